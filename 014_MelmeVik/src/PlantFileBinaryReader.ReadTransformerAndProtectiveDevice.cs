/*
 * Rebuilds transformer and protective-device objects from a sequential binary plant-file stream.
 * Each field is read in a fixed order, and whether a field is present depends on the file's format
 * version. ReadProtectiveDeviceFromBinaryFile reads the device header, then passes the same reader
 * to ReadBreakerUnitFromBinaryFile and ReadTrippingUnitFromBinaryFile, which call curve, EAN, Ic,
 * tripping-function and adjustment readers defined elsewhere in the class. The only state shared
 * between these methods is the reader's position, so every read and every version gate must match
 * the stored layout exactly, or all later fields are misread. The transformer reader also
 * registers a newly created UserTransformer in the plant's overview lists.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;
using FebUtil.Operations;
using Version = System.Version;

namespace MelmeVik
{
    public partial class PlantFileBinaryReader
    {
        #region Private methods

        /// <summary>
        /// Fills the transformer from the reader and links it to its parent distributor and plant.
        /// The reader must be positioned at the start of the transformer record; on return it sits
        /// just past the last field that the file version carries.
        /// </summary>
        private void ReadTransformerFromBinaryFile(FebBinaryReader reader, CircuitTransformer transformer, CircuitDistributor parentDistributor, Version fileVersion, FebDokPlant febPlant)
        {
            transformer.FebPlant = febPlant;
            // The reference designation string is always first in the record; a GUID string
            // follows only in newer files.
            transformer.ReferenceDesignation = reader.MfcStringRead();
            // System.Version compares component by component as integers, so 4.0.16 or 4.1.0 carry
            // a GUID string while 4.0.15 and older do not.
            if (fileVersion > new Version("4.0.15"))
            {
                transformer.Guid = reader.MfcStringRead();
            }

            // A fresh UserTransformer is created for every record rather than looked up; its
            // identity fields are filled at the end of the method.
            transformer.Transformer = new UserTransformer();
            transformer.DbConnectedTo = parentDistributor;
            // The vector group is stored as text and matched exactly and case-sensitively, so
            // "dy11", " Dy11", a blank string or any unlisted code all end as none.
            var tempStr = reader.MfcStringRead();
            if (string.IsNullOrWhiteSpace(tempStr))
            {
                transformer.VectorGroup = VectorGroupEnum.none;
            }
            else if (tempStr == "Dd0")
            {
                transformer.VectorGroup = VectorGroupEnum.Dd0;
            }
            else if (tempStr == "Dd6")
            {
                transformer.VectorGroup = VectorGroupEnum.Dd6;
            }
            else if (tempStr == "Dy11")
            {
                transformer.VectorGroup = VectorGroupEnum.Dy11;
            }
            else if (tempStr == "Dy5")
            {
                transformer.VectorGroup = VectorGroupEnum.Dy5;
            }
            else if (tempStr == "Dz0")
            {
                transformer.VectorGroup = VectorGroupEnum.Dz0;
            }
            else if (tempStr == "Dz6")
            {
                transformer.VectorGroup = VectorGroupEnum.Dz6;
            }
            else if (tempStr == "Yd5")
            {
                transformer.VectorGroup = VectorGroupEnum.Yd5;
            }
            else if (tempStr == "Yd11")
            {
                transformer.VectorGroup = VectorGroupEnum.Yd11;
            }
            else if (tempStr == "Yy0")
            {
                transformer.VectorGroup = VectorGroupEnum.Yy0;
            }
            else if (tempStr == "Yy6")
            {
                transformer.VectorGroup = VectorGroupEnum.Yy6;
            }
            else if (tempStr == "Yz5")
            {
                transformer.VectorGroup = VectorGroupEnum.Yz5;
            }
            else if (tempStr == "Yz11")
            {
                transformer.VectorGroup = VectorGroupEnum.Yz11;
            }
            else if (tempStr == "Zy5")
            {
                transformer.VectorGroup = VectorGroupEnum.Zy5;
            }
            else if (tempStr == "Zy11")
            {
                transformer.VectorGroup = VectorGroupEnum.Zy11;
            }
            else
            {
                transformer.VectorGroup = VectorGroupEnum.none;
            }

            // The electrical values follow as 32-bit floats in this fixed order; swapping any two
            // reads would silently assign values to the wrong properties without any error.
            transformer.Sn = reader.ReadSingle();
            transformer.UnPrimary = reader.ReadSingle();
            transformer.UnSecondary = reader.ReadSingle();
            transformer.Ek = reader.ReadSingle();
            transformer.Er = reader.ReadSingle();
            transformer.Ex = reader.ReadSingle();
            transformer.U0r = reader.ReadSingle();
            transformer.U0x = reader.ReadSingle();
            // Files from 2.0.10 on carry two extra floats here; they are read into locals so the
            // fields after them line up, and are not assigned to the transformer.
            if (fileVersion >= new Version("2.0.10"))
            {
                var coolingCoefFault = reader.ReadSingle();
                var coolingCoefEnd = reader.ReadSingle();
            }

            // These two floats are present in every version and are likewise read only to advance
            // the stream to the next field.
            var trField11 = reader.ReadSingle();
            var trField12 = reader.ReadSingle();
            transformer.DataDefined = reader.MfcBoolRead();
            if (fileVersion > new Version("3.2.11"))
            {
                // Files newer than 3.2.11 carry an integer here; any value above 1 overrides the
                // vector group parsed earlier with none, e.g. 2 clears a parsed Dy11 while 0 or 1
                // keep it.
                if (reader.ReadInt32() > 1)
                {
                    transformer.VectorGroup = VectorGroupEnum.none;
                }
            }

            if (fileVersion > new Version("3.2.58"))
            {
                transformer.NeutralEarthed = reader.MfcBoolRead();
            }

            if (fileVersion > new Version("5.0.53"))
            {
                transformer.InrushCurrent = reader.ReadSingle();
            }

            // The generated UserTransformer gets a new GUID, the current local time, the license
            // number as manufacturer and a sequential type name: with 3 transformers already
            // listed it becomes "Tra_4".
            transformer.Transformer.Guid = FebGuid.CreateIfcGuid(null);
            transformer.Transformer.LastModified = DateTime.Now;
            transformer.Transformer.TransformerManufacturer = FebLicenseInfo.LicenseNumber;
            transformer.Transformer.TransformerTypeDesignation = "Tra_" + (febPlant.OverviewLists.ListOfTransformers.Count + 1);
            // Registers the new type in the plant's overview lists; the type name above was
            // computed from the list count taken before this call.
            febPlant.OverviewLists.AddTransformerApplied(transformer.Transformer, 1);
        }

        /// <summary>
        /// Reads a complete protective device from the current reader position, including its
        /// breaker unit and tripping unit sub-records, which follow the device header directly.
        /// </summary>
        public static void ReadProtectiveDeviceFromBinaryFile(FebBinaryReader reader, IProtectiveDevice protDev, Version fileVersion)
        {
            // Version("4.0") has no build component, which System.Version ranks below any build,
            // so a file version of 4.0.0 is not below it and takes the direct path. Older files go
            // to ConvertProtectiveDeviceTo40, and nothing further is read here.
            if (fileVersion < new Version("4.0"))
            {
                ConvertProtectiveDeviceTo40(reader, protDev, fileVersion);
                return;
            }

            // A blank or whitespace GUID in the file is replaced by a newly generated one instead
            // of being kept.
            protDev.Guid = reader.MfcStringRead();
            if (string.IsNullOrWhiteSpace(protDev.Guid))
            {
                protDev.Guid = FebGuid.CreateIfcGuid(null);
            }
            protDev.PerformanceClass = reader.MfcStringRead();
            protDev.RatedInProtection = reader.ReadSingle();
            protDev.InRCD = reader.ReadSingle();
            // Both classes are packed into one integer as breaker class times 100 plus tripping
            // class; e.g. 305 gives breaker class 3 and tripping class 5. These values are
            // provisional: they are replaced from the sub-units at the end of the method.
            int iTemp = reader.ReadInt32();
            protDev.BreakerClass = (BreakerClassEnum)(short)(iTemp / 100);
            protDev.TrippingClass = (TrippingClassEnum)(short)(iTemp % 100);
            protDev.AvailableInNO = reader.MfcBoolRead();
            protDev.AvailableInDK = reader.MfcBoolRead();
            protDev.AvailableInSE = reader.MfcBoolRead();
            // Finnish and UK availability flags exist only after 5.0.02, which Version parses as
            // 5.0.2.
            if (fileVersion > new Version("5.0.02"))
            {
                protDev.AvailableInFI = reader.MfcBoolRead();
                protDev.AvailableInUK = reader.MfcBoolRead();
            }
            protDev.ObsoleteNO = reader.MfcBoolRead();
            // Files newer than 5.2.15 add the remaining obsolete flags, then originator, modifier
            // and the per-country web page strings, in exactly this order.
            if (fileVersion > new Version("5.2.15"))
            {
                protDev.ObsoleteDK = reader.MfcBoolRead();
                protDev.ObsoleteFI = reader.MfcBoolRead();
                protDev.ObsoleteSE = reader.MfcBoolRead();
                protDev.ObsoleteUK = reader.MfcBoolRead();
                protDev.Originator = reader.MfcStringRead();
                protDev.ModifiedBy = reader.MfcStringRead();
                protDev.WebPageDK = reader.MfcStringRead();
                protDev.WebPageFI = reader.MfcStringRead();
                protDev.WebPageSE = reader.MfcStringRead();
                protDev.WebPageUK = reader.MfcStringRead();
            }
            protDev.DataVerified = reader.MfcBoolRead();
            protDev.WebPageNO = reader.MfcStringRead();
            if (fileVersion > new Version("5.3.05"))
            {
                protDev.ExistAs1p = reader.MfcBoolRead();
                protDev.ExistAs2p = reader.MfcBoolRead();
                protDev.ExistAs3p = reader.MfcBoolRead();
                protDev.ExistAs4p = reader.MfcBoolRead();
                protDev.ExistAs1pN = reader.MfcBoolRead();
                protDev.ExistAs3pN = reader.MfcBoolRead();
            }
            // && binds tighter than ||, so this means (newer than 5.3.7 and older than 5.3.50) or
            // newer than 5.3.52. Files 5.3.50 to 5.3.52 inclusive, like 5.3.7 and older, carry no
            // publication flags.
            if (fileVersion > new Version("5.3.07") && fileVersion < new Version("5.3.50") || fileVersion > new Version("5.3.52"))
            {
                protDev.ReleasedForPublication = reader.MfcBoolRead();
                protDev.PublishedForUse = reader.MfcBoolRead();
            }
            // Article and EAN numbers are stored as six strings each, in pole order 1p, 2p, 3p,
            // 4p, 1pN, 3pN.
            protDev.ArtNo1p = reader.MfcStringRead();
            protDev.ArtNo2p = reader.MfcStringRead();
            protDev.ArtNo3p = reader.MfcStringRead();
            protDev.ArtNo4p = reader.MfcStringRead();
            protDev.ArtNo1pN = reader.MfcStringRead();
            protDev.ArtNo3pN = reader.MfcStringRead();
            protDev.EanNo1p = reader.MfcStringRead();
            protDev.EanNo2p = reader.MfcStringRead();
            protDev.EanNo3p = reader.MfcStringRead();
            protDev.EanNo4p = reader.MfcStringRead();
            protDev.EanNo1pN = reader.MfcStringRead();
            protDev.EanNo3pN = reader.MfcStringRead();
            // A null date from the reader falls back to a fixed early date rather than leaving
            // LastModified unset.
            var tempDateTime = reader.MfcOleDateTimeRead();
            if (tempDateTime == null)
            {
                protDev.LastModified = new DateTime(1991, 1, 1);
            }
            else
            {
                protDev.LastModified = tempDateTime.Value;
            }
            protDev.Manufacturer = reader.MfcStringRead();
            protDev.BreakerUnitType = reader.MfcStringRead();
            protDev.TrippingUnitType = reader.MfcStringRead();
            // The breaker unit record and then the tripping unit record follow immediately; this
            // order in the stream is fixed.
            protDev.BreakerUnitRatedIn = reader.ReadSingle();

            #region Breaker unit

            protDev.BreakerUnit = new BreakerUnit();
            ReadBreakerUnitFromBinaryFile(reader, protDev.BreakerUnit, fileVersion);

            #endregion

            #region Tripping unit

            protDev.TrippingUnit = new TrippingUnit();
            ReadTrippingUnitFromBinaryFile(reader, protDev.TrippingUnit, fileVersion);

            #endregion

            #region When all members are set then set "double" values

            // The unit records take precedence: the classes decoded from the packed integer above
            // are overwritten here, which is only possible once both units have been read.
            protDev.BreakerClass = protDev.BreakerUnit.BreakerClass;
            protDev.TrippingClass = protDev.TrippingUnit.TrippingClass;

            #endregion
        }

        /// <summary>
        /// Reads a breaker unit record. It ends with per-rating curves, EAN records and Ic records,
        /// whose counts depend on voltage flags and performance class names read earlier in the
        /// same record.
        /// </summary>
        public static void ReadBreakerUnitFromBinaryFile(FebBinaryReader reader, IBreakerUnit breakerUnit, Version fileVersion)
        {
            // Seven fixed slots hold performance class names while reading; they are compacted and
            // copied to PerformanceClass1 to PerformanceClass7 at the end.
            var performanceClassArray = new[] { "", "", "", "", "", "", "" };
            var arrReserve = new[] { false, false, false, false, false, false, false };
            var index = 0;

            breakerUnit.Guid = reader.MfcStringRead();
            if (string.IsNullOrWhiteSpace(breakerUnit.Guid))
            {
                breakerUnit.Guid = FebGuid.CreateIfcGuid(null);
            }
            // Unlike the device record, which packs two classes into one integer, the breaker
            // class is stored here as a plain integer.
            breakerUnit.BreakerClass = (BreakerClassEnum)(short)reader.ReadInt32();
            breakerUnit.Manufacturer = reader.MfcStringRead();
            breakerUnit.Type = reader.MfcStringRead();
            breakerUnit.RatedIn = reader.ReadSingle();
            breakerUnit.Standard = reader.MfcStringRead();
            breakerUnit.AvailableInNO = reader.MfcBoolRead();
            breakerUnit.AvailableInDK = reader.MfcBoolRead();
            breakerUnit.AvailableInSE = reader.MfcBoolRead();
            if (fileVersion > new Version("5.0.25"))
            {
                breakerUnit.AvailableInFI = reader.MfcBoolRead();
                breakerUnit.AvailableInUK = reader.MfcBoolRead();
            }
            // Files older than 5.2.14 store seven reserve flags, which decide which performance
            // class slots are in use; they come before the class names.
            if (fileVersion < new Version("5.2.14"))
            {
                for (index = 0; index < 7; index++) arrReserve[index] = reader.MfcBoolRead();
            }
            // Class names are present only from 4.0.0 on; for older files all seven slots stay
            // blank.
            if (fileVersion >= new Version("4.0.0"))
            {
                for (index = 0; index < 7; index++) performanceClassArray[index] = reader.MfcStringRead();
            }
            // These six voltage flags set how many curve pairs and Ic records are read per rating
            // below, so they must be read before those arrays.
            breakerUnit.Uop230V = reader.MfcBoolRead();
            breakerUnit.Uop400V = reader.MfcBoolRead();
            breakerUnit.Uop440V = reader.MfcBoolRead();
            breakerUnit.Uop500V = reader.MfcBoolRead();
            breakerUnit.Uop690V = reader.MfcBoolRead();
            breakerUnit.Uop1000V = reader.MfcBoolRead();
            breakerUnit.Un = reader.ReadSingle();
            breakerUnit.Umax = reader.ReadSingle();
            breakerUnit.DiscriminationUse = reader.MfcBoolRead();
            breakerUnit.LimitingDevice = reader.MfcBoolRead();
            breakerUnit.ObsoleteNO = reader.MfcBoolRead();
            if (fileVersion > new Version("5.2.15"))
            {
                breakerUnit.ObsoleteDK = reader.MfcBoolRead();
                breakerUnit.ObsoleteFI = reader.MfcBoolRead();
                breakerUnit.ObsoleteSE = reader.MfcBoolRead();
                breakerUnit.ObsoleteUK = reader.MfcBoolRead();
                breakerUnit.Originator = reader.MfcStringRead();
                breakerUnit.ModifiedBy = reader.MfcStringRead();
                breakerUnit.WebPageDK = reader.MfcStringRead();
                breakerUnit.WebPageFI = reader.MfcStringRead();
                breakerUnit.WebPageSE = reader.MfcStringRead();
                breakerUnit.WebPageUK = reader.MfcStringRead();
            }
            // This gate has the same precedence as the publication check: the pole-existence and
            // IT flags are present for versions after 5.3.5 and before 5.3.50, or after 5.3.52.
            if (fileVersion > new Version("5.3.05") && fileVersion < new Version("5.3.50") || fileVersion > new Version("5.3.52"))
            {
                breakerUnit.ExistAs1p = reader.MfcBoolRead();
                breakerUnit.ExistAs2p = reader.MfcBoolRead();
                breakerUnit.ExistAs3p = reader.MfcBoolRead();
                breakerUnit.ExistAs4p = reader.MfcBoolRead();
                breakerUnit.ExistAs1pN = reader.MfcBoolRead();
                breakerUnit.ExistAs3pN = reader.MfcBoolRead();
                breakerUnit.NotForUseInIT = reader.MfcBoolRead();
                breakerUnit.UseBreakingCapacityForHigherVoltageInIT = reader.MfcBoolRead();
            }
            if (fileVersion > new Version("5.3.07") && fileVersion < new Version("5.3.50") || fileVersion > new Version("5.3.52"))
            {
                breakerUnit.ReleasedForPublication = reader.MfcBoolRead();
                breakerUnit.PublishedForUse = reader.MfcBoolRead();
            }
            breakerUnit.DataVerified = reader.MfcBoolRead();
            breakerUnit.WebPageNO = reader.MfcStringRead();
            // The breaker unit's modification date exists only after 5.0.38; older files do not
            // set LastModified here.
            if (fileVersion > new Version("5.0.38"))
            {
                var tempDateTime = reader.MfcOleDateTimeRead();
                if (tempDateTime == null)
                {
                    breakerUnit.LastModified = new DateTime(1991, 1, 1);
                }
                else
                {
                    breakerUnit.LastModified = tempDateTime.Value;
                }
            }

            // Read the 4 arrays
            var lstUp = new List<float>();
            // Builds the operating voltages in ascending order from the flags; e.g. 230 V, 400 V
            // and 690 V set gives a count of 3, which becomes a loop bound for curves and Ic
            // records.
            if (breakerUnit.Uop230V) lstUp.Add(230.0f);
            if (breakerUnit.Uop400V) lstUp.Add(400.0f);
            if (breakerUnit.Uop440V) lstUp.Add(440.0f);
            if (breakerUnit.Uop500V) lstUp.Add(500.0f);
            if (breakerUnit.Uop690V) lstUp.Add(690.0f);
            if (breakerUnit.Uop1000V) lstUp.Add(1000.0f);
            // For pre-5.2.14 files, a slot whose reserve flag is false is blanked, so a name
            // stored in that slot is dropped.
            if (fileVersion < new Version("5.2.14"))
            {
                for (index = 0; index < 7; index++)
                {
                    if (arrReserve[index] == false) performanceClassArray[index] = "";
                }
            }
            // Compacts the non-blank names in slot order; e.g. slots "A", "", "B" give the list A,
            // B. Later indices refer to this list, not to the original slot positions.
            var performanceClasses = new List<string>();
            for (index = 0; index < 7; index++)
            {
                if (!string.IsNullOrWhiteSpace(performanceClassArray[index]))
                    performanceClasses.Add(performanceClassArray[index]);
            }

            #region Create collections of I2t, Ipi and Eans, etc

            breakerUnit.BUEans = new List<IBreakerUnitEan>();
            breakerUnit.BUIcs = new List<IBreakerUnitIc>();
            breakerUnit.Curves_I2t = new List<IProtectiveDeviceCurve>();
            breakerUnit.Curves_IpI = new List<IProtectiveDeviceCurve>();
            // Number of rating blocks that follow; zero or a negative count skips all curve and
            // EAN reads.
            var ratedOfArray = reader.ReadInt32();
            IProtectiveDeviceCurve tempCurve;
            IBreakerUnitEan tempUnitEan;
            IBreakerUnitIc tempUnitIc;
            // Each block holds a rated float, then an I2t curve and an IpI curve for each voltage,
            // then one EAN record per performance class. For example, 4 ratings, 3 voltages and 2
            // classes read 4 floats, 12 I2t curves, 12 IpI curves and 8 EAN records, all appended
            // flat to the lists.
            for (var i = 0; i < ratedOfArray; i++)
            {
                var rated = reader.ReadSingle();
                for (var j = 0; j < lstUp.Count; j++)
                {
                    tempCurve = new ProtectiveDeviceCurve();
                    // Only the I2t curve reader is told whether the breaker class is a fuse; the
                    // IpI curve always gets false.
                    ReadProtectiveDeviceCurveFromBinaryFile(reader, tempCurve, CurveTypeEnum.BreakerUnit_I2t, breakerUnit.BreakerClass.IsFuse(), fileVersion);
                    breakerUnit.Curves_I2t.Add(tempCurve);

                    tempCurve = new ProtectiveDeviceCurve();
                    ReadProtectiveDeviceCurveFromBinaryFile(reader, tempCurve, CurveTypeEnum.BreakerUnit_IpI, false, fileVersion);
                    breakerUnit.Curves_IpI.Add(tempCurve);
                }
                for (var k = 0; k < performanceClasses.Count; k++)
                {
                    tempUnitEan = new BreakerUnitEan();
                    ReadBreakerUnitEanFromBinaryFile(reader, tempUnitEan, fileVersion);
                    breakerUnit.BUEans.Add(tempUnitEan);

                    if (fileVersion < new Version("4.0.00"))
                    {
                        performanceClasses[k] = tempUnitEan.PerformanceClass;
                    }
                }
            }
            // Ic records come after all rating blocks, one per performance class and voltage, with
            // the class loop outermost; 2 classes and 3 voltages give 6 records.
            for (index = 0; index < performanceClasses.Count; index++)
            {
                for (var j = 0; j < lstUp.Count; j++)
                {
                    tempUnitIc = new BreakerUnitIc();
                    ReadBreakerUnitIcFromBinaryFile(reader, tempUnitIc, fileVersion);
                    breakerUnit.BUIcs.Add(tempUnitIc);
                }
            }

            #endregion

            // The slots are rewritten from the compacted list and padded with blanks, so the first
            // N properties hold the used classes and the rest are empty. The list can never exceed
            // seven entries because it was built from seven slots.
            for (index = 0; index < 7; index++)
            {
                performanceClassArray[index] = "";
            }
            for (index = 0; index < performanceClasses.Count; index++)
            {
                performanceClassArray[index] = performanceClasses[index];
            }
            breakerUnit.PerformanceClass1 = performanceClassArray[0];
            breakerUnit.PerformanceClass2 = performanceClassArray[1];
            breakerUnit.PerformanceClass3 = performanceClassArray[2];
            breakerUnit.PerformanceClass4 = performanceClassArray[3];
            breakerUnit.PerformanceClass5 = performanceClassArray[4];
            breakerUnit.PerformanceClass6 = performanceClassArray[5];
            breakerUnit.PerformanceClass7 = performanceClassArray[6];
        }

        /// <summary>
        /// Reads a tripping unit record. After the common fields, it reads either electronic
        /// protection functions and modules or a thermal-magnetic block, depending on the tripping
        /// class and the file version.
        /// </summary>
        public static void ReadTrippingUnitFromBinaryFile(FebBinaryReader reader, ITrippingUnit trippingUnit, Version fileVersion)
        {
            trippingUnit.Guid = reader.MfcStringRead();
            if (string.IsNullOrWhiteSpace(trippingUnit.Guid))
            {
                trippingUnit.Guid = FebGuid.CreateIfcGuid(null);
            }
            // The tripping class is read early because it later selects the layout of the rest of
            // the record.
            trippingUnit.TrippingClass = (TrippingClassEnum)(short)reader.ReadInt32();
            trippingUnit.Manufacturer = reader.MfcStringRead();
            trippingUnit.Type = reader.MfcStringRead();
            // CurveDesignation exists only after 4.0.01, which Version parses as 4.0.1.
            if (fileVersion > new Version("4.0.01"))
            {
                trippingUnit.CurveDesignation = reader.MfcStringRead();
            }
            trippingUnit.Standard = reader.MfcStringRead();
            trippingUnit.AvailableInNO = reader.MfcBoolRead();
            trippingUnit.AvailableInDK = reader.MfcBoolRead();
            trippingUnit.AvailableInSE = reader.MfcBoolRead();
            if (fileVersion > new Version("5.0.25"))
            {
                trippingUnit.AvailableInFI = reader.MfcBoolRead();
                trippingUnit.AvailableInUK = reader.MfcBoolRead();
            }
            trippingUnit.Lcurve = reader.MfcBoolRead();
            trippingUnit.Scurve = reader.MfcBoolRead();
            trippingUnit.Icurve = reader.MfcBoolRead();
            trippingUnit.Gcurve = reader.MfcBoolRead();
            trippingUnit.DiscriminationUse = reader.MfcBoolRead();
            trippingUnit.ObsoleteNO = reader.MfcBoolRead();
            if (fileVersion > new Version("5.2.15"))
            {
                trippingUnit.ObsoleteDK = reader.MfcBoolRead();
                trippingUnit.ObsoleteFI = reader.MfcBoolRead();
                trippingUnit.ObsoleteSE = reader.MfcBoolRead();
                trippingUnit.ObsoleteUK = reader.MfcBoolRead();
                trippingUnit.Originator = reader.MfcStringRead();
                trippingUnit.ModifiedBy = reader.MfcStringRead();
                trippingUnit.WebPageDK = reader.MfcStringRead();
                trippingUnit.WebPageFI = reader.MfcStringRead();
                trippingUnit.WebPageSE = reader.MfcStringRead();
                trippingUnit.WebPageUK = reader.MfcStringRead();
            }
            trippingUnit.DataVerified = reader.MfcBoolRead();
            trippingUnit.WebPageNO = reader.MfcStringRead();
            trippingUnit.ArtNo1p = reader.MfcStringRead();
            trippingUnit.ArtNo2p = reader.MfcStringRead();
            trippingUnit.ArtNo3p = reader.MfcStringRead();
            trippingUnit.ArtNo4p = reader.MfcStringRead();
            trippingUnit.ArtNo1pN = reader.MfcStringRead();
            trippingUnit.ArtNo3pN = reader.MfcStringRead();
            trippingUnit.EanNo1p = reader.MfcStringRead();
            trippingUnit.EanNo2p = reader.MfcStringRead();
            trippingUnit.EanNo3p = reader.MfcStringRead();
            trippingUnit.EanNo4p = reader.MfcStringRead();
            trippingUnit.EanNo1pN = reader.MfcStringRead();
            trippingUnit.EanNo3pN = reader.MfcStringRead();
            // This is the same fallback as in the device record: a null date becomes the fixed
            // early date.
            var tempDateTime = reader.MfcOleDateTimeRead();
            if (tempDateTime == null)
            {
                trippingUnit.LastModified = new DateTime(1991, 1, 1);
            }
            else
            {
                trippingUnit.LastModified = tempDateTime.Value;
            }
            // The neutral-protection flags and the ATEX flag are read for every file version.
            trippingUnit.HasNProtection = reader.MfcBoolRead();
            trippingUnit.HasNProtectionSelect = reader.MfcBoolRead();
            trippingUnit.HasNProtection50 = reader.MfcBoolRead();
            trippingUnit.HasNProtection100 = reader.MfcBoolRead();

            trippingUnit.AtexVerified = reader.MfcBoolRead();
            // Both gates use the form (after a lower version and before 5.3.50) or after 5.3.52;
            // the zone flag needs newer than 5.3.5, and the publication flags need newer than
            // 5.3.7.
            if (fileVersion > new Version("5.3.05") && fileVersion < new Version("5.3.50") || fileVersion > new Version("5.3.52"))
            {
                trippingUnit.ZoneDiscriminationAvailable = reader.MfcBoolRead();
            }
            if (fileVersion > new Version("5.3.07") && fileVersion < new Version("5.3.50") || fileVersion > new Version("5.3.52"))
            {
                trippingUnit.ReleasedForPublication = reader.MfcBoolRead();
                trippingUnit.PublishedForUse = reader.MfcBoolRead();
            }

            // && binds before ||: the electronic layout is used when the class is electronic, or
            // when a file older than 4.0.3 marks the unit ElectronicStandard. Every other case
            // reads the thermal-magnetic block.
            if (trippingUnit.TrippingClass.IsElectronic() || fileVersion < new Version("4.0.03") && trippingUnit.TrippingClass == TrippingClassEnum.ElectronicStandard)
            {
                #region I Electronic Tripping Units

                // Each function is read only if its flag is set, always in the order L, S, I, G. A
                // function whose flag is false is not read and its property is not assigned.
                if (trippingUnit.Lcurve)
                {
                    trippingUnit.LProtection = new LSIGRprotection();
                    ReadTrippingFunctionFromBinaryFile(reader, trippingUnit.LProtection, fileVersion);
                }

                if (trippingUnit.Scurve)
                {
                    trippingUnit.SProtection = new LSIGRprotection();
                    ReadTrippingFunctionFromBinaryFile(reader, trippingUnit.SProtection, fileVersion);
                }

                if (trippingUnit.Icurve)
                {
                    trippingUnit.IProtection = new LSIGRprotection();
                    ReadTrippingFunctionFromBinaryFile(reader, trippingUnit.IProtection, fileVersion);
                }

                if (trippingUnit.Gcurve)
                {
                    trippingUnit.GProtection = new LSIGRprotection();
                    ReadTrippingFunctionFromBinaryFile(reader, trippingUnit.GProtection, fileVersion);
                }

                // The module list is present from 4.0.0 on; a count of zero or less leaves Modules
                // unassigned.
                if (fileVersion >= new Version("4.0.00"))
                {
                    int rated = reader.ReadInt32();
                    if (rated > 0)
                    {
                        trippingUnit.Modules = new List<ITrippingUnitInModule>();
                        for (int i = 0; i < rated; i++)
                        {
                            // Each module is a rated current followed by six article numbers and
                            // six EAN numbers, in the same pole order as on the unit.
                            ITrippingUnitInModule tempModule = new TrippingUnitInModule();
                            tempModule.ModuleIn = reader.ReadSingle();
                            tempModule.ArtNo1p = reader.MfcStringRead();
                            tempModule.ArtNo2p = reader.MfcStringRead();
                            tempModule.ArtNo3p = reader.MfcStringRead();
                            tempModule.ArtNo4p = reader.MfcStringRead();
                            tempModule.ArtNo1pN = reader.MfcStringRead();
                            tempModule.ArtNo3pN = reader.MfcStringRead();
                            tempModule.EanNo1p = reader.MfcStringRead();
                            tempModule.EanNo2p = reader.MfcStringRead();
                            tempModule.EanNo3p = reader.MfcStringRead();
                            tempModule.EanNo4p = reader.MfcStringRead();
                            tempModule.EanNo1pN = reader.MfcStringRead();
                            tempModule.EanNo3pN = reader.MfcStringRead();
                            trippingUnit.Modules.Add(tempModule);
                        }
                    }
                }
                #endregion
            }

            else
            {

                #region II Thermo-magnetic Tripping Units

                // Set the electronic's to false
                trippingUnit.Lcurve = false;
                trippingUnit.Scurve = false;
                trippingUnit.Icurve = false;
                trippingUnit.Gcurve = false;
                trippingUnit.Lcurve = false;

                // The thermal-magnetic block is a fixed run of eight floats followed by eight
                // flags; the two adjustment flags decide whether adjustment records follow.
                trippingUnit.ThermalMagnetic = new ThermalMagneticTrippingUnit();
                trippingUnit.ThermalMagnetic.DefinedAtTemperature = reader.ReadSingle();
                trippingUnit.ThermalMagnetic.TemperatureCorrectionFactor = reader.ReadSingle();
                trippingUnit.ThermalMagnetic.I1 = reader.ReadSingle();
                trippingUnit.ThermalMagnetic.I2 = reader.ReadSingle();
                trippingUnit.ThermalMagnetic.T2 = reader.ReadSingle();
                trippingUnit.ThermalMagnetic.I4 = reader.ReadSingle();
                trippingUnit.ThermalMagnetic.I5 = reader.ReadSingle();
                trippingUnit.ThermalMagnetic.T5 = reader.ReadSingle();
                trippingUnit.ThermalMagnetic.HasThermalAdjustment = reader.MfcBoolRead();
                trippingUnit.ThermalMagnetic.HasMagneticAdjustment = reader.MfcBoolRead();
                trippingUnit.ThermalMagnetic.RCD10 = reader.MfcBoolRead();
                trippingUnit.ThermalMagnetic.RCD30 = reader.MfcBoolRead();
                trippingUnit.ThermalMagnetic.RCD100 = reader.MfcBoolRead();
                trippingUnit.ThermalMagnetic.RCD300 = reader.MfcBoolRead();
                trippingUnit.ThermalMagnetic.RCD500 = reader.MfcBoolRead();
                trippingUnit.ThermalMagnetic.RCD1000 = reader.MfcBoolRead();

                if (trippingUnit.ThermalMagnetic.HasThermalAdjustment)
                {
                    trippingUnit.ThermalMagnetic.ThermalAdjustment = ReadTrippingAdjustmentFromBinaryFile(reader, fileVersion);
                    // The flag is recomputed from the result, so it ends up false if the
                    // adjustment reader returns null.
                    trippingUnit.ThermalMagnetic.HasThermalAdjustment = trippingUnit.ThermalMagnetic.ThermalAdjustment != null;
                }
                if (trippingUnit.ThermalMagnetic.HasMagneticAdjustment)
                {
                    trippingUnit.ThermalMagnetic.MagneticAdjustment = ReadTrippingAdjustmentFromBinaryFile(reader, fileVersion);
                    trippingUnit.ThermalMagnetic.HasMagneticAdjustment = trippingUnit.ThermalMagnetic.MagneticAdjustment != null;
                }

                // The lower and upper curves always close the record, lower first, and neither is
                // read as a fuse curve.
                trippingUnit.ThermalMagnetic.LowerCurve = new ProtectiveDeviceCurve();
                ReadProtectiveDeviceCurveFromBinaryFile(reader, trippingUnit.ThermalMagnetic.LowerCurve, CurveTypeEnum.TrippingUnit_Lower, false, fileVersion);
                trippingUnit.ThermalMagnetic.UpperCurve = new ProtectiveDeviceCurve();
                ReadProtectiveDeviceCurveFromBinaryFile(reader, trippingUnit.ThermalMagnetic.UpperCurve, CurveTypeEnum.TrippingUnit_Upper, false, fileVersion);

                #endregion
            }
        }
        #endregion
    }
}
