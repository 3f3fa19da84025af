/*
 * Declares filtered lookups for IProtectiveDeviceCurve records over FE_ProtectiveDeviceCurve.
 * Besides ID, BreakerUnitID, TrippingUnitID, CurveType, RatedInProtection and Uoperational, each
 * record has sixteen X values and sixteen Y values, numbered 0 to 15. Every one of these can be
 * passed to FindAll or FindFirst as an optional nullable filter.
 */
using System.Collections.Generic;
using FebUtil.Entities;


namespace FebUtil.DbInterface.IManager
{
    public interface IProtectiveDeviceCurve_Manager : ITableManager<IProtectiveDeviceCurve, FE_ProtectiveDeviceCurve>
    {
        /// <summary>
        /// There are thirty-eight parameters: six leading ones followed by X0 to X15 and then Y0 to
        /// Y15. A positional float meant for Y0 is therefore the twenty-third argument. Named
        /// arguments such as FindAll(TrippingUnitID: 3, X0: 1.5f) avoid counting positions.
        /// </summary>
        List<IProtectiveDeviceCurve> FindAll(int? ID = null, 
            int? BreakerUnitID = null, int? TrippingUnitID = null, CurveTypeEnum? CurveType = null, float? RatedInProtection = null, float? Uoperational = null,
            float? X0 = null, float? X1 = null, float? X2 = null, float? X3 = null, float? X4 = null, float? X5 = null, float? X6 = null, float? X7 = null,
            float? X8 = null, float? X9  = null, float? X10 = null, float? X11 = null, float? X12 = null, float? X13 = null, float? X14 = null, float? X15 = null,
            float? Y0 = null, float? Y1 = null, float? Y2 = null, float? Y3 = null, float? Y4 = null, float? Y5 = null, float? Y6 = null, float? Y7 = null,
            float? Y8 = null, float? Y9 = null, float? Y10 = null, float? Y11 = null, float? Y12 = null, float? Y13 = null, float? Y14 = null, float? Y15 = null);

        /// <summary>
        /// Same parameters in the same order as FindAll, returning one IProtectiveDeviceCurve
        /// instead of a list.
        /// </summary>
        IProtectiveDeviceCurve FindFirst(int? ID = null,
            int? BreakerUnitID = null, int? TrippingUnitID = null, CurveTypeEnum? CurveType = null, float? RatedInProtection = null, float? Uoperational = null,
            float? X0 = null, float? X1 = null, float? X2 = null, float? X3 = null, float? X4 = null, float? X5 = null, float? X6 = null, float? X7 = null,
            float? X8 = null, float? X9 = null, float? X10 = null, float? X11 = null, float? X12 = null, float? X13 = null, float? X14 = null, float? X15 = null,
            float? Y0 = null, float? Y1 = null, float? Y2 = null, float? Y3 = null, float? Y4 = null, float? Y5 = null, float? Y6 = null, float? Y7 = null,
            float? Y8 = null, float? Y9 = null, float? Y10 = null, float? Y11 = null, float? Y12 = null, float? Y13 = null, float? Y14 = null, float? Y15 = null);
    }
}
