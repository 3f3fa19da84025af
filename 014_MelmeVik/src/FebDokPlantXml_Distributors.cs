/*
 * Rebuilds the circuits fed from a distributor out of the plant XML. LoadCircuitsFromXml reads
 * every Circuit child in Index order and hands each one to LoadCircuitFromXml. That method reads
 * the circuit's own flags, then asks LoadCircuitElementFromXml to build each CircuitElement and
 * chains the results in Index order. It then adjusts the terminator, the protective-device
 * function and the voltages against the feeding distributor, and adds a placeholder terminator
 * when the chain has none. The typed loaders at the end each read one child tag named after the
 * element's class and fill in the new object; they share the static FebPlant of the partial class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;

namespace MelmeVik {
    public static partial class FebDokPlantXml {
        /// <summary>
        /// Returns the circuits under the child tag tagName, or an empty list when that tag is
        /// absent. Circuits for which LoadCircuitFromXml returns null are skipped. The returned
        /// circuits get a few corrections that need the distributor's own type, and FedFrom is set
        /// on each one.
        /// </summary>
        private static List<FebCircuit> LoadCircuitsFromXml(XElement parentNode, string tagName,
            CircuitDistributor distributor, bool highVoltageDistributionBoard = false) {
            var xmlCircuits = new List<FebCircuit>();
            XElement circuitsNode = parentNode.Element(tagName);
            if (circuitsNode == null) {
                return xmlCircuits;
            }

            // Sorts by the numeric value of each Index, so the Index values 2, 10 and 1 load as 1,
            // 2, 10 rather than in text order. Convert.ToInt16 throws if an Index element is
            // missing, is not numeric, or lies outside -32768..32767.
            var circElements = circuitsNode.Elements("Circuit").OrderBy(item => Convert.ToInt16(item.Element("Index").Value));
            foreach (XElement circElement in circElements) {
                var circuit = LoadCircuitFromXml(circElement, distributor, highVoltageDistributionBoard);
                if (circuit != null) {
                    // When a branch node feeds a circuit that contains a UPS, the function is set
                    // to Combined here. This overrides whatever LoadCircuitFromXml chose for that
                    // circuit.
                    if ((distributor is BranchNode) && circuit.UpsInCircuit != null) {
                        circuit.ProtectiveDeviceFunction =
                            CircuitProtectiveDeviceFunctionEnum.Combined;
                    }
                    // A distributed load on an arrangement with a neutral is rated at the
                    // distributor's line-to-neutral voltage.
                    if ((circuit.CircuitTerminator is CircuitDistributedLoad)
                        && LiveConductorArrangement.IsWithN(circuit.LiveConductorArrangement)) {
                        circuit.CircuitTerminator.Un = distributor.LineNeutralVoltage;
                    }
                    xmlCircuits.Add(circuit);
                    // FedFrom is assigned only after LoadCircuitFromXml has returned, so nothing
                    // inside that method can rely on circuit.FedFrom.
                    circuit.FedFrom = distributor;
                }
            }
            return xmlCircuits;
        }

        /// <summary>
        /// Builds one circuit from a Circuit node. It reads the flags, then chains the elements,
        /// then fixes up or creates the terminator, then applies the UPS rules, and finally applies
        /// the distributor and cable overrides. These steps must stay in this order, because each
        /// later step reads values that the earlier ones settled. Returns null only when parentNode
        /// is null.
        /// </summary>
        private static FebCircuit LoadCircuitFromXml(XElement parentNode,
            CircuitDistributor distributor, bool highVoltageDistributionBoard = false) {
            var circuit = new FebCircuit();
            XElement xmlNode = parentNode;
            if (xmlNode == null) {
                return null;
            }

            // The common FebObject values are loaded first; the circuit-specific tags follow.
            LoadFebObjectFromXml(xmlNode, circuit);

            // Circuit-properties
            circuit.AllowAnyPENsize = LoadObjectFromXml(xmlNode, circuit.AllowAnyPENsize, "AllowAnyPENsize");
            circuit.CheckReportsInCircuit = LoadCheckReportInstancesFromXml(xmlNode, "CheckReportsInCircuit");
            circuit.CircuitRequiresRCD = LoadObjectFromXml(xmlNode, circuit.CircuitRequiresRCD, "CircuitRequiresRCD");
            circuit.FelDesign = LoadObjectFromXml(xmlNode, circuit.FelDesign, "FelDesign");
            circuit.FelI2Iz = LoadObjectFromXml(xmlNode, circuit.FelI2Iz, "FelI2Iz");
            circuit.FelIdesignIz = LoadObjectFromXml(xmlNode, circuit.FelIdesignIz, "FelIdesignIz");
            // The LiveConductorArrangement tag is stored in LiveConductorArrangementOriginal.
            // Every later step in this method reads circuit.LiveConductorArrangement instead.
            circuit.LiveConductorArrangementOriginal =
                (LiveConductorArrangementEnum)LoadObjectFromXml(xmlNode, circuit.LiveConductorArrangement, "LiveConductorArrangement");
            circuit.PEbrokenInParallelConductorsForEarthFault =
                LoadObjectFromXml(xmlNode, circuit.PEbrokenInParallelConductorsForEarthFault,
                    "PEbrokenInParallelConductorsForEarthFault");
            circuit.ProtectedByClassII = LoadObjectFromXml(xmlNode, circuit.ProtectedByClassII, "ProtectedByClassII");
            circuit.ProtectedByElectricalSeparation = LoadObjectFromXml(xmlNode, circuit.ProtectedByElectricalSeparation,
                "ProtectedByElectricalSeparation");
            circuit.ProtectiveDeviceFunction =
                (CircuitProtectiveDeviceFunctionEnum)
                    LoadObjectFromXml(xmlNode, circuit.ProtectiveDeviceFunction, "ProtectiveDeviceFunction");
            circuit.ProtectiveDeviceInEachConductor = LoadObjectFromXml(xmlNode, circuit.ProtectiveDeviceInEachConductor,
                "ProtectiveDeviceInEachConductor");
            circuit.ReducedTouchVoltageLimit = LoadObjectFromXml(xmlNode, circuit.ReducedTouchVoltageLimit, "ReducedTouchVoltageLimit");
            circuit.ReferenceDesignation = LoadObjectFromXml(xmlNode, circuit.ReferenceDesignation, "ReferenceDesignation");
            circuit.ShortCircuitAndEarthFaultProofLaid = LoadObjectFromXml(xmlNode, circuit.ShortCircuitAndEarthFaultProofLaid,
                "ShortCircuitAndEarthFaultProofLaid");
            circuit.TerminalNumber = LoadObjectFromXml(xmlNode, circuit.TerminalNumber, "TerminalNumber");

            // Parallel feeders count only when every conductor has its own protective device;
            // otherwise one device set is assumed. The cables are loaded with the elements below,
            // so the count is read from the first cable element of the circuit.
            var noOfParallelFeedersInCable = 1;
            // Without a device in each conductor, the count stays 1 even when the cable lists
            // several parallel feeders.
            if (circuit.ProtectiveDeviceInEachConductor) {
                // Uses the same Index ordering as the element loop below, and takes the first
                // element that carries a CircuitCable child. When there is none, the count stays
                // 1.
                XElement cableNode = parentNode.Elements("CircuitElement").OrderBy(item => Convert.ToInt16(item.Element("Index").Value))
                    .Select(item => item.Element("CircuitCable")).FirstOrDefault(item => item != null);
                if (cableNode != null) {
                    noOfParallelFeedersInCable = LoadObjectFromXml(cableNode, noOfParallelFeedersInCable, "NoOfParallelFeeders");
                }
            }
            // The design conductor count is passed to the protective-device and cable loaders.
            // Three lines plus neutral gives 4, three lines alone gives 3, and anything else gives
            // 2.
            int noOfDesignConductors;
            // The 3-line-and-N test comes before the plain 3-line test, so an arrangement that
            // satisfies both predicates gets 4 rather than 3.
            if (LiveConductorArrangement.Is3LineAndN(circuit.LiveConductorArrangement)) {
                noOfDesignConductors = 4;
            }
            else if (LiveConductorArrangement.Is3Line(circuit.LiveConductorArrangement)) {
                noOfDesignConductors = 3;
            }
            else {
                noOfDesignConductors = 2;
            }

            // circElements
            var circElements = parentNode.Elements("CircuitElement").OrderBy(item => Convert.ToInt16(item.Element("Index").Value));
            FebObject cElement = null;
            FebObject cPrevElement = null;
            foreach (XElement circElement in circElements) {
                cElement = LoadCircuitElementFromXml(
                    circElement, circuit.LiveConductorArrangement, noOfDesignConductors, noOfParallelFeedersInCable, highVoltageDistributionBoard);
                // On a high-voltage board the dispatcher returns null for a DistributionBoard
                // element. Loading stops there, so that element and every element after it are
                // left out of the circuit.
                if (cElement == null && highVoltageDistributionBoard) {
                    break;
                }
                // A spare-circuit element keeps a back-reference to the circuit that owns it.
                if (cElement is CircuitSpareCircuit) {
                    ((CircuitSpareCircuit)cElement).PartOfCircuit = circuit;
                }
                // The first element becomes the head of the chain and takes the circuit's plant.
                // Each later element is inserted downstream of the one loaded before it, so Index
                // order becomes the order from upstream to downstream.
                if (cPrevElement == null) {
                    cElement.FebPlant = circuit.FebPlant;
                    circuit.FirstConnectedElement = cElement;
                }
                else {
                    circuit.InsertDeviceDownstreamOfDevice(cElement, cPrevElement);
                }
                cPrevElement = cElement;
            }

            // Check last element in circuit
            if (circuit.CircuitTerminator != null) {
                // Loads and other non-distributor terminators copy the circuit's live conductor
                // arrangement. Distributors keep their own arrangement and are handled in the else
                // branch.
                if (!(circuit.CircuitTerminator is CircuitDistributor)) {
                    circuit.CircuitTerminator.LiveConductorArrangementOriginal = circuit.LiveConductorArrangement;

                    //Add terminator values, if any
                    if (circuit.CircuitTerminator is CircuitDistributedLoad) {
                        // Picks the protective-device function for a distributed load. With no
                        // branching length, or with no device at each load, it is NoDevice in a
                        // junction box and Combined elsewhere. Otherwise it is Separate in a
                        // junction box and Overload elsewhere. For example, a branching length of
                        // 5 with a device at each load, fed from a board, gives Overload.
                        if (((CircuitDistributedLoad)circuit.CircuitTerminator).BranchingLength <= 0 ||
                            !((CircuitDistributedLoad)circuit.CircuitTerminator).ProtectiveDeviceAtEachLoad) {
                            if (distributor is JunctionBox) {
                                circuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.NoDevice;
                            }
                            else {
                                circuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;
                            }
                        }
                        else {
                            if (distributor is JunctionBox) {
                                circuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Separate;
                            }
                            else {
                                circuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Overload;
                            }
                        }
                        // The load's rated voltage follows the arrangement: line-to-neutral when
                        // there is a neutral, otherwise line-to-line.
                        if (LiveConductorArrangement.IsWithN(circuit.LiveConductorArrangement)) {
                            circuit.CircuitTerminator.Un = distributor.LineNeutralVoltage;
                        }
                        else {
                            circuit.CircuitTerminator.Un = distributor.LineLineVoltage;
                        }
                        circuit.CircuitTerminator.SystemReferenceVoltage = distributor.SystemReferenceVoltage;
                        // Add cable between loads, if any - and dist load is not in Junction box
                        if (((CircuitDistributedLoad)circuit.CircuitTerminator).BranchingLength > 0 &&
                            circuit.SecondaryCable == null) {
                            var c = new CircuitCable();
                            c.Length = ((CircuitDistributedLoad)circuit.CircuitTerminator).NoOfLoads *
                                       ((CircuitDistributedLoad)circuit.CircuitTerminator).BranchingLength;
                            circuit.InsertDeviceUpstreamOfDevice(c, circuit.CircuitTerminator);
                        }
                        // In a junction box, a protective device directly upstream of the
                        // terminator is removed, and so is the circuit's short-circuit protective
                        // device if it has one.
                        if (distributor is JunctionBox) {
                            FebObject dev = circuit.CircuitTerminator.ConnectedUpstreamInCircuit;
                            if (dev is CircuitProtectiveDevice) {
                                circuit.RemoveDeviceFromCircuit(dev);
                            }
                            dev = circuit.ShortCircuitCircuitProtectiveDevice;
                            if (dev != null) {
                                circuit.RemoveDeviceFromCircuit(dev);
                            }
                        }
                    }
                    else if (circuit.CircuitTerminator is CircuitGenerator) {
                        // A generator terminator forces three line conductors on both the
                        // generator and the feeding distributor. The distributor object is changed
                        // too, so other circuits it feeds see the new count.
                        circuit.CircuitTerminator.NoOfLineConductors = 3;
                        distributor.NoOfLineConductors = 3;
                    }
                }
                else {
                    // When a distributor terminator differs in arrangement from the circuit, the
                    // circuit has no UPS and the source is TN-S, two changes follow. The circuit
                    // takes the terminator's arrangement, and the terminator is set to TN-C-S.
                    if (circuit.LiveConductorArrangement != circuit.CircuitTerminator.LiveConductorArrangement
                        && circuit.UpsInCircuit == null
                        && EarthingArrangement.IsTN_S(distributor.EarthingArrangement))
                    {
                        circuit.LiveConductorArrangementOriginal = circuit.CircuitTerminator.LiveConductorArrangement;
                        ((CircuitDistributor)circuit.CircuitTerminator).EarthingArrangementOriginal = EarthingArrangementEnum.TN_C_S;
                    }

                    // TN-S can not be used if only three line conductors are used.
                    if ((EarthingArrangement.IsTN_C_S(distributor.EarthingArrangement))
                        && EarthingArrangement.IsTN_S(((CircuitDistributor)circuit.CircuitTerminator)
                            .EarthingArrangement)
                        && LiveConductorArrangement.Is3LineOnly(circuit.LiveConductorArrangement)) {
                        ((CircuitDistributor)circuit.CircuitTerminator).EarthingArrangement =
                            EarthingArrangementEnum.TT;
                    }
                    // Only circuits with a UPS or a transformer set the two supply flags. The
                    // first flag marks an IT board fed line-to-neutral from a TN source. The
                    // second marks a TN board fed line-to-line from an IT source.
                    if (circuit.UpsInCircuit != null || circuit.TransformerInCircuit != null) {
                        ((CircuitDistributor)circuit.CircuitTerminator).ITsystemSuppliedFromTNsystemLxN =
                            EarthingArrangement.IsIT(((CircuitDistributor)circuit.CircuitTerminator)
                                .EarthingArrangement)
                            && EarthingArrangement.IsTN(distributor.EarthingArrangement)
                            && LiveConductorArrangement.IsLineAndN(circuit.LiveConductorArrangement);
                        ((CircuitDistributor)circuit.CircuitTerminator).TNsystemSuppliedFromITsystemLxLy =
                            EarthingArrangement.IsTN(((CircuitDistributor)circuit.CircuitTerminator)
                                .EarthingArrangement)
                            && EarthingArrangement.IsIT(distributor.EarthingArrangement)
                            && LiveConductorArrangement.Is2LineOnly(circuit.LiveConductorArrangement);
                    }
                }
                // Runs for any terminator kind after the branches above. A spare circuit gets
                // Combined when its chain starts with a protective device, and NoDevice otherwise.
                if (circuit.CircuitTerminator is CircuitSpareCircuit) {
                    if (circuit.FirstConnectedElement is CircuitProtectiveDevice) {
                        circuit.ProtectiveDeviceFunction =
                            CircuitProtectiveDeviceFunctionEnum
                                .Combined;
                    }
                    else {
                        circuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.NoDevice;
                    }
                }
            }
            else {
                // With no terminator, a placeholder is appended, except on a high-voltage board or
                // when no distributor is given. A junction box gets a fixed load; any other
                // distributor gets an empty distribution board.
                if (!highVoltageDistributionBoard && distributor != null) {
                    CircuitTermination cTerm;
                    if (distributor is JunctionBox) {
                        cTerm = new CircuitFixedLoad { FixedLoadType = FixedLoadTypeEnum.FixedLoad };
                    }
                    else {
                        var distBoard = new DistributionBoard();
                        distBoard.EarthingArrangement = distributor.EarthingArrangement;
                        if (LiveConductorArrangement.IsWithN(distBoard.LiveConductorArrangement)) {
                            distBoard.EarthingArrangement = EarthingArrangementEnum.TN_C_S;
                        }
                        distBoard.DistributionBoardOperation = distributor.DistributionBoardOperation;
                        // The placeholder board is marked with an "EMPTY_" prefix on a designation
                        // generated from the plant.
                        distBoard.ReferenceDesignation = "EMPTY_" +
                                                         FebDokIdentifiers.GenerateReferenceDesignation(FebPlant);
                        cTerm = distBoard;
                    }

                    // The placeholder's arrangement is set here, after the board's earthing
                    // arrangement has already been chosen above.
                    cTerm.LiveConductorArrangement = circuit.LiveConductorArrangement;
                    // Picks the placeholder's rated voltage. A UPS circuit uses the secondary of
                    // the UPS output transformer when there is one, otherwise the UPS secondary. A
                    // circuit with a transformer uses the transformer secondary. In any other case
                    // the distributor's voltage is used.
                    if (circuit.UpsInCircuit != null) {
                        //Check UPS-output for transformer and use the secondary Un of either the output transformer or the UPS
                        if (circuit.UpsOutputTransformer == null) {
                            cTerm.Un = circuit.UpsInCircuit.UnSecondary;
                        }
                        else {
                            cTerm.Un = circuit.UpsOutputTransformer.UnSecondary;
                        }
                    }
                    else {
                        if (circuit.TransformerInCircuit == null) {
                            // Two lines plus neutral uses the line-to-neutral voltage; every other
                            // arrangement uses line-to-line.
                            if (LiveConductorArrangement.Is2LineAndN(cTerm.LiveConductorArrangement)) {
                                cTerm.Un = distributor.LineNeutralVoltage;
                            }
                            else {
                                cTerm.Un = distributor.LineLineVoltage;
                            }
                        }
                        else {
                            cTerm.Un = circuit.TransformerInCircuit.UnSecondary;
                        }
                    }
                    // The placeholder has 3 line conductors for three-line arrangements and 2 for
                    // all others.
                    if (LiveConductorArrangement.Is3Line(cTerm.LiveConductorArrangement)) {
                        cTerm.NoOfLineConductors = 3;
                    }
                    else {
                        cTerm.NoOfLineConductors = 2;
                    }

                    //Insert last element (distributor)
                    circuit.InsertBeforeEndOfCircuit(cTerm);
                }
            }

            // UPS ...
            if (circuit.UpsInCircuit != null) {
                // In a UPS circuit the per-conductor device and broken-PE flags are cleared,
                // whatever the XML said. The function becomes Overload when the UPS has an output
                // protective device, and Combined otherwise.
                circuit.ProtectiveDeviceInEachConductor = false;
                circuit.PEbrokenInParallelConductorsForEarthFault = false;
                if (circuit.UpsInCircuit.OutputProtectiveDevice) {
                    circuit.ProtectiveDeviceFunction =
                        CircuitProtectiveDeviceFunctionEnum.Overload;
                }
                else {
                    circuit.ProtectiveDeviceFunction =
                        CircuitProtectiveDeviceFunctionEnum.Combined;
                }
                // Add short-circuit protection
                // UPS must have short-circuit protection inside the UPS-unit, so add a dummy protective device upstream
                if (circuit.ShortCircuitCircuitProtectiveDevice == null) {
                    var pd = new CircuitProtectiveDevice();
                    circuit.InsertDeviceUpstreamOfDevice(pd, circuit.FirstConnectedElement);
                }
                // Add protectives for output fault and overload downstream of UPS
                if (circuit.ShortCircuitCircuitProtectiveDevice != null) {
                    circuit.ShortCircuitCircuitProtectiveDevice.ProtectiveDeviceFunction =
                        CircuitProtectiveDeviceFunctionEnum.UpsInput;
                }
                if (circuit.OverloadCircuitProtectiveDevice != null) {
                    // The overload device is tagged UpsOutputEnd or UpsOutput, depending on where
                    // the UPS places its output protection.
                    if (circuit.UpsInCircuit.OutputProtectiveDeviceAtEnd) {
                        circuit.OverloadCircuitProtectiveDevice.ProtectiveDeviceFunction =
                            CircuitProtectiveDeviceFunctionEnum
                                .UpsOutputEnd;
                    }
                    else {
                        circuit.OverloadCircuitProtectiveDevice.ProtectiveDeviceFunction =
                            CircuitProtectiveDeviceFunctionEnum.UpsOutput;
                    }
                }
                if (circuit.UpsSwitchProtectiveDevice != null) {
                    circuit.UpsSwitchProtectiveDevice.ProtectiveDeviceFunction =
                        CircuitProtectiveDeviceFunctionEnum.UpsSwitch;
                }
            }

            // ... or distributorType relating to circuit?
            if (distributor != null) {
                if (LiveConductorArrangement.Is2LineOnly(distributor.LiveConductorArrangement) ||
                    LiveConductorArrangement.IsLineAndN(distributor.LiveConductorArrangement)) {
                    circuit.LiveConductorArrangement = distributor.LiveConductorArrangement;
                }
            }


            // Only the primary cable is consulted when there is one; the secondary cable is used
            // only when there is no primary. With fewer than 2 parallel feeders, for example 1,
            // both per-conductor protection flags are cleared.
            if (circuit.PrimaryCable != null) {
                if (circuit.PrimaryCable.NoOfParallelFeeders < 2) {
                    circuit.ProtectiveDeviceInEachConductor = false;
                    circuit.PEbrokenInParallelConductorsForEarthFault = false;
                }
            }
            else {
                if (circuit.SecondaryCable != null) {
                    if (circuit.SecondaryCable.NoOfParallelFeeders < 2) {
                        circuit.ProtectiveDeviceInEachConductor = false;
                        circuit.PEbrokenInParallelConductorsForEarthFault = false;
                    }
                }
            }

            //Check external generator to use live arrangement of the terminator itself
            if ((circuit.CircuitTerminator is CircuitGenerator) &&
                distributor.LiveConductorArrangement == LiveConductorArrangementEnum.L1_L2_L3_PEN)
            {
                circuit.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3_PEN;
            }
            return circuit;
        }

        /// <summary>
        /// Builds one circuit element from its ElementType text. Each case creates the matching
        /// object and passes the class name as the tag of the child that holds its data. An
        /// ElementType with no matching case returns null. DistributionBoard returns null as well
        /// when HighVoltageDistributionBoard is true.
        /// </summary>
        private static FebObject LoadCircuitElementFromXml(XElement circElement,
            LiveConductorArrangementEnum liveConductorArrangement, int noOfDesignConductors, int noOfDevices, bool HighVoltageDistributionBoard = false) {
            // ElementType is read with an empty string passed along as the default text value.
            string typeName = LoadObjectFromXml(circElement, "", "ElementType");
            FebObject circuitEl = null;
            switch (typeName) {
                case "CircuitProtectiveDevice":
                    circuitEl = new CircuitProtectiveDevice();
                    // Only the protective device receives the arrangement, the design conductor
                    // count and the parallel feeder count. The cable receives the design conductor
                    // count alone, and all other types need none of these values.
                    circuitEl = LoadCircuitProtectiveDeviceFromXml(circElement,
                        (CircuitProtectiveDevice)circuitEl, circuitEl.GetType().Name, liveConductorArrangement,
                        noOfDesignConductors, noOfDevices);
                    break;
                case "CircuitCable":
                    circuitEl = new CircuitCable();
                    circuitEl = LoadCircuitCableFromXml(circElement, (CircuitCable)circuitEl,
                        circuitEl.GetType().Name, noOfDesignConductors);
                    break;
                case "CircuitUps":
                    circuitEl = new CircuitUps();
                    circuitEl = LoadCircuitUpsFromXml(circElement, (CircuitUps)circuitEl, circuitEl.GetType().Name);
                    break;
                case "CircuitTransformer":
                    circuitEl = new CircuitTransformer();
                    circuitEl = LoadCircuitTransformerFromXml(circElement, (CircuitTransformer)circuitEl,
                        circuitEl.GetType().Name);
                    break;
                case "CircuitSPD":
                    circuitEl = new CircuitSPD();
                    circuitEl = LoadCircuitSPDFromXml(circElement, (CircuitSPD)circuitEl, circuitEl.GetType().Name);
                    break;
                case "CircuitRCM":
                    circuitEl = new CircuitRCM();
                    circuitEl = LoadCircuitRCMFromXml(circElement, (CircuitRCM)circuitEl, circuitEl.GetType().Name);
                    break;
                case "CircuitRCD":
                    circuitEl = new CircuitRCD();
                    circuitEl = LoadCircuitRCDFromXml(circElement, (CircuitRCD)circuitEl, circuitEl.GetType().Name);
                    break;
                case "CircuitMeter":
                    circuitEl = new CircuitMeter();
                    circuitEl = LoadCircuitMeterFromXml(circElement, (CircuitMeter)circuitEl, circuitEl.GetType().Name);
                    break;
                case "CircuitBellTransformer":
                    circuitEl = new CircuitBellTransformer();
                    circuitEl = LoadCircuitBellTransformerFromXml(circElement, (CircuitBellTransformer)circuitEl,
                        circuitEl.GetType().Name);
                    break;
                case "CircuitLoadSwitch":
                    circuitEl = new CircuitLoadSwitch();
                    circuitEl = LoadCircuitLoadSwitchFromXml(circElement, (CircuitLoadSwitch)circuitEl,
                        circuitEl.GetType().Name);
                    break;
                case "CircuitDisconnector":
                    circuitEl = new CircuitDisconnector();
                    circuitEl = LoadCircuitDisconnectorFromXml(circElement, (CircuitDisconnector)circuitEl,
                        circuitEl.GetType().Name);
                    break;
                case "CircuitContactor":
                    circuitEl = new CircuitContactor();
                    circuitEl = LoadCircuitContactorFromXml(circElement, (CircuitContactor)circuitEl,
                        circuitEl.GetType().Name);
                    break;
                case "CircuitLoadSwitchDisconnector":
                    circuitEl = new CircuitLoadSwitchDisconnector();
                    circuitEl = LoadCircuitLoadSwitchDisconnectorFromXml(circElement,
                        (CircuitLoadSwitchDisconnector)circuitEl, circuitEl.GetType().Name);
                    break;
                case "CircuitDistributedLoad":
                    circuitEl = new CircuitDistributedLoad();
                    // The plant is attached before loading, so the distributed-load loader already
                    // sees it.
                    circuitEl.FebPlant = FebPlant;
                    circuitEl = LoadCircuitDistributedLoadFromXml(circElement, (CircuitDistributedLoad)circuitEl,
                        circuitEl.GetType().Name);
                    break;
                case "DistributionBoard":
                    // On a high-voltage board no distribution board element is built, so null is
                    // returned. The caller then stops reading the chain.
                    if (HighVoltageDistributionBoard)
                        break;
                    circuitEl = new DistributionBoard();
                    circuitEl = LoadDistributionBoardFromXml(circElement, (DistributionBoard)circuitEl,
                        circuitEl.GetType().Name, false);
                    break;
                case "CircuitBusbarTrunking":
                    circuitEl = new CircuitBusbarTrunking();
                    circuitEl = LoadCircuitBusbarTrunkingFromXml(circElement, (CircuitBusbarTrunking)circuitEl,
                        circuitEl.GetType().Name);
                    break;
                case "GroupNode":
                    circuitEl = new GroupNode();
                    circuitEl = LoadGroupNodeFromXml(circElement, (GroupNode)circuitEl, circuitEl.GetType().Name);
                    break;
                case "BranchNode":
                    circuitEl = new BranchNode();
                    circuitEl = LoadBranchNodeFromXml(circElement, (BranchNode)circuitEl, circuitEl.GetType().Name);
                    break;
                case "JunctionBox":
                    circuitEl = new JunctionBox();
                    circuitEl = LoadJunctionBoxFromXml(circElement, (JunctionBox)circuitEl,
                        circuitEl.GetType().Name);
                    break;
                case "CircuitGenerator":
                    circuitEl = new CircuitGenerator();
                    circuitEl = LoadCircuitGeneratorFromXml(circElement, (CircuitGenerator)circuitEl,
                        circuitEl.GetType().Name);
                    break;
                case "CircuitVariableLoad":
                    circuitEl = new CircuitVariableLoad();
                    circuitEl = LoadCircuitVariableLoadFromXml(circElement, (CircuitVariableLoad)circuitEl,
                        circuitEl.GetType().Name);
                    break;
                case "CircuitFixedLoad":
                    circuitEl = new CircuitFixedLoad();
                    circuitEl = LoadCircuitFixedLoadFromXml(circElement, (CircuitFixedLoad)circuitEl,
                        circuitEl.GetType().Name);
                    break;
                case "CircuitMotorLoad":
                    circuitEl = new CircuitMotorLoad();
                    circuitEl = LoadCircuitMotorLoadFromXml(circElement, (CircuitMotorLoad)circuitEl,
                        circuitEl.GetType().Name);
                    break;
                case "CircuitControlLoad":
                    circuitEl = new CircuitControlLoad();
                    circuitEl = LoadCircuitControlLoadFromXml(circElement, (CircuitControlLoad)circuitEl,
                        circuitEl.GetType().Name);
                    break;
                case "CircuitRingLoad":
                    circuitEl = new CircuitRingLoad();
                    circuitEl = LoadCircuitRingLoadFromXml(circElement, (CircuitRingLoad)circuitEl,
                        circuitEl.GetType().Name);
                    break;
                case "CircuitSpareCircuit":
                    circuitEl = new CircuitSpareCircuit();
                    circuitEl = LoadCircuitSpareCircuitFromXml(circElement, (CircuitSpareCircuit)circuitEl,
                        circuitEl.GetType().Name);
                    break;
            }
            return circuitEl;
        }

        /// <summary>
        /// The typed loaders below share one pattern. They look for the child named tagName, return
        /// the object with its constructor values when that child is absent, and otherwise fill it
        /// from the child.
        /// </summary>
        private static CircuitSpareCircuit LoadCircuitSpareCircuitFromXml(XElement parentNode,
            CircuitSpareCircuit circuitSpareCircuit, string tagName) {
            XElement xmlNode = parentNode.Element(tagName);
            if (xmlNode == null) {
                return circuitSpareCircuit;
            }

            // Values from base classes
            LoadCircuitTerminationFromXml(xmlNode, circuitSpareCircuit);
            return circuitSpareCircuit;
        }


        private static CircuitRingLoad LoadCircuitRingLoadFromXml(XElement parentNode,
            CircuitRingLoad circuitRingLoad, string tagName) {
            XElement xmlNode = parentNode.Element(tagName);
            if (xmlNode == null) {
                return circuitRingLoad;
            }

            // Values from base classes
            LoadCircuitSingleLoadFromXml(xmlNode, circuitRingLoad);

            return circuitRingLoad;
        }

        private static CircuitControlLoad LoadCircuitControlLoadFromXml(XElement parentNode,
            CircuitControlLoad circuitControlLoad, string tagName) {
            XElement xmlNode = parentNode.Element(tagName);
            if (xmlNode == null) {
                return circuitControlLoad;
            }

            // Values from base classes
            LoadCircuitSingleLoadFromXml(xmlNode, circuitControlLoad);
            // Control loads add their core count to the single-load values.
            circuitControlLoad.NoOfCores = LoadObjectFromXml(xmlNode, circuitControlLoad.NoOfCores, "NoOfCores");

            return circuitControlLoad;
        }

        private static CircuitMotorLoad LoadCircuitMotorLoadFromXml(XElement parentNode,
            CircuitMotorLoad circuitMotorLoad, string tagName) {
            XElement xmlNode = parentNode.Element(tagName);
            if (xmlNode == null) {
                return circuitMotorLoad;
            }

            // Values from base classes
            LoadCircuitSingleLoadFromXml(xmlNode, circuitMotorLoad);
            // Motor loads add efficiency, starting current ratio, starting time and TeTime to the
            // single-load values.
            circuitMotorLoad.Efficiency = LoadObjectFromXml(xmlNode, circuitMotorLoad.Efficiency, "Efficiency");
            circuitMotorLoad.StartCurrentRatio = LoadObjectFromXml(xmlNode, circuitMotorLoad.StartCurrentRatio,
                "StartCurrentRatio");
            circuitMotorLoad.StartingTime = LoadObjectFromXml(xmlNode, circuitMotorLoad.StartingTime, "StartingTime");
            circuitMotorLoad.TeTime = LoadObjectFromXml(xmlNode, circuitMotorLoad.TeTime, "TeTime");

            return circuitMotorLoad;
        }


        private static CircuitFixedLoad LoadCircuitFixedLoadFromXml(XElement parentNode,
            CircuitFixedLoad circuitFixedLoad, string tagName) {
            XElement xmlNode = parentNode.Element(tagName);
            if (xmlNode == null) {
                return circuitFixedLoad;
            }

            // Values from base classes
            LoadCircuitSingleLoadFromXml(xmlNode, circuitFixedLoad);
            // The stored fixed-load type is cast back to FixedLoadTypeEnum.
            circuitFixedLoad.FixedLoadType =
                (FixedLoadTypeEnum)
                    LoadObjectFromXml(xmlNode, circuitFixedLoad.FixedLoadType, "FixedLoadType");

            return circuitFixedLoad;
        }

        private static CircuitVariableLoad LoadCircuitVariableLoadFromXml(XElement parentNode,
            CircuitVariableLoad circuitVariableLoad, string tagName) {
            XElement xmlNode = parentNode.Element(tagName);
            if (xmlNode == null) {
                return circuitVariableLoad;
            }

            // Values from base classes
            LoadCircuitSingleLoadFromXml(xmlNode, circuitVariableLoad);
            // Variable loads add whether they have socket outlets.
            circuitVariableLoad.HasSocketOutlets = LoadObjectFromXml(xmlNode, circuitVariableLoad.HasSocketOutlets,
                "HasSocketOutlets");

            return circuitVariableLoad;
        }

        /// <summary>
        /// Single loads currently read nothing beyond the termination values, so all five load
        /// loaders above pass through here.
        /// </summary>
        private static void LoadCircuitSingleLoadFromXml(XElement xmlNode, CircuitSingleLoad circSingleLoad) {
            LoadCircuitTerminationFromXml(xmlNode, circSingleLoad);
        }

        /// <summary>
        /// Loads a generator terminator. When GeneratorApplied names an entry, the generator is
        /// taken from the plant's overview lists. Otherwise the electrical data is read from the
        /// XML and a generator entry is described and registered from the generator's own values.
        /// </summary>
        private static CircuitGenerator LoadCircuitGeneratorFromXml(XElement parentNode,
            CircuitGenerator circuitGenerator, string tagName) {
            XElement xmlNode = parentNode.Element(tagName);
            if (xmlNode == null) {
                return circuitGenerator;
            }

            //Assures that if an external generator is used then the Sn is set to zero
            circuitGenerator.Sn = 0;

            // Values from base classes
            LoadCircuitTerminationFromXml(xmlNode, circuitGenerator);
            string generatorApplied = null;
            generatorApplied = LoadObjectFromXml(xmlNode, generatorApplied, "GeneratorApplied");
            // A blank or whitespace name counts as no name, so the generator's own parameters are
            // read instead.
            if (!string.IsNullOrWhiteSpace(generatorApplied)) {
                circuitGenerator.Generator = 
                    FebPlant.OverviewLists.AddGeneratorApplied(generatorApplied, 1);
            }
            else {
                // These are the machine's resistance, reactance and time-constant values, plus its
                // voltage-regulator timings, each read under its own tag.
                circuitGenerator.Ra = LoadObjectFromXml(xmlNode, circuitGenerator.Ra, "Ra");
                circuitGenerator.Xd = LoadObjectFromXml(xmlNode, circuitGenerator.Xd, "Xd");
                circuitGenerator.XdSubTransient = LoadObjectFromXml(xmlNode, circuitGenerator.XdSubTransient, "XdSubTransient");
                circuitGenerator.XdTransient = LoadObjectFromXml(xmlNode, circuitGenerator.XdTransient, "XdTransient");
                circuitGenerator.X2 = LoadObjectFromXml(xmlNode, circuitGenerator.X2, "X2");
                circuitGenerator.X0 = LoadObjectFromXml(xmlNode, circuitGenerator.X0, "X0");
                circuitGenerator.TdSubTransient = LoadObjectFromXml(xmlNode, circuitGenerator.TdSubTransient, "TdSubTransient");
                circuitGenerator.TdTransient = LoadObjectFromXml(xmlNode, circuitGenerator.TdTransient, "TdTransient");
                circuitGenerator.VoltageRegulatorEndCurrent = LoadObjectFromXml(xmlNode, circuitGenerator.VoltageRegulatorEndCurrent, "VoltageRegulatorEndCurrent");
                circuitGenerator.VoltageRegulatorEndTime = LoadObjectFromXml(xmlNode, circuitGenerator.VoltageRegulatorEndTime, "VoltageRegulatorEndTime");
                circuitGenerator.VoltageRegulatorStartTime = LoadObjectFromXml(xmlNode, circuitGenerator.VoltageRegulatorStartTime, "VoltageRegulatorStartTime");

                // Add generatorApplied
                ((IEntityWithGuid)circuitGenerator.Generator).Guid = "FebDok_Guid_" + (FebPlant.OverviewLists.ListOfGenerators.Count + 1).ToString();
                ((IEntityWithLastModified)circuitGenerator.Generator).LastModified = DateTime.Now;
                // The manufacturer field takes the plant licensee's organization license number.
                circuitGenerator.Generator.GeneratorManufacturer = FebPlant.PlantMetadata.PlantLicensee.Organization.LicenseNumber;
                circuitGenerator.Generator.GeneratorTypeDesignation = "Gen_" + (FebPlant.OverviewLists.ListOfGenerators.Count + 1).ToString();
                // The rated values are copied from the generator's Sn, Pn and Un, narrowed from
                // their stored type to float. Because Sn was zeroed above, the rated total power
                // is 0 unless the termination loader set Sn.
                circuitGenerator.Generator.RatedTotalPower = (float)circuitGenerator.Sn;
                circuitGenerator.Generator.RatedPower = (float)circuitGenerator.Pn;
                circuitGenerator.Generator.RatedVoltage = (float)circuitGenerator.Un;
                FebPlant.OverviewLists.AddGeneratorApplied(circuitGenerator.Generator, 1);
            }

            return circuitGenerator;
        }

        /// <summary>
        /// Junction boxes load the shared distributor values, passing false, and then their usage
        /// type.
        /// </summary>
        private static JunctionBox LoadJunctionBoxFromXml(XElement parentNode,
            JunctionBox junctionBox, string tagName) {
            XElement xmlNode = parentNode.Element(tagName);
            if (xmlNode == null) {
                return junctionBox;
            }

            // Values from base classes
            LoadCircuitDistributorFromXml(xmlNode, junctionBox, false);

            junctionBox.JunctionBoxUsage =
                (JunctionBoxLoadTypeEnum)
                    LoadObjectFromXml(xmlNode, junctionBox.JunctionBoxUsage, "JunctionBoxUsage");

            return junctionBox;
        }

        /// <summary>
        /// Group nodes have no fields beyond the shared distributor values.
        /// </summary>
        private static GroupNode LoadGroupNodeFromXml(XElement parentNode, GroupNode groupNode, string tagName) {
            XElement xmlNode = parentNode.Element(tagName);
            if (xmlNode == null)
            {
                return groupNode;
            }

            // Values from base classes
            LoadCircuitDistributorFromXml(xmlNode, groupNode, false);

            return groupNode;
        }

        private static BranchNode LoadBranchNodeFromXml(XElement parentNode, BranchNode branchNode, string tagName) {
            XElement xmlNode = parentNode.Element(tagName);
            if (xmlNode == null)
            {
                return branchNode;
            }

            // Values from base classes
            LoadCircuitDistributorFromXml(xmlNode, branchNode, false);
            
            // The XML tag is SubProtectiveDeviceInDownstream while the property is
            // SumRatedInProtectiveDeviceDownstream. Keep the tag name as it is when renaming the
            // property.
            branchNode.SumRatedInProtectiveDeviceDownstream = LoadDoubleArrayFromXml(xmlNode, "SubProtectiveDeviceInDownstream");

            return branchNode;
        }
    }
}
