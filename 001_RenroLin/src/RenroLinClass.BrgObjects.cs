/*
 * Builds the per-circuit calculation state in the m_Brg dictionaries from the active circuit,
 * distributor, terminator and plant, so that later sizing checks read one consistent set of
 * values. The single method first detaches all cables and the local protective devices. It then
 * links in the circuit's cables, transformer and devices, and splits into a UPS path and a non-UPS
 * path. Each path sets name codes, Ubase values, earthing and live conductor layouts, device
 * operational voltages and ambient temperatures, and which device slots m_BrgPdShortCircuitEnum
 * and m_BrgPdOverloadEnum point at. Busbar trunking terminators then get a checked length and
 * impedances, and a closing loop over every cable slot sets core counts, calls CircuitCableIz and
 * recomputes or clears impedances. Besides the m_Brg objects, the method writes back into circuit
 * entities, such as device operational voltages, a switch transformer's vector group and UPS
 * conductor counts.
 */
using SelteVel;
using FebGui;
using MelmeVik;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;
using FebUtil.Operations;
using System;
using System.Collections.Generic;
using System.Linq;


namespace RenroLin
{
    public partial class RenroLinClass
    {
        /// <summary>
        /// Rebuilds every calculation object (cables, transformers, protective devices, busbar
        /// trunking) from the active circuit, distributor and terminator so the sizing checks run
        /// on current data. Call it again whenever any of these change, because later steps read
        /// values set by earlier ones in the same pass.
        /// </summary>
        public void UpdateBrgObjects()
        {
            // Every cable is first detached and deactivated, so a cable that is not reassigned
            // below takes no part in the checks and keeps nothing from the last circuit.
            foreach (var cable in m_BrgCables.Values)
            {
                // Setting CableInCircuit to null here is what makes the closing loop clear the
                // impedances of any cable slot that the current circuit does not reuse, because
                // that loop tests CableInCircuit for null.
                cable.CableInCircuit = null;
                cable.IsActive = false;
                // Within this method, NConductorAvailable is set again only in the busbar trunking
                // branch near the end, when a busbar trunking terminator has no cables and no UPS.
                cable.NConductorAvailable = false;
            }
            // The two upstream devices are left attached because this method never reassigns them;
            // only their activity and function are decided further down.
            foreach (KeyValuePair<CircuitProtectiveDeviceEnum, BrgProtectiveDevice> item in m_BrgProtectiveDevices)
            {
                // The upstream slots keep their ProtectiveDeviceInCircuit link, and the IsActive
                // decisions further down test that link against null to find out whether an
                // upstream device is present at all.
                if (item.Key != CircuitProtectiveDeviceEnum.UpstreamShortCircuit && item.Key != CircuitProtectiveDeviceEnum.UpstreamOverload)
                {
                    item.Value.ProtectiveDeviceInCircuit = null;
                    item.Value.IsActive = false;
                }
            }


            // PrimaryCable and SecondaryCable may be null. A null slot has its impedances cleared
            // in the closing loop, and in the non-UPS path the primary slot is still made active
            // when both cables are missing.
            m_BrgCables[CircuitCableEnum.Primary].CableInCircuit = m_ActiveCircuit.PrimaryCable;
            m_BrgCables[CircuitCableEnum.Secondary].CableInCircuit = m_ActiveCircuit.SecondaryCable;
            // Both cable slots take the same circuit-wide ProtectiveDeviceInEachConductor value,
            // so the two cables cannot differ on this setting.
            m_BrgCables[CircuitCableEnum.Primary].ProtectiveDeviceInEachConductor = m_ActiveCircuit.ProtectiveDeviceInEachConductor;
            m_BrgCables[CircuitCableEnum.Secondary].ProtectiveDeviceInEachConductor = m_ActiveCircuit.ProtectiveDeviceInEachConductor;
            // The primary cable sits at the distributor's base voltage and the secondary at the
            // terminator's. The UPS branch may override the secondary value when an input
            // transformer is present.
            m_BrgCables[CircuitCableEnum.Primary].Ubase = m_ActiveDistributor.Ubase;
            m_BrgCables[CircuitCableEnum.Secondary].Ubase = m_ActiveTerminator.Ubase;
            // The transformer slots are not cleared at the start of the method, so each one keeps
            // whatever was last assigned to it until it is reassigned. The Normal slot is linked
            // for every circuit, and the two UPS transformer slots only inside the UPS block.
            m_BrgTransformers[CircuitTransformerEnum.Normal].TransformerInCircuit = m_ActiveCircuit.TransformerInCircuit;
            // A null from the circuit leaves the slot without a device. The IsActive assignments
            // further down compare these three links against null, so these assignments must come
            // before them.
            m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.ShortCircuit].ProtectiveDeviceInCircuit = m_ActiveCircuit.ShortCircuitCircuitProtectiveDevice;
            m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.Overload].ProtectiveDeviceInCircuit = m_ActiveCircuit.OverloadCircuitProtectiveDevice;
            m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpsSwitch].ProtectiveDeviceInCircuit = m_ActiveCircuit.UpsSwitchProtectiveDevice;
            // When the circuit leaves the high-voltage board, the short-circuit device is treated
            // as being on the secondary side and takes the start board's ambient temperature
            // instead of the distributor's.
            if (m_ActiveDistributor == m_Plant.HighVoltageDistributionBoard)
            {
                // Placing the short-circuit device on the Secondary slot ties its checks to the
                // secondary cable for circuits leaving the high-voltage board.
                m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.ShortCircuit].LocationId = CircuitCableEnum.Secondary;
                if (m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.ShortCircuit].ProtectiveDeviceInCircuit != null)
                {
                    // The null check is needed because a circuit can lack its own short-circuit
                    // device, for example when the upstream device takes over that duty in the
                    // non-UPS branches below.
                    m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.ShortCircuit].ProtectiveDeviceInCircuit.AmbientTemperature = m_Plant.StartDistributionBoard.AmbientTemperature;
                }
            }
            else
            {
                // For any other distributor, the device is placed on the primary cable and takes
                // the feeding distributor's ambient temperature. The UPS block later sets the
                // location to Primary again whatever the distributor is.
                m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.ShortCircuit].LocationId = CircuitCableEnum.Primary;
                if (m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.ShortCircuit].ProtectiveDeviceInCircuit != null)
                {
                    m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.ShortCircuit].ProtectiveDeviceInCircuit.AmbientTemperature = m_ActiveDistributor.AmbientTemperature;
                }
            }
            // UPS circuits have four extra cables and two extra transformers. Everything inside
            // this block replaces the normal naming, voltage and layout rules.
            if (m_ActiveCircuit.UpsInCircuit != null)
            {
                // The UPS entity is held in a local variable because its settings (feeder
                // transformers, static switch, output device presence and placement) decide most
                // of the branches in this block.
                CircuitUps upsInCircuit = m_ActiveCircuit.UpsInCircuit;
                m_BrgCables[CircuitCableEnum.UpsSwitchPrimary].CableInCircuit = m_ActiveCircuit.UpsSwitchPrimaryCable;
                m_BrgCables[CircuitCableEnum.UpsSwitchSecondary].CableInCircuit = m_ActiveCircuit.UpsSwitchSecondaryCable;
                m_BrgCables[CircuitCableEnum.UpsOutputPrimary].CableInCircuit = m_ActiveCircuit.UpsOutputPrimaryCable;
                m_BrgCables[CircuitCableEnum.UpsOutputSecondary].CableInCircuit = m_ActiveCircuit.UpsOutputSecondaryCable;
                // Each UPS cable first gets the name for the case with a transformer present. The
                // null checks below replace the primary-side names with the plain names when the
                // matching transformer is missing.
                m_BrgCables[CircuitCableEnum.UpsSwitchPrimary].NameCode = NameCodeEnum.CableUpsSwitchPrimary;
                m_BrgCables[CircuitCableEnum.UpsSwitchSecondary].NameCode = NameCodeEnum.CableUpsSwitchSecondary;
                m_BrgCables[CircuitCableEnum.UpsOutputPrimary].NameCode = NameCodeEnum.CableUpsOutputPrimary;
                m_BrgCables[CircuitCableEnum.UpsOutputSecondary].NameCode = NameCodeEnum.CableUpsOutputSecondary;
                // These names are set before the transformer checks below, which change the
                // primary names only when the matching transformer is absent.
                m_BrgCables[CircuitCableEnum.Primary].NameCode = NameCodeEnum.CableUpsInputPrimary;
                m_BrgCables[CircuitCableEnum.Secondary].NameCode = NameCodeEnum.CableUpsInputSecondary;
                m_BrgTransformers[CircuitTransformerEnum.UpsSwitch].TransformerInCircuit = m_ActiveCircuit.UpsSwitchTransformer;
                m_BrgTransformers[CircuitTransformerEnum.UpsOutput].TransformerInCircuit = m_ActiveCircuit.UpsOutputTransformer;
                m_BrgTransformers[CircuitTransformerEnum.Normal].NameCode = NameCodeEnum.TransformerUpsInput;
                m_BrgTransformers[CircuitTransformerEnum.UpsSwitch].NameCode = NameCodeEnum.TransformerUpsSwitch;
                m_BrgTransformers[CircuitTransformerEnum.UpsOutput].NameCode = NameCodeEnum.TransformerUpsOutput;
                // Example: a UPS circuit with no input transformer keeps CableUpsInputSecondary on
                // the Secondary slot, but its Primary slot is renamed from CableUpsInputPrimary to
                // CableUpsInput.
                if (m_BrgTransformers[CircuitTransformerEnum.Normal].TransformerInCircuit == null)
                {
                    m_BrgCables[CircuitCableEnum.Primary].NameCode = NameCodeEnum.CableUpsInput;
                }
                if (m_BrgTransformers[CircuitTransformerEnum.UpsSwitch].TransformerInCircuit == null)
                {
                    m_BrgCables[CircuitCableEnum.UpsSwitchPrimary].NameCode = NameCodeEnum.CableUpsSwitch;
                }
                if (m_BrgTransformers[CircuitTransformerEnum.UpsOutput].TransformerInCircuit == null)
                {
                    m_BrgCables[CircuitCableEnum.UpsOutputPrimary].NameCode = NameCodeEnum.CableUpsOutput;
                }
                // In a UPS circuit the short-circuit slot is named as the UPS input device and the
                // overload slot as the UPS output device. This matches the end of this block,
                // where these two local slots become the chosen short-circuit and overload
                // devices.
                m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.ShortCircuit].NameCode = NameCodeEnum.ProtectiveDeviceUpsInput;
                m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.Overload].NameCode = NameCodeEnum.ProtectiveDeviceUpsOutput;
                m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpsSwitch].NameCode = NameCodeEnum.ProtectiveDeviceUpsSwitch;
                // Without an upstream overload device, the upstream short-circuit device is named
                // as a combined device.
                if (m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamOverload].IsExisting)
                {
                    m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamShortCircuit].NameCode = NameCodeEnum.ProtectiveDeviceUpstreamShortCircuit;
                }
                else
                {
                    m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamShortCircuit].NameCode = NameCodeEnum.ProtectiveDeviceUpstreamCombined;
                }
                // The UpstreamOverload name is set whether or not that device exists, while its
                // IsActive is cleared later in this block, so the name has no effect on the
                // checks.
                m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamOverload].NameCode = NameCodeEnum.ProtectiveDeviceUpstreamOverload;
                // For an arrangement of line and neutral, the device works at the line-to-neutral
                // voltage derived from the line-to-line reference voltage; for example, 400 V
                // gives about 231 V.
                if (LiveConductorArrangement.IsLineAndN(m_ActiveCircuit.LiveConductorArrangement))
                {
                    // Unlike the overload and switch devices below, this dereference has no null
                    // check, so a UPS circuit is expected to always carry a short-circuit device.
                    m_ActiveCircuit.ShortCircuitCircuitProtectiveDevice.OperationalVoltage = FebMath.LineLineToLineNeutralRatedVoltage(m_ActiveDistributor.SystemReferenceVoltage);
                }
                else
                {
                    m_ActiveCircuit.ShortCircuitCircuitProtectiveDevice.OperationalVoltage = m_ActiveDistributor.SystemReferenceVoltage;
                }
                // The switch device may be absent, so its voltage is set only when it is attached.
                // It uses the same line-to-neutral rule and the same distributor reference voltage
                // as the short-circuit device above.
                if (m_ActiveCircuit.UpsSwitchProtectiveDevice != null)
                {
                    if (LiveConductorArrangement.IsLineAndN(m_ActiveCircuit.LiveConductorArrangement))
                    {
                        m_ActiveCircuit.UpsSwitchProtectiveDevice.OperationalVoltage = FebMath.LineLineToLineNeutralRatedVoltage(m_ActiveDistributor.SystemReferenceVoltage);
                    }
                    else
                    {
                        m_ActiveCircuit.UpsSwitchProtectiveDevice.OperationalVoltage = m_ActiveDistributor.SystemReferenceVoltage;
                    }
                }
                if (m_ActiveCircuit.OverloadCircuitProtectiveDevice != null)
                {
                    // A device at the output end takes the terminator's voltage when the
                    // terminator is a distributor. Otherwise it uses the distributor's voltage. A
                    // device that is not at the end works at the UPS secondary voltage.
                    if (upsInCircuit.OutputProtectiveDeviceAtEnd)
                    {
                        if (m_ActiveTerminator is CircuitDistributor)
                        {
                            if (LiveConductorArrangement.IsLineAndN(((CircuitDistributor)m_ActiveTerminator).LiveConductorArrangement))
                            {
                                // In this branch both the arrangement tested and the voltage used
                                // come from the terminating distributor rather than from the
                                // circuit and its feeding distributor.
                                m_ActiveCircuit.OverloadCircuitProtectiveDevice.OperationalVoltage = FebMath.LineLineToLineNeutralRatedVoltage(m_ActiveTerminator.SystemReferenceVoltage);
                            }
                            else
                            {
                                m_ActiveCircuit.OverloadCircuitProtectiveDevice.OperationalVoltage = m_ActiveTerminator.SystemReferenceVoltage;
                            }
                        }
                        else
                        {
                            // A terminator that is not a distributor has no reference layout of
                            // its own here, so the circuit's arrangement and the feeding
                            // distributor's voltage are used instead.
                            if (LiveConductorArrangement.IsLineAndN(m_ActiveCircuit.LiveConductorArrangement))
                            {
                                m_ActiveCircuit.OverloadCircuitProtectiveDevice.OperationalVoltage = FebMath.LineLineToLineNeutralRatedVoltage(m_ActiveDistributor.SystemReferenceVoltage);
                            }
                            else
                            {
                                m_ActiveCircuit.OverloadCircuitProtectiveDevice.OperationalVoltage = m_ActiveDistributor.SystemReferenceVoltage;
                            }
                        }
                    }
                    else
                    {
                        // UnSecondary is assigned as it is, with no line-to-neutral conversion,
                        // unlike every other branch that sets this device's voltage.
                        m_ActiveCircuit.OverloadCircuitProtectiveDevice.OperationalVoltage = upsInCircuit.UnSecondary;
                    }
                }
                // The base voltage of the secondary cable must be set before the ratio factor,
                // because the factor reads it.
                if (m_BrgTransformers[CircuitTransformerEnum.Normal].IsExisting)
                {
                    // UbasePrimary is given the circuit's live conductor arrangement, and its
                    // result replaces the terminator Ubase that was set on this slot before the
                    // UPS block.
                    m_BrgCables[CircuitCableEnum.Secondary].Ubase = upsInCircuit.UbasePrimary(m_ActiveCircuit.LiveConductorArrangement);
                    // TransformerRatioImpedanceFactor receives true, then the secondary-side Ubase
                    // just set, then the distributor Ubase. The switch transformer call below uses
                    // the same argument order, while the output transformer call passes the
                    // terminator voltage first.
                    m_BrgTransformers[CircuitTransformerEnum.Normal].TransformerRatioFactor = m_BrgTransformers[CircuitTransformerEnum.Normal].TransformerInCircuit.TransformerRatioImpedanceFactor(true, m_BrgCables[CircuitCableEnum.Secondary].Ubase, m_ActiveDistributor.Ubase);
                }
                // The switch primary cable starts at the distributor like the main primary cable,
                // so it shares the distributor Ubase.
                m_BrgCables[CircuitCableEnum.UpsSwitchPrimary].Ubase = m_ActiveDistributor.Ubase;
                if (m_BrgTransformers[CircuitTransformerEnum.UpsSwitch].IsExisting)
                {
                    // Unlike the input path, the switch path passes the terminator's arrangement,
                    // not the circuit's, to UbasePrimary.
                    m_BrgCables[CircuitCableEnum.UpsSwitchSecondary].Ubase = upsInCircuit.UbasePrimary(m_ActiveTerminator.LiveConductorArrangement);
                    m_BrgTransformers[CircuitTransformerEnum.UpsSwitch].TransformerRatioFactor = m_BrgTransformers[CircuitTransformerEnum.UpsSwitch].TransformerInCircuit.TransformerRatioImpedanceFactor(true, m_BrgCables[CircuitCableEnum.UpsSwitchSecondary].Ubase, m_ActiveDistributor.Ubase);
                }
                else
                {
                    // With no switch transformer, the switch secondary cable stays at the
                    // distributor Ubase, the same as the switch primary cable.
                    m_BrgCables[CircuitCableEnum.UpsSwitchSecondary].Ubase = m_ActiveDistributor.Ubase;
                }
                if (m_BrgTransformers[CircuitTransformerEnum.UpsOutput].IsExisting)
                {
                    // UbaseSecondary is called with the terminator's arrangement, because the
                    // output cables lead to the terminator.
                    m_BrgCables[CircuitCableEnum.UpsOutputPrimary].Ubase = upsInCircuit.UbaseSecondary(m_ActiveTerminator.LiveConductorArrangement);
                    // The UPS output base voltage is per phase, so it is multiplied by √3 to be
                    // compared line-to-line with the terminator's reference voltage.
                    m_BrgTransformers[CircuitTransformerEnum.UpsOutput].TransformerRatioFactor = m_BrgTransformers[CircuitTransformerEnum.UpsOutput].TransformerInCircuit.TransformerRatioImpedanceFactor(true, m_ActiveTerminator.SystemReferenceVoltage, m_BrgCables[CircuitCableEnum.UpsOutputPrimary].Ubase * FebMath.SQR3);
                }
                else
                {
                    // With no output transformer, both output cables use the terminator's phase
                    // voltage, for example 400 V / √3 ≈ 231 V.
                    m_BrgCables[CircuitCableEnum.UpsOutputPrimary].Ubase = m_ActiveTerminator.SystemReferenceVoltage / FebMath.SQR3;
                }
                // This line runs on both outcomes of the test above, so the output secondary cable
                // is tied to the terminator's voltage divided by √3 whether or not an output
                // transformer exists.
                m_BrgCables[CircuitCableEnum.UpsOutputSecondary].Ubase = m_ActiveTerminator.SystemReferenceVoltage / FebMath.SQR3;
                // In UPS circuits this fixes the short-circuit device on the primary cable,
                // overriding the choice made earlier from the high-voltage board test.
                m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.ShortCircuit].LocationId = CircuitCableEnum.Primary;
                m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpsSwitch].LocationId = CircuitCableEnum.UpsSwitchPrimary;
                // The overload device sits on the secondary output cable only when an output
                // device exists, is at the end, and has an output feeder transformer ahead of it.
                if (upsInCircuit.OutputProtectiveDevice && upsInCircuit.OutputFeederTransformer && upsInCircuit.OutputProtectiveDeviceAtEnd)
                {
                    // Example: with OutputProtectiveDevice, OutputFeederTransformer and
                    // OutputProtectiveDeviceAtEnd all true, the device sits on UpsOutputSecondary.
                    // If any one of them is false, for instance with no feeder transformer, it
                    // sits on UpsOutputPrimary.
                    m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.Overload].LocationId = CircuitCableEnum.UpsOutputSecondary;
                }
                else
                {
                    m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.Overload].LocationId = CircuitCableEnum.UpsOutputPrimary;
                }
                // The device's ambient temperature comes from the terminator board when there is
                // one. Otherwise it comes from the laying of the cable the device sits on, and is
                // left unchanged if that cable is absent.
                if (upsInCircuit.OutputProtectiveDevice && m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.Overload].ProtectiveDeviceInCircuit != null)
                {
                    // Nothing is changed when OutputProtectiveDevice is false, even if an overload
                    // device is attached, so that device keeps its earlier ambient temperature.
                    if (upsInCircuit.OutputProtectiveDeviceAtEnd)
                    {
                        if (m_ActiveTerminator is CircuitDistributor)
                        {
                            m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.Overload].ProtectiveDeviceInCircuit.AmbientTemperature = ((CircuitDistributor)m_ActiveTerminator).AmbientTemperature;
                        }
                        else if (upsInCircuit.OutputFeederTransformer)
                        {
                            // The cable is checked with IsExisting before its laying configuration
                            // is read. If the check fails, the temperature is left as it was.
                            if (m_BrgCables[CircuitCableEnum.UpsOutputSecondary].IsExisting)
                            {
                                m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.Overload].ProtectiveDeviceInCircuit.AmbientTemperature = m_BrgCables[CircuitCableEnum.UpsOutputSecondary].CableInCircuit.LayingConfiguration.AmbientTemperature;
                            }
                        }
                        else
                        {
                            if (m_BrgCables[CircuitCableEnum.UpsOutputPrimary].IsExisting)
                            {
                                m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.Overload].ProtectiveDeviceInCircuit.AmbientTemperature = m_BrgCables[CircuitCableEnum.UpsOutputPrimary].CableInCircuit.LayingConfiguration.AmbientTemperature;
                            }
                        }
                    }
                    else
                    {
                        // A device that is not at the end is on UpsOutputPrimary according to the
                        // location rule above, so it takes that cable's laying temperature.
                        if (m_BrgCables[CircuitCableEnum.UpsOutputPrimary].IsExisting)
                        {
                            m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.Overload].ProtectiveDeviceInCircuit.AmbientTemperature = m_BrgCables[CircuitCableEnum.UpsOutputPrimary].CableInCircuit.LayingConfiguration.AmbientTemperature;
                        }
                    }
                }
                // A terminator that is not a distributor has no earthing of its own, so it
                // inherits the earthing of the feeding distributor.
                EarthingArrangementEnum outputEarthingArrangement;
                if (m_ActiveTerminator is CircuitDistributor)
                {
                    // A distributor terminator supplies its own earthing arrangement for the
                    // output side.
                    outputEarthingArrangement = ((CircuitDistributor)m_ActiveTerminator).EarthingArrangement;
                }
                else
                {
                    outputEarthingArrangement = m_ActiveDistributor.EarthingArrangement;
                }
                // Conductor count from the arrangement: three lines with neutral gives 4, three
                // lines gives 3, and everything else is taken as 2.
                int iNoOfLiveConductors;
                if (LiveConductorArrangement.Is3LineAndN(m_ActiveCircuit.LiveConductorArrangement))
                {
                    iNoOfLiveConductors = 4;
                }
                else if (LiveConductorArrangement.Is3Line(m_ActiveCircuit.LiveConductorArrangement))
                {
                    iNoOfLiveConductors = 3;
                }
                else
                {
                    iNoOfLiveConductors = 2;
                }
                // The terminator count follows the same 4/3/2 rule, except that a control load
                // that is neither three-phase form supplies its own NoOfCores instead of 2.
                // Example: a single-phase control load with 5 cores gives 5.
                int iNoOfTerminatorLiveConductors;
                if (LiveConductorArrangement.Is3LineAndN(m_ActiveTerminator.LiveConductorArrangement))
                {
                    iNoOfTerminatorLiveConductors = 4;
                }
                else if (LiveConductorArrangement.Is3Line(m_ActiveTerminator.LiveConductorArrangement))
                {
                    iNoOfTerminatorLiveConductors = 3;
                }
                else if (m_ActiveTerminator is CircuitControlLoad)
                {
                    iNoOfTerminatorLiveConductors = ((CircuitControlLoad)m_ActiveTerminator).NoOfCores;
                }
                else
                {
                    iNoOfTerminatorLiveConductors = 2;
                }
                // The working copies below start as pass-through values and are changed only by
                // the feeder-transformer options that follow.
                EarthingArrangementEnum InputEarthingArrangement = m_ActiveDistributor.EarthingArrangement;
                EarthingArrangementEnum outputEarthingArrangement2 = outputEarthingArrangement;
                EarthingArrangementEnum primarySwitchEarthingArrangement = m_ActiveDistributor.EarthingArrangement;
                int iNoOfLiveConductors2 = iNoOfLiveConductors;
                int iNoOfOutputLiveConductors = iNoOfTerminatorLiveConductors;
                int iNoOfSwitchLiveConductors = iNoOfTerminatorLiveConductors;
                // iNoOfSwitchPrimaryLiveConductors and switchLiveConductorArrangement are not
                // changed below, so the switch primary cable and the switch circuit always get the
                // terminator's arrangement and count.
                int iNoOfSwitchPrimaryLiveConductors = iNoOfTerminatorLiveConductors;
                LiveConductorArrangementEnum inputLiveConductorArrangement = m_ActiveCircuit.LiveConductorArrangement;
                LiveConductorArrangementEnum outputLiveConductorArrangement2 = m_ActiveTerminator.LiveConductorArrangement;
                LiveConductorArrangementEnum switchLiveConductorArrangement2 = m_ActiveTerminator.LiveConductorArrangement;
                LiveConductorArrangementEnum switchLiveConductorArrangement = m_ActiveTerminator.LiveConductorArrangement;
                // With an output feeder transformer and a multi-phase load (not a control load), a
                // switch or primary feeder transformer forces a TN-S, three-phase and neutral,
                // four-conductor layout on its side.
                if (upsInCircuit.OutputFeederTransformer)
                {
                    // The output side first takes the input distributor's earthing. The branches
                    // below may then override it with TN-S.
                    outputEarthingArrangement2 = InputEarthingArrangement;
                    // Example: a terminator that is not a control load and has a count of 4 or 3
                    // enters this branch. A two-conductor load or any control load goes to the
                    // else branch.
                    if (iNoOfTerminatorLiveConductors > 2 && !(m_ActiveTerminator is CircuitControlLoad))
                    {
                        if (upsInCircuit.SwitchFeederTransformer)
                        {
                            iNoOfSwitchLiveConductors = 4;
                            switchLiveConductorArrangement2 = LiveConductorArrangementEnum.L1_L2_L3_N;
                            primarySwitchEarthingArrangement = EarthingArrangementEnum.TN_S;
                            outputEarthingArrangement2 = EarthingArrangementEnum.TN_S;
                            // The input and output arrangements copy the switch arrangement. With
                            // only a switch feeder transformer, all three sides end up as
                            // L1_L2_L3_N with 4 conductors and the output earthing becomes TN-S,
                            // while the input earthing keeps the distributor value.
                            inputLiveConductorArrangement = switchLiveConductorArrangement2;
                            outputLiveConductorArrangement2 = switchLiveConductorArrangement2;
                            iNoOfLiveConductors2 = iNoOfSwitchLiveConductors;
                            iNoOfOutputLiveConductors = iNoOfSwitchLiveConductors;
                        }
                        // This check runs after the switch check, so when both feeder transformers
                        // are set, the values from this block are the ones that stay on the input
                        // side.
                        if (upsInCircuit.PrimaryFeederTransformer)
                        {
                            iNoOfLiveConductors2 = 4;
                            inputLiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3_N;
                            InputEarthingArrangement = EarthingArrangementEnum.TN_S;
                            // Without a switch feeder transformer, switchLiveConductorArrangement2
                            // still holds the terminator's arrangement, so here the output side
                            // keeps the terminator layout.
                            outputLiveConductorArrangement2 = switchLiveConductorArrangement2;
                            // A shared static switch with no separate feeder makes the output
                            // follow the input layout set just above.
                            if (!upsInCircuit.SeparateFeederStaticSwitch && upsInCircuit.StaticSwitch)
                            {
                                outputEarthingArrangement2 = EarthingArrangementEnum.TN_S;
                                outputLiveConductorArrangement2 = inputLiveConductorArrangement;
                                // Example: with a primary feeder transformer and a shared static
                                // switch, the output becomes TN-S with 4 conductors and
                                // L1_L2_L3_N, copied from the input values set just above.
                                iNoOfOutputLiveConductors = iNoOfLiveConductors2;
                            }
                        }
                    }
                    else
                    {
                        // For a two-conductor or control load, a switch feeder transformer uses
                        // two conductors, and earthing becomes TN-S only when that transformer's
                        // neutral is earthed.
                        if (upsInCircuit.SwitchFeederTransformer)
                        {
                            // The switch side is fixed at 2 conductors here, while its arrangement
                            // stays at the terminator's value.
                            iNoOfSwitchLiveConductors = 2;
                            // UpsSwitchTransformer is read without a null check, so this path
                            // needs a switch transformer on the circuit whenever
                            // SwitchFeederTransformer is set.
                            if (m_ActiveCircuit.UpsSwitchTransformer.NeutralEarthed)
                            {
                                primarySwitchEarthingArrangement = EarthingArrangementEnum.TN_S;
                            }
                        }
                        if (upsInCircuit.PrimaryFeederTransformer)
                        {
                            // This keeps the circuit's own count, so in this branch only the input
                            // earthing can change. TransformerInCircuit is read without a null
                            // check and must be present when PrimaryFeederTransformer is set.
                            iNoOfLiveConductors2 = iNoOfLiveConductors;
                            if (m_ActiveCircuit.TransformerInCircuit.NeutralEarthed)
                            {
                                InputEarthingArrangement = EarthingArrangementEnum.TN_S;
                            }
                        }
                    }
                }
                else
                {
                    // Without an output feeder transformer, the feeder transformers copy the
                    // output side's layout onto the switch and input cables.
                    if (upsInCircuit.SwitchFeederTransformer)
                    {
                        // Here outputEarthingArrangement2 still equals outputEarthingArrangement,
                        // because only the feeder-transformer branch above changes it. The switch
                        // side therefore takes the terminator's earthing, or the inherited
                        // distributor earthing.
                        primarySwitchEarthingArrangement = outputEarthingArrangement2;
                        switchLiveConductorArrangement2 = outputLiveConductorArrangement2;
                        iNoOfSwitchLiveConductors = iNoOfOutputLiveConductors;
                    }
                    // The input side then mirrors the output side. For example, a terminator with
                    // L1_N that is not a control load makes the secondary cable L1_N with 2
                    // conductors.
                    if (upsInCircuit.PrimaryFeederTransformer)
                    {
                        InputEarthingArrangement = outputEarthingArrangement2;
                        inputLiveConductorArrangement = outputLiveConductorArrangement2;
                        iNoOfLiveConductors2 = iNoOfOutputLiveConductors;
                    }
                }
                // The primary and switch-primary cables always keep the distributor's own earthing
                // and arrangement, because they sit before any transformer.
                m_BrgCables[CircuitCableEnum.Primary].EarthingArrangement = m_ActiveDistributor.EarthingArrangement;
                m_BrgCables[CircuitCableEnum.Primary].LiveConductorArrangement = m_ActiveCircuit.LiveConductorArrangement;
                m_BrgCables[CircuitCableEnum.Primary].NoOfLiveConductors = iNoOfLiveConductors;
                // The Secondary slot carries the UPS input secondary cable here, so it takes the
                // input working values worked out above.
                m_BrgCables[CircuitCableEnum.Secondary].EarthingArrangement = InputEarthingArrangement;
                m_BrgCables[CircuitCableEnum.Secondary].LiveConductorArrangement = inputLiveConductorArrangement;
                m_BrgCables[CircuitCableEnum.Secondary].NoOfLiveConductors = iNoOfLiveConductors2;
                m_BrgCables[CircuitCableEnum.UpsOutputPrimary].EarthingArrangement = outputEarthingArrangement2;
                m_BrgCables[CircuitCableEnum.UpsOutputPrimary].LiveConductorArrangement = outputLiveConductorArrangement2;
                m_BrgCables[CircuitCableEnum.UpsOutputPrimary].NoOfLiveConductors = iNoOfOutputLiveConductors;
                // The output secondary cable takes the unmodified terminator values rather than
                // the working copies, so feeder-transformer options do not change it.
                m_BrgCables[CircuitCableEnum.UpsOutputSecondary].EarthingArrangement = outputEarthingArrangement;
                m_BrgCables[CircuitCableEnum.UpsOutputSecondary].LiveConductorArrangement = m_ActiveTerminator.LiveConductorArrangement;
                m_BrgCables[CircuitCableEnum.UpsOutputSecondary].NoOfLiveConductors = iNoOfTerminatorLiveConductors;
                m_BrgCables[CircuitCableEnum.UpsSwitchPrimary].EarthingArrangement = m_ActiveDistributor.EarthingArrangement;
                // The earthing of this cable comes from the distributor, but its arrangement and
                // count come from the terminator through the two working copies that are not
                // changed above.
                m_BrgCables[CircuitCableEnum.UpsSwitchPrimary].LiveConductorArrangement = switchLiveConductorArrangement;
                m_BrgCables[CircuitCableEnum.UpsSwitchPrimary].NoOfLiveConductors = iNoOfSwitchPrimaryLiveConductors;
                m_BrgCables[CircuitCableEnum.UpsSwitchSecondary].EarthingArrangement = primarySwitchEarthingArrangement;
                m_BrgCables[CircuitCableEnum.UpsSwitchSecondary].LiveConductorArrangement = switchLiveConductorArrangement2;
                m_BrgCables[CircuitCableEnum.UpsSwitchSecondary].NoOfLiveConductors = iNoOfSwitchLiveConductors;
                // A new switch transformer (no defined Guid) feeding a two-conductor load gets the
                // single-phase vector group; a stored transformer is left unchanged.
                if (upsInCircuit.SwitchFeederTransformer && iNoOfTerminatorLiveConductors <= 2 && upsInCircuit.SwitchCircuit.TransformerInCircuit != null && FebGuid.IsGuidNotDefined(upsInCircuit.SwitchCircuit.TransformerInCircuit.Transformer.Guid))
                {
                    // The vector group is written to the Transformer entity held by the switch
                    // circuit, not to a calculation slot.
                    upsInCircuit.SwitchCircuit.TransformerInCircuit.Transformer.VectorGroup = VectorGroupEnum.Yy0;
                }
                // Load currents are set after the conductor counts, so they are computed on the
                // final layout.
                SetUpsCableLoadCurrents(m_ActiveTerminator.Ib);
                // The three local device slots are active exactly when a device is attached, so an
                // absent UPS switch device drops out of the checks.
                m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.ShortCircuit].IsActive = m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.ShortCircuit].ProtectiveDeviceInCircuit != null;
                m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.Overload].IsActive = m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.Overload].ProtectiveDeviceInCircuit != null;
                m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpsSwitch].IsActive = m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpsSwitch].ProtectiveDeviceInCircuit != null;
                // In UPS circuits the upstream devices take no part in the checks; the local
                // short-circuit and overload devices carry both roles.
                m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamShortCircuit].IsActive = false;
                m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamOverload].IsActive = false;
                // These two fields select which slots the later checks treat as the short-circuit
                // and overload devices. In UPS circuits they point at the local slots.
                m_BrgPdShortCircuitEnum = CircuitProtectiveDeviceEnum.ShortCircuit;
                m_BrgPdOverloadEnum = CircuitProtectiveDeviceEnum.Overload;
                // Only a UPS without a defined Guid takes its conductor counts from the circuit,
                // so stored UPS data is not overwritten.
                if (FebGuid.IsGuidNotDefined(upsInCircuit.Ups.Guid))
                {
                    upsInCircuit.NoOfLiveConductorsPrimary = iNoOfLiveConductors;
                    upsInCircuit.NoOfLiveConductorsSecondary = iNoOfTerminatorLiveConductors;
                }
                // The switch circuit's arrangement is written back to the entity and equals the
                // terminator's arrangement through the unchanged working copy.
                if (upsInCircuit.SwitchCircuit != null)
                {
                    upsInCircuit.SwitchCircuit.LiveConductorArrangement = switchLiveConductorArrangement;
                }
            }
            else
            {
                // Non-UPS circuit: a device at the end protects the secondary cable; otherwise it
                // is on the primary unless it lies downstream of the transformer.
                if (m_ActiveCircuit.IsOverloadCircuitProtectiveDeviceAtEnd)
                {
                    // Only in the case with the device at the end is the overload slot's function
                    // set to Overload at this point. Otherwise it is left to the device-selection
                    // branches further down.
                    m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.Overload].ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Overload;
                    m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.Overload].LocationId = CircuitCableEnum.Secondary;
                    if (m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.Overload].ProtectiveDeviceInCircuit != null)
                    {
                        // With the device at the end, the temperature comes from the terminating
                        // board. Failing that, it comes from the secondary cable when a
                        // transformer exists, and otherwise from the primary cable.
                        if (m_ActiveTerminator is CircuitDistributor)
                        {
                            m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.Overload].ProtectiveDeviceInCircuit.AmbientTemperature = ((CircuitDistributor)m_ActiveTerminator).AmbientTemperature;
                        }
                        else if (m_BrgTransformers[CircuitTransformerEnum.Normal].IsExisting)
                        {
                            if (m_BrgCables[CircuitCableEnum.Secondary].IsExisting)
                            {
                                // This dereference relies on IsExisting meaning that
                                // CableInCircuit is set.
                                m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.Overload].ProtectiveDeviceInCircuit.AmbientTemperature = m_BrgCables[CircuitCableEnum.Secondary].CableInCircuit.LayingConfiguration.AmbientTemperature;
                            }
                        }
                        else
                        {
                            if (m_BrgCables[CircuitCableEnum.Primary].IsExisting)
                            {
                                m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.Overload].ProtectiveDeviceInCircuit.AmbientTemperature = m_BrgCables[CircuitCableEnum.Primary].CableInCircuit.LayingConfiguration.AmbientTemperature;
                            }
                        }
                    }
                }
                else
                {
                    // The location starts at Primary and moves to Secondary only if the device
                    // lies downstream of an existing transformer. Example: a transformer followed
                    // by the overload device in the circuit puts the device on Secondary.
                    m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.Overload].LocationId = CircuitCableEnum.Primary;
                    if (m_BrgTransformers[CircuitTransformerEnum.Normal].IsExisting && m_ActiveCircuit.IsObjectDownstreamOfObject(m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.Overload].ProtectiveDeviceInCircuit, m_BrgTransformers[CircuitTransformerEnum.Normal].TransformerInCircuit))
                    {
                        m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.Overload].LocationId = CircuitCableEnum.Secondary;
                    }
                    if (m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.Overload].ProtectiveDeviceInCircuit != null)
                    {
                        // When the device is not at the end, it takes the distributor's
                        // temperature even if it was moved to the secondary side above.
                        m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.Overload].ProtectiveDeviceInCircuit.AmbientTemperature = m_ActiveDistributor.AmbientTemperature;
                    }
                }
                // A control load takes its arrangement and NoOfDesignConductors from the
                // terminator for both cables and its earthing from the distributor, whether or not
                // a transformer exists.
                if (m_ActiveTerminator is CircuitControlLoad)
                {
                    m_BrgCables[CircuitCableEnum.Primary].EarthingArrangement = m_ActiveDistributor.EarthingArrangement;
                    m_BrgCables[CircuitCableEnum.Secondary].EarthingArrangement = m_ActiveDistributor.EarthingArrangement;
                    m_BrgCables[CircuitCableEnum.Primary].LiveConductorArrangement = m_ActiveTerminator.LiveConductorArrangement;
                    m_BrgCables[CircuitCableEnum.Secondary].LiveConductorArrangement = m_ActiveTerminator.LiveConductorArrangement;
                    m_BrgCables[CircuitCableEnum.Primary].NoOfLiveConductors = m_ActiveTerminator.NoOfDesignConductors;
                    m_BrgCables[CircuitCableEnum.Secondary].NoOfLiveConductors = m_ActiveTerminator.NoOfDesignConductors;
                }
                else if (m_ActiveTerminator is CircuitDistributedLoad)
                {
                    m_BrgCables[CircuitCableEnum.Primary].EarthingArrangement = m_ActiveDistributor.EarthingArrangement;
                    m_BrgCables[CircuitCableEnum.Secondary].EarthingArrangement = m_ActiveDistributor.EarthingArrangement;
                    // Example: an L1_L2_L3_N feeder gives a 4-conductor primary with L1_N
                    // branches, L1_L2_L3 gives 3 conductors with L1_L2 branches, and two lines
                    // with neutral gives 3 conductors with L1_N branches.
                    m_BrgCables[CircuitCableEnum.Primary].LiveConductorArrangement = m_ActiveCircuit.LiveConductorArrangement;
                    // A distributed load feeds single-phase branches: three-phase with neutral
                    // gives line-neutral branches, and three-phase without neutral gives two-line
                    // branches. The branches always have 2 conductors.
                    if (LiveConductorArrangement.Is3LineAndN(m_ActiveCircuit.LiveConductorArrangement))
                    {
                        m_BrgCables[CircuitCableEnum.Secondary].LiveConductorArrangement = LiveConductorArrangementEnum.L1_N;
                    }
                    else if (LiveConductorArrangement.Is3LineOnly(m_ActiveCircuit.LiveConductorArrangement))
                    {
                        m_BrgCables[CircuitCableEnum.Secondary].LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2;
                    }
                    else if (LiveConductorArrangement.Is2LineAndN(m_ActiveCircuit.LiveConductorArrangement))
                    {
                        m_BrgCables[CircuitCableEnum.Secondary].LiveConductorArrangement = LiveConductorArrangementEnum.L1_N;
                    }
                    else
                    {
                        // Any arrangement not matched above passes to the branches unchanged, and
                        // its primary count falls to 2 below.
                        m_BrgCables[CircuitCableEnum.Secondary].LiveConductorArrangement = m_ActiveCircuit.LiveConductorArrangement;
                    }
                    if (LiveConductorArrangement.Is3LineAndN(m_ActiveCircuit.LiveConductorArrangement))
                    {
                        m_BrgCables[CircuitCableEnum.Primary].NoOfLiveConductors = 4;
                    }
                    else if (LiveConductorArrangement.Is3LineOnly(m_ActiveCircuit.LiveConductorArrangement))
                    {
                        m_BrgCables[CircuitCableEnum.Primary].NoOfLiveConductors = 3;
                    }
                    else if (LiveConductorArrangement.Is2LineAndN(m_ActiveCircuit.LiveConductorArrangement))
                    {
                        m_BrgCables[CircuitCableEnum.Primary].NoOfLiveConductors = 3;
                    }
                    else
                    {
                        m_BrgCables[CircuitCableEnum.Primary].NoOfLiveConductors = 2;
                    }
                    m_BrgCables[CircuitCableEnum.Secondary].NoOfLiveConductors = 2;
                }
                else
                {
                    // Example: three lines with neutral counts 4, three lines alone or two lines
                    // with neutral count 3, and anything not matched counts 2.
                    int iNoOfLiveConductors;
                    if (LiveConductorArrangement.Is3LineAndN(m_ActiveCircuit.LiveConductorArrangement))
                    {
                        iNoOfLiveConductors = 4;
                    }
                    else if (LiveConductorArrangement.Is3LineOnly(m_ActiveCircuit.LiveConductorArrangement))
                    {
                        iNoOfLiveConductors = 3;
                    }
                    else if (LiveConductorArrangement.Is2LineAndN(m_ActiveCircuit.LiveConductorArrangement))
                    {
                        iNoOfLiveConductors = 3;
                    }
                    else
                    {
                        iNoOfLiveConductors = 2;
                    }
                    m_BrgCables[CircuitCableEnum.Primary].EarthingArrangement = m_ActiveDistributor.EarthingArrangement;
                    m_BrgCables[CircuitCableEnum.Primary].LiveConductorArrangement = m_ActiveCircuit.LiveConductorArrangement;
                    // A TN-C-S supply with a neutral conductor is treated as TN-S on the cable,
                    // since the separate protective conductor is carried in it.
                    if (EarthingArrangement.IsTN_C_S(m_ActiveDistributor.EarthingArrangement) && LiveConductorArrangement.IsWithN(m_ActiveCircuit.LiveConductorArrangement))
                    {
                        m_BrgCables[CircuitCableEnum.Primary].EarthingArrangement = EarthingArrangementEnum.TN_S;
                    }
                    m_BrgCables[CircuitCableEnum.Primary].NoOfLiveConductors = iNoOfLiveConductors;
                    // With a transformer, the secondary cable gets its own layout from the
                    // terminator side. Without one, the else branch makes it copy the primary.
                    if (m_BrgTransformers[CircuitTransformerEnum.Normal].IsExisting)
                    {
                        LiveConductorArrangementEnum secondaryLiveConductorArrangement;
                        int iNoOfLiveConductors2;
                        // The arrangement comes from the terminator when it is a distributor, and
                        // from the circuit otherwise.
                        if (m_ActiveTerminator is CircuitDistributor)
                        {
                            if (EarthingArrangement.IsTN_C_S(((CircuitDistributor)m_ActiveTerminator).EarthingArrangement))
                            {
                                secondaryLiveConductorArrangement = m_ActiveTerminator.LiveConductorArrangement;
                            }
                            else
                            {
                                secondaryLiveConductorArrangement = m_ActiveTerminator.LiveConductorArrangement;
                            }
                        }
                        else
                        {
                            secondaryLiveConductorArrangement = m_ActiveCircuit.LiveConductorArrangement;
                        }
                        if (LiveConductorArrangement.Is3LineAndN(secondaryLiveConductorArrangement))
                        {
                            // Behind a transformer with an earthed neutral feeding a TN-C-S board,
                            // the neutral is not counted as a live conductor, so 4 becomes 3 and 3
                            // becomes 2.
                            if (m_ActiveTerminator is CircuitDistributor && EarthingArrangement.IsTN_C_S(((CircuitDistributor)m_ActiveTerminator).EarthingArrangement) && m_BrgTransformers[CircuitTransformerEnum.Normal].TransformerInCircuit.NeutralEarthed)
                            {
                                iNoOfLiveConductors2 = 3;
                            }
                            else
                            {
                                iNoOfLiveConductors2 = 4;
                            }
                        }
                        else if (LiveConductorArrangement.Is3LineOnly(secondaryLiveConductorArrangement))
                        {
                            iNoOfLiveConductors2 = 3;
                        }
                        else if (LiveConductorArrangement.Is2LineAndN(secondaryLiveConductorArrangement))
                        {
                            if (m_ActiveTerminator is CircuitDistributor && EarthingArrangement.IsTN_C_S(((CircuitDistributor)m_ActiveTerminator).EarthingArrangement) && m_BrgTransformers[CircuitTransformerEnum.Normal].TransformerInCircuit.NeutralEarthed)
                            {
                                iNoOfLiveConductors2 = 2;
                            }
                            else
                            {
                                iNoOfLiveConductors2 = 3;
                            }
                        }
                        else
                        {
                            iNoOfLiveConductors2 = 2;
                        }
                        // A distributor terminator supplies the secondary earthing directly. Any
                        // other terminator inherits the distributor's earthing, with the same
                        // TN-C-S to TN-S rule as the primary cable.
                        if (m_ActiveTerminator is CircuitDistributor)
                        {
                            m_BrgCables[CircuitCableEnum.Secondary].EarthingArrangement = ((CircuitDistributor)m_ActiveTerminator).EarthingArrangement;
                        }
                        else
                        {
                            m_BrgCables[CircuitCableEnum.Secondary].EarthingArrangement = m_ActiveDistributor.EarthingArrangement;
                            if (EarthingArrangement.IsTN_C_S(m_ActiveDistributor.EarthingArrangement) && LiveConductorArrangement.IsWithN(m_ActiveCircuit.LiveConductorArrangement))
                            {
                                m_BrgCables[CircuitCableEnum.Secondary].EarthingArrangement = EarthingArrangementEnum.TN_S;
                            }
                        }
                        m_BrgCables[CircuitCableEnum.Secondary].LiveConductorArrangement = secondaryLiveConductorArrangement;
                        m_BrgCables[CircuitCableEnum.Secondary].NoOfLiveConductors = iNoOfLiveConductors2;
                    }
                    else
                    {
                        // Without a transformer, the secondary copies the primary's earthing after
                        // its TN-C-S adjustment, so both cables agree.
                        m_BrgCables[CircuitCableEnum.Secondary].EarthingArrangement = m_BrgCables[CircuitCableEnum.Primary].EarthingArrangement;
                        m_BrgCables[CircuitCableEnum.Secondary].LiveConductorArrangement = m_ActiveCircuit.LiveConductorArrangement;
                        m_BrgCables[CircuitCableEnum.Secondary].NoOfLiveConductors = iNoOfLiveConductors;
                    }
                    // Example: a transformer whose NeutralEarthed is false, feeding a TN board
                    // that has an earth electrode, gives the secondary cable 3 live conductors and
                    // 3 required cores.
                    if (m_ActiveTerminator is CircuitDistributor && m_ActiveCircuit.TransformerInCircuit != null)
                    {
                        // A transformer with an unearthed neutral feeding a TN or
                        // impedance-earthed board with an electrode uses a three-core secondary
                        // cable.
                        if (m_BrgCables[CircuitCableEnum.Secondary].IsActive && (EarthingArrangement.IsTN(((CircuitDistributor)m_ActiveTerminator).EarthingArrangement) || EarthingArrangement.IsImpNet(((CircuitDistributor)m_ActiveTerminator).EarthingArrangement)) && !m_ActiveCircuit.TransformerInCircuit.NeutralEarthed && m_ActiveTerminator.EarthElectrode != EarthElectrodeEnum.NoElectrode)
                        {
                            m_BrgCables[CircuitCableEnum.Secondary].LoadLaying.NumberOfCoresRequired = 3;
                            m_BrgCables[CircuitCableEnum.Secondary].NoOfLiveConductors = 3;
                        }
                    }
                }
                // From here the non-UPS path chooses which slots act as the short-circuit and
                // overload devices. Terminator type is tested first, then the circuit's device
                // function.
                if (m_ActiveTerminator is CircuitDistributedLoad)
                {
                    // With an overload-only or undefined function on a distributed load,
                    // short-circuit duty moves to the upstream device, which is active only if
                    // present.
                    if (m_ActiveCircuit.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.NoDevice || m_ActiveCircuit.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.Overload)
                    {
                        m_BrgPdShortCircuitEnum = CircuitProtectiveDeviceEnum.UpstreamShortCircuit;
                        m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamShortCircuit].IsActive = m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamShortCircuit].ProtectiveDeviceInCircuit != null;
                    }
                    else
                    {
                        m_BrgPdShortCircuitEnum = CircuitProtectiveDeviceEnum.ShortCircuit;
                        m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamShortCircuit].IsActive = false;
                    }
                    m_BrgPdOverloadEnum = CircuitProtectiveDeviceEnum.Overload;
                    m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamOverload].IsActive = false;
                    // PdCableCheck holds a role for each cable. The chosen short-circuit slot is
                    // recorded as ShortCircuit for the feeder cable.
                    m_BrgProtectiveDevices[m_BrgPdShortCircuitEnum].PdCableCheck[CircuitCableEnum.Primary].ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.ShortCircuit;
                    // Branch protection at each load leaves the branch role unknown; otherwise the
                    // feeder device covers the branches as combined.
                    if (((CircuitDistributedLoad)m_ActiveTerminator).ProtectiveDeviceAtEachLoad)
                    {
                        m_BrgProtectiveDevices[m_BrgPdShortCircuitEnum].PdCableCheck[CircuitCableEnum.Secondary].ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.NoDevice;
                    }
                    else
                    {
                        m_BrgProtectiveDevices[m_BrgPdShortCircuitEnum].PdCableCheck[CircuitCableEnum.Secondary].ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;
                    }
                    // The overload slot has no role on the feeder cable and a ShortCircuit role on
                    // the branch cable, and its own slot function is also ShortCircuit.
                    m_BrgProtectiveDevices[m_BrgPdOverloadEnum].PdCableCheck[CircuitCableEnum.Primary].ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.NoDevice;
                    m_BrgProtectiveDevices[m_BrgPdOverloadEnum].PdCableCheck[CircuitCableEnum.Secondary].ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.ShortCircuit;
                    m_BrgProtectiveDevices[m_BrgPdOverloadEnum].ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.ShortCircuit;
                }
                else if (m_ActiveTerminator is CircuitSpareCircuit)
                {
                    // A spare circuit uses the local slots only and turns both upstream devices
                    // off.
                    m_BrgPdShortCircuitEnum = CircuitProtectiveDeviceEnum.ShortCircuit;
                    m_BrgPdOverloadEnum = CircuitProtectiveDeviceEnum.Overload;
                    m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamOverload].IsActive = false;
                    m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamShortCircuit].IsActive = false;
                    // UpstreamOverload is cleared twice; the duplicate has no effect.
                    m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamOverload].IsActive = false;
                }
                else if (m_ActiveCircuit.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.NoDevice)
                {
                    // With no local device, both roles fall to the upstream slots. The upstream
                    // short-circuit slot's active function copies its configured function
                    // unchanged.
                    m_BrgPdShortCircuitEnum = CircuitProtectiveDeviceEnum.UpstreamShortCircuit;
                    // Upstream devices are never active for a circuit fed from the high-voltage
                    // board.
                    m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamShortCircuit].IsActive = (m_ActiveDistributor != m_Plant.HighVoltageDistributionBoard) && (m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamShortCircuit].ProtectiveDeviceInCircuit != null);
                    m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamShortCircuit].ActiveProtectiveDeviceFunction = m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamShortCircuit].ProtectiveDeviceFunction;
                    m_BrgPdOverloadEnum = CircuitProtectiveDeviceEnum.UpstreamOverload;
                    if (m_ActiveDistributor is BranchNode)
                    {
                        // When the distributor is a branch node, the upstream overload device is
                        // not used and only the upstream short-circuit slot can be active.
                        m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamOverload].IsActive = false;
                    }
                    else
                    {
                        // Upstream overload counts only when the upstream device is not combined,
                        // exists, and the load is neither a fixed load nor a junction box
                        // protected only against short circuit.
                        m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamOverload].IsActive = ((m_BrgProtectiveDevices[m_BrgPdShortCircuitEnum].ProtectiveDeviceFunction != CircuitProtectiveDeviceFunctionEnum.Combined) && m_UpstreamOverloadProtectiveDeviceCircuit != null) && (m_ActiveDistributor != m_Plant.HighVoltageDistributionBoard) && (m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamOverload].ProtectiveDeviceInCircuit != null) && (!(m_ActiveTerminator is CircuitFixedLoad)) && (!IsShortCircuitProtectedOnlyJunctionBox(m_ActiveTerminator));
                    }
                }
                else if ((m_ActiveCircuit.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.NoDevice || m_ActiveCircuit.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.Overload) && m_ActiveDistributor != m_Plant.HighVoltageDistributionBoard)
                {
                    m_BrgPdShortCircuitEnum = CircuitProtectiveDeviceEnum.UpstreamShortCircuit;
                    m_BrgPdOverloadEnum = CircuitProtectiveDeviceEnum.Overload;
                    m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamShortCircuit].IsActive = (m_ActiveDistributor != m_Plant.HighVoltageDistributionBoard) && (m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamShortCircuit].ProtectiveDeviceInCircuit != null);
                    m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamOverload].IsActive = false;
                    // Every cable check on the upstream slot is set to ShortCircuit, since the
                    // local overload device keeps the overload role.
                    foreach (BrgProtectiveDeviceAndCable pdCableCheck in m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamShortCircuit].PdCableCheck.Values)
                    {
                        pdCableCheck.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.ShortCircuit;
                    }
                    if (m_ActiveDistributor is BranchNode)
                    {
                        // Below a branch node, a board that has its own active overload device
                        // leaves the upstream device only short-circuit duty.
                        if (m_ActiveTerminator is DistributionBoard && m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.Overload].IsActive)
                        {
                            m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamShortCircuit].ActiveProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.ShortCircuit;
                        }
                        else
                        {
                            m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamShortCircuit].ActiveProtectiveDeviceFunction = m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamShortCircuit].ProtectiveDeviceFunction;
                        }
                    }
                    else
                    {
                        m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamShortCircuit].ActiveProtectiveDeviceFunction = m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamShortCircuit].ProtectiveDeviceFunction;
                    }
                }
                else
                {
                    // Otherwise the local slots are used. Combined marks the short-circuit slot
                    // Combined. Any other function marks it ShortCircuit, and a function other
                    // than ShortCircuit also marks the overload slot Overload.
                    m_BrgPdShortCircuitEnum = CircuitProtectiveDeviceEnum.ShortCircuit;
                    m_BrgPdOverloadEnum = CircuitProtectiveDeviceEnum.Overload;
                    m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamShortCircuit].IsActive = false;
                    m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamOverload].IsActive = false;
                    if (m_ActiveCircuit.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.Combined)
                    {
                        m_BrgProtectiveDevices[m_BrgPdShortCircuitEnum].ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;
                    }
                    else
                    {
                        m_BrgProtectiveDevices[m_BrgPdShortCircuitEnum].ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.ShortCircuit;
                        if (m_ActiveCircuit.ProtectiveDeviceFunction != CircuitProtectiveDeviceFunctionEnum.ShortCircuit)
                        {
                            if (m_ActiveCircuit.IsOverloadCircuitProtectiveDeviceAtEnd)
                            {
                                m_BrgProtectiveDevices[m_BrgPdOverloadEnum].ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Overload;
                            }
                            else
                            {
                                m_BrgProtectiveDevices[m_BrgPdOverloadEnum].ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Overload;
                            }
                        }
                    }
                }
                // For a generator, the overload device takes the short-circuit role and the
                // short-circuit device becomes unknown.
                if (m_ActiveTerminator is CircuitGenerator && m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.Overload].IsActive)
                {
                    m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.Overload].ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.ShortCircuit;
                    m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.ShortCircuit].ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.NoDevice;
                }
                if (m_BrgTransformers[CircuitTransformerEnum.Normal].IsExisting)
                {
                    // With a transformer, the primary current is the load current scaled by the
                    // transformer ratio. For example, a load of 100 A with a ratio of 0.4 gives 40
                    // A.
                    m_BrgCables[CircuitCableEnum.Primary].SetData(m_ActiveTerminator.Ib * m_BrgTransformers[CircuitTransformerEnum.Normal].TransformerInCircuit.TransformerRatio(false), m_ActiveDistributor.SystemReferenceVoltage, m_Plant.PlantDesignCriteriaData.MaxLoadingOfCables);
                    // The secondary cable uses the terminator's own Ib and reference voltage,
                    // while the primary above uses the distributor's reference voltage.
                    m_BrgCables[CircuitCableEnum.Secondary].SetData(m_ActiveTerminator.Ib, m_ActiveTerminator.SystemReferenceVoltage, m_Plant.PlantDesignCriteriaData.MaxLoadingOfCables);
                }
                else
                {
                    // Without a transformer, both cables use the terminator's reference voltage.
                    if (m_ActiveTerminator is CircuitDistributedLoad)
                    {
                        // A distributed feeder carries the total of its branch loads, not one
                        // branch's Ib.
                        m_BrgCables[CircuitCableEnum.Primary].SetData(((CircuitDistributedLoad)m_ActiveTerminator).MaxTotalCircuitLoadCurrent, m_ActiveTerminator.SystemReferenceVoltage, m_Plant.PlantDesignCriteriaData.MaxLoadingOfCables);
                    }
                    else
                    {
                        m_BrgCables[CircuitCableEnum.Primary].SetData(m_ActiveTerminator.Ib, m_ActiveTerminator.SystemReferenceVoltage, m_Plant.PlantDesignCriteriaData.MaxLoadingOfCables);
                    }
                    m_BrgCables[CircuitCableEnum.Secondary].SetData(m_ActiveTerminator.Ib, m_ActiveTerminator.SystemReferenceVoltage, m_Plant.PlantDesignCriteriaData.MaxLoadingOfCables);
                }
                // A circuit with no cables at all still keeps the primary cable active, so that it
                // can be sized.
                if (m_ActiveCircuit.PrimaryCable == null && m_ActiveCircuit.SecondaryCable == null)
                {
                    // Only IsActive is forced here. The slot's CableInCircuit stays null, so the
                    // closing loop clears its impedances.
                    m_BrgCables[CircuitCableEnum.Primary].IsActive = true;
                }
                // The name codes depend on the terminator type. A spare circuit sets only the
                // short-circuit device's name here.
                if (m_ActiveTerminator is CircuitDistributedLoad)
                {
                    m_BrgCables[CircuitCableEnum.Primary].NameCode = NameCodeEnum.CableDistributionFeeder;
                    m_BrgCables[CircuitCableEnum.Secondary].NameCode = NameCodeEnum.CableBranchFeeder;
                    m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.ShortCircuit].NameCode = NameCodeEnum.ProtectiveDeviceDistributionFeeder;
                    m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.Overload].NameCode = NameCodeEnum.ProtectiveDeviceBranchFeeder;
                }
                else if (m_ActiveTerminator is CircuitSpareCircuit)
                {
                    m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.ShortCircuit].NameCode = NameCodeEnum.ProtectiveDevice;
                }
                else
                {
                    m_BrgCables[CircuitCableEnum.Primary].NameCode = NameCodeEnum.CablePrimary;
                    m_BrgCables[CircuitCableEnum.Secondary].NameCode = NameCodeEnum.CableSecondary;
                    m_BrgTransformers[CircuitTransformerEnum.Normal].NameCode = NameCodeEnum.Transformer;
                    // Example: with no transformer the cables are named Cable and CableSecondary.
                    // With a transformer fed from the high-voltage board, the primary is
                    // UnSpecified, and any other transformer case keeps CablePrimary.
                    if (m_BrgTransformers[CircuitTransformerEnum.Normal].TransformerInCircuit == null)
                    {
                        m_BrgCables[CircuitCableEnum.Primary].NameCode = NameCodeEnum.Cable;
                    }
                    else if (m_ActiveDistributor == m_Plant.HighVoltageDistributionBoard)
                    {
                        // A primary cable fed from the high-voltage board stays unnamed when a
                        // transformer is present.
                        m_BrgCables[CircuitCableEnum.Primary].NameCode = NameCodeEnum.UnSpecified;
                    }
                    m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.ShortCircuit].NameCode = NameCodeEnum.ProtectiveDeviceShortCircuit;
                    m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.Overload].NameCode = NameCodeEnum.ProtectiveDeviceOverload;
                    // With no local device, the upstream slots are named, and the short-circuit
                    // slot is named as combined when its function is Combined. Otherwise only a
                    // combined local short-circuit slot is renamed.
                    if (m_ActiveCircuit.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.NoDevice)
                    {
                        m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamShortCircuit].NameCode = NameCodeEnum.ProtectiveDeviceShortCircuit;
                        m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamOverload].NameCode = NameCodeEnum.ProtectiveDeviceOverload;
                        if (m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamShortCircuit].ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.Combined)
                        {
                            m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamShortCircuit].NameCode = NameCodeEnum.ProtectiveDeviceCombined;
                        }
                    }
                    else if (m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.ShortCircuit].ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.Combined)
                    {
                        m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.ShortCircuit].NameCode = NameCodeEnum.ProtectiveDeviceCombined;
                    }
                }
                // These voltages are written to the circuit's device entities, not to the
                // calculation slots.
                if (m_ActiveCircuit.ShortCircuitCircuitProtectiveDevice != null)
                {
                    if (LiveConductorArrangement.IsLineAndN(m_ActiveCircuit.LiveConductorArrangement))
                    {
                        m_ActiveCircuit.ShortCircuitCircuitProtectiveDevice.OperationalVoltage = FebMath.LineLineToLineNeutralRatedVoltage(m_ActiveDistributor.SystemReferenceVoltage);
                    }
                    else if (m_ActiveDistributor == m_Plant.HighVoltageDistributionBoard)
                    {
                        // A circuit fed from the high-voltage board takes the start board's
                        // voltage for devices with no neutral.
                        m_ActiveCircuit.ShortCircuitCircuitProtectiveDevice.OperationalVoltage = m_Plant.StartDistributionBoard.SystemReferenceVoltage;
                    }
                    else
                    {
                        m_ActiveCircuit.ShortCircuitCircuitProtectiveDevice.OperationalVoltage = m_ActiveDistributor.SystemReferenceVoltage;
                    }
                }
                if (m_ActiveCircuit.OverloadCircuitProtectiveDevice != null)
                {
                    // A device at the end uses the terminator's Un directly, with no
                    // line-to-neutral conversion.
                    if (m_ActiveCircuit.IsOverloadCircuitProtectiveDeviceAtEnd)
                    {
                        m_ActiveCircuit.OverloadCircuitProtectiveDevice.OperationalVoltage = m_ActiveTerminator.Un;
                    }
                    else if (m_BrgTransformers[CircuitTransformerEnum.Normal].IsExisting)
                    {
                        // An overload device on the transformer's secondary side works at the
                        // terminator's rated voltage.
                        if (m_ActiveCircuit.IsObjectDownstreamOfObject(m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.Overload].ProtectiveDeviceInCircuit, m_BrgTransformers[CircuitTransformerEnum.Normal].TransformerInCircuit))
                        {
                            m_ActiveCircuit.OverloadCircuitProtectiveDevice.OperationalVoltage = m_ActiveTerminator.Un;
                        }
                        else if (LiveConductorArrangement.IsLineAndN(m_ActiveCircuit.LiveConductorArrangement))
                        {
                            m_ActiveCircuit.OverloadCircuitProtectiveDevice.OperationalVoltage = FebMath.LineLineToLineNeutralRatedVoltage(m_ActiveDistributor.SystemReferenceVoltage);
                        }
                    }
                    else if (LiveConductorArrangement.IsLineAndN(m_ActiveCircuit.LiveConductorArrangement))
                    {
                        m_ActiveCircuit.OverloadCircuitProtectiveDevice.OperationalVoltage = FebMath.LineLineToLineNeutralRatedVoltage(m_ActiveDistributor.SystemReferenceVoltage);
                    }
                    else
                    {
                        m_ActiveCircuit.OverloadCircuitProtectiveDevice.OperationalVoltage = m_ActiveDistributor.SystemReferenceVoltage;
                    }
                }
                // The secondary Ubase read here is the terminator's value set near the start,
                // because the non-UPS path does not change it.
                if (m_BrgTransformers[CircuitTransformerEnum.Normal].IsExisting)
                {
                    m_BrgTransformers[CircuitTransformerEnum.Normal].TransformerRatioFactor = m_BrgTransformers[CircuitTransformerEnum.Normal].TransformerInCircuit.TransformerRatioImpedanceFactor(true, m_BrgCables[CircuitCableEnum.Secondary].Ubase, m_ActiveDistributor.Ubase);
                }
            }
            // Busbar trunking fed from a point inside its run is checked over its longer side. For
            // example, a 50 m run fed at 20 m gives max(20, 30) = 30 m.
            if (m_ActiveTerminator is CircuitBusbarTrunking)
            {
                // The busbar slot is linked whenever the terminator is busbar trunking, in UPS and
                // non-UPS circuits alike.
                m_BrgBts[BrgBtsEnum.BtsInTerminator].BtsInCircuit = (CircuitBusbarTrunking)m_ActiveTerminator;
                if (((CircuitBusbarTrunking)m_ActiveTerminator).EndPointFeeding)
                {
                    // End feeding uses the full Length, so the longer-side rule applies only to
                    // feeding at a point inside the run.
                    m_BrgBts[BrgBtsEnum.BtsInTerminator].Length = ((CircuitBusbarTrunking)m_ActiveTerminator).Length;
                }
                else
                {
                    m_BrgBts[BrgBtsEnum.BtsInTerminator].Length = Math.Max(((CircuitBusbarTrunking)m_ActiveTerminator).LengthToLeft, ((CircuitBusbarTrunking)m_ActiveTerminator).Length - ((CircuitBusbarTrunking)m_ActiveTerminator).LengthToLeft);
                }
                if (((CircuitBusbarTrunking)m_ActiveTerminator).BtsUsed != null)
                {
                    // A new laying configuration is built with only the busbar wiring code and the
                    // trunking's ambient temperature, and is used only for this impedance call.
                    CircuitLayingConfiguration circuitLayingConfiguration = new CircuitLayingConfiguration();
                    circuitLayingConfiguration.WiringCode3 = WiringCode3Enum.BusbarLaying;
                    circuitLayingConfiguration.AmbientTemperature = ((CircuitBusbarTrunking)m_ActiveTerminator).AmbientTemperature;
                    // Busbar impedances are normalised with the secondary cable's Zbase, so that
                    // base must already be set.
                    m_BrgBts[BrgBtsEnum.BtsInTerminator].BtsImpedances = ((CircuitBusbarTrunking)m_ActiveTerminator).BtsUsed.Impedances(m_Plant.NetworkDefinition.SystemFrequency, ((CircuitBusbarTrunking)m_ActiveTerminator).LiveConductorArrangement, ((CircuitBusbarTrunking)m_ActiveTerminator).EarthingArrangement, true, false, ((CircuitBusbarTrunking)m_ActiveTerminator).DesignBasis, circuitLayingConfiguration, 1, 1.0 / m_BrgCables[CircuitCableEnum.Secondary].Zbase);
                }
                // Busbar trunking with no cables or UPS gives its layout to the primary cable, so
                // the checks still have conductor data.
                if (m_ActiveCircuit.UpsInCircuit == null && m_ActiveCircuit.PrimaryCable == null && m_ActiveCircuit.SecondaryCable == null)
                {
                    m_BrgCables[CircuitCableEnum.Primary].EarthingArrangement = ((CircuitBusbarTrunking)m_ActiveTerminator).EarthingArrangement;
                    m_BrgCables[CircuitCableEnum.Primary].LiveConductorArrangement = ((CircuitBusbarTrunking)m_ActiveTerminator).LiveConductorArrangement;
                    m_BrgCables[CircuitCableEnum.Primary].NoOfLiveConductors = ((CircuitBusbarTrunking)m_ActiveTerminator).NoOfLineConductors;
                    // Example: trunking with L1_L2_L3_N sets NConductorAvailable to true on the
                    // primary slot.
                    m_BrgCables[CircuitCableEnum.Primary].NConductorAvailable = LiveConductorArrangement.IsWithN(((CircuitBusbarTrunking)m_ActiveTerminator).LiveConductorArrangement);
                }
            }
            // The closing loop visits every cable slot, active or not, so slots cleared at the
            // start also get their core counts, Iz and impedances handled.
            foreach (KeyValuePair<CircuitCableEnum, BrgCircuitCable> cableItem in m_BrgCables)
            {
                // A control load keeps its core count on the UPS output cables, while the other
                // UPS cables use two cores.
                if (m_ActiveTerminator is CircuitControlLoad)
                {
                    // Example: a UPS feeding a 5-core control load gives 5 required cores on both
                    // output cables and 2 on the input and switch cables.
                    if (m_ActiveCircuit.UpsInCircuit != null)
                    {
                        if (cableItem.Key == CircuitCableEnum.UpsOutputPrimary || cableItem.Key == CircuitCableEnum.UpsOutputSecondary)
                        {
                            cableItem.Value.LoadLaying.NumberOfCoresRequired = ((CircuitControlLoad)m_ActiveTerminator).NoOfCores;
                        }
                        else
                        {
                            cableItem.Value.LoadLaying.NumberOfCoresRequired = 2;
                        }
                    }
                    else
                    {
                        cableItem.Value.LoadLaying.NumberOfCoresRequired = ((CircuitControlLoad)m_ActiveTerminator).NoOfCores;
                    }
                }
                else if (m_ActiveTerminator is CircuitDistributedLoad)
                {
                    if (cableItem.Key == CircuitCableEnum.Primary)
                    {
                        cableItem.Value.LoadLaying.NumberOfCoresRequired = cableItem.Value.LoadLaying.NumberOfLiveConductors;
                    }
                    else
                    {
                        cableItem.Value.LoadLaying.NumberOfCoresRequired = cableItem.Value.LoadLaying.NumberOfLiveConductors;
                    }
                }
                else
                {
                    // Other terminators require as many cores as the laying reports live
                    // conductors.
                    cableItem.Value.LoadLaying.NumberOfCoresRequired = cableItem.Value.LoadLaying.NumberOfLiveConductors;
                }
                // Iz runs before impedances for every cable, including inactive ones.
                CircuitCableIz(cableItem.Key, true);
                if (cableItem.Value.CableInCircuit == null)
                {
                    // A cable without CableInCircuit or CableBts has its impedances cleared, so no
                    // old values are carried into the next check.
                    cableItem.Value.ClearCableImpedances();
                }
                else if (cableItem.Value.CableInCircuit.CableBts == null)
                {
                    cableItem.Value.ClearCableImpedances();
                }
                else
                {
                    // A protective-conductor impedance is calculated only for distributor
                    // terminators. Values are per unit of the cable's Zbase.
                    cableItem.Value.CableImpedances = cableItem.Value.CableInCircuit.CableBts.Impedances(m_Plant.NetworkDefinition.SystemFrequency, cableItem.Value.LiveConductorArrangement, cableItem.Value.EarthingArrangement, false, m_ActiveTerminator is CircuitDistributor, m_ActiveCircuit.DesignBasis, cableItem.Value.CableInCircuit.LayingConfiguration, cableItem.Value.CableInCircuit.NoOfParallelFeeders, 1.0 / cableItem.Value.Zbase);
                    // SetCableBtsK2S2 follows the impedance calculation and is reached only for
                    // slots that have a CableBts.
                    cableItem.Value.SetCableBtsK2S2();
                }
            }
        }
    }
}
