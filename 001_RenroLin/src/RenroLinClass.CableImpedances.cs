/*
 * Builds, for one cable, a per-state table of accumulated complex impedances used in short-circuit
 * calculations, and rescales short-circuit current vectors across a transformer.
 * SumUpImpedancesForCable seeds the cable's table from the distribution-board values. It then
 * walks the path outward: busbar trunking, cable A, transformer A, cables B and C, transformer C
 * and finally the cable itself. Each cable step goes through AddImpedanceForCable into
 * AddImpedances, which adds length times per-length impedance into fixed rows. The table is the
 * cable's own stored TotalCableImpedances or TotalCableImpedancesUps array, written in place, so
 * each step builds on the sums of the steps before it and the order matters. The two transform
 * methods scale current entries by a ratio factor and vector-group factors, one undoing the other.
 */
using System;
using MelmeVik;
using System.Numerics;
using System.Collections.Generic;
using FebUtil.Entities;

namespace RenroLin
{
    /// <summary>
    /// Class to store and handle short circuit currents
    /// </summary>
    public partial class RenroLinClass
    {
        /// <summary>
        /// Fills circuitCable's table in place and returns the length applied for the cable itself,
        /// or 0 when that step is skipped. upstreamFeeding only decides which transformer winding
        /// is checked for delta after referral.
        /// </summary>
        internal double SumUpImpedancesForCable(bool UPSfault, CircuitCableEnum circuitCable, CircuitCableEnum circuitCableA, CircuitCableEnum circuitCableB, CircuitCableEnum circuitCableC, CircuitTransformerEnum circuitTransformerA, CircuitTransformerEnum circuitTransformerC, bool upstreamOfEarthElectrode, bool upstreamOfProtectiveBonding, bool upstreamFeeding = true)
        {
            // Holds a reference to the cable's stored array, not a copy, so every write below and
            // in AddImpedances lands in m_BrgCables[circuitCable].
            Complex[,] SourceImpedances;
            // UPS and normal faults keep separate tables and separate distribution-board seeds,
            // and the same flag is passed on to every helper so they all write into the array
            // chosen here.
            if (UPSfault)
            {
                SourceImpedances = m_BrgCables[circuitCable].TotalCableImpedancesUps;
                // The copy overwrites every row below MAXIMP for each state, so sums from an
                // earlier call are reset before accumulation starts.
                for (int i = 0; i < m_NoOfStates; i++)
                    for (int j = 0; j < FebMath.MAXIMP; j++)
                        SourceImpedances[j, i] = m_DistributionBoardImpUps[j, i];
            }
            else
            {
                SourceImpedances = m_BrgCables[circuitCable].TotalCableImpedances;
                for (int i = 0; i < m_NoOfStates; i++)
                    for (int j = 0; j < FebMath.MAXIMP; j++)
                        SourceImpedances[j, i] = m_DistributionBoardImp[j, i];
            }

            // Busbar trunking in the active distributor is added with its absolute length for both
            // the max-fault and min-fault length. It is added with upstreamOfTransformer true, so
            // its rows land in 30-35 rather than 36-41. This step is skipped while calculating for
            // the distributor itself.
            if (m_ActiveDistributor as CircuitBusbarTrunking != null && !m_CalulatingForDistributor)
            {
                AddImpedances(UPSfault, circuitCable, m_BrgBts[BrgBtsEnum.BtsInDistributor].BtsImpedances, Math.Abs(m_BrgBts[BrgBtsEnum.BtsInDistributor].Length), Math.Abs(m_BrgBts[BrgBtsEnum.BtsInDistributor].Length), upstreamOfEarthElectrode, upstreamOfProtectiveBonding, true);
            }

            if (circuitTransformerA != CircuitTransformerEnum.None || circuitTransformerC != CircuitTransformerEnum.None)
            {
                //neutral -> phase-neutral, L3 -> phase-phase
                if (UPSfault)
                    SourceImpedances = m_BrgCables[circuitCable].TotalCableImpedancesUps;
                else
                    SourceImpedances = m_BrgCables[circuitCable].TotalCableImpedances;
                for (int i = 0; i < m_NoOfStates; i++)
                {
                    // Folds rows 36-41, which AddImpedances fills when downstream of a
                    // transformer, into rows 30-35 and clears them, so everything gathered so far
                    // counts as upstream once a transformer is in the path. Example: row 30 = 0.2
                    // and row 36 = 0.1 give row 30 = 0.3 and row 36 = 0.
                    for (int j = 0; j < 3; j++)
                    {
                        SourceImpedances[30 + j, i] = SourceImpedances[30 + j, i] + SourceImpedances[36 + j, i];
                        SourceImpedances[33 + j, i] = SourceImpedances[33 + j, i] + SourceImpedances[39 + j, i];
                        SourceImpedances[36 + j, i] = Complex.Zero;
                        SourceImpedances[39 + j, i] = Complex.Zero;
                    }
                }
            }

            // Local copies, because passing a transformer switches both to true for the cables
            // after it, while the parameters keep the caller's values for the earlier steps.
            bool upstreamOfEarth = upstreamOfEarthElectrode;
            bool upstreamOfProtBond = upstreamOfProtectiveBonding;
            //Impedances for cable A
            if ((circuitCableA != CircuitCableEnum.None) && m_BrgCables[circuitCableA].IsExisting && m_BrgCables[circuitCableA].CableInCircuit != null)
            {
                // Cable A lies before transformer A, so it is added as upstream of a transformer
                // whenever either transformer exists.
                AddImpedanceForCable(UPSfault, circuitCable, circuitCableA, m_BrgCables[circuitCableA].Length, upstreamOfEarth, upstreamOfProtBond, (circuitTransformerA != CircuitTransformerEnum.None || circuitTransformerC != CircuitTransformerEnum.None));
            }
            //Impedances for transformer A
            if (circuitTransformerA != CircuitTransformerEnum.None)
            {
                if (UPSfault)
                    SourceImpedances = m_BrgCables[circuitCable].TotalCableImpedancesUps;
                else
                    SourceImpedances = m_BrgCables[circuitCable].TotalCableImpedances;
                for (int i = 0; i < m_NoOfStates; i++)
                {
                    // With three or more live conductors, rows 23, 24, 27 and 28 are cleared
                    // before referral, and rows 6-11 are also cleared when the vector group
                    // contains a delta winding.
                    if (m_BrgCables[circuitCable].NoOfLiveConductors >= 3)
                    {
                        if ((m_BrgTransformers[circuitTransformerA].TransformerInCircuit.VectorGroup.IsWithD()))
                        {
                            for (int j = 6; j < 12; j++)
                                SourceImpedances[j, i] = Complex.Zero;
                        }
                        SourceImpedances[23, i] = Complex.Zero;
                        SourceImpedances[24, i] = Complex.Zero;
                        SourceImpedances[27, i] = Complex.Zero;
                        SourceImpedances[28, i] = Complex.Zero;
                    }
                    // Rows from 36 up to MAXIMP are cleared for any conductor count, which also
                    // drops the rows from 42 upward that AddImpedances filled.
                    for (int j = 36; j < FebMath.MAXIMP; j++)
                        SourceImpedances[j, i] = Complex.Zero;
                    // Refers each row to the other side of the transformer by dividing by the
                    // square of TransformerRatioFactor, then adds the transformer's own row j.
                    // Example: ratio factor 2 and row 0 = 0.8+0.4i give 0.2+0.1i plus
                    // TransformerImpedances[0].
                    for (int j = 0; j < FebMath.MAXIMP; j++)
                        SourceImpedances[j, i] = SourceImpedances[j, i] / (m_BrgTransformers[circuitTransformerA].TransformerRatioFactor * m_BrgTransformers[circuitTransformerA].TransformerRatioFactor) + m_BrgTransformers[circuitTransformerA].TransformerImpedances[j];

                    if (m_BrgCables[circuitCable].NoOfLiveConductors >= 3)
                    {
                        // This check runs after the referral, so rows 6-11 end at zero even though
                        // transformer values were just added to them. The secondary winding is
                        // checked when feeding from upstream, the primary otherwise.
                        if ((upstreamFeeding && m_BrgTransformers[circuitTransformerA].TransformerInCircuit.VectorGroup.IsSecondaryWindingD()) || (!upstreamFeeding && m_BrgTransformers[circuitTransformerA].TransformerInCircuit.VectorGroup.IsPrimaryWindingD()))
                        {
                            for (int j = 6; j < 12; j++)
                                SourceImpedances[j, i] = Complex.Zero;
                        }
                    }
                }

                // From here on, cables B, C and the own cable are treated as upstream of the earth
                // electrode and of protective bonding. They therefore add to rows 25, 26, 48 and
                // 49 and leave rows 21-24, 27, 28 and 50-53 untouched.
                upstreamOfEarth = true;
                upstreamOfProtBond = true;
            }
            //Impedances for cable B
            if ((circuitCableB != CircuitCableEnum.None) && m_BrgCables[circuitCableB].IsExisting && m_BrgCables[circuitCableB].CableInCircuit != null)
            {
                // Cables B and C sit between the two transformers, so they count as upstream of a
                // transformer only when transformer C exists.
                AddImpedanceForCable(UPSfault, circuitCable, circuitCableB, m_BrgCables[circuitCableB].Length, upstreamOfEarth, upstreamOfProtBond, (circuitTransformerC != CircuitTransformerEnum.None));
            }
            //Impedances for cable C
            if ((circuitCableC != CircuitCableEnum.None) && m_BrgCables[circuitCableC].IsExisting && m_BrgCables[circuitCableC].CableInCircuit != null)
            {
                AddImpedanceForCable(UPSfault, circuitCable, circuitCableC, m_BrgCables[circuitCableC].Length, upstreamOfEarth, upstreamOfProtBond, (circuitTransformerC != CircuitTransformerEnum.None));
            }
            //Impedances for transformer C
            if (circuitTransformerC != CircuitTransformerEnum.None)
            {
                // Same steps as for transformer A, applied to a sum that now includes cables B and
                // C, so a second transformer refers everything again by its own ratio factor.
                if (UPSfault)
                    SourceImpedances = m_BrgCables[circuitCable].TotalCableImpedancesUps;
                else
                    SourceImpedances = m_BrgCables[circuitCable].TotalCableImpedances;
                for (int i = 0; i < m_NoOfStates; i++)
                {
                    if (m_BrgCables[circuitCable].NoOfLiveConductors >= 3)
                    {
                        if (m_BrgTransformers[circuitTransformerC].TransformerInCircuit.VectorGroup.IsWithD())
                        {
                            for (int j = 6; j < 12; j++)
                                SourceImpedances[j, i] = Complex.Zero;
                        }
                        SourceImpedances[23, i] = Complex.Zero;
                        SourceImpedances[24, i] = Complex.Zero;
                        SourceImpedances[27, i] = Complex.Zero;
                        SourceImpedances[28, i] = Complex.Zero;
                    }
                    for (int j = 36; j < FebMath.MAXIMP; j++)
                        SourceImpedances[j, i] = Complex.Zero;
                    for (int j = 0; j < FebMath.MAXIMP; j++)
                        SourceImpedances[j, i] = SourceImpedances[j, i] / (m_BrgTransformers[circuitTransformerC].TransformerRatioFactor * m_BrgTransformers[circuitTransformerC].TransformerRatioFactor) + m_BrgTransformers[circuitTransformerC].TransformerImpedances[j];
                    if (m_BrgCables[circuitCable].NoOfLiveConductors >= 3)
                    {
                        if ((upstreamFeeding && m_BrgTransformers[circuitTransformerC].TransformerInCircuit.VectorGroup.IsSecondaryWindingD()) || (!upstreamFeeding && m_BrgTransformers[circuitTransformerC].TransformerInCircuit.VectorGroup.IsPrimaryWindingD()))
                        {
                            for (int j = 6; j < 12; j++)
                                SourceImpedances[j, i] = Complex.Zero;
                        }
                    }
                }

                upstreamOfEarth = true;
                upstreamOfProtBond = true;
            }
            //for ring final circuit, last impedance value for parallel cables

            double impedance;
            // The own cable is added only while not calculating for the distributor, or when
            // calculating for the net transformer. Otherwise 0 is returned and the table holds
            // only the parts before it.
            if ((m_BrgCables[circuitCable] != null) && (!m_CalulatingForDistributor || m_CalulatingForNetTransformer) && m_BrgCables[circuitCable].IsExisting)
            {
                impedance = m_BrgCables[circuitCable].Length;
                int noOfCables = m_BrgCables[circuitCable].CableInCircuit.NoOfParallelFeeders;

                // For more than two parallel feeders, outside the net-transformer case, the length
                // is scaled by n²/(4(n−1)). Example: n = 3 gives 9/8, so 40 m becomes 45 m, and n
                // = 4 gives 16/12. With one or two feeders the plain length stays.
                if (noOfCables > 2 && !m_CalulatingForNetTransformer)
                    impedance = noOfCables * noOfCables / (4.0 * (noOfCables - 1)) * impedance;
                // The scaled length goes in only as the min-fault length, since
                // AddImpedanceForCable reads the stored Length again for max faults. Passing false
                // sends the cable's rows to 36-41.
                AddImpedanceForCable(UPSfault, circuitCable, circuitCable, impedance, upstreamOfEarth, upstreamOfProtBond, false);
            }
            else
                impedance = 0;

            // The returned value is a length, scaled when the parallel-feeder factor applied.
            return impedance;
        }

        //cableLengthForMaxFaults used for three- and two-phase faults and sum of ZL+r*ZPE
        //cableLengthForMinFaults used for phase-to-earth and phase-to-neutral faults and ZL+(r+x)ZPEN
        internal void AddImpedances(bool UPSfault, CircuitCableEnum circuitCable, Complex[] cableImpedances, double cableLengthForMaxFaults, double cableLengthForMinFaults, bool upstreamOfEarthElectrode, bool upstreamOfProtectiveBonding, bool upstreamOfTransformer)
        {
            // Reads cableImpedances up to index 48 and writes sourceImpedances rows up to 53, so
            // shorter arrays throw IndexOutOfRangeException.
            Complex[,] sourceImpedances;
            if (UPSfault)
                sourceImpedances = m_BrgCables[circuitCable].TotalCableImpedancesUps;
            else
                sourceImpedances = m_BrgCables[circuitCable].TotalCableImpedances;
            // Every state receives the same additions; states differ only by the values seeded
            // earlier.
            for (int i = 0; i < m_NoOfStates; i++)
            {
                // Rows mostly come in triples: the first row of each triple takes the max-fault
                // length and the next two the min-fault length. Rows 0-2 and 3-5 both receive
                // cable entries 0-2. Example: max 100 and min 25 add 100×c[0] to row 0 and 25×c[1]
                // to row 1.
                sourceImpedances[0, i] = sourceImpedances[0, i] + cableLengthForMaxFaults * cableImpedances[0];
                sourceImpedances[1, i] = sourceImpedances[1, i] + cableLengthForMinFaults * cableImpedances[1];
                sourceImpedances[2, i] = sourceImpedances[2, i] + cableLengthForMinFaults * cableImpedances[2];
                sourceImpedances[3, i] = sourceImpedances[3, i] + cableLengthForMaxFaults * cableImpedances[0];
                sourceImpedances[4, i] = sourceImpedances[4, i] + cableLengthForMinFaults * cableImpedances[1];
                sourceImpedances[5, i] = sourceImpedances[5, i] + cableLengthForMinFaults * cableImpedances[2];

                // Rows 12-20 take entries 9-17 whatever the direction, and row 29 takes entry 23
                // with the min-fault length only.
                sourceImpedances[12, i] = sourceImpedances[12, i] + cableLengthForMaxFaults * cableImpedances[9];
                sourceImpedances[13, i] = sourceImpedances[13, i] + cableLengthForMinFaults * cableImpedances[10];
                sourceImpedances[14, i] = sourceImpedances[14, i] + cableLengthForMinFaults * cableImpedances[11];
                sourceImpedances[15, i] = sourceImpedances[15, i] + cableLengthForMaxFaults * cableImpedances[12];
                sourceImpedances[16, i] = sourceImpedances[16, i] + cableLengthForMinFaults * cableImpedances[13];
                sourceImpedances[17, i] = sourceImpedances[17, i] + cableLengthForMinFaults * cableImpedances[14];
                sourceImpedances[18, i] = sourceImpedances[18, i] + cableLengthForMaxFaults * cableImpedances[15];
                sourceImpedances[19, i] = sourceImpedances[19, i] + cableLengthForMinFaults * cableImpedances[16];
                sourceImpedances[20, i] = sourceImpedances[20, i] + cableLengthForMinFaults * cableImpedances[17];
                sourceImpedances[29, i] = sourceImpedances[29, i] + cableLengthForMinFaults * cableImpedances[23];

                //if not upstream of distribution transformer (downstream), cable impedances of the transformer cable are added
                if (!upstreamOfTransformer)
                {
                    // Rows 6-11 take entries 3-8 only downstream of a transformer; upstream they
                    // are left to the transformer step to clear or refer.
                    sourceImpedances[6, i] = sourceImpedances[6, i] + cableLengthForMaxFaults * cableImpedances[3];
                    sourceImpedances[7, i] = sourceImpedances[7, i] + cableLengthForMinFaults * cableImpedances[4];
                    sourceImpedances[8, i] = sourceImpedances[8, i] + cableLengthForMinFaults * cableImpedances[5];
                    sourceImpedances[9, i] = sourceImpedances[9, i] + cableLengthForMaxFaults * cableImpedances[6];
                    sourceImpedances[10, i] = sourceImpedances[10, i] + cableLengthForMinFaults * cableImpedances[7];
                    sourceImpedances[11, i] = sourceImpedances[11, i] + cableLengthForMinFaults * cableImpedances[8];
                }

                sourceImpedances[42, i] = sourceImpedances[42, i] + cableLengthForMaxFaults * cableImpedances[39];
                sourceImpedances[43, i] = sourceImpedances[43, i] + cableLengthForMinFaults * cableImpedances[40];
                sourceImpedances[44, i] = sourceImpedances[44, i] + cableLengthForMinFaults * cableImpedances[41];
                sourceImpedances[45, i] = sourceImpedances[45, i] + cableLengthForMaxFaults * cableImpedances[42];
                sourceImpedances[46, i] = sourceImpedances[46, i] + cableLengthForMinFaults * cableImpedances[43];
                sourceImpedances[47, i] = sourceImpedances[47, i] + cableLengthForMinFaults * cableImpedances[44];

                // Upstream of the earth electrode, rows 25 and 26 get twice entry 1 or 2 plus
                // entry 10 or 11, and rows 48 and 49 get twice entries 45 and 46. Otherwise rows
                // 21 and 22 get twice entries 18 and 19. Example: min length 10, c[1] = 0.1 and
                // c[10] = 0.3 add 10×(0.2+0.3) = 5 to row 25.
                if (upstreamOfEarthElectrode)
                {
                    sourceImpedances[25, i] = sourceImpedances[25, i] + cableLengthForMinFaults * (2 * cableImpedances[1] + cableImpedances[10]);
                    sourceImpedances[26, i] = sourceImpedances[26, i] + cableLengthForMinFaults * (2 * cableImpedances[2] + cableImpedances[11]);
                    sourceImpedances[48, i] = sourceImpedances[48, i] + 2 * cableLengthForMinFaults * cableImpedances[45];
                    sourceImpedances[49, i] = sourceImpedances[49, i] + 2 * cableLengthForMinFaults * cableImpedances[46];
                }
                else
                {
                    sourceImpedances[21, i] = sourceImpedances[21, i] + 2 * cableLengthForMinFaults * cableImpedances[18];
                    sourceImpedances[22, i] = sourceImpedances[22, i] + 2 * cableLengthForMinFaults * cableImpedances[19];
                }
                // Downstream of protective bonding, entry 20 goes into rows 23 and 27 and entry 21
                // into rows 24 and 28. Entries 47 and 48 are split the same way into rows 50/52
                // and 51/53.
                if (!upstreamOfProtectiveBonding)
                {
                    sourceImpedances[23, i] = sourceImpedances[23, i] + cableLengthForMinFaults * cableImpedances[20];
                    sourceImpedances[24, i] = sourceImpedances[24, i] + cableLengthForMinFaults * cableImpedances[21];
                    sourceImpedances[27, i] = sourceImpedances[27, i] + cableLengthForMinFaults * cableImpedances[20];
                    sourceImpedances[28, i] = sourceImpedances[28, i] + cableLengthForMinFaults * cableImpedances[21];
                    sourceImpedances[50, i] = sourceImpedances[50, i] + cableLengthForMinFaults * cableImpedances[47];
                    sourceImpedances[51, i] = sourceImpedances[51, i] + cableLengthForMinFaults * cableImpedances[48];
                    sourceImpedances[52, i] = sourceImpedances[52, i] + cableLengthForMinFaults * cableImpedances[47];
                    sourceImpedances[53, i] = sourceImpedances[53, i] + cableLengthForMinFaults * cableImpedances[48];
                }
                // Upstream of a transformer, entries 9-14 go into rows 30-35. Downstream, rows
                // 36-38 take entries 9-11 and rows 39-41 take entries 15-17, which
                // SumUpImpedancesForCable later folds into rows 30-35 when a transformer is
                // present.
                if (upstreamOfTransformer)
                {
                    sourceImpedances[30, i] = sourceImpedances[30, i] + cableLengthForMaxFaults * cableImpedances[9];
                    sourceImpedances[31, i] = sourceImpedances[31, i] + cableLengthForMinFaults * cableImpedances[10];
                    sourceImpedances[32, i] = sourceImpedances[32, i] + cableLengthForMinFaults * cableImpedances[11];
                    sourceImpedances[33, i] = sourceImpedances[33, i] + cableLengthForMaxFaults * cableImpedances[12];
                    sourceImpedances[34, i] = sourceImpedances[34, i] + cableLengthForMinFaults * cableImpedances[13];
                    sourceImpedances[35, i] = sourceImpedances[35, i] + cableLengthForMinFaults * cableImpedances[14];
                }
                //to cable phase-neutral and phase-phase
                else
                {
                    sourceImpedances[36, i] = sourceImpedances[36, i] + cableLengthForMaxFaults * cableImpedances[9];
                    sourceImpedances[37, i] = sourceImpedances[37, i] + cableLengthForMinFaults * cableImpedances[10];
                    sourceImpedances[38, i] = sourceImpedances[38, i] + cableLengthForMinFaults * cableImpedances[11];
                    sourceImpedances[39, i] = sourceImpedances[39, i] + cableLengthForMaxFaults * cableImpedances[15];
                    sourceImpedances[40, i] = sourceImpedances[40, i] + cableLengthForMinFaults * cableImpedances[16];
                    sourceImpedances[41, i] = sourceImpedances[41, i] + cableLengthForMinFaults * cableImpedances[17];
                }
            }
        }

        /// <summary>
        /// Adds the cable named by circuitCableFrom into circuitCable's table. The max-fault length
        /// is always that cable's stored Length, while the min-fault length comes from the caller,
        /// which lets the parallel-feeder scaling reach only the min-fault rows.
        /// </summary>
        internal void AddImpedanceForCable(bool UPSfaults, CircuitCableEnum circuitCable, CircuitCableEnum circuitCableFrom, double cableLengthForMinFaults, bool upstreamOfEarthElectrode, bool upstreamOfProtectiveBonding, bool upstreamOfTransformer)
        {
            //Impedances for cable
            double cableLengthForMaxFaults = m_BrgCables[circuitCableFrom].Length;

            //for ring load final distributor only: length of first cable 1/4 total cable length if switch ring open
            if ((m_ActiveTerminator as CircuitRingLoad) != null && circuitCable == circuitCableFrom)
            {
                // Example: the own cable with 40 m and three feeders arrives with a min-fault
                // length of 45, which becomes 11.25, and a max-fault length of 40, which becomes
                // 10.
                cableLengthForMaxFaults *= 0.25;
                cableLengthForMinFaults *= 0.25;
            }

            // Uses the per-length impedances of the source cable but writes into circuitCable's
            // table.
            AddImpedances(UPSfaults, circuitCable, m_BrgCables[circuitCableFrom].CableImpedances, cableLengthForMaxFaults, cableLengthForMinFaults, upstreamOfEarthElectrode, upstreamOfProtectiveBonding, upstreamOfTransformer);
        }

        /// <summary>
        /// Scales a per-state current table in place: every entry below MAXCUR by factor, then
        /// selected entries by vector-group factors. Entries 0-2, 12 and any from 16 upward get
        /// only factor.
        /// </summary>
        internal void TransformIkThroughTransformer(Complex[,] Ik, double factor, VectorGroupEnum vectorGroup, bool SecondarySideIsIT)
        {
            double factorC, factorD;
            for (int i = 0; i < m_NoOfStates; i++)
            {
                for (int j = 0; j < FebMath.MAXCUR; j++)
                    Ik[j, i] = Ik[j, i] * factor;
                factorC = 1;
                factorD = 1;

                // The vector group is chosen by the first two characters of its enum name, so a
                // name shorter than two characters throws ArgumentOutOfRangeException. Groups
                // other than Dy, Dz and Yz keep both factors at 1, and Dz leaves factorD at 1.
                if (vectorGroup.ToString().Substring(0, 2) == "Dy")
                {
                    factorC = 1 / FebMath.SQR3;
                    factorD = 2 / FebMath.SQR3;
                }
                else if (vectorGroup.ToString().Substring(0, 2) == "Dz")
                {
                    factorC = 2.0 / 3;
                }
                else if (vectorGroup.ToString().Substring(0, 2) == "Yz")
                {
                    factorC = 1 / FebMath.SQR3;
                    factorD = 2 / FebMath.SQR3;
                }
                Ik[3, i] = Ik[3, i] * factorD;
                Ik[4, i] = Ik[4, i] * factorD;
                Ik[5, i] = Ik[5, i] * factorD;
                // Example for Dz with factor 0.5: Ik[6] = 900 becomes 450 and then 300 after
                // factorC = 2/3, while Ik[3] only halves to 450.
                Ik[6, i] = Ik[6, i] * factorC;
                Ik[7, i] = Ik[7, i] * factorC;
                Ik[8, i] = Ik[8, i] * factorC;
                // With an IT secondary, entries 9-11 and 15 take factorD instead of factorC.
                if (SecondarySideIsIT)
                {
                    Ik[9, i] = Ik[9, i] * factorD;
                    Ik[10, i] = Ik[10, i] * factorD;
                    Ik[11, i] = Ik[11, i] * factorD;
                    Ik[15, i] = Ik[15, i] * factorD;
                }
                else
                {
                    Ik[9, i] = Ik[9, i] * factorC;
                    Ik[10, i] = Ik[10, i] * factorC;
                    Ik[11, i] = Ik[11, i] * factorC;
                    Ik[15, i] = Ik[15, i] * factorC;
                }
                Ik[13, i] = Ik[13, i] * factorD;
                Ik[14, i] = Ik[14, i] * factorC;
            }
        }

        /// <summary>
        /// Undoes TransformIkThroughTransformer for a single state vector: it divides by factor
        /// first, then by the same vector-group factors chosen the same way. Example for Dz with
        /// factor 0.5: Ik[6] = 300 becomes 600 and then 900, restoring the forward input. factor
        /// and the chosen factors must be nonzero.
        /// </summary>
        internal void TransformIkThroughTransformerReverse(Complex[] Ik, double factor, VectorGroupEnum vectorGroup, bool SecondarySideIsIT)
        {
            for (int j = 0; j < FebMath.MAXCUR; j++)
                Ik[j] = Ik[j] / factor;
            double factorC = 1;
            double factorD = 1;

            // Same vector-group selection as the forward method; the two must stay in step for the
            // round trip to restore the values.
            if (vectorGroup.ToString().Substring(0, 2) == "Dy")
            {
                factorC = 1 / FebMath.SQR3;
                factorD = 2 / FebMath.SQR3;
            }
            else if (vectorGroup.ToString().Substring(0, 2) == "Dz")
            {
                factorC = 2.0 / 3;
            }
            else if (vectorGroup.ToString().Substring(0, 2) == "Yz")
            {
                factorC = 1 / FebMath.SQR3;
                factorD = 2 / FebMath.SQR3;
            }
            Ik[3] = Ik[3] / factorD;
            Ik[4] = Ik[4] / factorD;
            Ik[5] = Ik[5] / factorD;
            Ik[6] = Ik[6] / factorC;
            Ik[7] = Ik[7] / factorC;
            Ik[8] = Ik[8] / factorC;
            // Mirrors the forward IT choice, so SecondarySideIsIT must match the value used when
            // the currents were scaled forward.
            if (SecondarySideIsIT)
            {
                Ik[9] = Ik[9] / factorD;
                Ik[10] = Ik[10] / factorD;
                Ik[11] = Ik[11] / factorD;
                Ik[15] = Ik[15] / factorD;
            }
            else
            {
                Ik[9] = Ik[9] / factorC;
                Ik[10] = Ik[10] / factorC;
                Ik[11] = Ik[11] / factorC;
                Ik[15] = Ik[15] / factorC;
            }
            Ik[13] = Ik[13] / factorD;
            Ik[14] = Ik[14] / factorC;
        }
    }
}
