/*
 * Holds per-circuit fault-current data and derives trip values from it. Extension methods classify
 * the sixteen parallel-cable members of CircuitCableEnum (plain and UPS), turn them into a 0–15
 * index or a ProtectiveDeviceFaultIkTypeEnum, and read the two dictionary types. BrgBusbarTrunking
 * and BrgTransformer keep a circuit object plus lazily allocated arrays that are dropped when that
 * object is set to null. BrgProtectiveDeviceAndCable stores currents and time constants per fault
 * code and evaluates the current at a given time. It integrates I²t up to the stored trip time and
 * bisects in log space for where that current meets a device's current–time curve.
 */
using System;
using System.Collections.Generic;
using System.Numerics;

namespace RenroLin
{
    /// <summary>
    /// Every switch below lists its enum members explicitly, so any member not listed is classified
    /// as false, -1 or Normal.
    /// </summary>
    public static class RenroLinStaticClass
    {
        /// <summary>
        /// Looks up a resource string whose key is the fixed prefix plus the member's name; for
        /// example, a member named Foo gives the key enum_NameCodeEnum_Foo. A value with no defined
        /// member converts to its number instead.
        /// </summary>
        public static string ToText(this NameCodeEnum nameCode)
        {
            return FebGui.WinForms.FebText.GetRCString("enum_NameCodeEnum_" + Convert.ToString(nameCode));
        }

        /// <summary>
        /// Builds the same key as the overload above but also passes the requested language to the
        /// lookup.
        /// </summary>
        public static string ToText(this NameCodeEnum nameCode, FebUtil.Entities.CountryEnum language)
        {
            return FebGui.WinForms.FebText.GetRCString("enum_NameCodeEnum_" + Convert.ToString(nameCode), language);
        }

        /// <summary>
        /// True for exactly the sixteen non-UPS members PdInEachCable00 to PdInEachCable15; the UPS
        /// members and all other values give false.
        /// </summary>
        public static bool FaultCurrentInParallellCables(this CircuitCableEnum cable)
        {
            switch (cable)
            {
                case CircuitCableEnum.PdInEachCable00:
                case CircuitCableEnum.PdInEachCable01:
                case CircuitCableEnum.PdInEachCable02:
                case CircuitCableEnum.PdInEachCable03:
                case CircuitCableEnum.PdInEachCable04:
                case CircuitCableEnum.PdInEachCable05:
                case CircuitCableEnum.PdInEachCable06:
                case CircuitCableEnum.PdInEachCable07:
                case CircuitCableEnum.PdInEachCable08:
                case CircuitCableEnum.PdInEachCable09:
                case CircuitCableEnum.PdInEachCable10:
                case CircuitCableEnum.PdInEachCable11:
                case CircuitCableEnum.PdInEachCable12:
                case CircuitCableEnum.PdInEachCable13:
                case CircuitCableEnum.PdInEachCable14:
                case CircuitCableEnum.PdInEachCable15:
                    return true;
            }
            return false;
        }
        /// <summary>
        /// UPS counterpart: true only for PdInEachCableUps00 to PdInEachCableUps15, so a non-UPS
        /// parallel-cable member returns false here.
        /// </summary>
        public static bool FaultCurrentInParallellCablesUps(this CircuitCableEnum cable)
        {
            switch (cable)
            {
                case CircuitCableEnum.PdInEachCableUps00:
                case CircuitCableEnum.PdInEachCableUps01:
                case CircuitCableEnum.PdInEachCableUps02:
                case CircuitCableEnum.PdInEachCableUps03:
                case CircuitCableEnum.PdInEachCableUps04:
                case CircuitCableEnum.PdInEachCableUps05:
                case CircuitCableEnum.PdInEachCableUps06:
                case CircuitCableEnum.PdInEachCableUps07:
                case CircuitCableEnum.PdInEachCableUps08:
                case CircuitCableEnum.PdInEachCableUps09:
                case CircuitCableEnum.PdInEachCableUps10:
                case CircuitCableEnum.PdInEachCableUps11:
                case CircuitCableEnum.PdInEachCableUps12:
                case CircuitCableEnum.PdInEachCableUps13:
                case CircuitCableEnum.PdInEachCableUps14:
                case CircuitCableEnum.PdInEachCableUps15:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Maps PdInEachCableNN to the number NN; for example, PdInEachCable07 gives 7. The UPS
        /// members and all other values fall through to -1.
        /// </summary>
        public static int FaultCurrentInParallellCablesPos(this CircuitCableEnum cable)
        {
            switch (cable)
            {
                case CircuitCableEnum.PdInEachCable00:
                    return 0;
                case CircuitCableEnum.PdInEachCable01:
                    return 1;
                case CircuitCableEnum.PdInEachCable02:
                    return 2;
                case CircuitCableEnum.PdInEachCable03:
                    return 3;
                case CircuitCableEnum.PdInEachCable04:
                    return 4;
                case CircuitCableEnum.PdInEachCable05:
                    return 5;
                case CircuitCableEnum.PdInEachCable06:
                    return 6;
                case CircuitCableEnum.PdInEachCable07:
                    return 7;
                case CircuitCableEnum.PdInEachCable08:
                    return 8;
                case CircuitCableEnum.PdInEachCable09:
                    return 9;
                case CircuitCableEnum.PdInEachCable10:
                    return 10;
                case CircuitCableEnum.PdInEachCable11:
                    return 11;
                case CircuitCableEnum.PdInEachCable12:
                    return 12;
                case CircuitCableEnum.PdInEachCable13:
                    return 13;
                case CircuitCableEnum.PdInEachCable14:
                    return 14;
                case CircuitCableEnum.PdInEachCable15:
                    return 15;
            }
            // -1 is the result for anything outside the sixteen members; valid results are 0 to
            // 15.
            return -1;
        }
        /// <summary>
        /// Same mapping for the UPS members, so PdInEachCableUps12 gives 12 and every other value
        /// gives -1.
        /// </summary>
        public static int FaultCurrentInParallellCablesPosUps(this CircuitCableEnum cable)
        {
            switch (cable)
            {
                case CircuitCableEnum.PdInEachCableUps00:
                    return 0;
                case CircuitCableEnum.PdInEachCableUps01:
                    return 1;
                case CircuitCableEnum.PdInEachCableUps02:
                    return 2;
                case CircuitCableEnum.PdInEachCableUps03:
                    return 3;
                case CircuitCableEnum.PdInEachCableUps04:
                    return 4;
                case CircuitCableEnum.PdInEachCableUps05:
                    return 5;
                case CircuitCableEnum.PdInEachCableUps06:
                    return 6;
                case CircuitCableEnum.PdInEachCableUps07:
                    return 7;
                case CircuitCableEnum.PdInEachCableUps08:
                    return 8;
                case CircuitCableEnum.PdInEachCableUps09:
                    return 9;
                case CircuitCableEnum.PdInEachCableUps10:
                    return 10;
                case CircuitCableEnum.PdInEachCableUps11:
                    return 11;
                case CircuitCableEnum.PdInEachCableUps12:
                    return 12;
                case CircuitCableEnum.PdInEachCableUps13:
                    return 13;
                case CircuitCableEnum.PdInEachCableUps14:
                    return 14;
                case CircuitCableEnum.PdInEachCableUps15:
                    return 15;
            }
            return -1;
        }

        /// <summary>
        /// The same sixteen-member test applied to the fault-type enum; only PdInEachCable00 to
        /// PdInEachCable15 of that enum return true.
        /// </summary>
        public static bool IsInParallelCables(this ProtectiveDeviceFaultIkTypeEnum faultIkType)
        {
            switch (faultIkType)
            {
                case ProtectiveDeviceFaultIkTypeEnum.PdInEachCable00:
                case ProtectiveDeviceFaultIkTypeEnum.PdInEachCable01:
                case ProtectiveDeviceFaultIkTypeEnum.PdInEachCable02:
                case ProtectiveDeviceFaultIkTypeEnum.PdInEachCable03:
                case ProtectiveDeviceFaultIkTypeEnum.PdInEachCable04:
                case ProtectiveDeviceFaultIkTypeEnum.PdInEachCable05:
                case ProtectiveDeviceFaultIkTypeEnum.PdInEachCable06:
                case ProtectiveDeviceFaultIkTypeEnum.PdInEachCable07:
                case ProtectiveDeviceFaultIkTypeEnum.PdInEachCable08:
                case ProtectiveDeviceFaultIkTypeEnum.PdInEachCable09:
                case ProtectiveDeviceFaultIkTypeEnum.PdInEachCable10:
                case ProtectiveDeviceFaultIkTypeEnum.PdInEachCable11:
                case ProtectiveDeviceFaultIkTypeEnum.PdInEachCable12:
                case ProtectiveDeviceFaultIkTypeEnum.PdInEachCable13:
                case ProtectiveDeviceFaultIkTypeEnum.PdInEachCable14:
                case ProtectiveDeviceFaultIkTypeEnum.PdInEachCable15:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// The plain member and the UPS member with the same number map to one fault type, so
        /// PdInEachCable03 and PdInEachCableUps03 both give PdInEachCable03. The UPS distinction is
        /// lost, so a caller that needs it must keep the original cable value.
        /// </summary>
        public static ProtectiveDeviceFaultIkTypeEnum ConvertToProtectiveDeviceFaultIkTypeEnum(this CircuitCableEnum cable)
        {
            switch (cable)
            {
                case CircuitCableEnum.PdInEachCable00:
                case CircuitCableEnum.PdInEachCableUps00:
                    return ProtectiveDeviceFaultIkTypeEnum.PdInEachCable00;
                case CircuitCableEnum.PdInEachCable01:
                case CircuitCableEnum.PdInEachCableUps01:
                    return ProtectiveDeviceFaultIkTypeEnum.PdInEachCable01;
                case CircuitCableEnum.PdInEachCable02:
                case CircuitCableEnum.PdInEachCableUps02:
                    return ProtectiveDeviceFaultIkTypeEnum.PdInEachCable02;
                case CircuitCableEnum.PdInEachCable03:
                case CircuitCableEnum.PdInEachCableUps03:
                    return ProtectiveDeviceFaultIkTypeEnum.PdInEachCable03;
                case CircuitCableEnum.PdInEachCable04:
                case CircuitCableEnum.PdInEachCableUps04:
                    return ProtectiveDeviceFaultIkTypeEnum.PdInEachCable04;
                case CircuitCableEnum.PdInEachCable05:
                case CircuitCableEnum.PdInEachCableUps05:
                    return ProtectiveDeviceFaultIkTypeEnum.PdInEachCable05;
                case CircuitCableEnum.PdInEachCable06:
                case CircuitCableEnum.PdInEachCableUps06:
                    return ProtectiveDeviceFaultIkTypeEnum.PdInEachCable06;
                case CircuitCableEnum.PdInEachCable07:
                case CircuitCableEnum.PdInEachCableUps07:
                    return ProtectiveDeviceFaultIkTypeEnum.PdInEachCable07;
                case CircuitCableEnum.PdInEachCable08:
                case CircuitCableEnum.PdInEachCableUps08:
                    return ProtectiveDeviceFaultIkTypeEnum.PdInEachCable08;
                case CircuitCableEnum.PdInEachCable09:
                case CircuitCableEnum.PdInEachCableUps09:
                    return ProtectiveDeviceFaultIkTypeEnum.PdInEachCable09;
                case CircuitCableEnum.PdInEachCable10:
                case CircuitCableEnum.PdInEachCableUps10:
                    return ProtectiveDeviceFaultIkTypeEnum.PdInEachCable10;
                case CircuitCableEnum.PdInEachCable11:
                case CircuitCableEnum.PdInEachCableUps11:
                    return ProtectiveDeviceFaultIkTypeEnum.PdInEachCable11;
                case CircuitCableEnum.PdInEachCable12:
                case CircuitCableEnum.PdInEachCableUps12:
                    return ProtectiveDeviceFaultIkTypeEnum.PdInEachCable12;
                case CircuitCableEnum.PdInEachCable13:
                case CircuitCableEnum.PdInEachCableUps13:
                    return ProtectiveDeviceFaultIkTypeEnum.PdInEachCable13;
                case CircuitCableEnum.PdInEachCable14:
                case CircuitCableEnum.PdInEachCableUps14:
                    return ProtectiveDeviceFaultIkTypeEnum.PdInEachCable14;
                case CircuitCableEnum.PdInEachCable15:
                case CircuitCableEnum.PdInEachCableUps15:
                    return ProtectiveDeviceFaultIkTypeEnum.PdInEachCable15;
            }
            // Every other value falls back to Normal, which is also the value ClearData writes
            // into FaultType.
            return ProtectiveDeviceFaultIkTypeEnum.Normal;
        }
        /// <summary>
        /// Uses a plain indexer lookup, so a key missing from the dictionary throws
        /// KeyNotFoundException instead of returning null.
        /// </summary>
        public static Complex[,] Ik(this IkCableDictionary ikCableInstance, CircuitCableEnum circuitCable)
        {
            return ikCableInstance[circuitCable];
        }

        /// <summary>
        /// Returns the array stored for the key; as with Ik, a missing key throws.
        /// </summary>
        public static CircuitCableEnum[] Cable(this FaultLocationDictionary faultLocationInstance, CircuitCableEnum circuitCable)
        {
            return faultLocationInstance[circuitCable];
        }
    }
    /// <summary>
    /// Maps a cable position to a fault-current matrix; naming the subclass lets the Ik extension
    /// above target it.
    /// </summary>
    public class IkCableDictionary : Dictionary<CircuitCableEnum, Complex[,]> { }
    /// <summary>
    /// Maps a cable position to an array of cable positions, read through the Cable extension.
    /// </summary>
    public class FaultLocationDictionary : Dictionary<CircuitCableEnum, CircuitCableEnum[]> { }

    /// <summary>
    /// BrgProtectiveDeviceAndCableDictionary
    /// </summary>
    public class BrgProtectiveDeviceAndCableDictionary : Dictionary<CircuitCableEnum, BrgProtectiveDeviceAndCable> {
    }
    /// <summary>
    /// BrgBusbarTrunking
    /// </summary>
    public class BrgBusbarTrunking
    {
        /// <summary>
        /// Backing circuit object; IsExisting needs both this object and its BtsUsed to be set.
        /// </summary>
        private MelmeVik.CircuitBusbarTrunking _BtsInCircuit = null;
        /// <summary>
        /// Not touched by the BtsInCircuit setter, unlike Length and the impedances.
        /// </summary>
        private bool _IsActive;
        private double _Length;
        private Complex[] _BtsImpedances = null;

        public MelmeVik.CircuitBusbarTrunking BtsInCircuit
        {
            get { return _BtsInCircuit; }
            set { _BtsInCircuit = value;
                // Assigning null resets Length to 0 and drops the impedances, so the next
                // BtsImpedances read yields a fresh zeroed array. Assigning a non-null object
                // keeps the previous Length and impedances.
                if (_BtsInCircuit == null)
                {
                    this.Length = 0;
                    this._BtsImpedances = null;
                }
            }
        }
        public bool IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }
        public bool IsExisting
        {
            // With BtsInCircuit null, the null-conditional yields null and the result is false.
            get { return this.BtsInCircuit?.BtsUsed != null; }
        }
        public double Length
        {
            get { return _Length; }
            set { _Length = value; }
        }
        public Complex[] BtsImpedances
        {
            get {
                // The array is allocated on first read with MelmeVik.FebMath.MAXIMP zeroed
                // entries, so the getter never returns null, even right after a reset.
                if (_BtsImpedances == null)
                {
                    _BtsImpedances = new Complex[MelmeVik.FebMath.MAXIMP];
                }
                return _BtsImpedances;
            }
            // Accepts null; the next get then allocates a new zeroed array.
            set { _BtsImpedances = value; }
        }
    }
    /// <summary>
    /// BrgTransformer
    /// </summary>
    public class BrgTransformer
    {
        /// <summary>
        /// Setting this to null, through the property or through ClearData, also drops the
        /// impedance array and both vector arrays.
        /// </summary>
        private MelmeVik.CircuitTransformer _TransformerInCircuit = null;
        private Complex[] _TransformerImpedances = null;

        /// <summary>
        /// VoltageDrop, VoltageDropRelative, Losses and NameCode are reset neither by the null
        /// setter nor by ClearData, so they keep their last values.
        /// </summary>
        private double _VoltageDrop;
        private double _VoltageDropRelative;
        private Complex[] _VoltageDropPrimarySideVectors = null;
        private Complex[] _VoltageSecondarySideVectors = null;
        private double _Losses;
        public NameCodeEnum NameCode { get; set; }
        public MelmeVik.CircuitTransformer TransformerInCircuit
        {
            get { return _TransformerInCircuit; }
            set { _TransformerInCircuit = value;
                // Only the three arrays are cleared on null; the scalar results and
                // TransformerRatioFactor stay as they were.
                if (_TransformerInCircuit == null)
                {
                    _TransformerImpedances = null;
                    _VoltageDropPrimarySideVectors = null;
                    _VoltageSecondarySideVectors = null;
                }
            }
        }
        /// <summary>
        /// Unlike BrgBusbarTrunking.IsExisting, only the presence of the circuit object is checked
        /// here.
        /// </summary>
        public bool IsExisting { get { return (_TransformerInCircuit != null); } }
        public Complex[] TransformerImpedances {
            // Lazily allocated with MelmeVik.FebMath.MAXIMP zeroed entries, the same length as
            // BtsImpedances.
            get { if (_TransformerImpedances == null)
                    _TransformerImpedances = new Complex[MelmeVik.FebMath.MAXIMP];
                return _TransformerImpedances; }
            set { _TransformerImpedances = value; }
        }
        public double VoltageDrop { get { return _VoltageDrop; } set { _VoltageDrop = value; } }
        public double VoltageDropRelative { get { return _VoltageDropRelative; } set { _VoltageDropRelative = value; } }
        public Complex[] VoltageDropPrimarySideVectors
        {
            // Created with four entries on first read, so the getter never returns null.
            get { if (_VoltageDropPrimarySideVectors == null)
                    _VoltageDropPrimarySideVectors = new Complex[4];
                return _VoltageDropPrimarySideVectors;
            }
            set { _VoltageDropPrimarySideVectors = value; }
        }
        public Complex[] VoltageSecondarySideVectors
        {
            // Also four entries, created lazily in the same way as the primary-side vectors.
            get { if (_VoltageSecondarySideVectors == null)
                    _VoltageSecondarySideVectors = new Complex[4];
                return _VoltageSecondarySideVectors;
            }
            set { _VoltageSecondarySideVectors = value; }
        }
        public double Losses { get { return _Losses; } set { _Losses = value; } }
        public void SetTransformerImpedances(double zBase, bool toPrimarySide, bool upstreamTransformerIs3Phase, bool ITsystemAsTNsystem)
        {
            // The circuit object computes a new array that replaces the old one. Its argument
            // order differs from this method's parameters: the two flags come first, then zBase
            // and toPrimarySide.
            if (_TransformerInCircuit != null)
            {
                _TransformerImpedances = _TransformerInCircuit.TransformerImpedances(upstreamTransformerIs3Phase, ITsystemAsTNsystem, zBase, toPrimarySide);
            }
            else
            {
                // Without a transformer the array is dropped, so the next TransformerImpedances
                // read returns a new zeroed array.
                _TransformerImpedances = null;
            }
        }
        public void ClearData()
        {
            // Has the same effect as setting TransformerInCircuit to null; the scalar results,
            // NameCode and TransformerRatioFactor keep their values.
            _TransformerInCircuit = null;
            _TransformerImpedances = null;
            _VoltageDropPrimarySideVectors = null;
            _VoltageSecondarySideVectors = null;
        }
        /// <summary>
        /// Vs
        /// </summary>
        public double TransformerRatioFactor
        {
            get { return _TransformerRatioFactor; }
            set { _TransformerRatioFactor = value; }
        }
        /// <summary>
        /// Starts at 1.0, and neither ClearData nor the null setter restores it.
        /// </summary>
        private double _TransformerRatioFactor = 1.0;
    }
    /// <summary>
    /// BrgProtectiveDeviceAndCable
    /// </summary>
    public class BrgProtectiveDeviceAndCable
    {
        /// <summary>
        /// Starts at 1.0 and is not reset by ClearData.
        /// </summary>
        private double _RatedCurrentFactor = 1.0;
        /// <summary>
        /// Set back to 0.0 by ClearData.
        /// </summary>
        private double _InRcdCheckValue = 0.0;

        /// <summary>
        /// Both flags are set back to false by ClearData.
        /// </summary>
        private bool _IsFaultCurrentsExisting = false;
        private bool _IsActive = false;
        /// <summary>
        /// Calculation object whose generator fields TimeDependentFaultCurrent reads; it is set
        /// once in the constructor.
        /// </summary>
        private RenroLinClass FebCalc { get; set; }
        public double RatedCurrentFactor
        {
            get { return _RatedCurrentFactor; }
            set { _RatedCurrentFactor = value; }
        }
        public double InRcdCheckValue
        {
            get { return _InRcdCheckValue; }
            set { _InRcdCheckValue = value; }
        }
        /// <summary>
        /// Defaults to true and is left unchanged by ClearData.
        /// </summary>
        public bool RcdProtectCompleteCable { get; set; } = true;
        public bool IsFaultCurrentsExisting
        {
            get { return _IsFaultCurrentsExisting; }
            set { _IsFaultCurrentsExisting = value; }
        }
        public bool IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }
        public FebUtil.Entities.CircuitProtectiveDeviceFunctionEnum ProtectiveDeviceFunction { get; set; }
        public double Ic { get; set; }
        private string _IcKind = "";
        public string IcKind
        {
            get { return _IcKind; }
            set { _IcKind = value; }
        }
        /// <summary>
        /// Starts as an empty string rather than null, and ClearData leaves it unchanged.
        /// </summary>
        private string _UpstreamBackupPdGuid = "";
        public string UpstreamBackupPdGuid
        {
            get { return _UpstreamBackupPdGuid; }
            set { _UpstreamBackupPdGuid = value; }
        }
        /// <summary>
        /// Rows are indexed by fault code and columns by current state. TimeDependentFaultCurrent
        /// reads columns 0 to 3 of a row, so MAXCURSTATE must be at least 4. The time functions
        /// multiply the stored values by 1000.
        /// </summary>
        public Complex[,] Ik = new Complex[MelmeVik.FebMath.MAXFAULTCURRENTS, MelmeVik.FebMath.MAXCURSTATE];            // Faultl. fuer Leiter/PE,Leiter/Leiter,Leiter/N
        /// <summary>
        /// Same layout for the UPS supply; it is read when useUpsCurrents is true and by
        /// TrippingIkUps.
        /// </summary>
        public Complex[,] IkUps = new Complex[MelmeVik.FebMath.MAXFAULTCURRENTS, MelmeVik.FebMath.MAXCURSTATE];            // Faultl. fuer Leiter/PE,Leiter/Leiter,Leiter/N
        /// <summary>
        /// Time constants that match Ik cell for cell. A column-0 value at or below zero selects
        /// the non-decaying branch, while columns 0 to 2 divide the time inside the exponentials.
        /// </summary>
        public double[,] TimeConstants = new double[MelmeVik.FebMath.MAXFAULTCURRENTS, MelmeVik.FebMath.MAXCURSTATE];        // Anfangsströme, Leiter/PE, Leiter/Leiter, Leiter/N
        public double[,] TimeConstantsUps = new double[MelmeVik.FebMath.MAXFAULTCURRENTS, MelmeVik.FebMath.MAXCURSTATE];        // Anfangsströme, Leiter/PE, Leiter/Leiter, Leiter/N
        /// <summary>
        /// One entry per fault code, set to Normal by ClearData; the UPS and Generator values steer
        /// TimeDependentFaultCurrent.
        /// </summary>
        public ProtectiveDeviceFaultIkTypeEnum[] FaultType { get; set; } = new ProtectiveDeviceFaultIkTypeEnum[MelmeVik.FebMath.MAXFAULTCURRENTS];
        /// <summary>
        /// Both status arrays are set to NoExistance by ClearData; no method here reads them.
        /// </summary>
        public FaultCurrentStatusEnum[] FaultCurrentStatus { get; set; } = new FaultCurrentStatusEnum[MelmeVik.FebMath.MAXFAULTCURRENTS];
        public FaultCurrentStatusEnum[] FaultCurrentStatusUps { get; set; } = new FaultCurrentStatusEnum[MelmeVik.FebMath.MAXFAULTCURRENTS];
        /// <summary>
        /// Trip time per fault code: TrippingIk evaluates the current at this time, and
        /// I2tIntegratedToTrippingTime integrates up to it.
        /// </summary>
        public double[] TrippingTime = new double[MelmeVik.FebMath.MAXFAULTCURRENTS];
        /// <summary>
        /// Cache for I2tIntegratedToTrippingTime; any negative entry triggers a new integration.
        /// </summary>
        public double[] I2tIntegrated = new double[MelmeVik.FebMath.MAXFAULTCURRENTS];
        // -1, no integration value, not calculated, 
        public int[] ErrorCodes = new int[MelmeVik.FebMath.MAXERRORCODESCABLE];
        /// <summary>
        /// Calling ClearData here is needed, not just the field initialisers, because I2tIntegrated
        /// would otherwise start at 0.0, which the cache treats as an already computed result.
        /// </summary>
        public BrgProtectiveDeviceAndCable(RenroLinClass febCalc)
        {
            FebCalc = febCalc;
            ClearData();
        }

        public void ClearData()
        {
            // Resets the flags, the per-fault-code results and the error codes so the object can
            // be reused. Ic, IcKind, RatedCurrentFactor, RcdProtectCompleteCable,
            // UpstreamBackupPdGuid, ProtectiveDeviceFunction and FebCalc are kept.
            _IsActive = false;
            _IsFaultCurrentsExisting = false;
            _InRcdCheckValue = 0.0;
            for (int f = 0; f < MelmeVik.FebMath.MAXFAULTCURRENTS; f++)
            {
                TrippingTime[f] = 0.0;
                I2tIntegrated[f] = -1.0;
                FaultType[f] = ProtectiveDeviceFaultIkTypeEnum.Normal;
                FaultCurrentStatus[f] = FaultCurrentStatusEnum.NoExistance;
                FaultCurrentStatusUps[f] = FaultCurrentStatusEnum.NoExistance;
                for (int s = 0; s < MelmeVik.FebMath.MAXCURSTATE; s++)
                {
                    Ik[f, s] = 0.0;
                    IkUps[f, s] = 0.0; 
                    TimeConstants[f, s] = 0.0;
                    TimeConstantsUps[f, s] = 0.0;
                }
            }
            // Error codes have their own length, MAXERRORCODESCABLE, so they are cleared in a
            // separate loop.
            for (int f = 0; f < MelmeVik.FebMath.MAXERRORCODESCABLE; f++)
            {
                ErrorCodes[f] = 0;
            }
        }
        public double TrippingIk(int faultCode)
        {
            // The time-dependent evaluation needs a positive first time constant; without one, or
            // for either UPS fault type, the stored magnitude is returned directly.
            if (TimeConstants[faultCode, 0] <= 0 || 
                FaultType[faultCode] == ProtectiveDeviceFaultIkTypeEnum.UpsShortTime ||
                FaultType[faultCode] == ProtectiveDeviceFaultIkTypeEnum.UpsLongTime)
            {   // DC currents or UPS Sn
                // For example, a magnitude of 2.34567 returns 2.346, in the same scale as the
                // stored value.
                return Math.Round(Ik[faultCode, 0].Magnitude, 3);
            }
            else
            {   // over current, Narrow-jaw type VOC
                // TimeDependentFaultCurrent returns 1000 times the stored scale, so dividing by
                // 1000 brings the result back; for example, 12345.6 becomes 12.346.
                return Math.Round(this.TimeDependentFaultCurrent(faultCode, TrippingTime[faultCode], FaultType[faultCode]) / 1000.0, 3);
            }
        }
        public double TrippingIkUps(int faultCode)
        {
            // Only column 0 of the UPS row is used, with no time dependence.
            return Math.Round(IkUps[faultCode, 0].Magnitude, 3);
        }
        /// <summary>
        /// <para>Berechnung des I^2t Wert integriert
        /// </para>
        /// <para>zero time: 0
        /// </para>
        /// <para>time step: 1/3600
        /// </para>
        /// <para>ending time: trip time</para>
        /// <para>maximum Is : max(Ik_rms,Is)</para>
        /// <para>iteration mode : Step</para>
        /// </summary>
        public double I2tIntegratedToTrippingTime(int faultCode, double omega)
        {
            // Rectangle-rule sum: the current is sampled at t = At, 2·At and so on while t stays
            // below the trip time, the squares are added, and the total is multiplied by the step
            // once at the end.
            double I2t = 0.0;
            // At is 1/3600, so a trip time of 0.01 gives roughly 35 samples; a trip time at or
            // below At gives no samples and caches 0.
            double At = 1 / (60 * 60.0);
            // The integral is computed only while the cache is negative. Later calls return the
            // stored value even if omega differs, until ClearData resets it.
            if (I2tIntegrated[faultCode] < 0)
            {
                double Ik;
                for (double t = At; t < TrippingTime[faultCode]; t += At)
                {
                    // With omega above zero, the decaying branch multiplies by -cos(omega·t) and
                    // by SQR2, so the squares follow the oscillating form; with omega at 0 both
                    // factors stay 1.
                    Ik = TimeDependentFaultCurrent(faultCode, t, FaultType[faultCode], false, true, omega);
                    I2t += Ik * Ik;
                }
                this.I2tIntegrated[faultCode] = I2t * At;
            }
            return I2tIntegrated[faultCode];
        }
        /// <summary>
        /// 時間軸上でのIk値
        /// </summary>
        /// <param name="omega"></param>
        /// <returns></returns>
        public double TimeDependentFaultCurrent(int faultCode, double trippingTime, ProtectiveDeviceFaultIkTypeEnum faultType, bool useUpsCurrents = false, bool rmsValue = true, double omega=0)
        {
            // r and z default to 1, so an rms call with omega at 0 evaluates the plain exponential
            // sum.
            double r = 1.0, z = 1.0;
            double eI2, eI3, eI4, eI5, sI, tR;
            // Copies columns 0 to 3 of one fault-code row from either the UPS arrays or the normal
            // arrays, so the rest of the method handles both sources the same way.
            Complex[] eIk = new Complex[4];
            double[] eTC = new double[4];
            if (useUpsCurrents)
            {
                for (int i = 0; i < 4; i++)
                {
                    eIk[i] = IkUps[faultCode, i];
                    eTC[i] = TimeConstantsUps[faultCode, i];
                }
            }
            else
            {
                for (int i = 0; i < 4; i++)
                {
                    eIk[i] = Ik[faultCode, i];
                    eTC[i] = TimeConstants[faultCode, i];
                }
            }
            if (faultType == ProtectiveDeviceFaultIkTypeEnum.UpsShortTime ||
                faultType == ProtectiveDeviceFaultIkTypeEnum.UpsLongTime)
            {
                // UPS fault types ignore the time constants: the result is 1000 times the rounded
                // magnitude, multiplied by sin(omega·t) when omega is positive.
                if (omega > 0)
                    return 1000.0 * Math.Round(eIk[0].Magnitude, 3) * Math.Sin(omega * trippingTime);
                else
                    return 1000.0 * Math.Round(eIk[0].Magnitude, 3);
            }
            else if (eTC[0] <= 0)
            {
                // Non-decaying branch: rms gives 1000·|Ik0| and a peak request gives
                // 1000·Ikpeak(Ik0). A positive omega instead uses the column-2 time constant in an
                // exponential minus cos(omega·t) term. This branch returns without rounding.
                if (omega > 0)
                    sI = 1000.0 * MelmeVik.FebMath.SQR2 * eIk[0].Magnitude * (Math.Pow(Math.E, -trippingTime / eTC[2]) - Math.Cos(omega*trippingTime));
                else if (rmsValue)
                    sI = 1000.0 * eIk[0].Magnitude;
                else
                    sI = 1000.0 * MelmeVik.FebMath.Ikpeak(eIk[0]);
                return sI;
            }
            else
            {
                // eI2 to eI5 hold columns 0 to 3 times 1000; eI5 is used only by the generator
                // correction below.
                eI2 = 1000.0 * eIk[0].Magnitude;
                eI3 = 1000.0 * eIk[1].Magnitude;
                eI4 = 1000.0 * eIk[2].Magnitude;
                eI5 = 1000.0 * eIk[3].Magnitude;
                // rms with omega at 0 keeps r = z = 1; rms with a positive omega sets r =
                // -cos(omega·t) and z = SQR2; a non-rms call sets only z = SQR2.
                if (rmsValue)
                {
                    if (omega > 0)
                    {
                        r = -Math.Cos(omega * trippingTime);
                        z = MelmeVik.FebMath.SQR2;
                    }
                }
                else
                {
                    z = MelmeVik.FebMath.SQR2;
                }

                // Worked example with r = z = 1, eI2 = 10000, eI3 = 6000 and eI4 = 4000: at t = 0
                // every exponential is 1, so sI = (4000 + 2000 + 4000) + 10000 = 20000. Far beyond
                // all the time constants, sI approaches eI4 = 4000.
                sI = z * (r * ((eI2 - eI3) * Math.Pow(Math.E, -trippingTime / eTC[0]) +
                                       (eI3 - eI4) * Math.Pow(Math.E, -trippingTime / eTC[1]) +
                                       eI4) + eI2 * Math.Pow(Math.E, -trippingTime / eTC[2]));
                
                MelmeVik.CircuitGenerator foundGenerator;
                // Generator fault types use the downstream generators and all other types the
                // upstream ones. Fault codes with remainder 2 after dividing by 3 take the Min
                // generator, and the rest take Max; for example, code 5 gives Min and code 4 gives
                // Max.
                if (faultType == ProtectiveDeviceFaultIkTypeEnum.Generator)
                {
                    if (faultCode % 3 == 2)
                        foundGenerator = FebCalc.m_GenDownstreamMin;
                    else
                        foundGenerator = FebCalc.m_GenDownstreamMax;
                }
                else if (faultCode % 3 == 2)
                    foundGenerator = FebCalc.m_GenUpstreamMin;
                else
                    foundGenerator = FebCalc.m_GenUpstreamMax;
                //“System supplied by generator”, and trip time > “Voltage Regulator Start Time”
                if (foundGenerator != null)
                {
                    // The correction applies only after the regulator start time and only when its
                    // end current is positive; otherwise, or when no generator is found, sI stays
                    // as computed.
                    if (trippingTime > foundGenerator.VoltageRegulatorStartTime && foundGenerator.VoltageRegulatorEndCurrent > 0)
                    {
                        if (trippingTime < foundGenerator.VoltageRegulatorEndTime)
                        {
                            // Before the end time, eI2 is reused to hold the decaying sum at the
                            // end time, without r and z. If that value is below eI5, a log-scale
                            // term is added that grows from z·r·1 at the start time to z·r·(eI5 −
                            // eI2) at the end time.
                            tR = foundGenerator.VoltageRegulatorEndTime;

                            eI2 = (eI2 - eI3) * Math.Pow(Math.E, -tR / eTC[0]) +
                                  (eI3 - eI4) * Math.Pow(Math.E, -tR / eTC[1]) + eI4 +
                                   eI2 * Math.Pow(Math.E, -tR / eTC[2]);
                            //Vector interpolation on logscale
                            if (eI2 < eI5)
                                sI += z * r * Math.Pow(10, (Math.Log10(eI5 - eI2) * (Math.Log10(trippingTime) - Math.Log10(foundGenerator.VoltageRegulatorStartTime))) /
                                                           (Math.Log10(foundGenerator.VoltageRegulatorEndTime) - Math.Log10(foundGenerator.VoltageRegulatorStartTime)));
                        }
                        else if (sI < eI5)
                        {
                            // At or after the end time, a value below eI5 is replaced by z·eI5,
                            // multiplied by cos(omega·t) when omega is positive.
                            sI = z * eI5;
                            if (omega > 0)
                                sI *= Math.Cos(omega * trippingTime);
                        }
                    }
                }
                // Rounded to one decimal place; for example, 20000.04 becomes 20000.0.
                return Math.Round(sI, 1);
            }
        }
        /// <summary>
        /// 遮断時間での、遮断電流を求める
        /// </summary>
        public double TrippingTimeForTimeDependentFaultCurrent(MelmeVik.CircuitProtectiveDevice cpd, int faultCode, ProtectiveDeviceFaultIkTypeEnum faultType, bool useUpsCurrents = false)
        {
            // Curve points are read with X as a current and Y as a time: each Y is passed as the
            // time to TimeDependentFaultCurrent, and the result is compared with X. The method
            // returns a time, or 0 for a null or empty curve.
            double eyt, eyt2, itc, itc2, itm, ix3, ix4;
            double eI2;
            bool eFlg;
            List<FebUtil.Entities.CurvePoint> eCv = cpd.CurrentTimeCurveUpper(true);
            if (eCv == null)
                return 0;
            if (eCv.Count < 1)
                return 0;

            // eFlg is never cleared, so each while loop below ends only through one of its return
            // statements.
            eFlg = true;
            // Walks the segments from the last point towards the first; with a single point the
            // loop does not run and that point's time is returned.
            for (int i = eCv.Count - 1; i > 0; i--)
            {
                ix4 = eCv[i].Y;
                eyt = eCv[i].X;
                eI2 = TimeDependentFaultCurrent(faultCode, ix4, faultType, useUpsCurrents);
                // If the fault current at the last point's time already exceeds that point's
                // current, this time is returned without bisecting.
                if (eI2 > eyt && i == eCv.Count - 1)
                    return ix4;
                // ix3 and eyt2 are the time and current of the segment's earlier point, ix4 and
                // eyt those of the later one; itm is the fault current at ix3.
                ix3 = eCv[i - 1].Y;
                eyt2 = eCv[i - 1].X;
                //Intersection exists if eI2 straddles colored zone
                itm = TimeDependentFaultCurrent(faultCode, ix3, faultType, useUpsCurrents);
                // First case: both fault-current values lie inside the current band (eyt2, eyt],
                // or the last segment has equal currents at both ends.
                if ((eI2 <= eyt && eI2 > eyt2 && itm <= eyt && itm > eyt2) ||
                     (eyt2 == eyt && i == eCv.Count - 1))     //Handle case where eyt and curve start are same in image
                {
                    while (eFlg)         //Bisect along log curve to find solution
                    {           //Estimate precision as 1 / dim(Y)
                        // Stops once the time interval is within one tenth of ix4's decade, but
                        // never tighter than 0.001; for example, ix4 = 0.5 gives 0.01 and ix4 = 25
                        // gives 1.
                        if (Math.Abs(ix4 - ix3) <= Math.Max(Math.Pow(10, Math.Floor(Math.Log10(ix4)) - 1), Math.Pow(10, -3)))
                            return ix4;               //平均値を求める
                        //Bisect current estimate = average(ix3, ix4);
                        itc = Math.Pow(10, (Math.Log10(ix3) + Math.Log10(ix4)) / 2);
                        // The trial time and the target current are both geometric means, so the
                        // interval halves on a log scale; for example, times 0.1 and 10 give 1.
                        itc2 = Math.Pow(10, (Math.Log10(eyt2) + Math.Log10(eyt)) / 2);
                        //Test if eI2(itc) is still straddling
                        eI2 = TimeDependentFaultCurrent(faultCode, itc, faultType, useUpsCurrents);
                        // A fault current below the midpoint current moves the later end down to
                        // the midpoint, and one above it moves the earlier end up; exact equality
                        // returns the trial time.
                        if (eI2 < itc2)
                        {          //Still left of colored zone
                            ix4 = itc;
                            eyt = itc2;
                        }
                        else if (eI2 > itc2)
                        {          //Right of colored zone, but strads our graph
                            ix3 = itc;
                            eyt2 = itc2;
                        }
                        else
                            return itc;      //We found solution
                    }
                }
                else if (eyt2 == eyt)
                {
                    // Flat segment away from the last point: the target current is fixed at eyt
                    // and only the time is bisected, stopping once the fault current is within 1.0
                    // of the target.
                    itc2 = eyt;
                    itc = ix4;
                    // This case covers a fault current below eyt at ix4 and above it at ix3.
                    if (eI2 < eyt && itm > eyt2)
                    {
                        while (eFlg)
                        {
                            // The first check uses the value at ix4, so a near match returns ix4
                            // without any bisection.
                            if (Math.Abs(eI2 - itc2) <= 1.0)         //Precision is 1A
                                return itc;
                            //Bisect eI2 estimate
                            itc = Math.Pow(10, (Math.Log10(ix3) + Math.Log10(ix4)) / 2);
                            eI2 = TimeDependentFaultCurrent(faultCode, itc, faultType, useUpsCurrents);
                            if (eI2 < itc2)
                                ix4 = itc;
                            else if (eI2 > itc2)
                                ix3 = itc;
                            else
                                return itc;
                        }
                    }
                    else if (eI2 > eyt && itm < eyt2)
                    {
                        // Mirror case: above eyt at ix4 and below it at ix3, so the update
                        // directions are swapped.
                        while (eFlg)
                        {
                            if (Math.Abs(eI2 - itc2) <= 1.0)         //Precision is 1A
                                return itc;
                            //Bisect eI2 estimate
                            itc = Math.Pow(10, (Math.Log10(ix3) + Math.Log10(ix4)) / 2);
                            eI2 = TimeDependentFaultCurrent(faultCode, itc, faultType, useUpsCurrents);
                            if (eI2 > itc2)
                                ix4 = itc;
                            else if (eI2 < itc2)
                                ix3 = itc;
                            else
                                return itc;
                        }
                    }
                }
                else if (eI2 < eyt && itm > eyt2)
                {
                    // Sloped segment where the fault current is below the later point's current
                    // and above the earlier point's; it is bisected the same way as the first
                    // case.
                    while (eFlg)   //Bisect along log curve to find solution
                    {     //Estimate precision as 1 / dim(Y)
                        if (Math.Abs(ix4 - ix3) <= Math.Max(Math.Pow(10, Math.Floor(Math.Log10(ix4)) - 1), Math.Pow(10, -3)))
                            return ix4;
                        //Bisect current estimate = average(ix3, ix4);
                        itc = Math.Pow(10, (Math.Log10(ix3) + Math.Log10(ix4)) / 2);
                        itc2 = Math.Pow(10, (Math.Log10(eyt2) + Math.Log10(eyt)) / 2);
                        //Test if eI2(itc) is still straddling
                        eI2 = TimeDependentFaultCurrent(faultCode, itc, faultType, useUpsCurrents);
                        if (eI2 < itc2)
                        {          //Still left of colored zone
                            ix4 = itc;
                            eyt = itc2;
                        }
                        else if (eI2 > itc2)
                        {          //Right of colored zone, but strads our graph
                            ix3 = itc;
                            eyt2 = itc2;
                        }
                        else
                            return itc;      //We found solution
                    }
                }
                else if (eI2 > eyt && itm < eyt2)
                {
                    // Opposite crossing: above eyt at ix4 and below eyt2 at ix3, so the
                    // comparisons in the updates are reversed.
                    while (eFlg)           //Bisect along log curve to find solution
                    {       //Estimate precision as 1 / dim(Y)
                        if (Math.Abs(ix4 - ix3) <= Math.Max(Math.Pow(10, Math.Floor(Math.Log10(ix4)) - 1), Math.Pow(10, -3)))
                            return ix4;
                        //Bisect current estimate = average(ix3, ix4);
                        itc = Math.Pow(10, (Math.Log10(ix3) + Math.Log10(ix4)) / 2);
                        itc2 = Math.Pow(10, (Math.Log10(eyt2) + Math.Log10(eyt)) / 2);
                        //Test if eI2(itc) is still straddling
                        eI2 = TimeDependentFaultCurrent(faultCode, itc, faultType, useUpsCurrents);
                        if (eI2 > itc2)
                        {          //Still left of colored zone
                            ix4 = itc;
                            eyt = itc2;
                        }
                        else if (eI2 < itc2)
                        {          //Right of colored zone, but strads our graph
                            ix3 = itc;
                            eyt2 = itc2;
                        }
                        else
                            return itc;      //We found solution
                    }
                }
            }
            // No segment held a crossing, so the time of the first curve point is returned.
            return eCv[0].Y;
        }

    }
}
