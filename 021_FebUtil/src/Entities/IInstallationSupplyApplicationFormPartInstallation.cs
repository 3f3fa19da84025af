/*
 * Declares the child record for one part installation of a supply application form, linked to its
 * parent by the integer IsafId. It holds an owner and a utility customer, each as ids, IAddress
 * and IContactPerson objects, and OrganizationAndPerson values. It also holds a property address
 * split into parts, existing and planned overload protection, demand estimates, meter details, and
 * connection dates and signatures. Id and last-modified handling come from the two base
 * interfaces; unlike the parent form it has no guid contract.
 */
using System;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    //===============================================================
    /// <summary>
    /// Interface definition for IInstallationSupplyApplicationFormPartInstallation.
    /// 
    /// This table contains one entry for each installation supply application partinstallation form.
    /// </summary>
    //===============================================================
    public interface IInstallationSupplyApplicationFormPartInstallation : IEntityWithId, IEntityWithLastModified
    {
        //-----------------------------------------------------------
        /// <summary>
        /// Id of Installation_supply_application_form
        /// </summary>
        //-----------------------------------------------------------
        int IsafId { get; set; }

        //-----------------------------------------------------------
        /// <summary>
        /// Part installation id
        /// </summary>
        //-----------------------------------------------------------
        string PartInstallationId { get; set; }

        //-----------------------------------------------------------
        /// <summary>
        /// FebDok id
        /// </summary>
        //-----------------------------------------------------------
        string FebDokId { get; set; }

        //-----------------------------------------------------------
        /// <summary>
        /// Name
        /// </summary>
        //-----------------------------------------------------------
        string Name { get; set; }

        string Application { get; set; }

        /// <summary>
        /// Owner and utility customer ids sit beside the object properties at 1176 to 1180; the
        /// interface does not keep the two in step.
        /// </summary>
        int OwnerAddressId { get; set; }

        int OwnerContactId { get; set; }

        /// <summary>
        /// Every address part is a string, so codes such as postal or municipality numbers keep any
        /// leading zeros.
        /// </summary>
        string AddressPostalCode { get; set; }

        string AddressMunicipalityNumber { get; set; }

        string AddressStreetNumber { get; set; }

        string AddressStreetName { get; set; }

        string AddressHouseNumber { get; set; }

        string AddressCadastralUnitNumber { get; set; }

        string AddressPropertyUnitNumber { get; set; }

        string AddressLeaseholdSectionUnitNumber { get; set; }

        string AddressStaircaseNumber { get; set; }

        string AddressFloorNumber { get; set; }

        string AddressApartmentNumber { get; set; }

        string AddressSsbNumber { get; set; }

        int UtilityCustomerAddressId { get; set; }

        int UtilityCustomerContactId { get; set; }

        /// <summary>
        /// Existing and ToBe triples (kind, live conductor count, rated current) describe the
        /// overload protection before and after the work, the same way the parent form does for
        /// overcurrent devices.
        /// </summary>
        int OlpdKindExisting { set; get; }

        int OlpdNoOfLiveConductorsExisting { set; get; }

        float OlpdRatedCurrentExisting { set; get; }

        int OlpdKindToBe { set; get; }

        int OlpdNoOfLiveConductorsToBe { set; get; }

        float OlpdRatedCurrentToBe { set; get; }

        /// <summary>
        /// Plain floats with no unit declared here; callers must agree on units outside this
        /// interface.
        /// </summary>
        float ExpectedPowerDemand { set; get; }

        float ExpectedEnergyDemand { set; get; }

        /// <summary>
        /// Kept separate from MeterId at 1134, so the meter named in the application and the one in
        /// the meter fields can differ.
        /// </summary>
        string ApplicationMeterId { set; get; }

        string ApplicationMeterLocation { set; get; }

        /// <summary>
        /// Nullable dates, so a date not yet known is stored as null.
        /// </summary>
        Nullable<DateTime> ExpectedWorkClosingDate { set; get; }

        Nullable<DateTime> ExpectedConnectingDate { set; get; }

        string ApplicationComments { set; get; }

        string UtilityReplyComments { set; get; }

        string MeterId { set; get; }

        string MeterLocation { set; get; }

        /// <summary>
        /// The Boolean says whether this meter is integrated with another, and
        /// MeterIntegratedWithMeterId at 1140 names that meter as a string.
        /// </summary>
        Boolean MeterIntegratedWithOtherMeter { set; get; }

        string MeterIntegratedWithMeterId { set; get; }

        Boolean MeterNew { set; get; }

        Boolean MeterMounted { set; get; }

        Boolean MeterSealBroken { set; get; }

        Boolean MeterTestConnected { set; get; }

        Boolean MeterDemounted { set; get; }

        Boolean MeterCurrentTransformerModified { set; get; }

        /// <summary>
        /// A From and To pair for the current transformer, relevant alongside the
        /// MeterCurrentTransformerModified flag.
        /// </summary>
        float MeterCurrentTransformerFrom { set; get; }

        float MeterCurrentTransformerTo { set; get; }

        /// <summary>
        /// Reconstruction and branch feeder work are coded ints; their value meanings are not
        /// defined in this interface.
        /// </summary>
        int MeterReconstruction { set; get; }

        int BranchFeederWork { set; get; }

        string ConnectionComments { set; get; }

        Nullable<DateTime> WantedConnectingDate { set; get; }

        string ConnectingAgreedWith { set; get; }

        Nullable<DateTime> ConnectionApplicationSentDate { set; get; }

        string ConnectionApplicationSentSignature { set; get; }

        string ConnectionFinishedVersion { set; get; }

        string ConnectionFinishedVersionOld { set; get; }

        IAddress OwnerAddress { get; set; }
        IContactPerson OwnerContact { get; set; }

        IAddress UtilityCustomerAddress { get; set; }
        IContactPerson UtilityCustomerContact { get; set; }

        OrganizationAndPerson OwnerOrganization { set; get; }

        OrganizationAndPerson UtilityCustomerOrganization { set; get; }
    }
}
