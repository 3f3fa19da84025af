/*
 * Menu handlers that turn the circuit selected in the diagram into the feed for a new downstream
 * element: a distribution board, busbar trunking, group node, branch node, junction box or motor
 * load. Every handler runs the same sequence. It deep-copies the circuit and makes the circuit's
 * feeding distributor active. It attaches the new element and sets its properties, marks the
 * circuit's protection as combined, and calls CreateNewCircuit. If that call returns false, the
 * copy is put back into the distributor's circuit list at the same index. The handlers share form
 * state (the selected circuit, its distributor, _ActiveDistributor, ListOfActiveCircuits) and
 * finish by rebuilding and redrawing the diagrams.
 */
using System;
using FebGui.WinForms;
using MelmeVik;
using FebUtil;
using FebUtil.Entities;

namespace IxdeDex
{
    public partial class FebPlantView : FebDokBaseForm
    {

        #region Menu click event handling

        /// <summary>
        /// Tap off additional distribution board
        /// </summary>
        private void BtsTapOffMenuDistributionBoard_Click(object sender, EventArgs e)
        {
            // The deep copy is taken before any edit because every later step changes
            // CircuitSelectedInDiagram in place; this copy is the only thing restored if
            // CreateNewCircuit returns false.
            var oldCircuit = (FebCircuit)CircuitSelectedInDiagram.CopyDeep(true);

            // SetActiveDistributor is called only when the selected circuit's distributor is not
            // already the active one, so a repeated tap-off on the same board skips the switch.
            if (_ActiveDistributor != CircuitSelectedInDiagramDistributor)
            {
                SetActiveDistributor(CircuitSelectedInDiagramDistributor, true);
            }

            var newDev = new DistributionBoard();
            // The new board starts with the circuit's conductor arrangement; the earthing switch
            // below may widen it with a neutral, but only on the new board, not on the circuit.
            newDev.LiveConductorArrangement = CircuitSelectedInDiagram.LiveConductorArrangement;

            // When the active distributor is busbar trunking, the new board is set as the
            // circuit's first connected element. Otherwise it takes the place of the circuit's
            // current terminator, which ReplaceInCircuit swaps out of the circuit's element chain.
            if (_ActiveDistributor is CircuitBusbarTrunking)
            {
                CircuitSelectedInDiagram.FirstConnectedElement = newDev;
            }
            else
            {
                var oldDev = CircuitSelectedInDiagram.CircuitTerminator;
                CircuitSelectedInDiagram.ReplaceInCircuit(oldDev, newDev);
            }

            // The new board is linked to its feeder and starts with the feeder's operation mode,
            // transformer phase displacement, ambient temperature and system reference voltage.
            newDev.ParentDistributor = CircuitSelectedInDiagramDistributor;
            newDev.DistributionBoardOperation = CircuitSelectedInDiagramDistributor.DistributionBoardOperation;
            newDev.TransformersPhaseDisplacement = CircuitSelectedInDiagramDistributor.TransformersPhaseDisplacement;
            newDev.AmbientTemperature = CircuitSelectedInDiagramDistributor.AmbientTemperature;
            newDev.SystemReferenceVoltage = CircuitSelectedInDiagramDistributor.SystemReferenceVoltage;

            // Earthing is chosen from the feeding distributor. TN-C-S and TT both give the new
            // board TT; any other value is copied from _ActiveDistributor.
            switch (CircuitSelectedInDiagramDistributor.EarthingArrangement)
            {
                case EarthingArrangementEnum.TN_C_S:
                    newDev.EarthingArrangement = EarthingArrangementEnum.TT;
                    // Only for a TN-C-S feeder is a missing neutral added to the new board's
                    // arrangement. Example: a circuit with L1_L2_L3 fed from a TN-C-S board yields
                    // a TT board with L1_L2_L3_N. An arrangement outside the four listed cases
                    // that lacks N is left unchanged.
                    if (LiveConductorArrangement.IsWithN(newDev.LiveConductorArrangement) == false)
                    {
                        switch (newDev.LiveConductorArrangement)
                        {
                            case LiveConductorArrangementEnum.L1_L2_L3:
                                newDev.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3_N; break;
                            case LiveConductorArrangementEnum.L1_L2:
                                newDev.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_N; break;
                            case LiveConductorArrangementEnum.L1_L3:
                                newDev.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L3_N; break;
                            case LiveConductorArrangementEnum.L2_L3:
                                newDev.LiveConductorArrangement = LiveConductorArrangementEnum.L2_L3_N; break;
                        }
                    }
                    break;
                case EarthingArrangementEnum.TT:
                    newDev.EarthingArrangement = EarthingArrangementEnum.TT;
                    break;
                default:
                    newDev.EarthingArrangement = _ActiveDistributor.EarthingArrangement;
                    break;
            }

            // The circuit and, when it is a CircuitProtectiveDevice, its first connected element
            // are both set to the combined protective function, so the two hold the same value.
            CircuitSelectedInDiagram.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;
            if (CircuitSelectedInDiagram.FirstConnectedElement is CircuitProtectiveDevice)
                ((CircuitProtectiveDevice)CircuitSelectedInDiagram.FirstConnectedElement).ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;

            // The index is read after the edits and serves two uses: it places the new circuit
            // and, on failure, it is the slot where the snapshot goes back.
            var circuitPosition = CircuitSelectedInDiagramDistributor.CircuitPositionInCircuitList(CircuitSelectedInDiagram);

            // The fourth argument is true only when the active distributor is not busbar trunking,
            // the same case in which the terminator was replaced above.
            var circuitCreated = CreateNewCircuit(CircuitSelectedInDiagram, newDev, circuitPosition, !(_ActiveDistributor is CircuitBusbarTrunking), false);

            if (circuitCreated)
            {
                // A new node now exists in the plant, so the overview drawing objects are rebuilt
                // before the redraw.
                OverviewDiagram.SetPlantDrawingObjects();
                OverviewDiagram.Redraw();
            }
            else
            {
                // On failure the edited circuit, which still holds the new board, is replaced in
                // the list by the snapshot. FedFrom is set again because the copy is a separate
                // object, and the distributor's list must point back to it.
                CircuitSelectedInDiagramDistributor.DbCircuits[circuitPosition] = oldCircuit;
                oldCircuit.FedFrom = CircuitSelectedInDiagramDistributor;

                // On this failure path the overview is rebuilt only when the active distributor is
                // busbar trunking.
                if (_ActiveDistributor is CircuitBusbarTrunking)
                {
                    OverviewDiagram.SetPlantDrawingObjects();
                    OverviewDiagram.Redraw();
                }
            }

            // The active-circuit list is cleared on both outcomes, before the board diagram is
            // rebuilt from the current circuit list and redrawn.
            ListOfActiveCircuits.Clear();

            DistributionBoardDiagram.SetDistributionBoardDiagramDrawingObjects();
            DistributionBoardDiagram.Redraw();
        }

        /// <summary>
        /// Tap off additional BusBarTrunking
        /// </summary>
        private void BtsTapOffMenuBts_Click(object sender, EventArgs e)
        {
            // Same flow as the distribution board handler, with a new busbar trunking as the
            // downstream element. The snapshot comes first because the circuit is edited in place.
            var oldCircuit = (FebCircuit)CircuitSelectedInDiagram.CopyDeep(true);

            if (_ActiveDistributor != CircuitSelectedInDiagramDistributor)
            {
                SetActiveDistributor(CircuitSelectedInDiagramDistributor, true);
            }

            // The new trunking copies the circuit's conductor arrangement; later circuits whose
            // active distributor is this trunking take the first-connected-element branch in these
            // handlers.
            var newDev = new CircuitBusbarTrunking();
            newDev.LiveConductorArrangement = CircuitSelectedInDiagram.LiveConductorArrangement;

            // On a busbar feeder the trunking becomes the first connected element; elsewhere it
            // replaces the circuit's terminator.
            if (_ActiveDistributor is CircuitBusbarTrunking)
            {
                CircuitSelectedInDiagram.FirstConnectedElement = newDev;
            }
            else
            {
                var oldDev = CircuitSelectedInDiagram.CircuitTerminator;
                CircuitSelectedInDiagram.ReplaceInCircuit(oldDev, newDev);
            }

            // Parent link and operating values come from the feeding distributor, as for a new
            // board.
            newDev.ParentDistributor = CircuitSelectedInDiagramDistributor;
            newDev.DistributionBoardOperation = CircuitSelectedInDiagramDistributor.DistributionBoardOperation;
            newDev.TransformersPhaseDisplacement = CircuitSelectedInDiagramDistributor.TransformersPhaseDisplacement;
            newDev.AmbientTemperature = CircuitSelectedInDiagramDistributor.AmbientTemperature;
            newDev.SystemReferenceVoltage = CircuitSelectedInDiagramDistributor.SystemReferenceVoltage;

            switch (CircuitSelectedInDiagramDistributor.EarthingArrangement)
            {
                // A TN-C-S feeder gives the trunking TT and adds N where missing, e.g. L1_L2
                // becomes L1_L2_N; a TT feeder gives TT; other feeders pass on
                // _ActiveDistributor's earthing.
                case EarthingArrangementEnum.TN_C_S:
                    newDev.EarthingArrangement = EarthingArrangementEnum.TT;
                    if (LiveConductorArrangement.IsWithN(newDev.LiveConductorArrangement) == false)
                    {
                        switch (newDev.LiveConductorArrangement)
                        {
                            case LiveConductorArrangementEnum.L1_L2_L3:
                                newDev.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3_N; break;
                            case LiveConductorArrangementEnum.L1_L2:
                                newDev.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_N; break;
                            case LiveConductorArrangementEnum.L1_L3:
                                newDev.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L3_N; break;
                            case LiveConductorArrangementEnum.L2_L3:
                                newDev.LiveConductorArrangement = LiveConductorArrangementEnum.L2_L3_N; break;
                        }
                    }
                    break;
                case EarthingArrangementEnum.TT:
                    newDev.EarthingArrangement = EarthingArrangementEnum.TT;
                    break;
                default:
                    newDev.EarthingArrangement = _ActiveDistributor.EarthingArrangement;
                    break;
            }

            // Combined protection is set on the circuit and, if present, on a protective device at
            // the head of the circuit.
            CircuitSelectedInDiagram.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;
            if (CircuitSelectedInDiagram.FirstConnectedElement is CircuitProtectiveDevice)
                ((CircuitProtectiveDevice)CircuitSelectedInDiagram.FirstConnectedElement).ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;

            var circuitPosition = CircuitSelectedInDiagramDistributor.CircuitPositionInCircuitList(CircuitSelectedInDiagram);

            // CreateNewCircuit's result decides between redrawing the overview and rolling back to
            // the snapshot.
            var circuitCreated = CreateNewCircuit(CircuitSelectedInDiagram, newDev, circuitPosition, !(_ActiveDistributor is CircuitBusbarTrunking), false);

            if (circuitCreated)
            {
                OverviewDiagram.SetPlantDrawingObjects();
                OverviewDiagram.Redraw();
            }
            else
            {
                // Rollback writes the snapshot into the saved index and relinks it to its
                // distributor, discarding the in-place edits.
                CircuitSelectedInDiagramDistributor.DbCircuits[circuitPosition] = oldCircuit;
                oldCircuit.FedFrom = CircuitSelectedInDiagramDistributor;

                if (_ActiveDistributor is CircuitBusbarTrunking)
                {
                    OverviewDiagram.SetPlantDrawingObjects();
                    OverviewDiagram.Redraw();
                }
            }

            // Cleared whether or not the circuit was created.
            ListOfActiveCircuits.Clear();

            DistributionBoardDiagram.SetDistributionBoardDiagramDrawingObjects();
            DistributionBoardDiagram.Redraw();
        }

        /// <summary>
        /// Tap off additional GroupNode
        /// </summary>
        private void BtsTapOffMenuGroupNode_Click(object sender, EventArgs e)
        {
            // Group node variant of the same tap-off; the snapshot guards against a failed
            // CreateNewCircuit.
            var oldCircuit = (FebCircuit)CircuitSelectedInDiagram.CopyDeep(true);

            if (_ActiveDistributor != CircuitSelectedInDiagramDistributor)
            {
                SetActiveDistributor(CircuitSelectedInDiagramDistributor, true);
            }

            // The group node starts with the selected circuit's conductor arrangement.
            var newDev = new GroupNode();
            newDev.LiveConductorArrangement = CircuitSelectedInDiagram.LiveConductorArrangement;

            // Busbar feeders take the node as first connected element; other feeders replace the
            // terminator with it.
            if (_ActiveDistributor is CircuitBusbarTrunking)
            {
                CircuitSelectedInDiagram.FirstConnectedElement = newDev;
            }
            else
            {
                var oldDev = CircuitSelectedInDiagram.CircuitTerminator;
                CircuitSelectedInDiagram.ReplaceInCircuit(oldDev, newDev);
            }

            // Feeder settings copied so the node matches its distributor's operation, phase
            // displacement, ambient temperature and reference voltage.
            newDev.ParentDistributor = CircuitSelectedInDiagramDistributor;
            newDev.DistributionBoardOperation = CircuitSelectedInDiagramDistributor.DistributionBoardOperation;
            newDev.TransformersPhaseDisplacement = CircuitSelectedInDiagramDistributor.TransformersPhaseDisplacement;
            newDev.AmbientTemperature = CircuitSelectedInDiagramDistributor.AmbientTemperature;
            newDev.SystemReferenceVoltage = CircuitSelectedInDiagramDistributor.SystemReferenceVoltage;

            // With a TN-C-S feeder the node is set to TT and a three-phase L1_L2_L3 becomes
            // L1_L2_L3_N; TT stays TT; any other earthing follows _ActiveDistributor.
            switch (CircuitSelectedInDiagramDistributor.EarthingArrangement)
            {
                case EarthingArrangementEnum.TN_C_S:
                    newDev.EarthingArrangement = EarthingArrangementEnum.TT;
                    if (LiveConductorArrangement.IsWithN(newDev.LiveConductorArrangement) == false)
                    {
                        switch (newDev.LiveConductorArrangement)
                        {
                            case LiveConductorArrangementEnum.L1_L2_L3:
                                newDev.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3_N; break;
                            case LiveConductorArrangementEnum.L1_L2:
                                newDev.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_N; break;
                            case LiveConductorArrangementEnum.L1_L3:
                                newDev.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L3_N; break;
                            case LiveConductorArrangementEnum.L2_L3:
                                newDev.LiveConductorArrangement = LiveConductorArrangementEnum.L2_L3_N; break;
                        }
                    }
                    break;
                case EarthingArrangementEnum.TT:
                    newDev.EarthingArrangement = EarthingArrangementEnum.TT;
                    break;
                default:
                    newDev.EarthingArrangement = _ActiveDistributor.EarthingArrangement;
                    break;
            }

            // Protection on the circuit and its leading protective device is switched to combined
            // before the new circuit is created.
            CircuitSelectedInDiagram.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;
            if (CircuitSelectedInDiagram.FirstConnectedElement is CircuitProtectiveDevice)
                ((CircuitProtectiveDevice)CircuitSelectedInDiagram.FirstConnectedElement).ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;

            var circuitPosition = CircuitSelectedInDiagramDistributor.CircuitPositionInCircuitList(CircuitSelectedInDiagram);

            // The distributor index and the busbar test are passed on, as in the other handlers.
            var circuitCreated = CreateNewCircuit(CircuitSelectedInDiagram, newDev, circuitPosition, !(_ActiveDistributor is CircuitBusbarTrunking), false);

            if (circuitCreated)
            {
                OverviewDiagram.SetPlantDrawingObjects();
                OverviewDiagram.Redraw();
            }
            else
            {
                // On failure the circuit list slot is restored from the snapshot taken at entry.
                CircuitSelectedInDiagramDistributor.DbCircuits[circuitPosition] = oldCircuit;
                oldCircuit.FedFrom = CircuitSelectedInDiagramDistributor;

                if (_ActiveDistributor is CircuitBusbarTrunking)
                {
                    OverviewDiagram.SetPlantDrawingObjects();
                    OverviewDiagram.Redraw();
                }
            }

            // Active-circuit list cleared, then the board diagram rebuilt and redrawn.
            ListOfActiveCircuits.Clear();

            DistributionBoardDiagram.SetDistributionBoardDiagramDrawingObjects();
            DistributionBoardDiagram.Redraw();
        }

        /// <summary>
        /// Tap off additional BranchNode
        /// </summary>
        private void BtsTapOffMenuBranchNode_Click(object sender, EventArgs e)
        {
            // Branch node variant; snapshot taken first for rollback.
            var oldCircuit = (FebCircuit)CircuitSelectedInDiagram.CopyDeep(true);

            if (_ActiveDistributor != CircuitSelectedInDiagramDistributor)
            {
                SetActiveDistributor(CircuitSelectedInDiagramDistributor, true);
            }

            // The branch node copies the circuit's current conductor arrangement before earthing
            // adjustments.
            var newDev = new BranchNode();
            newDev.LiveConductorArrangement = CircuitSelectedInDiagram.LiveConductorArrangement;

            // First connected element on a busbar feeder, terminator replacement on any other
            // feeder.
            if (_ActiveDistributor is CircuitBusbarTrunking)
            {
                CircuitSelectedInDiagram.FirstConnectedElement = newDev;
            }
            else
            {
                var oldDev = CircuitSelectedInDiagram.CircuitTerminator;
                CircuitSelectedInDiagram.ReplaceInCircuit(oldDev, newDev);
            }

            // The branch node inherits parent link and operating values from the feeding
            // distributor.
            newDev.ParentDistributor = CircuitSelectedInDiagramDistributor;
            newDev.DistributionBoardOperation = CircuitSelectedInDiagramDistributor.DistributionBoardOperation;
            newDev.TransformersPhaseDisplacement = CircuitSelectedInDiagramDistributor.TransformersPhaseDisplacement;
            newDev.AmbientTemperature = CircuitSelectedInDiagramDistributor.AmbientTemperature;
            newDev.SystemReferenceVoltage = CircuitSelectedInDiagramDistributor.SystemReferenceVoltage;

            // TN-C-S gives TT plus a neutral where absent (L1_L3 becomes L1_L3_N); TT gives TT;
            // other values follow _ActiveDistributor.
            switch (CircuitSelectedInDiagramDistributor.EarthingArrangement)
            {
                case EarthingArrangementEnum.TN_C_S:
                    newDev.EarthingArrangement = EarthingArrangementEnum.TT;
                    if (LiveConductorArrangement.IsWithN(newDev.LiveConductorArrangement) == false)
                    {
                        switch (newDev.LiveConductorArrangement)
                        {
                            case LiveConductorArrangementEnum.L1_L2_L3:
                                newDev.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3_N; break;
                            case LiveConductorArrangementEnum.L1_L2:
                                newDev.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_N; break;
                            case LiveConductorArrangementEnum.L1_L3:
                                newDev.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L3_N; break;
                            case LiveConductorArrangementEnum.L2_L3:
                                newDev.LiveConductorArrangement = LiveConductorArrangementEnum.L2_L3_N; break;
                        }
                    }
                    break;
                case EarthingArrangementEnum.TT:
                    newDev.EarthingArrangement = EarthingArrangementEnum.TT;
                    break;
                default:
                    newDev.EarthingArrangement = _ActiveDistributor.EarthingArrangement;
                    break;
            }

            // Combined protective function applied to the circuit and to a leading protective
            // device if there is one.
            CircuitSelectedInDiagram.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;
            if (CircuitSelectedInDiagram.FirstConnectedElement is CircuitProtectiveDevice)
                ((CircuitProtectiveDevice)CircuitSelectedInDiagram.FirstConnectedElement).ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;

            var circuitPosition = CircuitSelectedInDiagramDistributor.CircuitPositionInCircuitList(CircuitSelectedInDiagram);

            // A true result leads to the overview redraw; false restores the snapshot at
            // circuitPosition.
            var circuitCreated = CreateNewCircuit(CircuitSelectedInDiagram, newDev, circuitPosition, !(_ActiveDistributor is CircuitBusbarTrunking), false);

            if (circuitCreated)
            {
                OverviewDiagram.SetPlantDrawingObjects();
                OverviewDiagram.Redraw();
            }
            else
            {
                // Restoration puts the snapshot back into the slot and relinks it to the
                // distributor.
                CircuitSelectedInDiagramDistributor.DbCircuits[circuitPosition] = oldCircuit;
                oldCircuit.FedFrom = CircuitSelectedInDiagramDistributor;

                if (_ActiveDistributor is CircuitBusbarTrunking)
                {
                    OverviewDiagram.SetPlantDrawingObjects();
                    OverviewDiagram.Redraw();
                }
            }

            // Cleared on both outcomes before the board diagram is redrawn.
            ListOfActiveCircuits.Clear();

            DistributionBoardDiagram.SetDistributionBoardDiagramDrawingObjects();
            DistributionBoardDiagram.Redraw();
        }

        /// <summary>
        /// Tap off a junction box on a bus trunking
        /// </summary>
        private void BtsTapOffMenuJunctionBox_Click(object sender, EventArgs e)
        {
            // Snapshot for rollback, taken before the junction box is attached.
            var oldCircuit = (FebCircuit)CircuitSelectedInDiagram.CopyDeep(true);

            // The circuit's distributor is made active first, so the busbar test and the default
            // earthing case below use the distributor that feeds this circuit.
            if (_ActiveDistributor != CircuitSelectedInDiagramDistributor)
            {
                SetActiveDistributor(CircuitSelectedInDiagramDistributor, true);
            }

            // The junction box starts with the circuit's conductor arrangement.
            var newDev = new JunctionBox();
            newDev.LiveConductorArrangement = CircuitSelectedInDiagram.LiveConductorArrangement;

            // A busbar feeder takes the box as first connected element; any other feeder has its
            // terminator replaced by the box.
            if (_ActiveDistributor is CircuitBusbarTrunking)
            {
                CircuitSelectedInDiagram.FirstConnectedElement = newDev;
            }
            else
            {
                var oldDev = CircuitSelectedInDiagram.CircuitTerminator;
                CircuitSelectedInDiagram.ReplaceInCircuit(oldDev, newDev);
            }

            // Parent link and operating values of the feeding distributor are copied onto the box.
            newDev.ParentDistributor = CircuitSelectedInDiagramDistributor;
            newDev.DistributionBoardOperation = CircuitSelectedInDiagramDistributor.DistributionBoardOperation;
            newDev.TransformersPhaseDisplacement = CircuitSelectedInDiagramDistributor.TransformersPhaseDisplacement;
            newDev.AmbientTemperature = CircuitSelectedInDiagramDistributor.AmbientTemperature;
            newDev.SystemReferenceVoltage = CircuitSelectedInDiagramDistributor.SystemReferenceVoltage;

            // TN-C-S gives TT and, for L2_L3, becomes L2_L3_N; TT gives TT; other values come from
            // _ActiveDistributor.
            switch (CircuitSelectedInDiagramDistributor.EarthingArrangement)
            {
                case EarthingArrangementEnum.TN_C_S:
                    newDev.EarthingArrangement = EarthingArrangementEnum.TT;
                    if (LiveConductorArrangement.IsWithN(newDev.LiveConductorArrangement) == false)
                    {
                        switch (newDev.LiveConductorArrangement)
                        {
                            case LiveConductorArrangementEnum.L1_L2_L3:
                                newDev.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3_N; break;
                            case LiveConductorArrangementEnum.L1_L2:
                                newDev.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_N; break;
                            case LiveConductorArrangementEnum.L1_L3:
                                newDev.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L3_N; break;
                            case LiveConductorArrangementEnum.L2_L3:
                                newDev.LiveConductorArrangement = LiveConductorArrangementEnum.L2_L3_N; break;
                        }
                    }
                    break;
                case EarthingArrangementEnum.TT:
                    newDev.EarthingArrangement = EarthingArrangementEnum.TT;
                    break;
                default:
                    newDev.EarthingArrangement = _ActiveDistributor.EarthingArrangement;
                    break;
            }

            // Protection set to combined on the circuit and on a leading protective device.
            CircuitSelectedInDiagram.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;
            if (CircuitSelectedInDiagram.FirstConnectedElement is CircuitProtectiveDevice)
                ((CircuitProtectiveDevice)CircuitSelectedInDiagram.FirstConnectedElement).ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;

            var circuitPosition = CircuitSelectedInDiagramDistributor.CircuitPositionInCircuitList(CircuitSelectedInDiagram);

            // The result decides between redrawing the overview and restoring the snapshot.
            var circuitCreated = CreateNewCircuit(CircuitSelectedInDiagram, newDev, circuitPosition, !(_ActiveDistributor is CircuitBusbarTrunking), false);

            if (circuitCreated)
            {
                OverviewDiagram.SetPlantDrawingObjects();
                OverviewDiagram.Redraw();
            }
            else
            {
                // On failure the snapshot replaces the edited circuit in its slot and is relinked
                // to its distributor.
                CircuitSelectedInDiagramDistributor.DbCircuits[circuitPosition] = oldCircuit;
                oldCircuit.FedFrom = CircuitSelectedInDiagramDistributor;

                if (_ActiveDistributor is CircuitBusbarTrunking)
                {
                    OverviewDiagram.SetPlantDrawingObjects();
                    OverviewDiagram.Redraw();
                }
            }

            // Cleared on both outcomes before the board diagram rebuild.
            ListOfActiveCircuits.Clear();

            DistributionBoardDiagram.SetDistributionBoardDiagramDrawingObjects();
            DistributionBoardDiagram.Redraw();
        }

        /// <summary>
        /// Tap off additional Motor
        /// </summary>
        private void BtsTapOffMenuMotor_Click(object sender, EventArgs e)
        {
            // Motor variant. Unlike the other handlers it copies no earthing or operating values
            // from the feeder; it only adjusts the conductor arrangement and the reference
            // voltage.
            var oldCircuit = (FebCircuit)CircuitSelectedInDiagram.CopyDeep(true);

            if (_ActiveDistributor != CircuitSelectedInDiagramDistributor)
            {
                SetActiveDistributor(CircuitSelectedInDiagramDistributor, true);
            }

            // The motor is attached before its conductor arrangement is set, which is the reverse
            // of the other handlers.
            var newDev = new CircuitMotorLoad();

            // On a busbar feeder the motor becomes the first connected element; elsewhere it
            // replaces the circuit's terminator.
            if (_ActiveDistributor is CircuitBusbarTrunking)
            {
                CircuitSelectedInDiagram.FirstConnectedElement = newDev;
            }
            else
            {
                var oldDev = CircuitSelectedInDiagram.CircuitTerminator;
                CircuitSelectedInDiagram.ReplaceInCircuit(oldDev, newDev);
            }

            //! Adjust LCA
            if (CircuitSelectedInDiagramDistributor.LiveConductorArrangement == LiveConductorArrangementEnum.L1_L2_L3_N)
                CircuitSelectedInDiagram.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3;
            else
            {
                CircuitSelectedInDiagram.LiveConductorArrangement = CircuitSelectedInDiagram.LiveConductorArrangement;
            }

            // The motor takes the circuit's arrangement after that adjustment. Example: a circuit
            // on an L1_L2_L3_N board ends with the motor at L1_L2_L3.
            newDev.LiveConductorArrangement = CircuitSelectedInDiagram.LiveConductorArrangement;


            // Combined protection is set on the circuit and on its leading protective device, as
            // in the other handlers.
            CircuitSelectedInDiagram.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;
            if (CircuitSelectedInDiagram.FirstConnectedElement is CircuitProtectiveDevice)
                ((CircuitProtectiveDevice)CircuitSelectedInDiagram.FirstConnectedElement).ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;

            // The terminator is read from the snapshot because the live circuit's terminator may
            // already be the motor. A spare-circuit terminator makes the motor take the
            // distributor's reference voltage; any other terminator passes on its own voltage.
            if (oldCircuit.CircuitTerminator is CircuitSpareCircuit)
                newDev.SystemReferenceVoltage = CircuitSelectedInDiagramDistributor.SystemReferenceVoltage;
            else
                newDev.SystemReferenceVoltage = oldCircuit.CircuitTerminator.SystemReferenceVoltage;

            // Index read after the edits; it is reused for the rollback below.
            var circuitPosition = CircuitSelectedInDiagramDistributor.CircuitPositionInCircuitList(CircuitSelectedInDiagram);

            // The busbar test is passed as in the other handlers.
            var circuitCreated = CreateNewCircuit(CircuitSelectedInDiagram, newDev, circuitPosition, !(_ActiveDistributor is CircuitBusbarTrunking), false);

            if (circuitCreated)
            {
                OverviewDiagram.SetPlantDrawingObjects();
                OverviewDiagram.Redraw();
            }
            else
            {
                // On failure the snapshot is restored into its slot and relinked to the
                // distributor, undoing the arrangement change made above.
                CircuitSelectedInDiagramDistributor.DbCircuits[circuitPosition] = oldCircuit;
                oldCircuit.FedFrom = CircuitSelectedInDiagramDistributor;

                if (_ActiveDistributor is CircuitBusbarTrunking)
                {
                    OverviewDiagram.SetPlantDrawingObjects();
                    OverviewDiagram.Redraw();
                }
            }

            // Cleared on both outcomes; the board diagram is then rebuilt and redrawn.
            ListOfActiveCircuits.Clear();

            DistributionBoardDiagram.SetDistributionBoardDiagramDrawingObjects();
            DistributionBoardDiagram.Redraw();
        }

        #endregion
    }
}
