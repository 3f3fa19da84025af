/*
 * Names the 28 fields of one row of protective device table data with values 0 to 27 and no gaps,
 * with table and row numbers followed by 25 value columns.
 */
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    #region FE_ProtectiveDeviceTableData enums

    public enum FE_ProtectiveDeviceTableData
    {
        ID = 0,
        TableNumber = 1,
        RowNumber = 2,
        /// <summary>
        /// ValN is N + 2 for N from 1 to 25, for example Val1 is 3 and Val25 is 27.
        /// </summary>
        Val1 = 3,
        Val2 = 4,
        Val3 = 5,
        Val4 = 6,
        Val5 = 7,
        Val6 = 8,
        Val7 = 9,
        Val8 = 10,
        Val9 = 11,
        Val10 = 12,
        Val11 = 13,
        Val12 = 14,
        Val13 = 15,
        Val14 = 16,
        Val15 = 17,
        Val16 = 18,
        Val17 = 19,
        Val18 = 20,
        Val19 = 21,
        Val20 = 22,
        Val21 = 23,
        Val22 = 24,
        Val23 = 25,
        Val24 = 26,
        Val25 = 27
    }
    
    #endregion FE_ProtectiveDeviceTableData enums

}
