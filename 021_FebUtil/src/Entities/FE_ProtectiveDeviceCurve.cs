/*
 * Names the 38 fields of a protective device curve with values 0 to 37 and no gaps. Sixteen X
 * members and sixteen Y members follow the header members.
 */
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    #region FE_ProtectiveDeviceCurve enums

    public enum FE_ProtectiveDeviceCurve
    {
        ID = 0,
        BreakerUnitID = 1,
        TrippingUnitID = 2,
        CurveType = 3,
        RatedInProtection = 4,
        Uoperational = 5,
        /// <summary>
        /// Xn is n + 6 and Yn is n + 22, so the matching Y of any X is 16 higher, for example X4 is
        /// 10 and Y4 is 26.
        /// </summary>
        X0 = 6,
        X1 = 7,
        X2 = 8,
        X3 = 9,
        X4 = 10,
        X5 = 11,
        X6 = 12,
        X7 = 13,
        X8 = 14,
        X9 = 15,
        X10 = 16,
        X11 = 17,
        X12 = 18,
        X13 = 19,
        X14 = 20,
        X15 = 21,
        Y0 = 22,
        Y1 = 23,
        Y2 = 24,
        Y3 = 25,
        Y4 = 26,
        Y5 = 27,
        Y6 = 28,
        Y7 = 29,
        Y8 = 30,
        Y9 = 31,
        Y10 = 32,
        Y11 = 33,
        Y12 = 34,
        Y13 = 35,
        Y14 = 36,
        Y15 = 37
    }
    
    #endregion FE_ProtectiveDeviceCurve enums

}
