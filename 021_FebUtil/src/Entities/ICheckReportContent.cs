/*
 * Links a check report to one item by their ids, with the item's position within that report.
 */
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    public interface ICheckReportContent : IEntityWithId
    {
        int CheckReportItemSortOrder { get; set; }

        int CheckReportId { get; set; }
        int CheckReportItemId { get; set; }
    }
}
