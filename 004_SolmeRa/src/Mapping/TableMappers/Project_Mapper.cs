/*
 * Maps rows of the Project table to Project entities and back, and builds equality criteria over
 * its columns. GetPropertyMapping ties each FE_Project key to a column whose name mostly carries a
 * "Project" prefix. GetCriteria's parameters are named after those columns rather than after the
 * keys. LastModified is the only date and passes through ToTheSecond both when written and when
 * used as a filter, so the two are compared in the same form. PrevLevel and Root are read and
 * written as plain integers.
 */
using System;

using System.Collections.Generic;
using SolmeRa.DbUtils.Helpers;
using SolmeRa.GenericMapping.DbTables;

using FebUtil.DbInterface;
using FebUtil.Entities;



namespace SolmeRa.Mapping.TableMappers
{
    public class Project_Mapper : MapperBase<Project, IProject, FE_Project>
    {  
        protected override string GetTableName() => "Project";
        
        /// <summary>
        /// Each non-null argument adds one exact-equality test, and all the tests are combined with
        /// And in declaration order. For example, GetCriteria(ModifiedDate: d, ProjectRoot: 5)
        /// gives And of a test on LastModified with d after ToTheSecond, followed by a test on Root
        /// with 5.
        /// </summary>
        public static FebUtil.DbInterface.CriteriaBase<FE_Project> GetCriteria(
            int? ID = null,
            string ProjectGuid = null,
            string ProjectName = null,
            DateTime? ModifiedDate = null,
            int? ProjectPrevLevel = null,
            int? ProjectRoot = null,
            string ProjectLicenseDepartmentId = null)
        {
            var ands = new List<CriteriaBase<FE_Project>>();
        
            
            if (ID.HasValue) ands.Add(CriteriaBase<FE_Project>
               .Equals(FE_Project.ID, ID));
            
            
            if (ProjectGuid != null) ands.Add(CriteriaBase<FE_Project>
               .Equals(FE_Project.Guid, ProjectGuid));
            
            
            if (ProjectName != null) ands.Add(CriteriaBase<FE_Project>
               .Equals(FE_Project.Name, ProjectName));
            
            
            // Normalized by ToTheSecond, the same call MapEntityToProperties applies to
            // LastModified before writing.
            if (ModifiedDate.HasValue) ands.Add(CriteriaBase<FE_Project>
               .Equals(FE_Project.LastModified, ModifiedDate.ToTheSecond()));
            
            
            if (ProjectPrevLevel.HasValue) ands.Add(CriteriaBase<FE_Project>
               .Equals(FE_Project.PrevLevel, ProjectPrevLevel));
            
            
            if (ProjectRoot.HasValue) ands.Add(CriteriaBase<FE_Project>
               .Equals(FE_Project.Root, ProjectRoot));
            
            
            if (ProjectLicenseDepartmentId != null) ands.Add(CriteriaBase<FE_Project>
               .Equals(FE_Project.LicenseDepartmentId, ProjectLicenseDepartmentId));
            
            
            

            // With no arguments, an empty array is passed to And.
            return CriteriaBase<FE_Project>.And(ands.ToArray());
        }
    

       
        /// <summary>
        /// Reads ID first and passes it to createInstanceFromId, then fills the other six
        /// properties from their mapped columns. LastModified is read with GetDateTime, not with a
        /// nullable read.
        /// </summary>
        public override Project MapEntityFromReader(System.Data.IDataReader reader, Func<int, Project> createInstanceFromId)
        {
            var project = createInstanceFromId(reader.GetInt(PropertyMapping[FE_Project.ID]));
            project.Guid = reader.GetString(PropertyMapping[FE_Project.Guid]);
            project.Name = reader.GetString(PropertyMapping[FE_Project.Name]);
            project.LastModified = reader.GetDateTime(PropertyMapping[FE_Project.LastModified]);
            project.PrevLevel = reader.GetInt(PropertyMapping[FE_Project.PrevLevel]);
            project.Root = reader.GetInt(PropertyMapping[FE_Project.Root]);
            project.LicenseDepartmentId = reader.GetString(PropertyMapping[FE_Project.LicenseDepartmentId]);
            return project;
        }

        /// <summary>
        /// Returns one column boxed as object, using the reader call that matches its type: strings
        /// for Guid, Name and LicenseDepartmentId, ints for ID, PrevLevel and Root, and a DateTime
        /// for LastModified. Any other key throws NotImplementedException.
        /// </summary>
        public override object GetPropertyFromReader(FE_Project prop, System.Data.IDataReader reader)
        {
            var column = PropertyMapping[prop];
            switch (prop)
            {
                case FE_Project.Guid:
                case FE_Project.Name:
                case FE_Project.LicenseDepartmentId:
                    return reader.GetString(column);

                case FE_Project.ID:
                case FE_Project.PrevLevel:
                case FE_Project.Root:
                    return reader.GetInt(column);

                case FE_Project.LastModified:
                    return reader.GetDateTime(column);

                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Builds the write-side pairs for every key including ID; only LastModified is
        /// transformed, through ToTheSecond.
        /// </summary>
        protected override Dictionary<FE_Project, object> MapEntityToProperties(IProject entity)
        {
            var values = new Dictionary<FE_Project, object>()
            {
                {FE_Project.ID, entity.ID},
                {FE_Project.Guid, entity.Guid},
                {FE_Project.Name, entity.Name},
                {FE_Project.LastModified, entity.LastModified.ToTheSecond()},
                {FE_Project.PrevLevel, entity.PrevLevel},
                {FE_Project.Root, entity.Root},
                {FE_Project.LicenseDepartmentId, entity.LicenseDepartmentId},
            };

            return values;
        }
        /// <summary>
        /// Every column name except ID differs from its key: Guid becomes "ProjectGuid",
        /// LastModified becomes "ModifiedDate", and the rest carry a "Project" prefix.
        /// </summary>
        protected override Dictionary<FE_Project, string> GetPropertyMapping()
        {
            var values = new Dictionary<FE_Project, string>
            {
                {FE_Project.ID, "ID"},
                {FE_Project.Guid, "ProjectGuid"},
                {FE_Project.Name, "ProjectName"},
                {FE_Project.LastModified, "ModifiedDate"},
                {FE_Project.PrevLevel, "ProjectPrevLevel"},
                {FE_Project.Root, "ProjectRoot"},
                {FE_Project.LicenseDepartmentId, "ProjectLicenseDepartmentId"},
            };

            return values;
        }

        /// <summary>
        /// ID is the key property, the value MapEntityFromReader passes to createInstanceFromId.
        /// </summary>
        public override FE_Project GetIdProperty()
        {
            return FE_Project.ID;
        }

    }

}
