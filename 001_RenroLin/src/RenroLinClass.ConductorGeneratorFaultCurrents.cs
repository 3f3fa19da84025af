/*
 * Computes, for each state, the impedances and fault currents that the protective device sees for
 * faults on the parallel feeders of the primary cable. It then picks, for the short-circuit and
 * overload devices, which fault case gives the lower current. The first method fills the shared
 * slot arrays m_ZimpProtectiveDevicedEachCableUps and m_IkProtectiveDevicedEachCableUps from board
 * impedances in m_DistributionBoardImpUps and the primary cable's impedances. When the PE is
 * unbroken it calls EarthFaultImpedanceParallelConductorsPEUnbroken, whose results stay in two
 * fields that the selection step later reads. The last two methods pick one cable of the circuit
 * and return its stored impedances scaled by that cable's Zbase.
 */
using MelmeVik;
using FebUtil;
using FebUtil.Operations;
using FebUtil.Entities;
using System;
using System.Numerics;

namespace RenroLin
{
    public partial class RenroLinClass
    {
        /// <summary>
        /// Slot index mod 4 picks the case: 0 is divided by SQR3 times the impedance, 1 is the
        /// line-line loop, 2 is line-N and 3 is line-PE. Slots 0-3 use the maximum current with
        /// length LpLL. Slots 4-7 use the minimum current over the full length f0, scaled by the
        /// feeder count. Slots 8-11 use LpMinLL, and slots 12-15 use LnLL scaled by the feeder
        /// count minus one. Exceptions are three-line slot 5 and the unbroken-PE slots 11 and 15.
        /// </summary>
        private void CalculateFaultCurrentsForProtectiveDeviceInEachConductorFromDownstreamGenerator()
        {
            int noOfParallelFeederUps, noOfParallelFederUpsMinusOne;
            double f0, LpLL, LpMinLL, LnLL;

            // Both source terms are SQR3 times a voltage factor times the primary cable's Ibase.
            // Dividing later by SQR3*Z gives factor*Ibase/Z. The line-N and line-PE slots multiply
            // by SQR3 once more, giving 3*factor*Ibase/Z.
            double poweredCableIkMax = FebMath.SQR3 * FebMath.Cmax(m_Plant.NetworkDefinition.SystemVoltage, m_Plant.PlantDesignCriteriaData.CfactorsUsage) * m_BrgCables[CircuitCableEnum.Primary].Ibase;
            // The minimum factor also depends on whether the network's design basis is UK; both
            // factors use the plant's C-factor usage setting.
            double poweredCableIkMin = FebMath.SQR3 * FebMath.Cmin(m_Plant.NetworkDefinition.SystemVoltage, m_Plant.PlantDesignCriteriaData.CfactorsUsage, DesignBasis.IsUK(((FebObject)m_Plant.NetworkDefinition).DesignBasis)) * m_BrgCables[CircuitCableEnum.Primary].Ibase;

            noOfParallelFeederUps = m_BrgCables[CircuitCableEnum.Primary].CableInCircuit.NoOfParallelFeeders;

            // This n - 1 value both divides LpLL and scales the slot 12-15 impedances.
            noOfParallelFederUpsMinusOne = m_BrgCables[CircuitCableEnum.Primary].CableInCircuit.NoOfParallelFeeders - 1;
            // Example: Length 100 with 3 feeders gives LpLL = 100*3/2 = 150, LnLL = 150*3 = 450,
            // and LpMinLL also 450. Slots 8-11 and 12-15 therefore share one length and differ
            // only by the n - 1 multiplier and its doubling.
            LpLL = (m_BrgCables[CircuitCableEnum.Primary].Length * noOfParallelFeederUps / noOfParallelFederUpsMinusOne);
            LnLL = LpLL * noOfParallelFeederUps;
            LpMinLL = LnLL;
            // f0 is the unscaled cable length, used for the full-length slots 4-7 and for the
            // unbroken-PE loop.
            f0 = m_BrgCables[CircuitCableEnum.Primary].Length;
            // These cable impedances are multiplied by one of the lengths above wherever they are
            // used, so each term grows with the length chosen for its slot.
            Complex[] primaryCableUpsImp = m_BrgCables[CircuitCableEnum.Primary].CableImpedances;

            // Each state gets its own column of slots, but the selection after the loop reads
            // state 0 only.
            for (int i = 0; i < m_NoOfStates; ++i)
            {
                // Only currents are cleared per state. Impedance slots that the branches below
                // skip keep their earlier values, while their currents read as zero in the later
                // comparisons.
                for (int j = 0; j < FebMath.MAXCUR; ++j)
                {
                    m_IkProtectiveDevicedEachCableUps[j, i] = Complex.Zero;
                }

                // The terminator's arrangement decides which slots are filled. Three-line writes
                // 0, 1, 4, 5, 8, 9, 12 and 13. Two-line writes only 1, 5, 9 and 13, leaving 0, 4,
                // 8 and 12 at zero current.
                if (LiveConductorArrangement.Is3Line(m_ActiveTerminator.LiveConductorArrangement))
                {
                    //fault current from supply, l-l fault
                    m_ZimpProtectiveDevicedEachCableUps[0, i] = m_DistributionBoardImpUps[0, i] + LpLL * primaryCableUpsImp[0];
                    // The line-line loop is twice the slot-0 impedance and its current is divided
                    // without SQR3. Slot 1 therefore carries SQR3/2, about 0.87, of slot 0's
                    // current.
                    m_ZimpProtectiveDevicedEachCableUps[1, i] = 2 * (m_DistributionBoardImpUps[0, i] + LpLL * primaryCableUpsImp[0]);
                    m_ZimpProtectiveDevicedEachCableUps[4, i] = IkMinFactor * noOfParallelFeederUps * (m_DistributionBoardImpUps[2, i] + f0 * primaryCableUpsImp[2]);
                    m_ZimpProtectiveDevicedEachCableUps[12, i] = IkMinFactor * noOfParallelFederUpsMinusOne * (m_DistributionBoardImpUps[2, i] + LnLL * primaryCableUpsImp[2]);
                    // Slot 5 is not rebuilt from board and cable terms here. It reuses entry 13 of
                    // the primary cable's own fault impedances for the same state, scaled by the
                    // feeder count.
                    m_ZimpProtectiveDevicedEachCableUps[5, i] = noOfParallelFeederUps * m_BrgCables[CircuitCableEnum.Primary].ZimpFaultCurrentsUps[13, i];
                    m_ZimpProtectiveDevicedEachCableUps[13, i] = IkMinFactor * 2 * noOfParallelFederUpsMinusOne * (m_DistributionBoardImpUps[2, i] + LnLL * primaryCableUpsImp[2]);
                    m_ZimpProtectiveDevicedEachCableUps[8, i] = IkMinFactor * (m_DistributionBoardImpUps[2, i] + LpMinLL * primaryCableUpsImp[2]);
                    m_ZimpProtectiveDevicedEachCableUps[9, i] = IkMinFactor * 2 * (m_DistributionBoardImpUps[2, i] + LpMinLL * primaryCableUpsImp[2]);

                    m_IkProtectiveDevicedEachCableUps[0, i] = poweredCableIkMax / (FebMath.SQR3 * m_ZimpProtectiveDevicedEachCableUps[0, i]);
                    m_IkProtectiveDevicedEachCableUps[1, i] = poweredCableIkMax / m_ZimpProtectiveDevicedEachCableUps[1, i];
                    m_IkProtectiveDevicedEachCableUps[4, i] = poweredCableIkMin / (FebMath.SQR3 * m_ZimpProtectiveDevicedEachCableUps[4, i]);
                    m_IkProtectiveDevicedEachCableUps[12, i] = poweredCableIkMin / (FebMath.SQR3 * m_ZimpProtectiveDevicedEachCableUps[12, i]);
                    m_IkProtectiveDevicedEachCableUps[5, i] = poweredCableIkMin / m_ZimpProtectiveDevicedEachCableUps[5, i];
                    m_IkProtectiveDevicedEachCableUps[13, i] = poweredCableIkMin / m_ZimpProtectiveDevicedEachCableUps[13, i];
                    m_IkProtectiveDevicedEachCableUps[8, i] = poweredCableIkMin / (FebMath.SQR3 * m_ZimpProtectiveDevicedEachCableUps[8, i]);
                    m_IkProtectiveDevicedEachCableUps[9, i] = poweredCableIkMin / m_ZimpProtectiveDevicedEachCableUps[9, i];
                }
                else if (LiveConductorArrangement.Is2Line(m_ActiveTerminator.LiveConductorArrangement))
                {
                    // Two-line loops sum three board terms with one cable term and divide their
                    // currents without SQR3. Slot 5 also adds twice cable term 2 over the full
                    // length.
                    m_ZimpProtectiveDevicedEachCableUps[1, i] = m_DistributionBoardImpUps[0, i] + m_DistributionBoardImpUps[3, i] + LpLL * primaryCableUpsImp[9] + m_DistributionBoardImpUps[12, i];
                    m_ZimpProtectiveDevicedEachCableUps[5, i] = IkMinFactor * noOfParallelFeederUps * (m_DistributionBoardImpUps[2, i] + m_DistributionBoardImpUps[5, i] + m_DistributionBoardImpUps[14, i] +
                              f0 * (2 * primaryCableUpsImp[2] + primaryCableUpsImp[11]));

                    m_ZimpProtectiveDevicedEachCableUps[13, i] = IkMinFactor * noOfParallelFederUpsMinusOne *
                        (m_DistributionBoardImpUps[2, i] + m_DistributionBoardImpUps[5, i] + LnLL * primaryCableUpsImp[11] + m_DistributionBoardImpUps[14, i]);
                    m_ZimpProtectiveDevicedEachCableUps[9, i] = IkMinFactor * (m_DistributionBoardImpUps[2, i] + m_DistributionBoardImpUps[5, i] +
                              LpMinLL * primaryCableUpsImp[11] + m_DistributionBoardImpUps[14, i]);

                    m_IkProtectiveDevicedEachCableUps[1, i] = poweredCableIkMax / m_ZimpProtectiveDevicedEachCableUps[1, i];
                    m_IkProtectiveDevicedEachCableUps[5, i] = poweredCableIkMin / m_ZimpProtectiveDevicedEachCableUps[5, i];
                    m_IkProtectiveDevicedEachCableUps[13, i] = poweredCableIkMin / m_ZimpProtectiveDevicedEachCableUps[13, i];
                    m_IkProtectiveDevicedEachCableUps[9, i] = poweredCableIkMin / m_ZimpProtectiveDevicedEachCableUps[9, i];
               }


                // The line-N slots 2, 6, 10 and 14 are written only under three conditions. N must
                // exist upstream, the terminator's arrangement must carry N, and the circuit's own
                // arrangement must carry N. The three-line-and-N case additionally needs N in the
                // primary cable.
                if (m_NConductorAvailableUpstream)
                {
                    // The & and | operators on these bools evaluate every arrangement test, but
                    // they give the same result as && and ||.
                    if ((LiveConductorArrangement.Is3LineAndN(m_ActiveTerminator.LiveConductorArrangement) & m_BrgCables[CircuitCableEnum.Primary].NConductorAvailable) |
                           LiveConductorArrangement.IsLineAndN(m_ActiveTerminator.LiveConductorArrangement) |
                           LiveConductorArrangement.Is2LineAndN(m_ActiveTerminator.LiveConductorArrangement))
                    {
                        if (LiveConductorArrangement.IsWithN(m_ActiveCircuit.LiveConductorArrangement))
                        {
                            // Fault current supply line-N 
                            m_ZimpProtectiveDevicedEachCableUps[2, i] = m_DistributionBoardImpUps[0, i] + m_DistributionBoardImpUps[3, i] +
                                                m_DistributionBoardImpUps[6, i] + 3.0 * m_DistributionBoardImpUps[15, i] + LpLL * (2.0 * primaryCableUpsImp[0] + primaryCableUpsImp[3] + 3 * primaryCableUpsImp[12]);
                            m_ZimpProtectiveDevicedEachCableUps[6, i] = IkMinFactor * noOfParallelFeederUps *
                                    (m_DistributionBoardImpUps[2, i] + m_DistributionBoardImpUps[5, i] + m_DistributionBoardImpUps[8, i] + 3.0 * m_DistributionBoardImpUps[17, i] +
                                            f0 * (2 * primaryCableUpsImp[2] + primaryCableUpsImp[5] + 3 * primaryCableUpsImp[14]));

                            m_ZimpProtectiveDevicedEachCableUps[10, i] =
                                IkMinFactor * (m_DistributionBoardImpUps[2, i] + m_DistributionBoardImpUps[5, i] + m_DistributionBoardImpUps[8, i] +
                                                        3.0 * m_DistributionBoardImpUps[17, i] + LpMinLL * (2 * primaryCableUpsImp[2] + primaryCableUpsImp[5] + 3 * primaryCableUpsImp[14]));
                            m_ZimpProtectiveDevicedEachCableUps[14, i] =
                                IkMinFactor * noOfParallelFederUpsMinusOne * (m_DistributionBoardImpUps[2, i] + m_DistributionBoardImpUps[5, i] + m_DistributionBoardImpUps[8, i] + 3.0 * m_DistributionBoardImpUps[17, i] +
                                                        LnLL * (2 * primaryCableUpsImp[2] + primaryCableUpsImp[5] + 3 * primaryCableUpsImp[14]));

                            // Multiplying by SQR3 again gives 3*Cmax*Ibase/Z, matching loops that
                            // weight some terms by 3.0.
                            m_IkProtectiveDevicedEachCableUps[2, i] = FebMath.SQR3 * poweredCableIkMax / m_ZimpProtectiveDevicedEachCableUps[2, i];
                            m_IkProtectiveDevicedEachCableUps[6, i] = FebMath.SQR3 * poweredCableIkMin / m_ZimpProtectiveDevicedEachCableUps[6, i];
                            m_IkProtectiveDevicedEachCableUps[10, i] = FebMath.SQR3 * poweredCableIkMin / m_ZimpProtectiveDevicedEachCableUps[10, i];
                            m_IkProtectiveDevicedEachCableUps[14, i] = FebMath.SQR3 * poweredCableIkMin / m_ZimpProtectiveDevicedEachCableUps[14, i];
                        }
                    }
                }

                // Line-PE slots need PE both upstream and in the primary cable, and the
                // distributor's earthing arrangement selects the formulas. An arrangement that is
                // neither TN, ImpNet nor IT leaves slots 3, 7, 11 and 15 at zero current.
                if ((m_PEConductorAvailableUpstream) && m_BrgCables[CircuitCableEnum.Primary].PEConductorAvailable)
                {
                    if (EarthingArrangement.IsTN(m_ActiveDistributor.EarthingArrangement) | EarthingArrangement.IsImpNet(m_ActiveDistributor.EarthingArrangement))
                    {
                        // fault current supply line-PE 
                        m_ZimpProtectiveDevicedEachCableUps[3, i] = m_DistributionBoardImpUps[0, i] + m_DistributionBoardImpUps[3, i] +
                                                m_DistributionBoardImpUps[9, i] + 3.0 * m_DistributionBoardImpUps[18, i] + LpLL * (2.0 * primaryCableUpsImp[0] + primaryCableUpsImp[6] + 3.0 * primaryCableUpsImp[15]);
                        // The minimum loop for slot 7 reads board terms 29, 11, 20 and cable terms
                        // 23, 8, 17, not the terms used for slot 3.
                        m_ZimpProtectiveDevicedEachCableUps[7, i] = IkMinFactor * noOfParallelFeederUps *
                                     (2.0 * m_DistributionBoardImpUps[29, i] + m_DistributionBoardImpUps[11, i] + 3.0 * m_DistributionBoardImpUps[20, i] + f0 * (2 * primaryCableUpsImp[23] + primaryCableUpsImp[8] + 3 * primaryCableUpsImp[17]));

                        m_IkProtectiveDevicedEachCableUps[3, i] = (FebMath.SQR3 * poweredCableIkMax) / m_ZimpProtectiveDevicedEachCableUps[3, i];
                        m_IkProtectiveDevicedEachCableUps[7, i] = (FebMath.SQR3 * poweredCableIkMin) / m_ZimpProtectiveDevicedEachCableUps[7, i];

                        // With a broken PE, slots 11 and 15 are built like the other minimum
                        // slots, from LpMinLL and from LnLL times n - 1.
                        if (m_ActiveCircuit.PEbrokenInParallelConductorsForEarthFault)
                        {
                            m_ZimpProtectiveDevicedEachCableUps[11, i] = IkMinFactor * (2.0 * m_DistributionBoardImpUps[29, i] + m_DistributionBoardImpUps[11, i] + 3.0 * m_DistributionBoardImpUps[20, i] +
                                            LpMinLL * (2 * primaryCableUpsImp[23] + primaryCableUpsImp[8] + 3 * primaryCableUpsImp[17]));
                            m_ZimpProtectiveDevicedEachCableUps[15, i] = IkMinFactor * noOfParallelFederUpsMinusOne * (2.0 * m_DistributionBoardImpUps[29, i] + m_DistributionBoardImpUps[11, i] + 3.0 * m_DistributionBoardImpUps[20, i] +
                                            LnLL * (2 * primaryCableUpsImp[23] + primaryCableUpsImp[8] + 3 * primaryCableUpsImp[17]));

                            m_IkProtectiveDevicedEachCableUps[11, i] = (FebMath.SQR3 * poweredCableIkMin) / m_ZimpProtectiveDevicedEachCableUps[11, i];
                            m_IkProtectiveDevicedEachCableUps[15, i] = (FebMath.SQR3 * poweredCableIkMin) / m_ZimpProtectiveDevicedEachCableUps[15, i];
                        }
                        else
                        {
                            // Unbroken PE
                            EarthFaultImpedanceParallelConductorsPEUnbroken(m_BrgCables[CircuitCableEnum.Primary].CableInCircuit.CableBts as CableApplied, noOfParallelFeederUps, 50,
                                        m_Plant.NetworkDefinition.SystemFrequency, ref m_EarthFaultImpedancPEUnbroken, ref m_EarthFaultCurrentInConductorPEUnbroken);

                            // The helper runs with conductor temperature 50 and reassigns both ref
                            // fields on every call. Dividing the fresh impedance by Zbase in place
                            // therefore puts it on the same scale as the other terms and never
                            // compounds from one state to the next.
                            m_EarthFaultImpedancPEUnbroken /= m_BrgCables[CircuitCableEnum.Primary].Zbase;
                            // For an unbroken PE, three times f0 times that impedance replaces the
                            // cable terms. Slot 15 then copies slot 11, so there is no separate n
                            // - 1 case here.
                            m_ZimpProtectiveDevicedEachCableUps[11, i] = IkMinFactor * (2.0 * m_DistributionBoardImpUps[29, i] +
                                        m_DistributionBoardImpUps[11, i] + 3.0 * m_DistributionBoardImpUps[20, i] + 3.0 * f0 * m_EarthFaultImpedancPEUnbroken);


                            m_ZimpProtectiveDevicedEachCableUps[15, i] = m_ZimpProtectiveDevicedEachCableUps[11, i];
                            m_IkProtectiveDevicedEachCableUps[11, i] = (FebMath.SQR3 * poweredCableIkMin) / m_ZimpProtectiveDevicedEachCableUps[11, i];
                            m_IkProtectiveDevicedEachCableUps[15, i] = m_IkProtectiveDevicedEachCableUps[11, i];
                        }

                    }
                    else if (EarthingArrangement.IsIT(m_ActiveDistributor.EarthingArrangement))
                    {
                        // In IT, the minimum loops use only board term 26 and cable term 19, and
                        // currents are divided without SQR3; slot 3 is not written.
                        m_ZimpProtectiveDevicedEachCableUps[7, i] = IkMinFactor * noOfParallelFeederUps *
                                         (m_DistributionBoardImpUps[26, i] + f0 * primaryCableUpsImp[19]);
                        m_IkProtectiveDevicedEachCableUps[7, i] = poweredCableIkMin / m_ZimpProtectiveDevicedEachCableUps[7, i];

                        if (m_ActiveCircuit.PEbrokenInParallelConductorsForEarthFault)
                        {
                            // The length is doubled in these IT loops. In the unbroken branch the
                            // PE impedance is weighted by 2.0, where TN uses 3.0.
                            m_ZimpProtectiveDevicedEachCableUps[11, i] = IkMinFactor * (m_DistributionBoardImpUps[26, i] + 2.0 * LpMinLL * primaryCableUpsImp[19]);
                            m_ZimpProtectiveDevicedEachCableUps[15, i] = IkMinFactor * noOfParallelFederUpsMinusOne *
                                            (m_DistributionBoardImpUps[26, i] + 2.0 * LnLL * primaryCableUpsImp[19]);
                            m_IkProtectiveDevicedEachCableUps[11, i] = poweredCableIkMin / m_ZimpProtectiveDevicedEachCableUps[11, i];
                            m_IkProtectiveDevicedEachCableUps[15, i] = poweredCableIkMin / m_ZimpProtectiveDevicedEachCableUps[15, i];
                        }
                        else
                        {
                            // Unbroken PE
                            EarthFaultImpedanceParallelConductorsPEUnbroken(m_BrgCables[CircuitCableEnum.Primary].CableInCircuit.CableBts as CableApplied, noOfParallelFeederUps, 50,
                                        m_Plant.NetworkDefinition.SystemFrequency, ref m_EarthFaultImpedancPEUnbroken, ref m_EarthFaultCurrentInConductorPEUnbroken);

                            m_EarthFaultImpedancPEUnbroken /= m_BrgCables[CircuitCableEnum.Primary].Zbase;
                            m_ZimpProtectiveDevicedEachCableUps[11, i] = IkMinFactor * (m_DistributionBoardImpUps[26, i] +
                                                        2.0 * f0 * m_EarthFaultImpedancPEUnbroken);

                            m_ZimpProtectiveDevicedEachCableUps[15, i] = m_ZimpProtectiveDevicedEachCableUps[11, i];
                            m_IkProtectiveDevicedEachCableUps[11, i] = poweredCableIkMin / m_ZimpProtectiveDevicedEachCableUps[11, i];
                            m_IkProtectiveDevicedEachCableUps[15, i] = m_IkProtectiveDevicedEachCableUps[11, i];
                        }
                    }
                }
            }

            //PD short circuit
            BrgProtectiveDevice brgProtectiveDevice = m_BrgProtectiveDevices[m_BrgPdShortCircuitEnum];
            // The selections below read state 0 only and keep the case with the smaller current
            // magnitude. Because the test is a strict less-than, a tie goes to the second slot
            // named.
            BrgProtectiveDevice brgProtectiveDeviceOverload = m_BrgProtectiveDevices[m_BrgPdOverloadEnum];
            //PD overload
            if (m_ActiveCircuit.IsOverloadCircuitProtectiveDeviceAtEnd)
            {
                // Overload choices are made only when the overload device sits at the circuit end,
                // comparing full-length slots 4-7 with n - 1 slots 12-15. Otherwise the overload
                // device's FaultLocationUps keeps its earlier entries.
                if (m_IkProtectiveDevicedEachCableUps[4, 0].Magnitude <
                                m_IkProtectiveDevicedEachCableUps[12, 0].Magnitude)
                    brgProtectiveDeviceOverload.FaultLocationUps[CircuitCableEnum.Primary][2] =
                                              CircuitCableEnum.PdInEachCableUps04;
                else
                    brgProtectiveDeviceOverload.FaultLocationUps[CircuitCableEnum.Primary][2] =
                                              CircuitCableEnum.PdInEachCableUps12;

                if (m_IkProtectiveDevicedEachCableUps[5, 0].Magnitude <
                                m_IkProtectiveDevicedEachCableUps[13, 0].Magnitude)
                    brgProtectiveDeviceOverload.FaultLocationUps[CircuitCableEnum.Primary][5] =
                                              CircuitCableEnum.PdInEachCableUps05;
                else
                    brgProtectiveDeviceOverload.FaultLocationUps[CircuitCableEnum.Primary][5] =
                                              CircuitCableEnum.PdInEachCableUps13;

                if (m_IkProtectiveDevicedEachCableUps[6, 0].Magnitude <
                                m_IkProtectiveDevicedEachCableUps[14, 0].Magnitude)
                    brgProtectiveDeviceOverload.FaultLocationUps[CircuitCableEnum.Primary][8] =
                                              CircuitCableEnum.PdInEachCableUps06;
                else
                    brgProtectiveDeviceOverload.FaultLocationUps[CircuitCableEnum.Primary][8] =
                                              CircuitCableEnum.PdInEachCableUps14;

                double currentI;
                // With an unbroken PE, slot 15's current is scaled by the current the helper left
                // for the last conductor. The comparison then uses that conductor's share rather
                // than the whole loop current.
                if (m_ActiveCircuit.PEbrokenInParallelConductorsForEarthFault)
                    currentI = m_IkProtectiveDevicedEachCableUps[15, 0].Magnitude;
                else
                    currentI = (m_IkProtectiveDevicedEachCableUps[15, 0] * m_EarthFaultCurrentInConductorPEUnbroken).Magnitude;


                // Slot 7 is compared with currentI, so the PE state decides what entry 11 holds.
                if (m_IkProtectiveDevicedEachCableUps[7, 0].Magnitude < currentI)
                    brgProtectiveDeviceOverload.FaultLocationUps[CircuitCableEnum.Primary][11] =
                                              CircuitCableEnum.PdInEachCableUps07;
                else
                    brgProtectiveDeviceOverload.FaultLocationUps[CircuitCableEnum.Primary][11] =
                                              CircuitCableEnum.PdInEachCableUps15;

                // Slot 15 for the overload device repeats its own slot 11 decision.
                brgProtectiveDeviceOverload.FaultLocationUps[CircuitCableEnum.Primary][15] =
                                          brgProtectiveDeviceOverload.FaultLocationUps[CircuitCableEnum.Primary][11];
            }

            // PD short circuit
            brgProtectiveDevice.FaultLocationUps[CircuitCableEnum.Primary][0] = CircuitCableEnum.Primary;
            // For the short-circuit device, entries 3k, 3k+1 and 3k+2 belong to fault type k. The
            // first two are fixed whatever the overload flag: the cable itself and the maximum
            // slot 00 to 03.
            brgProtectiveDevice.FaultLocationUps[CircuitCableEnum.Primary][3] = CircuitCableEnum.Primary;
            brgProtectiveDevice.FaultLocationUps[CircuitCableEnum.Primary][6] = CircuitCableEnum.Primary;
            brgProtectiveDevice.FaultLocationUps[CircuitCableEnum.Primary][9] = CircuitCableEnum.Primary;
            brgProtectiveDevice.FaultLocationUps[CircuitCableEnum.Primary][1] = CircuitCableEnum.PdInEachCableUps00;
            brgProtectiveDevice.FaultLocationUps[CircuitCableEnum.Primary][4] = CircuitCableEnum.PdInEachCableUps01;
            brgProtectiveDevice.FaultLocationUps[CircuitCableEnum.Primary][7] = CircuitCableEnum.PdInEachCableUps02;
            brgProtectiveDevice.FaultLocationUps[CircuitCableEnum.Primary][10] = CircuitCableEnum.PdInEachCableUps03;

            // Example: with 3 feeders and Length 100, slot 4 uses IkMinFactor*3*(board + 100 z)
            // and slot 8 uses IkMinFactor*(board + 450 z), where z is cable term 2. The smaller
            // state-0 current becomes entry 2.
            if (m_IkProtectiveDevicedEachCableUps[4, 0].Magnitude < m_IkProtectiveDevicedEachCableUps[8, 0].Magnitude)
                brgProtectiveDevice.FaultLocationUps[CircuitCableEnum.Primary][2] =
                                                        CircuitCableEnum.PdInEachCableUps04;
            else
                brgProtectiveDevice.FaultLocationUps[CircuitCableEnum.Primary][2] =
                                                        CircuitCableEnum.PdInEachCableUps08;

            if (m_IkProtectiveDevicedEachCableUps[5, 0].Magnitude < m_IkProtectiveDevicedEachCableUps[9, 0].Magnitude)
                brgProtectiveDevice.FaultLocationUps[CircuitCableEnum.Primary][5] =
                                                         CircuitCableEnum.PdInEachCableUps05;
            else
                brgProtectiveDevice.FaultLocationUps[CircuitCableEnum.Primary][5] =
                                                         CircuitCableEnum.PdInEachCableUps09;

            if (m_IkProtectiveDevicedEachCableUps[6, 0].Magnitude < m_IkProtectiveDevicedEachCableUps[10, 0].Magnitude)
                brgProtectiveDevice.FaultLocationUps[CircuitCableEnum.Primary][8] =
                                                         CircuitCableEnum.PdInEachCableUps06;
            else
                brgProtectiveDevice.FaultLocationUps[CircuitCableEnum.Primary][8] =
                                                         CircuitCableEnum.PdInEachCableUps10;

            if (m_IkProtectiveDevicedEachCableUps[7, 0].Magnitude < m_IkProtectiveDevicedEachCableUps[11, 0].Magnitude)
                brgProtectiveDevice.FaultLocationUps[CircuitCableEnum.Primary][11] =
                                                         CircuitCableEnum.PdInEachCableUps07;
            else
                brgProtectiveDevice.FaultLocationUps[CircuitCableEnum.Primary][11] =
                                                         CircuitCableEnum.PdInEachCableUps11;

            // Entries 12 to 15 mirror the minimum choice for each fault type, so they must be set
            // after the comparisons above.
            brgProtectiveDevice.FaultLocationUps[CircuitCableEnum.Primary][12] = brgProtectiveDevice.FaultLocationUps[CircuitCableEnum.Primary][2];
            brgProtectiveDevice.FaultLocationUps[CircuitCableEnum.Primary][13] = brgProtectiveDevice.FaultLocationUps[CircuitCableEnum.Primary][5];
            brgProtectiveDevice.FaultLocationUps[CircuitCableEnum.Primary][14] = brgProtectiveDevice.FaultLocationUps[CircuitCableEnum.Primary][8];
            brgProtectiveDevice.FaultLocationUps[CircuitCableEnum.Primary][15] = brgProtectiveDevice.FaultLocationUps[CircuitCableEnum.Primary][11];
        }

        /// <summary>
        /// Solves a complex linear system in which conductor 0 carries a unit current one way and
        /// the other parallel conductors share its return. The loop impedance goes to
        /// earthFaultImpedance and the last conductor's current to earthFaultCurrentInConductor.
        /// </summary>
        public void EarthFaultImpedanceParallelConductorsPEUnbroken(CableApplied cableInCircuit, int noOfParallelFeeders, double conductorTemperature, double frequency,
                                    ref Complex earthFaultImpedance, ref Complex earthFaultCurrentInConductor)
        {
            int i, j, j2;
            double resLine, Ql, baseSpacing;
            Complex factor;
            // Unknowns 0 to n-1 are conductor currents. Unknown n is the drop along conductor 0,
            // and unknown n+1 is the common drop shared by conductors 1 to n-1.
            Complex[,] a = new Complex[noOfParallelFeeders + 2, noOfParallelFeeders + 2];
            Complex[] b = new Complex[noOfParallelFeeders + 2];
            Complex[] x = new Complex[noOfParallelFeeders + 2];

            // Without cable data both outputs are zero. The caller's PE term then adds nothing,
            // and currentI becomes zero.
            if (cableInCircuit == null || cableInCircuit.CableUsed == null)
            {
                earthFaultImpedance = new Complex(0, 0);
                earthFaultCurrentInConductor = new Complex(0, 0);
                return;
            }

            // Line resistance comes from cross-section and material, multiplied by the cable's P1
            // temperature correction.
            resLine = FebUtil.Operations.CableCalc.GetResistance(cableInCircuit.CableUsed.LineConductorCsa, cableInCircuit.CableUsed.LineConductorMaterial) * cableInCircuit.TemperatureCorrectionP1(false);
            Ql = 0.0012566370614359172 * frequency;
            // Neighbouring conductors are spaced at twice the outer diameter, or at four times the
            // live conductor centre distance when no positive outer diameter is set.
            if (cableInCircuit.CableUsed.CableOuterDiameter > 0)
                baseSpacing = 2 * cableInCircuit.CableUsed.CableOuterDiameter;
            else
                baseSpacing = 4 * cableInCircuit.CableUsed.LiveConductorsCentreDistance;

            for (i = 0; i < noOfParallelFeeders; ++i)
            {
                // The self term is the line resistance plus Ql times ln(1/GMD) of the line
                // conductor.
                a[i, i] = new Complex(resLine, Ql * Math.Log(1.0 / cableInCircuit.CableUsed.GmdLineConductor));
                for (j = i + 1; j < noOfParallelFeeders; ++j)
                {
                    // Mutual reactance falls with spacing (j - i) * baseSpacing, so conductor i and
                    // conductor j are taken to lie j - i spacings apart in a row; only the index
                    // difference matters.
                    a[i, j] = new Complex(0, Ql * Math.Log(1.0 / ((j - i) * baseSpacing)));
                    a[j, i] = a[i, j];
                }
                // Each conductor row starts with 0 and -1 in the last two columns, tying it to the
                // common drop. Each constraint row starts with 0 and 1. The assignments after the
                // loop overwrite the conductor-0 entries, so they must follow it.
                a[i, noOfParallelFeeders] = new Complex(0, 0);
                a[i, noOfParallelFeeders + 1] = new Complex(-1, 0);
                a[noOfParallelFeeders, i] = new Complex(0, 0);
                a[noOfParallelFeeders + 1, i] = new Complex(1, 0);
                b[i] = new Complex(0, 0);
            }
            // Row 0 is tied to unknown n instead of n+1. With the right-hand side below, row n
            // forces x[0] = -1 and row n+1 forces x[1] + ... + x[n-1] = 1.
            a[0, noOfParallelFeeders] = new Complex(-1, 0);
            a[0, noOfParallelFeeders + 1] = new Complex(0, 0);
            a[noOfParallelFeeders, 0] = new Complex(1, 0);
            a[noOfParallelFeeders + 1, 0] = new Complex(0, 0);
            a[noOfParallelFeeders, noOfParallelFeeders] = new Complex(0, 0);
            a[noOfParallelFeeders, noOfParallelFeeders + 1] = new Complex(0, 0);
            a[noOfParallelFeeders + 1, noOfParallelFeeders] = new Complex(0, 0);
            a[noOfParallelFeeders + 1, noOfParallelFeeders + 1] = new Complex(0, 0);
            b[noOfParallelFeeders] = new Complex(-1, 0);
            b[noOfParallelFeeders + 1] = new Complex(1, 0);

            // This is forward elimination without row swaps. Pivots of zero magnitude are skipped,
            // and the final row has nothing below it, hence the bound n + 1.
            for (i = 0; i < noOfParallelFeeders + 1; i++)
            {
                if ((a[i, i]).Magnitude > 0.0)
                {
                    for (j = i + 1; j < noOfParallelFeeders + 2; j++)
                    {
                        factor = -a[j, i] / a[i, i];
                        for (j2 = i; j2 < noOfParallelFeeders + 2; j2++)
                            a[j, j2] += factor * a[i, j2];

                        b[j] += factor * b[i];
                    }
                }
            }

            // Back substitution runs from the last unknown and uses only unknowns already solved.
            for (i = noOfParallelFeeders + 1; i >= 0; i--)
            {
                factor = Complex.Zero;
                for (j = noOfParallelFeeders + 1; j > i; j--)
                    factor += x[j] * a[i, j];
                x[i] = (b[i] - factor) / a[i, i];
            }
            // Example with 2 conductors: x[0] = -1, x[1] = 1, x[2] = Z01 - Z00 and x[3] = Z11 -
            // Z10. The impedance is Z00 + Z11 - 2*Z01, and the current share is 1.
            earthFaultImpedance = x[noOfParallelFeeders + 1] - x[noOfParallelFeeders];
            earthFaultCurrentInConductor = x[noOfParallelFeeders - 1];
        }

        /// <summary>
        /// Picks the last existing cable in the chain. With a UPS that is the UPS output secondary,
        /// or else the UPS output primary. Without one, the secondary is chosen if it exists or if
        /// the normal transformer exists; otherwise the primary is used.
        /// </summary>
        public double GetLoopImpedanceTotal()
        {

            CircuitCableEnum circuitCableEnum;
            if (m_ActiveCircuit.UpsInCircuit != null)
            {
                if (m_BrgCables[CircuitCableEnum.UpsOutputSecondary].IsExisting)
                    circuitCableEnum = CircuitCableEnum.UpsOutputSecondary;
                else
                    circuitCableEnum = CircuitCableEnum.UpsOutputPrimary;
            }
            else if (m_BrgCables[CircuitCableEnum.Secondary].IsExisting)
                circuitCableEnum = CircuitCableEnum.Secondary;
            else if (m_BrgTransformers.ContainsKey(CircuitTransformerEnum.Normal))
            {
                if (m_BrgTransformers[CircuitTransformerEnum.Normal].IsExisting)
                    circuitCableEnum = CircuitCableEnum.Secondary;
                else
                    circuitCableEnum = CircuitCableEnum.Primary;
            }
            else
                circuitCableEnum = CircuitCableEnum.Primary;

            // Returns one third of the magnitude of state-0 terms 1, 4 and 10 plus three times
            // term 19, converted by Zbase.
            return (m_BrgCables[circuitCableEnum].TotalCableImpedances[1, 0] + m_BrgCables[circuitCableEnum].TotalCableImpedances[4, 0] +
                     m_BrgCables[circuitCableEnum].TotalCableImpedances[10, 0] + 3.0 * m_BrgCables[circuitCableEnum].TotalCableImpedances[19, 0]).Magnitude *
                     m_BrgCables[circuitCableEnum].Zbase / 3.0;


        }

        /// <summary>
        /// The cable is chosen from IsActive and the circuit's transformer reference, not from
        /// IsExisting and the transformer dictionary, so this can pick a different cable than
        /// GetLoopImpedanceTotal.
        /// </summary>
        public Complex GetTotalImpedance(int positionInImpedanceArray, bool forProtectiveDeviceAsFuse)
        {
            CircuitCableEnum circuitCableEnum;
            int n;

            if (m_ActiveCircuit.UpsInCircuit != null)
            {
                if (m_BrgCables[CircuitCableEnum.UpsOutputSecondary].IsActive)
                    circuitCableEnum = CircuitCableEnum.UpsOutputSecondary;
                else
                    circuitCableEnum = CircuitCableEnum.UpsOutputPrimary;
            }
            else if (m_BrgCables[CircuitCableEnum.Secondary].IsActive)
                circuitCableEnum = CircuitCableEnum.Secondary;
            else if (m_ActiveCircuit.TransformerInCircuit != null)
                circuitCableEnum = CircuitCableEnum.Secondary;
            else
                circuitCableEnum = CircuitCableEnum.Primary;

            // Positions outside 0 to 25 return (-1, -1) instead of an impedance.
            if (positionInImpedanceArray < 0 || positionInImpedanceArray > 25)
                return new Complex(-1, -1);
            else
            {
                // Example: position 4 reads row 5 with a fuse and row 4 without one. Position 3
                // reads row 3 either way while it is below MAXCUR.
                if (positionInImpedanceArray < FebMath.MAXCUR && positionInImpedanceArray % 3 == 0)
                    n = positionInImpedanceArray;
                else if (forProtectiveDeviceAsFuse)
                    n = positionInImpedanceArray + 1;
                else
                    n = positionInImpedanceArray;

                // The value is the state-0 entry of the chosen row, scaled by Zbase.
                return m_BrgCables[circuitCableEnum].TotalCableImpedances[n, 0] * m_BrgCables[circuitCableEnum].Zbase;
            }

        }
    }
}
