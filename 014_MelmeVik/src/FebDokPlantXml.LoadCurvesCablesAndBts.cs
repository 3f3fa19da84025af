/*
 * Reads plant data from XML elements into domain objects: protective-device curves, LSIGR
 * protection settings and their adjustments, and the plant's lists of cables, busbar trunking
 * (BTS) and transformers with their counts. Each reader looks for a named child element. When that
 * element is missing, the single-object readers return null and the plant-list readers return an
 * empty list. Properties are then filled one child tag at a time through LoadObjectFromXml. The
 * cable and BTS list readers depend on shared FebPlant state: PlantMetadata.FebDokVersion must be
 * loaded before they run, and the BTS reader also needs NetworkDefinition.SystemFrequency.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Windows.Forms;
using System.IO.Compression;
using FebUtil.Entities;
using Version = System.Version;

namespace MelmeVik
{
    public static partial class FebDokPlantXml
    {
        #region Xml read, use System.Xml.Linq, XDocument to Deserialize (possible to edit version)
        /// <summary>
        /// Load a curve from the parent node
        /// </summary>
        /// <param name="parentNode">XML node from which the curve can be located</param>
        /// <param name="tagName">tag name used to locate curve</param>
        /// <param name="curveTYpe">curve type passed to override the loaded pd curve type</param>
        /// <returns>a generic curve of the requested type (if found in XML)</returns>
        private static IProtectiveDeviceCurve LoadPDCurveFromXml(XElement parentNode, string tagName, CurveTypeEnum curveTYpe)
        {
            // A null tagName means parentNode itself is the curve element. Otherwise the curve is
            // its direct child with that tag name.
            XElement Node;
            if (tagName == null)
                Node = parentNode;
            else
                Node = parentNode.Element(tagName);

            // A missing curve element gives null rather than an empty curve, so callers can tell
            // "no curve stored" apart from a real curve.
            if (Node == null)
                return null;

            IProtectiveDeviceCurve Curve = new ProtectiveDeviceCurve();
            // The "Curve" point list is the only required part. If it is absent the whole device
            // curve is rejected. An empty Curve element still gives an empty list, which is not
            // null, so the curve is kept.
            Curve.Curve = LoadCurvePointsFromXml(Node, "Curve");
            if (Curve.Curve == null)
                return null;
            Curve.CurveType = (CurveTypeEnum)LoadObjectFromXml(Node, Curve.CurveType, "CurveType");
            // The melting curve is optional. It stays null when the file has no MeltingCurve tag.
            Curve.MeltingCurve = LoadCurvePointsFromXml(Node, "MeltingCurve");
            Curve.RatedInProtection = LoadObjectFromXml(Node, Curve.RatedInProtection, "RatedInProtection");
            Curve.Uoperational = LoadObjectFromXml(Node, Curve.Uoperational, "Uoperational");
            // The curve type passed in replaces the value just read from the CurveType tag. The
            // returned curve therefore always carries curveTYpe, whatever the file holds.
            Curve.CurveType = curveTYpe;
            return Curve;
        }
        /// <summary>
        /// Load a curve list from the parent node
        /// </summary>
        /// <param name="parentNode">XML node from which the curve can be located</param>
        /// <param name="tagName">tag name used to locate curve</param>
        /// <returns>a generic curve of the requested type (if found in XML)</returns>
        private static List<CurvePoint> LoadCurvePointsFromXml(XElement parentNode, string tagName)
        {
            // Returns null when the tag is missing, but an empty list when the tag exists with no
            // CurvePoint children. LoadPDCurveFromXml depends on this difference.
            List<CurvePoint> CurvePointsList = new List<CurvePoint>();
            XElement Node = parentNode.Element(tagName);

            if (Node == null)
                return null;
            // Points are sorted by their numeric Index, not by their order in the file. Indices
            // 10, 2 and 9 come out as 2, 9, 10, where a string sort would give 10, 2, 9. Every
            // CurvePoint needs an Index child that parses as a 16-bit integer. If one is missing
            // or out of range, the query throws during the foreach below, because it only runs
            // when enumerated.
            IEnumerable<XElement> curvepoints = from curvepoint in Node.Elements("CurvePoint")
                                                orderby Convert.ToInt16(curvepoint.Element("Index").Value)
                                                select curvepoint;
            int index = 0;
            foreach (XElement e in curvepoints)
            {
                // Each point is a new object with only X and Y taken from the file. The list
                // position after sorting takes the place of the stored index.
                CurvePoint p = new CurvePoint();
                index = LoadObjectFromXml(e, index, "Index");
                p.X = LoadObjectFromXml(e, p.X, "X");
                p.Y = LoadObjectFromXml(e, p.Y, "Y");
                CurvePointsList.Add(p);
            }
            return CurvePointsList;
        }
        /// <summary>
        /// Load a ILSIGRprotection from the parent node
        /// </summary>
        /// <param name="parentNode">XML node from which the curve can be located</param>
        /// <param name="tagName">tag name used to locate curve</param>
        /// <param name="ProtectionType">The protection type to be loaded</param>
        /// <param name="correctTolerances">A flag that forces the tolerances to be corrected (used in 
        /// legacy mode where the tolerance values might not be updated as a complete set)</param>
        /// <returns></returns>
        private static ILSIGRprotection LoadILSIGRProtectionFromXml(XElement parentNode, string tagName, ProtectionTypeEnum ProtectionType, bool correctTolerances = false)
        {
            // No element means no protection of this kind. The caller receives null instead of a
            // protection with default values.
            XElement Node = parentNode.Element(tagName);
            if (Node == null)
                return null;

            ILSIGRprotection LSIGRProtection = new LSIGRprotection();
            // The protection type comes from the caller, not from the XML. It controls which
            // optional parts are read further down.
            LSIGRProtection.ProtectionType = ProtectionType;
            LSIGRProtection.Selectable = LoadObjectFromXml(Node, LSIGRProtection.Selectable, "Selectable");
            LSIGRProtection.SIseparate = LoadObjectFromXml(Node, LSIGRProtection.SIseparate, "SIseparate");
            LSIGRProtection.ExternAdjusted = LoadObjectFromXml(Node, LSIGRProtection.ExternAdjusted, "ExternAdjusted");
            LSIGRProtection.IrnAdjusted = LoadObjectFromXml(Node, LSIGRProtection.IrnAdjusted, "IrnAdjusted");
            LSIGRProtection.Ip1 = LoadObjectFromXml(Node, LSIGRProtection.Ip1, "Ip1");
            LSIGRProtection.Ip2 = LoadObjectFromXml(Node, LSIGRProtection.Ip2, "Ip2");
            LSIGRProtection.Tp1 = LoadObjectFromXml(Node, LSIGRProtection.Tp1, "Tp1");
            LSIGRProtection.Tp2 = LoadObjectFromXml(Node, LSIGRProtection.Tp2, "Tp2");

            // Type G protections store only two current/time pairs. For them, Ip3, Ip4, Tp3 and
            // Tp4 keep the values the new LSIGRprotection was created with. All other types read
            // all four pairs.
            if (ProtectionType != ProtectionTypeEnum.Type_G)
            {
                LSIGRProtection.Ip3 = LoadObjectFromXml(Node, LSIGRProtection.Ip3, "Ip3");
                LSIGRProtection.Ip4 = LoadObjectFromXml(Node, LSIGRProtection.Ip4, "Ip4");
                LSIGRProtection.Tp3 = LoadObjectFromXml(Node, LSIGRProtection.Tp3, "Tp3");
                LSIGRProtection.Tp4 = LoadObjectFromXml(Node, LSIGRProtection.Tp4, "Tp4");
            }
            LSIGRProtection.Tolerance1 = LoadObjectFromXml(Node, LSIGRProtection.Tolerance1, "Tolerance1");
            LSIGRProtection.Tolerance2 = LoadObjectFromXml(Node, LSIGRProtection.Tolerance2, "Tolerance2");
            LSIGRProtection.ToleranceLimit1 = LoadObjectFromXml(Node, LSIGRProtection.ToleranceLimit1, "ToleranceLimit1");
            LSIGRProtection.ToleranceLimit2 = LoadObjectFromXml(Node, LSIGRProtection.ToleranceLimit2, "ToleranceLimit2");
            LSIGRProtection.TolerancePM = LoadObjectFromXml(Node, LSIGRProtection.TolerancePM, "TolerancePM");

            LSIGRProtection.ToleranceTime1 = LoadObjectFromXml(Node, LSIGRProtection.ToleranceTime1, "ToleranceTime1");
            LSIGRProtection.ToleranceTime2 = LoadObjectFromXml(Node, LSIGRProtection.ToleranceTime2, "ToleranceTime2");

            LSIGRProtection.ToleranceLimitTime1 = LoadObjectFromXml(Node, LSIGRProtection.ToleranceLimitTime1, "ToleranceLimitTime1");
            LSIGRProtection.ToleranceLimitTime2 = LoadObjectFromXml(Node, LSIGRProtection.ToleranceLimitTime2, "ToleranceLimitTime2");
            LSIGRProtection.ToleranceTimePM = LoadObjectFromXml(Node, LSIGRProtection.ToleranceTimePM, "ToleranceTimePM");
            // Runs only when correctTolerances is set. The current tolerances and the time
            // tolerances get the same treatment, each on its own.
            if (correctTolerances)
            {
                // A second tolerance equal to the first, or zero, is treated as no second band:
                // Tolerance2 and both limits are cleared. Example: Tolerance1 = 10 and Tolerance2
                // = 10 give Tolerance2 = 0 and both limits 0. With Tolerance1 = 10, Tolerance2 =
                // 20 and ToleranceLimit1 = 3, ToleranceLimit2 is set to 3. A negative Tolerance2
                // that differs from Tolerance1 is left as read.
                if (LSIGRProtection.Tolerance2 == LSIGRProtection.Tolerance1 || LSIGRProtection.Tolerance2 == 0) { LSIGRProtection.Tolerance2 = 0; LSIGRProtection.ToleranceLimit1 = 0; LSIGRProtection.ToleranceLimit2 = 0; }
                else if (LSIGRProtection.Tolerance2 > 0) LSIGRProtection.ToleranceLimit2 = LSIGRProtection.ToleranceLimit1;
                // Same rule for the time tolerances. Example: ToleranceTime1 = 5 and
                // ToleranceTime2 = 0 clear ToleranceTime2 and both time limits. ToleranceTime2 = 8
                // copies ToleranceLimitTime1 into ToleranceLimitTime2.
                if (LSIGRProtection.ToleranceTime2 == LSIGRProtection.ToleranceTime1 || LSIGRProtection.ToleranceTime2 == 0) { LSIGRProtection.ToleranceTime2 = 0; LSIGRProtection.ToleranceLimitTime1 = 0; LSIGRProtection.ToleranceLimitTime2 = 0; }
                else if (LSIGRProtection.ToleranceTime2 > 0) LSIGRProtection.ToleranceLimitTime2 = LSIGRProtection.ToleranceLimitTime1;
            }

            // Each boolean flag follows from whether its adjustment object loaded.
            // LoadILSIGRAdjustmentFromXml also returns null for an adjustment whose maximum is not
            // positive, so such an adjustment sets the flag to false as well.
            LSIGRProtection.IAdjustment = LoadILSIGRAdjustmentFromXml(Node, "IAdjustment");
            LSIGRProtection.Iadjustment = LSIGRProtection.IAdjustment != null;
            LSIGRProtection.TAdjustment = LoadILSIGRAdjustmentFromXml(Node, "TAdjustment");
            LSIGRProtection.Tadjustment = LSIGRProtection.TAdjustment != null;

            // Only L and S protections carry an I²t curve setting and its adjustment. For other
            // types these properties keep their defaults and the I2Tadjustment flag is not
            // assigned here.
            if (ProtectionType == ProtectionTypeEnum.Type_L || ProtectionType == ProtectionTypeEnum.Type_S)
            {
                LSIGRProtection.I2Tcurve = LoadObjectFromXml(Node, LSIGRProtection.I2Tcurve, "I2Tcurve");
                LSIGRProtection.I2TAdjustment = LoadILSIGRAdjustmentFromXml(Node, "I2TAdjustment");
                LSIGRProtection.I2Tadjustment = LSIGRProtection.I2TAdjustment != null;
            }

            return LSIGRProtection;
        }
        /// <summary>
        /// Reads one adjustment range of a protection from the named child. Returns null when the
        /// element is missing or when the loaded adjustment has no positive maximum value.
        /// </summary>
        private static ILSIGRadjustment LoadILSIGRAdjustmentFromXml(XElement parentNode, string tagName)
        {
            XElement Node = parentNode.Element(tagName);
            if (Node == null)
                return null;

            ILSIGRadjustment Adjustment = new LSIGRadjustment();

            Adjustment.Designation = LoadObjectFromXml(Node, Adjustment.Designation, "Designation");
            Adjustment.SpecificValues = LoadObjectFromXml(Node, Adjustment.SpecificValues, "SpecificValues");
            // SpecificValues picks one of two forms: an explicit list of allowed values read as
            // floats, or a lower/upper/step range. Only the chosen form is read, so the other
            // form's properties keep their defaults.
            if (Adjustment.SpecificValues)
            {
                Adjustment.Adjustments = LoadFloatListFromXml(Node, "Adjustments");
            }
            else
            {
                Adjustment.LowerValue = LoadObjectFromXml(Node, Adjustment.LowerValue, "LowerValue");
                Adjustment.UpperValue = LoadObjectFromXml(Node, Adjustment.UpperValue, "UpperValue");
                Adjustment.StepValue = LoadObjectFromXml(Node, Adjustment.StepValue, "StepValue");
            }

            Adjustment.TimeAdjustmentAtI = LoadObjectFromXml(Node, Adjustment.TimeAdjustmentAtI, "TimeAdjustmentAtI");
            // The maximum is checked after the values are loaded. A GetMaxValue result of zero or
            // less, for either form, throws the adjustment away. The caller then sees null,
            // exactly as if the element were missing.
            if (Adjustment.GetMaxValue() <= 0) Adjustment = null;
            return Adjustment;
        }
        /// <summary>
        /// Builds the plant's cable list from the CableApplied children of the named element. Each
        /// entry pairs one cable with its instance count and total length. A missing element gives
        /// an empty list, so callers never get null.
        /// </summary>
        private static List<CableAppliedCount> LoadCablesInPlantFromXml(XElement parentNode, string tagName)
        {
            List<CableAppliedCount> cablesInPlant = new List<CableAppliedCount>();
            XElement Node = parentNode.Element(tagName);

            if (Node == null)
                return cablesInPlant;

            IEnumerable<XElement> cableApplied = Node.Elements("CableApplied");
            foreach (XElement e in cableApplied)
            {
                CableApplied cable = new CableApplied();
                // The count object is built around the CableApplied before its cable is loaded.
                // The cable is then set on that same CableApplied instance.
                CableAppliedCount cableCount = new CableAppliedCount(cable);
                cable.CableUsed = LoadCableUsedFromXml(e);

                cableCount.NoOfInstances = LoadObjectFromXml(e, cableCount.NoOfInstances, "NoOfInstances");
                cableCount.TotalLength = LoadObjectFromXml(e, cableCount.TotalLength, "TotalLength");
                // FebPlant.PlantMetadata must already hold the version of the file being read.
                // Files saved by versions before 6.0.22 are treated as not carrying a usable
                // DefinitionType, so it is rebuilt from the cable id. For example, 6.0.21 takes
                // this branch and 6.0.22 does not.
                if (FebPlant.PlantMetadata.FebDokVersion < new Version("6.0.22"))
                {
                    // An id that starts with '!' marks a self-defined cable, and any other id
                    // counts as a registered one. In this branch every CableApplied needs a
                    // CableUsed child with a non-empty CableId, or indexing the first character
                    // throws.
                    if (cable.CableUsed.CableId[0] == '!')
                        cable.CableUsed.DefinitionType = DefinitionEnum.SelfDefined;
                    else
                        cable.CableUsed.DefinitionType = DefinitionEnum.TorletraReg;
                }
                cablesInPlant.Add(cableCount);
            }

            return cablesInPlant;
        }
        /// <summary>
        /// Load a cable from a XElement pointing to a cable definition or a cable applied node
        /// </summary>
        /// <param name="CableUsed"></param>
        /// <returns></returns>
        public static ICable LoadCableFromXml(XElement CableUsed)
        {
            ICable Cable = new Cable();
            Cable.ArticleNumber = LoadObjectFromXml(CableUsed, Cable.ArticleNumber, "ArticleNumber");
            // Availability gets one entry for every value of CountryEnum, so lookups by country
            // always find a key.
            Cable.Availability = new Dictionary<CountryEnum, Availability>();
            foreach (CountryEnum country in Enum.GetValues(typeof(CountryEnum)))
            {
                // Country tags are built as "AvailableIn" plus the upper-cased enum name, with no
                // separator. A missing or false tag marks the cable as not available in that
                // country.
                if (!LoadObjectFromXml(CableUsed, false, string.Format("AvailableIn{0}", country.ToString().ToUpper())))
                    Cable.Availability.Add(country, Availability.NotAvailable);
                else
                {
                    // This call has no fallback argument and gives a nullable bool, so a missing
                    // per-country "ObsoleteIn…" tag can be told apart from an explicit false.
                    bool? obsolete = LoadObjectFromXml(CableUsed, string.Format("ObsoleteIn{0}", country.ToString().ToUpper()));
                    // Without a per-country obsolete tag, the general "Obsolete" tag decides, and
                    // false is passed when it is missing too. Example: AvailableIn true, no
                    // ObsoleteIn tag and Obsolete true give Obsolete for that country. An explicit
                    // ObsoleteIn false gives Available even when Obsolete is true.
                    if (obsolete == null)
                        obsolete = LoadObjectFromXml(CableUsed, false, "Obsolete");
                    Cable.Availability.Add(country, obsolete == true ? Availability.Obsolete : Availability.Available);
                }
            }
            Cable.CableArmourArea = LoadObjectFromXml(CableUsed, Cable.CableArmourArea, "CableArmourArea");
            Cable.CableArmourDiameter = LoadObjectFromXml(CableUsed, Cable.CableArmourDiameter, "CableArmourDiameter");
            Cable.CableCapasitance = LoadObjectFromXml(CableUsed, Cable.CableCapasitance, "CableCapasitance");
            // The description is a nested element handled by LoadCableDescriptionFromXml. It stays
            // null when the CableDescription tag is missing.
            Cable.CableDescription = LoadCableDescriptionFromXml(CableUsed, "CableDescription");
            Cable.CableDescriptionID = LoadObjectFromXml(CableUsed, Cable.CableDescriptionID, "CableDescriptionID");
            Cable.CableId = LoadObjectFromXml(CableUsed, Cable.CableId, "CableId");
            Cable.CableKind = (CableKindEnum)LoadObjectFromXml(CableUsed, Cable.CableKind, "CableKind");
            Cable.CableOuterDiameter = LoadObjectFromXml(CableUsed, Cable.CableOuterDiameter, "CableOuterDiameter");
            // TypeDesignation is stored under the tag "CableType", not under a tag matching the
            // property name, unlike the properties around it.
            Cable.TypeDesignation = LoadObjectFromXml(CableUsed, Cable.TypeDesignation, "CableType");
            Cable.CableWeight = LoadObjectFromXml(CableUsed, Cable.CableWeight, "CableWeight");
            Cable.CenelecCode = LoadObjectFromXml(CableUsed, Cable.CenelecCode, "CenelecCode");
            Cable.ConductorEquivalentDiameter = LoadObjectFromXml(CableUsed, Cable.ConductorEquivalentDiameter, "ConductorEquivalentDiameter");
            Cable.ConductorInsulationThickness = LoadObjectFromXml(CableUsed, Cable.ConductorInsulationThickness, "ConductorInsulationThickness");
            Cable.ConductorNumberOfStrands = LoadObjectFromXml(CableUsed, Cable.ConductorNumberOfStrands, "ConductorNumberOfStrands");
            Cable.ConductorShape = (ConductorShapeEnum)LoadObjectFromXml(CableUsed, Cable.ConductorShape, "ConductorShape");
            Cable.ExternalPEConductorCsa = LoadObjectFromXml(CableUsed, Cable.ExternalPEConductorCsa, "ExternalPEConductorCsa");
            Cable.ExternalPEConductorDistance = LoadObjectFromXml(CableUsed, Cable.ExternalPEConductorDistance, "ExternalPEConductorDistance");
            Cable.ExternalPEConductorMaterial = (ConductorMaterialEnum)LoadObjectFromXml(CableUsed, Cable.ExternalPEConductorMaterial, "ExternalPEConductorMaterial");
            Cable.GmdLineConductor = LoadObjectFromXml(CableUsed, Cable.GmdLineConductor, "GmdLineConductor");
            Cable.GmdLineLineConductors = LoadObjectFromXml(CableUsed, Cable.GmdLineLineConductors, "GmdLineLineConductors");
            Cable.GmdLineLineConductorsGroup = LoadObjectFromXml(CableUsed, Cable.GmdLineLineConductorsGroup, "GmdLineLineConductorsGroup");
            Cable.GmdLineNConductors = LoadObjectFromXml(CableUsed, Cable.GmdLineNConductors, "GmdLineNConductors");
            Cable.GmdLinePEConductors = LoadObjectFromXml(CableUsed, Cable.GmdLinePEConductors, "GmdLinePEConductors");
            Cable.GmdNConductor = LoadObjectFromXml(CableUsed, Cable.GmdNConductor, "GmdNConductor");
            Cable.GmdPEConductor = LoadObjectFromXml(CableUsed, Cable.GmdPEConductor, "GmdPEConductor");
            Cable.Guid = LoadObjectFromXml(CableUsed, Cable.Guid, "Guid");
            Cable.InsulationMaterial = (InsulationMaterialEnum)LoadObjectFromXml(CableUsed, Cable.InsulationMaterial, "InsulationMaterial");
            Cable.L0N = LoadObjectFromXml(CableUsed, Cable.L0N, "L0N");
            Cable.L0PEN = LoadObjectFromXml(CableUsed, Cable.L0PEN, "L0PEN");
            Cable.LastModified = LoadObjectFromXml(CableUsed, Cable.LastModified, "LastModified");
            Cable.LineConductorCsa = LoadObjectFromXml(CableUsed, Cable.LineConductorCsa, "LineConductorCsa");
            Cable.LineConductorMaterial = (ConductorMaterialEnum)LoadObjectFromXml(CableUsed, Cable.LineConductorMaterial, "LineConductorMaterial");
            Cable.LiveConductorsCentreDistance = LoadObjectFromXml(CableUsed, Cable.LiveConductorsCentreDistance, "LiveConductorsCentreDistance");
            Cable.LLineLineConductors = LoadObjectFromXml(CableUsed, Cable.LLineLineConductors, "LLineLineConductors");
            Cable.LLineNConductors = LoadObjectFromXml(CableUsed, Cable.LLineNConductors, "LLineNConductors");
            Cable.LLinePEConductors = LoadObjectFromXml(CableUsed, Cable.LLinePEConductors, "LLinePEConductors");
            Cable.LPE = LoadObjectFromXml(CableUsed, Cable.LPE, "LPE");
            Cable.Lpos = LoadObjectFromXml(CableUsed, Cable.Lpos, "Lpos");
            Cable.Manufacturer = LoadObjectFromXml(CableUsed, Cable.Manufacturer, "Manufacturer");
            Cable.MaxOperationalTemperature = LoadObjectFromXml(CableUsed, Cable.MaxOperationalTemperature, "MaxOperationalTemperature");
            Cable.MaxShortCircuitTemperature = LoadObjectFromXml(CableUsed, Cable.MaxShortCircuitTemperature, "MaxShortCircuitTemperature");
            Cable.MaxVoltageLevel = LoadObjectFromXml(CableUsed, Cable.MaxVoltageLevel, "MaxVoltageLevel");
            Cable.NConductorCsa = LoadObjectFromXml(CableUsed, Cable.NConductorCsa, "NConductorCsa");
            Cable.NConductorMaterial = (ConductorMaterialEnum)LoadObjectFromXml(CableUsed, Cable.NConductorMaterial, "NConductorMaterial");
            Cable.NoOfLiveConductors = LoadObjectFromXml(CableUsed, Cable.NoOfLiveConductors, "NoOfLiveConductors");
            Cable.NoOfLiveCoresInCable = LoadObjectFromXml(CableUsed, Cable.NoOfLiveCoresInCable, "NoOfLiveCoresInCable");
            Cable.PEConductorCsa = LoadObjectFromXml(CableUsed, Cable.PEConductorCsa, "PEConductorCsa");
            Cable.PEConductorMaterial = (ConductorMaterialEnum)LoadObjectFromXml(CableUsed, Cable.PEConductorMaterial, "PEConductorMaterial");
            Cable.R0N = LoadObjectFromXml(CableUsed, Cable.R0N, "R0N");
            Cable.R0PEN = LoadObjectFromXml(CableUsed, Cable.R0PEN, "R0PEN");
            Cable.RLineLineConductors = LoadObjectFromXml(CableUsed, Cable.RLineLineConductors, "RLineLineConductors");
            Cable.RLineNConductors = LoadObjectFromXml(CableUsed, Cable.RLineNConductors, "RLineNConductors");
            Cable.RLinePEConductors = LoadObjectFromXml(CableUsed, Cable.RLinePEConductors, "RLinePEConductors");
            Cable.RPE = LoadObjectFromXml(CableUsed, Cable.RPE, "RPE");
            Cable.Rpos = LoadObjectFromXml(CableUsed, Cable.Rpos, "Rpos");
            Cable.ScreenDiameter = LoadObjectFromXml(CableUsed, Cable.ScreenDiameter, "ScreenDiameter");
            // DefinitionType is read here from the file. LoadCablesInPlantFromXml may overwrite it
            // afterwards for files older than 6.0.22.
            Cable.DefinitionType = (DefinitionEnum)LoadObjectFromXml(CableUsed, Cable.DefinitionType, "DefinitionType");
            Cable.UseTablePVC = LoadObjectFromXml(CableUsed, Cable.UseTablePVC, "UseTablePVC");
            Cable.ImpedanceManuallyCalculated = LoadObjectFromXml(CableUsed, Cable.ImpedanceManuallyCalculated, "ImpedanceManuallyCalculated");
            return Cable;
        }
        /// <summary>
        /// Load a cable from a XElement pointing to a cable applied node containing a cable used
        /// </summary>
        /// <param name="parentNode"></param>
        /// <returns></returns>
        public static ICable LoadCableUsedFromXml(XElement parentNode)
        {
            // Returns null when the applied node has no CableUsed child. Otherwise the child is
            // parsed as a full cable definition by LoadCableFromXml.
            XElement Node = parentNode.Element("CableUsed");
            if (Node == null)
                return null;
            return LoadCableFromXml(Node);
        }
        /// <summary>
        /// Tags in the description use an underscore and the enum name as written, for example
        /// "Description_" plus the country. This differs from the upper-cased, unseparated tags
        /// LoadCableFromXml uses. Returns null when the named element is missing.
        /// </summary>
        private static ICableDescription LoadCableDescriptionFromXml(XElement parentNode, string tagName)
        {
            XElement Node = parentNode.Element(tagName);
            if (Node == null)
                return null;

            ICableDescription Description = new CableDescription();

            Description.CableUsage = new Dictionary<CableUsageEnum, bool>();
            // CableUsage is created empty just above, so ContainsKey is false for every usage and
            // the argument passed is always false.
            foreach (CableUsageEnum usage in Enum.GetValues(typeof(CableUsageEnum)))
                Description.CableUsage.Add(usage, LoadObjectFromXml(Node, Description.CableUsage.ContainsKey(usage) ? Description.CableUsage[usage] : false, String.Format("{0}_Usage", usage)));
            Description.AvailableIn = new Dictionary<CountryEnum, bool>();
            Description.Descriptions = new Dictionary<CountryEnum, String>();
            foreach (CountryEnum country in Enum.GetValues(typeof(CountryEnum)))
            {
                // Descriptions and web sites are added only for countries with non-empty text.
                // Those dictionaries may therefore lack some countries, while AvailableIn gets an
                // entry for every country.
                string description = LoadObjectFromXml(Node, "", String.Format("Description_{0}", country));
                if (!String.IsNullOrEmpty(description))
                    Description.Descriptions.Add(country, description);
                description = LoadObjectFromXml(Node, "", String.Format("WebSite_{0}", country));
                if (!String.IsNullOrEmpty(description))
                    Description.WebSites.Add(country, description);
                // As with CableUsage, AvailableIn is new and empty, so false is the argument
                // passed for each country.
                Description.AvailableIn.Add(country, LoadObjectFromXml(Node, Description.AvailableIn.ContainsKey(country)?Description.AvailableIn[country]:false, String.Format("AvailableIn_{0}", country)));
            }
            Description.Originator = (CountryEnum)LoadObjectFromXml(Node, Description.Originator, "Originator");
            Description.Manufacturer = LoadObjectFromXml(Node, Description.Manufacturer, "Manufacturer");
            Description.TypeDesignation = LoadObjectFromXml(Node, Description.TypeDesignation, "TypeDesignation");
            return Description;
        }
        /// <summary>
        /// Works like the cable list reader but always uses the fixed tag "BtsInPlant" and does not
        /// take a tag name. A missing element gives an empty list. Each BtsApplied entry is paired
        /// with its instance count and total length.
        /// </summary>
        private static List<BtsAppliedCount> LoadBtsInPlantFromXml(XElement parentNode)
        {
            List<BtsAppliedCount> btsInPlant = new List<BtsAppliedCount>();
            XElement Node = parentNode.Element("BtsInPlant");

            if (Node == null)
                return btsInPlant;

            IEnumerable<XElement> btsApplied = Node.Elements("BtsApplied");
            foreach (XElement e in btsApplied)
            {
                BtsApplied bts = new BtsApplied();
                BtsAppliedCount btsCount = new BtsAppliedCount(bts);
                // Returns null if the BtsApplied has no BtsUsed child. The version branch and
                // SetCorrectionfactors below are then called with that null value.
                bts.BtsUsed = LoadBtsUsedFromXml(e);
                btsCount.NoOfInstances = LoadObjectFromXml(e, btsCount.NoOfInstances, "NoOfInstances");
                btsCount.TotalLength = LoadObjectFromXml(e, btsCount.TotalLength, "TotalLength");
                // Same rule as for cables. For files older than 6.0.22, an id starting with '!'
                // marks a self-defined BTS and any other id a registered one. The id must be
                // non-empty here.
                if (FebPlant.PlantMetadata.FebDokVersion < new Version("6.0.22"))
                {
                    if (bts.BtsUsed.BusbarTrunkingId[0] == '!')
                        bts.BtsUsed.DefinitionType = DefinitionEnum.SelfDefined;
                    else
                        bts.BtsUsed.DefinitionType = DefinitionEnum.TorletraReg;
                }
                // Correction factors are set after the BTS and its definition type are loaded,
                // using the plant's system frequency. FebPlant.NetworkDefinition must therefore
                // already be loaded when this list is read.
                bts.SetCorrectionfactors(FebPlant.NetworkDefinition.SystemFrequency);

                btsInPlant.Add(btsCount);
            }

            return btsInPlant;
        }
        /// <summary>
        /// Load a BTS from a XElement pointing to a BTS definition or a BTS applied node
        /// </summary>
        /// <param name="BtsUsed"></param>
        /// <returns></returns>
        public static IBusbarTrunking LoadBtsFromXml(XElement BtsUsed)
        {
            // Fills a new BusbarTrunking from child tags with matching names. The one exception is
            // the IPClass default applied at the end.
            IBusbarTrunking Bts = new BusbarTrunking();
            Bts.ArticleNumber = LoadObjectFromXml(BtsUsed, Bts.ArticleNumber, "ArticleNumber");
            Bts.BusbarTrunkingId = LoadObjectFromXml(BtsUsed, Bts.BusbarTrunkingId, "BusbarTrunkingId");
            Bts.BusbarTrunkingWeight = LoadObjectFromXml(BtsUsed, Bts.BusbarTrunkingWeight, "BusbarTrunkingWeight");
            Bts.ConductorMaterial = (ConductorMaterialEnum)LoadObjectFromXml(BtsUsed, Bts.ConductorMaterial, "ConductorMaterial");
            Bts.CorrectionFactorLandscape = LoadObjectFromXml(BtsUsed, Bts.CorrectionFactorLandscape, "CorrectionFactorLandscape");
            Bts.CorrectionFactorPortrait = LoadObjectFromXml(BtsUsed, Bts.CorrectionFactorPortrait, "CorrectionFactorPortrait");
            Bts.CorrectionFactorTemperature10 = LoadObjectFromXml(BtsUsed, Bts.CorrectionFactorTemperature10, "CorrectionFactorTemperature10");
            Bts.CorrectionFactorTemperature15 = LoadObjectFromXml(BtsUsed, Bts.CorrectionFactorTemperature15, "CorrectionFactorTemperature15");
            Bts.CorrectionFactorTemperature20 = LoadObjectFromXml(BtsUsed, Bts.CorrectionFactorTemperature20, "CorrectionFactorTemperature20");
            Bts.CorrectionFactorTemperature25 = LoadObjectFromXml(BtsUsed, Bts.CorrectionFactorTemperature25, "CorrectionFactorTemperature25");
            Bts.CorrectionFactorTemperature30 = LoadObjectFromXml(BtsUsed, Bts.CorrectionFactorTemperature30, "CorrectionFactorTemperature30");
            Bts.CorrectionFactorTemperature35 = LoadObjectFromXml(BtsUsed, Bts.CorrectionFactorTemperature35, "CorrectionFactorTemperature35");
            Bts.CorrectionFactorTemperature40 = LoadObjectFromXml(BtsUsed, Bts.CorrectionFactorTemperature40, "CorrectionFactorTemperature40");
            Bts.CorrectionFactorTemperature45 = LoadObjectFromXml(BtsUsed, Bts.CorrectionFactorTemperature45, "CorrectionFactorTemperature45");
            Bts.CorrectionFactorTemperature50 = LoadObjectFromXml(BtsUsed, Bts.CorrectionFactorTemperature50, "CorrectionFactorTemperature50");
            Bts.CorrectionFactorTemperature55 = LoadObjectFromXml(BtsUsed, Bts.CorrectionFactorTemperature55, "CorrectionFactorTemperature55");
            Bts.CorrectionFactorTemperature60 = LoadObjectFromXml(BtsUsed, Bts.CorrectionFactorTemperature60, "CorrectionFactorTemperature60");
            Bts.CorrectionFactorTemperature65 = LoadObjectFromXml(BtsUsed, Bts.CorrectionFactorTemperature65, "CorrectionFactorTemperature65");
            Bts.CorrectionFactorVertical = LoadObjectFromXml(BtsUsed, Bts.CorrectionFactorVertical, "CorrectionFactorVertical");
            Bts.CurrentCarryingCapacity = LoadObjectFromXml(BtsUsed, Bts.CurrentCarryingCapacity, "CurrentCarryingCapacity");
            Bts.Guid = LoadObjectFromXml(BtsUsed, Bts.Guid, "Guid");
            Bts.IPClass = LoadObjectFromXml(BtsUsed, Bts.IPClass, "IPClass");
            Bts.L0N = LoadObjectFromXml(BtsUsed, Bts.L0N, "L0N");
            Bts.L0PEN = LoadObjectFromXml(BtsUsed, Bts.L0PEN, "L0PEN");
            Bts.LastModified = LoadObjectFromXml(BtsUsed, Bts.LastModified, "LastModified");
            Bts.LineConductorCsa = LoadObjectFromXml(BtsUsed, Bts.LineConductorCsa, "LineConductorCsa");
            Bts.LLivePEConductors = LoadObjectFromXml(BtsUsed, Bts.LLivePEConductors, "LLivePEConductors");
            Bts.Lpos = LoadObjectFromXml(BtsUsed, Bts.Lpos, "Lpos");
            Bts.Manufacturer = LoadObjectFromXml(BtsUsed, Bts.Manufacturer, "Manufacturer");
            Bts.MaxLetThroughEnergy = LoadObjectFromXml(BtsUsed, Bts.MaxLetThroughEnergy, "MaxLetThroughEnergy");
            Bts.MaxShortCircuitPeakCurrent = LoadObjectFromXml(BtsUsed, Bts.MaxShortCircuitPeakCurrent, "MaxShortCircuitPeakCurrent");
            Bts.MaxVoltageLevel = LoadObjectFromXml(BtsUsed, Bts.MaxVoltageLevel, "MaxVoltageLevel");
            Bts.NConductorCsa = LoadObjectFromXml(BtsUsed, Bts.NConductorCsa, "NConductorCsa");
            Bts.NoOfLiveConductors = LoadObjectFromXml(BtsUsed, Bts.NoOfLiveConductors, "NoOfLiveConductors");
            Bts.NPENConductorRatio = (ConductorRatioEnum)LoadObjectFromXml(BtsUsed, Bts.NPENConductorRatio, "NPENConductorRatio");
            Bts.Obsolete = LoadObjectFromXml(BtsUsed, Bts.Obsolete, "Obsolete");
            Bts.PEConductorCsa = LoadObjectFromXml(BtsUsed, Bts.PEConductorCsa, "PEConductorCsa");
            Bts.R0N = LoadObjectFromXml(BtsUsed, Bts.R0N, "R0N");
            Bts.R0PEN = LoadObjectFromXml(BtsUsed, Bts.R0PEN, "R0PEN");
            Bts.RLivePEConductors = LoadObjectFromXml(BtsUsed, Bts.RLivePEConductors, "RLivePEConductors");
            Bts.Rpos = LoadObjectFromXml(BtsUsed, Bts.Rpos, "Rpos");
            Bts.DefinitionType = (DefinitionEnum)LoadObjectFromXml(BtsUsed, Bts.DefinitionType, "DefinitionType");
            // A null, empty or whitespace-only IPClass is replaced by "--". After this step the
            // returned BTS always has a non-blank IPClass.
            if (String.IsNullOrWhiteSpace(Bts.IPClass))
                Bts.IPClass = "--";
            return Bts;
        }
        /// <summary>
        /// Load a BTS from a XElement pointing to a BTS applied node containing a BTS used
        /// </summary>
        /// <param name="parentNode"></param>
        /// <returns></returns>
        private static IBusbarTrunking LoadBtsUsedFromXml(XElement parentNode)
        {
            // Returns null when the applied node has no BtsUsed child. Otherwise the child is
            // parsed as a full BTS definition by LoadBtsFromXml.
            XElement Node = parentNode.Element("BtsUsed");
            if (Node == null)
                return null;
            return LoadBtsFromXml(Node);
        }
        /// <summary>
        /// Reads the "TransformersInPlant" element into a list of transformer counts. Unlike cables
        /// and BTS, only the number of instances is read, with no total length. A missing element
        /// gives an empty list.
        /// </summary>
        private static List<TransformerAppliedCount> LoadTransformersInPlantFromXml(XElement parentNode)
        {
            List<TransformerAppliedCount> trafoInPlant = new List<TransformerAppliedCount>();
            XElement Node = parentNode.Element("TransformersInPlant");

            if (Node == null)
                return trafoInPlant;

            IEnumerable<XElement> trafoApplied = Node.Elements("TransformerApplied");
            foreach (XElement e in trafoApplied)
            {
                // The transformer is created here and filled in place by
                // LoadTransformersAppliedFromXml. An entry without a UserTransformer child is
                // still added, holding a transformer that was never filled from the file.
                IUserTransformer trafo = new UserTransformer();
                TransformerAppliedCount trafoCount = new TransformerAppliedCount(trafo);
                LoadTransformersAppliedFromXml(e, trafo);
                trafoCount.NoOfInstances = LoadObjectFromXml(e, trafoCount.NoOfInstances, "NoOfInstances");
                trafoInPlant.Add(trafoCount);
            }

            return trafoInPlant;
        }
        private static void LoadTransformersAppliedFromXml(XElement parentNode, IUserTransformer transformer)
        {

            // Only the "UserTransformer" child is read. LoadTransformerFromXml writes into the
            // instance passed in instead of returning a new one, which is why the caller creates
            // the object first.
            XElement Node = parentNode.Element("UserTransformer");
            if (Node == null)
                return;
            LoadTransformerFromXml(Node, transformer);
        }
        #endregion
    }
}
