/*
 * Declares the query contract for ILSIGRprotection records, built on ITableManager with
 * FE_LSIGRprotection as its second type argument. Each lookup takes either a
 * CriteriaBase<FE_LSIGRprotection> or one shared list of thirty optional nullable parameters named
 * after record columns, each defaulting to null. FindAll and FullFindAll return lists, while
 * FindFirst and LazyFindFirst return a single record. Only FullFindAll and LazyFindFirst have a
 * CriteriaBase overload.
 */
using System.Collections.Generic;
using FebUtil.Entities;

namespace FebUtil.DbInterface.IManager
{
    /// <summary>
    /// The first type argument is the ILSIGRprotection interface that every method here returns.
    /// The second, FE_LSIGRprotection, is the type the CriteriaBase overloads are written against.
    /// </summary>
    public interface ILSIGRprotection_Manager : ITableManager<ILSIGRprotection, FE_LSIGRprotection>
    {
        /// <summary>
        /// All thirty parameters are nullable and default to null. A named-argument call such as
        /// FindAll(TrippingUnitID: 5) therefore compiles without supplying the other twenty-nine.
        /// Several parameters sit next to each other with the same type, such as the Ip and Tp
        /// pairs, so named arguments keep them from being swapped by position.
        /// </summary>
        List<ILSIGRprotection> FindAll(
           int? ID = null, int? TrippingUnitID = null, ProtectionTypeEnum? ProtectionType = null,
           bool? Selectable = null, bool? IrnAdjusted = null, bool? ExternAdjusted = null, bool? I2Tcurve = null, bool? I2TcurveFixed = null, float? Ip1 = null, float? Tp1 = null,
           float? Ip2 = null, float? Tp2 = null, float? Ip3 = null, float? Tp3 = null, float? Ip4 = null, float? Tp4 = null, float? Tolerance1 = null, float? ToleranceLimit1 = null,
           float? Tolerance2 = null, float? ToleranceLimit2 = null, bool? Iadjustment = null, bool? Tadjustment = null, bool? I2Tadjustment = null,
           float? ToleranceTime1 = null, float? ToleranceLimitTime1 = null, float? ToleranceTime2 = null, float? ToleranceLimitTime2 = null,
           bool? TolerancePM = null, bool? ToleranceTimePM = null, bool? SIseparate = null);

        /// <summary>
        /// Same parameters in the same order as FindAll. A call can move between the list form and
        /// the single-record form by changing only the method name. The result is one
        /// ILSIGRprotection instead of a list.
        /// </summary>
        ILSIGRprotection FindFirst(
            int? ID = null, int? TrippingUnitID = null, ProtectionTypeEnum? ProtectionType = null,
            bool? Selectable = null, bool? IrnAdjusted = null, bool? ExternAdjusted = null, bool? I2Tcurve = null, bool? I2TcurveFixed = null, float? Ip1 = null, float? Tp1 = null,
            float? Ip2 = null, float? Tp2 = null, float? Ip3 = null, float? Tp3 = null, float? Ip4 = null, float? Tp4 = null, float? Tolerance1 = null, float? ToleranceLimit1 = null,
            float? Tolerance2 = null, float? ToleranceLimit2 = null, bool? Iadjustment = null, bool? Tadjustment = null, bool? I2Tadjustment = null,
            float? ToleranceTime1 = null, float? ToleranceLimitTime1 = null, float? ToleranceTime2 = null, float? ToleranceLimitTime2 = null,
            bool? TolerancePM = null, bool? ToleranceTimePM = null, bool? SIseparate = null);

        /// <summary>
        /// Overload that takes a prebuilt CriteriaBase over FE_LSIGRprotection instead of column
        /// values. This overload has no default, so FullFindAll() with no arguments binds to the
        /// parameter-list overload below.
        /// </summary>
        List<ILSIGRprotection> FullFindAll(CriteriaBase<FE_LSIGRprotection> criteria);
        /// <summary>
        /// Takes the same thirty optional filters as FindAll, in the same order, and also returns a
        /// list of ILSIGRprotection.
        /// </summary>
        List<ILSIGRprotection> FullFindAll(
            int? ID = null, int? TrippingUnitID = null, ProtectionTypeEnum? ProtectionType = null,
            bool? Selectable = null, bool? IrnAdjusted = null, bool? ExternAdjusted = null, bool? I2Tcurve = null, bool? I2TcurveFixed = null, float? Ip1 = null, float? Tp1 = null,
            float? Ip2 = null, float? Tp2 = null, float? Ip3 = null, float? Tp3 = null, float? Ip4 = null, float? Tp4 = null, float? Tolerance1 = null, float? ToleranceLimit1 = null,
            float? Tolerance2 = null, float? ToleranceLimit2 = null, bool? Iadjustment = null, bool? Tadjustment = null, bool? I2Tadjustment = null,
            float? ToleranceTime1 = null, float? ToleranceLimitTime1 = null, float? ToleranceTime2 = null, float? ToleranceLimitTime2 = null,
            bool? TolerancePM = null, bool? ToleranceTimePM = null, bool? SIseparate = null);

        /// <summary>
        /// Single-record counterpart of the criteria form of FullFindAll. Its CriteriaBase
        /// parameter has no default, so LazyFindFirst() with no arguments binds to the next
        /// overload.
        /// </summary>
        ILSIGRprotection LazyFindFirst(CriteriaBase<FE_LSIGRprotection> criteria);
        /// <summary>
        /// Same parameter list as FindFirst, exposed under the LazyFindFirst name.
        /// </summary>
        ILSIGRprotection LazyFindFirst(
            int? ID = null, int? TrippingUnitID = null, ProtectionTypeEnum? ProtectionType = null,
            bool? Selectable = null, bool? IrnAdjusted = null, bool? ExternAdjusted = null, bool? I2Tcurve = null, bool? I2TcurveFixed = null, float? Ip1 = null, float? Tp1 = null,
            float? Ip2 = null, float? Tp2 = null, float? Ip3 = null, float? Tp3 = null, float? Ip4 = null, float? Tp4 = null, float? Tolerance1 = null, float? ToleranceLimit1 = null,
            float? Tolerance2 = null, float? ToleranceLimit2 = null, bool? Iadjustment = null, bool? Tadjustment = null, bool? I2Tadjustment = null,
            float? ToleranceTime1 = null, float? ToleranceLimitTime1 = null, float? ToleranceTime2 = null, float? ToleranceLimitTime2 = null,
            bool? TolerancePM = null, bool? ToleranceTimePM = null, bool? SIseparate = null);
    }
}
