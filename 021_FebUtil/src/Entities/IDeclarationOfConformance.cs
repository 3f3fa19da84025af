using System;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    //===============================================================
    /// <summary>
    /// Interface definition for DeclarationOfConformance.
    /// 
    /// <para>
    /// This table contains one entry for each declaration of conformance.
    /// </para>
    /// </summary>
    //===============================================================
    public interface IDeclarationOfConformance : IEntityWithId, IEntityWithLastModified, IEntityWithGuid
    {
        //-----------------------------------------------------------
        /// <summary>
        /// Installation name (might be copied from the Installation table)
        /// </summary>
        //-----------------------------------------------------------
        string InstallationName { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// The unique Febdok installation identifier (for the sake of safety).
        /// </summary>
        //-----------------------------------------------------------
        string FebdokGuid { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// Order number (might be copied from the Installation table).
        /// </summary>
        //-----------------------------------------------------------
        string OrderNumber { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// Id of composed installer address (copied from Installation.FileXml).
        /// </summary>
        //-----------------------------------------------------------
        int InstallerAddressId { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// Id of composed installer contact person (copied from Installation.FileXml).
        /// </summary>
        //-----------------------------------------------------------
        int InstallerContactPersonId { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// Id of composed client address (copied from Installation.FileXml).
        /// </summary>
        //-----------------------------------------------------------
        int ClientAddressId { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// Id of composed client contact person (copied from Installation.FileXml).
        /// </summary>
        //-----------------------------------------------------------
        int ClientContactPersonId { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// Id of composed installation address (copied from Installation.FileXml).
        /// </summary>
        //-----------------------------------------------------------
        int InstallationAddressId { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// Id of composed inspectorate address (copied from Installation.FileXml).
        /// </summary>
        //-----------------------------------------------------------
        int InspectorateAddressId { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// True if St¿rkestr¿mforskriften.
        /// </summary>
        //-----------------------------------------------------------
        bool ForeignLicense { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// True if contract with third party exists.
        /// </summary>
        //-----------------------------------------------------------
        bool SharedContract { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// Comments concerning contract with third party.
        /// </summary>
        //-----------------------------------------------------------
        string SharedContractComments { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// True if special conditions exist.
        /// </summary>
        //-----------------------------------------------------------
        bool SpecialConditions { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// Comments concerning special conditions.
        /// </summary>
        //-----------------------------------------------------------
        string SpecialConditionsComments { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// The intended utilization of the installation.
        /// </summary>
        //-----------------------------------------------------------
        string IwafUtilization { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// True if new installation.
        /// </summary>
        //-----------------------------------------------------------
        bool IwafNewInstallation { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// True if extension.
        /// </summary>
        //-----------------------------------------------------------
        bool IwafExtension { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// True if modifications.
        /// </summary>
        //-----------------------------------------------------------
        bool IwafModifications { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// Current/capacity demand [A].
        /// </summary>
        //-----------------------------------------------------------
        float IwafCurrentDemand { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// Power demand [kW].
        /// </summary>
        //-----------------------------------------------------------
        float IwafPowerDemand { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// Comments concerning the intended IWAF work.
        /// </summary>
        //-----------------------------------------------------------
        string IwafComments { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// Expected start date.
        /// </summary>
        //-----------------------------------------------------------
        Nullable<DateTime> IwafExpectedStartDate { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// Expected end date.
        /// </summary>
        //-----------------------------------------------------------
        Nullable<DateTime> IwafExpectedEndDate { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// Date documentation sent the second approver.
        /// </summary>
        //-----------------------------------------------------------
        Nullable<DateTime> IwafSentInspectorateDate { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// Date documentation sent the client.
        /// </summary>
        //-----------------------------------------------------------
        Nullable<DateTime> IwafSentClientDate { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// True if new installation.
        /// </summary>
        //-----------------------------------------------------------
        bool DocNewInstallation { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// True if extension.
        /// </summary>
        //-----------------------------------------------------------
        bool DocExtension { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// True if modifications.
        /// </summary>
        //-----------------------------------------------------------
        bool DocModifications { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// True if NEK 400.
        /// </summary>
        //-----------------------------------------------------------
        bool DocNek400 { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// True if other standards.
        /// </summary>
        //-----------------------------------------------------------
        bool DocOtherStandards { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// Comments concerning other standards.
        /// </summary>
        //-----------------------------------------------------------
        string DocOtherStandardComments { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// True if NEK 400 Annex.
        /// </summary>
        //-----------------------------------------------------------
        bool DocAnnex { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// Comments concerning NEK 400 Annex.
        /// </summary>
        //-----------------------------------------------------------
        string DocAnnexComments { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// Technical specification.
        /// </summary>
        //-----------------------------------------------------------
        string DocTechnicalSpecification { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// Work description.
        /// </summary>
        //-----------------------------------------------------------
        string DocDescription { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// Date the documentation sent the client.
        /// </summary>
        //-----------------------------------------------------------
        Nullable<DateTime> DocSentClientDate { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// The IWA/F application reference number.
        /// </summary>
        //-----------------------------------------------------------
        String IwafReferenceNumber { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// If true, this item is marked as deleted.
        /// </summary>
        //-----------------------------------------------------------
        bool RecordDeleted { set; get; }

        /// <summary>
        /// License text stated in the declaration of conformance, next to DocLicenseMember.
        /// </summary>
        string DocLicense { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// If true, the person confirming the installation is a licensee.
        /// </summary>
        //-----------------------------------------------------------
        Boolean DocLicenseMember { set; get; }

        /// <summary>
        /// NEK 400 edition the declaration refers to; read it only when DocNek400 is true.
        /// </summary>
        Int32 DocNek400Edition { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// The installer address in this DeclarationOfConformance.
        /// </summary>
        //-----------------------------------------------------------
        IAddress InstallerAddress { get; set; }

        //-----------------------------------------------------------
        /// <summary>
        /// The installer contact person in this DeclarationOfConformance.
        /// </summary>
        //-----------------------------------------------------------
        IContactPerson InstallerContactPerson { get; set; }

        //-----------------------------------------------------------
        /// <summary>
        /// The client address in this DeclarationOfConformance.
        /// </summary>
        //-----------------------------------------------------------
        IAddress ClientAddress { get; set; }

        //-----------------------------------------------------------
        /// <summary>
        /// The client contact person in this DeclarationOfConformance.
        /// </summary>
        //-----------------------------------------------------------
        IContactPerson ClientContactPerson { get; set; }

        //-----------------------------------------------------------
        /// <summary>
        /// The installation address in this DeclarationOfConformance.
        /// </summary>
        //-----------------------------------------------------------
        IAddress InstallationAddress { get; set; }

        //-----------------------------------------------------------
        /// <summary>
        /// The inspectorate address in this DeclarationOfConformance.
        /// </summary>
        //-----------------------------------------------------------
        IAddress InspectorateAddress { get; set; }

        //-----------------------------------------------------------
        /// <summary>
        /// The licensee.
        /// </summary>
        //-----------------------------------------------------------
        OrganizationAndPerson Licensee { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// Client as an organization and a person.
        /// </summary>
        //-----------------------------------------------------------
        OrganizationAndPerson Client { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// The utility.
        /// </summary>
        //-----------------------------------------------------------
        OrganizationAndPerson Utility { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// The installation.
        /// </summary>
        //-----------------------------------------------------------
        OrganizationAndPerson Installation { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// Returns True if at least SharedContract or SpecialConditions exists.
        /// </summary>
        //-----------------------------------------------------------
        bool ShallExist { get; }

        //-----------------------------------------------------------
        /// <summary>
        /// True if minimum one IWA/F application exists.
        /// </summary>
        //-----------------------------------------------------------
        bool IsIwafExisting { get; }
    }
}
