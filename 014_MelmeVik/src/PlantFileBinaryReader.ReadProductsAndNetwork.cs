/*
 * Fills plant entity objects from the binary layout written by the older programs: trip functions
 * and their adjustment blocks, protective device curves, breaker EAN and breaking capacity data,
 * cables, busbar trunking and the network definition. Every method pulls fields strictly in stream
 * order from the shared FebBinaryReader, so a caller must invoke each one exactly where its block
 * starts, and one skipped or extra read shifts every later value. The fileVersion argument decides
 * which fields exist; when a field is absent, a fixed default is set or the property is left as it
 * was. The trip function reader calls the adjustment reader for up to three nested blocks. The
 * network reader consumes and drops the fields that belong to the other network type, so the
 * stream position stays the same whatever the type.
 */
using FebUtil.Entities;
using FebGui.WinForms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Version = System.Version;

namespace MelmeVik
{
    /// <summary>
    /// Methods for reading entities from files created by the old VC++ programs.
    /// </summary>
    public partial class PlantFileBinaryReader
    {
        #region ReadTrippingFunctionFromFile
        /// <summary>
        /// Reads tripping device from the file data.
        /// </summary>
        /// <param name="reader">Binary file reader.</param>
        /// <param name="trippingFunction">Tripping funtion to be read.</param>
        /// <param name="fileVersion">The file version.</param>
        public static void ReadTrippingFunctionFromBinaryFile(FebBinaryReader reader, ILSIGRprotection trippingFunction, Version fileVersion)
        {
            // The file layout is fixed: five flags, four Ip/Tp point pairs, eight tolerance
            // floats, then five more flags. Every field must be read even when a value is replaced
            // by the normalization below, or the optional SIseparate flag and the adjustment
            // blocks would be read from the wrong position.
            trippingFunction.ProtectionType = (ProtectionTypeEnum)reader.ReadInt32();
            trippingFunction.Selectable = reader.MfcBoolRead();
            trippingFunction.IrnAdjusted = reader.MfcBoolRead();
            trippingFunction.ExternAdjusted = reader.MfcBoolRead();
            trippingFunction.I2Tcurve = reader.MfcBoolRead();

            trippingFunction.Ip1 = reader.ReadSingle();
            trippingFunction.Tp1 = reader.ReadSingle();
            trippingFunction.Ip2 = reader.ReadSingle();
            trippingFunction.Tp2 = reader.ReadSingle();
            trippingFunction.Ip3 = reader.ReadSingle();
            trippingFunction.Tp3 = reader.ReadSingle();
            trippingFunction.Ip4 = reader.ReadSingle();
            trippingFunction.Tp4 = reader.ReadSingle();

            trippingFunction.Tolerance1 = reader.ReadSingle();
            trippingFunction.ToleranceLimit1 = reader.ReadSingle();
            trippingFunction.Tolerance2 = reader.ReadSingle();
            trippingFunction.ToleranceLimit2 = reader.ReadSingle();
            trippingFunction.ToleranceTime1 = reader.ReadSingle();
            trippingFunction.ToleranceLimitTime1 = reader.ReadSingle();
            trippingFunction.ToleranceTime2 = reader.ReadSingle();
            trippingFunction.ToleranceLimitTime2 = reader.ReadSingle();

            trippingFunction.TolerancePM = reader.MfcBoolRead();
            trippingFunction.ToleranceTimePM = reader.MfcBoolRead();
            trippingFunction.Iadjustment = reader.MfcBoolRead();
            trippingFunction.Tadjustment = reader.MfcBoolRead();
            trippingFunction.I2Tadjustment = reader.MfcBoolRead();
            // A second tolerance equal to the first, or zero, is treated as "no second band" and
            // all limits are cleared. Example: Tolerance1 = 10 and Tolerance2 = 10 gives
            // Tolerance2 = 0 and both limits 0. With Tolerance1 = 10, Tolerance2 = 20 and
            // ToleranceLimit1 = 5, the second limit becomes 5, replacing the value read from the
            // file. A negative Tolerance2 matches neither branch and keeps all values as read.
            if (trippingFunction.Tolerance2 == trippingFunction.Tolerance1 || trippingFunction.Tolerance2 == 0)
            {
                trippingFunction.Tolerance2 = 0;
                trippingFunction.ToleranceLimit1 = 0;
                trippingFunction.ToleranceLimit2 = 0;
            }
            else if (trippingFunction.Tolerance2 > 0)
            {
                trippingFunction.ToleranceLimit2 = trippingFunction.ToleranceLimit1;
            }

            // Applies the same rule to the time tolerances: an equal or zero second time tolerance
            // clears the time limits, and a positive distinct one copies ToleranceLimitTime1 into
            // ToleranceLimitTime2.
            if (trippingFunction.ToleranceTime2 == trippingFunction.ToleranceTime1 || trippingFunction.ToleranceTime2 == 0)
            {
                trippingFunction.ToleranceTime2 = 0;
                trippingFunction.ToleranceLimitTime1 = 0;
                trippingFunction.ToleranceLimitTime2 = 0;
            }
            else if (trippingFunction.ToleranceTime2 > 0)
            {
                trippingFunction.ToleranceLimitTime2 = trippingFunction.ToleranceLimitTime1;
            }

            // Version compares numerically by component, so a 5.0.59 file does not hold this flag
            // and 5.0.60 does. In older files SIseparate keeps whatever value the object already
            // had, and no byte is consumed for it.
            if (fileVersion > new Version("5.0.59"))
            {
                trippingFunction.SIseparate = reader.MfcBoolRead();
            }

            //---- Adjustment file input
            if (trippingFunction.Iadjustment)
            {
                // Adjustment blocks follow in the order I, T, I2T and exist only when their flag
                // was set, so this order must match the file. The flag is then reset from the
                // result: a block whose GetMaxValue() is not positive comes back null, which
                // clears Iadjustment even though its bytes were consumed.
                trippingFunction.IAdjustment = PlantFileBinaryReader.ReadTrippingAdjustmentFromBinaryFile(reader, fileVersion);
                trippingFunction.Iadjustment = trippingFunction.IAdjustment != null;
            }

            if (trippingFunction.Tadjustment)
            {
                trippingFunction.TAdjustment = PlantFileBinaryReader.ReadTrippingAdjustmentFromBinaryFile(reader, fileVersion);
                trippingFunction.Tadjustment = trippingFunction.TAdjustment != null;
            }

            if (trippingFunction.I2Tadjustment)
            {
                trippingFunction.I2TAdjustment = PlantFileBinaryReader.ReadTrippingAdjustmentFromBinaryFile(reader, fileVersion);
                trippingFunction.I2Tadjustment = trippingFunction.I2TAdjustment != null;
            }
        }

        /// <summary>
        /// Reads binary file trip device adjustments including curve points.
        /// </summary>
        /// <param name="reader">File binary reader.</param>
        /// <param name="fileVersion">The file version.</param>
        /// <returns>Trip adjustment</returns>
        public static ILSIGRadjustment ReadTrippingAdjustmentFromBinaryFile(FebBinaryReader reader, Version fileVersion)
        {
            // The whole block is always read, even when it ends up discarded, so the stream ends
            // right after the block either way.
            LSIGRadjustment trippingAdjustment = new LSIGRadjustment();

            trippingAdjustment.AdjustmentType = (AdjustmentTypeEnum)reader.ReadInt32();
            trippingAdjustment.SpecificValues = reader.MfcBoolRead();
            trippingAdjustment.TimeAdjustmentAtI = reader.ReadSingle();

            trippingAdjustment.LowerValue = reader.ReadSingle();
            trippingAdjustment.UpperValue = reader.ReadSingle();
            trippingAdjustment.StepValue = reader.ReadSingle();
            trippingAdjustment.Designation = reader.MfcStringRead();
            // A zero or negative count reads no floats and leaves Adjustments as the constructor
            // set it; a count of 3 reads three floats in order.
            int listCount = reader.ReadInt32();
            if (listCount > 0)
            {
                trippingAdjustment.Adjustments = new List<float>();
                for (int i = 0; i < listCount; i++)
                {
                    trippingAdjustment.Adjustments.Add(reader.ReadSingle());
                }
            }

            // A non-positive maximum marks the block as empty and the caller receives null instead
            // of an adjustment object.
            if (trippingAdjustment.GetMaxValue() <= 0)
            {
                trippingAdjustment = null;
            }

            return trippingAdjustment;
        }
        #endregion

        #region ReadProtectiveDeviceCurveFromFile
        /// <summary>
        /// Reads protective device curve from the file data.
        /// </summary>
        /// <param name="reader">Binary file reader.</param>
        /// <param name="protDevCurve">The protective device curve.</param>
        /// <param name="curveType">The designated curve type.</param>
        /// <param name="isFuse">True if device is a fuse.</param>
        /// <param name="fileVersion">The file version.</param>
        public static void ReadProtectiveDeviceCurveFromBinaryFile(FebBinaryReader reader, IProtectiveDeviceCurve protDevCurve, CurveTypeEnum curveType, bool isFuse, Version fileVersion)
        {
            // Rated current In
            protDevCurve.RatedInProtection = reader.ReadSingle();

            // Operational voltage
            protDevCurve.Uoperational = reader.ReadSingle();

            // Curve type
            int devCurveType = reader.ReadInt32();
            // A stored type of 0 means "use the type the caller designated". The one exception is
            // a fuse whose designated type is BreakerUnit_I2t: that case becomes
            // MeltingCurveBreakingCurve. Any nonzero stored value is cast straight to
            // CurveTypeEnum and overrides the caller.
            if (devCurveType == 0)
            {
                if (curveType == CurveTypeEnum.BreakerUnit_I2t && isFuse)
                {
                    protDevCurve.CurveType = CurveTypeEnum.MeltingCurveBreakingCurve;
                }
                else
                {
                    protDevCurve.CurveType = curveType;
                }
            }
            else
            {
                protDevCurve.CurveType = (CurveTypeEnum)devCurveType;
            }

            // Curve points
            protDevCurve.Curve = new List<CurvePoint>();
            CurvePoint curveP;
            // Points are stored as a count followed by X/Y float pairs. A zero or negative count
            // leaves Curve as a new empty list, and any previous points on the object are
            // replaced.
            int numberOfPoints = reader.ReadInt32();
            for (int i = 0; i < numberOfPoints; i++)
            {
                curveP = new CurvePoint();
                curveP.X = reader.ReadSingle();
                curveP.Y = reader.ReadSingle();
                protDevCurve.Curve.Add(curveP);
            }

            //- Transform FuseCurveOldData into MeltingCurve
            if (protDevCurve.CurveType == CurveTypeEnum.MeltingCurveBreakingCurve || isFuse)
            {
                // Fuses and melting/breaking curves keep both curves in one stored list. The first
                // eight points stay in Curve and any further points are moved into a new
                // MeltingCurve list. With eight or fewer points MeltingCurve stays empty, and the
                // type is forced to MeltingCurveBreakingCurve in every case that enters here.
                protDevCurve.CurveType = CurveTypeEnum.MeltingCurveBreakingCurve;
                protDevCurve.MeltingCurve = new List<CurvePoint>();
                // Example: 12 points read gives Curve indexes 0 to 7 and MeltingCurve the former
                // indexes 8 to 11; RemoveRange then cuts Curve back to 8 entries.
                if (protDevCurve.Curve.Count > 8)
                {
                    for (int i = 8; i < protDevCurve.Curve.Count; i++)
                    {
                        protDevCurve.MeltingCurve.Add(protDevCurve.Curve[i]);
                    }
                    protDevCurve.Curve.RemoveRange(8, protDevCurve.Curve.Count - 8);

                    // Trailing padding is dropped from the end backwards until the first point
                    // with both X and Y positive. Example: melting X values 100, 200, 0, 0 leave
                    // two points. Zero points between valid ones are kept, because the loop stops
                    // at the first valid point from the end.
                    for (int i = protDevCurve.MeltingCurve.Count - 1; i >= 0; i--)
                    {
                        if (protDevCurve.MeltingCurve[i].X > 0 && protDevCurve.MeltingCurve[i].Y > 0)
                            break;
                        protDevCurve.MeltingCurve.RemoveAt(i);
                    }
                }
            }
            // Clear curves of non used curve points
            for (int i = protDevCurve.Curve.Count - 1; i >= 0; i--)
            {
                // The same trailing trim runs on Curve for every device, fuse or not. Example: 8
                // points where the last three have X = 0 leave 5 points, and a curve made only of
                // padding ends up empty.
                if (protDevCurve.Curve[i].X > 0 && protDevCurve.Curve[i].Y > 0)
                    break;
                protDevCurve.Curve.RemoveAt(i);
            }

        }
        #endregion

        #region ReadBreakerUnitEanFromFile
        /// <summary>
        /// Reads breaker unit EAN from the file data.
        /// </summary>
        /// <param name="reader">Binary file reader.</param>
        /// <param name="breakerUnitEan">The breaker unit EAN.</param>
        /// <param name="fileVersion">The file version.</param>
        public static void ReadBreakerUnitEanFromBinaryFile(FebBinaryReader reader, IBreakerUnitEan breakerUnitEan, Version fileVersion)
        {
            // The EAN block is one rating float, one loss float, then thirteen strings in fixed
            // order: class, six article numbers and six EAN numbers. fileVersion is not consulted,
            // so every file version uses this same layout.
            breakerUnitEan.RatedInProtection = reader.ReadSingle();
            breakerUnitEan.PowerLoss = reader.ReadSingle();
            breakerUnitEan.PerformanceClass = reader.MfcStringRead();
            breakerUnitEan.ArtNo1p = reader.MfcStringRead();
            breakerUnitEan.ArtNo2p = reader.MfcStringRead();
            breakerUnitEan.ArtNo3p = reader.MfcStringRead();
            breakerUnitEan.ArtNo4p = reader.MfcStringRead();
            breakerUnitEan.ArtNo1pN = reader.MfcStringRead();
            breakerUnitEan.ArtNo3pN = reader.MfcStringRead();
            breakerUnitEan.EanNo1p = reader.MfcStringRead();
            breakerUnitEan.EanNo2p = reader.MfcStringRead();
            breakerUnitEan.EanNo3p = reader.MfcStringRead();
            breakerUnitEan.EanNo4p = reader.MfcStringRead();
            breakerUnitEan.EanNo1pN = reader.MfcStringRead();
            breakerUnitEan.EanNo3pN = reader.MfcStringRead();
        }
        #endregion

        #region ReadBreakerUnitIcFromFile
        /// <summary>
        /// Reads breaker unit IC from the file data.
        /// </summary>
        /// <param name="reader">Binary file reader.</param>
        /// <param name="breakerUnitIc">The breaker unit IC.</param>
        /// <param name="fileVersion">The file version.</param>
        public static void ReadBreakerUnitIcFromBinaryFile(FebBinaryReader reader, IBreakerUnitIc breakerUnitIc, Version fileVersion)
        {
            // The performance class string comes first here, followed by the operational voltage
            // and four breaking capacity floats.
            breakerUnitIc.PerformanceClass = reader.MfcStringRead();
            breakerUnitIc.Uoperational = reader.ReadSingle();
            breakerUnitIc.Icu = reader.ReadSingle();
            breakerUnitIc.Ics = reader.ReadSingle();
            breakerUnitIc.Icw = reader.ReadSingle();
            breakerUnitIc.Icm = reader.ReadSingle();
            // A null, empty or whitespace-only class falls back to "B" after all fields are read,
            // so the stream position is unaffected.
            if (string.IsNullOrWhiteSpace(breakerUnitIc.PerformanceClass))
            {
                breakerUnitIc.PerformanceClass = "B";
            }
        }
        #endregion

        #region ReadCableFromFile
        /// <summary>
        /// Reads cable from the file data.
        /// </summary>
        /// <param name="reader">Binary file reader.</param>
        /// <param name="cable">The cable.</param>
        /// <param name="fileVersion">The file version.</param>
        public static void ReadCableFromBinaryFile(FebBinaryReader reader, ICable cable, Version fileVersion)
        {
            // Only files newer than 4.0.15 start the cable block with a Guid string; older files
            // begin directly with the type designation, and Guid keeps its current value.
            if (fileVersion > new Version("4.0.15"))
            {   //- Added in version 4.0.16
                cable.Guid = reader.MfcStringRead();
            }
            cable.TypeDesignation = reader.MfcStringRead();
            cable.LineConductorMaterial = ConductorMaterial.ToConductorMaterialEnum(reader.MfcStringRead());

            // The integer read here is narrowed to short to fit the entity property.
            cable.NoOfLiveConductors = (short)reader.MfcIntRead();
            cable.LineConductorCsa = reader.ReadSingle();
            cable.MaxVoltageLevel = reader.ReadSingle();
            cable.InsulationMaterial = InsulationMaterialEnumText.ToInsulationMaterialEnumFromOldCode(reader.MfcStringRead());
            cable.ArticleNumber = reader.MfcStringRead();
            cable.CenelecCode = reader.MfcStringRead();
            // Files before 2.0.15 have no definition flag and mark self-defined cables by a
            // leading '!' in the type designation. Example: "!MyCable" gives SelfDefined and "ABC"
            // or an empty designation gives TorletraReg. A file of exactly 2.0.15 reads the stored
            // flag.
            if (fileVersion < new Version("2.0.15"))
            {
                if (!string.IsNullOrEmpty(cable.TypeDesignation) && cable.TypeDesignation[0] == '!')
                {
                    cable.DefinitionType = DefinitionEnum.SelfDefined;
                }
                else
                {
                    cable.DefinitionType = DefinitionEnum.TorletraReg;
                }
            }
            else
            {
                if (reader.MfcBoolRead())
                {
                    cable.DefinitionType = DefinitionEnum.SelfDefined;
                }
                else
                {
                    cable.DefinitionType = DefinitionEnum.TorletraReg;
                }
            }
            bool actualData = reader.MfcBoolRead();
            cable.NoOfLiveCoresInCable = (short)reader.MfcIntRead();
            cable.PEConductorCsa = reader.ReadSingle();
            // Newer files store the temperature; older ones derive it from the insulation material
            // converted above: PVC gives 70, SiliconeRubber 105, any other material 90. Version
            // parses "3.3.03" as 3.3.3, so the leading zero has no effect on the comparison.
            if (fileVersion > new Version("3.3.03"))
            {
                cable.MaxOperationalTemperature = reader.ReadSingle();
            }
            else if (cable.InsulationMaterial == InsulationMaterialEnum.PVC)
            {
                cable.MaxOperationalTemperature = 70;
            }
            else if (cable.InsulationMaterial == InsulationMaterialEnum.SiliconeRubber)
            {
                cable.MaxOperationalTemperature = 105;
            }
            else
            {
                cable.MaxOperationalTemperature = 90;
            }
            // Files up to 3.3.10 have no table flag, so it is set to false without consuming any
            // bytes.
            if (fileVersion > new Version("3.3.10"))
            {
                cable.UseTablePVC = reader.MfcBoolRead();
            }
            else
            {
                cable.UseTablePVC = false;
            }
            bool productOnMarket = false;
            // Starts as false so that files up to 3.3.16, which lack the flag, mark the cable
            // unavailable everywhere.
            if (fileVersion > new Version("3.3.16"))
            {
                productOnMarket = reader.MfcBoolRead();
            }

            // Default values
            cable.Availability = new Dictionary<CountryEnum, Availability>();
            // A new map replaces any existing one, and every CountryEnum value gets the same
            // entry: Available when the market flag was true, otherwise NotAvailable.
            foreach (CountryEnum country in Enum.GetValues(typeof(CountryEnum)))
            {
                cable.Availability.Add(country, productOnMarket ? Availability.Available : Availability.NotAvailable);
            }

            cable.MaxShortCircuitTemperature = reader.ReadSingle();
            cable.Rpos = reader.ReadSingle();
            cable.Lpos = reader.ReadSingle();
            cable.R0N = reader.ReadSingle();
            cable.L0N = reader.ReadSingle();
            cable.R0PEN = reader.ReadSingle();
            cable.L0PEN = reader.ReadSingle();
            cable.RPE = reader.ReadSingle();
            cable.LPE = reader.ReadSingle();
            cable.CableOuterDiameter = reader.ReadSingle();
            float jacketThickness = reader.ReadSingle();
            cable.ScreenDiameter = reader.ReadSingle();
            cable.LiveConductorsCentreDistance = reader.ReadSingle();
            cable.CableWeight = reader.ReadSingle();
            float supplyTime = reader.ReadSingle();
            cable.CableId = reader.MfcStringRead();
            cable.CableCapasitance = reader.ReadSingle();
            cable.GmdLineConductor = reader.ReadSingle();
            cable.NConductorCsa = reader.ReadSingle();
            // A missing modification date gets a fixed fallback date, so LastModified is always
            // set after this block.
            DateTime? lastModified = reader.MfcOleDateTimeRead();
            if (lastModified == null)
            {
                cable.LastModified = new DateTime(1991, 1, 1);
            }
            else
            {
                cable.LastModified = (DateTime)lastModified;
            }

            // Files newer than 2.2.12 carry separate N and PE materials, an external PE conductor
            // and the per-pair R, L and GMD values, all in this exact order.
            if (fileVersion > new Version("2.2.12"))
            {
                cable.NConductorMaterial = ConductorMaterial.ToConductorMaterialEnum(reader.MfcStringRead());
                cable.PEConductorMaterial = ConductorMaterial.ToConductorMaterialEnum(reader.MfcStringRead());
                cable.ExternalPEConductorCsa = reader.ReadSingle();
                cable.ExternalPEConductorMaterial = ConductorMaterial.ToConductorMaterialEnum(reader.MfcStringRead());
                cable.ExternalPEConductorDistance = reader.ReadSingle();
                cable.RLineLineConductors = reader.ReadSingle();
                cable.LLineLineConductors = reader.ReadSingle();
                cable.RLineNConductors = reader.ReadSingle();
                cable.LLineNConductors = reader.ReadSingle();
                cable.RLinePEConductors = reader.ReadSingle();
                cable.LLinePEConductors = reader.ReadSingle();
                cable.GmdLineLineConductors = reader.ReadSingle();
                cable.GmdLineLineConductorsGroup = reader.ReadSingle();
                cable.GmdLineNConductors = reader.ReadSingle();
                cable.GmdLinePEConductors = reader.ReadSingle();
                cable.GmdNConductor = reader.ReadSingle();
                cable.GmdPEConductor = reader.ReadSingle();
            }
            else
            {
                // Older files lack these fields: the N conductor takes the line conductor
                // material, PE materials become Unspecified and every numeric value is zeroed.
                cable.NConductorMaterial = cable.LineConductorMaterial;
                cable.PEConductorMaterial = ConductorMaterialEnum.Unspecified;
                cable.ExternalPEConductorCsa = 0;
                cable.ExternalPEConductorMaterial = ConductorMaterialEnum.Unspecified;
                cable.ExternalPEConductorDistance = 0;
                cable.RLineLineConductors = 0;
                cable.LLineLineConductors = 0;
                cable.RLineNConductors = 0;
                cable.LLineNConductors = 0;
                cable.RLinePEConductors = 0;
                cable.LLinePEConductors = 0;
                cable.GmdLineLineConductors = 0;
                cable.GmdLineLineConductorsGroup = 0;
                cable.GmdLineNConductors = 0;
                cable.GmdLinePEConductors = 0;
                cable.GmdNConductor = 0;
                cable.GmdPEConductor = 0;
            }

            // Kind and armour data exist only after 4.0.59; there is no else branch, so older
            // files leave these properties as they were.
            if (fileVersion > new Version("4.0.59"))
            {
                cable.CableKind = (CableKindEnum)reader.ReadInt32();
                cable.CableArmourArea = reader.ReadSingle();
                cable.CableArmourDiameter = reader.ReadSingle();
            }
            // Newer files store the insulation as an enum integer, which replaces the material
            // converted earlier from the old code string.
            if (fileVersion > new Version("5.0.30"))
            {   //- Added in version 5.0.31
                cable.Manufacturer = reader.MfcStringRead();
                cable.InsulationMaterial = (InsulationMaterialEnum)reader.ReadInt32();
            }
            // Runs for every version, so an older file, or a newer one with a blank manufacturer
            // string, ends up with "Standard" unless the object already held a non-blank value.
            if (string.IsNullOrWhiteSpace(cable.Manufacturer))
            {
                cable.Manufacturer = "Standard";
            }

            // Conductor geometry exists only after 5.1.53; older files get zeros and a circular
            // shape.
            if (fileVersion > new Version("5.1.53"))
            {
                cable.ConductorEquivalentDiameter = reader.ReadSingle();
                cable.ConductorInsulationThickness = reader.ReadSingle();
                cable.ConductorNumberOfStrands = (short)reader.ReadInt32();
                string conductorShape = reader.MfcStringRead();
                // Only the exact string "C" means circular; any other text, including null, empty
                // or lowercase "c", gives Shaped.
                if (conductorShape == "C")
                {
                    cable.ConductorShape = ConductorShapeEnum.Circular;
                }
                else
                {
                    cable.ConductorShape = ConductorShapeEnum.Shaped;
                }
            }
            else
            {
                cable.ConductorEquivalentDiameter = 0;
                cable.ConductorInsulationThickness = 0;
                cable.ConductorNumberOfStrands = 0;
                cable.ConductorShape = ConductorShapeEnum.Circular;
            }
        }
        #endregion

        #region ReadBtsFromFile
        /// <summary>
        /// Reads BTS from the file data.
        /// </summary>
        /// <param name="reader">Binary file reader.</param>
        /// <param name="bts">The Busbar Trunking.</param>
        /// <param name="fileVersion">The file version.</param>
        public static void ReadBtsFromBinaryFile(FebBinaryReader reader, IBusbarTrunking bts, Version fileVersion)
        {
            // The busbar trunking block starts with id, IP class, conductor material and live
            // conductor count, then the ratio code and, for newer files, the definition flag.
            bts.BusbarTrunkingId = reader.MfcStringRead();
            bts.IPClass = reader.MfcStringRead();
            bts.ConductorMaterial = ConductorMaterial.ToConductorMaterialEnum(reader.MfcStringRead());
            bts.NoOfLiveConductors = (short)reader.MfcIntRead();

            string conductorRatio = reader.MfcStringRead();
            // The length check lets a null or empty ratio string take the else branch without
            // indexing.
            if (!string.IsNullOrEmpty(conductorRatio) && conductorRatio[0] == 'F')
            {
                bts.NPENConductorRatio = ConductorRatioEnum.H;
            }
            else
            {
                bts.NPENConductorRatio = ConductorRatioEnum.F;
            }
            // Unlike the cable reader, this uses >=, so 2.0.15 files read the flag here as well;
            // older busbar files default to TorletraReg, and their self-defined state is derived
            // further down.
            if (fileVersion >= new Version("2.0.15"))
            {
                if (reader.MfcBoolRead())
                {
                    bts.DefinitionType = DefinitionEnum.SelfDefined;
                }
                else
                {
                    bts.DefinitionType = DefinitionEnum.TorletraReg;
                }
            }
            else
            {
                bts.DefinitionType = DefinitionEnum.TorletraReg;
            }

            bts.MaxVoltageLevel = reader.ReadSingle();
            bts.ArticleNumber = reader.MfcStringRead();

            bts.LineConductorCsa = reader.ReadSingle();
            bts.NConductorCsa = reader.ReadSingle();
            bts.PEConductorCsa = reader.ReadSingle();
            bts.Rpos = reader.ReadSingle();
            bts.Lpos = reader.ReadSingle();
            bts.R0N = reader.ReadSingle();
            bts.L0N = reader.ReadSingle();
            bts.R0PEN = reader.ReadSingle();
            bts.L0PEN = reader.ReadSingle();
            bts.RLivePEConductors = reader.ReadSingle();
            bts.LLivePEConductors = reader.ReadSingle();
            bts.MaxLetThroughEnergy = reader.ReadSingle();
            bts.MaxShortCircuitPeakCurrent = reader.ReadSingle();
            bts.BusbarTrunkingWeight = reader.ReadSingle();
            bts.CurrentCarryingCapacity = reader.ReadSingle();
            bts.CorrectionFactorLandscape = reader.ReadSingle();
            bts.CorrectionFactorPortrait = reader.ReadSingle();
            bts.CorrectionFactorVertical = reader.ReadSingle();
            bts.CorrectionFactorTemperature10 = reader.ReadSingle();
            bts.CorrectionFactorTemperature15 = reader.ReadSingle();
            bts.CorrectionFactorTemperature20 = reader.ReadSingle();
            bts.CorrectionFactorTemperature25 = reader.ReadSingle();
            bts.CorrectionFactorTemperature30 = reader.ReadSingle();
            bts.CorrectionFactorTemperature35 = reader.ReadSingle();
            bts.CorrectionFactorTemperature40 = reader.ReadSingle();
            bts.CorrectionFactorTemperature45 = reader.ReadSingle();
            bts.CorrectionFactorTemperature50 = reader.ReadSingle();
            bts.CorrectionFactorTemperature55 = reader.ReadSingle();
            bts.CorrectionFactorTemperature60 = reader.ReadSingle();
            bts.CorrectionFactorTemperature65 = reader.ReadSingle();
            bts.Manufacturer = reader.MfcStringRead();
            DateTime? lastModified = reader.MfcOleDateTimeRead();
            if (lastModified == null)
            {
                bts.LastModified = new DateTime(1991, 1, 1);
            }
            else
            {
                bts.LastModified = (DateTime)lastModified;
            }

            // The manufacturer string is read late in the stream, so the old '!' prefix rule can
            // only be applied after it. For files from 2.0.15 on, SelfDefined is not touched here.
            if (fileVersion < new Version("2.0.15"))
            {
                bts.SelfDefined = (!string.IsNullOrEmpty(bts.Manufacturer) && bts.Manufacturer[0] == '!');
            }
            // Files up to 5.0.34 have no obsolete flag and are set to not obsolete.
            if (fileVersion > new Version("5.0.34"))
            {
                bts.Obsolete = reader.MfcBoolRead();
            }
            else
            {
                bts.Obsolete = false;
            }
            // The Guid is the last field of the block and exists only after 5.1.01; older files
            // leave Guid as it was.
            if (fileVersion > new Version("5.1.01"))
            {
                bts.Guid = reader.MfcStringRead();
            }
        }
        #endregion


        /// <summary>
        /// Reads the network definition from the file.
        /// </summary>
        /// <param name="reader">Binary file reader.</param>
        /// <param name="networkStart">The base network object.</param>
        /// <param name="fileVersion">The file version.</param>
        /// <param name="febPlant">The plant.</param>
        private void ReadNetworkDefinitionFromBinaryFile(FebBinaryReader reader, NetworkDefinition networkStart, Version fileVersion, FebDokPlant febPlant)
        {
            // The leading string is consumed and dropped so that the next read starts at the
            // description or the HV fields.
            reader.MfcStringRead();

            // The description exists from 2.0.36 on; older files leave it unchanged.
            if (fileVersion >= new Version("2.0.36"))
            {
                networkStart.Description = reader.MfcStringRead();
            }

            // The HV field block is always present in the file. High-voltage networks keep the
            // five values plus two power factors from 2.0.34; other networks read the same count
            // below and drop them.
            if (networkStart is HighVoltageNetwork)
            {
                ((HighVoltageNetwork)networkStart).HVnetVoltage = reader.ReadSingle();
                ((HighVoltageNetwork)networkStart).ShortCircuitPowerMax = reader.ReadSingle();
                ((HighVoltageNetwork)networkStart).ShortCircuitPowerMin = reader.ReadSingle();
                ((HighVoltageNetwork)networkStart).HVnetIkMax = reader.ReadSingle();
                ((HighVoltageNetwork)networkStart).HVnetIkMin = reader.ReadSingle();

                if (fileVersion >= new Version("2.0.34"))
                {
                    ((HighVoltageNetwork)networkStart).HVnetCosphiIkMax = reader.ReadSingle();
                    ((HighVoltageNetwork)networkStart).HVnetCosphiIkMin = reader.ReadSingle();
                }
            }
            else
            {
                // Five floats match the five HV values above, and the two extra reads match the
                // two power factors added in 2.0.34.
                for (int i = 0; i < 5; i++)
                {
                    reader.ReadSingle();
                }
                if (fileVersion >= new Version("2.0.34"))
                {
                    reader.ReadSingle();
                    reader.ReadSingle();
                }
            }
            // An integer between the HV and LV blocks is consumed so that the LV fields line up.
            reader.ReadInt32();

            // UpdateImpedances is cleared before the values are assigned and set again only after
            // all of them are in place, with DataCanBeAccepted and RecalculateImpedances called at
            // the end.
            if (networkStart is LowVoltageNetwork)
            {
                ((LowVoltageNetwork)networkStart).UpdateImpedances = false;

                // The first float is dropped; together with the 18 assigned values this makes 19
                // reads, the same count the non-LV branch skips.
                reader.ReadSingle();
                ((LowVoltageNetwork)networkStart).Ik3pMax = reader.ReadSingle();
                ((LowVoltageNetwork)networkStart).Ik2pMin = reader.ReadSingle();
                ((LowVoltageNetwork)networkStart).Ik1pMin = reader.ReadSingle();
                ((LowVoltageNetwork)networkStart).Ij1pMin = reader.ReadSingle();
                ((LowVoltageNetwork)networkStart).CosphiIk3pMax = reader.ReadSingle();
                ((LowVoltageNetwork)networkStart).CosphiIk2pMin = reader.ReadSingle();
                ((LowVoltageNetwork)networkStart).CosphiIk1pMin = reader.ReadSingle();
                ((LowVoltageNetwork)networkStart).CosphiIj1pMin = reader.ReadSingle();
                ((LowVoltageNetwork)networkStart).RposMax = reader.ReadSingle();
                ((LowVoltageNetwork)networkStart).XposMax = reader.ReadSingle();
                ((LowVoltageNetwork)networkStart).RposMin = reader.ReadSingle();
                ((LowVoltageNetwork)networkStart).XposMin = reader.ReadSingle();
                ((LowVoltageNetwork)networkStart).R0NMin = reader.ReadSingle();
                ((LowVoltageNetwork)networkStart).X0NMin = reader.ReadSingle();
                ((LowVoltageNetwork)networkStart).R0PEMin = reader.ReadSingle();
                ((LowVoltageNetwork)networkStart).X0PEMin = reader.ReadSingle();
                ((LowVoltageNetwork)networkStart).RPEuc = reader.ReadSingle();
                ((LowVoltageNetwork)networkStart).XPEuc = reader.ReadSingle();

                // From 2.0.09 on, 22 more values plus the earth fault design current follow, 23
                // floats in total, matching 22 skipped plus one read in the other branch.
                if (fileVersion >= new Version("2.0.09"))
                {
                    ((LowVoltageNetwork)networkStart).Ik2pMax = reader.ReadSingle();
                    ((LowVoltageNetwork)networkStart).Ik1pMax = reader.ReadSingle();
                    ((LowVoltageNetwork)networkStart).Ij1pMax = reader.ReadSingle();
                    ((LowVoltageNetwork)networkStart).CosphiIk2pMax = reader.ReadSingle();
                    ((LowVoltageNetwork)networkStart).CosphiIk1pMax = reader.ReadSingle();
                    ((LowVoltageNetwork)networkStart).CosphiIj1pMax = reader.ReadSingle();
                    ((LowVoltageNetwork)networkStart).R0NMax = reader.ReadSingle();
                    ((LowVoltageNetwork)networkStart).X0NMax = reader.ReadSingle();
                    ((LowVoltageNetwork)networkStart).R0PEMax = reader.ReadSingle();
                    ((LowVoltageNetwork)networkStart).X0PEMax = reader.ReadSingle();
                    ((LowVoltageNetwork)networkStart).RLxLyMax = reader.ReadSingle();
                    ((LowVoltageNetwork)networkStart).RLxNMax = reader.ReadSingle();
                    ((LowVoltageNetwork)networkStart).RLxPEMax = reader.ReadSingle();
                    ((LowVoltageNetwork)networkStart).RLxLyMin = reader.ReadSingle();
                    ((LowVoltageNetwork)networkStart).RLxNMin = reader.ReadSingle();
                    ((LowVoltageNetwork)networkStart).RLxPEMin = reader.ReadSingle();
                    ((LowVoltageNetwork)networkStart).XLxLyMax = reader.ReadSingle();
                    ((LowVoltageNetwork)networkStart).XLxNMax = reader.ReadSingle();
                    ((LowVoltageNetwork)networkStart).XLxPEMax = reader.ReadSingle();
                    ((LowVoltageNetwork)networkStart).XLxLyMin = reader.ReadSingle();
                    ((LowVoltageNetwork)networkStart).XLxNMin = reader.ReadSingle();
                    ((LowVoltageNetwork)networkStart).XLxPEMin = reader.ReadSingle();
                    ((LowVoltageNetwork)networkStart).IdesignEarthFaultMax = reader.ReadSingle();
                    
                    // The minimum earth fault design current exists only after 4.0.51.
                    if (fileVersion > new Version("4.0.51"))
                    {
                        ((LowVoltageNetwork)networkStart).IdesignEarthFaultMin = reader.ReadSingle();
                    }
                    
                    // One float always follows, a second only in files before 3.3.09, and a third
                    // after that; all three are consumed without being kept.
                    reader.ReadSingle();
                    if (fileVersion < new Version("3.3.09"))
                    {
                        reader.ReadSingle();
                    }

                    reader.ReadSingle();
                }

                ((LowVoltageNetwork)networkStart).DataCanBeAccepted();
                ((LowVoltageNetwork)networkStart).UpdateImpedances = true;
                ((LowVoltageNetwork)networkStart).RecalculateImpedances();
            }
            else
            {
                // Networks that are not low-voltage, HV ones included, consume the same 19 floats
                // as the LV block without keeping them.
                for (int i = 0; i < 19; i++)
                {
                    reader.ReadSingle();
                }
                if (fileVersion >= new Version("2.0.09"))
                {
                    // The 22 skipped values match the 22 LV extension values; the next float is
                    // the earth fault design current, kept only for HV networks.
                    for (int i = 0; i < 22; i++)
                    {
                        reader.ReadSingle();
                    }
                    if (networkStart is HighVoltageNetwork)
                    {
                        ((HighVoltageNetwork)networkStart).IdesignEarthFaultMax = reader.ReadSingle();
                    }
                    else
                    {
                        reader.ReadSingle();
                    }
                    // Mirrors the LV branch: after 4.0.51 one more float holds the minimum earth
                    // fault current, kept only for HV networks.
                    if (fileVersion > new Version("4.0.51"))
                    {
                        if (networkStart is HighVoltageNetwork)
                        {
                            ((HighVoltageNetwork)networkStart).IdesignEarthFaultMin = reader.ReadSingle();
                        }
                        else
                        {
                            reader.ReadSingle();
                        }
                    }
                    
                    // Same trailing sequence as the LV branch: one float, an extra one before
                    // 3.3.09, then one more, all dropped.
                    reader.ReadSingle();
                    if (fileVersion < new Version("3.3.09"))
                    {
                        reader.ReadSingle();
                    }

                    reader.ReadSingle();
                }
            }

            // The defined flag is read for every network type and every version.
            networkStart.DataDefined = reader.MfcBoolRead();

            // The definition date and reference exist only after 2.2.05.
            if (fileVersion > new Version("2.2.05"))
            {
                networkStart.DateDefined = reader.MfcOleDateTimeRead();
                networkStart.DefinedReference = reader.MfcStringRead();
            }
            // A positive stored option gives AtDistributionBoard for non-HV networks, while HV
            // networks always get AtTransformer. Example: option 1 on a low-voltage network gives
            // AtDistributionBoard, and option 0 gives AtTransformer. Files up to 5.1.51 use
            // AtTransformer.
            if (fileVersion > new Version("5.1.51"))
            {
                int option = reader.MfcIntRead();
                if (option > 0)
                {
                    if (networkStart is HighVoltageNetwork)
                    {
                        networkStart.SystemEarthingLocation = SystemEarthingLocationEnum.AtTransformer;
                    }
                    else
                    {
                        networkStart.SystemEarthingLocation = SystemEarthingLocationEnum.AtDistributionBoard;
                    }
                }
                else
                {
                    networkStart.SystemEarthingLocation = SystemEarthingLocationEnum.AtTransformer;
                }
            }
            else
            {
                networkStart.SystemEarthingLocation = SystemEarthingLocationEnum.AtTransformer;
            }
            // Earthing resistance and reactance exist only after 5.3.54; older files leave both
            // values unchanged.
            if (fileVersion > new Version("5.3.54"))
            {
                networkStart.SystemEarthingResistance = reader.ReadSingle();
                networkStart.SystemEarthingReactance = reader.ReadSingle();
            }
        }
    }
}
