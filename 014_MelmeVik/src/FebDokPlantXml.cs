/*
 * Serializes an electrical plant model into a detached "Plant" XML element, one child element per
 * section. SaveToXml keeps the plant and a chosen format version in two static fields. It then
 * refreshes some derived plant data and calls the section writers in a fixed order, which sets the
 * order of children in the output. Each private writer builds its own element, fills it through
 * SaveObjectToXml or more specific writers, and then adds it to the parent it was given. When a
 * section's input is null, no element is written for it. The recorded format version decides
 * whether the transformer, generator and UPS lists are written.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using FebUtil.Entities;
using FebUtil.Operations;
using Version = System.Version;

namespace MelmeVik
{
    public static partial class FebDokPlantXml
    {
        /// <summary>
        /// Plant being saved. SaveToXml assigns it at the start of every call, so a later save
        /// replaces the value from an earlier one.
        /// </summary>
        private static FebDokPlant FebPlant;
        /// <summary>
        /// Format version chosen for the current save. SaveToXml sets it before writing anything,
        /// and it is compared at the start of the transformer, generator and UPS block.
        /// </summary>
        private static Version FebDokVersionSaved;

        /// <summary>
        /// Builds and returns the whole plant element. It mutates the plant first: it refreshes
        /// addresses and rewrites PlantLicenseeFeatureOptions. The returned element has no parent,
        /// so the caller must attach or save it.
        /// </summary>
        public static XElement SaveToXml(FebDokPlant plant, Version saveVersion = null)
        {
            FebPlant = plant;

            // A null saveVersion means the version is picked from the plant's content. A non-null
            // value is used exactly as given.
            if (saveVersion == null)
            {
                // A plant whose overview lists report a protective device with self protection is
                // recorded with the fixed version 6.0.217. All other plants get
                // FebDokVersionInfo.FebDokCompatibleVersion.
                if (FebPlant.OverviewLists.IsProtectiveDeviceWithSelfProtection())
                {
                    // System.Version compares major, minor and build components in turn. So
                    // 6.0.217 compares greater than 6.0.126, and this branch always writes the
                    // transformer, generator and UPS lists.
                    FebDokVersionSaved = new Version("6.0.217");
                }
                else
                {
                    FebDokVersionSaved = FebDokVersionInfo.FebDokCompatibleVersion;
                }
            }
            else
            {
                // A caller can target a specific version here. For example, new Version("6.0.100")
                // is below 6.0.126, so the transformer, generator and UPS lists are left out of
                // the output.
                FebDokVersionSaved = saveVersion;
            }

            // Root element that every section writer below adds its child element to.
            XElement saveNode = new XElement("Plant");

            // Runs before any section is written, so whatever it changes in the plant is reflected
            // in the organizations, persons and later sections.
            FebPlant.EnsureDoCAdressesIsInPlant();
            // The three organization and person sections come first, in this order, ahead of the
            // metadata.
            SaveOrganizationsInPlantToXml(saveNode, FebPlant.OrganizationsInPlant, "OrganizationsInPlant");
            SaveContactPersonsInPlantToXml(saveNode, FebPlant.ContactPersonsInPlant, "ContactPersonsInPlant");
            SaveOrganizationAndPersonsInPlantToXml(saveNode, FebPlant.OrganizationAndPersonsInPlant, "OrganizationAndPersonsInPlant");

            // The option value is rebuilt from zero on every save rather than added to. A flag
            // from an earlier save therefore disappears once its condition no longer holds.
            FebPlant.PlantMetadata.PlantLicenseeFeatureOptions = 0;
            // The first flag depends only on the earthing arrangement of the start distribution
            // board.
            if (EarthingArrangement.IsImpNet(FebPlant.StartDistributionBoard.EarthingArrangement))
            {
                // BitSet is applied to the current value, so it adds to whatever is already set.
                // Starting from 0, only the flag passed as 1 is present after this line.
                FebPlant.PlantMetadata.PlantLicenseeFeatureOptions = BitOperator.BitSet(FebPlant.PlantMetadata.PlantLicenseeFeatureOptions, 1);
            }

            // Set PlantLicenseeFeatureOptions if plant has a generatorsupplyNetwork or any dependant generator installations
            if (FebPlant.NetworkDefinition is GeneratorSupplyNetwork || FebPlant.StartDistributionBoard.IsGeneratorInNet(true))
            {
                // Applied on top of the result of the earthing check. When both conditions hold,
                // the value carries both the flag passed as 1 and the flag passed as 2.
                FebPlant.PlantMetadata.PlantLicenseeFeatureOptions = BitOperator.BitSet(FebPlant.PlantMetadata.PlantLicenseeFeatureOptions, 2);
            }

            // Must stay after the option flags are computed, because the metadata object written
            // here holds PlantLicenseeFeatureOptions.
            SavePlantMetaDataToXml(saveNode, FebPlant.PlantMetadata, "PlantMetaData");
            SaveChkRptGuidAndVersionToXml(saveNode, FebPlant.CheckReportGuidAndVersionsInPlant, "CheckReportGuidAndVersionsInPlant");
            SaveCheckReportInstancesToXml(saveNode, FebPlant.CheckReportsInPlant, "CheckReportsInPlant");
            SaveDeclarationOfConformancesInPlantToXml(saveNode, FebPlant.DeclarationOfConformancesInPlant, "DeclarationOfConformancesInPlant");
            SaveIsafForPlantToXml(saveNode, FebPlant.IsafForPlant, "IsafForPlant");
            SaveBtsInPlantToXml(saveNode, FebPlant.OverviewLists.ListOfBTSs, "BtsInPlant");
            SaveCablesInPlantToXml(saveNode, FebPlant.OverviewLists.ListOfCables, "CableInPlant");
            SaveProtectiveDevicesInPlantToXml(saveNode, FebPlant.OverviewLists.ListOfProtectiveDevices, "ProtectiveDevicesInPlant");
            SaveProtectiveDeviceTablesInPlantToXml(saveNode, FebPlant.OverviewLists.ListOfProtectiveDeviceTables, "ProtectiveDeviceTablesInPlant");

            // Version gate for the three equipment lists. With FebDokVersionSaved at 6.0.125 the
            // block is skipped. At 6.0.126 or higher, all three lists are written.
            if (FebDokVersionSaved >= new Version("6.0.126"))
            {
                SaveTransformersInPlantToXml(saveNode, FebPlant.OverviewLists.ListOfTransformers, "TransformersInPlant");
                SaveGeneratorsInPlantToXml(saveNode, FebPlant.OverviewLists.ListOfGenerators, "GeneratorsInPlant");
                SaveUpssInPlantToXml(saveNode, FebPlant.OverviewLists.ListOfUPSs, "UpsInPlant");
            }

            // Design criteria, network definition and both distribution boards are written last.
            // The network element sits between the design criteria and the start board.
            SavePlantDesignCriteriaDataToXml(saveNode, FebPlant.PlantDesignCriteriaData, "PlantDesignCriteriaData");
            SaveNetworkDefinitionToXml(saveNode, FebPlant.NetworkDefinition);
            // The same writer handles both boards. The last argument is false for the start board
            // and true for the high-voltage board, and the tag name sets each board's element
            // name.
            SaveDistributionBoardToXml(saveNode, FebPlant.StartDistributionBoard, "StartDistributionBoard", false);
            SaveDistributionBoardToXml(saveNode, FebPlant.HighVoltageDistributionBoard, "HighVoltageDistributionBoard", true);


            // The result is not added to any parent here, unlike the helper methods, which add
            // their own element to the node passed in.
            return saveNode;
        }
        /// <summary>
        /// Writes the plant's network definition as an element named after its concrete type. The
        /// type-specific values come first, followed by the values every NetworkDefinition carries.
        /// </summary>
        private static void SaveNetworkDefinitionToXml(XElement parentNode, NetworkDefinition networkDefinition)
        {
            // With no network definition, no network element is written at all.
            if (networkDefinition == null)
                return;

            XElement saveNode;
            // Type tests run in order: low voltage, then high voltage. Any other object is cast to
            // GeneratorSupplyNetwork, and an explicit cast of an unrelated type throws
            // InvalidCastException.
            if (networkDefinition is LowVoltageNetwork)
            {
                saveNode = SaveLowVoltageNetworkToXml(parentNode, (LowVoltageNetwork)networkDefinition, "LowVoltageNetwork");
            }
            else if (networkDefinition is HighVoltageNetwork)
            {
                saveNode = SaveHighVoltageNetworkToXml(parentNode, (HighVoltageNetwork)networkDefinition, "HighVoltageNetwork");
            }
            else
            {
                saveNode = SaveGeneratorSupplyNetworkToXml(parentNode, (GeneratorSupplyNetwork)networkDefinition, "GeneratorSupplyNetwork");
            }

            // The shared base-class values are appended after the subtype-specific children. In
            // the XML, for example, LowVoltageNetwork holds its Ik and Cosphi values before
            // DataDefined and SystemVoltage.
            SaveObjectToXml(saveNode, networkDefinition.DataDefined, "DataDefined");
            SaveObjectToXml(saveNode, networkDefinition.DefinedReference, "DefinedReference");
            SaveObjectToXml(saveNode, networkDefinition.IdesignEarthFaultMax, "IdesignEarthFaultMax");
            SaveObjectToXml(saveNode, networkDefinition.IdesignEarthFaultMin, "IdesignEarthFaultMin");
            SaveObjectToXml(saveNode, networkDefinition.NetCurrentsByUtility, "NetCurrentsByUtility");
            SaveObjectToXml(saveNode, networkDefinition.SystemEarthingArrangement, "SystemEarthingArrangement");
            SaveObjectToXml(saveNode, networkDefinition.SystemEarthingLocation, "SystemEarthingLocation");
            SaveObjectToXml(saveNode, networkDefinition.SystemEarthingReactance, "SystemEarthingReactance");
            SaveObjectToXml(saveNode, networkDefinition.SystemEarthingResistance, "SystemEarthingResistance");
            SaveObjectToXml(saveNode, networkDefinition.SystemFrequency, "SystemFrequency");
            SaveObjectToXml(saveNode, networkDefinition.SystemVoltage, "SystemVoltage");

            // The element is added to the parent only after all shared values are written, so the
            // parent never holds a half-filled network element.
            parentNode.Add(saveNode);
        }

        /// <summary>
        /// Builds, but does not add, the low-voltage network element. The caller adds the
        /// base-class values to it and then attaches it.
        /// </summary>
        private static XElement SaveLowVoltageNetworkToXml(XElement parentNode, LowVoltageNetwork LVnet, string tagName)
        {
            // Returns null on null input. SaveNetworkDefinitionToXml only reaches this call after
            // a successful type test on a non-null object.
            if (LVnet == null)
                return null;

            XElement lvNetNode = new XElement(tagName);
            // Common object data is written first, so it comes before the low-voltage specific
            // values in the element.
            SaveFebObjectToXml(lvNetNode, LVnet);

            // Short-circuit currents are written with the maximum values first, then the minimum
            // values. Ik3p has no minimum counterpart in this list.
            SaveObjectToXml(lvNetNode, LVnet.LiveConductorArrangement, "LiveConductorArrangement");
            SaveObjectToXml(lvNetNode, LVnet.Ik3pMax, "Ik3pMax");
            SaveObjectToXml(lvNetNode, LVnet.Ik2pMax, "Ik2pMax");
            SaveObjectToXml(lvNetNode, LVnet.Ik1pMax, "Ik1pMax");
            SaveObjectToXml(lvNetNode, LVnet.Ij1pMax, "Ij1pMax");
            SaveObjectToXml(lvNetNode, LVnet.Ik2pMin, "Ik2pMin");
            SaveObjectToXml(lvNetNode, LVnet.Ik1pMin, "Ik1pMin");
            SaveObjectToXml(lvNetNode, LVnet.Ij1pMin, "Ij1pMin");

            // The Cosphi values follow the same order as the currents above, one for each current.
            SaveObjectToXml(lvNetNode, LVnet.CosphiIk3pMax, "CosphiIk3pMax");
            SaveObjectToXml(lvNetNode, LVnet.CosphiIk2pMax, "CosphiIk2pMax");
            SaveObjectToXml(lvNetNode, LVnet.CosphiIk1pMax, "CosphiIk1pMax");
            SaveObjectToXml(lvNetNode, LVnet.CosphiIj1pMax, "CosphiIj1pMax");
            SaveObjectToXml(lvNetNode, LVnet.CosphiIk2pMin, "CosphiIk2pMin");
            SaveObjectToXml(lvNetNode, LVnet.CosphiIk1pMin, "CosphiIk1pMin");
            SaveObjectToXml(lvNetNode, LVnet.CosphiIj1pMin, "CosphiIj1pMin");

            // The two PE values close the low-voltage element, after all current and Cosphi
            // entries.
            SaveObjectToXml(lvNetNode, LVnet.RPEuc, "RPEuc");
            SaveObjectToXml(lvNetNode, LVnet.XPEuc, "XPEuc");

            return lvNetNode;
        }

        /// <summary>
        /// Builds the high-voltage network element in the same way as the low-voltage one. It is
        /// returned unattached so the caller can append the shared values.
        /// </summary>
        private static XElement SaveHighVoltageNetworkToXml(XElement parentNode, HighVoltageNetwork HVnet, string tagName)
        {
            if (HVnet == null)
                return null;

            XElement hvNetNode = new XElement(tagName);
            // Common object data comes before the high-voltage voltage, short-circuit power and Ik
            // values.
            SaveFebObjectToXml(hvNetNode, HVnet);

            // The voltage is followed by max/min pairs of short-circuit power, Ik and Cosphi, in
            // that order.
            SaveObjectToXml(hvNetNode, HVnet.HVnetVoltage, "HVnetVoltage");
            SaveObjectToXml(hvNetNode, HVnet.ShortCircuitPowerMax, "ShortCircuitPowerMax");
            SaveObjectToXml(hvNetNode, HVnet.ShortCircuitPowerMin, "ShortCircuitPowerMin");
            SaveObjectToXml(hvNetNode, HVnet.HVnetIkMax, "HVnetIkMax");
            SaveObjectToXml(hvNetNode, HVnet.HVnetIkMin, "HVnetIkMin");
            SaveObjectToXml(hvNetNode, HVnet.HVnetCosphiIkMax, "HVnetCosphiIkMax");
            SaveObjectToXml(hvNetNode, HVnet.HVnetCosphiIkMin, "HVnetCosphiIkMin");

            return hvNetNode;
        }

        /// <summary>
        /// Builds the generator supply network element, which holds only common object data and a
        /// reference to its supply circuit.
        /// </summary>
        private static XElement SaveGeneratorSupplyNetworkToXml(XElement parentNode, GeneratorSupplyNetwork genSupply, string tagName)
        {
            if (genSupply == null)
                return null;

            XElement genSupplyNode = new XElement(tagName);
            SaveFebObjectToXml(genSupplyNode, genSupply);

            // Only the circuit's Guid is stored, not the circuit itself. When no circuit is
            // assigned, the element simply has no GeneratorSupplyCircuitGuid child.
            if (genSupply.GeneratorSupplyCircuit != null)
                SaveObjectToXml(genSupplyNode, genSupply.GeneratorSupplyCircuit.Guid, "GeneratorSupplyCircuitGuid");

            return genSupplyNode;
        }

        /// <summary>
        /// Writes the plant-wide design settings as one element. Child order follows the property
        /// order listed here.
        /// </summary>
        private static void SavePlantDesignCriteriaDataToXml(XElement parentNode, FebDokPlantDesignCriteriaData febDokPlantDesignCriteriaData, string tagName)
        {
            // Null design data adds nothing to the parent, so the element is absent rather than
            // empty.
            if (febDokPlantDesignCriteriaData == null)
                return;

            XElement saveNode = new XElement(tagName);
            SaveObjectToXml(saveNode, febDokPlantDesignCriteriaData.EN81346Usage, "EN81346Usage");
            SaveObjectToXml(saveNode, febDokPlantDesignCriteriaData.CfactorsUsage, "CfactorsUsage");
            // The last generated id sequence number is saved together with the design options.
            SaveObjectToXml(saveNode, febDokPlantDesignCriteriaData.LastGeneratedIdSequenceNumber, "LastGeneratedIdSequenceNumber");
            SaveObjectToXml(saveNode, febDokPlantDesignCriteriaData.PlantInsulationMonitoring, "PlantInsulationMonitoring");
            SaveObjectToXml(saveNode, febDokPlantDesignCriteriaData.PlantInsulationMonitoringRatedResidualIn, "PlantInsulationMonitoringRatedResidualIn");
            SaveObjectToXml(saveNode, febDokPlantDesignCriteriaData.UpsCalculationMethod, "UpsCalculationMethod");
            SaveObjectToXml(saveNode, febDokPlantDesignCriteriaData.TransformerCalculationMethod, "TransformerCalculationMethod");
            SaveObjectToXml(saveNode, febDokPlantDesignCriteriaData.BtsCheckMethod, "BtsCheckMethod");
            SaveObjectToXml(saveNode, febDokPlantDesignCriteriaData.InAmbientTemperatureAdjustment, "InAmbientTemperatureAdjustment");
            SaveObjectToXml(saveNode, febDokPlantDesignCriteriaData.VoltageDropBasedOnAggregatetLoadCurrents, "VoltageDropBasedOnAggregatetLoadCurrents");
            SaveObjectToXml(saveNode, febDokPlantDesignCriteriaData.VoltageDropCalculatedFromDistributor, "VoltageDropCalculatedFromDistributor");
            SaveObjectToXml(saveNode, febDokPlantDesignCriteriaData.VoltageDropWarningLevelTotal, "VoltageDropWarningLevelTotal");
            SaveObjectToXml(saveNode, febDokPlantDesignCriteriaData.VoltageDropWarningLevelDistributor, "VoltageDropWarningLevelDistributor");
            SaveObjectToXml(saveNode, febDokPlantDesignCriteriaData.DesignCorrectionFlags, "DesignCorrectionFlags");
            SaveObjectToXml(saveNode, febDokPlantDesignCriteriaData.PlantOpenDesign, "PlantOpenDesign");
            SaveObjectToXml(saveNode, febDokPlantDesignCriteriaData.UpsI2tCalculationMethod, "UpsI2tCalculationMethod");
            SaveObjectToXml(saveNode, febDokPlantDesignCriteriaData.MaxLoadingOfCables, "MaxLoadingOfCables");
            SaveObjectToXml(saveNode, febDokPlantDesignCriteriaData.ProtectiveDeviceI2LessIz, "ProtectiveDeviceI2LessIz");
            SaveObjectToXml(saveNode, febDokPlantDesignCriteriaData.IkMinGeneralFactor, "IkMinGeneralFactor");

            parentNode.Add(saveNode);
        }

        /// <summary>
        /// Public writer for an installation supply application form. Its optional listOfAddresses
        /// is forwarded unchanged to the organization and part installation writers and is not used
        /// directly here.
        /// </summary>
        public static void SaveIsafForPlantToXml(XElement parentNode, IInstallationSupplyApplicationForm installationSupplyApplicationFormInstance, string tagName, List<IAddress> listOfAddresses = null)
        {
            // A null form writes nothing, so plants without a form have no IsafForPlant element.
            if (installationSupplyApplicationFormInstance == null)
                return;

            XElement saveNode = new XElement(tagName);

            // The installer and utility organizations are the first children, ahead of all
            // application fields.
            SaveOrganizationPersonToXml(saveNode, installationSupplyApplicationFormInstance.InstallerOrganization, "InstallerOrganization", listOfAddresses);
            SaveOrganizationPersonToXml(saveNode, installationSupplyApplicationFormInstance.UtilityOrganization, "UtilityOrganization", listOfAddresses);
            // The Application* fields follow in alphabetical order. After them come Guid, the
            // installation and Isaf* fields, and the meter and station fields.
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.ApplicationBranchFeederConductorMaterial, "ApplicationBranchFeederConductorMaterial");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.ApplicationBranchFeederCsa, "ApplicationBranchFeederCsa");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.ApplicationBranchFeederKind, "ApplicationBranchFeederKind");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.ApplicationBranchFeederLaying, "ApplicationBranchFeederLaying");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.ApplicationBranchFeederLengthInHouse, "ApplicationBranchFeederLengthInHouse");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.ApplicationBranchFeederNoOfLiveConductors, "ApplicationBranchFeederNoOfLiveConductors");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.ApplicationBranchFeederNoOfParallelCables, "ApplicationBranchFeederNoOfParallelCables");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.ApplicationBranchFeederType, "ApplicationBranchFeederType");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.ApplicationComments, "ApplicationComments");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.ApplicationEquipmentStartCurrents, "ApplicationEquipmentStartCurrents");
            // Dates, signatures, version values and flags are all passed to the same
            // SaveObjectToXml call. Any type-specific formatting happens inside that helper.
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.ApplicationForConnectionSentSignature, "ApplicationForConnectionSentSignature");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.ApplicationForInspectorate, "ApplicationForInspectorate");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.ApplicationForUtility, "ApplicationForUtility");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.ApplicationNoOfPartInstallations, "ApplicationNoOfPartInstallations");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.ApplicationOcpdKindExisting, "ApplicationOcpdKindExisting");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.ApplicationOcpdKindToBe, "ApplicationOcpdKindToBe");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.ApplicationOcpdNoOfLiveConductorsExisting, "ApplicationOcpdNoOfLiveConductorsExisting");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.ApplicationOcpdNoOfLiveConductorsToBe, "ApplicationOcpdNoOfLiveConductorsToBe");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.ApplicationOcpdRatedCurrentExisting, "ApplicationOcpdRatedCurrentExisting");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.ApplicationOcpdRatedCurrentToBe, "ApplicationOcpdRatedCurrentToBe");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.ApplicationSentDate, "ApplicationSentDate");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.ApplicationSentSignature, "ApplicationSentSignature");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.ApplicationSentVersion, "ApplicationSentVersion");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.ApplicationSentVersionOld, "ApplicationSentVersionOld");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.ApplicationSharedContract, "ApplicationSharedContract");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.ApplicationSharedContractComments, "ApplicationSharedContractComments");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.ApplicationSpecialConditions, "ApplicationSpecialConditions");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.ApplicationSpecialConditionsComments, "ApplicationSpecialConditionsComments");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.Guid, "Guid");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.InstallationName, "InstallationName");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.InstallationNumber, "InstallationNumber");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.InstallerEmailIsaf, "InstallerEmailIsaf");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.IsafFinished, "IsafFinished");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.IsafHandledElectronicly, "IsafHandledElectronicly");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.IsafInstallationApplicationModification, "IsafInstallationApplicationModification");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.IsafLicenseNumber, "IsafLicenseNumber");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.IsafMeteringWork, "IsafMeteringWork");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.IsafNewInstallation, "IsafNewInstallation");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.IsafNewPartInstallation, "IsafNewPartInstallation");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.IsafProtectiveDeviceModification, "IsafProtectiveDeviceModification");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.IsafTemporaryInstallation, "IsafTemporaryInstallation");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.LastModified, "LastModified");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.MeterId, "MeterId");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.NetStation, "NetStation");
            // Part installations are written inline at this position, between NetStation and
            // ReferenceNumber. They receive the same address list as the organizations.
            SavePartInstallationsToXml(saveNode, installationSupplyApplicationFormInstance.PartInstallations, "PartInstallations", listOfAddresses);
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.ReferenceNumber, "ReferenceNumber");
            // The UtilityReply* fields form the final group and are written in alphabetical order.
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.UtilityApplicationRecievedDate, "UtilityApplicationRecievedDate");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.UtilityApplicationStatus, "UtilityApplicationStatus");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.UtilityAreaId, "UtilityAreaId");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.UtilityEmailIsaf, "UtilityEmailIsaf");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.UtilityInstallerId, "UtilityInstallerId");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.UtilityReplyApplicationAccepted, "UtilityReplyApplicationAccepted");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.UtilityReplyAq, "UtilityReplyAq");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.UtilityReplyBranchFeederConductorMaterial, "UtilityReplyBranchFeederConductorMaterial");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.UtilityReplyBranchFeederConnection, "UtilityReplyBranchFeederConnection");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.UtilityReplyBranchFeederConnectionId, "UtilityReplyBranchFeederConnectionId");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.UtilityReplyBranchFeederCsa, "UtilityReplyBranchFeederCsa");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.UtilityReplyBranchFeederKind, "UtilityReplyBranchFeederKind");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.UtilityReplyBranchFeederLaying, "UtilityReplyBranchFeederLaying");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.UtilityReplyBranchFeederNoOfLiveConductors, "UtilityReplyBranchFeederNoOfLiveConductors");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.UtilityReplyBranchFeederNoOfParallelCables, "UtilityReplyBranchFeederNoOfParallelCables");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.UtilityReplyBranchFeederType, "UtilityReplyBranchFeederType");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.UtilityReplyComments, "UtilityReplyComments");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.UtilityReplyEarthingResistanceTT, "UtilityReplyEarthingResistanceTT");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.UtilityReplyIj1pMax, "UtilityReplyIj1pMax");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.UtilityReplyIj1pMaxCosphi, "UtilityReplyIj1pMaxCosphi");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.UtilityReplyIj1pMin, "UtilityReplyIj1pMin");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.UtilityReplyIj1pMinCosphi, "UtilityReplyIj1pMinCosphi");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.UtilityReplyIk1pMax, "UtilityReplyIk1pMax");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.UtilityReplyIk1pMaxCosphi, "UtilityReplyIk1pMaxCosphi");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.UtilityReplyIk1pMin, "UtilityReplyIk1pMin");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.UtilityReplyIk1pMinCosphi, "UtilityReplyIk1pMinCosphi");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.UtilityReplyIk2pMin, "UtilityReplyIk2pMin");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.UtilityReplyIk2pMinCosphi, "UtilityReplyIk2pMinCosphi");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.UtilityReplyIk3pMax, "UtilityReplyIk3pMax");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.UtilityReplyIk3pMaxCosphi, "UtilityReplyIk3pMaxCosphi");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.UtilityReplyLeakageCurrentIT, "UtilityReplyLeakageCurrentIT");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.UtilityReplyNetSystem, "UtilityReplyNetSystem");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.UtilityReplyProtectiveEarthingConnection, "UtilityReplyProtectiveEarthingConnection");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.UtilityReplyScpdLocation, "UtilityReplyScpdLocation");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.UtilityReplyScpdNoOfLiveConductors, "UtilityReplyScpdNoOfLiveConductors");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.UtilityReplyScpdRatedCurrent, "UtilityReplyScpdRatedCurrent");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.UtilityReplySentDate, "UtilityReplySentDate");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.UtilityReplySentVersion, "UtilityReplySentVersion");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.UtilityReplySentVersionOld, "UtilityReplySentVersionOld");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.UtilityReplyShortCircuitProtection, "UtilityReplyShortCircuitProtection");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.UtilityReplySignature, "UtilityReplySignature");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.UtilityReplyTransformerSupply, "UtilityReplyTransformerSupply");
            SaveObjectToXml(saveNode, installationSupplyApplicationFormInstance.UtilityReplyVoltageLevel, "UtilityReplyVoltageLevel");

            // The form element is attached only after every field has been written.
            parentNode.Add(saveNode);
        }
    }
}
