/*
 * Names the ten fields of a protective device conversion with values 0 to 9. Suffix _3 marks four
 * members at 1 to 4 and suffix _4 marks five members at 5 to 9.
 */
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    #region FE_ProtectiveDeviceConversion enums

    public enum FE_ProtectiveDeviceConversion
    {
        ID = 0,
        Manufacturer_3 = 1,
        TypeCurveDesignation_3 = 2,
        TypeDesignation_3 = 3,
        CurveDesignation_3 = 4,
        Manufacturer_4 = 5,
        BreakerType_4 = 6,
        BreakerSize_4 = 7,
        BreakerCapacity_4 = 8,
        TrippingUnit_4 = 9
    }
    
    #endregion FE_ProtectiveDeviceConversion enums

}
