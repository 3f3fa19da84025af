/*
 * Puts an installation supply application form behind data binding. Every property forwards to the
 * Entity kept by NotifyingChange_Base, so each read shows the entity's current value and each
 * write lands in it at once. Plain setters store the value and then raise a property-changed event
 * named by a string literal, with no equality check and no validation. Four reference properties
 * are filled on their first read from Func delegates supplied by the caller, so those delegates
 * must be assigned before anything reads them. The matching id setters announce other names, and
 * the lazy and organization setters announce nothing.
 */
using System;
using System.Collections.Generic;
using FebUtil.Entities.BaseClasses;
namespace FebUtil.Entities.NotifyingChange
{
    /// <summary>
    /// Wraps an IInstallationSupplyApplicationForm so that each property setter writes through to
    /// the wrapped entity and then raises a change notification for bound Windows Forms controls.
    /// Reads and writes go straight to Entity, so the wrapper holds no copy of the form data. Only
    /// the Entity value is stored and nothing is cached, except the four lazily loaded address and
    /// contact objects.
    /// </summary>
    public class InstallationSupplyApplicationForm_NotifyingChange :
        NotifyingChange_Base<InstallationSupplyApplicationForm, IInstallationSupplyApplicationForm>,
        IInstallationSupplyApplicationForm
    {
        /// <summary>
        /// Parameterless constructor. It leaves Entity to whatever NotifyingChange_Base sets up
        /// when no entity is passed in.
        /// </summary>
        public InstallationSupplyApplicationForm_NotifyingChange()
        {

        }

        /// <summary>
        /// Wraps an existing entity. Changes made through this wrapper also show on that entity,
        /// because every setter writes into it.
        /// </summary>
        public InstallationSupplyApplicationForm_NotifyingChange(IInstallationSupplyApplicationForm entity) : base(entity)
        {

        }

        /// <summary>
        /// Every setter follows the same order: write to Entity first, then notify. Notifying first
        /// would let listeners read the old value back through the getter.
        /// </summary>
        public int ID
        {
            // Each read goes to Entity, so a change made to the entity directly, bypassing this
            // wrapper, shows up on the next read but never raises a notification.
            get { return Entity.ID; }
            set
            {
                // If the entity's setter throws, the exception leaves before NotifyPropertyChanged
                // is reached, so listeners are not told about a write that failed.
                Entity.ID = value;
                // The notification name must match the property name exactly. Bindings compare
                // strings, so a renamed property needs its string renamed too.
                NotifyPropertyChanged("ID");
            }
        }

        public string Guid
        {
            get { return Entity.Guid; }
            set
            {
                // A null or empty string is stored as given. The wrapper applies no format check
                // before notifying.
                Entity.Guid = value;
                NotifyPropertyChanged("Guid");
            }
        }

        public int IsafHandledElectronicly
        {
            get { return Entity.IsafHandledElectronicly; }
            set
            {
                // Any int, zero and negative values included, is written through unchanged. No
                // range is enforced here, so limits belong to the entity or the caller.
                Entity.IsafHandledElectronicly = value;
                NotifyPropertyChanged("IsafHandledElectronicly");
            }
        }

        public DateTime LastModified
        {
            get { return Entity.LastModified; }
            set
            {
                // No other setter in this class touches LastModified, so editing fields through
                // the wrapper leaves this timestamp as it was unless the caller assigns it.
                Entity.LastModified = value;
                NotifyPropertyChanged("LastModified");
            }
        }

        public string IsafLicenseNumber
        {
            get { return Entity.IsafLicenseNumber; }
            set
            {
                Entity.IsafLicenseNumber = value;
                NotifyPropertyChanged("IsafLicenseNumber");
            }
        }

        public string InstallationName
        {
            get { return Entity.InstallationName; }
            set
            {
                Entity.InstallationName = value;
                // Assigning the same value again still raises InstallationName, because the setter
                // calls NotifyPropertyChanged without comparing old and new values. Bound controls
                // refresh on every assignment.
                NotifyPropertyChanged("InstallationName");
            }
        }

        public string InstallationNumber
        {
            // InstallationNumber is a string, so leading zeros or letters survive the round trip.
            // Nothing here parses it.
            get { return Entity.InstallationNumber; }
            set
            {
                Entity.InstallationNumber = value;
                NotifyPropertyChanged("InstallationNumber");
            }
        }

        public string ReferenceNumber
        {
            get { return Entity.ReferenceNumber; }
            set
            {
                Entity.ReferenceNumber = value;
                NotifyPropertyChanged("ReferenceNumber");
            }
        }

        public string NetStation
        {
            get { return Entity.NetStation; }
            set
            {
                Entity.NetStation = value;
                // The literal passed here equals the property name, which is the pattern for the
                // plain properties in this class. The four id setters and the six setters that
                // announce nothing depart from it.
                NotifyPropertyChanged("NetStation");
            }
        }

        public string MeterId
        {
            get { return Entity.MeterId; }
            set
            {
                // An empty string and null are both stored and announced, with no distinction made
                // between them.
                Entity.MeterId = value;
                NotifyPropertyChanged("MeterId");
            }
        }

        /// <summary>
        /// True once GetInstallerAddress has been called, so the delegate runs at most once per
        /// wrapper instance. The setter never resets it.
        /// </summary>
        bool getInstallerAddressRun = false;
        /// <summary>
        /// Loader for InstallerAddress. It must be assigned before the first read of
        /// InstallerAddress, because invoking an unassigned delegate throws a
        /// NullReferenceException.
        /// </summary>
        public Func<IAddress> GetInstallerAddress { get; set; }
        /// <summary>
        /// Lazy property: the first read replaces Entity.InstallerAddress with the loader result. A
        /// value assigned through the setter before that first read is therefore overwritten.
        /// Neither the load nor the setter raises a change notification.
        /// </summary>
        public IAddress InstallerAddress
        {
            get
            {
                // The test is on this wrapper's own flag, not on whether Entity.InstallerAddress
                // is null. An address already present in an entity handed to the constructor is
                // still replaced by the loader result on the first read.
                if (getInstallerAddressRun == false)
                {
                    // Whatever the loader returns, null included, is stored and counts as loaded.
                    // The flag is set after the call, so if the loader throws, the next read tries
                    // again.
                    Entity.InstallerAddress = GetInstallerAddress();
                    // The flag belongs to this wrapper instance. A second wrapper around the same
                    // entity starts with its own false flag, calls its own loader and overwrites
                    // the entity's address again.
                    getInstallerAddressRun = true;
                }

                // Example: set InstallerAddress to A, then read. The loader returns B, Entity now
                // holds B and B is returned. Set C afterwards and read again: the flag is true, so
                // C is returned and the loader is not called.
                return Entity.InstallerAddress;
            }
            set
            {
                // This setter leaves the flag alone, so it cannot mark the property as loaded. To
                // skip the loader, a caller must still let one read happen or supply a loader that
                // returns the wanted value.
                Entity.InstallerAddress = value;
            }
        }

        public int InstallerAddressId
        {
            // The entity keeps the id and the InstallerAddress object separately. This wrapper
            // never derives one from the other, so they can disagree.
            get { return Entity.InstallerAddressId; }
            set
            {
                Entity.InstallerAddressId = value;
                // Raises the change under the name "Installer", not "InstallerAddressId". Handlers
                // and bindings keyed on "Installer" depend on this exact string. Changing the id
                // does not reload InstallerAddress once it has been loaded.
                NotifyPropertyChanged("Installer");
            }
        }

        /// <summary>
        /// Load-once flag for InstallerContact, with the same rules as getInstallerAddressRun.
        /// </summary>
        bool getInstallerContactRun = false;
        /// <summary>
        /// Loader for InstallerContact. It must be set before the first read of InstallerContact.
        /// </summary>
        public Func<IContactPerson> GetInstallerContact { get; set; }
        /// <summary>
        /// Lazy property: the first read overwrites Entity.InstallerContact with the loader result,
        /// and nothing here raises a notification.
        /// </summary>
        public IContactPerson InstallerContact
        {
            get
            {
                // Here too only the flag decides whether the loader is called. The current value
                // of Entity.InstallerContact is not consulted.
                if (getInstallerContactRun == false)
                {
                    // A null result is kept and not retried. An exception leaves the flag false,
                    // so the next read calls the loader again.
                    Entity.InstallerContact = GetInstallerContact();
                    getInstallerContactRun = true;
                }

                // After loading, reads return whatever the entity holds. A later setter value, or
                // a direct change on the entity, is what comes back.
                return Entity.InstallerContact;
            }
            set
            {
                // Writes straight to the entity without touching getInstallerContactRun, so the
                // setter cannot stand in for the loader before the first read.
                Entity.InstallerContact = value;
            }
        }

        public int InstallerContactId
        {
            // Like InstallerAddressId, this id is stored apart from the contact object, and
            // neither is updated from the other here.
            get { return Entity.InstallerContactId; }
            set
            {
                Entity.InstallerContactId = value;
                // Notifies under "InstallerContactPerson", not "InstallerContactId". Listeners key
                // on that string. A new id does not refresh an already loaded InstallerContact.
                NotifyPropertyChanged("InstallerContactPerson");
            }
        }

        public string InstallerEmailIsaf
        {
            get { return Entity.InstallerEmailIsaf; }
            set
            {
                Entity.InstallerEmailIsaf = value;
                // InstallerEmailIsaf is its own entity field. This wrapper does not fill it from
                // InstallerContact or from InstallerOrganization.
                NotifyPropertyChanged("InstallerEmailIsaf");
            }
        }

        /// <summary>
        /// Load-once flag for UtilityAddress, with the same rules as getInstallerAddressRun.
        /// </summary>
        bool getUtilityAddressRun = false;
        /// <summary>
        /// Loader for UtilityAddress. It must be assigned before UtilityAddress is first read.
        /// </summary>
        public Func<IAddress> GetUtilityAddress { get; set; }
        /// <summary>
        /// Lazy property: the first read replaces Entity.UtilityAddress with the loader result,
        /// discarding any earlier setter value. It raises no notification.
        /// </summary>
        public IAddress UtilityAddress
        {
            get
            {
                if (getUtilityAddressRun == false)
                {
                    // If GetUtilityAddress is still unassigned, invoking it throws before the flag
                    // is set. Every later read throws again until a loader is supplied.
                    Entity.UtilityAddress = GetUtilityAddress();
                    getUtilityAddressRun = true;
                }

                return Entity.UtilityAddress;
            }
            set
            {
                // Example: with the flag still false, setting X and then reading gives the loader
                // result, not X. Once a read has run, setting X and reading gives X.
                Entity.UtilityAddress = value;
            }
        }

        public int UtilityAddressId
        {
            // Reading the id never triggers the UtilityAddress loader. Only reading UtilityAddress
            // itself does.
            get { return Entity.UtilityAddressId; }
            set
            {
                Entity.UtilityAddressId = value;
                // Notifies under "Utility", not "UtilityAddressId". Bindings must use that exact
                // name. The loaded UtilityAddress is not reloaded when the id changes.
                NotifyPropertyChanged("Utility");
            }
        }

        /// <summary>
        /// Load-once flag for UtilityContact, with the same rules as getInstallerAddressRun.
        /// </summary>
        bool getUtilityContactRun = false;
        /// <summary>
        /// Loader for UtilityContact. It must be set before the first read.
        /// </summary>
        public Func<IContactPerson> GetUtilityContact { get; set; }
        /// <summary>
        /// Lazy property: the first read replaces Entity.UtilityContact with the loader result.
        /// Setter values given before that first read are lost, and no notification is raised.
        /// </summary>
        public IContactPerson UtilityContact
        {
            get
            {
                if (getUtilityContactRun == false)
                {
                    // The first load raises no notification, including no "UtilityContactPerson",
                    // so a control bound to that name does not refresh when the contact first
                    // arrives.
                    Entity.UtilityContact = GetUtilityContact();
                    getUtilityContactRun = true;
                }

                return Entity.UtilityContact;
            }
            set
            {
                Entity.UtilityContact = value;
            }
        }

        public int UtilityContactId
        {
            // Reading UtilityContactId has no side effect. Only the UtilityContact getter can call
            // GetUtilityContact.
            get { return Entity.UtilityContactId; }
            set
            {
                Entity.UtilityContactId = value;
                // Notifies under "UtilityContactPerson", not "UtilityContactId". The loaded
                // contact is not refreshed by a new id.
                NotifyPropertyChanged("UtilityContactPerson");
            }
        }

        public string UtilityEmailIsaf
        {
            get { return Entity.UtilityEmailIsaf; }
            set
            {
                Entity.UtilityEmailIsaf = value;
                NotifyPropertyChanged("UtilityEmailIsaf");
            }
        }

        public string UtilityApplicationStatus
        {
            get { return Entity.UtilityApplicationStatus; }
            set
            {
                // The status is a free string here. The wrapper does not check it against a set of
                // allowed values or tie it to ApplicationForUtility.
                Entity.UtilityApplicationStatus = value;
                NotifyPropertyChanged("UtilityApplicationStatus");
            }
        }

        public string UtilityInstallerId
        {
            get { return Entity.UtilityInstallerId; }
            set
            {
                Entity.UtilityInstallerId = value;
                NotifyPropertyChanged("UtilityInstallerId");
            }
        }

        public string UtilityAreaId
        {
            get { return Entity.UtilityAreaId; }
            set
            {
                // UtilityAreaId and UtilityInstallerId are strings, kept apart from the int
                // properties UtilityAddressId and UtilityContactId. The wrapper neither converts
                // nor links them.
                Entity.UtilityAreaId = value;
                NotifyPropertyChanged("UtilityAreaId");
            }
        }

        public bool ApplicationForUtility
        {
            get { return Entity.ApplicationForUtility; }
            set
            {
                // ApplicationForUtility and ApplicationForInspectorate are independent flags.
                // Setting one does not change or clear the other, so both or neither can be true.
                Entity.ApplicationForUtility = value;
                NotifyPropertyChanged("ApplicationForUtility");
            }
        }

        public bool ApplicationForInspectorate
        {
            get { return Entity.ApplicationForInspectorate; }
            set
            {
                Entity.ApplicationForInspectorate = value;
                NotifyPropertyChanged("ApplicationForInspectorate");
            }
        }

        public bool IsafProtectiveDeviceModification
        {
            get { return Entity.IsafProtectiveDeviceModification; }
            set
            {
                Entity.IsafProtectiveDeviceModification = value;
                NotifyPropertyChanged("IsafProtectiveDeviceModification");
            }
        }

        public bool IsafInstallationApplicationModification
        {
            get { return Entity.IsafInstallationApplicationModification; }
            set
            {
                Entity.IsafInstallationApplicationModification = value;
                NotifyPropertyChanged("IsafInstallationApplicationModification");
            }
        }

        public bool IsafTemporaryInstallation
        {
            get { return Entity.IsafTemporaryInstallation; }
            set
            {
                Entity.IsafTemporaryInstallation = value;
                NotifyPropertyChanged("IsafTemporaryInstallation");
            }
        }

        public bool IsafNewPartInstallation
        {
            get { return Entity.IsafNewPartInstallation; }
            set
            {
                // No Isaf flag in this wrapper constrains another. IsafNewInstallation,
                // IsafNewPartInstallation and the others can all be true together.
                Entity.IsafNewPartInstallation = value;
                NotifyPropertyChanged("IsafNewPartInstallation");
            }
        }

        public bool IsafNewInstallation
        {
            get { return Entity.IsafNewInstallation; }
            set
            {
                Entity.IsafNewInstallation = value;
                NotifyPropertyChanged("IsafNewInstallation");
            }
        }

        public bool IsafMeteringWork
        {
            get { return Entity.IsafMeteringWork; }
            set
            {
                Entity.IsafMeteringWork = value;
                NotifyPropertyChanged("IsafMeteringWork");
            }
        }

        public int ApplicationBranchFeederKind
        {
            get { return Entity.ApplicationBranchFeederKind; }
            set
            {
                // ApplicationBranchFeederKind is an int and ApplicationBranchFeederType a string.
                // They are stored and announced separately, with no check that they agree.
                Entity.ApplicationBranchFeederKind = value;
                NotifyPropertyChanged("ApplicationBranchFeederKind");
            }
        }

        public string ApplicationBranchFeederType
        {
            get { return Entity.ApplicationBranchFeederType; }
            set
            {
                Entity.ApplicationBranchFeederType = value;
                NotifyPropertyChanged("ApplicationBranchFeederType");
            }
        }

        public int ApplicationBranchFeederNoOfParallelCables
        {
            get { return Entity.ApplicationBranchFeederNoOfParallelCables; }
            set
            {
                // A zero or negative count is written and announced unchanged. No lower bound is
                // applied in this wrapper.
                Entity.ApplicationBranchFeederNoOfParallelCables = value;
                NotifyPropertyChanged("ApplicationBranchFeederNoOfParallelCables");
            }
        }

        public int ApplicationBranchFeederNoOfLiveConductors
        {
            get { return Entity.ApplicationBranchFeederNoOfLiveConductors; }
            set
            {
                Entity.ApplicationBranchFeederNoOfLiveConductors = value;
                NotifyPropertyChanged("ApplicationBranchFeederNoOfLiveConductors");
            }
        }

        public float ApplicationBranchFeederCsa
        {
            get { return Entity.ApplicationBranchFeederCsa; }
            set
            {
                // Float values such as NaN or infinity are written through and announced without
                // filtering. Handling them is left to the binding and the entity.
                Entity.ApplicationBranchFeederCsa = value;
                NotifyPropertyChanged("ApplicationBranchFeederCsa");
            }
        }

        public ConductorMaterialEnum ApplicationBranchFeederConductorMaterial
        {
            get { return Entity.ApplicationBranchFeederConductorMaterial; }
            set
            {
                // C# lets an int outside ConductorMaterialEnum's defined members be cast to the
                // enum and assigned, and such a value is stored here unchanged.
                Entity.ApplicationBranchFeederConductorMaterial = value;
                NotifyPropertyChanged("ApplicationBranchFeederConductorMaterial");
            }
        }

        public int ApplicationBranchFeederLaying
        {
            get { return Entity.ApplicationBranchFeederLaying; }
            set
            {
                Entity.ApplicationBranchFeederLaying = value;
                NotifyPropertyChanged("ApplicationBranchFeederLaying");
            }
        }

        public float ApplicationBranchFeederLengthInHouse
        {
            get { return Entity.ApplicationBranchFeederLengthInHouse; }
            set
            {
                Entity.ApplicationBranchFeederLengthInHouse = value;
                NotifyPropertyChanged("ApplicationBranchFeederLengthInHouse");
            }
        }

        public int ApplicationOcpdKindExisting
        {
            get { return Entity.ApplicationOcpdKindExisting; }
            set
            {
                Entity.ApplicationOcpdKindExisting = value;
                NotifyPropertyChanged("ApplicationOcpdKindExisting");
            }
        }

        public int ApplicationOcpdNoOfLiveConductorsExisting
        {
            get { return Entity.ApplicationOcpdNoOfLiveConductorsExisting; }
            set
            {
                Entity.ApplicationOcpdNoOfLiveConductorsExisting = value;
                NotifyPropertyChanged("ApplicationOcpdNoOfLiveConductorsExisting");
            }
        }

        public float ApplicationOcpdRatedCurrentExisting
        {
            get { return Entity.ApplicationOcpdRatedCurrentExisting; }
            set
            {
                Entity.ApplicationOcpdRatedCurrentExisting = value;
                NotifyPropertyChanged("ApplicationOcpdRatedCurrentExisting");
            }
        }

        public int ApplicationOcpdKindToBe
        {
            get { return Entity.ApplicationOcpdKindToBe; }
            set
            {
                // The Existing and ToBe groups are separate entity fields. Setting a ToBe value
                // neither copies into its Existing counterpart nor compares against it.
                Entity.ApplicationOcpdKindToBe = value;
                NotifyPropertyChanged("ApplicationOcpdKindToBe");
            }
        }

        public int ApplicationOcpdNoOfLiveConductorsToBe
        {
            get { return Entity.ApplicationOcpdNoOfLiveConductorsToBe; }
            set
            {
                Entity.ApplicationOcpdNoOfLiveConductorsToBe = value;
                NotifyPropertyChanged("ApplicationOcpdNoOfLiveConductorsToBe");
            }
        }

        public float ApplicationOcpdRatedCurrentToBe
        {
            get { return Entity.ApplicationOcpdRatedCurrentToBe; }
            set
            {
                Entity.ApplicationOcpdRatedCurrentToBe = value;
                NotifyPropertyChanged("ApplicationOcpdRatedCurrentToBe");
            }
        }

        public int ApplicationNoOfPartInstallations
        {
            get { return Entity.ApplicationNoOfPartInstallations; }
            set
            {
                // ApplicationNoOfPartInstallations is not computed from PartInstallations here.
                // Assigning either one leaves the other unchanged, so the count and the list
                // length can differ.
                Entity.ApplicationNoOfPartInstallations = value;
                NotifyPropertyChanged("ApplicationNoOfPartInstallations");
            }
        }

        public bool ApplicationEquipmentStartCurrents
        {
            get { return Entity.ApplicationEquipmentStartCurrents; }
            set
            {
                Entity.ApplicationEquipmentStartCurrents = value;
                NotifyPropertyChanged("ApplicationEquipmentStartCurrents");
            }
        }

        public string ApplicationComments
        {
            get { return Entity.ApplicationComments; }
            set
            {
                // The comment text is stored as given, with no length limit or trimming applied by
                // the wrapper.
                Entity.ApplicationComments = value;
                NotifyPropertyChanged("ApplicationComments");
            }
        }

        public bool ApplicationSharedContract
        {
            get { return Entity.ApplicationSharedContract; }
            set
            {
                // Setting ApplicationSharedContract to false does not clear
                // ApplicationSharedContractComments. That text stays in the entity until it is
                // assigned on its own.
                Entity.ApplicationSharedContract = value;
                NotifyPropertyChanged("ApplicationSharedContract");
            }
        }

        public string ApplicationSharedContractComments
        {
            get { return Entity.ApplicationSharedContractComments; }
            set
            {
                Entity.ApplicationSharedContractComments = value;
                NotifyPropertyChanged("ApplicationSharedContractComments");
            }
        }

        public bool ApplicationSpecialConditions
        {
            get { return Entity.ApplicationSpecialConditions; }
            set
            {
                Entity.ApplicationSpecialConditions = value;
                NotifyPropertyChanged("ApplicationSpecialConditions");
            }
        }

        public string ApplicationSpecialConditionsComments
        {
            get { return Entity.ApplicationSpecialConditionsComments; }
            set
            {
                // This text can be set while ApplicationSpecialConditions is false, because no
                // setter here links the two.
                Entity.ApplicationSpecialConditionsComments = value;
                NotifyPropertyChanged("ApplicationSpecialConditionsComments");
            }
        }

        /// <summary>
        /// Nullable, so null means no sent date has been set. Binding code has to handle a null
        /// value as well as a date.
        /// </summary>
        public DateTime? ApplicationSentDate
        {
            get { return Entity.ApplicationSentDate; }
            set
            {
                // DateTime? is a value type, so the entity receives its own copy. Assigning null
                // and assigning a date raise the same notification.
                Entity.ApplicationSentDate = value;
                NotifyPropertyChanged("ApplicationSentDate");
            }
        }

        public string ApplicationSentVersion
        {
            get { return Entity.ApplicationSentVersion; }
            set
            {
                Entity.ApplicationSentVersion = value;
                NotifyPropertyChanged("ApplicationSentVersion");
            }
        }

        public string ApplicationSentVersionOld
        {
            get { return Entity.ApplicationSentVersionOld; }
            set
            {
                // Setting ApplicationSentVersion does not move its previous value here. A caller
                // that wants the old version kept has to assign this property itself.
                Entity.ApplicationSentVersionOld = value;
                NotifyPropertyChanged("ApplicationSentVersionOld");
            }
        }

        public string ApplicationSentSignature
        {
            get { return Entity.ApplicationSentSignature; }
            set
            {
                // ApplicationSentSignature and ApplicationForConnectionSentSignature are distinct
                // entity fields, each with its own notification. Writing one leaves the other
                // untouched.
                Entity.ApplicationSentSignature = value;
                NotifyPropertyChanged("ApplicationSentSignature");
            }
        }

        /// <summary>
        /// Nullable: null means no received date has been set.
        /// </summary>
        public DateTime? UtilityApplicationRecievedDate
        {
            get { return Entity.UtilityApplicationRecievedDate; }
            set
            {
                // Setting a received date does not change UtilityApplicationStatus. That string
                // changes only through its own property.
                Entity.UtilityApplicationRecievedDate = value;
                NotifyPropertyChanged("UtilityApplicationRecievedDate");
            }
        }

        public int UtilityReplyNetSystem
        {
            get { return Entity.UtilityReplyNetSystem; }
            set
            {
                Entity.UtilityReplyNetSystem = value;
                NotifyPropertyChanged("UtilityReplyNetSystem");
            }
        }

        public int UtilityReplyVoltageLevel
        {
            get { return Entity.UtilityReplyVoltageLevel; }
            set
            {
                Entity.UtilityReplyVoltageLevel = value;
                NotifyPropertyChanged("UtilityReplyVoltageLevel");
            }
        }

        public bool UtilityReplyTransformerSupply
        {
            get { return Entity.UtilityReplyTransformerSupply; }
            set
            {
                Entity.UtilityReplyTransformerSupply = value;
                NotifyPropertyChanged("UtilityReplyTransformerSupply");
            }
        }

        public int UtilityReplyAq
        {
            get { return Entity.UtilityReplyAq; }
            set
            {
                // UtilityReplyAq is an int passed straight to the entity. The wrapper neither
                // validates it nor links it to the other UtilityReply values.
                Entity.UtilityReplyAq = value;
                NotifyPropertyChanged("UtilityReplyAq");
            }
        }

        public int UtilityReplyBranchFeederKind
        {
            get { return Entity.UtilityReplyBranchFeederKind; }
            set
            {
                // The UtilityReply branch feeder properties have the same shape as the Application
                // ones, but no setter copies between the two groups. The reply can be filled
                // independently of the application values.
                Entity.UtilityReplyBranchFeederKind = value;
                NotifyPropertyChanged("UtilityReplyBranchFeederKind");
            }
        }

        public string UtilityReplyBranchFeederType
        {
            get { return Entity.UtilityReplyBranchFeederType; }
            set
            {
                Entity.UtilityReplyBranchFeederType = value;
                NotifyPropertyChanged("UtilityReplyBranchFeederType");
            }
        }

        public int UtilityReplyBranchFeederNoOfParallelCables
        {
            get { return Entity.UtilityReplyBranchFeederNoOfParallelCables; }
            set
            {
                Entity.UtilityReplyBranchFeederNoOfParallelCables = value;
                NotifyPropertyChanged("UtilityReplyBranchFeederNoOfParallelCables");
            }
        }

        public int UtilityReplyBranchFeederNoOfLiveConductors
        {
            get { return Entity.UtilityReplyBranchFeederNoOfLiveConductors; }
            set
            {
                Entity.UtilityReplyBranchFeederNoOfLiveConductors = value;
                NotifyPropertyChanged("UtilityReplyBranchFeederNoOfLiveConductors");
            }
        }

        public float UtilityReplyBranchFeederCsa
        {
            get { return Entity.UtilityReplyBranchFeederCsa; }
            set
            {
                Entity.UtilityReplyBranchFeederCsa = value;
                NotifyPropertyChanged("UtilityReplyBranchFeederCsa");
            }
        }

        public ConductorMaterialEnum UtilityReplyBranchFeederConductorMaterial
        {
            get { return Entity.UtilityReplyBranchFeederConductorMaterial; }
            set
            {
                Entity.UtilityReplyBranchFeederConductorMaterial = value;
                NotifyPropertyChanged("UtilityReplyBranchFeederConductorMaterial");
            }
        }

        public int UtilityReplyBranchFeederLaying
        {
            get { return Entity.UtilityReplyBranchFeederLaying; }
            set
            {
                Entity.UtilityReplyBranchFeederLaying = value;
                NotifyPropertyChanged("UtilityReplyBranchFeederLaying");
            }
        }

        public int UtilityReplyBranchFeederConnection
        {
            get { return Entity.UtilityReplyBranchFeederConnection; }
            set
            {
                Entity.UtilityReplyBranchFeederConnection = value;
                NotifyPropertyChanged("UtilityReplyBranchFeederConnection");
            }
        }

        public string UtilityReplyBranchFeederConnectionId
        {
            get { return Entity.UtilityReplyBranchFeederConnectionId; }
            set
            {
                // UtilityReplyBranchFeederConnection and this id are set independently. Changing
                // the int does not clear or reformat the id string.
                Entity.UtilityReplyBranchFeederConnectionId = value;
                NotifyPropertyChanged("UtilityReplyBranchFeederConnectionId");
            }
        }

        public int UtilityReplyScpdLocation
        {
            get { return Entity.UtilityReplyScpdLocation; }
            set
            {
                Entity.UtilityReplyScpdLocation = value;
                NotifyPropertyChanged("UtilityReplyScpdLocation");
            }
        }

        public int UtilityReplyScpdNoOfLiveConductors
        {
            get { return Entity.UtilityReplyScpdNoOfLiveConductors; }
            set
            {
                Entity.UtilityReplyScpdNoOfLiveConductors = value;
                NotifyPropertyChanged("UtilityReplyScpdNoOfLiveConductors");
            }
        }

        public float UtilityReplyScpdRatedCurrent
        {
            get { return Entity.UtilityReplyScpdRatedCurrent; }
            set
            {
                Entity.UtilityReplyScpdRatedCurrent = value;
                NotifyPropertyChanged("UtilityReplyScpdRatedCurrent");
            }
        }

        public int UtilityReplyProtectiveEarthingConnection
        {
            get { return Entity.UtilityReplyProtectiveEarthingConnection; }
            set
            {
                Entity.UtilityReplyProtectiveEarthingConnection = value;
                NotifyPropertyChanged("UtilityReplyProtectiveEarthingConnection");
            }
        }

        public int UtilityReplyShortCircuitProtection
        {
            get { return Entity.UtilityReplyShortCircuitProtection; }
            set
            {
                Entity.UtilityReplyShortCircuitProtection = value;
                NotifyPropertyChanged("UtilityReplyShortCircuitProtection");
            }
        }

        public float UtilityReplyIk3pMax
        {
            get { return Entity.UtilityReplyIk3pMax; }
            set
            {
                // Each Ik and Ij value and its matching Cosphi value are separate properties. No
                // Min value is checked against its Max, so values written in either order are
                // stored as given.
                Entity.UtilityReplyIk3pMax = value;
                NotifyPropertyChanged("UtilityReplyIk3pMax");
            }
        }

        public float UtilityReplyIk3pMaxCosphi
        {
            get { return Entity.UtilityReplyIk3pMaxCosphi; }
            set
            {
                Entity.UtilityReplyIk3pMaxCosphi = value;
                NotifyPropertyChanged("UtilityReplyIk3pMaxCosphi");
            }
        }

        public float UtilityReplyIk2pMin
        {
            get { return Entity.UtilityReplyIk2pMin; }
            set
            {
                Entity.UtilityReplyIk2pMin = value;
                NotifyPropertyChanged("UtilityReplyIk2pMin");
            }
        }

        public float UtilityReplyIk2pMinCosphi
        {
            get { return Entity.UtilityReplyIk2pMinCosphi; }
            set
            {
                Entity.UtilityReplyIk2pMinCosphi = value;
                NotifyPropertyChanged("UtilityReplyIk2pMinCosphi");
            }
        }

        public float UtilityReplyIk1pMax
        {
            get { return Entity.UtilityReplyIk1pMax; }
            set
            {
                Entity.UtilityReplyIk1pMax = value;
                NotifyPropertyChanged("UtilityReplyIk1pMax");
            }
        }

        public float UtilityReplyIk1pMaxCosphi
        {
            get { return Entity.UtilityReplyIk1pMaxCosphi; }
            set
            {
                Entity.UtilityReplyIk1pMaxCosphi = value;
                NotifyPropertyChanged("UtilityReplyIk1pMaxCosphi");
            }
        }

        public float UtilityReplyIk1pMin
        {
            get { return Entity.UtilityReplyIk1pMin; }
            set
            {
                Entity.UtilityReplyIk1pMin = value;
                NotifyPropertyChanged("UtilityReplyIk1pMin");
            }
        }

        public float UtilityReplyIk1pMinCosphi
        {
            get { return Entity.UtilityReplyIk1pMinCosphi; }
            set
            {
                Entity.UtilityReplyIk1pMinCosphi = value;
                NotifyPropertyChanged("UtilityReplyIk1pMinCosphi");
            }
        }

        public float UtilityReplyIj1pMax
        {
            get { return Entity.UtilityReplyIj1pMax; }
            set
            {
                Entity.UtilityReplyIj1pMax = value;
                NotifyPropertyChanged("UtilityReplyIj1pMax");
            }
        }

        public float UtilityReplyIj1pMaxCosphi
        {
            get { return Entity.UtilityReplyIj1pMaxCosphi; }
            set
            {
                Entity.UtilityReplyIj1pMaxCosphi = value;
                NotifyPropertyChanged("UtilityReplyIj1pMaxCosphi");
            }
        }

        public float UtilityReplyIj1pMin
        {
            get { return Entity.UtilityReplyIj1pMin; }
            set
            {
                Entity.UtilityReplyIj1pMin = value;
                NotifyPropertyChanged("UtilityReplyIj1pMin");
            }
        }

        public float UtilityReplyIj1pMinCosphi
        {
            get { return Entity.UtilityReplyIj1pMinCosphi; }
            set
            {
                Entity.UtilityReplyIj1pMinCosphi = value;
                NotifyPropertyChanged("UtilityReplyIj1pMinCosphi");
            }
        }

        public float UtilityReplyLeakageCurrentIT
        {
            get { return Entity.UtilityReplyLeakageCurrentIT; }
            set
            {
                // As with the other float replies, zero and negative values pass through. The
                // wrapper applies no unit or range.
                Entity.UtilityReplyLeakageCurrentIT = value;
                NotifyPropertyChanged("UtilityReplyLeakageCurrentIT");
            }
        }

        public float UtilityReplyEarthingResistanceTT
        {
            get { return Entity.UtilityReplyEarthingResistanceTT; }
            set
            {
                Entity.UtilityReplyEarthingResistanceTT = value;
                NotifyPropertyChanged("UtilityReplyEarthingResistanceTT");
            }
        }

        public string UtilityReplyComments
        {
            get { return Entity.UtilityReplyComments; }
            set
            {
                Entity.UtilityReplyComments = value;
                NotifyPropertyChanged("UtilityReplyComments");
            }
        }

        public int UtilityReplyApplicationAccepted
        {
            get { return Entity.UtilityReplyApplicationAccepted; }
            set
            {
                // UtilityReplyApplicationAccepted is an int, not a bool, so values other than zero
                // and one are stored as given. The wrapper applies no mapping.
                Entity.UtilityReplyApplicationAccepted = value;
                NotifyPropertyChanged("UtilityReplyApplicationAccepted");
            }
        }

        /// <summary>
        /// Nullable: null means no reply sent date has been set.
        /// </summary>
        public DateTime? UtilityReplySentDate
        {
            get { return Entity.UtilityReplySentDate; }
            set
            {
                // Changing the reply date does not touch UtilityReplySentVersion or
                // UtilityReplySentVersionOld. Each is written only through its own setter.
                Entity.UtilityReplySentDate = value;
                NotifyPropertyChanged("UtilityReplySentDate");
            }
        }

        public string UtilityReplySentVersion
        {
            get { return Entity.UtilityReplySentVersion; }
            set
            {
                Entity.UtilityReplySentVersion = value;
                NotifyPropertyChanged("UtilityReplySentVersion");
            }
        }

        public string UtilityReplySentVersionOld
        {
            get { return Entity.UtilityReplySentVersionOld; }
            set
            {
                // As on the application side, nothing shifts UtilityReplySentVersion into this
                // property automatically.
                Entity.UtilityReplySentVersionOld = value;
                NotifyPropertyChanged("UtilityReplySentVersionOld");
            }
        }

        public string UtilityReplySignature
        {
            get { return Entity.UtilityReplySignature; }
            set
            {
                // The reply signature is independent of UtilityReplySentDate. Setting it does not
                // stamp a date.
                Entity.UtilityReplySignature = value;
                NotifyPropertyChanged("UtilityReplySignature");
            }
        }

        public string ApplicationForConnectionSentSignature
        {
            get { return Entity.ApplicationForConnectionSentSignature; }
            set
            {
                Entity.ApplicationForConnectionSentSignature = value;
                NotifyPropertyChanged("ApplicationForConnectionSentSignature");
            }
        }

        public bool IsafFinished
        {
            get { return Entity.IsafFinished; }
            set
            {
                // Setting IsafFinished does not block later writes. Every other setter in this
                // class still writes to the entity whatever this flag holds.
                Entity.IsafFinished = value;
                NotifyPropertyChanged("IsafFinished");
            }
        }

        /// <summary>
        /// The list instance is shared with the entity. Adding or removing items in place changes
        /// the entity but raises no notification; only assigning a new list does.
        /// </summary>
        public List<IInstallationSupplyApplicationFormPartInstallation> PartInstallations
        {
            get { return Entity.PartInstallations; }
            set
            {
                // Assigning null is passed through and announced like any other list, and this
                // getter then returns null to readers.
                Entity.PartInstallations = value;
                NotifyPropertyChanged("PartInstallations");
            }
        }

        /// <summary>
        /// This setter raises no change notification, so bound controls do not refresh when the
        /// organization is replaced.
        /// </summary>
        public OrganizationAndPerson InstallerOrganization
        {
            get { return Entity.InstallerOrganization; }
            // The new object replaces the entity's reference. It is not merged with, or derived
            // from, InstallerAddress or InstallerContact.
            set { Entity.InstallerOrganization = value; }
        }

        /// <summary>
        /// Like InstallerOrganization, this setter writes through to the entity without notifying.
        /// </summary>
        public OrganizationAndPerson UtilityOrganization
        {
            get { return Entity.UtilityOrganization; }
            // Reads return the entity's current reference each time, so a replacement made
            // directly on the entity is visible here at once, still without a notification.
            set { Entity.UtilityOrganization = value; }
        }
    }
}
