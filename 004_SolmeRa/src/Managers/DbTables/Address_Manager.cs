/*
 * Address_Manager gives typed access to address records by pairing the generic ManagerBase with an
 * Address_Mapper. The base class calls CreateMapper to get that mapper. The two finder methods
 * pack their per-column arguments into one criteria object through Address_Mapper.GetCriteria,
 * then pass it to the base's criteria-taking FindAll or FindFirst. FindByGuid queries on the Guid
 * column and then checks the match again in memory. The insert and update methods hide the base
 * members and forward to the matching Protected_ methods. Each of them sets its own defaults for
 * generating the Guid and stamping the time.
 */
using System;
using SolmeRa.DbUtils.DbAdapters;
using SolmeRa.Mapping.TableMappers;
using System.Collections.Generic;
using System.Linq;
using SolmeRa;
using FebUtil.Entities;

using SolmeRa;
using SolmeRa.DbUtils;
using SolmeRa.GenericMapping;
using SolmeRa.GenericMapping.DbTables;

using SolmeRa.Mapping;
using SolmeRa.Mapping.TableMappers;

using FebUtil;
using FebUtil.DbInterface;
using FebUtil.DbInterface.IManager;

using SolmeRa.DbUtils.DbAdapters;


using System;
using System.Collections.Generic;
using FebUtil.Entities;
using System.Linq;



namespace SolmeRa.Managers.DbTables
{
    // --------------------------------------------------------------------------------
	#region TableManager - Address
	// --------------------------------------------------------------------------------
	/// <summary>
    /// Original table:
    /// 
    /// &lt;general&gt;
    /// Column                  Data type    

    /// &lt;primary keys&gt;
    /// ID                      int
    /// 
    /// &lt;fields&gt;
    /// EdokNumber              varchar(20)  
    /// CompanyName             varchar(50)  
    /// CompanyDepartment       varchar(50)  
    /// StreetAddress           varchar(50)  
    /// PostOfficeBox           varchar(50)  
    /// Code                    varchar(10)  
    /// PostalCodeName          varchar(50)  
    /// Country                 varchar(20)  
    /// PhoneNumber             varchar(50)  
    /// MobilePhoneNumber       varchar(50)  
    /// FaxNumber               varchar(50)  
    /// CompanyEmail            varchar(50)  
    /// WebPage                 varchar(50)  
    /// Comments                varchar(256) 
    /// ModifiedDate            datetime     
    /// Guid                    varchar(50)  
    /// AccountNumber1          nvarchar(50) 
    /// AccountNumber2          nvarchar(50) 
    /// RegistrationNumber      nvarchar(50) 
    /// RegistrationNumberSec   nvarchar(50) 
    /// LicenseAddress          bit          
    /// LicenseDepartment       bit          
    /// LicenseDepartmentDummy  bit          
    /// IsTenderer              bit          
    /// IsWholesaler            bit          
    /// IsManufacturer          bit          
    /// IsConsultant            bit          
    /// IsCustomer              bit          
    /// IsClient                bit          
    /// IsUtility               bit          
    /// IsInspectorate          bit          
    /// TendererNumber          nvarchar(50) 
    /// ClientNumber            nvarchar(50) 
    /// ConsultantNumber        nvarchar(50) 
    /// CustomerNumber          nvarchar(50) 
    /// WholesalerNumber        nvarchar(50) 
    /// ManufacturerNumber      nvarchar(50) 
    /// ManufacturerCode        nvarchar(50) 
    /// PriceBookDate           datetime     
    /// LicenseNumber           nvarchar(50) 
    /// LicenseDepartmentId     nvarchar(50) 
    /// MunicipalityNumber      nvarchar(50) 
    /// CadastralUnitNumber     nvarchar(50) 
    /// PropertyUnitNumber      nvarchar(50) 
    /// LeaseholdUnitNumber     nvarchar(50) 
    /// SectionUnitNumber       nvarchar(50) 
    /// AddressUsage            int          
    /// EdokPlantId             nvarchar(50) 
    /// AppartmentUnitNumber    varchar(50)  
    /// PropertyName            varchar(50)  
    /// CompanyLogo             varchar(max) 
    /// CompanyLogoType         varchar(50)  
    /// DwellingUnitId          nvarchar(50) 
    /// LicenseDesignOptions    int          
    /// LicenseLanguageOptions  int          
    /// LicenseFeatureOptions   int         
    /// </summary>   
    public class Address_Manager : ManagerBase<Address, IAddress, FE_Address>, IAddress_Manager
	{
        // --------------------------------------------------------------------------------
        #region CREATION

        public Address_Manager(IDbAdapter adapter, CommonRegTables registerReference)
            : base(adapter, registerReference)
        {
        }

        /// <summary>
        /// ManagerBase calls this factory override to get the mapper that links Address, IAddress
        /// and FE_Address. Its return type must use the same three type arguments as the base
        /// class, or the override will not compile.
        /// </summary>
        protected override MapperBase<Address, IAddress, FE_Address> CreateMapper()
        {
            // A new mapper instance is built on every call, so it shares no state with any mapper
            // returned earlier.
            return new Address_Mapper();
        }


        // --------------------------------------------------------------------------------
        #endregion
        #region INTERFACE BASE IMPLEMENTATIONS

        public List<IAddress> FindAll(
            int? ID = null,
            string CompanyName = null,
            string CompanyDepartment = null,
            string StreetAddress = null,
            string PostOfficeBox = null,
            string Code = null,
            string PostalCodeName = null,
            string Country = null,
            string PhoneNumber = null,
            string MobilePhoneNumber = null,
            string FaxNumber = null,
            string CompanyEmail = null,
            string WebPage = null,
            string Comments = null,
            DateTime? ModifiedDate = null,
            string GUID = null,
            string AccountNumber1 = null,
            string AccountNumber2 = null,
            string RegistrationNumber = null,
            string RegistrationNumberSec = null,
            bool? LicenseAddress = null,
            bool? LicenseDepartment = null,
            bool? LicenseDepartmentDummy = null,
            bool? IsTenderer = null,
            bool? IsWholesaler = null,
            bool? IsManufacturer = null,
            bool? IsConsultant = null,
            bool? IsCustomer = null,
            bool? IsClient = null,
            bool? IsUtility = null,
            bool? IsInspectorate = null,
            string TendererNumber = null,
            string ClientNumber = null,
            string ConsultantNumber = null,
            string CustomerNumber = null,
            string WholesalerNumber = null,
            string ManufacturerNumber = null,
            string ManufacturerCode = null,
            DateTime? PriceBookDate = null,
            string LicenseNumber = null,
            string LicenseDepartmentId = null,
            string MunicipalityNumber = null,
            string CadastralUnitNumber = null,
            string PropertyUnitNumber = null,
            string LeaseholdUnitNumber = null,
            string SectionUnitNumber = null,
            string EdokNumber = null,
            AddressUsageEnum? AddressUsage = null,
            string EdokPlantId = null,
            string AppartmentUnitNumber = null,
            string PropertyName = null,
            string CompanyLogo = null,
            string CompanyLogoType = null,
            string DwellingUnitId = null,
            int? LicenseDesignOptions = null,
            int? LicenseLanguageOptions = null,
            int? LicenseFeatureOptions = null
            )
        {
            // Every parameter defaults to null, so callers name only the columns they want to
            // filter on, for example FindAll(Country: "NO", IsCustomer: true). The values are
            // passed to GetCriteria by position, not by name. The order here must therefore match
            // the mapper's parameter list exactly. Most of the parameters are strings, and
            // swapping two of them would still compile but would filter on the wrong column.
            // EdokNumber comes after SectionUnitNumber here, not first as in the table listing,
            // and that position has to match GetCriteria.
            return FindAll(
                Address_Mapper.GetCriteria(
                    ID, CompanyName, CompanyDepartment, StreetAddress, PostOfficeBox, Code, PostalCodeName, Country, PhoneNumber, MobilePhoneNumber, FaxNumber, CompanyEmail, WebPage, Comments, ModifiedDate, GUID, AccountNumber1, AccountNumber2, RegistrationNumber, RegistrationNumberSec, LicenseAddress, LicenseDepartment, LicenseDepartmentDummy, IsTenderer, IsWholesaler, IsManufacturer, IsConsultant, IsCustomer, IsClient, IsUtility, IsInspectorate, TendererNumber, ClientNumber, ConsultantNumber, CustomerNumber, WholesalerNumber, ManufacturerNumber, ManufacturerCode, PriceBookDate, LicenseNumber, LicenseDepartmentId, MunicipalityNumber, CadastralUnitNumber, PropertyUnitNumber, LeaseholdUnitNumber, SectionUnitNumber, EdokNumber, AddressUsage, EdokPlantId, AppartmentUnitNumber, PropertyName, CompanyLogo, CompanyLogoType, DwellingUnitId, LicenseDesignOptions, LicenseLanguageOptions, LicenseFeatureOptions
                    ));
        }
        /// <summary>
        /// FindFirst takes the same optional filters as FindAll but returns a single IAddress
        /// instead of a list. The two parameter lists must stay identical so that both methods
        /// build criteria in the same way.
        /// </summary>
        public IAddress FindFirst(
            int? ID = null,
            string CompanyName = null,
            string CompanyDepartment = null,
            string StreetAddress = null,
            string PostOfficeBox = null,
            string Code = null,
            string PostalCodeName = null,
            string Country = null,
            string PhoneNumber = null,
            string MobilePhoneNumber = null,
            string FaxNumber = null,
            string CompanyEmail = null,
            string WebPage = null,
            string Comments = null,
            DateTime? ModifiedDate = null,
            string GUID = null,
            string AccountNumber1 = null,
            string AccountNumber2 = null,
            string RegistrationNumber = null,
            string RegistrationNumberSec = null,
            bool? LicenseAddress = null,
            bool? LicenseDepartment = null,
            bool? LicenseDepartmentDummy = null,
            bool? IsTenderer = null,
            bool? IsWholesaler = null,
            bool? IsManufacturer = null,
            bool? IsConsultant = null,
            bool? IsCustomer = null,
            bool? IsClient = null,
            bool? IsUtility = null,
            bool? IsInspectorate = null,
            string TendererNumber = null,
            string ClientNumber = null,
            string ConsultantNumber = null,
            string CustomerNumber = null,
            string WholesalerNumber = null,
            string ManufacturerNumber = null,
            string ManufacturerCode = null,
            DateTime? PriceBookDate = null,
            string LicenseNumber = null,
            string LicenseDepartmentId = null,
            string MunicipalityNumber = null,
            string CadastralUnitNumber = null,
            string PropertyUnitNumber = null,
            string LeaseholdUnitNumber = null,
            string SectionUnitNumber = null,
            string EdokNumber = null,
            AddressUsageEnum? AddressUsage = null,
            string EdokPlantId = null,
            string AppartmentUnitNumber = null,
            string PropertyName = null,
            string CompanyLogo = null,
            string CompanyLogoType = null,
            string DwellingUnitId = null,
            int? LicenseDesignOptions = null,
            int? LicenseLanguageOptions = null,
            int? LicenseFeatureOptions = null
            )
        {
            // The argument list is a copy of the one in FindAll. A change to GetCriteria's
            // signature has to be made in both places, in the same order.
            return FindFirst(
                Address_Mapper.GetCriteria(
                    ID, CompanyName, CompanyDepartment, StreetAddress, PostOfficeBox, Code, PostalCodeName, Country, PhoneNumber, MobilePhoneNumber, FaxNumber, CompanyEmail, WebPage, Comments, ModifiedDate, GUID, AccountNumber1, AccountNumber2, RegistrationNumber, RegistrationNumberSec, LicenseAddress, LicenseDepartment, LicenseDepartmentDummy, IsTenderer, IsWholesaler, IsManufacturer, IsConsultant, IsCustomer, IsClient, IsUtility, IsInspectorate, TendererNumber, ClientNumber, ConsultantNumber, CustomerNumber, WholesalerNumber, ManufacturerNumber, ManufacturerCode, PriceBookDate, LicenseNumber, LicenseDepartmentId, MunicipalityNumber, CadastralUnitNumber, PropertyUnitNumber, LeaseholdUnitNumber, SectionUnitNumber, EdokNumber, AddressUsage, EdokPlantId, AppartmentUnitNumber, PropertyName, CompanyLogo, CompanyLogoType, DwellingUnitId, LicenseDesignOptions, LicenseLanguageOptions, LicenseFeatureOptions
                    ));
        }
        /// <summary>
        /// Looks up one address by its Guid string and returns null when nothing matches. The
        /// lookup takes two steps: a database query, then an exact check in memory.
        /// </summary>
        public IAddress FindByGuid(string guid)
        {
            // This is the base FindAll overload that takes a criteria object. The criteria holds a
            // single equality test on the FE_Address.Guid column, so the query returns only
            // candidate rows and does not load the whole table.
            var allItems =
                FindAll(
                    CriteriaBase<FE_Address>.Equals(FE_Address.Guid, guid));

            // The C# == on strings compares ordinally and is case-sensitive. Any row the query
            // returned whose Guid differs from the argument, even only in letter case, is dropped
            // here. FirstOrDefault then takes the first row that remains, or returns null if none
            // do.
            return allItems.FirstOrDefault(c => c.Guid == guid);
        }

        // --------------------------------------------------------------------------------
        #region Insert/Update/Delete
        public new int Insert(
            IAddress entity, 
            bool autogenerateGuid = true, 
            bool autoTimestamp = true)
        {
            // With the default arguments, a single insert asks the base to generate the Guid and
            // set the timestamp. Callers who already set a Guid must pass autogenerateGuid: false
            // to keep it. The int result is whatever Protected_Insert returns.
            return Protected_Insert(entity, autogenerateGuid, autoTimestamp);
        }
        /// <summary>
        /// The new modifier hides the inherited Update, so the defaults here only apply when the
        /// call is made through an Address_Manager reference. A call through a base-typed reference
        /// goes to the base member instead. By default the existing Guid is kept and the timestamp
        /// is refreshed.
        /// </summary>
        public new void Update(
            IAddress entity, 
            bool updateGuid = false,
            bool autoTimestamp = true)
        {
            // Forwards all three arguments unchanged. The actual write and any timestamp handling
            // happen in the base class.
            Protected_Update(entity, updateGuid, autoTimestamp);
        }

        /// <summary>
        /// The batch defaults differ from the single-row ones: nothing is generated and nothing is
        /// timestamped unless the caller asks for it. Moving code from Insert to InsertMultiple
        /// therefore needs explicit true arguments to keep the same behaviour.
        /// </summary>
        public new void InsertMultiple(
            IEnumerable<IAddress> entities, 
            bool autogenerateGuid = false,
            bool autoTimestamp = false)
        {
            // Passes the sequence straight to the base. It is not enumerated or copied here.
            Protected_InsertMultiple(entities, autogenerateGuid, autoTimestamp);
        }
        /// <summary>
        /// Like InsertMultiple, the batch update leaves both the Guid and the timestamp alone by
        /// default. A single Update, by contrast, refreshes the timestamp unless told not to.
        /// </summary>
        public new void UpdateMultiple(IEnumerable<IAddress> entities, 
            bool updateGuid = false,
            bool autoTimestamp = false)
        {
            // The flags are forwarded as given. Each one applies to every entity in the batch.
            Protected_UpdateMultiple(entities, updateGuid, autoTimestamp);
        }




        // --------------------------------------------------------------------------------
        #endregion
        #endregion
    }
    // --------------------------------------------------------------------------------
    #endregion
}
