/*
 * Runs the protection checks for circuits and keeps the engine's shared state consistent while
 * doing so. CheckDistributorCircuits walks a tree of distributors depth first and calls
 * CheckCircuitsInDistributor on each board. That method clears the error and warning lists of each
 * circuit's devices and then calls CheckCircuit. CheckCircuit may overwrite the minimum-supply
 * impedances of the active distributor and of a downstream distributor when generators lie
 * downstream; it then makes the circuit active, checks the active protective devices, and writes
 * the saved values back. CheckInIb, CheckI1Ib and CheckInIz write error codes into slots 0, 1 and
 * 2 of a cable's ErrorCodes, passing each code through CheckDistributedLoadChecking; CheckInIz
 * also narrows the device's thermal setting range.
 */
using SelteVel;
using MelmeVik;
using FebUtil.Entities;
using System;
using System.Collections.Generic;
using System.Numerics;

namespace RenroLin
{
    /// <summary>
    /// Implements the run-time engine for branch checking.
    /// </summary>
    public partial class RenroLinClass
    {
        /// <summary>
        /// Detects if a circuit is protected for short circuits by a junction box in the circuit itself or in its fedFrom chain.
        /// </summary>
        /// <param name="terminator"></param>
        /// <returns></returns>
        public bool IsShortCircuitProtectedOnlyJunctionBox(CircuitTermination terminator)
        {
            // Only a junction box can qualify. Any other terminator returns false at once, and so
            // does null, because the `is` test is false for null.
            if (!(terminator is JunctionBox))
            {
                return false;
            }
            // The search climbs through the box's feeding circuit. A box with no feeding circuit
            // is not protected.
            FebCircuit jbFeedCircuit = ((JunctionBox)terminator).FeedingCircuit;
            if (jbFeedCircuit == null)
            {
                return false;
            }
            // A feeding circuit whose device function is ShortCircuit ends the search with true.
            // Any other function goes on only if that circuit is itself fed from a junction box.
            if (jbFeedCircuit.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.ShortCircuit)
            {
                return true;
            }
            // The recursion stops at the first source that is not a junction box. For example, box
            // A fed from box B whose feeder has the ShortCircuit function gives true, while box A
            // fed from a distributor through an Overload feeder gives false.
            return jbFeedCircuit.FedFrom is JunctionBox && IsShortCircuitProtectedOnlyJunctionBox(jbFeedCircuit.FedFrom);
        }

        /// <summary>
        /// Updates the data structures related to tap offs.
        /// </summary>
        /// <param name="newTapOffDistance"></param>
        public void UpdateTapOffInActiveBts(double newTapOffDistance)
        {
            // The length of the BtsInDistributor entry is set on every call, even when the tap off
            // keeps its place in the lists.
            m_BrgBts[BrgBtsEnum.BtsInDistributor].Length = newTapOffDistance;
            // m_TapOffDistancesInActiveBts and m_TapOffCircuitsInActiveBts are parallel lists
            // sorted by distance, and m_TapOffPositionInActiveBts is the index of the active tap
            // off in both. An exactly equal distance leaves both lists unchanged.
            if (m_TapOffDistancesInActiveBts[m_TapOffPositionInActiveBts] != newTapOffDistance)
            {
                // find a place for new tap off
                // remove old tap off
                m_TapOffDistancesInActiveBts.RemoveAt(m_TapOffPositionInActiveBts);
                // The circuit is taken before it is removed so it can be put back at its new
                // index, in step with its distance.
                FebCircuit c = m_TapOffCircuitsInActiveBts[m_TapOffPositionInActiveBts];
                m_TapOffCircuitsInActiveBts.RemoveAt(m_TapOffPositionInActiveBts);
                // find position of new tap off
                m_TapOffPositionInActiveBts = 0;
                // A linear scan finds the first distance strictly greater than the new one, so a
                // tie places the moved tap off after the equal entries. For example, with
                // remaining distances [10, 20, 30] and a new distance of 20, the scan stops at
                // index 2 and gives [10, 20, 20, 30]. If no distance is larger, the index ends at
                // Count and the inserts append.
                while (m_TapOffPositionInActiveBts < m_TapOffDistancesInActiveBts.Count)
                {
                    if (newTapOffDistance < m_TapOffDistancesInActiveBts[m_TapOffPositionInActiveBts])
                    {
                        break;
                    }
                    m_TapOffPositionInActiveBts++;
                }
                // Both inserts use the same index, so the lists stay aligned and the position
                // field points at the moved tap off afterwards.
                m_TapOffCircuitsInActiveBts.Insert(m_TapOffPositionInActiveBts, c);
                m_TapOffDistancesInActiveBts.Insert(m_TapOffPositionInActiveBts, newTapOffDistance);
            }
        }

        /// <summary>
        /// Main entry point for checking mission of a distributor. The tap off calculations will take place at a distribution board.
        /// All the other calculations will take place at all the circuits of the switchboard/feeder pillar.
        /// </summary>
        /// <param name="distributor"></param>
        /// <param name="checkCircuit"></param>
        /// <param name="clearSetLimits"></param>
        /// <param name="continueDownstream"></param>
        public void CheckDistributorCircuits(CircuitDistributor distributor, FebCircuit checkCircuit = null, bool clearSetLimits = false, bool continueDownstream = true)
        {
            // save current active distributor
            CircuitDistributor tempDistributor = m_ActiveDistributor;
            // check distributor
            CheckCircuitsInDistributor(distributor, checkCircuit, clearSetLimits);

            // send downstream distributors for checking
            FebCircuit downstreamCircuit = checkCircuit;
            // When continueDownstream is true, the filter is dropped and every child distributor
            // is visited. When it is false, only a child reached through the circuit equal to
            // checkCircuit is followed (or every child if checkCircuit is null), and that same
            // object is passed down as the filter for the child's own checks.
            if (continueDownstream)
            {
                downstreamCircuit = null;
            }
            // The walk is depth first. Each board is fully checked before its children, and the
            // children are visited in DbCircuits order.
            foreach (FebCircuit c in distributor.DbCircuits)
            {
                if ((downstreamCircuit == null || downstreamCircuit == c) && c.CircuitTerminator is CircuitDistributor)
                {
                    CheckDistributorCircuits((CircuitDistributor)c.CircuitTerminator, downstreamCircuit, clearSetLimits, continueDownstream);
                }
            }
            // CheckCircuitsInDistributor changes m_ActiveDistributor for each visited board.
            // Putting back the distributor saved on entry leaves the caller's active board as it
            // was, and SetActiveDistributor is called only if it differs.
            if (tempDistributor != m_ActiveDistributor)
            {
                SetActiveDistributor(tempDistributor);
            }
        }

        /// <summary>
        /// Performs all the calculations for all the circuits in a distributor.
        /// </summary>
        /// <param name="distributor"></param>
        /// <param name="checkCircuit"></param>
        /// <param name="clearSetLimits"></param>
        public void CheckCircuitsInDistributor(CircuitDistributor distributor, FebCircuit checkCircuit = null, bool clearSetLimits = false)
        {
            // set active distributor to the distributor
            if (distributor != m_ActiveDistributor)
            {
                // SetActiveDistributor is called only when the board changes. CheckCircuit and the
                // device checks below rely on this board being the active one.
                SetActiveDistributor(distributor);
            }
            foreach (FebCircuit c in distributor.DbCircuits)
            {
                // A circuit is skipped when a checkCircuit filter is given and does not match. It
                // is also skipped when it ends in a spare circuit whose first connected element is
                // not a protective device; a spare circuit that starts with a protective device is
                // still checked.
                if ((checkCircuit == null || checkCircuit == c) && (!(c.CircuitTerminator is CircuitSpareCircuit) || c.FirstConnectedElement is CircuitProtectiveDevice))
                {
                    if (c.ShortCircuitCircuitProtectiveDevice != null)
                    {
                        // Errors and warnings from an earlier run are removed before the check
                        // refills them. This is done for each of the three device slots that is
                        // present.
                        c.ShortCircuitCircuitProtectiveDevice.ListOfErrorCircuits.Clear();
                        c.ShortCircuitCircuitProtectiveDevice.ListOfWarningCircuits.Clear();
                        if (clearSetLimits)
                        {
                            // Set limits are cleared only when clearSetLimits is true. The fourth
                            // argument is true only for spare circuits here and for the overload
                            // device, while the UPS switch device always passes false.
                            c.ShortCircuitCircuitProtectiveDevice.ClearCalculationStatus(true, true, true, c.CircuitTerminator is CircuitSpareCircuit, true);
                        }
                    }
                    if (c.OverloadCircuitProtectiveDevice != null)
                    {
                        c.OverloadCircuitProtectiveDevice.ListOfErrorCircuits.Clear();
                        c.OverloadCircuitProtectiveDevice.ListOfWarningCircuits.Clear();
                        if (clearSetLimits)
                        {
                            c.OverloadCircuitProtectiveDevice.ClearCalculationStatus(true, true, true, c.CircuitTerminator is CircuitSpareCircuit, true);
                        }
                    }
                    if (c.UpsSwitchProtectiveDevice != null)
                    {
                        c.UpsSwitchProtectiveDevice.ListOfErrorCircuits.Clear();
                        c.UpsSwitchProtectiveDevice.ListOfWarningCircuits.Clear();
                        if (clearSetLimits)
                        {
                            c.UpsSwitchProtectiveDevice.ClearCalculationStatus(true, true, true, false, true);
                        }
                    }

                    // the check may modify the function of the upstream short circuit protective device circuit
                    CircuitProtectiveDeviceFunctionEnum tempFunction = CircuitProtectiveDeviceFunctionEnum.NoDevice;
                    // preserve data
                    if (m_UpstreamShortCircuitProtectiveDeviceCircuit != null)
                    {
                        // tempFunction defaults to NoDevice. If the field is null before the check
                        // but set during it, the restore after the check writes NoDevice.
                        tempFunction = m_UpstreamShortCircuitProtectiveDeviceCircuit.ProtectiveDeviceFunction;
                    }
                    // No device is passed, so CheckCircuit checks every active device of the
                    // circuit. A change it makes to the upstream short circuit circuit's function
                    // is undone before the next circuit of the board.
                    CheckCircuit(c);
                    // reset data
                    if (m_UpstreamShortCircuitProtectiveDeviceCircuit != null)
                    {
                        m_UpstreamShortCircuitProtectiveDeviceCircuit.ProtectiveDeviceFunction = tempFunction;
                    }
                }
            }
        }

        /// <summary>
        /// Main check circuit method which all the calculations are performed.
        /// </summary>
        public void CheckCircuit(FebCircuit circuit, CircuitProtectiveDevice cpd = null)
        {
            // setup flags
            #region vars

            CircuitDistributor tempDistributor = m_ActiveDistributor;
            // Both variables start as the active distributor. circuitDistributor is replaced by
            // the circuit's terminator when that terminator is a distributor, and tempDistributor
            // keeps the active board for the restore steps at the end.
            CircuitDistributor circuitDistributor = m_ActiveDistributor;

            // The two flags record whether the minimum-supply data of the active board and of the
            // downstream board were saved and overwritten, and so must be written back. The -1
            // node numbers are stored back only when the matching flag is set.
            bool setDistributor = false;
            bool setGenInCircuitDistributor = false;
            int generatorNodeNo = -1;
            int generatorNodeNoCircuitDistributor = -1;

            // These thirteen values hold a saved copy of the active board's minimum impedances:
            // positive, negative, zero-sequence N and zero-sequence PE over the subtransient,
            // transient, stationary and regulator cases. They stay zero unless setDistributor
            // becomes true.
            Complex zPositiveSubtransientInMin = Complex.Zero;
            Complex zPositiveTransientInMin = Complex.Zero;
            Complex zPositiveStationaryInMin = Complex.Zero;
            Complex zPositiveRegulatorInMin = Complex.Zero;
            Complex zNegativeSubtransientInMin = Complex.Zero;
            Complex z0NSubtransientInMin = Complex.Zero;
            Complex z0NTransientInMin = Complex.Zero;
            Complex z0NStationaryInMin = Complex.Zero;
            Complex z0NRegulatorInMin = Complex.Zero;
            Complex z0PESubtransientInMin = Complex.Zero;
            Complex z0PETransientInMin = Complex.Zero;
            Complex z0PEStationaryInMin = Complex.Zero;
            Complex z0PERegulatorInMin = Complex.Zero;

            // The same thirteen values, saved from the circuit's own distributor when
            // setGenInCircuitDistributor becomes true.
            Complex zPositiveSubtransientInCircuitDistributorMin = Complex.Zero;
            Complex zPositiveTransientInCircuitDistributorMin = Complex.Zero;
            Complex zPositiveStationaryInCircuitDistributorMin = Complex.Zero;
            Complex zPositiveRegulatorInCircuitDistributorMin = Complex.Zero;
            Complex zNegativeSubtransientInCircuitDistributorMin = Complex.Zero;
            Complex z0NSubtransientInCircuitDistributorMin = Complex.Zero;
            Complex z0NTransientInCircuitDistributorMin = Complex.Zero;
            Complex z0NStationaryInCircuitDistributorMin = Complex.Zero;
            Complex z0NRegulatorInCircuitDistributorMin = Complex.Zero;
            Complex z0PESubtransientInCircuitDistributorMin = Complex.Zero;
            Complex z0PETransientInCircuitDistributorMin = Complex.Zero;
            Complex z0PEStationaryInCircuitDistributorMin = Complex.Zero;
            Complex z0PERegulatorInCircuitDistributorMin = Complex.Zero;

            // find generators in circuit distributor
            if (circuit.CircuitTerminator is CircuitDistributor)
            {
                // Generator handling for a downstream board happens only when
                // IsGeneratorInNet(true) holds. Otherwise CheckCircuit goes straight to
                // SetActiveCircuit and the device checks.
                circuitDistributor = (CircuitDistributor)circuit.CircuitTerminator;
                if (circuitDistributor.IsGeneratorInNet(true))
                {
                    // get circuit distributor downstream generators in the network
                    GetGeneratorsInDownstreamNet(circuitDistributor, true);
                    // GetGeneratorsInDownstreamNet fills the downstream generator set first,
                    // because ModifyMaxMatricesForDownstreamGenerators and
                    // IsGeneratorNodeNoInDownstreamSet read it. The matching call with true runs
                    // after the device checks.
                    ModifyMaxMatricesForDownstreamGenerators(circuitDistributor, false);

                    // enter data for min matrices of circuit distributor
                    setGenInCircuitDistributor = !IsGeneratorNodeNoInDownstreamSet(circuitDistributor.NodeNoMinSupply) &&
                        (!(m_Plant.NetworkDefinition is GeneratorSupplyNetwork) || m_NetworkGenerators.Count > 1);
                    // The downstream board's minimum-supply data is saved only when its
                    // minimum-supply node is not in the downstream set. For a generator supply
                    // network there must also be more than one network generator; any other
                    // network definition skips that count test.
                    if (setGenInCircuitDistributor)
                    {
                        zPositiveSubtransientInCircuitDistributorMin = circuitDistributor.ZposSubtransientMin;
                        zPositiveTransientInCircuitDistributorMin = circuitDistributor.ZposTransientMin;
                        zPositiveStationaryInCircuitDistributorMin = circuitDistributor.ZposStationaryMin;
                        zPositiveRegulatorInCircuitDistributorMin = circuitDistributor.ZposRegulatorMin;
                        zNegativeSubtransientInCircuitDistributorMin = circuitDistributor.ZnegSubtransientMin;
                        z0NSubtransientInCircuitDistributorMin = circuitDistributor.Z0NSubtransientMin;
                        z0NTransientInCircuitDistributorMin = circuitDistributor.Z0NTransientMin;
                        z0NStationaryInCircuitDistributorMin = circuitDistributor.Z0NStationaryMin;
                        z0NRegulatorInCircuitDistributorMin = circuitDistributor.Z0NRegulatorMin;
                        z0PESubtransientInCircuitDistributorMin = circuitDistributor.Z0PESubtransientMin;
                        z0PETransientInCircuitDistributorMin = circuitDistributor.Z0PETransientMin;
                        z0PEStationaryInCircuitDistributorMin = circuitDistributor.Z0PEStationaryMin;
                        z0PERegulatorInCircuitDistributorMin = circuitDistributor.Z0PERegulatorMin;
                        generatorNodeNoCircuitDistributor = circuitDistributor.NodeNoMinSupply;
                        // FindMinFaultGeneratorInSet runs only after the board's values and node
                        // number are saved. Whatever it changes is replaced by the saved copies at
                        // the end of the method.
                        FindMinFaultGeneratorInSet(circuitDistributor);
                    }

                    // enter data for min matrices of active
                    setDistributor = IsGeneratorNodeNoInDownstreamSet(tempDistributor.NodeNoMinSupply) &&
                        (!(m_Plant.NetworkDefinition is GeneratorSupplyNetwork) || m_NetworkGenerators.Count > 1);
                    // This test is the reverse of the one above. The active board is changed only
                    // when its own minimum-supply node is among the downstream generators, with
                    // the same condition on the network generator count.
                    if (setDistributor)
                    {
                        zPositiveSubtransientInMin = tempDistributor.ZposSubtransientMin;
                        zPositiveTransientInMin = tempDistributor.ZposTransientMin;
                        zPositiveStationaryInMin = tempDistributor.ZposStationaryMin;
                        zPositiveRegulatorInMin = tempDistributor.ZposRegulatorMin;
                        zNegativeSubtransientInMin = tempDistributor.ZnegSubtransientMin;
                        z0NSubtransientInMin = tempDistributor.Z0NSubtransientMin;
                        z0NTransientInMin = tempDistributor.Z0NTransientMin;
                        z0NStationaryInMin = tempDistributor.Z0NStationaryMin;
                        z0NRegulatorInMin = tempDistributor.Z0NRegulatorMin;
                        z0PESubtransientInMin = tempDistributor.Z0PESubtransientMin;
                        z0PETransientInMin = tempDistributor.Z0PETransientMin;
                        z0PEStationaryInMin = tempDistributor.Z0PEStationaryMin;
                        z0PERegulatorInMin = tempDistributor.Z0PERegulatorMin;
                        generatorNodeNo = tempDistributor.NodeNoMinSupply;
                        // After the save, FindMinFaultGeneratorNotInSet runs, and then
                        // UpdateActiveDistributionBoardImpedances runs with the saved values and
                        // true. The same update runs with false after the checks, followed by the
                        // write-back.
                        FindMinFaultGeneratorNotInSet(tempDistributor);
                        UpdateActiveDistributionBoardImpedances(
                            tempDistributor,
                            zPositiveSubtransientInMin,
                            zPositiveTransientInMin,
                            zPositiveStationaryInMin,
                            zPositiveRegulatorInMin,
                            zNegativeSubtransientInMin,
                            z0NSubtransientInMin,
                            z0NTransientInMin,
                            z0NStationaryInMin,
                            z0NRegulatorInMin,
                            z0PESubtransientInMin,
                            z0PETransientInMin,
                            z0PEStationaryInMin,
                            z0PERegulatorInMin,
                            true
                        );
                    }
                }
            }
            else if (circuit.CircuitTerminator is CircuitGenerator)
            {
                // A generator terminator adds only its own node number to the downstream set.
                // ModifyMaxMatricesForDownstreamGenerators gets null because there is no
                // downstream board, and the circuit's own distributor is left untouched.
                AddDownstreamGeneratorNodeNoToList(((CircuitGenerator)circuit.CircuitTerminator).NodeNo, true);
                ModifyMaxMatricesForDownstreamGenerators(null, false);

                // enter data for min matrices
                setDistributor = IsGeneratorNodeNoInDownstreamSet(tempDistributor.NodeNoMinSupply) &&
                    (!(m_Plant.NetworkDefinition is GeneratorSupplyNetwork) || m_NetworkGenerators.Count > 1);
                // The handling of the active board mirrors the distributor branch. It is saved,
                // searched and updated only when its minimum-supply node is now in the downstream
                // set.
                if (setDistributor)
                {
                    zPositiveSubtransientInMin = tempDistributor.ZposSubtransientMin;
                    zPositiveTransientInMin = tempDistributor.ZposTransientMin;
                    zPositiveStationaryInMin = tempDistributor.ZposStationaryMin;
                    zPositiveRegulatorInMin = tempDistributor.ZposRegulatorMin;
                    zNegativeSubtransientInMin = tempDistributor.ZnegSubtransientMin;
                    z0NSubtransientInMin = tempDistributor.Z0NSubtransientMin;
                    z0NTransientInMin = tempDistributor.Z0NTransientMin;
                    z0NStationaryInMin = tempDistributor.Z0NStationaryMin;
                    z0NRegulatorInMin = tempDistributor.Z0NRegulatorMin;
                    z0PESubtransientInMin = tempDistributor.Z0PESubtransientMin;
                    z0PETransientInMin = tempDistributor.Z0PETransientMin;
                    z0PEStationaryInMin = tempDistributor.Z0PEStationaryMin;
                    z0PERegulatorInMin = tempDistributor.Z0PERegulatorMin;
                    generatorNodeNo = tempDistributor.NodeNoMinSupply;
                    FindMinFaultGeneratorNotInSet(tempDistributor);
                    UpdateActiveDistributionBoardImpedances(
                        tempDistributor,
                        zPositiveSubtransientInMin,
                        zPositiveTransientInMin,
                        zPositiveStationaryInMin,
                        zPositiveRegulatorInMin,
                        zNegativeSubtransientInMin,
                        z0NSubtransientInMin,
                        z0NTransientInMin,
                        z0NStationaryInMin,
                        z0NRegulatorInMin,
                        z0PESubtransientInMin,
                        z0PETransientInMin,
                        z0PEStationaryInMin,
                        z0PERegulatorInMin,
                        true
                    );
                }
            }

            #endregion

            // calculate source and cable impedances
            SetActiveCircuit(circuit, true, false);

            // check protective devices
            if (cpd != null)
            {
                // in this case only need to check for part of the failure (short circuit or overload)
                foreach (KeyValuePair<CircuitProtectiveDeviceEnum, BrgProtectiveDevice> keyValuePair in m_BrgProtectiveDevices)
                {
                    // With cpd given, only the first active entry whose device has the same
                    // ProtectiveDeviceUsed Guid is checked, with both flags false, and the loop
                    // then breaks. If no entry matches, no check runs at all.
                    if (keyValuePair.Value.IsActive && keyValuePair.Value.ProtectiveDeviceInCircuit.ProtectiveDeviceUsed.Guid == cpd.ProtectiveDeviceUsed.Guid)
                    {
                        keyValuePair.Value.CheckProtectiveDevice(this, keyValuePair.Key, false, false);

                        // The six set and limit flags are cleared on the cpd that was passed in,
                        // after its single check.
                        cpd.SetValueThermalSet = false;
                        cpd.SetValueShortTimeSet = false;
                        cpd.SetValueInstantaneousSet = false;
                        cpd.LimitValueThermalSet = false;
                        cpd.LimitValueShortTimeSet = false;
                        cpd.LimitValueInstantaneousSet = false;
                        break;
                    }
                }
            }
            else
            {
                // beware of order
                foreach (KeyValuePair<CircuitProtectiveDeviceEnum, BrgProtectiveDevice> keyValuePair in m_BrgProtectiveDevices)
                {
                    if (keyValuePair.Value.IsActive)
                    {
                        // The third argument is false only for spare circuits. The fourth is true
                        // only for the UpstreamOverload and UpstreamShortCircuit keys.
                        keyValuePair.Value.CheckProtectiveDevice(
                            this,
                            keyValuePair.Key,
                            !(circuit.CircuitTerminator is CircuitSpareCircuit),
                            keyValuePair.Key == CircuitProtectiveDeviceEnum.UpstreamOverload || keyValuePair.Key == CircuitProtectiveDeviceEnum.UpstreamShortCircuit
                        );

                        // After each device check, its six flags are reset. SetValueThermalSet and
                        // LimitValueThermalSet, which CheckInIz reads, are therefore false for the
                        // next check of this device unless something sets them again.
                        keyValuePair.Value.ProtectiveDeviceInCircuit.SetValueThermalSet = false;
                        keyValuePair.Value.ProtectiveDeviceInCircuit.SetValueShortTimeSet = false;
                        keyValuePair.Value.ProtectiveDeviceInCircuit.SetValueInstantaneousSet = false;
                        keyValuePair.Value.ProtectiveDeviceInCircuit.LimitValueThermalSet = false;
                        keyValuePair.Value.ProtectiveDeviceInCircuit.LimitValueShortTimeSet = false;
                        keyValuePair.Value.ProtectiveDeviceInCircuit.LimitValueInstantaneousSet = false;
                    }
                }
            }

            // restore network generators...
            if (circuit.CircuitTerminator is CircuitGenerator)
            {
                // Each restore call uses the same terminator case and argument as the modifying
                // call earlier, but passes true. For a distributor the condition calls
                // IsGeneratorInNet(true) again rather than reusing a saved flag.
                ModifyMaxMatricesForDownstreamGenerators(null, true);
            }
            else if (circuit.CircuitTerminator is CircuitDistributor && circuitDistributor.IsGeneratorInNet(true))
            {
                ModifyMaxMatricesForDownstreamGenerators(circuitDistributor, true);
            }

            // ...the active distributor...
            if (setDistributor)
            {
                // The board update runs with false and the saved values. The saved copies are then
                // written back field by field.
                UpdateActiveDistributionBoardImpedances(
                    tempDistributor,
                    zPositiveSubtransientInMin,
                    zPositiveTransientInMin,
                    zPositiveStationaryInMin,
                    zPositiveRegulatorInMin,
                    zNegativeSubtransientInMin,
                    z0NSubtransientInMin,
                    z0NTransientInMin,
                    z0NStationaryInMin,
                    z0NRegulatorInMin,
                    z0PESubtransientInMin,
                    z0PETransientInMin,
                    z0PEStationaryInMin,
                    z0PERegulatorInMin,
                    false
                );
                // Every saved minimum impedance and NodeNoMinSupply is put back, so whatever
                // FindMinFaultGeneratorNotInSet and the updates changed on the active board does
                // not outlast this check.
                tempDistributor.ZposSubtransientMin = zPositiveSubtransientInMin;
                tempDistributor.ZposTransientMin = zPositiveTransientInMin;
                tempDistributor.ZposStationaryMin = zPositiveStationaryInMin;
                tempDistributor.ZposRegulatorMin = zPositiveRegulatorInMin;
                tempDistributor.ZnegSubtransientMin = zNegativeSubtransientInMin;
                tempDistributor.Z0NSubtransientMin = z0NSubtransientInMin;
                tempDistributor.Z0NTransientMin = z0NTransientInMin;
                tempDistributor.Z0NStationaryMin = z0NStationaryInMin;
                tempDistributor.Z0NRegulatorMin = z0NRegulatorInMin;
                tempDistributor.Z0PESubtransientMin = z0PESubtransientInMin;
                tempDistributor.Z0PETransientMin = z0PETransientInMin;
                tempDistributor.Z0PEStationaryMin = z0PEStationaryInMin;
                tempDistributor.Z0PERegulatorMin = z0PERegulatorInMin;
                tempDistributor.NodeNoMinSupply = generatorNodeNo;
            }
            // ...and generators in circuit distributor
            if (setGenInCircuitDistributor)
            {
                // The downstream board gets its saved minimum impedances and minimum-supply node
                // back in the same way. This replaces what FindMinFaultGeneratorInSet changed.
                circuitDistributor.ZposSubtransientMin = zPositiveSubtransientInCircuitDistributorMin;
                circuitDistributor.ZposTransientMin = zPositiveTransientInCircuitDistributorMin;
                circuitDistributor.ZposStationaryMin = zPositiveStationaryInCircuitDistributorMin;
                circuitDistributor.ZposRegulatorMin = zPositiveRegulatorInCircuitDistributorMin;
                circuitDistributor.ZnegSubtransientMin = zNegativeSubtransientInCircuitDistributorMin;
                circuitDistributor.Z0NSubtransientMin = z0NSubtransientInCircuitDistributorMin;
                circuitDistributor.Z0NTransientMin = z0NTransientInCircuitDistributorMin;
                circuitDistributor.Z0NStationaryMin = z0NStationaryInCircuitDistributorMin;
                circuitDistributor.Z0NRegulatorMin = z0NRegulatorInCircuitDistributorMin;
                circuitDistributor.Z0PESubtransientMin = z0PESubtransientInCircuitDistributorMin;
                circuitDistributor.Z0PETransientMin = z0PETransientInCircuitDistributorMin;
                circuitDistributor.Z0PEStationaryMin = z0PEStationaryInCircuitDistributorMin;
                circuitDistributor.Z0PERegulatorMin = z0PERegulatorInCircuitDistributorMin;
                circuitDistributor.NodeNoMinSupply = generatorNodeNoCircuitDistributor;
            }
        }

        #region procedures of the checking engine

        /// <summary>
        /// Custom error state: makes the calculated value negative if it is a distributed load whose secondary cable is
        /// only protected against short circuits. Normal error state has the sign of the calculations.
        /// </summary>
        /// <param name="faultedCable"></param>
        /// <param name="code"></param>
        /// <returns></returns>
        internal int CheckDistributedLoadChecking(KeyValuePair<CircuitCableEnum, BrgProtectiveDeviceAndCable> faultedCable, int code)
        {
            // if it is a distributed load and the secondary cable is only protected against short circuits
            if (m_ActiveTerminator is CircuitDistributedLoad &&
                faultedCable.Key == CircuitCableEnum.Secondary &&
                faultedCable.Value.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.ShortCircuit)
            {
                // label code as coming from a distributed load, and thus not applying certain error states
                return -Math.Abs(code);
            }
            // In every other case the code passes through unchanged. In the matching case
            // -Math.Abs makes any code negative whatever its sign: 44 becomes -44, -60 stays -60
            // and 0 stays 0.
            return code;
        }

        /// <summary>
        /// Ib in In: checks normal currents against the set current of the protective device.
        /// </summary>
        /// <param name="cpd"></param>
        /// <param name="pd"></param>
        /// <param name="faultedCable"></param>
        /// <param name="ib"></param>
        /// <param name="utilizationFactor"></param>
        public void CheckInIb(
            CircuitProtectiveDevice cpd,
            ProtectiveDeviceApplied pd,
            KeyValuePair<CircuitCableEnum, BrgProtectiveDeviceAndCable> faultedCable,
            double ib,
            double utilizationFactor)
        {
            // Slot 0 code. It stays 0 unless the compared current exceeds the set current.
            int ecIn = 0;
            double ibForIntCheck;
            // For motor loads the current is scaled by the utilization factor. For example, 50 A
            // with a factor of 0.8 gives 40 A.
            if (m_ActiveTerminator is CircuitMotorLoad)
            {
                ibForIntCheck = (utilizationFactor * ib);
            }
            else
            {
                ibForIntCheck = ib;
            }

            // When each conductor has its own device, the current is shared over the parallel
            // feeders. For example, 40 A over 2 feeders gives 20 A per device.
            if (m_ActiveCircuit.ProtectiveDeviceInEachConductor)
            {
                ibForIntCheck = (ibForIntCheck / m_BrgCables[faultedCable.Key].CableInCircuit.NoOfParallelFeeders);
            }

            // Both sides are rounded to one decimal, so values that agree to a tenth pass. For
            // example, 20.04 A against a set current of 20.0 A times a factor of 1 gives 20.0
            // against 20.0, so no error.
            if (Math.Round(ibForIntCheck, 1) > Math.Round(cpd.ThermalSetValueInAmp * faultedCable.Value.RatedCurrentFactor, 1))
            {
                // Which code is used depends only on ThermalSetValue: code 5 below 1, code 1
                // otherwise.
                if (cpd.ThermalSetValue < 1)
                {
                    ecIn = 5;
                }
                else
                {
                    ecIn = 1;
                }
            }
            // apply the distributed load checking
            ecIn = CheckDistributedLoadChecking(faultedCable, ecIn);
            // The slot is written on every call, so a passing check resets an old code to 0.
            faultedCable.Value.ErrorCodes[0] = ecIn;
        }

        /// <summary>
        /// I1 in Ib.
        /// </summary>
        /// <param name="cpd"></param>
        /// <param name="pd"></param>
        /// <param name="brgPD"></param>
        /// <param name="faultedCable"></param>
        /// <param name="ib"></param>
        /// <param name="utilizationFactor"></param>
        public void CheckI1Ib(
            CircuitProtectiveDevice cpd,
            ProtectiveDeviceApplied pd,
            BrgProtectiveDevice brgPD,
            KeyValuePair<CircuitCableEnum, BrgProtectiveDeviceAndCable> faultedCable,
            double ib,
            double utilizationFactor)
        {
            // Slot 1 is cleared before any test. It stays 0 when a thermal function passes its
            // check, and also when there is no thermal function but the overload case does not
            // apply.
            int ecInI1 = 0;
            faultedCable.Value.ErrorCodes[1] = ecInI1;
            // There are two cases. With a thermal function, the current is compared with the lower
            // thermal test current; without one, code 45 is set when the cable needs overload
            // protection.
            if (brgPD.IsThermalFunctionApplied)
            {
                double ibforI1Ib = ib;
                // Unlike CheckInIb, the utilization factor is applied here only when the device is
                // thermally adjustable for its L function and the load is a motor.
                if (pd.IsThermalAdjustable(cpd.LFunctionApplied) && m_ActiveTerminator is CircuitMotorLoad)
                {
                    ibforI1Ib *= utilizationFactor;
                }
                if (m_ActiveCircuit.ProtectiveDeviceInEachConductor)
                {
                    ibforI1Ib /= m_BrgCables[faultedCable.Key].CableInCircuit.NoOfParallelFeeders;
                }
                // consider results to be the same if they are equal to one decimal
                if (Math.Round((cpd.ThermalSetValueInAmp * pd.ThermalTestValueMin) * faultedCable.Value.RatedCurrentFactor, 1) < Math.Round(ibforI1Ib, 1))
                {
                    // Example: a set current of 20 A times ThermalTestValueMin 1.1 times factor 1
                    // gives 22.0. A current of 22.4 A exceeds it, so slot 1 gets 44, or -44 for a
                    // secondary cable of a distributed load that has only short circuit
                    // protection.
                    ecInI1 = CheckDistributedLoadChecking(faultedCable, 44);
                    faultedCable.Value.ErrorCodes[1] = ecInI1;
                    // Returns early; slot 1 was cleared above, so it stays zero when no error occurs.
                    return;
                }
            }
            else if (!(m_ActiveTerminator is CircuitFixedLoad) &&
                (faultedCable.Value.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.Overload ||
                faultedCable.Value.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.Combined))
            {
                // an overload function is needed but the protective device does not provide any
                ecInI1 = CheckDistributedLoadChecking(faultedCable, 45);
                // Fixed loads never get code 45, and neither do functions other than Overload or
                // Combined.
                faultedCable.Value.ErrorCodes[1] = ecInI1;
            }
        }

        /// <summary>
        /// I in Iz.
        /// </summary>
        /// <param name="cpd"></param>
        /// <param name="pd"></param>
        /// <param name="brgPD"></param>
        /// <param name="faultedCable"></param>
        /// <param name="keepSetLimits"></param>
        /// <param name="keepSetValues"></param>
        /// <param name="checkSmallCrossSectionalAreas"></param>
        public void CheckInIz(
            CircuitProtectiveDevice cpd,
            ProtectiveDeviceApplied pd,
            BrgProtectiveDevice brgPD,
            KeyValuePair<CircuitCableEnum, BrgProtectiveDeviceAndCable> faultedCable,
            bool keepSetLimits,
            bool keepSetValues,
            bool checkSmallCrossSectionalAreas)
        {
            // Slot 2 code. altered records that the small cross-section cap was applied to the
            // maximum setting, which code 31 depends on.
            int ecIzL = 0;
            bool altered = false;

            // flags for altering the value of the protective device
            bool checkAbilityToModify;
            if (faultedCable.Value.ProtectiveDeviceFunction != CircuitProtectiveDeviceFunctionEnum.ShortCircuit &&
                !((m_ActiveTerminator is CircuitRingLoad) || (m_ActiveTerminator is CircuitFixedLoad)))
            {
                // modification is allowed unless the device only protects against short circuits
                // or the terminator is a ring load or a fixed load
                checkAbilityToModify = true;
            }
            else
            {
                // When modifying is not allowed, the minimum setting is still recomputed. The
                // small-area cap and the tightening based on Ib, I2 and Iz are skipped.
                checkAbilityToModify = false;
            }

            // conductor currents values
            double crossSectionalArea;
            double I1In;
            double Ib;
            // This stays 0 unless the small-area branch runs. Code 31 reads it only when altered
            // is set.
            double I1InForSmallestCrossSectionalArea = 0;
            double Iz;
            double I2;

            // preliminaries for the modification of the limits of the switch setting and breaker
            double I2Max = pd.ThermalTestValueMax;
            // I2Max and I2Min are the device's upper and lower thermal test multiples. I1InSetMin
            // starts as the device's minimum thermal adjustment.
            double I2Min = pd.ThermalTestValueMin;
            double I1InSetMin = pd.ThermalAdjustmentMin;
            double tripThermalSetMax;
            double tripThermalSetMin;
            // When limits are kept, or no set value was fixed, the search starts from the stored
            // maximum and minimum. Otherwise the maximum starts at 1 and the minimum floor stays
            // the device's adjustment minimum.
            if (keepSetLimits || !cpd.SetValueThermalSet)
            {
                tripThermalSetMax = cpd.ThermalSetValueMax;
                I1InSetMin = cpd.ThermalSetValueMin;
            }
            else
            {
                tripThermalSetMax = 1;
            }

            // smallest cross sectional area limitation consideration
            I1In = (cpd.InAmbientTemperatureAdjusted * faultedCable.Value.RatedCurrentFactor);
            // izFound becomes false only for an existing cable with no positive Iz that is not a
            // group node. All Iz checks are then skipped, and slot 2 ends as 0.
            bool izFound = true;
            // A cable that does not exist gets Iz 999999 and area 9999. Those values are large
            // enough that neither the Iz tests nor the small-area rules trigger.
            if (m_BrgCables[faultedCable.Key].IsExisting)
            {
                crossSectionalArea = m_BrgCables[faultedCable.Key].CableInCircuit.CableConductorCrossSectionalArea;
                // The small-area cap applies only when the check is enabled, the insulation is
                // PVC, the area is above 0 and at most 4, and the board is not in a dwelling.
                if (checkSmallCrossSectionalAreas &&
                    m_BrgCables[faultedCable.Key].CableLaying.InsulationMaterial == InsulationMaterialEnum.PVC && crossSectionalArea <= 4 &&
                    crossSectionalArea > 0 && !DistributionBoardOperation.IsInDwelling(m_ActiveDistributor.DistributionBoardOperation))
                {
                    // Wiring codes C and E select the lower of the two limits for 1.5 and 4.
                    bool cableOnWall = m_BrgCables[faultedCable.Key].CableInCircuit.LayingConfiguration.WiringCode1 == RefInstMethodsEnum.C ||
                        m_BrgCables[faultedCable.Key].CableInCircuit.LayingConfiguration.WiringCode1 == RefInstMethodsEnum.E;
                    I1InForSmallestCrossSectionalArea = I1In;
                    // These are exact double comparisons. An area such as 3 passes the at-most-4
                    // test but matches none of them, so the limit stays equal to I1In.
                    if (crossSectionalArea == 1.5)
                    {
                        // examine the case where the cable was on a wall or tray
                        if (cableOnWall)
                        {
                            I1InForSmallestCrossSectionalArea = 10;
                        }
                        else
                        {
                            I1InForSmallestCrossSectionalArea = 13;
                        }
                    }
                    else if (crossSectionalArea == 2.5)
                    {
                        I1InForSmallestCrossSectionalArea = 16;
                    }
                    else if (crossSectionalArea == 4)
                    {
                        // if the cable was on a wall or tray
                        if (cableOnWall)
                        {
                            I1InForSmallestCrossSectionalArea = 20;
                        }
                        else
                        {
                            I1InForSmallestCrossSectionalArea = 25;
                        }
                    }
                    // When one device protects the parallel feeders together, the per-cable limit
                    // is multiplied by the feeder count. For example, two 2.5 cables give 32 A.
                    if (!m_ActiveCircuit.ProtectiveDeviceInEachConductor)
                    {
                        I1InForSmallestCrossSectionalArea *= m_BrgCables[faultedCable.Key].CableInCircuit.NoOfParallelFeeders;
                    }
                    if (checkAbilityToModify)
                    {
                        altered = true;
                        // Worked example: I1In 25 A and area 2.5 give a limit of 16 and a ratio of
                        // 0.64. The maximum becomes 0.64, and is then raised to
                        // ThermalAdjustmentMin if that is higher, for example 0.8. So the cap
                        // never goes below what the device can be set to, and code 31 can later
                        // fire because 0.8 × 25 = 20 > 16.
                        tripThermalSetMax = Math.Min(tripThermalSetMax, I1InForSmallestCrossSectionalArea / I1In);
                        tripThermalSetMax = Math.Max(tripThermalSetMax, pd.ThermalAdjustmentMin);
                        // With limits kept and no fixed limit, the stored maximum can only shrink.
                        // In every other case it is replaced.
                        if (keepSetLimits && !cpd.LimitValueThermalSet)
                        {
                            cpd.ThermalSetValueMax = Math.Min(cpd.ThermalSetValueMax, tripThermalSetMax);
                        }
                        else
                        {
                            cpd.ThermalSetValueMax = tripThermalSetMax;
                        }
                    }
                }
                // Iz comes from the cable's Iz scaled by the plant's MaxLoadingOfCables criterion.
                Iz = m_BrgCables[faultedCable.Key].Iz * m_Plant.PlantDesignCriteriaData.MaxLoadingOfCables;
                // no Iz found: only a group node goes on without a cable limit
                if (Iz <= 0)
                {
                    if (m_ActiveTerminator is GroupNode)
                    {
                        // A group node goes on with Iz 999999, so no cable limit binds it.
                        Iz = 999999;
                    }
                    else
                    {
                        izFound = false;
                    }
                }
                if (izFound && m_ActiveTerminator is CircuitRingLoad)
                {
                    // Ring loads get Iz × 1.6, but only when a positive Iz was found.
                    Iz *= 1.6;
                }
            }
            else
            {
                Iz = 999999;
                crossSectionalArea = 9999;
            }

            if (izFound)
            {
                // Ib is read from the cable's IbForCheckingByPd.
                Ib = m_BrgCables[faultedCable.Key].IbForCheckingByPd;
                if (pd.IsThermalAdjustable(cpd.LFunctionApplied) && m_ActiveTerminator is CircuitMotorLoad)
                {
                    // For adjustable motor devices, Ib and Iz are scaled together by the
                    // utilization factor. Their ratio does not change, but both move relative to
                    // I1In.
                    Ib *= m_ActiveTerminator.UtilizationFactor;
                    Iz *= m_ActiveTerminator.UtilizationFactor;
                }

                // here comes another correction for the case of a feeder pillar
                if (m_ActiveCircuit.ProtectiveDeviceInEachConductor)
                {
                    // When each conductor has its own device, both currents are divided per
                    // feeder, matching the sharing in CheckInIb.
                    Ib = (Ib / m_BrgCables[faultedCable.Key].CableInCircuit.NoOfParallelFeeders);
                    Iz = (Iz / m_BrgCables[faultedCable.Key].CableInCircuit.NoOfParallelFeeders);
                }

                // By default I2 is 1.45 × Iz; for example, Iz 20 A gives I2 29 A. The plant
                // criterion ProtectiveDeviceI2LessIz always sets I2 = Iz. The dwelling rule and
                // the Fel rules below apply only at areas of 4 or less.
                I2 = 1.45 * Iz;
                if (m_Plant.PlantDesignCriteriaData.ProtectiveDeviceI2LessIz)
                {
                    I2 = Iz;
                }
                else if (crossSectionalArea <= 4)
                {
                    // I2 rule for small cross sectional areas
                    if (DistributionBoardOperation.IsInDwelling(m_ActiveDistributor.DistributionBoardOperation) &&
                        DesignBasis.IsRequiringI2LessOrEqualIzInDwellings(m_ActiveCircuit.DesignBasis))
                    {
                        I2 = Iz;
                    }
                    else if (m_ActiveCircuit.FelDesign && crossSectionalArea <= 4 && m_BrgCables[faultedCable.Key].CableLaying.InsulationMaterial == InsulationMaterialEnum.PVC)
                    {
                        if (m_ActiveCircuit.FelI2Iz)
                        {
                            I2 = Iz;
                        }
                        else
                        {
                            // For these Fel designs, FelIdesignIz is used as I2 directly rather
                            // than being derived from Iz.
                            I2 = m_ActiveCircuit.FelIdesignIz;
                        }
                    }
                }
                if (false) // DesignBasisEnum declares no Belgian design basis
                {
                    // I2 == Iz for miniature circuit breakers, like for fuses
                    if (BreakerClassEnumStatic.IsMCB(pd.BreakerClass))
                    {
                        I2 = Iz;
                    }
                }

                // technical limits for the breaker
                tripThermalSetMin = Math.Max(I1InSetMin, Math.Min(1.0, Ib / I1In));
                // The minimum is the larger of the floor and Ib / I1In capped at 1. For example,
                // Ib 18 A and I1In 25 A give 0.72, which beats a floor of 0.4. With limits kept
                // and no fixed limit it only rises; otherwise it is replaced.
                if (keepSetLimits && !cpd.LimitValueThermalSet)
                {
                    cpd.ThermalSetValueMin = Math.Max(cpd.ThermalSetValueMin, tripThermalSetMin);
                }
                else
                {
                    cpd.ThermalSetValueMin = tripThermalSetMin;
                }

                // adjustable devices may be modified
                if (pd.IsThermalAdjustable(cpd.LFunctionApplied) & checkAbilityToModify)
                {
                    // For modifiable adjustable devices, the minimum is also kept at or above Ib /
                    // (I2Min × I1In). With I2Min 1.05 this gives 18 / 26.25 ≈ 0.686, so 0.72
                    // stays.
                    tripThermalSetMin = Math.Max(tripThermalSetMin, Math.Min(1.0, Ib / (I2Min * I1In)));

                    if (Iz > 0)
                    {
                        // The maximum is tightened by I2 / (I2Max × I1In), Iz / I1In and 1, and
                        // then floored at the adjustment minimum. With Iz 20, I2 29, I2Max 1.45
                        // and I1In 25, both ratios give 0.8.
                        tripThermalSetMax = Math.Min(tripThermalSetMax, I2 / (I2Max * I1In));
                        tripThermalSetMax = Math.Min(tripThermalSetMax, Iz / I1In);
                        tripThermalSetMax = Math.Min(tripThermalSetMax, 1);
                        // do not allow a modification that can not happen i.e. less than setting
                        tripThermalSetMax = Math.Max(tripThermalSetMax, pd.ThermalAdjustmentMin);
                    }
                    // With limits kept and no fixed limit, the new range is only intersected with
                    // the stored range. Otherwise both ends are replaced.
                    if (keepSetLimits && !cpd.LimitValueThermalSet)
                    {
                        cpd.ThermalSetValueMax = Math.Min(tripThermalSetMax, cpd.ThermalSetValueMax);
                        cpd.ThermalSetValueMin = Math.Max(tripThermalSetMin, cpd.ThermalSetValueMin);
                    }
                    else
                    {
                        cpd.ThermalSetValueMax = tripThermalSetMax;
                        cpd.ThermalSetValueMin = tripThermalSetMin;
                    }
                    // Both ends are rounded to three decimals before being passed through pd's
                    // ThermalSetValueMaxReal and ThermalSetValueMinReal. The else branch does the
                    // same mapping without narrowing the range.
                    cpd.ThermalSetValueMax = Math.Round(cpd.ThermalSetValueMax, 3);
                    cpd.ThermalSetValueMin = Math.Round(cpd.ThermalSetValueMin, 3);

                    // find the closest for those that can be modified
                    cpd.ThermalSetValueMax = pd.ThermalSetValueMaxReal(cpd.ThermalSetValueMax);
                    cpd.ThermalSetValueMin = pd.ThermalSetValueMinReal(cpd.ThermalSetValueMin);
                }
                else
                {
                    cpd.ThermalSetValueMax = Math.Round(cpd.ThermalSetValueMax, 3);
                    cpd.ThermalSetValueMin = Math.Round(cpd.ThermalSetValueMin, 3);
                    cpd.ThermalSetValueMax = pd.ThermalSetValueMaxReal(cpd.ThermalSetValueMax);
                    cpd.ThermalSetValueMin = pd.ThermalSetValueMinReal(cpd.ThermalSetValueMin);
                }

                // A new setting is chosen only when set values are not kept or a set value is
                // flagged. Motor loads whose cable function is UpsSwitch or ShortCircuit take the
                // minimum; every other case takes the maximum.
                if (!keepSetValues || cpd.SetValueThermalSet)
                {
                    if (m_ActiveTerminator is CircuitMotorLoad && (faultedCable.Value.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.UpsSwitch ||
                        faultedCable.Value.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.ShortCircuit))
                    {
                        cpd.ThermalSetValue = cpd.ThermalSetValueMin;
                    }
                    else
                    {
                        cpd.ThermalSetValue = cpd.ThermalSetValueMax;
                    }
                }

                // all the error codes after this line depend on I2 calculation
                // error code 2: Iz is below the set current, no action possible
                if (Math.Round(Iz, 1) < Math.Round(cpd.ThermalSetValue * I1In, 1) &&
                    (!pd.IsThermalAdjustable(cpd.LFunctionApplied) || Math.Round(Iz, 1) < Math.Round(cpd.ThermalSetValue * I1In - I1In / 1000, 1)))
                {
                    // Code 2 means Iz, rounded, is below the set current. Adjustable devices get a
                    // tolerance of I1In / 1000. For example, with I1In 25 and setting 0.8, Iz
                    // 19.99 rounds to 20.0 and passes, while Iz 19.9 fails both tests.
                    ecIzL = 2;
                }
                // error code 31: the set current exceeds the limit of the smallest cross sectional area
                else if (altered && Math.Round(cpd.ThermalSetValue * I1In, 1) > I1InForSmallestCrossSectionalArea)
                {
                    // Code 31 compares the rounded set current in amperes with the unrounded
                    // small-area limit, and only when that limit capped the maximum.
                    ecIzL = 31;
                }
                else if (Math.Round(I2, 1) < Math.Round(cpd.ThermalSetValue * I2Max * I1In, 1))
                {
                    // error code 54: applies to dwellings (standards) only
                    if (DistributionBoardOperation.IsInDwelling(m_ActiveDistributor.DistributionBoardOperation) &&
                        DesignBasis.IsRequiringI2LessOrEqualIzInDwellings(m_ActiveCircuit.DesignBasis))
                    {
                        // The I2 test is setting × I2Max × I1In against I2. For example, 0.8 ×
                        // 1.45 × 25 = 29.0 passes with I2 29 but fails when I2 was set to Iz 20.
                        // The code then depends on which rule made I2 strict.
                        ecIzL = 54;
                    }
                    // error code -60: I2 <= Iz is demanded by the plant design criteria
                    else if (m_Plant.PlantDesignCriteriaData.ProtectiveDeviceI2LessIz)
                    {
                        ecIzL = -60;
                    }
                    else if (m_ActiveCircuit.FelDesign && crossSectionalArea <= 4 && m_BrgCables[faultedCable.Key].CableLaying.InsulationMaterial == InsulationMaterialEnum.PVC)
                    {
                        if (m_ActiveCircuit.FelI2Iz)
                        {
                            ecIzL = 23;
                        }
                        else
                        {
                            ecIzL = 24;
                        }
                    }
                    else
                    {
                        // Code 4 is used for a failed I2 test when no dwelling, plant or Fel rule
                        // applies.
                        ecIzL = 4;
                    }
                }
            }

            // error code 32: occurs when the protective device is adjustable
            // and its limits are not in order
            if (pd.IsThermalAdjustable(cpd.LFunctionApplied) && cpd.ThermalSetValueMin > cpd.ThermalSetValueMax)
            {
                if (faultedCable.Value.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.Overload ||
                    faultedCable.Value.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.Combined ||
                    faultedCable.Value.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.UpsSwitch)
                {
                    // Code 32 is written to ErrorCodesCommon slot 2 of the device, not to the
                    // cable's codes. It is positive for Overload, Combined and UpsSwitch functions
                    // and negative for the others, and it is set even when no Iz was found.
                    brgPD.ErrorCodesCommon[2] = 32;
                }
                else
                {
                    brgPD.ErrorCodesCommon[2] = -32;
                }
            }
            // final signal to the graphical user interface
            if (m_ActiveTerminator is CircuitFixedLoad)
            {
                // The sign is flipped for fixed loads, so 4 becomes -4 and -60 becomes 60. The
                // short circuit rule and the distributed-load rule can then override it.
                ecIzL = -ecIzL;
            }
            // no overload check for a pure short circuit protective device
            if (faultedCable.Value.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.ShortCircuit)
            {
                ecIzL = 0;
            }
            // apply the distributed load checking
            ecIzL = CheckDistributedLoadChecking(faultedCable, ecIzL);
            // Slot 2 is written on every call, so a passing check clears an old code.
            faultedCable.Value.ErrorCodes[2] = ecIzL;
        }

        #endregion
    }
}
