/*
 * Reads one protective-device record from a plant file stream in an older binary layout and
 * rebuilds it in the newer model, where a device is split into a breaker unit and a tripping unit
 * that holds a thermal-magnetic part. Fields are read in strict stream order, and several exist
 * only above or below given file versions, so each read must stay in sequence or every later field
 * shifts. Raw values gathered while reading (per-voltage breaking capacities, I2t point tables and
 * a shared second IpI table) are afterwards turned into breaking-capacity entries and curve
 * objects on the breaker unit. A device-kind code, taken from a name string in old files or an
 * integer in newer ones, picks both the breaker class and the tripping class. Manufacturer,
 * article and EAN numbers, obsolescence flags, last-modified time and web page are copied from the
 * device down to both units.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FebUtil.Entities;
using Version = System.Version;

namespace MelmeVik
{
    public partial class PlantFileBinaryReader
    {
        /// <summary>
        /// Convert from 3.2 to 4.0 instance data
        /// </summary>
        public static void ConvertProtectiveDeviceTo40(FebBinaryReader reader, IProtectiveDevice protDev, Version fileVersion)
        {

            IProtectiveDeviceCurve curveIpIMin = new ProtectiveDeviceCurve();
            IProtectiveDeviceCurve curveIpIMax = new ProtectiveDeviceCurve();
            IProtectiveDeviceCurve curveI2tIsc;
            IProtectiveDeviceCurve curveI2tIpMax;

            // Single EAN entry; it receives the device's article and EAN numbers and becomes the
            // only item in BreakerUnit.BUEans.
            IBreakerUnitEan bue = new BreakerUnitEan();
            IBreakerUnitIc buIc;

            // Attached to the tripping unit right after the units are created, so every later
            // assignment to thermalMagnetic is visible through protDev.
            IThermalMagneticTrippingUnit thermalMagnetic = new ThermalMagneticTrippingUnit();
            CurvePoint point;

            // Device-kind code that drives both class switches; it starts at 0, so an unmatched
            // kind string leads to the same classes as code 0.
            Int32 iTempInt = 0;

            Int32 i;
            Int32 j;
            Int32 iTempLong;
            Int64 iTempLong2;
            string sTempString;
            string sType;
            float fTempFloat;

            // Per-voltage I2t tables of 5 voltage slots by 16 points; vct_points_I2t_2 holds the
            // first and vct_points_I2t_1 the second coordinate, as they are paired later in
            // CurvePoint.
            float[,] vct_points_I2t_2 = new float[5,16];

            float fUtemp;
            float fTempX;
            float fTempY;

            float[,] vct_points_I2t_1 = new float[5,16];

            // Second IpI table of 16 points; it has no voltage index and is reused for every
            // voltage slot when curves are built.
            float[] vct_Ipi_2_x = new float[16];
            float[] vct_Ipi_2_y = new float[16];
            

            // One value per voltage slot, up to five; a slot whose Uop stays 0 produces no
            // breaking-capacity entry and no curves.
            float[] vct_Icu = new float[5];
            float[] vct_Ics = new float[5];
            float[] vct_Uop = new float[5];
            float[] vct_UoMax = new float[5];

            float fTemp;
            float fTemp2;

            float fIcm;
            
            // New units replace whatever protDev held, so the converted device is built only from
            // the stream and the defaults set below.
            protDev.BreakerUnit = new BreakerUnit();
            protDev.TrippingUnit = new TrippingUnit();
            protDev.TrippingUnit.ThermalMagnetic = thermalMagnetic;

            //// Init
            for (i = 0; i < 5; i++)
            {
                 // Zero marks a slot or point as absent: newer files may store fewer than 5 slots
                 // or 16 points, and the build loops skip anything not above zero.
                 vct_Icu[i] = 0f;
                 vct_Ics[i] = 0f;
                 vct_Uop[i] = 0f;
                 vct_UoMax[i] = 0;
                for (j = 0; j < 16; j++)
                {
                     vct_points_I2t_1[i, j] = 0;
                     vct_points_I2t_2[i, j] = 0;
                }
            }
            //// Init
            for (i = 0; i < 16; i++)
            {
                vct_Ipi_2_x[i] = 0f;
                vct_Ipi_2_y[i] = 0f;
            }

            try
            {
                // A leading 32-bit value is consumed and discarded to keep the stream position
                // right.
                reader.ReadInt32();

                // Before 2.2.02 the device kind is a name string mapped to codes 0 to 10; from
                // then on it is stored as an integer code directly.
                if (fileVersion < new Version("2.2.02"))
                {
                    sTempString = reader.MfcStringRead();

                    if (sTempString == "AUTOMAT")
                        iTempInt = 0;
                    else if (sTempString == "AUTOMAT+JF")
                        iTempInt = 1;
                    else if (sTempString == "BIMETALL")
                        iTempInt = 2;
                    else if (sTempString == "EFF.BRYTER")
                        iTempInt = 3;
                    else if (sTempString == "HØYEF.PATR")
                        iTempInt = 4;
                    else if (sTempString == "KOMP.START")
                        iTempInt = 5;
                    else if (sTempString == "MOTORVERN")
                        iTempInt = 6;
                    else if (sTempString == "OV-VERN")
                        iTempInt = 7;
                    else if (sTempString == "SIKR.PATR")
                        iTempInt = 8;
                    else if (sTempString == "ÅPN.EFF.BR")
                        iTempInt = 9;
                    else if (sTempString == "ELECTRONIC")
                        iTempInt = 10;
                }
                else
                    iTempInt =  reader.MfcIntRead();
                
               // Manufacturer, type and a second type string come in this order; the two strings
               // are later joined as type + "_" + second string for both units' Type.
               protDev.Manufacturer = reader.MfcStringRead();
               sType = reader.MfcStringRead();
               sTempString = reader.MfcStringRead();
               protDev.RatedInProtection = reader.ReadSingle();

               // Files newer than 2.0.14 carry an extra bool that is read and dropped.
               if (fileVersion > new Version("2.0.14"))
                   reader.MfcBoolRead();

               protDev.BreakerUnit.Standard = reader.MfcStringRead();
               // These six strings are read only to advance the stream; their values are not kept.
               reader.MfcStringRead();//fAvailable
               reader.MfcStringRead();//IEC60898
               reader.MfcStringRead();//IEC60947
               reader.MfcStringRead();//SS427200
               reader.MfcStringRead();//UL489
               reader.MfcStringRead();//Annet

               // Article numbers exist only after 3.1.14 and EAN numbers only after 3.2.01; for
               // older files these properties are not assigned here and are copied on to the units
               // as protDev holds them.
               if (fileVersion > new Version("3.1.14"))
               {
                   protDev.ArtNo1p = reader.MfcStringRead();
                    protDev.ArtNo2p = reader.MfcStringRead();
                    protDev.ArtNo3p = reader.MfcStringRead();
                    protDev.ArtNo4p = reader.MfcStringRead();
                    protDev.ArtNo1pN = reader.MfcStringRead();
                    protDev.ArtNo3pN = reader.MfcStringRead();
                }
                if (fileVersion > new Version("3.2.01"))
                {
                    protDev.EanNo1p = reader.MfcStringRead();
                    protDev.EanNo2p = reader.MfcStringRead();
                    protDev.EanNo3p = reader.MfcStringRead();
                    protDev.EanNo4p = reader.MfcStringRead();
                    protDev.EanNo1pN = reader.MfcStringRead();
                    protDev.EanNo3pN = reader.MfcStringRead();
                }

                protDev.BreakerUnit.Un = reader.ReadSingle();
                protDev.BreakerUnit.Umax = reader.ReadSingle();

                // Define curves, make "Lists" with curve points
                curveIpIMin.Curve = new List<CurvePoint>();
                curveIpIMax.Curve = new List<CurvePoint>();
                curveIpIMin.CurveType = CurveTypeEnum.BreakerUnit_IpI;
                curveIpIMax.CurveType = CurveTypeEnum.BreakerUnit_IpI;


                // A single Icm value, applied to every breaking-capacity entry built below.
                fIcm = reader.ReadSingle();

                thermalMagnetic.DefinedAtTemperature = reader.ReadSingle();

                thermalMagnetic.DefinedAtTemperature = reader.ReadSingle();
                thermalMagnetic.I1 = reader.ReadSingle();
                thermalMagnetic.I2 = reader.ReadSingle();
                // Kept until the end: a value below 1 becomes the lower bound of a thermal
                // adjustment range.
                fTemp = reader.ReadSingle();
                thermalMagnetic.T2 = reader.ReadSingle();
                thermalMagnetic.I4 = reader.ReadSingle();
                thermalMagnetic.I5 = reader.ReadSingle();
                // Kept until the end: a value below 1 becomes the magnetic adjustment lower bound
                // as a fraction of I5.
                fTemp2 = reader.ReadSingle();
                thermalMagnetic.T5 = reader.ReadSingle();

                // Not used
                for (i = 0; i < 4; i++)
                    fTempFloat = reader.ReadSingle();

                // Before 3.0.20 the tables have fixed sizes and are interleaved; from 3.0.20 each
                // table is preceded by a 32-bit count. For example, a newer file with a slot count
                // of 2 fills slots 0 and 1 and leaves slots 2 to 4 at zero, so they are skipped
                // later.
                if (fileVersion < new Version("3.0.20"))
                {
                    for (i = 0; i < 5; i++)
                    {
                        // Per slot the order is Ics, Icu, Uop, UoMax, then 16 pairs of I2t
                        // coordinates.
                        vct_Ics[i] = reader.ReadSingle();
                        vct_Icu[i] = reader.ReadSingle();
                        vct_Uop[i] = reader.ReadSingle();
                        vct_UoMax[i] = reader.ReadSingle();
                        for (j = 0; j < 16; j++)
                        {
                            vct_points_I2t_2[i, j] = reader.ReadSingle();
                            vct_points_I2t_1[i, j] = reader.ReadSingle();
                        }
                    }
                    for (i = 0; i < 16; i++)
                    {
                        // Each of the 16 rows holds a max-curve point, a min-curve point and a
                        // second-table point, in that order; all six floats are always read, but a
                        // point with a coordinate of zero or less is not added to its curve.
                        fTempX = reader.ReadSingle();
                        fTempY = reader.ReadSingle();
                        if (fTempX > 0 && fTempY > 0)
                        {
                            point = new CurvePoint(fTempX, fTempY);
                            curveIpIMax.Curve.Add(point);
                        }

                        fTempX = reader.ReadSingle();
                        fTempY = reader.ReadSingle();
                        if (fTempX > 0 && fTempY > 0)
                        {
                            point = new CurvePoint(fTempX, fTempY);
                            curveIpIMin.Curve.Add(point);
                        }
                        vct_Ipi_2_x[i] = reader.ReadSingle();
                        vct_Ipi_2_y[i] = reader.ReadSingle();
                    }
                }
                else
                {
                    // Number of voltage slots; each slot carries its own point count after its
                    // four scalar values.
                    iTempLong = reader.ReadInt32();

                    for (i = 0; i < iTempLong; i++)
                    {
                        vct_Ics[i] = reader.ReadSingle();
                        vct_Icu[i] = reader.ReadSingle();
                        vct_Uop[i] = reader.ReadSingle();
                        vct_UoMax[i] = reader.ReadSingle();
                        iTempLong2 = reader.ReadInt32();

                        for (j = 0; j < iTempLong2; j++)
                        {
                            vct_points_I2t_2[i, j] = reader.ReadSingle();
                            vct_points_I2t_1[i, j] = reader.ReadSingle();
                        }
                    }
                    // Point count of the max IpI curve.
                    iTempLong = reader.ReadInt32();

                    for (i = 0; i < iTempLong; i++)
                    {
                        fTempX = reader.ReadSingle();
                        fTempY = reader.ReadSingle();
                        if (fTempX > 0 && fTempY > 0)
                        {
                            point = new CurvePoint(fTempX, fTempY);
                            curveIpIMax.Curve.Add(point);
                        }
                    }
                    // Point count of the min IpI curve.
                    iTempLong = reader.ReadInt32();

                    for (i = 0; i < iTempLong; i++)
                    {
                        fTempX = reader.ReadSingle();
                        fTempY = reader.ReadSingle();
                        if (fTempX > 0 && fTempY > 0)
                        {
                            point = new CurvePoint(fTempX, fTempY);
                            curveIpIMin.Curve.Add(point);
                        }
                    }
                    // Point count of the shared second IpI table.
                    iTempLong = reader.ReadInt32();

                    for (i = 0; i < iTempLong; i++)
                    {
                        vct_Ipi_2_x[i] = reader.ReadSingle();
                        vct_Ipi_2_y[i] = reader.ReadSingle();
                    }
                }
                // A missing OLE date is replaced by a fixed default date so LastModified always
                // holds a value.
                DateTime? myLastModified = reader.MfcOleDateTimeRead();
                if (myLastModified.HasValue == false)
                {
                    protDev.LastModified = new DateTime(1991, 1, 1);
                }
                else
                    protDev.LastModified = myLastModified.Value;

                protDev.BreakerUnit.DiscriminationUse = reader.MfcBoolRead();

                // All obsolescence flags start false; only ObsoleteNO can be read from the file,
                // and only from 2.0.17.
                protDev.ObsoleteDK = false;
                protDev.ObsoleteFI = false;
                protDev.ObsoleteNO = false;
                protDev.ObsoleteSE = false;
                protDev.ObsoleteUK = false;

                // From 2.0.17 three more fields follow; older files get LimitingDevice false and
                // InRCD 0, which later leaves RCD30 unset.
                if (fileVersion >= new Version("2.0.17"))
                {
                    protDev.BreakerUnit.LimitingDevice = reader.MfcBoolRead();
                    protDev.ObsoleteNO = reader.MfcBoolRead();
                    protDev.InRCD = reader.ReadSingle();

                }
                else
                {
                    protDev.BreakerUnit.LimitingDevice = false;
                    protDev.InRCD = 0;
                }

                // The web page string exists only after 2.2.06.
                if (fileVersion > new Version("2.2.06"))
                    protDev.WebPageNO = reader.MfcStringRead();


                // Performance class is fixed to "B" and passed on to the breaker unit, the EAN
                // entry and each breaking-capacity entry.
                protDev.PerformanceClass = "B";

                // Maps the kind code to a breaker class; codes 3, 4, 8, 9 and 10 all give MCCB,
                // and a code outside 0 to 10 leaves the class as the new BreakerUnit has it.
                switch (iTempInt)
                {
                    case 0://automat
                    case 1://automat
                    case 7://overload
                        protDev.BreakerUnit.BreakerClass = BreakerClassEnum.MCB;
                        break;
                    case 3://effektbryter (ref 3)
                    case 9://åpneff
                    case 10://electronic
                        protDev.BreakerUnit.BreakerClass = BreakerClassEnum.MCCB;
                        break;
                    case 2://bimetall
                    case 5://motorstart
                    case 6://motorvern
                        protDev.BreakerUnit.BreakerClass = BreakerClassEnum.MotorProtection;
                        break;
                    case 4://høyeffekt
                    case 8://effektbryter
                        protDev.BreakerUnit.BreakerClass = BreakerClassEnum.MCCB;
                        break;
                    default: break;
                }

                // The breaker unit takes its identity fields from the device read above, so these
                // copies must come after all reads.
                protDev.BreakerUnit.Manufacturer = protDev.Manufacturer;
                protDev.BreakerUnit.Type = sType + "_" + sTempString;

                protDev.BreakerUnit.ObsoleteDK = protDev.ObsoleteDK;
                protDev.BreakerUnit.ObsoleteFI = protDev.ObsoleteFI;
                protDev.BreakerUnit.ObsoleteNO = protDev.ObsoleteNO;
                protDev.BreakerUnit.ObsoleteSE = protDev.ObsoleteSE;
                protDev.BreakerUnit.ObsoleteUK = protDev.ObsoleteUK;

                protDev.BreakerUnit.PerformanceClass1 = protDev.PerformanceClass;
                protDev.BreakerUnit.PerformanceClass2 = "";
                protDev.BreakerUnit.PerformanceClass3 = "";
                protDev.BreakerUnit.PerformanceClass4 = "";
                protDev.BreakerUnit.PerformanceClass5 = "";
                protDev.BreakerUnit.PerformanceClass6 = "";
                protDev.BreakerUnit.PerformanceClass7 = "";
                protDev.BreakerUnit.RatedIn = protDev.RatedInProtection;
                protDev.BreakerUnit.LastModified = protDev.LastModified;
                protDev.BreakerUnit.WebPageNO = protDev.WebPageNO;

                // Availability is set true for all five countries whatever the file says.
                protDev.BreakerUnit.AvailableInNO = true;
                protDev.BreakerUnit.AvailableInSE = true;
                protDev.BreakerUnit.AvailableInDK = true;
                protDev.BreakerUnit.AvailableInFI = true;
                protDev.BreakerUnit.AvailableInUK = true;

                bue.PerformanceClass = protDev.PerformanceClass;
                bue.RatedInProtection = protDev.RatedInProtection;
                bue.ArtNo1p = protDev.ArtNo1p;
                bue.ArtNo2p = protDev.ArtNo2p;
                bue.ArtNo3p = protDev.ArtNo3p;
                bue.ArtNo4p = protDev.ArtNo4p;
                bue.ArtNo1pN = protDev.ArtNo1pN;
                bue.ArtNo3pN = protDev.ArtNo3pN;
                bue.EanNo1p = protDev.EanNo1p;
                bue.EanNo2p = protDev.EanNo2p;
                bue.EanNo3p = protDev.EanNo3p;
                bue.EanNo4p = protDev.EanNo4p;
                bue.EanNo1pN = protDev.EanNo1pN;
                bue.EanNo3pN = protDev.EanNo3pN;

                protDev.BreakerUnit.BUEans = new List<IBreakerUnitEan>();
                protDev.BreakerUnit.BUEans.Add(bue);

                // Voltage flags are cleared first, so only slots found in this record can set
                // them.
                protDev.BreakerUnit.Uop230V = false;
                protDev.BreakerUnit.Uop400V = false;
                protDev.BreakerUnit.Uop440V = false;
                protDev.BreakerUnit.Uop500V = false;
                protDev.BreakerUnit.Uop690V = false;
                protDev.BreakerUnit.Uop1000V = false;

                // Each slot with Uop above 0 sets one flag by band: below 300 gives 230V, below
                // 421 gives 400V, below 471 gives 440V, below 600 gives 500V, below 800 gives
                // 690V, otherwise 1000V. For example, 415 sets Uop400V and 480 sets Uop500V.
                for (i = 0; i < 5; i++)
                {
                    if (vct_Uop[i] > 0)
                    {
                        if (vct_Uop[i] < 300)
                            protDev.BreakerUnit.Uop230V = true;
                        else if (vct_Uop[i] < 421)
                            protDev.BreakerUnit.Uop400V = true;
                        else if (vct_Uop[i] < 471)
                            protDev.BreakerUnit.Uop440V = true;
                        else if (vct_Uop[i] < 600)
                            protDev.BreakerUnit.Uop500V = true;
                        else if (vct_Uop[i] < 800)
                            protDev.BreakerUnit.Uop690V = true;
                        else
                            protDev.BreakerUnit.Uop1000V = true;
                    }
                }

                // The three lists are created fresh before the slot loop, so they exist even when
                // no slot has a positive Uop.
                protDev.BreakerUnit.BUIcs = new List<IBreakerUnitIc>();
                protDev.BreakerUnit.Curves_I2t = new List<IProtectiveDeviceCurve>();
                protDev.BreakerUnit.Curves_IpI = new List<IProtectiveDeviceCurve>();

                // The same banding gives the nominal voltage for each slot; every slot with Uop
                // above 0 always adds one breaking-capacity entry, while its curves are added only
                // if they receive points.
                for (i = 0; i < 5; i++)
                {
                    if (vct_Uop[i] > 0)
                    {
                        if (vct_Uop[i] < 300)
                            fUtemp = 230;
                        else if (vct_Uop[i] < 421)
                            fUtemp = 400;
                        else if (vct_Uop[i] < 471)
                            fUtemp = 440;
                        else if (vct_Uop[i] < 600)
                            fUtemp = 500;
                        else if (vct_Uop[i] < 800)
                            fUtemp = 690;
                        else
                            fUtemp = 1000;

                   buIc = new BreakerUnitIc();
                    buIc.Uoperational = fUtemp;
                    buIc.PerformanceClass = protDev.PerformanceClass;
                    buIc.Icu = vct_Icu[i];
                    buIc.Ics = vct_Ics[i];
                    buIc.Icm = fIcm;

                    protDev.BreakerUnit.BUIcs.Add(buIc);

                    curveI2tIsc = new ProtectiveDeviceCurve();
                    curveI2tIpMax = new ProtectiveDeviceCurve();

                    curveI2tIsc.Curve = new List<CurvePoint>();
                    curveI2tIpMax.Curve = new List<CurvePoint>();

                    curveI2tIsc.CurveType = CurveTypeEnum.BreakerUnit_I2t;
                    curveI2tIpMax.CurveType = CurveTypeEnum.BreakerUnit_I2t;

                    curveI2tIsc.RatedInProtection = protDev.RatedInProtection;
                    curveI2tIpMax.RatedInProtection = protDev.RatedInProtection;

                    curveI2tIsc.Uoperational = fUtemp;
                    curveI2tIpMax.Uoperational = fUtemp;

                    // Slot i's I2t curve uses row i of the per-slot tables, while the second curve
                    // is filled from the shared table on every pass. For example, slots at 230 and
                    // 400 with 5 valid shared points give two curves of 5 points each, differing
                    // only in Uoperational.
                    for (j = 0; j < 16; j++)
                    {
                        if (vct_points_I2t_2[i, j] > 0 && vct_points_I2t_1[i, j] > 0)
                        {
                            point = new CurvePoint(vct_points_I2t_2[i, j], vct_points_I2t_1[i, j]);
                            curveI2tIsc.Curve.Add(point);
                        }

                        if (vct_Ipi_2_x[j] > 0 && vct_Ipi_2_y[j] > 0)
                        {
                            point = new CurvePoint(vct_Ipi_2_x[j], vct_Ipi_2_y[j]);
                            curveI2tIpMax.Curve.Add(point);
                        }
                    }

                    // A curve left without any valid point is dropped rather than stored empty.
                    if (curveI2tIsc.Curve.Count > 0)
                        protDev.BreakerUnit.Curves_I2t.Add(curveI2tIsc);

                    // The curve from the shared table is added to the IpI list of the breaker
                    // unit.
                    if (curveI2tIpMax.Curve.Count > 0)
                        protDev.BreakerUnit.Curves_IpI.Add(curveI2tIpMax);
                    }
                }

                // Maps the kind code to a tripping class; codes 0 and 7 both give MCB, and an
                // unknown code leaves the class as the new TrippingUnit has it.
                switch (iTempInt)
                {
                    case 0://automat
                        protDev.TrippingUnit.TrippingClass = TrippingClassEnum.MCB;
                        break;
                    case 1://automat+jf
                        protDev.TrippingUnit.TrippingClass = TrippingClassEnum.RCBO;
                        break;
                    case 2://bimetall
                        protDev.TrippingUnit.TrippingClass = TrippingClassEnum.Bimetal;
                        break;
                    case 3://effektbryter
                    case 9://åpen
                    case 10://electronic
                        protDev.TrippingUnit.TrippingClass = TrippingClassEnum.ElectronicStandard;
                        break;
                    case 4://høyeff
                        protDev.TrippingUnit.TrippingClass = TrippingClassEnum.ThermalMagneticStandard;
                        break;
                    case 5://motorstart
                    case 6://motorvern
                        protDev.TrippingUnit.TrippingClass = TrippingClassEnum.MotorProtection;
                        break;
                    case 7://overload
                        protDev.TrippingUnit.TrippingClass = TrippingClassEnum.MCB;
                        break;
                    case 8://sikringspatron
                        protDev.TrippingUnit.TrippingClass = TrippingClassEnum.HRC;
                        break;
                    default: break;
                }

                // Same identity fields as the breaker unit; the standard and DiscriminationUse are
                // taken from the breaker unit, so it must already be filled.
                protDev.TrippingUnit.Manufacturer = protDev.Manufacturer;
                protDev.TrippingUnit.Type = sType + "_" + sTempString;
                protDev.TrippingUnit.Standard = protDev.BreakerUnit.Standard;
                protDev.TrippingUnit.ArtNo1p = protDev.ArtNo1p;
                protDev.TrippingUnit.ArtNo2p = protDev.ArtNo2p;
                protDev.TrippingUnit.ArtNo3p = protDev.ArtNo3p;
                protDev.TrippingUnit.ArtNo4p = protDev.ArtNo4p;
                protDev.TrippingUnit.ArtNo1pN = protDev.ArtNo1pN;
                protDev.TrippingUnit.ArtNo3pN = protDev.ArtNo3pN;
                protDev.TrippingUnit.EanNo1p = protDev.EanNo1p;
                protDev.TrippingUnit.EanNo2p = protDev.EanNo2p;
                protDev.TrippingUnit.EanNo3p = protDev.EanNo3p;
                protDev.TrippingUnit.EanNo4p = protDev.EanNo4p;
                protDev.TrippingUnit.EanNo1pN = protDev.EanNo1pN;
                protDev.TrippingUnit.EanNo3pN = protDev.EanNo3pN;
                protDev.TrippingUnit.DiscriminationUse = protDev.BreakerUnit.DiscriminationUse;
                protDev.TrippingUnit.ObsoleteDK = protDev.ObsoleteDK;
                protDev.TrippingUnit.ObsoleteFI = protDev.ObsoleteFI;
                protDev.TrippingUnit.ObsoleteNO = protDev.ObsoleteNO;
                protDev.TrippingUnit.ObsoleteSE = protDev.ObsoleteSE;
                protDev.TrippingUnit.ObsoleteUK = protDev.ObsoleteUK;
                protDev.TrippingUnit.LastModified = protDev.LastModified;
                protDev.TrippingUnit.WebPageNO = protDev.WebPageNO;

                protDev.TrippingUnit.AvailableInNO = true;
                protDev.TrippingUnit.AvailableInSE = true;
                protDev.TrippingUnit.AvailableInDK = true;
                protDev.TrippingUnit.AvailableInFI = true;
                protDev.TrippingUnit.AvailableInUK = true;

                // A positive RCD rated current marks the thermal-magnetic part as RCD30; zero, as
                // set for files before 2.0.17, leaves it unchanged.
                if (protDev.InRCD > 0)
                    thermalMagnetic.RCD30 = true;

                // A fraction below 1 means an adjustable thermal range from fTemp up to 1; for
                // example 0.8 gives 0.8 to 1. A value of 1 or more adds no adjustment.
                if (fTemp < 1)
                {
                    thermalMagnetic.HasThermalAdjustment = true;
                    thermalMagnetic.ThermalAdjustment = new LSIGRadjustment();
                    thermalMagnetic.ThermalAdjustment.AdjustmentType = AdjustmentTypeEnum.ThermalAdjustment;
                    thermalMagnetic.ThermalAdjustment.LowerValue = fTemp;
                    thermalMagnetic.ThermalAdjustment.UpperValue = 1;
                }

                if (fTemp2 < 1)
                {
                    thermalMagnetic.HasMagneticAdjustment = true;
                    thermalMagnetic.MagneticAdjustment = new LSIGRadjustment();
                    thermalMagnetic.MagneticAdjustment.AdjustmentType = AdjustmentTypeEnum.MagneticAdjustment;
                    // Bounds are scaled by I5: fTemp2 of 0.5 with I5 of 10 gives a magnetic range
                    // of 5 to 10.
                    thermalMagnetic.MagneticAdjustment.LowerValue = fTemp2 * thermalMagnetic.I5;
                    thermalMagnetic.MagneticAdjustment.UpperValue = thermalMagnetic.I5;
                }

                // The identifier is assigned only after all fields have been read successfully.
                protDev.Guid = FebUtil.Operations.FebGuid.CreateIfcGuid(null);

                // Device-level class, type and rated current mirror the units, so these lines must
                // follow both class switches and the Type assignments.
                protDev.BreakerClass = protDev.BreakerUnit.BreakerClass;
                protDev.TrippingClass = protDev.TrippingUnit.TrippingClass;

                protDev.BreakerUnitType = protDev.BreakerUnit.Type;
                protDev.TrippingUnitType = protDev.TrippingUnit.Type;
                protDev.BreakerUnitRatedIn = protDev.RatedInProtection;

                protDev.AvailableInNO = true;
                protDev.AvailableInSE = true;
                protDev.AvailableInDK = true;
                protDev.AvailableInFI = true;
                protDev.AvailableInUK = true;
            }
            // Catch the remainder.
            catch (Exception)
            {
                throw;
            }

        }
    }
}
