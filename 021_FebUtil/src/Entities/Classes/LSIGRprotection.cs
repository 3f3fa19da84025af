/*
 * Holds the settings of one protection function of a tripping unit. These are its type, flags for
 * which adjustments apply, four Ip/Tp value pairs, tolerances, and optional IAdjustment,
 * TAdjustment and I2TAdjustment objects. CopyData makes this object a copy of another and builds
 * new LSIGRadjustment objects instead of sharing the source's. CorrectExistanceOfAdjustments
 * clears adjustments whose maximum value is zero or below and reports whether anything changed.
 */
using FebUtil.Entities.BaseClasses;
using System.Collections.Generic;
using System.Linq;
using System;

namespace FebUtil.Entities
{
    public class LSIGRprotection : AEntityWithId, ILSIGRprotection
    {
        public LSIGRprotection()
        {
        }

        public int TrippingUnitID { get; set; }
        public ProtectionTypeEnum ProtectionType { get; set; }
        public bool Selectable { get; set; }
        public bool IrnAdjusted { get; set; }
        public bool ExternAdjusted { get; set; }
        public bool I2Tcurve { get; set; }
        public bool I2TcurveFixed { get; set; }
        public float Ip1 { get; set; }
        public float Tp1 { get; set; }
        public float Ip2 { get; set; }
        public float Tp2 { get; set; }
        public float Ip3 { get; set; }
        public float Tp3 { get; set; }
        public float Ip4 { get; set; }
        public float Tp4 { get; set; }
        public float Tolerance1 { get; set; }
        public float ToleranceLimit1 { get; set; }
        public float Tolerance2 { get; set; }
        public float ToleranceLimit2 { get; set; }
        public bool Iadjustment { get; set; }
        public bool Tadjustment { get; set; }
        public bool I2Tadjustment { get; set; }
        public float ToleranceTime1 { get; set; }
        public float ToleranceLimitTime1 { get; set; }
        public float ToleranceTime2 { get; set; }
        public float ToleranceLimitTime2 { get; set; }
        public bool TolerancePM { get; set; }
        public bool ToleranceTimePM { get; set; }
        public bool SIseparate { get; set; }
        public ILSIGRadjustment IAdjustment { get; set; }
        public ILSIGRadjustment TAdjustment { get; set; }
        public ILSIGRadjustment I2TAdjustment { get; set; }

        /// <summary>
        /// Copies every value property, ID included, so the target takes on the source's identity.
        /// Each adjustment present in the source becomes a new LSIGRadjustment filled by its own
        /// CopyData, so later edits to one object's adjustments do not reach the other. A null from
        /// throws NullReferenceException at the first read.
        /// </summary>
        public void CopyData(ILSIGRprotection from)
        {
            ID = from.ID;
            TrippingUnitID = from.TrippingUnitID;
            ProtectionType = from.ProtectionType;
            Selectable = from.Selectable;
            IrnAdjusted = from.IrnAdjusted;
            ExternAdjusted = from.ExternAdjusted;
            I2Tcurve = from.I2Tcurve;
            I2TcurveFixed = from.I2TcurveFixed;
            Ip1 = from.Ip1;
            Tp1 = from.Tp1;
            Ip2 = from.Ip2;
            Tp2 = from.Tp2;
            Ip3 = from.Ip3;
            Tp3 = from.Tp3;
            Ip4 = from.Ip4;
            Tp4 = from.Tp4;
            Tolerance1 = from.Tolerance1;
            ToleranceLimit1 = from.ToleranceLimit1;
            Tolerance2 = from.Tolerance2;
            ToleranceLimit2 = from.ToleranceLimit2;
            Iadjustment = from.Iadjustment;
            Tadjustment = from.Tadjustment;
            I2Tadjustment = from.I2Tadjustment;
            ToleranceTime1 = from.ToleranceTime1;
            ToleranceLimitTime1 = from.ToleranceLimitTime1;
            ToleranceTime2 = from.ToleranceTime2;
            ToleranceLimitTime2 = from.ToleranceLimitTime2;
            TolerancePM = from.TolerancePM;
            ToleranceTimePM = from.ToleranceTimePM;
            SIseparate = from.SIseparate;
            // When a source adjustment is null, its branch is skipped and the adjustment this
            // object already held stays in place. A freshly constructed target ends up with null
            // there.
            if (from.IAdjustment != null)
            {
                IAdjustment = new LSIGRadjustment();
                IAdjustment.CopyData(from.IAdjustment);
            }
            if (from.TAdjustment != null)
            {
                TAdjustment = new LSIGRadjustment();
                TAdjustment.CopyData(from.TAdjustment);
            }
            if (from.I2TAdjustment != null)
            {
                I2TAdjustment = new LSIGRadjustment();
                I2TAdjustment.CopyData(from.I2TAdjustment);
            }
        }

        /// <summary>
        /// Removes adjustments whose maximum value is not above 0, as ThermalMagneticTrippingUnit
        /// does; returns true when one was removed.
        /// </summary>
        public bool CorrectExistanceOfAdjustments()
        {
            // Set by any removal and never reset, so the result is true when one or more of the
            // three adjustments was cleared.
            bool isModified = false;
            // The three checks run independently, and negative maxima count as well as zero.
            // Example: IAdjustment max 0, TAdjustment max 5 and I2TAdjustment null clears only
            // IAdjustment and returns true. A second call then returns false.
            if (IAdjustment != null && IAdjustment.GetMaxValue() <= 0)
            {
                IAdjustment = null;
                isModified = true;
            }
            if (TAdjustment != null && TAdjustment.GetMaxValue() <= 0)
            {
                TAdjustment = null;
                isModified = true;
            }
            if (I2TAdjustment != null && I2TAdjustment.GetMaxValue() <= 0)
            {
                I2TAdjustment = null;
                isModified = true;
            }
            return isModified;
        }
    }
}
