using System;
using System.Collections.Generic;
using FebUtil;
using FebUtil.Entities;
using FebGui;

namespace MelmeVik
{
    /// <summary>
    /// The properties marked InAmp are recomputed on every read and are never cached. Only the two
    /// curve lists are cached, and they are valid only while the matching retrieved flag is true.
    /// </summary>
    public class CircuitProtectiveDevice : FebObject
    {
        /// <summary>
        /// MemberwiseClone copies every field as a reference, so the clone shares
        /// ProtectiveDeviceUsed and the cached curve lists. Only the error and warning lists are
        /// replaced by new lists that hold the same circuits, so adding or removing circuits on the
        /// copy leaves the original's lists alone. Reading the original's list properties here also
        /// creates those lists if they were null.
        /// </summary>
        public override FebObject CopyShallow()
        {
            CircuitProtectiveDevice newCopy = (CircuitProtectiveDevice)this.MemberwiseClone();
            newCopy.ListOfErrorCircuits = new List<FebCircuit>();
            foreach (FebCircuit febCircuit in this.ListOfErrorCircuits) newCopy.ListOfErrorCircuits.Add(febCircuit);
            newCopy.ListOfWarningCircuits = new List<FebCircuit>();
            foreach (FebCircuit febCircuit in this.ListOfWarningCircuits) newCopy.ListOfWarningCircuits.Add(febCircuit);
            return newCopy;
        }
        /// <summary>
        /// Ignores onlyOneLevel and returns the same kind of copy as CopyShallow.
        /// </summary>
        public override FebObject CopyDeep(bool onlyOneLevel = true)
        {
            return this.CopyShallow();
        }
        /// <summary>
        /// Copies settings, limits and check results from another CircuitProtectiveDevice after the
        /// base data. The cast throws InvalidCastException if from is some other FebObject type.
        /// The cached curves and _CurrentTimeCurvesRatio are not copied.
        /// </summary>
        public override void CopyData(FebObject from)
        {
            base.CopyData(from);
            CircuitProtectiveDevice fromCopy = (CircuitProtectiveDevice)from;
            // The curves were built for the old settings, so both retrieved flags are cleared and
            // the next curve request rebuilds from the copied values. Numbers arrive through the
            // source's getters, so they come in already rounded to three decimals, and they are
            // written to the fields without going through the setters.
            _CurrentTimeCurveRetrievedLower = false; _CurrentTimeCurveRetrievedUpper = false;
            _AmbientTemperature = fromCopy.AmbientTemperature;
            // CheckedStatus is read through its getter. A source that has error or warning
            // circuits therefore stores Errors or Warnings in _CheckedStatus here, not the
            // source's own stored value.
            _CheckedStatus = fromCopy.CheckedStatus;
            _CommentsToErrors = fromCopy.CommentsToErrors;
            _CommentsToWarnings = fromCopy.CommentsToWarnings;
            _GtinNumber = fromCopy.GtinNumber;
            _IFunctionApplied = fromCopy.IFunctionApplied;
            _InstantaneousSetValue = fromCopy.InstantaneousSetValue;
            _InstantaneousSetValueMax = fromCopy.InstantaneousSetValueMax;
            _InstantaneousSetValueMin = fromCopy.InstantaneousSetValueMin;
            _InstantaneousTimeDelay = fromCopy.InstantaneousTimeDelay;
            _InstantaneousTimeDelayMax = fromCopy.InstantaneousTimeDelayMax;
            _InstantaneousTimeDelayMin = fromCopy.InstantaneousTimeDelayMin;
            _LFunctionApplied = fromCopy.LFunctionApplied;
            // Each list is a new List holding the same circuits, so the two objects never share a
            // list instance.
            _ListOfErrorCircuits = new List<FebCircuit>(fromCopy.ListOfErrorCircuits);
            _ListOfWarningCircuits = new List<FebCircuit>(fromCopy.ListOfWarningCircuits);
            _ManufacturerArticleNumber = fromCopy.ManufacturerArticleNumber;
            _OperationalVoltage = fromCopy.OperationalVoltage;
            _PoleUsage = fromCopy.PoleUsage;
            ProtectiveDeviceFunction = fromCopy.ProtectiveDeviceFunction;
            // Written to the field rather than the property. The ProtectiveDeviceUsed setter would
            // reset _CheckedStatus to OK, undo the status copied above, and reset the curve ratio.
            _ProtectiveDeviceUsed = fromCopy.ProtectiveDeviceUsed;
            _SetValueInstantaneousSet = fromCopy.SetValueInstantaneousSet;
            _SetValueShortTimeSet = fromCopy.SetValueShortTimeSet;
            _SetValueThermalSet = fromCopy.SetValueThermalSet;
            _SFunctionApplied = fromCopy.SFunctionApplied;
            _ShortTimeI2tTimeDelay = fromCopy.ShortTimeI2tTimeDelay;
            _ShortTimeI2tTimeDelayMax = fromCopy.ShortTimeI2tTimeDelayMax;
            _ShortTimeI2tTimeDelayMin = fromCopy.ShortTimeI2tTimeDelayMin;
            _ShortTimeSetValue = fromCopy.ShortTimeSetValue;
            _ShortTimeSetValueMax = fromCopy.ShortTimeSetValueMax;
            _ShortTimeSetValueMin = fromCopy.ShortTimeSetValueMin;
            _ShortTimeTimeDelay = fromCopy.ShortTimeTimeDelay;
            _ShortTimeTimeDelayMax = fromCopy.ShortTimeTimeDelayMax;
            _ShortTimeTimeDelayMin = fromCopy.ShortTimeTimeDelayMin;
            _SI2tFunctionApplied = fromCopy.SI2tFunctionApplied;
            _ThermalSetValue = fromCopy.ThermalSetValue;
            _ThermalSetValueMax = fromCopy.ThermalSetValueMax;
            _ThermalSetValueMin = fromCopy.ThermalSetValueMin;
            _ThermalTimeDelay = fromCopy.ThermalTimeDelay;
            _ThermalTimeDelayMax = fromCopy.ThermalTimeDelayMax;
            _ThermalTimeDelayMin = fromCopy.ThermalTimeDelayMin;
        }

        /// <summary>
        /// The long-time setting is a factor of the rated current, which the setters clamp to
        /// 0.01–1. ThermalSetValueInAmp multiplies it by the temperature-adjusted rating, for
        /// example 0.8 × 250 A = 200 A.
        /// </summary>
        private double _ThermalSetValueMax = 1;
        private double _ThermalSetValueMin = 0.01;
        private double _ThermalSetValue = 1;

        /// <summary>
        /// Every time delay defaults to zero. Its setters only raise negative input to zero and set
        /// no upper bound.
        /// </summary>
        private double _ThermalTimeDelayMax = 0;
        private double _ThermalTimeDelayMin = 0;
        private double _ThermalTimeDelay = 0;

        /// <summary>
        /// Instantaneous and short-time set values start at the same defaults as the thermal ones.
        /// Their setters enforce only a lower floor (0.01, or 0 for InstantaneousSetValueMax), so
        /// values above 1 are kept.
        /// </summary>
        private double _InstantaneousSetValueMax = 1;
        private double _InstantaneousSetValueMin = 0.01;
        private double _InstantaneousSetValue = 1;

        private double _InstantaneousTimeDelayMax = 0;
        private double _InstantaneousTimeDelayMin = 0;
        private double _InstantaneousTimeDelay = 0;

        private double _ShortTimeSetValueMax = 1;
        private double _ShortTimeSetValueMin = 0.01;
        private double _ShortTimeSetValue = 1;

        private double _ShortTimeTimeDelayMax = 0;
        private double _ShortTimeTimeDelayMin = 0;
        private double _ShortTimeTimeDelay = 0;

        private double _ShortTimeI2tTimeDelayMax = 0;
        private double _ShortTimeI2tTimeDelayMin = 0;
        private double _ShortTimeI2tTimeDelay = 0;

        /// <summary>
        /// These switches choose which trip functions go into the curves. SI2t starts off, and the
        /// SFunctionApplied setter forces it off whenever S is switched off.
        /// </summary>
        private bool _LFunctionApplied = true;
        private bool _SFunctionApplied = true;
        private bool _SI2tFunctionApplied = false;
        private bool _IFunctionApplied = true;

        private double _OperationalVoltage = 230;
        /// <summary>
        /// Defaults for a new device: a 230 operational voltage, three-pole use, and empty article
        /// identifiers.
        /// </summary>
        private ProtectiveDevicePoleUsageEnum _PoleUsage = ProtectiveDevicePoleUsageEnum.Pole_3p;
        private string _GtinNumber = "";
        private string _ManufacturerArticleNumber = "";

        /// <summary>
        /// The curve cache. The two lists hold the last curves built by CurrentTimeCurveUpper and
        /// CurrentTimeCurveLower, and the Retrieved flags tell whether those lists still match the
        /// settings. The InAmp flags record whether each curve was built in amps or in multiples of
        /// the rated current. _CurrentTimeCurvesRatio scales the X axis of both curves, and a
        /// change to it clears both flags.
        /// </summary>
        private double _CurrentTimeCurvesRatio = 1;
        private List<CurvePoint> _CurrentTimeCurveUpper = new List<CurvePoint>();
        private List<CurvePoint> _CurrentTimeCurveLower = new List<CurvePoint>();
        private bool _CurrentTimeCurveRetrievedLower = false;
        private bool _CurrentTimeCurveRetrievedUpper = false;
        private bool _CurrentTimeCurveRetrievedLowerInAmp = false;
        private bool _CurrentTimeCurveRetrievedUpperInAmp = false;

        public FebUtil.Entities.CircuitProtectiveDeviceFunctionEnum ProtectiveDeviceFunction { get; set; }
        /// <summary>
        /// Getters round to three decimals and setters clamp to 0.01–1. Min and Max are clamped
        /// separately, and neither setter looks at the other.
        /// </summary>
        public double ThermalSetValueMax { get { return Math.Round(_ThermalSetValueMax, 3); } set { if (value < 0.01) _ThermalSetValueMax = 0.01; else if (value > 1) _ThermalSetValueMax = 1; else _ThermalSetValueMax = value; } }
        public double ThermalSetValueMin { get { return Math.Round(_ThermalSetValueMin, 3); } set { if (value < 0.01) _ThermalSetValueMin = 0.01; else if (value > 1) _ThermalSetValueMin = 1; else _ThermalSetValueMin = value; } }
        /// <summary>
        /// A changed value clears both curve flags before clamping. The comparison uses the input
        /// before clamping, so setting 5 while the field holds 1 still clears the flags, although 1
        /// is stored again.
        /// </summary>
        public double ThermalSetValue { get { return Math.Round(_ThermalSetValue, 3); } set { if (value != _ThermalSetValue) { _CurrentTimeCurveRetrievedLower = false; _CurrentTimeCurveRetrievedUpper = false; } if (value < 0.01) _ThermalSetValue = 0.01; else if (value > 1) _ThermalSetValue = 1; else _ThermalSetValue = value; } }
        public double InstantaneousSetValueMax { get { return Math.Round(_InstantaneousSetValueMax, 3); } set { if (value < 0) _InstantaneousSetValueMax = 0; else _InstantaneousSetValueMax = value; } }
        public double InstantaneousSetValueMin { get { return Math.Round(_InstantaneousSetValueMin, 3); } set { if (value < 0.01) _InstantaneousSetValueMin = 0.01; else _InstantaneousSetValueMin = value; } }
        /// <summary>
        /// Only a 0.01 floor applies here. A value such as 12 is kept as it is, because the
        /// instantaneous setting is a multiple without an upper bound.
        /// </summary>
        public double InstantaneousSetValue { get { return Math.Round(_InstantaneousSetValue, 3); } set { if (value != _InstantaneousSetValue) { _CurrentTimeCurveRetrievedLower = false; _CurrentTimeCurveRetrievedUpper = false; } if (value < 0.01) _InstantaneousSetValue = 0.01; else _InstantaneousSetValue = value; } }
        public double ShortTimeSetValueMax { get { return Math.Round(_ShortTimeSetValueMax, 3); } set { if (value < 0.01) _ShortTimeSetValueMax = 0.01; else _ShortTimeSetValueMax = value; } }
        /// <summary>
        /// Floored at 0.01 and capped at the current _ShortTimeSetValueMax, so Max must be set
        /// before Min. With Max at 1, setting Min to 3 stores 1.
        /// </summary>
        public double ShortTimeSetValueMin { get { return Math.Round(_ShortTimeSetValueMin, 3); } set { if (value < 0.01F) _ShortTimeSetValueMin = 0.01F; else if (value > _ShortTimeSetValueMax) _ShortTimeSetValueMin = _ShortTimeSetValueMax; else _ShortTimeSetValueMin = value; } }
        /// <summary>
        /// Reads and writes of the short-time pickup setting. When a device is assigned, its
        /// short-time setting is not adjustable and it has SProtection, the getter overwrites the
        /// field with the device's fixed Ip1 before rounding. That write does not clear the curve
        /// flags. The curve builders read the field, so a cached curve reflects Ip1 only after it
        /// has been rebuilt following such a read.
        /// </summary>
        public double ShortTimeSetValue
        {
            get
            {
                // IsShortTimeAdjustable is asked with true rather than with SFunctionApplied, so
                // the fixed value is taken whatever the S switch is set to.
                if ((ProtectiveDeviceUsed != null) && (!ProtectiveDeviceUsed.IsShortTimeAdjustable(true)) && (ProtectiveDeviceUsed.TrippingUnit.SProtection != null))
                {
                    _ShortTimeSetValue = ProtectiveDeviceUsed.TrippingUnit.SProtection.Ip1;
                }
                return Math.Round(_ShortTimeSetValue, 3);
            }
            set
            {
                if (value != _ShortTimeSetValue) { _CurrentTimeCurveRetrievedLower = false; _CurrentTimeCurveRetrievedUpper = false; }
                if (value < 0.01) _ShortTimeSetValue = 0.01; else _ShortTimeSetValue = value;
            }
        }

        /// <summary>
        /// Thermal and short-time delay limits and values: rounded to three decimals on read and
        /// floored at zero on write. Only the delay values themselves clear the curve flags on
        /// change.
        /// </summary>
        public double ThermalTimeDelayMax { get { return Math.Round(_ThermalTimeDelayMax, 3); } set { if (value < 0) _ThermalTimeDelayMax = 0; else _ThermalTimeDelayMax = value; } }
        public double ThermalTimeDelayMin { get { return Math.Round(_ThermalTimeDelayMin, 3); } set { if (value < 0) _ThermalTimeDelayMin = 0; else _ThermalTimeDelayMin = value; } }
        public double ThermalTimeDelay { get { return Math.Round(_ThermalTimeDelay, 3); } set { if (value != _ThermalTimeDelay) { _CurrentTimeCurveRetrievedLower = false; _CurrentTimeCurveRetrievedUpper = false; } if (value < 0) _ThermalTimeDelay = 0; else _ThermalTimeDelay = value; } }

        public double ShortTimeTimeDelayMax { get { return Math.Round(_ShortTimeTimeDelayMax, 3); } set { if (value < 0) _ShortTimeTimeDelayMax = 0; else _ShortTimeTimeDelayMax = value; } }
        public double ShortTimeTimeDelayMin { get { return Math.Round(_ShortTimeTimeDelayMin, 3); } set { if (value < 0) _ShortTimeTimeDelayMin = 0; else _ShortTimeTimeDelayMin = value; } }
        public double ShortTimeTimeDelay { get { return Math.Round(_ShortTimeTimeDelay, 3); } set { if (value != _ShortTimeTimeDelay) { _CurrentTimeCurveRetrievedLower = false; _CurrentTimeCurveRetrievedUpper = false; } if (value < 0) _ShortTimeTimeDelay = 0; else _ShortTimeTimeDelay = value; } }
        public double ShortTimeI2tTimeDelayMax { get { return Math.Round(_ShortTimeI2tTimeDelayMax, 3); } set { if (value != _ShortTimeI2tTimeDelay) { _CurrentTimeCurveRetrievedLower = false; _CurrentTimeCurveRetrievedUpper = false; } if (value < 0) _ShortTimeI2tTimeDelayMax = 0; else _ShortTimeI2tTimeDelayMax = value; } }
        public double ShortTimeI2tTimeDelayMin { get { return Math.Round(_ShortTimeI2tTimeDelayMin, 3); } set { if (value < 0) _ShortTimeI2tTimeDelayMin = 0; else _ShortTimeI2tTimeDelayMin = value; } }
        public double ShortTimeI2tTimeDelay { get { return Math.Round(_ShortTimeI2tTimeDelay, 3); } set { if (value != _ShortTimeI2tTimeDelay) { _CurrentTimeCurveRetrievedLower = false; _CurrentTimeCurveRetrievedUpper = false; } if (value < 0) _ShortTimeI2tTimeDelay = 0; else _ShortTimeI2tTimeDelay = value; } }

        public double InstantaneousTimeDelayMax { get { return Math.Round(_InstantaneousTimeDelayMax, 3); } set { if (value != _InstantaneousTimeDelay) { _CurrentTimeCurveRetrievedLower = false; _CurrentTimeCurveRetrievedUpper = false; } if (value < 0) _InstantaneousTimeDelayMax = 0; else _InstantaneousTimeDelayMax = value; } }
        public double InstantaneousTimeDelayMin { get { return Math.Round(_InstantaneousTimeDelayMin, 3); } set { if (value < 0) _InstantaneousTimeDelayMin = 0; else _InstantaneousTimeDelayMin = value; } }
        public double InstantaneousTimeDelay { get { return Math.Round(_InstantaneousTimeDelay, 3); } set { if (value < 0) _InstantaneousTimeDelay = 0; else _InstantaneousTimeDelay = value; } }

        /// <summary>
        /// Each function switch clears both curve flags when its value actually changes, because
        /// the curve builders take all four switches.
        /// </summary>
        public bool LFunctionApplied { get { return _LFunctionApplied; } set { if (value != _LFunctionApplied) { _CurrentTimeCurveRetrievedLower = false; _CurrentTimeCurveRetrievedUpper = false; } _LFunctionApplied = value; } }
        /// <summary>
        /// Turning S off also turns SI2t off through its property, which clears the flags again if
        /// SI2t was on. Turning S on leaves SI2t as it was.
        /// </summary>
        public bool SFunctionApplied { get { return _SFunctionApplied; } set { if (value != _SFunctionApplied) { _CurrentTimeCurveRetrievedLower = false; _CurrentTimeCurveRetrievedUpper = false; } _SFunctionApplied = value; if (!_SFunctionApplied) SI2tFunctionApplied = false; } }
        public bool SI2tFunctionApplied { get { return _SI2tFunctionApplied; } set { if (value != _SI2tFunctionApplied) { _CurrentTimeCurveRetrievedLower = false; _CurrentTimeCurveRetrievedUpper = false; } _SI2tFunctionApplied = value; } }
        public bool IFunctionApplied { get { return _IFunctionApplied; } set { if (value != _IFunctionApplied) { _CurrentTimeCurveRetrievedLower = false; _CurrentTimeCurveRetrievedUpper = false; } _IFunctionApplied = value; } }

        public double OperationalVoltage { get { return _OperationalVoltage; } set { _OperationalVoltage = value; } }

        private List<FebCircuit> _ListOfErrorCircuits;
        /// <summary>
        /// Circuits on which the check found errors. The getter creates an empty list on first use,
        /// so it never returns null, even after ClearCalculationStatus has set the field to null.
        /// </summary>
        public List<FebCircuit> ListOfErrorCircuits
        {
            get { if (this._ListOfErrorCircuits == null) this._ListOfErrorCircuits = new List<FebCircuit>(); return _ListOfErrorCircuits; }
            set { _ListOfErrorCircuits = value; }
        }

        private List<FebCircuit> _ListOfWarningCircuits;
        /// <summary>
        /// Circuits with warnings, with the same lazy creation as the error list. CheckedStatus
        /// reads both lists.
        /// </summary>
        public List<FebCircuit> ListOfWarningCircuits
        {
            get { if (this._ListOfWarningCircuits == null) this._ListOfWarningCircuits = new List<FebCircuit>(); return _ListOfWarningCircuits; }
            set { _ListOfWarningCircuits = value; }
        }

        /// <summary>
        /// Flags that record whether ClearCalculationStatus has reset the set values (SetValue) or
        /// the limits (LimitValue) of each function. Within this class only that method sets them
        /// true.
        /// </summary>
        bool _SetValueThermalSet = false;
        bool _LimitValueThermalSet = false;
        bool _SetValueShortTimeSet = false;
        bool _LimitValueShortTimeSet = false;
        bool _SetValueInstantaneousSet = false;
        bool _LimitValueInstantaneousSet = false;

        public bool SetValueThermalSet { get { return _SetValueThermalSet; } set { _SetValueThermalSet = value; } }
        public bool LimitValueThermalSet { get { return _LimitValueThermalSet; } set { _LimitValueThermalSet = value; } }
        public bool SetValueShortTimeSet { get { return _SetValueShortTimeSet; } set { _SetValueShortTimeSet = value; } }
        public bool LimitValueShortTimeSet { get { return _LimitValueShortTimeSet; } set { _LimitValueShortTimeSet = value; } }
        public bool SetValueInstantaneousSet { get { return _SetValueInstantaneousSet; } set { _SetValueInstantaneousSet = value; } }
        public bool LimitValueInstantaneousSet { get { return _LimitValueInstantaneousSet; } set { _LimitValueInstantaneousSet = value; } }

        /// <summary>
        /// Resets the check results and, for each function selected, the limits and possibly the
        /// settings. With onlyLimitsValue true only the Min/Max limits and the LimitValue flags
        /// change, and the curve cache survives. Otherwise the set values, delays and function
        /// switches are reset as well. Because the fields are written directly, no setter cascade
        /// runs, such as S off forcing SI2t off, so SI2t is cleared explicitly. IsSpareCircuit, or
        /// a missing device, turns the reset functions off.
        /// </summary>
        public void ClearCalculationStatus(bool clearThermal, bool clearShortTime, bool clearInstantaneous, bool IsSpareCircuit, bool onlyLimitsValue = false)
        {
            // The lists are always dropped, even when onlyLimitsValue is true. The lazy getters
            // hand out fresh empty lists, so CheckedStatus falls back to the stored
            // _CheckedStatus.
            _ListOfErrorCircuits = null;
            _ListOfWarningCircuits = null;
            if (!onlyLimitsValue) { _CurrentTimeCurveRetrievedLower = false; _CurrentTimeCurveRetrievedUpper = false; }

            if (clearThermal)
            {
                if (!onlyLimitsValue)
                {
                    // Written to the fields directly, so no clamping applies.
                    _ThermalSetValue = 1;
                    _ThermalTimeDelay = 0;
                    _SetValueThermalSet = true;
                    // On a non-spare circuit, L is on when the tripping unit has an L curve. It is
                    // also on when the device is not instantaneous-only and its tripping class is
                    // not electronic.
                    if ((ProtectiveDeviceUsed != null) && (!IsSpareCircuit))
                        _LFunctionApplied = ProtectiveDeviceUsed.TrippingUnit.Lcurve || (!ProtectiveDeviceUsed.IsInstantaneousOnly && !(TrippingClass.IsElectronic(ProtectiveDeviceUsed.TrippingClass)));
                    else
                        _LFunctionApplied = false;
                }
                // The limits reset to 0–1 for the thermal set value and to 0–0 for its delay,
                // whichever way onlyLimitsValue is set.
                _ThermalSetValueMax = 1;
                _ThermalSetValueMin = 0;
                _ThermalTimeDelayMax = 0;
                _ThermalTimeDelayMin = 0;
                _LimitValueThermalSet = true;
            }
            if (clearShortTime)
            {
                if (!onlyLimitsValue)
                {
                    _ShortTimeSetValue = 1;
                    _ShortTimeTimeDelay = 0;
                    _ShortTimeI2tTimeDelay = 0;
                    _SetValueShortTimeSet = true;
                    // S follows the tripping unit's Scurve flag. SI2t is reset to off in every
                    // branch of this block.
                    if ((ProtectiveDeviceUsed != null) && (!IsSpareCircuit))
                        _SFunctionApplied = ProtectiveDeviceUsed.TrippingUnit.Scurve;
                    else
                        _SFunctionApplied = false;
                    _SI2tFunctionApplied = false;
                }
                _ShortTimeSetValueMax = 1;
                _ShortTimeSetValueMin = 0;
                _ShortTimeTimeDelayMax = 0;
                _ShortTimeTimeDelayMin = 0;
                _ShortTimeI2tTimeDelayMin = 0;
                _ShortTimeI2tTimeDelayMax = 0;
                _LimitValueShortTimeSet = true;
            }
            if (clearInstantaneous)
            {
                if (!onlyLimitsValue)
                {
                    _InstantaneousSetValue = 1;
                    _InstantaneousTimeDelay = 0;
                    _SetValueInstantaneousSet = true;
                    if ((ProtectiveDeviceUsed != null) && (!IsSpareCircuit))
                        _IFunctionApplied = (ProtectiveDeviceUsed.TrippingUnit.Icurve && (!ProtectiveDeviceUsed.TrippingUnit.Scurve || !ProtectiveDeviceUsed.TrippingUnit.IProtection.Selectable)) || (!TrippingClass.IsElectronic(ProtectiveDeviceUsed.TrippingClass) && !TrippingClass.IsThermal(ProtectiveDeviceUsed.TrippingClass));
                    else
                        _IFunctionApplied = false;
                }
                _InstantaneousSetValueMax = 1;
                _InstantaneousSetValueMin = 0;
                _InstantaneousTimeDelayMax = 0;
                _InstantaneousTimeDelayMin = 0;
                _LimitValueInstantaneousSet = true;
            }
        }
        /// <summary>
        /// The stored status, returned only when both circuit lists are empty. The
        /// ProtectiveDeviceUsed setter resets it to OK.
        /// </summary>
        ProtectiveDeviceErrorWarningEnum _CheckedStatus = ProtectiveDeviceErrorWarningEnum.OK;
        public ProtectiveDeviceErrorWarningEnum CheckedStatus
        {
            // Errors take priority over warnings. Any error circuit gives Errors, otherwise any
            // warning circuit gives Warnings, otherwise the stored value is returned. The list
            // getters used here create the lists if they are null.
            get { if (ListOfErrorCircuits.Count > 0) return ProtectiveDeviceErrorWarningEnum.Errors; else { if (ListOfWarningCircuits.Count > 0) return ProtectiveDeviceErrorWarningEnum.Warnings; else return _CheckedStatus; } }
            set { _CheckedStatus = value; }
        }
        private string _CommentsToErrors = null;
        public string CommentsToErrors { get { return _CommentsToErrors; } set { _CommentsToErrors = value; } }
        private string _CommentsToWarnings = null;
        public string CommentsToWarnings { get { return _CommentsToWarnings; } set { _CommentsToWarnings = value; } }
        /// <summary>
        /// Both flags are derived from CheckedStatus, so they follow the circuit lists as well as
        /// the stored status.
        /// </summary>
        public bool HasCheckErrors { get { return this.CheckedStatus == ProtectiveDeviceErrorWarningEnum.Errors; } }
        public bool HasCheckWarningsOnly { get { return this.CheckedStatus == ProtectiveDeviceErrorWarningEnum.Warnings; } }

        ProtectiveDeviceApplied _ProtectiveDeviceUsed;
        public ProtectiveDeviceApplied ProtectiveDeviceUsed { get { return _ProtectiveDeviceUsed; }
            // Assigning a device, even the same instance again, clears the curve cache, resets the
            // curve ratio to 1 and resets the stored status to OK. The error and warning lists are
            // left in place, so CheckedStatus can still report Errors or Warnings afterwards.
            set { _ProtectiveDeviceUsed = value; _CurrentTimeCurveRetrievedLower = false; _CurrentTimeCurveRetrievedUpper = false; _CurrentTimeCurvesRatio = 1; _CheckedStatus = ProtectiveDeviceErrorWarningEnum.OK; } }
        public ProtectiveDevicePoleUsageEnum PoleUsage { get { return _PoleUsage; } set { _PoleUsage = value; } }
        public string GtinNumber { get { return _GtinNumber; } set { _GtinNumber = value; } }
        public string ManufacturerArticleNumber { get { return _ManufacturerArticleNumber; } set { _ManufacturerArticleNumber = value; } }

        public void CheckSIseparate()
        {
            if ((_ProtectiveDeviceUsed != null) && (TrippingClass.IsElectronic(ProtectiveDeviceUsed.TrippingClass)))
                if (_ProtectiveDeviceUsed.TrippingUnit.Scurve && _ProtectiveDeviceUsed.TrippingUnit.Icurve && _ProtectiveDeviceUsed.TrippingUnit.SProtection.SIseparate && _SFunctionApplied)
                    IFunctionApplied = false;
        }

        /// <summary>
        /// Write-only. A changed ratio is stored and both curve flags are cleared. The curve
        /// builders multiply the X axis by it, so with ratio 2 and 100 A rated, curve currents
        /// scale by 200.
        /// </summary>
        public double CurrentTimeCurvesRatio { set { if (value != _CurrentTimeCurvesRatio) { _CurrentTimeCurvesRatio = value; _CurrentTimeCurveRetrievedLower = false; _CurrentTimeCurveRetrievedUpper = false; } } }

        private double _AmbientTemperature = 30;
        /// <summary>
        /// Defaults to 30. A change clears the curves, because the builders take this temperature,
        /// and InAmbientTemperatureAdjusted uses it as well.
        /// </summary>
        public double AmbientTemperature { get { return _AmbientTemperature; } set { if (value != _AmbientTemperature) { _AmbientTemperature = value; _CurrentTimeCurveRetrievedLower = false; _CurrentTimeCurveRetrievedUpper = false; } } }

        /// <summary>
        /// The device's rated current, corrected for ambient temperature unless the plant design
        /// criteria choose NoAdjustment. Returns -1 when no device is assigned. For example, a
        /// correction factor of 0.94 on 100 A rated gives 94 A, rounded to two decimals. The
        /// unadjusted branch returns the rating without rounding.
        /// </summary>
        public double InAmbientTemperatureAdjusted
        {
            get
            {
                if (ProtectiveDeviceUsed == null) return -1;
                if (_FebPlant.PlantDesignCriteriaData.InAmbientTemperatureAdjustment == InAmbientTemperatureAdjustmentEnum.NoAdjustment)
                    return ProtectiveDeviceUsed.RatedInProtection;
                else
                    return Math.Round(ProtectiveDeviceUsed.TrippingUnit.AmbientTemperatureCorrection((float)_AmbientTemperature) * ProtectiveDeviceUsed.RatedInProtection, 2);
            }
        }
        /// <summary>
        /// Thermal test and setting currents in amps: a per-unit factor times
        /// InAmbientTemperatureAdjusted, rounded to 0.1 A. They are -1 without a device. For
        /// example, ThermalSetValue 0.8 × 94 A gives 75.2 A.
        /// </summary>
        public double ThermalTestValueMaxInAmp { get { if (ProtectiveDeviceUsed == null) return -1; else return Math.Round(ProtectiveDeviceUsed.ThermalTestValueMax * InAmbientTemperatureAdjusted, 1); } }
        public double ThermalTestValueMinInAmp { get { if (ProtectiveDeviceUsed == null) return -1; else return Math.Round(ProtectiveDeviceUsed.ThermalTestValueMin * InAmbientTemperatureAdjusted, 1); } }
        public double ThermalTestValueMaxAtSetValueInAmp { get { if (ProtectiveDeviceUsed == null) return -1; else return Math.Round(ThermalSetValue * ProtectiveDeviceUsed.ThermalTestValueMax * InAmbientTemperatureAdjusted, 1); } }
        public double ThermalSetValueInAmp { get { if (ProtectiveDeviceUsed == null) return -1; else return Math.Round(ThermalSetValue * InAmbientTemperatureAdjusted, 1); } }
        public double ThermalSetValueMaxInAmp { get { if (ProtectiveDeviceUsed == null) return -1; else return Math.Round(ThermalSetValueMax * InAmbientTemperatureAdjusted, 1); } }
        public double ThermalSetValueMinInAmp { get { if (ProtectiveDeviceUsed == null) return -1; else return Math.Round(ThermalSetValueMin * InAmbientTemperatureAdjusted, 1); } }

        /// <summary>
        /// The device's short-time setting limits, scaled by ThermalSetValue when SProtection is
        /// IrnAdjusted (for example 10 × 0.8 = 8) and returned unchanged otherwise. They are not
        /// converted to amps.
        /// </summary>
        public double ShortTimeTestValueMax { get { if (ProtectiveDeviceUsed == null) return -1; if ((ProtectiveDeviceUsed.TrippingUnit.SProtection != null) && (ProtectiveDeviceUsed.TrippingUnit.SProtection.IrnAdjusted)) return Math.Round(ThermalSetValue * ProtectiveDeviceUsed.ShortTimeSettingMax, 3); else return ProtectiveDeviceUsed.ShortTimeSettingMax; } }
        public double ShortTimeTestValueMin { get { if (ProtectiveDeviceUsed == null) return -1; if ((ProtectiveDeviceUsed.TrippingUnit.SProtection != null) && (ProtectiveDeviceUsed.TrippingUnit.SProtection.IrnAdjusted)) return Math.Round(ThermalSetValue * ProtectiveDeviceUsed.ShortTimeSettingMin, 3); else return ProtectiveDeviceUsed.ShortTimeSettingMin; } }
        /// <summary>
        /// The device's S setting limits in amps, via ShortTimeCurrentFactor. Unlike the SetValue
        /// InAmp properties below, they are not rounded.
        /// </summary>
        public double ShortTimeSettingMaxAtUpperInAmp { get { if (ProtectiveDeviceUsed == null) return -1; return ProtectiveDeviceUsed.ShortTimeSettingMaxAtUpper * ShortTimeCurrentFactor; } }
        public double ShortTimeSettingMinAtUpperInAmp { get { if (ProtectiveDeviceUsed == null) return -1; return ProtectiveDeviceUsed.ShortTimeSettingMinAtUpper * ShortTimeCurrentFactor; } }
        public double ShortTimeSettingMinAtLowerInAmp { get { if (ProtectiveDeviceUsed == null) return -1; return ProtectiveDeviceUsed.ShortTimeSettingMinAtLower * ShortTimeCurrentFactor; } }
        /// <summary>
        /// Short-time set values in amps, rounded to 0.1 A. They use the nominal factor, the upper
        /// band (Max factor) or the lower band (Min factor). Without a device every factor is -1.
        /// </summary>
        public double ShortTimeSetValueInAmp { get { return Math.Round(this.ShortTimeSetValue * ShortTimeCurrentFactor, 1); } }
        public double ShortTimeSetValueAtUpperInAmp { get { return Math.Round(this.ShortTimeSetValue * ShortTimeCurrentFactorMax, 1); } } 
        public double ShortTimeSetValueAtLowerInAmp { get { return Math.Round(this.ShortTimeSetValue * ShortTimeCurrentFactorMin, 1); } }
        public double ShortTimeSetValueMaxInAmp { get { return Math.Round(this.ShortTimeSetValueMax * ShortTimeCurrentFactor, 1); } }
        public double ShortTimeSetValueMaxAtUpperInAmp { get { return Math.Round(this.ShortTimeSetValueMax * ShortTimeCurrentFactorMax, 1); } }
        public double ShortTimeSetValueMaxAtLowerInAmp { get { return Math.Round(this.ShortTimeSetValueMax * ShortTimeCurrentFactorMin, 1); } }
        public double ShortTimeSetValueMinInAmp { get { return Math.Round(this.ShortTimeSetValueMin * ShortTimeCurrentFactor, 1); } }
        public double ShortTimeSetValueAtLowerMinInAmp { get { return Math.Round(this.ShortTimeSetValueMin * ShortTimeCurrentFactorMin, 1); } }
        public double ShortTimeSetValueMinAtUpperInAmp { get { return Math.Round(this.ShortTimeSetValueMin * ShortTimeCurrentFactorMax, 1); } }
        /// <summary>
        /// Ip2 of the S protection for an electronic unit with an S curve and S applied, otherwise
        /// -1. The three InAmp variants below multiply this value, -1 included, by the nominal,
        /// upper and lower factors.
        /// </summary>
        public double ShortTimeLimitValue { get {
                if (ProtectiveDeviceUsed == null) return -1;
                else
                    if ((TrippingClass.IsElectronic(ProtectiveDeviceUsed.TrippingClass)) && (ProtectiveDeviceUsed.TrippingUnit.Scurve) && (this.SFunctionApplied))
                        return ProtectiveDeviceUsed.TrippingUnit.SProtection.Ip2;
                    else
                    return -1;
            } }
        public double ShortTimeLimitValueInAmp { get { return Math.Round(this.ShortTimeLimitValue * ShortTimeCurrentFactor, 1); } }
        public double ShortTimeLimitValueAtUpperInAmp { get { return Math.Round(this.ShortTimeLimitValue * ShortTimeCurrentFactorMax, 1); } }
        public double ShortTimeLimitValueAtLowerInAmp { get { return Math.Round(this.ShortTimeLimitValue * ShortTimeCurrentFactorMin, 1); } }
        
        /// <summary>
        /// Amps per unit of short-time setting: the rated current, times ThermalSetValue when the
        /// device's S pickup depends on the thermal setting. For example, 400 A × 0.8 = 320 A, so a
        /// set value of 6 means 1920 A. Returns -1 without a device.
        /// </summary>
        public double ShortTimeCurrentFactor
        {
            get
            {
                if (ProtectiveDeviceUsed == null) return -1;
                double currentFactor = ProtectiveDeviceUsed.RatedInProtection;
                if (ProtectiveDeviceUsed.IsShortTimeThermalSetDependent)
                    currentFactor = currentFactor * this.ThermalSetValue;
                return currentFactor;
            }
        }
        /// <summary>
        /// Lowers the nominal factor by Tolerance1 percent for an electronic unit with an S curve
        /// whose SProtection has TolerancePM set. For example, 320 A with a tolerance of 10 gives
        /// 288 A. Otherwise the nominal factor is returned.
        /// </summary>
        public double ShortTimeCurrentFactorMin
        {
            get
            {
                double currentFactor = ShortTimeCurrentFactor;
                if ((ProtectiveDeviceUsed != null) && (TrippingClass.IsElectronic(ProtectiveDeviceUsed.TrippingClass)) && (ProtectiveDeviceUsed.TrippingUnit.Scurve) && (ProtectiveDeviceUsed.TrippingUnit.SProtection.TolerancePM))
                    currentFactor = currentFactor * (1 - ProtectiveDeviceUsed.TrippingUnit.SProtection.Tolerance1 / 100);
                return currentFactor;
            }
        }
        /// <summary>
        /// Raises the factor by Tolerance1 percent for every electronic unit with an S curve. There
        /// is no TolerancePM condition here, unlike the lower band. For example, 320 A with 10
        /// gives 352 A.
        /// </summary>
        public double ShortTimeCurrentFactorMax
        {
            get
            {
                double currentFactor = ShortTimeCurrentFactor;
                if ((ProtectiveDeviceUsed != null) && (TrippingClass.IsElectronic(ProtectiveDeviceUsed.TrippingClass)) && (ProtectiveDeviceUsed.TrippingUnit.Scurve))
                    currentFactor = currentFactor * (1 + ProtectiveDeviceUsed.TrippingUnit.SProtection.Tolerance1 / 100);
                return currentFactor;
            }
        }
        
        /// <summary>
        /// Ip1 of the S protection for electronic units, otherwise 1. A device must already be
        /// assigned.
        /// </summary>
        public double ShortTimeTestValue { get { if (TrippingClass.IsElectronic(ProtectiveDeviceUsed.TrippingClass)) return ProtectiveDeviceUsed.TrippingUnit.SProtection.Ip1; else return 1; } }
        /// <summary>
        /// The device's instantaneous setting limits in amps, via InstantaneousCurrentFactor, not
        /// rounded.
        /// </summary>
        public double InstantaneousSettingMaxAtUpperInAmp { get { if (ProtectiveDeviceUsed == null) return -1; return ProtectiveDeviceUsed.InstantaneousSettingMaxAtUpper * InstantaneousCurrentFactor; } }
        public double InstantaneousSettingMinAtLowerInAmp { get { if (ProtectiveDeviceUsed == null) return -1; return ProtectiveDeviceUsed.InstantaneousSettingMinAtLower * InstantaneousCurrentFactor; } }
        public double InstantaneousSettingMinAtUpperInAmp { get { if (ProtectiveDeviceUsed == null) return -1; return ProtectiveDeviceUsed.InstantaneousSettingMinAtUpper * InstantaneousCurrentFactor; } }
        /// <summary>
        /// Instantaneous set values in amps. Unlike the short-time ones they are not rounded, and a
        /// factor of 0 makes all of them 0.
        /// </summary>
        public double InstantaneousSetValueInAmp { get { return this.InstantaneousSetValue * InstantaneousCurrentFactor; } }
        public double InstantaneousSetValueAtUpperInAmp { get { return this.InstantaneousSetValue * InstantaneousCurrentFactorMax; } }
        public double InstantaneousSetValueAtLowerInAmp { get { return this.InstantaneousSetValue * InstantaneousCurrentFactorMin; } }
        public double InstantaneousSetValueMaxInAmp { get { return this.InstantaneousSetValueMax * InstantaneousCurrentFactor; } }
        public double InstantaneousSetValueMaxAtUpperInAmp { get { return this.InstantaneousSetValueMax * InstantaneousCurrentFactorMax; } }
        public double InstantaneousSetValueMaxAtLowerInAmp { get { return this.InstantaneousSetValueMax * InstantaneousCurrentFactorMin; } }
        public double InstantaneousSetValueMinInAmp { get { return this.InstantaneousSetValueMin * InstantaneousCurrentFactor; } }
        public double InstantaneousSetValueMinAtLowerInAmp { get { return this.InstantaneousSetValueMin * InstantaneousCurrentFactorMin; } }
        public double InstantaneousSetValueMinAtUpperInAmp { get { return this.InstantaneousSetValueMin * InstantaneousCurrentFactorMax; } }

        public double InstantaneousCurrentFactor
        {
            get
            {
                if (ProtectiveDeviceUsed == null) return -1;
                double currentFactor = ProtectiveDeviceUsed.RatedInProtection;
                if (ProtectiveDeviceUsed.IsInstantaneousThermalSetDependent)
                    currentFactor = currentFactor * this.ThermalSetValue;
                if (TrippingClass.IsElectronic(ProtectiveDeviceUsed.TrippingClass))
                {
                    if (ProtectiveDeviceUsed.TrippingUnit.IProtection == null)
                        currentFactor = 0;
                }
                else
                {
                    if (ProtectiveDeviceUsed.TrippingUnit.ThermalMagnetic.I5 <= 0)
                        currentFactor = 0;
                }
                return currentFactor;
            }
        }
        public double InstantaneousCurrentFactorMin
        {
            get
            {
                double currentFactor = InstantaneousCurrentFactor;
                if (ProtectiveDeviceUsed != null)
                {
                    if (TrippingClass.IsElectronic(ProtectiveDeviceUsed.TrippingClass))
                    {
                        if ((ProtectiveDeviceUsed.TrippingUnit.Icurve) && (ProtectiveDeviceUsed.TrippingUnit.IProtection.TolerancePM))
                            currentFactor = currentFactor * (1 - ProtectiveDeviceUsed.TrippingUnit.IProtection.Tolerance1 / 100);
                    }
                    else
                    {
                        if (ProtectiveDeviceUsed.TrippingUnit.ThermalMagnetic.I4 > 0)
                        {
                            currentFactor = currentFactor * ProtectiveDeviceUsed.TrippingUnit.ThermalMagnetic.I4;
                            if (ProtectiveDeviceUsed.TrippingUnit.ThermalMagnetic.HasMagneticAdjustment)
                                currentFactor = currentFactor / ProtectiveDeviceUsed.TrippingUnit.ThermalMagnetic.MagneticAdjustment.GetMaxValue();
                            else
                                currentFactor = currentFactor / ProtectiveDeviceUsed.TrippingUnit.ThermalMagnetic.I5;
                        }
                    }
                }
                return currentFactor;
            }
        }
        public double InstantaneousCurrentFactorMax
        {
            get
            {
                double currentFactor = InstantaneousCurrentFactor;
                if (ProtectiveDeviceUsed != null)
                {
                    if (TrippingClass.IsElectronic(ProtectiveDeviceUsed.TrippingClass))
                    {
                        if (ProtectiveDeviceUsed.TrippingUnit.Icurve)
                            currentFactor = currentFactor * (1 + ProtectiveDeviceUsed.TrippingUnit.IProtection.Tolerance1 / 100);
                    }
                    else
                    {
                        if (ProtectiveDeviceUsed.TrippingUnit.ThermalMagnetic.I5 > 0)
                        {
                            if (ProtectiveDeviceUsed.TrippingUnit.ThermalMagnetic.HasMagneticAdjustment)
                                currentFactor = currentFactor * (ProtectiveDeviceUsed.TrippingUnit.ThermalMagnetic.I5 / ProtectiveDeviceUsed.TrippingUnit.ThermalMagnetic.MagneticAdjustment.GetMaxValue());
                        }
                    }
                }
                return currentFactor;
            }
        }

        public double InstantaneousTestValue
        {
            get
            {
                if (TrippingClass.IsElectronic(ProtectiveDeviceUsed.TrippingClass))
                    return ProtectiveDeviceUsed.TrippingUnit.IProtection.Ip1;
                else
                    return Math.Max(1, ProtectiveDeviceUsed.TrippingUnit.ThermalMagnetic.I5);
            }
        }

        /// <summary>
        /// Trip time on the upper curve at a current in amps, since the curve is requested with
        /// inAmps true. A ratio that differs from the stored one replaces it and clears both curves
        /// first, so alternating ratios force a rebuild on each call. The result is rounded to
        /// three decimals and floored at 0.001 s. A null curve gives 0.
        /// </summary>
        public double TrippingTimeUpper(double current, double ratio = 1)
        {
            if (ratio != _CurrentTimeCurvesRatio) { _CurrentTimeCurveRetrievedLower = false; _CurrentTimeCurveRetrievedUpper = false; _CurrentTimeCurvesRatio = ratio; }
            CurrentTimeCurveUpper();
            if (_CurrentTimeCurveUpper == null) return 0;
            return Math.Max(0.001, Math.Round(FebMath.CurveYatX(current, _CurrentTimeCurveUpper), 3));
        }

        /// <summary>
        /// Same as TrippingTimeUpper, but on the lower curve with its own cache.
        /// </summary>
        public double TrippingTimeLower(double current, double ratio = 1)
        {
            if (ratio != _CurrentTimeCurvesRatio) { _CurrentTimeCurveRetrievedLower = false; _CurrentTimeCurveRetrievedUpper = false; _CurrentTimeCurvesRatio = ratio; }
            CurrentTimeCurveLower();
            if (_CurrentTimeCurveLower == null) return 0;
            return Math.Max(0.001, Math.Round(FebMath.CurveYatX(current, _CurrentTimeCurveLower), 3));
        }

        /// <summary>
        /// Inverse lookup: the current at which the upper curve reaches trippingTime, with the same
        /// ratio handling. The value from FebMath.CurveXatY is returned without rounding or a
        /// floor.
        /// </summary>
        public double TrippingCurrentUpper(double trippingTime, double ratio = 1)
        {
            if (ratio != _CurrentTimeCurvesRatio) { _CurrentTimeCurveRetrievedLower = false; _CurrentTimeCurveRetrievedUpper = false; _CurrentTimeCurvesRatio = ratio; }
            CurrentTimeCurveUpper();
            return FebMath.CurveXatY(trippingTime, _CurrentTimeCurveUpper);
        }

        /// <summary>
        /// The lower-curve counterpart of TrippingCurrentUpper.
        /// </summary>
        public double TrippingCurrentLower(double trippingTime, double ratio = 1)
        {
            if (ratio != _CurrentTimeCurvesRatio) { _CurrentTimeCurveRetrievedLower = false; _CurrentTimeCurveRetrievedUpper = false; _CurrentTimeCurvesRatio = ratio; }
            CurrentTimeCurveLower();
            return FebMath.CurveXatY(trippingTime, _CurrentTimeCurveLower);
        }

        /// <summary>
        /// Returns the cached upper curve. It is rebuilt only when a device is assigned and the
        /// cache was either cleared or built in the other unit. Without a device it returns
        /// whatever list is held, which starts as an empty list. The builder receives the raw
        /// fields, not the rounded properties.
        /// </summary>
        public List<CurvePoint> CurrentTimeCurveUpper(bool inAmps = true)
        {
            if (ProtectiveDeviceUsed != null)
                if ((!_CurrentTimeCurveRetrievedUpper) || (_CurrentTimeCurveRetrievedUpperInAmp != inAmps))
                {
                    // In amps, the X axis is scaled by ratio × rated current. In per-unit mode it
                    // is scaled by the ratio alone, and the self-protecting current (times 1000)
                    // is divided by the rated current to match. For example, ratio 1, 100 A rated
                    // and a self-protecting value of 5 give 5000 in amp mode and 50 in per-unit
                    // mode.
                    float multiplierX = (float)_CurrentTimeCurvesRatio * ProtectiveDeviceUsed.RatedInProtection;
                    float SPICA_A = 1000 * ProtectiveDeviceUsed.BreakerUnit.SelfProtectingCurrent;
                    if (!inAmps)
                    {
                        multiplierX = (float)_CurrentTimeCurvesRatio;
                        SPICA_A /= ProtectiveDeviceUsed.RatedInProtection;
                    }
                    _CurrentTimeCurveUpper = this.ProtectiveDeviceUsed.TrippingUnit.GetUpperCurve(multiplierX, true, (float)_ThermalSetValue, (float)_ShortTimeSetValue, (float)_InstantaneousSetValue, (float)_ThermalTimeDelay, (float)_ShortTimeTimeDelay, (float)_ShortTimeI2tTimeDelay, _LFunctionApplied, _SFunctionApplied, _SI2tFunctionApplied, _IFunctionApplied, (float)_AmbientTemperature, SPICA_A, this.ProtectiveDeviceUsed.BreakerUnit.SelfProtectingTime, this.ProtectiveDeviceUsed.BreakerUnit.SelfProtectingCurrentTolerance, this.ProtectiveDeviceUsed.BreakerUnit.SelfProtectingTimeTolerance);
                    // Both flags are set after the build, so the next call in the same unit reuses
                    // the list until a setter clears it.
                    _CurrentTimeCurveRetrievedUpper = true;
                    _CurrentTimeCurveRetrievedUpperInAmp = inAmps;
                }
            return _CurrentTimeCurveUpper;
        }

        /// <summary>
        /// Mirrors CurrentTimeCurveUpper using GetLowerCurve and its own flags. The two curves are
        /// cached and invalidated independently of the unit each was built in.
        /// </summary>
        public List<CurvePoint> CurrentTimeCurveLower(bool inAmps = true)
        {
            if (ProtectiveDeviceUsed != null)
                if ((!_CurrentTimeCurveRetrievedLower) || (_CurrentTimeCurveRetrievedLowerInAmp != inAmps))
                {
                    float multiplierX = (float)_CurrentTimeCurvesRatio * ProtectiveDeviceUsed.RatedInProtection;
                    float SPICA_A = 1000 * ProtectiveDeviceUsed.BreakerUnit.SelfProtectingCurrent;
                    if (!inAmps)
                    {
                        multiplierX = (float)_CurrentTimeCurvesRatio;
                        SPICA_A /= ProtectiveDeviceUsed.RatedInProtection;
                    }
                    _CurrentTimeCurveLower = this.ProtectiveDeviceUsed.TrippingUnit.GetLowerCurve(multiplierX, true, (float)_ThermalSetValue, (float)_ShortTimeSetValue, (float)_InstantaneousSetValue, (float)_ThermalTimeDelay, (float)_ShortTimeTimeDelay, (float)_ShortTimeI2tTimeDelay, _LFunctionApplied, _SFunctionApplied, _SI2tFunctionApplied, _IFunctionApplied, (float)_AmbientTemperature, SPICA_A, this.ProtectiveDeviceUsed.BreakerUnit.SelfProtectingTime, this.ProtectiveDeviceUsed.BreakerUnit.SelfProtectingCurrentTolerance, this.ProtectiveDeviceUsed.BreakerUnit.SelfProtectingTimeTolerance);
                    _CurrentTimeCurveRetrievedLower = true;
                    _CurrentTimeCurveRetrievedLowerInAmp = inAmps;
                }
            return _CurrentTimeCurveLower;
        }

        /// <summary>
        /// Rates how far this device, as the upstream one, stays selective with downstreamDevice.
        /// discriminationLimit is the current up to which selectivity holds, with 999999 used as a
        /// very large limit. discriminationResultCode names the method used, and
        /// discriminationDeviceCode tells which device sets the limit: 0 for upstream, 1 for
        /// downstream, -1 when not set. The two flags report whether let-through current or energy
        /// curves were compared. As a side effect it sets both devices' curve ratios.
        /// </summary>
        public void FindDiscrimination(CircuitProtectiveDevice downstreamDevice, double operationalVoltage, double ratioUpstream, double ratioDownstream, int numberOfParallelDevicesUpstream, int numberOfParallelDevicesDownstream, DistributionBoardOperationEnum protectiveDeviceOperation, out double discriminationLimit, out int discriminationResultCode, out int discriminationDeviceCode, out bool letThroughCurrentsChecked, out bool letThroughEnergyChecked)
        {
            double discLimitTable = -1;
            double number = 0;
            double aGn1 = 0;
            double bGn1 = 0;
            CurvePoint CrossPoint;
            // aGn1 and bGn1 hold the upstream and downstream trip times at the point taken as the
            // limit. Below, they decide whether the short-time refinement runs.
            IProtectiveDeviceTable disTable = null;

            discriminationLimit = 0;
            discriminationDeviceCode = -1;
            letThroughCurrentsChecked = false;
            letThroughEnergyChecked = false;

            // The same device on both sides, neither adjustable, with equal parallel counts,
            // returns code 14 at once, with limit 0 and device code -1.
            if ((this.ProtectiveDeviceUsed.Guid == downstreamDevice.ProtectiveDeviceUsed.Guid) && (!ProtectiveDeviceUsed.IsAdjustable) && (!downstreamDevice.ProtectiveDeviceUsed.IsAdjustable) && (numberOfParallelDevicesUpstream == numberOfParallelDevicesDownstream))
            {
                discriminationResultCode = 14;
                return;
            }

            // A manufacturer table is looked up only for different devices when the upstream ratio
            // is at least 90 % of the downstream one. Ratios 0.9 against 1.0 qualify; 0.85 does
            // not.
            if ((ratioUpstream >= 0.9 * ratioDownstream) && (this.ProtectiveDeviceUsed.Guid != downstreamDevice.ProtectiveDeviceUsed.Guid))
            {
                disTable = FebDokInstance.RetrieveProtectiveDeviceTableBackup(this.ProtectiveDeviceUsed, downstreamDevice.ProtectiveDeviceUsed, (float)operationalVoltage, true, _FebPlant?.OverviewLists.ListOfProtectiveDeviceTables);
                if (disTable != null)
                {
                    discLimitTable = this.GetDiscriminationTableValue(disTable, downstreamDevice);
                    // A non-negative table value is multiplied by 1000, rounded, and multiplied by
                    // the upstream parallel count, so 2.5 with two parallel devices gives 5000. A
                    // negative value, meaning a failed table condition, becomes -1.
                    if (discLimitTable >= 0) discLimitTable = numberOfParallelDevicesUpstream * Math.Round(1000 * discLimitTable);
                    else discLimitTable = -1;
                }
            }

            // Returns code 13 with limit -1 when either tripping unit disallows discrimination use
            // and no table lets the curves overlap. The device code is 1 when the upstream unit
            // allows use, so the downstream one is blocking, and 0 otherwise.
            if ((!this.ProtectiveDeviceUsed.TrippingUnit.DiscriminationUse) || (!downstreamDevice.ProtectiveDeviceUsed.TrippingUnit.DiscriminationUse))
            {
                if ((disTable == null) || (!disTable.TrippingCurvesMayOverlap))
                {
                    discriminationLimit = -1;
                    discriminationResultCode = 13;
                    if (this.ProtectiveDeviceUsed.TrippingUnit.DiscriminationUse)
                    {
                        discriminationDeviceCode = 1;
                        return;
                    }
                    else
                    {
                        discriminationDeviceCode = 0;
                        return;
                    }
                }
            }
            // Going through the properties clears a device's curve cache only when its ratio
            // actually differs from the one in use.
            this.CurrentTimeCurvesRatio = ratioUpstream;
            downstreamDevice.CurrentTimeCurvesRatio = ratioDownstream;


            // The upstream lower curve, or its upper curve when the lower one is empty, is
            // compared with the downstream upper curve.
            var curveUpstream = this.CurrentTimeCurveLower(true);
            if ((curveUpstream == null) || (curveUpstream.Count <= 0))
                curveUpstream = this.CurrentTimeCurveUpper(true);
            var curveDownstreamUpper = downstreamDevice.CurrentTimeCurveUpper(true);

            // Null or empty curves give no crossing. A crossing is searched only when the
            // downstream curve starts at a lower current. Otherwise the first upstream point
            // stands in for the crossing.
            if ((curveUpstream == null) || (curveDownstreamUpper == null))
                CrossPoint = null;
            else if ((curveUpstream.Count <= 0) || (curveDownstreamUpper.Count <= 0))
                CrossPoint = null;
            else if (curveDownstreamUpper[0].X < curveUpstream[0].X)
                CrossPoint = FebMath.GetCurvesCrossingPoint(curveUpstream, curveDownstreamUpper, TrippingClass.IsThermal(this.ProtectiveDeviceUsed.TrippingClass), TrippingClass.IsThermal(downstreamDevice.ProtectiveDeviceUsed.TrippingClass));
            else
                CrossPoint = curveUpstream[0];


            bool crossPointTaken = false;
            // A crossing sets the limit and both times unless the table allows the curves to
            // overlap. In that case the table value is used instead.
            if (CrossPoint != null)
                if ((disTable == null) || (!disTable.TrippingCurvesMayOverlap))
                {
                    discriminationLimit = CrossPoint.X;
                    aGn1 = CrossPoint.Y;
                    bGn1 = CrossPoint.Y;
                    crossPointTaken = true;
                }


            bool tableValueTaken = false;
            // Without an accepted crossing, the table value is used if there is one. Otherwise the
            // limit is 0 when a curve is missing or empty, 0 with each curve's first time when the
            // downstream curve starts at a higher current, and 999999 with each curve's last time
            // in the remaining case.
            if (!crossPointTaken)
            {
                if (discLimitTable >= 0)
                {
                    discriminationLimit = discLimitTable;
                    tableValueTaken = true;
                }
                else
                    if ((curveUpstream == null) || (curveDownstreamUpper == null))
                    {
                        discriminationLimit = 0;
                        aGn1 = 0;
                        bGn1 = 0;
                    }
                    else
                        if ((curveUpstream.Count <= 0) || (curveDownstreamUpper.Count <= 0))
                        {
                            discriminationLimit = 0;
                            aGn1 = 0;
                            bGn1 = 0;
                        }
                        else
                            if (curveDownstreamUpper[0].X > curveUpstream[0].X)
                            {
                                discriminationLimit = 0;
                                aGn1 = curveUpstream[0].Y;
                                bGn1 = curveDownstreamUpper[0].Y;
                            }
                            else
                            {
                                discriminationLimit = 999999;
                                aGn1 = curveUpstream[curveUpstream.Count - 1].Y;
                                bGn1 = curveDownstreamUpper[curveDownstreamUpper.Count - 1].Y;
                            }
            }

            // Code 0 marks a table result and 6 a curve result. The short-time block and the
            // breaking-capacity caps below may overwrite it.
            discriminationResultCode = tableValueTaken ? 0 : 6;



            // This block runs when no table value was taken, neither device is bimetal, and both
            // times at the limit are at most 0.101 s. There the limit found so far is replaced by
            // a table value, or by comparing let-through current or energy curves.
            if ((!tableValueTaken) && (!TrippingClass.IsBimetal(downstreamDevice.ProtectiveDeviceUsed.TrippingClass)) && (!TrippingClass.IsBimetal(this.ProtectiveDeviceUsed.TrippingClass)) && (aGn1 <= 0.101) && (bGn1 <= 0.101))
            {
                // For elec eupstream/downstream or eupstream/mdownstream or electronic/thermal

                if (discLimitTable >= 0)
                {
                    discriminationLimit = discLimitTable;
                    discriminationResultCode = 0;
                }
                else
                {
                    if ((this.SFunctionApplied) || (this.IFunctionApplied))
                    {

                        IProtectiveDeviceCurve ipCurveBot = downstreamDevice.ProtectiveDeviceUsed.GetIpICurve(operationalVoltage);
                        // Without that curve, the limit becomes the current at which the upstream
                        // curve reaches 0.1 s if that is smaller than the current limit or above
                        // 999998. The result is code 7, device 0.
                        if ((ipCurveBot == null) || (ipCurveBot.Curve == null) || (ipCurveBot.Curve.Count < 1))
                        {
                            var nowBotTripTime = FebMath.CurveXatY(0.1, curveUpstream);
                            if ((nowBotTripTime > 999998) || (nowBotTripTime < discriminationLimit))
                                discriminationLimit = nowBotTripTime;
                            discriminationResultCode = 7;
                            discriminationDeviceCode = 0;
                            return;
                        }

                        // for WL && SELECTIVITY && S REGION

                        if (this.SFunctionApplied)
                            number = this.ShortTimeSetValueAtLowerInAmp * ratioUpstream;
                        else
                            if (this.IFunctionApplied)
                                number = this.InstantaneousSetValueAtLowerInAmp * ratioUpstream;
                            else
                            {
                                discriminationLimit = 999999;
                                discriminationResultCode = 10;
                            }
                        if (discriminationResultCode != 10)
                        {
                            letThroughCurrentsChecked = true;

                            // The upstream pickup at its lower band times ratioUpstream (S before
                            // I) is divided by ratioDownstream × 1000 to match the let-through
                            // curve. For example, an S lower band of 4000 A with both ratios 1
                            // gives 4.0.
                            number = number / (ratioDownstream * 1000);

                            // A horizontal line at that value, spanning X from 0.0001 to 1000, is
                            // crossed with the let-through curve. The crossing's X times 1000
                            // becomes the limit, with code 10 and device 1.
                            CrossPoint = FebMath.GetCurvesCrossingPoint(new List<CurvePoint>() { new CurvePoint(0.0001F, (float)number), new CurvePoint(1000.0F, (float)number) }, ipCurveBot.Curve);

                            if (CrossPoint == null)
                            {
                                // When there is no crossing and the value lies below the curve's
                                // first Y, the limit is 1000 × number / FebMath.SQR2 with device
                                // 1. Otherwise the limit is 999999. Both cases keep code 10.
                                if (number < ipCurveBot.Curve[0].Y)
                                {
                                    discriminationLimit = 1000 * number / FebMath.SQR2;
                                    discriminationResultCode = 10;
                                    discriminationDeviceCode = 1;
                                }
                                else
                                {
                                    discriminationLimit = 999999;
                                    discriminationResultCode = 10;
                                }
                            }
                            else
                            {
                                discriminationLimit = 1000 * CrossPoint.X;
                                discriminationResultCode = 10;
                                discriminationDeviceCode = 1;
                            }
                        }


                    }
                    else
                    {

                        // for WL && SELECTIVITY && OUTSIDE S REGION
                        IProtectiveDeviceCurve i2tCurveBot = downstreamDevice.ProtectiveDeviceUsed.GetI2tCurve(operationalVoltage);

                        if ((i2tCurveBot == null) || (i2tCurveBot.Curve == null))
                        {
                            if (discriminationLimit > 999998)
                                discriminationLimit = FebMath.CurveXatY(0.1, curveDownstreamUpper);
                            if (downstreamDevice.ProtectiveDeviceUsed.InstantaneousSettingMax > 0)
                                discriminationResultCode = 3;
                            else
                                discriminationResultCode = 4;
                            discriminationDeviceCode = 1;
                            return;
                        }

                        IProtectiveDeviceCurve i2tCurveTop = this.ProtectiveDeviceUsed.GetI2tCurve(operationalVoltage);

                        // A missing upstream curve, or a fuse without a melting curve, ends the
                        // same way, but with code 5 instead of 4 and device 0.
                        if ((i2tCurveTop == null) || (i2tCurveTop.Curve == null) || ((TrippingClass.IsFuse(this.ProtectiveDeviceUsed.TrippingClass)) && (i2tCurveTop.MeltingCurve == null)))
                        {
                            if (discriminationLimit > 999998)
                                discriminationLimit = FebMath.CurveXatY(0.1, curveDownstreamUpper);
                            if (downstreamDevice.ProtectiveDeviceUsed.InstantaneousSettingMax > 0)
                                discriminationResultCode = 3;
                            else
                                discriminationResultCode = 5;

                            discriminationDeviceCode = 0;
                            return;
                        }

                        // The downstream I²t curve is scaled by ratioDownstream on both axes. The
                        // upstream curve below is scaled by ratioUpstream on X and by the upstream
                        // parallel count on Y.
                        var curveBotMultiplier = this.ModifyProtectiveDeviceCurve(i2tCurveBot.Curve, (float)ratioDownstream, (float)ratioDownstream);
                        List<CurvePoint> curveTopMultiplier;

                        if (TrippingClass.IsFuse(this.ProtectiveDeviceUsed.TrippingClass))
                        {
                            // For a fuse, the melting curve is extended to the last current of the
                            // total curve when it ends earlier, by appending a point to the
                            // melting curve's own list. The crossing is sought on the melting
                            // curve first, and on the total curve if there is none.
                            if (i2tCurveTop.MeltingCurve[i2tCurveTop.MeltingCurve.Count - 1].X < i2tCurveTop.Curve[i2tCurveTop.Curve.Count - 1].X)
                                i2tCurveTop.MeltingCurve.Add(new CurvePoint(i2tCurveTop.Curve[i2tCurveTop.Curve.Count - 1].X, i2tCurveTop.Curve[i2tCurveTop.Curve.Count - 1].Y));
                            curveTopMultiplier = this.ModifyProtectiveDeviceCurve(i2tCurveTop.MeltingCurve, (float)ratioUpstream, numberOfParallelDevicesUpstream);
                            CrossPoint = FebMath.GetCurvesCrossingPoint(curveTopMultiplier, curveBotMultiplier);
                            if (CrossPoint == null)
                            {
                                curveTopMultiplier = this.ModifyProtectiveDeviceCurve(i2tCurveTop.Curve, (float)ratioUpstream, numberOfParallelDevicesUpstream);
                                CrossPoint = FebMath.GetCurvesCrossingPoint(curveTopMultiplier, curveBotMultiplier);
                            }
                        }
                        else
                        {
                            curveTopMultiplier = this.ModifyProtectiveDeviceCurve(i2tCurveTop.Curve, (float)ratioUpstream, numberOfParallelDevicesUpstream);
                            CrossPoint = FebMath.GetCurvesCrossingPoint(curveTopMultiplier, curveBotMultiplier);
                        }

                        // With no crossing, a curve of fewer than two points ends early as above.
                        // Otherwise, if the downstream energy starts below the upstream energy,
                        // the limit from the earlier steps stands. If not, the limit becomes the
                        // downstream 0.1 s current, with code 6 and device 0.
                        if (CrossPoint == null)
                        {
                            if (curveBotMultiplier.Count < 2)
                            {
                                if (discriminationLimit > 999998)
                                    discriminationLimit = FebMath.CurveXatY(0.1, curveDownstreamUpper);
                                if (downstreamDevice.ProtectiveDeviceUsed.InstantaneousSettingMax > 0)
                                    discriminationResultCode = 3;
                                else
                                    discriminationResultCode = 4;
                                discriminationDeviceCode = 1;
                                return;
                            }
                            else if (curveTopMultiplier.Count < 2)
                            {
                                if (discriminationLimit > 999998)
                                    discriminationLimit = FebMath.CurveXatY(0.1, curveDownstreamUpper);
                                if (downstreamDevice.ProtectiveDeviceUsed.InstantaneousSettingMax > 0)
                                    discriminationResultCode = 3;
                                else
                                    discriminationResultCode = 5;
                                discriminationDeviceCode = 0;
                                return;
                            }
                            else
                                if (curveBotMultiplier[0].Y < curveTopMultiplier[0].Y)
                                    letThroughEnergyChecked = true;
                                else
                                {
                                    discriminationLimit = FebMath.CurveXatY(0.1, curveDownstreamUpper);
                                    discriminationResultCode = 6;
                                    discriminationDeviceCode = 0;

                                    letThroughEnergyChecked = true;
                                    return;
                                }
                        }
                        else
                        {
                            // A crossing sets the limit to 1000 × its current, with code 11 and
                            // device 0.
                            discriminationLimit = 1000 * CrossPoint.X;
                            discriminationResultCode = 11;
                            discriminationDeviceCode = 0;
                            letThroughEnergyChecked = true;
                        }
                    }
                }


            }


            // Every path that did not return early is capped by breaking capacity, first the
            // downstream device's and then the upstream one's. The lower capacity therefore ends
            // up as the limit.
            IBreakerUnitIc breakCapUpper;
            IBreakerUnitIc breakCapLower;

            // Fuses use Ics and other devices use Icu, each times 1000. A limit above that value
            // is capped to it for unskilled operation, for a non-MCB device, or when there is no
            // Icw. Otherwise the cap is Icw × 1000, applied only if the limit exceeds it. For
            // example, Icu 10 gives 10000: a limit of 15000 becomes 10000 with device 1, and a
            // positive code becomes 12 while a table code of 0 stays 0.
            breakCapLower = downstreamDevice.ProtectiveDeviceUsed.GetBreakerUnitIc(downstreamDevice.ProtectiveDeviceUsed.PerformanceClass, operationalVoltage);
            if (breakCapLower != null)
            {
                if (TrippingClass.IsFuse(downstreamDevice.ProtectiveDeviceUsed.TrippingClass))
                {
                    number = 1000 * breakCapLower.Ics;
                }
                else
                {
                    number = 1000 * breakCapLower.Icu;
                }
                if (discriminationLimit > number)
                {
                    if ((DistributionBoardOperation.IsUnskilledOperated(protectiveDeviceOperation)) || (!TrippingClass.IsMCB(downstreamDevice.ProtectiveDeviceUsed.TrippingClass)) || (breakCapLower.Icw <= 0))
                    {
                        discriminationLimit = number;
                        discriminationDeviceCode = 1;
                        if (discriminationResultCode > 0)
                            discriminationResultCode = 12;
                    }
                    else
                        if (discriminationLimit > 1000 * breakCapLower.Icw)
                        {
                            discriminationLimit = 1000 * breakCapLower.Icw;
                            discriminationDeviceCode = 1;
                            if (discriminationResultCode > 0)
                                discriminationResultCode = 12;
                        }
                }
            }




            // The same rules apply to the upstream device, which sets device code 0 when its
            // capacity is the one that limits.
            breakCapUpper = this.ProtectiveDeviceUsed.GetBreakerUnitIc(this.ProtectiveDeviceUsed.PerformanceClass, operationalVoltage);
            if (breakCapUpper != null)
            {
                if (TrippingClass.IsFuse(this.ProtectiveDeviceUsed.TrippingClass))
                {
                    number = 1000 * breakCapUpper.Ics;
                }
                else
                {
                    number = 1000 * breakCapUpper.Icu;
                }
                if (discriminationLimit > number)
                {
                    if ((DistributionBoardOperation.IsUnskilledOperated(protectiveDeviceOperation)) || (!TrippingClass.IsMCB(this.ProtectiveDeviceUsed.TrippingClass)) || (breakCapUpper.Icw <= 0))
                    {
                        discriminationLimit = number;
                        discriminationDeviceCode = 0;
                        if (discriminationResultCode > 0)
                            discriminationResultCode = 12;
                    }
                    else
                        if (discriminationLimit > 1000 * breakCapUpper.Icw)
                        {
                            discriminationLimit = 1000 * breakCapUpper.Icw;
                            discriminationDeviceCode = 0;
                            if (discriminationResultCode > 0)
                                discriminationResultCode = 12;
                        }
                }
            }
        }

        /// <summary>
        /// Returns a new list of new points with X and Y multiplied by the two factors. The input
        /// curve is left unchanged, and no instance state is used.
        /// </summary>
        public List<CurvePoint> ModifyProtectiveDeviceCurve(List<CurvePoint> curve, float multiplierX, float multiplierY)
        {
            var returnCurve = new List<CurvePoint>();
            foreach (CurvePoint point in curve)
                returnCurve.Add(new CurvePoint(multiplierX * point.X, multiplierY * point.Y));
            return returnCurve;
        }

        /// <summary>
        /// Looks up the table's selectivity value for this upstream device and downstreamDevice. It
        /// returns -1 as soon as a condition on the settings fails, and 0 when the table has no
        /// rating axes. Rows are downstream ratings and columns are upstream ratings. The setting
        /// checks run only when at least one of the two devices is adjustable.
        /// </summary>
        public double GetDiscriminationTableValue(IProtectiveDeviceTable discriminationTable, CircuitProtectiveDevice downstreamDevice)
        {
            double upDsRatio;
            double currentTop;
            double currentBot;
            double number = -1;
            ProtectiveDeviceApplied protectDeviceTop = this.ProtectiveDeviceUsed;
            ProtectiveDeviceApplied protectDeviceBot = downstreamDevice.ProtectiveDeviceUsed;

            float nameplateRating = downstreamDevice.ProtectiveDeviceUsed.RatedInProtection;
            float nameplateRatingTop = this.ProtectiveDeviceUsed.RatedInProtection; // this may vary when the thermal set value can be adjusted

            // With UseSetInWhenChecking, the upstream rating is the set current, so 100 A × 0.8 =
            // 80 A.
            if (discriminationTable.UseSetInWhenChecking)
                nameplateRatingTop = nameplateRatingTop * (float)this.ThermalSetValue;

            if ((discriminationTable.InUpstream == null) || (discriminationTable.InDownstream == null)) return 0;

            // Takes the first row whose rating reaches the downstream rating, then scans the
            // columns from the top for the first upstream rating not above nameplateRatingTop. For
            // example, rows 16/25/32 with a 20 A device give row 1, and columns 63/80/100 with 80
            // A give column 1. If no column fits, every row fails in the same way and -1 is
            // returned.
            for (int row = 0; row < discriminationTable.InDownstream.Count; row++)
            {
                if (nameplateRating <= discriminationTable.InDownstream[row])	//only select one row
                {
                    for (int col = discriminationTable.InUpstream.Count - 1; col >= 0; col--)	//only check an upstream where in set for long time >= what it should be
                    {
                        if (discriminationTable.InUpstream[col] <= nameplateRatingTop)
                        {
                            if ((protectDeviceTop.IsAdjustable) || (protectDeviceBot.IsAdjustable))
                            {
                                // The ratio of upstream to downstream long-time current must reach
                                // ThermalFactor after both are rounded to two decimals. Each side
                                // uses its set current when its thermal setting is adjustable and
                                // its rating otherwise. For example, 200 A / 63 A = 3.17 passes a
                                // factor of 3.
                                if ((protectDeviceTop.IsThermalAdjustable(LFunctionApplied)) || (protectDeviceBot.IsThermalAdjustable(downstreamDevice.LFunctionApplied)))
                                {
                                    if (protectDeviceTop.IsThermalAdjustable(LFunctionApplied))
                                        currentTop = this.ThermalSetValueInAmp;
                                    else
                                        currentTop = protectDeviceTop.RatedInProtection;

                                    if (protectDeviceBot.IsThermalAdjustable(downstreamDevice.LFunctionApplied))
                                        currentBot = downstreamDevice.ThermalSetValueInAmp;
                                    else
                                        currentBot = protectDeviceBot.RatedInProtection;

                                    upDsRatio = currentTop / currentBot;

                                    if (Math.Round(upDsRatio, 2) < Math.Round(discriminationTable.ThermalFactor, 2)) return number;
                                }
                                // With upstream S applied, the table may forbid S upstream, or may
                                // require I²t upstream while SI2t is off. Either case returns -1.
                                if (SFunctionApplied)
                                {
                                    if (discriminationTable.ShortTimeUpstreamOff)
                                        return number;
                                    if ((!SI2tFunctionApplied) && (discriminationTable.ShortTimeI2tUpstreamOn))
                                        return number;
                                    if ((downstreamDevice.SFunctionApplied) || (downstreamDevice.IFunctionApplied))
                                    {
                                        #region - delay -
                                        // The upstream delay is checked against the setting mode:
                                        // mode 0 requires the device's maximum delay, mode 1
                                        // requires at least the table's ShortTimeTimeMinSetValue,
                                        // and other modes impose nothing. The I²t delay is checked
                                        // when it can be delayed; otherwise the definite delay is
                                        // checked.
                                        if (protectDeviceTop.IsShortTimeI2tTimeDelayable(SI2tFunctionApplied))
                                        {
                                            switch (discriminationTable.ShortTimeSetting)
                                            {
                                                case 0:
                                                    if (Math.Round(this.ShortTimeI2tTimeDelay, 3) < Math.Round(protectDeviceTop.ShortTimeI2tDelayAdjustmentMax, 3)) return number;
                                                    break;
                                                case 1:
                                                    if (Math.Round(this.ShortTimeI2tTimeDelay, 3) < Math.Round(discriminationTable.ShortTimeTimeMinSetValue, 3)) return number;
                                                    break;
                                                default: break;
                                            }
                                        }
                                        else
                                            if (protectDeviceTop.IsShortTimeTimeDelayable(SFunctionApplied))
                                            {
                                                switch (discriminationTable.ShortTimeTimeSetting)
                                                {
                                                    case 0:
                                                        if (Math.Round(this.ShortTimeTimeDelay, 3) < Math.Round(protectDeviceTop.ShortTimeDelayAdjustmentMax, 3)) return number;
                                                        break;
                                                    case 1:
                                                        if (Math.Round(this.ShortTimeTimeDelay, 3) < Math.Round(discriminationTable.ShortTimeTimeMinSetValue, 3)) return number;
                                                        break;
                                                }
                                            }
                                        #endregion

                                        // Downstream I²t switched on fails when the table requires
                                        // it to be off.
                                        if ((downstreamDevice.SI2tFunctionApplied) && (discriminationTable.ShortTimeI2tDownstreamOff))
                                            return number;

                                        #region - set -
                                        if (protectDeviceTop.IsShortTimeAdjustable(SFunctionApplied))
                                            currentTop = this.ShortTimeSetValueAtUpperInAmp;
                                        else
                                            currentTop = this.ShortTimeSettingMaxAtUpperInAmp;
                                        if (downstreamDevice.SFunctionApplied)
                                        {
                                            if (protectDeviceBot.IsShortTimeAdjustable(downstreamDevice.SFunctionApplied))
                                                currentBot = downstreamDevice.ShortTimeSetValueAtUpperInAmp;
                                            else
                                                currentBot = downstreamDevice.ShortTimeSettingMaxAtUpperInAmp;

                                            upDsRatio = currentTop / currentBot;
                                            if (Math.Round(upDsRatio, 2) < Math.Round(discriminationTable.ShortTimeFactor, 2)) return number;
                                        }
                                        else
                                            if (downstreamDevice.IFunctionApplied)
                                            {
                                                if (protectDeviceBot.IsInstantaneousAdjustable(downstreamDevice.IFunctionApplied))
                                                    currentBot = downstreamDevice.InstantaneousSetValueAtUpperInAmp;
                                                else
                                                    currentBot = downstreamDevice.InstantaneousSettingMaxAtUpperInAmp;

                                                upDsRatio = currentTop / currentBot;
                                                if (Math.Round(upDsRatio, 2) < Math.Round(discriminationTable.ShortTimeFactor, 2)) return number;
                                            }
                                        #endregion

                                        #region - delay -
                                        // The upstream delay minus the downstream delay must be at
                                        // least ShortTimeDelay. The downstream delay is its S
                                        // delay, the electronic I Tp1, or the thermal-magnetic T5.
                                        // For example, 0.2 − 0.05 = 0.15 passes 0.1. This is
                                        // checked only when ShortTimeDelay is positive.
                                        if (this.SI2tFunctionApplied)
                                            currentTop = this.ShortTimeI2tTimeDelay;
                                        else
                                            currentTop = this.ShortTimeTimeDelay;
                                        if (discriminationTable.ShortTimeDelay > 0)
                                        {
                                            if (downstreamDevice.SFunctionApplied)
                                            {
                                                if (downstreamDevice.SI2tFunctionApplied)
                                                {
                                                    if (protectDeviceBot.IsShortTimeI2tTimeDelayable(downstreamDevice.SI2tFunctionApplied))
                                                        currentBot = downstreamDevice.ShortTimeI2tTimeDelay;
                                                    else
                                                        currentBot = protectDeviceBot.TrippingUnit.SProtection.Tp1;
                                                }
                                                else
                                                {
                                                    if (protectDeviceBot.IsShortTimeTimeDelayable(downstreamDevice.SFunctionApplied))
                                                        currentBot = downstreamDevice.ShortTimeTimeDelay;
                                                    else
                                                        currentBot = protectDeviceBot.TrippingUnit.SProtection.Tp1;
                                                }
                                            }
                                            else
                                                if (TrippingClass.IsElectronic(protectDeviceBot.TrippingClass))
                                                    currentBot = protectDeviceBot.TrippingUnit.IProtection.Tp1;
                                                else
                                                    currentBot = protectDeviceBot.TrippingUnit.ThermalMagnetic.T5;
                                            if (Math.Round(currentTop - currentBot, 3) < Math.Round(discriminationTable.ShortTimeDelay, 3)) return number;
                                        }
                                        #endregion
                                    }
                                }
                                if (IFunctionApplied)
                                {
                                    if (discriminationTable.InstantaneousOff) return number;
                                    switch (discriminationTable.InstantaneousSetting)
                                    {
                                        case 0:
                                            if ((protectDeviceTop.IsInstantaneousAdjustable(IFunctionApplied)) && (this.InstantaneousSetValue < protectDeviceTop.InstantaneousSettingMax)) return number;
                                            break;
                                        case 1:
                                            if ((protectDeviceTop.IsInstantaneousAdjustable(IFunctionApplied)) && (this.InstantaneousSetValue < discriminationTable.InstantaneousMinSetValue)) return number;
                                            break;
                                    }
                                    if (protectDeviceTop.IsInstantaneousAdjustable(IFunctionApplied))
                                        currentTop = this.InstantaneousSetValueAtUpperInAmp;
                                    else
                                        currentTop = this.InstantaneousSettingMaxAtUpperInAmp;
                                    if (protectDeviceBot.IsInstantaneousAdjustable(downstreamDevice.IFunctionApplied))
                                        currentBot = downstreamDevice.InstantaneousSetValueAtUpperInAmp;
                                    else
                                        currentBot = downstreamDevice.InstantaneousSettingMaxAtUpperInAmp;

                                    upDsRatio = currentTop / currentBot;
                                    if (Math.Round(upDsRatio, 2) < Math.Round(discriminationTable.InstantaneousFactor, 2)) return number;
                                }
                            }
                            // A row or column outside TableData returns -1.
                            if (row >= discriminationTable.TableData.Count)
                                return number;
                            if (col >= discriminationTable.TableData[row].Count)
                                return number;

                            // A non-negative cell is the result. Negative cells are skipped by the
                            // search below.
                            if (discriminationTable.TableData[row][col] >= 0)
                                return discriminationTable.TableData[row][col];

                            // For a negative cell, the rows below are searched in the same column,
                            // then in each column to the left, always from row + 1 downward. The
                            // first non-negative value is returned, so a -1 cell above a 3.0 cell
                            // gives 3.0.
                            int colY = col;
                            int rowY = row + 1;

                            while (colY >= 0)
                            {
                                while (rowY < discriminationTable.InDownstream.Count)
                                {
                                    if (discriminationTable.TableData[rowY][colY] >= 0)
                                        return discriminationTable.TableData[rowY][colY];
                                    rowY++;
                                }
                                colY--;
                                rowY = row + 1;
                            }

                            rowY = row;
                            while (colY > 0)
                            {
                                rowY--;
                                if (discriminationTable.TableData[colY][rowY] == 0) return 0;
                            }


                            return number;
                        }
                    }
                }
            }
            // Reached when no row of the table reaches the downstream rating.
            return number;
        }
    }
}
