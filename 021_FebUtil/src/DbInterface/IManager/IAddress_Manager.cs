/*
 * Declares the data-access contract for address records, built on the generic ITableManager that
 * pairs IAddress with FE_Address. It adds field-by-field lookups that return one or many addresses
 * and a GUID lookup. It also adds single and batch insert and update calls, whose GUID and
 * timestamp flags are plain parameters with defaults.
 */
using System;
using System.Collections.Generic;
using FebUtil.Entities;

namespace FebUtil.DbInterface.IManager
{
    public interface IAddress_Manager : ITableManager<IAddress, FE_Address>
    {
        /// <summary>
        /// Every parameter is optional and defaults to null, so callers use named arguments only
        /// for the fields they need, as in FindFirst(IsCustomer: true, Country: country). This list
        /// matches FindAll parameter for parameter. Adding a column means changing both signatures
        /// and their implementations together.
        /// </summary>
        IAddress FindFirst(int? ID = null, string CompanyName = null, string CompanyDepartment = null, string StreetAddress = null, string PostOfficeBox = null, string Code = null, string PostalCodeName = null, string Country = null, string PhoneNumber = null, string MobilePhoneNumber = null, string FaxNumber = null, string CompanyEmail = null, string WebPage = null, string Comments = null, DateTime? ModifiedDate = null, string GUID = null, string AccountNumber1 = null, string AccountNumber2 = null, string RegistrationNumber = null, string RegistrationNumberSec = null, bool? LicenseAddress = null, bool? LicenseDepartment = null, bool? LicenseDepartmentDummy = null, bool? IsTenderer = null, bool? IsWholesaler = null, bool? IsManufacturer = null, bool? IsConsultant = null, bool? IsCustomer = null, bool? IsClient = null, bool? IsUtility = null, bool? IsInspectorate = null, string TendererNumber = null, string ClientNumber = null, string ConsultantNumber = null, string CustomerNumber = null, string WholesalerNumber = null, string ManufacturerNumber = null, string ManufacturerCode = null, DateTime? PriceBookDate = null, string LicenseNumber = null, string LicenseDepartmentId = null, string MunicipalityNumber = null, string CadastralUnitNumber = null, string PropertyUnitNumber = null, string LeaseholdUnitNumber = null, string SectionUnitNumber = null, string EdokNumber = null, AddressUsageEnum? AddressUsage = null, string EdokPlantId = null, string AppartmentUnitNumber = null, string PropertyName = null, string CompanyLogo = null, string CompanyLogoType = null, string DwellingUnitId = null, int? LicenseDesignOptions = null, int? LicenseLanguageOptions = null, int? LicenseFeatureOptions = null);
        /// <summary>
        /// Returns a List rather than a single IAddress but takes the same optional filters as
        /// FindFirst, so a call can switch between the two by changing only the method name.
        /// </summary>
        List<IAddress> FindAll(int? ID = null, string CompanyName = null, string CompanyDepartment = null, string StreetAddress = null, string PostOfficeBox = null, string Code = null, string PostalCodeName = null, string Country = null, string PhoneNumber = null, string MobilePhoneNumber = null, string FaxNumber = null, string CompanyEmail = null, string WebPage = null, string Comments = null, DateTime? ModifiedDate = null, string GUID = null, string AccountNumber1 = null, string AccountNumber2 = null, string RegistrationNumber = null, string RegistrationNumberSec = null, bool? LicenseAddress = null, bool? LicenseDepartment = null, bool? LicenseDepartmentDummy = null, bool? IsTenderer = null, bool? IsWholesaler = null, bool? IsManufacturer = null, bool? IsConsultant = null, bool? IsCustomer = null, bool? IsClient = null, bool? IsUtility = null, bool? IsInspectorate = null, string TendererNumber = null, string ClientNumber = null, string ConsultantNumber = null, string CustomerNumber = null, string WholesalerNumber = null, string ManufacturerNumber = null, string ManufacturerCode = null, DateTime? PriceBookDate = null, string LicenseNumber = null, string LicenseDepartmentId = null, string MunicipalityNumber = null, string CadastralUnitNumber = null, string PropertyUnitNumber = null, string LeaseholdUnitNumber = null, string SectionUnitNumber = null, string EdokNumber = null, AddressUsageEnum? AddressUsage = null, string EdokPlantId = null, string AppartmentUnitNumber = null, string PropertyName = null, string CompanyLogo = null, string CompanyLogoType = null, string DwellingUnitId = null, int? LicenseDesignOptions = null, int? LicenseLanguageOptions = null, int? LicenseFeatureOptions = null);
        /// <summary>
        /// Takes the GUID as a string, the same type as the GUID filter on FindFirst and FindAll.
        /// </summary>
        IAddress FindByGuid(string guid);
        /// <summary>
        /// Defaults differ from InsertMultiple. A single insert turns on GUID generation and
        /// timestamping unless told otherwise, while InsertMultiple defaults both flags to false.
        /// Moving code from Insert to InsertMultiple therefore turns both off unless they are
        /// passed explicitly.
        /// </summary>
        int Insert(IAddress entity, bool autogenerateGuid = true, bool autoTimestamp = true);
        void InsertMultiple(IEnumerable<IAddress> entities, bool autogenerateGuid = false, bool autoTimestamp = false);
        /// <summary>
        /// Keeps the GUID unless updateGuid is true, and timestamps by default. UpdateMultiple
        /// defaults autoTimestamp to false, so a batch update needs autoTimestamp: true to behave
        /// the same.
        /// </summary>
        void Update(IAddress entity, bool updateGuid = false, bool autoTimestamp = true);
        void UpdateMultiple(IEnumerable<IAddress> entities, bool updateGuid = false, bool autoTimestamp = false);

    }
}
