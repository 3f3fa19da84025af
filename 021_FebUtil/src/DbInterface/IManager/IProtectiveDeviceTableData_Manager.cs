/*
 * Declares filtered lookups for IProtectiveDeviceTableData rows over FE_ProtectiveDeviceTableData.
 * Each row has a TableNumber, a short RowNumber and twenty-five float values, Val1 to Val25. A
 * batch delete takes a list of ints.
 */
using System.Collections.Generic;

using FebUtil.Entities;

namespace FebUtil.DbInterface.IManager
{
    public interface IProtectiveDeviceTableData_Manager : ITableManager<IProtectiveDeviceTableData, FE_ProtectiveDeviceTableData>
    {
        /// <summary>
        /// Val numbering runs from 1 to 25, while the curve manager's X and Y values start at 0.
        /// RowNumber is short?, so passing an int variable needs an explicit cast.
        /// </summary>
        List<IProtectiveDeviceTableData> FindAll(int? ID = null, int? TableNumber = null, short? RowNumber = null,
           float? Val1 = null, float? Val2 = null, float? Val3 = null, float? Val4 = null, float? Val5 = null, float? Val6 = null, float? Val7 = null, float? Val8 = null,
           float? Val9 = null, float? Val10 = null, float? Val11 = null, float? Val12 = null, float? Val13 = null, float? Val14 = null, float? Val15 = null, float? Val16 = null,
           float? Val17 = null, float? Val18 = null, float? Val19 = null, float? Val20 = null, float? Val21 = null, float? Val22 = null, float? Val23 = null, float? Val24 = null, float? Val25 = null);

        /// <summary>
        /// Same parameters in the same order as FindAll, returning one row instead of a list.
        /// </summary>
        IProtectiveDeviceTableData FindFirst(int? ID = null, int? TableNumber = null, short? RowNumber = null,
           float? Val1 = null, float? Val2 = null, float? Val3 = null, float? Val4 = null, float? Val5 = null, float? Val6 = null, float? Val7 = null, float? Val8 = null,
           float? Val9 = null, float? Val10 = null, float? Val11 = null, float? Val12 = null, float? Val13 = null, float? Val14 = null, float? Val15 = null, float? Val16 = null,
           float? Val17 = null, float? Val18 = null, float? Val19 = null, float? Val20 = null, float? Val21 = null, float? Val22 = null, float? Val23 = null, float? Val24 = null, float? Val25 = null);

        /// <summary>
        /// The parameter is a List&lt;int&gt; rather than an IEnumerable&lt;int&gt;, so a caller
        /// holding another sequence type must convert it first, for example with ids.ToList().
        /// </summary>
        void DeleteAllTableDataByTableId(List<int> ListOfTableDataTableRecordsToDelete);
    }
}
