/*
 * Declares filtered lookup, delete, count and timestamp-aware write methods for IProject records
 * over FE_Project. FindAll, DeleteAll, FindFirst and GetCount take the same seven optional filters
 * in the same order. A set of named arguments written for one of them can be passed unchanged to
 * the others.
 */
using System;
using System.Collections.Generic;

using FebUtil.Entities;

namespace FebUtil.DbInterface.IManager
{
    public interface IProject_Manager : ITableManager<IProject, FE_Project>
    {
        List<IProject> FindAll(int? ID = null,
            string ProjectGuid = null, string ProjectName = null, DateTime? ModifiedDate = null,
            int? ProjectPrevLevel = null, int? ProjectRoot = null, string ProjectLicenseDepartmentId = null);

        /// <summary>
        /// Every filter is optional and defaults to null, so DeleteAll() with no arguments
        /// compiles.
        /// </summary>
        void DeleteAll(int? ID = null,
            string ProjectGuid = null, string ProjectName = null, DateTime? ModifiedDate = null,
            int? ProjectPrevLevel = null, int? ProjectRoot = null, string ProjectLicenseDepartmentId = null);

        IProject FindFirst(int? ID = null, 
            string ProjectGuid = null, string ProjectName = null, DateTime? ModifiedDate = null, 
            int? ProjectPrevLevel = null, int? ProjectRoot = null, string ProjectLicenseDepartmentId = null);

        /// <summary>
        /// The GUID is passed as a string, matching the ProjectGuid filter, which is also a string.
        /// </summary>
        IProject FindByGuid(string guid);

        /// <summary>
        /// Single-record writes default autoTimestamp to true and the Multiple forms default it to
        /// false, as in the order manager. Insert returns an int; the other three return nothing.
        /// </summary>
        int Insert(IProject entity, bool autoTimestamp = true);
        void InsertMultiple(IEnumerable<IProject> entity, bool autoTimestamp = false);

        void Update(IProject entity, bool autoTimestamp = true);
        void UpdateMultiple(IEnumerable<IProject> entity, bool autoTimestamp = false);

        int GetCount(int? ID = null, string ProjectGuid = null, string ProjectName = null, DateTime? ModifiedDate = null, int? ProjectPrevLevel = null, int? ProjectRoot = null, string ProjectLicenseDepartmentId = null);
    }
}
