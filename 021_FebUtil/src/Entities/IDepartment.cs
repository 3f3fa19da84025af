using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    //===============================================================
    /// <summary>
    /// Interface definition for Department.
    /// 
    /// Table containing one entry for our department.
    /// </summary>
    //===============================================================
    public interface IDepartment : IEntityWithId, IContainingListOfUsers, IEntityWithLastModified
    {
        //-----------------------------------------------------------
        /// <summary>
        /// Name of the company.
        /// </summary>
        //-----------------------------------------------------------
        string CompanyName { get; set; }

        //-----------------------------------------------------------
        /// <summary>
        /// Name of the department.
        /// </summary>
        //-----------------------------------------------------------
        string DepartmentName { get; set; }

        //-----------------------------------------------------------
        /// <summary>
        /// Street address of the department.
        /// </summary>
        //-----------------------------------------------------------
        string StreetAddress { get; set; }

        //-----------------------------------------------------------
        /// <summary>
        /// PO Box of the department.
        /// </summary>
        //-----------------------------------------------------------
        string PostBox { get; set; }

        //-----------------------------------------------------------
        /// <summary>
        /// Zip code of the department.
        /// </summary>
        //-----------------------------------------------------------
        string ZipCode { get; set; }

        //-----------------------------------------------------------
        /// <summary>
        /// City of the department.
        /// </summary>
        //-----------------------------------------------------------
        string City { get; set; }

        //-----------------------------------------------------------
        /// <summary>
        /// Country of the department.
        /// </summary>
        //-----------------------------------------------------------
        string Country { get; set; }

        //-----------------------------------------------------------
        /// <summary>
        /// Phone number of the department.
        /// </summary>
        //-----------------------------------------------------------
        string Phone { get; set; }

        //-----------------------------------------------------------
        /// <summary>
        /// Mobile number of the department.
        /// </summary>
        //-----------------------------------------------------------
        string Mobile { get; set; }

        //-----------------------------------------------------------
        /// <summary>
        /// Registration number of the department.
        /// </summary>
        //-----------------------------------------------------------
        string RegistrationNumber { get; set; }

        //-----------------------------------------------------------
        /// <summary>
        /// Second registration number of the department.
        /// </summary>
        //-----------------------------------------------------------
        string RegistrationNumberSec { get; set; }

        //-----------------------------------------------------------
        /// <summary>
        /// Fax number of the department.
        /// </summary>
        //-----------------------------------------------------------
        string Fax { get; set; }

        //-----------------------------------------------------------
        /// <summary>
        /// Email address of the department.
        /// </summary>
        //-----------------------------------------------------------
        string Email { get; set; }
    }
}
