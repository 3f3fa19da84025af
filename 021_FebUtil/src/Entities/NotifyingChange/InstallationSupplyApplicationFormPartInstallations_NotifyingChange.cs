/*
 * Wraps an IInstallationSupplyApplicationFormPartInstallation entity so that edits made through
 * this object raise property-change notifications through NotifyPropertyChanged from
 * NotifyingChange_Base. Almost every scalar property reads straight from Entity. On set, it writes
 * to Entity first and then raises a notification under a property name. The four related objects
 * (owner and utility-customer address and contact) are loaded lazily instead: each getter calls
 * its Get… delegate on first read, stores the result on Entity and records in a private flag that
 * the load ran. The delegates must be assigned before those properties are first read. The
 * related-object and organization setters write to Entity without raising any notification.
 */
using System;

namespace FebUtil.Entities.NotifyingChange
{
    /// <summary>
    /// Implements the same entity interface it wraps, so it can stand in for the plain entity. It
    /// meets IEntityWithId through ID and IEntityWithLastModified through LastModified. Apart from
    /// the four load flags and the four delegates, every value is read from and written to Entity.
    /// </summary>
    public class InstallationSupplyApplicationFormPartInstallations_NotifyingChange : Entities.BaseClasses.NotifyingChange_Base<InstallationSupplyApplicationFormPartInstallation, IInstallationSupplyApplicationFormPartInstallation>, IInstallationSupplyApplicationFormPartInstallation, Entities.BaseClasses.IEntityWithId, Entities.BaseClasses.IEntityWithLastModified
    {
        /// <summary>
        /// Each flag records whether the matching lazy getter has already called its delegate. It
        /// starts false for every new wrapper, is set only after the delegate returns, and is never
        /// reset in this class.
        /// </summary>
        bool getOwnerAddressRun;
        bool getOwnerContactRun;
        bool getUtilityCustomerAddressRun;
        bool getUtilityCustomerContactRun;
        /// <summary>
        /// Uses the base class's parameterless constructor. Every property here reads or writes a
        /// member of Entity, so Entity must refer to an object before any of them is used.
        /// </summary>
        public InstallationSupplyApplicationFormPartInstallations_NotifyingChange()
            : base()
        {
        }
        /// <summary>
        /// Passes the given entity to the base constructor. The lazy flags still start false, so
        /// even if that entity already carries an owner or utility-customer address or contact, the
        /// first read of each replaces it with the delegate's result.
        /// </summary>
        public InstallationSupplyApplicationFormPartInstallations_NotifyingChange(IInstallationSupplyApplicationFormPartInstallation entity)
            : base(entity)
        {
        }
        /// <summary>
        /// Forwards to Entity.ID and meets IEntityWithId. Like the other plain properties, the
        /// setter does not compare the new value with the current one, so assigning the same number
        /// again still raises a notification.
        /// </summary>
        public int ID
        {
            get
            {
                return Entity.ID;
            }
            set
            {
                Entity.ID = value;
                // The write to Entity comes before the notification, so a handler that reads ID
                // during the event already sees the new value. Swapping these two lines would show
                // handlers the old value.
                NotifyPropertyChanged(nameof(ID));
            }
        }
        /// <summary>
        /// An int kept apart from ID; setting either one never changes the other.
        /// </summary>
        public int IsafId
        {
            get
            {
                return Entity.IsafId;
            }
            set
            {
                Entity.IsafId = value;
                NotifyPropertyChanged(nameof(IsafId));
            }
        }
        public string PartInstallationId
        {
            get
            {
                return Entity.PartInstallationId;
            }
            set
            {
                Entity.PartInstallationId = value;
                NotifyPropertyChanged(nameof(PartInstallationId));
            }
        }
        public string FebDokId
        {
            get
            {
                return Entity.FebDokId;
            }
            set
            {
                Entity.FebDokId = value;
                NotifyPropertyChanged(nameof(FebDokId));
            }
        }
        /// <summary>
        /// Meets IEntityWithLastModified. It is notified like any other field, and nothing in this
        /// class updates it when other properties change.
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
                NotifyPropertyChanged(nameof(LastModified));
            }
        }
        public string Name
        {
            get
            {
                return Entity.Name;
            }
            set
            {
                Entity.Name = value;
                NotifyPropertyChanged(nameof(Name));
            }
        }
        public string Application
        {
            get
            {
                return Entity.Application;
            }
            set
            {
                Entity.Application = value;
                NotifyPropertyChanged(nameof(Application));
            }
        }
        /// <summary>
        /// The setter notifies under the name "Owner" rather than nameof(OwnerAddressId). A
        /// listener that filters on the string "OwnerAddressId" receives nothing when this id
        /// changes. The cached OwnerAddress is also left as it is, because getOwnerAddressRun is
        /// not cleared, so later reads keep returning the previously loaded address.
        /// </summary>
        public int OwnerAddressId
        {
            get
            {
                return Entity.OwnerAddressId;
            }
            set
            {
                Entity.OwnerAddressId = value;
                NotifyPropertyChanged("Owner");
            }
        }
        /// <summary>
        /// The setter notifies under the name "OwnerContactPerson". The already loaded OwnerContact
        /// is not reloaded after this id changes, because its flag stays set.
        /// </summary>
        public int OwnerContactId
        {
            get
            {
                return Entity.OwnerContactId;
            }
            set
            {
                Entity.OwnerContactId = value;
                NotifyPropertyChanged("OwnerContactPerson");
            }
        }
        /// <summary>
        /// The Address… strings are each forwarded and notified under their own names. Each setter
        /// writes only its own field on Entity and leaves the OwnerAddress and
        /// UtilityCustomerAddress objects below untouched.
        /// </summary>
        public string AddressPostalCode
        {
            get
            {
                return Entity.AddressPostalCode;
            }
            set
            {
                Entity.AddressPostalCode = value;
                NotifyPropertyChanged(nameof(AddressPostalCode));
            }
        }
        public string AddressMunicipalityNumber
        {
            get
            {
                return Entity.AddressMunicipalityNumber;
            }
            set
            {
                Entity.AddressMunicipalityNumber = value;
                NotifyPropertyChanged(nameof(AddressMunicipalityNumber));
            }
        }
        public string AddressStreetNumber
        {
            get
            {
                return Entity.AddressStreetNumber;
            }
            set
            {
                Entity.AddressStreetNumber = value;
                NotifyPropertyChanged(nameof(AddressStreetNumber));
            }
        }
        public string AddressStreetName
        {
            get
            {
                return Entity.AddressStreetName;
            }
            set
            {
                Entity.AddressStreetName = value;
                NotifyPropertyChanged(nameof(AddressStreetName));
            }
        }
        public string AddressHouseNumber
        {
            get
            {
                return Entity.AddressHouseNumber;
            }
            set
            {
                Entity.AddressHouseNumber = value;
                NotifyPropertyChanged(nameof(AddressHouseNumber));
            }
        }
        public string AddressCadastralUnitNumber
        {
            get
            {
                return Entity.AddressCadastralUnitNumber;
            }
            set
            {
                Entity.AddressCadastralUnitNumber = value;
                NotifyPropertyChanged(nameof(AddressCadastralUnitNumber));
            }
        }
        public string AddressPropertyUnitNumber
        {
            get
            {
                return Entity.AddressPropertyUnitNumber;
            }
            set
            {
                Entity.AddressPropertyUnitNumber = value;
                NotifyPropertyChanged(nameof(AddressPropertyUnitNumber));
            }
        }
        public string AddressLeaseholdSectionUnitNumber
        {
            get
            {
                return Entity.AddressLeaseholdSectionUnitNumber;
            }
            set
            {
                Entity.AddressLeaseholdSectionUnitNumber = value;
                NotifyPropertyChanged(nameof(AddressLeaseholdSectionUnitNumber));
            }
        }
        public string AddressStaircaseNumber
        {
            get
            {
                return Entity.AddressStaircaseNumber;
            }
            set
            {
                Entity.AddressStaircaseNumber = value;
                NotifyPropertyChanged(nameof(AddressStaircaseNumber));
            }
        }
        public string AddressFloorNumber
        {
            get
            {
                return Entity.AddressFloorNumber;
            }
            set
            {
                Entity.AddressFloorNumber = value;
                NotifyPropertyChanged(nameof(AddressFloorNumber));
            }
        }
        public string AddressApartmentNumber
        {
            get
            {
                return Entity.AddressApartmentNumber;
            }
            set
            {
                Entity.AddressApartmentNumber = value;
                NotifyPropertyChanged(nameof(AddressApartmentNumber));
            }
        }
        public string AddressSsbNumber
        {
            get
            {
                return Entity.AddressSsbNumber;
            }
            set
            {
                Entity.AddressSsbNumber = value;
                NotifyPropertyChanged(nameof(AddressSsbNumber));
            }
        }
        /// <summary>
        /// The setter notifies under the name "UtilityCustomer". A cached UtilityCustomerAddress is
        /// kept after the id changes, since getUtilityCustomerAddressRun is not cleared.
        /// </summary>
        public int UtilityCustomerAddressId
        {
            get
            {
                return Entity.UtilityCustomerAddressId;
            }
            set
            {
                Entity.UtilityCustomerAddressId = value;
                NotifyPropertyChanged("UtilityCustomer");
            }
        }
        /// <summary>
        /// The setter notifies under the name "UtilityCustomerOwner". A cached
        /// UtilityCustomerContact is kept after the id changes.
        /// </summary>
        public int UtilityCustomerContactId
        {
            get
            {
                return Entity.UtilityCustomerContactId;
            }
            set
            {
                Entity.UtilityCustomerContactId = value;
                NotifyPropertyChanged("UtilityCustomerOwner");
            }
        }
        /// <summary>
        /// The Olpd values come in Existing and ToBe groups of kind, number of live conductors and
        /// rated current. Each of the six is stored and notified separately, so changing an
        /// Existing value never updates its ToBe counterpart, or the reverse.
        /// </summary>
        public int OlpdKindExisting
        {
            get
            {
                return Entity.OlpdKindExisting;
            }
            set
            {
                Entity.OlpdKindExisting = value;
                NotifyPropertyChanged(nameof(OlpdKindExisting));
            }
        }
        public int OlpdNoOfLiveConductorsExisting
        {
            get
            {
                return Entity.OlpdNoOfLiveConductorsExisting;
            }
            set
            {
                Entity.OlpdNoOfLiveConductorsExisting = value;
                NotifyPropertyChanged(nameof(OlpdNoOfLiveConductorsExisting));
            }
        }
        /// <summary>
        /// Stored as float, so a value with more than about seven significant digits is rounded
        /// when assigned. The getter returns exactly what Entity holds, with no unit conversion
        /// here.
        /// </summary>
        public float OlpdRatedCurrentExisting
        {
            get
            {
                return Entity.OlpdRatedCurrentExisting;
            }
            set
            {
                Entity.OlpdRatedCurrentExisting = value;
                NotifyPropertyChanged(nameof(OlpdRatedCurrentExisting));
            }
        }
        public int OlpdKindToBe
        {
            get
            {
                return Entity.OlpdKindToBe;
            }
            set
            {
                Entity.OlpdKindToBe = value;
                NotifyPropertyChanged(nameof(OlpdKindToBe));
            }
        }
        public int OlpdNoOfLiveConductorsToBe
        {
            get
            {
                return Entity.OlpdNoOfLiveConductorsToBe;
            }
            set
            {
                Entity.OlpdNoOfLiveConductorsToBe = value;
                NotifyPropertyChanged(nameof(OlpdNoOfLiveConductorsToBe));
            }
        }
        public float OlpdRatedCurrentToBe
        {
            get
            {
                return Entity.OlpdRatedCurrentToBe;
            }
            set
            {
                Entity.OlpdRatedCurrentToBe = value;
                NotifyPropertyChanged(nameof(OlpdRatedCurrentToBe));
            }
        }
        /// <summary>
        /// Both demand figures are floats with no range check here, so negative or zero values are
        /// stored as given.
        /// </summary>
        public float ExpectedPowerDemand
        {
            get
            {
                return Entity.ExpectedPowerDemand;
            }
            set
            {
                Entity.ExpectedPowerDemand = value;
                NotifyPropertyChanged(nameof(ExpectedPowerDemand));
            }
        }
        public float ExpectedEnergyDemand
        {
            get
            {
                return Entity.ExpectedEnergyDemand;
            }
            set
            {
                Entity.ExpectedEnergyDemand = value;
                NotifyPropertyChanged(nameof(ExpectedEnergyDemand));
            }
        }
        /// <summary>
        /// ApplicationMeterId and ApplicationMeterLocation are kept apart from MeterId and
        /// MeterLocation further down. Setting one pair does not fill in the other.
        /// </summary>
        public string ApplicationMeterId
        {
            get
            {
                return Entity.ApplicationMeterId;
            }
            set
            {
                Entity.ApplicationMeterId = value;
                NotifyPropertyChanged(nameof(ApplicationMeterId));
            }
        }
        public string ApplicationMeterLocation
        {
            get
            {
                return Entity.ApplicationMeterLocation;
            }
            set
            {
                Entity.ApplicationMeterLocation = value;
                NotifyPropertyChanged(nameof(ApplicationMeterLocation));
            }
        }
        /// <summary>
        /// Nullable: assigning null goes straight through to Entity and still raises the
        /// notification, which is how a caller clears the date.
        /// </summary>
        public DateTime? ExpectedWorkClosingDate
        {
            get
            {
                return Entity.ExpectedWorkClosingDate;
            }
            set
            {
                Entity.ExpectedWorkClosingDate = value;
                NotifyPropertyChanged(nameof(ExpectedWorkClosingDate));
            }
        }
        public DateTime? ExpectedConnectingDate
        {
            get
            {
                return Entity.ExpectedConnectingDate;
            }
            set
            {
                Entity.ExpectedConnectingDate = value;
                NotifyPropertyChanged(nameof(ExpectedConnectingDate));
            }
        }
        /// <summary>
        /// Free-text strings passed through unchanged; null and empty strings are stored as given.
        /// </summary>
        public string ApplicationComments
        {
            get
            {
                return Entity.ApplicationComments;
            }
            set
            {
                Entity.ApplicationComments = value;
                NotifyPropertyChanged(nameof(ApplicationComments));
            }
        }
        public string UtilityReplyComments
        {
            get
            {
                return Entity.UtilityReplyComments;
            }
            set
            {
                Entity.UtilityReplyComments = value;
                NotifyPropertyChanged(nameof(UtilityReplyComments));
            }
        }
        public string MeterId
        {
            get
            {
                return Entity.MeterId;
            }
            set
            {
                Entity.MeterId = value;
                NotifyPropertyChanged(nameof(MeterId));
            }
        }
        public string MeterLocation
        {
            get
            {
                return Entity.MeterLocation;
            }
            set
            {
                Entity.MeterLocation = value;
                NotifyPropertyChanged(nameof(MeterLocation));
            }
        }
        /// <summary>
        /// This flag and MeterIntegratedWithMeterId are set independently. Setting the flag to
        /// false leaves any stored meter id in place.
        /// </summary>
        public bool MeterIntegratedWithOtherMeter
        {
            get
            {
                return Entity.MeterIntegratedWithOtherMeter;
            }
            set
            {
                Entity.MeterIntegratedWithOtherMeter = value;
                NotifyPropertyChanged(nameof(MeterIntegratedWithOtherMeter));
            }
        }
        public string MeterIntegratedWithMeterId
        {
            get
            {
                return Entity.MeterIntegratedWithMeterId;
            }
            set
            {
                Entity.MeterIntegratedWithMeterId = value;
                NotifyPropertyChanged(nameof(MeterIntegratedWithMeterId));
            }
        }
        /// <summary>
        /// MeterNew, MeterMounted, MeterSealBroken, MeterTestConnected and MeterDemounted are
        /// separate booleans with no cross-check here. Any combination is accepted, including
        /// mounted and demounted together.
        /// </summary>
        public bool MeterNew
        {
            get
            {
                return Entity.MeterNew;
            }
            set
            {
                Entity.MeterNew = value;
                NotifyPropertyChanged(nameof(MeterNew));
            }
        }
        public bool MeterMounted
        {
            get
            {
                return Entity.MeterMounted;
            }
            set
            {
                Entity.MeterMounted = value;
                NotifyPropertyChanged(nameof(MeterMounted));
            }
        }
        public bool MeterSealBroken
        {
            get
            {
                return Entity.MeterSealBroken;
            }
            set
            {
                Entity.MeterSealBroken = value;
                NotifyPropertyChanged(nameof(MeterSealBroken));
            }
        }
        public bool MeterTestConnected
        {
            get
            {
                return Entity.MeterTestConnected;
            }
            set
            {
                Entity.MeterTestConnected = value;
                NotifyPropertyChanged(nameof(MeterTestConnected));
            }
        }
        public bool MeterDemounted
        {
            get
            {
                return Entity.MeterDemounted;
            }
            set
            {
                Entity.MeterDemounted = value;
                NotifyPropertyChanged(nameof(MeterDemounted));
            }
        }
        public bool MeterCurrentTransformerModified
        {
            get
            {
                return Entity.MeterCurrentTransformerModified;
            }
            set
            {
                Entity.MeterCurrentTransformerModified = value;
                NotifyPropertyChanged(nameof(MeterCurrentTransformerModified));
            }
        }
        /// <summary>
        /// MeterCurrentTransformerFrom and MeterCurrentTransformerTo are not checked against
        /// MeterCurrentTransformerModified or against each other. A To value below From is stored
        /// exactly as given.
        /// </summary>
        public float MeterCurrentTransformerFrom
        {
            get
            {
                return Entity.MeterCurrentTransformerFrom;
            }
            set
            {
                Entity.MeterCurrentTransformerFrom = value;
                NotifyPropertyChanged(nameof(MeterCurrentTransformerFrom));
            }
        }
        public float MeterCurrentTransformerTo
        {
            get
            {
                return Entity.MeterCurrentTransformerTo;
            }
            set
            {
                Entity.MeterCurrentTransformerTo = value;
                NotifyPropertyChanged(nameof(MeterCurrentTransformerTo));
            }
        }
        /// <summary>
        /// MeterReconstruction and BranchFeederWork are plain ints with no range enforced here, so
        /// any int, including a negative one, reaches Entity.
        /// </summary>
        public int MeterReconstruction
        {
            get
            {
                return Entity.MeterReconstruction;
            }
            set
            {
                Entity.MeterReconstruction = value;
                NotifyPropertyChanged(nameof(MeterReconstruction));
            }
        }
        public int BranchFeederWork
        {
            get
            {
                return Entity.BranchFeederWork;
            }
            set
            {
                Entity.BranchFeederWork = value;
                NotifyPropertyChanged(nameof(BranchFeederWork));
            }
        }
        public string ConnectionComments
        {
            get
            {
                return Entity.ConnectionComments;
            }
            set
            {
                Entity.ConnectionComments = value;
                NotifyPropertyChanged(nameof(ConnectionComments));
            }
        }
        /// <summary>
        /// Kept apart from ExpectedConnectingDate above; no ordering between the two dates is
        /// checked here, and either may be null.
        /// </summary>
        public DateTime? WantedConnectingDate
        {
            get
            {
                return Entity.WantedConnectingDate;
            }
            set
            {
                Entity.WantedConnectingDate = value;
                NotifyPropertyChanged(nameof(WantedConnectingDate));
            }
        }
        public string ConnectingAgreedWith
        {
            get
            {
                return Entity.ConnectingAgreedWith;
            }
            set
            {
                Entity.ConnectingAgreedWith = value;
                NotifyPropertyChanged(nameof(ConnectingAgreedWith));
            }
        }
        /// <summary>
        /// The sent date and the sent signature are separate properties; setting one neither fills
        /// in nor clears the other.
        /// </summary>
        public DateTime? ConnectionApplicationSentDate
        {
            get
            {
                return Entity.ConnectionApplicationSentDate;
            }
            set
            {
                Entity.ConnectionApplicationSentDate = value;
                NotifyPropertyChanged(nameof(ConnectionApplicationSentDate));
            }
        }
        public string ConnectionApplicationSentSignature
        {
            get
            {
                return Entity.ConnectionApplicationSentSignature;
            }
            set
            {
                Entity.ConnectionApplicationSentSignature = value;
                NotifyPropertyChanged(nameof(ConnectionApplicationSentSignature));
            }
        }
        /// <summary>
        /// Setting ConnectionFinishedVersion does not copy the previous value into
        /// ConnectionFinishedVersionOld. A caller that wants the earlier value kept must set both.
        /// </summary>
        public string ConnectionFinishedVersion
        {
            get
            {
                return Entity.ConnectionFinishedVersion;
            }
            set
            {
                Entity.ConnectionFinishedVersion = value;
                NotifyPropertyChanged(nameof(ConnectionFinishedVersion));
            }
        }
        public string ConnectionFinishedVersionOld
        {
            get
            {
                return Entity.ConnectionFinishedVersionOld;
            }
            set
            {
                Entity.ConnectionFinishedVersionOld = value;
                NotifyPropertyChanged(nameof(ConnectionFinishedVersionOld));
            }
        }
        /// <summary>
        /// Supplies the owner address on demand. It must be assigned before OwnerAddress is first
        /// read, because the getter invokes it without a null check, and invoking a null delegate
        /// throws NullReferenceException.
        /// </summary>
        public Func<IAddress> GetOwnerAddress { get; set; }
        public IAddress OwnerAddress
        {
            get
            {
                // On the first read, the delegate's result replaces whatever Entity.OwnerAddress
                // held, even a value assigned earlier through the setter, because the setter
                // leaves the flag false. Example: set OwnerAddress to A, then read it.
                // GetOwnerAddress runs and its result B is returned, not A. A second read returns
                // B without calling the delegate.
                if (!getOwnerAddressRun)
                {
                    Entity.OwnerAddress = GetOwnerAddress();
                    // The flag is set only after the assignment. If the delegate throws, the flag
                    // stays false and the next read tries again. A null result still sets the
                    // flag, so null is returned from then on without another call, until the
                    // setter stores something else.
                    getOwnerAddressRun = true;
                }
                return Entity.OwnerAddress;
            }

            // Writes Entity directly and raises no notification. Once the first read has run the
            // delegate, this is how the cached value is replaced, and later reads return it
            // unchanged.
            set
            {
                Entity.OwnerAddress = value;
            }
        }
        /// <summary>
        /// Must be assigned before OwnerContact is first read. It is invoked without a null check
        /// and, after one successful return, not again for this wrapper.
        /// </summary>
        public Func<IContactPerson> GetOwnerContact { get; set; }
        public IContactPerson OwnerContact
        {
            get
            {
                // As with OwnerAddress, the first read overwrites any contact set earlier through
                // the setter or already on the entity.
                if (!getOwnerContactRun)
                {
                    Entity.OwnerContact = GetOwnerContact();
                    getOwnerContactRun = true;
                }
                return Entity.OwnerContact;
            }

            set
            {
                Entity.OwnerContact = value;
            }
        }
        /// <summary>
        /// Must be assigned before UtilityCustomerAddress is first read. It is called once per
        /// wrapper after a successful return.
        /// </summary>
        public Func<IAddress> GetUtilityCustomerAddress { get; set; }
        public IAddress UtilityCustomerAddress
        {
            get
            {
                // The first read replaces any earlier value on Entity.UtilityCustomerAddress with
                // the delegate's result. A null result is cached like any other.
                if (!getUtilityCustomerAddressRun)
                {
                    Entity.UtilityCustomerAddress = GetUtilityCustomerAddress();
                    getUtilityCustomerAddressRun = true;
                }
                return Entity.UtilityCustomerAddress;
            }

            set
            {
                Entity.UtilityCustomerAddress = value;
            }
        }
        /// <summary>
        /// Must be assigned before UtilityCustomerContact is first read. A null delegate throws on
        /// that read and leaves the flag false.
        /// </summary>
        public Func<IContactPerson> GetUtilityCustomerContact { get; set; }
        public IContactPerson UtilityCustomerContact
        {
            get
            {
                // The first read replaces whatever the entity held. Later reads return the stored
                // value, including one assigned through the setter after the load.
                if (!getUtilityCustomerContactRun)
                {
                    Entity.UtilityCustomerContact = GetUtilityCustomerContact();
                    getUtilityCustomerContactRun = true;
                }
                return Entity.UtilityCustomerContact;
            }

            set
            {
                Entity.UtilityCustomerContact = value;
            }
        }
        /// <summary>
        /// Plain pass-through with no lazy load and no notification, so listeners are not told when
        /// the owner organization is reassigned through this wrapper.
        /// </summary>
        public OrganizationAndPerson OwnerOrganization
        {
            get
            {
                return Entity.OwnerOrganization;
            }

            set
            {
                Entity.OwnerOrganization = value;
            }
        }
        /// <summary>
        /// Same as OwnerOrganization: the value is read from and written to Entity directly, and no
        /// change event is raised.
        /// </summary>
        public OrganizationAndPerson UtilityCustomerOrganization
        {
            get
            {
                return Entity.UtilityCustomerOrganization;
            }

            set
            {
                Entity.UtilityCustomerOrganization = value;
            }
        }


    }

}
