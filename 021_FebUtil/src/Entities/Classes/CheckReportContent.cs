/*
 * Links one item to one report by CheckReportId and CheckReportItemId, and gives the item's place
 * in that report through CheckReportItemSortOrder.
 */
using FebUtil.Entities.BaseClasses;
using System.Collections.Generic;
using System;

namespace FebUtil.Entities
{
    public class CheckReportContent : AEntityWithId, ICheckReportContent
    {
        public CheckReportContent()
        {
        }

        public int CheckReportItemSortOrder { get; set; }
        public int CheckReportId { get; set; }
        public int CheckReportItemId { get; set; }
    }
}
