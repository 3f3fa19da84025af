/*
 * Wraps an installation supply application form so that its related records (part installations,
 * installer and utility addresses, installer and utility contacts) are fetched through
 * caller-assigned delegates only when first read. Every other property reads and writes straight
 * through to the Entity inherited from LazyWithId_Base. A creator builds the wrapper either around
 * an existing entity or from an id plus a lookup function, then assigns the Get* delegates before
 * the related properties are read. Loaded results are stored back on the entity, so later reads
 * and any holder of the entity see them. Two caching styles are used: part installations reload
 * while the stored list is null, and the four address and contact properties load once per
 * wrapper, tracked by boolean flags.
 */
using System;
using System.Collections.Generic;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities.LazyLoading
{
    public class InstallationSupplyApplicationForm_Lazy : LazyWithId_Base<InstallationSupplyApplicationForm, IInstallationSupplyApplicationForm>, IInstallationSupplyApplicationForm
    {
        /// <summary>
        /// Each flag becomes true inside the matching getter right after its loader is invoked, and
        /// nothing here resets it, so a loader runs at most once per wrapper even when it returns
        /// null. For example, a GetUtilityAddress that returns null leaves UtilityAddress null on
        /// every later read without another call.
        /// </summary>
        private bool getInstallerAddressRun;
        private bool getInstallerContactRun;
        private bool getUtilityAddressRun;
        private bool getUtilityContactRun;

        /// <summary>
        /// Wraps an entity that already exists; the four load flags still start false, so the first
        /// read of each address or contact invokes its loader even here.
        /// </summary>
        public InstallationSupplyApplicationForm_Lazy(IInstallationSupplyApplicationForm entity) : base(entity)
        {
        }

        /// <summary>
        /// Builds the wrapper from an id and a lookup that takes an id; both are handed to the base
        /// constructor unchanged.
        /// </summary>
        public InstallationSupplyApplicationForm_Lazy(int id, Func<int, IInstallationSupplyApplicationForm> getEntity) : base(id, getEntity)
        {
        }

        /// <summary>
        /// Each property from here down to IsafFinished forwards get and set to the entity with no
        /// validation, defaults or conversion, so a value written here reaches the entity exactly
        /// as given.
        /// </summary>
        public string Guid { get => this.Entity.Guid; set => this.Entity.Guid = value; }
        public int IsafHandledElectronicly { get => this.Entity.IsafHandledElectronicly; set => this.Entity.IsafHandledElectronicly = value; }
        public DateTime LastModified { get => this.Entity.LastModified; set => this.Entity.LastModified = value; }
        public string IsafLicenseNumber { get => this.Entity.IsafLicenseNumber; set => this.Entity.IsafLicenseNumber = value; }
        public string InstallationName { get => this.Entity.InstallationName; set => this.Entity.InstallationName = value; }
        public string InstallationNumber { get => this.Entity.InstallationNumber; set => this.Entity.InstallationNumber = value; }
        public string ReferenceNumber { get => this.Entity.ReferenceNumber; set => this.Entity.ReferenceNumber = value; }
        public string NetStation { get => this.Entity.NetStation; set => this.Entity.NetStation = value; }
        public string MeterId { get => this.Entity.MeterId; set => this.Entity.MeterId = value; }
        /// <summary>
        /// The address and contact id values are forwarded only: changing one does not reset the
        /// matching load flag or reload the related record, so an InstallerAddress already read
        /// through this wrapper stays as loaded after InstallerAddressId changes.
        /// </summary>
        public int InstallerAddressId { get => this.Entity.InstallerAddressId; set => this.Entity.InstallerAddressId = value; }
        public int InstallerContactId { get => this.Entity.InstallerContactId; set => this.Entity.InstallerContactId = value; }
        public string InstallerEmailIsaf { get => this.Entity.InstallerEmailIsaf; set => this.Entity.InstallerEmailIsaf = value; }
        public int UtilityAddressId { get => this.Entity.UtilityAddressId; set => this.Entity.UtilityAddressId = value; }
        public int UtilityContactId { get => this.Entity.UtilityContactId; set => this.Entity.UtilityContactId = value; }
        public string UtilityEmailIsaf { get => this.Entity.UtilityEmailIsaf; set => this.Entity.UtilityEmailIsaf = value; }
        public string UtilityApplicationStatus { get => this.Entity.UtilityApplicationStatus; set => this.Entity.UtilityApplicationStatus = value; }
        public string UtilityInstallerId { get => this.Entity.UtilityInstallerId; set => this.Entity.UtilityInstallerId = value; }
        public string UtilityAreaId { get => this.Entity.UtilityAreaId; set => this.Entity.UtilityAreaId = value; }
        /// <summary>
        /// These flags are independent bools here; the wrapper enforces no combination among them,
        /// so any mix of true and false values is stored as set.
        /// </summary>
        public bool ApplicationForUtility { get => this.Entity.ApplicationForUtility; set => this.Entity.ApplicationForUtility = value; }
        public bool ApplicationForInspectorate { get => this.Entity.ApplicationForInspectorate; set => this.Entity.ApplicationForInspectorate = value; }
        public bool IsafProtectiveDeviceModification { get => this.Entity.IsafProtectiveDeviceModification; set => this.Entity.IsafProtectiveDeviceModification = value; }
        public bool IsafInstallationApplicationModification { get => this.Entity.IsafInstallationApplicationModification; set => this.Entity.IsafInstallationApplicationModification = value; }
        public bool IsafTemporaryInstallation { get => this.Entity.IsafTemporaryInstallation; set => this.Entity.IsafTemporaryInstallation = value; }
        public bool IsafNewPartInstallation { get => this.Entity.IsafNewPartInstallation; set => this.Entity.IsafNewPartInstallation = value; }
        public bool IsafNewInstallation { get => this.Entity.IsafNewInstallation; set => this.Entity.IsafNewInstallation = value; }
        public bool IsafMeteringWork { get => this.Entity.IsafMeteringWork; set => this.Entity.IsafMeteringWork = value; }
        /// <summary>
        /// The Application* feeder and overcurrent values below and the UtilityReply* values
        /// further down are separate properties; nothing here copies one set into the other, so an
        /// application value and its reply counterpart can differ.
        /// </summary>
        public int ApplicationBranchFeederKind { get => this.Entity.ApplicationBranchFeederKind; set => this.Entity.ApplicationBranchFeederKind = value; }
        public string ApplicationBranchFeederType { get => this.Entity.ApplicationBranchFeederType; set => this.Entity.ApplicationBranchFeederType = value; }
        public int ApplicationBranchFeederNoOfParallelCables { get => this.Entity.ApplicationBranchFeederNoOfParallelCables; set => this.Entity.ApplicationBranchFeederNoOfParallelCables = value; }
        public int ApplicationBranchFeederNoOfLiveConductors { get => this.Entity.ApplicationBranchFeederNoOfLiveConductors; set => this.Entity.ApplicationBranchFeederNoOfLiveConductors = value; }
        public float ApplicationBranchFeederCsa { get => this.Entity.ApplicationBranchFeederCsa; set => this.Entity.ApplicationBranchFeederCsa = value; }
        /// <summary>
        /// Enum values are forwarded as given; a C# enum can hold a number with no named member,
        /// and no check for that is made in this wrapper.
        /// </summary>
        public ConductorMaterialEnum ApplicationBranchFeederConductorMaterial { get => this.Entity.ApplicationBranchFeederConductorMaterial; set => this.Entity.ApplicationBranchFeederConductorMaterial = value; }
        public int ApplicationBranchFeederLaying { get => this.Entity.ApplicationBranchFeederLaying; set => this.Entity.ApplicationBranchFeederLaying = value; }
        public float ApplicationBranchFeederLengthInHouse { get => this.Entity.ApplicationBranchFeederLengthInHouse; set => this.Entity.ApplicationBranchFeederLengthInHouse = value; }
        public int ApplicationOcpdKindExisting { get => this.Entity.ApplicationOcpdKindExisting; set => this.Entity.ApplicationOcpdKindExisting = value; }
        public int ApplicationOcpdNoOfLiveConductorsExisting { get => this.Entity.ApplicationOcpdNoOfLiveConductorsExisting; set => this.Entity.ApplicationOcpdNoOfLiveConductorsExisting = value; }
        public float ApplicationOcpdRatedCurrentExisting { get => this.Entity.ApplicationOcpdRatedCurrentExisting; set => this.Entity.ApplicationOcpdRatedCurrentExisting = value; }
        public int ApplicationOcpdKindToBe { get => this.Entity.ApplicationOcpdKindToBe; set => this.Entity.ApplicationOcpdKindToBe = value; }
        public int ApplicationOcpdNoOfLiveConductorsToBe { get => this.Entity.ApplicationOcpdNoOfLiveConductorsToBe; set => this.Entity.ApplicationOcpdNoOfLiveConductorsToBe = value; }
        public float ApplicationOcpdRatedCurrentToBe { get => this.Entity.ApplicationOcpdRatedCurrentToBe; set => this.Entity.ApplicationOcpdRatedCurrentToBe = value; }
        public int ApplicationNoOfPartInstallations { get => this.Entity.ApplicationNoOfPartInstallations; set => this.Entity.ApplicationNoOfPartInstallations = value; }
        public bool ApplicationEquipmentStartCurrents { get => this.Entity.ApplicationEquipmentStartCurrents; set => this.Entity.ApplicationEquipmentStartCurrents = value; }
        public string ApplicationComments { get => this.Entity.ApplicationComments; set => this.Entity.ApplicationComments = value; }
        public bool ApplicationSharedContract { get => this.Entity.ApplicationSharedContract; set => this.Entity.ApplicationSharedContract = value; }
        public string ApplicationSharedContractComments { get => this.Entity.ApplicationSharedContractComments; set => this.Entity.ApplicationSharedContractComments = value; }
        public bool ApplicationSpecialConditions { get => this.Entity.ApplicationSpecialConditions; set => this.Entity.ApplicationSpecialConditions = value; }
        public string ApplicationSpecialConditionsComments { get => this.Entity.ApplicationSpecialConditionsComments; set => this.Entity.ApplicationSpecialConditionsComments = value; }
        /// <summary>
        /// Null passes through in both directions, so callers need to test HasValue before using
        /// the date.
        /// </summary>
        public DateTime? ApplicationSentDate { get => this.Entity.ApplicationSentDate; set => this.Entity.ApplicationSentDate = value; }
        public string ApplicationSentVersion { get => this.Entity.ApplicationSentVersion; set => this.Entity.ApplicationSentVersion = value; }
        public string ApplicationSentVersionOld { get => this.Entity.ApplicationSentVersionOld; set => this.Entity.ApplicationSentVersionOld = value; }
        public string ApplicationSentSignature { get => this.Entity.ApplicationSentSignature; set => this.Entity.ApplicationSentSignature = value; }
        public DateTime? UtilityApplicationRecievedDate { get => this.Entity.UtilityApplicationRecievedDate; set => this.Entity.UtilityApplicationRecievedDate = value; }
        public int UtilityReplyNetSystem { get => this.Entity.UtilityReplyNetSystem; set => this.Entity.UtilityReplyNetSystem = value; }
        public int UtilityReplyVoltageLevel { get => this.Entity.UtilityReplyVoltageLevel; set => this.Entity.UtilityReplyVoltageLevel = value; }
        public bool UtilityReplyTransformerSupply { get => this.Entity.UtilityReplyTransformerSupply; set => this.Entity.UtilityReplyTransformerSupply = value; }
        public int UtilityReplyAq { get => this.Entity.UtilityReplyAq; set => this.Entity.UtilityReplyAq = value; }
        public int UtilityReplyBranchFeederKind { get => this.Entity.UtilityReplyBranchFeederKind; set => this.Entity.UtilityReplyBranchFeederKind = value; }
        public string UtilityReplyBranchFeederType { get => this.Entity.UtilityReplyBranchFeederType; set => this.Entity.UtilityReplyBranchFeederType = value; }
        public int UtilityReplyBranchFeederNoOfParallelCables { get => this.Entity.UtilityReplyBranchFeederNoOfParallelCables; set => this.Entity.UtilityReplyBranchFeederNoOfParallelCables = value; }
        public int UtilityReplyBranchFeederNoOfLiveConductors { get => this.Entity.UtilityReplyBranchFeederNoOfLiveConductors; set => this.Entity.UtilityReplyBranchFeederNoOfLiveConductors = value; }
        public float UtilityReplyBranchFeederCsa { get => this.Entity.UtilityReplyBranchFeederCsa; set => this.Entity.UtilityReplyBranchFeederCsa = value; }
        public ConductorMaterialEnum UtilityReplyBranchFeederConductorMaterial { get => this.Entity.UtilityReplyBranchFeederConductorMaterial; set => this.Entity.UtilityReplyBranchFeederConductorMaterial = value; }
        public int UtilityReplyBranchFeederLaying { get => this.Entity.UtilityReplyBranchFeederLaying; set => this.Entity.UtilityReplyBranchFeederLaying = value; }
        public int UtilityReplyBranchFeederConnection { get => this.Entity.UtilityReplyBranchFeederConnection; set => this.Entity.UtilityReplyBranchFeederConnection = value; }
        public string UtilityReplyBranchFeederConnectionId { get => this.Entity.UtilityReplyBranchFeederConnectionId; set => this.Entity.UtilityReplyBranchFeederConnectionId = value; }
        public int UtilityReplyScpdLocation { get => this.Entity.UtilityReplyScpdLocation; set => this.Entity.UtilityReplyScpdLocation = value; }
        public int UtilityReplyScpdNoOfLiveConductors { get => this.Entity.UtilityReplyScpdNoOfLiveConductors; set => this.Entity.UtilityReplyScpdNoOfLiveConductors = value; }
        public float UtilityReplyScpdRatedCurrent { get => this.Entity.UtilityReplyScpdRatedCurrent; set => this.Entity.UtilityReplyScpdRatedCurrent = value; }
        public int UtilityReplyProtectiveEarthingConnection { get => this.Entity.UtilityReplyProtectiveEarthingConnection; set => this.Entity.UtilityReplyProtectiveEarthingConnection = value; }
        public int UtilityReplyShortCircuitProtection { get => this.Entity.UtilityReplyShortCircuitProtection; set => this.Entity.UtilityReplyShortCircuitProtection = value; }
        /// <summary>
        /// The Ik and Ij values and their Cosphi partners are stored as plain float pairs; this
        /// wrapper does no unit conversion, rounding or range check on them.
        /// </summary>
        public float UtilityReplyIk3pMax { get => this.Entity.UtilityReplyIk3pMax; set => this.Entity.UtilityReplyIk3pMax = value; }
        public float UtilityReplyIk3pMaxCosphi { get => this.Entity.UtilityReplyIk3pMaxCosphi; set => this.Entity.UtilityReplyIk3pMaxCosphi = value; }
        public float UtilityReplyIk2pMin { get => this.Entity.UtilityReplyIk2pMin; set => this.Entity.UtilityReplyIk2pMin = value; }
        public float UtilityReplyIk2pMinCosphi { get => this.Entity.UtilityReplyIk2pMinCosphi; set => this.Entity.UtilityReplyIk2pMinCosphi = value; }
        public float UtilityReplyIk1pMax { get => this.Entity.UtilityReplyIk1pMax; set => this.Entity.UtilityReplyIk1pMax = value; }
        public float UtilityReplyIk1pMaxCosphi { get => this.Entity.UtilityReplyIk1pMaxCosphi; set => this.Entity.UtilityReplyIk1pMaxCosphi = value; }
        public float UtilityReplyIk1pMin { get => this.Entity.UtilityReplyIk1pMin; set => this.Entity.UtilityReplyIk1pMin = value; }
        public float UtilityReplyIk1pMinCosphi { get => this.Entity.UtilityReplyIk1pMinCosphi; set => this.Entity.UtilityReplyIk1pMinCosphi = value; }
        public float UtilityReplyIj1pMax { get => this.Entity.UtilityReplyIj1pMax; set => this.Entity.UtilityReplyIj1pMax = value; }
        public float UtilityReplyIj1pMaxCosphi { get => this.Entity.UtilityReplyIj1pMaxCosphi; set => this.Entity.UtilityReplyIj1pMaxCosphi = value; }
        public float UtilityReplyIj1pMin { get => this.Entity.UtilityReplyIj1pMin; set => this.Entity.UtilityReplyIj1pMin = value; }
        public float UtilityReplyIj1pMinCosphi { get => this.Entity.UtilityReplyIj1pMinCosphi; set => this.Entity.UtilityReplyIj1pMinCosphi = value; }
        public float UtilityReplyLeakageCurrentIT { get => this.Entity.UtilityReplyLeakageCurrentIT; set => this.Entity.UtilityReplyLeakageCurrentIT = value; }
        public float UtilityReplyEarthingResistanceTT { get => this.Entity.UtilityReplyEarthingResistanceTT; set => this.Entity.UtilityReplyEarthingResistanceTT = value; }
        public string UtilityReplyComments { get => this.Entity.UtilityReplyComments; set => this.Entity.UtilityReplyComments = value; }
        public int UtilityReplyApplicationAccepted { get => this.Entity.UtilityReplyApplicationAccepted; set => this.Entity.UtilityReplyApplicationAccepted = value; }
        public DateTime? UtilityReplySentDate { get => this.Entity.UtilityReplySentDate; set => this.Entity.UtilityReplySentDate = value; }
        public string UtilityReplySentVersion { get => this.Entity.UtilityReplySentVersion; set => this.Entity.UtilityReplySentVersion = value; }
        public string UtilityReplySentVersionOld { get => this.Entity.UtilityReplySentVersionOld; set => this.Entity.UtilityReplySentVersionOld = value; }
        public string UtilityReplySignature { get => this.Entity.UtilityReplySignature; set => this.Entity.UtilityReplySignature = value; }
        public string ApplicationForConnectionSentSignature { get => this.Entity.ApplicationForConnectionSentSignature; set => this.Entity.ApplicationForConnectionSentSignature = value; }
        public bool IsafFinished { get => this.Entity.IsafFinished; set => this.Entity.IsafFinished = value; }

        /// <summary>
        /// Must be assigned before PartInstallations is read while the entity's list is null, since
        /// invoking a null delegate throws NullReferenceException; it takes no arguments, so
        /// whatever it needs to find the rows has to be bound into the delegate when it is
        /// assigned.
        /// </summary>
        public Func<List<IInstallationSupplyApplicationFormPartInstallation>> GetPartInstallations { get; set; }

        public List<IInstallationSupplyApplicationFormPartInstallation> PartInstallations
        {
            get
            {
                // Null means not loaded: if the loader returns null, the next read calls it again,
                // while an empty list counts as loaded and is returned from then on. A list
                // already present on an entity passed to the first constructor is returned without
                // any loader call.
                if (this.Entity.PartInstallations == null)
                {
                    // The result is stored on the entity, not in the wrapper, so it stays with the
                    // entity for anyone who holds it.
                    this.Entity.PartInstallations = this.GetPartInstallations.Invoke();
                }

                return this.Entity.PartInstallations;
            }

            // Assigning replaces the stored list directly; assigning null makes the next read
            // invoke GetPartInstallations again.
            set => this.Entity.PartInstallations = value;
        }

        /// <summary>
        /// Used only by the first read of InstallerAddress; once the run flag is set, reassigning
        /// this delegate changes nothing.
        /// </summary>
        public Func<IAddress> GetInstallerAddress { get; set; }

        public IAddress InstallerAddress
        {
            get
            {
                // The flag, not the current value, decides: the first read calls the loader even
                // when the entity already holds an address, and the loader's result, null
                // included, is stored over it.
                if (!this.getInstallerAddressRun)
                {
                    this.Entity.InstallerAddress = this.GetInstallerAddress.Invoke();
                    // The flag is set only after Invoke returns, so if the loader throws, the flag
                    // stays false and the next read tries again.
                    this.getInstallerAddressRun = true;
                }

                return this.Entity.InstallerAddress;
            }

            // Writes go to the entity only and leave the flag alone; a value written before the
            // first read is replaced by that read's loader call, while a value written after it is
            // returned as is.
            set => this.Entity.InstallerAddress = value;
        }

        /// <summary>
        /// Invoked once, on the first read of InstallerContact; it must be assigned by then or
        /// Invoke throws NullReferenceException.
        /// </summary>
        public Func<IContactPerson> GetInstallerContact { get; set; }

        public IContactPerson InstallerContact
        {
            get
            {
                // Same once-per-wrapper rule as InstallerAddress but with its own flag, so loading
                // the address does not mark the contact as loaded or the other way round.
                if (!this.getInstallerContactRun)
                {
                    this.Entity.InstallerContact = this.GetInstallerContact.Invoke();
                    this.getInstallerContactRun = true;
                }

                return this.Entity.InstallerContact;
            }

            set => this.Entity.InstallerContact = value;
        }

        /// <summary>
        /// Invoked once, on the first read of UtilityAddress, independent of the installer-side
        /// loaders.
        /// </summary>
        public Func<IAddress> GetUtilityAddress { get; set; }

        public IAddress UtilityAddress
        {
            get
            {
                // As with the installer address, the first read overwrites whatever the entity
                // held with the loader's result, and later reads return the stored value without
                // calling the loader.
                if (!this.getUtilityAddressRun)
                {
                    this.Entity.UtilityAddress = this.GetUtilityAddress.Invoke();
                    this.getUtilityAddressRun = true;
                }

                return this.Entity.UtilityAddress;
            }

            set => this.Entity.UtilityAddress = value;
        }

        /// <summary>
        /// Invoked once, on the first read of UtilityContact; it must be assigned by then or Invoke
        /// throws NullReferenceException.
        /// </summary>
        public Func<IContactPerson> GetUtilityContact { get; set; }

        public IContactPerson UtilityContact
        {
            get
            {
                // Tracked by its own flag, so this loader runs on the first read of UtilityContact
                // regardless of which other related properties were read before.
                if (!this.getUtilityContactRun)
                {
                    this.Entity.UtilityContact = this.GetUtilityContact.Invoke();
                    this.getUtilityContactRun = true;
                }

                return this.Entity.UtilityContact;
            }

            set => this.Entity.UtilityContact = value;
        }

        /// <summary>
        /// Unlike the addresses and contacts, the organization values have no loader; a read
        /// returns whatever the entity currently holds.
        /// </summary>
        public OrganizationAndPerson InstallerOrganization { get => this.Entity.InstallerOrganization; set => this.Entity.InstallerOrganization = value; }
        public OrganizationAndPerson UtilityOrganization { get => this.Entity.UtilityOrganization; set => this.Entity.UtilityOrganization = value; }
    }
}
