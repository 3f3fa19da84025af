/*
 * Names the fifteen fields of a department with values from ID at 0 to LastModified at 14, with no
 * gaps and with RegistrationNumberSec right after RegistrationNumber.
 */
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    #region FE_Department enums

    public enum FE_Department
    {
        ID = 0,
        CompanyName = 1,
        DepartmentName = 2,
        StreetAddress = 3,
        PostBox = 4,
        ZipCode = 5,
        City = 6,
        Country = 7,
        Phone = 8,
        Mobile = 9,
        RegistrationNumber = 10,
        RegistrationNumberSec = 11,
        Fax = 12,
        Email = 13,
        LastModified = 14
    }
    
    #endregion FE_Department enums

}
