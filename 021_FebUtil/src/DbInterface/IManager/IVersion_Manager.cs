/*
 * Declares the data-access contract for IVersion records on ITableManager, with FE_Version as the
 * column type. FindAll and FindFirst share one optional filter list with every parameter null by
 * default. FindAll returns a list and FindFirst a single IVersion, so the two signatures should
 * change together.
 */
namespace FebUtil.DbInterface.IManager
{
    using System;
    using System.Collections.Generic;
    using Entities;

    /// <summary>
    /// The 'proper' interface of the class 'Version_Manager'.
    /// </summary>
    public interface IVersion_Manager: ITableManager<IVersion, FE_Version>
    {
        #region Methods

        List<IVersion> FindAll(
            int? ID = null, 
            string Version = null, 
            DateTime? VersionDate = null, 
            string OriginalPath = null, 
            string BackupPath = null, 
            DateTime? BackupDate = null, 
            int? BackupTimePeriod = null, 
            string RegisterVersionTORLETRA = null, 
            DateTime? RegisterDateTORLETRA = null);

        IVersion FindFirst(
            int? ID = null, 
            string Version = null, 
            DateTime? VersionDate = null, 
            string OriginalPath = null, 
            string BackupPath = null, 
            DateTime? BackupDate = null, 
            int? BackupTimePeriod = null, 
            string RegisterVersionTORLETRA = null, 
            DateTime? RegisterDateTORLETRA = null);

        #endregion
    }
}
