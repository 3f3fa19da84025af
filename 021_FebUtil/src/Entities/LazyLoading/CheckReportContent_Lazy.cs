/*
 * Wraps an ICheckReportContent, forwarding its three integers to the Entity supplied by
 * LazyWithId_Base. It is built either from a ready entity or from an id and a lookup function
 * handed to the base.
 */
using System;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities.LazyLoading
{
    public class CheckReportContent_Lazy : LazyWithId_Base<CheckReportContent, ICheckReportContent>, ICheckReportContent
    {
        public CheckReportContent_Lazy(ICheckReportContent entity) : base(entity)
        {
        }

        public CheckReportContent_Lazy
            (int id, Func<int, ICheckReportContent> getEntity) : base(id, getEntity)
        { }
        /// <summary>
        /// Sort order, report id and item id are plain integers. Nothing here checks that the ids
        /// exist or that sort orders are unique.
        /// </summary>
        public int CheckReportItemSortOrder {
             get
            {
                 return Entity.CheckReportItemSortOrder;
            }
            set
            {
                Entity.CheckReportItemSortOrder = value;
            }
        }

        public int CheckReportId {
             get
            {
                 return Entity.CheckReportId;
            }
            set
            {
                Entity.CheckReportId = value;
            }
        }

        public int CheckReportItemId {
             get
            {
                 return Entity.CheckReportItemId;
            }
            set
            {
                Entity.CheckReportItemId = value;
            }
        }

     }
}
