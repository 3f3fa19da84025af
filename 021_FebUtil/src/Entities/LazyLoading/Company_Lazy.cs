/*
 * Wraps an ICompany. Its address, contact and registration strings and LastModified are forwarded
 * to the Entity supplied by LazyWithId_Base. The Departments and Users lists are held on the
 * wrapper instead and filled on first read from delegates the caller assigns. The wrapper is built
 * either from a ready entity or from an id plus a lookup function given to the base.
 */
using System.Collections.Generic;
using FebUtil.Entities.BaseClasses;
using System;

namespace FebUtil.Entities.LazyLoading
{
    public class Company_Lazy : LazyWithId_Base<Company, ICompany>, ICompany
    {
        /// <summary>
        /// Caches for the lazily filled lists; null means not loaded yet, or cleared by assigning
        /// null.
        /// </summary>
        List<IDepartment> _Departments;
        List<IUser> _Users;

        public Company_Lazy(ICompany entity) : base(entity)
        {
        }

        public Company_Lazy
            (int id, Func<int, ICompany> getEntity) : base(id, getEntity)
            { }
        public string Name 
            { get { return Entity.Name; } set { Entity.Name = value; } }

        /// <summary>
        /// A single string forwarded to Entity, independent of the Departments list below.
        /// </summary>
        public string Department 
            { get { return Entity.Department; } set { Entity.Department = value; } }


        public string Address 
            { get { return Entity.Address; } set { Entity.Address = value; } }

        public string PostBox 
            { get { return Entity.PostBox; } set { Entity.PostBox = value; } }

        public string ZipCode 
            { get { return Entity.ZipCode; } set { Entity.ZipCode = value; } }

        public string City 
            { get { return Entity.City; } set { Entity.City = value; } }

        public string Country 
            { get { return Entity.Country; } set { Entity.Country = value; } }

        public string Phone 
            { get { return Entity.Phone; } set { Entity.Phone = value; } }

        public string Mobile 
            { get { return Entity.Mobile; } set { Entity.Mobile = value; } }

        public string Fax 
            { get { return Entity.Fax; } set { Entity.Fax = value; } }

        public string Email 
            { get { return Entity.Email; } set { Entity.Email = value; } }

        public string WebPage 
            { get { return Entity.WebPage; } set { Entity.WebPage = value; } }

        public string RegistrationNumber 
            { get { return Entity.RegistrationNumber; } set { Entity.RegistrationNumber = value; } }

        public string RegistrationNumberSec
            { get { return Entity.RegistrationNumberSec; } set { Entity.RegistrationNumberSec = value; } }


        /// <summary>
        /// Only stored; the setters here never update it.
        /// </summary>
        public DateTime LastModified 
            { get { return Entity.LastModified; } set { Entity.LastModified = value; } }


        /// <summary>
        /// Unlike the lazy members in the other wrappers here, the getter calls this delegate
        /// without checking it for null. It must therefore be set before the first read of
        /// Departments, unless a list was assigned first.
        /// </summary>
        public Func<List<IDepartment >> GetDepartments { get; set; }
        /// <summary>
        /// The first read with no cached list calls GetDepartments and keeps its result. If that
        /// result is null, the next read calls it again. Assigning null forces a reload.
        /// </summary>
        public List<IDepartment> Departments
        {
            get 
            {
                if (_Departments == null)
                    _Departments = GetDepartments();
                return _Departments;
            }

            set
            {
                _Departments = value;
            }
        }
        /// <summary>
        /// Same precondition as GetDepartments: the Users getter calls this delegate without a null
        /// check.
        /// </summary>
        public Func<List<IUser>> GetUsers { get; set; }
        /// <summary>
        /// Same caching rule as Departments, with a separate cache, so loading one list never loads
        /// the other.
        /// </summary>
        public List<IUser> Users
        {
            get
            {
                if (_Users == null)
                    _Users = GetUsers();

                return _Users;
            }

            set
            {
                _Users = value;
            }
        }
     }
}
