/*
 * Names the 54 fields of a protective device with explicit values 0 to 53 and no gaps. Country
 * members always run DK, FI, NO, SE, UK, and pole members always run 1p, 2p, 3p, 4p, 1pN, 3pN, so
 * each family sits at a fixed offset from the others. The last member is 53, so a new member takes
 * 54.
 */
using System;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    #region FE_ProtectiveDevice enums

    public enum FE_ProtectiveDevice
    {
        ID = 0,
        Guid = 1,
        TrippingUnitID = 2,
        BreakerUnitID = 3,
        PerformanceClass = 4,
        RatedInProtection = 5,
        InRCD = 6,
        BreakerClass = 7,
        TrippingClass = 8,
        LastModified = 9,
        /// <summary>
        /// The availability flags are at 10 to 14, the Obsolete members at 34 to 38 and the WebPage
        /// members at 39 to 43, so for one country Obsolete is AvailableIn plus 24 and WebPage is
        /// AvailableIn plus 29, for example AvailableInNO 12, ObsoleteNO 36 and WebPageNO 41.
        /// </summary>
        AvailableInDK = 10,
        AvailableInFI = 11,
        AvailableInNO = 12,
        AvailableInSE = 13,
        AvailableInUK = 14,
        DataVerified = 15,
        /// <summary>
        /// EanNo for a pole count is its ArtNo plus 6 and ExistAs is ArtNo plus 30, for example
        /// ArtNo3p 18, EanNo3p 24 and ExistAs3p 48.
        /// </summary>
        ArtNo1p = 16,
        ArtNo2p = 17,
        ArtNo3p = 18,
        ArtNo4p = 19,
        ArtNo1pN = 20,
        ArtNo3pN = 21,
        EanNo1p = 22,
        EanNo2p = 23,
        EanNo3p = 24,
        EanNo4p = 25,
        EanNo1pN = 26,
        EanNo3pN = 27,
        DefinitionType = 28,
        Manufacturer = 29,
        BreakerUnitType = 30,
        TrippingUnitType = 31,
        TrippingCurveDesignation = 32,
        BreakerUnitRatedIn = 33,
        ObsoleteDK = 34,
        ObsoleteFI = 35,
        ObsoleteNO = 36,
        ObsoleteSE = 37,
        ObsoleteUK = 38,
        WebPageDK = 39,
        WebPageFI = 40,
        WebPageNO = 41,
        WebPageSE = 42,
        WebPageUK = 43,
        Originator = 44,
        ModifiedBy = 45,
        ExistAs1p = 46,
        ExistAs2p = 47,
        ExistAs3p = 48,
        ExistAs4p = 49,
        ExistAs1pN = 50,
        ExistAs3pN = 51,
        ReleasedForPublication = 52,
        PublishedForUse = 53
    }
    
    #endregion FE_ProtectiveDevice enums

}
