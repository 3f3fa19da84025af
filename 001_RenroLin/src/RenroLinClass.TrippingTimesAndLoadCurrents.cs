/*
 * Works out the longest disconnection time allowed for touch-voltage protection on the active
 * circuit, and keeps the complex load-current vectors held by distributors up to date.
 * CalculateTouchVoltageTrippingTimeLimit either interpolates a voltage/time table or calls
 * MaxEarthFaultTrippingTime, which sorts the circuit into a type and reads a time from
 * nominal-voltage bands. Both read the shared m_ActiveCircuit, m_ActiveTerminator and
 * m_ActiveDistributor members, so these must be set before either is called.
 * FindUpstreamCircuitProtectiveDevice climbs FedFrom links to the next usable protective device.
 * UpdateAggregatedLoadCurrents walks a distributor tree and calls TransferLoadCurrents or
 * EstablishLoadCurrents before each AggregateLoadCurrents call. That call reads the
 * m_LoadCurrents* members and adds the vectors to every distributor up the ParentDistributor
 * chain, passing them through any UPS or transformer in a feeding circuit.
 */
using System;
using System.Numerics;
using MelmeVik;
using FebUtil;
using FebUtil.Entities;

namespace RenroLin
{
    public partial class RenroLinClass
    {
        /*
         *  calculus of external touch voltage tripping time limit
         */
        public double CalculateTouchVoltageTrippingTimeLimit(bool fuse = false)
        {
            // Decides which of the two branches below sets the limit: a non-default DesignBasis
            // goes to the general-circuit rules, and otherwise the voltage table is used. The
            // result is stored in m_TouchVoltageTrippingTimeLimit as well as returned.
            bool generalCircuit = false;

            // =============
            // DC Systems
            // =============
            if (EarthingArrangement.IsDC(m_ActiveDistributor.EarthingArrangement))
            {
                 // DC supplies return at once with the same large value that every "no limit
                 // applies" branch in this method stores.
                 m_TouchVoltageTrippingTimeLimit = 999999;
                 return m_TouchVoltageTrippingTimeLimit;
            }

            // Initial Value for AC Systems
            double voltage;
            // The touch-voltage threshold is 25 V for a reduced limit and 50 V otherwise. It is
            // used both to skip the table and in the general-circuit checks further down.
            double voltageLimit;
            if (m_ActiveCircuit.ReducedTouchVoltageLimit)
                voltageLimit = 25;
            else
                voltageLimit = 50;

            // check designbasis of circuit
            if (m_ActiveCircuit.DesignBasis != default(DesignBasisEnum))               // highest priority
                generalCircuit = true;
            else
            {
                // These arrays are parallel and sorted by rising voltage: each voltage has its
                // time at the same index. The interpolation below depends on both the order and
                // the equal length of 7.
                double[] voltages = { 50, 75, 90, 110, 150, 220, 280 };
                double[] times = { 5, 1.0, 0.5, 0.2, 0.1, 0.05, 0.03 }; 

                voltage = CalculateTouchVoltage(fuse);
                if (m_ActiveTerminator.EquipotentialBonding || 
                    voltage < voltageLimit)
                    m_TouchVoltageTrippingTimeLimit = 999999;
                else
                {
                    // Check for tripping time limit from a voltage table (logarythmic calculation)
                    if (voltage <= voltages[0]) // Minimum for the table is 50V
                    {
                        // A voltage can only reach this point if it is at or above the threshold
                        // but no more than 50 V, which happens only with the 25 V reduced limit.
                        // Such a voltage gets a limit of 0.
                        m_TouchVoltageTrippingTimeLimit = 0;
                    }
                    else if (voltage >= voltages[6]) // Max for the table is 280V. From 280V onwards is not calculate
                    {
                        // Voltages of 280 V or more are clamped to the last table time and are not
                        // extrapolated.
                        m_TouchVoltageTrippingTimeLimit = times[6];
                    }
                    else
                    {
                        // Here 50 < voltage < 280, so the loop below always breaks with i between
                        // 1 and 6. voltages[i] is then the first entry at or above the voltage,
                        // and voltage1/time1 hold the entry just below it.
                        double voltage1 = voltages[0];
                        double time1 = times[0];
                        int i;
                        for (i = 1; i <= 6; i++)
                        {
                            if (voltage <= voltages[i]) break;
                            voltage1 = voltages[i];
                            time1 = times[i];
                        }

                        // Interpolation is linear between log10(voltage) and log10(time). Example:
                        // for 100 V the bracket is 90 V/0.5 s and 110 V/0.2 s. The log slope is
                        // about -0.398/0.0872 = -4.57, so log t = -0.301 - 4.57*0.0458 = -0.510,
                        // which gives about 0.31 s.
                        time1 = Math.Log10(time1);

                        voltage1 = Math.Log10(voltage1);
                        time1 = time1 + ((Math.Log10(voltage) - voltage1) * (Math.Log10(times[i]) - time1) / (Math.Log10(voltages[i]) - voltage1));

                        // Converts the interpolated log time back to seconds.
                        m_TouchVoltageTrippingTimeLimit = Math.Pow(10, time1);

                    }
                }
            }


            // Apartment and office building with shock protecting class 2 equipment, connected via non-permanent circuits  (general circuits)
            if (generalCircuit)                  // override by second priority
            {
                // Under the general-circuit rules, circuits protected by Class II equipment have
                // no limit, whatever the touch voltage.
                if (m_ActiveCircuit.ProtectedByClassII)
                {
                    m_TouchVoltageTrippingTimeLimit = 999999;
                    return m_TouchVoltageTrippingTimeLimit;
                }
                if (DesignBasis.IsGeneralElectricCircuit(m_ActiveCircuit.DesignBasis) || DesignBasis.IsTemporaryElectricSupply(m_ActiveCircuit.DesignBasis))
                {
                    // General or temporary-supply circuits with the reduced limit have no limit
                    // when the calculated touch voltage is below 25 V. Otherwise they fall through
                    // to the time calculated below.
                    if (m_ActiveCircuit.ReducedTouchVoltageLimit && CalculateTouchVoltage(fuse) < voltageLimit)    // ref. to condition 1.
                    {
                        m_TouchVoltageTrippingTimeLimit = 999999;
                        return m_TouchVoltageTrippingTimeLimit;
                    }
                }

                // BS 7671 417.3.11 (a) 
                m_TouchVoltageTrippingTimeLimit = MaxEarthFaultTrippingTime(MaxEarthFaultTrippingTimeEnum.Default);

                // For stationary equipment
                if (m_ActiveTerminator.StationaryEquipment)
                {
                    // The distributor to search for non-fixed loads is the terminator itself when
                    // it is a distributor (junction boxes included), and otherwise the active
                    // distributor.
                    CircuitDistributor distributor;
                    if (m_ActiveTerminator is CircuitDistributor)
                        distributor = (CircuitDistributor)m_ActiveTerminator;
                    else
                        distributor = m_ActiveDistributor;

                    // Overrides apply only when non-fixed loads hang below this distributor.
                    // Within this block later assignments overwrite earlier ones, so the order of
                    // the checks decides the result.
                    if (DistributorContainsNotFixedLoads(distributor))
                    {
                        // BS 7671 411.3.1.1 Requirement 2. 
                        if (!m_EquipotentialBondingExistUpstream)           // distributor does not have supplementary bonding
                            m_TouchVoltageTrippingTimeLimit = MaxEarthFaultTrippingTime(MaxEarthFaultTrippingTimeEnum.DistributionCircuit);

                        // A JunctionBox passes this test too, because it is handled as a
                        // CircuitDistributor (it is cast to one in
                        // DistributorContainsNotFixedLoads). This is why junction boxes are
                        // checked inside this branch.
                        if (m_ActiveTerminator is CircuitDistributor)           // distributor has supplementary equipotential
                        {
                            if (m_ActiveTerminator.EquipotentialBonding)
                            {
                                // BS 7671 411.3.1.1 Requirement 3. 
                                m_TouchVoltageTrippingTimeLimit = MaxEarthFaultTrippingTime(MaxEarthFaultTrippingTimeEnum.DistributionCircuit);
                            }
                            else if (m_ActiveTerminator is JunctionBox)
                            {
                                // A junction box without its own bonding gets the normal-circuit
                                // time, even if the requirement-2 assignment above has just set
                                // the distribution time.
                                m_TouchVoltageTrippingTimeLimit = MaxEarthFaultTrippingTime(MaxEarthFaultTrippingTimeEnum.NormalCircuit);
                            }
                            else if (CalculateTouchVoltage(fuse) > voltageLimit)
                            {
                                // BS 7671 411.3.1.1 Requirement 1. 
                                m_TouchVoltageTrippingTimeLimit = MaxEarthFaultTrippingTime(MaxEarthFaultTrippingTimeEnum.NormalCircuit);
                            }
                        }
                        else    // all other circuit terminations
                        {
                            // Calculates a voltage for terminations that are not distributors. The
                            // fuse flag picks which pair of stored cable fault-current and
                            // board-impedance entries is multiplied. Multiplying the magnitude by
                            // the cable's Zbase gives the value compared with the threshold.
                            double fault137;
                            if (fuse)
                                fault137 = (m_BrgCables[CircuitCableEnum.Primary].IkCable[CircuitCableEnum.Primary][15, 0] * m_DistributionBoardImp[28, 0]).Magnitude;
                            else
                                fault137 = (m_BrgCables[CircuitCableEnum.Primary].IkCable[CircuitCableEnum.Primary][11,0] * m_DistributionBoardImp[27,0]).Magnitude;
                         
                            // Only a value above the threshold switches the limit to the
                            // normal-circuit time. Otherwise the value set earlier is kept.
                            if (fault137 * m_BrgCables[CircuitCableEnum.Primary].Zbase > voltageLimit)
                                m_TouchVoltageTrippingTimeLimit = MaxEarthFaultTrippingTime(MaxEarthFaultTrippingTimeEnum.NormalCircuit);
                        }

                    }
                }
           }

            // Reached by the table path and by the general path when it does not return early.
            return m_TouchVoltageTrippingTimeLimit;
        }

        /*
         *  recursive search if a distributor contains any connected load which is not a fixed load
         */
        public bool DistributorContainsNotFixedLoads(CircuitDistributor distributor)
        {     
            CircuitTermination ct;
            // Search is depth-first and returns on the first match. An empty DbCircuits gives
            // false.
            foreach (FebCircuit circuit in distributor.DbCircuits)
            {
                ct = circuit.CircuitTerminator;
                // Only junction boxes are searched recursively. Circuits ending in any other kind
                // of distributor are neither counted as non-fixed loads nor searched.
                if (ct is JunctionBox)
                {
                    // Any non-fixed load inside a nested junction box makes the whole result true.
                    if (DistributorContainsNotFixedLoads((CircuitDistributor)ct))  // recursive calling of this function using the JunctionBox as distributor
                        return true;
                }
                else if ((ct is CircuitVariableLoad || ct is CircuitControlLoad ||ct is CircuitRingLoad))
                    return true;
            }
            // Every circuit was either a fixed load or a junction box with only fixed loads below
            // it.
            return false;
        }

        /*
         *  Electrical Installation Code BS 7671:2008 CORRIGENDUM No.1 September 2010
         *  BS7671 415.1.1
         *  Maximum earth touch time
         */
        public double MaxEarthFaultTrippingTime(MaxEarthFaultTrippingTimeEnum circuitType)
        {
            double nomVoltage;
            // Load current, or the protective device's thermal setting, is compared with this
            // limit to decide between the normal and the distribution-circuit time.
            var defaultCurrentLimit = 32.0;

            // BS 7671 411.3.2.2. For 415.1.1 "32A" may be increased to 63A for final circuits supplying:
	        // SOCKET OUTLETS
            // for UK building regulation, according tables 41(415).2 and 41(415).3 onwards
            if (DesignBasis.IsUKGroupBREG(m_ActiveCircuit.DesignBasis))
            {
                // Under the UK group design basis, a variable load with socket outlets, or a
                // junction box with only socket outlets, has its limit raised from 32 A to 63 A.
                // Example: a 40 A socket circuit then counts as a normal circuit instead of a
                // distribution circuit.
                if ((m_ActiveTerminator is CircuitVariableLoad && (m_ActiveTerminator as CircuitVariableLoad).HasSocketOutlets)
                     || (m_ActiveTerminator is JunctionBox && (m_ActiveTerminator as JunctionBox).HasSocketOutletsOnly))
                     defaultCurrentLimit = 63;
            }

            // Default is replaced with a concrete type here, so the switch below never has to
            // handle Default itself.
            if (circuitType == MaxEarthFaultTrippingTimeEnum.Default)
            {
                if (m_ActiveCircuit.ReducedTouchVoltageLimit)
                {
                    // With a reduced touch-voltage limit, British Standard circuits use the
                    // normal-circuit bands, and every other design basis uses the
                    // reduced-touch-voltage bands.
                    if (DesignBasis.IsBritishStandard(m_ActiveCircuit.DesignBasis))
                        circuitType = MaxEarthFaultTrippingTimeEnum.NormalCircuit;
                    else
                        circuitType = MaxEarthFaultTrippingTimeEnum.ReducedTouchVoltage;
                } 
                else
                {
                    // Stationary equipment counts as a distribution circuit outside the British
                    // Standard. Under the British Standard it does so only when the terminator is
                    // a distributed load.
                    if (m_ActiveTerminator.StationaryEquipment &&
                        (!DesignBasis.IsBritishStandard(m_ActiveCircuit.DesignBasis) || m_ActiveTerminator is CircuitDistributedLoad))
                        circuitType = MaxEarthFaultTrippingTimeEnum.DistributionCircuit;               
                    else
                    {
                        // Circuits that feed a real distributor (not a junction box) always count
                        // as distribution circuits, before any current comparison.
                        if (m_ActiveTerminator is CircuitDistributor && !(m_ActiveTerminator is JunctionBox)) //circuit feeding distributors
                            circuitType = MaxEarthFaultTrippingTimeEnum.DistributionCircuit;
                        else  if (DesignBasis.IsFinland(m_ActiveCircuit.DesignBasis))
                        {
                            // For Finland the current used for the comparison is chosen in order:
                            // the circuit's own short-circuit device setting, then the upstream
                            // short-circuit device setting, then the load current Ib.
                            if (m_ActiveCircuit.ShortCircuitCircuitProtectiveDevice?.ProtectiveDeviceUsed != null)
                            {
                                if (m_ActiveCircuit.ShortCircuitCircuitProtectiveDevice.ThermalSetValueInAmp > defaultCurrentLimit)
                                    circuitType = MaxEarthFaultTrippingTimeEnum.DistributionCircuit;
                                else
                                    circuitType = MaxEarthFaultTrippingTimeEnum.NormalCircuit;
                            } 
                            else if (m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamShortCircuit].IsExisting)
                            {
                                if (m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamShortCircuit].ProtectiveDeviceInCircuit.ThermalSetValueInAmp > defaultCurrentLimit)
                                    circuitType = MaxEarthFaultTrippingTimeEnum.DistributionCircuit;
                                else
                                    circuitType = MaxEarthFaultTrippingTimeEnum.NormalCircuit;
                            }
                            else
                            {
                                if (m_ActiveTerminator.Ib > defaultCurrentLimit)
                                    circuitType = MaxEarthFaultTrippingTimeEnum.DistributionCircuit;
                                else
                                    circuitType = MaxEarthFaultTrippingTimeEnum.NormalCircuit;
                            }
                        }
                        else
                        {
                            // For other design bases the load current alone decides. For example,
                            // Ib of 40 A against 32 A gives a distribution circuit, and 32 A
                            // exactly gives a normal circuit.
                            if (m_ActiveTerminator.Ib > defaultCurrentLimit)
                                circuitType = MaxEarthFaultTrippingTimeEnum.DistributionCircuit;
                            else
                                circuitType = MaxEarthFaultTrippingTimeEnum.NormalCircuit;
                        }
                    }
                }

            }


            // IT systems are banded on the line-to-line voltage. Other systems use the reference
            // voltage divided by FebMath.SQR3. Both values are floored, so the bands below compare
            // whole volts.
            if (EarthingArrangement.IsIT(m_ActiveDistributor.EarthingArrangement))
                nomVoltage = Math.Floor(m_ActiveDistributor.LineLineVoltage);
            else
                nomVoltage = Math.Floor(m_ActiveDistributor.SystemReferenceVoltage / FebMath.SQR3);

            switch (circuitType)
            {
                case MaxEarthFaultTrippingTimeEnum.DistributionCircuit:          // BS 7671-411.3.1.1 and UK 406
                    // Distribution circuits get 1 s only for British Standard TT systems, and 5 s
                    // in every other case.
                    if (EarthingArrangement.IsTT(m_ActiveDistributor.EarthingArrangement))
                    {
                        if (DesignBasis.IsBritishStandard(m_ActiveCircuit.DesignBasis))
                            return 1;
                    }
                    return 5;
                case MaxEarthFaultTrippingTimeEnum.NormalCircuit:                
                    // The British Standard, Sweden, Finland and UK bases use the table below, with
                    // separate TT and non-TT columns. Example: a non-TT system at 230 V is not
                    // above 230 but is above 120, so it gets 0.4 s.
                    if (DesignBasis.IsBritishStandard(m_ActiveCircuit.DesignBasis) || DesignBasis.IsSweden(m_ActiveCircuit.DesignBasis) ||
                        DesignBasis.IsFinland(m_ActiveCircuit.DesignBasis) || DesignBasis.IsUK(m_ActiveCircuit.DesignBasis))
                    {
                        // BS 7671 411.3.2.2
                        if (EarthingArrangement.IsTT(m_ActiveDistributor.EarthingArrangement))
                        {
                            // BS 7671 table 41.1
                            if (nomVoltage > 400)
                                return 0.04;
                            else if (nomVoltage > 230)
                                return 0.07;
                            else if (nomVoltage > 120)
                                return 0.2;
                            else
                                return 0.3;
                        } else
                        {
                            // The non-TT bands have the same voltage steps as the TT bands but
                            // allow longer times.
                            if (nomVoltage > 400)
                                return 0.1;
                            else if (nomVoltage > 230)
                                return 0.2;
                            else if (nomVoltage > 120)
                                return 0.4;
                            else
                                return 0.8;
                        }
                    } 
                    else //IEC
                    {
                        // Other design bases use wider voltage steps (300, 500 and 900 V) with the
                        // same four times.
                        if (nomVoltage > 900)
                            return 0.1;
                        else if (nomVoltage > 500)
                            return 0.2;
                        else if (nomVoltage > 300)
                            return 0.4;
                        else
                            return 0.8;
                    }
                case MaxEarthFaultTrippingTimeEnum.ReducedTouchVoltage:

                    // Reduced-touch-voltage times depend on the earthing arrangement. IT and
                    // TN/impedance networks have their own bands, and any other arrangement falls
                    // back to 5 s.
                    if (EarthingArrangement.IsIT(m_ActiveDistributor.EarthingArrangement))
                    {
                        // from CEI 64-8/4 Table 41
                        if (nomVoltage > 900)
                            return 0.02;
                        else if (nomVoltage > 500)
                            return 0.06;
                        else if (nomVoltage > 300)
                            return 0.2;
                        else
                            return 0.4;
                    }
                    else if (EarthingArrangement.IsTN(m_ActiveDistributor.EarthingArrangement) || EarthingArrangement.IsImpNet(m_ActiveDistributor.EarthingArrangement))
                    {
                        // from CEI 64-8/4 Table 41
                        if (nomVoltage > 900)
                            return 0.02;
                        else if (nomVoltage > 500)
                            return 0.05;
                        else if (nomVoltage > 300)
                            return 0.2;
                        else
                            return 0.35;
                    }
                    else
                        return 5;

                case MaxEarthFaultTrippingTimeEnum.Default:                          // will never be used, because of above coding
                // Reached only by a value that no case above handles, and returns the same 5 s as
                // a distribution circuit.
                default:
                    return 5;
            }
        }

        /*
         *  upstream search for primary protection and fuse rating
         *  any circuit with bimetallic protective device will be skipped
         */
        public void FindUpstreamCircuitProtectiveDevice(ref FebCircuit circuit, ref CircuitProtectiveDevice cpd)
        {
            // Both ref parameters are inputs and outputs. On entry cpd is the device found by the
            // previous call, or null for a first search. On return, circuit and cpd name the next
            // device found, or are both null when the search runs out.
            if (circuit == null)
            {
                cpd = null;
                return;
            }

            CircuitProtectiveDevice currentShortCircuitCpd;
            CircuitProtectiveDevice currentOverloadCpd;
            // The search moves only this local reference upward. circuit is written only when a
            // result is returned.
            var currentCircuit = circuit;

            do
            {
                // With a UPS in the circuit, the short-circuit device comes from the UPS switch
                // when there is a separate feeder static switch, and from the circuit's own device
                // when there is a plain static switch. If neither applies there is none.
                if (currentCircuit.UpsInCircuit != null)
                {
                    if (currentCircuit.UpsInCircuit.SeparateFeederStaticSwitch)   // UPFC
                        currentShortCircuitCpd = currentCircuit.UpsSwitchProtectiveDevice;
                    else if (currentCircuit.UpsInCircuit.StaticSwitch)            // UPFS
                        currentShortCircuitCpd = currentCircuit.ShortCircuitCircuitProtectiveDevice;
                    else
                        currentShortCircuitCpd = null;
                }
                else
                    currentShortCircuitCpd = currentCircuit.ShortCircuitCircuitProtectiveDevice;

                // A device with no ProtectiveDeviceUsed, or whose device has a bimetal tripping
                // class, is treated as absent. It can then neither be returned nor matched against
                // cpd.
                if (currentShortCircuitCpd != null)
                {
                    if (currentShortCircuitCpd.ProtectiveDeviceUsed != null)
                    {
                        if (TrippingClass.IsBimetal(currentShortCircuitCpd.ProtectiveDeviceUsed.TrippingClass))
                        {
                            currentShortCircuitCpd = null;
                        }
                    }
                    else
                        currentShortCircuitCpd = null;
                }

                // The overload device is filtered by the same rules as the short-circuit device.
                currentOverloadCpd = currentCircuit.OverloadCircuitProtectiveDevice;
                if (currentOverloadCpd != null)
                {
                    if (currentOverloadCpd.ProtectiveDeviceUsed != null)
                    {
                        if (TrippingClass.IsBimetal(currentOverloadCpd.ProtectiveDeviceUsed.TrippingClass))
                        {
                            currentOverloadCpd = null;
                        }
                    }
                    else
                        currentOverloadCpd = null;
                }

                // Equal search result for preferred choice
                if (cpd == currentOverloadCpd)
                {
                    // When the overload device here equals the previous result (or both are null),
                    // the short-circuit device of the same circuit comes next. Example: a first
                    // call returns overload O, and a call with cpd = O returns short-circuit S
                    // from the same circuit.
                    if (currentShortCircuitCpd != null)
                    {
                        circuit = currentCircuit;
                        cpd = currentShortCircuitCpd;
                        return;
                    }
                    else
                    {
                        // Neither device is usable and there is nothing upstream, so the search
                        // ends here and reports no result.
                        if (currentCircuit.FedFrom?.FeedingCircuit == null)
                        {
                            circuit = null;
                            cpd = null;
                            return;
                        }
                    }
                }

                // search results
                if (cpd != currentShortCircuitCpd)
                {
                    // An overload device different from the previous result is preferred over the
                    // short-circuit device. Example: a call with cpd null on a circuit with both O
                    // and S returns O first.
                    if (currentOverloadCpd != null && cpd != currentOverloadCpd)
                    {
                        circuit = currentCircuit;
                        cpd = currentOverloadCpd;
                        return;
                    } else if (currentShortCircuitCpd != null)
                    {
                        // Only the short-circuit device differs from the previous result, so it is
                        // returned.
                        circuit = currentCircuit;
                        cpd = currentShortCircuitCpd;
                        return;
                    }
                }

                //search next upstream circuit
                if (currentCircuit.FedFrom != null)
                    currentCircuit = currentCircuit.FedFrom.FeedingCircuit;
                else
                    currentCircuit = null;
            }

            while (currentCircuit != null);

            // The chain ended without finding a device different from the previous one.
            circuit = null;
            cpd = null;
        }

        /// <summary>
        /// Turns the enum into a pair of factors applied to the actual and original vectors:
        /// AddActual gives (1, 0), AddDifference gives (1, -1) and WithdrawOriginal gives (0, -1).
        /// Any other value leaves both at 0, so every distributor up the chain gets zero added.
        /// </summary>
        public void AggregateLoadCurrents(AggregateLoadCurrentsEnum aggregateFunction, CircuitDistributor distributor, CircuitTermination circuitTerminator)
        {
            double factorActual = 0;
            double factorOriginal = 0;

            switch(aggregateFunction)
            {
                case AggregateLoadCurrentsEnum.AddActual:
                    factorActual = 1;
                    break;
                case AggregateLoadCurrentsEnum.AddDifference:
                    factorActual = 1;
                    factorOriginal = -1;
                    break;
                case AggregateLoadCurrentsEnum.WithdrawOriginal:
                    factorOriginal = -1;
                    break;
            }
            // The real work happens in the overload that takes factors, with the terminator passed
            // on unchanged.
            AggregateLoadCurrents(factorActual, factorOriginal, distributor, circuitTerminator);
        }


        // add to or withdraw current vectors from circuit terminator (Junction Box) or upstream distributors
        public void AggregateLoadCurrents(double factorActual, double factorOriginal, CircuitDistributor distributor, CircuitTermination circuitTerminator = null)
        {
            CircuitDistributor upstreamDistributor;
            // Starts as the weighted sum of the upstream-frame vectors and is changed in place
            // each time the walk passes a UPS or transformer.
            Complex[] loadCurrents = new Complex[4];                        // load current vectored of actual distributor (upstream loop)
 
            for (var i = 0; i < 4; i++)
            {
                loadCurrents[i] = factorActual * m_LoadCurrentsActualUpstream[i] + factorOriginal * m_LoadCurrentsOriginalUpstream[i];
            }

            // A null distributor means the walk starts at the active distributor.
            if (distributor != null)
                upstreamDistributor = distributor;
            else
                upstreamDistributor = m_ActiveDistributor;


            
            // A junction box that is not used for heaters receives the unconverted
            // m_LoadCurrentsActual/Original vectors, not the upstream-frame ones used for the
            // distributors.
            if (circuitTerminator != null && circuitTerminator is JunctionBox && 
                ((JunctionBox)circuitTerminator).JunctionBoxUsage != JunctionBoxLoadTypeEnum.Heater)  // JunctionBoxLoadTypeEnum declares no motor loads
            {
                for (var i = 0; i < 4; i++)
                {
                    ((JunctionBox)circuitTerminator).AggregatedLoadCurrents[i] = ((JunctionBox)circuitTerminator).AggregatedLoadCurrents[i]
                        + factorActual * m_LoadCurrentsActual[i] + factorOriginal * m_LoadCurrentsOriginal[i];
                }
            }

            // Each distributor receives loadCurrents as it stands at that level, and loadCurrents is then transformed
            // into the parent's frame.
            while (upstreamDistributor != null)     // upstream distributor loop
            {
                for (var i = 0; i < 4; i++)
                {
                    // Each distributor receives the vectors in its own frame, before any
                    // conversion for its feeding circuit is applied.
                    upstreamDistributor.AggregatedLoadCurrents[i] += loadCurrents[i];     // load vectors of terminal circuit
                }

                var sourceCircuit = upstreamDistributor.FeedingCircuit;

                // The walk stops after adding to the start distribution board, or to any
                // distributor without a feeding circuit.
                if (sourceCircuit != null && upstreamDistributor != m_Plant.StartDistributionBoard)
                {
                    var trafo = sourceCircuit.TransformerInCircuit;
                    // A UPS in the feeding circuit takes priority over a transformer in that
                    // circuit. TransformLoadCurrentsViaUps handles a transformer placed behind the
                    // UPS itself.
                    if (sourceCircuit.UpsInCircuit != null)
                        TransformLoadCurrentsViaUps(upstreamDistributor, sourceCircuit, false, ref loadCurrents);
                    else if (trafo != null)
                        TransformerPhaseDisplacementLoadCurrents(trafo.TransformerRatio(true), trafo.VectorGroup, ref loadCurrents);
                    upstreamDistributor = upstreamDistributor.ParentDistributor;
                }
                else
                    upstreamDistributor = null;
            } // while..do
        }


        /*
         *  For UPS with decreased or increase load aggregates difference of upstream load current vectors
         *  during reduceLoadCurrentsOfDistributor and includeLoadCurrentsOfDistributor
         *  (UPS voltage drop load currents has already been added to load current of UPS distributor)
         */
        public void AggregateUpsRatedCurrentDifference(AggregateLoadCurrentsEnum aggregateFunction, FebCircuit feedingCircuit, CircuitDistributor distributor)
        {
            // Starts at the parent, because the UPS distributor is updated elsewhere.
            CircuitDistributor upstreamDistributor = distributor.ParentDistributor;
            double sign = 1;
            // Begins at zero, so after the conversion below only the UPS charging term
            // (includeUpsChargingCurrents true) is left.
            Complex[] ispn  = { new Complex(0, 0), new Complex(0, 0), new Complex(0, 0), new Complex(0, 0) };

            // Only WithdrawOriginal subtracts. AddActual and AddDifference both add.
            if (aggregateFunction == AggregateLoadCurrentsEnum.WithdrawOriginal)
                sign = -1;
            
            // The difference is converted once and then added unchanged to every ancestor. Unlike
            // AggregateLoadCurrents, this walk does not stop at the start distribution board or
            // convert at later UPSs and transformers.
            TransformLoadCurrentsViaUps(upstreamDistributor, feedingCircuit, true, ref ispn);

            while (upstreamDistributor != null)
            {
                for (int i = 0; i < 4; i++)
                {
                    upstreamDistributor.AggregatedLoadCurrents[i] = upstreamDistributor.AggregatedLoadCurrents[i] + sign * ispn[i];
                }
                upstreamDistributor = upstreamDistributor.ParentDistributor;
            }
        }


        /*
         *  Perform vector calculation of load currents at primary side of UPS, from secondary
         */
        public void TransformLoadCurrentsViaUps(CircuitDistributor distributor, FebCircuit circuit, bool includeUpsChargingCurrents, ref Complex[] loadCurrents)
        {
            // Works by power balance: the complex power on the UPS secondary is calculated, the
            // charging term is added if asked for, and the primary current vectors are rebuilt
            // from that power.
            CircuitUps ups = circuit.UpsInCircuit;

            // A transformer on the UPS output first moves the secondary vectors through its ratio
            // and vector group.
            if (ups.OutputFeederTransformer)
            {
                // anpassung der lastströme PRIMÄR auf trafoübersetzung und vectorgruppe
                TransformerPhaseDisplacementLoadCurrents(circuit.UpsOutputTransformer.TransformerRatio(true), circuit.UpsOutputTransformer.VectorGroup, ref loadCurrents);
            }

            Complex[] unVector = new Complex[3];
            var Pwirk = Complex.Zero;
            var Iprimary = 0.0;
            var factor = 1.0;
            var phaseDisplacement = distributor.TransformersPhaseDisplacement;

            // Line-and-neutral circuits use the secondary voltage directly. Other arrangements
            // divide it by FebMath.SQR3 before the voltage vectors are built.
            if (LiveConductorArrangement.IsLineAndN(circuit.LiveConductorArrangement))
            {
                unVector = VoltageVectors(m_Plant, ups.UnSecondary);
            }
            else
            {
                unVector = VoltageVectors(m_Plant, ups.UnSecondary / FebMath.SQR3);
            }

            for (int i = 0; i < 3; i++)
            {
                // Only the first three current vectors enter the power sum, one for each of the
                // three voltage vectors.
                Pwirk += unVector[i] * Complex.Conjugate(loadCurrents[i]);
            }

            // For 3-line circuits the scalar terms are scaled by FebMath.SQR3 both in the charging
            // power and when the current is taken back out of the power.
            if (LiveConductorArrangement.Is3Line(circuit.LiveConductorArrangement)) // I total
                factor = FebMath.SQR3;

            if (includeUpsChargingCurrents)
            {
                // Adds the charging power at the UPS power factor: the real part is CosPhi and the
                // imaginary part is sqrt(1 - CosPhi²). A negative RatedeCurrentDifference reduces
                // the total.
                Pwirk += factor * ups.UnPrimary * ups.RatedeCurrentDifference * new Complex(ups.CosPhi, Math.Sqrt(1 - ups.CosPhi * ups.CosPhi));  // Iwirk und Iblind
            }


            // Taking the magnitude removes the sign of the power. The sign is put back at the end
            // from Pwirk.Real.
            Iprimary = Pwirk.Magnitude / factor; // S/Un
            Iprimary /= ups.UnPrimary;           // I

            if (LiveConductorArrangement.IsLineAndN(circuit.LiveConductorArrangement))
            {
                unVector = VoltageVectors(m_Plant, ups.UnPrimary);
            }
            else
            {
                unVector = VoltageVectors(m_Plant, ups.UnPrimary / FebMath.SQR3);
            }

            // A transformer between the UPS and the distributor adds its vector-group displacement
            // to the distributor's displacement. The same transformer is applied again to the
            // rebuilt vectors below.
            if (circuit.TransformerInCircuit != null)
                phaseDisplacement += circuit.TransformerInCircuit.VectorGroup.PhaseDisplacement();  // if a transformer is included between UPS and distributor

            // actual load currents upstream
            loadCurrents = LoadCurrentVectors(m_Plant, distributor, circuit.LiveConductorArrangement, Iprimary, ups.UnPrimary, FebMath.PowerFactor(Pwirk), 1, 1, phaseDisplacement, true);

            if (circuit.TransformerInCircuit != null)
                TransformerPhaseDisplacementLoadCurrents(circuit.TransformerInCircuit.TransformerRatio(true), circuit.TransformerInCircuit.VectorGroup, ref loadCurrents);

            // When the net real power is negative, all four vectors are reversed so that the
            // direction of power flow carries through upstream.
            if (Pwirk.Real < 0)
            {
                for (int i = 0; i < 4; i++)
                {
                    loadCurrents[i] = -1 * loadCurrents[i];
                }
            }
        }



        /*
         *  Recursive update current vectors of each loop.  AggregatedLoadCurrentVectors are only stored in distributors, not in load circuits
         */
        public void UpdateAggregatedLoadCurrents( CircuitDistributor distributor)
        {

            // The null assignment comes before any aggregation below touches this distributor's
            // AggregatedLoadCurrents.
            distributor.AggregatedLoadCurrents = null;

            // A junction box not used for heaters is first counted as a load of its parent. Its
            // feeding circuit's currents are added up the chain from the parent and into its own
            // aggregate.
            if (distributor is JunctionBox && ((JunctionBox)distributor).JunctionBoxUsage != JunctionBoxLoadTypeEnum.Heater)     // junction box with equipot. bonding
            {
                // JB as load circuit for aggregation
                EstablishLoadCurrents(EstablishLoadCurrentsEnum.ForAggregationActual, distributor.FeedingCircuit);
                AggregateLoadCurrents(AggregateLoadCurrentsEnum.AddActual, distributor.ParentDistributor,(CircuitTermination)distributor);
            }

            // A distributor fed through a UPS also pushes the UPS rated-current difference to all
            // of its ancestors.
            if (distributor.FeedingCircuit != null && distributor.FeedingCircuit.UpsInCircuit != null)
            {
                AggregateUpsRatedCurrentDifference(AggregateLoadCurrentsEnum.AddActual, distributor.FeedingCircuit, distributor);
            }

            FebCircuit currentCircuit;  // distributor.DbCircuits complies with distributor.Circuits that cannot be used with loop
            CircuitTermination tm;
            // Children are processed in order. A child distributor is recursed into first, and its
            // loads reach this distributor through the upstream walk in AggregateLoadCurrents.
            foreach (var dbCircuit in distributor.DbCircuits)
            {
                currentCircuit = dbCircuit;
                tm = currentCircuit.CircuitTerminator;

                if (tm is CircuitDistributor)       // ... is Distributor or JunctionBox with equipotential bonding
                {
                    UpdateAggregatedLoadCurrents((CircuitDistributor)tm);
                } else if (!(tm is CircuitSpareCircuit) && !(tm is CircuitGenerator))     // spare terminators and generators are ignored
                {
                    if (tm is CircuitDistributedLoad)      // "amended" distributed loads with fixed currents for each connected phase
                    {
                        // The distributed load's per-phase currents are calculated in this
                        // distributor's phase frame, then copied into the shared members that
                        // AggregateLoadCurrents reads.
                        UpdateDistributedLoadCurrents((CircuitDistributedLoad)tm, distributor.TransformersPhaseDisplacement);
                        TransferLoadCurrents(EstablishLoadCurrentsEnum.ForAggregationActual, (CircuitDistributedLoad)tm);
                    }
                    else                             // .. is a set of fixed loads (because of availability of Ib)
                    {
                        EstablishLoadCurrents(EstablishLoadCurrentsEnum.ForAggregationActual, currentCircuit);              
                    }

                    // add to upstream circuit
                    AggregateLoadCurrents(AggregateLoadCurrentsEnum.AddActual, distributor, null);
                }
            }
        }

     
        /*
         *  Transfer from distributor/distributed load to global variable of Brg
         */
        public void TransferLoadCurrents(EstablishLoadCurrentsEnum function, CircuitDistributor distributor)
        {
            // Copies the chosen aggregate into the matching shared member. Only the aggregation
            // functions also calculate the upstream-frame vectors that AggregateLoadCurrents uses.
            // Any other function value changes nothing.
            switch (function)
            {
                case EstablishLoadCurrentsEnum.ForAggregationOriginal:
                    //Loadcurrents in loop within distributor
                    m_LoadCurrentsOriginal = distributor.AggregatedLoadCurrentsCopy;

                    //Loadcurrents of complete distributor or distributor function within loop
                    m_LoadCurrentsOriginalUpstream = LoadCurrentVectorsAtUpstreamDistributor(distributor.AggregatedLoadCurrentsCopy, distributor.FeedingCircuit);
                    break;

                case EstablishLoadCurrentsEnum.ForAggregationActual:
                    m_LoadCurrentsActual = distributor.AggregatedLoadCurrentsCopy;
                    m_LoadCurrentsActualUpstream = LoadCurrentVectorsAtUpstreamDistributor(distributor.AggregatedLoadCurrentsCopy, distributor.FeedingCircuit);
                    break;
                case EstablishLoadCurrentsEnum.ForVoltageDropOriginal:
                    // m_LoadCurrentsVoltageDropOriginal is used to calculate the voltage drop within distributors     
                    m_LoadCurrentsVoltageDropOriginal = distributor.AggregatedLoadCurrentsCopy;
                    break;
                case EstablishLoadCurrentsEnum.ForVoltageDropActual:
                    m_LoadCurrentsVoltageDropActual = distributor.AggregatedLoadCurrentsCopy;
                    break;
            }
        }

        /// <summary>
        /// Same mapping as the distributor version, except that a distributed load has no feeding
        /// circuit to pass, so null is given to the upstream conversion.
        /// </summary>
        public void TransferLoadCurrents(EstablishLoadCurrentsEnum function, CircuitDistributedLoad distributedLoad)
        {
            switch (function)
            {
                case EstablishLoadCurrentsEnum.ForAggregationOriginal:
                    m_LoadCurrentsOriginal = distributedLoad.TotalCircuitLoadCurrentsCopy;
                    m_LoadCurrentsOriginalUpstream = LoadCurrentVectorsAtUpstreamDistributor(distributedLoad.TotalCircuitLoadCurrentsCopy, null);
                    break;
                case EstablishLoadCurrentsEnum.ForAggregationActual:
                    m_LoadCurrentsActual = distributedLoad.TotalCircuitLoadCurrentsCopy;
                    m_LoadCurrentsActualUpstream = LoadCurrentVectorsAtUpstreamDistributor(distributedLoad.TotalCircuitLoadCurrentsCopy, null);
                    break;
                case EstablishLoadCurrentsEnum.ForVoltageDropOriginal:
                    m_LoadCurrentsVoltageDropOriginal = distributedLoad.TotalCircuitLoadCurrentsCopy;
                    break;
                case EstablishLoadCurrentsEnum.ForVoltageDropActual:
                    m_LoadCurrentsVoltageDropActual = distributedLoad.TotalCircuitLoadCurrentsCopy;
                    break;
            }
        }
    }
}
