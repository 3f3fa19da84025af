/*
 * Declares filtered lookups for ILSIGRadjustment records over FE_LSIGRadjustment. Each record
 * holds an int LSIGRprotectionID and an AdjustmentTypeEnum. It also has the range fields
 * LowerValue, UpperValue and StepValue, sixteen values Adjustment0 to Adjustment15, and a
 * Designation string. FindAll and FindFirst accept all of these as optional nullable filters.
 */
using System.Collections.Generic;
using FebUtil.Entities;

namespace FebUtil.DbInterface.IManager
{
    public interface ILSIGRadjustment_Manager : ITableManager<ILSIGRadjustment, FE_LSIGRadjustment>
    {
        /// <summary>
        /// Designation comes last, as the twenty-fifth parameter after Adjustment15. A positional
        /// string would need all twenty-four earlier arguments, so it is normally passed by name,
        /// as in FindAll(Designation: "x").
        /// </summary>
        List<ILSIGRadjustment> FindAll(int? ID = null, int? LSIGRprotectionID = null, AdjustmentTypeEnum? AdjustmentType = null,
            bool? SpecificValues = null, float? TimeAdjustmentAtI = null, float? LowerValue = null, float? UpperValue = null, float? StepValue = null,
            float? Adjustment0 = null, float? Adjustment1 = null, float? Adjustment2 = null, float? Adjustment3 = null, 
            float? Adjustment4 = null, float? Adjustment5 = null, float? Adjustment6 = null, float? Adjustment7 = null,
            float? Adjustment8 = null, float? Adjustment9 = null, float? Adjustment10 = null, float? Adjustment11 = null,
            float? Adjustment12 = null, float? Adjustment13 = null, float? Adjustment14 = null, float? Adjustment15 = null, string Designation = null);

        /// <summary>
        /// Same parameters in the same order as FindAll, returning one ILSIGRadjustment instead of
        /// a list.
        /// </summary>
        ILSIGRadjustment FindFirst(int? ID = null, int? LSIGRprotectionID = null, AdjustmentTypeEnum? AdjustmentType = null,
            bool? SpecificValues = null, float? TimeAdjustmentAtI = null, float? LowerValue = null, float? UpperValue = null, float? StepValue = null,
            float? Adjustment0 = null, float? Adjustment1 = null, float? Adjustment2 = null, float? Adjustment3 = null,
            float? Adjustment4 = null, float? Adjustment5 = null, float? Adjustment6 = null, float? Adjustment7 = null,
            float? Adjustment8 = null, float? Adjustment9 = null, float? Adjustment10 = null, float? Adjustment11 = null,
            float? Adjustment12 = null, float? Adjustment13 = null, float? Adjustment14 = null, float? Adjustment15 = null, string Designation = null);
    }
}
