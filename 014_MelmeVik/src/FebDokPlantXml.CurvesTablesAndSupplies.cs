/*
 * Converts protection curves, applied protective-device tables, transformer, generator and UPS
 * entries, and plant metadata into LINQ to XML elements, and reads applied protective-device
 * tables back. Each Save method builds one element named by the caller's tagName and fills it
 * through the shared SaveObjectToXml and SaveFloatListToXml helpers. The child elements appear in
 * the order the calls are made, and the finished element is attached to parentNode. Each Save
 * method writes nothing when handed null or an empty list, so a missing element stands for an
 * absent value. Collection savers hand each item to a single-item saver, so the XML nests list
 * element, item element, then field elements. The table loader walks the same element names the
 * table saver writes, so the two must change together.
 */
using FebUtil.Entities;
using FebUtil.Operations;
using System;
using System.Xml.Linq;

namespace MelmeVik
{
    public static partial class FebDokPlantXml
    {
        /// <summary>
        /// Writes one adjustment element whose shape depends on SpecificValues. When it is true,
        /// the explicit Adjustments float list is stored; when it is false, a range is stored as
        /// LowerValue, UpperValue and StepValue. The flag is written before either branch so its
        /// value travels with the data, and Designation and TimeAdjustmentAtI appear in both
        /// shapes.
        /// </summary>
        static void SaveILSIGRAdjustmentToXml(XElement parentNode, ILSIGRadjustment iLSIGRadjustment, string tagName)
        {
            if (iLSIGRadjustment == null) { return; }
            XElement ILSIGRAdjusmentNode = new XElement(tagName);
            SaveObjectToXml(ILSIGRAdjusmentNode, iLSIGRadjustment.Designation, "Designation");
            SaveObjectToXml(ILSIGRAdjusmentNode, iLSIGRadjustment.SpecificValues, "SpecificValues");
            // For example, with SpecificValues false the element holds Designation,
            // SpecificValues, LowerValue, UpperValue, StepValue and TimeAdjustmentAtI, and no
            // Adjustments element, even if that list has values in memory.
            if (iLSIGRadjustment.SpecificValues)
            {
                SaveFloatListToXml(ILSIGRAdjusmentNode, iLSIGRadjustment.Adjustments, "Adjustments");
            }
            else
            {
                SaveObjectToXml(ILSIGRAdjusmentNode, iLSIGRadjustment.LowerValue, "LowerValue");
                SaveObjectToXml(ILSIGRAdjusmentNode, iLSIGRadjustment.UpperValue, "UpperValue");
                SaveObjectToXml(ILSIGRAdjusmentNode, iLSIGRadjustment.StepValue, "StepValue");
            }
            SaveObjectToXml(ILSIGRAdjusmentNode, iLSIGRadjustment.TimeAdjustmentAtI, "TimeAdjustmentAtI");
            // The element is attached only after all children are added, so parentNode is left
            // unchanged if a helper throws partway through.
            parentNode.Add(ILSIGRAdjusmentNode);
        }

        /// <summary>
        /// Wraps each curve in a PDCurve child of one list element. Null items are passed on and
        /// skipped by SavePDCurveToXml, so the list element can hold fewer PDCurve children than
        /// list.Count.
        /// </summary>
        static void SavePDCurveListToXml(XElement parentNode, System.Collections.Generic.List<IProtectiveDeviceCurve> list, string tagName)
        {
            if (list == null || list.Count == 0) { return; }
            XElement ProtectiveDeviceCurveListNode = new XElement(tagName);
            foreach (IProtectiveDeviceCurve pdc in list)
            {
                SavePDCurveToXml(ProtectiveDeviceCurveListNode, pdc, "PDCurve");
            }
            parentNode.Add(ProtectiveDeviceCurveListNode);
        }


        /// <summary>
        /// Writes the trip curve and the melting curve as separate point lists, interleaved with
        /// the scalar fields. Either curve element is left out when its list is null or empty,
        /// while the three scalar fields are handed to SaveObjectToXml in every case.
        /// </summary>
        static void SavePDCurveToXml(XElement parentNode, IProtectiveDeviceCurve protectiveDeviceCurve, string tagName)
        {
            if (protectiveDeviceCurve == null) { return; }
            XElement ProtectiveDeviceCurveNode = new XElement(tagName);
            SaveCurvePointsToXml(ProtectiveDeviceCurveNode, protectiveDeviceCurve.Curve, "Curve");
            SaveObjectToXml(ProtectiveDeviceCurveNode, protectiveDeviceCurve.CurveType, "CurveType");
            SaveCurvePointsToXml(ProtectiveDeviceCurveNode, protectiveDeviceCurve.MeltingCurve, "MeltingCurve");
            SaveObjectToXml(ProtectiveDeviceCurveNode, protectiveDeviceCurve.RatedInProtection, "RatedInProtection");
            SaveObjectToXml(ProtectiveDeviceCurveNode, protectiveDeviceCurve.Uoperational, "Uoperational");
            parentNode.Add(ProtectiveDeviceCurveNode);
        }


        /// <summary>
        /// Each point becomes a CurvePoint holding an explicit Index counted from zero in list
        /// order, plus its X and Y. For a three-point list the Index values are 0, 1 and 2, so each
        /// point carries its position as data as well as by element order.
        /// </summary>
        static void SaveCurvePointsToXml(XElement parentNode, System.Collections.Generic.List<CurvePoint> list, string tagName)
        {
            if (list == null || list.Count == 0) { return; }
            XElement CurvePointListNode = new XElement(tagName);
            int curvePointNum = 0;
            foreach (CurvePoint cp in list)
            {
                XElement CurvePointNode = new XElement("CurvePoint");
                SaveObjectToXml(CurvePointNode, curvePointNum, "Index");
                SaveObjectToXml(CurvePointNode, cp.X, "X");
                SaveObjectToXml(CurvePointNode, cp.Y, "Y");
                // The counter is advanced after the point is written, which is why the first point
                // gets 0 rather than 1.
                curvePointNum++;
                CurvePointListNode.Add(CurvePointNode);
            }
            parentNode.Add(CurvePointListNode);
        }

        /// <summary>
        /// Writes each applied protective-device table as a PDTApplied element. It holds the
        /// upstream and downstream device fields, the settings, the two rated-current lists and an
        /// optional TableData grid. Unlike the other savers here, the container element is added to
        /// parentNode before the loop. A list whose entries all have a CountInUse of zero therefore
        /// still leaves an empty container in the output.
        /// </summary>
        static void SaveProtectiveDeviceTablesInPlantToXml(XElement parentNode, System.Collections.Generic.List<ProtectiveDeviceTableApplied> list, string tagName)
        {
            if (list == null || list.Count == 0) { return; }
            XElement ProtectiveDeviceTablesAppliedNode = new XElement(tagName);
            parentNode.Add(ProtectiveDeviceTablesAppliedNode);

            foreach (ProtectiveDeviceTableApplied pdta in list)
            {
                // Entries skipped here never reach the XML, so after a save and reload they are
                // absent from the list LoadProtectiveDeviceTablesInPlantFromXml returns.
                if(pdta.CountInUse > 0) //This test should not be required, but for some reason we have PDT's defined with zero CountInUse in files
                {
                    // The entry element is attached before its children are filled. Because it has
                    // no parent yet, XElement.Add inserts this same instance, so the later
                    // additions still land in the output.
                    XElement ProtectiveDeviceTableAppliedNode = new XElement("PDTApplied");
                    ProtectiveDeviceTablesAppliedNode.Add(ProtectiveDeviceTableAppliedNode);

                    // Each tag name here must match the one read back in
                    // LoadProtectiveDeviceTablesInPlantFromXml for the field to survive a save and
                    // reload.
                    SaveObjectToXml(ProtectiveDeviceTableAppliedNode, pdta.Guid, "Guid");
                    SaveObjectToXml(ProtectiveDeviceTableAppliedNode, pdta.TableNumber, "TableNumber");
                    SaveObjectToXml(ProtectiveDeviceTableAppliedNode, pdta.TableGUID, "TableGUID");
                    SaveObjectToXml(ProtectiveDeviceTableAppliedNode, pdta.ManufacturerUpstream, "ManufacturerUpstream");
                    SaveObjectToXml(ProtectiveDeviceTableAppliedNode, pdta.BreakerTypeUpstream, "BreakerTypeUpstream");
                    SaveObjectToXml(ProtectiveDeviceTableAppliedNode, pdta.UltimateRatedInUpstream, "UltimateRatedInUpstream");
                    SaveObjectToXml(ProtectiveDeviceTableAppliedNode, pdta.PerformanceClass1Upstream, "PerformanceClass1Upstream");
                    SaveObjectToXml(ProtectiveDeviceTableAppliedNode, pdta.ReleaseTypeUpstream, "ReleaseTypeUpstream");
                    SaveObjectToXml(ProtectiveDeviceTableAppliedNode, pdta.NoRatedInUpstream, "NoRatedInUpstream");
                    SaveObjectToXml(ProtectiveDeviceTableAppliedNode, pdta.ManufacturerDownstream, "ManufacturerDownstream");
                    SaveObjectToXml(ProtectiveDeviceTableAppliedNode, pdta.BreakerTypeDownstream, "BreakerTypeDownstream");
                    SaveObjectToXml(ProtectiveDeviceTableAppliedNode, pdta.UltimateRatedInDownstream, "UltimateRatedInDownstream");
                    SaveObjectToXml(ProtectiveDeviceTableAppliedNode, pdta.PerformanceClass1Downstream, "PerformanceClass1Downstream");
                    SaveObjectToXml(ProtectiveDeviceTableAppliedNode, pdta.ReleaseTypeDownstream, "ReleaseTypeDownstream");
                    SaveObjectToXml(ProtectiveDeviceTableAppliedNode, pdta.NoRatedInDownstream, "NoRatedInDownstream");
                    SaveObjectToXml(ProtectiveDeviceTableAppliedNode, pdta.VoltageLevel, "VoltageLevel");
                    SaveObjectToXml(ProtectiveDeviceTableAppliedNode, pdta.DiscriminationTable, "DiscriminationTable");
                    SaveObjectToXml(ProtectiveDeviceTableAppliedNode, pdta.Originator, "Originator");
                    SaveObjectToXml(ProtectiveDeviceTableAppliedNode, pdta.LastModified, "LastModified");
                    SaveObjectToXml(ProtectiveDeviceTableAppliedNode, pdta.ThermalFactor, "ThermalFactor");
                    SaveObjectToXml(ProtectiveDeviceTableAppliedNode, pdta.InstantaneousFactor, "InstantaneousFactor");
                    SaveObjectToXml(ProtectiveDeviceTableAppliedNode, pdta.ShortTimeFactor, "ShortTimeFactor");
                    SaveObjectToXml(ProtectiveDeviceTableAppliedNode, pdta.ShortTimeMinSetValue, "ShortTimeMinSetValue");
                    SaveObjectToXml(ProtectiveDeviceTableAppliedNode, pdta.ShortTimeSetting, "ShortTimeSetting");
                    SaveObjectToXml(ProtectiveDeviceTableAppliedNode, pdta.ShortTimeDelay, "ShortTimeDelay");
                    SaveObjectToXml(ProtectiveDeviceTableAppliedNode, pdta.ShortTimeTimeSetting, "ShortTimeTimeSetting");
                    SaveObjectToXml(ProtectiveDeviceTableAppliedNode, pdta.ShortTimeTimeMinSetValue, "ShortTimeTimeMinSetValue");
                    SaveObjectToXml(ProtectiveDeviceTableAppliedNode, pdta.ShortTimeUpstreamOff, "ShortTimeUpstreamOff");
                    SaveObjectToXml(ProtectiveDeviceTableAppliedNode, pdta.ShortTimeI2tUpstreamOn, "ShortTimeI2tUpstreamOn");
                    SaveObjectToXml(ProtectiveDeviceTableAppliedNode, pdta.ShortTimeI2tDownstreamOff, "ShortTimeI2tDownstreamOff");
                    SaveObjectToXml(ProtectiveDeviceTableAppliedNode, pdta.InstantaneousSetting, "InstantaneousSetting");
                    SaveObjectToXml(ProtectiveDeviceTableAppliedNode, pdta.InstantaneousMinSetValue, "InstantaneousMinSetValue");
                    SaveObjectToXml(ProtectiveDeviceTableAppliedNode, pdta.InstantaneousOff, "InstantaneousOff");
                    // InUpstream and InDownstream are float lists written through
                    // SaveFloatListToXml rather than as single values. The loader reads them with
                    // LoadFloatListFromXml under the same tags.
                    SaveFloatListToXml(ProtectiveDeviceTableAppliedNode, pdta.InUpstream, "InUpstream");
                    SaveFloatListToXml(ProtectiveDeviceTableAppliedNode, pdta.InDownstream, "InDownstream");

                    // TableData maps an integer row index to a row of floats, and each pair
                    // becomes a TableRow holding RowIndex and RowValues. For example, an entry
                    // with key 3 and values 0.5 and 1.2 yields one TableRow with RowIndex 3 and a
                    // RowValues list of two floats. A null or empty dictionary writes no TableData
                    // element.
                    if (pdta.TableData != null && pdta.TableData.Count > 0)
                    {
                        XElement ProtectiveDeviceTableAppliedTableDataNode = new XElement("TableData");
                        ProtectiveDeviceTableAppliedNode.Add(ProtectiveDeviceTableAppliedTableDataNode);

                        foreach (var td in pdta.TableData)
                        {
                            XElement ProtectiveDeviceTableAppliedTableDataRowNode = new XElement("TableRow");
                            ProtectiveDeviceTableAppliedTableDataNode.Add(ProtectiveDeviceTableAppliedTableDataRowNode);
                            SaveObjectToXml(ProtectiveDeviceTableAppliedTableDataRowNode, td.Key, "RowIndex");
                            SaveFloatListToXml(ProtectiveDeviceTableAppliedTableDataRowNode, td.Value, "RowValues");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the list written by SaveProtectiveDeviceTablesInPlantToXml, turning each
        /// PDTApplied child into one new object in document order. A missing container element
        /// yields an empty list rather than null, so callers can iterate the result without a null
        /// check.
        /// </summary>
        static System.Collections.Generic.List<ProtectiveDeviceTableApplied> LoadProtectiveDeviceTablesInPlantFromXml(XElement parentNode, string tagName)
        {
            var PDTList = new System.Collections.Generic.List<ProtectiveDeviceTableApplied>();
            XElement ProtectiveDeviceTablesAppliedNode = parentNode.Element(tagName);
            if (ProtectiveDeviceTablesAppliedNode == null) { return PDTList; }

            foreach (XElement ProtectiveDeviceTableAppliedNode in ProtectiveDeviceTablesAppliedNode.Elements("PDTApplied"))
            {
                ProtectiveDeviceTableApplied pdta = new ProtectiveDeviceTableApplied();
                // Each call receives the freshly constructed object's own value for that property
                // along with its tag, and the returned value is assigned back to the property.
                pdta.Guid = LoadObjectFromXml(ProtectiveDeviceTableAppliedNode, pdta.Guid, "Guid");
                pdta.TableNumber = LoadObjectFromXml(ProtectiveDeviceTableAppliedNode, pdta.TableNumber, "TableNumber");
                pdta.TableGUID = LoadObjectFromXml(ProtectiveDeviceTableAppliedNode, pdta.TableGUID, "TableGUID");
                pdta.ManufacturerUpstream = LoadObjectFromXml(ProtectiveDeviceTableAppliedNode, pdta.ManufacturerUpstream, "ManufacturerUpstream");
                pdta.BreakerTypeUpstream = LoadObjectFromXml(ProtectiveDeviceTableAppliedNode, pdta.BreakerTypeUpstream, "BreakerTypeUpstream");
                pdta.UltimateRatedInUpstream = LoadObjectFromXml(ProtectiveDeviceTableAppliedNode, pdta.UltimateRatedInUpstream, "UltimateRatedInUpstream");
                pdta.PerformanceClass1Upstream = LoadObjectFromXml(ProtectiveDeviceTableAppliedNode, pdta.PerformanceClass1Upstream, "PerformanceClass1Upstream");
                pdta.ReleaseTypeUpstream = LoadObjectFromXml(ProtectiveDeviceTableAppliedNode, pdta.ReleaseTypeUpstream, "ReleaseTypeUpstream");
                pdta.NoRatedInUpstream = LoadObjectFromXml(ProtectiveDeviceTableAppliedNode, pdta.NoRatedInUpstream, "NoRatedInUpstream");
                pdta.ManufacturerDownstream = LoadObjectFromXml(ProtectiveDeviceTableAppliedNode, pdta.ManufacturerDownstream, "ManufacturerDownstream");
                pdta.BreakerTypeDownstream = LoadObjectFromXml(ProtectiveDeviceTableAppliedNode, pdta.BreakerTypeDownstream, "BreakerTypeDownstream");
                pdta.UltimateRatedInDownstream = LoadObjectFromXml(ProtectiveDeviceTableAppliedNode, pdta.UltimateRatedInDownstream, "UltimateRatedInDownstream");
                pdta.PerformanceClass1Downstream = LoadObjectFromXml(ProtectiveDeviceTableAppliedNode, pdta.PerformanceClass1Downstream, "PerformanceClass1Downstream");
                pdta.ReleaseTypeDownstream = LoadObjectFromXml(ProtectiveDeviceTableAppliedNode, pdta.ReleaseTypeDownstream, "ReleaseTypeDownstream");
                pdta.NoRatedInDownstream = LoadObjectFromXml(ProtectiveDeviceTableAppliedNode, pdta.NoRatedInDownstream, "NoRatedInDownstream");
                pdta.VoltageLevel = LoadObjectFromXml(ProtectiveDeviceTableAppliedNode, pdta.VoltageLevel, "VoltageLevel");
                pdta.DiscriminationTable = LoadObjectFromXml(ProtectiveDeviceTableAppliedNode, pdta.DiscriminationTable, "DiscriminationTable");
                pdta.Originator = LoadObjectFromXml(ProtectiveDeviceTableAppliedNode, pdta.Originator, "Originator");
                pdta.LastModified = LoadObjectFromXml(ProtectiveDeviceTableAppliedNode, pdta.LastModified, "LastModified");
                pdta.ThermalFactor = LoadObjectFromXml(ProtectiveDeviceTableAppliedNode, pdta.ThermalFactor, "ThermalFactor");
                pdta.InstantaneousFactor = LoadObjectFromXml(ProtectiveDeviceTableAppliedNode, pdta.InstantaneousFactor, "InstantaneousFactor");
                pdta.ShortTimeFactor = LoadObjectFromXml(ProtectiveDeviceTableAppliedNode, pdta.ShortTimeFactor, "ShortTimeFactor");
                pdta.ShortTimeMinSetValue = LoadObjectFromXml(ProtectiveDeviceTableAppliedNode, pdta.ShortTimeMinSetValue, "ShortTimeMinSetValue");
                pdta.ShortTimeSetting = LoadObjectFromXml(ProtectiveDeviceTableAppliedNode, pdta.ShortTimeSetting, "ShortTimeSetting");
                pdta.ShortTimeDelay = LoadObjectFromXml(ProtectiveDeviceTableAppliedNode, pdta.ShortTimeDelay, "ShortTimeDelay");
                pdta.ShortTimeTimeSetting = LoadObjectFromXml(ProtectiveDeviceTableAppliedNode, pdta.ShortTimeTimeSetting, "ShortTimeTimeSetting");
                pdta.ShortTimeTimeMinSetValue = LoadObjectFromXml(ProtectiveDeviceTableAppliedNode, pdta.ShortTimeTimeMinSetValue, "ShortTimeTimeMinSetValue");
                pdta.ShortTimeUpstreamOff = LoadObjectFromXml(ProtectiveDeviceTableAppliedNode, pdta.ShortTimeUpstreamOff, "ShortTimeUpstreamOff");
                pdta.ShortTimeI2tUpstreamOn = LoadObjectFromXml(ProtectiveDeviceTableAppliedNode, pdta.ShortTimeI2tUpstreamOn, "ShortTimeI2tUpstreamOn");
                pdta.ShortTimeI2tDownstreamOff = LoadObjectFromXml(ProtectiveDeviceTableAppliedNode, pdta.ShortTimeI2tDownstreamOff, "ShortTimeI2tDownstreamOff");
                pdta.InstantaneousSetting = LoadObjectFromXml(ProtectiveDeviceTableAppliedNode, pdta.InstantaneousSetting, "InstantaneousSetting");
                pdta.InstantaneousMinSetValue = LoadObjectFromXml(ProtectiveDeviceTableAppliedNode, pdta.InstantaneousMinSetValue, "InstantaneousMinSetValue");
                pdta.InstantaneousOff = LoadObjectFromXml(ProtectiveDeviceTableAppliedNode, pdta.InstantaneousOff, "InstantaneousOff");
                // The two rated-current lists are assigned directly from LoadFloatListFromXml,
                // replacing any value the constructor set.
                pdta.InUpstream = LoadFloatListFromXml(ProtectiveDeviceTableAppliedNode, "InUpstream");
                pdta.InDownstream = LoadFloatListFromXml(ProtectiveDeviceTableAppliedNode, "InDownstream");

                XElement ProtectiveDeviceTableAppliedTableDataNode = ProtectiveDeviceTableAppliedNode.Element("TableData");
                // Without a TableData element the entry is added with TableData left as the
                // constructor set it, and the loop moves to the next entry. The dictionary is
                // created only when the element exists, so an empty TableData element gives an
                // empty dictionary.
                if (ProtectiveDeviceTableAppliedTableDataNode == null) { PDTList.Add(pdta); continue; }
                pdta.TableData = new System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<float>>();

                var ProtectiveDeviceTableAppliedTableDataRowNodes = ProtectiveDeviceTableAppliedTableDataNode.Elements("TableRow");

                int rowNum = 0;
                foreach (XElement ProtectiveDeviceTableAppliedTableDataRowNode in ProtectiveDeviceTableAppliedTableDataRowNodes)
                {
                    var rowIndex = LoadObjectFromXml(ProtectiveDeviceTableAppliedTableDataRowNode, rowNum, "RowIndex");
                    var rowValues = LoadFloatListFromXml(ProtectiveDeviceTableAppliedTableDataRowNode, "RowValues");
                    // Dictionary.Add throws ArgumentException when two TableRow elements resolve
                    // to the same RowIndex, which ends the whole load instead of skipping that
                    // row.
                    pdta.TableData.Add(rowIndex, rowValues);
                }
                PDTList.Add(pdta);
            }

            return PDTList;
        }

        /// <summary>
        /// Each count entry becomes a TransformerApplied element, with the transformer description
        /// under UserTransformer and its usage count under NoOfInstances. When an entry's
        /// TransformerApplied is null, TransformerToXml returns null and the element carries only
        /// NoOfInstances.
        /// </summary>
        static void SaveTransformersInPlantToXml(XElement parentNode, System.Collections.Generic.List<TransformerAppliedCount> list, string tagName)
        {
            if (list == null || list.Count == 0) { return; }
            XElement TransformersAppliedNode = new XElement(tagName);
            foreach (TransformerAppliedCount tc in list)
            {
                var tnode = new XElement("TransformerApplied");
                SaveTransformerToXml(tnode, tc.TransformerApplied, "UserTransformer");
                SaveObjectToXml(tnode, tc.NoOfInstances, "NoOfInstances");
                TransformersAppliedNode.Add(tnode);
            }
            parentNode.Add(TransformersAppliedNode);
        }

        /// <summary>
        /// Splits building from attaching. TransformerToXml returns null for a null transformer,
        /// and only a non-null element is added, so a null transformer leaves parentNode unchanged.
        /// </summary>
        public static void SaveTransformerToXml(XElement parentNode, IUserTransformer transformer, string tagName)
        {
            XElement tnode = TransformerToXml(transformer, tagName);
            if (tnode != null) { parentNode.Add(tnode); }
        }

        /// <summary>
        /// Returns a detached element instead of adding it to a parent, so a public caller can
        /// place a single transformer description wherever it needs one. It returns null for null
        /// input, so the result must be checked before use. The Guid is written under the tag
        /// TransformerGUID rather than Guid.
        /// </summary>
        public static XElement TransformerToXml(IUserTransformer input, string tagName)
        {
            if (input == null) { return null; } 

            XElement TransformerNode = new XElement(tagName);
            SaveObjectToXml(TransformerNode, input.Guid, "TransformerGUID");
            SaveObjectToXml(TransformerNode, input.TransformerManufacturer, "TransformerManufacturer");
            SaveObjectToXml(TransformerNode, input.TransformerName, "TransformerName");
            SaveObjectToXml(TransformerNode, input.TransformerTypeDesignation, "TransformerTypeDesignation");
            SaveObjectToXml(TransformerNode, input.LastModified, "LastModified");
            SaveObjectToXml(TransformerNode, input.RatedTotalPower, "RatedTotalPower");
            SaveObjectToXml(TransformerNode, input.RatedVoltagePrimary, "RatedVoltagePrimary");
            SaveObjectToXml(TransformerNode, input.RatedVoltageSecondary, "RatedVoltageSecondary");
            SaveObjectToXml(TransformerNode, input.VectorGroup, "VectorGroup");
            SaveObjectToXml(TransformerNode, input.ShortCircuitVoltageR, "ShortCircuitVoltageR");
            SaveObjectToXml(TransformerNode, input.ShortCircuitVoltageX, "ShortCircuitVoltageX");
            SaveObjectToXml(TransformerNode, input.R0Rpos, "R0Rpos");
            SaveObjectToXml(TransformerNode, input.X0Xpos, "X0Xpos");
            SaveObjectToXml(TransformerNode, input.MagnetizingCurrent, "MagnetizingCurrent");
            return TransformerNode;
        }

        /// <summary>
        /// Mirrors the transformer list saver. Each entry yields a GeneratorApplied element with
        /// UserGenerator and NoOfInstances, and only NoOfInstances is written when the generator
        /// itself is null.
        /// </summary>
        static void SaveGeneratorsInPlantToXml(XElement parentNode, System.Collections.Generic.List<GeneratorAppliedCount> list, string tagName)
        {
            if (list == null || list.Count == 0) { return; }
            XElement GeneratorsAppliedNode = new XElement(tagName);
            foreach (GeneratorAppliedCount tc in list)
            {
                var tnode = new XElement("GeneratorApplied");
                SaveGeneratorToXml(tnode, tc.GeneratorApplied, "UserGenerator");
                SaveObjectToXml(tnode, tc.NoOfInstances, "NoOfInstances");
                GeneratorsAppliedNode.Add(tnode);
            }
            parentNode.Add(GeneratorsAppliedNode);
        }

        /// <summary>
        /// Adds the element built by GeneratorToXml only when it is non-null, so a null generator
        /// writes nothing.
        /// </summary>
        public static void SaveGeneratorToXml(XElement parentNode, IUserGenerator generator, string tagName)
        {
            XElement tnode = GeneratorToXml(generator, tagName);
            if (tnode != null) { parentNode.Add(tnode); }
        }

        /// <summary>
        /// Builds a detached generator element, or returns null for null input, so callers of this
        /// public method must check the result. The Guid goes under GeneratorGUID, and the
        /// remaining fields follow in the order of the calls.
        /// </summary>
        public static XElement GeneratorToXml(IUserGenerator input, string tagName)
        {
            if (input == null) { return null; }

            XElement GeneratorNode = new XElement(tagName);
            SaveObjectToXml(GeneratorNode, input.Guid, "GeneratorGUID");
            SaveObjectToXml(GeneratorNode, input.GeneratorManufacturer, "GeneratorManufacturer");
            SaveObjectToXml(GeneratorNode, input.GeneratorName, "GeneratorName");
            SaveObjectToXml(GeneratorNode, input.GeneratorTypeDesignation, "GeneratorTypeDesignation");
            SaveObjectToXml(GeneratorNode, input.LastModified, "LastModified");
            SaveObjectToXml(GeneratorNode, input.RatedTotalPower, "RatedTotalPower");
            SaveObjectToXml(GeneratorNode, input.RatedPower, "RatedPower");
            SaveObjectToXml(GeneratorNode, input.RatedVoltage, "RatedVoltage");
            SaveObjectToXml(GeneratorNode, input.SubtransientReactance, "SubtransientReactance");
            SaveObjectToXml(GeneratorNode, input.TransientReactance, "TransientReactance");
            SaveObjectToXml(GeneratorNode, input.ZeroSequenceReactance, "ZeroSequenceReactance");
            SaveObjectToXml(GeneratorNode, input.NegativeSequenceReactance, "NegativeSequenceReactance");
            SaveObjectToXml(GeneratorNode, input.SyncronousReactance, "SyncronousReactance");
            SaveObjectToXml(GeneratorNode, input.StatorResistance, "StatorResistance");
            SaveObjectToXml(GeneratorNode, input.SubtransientTimeConstant, "SubtransientTimeConstant");
            SaveObjectToXml(GeneratorNode, input.TransientTimeConstant, "TransientTimeConstant");
            SaveObjectToXml(GeneratorNode, input.VoltageRegulator, "VoltageRegulator");
            SaveObjectToXml(GeneratorNode, input.GeneratorCurrentAtFullOpening, "GeneratorCurrentAtFullOpening");
            SaveObjectToXml(GeneratorNode, input.TimeToStartOfRegulator, "TimeToStartOfRegulator");
            SaveObjectToXml(GeneratorNode, input.TimeToFullOpening, "TimeToFullOpening");
            return GeneratorNode;
        }

        /// <summary>
        /// Mirrors the transformer and generator list savers. Each entry yields a UpsApplied
        /// element with UserUps and NoOfInstances, and only NoOfInstances is written when the UPS
        /// itself is null.
        /// </summary>
        static void SaveUpssInPlantToXml(XElement parentNode, System.Collections.Generic.List<UpsAppliedCount> list, string tagName)
        {
            if (list == null || list.Count == 0) { return; }
            XElement UpssAppliedNode = new XElement(tagName);
            foreach (UpsAppliedCount tc in list)
            {
                var tnode = new XElement("UpsApplied");
                SaveUpsToXml(tnode, tc.UpsApplied, "UserUps");
                SaveObjectToXml(tnode, tc.NoOfInstances, "NoOfInstances");
                UpssAppliedNode.Add(tnode);
            }
            parentNode.Add(UpssAppliedNode);
        }

        /// <summary>
        /// Adds the element built by UpsToXml only when it is non-null, so a null UPS writes
        /// nothing.
        /// </summary>
        public static void SaveUpsToXml(XElement parentNode, IUserUps Ups, string tagName)
        {
            XElement tnode = UpsToXml(Ups, tagName);
            if (tnode != null) { parentNode.Add(tnode); }
        }

        /// <summary>
        /// Builds a detached UPS element, or returns null for null input. Here the Guid sits among
        /// the other fields under the tag UpsGUID rather than first, because element order simply
        /// follows the order of the calls.
        /// </summary>
        public static XElement UpsToXml(IUserUps input, string tagName)
        {
            if (input == null) { return null; }

            XElement UpsNode = new XElement(tagName);
            SaveObjectToXml(UpsNode, input.LastModified, "LastModified");
            SaveObjectToXml(UpsNode, input.LetThroughCurrentMax, "LetThroughCurrentMax");
            SaveObjectToXml(UpsNode, input.LetThroughCurrentTimeMax, "LetThroughCurrentTimeMax");
            SaveObjectToXml(UpsNode, input.LetThroughEnergyMax, "LetThroughEnergyMax");
            SaveObjectToXml(UpsNode, input.LongTimeCurrentMax, "LongTimeCurrentMax");
            SaveObjectToXml(UpsNode, input.LongTimeTimeMax, "LongTimeTimeMax");
            SaveObjectToXml(UpsNode, input.OverloadCurrentMax, "OverloadCurrentMax");
            SaveObjectToXml(UpsNode, input.NoOfLiveConductorsPrimary, "NoOfLiveConductorsPrimary");
            SaveObjectToXml(UpsNode, input.NoOfLiveConductorsSecondary, "NoOfLiveConductorsSecondary");
            SaveObjectToXml(UpsNode, input.RatedCurrentPrimary, "RatedCurrentPrimary");
            SaveObjectToXml(UpsNode, input.RatedCurrentSecondary, "RatedCurrentSecondary");
            SaveObjectToXml(UpsNode, input.RatedPowerFactor, "RatedPowerFactor");
            SaveObjectToXml(UpsNode, input.RatedTotalPower, "RatedTotalPower");
            SaveObjectToXml(UpsNode, input.RatedVoltagePrimary, "RatedVoltagePrimary");
            SaveObjectToXml(UpsNode, input.RatedVoltageSecondary, "RatedVoltageSecondary");
            SaveObjectToXml(UpsNode, input.ShortTimeCurrentMax, "ShortTimeCurrentMax");
            SaveObjectToXml(UpsNode, input.ShortTimeTimeMax, "ShortTimeTimeMax");
            SaveObjectToXml(UpsNode, input.Guid, "UpsGUID");
            SaveObjectToXml(UpsNode, input.UpsInternalInputTransformers, "UpsInternalInputTransformers");
            SaveObjectToXml(UpsNode, input.UpsInternalOutputTransformers, "UpsInternalOutputTransformers");
            SaveObjectToXml(UpsNode, input.UpsInternalSwitchTransformers, "UpsInternalSwitchTransformers");
            SaveObjectToXml(UpsNode, input.UpsInternalTransformers, "UpsInternalTransformers");
            SaveObjectToXml(UpsNode, input.UpsManufacturer, "UpsManufacturer");
            SaveObjectToXml(UpsNode, input.UpsName, "UpsName");
            SaveObjectToXml(UpsNode, input.UpsStaticSwitch, "UpsStaticSwitch");
            SaveObjectToXml(UpsNode, input.UpsStaticSwitchInternalProtected, "UpsStaticSwitchInternalProtected");
            SaveObjectToXml(UpsNode, input.UpsTypeDesignation, "UpsTypeDesignation");
            return UpsNode;
        }

        /// <summary>
        /// Writes plant metadata, including three organization-or-person entries through
        /// SaveOrganizationPersonToXml and a reference to the plant address. The method also
        /// changes the object it is given: FebDokVersion, FebDokVersionDate and FebDokVersionLimit
        /// are overwritten before being written. After a save, the in-memory metadata therefore
        /// reports the values from FebDokVersionInfo and FebDokVersionSaved.
        /// </summary>
        static void SavePlantMetaDataToXml(XElement parentNode, FebDokPlantMetadata plantmetadata, string tagName)
        {
            if(plantmetadata==null) { return; }
            XElement febMetadataNode = new XElement(tagName);
            SaveOrganizationPersonToXml(febMetadataNode, plantmetadata.CreatedBy, "CreatedBy", null);
            SaveOrganizationPersonToXml(febMetadataNode, plantmetadata.PlantClient, "PlantClient", null);
            SaveOrganizationPersonToXml(febMetadataNode, plantmetadata.PlantLicensee, "PlantLicensee", null);
            // The address is stored as a reference through its Guid alone. With no address, no
            // PlantAddress element appears, while PlantAddressCadastralInformationFound is written
            // either way.
            if(plantmetadata.PlantAddress!=null) { SaveObjectToXml(febMetadataNode, plantmetadata.PlantAddress.Guid, "PlantAddress"); }
            SaveObjectToXml(febMetadataNode, plantmetadata.PlantAddressCadastralInformationFound, "PlantAddressCadastralInformationFound");
            // These three assignments must precede the matching SaveObjectToXml calls below.
            // Otherwise the written version fields would keep whatever the object held before this
            // save.
            plantmetadata.FebDokVersion = FebDokVersionInfo.FebDokVersion;
            plantmetadata.FebDokVersionDate = FebDokVersionInfo.FebDokVersionDate;
            plantmetadata.FebDokVersionLimit = FebDokVersionSaved;
            SaveObjectToXml(febMetadataNode, plantmetadata.Guid, "Guid");
            SaveObjectToXml(febMetadataNode, plantmetadata.InstallationNumber, "InstallationNumber");
            SaveObjectToXml(febMetadataNode, plantmetadata.FebDokVersion, "FebDokVersion");
            SaveObjectToXml(febMetadataNode, plantmetadata.FebDokVersionDate, "FebDokVersionDate");
            SaveObjectToXml(febMetadataNode, plantmetadata.FebDokVersionLimit, "FebDokVersionLimit");
            SaveObjectToXml(febMetadataNode, plantmetadata.CreatedDateTime, "CreatedDateTime");
            SaveObjectToXml(febMetadataNode, plantmetadata.DocSentDateTime, "DocSentDateTime");
            SaveObjectToXml(febMetadataNode, plantmetadata.EditingUsersSignatures, "EditingUsersSignatures");
            SaveObjectToXml(febMetadataNode, plantmetadata.IsafSentDateTime, "IsafSentDateTime");
            SaveObjectToXml(febMetadataNode, plantmetadata.LastModifiedBy, "LastModifiedBy");
            SaveObjectToXml(febMetadataNode, plantmetadata.LastModifiedDateTime, "LastModifiedDateTime");
            SaveObjectToXml(febMetadataNode, plantmetadata.MainUserSignature, "MainUserSignature");
            SaveObjectToXml(febMetadataNode, plantmetadata.Name, "Name");
            SaveObjectToXml(febMetadataNode, plantmetadata.NameEdition, "NameEdition");
            SaveObjectToXml(febMetadataNode, plantmetadata.OrderNumber, "OrderNumber");
            SaveObjectToXml(febMetadataNode, plantmetadata.PlantComments, "PlantComments");
            SaveObjectToXml(febMetadataNode, plantmetadata.PlantHistory, "PlantHistory");
            SaveObjectToXml(febMetadataNode, plantmetadata.PlantLicenseeAssociationMember, "PlantLicenseeAssociationMember");
            SaveObjectToXml(febMetadataNode, plantmetadata.PlantLicenseeFeatureOptions, "PlantLicenseeFeatureOptions");
            SaveObjectToXml(febMetadataNode, plantmetadata.PlantPicture, "PlantPicture");
            SaveObjectToXml(febMetadataNode, plantmetadata.PlantPictureType, "PlantPictureType");
            SaveObjectToXml(febMetadataNode, plantmetadata.ProjectName, "ProjectName");
            SaveObjectToXml(febMetadataNode, plantmetadata.ReadingUsersSignatures, "ReadingUsersSignatures");
            SaveObjectToXml(febMetadataNode, plantmetadata.IsNetworkDefined, "IsNetworkDefined");
            // The metadata element is attached last, after every field has been added, like the
            // other single-object savers here.
            parentNode.Add(febMetadataNode);
        }
    }
}
