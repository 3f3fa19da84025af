/*
 * Declares one protection function of a tripping unit, linked by TrippingUnitID and typed by
 * ProtectionTypeEnum. It holds four current and time point values, current and time tolerances
 * with limits, and flags for which quantities can be adjusted. It also has up to three
 * ILSIGRadjustment objects for current, time and I2T settings, plus a copy method and a
 * bool-returning check on those adjustments.
 */
using System.Linq;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    //===============================================================
    /// <summary>
    /// Interface definition for LSIGR protection.
    /// 
    /// Association table. Represents the relation between the ProtectiveDevice and LSIGRprotection.
    /// </summary>
    //===============================================================
    public interface ILSIGRprotection : IEntityWithId
    {
        int TrippingUnitID { set; get; }

        ProtectionTypeEnum ProtectionType { get; set; }

        bool Selectable { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// True if IrN adjustable.
        /// </summary>
        //-----------------------------------------------------------
        bool IrnAdjusted { get; set; }

        bool ExternAdjusted { get; set; }

        bool I2Tcurve { get; set; }

        bool I2TcurveFixed { get; set; }

        /// <summary>
        /// Ip1 to Ip4 and Tp1 to Tp4 are separate float properties; nothing in the interface
        /// enforces an order or a count of the points in use.
        /// </summary>
        float Ip1 { set; get; }

        float Tp1 { set; get; }

        float Ip2 { set; get; }

        float Tp2 { set; get; }

        float Ip3 { set; get; }

        float Tp3 { set; get; }

        float Ip4 { set; get; }

        float Tp4 { set; get; }

        /// <summary>
        /// Tolerances come in value and limit pairs, two for current here and two for time at 1297
        /// to 1303.
        /// </summary>
        float Tolerance1 { set; get; }

        float ToleranceLimit1 { set; get; }

        float Tolerance2 { set; get; }

        float ToleranceLimit2 { set; get; }

        /// <summary>
        /// These three flags sit beside the IAdjustment, TAdjustment and I2TAdjustment objects at
        /// 1321 to 1325, which are reference types and may be null.
        /// </summary>
        bool Iadjustment { set; get; }

        bool Tadjustment { set; get; }

        bool I2Tadjustment { set; get; }

        float ToleranceTime1 { set; get; }

        float ToleranceLimitTime1 { set; get; }

        float ToleranceTime2 { set; get; }

        float ToleranceLimitTime2 { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// True if the intervall of i is specific.
        /// </summary>
        //-----------------------------------------------------------
        bool TolerancePM { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// True if the intervall of t is specific.
        /// </summary>
        //-----------------------------------------------------------
        bool ToleranceTimePM { set; get; }

        bool SIseparate { set; get; }

        ILSIGRadjustment IAdjustment { set; get; }

        ILSIGRadjustment TAdjustment { set; get; }

        ILSIGRadjustment I2TAdjustment { set; get; }

        /// <summary>
        /// Takes the interface type, so any implementation can serve as the copy source.
        /// </summary>
        void CopyData(ILSIGRprotection from);

        bool CorrectExistanceOfAdjustments();
    }
}
