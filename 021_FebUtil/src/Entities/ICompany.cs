/*
 * Describes a company with address and contact details, two registration numbers and a list of
 * departments. It also implements IContainingListOfUsers and tracks last-modified data.
 */
using System;
using System.Collections.Generic;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    public interface ICompany : IEntityWithId, IContainingListOfUsers, IEntityWithLastModified
    {
        String Name { get; set; }
        /// <summary>
        /// A single Department string sits beside the Departments list; nothing here links the two.
        /// </summary>
        String Department { get; set; }
        String Address { get; set; }
        String PostBox { get; set; }
        String ZipCode { get; set; }
        String City { get; set; }
        String Country { get; set; }
        String Phone { get; set; }
        String Mobile { get; set; }
        String Fax { get; set; }
        String Email { get; set; }
        String WebPage { get; set; }
        /// <summary>
        /// The two registration numbers are separate strings with no rule linking them.
        /// </summary>
        String RegistrationNumber { get; set; }
        String RegistrationNumberSec { get; set; }

        List<IDepartment> Departments { get; set; }
    }
}
