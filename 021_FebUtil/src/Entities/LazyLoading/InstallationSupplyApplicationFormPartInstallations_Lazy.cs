/*
 * Wraps an IInstallationSupplyApplicationFormPartInstallation so the wrapper can be used wherever
 * that interface is expected, forwarding every scalar property read and write straight to the base
 * class's Entity. The wrapper is built either around an existing entity or from an id plus a
 * lookup function, both handed unchanged to the generic base. Four related objects, the owner and
 * utility customer address and contact, are fetched on first read through caller-assigned
 * delegates and then kept on Entity. A private flag for each of those objects records that its
 * fetch has run, and callers must assign each Get delegate before the matching property is first
 * read.
 */
using FebUtil.Entities.BaseClasses;
using System;

namespace FebUtil.Entities.LazyLoading
{
    /// <summary>
    /// Implements the same interface it wraps, so code holding the interface cannot tell a wrapper
    /// from a plain entity; the base is parameterised with both the concrete class and the
    /// interface.
    /// </summary>
    public class InstallationSupplyApplicationFormPartInstallations_Lazy:
        LazyWithId_Base<InstallationSupplyApplicationFormPartInstallation, IInstallationSupplyApplicationFormPartInstallation>,
        IInstallationSupplyApplicationFormPartInstallation
    {
        /// <summary>
        /// Wraps an entity that is already available; this constructor sets none of the Get
        /// delegates, so they still have to be assigned before the related objects are read.
        /// </summary>
        public InstallationSupplyApplicationFormPartInstallations_Lazy(IInstallationSupplyApplicationFormPartInstallation entity)
            : base(entity) { }
        /// <summary>
        /// Passes the id and the id-to-entity function to the base constructor; the members here
        /// only touch Entity, so how and when getEntity is called is decided by the base class.
        /// </summary>
        public InstallationSupplyApplicationFormPartInstallations_Lazy(int id, Func<int, IInstallationSupplyApplicationFormPartInstallation> getEntity)
            : base(id, getEntity) { }
        /// <summary>
        /// Each pass-through property keeps nothing in the wrapper: a read returns Entity's current
        /// value and a write changes Entity itself.
        /// </summary>
        public int IsafId { get { return Entity.IsafId; } set { Entity.IsafId = value; } }
        public string PartInstallationId { get { return Entity.PartInstallationId; } set { Entity.PartInstallationId = value; } }
        public string FebDokId { get { return Entity.FebDokId; } set { Entity.FebDokId = value; } }
        public DateTime LastModified { get { return Entity.LastModified; } set { Entity.LastModified = value; } }
        public string Name { get { return Entity.Name; } set { Entity.Name = value; } }
        public string Application { get { return Entity.Application; } set { Entity.Application = value; } }
        /// <summary>
        /// The id fields are independent of the loaded objects: changing OwnerAddressId neither
        /// clears OwnerAddress nor resets its flag, so an address already fetched stays as it was.
        /// </summary>
        public int OwnerAddressId { get { return Entity.OwnerAddressId; } set { Entity.OwnerAddressId = value; } }
        public int OwnerContactId { get { return Entity.OwnerContactId; } set { Entity.OwnerContactId = value; } }
        public string AddressPostalCode { get { return Entity.AddressPostalCode; } set { Entity.AddressPostalCode = value; } }
        public string AddressMunicipalityNumber { get { return Entity.AddressMunicipalityNumber; } set { Entity.AddressMunicipalityNumber = value; } }
        public string AddressStreetNumber { get { return Entity.AddressStreetNumber; } set { Entity.AddressStreetNumber = value; } }
        public string AddressStreetName { get { return Entity.AddressStreetName; } set { Entity.AddressStreetName = value; } }
        public string AddressHouseNumber { get { return Entity.AddressHouseNumber; } set { Entity.AddressHouseNumber = value; } }
        public string AddressCadastralUnitNumber { get { return Entity.AddressCadastralUnitNumber; } set { Entity.AddressCadastralUnitNumber = value; } }
        public string AddressPropertyUnitNumber { get { return Entity.AddressPropertyUnitNumber; } set { Entity.AddressPropertyUnitNumber = value; } }
        public string AddressLeaseholdSectionUnitNumber { get { return Entity.AddressLeaseholdSectionUnitNumber; } set { Entity.AddressLeaseholdSectionUnitNumber = value; } }
        public string AddressStaircaseNumber { get { return Entity.AddressStaircaseNumber; } set { Entity.AddressStaircaseNumber = value; } }
        public string AddressFloorNumber { get { return Entity.AddressFloorNumber; } set { Entity.AddressFloorNumber = value; } }
        public string AddressApartmentNumber { get { return Entity.AddressApartmentNumber; } set { Entity.AddressApartmentNumber = value; } }
        public string AddressSsbNumber { get { return Entity.AddressSsbNumber; } set { Entity.AddressSsbNumber = value; } }
        public int UtilityCustomerAddressId { get { return Entity.UtilityCustomerAddressId; } set { Entity.UtilityCustomerAddressId = value; } }
        public int UtilityCustomerContactId { get { return Entity.UtilityCustomerContactId; } set { Entity.UtilityCustomerContactId = value; } }
        public int OlpdKindExisting { get { return Entity.OlpdKindExisting; } set { Entity.OlpdKindExisting = value; } }
        public int OlpdNoOfLiveConductorsExisting { get { return Entity.OlpdNoOfLiveConductorsExisting; } set { Entity.OlpdNoOfLiveConductorsExisting = value; } }
        public float OlpdRatedCurrentExisting { get { return Entity.OlpdRatedCurrentExisting; } set { Entity.OlpdRatedCurrentExisting = value; } }
        public int OlpdKindToBe { get { return Entity.OlpdKindToBe; } set { Entity.OlpdKindToBe = value; } }
        public int OlpdNoOfLiveConductorsToBe { get { return Entity.OlpdNoOfLiveConductorsToBe; } set { Entity.OlpdNoOfLiveConductorsToBe = value; } }
        public float OlpdRatedCurrentToBe { get { return Entity.OlpdRatedCurrentToBe; } set { Entity.OlpdRatedCurrentToBe = value; } }
        public float ExpectedPowerDemand { get { return Entity.ExpectedPowerDemand; } set { Entity.ExpectedPowerDemand = value; } }
        public float ExpectedEnergyDemand { get { return Entity.ExpectedEnergyDemand; } set { Entity.ExpectedEnergyDemand = value; } }
        public string ApplicationMeterId { get { return Entity.ApplicationMeterId; } set { Entity.ApplicationMeterId = value; } }
        public string ApplicationMeterLocation { get { return Entity.ApplicationMeterLocation; } set { Entity.ApplicationMeterLocation = value; } }
        /// <summary>
        /// Nullable dates pass null through unchanged, unlike LastModified, which always holds a
        /// DateTime value.
        /// </summary>
        public DateTime? ExpectedWorkClosingDate { get { return Entity.ExpectedWorkClosingDate; } set { Entity.ExpectedWorkClosingDate = value; } }
        public DateTime? ExpectedConnectingDate { get { return Entity.ExpectedConnectingDate; } set { Entity.ExpectedConnectingDate = value; } }
        public string ApplicationComments { get { return Entity.ApplicationComments; } set { Entity.ApplicationComments = value; } }
        public string UtilityReplyComments { get { return Entity.UtilityReplyComments; } set { Entity.UtilityReplyComments = value; } }
        public string MeterId { get { return Entity.MeterId; } set { Entity.MeterId = value; } }
        public string MeterLocation { get { return Entity.MeterLocation; } set { Entity.MeterLocation = value; } }
        public bool MeterIntegratedWithOtherMeter { get { return Entity.MeterIntegratedWithOtherMeter; } set { Entity.MeterIntegratedWithOtherMeter = value; } }
        public string MeterIntegratedWithMeterId { get { return Entity.MeterIntegratedWithMeterId; } set { Entity.MeterIntegratedWithMeterId = value; } }
        public bool MeterNew { get { return Entity.MeterNew; } set { Entity.MeterNew = value; } }
        public bool MeterMounted { get { return Entity.MeterMounted; } set { Entity.MeterMounted = value; } }
        public bool MeterSealBroken { get { return Entity.MeterSealBroken; } set { Entity.MeterSealBroken = value; } }
        public bool MeterTestConnected { get { return Entity.MeterTestConnected; } set { Entity.MeterTestConnected = value; } }
        public bool MeterDemounted { get { return Entity.MeterDemounted; } set { Entity.MeterDemounted = value; } }
        public bool MeterCurrentTransformerModified { get { return Entity.MeterCurrentTransformerModified; } set { Entity.MeterCurrentTransformerModified = value; } }
        public float MeterCurrentTransformerFrom { get { return Entity.MeterCurrentTransformerFrom; } set { Entity.MeterCurrentTransformerFrom = value; } }
        public float MeterCurrentTransformerTo { get { return Entity.MeterCurrentTransformerTo; } set { Entity.MeterCurrentTransformerTo = value; } }
        public int MeterReconstruction { get { return Entity.MeterReconstruction; } set { Entity.MeterReconstruction = value; } }
        public int BranchFeederWork { get { return Entity.BranchFeederWork; } set { Entity.BranchFeederWork = value; } }
        public string ConnectionComments { get { return Entity.ConnectionComments; } set { Entity.ConnectionComments = value; } }
        public DateTime? WantedConnectingDate { get { return Entity.WantedConnectingDate; } set { Entity.WantedConnectingDate = value; } }
        public string ConnectingAgreedWith { get { return Entity.ConnectingAgreedWith; } set { Entity.ConnectingAgreedWith = value; } }
        public DateTime? ConnectionApplicationSentDate { get { return Entity.ConnectionApplicationSentDate; } set { Entity.ConnectionApplicationSentDate = value; } }
        public string ConnectionApplicationSentSignature { get { return Entity.ConnectionApplicationSentSignature; } set { Entity.ConnectionApplicationSentSignature = value; } }
        public string ConnectionFinishedVersion { get { return Entity.ConnectionFinishedVersion; } set { Entity.ConnectionFinishedVersion = value; } }
        public string ConnectionFinishedVersionOld { get { return Entity.ConnectionFinishedVersionOld; } set { Entity.ConnectionFinishedVersionOld = value; } }
        /// <summary>
        /// Set once the owner address delegate has run and never reset, so the delegate runs at
        /// most once per wrapper instance, even when it returned null.
        /// </summary>
        private bool getOwnerAddressRun = false;
        /// <summary>
        /// Must be assigned before OwnerAddress is first read, since invoking a null delegate
        /// throws NullReferenceException; after the first successful read it is never called again,
        /// so replacing it later has no effect.
        /// </summary>
        public Func<IAddress> GetOwnerAddress { get; set; }
        /// <summary>
        /// The first read writes the delegate's result into Entity.OwnerAddress and sets the flag;
        /// later reads return Entity's value directly. The setter writes Entity but leaves the flag
        /// alone, so a value set before any read is replaced by the delegate's result on the first
        /// read, while a value set after it sticks.
        /// </summary>
        public IAddress OwnerAddress
        { get { if (!getOwnerAddressRun) { Entity.OwnerAddress = GetOwnerAddress(); getOwnerAddressRun = true; }; return Entity.OwnerAddress; } set { Entity.OwnerAddress = value; } }
        /// <summary>
        /// Same pattern for the owner contact: GetOwnerContact runs on the first read of
        /// OwnerContact, its result, null included, is kept on Entity, and the flag stays set for
        /// the wrapper's lifetime.
        /// </summary>
        private bool getOwnerContactRun = false;
        public Func<IContactPerson> GetOwnerContact { get; set; }
        public IContactPerson OwnerContact
        { get { if (!getOwnerContactRun) { Entity.OwnerContact = GetOwnerContact(); getOwnerContactRun = true; }; return Entity.OwnerContact; } set { Entity.OwnerContact = value; } }
        private bool getUtilityCustomerAddressRun = false;
        public Func<IAddress> GetUtilityCustomerAddress { get; set; }
        /// <summary>
        /// The flag check and the flag update are not synchronized, so two threads reading the
        /// property for the first time at once may both call the delegate, with the later result
        /// overwriting the earlier one.
        /// </summary>
        public IAddress UtilityCustomerAddress
        { get { if (!getUtilityCustomerAddressRun) { Entity.UtilityCustomerAddress = GetUtilityCustomerAddress(); getUtilityCustomerAddressRun = true; }; return Entity.UtilityCustomerAddress; } set { Entity.UtilityCustomerAddress = value; } }
        private bool getUtilityCustomerContactRun = false;
        public Func<IContactPerson> GetUtilityCustomerContact { get; set; }
        /// <summary>
        /// If GetUtilityCustomerContact throws, neither the assignment nor the flag update happens,
        /// so the next read calls the delegate again; the same holds for the other three loaders.
        /// </summary>
        public IContactPerson UtilityCustomerContact
        { get { if (!getUtilityCustomerContactRun) { Entity.UtilityCustomerContact = GetUtilityCustomerContact(); getUtilityCustomerContactRun = true; }; return Entity.UtilityCustomerContact; } set { Entity.UtilityCustomerContact = value; } }
        /// <summary>
        /// The organization properties have no loader or flag and simply forward to Entity,
        /// returning whatever was set on the underlying entity.
        /// </summary>
        public OrganizationAndPerson OwnerOrganization { get { return Entity.OwnerOrganization; } set { Entity.OwnerOrganization = value; } }
        public OrganizationAndPerson UtilityCustomerOrganization { get { return Entity.UtilityCustomerOrganization; } set { Entity.UtilityCustomerOrganization = value; } }
    }
}
