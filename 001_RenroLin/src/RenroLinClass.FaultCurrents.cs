/*
 * Computes fault currents for the active circuit's primary and secondary cables, maps them onto
 * the upstream short-circuit and overload device cables, decides which cable each protective
 * device's fault case refers to, and finds time constants for the results. A while loop runs at
 * most two passes over the shared m_BrgCables and m_BrgProtectiveDevices data. When m_UpsUpstream
 * is set, the first pass works on the UPS result sets and ends by filling the UPS current limits;
 * the next pass works on the normal sets. Each pass clears its sets, sets transformer impedances,
 * checks MayCalculateFaultCurrents, sums impedances and calls CalculateFaultCurrentsForCable
 * before rescaling, transforming and assigning fault locations. On the main path, a distributor
 * run returns after the primary cable; the other paths that leave the loop end with the
 * downstream-generator step and set m_FaultCurrentsCalculated.
 */
using System;
using System.Numerics;

using MelmeVik;
using SelteVel;
using FebUtil.Entities;

namespace RenroLin
{
    public partial class RenroLinClass
    {
        public FaultCurrentsCalculationEnum CalculateFaultCurrents()
        {
            int state, i;
            // These locals take the result sets picked for the current pass;
            // RenroLinStaticClass.Ik(set, cable) gives the array indexed [current index, state]
            // that the rescaling and location rules below read and write.
            IkCableDictionary IkEnInPrimary, IkEnInSecondary, IkUpstreamScEnIn, IkUpstreamOlEnIn;
            FaultLocationDictionary FaultLocationEnIn, FaultLocationOlEn;
            // Stays Secondary for the whole method; it names the Secondary entry used in the
            // rescaling, transform and location steps.
            CircuitCableEnum CCableTransf = CircuitCableEnum.Secondary;
            CircuitCableEnum CableNo;
            // Starts at enum value zero, which is also the value the upstream device vector groups
            // are compared with below when choosing a fallback group.
            VectorGroupEnum vectorGroup = (VectorGroupEnum)0;
            // True while the current pass works on UPS result sets; every path that repeats the
            // loop first sets it false, which limits the loop to two passes.
            bool IkUpsInInDyCircuit;
            bool earthingArrangementIT, calcZnInPrimary, calcPeInPrimary, calcZnInSecondary, calcPeInSecondary, calcSigCond, calcPeConCond, calcPenInPrimaryCable;

            // Looked up once; their FaultLocation sets, or their UPS counterparts, are what
            // FaultLocationEnIn and FaultLocationOlEn hold in each pass.
            BrgProtectiveDevice brgPdShortCircuit = m_BrgProtectiveDevices[m_BrgPdShortCircuitEnum];
            BrgProtectiveDevice brgPdOverload = m_BrgProtectiveDevices[m_BrgPdOverloadEnum];

            // Taken from the terminator when it is itself a distributor, otherwise from the active
            // distributor; the value goes to every TransformIkThroughTransformer call below.
            if (m_ActiveTerminator is MelmeVik.CircuitDistributor)
            { earthingArrangementIT = ((MelmeVik.CircuitDistributor)m_ActiveTerminator).EarthingArrangement.IsIT(); }
            else
            { earthingArrangementIT = m_ActiveDistributor.EarthingArrangement.IsIT(); }
            // Only refreshed outside net-transformer runs. It starts as the generator-supply
            // circuit's terminator, or null, and the first network generator whose NodeNo equals
            // the distributor's NodeNoMinSupply replaces it; with generators at nodes 4 and 7 and
            // NodeNoMinSupply 7, the second one is chosen.
            if (!m_CalulatingForNetTransformer)
            {
                if (m_Plant.NetworkDefinition is MelmeVik.GeneratorSupplyNetwork)
                { m_GenUpstreamMin = (MelmeVik.CircuitGenerator)((MelmeVik.GeneratorSupplyNetwork)m_Plant.NetworkDefinition).GeneratorSupplyCircuit.CircuitTerminator; }
                else
                { m_GenUpstreamMin = null; }
                for (i = 0; i < m_NetworkGenerators.Count; ++i)
                {
                    if (m_ActiveDistributor.NodeNoMinSupply == m_NetworkGenerators[i].NodeNo) 
                    { 
                        m_GenUpstreamMin = m_NetworkGenerators[i]; 
                        break;
                    }
                }
            }

            // A first pass on UPS data happens only when an upstream UPS exists; otherwise the
            // single pass uses the normal sets.
            IkUpsInInDyCircuit = m_UpsUpstream != null;
            // Leaves by break when the normal pass ends or in the generator-only net case, by
            // return on a failed check or a distributor run, and repeats once after a UPS pass has
            // cleared the flag.
            while (true)
            {
                // Chooses the sets this pass reads and writes; the clearing calls below receive
                // the same flag, so results from the other set are left alone.
                if (IkUpsInInDyCircuit)
                {
                    IkEnInPrimary = m_BrgCables[CircuitCableEnum.Primary].IkCableUps;
                    IkEnInSecondary = m_BrgCables[CircuitCableEnum.Secondary].IkCableUps;
                    IkUpstreamScEnIn = m_BrgCables[CircuitCableEnum.UpstreamShortCircuit].IkCableUps;
                    IkUpstreamOlEnIn = m_BrgCables[CircuitCableEnum.UpstreamOverload].IkCableUps;
                    FaultLocationEnIn = brgPdShortCircuit.FaultLocationUps;
                    FaultLocationOlEn = brgPdOverload.FaultLocationUps;
                }
                else
                {
                    IkEnInPrimary = m_BrgCables[CircuitCableEnum.Primary].IkCable;
                    IkEnInSecondary = m_BrgCables[CircuitCableEnum.Secondary].IkCable;
                    IkUpstreamScEnIn = m_BrgCables[CircuitCableEnum.UpstreamShortCircuit].IkCable;
                    IkUpstreamOlEnIn = m_BrgCables[CircuitCableEnum.UpstreamOverload].IkCable;
                    FaultLocationEnIn = brgPdShortCircuit.FaultLocation;
                    FaultLocationOlEn = brgPdOverload.FaultLocation;
                }
                
                // Both flags are true unless the distributor is IT and equipotential bonding
                // exists upstream: IT with bonding gives false, any TN arrangement gives true.
                calcZnInPrimary = !m_ActiveDistributor.EarthingArrangement.IsIT() || !m_EquipotentialBondingExistUpstream;
                calcPeInPrimary = !m_ActiveDistributor.EarthingArrangement.IsIT() || !m_EquipotentialBondingExistUpstream;
                // For net transformers, only the neutral flag is overridden: true when system
                // earthing is at the distribution board, otherwise equal to the bonding flag.
                if (m_CalulatingForNetTransformer)
                {
                    if (m_Plant.NetworkDefinition.SystemEarthingLocation != SystemEarthingLocationEnum.AtDistributionBoard)
                    { calcZnInPrimary = m_EquipotentialBondingExistUpstream; }
                    else
                    { calcZnInPrimary = true; }
                }
                
                // Cables and devices are cleared for this pass's set before transformer impedances
                // are set and any impedance is summed.
                foreach (BrgCircuitCable cable in m_BrgCables.Values)
                {
                    cable.ClearCalculationData(true, IkUpsInInDyCircuit);
                }

                foreach (BrgProtectiveDevice pd in m_BrgProtectiveDevices.Values)
                {
                    pd.ClearCalculationData(IkUpsInInDyCircuit);
                }

                // The old method sets every transformer on the Primary cable's Zbase with the
                // second argument true; the new method gives each of the three transformers the
                // Zbase of its own secondary-side cable with that argument false.
                if (m_Plant.PlantDesignCriteriaData.TransformerCalculationMethod == TransformerCalculationMethodEnum.OldMethod)
                {
                    foreach (BrgTransformer transf in m_BrgTransformers.Values)
                    {
                        transf.SetTransformerImpedances(m_BrgCables[CircuitCableEnum.Primary].Zbase, true, m_UpstreamTransformerIs3Phase, false);
                    }
                }
                else
                {
                    m_BrgTransformers[CircuitTransformerEnum.Normal].SetTransformerImpedances(m_BrgCables[CircuitCableEnum.Secondary].Zbase, false, m_UpstreamTransformerIs3Phase, false);
                    m_BrgTransformers[CircuitTransformerEnum.UpsSwitch].SetTransformerImpedances(m_BrgCables[CircuitCableEnum.UpsSwitchSecondary].Zbase, false, m_UpstreamTransformerIs3Phase, false);
                    m_BrgTransformers[CircuitTransformerEnum.UpsOutput].SetTransformerImpedances(m_BrgCables[CircuitCableEnum.UpsOutputSecondary].Zbase, false, m_UpstreamTransformerIs3Phase, false);
                }

                // Returns whatever non-OK status MayCalculateFaultCurrents gives, calling it a
                // second time for the value; this exit comes after clearing and skips the
                // generator step and the final flags.
                if (MayCalculateFaultCurrents() != FaultCurrentsCalculationEnum.OK)
                { return MayCalculateFaultCurrents(); }


                // Ik calculation
                // ---------------
                if (m_ActiveCircuit != null && m_ActiveCircuit.UpsInCircuit != null)
                {
                    // Calculates fault currents for circuits including UPS:
                    CalculateFaultCurrentsUps(calcZnInPrimary, calcPeInPrimary);
                    // After the UPS-in-circuit routine the flag is forced false, so the time
                    // constants below use the normal sets and the loop ends at the check further
                    // down.
                    IkUpsInInDyCircuit = false;
                }
                else if (m_UpsUpstream == null || IkUpsInInDyCircuit || m_UpsUpstream.StaticSwitch)
                {
                    // Distributed loads get only the light calculation; the rescaling, transforms
                    // and location rules below do not run for them.
                    if (m_ActiveTerminator is MelmeVik.CircuitDistributedLoad)
                    {
                        // Light fault current calculation for distributed loads
                        CalculateLightFaultCurrents(IkUpsInInDyCircuit, calcZnInPrimary, calcPeInPrimary);
                    }
                    else
                    {
                        // Special case: generator only net
                        if (m_ActiveTerminator is MelmeVik.CircuitGenerator && m_Plant.NetworkDefinition is MelmeVik.GeneratorSupplyNetwork &&
                            ((MelmeVik.GeneratorSupplyNetwork)m_Plant.NetworkDefinition).GeneratorSupplyCircuit.Guid == m_ActiveCircuit.Guid && m_NetworkGenerators.Count < 2)
                        { break; }

                        // Sums the impedances:
                        SumUpImpedancesForCable(IkUpsInInDyCircuit, CircuitCableEnum.Primary,
                                                CircuitCableEnum.None, CircuitCableEnum.None, CircuitCableEnum.None, CircuitTransformerEnum.None, CircuitTransformerEnum.None,
                                                calcZnInPrimary, calcPeInPrimary, true);

                        // When not computing for a distributor, the secondary sum continues from
                        // the primary, through the Normal transformer if one is in the circuit.
                        if (!m_CalulatingForDistributor)
                        {
                            if (m_BrgTransformers[CircuitTransformerEnum.Normal].TransformerInCircuit != null)
                            {
                                SumUpImpedancesForCable(IkUpsInInDyCircuit, CircuitCableEnum.Secondary, CircuitCableEnum.Primary,
                                    CircuitCableEnum.None, CircuitCableEnum.None, CircuitTransformerEnum.Normal, CircuitTransformerEnum.None, calcZnInPrimary, calcPeInPrimary, true);
                            }
                            else
                            {
                                SumUpImpedancesForCable(IkUpsInInDyCircuit, CircuitCableEnum.Secondary, CircuitCableEnum.Primary,
                                    CircuitCableEnum.None, CircuitCableEnum.None, CircuitTransformerEnum.None, CircuitTransformerEnum.None, calcZnInPrimary, calcPeInPrimary, true);

                                // Without a transformer both flags become true; in this pass they
                                // are used only by the busbar-trunking addition below, and the
                                // next pass recomputes them.
                                calcZnInPrimary = true;
                                calcPeInPrimary = true;
                            }

                            // Busbar trunking in the terminator adds its impedance over its length
                            // to Secondary when a transformer or secondary cable exists, otherwise
                            // to Primary; the length fills both length arguments.
                            if (m_ActiveTerminator is MelmeVik.CircuitBusbarTrunking)
                            {
                                if (m_BrgTransformers[CircuitTransformerEnum.Normal].IsExisting || m_BrgCables[CircuitCableEnum.Secondary].IsExisting)
                                { CableNo = CircuitCableEnum.Secondary; }
                                else
                                { CableNo = CircuitCableEnum.Primary; }

                                AddImpedances(IkUpsInInDyCircuit, CableNo, m_BrgBts[BrgBtsEnum.BtsInTerminator].BtsImpedances, m_BrgBts[BrgBtsEnum.BtsInTerminator].Length, m_BrgBts[BrgBtsEnum.BtsInTerminator].Length, calcZnInPrimary, calcPeInPrimary, false);
                            }
                        }
                        else if (m_ActiveDistributor is MelmeVik.CircuitBusbarTrunking)
                        {
                            // A busbar-trunking distributor adds its own impedance to Primary;
                            // with a transformer in the circuit the flags are forced true first.
                            if (m_BrgTransformers[CircuitTransformerEnum.Normal].TransformerInCircuit != null)
                            {
                                calcZnInPrimary = true;
                                calcPeInPrimary = true;
                            }
                            AddImpedances(IkUpsInInDyCircuit, CircuitCableEnum.Primary, m_BrgBts[BrgBtsEnum.BtsInDistributor].BtsImpedances, m_BrgBts[BrgBtsEnum.BtsInDistributor].Length, m_BrgBts[BrgBtsEnum.BtsInDistributor].Length, calcZnInPrimary, calcPeInPrimary, false);
                            
                        }

                        // Determines variables needed for calculation of fault currents:
                        if (m_UpstreamRcdIn > 0) { calcPenInPrimaryCable = true; }
                        else if (m_ActiveCircuit != null)
                        {
                            // Without an upstream RCD rating, this needs a circuit RCD with a
                            // positive rated residual current for which
                            // IsObjectDownstreamOfObject(RCD, primary cable) is false; no RCD, or
                            // no active circuit, gives false.
                            if (m_ActiveCircuit.RcdInCircuit != null) { calcPenInPrimaryCable = m_ActiveCircuit.RcdInCircuit.RatedResidualReleaseCurrent > 0 && !m_ActiveCircuit.IsObjectDownstreamOfObject(m_ActiveCircuit.RcdInCircuit, m_ActiveCircuit.PrimaryCable); }
                            else
                            { calcPenInPrimaryCable = false; }
                        }
                        else
                        { calcPenInPrimaryCable = false; }

                        // The signal-conductor flag needs PE upstream and no Class II protection;
                        // the PE-connection flag also needs PE on the primary cable, so PE
                        // upstream but none on the primary gives true and false.
                        calcSigCond = (m_PEConductorAvailableUpstream && !m_ActiveCircuit.ProtectedByClassII);
                        calcPeConCond = calcSigCond && m_BrgCables[CircuitCableEnum.Primary].PEConductorAvailable;
                
                        // Fault currents for Primary:
                        CalculateFaultCurrentsForCable(IkUpsInInDyCircuit, CircuitCableEnum.Primary,
                            m_NConductorAvailableUpstream, calcSigCond, calcPeConCond, m_EquipotentialBondingExistUpstream,
                            calcPenInPrimaryCable, !m_CalulatingForNetTransformer,
                            (m_ActiveTerminator is MelmeVik.CircuitBusbarTrunking && !m_BrgTransformers[CircuitTransformerEnum.Normal].IsExisting && !m_BrgCables[CircuitCableEnum.Secondary].IsExisting) && m_CalulatingForDistributor == false,
                            m_ITsystemSuppliedFromTNsystemLxN, m_TNsystemSuppliedFromITsystemLxLy);

                        // A distributor run stops after the primary cable: a UPS pass jumps
                        // straight to the normal pass, skipping its time constants and UPS limits,
                        // and the normal pass returns OK before the time constants, the generator
                        // step, the touch-voltage reset and m_FaultCurrentsCalculated.
                        if (m_CalulatingForDistributor)
                        {
                            if (IkUpsInInDyCircuit)
                            {
                                IkUpsInInDyCircuit = false;
                                continue;
                            }
                            else
                            { return FaultCurrentsCalculationEnum.OK; }
                        }

                        else
                        {
                            // Fault currents for Secondary:
                            if (m_BrgTransformers[CircuitTransformerEnum.Normal].IsExisting)
                            {
                                // The two mixed-system flags default to the fields; for a
                                // distributor terminator they come from the secondary cable: the
                                // first needs secondary IT, distributor TN and line-and-N, the
                                // second secondary TN, distributor IT and two lines only.
                                bool calcSigCondSecondary = m_ITsystemSuppliedFromTNsystemLxN;
                                bool calcPeConCondSecondary = m_TNsystemSuppliedFromITsystemLxLy;
                                if (m_ActiveTerminator is MelmeVik.CircuitDistributor)
                                {
                                    calcSigCondSecondary = m_BrgCables[CircuitCableEnum.Secondary].EarthingArrangement.IsIT() && m_ActiveDistributor.EarthingArrangement.IsTN() && m_BrgCables[CircuitCableEnum.Secondary].LiveConductorArrangement.IsLineAndN();
                                    calcPeConCondSecondary = m_BrgCables[CircuitCableEnum.Secondary].EarthingArrangement.IsTN() && m_ActiveDistributor.EarthingArrangement.IsIT() && m_BrgCables[CircuitCableEnum.Secondary].LiveConductorArrangement.Is2LineOnly();
                                }

                                // For the secondary side, the PEN flag needs a positive rating,
                                // the RCD downstream of the primary cable and the secondary cable
                                // downstream of the RCD; the upstream RCD value is not consulted
                                // here.
                                if (m_ActiveCircuit.RcdInCircuit != null) { calcPenInPrimaryCable = m_ActiveCircuit.RcdInCircuit.RatedResidualReleaseCurrent > 0 && m_ActiveCircuit.IsObjectDownstreamOfObject(m_ActiveCircuit.RcdInCircuit, m_ActiveCircuit.PrimaryCable) && m_ActiveCircuit.IsObjectDownstreamOfObject(m_ActiveCircuit.SecondaryCable, m_ActiveCircuit.RcdInCircuit); }
                                else
                                { calcPenInPrimaryCable = false; }

                                // Behind a transformer, the signal conductor depends on its
                                // earthed neutral and on neither Class II nor electrical
                                // separation protecting the circuit.
                                calcSigCond = m_BrgTransformers[CircuitTransformerEnum.Normal].TransformerInCircuit.NeutralEarthed && !m_ActiveCircuit.ProtectedByClassII && !m_ActiveCircuit.ProtectedByElectricalSeparation;
                                calcPeConCond = calcSigCond && m_BrgCables[CircuitCableEnum.Secondary].PEConductorAvailable;
                                if (m_ActiveTerminator is MelmeVik.CircuitDistributor)
                                {

                                    // A TN-C-S distributor gets no neutral impedance on the
                                    // secondary but a forced signal-conductor flag, while the
                                    // PE-connection flag keeps its value from just above.
                                    if (EarthingArrangement.IsTN_C_S(((MelmeVik.CircuitDistributor)m_ActiveTerminator).EarthingArrangement))
                                    {
                                        calcZnInSecondary = false;
                                        calcSigCond = true;
                                    }
                                    else
                                    {
                                        // Otherwise the neutral flag follows whether the
                                        // terminator has N, and with an unearthed transformer
                                        // neutral the PE-connection flag depends only on an earth
                                        // electrode being present.
                                        calcZnInSecondary = m_ActiveTerminator.LiveConductorArrangement.IsWithN();
                                        if (!m_BrgTransformers[CircuitTransformerEnum.Normal].TransformerInCircuit.NeutralEarthed) { calcPeConCond = ((MelmeVik.CircuitDistributor)m_ActiveTerminator).EarthElectrode != EarthElectrodeEnum.NoElectrode; }
                                    }
                                }
                                else
                                { calcZnInSecondary = m_ActiveTerminator.LiveConductorArrangement.IsWithN(); }

                                // Equipotential bonding goes in as false for the side behind the
                                // transformer, unlike the primary call.
                                CalculateFaultCurrentsForCable(IkUpsInInDyCircuit, CircuitCableEnum.Secondary,
                                    calcZnInSecondary, calcSigCond, calcPeConCond, false,
                                    calcPenInPrimaryCable, true,
                                    m_ActiveTerminator is MelmeVik.CircuitBusbarTrunking, calcSigCondSecondary, calcPeConCondSecondary);
                            }
                            else
                            {
                                // Without a transformer, the secondary continues the primary's
                                // system: any positive RCD rating counts with no position check,
                                // and the signal and neutral flags also need PE and N on the
                                // primary cable.
                                if (m_UpstreamRcdIn > 0) { calcPenInPrimaryCable = true; }
                                else if (m_ActiveCircuit.RcdInCircuit != null) { calcPenInPrimaryCable = m_ActiveCircuit.RcdInCircuit.RatedResidualReleaseCurrent > 0; }
                                else
                                { calcPenInPrimaryCable = false; }
                                calcSigCond = m_PEConductorAvailableUpstream && m_BrgCables[CircuitCableEnum.Primary].PEConductorAvailable && !m_ActiveCircuit.ProtectedByClassII;
                                calcPeConCond = calcSigCond && m_BrgCables[CircuitCableEnum.Secondary].PEConductorAvailable;
                                CalculateFaultCurrentsForCable(IkUpsInInDyCircuit, CircuitCableEnum.Secondary,
                                    m_NConductorAvailableUpstream && m_BrgCables[CircuitCableEnum.Primary].NConductorAvailable,
                                    calcSigCond, calcPeConCond,
                                    m_EquipotentialBondingExistUpstream,
                                    calcPenInPrimaryCable, true,
                                    m_ActiveTerminator is MelmeVik.CircuitBusbarTrunking, m_ITsystemSuppliedFromTNsystemLxN, m_TNsystemSuppliedFromITsystemLxLy);
                            }
                        }

                        for (state = 0; state < m_NoOfStates; state++)
                        {
                            for (i = 0; i < MelmeVik.FebMath.MAXCUR; i++)
                            {
                                // With Ik 2.0, an upstream short-circuit Ibase of 50 and a Primary
                                // Ibase of 100, the stored value is 1.0; the Secondary-entry lines
                                // below also divide by the Primary Ibase.
                                RenroLinStaticClass.Ik(IkUpstreamScEnIn, CircuitCableEnum.Primary)[i, state] = RenroLinStaticClass.Ik(IkEnInPrimary, CircuitCableEnum.Primary)[i, state] * m_BrgCables[CircuitCableEnum.UpstreamShortCircuit].Ibase / m_BrgCables[CircuitCableEnum.Primary].Ibase;
                                RenroLinStaticClass.Ik(IkUpstreamOlEnIn, CircuitCableEnum.Primary)[i, state] = RenroLinStaticClass.Ik(IkEnInPrimary, CircuitCableEnum.Primary)[i, state] * m_BrgCables[CircuitCableEnum.UpstreamOverload].Ibase / m_BrgCables[CircuitCableEnum.Primary].Ibase;
                                RenroLinStaticClass.Ik(IkUpstreamScEnIn, CCableTransf)[i, state] = RenroLinStaticClass.Ik(IkEnInSecondary, CCableTransf)[i, state] * m_BrgCables[CircuitCableEnum.UpstreamShortCircuit].Ibase / m_BrgCables[CircuitCableEnum.Primary].Ibase;
                                RenroLinStaticClass.Ik(IkUpstreamOlEnIn, CCableTransf)[i, state] = RenroLinStaticClass.Ik(IkEnInSecondary, CCableTransf)[i, state] * m_BrgCables[CircuitCableEnum.UpstreamOverload].Ibase / m_BrgCables[CircuitCableEnum.Primary].Ibase;
                                // Copies the value before it is rescaled on the next line, so
                                // IkEnInPrimary's Secondary entry stays on the Primary cable's
                                // base.
                                RenroLinStaticClass.Ik(IkEnInPrimary, CCableTransf)[i, state] = RenroLinStaticClass.Ik(IkEnInSecondary, CCableTransf)[i, state];
                                // Rescales in place by Secondary Ibase over Primary Ibase: with
                                // 400 and 100, the value is multiplied by four.
                                RenroLinStaticClass.Ik(IkEnInSecondary, CCableTransf)[i, state] = RenroLinStaticClass.Ik(IkEnInSecondary, CCableTransf)[i, state] * m_BrgCables[CircuitCableEnum.Secondary].Ibase / m_BrgCables[CircuitCableEnum.Primary].Ibase;
                            }
                        }

                        // Every transform here uses ratio 1, so only the vector group acts; the
                        // circuit transformer's group is applied to IkEnInPrimary's Secondary
                        // entry only.
                        if (m_BrgTransformers[CircuitTransformerEnum.Normal].IsExisting)
                        {
                            TransformIkThroughTransformer(RenroLinStaticClass.Ik(IkEnInPrimary, CCableTransf), 1, m_BrgTransformers[CircuitTransformerEnum.Normal].TransformerInCircuit.VectorGroup, earthingArrangementIT);
                        }
                        TransformIkThroughTransformer(RenroLinStaticClass.Ik(IkUpstreamScEnIn, CircuitCableEnum.Primary), 1, m_UpstreamScPdVectorGroup, earthingArrangementIT);
                        TransformIkThroughTransformer(RenroLinStaticClass.Ik(IkUpstreamOlEnIn, CircuitCableEnum.Primary), 1, m_UpstreamOlPdVectorGroup, earthingArrangementIT);
                        if (m_BrgTransformers[CircuitTransformerEnum.Normal].IsExisting)
                        {
                            // The upstream short-circuit device's group is used unless it is zero
                            // while a transformer exists, in which case the circuit transformer's
                            // group replaces it; without a transformer the device group is used
                            // even when zero.
                            if (m_UpstreamScPdVectorGroup == 0)
                            { vectorGroup = m_BrgTransformers[CircuitTransformerEnum.Normal].TransformerInCircuit.VectorGroup; }
                            else
                            { vectorGroup = m_UpstreamScPdVectorGroup; }
                        }
                        else
                        { vectorGroup = m_UpstreamScPdVectorGroup; }

                        TransformIkThroughTransformer(RenroLinStaticClass.Ik(IkUpstreamScEnIn, CCableTransf), 1, vectorGroup, earthingArrangementIT);

                        if (m_BrgTransformers[CircuitTransformerEnum.Normal].IsExisting)
                        {
                            // Same choice for the overload device's group before transforming the
                            // upstream overload Secondary entry.
                            if (m_UpstreamOlPdVectorGroup == 0)
                            {
                                vectorGroup = m_BrgTransformers[CircuitTransformerEnum.Normal].TransformerInCircuit.VectorGroup;
                            }
                            else
                            {
                                vectorGroup = m_UpstreamOlPdVectorGroup;
                            }
                        }
                        else
                        {
                            vectorGroup = m_UpstreamOlPdVectorGroup;
                        }

                        TransformIkThroughTransformer(RenroLinStaticClass.Ik(IkUpstreamOlEnIn, CCableTransf), 1, vectorGroup, earthingArrangementIT);

                        // Visits Primary, then Secondary; the step at the bottom moves to None and
                        // ends the loop.
                        CableNo = CircuitCableEnum.Primary;
                        while (CableNo != CircuitCableEnum.None)
                        {
                            for (i = 0; i < MelmeVik.FebMath.MAXCUR; i++)
                            {
                                // With fault-proof laying, a non-generator circuit without
                                // transformer points both cables at Secondary, a transformer makes
                                // Secondary point at None, and other cases point at the cable
                                // itself; without it each cable points at itself.
                                if (m_ActiveCircuit.ShortCircuitAndEarthFaultProofLaid)
                                {
                                    if (m_ActiveTerminator is MelmeVik.CircuitGenerator == false && m_BrgTransformers[CircuitTransformerEnum.Normal].IsExisting == false)
                                    {
                                        FaultLocationEnIn[CableNo][i] = CircuitCableEnum.Secondary;
                                    }
                                    else if (m_BrgTransformers[CircuitTransformerEnum.Normal].IsExisting && CableNo == CircuitCableEnum.Secondary)
                                    {
                                        FaultLocationEnIn[CableNo][i] = CircuitCableEnum.None;
                                    }
                                    else
                                    {
                                        FaultLocationEnIn[CableNo][i] = CableNo;
                                    }
                                }
                                else
                                {
                                    FaultLocationEnIn[CableNo][i] = CableNo;
                                }
                                // Both first branches give Secondary, so in effect only
                                // IsOverloadCircuitProtectiveDeviceAtEnd decides between Secondary
                                // and the cable itself.
                                if (m_BrgTransformers[CircuitTransformerEnum.Normal].IsExisting && m_ActiveCircuit.IsOverloadCircuitProtectiveDeviceAtEnd)
                                {
                                    FaultLocationOlEn[CableNo][i] = CircuitCableEnum.Secondary;
                                }
                                else if (m_ActiveCircuit.IsOverloadCircuitProtectiveDeviceAtEnd)
                                {
                                    FaultLocationOlEn[CableNo][i] = CircuitCableEnum.Secondary;
                                }
                                else
                                {
                                    FaultLocationOlEn[CableNo][i] = CableNo;
                                }
                            }
                            
                            if (CableNo == CircuitCableEnum.Primary) { CableNo = CircuitCableEnum.Secondary; }
                            else { CableNo = CircuitCableEnum.None; }
                        }

                        // With a transformer or secondary cable, a nonzero state-0 current in the
                        // Secondary entry moves the primary location to Secondary: short-circuit
                        // from IkEnInPrimary, overload from the rescaled IkEnInSecondary.
                        if (m_BrgTransformers[CircuitTransformerEnum.Normal].IsExisting || m_BrgCables[CircuitCableEnum.Secondary].IsExisting)
                        {
                            for (i = 1; i < MelmeVik.FebMath.MAXCUR; i++)
                            {
                                // The continue statements skip to the next index, so 3, 6 and 9
                                // are left as set, while break only leaves the switch; index 0 is
                                // excluded by the loop start.
                                switch (i)
                                {
                                    case 3:
                                        continue;
                                    case 6:
                                        continue;
                                    case 9:
                                        continue;
                                    default:
                                        break;

                                }
                                if (RenroLinStaticClass.Ik(IkEnInPrimary, CCableTransf)[i, 0].Magnitude > 0)
                                {
                                    FaultLocationEnIn[CircuitCableEnum.Primary][i] = CircuitCableEnum.Secondary;
                                }
                                if (RenroLinStaticClass.Ik(IkEnInSecondary, CCableTransf)[i, 0].Magnitude > 0)
                                {
                                    FaultLocationOlEn[CircuitCableEnum.Primary][i] = CircuitCableEnum.Secondary;
                                }
                            }
                        }

                        // When the overload device sits at the end without a device in each
                        // conductor, indices 0, 3, 6 and 9 get no overload location on either
                        // cable if there is no secondary cable or it is not downstream of that
                        // device.
                        if (m_ActiveCircuit.IsOverloadCircuitProtectiveDeviceAtEnd && !m_ActiveCircuit.ProtectiveDeviceInEachConductor)
                        {
                            if (!m_BrgCables[CircuitCableEnum.Secondary].IsExisting ||
                                !m_ActiveCircuit.IsObjectDownstreamOfObject(m_BrgCables[CircuitCableEnum.Secondary].CableInCircuit, brgPdOverload.ProtectiveDeviceInCircuit))
                            {
                                FaultLocationOlEn[CircuitCableEnum.Primary][0] = CircuitCableEnum.None;
                                FaultLocationOlEn[CircuitCableEnum.Primary][3] = CircuitCableEnum.None;
                                FaultLocationOlEn[CircuitCableEnum.Primary][6] = CircuitCableEnum.None;
                                FaultLocationOlEn[CircuitCableEnum.Primary][9] = CircuitCableEnum.None;
                                FaultLocationOlEn[CircuitCableEnum.Secondary][0] = CircuitCableEnum.None;
                                FaultLocationOlEn[CircuitCableEnum.Secondary][3] = CircuitCableEnum.None;
                                FaultLocationOlEn[CircuitCableEnum.Secondary][6] = CircuitCableEnum.None;
                                FaultLocationOlEn[CircuitCableEnum.Secondary][9] = CircuitCableEnum.None;
                            }
                        }

                        // Runs after all locations are set and receives the PEN flag as last
                        // assigned, which is the secondary-side value on this path.
                        if (m_ActiveCircuit.ProtectiveDeviceInEachConductor)
                        {
                            
                            CalculateFaultCurrentsForProtectiveDeviceInEachConductor(calcPenInPrimaryCable);
                        }

                        // With an unearthed transformer neutral, Class II or electrical
                        // separation, short-circuit indices 9 to 11 and 15 keep Primary only where
                        // the primary cable's own current is nonzero, and never point at
                        // Secondary; indices 12 to 14 are not touched.
                        if (m_BrgTransformers[CircuitTransformerEnum.Normal].IsExisting)
                        {
                            if (!m_BrgTransformers[CircuitTransformerEnum.Normal].TransformerInCircuit.NeutralEarthed || m_ActiveCircuit.ProtectedByClassII || m_ActiveCircuit.ProtectedByElectricalSeparation)
                            {
                                for (i = 9; i < 12; i++)
                                {
                                    if (RenroLinStaticClass.Ik(IkEnInPrimary, CircuitCableEnum.Primary)[i, 0].Magnitude > 0)
                                    {
                                        FaultLocationEnIn[CircuitCableEnum.Primary][i] = CircuitCableEnum.Primary;
                                    }
                                    else
                                    {
                                        FaultLocationEnIn[CircuitCableEnum.Primary][i] = CircuitCableEnum.None;
                                    }

                                    FaultLocationEnIn[CircuitCableEnum.Secondary][i] = CircuitCableEnum.None;
                                }

                                if (RenroLinStaticClass.Ik(IkEnInPrimary, CircuitCableEnum.Primary)[15, 0].Magnitude > 0)
                                {
                                    FaultLocationEnIn[CircuitCableEnum.Primary][15] = CircuitCableEnum.Primary;
                                }
                                else
                                {
                                    FaultLocationEnIn[CircuitCableEnum.Primary][15] = CircuitCableEnum.None;
                                }

                                FaultLocationEnIn[CircuitCableEnum.Secondary][15] = CircuitCableEnum.None;
                            }
                        }
                    }
                }
                

                // Find time constants for the fault currents
                //-------------------------------------
                foreach (System.Collections.Generic.KeyValuePair<CircuitCableEnum, BrgCircuitCable> cableEntry in m_BrgCables)
                {
                    // Only indices whose state-0 current at the cable's own key is nonzero get new
                    // time constants; the others keep what the arrays already hold.
                    if (IkUpsInInDyCircuit)
                    {
                        for (i = 0; i < MelmeVik.FebMath.MAXCUR; i++)
                        {
                            if (cableEntry.Value.IkCableUps[cableEntry.Key][i, 0].Magnitude > 0)
                            {
                                // The returned values are read per state, so the result must have
                                // at least m_NoOfStates entries.
                                var TimeConstant = FindTimeConstantsForFaultCurrents(cableEntry.Value.ZimpFaultCurrentsUps, i, true);
                                for (state = 0; state < m_NoOfStates; state++)
                                {
                                    cableEntry.Value.TimeConstantsFaultCurrentsUps[i, state] = TimeConstant[state];
                                }
                            }
                        }
                    }
                    else
                    {
                        for (i = 0; i < MelmeVik.FebMath.MAXCUR; i++)
                        {
                            if (cableEntry.Value.IkCable[cableEntry.Key][i, 0].Magnitude > 0)
                            {
                                var TimeConstant = FindTimeConstantsForFaultCurrents(cableEntry.Value.ZimpFaultCurrents, i, true);
                                for (state = 0; state < m_NoOfStates; state++)
                                {
                                    cableEntry.Value.TimeConstantsFaultCurrents[i, state] = TimeConstant[state];
                                }
                            }
                        }
                    }
                }

                // The normal pass ends the loop here; a UPS pass goes on to set the UPS current
                // limits and then loops.
                if (!IkUpsInInDyCircuit)
                { break; }
                else
                {
                    for (i = 0; i < MelmeVik.FebMath.MAXCUR; i++)
                    {
                        // Each limit is divided by 1000 and stored as a real value at every index,
                        // so a ShortTimeI of 2500 becomes 2.5.
                        m_IkUpsShortTime[i] = new Complex(m_UpsUpstream.ShortTimeI / 1000, 0);
                        m_IkUpsLongTime[i] = new Complex(m_UpsUpstream.LongTimeI / 1000, 0);
                        m_IkUpsOverloadLimit[i] = new Complex(m_UpsUpstream.ThermalOverloadLimit / 1000, 0);
                    }
                    // Reverse transform through the upstream UPS's current ratio and vector group,
                    // applied once to the shared arrays before they are spread to the cables.
                    TransformIkThroughTransformerReverse(m_IkUpsShortTime, m_UpsUpstreamCurrentRatio, m_UpsUpstreamVectorGroup, earthingArrangementIT);
                    TransformIkThroughTransformerReverse(m_IkUpsLongTime, m_UpsUpstreamCurrentRatio, m_UpsUpstreamVectorGroup, earthingArrangementIT);
                    TransformIkThroughTransformerReverse(m_IkUpsOverloadLimit, m_UpsUpstreamCurrentRatio, m_UpsUpstreamVectorGroup, earthingArrangementIT);

                    // Primary and Secondary take the values as they are; the upstream device
                    // cables are scaled by their Ibase over the Primary Ibase, as in the rescaling
                    // loop above.
                    for (i = 0; i < MelmeVik.FebMath.MAXCUR; i++)
                    {
                        m_BrgCables[CircuitCableEnum.Primary].IkUpsShortTime[i] = m_IkUpsShortTime[i];
                        m_BrgCables[CircuitCableEnum.Primary].IkUpsLongTime[i] = m_IkUpsLongTime[i];
                        m_BrgCables[CircuitCableEnum.Primary].IkUpsOverloadLimit[i] = m_IkUpsOverloadLimit[i];
                        m_BrgCables[CircuitCableEnum.Secondary].IkUpsShortTime[i] = m_IkUpsShortTime[i];
                        m_BrgCables[CircuitCableEnum.Secondary].IkUpsLongTime[i] = m_IkUpsLongTime[i];
                        m_BrgCables[CircuitCableEnum.Secondary].IkUpsOverloadLimit[i] = m_IkUpsOverloadLimit[i];
                        m_BrgCables[CircuitCableEnum.UpstreamShortCircuit].IkUpsShortTime[i] = m_IkUpsShortTime[i] * m_BrgCables[CircuitCableEnum.UpstreamShortCircuit].Ibase / m_BrgCables[CircuitCableEnum.Primary].Ibase;
                        m_BrgCables[CircuitCableEnum.UpstreamShortCircuit].IkUpsLongTime[i] = m_IkUpsLongTime[i] * m_BrgCables[CircuitCableEnum.UpstreamShortCircuit].Ibase / m_BrgCables[CircuitCableEnum.Primary].Ibase;
                        m_BrgCables[CircuitCableEnum.UpstreamShortCircuit].IkUpsOverloadLimit[i] = m_IkUpsOverloadLimit[i] * m_BrgCables[CircuitCableEnum.UpstreamShortCircuit].Ibase / m_BrgCables[CircuitCableEnum.Primary].Ibase;
                        m_BrgCables[CircuitCableEnum.UpstreamOverload].IkUpsShortTime[i] = m_IkUpsShortTime[i] * m_BrgCables[CircuitCableEnum.UpstreamOverload].Ibase / m_BrgCables[CircuitCableEnum.Primary].Ibase;
                        m_BrgCables[CircuitCableEnum.UpstreamOverload].IkUpsLongTime[i] = m_IkUpsLongTime[i] * m_BrgCables[CircuitCableEnum.UpstreamOverload].Ibase / m_BrgCables[CircuitCableEnum.Primary].Ibase;
                        m_BrgCables[CircuitCableEnum.UpstreamOverload].IkUpsOverloadLimit[i] = m_IkUpsOverloadLimit[i] * m_BrgCables[CircuitCableEnum.UpstreamOverload].Ibase / m_BrgCables[CircuitCableEnum.Primary].Ibase;
                    }

                    // Only the Secondary copies are reverse transformed through the circuit
                    // transformer's ratio and vector group; the Primary and upstream copies keep
                    // the values assigned above.
                    if (m_BrgTransformers[CircuitTransformerEnum.Normal].IsExisting)
                    {
                        TransformIkThroughTransformerReverse(m_BrgCables[CircuitCableEnum.Secondary].IkUpsShortTime,
                            m_BrgTransformers[CircuitTransformerEnum.Normal].TransformerInCircuit.TransformerRatio(true),
                            m_BrgTransformers[CircuitTransformerEnum.Normal].TransformerInCircuit.VectorGroup,
                            earthingArrangementIT);
                        TransformIkThroughTransformerReverse(m_BrgCables[CircuitCableEnum.Secondary].IkUpsLongTime,
                            m_BrgTransformers[CircuitTransformerEnum.Normal].TransformerInCircuit.TransformerRatio(true),
                            m_BrgTransformers[CircuitTransformerEnum.Normal].TransformerInCircuit.VectorGroup,
                            earthingArrangementIT);
                        TransformIkThroughTransformerReverse(m_BrgCables[CircuitCableEnum.Secondary].IkUpsOverloadLimit,
                            m_BrgTransformers[CircuitTransformerEnum.Normal].TransformerInCircuit.TransformerRatio(true),
                            m_BrgTransformers[CircuitTransformerEnum.Normal].TransformerInCircuit.VectorGroup,
                            earthingArrangementIT);
                    }
                    // Clearing the flag makes the next iteration repeat clearing and calculation
                    // for the normal sets.
                    IkUpsInInDyCircuit = false;
                }
            }

            // Reached after the normal pass or the generator-only break; the flag is reset before
            // the optional generator step on each of these paths.
            m_GeneratorFaultCurrents = false;
            // Runs for a generator terminator, or for a distributor where
            // IsGeneratorInDownstreamNet finds a generator downstream.
            if (m_ActiveTerminator is MelmeVik.CircuitGenerator ||
                (m_ActiveTerminator is MelmeVik.CircuitDistributor && IsGeneratorInDownstreamNet((MelmeVik.CircuitDistributor)m_ActiveTerminator, true)))
            { CalculateFaultCurrentsFromDownstreamGenerator(); }

            // Touch-voltage results are zeroed on each run that reaches this point.
            m_ExpectedTouchVoltage = 0;
            m_TouchVoltageTrippingTimeLimit = 0;

            // Set only here, so the early returns above leave it as it was.
            m_FaultCurrentsCalculated = true;
            return FaultCurrentsCalculationEnum.OK;
        }
    }
}
