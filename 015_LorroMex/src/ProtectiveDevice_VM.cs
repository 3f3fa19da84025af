using System;
using FebGui.WinForms;
using FebUtil.Entities;
using MelmeVik;

namespace LorroMex
{
    /// <summary>
    /// A row of the device lists: the device list of the register and the lists of devices to be
    /// generated. The check columns (Ic, CheckResult and the adjustment ranges) are filled when the
    /// device is checked against the circuit; IsPdIncluded and IsPdExisting are used by the
    /// generation pages.
    /// </summary>
    public class ProtectiveDevice_VM
    {
        public IProtectiveDevice InternalPd { get; private set; }

        public ProtectiveDevice_VM(IProtectiveDevice pd)
        {
            InternalPd = pd;
            CheckResult = "";
            ThermalAdjustment = "";
            ShortTimeAdjustment = "";
            InstantaneousAdjustment = "";
        }

        public string Manufacturer { get { return InternalPd.Manufacturer; } }
        public string TrippingClassText { get { return InternalPd.TrippingClass.ToText(); } }
        public TrippingClassEnum TrippingClass { get { return InternalPd.TrippingClass; } }
        public string BreakerClass { get { return InternalPd.BreakerClass.ToText(); } }
        public string BreakerUnitType { get { return InternalPd.BreakerUnitType; } }
        public float BreakerUnitRatedIn { get { return InternalPd.BreakerUnitRatedIn; } }
        public float RatedInProtection { get { return InternalPd.RatedInProtection; } }
        public string TrippingUnitType { get { return InternalPd.TrippingUnitType; } }
        public string PerformanceClass { get { return InternalPd.PerformanceClass; } }
        public float InRCD { get { return InternalPd.InRCD; } }
        public DateTime LastModified { get { return InternalPd.LastModified; } }
        public bool ObsoleteDK { get { return InternalPd.ObsoleteDK; } }
        public bool ObsoleteFI { get { return InternalPd.ObsoleteFI; } }
        public bool ObsoleteNO { get { return InternalPd.ObsoleteNO; } }
        public bool ObsoleteSE { get { return InternalPd.ObsoleteSE; } }
        public bool ObsoleteUK { get { return InternalPd.ObsoleteUK; } }
        public int RecordId { get { return InternalPd.ID; } }

        /// <summary>
        /// Breaking capacity at the circuit's voltage, from the check.
        /// </summary>
        public string Ic { get; set; }

        /// <summary>
        /// The check's verdict as shown in the list; the code is kept in CheckResultCode.
        /// </summary>
        public string CheckResult { get; set; }
        public ProtectiveDeviceErrorWarningEnum? CheckResultCode { get; set; }
        public string ThermalAdjustment { get; set; }
        public string ShortTimeAdjustment { get; set; }
        public string InstantaneousAdjustment { get; set; }
        public string ErrorMessages { get; set; }
        public string WarningMessages { get; set; }

        /// <summary>
        /// Generation pages: the device is to be written.
        /// </summary>
        public bool IsPdIncluded { get; set; }

        /// <summary>
        /// Generation pages: a device with the same breaker unit, tripping unit, class and rating
        /// is already in the register (it is then updated, not added).
        /// </summary>
        public bool IsPdExisting { get; set; }
    }
}
