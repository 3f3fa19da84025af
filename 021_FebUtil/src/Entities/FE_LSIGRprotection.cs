/*
 * Names the 30 fields of an LSIGR protection with explicit values 0 to 29 and no gaps. The
 * numbered point members and the tolerance members come in pairs with fixed offsets.
 */
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    #region FE_LSIGRprotection enums

    public enum FE_LSIGRprotection
    {
        ID = 0,
        TrippingUnitID = 1,
        ProtectionType = 2,
        Selectable = 3,
        IrnAdjusted = 4,
        ExternAdjusted = 5,
        I2Tcurve = 6,
        I2TcurveFixed = 7,
        /// <summary>
        /// Point k, for k from 1 to 4, has Ipk at 2k + 6 and Tpk right after it at 2k + 7, for
        /// example Ip3 is 12 and Tp3 is 13.
        /// </summary>
        Ip1 = 8,
        Tp1 = 9,
        Ip2 = 10,
        Tp2 = 11,
        Ip3 = 12,
        Tp3 = 13,
        Ip4 = 14,
        Tp4 = 15,
        /// <summary>
        /// Each tolerance is followed by its limit, at 16 and 17 and at 18 and 19, and the time
        /// tolerances repeat this pattern at 23 to 26.
        /// </summary>
        Tolerance1 = 16,
        ToleranceLimit1 = 17,
        Tolerance2 = 18,
        ToleranceLimit2 = 19,
        Iadjustment = 20,
        Tadjustment = 21,
        I2Tadjustment = 22,
        ToleranceTime1 = 23,
        ToleranceLimitTime1 = 24,
        ToleranceTime2 = 25,
        ToleranceLimitTime2 = 26,
        TolerancePM = 27,
        ToleranceTimePM = 28,
        SIseparate = 29
    }
    
    #endregion FE_LSIGRprotection enums

}
