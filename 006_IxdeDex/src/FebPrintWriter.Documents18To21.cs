/*
 * Builds print XML for three document kinds from the plant and form objects held by the partial
 * FebPrintWriter: a conformance statement added to a caller's parent element, a
 * per-distribution-board table of short-circuit currents (type 19), and an installation supply
 * application message (type 21). Values go out through the shared helpers SavePrintObjectToXml,
 * SaveIsafBoolToXml and the ISAF date helpers. Text fields without data are written as empty
 * strings and numbers without data as -1, so each record keeps the same element set. The two
 * public builders return null, with no partial document, when FebPlant or the form they need is
 * missing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using MelmeVik;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;

namespace IxdeDex
{
    /// <summary>
    /// Prepare for printing according to specific document contents
    /// </summary>
    public partial class FebPrintWriter
    {
        /// <summary>
        /// Adds a StatementOfConformance element under the given parent with Contractor, Customer,
        /// Installation and Inspectorate children, then statement-level fields. The parent must
        /// already exist; this method does not build a document of its own. DoC.Licensee and its
        /// Organization are dereferenced without a null check, so the caller must pass a document
        /// that has both set.
        /// </summary>
        private void XmlDocument18DeclarationOfConformance(DeclarationOfConformance DoC, XElement parent)
        {
            // Statement of Conformance
            var statementElement = new XElement("StatementOfConformance");
            parent.Add(statementElement);
            // Contractor Person, Organization
            var childElement = new XElement("Contractor");
            statementElement.Add(childElement);
            // The contractor block is filled from the licensee, then gets the logo data and member
            // flag, so those elements follow the organization and person fields.
            XmlDocumentOrganizationAndPerson(childElement, DoC.Licensee);
            SavePrintObjectToXml(childElement, DoC.Licensee.Organization.CompanyLogo, "LogoFile");
            SavePrintObjectToXml(childElement, DoC.Licensee.Organization.CompanyLogoType, "LogoFileType");
            SavePrintObjectToXml(childElement, DoC.DocLicenseMember, "NELFOmember");

            // Client Person, Organization
            childElement = new XElement("Customer");
            statementElement.Add(childElement);
            // The customer block gets the client's organization and person fields plus an empty
            // customer ID.
            XmlDocumentOrganizationAndPerson(childElement, DoC.Client);

            // for now we are not storing this ID
            SavePrintObjectToXml(childElement, "", "ContractorCustomerID");

            // Installation
            childElement = new XElement("Installation");
            statementElement.Add(childElement);

            // The doc.SOC may be created without a selected installation address, that's why the following test is necessary
            if (DoC.InstallationAddress != null)
            {
                SavePrintObjectToXml(childElement, DoC.InstallationAddress.PropertyName, "Name");
                SavePrintObjectToXml(childElement, DoC.InstallationAddress.StreetAddress, "StreetName");
                SavePrintObjectToXml(childElement, DoC.InstallationAddress.ZipCode, "PostalCode");
                SavePrintObjectToXml(childElement, DoC.InstallationAddress.City, "PostalDistrict");
                SavePrintObjectToXml(childElement, DoC.InstallationAddress.EdokNumber, "EdokNumber");
            }
            else
            {
                // Writing blanks when no address is selected keeps the same five elements present
                // in both branches.
                SavePrintObjectToXml(childElement, "", "Name");
                SavePrintObjectToXml(childElement, "", "StreetName");
                SavePrintObjectToXml(childElement, "", "PostalCode");
                SavePrintObjectToXml(childElement, "", "PostalDistrict");
                SavePrintObjectToXml(childElement, "", "EdokNumber");
            }
            // No Street Number or text
            SavePrintObjectToXml(childElement, "", "StreetNumber");
            SavePrintObjectToXml(childElement, "", "StreetSubNumber");

            // for future use
            SavePrintObjectToXml(childElement, "", "ContactPersonName");
            SavePrintObjectToXml(childElement, "", "ContactPersonPhoneNumber");
            SavePrintObjectToXml(childElement, 0, "ContactPersonEmailAddress");
            SavePrintObjectToXml(childElement, 0, "ContactPersonKind");
            // for now we are not storing these ID's
            SavePrintObjectToXml(childElement, "", "InstallationID");
            SavePrintObjectToXml(childElement, "", "MeterID");

            // The inspectorate block is filled from DoC.Utility and, like Customer, carries an
            // empty ContractorCustomerID.
            childElement = new XElement("Inspectorate");
            statementElement.Add(childElement);
            XmlDocumentOrganizationAndPerson(childElement, DoC.Utility);
            SavePrintObjectToXml(childElement, "", "ContractorCustomerID");

            // The same OrderNumber value is written twice, once as OrderID and once as Name.
            SavePrintObjectToXml(statementElement, DoC.OrderNumber, "OrderID");
            SavePrintObjectToXml(statementElement, DoC.OrderNumber, "Name");

            // The work status is chosen by priority: a new installation gives 0 even if
            // DocExtension is also set, an extension alone gives 1, and neither flag gives 2.
            if (DoC.DocNewInstallation)
            {
                SavePrintObjectToXml(statementElement, 0, "InstallationWorkStatus");
            }
            else if (DoC.DocExtension)
            {
                SavePrintObjectToXml(statementElement, 1, "InstallationWorkStatus");
            }
            else
            {
                SavePrintObjectToXml(statementElement, 2, "InstallationWorkStatus");
            }
            // InstallationType is the constant 23 for every document, whatever the document's
            // contents.
            SavePrintObjectToXml(statementElement, 23, "InstallationType");
            SavePrintObjectToXml(statementElement, DoC.DocNek400Edition, "InstallationDesignBasisNEK400");
            SavePrintObjectToXml(statementElement, DoC.DocOtherStandards, "InstallationDesignBasisOther");
            SavePrintObjectToXml(statementElement, DoC.DocOtherStandardComments, "InstallationDesignBasisDescription");
            SavePrintObjectToXml(statementElement, DoC.DocDescription, "InstallationWorkDescription");
            // added for the SOC schema 2.2.
            SavePrintObjectToXml(statementElement, DoC.DocAnnexComments, "InstallationWorkDescriptionAnnex");
            SavePrintObjectToXml(statementElement, DoC.DocTechnicalSpecification, "InstallationOtherTechnicalDescription");
            // If the document has no usable licensee person name (null, empty or whitespace), a
            // domestic licence falls back to the name on FebDokInstance.Licensee, and a foreign
            // licence writes an empty name. A non-blank name on the document always wins.
            if (string.IsNullOrWhiteSpace(DoC.Licensee?.Person?.Name))
            {
                if (!DoC.ForeignLicense)
                {
                    SavePrintObjectToXml(statementElement, FebDokInstance.Licensee.Person.Name,
                        "ResponsibleContractorName");
                }
                else
                {
                    SavePrintObjectToXml(statementElement, "", "ResponsibleContractorName");
                }
            }
            else
            {
                SavePrintObjectToXml(statementElement, DoC.Licensee.Person.Name, "ResponsibleContractorName");
            }
            SavePrintObjectToXml(statementElement, DoC.DocSentClientDate, "SignedDate", false);

            // IWAF
            SavePrintObjectToXml(statementElement, Math.Round(DoC.IwafPowerDemand, 1),
                "InstallationPowerDemand");
            // Power demand is rounded to one decimal and current demand to two, e.g. 12.34 becomes
            // 12.3 and 17.456 becomes 17.46.
            SavePrintObjectToXml(statementElement, Math.Round(DoC.IwafCurrentDemand, 2),
                "InstallationCurrentDemand");
            SavePrintObjectToXml(statementElement, DoC.IwafComments, "InstallationWorkDescription");
            SavePrintObjectToXml(statementElement, DoC.SharedContractComments, "InstallationSharedEntreprise");
            SavePrintObjectToXml(statementElement, DoC.SpecialConditionsComments, "InstallationSpecialConditions");
            SavePrintObjectToXml(statementElement, DoC.IwafExpectedStartDate, "InstallationExpectedStartDate", false);
            SavePrintObjectToXml(statementElement, DoC.IwafExpectedEndDate, "InstallationExpectedEndDate", false);
            SavePrintObjectToXml(statementElement, DoC.IwafSentInspectorateDate, "InstallationWorkApplicationFormSentInspectorate",
                false);
            SavePrintObjectToXml(statementElement, DoC.IwafSentClientDate, "InstallationWorkApplicationFormSentClient", false);
            SavePrintObjectToXml(statementElement, DoC.IwafUtilization, "InstallationApplication");
            SavePrintObjectToXml(statementElement, DoC.IwafReferenceNumber, "InstallationInspectorateReferenceNumber");
        }

        /// <summary>
        /// Produces the type 19 document: the general header, document information and project
        /// data, followed by one distribution-board element per CircuitDistributor found from the
        /// plant's start board. Each board carries nine short-circuit current magnitudes with their
        /// power factors, the largest derived peak current and a loop impedance value. It returns
        /// null when there is no plant or no distributor, and the header built before that check is
        /// discarded.
        /// </summary>
        public XDocument XmlDocument19(FebXmlMasterItem pInfo)
        {
            if (FebPlant == null) return null;

            var xdoc = new XDocument();
            xdoc.Declaration = new XDeclaration("1.0", "ISO-8859-1", "yes");
            var febDokType19 = new XElement("FEBDOK_DocumentXML_Type19");
            XmlDocumentGeneral(febDokType19, false, false);
            var documentInformation = new XElement("DocumentInformation");
            XmlDocumentInformation(documentInformation, PrintDocInfo);
            febDokType19.Add(documentInformation);
            var projectDataElement = new XElement("ProjectData");
            XmlDocumentProjectData(projectDataElement);
            febDokType19.Add(projectDataElement);
            var circuitDistributorList = new List<CircuitDistributor>();
            // The list is filled by the start board itself. An empty list after this call makes
            // the method return null instead of a document with only header sections.
            FebPlant.StartDistributionBoard.AddToDistributorList(circuitDistributorList, false);

            if (circuitDistributorList.Count == 0)
            {
                return null;
            }

            // The two arrays are parallel: entry i of currentNames and entry i of cosPhiNames name
            // the current and power-factor elements for the same fault case. Their order is the
            // order the elements are written in the loop below.
            string[] currentNames = new string[]
            {
                "Ik3pMax",
                "Ik2pMax",
                "Ik1pMax",
                "Ik1peMax",
                "Ik3pMin",
                "Ik2pMin",
                "Ik1pMin",
                "Ik1peMin",
                "Ik2peMin"
            };
            string[] cosPhiNames = new string[]
            {
                "CosPhi3pMax",
                "CosPhi2pMax",
                "CosPhi1pMax",
                "CosPhi1peMax",
                "CosPhi3pMin",
                "CosPhi2pMin",
                "CosPhi1pMin",
                "CosPhi1peMin",
                "CosPhi2peMin"
            };
            // Boards are written sorted by ReferenceDesignation, so output order does not depend
            // on how the distribution tree was walked.
            var sortedDistributors =
                from cd in circuitDistributorList
                orderby cd.ReferenceDesignation
                select cd;
            foreach (var circuitDistributor in sortedDistributors)
            {
                XElement boardElement = new XElement(XmlDistributionBoard);
                febDokType19.Add(boardElement);
                SavePrintObjectToXml(boardElement, circuitDistributor.ReferenceDesignation,
                    "DistributionBoardReferenceDesignation");
                // The dictionary maps each element name to the complex current for that case. The
                // loop below reads it in currentNames order, so every one of the nine keys must be
                // added exactly once.
                var currents = new Dictionary<string, System.Numerics.Complex>();
                currents.Add(currentNames[0], circuitDistributor.Ik3pMax);
                currents.Add(currentNames[1], circuitDistributor.Ik2pMax);
                currents.Add(currentNames[2], circuitDistributor.Ik1pMax);
                // The earth-fault maximum IefMax is written under the Ik1peMax name.
                currents.Add(currentNames[3], circuitDistributor.IefMax);
                currents.Add(currentNames[4], circuitDistributor.Ik3pMin);
                currents.Add(currentNames[5], circuitDistributor.Ik2pMin);
                currents.Add(currentNames[6], circuitDistributor.Ik1pMin);
                // The minimum earth-fault current goes into exactly one of the two slots. On an IT
                // board it fills Ik2peMin and Ik1peMin is zero; on other boards the reverse holds.
                // The zero slot is then written as -1 by the loop.
                if (EarthingArrangement.IsIT(circuitDistributor.EarthingArrangement))
                {
                    currents.Add(currentNames[7], System.Numerics.Complex.Zero);
                    currents.Add(currentNames[8], circuitDistributor.IefMin);
                }
                else
                {
                    currents.Add(currentNames[7], circuitDistributor.IefMin);
                    currents.Add(currentNames[8], System.Numerics.Complex.Zero);
                }
                // These -1 values are per-board sentinels. ikPeakMax stays -1 unless some nonzero
                // current reaches the peak calculation, and cosPhi stays -1 when it is never
                // computed.
                var ikPeakMax = -1.0;
                var ikValue = 0.0;
                var cosPhi = -1.0;
                for (var index = 0; index < 9; index++)
                {
                    // Magnitudes are rounded to three decimals before the zero test, so a current
                    // below 0.0005 counts as absent and is written as -1.
                    ikValue = Math.Round(currents[currentNames[index]].Magnitude, 3);
                    if (ikValue > 0.0)
                    {
                        // This check uses the plant-wide earthing arrangement, not the board's
                        // own. On an IT plant, power factors and peak current are never computed,
                        // so every cosPhi and IkPeakMax on every board is written as -1.
                        if (FebPlant.NetworkDefinition.SystemEarthingArrangement !=
                            EarthingArrangementEnum.IT)
                        {
                            cosPhi = Math.Round(FebMath.PowerFactor(currents[currentNames[index]]), 3);
                            // The peak factor is 1.02 + 0.98·exp(-3·cosφ/sinφ), with sinφ = sqrt(1
                            // - cosφ²). Example: cosPhi 0.6 gives sinφ 0.8, ratio 0.75, exp(-2.25)
                            // ≈ 0.1054 and factor ≈ 1.1233. Above 0.99 the exponential term is
                            // already below about 1e-9, so the constant 1.02 is used. This also
                            // keeps the square root away from zero.
                            var peakFactor = cosPhi > 0.99 ? 1.02 : 1.02 + 0.98 * Math.Exp(-3.0 * cosPhi / Math.Sqrt(1.0 - cosPhi * cosPhi));
                            // ikPeakMax is a running maximum over all nine cases of FebMath.SQR2 ×
                            // peakFactor × magnitude. With the factor above and a magnitude of 10,
                            // the candidate is FebMath.SQR2 × 11.233, and it is kept only if it
                            // exceeds the earlier cases.
                            ikPeakMax = Math.Round(Math.Max(ikPeakMax, FebMath.SQR2 * peakFactor * ikValue), 3);
                        }
                    }
                    else
                    {
                        // Both values of an absent case are written as -1. Because cosPhi is
                        // assigned here, a value from an earlier case is not repeated for this
                        // one.
                        ikValue = -1.0;
                        cosPhi = -1.0;
                    }

                    SavePrintObjectToXml(boardElement, ikValue, currentNames[index]);
                    SavePrintObjectToXml(boardElement, cosPhi, cosPhiNames[index]);
                }
                SavePrintObjectToXml(boardElement, ikPeakMax, "IkPeakMax");
                // Zfor is Zloop divided by 1000 for boards whose design basis is UK, Sweden or
                // Finland. Every other design basis writes -1.
                var zfor = -1.0;
                if (DesignBasis.IsUK(circuitDistributor.DesignBasis) ||
                    DesignBasis.IsSweden(circuitDistributor.DesignBasis) ||
                    DesignBasis.IsFinland(circuitDistributor.DesignBasis))
                {
                    zfor = circuitDistributor.Zloop / 1000.0;
                }
                SavePrintObjectToXml(boardElement, zfor, "Zfor");
                GC.Collect();
            }
            // The root element is attached only after all boards are appended, so the document is
            // filled in one step at the end.
            xdoc.AddFirst(febDokType19);
            return xdoc;
        }

        /// <summary>
        /// Produces the type 21 document: a communication header with sender and receiver IDs, the
        /// send date and mail addresses, followed by the full application message built by
        /// XmlDocument21InstallationSupplyApplicationForm. It returns null when there is no plant
        /// or the plant has no application form.
        /// </summary>
        public XDocument XmlDocument21(FebXmlMasterItem pInfo)
        {
            if (FebPlant == null) return null;

            IInstallationSupplyApplicationForm ixbeTor = FebPlant.IsafForPlant;
            if (ixbeTor == null) return null;

            var xdoc = new XDocument();
            xdoc.Declaration = new XDeclaration("1.0", "ISO-8859-1", "yes");

            var febDokType21 = new XElement("FEBDOK_DocumentXML_Type21");

            // ALMO ADTD
            XElement ALMOADTD = new XElement("ALMOADTD");
            febDokType21.Add(ALMOADTD);

            // MOA_XML_FIL
            XElement MOA_XML_FIL = new XElement("MOA_XML_FIL");
            ALMOADTD.Add(MOA_XML_FIL);
            // MOA_XML_VERSJON = "1.1.0"
            SavePrintObjectToXml(MOA_XML_FIL, "1.1.0", "MOA_XML_VERSJON");

            // MOA_KOMMUNIKASJON
            XElement MOA_KOMMUNIKASJON = new XElement("MOA_KOMMUNIKASJON");
            MOA_XML_FIL.Add(MOA_KOMMUNIKASJON);
            // The send date is the local machine time when the XML is built, not a date stored on
            // the form.
            DateTime now = DateTime.Now;
            SavePrintObjectToXml(MOA_KOMMUNIKASJON, ixbeTor.UtilityInstallerId, "ID_ELENTR");
            // Without a utility address, an empty ORGNR_NETTEIER element is still written, so the
            // header keeps the same element set.
            if (ixbeTor.UtilityAddress != null)
            {
                SavePrintObjectToXml(MOA_KOMMUNIKASJON, ixbeTor.UtilityAddress.RegistrationNumber, "ORGNR_NETTEIER");
            }
            else
            {
                SavePrintObjectToXml(MOA_KOMMUNIKASJON, "", "ORGNR_NETTEIER");
            }
            // The dd.MM.yyyy pattern zero-pads day and month, so day 5 of month 3 gives 05.03
            // followed by the four-digit year.
            SavePrintObjectToXml(MOA_KOMMUNIKASJON, now.ToString("dd.MM.yyyy"), "DATO_SENDT");
            // Concatenating a null address with the prefix yields just "MailTo:", so a missing
            // address still produces a non-empty element.
            SavePrintObjectToXml(MOA_KOMMUNIKASJON, "MailTo:" + ixbeTor.InstallerEmailIsaf, "URL_ELENTR");
            SavePrintObjectToXml(MOA_KOMMUNIKASJON, "MailTo:" + ixbeTor.UtilityEmailIsaf, "URL_NETTEIER");

            // Node: INSTALLATION SUPPLY APPLICATION FORM ---------------
            XmlDocument21InstallationSupplyApplicationForm(ixbeTor, ALMOADTD);

            xdoc.AddFirst(febDokType21);
            return xdoc;
        }

        /// <summary>
        /// Writes one MOA_XML_MELDING under parentNode with three sections in fixed order: the
        /// application (MOA_SOKNAD), the installation data including every part installation
        /// (MOA_INSTALLASJON), and the utility's reply (MOA_TILBAKEMELD_FRA_NS). Integer codes on
        /// the form are turned into short letter or number codes through switch statements, and any
        /// code outside the handled cases becomes an empty string.
        /// </summary>
        public void XmlDocument21InstallationSupplyApplicationForm(IInstallationSupplyApplicationForm isaf, XElement parentNode)
        {
            XElement MOA_XML_MELDING = new XElement("MOA_XML_MELDING");
            parentNode.Add(MOA_XML_MELDING);
            SavePrintObjectToXml(MOA_XML_MELDING, isaf.UtilityApplicationStatus, "STATUS_MELDING");
            // The external status is always written empty.
            SavePrintObjectToXml(MOA_XML_MELDING, "", "STATUS_MELDING_EKST");

            XElement MOA_SOKNAD = new XElement("MOA_SOKNAD");
            MOA_XML_MELDING.Add(MOA_SOKNAD);
            // Each form flag goes through SaveIsafBoolToXml, so the flag-to-text conversion lives
            // in that one helper.
            SaveIsafBoolToXml(MOA_SOKNAD, isaf.IsafMeteringWork, "ARBMPKT_KODE");
            SaveIsafBoolToXml(MOA_SOKNAD, isaf.ApplicationForInspectorate, "MELD_DLE");
            SaveIsafBoolToXml(MOA_SOKNAD, isaf.IsafProtectiveDeviceModification, "ENDROVBHS_KODE");
            SaveIsafBoolToXml(MOA_SOKNAD, isaf.IsafInstallationApplicationModification, "BRUKSENDR_KODE");
            SaveIsafBoolToXml(MOA_SOKNAD, isaf.IsafTemporaryInstallation, "MIDLTINST_KODE");
            SaveIsafBoolToXml(MOA_SOKNAD, isaf.ApplicationForUtility, "MELD_NETTEIER");
            SaveIsafBoolToXml(MOA_SOKNAD, isaf.IsafNewInstallation, "NYINST_KODE");

            SaveIsafBoolToXml(MOA_SOKNAD, isaf.IsafNewPartInstallation, "NYTTANL_KODE");
            SaveIsafIsafDateToXml(MOA_SOKNAD, isaf.UtilityApplicationRecievedDate, "DATO_MOTTATT");

            // The form's Guid serves as the installer reference number.
            SavePrintObjectToXml(MOA_SOKNAD, isaf.Guid, "REFNR_ELENTR");

            // These locals receive the organization and person fields by ref from
            // GetAddressAndPerson. They are initialized because C# requires ref arguments to be
            // definitely assigned before the call.
            string sOrganizationName = ""; string sAddress = ""; string sZipCode = ""; string sTown = "";
            string sPersonName = ""; string sPhone = ""; string sMobilePhone = "";
            string sTelefax = ""; string sEmailAddress = ""; string sRegistrationNumber = ""; string sCompanyRegistrationNumber = "";
            string sPhoneAndPerson = ""; string sEmailAddressAndPerson = "";

            GetAddressAndPerson(isaf.InstallerOrganization,
                ref sOrganizationName, ref sAddress, ref sZipCode, ref sTown,
                ref sPersonName, ref sPhone, ref sMobilePhone, ref sTelefax, ref sEmailAddress,
                ref sRegistrationNumber, ref sCompanyRegistrationNumber, ref sPhoneAndPerson, ref sEmailAddressAndPerson);
            SavePrintObjectToXml(MOA_SOKNAD, sOrganizationName, "ELENTR_NAVN");
            SavePrintObjectToXml(MOA_SOKNAD, sAddress, "ELENTR_ADRESSE");
            SavePrintObjectToXml(MOA_SOKNAD, sZipCode, "ELENTR_POSTNR");
            SavePrintObjectToXml(MOA_SOKNAD, sTown, "ELENTR_POSTSTED");
            SavePrintObjectToXml(MOA_SOKNAD, sPersonName, "ELENTR_SAKSBEH");
            SavePrintObjectToXml(MOA_SOKNAD, sPhone, "ELENTR_TELEFONNR");
            SavePrintObjectToXml(MOA_SOKNAD, sMobilePhone, "ELENTR_MOBILNR");
            SavePrintObjectToXml(MOA_SOKNAD, sTelefax, "ELENTR_TELEFAKSNR");
            SavePrintObjectToXml(MOA_SOKNAD, sEmailAddress, "ELENTR_E_MAIL_ADR");
            SavePrintObjectToXml(MOA_SOKNAD, sRegistrationNumber, "ELENTR_ORGNR");
            SavePrintObjectToXml(MOA_SOKNAD, sCompanyRegistrationNumber, "ELENTR_BEDRIFTSNR");
            SavePrintObjectToXml(MOA_SOKNAD, sPhoneAndPerson, "ELENTR_SAKSBEH_TELEFONNR");
            SavePrintObjectToXml(MOA_SOKNAD, sEmailAddressAndPerson, "ELENTR_SAKSBEH_EPOST");

            SavePrintObjectToXml(MOA_SOKNAD, isaf.ReferenceNumber, "REFNR_NETTEIER");
            // The same locals are passed again for the utility, so the NETTEIER fields below hold
            // whatever this second call leaves in them. The utility side writes no registration
            // numbers and no combined person fields.
            GetAddressAndPerson(isaf.UtilityOrganization,
                ref sOrganizationName, ref sAddress, ref sZipCode, ref sTown,
                ref sPersonName, ref sPhone, ref sMobilePhone, ref sTelefax, ref sEmailAddress,
                ref sRegistrationNumber, ref sCompanyRegistrationNumber, ref sPhoneAndPerson, ref sEmailAddressAndPerson);
            SavePrintObjectToXml(MOA_SOKNAD, sOrganizationName, "NETTEIER_NAVN");
            SavePrintObjectToXml(MOA_SOKNAD, sAddress, "NETTEIER_ADRESSE");
            SavePrintObjectToXml(MOA_SOKNAD, sZipCode, "NETTEIER_POSTNR");
            SavePrintObjectToXml(MOA_SOKNAD, sTown, "NETTEIER_POSTSTED");
            SavePrintObjectToXml(MOA_SOKNAD, sPhone, "NETTEIER_TELEFONNR");
            SavePrintObjectToXml(MOA_SOKNAD, sMobilePhone, "NETTEIER_MOBILNR");
            SavePrintObjectToXml(MOA_SOKNAD, sTelefax, "NETTEIER_TELEFAKSNR");
            SavePrintObjectToXml(MOA_SOKNAD, sEmailAddress, "NETTEIER_E_MAIL_ADR");
            SavePrintObjectToXml(MOA_SOKNAD, sPersonName, "NETTEIER_KONTAKTPERSON");

            SavePrintObjectToXml(MOA_SOKNAD, isaf.ApplicationComments, "ARBEIDSBESKR");
            // This date uses SaveIsafDateToXml, while the received and reply dates use
            // SaveIsafIsafDateToXml, so changing one helper does not affect the other group.
            SaveIsafDateToXml(MOA_SOKNAD, isaf.ApplicationSentDate, "DATO_UNDERSKR_ELENTR");
            SavePrintObjectToXml(MOA_SOKNAD, isaf.ApplicationSentSignature, "UNDERSKR_ELENTR");
            SavePrintObjectToXml(MOA_SOKNAD, isaf.ApplicationSentVersion, "VERSJON_SOKNAD");

            // MOA_INSTALLASJON

            XElement MOA_INSTALLASJON = new XElement("MOA_INSTALLASJON");
            // The installation section is appended after MOA_SOKNAD, so it follows the application
            // section in the message.
            MOA_XML_MELDING.Add(MOA_INSTALLASJON);

            SavePrintObjectToXml(MOA_INSTALLASJON, isaf.InstallationNumber, "INSTALLASJONSID");
            SavePrintObjectToXml(MOA_INSTALLASJON, isaf.NetStation, "NETTSTASJON_ID");
            SavePrintObjectToXml(MOA_INSTALLASJON, isaf.UtilityAreaId, "OMRAADEID");
            SaveIsafBoolToXml(MOA_INSTALLASJON, isaf.ApplicationEquipmentStartCurrents, "UTSTYR_SPENNVAR_STARTSTROEM");
            SaveIsafBoolToXml(MOA_INSTALLASJON, isaf.ApplicationSharedContract, "DELT_ENTREPRISE");

            // Unless the existing protective device has a positive conductor count, all three of
            // its fields go out as sentinels: -1, -1 and "". Otherwise the values are copied, e.g.
            // 3 conductors, 25 A and kind 2 give 3, 25 and "B".
            int noOfLiveConductors = -1;
            float ratedCurrent = -1f;
            string kind = "";
            if (isaf.ApplicationOcpdNoOfLiveConductorsExisting > 0)
            {
                noOfLiveConductors = isaf.ApplicationOcpdNoOfLiveConductorsExisting;
                ratedCurrent = isaf.ApplicationOcpdRatedCurrentExisting;
                switch (isaf.ApplicationOcpdKindExisting)
                {
                    case 1:
                        kind = "S";
                        break;

                    case 2:
                        kind = "B";
                        break;

                    default:
                        kind = "";
                        break;
                }
            }
            SavePrintObjectToXml(MOA_INSTALLASJON, noOfLiveConductors, "OVERB_VERN_ER_FASE");
            SavePrintObjectToXml(MOA_INSTALLASJON, ratedCurrent, "OVERB_VERN_ER_AMP");
            SavePrintObjectToXml(MOA_INSTALLASJON, kind, "OVERB_VERN_ER_S_B");

            // The variables are reset here, so values from the existing device cannot leak into
            // the planned device fields when its count is not positive.
            noOfLiveConductors = -1;
            ratedCurrent = -1f;
            kind = "";
            if (isaf.ApplicationOcpdNoOfLiveConductorsToBe > 0)
            {
                noOfLiveConductors = isaf.ApplicationOcpdNoOfLiveConductorsToBe;
                ratedCurrent = isaf.ApplicationOcpdRatedCurrentToBe;
                switch (isaf.ApplicationOcpdKindToBe)
                {
                    case 1:
                        kind = "S";
                        break;

                    case 2:
                        kind = "B";
                        break;

                    default:
                        kind = "";
                        break;
                }
            }
            SavePrintObjectToXml(MOA_INSTALLASJON, noOfLiveConductors, "OVERB_VERN_BLIR_FASE");
            SavePrintObjectToXml(MOA_INSTALLASJON, ratedCurrent, "OVERB_VERN_BLIR_AMP");
            SavePrintObjectToXml(MOA_INSTALLASJON, kind, "OVERB_VERN_BLIR_S_B");

            SavePrintObjectToXml(MOA_INSTALLASJON, isaf.ApplicationNoOfPartInstallations, "ANT_ANLEGG");
            // A positive branch-feeder conductor count is written plus two, e.g. 1 becomes 3; zero
            // or negative gives -1.
            if (isaf.ApplicationBranchFeederNoOfLiveConductors > 0)
            {
                noOfLiveConductors = isaf.ApplicationBranchFeederNoOfLiveConductors + 2;
            }
            else
            {
                noOfLiveConductors = -1;
            }
            SavePrintObjectToXml(MOA_INSTALLASJON, noOfLiveConductors, "STIKKL_FASE");
            // The conductor material is written as its ToString text, with no mapping.
            SavePrintObjectToXml(MOA_INSTALLASJON,
                isaf.ApplicationBranchFeederConductorMaterial.ToString(), "STIKKL_TYPE");
            // The branch-feeder kind maps 0, 1, 2 to J, L, S. Every other value gives an empty
            // string, and the later switches follow the same pattern.
            switch (isaf.ApplicationBranchFeederKind)
            {
                case 0:
                    kind = "J";
                    break;

                case 1:
                    kind = "L";
                    break;

                case 2:
                    kind = "S";
                    break;

                default:
                    kind = "";
                    break;
            }
            SavePrintObjectToXml(MOA_INSTALLASJON, kind, "STIKKL_J_L");
            switch (isaf.ApplicationBranchFeederLaying)
            {
                case 0:
                    kind = "1";
                    break;

                case 1:
                    kind = "2";
                    break;

                default:
                    kind = "";
                    break;
            }
            SavePrintObjectToXml(MOA_INSTALLASJON, kind, "STIKKL_STATUS");
            // ratedCurrent is reused here to hold the branch-feeder cross-section, which is -1
            // when not positive.
            if (isaf.ApplicationBranchFeederCsa > 0)
            {
                ratedCurrent = isaf.ApplicationBranchFeederCsa;
            }
            else
            {
                ratedCurrent = -1f;
            }
            SavePrintObjectToXml(MOA_INSTALLASJON, ratedCurrent, "STIKKL_TVSN");
            SavePrintObjectToXml(MOA_INSTALLASJON, isaf.ApplicationBranchFeederType, "STIKKL_KABEL_TYPE");

            SavePrintObjectToXml(MOA_INSTALLASJON, isaf.ApplicationBranchFeederNoOfParallelCables,
                "STIKKL_ANT_KABL");
            SavePrintObjectToXml(MOA_INSTALLASJON, isaf.ApplicationBranchFeederLengthInHouse,
                "STIKKL_METER_I_HUS");

            // Each part installation is written by its own method under MOA_INSTALLASJON, after
            // the branch-feeder fields. An empty collection adds no part elements.
            foreach (IInstallationSupplyApplicationFormPartInstallation partInstallation in isaf.PartInstallations)
            {
                XmlDocument21InstallationSupplyApplicationFormPartInstallation(partInstallation, MOA_INSTALLASJON);
            }

            // MOA_TILBAKEMELD_FRA_NS
            XElement MOA_TILBAKEMELD_FRA_NS = new XElement("MOA_TILBAKEMELD_FRA_NS");
            // The utility's reply section is appended last, after the installation section.
            MOA_XML_MELDING.Add(MOA_TILBAKEMELD_FRA_NS);
            // The reply's conductor count gets the same plus-two rule and -1 sentinel as the
            // application's.
            if (isaf.UtilityReplyBranchFeederNoOfLiveConductors > 0)
            {
                noOfLiveConductors = isaf.UtilityReplyBranchFeederNoOfLiveConductors + 2;
            }
            else
            {
                noOfLiveConductors = -1;
            }
            SavePrintObjectToXml(MOA_TILBAKEMELD_FRA_NS, noOfLiveConductors, "NS_STIKKL_FASE");
            SavePrintObjectToXml(MOA_TILBAKEMELD_FRA_NS,
                isaf.UtilityReplyBranchFeederConductorMaterial.ToString(), "NS_STIKKL_TYPE");
            switch (isaf.UtilityReplyBranchFeederKind)
            {
                case 0:
                    kind = "J";
                    break;

                case 1:
                    kind = "L";
                    break;

                case 2:
                    kind = "S";
                    break;

                default:
                    kind = "";
                    break;
            }
            SavePrintObjectToXml(MOA_TILBAKEMELD_FRA_NS, kind, "NS_STIKKL_J_L");
            switch (isaf.UtilityReplyBranchFeederLaying)
            {
                case 0:
                    kind = "1";
                    break;

                case 1:
                    kind = "2";
                    break;

                default:
                    kind = "";
                    break;
            }
            SavePrintObjectToXml(MOA_TILBAKEMELD_FRA_NS, kind, "NS_STIKKL_STATUS");
            // The voltage level maps 0 to "230" and 1 to "400"; the result is text, not a number.
            switch (isaf.UtilityReplyVoltageLevel)
            {
                case 0:
                    kind = "230";
                    break;

                case 1:
                    kind = "400";
                    break;

                default:
                    kind = "";
                    break;
            }
            SavePrintObjectToXml(MOA_TILBAKEMELD_FRA_NS, kind, "SPENNING");
            switch (isaf.UtilityReplyAq)
            {
                case 0:
                    kind = "AQ1";
                    break;

                case 1:
                    kind = "AQ2";
                    break;

                default:
                    kind = "";
                    break;
            }
            SavePrintObjectToXml(MOA_TILBAKEMELD_FRA_NS, kind, "OVERSP_VERN_INNT_KODE");
            switch (isaf.UtilityReplyApplicationAccepted)
            {
                case 0:
                    kind = "G";
                    break;
                case 1:
                    kind = "A";
                    break;
                case 2:
                    kind = "T";
                    break;
                default:
                    kind = "";
                    break;
            }
            SavePrintObjectToXml(MOA_TILBAKEMELD_FRA_NS, kind, "STATUS_SOEKNAD");
            string invervalue = "";
            // Only the two TN cases set a subsystem: 2 gives TN with C-S, and 3 gives TN with S.
            // For IT, TT or an unknown code, UNDERSYST stays empty.
            switch (isaf.UtilityReplyNetSystem)
            {
                case 0:
                    kind = "IT";
                    break;

                case 1:
                    kind = "TT";
                    break;

                case 2:
                    kind = "TN";
                    invervalue = "C-S";
                    break;

                case 3:
                    kind = "TN";
                    invervalue = "S";
                    break;

                default:
                    kind = "";
                    break;
            }
            SavePrintObjectToXml(MOA_TILBAKEMELD_FRA_NS, kind, "FORDELINGSYST");
            SavePrintObjectToXml(MOA_TILBAKEMELD_FRA_NS, invervalue, "UNDERSYST");
            // The protection-location, protection-kind, connection and earthing switches below
            // follow the same code-to-letter pattern. Any unmapped value gives an empty string.
            switch (isaf.UtilityReplyScpdLocation)
            {
                case 0:
                    kind = "N";
                    break;

                case 1:
                    kind = "I";
                    break;

                default:
                    kind = "";
                    break;
            }
            SavePrintObjectToXml(MOA_TILBAKEMELD_FRA_NS, kind, "KORTSL_VERN_PL");
            switch (isaf.UtilityReplyShortCircuitProtection)
            {
                case 0:
                    kind = "S";
                    break;

                case 1:
                    kind = "B";
                    break;

                default:
                    kind = "";
                    break;
            }
            SavePrintObjectToXml(MOA_TILBAKEMELD_FRA_NS, kind, "KORTSL_VERDIER_KODE");
            switch (isaf.UtilityReplyBranchFeederConnection)
            {
                case 0:
                    kind = "SK";
                    break;

                case 1:
                    kind = "ST";
                    break;

                case 2:
                    kind = "NS";
                    break;

                default:
                    kind = "";
                    break;
            }
            SavePrintObjectToXml(MOA_TILBAKEMELD_FRA_NS, kind, "STIKKL_TILKOBL_KODE");

            switch (isaf.UtilityReplyProtectiveEarthingConnection)
            {
                case 0:
                    kind = "J";
                    break;

                case 1:
                    kind = "N";
                    break;

                default:
                    kind = "";
                    break;
            }
            SavePrintObjectToXml(MOA_TILBAKEMELD_FRA_NS, kind, "JORD_TILKOBL_INS");

            SavePrintObjectToXml(MOA_TILBAKEMELD_FRA_NS, isaf.UtilityReplyBranchFeederType, "NS_STIKKL_KABEL_TYPE");
            SavePrintObjectToXml(MOA_TILBAKEMELD_FRA_NS, isaf.UtilityReplyBranchFeederNoOfParallelCables,
                "NS_STIKKL_ANT_KABL");

            SavePrintObjectToXml(MOA_TILBAKEMELD_FRA_NS, isaf.UtilityReplyScpdNoOfLiveConductors,
                "KORTSL_VERN_FASE");
            // The rated current and cross-section are rounded to one decimal, the IT leakage
            // current to two.
            SavePrintObjectToXml(MOA_TILBAKEMELD_FRA_NS, Math.Round(isaf.UtilityReplyScpdRatedCurrent, 1),
                "KORTSL_VERN_AMP");
            SavePrintObjectToXml(MOA_TILBAKEMELD_FRA_NS, Math.Round(isaf.UtilityReplyBranchFeederCsa, 1),
                "NS_STIKKL_TVSN");
            SavePrintObjectToXml(MOA_TILBAKEMELD_FRA_NS, Math.Round(isaf.UtilityReplyLeakageCurrentIT, 2),
                "I_JORD_IT");
            SavePrintObjectToXml(MOA_TILBAKEMELD_FRA_NS, isaf.UtilityReplyBranchFeederConnectionId, "STIKKL_TILKOBL_NR");
            SavePrintObjectToXml(MOA_TILBAKEMELD_FRA_NS, isaf.UtilityReplyComments, "MERKNAD");
            // The reply's fault currents are written unrounded, while each paired power factor is
            // rounded to two decimals, e.g. 0.876 becomes 0.88.
            SavePrintObjectToXml(MOA_TILBAKEMELD_FRA_NS, isaf.UtilityReplyIk3pMax, "IK3_MAX");
            SavePrintObjectToXml(MOA_TILBAKEMELD_FRA_NS, Math.Round(isaf.UtilityReplyIk3pMaxCosphi, 2),
                "COS_FI_IK3_MAX");
            SavePrintObjectToXml(MOA_TILBAKEMELD_FRA_NS, isaf.UtilityReplyIk2pMin, "IK2_MIN");
            SavePrintObjectToXml(MOA_TILBAKEMELD_FRA_NS, Math.Round(isaf.UtilityReplyIk2pMinCosphi, 2),
                "COS_FI_IK2_MIN");
            SavePrintObjectToXml(MOA_TILBAKEMELD_FRA_NS, isaf.UtilityReplyIk1pMax, "IK1_MAX");
            SavePrintObjectToXml(MOA_TILBAKEMELD_FRA_NS, Math.Round(isaf.UtilityReplyIk1pMaxCosphi, 2),
                "COS_FI_IK1_MAX");
            SavePrintObjectToXml(MOA_TILBAKEMELD_FRA_NS, isaf.UtilityReplyIk1pMin, "IK1_MIN");
            SavePrintObjectToXml(MOA_TILBAKEMELD_FRA_NS, Math.Round(isaf.UtilityReplyIk1pMinCosphi, 2),
                "COS_FI_IK1_MIN");
            SavePrintObjectToXml(MOA_TILBAKEMELD_FRA_NS, isaf.UtilityReplyIj1pMax, "IJ1_MAX");
            SavePrintObjectToXml(MOA_TILBAKEMELD_FRA_NS, Math.Round(isaf.UtilityReplyIj1pMaxCosphi, 2),
                "COS_FI_IJ1_MAX");
            SavePrintObjectToXml(MOA_TILBAKEMELD_FRA_NS, isaf.UtilityReplyIj1pMin, "IJ1_MIN");
            SavePrintObjectToXml(MOA_TILBAKEMELD_FRA_NS, Math.Round(isaf.UtilityReplyIj1pMinCosphi, 2),
                "COS_FI_IJ1_MIN");
            SavePrintObjectToXml(MOA_TILBAKEMELD_FRA_NS, Math.Round(isaf.UtilityReplyEarthingResistanceTT, 1),
                "R_JORD_TT");
            // The reply date uses the same helper as the application's received date.
            SaveIsafIsafDateToXml(MOA_TILBAKEMELD_FRA_NS, isaf.UtilityReplySentDate, "DATO_UNDERSKR_NETTEIER");
            SavePrintObjectToXml(MOA_TILBAKEMELD_FRA_NS, isaf.UtilityReplySignature, "UNDERSKR_NETTEIER");
            SavePrintObjectToXml(MOA_TILBAKEMELD_FRA_NS, isaf.UtilityReplySentVersion, "VERSJON_TILBAKEMELD");
        }
    }
}
