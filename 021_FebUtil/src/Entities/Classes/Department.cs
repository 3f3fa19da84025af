/*
 * Holds one department of a company: its name, address, phone, fax, e-mail and registration
 * numbers, plus the users that belong to it.
 */
using FebUtil.Entities.BaseClasses;
using System.Collections.Generic;
using System;

namespace FebUtil.Entities
{
    public class Department : AEntityWithId, IDepartment
    {
        public Department()
        {
            // Users starts as an empty list, so callers can Add without a null check. The public
            // setter can still replace the list, or set it to null.
            Users = new List<IUser>();
        }

        public List<IUser> Users { get; set; }
        public DateTime LastModified { get; set; }
        public string CompanyName { get; set; }
        public string DepartmentName { get; set; }
        public string StreetAddress { get; set; }
        public string PostBox { get; set; }
        public string ZipCode { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public string Phone { get; set; }
        public string Mobile { get; set; }
        public string RegistrationNumber { get; set; }
        public string RegistrationNumberSec { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
    }
}
