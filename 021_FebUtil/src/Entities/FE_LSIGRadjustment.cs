/*
 * Names the 25 fields of an LSIGR adjustment with explicit values 0 to 24 and no gaps, with the
 * sixteen numbered adjustment slots between the range members and Designation.
 */
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    #region FE_LSIGRadjustment enums

    public enum FE_LSIGRadjustment
    {
        ID = 0,
        LSIGRprotectionID = 1,
        AdjustmentType = 2,
        SpecificValues = 3,
        TimeAdjustmentAtI = 4,
        LowerValue = 5,
        UpperValue = 6,
        StepValue = 7,
        /// <summary>
        /// AdjustmentN has the value N + 8 for N from 0 to 15, for example Adjustment10 is 18, so
        /// the slots can be reached by adding 8 to a slot index.
        /// </summary>
        Adjustment0 = 8,
        Adjustment1 = 9,
        Adjustment2 = 10,
        Adjustment3 = 11,
        Adjustment4 = 12,
        Adjustment5 = 13,
        Adjustment6 = 14,
        Adjustment7 = 15,
        Adjustment8 = 16,
        Adjustment9 = 17,
        Adjustment10 = 18,
        Adjustment11 = 19,
        Adjustment12 = 20,
        Adjustment13 = 21,
        Adjustment14 = 22,
        Adjustment15 = 23,
        /// <summary>
        /// Designation comes after the last slot at 24, so an extra slot would need a renumbering.
        /// </summary>
        Designation = 24
    }
    
    #endregion FE_LSIGRadjustment enums

}
