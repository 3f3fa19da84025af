/*
 * Holds a project's GUID, name, last-modified time and license department, plus the integers
 * PrevLevel and Root, inherited identity aside.
 */
using FebUtil.Entities.BaseClasses;
using System.Collections.Generic;
using System;

namespace FebUtil.Entities
{
    public class Project : AEntityWithId, IProject
    {
        public Project()
        {
        }

        public string Guid { get; set; }
        public DateTime LastModified { get; set; }
        public string Name { get; set; }
        public int PrevLevel { get; set; }
        public int Root { get; set; }
        public string LicenseDepartmentId { get; set; }
    }
}
