/*
 * Holds one address record derived from AEntityWithId, with contact details, registration numbers,
 * role flags and license settings. Besides its properties it offers IsEmpty, which tests only a
 * fixed set of name and contact strings. It also has two copy methods that both end in a
 * member-wise clone, so the copies carry the same values, including those declared in the base
 * class.
 */
using FebUtil.Entities.BaseClasses;
using System.Collections.Generic;
using System;

namespace FebUtil.Entities
{
    public class Address : AEntityWithId, IAddress
    {
        public Address()
        {
        }

        /// <summary>
        /// Set by the caller; nothing in this class updates it when another property changes.
        /// </summary>
        public DateTime LastModified { get; set; }
        public string Guid { get; set; }
        public string Name { get; set; }
        public string Department { get; set; }
        public string StreetAddress { get; set; }
        public string PostBox { get; set; }
        public string ZipCode { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public string Phone { get; set; }
        public string Mobile { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public string WebPage { get; set; }
        public string Comments { get; set; }
        public string AccountNumber1 { get; set; }
        public string AccountNumber2 { get; set; }
        public string RegistrationNumber { get; set; }
        public string RegistrationNumberSec { get; set; }
        /// <summary>
        /// The Is* flags are independent; nothing here stops several being true at once, such as
        /// IsCustomer and IsClient.
        /// </summary>
        public bool IsLicenseAddress { get; set; }
        public bool IsLicenseDepartment { get; set; }
        public bool IsLicenseDepartmentDummy { get; set; }
        public bool IsTenderer { get; set; }
        public bool IsWholesaler { get; set; }
        public bool IsManufacturer { get; set; }
        public bool IsConsultant { get; set; }
        public bool IsCustomer { get; set; }
        public bool IsClient { get; set; }
        public bool IsUtility { get; set; }
        public bool IsInspectorate { get; set; }
        public string TendererNumber { get; set; }
        public string ClientNumber { get; set; }
        public string ConsultantNumber { get; set; }
        public string CustomerNumber { get; set; }
        public string WholesalerNumber { get; set; }
        public string ManufacturerNumber { get; set; }
        public string ManufacturerCode { get; set; }
        /// <summary>
        /// Nullable, unlike LastModified, so an address can have no price book date.
        /// </summary>
        public DateTime? PriceBookDate { get; set; }
        public string LicenseNumber { get; set; }
        public string LicenseDepartmentId { get; set; }
        public string MunicipalityNumber { get; set; }
        public string CadastralUnitNumber { get; set; }
        public string PropertyUnitNumber { get; set; }
        public string LeaseholdUnitNumber { get; set; }
        public string SectionUnitNumber { get; set; }
        public string EdokNumber { get; set; }
        public AddressUsageEnum AddressUsage { get; set; }
        public string EdokPlantId { get; set; }
        public string AppartmentUnitNumber { get; set; }
        public string PropertyName { get; set; }
        public string CompanyLogo { get; set; }
        public string CompanyLogoType { get; set; }
        public string DwellingUnitId { get; set; }
        public int LicenseDesignOptions { get; set; }
        public int LicenseLanguageOptions { get; set; }
        public int LicenseFeatureOptions { get; set; }

        /// <summary>
        /// True when none of the fields that name or reach the organisation is filled in.
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                // Country, Fax, WebPage, Comments, every number and every flag are left out, and
                // whitespace-only counts as blank; for example, an address with only Country set
                // and IsCustomer true still reports empty.
                return string.IsNullOrWhiteSpace(Name) && string.IsNullOrWhiteSpace(Department)
                    && string.IsNullOrWhiteSpace(StreetAddress) && string.IsNullOrWhiteSpace(PostBox)
                    && string.IsNullOrWhiteSpace(ZipCode) && string.IsNullOrWhiteSpace(City)
                    && string.IsNullOrWhiteSpace(Phone) && string.IsNullOrWhiteSpace(Mobile)
                    && string.IsNullOrWhiteSpace(Email);
            }
        }

        public IAddress CopyShallow()
        {
            // MemberwiseClone copies every field, including those declared in AEntityWithId, into
            // a new object of the same runtime type, so the cast to IAddress cannot fail.
            return (IAddress)MemberwiseClone();
        }

        /// <summary>
        /// The onlyOneLevel argument has no effect: both true and false return the same result as
        /// CopyShallow.
        /// </summary>
        public IAddress CopyDeep(bool onlyOneLevel = true)
        {
            // Only values and strings: a member-wise copy is already a deep one.
            return CopyShallow();
        }
    }
}
