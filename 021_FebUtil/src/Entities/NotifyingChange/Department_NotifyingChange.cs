/*
 * Wraps a department entity so that each property write is stored in the base class's Entity and
 * followed by a NotifyPropertyChanged call naming that property. Each read returns the Entity
 * value unchanged.
 */
using System;
using System.Collections.Generic;

using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities.NotifyingChange
{
    /// <summary>
    /// Supplies IDepartment through NotifyingChange_Base, which provides Entity and
    /// NotifyPropertyChanged. This class adds only forwarding properties.
    /// </summary>
    public class Department_NotifyingChange : NotifyingChange_Base<Department, IDepartment>, IDepartment
    {
        /// <summary>
        /// Both constructors only chain to the matching base constructor, so any setup of Entity
        /// happens there.
        /// </summary>
        public                  Department_NotifyingChange () :
                                    base () { }
        public                  Department_NotifyingChange (IDepartment entity) :
                                    base (entity) { }

        /// <summary>
        /// Setters notify on every assignment, whether or not the value changed. Each passes the
        /// property name as a literal, so a rename needs the literal updated to match.
        /// </summary>
        public        int       ID { get { return Entity.ID; } set { Entity.ID = value; NotifyPropertyChanged ("ID"); } }        
        public        string    CompanyName { get { return Entity.CompanyName; } set { Entity.CompanyName = value; NotifyPropertyChanged ("CompanyName"); } }
        public        string    DepartmentName { get { return Entity.DepartmentName; } set { Entity.DepartmentName = value; NotifyPropertyChanged ("DepartmentName"); } }
        public        string    StreetAddress { get { return Entity.StreetAddress; } set { Entity.StreetAddress = value; NotifyPropertyChanged ("StreetAddress"); } }
        public        string    PostBox { get { return Entity.PostBox; } set { Entity.PostBox = value; NotifyPropertyChanged ("PostBox"); } }
        public        string    ZipCode { get { return Entity.ZipCode; } set { Entity.ZipCode = value; NotifyPropertyChanged ("ZipCode"); } }
        public        string    City { get { return Entity.City; } set { Entity.City = value; NotifyPropertyChanged ("City"); } }
        public        string    Country { get { return Entity.Country; } set { Entity.Country = value; NotifyPropertyChanged ("Country"); } }
        public        string    Phone { get { return Entity.Phone; } set { Entity.Phone = value; NotifyPropertyChanged ("Phone"); } }
        public        string    Mobile { get { return Entity.Mobile; } set { Entity.Mobile = value; NotifyPropertyChanged ("Mobile"); } }
        public        string    RegistrationNumber { get { return Entity.RegistrationNumber; } set { Entity.RegistrationNumber = value; NotifyPropertyChanged ("RegistrationNumber"); } }
        public        string    RegistrationNumberSec { get { return Entity.RegistrationNumberSec; } set { Entity.RegistrationNumberSec = value; NotifyPropertyChanged ("RegistrationNumberSec"); } }
        public        string    Fax { get { return Entity.Fax; } set { Entity.Fax = value; NotifyPropertyChanged ("Fax"); } }
        public        string    Email { get { return Entity.Email; } set { Entity.Email = value; NotifyPropertyChanged ("Email"); } }

        /// <summary>
        /// The getter hands out the Entity's own list reference, so adding or removing users
        /// through it changes Entity.Users without any notification. Only assigning a whole new
        /// list notifies "Users".
        /// </summary>
        public        List<IUser> Users { get { return Entity.Users; } set { Entity.Users = value; NotifyPropertyChanged ("Users"); } }
        public        System.DateTime    LastModified { get { return Entity.LastModified; } set { Entity.LastModified = value; NotifyPropertyChanged ("LastModified"); } }
    }
}
