/*
 * Declares the data-access contract for part-installation records of an installation supply
 * application form, pairing the entity interface
 * IInstallationSupplyApplicationFormPartInstallation with the
 * FE_InstallationSupplyApplicationFormPartInstallation type through ITableManager. Callers read
 * records either by any mix of column values through FindAll and FindFirst, or in bulk by IsafId
 * values through FindByIsafIds. They write changes back with Insert or Update. The interface holds
 * no state and sets no call order; both are left to whatever class implements it.
 */
using System;
using System.Collections.Generic;
using FebUtil.Entities;

namespace FebUtil.DbInterface.IManager
{
    /// <summary>
    /// An interface inherits every member of its base interfaces, so an implementer must provide
    /// the ITableManager members for this pair of types as well as the members declared below. The
    /// first type argument is the interface the finders return; the second is the FE_ type.
    /// </summary>
    public interface IInstallationSupplyApplicationFormPartInstallation_Manager :
        ITableManager<IInstallationSupplyApplicationFormPartInstallation, FE_InstallationSupplyApplicationFormPartInstallation>
    {
        /// <summary>
        /// The new modifier hides any FindAll inherited from ITableManager. Calls made through a
        /// variable of this interface type bind here, while calls through the base type bind to the
        /// base member. Every parameter defaults to null, so callers pass only the filters they
        /// want as named arguments, for example FindAll(IsafId: 5, PartInstallationMeterNew: true).
        /// Value-typed filters are nullable, so an omitted argument stays distinct from a real 0 or
        /// false. Named arguments must use the spellings exactly as declared, such as
        /// PartInstalationAddressPostalCode and PartInstallationOlpdKindeToBe.
        /// </summary>
        new List<IInstallationSupplyApplicationFormPartInstallation> FindAll(int? ID = null,
            int? IsafId = null,
            string PartInstallationId = null,
            string PartInstallationFebDokId = null,
            DateTime? ModifiedDate = null,
            string PartInstallationName = null,
            string PartInstallationApplication = null,
            int? PartInstallationOwner = null,
            int? PartInstallationOwnerContactPerson = null,
            string PartInstalationAddressPostalCode = null,
            string PartInstallationAddressMunicipalityNumber = null,
            string PartInstallationAddressStreetNumber = null,
            string PartInstallationAddressStreetName = null,
            string PartInstallationAddressHouseNumber = null,
            string PartInstallationAddressCadastralUnitNumber = null,
            string PartInstallationAddressPropertyUnitNumber = null,
            string PartInstallationAddressLeaseholdSectionUnitNumber = null,
            string PartInstallationAddressStaircaseNumber = null,
            string PartInstallationAddressFloorNumber = null,
            string PartInstallationAddressApartmentNumber = null,
            string PartInstallationAddressSsbNumber = null,
            int? UtilityCustomer = null,
            int? UtilityCustomerOwner = null,
            int? PartInstallationOlpdKindExisting = null,
            int? PartInstallationOlpdNoOfLiveConductorsExisting = null,
            float? PartInstallationOlpdRatedCurrentExisting = null,
            int? PartInstallationOlpdKindeToBe = null,
            int? PartInstallationOlpdNoOfLiveConductorsToBe = null,
            float? PartInstallationOlpdRatedCurrentToBe = null,
            float? PartInstallationExpectedPowerDemand = null,
            float? PartInstallationExpectedEnergyDemand = null,
            string PartInstallationApplicationMeterId = null,
            string PartInstallationApplicationMeterLocation = null,
            DateTime? PartInstallationExpectedWorkClosingDate = null,
            DateTime? PartInstallationExpectedConnectingDate = null,
            string PartInstallationApplicationComments = null,
            string PartInstallationUtilityReplyComments = null,
            string PartInstallationMeterId = null,
            string PartInstallationMeterLocation = null,
            bool? PartInstallationMeterIntegratedWithOtherMeter = null,
            string PartInstallationMeterIntegratedWithMeterId = null,
            bool? PartInstallationMeterNew = null,           
            bool? PartInstallationMeterMounted = null,          
            bool? PartInstallationMeterSealBroken = null,
            bool? PartInstallationMeterTestConnected = null,
            bool? PartInstallationMeterDemounted = null,
            bool? PartInstallationMeterCurrentTransformerModified = null,
            float? PartInstallationMeterCurrentTransformerFrom = null,
            float? PartInstallationMeterCurrentTransformerTo = null,
            int? PartInstallationMeterReconstruction = null,
            int? PartInstallationBranchFeederWork = null,
            string PartInstallationConnectionComments = null,
            DateTime? PartInstallationWantedConnectingDate = null,
            string PartInstallationConnectingAgreedWith = null,
            DateTime? PartInstallationConnectionApplicationSentDate = null,
            string PartInstallationConnectionApplicationSentSignature = null,
            string PartInstallationConnectionFinishedVersion = null,
            string PartInstallationConnectionFinishedVersionOld = null);

        /// <summary>
        /// Takes the same parameters, in the same order and with the same null defaults, as
        /// FindAll. A named-argument call written for one therefore compiles against the other with
        /// only the method name changed. It returns a single entity instead of a list and, like
        /// FindAll, hides any same-named base member when called through this interface.
        /// </summary>
        new IInstallationSupplyApplicationFormPartInstallation FindFirst(int? ID = null,
            int? IsafId = null,
            string PartInstallationId = null,
            string PartInstallationFebDokId = null,
            DateTime? ModifiedDate = null,
            string PartInstallationName = null,
            string PartInstallationApplication = null,
            int? PartInstallationOwner = null,
            int? PartInstallationOwnerContactPerson = null,
            string PartInstalationAddressPostalCode = null,
            string PartInstallationAddressMunicipalityNumber = null,
            string PartInstallationAddressStreetNumber = null,
            string PartInstallationAddressStreetName = null,
            string PartInstallationAddressHouseNumber = null,
            string PartInstallationAddressCadastralUnitNumber = null,
            string PartInstallationAddressPropertyUnitNumber = null,
            string PartInstallationAddressLeaseholdSectionUnitNumber = null,
            string PartInstallationAddressStaircaseNumber = null,
            string PartInstallationAddressFloorNumber = null,
            string PartInstallationAddressApartmentNumber = null,
            string PartInstallationAddressSsbNumber = null,
            int? UtilityCustomer = null,
            int? UtilityCustomerOwner = null,
            int? PartInstallationOlpdKindExisting = null,
            int? PartInstallationOlpdNoOfLiveConductorsExisting = null,
            float? PartInstallationOlpdRatedCurrentExisting = null,
            int? PartInstallationOlpdKindeToBe = null,
            int? PartInstallationOlpdNoOfLiveConductorsToBe = null,
            float? PartInstallationOlpdRatedCurrentToBe = null,
            float? PartInstallationExpectedPowerDemand = null,
            float? PartInstallationExpectedEnergyDemand = null,
            string PartInstallationApplicationMeterId = null,
            string PartInstallationApplicationMeterLocation = null,
            DateTime? PartInstallationExpectedWorkClosingDate = null,
            DateTime? PartInstallationExpectedConnectingDate = null,
            string PartInstallationApplicationComments = null,
            string PartInstallationUtilityReplyComments = null,
            string PartInstallationMeterId = null,
            string PartInstallationMeterLocation = null,
            bool? PartInstallationMeterIntegratedWithOtherMeter = null,
            string PartInstallationMeterIntegratedWithMeterId = null,
            bool? PartInstallationMeterNew = null,
            bool? PartInstallationMeterMounted = null,
            bool? PartInstallationMeterSealBroken = null,
            bool? PartInstallationMeterTestConnected = null,
            bool? PartInstallationMeterDemounted = null,
            bool? PartInstallationMeterCurrentTransformerModified = null,
            float? PartInstallationMeterCurrentTransformerFrom = null,
            float? PartInstallationMeterCurrentTransformerTo = null,
            int? PartInstallationMeterReconstruction = null,
            int? PartInstallationBranchFeederWork = null,
            string PartInstallationConnectionComments = null,
            DateTime? PartInstallationWantedConnectingDate = null,
            string PartInstallationConnectingAgreedWith = null,
            DateTime? PartInstallationConnectionApplicationSentDate = null,
            string PartInstallationConnectionApplicationSentSignature = null,
            string PartInstallationConnectionFinishedVersion = null,
            string PartInstallationConnectionFinishedVersionOld = null);

        /// <summary>
        /// Returns an int to the caller. Because autoTimestamp defaults to true, a caller that
        /// leaves it out passes true, so turning it off takes an explicit false argument.
        /// </summary>
        int Insert(IInstallationSupplyApplicationFormPartInstallation entity, bool autoTimestamp = true);

        /// <summary>
        /// Takes the same entity type and the same autoTimestamp default of true as Insert. A
        /// caller that inserts and later updates the same entity gets matching flag values unless
        /// it passes false to one of them.
        /// </summary>
        void Update(IInstallationSupplyApplicationFormPartInstallation entity, bool autoTimestamp = true);

        /// <summary>
        /// Because of the params modifier, callers may list the ids directly, as FindByIsafIds(3,
        /// 7), or pass an existing int array. A call with no arguments passes an empty array rather
        /// than null. An explicit null argument reaches the implementation as a null array.
        /// </summary>
        List<IInstallationSupplyApplicationFormPartInstallation> FindByIsafIds(params int[] ids);
    }
}
