/*
 * Maps rows of the Address table to Address entities and back, and builds equality filters over
 * the same columns. GetPropertyMapping pairs each FE_Address key with its database column name.
 * The other methods work only with FE_Address keys and look up column names through
 * PropertyMapping. GetCriteria turns optional arguments into an AND of equality criteria.
 * MapEntityFromReader and GetPropertyFromReader read typed values out of an IDataReader, and
 * MapEntityToProperties produces the key-to-value dictionary used when writing. A new column needs
 * matching entries in all five places, or reads, writes and filters will disagree about it.
 */
using SolmeRa.DbUtils.Helpers;
using SolmeRa.GenericMapping.DbTables;
using FebUtil.DbInterface;
using FebUtil.Entities;
using System;
using System.Collections.Generic;
using System.Data;

namespace SolmeRa.Mapping.TableMappers
{
    /// <summary>
    /// Binds the generic mapper to Address as the concrete entity, IAddress as the type accepted
    /// when writing, and FE_Address as the enum that names each column.
    /// </summary>
    public class Address_Mapper : MapperBase<Address, IAddress, FE_Address>
    {
        /// <summary>
        /// Supplies the fixed table name to the base class, which has no other way to learn which
        /// table this mapper serves.
        /// </summary>
        protected override string GetTableName()
        {
            return "Address";
        }

        /// <summary>
        /// Every parameter defaults to null, and a null parameter adds no condition, so callers
        /// name only the fields they want to filter on. For example, GetCriteria(ID: 5, IsCustomer:
        /// true) yields two criteria, ID equal to 5 and IsCustomer equal to true, joined by And. A
        /// row must match both. Parameter names often follow the column names rather than the
        /// FE_Address keys, such as Code for ZipCode and PostalCodeName for City.
        /// </summary>
        public static CriteriaBase<FE_Address> GetCriteria(int? ID = null, string CompanyName = null, string CompanyDepartment = null, string StreetAddress = null, string PostOfficeBox = null, string Code = null, string PostalCodeName = null, string Country = null, string PhoneNumber = null, string MobilePhoneNumber = null, string FaxNumber = null, string CompanyEmail = null, string WebPage = null, string Comments = null, DateTime? ModifiedDate = null, string GUID = null, string AccountNumber1 = null, string AccountNumber2 = null, string RegistrationNumber = null, string RegistrationNumberSec = null, bool? LicenseAddress = null, bool? LicenseDepartment = null, bool? LicenseDepartmentDummy = null, bool? IsTenderer = null, bool? IsWholesaler = null, bool? IsManufacturer = null, bool? IsConsultant = null, bool? IsCustomer = null, bool? IsClient = null, bool? IsUtility = null, bool? IsInspectorate = null, string TendererNumber = null, string ClientNumber = null, string ConsultantNumber = null, string CustomerNumber = null, string WholesalerNumber = null, string ManufacturerNumber = null, string ManufacturerCode = null, DateTime? PriceBookDate = null, string LicenseNumber = null, string LicenseDepartmentId = null, string MunicipalityNumber = null, string CadastralUnitNumber = null, string PropertyUnitNumber = null, string LeaseholdUnitNumber = null, string SectionUnitNumber = null, string EdokNumber = null, AddressUsageEnum? AddressUsage = null, string EdokPlantId = null, string AppartmentUnitNumber = null, string PropertyName = null, string CompanyLogo = null, string CompanyLogoType = null, string DwellingUnitId = null, int? LicenseDesignOptions = null, int? LicenseLanguageOptions = null, int? LicenseFeatureOptions = null)
        {
            // Collects one equality criterion for each supplied argument. The order of the checks
            // below sets the order of the array handed to And.
            var criteria = new List<CriteriaBase<FE_Address>>();

            // ID is an int?, so the null check is on the nullable itself. Casting a non-null int?
            // to object boxes the plain int value, not a Nullable wrapper.
            if (ID != null)
            {
                criteria.Add(CriteriaBase<FE_Address>.Equals(FE_Address.ID, (object)ID));
            }

            // The CompanyName argument filters on the FE_Address.Name key, whose column
            // GetPropertyMapping names "CompanyName". The entity property is Name.
            if (CompanyName != null)
            {
                criteria.Add(CriteriaBase<FE_Address>.Equals(FE_Address.Name, (object)CompanyName));
            }

            if (CompanyDepartment != null)
            {
                criteria.Add(CriteriaBase<FE_Address>.Equals(FE_Address.Department, (object)CompanyDepartment));
            }

            if (StreetAddress != null)
            {
                criteria.Add(CriteriaBase<FE_Address>.Equals(FE_Address.StreetAddress, (object)StreetAddress));
            }

            // PostOfficeBox filters on the PostBox key, whose column is "PostOfficeBox".
            if (PostOfficeBox != null)
            {
                criteria.Add(CriteriaBase<FE_Address>.Equals(FE_Address.PostBox, (object)PostOfficeBox));
            }

            // Code filters on the ZipCode key, which GetPropertyMapping maps to the "PostalCode"
            // column.
            if (Code != null)
            {
                criteria.Add(CriteriaBase<FE_Address>.Equals(FE_Address.ZipCode, (object)Code));
            }

            // PostalCodeName filters on the City key, whose column is also "PostalCodeName".
            if (PostalCodeName != null)
            {
                criteria.Add(CriteriaBase<FE_Address>.Equals(FE_Address.City, (object)PostalCodeName));
            }

            if (Country != null)
            {
                criteria.Add(CriteriaBase<FE_Address>.Equals(FE_Address.Country, (object)Country));
            }

            if (PhoneNumber != null)
            {
                criteria.Add(CriteriaBase<FE_Address>.Equals(FE_Address.PhoneNumber, (object)PhoneNumber));
            }

            // MobilePhoneNumber filters on the Mobile key, whose column keeps the longer name.
            if (MobilePhoneNumber != null)
            {
                criteria.Add(CriteriaBase<FE_Address>.Equals(FE_Address.Mobile, (object)MobilePhoneNumber));
            }

            if (FaxNumber != null)
            {
                criteria.Add(CriteriaBase<FE_Address>.Equals(FE_Address.FaxNumber, (object)FaxNumber));
            }

            if (CompanyEmail != null)
            {
                criteria.Add(CriteriaBase<FE_Address>.Equals(FE_Address.Email, (object)CompanyEmail));
            }

            // WebPage filters on the WebPage key, but the column behind it is "WebAddress". The
            // parameter name matches neither the key nor the column exactly.
            if (WebPage != null)
            {
                criteria.Add(CriteriaBase<FE_Address>.Equals(FE_Address.WebPage, (object)WebPage));
            }

            if (Comments != null)
            {
                criteria.Add(CriteriaBase<FE_Address>.Equals(FE_Address.Comments, (object)Comments));
            }

            // The date goes through TimeConverter.ToTheSecond before comparison.
            // MapEntityToProperties applies the same conversion when writing LastModified, so the
            // filter value and the stored value pass through one conversion. Passing a raw
            // DateTime here would break that symmetry.
            if (ModifiedDate != null)
            {
                criteria.Add(CriteriaBase<FE_Address>.Equals(FE_Address.LastModified, (object)TimeConverter.ToTheSecond(ModifiedDate)));
            }

            // GUID is compared as a string, matching the string read by GetString for the Guid
            // key.
            if (GUID != null)
            {
                criteria.Add(CriteriaBase<FE_Address>.Equals(FE_Address.Guid, (object)GUID));
            }

            if (AccountNumber1 != null)
            {
                criteria.Add(CriteriaBase<FE_Address>.Equals(FE_Address.AccountNumber1, (object)AccountNumber1));
            }

            if (AccountNumber2 != null)
            {
                criteria.Add(CriteriaBase<FE_Address>.Equals(FE_Address.AccountNumber2, (object)AccountNumber2));
            }

            if (RegistrationNumber != null)
            {
                criteria.Add(CriteriaBase<FE_Address>.Equals(FE_Address.RegistrationNumber, (object)RegistrationNumber));
            }

            if (RegistrationNumberSec != null)
            {
                criteria.Add(CriteriaBase<FE_Address>.Equals(FE_Address.RegistrationNumberSec, (object)RegistrationNumberSec));
            }

            // The LicenseAddress argument filters on the IsLicenseAddress key, whose column is
            // "LicenseAddress". The same pattern holds for LicenseDepartment and
            // LicenseDepartmentDummy below.
            if (LicenseAddress != null)
            {
                criteria.Add(CriteriaBase<FE_Address>.Equals(FE_Address.IsLicenseAddress, (object)LicenseAddress));
            }

            if (LicenseDepartment != null)
            {
                criteria.Add(CriteriaBase<FE_Address>.Equals(FE_Address.IsLicenseDepartment, (object)LicenseDepartment));
            }

            if (LicenseDepartmentDummy != null)
            {
                criteria.Add(CriteriaBase<FE_Address>.Equals(FE_Address.IsLicenseDepartmentDummy, (object)LicenseDepartmentDummy));
            }

            // From here the Is... flags keep the same name for parameter, key and column. Each
            // nullable bool adds a condition only when it has a value, so false is a real filter,
            // not "no filter".
            if (IsTenderer != null)
            {
                criteria.Add(CriteriaBase<FE_Address>.Equals(FE_Address.IsTenderer, (object)IsTenderer));
            }

            if (IsWholesaler != null)
            {
                criteria.Add(CriteriaBase<FE_Address>.Equals(FE_Address.IsWholesaler, (object)IsWholesaler));
            }

            if (IsManufacturer != null)
            {
                criteria.Add(CriteriaBase<FE_Address>.Equals(FE_Address.IsManufacturer, (object)IsManufacturer));
            }

            if (IsConsultant != null)
            {
                criteria.Add(CriteriaBase<FE_Address>.Equals(FE_Address.IsConsultant, (object)IsConsultant));
            }

            if (IsCustomer != null)
            {
                criteria.Add(CriteriaBase<FE_Address>.Equals(FE_Address.IsCustomer, (object)IsCustomer));
            }

            if (IsClient != null)
            {
                criteria.Add(CriteriaBase<FE_Address>.Equals(FE_Address.IsClient, (object)IsClient));
            }

            if (IsUtility != null)
            {
                criteria.Add(CriteriaBase<FE_Address>.Equals(FE_Address.IsUtility, (object)IsUtility));
            }

            if (IsInspectorate != null)
            {
                criteria.Add(CriteriaBase<FE_Address>.Equals(FE_Address.IsInspectorate, (object)IsInspectorate));
            }

            // The role numbers below are plain string equality filters, each tied to its own key
            // and column of the same name.
            if (TendererNumber != null)
            {
                criteria.Add(CriteriaBase<FE_Address>.Equals(FE_Address.TendererNumber, (object)TendererNumber));
            }

            if (ClientNumber != null)
            {
                criteria.Add(CriteriaBase<FE_Address>.Equals(FE_Address.ClientNumber, (object)ClientNumber));
            }

            if (ConsultantNumber != null)
            {
                criteria.Add(CriteriaBase<FE_Address>.Equals(FE_Address.ConsultantNumber, (object)ConsultantNumber));
            }

            if (CustomerNumber != null)
            {
                criteria.Add(CriteriaBase<FE_Address>.Equals(FE_Address.CustomerNumber, (object)CustomerNumber));
            }

            if (WholesalerNumber != null)
            {
                criteria.Add(CriteriaBase<FE_Address>.Equals(FE_Address.WholesalerNumber, (object)WholesalerNumber));
            }

            if (ManufacturerNumber != null)
            {
                criteria.Add(CriteriaBase<FE_Address>.Equals(FE_Address.ManufacturerNumber, (object)ManufacturerNumber));
            }

            if (ManufacturerCode != null)
            {
                criteria.Add(CriteriaBase<FE_Address>.Equals(FE_Address.ManufacturerCode, (object)ManufacturerCode));
            }

            // PriceBookDate is converted the same way as ModifiedDate, mirroring the conversion
            // MapEntityToProperties applies to entity.PriceBookDate.
            if (PriceBookDate != null)
            {
                criteria.Add(CriteriaBase<FE_Address>.Equals(FE_Address.PriceBookDate, (object)TimeConverter.ToTheSecond(PriceBookDate)));
            }

            if (LicenseNumber != null)
            {
                criteria.Add(CriteriaBase<FE_Address>.Equals(FE_Address.LicenseNumber, (object)LicenseNumber));
            }

            if (LicenseDepartmentId != null)
            {
                criteria.Add(CriteriaBase<FE_Address>.Equals(FE_Address.LicenseDepartmentId, (object)LicenseDepartmentId));
            }

            if (MunicipalityNumber != null)
            {
                criteria.Add(CriteriaBase<FE_Address>.Equals(FE_Address.MunicipalityNumber, (object)MunicipalityNumber));
            }

            if (CadastralUnitNumber != null)
            {
                criteria.Add(CriteriaBase<FE_Address>.Equals(FE_Address.CadastralUnitNumber, (object)CadastralUnitNumber));
            }

            if (PropertyUnitNumber != null)
            {
                criteria.Add(CriteriaBase<FE_Address>.Equals(FE_Address.PropertyUnitNumber, (object)PropertyUnitNumber));
            }

            if (LeaseholdUnitNumber != null)
            {
                criteria.Add(CriteriaBase<FE_Address>.Equals(FE_Address.LeaseholdUnitNumber, (object)LeaseholdUnitNumber));
            }

            if (SectionUnitNumber != null)
            {
                criteria.Add(CriteriaBase<FE_Address>.Equals(FE_Address.SectionUnitNumber, (object)SectionUnitNumber));
            }

            if (EdokNumber != null)
            {
                criteria.Add(CriteriaBase<FE_Address>.Equals(FE_Address.EdokNumber, (object)EdokNumber));
            }

            // AddressUsage is stored as an integer column. MapEntityToProperties writes
            // (int)entity.AddressUsage, so the filter casts the enum to int too. Otherwise it
            // would compare an enum object against an integer value.
            if (AddressUsage != null)
            {
                criteria.Add(CriteriaBase<FE_Address>.Equals(FE_Address.AddressUsage, (object)(int)AddressUsage.Value));
            }

            if (EdokPlantId != null)
            {
                criteria.Add(CriteriaBase<FE_Address>.Equals(FE_Address.EdokPlantId, (object)EdokPlantId));
            }

            if (AppartmentUnitNumber != null)
            {
                criteria.Add(CriteriaBase<FE_Address>.Equals(FE_Address.AppartmentUnitNumber, (object)AppartmentUnitNumber));
            }

            if (PropertyName != null)
            {
                criteria.Add(CriteriaBase<FE_Address>.Equals(FE_Address.PropertyName, (object)PropertyName));
            }

            if (CompanyLogo != null)
            {
                criteria.Add(CriteriaBase<FE_Address>.Equals(FE_Address.CompanyLogo, (object)CompanyLogo));
            }

            if (CompanyLogoType != null)
            {
                criteria.Add(CriteriaBase<FE_Address>.Equals(FE_Address.CompanyLogoType, (object)CompanyLogoType));
            }

            if (DwellingUnitId != null)
            {
                criteria.Add(CriteriaBase<FE_Address>.Equals(FE_Address.DwellingUnitId, (object)DwellingUnitId));
            }

            // The three license option values are compared as ints, matching GetInt on the read
            // side and the raw int written by MapEntityToProperties.
            if (LicenseDesignOptions != null)
            {
                criteria.Add(CriteriaBase<FE_Address>.Equals(FE_Address.LicenseDesignOptions, (object)LicenseDesignOptions));
            }

            if (LicenseLanguageOptions != null)
            {
                criteria.Add(CriteriaBase<FE_Address>.Equals(FE_Address.LicenseLanguageOptions, (object)LicenseLanguageOptions));
            }

            if (LicenseFeatureOptions != null)
            {
                criteria.Add(CriteriaBase<FE_Address>.Equals(FE_Address.LicenseFeatureOptions, (object)LicenseFeatureOptions));
            }

            // Combines the collected criteria with And, so a row must satisfy every supplied
            // argument at once.
            return CriteriaBase<FE_Address>.And(criteria.ToArray());
        }

        /// <summary>
        /// Builds one Address from the reader's current row. The ID column is read first because
        /// createInstanceFromId needs it to obtain the instance. Every other field is then assigned
        /// onto whatever instance that function returns.
        /// </summary>
        public override Address MapEntityFromReader(IDataReader reader, Func<int, Address> createInstanceFromId)
        {
            // PropertyMapping turns the FE_Address key into a column name. Its indexer throws
            // KeyNotFoundException if a key used here has no entry in the mapping.
            var address = createInstanceFromId(DataReaderReader.GetInt(reader, PropertyMapping[FE_Address.ID]));

            // String columns are read with GetString. Several entity properties differ from their
            // keys, for example Phone from PhoneNumber and Fax from FaxNumber, and
            // MapEntityToProperties reverses the same pairs.
            address.Name = DataReaderReader.GetString(reader, PropertyMapping[FE_Address.Name]);
            address.Department = DataReaderReader.GetString(reader, PropertyMapping[FE_Address.Department]);
            address.StreetAddress = DataReaderReader.GetString(reader, PropertyMapping[FE_Address.StreetAddress]);
            address.PostBox = DataReaderReader.GetString(reader, PropertyMapping[FE_Address.PostBox]);
            address.ZipCode = DataReaderReader.GetString(reader, PropertyMapping[FE_Address.ZipCode]);
            address.City = DataReaderReader.GetString(reader, PropertyMapping[FE_Address.City]);
            address.Country = DataReaderReader.GetString(reader, PropertyMapping[FE_Address.Country]);
            address.Phone = DataReaderReader.GetString(reader, PropertyMapping[FE_Address.PhoneNumber]);
            address.Mobile = DataReaderReader.GetString(reader, PropertyMapping[FE_Address.Mobile]);
            address.Fax = DataReaderReader.GetString(reader, PropertyMapping[FE_Address.FaxNumber]);
            address.Email = DataReaderReader.GetString(reader, PropertyMapping[FE_Address.Email]);
            address.WebPage = DataReaderReader.GetString(reader, PropertyMapping[FE_Address.WebPage]);
            address.Comments = DataReaderReader.GetString(reader, PropertyMapping[FE_Address.Comments]);
            // LastModified uses the non-nullable GetDateTime, while PriceBookDate below uses
            // GetNullableDateTime. The entity's two date properties have different nullability,
            // and the reader call must match each.
            address.LastModified = DataReaderReader.GetDateTime(reader, PropertyMapping[FE_Address.LastModified]);
            address.Guid = DataReaderReader.GetString(reader, PropertyMapping[FE_Address.Guid]);
            address.AccountNumber1 = DataReaderReader.GetString(reader, PropertyMapping[FE_Address.AccountNumber1]);
            address.AccountNumber2 = DataReaderReader.GetString(reader, PropertyMapping[FE_Address.AccountNumber2]);
            address.RegistrationNumber = DataReaderReader.GetString(reader, PropertyMapping[FE_Address.RegistrationNumber]);
            address.RegistrationNumberSec = DataReaderReader.GetString(reader, PropertyMapping[FE_Address.RegistrationNumberSec]);
            // The Is... flags are read with GetBool. GetPropertyFromReader uses the same reader
            // for the same keys, so a flag loaded either way has the same type.
            address.IsLicenseAddress = DataReaderReader.GetBool(reader, PropertyMapping[FE_Address.IsLicenseAddress]);
            address.IsLicenseDepartment = DataReaderReader.GetBool(reader, PropertyMapping[FE_Address.IsLicenseDepartment]);
            address.IsLicenseDepartmentDummy = DataReaderReader.GetBool(reader, PropertyMapping[FE_Address.IsLicenseDepartmentDummy]);
            address.IsTenderer = DataReaderReader.GetBool(reader, PropertyMapping[FE_Address.IsTenderer]);
            address.IsWholesaler = DataReaderReader.GetBool(reader, PropertyMapping[FE_Address.IsWholesaler]);
            address.IsManufacturer = DataReaderReader.GetBool(reader, PropertyMapping[FE_Address.IsManufacturer]);
            address.IsConsultant = DataReaderReader.GetBool(reader, PropertyMapping[FE_Address.IsConsultant]);
            address.IsCustomer = DataReaderReader.GetBool(reader, PropertyMapping[FE_Address.IsCustomer]);
            address.IsClient = DataReaderReader.GetBool(reader, PropertyMapping[FE_Address.IsClient]);
            address.IsUtility = DataReaderReader.GetBool(reader, PropertyMapping[FE_Address.IsUtility]);
            address.IsInspectorate = DataReaderReader.GetBool(reader, PropertyMapping[FE_Address.IsInspectorate]);
            address.TendererNumber = DataReaderReader.GetString(reader, PropertyMapping[FE_Address.TendererNumber]);
            address.ClientNumber = DataReaderReader.GetString(reader, PropertyMapping[FE_Address.ClientNumber]);
            address.ConsultantNumber = DataReaderReader.GetString(reader, PropertyMapping[FE_Address.ConsultantNumber]);
            address.CustomerNumber = DataReaderReader.GetString(reader, PropertyMapping[FE_Address.CustomerNumber]);
            address.WholesalerNumber = DataReaderReader.GetString(reader, PropertyMapping[FE_Address.WholesalerNumber]);
            address.ManufacturerNumber = DataReaderReader.GetString(reader, PropertyMapping[FE_Address.ManufacturerNumber]);
            address.ManufacturerCode = DataReaderReader.GetString(reader, PropertyMapping[FE_Address.ManufacturerCode]);
            // GetNullableDateTime keeps a missing price book date as null instead of forcing a
            // value onto the entity.
            address.PriceBookDate = DataReaderReader.GetNullableDateTime(reader, PropertyMapping[FE_Address.PriceBookDate]);
            address.LicenseNumber = DataReaderReader.GetString(reader, PropertyMapping[FE_Address.LicenseNumber]);
            address.LicenseDepartmentId = DataReaderReader.GetString(reader, PropertyMapping[FE_Address.LicenseDepartmentId]);
            address.MunicipalityNumber = DataReaderReader.GetString(reader, PropertyMapping[FE_Address.MunicipalityNumber]);
            address.CadastralUnitNumber = DataReaderReader.GetString(reader, PropertyMapping[FE_Address.CadastralUnitNumber]);
            address.PropertyUnitNumber = DataReaderReader.GetString(reader, PropertyMapping[FE_Address.PropertyUnitNumber]);
            address.LeaseholdUnitNumber = DataReaderReader.GetString(reader, PropertyMapping[FE_Address.LeaseholdUnitNumber]);
            address.SectionUnitNumber = DataReaderReader.GetString(reader, PropertyMapping[FE_Address.SectionUnitNumber]);
            address.EdokNumber = DataReaderReader.GetString(reader, PropertyMapping[FE_Address.EdokNumber]);
            address.EdokPlantId = DataReaderReader.GetString(reader, PropertyMapping[FE_Address.EdokPlantId]);
            address.AppartmentUnitNumber = DataReaderReader.GetString(reader, PropertyMapping[FE_Address.AppartmentUnitNumber]);
            address.PropertyName = DataReaderReader.GetString(reader, PropertyMapping[FE_Address.PropertyName]);
            address.CompanyLogo = DataReaderReader.GetString(reader, PropertyMapping[FE_Address.CompanyLogo]);
            address.CompanyLogoType = DataReaderReader.GetString(reader, PropertyMapping[FE_Address.CompanyLogoType]);
            address.DwellingUnitId = DataReaderReader.GetString(reader, PropertyMapping[FE_Address.DwellingUnitId]);

            // The three option fields are read as plain ints, matching the int case group in
            // GetPropertyFromReader and the int filters in GetCriteria.
            address.LicenseDesignOptions = DataReaderReader.GetInt(reader, PropertyMapping[FE_Address.LicenseDesignOptions]);
            address.LicenseLanguageOptions = DataReaderReader.GetInt(reader, PropertyMapping[FE_Address.LicenseLanguageOptions]);
            address.LicenseFeatureOptions = DataReaderReader.GetInt(reader, PropertyMapping[FE_Address.LicenseFeatureOptions]);

            // GetNullableInt is used here rather than GetInt so a NULL column can be told apart
            // from a stored number before the enum cast below. The cast itself accepts any
            // integer, including ones with no named enum member.
            var addressUsage = DataReaderReader.GetNullableInt(reader, PropertyMapping[FE_Address.AddressUsage]);
            // A NULL AddressUsage column is read as AddressUsageEnum.Installation rather than failing or
            // staying empty. Because MapEntityToProperties always writes (int)entity.AddressUsage,
            // a row loaded with NULL here is written back as the integer value of forte on its
            // next save. This means NULL cannot survive a load-and-save round trip.
            // GetPropertyFromReader applies the same default, so change both places together or
            // single-field reads will disagree with full entity reads.
            address.AddressUsage = addressUsage == null ? AddressUsageEnum.Installation : (AddressUsageEnum)addressUsage.Value;
            // The instance returned is the one createInstanceFromId supplied, now fully populated.
            return address;
        }

        /// <summary>
        /// Reads a single column from the current row and returns it boxed. The runtime type
        /// depends on the key: string, bool, int, DateTime, nullable DateTime or AddressUsageEnum.
        /// Callers must unbox to that exact type. A null nullable DateTime boxes to a null
        /// reference.
        /// </summary>
        public override object GetPropertyFromReader(FE_Address prop, IDataReader reader)
        {
            // The column name is looked up before the switch. A key missing from PropertyMapping
            // throws here, so the default branch is reached only for keys that have a column name
            // but no case below.
            string fieldValue = this.PropertyMapping[prop];

            switch (prop)
            {
                // Every key read with GetString in MapEntityFromReader is listed in this group. A
                // new string column needs a case here as well, or single-field reads will fall
                // through to the default branch.
                case FE_Address.Name:
                case FE_Address.Department:
                case FE_Address.StreetAddress:
                case FE_Address.PostBox:
                case FE_Address.ZipCode:
                case FE_Address.City:
                case FE_Address.Country:
                case FE_Address.PhoneNumber:
                case FE_Address.Mobile:
                case FE_Address.FaxNumber:
                case FE_Address.Email:
                case FE_Address.WebPage:
                case FE_Address.Comments:
                case FE_Address.Guid:
                case FE_Address.AccountNumber1:
                case FE_Address.AccountNumber2:
                case FE_Address.RegistrationNumber:
                case FE_Address.RegistrationNumberSec:
                case FE_Address.TendererNumber:
                case FE_Address.ClientNumber:
                case FE_Address.ConsultantNumber:
                case FE_Address.CustomerNumber:
                case FE_Address.WholesalerNumber:
                case FE_Address.ManufacturerNumber:
                case FE_Address.ManufacturerCode:
                case FE_Address.LicenseNumber:
                case FE_Address.LicenseDepartmentId:
                case FE_Address.MunicipalityNumber:
                case FE_Address.CadastralUnitNumber:
                case FE_Address.PropertyUnitNumber:
                case FE_Address.LeaseholdUnitNumber:
                case FE_Address.SectionUnitNumber:
                case FE_Address.EdokNumber:
                case FE_Address.EdokPlantId:
                case FE_Address.AppartmentUnitNumber:
                case FE_Address.PropertyName:
                case FE_Address.CompanyLogo:
                case FE_Address.CompanyLogoType:
                case FE_Address.DwellingUnitId:
                    return DataReaderReader.GetString(reader, fieldValue);
                // The boolean group mirrors the GetBool calls in MapEntityFromReader.
                case FE_Address.IsLicenseAddress:
                case FE_Address.IsLicenseDepartment:
                case FE_Address.IsLicenseDepartmentDummy:
                case FE_Address.IsTenderer:
                case FE_Address.IsWholesaler:
                case FE_Address.IsManufacturer:
                case FE_Address.IsConsultant:
                case FE_Address.IsCustomer:
                case FE_Address.IsClient:
                case FE_Address.IsUtility:
                case FE_Address.IsInspectorate:
                    return DataReaderReader.GetBool(reader, fieldValue);
                // This branch repeats the default and cast from MapEntityFromReader, so a
                // single-field read returns the same enum value as a full entity load. It looks
                // the column up through PropertyMapping again, which yields the same name as
                // fieldValue.
                case FE_Address.AddressUsage:
                    var addressUsage = DataReaderReader.GetNullableInt(reader, PropertyMapping[FE_Address.AddressUsage]);
                    return addressUsage == null ? AddressUsageEnum.Installation : (AddressUsageEnum)addressUsage.Value;
                // ID shares the int reader with the three option fields, just as
                // MapEntityFromReader reads ID with GetInt.
                case FE_Address.ID:
                case FE_Address.LicenseDesignOptions:
                case FE_Address.LicenseLanguageOptions:
                case FE_Address.LicenseFeatureOptions:
                    return DataReaderReader.GetInt(reader, fieldValue);
                // The date cases keep the same split as the entity read: LastModified is
                // non-nullable and PriceBookDate nullable.
                case FE_Address.LastModified:
                    return DataReaderReader.GetDateTime(reader, fieldValue);
                case FE_Address.PriceBookDate:
                    return DataReaderReader.GetNullableDateTime(reader, fieldValue);
                // Reached only for an FE_Address key that has a column mapping but no case here,
                // such as a newly added key without a matching case.
                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Produces the values to write for an entity, keyed by FE_Address. ID is included
        /// alongside the data columns. Both dates go through TimeConverter.ToTheSecond, matching
        /// the filters in GetCriteria. AddressUsage is cast to int, the inverse of the cast used
        /// when reading. For example, entity.Phone goes under the PhoneNumber key, which
        /// GetPropertyMapping resolves to the "PhoneNumber" column.
        /// </summary>
        protected override Dictionary<FE_Address, object> MapEntityToProperties(IAddress entity)
        {
            // A new dictionary is built on each call. The collection initializer throws
            // ArgumentException if the same key is added twice, so each FE_Address key may appear
            // only once.
            return new Dictionary<FE_Address, object>
            {
                { FE_Address.ID, entity.ID },
                { FE_Address.Name, entity.Name },
                { FE_Address.Department, entity.Department },
                { FE_Address.StreetAddress, entity.StreetAddress },
                { FE_Address.PostBox, entity.PostBox },
                { FE_Address.ZipCode, entity.ZipCode },
                { FE_Address.City, entity.City },
                { FE_Address.Country, entity.Country },
                { FE_Address.PhoneNumber, entity.Phone },
                { FE_Address.Mobile, entity.Mobile },
                { FE_Address.FaxNumber, entity.Fax },
                { FE_Address.Email, entity.Email },
                { FE_Address.WebPage, entity.WebPage },
                { FE_Address.Comments, entity.Comments },
                { FE_Address.LastModified, TimeConverter.ToTheSecond(entity.LastModified) },
                { FE_Address.Guid, entity.Guid },
                { FE_Address.AccountNumber1, entity.AccountNumber1 },
                { FE_Address.AccountNumber2, entity.AccountNumber2 },
                { FE_Address.RegistrationNumber, entity.RegistrationNumber },
                { FE_Address.RegistrationNumberSec, entity.RegistrationNumberSec },
                { FE_Address.IsLicenseAddress, entity.IsLicenseAddress },
                { FE_Address.IsLicenseDepartment, entity.IsLicenseDepartment },
                { FE_Address.IsLicenseDepartmentDummy, entity.IsLicenseDepartmentDummy },
                { FE_Address.IsTenderer, entity.IsTenderer },
                { FE_Address.IsWholesaler, entity.IsWholesaler },
                { FE_Address.IsManufacturer, entity.IsManufacturer },
                { FE_Address.IsConsultant, entity.IsConsultant },
                { FE_Address.IsCustomer, entity.IsCustomer },
                { FE_Address.IsClient, entity.IsClient },
                { FE_Address.IsUtility, entity.IsUtility },
                { FE_Address.IsInspectorate, entity.IsInspectorate },
                { FE_Address.TendererNumber, entity.TendererNumber },
                { FE_Address.ClientNumber, entity.ClientNumber },
                { FE_Address.ConsultantNumber, entity.ConsultantNumber },
                { FE_Address.CustomerNumber, entity.CustomerNumber },
                { FE_Address.WholesalerNumber, entity.WholesalerNumber },
                { FE_Address.ManufacturerNumber, entity.ManufacturerNumber },
                { FE_Address.ManufacturerCode, entity.ManufacturerCode },
                { FE_Address.PriceBookDate, TimeConverter.ToTheSecond(entity.PriceBookDate) },
                { FE_Address.LicenseNumber, entity.LicenseNumber },
                { FE_Address.LicenseDepartmentId, entity.LicenseDepartmentId },
                { FE_Address.MunicipalityNumber, entity.MunicipalityNumber },
                { FE_Address.CadastralUnitNumber, entity.CadastralUnitNumber },
                { FE_Address.PropertyUnitNumber, entity.PropertyUnitNumber },
                { FE_Address.LeaseholdUnitNumber, entity.LeaseholdUnitNumber },
                { FE_Address.SectionUnitNumber, entity.SectionUnitNumber },
                { FE_Address.EdokNumber, entity.EdokNumber },
                { FE_Address.AddressUsage, (int)entity.AddressUsage },
                { FE_Address.EdokPlantId, entity.EdokPlantId },
                { FE_Address.AppartmentUnitNumber, entity.AppartmentUnitNumber },
                { FE_Address.PropertyName, entity.PropertyName },
                { FE_Address.CompanyLogo, entity.CompanyLogo },
                { FE_Address.CompanyLogoType, entity.CompanyLogoType },
                { FE_Address.DwellingUnitId, entity.DwellingUnitId },
                { FE_Address.LicenseDesignOptions, entity.LicenseDesignOptions },
                { FE_Address.LicenseLanguageOptions, entity.LicenseLanguageOptions },
                { FE_Address.LicenseFeatureOptions, entity.LicenseFeatureOptions },
            };
        }

        /// <summary>
        /// Holds the only database column names in this class, keyed by FE_Address. Several keys
        /// differ from their columns: Name maps to "CompanyName", Email to "CompanyEmail", ZipCode
        /// to "PostalCode", City to "PostalCodeName", WebPage to "WebAddress", and IsLicenseAddress
        /// to "LicenseAddress". Renaming a column means editing the string here, not the keys used
        /// elsewhere.
        /// </summary>
        protected override Dictionary<FE_Address, string> GetPropertyMapping()
        {
            // Any key used by the read methods or GetCriteria must have an entry here.
            // PropertyMapping lookups in MapEntityFromReader and GetPropertyFromReader throw
            // KeyNotFoundException for absent keys.
            return new Dictionary<FE_Address, string>
            {
                { FE_Address.ID, "ID" },
                { FE_Address.Name, "CompanyName" },
                { FE_Address.Department, "CompanyDepartment" },
                { FE_Address.StreetAddress, "StreetAddress" },
                { FE_Address.PostBox, "PostOfficeBox" },
                { FE_Address.ZipCode, "PostalCode" },
                { FE_Address.City, "PostalCodeName" },
                { FE_Address.Country, "Country" },
                { FE_Address.PhoneNumber, "PhoneNumber" },
                { FE_Address.Mobile, "MobilePhoneNumber" },
                { FE_Address.FaxNumber, "FaxNumber" },
                { FE_Address.Email, "CompanyEmail" },
                { FE_Address.WebPage, "WebAddress" },
                { FE_Address.Comments, "Comments" },
                { FE_Address.LastModified, "ModifiedDate" },
                { FE_Address.Guid, "GUID" },
                { FE_Address.AccountNumber1, "AccountNumber1" },
                { FE_Address.AccountNumber2, "AccountNumber2" },
                { FE_Address.RegistrationNumber, "RegistrationNumber" },
                { FE_Address.RegistrationNumberSec, "RegistrationNumberSec" },
                { FE_Address.IsLicenseAddress, "LicenseAddress" },
                { FE_Address.IsLicenseDepartment, "LicenseDepartment" },
                { FE_Address.IsLicenseDepartmentDummy, "LicenseDepartmentDummy" },
                { FE_Address.IsTenderer, "IsTenderer" },
                { FE_Address.IsWholesaler, "IsWholesaler" },
                { FE_Address.IsManufacturer, "IsManufacturer" },
                { FE_Address.IsConsultant, "IsConsultant" },
                { FE_Address.IsCustomer, "IsCustomer" },
                { FE_Address.IsClient, "IsClient" },
                { FE_Address.IsUtility, "IsUtility" },
                { FE_Address.IsInspectorate, "IsInspectorate" },
                { FE_Address.TendererNumber, "TendererNumber" },
                { FE_Address.ClientNumber, "ClientNumber" },
                { FE_Address.ConsultantNumber, "ConsultantNumber" },
                { FE_Address.CustomerNumber, "CustomerNumber" },
                { FE_Address.WholesalerNumber, "WholesalerNumber" },
                { FE_Address.ManufacturerNumber, "ManufacturerNumber" },
                { FE_Address.ManufacturerCode, "ManufacturerCode" },
                { FE_Address.PriceBookDate, "PriceBookDate" },
                { FE_Address.LicenseNumber, "LicenseNumber" },
                { FE_Address.LicenseDepartmentId, "LicenseDepartmentId" },
                { FE_Address.MunicipalityNumber, "MunicipalityNumber" },
                { FE_Address.CadastralUnitNumber, "CadastralUnitNumber" },
                { FE_Address.PropertyUnitNumber, "PropertyUnitNumber" },
                { FE_Address.LeaseholdUnitNumber, "LeaseholdUnitNumber" },
                { FE_Address.SectionUnitNumber, "SectionUnitNumber" },
                { FE_Address.EdokNumber, "EdokNumber" },
                { FE_Address.AddressUsage, "AddressUsage" },
                { FE_Address.EdokPlantId, "EdokPlantId" },
                { FE_Address.AppartmentUnitNumber, "AppartmentUnitNumber" },
                { FE_Address.PropertyName, "PropertyName" },
                { FE_Address.CompanyLogo, "CompanyLogo" },
                { FE_Address.CompanyLogoType, "CompanyLogoType" },
                { FE_Address.DwellingUnitId, "DwellingUnitId" },
                { FE_Address.LicenseDesignOptions, "LicenseDesignOptions" },
                { FE_Address.LicenseLanguageOptions, "LicenseLanguageOptions" },
                { FE_Address.LicenseFeatureOptions, "LicenseFeatureOptions" },
            };
        }

        /// <summary>
        /// Names ID as the key column. This matches MapEntityFromReader, which reads ID first and
        /// passes it to createInstanceFromId before any other column is read.
        /// </summary>
        public override FE_Address GetIdProperty()
        {
            return FE_Address.ID;
        }
    }
}
