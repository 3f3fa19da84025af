/*
 * Describes one protective device built from a breaker unit and a tripping unit. It holds ratings
 * and classes, per-country availability, obsolescence and web pages, article and EAN numbers per
 * pole variant, and publication flags. Each unit is held both as an integer ID and as a loaded
 * object, and the Append methods set the two together. FindProtectiveDeviceTable queries the
 * register reached through FebDa_tabases.FebTorletraReg, with this device downstream of a given
 * device. CopyData duplicates a device along with new copies of its units.
 */
using FebUtil.Entities.BaseClasses;
using System.Collections.Generic;
using System;
using System.Globalization;
using System.Linq;
using FebUtil.Operations;

namespace FebUtil.Entities
{
    public class ProtectiveDevice : AEntityWithId, IProtectiveDevice
    {
        public ProtectiveDevice()
        {
        }

        public DateTime LastModified { get; set; }
        public string Guid { get; set; }
        public int TrippingUnitID { get; set; }
        public int BreakerUnitID { get; set; }
        public String PerformanceClass { get; set; }
        public float RatedInProtection { get; set; }
        public float InRCD { get; set; }
        public TrippingClassEnum TrippingClass { get; set; }
        public BreakerClassEnum BreakerClass { get; set; }
        public Boolean AvailableInDK { get; set; }
        public Boolean AvailableInFI { get; set; }
        public Boolean AvailableInNO { get; set; }
        public Boolean AvailableInSE { get; set; }
        public Boolean AvailableInUK { get; set; }
        public Boolean DataVerified { get; set; }
        public string ArtNo1p { get; set; }
        public string ArtNo2p { get; set; }
        public string ArtNo3p { get; set; }
        public string ArtNo4p { get; set; }
        public string ArtNo1pN { get; set; }
        public string ArtNo3pN { get; set; }
        public string EanNo1p { get; set; }
        public string EanNo2p { get; set; }
        public string EanNo3p { get; set; }
        public string EanNo4p { get; set; }
        public string EanNo1pN { get; set; }
        public string EanNo3pN { get; set; }
        public Boolean SelfDefined { get; set; }
        public DefinitionEnum DefinitionType { get; set; }
        public string Manufacturer { get; set; }
        public string BreakerUnitType { get; set; }
        public string TrippingUnitType { get; set; }
        public string TrippingCurveDesignation { get; set; }
        public float BreakerUnitRatedIn { get; set; }
        public Boolean ObsoleteDK { get; set; }
        public Boolean ObsoleteFI { get; set; }
        public Boolean ObsoleteNO { get; set; }
        public Boolean ObsoleteSE { get; set; }
        public Boolean ObsoleteUK { get; set; }
        public string WebPageDK { get; set; }
        public string WebPageFI { get; set; }
        public string WebPageNO { get; set; }
        public string WebPageSE { get; set; }
        public string WebPageUK { get; set; }
        public string Originator { get; set; }
        public string ModifiedBy { get; set; }
        public Boolean ExistAs1p { get; set; }
        public Boolean ExistAs2p { get; set; }
        public Boolean ExistAs3p { get; set; }
        public Boolean ExistAs4p { get; set; }
        public Boolean ExistAs1pN { get; set; }
        public Boolean ExistAs3pN { get; set; }
        public Boolean ReleasedForPublication { get; set; }
        public Boolean PublishedForUse { get; set; }
        /// <summary>
        /// These objects may be null while the IDs are set. Only the Append methods set both halves
        /// at once.
        /// </summary>
        public IBreakerUnit BreakerUnit { get; set; }
        public ITrippingUnit TrippingUnit { get; set; }

        /// <summary>
        /// The manufacturer table (discrimination or back-up) for upstreamDevice above this device,
        /// at the lowest voltage level not below voltageLevelMin; null when the register holds none.
        /// </summary>
        public IProtectiveDeviceTable FindProtectiveDeviceTable(IProtectiveDevice upstreamDevice, float voltageLevelMin, bool discriminationTable = true)
        {
            // The upstream criteria come from upstreamDevice and the downstream ones from this
            // device, so swapping receiver and argument asks for the reverse pairing. Candidates
            // below voltageLevelMin are dropped, and the lowest remaining voltage wins. Example:
            // with tables at 230, 400 and 690, a minimum of 400 gives the 400 table, 500 gives
            // 690, and 700 gives null. upstreamDevice must not be null.
            return FebDa_tabases.FebTorletraReg.ProtectiveDeviceTables
                .FindAll(ManufacturerUpstream: upstreamDevice.Manufacturer, BreakerTypeUpstream: upstreamDevice.BreakerUnitType,
                    ManufacturerDownstream: Manufacturer, BreakerTypeDownstream: BreakerUnitType, DiscriminationTable: discriminationTable)
                .Where(t => t.VoltageLevel >= voltageLevelMin)
                .OrderBy(t => t.VoltageLevel)
                .FirstOrDefault();
        }

        public void AppendBreakerUnit(IBreakerUnit bu)
        {
            // Stores bu itself, not a copy, so later changes to bu show through this device. bu
            // must not be null, because its ID is read.
            BreakerUnit = bu;
            BreakerUnitID = bu.ID;
        }

        public void AppendTrippingUnit(ITrippingUnit tu)
        {
            // Same pairing for the tripping unit: TrippingUnitID ends equal to tu.ID, and tu is
            // shared rather than copied.
            TrippingUnit = tu;
            TrippingUnitID = tu.ID;
        }

        /// <summary>
        /// The device as named in lists: breaker unit type, tripping unit type and rated current.
        /// </summary>
        public static string GetStandardPdId(IProtectiveDevice protectiveDevice)
        {
            // Example: BreakerUnitType "X", TrippingUnitType "C" and RatedInProtection 16 give "X
            // - C 16A". The float follows the current culture, so 6.3 appears as "6,3" under a
            // decimal-comma culture. A null string part shows as empty text.
            return string.Format(CultureInfo.CurrentCulture, "{0} - {1} {2}A", protectiveDevice.BreakerUnitType,
                protectiveDevice.TrippingUnitType, protectiveDevice.RatedInProtection);
        }

        /// <summary>
        /// Copies every value property, ID and Guid included, so the target carries the source's
        /// identity. BreakerUnitID and TrippingUnitID are copied as values and are not derived from
        /// the copied unit objects.
        /// </summary>
        public void CopyData(IProtectiveDevice from)
        {
            LastModified = from.LastModified;
            Guid = from.Guid;
            ID = from.ID;
            TrippingUnitID = from.TrippingUnitID;
            BreakerUnitID = from.BreakerUnitID;
            PerformanceClass = from.PerformanceClass;
            RatedInProtection = from.RatedInProtection;
            InRCD = from.InRCD;
            TrippingClass = from.TrippingClass;
            BreakerClass = from.BreakerClass;
            AvailableInDK = from.AvailableInDK;
            AvailableInFI = from.AvailableInFI;
            AvailableInNO = from.AvailableInNO;
            AvailableInSE = from.AvailableInSE;
            AvailableInUK = from.AvailableInUK;
            DataVerified = from.DataVerified;
            ArtNo1p = from.ArtNo1p;
            ArtNo2p = from.ArtNo2p;
            ArtNo3p = from.ArtNo3p;
            ArtNo4p = from.ArtNo4p;
            ArtNo1pN = from.ArtNo1pN;
            ArtNo3pN = from.ArtNo3pN;
            EanNo1p = from.EanNo1p;
            EanNo2p = from.EanNo2p;
            EanNo3p = from.EanNo3p;
            EanNo4p = from.EanNo4p;
            EanNo1pN = from.EanNo1pN;
            EanNo3pN = from.EanNo3pN;
            SelfDefined = from.SelfDefined;
            DefinitionType = from.DefinitionType;
            Manufacturer = from.Manufacturer;
            BreakerUnitType = from.BreakerUnitType;
            TrippingUnitType = from.TrippingUnitType;
            TrippingCurveDesignation = from.TrippingCurveDesignation;
            BreakerUnitRatedIn = from.BreakerUnitRatedIn;
            ObsoleteDK = from.ObsoleteDK;
            ObsoleteFI = from.ObsoleteFI;
            ObsoleteNO = from.ObsoleteNO;
            ObsoleteSE = from.ObsoleteSE;
            ObsoleteUK = from.ObsoleteUK;
            WebPageDK = from.WebPageDK;
            WebPageFI = from.WebPageFI;
            WebPageNO = from.WebPageNO;
            WebPageSE = from.WebPageSE;
            WebPageUK = from.WebPageUK;
            Originator = from.Originator;
            ModifiedBy = from.ModifiedBy;
            ExistAs1p = from.ExistAs1p;
            ExistAs2p = from.ExistAs2p;
            ExistAs3p = from.ExistAs3p;
            ExistAs4p = from.ExistAs4p;
            ExistAs1pN = from.ExistAs1pN;
            ExistAs3pN = from.ExistAs3pN;
            ReleasedForPublication = from.ReleasedForPublication;
            PublishedForUse = from.PublishedForUse;
            // Each unit present in the source is rebuilt as a new object through its own CopyData.
            // A null source unit skips its branch, leaving this device's current unit in place.
            if (from.BreakerUnit != null)
            {
                BreakerUnit = new BreakerUnit();
                BreakerUnit.CopyData(from.BreakerUnit);
            }
            if (from.TrippingUnit != null)
            {
                TrippingUnit = new TrippingUnit();
                TrippingUnit.CopyData(from.TrippingUnit);
            }
        }
    }
}
