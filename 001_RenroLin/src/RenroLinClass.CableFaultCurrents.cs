/*
 * Computes fault loop impedances and fault currents for the cables of the active circuit and
 * stores them on the shared cable records in m_BrgCables. CalculateFaultCurrentsForCable turns the
 * summed impedances of one cable into results for every operating state. It writes maximum,
 * minimum and reduced 'minus' values into fixed slots grouped by fault type.
 * CalculateLightFaultCurrents drives it for a distributed load: a first pass with the primary cut
 * to the first load, whose maximum currents it keeps, then passes over the full primary run and
 * the branch. It then copies results onto the upstream short-circuit record and the protective
 * devices' fault locations. Both methods rely on instance state such as m_NoOfStates,
 * m_ActiveCircuit, m_ActiveTerminator and the busbar records in m_BrgBts.
 */
using System.Numerics;
using MelmeVik;
using FebUtil;
using FebUtil.Entities;

using RenroLin;




namespace RenroLin
{
    public partial class RenroLinClass
    {

        /// <summary>
        /// Returns nothing; results land in ZimpFaultCurrents and IkCable[circuitCable], or their
        /// UPS twins, which callers read back afterwards. Each slot holds a loop impedance in
        /// cIkCable and the matching current in cIkMain. Slots come in triples of start-of-cable
        /// max, end max and end min, with slots 12 to 15 holding the 'minus' minimums: 0/1/2/12
        /// line faults, 3/4/5/13 loops built on rows 0 and 3, 6/7/8/14 loops with N, and 9/10/11/15
        /// loops with PE.
        /// </summary>
        internal void CalculateFaultCurrentsForCable(bool UPSfaults, CircuitCableEnum circuitCable, bool NConductorAvailableBefore, bool PEConductorAvailableBefore, bool PEConductorAvailableAfter, bool existEquipotentialBonding, bool upstreamRCD, bool calculateMaxFaults, bool busbarTrunkingIncluded, bool ITsystemSuppliedFromTNsystemLxN, bool TNsystemSuppliedFromITsystemLxLy)
        {
            Complex[] bts;
            Complex[,] cAlz, cIkCable, cIkMain;
            
            // Busbar share removed at the start of the cable; it stays zero unless
            // busbarTrunkingIncluded, and each branch below reassigns it before subtracting it.
            Complex cIZbts = Complex.Zero;
            EarthingArrangementEnum eeArr;
            LiveConductorArrangementEnum liveConArr;
            bool nAvailable, pEAvailable;
            int i, j;
            double length, btsLength;

            // Numerator for maximum currents: FebMath.Cmax of the system voltage under the plant's
            // c-factor setting, scaled by the primary cable's Ibase even when circuitCable is
            // another cable. vOpFmin does the same with Cmin, which also takes whether the network
            // design basis is UK.
            double vOpF = FebMath.Cmax(m_Plant.NetworkDefinition.SystemVoltage, m_Plant.PlantDesignCriteriaData.CfactorsUsage)*m_BrgCables[CircuitCableEnum.Primary].Ibase;
            double  vOpFmin = FebMath.Cmin(m_Plant.NetworkDefinition.SystemVoltage,m_Plant.PlantDesignCriteriaData.CfactorsUsage,DesignBasis.IsUK(m_Plant.NetworkDefinition.DesignBasis))*m_BrgCables[CircuitCableEnum.Primary].Ibase; 

            // Non-DC arrangements get both numerators multiplied by √3, so a three-line entry
            // V/(√3·Z) reduces to the unscaled value over Z; DC arrangements skip this step.
            if (!EarthingArrangement.IsDC(m_ActiveDistributor.EarthingArrangement))
            {
                vOpF = FebMath.SQR3 * vOpF;
                vOpFmin = FebMath.SQR3 * vOpFmin;
            }
            eeArr = m_BrgCables[circuitCable].EarthingArrangement;
            liveConArr = m_BrgCables[circuitCable].LiveConductorArrangement;
            nAvailable = m_BrgCables[circuitCable].NConductorAvailable;
            // PE counts as available when the cable has one or when the caller reports PE present
            // after this point; either flag alone opens the PE branch below.
            pEAvailable = m_BrgCables[circuitCable].PEConductorAvailable | PEConductorAvailableAfter;
            // Per-length impedances used to move a fault back to the start of the run: a busbar
            // trunking distributor being calculated uses its own busbar impedances, otherwise the
            // cable's per-length impedances are used.
            if (m_CalulatingForDistributor && m_ActiveDistributor is CircuitBusbarTrunking)
            {
                bts = m_BrgBts[BrgBtsEnum.BtsInDistributor].BtsImpedances;
            }
            else
            {
                bts = m_BrgCables[circuitCable].CableImpedances;
            }
            // UPS and normal supply each have their own summed impedances and result arrays; cAlz
            // is only read here, cIkCable and cIkMain are only written.
            if (UPSfaults)
            {
                cAlz = m_BrgCables[circuitCable].TotalCableImpedancesUps;
                cIkCable = m_BrgCables[circuitCable].ZimpFaultCurrentsUps;
                cIkMain = m_BrgCables[circuitCable].IkCableUps[circuitCable];
            }
            else
            {
                cAlz = m_BrgCables[circuitCable].TotalCableImpedances;
                cIkCable = m_BrgCables[circuitCable].ZimpFaultCurrents;
                cIkMain = m_BrgCables[circuitCable].IkCable[circuitCable];
            }
            if (m_CalulatingForDistributor && m_ActiveDistributor is CircuitBusbarTrunking)
            {
                length = m_BrgBts[BrgBtsEnum.BtsInDistributor].Length;
            }
            else if (m_ActiveTerminator is CircuitRingLoad && circuitCable == CircuitCableEnum.Primary)
           {
               // A ring load's primary cable enters the start-of-cable correction at a quarter of
               // its length, e.g. 100 becomes 25; length is used nowhere else.
               length = m_BrgCables[circuitCable].Length / 4;
           }
           else
           {
               length = m_BrgCables[circuitCable].Length;
           }
            // Terminator busbar trunking adds its own length to the correction; without it both
            // btsLength and cIZbts stay zero, so the subtractions reduce to the cable term alone.
            if (busbarTrunkingIncluded)
            {
                btsLength = m_BrgBts[BrgBtsEnum.BtsInTerminator].Length;
            }
            else
            {
                btsLength = 0;
                cIZbts = Complex.Zero;
            }
            
            // Each operating state j is handled on its own; both result arrays need at least
            // m_NoOfStates columns and FebMath.MAXCUR rows.
            for (j = 0; j < m_NoOfStates; j++)
            {
                // Clearing every slot first means a fault type not computed for this arrangement
                // reads as zero, which CalculateLightFaultCurrents tests with Magnitude > 0.
                for (i = 0; i < FebMath.MAXCUR; i++)
                {
                    cIkCable[i, j] = Complex.Zero;
                    cIkMain[i, j] = Complex.Zero;
                }
                if (LiveConductorArrangement.Is3Line(liveConArr)) 
                {
                    
                    // Slot 0 is only filled when maximum faults are requested; otherwise it keeps
                    // the zero written above.
                    if (calculateMaxFaults)
                    {
                        if (busbarTrunkingIncluded)
                        {
                            cIZbts = btsLength * m_BrgBts[BrgBtsEnum.BtsInTerminator].BtsImpedances[0];
                        }
                        // Backs the fault off to the start of the cable by removing this cable's
                        // share, length × bts[0], and the busbar share from the end total.
                        // Example: cAlz[0] = 0.05+0.02i, length 20, bts[0] = 0.001+0.0005i gives
                        // 0.03+0.01i.
                        cIkCable[0, j] = cAlz[0, j] - length * bts[0] - cIZbts;              //  Max with 3 line faults; 
                        cIkMain[0, j] = vOpF / (FebMath.SQR3 * cIkCable[0, j]);
                    }
                                                                        //  Max with L1,L2,L3 OR L1,L2,L3,LE (i=0)
                    cIkCable[1, j] = cAlz[0, j];                                      //  Max with L1,L2,L3 OR L1,L2,L3,LE
                    // Minimum slots take the next cAlz row, 1 for slot 2 and 2 for slot 12, scale
                    // it by IkMinFactor and later divide it into vOpFmin instead of vOpF.
                    cIkCable[2, j] = cAlz[1, j] * IkMinFactor;                                         //  Min with L1,L2,L3 OR L1,L2,L3,LE
                    cIkCable[0xc, j] = cAlz[2, j] * IkMinFactor;                                       //  Min with 3 line faults - minus     
                    // Three-line currents divide the numerator by √3 times the impedance; the slot
                    // 3 to 5 and 13 currents further down divide by the impedance alone.
                    cIkMain[1, j] = vOpF / (FebMath.SQR3 * cIkCable[1, j]);              //  Max with L1,L2,L3 OR L1,L2,L3,LE
                    cIkMain[2, j] = vOpFmin / (FebMath.SQR3 * cIkCable[2, j]);           //  Min with L1,L2,L3 OR L1,L2,L3,LE
                    cIkMain[0xc, j] = vOpFmin / (FebMath.SQR3 * cIkCable[0xc, j]);       //  Min with 3 line faults - minus ;
                    if (calculateMaxFaults)
                    {
                        if (busbarTrunkingIncluded)
                        {
                            cIZbts = btsLength * m_BrgBts[BrgBtsEnum.BtsInTerminator].BtsImpedances[0];
                        }
                        // Two conductor paths lie in this loop, so the start correction is
                        // subtracted twice: with a cable share of 0.02+0.01i, no busbar and an end
                        // loop of 0.1+0.04i, the result is 0.06+0.02i.
                        cIkCable[3, j] = cAlz[0, j] + cAlz[3, j] - 2 * (length * bts[0] + cIZbts);   //  Max with 3 line earth faults;
                        cIkMain[3, j] = vOpF / cIkCable[3, j];
                    }
                                                                        //  Max with line-earth fault L1,L2,L3
                    cIkCable[4, j] = cAlz[0, j] + cAlz[3, j];                         //  Max with line-earth fault L1,L2,L3
                    cIkCable[5, j] = IkMinFactor * (cAlz[1, j] + cAlz[4, j]);                       //  Min with line-earth fault L1,L2,L3 OR L1,L2,L3,LE
                    cIkCable[0xd, j] = IkMinFactor * (cAlz[2, j] + cAlz[5, j]);                     //  Min with 3 line earth faults - minus;         
                    cIkMain[4, j] = vOpF / cIkCable[4, j];                               //  Max with line-earth fault L1,L2,L3
                    cIkMain[5, j] = vOpFmin / cIkCable[5, j];                            //  Min with line-earth fault L1,L2,L3 OR L1,L2,L3,LE
                    cIkMain[0xd, j] = vOpFmin / cIkCable[0xd, j];                        //  Min with 3 line earth faults - minus ;
                }
                else if (LiveConductorArrangement.Is2Line(liveConArr))
                {
                    //   3 line faults   or   L1-E L2-E L3-E faults;
                    if (calculateMaxFaults)
                    {
                        if (busbarTrunkingIncluded)
                        {
                            // Two-line arrangements add row 12 of cAlz to the loop, and the start
                            // correction takes two line shares plus the bts[9] share, with the
                            // same mix applied to the busbar impedances.
                            cIZbts = btsLength * (2.0 * m_BrgBts[BrgBtsEnum.BtsInTerminator].BtsImpedances[0] + m_BrgBts[BrgBtsEnum.BtsInTerminator].BtsImpedances[9]);
                        }
                        cIkCable[3, j] = cAlz[0, j] + cAlz[3, j] + cAlz[0xc, j] - length * (2.0 * bts[0] + bts[9]) - cIZbts;   //  Max with 3 line earth faults;  
                        cIkMain[3, j] = vOpF / cIkCable[3, j];
                    }
                                                                        // 3 line faults or  L1-E L2-E L3-E faults;
                    cIkCable[4, j] = cAlz[0, j] + cAlz[3, j] + cAlz[0xc, j];            // 3 line faults or  L1-E L2-E L3-E faults
                    // Minimum slots 5 and 13 use the rows one and two after 0, 3 and 12, that is
                    // 1/4/13 and 2/5/14, following the triple layout of cAlz.
                    cIkCable[5, j] = IkMinFactor * (cAlz[1, j] + cAlz[4, j] + cAlz[0xd, j]);            // 3 line faults or  L1-E L2-E L3-E faults
                    cIkCable[0xd, j] = IkMinFactor * (cAlz[2, j] + cAlz[5, j] + cAlz[0xe, j]);          // 3 line faults or  L1-E L2-E L3-E faults - minus;
                    cIkMain[4, j] = vOpF / cIkCable[4, j];                               // 3 line faults or  L1-E L2-E L3-E faults
                    cIkMain[5, j] = vOpFmin / cIkCable[5, j];                            // 3 line faults or  L1-E L2-E L3-E faults
                    cIkMain[0xd, j] = vOpFmin / cIkCable[0xd, j];                        // 3 line faults or  L1-E L2-E L3-E faults - minus;
                }
                //  3 line faults or L1-E L2-E L3-E faults
                if (NConductorAvailableBefore)
                {
                    // & binds tighter than ||, so nAvailable gates only the three-line-and-N case;
                    // line-and-N and two-line-and-N qualify on NConductorAvailableBefore alone.
                    if (LiveConductorArrangement.Is3LineAndN(liveConArr) & nAvailable || LiveConductorArrangement.IsLineAndN(liveConArr) || LiveConductorArrangement.Is2LineAndN(liveConArr))
                    {
                        if (calculateMaxFaults)
                        {
                            if (busbarTrunkingIncluded)
                            {
                                cIZbts = btsLength * (2.0 * m_BrgBts[BrgBtsEnum.BtsInTerminator].BtsImpedances[0] + m_BrgBts[BrgBtsEnum.BtsInTerminator].BtsImpedances[3]
                                + 3.0 * m_BrgBts[BrgBtsEnum.BtsInTerminator].BtsImpedances[0xc]);
                            }
                            // The N loop adds row 6 plus three times row 15, and the start
                            // correction subtracts bts[0] twice, bts[3] once and bts[12] three
                            // times, mirrored on the busbar.
                            cIkCable[6, j] = cAlz[0, j] + cAlz[3, j] + cAlz[6, j] + 3.0 * cAlz[0xf, j] - length * (2.0 * bts[0] + bts[3] + 3.0 * bts[0xc]) - cIZbts;  //  Max with 3 line and N faults; 
                            // N-loop currents use √3 × vOpF over the loop impedance, unlike the
                            // line loops above which use vOpF alone.
                            cIkMain[6, j] = (FebMath.SQR3 * vOpF) / cIkCable[6, j];
                        }
                        cIkCable[7, j] = cAlz[0, j] + cAlz[3, j] + cAlz[6, j] + 3.0 * cAlz[0xf, j];     //  Max with three line and N faults;
                        cIkCable[8, j] = IkMinFactor * (cAlz[1, j] + cAlz[4, j] + cAlz[7, j] + 3.0 * cAlz[0x10, j]);        //  Min with three line and N faults;
                        cIkCable[0xe, j] = IkMinFactor * (cAlz[2, j] + cAlz[5, j] + cAlz[8, j] + 3.0 * cAlz[0x11, j]);        //  Min with three line and N faults - minus;
                        cIkMain[7, j] = (FebMath.SQR3 * vOpF) / cIkCable[7, j];                  //  Max with three line faults or L1,L2,L3,N faults;
                        cIkMain[8, j] = (FebMath.SQR3 * vOpFmin) / cIkCable[8, j];         //  Min with three line faults or L1,L2,L3,N faults;
                        cIkMain[0xe, j] = (FebMath.SQR3 * vOpFmin) / cIkCable[0xe, j];              //  Min with three line faults or L1,L2,L3,N faults -minus;
                    }
                }
                // PE slots are only filled when PE exists here or after; the earthing arrangement
                // then picks the formula, and other arrangements leave slots 9 to 11 and 15 at
                // zero.
                if (pEAvailable)
                {
                    if (EarthingArrangement.IsTN(eeArr) || EarthingArrangement.IsImpNet(eeArr))
                    {
                        // A TN system fed from an IT system between two lines uses rows 30/39 for
                        // max, 31/40 for min and 32/41 for 'minus', divided into vOpF without the
                        // √3 multiplier; its slot 9 correction subtracts only the cable share.
                        if (TNsystemSuppliedFromITsystemLxLy)
                        {
                            // Slot 9 also needs PE upstream of the cable; & on bools evaluates
                            // both sides but yields the same result as &&.
                            if (PEConductorAvailableBefore & calculateMaxFaults)
                            {
                                cIkCable[9, j] = cAlz[0, j] + cAlz[3, j] + cAlz[0x1e, j] + cAlz[0x27, j] - length * (2.0 * bts[0] + bts[0xf]);
                                cIkMain[9, j] = vOpF / cIkCable[9, j];
                            }
                            //  Max with all faults involving PE ;
                            cIkCable[0xa, j] = cAlz[0, j] + cAlz[3, j] + cAlz[0x1e, j] + cAlz[0x27, j];
                            cIkCable[0xb, j] = IkMinFactor * (cAlz[1, j] + cAlz[4, j] + cAlz[0x1f, j] + cAlz[0x28, j]);
                            cIkCable[0xf, j] = IkMinFactor * (cAlz[2, j] + cAlz[5, j] + cAlz[0x20, j] + cAlz[0x29, j]);
                            cIkMain[0xa, j] = vOpF / cIkCable[0xa, j];
                            cIkMain[0xb, j] = vOpFmin / cIkCable[0xb, j];
                            cIkMain[0xf, j] = vOpFmin / cIkCable[0xf, j];
                        }
                        else 
                        {
                            if (PEConductorAvailableBefore & calculateMaxFaults)
                            {
                                if (busbarTrunkingIncluded)
                                {
                                    cIZbts = btsLength * (2.0 * m_BrgBts[BrgBtsEnum.BtsInTerminator].BtsImpedances[0] + m_BrgBts[BrgBtsEnum.BtsInTerminator].BtsImpedances[6] 
                                    + 3.0 * m_BrgBts[BrgBtsEnum.BtsInTerminator].BtsImpedances[0xf]);
                                }
                                // Ordinary TN or impedance-earthed loop: rows 9 and three times
                                // 18, corrected by bts[6] and three times bts[15], divided into √3
                                // × vOpF like the N loop.
                                cIkCable[9, j] = cAlz[0, j] + cAlz[3, j] + cAlz[9, j] + 3.0 * cAlz[0x12, j] - length * (2.0 * bts[0] + bts[6] + 3.0 * bts[0xf]) - cIZbts;    //  Max with PE faults; 
                                cIkMain[9, j] = (FebMath.SQR3 * vOpF) / cIkCable[9, j];
                            }
                            //  Max with faults involving PE;
                            cIkCable[0xa, j] = cAlz[0, j] + cAlz[3, j] + cAlz[9, j] + 3.0 * cAlz[0x12, j];
                            cIkCable[0xb, j] = IkMinFactor * (cAlz[1, j] + cAlz[4, j] + cAlz[10, j] + 3.0 * cAlz[0x13, j]);
                            cIkCable[0xf, j] = IkMinFactor * (cAlz[2, j] + cAlz[5, j] + cAlz[11, j] + 3.0 * cAlz[0x14, j]);
                            cIkMain[0xa, j] = (FebMath.SQR3 * vOpF) / cIkCable[0xa, j];
                            cIkMain[0xb, j] = (FebMath.SQR3 * vOpFmin) / cIkCable[0xb, j];
                            cIkMain[0xf, j] = (FebMath.SQR3 * vOpFmin) / cIkCable[0xf, j];
                        
                        
                            // On a UK design basis any PE slot whose current came out below 0.1 in
                            // magnitude, including one left at zero, is recomputed from
                            // alternative rows: 42 and 45 for the max slots, 43 and 46 for slot
                            // 11, and 29, 44 and 47 for slot 15.
                            if (DesignBasis.IsUK(m_ActiveCircuit.DesignBasis))
                            {
                                
                                // Slot 9 is recomputed only when it was eligible at all; if
                                // PEConductorAvailableBefore or calculateMaxFaults is false it
                                // stays zero.
                                if (cIkMain[9, j].Magnitude < 0.1 & PEConductorAvailableBefore & calculateMaxFaults)
                                {
                                    if (busbarTrunkingIncluded)
                                    {
                                        cIZbts = btsLength * (2.0 * m_BrgBts[BrgBtsEnum.BtsInTerminator].BtsImpedances[0] + m_BrgBts[BrgBtsEnum.BtsInTerminator].BtsImpedances[0x27]
                                        + 3.0 * m_BrgBts[BrgBtsEnum.BtsInTerminator].BtsImpedances[0x2a]);
                                    }
                                    cIkCable[9, j] = cAlz[0, j] + cAlz[3, j] + cAlz[0x2a, j] + 3.0 * cAlz[0x2d, j] - length * (2.0 * bts[0] + bts[0x27] + 3.0 * bts[0x2a]) - cIZbts;      //  Max with PE faults ;
                                    cIkMain[9, j] = (FebMath.SQR3 * vOpF) / cIkCable[9, j];
                                }
                                if (cIkMain[0xa, j].Magnitude < 0.1)
                                {
                                    cIkCable[0xa, j] = cAlz[0, j] + cAlz[3, j] + cAlz[0x2a, j] + 3.0 * cAlz[0x2d, j];           //  Max with faults involving PE ;
                                    cIkMain[0xa, j] = (FebMath.SQR3 * vOpF) / cIkCable[0xa, j];
                                }
                                if (cIkMain[0xb, j].Magnitude < 0.1)
                                {
                                    cIkCable[0xb, j] = IkMinFactor * (cAlz[1, j] + cAlz[4, j] + cAlz[0x2b, j] + 3.0 * cAlz[0x2e, j]);    //  Max with faults involving PE ;
                                    cIkMain[0xb, j] = (FebMath.SQR3 * vOpFmin) / cIkCable[0xb, j];
                                }
                                if (cIkMain[0xf, j].Magnitude < 0.1)
                                {
                                    // Slot 15's fallback replaces rows 2 and 5 with twice row 29
                                    // instead of following the pattern of the other fallbacks.
                                    cIkCable[0xf, j] = IkMinFactor * (2.0 * cAlz[0x1d, j] + cAlz[0x2c, j] + 3.0 * cAlz[0x2f, j]);       // Max with faults involving PE ;
                                    cIkMain[0xf, j] = (FebMath.SQR3 * vOpFmin) / cIkCable[0xf, j];
                                }
                            }
                        }
                    }
                        
                    else if (EarthingArrangement.IsIT(eeArr))
                    {
                        // IT arrangements fill only minimum slots 11 and 15, and only when PE
                        // exists upstream, equipotential bonding exists and no upstream RCD is
                        // reported; otherwise every PE slot stays zero.
                        if (PEConductorAvailableBefore & existEquipotentialBonding && !upstreamRCD) //  Fault currents are only reduced if there is EquipotentialBonding between primary and secondary
                        {
                            // Fed from a TN line-to-neutral supply, the loop adds three times row
                            // 19 plus half of row 21, e.g. rows of 0.2 and 0.1 contribute 3 × (0.2
                            // + 0.05) = 0.75 before IkMinFactor.
                            if (ITsystemSuppliedFromTNsystemLxN)
                            {
                                cIkCable[0xb, j] = IkMinFactor * (cAlz[1, j] + cAlz[4, j] + cAlz[0xa, j] + 3.0 * (cAlz[0x13, j] + cAlz[0x15, j] / 2.0));
                                cIkMain[0xb, j] = (FebMath.SQR3 * vOpFmin) / cIkCable[0xb, j];
                                cIkCable[0xf, j] = IkMinFactor * (cAlz[2, j] + cAlz[5, j] + cAlz[0xb, j] + 3.0 * (cAlz[0x14, j] + cAlz[0x16, j] / 2.0));
                                cIkMain[0xf, j] = (FebMath.SQR3 * vOpFmin) / cIkCable[0xf, j];
                            }
                            else  //m_ITsystemSuppliedFromTNsystemLxN=false
                            {
                                // Otherwise the loop is rows 21+25, or 22+26 for slot 15, divided
                                // into vOpFmin without √3; the magnitude check keeps a zero sum
                                // from being divided into, leaving the slot at zero.
                                if ((cAlz[0x15, j] + cAlz[0x19, j]).Magnitude > 0)
                                {
                                    cIkCable[0xb, j] = IkMinFactor * (cAlz[0x15, j] + cAlz[0x19, j]);
                                    cIkMain[0xb, j] = vOpFmin / cIkCable[0xb, j];
                                }
                                if ((cAlz[0x16, j] + cAlz[0x1a, j]).Magnitude > 0)
                                {
                                    cIkCable[0xf, j] = IkMinFactor * (cAlz[0x16, j] + cAlz[0x1a, j]);
                                    cIkMain[0xf, j] = vOpFmin / cIkCable[0xf, j];
                                }

                            }
                        }
                    }
                }
            }
        }

        



        /// <summary>
        /// Light-fault run for a distributed load; m_ActiveTerminator must be a
        /// CircuitDistributedLoad or the casts below throw. The primary and secondary cable lengths
        /// set here remain on the cable records when the method returns.
        /// </summary>
        internal void CalculateLightFaultCurrents(bool UPSfaults, bool upstreamOfEarthElectrode, bool upstreamOfProtectiveBonding)
        {
            // Holds, per state, the four end-of-cable maximum currents from the first-load pass;
            // m_NoOfStates must not exceed MAXCURSTATE.
            Complex[,] iRes = new Complex[4, FebMath.MAXCURSTATE];
            int i, j;
            bool rcdInCircuit;
            
            // RCD flag passed on as upstreamRCD: any upstream RCD count wins; otherwise the
            // circuit's own RCD counts only with a positive rated residual current and when
            // IsObjectDownstreamOfObject places it downstream of the primary cable.
            if (m_UpstreamRcdIn > 0)
            {
                rcdInCircuit = true;
            }
            else if (m_ActiveCircuit.RcdInCircuit != null)
            {
                rcdInCircuit = m_ActiveCircuit.RcdInCircuit.RatedResidualReleaseCurrent > 0 
                    && m_ActiveCircuit.IsObjectDownstreamOfObject(m_ActiveCircuit.RcdInCircuit, m_ActiveCircuit.PrimaryCable);
            }
            else
            {
                rcdInCircuit = false;
            }
            // Light faults - need some extra max calculations  
            

            m_BrgCables[CircuitCableEnum.Primary].Length = ((CircuitDistributedLoad)m_ActiveTerminator).DistanceToFirstLoad;
            //  First sumup impedances to full length - fault occurs on all cables downstream
            SumUpImpedancesForCable(UPSfaults, CircuitCableEnum.Primary, CircuitCableEnum.None, CircuitCableEnum.None, CircuitCableEnum.None, CircuitTransformerEnum.None, CircuitTransformerEnum.None, upstreamOfEarthElectrode, upstreamOfProtectiveBonding, true);
            // First pass: the primary length was just set to DistanceToFirstLoad and its
            // impedances summed, so these results describe faults at the first load. PE counts
            // only when upstream PE exists and the circuit is not protected by Class II.
            CalculateFaultCurrentsForCable(UPSfaults, CircuitCableEnum.Primary,
                NConductorAvailableBefore: m_NConductorAvailableUpstream,
                PEConductorAvailableBefore: m_PEConductorAvailableUpstream && !m_ActiveCircuit.ProtectedByClassII,
                PEConductorAvailableAfter: m_PEConductorAvailableUpstream && !m_ActiveCircuit.ProtectedByClassII && m_BrgCables[CircuitCableEnum.Primary].PEConductorAvailable,
                existEquipotentialBonding: m_EquipotentialBondingExistUpstream,
                upstreamRCD: rcdInCircuit,
                calculateMaxFaults: true, busbarTrunkingIncluded: false                     // Added busbarTrunkingIncluded for IEC 60364
                , ITsystemSuppliedFromTNsystemLxN: m_ITsystemSuppliedFromTNsystemLxN, TNsystemSuppliedFromITsystemLxLy: m_TNsystemSuppliedFromITsystemLxLy);
            
            for (j = 0; j < m_NoOfStates; j++)
            {
                if (UPSfaults)
                {
                    for (i = 0; i < 4; i++)
                    {
                        // i*3+1 picks slots 1, 4, 7 and 10, the end-of-cable maximum of each fault
                        // group.
                        iRes[i, j] = m_BrgCables[CircuitCableEnum.Primary].IkCableUps[CircuitCableEnum.Primary][i * 3 + 1, j];        // Max faults                    
                    }
                }
                else
                {
                    for (i = 0; i < 4; i++)
                    {
                        iRes[i, j] = m_BrgCables[CircuitCableEnum.Primary].IkCable[CircuitCableEnum.Primary][i * 3 + 1, j];        // Max faults                    
                    }
                }
            }
            
            // Full primary run: first-load distance plus the gaps between the remaining loads,
            // e.g. 5 + (4 − 1) × 3 = 14 for four loads spaced 3 apart; with one load it stays at
            // DistanceToFirstLoad.
            m_BrgCables[CircuitCableEnum.Primary].Length = ((CircuitDistributedLoad)m_ActiveTerminator).DistanceToFirstLoad +
                (((CircuitDistributedLoad)m_ActiveTerminator).NoOfLoads - 1) * ((CircuitDistributedLoad)m_ActiveTerminator).IntermediateLoadDistance;
            // The branch cable is modelled at BranchingLength.
            m_BrgCables[CircuitCableEnum.Secondary].Length = ((CircuitDistributedLoad)m_ActiveTerminator).BranchingLength;
            
            // The primary is summed alone, then the secondary with Primary passed as its upstream
            // cable, before the two fault passes below.
            SumUpImpedancesForCable(UPSfaults, CircuitCableEnum.Primary, CircuitCableEnum.None, CircuitCableEnum.None, CircuitCableEnum.None, CircuitTransformerEnum.None, CircuitTransformerEnum.None, upstreamOfEarthElectrode, upstreamOfProtectiveBonding, true);
            SumUpImpedancesForCable(UPSfaults, CircuitCableEnum.Secondary, CircuitCableEnum.Primary, CircuitCableEnum.None, CircuitCableEnum.None, CircuitTransformerEnum.None, CircuitTransformerEnum.None, upstreamOfEarthElectrode, upstreamOfProtectiveBonding, true);
            // Calc light fault currents
            CalculateFaultCurrentsForCable(UPSfaults, CircuitCableEnum.Primary,
                NConductorAvailableBefore: m_NConductorAvailableUpstream,
                PEConductorAvailableBefore: m_PEConductorAvailableUpstream && !m_ActiveCircuit.ProtectedByClassII,
                PEConductorAvailableAfter: m_PEConductorAvailableUpstream && !m_ActiveCircuit.ProtectedByClassII && m_BrgCables[CircuitCableEnum.Primary].PEConductorAvailable,
                existEquipotentialBonding: m_EquipotentialBondingExistUpstream,
                upstreamRCD: rcdInCircuit,
                calculateMaxFaults: true, busbarTrunkingIncluded: false               // Added busbarTrunkingIncluded for IEC 60364
                , ITsystemSuppliedFromTNsystemLxN: m_ITsystemSuppliedFromTNsystemLxN, TNsystemSuppliedFromITsystemLxLy: m_TNsystemSuppliedFromITsystemLxLy);
            // The branch is always three-line, with N exactly when the circuit's live arrangement
            // includes N, so the secondary's N slots follow the circuit, not the branch cable's
            // previous settings.
            if (LiveConductorArrangement.IsWithN(m_ActiveCircuit.LiveConductorArrangement))
            {
                m_BrgCables[CircuitCableEnum.Secondary].LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3_N;
                m_BrgCables[CircuitCableEnum.Secondary].NConductorAvailable = true;
            }
            else
            {
                m_BrgCables[CircuitCableEnum.Secondary].LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3;
                m_BrgCables[CircuitCableEnum.Secondary].NConductorAvailable = false;
            }
            // Branch pass: N and PE count as upstream only when the primary cable also carries
            // them, and PE after also needs the branch's own PE.
            CalculateFaultCurrentsForCable(UPSfaults, CircuitCableEnum.Secondary,
                NConductorAvailableBefore: (m_NConductorAvailableUpstream && m_BrgCables[CircuitCableEnum.Primary].NConductorAvailable),
                PEConductorAvailableBefore: m_PEConductorAvailableUpstream && !m_ActiveCircuit.ProtectedByClassII && m_BrgCables[CircuitCableEnum.Primary].PEConductorAvailable,
                PEConductorAvailableAfter: m_PEConductorAvailableUpstream && !m_ActiveCircuit.ProtectedByClassII && m_BrgCables[CircuitCableEnum.Primary].PEConductorAvailable && m_BrgCables[CircuitCableEnum.Secondary].PEConductorAvailable,
                existEquipotentialBonding: m_EquipotentialBondingExistUpstream,
                upstreamRCD: rcdInCircuit,
                calculateMaxFaults: true, busbarTrunkingIncluded: false             // Added busbarTrunkingIncluded for IEC 60364
                , ITsystemSuppliedFromTNsystemLxN: m_ITsystemSuppliedFromTNsystemLxN, TNsystemSuppliedFromITsystemLxLy: m_TNsystemSuppliedFromITsystemLxLy);

            // pDev2 is looked up with m_BrgPdShortCircuitEnum and pDev1 with m_BrgPdOverloadEnum;
            // their fault-location tables are filled below.
            BrgProtectiveDevice pDev2 = m_BrgProtectiveDevices[m_BrgPdShortCircuitEnum];
            BrgProtectiveDevice pDev1 = m_BrgProtectiveDevices[m_BrgPdOverloadEnum];
            for (j = 0; j < m_NoOfStates; j++)
            {
                if (UPSfaults)
                {
                    for (i = 0; i < 4; i++)
                    {
                        // Branch start slots 0, 3, 6 and 9 that were computed are overwritten with
                        // the first-load maximums in iRes, so the branch's start-of-cable maximum
                        // is the value at the first load; slots left at zero stay zero.
                        if (m_BrgCables[CircuitCableEnum.Secondary].IkCableUps[CircuitCableEnum.Secondary][i * 3, j].Magnitude > 0)
                        {
                            m_BrgCables[CircuitCableEnum.Secondary].IkCableUps[CircuitCableEnum.Secondary][i * 3, j] = iRes[i, j];        // Max faults                    
                        }
                    }
                    for (i = 0; i < FebMath.MAXCUR; i++)
                    {
                        // Each primary slot is copied to the upstream short-circuit record,
                        // rescaled by the ratio of that record's Ibase to the primary's, e.g. 2
                        // over 1 doubles every entry.
                        m_BrgCables[CircuitCableEnum.UpstreamShortCircuit].IkCableUps[CircuitCableEnum.Primary][i, j] = m_BrgCables[CircuitCableEnum.Primary].IkCableUps[CircuitCableEnum.Primary][i, j] *
                            m_BrgCables[CircuitCableEnum.UpstreamShortCircuit].Ibase / m_BrgCables[CircuitCableEnum.Primary].Ibase;
                        // Faults on the primary are attributed to pDev2 and faults on the branch
                        // to pDev1.
                        pDev2.FaultLocationUps[CircuitCableEnum.Primary][i] = CircuitCableEnum.Primary;
                        pDev1.FaultLocationUps[CircuitCableEnum.Secondary][i] = CircuitCableEnum.Secondary;
                        // With no overload device the branch currents are also copied onto the
                        // primary record and, rescaled, onto the upstream record, and pDev2's
                        // branch fault location is set to Secondary.
                        if (m_ActiveCircuit.OverloadCircuitProtectiveDevice == null)
                        {
                            m_BrgCables[CircuitCableEnum.Primary].IkCableUps[CircuitCableEnum.Secondary][i, j] = m_BrgCables[CircuitCableEnum.Secondary].IkCableUps[CircuitCableEnum.Secondary][i, j];
                            m_BrgCables[CircuitCableEnum.UpstreamShortCircuit].IkCableUps[CircuitCableEnum.Secondary][i, j] =
                                m_BrgCables[CircuitCableEnum.Secondary].IkCableUps[CircuitCableEnum.Secondary][i, j] * m_BrgCables[CircuitCableEnum.UpstreamShortCircuit].Ibase /
                                m_BrgCables[CircuitCableEnum.Primary].Ibase;
                            pDev2.FaultLocationUps[CircuitCableEnum.Secondary][i] = CircuitCableEnum.Secondary;
                        }
                    }
                }
                else
                {
                    // Same steps as the UPS path above, on the normal-supply IkCable arrays and
                    // FaultLocation tables.
                    for (i = 0; i < 4; i++)
                    {
                        if (m_BrgCables[CircuitCableEnum.Secondary].IkCable[CircuitCableEnum.Secondary][i * 3, j].Magnitude > 0)
                        {
                            m_BrgCables[CircuitCableEnum.Secondary].IkCable[CircuitCableEnum.Secondary][i * 3, j] = iRes[i, j];        // Max faults                    
                        }
                    }
                    for (i = 0; i < FebMath.MAXCUR; i++)
                    {
                        m_BrgCables[CircuitCableEnum.UpstreamShortCircuit].IkCable[CircuitCableEnum.Primary][i, j] = m_BrgCables[CircuitCableEnum.Primary].IkCable[CircuitCableEnum.Primary][i, j] *
                            m_BrgCables[CircuitCableEnum.UpstreamShortCircuit].Ibase / m_BrgCables[CircuitCableEnum.Primary].Ibase;
                        pDev2.FaultLocation[CircuitCableEnum.Primary][i] = CircuitCableEnum.Primary;
                        pDev1.FaultLocation[CircuitCableEnum.Secondary][i] = CircuitCableEnum.Secondary;
                        if (m_ActiveCircuit.OverloadCircuitProtectiveDevice == null)
                        {
                            m_BrgCables[CircuitCableEnum.Primary].IkCable[CircuitCableEnum.Secondary][i, j] = m_BrgCables[CircuitCableEnum.Secondary].IkCable[CircuitCableEnum.Secondary][i, j];
                            m_BrgCables[CircuitCableEnum.UpstreamShortCircuit].IkCable[CircuitCableEnum.Secondary][i, j] =
                                m_BrgCables[CircuitCableEnum.Secondary].IkCable[CircuitCableEnum.Secondary][i, j] * m_BrgCables[CircuitCableEnum.UpstreamShortCircuit].Ibase /
                                m_BrgCables[CircuitCableEnum.Primary].Ibase;
                            pDev2.FaultLocation[CircuitCableEnum.Secondary][i] = CircuitCableEnum.Secondary;
                        }
                    }

                }
            }
        }
    }
}
