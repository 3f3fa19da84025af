/*
 * Manager contract for check report content rows, with list and first-match lookups over four
 * nullable int filters.
 */
using System.Collections.Generic;
using FebUtil.Entities;
namespace FebUtil.DbInterface.IManager
{
    public interface ICheckReportContent_Manager : ITableManager<ICheckReportContent, FE_CheckReportContent>, IBasicManager<ICheckReportContent, FE_CheckReportContent>, IEntityManager<ICheckReportContent, FE_CheckReportContent>
    {
        /// <summary>
        /// All four filters share the int? type, so pass them by name to keep them apart.
        /// </summary>
        List<ICheckReportContent> FindAll(int? ID = null, int? CheckReportItemSortOrder = null, int? CheckReportId = null, int? CheckReportItemId = null);
        ICheckReportContent FindFirst(int? ID = null, int? CheckReportItemSortOrder = null, int? CheckReportId = null, int? CheckReportItemId = null);
    }
}
