using System;
using System.Collections.Generic;
using RenroLin;
using FebDefinition;
using SelteVel;
using MelmeVik;
using FebUtil.Entities;
using System.Numerics;
using System.Windows.Forms;
using FebGui.WinForms;

namespace IxdeDex {
    using static EvdeZa.FebStaticDlgs;

    public partial class FebPlantView : FebDokBaseForm {

        #region Edit circuit methods
        /// <summary>
        /// Edit the attributes of a circuit in an existing plant in EDIT mode.
        /// </summary>
        /// <param name="circuit">The circuit to be edited</param>
        /// <returns>True, if the user clicked OK</returns>
        public bool EditCircuit(FebCircuit circuit, FebObject circuitObjectToShow = null, int btsTapOffCircuitPosition = -1) {
            // DefaultModificationChoice is the terminator object itself, not a copy. The OK path
            // edits it in place, and on cancel it is overwritten from
            // circuitCopy.CircuitTerminator.
            CircuitTermination DefaultModificationChoice = circuit.CircuitTerminator;
            // This deep copy is the snapshot for cancel and for the before/after comparisons after
            // OK. It must be taken before any calculation below alters the circuit or its
            // terminator.
            FebCircuit circuitCopy = (FebCircuit)circuit.CopyDeep(true);
            ActiveDistributor.CircuitPositionInCircuitList(circuit);
            // On cancel the active distributor's operation value is put back from here, because
            // the dialog may have changed it.
            DistributionBoardOperationEnum previousDistributionBoardOperationValue = ActiveDistributor.DistributionBoardOperation;
            CircuitDistributor modifiedTermination = null;
            bool returnValue = false;
            bool dbHasGenerator = false;
            bool genIsMinSupply = false;
            bool requiresDownstreamReCalculation = true;
            bool operationChangedToUnskilled = false;
            int newMinSupplyGenNode = -1;
            int modifiedMinSupplyGenNode = -1;
            // The Db* impedances hold the active distributor's minimum-fault values from before
            // any generator is excluded. They are only filled when dbHasGenerator is true, and on
            // cancel they are written back unchanged.
            var DbMinSubPos = Complex.Zero;
            var DbMinTranPos = Complex.Zero;
            var DbMinStatPos = Complex.Zero;
            var DbMinRegPos = Complex.Zero;
            var DbMinSubNeg = Complex.Zero;
            var DbMinSubZero = Complex.Zero;
            var DbMinTranZero = Complex.Zero;
            var DbMinStatZero = Complex.Zero;
            var DbMinRegZero = Complex.Zero;
            var DbMinSubPE = Complex.Zero;
            var DbMinTranPE = Complex.Zero;
            var DbMinStatPE = Complex.Zero;
            var DbMinRegPE = Complex.Zero;
            // The Modified* impedances hold the edited distribution board's minimum-fault values.
            // They are only filled when genIsMinSupply is true and are restored on cancel under
            // the same condition.
            var ModifiedMinSubPos = Complex.Zero;
            var ModifiedMinTranPos = Complex.Zero;
            var ModifiedMinStatPos = Complex.Zero;
            var ModifiedMinRegPos = Complex.Zero;
            var ModifiedMinSubNeg = Complex.Zero;
            var ModifiedMinSubZero = Complex.Zero;
            var ModifiedMinTranZero = Complex.Zero;
            var ModifiedMinStatZero = Complex.Zero;
            var ModifiedMinRegZero = Complex.Zero;
            var ModifiedMinSubPe = Complex.Zero;
            var ModifiedMinTranPe = Complex.Zero;
            var ModifiedMinStatPe = Complex.Zero;
            var ModifiedMinRegPe = Complex.Zero;

            // save previous load currents in case BTS is distribution board
            var previousLoadCurrents = new Complex[4];
            // The dialog reads these static fields, so they must be assigned before ShowDialog is
            // called.
            EvdeZa.FebPlant = _FebPlant;
            EvdeZa.FebCalcObject = FebCalcObject;
            EvdeZa.ActiveDistributor = ActiveDistributor;
            EvdeZa.ActiveCircuit = circuit;
            EvdeZa.NewCircuit = false;
            if (DefaultModificationChoice is CircuitDistributor) {
                modifiedTermination = (CircuitDistributor)circuit.CircuitTerminator;
                // Only a distribution board with a generator somewhere downstream needs its fault
                // matrices adjusted before the dialog opens.
                if (modifiedTermination.IsGeneratorInNet(true)) {
                    // The selected distribution board has generators in its downstream net.
                    // These are recorded in the FebCalcObject.m_NetworkGenerators list.
                    FebCalcObject.GetGeneratorsInDownstreamNet(modifiedTermination, true);
                    // The network fault data will need to be modified first using the values in the
                    // existing matrices after the generators in the downstream network have been accounted
                    // for, in case the change of BTS has changed the genertor fault data
                    FebCalcObject.ModifyMaxMatricesForDownstreamGenerators(modifiedTermination, false);
                    //
                    // Is/was the generator in the downstream net the minimum supply generator?
                    //
                    genIsMinSupply = (FebCalcObject.m_NetworkGenerators.Count > 1 ||
                        !(FebPlant.NetworkDefinition is GeneratorSupplyNetwork)) &&
                        !FebCalcObject.IsGeneratorNodeNoInDownstreamSet(modifiedTermination.NodeNoMinSupply);
                    // The current minimum-supply values are saved before
                    // FindMinFaultGeneratorInSet replaces them. Only the cancel path reads these
                    // saved values back.
                    if (genIsMinSupply) {
                        ModifiedMinSubPos = modifiedTermination.ZposSubtransientMin;
                        ModifiedMinTranPos = modifiedTermination.ZposTransientMin;
                        ModifiedMinStatPos = modifiedTermination.ZposStationaryMin;
                        ModifiedMinRegPos = modifiedTermination.ZposRegulatorMin;
                        ModifiedMinSubNeg = modifiedTermination.ZnegSubtransientMin;
                        ModifiedMinSubZero = modifiedTermination.Z0NSubtransientMin;
                        ModifiedMinTranZero = modifiedTermination.Z0NTransientMin;
                        ModifiedMinStatZero = modifiedTermination.Z0NStationaryMin;
                        ModifiedMinRegZero = modifiedTermination.Z0NRegulatorMin;
                        ModifiedMinSubPe = modifiedTermination.Z0PESubtransientMin;
                        ModifiedMinTranPe = modifiedTermination.Z0PETransientMin;
                        ModifiedMinStatPe = modifiedTermination.Z0PEStationaryMin;
                        ModifiedMinRegPe = modifiedTermination.Z0PERegulatorMin;
                        modifiedMinSupplyGenNode = modifiedTermination.NodeNoMinSupply;
                        FebCalcObject.FindMinFaultGeneratorInSet(modifiedTermination);
                    }
                    // The test needs more than one network generator, or a network that is not a
                    // generator supply network. With a single generator in a
                    // GeneratorSupplyNetwork there is no other source to fall back on.
                    dbHasGenerator = FebCalcObject.IsGeneratorNodeNoInDownstreamSet(ActiveDistributor.NodeNoMinSupply) &&
                        (FebCalcObject.m_NetworkGenerators.Count > 1 ||
                        !(FebPlant.NetworkDefinition is GeneratorSupplyNetwork));
                    // The saved values are taken before FindMinFaultGeneratorNotInSet runs.
                    // UpdateActiveDistributionBoardImpedances is then called with true here and
                    // with false on cancel, using the same saved values.
                    if (dbHasGenerator) {
                        DbMinSubPos = _ActiveDistributor.ZposSubtransientMin;
                        DbMinTranPos = _ActiveDistributor.ZposTransientMin;
                        DbMinStatPos = _ActiveDistributor.ZposStationaryMin;
                        DbMinRegPos = _ActiveDistributor.ZposRegulatorMin;
                        DbMinSubNeg = _ActiveDistributor.ZnegSubtransientMin;
                        DbMinSubZero = _ActiveDistributor.Z0NSubtransientMin;
                        DbMinTranZero = _ActiveDistributor.Z0NTransientMin;
                        DbMinStatZero = _ActiveDistributor.Z0NStationaryMin;
                        DbMinRegZero = _ActiveDistributor.Z0NRegulatorMin;
                        DbMinSubPE = _ActiveDistributor.Z0PESubtransientMin;
                        DbMinTranPE = _ActiveDistributor.Z0PETransientMin;
                        DbMinStatPE = _ActiveDistributor.Z0PEStationaryMin;
                        DbMinRegPE = _ActiveDistributor.Z0PERegulatorMin;
                        newMinSupplyGenNode = _ActiveDistributor.NodeNoMinSupply;
                        FebCalcObject.FindMinFaultGeneratorNotInSet(_ActiveDistributor);
                        FebCalcObject.UpdateActiveDistributionBoardImpedances(_ActiveDistributor,
                        DbMinSubPos, DbMinTranPos, DbMinStatPos, DbMinRegPos,
                        DbMinSubNeg, DbMinSubZero, DbMinTranZero, DbMinStatZero, DbMinRegZero,
                        DbMinSubPE, DbMinTranPE, DbMinStatPE, DbMinRegPE, true);
                    }
                }
            } else if (DefaultModificationChoice is CircuitGenerator) {
                //
                // We need to remove the generator from the network generator set until the calculation
                // is done in case the modified circuit has a lower impedance than the previous circuit
                //
                // The exception to this is the case where the FEB plant has a GeneratorSupplyNetwork object
                // and the selected generator is the generator supply connecting generator defined in that
                // object. I this case, we are editing the attributes of a GeneratorSupplyNetwork object and
                // will only need to change the generator circuit according to those data, not the modified
                // circuit data. Therefore, no change to the downstream network is required.
                //
                if (FebPlant.NetworkDefinition is GeneratorSupplyNetwork &&
                    circuit == ((GeneratorSupplyNetwork)FebPlant.NetworkDefinition).GeneratorSupplyCircuit &&
                    !FebPlant.NetworkDefinition.DataDefined) {
                    // When this is false, no generator is removed from the set. The cancel path
                    // then also skips the matrix restore.
                    requiresDownstreamReCalculation = false;
                }
                if (requiresDownstreamReCalculation) {
                    // We need to remove the generator data from the connected matrices
                    FebCalcObject.AddDownstreamGeneratorNodeNoToList(((CircuitGenerator)DefaultModificationChoice).NodeNo, true);
                    // The max matrices are based on the aggregated max current, so we can't just
                    // subtract the generator min fault matrices. We need to construct a new max
                    // matrix for this network. However, this should happen after we exclude the
                    // effect of the generator in the network, which is handled by the previous
                    // method 
                    FebCalcObject.ModifyMaxMatricesForDownstreamGenerators(null, false);
                    // This runs after the generator has been removed from the set, so the
                    // minimum-supply test reflects the network without it.
                    dbHasGenerator = FebCalcObject.IsGeneratorNodeNoInDownstreamSet(ActiveDistributor.NodeNoMinSupply) &&
                        (FebCalcObject.m_NetworkGenerators.Count > 1 ||
                        !(FebPlant.NetworkDefinition is GeneratorSupplyNetwork));
                    if (dbHasGenerator) {
                        DbMinSubPos = _ActiveDistributor.ZposSubtransientMin;
                        DbMinTranPos = _ActiveDistributor.ZposTransientMin;
                        DbMinStatPos = _ActiveDistributor.ZposStationaryMin;
                        DbMinRegPos = _ActiveDistributor.ZposRegulatorMin;
                        DbMinSubNeg = _ActiveDistributor.ZnegSubtransientMin;
                        DbMinSubZero = _ActiveDistributor.Z0NSubtransientMin;
                        DbMinTranZero = _ActiveDistributor.Z0NTransientMin;
                        DbMinStatZero = _ActiveDistributor.Z0NStationaryMin;
                        DbMinRegZero = _ActiveDistributor.Z0NRegulatorMin;
                        DbMinSubPE = _ActiveDistributor.Z0PESubtransientMin;
                        DbMinTranPE = _ActiveDistributor.Z0PETransientMin;
                        DbMinStatPE = _ActiveDistributor.Z0PEStationaryMin;
                        DbMinRegPE = _ActiveDistributor.Z0PERegulatorMin;
                        newMinSupplyGenNode = _ActiveDistributor.NodeNoMinSupply;
                        FebCalcObject.FindMinFaultGeneratorNotInSet(_ActiveDistributor);
                        FebCalcObject.UpdateActiveDistributionBoardImpedances(_ActiveDistributor,
                        DbMinSubPos, DbMinTranPos, DbMinStatPos, DbMinRegPos,
                        DbMinSubNeg, DbMinSubZero, DbMinTranZero, DbMinStatZero, DbMinRegZero,
                        DbMinSubPE, DbMinTranPE, DbMinStatPE, DbMinRegPE, true);
                    }
                }
            }
            // This must be set before EstablishLoadCurrents and FindDiscriminationUpstreamDevices,
            // because both work on the active circuit.
            FebCalcObject.SetActiveCircuit(circuit, true);
            List<Discrimination_PD_VM> upstreamProtectiveDevices = null;
            if (DefaultModificationChoice is JunctionBox) {
                // LxN and Ly junction boxes did not contribute to the aggregate balance;
                // JunctionBoxLoadTypeEnum declares neither.
                if (true) {
                    // Modification to existing load current balance
                    FebCalcObject.EstablishLoadCurrents(EstablishLoadCurrentsEnum.ForAggregationOriginal);
                    for (int i = 0; i < 4; i++) {
                        // This snapshot of the four load currents is written back into
                        // m_LoadCurrentsOriginal after OK, because EstablishLoadCurrents(Complete)
                        // overwrites it.
                        previousLoadCurrents[i] = FebCalcObject.m_LoadCurrentsOriginal[i];
                    }
                } else {
                    // No current modification of aggregate load current balance
                    for (int i = 0; i < 4; i++) {
                        previousLoadCurrents[i] = Complex.Zero;
                    }
                }
            } else {
                // No current modification of aggregate load current balance
                for (int i = 0; i < 4; i++) {
                    previousLoadCurrents[i] = Complex.Zero;
                }
            }
            EvdeZa.CircuitReferenceDesignationDefault = FebDokIdentifiers.GenerateCircuitId(_ActiveDistributor, true);
            EvdeZa.SwitchCircuitReferenceDesignationDefault = FebDokIdentifiers.GenerateCircuitId(_ActiveDistributor, true, 2);
            EvdeZa.HighVoltageFeedingCircuit = (ActiveDistributor == FebPlant.HighVoltageDistributionBoard);
            EvdeZa.CircuitObjectToShow = circuitObjectToShow;
            // The handler is attached only for the life of the dialog. Both the OK and the cancel
            // branch detach it, so it cannot be subscribed twice on the next edit.
            EvdeZa.UpdateUpstreamCircuitProtectiveDeviceToList += UpdatePdsInListOfUpstreamDevice;
            //
            //Clear the list of upstream PDs for the circuit to be modified, which will be populated by
            //the subsequent method
            //
            ClearListOfActiveCircuit();
            circuit.CircuitTerminator.NullSetOldUn();
            circuitCopy.CircuitTerminator.NullSetOldUn();
            upstreamProtectiveDevices = FebCalcObject.FindDiscriminationUpstreamDevices(circuit);
            // Each upstream device is replaced with a deep copy. The cancel path copies these back
            // by index, which assumes the second FindDiscriminationUpstreamDevices call returns
            // the same devices in the same order.
            for (int i = 0; i < upstreamProtectiveDevices.Count; i++) {
                upstreamProtectiveDevices[i].CPD = (CircuitProtectiveDevice)upstreamProtectiveDevices[i].CPD.CopyDeep(true);
            }

            if (EvdeZa.ShowDialog() == DialogResult.OK) {
                EvdeZa.UpdateUpstreamCircuitProtectiveDeviceToList -= UpdatePdsInListOfUpstreamDevice;
                // The self-assignment is kept so the property setter runs; its side effects are
                // the point.
                circuit.DesignBasis = circuit.DesignBasis;  // This is to force a circuit to generate a protective device if UpsOutputToUpsIntOrInput == true
                // With a branch node, the overload device rating is first transferred using the
                // old copy and then the edited circuit, and only after that is the rating
                // aggregated for the distributor.
                if (ActiveDistributor is BranchNode && DefaultModificationChoice is DistributionBoard) {
                    // With the branch node, the recording of the overload PD current is moved to the 
                    // distribution board fed from that branch node.
                    //
                    FebCalcObject.TransferRatedInOverloadPds(circuitCopy, true);
                    FebCalcObject.TransferRatedInOverloadPds(circuit, false);
                    // Establish the switch type with the highest setting for the distribution board, allowing for
                    // diversity between switches with different function. This will be used in the
                    // AggregateExportReturnFlows, where where the minimum slaveSwitchSetting will be applied
                    // for any switch with MASTER function, but where the maximum slaveSwitchSetting will be applied
                    // if the switch function is not MASTER
                    FebCalcObject.AggregateRatedInOverloadPd(AggregateLoadCurrentsEnum.AddDifference,
                        (CircuitDistributor)ActiveDistributor);
                }
                // Record the new DbCircuits and/or TapOffDistances lists in case of a BTS
                if (ActiveDistributor is CircuitBusbarTrunking) {
                    // On a busbar trunking system, the dialog may have changed its tap-off
                    // circuits and distances. They are copied back from the calculation object.
                    ActiveDistributor.DbCircuits = FebCalcObject.m_TapOffCircuitsInActiveBts;
                    ((CircuitBusbarTrunking)ActiveDistributor).TapOffDistance = FebCalcObject.m_TapOffDistancesInActiveBts;
                }
                // A UPS or transformer starts a new voltage level, so the reference voltage comes
                // from the terminator's own Un. Otherwise it is inherited from the distributor
                // feeding it.
                if (circuit.UpsInCircuit != null || circuit.TransformerInCircuit != null) {
                    if (DefaultModificationChoice.LiveConductorArrangement.IsLineAndN()) {
                        DefaultModificationChoice.SystemReferenceVoltage = FebMath.LineNeutralToLineLineRatedVoltage(DefaultModificationChoice.Un);
                    } else {
                        DefaultModificationChoice.SystemReferenceVoltage = DefaultModificationChoice.Un;
                    }
                } else {
                    DefaultModificationChoice.SystemReferenceVoltage = ((CircuitTermination)ActiveDistributor).SystemReferenceVoltage;
                }
                bool recalculationCarriedOut = false;
                if (DefaultModificationChoice is CircuitDistributor) {
                    // True only when the board went from SkilledOnly before the edit to unskilled
                    // operation after it. In that case the circuits in the board are checked again
                    // at the end.
                    operationChangedToUnskilled = modifiedTermination.DistributionBoardOperation.IsUnskilledOperated() &&
                        ((CircuitDistributor)circuitCopy.CircuitTerminator).DistributionBoardOperation ==
                        DistributionBoardOperationEnum.Skilled;
                    if (!(DefaultModificationChoice is JunctionBox) && circuit.IsDevicesLocatedAtEndOfCircuit) {
                        // An empty or null id gets the circuit prefix followed by "0".
                        if (String.IsNullOrEmpty(modifiedTermination.IncomingCircuitId)) {
                            // Add a default IncomingCircuitId if not earlier specified
                            modifiedTermination.IncomingCircuitId = FebDokInstance.CircuitPrefix + "0";
                        }
                    } else {
                        // Delete the IncomingCircuitId
                        modifiedTermination.IncomingCircuitId = "";
                    }
                    // The IT/TN supply flags are derived here only when this circuit contains the
                    // transformer or UPS. Otherwise they are inherited unchanged from the feeding
                    // board.
                    if (circuit.TransformerInCircuit != null || circuit.UpsInCircuit != null) {
                        // If this modified circuit had a transformer or UPS attached, the terminating distribution board
                        // will take the properties of the TransformerEarthingArrangement and TransformerVectorGroup
                        // properties of the circuit to terminate
                        modifiedTermination.ITsystemSuppliedFromTNsystemLxN = modifiedTermination.EarthingArrangement.IsIT() &&
                            _ActiveDistributor.EarthingArrangement.IsTN() && circuit.LiveConductorArrangement.IsLineAndN();
                        modifiedTermination.TNsystemSuppliedFromITsystemLxLy = modifiedTermination.EarthingArrangement.IsTN() &&
                            _ActiveDistributor.EarthingArrangement.IsIT() && circuit.LiveConductorArrangement.Is2LineOnly();
                    } else {
                        // Otherwise, the terminating distribution board will take the properties of the TransformerEarthingArrangement and
                        // TransformerVectorGroup properties of the originating distribution board
                        modifiedTermination.ITsystemSuppliedFromTNsystemLxN = _ActiveDistributor.ITsystemSuppliedFromTNsystemLxN;
                        modifiedTermination.TNsystemSuppliedFromITsystemLxLy = _ActiveDistributor.TNsystemSuppliedFromITsystemLxLy;
                    }
                    // Phase displacement accumulates along the supply path, so it is the feeding
                    // board's value plus this circuit's value.
                    modifiedTermination.TransformersPhaseDisplacement = ActiveDistributor.TransformersPhaseDisplacement + circuit.TransformersPhaseDisplacement;
                    // The transformer PHASE DISPLACEMENT load current balance is DEACTIVATED at the origination OR termination of the transformer 
                    // circuit depending on phase displacement across the winding. 
                    // The transformer MVA load currents are transferred from the active distributor to the modified distribution board, and the PHASE DISPLACEMENT load currents deleted, but
                    // only if the phase displacement value of the transformer has changed.
                    // Use the circuit copy for the transformer phase displacement because the same transformer property
                    // is used to set the transformer PHASE DISPLACEMENT load current balance in the modified distribution board
                    FebCalcObject.TransformerPhaseDisplacementLoadCurrentsModify(circuit.TransformerInCircuit, circuitCopy.TransformerInCircuit);
                    JunctionBox modifiedTerminationAsJb = modifiedTermination as JunctionBox;
                    if (modifiedTerminationAsJb != null) {
                        if (true) { // JunctionBoxLoadTypeEnum declares no LxN or Ly usage
                            // Modification to existing load current balance
                            FebCalcObject.EstablishLoadCurrents(EstablishLoadCurrentsEnum.ForAggregationActual);
                            // This must follow EstablishLoadCurrents, which overwrites
                            // m_LoadCurrentsOriginal. The snapshot taken before the dialog is put
                            // back so aggregation starts from the earlier balance.
                            FebCalcObject.m_LoadCurrentsOriginal = previousLoadCurrents;
                            FebCalcObject.AggregateLoadCurrents(AggregateLoadCurrentsEnum.AddDifference,
                                (CircuitDistributor)ActiveDistributor, DefaultModificationChoice);
                        } else if (true) {
                            // Addition to existing load current balance
                            FebCalcObject.m_LoadCurrentsOriginal = previousLoadCurrents;
                            FebCalcObject.AggregateLoadCurrents(AggregateLoadCurrentsEnum.AddDifference,
                                (CircuitDistributor)ActiveDistributor, DefaultModificationChoice);
                        }
                        // After a main switch fuse is chosen, every branch of a board without only
                        // fixed loads that has no device gets a branch fuse. Both the inserted
                        // device and the function flag are set.
                        if (circuit.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.ShortCircuit) {
                            // Add a circuit protective device downstream of open service main switches
                            // in this distribution board
                            foreach (var mainBranch in modifiedTerminationAsJb.DbCircuits) {
                                if (mainBranch.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.NoDevice &&
                                    !modifiedTerminationAsJb.HasFixedLoadsOnly) {
                                    mainBranch.InsertBeforeEndOfCircuit(new CircuitProtectiveDevice {
                                        ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Overload
                                    });
                                    mainBranch.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Overload;
                                }
                            }
                        }
                    } else {
                        // Use the new FebCalcObject.TransferLoadCurrents method to move the current
                        // multipliers
                        FebCalcObject.TransferLoadCurrents(EstablishLoadCurrentsEnum.ForAggregationActual, modifiedTermination);
                        FebCalcObject.AggregateLoadCurrents(AggregateLoadCurrentsEnum.AddDifference,
                            (CircuitDistributor)ActiveDistributor, null);
                    }
                    //
                    if (DefaultModificationChoice is CircuitBusbarTrunking) {
                        if (EvdeZa.ReDistributeTapOffs) {
                            // the information on the location of the circuits on the busbar trunking may be invalid
                            // after the modification, so just locate the distribution boards evenly
                            ((CircuitBusbarTrunking)DefaultModificationChoice).SetTapOffLengthsForNewBts();
                        } else {
                            // the information on the location of the circuits on the busbar trunking may be invalid
                            // after the modification, so locate the distribution boards as close to evenly as is
                            // possible within the new busbar trunking length. This is achieved by keeping the taps'
                            // respective offsets to the left end of the BTS unchanged, or stretching them by a small
                            // amount depending on the length of the BTS, provided the BTS is longer than in the original
                            // circuit.
                            if (((CircuitBusbarTrunking)circuitCopy.CircuitTerminator).LengthToLeft != ((CircuitBusbarTrunking)DefaultModificationChoice).LengthToLeft) {
                                // Modification of distances to left because length to left has changed
                                ((CircuitBusbarTrunking)DefaultModificationChoice).SetTapOffLengthsForModifiedLengthToLeft(((CircuitBusbarTrunking)circuitCopy.CircuitTerminator).LengthToLeft);
                            }
                            // Shortened tap-offs are only stretched when the trunking got shorter;
                            // a longer trunking keeps its offsets.
                            if (((CircuitBusbarTrunking)DefaultModificationChoice).Length < ((CircuitBusbarTrunking)circuitCopy.CircuitTerminator).Length) {
                                // Any problems with taps hanging out from the end of the BTS are sorted out by stretching
                                // all the tap distances by a small amount, depending on the total BTS length.
                                ((CircuitBusbarTrunking)DefaultModificationChoice).SetBtsTapOffLengthsForShortenedBts();
                            }
                        }
                    }
                    // The impedance matrices are built first and established after, and both must
                    // happen before CheckDistributorCircuits reads them.
                    FillcboActiveDistributor();
                    FebCalcObject.ConstructImpedanceMatrices();
                    FebCalcObject.EstablishImpedanceMatrices();
                    FebCalcObject.CheckDistributorCircuits(modifiedTermination);
                    recalculationCarriedOut = true;
                } else if (DefaultModificationChoice is CircuitGenerator) {
                    FebCalcObject.ConstructImpedanceMatrices();
                    FebCalcObject.EstablishImpedanceMatrices();
                    // A change to a generator can affect fault levels anywhere, so the check
                    // starts from the start distribution board.
                    FebCalcObject.CheckDistributorCircuits(FebPlant.StartDistributionBoard);
                    recalculationCarriedOut = true;
                } else {
                    // Use the new FebCalcObject.TransferLoadCurrents method to move the current
                    // multipliers
                    if (DefaultModificationChoice is CircuitDistributedLoad) {
                        FebCalcObject.TransferLoadCurrents(EstablishLoadCurrentsEnum.ForAggregationActual, (CircuitDistributedLoad)DefaultModificationChoice);
                    } else {
                        FebCalcObject.EstablishLoadCurrents(EstablishLoadCurrentsEnum.ForAggregationActual);
                    }
                    FebCalcObject.AggregateLoadCurrents(AggregateLoadCurrentsEnum.AddDifference,
                    (CircuitDistributor)ActiveDistributor, DefaultModificationChoice);
                }
                // Only the change in losses is added. For example, losses of 120 before and 150
                // after add 30 to the distributor.
                ActiveDistributor.AddLosses(circuit.Losses(false) - circuitCopy.Losses(false));
                if (ActiveDistributor is CircuitBusbarTrunking) {
                    // Trunking tap-off positions affect impedances, so the matrices are rebuilt
                    // here unless that already happened above.
                    if (!recalculationCarriedOut) {
                        FebCalcObject.ConstructImpedanceMatrices();
                        FebCalcObject.EstablishImpedanceMatrices();
                    }
                    FebCalcObject.SetActiveDistributor(DistributionBoardDiagram.ActiveDistributor);
                    OverviewDiagram.SetPlantDrawingObjects();
                }
                // Update distribution cables list
                _FebPlant.OverviewLists.UpdateListOfCablesBtsPds(circuit, true, false);
                // If cable is present, the cable parameters of the selected circuit in the CircuitList are default for the circuit list
                if (circuit.PrimaryCable != null) {
                    // The first cable present, in this order, sets the default laying
                    // configuration for later circuits.
                    DefaultCircuitLaying = circuit.PrimaryCable.LayingConfiguration.CopyShallow();
                } else if (circuit.SecondaryCable != null) {
                    DefaultCircuitLaying = circuit.SecondaryCable.LayingConfiguration.CopyShallow();
                } else if (circuit.UpsOutputPrimaryCable != null) {
                    DefaultCircuitLaying = circuit.UpsOutputPrimaryCable.LayingConfiguration.CopyShallow();
                } else if (circuit.UpsOutputSecondaryCable != null) {
                    DefaultCircuitLaying = circuit.UpsOutputSecondaryCable.LayingConfiguration.CopyShallow();
                } else if (circuit.UpsSwitchPrimaryCable != null) {
                    DefaultCircuitLaying = circuit.UpsSwitchPrimaryCable.LayingConfiguration.CopyShallow();
                } else if (circuit.UpsSwitchSecondaryCable != null) {
                    DefaultCircuitLaying = circuit.UpsSwitchSecondaryCable.LayingConfiguration.CopyShallow();
                }
                // Update overview list of devices - moved to this section as of V4.0.1 as we no longer clear all devices
                // in the overview list at the beginning of calculations
                if (FebCalcObject.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamShortCircuit].IsExisting) {
                    // Number of short circuit protective devices depends on whether the protective devices are in each conductor.
                    int noOfListEntries = 1;
                    // With a device in each conductor, one list entry is made per parallel feeder.
                    // For example, 3 parallel feeders give 3 entries. The primary cable's count is
                    // used before the secondary cable's.
                    if (FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit.ProtectiveDeviceInEachConductor) {
                        if (FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit.PrimaryCable != null) {
                            noOfListEntries *= FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit.PrimaryCable.NoOfParallelFeeders;
                        } else if (FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit.SecondaryCable != null) {
                            noOfListEntries *= FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit.SecondaryCable.NoOfParallelFeeders;
                        }
                    }
                    int noOfConductors;
                    // Anything that is neither 3-line with neutral nor 3-line counts as 2
                    // conductors.
                    if (FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit.LiveConductorArrangement.Is3LineAndN()) {
                        noOfConductors = 4;
                    } else if (FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit.LiveConductorArrangement.Is3Line()) {
                        noOfConductors = 3;
                    } else {
                        noOfConductors = 2;
                    }
                    _FebPlant.OverviewLists.UpdateListOfPds(
                        FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit.ShortCircuitCircuitProtectiveDevice,
                        FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit.LiveConductorArrangement,
                        noOfConductors, noOfListEntries);
                }
                if (FebCalcObject.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamOverload].IsExisting) {
                    // Number of overload protective devices depends on whether the protective devices are in each conductor.
                    int noOfListEntries = 1;
                    if (FebCalcObject.m_UpstreamOverloadProtectiveDeviceCircuit.ProtectiveDeviceInEachConductor) {
                        if (FebCalcObject.m_UpstreamOverloadProtectiveDeviceCircuit.PrimaryCable != null) {
                            noOfListEntries *= FebCalcObject.m_UpstreamOverloadProtectiveDeviceCircuit.PrimaryCable.NoOfParallelFeeders;
                        } else if (FebCalcObject.m_UpstreamOverloadProtectiveDeviceCircuit.SecondaryCable != null) {
                            noOfListEntries *= FebCalcObject.m_UpstreamOverloadProtectiveDeviceCircuit.SecondaryCable.NoOfParallelFeeders;
                        }
                    }
                    int noOfConductors;
                    if (FebCalcObject.m_UpstreamOverloadProtectiveDeviceCircuit.LiveConductorArrangement.Is3LineAndN()) {
                        noOfConductors = 4;
                    } else if (FebCalcObject.m_UpstreamOverloadProtectiveDeviceCircuit.LiveConductorArrangement.Is3Line()) {
                        noOfConductors = 3;
                    } else {
                        noOfConductors = 2;
                    }
                    _FebPlant.OverviewLists.UpdateListOfPds(
                        FebCalcObject.m_UpstreamOverloadProtectiveDeviceCircuit.OverloadCircuitProtectiveDevice,
                        FebCalcObject.m_UpstreamOverloadProtectiveDeviceCircuit.LiveConductorArrangement,
                        noOfConductors, noOfListEntries);
                }
                // A backup change to an upstream circuit takes precedence. In that case the
                // unskilled-operation recheck does not run.
                if (UpstreamCircuitModifiedByBackup != null) {
                    FebCalcObject.CheckDistributorCircuits(UpstreamCircuitModifiedByBackup.FedFrom,
                        UpstreamCircuitModifiedByBackup);
                } else if (operationChangedToUnskilled) {
                    FebCalcObject.CheckCircuitsInDistributor(modifiedTermination);
                }
                PlantModified = true;
                returnValue = true;
            } else {
                EvdeZa.UpdateUpstreamCircuitProtectiveDeviceToList -= UpdatePdsInListOfUpstreamDevice;
                // If the user cancels, restore the circuit as per the original copy
                //
                circuit.CircuitTerminator.ResetUn();
                circuit.ResetLiveConductorArrangement();
                if (DefaultModificationChoice is CircuitDistributor) {
                    modifiedTermination.ResetEarthingArrangement();
                    modifiedTermination.SetOldLiveConductorArrangement();
                    modifiedTermination.SetOldEarthingArrangement();
                }
                circuitCopy.CircuitTerminator.ResetUn();
                circuitCopy.SetOldLiveConductorArrangement();
                // The circuit's data and the terminator's data are both restored from the copy.
                // The terminator object keeps its identity, so references to it elsewhere stay
                // valid.
                circuit.CopyData(circuitCopy);
                DefaultModificationChoice.CopyData(circuitCopy.CircuitTerminator);
                // The terminator's links are cleared and it becomes the first element. The copy's
                // devices are then reinserted upstream of it in their original order.
                DefaultModificationChoice.ConnectedUpstreamInCircuit = null;
                DefaultModificationChoice.ConnectedDownstreamInCircuit = null;
                circuit.FirstConnectedElement = DefaultModificationChoice;
                FebObject oldDevice = circuitCopy.FirstConnectedElement;
                for (FebObject newDevice = oldDevice.ConnectedDownstreamInCircuit; newDevice != null;
                    newDevice = newDevice.ConnectedDownstreamInCircuit) {
                    circuit.InsertDeviceUpstreamOfDevice(oldDevice, DefaultModificationChoice);
                    oldDevice = newDevice;
                }
                //
                // Write xxxCopy data back to the list of upstream PDs
                //
                List<Discrimination_PD_VM> upstreamDevices = FebCalcObject.FindDiscriminationUpstreamDevices(circuit);
                for (int i = 0; i < upstreamDevices.Count; i++) {
                    // The cloned devices taken before the dialog are copied back into the live
                    // devices, by matching index.
                    upstreamDevices[i].CPD.CopyData(upstreamProtectiveDevices[i].CPD);
                }
                _ActiveDistributor.DistributionBoardOperation = previousDistributionBoardOperationValue;
                //
                // Ensure that the generator max matrices are returned to their originally assumed values
                //
                if (DefaultModificationChoice is CircuitGenerator && requiresDownstreamReCalculation) {
                    FebCalcObject.ModifyMaxMatricesForDownstreamGenerators(null, true);
                } else if (DefaultModificationChoice is CircuitDistributor && modifiedTermination.IsGeneratorInNet(true)) {
                    FebCalcObject.ModifyMaxMatricesForDownstreamGenerators(modifiedTermination, true);
                }
                // The call is made with false to undo the earlier true call. The saved
                // minimum-fault values and node number are then put back explicitly.
                if (dbHasGenerator) {
                    FebCalcObject.UpdateActiveDistributionBoardImpedances(_ActiveDistributor,
                        DbMinSubPos, DbMinTranPos, DbMinStatPos, DbMinRegPos,
                        DbMinSubNeg, DbMinSubZero, DbMinTranZero, DbMinStatZero, DbMinRegZero,
                        DbMinSubPE, DbMinTranPE, DbMinStatPE, DbMinRegPE, false);
                    _ActiveDistributor.ZposSubtransientMin = DbMinSubPos;
                    _ActiveDistributor.ZposTransientMin = DbMinTranPos;
                    _ActiveDistributor.ZposStationaryMin = DbMinStatPos;
                    _ActiveDistributor.ZposRegulatorMin = DbMinRegPos;
                    _ActiveDistributor.ZnegSubtransientMin = DbMinSubNeg;
                    _ActiveDistributor.Z0NSubtransientMin = DbMinSubZero;
                    _ActiveDistributor.Z0NTransientMin = DbMinTranZero;
                    _ActiveDistributor.Z0NStationaryMin = DbMinStatZero;
                    _ActiveDistributor.Z0NRegulatorMin = DbMinRegZero;
                    _ActiveDistributor.Z0PESubtransientMin = DbMinSubPE;
                    _ActiveDistributor.Z0PETransientMin = DbMinTranPE;
                    _ActiveDistributor.Z0PEStationaryMin = DbMinStatPE;
                    _ActiveDistributor.Z0PERegulatorMin = DbMinRegPE;
                    _ActiveDistributor.NodeNoMinSupply = newMinSupplyGenNode;
                }
                // The edited board's minimum-supply generator data is restored only if it was
                // saved before the dialog.
                if (DefaultModificationChoice is CircuitDistributor && genIsMinSupply) {
                    modifiedTermination.ZposSubtransientMin = ModifiedMinSubPos;
                    modifiedTermination.ZposTransientMin = ModifiedMinTranPos;
                    modifiedTermination.ZposStationaryMin = ModifiedMinStatPos;
                    modifiedTermination.ZposRegulatorMin = ModifiedMinRegPos;
                    modifiedTermination.ZnegSubtransientMin = ModifiedMinSubNeg;
                    modifiedTermination.Z0NSubtransientMin = ModifiedMinSubZero;
                    modifiedTermination.Z0NTransientMin = ModifiedMinTranZero;
                    modifiedTermination.Z0NStationaryMin = ModifiedMinStatZero;
                    modifiedTermination.Z0NRegulatorMin = ModifiedMinRegZero;
                    modifiedTermination.Z0PESubtransientMin = ModifiedMinSubPe;
                    modifiedTermination.Z0PETransientMin = ModifiedMinTranPe;
                    modifiedTermination.Z0PEStationaryMin = ModifiedMinStatPe;
                    modifiedTermination.Z0PERegulatorMin = ModifiedMinRegPe;
                    modifiedTermination.NodeNoMinSupply = modifiedMinSupplyGenNode;
                }
            }
            // Done here so that we have already returned the active distributor to its previous state
            //  and also reinserted the old objects in the list
            if (DefaultModificationChoice is CircuitDistributor || DefaultModificationChoice is CircuitGenerator) {
                // Do not refresh the junction box list, otherwise, the field will be deleted
                if (!(DefaultModificationChoice is JunctionBox)) {
                    OverviewDiagram.SetPlantDrawingObjects();
                    OverviewDiagram.Redraw();
                }
            }
            // This runs on both paths, so the active distributor is refreshed from its final
            // state, whether committed or restored.
            SetActiveDistributor(ActiveDistributor, true);
            return (returnValue);
        }

        #endregion

    }
}
