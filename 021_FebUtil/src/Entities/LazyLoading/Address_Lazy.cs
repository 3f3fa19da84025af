/*
 * Presents an address record through the IAddress interface while the record itself sits behind
 * the Entity member of LazyWithId_Base. The wrapper is built either from an address already in
 * hand or from an integer id together with a function that maps that id to an IAddress, and both
 * are handed to the base class, which supplies Entity. Every property getter and setter, both copy
 * methods and IsEmpty go straight to Entity, so the class holds no address data of its own and
 * adds no checks or conversions. The copy methods return new Address_Lazy wrappers around copies
 * that the entity produces.
 */
using System;
using FebUtil.Entities.BaseClasses;
namespace FebUtil.Entities.LazyLoading
{
    /// <summary>
    /// The generic arguments name the concrete Address type and the IAddress interface; because the
    /// class also implements IAddress itself, it can be passed wherever an IAddress is accepted.
    /// </summary>
    public class Address_Lazy : LazyWithId_Base<Address, IAddress>, IAddress
    {
        #region Constructors

        /// <summary>
        /// Use this when the IAddress is already available; the base class receives the entity
        /// itself rather than an id and a loader.
        /// </summary>
        public Address_Lazy(IAddress entity) : base(entity) { }
        /// <summary>
        /// Use this when only the key is known: getEntity takes the id and must return the matching
        /// IAddress. The function is handed to the base class untouched and this class never calls
        /// it, so when and how often it runs is decided there.
        /// </summary>
        public Address_Lazy(int id, System.Func<int, IAddress> getEntity) : base(id, getEntity) { }
        #endregion Constructors

        #region Properties
        /// <summary>
        /// Like every string property in this class, both accessors pass values through unchanged:
        /// null, empty or untrimmed strings reach the entity as given, and a read returns whatever
        /// the entity holds.
        /// </summary>
        public string Name
        {
            get
            {
                return Entity.Name;
            }
            set
            {
                Entity.Name = value;
            }
        }


        public string Department
        {
            get
            {
                return Entity.Department;
            }
            set
            {
                Entity.Department = value;
            }
        }


        public string StreetAddress
        {
            get
            {
                return Entity.StreetAddress;
            }
            set
            {
                Entity.StreetAddress = value;
            }
        }


        public string PostBox
        {
            get
            {
                return Entity.PostBox;
            }
            set
            {
                Entity.PostBox = value;
            }
        }


        public string ZipCode
        {
            get
            {
                return Entity.ZipCode;
            }
            set
            {
                Entity.ZipCode = value;
            }
        }


        public string City
        {
            get
            {
                return Entity.City;
            }
            set
            {
                Entity.City = value;
            }
        }


        public string Country
        {
            get
            {
                return Entity.Country;
            }
            set
            {
                Entity.Country = value;
            }
        }


        public string Phone
        {
            get
            {
                return Entity.Phone;
            }
            set
            {
                Entity.Phone = value;
            }
        }


        public string Mobile
        {
            get
            {
                return Entity.Mobile;
            }
            set
            {
                Entity.Mobile = value;
            }
        }


        public string Fax
        {
            get
            {
                return Entity.Fax;
            }
            set
            {
                Entity.Fax = value;
            }
        }


        public string Email
        {
            get
            {
                return Entity.Email;
            }
            set
            {
                Entity.Email = value;
            }
        }


        public string WebPage
        {
            get
            {
                return Entity.WebPage;
            }
            set
            {
                Entity.WebPage = value;
            }
        }


        public string Comments
        {
            get
            {
                return Entity.Comments;
            }
            set
            {
                Entity.Comments = value;
            }
        }


        /// <summary>
        /// No setter here stamps the time, so LastModified changes only when a caller assigns it;
        /// as a non-nullable DateTime it can never hold null, unlike PriceBookDate further down.
        /// </summary>
        public DateTime LastModified
        {
            get
            {
                return Entity.LastModified;
            }
            set
            {
                Entity.LastModified = value;
            }
        }


        /// <summary>
        /// Held as a string rather than a System.Guid, so assigning it checks no format.
        /// </summary>
        public string Guid
        {
            get
            {
                return Entity.Guid;
            }
            set
            {
                Entity.Guid = value;
            }
        }


        public string AccountNumber1
        {
            get
            {
                return Entity.AccountNumber1;
            }
            set
            {
                Entity.AccountNumber1 = value;
            }
        }


        public string AccountNumber2
        {
            get
            {
                return Entity.AccountNumber2;
            }
            set
            {
                Entity.AccountNumber2 = value;
            }
        }


        public string RegistrationNumber
        {
            get
            {
                return Entity.RegistrationNumber;
            }
            set
            {
                Entity.RegistrationNumber = value;
            }
        }


        public string RegistrationNumberSec
        {
            get
            {
                return Entity.RegistrationNumberSec;
            }
            set
            {
                Entity.RegistrationNumberSec = value;
            }
        }


        /// <summary>
        /// The role flags from here through IsInspectorate are independent booleans; nothing in
        /// this wrapper keeps them mutually exclusive or ties them to the role number properties
        /// such as TendererNumber or CustomerNumber.
        /// </summary>
        public bool IsLicenseAddress
        {
            get
            {
                return Entity.IsLicenseAddress;
            }
            set
            {
                Entity.IsLicenseAddress = value;
            }
        }


        public bool IsLicenseDepartment
        {
            get
            {
                return Entity.IsLicenseDepartment;
            }
            set
            {
                Entity.IsLicenseDepartment = value;
            }
        }


        public bool IsLicenseDepartmentDummy
        {
            get
            {
                return Entity.IsLicenseDepartmentDummy;
            }
            set
            {
                Entity.IsLicenseDepartmentDummy = value;
            }
        }


        public bool IsTenderer
        {
            get
            {
                return Entity.IsTenderer;
            }
            set
            {
                Entity.IsTenderer = value;
            }
        }


        public bool IsWholesaler
        {
            get
            {
                return Entity.IsWholesaler;
            }
            set
            {
                Entity.IsWholesaler = value;
            }
        }


        public bool IsManufacturer
        {
            get
            {
                return Entity.IsManufacturer;
            }
            set
            {
                Entity.IsManufacturer = value;
            }
        }


        public bool IsConsultant
        {
            get
            {
                return Entity.IsConsultant;
            }
            set
            {
                Entity.IsConsultant = value;
            }
        }


        public bool IsCustomer
        {
            get
            {
                return Entity.IsCustomer;
            }
            set
            {
                Entity.IsCustomer = value;
            }
        }


        public bool IsClient
        {
            get
            {
                return Entity.IsClient;
            }
            set
            {
                Entity.IsClient = value;
            }
        }


        public bool IsUtility
        {
            get
            {
                return Entity.IsUtility;
            }
            set
            {
                Entity.IsUtility = value;
            }
        }


        public bool IsInspectorate
        {
            get
            {
                return Entity.IsInspectorate;
            }
            set
            {
                Entity.IsInspectorate = value;
            }
        }



        /// <summary>
        /// Role numbers are plain strings forwarded unchanged; setting one does not set the
        /// matching role flag, and clearing a flag does not clear its number.
        /// </summary>
        public string TendererNumber
        {
            get
            {
                return Entity.TendererNumber;
            }
            set
            {
                Entity.TendererNumber = value;
            }
        }



        public string ClientNumber
        {
            get
            {
                return Entity.ClientNumber;
            }
            set
            {
                Entity.ClientNumber = value;
            }
        }


        public string ConsultantNumber
        {
            get
            {
                return Entity.ConsultantNumber;
            }
            set
            {
                Entity.ConsultantNumber = value;
            }
        }


        public string CustomerNumber
        {
            get
            {
                return Entity.CustomerNumber;
            }
            set
            {
                Entity.CustomerNumber = value;
            }
        }

        
        public string WholesalerNumber
        {
            get
            {
                return Entity.WholesalerNumber;
            }
            set
            {
                Entity.WholesalerNumber = value;
            }
        }


        public string ManufacturerNumber
        {
            get
            {
                return Entity.ManufacturerNumber;
            }
            set
            {
                Entity.ManufacturerNumber = value;
            }
        }


        public string ManufacturerCode
        {
            get
            {
                return Entity.ManufacturerCode;
            }
            set
            {
                Entity.ManufacturerCode = value;
            }
        }


        /// <summary>
        /// Nullable, so null is stored and returned exactly as given in both directions.
        /// </summary>
        public DateTime? PriceBookDate
        {
            get
            {
                return Entity.PriceBookDate;
            }
            set
            {
                Entity.PriceBookDate = value;
            }
        }

        
        public string LicenseNumber
        {
            get
            {
                return Entity.LicenseNumber;
            }
            set
            {
                Entity.LicenseNumber = value;
            }
        }


        public string LicenseDepartmentId
        {
            get
            {
                return Entity.LicenseDepartmentId;
            }
            set
            {
                Entity.LicenseDepartmentId = value;
            }
        }



        public string MunicipalityNumber
        {
            get
            {
                return Entity.MunicipalityNumber;
            }
            set
            {
                Entity.MunicipalityNumber = value;
            }
        }

        
        public string CadastralUnitNumber
        {
            get
            {
                return Entity.CadastralUnitNumber;
            }
            set
            {
                Entity.CadastralUnitNumber = value;
            }
        }


        public string PropertyUnitNumber
        {
            get
            {
                return Entity.PropertyUnitNumber;
            }
            set
            {
                Entity.PropertyUnitNumber = value;
            }
        }


        public string LeaseholdUnitNumber
        {
            get
            {
                return Entity.LeaseholdUnitNumber;
            }
            set
            {
                Entity.LeaseholdUnitNumber = value;
            }
        }


        public string SectionUnitNumber
        {
            get
            {
                return Entity.SectionUnitNumber;
            }
            set
            {
                Entity.SectionUnitNumber = value;
            }
        }
        

        public string EdokNumber
        {
            get
            {
                return Entity.EdokNumber;
            }
            set
            {
                Entity.EdokNumber = value;
            }
        }


        /// <summary>
        /// C# accepts any value of the enum's underlying type here, including values not named in
        /// AddressUsageEnum, and this setter forwards it without checking.
        /// </summary>
        public AddressUsageEnum AddressUsage
        {
            get
            {
                return Entity.AddressUsage;
            }
            set
            {
                Entity.AddressUsage = value;
            }
        }


        public string EdokPlantId
        {
            get
            {
                return Entity.EdokPlantId;
            }
            set
            {
                Entity.EdokPlantId = value;
            }
        }


        public string AppartmentUnitNumber
        {
            get
            {
                return Entity.AppartmentUnitNumber;
            }
            set
            {
                Entity.AppartmentUnitNumber = value;
            }
        }


        public string PropertyName
        {
            get
            {
                return Entity.PropertyName;
            }
            set
            {
                Entity.PropertyName = value;
            }
        }


        /// <summary>
        /// CompanyLogo and CompanyLogoType are set independently of each other; nothing here keeps
        /// the two consistent when only one of them is replaced.
        /// </summary>
        public string CompanyLogo
        {
            get
            {
                return Entity.CompanyLogo;
            }
            set
            {
                Entity.CompanyLogo = value;
            }
        }


        public string CompanyLogoType
        {
            get
            {
                return Entity.CompanyLogoType;
            }
            set
            {
                Entity.CompanyLogoType = value;
            }
        }


        public String DwellingUnitId
        {
            get
            {
                return Entity.DwellingUnitId;
            }
            set
            {
                Entity.DwellingUnitId = value;
            }
        }


        /// <summary>
        /// The three license option properties are plain ints with no range check, so any int,
        /// including zero or a negative value, reaches the entity.
        /// </summary>
        public int LicenseDesignOptions
        {
            get
            {
                return Entity.LicenseDesignOptions;
            }
            set
            {
                Entity.LicenseDesignOptions = value;
            }
        }


        public int LicenseLanguageOptions
        {
            get
            {
                return Entity.LicenseLanguageOptions;
            }
            set
            {
                Entity.LicenseLanguageOptions = value;
            }
        }


        public int LicenseFeatureOptions
        {
            get
            {
                return Entity.LicenseFeatureOptions;
            }
            set
            {
                Entity.LicenseFeatureOptions = value;
            }
        }

        #endregion Properties



        /// <summary>
        /// The entity makes the copy, which is then wrapped through the entity constructor, so the
        /// result is always an Address_Lazy built from an entity in hand, never from an id and a
        /// loader; Entity is read before the copy is made.
        /// </summary>
        public IAddress CopyShallow()
        {
            return new Address_Lazy(Entity.CopyShallow());
        }

        /// <summary>
        /// onlyOneLevel defaults to true and is forwarded untouched, so how deep the copy goes is
        /// decided entirely by the entity's CopyDeep; the result is wrapped the same way as in
        /// CopyShallow.
        /// </summary>
        public IAddress CopyDeep(bool onlyOneLevel = true)
        {
            return new Address_Lazy(Entity.CopyDeep(onlyOneLevel));
        }

        /// <summary>
        /// Read-only and evaluated by the entity on each access, so even an emptiness check goes
        /// through Entity.
        /// </summary>
        public bool IsEmpty => Entity.IsEmpty;
    }
}
