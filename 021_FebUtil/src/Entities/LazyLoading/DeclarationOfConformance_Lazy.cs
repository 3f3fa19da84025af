/*
 * Presents a declaration-of-conformance record through its interface while loading some parts only
 * when they are first read. Scalar and id properties forward every read and write to the Entity
 * held by the LazyWithId_Base base class, which is built either from an existing object or from an
 * id plus a lookup function. Six related objects (the installer, client, installation and
 * inspectorate addresses and the installer and client contact persons) are fetched through
 * caller-assigned delegates on first read and stored on Entity. A private flag per object records
 * that its fetch has run, so later reads return the stored value. Callers must assign each Get
 * delegate before reading the matching property.
 */
using System;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities.LazyLoading
{
    /// <summary>
    /// Because the wrapper itself implements IDeclarationOfConformance, it can be passed wherever
    /// the full entity is expected, and callers cannot tell whether a related object has been
    /// fetched yet.
    /// </summary>
    public class DeclarationOfConformance_Lazy : LazyWithId_Base<DeclarationOfConformance, IDeclarationOfConformance>, IDeclarationOfConformance
    {
        /// <summary>
        /// Lazy constructor, create an instance of an object only with a property Id, with a function to get the entity.
        /// </summary>
        /// <param name="entity">A DeclarationOfConformance</param>
        public DeclarationOfConformance_Lazy(IDeclarationOfConformance entity) : base(entity) { }

        /// <summary>
        /// Lazy constructor, create an instance of an object only with a property Id, with a function to get the entity.
        /// </summary>
        /// <param name="id">The the id that identifies the entity</param>
        /// <param name="getEntity">A function that gets the entity by the id</param>
        public DeclarationOfConformance_Lazy(int id, Func<int, IDeclarationOfConformance> getEntity) : base(id, getEntity) { }

        /// <summary>
        /// Each flag becomes true only after its delegate returns without throwing. No code here
        /// sets a flag back to false, so one instance calls each delegate at most once per
        /// successful fetch, and a null result is kept like any other value.
        /// </summary>
        private bool getInstallerAddressRun = false;
        private bool getInstallerContactPersonRun = false;
        private bool getClientAddressRun = false;
        private bool getClientContactPerson = false;
        private bool getInstallationAddressRun = false;
        private bool getInspectorateAddressRun = false;

        public string Guid { get { return Entity.Guid; } set { Entity.Guid = value; } }
        public string InstallationName { get { return Entity.InstallationName; } set { Entity.InstallationName = value; } }
        public string FebdokGuid { get { return Entity.FebdokGuid; } set { Entity.FebdokGuid = value; } }
        public string OrderNumber { get { return Entity.OrderNumber; } set { Entity.OrderNumber = value; } }
        /// <summary>
        /// The id properties are independent of the lazily loaded objects. Changing
        /// InstallerAddressId after InstallerAddress has been read does not clear its flag, so the
        /// object already stored on Entity is still returned rather than one matching the new id.
        /// </summary>
        public int InstallerAddressId { get { return Entity.InstallerAddressId; } set { Entity.InstallerAddressId = value; } }

        public int InstallerContactPersonId { get { return Entity.InstallerContactPersonId; } set { Entity.InstallerContactPersonId = value; } }
        public int ClientAddressId { get { return Entity.ClientAddressId; } set { Entity.ClientAddressId = value; } }
        public int ClientContactPersonId { get { return Entity.ClientContactPersonId; } set { Entity.ClientContactPersonId = value; } }
        public int InstallationAddressId { get { return Entity.InstallationAddressId; } set { Entity.InstallationAddressId = value; } }
        public int InspectorateAddressId { get { return Entity.InspectorateAddressId; } set { Entity.InspectorateAddressId = value; } }
        public bool ForeignLicense { get { return Entity.ForeignLicense; } set { Entity.ForeignLicense = value; } }
        public bool SharedContract { get { return Entity.SharedContract; } set { Entity.SharedContract = value; } }
        public string SharedContractComments { get { return Entity.SharedContractComments; } set { Entity.SharedContractComments = value; } }
        public bool SpecialConditions { get { return Entity.SpecialConditions; } set { Entity.SpecialConditions = value; } }
        public string SpecialConditionsComments { get { return Entity.SpecialConditionsComments; } set { Entity.SpecialConditionsComments = value; } }
        public string IwafUtilization { get { return Entity.IwafUtilization; } set { Entity.IwafUtilization = value; } }
        public bool IwafNewInstallation { get { return Entity.IwafNewInstallation; } set { Entity.IwafNewInstallation = value; } }
        public bool IwafExtension { get { return Entity.IwafExtension; } set { Entity.IwafExtension = value; } }
        public bool IwafModifications { get { return Entity.IwafModifications; } set { Entity.IwafModifications = value; } }
        public float IwafCurrentDemand { get { return Entity.IwafCurrentDemand; } set { Entity.IwafCurrentDemand = value; } }
        public float IwafPowerDemand { get { return Entity.IwafPowerDemand; } set { Entity.IwafPowerDemand = value; } }
        public string IwafComments { get { return Entity.IwafComments; } set { Entity.IwafComments = value; } }
        public DateTime? IwafExpectedStartDate { get { return Entity.IwafExpectedStartDate; } set { Entity.IwafExpectedStartDate = value; } }
        public DateTime? IwafExpectedEndDate { get { return Entity.IwafExpectedEndDate; } set { Entity.IwafExpectedEndDate = value; } }
        public DateTime? IwafSentInspectorateDate { get { return Entity.IwafSentInspectorateDate; } set { Entity.IwafSentInspectorateDate = value; } }
        public DateTime? IwafSentClientDate { get { return Entity.IwafSentClientDate; } set { Entity.IwafSentClientDate = value; } }
        public bool DocNewInstallation { get { return Entity.DocNewInstallation; } set { Entity.DocNewInstallation = value; } }
        public bool DocExtension { get { return Entity.DocExtension; } set { Entity.DocExtension = value; } }
        public bool DocModifications { get { return Entity.DocModifications; } set { Entity.DocModifications = value; } }
        public bool DocNek400 { get { return Entity.DocNek400; } set { Entity.DocNek400 = value; } }
        public bool DocOtherStandards { get { return Entity.DocOtherStandards; } set { Entity.DocOtherStandards = value; } }
        public string DocOtherStandardComments { get { return Entity.DocOtherStandardComments; } set { Entity.DocOtherStandardComments = value; } }
        public bool DocAnnex { get { return Entity.DocAnnex; } set { Entity.DocAnnex = value; } }
        public string DocAnnexComments { get { return Entity.DocAnnexComments; } set { Entity.DocAnnexComments = value; } }
        public string DocTechnicalSpecification { get { return Entity.DocTechnicalSpecification; } set { Entity.DocTechnicalSpecification = value; } }
        public string DocDescription { get { return Entity.DocDescription; } set { Entity.DocDescription = value; } }
        public DateTime? DocSentClientDate { get { return Entity.DocSentClientDate; } set { Entity.DocSentClientDate = value; } }
        public DateTime LastModified { get { return Entity.LastModified; } set { Entity.LastModified = value; } }
        public string IwafReferenceNumber { get { return Entity.IwafReferenceNumber; } set { Entity.IwafReferenceNumber = value; } }
        public bool RecordDeleted { get { return Entity.RecordDeleted; } set { Entity.RecordDeleted = value; } }
        public string DocLicense { get { return Entity.DocLicense; } set { Entity.DocLicense = value; } }
        public bool DocLicenseMember { get { return Entity.DocLicenseMember; } set { Entity.DocLicenseMember = value; } }
        public int DocNek400Edition { get { return Entity.DocNek400Edition; } set { Entity.DocNek400Edition = value; } }
        /// <summary>
        /// Supplies the installer address on the first read of InstallerAddress. The delegate takes
        /// no arguments, so any lookup key must be captured when it is assigned. Reading
        /// InstallerAddress while this is still null throws NullReferenceException.
        /// </summary>
        public Func<IAddress> GetInstallerAddress { get; set; }

        public IAddress InstallerAddress
        {
            get
            {
                // The test is on the flag, not on Entity.InstallerAddress being null. So a fetch
                // that returns null is not repeated, and a value already present on a wrapped
                // entity is still replaced by the delegate's result on the first read.
                if (!getInstallerAddressRun)
                {
                    Entity.InstallerAddress = GetInstallerAddress();
                    // The flag is set only after the assignment succeeds. If the delegate throws,
                    // the flag stays false and the next read calls the delegate again.
                    getInstallerAddressRun = true;
                }
                return Entity.InstallerAddress; 
            }
            // Writes go straight to Entity and leave the flag alone. A value set after the first
            // read is kept, but a value set before it is overwritten when the first read runs the
            // delegate.
            set { Entity.InstallerAddress = value; }
        }
        /// <summary>
        /// Must be assigned before InstallerContactPerson is read. It follows the same first-read,
        /// flag-then-return sequence as the installer address.
        /// </summary>
        public Func<IContactPerson> GetInstallerContactPerson { get; set; }

        public IContactPerson InstallerContactPerson
        {
            get
            {
                if (!getInstallerContactPersonRun)
                {
                    Entity.InstallerContactPerson = GetInstallerContactPerson();
                    getInstallerContactPersonRun = true;
                }
                return Entity.InstallerContactPerson; 
            }
            set { Entity.InstallerContactPerson = value; }
        }
        /// <summary>
        /// Drives ClientAddress with its own flag. Each lazy property needs a separate flag,
        /// because a shared one would mark the other fetches as done and return whatever Entity
        /// already held.
        /// </summary>
        public Func<IAddress> GetClientAddress { get; set; }
        public IAddress ClientAddress
        {
            get
            {
                if (!getClientAddressRun)
                {
                    Entity.ClientAddress = GetClientAddress();
                    getClientAddressRun = true;
                }
                return Entity.ClientAddress; 
            }
            set { Entity.ClientAddress = value; }
        }
        public Func<IContactPerson> GetClientContactPerson { get; set; }
        public IContactPerson ClientContactPerson
        {
            get
            {
                // This check uses the flag getClientContactPerson. Like the others, it is set only
                // once GetClientContactPerson has returned.
                if (!getClientContactPerson)
                {
                    Entity.ClientContactPerson = GetClientContactPerson();
                    getClientContactPerson = true;
                }
                return Entity.ClientContactPerson; 
            }
            set { Entity.ClientContactPerson = value; }
        }
        /// <summary>
        /// Must be assigned before InstallationAddress is read. A null delegate here throws on that
        /// first read.
        /// </summary>
        public Func<IAddress> GetInstallationAddress { get; set; }
        public IAddress InstallationAddress
        {
            get
            {
                if (!getInstallationAddressRun)
                {
                    Entity.InstallationAddress = GetInstallationAddress();
                    getInstallationAddressRun = true;
                }
                return Entity.InstallationAddress; 
            }
            set { Entity.InstallationAddress = value; }
        }
        /// <summary>
        /// Supplies InspectorateAddress once. Later changes to InspectorateAddressId are not
        /// reflected until the value is assigned through the setter.
        /// </summary>
        public Func<IAddress> GetInspectorateAddress { get; set; }
        public IAddress InspectorateAddress
        {
            get
            {
                if (!getInspectorateAddressRun)
                {
                    Entity.InspectorateAddress = GetInspectorateAddress();
                    getInspectorateAddressRun = true;
                }
                return Entity.InspectorateAddress; 
            }
            set { Entity.InspectorateAddress = value; }
        }
        /// <summary>
        /// The four OrganizationAndPerson properties are not lazy. They forward to Entity with no
        /// delegate or flag, so whatever Entity holds is returned on every read.
        /// </summary>
        public OrganizationAndPerson Licensee { get { return Entity.Licensee; } set { Entity.Licensee = value; } }

        public OrganizationAndPerson Client { get { return Entity.Client; } set { Entity.Client = value; } }

        public OrganizationAndPerson Utility { get { return Entity.Utility; } set { Entity.Utility = value; } }

        public OrganizationAndPerson Installation { get { return Entity.Installation; } set { Entity.Installation = value; } }

        /// <summary>
        /// ShallExist and IsIwafExisting forward only a getter, so they can be read but not set
        /// through this wrapper.
        /// </summary>
        public bool ShallExist { get { return Entity.ShallExist; } }

        public bool IsIwafExisting { get { return Entity.IsIwafExisting; } }
    }
}
