/*
 * Declares the contract of an address entity, which also takes its last modified, guid and id
 * members from three base interfaces. Most members are string properties for contact data,
 * registry numbers and a role number per role, next to bool role flags and int license options.
 * Implementations must also offer a shallow and a deep copy and an IsEmpty test.
 */
using System;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    #region Address interface
    
    public interface IAddress : IEntityWithLastModified, IEntityWithGuid, IEntityWithId
    {
        string Name { get; set; }
        string Department { get; set; }
        string StreetAddress { get; set; }
        string PostBox { get; set; }
        string ZipCode { get; set; }
        string City { get; set; }
        string Country { get; set; }
        string Phone { get; set; }
        string Mobile { get; set; }
        string Fax { get; set; }
        string Email { get; set; }
        string WebPage { get; set; }
        string Comments { get; set; }
        string AccountNumber1 { get; set; }
        string AccountNumber2 { get; set; }
        string RegistrationNumber { get; set; }
        string RegistrationNumberSec { get; set; }
        /// <summary>
        /// Each role and license flag is a separate bool, so one address can be several kinds at
        /// once, for example both IsClient and IsUtility.
        /// </summary>
        bool IsLicenseAddress { get; set; }
        bool IsLicenseDepartment {get; set; }
        bool IsLicenseDepartmentDummy { get; set; }
        bool IsTenderer { get; set; }
        bool IsWholesaler { get; set; }
        bool IsManufacturer { get; set; }
        bool IsConsultant { get; set; }
        bool IsCustomer { get; set; }
        bool IsClient { get; set; }
        bool IsUtility { get; set; }
        bool IsInspectorate { get; set; }
        /// <summary>
        /// One number string per role, kept apart from the role flags, so setting a number does not
        /// set the flag and clearing a flag does not clear the number.
        /// </summary>
        string TendererNumber { get; set; }
        string ClientNumber { get; set; }
        string ConsultantNumber { get; set; }
        string CustomerNumber { get; set; }
        string WholesalerNumber { get; set; }
        string ManufacturerNumber { get; set; }
        string ManufacturerCode { get; set; }
        /// <summary>
        /// PriceBookDate is the only nullable date here, and null stands for no date.
        /// </summary>
        DateTime? PriceBookDate { get; set; }
        string LicenseNumber { get; set; }
        /// <summary>
        /// LicenseDepartmentId is a string, unlike the int LicenseDepartmentId members in the FE_
        /// enums.
        /// </summary>
        string LicenseDepartmentId { get; set; }
        string MunicipalityNumber { get; set; }
        string CadastralUnitNumber { get; set; }
        string PropertyUnitNumber { get; set; }
        string LeaseholdUnitNumber { get; set; }
        string SectionUnitNumber { get; set; }
        string EdokNumber { get; set; }
        AddressUsageEnum AddressUsage { get; set; }
        string EdokPlantId { get; set; }
        string AppartmentUnitNumber { get; set; }
        string PropertyName { get; set; }
        string CompanyLogo { get; set; }
        string CompanyLogoType { get; set; }
        string DwellingUnitId { get; set; }
        /// <summary>
        /// Three separate int option fields, with no meaning given for their values in this
        /// interface.
        /// </summary>
        int LicenseDesignOptions { get; set; }
        int LicenseLanguageOptions { get; set; }
        int LicenseFeatureOptions { get; set; }
        /// <summary>
        /// CopyShallow and CopyDeep both return IAddress, so a caller gets the copy through the
        /// interface, not as the concrete type.
        /// </summary>
        IAddress CopyShallow();
        /// <summary>
        /// The default true is built into each call made through this interface, so CopyDeep() on
        /// an IAddress passes true even if an implementation declares another default.
        /// </summary>
        IAddress CopyDeep(bool onlyOneLevel = true);
        /// <summary>
        /// IsEmpty has only a getter, so an implementation must compute it from the other members
        /// rather than have it set.
        /// </summary>
        bool IsEmpty { get; }
    }
    #endregion Address interface
}
