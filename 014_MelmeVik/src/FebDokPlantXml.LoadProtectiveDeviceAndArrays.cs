/*
 * Reads a circuit protective device, a circuit termination and several numeric sequences from XML
 * elements into objects the caller passes in. Each scalar value is read with LoadObjectFromXml,
 * which is given the target's current value and the child tag name, and its result is written back
 * onto the same property. The protective-device loader then registers the named catalogue device
 * through FebPlant.OverviewLists. It also clears selectivity flags that the device's tripping unit
 * cannot support. The array and list loaders sort their item elements by a numeric Index child
 * before reading them.
 */
using System;
using System.Reflection;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Numerics;
using System.Linq;
using System.Windows.Forms;

using FebUtil.Entities;

namespace MelmeVik
{
    /// <summary>
    /// Complete Electrical Module
    /// </summary>
    public static partial class FebDokPlantXml
    {
        /// <summary>
        /// Fills the given instance in place and returns that same instance. The arrangement and
        /// the two counts are used only when the referenced device is registered in the overview
        /// lists.
        /// </summary>
        private static CircuitProtectiveDevice LoadCircuitProtectiveDeviceFromXml(XElement parentNode, CircuitProtectiveDevice circuitProtectiveDevice, string tagName, LiveConductorArrangementEnum liveConductorArrangement, int noOfDesignConductors, int noOfDevices)
        {
            XElement circDevNode = parentNode.Element(tagName);
            // When the tagged child is absent, nothing is read, no device is registered and no
            // flags are cleared; the object comes back exactly as passed.
            if (circDevNode == null) return circuitProtectiveDevice;

            // Common base fields are loaded before the device-specific values below.
            LoadFebObjectFromXml(circDevNode, circuitProtectiveDevice);
            // The enum property goes through LoadObjectFromXml and needs an explicit cast back to
            // its enum type; PoleUsage below is handled the same way.
            circuitProtectiveDevice.ProtectiveDeviceFunction = (CircuitProtectiveDeviceFunctionEnum)LoadObjectFromXml(circDevNode,
                                                                                         circuitProtectiveDevice.ProtectiveDeviceFunction,
                                                                                         "ProtectiveDeviceFunction");
            circuitProtectiveDevice.GtinNumber = LoadObjectFromXml(circDevNode,
                                                                   circuitProtectiveDevice.GtinNumber,
                                                                   "GtinNumber");
            circuitProtectiveDevice.ManufacturerArticleNumber = LoadObjectFromXml(circDevNode,
                                                                   circuitProtectiveDevice.ManufacturerArticleNumber,
                                                                   "ManufacturerArticleNumber");
            circuitProtectiveDevice.PoleUsage = (ProtectiveDevicePoleUsageEnum)LoadObjectFromXml(circDevNode,
                                                                                   circuitProtectiveDevice.PoleUsage,
                                                                                   "PoleUsage");
            circuitProtectiveDevice.OperationalVoltage = LoadObjectFromXml(circDevNode,
                                                                       circuitProtectiveDevice.OperationalVoltage,
                                                                       "OperationalVoltage");
            circuitProtectiveDevice.LFunctionApplied = LoadObjectFromXml(circDevNode,
                                                                         circuitProtectiveDevice.LFunctionApplied,
                                                                         "LFunctionApplied");
            circuitProtectiveDevice.ThermalSetValueMax = LoadObjectFromXml(circDevNode,
                                                                           circuitProtectiveDevice.ThermalSetValueMax,
                                                                           "ThermalSetValueMax");
            circuitProtectiveDevice.ThermalSetValueMin = LoadObjectFromXml(circDevNode,
                                                                           circuitProtectiveDevice.ThermalSetValueMin,
                                                                           "ThermalSetValueMin");
            circuitProtectiveDevice.ThermalSetValue = LoadObjectFromXml(circDevNode,
                                                                        circuitProtectiveDevice.ThermalSetValue,
                                                                        "ThermalSetValue");
            circuitProtectiveDevice.ThermalTimeDelayMax = LoadObjectFromXml(circDevNode,
                                                                            circuitProtectiveDevice.ThermalTimeDelayMax,
                                                                            "ThermalTimeDelayMax");
            circuitProtectiveDevice.ThermalTimeDelayMin = LoadObjectFromXml(circDevNode,
                                                                            circuitProtectiveDevice.ThermalTimeDelayMin,
                                                                            "ThermalTimeDelayMin");
            circuitProtectiveDevice.ThermalTimeDelay = LoadObjectFromXml(circDevNode,
                                                                         circuitProtectiveDevice.ThermalTimeDelay,
                                                                         "ThermalTimeDelay");

            // The S and S-I2t flags read here may later be reset to false by the tripping-unit
            // check at the end. The settings values in these groups are kept as loaded either way.
            circuitProtectiveDevice.SFunctionApplied = LoadObjectFromXml(circDevNode,
                                                                         circuitProtectiveDevice.SFunctionApplied,
                                                                         "SFunctionApplied");
            circuitProtectiveDevice.ShortTimeSetValueMax = LoadObjectFromXml(circDevNode,
                                                                    circuitProtectiveDevice.ShortTimeSetValueMax,
                                                                    "ShortTimeSetValueMax");
            circuitProtectiveDevice.ShortTimeSetValueMin = LoadObjectFromXml(circDevNode,
                                                                    circuitProtectiveDevice.ShortTimeSetValueMin,
                                                                    "ShortTimeSetValueMin");
            circuitProtectiveDevice.ShortTimeSetValue = LoadObjectFromXml(circDevNode,
                                                                 circuitProtectiveDevice.ShortTimeSetValue,
                                                                 "ShortTimeSetValue");
            circuitProtectiveDevice.ShortTimeTimeDelayMax = LoadObjectFromXml(circDevNode,
                                                                     circuitProtectiveDevice.ShortTimeTimeDelayMax,
                                                                     "ShortTimeTimeDelayMax");
            circuitProtectiveDevice.ShortTimeTimeDelayMin = LoadObjectFromXml(circDevNode,
                                                                     circuitProtectiveDevice.ShortTimeTimeDelayMin,
                                                                     "ShortTimeTimeDelayMin");
            circuitProtectiveDevice.ShortTimeTimeDelay = LoadObjectFromXml(circDevNode,
                                                                  circuitProtectiveDevice.ShortTimeTimeDelay,
                                                                  "ShortTimeTimeDelay");
            circuitProtectiveDevice.SI2tFunctionApplied = LoadObjectFromXml(circDevNode,
                                                                            circuitProtectiveDevice.SI2tFunctionApplied,
                                                                            "SI2tFunctionApplied");
            circuitProtectiveDevice.ShortTimeI2tTimeDelayMax = LoadObjectFromXml(circDevNode,
                                                                        circuitProtectiveDevice.ShortTimeI2tTimeDelayMax,
                                                                        "ShortTimeI2tTimeDelayMax");
            circuitProtectiveDevice.ShortTimeI2tTimeDelayMin = LoadObjectFromXml(circDevNode,
                                                                        circuitProtectiveDevice.ShortTimeI2tTimeDelayMin,
                                                                        "ShortTimeI2tTimeDelayMin");
            circuitProtectiveDevice.ShortTimeI2tTimeDelay = LoadObjectFromXml(circDevNode,
                                                                     circuitProtectiveDevice.ShortTimeI2tTimeDelay,
                                                                     "ShortTimeI2tTimeDelay");
            circuitProtectiveDevice.IFunctionApplied = LoadObjectFromXml(circDevNode,
                                                                         circuitProtectiveDevice.IFunctionApplied,
                                                                         "IFunctionApplied");
            circuitProtectiveDevice.InstantaneousSetValueMax = LoadObjectFromXml(circDevNode,
                                                                        circuitProtectiveDevice.InstantaneousSetValueMax,
                                                                        "InstantaneousSetValueMax");
            circuitProtectiveDevice.InstantaneousSetValueMin = LoadObjectFromXml(circDevNode,
                                                                        circuitProtectiveDevice.InstantaneousSetValueMin,
                                                                        "InstantaneousSetValueMin");
            circuitProtectiveDevice.InstantaneousSetValue = LoadObjectFromXml(circDevNode,
                                                                     circuitProtectiveDevice.InstantaneousSetValue,
                                                                     "InstantaneousSetValue");
            circuitProtectiveDevice.InstantaneousTimeDelayMax = LoadObjectFromXml(circDevNode,
                                                                         circuitProtectiveDevice.InstantaneousTimeDelayMax,
                                                                         "InstantaneousTimeDelayMax");
            circuitProtectiveDevice.InstantaneousTimeDelayMin = LoadObjectFromXml(circDevNode,
                                                                         circuitProtectiveDevice.InstantaneousTimeDelayMin,
                                                                         "InstantaneousTimeDelayMin");
            circuitProtectiveDevice.InstantaneousTimeDelay = LoadObjectFromXml(circDevNode,
                                                                      circuitProtectiveDevice.InstantaneousTimeDelay,
                                                                      "InstantaneousTimeDelay");
            circuitProtectiveDevice.CommentsToErrors = LoadObjectFromXml(circDevNode,
                                                                circuitProtectiveDevice.CommentsToErrors,
                                                                "CommentsToErrors");
            circuitProtectiveDevice.CommentsToWarnings = LoadObjectFromXml(circDevNode,
                                                                    circuitProtectiveDevice.CommentsToWarnings,
                                                                    "CommentsToWarnings");

            // The device code ties this entry to a catalogue device; its last-modified time is
            // read only when a code is present.
            string LV_deviceCode = null;
            LV_deviceCode = LoadObjectFromXml(circDevNode, LV_deviceCode, "ProtectiveDeviceUsed");
            // A null, empty or whitespace-only code skips registration, so ProtectiveDeviceUsed
            // keeps whatever it held before this call.
            if (!string.IsNullOrWhiteSpace(LV_deviceCode))
            {
                // Starts at the earliest value DateTime can hold, the same as DateTime.MinValue,
                // and this is passed to the read of ProtectiveDeviceLastModified.
                DateTime dt = new DateTime(1, 1, 1, 0, 0, 0);
                dt = LoadObjectFromXml(circDevNode, dt, "ProtectiveDeviceLastModified");
                // The device object returned by the overview lists becomes ProtectiveDeviceUsed,
                // so the circuit refers to the instance held in the shared lists.
                circuitProtectiveDevice.ProtectiveDeviceUsed = FebPlant.OverviewLists.AddProtectiveDeviceApplied(LV_deviceCode, dt, liveConductorArrangement, noOfDesignConductors, noOfDevices);
            }
            // This check runs whether ProtectiveDeviceUsed was set just above or was already set
            // on the instance before the call.
            if (circuitProtectiveDevice.ProtectiveDeviceUsed != null)
            {
                if(TrippingClass.IsThermal(circuitProtectiveDevice.ProtectiveDeviceUsed.TrippingClass))
                {
                    circuitProtectiveDevice.SFunctionApplied = false;
                    circuitProtectiveDevice.SI2tFunctionApplied = false;
                    circuitProtectiveDevice.IFunctionApplied = false;
                }
                else if (TrippingClass.IsElectronic(circuitProtectiveDevice.ProtectiveDeviceUsed.TrippingClass))
                {
                    if (!circuitProtectiveDevice.ProtectiveDeviceUsed.TrippingUnit.Scurve)
                    {
                        circuitProtectiveDevice.SFunctionApplied = false;
                        circuitProtectiveDevice.SI2tFunctionApplied = false;
                    }
                    if (!circuitProtectiveDevice.ProtectiveDeviceUsed.TrippingUnit.Icurve)
                    {
                        circuitProtectiveDevice.IFunctionApplied = false;
                    }
                }
            }
            return circuitProtectiveDevice;
        }

        /// <summary>
        /// Unlike the device loader, this takes the termination element itself and has no null
        /// check. It fills the given instance in place and returns it.
        /// </summary>
        private static CircuitTermination LoadCircuitTerminationFromXml(XElement xmlNode, CircuitTermination circTerm)
        {
            LoadFebObjectFromXml(xmlNode, circTerm);
            // The stored LiveConductorArrangement is passed in, and the value read is assigned to
            // LiveConductorArrangementOriginal.
            circTerm.LiveConductorArrangementOriginal = (LiveConductorArrangementEnum)LoadObjectFromXml(xmlNode, circTerm.LiveConductorArrangement, "LiveConductorArrangement");
            circTerm.SystemReferenceVoltage = LoadObjectFromXml(xmlNode, circTerm.SystemReferenceVoltage, "SystemReferenceVoltage");
            circTerm.Ib = LoadObjectFromXml(xmlNode, circTerm.Ib, "Ib");
            circTerm.PdefinedByI = LoadObjectFromXml(xmlNode, circTerm.PdefinedByI, "PdefinedByI");
            circTerm.Un = LoadObjectFromXml(xmlNode, circTerm.Un, "Un");
            circTerm.Pn = LoadObjectFromXml(xmlNode, circTerm.Pn, "Pn");
            circTerm.NoOfLineConductors = LoadObjectFromXml(xmlNode, circTerm.NoOfLineConductors, "NoOfLineConductors");
            circTerm.CosPhi = LoadObjectFromXml(xmlNode, circTerm.CosPhi, "CosPhi");
            circTerm.UtilizationFactor = LoadObjectFromXml(xmlNode, circTerm.UtilizationFactor, "UtilizationFactor");
            circTerm.DiversityFactor = LoadObjectFromXml(xmlNode, circTerm.DiversityFactor, "DiversityFactor");
            circTerm.EarthElectrode = (EarthElectrodeEnum)LoadObjectFromXml(xmlNode, circTerm.EarthElectrode, "EarthElectrode");

            circTerm.EquipotentialBonding = LoadObjectFromXml(xmlNode, circTerm.EquipotentialBonding, "EquipotentialBonding");
            circTerm.StationaryEquipment = LoadObjectFromXml(xmlNode, circTerm.StationaryEquipment, "StationaryEquipment");
            // Any arrangement that is not three-line forces two line conductors, replacing the
            // count read above. Example: XML gives NoOfLineConductors 3 for a non-three-line
            // arrangement, and the result is 2.
            if(!LiveConductorArrangement.Is3Line(circTerm.LiveConductorArrangement)) circTerm.NoOfLineConductors = 2;
            return circTerm;
        }

        /// <summary>
        /// Builds an array sized to the number of ComplexItem children and writes each value at the
        /// position given by its own Index. Indices must therefore be distinct and cover 0 to
        /// count-1. An index outside that range throws; a repeated index overwrites an earlier slot
        /// and leaves another slot at zero.
        /// </summary>
        private static Complex[] LoadComplexArrayFromXml(XElement parentNode, string tagName)
        {
            int index = 0;
            XElement array_node = parentNode.Element(tagName);
            // An absent tag yields null rather than an empty array. A present tag with no items
            // yields a zero-length array.
            if (array_node == null) return null;
            IEnumerable<XElement> elements = array_node.Elements("ComplexItem");
            double real, imaginary;

            Complex[] array = new Complex[elements.Count()];
            // Sorting converts the raw Index text with Convert.ToInt16. An item without an Index
            // child, or with text that is not a 16-bit integer, makes this enumeration throw.
            foreach (XElement item in elements.OrderBy(item => Convert.ToInt16(item.Element("Index").Value)))
            {
                // Both parts are reset for every item, so each item's read starts from zero and
                // not from the previous item's numbers.
                real = 0.0;
                imaginary = 0.0;
                // The index is not reset, so the read is given the previous item's index. The slot
                // written comes from this read, not from the sort position.
                index = LoadObjectFromXml(item, index, "Index");
                real = LoadObjectFromXml(item, real, "Real");
                imaginary = LoadObjectFromXml(item, imaginary, "Imaginary");
                // Example: items with Index 1 (3, 4) and Index 0 (1, 0) give a two-element array
                // holding 1+0i at position 0 and 3+4i at position 1.
                array[index] = new Complex(real, imaginary);
            }
            return array;
        }

        /// <summary>
        /// Same placement rules as the complex loader, applied to DoubleItem children with a dValue
        /// per item: the array is sized by item count and filled by each item's Index.
        /// </summary>
        private static double[] LoadDoubleArrayFromXml(XElement parentNode, string tagName)
        {
            XElement array_node = parentNode.Element(tagName);
            if (array_node == null) return null;

            IEnumerable<XElement> elements = array_node.Elements("DoubleItem");
            double[] arrayList = new double[elements.Count()];

            // Unlike the complex loader, d is not reset per item, so each dValue read is given the
            // previous item's value.
            double d = 0.0;
            int index = 0;
            foreach (XElement item in elements.OrderBy(item => Convert.ToInt16(item.Element("Index").Value)))
            {
                index = LoadObjectFromXml(item, index, "Index");
                d = LoadObjectFromXml(item, d, "dValue");
                arrayList[index] = d;
            }
            return arrayList;
        }
        /// <summary>
        /// Returns the DoubleItem values as a list appended in ascending Index order. The position
        /// of each value comes from that order, not from the Index number. Example: indices 0, 2
        /// and 5 give a list of three values, and repeated indices keep every item. An absent tag
        /// gives null.
        /// </summary>
        private static List<double> LoadDoubleListFromXml(XElement parentNode, string tagName)
        {
            XElement array_node = parentNode.Element(tagName);
            if (array_node == null) return null;

            IEnumerable<XElement> elements = array_node.Elements("DoubleItem");
            List<double> arrayList = new List<double>();

            double d = 0.0;
            int index = 0;
            foreach (XElement item in elements.OrderBy(item => Convert.ToInt16(item.Element("Index").Value)))
            {
                index = LoadObjectFromXml(item, index, "Index");
                d = LoadObjectFromXml(item, d, "dValue");
                arrayList.Add(d);
            }
            return arrayList;
        }
        /// <summary>
        /// Float version of the list loader, reading FloatItem children and their fValue. Values
        /// are appended in ascending Index order, and an absent tag gives null.
        /// </summary>
        private static List<float> LoadFloatListFromXml(XElement parentNode, string tagName)
        {
            XElement array_node = parentNode.Element(tagName);
            if (array_node == null) return null;

            IEnumerable<XElement> elements = array_node.Elements("FloatItem");
            List<float> arrayList = new List<float>();

            // As with the double list, the float carries over between items and is not reset, so
            // each read is given the previous item's value.
            float f = 0.0f;
            int index = 0;
            foreach (XElement item in elements.OrderBy(item => Convert.ToInt16(item.Element("Index").Value)))
            {
                index = LoadObjectFromXml(item, index, "Index");
                f = LoadObjectFromXml(item, f, "fValue");
                arrayList.Add(f);
            }
            return arrayList;
        }
    }
}
