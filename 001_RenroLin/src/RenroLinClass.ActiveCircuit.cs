/*
 * Folds the upstream low-voltage network impedances into the per-state distribution board
 * impedance table, and makes a circuit the active one for calculation.
 * AddImpedancesForLowVoltageNetwork scales the network impedances by a base impedance. It then
 * adds them into m_DistributionBoardImp rows for every state, choosing rows by the bonding, live
 * conductor arrangement, transformer and earthing flags. SetActiveCircuit sets the primary cable
 * base voltage and stores the circuit, optionally as a deep copy. It then captures busbar trunking
 * tap-off data and runs load current setup, then voltage drop, then, on request, fault current and
 * touch voltage calculations, in that order.
 */
using System.Collections.Generic;
using System.Numerics;

using FebUtil;
using MelmeVik;
using FebUtil.Entities;
using FebGui;

namespace RenroLin
{
    /// <summary>
    /// Main FEB task class
    /// </summary>
    public partial class RenroLinClass
    {
        #region " Methods "

        /// <summary>
        /// Add impedances for Electrical Network definition - upstream of distribution circuit.
        /// </summary>
        /// <param name="Zbase">Base impedance</param>
        internal void AddImpedancesForLowVoltageNetwork(double Zbase)
        {
            Complex[] impedances = ((LowVoltageNetwork)m_Plant.NetworkDefinition).LowVoltageNetImpedances();

            // Converts to per-unit in place before any addition below, e.g. with Zbase = 2 an
            // entry 0.4+0.2i becomes 0.2+0.1i, and that value is what lands in row 0 and row 45.
            for (int i = 0; i < FebMath.MAXIMP; i++) impedances[i] /= Zbase;

            // The same upstream impedances are added for each of the m_NoOfStates states;
            // additions accumulate onto whatever the table already holds, so a second call would
            // add them again.
            for (int i = 0; i < m_NoOfStates; i++)
            {
                //Phase conductors in main distribution board
                for (int j = 0; j <= 5; j++) m_DistributionBoardImp[j, i] = m_DistributionBoardImp[j, i] + impedances[j];
                // Rows 0 to 5 and 12 to 20 each take the entry with the same index.
                for (int j = 12; j <= 20; j++) m_DistributionBoardImp[j, i] = m_DistributionBoardImp[j, i] + impedances[j];

                //Neutral conductor in main distribution board
                m_DistributionBoardImp[29, i] = m_DistributionBoardImp[29, i] + impedances[2];

                //Circuit protective conductor in main distribution board
                m_DistributionBoardImp[45, i] = m_DistributionBoardImp[45, i] + impedances[0];
                m_DistributionBoardImp[46, i] = m_DistributionBoardImp[46, i] + impedances[1];
                m_DistributionBoardImp[47, i] = m_DistributionBoardImp[47, i] + impedances[2];

                if (this.m_EquipotentialBondingExistUpstream)
                {
                    // Only reached with upstream bonding; the three-line case works from entries 1
                    // and 2, other arrangements from entries 13, 14, 16 and 17.
                    if (LiveConductorArrangement.Is3Line(this.m_Plant.StartDistributionBoard.LiveConductorArrangement))
                    {
                        if (m_ITsystemSuppliedFromTNsystemLxN)
                        {
                            if (m_UpstreamTransformerIs3Phase)
                            {
                                //Neutral
                                m_DistributionBoardImp[22, i] = m_DistributionBoardImp[22, i] + 2 * impedances[1] / FebMath.SQR3;
                                // Worked example: with impedances[1] = √3 per unit, row 22 grows
                                // by 2·√3/√3 = 2. Row 23 can also be added to in the earth step
                                // below, and both additions accumulate.
                                m_DistributionBoardImp[23, i] = m_DistributionBoardImp[23, i] + 2 * impedances[2] / FebMath.SQR3;
                            }
                            else
                            {
                                //Protective
                                m_DistributionBoardImp[25, i] = m_DistributionBoardImp[25, i] + (2 * impedances[1] + impedances[7]) / FebMath.SQR3;
                                // Entries 7 and 8 are added before the division, giving (2·Z1 +
                                // Z7)/√3 for row 25.
                                m_DistributionBoardImp[26, i] = m_DistributionBoardImp[26, i] + (2 * impedances[2] + impedances[8]) / FebMath.SQR3;
                            }
                        }
                        else
                        {
                            //Protective
                            m_DistributionBoardImp[25, i] = m_DistributionBoardImp[25, i] + 2 * impedances[1];
                            // Without an IT system fed from TN LxN, the doubled impedances go in
                            // unscaled by √3.
                            m_DistributionBoardImp[26, i] = m_DistributionBoardImp[26, i] + 2 * impedances[2];
                        }
                    }
                    else
                    {
                        if (m_ITsystemSuppliedFromTNsystemLxN)
                        {
                            //Protective
                            m_DistributionBoardImp[25, i] = m_DistributionBoardImp[25, i] + 3 * impedances[16];
                            // Entries 16 and 17 are tripled here, whereas the branch below adds
                            // entries 13 and 14 unscaled.
                            m_DistributionBoardImp[26, i] = m_DistributionBoardImp[26, i] + 3 * impedances[17];
                        }
                        else
                        {
                            //Protective
                            m_DistributionBoardImp[25, i] = m_DistributionBoardImp[25, i] + impedances[13];
                            m_DistributionBoardImp[26, i] = m_DistributionBoardImp[26, i] + impedances[14];
                        }
                    }
                }

                if (!m_UpstreamTransformerIs3Phase)
                {
                    // Rows 6 to 11 are only added when the upstream transformer is not
                    // three-phase.
                    for (int j = 6; j <= 11; j++) m_DistributionBoardImp[j, i] = m_DistributionBoardImp[j, i] + impedances[j];
                    // Rows 42 to 44 receive entries 9 to 11 either here or in the three-phase
                    // branch further down, never both, since the conditions exclude each other;
                    // with a three-phase upstream transformer present they are not added at all.
                    m_DistributionBoardImp[42, i] = m_DistributionBoardImp[42, i] + impedances[9];
                    m_DistributionBoardImp[43, i] = m_DistributionBoardImp[43, i] + impedances[10];
                    m_DistributionBoardImp[44, i] = m_DistributionBoardImp[44, i] + impedances[11];
                }

                if (!m_UpstreamTransformer)
                {
                    //Earth
                    if (EarthingArrangement.IsTN(this.m_Plant.StartDistributionBoard.EarthingArrangement) ||
                        EarthingArrangement.IsImpNet(this.m_Plant.StartDistributionBoard.EarthingArrangement) ||
                        EarthingArrangement.IsIT(this.m_Plant.StartDistributionBoard.EarthingArrangement) && m_EquipotentialBondingExistUpstream == false)
                    {
                        // && binds tighter than ||, so the bonding condition only restricts the IT
                        // case; TN and impedance-network arrangements add rows 23 and 24 whether
                        // or not bonding exists.
                        m_DistributionBoardImp[23, i] = m_DistributionBoardImp[23, i] + impedances[23];
                        m_DistributionBoardImp[24, i] = m_DistributionBoardImp[24, i] + impedances[24];
                    }

                    //Circuit protective conductor (CPC)
                    if (m_UpstreamTransformerIs3Phase)
                    {
                        m_DistributionBoardImp[42, i] = m_DistributionBoardImp[42, i] + impedances[9];
                        m_DistributionBoardImp[43, i] = m_DistributionBoardImp[43, i] + impedances[10];
                        m_DistributionBoardImp[44, i] = m_DistributionBoardImp[44, i] + impedances[11];
                    }

                    // Rows 50 to 53 are added whenever there is no upstream transformer,
                    // regardless of earthing arrangement.
                    m_DistributionBoardImp[50, i] = m_DistributionBoardImp[50, i] + impedances[50];
                    m_DistributionBoardImp[51, i] = m_DistributionBoardImp[51, i] + impedances[51];
                    m_DistributionBoardImp[52, i] = m_DistributionBoardImp[52, i] + impedances[52];
                    //6.0.0 added for sc-26985
                    m_DistributionBoardImp[53, i] = m_DistributionBoardImp[53, i] + impedances[53];
                }
            }
        }

        /// <summary>
        /// Makes circuit the active circuit and recalculates its state; copyCircuit=true works on a
        /// deep copy so the calculations do not change the passed object, and
        /// calculateFaultCurrentsForCircuit gates the fault-current and touch-voltage steps.
        /// </summary>
        public void SetActiveCircuit(FebCircuit circuit,bool calculateFaultCurrentsForCircuit,bool copyCircuit=false)
        {
            // Runs before the null check, so the primary cable base voltage follows the active
            // distributor even when circuit is null and nothing else changes.
            m_BrgCables[CircuitCableEnum.Primary].Ubase = this.m_ActiveDistributor.Ubase;

            if (circuit != null)
            {
                if(copyCircuit)
                {
                    m_ActiveCircuit = (FebCircuit)circuit.CopyDeep(true);
                }
                else
                {
                    m_ActiveCircuit = circuit;
                }

                // Taken from the stored circuit, so with copyCircuit the terminator belongs to the
                // copy.
                m_ActiveTerminator = m_ActiveCircuit.CircuitTerminator;

                if (m_ActiveDistributor is CircuitBusbarTrunking)
                {
                    // New lists are filled from the distributor's collections, so the held lists
                    // are separate list objects from those collections.
                    m_TapOffCircuitsInActiveBts = new List<FebCircuit>();
                    foreach (FebCircuit c in m_ActiveDistributor.DbCircuits)
                    {
                        m_TapOffCircuitsInActiveBts.Add(c);
                    }
                    m_TapOffDistancesInActiveBts = new List<double>();
                    foreach (double d in ((CircuitBusbarTrunking)m_ActiveDistributor).TapOffDistance)
                    {
                        m_TapOffDistancesInActiveBts.Add(d);
                    }
                    // Looked up with the passed circuit rather than the stored copy; a negative
                    // result leaves a busbar length of zero.
                    m_TapOffPositionInActiveBts = ((CircuitBusbarTrunking)m_ActiveDistributor).CircuitPositionInCircuitList(circuit);
                    if (m_TapOffPositionInActiveBts >= 0)
                    {
                        // Example: TapOffDistance = {5, 12} and position 1 give a busbar length of
                        // 12.
                        m_BrgBts[BrgBtsEnum.BtsInDistributor].Length = ((CircuitBusbarTrunking)m_ActiveDistributor).TapOffDistance[m_TapOffPositionInActiveBts];
                    }
                    else
                    {
                        m_BrgBts[BrgBtsEnum.BtsInDistributor].Length = 0;
                    }
                }

                // Called after the base voltage and tap-off length have been set.
                UpdateBrgObjects();

                //6.0.0 changed: Variables need to be set prior to load current calculations.
                m_VoltageDropsCalculated = false;
                m_FaultCurrentsCalculated = false;

                if (m_ActiveTerminator is CircuitDistributedLoad)
                {
                    // Each of the four sets is assigned from its own read of
                    // TotalCircuitLoadCurrentsCopy instead of being established by calculation.
                    m_LoadCurrentsOriginal = ((CircuitDistributedLoad)m_ActiveTerminator).TotalCircuitLoadCurrentsCopy;
                    m_LoadCurrentsOriginalUpstream = ((CircuitDistributedLoad)m_ActiveTerminator).TotalCircuitLoadCurrentsCopy;
                    m_LoadCurrentsActual = ((CircuitDistributedLoad)m_ActiveTerminator).TotalCircuitLoadCurrentsCopy;
                    m_LoadCurrentsActualUpstream = ((CircuitDistributedLoad)m_ActiveTerminator).TotalCircuitLoadCurrentsCopy;
                }
                else if(!(m_ActiveTerminator is CircuitDistributor))
                {
                    // Terminators that are neither distributed loads nor distributors establish
                    // all four sets.
                    EstablishLoadCurrents(EstablishLoadCurrentsEnum.ForAggregationOriginal);
                    EstablishLoadCurrents(EstablishLoadCurrentsEnum.ForAggregationActual);
                    EstablishLoadCurrents(EstablishLoadCurrentsEnum.ForVoltageDropOriginal);
                    EstablishLoadCurrents(EstablishLoadCurrentsEnum.ForVoltageDropActual);
                }
                else
                {
                    // Distributors transfer aggregation currents; voltage-drop currents are
                    // transferred as well only when the design criteria base voltage drop on
                    // aggregated load currents, otherwise they are established as for other
                    // terminators.
                    TransferLoadCurrents(EstablishLoadCurrentsEnum.ForAggregationOriginal,(CircuitDistributor)m_ActiveTerminator);
                    TransferLoadCurrents(EstablishLoadCurrentsEnum.ForAggregationActual, (CircuitDistributor)m_ActiveTerminator);
                    if (m_Plant.PlantDesignCriteriaData.VoltageDropBasedOnAggregatetLoadCurrents)
                    {
                        TransferLoadCurrents(EstablishLoadCurrentsEnum.ForVoltageDropOriginal, (CircuitDistributor)m_ActiveTerminator);
                        TransferLoadCurrents(EstablishLoadCurrentsEnum.ForVoltageDropActual, (CircuitDistributor)m_ActiveTerminator);
                    }
                    else
                    {
                        EstablishLoadCurrents(EstablishLoadCurrentsEnum.ForVoltageDropOriginal);
                        EstablishLoadCurrents(EstablishLoadCurrentsEnum.ForVoltageDropActual);
                    }
                }
                
                // Spare circuits skip both voltage drop steps.
                if (!(m_ActiveTerminator is CircuitSpareCircuit))
                {
                    // The flag is inverted, so with aggregated load currents as the basis false is
                    // passed; the total is computed only after the drop to the distributor.
                    CalculateVoltageDropToDistributer(!m_Plant.PlantDesignCriteriaData.VoltageDropBasedOnAggregatetLoadCurrents);
                    CalculateVoltageDropTotal();                   
                }
                if (calculateFaultCurrentsForCircuit)
                {
                    // Cleared so the fault calculation that follows runs for the circuit rather
                    // than a distributor.
                    m_CalulatingForDistributor = false;
                    CalculateFaultCurrents();

                    if (CalculateTouchVoltageNeeded())
                    {
                        // Touch voltage precedes its tripping time limit, and both run only after
                        // fault currents and only when CalculateTouchVoltageNeeded returns true.
                        CalculateTouchVoltage();
                        CalculateTouchVoltageTrippingTimeLimit();
                    }
                }
            }
        }

        #endregion "Methods"
    }
}
