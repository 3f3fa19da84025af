/*
 * Wraps a protective device record with the derived values needed to size and set it. The record
 * is filled from any IProtectiveDevice by copying its properties, either at construction or from a
 * database match on its identifying fields. The queries on top of it build a type description and
 * pick an article number or GTIN for a conductor arrangement. They also choose the I2t, IpI and
 * breaking-capacity data for a voltage level and compute thermal, short-time and instantaneous
 * setting ranges with their tolerance bands. Most getters branch on whether the tripping class is
 * electronic: electronic units read TrippingUnit.LProtection, SProtection or IProtection, and all
 * others read TrippingUnit.ThermalMagnetic. BreakerUnit and TrippingUnit are dereferenced without
 * null checks almost everywhere, so they must be set before those members are read.
 */
using SelteVel;
using FebGui;
using FebUtil.DbInterface;
using FebUtil.Entities.BaseClasses;
using FebUtil.Operations;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MelmeVik
{
    /// <summary>
    /// Cloning goes through MemberwiseClone, so a clone shares every reference-type field with the
    /// original instead of getting its own copy.
    /// </summary>
    public class ProtectiveDeviceApplied : FebUtil.Entities.ProtectiveDevice, FebUtil.Entities.IProtectiveDevice, IEntityWithLastModified, IEntityWithGuid, IEntityWithId, ICloneable
    {
        #region Constructors

        public ProtectiveDeviceApplied()
            : base()
        { }

        /// <summary>
        /// Chains to the parameterless constructor first, so the base state is in place before the
        /// copy overwrites it.
        /// </summary>
        public ProtectiveDeviceApplied(FebUtil.Entities.IProtectiveDevice protectiveDevice)
            : this()
        {
            CopyDataFromProtectiveDevice(protectiveDevice);
        }

        /// <summary>
        /// Assigns each property one by one from the source. A property that is not listed here
        /// keeps its default on instances built by the constructor or GetFromDatabase, and keeps
        /// its old value when an existing instance is refreshed.
        /// </summary>
        public void CopyDataFromProtectiveDevice(FebUtil.Entities.IProtectiveDevice protectiveDevice)
        {
            // A null source leaves the instance untouched, so new ProtectiveDeviceApplied(null)
            // yields a default-constructed object rather than throwing.
            if (protectiveDevice == null)
                return;
            Guid = protectiveDevice.Guid;
            TrippingUnitID = protectiveDevice.TrippingUnitID;
            BreakerUnitID = protectiveDevice.BreakerUnitID;
            PerformanceClass = protectiveDevice.PerformanceClass;
            RatedInProtection = protectiveDevice.RatedInProtection;
            InRCD = protectiveDevice.InRCD;
            TrippingClass = protectiveDevice.TrippingClass;
            BreakerClass = protectiveDevice.BreakerClass;
            LastModified = protectiveDevice.LastModified;
            AvailableInDK = protectiveDevice.AvailableInDK;
            AvailableInFI = protectiveDevice.AvailableInFI;
            AvailableInNO = protectiveDevice.AvailableInNO;
            AvailableInSE = protectiveDevice.AvailableInSE;
            AvailableInUK = protectiveDevice.AvailableInUK;
            DataVerified = protectiveDevice.DataVerified;
            ExistAs1p = protectiveDevice.ExistAs1p;
            ExistAs2p = protectiveDevice.ExistAs2p;
            ExistAs3p = protectiveDevice.ExistAs3p;
            ExistAs4p = protectiveDevice.ExistAs4p;
            ExistAs1pN = protectiveDevice.ExistAs1pN;
            ExistAs3pN = protectiveDevice.ExistAs3pN;
            ArtNo1p = protectiveDevice.ArtNo1p;
            ArtNo2p = protectiveDevice.ArtNo2p;
            ArtNo3p = protectiveDevice.ArtNo3p;
            ArtNo4p = protectiveDevice.ArtNo4p;
            ArtNo1pN = protectiveDevice.ArtNo1pN;
            ArtNo3pN = protectiveDevice.ArtNo3pN;
            EanNo1p = protectiveDevice.EanNo1p;
            EanNo2p = protectiveDevice.EanNo2p;
            EanNo3p = protectiveDevice.EanNo3p;
            EanNo4p = protectiveDevice.EanNo4p;
            EanNo1pN = protectiveDevice.EanNo1pN;
            EanNo3pN = protectiveDevice.EanNo3pN;
            Manufacturer = protectiveDevice.Manufacturer;
            BreakerUnitType = protectiveDevice.BreakerUnitType;
            TrippingUnitType = protectiveDevice.TrippingUnitType;
            BreakerUnitRatedIn = protectiveDevice.BreakerUnitRatedIn;
            ObsoleteDK = protectiveDevice.ObsoleteDK;
            ObsoleteFI = protectiveDevice.ObsoleteFI;
            ObsoleteNO = protectiveDevice.ObsoleteNO;
            ObsoleteSE = protectiveDevice.ObsoleteSE;
            ObsoleteUK = protectiveDevice.ObsoleteUK;
            WebPageDK = protectiveDevice.WebPageDK;
            WebPageFI = protectiveDevice.WebPageFI;
            WebPageNO = protectiveDevice.WebPageNO;
            WebPageSE = protectiveDevice.WebPageSE;
            WebPageUK = protectiveDevice.WebPageUK;
            Originator = protectiveDevice.Originator;
            ModifiedBy = protectiveDevice.ModifiedBy;
            ReleasedForPublication = protectiveDevice.ReleasedForPublication;
            PublishedForUse = protectiveDevice.PublishedForUse;
            DefinitionType = protectiveDevice.DefinitionType;
            BreakerUnit = protectiveDevice.BreakerUnit;
            TrippingUnit = protectiveDevice.TrippingUnit;
        }

        #endregion


        #region IClonable methods added

        /// <summary>
        /// The copy is shallow. After cloning, an already created StepIds dictionary is the same
        /// object in both instances, so steps added through the clone appear in the original too.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
        #endregion


        /// <summary>
        /// Identify if ProtectiveDevice is Circuit Breaker
        /// </summary>
        public bool IsCircuitBreakerDevice
        {
            // Only BreakerClassEnum.MCCB counts; every other breaker class gives false.
            get { return this.BreakerClass == FebUtil.Entities.BreakerClassEnum.MCCB; }
        }


       /// <summary>
       /// Identify if ProtectiveDevice is Fuse to be Resetted by Skilled Personel
       /// </summary>
        public bool IsFuseForSkilledOperation
        {
            // True only for TrippingClassEnum.HRC; no other tripping class qualifies.
            get { return TrippingClass == FebUtil.Entities.TrippingClassEnum.HRC; }
        }

        /// <summary>
        /// Identify if ProtectiveDevice is Protection Device for Electric Motor
        /// </summary>
        public bool IsMotorProtectionDevice
        {
            // Either of the two motor protection tripping classes qualifies.
            get { return (TrippingClass == FebUtil.Entities.TrippingClassEnum.ElectronicMotorProtection || TrippingClass == FebUtil.Entities.TrippingClassEnum.MotorProtection); }
        }

        /// <summary>
        /// Plain stored reference with no logic attached; it stays null until a caller assigns it.
        /// </summary>
        private FebDokPlant _FebPlant=null;
        public FebDokPlant FebPlant 
        {
            get { return _FebPlant; }
            set { _FebPlant=value; }
        }
        
        /// <summary>
        /// Backing field for StepIds, created lazily on first read.
        /// </summary>
        private Dictionary<int, long> _StepIds = null;
        public Dictionary<int, long> StepIds 
        {
            get {
                // The getter never returns null: assigning null through the setter only makes the
                // next read create a fresh empty dictionary.
                if (_StepIds==null)
                    _StepIds=new Dictionary<int, long>();
                return _StepIds;
            }
            set { _StepIds = value; }
        }

        public bool IsAdjustable
        {
            // Passes true for every "function applied" flag, so this reports whether any setting
            // can be adjusted at all. For non-electronic units the short-time part is always
            // false, and the result comes from the thermal and magnetic adjustment flags.
            get { return (IsThermalAdjustable(true) || IsShortTimeAdjustable(true) || IsInstantaneousAdjustable(true)); }
        }

        /// <summary>
        /// TRUE if protectivedevice is a breaker unit with multiple nominal from the same performance class
        /// </summary>
        public bool IsBreakerUnitWithMultipleNominalIns
        {
            get
            {
                try
                {
                    // No BUEans entries, or an empty list, means no multiple ratings.
                    if ((BreakerUnit.BUEans == null) || (BreakerUnit.BUEans.Count <= 0))
                        return false;
                    // Counts the entries that share the first entry's PerformanceClass. For
                    // example, entries with classes P1, P1 and P2 give a count of 2 for P1, so the
                    // result is true; P1 and P2 alone give 1 and false.
                    return (BreakerUnit.BUEans.FindAll(e => e.PerformanceClass == BreakerUnit.BUEans[0].PerformanceClass).Count > 1);
                }
                catch (InvalidOperationException)
                {
                    // Any InvalidOperationException raised while reading the entries is turned
                    // into false instead of propagating.
                    return false;
                }
            }
        }

        /// <summary>
        /// TRUE if the same breaker unit can be delivered with more than one performance class
        /// </summary>
        public bool IsBreakerUnitWithMultiplePerformanceClasses
        {
            get
            {
                // Gives true when more than one of the seven performance class slots is filled. A
                // unit with at most one filled slot counts as single-class, and the class is then
                // left out of the type text.
                return (new[] { BreakerUnit.PerformanceClass1,
                       BreakerUnit.PerformanceClass2,
                       BreakerUnit.PerformanceClass3,
                       BreakerUnit.PerformanceClass4,
                       BreakerUnit.PerformanceClass5,
                       BreakerUnit.PerformanceClass6,
                       BreakerUnit.PerformanceClass7 }.Count(p => !string.IsNullOrWhiteSpace(p)) > 1);
            }
        }

        /// <summary>
        /// Get ProtectiveDevice type description
        /// </summary>
        public string ProtectiveDeviceType
        {
            get
            {
                // The description always starts with the breaker unit's type text.
                string type = BreakerUnit.Type;

                // Fuses and MCBs get only the rated current. Every other class also gets the
                // breaker unit rating when it has several ratings, the performance class when it
                // has several classes, and then the tripping unit type.
                if (!FebUtil.Entities.TrippingClass.IsFuse(TrippingClass) &&
                    !FebUtil.Entities.TrippingClass.IsMCB(TrippingClass))
                {
                    if (IsBreakerUnitWithMultipleNominalIns)
                        type = type + " " + BreakerUnit.RatedIn.ToString(2) + " A";

                    if (IsBreakerUnitWithMultiplePerformanceClasses)
                        type = type + " " + PerformanceClass;

                    // For example, breaker type X with several ratings, one performance class and
                    // tripping unit type Y gives "X <BreakerUnit.RatedIn> A Y <RatedInProtection>
                    // A".
                    type = type + " " + TrippingUnit.Type;
                }

                // Appended for every class, so a fuse reads "<BreakerUnit.Type>
                // <RatedInProtection> A".
                type = type + " " + RatedInProtection.ToString(2) + " A";     
  
                return type;
            }
        }

        /// <summary>
        /// Wraps the lookup result in a new instance. If the lookup yields null, the constructor's
        /// null guard returns a default instance rather than null.
        /// </summary>
        public ProtectiveDeviceApplied GetFromDatabase(bool useTorletraReg = true)
        {
            return new ProtectiveDeviceApplied(GetProtectiveDeviceFromDatabase(useTorletraReg));
        }

        /// <summary>
        /// Matches on seven fields joined with AND, all by equality, and never on Guid. The match
        /// therefore depends on the identifying data, so a record whose Guid differs but whose data
        /// is equal will still be found.
        /// </summary>
        public FebUtil.Entities.IProtectiveDevice GetProtectiveDeviceFromDatabase(bool useTorletraReg = true)
        {
            List<CriteriaBase<FebUtil.Entities.FE_ProtectiveDevice>> args = new List<CriteriaBase<FebUtil.Entities.FE_ProtectiveDevice>>();
            args.Add(CriteriaBase<FebUtil.Entities.FE_ProtectiveDevice>.Equals(FebUtil.Entities.FE_ProtectiveDevice.Manufacturer, this.Manufacturer));
            args.Add(CriteriaBase<FebUtil.Entities.FE_ProtectiveDevice>.Equals(FebUtil.Entities.FE_ProtectiveDevice.BreakerUnitType, this.BreakerUnitType));
            args.Add(CriteriaBase<FebUtil.Entities.FE_ProtectiveDevice>.Equals(FebUtil.Entities.FE_ProtectiveDevice.TrippingUnitType, this.TrippingUnitType));
            args.Add(CriteriaBase<FebUtil.Entities.FE_ProtectiveDevice>.Equals(FebUtil.Entities.FE_ProtectiveDevice.PerformanceClass, this.PerformanceClass));
            args.Add(CriteriaBase<FebUtil.Entities.FE_ProtectiveDevice>.Equals(FebUtil.Entities.FE_ProtectiveDevice.BreakerUnitRatedIn, this.BreakerUnitRatedIn));
            args.Add(CriteriaBase<FebUtil.Entities.FE_ProtectiveDevice>.Equals(FebUtil.Entities.FE_ProtectiveDevice.RatedInProtection, this.RatedInProtection));
            args.Add(CriteriaBase<FebUtil.Entities.FE_ProtectiveDevice>.Equals(FebUtil.Entities.FE_ProtectiveDevice.InRCD, this.InRCD));

            // The flag selects the register: FebTorletraReg by default, otherwise FebUserReg. The
            // same criteria are used for both.
            if (useTorletraReg)
                return FebDa_tabases.FebTorletraReg.ProtectiveDevices.LazyFindFirst(CriteriaBase<FebUtil.Entities.FE_ProtectiveDevice>.And(args.ToArray()));
            else
                return FebDa_tabases.FebUserReg.ProtectiveDevices.LazyFindFirst(CriteriaBase<FebUtil.Entities.FE_ProtectiveDevice>.And(args.ToArray()));
        }
        /// <summary>
        /// TRUE if the protective device has adjustment for setting the instantaneous limit
        /// </summary>
        /// <param name="IfunctionApplied">TRUE is function is to be applied</param>
        /// <returns>boolean</returns>
        public bool IsInstantaneousAdjustable(bool IfunctionApplied)
        {
            // These adjustability methods test TrippingUnit.TrippingClass, while the setting
            // properties further down test the device's own TrippingClass. For electronic units,
            // the curve flag, the caller's flag and Iadjustment must all be true. For
            // non-electronic units the caller's flag is ignored and only the magnetic adjustment
            // flag counts.
            if (FebUtil.Entities.TrippingClass.IsElectronic(TrippingUnit.TrippingClass))
                return (TrippingUnit.Icurve && IfunctionApplied && TrippingUnit.IProtection.Iadjustment);
            else
                return TrippingUnit.ThermalMagnetic.HasMagneticAdjustment;
        }

        /// <summary>
        /// TRUE if the protective device has adjustment for setting the short time limit
        /// </summary>
        /// <param name="SfunctionApplied">TRUE is function is to be applied</param>
        /// <returns>boolean</returns>
        public bool IsShortTimeAdjustable(bool SfunctionApplied)
        {
            // Short-time adjustment exists only on electronic units; for any other class the
            // result is false whatever the flag.
            return (FebUtil.Entities.TrippingClass.IsElectronic(TrippingUnit.TrippingClass) && (TrippingUnit.Scurve && SfunctionApplied && TrippingUnit.SProtection.Iadjustment));
        }

        /// <summary>
        /// TRUE if the protective device has adjustment for setting the thermal limit
        /// </summary>
        /// <param name="LfunctionApplied">TRUE is function is to be applied</param>
        /// <returns>boolean</returns>
        public bool IsThermalAdjustable(bool LfunctionApplied)
        {
            // Follows the same pattern as the instantaneous check: L curve, flag and Iadjustment
            // for electronic units, and the thermal adjustment flag otherwise.
            if (FebUtil.Entities.TrippingClass.IsElectronic(TrippingUnit.TrippingClass))
                return (TrippingUnit.Lcurve && LfunctionApplied && TrippingUnit.LProtection.Iadjustment);
            else
                return TrippingUnit.ThermalMagnetic.HasThermalAdjustment;
        }

        /// <summary>
        /// TRUE if the protective device has time delay adjustment for thermal limit
        /// </summary>
        /// <param name="LfunctionApplied">TRUE is function is to be applied</param>
        /// <returns>boolean</returns>
        public bool IsThermalTimeDelayable(bool LfunctionApplied)
        {
            // Reads the time-adjustment flag of the L protection instead of its current-adjustment
            // flag; non-electronic units always give false.
            return (FebUtil.Entities.TrippingClass.IsElectronic(TrippingUnit.TrippingClass) && (TrippingUnit.Lcurve && LfunctionApplied && TrippingUnit.LProtection.Tadjustment));
        }

        /// <summary>
        /// TRUE if the protective device has time delay adjustment for short time limit
        /// </summary>
        /// <param name="SfunctionApplied">TRUE is function is to be applied</param>
        /// <returns>boolean</returns>
        public bool IsShortTimeTimeDelayable(bool SfunctionApplied)
        {
            // Same shape as the thermal delay check, but reads the S protection's Tadjustment
            // flag.
            return (FebUtil.Entities.TrippingClass.IsElectronic(TrippingUnit.TrippingClass) && (TrippingUnit.Scurve && SfunctionApplied && TrippingUnit.SProtection.Tadjustment));
        }

        /// <summary>
        /// TRUE if the protective device has time delay adjustment for I2t limit
        /// </summary>
        /// <param name="SI2tfunctionApplied">TRUE is function is to be applied</param>
        /// <returns>boolean</returns>
        public bool IsShortTimeI2tTimeDelayable(bool SI2tfunctionApplied)
        {
            // Uses the S curve together with the separate I2Tadjustment flag, so an S function can
            // have an I2t delay without a plain time delay, or the reverse.
            return (FebUtil.Entities.TrippingClass.IsElectronic(TrippingUnit.TrippingClass) && (TrippingUnit.Scurve && SI2tfunctionApplied && TrippingUnit.SProtection.I2Tadjustment));
        }
        
        /// <summary>
        /// TRUE if the protectivedevice has time delay adjustment for setting the instantaneous limit
        /// </summary>
        /// <param name="IfunctionApplied">TRUE is function is to be applied</param>
        /// <returns>boolean</returns>
        public bool IsInstantaneousTimeDelayable(bool IfunctionApplied)
        {
            return (FebUtil.Entities.TrippingClass.IsElectronic(TrippingUnit.TrippingClass) && (TrippingUnit.Icurve && IfunctionApplied && TrippingUnit.IProtection.Tadjustment));
        }

        /// <summary>
        /// TRUE if the protectivedevice has short time settings that depend on the thermal setting
        /// </summary>
        public bool IsShortTimeThermalSetDependent
        {
            // True only when the S function is present and its IrnAdjusted flag is set;
            // non-electronic units always give false.
            get { return (FebUtil.Entities.TrippingClass.IsElectronic(TrippingClass) && TrippingUnit.Scurve && TrippingUnit.SProtection.IrnAdjusted); }
        }


        /// <summary>
        /// TRUE if the protectivedevice has instantaneous settings that depend on the thermal setting
        /// </summary>
        public bool IsInstantaneousThermalSetDependent
        {
            // The instantaneous counterpart of the short-time dependence check, reading
            // IProtection.IrnAdjusted.
            get { return (FebUtil.Entities.TrippingClass.IsElectronic(TrippingClass) && TrippingUnit.Icurve && TrippingUnit.IProtection.IrnAdjusted); }
        }


        /// <summary>
        /// Maps the slot index from GetArticleNumberIndex to the matching article number field; any
        /// index outside 0 to 5 gives an empty string.
        /// </summary>
        public string GetArticleNumber(FebUtil.Entities.LiveConductorArrangementEnum liveConductorArrangement, int noOfDesignConductors)
        {
            int index = GetArticleNumberIndex(liveConductorArrangement, noOfDesignConductors);
            switch (index)
            {
                case 0:
                    return ArtNo1p;
                case 1:
                    return ArtNo2p;
                case 2:
                    return ArtNo3p;
                case 3:
                    return ArtNo4p;
                case 4:
                    return ArtNo1pN;
                case 5:
                    return ArtNo3pN;
                default:
                    return "";
            }
        }

        /// <summary>
        /// Uses the same slot index as GetArticleNumber, so the article number and GTIN returned
        /// for one arrangement always refer to the same pole variant.
        /// </summary>
        public string GetGTIN(FebUtil.Entities.LiveConductorArrangementEnum liveConductorArrangement, int noOfDesignConductors)
        {
            int index = GetArticleNumberIndex(liveConductorArrangement, noOfDesignConductors);
            switch (index)
            {
                case 0:
                    return EanNo1p;
                case 1:
                    return EanNo2p;
                case 2:
                    return EanNo3p;
                case 3:
                    return EanNo4p;
                case 4:
                    return EanNo1pN;
                case 5:
                    return EanNo3pN;
                default:
                    return "";
            }
        }

        /// <summary>
        /// MCCBs always use slot 0 whatever the arrangement. For other classes, the number of
        /// design conductors is consulted only for L1_L2_L3_N: 3 gives slot 2 and any other count
        /// gives slot 3.
        /// </summary>
        public int GetArticleNumberIndex(FebUtil.Entities.LiveConductorArrangementEnum liveConductorArrangement, int noOfDesignConductors)
        {
            if (BreakerClass == FebUtil.Entities.BreakerClassEnum.MCCB)
                return 0;

            if (liveConductorArrangement == FebUtil.Entities.LiveConductorArrangementEnum.L1_L2_L3_N)
            {
                if (noOfDesignConductors == 3)
                    return 2; // 3p
                else
                    return 3; // 4p
            }
            else
            {
                // The checks run in this order: L1_L2_L3 gives slot 2, then two lines only gives
                // slot 1, then line plus N gives slot 1, then two lines plus N gives slot 2.
                // Anything else falls back to slot 1.
                if (liveConductorArrangement == FebUtil.Entities.LiveConductorArrangementEnum.L1_L2_L3)
                    return 2; // 3p
                else
                {
                    if (FebUtil.Entities.LiveConductorArrangement.Is2LineOnly(liveConductorArrangement))
                        return 1; // 2p
                    else
                    {
                        if (FebUtil.Entities.LiveConductorArrangement.IsLineAndN(liveConductorArrangement))
                            return 1; // 2p
                        else
                        {
                            if (FebUtil.Entities.LiveConductorArrangement.Is2LineAndN(liveConductorArrangement))
                                return 2; // 3p
                            else
                                return 1; // 2p
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sorts the curves by operating voltage and then by rating, and takes the first curve with
        /// the device's rating, a non-empty Curve and 1.1 × Uoperational ≥ voltageLevel. For
        /// example, with curves at 230 and 400 V, a level of 415 skips 230 (253 &lt; 415) and picks
        /// 400 (440 ≥ 415), while a level of 250 picks 230.
        /// </summary>
        public FebUtil.Entities.IProtectiveDeviceCurve GetI2tCurve(double voltageLevel)
        {
            try
            {
                // A null or empty curve list gives null before any sorting is done.
                if ((BreakerUnit.Curves_I2t == null) || (BreakerUnit.Curves_I2t.Count <= 0))
                    return null;
                return BreakerUnit.Curves_I2t
                                    .OrderBy(e => e.Uoperational)
                                    .ThenBy(e => e.RatedInProtection)
                                    .First(e => (e.RatedInProtection == RatedInProtection && 1.1 * e.Uoperational >= voltageLevel && e.Curve != null && e.Curve.Count > 0));
            }
            catch (InvalidOperationException)
            {
                // First throws InvalidOperationException when no curve matches, and that case is
                // reported as null.
                return null;
            }
        }

        /// <summary>
        /// Uses the same selection rule as GetI2tCurve, applied to the IpI curve list.
        /// </summary>
        public FebUtil.Entities.IProtectiveDeviceCurve GetIpICurve(double voltageLevel)
        {
            try
            {
                if ((BreakerUnit.Curves_IpI == null) || (BreakerUnit.Curves_IpI.Count <= 0))
                    return null;
                return BreakerUnit.Curves_IpI
                                    .OrderBy(e => e.Uoperational)
                                    .ThenBy(e => e.RatedInProtection)
                                    .First(e => (e.RatedInProtection == RatedInProtection && 1.1 * e.Uoperational >= voltageLevel && e.Curve != null && e.Curve.Count > 0));
            }
            catch (InvalidOperationException)
            {
                return null;
            }
        }

        // [breakingEnergy == TRUE AND TrippingClass == Fuse] -> I2t = Breaking energy for fuses
        // [breakingEnergy == FALSE AND TrippingClass == Fuse] -> I2t = Melting energy for fuses
        public double I2t(double current, double voltageLevel, bool breakingEnergy = true)
        {
            // Returns -1 when no I2t curve covers the rating and voltage, so callers must treat
            // negative values as "no data".
            FebUtil.Entities.IProtectiveDeviceCurve iei2tmin = GetI2tCurve(voltageLevel);
            if (iei2tmin == null)
                return -1;

            // Non-fuses always read Curve. Fuses read Curve when breakingEnergy is true and
            // MeltingCurve when it is false, and the value is taken at the given current through
            // FebMath.CurveYatX.
            if (!FebUtil.Entities.TrippingClass.IsFuse(TrippingClass) || breakingEnergy)
                return FebMath.CurveYatX(current, iei2tmin.Curve);
            else
                return FebMath.CurveYatX(current, iei2tmin.MeltingCurve);
        }

        /// <summary>
        /// Tries the standard levels in ascending order, 230, 400, 440, 500, 690 and 1000, and
        /// returns the first one the breaker unit is flagged for that passes ChekcVoltageLevel. If
        /// none passes, the requested minimum is returned unchanged.
        /// </summary>
        public double VoltageLevel(double voltageLevelMin, bool useHigherVoltageLevel = true)
        {
            // For example, with a minimum of 415 and the 230 and 400 flags set, 230 fails (241.5 <
            // 415) and 400 passes (420 ≥ 415), so the result is 400 with or without
            // useHigherVoltageLevel, since 380 ≤ 415.
            if (ChekcVoltageLevel(BreakerUnit.Uop230V, 230, voltageLevelMin, useHigherVoltageLevel))
                return 230;
            else
            {
                if (ChekcVoltageLevel(BreakerUnit.Uop400V, 400, voltageLevelMin, useHigherVoltageLevel))
                    return 400;
                else
                {
                    if (ChekcVoltageLevel(BreakerUnit.Uop440V, 440, voltageLevelMin, useHigherVoltageLevel))
                        return 440;
                    else
                    {
                        if (ChekcVoltageLevel(BreakerUnit.Uop500V, 500, voltageLevelMin, useHigherVoltageLevel))
                            return 500;
                        else
                        {
                            if (ChekcVoltageLevel(BreakerUnit.Uop690V, 690, voltageLevelMin, useHigherVoltageLevel))
                                return 690;
                            else
                            {
                                if (ChekcVoltageLevel(BreakerUnit.Uop1000V, 1000, voltageLevelMin, useHigherVoltageLevel))
                                    return 1000;
                            }
                        }
                    }
                }
            }
            // For example, with a minimum of 300, only the 400 and 500 flags set and
            // useHigherVoltageLevel false, 400 fails because 380 > 300 and 500 fails because 475 >
            // 300, so 300 is returned. With the flag true, the result would be 400.
            return voltageLevelMin;
        }
        /// <summary>
        /// Accepts a level that is flagged and is no more than 5 % below the minimum (1.05 × level
        /// ≥ min). Without useHigherVoltageLevel, the level must also be no more than 5 % above it
        /// (0.95 × level ≤ min), which confines the match to a ±5 % band.
        /// </summary>
        private bool ChekcVoltageLevel(bool voltageFlag, double voltageLevel, double voltageLevelMin, bool useHigherVoltageLevel)
        {
            if (voltageFlag && 1.05 * voltageLevel >= voltageLevelMin)
            {
                if (useHigherVoltageLevel)
                    return true;
                else
                {
                    if (0.95 * voltageLevel <= voltageLevelMin)
                        return true;
                }
            }
            return false;
        }


        /// <summary>
        /// Picks, for the given performance class, the entry with the lowest operating voltage that
        /// still covers the level with a 10 % margin. A null list gives null. An empty list, or a
        /// list with no match, makes First throw, which is also caught and gives null.
        /// </summary>
        public FebUtil.Entities.IBreakerUnitIc GetBreakerUnitIc(string performanceClass, double voltageLevel)
        {
            try
            {
                if (BreakerUnit.BUIcs == null)
                    return null;
                return BreakerUnit.BUIcs
                                    .OrderBy(e => e.PerformanceClass)
                                    .ThenBy(e => e.Uoperational)
                                    .First(e => (e.PerformanceClass == performanceClass && 1.1 * e.Uoperational >= voltageLevel));
            }
            catch (InvalidOperationException)
            {
                return null;
            }
        }

        /// <summary>
        /// Electronic units use the L protection's current adjustment, or null when there is no L
        /// protection. All other units use the thermal-magnetic thermal adjustment.
        /// </summary>
        public FebUtil.Entities.ILSIGRadjustment ThermalAdjustment
        {
            get
            {
                if (FebUtil.Entities.TrippingClass.IsElectronic(TrippingClass))
                {
                    if (TrippingUnit.LProtection != null)
                        return TrippingUnit.LProtection.IAdjustment;
                    return null;
                }
                return TrippingUnit.ThermalMagnetic.ThermalAdjustment;
            }
        }

        public double ThermalAdjustmentMax
        {
            get
            {
                // With no adjustment, both the maximum and the minimum are 1, which describes a
                // fixed setting. Each read re-evaluates ThermalAdjustment.
                if (ThermalAdjustment == null)
                    return 1;
                return ThermalAdjustment.GetMaxValue();
            }
        }

        public double ThermalAdjustmentMin
        {
            get
            {
                if (ThermalAdjustment == null)
                    return 1;
                return ThermalAdjustment.GetMinValue();
            }
        }

        /// <summary>
        /// Electronic units report LProtection.Ip1, or 0 without an L protection. For
        /// thermal-magnetic units, an I2 within 1 of I5 gives 1; otherwise the result is I2. For
        /// example, I2 = 1.3 and I5 = 10 give 1.3, while I2 = I5 = 1.3 gives 1.
        /// </summary>
        public double ThermalTestValueMax 
        {
            get 
            {
                if (FebUtil.Entities.TrippingClass.IsElectronic(TrippingClass))
                {
                    if (TrippingUnit.LProtection != null)
                        return TrippingUnit.LProtection.Ip1;
                    return 0;
                }
                if (Math.Abs(TrippingUnit.ThermalMagnetic.I2 - TrippingUnit.ThermalMagnetic.I5) < 1)
                    return 1;
                return TrippingUnit.ThermalMagnetic.I2;
            }
        }

        /// <summary>
        /// Uses the same rule for close I2 and I5 as the maximum. Electronic units use Ip3 instead
        /// of Ip1. Thermal-magnetic units prefer a positive I1 and fall back to I2: I1 = 1.05, I2 =
        /// 1.3 and I5 = 10 give 1.05, and I1 = 0 gives 1.3.
        /// </summary>
        public double ThermalTestValueMin 
        {
            get
            {
                if (FebUtil.Entities.TrippingClass.IsElectronic(TrippingClass))
                {
                    if (TrippingUnit.LProtection != null)
                        return TrippingUnit.LProtection.Ip3;
                    return 0;
                }
                if (Math.Abs(TrippingUnit.ThermalMagnetic.I2 - TrippingUnit.ThermalMagnetic.I5) <1)
                    return 1;
                if (TrippingUnit.ThermalMagnetic.I1 > 0)
                    return TrippingUnit.ThermalMagnetic.I1;
                return TrippingUnit.ThermalMagnetic.I2;
            }
        }

        /// <summary>
        /// Only electronic units with an L protection have a thermal delay adjustment; everything
        /// else gives null.
        /// </summary>
        public FebUtil.Entities.ILSIGRadjustment ThermalDelayAdjustment
        {
            get
            {
                if (FebUtil.Entities.TrippingClass.IsElectronic(TrippingClass))
                {
                    if (TrippingUnit.LProtection != null)
                        return TrippingUnit.LProtection.TAdjustment;
                    return null;
                }
                return null;
            }
        }

        public double ThermalDelayAdjustmentMax
        {
            get
            {
                // A missing delay adjustment gives 0 for both bounds, unlike the current
                // adjustment, which defaults to 1.
                if (ThermalDelayAdjustment == null)
                    return 0;
                return ThermalDelayAdjustment.GetMaxValue();
            }
        }

        public double ThermalDelayAdjustmentMin
        {
            get
            {
                if (ThermalDelayAdjustment == null)
                    return 0;
                return ThermalDelayAdjustment.GetMinValue();
            }
        }

        /// <summary>
        /// This getter dereferences LProtection and its TAdjustment without null checks. All Ip and
        /// Tp values used below must be positive for Log10, and each pair of currents must differ,
        /// because the interpolation divides by their difference.
        /// </summary>
        public double ThermalTimeDelayDefault
        {
            get
            {
                if (FebUtil.Entities.TrippingClass.IsElectronic(TrippingClass) && TrippingUnit.Lcurve && TrippingUnit.LProtection.Tadjustment)
                {
                    // Input values
                    double i2p = Math.Log10((double)TrippingUnit.LProtection.Ip1);
                    double t2p = Math.Log10((double)TrippingUnit.LProtection.Tp1);
                    double i3p = Math.Log10((double)TrippingUnit.LProtection.Ip2);
                    double t3p = Math.Log10((double)TrippingUnit.LProtection.Tp2);

                    double imax2p = Math.Log10((double)TrippingUnit.LProtection.TAdjustment.TimeAdjustmentAtI);

                    // Straight-line interpolation in log-log space at TimeAdjustmentAtI. For
                    // example, with Ip1 = 1.5 at Tp1 = 100 s, Ip2 = 6 at Tp2 = 10 s and an
                    // adjustment current of 3, the log fraction is 0.301 / 0.602 = 0.5, so log t =
                    // 2 − 0.5 = 1.5 and the time is about 31.6 s.
                    double toi2p = t2p + (imax2p - i2p) * (t3p - t2p) / (i3p - i2p);
                    double tall2p = Math.Pow(10, toi2p);

                     // Repeats the interpolation on the second pair of points, Ip3/Tp3 and
                     // Ip4/Tp4, at the same adjustment current.
                     i2p = Math.Log10((double)TrippingUnit.LProtection.Ip3);
                     t2p = Math.Log10((double)TrippingUnit.LProtection.Tp3);
                     i3p = Math.Log10((double)TrippingUnit.LProtection.Ip4);
                     t3p = Math.Log10((double)TrippingUnit.LProtection.Tp4);
                     imax2p = Math.Log10((double)TrippingUnit.LProtection.TAdjustment.TimeAdjustmentAtI);
                     toi2p = t2p + (imax2p - i2p) * (t3p - t2p) / (i3p - i2p);
                    double tall4p = Math.Pow(10, toi2p);
                    // The two interpolated times are averaged linearly, not in log space, and the
                    // average is then mapped through the delay adjustment's GetRealMaxSetting with
                    // true.
                    return  TrippingUnit.LProtection.TAdjustment.GetRealMaxSetting((tall2p + tall4p) / 2,true);
                }
                return 0;
            }
        }

        /// <summary>
        /// Without a thermal adjustment, the requested value is returned unchanged; otherwise it is
        /// mapped through GetRealMaxSetting with false.
        /// </summary>
        public double ThermalSetValueMaxReal(double ThermalSetValueMax)
        {
            if (ThermalAdjustment == null)
                return ThermalSetValueMax;
            return ThermalAdjustment.GetRealMaxSetting(ThermalSetValueMax,false);
        }

        /// <summary>
        /// Mirrors ThermalSetValueMaxReal but calls GetRealMinSetting.
        /// </summary>
        public double ThermalSetValueMinReal(double ThermalSetValueMin)
        {
            if (ThermalAdjustment == null)
                return ThermalSetValueMin;
            return ThermalAdjustment.GetRealMinSetting(ThermalSetValueMin, false);
        }

        /// <summary>
        /// Only electronic units with an S protection yield a value: the adjustment's maximum when
        /// adjustable, otherwise the fixed Ip1. Everything else gives 0.
        /// </summary>
        public double ShortSetting
        {
            get 
            {
                double q = 0;
                if (FebUtil.Entities.TrippingClass.IsElectronic(TrippingClass))
                {
                    if (TrippingUnit.SProtection != null)
                    {
                        if (TrippingUnit.SProtection.Iadjustment)
                            q = TrippingUnit.SProtection.IAdjustment.GetMaxValue();
                        else
                            q = TrippingUnit.SProtection.Ip1;
                    }
                }
                return q;
            }
        }

        /// <summary>
        /// Applies the upper tolerance factor f = 1 + Tolerance1/100 to ShortSetting; with f = 1.1
        /// and a setting of 8, the result is 8.8.
        /// </summary>
        public double ShortTimeSettingMax
        {
            get 
            {
                double q = 0;
                if (FebUtil.Entities.TrippingClass.IsElectronic(TrippingClass))
                {
                    if (TrippingUnit.SProtection != null)
                        q = (1 + TrippingUnit.SProtection.Tolerance1 / 100) * ShortSetting;
                }
                return q;
            }
        }
        /// <summary>
        /// Nonzero only when TolerancePM is set. It scales ShortTimeSettingMax, which already
        /// includes the upper factor, by 1 − Tolerance1/100, so the example 8.8 with a factor of
        /// 0.9 gives 7.92.
        /// </summary>
        public double ShortTimeSettingMaxAtLower
        {
            get
            {
                double q = 0;
                if (FebUtil.Entities.TrippingClass.IsElectronic(TrippingClass))
                {
                    if ((TrippingUnit.SProtection != null) && TrippingUnit.SProtection.TolerancePM)
                        q = (1 - TrippingUnit.SProtection.Tolerance1 / 100) * ShortTimeSettingMax;
                }
                return q;
            }
        }

        /// <summary>
        /// Applies the upper factor to ShortTimeSettingMax, which already contains it, so the
        /// factor acts twice: 8 × 1.1 × 1.1 gives 9.68.
        /// </summary>
        public double ShortTimeSettingMaxAtUpper
        {
            get
            {
                double q = 0;
                if (FebUtil.Entities.TrippingClass.IsElectronic(TrippingClass))
                {
                    if (TrippingUnit.SProtection != null)
                        q = (1 + TrippingUnit.SProtection.Tolerance1 / 100) * ShortTimeSettingMax;
                }
                return q;
            }
        }
        
        /// <summary>
        /// Without TolerancePM this is 0, and so are both of the Min…At bounds derived from it.
        /// With a factor of 0.9 and a setting of 8, the result is 7.2.
        /// </summary>
        public double ShortTimeSettingMin
        {
            get 
            {
                double q = 0;
                if (FebUtil.Entities.TrippingClass.IsElectronic(TrippingClass))
                {
                    if ((TrippingUnit.SProtection != null) && TrippingUnit.SProtection.TolerancePM)
                        q = (1 - TrippingUnit.SProtection.Tolerance1 / 100) * ShortSetting;
                }
                return q;
            }
        }
        /// <summary>
        /// Scales ShortTimeSettingMin by the lower factor again: 7.2 × 0.9 gives 6.48.
        /// </summary>
        public double ShortTimeSettingMinAtLower
        {
            get
            {
                double q = 0;
                if (FebUtil.Entities.TrippingClass.IsElectronic(TrippingClass))
                {
                    if ((TrippingUnit.SProtection != null) && TrippingUnit.SProtection.TolerancePM)
                        q = (1 - TrippingUnit.SProtection.Tolerance1 / 100) * ShortTimeSettingMin;
                }
                return q;
            }
        }
        /// <summary>
        /// Does not check TolerancePM itself, but ShortTimeSettingMin is 0 without it, so the
        /// result is then 0 too. With it, 7.2 × 1.1 gives 7.92.
        /// </summary>
        public double ShortTimeSettingMinAtUpper
        {
            get
            {
                double q = 0;
                if (FebUtil.Entities.TrippingClass.IsElectronic(TrippingClass))
                {
                    if (TrippingUnit.SProtection != null)
                        q = (1 + TrippingUnit.SProtection.Tolerance1 / 100) * ShortTimeSettingMin;
                }
                return q;
            }
        }
        /// <summary>
        /// Requires an electronic unit with an S curve, and then reads SProtection.IAdjustment
        /// without checking SProtection for null.
        /// </summary>
        public FebUtil.Entities.ILSIGRadjustment ShortTimeAdjustment
        {
            get
            {
                if (FebUtil.Entities.TrippingClass.IsElectronic(TrippingClass))
                {
                    if (TrippingUnit.Scurve)
                        return TrippingUnit.SProtection.IAdjustment;
                    return null;
                }
                return null;
            }
        }

        /// <summary>
        /// Falls back to the fixed Ip1 when there is no adjustment. Non-electronic units, and
        /// electronic units without an S protection, always get 1.
        /// </summary>
        public double ShortTimeAdjustmentMax
        {
            get
            {
                if (ShortTimeAdjustment != null)
                    return ShortTimeAdjustment.GetMaxValue();
                if (FebUtil.Entities.TrippingClass.IsElectronic(TrippingClass))
                {
                    if (TrippingUnit.SProtection != null)
                        return TrippingUnit.SProtection.Ip1;
                }
                return 1;
            }
        }

        /// <summary>
        /// Uses the same fallbacks as the maximum, so a fixed short-time setting gives equal bounds
        /// of Ip1.
        /// </summary>
        public double ShortTimeAdjustmentMin
        {
            get
            {
                if (ShortTimeAdjustment != null)
                    return ShortTimeAdjustment.GetMinValue();
                if (FebUtil.Entities.TrippingClass.IsElectronic(TrippingClass))
                {
                    if (TrippingUnit.SProtection != null)
                        return TrippingUnit.SProtection.Ip1;
                }
                return 1;
            }
        }
        
        /// <summary>
        /// Tp1 is raised by the time tolerance factor 1 + ToleranceTime1/100. Without an electronic
        /// S curve, the result is 0.
        /// </summary>
        public double ShortTimeTimeMax
        {
            get
            {
                if (FebUtil.Entities.TrippingClass.IsElectronic(TrippingClass) && TrippingUnit.Scurve)
                    return (double)TrippingUnit.SProtection.Tp1 * (1+TrippingUnit.SProtection.ToleranceTime1/100);
                return 0;
            }
        }


        /// <summary>
        /// Delay adjustment of the S protection; null for non-electronic units or when the S
        /// protection is missing.
        /// </summary>
        public FebUtil.Entities.ILSIGRadjustment ShortTimeDelayAdjustment
        {
            get
            {
                if (FebUtil.Entities.TrippingClass.IsElectronic(TrippingClass))
                {
                    if (TrippingUnit.SProtection != null)
                        return TrippingUnit.SProtection.TAdjustment;
                    return null;
                }
                return null;
            }
        }

        public double ShortTimeDelayAdjustmentMax
        {
            get
            {
                // Missing delay adjustments give 0 for both bounds.
                if (ShortTimeDelayAdjustment == null)
                    return 0;
                return ShortTimeDelayAdjustment.GetMaxValue();
            }
        }

        public double ShortTimeDelayAdjustmentMin
        {
            get
            {
                if (ShortTimeDelayAdjustment == null)
                    return 0;
                return ShortTimeDelayAdjustment.GetMinValue();
            }
        }

        /// <summary>
        /// When the delay is adjustable, the catalogue time Tp1 is mapped through GetRealMaxSetting
        /// with true; otherwise Tp1 itself is the default.
        /// </summary>
        public double ShortTimeTimeDelayDefault
        {
            get
            {
                if (FebUtil.Entities.TrippingClass.IsElectronic(TrippingClass) && TrippingUnit.Scurve)
                {
                    if (TrippingUnit.SProtection.Tadjustment)
                        return TrippingUnit.SProtection.TAdjustment.GetRealMaxSetting(TrippingUnit.SProtection.Tp1, true);
                    return TrippingUnit.SProtection.Tp1;
                }
                return 0;
            }
        }

        /// <summary>
        /// I2t delay adjustment of the S protection. It is kept apart from the plain delay
        /// adjustment and is null under the same conditions.
        /// </summary>
        public FebUtil.Entities.ILSIGRadjustment ShortTimeI2tDelayAdjustment
        {
            get
            {
                if (FebUtil.Entities.TrippingClass.IsElectronic(TrippingClass))
                {
                    if (TrippingUnit.SProtection != null)
                        return TrippingUnit.SProtection.I2TAdjustment;
                    return null;
                }
                return null;
            }
        }

        /// <summary>
        /// Missing I2t adjustments give 0 for both bounds.
        /// </summary>
        public double ShortTimeI2tDelayAdjustmentMax
        {
            get
            {
                if (ShortTimeI2tDelayAdjustment == null)
                    return 0;
                return ShortTimeI2tDelayAdjustment.GetMaxValue();
            }
        }

        public double ShortTimeI2tDelayAdjustmentMin
        {
            get
            {
                if (ShortTimeI2tDelayAdjustment == null)
                    return 0;
                return ShortTimeI2tDelayAdjustment.GetMinValue();
            }
        }

        /// <summary>
        /// Mirrors ShortTimeTimeDelayDefault but starts from Tp3 and is gated by the I2Tadjustment
        /// flag.
        /// </summary>
        public double ShortTimeI2tTimeDelayDefault
        {
            get
            {
                if (FebUtil.Entities.TrippingClass.IsElectronic(TrippingClass) && TrippingUnit.Scurve)
                {
                    if (TrippingUnit.SProtection.I2Tadjustment)
                        return TrippingUnit.SProtection.I2TAdjustment.GetRealMaxSetting(TrippingUnit.SProtection.Tp3, true);
                    return TrippingUnit.SProtection.Tp3;
                }
                return 0;
            }
        }
        /// <summary>
        /// Without a short-time adjustment, the value passes through unchanged; non-electronic
        /// units always take this path.
        /// </summary>
        public double ShortTimeSetValueMaxReal(double ShortTimeSetValueMax)
        {
            if (ShortTimeAdjustment == null)
                return ShortTimeSetValueMax;
            return ShortTimeAdjustment.GetRealMaxSetting(ShortTimeSetValueMax, false);
        }

        /// <summary>
        /// Mirrors ShortTimeSetValueMaxReal with GetRealMinSetting.
        /// </summary>
        public double ShortTimeSetValueMinReal(double ShortTimeSetValueMin)
        {
            if (ShortTimeAdjustment == null)
                return ShortTimeSetValueMin;
            return ShortTimeAdjustment.GetRealMinSetting(ShortTimeSetValueMin, false);
        }

        /// <summary>
        /// Electronic units never count here. A thermal-magnetic unit qualifies when it has no
        /// thermal point (I2 ≤ 0) but a positive magnetic point I5.
        /// </summary>
        public bool IsInstantaneousOnly
        {
            get 
            {
                if (FebUtil.Entities.TrippingClass.IsElectronic(TrippingClass))
                    return false;
                return (TrippingUnit.ThermalMagnetic.I2 <= 0 && TrippingUnit.ThermalMagnetic.I5 > 0);
            } 
        }
        
        public double InstantaneousSettingMax
        {
            get 
            {
                double q=0;
                if (FebUtil.Entities.TrippingClass.IsElectronic(TrippingClass))
                {
                    if (TrippingUnit.IProtection != null)
                    {
                        if (TrippingUnit.IProtection.Iadjustment)
                            q = TrippingUnit.IProtection.IAdjustment.GetMaxValue();
                        else
                            q = TrippingUnit.IProtection.Ip1;
                    }
                }
                else
                    q = TrippingUnit.ThermalMagnetic.I5;
                    

                return q;
            }
        }
        /// <summary>
        /// The upper tolerance factor applies only to electronic units; thermal-magnetic units
        /// return I5 unscaled.
        /// </summary>
        public double InstantaneousSettingMaxAtUpper
        {
            get
            {
                double q = 0;
                if (FebUtil.Entities.TrippingClass.IsElectronic(TrippingClass))
                {
                    if (TrippingUnit.IProtection != null)
                        q = (1 + TrippingUnit.IProtection.Tolerance1 / 100) * InstantaneousSettingMax;
                }
                else
                    q = TrippingUnit.ThermalMagnetic.I5;
                return q ;
            }
        }
        /// <summary>
        /// For thermal-magnetic units, the band between I4 and I5 serves as the tolerance range, so
        /// no factor is applied. Electronic units need TolerancePM, otherwise the result is 0.
        /// </summary>
        public double InstantaneousSettingMaxAtLower
        {
            get
            {
                double q = 0;
                if (FebUtil.Entities.TrippingClass.IsElectronic(TrippingClass))
                {
                    if ((TrippingUnit.IProtection != null) && TrippingUnit.IProtection.TolerancePM)
                        q = (1 - TrippingUnit.IProtection.Tolerance1 / 100) * InstantaneousSettingMax;
                }
                else
                    q = TrippingUnit.ThermalMagnetic.I4;
                return q;
            }
        }
        public double InstantaneousSettingMin
        {
            get 
            {
                double q=0;
                if (FebUtil.Entities.TrippingClass.IsElectronic(TrippingClass))
                {
                    if (TrippingUnit.IProtection != null)
                    {
                        if (TrippingUnit.IProtection.Iadjustment)
                            return TrippingUnit.IProtection.IAdjustment.GetMinValue();
                        return TrippingUnit.IProtection.Ip1;
                    }
                }
                else
                {
                    if (TrippingUnit.ThermalMagnetic.HasMagneticAdjustment)
                        return TrippingUnit.ThermalMagnetic.MagneticAdjustment.GetMinValue();
                    else
                        return TrippingUnit.ThermalMagnetic.I5;
                }
                return q;
            }
        }
        /// <summary>
        /// Thermal-magnetic units get the minimum unchanged; electronic units get it raised by the
        /// upper tolerance factor.
        /// </summary>
        public double InstantaneousSettingMinAtUpper
        {
            get 
            {
                double q=0;
                if (FebUtil.Entities.TrippingClass.IsElectronic(TrippingClass))
                {
                    if (TrippingUnit.IProtection != null)
                        q = (1 + TrippingUnit.IProtection.Tolerance1 / 100) * InstantaneousSettingMin;
                }
                else
                    q = InstantaneousSettingMin;
                return q;
            }
        }
        /// <summary>
        /// Thermal-magnetic units scale the minimum by the ratio I4/I5 when I4 is positive. For
        /// example, I4 = 5, I5 = 10 and a minimum of 8 give 4. With I4 = 0, the minimum is returned
        /// as it is.
        /// </summary>
        public double InstantaneousSettingMinAtLower
        {
            get
            {
                double q = 0;
                if (FebUtil.Entities.TrippingClass.IsElectronic(TrippingClass))
                {
                    if ((TrippingUnit.IProtection != null) && TrippingUnit.IProtection.TolerancePM)
                        q = (1 - TrippingUnit.IProtection.Tolerance1 / 100) * InstantaneousSettingMin;
                }
                else
                {
                    if (TrippingUnit.ThermalMagnetic.I4 > 0)
                        q = InstantaneousSettingMin * TrippingUnit.ThermalMagnetic.I4 / TrippingUnit.ThermalMagnetic.I5;
                    else
                        q = InstantaneousSettingMin;
                }
                return q;
            }
        }

        public double InstantaneousTimeMax
        {
            get
            {
                if (FebUtil.Entities.TrippingClass.IsElectronic(TrippingClass) && TrippingUnit.Icurve)
                    return TrippingUnit.IProtection.Tp1 * (1 + TrippingUnit.IProtection.ToleranceTime1 / 100);
                return 0;
            }
        }


        /// <summary>
        /// Unlike ShortTimeAdjustment, this also serves non-electronic units, through the
        /// thermal-magnetic MagneticAdjustment.
        /// </summary>
        public FebUtil.Entities.ILSIGRadjustment InstantaneousAdjustment
        {
            get
            {
                if (FebUtil.Entities.TrippingClass.IsElectronic(TrippingClass))
                {
                    if (TrippingUnit.IProtection != null)
                        return TrippingUnit.IProtection.IAdjustment;
                    return null;
                }
                return TrippingUnit.ThermalMagnetic.MagneticAdjustment;
            }
        }

        public double InstantaneousAdjustmentMax
        {
            get
            {
                if (InstantaneousAdjustment != null)
                    return InstantaneousAdjustment.GetMaxValue();
                if (FebUtil.Entities.TrippingClass.IsElectronic(TrippingClass))
                {
                    if (TrippingUnit.IProtection != null)
                        return TrippingUnit.IProtection.Ip1;
                }
                else
                    return TrippingUnit.ThermalMagnetic.I5;
                return 1;
            }
        }

        /// <summary>
        /// Uses the same fallback chain as InstantaneousAdjustmentMax, so a fixed setting gives
        /// equal bounds.
        /// </summary>
        public double InstantaneousAdjustmentMin
        {
            get
            {
                if (InstantaneousAdjustment != null)
                    return InstantaneousAdjustment.GetMinValue();
                if (FebUtil.Entities.TrippingClass.IsElectronic(TrippingClass))
                {
                    if (TrippingUnit.IProtection != null)
                        return TrippingUnit.IProtection.Ip1;
                }
                else
                    return TrippingUnit.ThermalMagnetic.I5;
                return 1;
            }
        }


        public FebUtil.Entities.ILSIGRadjustment InstantaneousDelayAdjustment
        {
            get
            {
                if (FebUtil.Entities.TrippingClass.IsElectronic(TrippingClass))
                {
                    if (TrippingUnit.IProtection != null)
                        return TrippingUnit.IProtection.TAdjustment;
                    return null;
                }
                return null;
            }
        }

        public double InstantaneousDelayAdjustmentMax
        {
            get
            {
                // Missing delay adjustments give 0 for both bounds, matching the short-time and
                // thermal delay properties.
                if (InstantaneousDelayAdjustment == null)
                    return 0;
                return InstantaneousDelayAdjustment.GetMaxValue();
            }
        }

        public double InstantaneousDelayAdjustmentMin
        {
            get
            {
                if (InstantaneousDelayAdjustment == null)
                    return 0;
                return InstantaneousDelayAdjustment.GetMinValue();
            }
        }

        /// <summary>
        /// Tp1 is mapped through GetRealMaxSetting with true when the delay is adjustable;
        /// otherwise the catalogue Tp1 is the default.
        /// </summary>
        public double InstantaneousTimeDelayDefault
        {
            get
            {
                if (FebUtil.Entities.TrippingClass.IsElectronic(TrippingClass) && TrippingUnit.Icurve)
                {
                    if (TrippingUnit.IProtection.Tadjustment)
                        return TrippingUnit.IProtection.TAdjustment.GetRealMaxSetting(TrippingUnit.IProtection.Tp1, true);
                    return TrippingUnit.IProtection.Tp1;
                }
                return 0;
            }
        }
        /// <summary>
        /// For thermal-magnetic units, this maps through the magnetic adjustment when one exists;
        /// otherwise the value is returned unchanged.
        /// </summary>
        public double InstantaneousSetValueMaxReal(double InstantaneousSetValueMax)
        {
            if (InstantaneousAdjustment == null)
                return InstantaneousSetValueMax;
            return InstantaneousAdjustment.GetRealMaxSetting(InstantaneousSetValueMax, false);
        }

        /// <summary>
        /// Mirrors InstantaneousSetValueMaxReal with GetRealMinSetting.
        /// </summary>
        public double InstantaneousSetValueMinReal(double InstantaneousSetValueMin)
        {
            if (InstantaneousAdjustment == null)
                return InstantaneousSetValueMin;
            return InstantaneousAdjustment.GetRealMinSetting(InstantaneousSetValueMin, false);
        }
    }
}
