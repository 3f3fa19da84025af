/*
 * Gives typed access to project rows. Each query or delete method builds a criteria object from
 * its optional column filters with Project_Mapper.GetCriteria and passes it to the matching
 * ManagerBase method. Inserts and updates forward the entities to the base class's protected
 * routines. The class keeps no state of its own: the constructor hands the adapter and register
 * reference to the base, and CreateMapper supplies the mapper. FindByGuid differs from the other
 * lookups because it filters the fetched rows a second time in memory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SolmeRa.DbUtils.DbAdapters;
using SolmeRa.GenericMapping.DbTables;
using SolmeRa.Mapping.TableMappers;
using FebUtil.DbInterface;
using FebUtil.DbInterface.IManager;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;

namespace SolmeRa.Managers.DbTables
{
    public class Project_Manager : ManagerBase<Project, IProject, FE_Project>, IProject_Manager
    {
        #region Override Abstract Methods

        public Project_Manager(IDbAdapter adapter, CommonRegTables registerReference) : base(adapter, registerReference)
        {
        }

        /// <summary>
        /// The base class gets its entity-specific mapping only through this override, which builds
        /// a new Project_Mapper each time it is invoked.
        /// </summary>
        protected override MapperBase<Project, IProject, FE_Project> CreateMapper()
        {
            return new Project_Mapper();
        }

        #endregion

        #region Project Methods

        /// <summary>
        /// The seven filters reach GetCriteria by position, in declaration order. Several share the
        /// type string or int?, so reordering them would still compile but filter on the wrong
        /// columns.
        /// </summary>
        public void DeleteAll(int? ID = null, string ProjectGuid = null, string ProjectName = null, DateTime? ModifiedDate = null, int? ProjectPrevLevel = null, int? ProjectRoot = null, string ProjectLicenseDepartmentId = null)
        {
            // GET CRITERIA
            var criteria = Project_Mapper.GetCriteria(ID, ProjectGuid, ProjectName, ModifiedDate, ProjectPrevLevel, ProjectRoot, ProjectLicenseDepartmentId);
            
            // DELETE
            base.DeleteAll(criteria);
        }

        /// <summary>
        /// This builds the same criteria as DeleteAll from the same arguments, so a count can be
        /// taken before a delete with identical filters.
        /// </summary>
        public int GetCount(int? ID = null, string ProjectGuid = null, string ProjectName = null, DateTime? ModifiedDate = null, int? ProjectPrevLevel = null, int? ProjectRoot = null, string ProjectLicenseDepartmentId = null)
        {
            // GET CRITERIA
            var criteria = Project_Mapper.GetCriteria(ID, ProjectGuid, ProjectName, ModifiedDate, ProjectPrevLevel, ProjectRoot, ProjectLicenseDepartmentId);

            // RETURN
            return base.GetCount(criteria);
        }

        public List<IProject> FindAll(int? ID = null, string ProjectGuid = null, string ProjectName = null, DateTime? ModifiedDate = null, int? ProjectPrevLevel = null, int? ProjectRoot = null, string ProjectLicenseDepartmentId = null)
        {
            // GET CRITERIA
            var criteria = Project_Mapper.GetCriteria(ID, ProjectGuid, ProjectName, ModifiedDate, ProjectPrevLevel, ProjectRoot, ProjectLicenseDepartmentId);
            
            // FETCH
            return (base.FindAll(criteria));
        }

        public IProject FindFirst(int? ID = null, string ProjectGuid = null, string ProjectName = null, DateTime? ModifiedDate = null, int? ProjectPrevLevel = null, int? ProjectRoot = null, string ProjectLicenseDepartmentId = null)
        {
            // GET CRITERIA
            var criteria = Project_Mapper.GetCriteria(ID, ProjectGuid, ProjectName, ModifiedDate, ProjectPrevLevel, ProjectRoot, ProjectLicenseDepartmentId);

            // FETCH
            return base.FindFirst(criteria);
        }

        public int Insert(IProject entity, bool autoTimestamp = true)
        {
            return Protected_Insert(entity, true, autoTimestamp);
        }

        public void Update(IProject entity, bool autoTimestamp = true)
        {
            Protected_Update(entity, true, autoTimestamp);
        }

        public IProject FindByGuid(string guid)
        {
            // The database query on Guid is followed by an in-memory C# == check, which is ordinal
            // and case-sensitive. A row whose Guid differs from the argument only in letter case
            // is therefore dropped even if the database comparison matched it. When nothing
            // passes, FirstOrDefault yields null.
            var result = base.FindAll(CriteriaBase<FE_Project>.Equals(FE_Project.Guid, guid)).FirstOrDefault(c => c.Guid == guid);
            return (result);
        }

        public void InsertMultiple(IEnumerable<IProject> entities, bool autoTimestamp = false)
        {
            // Batch calls default autoTimestamp to false, unlike Insert and Update. They also pass
            // the flag second with a literal false third, the opposite layout to the single-entity
            // calls, so check the base signatures before changing any of these arguments.
            Protected_InsertMultiple(entities, autoTimestamp, false);
        }

        public void UpdateMultiple(IEnumerable<IProject> entities, bool autoTimestamp = false)
        {
            Protected_UpdateMultiple(entities, autoTimestamp, false);
        }

        #endregion
    }
}
