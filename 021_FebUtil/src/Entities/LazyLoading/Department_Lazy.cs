using System;
using System.Collections.Generic;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities.LazyLoading
{
    /// <summary>
    /// Wraps a department. Its fields pass through to Entity, and the user list is loaded on first
    /// read through GetUsers.
    /// </summary>
    public class Department_Lazy : LazyWithId_Base<Department, IDepartment>, IDepartment
    {
        /// <summary>
        /// Lazy constructor, create an instance of an object only with a property Id, with a function to get the Department.
        /// </summary>
        /// <param name="entity">A Department</param>
        public Department_Lazy(IDepartment entity) : base(entity) { }

        /// <summary>
        /// Lazy constructor, create an instance of an object only with a property Id, with a function to get the Department.
        /// </summary>
        /// <param name="id">The the id that identifies the entity</param>
        /// <param name="getEntity">A function that gets the entity by the id</param>
        public Department_Lazy(int id, Func<int, IDepartment> getEntity) : base(id, getEntity) { }

        /// <summary>
        /// Held in the wrapper rather than in Entity, so users assigned here are never written onto
        /// the wrapped department.
        /// </summary>
        List<IUser> _Users;

        public string CompanyName { get { return Entity.CompanyName; } set { Entity.CompanyName = value; } }
        public string DepartmentName { get { return Entity.DepartmentName; } set { Entity.DepartmentName = value; } }
        public string StreetAddress { get { return Entity.StreetAddress; } set { Entity.StreetAddress = value; } }
        public string PostBox { get { return Entity.PostBox; } set { Entity.PostBox = value; } }
        public string ZipCode { get { return Entity.ZipCode; } set { Entity.ZipCode = value; } }
        public string City { get { return Entity.City; } set { Entity.City = value; } }
        public string Country { get { return Entity.Country; } set { Entity.Country = value; } }
        public string Phone { get { return Entity.Phone; } set { Entity.Phone = value; } }
        public string Mobile { get { return Entity.Mobile; } set { Entity.Mobile = value; } }
        public string RegistrationNumber { get { return Entity.RegistrationNumber; } set { Entity.RegistrationNumber = value; } }
        public string RegistrationNumberSec { get { return Entity.RegistrationNumberSec; } set { Entity.RegistrationNumberSec = value; } }
        public string Fax { get { return Entity.Fax; } set { Entity.Fax = value; } }
        public string Email { get { return Entity.Email; } set { Entity.Email = value; } }
        public DateTime LastModified { get { return Entity.LastModified; } set { Entity.LastModified = value; } }

         /// <summary>
         /// Must be set before Users is first read while _Users is still null.
         /// </summary>
         public Func<List<IUser>> GetUsers { get; set; }

        public List<IUser> Users { get {
                // Null is the "not loaded" marker. If GetUsers returns null, or null is assigned,
                // the next read calls GetUsers again.
                if (_Users == null) { _Users = GetUsers(); }
                return _Users;
            } set { _Users = value; } }
    }
}
