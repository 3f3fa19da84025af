/*
 * Forwards every IProject property to the Entity object that LazyWithId_Base provides, so reads
 * and writes on the wrapper act on the wrapped project record and nothing is cached here.
 */
using FebUtil.Entities.BaseClasses;
using System;

namespace FebUtil.Entities.LazyLoading
{
    public class Project_Lazy : LazyWithId_Base<Project, IProject>, IProject
    {
        public Project_Lazy(IProject entity) : base(entity) { }
        /// <summary>
        /// The id and lookup function go unchanged to the base class; this class never calls the
        /// function.
        /// </summary>
        public Project_Lazy(int id, System.Func<int, IProject> getEntity) : base(id, getEntity) { }

        public string Guid { get { return Entity.Guid; } set { Entity.Guid = value; } }

        public string Name { get { return Entity.Name; } set { Entity.Name = value; } }

        public DateTime LastModified { get { return Entity.LastModified; } set { Entity.LastModified = value; } }

        public int PrevLevel { get { return Entity.PrevLevel; } set { Entity.PrevLevel = value; } }

        public int Root { get { return Entity.Root; } set { Entity.Root = value; } }

        public string LicenseDepartmentId { get { return Entity.LicenseDepartmentId; } set { Entity.LicenseDepartmentId = value; } }
    }
}
