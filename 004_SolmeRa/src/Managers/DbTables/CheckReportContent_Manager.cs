/*
 * Wraps the generic base manager for check report content rows. Its two search methods turn
 * optional filters into a criteria object through CheckReportContent_Mapper.GetCriteria and pass
 * it to the inherited FindAll or FindFirst overload.
 */
using System.Collections.Generic;

using FebUtil.DbInterface.IManager;
using FebUtil.Entities.BaseClasses;
using FebUtil.Entities;
using FebUtil.DbInterface;

using SolmeRa.DbUtils.DbAdapters;
using SolmeRa.GenericMapping.DbTables;
using SolmeRa.Mapping.TableMappers;

namespace SolmeRa.Managers.DbTables
{
    public class CheckReportContent_Manager : ManagerBase<CheckReportContent, ICheckReportContent, FE_CheckReportContent>, ICheckReportContent_Manager
    {
        public CheckReportContent_Manager(IDbAdapter adapter, CommonRegTables registerReference) : base(adapter, registerReference)
        { }


        protected override MapperBase<CheckReportContent, ICheckReportContent, FE_CheckReportContent> CreateMapper()
        {
            return new CheckReportContent_Mapper();
        }


        #region Search Methods

        /// <summary>
        /// The four filters go to GetCriteria in declared order. GetCriteria, not this method,
        /// decides how a null argument affects the filter.
        /// </summary>
        public List<ICheckReportContent> FindAll(int? ID = null, int? CheckReportItemSortOrder = null, int? CheckReportId = null, int? CheckReportItemId = null)
        {
            return FindAll(CheckReportContent_Mapper.GetCriteria(ID, CheckReportItemSortOrder, CheckReportId, CheckReportItemId));
        }


        /// <summary>
        /// Builds the same criteria as FindAll but resolves to the inherited single-result
        /// overload.
        /// </summary>
        public ICheckReportContent FindFirst(int? ID = null, int? CheckReportItemSortOrder = null, int? CheckReportId = null, int? CheckReportItemId = null)
        {
            return FindFirst(CheckReportContent_Mapper.GetCriteria(ID, CheckReportItemSortOrder, CheckReportId, CheckReportItemId));
        }

        #endregion 

    }
}
