/*
 * Manages the check report table through the generic base manager, in the same shape as the item
 * manager. Searches build a CheckReport_Mapper criteria object for the inherited FindAll or
 * FindFirst. The GUID lookup adds an exact in-memory match. The write wrappers forward to the base
 * Protected_ methods: single-row calls pass true as the third flag and batch calls pass false.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using FebUtil.DbInterface.IManager;
using FebUtil.Entities.BaseClasses;
using FebUtil.Entities;
using FebUtil.DbInterface;

using SolmeRa.DbUtils.DbAdapters;
using SolmeRa.GenericMapping.DbTables;
using SolmeRa.Mapping.TableMappers;

namespace SolmeRa.Managers.DbTables
{
    public class CheckReport_Manager : ManagerBase<CheckReport, ICheckReport, FE_CheckReport>, ICheckReport_Manager
    {
        /// <summary>
        /// No state of its own; both arguments go straight to the base constructor.
        /// </summary>
        public CheckReport_Manager(IDbAdapter adapter, CommonRegTables registerReference) : base(adapter, registerReference)
        { }


        /// <summary>
        /// Binds the base manager to CheckReport_Mapper for this table's entity, interface and FE_
        /// field type.
        /// </summary>
        protected override MapperBase<CheckReport, ICheckReport, FE_CheckReport> CreateMapper()
        {
            return new CheckReport_Mapper();
        }


        #region Search Methods

        /// <summary>
        /// Forwards the 21 filters to GetCriteria purely by position. Many are strings, so a
        /// reordering on either side would compile and silently filter the wrong column.
        /// </summary>
        public List<ICheckReport> FindAll(int? ID = null, string CheckReportGuid = null, string CheckReportName = null, string CheckReportDescription = null, string CheckReportType = null, string CheckReportCopyright = null, string CheckReportVersion = null, bool? CheckReportTORLETRA = null, string CheckReportDomain = null, string CheckReportTitle = null, string CheckReportSubTitle = null, string CheckReportSubTitle2 = null, string CheckReportFooter = null, string CheckReportFooter2 = null, string CheckReportSignHeader = null, string CheckReportSign1 = null, string CheckReportSign2 = null, string CheckReportPrefixDescription = null, bool? CheckReportOldVersion = null, string CheckReportDesignBasis = null, string CheckReportLanguage = null)
        {
            return FindAll(CheckReport_Mapper.GetCriteria(ID, CheckReportGuid, CheckReportName, CheckReportDescription, CheckReportType, CheckReportCopyright, CheckReportVersion, CheckReportTORLETRA, CheckReportDomain, CheckReportTitle, CheckReportSubTitle, CheckReportSubTitle2, CheckReportFooter, CheckReportFooter2, CheckReportSignHeader, CheckReportSign1, CheckReportSign2, CheckReportPrefixDescription, CheckReportOldVersion, CheckReportDesignBasis, CheckReportLanguage));
        }


        /// <summary>
        /// Same criteria as FindAll, handed to the inherited single-result overload.
        /// </summary>
        public ICheckReport FindFirst(int? ID = null, string CheckReportGuid = null, string CheckReportName = null, string CheckReportDescription = null, string CheckReportType = null, string CheckReportCopyright = null, string CheckReportVersion = null, bool? CheckReportTORLETRA = null, string CheckReportDomain = null, string CheckReportTitle = null, string CheckReportSubTitle = null, string CheckReportSubTitle2 = null, string CheckReportFooter = null, string CheckReportFooter2 = null, string CheckReportSignHeader = null, string CheckReportSign1 = null, string CheckReportSign2 = null, string CheckReportPrefixDescription = null, bool? CheckReportOldVersion = null, string CheckReportDesignBasis = null, string CheckReportLanguage = null)
        {
            return FindFirst(CheckReport_Mapper.GetCriteria(ID, CheckReportGuid, CheckReportName, CheckReportDescription, CheckReportType, CheckReportCopyright, CheckReportVersion, CheckReportTORLETRA, CheckReportDomain, CheckReportTitle, CheckReportSubTitle, CheckReportSubTitle2, CheckReportFooter, CheckReportFooter2, CheckReportSignHeader, CheckReportSign1, CheckReportSign2, CheckReportPrefixDescription, CheckReportOldVersion, CheckReportDesignBasis, CheckReportLanguage));
        }


        /// <summary>
        /// Filters on Guid in the query, then keeps the first row whose Guid equals the argument
        /// under C#'s ordinal, case-sensitive ==. A case-only mismatch therefore yields null even
        /// if the database returned the row.
        /// </summary>
        public ICheckReport FindByGuid(string guid)
        {
            return FindAll(CriteriaBase<FE_CheckReport>.Equals(FE_CheckReport.Guid, guid)).FirstOrDefault(c => c.Guid == guid);
        }

        #endregion 



        /// <summary>
        /// A GUID is generated unless autogenerateGuid is false, and the third flag is always true.
        /// </summary>
        public int Insert(ICheckReport entity, bool autogenerateGuid = true)
        {
            return base.Protected_Insert(entity, autogenerateGuid, true);
        }



        /// <summary>
        /// Unlike Insert, the default keeps existing GUIDs, and the third flag is always false.
        /// </summary>
        public void InsertMultiple(IEnumerable<ICheckReport> entities, bool autogenerateGuid = false)
        {
            base.Protected_InsertMultiple(entities, autogenerateGuid, false);
        }



        /// <summary>
        /// Leaves the stored GUID unchanged unless updateGuid is true; the third flag is fixed at
        /// true.
        /// </summary>
        public void Update(ICheckReport entity, bool updateGuid = false)
        {
            base.Protected_Update(entity, updateGuid, true);
        }


        /// <summary>
        /// Batch update with the third flag fixed at false.
        /// </summary>
        public void UpdateMultiple(IEnumerable<ICheckReport> entities, bool updateGuid = false)
        {
            base.Protected_UpdateMultiple(entities, updateGuid, false);
        }

    }
}
