/*
 * Names the 58 fields of a part installation on a supply application form with explicit values 0
 * to 57 and no gaps. The members run from the links to the form and part installation, through
 * address, owner, protective device, demand and meter data, to the connection request. The last
 * member is 57, so a new member takes 58.
 */
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    #region FE_InstallationSupplyApplicationFormPartInstallation enums

    public enum FE_InstallationSupplyApplicationFormPartInstallation
    {
        ID = 0,
        IsafId = 1,
        PartInstallationId = 2,
        FebDokId = 3,
        LastModified = 4,
        Name = 5,
        Application = 6,
        OwnerAddressId = 7,
        OwnerContactId = 8,
        /// <summary>
        /// Address members run 9 to 20, one per part of the address, ending with AddressSsbNumber.
        /// </summary>
        AddressPostalCode = 9,
        AddressMunicipalityNumber = 10,
        AddressStreetNumber = 11,
        AddressStreetName = 12,
        AddressHouseNumber = 13,
        AddressCadastralUnitNumber = 14,
        AddressPropertyUnitNumber = 15,
        AddressLeaseholdSectionUnitNumber = 16,
        AddressStaircaseNumber = 17,
        AddressFloorNumber = 18,
        AddressApartmentNumber = 19,
        AddressSsbNumber = 20,
        UtilityCustomerAddressId = 21,
        UtilityCustomerContactId = 22,
        /// <summary>
        /// Each attribute of the Olpd triple Kind, NoOfLiveConductors and RatedCurrent appears
        /// twice, as Existing at 23 to 25 and as ToBe at 26 to 28, so ToBe is Existing plus 3.
        /// </summary>
        OlpdKindExisting = 23,
        OlpdNoOfLiveConductorsExisting = 24,
        OlpdRatedCurrentExisting = 25,
        OlpdKindToBe = 26,
        OlpdNoOfLiveConductorsToBe = 27,
        OlpdRatedCurrentToBe = 28,
        ExpectedPowerDemand = 29,
        ExpectedEnergyDemand = 30,
        /// <summary>
        /// ApplicationMeterId and ApplicationMeterLocation at 31 and 32 are separate from MeterId
        /// and MeterLocation at 37 and 38.
        /// </summary>
        ApplicationMeterId = 31,
        ApplicationMeterLocation = 32,
        ExpectedWorkClosingDate = 33,
        ExpectedConnectingDate = 34,
        ApplicationComments = 35,
        UtilityReplyComments = 36,
        MeterId = 37,
        MeterLocation = 38,
        /// <summary>
        /// Meter members run 37 to 49, and the current transformer change is split into a flag at
        /// 46 and a from and to value at 47 and 48.
        /// </summary>
        MeterIntegratedWithOtherMeter = 39,
        MeterIntegratedWithMeterId = 40,
        MeterNew = 41,
        MeterMounted = 42,
        MeterSealBroken = 43,
        MeterTestConnected = 44,
        MeterDemounted = 45,
        MeterCurrentTransformerModified = 46,
        MeterCurrentTransformerFrom = 47,
        MeterCurrentTransformerTo = 48,
        MeterReconstruction = 49,
        BranchFeederWork = 50,
        ConnectionComments = 51,
        WantedConnectingDate = 52,
        ConnectingAgreedWith = 53,
        /// <summary>
        /// The connection request has a sent date, a signature and a version with an old version,
        /// at 54 to 57.
        /// </summary>
        ConnectionApplicationSentDate = 54,
        ConnectionApplicationSentSignature = 55,
        ConnectionFinishedVersion = 56,
        ConnectionFinishedVersionOld = 57
    }
    
    #endregion FE_InstallationSupplyApplicationFormPartInstallation enums

}
