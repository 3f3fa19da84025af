/*
 * Holds one installation supply application form: the installer's application data, the utility's
 * reply, and the part installations it covers, as settable properties with the installer and
 * utility parties kept both as numeric ids and as address/contact objects. The constructor sets
 * every scalar to a known starting value so that no string is null and no reply field looks filled
 * in. The two organization properties are built lazily from the address and contact objects. That
 * means the order in which those objects are assigned and the organization is first read decides
 * what the organization holds.
 */
using System;
using System.Collections.Generic;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    /// <summary>
    /// One entity row with an inherited id. It exposes its members through
    /// IInstallationSupplyApplicationForm, and each part installation is reached through the
    /// PartInstallations list rather than by its own id here.
    /// </summary>
    public class InstallationSupplyApplicationForm : AEntityWithId, IInstallationSupplyApplicationForm
    {
        /// <summary>
        /// Every string starts as "" and every nullable date as null. Choice-like ints start at -1,
        /// while counts, ids and measurements start at 0. The address and contact objects are not
        /// set, so they stay null until assigned.
        /// </summary>
        public InstallationSupplyApplicationForm()
        {
            // Created first so that callers can add part installations right away without a null
            // check. A later assignment to PartInstallations replaces this list.
            this.PartInstallations = new List<IInstallationSupplyApplicationFormPartInstallation>();
            Guid = "";
            // This int flag starts at -1, not 0, so a fresh form does not read as either of the
            // two answers 0 or 1 would give.
            IsafHandledElectronicly = -1;
            // Uses DateTime.Now, so the stamp is local time at construction and must be set again
            // by whoever edits the form.
            LastModified = DateTime.Now;
            IsafLicenseNumber = "";
            InstallationName = "";
            InstallationNumber = "";
            ReferenceNumber = "";
            NetStation = "";
            MeterId = "";
            // The numeric ids start at 0 and are kept apart from the InstallerAddress,
            // InstallerContact, UtilityAddress and UtilityContact objects. Nothing in this class
            // makes an id agree with its object.
            InstallerAddressId = 0;
            InstallerContactId = 0;
            UtilityAddressId = 0;
            UtilityContactId = 0;
            InstallerEmailIsaf = "";
            UtilityEmailIsaf = "";
            UtilityApplicationStatus = "";
            UtilityInstallerId = "";
            UtilityAreaId = "";
            ApplicationForUtility = false;
            ApplicationForInspectorate = false;
            IsafProtectiveDeviceModification = false;
            IsafInstallationApplicationModification = false;
            IsafTemporaryInstallation = false;
            IsafNewPartInstallation = false;
            IsafNewInstallation = false;
            IsafMeteringWork = false;
            // Kind, laying, conductor count and similar selectors start at -1. Cable count,
            // cross-section and length start at 0, so 0 here is a real quantity slot, not a
            // marker.
            ApplicationBranchFeederKind = -1;
            ApplicationBranchFeederType = "";
            ApplicationBranchFeederNoOfParallelCables = 0;
            ApplicationBranchFeederNoOfLiveConductors = -1;
            ApplicationBranchFeederCsa = 0;
            // Both the application and the reply conductor material start at Unspecified instead
            // of the enum's first real material.
            ApplicationBranchFeederConductorMaterial = ConductorMaterialEnum.Unspecified;
            ApplicationBranchFeederLaying = -1;
            ApplicationBranchFeederLengthInHouse = 0;
            ApplicationOcpdKindExisting = -1;
            ApplicationOcpdNoOfLiveConductorsExisting = -1;
            ApplicationOcpdRatedCurrentExisting = 0;
            ApplicationOcpdKindToBe = -1;
            ApplicationOcpdNoOfLiveConductorsToBe = -1;
            ApplicationOcpdRatedCurrentToBe = 0;
            // Starts at -1 and is stored on its own. It is not derived from
            // PartInstallations.Count, so it can differ from the number of entries in the list.
            ApplicationNoOfPartInstallations = -1;
            ApplicationEquipmentStartCurrents = false;
            ApplicationComments = "";
            ApplicationSharedContract = false;
            ApplicationSharedContractComments = "";
            ApplicationSpecialConditions = false;
            ApplicationSpecialConditionsComments = "";
            // Sent and received dates stay null until an actual date is assigned, so a null here
            // is the only sign that a step has not happened.
            ApplicationSentDate = null;
            ApplicationSentVersion = "";
            ApplicationSentVersionOld = "";
            ApplicationSentSignature = "";
            UtilityApplicationRecievedDate = null;
            UtilityReplyNetSystem = -1;
            UtilityReplyVoltageLevel = -1;
            UtilityReplyTransformerSupply = false;
            UtilityReplyAq = -1;
            UtilityReplyBranchFeederKind = -1;
            UtilityReplyBranchFeederType = "";
            UtilityReplyBranchFeederNoOfParallelCables = 0;
            UtilityReplyBranchFeederNoOfLiveConductors = -1;
            UtilityReplyBranchFeederCsa = 0;
            UtilityReplyBranchFeederConductorMaterial = ConductorMaterialEnum.Unspecified;
            UtilityReplyBranchFeederLaying = -1;
            UtilityReplyBranchFeederConnection = -1;
            UtilityReplyBranchFeederConnectionId = "";
            UtilityReplyScpdLocation = -1;
            UtilityReplyScpdNoOfLiveConductors = 0;
            UtilityReplyScpdRatedCurrent = 0f;
            UtilityReplyProtectiveEarthingConnection = -1;
            UtilityReplyShortCircuitProtection = -1;
            // All short-circuit currents, their cos phi values, and the leakage current and
            // earthing resistance start at 0f. A zero reply is therefore identical to an
            // unanswered one.
            UtilityReplyIk3pMax = 0f;
            UtilityReplyIk3pMaxCosphi = 0f;
            UtilityReplyIk2pMin = 0f;
            UtilityReplyIk2pMinCosphi = 0f;
            UtilityReplyIk1pMax = 0f;
            UtilityReplyIk1pMaxCosphi = 0f;
            UtilityReplyIk1pMin = 0f;
            UtilityReplyIk1pMinCosphi = 0f;
            UtilityReplyIj1pMax = 0f;
            UtilityReplyIj1pMaxCosphi = 0f;
            UtilityReplyIj1pMin = 0f;
            UtilityReplyIj1pMinCosphi = 0f;
            UtilityReplyLeakageCurrentIT = 0f;
            UtilityReplyEarthingResistanceTT = 0f;
            UtilityReplyComments = "";
            // Starts at -1, so a new form is neither accepted nor declined, whatever 0 and 1 are
            // used for.
            UtilityReplyApplicationAccepted = -1;
            UtilityReplySentDate = null;
            UtilityReplySentVersion = "";
            UtilityReplySentVersionOld = "";
            UtilityReplySignature = "";
            ApplicationForConnectionSentSignature = "";
            IsafFinished = false;
        }
        public string Guid { get; set; }
        public int IsafHandledElectronicly { get; set; }
        public DateTime LastModified { get; set; }
        public string IsafLicenseNumber { get; set; }
        public string InstallationName { get; set; }
        public string InstallationNumber { get; set; }
        public string ReferenceNumber { get; set; }
        public string NetStation { get; set; }
        public string MeterId { get; set; }
        public int InstallerAddressId { get; set; }
        public int InstallerContactId { get; set; }
        public string InstallerEmailIsaf { get; set; }
        public int UtilityAddressId { get; set; }
        public int UtilityContactId { get; set; }
        public string UtilityEmailIsaf { get; set; }

        public string UtilityApplicationStatus { get; set; }
        public string UtilityInstallerId { get; set; }
        public string UtilityAreaId { get; set; }
        public bool ApplicationForUtility { get; set; }
        public bool ApplicationForInspectorate { get; set; }
        public bool IsafProtectiveDeviceModification { get; set; }
        public bool IsafInstallationApplicationModification { get; set; }
        public bool IsafTemporaryInstallation { get; set; }
        public bool IsafNewPartInstallation { get; set; }
        public bool IsafNewInstallation { get; set; }
        public bool IsafMeteringWork { get; set; }
        public int ApplicationBranchFeederKind { get; set; }
        public string ApplicationBranchFeederType { get; set; }
        public int ApplicationBranchFeederNoOfParallelCables { get; set; }
        public int ApplicationBranchFeederNoOfLiveConductors { get; set; }
        public float ApplicationBranchFeederCsa { get; set; }
        public ConductorMaterialEnum ApplicationBranchFeederConductorMaterial { get; set; }
        public int ApplicationBranchFeederLaying { get; set; }
        public float ApplicationBranchFeederLengthInHouse { get; set; }
        public int ApplicationOcpdKindExisting { get; set; }
        public int ApplicationOcpdNoOfLiveConductorsExisting { get; set; }
        public float ApplicationOcpdRatedCurrentExisting { get; set; }
        public int ApplicationOcpdKindToBe { get; set; }
        public int ApplicationOcpdNoOfLiveConductorsToBe { get; set; }
        public float ApplicationOcpdRatedCurrentToBe { get; set; }
        public int ApplicationNoOfPartInstallations { get; set; }
        public bool ApplicationEquipmentStartCurrents { get; set; }
        public string ApplicationComments { get; set; }
        public bool ApplicationSharedContract { get; set; }
        public string ApplicationSharedContractComments { get; set; }
        public bool ApplicationSpecialConditions { get; set; }
        public string ApplicationSpecialConditionsComments { get; set; }
        public DateTime? ApplicationSentDate { get; set; }
        public string ApplicationSentVersion { get; set; }
        public string ApplicationSentVersionOld { get; set; }
        public string ApplicationSentSignature { get; set; }
        public DateTime? UtilityApplicationRecievedDate { get; set; }
        public int UtilityReplyNetSystem { get; set; }
        public int UtilityReplyVoltageLevel { get; set; }
        public bool UtilityReplyTransformerSupply { get; set; }
        public int UtilityReplyAq { get; set; }
        public int UtilityReplyBranchFeederKind { get; set; }
        public string UtilityReplyBranchFeederType { get; set; }
        public int UtilityReplyBranchFeederNoOfParallelCables { get; set; }
        public int UtilityReplyBranchFeederNoOfLiveConductors { get; set; }
        public float UtilityReplyBranchFeederCsa { get; set; }
        public ConductorMaterialEnum UtilityReplyBranchFeederConductorMaterial { get; set; }
        public int UtilityReplyBranchFeederLaying { get; set; }
        public int UtilityReplyBranchFeederConnection { get; set; }
        public string UtilityReplyBranchFeederConnectionId { get; set; }
        public int UtilityReplyScpdLocation { get; set; }
        public int UtilityReplyScpdNoOfLiveConductors { get; set; }
        public float UtilityReplyScpdRatedCurrent { get; set; }
        public int UtilityReplyProtectiveEarthingConnection { get; set; }
        public int UtilityReplyShortCircuitProtection { get; set; }
        public float UtilityReplyIk3pMax { get; set; }
        public float UtilityReplyIk3pMaxCosphi { get; set; }
        public float UtilityReplyIk2pMin { get; set; }
        public float UtilityReplyIk2pMinCosphi { get; set; }
        public float UtilityReplyIk1pMax { get; set; }
        public float UtilityReplyIk1pMaxCosphi { get; set; }
        public float UtilityReplyIk1pMin { get; set; }
        public float UtilityReplyIk1pMinCosphi { get; set; }
        public float UtilityReplyIj1pMax { get; set; }
        public float UtilityReplyIj1pMaxCosphi { get; set; }
        public float UtilityReplyIj1pMin { get; set; }
        public float UtilityReplyIj1pMinCosphi { get; set; }
        public float UtilityReplyLeakageCurrentIT { get; set; }
        public float UtilityReplyEarthingResistanceTT { get; set; }
        public string UtilityReplyComments { get; set; }
        public int UtilityReplyApplicationAccepted { get; set; }
        public DateTime? UtilityReplySentDate { get; set; }
        public string UtilityReplySentVersion { get; set; }
        public string UtilityReplySentVersionOld { get; set; }
        public string UtilityReplySignature { get; set; }
        public string ApplicationForConnectionSentSignature { get; set; }
        public bool IsafFinished { get; set; }
        /// <summary>
        /// Has a public setter, so the list instance can be swapped or set to null after
        /// construction.
        /// </summary>
        public List<IInstallationSupplyApplicationFormPartInstallation> PartInstallations { get; set; }

        /// <summary>
        /// Left null by the constructor. These four objects feed the lazy InstallerOrganization and
        /// UtilityOrganization getters below.
        /// </summary>
        public IAddress InstallerAddress { get; set; }
        public IContactPerson InstallerContact { get; set; }
        public IAddress UtilityAddress { get; set; }
        public IContactPerson UtilityContact { get; set; }

        /// <summary>
        /// Cache behind InstallerOrganization. It is null until the first read or an explicit
        /// assignment.
        /// </summary>
        private OrganizationAndPerson _InstallerOrganization;
        public OrganizationAndPerson InstallerOrganization
        {
            get
            {
                // On the first read it wraps whatever InstallerAddress and InstallerContact hold
                // at that moment and keeps that wrapper. If the address is assigned after the
                // first read, the wrapper keeps the old reference, or null if none had been
                // assigned.
                if (this._InstallerOrganization == null)
                {
                    this._InstallerOrganization = new OrganizationAndPerson();
                    this._InstallerOrganization.Organization = this.InstallerAddress;
                    this._InstallerOrganization.Person = this.InstallerContact;
                }
                return this._InstallerOrganization;
            }
            set
            {
                // Setting null clears the cache, so the next read rebuilds the wrapper from the
                // current InstallerAddress and InstallerContact.
                this._InstallerOrganization = value;
            }
        }

        private OrganizationAndPerson _UtilityOrganization;
        public OrganizationAndPerson UtilityOrganization
        {
            get
            {
                // Same rule as the installer side: assign UtilityAddress and UtilityContact before
                // the first read, or reset the property to null afterwards.
                if (this._UtilityOrganization == null)
                {
                    this._UtilityOrganization = new OrganizationAndPerson();
                    this._UtilityOrganization.Organization = this.UtilityAddress;
                    this._UtilityOrganization.Person = this.UtilityContact;
                }
                return this._UtilityOrganization;
            }
            set
            {
                this._UtilityOrganization = value;
            }
        }
    }
}
