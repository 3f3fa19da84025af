/*
 * Presents address records as departments, translating both property identifiers and whole
 * entities between the address and department shapes. MapPropertyFromTo turns a department
 * property into the matching address property. MapEntityFromTo and OverwriteOriginal copy the same
 * fifteen fields, one in each direction. GetStandardCriteria narrows addresses to license
 * departments. GetCriteria builds an equality filter from whichever department fields are
 * supplied.
 */
namespace SolmeRa.Mapping.EntityMappers
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using FebUtil.Entities;
    using FebUtil.Entities.BaseClasses;
    using FebUtil.DbInterface;
    using SolmeRa.GenericMapping.Entities;

    public class Department_Mapper : EntityMapperBase<IAddress, IDepartment, FE_Address, FE_Department>
    {
        #region EntityMapperBase implementation

        /// <summary>
        /// Four properties change name on the way: Fax becomes FaxNumber, CompanyName becomes Name,
        /// DepartmentName becomes Department, and Phone becomes PhoneNumber. All the others keep
        /// their name. Any property without a case throws NotImplementedException, so a new
        /// department property needs a case here as well as in both copy methods.
        /// </summary>
        public override FE_Address MapPropertyFromTo(FE_Department fromProperty)
        {
            switch (fromProperty)
            {
                case FE_Department.ZipCode:
                    return FE_Address.ZipCode;
                case FE_Department.City:
                    return FE_Address.City;
                case FE_Department.Email:
                    return FE_Address.Email;
                case FE_Department.Fax:
                    return FE_Address.FaxNumber;
                case FE_Department.ID:
                    return FE_Address.ID;
                case FE_Department.Mobile:
                    return FE_Address.Mobile;
                case FE_Department.CompanyName:
                    return FE_Address.Name;
                case FE_Department.DepartmentName:
                    return FE_Address.Department;
                case FE_Department.Phone:
                    return FE_Address.PhoneNumber;
                case FE_Department.PostBox:
                    return FE_Address.PostBox;
                case FE_Department.RegistrationNumber:
                    return FE_Address.RegistrationNumber;
                case FE_Department.RegistrationNumberSec:
                    return FE_Address.RegistrationNumberSec;
                case FE_Department.StreetAddress:
                    return FE_Address.StreetAddress;
                case FE_Department.Country:
                    return FE_Address.Country;
                case FE_Department.LastModified:
                    return FE_Address.LastModified;
                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// The delegate creates the instance from the address ID. ID is then copied again below, so
        /// the result carries the address ID whatever the delegate set. Name and Department fill
        /// CompanyName and DepartmentName, matching the pairing in MapPropertyFromTo.
        /// </summary>
        public override IDepartment MapEntityFromTo(IAddress fromEntity, CreateToInstanceFromIdDelegate getInstance)
        {
            IDepartment target = getInstance(fromEntity.ID);
            target.City = fromEntity.City;
            target.Country = fromEntity.Country;
            target.Email = fromEntity.Email;
            target.Fax = fromEntity.Fax;
            target.ID = fromEntity.ID;
            target.Mobile = fromEntity.Mobile;
            target.CompanyName = fromEntity.Name;
            target.DepartmentName = fromEntity.Department;
            target.Phone = fromEntity.Phone;
            target.PostBox = fromEntity.PostBox;
            target.RegistrationNumber = fromEntity.RegistrationNumber;
            target.RegistrationNumberSec = fromEntity.RegistrationNumberSec;
            target.StreetAddress = fromEntity.StreetAddress;
            target.ZipCode = fromEntity.ZipCode;
            target.LastModified = fromEntity.LastModified;
            return target;
        }

        /// <summary>
        /// The key property is ID, which MapPropertyFromTo pairs with FE_Address.ID.
        /// </summary>
        public override FE_Department GetIdProperty()
        {
            return FE_Department.ID;
        }

        /// <summary>
        /// Writes every department field back onto the passed address, ID included, and returns
        /// that same instance, so the caller's original is changed in place. Address fields not
        /// listed here, such as the license flags, are left as they were.
        /// </summary>
        public override FebUtil.Entities.IAddress OverwriteOriginal(FebUtil.Entities.IAddress original, IDepartment entity)
        {
            original.City = entity.City;
            original.Country = entity.Country;
            original.Email = entity.Email;
            original.Fax = entity.Fax;
            original.ID = entity.ID;
            original.Mobile = entity.Mobile;
            original.Name = entity.CompanyName;
            original.Department = entity.DepartmentName;
            original.Phone = entity.Phone;
            original.PostBox = entity.PostBox;
            original.RegistrationNumber = entity.RegistrationNumber;
            original.RegistrationNumberSec = entity.RegistrationNumberSec;
            original.StreetAddress = entity.StreetAddress;
            original.ZipCode = entity.ZipCode;
            original.LastModified = entity.LastModified;

            return original;
        }

        /// <summary>
        /// An address counts as a department only when IsLicenseDepartment is true and
        /// IsLicenseDepartmentDummy is false. Both conditions must hold.
        /// </summary>
        public override CriteriaBase<FE_Address> GetStandardCriteria()
        {
            return CriteriaBase<FE_Address>.And(
                CriteriaBase<FE_Address>.Equals(FE_Address.IsLicenseDepartment, true),
                CriteriaBase<FE_Address>.Equals(FE_Address.IsLicenseDepartmentDummy, false));
        }

        #endregion

        /// <summary>
        /// Each non-null argument adds one Equals criterion, and all of them are joined with And.
        /// For example, passing only City and Country yields And(City equals, Country equals).
        /// LastModified has no parameter, and the EMail argument filters on FE_Department.Email.
        /// </summary>
        internal static CriteriaBase<FE_Department> GetCriteria(int? ID = null,
            string CompanyName = null,
            string DepartmentName = null,
            string StreetAddress = null,
            string PostBox = null,
            string ZipCode = null,
            string City = null,
            string Country = null,
            string Phone = null,
            string Mobile = null,
            string RegistrationNumber = null,
            string RegistrationNumberSec = null,
            string Fax = null,
            string EMail = null)
        {
            List<CriteriaBase<FE_Department>> criteria = new List<CriteriaBase<FE_Department>>();
            // ID is nullable so that leaving it out means no ID filter, while any value, 0
            // included, adds one.
            if (ID != null)
                criteria.Add(CriteriaBase<FE_Department>.Equals(FE_Department.ID, ID));
            if (CompanyName != null)
                criteria.Add(CriteriaBase<FE_Department>.Equals(FE_Department.CompanyName, CompanyName));
            if (DepartmentName != null)
                criteria.Add(CriteriaBase<FE_Department>.Equals(FE_Department.DepartmentName, DepartmentName));
            if (StreetAddress != null)
                criteria.Add(CriteriaBase<FE_Department>.Equals(FE_Department.StreetAddress, StreetAddress));
            if (PostBox != null)
                criteria.Add(CriteriaBase<FE_Department>.Equals(FE_Department.PostBox, PostBox));
            if (ZipCode != null)
                criteria.Add(CriteriaBase<FE_Department>.Equals(FE_Department.ZipCode, ZipCode));
            if (City != null)
                criteria.Add(CriteriaBase<FE_Department>.Equals(FE_Department.City, City));
            if (Country != null)
                criteria.Add(CriteriaBase<FE_Department>.Equals(FE_Department.Country, Country));
            if (Phone != null)
                criteria.Add(CriteriaBase<FE_Department>.Equals(FE_Department.Phone, Phone));
            if (Mobile != null)
                criteria.Add(CriteriaBase<FE_Department>.Equals(FE_Department.Mobile, Mobile));
            if (RegistrationNumber != null)
                criteria.Add(CriteriaBase<FE_Department>.Equals(FE_Department.RegistrationNumber, RegistrationNumber));
            if (RegistrationNumberSec != null)
                criteria.Add(CriteriaBase<FE_Department>.Equals(FE_Department.RegistrationNumberSec, RegistrationNumberSec));
            if (Fax != null)
                criteria.Add(CriteriaBase<FE_Department>.Equals(FE_Department.Fax, Fax));
            if (EMail != null)
                criteria.Add(CriteriaBase<FE_Department>.Equals(FE_Department.Email, EMail));

            return CriteriaBase<FE_Department>.And(criteria.ToArray());
        }
    }
}
