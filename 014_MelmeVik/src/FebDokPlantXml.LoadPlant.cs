/*
 * Rebuilds a plant object from a saved XML document and then normalises it to the current data
 * format. LoadFromXml assigns the shared static FebPlant first and reads the sections in a fixed
 * order. Later helpers depend on that order: they read FebPlant.PlantMetadata for
 * version-dependent rules, and the high-voltage board is created while the network definition
 * loads. After the raw load, it reconciles the network definition with the start distribution
 * board for one of three network kinds: high voltage, generator supply or low voltage. It also
 * applies corrections to files saved by older program versions. Any exception shows a message box,
 * clears FebPlant and makes the load return null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Windows.Forms;

using FebUtil.Entities.BaseClasses;
using FebUtil.Entities;
using FebUtil;
using FebGui.WinForms;
using FebUtil.Operations;
using Version = System.Version;

namespace MelmeVik
{
    public static partial class FebDokPlantXml
    {
        /// <summary>
        /// Returns the loaded plant, or null if the file needs a newer program or any step throws.
        /// FebPlant is set at the start and read by the helpers, so it holds a half-built plant
        /// until this method returns or clears it.
        /// </summary>
        public static FebDokPlant LoadFromXml(XDocument PlantXml)
        {
            // Filled through a ref argument while the network definition loads, and resolved
            // later. The generator circuit it names is only known once the start board's circuits
            // are loaded.
            string genCircuitGuid = "";

            try
            {
                FebPlant = new FebDokPlant();

                XElement rootNode = PlantXml.Root;

                // The sections are read in this order because later steps read earlier results
                // from FebPlant. For example, design criteria and protective devices check
                // PlantMetadata.FebDokVersion, so the metadata must be loaded before them.
                FebPlant.OrganizationsInPlant = LoadOrganizationsInPlantFromXml(rootNode, "OrganizationsInPlant");
                FebPlant.ContactPersonsInPlant = LoadContactPersonsInPlantFromXml(rootNode, "ContactPersonsInPlant");
                FebPlant.OrganizationAndPersonsInPlant = LoadOrganizationAndPersonsInPlantFromXml(rootNode, "OrganizationAndPersonsInPlant");

                FebPlant.PlantMetadata = LoadPlantMetaDataFromXml(rootNode, "PlantMetaData");
                // The file's minimum required version is compared with the running program's
                // version. If the file demands more, the load stops before any further section is
                // read.
                if (FebPlant.PlantMetadata.FebDokVersionLimit > FebDokVersionInfo.FebDokVersion)
                {
                    FebMessageBox.ShowTxtId("IDS_VERSION_LOW",
                        FebDokVersionInfo.FebDokVersion.ToString(3),
                        FebPlant.PlantMetadata.FebDokVersion.ToString(3),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.None,
                        MessageBoxDefaultButton.Button1);
                    // FebPlant is cleared so no half-loaded plant stays in the shared field.
                    FebPlant = null;
                    return null;
                }

                FebPlant.CheckReportGuidAndVersionsInPlant = LoadChkRptGuidAndVersionFromXml(rootNode, "CheckReportGuidAndVersionsInPlant");
                FebPlant.CheckReportsInPlant = LoadCheckReportInstancesFromXml(rootNode, "CheckReportsInPlant");
                FebPlant.DeclarationOfConformancesInPlant = LoadDeclarationOfConformancesInPlantFromXml(rootNode, "DeclarationOfConformancesInPlant");
                FebPlant.IsafForPlant = LoadIsafForPlantFromXml(rootNode, "IsafForPlant", false);

                FebPlant.OverviewLists.ListOfBTSs = LoadBtsInPlantFromXml(rootNode);
                FebPlant.OverviewLists.ListOfCables = LoadCablesInPlantFromXml(rootNode, "CableInPlant");
                FebPlant.OverviewLists.ListOfProtectiveDevices = LoadProtectiveDevicesInPlantFromXml(rootNode);
                FebPlant.OverviewLists.ListOfProtectiveDeviceTables = LoadProtectiveDeviceTablesInPlantFromXml(rootNode, "ProtectiveDeviceTablesInPlant");
                FebPlant.OverviewLists.ListOfTransformers = LoadTransformersInPlantFromXml(rootNode);
                FebPlant.OverviewLists.ListOfGenerators = LoadGeneratorsInPlantFromXml(rootNode);
                FebPlant.OverviewLists.ListOfUPSs = LoadUpsInPlantFromXml(rootNode);
                // Counts are reset after all overview lists are filled; each list was loaded with
                // the counts stored in the file.
                FebPlant.OverviewLists.ClearCountsInLists();

                FebPlant.PlantDesignCriteriaData = LoadPlantDesignCriteriaDataFromXml(rootNode, "PlantDesignCriteriaData");

                // This call also creates an empty HighVoltageDistributionBoard when the file holds
                // a HighVoltageNetwork. That board is passed into the next-but-one call, so the
                // network must be loaded before the boards.
                FebPlant.NetworkDefinition = LoadNetworkDefinitionFromXml(rootNode, ref genCircuitGuid);
                FebPlant.StartDistributionBoard = LoadDistributionBoardFromXml(rootNode,
                                                                FebPlant.StartDistributionBoard, "StartDistributionBoard", false);
                FebPlant.HighVoltageDistributionBoard = LoadDistributionBoardFromXml(rootNode,
                                                                FebPlant.HighVoltageDistributionBoard, "HighVoltageDistributionBoard", true);

                // The start board's transformer phase displacement is reset to 0 here. For a
                // high-voltage plant it is overwritten below from the first HV circuit.
                FebPlant.StartDistributionBoard.InitialSetTransformersPhaseDisplacement(0);

                // Each branch below matches the start board to one network kind. The kind is
                // decided by the runtime type of the loaded network definition.
                HighVoltageNetwork HVnetDef = FebPlant.NetworkDefinition as HighVoltageNetwork;
                if (HVnetDef != null)
                {
                    // The HV network voltage is scaled by 1000 for the board's reference voltage.
                    // For example, an HVnetVoltage of 11 gives 11000. Un then takes that same
                    // value.
                    FebPlant.HighVoltageDistributionBoard.SystemReferenceVoltage = 1000 * HVnetDef.HVnetVoltage;
                    FebPlant.HighVoltageDistributionBoard.Un = FebPlant.HighVoltageDistributionBoard.SystemReferenceVoltage;

                    // For a high-voltage plant the start board is fed from the HV board. In the
                    // other two branches ParentDistributor is set to null (in the generator branch
                    // only when a generator circuit Guid was read).
                    FebPlant.StartDistributionBoard.ParentDistributor = FebPlant.HighVoltageDistributionBoard;

                    foreach (FebCircuit cct in FebPlant.HighVoltageDistributionBoard.DbCircuits)
                    {
                        // :: Xml vers. <=6.0.22 placed the supplying trans at the end of the circuit, Only SCL from there
                        // :: Current v6.0.23 has the transformer in line with other devices and SCL can only be placed from before the trans.
                        // :: Xml data from an old distr. must be corrected to conform with the newer data format
                        CircuitTransformer transInHVcct = cct.TransformerInCircuit;
                        // A transformer that is not the circuit's first connected element is moved
                        // to the front. It is removed and reinserted upstream of the current first
                        // element.
                        if (transInHVcct != cct.FirstConnectedElement)
                        {
                            cct.RemoveDeviceFromCircuit(transInHVcct);
                            cct.InsertDeviceUpstreamOfDevice(transInHVcct, cct.FirstConnectedElement);
                        }
                        // Each HV circuit is terminated at the start board and recorded as fed
                        // from the HV board. This links the two boards in both directions.
                        cct.InsertBeforeEndOfCircuit(FebPlant.StartDistributionBoard);
                        cct.FedFrom = FebPlant.HighVoltageDistributionBoard;
                        if (cct.ShortCircuitCircuitProtectiveDevice != null)
                        {
                            // The short-circuit protective device on the HV circuit is set to the
                            // start board's reference voltage.
                            cct.ShortCircuitCircuitProtectiveDevice.OperationalVoltage = FebPlant.StartDistributionBoard.SystemReferenceVoltage;
                        }
                        // HV circuits are forced to the three-line arrangement L1_L2_L3 unless
                        // their arrangement already counts as three-line.
                        if (!LiveConductorArrangement.Is3Line(cct.LiveConductorArrangement))
                        {
                            cct.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3;
                        }
                    }
                    // In IT or DC earthing the system earthing location is placed at the
                    // transformer.
                    if (EarthingArrangement.IsIT(FebPlant.StartDistributionBoard.EarthingArrangement) ||
                        EarthingArrangement.IsDC(FebPlant.StartDistributionBoard.EarthingArrangement))
                    {
                        FebPlant.NetworkDefinition.SystemEarthingLocation = SystemEarthingLocationEnum.AtTransformer;
                    }
                    // DbCircuits[0] needs at least one HV circuit. With none, the indexer throws
                    // and the general catch below turns the load into a null result.
                    FebPlant.StartDistributionBoard.TransformersPhaseDisplacement = FebPlant.HighVoltageDistributionBoard.DbCircuits[0].TransformersPhaseDisplacement;
                }
                else
                {    // No HV-network
                    GeneratorSupplyNetwork genNetDef = FebPlant.NetworkDefinition as GeneratorSupplyNetwork;
                    if (genNetDef != null)
                    {
                        // A generator-supplied network is always marked as data defined after
                        // loading.
                        genNetDef.DataDefined = true;
                        if (!String.IsNullOrWhiteSpace(genCircuitGuid))
                        {
                            FebPlant.StartDistributionBoard.ParentDistributor = null;

                            // The first start-board circuit whose Guid equals the stored one
                            // becomes the generator supply circuit. If none matches,
                            // GeneratorSupplyCircuit keeps the value it had before the loop.
                            foreach (FebCircuit cct in FebPlant.StartDistributionBoard.DbCircuits)
                            {
                                if (cct.Guid == genCircuitGuid)
                                {
                                    genNetDef.GeneratorSupplyCircuit = cct;
                                    break;
                                }
                            }
                        }
                        if (EarthingArrangement.IsIT(FebPlant.StartDistributionBoard.EarthingArrangement) ||
                            EarthingArrangement.IsDC(FebPlant.StartDistributionBoard.EarthingArrangement))
                        {
                            FebPlant.NetworkDefinition.SystemEarthingLocation = SystemEarthingLocationEnum.AtTransformer;
                        }
                    }
                    else
                        {
                            // This branch casts the network to LowVoltageNetwork. A missing
                            // network definition gives a null reference here, which the general
                            // catch handles.
                            FebPlant.StartDistributionBoard.ParentDistributor = null;

                            // DataDefined is saved here and restored at the end of the branch.
                            // This leaves the flag as the file stored it, whatever the adjustments
                            // in between do to it.
                            var it = FebPlant.NetworkDefinition.DataDefined;

                            // With a line-and-neutral arrangement, Un is converted by
                            // FebMath.LineNeutralToLineLineRatedVoltage to get the reference
                            // voltage. Otherwise Un is used unchanged.
                            if (LiveConductorArrangement.IsLineAndN(FebPlant.StartDistributionBoard.LiveConductorArrangement))
                            {
                                FebPlant.StartDistributionBoard.SystemReferenceVoltage = FebMath.LineNeutralToLineLineRatedVoltage(FebPlant.StartDistributionBoard.Un);
                            }
                            else
                            {
                                FebPlant.StartDistributionBoard.SystemReferenceVoltage = FebPlant.StartDistributionBoard.Un;
                            }

                            // The network's system voltage is synced to the board. Impedances are
                            // recalculated only when the value actually changes.
                            if (((LowVoltageNetwork)FebPlant.NetworkDefinition).SystemVoltage != FebPlant.StartDistributionBoard.SystemReferenceVoltage)
                            {
                                ((LowVoltageNetwork)FebPlant.NetworkDefinition).SystemVoltage = FebPlant.StartDistributionBoard.SystemReferenceVoltage;
                                ((LowVoltageNetwork)FebPlant.NetworkDefinition).RecalculateImpedances();
                            }

                            // In TN-C-S the neutral is dropped from the network's arrangement:
                            // L1_L2_L3_N becomes L1_L2_L3 and L1_L2_N becomes L1_L2. L1_N, Lp_Lm
                            // and any other value are copied as they are.
                            if (EarthingArrangement.IsTN_C_S(FebPlant.StartDistributionBoard.EarthingArrangement))
                            {
                                if (FebPlant.StartDistributionBoard.LiveConductorArrangement == LiveConductorArrangementEnum.L1_L2_L3_N) {
                                    ((LowVoltageNetwork)FebPlant.NetworkDefinition).LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3;
                                }
                                else if (FebPlant.StartDistributionBoard.LiveConductorArrangement == LiveConductorArrangementEnum.L1_L2_N) {
                                    ((LowVoltageNetwork)FebPlant.NetworkDefinition).LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2;
                                }
                                else if (FebPlant.StartDistributionBoard.LiveConductorArrangement == LiveConductorArrangementEnum.L1_N) {
                                    ((LowVoltageNetwork)FebPlant.NetworkDefinition).LiveConductorArrangement = LiveConductorArrangementEnum.L1_N;
                                }
                                else if (FebPlant.StartDistributionBoard.LiveConductorArrangement == LiveConductorArrangementEnum.Lp_Lm) {
                                    ((LowVoltageNetwork)FebPlant.NetworkDefinition).LiveConductorArrangement = LiveConductorArrangementEnum.Lp_Lm;
                                }
                                else {
                                    ((LowVoltageNetwork)FebPlant.NetworkDefinition).LiveConductorArrangement = FebPlant.StartDistributionBoard.LiveConductorArrangement;
                                }
                            }
                            else
                            {
                                ((LowVoltageNetwork)FebPlant.NetworkDefinition).LiveConductorArrangement = FebPlant.StartDistributionBoard.LiveConductorArrangement;
                            }

                            // For a low-voltage network the earthing location is always set to the
                            // transformer, whatever the file held.
                            FebPlant.NetworkDefinition.SystemEarthingLocation = SystemEarthingLocationEnum.AtTransformer;
                            FebPlant.NetworkDefinition.DataDefined = it;
                        }
                }

                // A non-DC system with a zero or negative frequency defaults to 50.
                if (!EarthingArrangement.IsDC(FebPlant.NetworkDefinition.SystemEarthingArrangement) && FebPlant.NetworkDefinition.SystemFrequency <= 0)
                {
                    FebPlant.NetworkDefinition.SystemFrequency = 50;
                }

                // These calls run only after all the board adjustments above.
                FebPlant.StartDistributionBoard.NullSetOldLiveConductorArrangement();
                FebPlant.StartDistributionBoard.NullSetOldUn();
                FebPlant.StartDistributionBoard.NullSetOldEarthingArrangement();

                // Files saved before 6.0.28 get bit 0 of DesignCorrectionFlags cleared. The
                // comparison uses System.Version, so 6.0.27 counts as older and 6.0.28 does not.
                if (FebPlant.PlantMetadata.FebDokVersion < new Version("6.0.28"))
                {
                    FebPlant.PlantDesignCriteriaData.DesignCorrectionFlags = BitOperator.SetBit(FebPlant.PlantDesignCriteriaData.DesignCorrectionFlags, 0, false);
                }

                // Guids across the plant and circuit ids in the start board are made unambiguous.
                // Empty overview entries are then removed, giving the final plant.
                FebPlant.EnsureUnambiguousGuids();
                FebPlant.EnsureUnambiguousCircuitIdsInDistributor(FebPlant.StartDistributionBoard);

                FebPlant.OverviewLists.RemoveEmptyItems();

                return FebPlant;
            }
            catch (FormatException)
            {
                // A FormatException raised anywhere in the load gets its own message. Every other
                // exception falls to the general catch below.
                FebMessageBox.Show("Format error in Xml document. Please contact support",
                     MessageBoxButtons.OK,
                     MessageBoxIcon.None,
                     MessageBoxDefaultButton.Button1);
                FebPlant = null;
                return null;
            }
            catch
            {
                FebMessageBox.Show("Error in Xml document. Please contact support",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.None,
                    MessageBoxDefaultButton.Button1);
                FebPlant = null;
                return null;
            }
        }

        /// <summary>
        /// Picks the network kind by the first child element found, checked in the order
        /// LowVoltageNetwork, HighVoltageNetwork, GeneratorSupplyNetwork. Returns null when none is
        /// present.
        /// </summary>
        private static NetworkDefinition LoadNetworkDefinitionFromXml(XElement parentNode, ref string generatorCircuitGuid)
        {
            NetworkDefinition netDef;

            XElement netDefNode = parentNode.Element("LowVoltageNetwork");
            if (netDefNode == null)
            {
                netDefNode = parentNode.Element("HighVoltageNetwork");
                if (netDefNode == null)
                {
                    netDefNode = parentNode.Element("GeneratorSupplyNetwork");
                    if (netDefNode != null)
                        netDef = LoadGeneratorSupplyNetworkFromXml(netDefNode, ref generatorCircuitGuid);
                    else
                        return null;
                }
                else
                {
                    // The HV board is created here because LoadFromXml hands it to
                    // LoadDistributionBoardFromXml afterwards.
                    FebPlant.HighVoltageDistributionBoard = new DistributionBoard();
                    netDef = LoadHighVoltageNetworkFromXml(netDefNode);
                }
            }
            else
            {
                netDef = LoadLowVoltageNetworkFromXml(netDefNode);
            }

            if (netDef == null)
                return null;

            // Each property is read from the same element as the kind-specific fields. The
            // property's current value is passed along with its tag.
            netDef.DataDefined = LoadObjectFromXml(netDefNode, netDef.DataDefined, "DataDefined");
            netDef.DefinedReference = LoadObjectFromXml(netDefNode, netDef.DefinedReference, "DefinedReference");
            netDef.IdesignEarthFaultMax = LoadObjectFromXml(netDefNode, netDef.IdesignEarthFaultMax, "IdesignEarthFaultMax");
            netDef.IdesignEarthFaultMin = LoadObjectFromXml(netDefNode, netDef.IdesignEarthFaultMin, "IdesignEarthFaultMin");
            netDef.NetCurrentsByUtility = LoadObjectFromXml(netDefNode, netDef.NetCurrentsByUtility, "NetCurrentsByUtility");
            netDef.ReferenceDesignation = LoadObjectFromXml(netDefNode, netDef.ReferenceDesignation, "ReferenceDesignation");
            netDef.SystemEarthingArrangement = (EarthingArrangementEnum)LoadObjectFromXml(netDefNode, netDef.SystemEarthingArrangement, "SystemEarthingArrangement");
            netDef.SystemEarthingLocation = (SystemEarthingLocationEnum)LoadObjectFromXml(netDefNode, netDef.SystemEarthingLocation, "SystemEarthingLocation");
            netDef.SystemEarthingReactance = LoadObjectFromXml(netDefNode, netDef.SystemEarthingReactance, "SystemEarthingReactance");
            netDef.SystemEarthingResistance = LoadObjectFromXml(netDefNode, netDef.SystemEarthingResistance, "SystemEarthingResistance");
            netDef.SystemFrequency = LoadObjectFromXml(netDefNode, netDef.SystemFrequency, "SystemFrequency");
            // For a low-voltage network, DataCanBeAccepted and RecalculateImpedances run after all
            // common fields are set, so impedances reflect the loaded voltage and currents.
            netDef.SystemVoltage = LoadObjectFromXml(netDefNode, netDef.SystemVoltage, "SystemVoltage");

            // Calculate valid network impedances if data defined
            if (netDef is LowVoltageNetwork)
            {
                ((LowVoltageNetwork)netDef).DataCanBeAccepted();
                ((LowVoltageNetwork)netDef).RecalculateImpedances();
            }

            return netDef;
        }

        /// <summary>
        /// Reads the low-voltage short-circuit currents, their power factors and the RPEuc and
        /// XPEuc values.
        /// </summary>
        private static NetworkDefinition LoadLowVoltageNetworkFromXml(XElement parentNode)
        {
            LowVoltageNetwork lNetDef = new LowVoltageNetwork();

            // UpdateImpedances stays off while the fields are set one by one and is turned back on
            // before returning. The caller then recalculates once.
            lNetDef.UpdateImpedances = false;

            LoadFebObjectFromXml(parentNode, lNetDef);
            lNetDef.LiveConductorArrangement = (LiveConductorArrangementEnum)LoadObjectFromXml(parentNode, lNetDef.LiveConductorArrangement, "LiveConductorArrangement");

            lNetDef.Ik3pMax = LoadObjectFromXml(parentNode, lNetDef.Ik3pMax, "Ik3pMax");
            lNetDef.Ik2pMax = LoadObjectFromXml(parentNode, lNetDef.Ik2pMax, "Ik2pMax");
            lNetDef.Ik1pMax = LoadObjectFromXml(parentNode, lNetDef.Ik1pMax, "Ik1pMax");
            lNetDef.Ij1pMax = LoadObjectFromXml(parentNode, lNetDef.Ij1pMax, "Ij1pMax");
            lNetDef.Ik2pMin = LoadObjectFromXml(parentNode, lNetDef.Ik2pMin, "Ik2pMin");
            lNetDef.Ik1pMin = LoadObjectFromXml(parentNode, lNetDef.Ik1pMin, "Ik1pMin");
            lNetDef.Ij1pMin = LoadObjectFromXml(parentNode, lNetDef.Ij1pMin, "Ij1pMin");

            lNetDef.CosphiIk3pMax = LoadObjectFromXml(parentNode, lNetDef.CosphiIk3pMax, "CosphiIk3pMax");
            lNetDef.CosphiIk2pMax = LoadObjectFromXml(parentNode, lNetDef.CosphiIk2pMax, "CosphiIk2pMax");
            lNetDef.CosphiIk1pMax = LoadObjectFromXml(parentNode, lNetDef.CosphiIk1pMax, "CosphiIk1pMax");
            lNetDef.CosphiIj1pMax = LoadObjectFromXml(parentNode, lNetDef.CosphiIj1pMax, "CosphiIj1pMax");
            lNetDef.CosphiIk2pMin = LoadObjectFromXml(parentNode, lNetDef.CosphiIk2pMin, "CosphiIk2pMin");
            lNetDef.CosphiIk1pMin = LoadObjectFromXml(parentNode, lNetDef.CosphiIk1pMin, "CosphiIk1pMin");
            lNetDef.CosphiIj1pMin = LoadObjectFromXml(parentNode, lNetDef.CosphiIj1pMin, "CosphiIj1pMin");

            lNetDef.RPEuc = LoadObjectFromXml(parentNode, lNetDef.RPEuc, "RPEuc");
            lNetDef.XPEuc = LoadObjectFromXml(parentNode, lNetDef.XPEuc, "XPEuc");

            lNetDef.UpdateImpedances = true;

            return lNetDef;
        }

        /// <summary>
        /// Reads the high-voltage network voltage, short-circuit powers, currents and their power
        /// factors. The board it feeds is set up by the caller.
        /// </summary>
        private static NetworkDefinition LoadHighVoltageNetworkFromXml(XElement parentNode)
        {
            HighVoltageNetwork hNetDef = new HighVoltageNetwork();

            LoadFebObjectFromXml(parentNode, hNetDef);
            hNetDef.HVnetVoltage = LoadObjectFromXml(parentNode, hNetDef.HVnetVoltage, "HVnetVoltage");

            hNetDef.ShortCircuitPowerMax = LoadObjectFromXml(parentNode, hNetDef.ShortCircuitPowerMax, "ShortCircuitPowerMax");
            hNetDef.ShortCircuitPowerMin = LoadObjectFromXml(parentNode, hNetDef.ShortCircuitPowerMin, "ShortCircuitPowerMin");

            hNetDef.HVnetIkMax = LoadObjectFromXml(parentNode, hNetDef.HVnetIkMax, "HVnetIkMax");
            hNetDef.HVnetIkMin = LoadObjectFromXml(parentNode, hNetDef.HVnetIkMin, "HVnetIkMin");
            hNetDef.HVnetCosphiIkMax = LoadObjectFromXml(parentNode, hNetDef.HVnetCosphiIkMax, "HVnetCosphiIkMax");
            hNetDef.HVnetCosphiIkMin = LoadObjectFromXml(parentNode, hNetDef.HVnetCosphiIkMin, "HVnetCosphiIkMin");

            return hNetDef;
        }

        /// <summary>
        /// Only the generator circuit's Guid is read here, into the caller's ref string. The
        /// circuit object is looked up after the start board exists.
        /// </summary>
        private static NetworkDefinition LoadGeneratorSupplyNetworkFromXml(XElement parentNode, ref string generatorCircuitGuid)
        {
            GeneratorSupplyNetwork genNetDef = new GeneratorSupplyNetwork();

            LoadFebObjectFromXml(parentNode, genNetDef);

            generatorCircuitGuid = LoadObjectFromXml(parentNode, generatorCircuitGuid, "GeneratorSupplyCircuitGuid");

            return genNetDef;
        }

        /// <summary>
        /// Returns null when the tag is absent. Otherwise each setting is read into a new object.
        /// </summary>
        private static FebDokPlantDesignCriteriaData LoadPlantDesignCriteriaDataFromXml(XElement parentNode, string tagName)
        {
            XElement node = parentNode.Element(tagName);

            if (node == null)
            {
                return null;
            }
            FebDokPlantDesignCriteriaData Pdc = new FebDokPlantDesignCriteriaData();
            // EN81346Usage is read first. The legacy AutomaticApplyEN81346 flag, when true,
            // overrides it: NestedStructure if ApplyEN81346NestedStructure is true, otherwise
            // FlatStructure.
            Pdc.EN81346Usage = (EN81346UsageEnum)LoadObjectFromXml(node, Pdc.EN81346Usage, "EN81346Usage");
            Boolean ApplyEN81346Sequence = false;
            ApplyEN81346Sequence = LoadObjectFromXml(node, ApplyEN81346Sequence, "AutomaticApplyEN81346");
            if (ApplyEN81346Sequence)
            {
                ApplyEN81346Sequence = false;
                ApplyEN81346Sequence = LoadObjectFromXml(node, ApplyEN81346Sequence, "ApplyEN81346NestedStructure");
                if (ApplyEN81346Sequence)
                {
                    Pdc.EN81346Usage = EN81346UsageEnum.NestedStructure;
                }
                else
                {
                    Pdc.EN81346Usage = EN81346UsageEnum.FlatStructure;
                }
            }

            // Until attribute is used
            Pdc.TransformerCalculationMethod = TransformerCalculationMethodEnum.OldMethod;
            // These three methods are preset to OldMethod before the reads below.
            Pdc.BtsCheckMethod = BtsCheckMethodEnum.OldMethod;
            Pdc.UpsI2tCalculationMethod = UpsI2tCalculationMethodEnum.OldMethod;
            // Until attribute is used

            Pdc.CfactorsUsage = (CfactorsEnum)LoadObjectFromXml(node, Pdc.CfactorsUsage, "CfactorsUsage");
            Pdc.LastGeneratedIdSequenceNumber = LoadObjectFromXml(node, Pdc.LastGeneratedIdSequenceNumber, "LastGeneratedIdSequenceNumber");
            Pdc.PlantInsulationMonitoring = (InsulationMonitoringEnum)LoadObjectFromXml(node, Pdc.PlantInsulationMonitoring, "PlantInsulationMonitoring");
            Pdc.PlantInsulationMonitoringRatedResidualIn = LoadObjectFromXml(node, Pdc.PlantInsulationMonitoringRatedResidualIn, "PlantInsulationMonitoringRatedResidualIn");
            Pdc.UpsCalculationMethod = (UpsCalculationMethodEnum)LoadObjectFromXml(node, Pdc.UpsCalculationMethod, "UpsCalculationMethod");
            Pdc.TransformerCalculationMethod = (TransformerCalculationMethodEnum)LoadObjectFromXml(node, Pdc.TransformerCalculationMethod, "TransformerCalculationMethod");
            Pdc.BtsCheckMethod = (BtsCheckMethodEnum)LoadObjectFromXml(node, Pdc.BtsCheckMethod, "BtsCheckMethod");
            // This setting is read with NoAdjustment passed in, rather than the object's current
            // value.
            Pdc.InAmbientTemperatureAdjustment = (InAmbientTemperatureAdjustmentEnum)LoadObjectFromXml(node, InAmbientTemperatureAdjustmentEnum.NoAdjustment, "InAmbientTemperatureAdjustment");
            Pdc.VoltageDropBasedOnAggregatetLoadCurrents = LoadObjectFromXml(node, Pdc.VoltageDropBasedOnAggregatetLoadCurrents, "VoltageDropBasedOnAggregatetLoadCurrents");
            Pdc.VoltageDropCalculatedFromDistributor = LoadObjectFromXml(node, Pdc.VoltageDropCalculatedFromDistributor, "VoltageDropCalculatedFromDistributor");
            Pdc.VoltageDropWarningLevelTotal = LoadObjectFromXml(node, Pdc.VoltageDropWarningLevelTotal, "VoltageDropWarningLevelTotal");
            Pdc.VoltageDropWarningLevelDistributor = LoadObjectFromXml(node, Pdc.VoltageDropWarningLevelDistributor, "VoltageDropWarningLevelDistributor");
            Pdc.DesignCorrectionFlags = LoadObjectFromXml(node, Pdc.DesignCorrectionFlags, "DesignCorrectionFlags");
            Pdc.PlantOpenDesign = LoadObjectFromXml(node, Pdc.PlantOpenDesign, "PlantOpenDesign");
            Pdc.UpsI2tCalculationMethod = (UpsI2tCalculationMethodEnum)LoadObjectFromXml(node, Pdc.UpsI2tCalculationMethod, "UpsI2tCalculationMethod");
            Pdc.MaxLoadingOfCables = LoadObjectFromXml(node, Pdc.MaxLoadingOfCables, "MaxLoadingOfCables");
            Pdc.ProtectiveDeviceI2LessIz = LoadObjectFromXml(node, Pdc.ProtectiveDeviceI2LessIz, "ProtectiveDeviceI2LessIz");

            // IkMinGeneralFactor is read only for files newer than 6.0.153. A 6.0.154 file reads
            // it, while a 6.0.153 file does not.
            if (FebPlant.PlantMetadata.FebDokVersion > new Version("6.0.153"))
            {
                Pdc.IkMinGeneralFactor = LoadObjectFromXml(node, Pdc.IkMinGeneralFactor, "IkMinGeneralFactor");
            }

            return Pdc;
        }

        /// <summary>
        /// Returns an empty list when ProtectiveDevicesInPlant is missing. Otherwise it returns one
        /// counted entry per PDApplied element.
        /// </summary>
        private static List<ProtectiveDeviceAppliedCount> LoadProtectiveDevicesInPlantFromXml(XElement parentNode)
        {
            List<ProtectiveDeviceAppliedCount> protDevAppliedCounts = new List<ProtectiveDeviceAppliedCount>();

            XElement pDsNode = parentNode.Element("ProtectiveDevicesInPlant");
            if (pDsNode == null)
                return protDevAppliedCounts;

            // All breaker units and tripping units are read from the parent node and keyed by
            // Guid. A duplicate Guid makes ToDictionary throw, which ends the whole load in
            // LoadFromXml's catch.
            BuXmlPorter buporter = new BuXmlPorter();
            List<IBreakerUnit> buList = buporter.XmlToList(parentNode);
            Dictionary<String, IBreakerUnit> buDictionary = new Dictionary<string, IBreakerUnit>();
            if (buList != null && buList.Count > 0)
            {
                buDictionary = buList.ToDictionary(b => b.Guid);
            }

            TuXmlPorter tuporter = new TuXmlPorter();
            List<ITrippingUnit> tuList = tuporter.XmlToList(parentNode);
            Dictionary<String, ITrippingUnit> tuDictionary = new Dictionary<string, ITrippingUnit>();
            if (tuList != null && tuList.Count > 0)
            {
                tuDictionary = tuList.ToDictionary(t => t.Guid);
            }

            foreach (XElement pdNode in pDsNode.Elements("PDApplied"))
            {
                // The count wraps the same device object that is filled below, so later changes to
                // pd show through pdC.
                ProtectiveDeviceApplied pd = new ProtectiveDeviceApplied();
                ProtectiveDeviceAppliedCount pdC = new ProtectiveDeviceAppliedCount(pd);

                // The six counts record how often the device is used in each pole configuration.
                pdC.CountInUse1p = LoadObjectFromXml(pdNode, pdC.CountInUse1p, "CountInUse1p");
                pdC.CountInUse1pN = LoadObjectFromXml(pdNode, pdC.CountInUse1pN, "CountInUse1pN");
                pdC.CountInUse2p = LoadObjectFromXml(pdNode, pdC.CountInUse2p, "CountInUse2p");
                pdC.CountInUse3p = LoadObjectFromXml(pdNode, pdC.CountInUse3p, "CountInUse3p");
                pdC.CountInUse3pN = LoadObjectFromXml(pdNode, pdC.CountInUse3pN, "CountInUse3pN");
                pdC.CountInUse4p = LoadObjectFromXml(pdNode, pdC.CountInUse4p, "CountInUse4p");

                LoadProtectiveDeviceFromXml(pdNode, pd, true);

                // If the dictionary holds a unit with the same Guid as the device's breaker unit,
                // that unit is attached through AppendBreakerUnit.
                if (pd.BreakerUnit != null && buDictionary.ContainsKey(pd.BreakerUnit.Guid))
                {
                    pd.AppendBreakerUnit(buDictionary[pd.BreakerUnit.Guid]);
                }

                if (pd.TrippingUnit != null && tuDictionary.ContainsKey(pd.TrippingUnit.Guid))
                {
                    pd.AppendTrippingUnit(tuDictionary[pd.TrippingUnit.Guid]);
                }

                // In files before 6.0.22 a leading '!' in the breaker type, tripping type or
                // manufacturer marks a self-defined device. Otherwise the device is taken as a
                // registry device, and the device, breaker unit and tripping unit all get the same
                // definition type.
                if (FebPlant.PlantMetadata.FebDokVersion < new Version("6.0.22"))
                {
                    if (pd.BreakerUnitType[0] == '!' || pd.TrippingUnitType[0] == '!' || pd.Manufacturer[0] == '!')
                    {
                        // Own device
                        pd.DefinitionType = DefinitionEnum.SelfDefined;
                        pd.BreakerUnit.DefinitionType = DefinitionEnum.SelfDefined;
                        pd.TrippingUnit.DefinitionType = DefinitionEnum.SelfDefined;
                    }
                    else
                    {
                        // Profi device
                        pd.DefinitionType = DefinitionEnum.TorletraReg;
                        pd.BreakerUnit.DefinitionType = DefinitionEnum.TorletraReg;
                        pd.TrippingUnit.DefinitionType = DefinitionEnum.TorletraReg;
                    }
                }

                if ((TrippingClass.IsElectronic(pd.TrippingClass) && (pd.TrippingUnit.ThermalMagnetic != null
                                                         || !pd.TrippingUnit.Lcurve && !pd.TrippingUnit.Scurve && !pd.TrippingUnit.Icurve && !pd.TrippingUnit.Gcurve)) ||

                    (!TrippingClass.IsElectronic(pd.TrippingClass) && pd.TrippingUnit.ThermalMagnetic == null || (pd.BreakerUnit.BUEans == null && pd.BreakerUnit.BUIcs == null
                                                                                               && pd.BreakerUnit.Curves_I2t == null && pd.BreakerUnit.Curves_IpI == null)))
                {
                    IProtectiveDevice refPD = null;

                    // The reference device is looked up by Guid in the registry that matches the
                    // definition type. GetProtectiveDeviceFromDatabase is the fallback when
                    // nothing is found.
                    if (pd.DefinitionType == DefinitionEnum.TorletraReg)
                    {
                        refPD = FebDa_tabases.FebTorletraReg.ProtectiveDevices.FullFindByGuid(pd.Guid);
                    }
                    else
                    {
                        refPD = FebDa_tabases.FebUserReg.ProtectiveDevices.FullFindByGuid(pd.Guid);
                    }

                    if (refPD == null)
                    {
                        refPD = pd.GetProtectiveDeviceFromDatabase(pd.DefinitionType == DefinitionEnum.TorletraReg);
                    }

                    // Device data is copied from the reference device.
                    pd.CopyDataFromProtectiveDevice(refPD);
                }

                protDevAppliedCounts.Add(pdC);
            }

            return protDevAppliedCounts;
        }

    }
}
