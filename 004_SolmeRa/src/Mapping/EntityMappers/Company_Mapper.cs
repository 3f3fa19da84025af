/*
 * Translates between address records (IAddress, fields named by FE_Address) and company entities
 * (ICompany, fields named by FE_Company), treating a company as a view over an address row.
 * MapPropertyFromTo turns a company field identifier into its address counterpart, and GetCriteria
 * builds filters over company fields. MapEntityFromTo reads an address into a company instance,
 * and OverwriteOriginal writes a company's values back onto an existing address.
 * GetStandardCriteria narrows the address rows in scope to those flagged as license addresses.
 */
using System.Collections.Generic;
using SolmeRa.GenericMapping.Entities;
using FebUtil.DbInterface;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;

namespace SolmeRa.Mapping.EntityMappers
{
    public class Company_Mapper : EntityMapperBase<IAddress, ICompany, FE_Address, FE_Company>
    {
        /// <summary>
        /// Several pairs differ in name (Address to StreetAddress, Phone to PhoneNumber, Fax to
        /// FaxNumber), so a new company field needs its own case here. Any FE_Company value without
        /// a case throws NotImplementedException instead of mapping to a default field.
        /// </summary>
        public override FE_Address MapPropertyFromTo(FE_Company fromProperty)
        {
            switch (fromProperty)
            {
                case FE_Company.ID: return FE_Address.ID;
                case FE_Company.Name: return FE_Address.Name;
                case FE_Company.Department: return FE_Address.Department;
                case FE_Company.Address: return FE_Address.StreetAddress;
                case FE_Company.PostBox: return FE_Address.PostBox;
                case FE_Company.ZipCode: return FE_Address.ZipCode;
                case FE_Company.City: return FE_Address.City;
                case FE_Company.Country: return FE_Address.Country;
                case FE_Company.Phone: return FE_Address.PhoneNumber;
                case FE_Company.Mobile: return FE_Address.Mobile;
                case FE_Company.Fax: return FE_Address.FaxNumber;
                case FE_Company.Email: return FE_Address.Email;
                case FE_Company.WebPage: return FE_Address.WebPage;
                case FE_Company.RegistrationNumber: return FE_Address.RegistrationNumber;
                case FE_Company.RegistrationNumberSec: return FE_Address.RegistrationNumberSec;
                case FE_Company.LastModified: return FE_Address.LastModified;
                default:
                    throw new System.NotImplementedException();
            }
        }

        /// <summary>
        /// The target comes from getInstance keyed by the source ID, and every listed property is
        /// then assigned. Whatever that instance already held for these properties is replaced.
        /// </summary>
        public override ICompany MapEntityFromTo(IAddress fromEntity, CreateToInstanceFromIdDelegate getInstance)
        {
            var toEntity = getInstance(fromEntity.ID);

            // ID is set again after getInstance so the returned company carries the address ID,
            // even if the delegate hands back an instance with a different ID.
            toEntity.ID = fromEntity.ID;
            // The address's StreetAddress fills the company's Address; the other names match on
            // both sides.
            toEntity.Address = fromEntity.StreetAddress;
            toEntity.City = fromEntity.City;
            toEntity.Country = fromEntity.Country;
            toEntity.Department = fromEntity.Department;
            toEntity.Email = fromEntity.Email;
            toEntity.Fax = fromEntity.Fax;
            toEntity.Mobile = fromEntity.Mobile;
            toEntity.Name = fromEntity.Name;
            toEntity.Phone = fromEntity.Phone;
            toEntity.PostBox = fromEntity.PostBox;
            toEntity.RegistrationNumber = fromEntity.RegistrationNumber;
            toEntity.RegistrationNumberSec = fromEntity.RegistrationNumberSec;
            toEntity.ZipCode = fromEntity.ZipCode;
            toEntity.WebPage = fromEntity.WebPage;

            toEntity.LastModified = fromEntity.LastModified;

            return toEntity;
        }

        /// <summary>
        /// The company view covers only address rows with IsLicenseAddress equal to true.
        /// </summary>
        public override CriteriaBase<FE_Address> GetStandardCriteria()
        {
            return CriteriaBase<FE_Address>.Equals(FE_Address.IsLicenseAddress, true);
        }

        /// <summary>
        /// Each non-null argument adds one equality test on its company field, and null arguments
        /// are left out. The tests are joined with Or, so a row matches when any single given value
        /// matches. For example, City "X" and ZipCode "1" also return rows in another city that
        /// share that zip code.
        /// </summary>
        internal static CriteriaBase<FE_Company> GetCriteria(int? ID, string Name, string Department, string Address, string PostBox, string ZipCode, string City, string Country, string Phone, string Mobile, string Fax, string EMail, string WebPage, string RegistrationNumber, string RegistrationNumberSec)
        {
            var critList = new List<CriteriaBase<FE_Company>>();
            if (ID != null) critList.Add(CriteriaBase<FE_Company>.Equals(FE_Company.ID, ID));
            if (Name != null) critList.Add(CriteriaBase<FE_Company>.Equals(FE_Company.Name, Name));
            if (Department != null) critList.Add(CriteriaBase<FE_Company>.Equals(FE_Company.Department, Department));
            if (Address != null) critList.Add(CriteriaBase<FE_Company>.Equals(FE_Company.Address, Address));
            if (PostBox != null) critList.Add(CriteriaBase<FE_Company>.Equals(FE_Company.PostBox, PostBox));
            if (ZipCode != null) critList.Add(CriteriaBase<FE_Company>.Equals(FE_Company.ZipCode, ZipCode));
            if (City != null) critList.Add(CriteriaBase<FE_Company>.Equals(FE_Company.City, City));
            if (Country != null) critList.Add(CriteriaBase<FE_Company>.Equals(FE_Company.Country, Country));
            if (Phone != null) critList.Add(CriteriaBase<FE_Company>.Equals(FE_Company.Phone, Phone));
            if (Mobile != null) critList.Add(CriteriaBase<FE_Company>.Equals(FE_Company.Mobile, Mobile));
            if (Fax != null) critList.Add(CriteriaBase<FE_Company>.Equals(FE_Company.Fax, Fax));
            if (EMail != null) critList.Add(CriteriaBase<FE_Company>.Equals(FE_Company.Email, EMail));
            if (RegistrationNumber != null) critList.Add(CriteriaBase<FE_Company>.Equals(FE_Company.RegistrationNumber, RegistrationNumber));
            if (RegistrationNumberSec != null) critList.Add(CriteriaBase<FE_Company>.Equals(FE_Company.RegistrationNumberSec, RegistrationNumberSec));
            if (WebPage != null) critList.Add(CriteriaBase<FE_Company>.Equals(FE_Company.WebPage, WebPage));

            return CriteriaBase<FE_Company>.Or(critList.ToArray());
        }

        public override FE_Company GetIdProperty()
        {
            return FE_Company.ID;
        }

        /// <summary>
        /// Changes the passed address in place and returns that same object. ID is not copied, so
        /// the address keeps its identity. LastModified is taken from the company, so the caller
        /// controls that timestamp.
        /// </summary>
        public override IAddress OverwriteOriginal(IAddress original, ICompany entity)
        {
            original.StreetAddress = entity.Address;
            original.City = entity.City;
            original.Country = entity.Country;
            original.Department = entity.Department;
            original.Email = entity.Email;
            original.Fax = entity.Fax;
            original.Mobile = entity.Mobile;
            original.Name = entity.Name;
            original.Phone = entity.Phone;
            original.PostBox = entity.PostBox;
            original.RegistrationNumber = entity.RegistrationNumber;
            original.RegistrationNumberSec = entity.RegistrationNumberSec;
            original.ZipCode = entity.ZipCode;
            original.WebPage = entity.WebPage;
            original.LastModified = entity.LastModified;
            return original;
        }
    }
}
