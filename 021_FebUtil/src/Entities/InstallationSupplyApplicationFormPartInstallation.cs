/*
 * Holds one part installation of a supply application form: its link to the parent form, address
 * parts, overload protection, expected demand, meter work and connection data. The constructor
 * fills every string with "", every nullable date with null, and choice-like ints with -1. The
 * owner and utility customer parties are kept both as ids and as address/contact objects. Lazily
 * built organization properties wrap those objects on first read.
 */
using System;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    /// <summary>
    /// Entity with an inherited id, exposed through
    /// IInstallationSupplyApplicationFormPartInstallation. IsafId holds the parent form's id.
    /// </summary>
    public class InstallationSupplyApplicationFormPartInstallation : AEntityWithId, IInstallationSupplyApplicationFormPartInstallation
    {
        public InstallationSupplyApplicationFormPartInstallation()
        {
            // Starts at 0 and is not set from any form here, so whoever adds the part to a form
            // must fill it in.
            IsafId = 0;
            PartInstallationId = "";
            FebDokId = "";
            // Local time at construction, same as on the parent form.
            LastModified = DateTime.Now;
            Name = "";
            Application = "";
            OwnerAddressId = 0;
            OwnerContactId = 0;
            // The address is kept as separate text fields, all empty by default, so none is null
            // even when unused.
            AddressPostalCode = "";
            AddressMunicipalityNumber = "";
            AddressStreetNumber = "";
            AddressStreetName = "";
            AddressHouseNumber = "";
            AddressCadastralUnitNumber = "";
            AddressPropertyUnitNumber = "";
            AddressLeaseholdSectionUnitNumber = "";
            AddressStaircaseNumber = "";
            AddressFloorNumber = "";
            AddressApartmentNumber = "";
            AddressSsbNumber = "";
            UtilityCustomerAddressId = 0;
            UtilityCustomerContactId = 0;
            // Kind and conductor count start at -1, while rated current starts at 0f. The existing
            // and to-be sides are stored independently.
            OlpdKindExisting = -1;
            OlpdNoOfLiveConductorsExisting = -1;
            OlpdRatedCurrentExisting = 0f;
            OlpdKindToBe = -1;
            OlpdNoOfLiveConductorsToBe = -1;
            OlpdRatedCurrentToBe = 0f;
            ExpectedPowerDemand = 0f;
            ExpectedEnergyDemand = 0f;
            ApplicationMeterId = "";
            ApplicationMeterLocation = "";
            // All expected, wanted and sent dates start null until given a real date.
            ExpectedWorkClosingDate = null;
            ExpectedConnectingDate = null;
            ApplicationComments = "";
            UtilityReplyComments = "";
            MeterId = "";
            MeterLocation = "";
            MeterIntegratedWithOtherMeter = false;
            MeterIntegratedWithMeterId = "";
            MeterNew = false;
            MeterMounted = false;
            MeterSealBroken = false;
            MeterTestConnected = false;
            MeterDemounted = false;
            MeterCurrentTransformerModified = false;
            MeterCurrentTransformerFrom = 0f;
            MeterCurrentTransformerTo = 0f;
            // Starts at -1 like the other selector ints, while the meter flags start false.
            MeterReconstruction = -1;
            BranchFeederWork = -1;
            ConnectionComments = "";
            WantedConnectingDate = null;
            ConnectingAgreedWith = "";
            ConnectionApplicationSentDate = null;
            ConnectionApplicationSentSignature = "";
            ConnectionFinishedVersion = "";
            ConnectionFinishedVersionOld = "";
            // Explicitly cleared. The lazy organization getters below rely on these references
            // when first read.
            this.OwnerAddress = null;
            this.OwnerContact = null;
            this.UtilityCustomerAddress = null;
            this.UtilityCustomerContact = null;
        }
        public int IsafId { get; set; }
        public string PartInstallationId { get; set; }
        public string FebDokId { get; set; }
        public DateTime LastModified { get; set; }
        public string Name { get; set; }
        public string Application { get; set; }
        public int OwnerAddressId { get; set; }
        public int OwnerContactId { get; set; }
        public string AddressPostalCode { get; set; }
        public string AddressMunicipalityNumber { get; set; }
        public string AddressStreetNumber { get; set; }
        public string AddressStreetName { get; set; }
        public string AddressHouseNumber { get; set; }
        public string AddressCadastralUnitNumber { get; set; }
        public string AddressPropertyUnitNumber { get; set; }
        public string AddressLeaseholdSectionUnitNumber { get; set; }
        public string AddressStaircaseNumber { get; set; }
        public string AddressFloorNumber { get; set; }
        public string AddressApartmentNumber { get; set; }
        public string AddressSsbNumber { get; set; }
        public int UtilityCustomerAddressId { get; set; }
        public int UtilityCustomerContactId { get; set; }
        public int OlpdKindExisting { get; set; }
        public int OlpdNoOfLiveConductorsExisting { get; set; }
        public float OlpdRatedCurrentExisting { get; set; }
        public int OlpdKindToBe { get; set; }
        public int OlpdNoOfLiveConductorsToBe { get; set; }
        public float OlpdRatedCurrentToBe { get; set; }
        public float ExpectedPowerDemand { get; set; }
        public float ExpectedEnergyDemand { get; set; }
        public string ApplicationMeterId { get; set; }
        public string ApplicationMeterLocation { get; set; }
        public DateTime? ExpectedWorkClosingDate { get; set; }
        public DateTime? ExpectedConnectingDate { get; set; }
        public string ApplicationComments { get; set; }
        public string UtilityReplyComments { get; set; }
        public string MeterId { get; set; }
        public string MeterLocation { get; set; }
        public bool MeterIntegratedWithOtherMeter { get; set; }
        public string MeterIntegratedWithMeterId { get; set; }
        public bool MeterNew { get; set; }
        public bool MeterMounted { get; set; }
        public bool MeterSealBroken { get; set; }
        public bool MeterTestConnected { get; set; }
        public bool MeterDemounted { get; set; }
        public bool MeterCurrentTransformerModified { get; set; }
        public float MeterCurrentTransformerFrom { get; set; }
        public float MeterCurrentTransformerTo { get; set; }
        public int MeterReconstruction { get; set; }
        public int BranchFeederWork { get; set; }
        public string ConnectionComments { get; set; }
        public DateTime? WantedConnectingDate { get; set; }
        public string ConnectingAgreedWith { get; set; }
        public DateTime? ConnectionApplicationSentDate { get; set; }
        public string ConnectionApplicationSentSignature { get; set; }
        public string ConnectionFinishedVersion { get; set; }
        public string ConnectionFinishedVersionOld { get; set; }

        public IAddress OwnerAddress { get; set; }
        public IContactPerson OwnerContact { get; set; }
        public IAddress UtilityCustomerAddress { get; set; }
        public IContactPerson UtilityCustomerContact { get; set; }

        /// <summary>
        /// Cache behind OwnerOrganization. It is null until read or assigned.
        /// </summary>
        private OrganizationAndPerson _OwnerOrganization;
        public OrganizationAndPerson OwnerOrganization
        {
            get
            {
                // Takes OwnerAddress and OwnerContact as they are on the first read and keeps that
                // wrapper. Assign them before reading, because later changes to those properties
                // do not reach the cached wrapper.
                if (this._OwnerOrganization == null)
                {
                    this._OwnerOrganization = new OrganizationAndPerson();
                    this._OwnerOrganization.Organization = this.OwnerAddress;
                    this._OwnerOrganization.Person = this.OwnerContact;
                }
                return this._OwnerOrganization;
            }
            set
            {
                // Assigning null drops the cache, so the next read rebuilds from the current owner
                // address and contact.
                this._OwnerOrganization = value;
            }
        }

        private OrganizationAndPerson _UtilityCustomerOrganization;
        public OrganizationAndPerson UtilityCustomerOrganization
        {
            get
            {
                // Same first-read caching rule, built from UtilityCustomerAddress and
                // UtilityCustomerContact.
                if (this._UtilityCustomerOrganization == null)
                {
                    this._UtilityCustomerOrganization = new OrganizationAndPerson();
                    this._UtilityCustomerOrganization.Organization = this.UtilityCustomerAddress;
                    this._UtilityCustomerOrganization.Person = this.UtilityCustomerContact;
                }
                return this._UtilityCustomerOrganization;
            }
            set
            {
                this._UtilityCustomerOrganization = value;
            }
        }
    }
}
