/*
 * Computes the short-circuit currents seen on the primary and secondary cables when the feed comes
 * from a downstream source (a generator or a distributor held in m_ActiveTerminator). It first
 * seeds m_DistributionBoardImpUps with the source impedances for each state. It then sums cable
 * and transformer impedances and runs the per-cable fault-current calculation, secondary first.
 * Next it rescales and transforms the secondary results, swaps paired result rows, and records
 * fault locations on the short-circuit and overload protective devices. Finally it derives time
 * constants and, for a single-generator supply circuit, promotes the "Ups" results into the
 * ordinary fault-current fields.
 */
using System.Numerics;
using MelmeVik;
using FebUtil;

namespace RenroLin
{
    public partial class RenroLinClass
    {
        /// <summary>
        /// Results land in the cable and protective-device "Ups" arrays. m_GeneratorFaultCurrents
        /// is left true on exit.
        /// </summary>
        private void CalculateFaultCurrentsFromDownstreamGenerator()
        {
            int phimp, phcur;
            CircuitCableEnum faultcurcableUp;
            const CircuitCableEnum prim = CircuitCableEnum.Primary;
            const CircuitCableEnum sec = CircuitCableEnum.Secondary;
            CircuitCableEnum cable;
            Complex zposup = Complex.Zero, znegup = Complex.Zero, z0nup = Complex.Zero, z0peup = Complex.Zero;
            double iFaultCal;

            BrgProtectiveDevice protectivedevice, protectivedeviceoverloaddummy;

            // Clears every impedance row up to MAXIMP for all states, so rows that the branches
            // below do not write start from zero instead of stale values.
            for (phimp = 0; phimp < FebMath.MAXIMP; phimp++)
            {
                for (phcur = 0; phcur < m_NoOfStates; phcur++)
                {
                    m_DistributionBoardImpUps[phimp, phcur] = Complex.Zero;
                }
            }

            // Only active cables are cleared; inactive cables keep whatever calculation data they
            // already hold.
            foreach (var pair in m_BrgCables)
            {
                if (pair.Value.IsActive)
                {
                    pair.Value.ClearCalculationData(false, true);
                }
            }

            // Set before the SumUpImpedancesForCable and CalculateFaultCurrentsForCable calls
            // below and never reset here, so those calls run with the flag true.
            m_GeneratorFaultCurrents = true;
            // Each state index selects one source impedance set: 0 subtransient, 1 transient, 2
            // stationary, 3 regulator. The switches have no default, so a state index above 3
            // reuses the previous state's values.
            for (phcur = 0; phcur < m_NoOfStates; phcur++)
            {
                // A generator supplies a single impedance set per state. A distributor supplies
                // separate Max and Min sets.
                if (m_ActiveTerminator is CircuitGenerator)
                {
                    // Casting here throws if the terminator is not a CircuitGenerator; the type
                    // check above guards it.
                    int dummy = ((CircuitGenerator)m_ActiveTerminator).NodeNo;
                    switch (phcur)
                    {
                        case 0:
                            zposup = ((CircuitGenerator)m_ActiveTerminator).ZposSubtransient;
                            znegup = ((CircuitGenerator)m_ActiveTerminator).ZnegSubtransient;
                            z0nup = ((CircuitGenerator)m_ActiveTerminator).Z0NSubtransient;
                            z0peup = ((CircuitGenerator)m_ActiveTerminator).Z0PESubtransient;
                            break;
                        // For a generator, only the subtransient state has distinct negative and
                        // zero-sequence values. From state 1 on, all four impedances equal the
                        // positive-sequence one.
                        case 1:
                            zposup = ((CircuitGenerator)m_ActiveTerminator).ZposTransient;
                            znegup = zposup;
                            z0nup = zposup;
                            z0peup = zposup;
                            break;
                        case 2:
                            zposup = ((CircuitGenerator)m_ActiveTerminator).ZposStationary;
                            znegup = zposup;
                            z0nup = zposup;
                            z0peup = zposup;
                            break;
                        case 3:
                            zposup = ((CircuitGenerator)m_ActiveTerminator).ZposRegulator;
                            znegup = zposup;
                            z0nup = zposup;
                            z0peup = zposup;
                            break;
                    }

                    // The impedance table holds four groups of three rows: positive 0–2, negative
                    // 3–5, zero via N 6–8, zero via PE 9–11. For a generator all three rows of a
                    // group are the same value. Each is divided by the primary cable's Zbase; for
                    // example, 0.5+2j ohm over a Zbase of 0.25 gives 2+8j.
                    m_DistributionBoardImpUps[0, phcur] = zposup / m_BrgCables[prim].Zbase;
                    m_DistributionBoardImpUps[1, phcur] = zposup / m_BrgCables[prim].Zbase;
                    m_DistributionBoardImpUps[2, phcur] = zposup / m_BrgCables[prim].Zbase;

                    m_DistributionBoardImpUps[3, phcur] = znegup / m_BrgCables[prim].Zbase;
                    m_DistributionBoardImpUps[4, phcur] = znegup / m_BrgCables[prim].Zbase;
                    m_DistributionBoardImpUps[5, phcur] = znegup / m_BrgCables[prim].Zbase;

                    m_DistributionBoardImpUps[6, phcur] = z0nup / m_BrgCables[prim].Zbase;
                    m_DistributionBoardImpUps[7, phcur] = z0nup / m_BrgCables[prim].Zbase;
                    m_DistributionBoardImpUps[8, phcur] = z0nup / m_BrgCables[prim].Zbase;

                    m_DistributionBoardImpUps[9, phcur] = z0peup / m_BrgCables[prim].Zbase;
                    m_DistributionBoardImpUps[10, phcur] = z0peup / m_BrgCables[prim].Zbase;
                    m_DistributionBoardImpUps[11, phcur] = z0peup / m_BrgCables[prim].Zbase;
                }
                else
                {
                    switch (phcur)
                    {
                        case 0:
                            zposup = ((CircuitDistributor)m_ActiveTerminator).ZposSubtransientMax;
                            znegup = ((CircuitDistributor)m_ActiveTerminator).ZnegSubtransientMax;
                            z0nup = ((CircuitDistributor)m_ActiveTerminator).Z0NSubtransientMax;
                            z0peup = ((CircuitDistributor)m_ActiveTerminator).Z0PESubtransientMax;
                            break;
                        // For a distributor, the negative sequence follows the positive sequence
                        // from state 1 on. The zero-sequence impedances keep their own per-state
                        // values.
                        case 1:
                            zposup = ((CircuitDistributor)m_ActiveTerminator).ZposTransientMax;
                            znegup = zposup;
                            z0nup = ((CircuitDistributor)m_ActiveTerminator).Z0NTransientMax;
                            z0peup = ((CircuitDistributor)m_ActiveTerminator).Z0PETransientMax;
                            break;
                        case 2:
                            zposup = ((CircuitDistributor)m_ActiveTerminator).ZposStationaryMax;
                            znegup = zposup;
                            z0nup = ((CircuitDistributor)m_ActiveTerminator).Z0NStationaryMax;
                            z0peup = ((CircuitDistributor)m_ActiveTerminator).Z0PEStationaryMax;
                            break;
                        case 3:
                            zposup = ((CircuitDistributor)m_ActiveTerminator).ZposRegulatorMax;
                            znegup = zposup;
                            z0nup = ((CircuitDistributor)m_ActiveTerminator).Z0NRegulatorMax;
                            z0peup = ((CircuitDistributor)m_ActiveTerminator).Z0PERegulatorMax;
                            break;
                    }

                    // Max impedances go only to the first row of each group (0, 3, 6, 9). Unlike
                    // the generator branch, they are stored without dividing by Zbase.
                    m_DistributionBoardImpUps[0, phcur] = zposup;
                    m_DistributionBoardImpUps[3, phcur] = znegup;
                    m_DistributionBoardImpUps[6, phcur] = z0nup;
                    m_DistributionBoardImpUps[9, phcur] = z0peup;

                    // The same selection is repeated for the Min impedances, which fill the second
                    // and third rows of each group.
                    switch (phcur)
                    {
                        case 0:
                            zposup = ((CircuitDistributor)m_ActiveTerminator).ZposSubtransientMin;
                            znegup = ((CircuitDistributor)m_ActiveTerminator).ZnegSubtransientMin;
                            z0nup = ((CircuitDistributor)m_ActiveTerminator).Z0NSubtransientMin;
                            z0peup = ((CircuitDistributor)m_ActiveTerminator).Z0PESubtransientMin;
                            break;
                        case 1:
                            zposup = ((CircuitDistributor)m_ActiveTerminator).ZposTransientMin;
                            znegup = zposup;
                            z0nup = ((CircuitDistributor)m_ActiveTerminator).Z0NTransientMin;
                            z0peup = ((CircuitDistributor)m_ActiveTerminator).Z0PETransientMin;
                            break;
                        case 2:
                            zposup = ((CircuitDistributor)m_ActiveTerminator).ZposStationaryMin;
                            znegup = zposup;
                            z0nup = ((CircuitDistributor)m_ActiveTerminator).Z0NStationaryMin;
                            z0peup = ((CircuitDistributor)m_ActiveTerminator).Z0PEStationaryMin;
                            break;
                        case 3:
                            zposup = ((CircuitDistributor)m_ActiveTerminator).ZposRegulatorMin;
                            znegup = zposup;
                            z0nup = ((CircuitDistributor)m_ActiveTerminator).Z0NRegulatorMin;
                            z0peup = ((CircuitDistributor)m_ActiveTerminator).Z0PERegulatorMin;
                            break;
                    }

                    m_DistributionBoardImpUps[1, phcur] = zposup;
                    m_DistributionBoardImpUps[2, phcur] = zposup;

                    m_DistributionBoardImpUps[4, phcur] = znegup;
                    m_DistributionBoardImpUps[5, phcur] = znegup;

                    m_DistributionBoardImpUps[7, phcur] = z0nup;
                    m_DistributionBoardImpUps[8, phcur] = z0nup;

                    m_DistributionBoardImpUps[10, phcur] = z0peup;
                    m_DistributionBoardImpUps[11, phcur] = z0peup;

                }
            }

            // Both the max and min downstream generator references point to the same generator.
            // For a distributor they are left unchanged.
            if (m_ActiveTerminator is CircuitGenerator)
            {
                m_GenDownstreamMax = (CircuitGenerator)m_ActiveTerminator;
                m_GenDownstreamMin = (CircuitGenerator)m_ActiveTerminator;
            }

            // A secondary cable that does not exist is marked as having N and PE conductors. Its
            // availability flags then do not block the earth-fault cases in the calls that follow.
            if (!m_BrgCables[CircuitCableEnum.Secondary].IsExisting)
            {
                m_BrgCables[CircuitCableEnum.Secondary].NConductorAvailable = true;
                m_BrgCables[CircuitCableEnum.Secondary].PEConductorAvailable = true;
            }
            // The secondary cable is summed on its own first. The primary is then summed together
            // with the secondary and, when present, the normal transformer.
            SumUpImpedancesForCable(true, CircuitCableEnum.Secondary, CircuitCableEnum.None, CircuitCableEnum.None, CircuitCableEnum.None,
                CircuitTransformerEnum.None, CircuitTransformerEnum.None, false, false, false);

            if (m_BrgTransformers[CircuitTransformerEnum.Normal].IsExisting)
            {
                SumUpImpedancesForCable(true, CircuitCableEnum.Primary, CircuitCableEnum.Secondary, CircuitCableEnum.None,
                    CircuitCableEnum.None, CircuitTransformerEnum.Normal, CircuitTransformerEnum.None, false, false, false);
            }
            else
            {
                SumUpImpedancesForCable(true, CircuitCableEnum.Primary, CircuitCableEnum.Secondary, CircuitCableEnum.None,
                    CircuitCableEnum.None, CircuitTransformerEnum.None, CircuitTransformerEnum.None, false, false, false);
            }

            // Fault currents are computed for the secondary first, then the primary. The primary
            // call takes the secondary's N availability and requires PE on both cables for its PE
            // case.
            CalculateFaultCurrentsForCable(true, CircuitCableEnum.Secondary, m_BrgCables[CircuitCableEnum.Secondary].NConductorAvailable,
                true, m_BrgCables[CircuitCableEnum.Secondary].PEConductorAvailable, false, false, true, false, false,
                false);
            CalculateFaultCurrentsForCable(true, CircuitCableEnum.Primary, m_BrgCables[CircuitCableEnum.Secondary].NConductorAvailable,
                m_BrgCables[CircuitCableEnum.Secondary].PEConductorAvailable, m_BrgCables[CircuitCableEnum.Secondary].PEConductorAvailable && m_BrgCables[CircuitCableEnum.Primary].PEConductorAvailable, false, false, true, false, false,
                false);

            // Both result tables of the secondary cable are scaled by the ratio of secondary to
            // primary Ibase. For example, Ibase 1000 on the secondary and 500 on the primary
            // doubles each entry, so 3+1j becomes 6+2j.
            for (phcur = 0; phcur < m_NoOfStates; phcur++)
            {
                for (phimp = 0; phimp < FebMath.MAXCUR; phimp++)
                {
                    // The primary-indexed table of the secondary cable is overwritten from the
                    // primary cable's values. The secondary-indexed table is scaled in place.
                    m_BrgCables[CircuitCableEnum.Secondary].IkCableUps[prim][phimp, phcur] =
                        m_BrgCables[CircuitCableEnum.Primary].IkCableUps[prim][phimp, phcur] *
                        m_BrgCables[CircuitCableEnum.Secondary].Ibase / m_BrgCables[CircuitCableEnum.Primary].Ibase;

                    m_BrgCables[CircuitCableEnum.Secondary].IkCableUps[sec][phimp, phcur] =
                        m_BrgCables[CircuitCableEnum.Secondary].IkCableUps[sec][phimp, phcur] *
                        m_BrgCables[CircuitCableEnum.Secondary].Ibase / m_BrgCables[CircuitCableEnum.Primary].Ibase;
                }

                // With a normal transformer present, only the primary-indexed currents of the
                // secondary cable go through the reverse transformation, using a ratio of 1.0 and
                // the transformer's vector group. The secondary-indexed table is not transformed.
                if (m_BrgTransformers[CircuitTransformerEnum.Normal].IsExisting)
                {
                    // The current column for this state is copied out to a flat array because the
                    // transformation works on a one-dimensional array; it is written back
                    // afterwards.
                    var iktemp = new Complex[FebMath.MAXCUR];

                    for (phimp = 0; phimp < FebMath.MAXCUR; phimp++)
                    {
                        iktemp[phimp] = m_BrgCables[CircuitCableEnum.Secondary].IkCableUps[prim][phimp, phcur];
                    }

                    TransformIkThroughTransformerReverse(iktemp, 1.0,
                        m_BrgTransformers[CircuitTransformerEnum.Normal].TransformerInCircuit.VectorGroup, false);

                    for (phimp = 0; phimp < FebMath.MAXCUR; phimp++)
                    {
                        m_BrgCables[CircuitCableEnum.Secondary].IkCableUps[prim][phimp, phcur] = iktemp[phimp];
                    }
                }
            }

            // One device is picked by the short-circuit key and one by the overload key. The
            // overload one is only used to record fault locations here.
            protectivedevice = m_BrgProtectiveDevices[m_BrgPdShortCircuitEnum];
            protectivedeviceoverloaddummy = m_BrgProtectiveDevices[m_BrgPdOverloadEnum];

            // Every fault-location entry on both cables is first marked as GeneratorPrimary for
            // both devices.
            for (phimp = 0; phimp < FebMath.MAXCUR; phimp++)
            {
                protectivedevice.FaultLocationUps[CircuitCableEnum.Secondary][phimp] =
                    CircuitCableEnum.GeneratorPrimary;
                protectivedevice.FaultLocationUps[CircuitCableEnum.Primary][phimp] =
                    CircuitCableEnum.GeneratorPrimary;

                protectivedeviceoverloaddummy.FaultLocationUps[CircuitCableEnum.Primary][phimp] =
                    CircuitCableEnum.GeneratorPrimary;
                protectivedeviceoverloaddummy.FaultLocationUps[CircuitCableEnum.Secondary][phimp] =
                    CircuitCableEnum.GeneratorPrimary;
            }

            // For each state, rows 0 and 1 of each impedance group swap places (0/1, 3/4, 6/7,
            // 9/10) in every current table and in both cables' impedance tables. Rows 2, 5, 8 and
            // 11 stay where they are.
            for (phcur = 0; phcur < m_NoOfStates; phcur++)
            {
                FebMath.Swap(ref m_BrgCables[prim].IkCableUps[prim][0, phcur],
                    ref m_BrgCables[prim].IkCableUps[prim][1, phcur]);
                FebMath.Swap(ref m_BrgCables[prim].IkCableUps[prim][3, phcur],
                    ref m_BrgCables[prim].IkCableUps[prim][4, phcur]);
                FebMath.Swap(ref m_BrgCables[prim].IkCableUps[prim][6, phcur],
                    ref m_BrgCables[prim].IkCableUps[prim][7, phcur]);
                FebMath.Swap(ref m_BrgCables[prim].IkCableUps[prim][9, phcur],
                    ref m_BrgCables[prim].IkCableUps[prim][10, phcur]);

                FebMath.Swap(ref m_BrgCables[prim].IkCableUps[sec][0, phcur],
                    ref m_BrgCables[prim].IkCableUps[sec][1, phcur]);
                FebMath.Swap(ref m_BrgCables[prim].IkCableUps[sec][3, phcur],
                    ref m_BrgCables[prim].IkCableUps[sec][4, phcur]);
                FebMath.Swap(ref m_BrgCables[prim].IkCableUps[sec][6, phcur],
                    ref m_BrgCables[prim].IkCableUps[sec][7, phcur]);
                FebMath.Swap(ref m_BrgCables[prim].IkCableUps[sec][9, phcur],
                    ref m_BrgCables[prim].IkCableUps[sec][10, phcur]);

                FebMath.Swap(ref m_BrgCables[sec].IkCableUps[prim][0, phcur],
                    ref m_BrgCables[sec].IkCableUps[prim][1, phcur]);
                FebMath.Swap(ref m_BrgCables[sec].IkCableUps[prim][3, phcur],
                    ref m_BrgCables[sec].IkCableUps[prim][4, phcur]);
                FebMath.Swap(ref m_BrgCables[sec].IkCableUps[prim][6, phcur],
                    ref m_BrgCables[sec].IkCableUps[prim][7, phcur]);
                FebMath.Swap(ref m_BrgCables[sec].IkCableUps[prim][9, phcur],
                    ref m_BrgCables[sec].IkCableUps[prim][10, phcur]);

                FebMath.Swap(ref m_BrgCables[sec].IkCableUps[sec][0, phcur],
                    ref m_BrgCables[sec].IkCableUps[sec][1, phcur]);
                FebMath.Swap(ref m_BrgCables[sec].IkCableUps[sec][3, phcur],
                    ref m_BrgCables[sec].IkCableUps[sec][4, phcur]);
                FebMath.Swap(ref m_BrgCables[sec].IkCableUps[sec][6, phcur],
                    ref m_BrgCables[sec].IkCableUps[sec][7, phcur]);
                FebMath.Swap(ref m_BrgCables[sec].IkCableUps[sec][9, phcur],
                    ref m_BrgCables[sec].IkCableUps[sec][10, phcur]);

                FebMath.Swap(ref m_BrgCables[prim].ZimpFaultCurrentsUps[0, phcur],
                    ref m_BrgCables[prim].ZimpFaultCurrentsUps[1, phcur]);
                FebMath.Swap(ref m_BrgCables[prim].ZimpFaultCurrentsUps[3, phcur],
                    ref m_BrgCables[prim].ZimpFaultCurrentsUps[4, phcur]);
                FebMath.Swap(ref m_BrgCables[prim].ZimpFaultCurrentsUps[6, phcur],
                    ref m_BrgCables[prim].ZimpFaultCurrentsUps[7, phcur]);
                FebMath.Swap(ref m_BrgCables[prim].ZimpFaultCurrentsUps[9, phcur],
                    ref m_BrgCables[prim].ZimpFaultCurrentsUps[10, phcur]);

                FebMath.Swap(ref m_BrgCables[sec].ZimpFaultCurrentsUps[0, phcur],
                    ref m_BrgCables[sec].ZimpFaultCurrentsUps[1, phcur]);
                FebMath.Swap(ref m_BrgCables[sec].ZimpFaultCurrentsUps[3, phcur],
                    ref m_BrgCables[sec].ZimpFaultCurrentsUps[4, phcur]);
                FebMath.Swap(ref m_BrgCables[sec].ZimpFaultCurrentsUps[6, phcur],
                    ref m_BrgCables[sec].ZimpFaultCurrentsUps[7, phcur]);
                FebMath.Swap(ref m_BrgCables[sec].ZimpFaultCurrentsUps[9, phcur],
                    ref m_BrgCables[sec].ZimpFaultCurrentsUps[10, phcur]);

            }

            // The fault-location entries get the same 0/1-style pairing as the current rows above,
            // so locations stay aligned with the swapped currents.
            FebMath.Swap(ref protectivedevice.FaultLocationUps[CircuitCableEnum.Primary][0],
                ref protectivedevice.FaultLocationUps[CircuitCableEnum.Primary][1]);
            FebMath.Swap(ref protectivedevice.FaultLocationUps[CircuitCableEnum.Primary][3],
                ref protectivedevice.FaultLocationUps[CircuitCableEnum.Primary][4]);
            FebMath.Swap(ref protectivedevice.FaultLocationUps[CircuitCableEnum.Primary][6],
                ref protectivedevice.FaultLocationUps[CircuitCableEnum.Primary][7]);
            FebMath.Swap(ref protectivedevice.FaultLocationUps[CircuitCableEnum.Primary][9],
                ref protectivedevice.FaultLocationUps[CircuitCableEnum.Primary][10]);

            FebMath.Swap(
                ref protectivedevice.FaultLocationUps[CircuitCableEnum.Secondary][0],
                ref protectivedevice.FaultLocationUps[CircuitCableEnum.Secondary][1]);
            FebMath.Swap(
                ref protectivedevice.FaultLocationUps[CircuitCableEnum.Secondary][3],
                ref protectivedevice.FaultLocationUps[CircuitCableEnum.Secondary][4]);
            FebMath.Swap(
                ref protectivedevice.FaultLocationUps[CircuitCableEnum.Secondary][6],
                ref protectivedevice.FaultLocationUps[CircuitCableEnum.Secondary][7]);
            FebMath.Swap(
                ref protectivedevice.FaultLocationUps[CircuitCableEnum.Secondary][9],
                ref protectivedevice.FaultLocationUps[CircuitCableEnum.Secondary][10]);

            // After the swap, the short-circuit device drops its location for the second row of
            // each group. For example, entry 4 becomes None while entries 3 and 5 keep
            // GeneratorPrimary.
            protectivedevice.FaultLocationUps[CircuitCableEnum.Primary][1] = CircuitCableEnum.None;
            protectivedevice.FaultLocationUps[CircuitCableEnum.Primary][4] = CircuitCableEnum.None;
            protectivedevice.FaultLocationUps[CircuitCableEnum.Primary][7] = CircuitCableEnum.None;
            protectivedevice.FaultLocationUps[CircuitCableEnum.Primary][10] = CircuitCableEnum.None;

            protectivedevice.FaultLocationUps[CircuitCableEnum.Secondary][1] = CircuitCableEnum.None;
            protectivedevice.FaultLocationUps[CircuitCableEnum.Secondary][4] = CircuitCableEnum.None;
            protectivedevice.FaultLocationUps[CircuitCableEnum.Secondary][7] = CircuitCableEnum.None;
            protectivedevice.FaultLocationUps[CircuitCableEnum.Secondary][10] = CircuitCableEnum.None;


            // The overload device gets the same pairwise swap; the operands are listed in reverse
            // order, which gives the same result.
            FebMath.Swap(ref protectivedeviceoverloaddummy.FaultLocationUps[CircuitCableEnum.Primary][1],
                ref protectivedeviceoverloaddummy.FaultLocationUps[CircuitCableEnum.Primary][0]);
            FebMath.Swap(ref protectivedeviceoverloaddummy.FaultLocationUps[CircuitCableEnum.Primary][4],
                ref protectivedeviceoverloaddummy.FaultLocationUps[CircuitCableEnum.Primary][3]);
            FebMath.Swap(ref protectivedeviceoverloaddummy.FaultLocationUps[CircuitCableEnum.Primary][7],
                ref protectivedeviceoverloaddummy.FaultLocationUps[CircuitCableEnum.Primary][6]);
            FebMath.Swap(ref protectivedeviceoverloaddummy.FaultLocationUps[CircuitCableEnum.Primary][10],
                ref protectivedeviceoverloaddummy.FaultLocationUps[CircuitCableEnum.Primary][9]);

            FebMath.Swap(
                ref protectivedeviceoverloaddummy.FaultLocationUps[CircuitCableEnum.Secondary][1],
                ref protectivedeviceoverloaddummy.FaultLocationUps[CircuitCableEnum.Secondary][0]);
            FebMath.Swap(
                ref protectivedeviceoverloaddummy.FaultLocationUps[CircuitCableEnum.Secondary][4],
                ref protectivedeviceoverloaddummy.FaultLocationUps[CircuitCableEnum.Secondary][3]);
            FebMath.Swap(
                ref protectivedeviceoverloaddummy.FaultLocationUps[CircuitCableEnum.Secondary][7],
                ref protectivedeviceoverloaddummy.FaultLocationUps[CircuitCableEnum.Secondary][6]);
            FebMath.Swap(
                ref protectivedeviceoverloaddummy.FaultLocationUps[CircuitCableEnum.Secondary][10],
                ref protectivedeviceoverloaddummy.FaultLocationUps[CircuitCableEnum.Secondary][9]);

            // The overload device keeps its second-row locations only when the circuit's overload
            // device sits at the end. Otherwise they are cleared the same way as for the
            // short-circuit device.
            if (!m_ActiveCircuit.IsOverloadCircuitProtectiveDeviceAtEnd)
            {
                protectivedeviceoverloaddummy.FaultLocationUps[CircuitCableEnum.Primary][1] = CircuitCableEnum.None;
                protectivedeviceoverloaddummy.FaultLocationUps[CircuitCableEnum.Primary][4] = CircuitCableEnum.None;
                protectivedeviceoverloaddummy.FaultLocationUps[CircuitCableEnum.Primary][7] = CircuitCableEnum.None;
                protectivedeviceoverloaddummy.FaultLocationUps[CircuitCableEnum.Primary][10] = CircuitCableEnum.None;

                protectivedeviceoverloaddummy.FaultLocationUps[CircuitCableEnum.Secondary][1] = CircuitCableEnum.None;
                protectivedeviceoverloaddummy.FaultLocationUps[CircuitCableEnum.Secondary][4] = CircuitCableEnum.None;
                protectivedeviceoverloaddummy.FaultLocationUps[CircuitCableEnum.Secondary][7] = CircuitCableEnum.None;
                protectivedeviceoverloaddummy.FaultLocationUps[CircuitCableEnum.Secondary][10] = CircuitCableEnum.None;
            }

            // Loops over exactly two cables, Primary then Secondary, by stepping to None after
            // Secondary.
            for (cable = CircuitCableEnum.Primary; cable != CircuitCableEnum.None;
                cable    = cable == CircuitCableEnum.Primary ? CircuitCableEnum.Secondary : CircuitCableEnum.None)
            {
                for (phimp = 0; phimp < FebMath.MAXCUR; phimp++)
                {
                    // Time constants are computed only for rows whose state-0 current on the
                    // cable's own table is non-zero. Rows with zero current keep their existing
                    // time constants for every state.
                    if (m_BrgCables[cable].IkCableUps[cable][phimp, 0].Magnitude > 0.0)
                    {
                        // The result is indexed by state and copied out one state at a time, so it
                        // must hold at least m_NoOfStates entries.
                        var timeconups = FindTimeConstantsForFaultCurrents(m_BrgCables[cable].ZimpFaultCurrentsUps,
                            phimp, false);

                        for (phcur = 0; phcur < m_NoOfStates; phcur++)
                        {
                            m_BrgCables[cable].TimeConstantsFaultCurrentsUps[phimp, phcur] = timeconups[phcur];
                        }
                    }
                }
            }

            // When the circuit has a protective device in each conductor, a separate per-conductor
            // calculation runs after the per-cable results and time constants above are in place.
            if (m_ActiveCircuit.ProtectiveDeviceInEachConductor)
            {
                CalculateFaultCurrentsForProtectiveDeviceInEachConductorFromDownstreamGenerator();
            }

            // Promotion into the non-"Ups" fields happens only when all of these hold: the source
            // is a generator, the plant network is a generator supply network, there are fewer
            // than two network generators, and the active circuit is that network's generator
            // supply circuit.
            if (m_ActiveTerminator is CircuitGenerator && m_Plant.NetworkDefinition is GeneratorSupplyNetwork && m_NetworkGenerators.Count < 2 && m_ActiveCircuit.Guid == ((GeneratorSupplyNetwork)m_Plant.NetworkDefinition).GeneratorSupplyCircuit.Guid)
            {
                foreach (var pair in m_BrgProtectiveDevices)
                {
                    if (pair.Value.IsActive)
                    {
                        for (cable = CircuitCableEnum.Primary; cable != CircuitCableEnum.None;
                            cable = cable == CircuitCableEnum.Primary ? CircuitCableEnum.Secondary : CircuitCableEnum.None)
                        {
                            for (phimp = 0; phimp < FebMath.MAXCUR; phimp++)
                            {
                                // Generator-side location values are mapped to the plain Primary
                                // or Secondary cable so they can index the current tables. Any
                                // other value passes through unchanged.
                                faultcurcableUp = pair.Value.FaultLocationUps[cable][phimp];

                                switch (faultcurcableUp)
                                {
                                    case CircuitCableEnum.GeneratorPrimary:
                                        faultcurcableUp = CircuitCableEnum.Primary;
                                        break;
                                    case CircuitCableEnum.GeneratorSecondary:
                                        faultcurcableUp = CircuitCableEnum.Secondary;
                                        break;
                                }

                                if (faultcurcableUp != CircuitCableEnum.None)
                                {
                                    // For a location without parallel cables, the state-0 current
                                    // comes from the cable at the device's LocationId. Otherwise
                                    // it comes from the per-parallel-cable array, at the position
                                    // the static helper returns.
                                    if (!RenroLinStaticClass.FaultCurrentInParallellCablesUps(faultcurcableUp))
                                    {
                                        iFaultCal = m_BrgCables[pair.Value.LocationId].IkCableUps[faultcurcableUp][phimp, 0].Magnitude;
                                    }
                                    else
                                    {
                                        iFaultCal = m_IkProtectiveDevicedEachCableUps[RenroLinStaticClass.FaultCurrentInParallellCablesPosUps(faultcurcableUp), 0].Magnitude;
                                    }

                                    // Only a positive state-0 current makes the device's location
                                    // final. Zero leaves FaultLocation and the currents as they
                                    // were.
                                    if (iFaultCal > 0.0)
                                    {
                                        // The stored location is the unmapped "Ups" value, for
                                        // example GeneratorPrimary rather than Primary.
                                        pair.Value.FaultLocation[cable][phimp] = pair.Value.FaultLocationUps[cable][phimp];

                                        // For parallel-cable locations only the location is
                                        // copied; currents and time constants are not promoted
                                        // here.
                                        if (!RenroLinStaticClass.FaultCurrentInParallellCablesUps(faultcurcableUp))
                                        {
                                            for (phcur = 0; phcur < m_NoOfStates; phcur++)
                                            {
                                                m_BrgCables[pair.Value.LocationId].IkCable[faultcurcableUp][phimp, phcur] = m_BrgCables[pair.Value.LocationId].IkCableUps[faultcurcableUp][phimp, phcur];
                                                // Time constants are read from the cable the fault
                                                // location maps to, but are written to the cable
                                                // currently being looped over.
                                                m_BrgCables[cable].TimeConstantsFaultCurrents[phimp, phcur] = m_BrgCables[faultcurcableUp].TimeConstantsFaultCurrentsUps[phimp, phcur];
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
