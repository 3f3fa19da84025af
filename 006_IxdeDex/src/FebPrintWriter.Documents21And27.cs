/*
 * Builds XML for two FEBDok documents from application and plant data. One path fills a single
 * MOA_ANLEGG element from an installation application part, turning numeric codes and flags into
 * text values through the J/N, date and contact helpers. The other builds a Type27 document by
 * walking distribution boards recursively, running the circuit calculation for each circuit and
 * keeping a Circuit element only when it has protective-device or distributor messages. The walk
 * changes the calculation object's active distributor for each board it visits, and the entry
 * method restores the distributor that was active before. The message checks read cable and
 * protective-device results that CheckCircuit leaves in shared fields of the calculation object,
 * and the circuit writer calls CheckCircuit before it reads them.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using MelmeVik;
using IxdeDex;
using FebUtil.Entities;
using RenroLin;


namespace IxdeDex
{
    /// <summary>
    /// This class is used to writes the FEBDok xml files.
    /// </summary>
    public partial class FebPrintWriter
    {
        /// <summary>
        /// Appends one MOA_ANLEGG element to parentNode and fills its children in a fixed order,
        /// which becomes their order in the output. Plain values go through SavePrintObjectToXml,
        /// flags through SaveIsafBoolToXml as J or N, and dates through the two date helpers. Owner
        /// and customer contact data come from GetAddressAndPerson. Coded fields such as the fuse
        /// kind, the meter reconstruction and the feeder work are expanded here into separate text
        /// or J/N elements.
        /// </summary>
        public void XmlDocument21InstallationSupplyApplicationFormPartInstallation(IInstallationSupplyApplicationFormPartInstallation isafPart, XElement parentNode)
        {
            // Scratch values for the fuse data, reused for the existing set and then the to-be set
            // so both sets are written by the same rules.
            int olpdNoOfLiveConductors;
            float olpdRatedCurrent;
            string olpdKind;

            // Receive the contact fields from GetAddressAndPerson. They are reused for the owner
            // and then the customer, which works because that method clears every one of them on
            // each call.
            string contactOwnerName = "";
            string contactOwnerAddress = "";
            string contactOwnerAddressZipCode = "";
            string contactOwnerAddressZipName = "";
            string contactOwnerAddressPersonName = "";
            string contactOwnerAddressPhone = "";
            string contactOwnerAddressMobile = "";
            string contactOwnerAddressFax = "";
            string contactOwnerAddressEmail = "";
            string contactOwnerAddressRegistrationNumber = "";
            string contactOwnerAddressRegistrationNumberSec = "";
            string contactOwnerAddressPersonPhone = "";
            string contactOwnerAddressPersonEmail = "";

            XElement MOA_ANLEGG = new XElement("MOA_ANLEGG");
            // XElement is a reference type, so attaching it before filling it still leaves every
            // child added below under parentNode.
            parentNode.Add(MOA_ANLEGG);

            this.SavePrintObjectToXml(MOA_ANLEGG, isafPart.PartInstallationId, "ANLEGGSID");
            this.SavePrintObjectToXml(MOA_ANLEGG, isafPart.FebDokId, "ANL_ID_ELENTR");
            this.SavePrintObjectToXml(MOA_ANLEGG, isafPart.Name, "ALTERNATIVID");
            this.SavePrintObjectToXml(MOA_ANLEGG, isafPart.AddressPostalCode, "POSTNR");
            this.SavePrintObjectToXml(MOA_ANLEGG, isafPart.AddressMunicipalityNumber, "KOMMUNENR");
            this.SavePrintObjectToXml(MOA_ANLEGG, isafPart.AddressStreetNumber, "GATENR");
            this.SavePrintObjectToXml(MOA_ANLEGG, isafPart.AddressStreetName, "GATENAVN");
            this.SavePrintObjectToXml(MOA_ANLEGG, isafPart.AddressHouseNumber, "HUSNR");
            this.SavePrintObjectToXml(MOA_ANLEGG, isafPart.AddressCadastralUnitNumber, "GARDSNR");
            this.SavePrintObjectToXml(MOA_ANLEGG, isafPart.AddressPropertyUnitNumber, "BRUKSNR");
            this.SavePrintObjectToXml(MOA_ANLEGG, isafPart.AddressLeaseholdSectionUnitNumber, "FESTENR");
            this.SavePrintObjectToXml(MOA_ANLEGG, isafPart.AddressStaircaseNumber, "OPPGANG");
            this.SavePrintObjectToXml(MOA_ANLEGG, isafPart.AddressFloorNumber, "ETASJE");
            this.SavePrintObjectToXml(MOA_ANLEGG, isafPart.AddressApartmentNumber, "LEILIGHET");
            this.SavePrintObjectToXml(MOA_ANLEGG, isafPart.AddressSsbNumber, "SSBNR");
            this.SavePrintObjectToXml(MOA_ANLEGG, isafPart.Application, "BRUKSOMRAADE");


            this.SavePrintObjectToXml(MOA_ANLEGG, isafPart.MeterId, "MAALERID");
            this.SavePrintObjectToXml(MOA_ANLEGG, isafPart.MeterLocation, "MLR_PLASSERING");
            this.SavePrintObjectToXml(MOA_ANLEGG, isafPart.ExpectedEnergyDemand, "ENERGIFORB_PR_AAR");
            this.SavePrintObjectToXml(MOA_ANLEGG, isafPart.ExpectedPowerDemand, "EFFEKTBEHOV");

            // A non-positive existing conductor count means no existing fuse data, and the three
            // elements are then written as -1, -1 and an empty kind. Example: count 3, current 25
            // and kind 2 give 3, 25 and "B". A kind code other than 1 or 2 leaves the kind empty
            // while count and current are still written.
            olpdNoOfLiveConductors = -1;
            olpdRatedCurrent = -1;
            olpdKind = "";
            if (isafPart.OlpdNoOfLiveConductorsExisting > 0)
            {
                olpdNoOfLiveConductors = isafPart.OlpdNoOfLiveConductorsExisting;
                olpdRatedCurrent = isafPart.OlpdRatedCurrentExisting;
                switch (isafPart.OlpdKindExisting)
                {
                    case 1:
                        olpdKind = "S";
                        break;
                    case 2:
                        olpdKind = "B";
                        break;
                }
            }

            this.SavePrintObjectToXml(MOA_ANLEGG, olpdNoOfLiveConductors, "HSIKR_ER_FASE");
            this.SavePrintObjectToXml(MOA_ANLEGG, olpdRatedCurrent, "HSIKR_ER_AMP");
            this.SavePrintObjectToXml(MOA_ANLEGG, olpdKind, "HSIKR_ER_S_B");


            // Reset before the to-be set so no value from the existing set carries over; the same
            // rules as above apply.
            olpdNoOfLiveConductors = -1;
            olpdRatedCurrent = -1;
            olpdKind = "";
            if (isafPart.OlpdNoOfLiveConductorsToBe > 0)
            {
                olpdNoOfLiveConductors = isafPart.OlpdNoOfLiveConductorsToBe;
                olpdRatedCurrent = isafPart.OlpdRatedCurrentToBe;
                switch (isafPart.OlpdKindToBe)
                {
                    case 1:
                        olpdKind = "S";
                        break;
                    case 2:
                        olpdKind = "B";
                        break;
                }
            }

            this.SavePrintObjectToXml(MOA_ANLEGG, olpdNoOfLiveConductors, "HSIKR_BLIR_FASE");
            this.SavePrintObjectToXml(MOA_ANLEGG, olpdRatedCurrent, "HSIKR_BLIR_AMP");
            this.SavePrintObjectToXml(MOA_ANLEGG, olpdKind, "HSIKR_BLIR_S_B");
            // These two dates go through SaveIsafDateToXml, so their text follows the current
            // culture's short date pattern, unlike the wanted date further down.
            this.SaveIsafDateToXml(MOA_ANLEGG, isafPart.ExpectedConnectingDate, "DATO_FORV_TILKN");
            this.SaveIsafDateToXml(MOA_ANLEGG, isafPart.ExpectedWorkClosingDate, "DATO_ANTATT_FERDIG");


            // Fills the contact fields from the owner organization; a null organization leaves all
            // of them empty, and they are then written as empty elements. The owner section writes
            // name, address, postcode, place, phone, mobile, fax and organization number.
            GetAddressAndPerson(isafPart.OwnerOrganization,
                ref contactOwnerName,
                ref contactOwnerAddress,
                ref contactOwnerAddressZipCode,
                ref contactOwnerAddressZipName,
                ref contactOwnerAddressPersonName,
                ref contactOwnerAddressPhone,
                ref contactOwnerAddressMobile,
                ref contactOwnerAddressFax,
                ref contactOwnerAddressEmail,
                ref contactOwnerAddressRegistrationNumber,
                ref contactOwnerAddressRegistrationNumberSec,
                ref contactOwnerAddressPersonPhone,
                ref contactOwnerAddressPersonEmail);

            this.SavePrintObjectToXml(MOA_ANLEGG, contactOwnerName, "EIER_NAVN");
            this.SavePrintObjectToXml(MOA_ANLEGG, contactOwnerAddress, "EIER_ADRESSE");
            this.SavePrintObjectToXml(MOA_ANLEGG, contactOwnerAddressZipCode, "EIER_POSTNR");
            this.SavePrintObjectToXml(MOA_ANLEGG, contactOwnerAddressZipName, "EIER_POSTSTED");
            this.SavePrintObjectToXml(MOA_ANLEGG, contactOwnerAddressPhone, "EIER_TELEFONNR");
            this.SavePrintObjectToXml(MOA_ANLEGG, contactOwnerAddressMobile, "EIER_MOBILNR");

            this.SavePrintObjectToXml(MOA_ANLEGG, contactOwnerAddressFax, "EIER_TELEFAKSNR");
            this.SavePrintObjectToXml(MOA_ANLEGG, contactOwnerAddressRegistrationNumber, "EIER_ORGNR");

            // This second call overwrites every contact field, so customer values never mix with
            // owner values. The customer section writes the same fields as the owner section apart
            // from fax.
            GetAddressAndPerson(isafPart.UtilityCustomerOrganization,
                ref contactOwnerName,
                ref contactOwnerAddress,
                ref contactOwnerAddressZipCode,
                ref contactOwnerAddressZipName,
                ref contactOwnerAddressPersonName,
                ref contactOwnerAddressPhone,
                ref contactOwnerAddressMobile,
                ref contactOwnerAddressFax,
                ref contactOwnerAddressEmail,
                ref contactOwnerAddressRegistrationNumber,
                ref contactOwnerAddressRegistrationNumberSec,
                ref contactOwnerAddressPersonPhone,
                ref contactOwnerAddressPersonEmail);

            this.SavePrintObjectToXml(MOA_ANLEGG, contactOwnerName, "KUNDE_NAVN");
            this.SavePrintObjectToXml(MOA_ANLEGG, contactOwnerAddress, "KUNDE_ADRESSE");
            this.SavePrintObjectToXml(MOA_ANLEGG, contactOwnerAddressZipCode, "KUNDE_POSTNR");
            this.SavePrintObjectToXml(MOA_ANLEGG, contactOwnerAddressZipName, "KUNDE_POSTSTED");
            this.SavePrintObjectToXml(MOA_ANLEGG, contactOwnerAddressPhone, "KUNDE_TELEFONNR");
            this.SavePrintObjectToXml(MOA_ANLEGG, contactOwnerAddressMobile, "KUNDE_MOBILNR");
            this.SavePrintObjectToXml(MOA_ANLEGG, contactOwnerAddressRegistrationNumber, "KUNDE_ORGNR");

            // The birth date element is always written: a null customer organization or a null
            // person gives an empty value instead of a date.
            if (isafPart.UtilityCustomerOrganization != null)
            {
                if (isafPart.UtilityCustomerOrganization.Person != null)
                {
                    this.SaveIsafDateToXml(MOA_ANLEGG, isafPart.UtilityCustomerOrganization.Person.DateOfBirth, "KUNDE_FOEDSELSDATO");
                }
                else
                {
                    this.SavePrintObjectToXml(MOA_ANLEGG, "", "KUNDE_FOEDSELSDATO");
                }
            }
            else
            {
                this.SavePrintObjectToXml(MOA_ANLEGG, "", "KUNDE_FOEDSELSDATO");
            }

            this.SavePrintObjectToXml(MOA_ANLEGG, isafPart.ApplicationComments, "TILLEGGSOPPL_PR_ANL");
            this.SavePrintObjectToXml(MOA_ANLEGG, isafPart.UtilityReplyComments, "ANL_MERKNAD");


            // The same installation and FebDok identifiers are written a second time under the
            // element names of the completion section.
            this.SavePrintObjectToXml(MOA_ANLEGG, isafPart.PartInstallationId, "ANLEGGSID_FERDIGMELD");
            this.SavePrintObjectToXml(MOA_ANLEGG, isafPart.FebDokId, "ANL_ID_ELENTR_FERDIGMELD");

            // Codes 1, 2 and 3 each set exactly one of the three reconstruction flags to J; any
            // other code writes N for all three.
            bool meterReconstruction1PhaseV;
            bool meterReconstruction3PhaseV;
            bool meterReconstructionTrafoV;
            meterReconstruction1PhaseV = false;
            meterReconstruction3PhaseV = false;
            meterReconstructionTrafoV = false;
            switch (isafPart.MeterReconstruction)
            {
                case 1:
                    meterReconstruction1PhaseV = true;
                    break;
                case 2:
                    meterReconstruction3PhaseV = true;
                    break;
                case 3:
                    meterReconstructionTrafoV = true;
                    break;
            }
            this.SaveIsafBoolToXml(MOA_ANLEGG, meterReconstruction1PhaseV, "MLR_BYGGES_OM_TIL_1_FASE");
            this.SaveIsafBoolToXml(MOA_ANLEGG, meterReconstruction3PhaseV, "MLR_BYGGES_OM_TIL_3_FASE");
            this.SaveIsafBoolToXml(MOA_ANLEGG, meterReconstructionTrafoV, "MLR_BYGGES_OM_TIL_TRAFOMAALING");
            this.SaveIsafBoolToXml(MOA_ANLEGG, isafPart.MeterMounted, "MLR_MONTERT");

            bool branchFeederWorkConX;
            bool branchFeederWorkDisconX;
            bool branchFeederWorkChangeConX;
            branchFeederWorkConX = false;
            branchFeederWorkDisconX = false;
            branchFeederWorkChangeConX = false;

            // Code 0 selects the STIKKL_ENDR_3_FASE flag, 1 selects STIKKL_TILKOBLING and 2
            // selects STIKKL_FRAKOBLING. Any other value writes N for all three, and all three
            // elements are always present.
            switch (isafPart.BranchFeederWork)
            {
                case 0:
                    branchFeederWorkChangeConX = true;
                    break;
                case 1:
                    branchFeederWorkConX = true;
                    break;
                case 2:
                    branchFeederWorkDisconX = true;
                    break;
            }
            this.SaveIsafBoolToXml(MOA_ANLEGG, branchFeederWorkConX, "STIKKL_TILKOBLING");
            this.SaveIsafBoolToXml(MOA_ANLEGG, branchFeederWorkDisconX, "STIKKL_FRAKOBLING");
            this.SaveIsafBoolToXml(MOA_ANLEGG, branchFeederWorkChangeConX, "STIKKL_ENDR_3_FASE");

            this.SavePrintObjectToXml(MOA_ANLEGG, isafPart.MeterCurrentTransformerFrom, "STROEMTRAFO_ENDR_FRA");
            this.SavePrintObjectToXml(MOA_ANLEGG, isafPart.MeterCurrentTransformerTo, "STROEMTRAFO_ENDR_TIL");
            this.SavePrintObjectToXml(MOA_ANLEGG, isafPart.ConnectingAgreedWith, "NETTEIER_SAKSBEH");
            this.SavePrintObjectToXml(MOA_ANLEGG, isafPart.MeterIntegratedWithMeterId, "ANL_SAMKOBL_MLR_ID");


            this.SavePrintObjectToXml(MOA_ANLEGG, isafPart.ConnectionComments, "MERKNAD_FERDIGMELD");
            // MeterLocation and MeterId are written again under the completion-section names, so
            // both sections carry the same values.
            this.SavePrintObjectToXml(MOA_ANLEGG, isafPart.MeterLocation, "MLR_PLASSERING_FERDIGMELD");
            this.SavePrintObjectToXml(MOA_ANLEGG, isafPart.MeterId, "MAALER_ID");


            this.SaveIsafBoolToXml(MOA_ANLEGG, isafPart.MeterSealBroken, "MLR_PLOMB_BRUTT");
            this.SaveIsafBoolToXml(MOA_ANLEGG, isafPart.MeterDemounted, "MLR_DEMONTERT");

            this.SaveIsafBoolToXml(MOA_ANLEGG, isafPart.MeterIntegratedWithOtherMeter, "ANL_SAMKOBL_MLR_KODE");
            this.SaveIsafBoolToXml(MOA_ANLEGG, isafPart.MeterNew, "NYTT_MLR_ANLEGG");
            this.SaveIsafBoolToXml(MOA_ANLEGG, isafPart.MeterTestConnected, "MLR_PROV_KOBLET");
            this.SaveIsafBoolToXml(MOA_ANLEGG, isafPart.MeterCurrentTransformerModified, "STROEMTRAFO_ENDR");

            // Unlike the dates above, this one goes through the fixed-pattern helper, so its text
            // does not depend on the current culture.
            this.SaveIsafIsafDateToXml(MOA_ANLEGG, isafPart.WantedConnectingDate, "DATO_OENSKES_UTFOERT");
            this.SavePrintObjectToXml(MOA_ANLEGG, isafPart.ConnectionFinishedVersion, "VERSJON_FERDIGMELD");

            this.SaveIsafDateToXml(MOA_ANLEGG, isafPart.ConnectionApplicationSentDate, "DATO_UNDERSKR_FERDIGMELD");
            this.SavePrintObjectToXml(MOA_ANLEGG, isafPart.ConnectionApplicationSentSignature, "UNDERSKR_ELENTR_FERDIGMELD");
        }
        /// <summary>
        /// Writes true as "J" and false as "N", so every flag element is always present and never
        /// empty.
        /// </summary>
        public void SaveIsafBoolToXml(XElement parentNode, Boolean elementValue, String elementName)
        {
            if (elementValue)
            {
                this.SavePrintObjectToXml(parentNode, "J", elementName);
            }
            else
            {
                this.SavePrintObjectToXml(parentNode, "N", elementName);
            }
        }
        /// <summary>
        /// A null date is written as an empty element rather than left out. A value is written with
        /// ToShortDateString, so its text follows the current thread culture.
        /// </summary>
        public void SaveIsafDateToXml(XElement parentNode, DateTime? elementValue, String elementName)
        {
            if (elementValue != null)
            {
                this.SavePrintObjectToXml(parentNode, ((DateTime)elementValue).ToShortDateString(), elementName);
            }
            else
            {
                this.SavePrintObjectToXml(parentNode, "", elementName);
            }
        }
        // SaveIsafIsafDateToXml is used to convert a Date to format dd.MM.yyyy
        public void SaveIsafIsafDateToXml(XElement parentNode, DateTime? elementValue, String elementName)
        {
            if (elementValue != null)
            {
                // The dots are literal in a custom format string, so day 5 of month 3 gives
                // "05.03." followed by the four-digit year whatever the culture.
                this.SavePrintObjectToXml(parentNode, ((DateTime)elementValue).ToString("dd.MM.yyyy"), elementName);
            }
            else
            {
                // Null still produces the element, empty, so the document keeps a fixed set of
                // children.
                this.SavePrintObjectToXml(parentNode, "", elementName);
            }
        }
        /// <summary>
        /// Copies contact data from an organization-and-person pair into the ref strings, which
        /// callers reuse between calls. Every output is first cleared to "", so a null pair, a null
        /// inner organization or a null person leaves the related fields empty instead of holding
        /// values from an earlier call.
        /// </summary>
        public void GetAddressAndPerson(OrganizationAndPerson Organization,
                ref string Name,
                ref string Address,
                ref string ZipCode,
                ref string ZipName,
                ref string PersonName,
                ref string Phone,
                ref string Mobile,
                ref string Fax,
                ref string Email,
                ref string RegistrationNumber,
                ref string RegistrationNumberSec,
                ref string PersonPhone,
                ref string PersonEmail)
        {
            Name = "";
            Address = "";
            ZipCode = "";
            ZipName = "";
            PersonName = "";
            Phone = "";
            Mobile = "";
            Fax = "";
            Email = "";
            RegistrationNumber = "";
            RegistrationNumberSec = "";
            PersonPhone = "";
            PersonEmail = "";

            if (Organization == null)
            {
                return;
            }
            // These organization fields are copied as they are and can therefore be null if the
            // source is; only city and fax are checked and truncated.
            if (Organization.Organization != null)
            {
                Name = Organization.Organization.Name;
                Address = Organization.Organization.StreetAddress;
                ZipCode = Organization.Organization.ZipCode;
                Phone = Organization.Organization.Phone;
                Email = Organization.Organization.Email;
                RegistrationNumber = Organization.Organization.RegistrationNumber;
                RegistrationNumberSec = Organization.Organization.RegistrationNumberSec;
                if (!String.IsNullOrWhiteSpace(Organization.Organization.City))
                {
                    // City keeps at most 20 characters: a 25-character city keeps its first 20. A
                    // blank or whitespace-only city leaves ZipName empty.
                    ZipName = Organization.Organization.City.Substring(0, Math.Min(Organization.Organization.City.Length, 20));
                }
                if (!String.IsNullOrWhiteSpace(Organization.Organization.Fax))
                {
                    // Fax keeps at most 15 characters; Math.Min keeps Substring in range when the
                    // value is shorter.
                    Fax = Organization.Organization.Fax.Substring(0, Math.Min(Organization.Organization.Fax.Length, 15));
                }
            }

            if (Organization.Person != null)
            {
                if (!String.IsNullOrWhiteSpace(Organization.Person.Name))
                {
                    // Person name keeps at most 35 characters, and the mobile and direct phones at
                    // most 15 each; blank values leave these outputs empty.
                    PersonName = Organization.Person.Name.Substring(0, Math.Min(Organization.Person.Name.Length, 35));
                }
                if (!String.IsNullOrWhiteSpace(Organization.Person.MobilePhone))
                {
                    Mobile = Organization.Person.MobilePhone.Substring(0, Math.Min(Organization.Person.MobilePhone.Length, 15));
                }

                if (!String.IsNullOrWhiteSpace(Organization.Person.DirectPhone))
                {
                    PersonPhone = Organization.Person.DirectPhone.Substring(0, Math.Min(Organization.Person.DirectPhone.Length, 15));
                }
                // The email address is copied with no blank check or truncation.
                PersonEmail = Organization.Person.EmailAddress;
            }
        }

        /// <summary>
        /// Builds the Type27 document and returns null when there is no plant or when no board
        /// wrote any circuit. With printAll the walk starts at the plant's start board and also
        /// enters every nested DistributionBoard. Otherwise it starts at the view's active
        /// distributor and follows only distributors that are not DistributionBoard.
        /// </summary>
        public XDocument XmlDocument27(FebXmlMasterItem pInfo, bool printAll,
            CountryEnum language)
        {
            if (FebPlant == null)
            {
                return null;
            }

            XDocument xmlDocument = new XDocument();

            xmlDocument.Declaration = new XDeclaration("1.0", "ISO-8859-1", "yes");

            // The root element gets the general data first and is attached to the document only at
            // the end, once the walk has shown there is output.
            XElement xmlDocumentType27 = new XElement("FEBDOK_DocumentXML_Type27");
            XmlDocumentGeneral(xmlDocumentType27, true, true);

            // The walk switches the calculation's active distributor for every board it visits, so
            // the current one is saved here for restoring afterwards.
            CircuitDistributor actDistributor = this.PlantView.ActiveDistributor;

            if (printAll)
            {
                if (!this.XmlDocument27Distributor(FebPlant.StartDistributionBoard, xmlDocumentType27, true, language))
                {
                    xmlDocument = null;
                }
            }
            else
            {
                if (!this.XmlDocument27Distributor(actDistributor, xmlDocumentType27, false, language))
                {
                    xmlDocument = null;
                }
            }
            // The restore runs whether or not the walk produced output, so the view keeps the
            // board it had before printing.
            if (actDistributor != this.PlantView.FebCalcObject.m_ActiveDistributor)
            {
                this.PlantView.FebCalcObject.SetActiveDistributor(actDistributor);
            }
            if (xmlDocument != null)
            {
                // AddFirst on a document that holds only a declaration makes this element the
                // root.
                xmlDocument.AddFirst(xmlDocumentType27);
            }
            return xmlDocument;
        }

        /// <summary>
        /// Writes one board, then recurses into the distributors fed by its circuits, returning
        /// true if this board or any below it wrote at least one circuit. All board elements become
        /// siblings under the same parent, not nested, and a board element is added only when one
        /// of its own circuits wrote output.
        /// </summary>
        public bool XmlDocument27Distributor(CircuitDistributor distributor, XElement parentNode, bool writeAllDb,
            CountryEnum language)
        {
            bool retValue = false;

            // Makes this board the calculation object's active distributor before its circuits are
            // checked below.
            if (distributor != this.PlantView.FebCalcObject.m_ActiveDistributor)
            {
                this.PlantView.FebCalcObject.SetActiveDistributor(distributor);
            }
            XElement distributorNode = new XElement(XmlDistributionBoard);
            this.XmlDocument05DistributorData(distributor, distributorNode);
            foreach (FebCircuit actCircuit in distributor.DbCircuits)
            {
                // The call sits before the OR so it runs for every circuit even after retValue is
                // already true; with the operands swapped, short-circuit evaluation would skip the
                // remaining circuits.
                retValue = this.XmlDocument27Circuit(actCircuit, distributorNode, language) || retValue;
            }
            if (retValue)
            {
                // The board element is attached before the recursion below, so a feeding board
                // appears ahead of the boards it feeds in the parent's child list.
                parentNode.Add(distributorNode);
            }
            foreach (FebCircuit actCircuit in distributor.DbCircuits)
            {
                CircuitTermination connElement = actCircuit.CircuitTerminator;
                // Recurses into any terminating distributor that is not a DistributionBoard;
                // DistributionBoard terminations are followed only when writeAllDb is set.
                if ((connElement is CircuitDistributor) && (!(connElement is DistributionBoard) || writeAllDb))
                {
                    // Same operand order as above, so the recursion still runs when retValue is
                    // already true.
                    retValue = this.XmlDocument27Distributor((CircuitDistributor)connElement, parentNode, writeAllDb, language) || retValue;
                }
            }
            return retValue;
        }
        /// <summary>
        /// Writes one Circuit element and returns whether it was added. The circuit is kept when at
        /// least one protective device reported messages, or when the distributor checks produced
        /// messages; in the second case without device output an empty CircuitProtectiveDevice
        /// placeholder is added. A circuit with neither returns false and is dropped.
        /// </summary>
        public bool XmlDocument27Circuit(FebCircuit circuit, XElement parentNode,
            CountryEnum language)
        {
            string errorMessages = "";
            string warningMessages = "";
            bool retValue = false;
            int protDevPrintCnt = 0;
            bool printProtDevices = true;
            XElement circuitNode = new XElement("Circuit");
            this.SavePrintObjectToXml(circuitNode, circuit.ReferenceDesignation, "CircuitID");
            this.SavePrintObjectToXml(circuitNode, DesignBasis.ToText(circuit.DesignBasis), "DesignBasis");
            this.SavePrintObjectToXml(circuitNode, circuit.CircuitTerminator.Description, "CircuitLoadDescription");
            // Spare circuits skip calculation and device output unless their first connected
            // element is a protective device; every other circuit is checked.
            if (!(circuit.CircuitTerminator is CircuitSpareCircuit) || (circuit.FirstConnectedElement is CircuitProtectiveDevice))
            {
                // CheckCircuit fills the calculation object's cable and protective-device results,
                // which the device loop below and the distributor message checks read.
                this.PlantView.FebCalcObject.CheckCircuit(circuit, null);
                if (this.PlantView.FebCalcObject.m_UpstreamOverloadProtectiveDeviceCircuit != null)
                {
                    // Copies the calculated overload device back into the upstream circuit's
                    // overload device when the calculation named such a circuit.
                    this.PlantView.FebCalcObject.m_UpstreamOverloadProtectiveDeviceCircuit.OverloadCircuitProtectiveDevice.CopyData(this.PlantView.FebCalcObject.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.Overload].ProtectiveDeviceInCircuit);
                }
                if (this.PlantView.FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit != null)
                {
                    // The function value is saved before the copy and written back after it, so
                    // the copy leaves the upstream circuit's protective device function as it was.
                    CircuitProtectiveDeviceFunctionEnum functionBak = this.PlantView.FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit.ProtectiveDeviceFunction;
                    this.PlantView.FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit.ShortCircuitCircuitProtectiveDevice.CopyData(this.PlantView.FebCalcObject.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.ShortCircuit].ProtectiveDeviceInCircuit);
                    this.PlantView.FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit.ProtectiveDeviceFunction = functionBak;
                }
            }
            else
            {
                printProtDevices = false;
            }

            if (circuit.CircuitTerminator is CircuitDistributor)
            {
                // Only circuits ending in a distributor get the load and rating checks; all others
                // keep empty message strings.
                this.XmlDocument27DistributorGetMessages(circuit, language, ref errorMessages, ref warningMessages);
            }
            // Both message elements are written even when empty.
            this.SavePrintObjectToXml(circuitNode, errorMessages, "CircuitErrorMessages");
            this.SavePrintObjectToXml(circuitNode, warningMessages, "CircuitWarningMessages");
            if (printProtDevices)
            {
                // Counts the active calculated cables; a count above one is passed on as the
                // multiple-cables flag.
                foreach (BrgCircuitCable actCable in this.PlantView.FebCalcObject.m_BrgCables.Values)
                {
                    if (actCable.IsActive)
                    {
                        protDevPrintCnt++;
                    }
                }
                // Every existing calculated device is offered, only those with messages write a
                // node, and the result is true if any did. The call sits before the OR so every
                // device is processed.
                foreach (BrgProtectiveDevice actProtDev in this.PlantView.FebCalcObject.m_BrgProtectiveDevices.Values)
                {
                    if (actProtDev.IsExisting)
                    {
                        retValue = this.XmlDocument27CircuitProtectiveDevice(actProtDev, circuitNode, language, (protDevPrintCnt > 1)) || retValue;
                    }
                }
            }
            if (!retValue)
            {
                // With no device output and no distributor messages the circuit node is discarded
                // and never attached.
                if (String.IsNullOrWhiteSpace(errorMessages) && String.IsNullOrWhiteSpace(warningMessages))
                {
                    return false;
                }
                // Placeholder so a circuit written only for its distributor messages still has one
                // CircuitProtectiveDevice child with every field present and empty.
                XElement protDevNode = new XElement("CircuitProtectiveDevice");
                circuitNode.Add(protDevNode);
                this.SavePrintObjectToXml(protDevNode, "", "ProtectiveDeviceReferenceDesignation");
                this.SavePrintObjectToXml(protDevNode, "", "ProtectiveDeviceFunction");
                this.SavePrintObjectToXml(protDevNode, "", "ProtectiveDeviceErrorMessages");
                this.SavePrintObjectToXml(protDevNode, "", "ProtectiveDeviceWarningMessages");
                this.SavePrintObjectToXml(protDevNode, "", "ProtectiveDeviceErrorMessageComments");
                this.SavePrintObjectToXml(protDevNode, "", "ProtectiveDeviceWarningMessageComments");
            }
            parentNode.Add(circuitNode);
            return true;
        }
        /// <summary>
        /// Writes a CircuitProtectiveDevice node only when the device has error or warning text in
        /// the given language, and returns whether it did. The function is written as the numeric
        /// value of NameCode, and the comments come from the device placed in the circuit.
        /// </summary>
        public bool XmlDocument27CircuitProtectiveDevice(BrgProtectiveDevice brgProtDev, XElement parentNode,
            CountryEnum language, bool multipleCables)
        {
            string errorMessages = "";
            string warningMessages = "";
            errorMessages = brgProtDev.ErrorMessagesComplete(this.PlantView.FebCalcObject, language);
            warningMessages = brgProtDev.WarningMessagesComplete(this.PlantView.FebCalcObject, language);

            if (!String.IsNullOrWhiteSpace(errorMessages) || !String.IsNullOrWhiteSpace(warningMessages))
            {
                XElement protDevNode = new XElement("CircuitProtectiveDevice");
                parentNode.Add(protDevNode);
                this.SavePrintObjectToXml(protDevNode, brgProtDev.ProtectiveDeviceInCircuit.ReferenceDesignation, "ProtectiveDeviceReferenceDesignation");
                this.SavePrintObjectToXml(protDevNode, (int)brgProtDev.NameCode, "ProtectiveDeviceFunction");
                this.SavePrintObjectToXml(protDevNode, errorMessages, "ProtectiveDeviceErrorMessages");
                this.SavePrintObjectToXml(protDevNode, warningMessages, "ProtectiveDeviceWarningMessages");
                this.SavePrintObjectToXml(protDevNode, brgProtDev.ProtectiveDeviceInCircuit.CommentsToErrors, "ProtectiveDeviceErrorMessageComments");
                this.SavePrintObjectToXml(protDevNode, brgProtDev.ProtectiveDeviceInCircuit.CommentsToWarnings, "ProtectiveDeviceWarningMessageComments");
                return true;
            }
            return false;
        }
        /// <summary>
        /// Derives cable and protective-device limits for the distributor fed by the circuit and
        /// adds a localized message for each limit its loads exceed. feederCableMaxCurr is the
        /// feeder cable's Iz, scaled by the transformer ratio when a transformer is present, and
        /// branchCableMaxCurr is the branch cable's Iz. maxProtDevThermSetValue and
        /// refThermalSetValue are thermal settings in amperes taken from protective devices as
        /// chosen below. A limit left at 0 means none was found, and its checks are skipped.
        /// </summary>
        public void XmlDocument27DistributorGetMessages(FebCircuit circuit,
            CountryEnum language,
            ref string errorMessages,
            ref string warningMessages)
        {
            double feederCableMaxCurr = 0;
            double branchCableMaxCurr = 0;
            double refThermalSetValue = 0;
            double maxProtDevThermSetValue = 0;
            // XmlDocument27Circuit calls this only after checking that the terminator is a
            // CircuitDistributor, so the cast holds on that path.
            CircuitDistributor distr = (CircuitDistributor)circuit.CircuitTerminator;

            // With a UPS in the circuit the UPS output cables give the cable limits, and both
            // thermal values end up equal.
            if (circuit.UpsInCircuit != null)
            {
                if (circuit.UpsOutputPrimaryCable != null)
                {
                    if (circuit.UpsOutputTransformer != null)
                    {
                        // Example: an Iz of 40 multiplied by a TransformerRatio of 0.5 gives a
                        // feeder limit of 20, which is compared directly with the distributor's
                        // currents.
                        feederCableMaxCurr = this.PlantView.FebCalcObject.m_BrgCables[CircuitCableEnum.UpsOutputPrimary].Iz *
                            circuit.UpsOutputTransformer.TransformerRatio(true);
                    }
                    else
                    {
                        feederCableMaxCurr = this.PlantView.FebCalcObject.m_BrgCables[CircuitCableEnum.UpsOutputPrimary].Iz;
                    }
                }
                if (circuit.UpsOutputSecondaryCable != null)
                {
                    branchCableMaxCurr = this.PlantView.FebCalcObject.m_BrgCables[CircuitCableEnum.UpsOutputSecondary].Iz;
                }
                // The overload device takes precedence. Without one, a static switch selects the
                // separate switch device or the short-circuit device depending on
                // SeparateFeederStaticSwitch; with no static switch the value stays 0.
                if (circuit.OverloadCircuitProtectiveDevice != null)
                {
                    if (circuit.OverloadCircuitProtectiveDevice.ProtectiveDeviceUsed != null)
                    {
                        maxProtDevThermSetValue = circuit.OverloadCircuitProtectiveDevice.ThermalSetValueInAmp;
                    }
                }
                else if (circuit.UpsInCircuit.StaticSwitch)
                {
                    if (circuit.UpsInCircuit.SeparateFeederStaticSwitch)
                    {
                        if (circuit.UpsSwitchProtectiveDevice.ProtectiveDeviceUsed != null)
                        {
                            maxProtDevThermSetValue = circuit.UpsSwitchProtectiveDevice.ThermalSetValueInAmp;
                        }
                    }
                    else
                    {
                        if (circuit.ShortCircuitCircuitProtectiveDevice.ProtectiveDeviceUsed != null)
                        {
                            maxProtDevThermSetValue = circuit.ShortCircuitCircuitProtectiveDevice.ThermalSetValueInAmp;
                        }
                    }
                }
                // Because the reference equals the maximum here, the error checks below, which
                // need a positive maximum and a non-positive reference, cannot fire on the UPS
                // path.
                refThermalSetValue = maxProtDevThermSetValue;
            }
            else
            {
                if (circuit.SecondaryCable != null)
                {
                    branchCableMaxCurr = this.PlantView.FebCalcObject.m_BrgCables[CircuitCableEnum.Secondary].Iz;
                }
                if (circuit.PrimaryCable != null)
                {
                    if (circuit.TransformerInCircuit != null)
                    {
                        feederCableMaxCurr = this.PlantView.FebCalcObject.m_BrgCables[CircuitCableEnum.Primary].Iz *
                            circuit.TransformerInCircuit.TransformerRatio(true);
                    }
                    else
                    {
                        feederCableMaxCurr = this.PlantView.FebCalcObject.m_BrgCables[CircuitCableEnum.Primary].Iz;
                    }
                }
                // The circuit's own short-circuit device is used when present; otherwise the
                // calculated short-circuit device is used if it is active and placed.
                if (circuit.ShortCircuitCircuitProtectiveDevice != null)
                {
                    if (circuit.ShortCircuitCircuitProtectiveDevice.ProtectiveDeviceUsed != null)
                    {
                        maxProtDevThermSetValue = circuit.ShortCircuitCircuitProtectiveDevice.ThermalSetValueInAmp;
                    }
                }
                else
                {
                    if (this.PlantView.FebCalcObject.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.ShortCircuit].IsActive &&
                        (this.PlantView.FebCalcObject.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.ShortCircuit].ProtectiveDeviceInCircuit != null))
                    {
                        maxProtDevThermSetValue = this.PlantView.FebCalcObject.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.ShortCircuit].ProtectiveDeviceInCircuit.ThermalSetValueInAmp;
                    }
                }
                // Reference chain: the circuit's overload device, then the maximum when the
                // function is Combined, then an active calculated overload device, then an active
                // calculated short-circuit device acting as Combined. The first branch that
                // matches is final even if it leaves the value at 0.
                if (circuit.OverloadCircuitProtectiveDevice != null)
                {
                    if (circuit.OverloadCircuitProtectiveDevice.ProtectiveDeviceUsed != null)
                    {
                        refThermalSetValue = circuit.OverloadCircuitProtectiveDevice.ThermalSetValueInAmp;
                    }
                }
                else if (circuit.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.Combined)
                {
                    refThermalSetValue = maxProtDevThermSetValue;
                }
                else if (this.PlantView.FebCalcObject.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.Overload].IsActive)
                {
                    if (this.PlantView.FebCalcObject.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.Overload].ProtectiveDeviceInCircuit != null)
                    {
                        refThermalSetValue = this.PlantView.FebCalcObject.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.Overload].ProtectiveDeviceInCircuit.ThermalSetValueInAmp;
                    }
                }
                else if (this.PlantView.FebCalcObject.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.ShortCircuit].IsActive &&
                    this.PlantView.FebCalcObject.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.ShortCircuit].ActiveProtectiveDeviceFunction ==
                    CircuitProtectiveDeviceFunctionEnum.Combined &&
                    (this.PlantView.FebCalcObject.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.ShortCircuit].ProtectiveDeviceInCircuit != null))
                {
                    refThermalSetValue = this.PlantView.FebCalcObject.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.ShortCircuit].ProtectiveDeviceInCircuit.ThermalSetValueInAmp;
                }
            }
            // Both sides are compared in thousandths rounded down, so a load of 16.0004 against an
            // Ib of 16.0 gives 16000 on both sides and is not reported. The message is assigned,
            // not appended, so any text passed in is replaced, and at most one message is added
            // for the four load entries.
            if (distr.Ib > 0)
            {
                for (int i = 0; i < 4; i++)
                {
                    if (Math.Floor(1000.0 * distr.AggregatedLoadCurrents[i].Magnitude) > Math.Floor(1000.0 * distr.Ib))
                    {
                        warningMessages = FebGui.WinForms.FebText.GetRCString("IDS_FRD_MSG3", language);
                        break;
                    }
                }
            }
            // Each later check appends its message after a line break when text is already
            // present, and each loop stops at its first hit so each message appears at most once.
            if (refThermalSetValue > 0)
            {
                for (int i = 0; i < 4; i++)
                {
                    if (distr.AggregatedLoadCurrents[i].Magnitude > refThermalSetValue)
                    {
                        if (!String.IsNullOrWhiteSpace(warningMessages))
                        {
                            warningMessages += "\r\n";
                        }
                        warningMessages += FebGui.WinForms.FebText.GetRCString("IDS_FRD_MSG1", language);
                        break;
                    }
                }
            }
            // Either cable limit can trigger this warning; a limit of 0 is ignored on its own
            // side.
            if (feederCableMaxCurr + branchCableMaxCurr > 0.0)
            {
                for (int i = 0; i < 4; i++)
                {
                    if ((feederCableMaxCurr > 0.0 && distr.AggregatedLoadCurrents[i].Magnitude > feederCableMaxCurr) ||
                        (branchCableMaxCurr > 0.0 && distr.AggregatedLoadCurrents[i].Magnitude > branchCableMaxCurr))
                    {
                        if (!String.IsNullOrWhiteSpace(warningMessages))
                        {
                            warningMessages += "\r\n";
                        }
                        warningMessages += FebGui.WinForms.FebText.GetRCString("IDS_FRD_MSG2", language);
                        break;
                    }
                }
            }
            // Downstream rated-current sums exist only on BranchNode distributors, and these
            // checks cover three entries rather than the four load entries above.
            if (distr is BranchNode)
            {
                if (distr.Ib > 0)
                {
                    for (int i = 0; i < 3; i++)
                    {
                        if (((BranchNode)distr).SumRatedInProtectiveDeviceDownstream[i] > distr.Ib)
                        {
                            if (!String.IsNullOrWhiteSpace(warningMessages))
                            {
                                warningMessages += "\r\n";
                            }
                            warningMessages += FebGui.WinForms.FebText.GetRCString("IDS_FRD_MSG5", language);
                            break;
                        }
                    }
                }
                if ((feederCableMaxCurr + branchCableMaxCurr > 0.0) && (refThermalSetValue > 0.0))
                {
                    for (int i = 0; i < 3; i++)
                    {
                        if ((feederCableMaxCurr > 0.0 && ((BranchNode)distr).SumRatedInProtectiveDeviceDownstream[i] > feederCableMaxCurr) ||
                            (branchCableMaxCurr > 0.0 && ((BranchNode)distr).SumRatedInProtectiveDeviceDownstream[i] > branchCableMaxCurr))
                        {
                            if (!String.IsNullOrWhiteSpace(warningMessages))
                            {
                                warningMessages += "\r\n";
                            }
                            warningMessages += FebGui.WinForms.FebText.GetRCString("IDS_FRD_MSG6", language);
                            break;
                        }
                    }
                }
                // The same message goes to the warnings when an overload reference exists and to
                // the errors when only the short-circuit maximum is known.
                if (refThermalSetValue > 0)
                {
                    for (int i = 0; i < 3; i++)
                    {
                        if (((BranchNode)distr).SumRatedInProtectiveDeviceDownstream[i] > refThermalSetValue)
                        {
                            if (!String.IsNullOrWhiteSpace(warningMessages))
                            {
                                warningMessages += "\r\n";
                            }
                            warningMessages += FebGui.WinForms.FebText.GetRCString("IDS_FRD_MSG4", language);
                            break;
                        }
                    }
                }
                else if (maxProtDevThermSetValue > 0)
                {
                    for (int i = 0; i < 3; i++)
                    {
                        if (((BranchNode)distr).SumRatedInProtectiveDeviceDownstream[i] > maxProtDevThermSetValue)
                        {
                            if (!String.IsNullOrWhiteSpace(errorMessages))
                            {
                                errorMessages += "\r\n";
                            }
                            errorMessages += FebGui.WinForms.FebText.GetRCString("IDS_FRD_MSG4", language);
                            break;
                        }
                    }
                }
            }
            // Runs only when no reference exists but a maximum does, so the IDS_FRD_MSG6 cable
            // check is reported as an error here and as a warning in the block above when a
            // reference exists.
            if (((feederCableMaxCurr + branchCableMaxCurr) > 0.0) && (distr is BranchNode) && (maxProtDevThermSetValue > 0.0) && (refThermalSetValue <= 0.0))
            {
                for (int i = 0; i < 3; i++)
                {
                    if ((feederCableMaxCurr > 0.0 && ((BranchNode)distr).SumRatedInProtectiveDeviceDownstream[i] > feederCableMaxCurr) ||
                        (branchCableMaxCurr > 0.0 && ((BranchNode)distr).SumRatedInProtectiveDeviceDownstream[i] > branchCableMaxCurr))
                    {
                        if (!String.IsNullOrWhiteSpace(errorMessages))
                        {
                            errorMessages += "\r\n";
                        }
                        errorMessages += FebGui.WinForms.FebText.GetRCString("IDS_FRD_MSG6", language);
                        break;
                    }
                }
            }
        }
    }
}
