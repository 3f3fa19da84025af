/*
 * Names the 52 fields of a tripping unit with explicit values 0 to 51 and no gaps. Country members
 * run DK, FI, NO, SE, UK and pole members run 1p, 2p, 3p, 4p, 1pN, 3pN, as in FE_ProtectiveDevice,
 * but at other numbers, for example ArtNo1p is 23 here and 16 there.
 */
using System;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    #region FE_TrippingUnit enums

    public enum FE_TrippingUnit
    {
        ID = 0,
        Guid = 1,
        TrippingClass = 2,
        Manufacturer = 3,
        Type = 4,
        Standard = 5,
        LastModified = 6,
        /// <summary>
        /// AvailableIn is at 7 to 11, Obsolete at 37 to 41 and WebPage at 42 to 46, so for one
        /// country Obsolete is AvailableIn plus 30, for example AvailableInSE 10 and ObsoleteSE 40.
        /// </summary>
        AvailableInDK = 7,
        AvailableInFI = 8,
        AvailableInNO = 9,
        AvailableInSE = 10,
        AvailableInUK = 11,
        Lcurve = 12,
        Scurve = 13,
        Icurve = 14,
        Gcurve = 15,
        HasNProtection = 16,
        HasNProtectionSelect = 17,
        HasNProtection50 = 18,
        HasNProtection100 = 19,
        AtexVerified = 20,
        DiscriminationUse = 21,
        DataVerified = 22,
        /// <summary>
        /// EanNo for a pole count is its ArtNo plus 6, for example ArtNo4p 26 and EanNo4p 32.
        /// </summary>
        ArtNo1p = 23,
        ArtNo2p = 24,
        ArtNo3p = 25,
        ArtNo4p = 26,
        ArtNo1pN = 27,
        ArtNo3pN = 28,
        EanNo1p = 29,
        EanNo2p = 30,
        EanNo3p = 31,
        EanNo4p = 32,
        EanNo1pN = 33,
        EanNo3pN = 34,
        DefinitionType = 35,
        CurveDesignation = 36,
        ObsoleteDK = 37,
        ObsoleteFI = 38,
        ObsoleteNO = 39,
        ObsoleteSE = 40,
        ObsoleteUK = 41,
        WebPageDK = 42,
        WebPageFI = 43,
        WebPageNO = 44,
        WebPageSE = 45,
        WebPageUK = 46,
        Originator = 47,
        ModifiedBy = 48,
        ZoneDiscriminationAvailable = 49,
        ReleasedForPublication = 50,
        PublishedForUse = 51
    }
    
    #endregion FE_TrippingUnit enums

}
