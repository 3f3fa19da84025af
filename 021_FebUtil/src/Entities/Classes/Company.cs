/*
 * Holds a company's contact and registration details together with its users and departments. The
 * constructor starts Users and Departments as empty lists, so they can be added to at once. The
 * single Department string is separate from the Departments list and is not derived from it.
 */
using FebUtil.Entities.BaseClasses;
using System.Collections.Generic;
using System;

namespace FebUtil.Entities
{
    public class Company : AEntityWithId, ICompany
    {
        public Company()
        {
            Users = new List<IUser>();
            Departments = new List<IDepartment>();
        }

        public List<IUser> Users { get; set; }
        public DateTime LastModified { get; set; }
        public String Name { get; set; }
        public String Department { get; set; }
        public String Address { get; set; }
        public String PostBox { get; set; }
        public String ZipCode { get; set; }
        public String City { get; set; }
        public String Country { get; set; }
        public String Phone { get; set; }
        public String Mobile { get; set; }
        public String Fax { get; set; }
        public String Email { get; set; }
        public String WebPage { get; set; }
        public String RegistrationNumber { get; set; }
        public String RegistrationNumberSec { get; set; }
        public List<IDepartment> Departments { get; set; }
    }
}
