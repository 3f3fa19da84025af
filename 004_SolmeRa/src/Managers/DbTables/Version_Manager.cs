using System;
using System.Collections.Generic;
using SolmeRa.DbUtils.DbAdapters;
using SolmeRa.DbUtils.Helpers;
using SolmeRa.Mapping.TableMappers;
using FebUtil.DbInterface;
using FebUtil.DbInterface.IManager;
using FebUtil.Entities;
using FebUtil.Operations;
using SolmeRa.GenericMapping.DbTables;
using Version = FebUtil.Entities.Version;

namespace SolmeRa.Managers.DbTables
{
    /// <summary>
    /// Read access to version records. Inserts, updates and deletes come from the base class only.
    /// </summary>
    public class Version_Manager : ManagerBase<Version, IVersion, FE_Version>, IVersion_Manager
    {

#region constructors

        public Version_Manager(IDbAdapter adapter, CommonRegTables registerReference) : base(adapter, registerReference)
        {
        }

        /// <summary>
        /// The base class calls this to get the mapper between Version entities and FE_Version
        /// columns.
        /// </summary>
        protected override MapperBase<Version, IVersion, FE_Version> CreateMapper()
        {
            return new Version_Mapper();
        }
#endregion
#region find methods

#region FindAll
#region core

        /// <summary> 
        /// Finds all records that match the supplied values. 
        /// Null values are used for wildcard match. When different values are supplied 
        /// they are concatenated using an and operator.
        /// </summary>
        public List<IVersion> FindAll(
            int? ID = null, 
            string Version = null, 
            DateTime? VersionDate = null, 
            string OriginalPath = null, 
            string BackupPath = null, 
            DateTime? BackupDate = null, 
            int? BackupTimePeriod = null, 
            string RegisterVersionTORLETRA = null, 
            DateTime? RegisterDateTORLETRA = null)
        {
            // Each non-null argument becomes an equality condition, and the conditions are
            // combined with AND. With no arguments, every version record is returned.
            return FindAll(criteria: Version_Mapper.GetCriteria(
               ID, Version, VersionDate, OriginalPath, BackupPath, BackupDate, BackupTimePeriod, RegisterVersionTORLETRA, RegisterDateTORLETRA));
        }
#endregion


#region FingFirst
/// <summary>
/// Finds the first occurrence that matches the supplied values. 
/// Null values are used for wildcard match. When different values are supplied 
/// they are concatenated using an and operator.
/// </summary>
        public IVersion FindFirst(
            int? ID = null, 
            string Version = null, 
            DateTime? VersionDate = null, 
            string OriginalPath = null, 
            string BackupPath = null, 
            DateTime? BackupDate = null, 
            int? BackupTimePeriod = null, 
            string RegisterVersionTORLETRA = null, 
            DateTime? RegisterDateTORLETRA = null)
        {
            // Same criteria as FindAll, but only the first matching record is returned, or null if
            // none match.
            return FindFirst(criteria: Version_Mapper.GetCriteria(
               ID, Version, VersionDate, OriginalPath, BackupPath, BackupDate, BackupTimePeriod, RegisterVersionTORLETRA, RegisterDateTORLETRA));
        }
#endregion

#endregion
#endregion
    }
}
