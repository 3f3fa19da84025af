/*
 * Declares the record for a supply application form as a flat set of properties. It covers
 * identifying text, the installer and utility parties, the applicant's branch feeder and
 * overcurrent device data, the utility's reply with fault-current values, and send dates, versions
 * and signatures. Each party appears three ways: as integer ids, as IAddress and IContactPerson
 * objects, and as OrganizationAndPerson values. Nothing in the interface ties these three
 * together. Part installations hang off the form as a list of child records, and id, guid and
 * last-modified handling come from the base interfaces.
 */
using System;
using System.Collections.Generic;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    //===============================================================
    /// <summary>
    /// Interface definition for InstallationSupplyApplicationForm.
    /// 
    /// This table contains one entry for each installation supply application form.
    /// </summary>
    //===============================================================
    public interface IInstallationSupplyApplicationForm : IEntityWithId, IEntityWithLastModified, IEntityWithGuid
    {
        /// <summary>
        /// Typed int rather than Boolean like the other flags, so it can hold more than two states;
        /// the meaning of each value is not defined here.
        /// </summary>
        int IsafHandledElectronicly { get; set; }

        string IsafLicenseNumber { get; set; }

        string InstallationName { get; set; }

        string InstallationNumber { get; set; }

        string ReferenceNumber { get; set; }

        string NetStation { get; set; }

        string MeterId { get; set; }

        /// <summary>
        /// The installer and utility ids sit beside the IAddress and IContactPerson objects further
        /// down; an implementation must keep each id and its object consistent itself.
        /// </summary>
        int InstallerAddressId { get; set; }

        int InstallerContactId { get; set; }

        string InstallerEmailIsaf { get; set; }

        int UtilityAddressId { get; set; }

        int UtilityContactId { get; set; }

        string UtilityEmailIsaf { get; set; }

        string UtilityApplicationStatus { get; set; }

        string UtilityInstallerId { get; set; }

        string UtilityAreaId { get; set; }

        /// <summary>
        /// Two independent Booleans, so a form can be marked for the utility, for the inspectorate,
        /// for both or for neither.
        /// </summary>
        Boolean ApplicationForUtility { set; get; }

        Boolean ApplicationForInspectorate { set; get; }

        Boolean IsafProtectiveDeviceModification { set; get; }

        Boolean IsafInstallationApplicationModification { set; get; }

        Boolean IsafTemporaryInstallation { set; get; }

        Boolean IsafNewPartInstallation { set; get; }

        Boolean IsafNewInstallation { set; get; }

        Boolean IsafMeteringWork { set; get; }

        /// <summary>
        /// Feeder kind and laying are coded ints, while conductor material uses
        /// ConductorMaterialEnum; the int codes get no type checking.
        /// </summary>
        int ApplicationBranchFeederKind { set; get; }

        string ApplicationBranchFeederType { set; get; }

        int ApplicationBranchFeederNoOfParallelCables { set; get; }

        int ApplicationBranchFeederNoOfLiveConductors { set; get; }

        float ApplicationBranchFeederCsa { set; get; }

        ConductorMaterialEnum ApplicationBranchFeederConductorMaterial { set; get; }

        int ApplicationBranchFeederLaying { set; get; }

        float ApplicationBranchFeederLengthInHouse { get; set; }

        /// <summary>
        /// Existing and ToBe properties come in matching triples (kind, live conductor count, rated
        /// current), recording the overcurrent device before and after the work.
        /// </summary>
        int ApplicationOcpdKindExisting { set; get; }

        int ApplicationOcpdNoOfLiveConductorsExisting { set; get; }

        float ApplicationOcpdRatedCurrentExisting { set; get; }

        int ApplicationOcpdKindToBe { set; get; }

        int ApplicationOcpdNoOfLiveConductorsToBe { set; get; }

        float ApplicationOcpdRatedCurrentToBe { set; get; }

        int ApplicationNoOfPartInstallations { set; get; }

        Boolean ApplicationEquipmentStartCurrents { set; get; }

        string ApplicationComments { set; get; }

        Boolean ApplicationSharedContract { set; get; }

        string ApplicationSharedContractComments { set; get; }

        Boolean ApplicationSpecialConditions { set; get; }

        string ApplicationSpecialConditionsComments { set; get; }

        /// <summary>
        /// Nullable, so an unset date is null rather than DateTime's default value.
        /// </summary>
        Nullable<DateTime> ApplicationSentDate { set; get; }

        /// <summary>
        /// Each sent version is stored together with an Old counterpart; the same pairing recurs
        /// for the utility reply at 1006 and 1008.
        /// </summary>
        string ApplicationSentVersion { set; get; }

        string ApplicationSentVersionOld { set; get; }

        string ApplicationSentSignature { set; get; }

        Nullable<DateTime> UtilityApplicationRecievedDate { set; get; }

        int UtilityReplyNetSystem { set; get; }

        int UtilityReplyVoltageLevel { set; get; }

        Boolean UtilityReplyTransformerSupply { set; get; }

        int UtilityReplyAq { set; get; }

        int UtilityReplyBranchFeederKind { set; get; }

        string UtilityReplyBranchFeederType { set; get; }

        int UtilityReplyBranchFeederNoOfParallelCables { set; get; }

        int UtilityReplyBranchFeederNoOfLiveConductors { set; get; }

        float UtilityReplyBranchFeederCsa { set; get; }

        ConductorMaterialEnum UtilityReplyBranchFeederConductorMaterial { set; get; }

        int UtilityReplyBranchFeederLaying { set; get; }

        int UtilityReplyBranchFeederConnection { set; get; }

        string UtilityReplyBranchFeederConnectionId { set; get; }

        int UtilityReplyScpdLocation { set; get; }

        int UtilityReplyScpdNoOfLiveConductors { set; get; }

        float UtilityReplyScpdRatedCurrent { set; get; }

        int UtilityReplyProtectiveEarthingConnection { set; get; }

        int UtilityReplyShortCircuitProtection { set; get; }

        /// <summary>
        /// Every fault-current value from here to 994 is paired with a Cosphi float, so the values
        /// come in matched magnitude and power-factor pairs.
        /// </summary>
        float UtilityReplyIk3pMax { set; get; }

        float UtilityReplyIk3pMaxCosphi { set; get; }

        float UtilityReplyIk2pMin { set; get; }

        float UtilityReplyIk2pMinCosphi { set; get; }

        float UtilityReplyIk1pMax { set; get; }

        float UtilityReplyIk1pMaxCosphi { set; get; }

        float UtilityReplyIk1pMin { set; get; }

        float UtilityReplyIk1pMinCosphi { set; get; }

        float UtilityReplyIj1pMax { set; get; }

        float UtilityReplyIj1pMaxCosphi { set; get; }

        float UtilityReplyIj1pMin { set; get; }

        float UtilityReplyIj1pMinCosphi { set; get; }

        float UtilityReplyLeakageCurrentIT { set; get; }

        float UtilityReplyEarthingResistanceTT { set; get; }

        string UtilityReplyComments { set; get; }

        /// <summary>
        /// Typed int rather than Boolean, so the reply can carry more than accepted or rejected.
        /// </summary>
        int UtilityReplyApplicationAccepted { set; get; }

        Nullable<DateTime> UtilityReplySentDate { set; get; }

        string UtilityReplySentVersion { set; get; }

        string UtilityReplySentVersionOld { set; get; }

        string UtilityReplySignature { set; get; }

        string ApplicationForConnectionSentSignature { set; get; }

        Boolean IsafFinished { set; get; }

        /// <summary>
        /// A settable List reference, so callers can replace the whole list or mutate it in place,
        /// and it may be null unless an implementation prevents that.
        /// </summary>
        List<IInstallationSupplyApplicationFormPartInstallation> PartInstallations { get; set; }

        IAddress InstallerAddress { get; set; }
        IContactPerson InstallerContact { get; set; }

        IAddress UtilityAddress { get; set; }
        IContactPerson UtilityContact { get; set; }

        /// <summary>
        /// OrganizationAndPerson is a third view of the installer and utility parties, next to the
        /// ids and the address and contact objects.
        /// </summary>
        OrganizationAndPerson InstallerOrganization { set; get; }

        OrganizationAndPerson UtilityOrganization { set; get; }
    }
}
