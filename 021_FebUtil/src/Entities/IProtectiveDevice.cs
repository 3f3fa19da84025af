/*
 * Declares a protective device as a pairing of a breaker unit and a tripping unit. Each unit is
 * referenced both by an integer id and by an IBreakerUnit or ITrippingUnit object. The device
 * carries ratings and class enums, per-country availability, obsolescence and web page fields,
 * article and EAN numbers per pole variant, and verification and publication flags. Its methods
 * attach the two units, copy data from another device, and look up a table against an upstream
 * device.
 */
using System;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    //===============================================================
    /// <summary>
    /// Interface definition for ProtectiveDevice.
    /// </summary>
    //===============================================================
    public interface IProtectiveDevice : IEntityWithLastModified, IEntityWithGuid, IEntityWithId
    {
        /// <summary>
        /// The unit ids sit beside the BreakerUnit and TrippingUnit objects at 1570 and 1572; an
        /// implementation must keep each id and its object consistent itself.
        /// </summary>
        int TrippingUnitID { set; get; }

        int BreakerUnitID { set; get; }

        String PerformanceClass { get; set; }

        float RatedInProtection { get; set; }

        float InRCD { get; set; }

        TrippingClassEnum TrippingClass { set; get; }

        BreakerClassEnum BreakerClass { get; set; }

        /// <summary>
        /// Availability, obsolescence and web page each come in one member per country code DK, FI,
        /// NO, SE and UK, so adding a country means adding a member to each group.
        /// </summary>
        Boolean AvailableInDK { get; set; }

        Boolean AvailableInFI { get; set; }

        Boolean AvailableInNO { get; set; }

        Boolean AvailableInSE { get; set; }

        Boolean AvailableInUK { get; set; }

        Boolean DataVerified { get; set; }

        /// <summary>
        /// Article and EAN numbers come in the same six pole variants (1p, 2p, 3p, 4p, 1pN, 3pN) as
        /// the ExistAs flags at 1554 to 1564.
        /// </summary>
        string ArtNo1p { get; set; }

        string ArtNo2p { get; set; }

        string ArtNo3p { get; set; }

        string ArtNo4p { get; set; }

        string ArtNo1pN { get; set; }
        
        string ArtNo3pN { get; set; }

        string EanNo1p { get; set; }

        string EanNo2p { get; set; }

        string EanNo3p { get; set; }

        string EanNo4p { get; set; }

        string EanNo1pN { get; set; }

        string EanNo3pN { get; set; }

        Boolean SelfDefined { get; set; }

        DefinitionEnum DefinitionType { get; set; }

        string Manufacturer { get; set; }

        string BreakerUnitType { get; set; }

        string TrippingUnitType { get; set; }

        string TrippingCurveDesignation { get; set; }

        float BreakerUnitRatedIn { get; set; }

        Boolean ObsoleteDK { get; set; }

        Boolean ObsoleteFI { get; set; }

        Boolean ObsoleteNO { get; set; }

        Boolean ObsoleteSE { get; set; }

        Boolean ObsoleteUK { get; set; }

        string WebPageDK { get; set; }

        string WebPageFI { get; set; }

        string WebPageNO { get; set; }

        string WebPageSE { get; set; }

        string WebPageUK { get; set; }

        string Originator { get; set; }

        string ModifiedBy { get; set; }

        Boolean ExistAs1p { get; set; }

        Boolean ExistAs2p { get; set; }

        Boolean ExistAs3p { get; set; }

        Boolean ExistAs4p { get; set; }

        Boolean ExistAs1pN { get; set; }

        Boolean ExistAs3pN { get; set; }

        Boolean ReleasedForPublication { get; set; }

        Boolean PublishedForUse { get; set; }

        IBreakerUnit BreakerUnit { get; set; }

        ITrippingUnit TrippingUnit { get; set; }

        /// <summary>
        /// discriminationTable defaults to true, so callers that omit it request that table kind;
        /// the upstream device is passed as an interface.
        /// </summary>
        IProtectiveDeviceTable FindProtectiveDeviceTable(IProtectiveDevice upstreamDevice,
            float voltageLevelMin, bool discriminationTable = true);

        void AppendBreakerUnit(IBreakerUnit bu);

        void AppendTrippingUnit(ITrippingUnit tu);

        void CopyData(IProtectiveDevice from);
    }
}
