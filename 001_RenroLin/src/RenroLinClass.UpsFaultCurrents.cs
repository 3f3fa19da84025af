/*
 * Computes fault currents and impedances for a circuit that contains a UPS, covering the normal
 * feeder cables, the UPS output cables and, where present, a separate feeder for the UPS static
 * switch. First it uses the UPS flags, and which cables are present, to choose the upstream cable
 * and transformer that each cable's impedance sum chains from. If the UPS has an output protective
 * device, it then computes currents on the output cables as limited by the UPS ratings. Next it
 * sums impedances and computes fault currents for every cable, copies downstream results into the
 * tables of the feeding cables, rescales them to the primary cable's base current and passes them
 * through transformer vector groups. Finally it fills the fault-location tables of the
 * short-circuit, overload and UPS-switch protective devices, reading and writing the shared
 * m_BrgCables, m_BrgTransformers and m_BrgProtectiveDevices collections.
 */
using MelmeVik;
using FebUtil;
using FebUtil.Entities;
using System.Numerics;
using System.Collections.Generic;

namespace RenroLin
{
    public partial class RenroLinClass
    {

        #region UPS methods.

        /// <summary>
        /// Calculates all currents involved with fault at UPS circuits.
        /// OCPD in UPS output circuit is included, but not its upstream and downstream earth electrode currents.
        /// </summary>
        internal void CalculateFaultCurrentsUps(bool upstreamOfEarthElectrode, bool upstreamOfProtectiveBonding)
        {
            // i indexes the current slots up to FebMath.MAXCUR and j indexes the states up to
            // m_NoOfStates; every loop below reuses them.
            int i, j;

            #region Variables

            // Each location ID names the cable that a later SumUpImpedancesForCable call chains
            // from. None means no such cable was found, and an ID stays None unless a branch below
            // finds that cable present (CableInCircuit not null).
            CircuitCableEnum LocationIdNormalCircuit = CircuitCableEnum.None;
            CircuitCableEnum LocationIdNormalUpstreamOfUps = CircuitCableEnum.None;
            CircuitCableEnum LocationIdUpsSwitchUpstreamOfUps = CircuitCableEnum.None;
            CircuitCableEnum LocationIdNormalDownstreamOfUps = CircuitCableEnum.None;
            CircuitCableEnum LocationIdUpsSwitchDownstreamOfUps = CircuitCableEnum.None;
            CircuitCableEnum LocationIdNormalUpsOutput = CircuitCableEnum.None;
            CircuitCableEnum LocationIdUpsSwitchCircuit = CircuitCableEnum.None;
            // Left unassigned here and set just before each use in the fault-location passes at
            // the end: UpsOutputSecondary when that cable exists, otherwise UpsOutputPrimary.
            CircuitCableEnum LocationIdAlternativeFaultLocation;
            // Transformer types stay None unless a UPS flag reports the matching feeder
            // transformer; they are passed to SumUpImpedancesForCable beside the location IDs.
            CircuitTransformerEnum TransformerTypeUpstreamOfUps = CircuitTransformerEnum.None;
            CircuitTransformerEnum TransformerTypeDownstreamOfUps = CircuitTransformerEnum.None;
            CircuitTransformerEnum TransformerTypeUpsOutput = CircuitTransformerEnum.None;
            CircuitTransformerEnum TransformerTypeUpsSwitchUpstreamOfUps = CircuitTransformerEnum.None;
            CircuitTransformerEnum TransformerTypeUpsSwitchSecondary = CircuitTransformerEnum.None;

            // Hold the UPS output secondary cable's N and PE flags while they are temporarily
            // overwritten for the UPS-limited calculation, so that they can be restored right
            // after it.
            bool NConductorAvailableBackup;
            bool PEConductorAvailableBackup;

            // Whether an N conductor is available on the path that feeds the UPS. It is assigned
            // and used only inside the static-switch branch of the generic pass.
            bool NConductorGeneratesNoEarthingVoltUpstreamOfUps;
            #endregion

            // The short-circuit and overload devices are looked up under the keys held in
            // m_BrgPdShortCircuitEnum and m_BrgPdOverloadEnum, and the switch device under a fixed
            // key; their LocationId and fault-location tables are written below.
            BrgProtectiveDevice PdShortCircuitBackup = m_BrgProtectiveDevices[m_BrgPdShortCircuitEnum];
            BrgProtectiveDevice PdOverloadBackup = m_BrgProtectiveDevices[m_BrgPdOverloadEnum];
            BrgProtectiveDevice PdUpsSwitchBackup = m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpsSwitch];

            // Default placements: short-circuit device on the primary, overload device on the UPS
            // output primary and switch device on the UPS switch primary. The overload device is
            // moved to the UPS output secondary only when an output transformer exists and the
            // device sits at the end.
            PdShortCircuitBackup.LocationId = CircuitCableEnum.Primary;
            PdOverloadBackup.LocationId = CircuitCableEnum.UpsOutputPrimary;
            PdUpsSwitchBackup.LocationId = CircuitCableEnum.UpsSwitchPrimary;

            #region

            // The normal secondary chains from the primary cable only when a primary cable is
            // actually in the circuit.
            if (m_BrgCables[CircuitCableEnum.Primary].CableInCircuit != null)
            {
                LocationIdNormalCircuit = CircuitCableEnum.Primary;
            }
            // The normal transformer counts as upstream of the secondary only when a secondary
            // cable exists behind it.
            if (m_ActiveCircuit.UpsInCircuit.PrimaryFeederTransformer && m_BrgCables[CircuitCableEnum.Secondary].CableInCircuit != null)
            {
                TransformerTypeUpstreamOfUps = CircuitTransformerEnum.Normal;
            }
            // Separate-feeder case: the UPS output cables chain from the UPS switch cables. The
            // "Normal" IDs, used for the UPS output primary, are set only when a UPS output
            // primary cable exists, while the "UpsSwitch" IDs, used for the UPS output secondary,
            // are set regardless. For example, with a switch primary but no output primary, only
            // the output secondary chains from UpsSwitchPrimary.
            if (m_ActiveCircuit.UpsInCircuit.SeparateFeederStaticSwitch) //Meaning that UPS has a separate feeder for both UPS circuit and UPS switch, so their might differ in CableConnWithN, CableConnWithPE and CableConnWithPEN.
            {
                if (m_BrgCables[CircuitCableEnum.UpsSwitchPrimary].CableInCircuit != null)
                {
                    if (m_BrgCables[CircuitCableEnum.UpsOutputPrimary].CableInCircuit != null)
                        LocationIdNormalUpstreamOfUps = CircuitCableEnum.UpsSwitchPrimary;
                    LocationIdUpsSwitchUpstreamOfUps = CircuitCableEnum.UpsSwitchPrimary;
                }
                // With a switch feeder transformer, that transformer is placed upstream of the
                // output cables. If a UPS switch secondary also exists, the output cables chain
                // from it, and the switch secondary itself chains from the switch primary (when
                // present) through the transformer.
                if (m_ActiveCircuit.UpsInCircuit.SwitchFeederTransformer) //UpsInCircuit.SeparateFeederStaticSwitch == true
                {
                    if (m_BrgCables[CircuitCableEnum.UpsOutputPrimary].CableInCircuit != null)
                        TransformerTypeDownstreamOfUps = CircuitTransformerEnum.UpsSwitch;
                    TransformerTypeUpsSwitchUpstreamOfUps = CircuitTransformerEnum.UpsSwitch;
                    if (m_BrgCables[CircuitCableEnum.UpsSwitchSecondary].CableInCircuit != null)
                    {
                        if (m_BrgCables[CircuitCableEnum.UpsOutputPrimary].CableInCircuit != null)
                            LocationIdNormalDownstreamOfUps = CircuitCableEnum.UpsSwitchSecondary;
                        LocationIdUpsSwitchDownstreamOfUps = CircuitCableEnum.UpsSwitchSecondary;
                        if (m_BrgCables[CircuitCableEnum.UpsSwitchPrimary].CableInCircuit != null)
                            LocationIdUpsSwitchCircuit = CircuitCableEnum.UpsSwitchPrimary;
                        TransformerTypeUpsSwitchSecondary = CircuitTransformerEnum.UpsSwitch;
                    }

                }
            }
            else
            {
                // Without a separate feeder, a static switch makes the UPS output cables chain
                // from the normal primary and secondary instead. With neither a separate feeder
                // nor a static switch, every UPS-side location and transformer ID stays None.
                if (m_ActiveCircuit.UpsInCircuit.StaticSwitch)
                {
                    if (m_BrgCables[CircuitCableEnum.Primary].CableInCircuit != null)
                    {
                        if (m_BrgCables[CircuitCableEnum.UpsOutputPrimary].CableInCircuit != null)
                            LocationIdNormalUpstreamOfUps = CircuitCableEnum.Primary;
                        LocationIdUpsSwitchUpstreamOfUps = CircuitCableEnum.Primary;
                    }
                    if (m_ActiveCircuit.UpsInCircuit.PrimaryFeederTransformer)
                    {
                        if (m_BrgCables[CircuitCableEnum.UpsOutputPrimary].CableInCircuit != null)
                            TransformerTypeDownstreamOfUps = CircuitTransformerEnum.Normal;
                        TransformerTypeUpsSwitchUpstreamOfUps = CircuitTransformerEnum.Normal;
                        if (m_BrgCables[CircuitCableEnum.Secondary].CableInCircuit != null)
                        {
                            if (m_BrgCables[CircuitCableEnum.UpsOutputPrimary].CableInCircuit != null)
                                LocationIdNormalDownstreamOfUps = CircuitCableEnum.Secondary;
                            LocationIdUpsSwitchDownstreamOfUps = CircuitCableEnum.Secondary;
                            if (m_BrgCables[CircuitCableEnum.Primary].CableInCircuit != null)
                                LocationIdNormalCircuit = CircuitCableEnum.Primary;
                            // Unlike the guarded assignment above, this sets the normal
                            // transformer as the downstream type whether or not a UPS output
                            // primary cable exists.
                            TransformerTypeDownstreamOfUps = CircuitTransformerEnum.Normal;
                        }
                    }
                }
            }
            // The output transformer is passed to the UPS output secondary's sum as its second
            // transformer argument.
            if (m_ActiveCircuit.UpsInCircuit.OutputFeederTransformer)
            {
                TransformerTypeUpsOutput = CircuitTransformerEnum.UpsOutput;
                // The overload device is moved to the output secondary only in this combination:
                // output transformer present and device at the end.
                if (m_ActiveCircuit.UpsInCircuit.OutputProtectiveDeviceAtEnd) PdOverloadBackup.LocationId = CircuitCableEnum.UpsOutputSecondary;
            }
            // The UPS output secondary chains from the output primary only when that cable exists.
            if (m_BrgCables[CircuitCableEnum.UpsOutputPrimary].CableInCircuit != null)
            {
                LocationIdNormalUpsOutput = CircuitCableEnum.UpsOutputPrimary;
            }
            // Uses the terminator's own earthing arrangement when the terminator is a distributor,
            // otherwise the active distributor's. The flag is passed only to transformations
            // through the UPS output transformer.
            bool TerminatorIsIT = (m_ActiveTerminator is CircuitDistributor) ? EarthingArrangement.IsIT(((CircuitDistributor)m_ActiveTerminator).EarthingArrangement) : EarthingArrangement.IsIT(m_ActiveDistributor.EarthingArrangement);

            #endregion

            // UPS-limited block, run only when the UPS has an output protective device. It fills
            // the "Ups" tables of the two output cables, which are kept separate from the generic
            // IkCable tables filled later.
            if (m_ActiveCircuit.UpsInCircuit.OutputProtectiveDevice)
            {
            #region Calculates Fault currents and impedances for UPS output circuit.

            // Each UPS rating is divided by 1000 and stored as a real value in every current slot,
            // so ShortTimeI 1500 gives 1.5+0i in each slot. The same values are also written into
            // the tables of both output cables.
            for (i = 0; i < FebMath.MAXCUR; i++)
            {
                m_IkUpsShortTime[i] = new Complex(m_ActiveCircuit.UpsInCircuit.ShortTimeI / 1000d, 0);
                m_IkUpsLongTime[i] = new Complex(m_ActiveCircuit.UpsInCircuit.LongTimeI / 1000d, 0);
                m_IkUpsOverloadLimit[i] = new Complex(m_ActiveCircuit.UpsInCircuit.ThermalOverloadLimit / 1000d, 0);
                m_BrgCables[CircuitCableEnum.UpsOutputPrimary].IkUpsShortTime[i] = m_IkUpsShortTime[i];
                m_BrgCables[CircuitCableEnum.UpsOutputPrimary].IkUpsLongTime[i] = m_IkUpsLongTime[i];
                m_BrgCables[CircuitCableEnum.UpsOutputPrimary].IkUpsOverloadLimit[i] = m_IkUpsOverloadLimit[i];
                m_BrgCables[CircuitCableEnum.UpsOutputSecondary].IkUpsShortTime[i] = m_IkUpsShortTime[i];
                m_BrgCables[CircuitCableEnum.UpsOutputSecondary].IkUpsLongTime[i] = m_IkUpsLongTime[i];
                m_BrgCables[CircuitCableEnum.UpsOutputSecondary].IkUpsOverloadLimit[i] = m_IkUpsOverloadLimit[i];
            }

            // Both sums pass true as the first argument, where the generic pass passes false, and
            // force the earth-electrode and bonding flags to true. The primary has nothing
            // upstream; the secondary chains only from the output primary (when present) and
            // through the output transformer.
            SumUpImpedancesForCable(true, CircuitCableEnum.UpsOutputPrimary, CircuitCableEnum.None, CircuitCableEnum.None, CircuitCableEnum.None, CircuitTransformerEnum.None, CircuitTransformerEnum.None, true, true, true);
            SumUpImpedancesForCable(true, CircuitCableEnum.UpsOutputSecondary, CircuitCableEnum.None, CircuitCableEnum.None, LocationIdNormalUpsOutput, CircuitTransformerEnum.None, TransformerTypeUpsOutput, true, true, true);
            // Primary fault currents are computed only when that cable exists. The secondary is
            // always computed, so its N and PE flags are patched first.
            if (m_BrgCables[CircuitCableEnum.UpsOutputPrimary].CableInCircuit != null) CalculateFaultCurrentsForCable(true, CircuitCableEnum.UpsOutputPrimary, true, true, true, false, false, false, false, false, false);
            NConductorAvailableBackup = m_BrgCables[CircuitCableEnum.UpsOutputSecondary].NConductorAvailable;
            PEConductorAvailableBackup = m_BrgCables[CircuitCableEnum.UpsOutputSecondary].PEConductorAvailable;
            // With no secondary cable, the secondary calculation takes N and PE availability from
            // the primary cable, or assumes both are available when neither cable exists. For
            // example, if neither cable exists, both flags are set to true for this one call.
            if (m_BrgCables[CircuitCableEnum.UpsOutputSecondary].CableInCircuit == null)
            {
                if (m_BrgCables[CircuitCableEnum.UpsOutputPrimary].CableInCircuit != null)
                {
                    m_BrgCables[CircuitCableEnum.UpsOutputSecondary].NConductorAvailable = m_BrgCables[CircuitCableEnum.UpsOutputPrimary].NConductorAvailable;
                    m_BrgCables[CircuitCableEnum.UpsOutputSecondary].PEConductorAvailable = m_BrgCables[CircuitCableEnum.UpsOutputPrimary].PEConductorAvailable;
                }
                else
                {
                    m_BrgCables[CircuitCableEnum.UpsOutputSecondary].NConductorAvailable = true;
                    m_BrgCables[CircuitCableEnum.UpsOutputSecondary].PEConductorAvailable = true;
                }
            }
            // Unlike the primary call, this passes true in the eighth argument.
            CalculateFaultCurrentsForCable(true, CircuitCableEnum.UpsOutputSecondary, true, true, true, false, false, true, false, false, false);
            // Restores the real flags so the temporary values do not leak into the generic pass.
            m_BrgCables[CircuitCableEnum.UpsOutputSecondary].NConductorAvailable = NConductorAvailableBackup;
            m_BrgCables[CircuitCableEnum.UpsOutputSecondary].PEConductorAvailable = PEConductorAvailableBackup;

            if (m_ActiveCircuit.UpsInCircuit.OutputFeederTransformer)
            {
                // With an output transformer, the UPS current limits are passed back through that
                // transformer using its ratio, vector group and the IT flag. This applies to the
                // shared fields and to the secondary cable's copies; the primary cable's copies
                // are not passed through.
                TransformIkThroughTransformerReverse(m_IkUpsShortTime, m_BrgTransformers[CircuitTransformerEnum.UpsOutput].TransformerInCircuit.TransformerRatio(false), m_BrgTransformers[CircuitTransformerEnum.UpsOutput].TransformerInCircuit.VectorGroup, TerminatorIsIT);
                TransformIkThroughTransformerReverse(m_IkUpsLongTime, m_BrgTransformers[CircuitTransformerEnum.UpsOutput].TransformerInCircuit.TransformerRatio(false), m_BrgTransformers[CircuitTransformerEnum.UpsOutput].TransformerInCircuit.VectorGroup, TerminatorIsIT);
                TransformIkThroughTransformerReverse(m_IkUpsOverloadLimit, m_BrgTransformers[CircuitTransformerEnum.UpsOutput].TransformerInCircuit.TransformerRatio(false), m_BrgTransformers[CircuitTransformerEnum.UpsOutput].TransformerInCircuit.VectorGroup, TerminatorIsIT);
                TransformIkThroughTransformerReverse(m_BrgCables[CircuitCableEnum.UpsOutputSecondary].IkUpsShortTime, m_BrgTransformers[CircuitTransformerEnum.UpsOutput].TransformerInCircuit.TransformerRatio(false), m_BrgTransformers[CircuitTransformerEnum.UpsOutput].TransformerInCircuit.VectorGroup, TerminatorIsIT);
                TransformIkThroughTransformerReverse(m_BrgCables[CircuitCableEnum.UpsOutputSecondary].IkUpsLongTime, m_BrgTransformers[CircuitTransformerEnum.UpsOutput].TransformerInCircuit.TransformerRatio(false), m_BrgTransformers[CircuitTransformerEnum.UpsOutput].TransformerInCircuit.VectorGroup, TerminatorIsIT);
                TransformIkThroughTransformerReverse(m_BrgCables[CircuitCableEnum.UpsOutputSecondary].IkUpsOverloadLimit, m_BrgTransformers[CircuitTransformerEnum.UpsOutput].TransformerInCircuit.TransformerRatio(false), m_BrgTransformers[CircuitTransformerEnum.UpsOutput].TransformerInCircuit.VectorGroup, TerminatorIsIT);
            }

            // For every state and slot, the UPS fault tables are rescaled to the primary cable's
            // base current: value × own Ibase ÷ Primary.Ibase, so an Ibase of 50 against 100
            // halves the value. A zero Ibase on the primary gives non-finite values.
            for (j = 0; j < m_NoOfStates; j++)
            {
                for (i = 0; i < FebMath.MAXCUR; i++)
                {
                    m_BrgCables[CircuitCableEnum.UpsOutputPrimary].IkCableUps[CircuitCableEnum.UpsOutputPrimary][i, j] = m_BrgCables[CircuitCableEnum.UpsOutputPrimary].IkCableUps[CircuitCableEnum.UpsOutputPrimary][i, j] * m_BrgCables[CircuitCableEnum.UpsOutputPrimary].Ibase / m_BrgCables[CircuitCableEnum.Primary].Ibase;
                    // The output primary's entry for secondary faults is built from the
                    // secondary's own entry while it is still unscaled, but scaled with the output
                    // primary's Ibase. It must run before the next line, which rescales that
                    // source entry in place.
                    m_BrgCables[CircuitCableEnum.UpsOutputPrimary].IkCableUps[CircuitCableEnum.UpsOutputSecondary][i, j] = m_BrgCables[CircuitCableEnum.UpsOutputSecondary].IkCableUps[CircuitCableEnum.UpsOutputSecondary][i, j] * m_BrgCables[CircuitCableEnum.UpsOutputPrimary].Ibase / m_BrgCables[CircuitCableEnum.Primary].Ibase;
                    m_BrgCables[CircuitCableEnum.UpsOutputSecondary].IkCableUps[CircuitCableEnum.UpsOutputSecondary][i, j] = m_BrgCables[CircuitCableEnum.UpsOutputSecondary].IkCableUps[CircuitCableEnum.UpsOutputSecondary][i, j] * m_BrgCables[CircuitCableEnum.UpsOutputSecondary].Ibase / m_BrgCables[CircuitCableEnum.Primary].Ibase;
                }
            }

            if (m_ActiveCircuit.UpsInCircuit.OutputFeederTransformer)
            {
                // A ratio of 1 is passed because the rescale above already put these values on the
                // primary cable's base; the vector group and IT flag are still applied.
                TransformIkThroughTransformer(m_BrgCables[CircuitCableEnum.UpsOutputPrimary].IkCableUps[CircuitCableEnum.UpsOutputSecondary], 1, m_BrgTransformers[CircuitTransformerEnum.UpsOutput].TransformerInCircuit.VectorGroup, TerminatorIsIT);
            }

            // Overload device UPS locations: each output cable's slot points at that cable, except
            // that on the output primary every slot other than 0, 3, 6 and 9 points at the output
            // secondary. For example, slot 4 on the primary gives UpsOutputSecondary, while slot 3
            // keeps UpsOutputPrimary.
            if (PdOverloadBackup.IsExisting)
            {
                for (i = 0; i < FebMath.MAXCUR; i++)
                {
                    PdOverloadBackup.FaultLocationUps[CircuitCableEnum.UpsOutputPrimary][i] = CircuitCableEnum.UpsOutputPrimary;
                    PdOverloadBackup.FaultLocationUps[CircuitCableEnum.UpsOutputSecondary][i] = CircuitCableEnum.UpsOutputSecondary;
                    switch (i)
                    {
                        default:
                            PdOverloadBackup.FaultLocationUps[CircuitCableEnum.UpsOutputPrimary][i] = CircuitCableEnum.UpsOutputSecondary;
                            break;
                        case 0:
                        case 3:
                        case 6:
                        case 9:
                            break;
                    }
                }
                // With the device at the end, slots 0, 3, 6 and 9 on both output cables are
                // cleared to None.
                if (m_ActiveCircuit.UpsInCircuit.OutputProtectiveDeviceAtEnd)
                {
                    PdOverloadBackup.FaultLocationUps[CircuitCableEnum.UpsOutputPrimary][0] = CircuitCableEnum.None;
                    PdOverloadBackup.FaultLocationUps[CircuitCableEnum.UpsOutputPrimary][3] = CircuitCableEnum.None;
                    PdOverloadBackup.FaultLocationUps[CircuitCableEnum.UpsOutputPrimary][6] = CircuitCableEnum.None;
                    PdOverloadBackup.FaultLocationUps[CircuitCableEnum.UpsOutputPrimary][9] = CircuitCableEnum.None;
                    PdOverloadBackup.FaultLocationUps[CircuitCableEnum.UpsOutputSecondary][0] = CircuitCableEnum.None;
                    PdOverloadBackup.FaultLocationUps[CircuitCableEnum.UpsOutputSecondary][3] = CircuitCableEnum.None;
                    PdOverloadBackup.FaultLocationUps[CircuitCableEnum.UpsOutputSecondary][6] = CircuitCableEnum.None;
                    PdOverloadBackup.FaultLocationUps[CircuitCableEnum.UpsOutputSecondary][9] = CircuitCableEnum.None;
                }
            }
            #endregion
            }

            #region Calculates generic fault currents and impedances.

            // Generic pass with false as the first argument. The normal and switch cables take the
            // caller's earth-electrode and bonding flags, while the two UPS output cables force
            // both flags to true. Each sum chains from the IDs chosen at the start; Primary and
            // UpsSwitchPrimary have nothing upstream.
            SumUpImpedancesForCable(false, CircuitCableEnum.Primary, CircuitCableEnum.None, CircuitCableEnum.None, CircuitCableEnum.None, CircuitTransformerEnum.None, CircuitTransformerEnum.None, upstreamOfEarthElectrode, upstreamOfProtectiveBonding, true);
            SumUpImpedancesForCable(false, CircuitCableEnum.Secondary, LocationIdNormalCircuit, CircuitCableEnum.None, CircuitCableEnum.None, TransformerTypeUpstreamOfUps, CircuitTransformerEnum.None, upstreamOfEarthElectrode, upstreamOfProtectiveBonding, true);
            SumUpImpedancesForCable(false, CircuitCableEnum.UpsOutputPrimary, LocationIdNormalUpstreamOfUps, LocationIdNormalDownstreamOfUps, CircuitCableEnum.None, TransformerTypeDownstreamOfUps, CircuitTransformerEnum.None, true, true, true);
            SumUpImpedancesForCable(false, CircuitCableEnum.UpsOutputSecondary, LocationIdUpsSwitchUpstreamOfUps, LocationIdUpsSwitchDownstreamOfUps, LocationIdNormalUpsOutput, TransformerTypeUpsSwitchUpstreamOfUps, TransformerTypeUpsOutput, true, true, true);
            SumUpImpedancesForCable(false, CircuitCableEnum.UpsSwitchPrimary, CircuitCableEnum.None, CircuitCableEnum.None, CircuitCableEnum.None, CircuitTransformerEnum.None, CircuitTransformerEnum.None, upstreamOfEarthElectrode, upstreamOfProtectiveBonding, true);
            SumUpImpedancesForCable(false, CircuitCableEnum.UpsSwitchSecondary, LocationIdUpsSwitchCircuit, CircuitCableEnum.None, CircuitCableEnum.None, TransformerTypeUpsSwitchSecondary, CircuitTransformerEnum.None, upstreamOfEarthElectrode, upstreamOfProtectiveBonding, true);

            // True when an upstream RCD current is recorded, or when the circuit has its own RCD
            // with a positive rated residual release current that IsObjectDownstreamOfObject
            // reports against the primary cable. A null RCD contributes false. Only the normal and
            // switch feeder cables receive this value; the UPS output cables get false.
            bool HasRcdUpstream = (m_UpstreamRcdIn > 0) || ((m_ActiveCircuit.RcdInCircuit != null) ? ((m_ActiveCircuit.RcdInCircuit.RatedResidualReleaseCurrent > 0) && (m_ActiveCircuit.IsObjectDownstreamOfObject(m_ActiveCircuit.RcdInCircuit, m_ActiveCircuit.PrimaryCable))) : false);
            if (m_BrgCables[CircuitCableEnum.Primary].IsExisting)
            {
                // PE availability along the path is the upstream flag ANDed with each cable's own
                // flag, and the chain gains one cable at each step downstream.
                CalculateFaultCurrentsForCable(false, CircuitCableEnum.Primary, m_NConductorAvailableUpstream, m_PEConductorAvailableUpstream, m_PEConductorAvailableUpstream && m_BrgCables[CircuitCableEnum.Primary].PEConductorAvailable, m_EquipotentialBondingExistUpstream, HasRcdUpstream, true, false, false, false);
            }
            // The secondary's N availability comes from its own live-conductor arrangement, not
            // from the upstream flag.
            CalculateFaultCurrentsForCable(false, CircuitCableEnum.Secondary, LiveConductorArrangement.IsWithN(m_BrgCables[CircuitCableEnum.Secondary].LiveConductorArrangement), m_PEConductorAvailableUpstream, m_PEConductorAvailableUpstream && m_BrgCables[CircuitCableEnum.Primary].PEConductorAvailable && m_BrgCables[CircuitCableEnum.Secondary].PEConductorAvailable, m_EquipotentialBondingExistUpstream, HasRcdUpstream, true, false, false, false);

            // The generic UPS output fault currents are computed only when a static switch exists;
            // otherwise their IkCable tables are not filled by this method.
            if (m_ActiveCircuit.UpsInCircuit.StaticSwitch)
            {
                //Secondary upstream of Ups static switch
                if (m_ActiveCircuit.UpsInCircuit.SeparateFeederStaticSwitch)
                {
                    // Behind an existing switch transformer, N availability is the switch
                    // secondary's own flag, or true when that cable is absent. Without the
                    // transformer, it is the upstream N flag ANDed with the switch primary's.
                    if (m_BrgTransformers[CircuitTransformerEnum.UpsSwitch].IsExisting)
                    {
                        NConductorGeneratesNoEarthingVoltUpstreamOfUps = (m_BrgCables[CircuitCableEnum.UpsSwitchSecondary].IsExisting) ? m_BrgCables[CircuitCableEnum.UpsSwitchSecondary].NConductorAvailable : true;
                    }
                    else
                    {
                        NConductorGeneratesNoEarthingVoltUpstreamOfUps = m_NConductorAvailableUpstream && m_BrgCables[CircuitCableEnum.UpsSwitchPrimary].NConductorAvailable;
                    }
                }
                else
                {
                    // Same rule on the normal feeder: the secondary's N flag behind the normal
                    // transformer, otherwise the upstream flag ANDed with the primary's.
                    if (m_BrgTransformers[CircuitTransformerEnum.Normal].IsExisting)
                    {
                        NConductorGeneratesNoEarthingVoltUpstreamOfUps = (m_BrgCables[CircuitCableEnum.Secondary].IsExisting) ? m_BrgCables[CircuitCableEnum.Secondary].NConductorAvailable : true;
                    }
                    else
                    {
                        NConductorGeneratesNoEarthingVoltUpstreamOfUps = m_NConductorAvailableUpstream && m_BrgCables[CircuitCableEnum.Primary].NConductorAvailable;
                    }
                }

                if (m_BrgCables[CircuitCableEnum.UpsOutputPrimary].IsExisting)
                {
                    // In both feeder cases, the PE chain for the UPS output cables runs through
                    // the normal primary and secondary flags. Bonding and RCD are passed as false.
                    CalculateFaultCurrentsForCable(false, CircuitCableEnum.UpsOutputPrimary, NConductorGeneratesNoEarthingVoltUpstreamOfUps,
                        m_PEConductorAvailableUpstream && m_BrgCables[CircuitCableEnum.Primary].PEConductorAvailable && m_BrgCables[CircuitCableEnum.Secondary].PEConductorAvailable,
                        m_PEConductorAvailableUpstream && m_BrgCables[CircuitCableEnum.Primary].PEConductorAvailable && m_BrgCables[CircuitCableEnum.Secondary].PEConductorAvailable && m_BrgCables[CircuitCableEnum.UpsOutputPrimary].PEConductorAvailable,
                        false, false, true, false, false, false);
                }
                // Computed whether or not a UPS output secondary cable exists; its N availability
                // comes from its own live-conductor arrangement.
                CalculateFaultCurrentsForCable(false, CircuitCableEnum.UpsOutputSecondary, LiveConductorArrangement.IsWithN(m_BrgCables[CircuitCableEnum.UpsOutputSecondary].LiveConductorArrangement),
                    m_PEConductorAvailableUpstream && m_BrgCables[CircuitCableEnum.Primary].PEConductorAvailable && m_BrgCables[CircuitCableEnum.Secondary].PEConductorAvailable && m_BrgCables[CircuitCableEnum.UpsOutputPrimary].PEConductorAvailable,
                    m_PEConductorAvailableUpstream && m_BrgCables[CircuitCableEnum.Primary].PEConductorAvailable && m_BrgCables[CircuitCableEnum.Secondary].PEConductorAvailable && m_BrgCables[CircuitCableEnum.UpsOutputPrimary].PEConductorAvailable && m_BrgCables[CircuitCableEnum.UpsOutputSecondary].PEConductorAvailable,
                    false, false, true, false, false, false);
            }

            // Switch feeder cables follow the same pattern as the normal primary and secondary,
            // with the PE chain running through the switch primary.
            if (m_BrgCables[CircuitCableEnum.UpsSwitchPrimary].IsExisting)
            {
                CalculateFaultCurrentsForCable(false, CircuitCableEnum.UpsSwitchPrimary, m_NConductorAvailableUpstream, m_PEConductorAvailableUpstream, m_PEConductorAvailableUpstream && m_BrgCables[CircuitCableEnum.UpsSwitchPrimary].PEConductorAvailable, m_EquipotentialBondingExistUpstream, HasRcdUpstream, true, false, false, false);
            }
            CalculateFaultCurrentsForCable(false, CircuitCableEnum.UpsSwitchSecondary, LiveConductorArrangement.IsWithN(m_BrgCables[CircuitCableEnum.UpsSwitchSecondary].LiveConductorArrangement), m_PEConductorAvailableUpstream && m_BrgCables[CircuitCableEnum.UpsSwitchPrimary].PEConductorAvailable, m_PEConductorAvailableUpstream && m_BrgCables[CircuitCableEnum.UpsSwitchPrimary].PEConductorAvailable && m_BrgCables[CircuitCableEnum.UpsSwitchSecondary].PEConductorAvailable, m_EquipotentialBondingExistUpstream, HasRcdUpstream, true, false, false, false);

            // For each state, a downstream cable's own fault currents are copied into the table of
            // the cable feeding it, so the upstream device's table covers faults further down.
            // Because the copies are made before the rescale at the end of this loop, each copy is
            // scaled by the receiving cable's Ibase, not by the source cable's.
            for (j = 0; j < m_NoOfStates; j++)
            {
                for (i = 0; i < FebMath.MAXCUR; i++)
                {
                    m_BrgCables[CircuitCableEnum.Primary].IkCable[CircuitCableEnum.Secondary][i, j] = m_BrgCables[CircuitCableEnum.Secondary].IkCable[CircuitCableEnum.Secondary][i, j];
                }
                for (i = 0; i < FebMath.MAXCUR; i++)
                {
                    m_BrgCables[CircuitCableEnum.UpsOutputPrimary].IkCable[CircuitCableEnum.UpsOutputSecondary][i, j] = m_BrgCables[CircuitCableEnum.UpsOutputSecondary].IkCable[CircuitCableEnum.UpsOutputSecondary][i, j];
                }
                // With a separate feeder, the UPS output faults are also copied into both switch
                // cables' tables; with only a static switch, they go into the normal primary and
                // secondary tables instead. In either case this happens only when there is no
                // output device or OutputProtectiveDeviceAtEnd is true.
                if (m_ActiveCircuit.UpsInCircuit.SeparateFeederStaticSwitch)
                {
                    for (i = 0; i < FebMath.MAXCUR; i++)
                    {
                        m_BrgCables[CircuitCableEnum.UpsSwitchPrimary].IkCable[CircuitCableEnum.UpsSwitchSecondary][i, j] = m_BrgCables[CircuitCableEnum.UpsSwitchSecondary].IkCable[CircuitCableEnum.UpsSwitchSecondary][i, j];
                    }
                    if (!m_ActiveCircuit.UpsInCircuit.OutputProtectiveDevice || m_ActiveCircuit.UpsInCircuit.OutputProtectiveDeviceAtEnd)
                    {
                        for (i = 0; i < FebMath.MAXCUR; i++)
                        {
                            m_BrgCables[CircuitCableEnum.UpsSwitchPrimary].IkCable[CircuitCableEnum.UpsOutputPrimary][i, j] = m_BrgCables[CircuitCableEnum.UpsOutputPrimary].IkCable[CircuitCableEnum.UpsOutputPrimary][i, j];
                            m_BrgCables[CircuitCableEnum.UpsSwitchPrimary].IkCable[CircuitCableEnum.UpsOutputSecondary][i, j] = m_BrgCables[CircuitCableEnum.UpsOutputSecondary].IkCable[CircuitCableEnum.UpsOutputSecondary][i, j];
                            m_BrgCables[CircuitCableEnum.UpsSwitchSecondary].IkCable[CircuitCableEnum.UpsOutputPrimary][i, j] = m_BrgCables[CircuitCableEnum.UpsOutputPrimary].IkCable[CircuitCableEnum.UpsOutputPrimary][i, j];
                            m_BrgCables[CircuitCableEnum.UpsSwitchSecondary].IkCable[CircuitCableEnum.UpsOutputSecondary][i, j] = m_BrgCables[CircuitCableEnum.UpsOutputSecondary].IkCable[CircuitCableEnum.UpsOutputSecondary][i, j];
                        }
                    }
                }
                else if (m_ActiveCircuit.UpsInCircuit.StaticSwitch)
                {
                    if (!m_ActiveCircuit.UpsInCircuit.OutputProtectiveDevice || m_ActiveCircuit.UpsInCircuit.OutputProtectiveDeviceAtEnd)
                    {
                        for (i = 0; i < FebMath.MAXCUR; i++)
                        {
                            m_BrgCables[CircuitCableEnum.Primary].IkCable[CircuitCableEnum.UpsOutputPrimary][i, j] = m_BrgCables[CircuitCableEnum.UpsOutputPrimary].IkCable[CircuitCableEnum.UpsOutputPrimary][i, j];
                            m_BrgCables[CircuitCableEnum.Primary].IkCable[CircuitCableEnum.UpsOutputSecondary][i, j] = m_BrgCables[CircuitCableEnum.UpsOutputSecondary].IkCable[CircuitCableEnum.UpsOutputSecondary][i, j];
                            m_BrgCables[CircuitCableEnum.Secondary].IkCable[CircuitCableEnum.UpsOutputPrimary][i, j] = m_BrgCables[CircuitCableEnum.UpsOutputPrimary].IkCable[CircuitCableEnum.UpsOutputPrimary][i, j];
                            m_BrgCables[CircuitCableEnum.Secondary].IkCable[CircuitCableEnum.UpsOutputSecondary][i, j] = m_BrgCables[CircuitCableEnum.UpsOutputSecondary].IkCable[CircuitCableEnum.UpsOutputSecondary][i, j];
                        }
                    }
                }

                // Rescales every entry of every cable for state j as value × cable Ibase ÷
                // Primary.Ibase. For example, a cable with Ibase 400 against the primary's 100
                // multiplies by 4, while the primary's own entries are multiplied by 1.
                foreach (KeyValuePair<CircuitCableEnum, BrgCircuitCable> cable in m_BrgCables)
                {
                    foreach (KeyValuePair<CircuitCableEnum, Complex[,]> entry in cable.Value.IkCable)
                    {
                        for (i = 0; i < FebMath.MAXCUR; i++)
                        {
                            entry.Value[i, j] = entry.Value[i, j] * cable.Value.Ibase / m_BrgCables[CircuitCableEnum.Primary].Ibase;
                        }
                    }
                }
            }

            // After the rescale, each table that holds faults beyond a transformer goes through
            // that transformer's vector group with ratio 1. When an output transformer also
            // exists, the primary's table for UPS output secondary faults uses Yy0 here and is not
            // transformed again below.
            if (m_ActiveCircuit.UpsInCircuit.PrimaryFeederTransformer)
            {
                TransformIkThroughTransformer(m_BrgCables[CircuitCableEnum.Primary].IkCable[CircuitCableEnum.Secondary], 1, m_BrgTransformers[CircuitTransformerEnum.Normal].TransformerInCircuit.VectorGroup, false);
                TransformIkThroughTransformer(m_BrgCables[CircuitCableEnum.Primary].IkCable[CircuitCableEnum.UpsOutputPrimary], 1, m_BrgTransformers[CircuitTransformerEnum.Normal].TransformerInCircuit.VectorGroup, false);
                if (m_ActiveCircuit.UpsInCircuit.OutputFeederTransformer)
                {
                    TransformIkThroughTransformer(m_BrgCables[CircuitCableEnum.Primary].IkCable[CircuitCableEnum.UpsOutputSecondary], 1, VectorGroupEnum.Yy0, false);
                }
                else
                {
                    TransformIkThroughTransformer(m_BrgCables[CircuitCableEnum.Primary].IkCable[CircuitCableEnum.UpsOutputSecondary], 1, m_BrgTransformers[CircuitTransformerEnum.Normal].TransformerInCircuit.VectorGroup, false);
                }
            }
            if (m_ActiveCircuit.UpsInCircuit.OutputFeederTransformer)
            {
                // This applies only without a normal feeder transformer, so the primary's table
                // for output secondary faults is transformed exactly once across these blocks.
                if (!m_ActiveCircuit.UpsInCircuit.PrimaryFeederTransformer) TransformIkThroughTransformer(m_BrgCables[CircuitCableEnum.Primary].IkCable[CircuitCableEnum.UpsOutputSecondary], 1, m_BrgTransformers[CircuitTransformerEnum.UpsOutput].TransformerInCircuit.VectorGroup, false);
                TransformIkThroughTransformer(m_BrgCables[CircuitCableEnum.Secondary].IkCable[CircuitCableEnum.UpsOutputSecondary], 1, m_BrgTransformers[CircuitTransformerEnum.UpsOutput].TransformerInCircuit.VectorGroup, TerminatorIsIT);
                TransformIkThroughTransformer(m_BrgCables[CircuitCableEnum.UpsOutputPrimary].IkCable[CircuitCableEnum.UpsOutputSecondary], 1, m_BrgTransformers[CircuitTransformerEnum.UpsOutput].TransformerInCircuit.VectorGroup, TerminatorIsIT);
                // Skipped when a switch feeder transformer exists, because the next block then
                // transforms this table using Yy0 or the switch transformer's group.
                if (!m_ActiveCircuit.UpsInCircuit.SwitchFeederTransformer) TransformIkThroughTransformer(m_BrgCables[CircuitCableEnum.UpsSwitchPrimary].IkCable[CircuitCableEnum.UpsOutputSecondary], 1, m_BrgTransformers[CircuitTransformerEnum.UpsOutput].TransformerInCircuit.VectorGroup, TerminatorIsIT);
                TransformIkThroughTransformer(m_BrgCables[CircuitCableEnum.UpsSwitchSecondary].IkCable[CircuitCableEnum.UpsOutputSecondary], 1, m_BrgTransformers[CircuitTransformerEnum.UpsOutput].TransformerInCircuit.VectorGroup, TerminatorIsIT);
            }
            // Same pattern as the normal feeder transformer, applied to the switch primary's
            // tables, with Yy0 for output secondary faults when an output transformer is also
            // present.
            if (m_ActiveCircuit.UpsInCircuit.SwitchFeederTransformer)
            {
                TransformIkThroughTransformer(m_BrgCables[CircuitCableEnum.UpsSwitchPrimary].IkCable[CircuitCableEnum.UpsSwitchSecondary], 1, m_BrgTransformers[CircuitTransformerEnum.UpsSwitch].TransformerInCircuit.VectorGroup, false);
                TransformIkThroughTransformer(m_BrgCables[CircuitCableEnum.UpsSwitchPrimary].IkCable[CircuitCableEnum.UpsOutputPrimary], 1, m_BrgTransformers[CircuitTransformerEnum.UpsSwitch].TransformerInCircuit.VectorGroup, false);
                if (m_ActiveCircuit.UpsInCircuit.OutputFeederTransformer)
                {
                    TransformIkThroughTransformer(m_BrgCables[CircuitCableEnum.UpsSwitchPrimary].IkCable[CircuitCableEnum.UpsOutputSecondary], 1, VectorGroupEnum.Yy0, false);
                }
                else
                {
                    TransformIkThroughTransformer(m_BrgCables[CircuitCableEnum.UpsSwitchPrimary].IkCable[CircuitCableEnum.UpsOutputSecondary], 1, m_BrgTransformers[CircuitTransformerEnum.UpsSwitch].TransformerInCircuit.VectorGroup, false);
                }
            }

            // Short-circuit device locations: each normal cable's slot points at that cable. On
            // the primary, slots other than 0, 3, 6 and 9 move to the secondary when the primary's
            // table shows a nonzero fault current in state 0; only state 0 is checked. For
            // example, a slot 1 magnitude of 0.8 gives Secondary, while 0 leaves Primary.
            for (i = 0; i < FebMath.MAXCUR; i++)
            {
                PdShortCircuitBackup.FaultLocation[CircuitCableEnum.Primary][i] = CircuitCableEnum.Primary;
                PdShortCircuitBackup.FaultLocation[CircuitCableEnum.Secondary][i] = CircuitCableEnum.Secondary;
                switch (i)
                {
                    default:
                        if (m_BrgCables[CircuitCableEnum.Primary].IkCable[CircuitCableEnum.Secondary][i, 0].Magnitude > 0)
                            PdShortCircuitBackup.FaultLocation[CircuitCableEnum.Primary][i] = CircuitCableEnum.Secondary;
                        break;
                    case 0:
                    case 3:
                    case 6:
                    case 9:
                        break;
                }
            }
            // With a separate feeder, the switch device gets the same rule on the switch primary
            // and secondary.
            if (m_ActiveCircuit.UpsInCircuit.SeparateFeederStaticSwitch)
            {
                for (i = 0; i < FebMath.MAXCUR; i++)
                {
                    PdUpsSwitchBackup.FaultLocation[CircuitCableEnum.UpsSwitchPrimary][i] = CircuitCableEnum.UpsSwitchPrimary;
                    PdUpsSwitchBackup.FaultLocation[CircuitCableEnum.UpsSwitchSecondary][i] = CircuitCableEnum.UpsSwitchSecondary;
                    switch (i)
                    {
                        default:
                            if (m_BrgCables[CircuitCableEnum.UpsSwitchPrimary].IkCable[CircuitCableEnum.UpsSwitchSecondary][i, 0].Magnitude > 0)
                                PdUpsSwitchBackup.FaultLocation[CircuitCableEnum.UpsSwitchPrimary][i] = CircuitCableEnum.UpsSwitchSecondary;
                            break;
                        case 0:
                        case 3:
                        case 6:
                        case 9:
                            break;
                    }
                }
                // With no output device, or one at the end, default slots may move further
                // downstream. They go to the alternative location if the switch primary sees
                // current there in state 0, otherwise to the UPS output primary if it sees current
                // there. Each cable's slot is written only when that cable exists.
                if (!m_ActiveCircuit.UpsInCircuit.OutputProtectiveDevice || m_ActiveCircuit.UpsInCircuit.OutputProtectiveDeviceAtEnd)
                {
                    if (m_BrgCables[CircuitCableEnum.UpsOutputSecondary].CableInCircuit != null) LocationIdAlternativeFaultLocation = CircuitCableEnum.UpsOutputSecondary; else LocationIdAlternativeFaultLocation = CircuitCableEnum.UpsOutputPrimary;
                    for (i = 0; i < FebMath.MAXCUR; i++)
                    {
                        switch (i)
                        {
                            default:
                                if (m_BrgCables[CircuitCableEnum.UpsSwitchPrimary].IkCable[LocationIdAlternativeFaultLocation][i, 0].Magnitude > 0)
                                {
                                    PdUpsSwitchBackup.FaultLocation[CircuitCableEnum.UpsSwitchPrimary][i] = LocationIdAlternativeFaultLocation;
                                    if (m_BrgCables[CircuitCableEnum.UpsSwitchSecondary].CableInCircuit != null)
                                        PdUpsSwitchBackup.FaultLocation[CircuitCableEnum.UpsSwitchSecondary][i] = LocationIdAlternativeFaultLocation;
                                    if (m_BrgCables[CircuitCableEnum.UpsOutputPrimary].CableInCircuit != null)
                                        PdUpsSwitchBackup.FaultLocation[CircuitCableEnum.UpsOutputPrimary][i] = LocationIdAlternativeFaultLocation;
                                    if (m_BrgCables[CircuitCableEnum.UpsOutputSecondary].CableInCircuit != null)
                                        PdUpsSwitchBackup.FaultLocation[CircuitCableEnum.UpsOutputSecondary][i] = LocationIdAlternativeFaultLocation;
                                }
                                else
                                {
                                    if (m_BrgCables[CircuitCableEnum.UpsSwitchPrimary].IkCable[CircuitCableEnum.UpsOutputPrimary][i, 0].Magnitude > 0)
                                    {
                                        PdUpsSwitchBackup.FaultLocation[CircuitCableEnum.UpsSwitchPrimary][i] = CircuitCableEnum.UpsOutputPrimary;
                                        if (m_BrgCables[CircuitCableEnum.UpsSwitchSecondary].CableInCircuit != null)
                                            PdUpsSwitchBackup.FaultLocation[CircuitCableEnum.UpsSwitchSecondary][i] = CircuitCableEnum.UpsOutputPrimary;
                                        if (m_BrgCables[CircuitCableEnum.UpsOutputPrimary].CableInCircuit != null)
                                            PdUpsSwitchBackup.FaultLocation[CircuitCableEnum.UpsOutputPrimary][i] = CircuitCableEnum.UpsOutputPrimary;
                                    }
                                }
                                break;
                            // For slots 0, 3, 6 and 9, each existing output cable points at
                            // itself, and the switch cables keep their values from the first pass.
                            case 0:
                            case 3:
                            case 6:
                            case 9:
                                if (m_BrgCables[CircuitCableEnum.UpsOutputPrimary].CableInCircuit != null) PdUpsSwitchBackup.FaultLocation[CircuitCableEnum.UpsOutputPrimary][i] = CircuitCableEnum.UpsOutputPrimary;
                                if (m_BrgCables[CircuitCableEnum.UpsOutputSecondary].CableInCircuit != null) PdUpsSwitchBackup.FaultLocation[CircuitCableEnum.UpsOutputSecondary][i] = CircuitCableEnum.UpsOutputSecondary;
                                break;
                        }
                    }
                }
            }
            else if (m_ActiveCircuit.UpsInCircuit.StaticSwitch)
            {
                // Static switch without a separate feeder: default slots on the primary move to
                // the alternative location with no magnitude check, overriding the first pass. The
                // secondary and output cables follow only when they exist.
                if (!m_ActiveCircuit.UpsInCircuit.OutputProtectiveDevice || m_ActiveCircuit.UpsInCircuit.OutputProtectiveDeviceAtEnd)
                {
                    if (m_BrgCables[CircuitCableEnum.UpsOutputSecondary].CableInCircuit != null) LocationIdAlternativeFaultLocation = CircuitCableEnum.UpsOutputSecondary; else LocationIdAlternativeFaultLocation = CircuitCableEnum.UpsOutputPrimary;
                    for (i = 0; i < FebMath.MAXCUR; i++)
                    {
                        switch (i)
                        {
                            default:
                                PdShortCircuitBackup.FaultLocation[CircuitCableEnum.Primary][i] = LocationIdAlternativeFaultLocation;
                                if (m_BrgCables[CircuitCableEnum.Secondary].CableInCircuit != null) PdShortCircuitBackup.FaultLocation[CircuitCableEnum.Secondary][i] = LocationIdAlternativeFaultLocation;
                                if (m_BrgCables[CircuitCableEnum.UpsOutputPrimary].CableInCircuit != null) PdShortCircuitBackup.FaultLocation[CircuitCableEnum.UpsOutputPrimary][i] = LocationIdAlternativeFaultLocation;
                                if (m_BrgCables[CircuitCableEnum.UpsOutputSecondary].CableInCircuit != null) PdShortCircuitBackup.FaultLocation[CircuitCableEnum.UpsOutputSecondary][i] = LocationIdAlternativeFaultLocation;
                                break;
                            // For slots 0, 3, 6 and 9, each existing secondary or output cable
                            // points at itself; the primary keeps its own location from the first
                            // pass.
                            case 0:
                            case 3:
                            case 6:
                            case 9:
                                if (m_BrgCables[CircuitCableEnum.Secondary].CableInCircuit != null) PdShortCircuitBackup.FaultLocation[CircuitCableEnum.Secondary][i] = CircuitCableEnum.Secondary;
                                if (m_BrgCables[CircuitCableEnum.UpsOutputPrimary].CableInCircuit != null) PdShortCircuitBackup.FaultLocation[CircuitCableEnum.UpsOutputPrimary][i] = CircuitCableEnum.UpsOutputPrimary;
                                if (m_BrgCables[CircuitCableEnum.UpsOutputSecondary].CableInCircuit != null) PdShortCircuitBackup.FaultLocation[CircuitCableEnum.UpsOutputSecondary][i] = CircuitCableEnum.UpsOutputSecondary;
                                break;
                        }
                    }
                }
            }
            // The overload device's generic table follows the same rule as its UPS table, except
            // that slots 0, 3, 6 and 9 on the output primary are written explicitly.
            if (m_ActiveCircuit.UpsInCircuit.OutputProtectiveDevice)
            {
                for (i = 0; i < FebMath.MAXCUR; i++)
                {
                    PdOverloadBackup.FaultLocation[CircuitCableEnum.UpsOutputSecondary][i] = CircuitCableEnum.UpsOutputSecondary;
                    switch (i)
                    {
                        default:
                            PdOverloadBackup.FaultLocation[CircuitCableEnum.UpsOutputPrimary][i] = CircuitCableEnum.UpsOutputSecondary;
                            break;
                        case 0:
                        case 3:
                        case 6:
                        case 9:
                            PdOverloadBackup.FaultLocation[CircuitCableEnum.UpsOutputPrimary][i] = CircuitCableEnum.UpsOutputPrimary;
                            break;
                    }
                }
                // With the device at the end, slots 0, 3, 6 and 9 on both output cables are
                // cleared to None, as in the UPS table.
                if (m_ActiveCircuit.UpsInCircuit.OutputProtectiveDeviceAtEnd)
                {
                    PdOverloadBackup.FaultLocation[CircuitCableEnum.UpsOutputPrimary][0] = CircuitCableEnum.None;
                    PdOverloadBackup.FaultLocation[CircuitCableEnum.UpsOutputPrimary][3] = CircuitCableEnum.None;
                    PdOverloadBackup.FaultLocation[CircuitCableEnum.UpsOutputPrimary][6] = CircuitCableEnum.None;
                    PdOverloadBackup.FaultLocation[CircuitCableEnum.UpsOutputPrimary][9] = CircuitCableEnum.None;
                    PdOverloadBackup.FaultLocation[CircuitCableEnum.UpsOutputSecondary][0] = CircuitCableEnum.None;
                    PdOverloadBackup.FaultLocation[CircuitCableEnum.UpsOutputSecondary][3] = CircuitCableEnum.None;
                    PdOverloadBackup.FaultLocation[CircuitCableEnum.UpsOutputSecondary][6] = CircuitCableEnum.None;
                    PdOverloadBackup.FaultLocation[CircuitCableEnum.UpsOutputSecondary][9] = CircuitCableEnum.None;
                }
            }
            #endregion
        }
        #endregion
    }
}
