/*
 * Reads plant data from LINQ to XML elements into entity objects: plant metadata, declarations of
 * conformance, part installations and the fields shared by every FebObject. Each entity loader
 * creates or receives an object and fills its organization-and-person parts through
 * LoadOrganizationPersonFromXml. It usually registers those parts with the class-level FebPlant,
 * then copies scalar fields one tag at a time through the LoadObjectFromXml overloads. The type of
 * the current field value picks the overload. A missing or blank tag keeps that value, or gives
 * null for nullable types, while unparsable text ends in FormatException.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;
using FebUtil.Operations;

using System.Xml.Linq;

namespace MelmeVik
{
    public static partial class FebDokPlantXml
    {
        #region Defs - Entities

        /// <summary>
        /// Builds one part-installation entity per PartInstallation child of the element named
        /// tagName. If that element is absent, the result is an empty list rather than null, so
        /// callers can iterate without a check. When febdokRegisterFile is true, the flag goes
        /// through to LoadOrganizationPersonFromXml and registration in FebPlant is skipped.
        /// </summary>
        public static List<IInstallationSupplyApplicationFormPartInstallation> LoadPartInstallationsFromXml(XElement parentNode, string tagName, bool febdokRegisterFile = false)
        {
            var mainNode = parentNode.Element(tagName);
            var partInstallationList = new List<IInstallationSupplyApplicationFormPartInstallation>();
            // A missing container is treated as having no part installations.
            // LoadDeclarationOfConformancesInPlantFromXml handles the same case by returning null
            // instead.
            if (mainNode == null)
            {
                return partInstallationList;
            }
            foreach (var xmlPartInstallation in mainNode.Elements("PartInstallation"))
            {
                // A fresh entity is made for each element, so the current values passed as
                // fallbacks below are whatever the new object starts with.
                var partInstallation = new InstallationSupplyApplicationFormPartInstallation();

                // The owner is read as a combined organization-and-person and then split into the
                // separate address and contact properties. Those properties point at the same
                // Organization and Person objects, not copies made here.
                partInstallation.OwnerOrganization = LoadOrganizationPersonFromXml(xmlPartInstallation, "OwnerOrganization",
                    febdokRegisterFile);
                partInstallation.OwnerAddress = partInstallation.OwnerOrganization.Organization;
                partInstallation.OwnerContact = partInstallation.OwnerOrganization.Person;

                partInstallation.UtilityCustomerOrganization = LoadOrganizationPersonFromXml(xmlPartInstallation,
                    "UtilityCustomerOrganization", febdokRegisterFile);
                partInstallation.UtilityCustomerAddress = partInstallation.UtilityCustomerOrganization.Organization;
                partInstallation.UtilityCustomerContact = partInstallation.UtilityCustomerOrganization.Person;

                // Registration in the shared plant happens only for plant files. A register file
                // is read without adding its organizations and people to FebPlant.
                if (!febdokRegisterFile)
                {
                    FebPlant.AddOrganizationAndPersonInPlant(partInstallation.OwnerOrganization);
                    FebPlant.AddOrganizationAndPersonInPlant(partInstallation.UtilityCustomerOrganization);
                }

                // Every scalar passes its own current value as the fallback. A tag missing from
                // the XML leaves that property as the constructor set it, while a present tag
                // replaces it.
                partInstallation.AddressApartmentNumber = LoadObjectFromXml(xmlPartInstallation, partInstallation.AddressApartmentNumber, "AddressApartmentNumber");
                partInstallation.AddressCadastralUnitNumber = LoadObjectFromXml(xmlPartInstallation, partInstallation.AddressCadastralUnitNumber, "AddressCadastralUnitNumber");
                partInstallation.AddressFloorNumber = LoadObjectFromXml(xmlPartInstallation, partInstallation.AddressFloorNumber, "AddressFloorNumber");
                partInstallation.AddressHouseNumber = LoadObjectFromXml(xmlPartInstallation, partInstallation.AddressHouseNumber, "AddressHouseNumber");
                partInstallation.AddressLeaseholdSectionUnitNumber = LoadObjectFromXml(xmlPartInstallation, partInstallation.AddressLeaseholdSectionUnitNumber, "AddressLeaseholdSectionUnitNumber");
                partInstallation.AddressMunicipalityNumber = LoadObjectFromXml(xmlPartInstallation, partInstallation.AddressMunicipalityNumber, "AddressMunicipalityNumber");
                partInstallation.AddressPostalCode = LoadObjectFromXml(xmlPartInstallation, partInstallation.AddressPostalCode, "AddressPostalCode");
                partInstallation.AddressPropertyUnitNumber = LoadObjectFromXml(xmlPartInstallation, partInstallation.AddressPropertyUnitNumber, "AddressPropertyUnitNumber");
                partInstallation.AddressSsbNumber = LoadObjectFromXml(xmlPartInstallation, partInstallation.AddressSsbNumber, "AddressSsbNumber");
                partInstallation.AddressStaircaseNumber = LoadObjectFromXml(xmlPartInstallation, partInstallation.AddressStaircaseNumber, "AddressStaircaseNumber");
                partInstallation.AddressStreetName = LoadObjectFromXml(xmlPartInstallation, partInstallation.AddressStreetName, "AddressStreetName");
                partInstallation.AddressStreetNumber = LoadObjectFromXml(xmlPartInstallation, partInstallation.AddressStreetNumber, "AddressStreetNumber");
                partInstallation.Application = LoadObjectFromXml(xmlPartInstallation, partInstallation.Application, "Application");
                partInstallation.ApplicationComments = LoadObjectFromXml(xmlPartInstallation, partInstallation.ApplicationComments, "ApplicationComments");
                partInstallation.ApplicationMeterId = LoadObjectFromXml(xmlPartInstallation, partInstallation.ApplicationMeterId, "ApplicationMeterId");
                partInstallation.ApplicationMeterLocation = LoadObjectFromXml(xmlPartInstallation, partInstallation.ApplicationMeterLocation, "ApplicationMeterLocation");
                partInstallation.BranchFeederWork = LoadObjectFromXml(xmlPartInstallation, partInstallation.BranchFeederWork, "BranchFeederWork");
                partInstallation.ConnectingAgreedWith = LoadObjectFromXml(xmlPartInstallation, partInstallation.ConnectingAgreedWith, "ConnectingAgreedWith");
                partInstallation.ConnectionApplicationSentDate = LoadObjectFromXml(xmlPartInstallation, partInstallation.ConnectionApplicationSentDate, "ConnectionApplicationSentDate");
                partInstallation.ConnectionApplicationSentSignature = LoadObjectFromXml(xmlPartInstallation, partInstallation.ConnectionApplicationSentSignature, "ConnectionApplicationSentSignature");
                partInstallation.ConnectionComments = LoadObjectFromXml(xmlPartInstallation, partInstallation.ConnectionComments, "ConnectionComments");
                partInstallation.ConnectionFinishedVersion = LoadObjectFromXml(xmlPartInstallation, partInstallation.ConnectionFinishedVersion, "ConnectionFinishedVersion");
                partInstallation.ConnectionFinishedVersionOld = LoadObjectFromXml(xmlPartInstallation, partInstallation.ConnectionFinishedVersionOld, "ConnectionFinishedVersionOld");
                partInstallation.ExpectedConnectingDate = LoadObjectFromXml(xmlPartInstallation, partInstallation.ExpectedConnectingDate, "ExpectedConnectingDate");
                partInstallation.ExpectedEnergyDemand = LoadObjectFromXml(xmlPartInstallation, partInstallation.ExpectedEnergyDemand, "ExpectedEnergyDemand");
                partInstallation.ExpectedPowerDemand = LoadObjectFromXml(xmlPartInstallation, partInstallation.ExpectedPowerDemand, "ExpectedPowerDemand");
                partInstallation.ExpectedWorkClosingDate = LoadObjectFromXml(xmlPartInstallation, partInstallation.ExpectedWorkClosingDate, "ExpectedWorkClosingDate");
                // The same overload rules apply to identifiers as to the other scalars. A blank
                // tag behaves like a missing one for numeric and date types, but a string property
                // receives the empty text.
                partInstallation.FebDokId = LoadObjectFromXml(xmlPartInstallation, partInstallation.FebDokId, "FebDokId");
                partInstallation.IsafId = LoadObjectFromXml(xmlPartInstallation, partInstallation.IsafId, "IsafId");
                partInstallation.LastModified = LoadObjectFromXml(xmlPartInstallation, partInstallation.LastModified, "LastModified");
                partInstallation.MeterCurrentTransformerFrom = LoadObjectFromXml(xmlPartInstallation, partInstallation.MeterCurrentTransformerFrom, "MeterCurrentTransformerFrom");
                partInstallation.MeterCurrentTransformerModified = LoadObjectFromXml(xmlPartInstallation, partInstallation.MeterCurrentTransformerModified, "MeterCurrentTransformerModified");
                partInstallation.MeterCurrentTransformerTo = LoadObjectFromXml(xmlPartInstallation, partInstallation.MeterCurrentTransformerTo, "MeterCurrentTransformerTo");
                partInstallation.MeterDemounted = LoadObjectFromXml(xmlPartInstallation, partInstallation.MeterDemounted, "MeterDemounted");
                partInstallation.MeterId = LoadObjectFromXml(xmlPartInstallation, partInstallation.MeterId, "MeterId");
                partInstallation.MeterIntegratedWithMeterId = LoadObjectFromXml(xmlPartInstallation, partInstallation.MeterIntegratedWithMeterId, "MeterIntegratedWithMeterId");
                partInstallation.MeterIntegratedWithOtherMeter = LoadObjectFromXml(xmlPartInstallation, partInstallation.MeterIntegratedWithOtherMeter, "MeterIntegratedWithOtherMeter");
                partInstallation.MeterLocation = LoadObjectFromXml(xmlPartInstallation, partInstallation.MeterLocation, "MeterLocation");
                partInstallation.MeterMounted = LoadObjectFromXml(xmlPartInstallation, partInstallation.MeterMounted, "MeterMounted");
                partInstallation.MeterNew = LoadObjectFromXml(xmlPartInstallation, partInstallation.MeterNew, "MeterNew");
                partInstallation.MeterReconstruction = LoadObjectFromXml(xmlPartInstallation, partInstallation.MeterReconstruction, "MeterReconstruction");
                partInstallation.MeterSealBroken = LoadObjectFromXml(xmlPartInstallation, partInstallation.MeterSealBroken, "MeterSealBroken");
                partInstallation.MeterTestConnected = LoadObjectFromXml(xmlPartInstallation, partInstallation.MeterTestConnected, "MeterTestConnected");
                partInstallation.Name = LoadObjectFromXml(xmlPartInstallation, partInstallation.Name, "Name");
                partInstallation.OlpdKindExisting = LoadObjectFromXml(xmlPartInstallation, partInstallation.OlpdKindExisting, "OlpdKindExisting");
                partInstallation.OlpdKindToBe = LoadObjectFromXml(xmlPartInstallation, partInstallation.OlpdKindToBe, "OlpdKindToBe");
                partInstallation.OlpdNoOfLiveConductorsExisting = LoadObjectFromXml(xmlPartInstallation, partInstallation.OlpdNoOfLiveConductorsExisting, "OlpdNoOfLiveConductorsExisting");
                partInstallation.OlpdNoOfLiveConductorsToBe = LoadObjectFromXml(xmlPartInstallation, partInstallation.OlpdNoOfLiveConductorsToBe, "OlpdNoOfLiveConductorsToBe");
                partInstallation.OlpdRatedCurrentExisting = LoadObjectFromXml(xmlPartInstallation, partInstallation.OlpdRatedCurrentExisting, "OlpdRatedCurrentExisting");
                partInstallation.OlpdRatedCurrentToBe = LoadObjectFromXml(xmlPartInstallation, partInstallation.OlpdRatedCurrentToBe, "OlpdRatedCurrentToBe");
                partInstallation.PartInstallationId = LoadObjectFromXml(xmlPartInstallation, partInstallation.PartInstallationId, "PartInstallationId");
                partInstallation.UtilityReplyComments = LoadObjectFromXml(xmlPartInstallation, partInstallation.UtilityReplyComments, "UtilityReplyComments");
                partInstallation.WantedConnectingDate = LoadObjectFromXml(xmlPartInstallation, partInstallation.WantedConnectingDate, "WantedConnectingDate");

                // The entity is added only after all fields are read, so if any LoadObjectFromXml
                // call rethrows a FormatException, the list being built is discarded with the
                // exception.
                partInstallationList.Add(partInstallation);
            }

            return partInstallationList;
        }

        /// <summary>
        /// Loads every DeclarationOfConformanceInstance child of the tagName element into new
        /// DeclarationOfConformance objects. It returns null when the element is absent and an
        /// empty list when the element exists but has no instances. Organizations found here are
        /// always registered in FebPlant, because the register-file flag keeps its default of
        /// false.
        /// </summary>
        private static List<IDeclarationOfConformance> LoadDeclarationOfConformancesInPlantFromXml(XElement parentNode, string tagName)
        {
            var mainNode = parentNode.Element(tagName);
            if (mainNode == null)
            {
                return null;
            }
            var declarationList = new List<IDeclarationOfConformance>();
            foreach (var xmlDoC in mainNode.Elements("DeclarationOfConformanceInstance"))
            {
                // The object is created here and filled in place by
                // LoadDeclarationOfConformanceFromXml, which returns nothing and writes into the
                // instance it is given.
                IDeclarationOfConformance doc = new DeclarationOfConformance();
                LoadDeclarationOfConformanceFromXml(xmlDoC, doc);
                declarationList.Add(doc);
            }
            return declarationList;
        }

        /// <summary>
        /// Fills an existing declaration from xmlDoC in place. It first loads the four parties,
        /// each replaced by an empty OrganizationAndPerson when the loader returns null, and then
        /// the scalar fields, each of which keeps its current value when its tag is absent. A
        /// caller can therefore pre-populate DoC and let the XML override only the tags it
        /// contains.
        /// </summary>
        public static void LoadDeclarationOfConformanceFromXml(XElement xmlDoC, IDeclarationOfConformance DoC, bool febdokRegisterFile = false)
        {
            // The null-coalescing fallback guarantees a non-null Licensee, so reading Organization
            // and Person on the next lines does not depend on the XML having a Licensee element.
            DoC.Licensee = LoadOrganizationPersonFromXml(xmlDoC, "Licensee", febdokRegisterFile) ?? new OrganizationAndPerson();
            DoC.InstallerAddress = DoC.Licensee.Organization;
            DoC.InstallerContactPerson = DoC.Licensee.Person;

            DoC.Client = LoadOrganizationPersonFromXml(xmlDoC, "Client", febdokRegisterFile) ?? new OrganizationAndPerson();
            DoC.ClientAddress = DoC.Client.Organization;
            DoC.ClientContactPerson = DoC.Client.Person;

            // Installation and Utility contribute only their Organization here. Any Person they
            // carry is kept on the combined object but not copied to a separate property.
            DoC.Installation = LoadOrganizationPersonFromXml(xmlDoC, "Installation", febdokRegisterFile) ?? new OrganizationAndPerson();
            DoC.InstallationAddress = DoC.Installation.Organization;

            DoC.Utility = LoadOrganizationPersonFromXml(xmlDoC, "Utility", febdokRegisterFile) ?? new OrganizationAndPerson();
            DoC.InspectorateAddress = DoC.Utility.Organization;

            if (!febdokRegisterFile)
            {
                FebPlant.AddOrganizationAndPersonInPlant(DoC.Licensee);
                FebPlant.AddOrganizationAndPersonInPlant(DoC.Client);
                FebPlant.AddOrganizationAndPersonInPlant(DoC.Installation);
                FebPlant.AddOrganizationAndPersonInPlant(DoC.Utility);
            }

            DoC.DocAnnex = LoadObjectFromXml(xmlDoC, DoC.DocAnnex, "DocAnnex");
            DoC.DocAnnexComments = LoadObjectFromXml(xmlDoC, DoC.DocAnnexComments, "DocAnnexComments");
            DoC.DocDescription = LoadObjectFromXml(xmlDoC, DoC.DocDescription, "DocDescription");
            DoC.DocExtension = LoadObjectFromXml(xmlDoC, DoC.DocExtension, "DocExtension");
            DoC.DocLicense = LoadObjectFromXml(xmlDoC, DoC.DocLicense, "DocLicense");
            DoC.DocLicenseMember = LoadObjectFromXml(xmlDoC, DoC.DocLicenseMember, "DocLicenseMember");
            DoC.DocModifications = LoadObjectFromXml(xmlDoC, DoC.DocModifications, "DocModifications");
            DoC.DocNek400 = LoadObjectFromXml(xmlDoC, DoC.DocNek400, "DocNek400");
            DoC.DocNek400Edition = LoadObjectFromXml(xmlDoC, DoC.DocNek400Edition, "DocNek400Edition");
            DoC.DocNewInstallation = LoadObjectFromXml(xmlDoC, DoC.DocNewInstallation, "DocNewInstallation");
            DoC.DocOtherStandardComments = LoadObjectFromXml(xmlDoC, DoC.DocOtherStandardComments, "DocOtherStandardComments");
            DoC.DocOtherStandards = LoadObjectFromXml(xmlDoC, DoC.DocOtherStandards, "DocOtherStandards");
            DoC.DocSentClientDate = LoadObjectFromXml(xmlDoC, DoC.DocSentClientDate, "DocSentClientDate");
            DoC.DocTechnicalSpecification = LoadObjectFromXml(xmlDoC, DoC.DocTechnicalSpecification, "DocTechnicalSpecification");
            // FebdokGuid and Guid are read from separate tags and kept independent, so one may be
            // present without the other.
            DoC.FebdokGuid = LoadObjectFromXml(xmlDoC, DoC.FebdokGuid, "FebdokGuid");
            DoC.ForeignLicense = LoadObjectFromXml(xmlDoC, DoC.ForeignLicense, "ForeignLicense");
            DoC.Guid = LoadObjectFromXml(xmlDoC, DoC.Guid, "Guid");
            DoC.InstallationName = LoadObjectFromXml(xmlDoC, DoC.InstallationName, "InstallationName");
            DoC.IwafComments = LoadObjectFromXml(xmlDoC, DoC.IwafComments, "IwafComments");
            DoC.IwafCurrentDemand = LoadObjectFromXml(xmlDoC, DoC.IwafCurrentDemand, "IwafCurrentDemand");
            DoC.IwafExpectedEndDate = LoadObjectFromXml(xmlDoC, DoC.IwafExpectedEndDate, "IwafExpectedEndDate");
            DoC.IwafExpectedStartDate = LoadObjectFromXml(xmlDoC, DoC.IwafExpectedStartDate, "IwafExpectedStartDate");
            DoC.IwafExtension = LoadObjectFromXml(xmlDoC, DoC.IwafExtension, "IwafExtension");
            DoC.IwafModifications = LoadObjectFromXml(xmlDoC, DoC.IwafModifications, "IwafModifications");
            DoC.IwafNewInstallation = LoadObjectFromXml(xmlDoC, DoC.IwafNewInstallation, "IwafNewInstallation");
            DoC.IwafPowerDemand = LoadObjectFromXml(xmlDoC, DoC.IwafPowerDemand, "IwafPowerDemand");
            DoC.IwafReferenceNumber = LoadObjectFromXml(xmlDoC, DoC.IwafReferenceNumber, "IwafReferenceNumber");
            DoC.IwafSentClientDate = LoadObjectFromXml(xmlDoC, DoC.IwafSentClientDate, "IwafSentClientDate");
            DoC.IwafSentInspectorateDate = LoadObjectFromXml(xmlDoC, DoC.IwafSentInspectorateDate, "IwafSentInspectorateDate");
            DoC.IwafUtilization = LoadObjectFromXml(xmlDoC, DoC.IwafUtilization, "IwafUtilization");
            DoC.LastModified = LoadObjectFromXml(xmlDoC, DoC.LastModified, "LastModified");
            DoC.OrderNumber = LoadObjectFromXml(xmlDoC, DoC.OrderNumber, "OrderNumber");
            // RecordDeleted is read like any other field; nothing in this method skips or changes
            // the declaration based on its value.
            DoC.RecordDeleted = LoadObjectFromXml(xmlDoC, DoC.RecordDeleted, "RecordDeleted");
            DoC.SharedContract = LoadObjectFromXml(xmlDoC, DoC.SharedContract, "SharedContract");
            DoC.SharedContractComments = LoadObjectFromXml(xmlDoC, DoC.SharedContractComments, "SharedContractComments");
            DoC.SpecialConditions = LoadObjectFromXml(xmlDoC, DoC.SpecialConditions, "SpecialConditions");
            DoC.SpecialConditionsComments = LoadObjectFromXml(xmlDoC, DoC.SpecialConditionsComments, "SpecialConditionsComments");
        }

        #endregion

        #region Defs - Plant

        /// <summary>
        /// Reads the plant's metadata from the tagName element and returns null when that element
        /// is absent. Besides filling the new FebDokPlantMetadata, it registers parties with
        /// FebPlant, resolves the plant address through FebPlant, and sets the class-level
        /// FebDokVersionSaved. Calling it therefore changes shared state, not just the returned
        /// object.
        /// </summary>
        private static FebDokPlantMetadata LoadPlantMetaDataFromXml(XElement parentNode, string tagName)
        {
            var mainNode = parentNode.Element(tagName);
            if (mainNode == null)
            {
                return null;
            }

            FebDokPlantMetadata febPlantMeta = new FebDokPlantMetadata();

            // These three calls use the default register-file flag, and their results are
            // registered with FebPlant further down.
            febPlantMeta.CreatedBy = LoadOrganizationPersonFromXml(mainNode, "CreatedBy");
            febPlantMeta.PlantClient = LoadOrganizationPersonFromXml(mainNode, "PlantClient");
            febPlantMeta.PlantLicensee = LoadOrganizationPersonFromXml(mainNode, "PlantLicensee");
            febPlantMeta.PlantLicenseeAssociationMember = LoadObjectFromXml(mainNode,
                febPlantMeta.PlantLicenseeAssociationMember, "PlantLicenseeAssociationMember");

            // A plant file without a PlantLicensee takes the licensee of the running instance and
            // its association membership from FebLicenseInfo. Later steps can then dereference
            // PlantLicensee.Organization without another null check.
            if (febPlantMeta.PlantLicensee == null)
            {
                febPlantMeta.PlantLicensee = FebDokInstance.Licensee;
                febPlantMeta.PlantLicenseeAssociationMember = FebLicenseInfo.Member;
            }

            // A missing logo is filled in only when the plant's license number equals the current
            // license number. For example, a plant saved under the same license gets the instance
            // logo and logo type, while any other license gets empty strings for both. This
            // comparison uses the license number as loaded so far, before the PlantLicenseNumber
            // tag is read further down.
            if (string.IsNullOrWhiteSpace(febPlantMeta.PlantLicensee.Organization.CompanyLogo))
            {
                if (febPlantMeta.PlantLicensee.Organization.LicenseNumber == FebLicenseInfo.LicenseNumber)
                {
                    febPlantMeta.PlantLicensee.Organization.CompanyLogo = FebDokInstance.Licensee.Organization.CompanyLogo;
                    febPlantMeta.PlantLicensee.Organization.CompanyLogoType = FebDokInstance.Licensee.Organization.CompanyLogoType;
                }
                else
                {
                    febPlantMeta.PlantLicensee.Organization.CompanyLogo = "";
                    febPlantMeta.PlantLicensee.Organization.CompanyLogoType = "";
                }
            }

            // All three parties are registered regardless of origin, including a licensee taken
            // from the running instance above.
            FebPlant.AddOrganizationAndPersonInPlant(febPlantMeta.CreatedBy);
            FebPlant.AddOrganizationAndPersonInPlant(febPlantMeta.PlantClient);
            FebPlant.AddOrganizationAndPersonInPlant(febPlantMeta.PlantLicensee);

            // The plant address is stored in the XML as a single text value rather than a nested
            // organization. That text is resolved through FebPlant after the registrations above,
            // and the result is then itself registered.
            string febVal = null;
            febVal = LoadObjectFromXml(mainNode, febVal, "PlantAddress");
            febPlantMeta.PlantAddress = FebPlant.GetOrganizationInPlant(febVal);
            FebPlant.AddOrganizationInPlant(febPlantMeta.PlantAddress);
            febPlantMeta.PlantAddressCadastralInformationFound = LoadObjectFromXml(mainNode,
                febPlantMeta.PlantAddressCadastralInformationFound, "PlantAddressCadastralInformationFound");
            febVal = null;
            febPlantMeta.Guid = LoadObjectFromXml(mainNode, febPlantMeta.Guid, "Guid");
            febPlantMeta.InstallationNumber = LoadObjectFromXml(mainNode, febPlantMeta.InstallationNumber,
                "InstallationNumber");

            febPlantMeta.FebDokVersion = LoadObjectFromXml(mainNode, febPlantMeta.FebDokVersion, "FebDokVersion");
            febPlantMeta.FebDokVersionDate = LoadObjectFromXml(mainNode, febPlantMeta.FebDokVersionDate,
                "FebDokVersionDate");
            if (febPlantMeta.FebDokVersion == null)
            {
                febPlantMeta.FebDokVersion = FebDokVersionInfo.FebDokVersion;
                febPlantMeta.FebDokVersionLimit = FebDokVersionInfo.FebDokVersion;
            }
            // A missing version date falls back to the running version's date independently of
            // whether the version text itself was present.
            if (!febPlantMeta.FebDokVersionDate.HasValue)
            {
                febPlantMeta.FebDokVersionDate = FebDokVersionInfo.FebDokVersionDate;
            }
            // The limit is read after the defaults above so that an explicit tag always wins.
            // Without the tag, it stays at the current version when the version was missing, or at
            // the object's own initial value otherwise.
            febPlantMeta.FebDokVersionLimit = LoadObjectFromXml(mainNode, febPlantMeta.FebDokVersionLimit, "FebDokVersionLimit");

            febPlantMeta.CreatedDateTime = LoadObjectFromXml(mainNode, febPlantMeta.CreatedDateTime, "CreatedDateTime");
            febPlantMeta.DocSentDateTime = LoadObjectFromXml(mainNode, febPlantMeta.DocSentDateTime, "DocSentDateTime");
            // The list's current string form serves as the fallback text, and whichever text
            // results is handed to a new UsersList. A missing tag therefore rebuilds the list from
            // its own string form.
            febPlantMeta.EditingUsersSignatures = new UsersList(LoadObjectFromXml(mainNode, febPlantMeta.EditingUsersSignatures.ToString(), "EditingUsersSignatures"));
            febPlantMeta.IsafSentDateTime = LoadObjectFromXml(mainNode, febPlantMeta.IsafSentDateTime, "IsafSentDateTime");
            febPlantMeta.LastModifiedBy = LoadOrganizationPersonFromXml(mainNode, "LastModifiedBy");
            febPlantMeta.LastModifiedDateTime = LoadObjectFromXml(mainNode, febPlantMeta.LastModifiedDateTime, "LastModifiedDateTime");
            febPlantMeta.MainUserSignature = LoadObjectFromXml(mainNode, febPlantMeta.MainUserSignature, "MainUserSignature");
            febPlantMeta.Name = LoadObjectFromXml(mainNode, febPlantMeta.Name, "Name");
            febPlantMeta.NameEdition = LoadObjectFromXml(mainNode, febPlantMeta.NameEdition, "NameEdition");
            febPlantMeta.OrderNumber = LoadObjectFromXml(mainNode, febPlantMeta.OrderNumber, "OrderNumber");
            febPlantMeta.PlantComments = LoadObjectFromXml(mainNode, febPlantMeta.PlantComments, "PlantComments");
            febPlantMeta.PlantHistory = LoadObjectFromXml(mainNode, febPlantMeta.PlantHistory, "PlantHistory");
            febPlantMeta.PlantLicenseeFeatureOptions = LoadObjectFromXml(mainNode, febPlantMeta.PlantLicenseeFeatureOptions, "PlantLicenseeFeatureOptions");
            // These explicit tags override the logo, logo type and license number settled above.
            // For example, a PlantLicenseeLogo tag in the file replaces a logo copied from the
            // running instance.
            febPlantMeta.PlantLicensee.Organization.CompanyLogo = LoadObjectFromXml(mainNode, febPlantMeta.PlantLicensee.Organization.CompanyLogo, "PlantLicenseeLogo");
            febPlantMeta.PlantLicensee.Organization.CompanyLogoType = LoadObjectFromXml(mainNode, febPlantMeta.PlantLicensee.Organization.CompanyLogoType, "PlantLicenseeLogoType");
            febPlantMeta.PlantLicensee.Organization.LicenseNumber = LoadObjectFromXml(mainNode, febPlantMeta.PlantLicensee.Organization.LicenseNumber, "PlantLicenseNumber");
            febPlantMeta.PlantPicture = LoadObjectFromXml(mainNode, febPlantMeta.PlantPicture, "PlantPicture");
            febPlantMeta.PlantPictureType = LoadObjectFromXml(mainNode, febPlantMeta.PlantPictureType, "PlantPictureType");
            febPlantMeta.ProjectName = LoadObjectFromXml(mainNode, febPlantMeta.ProjectName, "ProjectName");
            febPlantMeta.ReadingUsersSignatures = new UsersList(LoadObjectFromXml(mainNode, febPlantMeta.ReadingUsersSignatures.ToString(), "ReadingUsersSignatures"));

            // Setting true before the load makes true the default for files without an
            // IsNetworkDefined tag. A present tag must be a valid XML boolean, or FormatException
            // is rethrown.
            febPlantMeta.IsNetworkDefined = true;
            febPlantMeta.IsNetworkDefined = LoadObjectFromXml(mainNode, febPlantMeta.IsNetworkDefined, "IsNetworkDefined");

            // The resolved version limit is published in the class-level FebDokVersionSaved as a
            // side effect. This happens only on the path where the metadata element exists.
            FebDokVersionSaved = febPlantMeta.FebDokVersionLimit;
            return febPlantMeta;
        }

        #endregion

        #region Defs - General

        /// <summary>
        /// Fills the fields common to every FebObject from xmlNode and then links the object to the
        /// class-level FebPlant. Scalars keep their current values when tags are missing, while
        /// CreatedBy and LastModifiedBy are always replaced by whatever
        /// LoadOrganizationPersonFromXml returns.
        /// </summary>
        private static void LoadFebObjectFromXml(XElement xmlNode, FebObject febObj)
        {
            febObj.Guid = LoadObjectFromXml(xmlNode, febObj.Guid, "Guid");
            // Casting to Enum routes the call to an Enum overload of LoadObjectFromXml, and the
            // result is cast back to DesignBasisEnum.
            febObj.DesignBasis = (DesignBasisEnum)LoadObjectFromXml(xmlNode, (Enum)febObj.DesignBasis, "DesignBasis");
            febObj.ReferenceDesignation = LoadObjectFromXml(xmlNode, febObj.ReferenceDesignation, "ReferenceDesignation");
            febObj.Description = LoadObjectFromXml(xmlNode, febObj.Description, "Description");
            febObj.CreatedBy = LoadOrganizationPersonFromXml(xmlNode, "CreatedBy");
            febObj.LastModifiedBy = LoadOrganizationPersonFromXml(xmlNode, "LastModifiedBy");
            febObj.CreatedDateTime = LoadObjectFromXml(xmlNode, febObj.CreatedDateTime, "CreatedDateTime");
            febObj.LastModifiedDateTime = LoadObjectFromXml(xmlNode, febObj.LastModifiedDateTime, "LastModifiedDateTime");
            // The link is set last so that it always points at the plant currently held in the
            // class-level FebPlant field.
            febObj.FebPlant = FebPlant;
        }

        /// <summary>
        /// Returns the element's text, or febVar when the element is missing. A present but empty
        /// element returns an empty string rather than the fallback, unlike the numeric and date
        /// overloads.
        /// </summary>
        public static string LoadObjectFromXml(XElement parentNode, string febVar, string tagname)
        {
            var tag = parentNode.Element(tagname);
            if (tag != null)
            {
                return tag.Value;
            }
            return febVar;
        }

        /// <summary>
        /// Parses the element's text as an XML byte without sign handling. A missing element yields
        /// null text, which the converter rejects with one of the caught null exceptions, and
        /// out-of-range text such as 300 overflows; both cases return febvar. Text that is not a
        /// number rethrows FormatException.
        /// </summary>
        public static byte LoadObjectFromXml(XElement parentNode, byte febvar, string tagname)
        {
            try
            {
                return XmlConvert.ToByte((string)parentNode.Element(tagname));
            }
            catch (NullReferenceException)
            {
                return febvar;
            }
            catch (ArgumentNullException)
            {
                return febvar;
            }
            catch (FormatException)
            {
                throw;
            }
            catch (OverflowException)
            {
                return febvar;
            }
        }

        /// <summary>
        /// Splits a leading sign off the element's text for the numeric loaders. Missing or empty
        /// text gives a null string with plusMinus 1. Otherwise the text is trimmed, and a leading
        /// hyphen or Unicode minus sign is removed, giving plusMinus -1. For example, " -12 " gives
        /// text "12" and plusMinus -1. Whitespace-only text survives the empty check and is trimmed
        /// to an empty string for the converter.
        /// </summary>
        public static void LoadStringAndMinus(XElement parentNode, string tagname, out string strText, out int plusMinus)
        {
            strText = (string)parentNode.Element(tagname);
            if (string.IsNullOrEmpty(strText))
            {
                strText = null;
                plusMinus = 1;
                return;
            }
            strText = strText.Trim();
            // Both the ASCII hyphen and the Unicode minus sign count as negative, so text typed
            // with either sign produces the same number.
            if (strText.StartsWith("−") || strText.StartsWith("-"))
            {
                plusMinus = -1;
                strText = strText.Remove(0, 1);
            }
            else {
                plusMinus = 1;
            }
            // The text NaN is replaced by an exponent literal beyond the range of float and
            // double. The converters therefore never receive the word NaN and treat it as an
            // out-of-range number instead.
            if (strText == "NaN")
            {
                strText = "1.0e+400";
            }
        }

        /// <summary>
        /// Parses a signed 32-bit integer by converting the unsigned digits and applying the sign
        /// from LoadStringAndMinus. Because the sign is removed first, the digits must fit the
        /// positive range. For example, "-2147483648" parses "2147483648", which overflows, so
        /// febvar is returned. A missing element gives null text, and the converter's null
        /// exception also returns febvar.
        /// </summary>
        public static int LoadObjectFromXml(XElement parentNode, int febvar, string tagname)
        {
            try
            {
                int plusMinus;
                string strText;
                LoadStringAndMinus(parentNode, tagname, out strText, out plusMinus);
                return XmlConvert.ToInt32(strText) * plusMinus;
            }
            catch (NullReferenceException)
            {
                return febvar;
            }
            catch (ArgumentNullException)
            {
                return febvar;
            }
            catch (FormatException)
            {
                // Text that is present but not an integer propagates to the caller instead of
                // falling back. This aborts the whole entity load in progress.
                throw;
            }
            catch (OverflowException)
            {
                return febvar;
            }
        }

        /// <summary>
        /// Parses through a 32-bit integer and then narrows with Convert.ToInt16, which raises
        /// OverflowException outside the short range. For example, "40000" or "-40000" returns
        /// febvar rather than a wrapped value.
        /// </summary>
        public static short LoadObjectFromXml(XElement parentNode, short febvar, string tagname)
        {
            try
            {
                int plusMinus;
                string strText;
                LoadStringAndMinus(parentNode, tagname, out strText, out plusMinus);
                return Convert.ToInt16(XmlConvert.ToInt32(strText) * plusMinus);
            }
            catch (NullReferenceException)
            {
                return febvar;
            }
            catch (ArgumentNullException)
            {
                return febvar;
            }
            catch (FormatException)
            {
                throw;
            }
            catch (OverflowException)
            {
                return febvar;
            }
        }

        /// <summary>
        /// Same sign handling as the int overload, but parsed as 64-bit. The int plusMinus widens
        /// to long before the multiplication.
        /// </summary>
        public static long LoadObjectFromXml(XElement parentNode, long febvar, string tagname)
        {
            try
            {
                int plusMinus;
                string strText;
                LoadStringAndMinus(parentNode, tagname, out strText, out plusMinus);
                return XmlConvert.ToInt64(strText) * plusMinus;
            }
            catch (NullReferenceException)
            {
                return febvar;
            }
            catch (ArgumentNullException)
            {
                return febvar;
            }
            catch (FormatException)
            {
                throw;
            }
            catch (OverflowException)
            {
                return febvar;
            }
        }

        /// <summary>
        /// Parses the text directly as an unsigned 32-bit value with no sign handling. Out-of-range
        /// text such as a negative number overflows and returns febvar, while non-numeric text
        /// rethrows FormatException.
        /// </summary>
        public static uint LoadObjectFromXml(XElement parentNode, uint febvar, string tagname)
        {
            try
            {
                return XmlConvert.ToUInt32((string)parentNode.Element(tagname));
            }
            catch (NullReferenceException)
            {
                return febvar;
            }
            catch (ArgumentNullException)
            {
                return febvar;
            }
            catch (FormatException)
            {
                throw;
            }
            catch (OverflowException)
            {
                return febvar;
            }
        }

        /// <summary>
        /// Parses a float with sign handling and one retry. If the first parse fails on format,
        /// commas become dots and the text is parsed again. For example, "3,5" fails first and then
        /// gives 3.5, and "-3,5" gives -3.5 because the sign was already split off. A second format
        /// failure is rethrown.
        /// </summary>
        public static float LoadObjectFromXml(XElement parentNode, float febvar, string tagname)
        {
            string strText = null;
            int plusMinus = 1;
            try
            {
                LoadStringAndMinus(parentNode, tagname, out strText, out plusMinus);
                return XmlConvert.ToSingle(strText) * plusMinus;
            }
            catch (NullReferenceException)
            {
                return febvar;
            }
            catch (ArgumentNullException)
            {
                return febvar;
            }
            catch (FormatException)
            {
                // strText here is the sign-stripped text written by LoadStringAndMinus before the
                // first parse failed. It is not null on this path, because null text fails in the
                // converter with a null exception rather than FormatException.
                strText = strText.Replace(',', '.');
                try
                {
                    return XmlConvert.ToSingle(strText) * plusMinus;
                }
                catch (FormatException)
                {
                    throw;
                }
                catch (OverflowException)
                {
                    return febvar;
                }
            }
            catch (OverflowException)
            {
                return febvar;
            }
        }

        /// <summary>
        /// Like the float overload, but missing, empty or whitespace-only text returns null instead
        /// of febvar. Overflow still returns febvar, so a nullable field can keep a previous value
        /// only in that case.
        /// </summary>
        public static float? LoadObjectFromXml(XElement parentNode, float? febvar, string tagname)
        {
            string strText = null;
            int plusMinus = 1;
            try
            {
                LoadStringAndMinus(parentNode, tagname, out strText, out plusMinus);
                // This check runs after LoadStringAndMinus has trimmed the text, so
                // whitespace-only tags also end here as null instead of reaching the converter.
                if (string.IsNullOrWhiteSpace(strText))
                {
                    return null;
                }
                return XmlConvert.ToSingle(strText) * plusMinus;
            }
            catch (NullReferenceException)
            {
                return null;
            }
            catch (ArgumentNullException)
            {
                return null;
            }
            catch (FormatException)
            {
                strText = strText.Replace(',', '.');
                try
                {
                    return XmlConvert.ToSingle(strText) * plusMinus;
                }
                catch (FormatException)
                {
                    throw;
                }
                catch (OverflowException)
                {
                    return febvar;
                }
            }
            catch (OverflowException)
            {
                return febvar;
            }
        }

        /// <summary>
        /// Double counterpart of the float overload, with the same sign handling, NaN replacement
        /// and comma-to-dot retry. For example, "1,25" is read as 1.25, and a missing tag returns
        /// febvar.
        /// </summary>
        public static double LoadObjectFromXml(XElement parentNode, double febvar, string tagname)
        {
            string strText = null;
            int plusMinus = 1;
            try
            {
                LoadStringAndMinus(parentNode, tagname, out strText, out plusMinus);
                return XmlConvert.ToDouble(strText) * plusMinus;
            }
            catch (NullReferenceException)
            {
                return febvar;
            }
            catch (ArgumentNullException)
            {
                return febvar;
            }
            catch (FormatException)
            {
                strText = strText.Replace(',', '.');
                try
                {
                    return XmlConvert.ToDouble(strText) * plusMinus;
                }
                catch (FormatException)
                {
                    throw;
                }
                catch (OverflowException)
                {
                    return febvar;
                }
            }
            catch (OverflowException)
            {
                return febvar;
            }
        }

        /// <summary>
        /// Parses XML boolean text, which covers true, false, 1 and 0 as the XmlConvert rules
        /// allow. A missing element returns febvar, and any other text rethrows FormatException.
        /// </summary>
        public static bool LoadObjectFromXml(XElement parentNode, bool febvar, string tagname)
        {
            try
            {
                return XmlConvert.ToBoolean((string)parentNode.Element(tagname));
            }
            catch (NullReferenceException)
            {
                return febvar;
            }
            catch (ArgumentNullException)
            {
                return febvar;
            }
            catch (FormatException)
            {
                throw;
            }
            catch (OverflowException)
            {
                return febvar;
            }
        }

        /// <summary>
        /// The nullable boolean overload takes no fallback parameter, so it is chosen by its
        /// two-argument signature rather than by the type of a current value. Missing or blank text
        /// returns null, valid text returns the parsed value, and invalid text rethrows
        /// FormatException.
        /// </summary>
        public static bool? LoadObjectFromXml(XElement parentNode, string tagname)
        {
            string strText = null;
            try
            {
                strText = (string)parentNode.Element(tagname);
                if (string.IsNullOrWhiteSpace(strText))
                {
                    return null;
                }
                return XmlConvert.ToBoolean(strText);
            }
            catch (NullReferenceException)
            {
                return null;
            }
            catch (ArgumentNullException)
            {
                return null;
            }
            catch (FormatException)
            {
                throw;
            }
            catch (OverflowException)
            {
                return null;
            }
        }

        /// <summary>
        /// Missing or blank text returns febvar. Other text goes through DateTime.TryParse, which
        /// uses the current culture, so the accepted formats depend on the machine's settings. Text
        /// it cannot parse raises a new FormatException, matching the numeric overloads.
        /// </summary>
        public static DateTime LoadObjectFromXml(XElement parentNode, DateTime febvar, string tagname)
        {
            string val = (string)parentNode.Element(tagname);
            if (string.IsNullOrWhiteSpace(val))
            {
                return febvar;
            }
            DateTime returnVal;
            if (DateTime.TryParse(val, out returnVal))
            {
                return returnVal;
            }
            throw new FormatException();
        }

        /// <summary>
        /// The febvar argument here only selects this overload and is never returned. Blank or
        /// missing text gives null, parsed text gives the date, and unparsable text raises
        /// FormatException.
        /// </summary>
        public static DateTime? LoadObjectFromXml(XElement parentNode, DateTime? febvar, string tagname)
        {
            string val = (string)parentNode.Element(tagname);
            if (string.IsNullOrWhiteSpace(val))
            {
                return null;
            }
            DateTime returnVal;
            if (DateTime.TryParse(val, out returnVal))
            {
                return returnVal;
            }
            throw new FormatException();
        }

        #endregion
    }
}
