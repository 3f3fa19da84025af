/*
 * Builds a new circuit under the active distributor, shows the circuit dialog, and then either
 * commits the circuit to the plant or rolls it back. CreateNewCircuit first fills the circuit and
 * its terminator from the active distributor: plant, voltages, conductor arrangement and design
 * basis. It may insert a default cable and protective device, sets reference designations, adds
 * the circuit to the distributor's list and loads shared state into the static EvdeZa dialog
 * object before showing it. On OK it recalculates load currents, losses, overview lists, impedance
 * matrices and diagrams; otherwise it restores the upstream protective devices, the sequence
 * number and the board operation, and takes back the circuit it added.
 * SetCreatedByForObjectsInCircuit walks a circuit's downstream chain, and the menu handlers pass
 * cut, copy and paste on to other methods of the form.
 */
using RenroLin;
using MelmeVik;
using FebUtil.Entities;
using FebUtil.Operations;
using System;
using System.Collections.Generic;


namespace IxdeDex
{
    public partial class FebPlantView : FebGui.WinForms.FebDokBaseForm
    {
        #region Create new objects
        
        /// <summary>
        /// Returns true only when the dialog closes with OK; any other result undoes the changes
        /// made here and returns false. A negative btsTapOffCircuitPosition on a busbar trunking
        /// board appends a new tap-off. convertSpareCircuit keeps the terminator's voltage and
        /// arrangements and skips adding the circuit to a non-busbar board's list. With
        /// generateCircuitId false, the circuit keeps the designation it came with.
        /// </summary>
        public bool CreateNewCircuit(FebCircuit circuit, CircuitTermination terminator, int btsTapOffCircuitPosition = -1, bool convertSpareCircuit = false, bool generateCircuitId = true)
        {
            // Receives the designation generated for a distributor or generator terminator; after
            // OK it is compared with the terminator's designation to decide whether the sequence
            // number is rolled back.
            string origRefDes = "";
            // Snapshot of the plant's ID sequence counter. It is restored when the dialog is
            // cancelled, and also after OK when the generated designation was not kept.
            int origFebUniqueId = _FebPlant.PlantDesignCriteriaData.LastGeneratedIdSequenceNumber;
            // Snapshot of the board operation, written back only on the non-OK path.
            DistributionBoardOperationEnum origDistributionBoardOperation=_ActiveDistributor.DistributionBoardOperation;
            
            #region Assign plant property to circuit objects and new Objects

            // Links the circuit and the terminator to the plant and the active distributor before
            // any device is inserted, any identifier is generated or the dialog is shown.
            circuit.FebPlant = _FebPlant;
            circuit.FedFrom = _ActiveDistributor;
            terminator.FebPlant = _FebPlant;

            #endregion

            // A converted spare circuit keeps its terminator's existing voltages and conductor
            // count; only new circuits inherit them from the board.
            if (!convertSpareCircuit)
            {
                #region Assign voltage, no.of conductors & frequency to terminator and circuit details

                terminator.SystemReferenceVoltage = _ActiveDistributor.SystemReferenceVoltage;
                // A distributed load on a three-line-and-neutral circuit is rated at the
                // line-to-neutral voltage derived from the board's system reference voltage; every
                // other terminator takes the board's Un as it is.
                if (terminator is CircuitDistributedLoad circuitDistributedLoad && LiveConductorArrangement.Is3LineAndN(circuit.LiveConductorArrangement))
                    terminator.Un = FebMath.LineLineToLineNeutralRatedVoltage(ActiveDistributor.SystemReferenceVoltage);
                else
                    terminator.Un = _ActiveDistributor.Un;
                // This count may be overwritten below: distributors receive the board's count
                // again, and single-phase loads are set to 2.
                terminator.NoOfLineConductors = _ActiveDistributor.NoOfLineConductors;
                #endregion
            }

            // Group nodes and busbar trunking terminators get no default cable; every other
            // terminator gets one.
            if ((!(terminator is GroupNode)) && !(terminator is CircuitBusbarTrunking))
            {
                #region Create new cable in circuit

                CircuitCable newCable = new CircuitCable();

                // DefaultCircuitLaying is reassigned from the new circuit's first cable after a
                // confirmed creation, so each new cable starts from the laying of the last circuit
                // created. The design basis always follows the active board.
                newCable.LayingConfiguration = DefaultCircuitLaying.CopyShallow();
                newCable.LayingConfiguration.DesignBasis = _ActiveDistributor.DesignBasis;
                if (terminator is CircuitDistributedLoad)
                {
                    // Distributed loads override the inherited laying with an ambient temperature
                    // of 20 and a user correction factor of 1.
                    newCable.LayingConfiguration.AmbientTemperature = 20;
                    newCable.LayingConfiguration.UserCorrectionFactor = 1;
                }

                // A spare conversion inserts the cable just above the terminator (so did the 3134
                // design bases, which DesignBasisEnum does not declare). Otherwise the cable goes
                // above the first connected element.
                if (convertSpareCircuit)
                    circuit.InsertDeviceUpstreamOfDevice(newCable, circuit.CircuitTerminator);
                else
                    circuit.InsertDeviceUpstreamOfDevice(newCable, circuit.FirstConnectedElement);
                #endregion
            }

            #region Generate circuit ID

            //Create new circuit and assign a circuit ID

            if (generateCircuitId)
            {
                // Both dialog defaults are generated before the dialog opens; the second call
                // passes the SwitchCircuitId type. The circuit itself takes the first one.
                EvdeZa.FebStaticDlgs.EvdeZa.CircuitReferenceDesignationDefault = FebDokIdentifiers.GenerateCircuitId(_ActiveDistributor, true);
                EvdeZa.FebStaticDlgs.EvdeZa.SwitchCircuitReferenceDesignationDefault = FebDokIdentifiers.GenerateCircuitId(_ActiveDistributor, true, (int)CircuitIdTypeEnum.SwitchCircuitId);
                circuit.ReferenceDesignation = EvdeZa.FebStaticDlgs.EvdeZa.CircuitReferenceDesignationDefault;
            }
            else
            {
                // When the caller's designation is kept, the switch default comes from an existing
                // UPS switch circuit; if there is none, a new ID is generated instead.
                EvdeZa.FebStaticDlgs.EvdeZa.CircuitReferenceDesignationDefault = circuit.ReferenceDesignation;
                if (circuit.UpsInCircuit?.SwitchCircuit != null)
                    EvdeZa.FebStaticDlgs.EvdeZa.SwitchCircuitReferenceDesignationDefault = circuit.UpsInCircuit.SwitchCircuit.ReferenceDesignation;
                else
                    EvdeZa.FebStaticDlgs.EvdeZa.SwitchCircuitReferenceDesignationDefault = FebDokIdentifiers.GenerateCircuitId(_ActiveDistributor, true);

            }
            #endregion

            #region Generate IS81346 references

            //new terminator doesnot have the reference number generated
            //Generate reference based on various parameters and assign to the terminator
            if (terminator is CircuitDistributor || terminator is CircuitGenerator)
            {
                // A plain sequence designation is generated only with EN81346 usage off, and never
                // for junction boxes. origFebUniqueId allows this step to be undone.
                if (_FebPlant.PlantDesignCriteriaData.EN81346Usage == EN81346UsageEnum.NoUsage && !(terminator is JunctionBox))
                {
                    origRefDes = FebDokIdentifiers.GenerateReferenceDesignation(_FebPlant);
                    terminator.ReferenceDesignation = origRefDes;
                }
            }
            else
            {
                #region Create RCD in Circuit

                if (false) // DesignBasisEnum declares none of the four
                {
                    if (!EarthingArrangement.IsTN(_ActiveDistributor.EarthingArrangement) && !EarthingArrangement.IsImpNet(_ActiveDistributor.EarthingArrangement))
                        circuit.CircuitRequiresRCD = true;
                    else
                        circuit.CircuitRequiresRCD = false;
                }
                else
                    circuit.CircuitRequiresRCD = false;

                #endregion
            }

            #endregion

            #region Create new protective device in circuit

            // Under a junction box the circuit starts with no protective device. A combined device
            // is placed directly above the terminator only when no upstream device is found, or
            // when the upstream device is combined and the terminator is a distributed load.
            // Junction box and fixed load terminators get no device.
            if (_ActiveDistributor is JunctionBox)
            {
                circuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.NoDevice;
                if (!(terminator is JunctionBox) && !(terminator is CircuitFixedLoad))
                {
                    FebCircuit feedingCircuitOfDistributor = _ActiveDistributor.FeedingCircuit;
                    CircuitProtectiveDevice upstreamShortCircuitDeviceOfDistributor = null;
                    // Both arguments are passed by ref; the device variable starts null, and only
                    // its value after the call decides which branch runs.
                    FebCalcObject.FindUpstreamCircuitProtectiveDevice(ref feedingCircuitOfDistributor, ref upstreamShortCircuitDeviceOfDistributor);
                    if (upstreamShortCircuitDeviceOfDistributor != null)
                    {
                        if (upstreamShortCircuitDeviceOfDistributor.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.Combined && terminator is CircuitDistributedLoad)
                        {
                            CircuitProtectiveDevice newCPD = new CircuitProtectiveDevice();
                            newCPD.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;
                            circuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;
                            // Inserted immediately upstream of the terminator, not above the first
                            // connected element as on boards that are not junction boxes.
                            circuit.InsertDeviceUpstreamOfDevice(newCPD, terminator);

                        }
                    }
                    else
                    {
                        CircuitProtectiveDevice newCPD = new CircuitProtectiveDevice();
                        newCPD.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;
                        circuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;
                        circuit.InsertDeviceUpstreamOfDevice(newCPD, terminator);
                    }
                }
            }
            else
            {
                //If the protective device is a switch or a short circuit only, then append the protective device to the far end if the plug is not converted

                if (circuit.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.NoDevice || circuit.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.Combined || circuit.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.ShortCircuit)
                {
                    // Prevents a second protective device when the circuit already starts with
                    // one; a new device copies the circuit's protective function.
                    if (!(circuit.FirstConnectedElement is CircuitProtectiveDevice))
                    {
                        CircuitProtectiveDevice newCPD = new CircuitProtectiveDevice();
                        newCPD.ProtectiveDeviceFunction = circuit.ProtectiveDeviceFunction;
                        circuit.InsertDeviceUpstreamOfDevice(newCPD, circuit.FirstConnectedElement);
                    }
                }
                //If the protective device is not equal ot none, switch or a short circuit only then it is a overload or overload & short circuit
                else if (circuit.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.Overload || circuit.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.Combined)
                {
                    // The new device is inserted above whatever element is first, with the
                    // circuit's protective function copied to it.
                    CircuitProtectiveDevice newCPD = new CircuitProtectiveDevice();
                    newCPD.ProtectiveDeviceFunction = circuit.ProtectiveDeviceFunction;
                    circuit.InsertDeviceUpstreamOfDevice(newCPD, circuit.FirstConnectedElement);

                    if (circuit.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.Combined)
                        circuit.RelocateOverloadCircuitProtectiveDevice(true);
                }

            }
            #endregion

            // Arrangement assignment is also skipped for converted spare circuits, so they keep
            // their conductor layout.
            if (!convertSpareCircuit)
            {
                #region Assign arrangements to Terminator based on active distribution board
                if (terminator is CircuitDistributor)
                {
                    // Example: a TN-C-S three-line board gives both the distributor terminator and
                    // its circuit L1_L2_L3_N, while a TN-C three-line board gives the terminator
                    // L1_L2_L3_N but the circuit only L1_L2_L3.
                    if (EarthingArrangement.IsTN_C_S(_ActiveDistributor.EarthingArrangement) && LiveConductorArrangement.Is3Line(_ActiveDistributor.LiveConductorArrangement))
                    {
                        terminator.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3_N;
                        circuit.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3_N;
                    }
                    else if (EarthingArrangement.IsTN_C(_ActiveDistributor.EarthingArrangement) && LiveConductorArrangement.Is3Line(_ActiveDistributor.LiveConductorArrangement))
                    {
                        terminator.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3_N;
                        circuit.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3;
                    }

                    else
                    {
                        // Any other earthing or line arrangement copies the board's live conductor
                        // arrangement to both the terminator and the circuit unchanged.
                        terminator.LiveConductorArrangement = _ActiveDistributor.LiveConductorArrangement;
                        circuit.LiveConductorArrangement = _ActiveDistributor.LiveConductorArrangement;
                    }
                        
                    terminator.NoOfLineConductors = _ActiveDistributor.NoOfLineConductors;
                }
                else if (!(terminator is CircuitMotorLoad) && !(terminator is CircuitDistributedLoad) && !(terminator is CircuitGenerator))
                {
                    if (_ActiveDistributor.LiveConductorArrangement == LiveConductorArrangementEnum.L1_L2_L3_N)
                    {
                        terminator.LiveConductorArrangement = LiveConductorArrangementEnum.L1_N;
                        terminator.Un = FebMath.LineLineToLineNeutralRatedVoltage(_ActiveDistributor.SystemReferenceVoltage);
                        terminator.NoOfLineConductors = 2;
                    }
                    else if (_ActiveDistributor.LiveConductorArrangement == LiveConductorArrangementEnum.L1_L2_L3)
                    {
                        terminator.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2;
                        terminator.NoOfLineConductors = 2;
                    }
                    else if (LiveConductorArrangement.Is2LineAndN(_ActiveDistributor.LiveConductorArrangement))
                    {
                        // Maps the two-line board to one line plus neutral, for example L1_L3_N to
                        // L3_N. A value matched by no case leaves the arrangement as it was, but
                        // the voltage and conductor count are still set.
                        switch (_ActiveDistributor.LiveConductorArrangement)
                        {
                            case LiveConductorArrangementEnum.L1_L2_N:
                                terminator.LiveConductorArrangement = LiveConductorArrangementEnum.L1_N;
                                break;
                            case LiveConductorArrangementEnum.L1_L3_N:
                                terminator.LiveConductorArrangement = LiveConductorArrangementEnum.L3_N;
                                break;
                            case LiveConductorArrangementEnum.L2_L3_N:
                                terminator.LiveConductorArrangement = LiveConductorArrangementEnum.L2_N;
                                break;
                        }
                        terminator.Un = FebMath.LineLineToLineNeutralRatedVoltage(_ActiveDistributor.SystemReferenceVoltage);
                        terminator.NoOfLineConductors = 2;
                    }
                    else
                    {
                        terminator.LiveConductorArrangement = _ActiveDistributor.LiveConductorArrangement;
                        terminator.NoOfLineConductors = _ActiveDistributor.NoOfLineConductors;
                    }

                    // For these loads the circuit mirrors the terminator. Motors, distributed
                    // loads and generators keep the circuit's own arrangement.
                    circuit.LiveConductorArrangement = terminator.LiveConductorArrangement;
                }
                #endregion
            }
            #region Assign 81346 references of new circuit & terminator

            // With EN81346 usage on, the circuit and terminator designations come from this call
            // instead of the sequence designation above.
            if (FebPlant.PlantDesignCriteriaData.EN81346Usage != EN81346UsageEnum.NoUsage)
                FebDokIdentifiers.Generate81346ForCircuit(_ActiveDistributor, circuit, FebPlant.PlantDesignCriteriaData.EN81346Usage, true);

            #endregion

            // Design basis and electrical separation follow the board; a board without a feeding
            // circuit gives a circuit that is not protected by electrical separation.
            circuit.DesignBasis = _ActiveDistributor.DesignBasis;
            if (_ActiveDistributor.FeedingCircuit != null)
                circuit.ProtectedByElectricalSeparation = _ActiveDistributor.FeedingCircuit.ProtectedByElectricalSeparation;
            else
                circuit.ProtectedByElectricalSeparation = false;

            #region Add circuit to the Distributor
            // A tap-off appended here is taken away again on cancel.
            bool btsTapOffAppended = _ActiveDistributor is CircuitBusbarTrunking && btsTapOffCircuitPosition < 0;
            // On busbar trunking, only a negative position appends a tap-off; a non-negative
            // position means an existing tap-off and leaves the list as it is.
            if (_ActiveDistributor is CircuitBusbarTrunking)
            {
                if (btsTapOffCircuitPosition < 0)
                {
                    ((CircuitBusbarTrunking)ActiveDistributor).DbCircuits.Add(circuit);
                    ((CircuitBusbarTrunking)ActiveDistributor).NoOfTapOffs += 1;
                    // Position of the appended tap-off as a zero-based index; for example,
                    // NoOfTapOffs going from 3 to 4 gives position 3. The cancel path uses this
                    // index with RemoveAt.
                    btsTapOffCircuitPosition = ((CircuitBusbarTrunking)ActiveDistributor).NoOfTapOffs - 1;
                }
            }
            else if (!convertSpareCircuit)
            {
                // A provisional entry: on OK it is removed and reinserted in sorted order, and on
                // cancel it is removed.
                ActiveDistributor.DbCircuits.Add(circuit);
            }
            #endregion

            #region Set the global variable of circuit protective device class
            // The calculation object must hold the new circuit as active before the dialog opens
            // and before the upstream device search below.
            FebCalcObject.SetActiveCircuit(circuit, true);

            //Create a temporary copy of the upstream protective devices and 
            //pass the copy object while creating a new circuit
            //so the upstream device is not altered during the design
            //transfer the temporary copy of the upstream devices
            EvdeZa.FebStaticDlgs.EvdeZa.FebPlant = FebPlant;
            // The dialog works on these shared static properties, so they must all be set before
            // ShowDialog.
            EvdeZa.FebStaticDlgs.EvdeZa.FebCalcObject = FebCalcObject;
            EvdeZa.FebStaticDlgs.EvdeZa.ActiveDistributor = _ActiveDistributor;
            EvdeZa.FebStaticDlgs.EvdeZa.ActiveCircuit = circuit;
            EvdeZa.FebStaticDlgs.EvdeZa.NewCircuit = true;
            // Reference equality: true only when the active board is the plant's high-voltage
            // board object itself.
            EvdeZa.FebStaticDlgs.EvdeZa.HighVoltageFeedingCircuit = ReferenceEquals(_ActiveDistributor, _FebPlant.HighVoltageDistributionBoard);
            // The list is searched again after a cancel, and its entries are paired with these by
            // index, so both searches must return the same devices in the same order.
            var deviceList = FebCalcObject.FindDiscriminationUpstreamDevices(circuit);
            for (int i = 0; i < deviceList.Count; i++)
            {
                // Each entry's CPD is replaced by a deep copy, which then serves as the saved
                // state for a restore on the non-OK path.
                deviceList[i].CPD = (CircuitProtectiveDevice)deviceList[i].CPD.CopyDeep(true);
            }
            // Unsubscribed on both outcomes of the dialog, so repeated circuit creation does not
            // stack handlers on the static dialog object.
            EvdeZa.FebStaticDlgs.EvdeZa.UpdateUpstreamCircuitProtectiveDeviceToList += UpdatePdsInListOfUpstreamDevice;
            #endregion

            #region Create generic load

            // Modal call; the circuit is committed only when the result is DialogResult.OK.
            if (EvdeZa.FebStaticDlgs.EvdeZa.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                //Unregister the event - event would also be unregistered by the circuit dialog
                EvdeZa.FebStaticDlgs.EvdeZa.UpdateUpstreamCircuitProtectiveDeviceToList -= UpdatePdsInListOfUpstreamDevice;
                // Every element in the circuit, including the elements of a UPS switch circuit, is
                // marked with the current licensee.
                SetCreatedByForObjectsInCircuit(circuit);

                #region Establish Live Conductor arrangement

                // Runs after OK, once the dialog's edits to the circuit and terminator are final.
                circuit.NullSetOldLiveConductorArrangement();
                terminator.NullSetOldUn();
                if (terminator is CircuitDistributor)
                    ((CircuitDistributor)terminator).NullSetOldEarthingArrangement();
                #endregion

                #region if RD is generated but not used, reset last generated number

                //"Un-generate" the reference designation of the circuit
                //If the generated reference is not used then rollback the reference
                if (_FebPlant.PlantDesignCriteriaData.EN81346Usage == EN81346UsageEnum.NoUsage && !(_ActiveDistributor is CircuitBusbarTrunking) && !(terminator is CircuitDistributor) &&
                    !(terminator is JunctionBox) && (terminator.ReferenceDesignation != origRefDes))
                {
                    // When the terminator no longer holds origRefDes, the generated number is not
                    // used and the sequence number is reset to its value before the call. This runs
                    // only with 81346 referencing off and never for boards.
                    FebPlant.PlantDesignCriteriaData.LastGeneratedIdSequenceNumber = origFebUniqueId;
                }

                #endregion

                // A branch node feeding a distribution board hands the circuit's overload ratings
                // on to the board and adds them into the board's actual aggregate.
                if (_ActiveDistributor is BranchNode && terminator is DistributionBoard)
                {
                    FebCalcObject.TransferRatedInOverloadPds(circuit, false);
                    FebCalcObject.AggregateRatedInOverloadPd(AggregateLoadCurrentsEnum.AddActual, _ActiveDistributor);
                }

                #region Update list of distributor circuits and tap offs in dctivedistributor and tap off objects
                if (_ActiveDistributor is CircuitBusbarTrunking)
                {
                    // For busbar trunking, the board's circuit list and tap-off distances are
                    // replaced by the lists held in the calculation object, which supersede the
                    // tap-off appended before the dialog.
                    _ActiveDistributor.DbCircuits = FebCalcObject.m_TapOffCircuitsInActiveBts;
                    ((CircuitBusbarTrunking)_ActiveDistributor).TapOffDistance = FebCalcObject.m_TapOffDistancesInActiveBts;
                }
                else if (!convertSpareCircuit)
                {
                    // Removes the provisional entry added at the end of the list, then places the
                    // circuit at its sorted position.
                    ActiveDistributor.DbCircuits.Remove(circuit);
                    InsertCircuitAtSortedPosition(_ActiveDistributor, circuit);
                }
                #endregion

                #region Assign new SRV if circuit contains UPS or Transformer

                //If the feeding distributor has transformer or UPS, transfer imports to upstream system
                //by copying upstream SRV to this terminator's SRV, assuming the generic load has no external sources of its own
                //Correct the calculations by using a generic load terminator object as the sourceDevice argument in AggregateLoadCurrents call, as done below

                if (circuit.UpsInCircuit != null || circuit.TransformerInCircuit != null)
                {
                    // A source inside the circuit sets the terminator's reference voltage from its
                    // own Un: for line-and-neutral arrangements Un is converted to line-to-line,
                    // and otherwise Un is used directly.
                    if (LiveConductorArrangement.IsLineAndN(terminator.LiveConductorArrangement))
                        terminator.SystemReferenceVoltage = FebMath.LineNeutralToLineLineRatedVoltage(terminator.Un);
                    else
                        terminator.SystemReferenceVoltage = terminator.Un;
                }
                #endregion

                #region Add the circuit device to the plant and optimise the BTS tap offs
                if (terminator is CircuitDistributor)
                {
                    if (!(terminator is JunctionBox))
                    {
                        // A new busbar trunking terminator has its tap-off lengths set here, after
                        // the dialog has fixed its data.
                        if (terminator is CircuitBusbarTrunking)
                            ((CircuitBusbarTrunking)terminator).SetTapOffLengthsForNewBts();
                        if (circuit.IsDevicesLocatedAtEndOfCircuit)
                            ((CircuitDistributor)terminator).IncomingCircuitId = FebDokInstance.CircuitPrefix + Convert.ToString(0); //initially assign the upstream circuit id; it could be updated later
                        // Only circuits with a UPS update the new distributor's aggregated load
                        // currents at this point.
                        if (circuit.UpsInCircuit!=null)
                            FebCalcObject.UpdateAggregatedLoadCurrents((CircuitDistributor)terminator);
                    }
                    else
                    {
                        if (true) // JunctionBoxLoadTypeEnum declares neither usage
                        {
                            FebCalcObject.EstablishLoadCurrents(EstablishLoadCurrentsEnum.ForAggregationActual);
                            FebCalcObject.AggregateLoadCurrents(AggregateLoadCurrentsEnum.AddActual, _ActiveDistributor, terminator);
                        }
                    }
                    ((CircuitDistributor)terminator).TransformersPhaseDisplacement = ActiveDistributor.TransformersPhaseDisplacement + circuit.TransformersPhaseDisplacement;
                    // Example: an IT distributor fed from a TN board through a line-and-neutral
                    // circuit sets ITsystemSuppliedFromTNsystemLxN, and a TN distributor fed from
                    // an IT board through a two-line circuit sets
                    // TNsystemSuppliedFromITsystemLxLy. Both flags are only rewritten when the
                    // circuit has a transformer or UPS.
                    if (circuit.TransformerInCircuit != null || circuit.UpsInCircuit != null)
                    {
                        //Special cases when the generic load contains transformer as source - we need more rationalisation
                        ((CircuitDistributor)terminator).ITsystemSuppliedFromTNsystemLxN
                            = EarthingArrangement.IsIT(((CircuitDistributor)terminator).EarthingArrangement)
                            && EarthingArrangement.IsTN(_ActiveDistributor.EarthingArrangement)
                            && LiveConductorArrangement.IsLineAndN(circuit.LiveConductorArrangement);
                        ((CircuitDistributor)terminator).TNsystemSuppliedFromITsystemLxLy
                            = EarthingArrangement.IsTN(((CircuitDistributor)terminator).EarthingArrangement)
                            && EarthingArrangement.IsIT(_ActiveDistributor.EarthingArrangement)
                            && LiveConductorArrangement.Is2LineOnly(circuit.LiveConductorArrangement);
                    }
                    // Called only for distributor terminators, after all of their properties have
                    // been set.
                    FillcboActiveDistributor();
                }
                else
                {
                    // Distributed loads skip EstablishLoadCurrents before aggregation; every other
                    // non-distributor load establishes its actual currents first. A generator also
                    // sets option 2 in the plant's licensee feature options through
                    // BitOperator.BitSet.
                    if (!(terminator is CircuitDistributedLoad))
                        FebCalcObject.EstablishLoadCurrents(EstablishLoadCurrentsEnum.ForAggregationActual);
                    FebCalcObject.AggregateLoadCurrents(AggregateLoadCurrentsEnum.AddActual, _ActiveDistributor, terminator);
                    if (terminator is CircuitGenerator)
                        FebPlant.PlantMetadata.PlantLicenseeFeatureOptions = BitOperator.BitSet(FebPlant.PlantMetadata.PlantLicenseeFeatureOptions, 2);
                }
                #endregion

                #region Update power losses for the circuit to the distributor
                // The board's losses grow by the new circuit's losses, computed with the false
                // argument.
                _ActiveDistributor.AddLosses(circuit.Losses(false));
                #endregion

                #region Update cables, bts & protective devices in overviewlists for the new circuit & protectives devices

                //Find out if protective devices have changed and update the lists
                _FebPlant.OverviewLists.UpdateListOfCablesBtsPds(circuit, true, false);
                #endregion

                #region Preserve Laying config for the new circuits

                // The first cable found, in the order primary, secondary, then the four UPS
                // cables, becomes the default laying for the next new circuit. A circuit without
                // cables leaves the default unchanged.
                if (circuit.PrimaryCable != null)
                    DefaultCircuitLaying = circuit.PrimaryCable.LayingConfiguration.CopyShallow();
                else if (circuit.SecondaryCable != null)
                    DefaultCircuitLaying = circuit.SecondaryCable.LayingConfiguration.CopyShallow();
                else if (circuit.UpsOutputPrimaryCable != null)
                    DefaultCircuitLaying = circuit.UpsOutputPrimaryCable.LayingConfiguration.CopyShallow();
                else if (circuit.UpsOutputSecondaryCable != null)
                    DefaultCircuitLaying = circuit.UpsOutputSecondaryCable.LayingConfiguration.CopyShallow();
                else if (circuit.UpsSwitchPrimaryCable != null)
                    DefaultCircuitLaying = circuit.UpsSwitchPrimaryCable.LayingConfiguration.CopyShallow();
                else if (circuit.UpsSwitchSecondaryCable != null)
                    DefaultCircuitLaying = circuit.UpsSwitchSecondaryCable.LayingConfiguration.CopyShallow();
                #endregion

                #region Put Short Circuit protective device in dependent lists

                // Example: with a device in each conductor and a primary cable of 3 parallel
                // feeders, 3 devices are listed; otherwise 1. Poles: a three-line-and-neutral
                // arrangement counts 4, three-line counts 3, and anything else counts 2.
                if (FebCalcObject.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamShortCircuit].IsExisting)
                {
                    int noOfParallelPd = 1;
                    if (FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit.ProtectiveDeviceInEachConductor)
                    {
                        if (FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit.PrimaryCable != null)
                            noOfParallelPd *= FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit.PrimaryCable.NoOfParallelFeeders;
                        else if (FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit.SecondaryCable != null)
                            noOfParallelPd *= FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit.SecondaryCable.NoOfParallelFeeders;
                    }
                    int noOfPoles;

                    // The three-line-and-neutral test comes first, so such arrangements count 4
                    // poles.
                    if (LiveConductorArrangement.Is3LineAndN(FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit.LiveConductorArrangement))
                        noOfPoles = 4;
                    else if (LiveConductorArrangement.Is3Line(FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit.LiveConductorArrangement))
                        noOfPoles = 3;
                    else
                        noOfPoles = 2;

                    // Lists the upstream short-circuit device with the pole and parallel counts
                    // worked out above.
                    _FebPlant.OverviewLists.UpdateListOfPds(FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit.ShortCircuitCircuitProtectiveDevice, FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit.LiveConductorArrangement, noOfPoles, noOfParallelPd, true);
                }
                #endregion

                #region Put Upstream Overload protective device in dependent lists

                // Same counting as for the short-circuit device, applied to the upstream overload
                // device and its circuit.
                if (FebCalcObject.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamOverload].IsExisting)
                {
                    int noOfParallelPd = 1;
                    if (FebCalcObject.m_UpstreamOverloadProtectiveDeviceCircuit.ProtectiveDeviceInEachConductor)
                    {
                        if (FebCalcObject.m_UpstreamOverloadProtectiveDeviceCircuit.PrimaryCable != null)
                            noOfParallelPd *= FebCalcObject.m_UpstreamOverloadProtectiveDeviceCircuit.PrimaryCable.NoOfParallelFeeders;
                        else if (FebCalcObject.m_UpstreamOverloadProtectiveDeviceCircuit.SecondaryCable != null)
                            noOfParallelPd *= FebCalcObject.m_UpstreamOverloadProtectiveDeviceCircuit.SecondaryCable.NoOfParallelFeeders;

                    }
                    int noOfPoles;

                    if (LiveConductorArrangement.Is3LineAndN(FebCalcObject.m_UpstreamOverloadProtectiveDeviceCircuit.LiveConductorArrangement))
                        noOfPoles = 4;
                    else if (LiveConductorArrangement.Is3Line(FebCalcObject.m_UpstreamOverloadProtectiveDeviceCircuit.LiveConductorArrangement))
                        noOfPoles = 3;
                    else
                        noOfPoles = 2;

                    // Lists the upstream overload device with its pole and parallel counts.
                    _FebPlant.OverviewLists.UpdateListOfPds(FebCalcObject.m_UpstreamOverloadProtectiveDeviceCircuit.OverloadCircuitProtectiveDevice, FebCalcObject.m_UpstreamOverloadProtectiveDeviceCircuit.LiveConductorArrangement, noOfPoles, noOfParallelPd, true);
                }
                #endregion

                #region Establish active & reactive load currents and impedance matrics

                // Impedance matrices are rebuilt only when a distributor or generator is added, or
                // when the board is busbar trunking. Constructing the matrices must come before
                // establishing them.
                if (terminator is CircuitDistributor || terminator is CircuitGenerator || ActiveDistributor is CircuitBusbarTrunking)
                {
                    //Update the LCs and create the matrix
                    FebCalcObject.ConstructImpedanceMatrices();
                    // The distributor checks that follow use these matrices. For a generator they
                    // start from the plant's start distribution board, and otherwise from the
                    // active board with this circuit.
                    FebCalcObject.EstablishImpedanceMatrices();

                    //create the circuit protective device start objects afresh
                    FebCalcObject.SetActiveDistributor(_ActiveDistributor);

                    //Fresh checks for all the PDs in the interrogated distributor
                    if (terminator is CircuitGenerator)
                        FebCalcObject.CheckDistributorCircuits((CircuitDistributor)FebPlant.StartDistributionBoard, null, false, true);
                    else
                        FebCalcObject.CheckDistributorCircuits(_ActiveDistributor, circuit, false, true);

                    // Junction boxes do not trigger a redraw of the overview diagram.
                    if (!(terminator is JunctionBox))
                    {
                        OverviewDiagram.SetPlantDrawingObjects();
                        OverviewDiagram.Redraw();
                    }
                }

                // The distribution board diagram is refreshed after every confirmed creation.
                DistributionBoardDiagram.SetDistributionBoardDiagramDrawingObjects();
                DistributionBoardDiagram.Redraw();
                #endregion

                #region Return result of LS operation for next circuit window

                // Marks the plant as changed once every update has been applied.
                PlantModified = true;
                #endregion
                // Reports success to the caller.
                return true;
            }
            else
            {
                #region reset all the data

                //Unregister the event - event would also be unregistered by the circuit dialog
                EvdeZa.FebStaticDlgs.EvdeZa.UpdateUpstreamCircuitProtectiveDeviceToList -= UpdatePdsInListOfUpstreamDevice;

                //Restore the protective device settings from the temp copy
                var deviceListAfterDlgClosed = FebCalcObject.FindDiscriminationUpstreamDevices(circuit);
                // Index pairing: entry i found after the dialog takes its data back from the deep
                // copy saved in entry i before the dialog.
                for (int i = 0; i < deviceListAfterDlgClosed.Count; i++)
                {
                    deviceListAfterDlgClosed[i].CPD.CopyData(deviceList[i].CPD);
                }
                // The board operation and the ID sequence counter return to their values from
                // before the call.
                _ActiveDistributor.DistributionBoardOperation = origDistributionBoardOperation;
                // Undoes any IDs generated for the circuit, the switch circuit and the terminator
                // designation.
                _FebPlant.PlantDesignCriteriaData.LastGeneratedIdSequenceNumber = origFebUniqueId;

                // Converted spare circuits and existing tap-offs are not removed from the board list
                // here. A tap-off appended to busbar trunking is removed with its position.
                if (!(ActiveDistributor is CircuitBusbarTrunking) && !convertSpareCircuit)
                {
                    //Rollback the circuit - to be done if ther user cancels from the dialogbox or if the change is not regsitered by UI
                    ActiveDistributor.DbCircuits.Remove(circuit);
                }
                else if (btsTapOffAppended)
                {
                    // Only a tap-off appended by this call is removed, at the position computed
                    // when it was appended.
                    ActiveDistributor.DbCircuits.Remove(circuit);
                    ((CircuitBusbarTrunking)ActiveDistributor).TapOffDistance.RemoveAt(btsTapOffCircuitPosition);
                }
                #endregion
                // Reports that nothing was committed.
                return false;
            }
            #endregion
        }

        #endregion

        #region Supporting functions
        /// <summary>
        /// set all further connected elements to createdby - required when circuit converted from differnt type
        /// </summary>
        /// <param name="circuit"></param>
        public void SetCreatedByForObjectsInCircuit(FebCircuit circuit)
        {
            // Follows ConnectedDownstreamInCircuit from the first element until it reaches null;
            // an empty circuit does nothing.
            for (FebObject tempObj = circuit.FirstConnectedElement; tempObj != null; tempObj = tempObj.ConnectedDownstreamInCircuit)
            {
                tempObj.CreatedBy = FebDokInstance.Licensee;
                if (tempObj is CircuitUps)
                {
                    // A UPS's switch circuit is walked as a nested chain; a null switch circuit
                    // gives a null start, so the inner loop does not run.
                    for (FebObject upsObject = ((CircuitUps)tempObj).SwitchCircuit?.FirstConnectedElement; upsObject !=null; upsObject = upsObject.ConnectedDownstreamInCircuit)
                    {
                        upsObject.CreatedBy = FebDokInstance.Licensee;
                    }
                }
            }
        }
        #endregion

        #region Menu Event Functions

        /// <summary>
        /// Cuts the circuit w.r.t plant
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FebPlantMenuNetworkCircuitCut_Click(object sender, EventArgs e)
        {
            // Passes the resource key IDS_CUT_MSG to CircuitCut.
            CircuitCut("IDS_CUT_MSG");
        }
        /// <summary>
        /// Copies the circuit w.r.t plant
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FebPlantMenuNetworkCircuitCopy_Click(object sender, EventArgs e)
        {
            // Forwards to CircuitCopy with no arguments.
            CircuitCopy();
        }

        /// <summary>
        /// Pastes a circuit in plant browser
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FebPlantMenuNetworkCircuitPaste_Click(object sender, EventArgs e)
        {
            // Pastes onto the active distributor with null and -2 as the remaining arguments.
            CircuitPaste(ActiveDistributor, null, -2);
        }


        #endregion

    }
}
