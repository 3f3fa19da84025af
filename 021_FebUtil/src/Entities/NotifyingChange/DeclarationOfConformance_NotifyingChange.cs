/*
 * Wraps a declaration-of-conformance entity so that each property write is stored in the base
 * class's Entity and then followed by a NotifyPropertyChanged call naming that property. Reads
 * return the Entity value directly, so the wrapper keeps no state of its own beyond what
 * NotifyingChange_Base holds. The four OrganizationAndPerson properties pass values through
 * without notifying, and two flags are read-only views of the Entity. Every setter assigns before
 * it notifies, so a handler that reads the property back during the notification already sees the
 * new value.
 */
using System;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities.NotifyingChange
{
    /// <summary>
    /// Both generic arguments go to NotifyingChange_Base, which supplies Entity and
    /// NotifyPropertyChanged. The class also implements IDeclarationOfConformance, so it can be
    /// passed wherever that interface is expected, and the Entity answers every member.
    /// </summary>
    public class DeclarationOfConformance_NotifyingChange : NotifyingChange_Base<DeclarationOfConformance, IDeclarationOfConformance>, IDeclarationOfConformance
    {
        /// <summary>
        /// This constructor adds nothing to the base's parameterless setup, so the base class alone
        /// decides what Entity refers to afterwards.
        /// </summary>
        public DeclarationOfConformance_NotifyingChange ()
        {
        }

        /// <summary>
        /// Hands the given entity to the base. From then on every property here reads and writes
        /// through Entity, and this class neither caches nor validates anything.
        /// </summary>
        public DeclarationOfConformance_NotifyingChange (IDeclarationOfConformance entity) : base (entity)
        {
        }

        /// <summary>
        /// Every setter in this class notifies unconditionally, even when the new value equals the
        /// current one, so assigning ID = 5 twice produces two notifications. The name passed is a
        /// string literal kept identical to the property name, and nothing in the code ties the two
        /// together, so renaming a property means changing the literal as well.
        /// </summary>
        public        int        ID { get { return Entity.ID; } set { Entity.ID = value; NotifyPropertyChanged ("ID"); } }
        public        string     Guid { get { return Entity.Guid; } set { Entity.Guid = value; NotifyPropertyChanged ("Guid"); } }
        public        string     InstallationName { get { return Entity.InstallationName; } set { Entity.InstallationName = value; NotifyPropertyChanged ("InstallationName"); } }
        public        string     FebdokGuid { get { return Entity.FebdokGuid; } set { Entity.FebdokGuid = value; NotifyPropertyChanged ("FebdokGuid"); } }
        public        string     OrderNumber { get { return Entity.OrderNumber; } set { Entity.OrderNumber = value; NotifyPropertyChanged ("OrderNumber"); } }



        /// <summary>
        /// These integer ids are stored separately from the IAddress and IContactPerson properties
        /// further down. Setting InstallerAddressId neither changes InstallerAddress in this
        /// wrapper nor raises a notification for it, and the reverse holds too.
        /// </summary>
        public        int        InstallerAddressId { get { return Entity.InstallerAddressId; } set { Entity.InstallerAddressId = value; NotifyPropertyChanged ("InstallerAddressId"); } }
        public        int        InstallerContactPersonId { get { return Entity.InstallerContactPersonId; } set { Entity.InstallerContactPersonId = value; NotifyPropertyChanged ("InstallerContactPersonId"); } }
        public        int        ClientAddressId { get { return Entity.ClientAddressId; } set { Entity.ClientAddressId = value; NotifyPropertyChanged ("ClientAddressId"); } }
        public        int        ClientContactPersonId { get { return Entity.ClientContactPersonId; } set { Entity.ClientContactPersonId = value; NotifyPropertyChanged ("ClientContactPersonId"); } }
        public        int        InstallationAddressId { get { return Entity.InstallationAddressId; } set { Entity.InstallationAddressId = value; NotifyPropertyChanged ("InstallationAddressId"); } }
        public        int        InspectorateAddressId { get { return Entity.InspectorateAddressId; } set { Entity.InspectorateAddressId = value; NotifyPropertyChanged ("InspectorateAddressId"); } }

        /// <summary>
        /// Each bool flag here sits next to a free-text comment property, and the two are
        /// independent. Clearing SharedContract leaves SharedContractComments as it was, and only
        /// the name of the property actually assigned is notified.
        /// </summary>
        public        bool       ForeignLicense { get { return Entity.ForeignLicense; } set { Entity.ForeignLicense = value; NotifyPropertyChanged ("ForeignLicense"); } }
        public        bool       SharedContract { get { return Entity.SharedContract; } set { Entity.SharedContract = value; NotifyPropertyChanged ("SharedContract"); } }
        public        string     SharedContractComments { get { return Entity.SharedContractComments; } set { Entity.SharedContractComments = value; NotifyPropertyChanged ("SharedContractComments"); } }
        public        bool       SpecialConditions { get { return Entity.SpecialConditions; } set { Entity.SpecialConditions = value; NotifyPropertyChanged ("SpecialConditions"); } }
        public        string     SpecialConditionsComments { get { return Entity.SpecialConditionsComments; } set { Entity.SpecialConditionsComments = value; NotifyPropertyChanged ("SpecialConditionsComments"); } }

        /// <summary>
        /// The Iwaf group is plain pass-through like the rest. The float demands accept any value,
        /// negatives included, because this wrapper does no range check.
        /// </summary>
        public        string     IwafUtilization { get { return Entity.IwafUtilization; } set { Entity.IwafUtilization = value; NotifyPropertyChanged ("IwafUtilization"); } }
        public        bool       IwafNewInstallation { get { return Entity.IwafNewInstallation; } set { Entity.IwafNewInstallation = value; NotifyPropertyChanged ("IwafNewInstallation"); } }
        public        bool       IwafExtension { get { return Entity.IwafExtension; } set { Entity.IwafExtension = value; NotifyPropertyChanged ("IwafExtension"); } }
        public        bool       IwafModifications { get { return Entity.IwafModifications; } set { Entity.IwafModifications = value; NotifyPropertyChanged ("IwafModifications"); } }
        public        float      IwafCurrentDemand { get { return Entity.IwafCurrentDemand; } set { Entity.IwafCurrentDemand = value; NotifyPropertyChanged ("IwafCurrentDemand"); } }
        public        float      IwafPowerDemand { get { return Entity.IwafPowerDemand; } set { Entity.IwafPowerDemand = value; NotifyPropertyChanged ("IwafPowerDemand"); } }
        public        string     IwafComments { get { return Entity.IwafComments; } set { Entity.IwafComments = value; NotifyPropertyChanged ("IwafComments"); } }
        /// <summary>
        /// Nullable dates allow null to be assigned, and null is forwarded and notified like any
        /// other value.
        /// </summary>
        public        DateTime?   IwafExpectedStartDate { get { return Entity.IwafExpectedStartDate; } set { Entity.IwafExpectedStartDate = value; NotifyPropertyChanged ("IwafExpectedStartDate"); } }
        public        DateTime?   IwafExpectedEndDate { get { return Entity.IwafExpectedEndDate; } set { Entity.IwafExpectedEndDate = value; NotifyPropertyChanged ("IwafExpectedEndDate"); } }
        public        DateTime?   IwafSentInspectorateDate { get { return Entity.IwafSentInspectorateDate; } set { Entity.IwafSentInspectorateDate = value; NotifyPropertyChanged ("IwafSentInspectorateDate"); } }
        public        DateTime?   IwafSentClientDate { get { return Entity.IwafSentClientDate; } set { Entity.IwafSentClientDate = value; NotifyPropertyChanged ("IwafSentClientDate"); } }

        public        bool       DocNewInstallation { get { return Entity.DocNewInstallation; } set { Entity.DocNewInstallation = value; NotifyPropertyChanged ("DocNewInstallation"); } }
        public        bool       DocExtension { get { return Entity.DocExtension; } set { Entity.DocExtension = value; NotifyPropertyChanged ("DocExtension"); } }
        public        bool       DocModifications { get { return Entity.DocModifications; } set { Entity.DocModifications = value; NotifyPropertyChanged ("DocModifications"); } }
        /// <summary>
        /// DocNek400 and DocNek400Edition (further down) are separate properties with separate
        /// notifications, and nothing here resets the edition when the flag is turned off.
        /// </summary>
        public        bool       DocNek400 { get { return Entity.DocNek400; } set { Entity.DocNek400 = value; NotifyPropertyChanged ("DocNek400"); } }
        public        bool       DocOtherStandards { get { return Entity.DocOtherStandards; } set { Entity.DocOtherStandards = value; NotifyPropertyChanged ("DocOtherStandards"); } }
        public        string     DocOtherStandardComments { get { return Entity.DocOtherStandardComments; } set { Entity.DocOtherStandardComments = value; NotifyPropertyChanged ("DocOtherStandardComments"); } }
        public        bool       DocAnnex { get { return Entity.DocAnnex; } set { Entity.DocAnnex = value; NotifyPropertyChanged ("DocAnnex"); } }
        public        string     DocAnnexComments { get { return Entity.DocAnnexComments; } set { Entity.DocAnnexComments = value; NotifyPropertyChanged ("DocAnnexComments"); } }
        public        string     DocTechnicalSpecification { get { return Entity.DocTechnicalSpecification; } set { Entity.DocTechnicalSpecification = value; NotifyPropertyChanged ("DocTechnicalSpecification"); } }
        public        string     DocDescription { get { return Entity.DocDescription; } set { Entity.DocDescription = value; NotifyPropertyChanged ("DocDescription"); } }
        public        DateTime?   DocSentClientDate { get { return Entity.DocSentClientDate; } set { Entity.DocSentClientDate = value; NotifyPropertyChanged ("DocSentClientDate"); } }

        /// <summary>
        /// LastModified changes only when a caller assigns it; no other setter in this class
        /// touches it.
        /// </summary>
        public        DateTime    LastModified { get { return Entity.LastModified; } set { Entity.LastModified = value; NotifyPropertyChanged ("LastModified"); } }
        public        string      IwafReferenceNumber { get { return Entity.IwafReferenceNumber; } set { Entity.IwafReferenceNumber = value; NotifyPropertyChanged ("IwafReferenceNumber"); } }
        public        bool        RecordDeleted { get { return Entity.RecordDeleted; } set { Entity.RecordDeleted = value; NotifyPropertyChanged ("RecordDeleted"); } }
        public        string      DocLicense { get { return Entity.DocLicense; } set { Entity.DocLicense = value; NotifyPropertyChanged ("DocLicense"); } }
        public        bool        DocLicenseMember { get { return Entity.DocLicenseMember; } set { Entity.DocLicenseMember = value; NotifyPropertyChanged ("DocLicenseMember"); } }
        public        int         DocNek400Edition { get { return Entity.DocNek400Edition; } set { Entity.DocNek400Edition = value; NotifyPropertyChanged ("DocNek400Edition"); } }

        /// <summary>
        /// Assigning an object reference notifies only this property name. Later changes made to
        /// fields of the returned IAddress or IContactPerson go to that object directly and raise
        /// nothing through this wrapper.
        /// </summary>
        public        IAddress          InstallerAddress { get { return Entity.InstallerAddress; } set { Entity.InstallerAddress = value; NotifyPropertyChanged ("InstallerAddress"); } }
        public        IContactPerson    InstallerContactPerson { get { return Entity.InstallerContactPerson; } set { Entity.InstallerContactPerson = value; NotifyPropertyChanged ("InstallerContactPerson"); } }

        public        IAddress          ClientAddress { get { return Entity.ClientAddress; } set { Entity.ClientAddress = value; NotifyPropertyChanged ("ClientAddress"); } }
        public        IContactPerson    ClientContactPerson { get { return Entity.ClientContactPerson; } set { Entity.ClientContactPerson = value; NotifyPropertyChanged ("ClientContactPerson"); } }

        public        IAddress          InstallationAddress { get { return Entity.InstallationAddress; } set { Entity.InstallationAddress = value; NotifyPropertyChanged ("InstallationAddress"); } }

        public        IAddress          InspectorateAddress { get { return Entity.InspectorateAddress; } set { Entity.InspectorateAddress = value; NotifyPropertyChanged ("InspectorateAddress"); } }

        /// <summary>
        /// Unlike every other setter here, these four OrganizationAndPerson setters store the value
        /// without calling NotifyPropertyChanged. An assignment to Licensee, Client, Utility or
        /// Installation therefore produces no notification from this class.
        /// </summary>
        public        OrganizationAndPerson     Licensee { get { return Entity.Licensee; } set { Entity.Licensee = value; } }
        public        OrganizationAndPerson     Client { get { return Entity.Client; } set { Entity.Client = value; } }
        public        OrganizationAndPerson     Utility { get { return Entity.Utility; } set { Entity.Utility = value; } }
        public        OrganizationAndPerson     Installation { get { return Entity.Installation; } set { Entity.Installation = value; } }

        /// <summary>
        /// These are read-only pass-throughs whose values come from Entity on each read. Because
        /// they have no setter, no notification is ever raised under these names from this class,
        /// even when another property is assigned.
        /// </summary>
        public        bool                      ShallExist { get { return Entity.ShallExist; } }
        public        bool                      IsIwafExisting { get { return Entity.IsIwafExisting; } }
    }
}
