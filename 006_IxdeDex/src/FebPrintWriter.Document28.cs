/*
 * Builds an XML report of the adjustable protective devices in a plant's distribution boards and
 * circuits. XmlDocument28 chooses either the whole tree or only the active distributor and then
 * restores the active distributor. XmlDocument28Distributor writes one board element and recurses
 * down the tree through the circuits that end in further distributors. XmlDocument28Circuit
 * decides which of a circuit's devices belong to the current board, and
 * XmlDocument28CircuitProtectiveDevice gathers a device's settings into local values.
 * XmlDocument28CircuitProtectiveDeviceSaveToXml then writes those values as child elements in a
 * fixed order.
 */
using System;
using System.Timers;

using MelmeVik;
using FebUtil.Entities;

using System.Xml.Linq;

namespace IxdeDex
{
    public partial class FebPrintWriter
    {
        /// <summary>
        /// Returns the finished document, or null when there is no plant or when no board in scope
        /// produced any output. pInfo is not read here. The active distributor is read before the
        /// walk, so it can be compared and restored afterwards.
        /// </summary>
        public XDocument XmlDocument28(FebXmlMasterItem pInfo, bool printAll)
        {
            // With no plant loaded there is nothing to walk, so the caller gets null rather than
            // an empty document.
            if (FebPlant == null) return null;

            XDocument d = new XDocument();
            d.Declaration = new XDeclaration("1.0", "ISO-8859-1", "yes");

            XElement rootNode = new XElement("FEBDOK_DocumentXML_Type28");
            // The root gets its general header content before any board elements, so those
            // children come first in the output.
            XmlDocumentGeneral(rootNode, true, true);

            // Captured before any distributor is checked, because the walk below may leave the
            // calculation object pointing at another distributor.
            CircuitDistributor activeDistributor = PlantView.ActiveDistributor;

            if (printAll)
            {
                // A full print starts at the top of the tree, so every board below it is reached
                // through the recursion in XmlDocument28Distributor.
                CircuitDistributor initialDistributor = FebPlant.StartDistributionBoard;
                // In a high-voltage network the high-voltage board sits above the start board.
                // Starting there lets the recursion write the high-voltage side first and then
                // step into the start board.
                if (FebPlant.NetworkDefinition is HighVoltageNetwork) initialDistributor = FebPlant.HighVoltageDistributionBoard;

                // A false result means no board anywhere in the tree had an adjustable device to
                // print. The whole document is then dropped, even though rootNode has been filled
                // with the general content.
                if (!XmlDocument28Distributor(initialDistributor, rootNode, true))
                    d = null;
            }
            else
            {
                // Only the active board is written, with no recursion. If none of its circuits has
                // an adjustable device, the result is null.
                if (!XmlDocument28Distributor(activeDistributor, rootNode, false))
                    d = null;
            }

            // If the calculation object now holds a different active distributor than the one read
            // before the walk, it is set back. This is done before returning, on both the success
            // and the null path.
            if (activeDistributor != PlantView.FebCalcObject.m_ActiveDistributor)
                PlantView.FebCalcObject.SetActiveDistributor(activeDistributor);

            // rootNode is attached only on success, so a null document never carries a half-built
            // tree.
            if (d != null) d.AddFirst(rootNode);

            return d;
        }

        /// <summary>
        /// Writes one board element under parent and returns true if it or, with writeAllDb, any
        /// board below it had at least one printable device. The board element itself is added only
        /// when its own circuits produced output. Sub-boards are added directly to parent, not
        /// nested inside this board's element, so the output is a flat list of boards.
        /// </summary>
        public bool XmlDocument28Distributor(CircuitDistributor distributor, XElement parent, bool writeAllDb)
        {
            bool bFlag = false;

            // Circuits are checked before any of their data is read, so the values written below
            // reflect that check.
            PlantView.FebCalcObject.CheckCircuitsInDistributor(distributor, null, false);

            XElement distro = new XElement(XmlDistributionBoard);
            // The board's own data is written into distro even if distro is later dropped for
            // having no printable circuits.
            XmlDocument05DistributorData(distributor, distro);

            // For an ordinary sub-board, its feeding circuit is written with
            // protectiveDeviceAtTermination set. That way only the devices at the receiving end of
            // the feeder, which sit in this board, appear here.
            if (distributor != FebPlant.StartDistributionBoard && distributor != FebPlant.HighVoltageDistributionBoard)
            {
                bFlag = XmlDocument28Circuit(distributor.FeedingCircuit, distro, true);
            }
            else if (FebPlant.NetworkDefinition is HighVoltageNetwork)
            {
                // Reached only for the start board or the high-voltage board in a high-voltage
                // network. The high-voltage board's circuits are written under both boards.
                // Example for a full print: the high-voltage board is visited first with the flag
                // false and lists devices at the start of those circuits. The start board is
                // visited next with the flag true and lists the devices at their ends.
                foreach (FebCircuit circuit in FebPlant.HighVoltageDistributionBoard.DbCircuits)
                {
                    // |= keeps bFlag true once any circuit succeeded, and every circuit is still
                    // processed.
                    bFlag |= XmlDocument28Circuit(circuit, distro, distributor == FebPlant.StartDistributionBoard);
                }
            }

            // The high-voltage board's own circuits were already handled above, so its DbCircuits
            // are not written a second time here.
            if (distributor != FebPlant.HighVoltageDistributionBoard)
            {
                foreach (FebCircuit circuit in distributor.DbCircuits)
                {
                    // Outgoing circuits are written from the supply side, so only devices not
                    // located at the circuit end are included.
                    bFlag |= XmlDocument28Circuit(circuit, distro, false);
                }
            }


            // A board with no printable device leaves no element at all, not even its general
            // data.
            if (bFlag) parent.Add(distro);

            // recursion for downwards connected distributors
            if (writeAllDb)
            {
                // The high-voltage board has one child in this tree, the start board, and it is
                // reached directly instead of through its circuits.
                if (distributor == FebPlant.HighVoltageDistributionBoard)
                {
                    // The recursive call is placed before || bFlag so it always runs. Written the
                    // other way round, a true bFlag would short-circuit and skip the whole
                    // subtree.
                    bFlag = XmlDocument28Distributor(FebPlant.StartDistributionBoard, parent, writeAllDb) || bFlag;
                }
                else
                {
                    // Each outgoing circuit whose far end is a distributor leads one level down.
                    // Recursion stops at circuits that end in anything else.
                    foreach (FebCircuit circuit in distributor.DbCircuits)
                    {
                        CircuitTermination termination = circuit.CircuitTerminator;
                        // Junction boxes count as distributors by type but are not treated as
                        // boards, so the walk does not descend into them.
                        if (termination is CircuitDistributor && !(termination is JunctionBox))
                        {
                            // The same order as above applies here: the recursion runs first, so
                            // later siblings are still visited once bFlag is true.
                            bFlag = XmlDocument28Distributor((CircuitDistributor)termination, parent, writeAllDb) || bFlag;
                        }
                    }
                }
            }

            // True if this board or any board reached below it added an element to parent.
            return bFlag;
        }

        /// <summary>
        /// Adds a Circuit element for the devices on one side of a circuit and returns true if
        /// anything was added. protectiveDeviceAtTermination selects the receiving end; false
        /// selects the supply end. A UPS switch circuit, when present on the supply side, is
        /// written as a separate Circuit element.
        /// </summary>
        public bool XmlDocument28Circuit(FebCircuit circuit, XElement parent, bool protectiveDeviceAtTermination)
        {
            XElement node;
            bool bFlag = false;

            XElement circ = new XElement("Circuit");

            // On the receiving end the circuit is identified by the incoming id of the distributor
            // it feeds, not by its own designation. This cast assumes the terminator is a
            // distributor, which holds for the feeding-circuit call in XmlDocument28Distributor.
            if (protectiveDeviceAtTermination)
                SavePrintObjectToXml(circ, ((CircuitDistributor)circuit.CircuitTerminator).IncomingCircuitId, "CircuitID");
            else
                SavePrintObjectToXml(circ, circuit.ReferenceDesignation, "CircuitID");

            SavePrintObjectToXml(circ, FebUtil.Entities.DesignBasis.ToText(circuit.DesignBasis), "DesignBasis");

            // The short-circuit device is written only when its position matches the requested
            // side. With the flag false it must not be at the end of the circuit; with the flag
            // true it must be at the end.
            if (circuit.ShortCircuitCircuitProtectiveDevice != null &&
                ((!protectiveDeviceAtTermination && !circuit.IsDeviceLocatedAtEndOfCircuit(circuit.ShortCircuitCircuitProtectiveDevice)) ||
                 (protectiveDeviceAtTermination && circuit.IsDeviceLocatedAtEndOfCircuit(circuit.ShortCircuitCircuitProtectiveDevice))))
            {
                node = new XElement("CircuitProtectiveDevice");

                // The device element is kept only when the device is adjustable. A non-adjustable
                // device still fills node, but node is discarded.
                if (XmlDocument28CircuitProtectiveDevice(circuit.ShortCircuitCircuitProtectiveDevice, node))
                {
                    SavePrintObjectToXml(node, circuit.ShortCircuitCircuitProtectiveDevice.ReferenceDesignation, "ProtectiveDeviceReferenceDesignation");

                    circ.Add(node);
                    // bFlag is set only after a device is actually added, so a circuit with no
                    // adjustable device on this side produces no element.
                    bFlag = true;
                }
            }

            // The overload device uses the circuit's own at-end property rather than asking the
            // circuit about the device's location. Otherwise it follows the same side matching as
            // the short-circuit device.
            if (circuit.OverloadCircuitProtectiveDevice != null &&
                ((protectiveDeviceAtTermination && circuit.IsOverloadCircuitProtectiveDeviceAtEnd) ||
                 (!protectiveDeviceAtTermination && !circuit.IsOverloadCircuitProtectiveDeviceAtEnd)))
            {
                node = new XElement("CircuitProtectiveDevice");

                if (XmlDocument28CircuitProtectiveDevice(circuit.OverloadCircuitProtectiveDevice, node))
                {
                    SavePrintObjectToXml(node, circuit.OverloadCircuitProtectiveDevice.ReferenceDesignation, "ProtectiveDeviceReferenceDesignation");

                    circ.Add(node);
                    bFlag = true;
                }
            }
            // The circuit element is added only after both devices are checked, so it appears
            // once, holding zero, one or two device entries.
            if (bFlag) parent.Add(circ);

            // The UPS switch device is considered only on the supply side, so it is not written
            // again when a feeder is written from its receiving end.
            if ((circuit.UpsSwitchProtectiveDevice != null) && (!protectiveDeviceAtTermination))
            {
                node = new XElement("CircuitProtectiveDevice");
                if (XmlDocument28CircuitProtectiveDevice(circuit.UpsSwitchProtectiveDevice, node))
                {
                    SavePrintObjectToXml(node, circuit.UpsSwitchProtectiveDevice.ReferenceDesignation, "ProtectiveDeviceReferenceDesignation");
                    // A new Circuit element is made for the UPS switch circuit, with that
                    // circuit's own id and design basis. It is added as a sibling of the circuit
                    // element above, not inside it.
                    circ = new XElement("Circuit");
                    SavePrintObjectToXml(circ, circuit.UpsInCircuit.SwitchCircuit.ReferenceDesignation, "CircuitID");
                    SavePrintObjectToXml(circ, FebUtil.Entities.DesignBasis.ToText(circuit.UpsInCircuit.SwitchCircuit.DesignBasis), "DesignBasis");
                    circ.Add(node);
                    parent.Add(circ);
                    // This alone can make the method return true even when the circuit's own
                    // devices were all skipped.
                    bFlag = true;
                }
            }
            // True if any Circuit element was added to parent.
            return bFlag;
        }

        /// <summary>
        /// Collects one device's catalogue data and current settings, then writes them into node.
        /// It returns true only when the device is adjustable. Every value starts at -1 or null,
        /// and a value is replaced only when the matching condition below holds. Callers use the
        /// return value to decide whether node is kept.
        /// </summary>
        public bool XmlDocument28CircuitProtectiveDevice(CircuitProtectiveDevice protDev, XElement node)
        {
            string manufacturer = null;
            string breakerUnitType = null;
            double breakerUnitRatedIn = -1d;
            string performanceClass = null;
            // 0 remains when the tripping class is none of the three kinds tested below.
            int protectiveDeviceKind = 0;
            int protectiveDeviceElectronic = 0;
            string trippingUnitType = null;
            double ratedInProtection = -1;
            double protectiveDeviceRatedReleaseCurrentRCD = -1;
            string longTimeCurrentSettingDesignation = null;
            double longTimeCurrentSettingFactorMin = -1d;
            double longTimeCurrentSettingFactorMax = -1d;
            double longTimeCurrentSettingFactor = -1d;
            double longTimeCurrentSettingValueMin = -1d;
            double longTimeCurrentSettingValueMax = -1d;
            double longTimeCurrentSettingValue = -1d;
            string longTimeTimeSettingDesignation = null;
            double longTimeTimeSettingValueMin = -1d;
            double longTimeTimeSettingValueMax = -1d;
            double longTimeTimeSettingValue = -1d;
            string shortTimeCurrentSettingDesignation = null;
            double shortTimeCurrentSettingFactorMin = -1d;
            double shortTimeCurrentSettingFactorMax = -1d;
            double shortTimeCurrentSettingFactor = -1d;
            double shortTimeCurrentSettingValueMin = -1d;
            double shortTimeCurrentSettingValueMax = -1d;
            double shortTimeCurrentSettingValue = -1d;
            string shortTimeTimeSettingDesignation = null;
            double shortTimeTimeSettingValueMin = -1d;
            double shortTimeTimeSettingValueMax = -1d;
            double shortTimeTimeSettingValue = -1d;
            // Three states: -1 when no short-time delay is set up, 1 when the I2t delay is used,
            // and 0 when a plain time delay is used on a device that also supports I2t.
            int shortTimeI2tFunction = -1;
            string instantaneousCurrentSettingDesignation = null;
            double instantaneousCurrentSettingFactorMin = -1d;
            double instantaneousCurrentSettingFactorMax = -1d;
            double instantaneousCurrentSettingFactor = -1d;
            double instantaneousCurrentSettingValueMin = -1d;
            double instantaneousCurrentSettingValueMax = -1d;
            double instantaneousCurrentSettingValue = -1d;
            string groundFaultCurrentSettingDesignation = null;
            double groundFaultCurrentSettingFactorMin = -1d;
            double groundFaultCurrentSettingFactorMax = -1d;
            double groundFaultCurrentSettingFactor = -1d;
            double groundFaultCurrentSettingValueMin = -1d;
            double groundFaultCurrentSettingValueMax = -1d;
            double groundFaultCurrentSettingValue = -1d;
            string groundFaultTimeSettingDesignation = null;
            double groundFaultTimeSettingValueMin = -1d;
            double groundFaultTimeSettingValueMax = -1d;
            double groundFaultTimeSettingValue = -1d;
            int groundFaultI2tFunction = -1;

            // This drives the return value. A device that is present but not adjustable still has
            // its basic data written into node, yet the method returns false.
            bool printTrippingInfo = false;

            // With no device data attached, every value keeps its default and the method returns
            // false.
            if (protDev.ProtectiveDeviceUsed != null)
            {

                manufacturer = protDev.ProtectiveDeviceUsed.Manufacturer;
                breakerUnitType = protDev.ProtectiveDeviceUsed.BreakerUnitType;
                breakerUnitRatedIn = protDev.ProtectiveDeviceUsed.BreakerUnitRatedIn;
                performanceClass = protDev.ProtectiveDeviceUsed.PerformanceClass;
                trippingUnitType = protDev.ProtectiveDeviceUsed.TrippingUnitType;
                ratedInProtection = protDev.ProtectiveDeviceUsed.RatedInProtection;

                // Every setting below is read only for adjustable devices, so fixed devices report
                // just their catalogue data and kind.
                if (protDev.ProtectiveDeviceUsed.IsAdjustable)
                {
                    printTrippingInfo = true;

                    // The residual-current release value is recorded only for combined
                    // breaker-and-RCD devices.
                    if (TrippingClass.IsRCBO(protDev.ProtectiveDeviceUsed.TrippingClass))
                        protectiveDeviceRatedReleaseCurrentRCD = protDev.ProtectiveDeviceUsed.InRCD;

                    // Each test receives the matching "applied" flag from the device, so a
                    // function that is present but not applied leaves its values at -1. The factor
                    // fields take the set values, and the value fields take the same settings in
                    // amperes.
                    if (protDev.ProtectiveDeviceUsed.IsThermalAdjustable(protDev.LFunctionApplied))
                    {
                        longTimeCurrentSettingDesignation = protDev.ProtectiveDeviceUsed.ThermalAdjustment.Designation;
                        longTimeCurrentSettingFactorMin = protDev.ThermalSetValueMin;
                        longTimeCurrentSettingFactorMax = protDev.ThermalSetValueMax;
                        longTimeCurrentSettingFactor = protDev.ThermalSetValue;
                        longTimeCurrentSettingValueMin = protDev.ThermalSetValueMinInAmp;
                        longTimeCurrentSettingValueMax = protDev.ThermalSetValueMaxInAmp;
                        longTimeCurrentSettingValue = protDev.ThermalSetValueInAmp;
                    }

                    // The long-time delay designation is read from the tripping unit's L
                    // protection. The current designation above comes from the device's thermal
                    // adjustment.
                    if (protDev.ProtectiveDeviceUsed.IsThermalTimeDelayable(protDev.LFunctionApplied))
                    {
                        longTimeTimeSettingDesignation = protDev.ProtectiveDeviceUsed.TrippingUnit.LProtection.TAdjustment.Designation;
                        longTimeTimeSettingValueMin = protDev.ThermalTimeDelayMin;
                        longTimeTimeSettingValueMax = protDev.ThermalTimeDelayMax;
                        longTimeTimeSettingValue = protDev.ThermalTimeDelay;
                    }

                    if (protDev.ProtectiveDeviceUsed.IsShortTimeAdjustable(protDev.SFunctionApplied))
                    {
                        shortTimeCurrentSettingDesignation = protDev.ProtectiveDeviceUsed.ShortTimeAdjustment.Designation;
                        shortTimeCurrentSettingFactorMin = protDev.ShortTimeSetValueMin;
                        shortTimeCurrentSettingFactorMax = protDev.ShortTimeSetValueMax;
                        shortTimeCurrentSettingFactor = protDev.ShortTimeSetValue;
                        shortTimeCurrentSettingValueMin = protDev.ShortTimeSetValueMinInAmp;
                        shortTimeCurrentSettingValueMax = protDev.ShortTimeSetValueMaxInAmp;
                        shortTimeCurrentSettingValue = protDev.ShortTimeSetValueInAmp;
                    }

                    // The I2t delay takes precedence. The plain time delay is used only when the
                    // I2t delay is not applicable with the applied flag.
                    if (protDev.ProtectiveDeviceUsed.IsShortTimeI2tTimeDelayable(protDev.SI2tFunctionApplied))
                    {
                        shortTimeTimeSettingDesignation = protDev.ProtectiveDeviceUsed.TrippingUnit.SProtection.I2TAdjustment.Designation;
                        shortTimeTimeSettingValueMin = protDev.ShortTimeI2tTimeDelayMin;
                        shortTimeTimeSettingValueMax = protDev.ShortTimeI2tTimeDelayMax;
                        shortTimeTimeSettingValue = protDev.ShortTimeI2tTimeDelay;
                        shortTimeI2tFunction = 1;
                    }
                    else if (protDev.ProtectiveDeviceUsed.IsShortTimeTimeDelayable(protDev.SFunctionApplied))
                    {
                        shortTimeTimeSettingDesignation = protDev.ProtectiveDeviceUsed.TrippingUnit.SProtection.TAdjustment.Designation;
                        shortTimeTimeSettingValueMin = protDev.ShortTimeTimeDelayMin;
                        shortTimeTimeSettingValueMax = protDev.ShortTimeTimeDelayMax;
                        shortTimeTimeSettingValue = protDev.ShortTimeTimeDelay;

                        // Called with true rather than the applied flag, so it asks whether the
                        // device could use I2t at all. That marks the function as available but
                        // off: 0 rather than -1.
                        if (protDev.ProtectiveDeviceUsed.IsShortTimeI2tTimeDelayable(true))
                            shortTimeI2tFunction = 0;
                    }

                    // No time delay is gathered for the instantaneous function; only its current
                    // setting is collected.
                    if (protDev.ProtectiveDeviceUsed.IsInstantaneousAdjustable(protDev.IFunctionApplied))
                    {
                        instantaneousCurrentSettingDesignation = protDev.ProtectiveDeviceUsed.InstantaneousAdjustment.Designation;
                        instantaneousCurrentSettingFactorMin = protDev.InstantaneousSetValueMin;
                        instantaneousCurrentSettingFactorMax = protDev.InstantaneousSetValueMax;
                        instantaneousCurrentSettingFactor = protDev.InstantaneousSetValue;
                        instantaneousCurrentSettingValueMin = protDev.InstantaneousSetValueMinInAmp;
                        instantaneousCurrentSettingValueMax = protDev.InstantaneousSetValueMaxInAmp;
                        instantaneousCurrentSettingValue = protDev.InstantaneousSetValueInAmp;
                    }
                }

                // The first matching test wins, so a class that passes more than one test gets the
                // lowest number: 1 before 2 before 3.
                if (TrippingClass.IsMCB(protDev.ProtectiveDeviceUsed.TrippingClass)) protectiveDeviceKind = 1;
                else if (TrippingClass.IsFuse(protDev.ProtectiveDeviceUsed.TrippingClass)) protectiveDeviceKind = 2;
                else if (TrippingClass.IsBimetal(protDev.ProtectiveDeviceUsed.TrippingClass)) protectiveDeviceKind = 3;

                // Electronic is recorded independently of the kind, so a device can be kind 1 and
                // electronic 1 at once.
                if (TrippingClass.IsElectronic(protDev.ProtectiveDeviceUsed.TrippingClass))
                    protectiveDeviceElectronic = 1;
            }
            // The arguments are passed by position in the same order as the parameter list.
            // Inserting or reordering a parameter without changing this call would shift every
            // later value into the wrong element.
            XmlDocument28CircuitProtectiveDeviceSaveToXml(node, protectiveDeviceKind, protectiveDeviceElectronic, manufacturer, breakerUnitType, breakerUnitRatedIn, performanceClass, trippingUnitType, ratedInProtection, protectiveDeviceRatedReleaseCurrentRCD,
                                                          longTimeCurrentSettingDesignation, longTimeCurrentSettingFactorMin, longTimeCurrentSettingFactorMax, longTimeCurrentSettingFactor, longTimeCurrentSettingValueMin, longTimeCurrentSettingValueMax, longTimeCurrentSettingValue,
                                                          longTimeTimeSettingDesignation, longTimeTimeSettingValueMin, longTimeTimeSettingValueMax, longTimeTimeSettingValue,
                                                          shortTimeCurrentSettingDesignation, shortTimeCurrentSettingFactorMin, shortTimeCurrentSettingFactorMax, shortTimeCurrentSettingFactor, shortTimeCurrentSettingValueMin, shortTimeCurrentSettingValueMax, shortTimeCurrentSettingValue,
                                                          shortTimeTimeSettingDesignation, shortTimeTimeSettingValueMin, shortTimeTimeSettingValueMax, shortTimeTimeSettingValue,
                                                          shortTimeI2tFunction,
                                                          instantaneousCurrentSettingDesignation, instantaneousCurrentSettingFactorMin, instantaneousCurrentSettingFactorMax, instantaneousCurrentSettingFactor, instantaneousCurrentSettingValueMin, instantaneousCurrentSettingValueMax, instantaneousCurrentSettingValue,
                                                          groundFaultCurrentSettingDesignation, groundFaultCurrentSettingFactorMin, groundFaultCurrentSettingFactorMax, groundFaultCurrentSettingFactor, groundFaultCurrentSettingValueMin, groundFaultCurrentSettingValueMax, groundFaultCurrentSettingValue,
                                                          groundFaultTimeSettingDesignation, groundFaultTimeSettingValueMin, groundFaultTimeSettingValueMax, groundFaultTimeSettingValue,
                                                          groundFaultI2tFunction);
            // The node has been filled whether or not this is true. Only the caller's check
            // decides if it is kept.
            return printTrippingInfo;
        }

        /// <summary>
        /// Writes each value as a child of node, with the element order following the calls below.
        /// Every parameter after node has a default, so a caller can pass only the values it has.
        /// The defaults match those used in XmlDocument28CircuitProtectiveDevice.
        /// </summary>
        public void XmlDocument28CircuitProtectiveDeviceSaveToXml(XElement node, int protectiveDeviceKind = -1, int protectiveDeviceElectronic = -1, string manufacturer = null, string breakerUnitType = null, double breakerUnitRatedIn = -1,
            string performanceClass = null, string trippingUnitType = null, double ratedInProtection = -1, double protectiveDeviceRatedReleaseCurrentRCD = -1d,
                                                          string longTimeCurrentSettingDesignation = null, double longTimeCurrentSettingFactorMin = -1d, double longTimeCurrentSettingFactorMax = -1d, double longTimeCurrentSettingFactor = -1d, double longTimeCurrentSettingValueMin = -1d, double longTimeCurrentSettingValueMax = -1d, double longTimeCurrentSettingValue = -1d,
                                                          string longTimeTimeSettingDesignation = null, double longTimeTimeSettingValueMin = -1d, double longTimeTimeSettingValueMax = -1d, double longTimeTimeSettingValue = -1d,
                                                          string shortTimeCurrentSettingDesignation = null, double shortTimeCurrentSettingFactorMin = -1d, double shortTimeCurrentSettingFactorMax = -1d, double shortTimeCurrentSettingFactor = -1d, double shortTimeCurrentSettingValueMin = -1d, double shortTimeCurrentSettingValueMax = -1d, double shortTimeCurrentSettingValue = -1d,
                                                          string shortTimeTimeSettingDesignation = null, double shortTimeTimeSettingValueMin = -1d, double shortTimeTimeSettingValueMax = -1d, double shortTimeTimeSettingValue = -1d,
                                                          int shortTimeI2tFunction = -1,
                                                          string instantaneousCurrentSettingDesignation = null, double instantaneousCurrentSettingFactorMin = -1d, double instantaneousCurrentSettingFactorMax = -1d, double instantaneousCurrentSettingFactor = -1d, double instantaneousCurrentSettingValueMin = -1d, double instantaneousCurrentSettingValueMax = -1d, double instantaneousCurrentSettingValue = -1d,
                                                          string groundFaultCurrentSettingDesignation = null, double groundFaultCurrentSettingFactorMin = -1d, double groundFaultCurrentSettingFactorMax = -1d, double groundFaultCurrentSettingFactor = -1d, double groundFaultCurrentSettingValueMin = -1d, double groundFaultCurrentSettingValueMax = -1d, double groundFaultCurrentSettingValue = -1d,
                                                          string groundFaultTimeSettingDesignation = null, double groundFaultTimeSettingValueMin = -1d, double groundFaultTimeSettingValueMax = -1d, double groundFaultTimeSettingValue = -1d,
                                                          int groundFaultI2tFunction = -1)
        {
            SavePrintObjectToXml(node, protectiveDeviceKind, "ProtectiveDeviceKind");
            SavePrintObjectToXml(node, protectiveDeviceElectronic, "ProtectiveDeviceElectronic");
            SavePrintObjectToXml(node, manufacturer, "ProtectiveDeviceManufacturer");
            SavePrintObjectToXml(node, breakerUnitType, "BreakerUnitTypeDesignation");
            // Rounded to two decimals, for example 63.456 becomes 63.46. An unset -1 stays -1
            // after rounding.
            SavePrintObjectToXml(node, Math.Round(breakerUnitRatedIn, 2), "BreakerUnitUltimateRatedCurrent");
            SavePrintObjectToXml(node, performanceClass, "BreakerUnitPerformanceClass");
            SavePrintObjectToXml(node, trippingUnitType, "TrippingUnitTypeDesignation");
            // The same two-decimal rounding is applied to the nominal current, for example 15.999
            // becomes 16.
            SavePrintObjectToXml(node, Math.Round(ratedInProtection, 2), "ProtectiveDeviceNominalCurrent");
            // Rounded to whole numbers using Math.Round's default to-even rule: 30.5 becomes 30
            // and 31.5 becomes 32. The setting values below are written unrounded.
            SavePrintObjectToXml(node, Math.Round(protectiveDeviceRatedReleaseCurrentRCD, 0), "ProtectiveDeviceRatedReleaseCurrentRCD");
            SavePrintObjectToXml(node, longTimeCurrentSettingDesignation, "LongTimeCurrentSettingDesignation");
            SavePrintObjectToXml(node, longTimeCurrentSettingFactorMin, "LongTimeCurrentSettingFactorMin");
            SavePrintObjectToXml(node, longTimeCurrentSettingFactorMax, "LongTimeCurrentSettingFactorMax");
            SavePrintObjectToXml(node, longTimeCurrentSettingFactor, "LongTimeCurrentSettingFactor");
            SavePrintObjectToXml(node, longTimeCurrentSettingValueMin, "LongTimeCurrentSettingValueMin");
            SavePrintObjectToXml(node, longTimeCurrentSettingValueMax, "LongTimeCurrentSettingValueMax");
            SavePrintObjectToXml(node, longTimeCurrentSettingValue, "LongTimeCurrentSettingValue");
            SavePrintObjectToXml(node, longTimeTimeSettingDesignation, "LongTimeTimeSettingDesignation");
            SavePrintObjectToXml(node, longTimeTimeSettingValueMin, "LongTimeTimeSettingValueMin");
            SavePrintObjectToXml(node, longTimeTimeSettingValueMax, "LongTimeTimeSettingValueMax");
            SavePrintObjectToXml(node, longTimeTimeSettingValue, "LongTimeTimeSettingValue");
            SavePrintObjectToXml(node, shortTimeCurrentSettingDesignation, "ShortTimeCurrentSettingDesignation");
            SavePrintObjectToXml(node, shortTimeCurrentSettingFactorMin, "ShortTimeCurrentSettingFactorMin");
            SavePrintObjectToXml(node, shortTimeCurrentSettingFactorMax, "ShortTimeCurrentSettingFactorMax");
            SavePrintObjectToXml(node, shortTimeCurrentSettingFactor, "ShortTimeCurrentSettingFactor");
            SavePrintObjectToXml(node, shortTimeCurrentSettingValueMin, "ShortTimeCurrentSettingValueMin");
            SavePrintObjectToXml(node, shortTimeCurrentSettingValueMax, "ShortTimeCurrentSettingValueMax");
            SavePrintObjectToXml(node, shortTimeCurrentSettingValue, "ShortTimeCurrentSettingValue");
            SavePrintObjectToXml(node, shortTimeTimeSettingDesignation, "ShortTimeTimeSettingDesignation");
            SavePrintObjectToXml(node, shortTimeTimeSettingValueMin, "ShortTimeTimeSettingValueMin");
            SavePrintObjectToXml(node, shortTimeTimeSettingValueMax, "ShortTimeTimeSettingValueMax");
            SavePrintObjectToXml(node, shortTimeTimeSettingValue, "ShortTimeTimeSettingValue");
            // Written as the -1, 0 or 1 state chosen in XmlDocument28CircuitProtectiveDevice.
            SavePrintObjectToXml(node, shortTimeI2tFunction, "ShortTimeI2tFunction");
            SavePrintObjectToXml(node, instantaneousCurrentSettingDesignation, "InstantaneousCurrentSettingDesignation");
            SavePrintObjectToXml(node, instantaneousCurrentSettingFactorMin, "InstantaneousCurrentSettingFactorMin");
            SavePrintObjectToXml(node, instantaneousCurrentSettingFactorMax, "InstantaneousCurrentSettingFactorMax");
            SavePrintObjectToXml(node, instantaneousCurrentSettingFactor, "InstantaneousCurrentSettingFactor");
            SavePrintObjectToXml(node, instantaneousCurrentSettingValueMin, "InstantaneousCurrentSettingValueMin");
            SavePrintObjectToXml(node, instantaneousCurrentSettingValueMax, "InstantaneousCurrentSettingValueMax");
            SavePrintObjectToXml(node, instantaneousCurrentSettingValue, "InstantaneousCurrentSettingValue");
            // The ground-fault elements follow the same pattern as the other protection functions:
            // designation, factor range and factor, then value range and value.
            SavePrintObjectToXml(node, groundFaultCurrentSettingDesignation, "GroundFaultCurrentSettingDesignation");
            SavePrintObjectToXml(node, groundFaultCurrentSettingFactorMin, "GroundFaultCurrentSettingFactorMin");
            SavePrintObjectToXml(node, groundFaultCurrentSettingFactorMax, "GroundFaultCurrentSettingFactorMax");
            SavePrintObjectToXml(node, groundFaultCurrentSettingFactor, "GroundFaultCurrentSettingFactor");
            SavePrintObjectToXml(node, groundFaultCurrentSettingValueMin, "GroundFaultCurrentSettingValueMin");
            SavePrintObjectToXml(node, groundFaultCurrentSettingValueMax, "GroundFaultCurrentSettingValueMax");
            SavePrintObjectToXml(node, groundFaultCurrentSettingValue, "GroundFaultCurrentSettingValue");
            SavePrintObjectToXml(node, groundFaultTimeSettingDesignation, "GroundFaultTimeSettingDesignation");
            SavePrintObjectToXml(node, groundFaultTimeSettingValueMin, "GroundFaultTimeSettingValueMin");
            SavePrintObjectToXml(node, groundFaultTimeSettingValueMax, "GroundFaultTimeSettingValueMax");
            SavePrintObjectToXml(node, groundFaultTimeSettingValue, "GroundFaultTimeSettingValue");
            // The last element; the element order is set by the order of these calls.
            SavePrintObjectToXml(node, groundFaultI2tFunction, "GroundFaultI2tFunction");
        }
    }
}
