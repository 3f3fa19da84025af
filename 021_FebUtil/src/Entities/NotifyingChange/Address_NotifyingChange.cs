/*
 * Wraps an address entity so that each settable property reads from and writes straight to the
 * wrapped object, and each write reports the property's name through NotifyPropertyChanged. The
 * class holds no values of its own: Entity from NotifyingChange_Base is where every property is
 * stored. A setter stores the value first and notifies second, so a listener that re-reads the
 * property when notified gets the new value. The two copy methods pass the work to the entity and
 * wrap the copy it returns in a new wrapper.
 */
using FebUtil.Entities.BaseClasses;
using System;

namespace FebUtil.Entities.NotifyingChange
{
    /// <summary>
    /// The generic base gets the concrete Address type and the IAddress interface. The class also
    /// implements IAddress itself, so it can stand wherever an IAddress is expected, including as
    /// the entity handed to the constructor below.
    /// </summary>
    public class Address_NotifyingChange : NotifyingChange_Base<Address, IAddress>, IAddress, IEntityWithLastModified, IEntityWithGuid, IEntityWithId
    {
        public Address_NotifyingChange() { }
        /// <summary>
        /// Hands the given entity to the base constructor; every property below then reads and
        /// writes through the base's Entity.
        /// </summary>
        public Address_NotifyingChange(IAddress entity) : base(entity) { }

        /// <summary>
        /// Each property follows one pattern: the getter returns the entity's value unchanged, and
        /// the setter writes the entity's value and then calls NotifyPropertyChanged with the
        /// property name as a string literal. The setter does no equality check, so assigning the
        /// current value again still notifies. The literal must match the property name exactly; if
        /// a property is renamed without its string, it would notify under the old name.
        /// </summary>
        public int ID { get { return Entity.ID; } set { Entity.ID = value; NotifyPropertyChanged("ID"); } }
        public string Name { get { return Entity.Name; } set { Entity.Name = value; NotifyPropertyChanged("Name"); } }
        public string Department { get { return Entity.Department; } set { Entity.Department = value; NotifyPropertyChanged("Department"); } }
        public string StreetAddress { get { return Entity.StreetAddress; } set { Entity.StreetAddress = value; NotifyPropertyChanged("StreetAddress"); } }
        public string PostBox { get { return Entity.PostBox; } set { Entity.PostBox = value; NotifyPropertyChanged("PostBox"); } }
        public string ZipCode { get { return Entity.ZipCode; } set { Entity.ZipCode = value; NotifyPropertyChanged("ZipCode"); } }
        public string City { get { return Entity.City; } set { Entity.City = value; NotifyPropertyChanged("City"); } }
        public string Country { get { return Entity.Country; } set { Entity.Country = value; NotifyPropertyChanged("Country"); } }
        public string Phone { get { return Entity.Phone; } set { Entity.Phone = value; NotifyPropertyChanged("Phone"); } }
        public string Mobile { get { return Entity.Mobile; } set { Entity.Mobile = value; NotifyPropertyChanged("Mobile"); } }
        public string Fax { get { return Entity.Fax; } set { Entity.Fax = value; NotifyPropertyChanged("Fax"); } }
        public string Email { get { return Entity.Email; } set { Entity.Email = value; NotifyPropertyChanged("Email"); } }
        public string WebPage { get { return Entity.WebPage; } set { Entity.WebPage = value; NotifyPropertyChanged("WebPage"); } }
        public string Comments { get { return Entity.Comments; } set { Entity.Comments = value; NotifyPropertyChanged("Comments"); } }
        /// <summary>
        /// Setting LastModified here only stores the given value and notifies; nothing in this
        /// class updates it when other properties change.
        /// </summary>
        public DateTime LastModified { get { return Entity.LastModified; } set { Entity.LastModified = value; NotifyPropertyChanged("LastModified"); } }
        /// <summary>
        /// Guid is a string here, not System.Guid, so whatever text the caller gives is stored and
        /// passed on as it is.
        /// </summary>
        public string Guid { get { return Entity.Guid; } set { Entity.Guid = value; NotifyPropertyChanged("Guid"); } }
        public string AccountNumber1 { get { return Entity.AccountNumber1; } set { Entity.AccountNumber1 = value; NotifyPropertyChanged("AccountNumber1"); } }
        public string AccountNumber2 { get { return Entity.AccountNumber2; } set { Entity.AccountNumber2 = value; NotifyPropertyChanged("AccountNumber2"); } }
        public string RegistrationNumber { get { return Entity.RegistrationNumber; } set { Entity.RegistrationNumber = value; NotifyPropertyChanged("RegistrationNumber"); } }
        public string RegistrationNumberSec { get { return Entity.RegistrationNumberSec; } set { Entity.RegistrationNumberSec = value; NotifyPropertyChanged("RegistrationNumberSec"); } }
        /// <summary>
        /// The role flags below are independent booleans. Nothing in this class keeps them
        /// consistent with one another or with the matching number properties further down, such as
        /// IsTenderer with TendererNumber.
        /// </summary>
        public bool IsLicenseAddress { get { return Entity.IsLicenseAddress; } set { Entity.IsLicenseAddress = value; NotifyPropertyChanged("IsLicenseAddress"); } }
        public bool IsLicenseDepartment { get { return Entity.IsLicenseDepartment; } set { Entity.IsLicenseDepartment = value; NotifyPropertyChanged("IsLicenseDepartment"); } }
        public bool IsLicenseDepartmentDummy { get { return Entity.IsLicenseDepartmentDummy; } set { Entity.IsLicenseDepartmentDummy = value; NotifyPropertyChanged("IsLicenseDepartmentDummy"); } }
        public bool IsTenderer { get { return Entity.IsTenderer; } set { Entity.IsTenderer = value; NotifyPropertyChanged("IsTenderer"); } }
        public bool IsWholesaler { get { return Entity.IsWholesaler; } set { Entity.IsWholesaler = value; NotifyPropertyChanged("IsWholesaler"); } }
        public bool IsManufacturer { get { return Entity.IsManufacturer; } set { Entity.IsManufacturer = value; NotifyPropertyChanged("IsManufacturer"); } }
        public bool IsConsultant { get { return Entity.IsConsultant; } set { Entity.IsConsultant = value; NotifyPropertyChanged("IsConsultant"); } }
        public bool IsCustomer { get { return Entity.IsCustomer; } set { Entity.IsCustomer = value; NotifyPropertyChanged("IsCustomer"); } }
        public bool IsClient { get { return Entity.IsClient; } set { Entity.IsClient = value; NotifyPropertyChanged("IsClient"); } }
        public bool IsUtility { get { return Entity.IsUtility; } set { Entity.IsUtility = value; NotifyPropertyChanged("IsUtility"); } }
        public bool IsInspectorate { get { return Entity.IsInspectorate; } set { Entity.IsInspectorate = value; NotifyPropertyChanged("IsInspectorate"); } }
        public string TendererNumber { get { return Entity.TendererNumber; } set { Entity.TendererNumber = value; NotifyPropertyChanged("TendererNumber"); } }
        public string ClientNumber { get { return Entity.ClientNumber; } set { Entity.ClientNumber = value; NotifyPropertyChanged("ClientNumber"); } }
        public string ConsultantNumber { get { return Entity.ConsultantNumber; } set { Entity.ConsultantNumber = value; NotifyPropertyChanged("ConsultantNumber"); } }
        public string CustomerNumber { get { return Entity.CustomerNumber; } set { Entity.CustomerNumber = value; NotifyPropertyChanged("CustomerNumber"); } }
        public string WholesalerNumber { get { return Entity.WholesalerNumber; } set { Entity.WholesalerNumber = value; NotifyPropertyChanged("WholesalerNumber"); } }
        public string ManufacturerNumber { get { return Entity.ManufacturerNumber; } set { Entity.ManufacturerNumber = value; NotifyPropertyChanged("ManufacturerNumber"); } }
        public string ManufacturerCode { get { return Entity.ManufacturerCode; } set { Entity.ManufacturerCode = value; NotifyPropertyChanged("ManufacturerCode"); } }
        /// <summary>
        /// PriceBookDate is nullable, so null passes straight through to the entity and is notified
        /// like any other value.
        /// </summary>
        public DateTime? PriceBookDate { get { return Entity.PriceBookDate; } set { Entity.PriceBookDate = value; NotifyPropertyChanged("PriceBookDate"); } }
        public string LicenseNumber { get { return Entity.LicenseNumber; } set { Entity.LicenseNumber = value; NotifyPropertyChanged("LicenseNumber"); } }
        public string LicenseDepartmentId { get { return Entity.LicenseDepartmentId; } set { Entity.LicenseDepartmentId = value; NotifyPropertyChanged("LicenseDepartmentId"); } }
        public string MunicipalityNumber { get { return Entity.MunicipalityNumber; } set { Entity.MunicipalityNumber = value; NotifyPropertyChanged("MunicipalityNumber"); } }
        public string CadastralUnitNumber { get { return Entity.CadastralUnitNumber; } set { Entity.CadastralUnitNumber = value; NotifyPropertyChanged("CadastralUnitNumber"); } }
        public string PropertyUnitNumber { get { return Entity.PropertyUnitNumber; } set { Entity.PropertyUnitNumber = value; NotifyPropertyChanged("PropertyUnitNumber"); } }
        public string LeaseholdUnitNumber { get { return Entity.LeaseholdUnitNumber; } set { Entity.LeaseholdUnitNumber = value; NotifyPropertyChanged("LeaseholdUnitNumber"); } }
        public string SectionUnitNumber { get { return Entity.SectionUnitNumber; } set { Entity.SectionUnitNumber = value; NotifyPropertyChanged("SectionUnitNumber"); } }
        public string EdokNumber { get { return Entity.EdokNumber; } set { Entity.EdokNumber = value; NotifyPropertyChanged("EdokNumber"); } }
        /// <summary>
        /// AddressUsage is stored as the enum value given; this setter does no range check.
        /// </summary>
        public AddressUsageEnum AddressUsage { get { return Entity.AddressUsage; } set { Entity.AddressUsage = value; NotifyPropertyChanged("AddressUsage"); } }
        public string EdokPlantId { get { return Entity.EdokPlantId; } set { Entity.EdokPlantId = value; NotifyPropertyChanged("EdokPlantId"); } }
        public string AppartmentUnitNumber { get { return Entity.AppartmentUnitNumber; } set { Entity.AppartmentUnitNumber = value; NotifyPropertyChanged("AppartmentUnitNumber"); } }
        public string PropertyName { get { return Entity.PropertyName; } set { Entity.PropertyName = value; NotifyPropertyChanged("PropertyName"); } }
        public string CompanyLogo { get { return Entity.CompanyLogo; } set { Entity.CompanyLogo = value; NotifyPropertyChanged("CompanyLogo"); } }
        public string CompanyLogoType { get { return Entity.CompanyLogoType; } set { Entity.CompanyLogoType = value; NotifyPropertyChanged("CompanyLogoType"); } }
        public string DwellingUnitId { get { return Entity.DwellingUnitId; } set { Entity.DwellingUnitId = value; NotifyPropertyChanged("DwellingUnitId"); } }
        /// <summary>
        /// The three license option values are plain ints passed through unchanged; this class does
        /// not interpret them.
        /// </summary>
        public int LicenseDesignOptions { get { return Entity.LicenseDesignOptions; } set { Entity.LicenseDesignOptions = value; NotifyPropertyChanged("LicenseDesignOptions"); } }
        public int LicenseLanguageOptions { get { return Entity.LicenseLanguageOptions; } set { Entity.LicenseLanguageOptions = value; NotifyPropertyChanged("LicenseLanguageOptions"); } }
        public int LicenseFeatureOptions { get { return Entity.LicenseFeatureOptions; } set { Entity.LicenseFeatureOptions = value; NotifyPropertyChanged("LicenseFeatureOptions"); } }

        /// <summary>
        /// Asks the wrapped entity for its own shallow copy and wraps it in a new
        /// Address_NotifyingChange. The caller therefore gets a notifying object rather than the
        /// bare entity, and it is a different wrapper instance from this one.
        /// </summary>
        public IAddress CopyShallow() { return new Address_NotifyingChange(Entity.CopyShallow()); }
        /// <summary>
        /// Works like CopyShallow but for a deep copy. onlyOneLevel defaults to true and is passed
        /// to the entity's CopyDeep unchanged, so how deep the copy goes is decided there.
        /// </summary>
        public IAddress CopyDeep(bool onlyOneLevel = true) { return new Address_NotifyingChange(Entity.CopyDeep(onlyOneLevel)); }

        /// <summary>
        /// Read-only and computed by the entity. It has no setter, and no NotifyPropertyChanged
        /// call in this class names it, so a listener that shows it must re-read it after other
        /// properties change.
        /// </summary>
        public bool IsEmpty { get { return Entity.IsEmpty; } }
    }
}
