using System;

using System.Collections.Generic;
using SolmeRa.DbUtils.Helpers;
using SolmeRa.GenericMapping.DbTables;

using FebUtil.DbInterface;
using FebUtil.Entities;



namespace SolmeRa.Mapping.TableMappers
{
    /// <summary>
    /// Maps the Project table. Each row holds a parent level, a root reference and a licence
    /// department ID as a string.
    /// </summary>
    public class Project_Mapper : MapperBase<Project, IProject, FE_Project>
    {  
        protected override string GetTableName() => "Project";
        
        /// <summary>
        /// Builds an AND filter from the non-null arguments. ProjectPrevLevel and ProjectRoot
        /// compare as integers, while ProjectGuid and ProjectLicenseDepartmentId compare as exact
        /// strings.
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
               .Equals(FE_Project.ProjectGuid, ProjectGuid));
            
            
            if (ProjectName != null) ands.Add(CriteriaBase<FE_Project>
               .Equals(FE_Project.ProjectName, ProjectName));
            
            
            // ModifiedDate goes through ToTheSecond, the same step used on write, so an equality
            // test can match a stored value.
            if (ModifiedDate.HasValue) ands.Add(CriteriaBase<FE_Project>
               .Equals(FE_Project.ModifiedDate, ModifiedDate.ToTheSecond()));
            
            
            if (ProjectPrevLevel.HasValue) ands.Add(CriteriaBase<FE_Project>
               .Equals(FE_Project.ProjectPrevLevel, ProjectPrevLevel));
            
            
            if (ProjectRoot.HasValue) ands.Add(CriteriaBase<FE_Project>
               .Equals(FE_Project.ProjectRoot, ProjectRoot));
            
            
            if (ProjectLicenseDepartmentId != null) ands.Add(CriteriaBase<FE_Project>
               .Equals(FE_Project.ProjectLicenseDepartmentId, ProjectLicenseDepartmentId));
            
            
            

            // With no arguments the array passed to And is empty.
            return CriteriaBase<FE_Project>.And(ands.ToArray());
        }
    

       
        /// <summary>
        /// The ID is read first for the factory. Entity names drop the "Project" prefix:
        /// ProjectGuid becomes Guid, ProjectName becomes Name, and so on.
        /// </summary>
        public override Project MapEntityFromReader(System.Data.IDataReader reader, Func<int, Project> createInstanceFromId)
        {
            var project = createInstanceFromId(reader.GetInt(PropertyMapping[FE_Project.ID]));
            project.Guid = reader.GetString(PropertyMapping[FE_Project.ProjectGuid]);
            project.Name = reader.GetString(PropertyMapping[FE_Project.ProjectName]);
            project.LastModified = reader.GetDateTime(PropertyMapping[FE_Project.ModifiedDate]);
            // PrevLevel and Root are read with GetInt, not a nullable read, and the entity
            // properties receive that result directly.
            project.PrevLevel = reader.GetInt(PropertyMapping[FE_Project.ProjectPrevLevel]);
            project.Root = reader.GetInt(PropertyMapping[FE_Project.ProjectRoot]);
            project.LicenseDepartmentId = reader.GetString(PropertyMapping[FE_Project.ProjectLicenseDepartmentId]);
            return project;
        }

        /// <summary>
        /// Per-column read. The types must match those used in MapEntityFromReader.
        /// </summary>
        public override object GetPropertyFromReader(FE_Project prop, System.Data.IDataReader reader)
        {
            var column = PropertyMapping[prop];
            switch (prop)
            {
                case FE_Project.ProjectGuid:
                case FE_Project.ProjectName:
                case FE_Project.ProjectLicenseDepartmentId:
                    return reader.GetString(column);

                case FE_Project.ID:
                case FE_Project.ProjectPrevLevel:
                case FE_Project.ProjectRoot:
                    return reader.GetInt(column);

                case FE_Project.ModifiedDate:
                    return reader.GetDateTime(column);

                // Any unlisted FE_Project member throws NotImplementedException.
                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// ModifiedDate is written from LastModified through ToTheSecond. The other values are
        /// written as they are.
        /// </summary>
        protected override Dictionary<FE_Project, object> MapEntityToProperties(IProject entity)
        {
            var values = new Dictionary<FE_Project, object>()
            {
                {FE_Project.ID, entity.ID},
                {FE_Project.ProjectGuid, entity.Guid},
                {FE_Project.ProjectName, entity.Name},
                {FE_Project.ModifiedDate, entity.LastModified.ToTheSecond()},
                {FE_Project.ProjectPrevLevel, entity.PrevLevel},
                {FE_Project.ProjectRoot, entity.Root},
                {FE_Project.ProjectLicenseDepartmentId, entity.LicenseDepartmentId},
            };

            return values;
        }
        /// <summary>
        /// Column names here match the enum member names exactly.
        /// </summary>
        protected override Dictionary<FE_Project, string> GetPropertyMapping()
        {
            var values = new Dictionary<FE_Project, string>
            {
                {FE_Project.ID, "ID"},
                {FE_Project.ProjectGuid, "ProjectGuid"},
                {FE_Project.ProjectName, "ProjectName"},
                {FE_Project.ModifiedDate, "ModifiedDate"},
                {FE_Project.ProjectPrevLevel, "ProjectPrevLevel"},
                {FE_Project.ProjectRoot, "ProjectRoot"},
                {FE_Project.ProjectLicenseDepartmentId, "ProjectLicenseDepartmentId"},
            };

            return values;
        }

        public override FE_Project GetIdProperty()
        {
            return FE_Project.ID;
        }

    }

}
