/*
 * Wraps one tripping unit entity for display, and every property reads straight through to the
 * wrapped unit on each get, so the row always shows the unit's current values. The two country
 * properties turn five per-country flags into one text with the same helper the breaker rows use.
 */
using System;
using FebGui.WinForms;
using FebUtil.Entities;

namespace LorroMex
{
    /// <summary>
    /// A row of the tripping unit list.
    /// </summary>
    public class TrippingUnit_VM
    {
        public ITrippingUnit InternalTu { get; private set; }

        public TrippingUnit_VM(ITrippingUnit tu)
        {
            InternalTu = tu;
        }

        public string TrippingClassText { get { return InternalTu.TrippingClass.ToText(); } }
        public string Manufacturer { get { return InternalTu.Manufacturer; } }
        public string TrippingUnitType { get { return InternalTu.Type; } }
        public bool LCurve { get { return InternalTu.Lcurve; } }
        public bool SCurve { get { return InternalTu.Scurve; } }
        public bool ICurve { get { return InternalTu.Icurve; } }
        public bool GCurve { get { return InternalTu.Gcurve; } }
        public DateTime LastModified { get { return InternalTu.LastModified; } }

        public string Availabilities
        {
            // The flags are passed in the order NO, SE, DK, FI, UK, the same order in both
            // properties.
            get { return BreakerUnit_VM.CountryText(InternalTu.AvailableInNO, InternalTu.AvailableInSE, InternalTu.AvailableInDK, InternalTu.AvailableInFI, InternalTu.AvailableInUK); }
        }

        public string Obsoletes
        {
            get { return BreakerUnit_VM.CountryText(InternalTu.ObsoleteNO, InternalTu.ObsoleteSE, InternalTu.ObsoleteDK, InternalTu.ObsoleteFI, InternalTu.ObsoleteUK); }
        }
    }
}
