/*
 * Computes, for a circuit of parallel feeders with a protective device in each conductor, fault
 * impedances and the resulting fault currents for every state, then chooses which computed row
 * each protective device is checked against. The single method reads board impedances,
 * primary-cable impedances and plant voltage factors from fields of the partial class. It fills
 * column i of m_ZimpProtectiveDevicedEachCable and m_IkProtectiveDevicedEachCable for each state
 * i, then writes FaultLocation slots on the short-circuit and overload devices. Rows 0 to 3 take
 * the maximum-factor current ikLL and rows 4 to 15 the minimum-factor ikLLmin. The location choice
 * reads only state column 0, so it relies on the loop having filled that column first.
 */
using MelmeVik;
using FebUtil.Entities;
using System.Numerics;

namespace RenroLin
{
    public partial class RenroLinClass
    {
        /// <summary>
        /// Needs m_DistributionBoardImp, the primary cable's CableImpedances and, for three-line
        /// circuits, its ZimpFaultCurrents row 13 filled for every state before the call.
        /// upstreamRCD only affects IT distributors: when true, no IT earth-fault rows are
        /// computed. Rows 0, 4, 8 and 12 come only from the three-line block, rows 1, 5, 9 and 13
        /// from either line block, rows 2, 6, 10 and 14 only from the neutral block, and rows 3, 7,
        /// 11 and 15 only from the PE block.
        /// </summary>
        void CalculateFaultCurrentsForProtectiveDeviceInEachConductor(bool upstreamRCD)
        {
            double f;
            double ikLL, ikLLmin;
            double lenTotal, totalTotal, totalParallel;
            int noParallel, noParallelMinusOne;

            // ikLL uses Cmax and ikLLmin uses Cmin, which also takes the UK design-basis flag;
            // both are SQR3 times the factor times the primary cable's Ibase, and every computed
            // current below divides one of them by an impedance, sometimes with a further SQR3.
            ikLL = (FebMath.SQR3 * FebMath.Cmax(m_Plant.NetworkDefinition.SystemVoltage, m_Plant.PlantDesignCriteriaData.CfactorsUsage) * m_BrgCables[CircuitCableEnum.Primary].Ibase);
            ikLLmin = (FebMath.SQR3 * FebMath.Cmin(m_Plant.NetworkDefinition.SystemVoltage, m_Plant.PlantDesignCriteriaData.CfactorsUsage, DesignBasis.IsUK(m_Plant.NetworkDefinition.DesignBasis)) * m_BrgCables[CircuitCableEnum.Primary].Ibase);

            noParallel = m_BrgCables[CircuitCableEnum.Primary].CableInCircuit.NoOfParallelFeeders;
            noParallelMinusOne = m_BrgCables[CircuitCableEnum.Primary].CableInCircuit.NoOfParallelFeeders - 1;

            // Example: Length 100 and 3 feeders give lenTotal = 100 * 3 / 2 = 150 and totalTotal =
            // 450; with 2 feeders they are 200 and 400. noParallelMinusOne is the divisor, so the
            // lengths are only finite with at least two feeders.
            lenTotal = m_BrgCables[CircuitCableEnum.Primary].Length * noParallel / noParallelMinusOne;
            totalTotal = lenTotal * noParallel;
            // totalParallel equals totalTotal, so wherever rows 12 to 15 are built from a formula
            // they differ from rows 8 to 11 only by the extra factor noParallelMinusOne; with 3
            // feeders their current is half that of the matching row.
            totalParallel = totalTotal;
            // f is one feeder's length; it feeds the row 4 to 7 expressions and the unbroken-PE
            // earth-fault rows 11 and 15.
            f = m_BrgCables[CircuitCableEnum.Primary].Length;

            Complex[] circuitImp = m_BrgCables[CircuitCableEnum.Primary].CableImpedances;

            // Each state i owns column i of both result arrays.
            for (int i = 0; i < m_NoOfStates; i++)
            {
                // Only currents are reset, not impedances, so a row that no branch below computes
                // for this state keeps an old impedance but reports zero current, and the
                // comparisons after the loop see that zero.
                for (int j = 0; j < FebMath.MAXCUR; j++)
                {
                    m_IkProtectiveDevicedEachCable[j, i] = Complex.Zero;
                }
                // Three-line circuits fill rows 0, 1, 4, 5, 8, 9, 12 and 13. Row 5 is not built
                // from board impedances but is noParallel times the primary cable's
                // ZimpFaultCurrents row 13 for this state.
                if (LiveConductorArrangement.Is3Line(m_ActiveTerminator.LiveConductorArrangement))
                {
                    //L1 c.f. Figure A5.8
                    m_ZimpProtectiveDevicedEachCable[0, i] = m_DistributionBoardImp[0, i] + (Complex)lenTotal * circuitImp[0];//RL1

                    //L2 c.f. Figure A5.10
                    m_ZimpProtectiveDevicedEachCable[1, i] = (Complex)2 * (m_DistributionBoardImp[0, i] + (Complex)lenTotal * circuitImp[0]);

                    //L1-PE c.f. Figure A5.12
                    m_ZimpProtectiveDevicedEachCable[4, i] = (Complex)(IkMinFactor * noParallel) * (m_DistributionBoardImp[2, i] + (Complex)f * circuitImp[2]);

                    // With 3 feeders and the lengths above, row 12 uses length 450 where row 4
                    // uses 100, and is scaled by 2 instead of 3.
                    m_ZimpProtectiveDevicedEachCable[12, i] = (Complex)(IkMinFactor * noParallelMinusOne) * (m_DistributionBoardImp[2, i] + (Complex)totalParallel * circuitImp[2]);

                    //L2-PE c.f. Figure A5.13
                    m_ZimpProtectiveDevicedEachCable[5, i] = (Complex)(noParallel) * m_BrgCables[CircuitCableEnum.Primary].ZimpFaultCurrents[13, i];

                    m_ZimpProtectiveDevicedEachCable[13, i] = (Complex)(IkMinFactor * 2 * noParallelMinusOne) * (m_DistributionBoardImp[2, i] + (Complex)totalParallel * circuitImp[2]);

                    //L1-L2 c.f. Figure A5.16
                    m_ZimpProtectiveDevicedEachCable[8, i] = (Complex)IkMinFactor * (m_DistributionBoardImp[2, i] + (Complex)totalTotal * circuitImp[2]);

                    // Row 9 is exactly twice row 8, the same relation as rows 1 and 0.
                    m_ZimpProtectiveDevicedEachCable[9, i] = (Complex)(IkMinFactor * 2) * (m_DistributionBoardImp[2, i] + (Complex)totalTotal * circuitImp[2]);


                    //Currents 
                    m_IkProtectiveDevicedEachCable[0, i] = (Complex)ikLL / (FebMath.SQR3 * m_ZimpProtectiveDevicedEachCable[0, i]);
                    // Row 1's impedance is twice row 0's and row 1 drops the SQR3 divisor, so its
                    // current is SQR3/2, about 0.866, of row 0's; with Z0 = 1 that is 0.5 ikLL
                    // against 1/1.732 ≈ 0.577 ikLL.
                    m_IkProtectiveDevicedEachCable[1, i] = (Complex)ikLL / m_ZimpProtectiveDevicedEachCable[1, i];
                    // Rows 4, 12 and 8 keep row 0's SQR3 divisor and rows 5, 13 and 9 drop it like
                    // row 1; all of them use ikLLmin.
                    m_IkProtectiveDevicedEachCable[4, i] = (Complex)ikLLmin / (FebMath.SQR3 * m_ZimpProtectiveDevicedEachCable[4, i]);
                    m_IkProtectiveDevicedEachCable[12, i] = (Complex)ikLLmin / (FebMath.SQR3 * m_ZimpProtectiveDevicedEachCable[12, i]);
                    m_IkProtectiveDevicedEachCable[5, i] = (Complex)ikLLmin / m_ZimpProtectiveDevicedEachCable[5, i];
                    m_IkProtectiveDevicedEachCable[13, i] = (Complex)ikLLmin / m_ZimpProtectiveDevicedEachCable[13, i];
                    m_IkProtectiveDevicedEachCable[8, i] = (Complex)ikLLmin / (FebMath.SQR3 * m_ZimpProtectiveDevicedEachCable[8, i]);
                    m_IkProtectiveDevicedEachCable[9, i] = (Complex)ikLLmin / m_ZimpProtectiveDevicedEachCable[9, i];
                }
                else if (LiveConductorArrangement.Is2Line(m_ActiveTerminator.LiveConductorArrangement))
                {
                    //c.f. Figure A5.8
                    m_ZimpProtectiveDevicedEachCable[1, i] = m_DistributionBoardImp[0, i] + m_DistributionBoardImp[3, i] + (Complex)lenTotal * circuitImp[9] + m_DistributionBoardImp[12, i];

                    //L2 c.f. Figure A5.13
                    m_ZimpProtectiveDevicedEachCable[5, i] = (Complex)(IkMinFactor * noParallel) * (m_DistributionBoardImp[2, i] + m_DistributionBoardImp[5, i] + m_DistributionBoardImp[14, i] +
                        (Complex)f * ((Complex)2 * circuitImp[2] + circuitImp[11]));

                    //L1-L2 c.f. Figure A5.16
                    m_ZimpProtectiveDevicedEachCable[9, i] = (Complex)IkMinFactor * (m_DistributionBoardImp[2, i] + m_DistributionBoardImp[5, i] + (Complex)totalTotal * circuitImp[11] + m_DistributionBoardImp[14, i]);

                    m_ZimpProtectiveDevicedEachCable[13, i] = (Complex)(IkMinFactor*noParallelMinusOne)*(m_DistributionBoardImp[2, i] + m_DistributionBoardImp[5, i] + (Complex)totalParallel * circuitImp[11] + m_DistributionBoardImp[14, i]);

                    //Currents
                    m_IkProtectiveDevicedEachCable[1, i] = (Complex)ikLL / m_ZimpProtectiveDevicedEachCable[1, i];
                    // The two-line block leaves rows 0, 4, 8 and 12 at zero current, so after the
                    // loop the row 4 versus row 12 test compares 0 with 0, fails, and selects
                    // PdInEachCable12.
                    m_IkProtectiveDevicedEachCable[5, i] = (Complex)ikLLmin / m_ZimpProtectiveDevicedEachCable[5, i];
                    m_IkProtectiveDevicedEachCable[9, i] = (Complex)ikLLmin / m_ZimpProtectiveDevicedEachCable[9, i];
                    m_IkProtectiveDevicedEachCable[13, i] = (Complex)ikLLmin / m_ZimpProtectiveDevicedEachCable[13, i];
                }


                // The neutral rows need a neutral upstream, a terminator arrangement with N (for
                // three lines plus N the primary cable must also carry N) and an active circuit
                // with N; otherwise their currents stay zero from the reset.
                if (m_NConductorAvailableUpstream)
                {
                    if ((LiveConductorArrangement.Is3LineAndN(m_ActiveTerminator.LiveConductorArrangement)
                        && m_BrgCables[CircuitCableEnum.Primary].NConductorAvailable)
                        || LiveConductorArrangement.IsLineAndN(m_ActiveTerminator.LiveConductorArrangement)
                        || LiveConductorArrangement.Is2LineAndN(m_ActiveTerminator.LiveConductorArrangement))
                    {
                        if (LiveConductorArrangement.IsWithN(m_ActiveCircuit.LiveConductorArrangement))
                        {
                            //L1-N
                            m_ZimpProtectiveDevicedEachCable[2, i] = m_DistributionBoardImp[0, i] + m_DistributionBoardImp[3, i] + m_DistributionBoardImp[6, i]
                                + (Complex)3 * m_DistributionBoardImp[15, i]
                                + (Complex)lenTotal * ((Complex)2 * circuitImp[0] + circuitImp[3] + (Complex)3 * circuitImp[12]);

                            //L2-N
                            m_ZimpProtectiveDevicedEachCable[6, i] = (Complex)(IkMinFactor * noParallel) * (m_DistributionBoardImp[2, i] + m_DistributionBoardImp[5, i] + m_DistributionBoardImp[8, i]
                                + (Complex)3 * m_DistributionBoardImp[17, i]
                                + (Complex)f * ((Complex)2 * circuitImp[2] + circuitImp[5] + (Complex)3 * circuitImp[14]));

                            //L1-L2-N c.f. Figure A5.17
                            m_ZimpProtectiveDevicedEachCable[10, i] = (Complex)IkMinFactor * (m_DistributionBoardImp[2, i] + m_DistributionBoardImp[5, i] + m_DistributionBoardImp[8, i]
                                + (Complex)3 * m_DistributionBoardImp[17, i]
                                + (Complex)totalTotal * ((Complex)2 * circuitImp[2] + circuitImp[5] + (Complex)3 * circuitImp[14]));

                            // In this expression and in rows 6 and 10, board impedance index 8 is
                            // used.
                            m_ZimpProtectiveDevicedEachCable[14, i] = (Complex)(IkMinFactor * noParallelMinusOne) * (m_DistributionBoardImp[2, i] + m_DistributionBoardImp[5, i] + m_DistributionBoardImp[8, i]
                                + (Complex)3 * m_DistributionBoardImp[17, i]
                                + (Complex)totalParallel * ((Complex)2 * circuitImp[2] + circuitImp[5] + (Complex)3 * circuitImp[14]));

                            //Currents
                            m_IkProtectiveDevicedEachCable[2, i] = FebMath.SQR3 * ikLL / m_ZimpProtectiveDevicedEachCable[2, i];
                            // These rows multiply by SQR3 instead of dividing; row 2 uses ikLL and
                            // the rest ikLLmin. Example: with |Z| = 3 the magnitude is 1.732 * ik
                            // / 3 ≈ 0.577 ik.
                            m_IkProtectiveDevicedEachCable[6, i] = FebMath.SQR3 * ikLLmin / m_ZimpProtectiveDevicedEachCable[6, i];
                            m_IkProtectiveDevicedEachCable[10, i] = FebMath.SQR3 * ikLLmin / m_ZimpProtectiveDevicedEachCable[10, i];
                            m_IkProtectiveDevicedEachCable[14, i] = FebMath.SQR3 * ikLLmin / m_ZimpProtectiveDevicedEachCable[14, i];
                        }
                    }
                }

                // The PE rows need a PE conductor both upstream and in the primary cable. TN and
                // ImpNet distributors share one set of formulas, IT uses another only when
                // upstreamRCD is false, and any other case leaves rows 3, 7, 11 and 15 at zero
                // current; the IT branch never sets row 3.
                if (m_PEConductorAvailableUpstream && m_BrgCables[CircuitCableEnum.Primary].PEConductorAvailable)
                {
                    // Row 7 here starts from twice board impedance 29 and uses different cable
                    // indices from row 3, plus the noParallel and IkMinFactor scaling that row 3
                    // does not have.
                    if (EarthingArrangement.IsTN(m_ActiveDistributor.EarthingArrangement) || EarthingArrangement.IsImpNet(m_ActiveDistributor.EarthingArrangement))
                    {//c.f. Figure A5.9
                        //L1-PE 
                        m_ZimpProtectiveDevicedEachCable[3, i] = m_DistributionBoardImp[0, i] + m_DistributionBoardImp[3, i] + m_DistributionBoardImp[9, i]
                                                        + (Complex)3 * m_DistributionBoardImp[18, i]
                                                        + (Complex)lenTotal * ((Complex)2 * circuitImp[0] + circuitImp[6] + (Complex)3 * circuitImp[15]);

                        //L2-PE At terminal of first cable
                        m_ZimpProtectiveDevicedEachCable[7, i] = (Complex)(IkMinFactor * noParallel) * ((Complex)2 * m_DistributionBoardImp[29, i] + m_DistributionBoardImp[11, i]
                            + (Complex)3 * m_DistributionBoardImp[20, i]
                            + (Complex)f * ((Complex)2 * circuitImp[23] + circuitImp[8] + (Complex)3 * circuitImp[17]));

                        //Currents
                        m_IkProtectiveDevicedEachCable[3, i] = FebMath.SQR3 * ikLL / m_ZimpProtectiveDevicedEachCable[3, i];
                        // Row 3 uses ikLL and row 7 ikLLmin, both multiplied by SQR3.
                        m_IkProtectiveDevicedEachCable[7, i] = FebMath.SQR3 * ikLLmin / m_ZimpProtectiveDevicedEachCable[7, i];

                        // When the active circuit marks the PE as broken, rows 11 and 15 reuse row
                        // 7's impedance pattern with totalTotal and totalParallel in place of f;
                        // otherwise they are built from the separately computed unbroken
                        // earth-fault impedance.
                        if (m_ActiveCircuit.PEbrokenInParallelConductorsForEarthFault)//C.5.6.3
                        {
                            m_ZimpProtectiveDevicedEachCable[11, i] = (Complex)(IkMinFactor) * ((Complex)2 * m_DistributionBoardImp[29, i] + m_DistributionBoardImp[11, i]
                                + (Complex)3 * m_DistributionBoardImp[20, i]
                                + (Complex)totalTotal * ((Complex)2 * circuitImp[23] + circuitImp[8] + (Complex)3 * circuitImp[17]));

                            m_ZimpProtectiveDevicedEachCable[15, i] = (Complex)(IkMinFactor * noParallelMinusOne) * ((Complex)2 * m_DistributionBoardImp[29, i] + m_DistributionBoardImp[11, i]
                                + (Complex)3 * m_DistributionBoardImp[20, i]
                                + (Complex)totalParallel * ((Complex)2 * circuitImp[23] + circuitImp[8] + (Complex)3 * circuitImp[17]));

                            m_IkProtectiveDevicedEachCable[11, i] = FebMath.SQR3 * ikLLmin / m_ZimpProtectiveDevicedEachCable[11, i];
                            m_IkProtectiveDevicedEachCable[15, i] = FebMath.SQR3 * ikLLmin / m_ZimpProtectiveDevicedEachCable[15, i];
                        }
                        else
                        {
                            // The helper gets the cable cast to CableApplied, the feeder count,
                            // the constant 50.0 and the system frequency, and returns the
                            // earth-fault impedance and conductor current through the two ref
                            // fields; it runs again for every state with the same inputs.
                            EarthFaultImpedanceParallelConductorsPEUnbroken(m_BrgCables[CircuitCableEnum.Primary].CableInCircuit.CableBts as CableApplied, noParallel, 50.0, m_Plant.NetworkDefinition.SystemFrequency,
                                                                            ref m_EarthFaultImpedancPEUnbroken, ref m_EarthFaultCurrentInConductorPEUnbroken);

                            // The returned impedance is divided by the primary cable's Zbase
                            // before it is combined with board impedances below, with 3 * f as its
                            // multiplier.
                            m_EarthFaultImpedancPEUnbroken = m_EarthFaultImpedancPEUnbroken / m_BrgCables[CircuitCableEnum.Primary].Zbase;//Earth Fault Impedance

                            //Earth Fault at the end of the first cable
                            m_ZimpProtectiveDevicedEachCable[11, i] = (Complex)(IkMinFactor) * ((Complex)2 * m_DistributionBoardImp[29, i] + m_DistributionBoardImp[11, i]
                                                                        + (Complex)3 * m_DistributionBoardImp[20, i]
                                                                        + (Complex)(3 * f) * m_EarthFaultImpedancPEUnbroken);

                            // In the unbroken case rows 15 and 11 are equal; the per-conductor
                            // share is applied only after the loop, through
                            // m_EarthFaultCurrentInConductorPEUnbroken.
                            m_ZimpProtectiveDevicedEachCable[15, i] = m_ZimpProtectiveDevicedEachCable[11, i];

                            m_IkProtectiveDevicedEachCable[11, i] = FebMath.SQR3 * ikLLmin / m_ZimpProtectiveDevicedEachCable[11, i];
                            m_IkProtectiveDevicedEachCable[15, i] = m_IkProtectiveDevicedEachCable[11, i];
                        }
                    }
                    else if (EarthingArrangement.IsIT(m_ActiveDistributor.EarthingArrangement) && !upstreamRCD)//C.5.8.1.2
                    {
                        //L2-PE
                        m_ZimpProtectiveDevicedEachCable[7, i] = (Complex)(IkMinFactor * noParallel) * (m_DistributionBoardImp[26, i]
                            + (Complex)f * circuitImp[19]);

                        //Currents
                        m_IkProtectiveDevicedEachCable[7, i] = (Complex)ikLLmin / m_ZimpProtectiveDevicedEachCable[7, i];

                        // IT rows 7, 11 and 15 divide ikLLmin without SQR3, and here rows 11 and
                        // 15 double their cable length terms to 2 * totalTotal and 2 *
                        // totalParallel.
                        if (m_ActiveCircuit.PEbrokenInParallelConductorsForEarthFault)//C.5.6.3
                        {
                            m_ZimpProtectiveDevicedEachCable[11, i] = (Complex)IkMinFactor * (m_DistributionBoardImp[26, i] + (Complex)(2 * totalTotal) * circuitImp[19]);

                            m_ZimpProtectiveDevicedEachCable[15, i] = (Complex)(IkMinFactor*noParallelMinusOne) * (m_DistributionBoardImp[26, i] + (Complex)(2 * totalParallel) * circuitImp[19]);

                            m_IkProtectiveDevicedEachCable[11, i] = (Complex)ikLLmin / m_ZimpProtectiveDevicedEachCable[11, i];
                            m_IkProtectiveDevicedEachCable[15, i] = (Complex)ikLLmin / m_ZimpProtectiveDevicedEachCable[15, i];
                        }
                        else
                        {
                            // Same helper call and Zbase scaling as the TN branch, but the
                            // earth-fault impedance is multiplied by 2 * f instead of 3 * f.
                            EarthFaultImpedanceParallelConductorsPEUnbroken(m_BrgCables[CircuitCableEnum.Primary].CableInCircuit.CableBts as CableApplied, noParallel, 50.0, m_Plant.NetworkDefinition.SystemFrequency,
                                                                            ref m_EarthFaultImpedancPEUnbroken, ref m_EarthFaultCurrentInConductorPEUnbroken);

                            m_EarthFaultImpedancPEUnbroken = m_EarthFaultImpedancPEUnbroken / m_BrgCables[CircuitCableEnum.Primary].Zbase;//Earth Fault Impedance

                            //Earth Fault at the end of the first cable

                            m_ZimpProtectiveDevicedEachCable[11, i] = (Complex)(IkMinFactor) * (m_DistributionBoardImp[26, i] + (Complex)(2 * f) * m_EarthFaultImpedancPEUnbroken);

                            // Row 15 again copies row 11, impedance and then current.
                            m_ZimpProtectiveDevicedEachCable[15, i] = m_ZimpProtectiveDevicedEachCable[11, i]; 

                            m_IkProtectiveDevicedEachCable[11, i] = (Complex)ikLLmin / m_ZimpProtectiveDevicedEachCable[11, i];
                            m_IkProtectiveDevicedEachCable[15, i] = m_IkProtectiveDevicedEachCable[11, i];
                        }
                    }
                }
            }

            // Only state column 0 of the current array is compared below.
            BrgProtectiveDevice brgPdShortCircuit = m_BrgProtectiveDevices[m_BrgPdShortCircuitEnum];
            BrgProtectiveDevice brgPdOverload = m_BrgProtectiveDevices[m_BrgPdOverloadEnum];

            // For each pair the slot points at the row with the smaller current magnitude; on a
            // tie, including both zero, the second row wins. Example: |Ik4| = 2.0 and |Ik12| = 1.5
            // selects PdInEachCable12.
            if (m_IkProtectiveDevicedEachCable[4, 0].Magnitude < m_IkProtectiveDevicedEachCable[12, 0].Magnitude)
            {
                brgPdShortCircuit.FaultLocation[CircuitCableEnum.Primary][2] = CircuitCableEnum.PdInEachCable04;
            }
            else
            {
                brgPdShortCircuit.FaultLocation[CircuitCableEnum.Primary][2] = CircuitCableEnum.PdInEachCable12;
            }

            if (m_IkProtectiveDevicedEachCable[5, 0].Magnitude < m_IkProtectiveDevicedEachCable[13, 0].Magnitude)
            {
                brgPdShortCircuit.FaultLocation[CircuitCableEnum.Primary][5] = CircuitCableEnum.PdInEachCable05;//Use normal L2
            }
            else
            {
                brgPdShortCircuit.FaultLocation[CircuitCableEnum.Primary][5] = CircuitCableEnum.PdInEachCable13;//Normal Ik greater
            }

            if (m_IkProtectiveDevicedEachCable[6, 0].Magnitude < m_IkProtectiveDevicedEachCable[14, 0].Magnitude)
            {
                brgPdShortCircuit.FaultLocation[CircuitCableEnum.Primary][8] = CircuitCableEnum.PdInEachCable06;//Normal Ik
            }
            else
            {
                brgPdShortCircuit.FaultLocation[CircuitCableEnum.Primary][8] = CircuitCableEnum.PdInEachCable14;//Normal Ik greater
            }

            double ik;

            // With a broken PE, row 15's magnitude is used directly; otherwise row 15's current is
            // scaled by m_EarthFaultCurrentInConductorPEUnbroken, which holds whatever the last
            // helper call in the loop left, or its earlier value when no unbroken branch ran.
            if (m_ActiveCircuit.PEbrokenInParallelConductorsForEarthFault)
                ik = m_IkProtectiveDevicedEachCable[15, 0].Magnitude;
            else
                ik = (m_IkProtectiveDevicedEachCable[15, 0] * m_EarthFaultCurrentInConductorPEUnbroken).Magnitude;

            // Row 7 against this adjusted row 15 decides slot 11; row 11 itself is not compared
            // for the short-circuit device.
            if (m_IkProtectiveDevicedEachCable[7, 0].Magnitude < ik)
            {
                brgPdShortCircuit.FaultLocation[CircuitCableEnum.Primary][11] = CircuitCableEnum.PdInEachCable07;//Normal Ik
            }
            else
            {
                brgPdShortCircuit.FaultLocation[CircuitCableEnum.Primary][11] = CircuitCableEnum.PdInEachCable15;//Normal E greater
            }
            // Slot 15 mirrors slot 11 whichever row won.
            brgPdShortCircuit.FaultLocation[CircuitCableEnum.Primary][15] = brgPdShortCircuit.FaultLocation[CircuitCableEnum.Primary][11];//Normal Ik

            //Overload
            if (m_ActiveCircuit.IsOverloadCircuitProtectiveDeviceAtEnd)
            {
                // The overload map is rewritten only when the overload device sits at the end;
                // otherwise it is left untouched. Slots 1, 4, 7 and 10 point at the Secondary
                // cable and slots 0, 3, 6 and 9 at rows 0 to 3, the ikLL rows.
                brgPdOverload.FaultLocation[CircuitCableEnum.Primary][1] = CircuitCableEnum.Secondary;
                brgPdOverload.FaultLocation[CircuitCableEnum.Primary][4] = CircuitCableEnum.Secondary;
                brgPdOverload.FaultLocation[CircuitCableEnum.Primary][7] = CircuitCableEnum.Secondary;
                brgPdOverload.FaultLocation[CircuitCableEnum.Primary][10] = CircuitCableEnum.Secondary;

                brgPdOverload.FaultLocation[CircuitCableEnum.Primary][0] = CircuitCableEnum.PdInEachCable00;
                brgPdOverload.FaultLocation[CircuitCableEnum.Primary][3] = CircuitCableEnum.PdInEachCable01;
                brgPdOverload.FaultLocation[CircuitCableEnum.Primary][6] = CircuitCableEnum.PdInEachCable02;
                brgPdOverload.FaultLocation[CircuitCableEnum.Primary][9] = CircuitCableEnum.PdInEachCable03;

                // Unlike the short-circuit choice, rows 4 to 7 are compared with rows 8 to 11, the
                // totalTotal rows, still taking the smaller magnitude with ties going to the
                // second row.
                if (m_IkProtectiveDevicedEachCable[4, 0].Magnitude < m_IkProtectiveDevicedEachCable[8, 0].Magnitude)
                {
                    brgPdOverload.FaultLocation[CircuitCableEnum.Primary][2] = CircuitCableEnum.PdInEachCable04;
                }
                else
                {
                    brgPdOverload.FaultLocation[CircuitCableEnum.Primary][2] = CircuitCableEnum.PdInEachCable08;
                }

                if (m_IkProtectiveDevicedEachCable[5, 0].Magnitude < m_IkProtectiveDevicedEachCable[9, 0].Magnitude)
                {
                    brgPdOverload.FaultLocation[CircuitCableEnum.Primary][5] = CircuitCableEnum.PdInEachCable05;
                }
                else
                {
                    brgPdOverload.FaultLocation[CircuitCableEnum.Primary][5] = CircuitCableEnum.PdInEachCable09;
                }

                if (m_IkProtectiveDevicedEachCable[6, 0].Magnitude < m_IkProtectiveDevicedEachCable[10, 0].Magnitude)
                {
                    brgPdOverload.FaultLocation[CircuitCableEnum.Primary][8] = CircuitCableEnum.PdInEachCable06;
                }
                else
                {
                    brgPdOverload.FaultLocation[CircuitCableEnum.Primary][8] = CircuitCableEnum.PdInEachCable10;//Normal Ik
                }

                // Slot 11 compares row 7 with row 11 directly, without the per-conductor scaling
                // used for the short-circuit device.
                if (m_IkProtectiveDevicedEachCable[7, 0].Magnitude < m_IkProtectiveDevicedEachCable[11, 0].Magnitude)
                {
                    brgPdOverload.FaultLocation[CircuitCableEnum.Primary][11] = CircuitCableEnum.PdInEachCable07;
                }
                else
                {
                    brgPdOverload.FaultLocation[CircuitCableEnum.Primary][11] = CircuitCableEnum.PdInEachCable11;
                }

                brgPdOverload.FaultLocation[CircuitCableEnum.Primary][15] = brgPdOverload.FaultLocation[CircuitCableEnum.Primary][11];

                // Slots 12 to 14 copy slots 2, 5 and 8, and slot 15 copies slot 11, so the
                // overload map never points at rows 12 to 15.
                brgPdOverload.FaultLocation[CircuitCableEnum.Primary][12] = brgPdOverload.FaultLocation[CircuitCableEnum.Primary][2];
                brgPdOverload.FaultLocation[CircuitCableEnum.Primary][13] = brgPdOverload.FaultLocation[CircuitCableEnum.Primary][5];
                brgPdOverload.FaultLocation[CircuitCableEnum.Primary][14] = brgPdOverload.FaultLocation[CircuitCableEnum.Primary][8];
            }
        }
    }
}
