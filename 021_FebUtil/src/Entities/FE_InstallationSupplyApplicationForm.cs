/*
 * Names the 93 fields of a supply application form with explicit values 0 to 92 and no gaps. The
 * members run roughly in order of the form: header and parties first, then the Isaf work kinds,
 * then the application data sent and finally the reply data. Several groups repeat one set of
 * attributes, so the same attribute has a different number in each group and a value must never be
 * reused across groups. The last member, IsafFinished, is 92, so a new member takes 93.
 */
using System;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    #region FE_InstallationSupplyApplicationForm enums

    public enum FE_InstallationSupplyApplicationForm
    {
        ID = 0,
        Guid = 1,
        IsafHandledElectronicly = 2,
        LastModified = 3,
        IsafLicenseNumber = 4,
        InstallationName = 5,
        InstallationNumber = 6,
        ReferenceNumber = 7,
        NetStation = 8,
        MeterId = 9,
        /// <summary>
        /// Installer and utility each have an address, a contact and an Isaf email member, at 10 to
        /// 12 and 13 to 15.
        /// </summary>
        InstallerAddressId = 10,
        InstallerContactId = 11,
        InstallerEmailIsaf = 12,
        UtilityAddressId = 13,
        UtilityContactId = 14,
        UtilityEmailIsaf = 15,
        UtilityApplicationStatus = 16,
        UtilityInstallerId = 17,
        UtilityAreaId = 18,
        ApplicationForUtility = 19,
        ApplicationForInspectorate = 20,
        /// <summary>
        /// Six Isaf work kind members run 21 to 26, one per kind.
        /// </summary>
        IsafProtectiveDeviceModification = 21,
        IsafInstallationApplicationModification = 22,
        IsafTemporaryInstallation = 23,
        IsafNewPartInstallation = 24,
        IsafNewInstallation = 25,
        IsafMeteringWork = 26,
        /// <summary>
        /// The application branch feeder group runs 27 to 34 with Kind, Type, NoOfParallelCables,
        /// NoOfLiveConductors, Csa, ConductorMaterial and Laying, and it ends with LengthInHouse.
        /// </summary>
        ApplicationBranchFeederKind = 27,
        ApplicationBranchFeederType = 28,
        ApplicationBranchFeederNoOfParallelCables = 29,
        ApplicationBranchFeederNoOfLiveConductors = 30,
        ApplicationBranchFeederCsa = 31,
        ApplicationBranchFeederConductorMaterial = 32,
        ApplicationBranchFeederLaying = 33,
        ApplicationBranchFeederLengthInHouse = 34,
        /// <summary>
        /// Each attribute of the Ocpd triple Kind, NoOfLiveConductors and RatedCurrent appears
        /// twice, first as Existing at 35 to 37 and then as ToBe at 38 to 40, so a ToBe value is
        /// its Existing value plus 3, for example RatedCurrentExisting 37 and RatedCurrentToBe 40.
        /// </summary>
        ApplicationOcpdKindExisting = 35,
        ApplicationOcpdNoOfLiveConductorsExisting = 36,
        ApplicationOcpdRatedCurrentExisting = 37,
        ApplicationOcpdKindToBe = 38,
        ApplicationOcpdNoOfLiveConductorsToBe = 39,
        ApplicationOcpdRatedCurrentToBe = 40,
        ApplicationNoOfPartInstallations = 41,
        ApplicationEquipmentStartCurrents = 42,
        ApplicationComments = 43,
        ApplicationSharedContract = 44,
        ApplicationSharedContractComments = 45,
        ApplicationSpecialConditions = 46,
        ApplicationSpecialConditionsComments = 47,
        /// <summary>
        /// The application send record has a date at 48, a version at 49, an old version at 50 and
        /// a signature at 51.
        /// </summary>
        ApplicationSentDate = 48,
        ApplicationSentVersion = 49,
        ApplicationSentVersionOld = 50,
        ApplicationSentSignature = 51,
        UtilityApplicationRecievedDate = 52,
        UtilityReplyNetSystem = 53,
        UtilityReplyVoltageLevel = 54,
        UtilityReplyTransformerSupply = 55,
        UtilityReplyAq = 56,
        /// <summary>
        /// The reply branch feeder group repeats the application group's first seven attributes in
        /// the same order, 30 higher, for example ApplicationBranchFeederCsa 31 and
        /// UtilityReplyBranchFeederCsa 61, and then adds Connection and ConnectionId.
        /// </summary>
        UtilityReplyBranchFeederKind = 57,
        UtilityReplyBranchFeederType = 58,
        UtilityReplyBranchFeederNoOfParallelCables = 59,
        UtilityReplyBranchFeederNoOfLiveConductors = 60,
        UtilityReplyBranchFeederCsa = 61,
        UtilityReplyBranchFeederConductorMaterial = 62,
        UtilityReplyBranchFeederLaying = 63,
        UtilityReplyBranchFeederConnection = 64,
        UtilityReplyBranchFeederConnectionId = 65,
        UtilityReplyScpdLocation = 66,
        UtilityReplyScpdNoOfLiveConductors = 67,
        UtilityReplyScpdRatedCurrent = 68,
        UtilityReplyProtectiveEarthingConnection = 69,
        UtilityReplyShortCircuitProtection = 70,
        /// <summary>
        /// Each current value is followed by its Cosphi member, so the current takes the odd
        /// numbers 71 to 81 and its Cosphi the next even number, for example UtilityReplyIk1pMin 77
        /// and UtilityReplyIk1pMinCosphi 78.
        /// </summary>
        UtilityReplyIk3pMax = 71,
        UtilityReplyIk3pMaxCosphi = 72,
        UtilityReplyIk2pMin = 73,
        UtilityReplyIk2pMinCosphi = 74,
        UtilityReplyIk1pMax = 75,
        UtilityReplyIk1pMaxCosphi = 76,
        UtilityReplyIk1pMin = 77,
        UtilityReplyIk1pMinCosphi = 78,
        UtilityReplyIj1pMax = 79,
        UtilityReplyIj1pMaxCosphi = 80,
        UtilityReplyIj1pMin = 81,
        UtilityReplyIj1pMinCosphi = 82,
        UtilityReplyLeakageCurrentIT = 83,
        UtilityReplyEarthingResistanceTT = 84,
        UtilityReplyComments = 85,
        UtilityReplyApplicationAccepted = 86,
        UtilityReplySentDate = 87,
        /// <summary>
        /// The reply send record mirrors the application one with a date at 87, a version at 88, an
        /// old version at 89 and a signature at 90.
        /// </summary>
        UtilityReplySentVersion = 88,
        UtilityReplySentVersionOld = 89,
        UtilityReplySignature = 90,
        /// <summary>
        /// A third signature member at 91 comes after the reply block, separate from
        /// ApplicationSentSignature at 51.
        /// </summary>
        ApplicationForConnectionSentSignature = 91,
        IsafFinished = 92
    }
    
    #endregion FE_InstallationSupplyApplicationForm enums

}
