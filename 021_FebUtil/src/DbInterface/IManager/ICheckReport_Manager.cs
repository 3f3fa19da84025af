/*
 * Declares the data-access contract for check report records. On top of the generic ITableManager
 * operations, it adds lookups filtered by any of the report's columns, lookup by GUID, and single
 * or batch insert and update. Flags on the insert and update methods control whether a GUID is
 * generated or overwritten.
 */
using FebUtil.Entities;
using System.Collections.Generic;

namespace FebUtil.DbInterface.IManager
{
    public interface ICheckReport_Manager : ITableManager<ICheckReport, FE_CheckReport>
    {
        /// <summary>
        /// Every filter parameter is optional and defaults to null, so callers name only the
        /// columns they want to match.
        /// </summary>
        List<ICheckReport> FindAll(int? ID = null, string CheckReportGuid = null, string CheckReportName = null, string CheckReportDescription = null, string CheckReportType = null, string CheckReportCopyright = null, string CheckReportVersion = null, bool? CheckReportTORLETRA = null, string CheckReportDomain = null, string CheckReportTitle = null, string CheckReportSubTitle = null, string CheckReportSubTitle2 = null, string CheckReportFooter = null, string CheckReportFooter2 = null, string CheckReportSignHeader = null, string CheckReportSign1 = null, string CheckReportSign2 = null, string CheckReportPrefixDescription = null, bool? CheckReportOldVersion = null, string CheckReportDesignBasis = null, string CheckReportLanguage = null);
        ICheckReport FindFirst(int? ID = null, string CheckReportGuid = null, string CheckReportName = null, string CheckReportDescription = null, string CheckReportType = null, string CheckReportCopyright = null, string CheckReportVersion = null, bool? CheckReportTORLETRA = null, string CheckReportDomain = null, string CheckReportTitle = null, string CheckReportSubTitle = null, string CheckReportSubTitle2 = null, string CheckReportFooter = null, string CheckReportFooter2 = null, string CheckReportSignHeader = null, string CheckReportSign1 = null, string CheckReportSign2 = null, string CheckReportPrefixDescription = null, bool? CheckReportOldVersion = null, string CheckReportDesignBasis = null, string CheckReportLanguage = null);
        ICheckReport FindByGuid(string guid);
        /// <summary>
        /// Returns an int. A single insert generates a GUID by default, unlike InsertMultiple,
        /// which defaults autogenerateGuid to false.
        /// </summary>
        int Insert(ICheckReport entity, bool autogenerateGuid = true);
        void InsertMultiple(IEnumerable<ICheckReport> entities, bool autogenerateGuid = false);
        /// <summary>
        /// updateGuid defaults to false here and in UpdateMultiple.
        /// </summary>
        void Update(ICheckReport entity, bool updateGuid = false);
        void UpdateMultiple(IEnumerable<ICheckReport> entities, bool updateGuid = false);
    }
}
