/*
 * Holds the per-cable check state for one protective device and runs the device check against
 * every cable of the active circuit. The constructor seeds eight cable keys in FaultLocation,
 * FaultLocationUps and PdCableCheck. ActiveProtectiveDeviceFunction pushes its value down to every
 * per-cable checker. CheckProtectiveDevice reloads limits and settings from the applied device
 * data, then handles each active cable in turn: it computes the RCD check value, transfers the
 * normal and UPS or generator fault currents, runs the RenroLinClass checks in a retry loop, and
 * finally files the device under error, warning or OK for the active circuit. Error codes are
 * signed integers, positive for errors and negative for warnings, and the flag and message members
 * read them back in that sense.
 */
#region Using directives

using MelmeVik;
using FebUtil.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;


#endregion

namespace RenroLin
{
    /// <summary>
    /// Contains basic simple parameters used in protective device data per fault current type
    /// </summary>
    public class  BrgProtectiveDevice
    {
        /// <summary>
        /// Configured function of the device. Assigning it through the property also overwrites
        /// _ActiveProtectiveDeviceFunction, so the two only differ after
        /// ActiveProtectiveDeviceFunction has been assigned on its own.
        /// </summary>
        private CircuitProtectiveDeviceFunctionEnum _ProtectiveDeviceFunction;
        /// <summary>
        /// Function currently in force. Its property setter copies it into every
        /// BrgProtectiveDeviceAndCable held in PdCableCheck at that moment.
        /// </summary>
        private CircuitProtectiveDeviceFunctionEnum _ActiveProtectiveDeviceFunction;
        /// <summary>
        /// Set by the ProtectiveDeviceInCircuit setter: true when a device is attached, false when
        /// null is assigned. IsExisting requires it together with a non-null device and device
        /// data.
        /// </summary>
        private bool _IsActive;
        /// <summary>
        /// Device object checked by CheckProtectiveDevice. Most members dereference it and its
        /// ProtectiveDeviceUsed without a null test, so they expect IsExisting to hold.
        /// </summary>
        private CircuitProtectiveDevice _ProtectiveDeviceInCircuit;
        /// <summary>
        /// Cable position of this device. The transfer methods read fault-current tables from
        /// febCalc.m_BrgCables[LocationId], and SetActualRatedCurrents applies a voltage factor
        /// only for the two upstream positions.
        /// </summary>
        private CircuitCableEnum _LocationId;
        /// <summary>
        /// For each cable key, an array of FebMath.MAXCUR entries naming the source location of
        /// each fault-current index. CircuitCableEnum.None marks an index with no fault current,
        /// and the transfer methods test for it.
        /// </summary>
        private FaultLocationDictionary _FaultLocation;
        /// <summary>
        /// Same layout as _FaultLocation, but for UPS and generator sources. When a UPS or
        /// generator current replaces a normal one, the matching entry is copied into
        /// _FaultLocation, so the two stay consistent for that index.
        /// </summary>
        private FaultLocationDictionary _FaultLocationUps;
        /// <summary>
        /// Per-cable check results: fault currents, time constants, tripping times, status and
        /// error codes. Each is keyed by the same eight cable keys as the fault-location
        /// dictionaries.
        /// </summary>
        private BrgProtectiveDeviceAndCableDictionary _PdCableCheck;

        /// <summary>
        /// Error codes for common checks
        /// </summary>
        public int[] ErrorCodesCommon = new int[FebMath.MAXERRORCODESCOMMON];


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="protectiveDeviceFunction">Designates the function of the device; is it a breaker, a fuse, etc.</param>
        public BrgProtectiveDevice(CircuitProtectiveDeviceFunctionEnum protectiveDeviceFunction, RenroLinClass febCalc)
        {
            // Assigned while PdCableCheck is still empty, so the cascade into
            // ActiveProtectiveDeviceFunction loops over nothing. The checkers added further down
            // do not receive the function from this assignment.
            ProtectiveDeviceFunction = protectiveDeviceFunction;
            // Every cable key gets its own array of FebMath.MAXCUR entries. The transfer methods
            // index these arrays for each fault index and mark an index as holding no fault
            // current by writing CircuitCableEnum.None.
            FaultLocation.Add(CircuitCableEnum.Primary, new CircuitCableEnum[FebMath.MAXCUR]);
            FaultLocation.Add(CircuitCableEnum.Secondary, new CircuitCableEnum[FebMath.MAXCUR]);
            FaultLocation.Add(CircuitCableEnum.UpsOutputPrimary, new CircuitCableEnum[FebMath.MAXCUR]);
            FaultLocation.Add(CircuitCableEnum.UpsOutputSecondary, new CircuitCableEnum[FebMath.MAXCUR]);
            FaultLocation.Add(CircuitCableEnum.UpsSwitchPrimary, new CircuitCableEnum[FebMath.MAXCUR]);
            FaultLocation.Add(CircuitCableEnum.UpsSwitchSecondary, new CircuitCableEnum[FebMath.MAXCUR]);
            FaultLocation.Add(CircuitCableEnum.GeneratorPrimary, new CircuitCableEnum[FebMath.MAXCUR]);
            FaultLocation.Add(CircuitCableEnum.GeneratorSecondary, new CircuitCableEnum[FebMath.MAXCUR]);

            // FaultLocationUps is given the same eight keys, so any lookup by one of these keys
            // succeeds in both dictionaries. TransferUpsFaultCurrents and the copy-back steps rely
            // on this.
            FaultLocationUps.Add(CircuitCableEnum.Primary, new CircuitCableEnum[FebMath.MAXCUR]);
            FaultLocationUps.Add(CircuitCableEnum.Secondary, new CircuitCableEnum[FebMath.MAXCUR]);
            FaultLocationUps.Add(CircuitCableEnum.UpsOutputPrimary, new CircuitCableEnum[FebMath.MAXCUR]);
            FaultLocationUps.Add(CircuitCableEnum.UpsOutputSecondary, new CircuitCableEnum[FebMath.MAXCUR]);
            FaultLocationUps.Add(CircuitCableEnum.UpsSwitchPrimary, new CircuitCableEnum[FebMath.MAXCUR]);
            FaultLocationUps.Add(CircuitCableEnum.UpsSwitchSecondary, new CircuitCableEnum[FebMath.MAXCUR]);
            FaultLocationUps.Add(CircuitCableEnum.GeneratorPrimary, new CircuitCableEnum[FebMath.MAXCUR]);
            FaultLocationUps.Add(CircuitCableEnum.GeneratorSecondary, new CircuitCableEnum[FebMath.MAXCUR]);

            // No device is attached yet, so this call passes the null test and changes nothing. It
            // only has an effect when it is called again after ProtectiveDeviceInCircuit has been
            // set.
            ClearCalculationData(true);

            // One checker per cable key, all built with the same calculation object.
            // SetActualRatedCurrents, CheckProtectiveDevice and the flag and message members
            // iterate the entries added here.
            PdCableCheck.Add(CircuitCableEnum.Primary, new BrgProtectiveDeviceAndCable(febCalc));
            PdCableCheck.Add(CircuitCableEnum.Secondary, new BrgProtectiveDeviceAndCable(febCalc));
            PdCableCheck.Add(CircuitCableEnum.UpsOutputPrimary, new BrgProtectiveDeviceAndCable(febCalc));
            PdCableCheck.Add(CircuitCableEnum.UpsOutputSecondary, new BrgProtectiveDeviceAndCable(febCalc));
            PdCableCheck.Add(CircuitCableEnum.UpsSwitchPrimary, new BrgProtectiveDeviceAndCable(febCalc));
            PdCableCheck.Add(CircuitCableEnum.UpsSwitchSecondary, new BrgProtectiveDeviceAndCable(febCalc));
            PdCableCheck.Add(CircuitCableEnum.GeneratorPrimary, new BrgProtectiveDeviceAndCable(febCalc));
            PdCableCheck.Add(CircuitCableEnum.GeneratorSecondary, new BrgProtectiveDeviceAndCable(febCalc));
        }

        #region Properties

        /// <summary>
        /// Function for the Protective Device
        /// </summary>
        public CircuitProtectiveDeviceFunctionEnum ProtectiveDeviceFunction
        {
            get { return _ProtectiveDeviceFunction; }
            set 
            {
                _ProtectiveDeviceFunction = value;
                // Because of this line, any earlier override made through
                // ActiveProtectiveDeviceFunction is lost whenever the configured function is
                // assigned. That includes attaching a device through ProtectiveDeviceInCircuit.
                ActiveProtectiveDeviceFunction = _ProtectiveDeviceFunction;
            }
        }

        /// <summary>
        /// Actual function for the Protective Device
        /// </summary>
        public CircuitProtectiveDeviceFunctionEnum ActiveProtectiveDeviceFunction
        {
            get { return _ActiveProtectiveDeviceFunction; }
            set 
            {
                _ActiveProtectiveDeviceFunction = value;
                // Keeps each per-cable checker in step with the active function. A checker added
                // to PdCableCheck later receives the function only at the next assignment.
                foreach (BrgProtectiveDeviceAndCable s in PdCableCheck.Values)
                {
                    s.ProtectiveDeviceFunction = _ActiveProtectiveDeviceFunction;
                }
            }
        }


        /// <summary>
        /// Name code for the protective device
        /// </summary>
        public NameCodeEnum NameCode { get; set; }


        /// <summary>
        /// Indicates whether this instance is active or not.
        /// </summary>
        public bool IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }

        /// <summary>
        /// Protective device in current circuit.
        /// </summary>
        public CircuitProtectiveDevice ProtectiveDeviceInCircuit
        {
            get { return _ProtectiveDeviceInCircuit; }
            set
            {
                // Attaching a device copies its function, which also resets the active function
                // and pushes it to all checkers, and then marks this instance active. Assigning
                // null only clears the active flag and leaves the previous function in place.
                _ProtectiveDeviceInCircuit = value;
                if (_ProtectiveDeviceInCircuit == null)
                {
                    _IsActive = false;
                    return;
                }
                ProtectiveDeviceFunction = _ProtectiveDeviceInCircuit.ProtectiveDeviceFunction;
                _IsActive = true;
            }
        }


        /// <summary>
        /// Protective device in current circuit is existing and calculate overcurrent protection is done.
        /// </summary>
        public bool IsExisting
        {
            get
            {
                // All three conditions must hold. CheckProtectiveDevice tests only the device and
                // its data, so a device that is not active is still checked when that method is
                // called directly.
                if (!_IsActive)
                {
                    return false;
                }
                if (_ProtectiveDeviceInCircuit == null)
                {
                    return false;
                }
                if (_ProtectiveDeviceInCircuit.ProtectiveDeviceUsed == null)
                {
                    return false;
                }
                return true;
            }
        }


        /// <summary>
        /// Indicates where the protection is located for the given object.
        /// </summary>
        public CircuitCableEnum LocationId
        {
            get { return _LocationId; }
            set { _LocationId = value; }
        }

        /// <summary>
        /// CircuitCableEnum object where fault current exist for the given location for this object.
        /// </summary>
        public FaultLocationDictionary FaultLocation
        {
            get
            {
                // Created on first read, so callers and the constructor can use FaultLocation
                // without a null test. Assigning null through the setter only causes a new empty
                // dictionary to be created at the next read.
                if (_FaultLocation == null)
                {
                    _FaultLocation = new FaultLocationDictionary();
                }

                return _FaultLocation;
            }
            set { _FaultLocation = value; }
        }

        /// <summary>
        /// CircuitCableEnum object where fault current exist for the given location for this object.
        /// </summary>
        public FaultLocationDictionary FaultLocationUps
        {
            get
            {
                // Created lazily in the same way as FaultLocation. A dictionary replaced through
                // the setter loses the eight keys the constructor added unless the caller supplies
                // them.
                if (_FaultLocationUps == null)
                {
                    _FaultLocationUps = new FaultLocationDictionary();
                }

                return _FaultLocationUps;
            }
            set { _FaultLocationUps = value; }
        }

        /// <summary>
        /// Clears all output calculation data
        /// </summary>
        /// <param name="doClearUpsData"></param>
        public void ClearCalculationData(bool doClearUpsData)
        {
            // Only clear output after calculations in brg
            if (_ProtectiveDeviceInCircuit != null)
            {
                // Each array is reset element by element rather than replaced, so the same array
                // instances stay in the dictionary. The loop assumes every stored array has at
                // least FebMath.MAXCUR entries, as the constructor's arrays do.
                foreach (CircuitCableEnum[] tempFaultLocation in FaultLocation.Values)
                {
                    for (int j = 0; j < FebMath.MAXCUR; j++)
                    {
                        tempFaultLocation[j] = CircuitCableEnum.None;
                    }
                }

                // When doClearUpsData is false, the UPS locations are kept, so a caller can reset
                // the normal locations and still transfer UPS currents from the earlier results.
                if (doClearUpsData)
                {
                    foreach (CircuitCableEnum[] tempFaultLocationUps in FaultLocationUps.Values)
                    {
                        for (int j = 0; j < FebMath.MAXCUR; j++)
                        {
                            tempFaultLocationUps[j] = CircuitCableEnum.None;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Protective device
        /// </summary>
        public BrgProtectiveDeviceAndCableDictionary PdCableCheck
        {
            get
            {
                // Created lazily. The constructor fills it through this getter, and
                // ActiveProtectiveDeviceFunction iterates it, which is safe even before it is
                // filled because this getter never returns null.
                if (_PdCableCheck == null)
                {
                    _PdCableCheck = new BrgProtectiveDeviceAndCableDictionary();
                }

                return _PdCableCheck;
            }
            set { _PdCableCheck = value; }

        }


        /// <summary>
        /// Keep origianly set values when enter PDs
        /// </summary>
        public bool KeepSetValues { get; set; }

        /// <summary>
        /// Keep origianly set limits when enter PDs
        /// </summary>
        public bool KeepSetLimits { get; set; }

        #endregion


        #region Methods

        /// <summary>
        /// Returs te number of active cables
        /// </summary>
        /// <returns>Number of active cables</returns>
        public int NoOfActiveCables
        {
            get
            {
                // Counts the checkers whose IsActive flag is set. CheckProtectiveDevice sets that
                // flag for every cable that passes its in-use test, so the count reflects what the
                // last check left behind.
                int I1;

                I1 = 0;
                foreach (BrgProtectiveDeviceAndCable tempPdCableCheck in PdCableCheck.Values)
                {
                    if (tempPdCableCheck.IsActive)
                    {
                        I1++;
                    }
                }
                return I1;
            }
        }

        /// <summary>
        /// Returns a list of all cables that are active for this protective device
        /// </summary>
        public List<CircuitCableEnum> CableList
        {
            get
            {
                {
                    // Builds a new list on each read with the keys of the active checkers.
                    // Changing the returned list does not affect PdCableCheck.
                    List<CircuitCableEnum> tempResult = new List<CircuitCableEnum>();

                    foreach (KeyValuePair<CircuitCableEnum, BrgProtectiveDeviceAndCable> pair in PdCableCheck)
                    {
                        if (pair.Value.IsActive)
                        {
                            tempResult.Add(pair.Key);
                        }
                    }

                    return tempResult;
                }
            }
        }

        /// <summary>
        /// Calculates / checks protective device
        /// </summary>
        /// <param name="febCalc"><see cref="FebCalc"/> object containing parent object, floating point set</param>
        /// <param name="ProtectiveDeviceEnum">Type of function with design current of protectice device object in primary cable</param>
        /// <param name="keepSetValues">Identifies whether or not set values are kept for existing protective devices</param>
        /// <param name="keepSetLimits">Identifies whether or not set limits are kept for existing protective devices</param>
        public void CheckProtectiveDevice(RenroLinClass febCalc, CircuitProtectiveDeviceEnum ProtectiveDeviceEnum, bool keepSetValues, bool keepSetLimits)
        {
            double operationalVoltage;
            double tempDbl;
            double tempDbl2;
            double tempDbl3;
            int tempInt;
            bool tempBool;

            // Stored on the instance because the RenroLinClass checks receive this object, and the
            // setting steps below read the properties rather than the parameters.
            KeepSetValues = keepSetValues;
            KeepSetLimits = keepSetLimits;

            // With no device or no selected device data, the method returns early. Error codes,
            // per-cable results and the device's error and warning lists are left as they were.
            if (ProtectiveDeviceInCircuit == null)
            {
                return;
            }
            if (ProtectiveDeviceInCircuit.ProtectiveDeviceUsed == null)
            {
                return;
            }

            // Runs first so that each active cable's RatedCurrentFactor is in place before the
            // per-cable checks start.
            SetActualRatedCurrents(febCalc);

            ProtectiveDeviceApplied tempProtectiveDeviceUsed = ProtectiveDeviceInCircuit.ProtectiveDeviceUsed;

            // Limits are reloaded from the device data unless the caller asked to keep them. A
            // device whose limit flag is set, or a spare-circuit terminator, always reloads.
            // Example: keepSetLimits true, LimitValueThermalSet false and no spare circuit keep
            // the thermal limits already held by the device.
            if (!KeepSetLimits || ProtectiveDeviceInCircuit.LimitValueThermalSet || febCalc.m_ActiveTerminator is CircuitSpareCircuit)
            {
                ProtectiveDeviceInCircuit.ThermalSetValueMax = tempProtectiveDeviceUsed.ThermalAdjustmentMax;
                ProtectiveDeviceInCircuit.ThermalSetValueMin = tempProtectiveDeviceUsed.ThermalAdjustmentMin;
                ProtectiveDeviceInCircuit.ThermalTimeDelayMax = tempProtectiveDeviceUsed.ThermalDelayAdjustmentMax;
                ProtectiveDeviceInCircuit.ThermalTimeDelayMin = tempProtectiveDeviceUsed.ThermalDelayAdjustmentMin;
            }
            if (!KeepSetLimits || ProtectiveDeviceInCircuit.LimitValueShortTimeSet || febCalc.m_ActiveTerminator is CircuitSpareCircuit)
            {
                // The short-time block reloads both the definite-time and the I2t delay limits,
                // under the same rule as the thermal limits above.
                ProtectiveDeviceInCircuit.ShortTimeSetValueMax = tempProtectiveDeviceUsed.ShortTimeAdjustmentMax;
                ProtectiveDeviceInCircuit.ShortTimeSetValueMin = tempProtectiveDeviceUsed.ShortTimeAdjustmentMin;
                ProtectiveDeviceInCircuit.ShortTimeTimeDelayMax = tempProtectiveDeviceUsed.ShortTimeDelayAdjustmentMax;
                ProtectiveDeviceInCircuit.ShortTimeI2tTimeDelayMin = tempProtectiveDeviceUsed.ShortTimeI2tDelayAdjustmentMin;
                ProtectiveDeviceInCircuit.ShortTimeI2tTimeDelayMax = tempProtectiveDeviceUsed.ShortTimeI2tDelayAdjustmentMax;
                ProtectiveDeviceInCircuit.ShortTimeTimeDelayMin = tempProtectiveDeviceUsed.ShortTimeDelayAdjustmentMin;
            }
            if (!KeepSetLimits || ProtectiveDeviceInCircuit.LimitValueInstantaneousSet || febCalc.m_ActiveTerminator is CircuitSpareCircuit)
            {
                ProtectiveDeviceInCircuit.InstantaneousSetValueMax = tempProtectiveDeviceUsed.InstantaneousAdjustmentMax;
                ProtectiveDeviceInCircuit.InstantaneousSetValueMin = tempProtectiveDeviceUsed.InstantaneousAdjustmentMin;
                ProtectiveDeviceInCircuit.InstantaneousTimeDelayMax = tempProtectiveDeviceUsed.InstantaneousDelayAdjustmentMax;
                ProtectiveDeviceInCircuit.InstantaneousTimeDelayMin = tempProtectiveDeviceUsed.InstantaneousDelayAdjustmentMin;
            }
            if (!KeepSetValues || ProtectiveDeviceInCircuit.SetValueThermalSet || febCalc.m_ActiveTerminator is CircuitSpareCircuit)
            {
                // The settings start at the top of the adjustment range, with the default delays.
                // L is applied when the tripping unit has an L curve, or for a non-electronic
                // device that is not instantaneous-only, because && binds tighter than ||.
                ProtectiveDeviceInCircuit.ThermalSetValue = tempProtectiveDeviceUsed.ThermalAdjustmentMax;
                ProtectiveDeviceInCircuit.ThermalTimeDelay = tempProtectiveDeviceUsed.ThermalTimeDelayDefault;
                ProtectiveDeviceInCircuit.LFunctionApplied = (tempProtectiveDeviceUsed.TrippingUnit.Lcurve || !TrippingClass.IsElectronic(tempProtectiveDeviceUsed.TrippingClass) && !tempProtectiveDeviceUsed.IsInstantaneousOnly);
            }
            if (!KeepSetValues || ProtectiveDeviceInCircuit.SetValueShortTimeSet || febCalc.m_ActiveTerminator is CircuitSpareCircuit)
            {
                ProtectiveDeviceInCircuit.ShortTimeSetValue = tempProtectiveDeviceUsed.ShortTimeAdjustmentMax;
                ProtectiveDeviceInCircuit.ShortTimeTimeDelay = tempProtectiveDeviceUsed.ShortTimeTimeDelayDefault;
                ProtectiveDeviceInCircuit.ShortTimeI2tTimeDelay = tempProtectiveDeviceUsed.ShortTimeI2tTimeDelayDefault;
                // S follows the tripping unit's S curve, while the I2t variant of S always starts
                // switched off and is left for the later checks or the user.
                ProtectiveDeviceInCircuit.SFunctionApplied = tempProtectiveDeviceUsed.TrippingUnit.Scurve;
                ProtectiveDeviceInCircuit.SI2tFunctionApplied = false;
            }
            if (!KeepSetValues || ProtectiveDeviceInCircuit.SetValueInstantaneousSet || febCalc.m_ActiveTerminator is CircuitSpareCircuit)
            {
                ProtectiveDeviceInCircuit.InstantaneousSetValue = tempProtectiveDeviceUsed.InstantaneousAdjustmentMax;
                ProtectiveDeviceInCircuit.InstantaneousTimeDelay = tempProtectiveDeviceUsed.InstantaneousTimeDelayDefault;
                ProtectiveDeviceInCircuit.IFunctionApplied = tempProtectiveDeviceUsed.TrippingUnit.Icurve && (!tempProtectiveDeviceUsed.TrippingUnit.Scurve || !tempProtectiveDeviceUsed.TrippingUnit.IProtection.Selectable) || !TrippingClass.IsElectronic(tempProtectiveDeviceUsed.TrippingClass) && !TrippingClass.IsThermal(tempProtectiveDeviceUsed.TrippingClass);
            }

            // True for NEK400 design bases other than the 2006 edition. Only CheckInIz receives
            // it.
            bool isNek400Revised = DesignBasis.IsNEK400(febCalc.m_ActiveCircuit.DesignBasis) && febCalc.m_ActiveCircuit.DesignBasis != DesignBasisEnum.NEK400_2006;

            // Initialize error codes
            for (int i = 0; i < ErrorCodesCommon.Length; i++)
            {
                // Every common code restarts at zero, so the flags reflect this run only. Slot 0
                // is set by the voltage test below, and slots 3, 5 and 7 by the setting-range
                // tests after the cable loop.
                ErrorCodesCommon[i] = 0;
            }
            operationalVoltage = ProtectiveDeviceInCircuit.OperationalVoltage;

            // Check if operational voltage is in range for protective device
            if (tempProtectiveDeviceUsed.BreakerUnit.Umax > 0 && 1.01 * tempProtectiveDeviceUsed.BreakerUnit.Umax < operationalVoltage)
            {
                // A device with Umax 0 or less never triggers this code. Example: with Umax 400
                // the limit is 1.01 × 400 = 404, so an operational voltage of 404 passes and 404.1
                // sets code 22.
                ErrorCodesCommon[0] = 22;
            }
            else
            {
                ErrorCodesCommon[0] = 0;
            }

            // ReCheck check already checked cables if transformer no reverse supply
            tempBool = KeepSetLimits;

            // Each cable entry is processed in turn. The inner while(true) repeats the checks for
            // one cable until CheckUcTime accepts the result or a spare circuit ends it. goto
            // NextCable skips the breaking-capacity check and the tempBool update for cables that
            // are not in use or have no fault currents.
            foreach (KeyValuePair<CircuitCableEnum, BrgProtectiveDeviceAndCable> pair in PdCableCheck)
            {
                // Each pass starts from cleared data. A repeat after a failed Uc-time check
                // therefore recomputes the RCD values, the transfers and all settings, with
                // tempBool now true.
                while (true)
                {
                    // Clear calculation values before new check
                    pair.Value.ClearData();

                    // Cable is not in use and special check for spare termination in check for pd upstream
                    if (!febCalc.m_BrgCables[pair.Key].IsActive || 
                        (febCalc.m_ActiveTerminator is CircuitSpareCircuit && (ProtectiveDeviceEnum == CircuitProtectiveDeviceEnum.UpstreamOverload ||
                                                             ProtectiveDeviceEnum == CircuitProtectiveDeviceEnum.UpstreamShortCircuit)))
                    {
                        // Inactive cables are skipped, and so is every cable of a spare circuit
                        // during an upstream overload or upstream short-circuit check. Their
                        // checker's IsActive flag is not set on this path.
                        goto NextCable;
                    }

                    // Cable is in use
                    pair.Value.IsActive = true;

                    // Calculate values for RCD checking
                    FindInRCdForCable(febCalc, pair);


                    // Transfer Ik from brgcables to device
                    TransferFaultCurrents(febCalc, pair.Key, pair.Value);
                    // Normal fault currents are always transferred first, and UPS currents are
                    // layered on top. With generator currents, the UPS transfer only fills the UPS
                    // arrays, and the choice between the two is made in the fault-current loop
                    // below. Otherwise the UPS transfer runs for a UPS-switch device in a UPS
                    // circuit, or when a UPS is upstream, except during the upstream short-circuit
                    // check when that device's circuit is the UPS circuit.
                    if (febCalc.m_GeneratorFaultCurrents)
                    {
                        TransferUpsFaultCurrents(febCalc, pair.Key, pair.Value);
                    }
                    else if (febCalc.m_ActiveCircuit.UpsInCircuit != null && ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.UpsSwitch ||
                                                      febCalc.m_UpsUpstream != null && (ProtectiveDeviceEnum != CircuitProtectiveDeviceEnum.UpstreamShortCircuit ||
                                                                                         febCalc.m_UpstreamShortCircuitProtectiveDeviceCircuit != febCalc.m_UpsUpstreamCircuit))
                    {
                            TransferUpsFaultCurrents(febCalc, pair.Key, pair.Value);
                    }

                    // Without any UPS this loop runs once. With a UPS it repeats the In, I1,
                    // short-time and instantaneous steps until CheckUpsShortCircuitCurrent returns
                    // true, using the same transferred currents each time.
                    while (true)
                    {
                        bool applyFunction;
                        // With a UPS in the circuit, thermal checks apply only on the cables that
                        // match the check kind: the short-circuit check uses Primary and
                        // Secondary, the UPS-switch check uses the UPS switch cables, and any
                        // other kind uses the UPS output cables.
                        applyFunction = IsThermalFunctionApplied;
                        // Applies ups to function?
                        if (applyFunction && febCalc.m_ActiveCircuit.UpsInCircuit != null)
                        {
                            if (ProtectiveDeviceEnum == CircuitProtectiveDeviceEnum.ShortCircuit)
                            {
                                applyFunction = pair.Key == CircuitCableEnum.Primary || pair.Key == CircuitCableEnum.Secondary;
                            }
                            else if (ProtectiveDeviceEnum == CircuitProtectiveDeviceEnum.UpsSwitch)
                            {
                                applyFunction = pair.Key == CircuitCableEnum.UpsSwitchPrimary || pair.Key == CircuitCableEnum.UpsSwitchSecondary;
                            }
                            else
                            {
                                applyFunction = pair.Key == CircuitCableEnum.UpsOutputPrimary || pair.Key == CircuitCableEnum.UpsOutputSecondary;
                            }
                        }
                        // Distributed loads check In only where the load current applies:
                        // Secondary with the terminator Ib for the overload check, and Primary
                        // with MaxTotalCircuitLoadCurrent for short-circuit checks, both with
                        // factor 1. Other terminators that are not spare circuits check In against
                        // Iz and against the cable's IbForCheckingByPd with the utilization
                        // factor.
                        if (applyFunction)
                        {
                            // Check In against MaxTotalCircuitLoadCurrent For DistributedLoad
                            if (febCalc.m_ActiveTerminator is CircuitDistributedLoad)
                            {
                                if (pair.Key == CircuitCableEnum.Secondary && ProtectiveDeviceEnum == CircuitProtectiveDeviceEnum.Overload)
                                {
                                    febCalc.CheckInIb(ProtectiveDeviceInCircuit, tempProtectiveDeviceUsed, pair, febCalc.m_ActiveTerminator.Ib, 1);
                                }
                                else if (pair.Key == CircuitCableEnum.Primary && (ProtectiveDeviceEnum == CircuitProtectiveDeviceEnum.ShortCircuit || ProtectiveDeviceEnum == CircuitProtectiveDeviceEnum.UpstreamShortCircuit))
                                {
                                    febCalc.CheckInIb(ProtectiveDeviceInCircuit, tempProtectiveDeviceUsed, pair, ((CircuitDistributedLoad)febCalc.m_ActiveTerminator).MaxTotalCircuitLoadCurrent, 1);
                                }
                            }
                            else if (!(febCalc.m_ActiveTerminator is CircuitSpareCircuit))
                            {
                                febCalc.CheckInIz(ProtectiveDeviceInCircuit, tempProtectiveDeviceUsed, this, pair, tempBool, KeepSetValues, isNek400Revised);
                                febCalc.CheckInIb(ProtectiveDeviceInCircuit, tempProtectiveDeviceUsed, pair, febCalc.m_BrgCables[pair.Key].IbForCheckingByPd, febCalc.m_ActiveTerminator.UtilizationFactor);
                            }

                            if (!KeepSetValues || ProtectiveDeviceInCircuit.SetValueThermalSet)
                            {
                                // When settings may be overwritten, motor loads under a
                                // short-circuit, UPS-switch or upstream short-circuit check get
                                // the lowest thermal setting. Every other case gets the highest.
                                if (febCalc.m_ActiveTerminator is CircuitMotorLoad && 
                                    (ProtectiveDeviceEnum == CircuitProtectiveDeviceEnum.ShortCircuit || 
                                     ProtectiveDeviceEnum == CircuitProtectiveDeviceEnum.UpsSwitch || 
                                     ProtectiveDeviceEnum == CircuitProtectiveDeviceEnum.UpstreamShortCircuit))
                                {
                                        ProtectiveDeviceInCircuit.ThermalSetValue = ProtectiveDeviceInCircuit.ThermalSetValueMin;
                                }
                                else
                                {
                                        ProtectiveDeviceInCircuit.ThermalSetValue = ProtectiveDeviceInCircuit.ThermalSetValueMax;
                                }
                            }

                        }
                        // Uses the same choice of cable and check kind as the In block above, this
                        // time checking I1 against the load current through CheckI1Ib.
                        if (applyFunction)
                        {
                            // Check In against MaxTotalCircuitLoadCurrent For DistributedLoad
                            if (febCalc.m_ActiveTerminator is CircuitDistributedLoad)
                            {
                                if (pair.Key == CircuitCableEnum.Secondary && ProtectiveDeviceEnum == CircuitProtectiveDeviceEnum.Overload)
                                {
                                    febCalc.CheckI1Ib(ProtectiveDeviceInCircuit, tempProtectiveDeviceUsed, this, pair, febCalc.m_ActiveTerminator.Ib, 1);
                                }
                                else if (pair.Key == CircuitCableEnum.Primary && (ProtectiveDeviceEnum == CircuitProtectiveDeviceEnum.ShortCircuit || ProtectiveDeviceEnum == CircuitProtectiveDeviceEnum.UpstreamShortCircuit))
                                {
                                    febCalc.CheckI1Ib(ProtectiveDeviceInCircuit, tempProtectiveDeviceUsed, this, pair, ((CircuitDistributedLoad)febCalc.m_ActiveTerminator).MaxTotalCircuitLoadCurrent, 1);
                                }
                            }
                            else if (!(febCalc.m_ActiveTerminator is CircuitSpareCircuit))
                            {
                                febCalc.CheckI1Ib(ProtectiveDeviceInCircuit, tempProtectiveDeviceUsed, this, pair, febCalc.m_BrgCables[pair.Key].IbForCheckingByPd, febCalc.m_ActiveTerminator.UtilizationFactor);
                            }
                        }

                        // A cable with no transferred fault current skips the short-time,
                        // instantaneous, fault-current, motor, UPS, critical-overload, Uc-time and
                        // breaking-capacity checks and goes straight to the next cable.
                        if (!pair.Value.IsFaultCurrentsExisting)
                        {
                            goto NextCable;
                        }

                        // Find short time function settings if it exist
                        if (IsShortTimeFunctionApplied)
                        {
                            // The same distributed-load filter as the In checks. Every other
                            // terminator always runs the short-time setting check, with tempBool
                            // as its keep flag.
                            if (!(febCalc.m_ActiveTerminator is CircuitDistributedLoad) ||
                                (pair.Key == CircuitCableEnum.Primary && (ProtectiveDeviceEnum == CircuitProtectiveDeviceEnum.ShortCircuit || ProtectiveDeviceEnum == CircuitProtectiveDeviceEnum.UpstreamShortCircuit)) ||
                                (pair.Key == CircuitCableEnum.Secondary && ProtectiveDeviceEnum == CircuitProtectiveDeviceEnum.Overload))
                            {
                                febCalc.CheckShortTimeSetting(ProtectiveDeviceInCircuit, tempProtectiveDeviceUsed, this, pair, tempBool);

                                // Set S for thermal magnetic if it is not set
                                if (!KeepSetValues || ProtectiveDeviceInCircuit.SetValueShortTimeSet)
                                {
                                    // The setting is placed at the midpoint of the current limits
                                    // and then passed through ShortTimeSetValueMaxReal. Example:
                                    // limits 2 and 10 give 6 before that adjustment.
                                    ProtectiveDeviceInCircuit.ShortTimeSetValue = (ProtectiveDeviceInCircuit.ShortTimeSetValueMax + ProtectiveDeviceInCircuit.ShortTimeSetValueMin) / 2;
                                    ProtectiveDeviceInCircuit.ShortTimeSetValue = tempProtectiveDeviceUsed.ShortTimeSetValueMaxReal(ProtectiveDeviceInCircuit.ShortTimeSetValue);
                                }
                            }
                        }

                        // Find Instantaneous function settings if it exist (includes IT as well)
                        if (IsInstantaneousFunctionApplied)
                        {
                            if (!(febCalc.m_ActiveTerminator is CircuitDistributedLoad) ||
                                (pair.Key == CircuitCableEnum.Primary && (ProtectiveDeviceEnum == CircuitProtectiveDeviceEnum.ShortCircuit || ProtectiveDeviceEnum == CircuitProtectiveDeviceEnum.UpstreamShortCircuit)) ||
                                (pair.Key == CircuitCableEnum.Secondary && ProtectiveDeviceEnum == CircuitProtectiveDeviceEnum.Overload))
                            {
                                // Runs under the same terminator filter as the short-time check,
                                // and receives the same tempBool keep flag.
                                febCalc.CheckInstantaneousSetting(ProtectiveDeviceInCircuit, tempProtectiveDeviceUsed, this, pair, tempBool);

                                // Set I for thermal magnetic if it is not set
                                if (!KeepSetValues || ProtectiveDeviceInCircuit.SetValueInstantaneousSet)
                                {
                                    // Midpoint of the instantaneous limits, then adjusted by
                                    // InstantaneousSetValueMaxReal. Example: limits 4 and 12 give
                                    // 8 before that adjustment.
                                    ProtectiveDeviceInCircuit.InstantaneousSetValue = (ProtectiveDeviceInCircuit.InstantaneousSetValueMax + ProtectiveDeviceInCircuit.InstantaneousSetValueMin) / 2;
                                    ProtectiveDeviceInCircuit.InstantaneousSetValue = tempProtectiveDeviceUsed.InstantaneousSetValueMaxReal(ProtectiveDeviceInCircuit.InstantaneousSetValue);
                                }
                                if (IsShortTimeFunctionApplied)
                                {
                                    // When S is also active, the instantaneous upper limit is
                                    // replaced by InstantaneousSettingMax. This happens after the
                                    // midpoint above, so that midpoint still used the earlier
                                    // limit.
                                    ProtectiveDeviceInCircuit.InstantaneousSetValueMax = tempProtectiveDeviceUsed.InstantaneousSettingMax;
                                }
                            }
                        }

                        // Leaves at once unless a UPS is involved, meaning a UPS in the circuit
                        // during the overload check, or a UPS upstream. In those cases only a true
                        // result from CheckUpsShortCircuitCurrent ends the loop.
                        if ((febCalc.m_ActiveCircuit.UpsInCircuit == null || ProtectiveDeviceEnum != CircuitProtectiveDeviceEnum.Overload) && febCalc.m_UpsUpstream == null)
                        {
                            break;
                        }
                        else if (febCalc.CheckUpsShortCircuitCurrent(ProtectiveDeviceInCircuit, this, pair))
                        {
                            break;
                        }
                    }

                    // Checking of faultcurrents
                    for (int j = 0; j < FebMath.MAXFAULTCURRENTS; j++)
                    {
                        // Every fault index that still exists gets a tripping time based on the
                        // magnitude of its main current in column 0.
                        if (pair.Value.FaultCurrentStatus[j] != FaultCurrentStatusEnum.NoExistance)
                        {
                            tempDbl = pair.Value.Ik[j, 0].Magnitude;
                            //Calculate tripping time for the main fault current
                            if ((pair.Value.TimeConstants[j, 0] <= 0) || pair.Value.FaultType[j] == ProtectiveDeviceFaultIkTypeEnum.UpsShortTime || pair.Value.FaultType[j] == ProtectiveDeviceFaultIkTypeEnum.UpsLongTime) // no time constant x direct Ik current
                            {
                                // With no time constant, or with a UPS short-time or long-time
                                // current, the upper tripping curve is read directly at the
                                // magnitude × 1000 with factor 1. Other currents use the
                                // time-dependent routine, with the RCD option off.
                                pair.Value.TrippingTime[j] = ProtectiveDeviceInCircuit.TrippingTimeUpper(tempDbl * 1000, 1);
                            }
                            else
							{
                                // Calculate tripping time for time dependent fault current // no rcd for motor check
                                pair.Value.TrippingTime[j] = pair.Value.TrippingTimeForTimeDependentFaultCurrent(ProtectiveDeviceInCircuit, j, pair.Value.FaultType[j], false);
                            }

                            //Verify if rcd tripped current should be used
                            if (j > 8 && tempDbl > pair.Value.InRcdCheckValue && pair.Value.InRcdCheckValue > 0)
                            {
                                // Indices above 8 whose current exceeds a positive RCD check value
                                // count as RCD-tripped. Index 9 is the exception: it stays Exist
                                // when the RCD does not cover the whole cable. Example: j = 10, Ik
                                // 0.05, check value 0.03 gives RcdTripped, while j = 9 with
                                // RcdProtectCompleteCable false gives Exist.
                                if (j <= 9 && pair.Value.RcdProtectCompleteCable == false)
                                {
                                    pair.Value.FaultCurrentStatus[j] = FaultCurrentStatusEnum.Exist;
                                }
                                else
                                {
                                    pair.Value.FaultCurrentStatus[j] = FaultCurrentStatusEnum.RcdTripped;
                                }
                            }
                            else
                            {
                                pair.Value.FaultCurrentStatus[j] = FaultCurrentStatusEnum.Exist;
                            }

                            //Update faultcurrents from generator
                            if (febCalc.m_GeneratorFaultCurrents)
                            {
                                // With generator currents, both candidates are evaluated for the
                                // index. The normal current is taken at its own tripping time, and
                                // the generator current at the generator tripping time held in
                                // tempDbl2.
                                if (pair.Value.FaultCurrentStatusUps[j] != FaultCurrentStatusEnum.NoExistance)
                                {
                                    tempDbl = pair.Value.TimeDependentFaultCurrent(j, pair.Value.TrippingTime[j], pair.Value.FaultType[j], false, true, 0);
                                    //Calculate tripping time for generator fault current // no rcd for motor check
                                    tempDbl2 = pair.Value.TrippingTimeForTimeDependentFaultCurrent(ProtectiveDeviceInCircuit, j, ProtectiveDeviceFaultIkTypeEnum.Generator, true);
                                    tempDbl3 = pair.Value.TimeDependentFaultCurrent(j, tempDbl2, ProtectiveDeviceFaultIkTypeEnum.Generator, true, true, 0);
                                    
                                    // Check if fault current is larger for primary cable which also can see ups fault current
                                    if (j % 3 == 2 || j > 11) // txxx10%, txxx60%, Bxxx10%, Bxxx60% or Cxxx10% cxxx60%
                                    {
                                        // For indices with j % 3 == 2 or j > 11, the generator
                                        // source replaces the normal one when it is smaller. For
                                        // the other indices it replaces it when it is larger.
                                        // Example: j = 5 takes the generator value if lower, and j
                                        // = 4 takes it if higher.
                                        if (tempDbl3 < tempDbl)
                                        {
                                            // Update to ups faultcurrent
                                            for (int i = 0; i < 4; i++)
                                            {
                                                // Columns 0 to 3, the type, the tripping time and
                                                // the fault location are copied together, so later
                                                // reads of Ik, FaultLocation and TrippingTime all
                                                // describe the same source.
                                                pair.Value.Ik[j, i] = pair.Value.IkUps[j, i];
                                                pair.Value.TimeConstants[j, i] = pair.Value.TimeConstantsUps[j, i];
                                            }
                                            pair.Value.FaultType[j] = ProtectiveDeviceFaultIkTypeEnum.Generator;
                                            pair.Value.TrippingTime[j] = tempDbl2;
                                            FaultLocation[pair.Key][j] = FaultLocationUps[pair.Key][j];
                                        }
                                    }
                                    else
                                    {
                                        if (tempDbl3 > tempDbl)
                                        {
                                            // Update to ups faultcurrent
                                            for (int i = 0; i < 4; i++)
                                            {
                                                pair.Value.Ik[j, i] = pair.Value.IkUps[j, i];
                                                pair.Value.TimeConstants[j, i] = pair.Value.TimeConstantsUps[j, i];
                                            }
                                            pair.Value.FaultType[j] = ProtectiveDeviceFaultIkTypeEnum.Generator;
                                            pair.Value.TrippingTime[j] = tempDbl2;
                                            FaultLocation[pair.Key][j] = FaultLocationUps[pair.Key][j];
                                        }
                                    }
                                }
                            }

                        }
                        else if (pair.Value.FaultCurrentStatusUps[j] != FaultCurrentStatusEnum.NoExistance)
                        {
                            // Update faultcurrents from static switch current
                            for (int i = 0; i < 4; i++)
                            {
                                // No normal current, but a UPS or static-switch current exists, so
                                // the UPS values are adopted in full. FaultCurrentStatus is not
                                // changed here, so the 5-second check below, which needs Exist,
                                // does not consider this index.
                                pair.Value.Ik[j, i] = pair.Value.IkUps[j, i];
                                pair.Value.TimeConstants[j, i] = pair.Value.TimeConstantsUps[j, i];
                            }
                            pair.Value.FaultType[j] = ProtectiveDeviceFaultIkTypeEnum.Generator;
                            FaultLocation[pair.Key][j] = FaultLocationUps[pair.Key][j];
                            // Calculate tripping time for static switch fault current
                            pair.Value.TrippingTime[j] = pair.Value.TrippingTimeForTimeDependentFaultCurrent(ProtectiveDeviceInCircuit, j, ProtectiveDeviceFaultIkTypeEnum.Generator, false);
                        }
                        else
                        {
                            // With neither a normal nor a UPS current, the tripping time is reset
                            // to zero, so values left over from an earlier pass do not survive.
                            pair.Value.TrippingTime[j] = 0;
                        }
                    }

                    // Special Check for Motorstart
                    if (febCalc.m_ActiveTerminator is CircuitMotorLoad)
                    {
                        // Runs for motor terminators on every checked cable, after the tripping
                        // times have been settled.
                        febCalc.CheckMotorStart(ProtectiveDeviceInCircuit, this, pair);
                    }

                    // Check toward ups and static switch current
                    if (febCalc.m_ActiveCircuit.UpsInCircuit != null)
                    {
                        // Static-switch checks depend on the check kind. The short-circuit check
                        // covers only the UPS output cables, and only when the static switch has
                        // no separate feeder. The overload check covers every cable, and the
                        // UPS-switch check covers the UPS output cables. Other kinds skip it. A
                        // UPS upstream with a static switch is checked on every cable.
                        if (febCalc.m_ActiveCircuit.UpsInCircuit.StaticSwitch)
                        {
                            switch (ProtectiveDeviceEnum)
                            {
                                case CircuitProtectiveDeviceEnum.ShortCircuit:
                                    if (!febCalc.m_ActiveCircuit.UpsInCircuit.SeparateFeederStaticSwitch && (pair.Key == CircuitCableEnum.UpsOutputPrimary || pair.Key == CircuitCableEnum.UpsOutputSecondary))
                                    {
                                            febCalc.CheckUpsStaticSwitch(ProtectiveDeviceInCircuit, this, pair);
                                    }
                                    break;
                                case CircuitProtectiveDeviceEnum.Overload:
                                        febCalc.CheckUpsStaticSwitch(ProtectiveDeviceInCircuit, this, pair);
                                    break;
                                case CircuitProtectiveDeviceEnum.UpsSwitch:
                                    if (pair.Key == CircuitCableEnum.UpsOutputPrimary || pair.Key == CircuitCableEnum.UpsOutputSecondary)
                                    {
                                            febCalc.CheckUpsStaticSwitch(ProtectiveDeviceInCircuit, this, pair);
                                    }
                                    break;
                            }
                        }
                    }
                    else if (febCalc.m_UpsUpstream != null && febCalc.m_UpsUpstream.StaticSwitch)
                    {
                            febCalc.CheckUpsStaticSwitch(ProtectiveDeviceInCircuit, this, pair);
                    }

                    // Check If tripping time is larger than 5 seconds or and within additional current is exceyeded
                    if (!TrippingClass.IsBimetal(tempProtectiveDeviceUsed.TrippingClass) && !(febCalc.m_ActiveTerminator is CircuitSpareCircuit))
                    {
                        // Only the first existing index with a tripping time above 5 that is not a
                        // UPS short-time or long-time current sets cable code 5, and the break
                        // stops the scan. NEK400_2010 gives -59, a warning, for overload kinds and
                        // 59 otherwise. Other design bases take the value from
                        // CheckDistributedLoadChecking with -30.
                        for (int j = 0; j < FebMath.MAXFAULTCURRENTS; j++)
                        {
                            if (pair.Value.FaultCurrentStatus[j] == FaultCurrentStatusEnum.Exist)
                            {
                                tempDbl = pair.Value.Ik[j, 0].Magnitude;
                                if ((pair.Value.TrippingTime[j] > 5) &&
                                    (pair.Value.FaultType[j] != ProtectiveDeviceFaultIkTypeEnum.UpsShortTime && 
                                     pair.Value.FaultType[j] != ProtectiveDeviceFaultIkTypeEnum.UpsLongTime))
                                {
                                    if (febCalc.m_ActiveTerminator.DesignBasis == DesignBasisEnum.NEK400_2010)
                                    {
                                        tempInt = (ProtectiveDeviceEnum == CircuitProtectiveDeviceEnum.Overload || ProtectiveDeviceEnum == CircuitProtectiveDeviceEnum.UpstreamOverload) ? -59 : 59;
                                    }
                                    else
                                    {
                                        tempInt = febCalc.CheckDistributedLoadChecking(pair, -30);
                                    }
                                    pair.Value.ErrorCodes[5] = tempInt;
                                    break;  // Breaks out of for j
                                }
                            }
                        }
                    }

                    // Skip some checks for spare cables 
                    if (febCalc.m_ActiveTerminator is CircuitSpareCircuit)
                    {
                        // Spare circuits leave the retry loop here. They skip the
                        // critical-overload and Uc-time checks but still reach the
                        // breaking-capacity check.
                        break;
                    }
                    // Check critical overload
                    if (febCalc.m_BrgCables[pair.Key].IsExisting)
                    {
                        // Runs only when the cable object exists. Whether the cable has a BTS
                        // decides which of the two critical-overload checks is used.
                        if (febCalc.m_BrgCables[pair.Key].CableInCircuit.CableBts is BtsApplied) // Checking if Iz[20] > 1.45* Ib, and Ith/Iz[20] < 8%
                        {
                                febCalc.CheckBts(ProtectiveDeviceInCircuit, tempProtectiveDeviceUsed, this, pair);
                        }
                        else // Checking if Iz[10] > 1.45* Ib, and Ith/Iz[10] < 8%
                        {
                                febCalc.CheckI2t(ProtectiveDeviceInCircuit, tempProtectiveDeviceUsed, this, pair);
                        }
                    }

                    // Control Uc time within limits if not spare cable termination
                    if (febCalc.CheckUcTime(ProtectiveDeviceInCircuit, tempProtectiveDeviceUsed, this, pair, KeepSetValues))
                    {
                        // A true result ends the retry loop for this cable. A false result sets
                        // tempBool and repeats the whole cable from ClearData onward.
                        break;  // Time within limits  or cable not exist
                    }

                    // Uc time not within limits, redo checking
                    tempBool = true;
                }

                // Control breaking capacity within limits (spare cable and PD no if overload design current OK above)
                febCalc.CheckBreakingCapacity(ProtectiveDeviceInCircuit, tempProtectiveDeviceUsed, this, pair);

                // After the first cable that reaches the breaking-capacity check, every later
                // cable passes true as the keep flag to CheckInIz and the setting checks, so they
                // build on the settings left by earlier cables.
                tempBool = true;
            // Cables that jump here leave tempBool as it was, so a skipped cable does not switch
            // the later cables to keeping their limits.
            NextCable: ;  // Next cable to design current check
            } // End of loop until no active cables


            // Check thermal settings within limits
            if (ProtectiveDeviceInCircuit.ProtectiveDeviceUsed.IsThermalAdjustable(ProtectiveDeviceInCircuit.LFunctionApplied))
            {
                // Compares in thousandths and rounds toward the allowed side. A setting is out of
                // range only when its ceiling lies below the floored minimum, or its floor lies
                // above the ceiled maximum. Example: minimum 0.4 and setting 0.3996 give 400,
                // which is not below 400, so no warning; 0.3989 gives 399 and warning -55.
                if (Math.Ceiling(1000 * ProtectiveDeviceInCircuit.ThermalSetValue) < Math.Floor(1000 * ProtectiveDeviceInCircuit.ThermalSetValueMin) ||
                    Math.Floor(1000 * ProtectiveDeviceInCircuit.ThermalSetValue) > Math.Ceiling(1000 * ProtectiveDeviceInCircuit.ThermalSetValueMax))
                {
                    ErrorCodesCommon[3] = -55;
                }
            }

            // Check short time settings within limits
            if (ProtectiveDeviceInCircuit.ProtectiveDeviceUsed.IsShortTimeAdjustable(ProtectiveDeviceInCircuit.SFunctionApplied))
            {
                // Uses the same tolerant range test, for the short-time setting. It only runs when
                // the device data reports the S function as adjustable.
                if (Math.Ceiling(1000 * ProtectiveDeviceInCircuit.ShortTimeSetValue) < Math.Floor(1000 * ProtectiveDeviceInCircuit.ShortTimeSetValueMin) ||
                    Math.Floor(1000 * ProtectiveDeviceInCircuit.ShortTimeSetValue) > Math.Ceiling(1000 * ProtectiveDeviceInCircuit.ShortTimeSetValueMax))
                {
                    ErrorCodesCommon[5] = -56;
                }
            }

            // Check instataneous settings within limits
            if (ProtectiveDeviceInCircuit.ProtectiveDeviceUsed.IsInstantaneousAdjustable(ProtectiveDeviceInCircuit.IFunctionApplied))
            {
                if (Math.Ceiling(1000 * ProtectiveDeviceInCircuit.InstantaneousSetValue) < Math.Floor(1000 * ProtectiveDeviceInCircuit.InstantaneousSetValueMin) ||
                    Math.Floor(1000 * ProtectiveDeviceInCircuit.InstantaneousSetValue) > Math.Ceiling(1000 * ProtectiveDeviceInCircuit.InstantaneousSetValueMax))
                {
                    ErrorCodesCommon[7] = -57;
                }
            }

            // Update list of circuit with error or warning
            ProtectiveDeviceInCircuit.ListOfErrorCircuits.Remove(febCalc.m_ActiveCircuit);
            // The circuit is removed from both lists first, so after this check it appears in at
            // most one of them. Errors take precedence over warnings.
            ProtectiveDeviceInCircuit.ListOfWarningCircuits.Remove(febCalc.m_ActiveCircuit);
            if (ErrorFlag)
            {
                ProtectiveDeviceInCircuit.ListOfErrorCircuits.Add(febCalc.m_ActiveCircuit);
                // CheckedStatus holds the result of the latest check only, while the two lists
                // gather circuits across checks of this device.
                ProtectiveDeviceInCircuit.CheckedStatus = ProtectiveDeviceErrorWarningEnum.Errors;
            }
            else if (WarningFlag)
            {
                ProtectiveDeviceInCircuit.ListOfWarningCircuits.Add(febCalc.m_ActiveCircuit);
                ProtectiveDeviceInCircuit.CheckedStatus = ProtectiveDeviceErrorWarningEnum.Warnings;
            }
            else
            {
                ProtectiveDeviceInCircuit.CheckedStatus = ProtectiveDeviceErrorWarningEnum.OK;
            }
        }

        /// <summary>
        /// Returns maximum fault current for the relevant fault cases
        /// </summary>
        /// <param name="faultedCable">cable for which fault current is calculated</param>
        /// <returns>maximum fault current</returns>
        public double IkMax(RenroLinClass febCalcObject, CircuitCableEnum faultedCable)
        {
            {
                double returnvalue;
                double ImKlMax;

                // Returns 0 when no location array is stored for the cable. The currents
                // themselves are read from PdCableCheck, so the result reflects the last transfer
                // for that cable.
                if (FaultLocation[faultedCable] == null)
                {
                    return 0.0;
                }

                returnvalue = 0;
                ImKlMax = 0;
                // Scans fault indices 0 to 11 in column 0 and ignores zero magnitudes, so a cable
                // with no current gives 0. Example: magnitudes 0, 1.2 and 0.8 give 1.2.
                for (int j = 0; j < 12; j++)
                {
                    ImKlMax = PdCableCheck[faultedCable].Ik[j, 0].Magnitude;
                    if (ImKlMax > 0)
                    {
                        returnvalue = System.Math.Max(returnvalue, ImKlMax);
                    }
                }

                return returnvalue;
            }
        }

        /// <summary>
        /// Returns minimum fault current for the relevant fault cases
        /// </summary>
        /// <param name="faultedCable">cable for which fault current is calculated</param>
        /// <returns>Minimum fault current</returns>
        public double IkMin(RenroLinClass febCalcObject, CircuitCableEnum faultedCable, bool onlyShortCircuit = false)
        {
            {
                double returnvalue;
                double ImKlMin;
                int tempNo;

                if (FaultLocation[faultedCable] == null)
                {
                    return 0.0;
                }

                // 999999 is a start value that any real current replaces. onlyShortCircuit limits
                // the scan to indices 0 to 8. Example: magnitudes 0, 1.2 and 0.8 give 0.8.
                returnvalue = 999999;
                ImKlMin = 0;
                tempNo = 12;
                if (onlyShortCircuit)
                {
                    tempNo = 9;
                }
                for (int j = 0; j < tempNo; j++)
                {
                    ImKlMin = PdCableCheck[faultedCable].Ik[j,0].Magnitude;
                    if (ImKlMin > 0)
                    {
                        returnvalue = System.Math.Min(returnvalue, ImKlMin);
                    }
                }
                if (returnvalue == 999999)
                {
                    // No positive current was found, so the start value is reported as 0, matching
                    // IkMax for an empty cable.
                    returnvalue = 0; 
                }
                return returnvalue;
            }
        }



        /// <summary>
        /// Returns I2t for the given conditions
        /// </summary>
        /// <param name="current"></param>
        /// <param name="breakingEnergy"></param>
        /// <returns></returns>
        public double I2t(double current, bool breakingEnergy = true)
        {
            double operationalVoltage;

            // A current of zero or less returns 0 without touching the device. Any other current
            // is passed on together with the device's operational voltage, which requires
            // ProtectiveDeviceInCircuit and its data to be set.
            if (current <= 0)
            {
                return 0;
            }

            operationalVoltage = ProtectiveDeviceInCircuit.OperationalVoltage;
            return ProtectiveDeviceInCircuit.ProtectiveDeviceUsed.I2t(current, operationalVoltage, breakingEnergy);
        }

        /// <summary>
        /// Indicates that thermal function shall be applied
        /// </summary>
        public bool IsThermalFunctionApplied
        {
            get
            {
                // Electronic units: without an L curve the thermal function never applies, and
                // with a selectable L curve the user's LFunctionApplied decides. A non-selectable
                // L curve falls through to the final test. Non-electronic units apply it for every
                // class except Bimetal.
                if (TrippingClass.IsElectronic(ProtectiveDeviceInCircuit.ProtectiveDeviceUsed.TrippingClass))
                {
                    if (ProtectiveDeviceInCircuit.ProtectiveDeviceUsed.TrippingUnit.Lcurve)
                    {
                        if (ProtectiveDeviceInCircuit.ProtectiveDeviceUsed.TrippingUnit.LProtection.Selectable)
                        {
                            return ProtectiveDeviceInCircuit.LFunctionApplied;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                return ProtectiveDeviceInCircuit.ProtectiveDeviceUsed.TrippingClass != TrippingClassEnum.Bimetal;
            }
        }

        /// <summary>
        /// Indicates that short time function shall be applied
        /// </summary>
        public bool IsShortTimeFunctionApplied
        {
            get 
            {
                // Requires an electronic unit with an S curve, plus either S protection that is
                // neither selectable nor separate, or the user's SFunctionApplied. && binds
                // tighter than ||.
                return TrippingClass.IsElectronic(ProtectiveDeviceInCircuit.ProtectiveDeviceUsed.TrippingClass) && ProtectiveDeviceInCircuit.ProtectiveDeviceUsed.TrippingUnit.Scurve &&
                       (!ProtectiveDeviceInCircuit.ProtectiveDeviceUsed.TrippingUnit.SProtection.Selectable && !ProtectiveDeviceInCircuit.ProtectiveDeviceUsed.TrippingUnit.SProtection.SIseparate || ProtectiveDeviceInCircuit.SFunctionApplied);
            }
        }

        /// <summary>
        /// Indicates that instatenaou function shall be applied
        /// </summary>
        public bool IsInstantaneousFunctionApplied
        {
            get
            {
                if (TrippingClass.IsElectronic(ProtectiveDeviceInCircuit.ProtectiveDeviceUsed.TrippingClass))
                {
                    return ProtectiveDeviceInCircuit.ProtectiveDeviceUsed.TrippingUnit.Icurve &&
                           (!ProtectiveDeviceInCircuit.ProtectiveDeviceUsed.TrippingUnit.IProtection.Selectable &&
                            !ProtectiveDeviceInCircuit.ProtectiveDeviceUsed.TrippingUnit.IProtection.SIseparate || ProtectiveDeviceInCircuit.IFunctionApplied);
                }
                return ProtectiveDeviceInCircuit.ProtectiveDeviceUsed.TrippingUnit.ThermalMagnetic.I5 > 0;
            }
        }

        /// <summary>
        /// Adjust current ratings to a termination
        /// </summary>
        /// <param name="febCalc"><see cref="FebCalc"/> object containing parent object, floating point set</param>
        public void SetActualRatedCurrents(RenroLinClass febCalc)
        {
            // Devices at any position other than the two upstream ones keep the factor 1, and only
            // transformer ratios are multiplied in below.
            double tempOperationalVoltageFactor = 1;

            // First set up value for design current factor for ups output breaker at upstream breakers
            if (LocationId == CircuitCableEnum.UpstreamShortCircuit || LocationId == CircuitCableEnum.UpstreamOverload)
            {
                // For upstream positions, the factor is the device's operational voltage over a
                // reference voltage: Ubase for DC earthing, the line-to-neutral voltage when the
                // upstream circuit has line plus N, and the system reference voltage otherwise.
                // Example: 230 / 400 = 0.575.
                var useLineToNeutral = false;

                if (LocationId == CircuitCableEnum.UpstreamShortCircuit && febCalc.m_UpstreamShortCircuitProtectiveDeviceCircuit != null)
                {
                    useLineToNeutral = LiveConductorArrangement.IsLineAndN(febCalc.m_UpstreamShortCircuitProtectiveDeviceCircuit.LiveConductorArrangement);
                }
                else if (LocationId == CircuitCableEnum.UpstreamOverload && febCalc.m_UpstreamOverloadProtectiveDeviceCircuit != null)
                {
                    useLineToNeutral = LiveConductorArrangement.IsLineAndN(febCalc.m_UpstreamOverloadProtectiveDeviceCircuit.LiveConductorArrangement);
                }

                if (EarthingArrangement.IsDC(febCalc.m_ActiveDistributor.EarthingArrangement))
                {
                    tempOperationalVoltageFactor = ProtectiveDeviceInCircuit.OperationalVoltage / febCalc.m_ActiveDistributor.Ubase;
                }
                else if (useLineToNeutral)
                {
                    tempOperationalVoltageFactor = ProtectiveDeviceInCircuit.OperationalVoltage / febCalc.m_ActiveDistributor.LineNeutralVoltage;
                }
                else
                {
                    tempOperationalVoltageFactor = ProtectiveDeviceInCircuit.OperationalVoltage / febCalc.m_ActiveDistributor.SystemReferenceVoltage;
                }
            }

			foreach (KeyValuePair<CircuitCableEnum, BrgProtectiveDeviceAndCable> pair in PdCableCheck)
			{
				// Inactive cables keep whatever factor they held before, because only active
				// cables are written here.
				if (febCalc.m_BrgCables[pair.Key].IsActive)
				{
					pair.Value.RatedCurrentFactor = tempOperationalVoltageFactor;

					// Functions not listed in this switch keep the base factor on every cable.
					switch (ProtectiveDeviceFunction)
					{
						case CircuitProtectiveDeviceFunctionEnum.Combined:
						case CircuitProtectiveDeviceFunctionEnum.Separate:
						case CircuitProtectiveDeviceFunctionEnum.ShortCircuit:
						case CircuitProtectiveDeviceFunctionEnum.Overload:
						case CircuitProtectiveDeviceFunctionEnum.OverloadEnd:
							// For these functions, the Secondary cable's factor includes the
							// transformer ratio, except when the device itself sits on the
							// Secondary cable.
							if (pair.Key == CircuitCableEnum.Secondary && febCalc.m_ActiveCircuit.TransformerInCircuit != null && LocationId != CircuitCableEnum.Secondary)
							{
								pair.Value.RatedCurrentFactor = tempOperationalVoltageFactor * febCalc.m_ActiveCircuit.TransformerInCircuit.TransformerRatio(true);
							}
							break;
						// CircuitProtectiveDeviceFunctionEnum declares no transfer function, so the
						// transfer case (ratio on both sides of the transformer) has no label here.
						case CircuitProtectiveDeviceFunctionEnum.UpsInput:
							// UPS input: Secondary and UPS output primary get the transformer
							// ratio. UPS output secondary multiplies both ratios when both
							// transformers exist, and otherwise uses only the output transformer.
							// Other cables keep the base factor.
							switch (pair.Key)
							{
								case CircuitCableEnum.Secondary:
									if (febCalc.m_ActiveCircuit.TransformerInCircuit != null)
									{
										pair.Value.RatedCurrentFactor = tempOperationalVoltageFactor * febCalc.m_ActiveCircuit.TransformerInCircuit.TransformerRatio(true);
									}
									break;
								case CircuitCableEnum.UpsOutputPrimary:
									if (febCalc.m_ActiveCircuit.TransformerInCircuit != null)
									{
										pair.Value.RatedCurrentFactor = tempOperationalVoltageFactor * febCalc.m_ActiveCircuit.TransformerInCircuit.TransformerRatio(true);
									}
									break;
								case CircuitCableEnum.UpsOutputSecondary:
									if (febCalc.m_ActiveCircuit.UpsOutputTransformer != null)
									{
										if (febCalc.m_ActiveCircuit.TransformerInCircuit != null)
										{
											pair.Value.RatedCurrentFactor = tempOperationalVoltageFactor * febCalc.m_ActiveCircuit.TransformerInCircuit.TransformerRatio(true) * febCalc.m_ActiveCircuit.UpsOutputTransformer.TransformerRatio(true);
										}
										else
										{
											pair.Value.RatedCurrentFactor = tempOperationalVoltageFactor * febCalc.m_ActiveCircuit.UpsOutputTransformer.TransformerRatio(true);
										}
									}
									break;
							}
							break;
                        case CircuitProtectiveDeviceFunctionEnum.UpsSwitch:
                            // UPS switch: the output secondary is set to the base factor times
                            // ratio(true) of the output transformer. The output primary multiplies
                            // its base factor by ratio(false). Example: base 1 and ratio 0.5 give
                            // 0.5.
                            if (pair.Key == CircuitCableEnum.UpsOutputSecondary && febCalc.m_ActiveCircuit.UpsOutputTransformer != null)
                            {
                                pair.Value.RatedCurrentFactor = tempOperationalVoltageFactor * febCalc.m_ActiveCircuit.UpsOutputTransformer.TransformerRatio(true);
                            }
							if (pair.Key == CircuitCableEnum.UpsOutputPrimary && febCalc.m_ActiveCircuit.UpsOutputTransformer != null)
							{
								pair.Value.RatedCurrentFactor *= febCalc.m_ActiveCircuit.UpsOutputTransformer.TransformerRatio(false);
							}
							break;
						// UPS output: the switch secondary uses the switch transformer, and the
						// output primary uses the circuit transformer. The output secondary takes
						// the circuit transformer and then also multiplies in the output
						// transformer when present.
						case CircuitProtectiveDeviceFunctionEnum.UpsOutput:
							switch (pair.Key)
							{
								case CircuitCableEnum.UpsSwitchSecondary:
									if (febCalc.m_ActiveCircuit.UpsSwitchTransformer != null)
									{
										pair.Value.RatedCurrentFactor = tempOperationalVoltageFactor * febCalc.m_ActiveCircuit.UpsSwitchTransformer.TransformerRatio(true);
									}
									break;

								case CircuitCableEnum.UpsOutputPrimary:
									if (febCalc.m_ActiveCircuit.TransformerInCircuit != null)
									{
										pair.Value.RatedCurrentFactor = tempOperationalVoltageFactor * febCalc.m_ActiveCircuit.TransformerInCircuit.TransformerRatio(true);
									}
									break;
								case CircuitCableEnum.UpsOutputSecondary:
									if (febCalc.m_ActiveCircuit.TransformerInCircuit != null)
									{
										pair.Value.RatedCurrentFactor = tempOperationalVoltageFactor * febCalc.m_ActiveCircuit.TransformerInCircuit.TransformerRatio(true);
									}
									if (febCalc.m_ActiveCircuit.UpsOutputTransformer != null)
									{
										pair.Value.RatedCurrentFactor *= febCalc.m_ActiveCircuit.UpsOutputTransformer.TransformerRatio(true);
									}
									break;
							}
							break;
					}
				}
			}
        }

        /// <summary>
        /// Finds residual protective device in cable downstream, Initial value is from rcd in cable, then from PD function
        /// </summary>
        /// <param name="febCalc"><see cref="FebCalc"/> object containing parent object, floating point set</param>
        /// <param name="faultedCable"><see cref="CircuitCableEnum"/> object</param>
        public void FindInRCdForCable(RenroLinClass febCalc, KeyValuePair<CircuitCableEnum, BrgProtectiveDeviceAndCable> faultedCable)
        {
            // The result is stored on the checker as InRcdCheckValue, divided by 1,000,000,
            // together with RcdProtectCompleteCable. The fault-current loop in
            // CheckProtectiveDevice compares Ik against it.
            double tempInRcd;
            bool rcdProtectingCompleteCable;

            // Get rcd in cable
            tempInRcd = 0;
            rcdProtectingCompleteCable = false;
            // With a UPS in the circuit, only this device's own InRCD is used, and the upstream
            // and circuit RCDs are ignored. The method returns before the general path.
            if (febCalc.m_ActiveCircuit.UpsInCircuit != null)
            {
                if (faultedCable.Key == CircuitCableEnum.Secondary ||
                    faultedCable.Key == CircuitCableEnum.UpsSwitchSecondary ||
                    faultedCable.Key == CircuitCableEnum.UpsOutputSecondary)
                {
                    faultedCable.Value.InRcdCheckValue = 0;
                }
                if (faultedCable.Key == CircuitCableEnum.UpsOutputPrimary)
                {
                    faultedCable.Value.InRcdCheckValue = ProtectiveDeviceInCircuit.ProtectiveDeviceUsed.InRCD / 1000000.0;
                    if (febCalc.m_ActiveCircuit.UpsInCircuit.OutputProtectiveDeviceAtEnd)
                    {
                        faultedCable.Value.RcdProtectCompleteCable = false;	// not needed for input check ?
                    }
                    else
                    {
                        faultedCable.Value.RcdProtectCompleteCable = true;	// needed for secondary short circuit check
                    }
                }
                else
                {
                    faultedCable.Value.InRcdCheckValue = ProtectiveDeviceInCircuit.ProtectiveDeviceUsed.InRCD / 1000000.0;
                    faultedCable.Value.RcdProtectCompleteCable = true;	// needed for bypass cable coupling short circuit checking at secondary side 
                }
                return;
            }

            // An upstream RCD applies when there is no transformer, or when the cable lies
            // downstream of it. The complete-cable flag is set whenever an upstream RCD exists.
            if (febCalc.m_UpstreamRcdIn > 0)
            {
                if (febCalc.m_ActiveCircuit.TransformerInCircuit == null || febCalc.m_ActiveCircuit.IsObjectDownstreamOfObject(febCalc.m_BrgCables[faultedCable.Key].CableInCircuit, febCalc.m_ActiveCircuit.TransformerInCircuit))
                {
                    tempInRcd = febCalc.m_UpstreamRcdIn;
                }
                rcdProtectingCompleteCable = true;
            }
			if (febCalc.m_ActiveCircuit.RcdInCircuit != null)
			{
				// The circuit RCD applies when the cable and the RCD lie on the same side of the
				// transformer, meaning both downstream answers are equal. The lowest positive
				// rating wins. Example: upstream 300 and circuit 30 give 30.
				if (febCalc.m_ActiveCircuit.TransformerInCircuit == null || febCalc.m_ActiveCircuit.IsObjectDownstreamOfObject(febCalc.m_BrgCables[faultedCable.Key].CableInCircuit, febCalc.m_ActiveCircuit.TransformerInCircuit) == febCalc.m_ActiveCircuit.IsObjectDownstreamOfObject(febCalc.m_ActiveCircuit.RcdInCircuit, febCalc.m_ActiveCircuit.TransformerInCircuit))
				{
					if (febCalc.m_ActiveCircuit.RcdInCircuit.RatedResidualReleaseCurrent > 0)
					{
						if (tempInRcd > 0)
						{
							tempInRcd = System.Math.Min(tempInRcd, febCalc.m_ActiveCircuit.RcdInCircuit.RatedResidualReleaseCurrent);
						}
						else
						{
							tempInRcd = febCalc.m_ActiveCircuit.RcdInCircuit.RatedResidualReleaseCurrent;
						}
						// The circuit RCD covers the whole cable unless it sits at the cable end.
						rcdProtectingCompleteCable = !febCalc.m_ActiveCircuit.IsRcdRcmAtEnd;
					}
				}
			}
			if (ProtectiveDeviceInCircuit.ProtectiveDeviceUsed.InRCD > 0)
			{
				// The device's own RCD uses the same same-side test and the same lowest-rating
				// rule, and it always marks the whole cable as protected.
				if (febCalc.m_ActiveCircuit.TransformerInCircuit == null || febCalc.m_ActiveCircuit.IsObjectDownstreamOfObject(febCalc.m_BrgCables[faultedCable.Key].CableInCircuit, febCalc.m_ActiveCircuit.TransformerInCircuit) == febCalc.m_ActiveCircuit.IsObjectDownstreamOfObject(ProtectiveDeviceInCircuit, febCalc.m_ActiveCircuit.TransformerInCircuit))
				{
					if (tempInRcd > 0)
					{
						tempInRcd = System.Math.Min(tempInRcd, ProtectiveDeviceInCircuit.ProtectiveDeviceUsed.InRCD);
					}
					else
					{
						tempInRcd = ProtectiveDeviceInCircuit.ProtectiveDeviceUsed.InRCD;
					}
					// A transfer device would not count as protecting the whole cable, but
					// CircuitProtectiveDeviceFunctionEnum declares no transfer function.
					rcdProtectingCompleteCable = true;
				}
			}
			// A transformer switch would also take the RCD of the short-circuit device, but
			// CircuitProtectiveDeviceFunctionEnum declares no switch function.
			if (false)
			{
				if (febCalc.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.ShortCircuit].IsExisting && febCalc.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.ShortCircuit].ProtectiveDeviceInCircuit.ProtectiveDeviceUsed.InRCD > 0)
				{
					if (febCalc.m_ActiveCircuit.TransformerInCircuit == null || febCalc.m_ActiveCircuit.IsObjectDownstreamOfObject(febCalc.m_BrgCables[faultedCable.Key].CableInCircuit, febCalc.m_ActiveCircuit.TransformerInCircuit) == febCalc.m_ActiveCircuit.IsObjectDownstreamOfObject(febCalc.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.ShortCircuit].ProtectiveDeviceInCircuit, febCalc.m_ActiveCircuit.TransformerInCircuit))
					{
						if (tempInRcd > 0)
						{
							tempInRcd = System.Math.Min(tempInRcd, febCalc.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.ShortCircuit].ProtectiveDeviceInCircuit.ProtectiveDeviceUsed.InRCD);
						}
						else
						{
							tempInRcd = febCalc.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.ShortCircuit].ProtectiveDeviceInCircuit.ProtectiveDeviceUsed.InRCD;
						}
						rcdProtectingCompleteCable = true;
					}
				}
			}
            // Stays zero when no RCD applies. The fault-current loop treats that as no RCD check,
            // because it requires a positive value.
            faultedCable.Value.InRcdCheckValue = tempInRcd / 1000000.0;
            faultedCable.Value.RcdProtectCompleteCable = rcdProtectingCompleteCable;
        }

        /// <summary>
        /// Transfer faulted cable to protective device in circuit
        /// </summary>
        /// <param name="febCalc"><see cref="FebCalc"/> object containing parent object, floating point set</param>
        /// <param name="cableFunction"><see cref="CircuitCableEnum"/> object</param>
        public void TransferFaultCurrents(RenroLinClass febCalc, CircuitCableEnum cableFunction)
        {
            // Convenience overload that uses this device's own checker for the cable.
            TransferFaultCurrents(febCalc, cableFunction, PdCableCheck[cableFunction]);
        }

        /// <summary>
        /// Transfer faulted cable to protective device in circuit
        /// </summary>
        /// <param name="febCalc"><see cref="FebCalc"/> object containing parent object, floating point set</param>
        /// <param name="cableFunction"><see cref="CircuitCableEnum"/> object</param>
        /// <param name="faultedCable"> <see cref="BrgProtectiveDeviceAndCableMonitor"/> object</param>
        public void TransferFaultCurrents(RenroLinClass febCalc, CircuitCableEnum cableFunction, BrgProtectiveDeviceAndCable faultedCable)
        {
            // For each state column k and fault index j, this reads the source location, maps
            // generator locations to their cable, and copies Ik and the time constants from the
            // calculation object. Status and type are written on every k pass, so the last
            // column's outcome is the one kept.
            CircuitCableEnum I1Location;
            CircuitCableEnum I2Location;

            // Starts false and is raised as soon as any index has a location.
            // TransferUpsFaultCurrents relies on it having been set here first.
            faultedCable.IsFaultCurrentsExisting = false;
            for (int k = 0; k < FebMath.MAXCURSTATE; k++)
            {
                for (int j = 0; j < FebMath.MAXFAULTCURRENTS; j++)
                {
                    I2Location = FaultLocation[cableFunction][j];
                    // Generator locations are looked up on the Primary or Secondary cable, while
                    // I2Location keeps the generator marker for the type decision.
                    if (I2Location == CircuitCableEnum.GeneratorPrimary)
                    {
                        I1Location = CircuitCableEnum.Primary;
                    }
                    else if (I2Location == CircuitCableEnum.GeneratorSecondary)
                    {
                        I1Location = CircuitCableEnum.Secondary;
                    }
                    else
                    {
                        I1Location = I2Location;
                    }
                    // An index with no location gets zero current, zero time constant and
                    // NoExistance.
                    if (I1Location == CircuitCableEnum.None)
                    {
                        faultedCable.Ik[j, k] = 0;
                        faultedCable.TimeConstants[j, k] = 0;
                        faultedCable.FaultCurrentStatus[j] = FaultCurrentStatusEnum.NoExistance;
                    }
                    else
                    {
                        faultedCable.IsFaultCurrentsExisting = true;
                        faultedCable.FaultCurrentStatus[j] = FaultCurrentStatusEnum.Exist;
                        if (I2Location == CircuitCableEnum.GeneratorPrimary || I2Location == CircuitCableEnum.GeneratorSecondary)
                        {
                            faultedCable.FaultType[j] = ProtectiveDeviceFaultIkTypeEnum.Generator;
                        }
                        else if (I2Location == CircuitCableEnum.UpsOutputPrimary || I2Location == CircuitCableEnum.UpsOutputSecondary)
                        {
                            faultedCable.FaultType[j] = ProtectiveDeviceFaultIkTypeEnum.UpsStaticSwitch;
                        }
                        else
                        {
                            faultedCable.FaultType[j] = ProtectiveDeviceFaultIkTypeEnum.Normal;
                        }

                        // Parallel-cable sources come from the per-cable table at the position for
                        // that location, and a zero main current marks the index as absent. Time
                        // constants for all columns are fetched once, at k == 0. I1Location
                        // becomes Primary for the time-constant copy below.
                        if (RenroLinStaticClass.FaultCurrentInParallellCables(I2Location)) // circuit=bypass and G+, G-, or combinations error source
                        {
                            if (febCalc.m_IkProtectiveDevicedEachCable[RenroLinStaticClass.FaultCurrentInParallellCablesPos(I2Location), 0].Magnitude <= 0)
                            {
                                faultedCable.FaultCurrentStatus[j] = FaultCurrentStatusEnum.NoExistance;
                            }
                            else
                            {
                                faultedCable.Ik[j, k] = febCalc.m_IkProtectiveDevicedEachCable[RenroLinStaticClass.FaultCurrentInParallellCablesPos(I2Location), k];
                                faultedCable.FaultType[j] = RenroLinStaticClass.ConvertToProtectiveDeviceFaultIkTypeEnum(I2Location);
                                I1Location = CircuitCableEnum.Primary;
                                if (k == 0)
                                {
                                    double[] currMaxRatios;

                                    currMaxRatios = febCalc.FindTimeConstantsForFaultCurrents(febCalc.m_ZimpProtectiveDevicedEachCable, RenroLinStaticClass.FaultCurrentInParallellCablesPos(I2Location), true);
                                    for (int i = 0; i < FebMath.MAXCURSTATE; i++)
                                    {
                                        faultedCable.TimeConstants[j, i] = currMaxRatios[i];
                                    }
                                }
                            }
                        }
						else if (RenroLinStaticClass.FaultCurrentInParallellCablesUps(I2Location)) // circuit=ups output error source
						{
							if (febCalc.m_IkProtectiveDevicedEachCableUps[RenroLinStaticClass.FaultCurrentInParallellCablesPosUps(I2Location), 0].Magnitude <= 0)
							{
								faultedCable.FaultCurrentStatus[j] = FaultCurrentStatusEnum.NoExistance;
							}
							else
							{
								faultedCable.Ik[j, k] = febCalc.m_IkProtectiveDevicedEachCableUps[RenroLinStaticClass.FaultCurrentInParallellCablesPosUps(I2Location), k];
								faultedCable.FaultType[j] = RenroLinStaticClass.ConvertToProtectiveDeviceFaultIkTypeEnum(I2Location);
								I1Location = CircuitCableEnum.Primary;
								if (k == 0)
								{
									double[] currMaxRatios;

									currMaxRatios = febCalc.FindTimeConstantsForFaultCurrents(febCalc.m_ZimpProtectiveDevicedEachCableUps, RenroLinStaticClass.FaultCurrentInParallellCablesPosUps(I2Location), false);
									for (int i = 0; i < FebMath.MAXCURSTATE; i++)
									{
										faultedCable.TimeConstants[j, i] = currMaxRatios[i];
									}
								}
							}
						}
						else
						{
							// Normal sources are read from the cable at this device's position,
							// indexed by the faulted location. A zero main current also clears the
							// location in FaultLocation, so later readers see None.
							if (febCalc.m_BrgCables[LocationId].IkCable[I1Location][j, 0].Magnitude <= 0)
							{
								FaultLocation[cableFunction][j] = CircuitCableEnum.None;
								faultedCable.Ik[j, k] = 0;
								faultedCable.TimeConstants[j, k] = 0;
								faultedCable.FaultCurrentStatus[j] = FaultCurrentStatusEnum.NoExistance;
							}
							else
							{
								faultedCable.Ik[j, k] = febCalc.m_BrgCables[LocationId].IkCable[I1Location][j, k];
								// Divide by 3 or 6 if parallell feeders some checkings
								if (febCalc.m_ActiveCircuit.ProtectiveDeviceInEachConductor && ((j % 3) != 0))
								{
									// With a device in each conductor, indices not divisible by 3
									// are shared among the primary cable's parallel feeders.
									// Example: j = 4 with 3 feeders turns 6 into 2, while j = 3 is
									// left whole.
									faultedCable.Ik[j, k] /= febCalc.m_BrgCables[CircuitCableEnum.Primary].CableInCircuit.NoOfParallelFeeders;
								}
							}
						}
						if (faultedCable.FaultCurrentStatus[j] != FaultCurrentStatusEnum.NoExistance)
						{
							// Time constants come from the cable named by I1Location, which is
							// Primary for parallel-cable sources.
							faultedCable.TimeConstants[j, k] = febCalc.m_BrgCables[I1Location].TimeConstantsFaultCurrents[j, k];
							if (ProtectiveDeviceInCircuit?.ProtectiveDeviceUsed != null) // Use lower in case of fuse in parallel
							{
								// For a fuse without a device in each conductor, indices 2, 5, 8
								// and 11 take their current and time constants from source indices
								// 12 to 15. Example: j = 8 reads index 14.
								if (!febCalc.m_ActiveCircuit.ProtectiveDeviceInEachConductor && TrippingClass.IsFuse(ProtectiveDeviceInCircuit.ProtectiveDeviceUsed.TrippingClass))
								{
									switch (j)
									{
										case 2:
											faultedCable.Ik[2, k] = febCalc.m_BrgCables[LocationId].IkCable[I1Location][12, k];
											faultedCable.TimeConstants[2, k] = febCalc.m_BrgCables[I1Location].TimeConstantsFaultCurrents[12, k];
											break;
										case 5:
											faultedCable.Ik[5, k] = febCalc.m_BrgCables[LocationId].IkCable[I1Location][13, k];
											faultedCable.TimeConstants[5, k] = febCalc.m_BrgCables[I1Location].TimeConstantsFaultCurrents[13, k];
											break;
										case 8:
											faultedCable.Ik[8, k] = febCalc.m_BrgCables[LocationId].IkCable[I1Location][14, k];
											faultedCable.TimeConstants[8, k] = febCalc.m_BrgCables[I1Location].TimeConstantsFaultCurrents[14, k];
											break;
										case 11:
											faultedCable.Ik[11, k] = febCalc.m_BrgCables[LocationId].IkCable[I1Location][15, k];
											faultedCable.TimeConstants[11, k] = febCalc.m_BrgCables[I1Location].TimeConstantsFaultCurrents[15, k];
											break;
									}
								}
							}
						}
                    }
                }
            }
        }

        /// <summary>
        /// Transfer faulted ups cable to protective device in circuit
        /// </summary>
        /// <param name="cableFunction"><see cref="CircuitCableEnum"/> object</param>
        public void TransferUpsFaultCurrents(RenroLinClass febCalc, CircuitCableEnum cableFunction)
        {
            // Convenience overload that uses this device's own checker for the cable.
            TransferUpsFaultCurrents(febCalc, cableFunction, PdCableCheck[cableFunction]);
        }

        /// <summary>
        /// Transfer faulted ups cable to protective device in circuit
        /// </summary>
        /// <param name="febCalc"></param>
        /// <param name="cableFunction"><see cref="CircuitCableEnum"/> object</param>
        /// <param name="faultedCable"><see cref="BrgProtectiveDeviceAndCableMonitor"/> object</param>
        public void TransferUpsFaultCurrents(RenroLinClass febCalc, CircuitCableEnum cableFunction, BrgProtectiveDeviceAndCable faultedCable)
        {
            CircuitCableEnum I1Location;
            CircuitCableEnum I2Location;
            // The UPS in the circuit is used, or failing that the upstream UPS. It is read only in
            // the conversion step after the transfer.
            CircuitUps tempUpsInCircuit = febCalc.m_ActiveCircuit.UpsInCircuit;

            if (tempUpsInCircuit == null)
            {
                tempUpsInCircuit = febCalc.m_UpsUpstream;
            }
            // Here j is the state column and k the fault index, which is the reverse of
            // TransferFaultCurrents.
            for (int j = 0; j < FebMath.MAXCURSTATE; j++)
            {
                for (int k = 0; k < FebMath.MAXFAULTCURRENTS; k++)
                {
                    I2Location = FaultLocationUps[cableFunction][k];
                    if (I2Location == CircuitCableEnum.GeneratorPrimary)
                    {
                        I1Location = CircuitCableEnum.Primary;
                    }
                    else if (I2Location == CircuitCableEnum.GeneratorSecondary)
                    {
                        I1Location = CircuitCableEnum.Secondary;
                    }
                    else
                    {
                        I1Location = I2Location;
                    }
                    if (I1Location == CircuitCableEnum.None)
                    {
                        faultedCable.IkUps[k, j] = 0;
                        faultedCable.TimeConstantsUps[k, j] = 0;
                        faultedCable.FaultCurrentStatusUps[k] = FaultCurrentStatusEnum.NoExistance;
                    }
                    else
                    {
                        // This only ever raises the flag. An index with no UPS source leaves the
                        // value from the preceding TransferFaultCurrents call in place.
                        faultedCable.IsFaultCurrentsExisting = true;
                        faultedCable.FaultCurrentStatusUps[k] = FaultCurrentStatusEnum.Exist;
                        // Parallel UPS output sources are taken from the UPS per-cable table, with
                        // time constants fetched once at column 0.
                        if (RenroLinStaticClass.FaultCurrentInParallellCablesUps(I2Location)) // circuit=ups output error source
                        {
                            if (febCalc.m_IkProtectiveDevicedEachCableUps[RenroLinStaticClass.FaultCurrentInParallellCablesPosUps(I2Location), 0].Magnitude <= 0)
                            {
                                faultedCable.FaultCurrentStatusUps[k] = FaultCurrentStatusEnum.NoExistance;
                            }
                            else
                            {
                                faultedCable.IkUps[k, j] = febCalc.m_IkProtectiveDevicedEachCableUps[RenroLinStaticClass.FaultCurrentInParallellCablesPosUps(I2Location), j];
                                I1Location = CircuitCableEnum.Primary;
                                if (j == 0)
                                {
                                    double[] currMaxRatios;

                                    currMaxRatios = febCalc.FindTimeConstantsForFaultCurrents(febCalc.m_ZimpProtectiveDevicedEachCableUps, RenroLinStaticClass.FaultCurrentInParallellCablesPosUps(I2Location), false);
                                    for (int i = 0; i < FebMath.MAXCURSTATE; i++)
                                    {
                                        faultedCable.TimeConstantsUps[k, i] = currMaxRatios[i];
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Other sources read the UPS tables of the cable at this device's
                            // position. A zero main current clears the UPS arrays but leaves
                            // FaultLocationUps unchanged.
                            if (febCalc.m_BrgCables[LocationId].IkCableUps[I1Location][k, 0].Magnitude <= 0)
                            {
                                faultedCable.IkUps[k, j] = 0;
                                faultedCable.TimeConstantsUps[k, j] = 0;
                                faultedCable.FaultCurrentStatusUps[k] = FaultCurrentStatusEnum.NoExistance;
                            }
                            else
                            {
                                faultedCable.IkUps[k, j] = febCalc.m_BrgCables[LocationId].IkCableUps[I1Location][k, j];
                                faultedCable.TimeConstantsUps[k, j] = febCalc.m_BrgCables[I1Location].TimeConstantsFaultCurrentsUps[k, j];
                            }
                        }
                        if (faultedCable.FaultCurrentStatusUps[k] != FaultCurrentStatusEnum.NoExistance)
                        {
							if (ProtectiveDeviceInCircuit?.ProtectiveDeviceUsed != null) // Use lower in case of fuse in parallel
							{
								// Same fuse substitution as the normal transfer: indices 2, 5, 8
								// and 11 read source indices 12 to 15.
								if (!febCalc.m_ActiveCircuit.ProtectiveDeviceInEachConductor && TrippingClass.IsFuse(ProtectiveDeviceInCircuit.ProtectiveDeviceUsed.TrippingClass))
								{
									switch (k)
									{
										case 2:
											faultedCable.IkUps[k, j] = febCalc.m_BrgCables[LocationId].IkCableUps[I1Location][12, j];
											faultedCable.TimeConstantsUps[2, j] = febCalc.m_BrgCables[I1Location].TimeConstantsFaultCurrentsUps[12, j];
											break;
										case 5:
											faultedCable.IkUps[5, j] = febCalc.m_BrgCables[LocationId].IkCableUps[I1Location][13, j];
											faultedCable.TimeConstantsUps[5, j] = febCalc.m_BrgCables[I1Location].TimeConstantsFaultCurrentsUps[13, j];
											break;
										case 8:
											faultedCable.IkUps[8, j] = febCalc.m_BrgCables[LocationId].IkCableUps[I1Location][14, j];
											faultedCable.TimeConstantsUps[8, j] = febCalc.m_BrgCables[I1Location].TimeConstantsFaultCurrentsUps[14, j];
											break;
										case 11:
											faultedCable.IkUps[11, j] = febCalc.m_BrgCables[LocationId].IkCableUps[I1Location][15, j];
											faultedCable.TimeConstantsUps[11, j] = febCalc.m_BrgCables[I1Location].TimeConstantsFaultCurrentsUps[15, j];
											break;
									}
								}
							}
						}
                    }
                }
            }

            // With generator currents, only the UPS arrays are filled. The choice between the UPS
            // and normal values is made in CheckProtectiveDevice.
            if (febCalc.m_GeneratorFaultCurrents)
            {
                return;
            }
            //Convert currents according to ups properties
            for (int j = 0; j < FebMath.MAXFAULTCURRENTS; j++)
            {
                // This rewrites the normal status from the UPS column 0. An index with no UPS
                // current becomes NoExistance here, even if a normal current had been transferred
                // for it.
                if (faultedCable.IkUps[j, 0].Magnitude > 0)
                {
                    faultedCable.FaultCurrentStatus[j] = FaultCurrentStatusEnum.Exist;
                    Complex msfTemp;
                    ProtectiveDeviceFaultIkTypeEnum ikType;
                    // A UPS current at or below the overload limit is used as it is, typed
                    // UpsNormal.
                    if (faultedCable.IkUps[j, 0].Magnitude <= febCalc.m_BrgCables[LocationId].IkUpsOverloadLimit[j].Magnitude)  // Continuous Load
                    {
                        msfTemp = faultedCable.IkUps[j, 0];
                        ikType = ProtectiveDeviceFaultIkTypeEnum.UpsNormal;
                    }
                    else
                    {
                        // The old method uses the UPS short-time current directly whenever the
                        // overload limit is exceeded.
                        if (febCalc.m_Plant.PlantDesignCriteriaData.UpsCalculationMethod == UpsCalculationMethodEnum.OldMethod)
                        {
                            msfTemp = febCalc.m_BrgCables[LocationId].IkUpsShortTime[j];
                        }
                        else
                        {
                            msfTemp = (febCalc.m_BrgCables[LocationId].IkUpsShortTime[j] - febCalc.m_BrgCables[LocationId].IkUpsOverloadLimit[j]) * febCalc.m_BrgCables[LocationId].IkUpsOverloadLimit[j].Magnitude / faultedCable.IkUps[j, 0].Magnitude;
                            if (msfTemp.Magnitude >=febCalc.m_BrgCables[LocationId].IkUpsShortTime[j].Magnitude)
                            {
                                msfTemp = febCalc.m_BrgCables[LocationId].IkUpsOverloadLimit[j];
                            }
                            else
                            {
                                msfTemp = febCalc.m_BrgCables[LocationId].IkUpsShortTime[j] - msfTemp;
                                if (msfTemp.Magnitude < febCalc.m_BrgCables[LocationId].IkUpsOverloadLimit[j].Magnitude)
                                {
                                    msfTemp = febCalc.m_BrgCables[LocationId].IkUpsOverloadLimit[j];
                                }
                            }
                        }
                        ikType = ProtectiveDeviceFaultIkTypeEnum.UpsShortTime;
                    }
                    // These are the same indices as j % 3 == 2. The UPS value replaces the normal
                    // one when it is smaller, when the normal current × 1000 is below the UPS
                    // InSecondary, or when the UPS has no static switch. Example: j = 2.
                    if (((j + 1) % 3) == 0) // txxx10%, txxx60%, Bxxx10%, Bxxx60% or Cxxx10% cxxx60%
                    {
                        if (Math.Round(faultedCable.Ik[j, 0].Magnitude, 3) > msfTemp.Magnitude || 1000 * Math.Round(faultedCable.Ik[j, 0].Magnitude, 3) < tempUpsInCircuit.InSecondary || !tempUpsInCircuit.StaticSwitch)
                        {
                            faultedCable.Ik[j, 0] = msfTemp;
                            faultedCable.FaultType[j] = ikType;
                            FaultLocation[cableFunction][j] = FaultLocationUps[cableFunction][j];
                        }
                    }
                    else
                    {
                        // For the remaining indices the UPS value replaces the normal one when it
                        // is larger, under the same InSecondary and static-switch overrides.
                        if (Math.Round(faultedCable.Ik[j, 0].Magnitude, 3) < msfTemp.Magnitude || 1000 * Math.Round(faultedCable.Ik[j, 0].Magnitude, 3) < tempUpsInCircuit.InSecondary || !tempUpsInCircuit.StaticSwitch) // t(low impedance),tlxxx50% t(Zpu10% switch between),t, T, B, C
                        {
                            faultedCable.Ik[j, 0] = msfTemp;
                            faultedCable.FaultType[j] = ikType;
                            FaultLocation[cableFunction][j] = FaultLocationUps[cableFunction][j];
                        }
                    }
                }
                else
                {
                    faultedCable.FaultCurrentStatus[j] = FaultCurrentStatusEnum.NoExistance;
                }
            }
        }
        #endregion


        #region Error flag properties and methods

        /// <summary>
        /// Returns if there is an error in the object
        /// </summary>
        public bool ErrorFlag
        {
            get
            {
                // Any positive common code or any positive cable code counts as an error. The
                // device can report both an error and a warning at once.
                for (int j = 0; j < FebMath.MAXERRORCODESCOMMON; j++)
                {
                    if (ErrorCodesCommon[j] > 0)
                    {
                        return true;
                    }
                }
                foreach (BrgProtectiveDeviceAndCable tempPdCableCheck in PdCableCheck.Values)
                {
                    for (int j = 0; j < FebMath.MAXERRORCODESCABLE; j++)
                    {
                        if (tempPdCableCheck.ErrorCodes[j] > 0)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
        }


        /// <summary>
        /// Returns if there is a warning in the object
        /// </summary>
        public bool WarningFlag
        {
            get
            {
                // Any negative code counts as a warning, so -55 in common slot 3 makes this true
                // while ErrorFlag ignores it.
                for (int j = 0; j < FebMath.MAXERRORCODESCOMMON; j++)
                {
                    if (ErrorCodesCommon[j] < 0)
                    {
                        return true;
                    }
                }
                foreach (BrgProtectiveDeviceAndCable tempPdCableCheck in PdCableCheck.Values)
                {
                    for (int j = 0; j < FebMath.MAXERRORCODESCABLE; j++)
                    {
                        if (tempPdCableCheck.ErrorCodes[j] < 0)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Returns if there is an error in the checking of PD function for design current (excludes motor start and short circuit)
        /// </summary>
        public bool LoadErrorFlag
        {
            get
            {
                // Covers common slots 0 to 3 and cable slots 0 to 2. Code 22 in slot 0 therefore
                // counts here and in ShortCircuitErrorFlag.
                for (int j = 0; j < 4; j++)
                {
                    if (ErrorCodesCommon[j] > 0)
                    {
                        return true;
                    }
                }
                foreach (BrgProtectiveDeviceAndCable tempPdCableCheck in PdCableCheck.Values)
                {
                    for (int j = 0; j < 3; j++)
                    {
                        if (tempPdCableCheck.ErrorCodes[j] > 0)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Returns if there is an error in the checking of PD function for motor start
        /// </summary>
        public bool MotorStartErrorFlag
        {
            get
            {
                // Reads common slot 8 only, and only positive codes count.
                if (ErrorCodesCommon[8] > 0)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Returns if there is an error in the checking of PD function for short circuit current
        /// </summary>
        public bool ShortCircuitErrorFlag
        {
            get
            {
                // Covers common slot 0, common slots 4 to 7, and cable slots from 3 upward.
                // Example: -56 in slot 5 is negative, so it does not count.
                if (ErrorCodesCommon[0] > 0)
                {
                    return true;
                }
                for (int j = 4; j < 8; j++)
                {
                    if (ErrorCodesCommon[j] > 0)
                    {
                        return true;
                    }
                }
                
                foreach (BrgProtectiveDeviceAndCable tempPdCableCheck in PdCableCheck.Values)
                {
                    for (int j = 3; j < FebMath.MAXERRORCODESCABLE; j++)
                    {
                        if (tempPdCableCheck.ErrorCodes[j] > 0)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Returns if there is an error, excluding warnings, in the object
        /// </summary>
        /// <param name="cable">Indicate check a given cable, if no cable is given check all</param>
        public bool ErrorFlagForCable(CircuitCableEnum cable)
        {
            // A positive common code counts for every cable, even a key that is not in
            // PdCableCheck. An unknown key with no common errors returns false.
            for (int j = 0; j < FebMath.MAXERRORCODESCOMMON; j++)
            {
                if (ErrorCodesCommon[j] > 0)
                {
                    return true;
                }
            }

            if (!PdCableCheck.ContainsKey(cable))
            {
                return false;
            }
            for (int j = 0; j < FebMath.MAXERRORCODESCABLE; j++)
            {
                if (PdCableCheck[cable].ErrorCodes[j] > 0)
                {
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// Returns if there is a warning for  given cable
        /// </summary>
        /// <param name="cable">Indicate check a given cable, if no cable is given check all</param>
        public bool WarningFlagForCable(CircuitCableEnum cable)
        {
            // Negative common codes count for every cable, even a key not held in PdCableCheck. An
            // unknown key without common warnings returns false.
            for (int j = 0; j < FebMath.MAXERRORCODESCOMMON; j++)
            {
                if (ErrorCodesCommon[j] < 0)
                {
                    return true;
                }
            }
            if (!PdCableCheck.ContainsKey(cable))
            {
                return false;
            }
            for (int j = 0; j < FebMath.MAXERRORCODESCABLE; j++)
            {
                if (PdCableCheck[cable].ErrorCodes[j] < 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Collects error messages for the cable in termination in user language
        /// </summary>
        /// <returns> "" or error messages collected from the Common </returns>
        public string ErrorMessagesCommon()
        {
            // Uses the user-interface language of the running application.
            return ErrorMessagesCommon(FebDokInstance.UserInterfaceLanguage);
        }

        /// <summary>
        /// Collects error messages for the cable in termination in the specified language
        /// </summary>
        /// <param name="language">Country whose language is used for the texts to be used</param>
        /// <returns> "" or error messages collected from the Common </returns>
        public string ErrorMessagesCommon(CountryEnum language)
        {
            string tempErrorMessage;
            string tempErrorText;
            int j;

            j = 0;
            tempErrorMessage = "";

            for (int i = 0; i < FebMath.MAXERRORCODESCOMMON; i++)
            {
                // Positive codes are shifted up by one to form the resource key, so code 22 looks
                // up "IDS_MSG_VV23". Zero becomes 1 and is skipped. Messages follow slot order,
                // separated by new lines.
                int currErrorCode = ErrorCodesCommon[i] + 1;

                if (currErrorCode > 1)
                {

                    tempErrorText = FebGui.WinForms.FebText.GetRCString("IDS_MSG_VV" + currErrorCode.ToString(), language);
                    if (j > 0)
                    {
                        tempErrorMessage += Environment.NewLine;
                    }
                    tempErrorMessage += tempErrorText;
                    j++;
                }
            }
            return tempErrorMessage;
        }
        /// <summary>
        /// Collects warning messages for the cable in termination in user language
        /// </summary>
        /// <returns> "" or error messages collected from the Common </returns>
        public string WarningMessagesCommon()
        {
            return WarningMessagesCommon(FebDokInstance.UserInterfaceLanguage);
        }

        /// <summary>
        /// Collects warning messages for the cable in termination in the specified language
        /// </summary>
        /// <param name="language">Country whose language is used for the texts to be used</param>
        /// <returns> "" or error messages collected from the Common </returns>
        public string WarningMessagesCommon(CountryEnum language)
        {
            string tempErrorMessage;
            string tempErrorText;
            int j;

            j = 0;
            tempErrorMessage = "";

            for (int i = 0; i < FebMath.MAXERRORCODESCOMMON; i++)
            {
                // Negative codes are shifted down by one and the sign is dropped, so -55 looks up
                // "IDS_MSG_VV56". Zero and positive codes are skipped.
                int currErrorCode = ErrorCodesCommon[i] - 1;

                if (currErrorCode < -1)
                {

                    tempErrorText = FebGui.WinForms.FebText.GetRCString("IDS_MSG_VV" + Math.Abs(currErrorCode).ToString(), language);
                    if (j > 0)
                    {
                        tempErrorMessage += Environment.NewLine;
                    }
                    tempErrorMessage += tempErrorText;
                    j++;
                }
            }
            return tempErrorMessage;
        }

        /// <summary>
        /// Collects error messages for the cable in termination in user language
        /// </summary>
        /// <param name="faultedCable">Cable in termination whose error messages are to be collected</param>
        public string ErrorMessagesCable(CircuitCableEnum faultedCable)
        {
            return ErrorMessagesCable(faultedCable, FebDokInstance.UserInterfaceLanguage);
        }

        /// <summary>
        /// Collects error messages for the cable in termination in the specified language
        /// </summary>
        /// <param name="faultedCable">Cable in termination whose error messages are to be collected</param>
        /// <param name="language">Country whose language is used for the texts to be used</param>
        public string ErrorMessagesCable(CircuitCableEnum faultedCable, CountryEnum language)
        {
            // A cable key not in PdCableCheck yields an empty string.
            if (!PdCableCheck.ContainsKey(faultedCable))
            {
                return "";
            }
            string tempErrorMessage = "";
            string tempErrorText;
            int j;

            j = 0;

            for (int i = 0; i < FebMath.MAXERRORCODESCABLE; i++)
            {
                // Uses the same key shift as the common errors, applied to the cable's own codes.
                // Code 59 looks up "IDS_MSG_VV60".
                int currErrorCode = PdCableCheck[faultedCable].ErrorCodes[i] + 1;

                if (currErrorCode > 1)
                {
                    tempErrorText = FebGui.WinForms.FebText.GetRCString("IDS_MSG_VV" + currErrorCode.ToString(), language);
                    if (j > 0)
                    {
                        tempErrorMessage += Environment.NewLine;
                    }
                    tempErrorMessage += tempErrorText;
                    j++;
                }
            }
            return tempErrorMessage;
        }
         /// <summary>
        /// Collects warning messages for the cable in termination in user language
        /// </summary>
        /// <param name="faultedCable">Cable in termination whose error messages are to be collected</param>
        public string WarningMessagesCable(CircuitCableEnum faultedCable)
        {
            return WarningMessagesCable(faultedCable, FebDokInstance.UserInterfaceLanguage);
        }

        /// <summary>
        /// Collects warning messages for the cable in termination in the specified language
        /// </summary>
        /// <param name="faultedCable">Cable in termination whose error messages are to be collected</param>
        /// <param name="language">Country whose language is used for the texts to be used</param>
        public string WarningMessagesCable(CircuitCableEnum faultedCable, CountryEnum language)
        {
            // A cable key not in PdCableCheck yields an empty string.
            if (!PdCableCheck.ContainsKey(faultedCable))
            {
                return "";
            }
            string tempErrorMessage = "";
            string tempErrorText;
            int j;

            j = 0;

            for (int i = 0; i < FebMath.MAXERRORCODESCABLE; i++)
            {
                // Uses the same shift as the common warnings. Cable code -59 looks up
                // "IDS_MSG_VV60", the same key that error code 59 uses.
                int currErrorCode = PdCableCheck[faultedCable].ErrorCodes[i] - 1;

                if (currErrorCode < -1)
                {
                    tempErrorText = FebGui.WinForms.FebText.GetRCString("IDS_MSG_VV" + Math.Abs(currErrorCode).ToString(), language);
                    if (j > 0)
                    {
                        tempErrorMessage += Environment.NewLine;
                    }
                    tempErrorMessage += tempErrorText;
                    j++;
                }
            }
            return tempErrorMessage;
        }

        /// <summary>
        /// Collects all error messages for the protective device and the given cable in termination in user language
        /// </summary>
        /// <param name="faultedCable">Cable in termination whose error messages are to be collected</param>
        public string ErrorMessagesCableComplete(CircuitCableEnum faultedCable)
        {
            return ErrorMessagesCableComplete(faultedCable, FebDokInstance.UserInterfaceLanguage);
        }

        /// <summary>
        /// Collects all error messages for the protective device and the given cable in termination in the specified language
        /// </summary>
        /// <param name="faultedCable">Cable in termination whose error messages are to be collected</param>
        /// <param name="language">Country whose language is used for the texts to be used</param>
        public string ErrorMessagesCableComplete(CircuitCableEnum faultedCable, CountryEnum language)
        {
            // The common messages come first. A new line is added only when they are not blank, so
            // with no common errors the result is the cable messages alone, and with neither it is
            // "".
            string tempText = ErrorMessagesCommon(language);
            if (!string.IsNullOrWhiteSpace(tempText))
            {
                tempText += Environment.NewLine;
            }
            tempText += ErrorMessagesCable(faultedCable, language);
            return tempText;
        }
        /// <summary>
        /// Collects all warning messages for the protective device and the given cable in termination in user language
        /// </summary>
        /// <param name="faultedCable">Cable in termination whose error messages are to be collected</param>
        public string WarningMessagesCableComplete(CircuitCableEnum faultedCable)
        {
            return WarningMessagesCableComplete(faultedCable, FebDokInstance.UserInterfaceLanguage);
        }

        /// <summary>
        /// Collects all warning messages for the protective device and the given cable in termination in the specified language
        /// </summary>
        /// <param name="faultedCable">Cable in termination whose error messages are to be collected</param>
        /// <param name="language">Country whose language is used for the texts to be used</param>
        public string WarningMessagesCableComplete(CircuitCableEnum faultedCable, CountryEnum language)
        {
            // Joins the common warnings and the cable warnings in the same way as the error
            // version.
            string tempText = WarningMessagesCommon(language);
            if (!string.IsNullOrWhiteSpace(tempText))
            {
                tempText += Environment.NewLine;
            }
            tempText += WarningMessagesCable(faultedCable, language);
            return tempText;
        }

        /// <summary>
        /// Collects all error messages for the protective device and all its cables in user language
        /// </summary>
        public string ErrorMessagesComplete(RenroLinClass febCalcObject)
        {
            return ErrorMessagesComplete(febCalcObject, FebDokInstance.UserInterfaceLanguage);
        }

        /// <summary>
        /// Collects all error messages for the protective device and all its cables in the specified language
        /// </summary>
        /// <param name="language">Country whose language is used for the texts to be used</param>
        public string ErrorMessagesComplete(RenroLinClass febCalcObject, CountryEnum language)
        {
            int tempNo;
            string tempErrorMessage;
            string tempErrorText;
            string tempFaultMessage;
            string tempTitle;
            string tempTitleSeparator;

            tempNo = 0;
            tempErrorMessage = "";
            tempFaultMessage = FebGui.WinForms.FebText.GetRCString("IDS_MSG_VRN_FAULT_MESSAGE", language);
            tempTitleSeparator = Environment.NewLine + "==================================================";
            // Counts the active cables, because a cable title is added to each block only when
            // more than one cable is active.
            foreach (KeyValuePair<CircuitCableEnum, BrgProtectiveDeviceAndCable> pair in PdCableCheck)
            {
                if (pair.Value.IsActive)
                {
                    tempNo++;
                }
            }
            // Empty unless ErrorFlag is set. The common messages are followed by each active
            // cable's messages. Because a new line is added both before the block and inside it,
            // blocks are separated by a blank line, with a fault heading, the cable name and a
            // separator line.
            if (ErrorFlag)
            {
                tempErrorMessage = ErrorMessagesCommon(language);
                foreach (KeyValuePair<CircuitCableEnum, BrgProtectiveDeviceAndCable> pair in PdCableCheck)
                {
                    if (pair.Value.IsActive)
                    {
                        tempErrorText = ErrorMessagesCable(pair.Key, language);
                        if (!string.IsNullOrWhiteSpace(tempErrorText))
                        {
                            if (!string.IsNullOrWhiteSpace(tempErrorMessage))
                            {
                                tempErrorMessage += Environment.NewLine;
                            }
                            if (tempNo > 1)
                            {
                                RenroLinStaticClass.ToText(febCalcObject.m_BrgCables[pair.Key].NameCode, language);
                                tempTitle = RenroLinStaticClass.ToText(febCalcObject.m_BrgCables[pair.Key].NameCode, language);
                                // The block is built from the fault heading text, the cable's name
                                // text, a line of equals signs, and then the cable's messages.
                                tempErrorMessage += Environment.NewLine + tempFaultMessage + tempTitle + tempTitleSeparator + Environment.NewLine + tempErrorText;
                            }
                            else
                            {
                                tempErrorMessage += Environment.NewLine + tempErrorText;
                            }
                        }
                    }
                }
            }
            return tempErrorMessage;
        }

        /// <summary>
        /// Collects all warning messages for the protective device and all its cables in user language
        /// </summary>
        public string WarningMessagesComplete(RenroLinClass febCalcObject)
        {
            return WarningMessagesComplete(febCalcObject, FebDokInstance.UserInterfaceLanguage);
        }

        /// <summary>
        /// Collects all warning messages for the protective device and all its cables in the specified language
        /// </summary>
        /// <param name="language">Country whose language is used for the texts to be used</param>
        public string WarningMessagesComplete(RenroLinClass febCalcObject, CountryEnum language)
        {
            int tempNo;
            string tempErrorMessage;
            string tempErrorText;
            string tempFaultMessage;
            string tempTitle;
            string tempTitleSeparator;

            tempNo = 0;
            tempErrorMessage = "";
            tempFaultMessage = FebGui.WinForms.FebText.GetRCString("IDS_MSG_VRN_FAULT_MESSAGE", language);
            tempTitleSeparator = Environment.NewLine + "==================================================";
            foreach (KeyValuePair<CircuitCableEnum, BrgProtectiveDeviceAndCable> pair in PdCableCheck)
            {
                if (pair.Value.IsActive)
                {
                    tempNo++;
                }
            }
            // Empty unless WarningFlag is set. Otherwise this builds the same layout as the error
            // version, using the warning texts.
            if (WarningFlag)
            {
                tempErrorMessage = WarningMessagesCommon(language);
                foreach (KeyValuePair<CircuitCableEnum, BrgProtectiveDeviceAndCable> pair in PdCableCheck)
                {
                    if (pair.Value.IsActive)
                    {
                        tempErrorText = WarningMessagesCable(pair.Key, language);
                        if (!string.IsNullOrWhiteSpace(tempErrorText))
                        {
                            if (!string.IsNullOrWhiteSpace(tempErrorMessage))
                            {
                                tempErrorMessage += Environment.NewLine;
                            }
                            if (tempNo > 1)
                            {
                                RenroLinStaticClass.ToText(febCalcObject.m_BrgCables[pair.Key].NameCode, language);
                                tempTitle = RenroLinStaticClass.ToText(febCalcObject.m_BrgCables[pair.Key].NameCode, language);
                                tempErrorMessage += Environment.NewLine + tempFaultMessage + tempTitle + tempTitleSeparator + Environment.NewLine + tempErrorText;
                            }
                            else
                            {
                                tempErrorMessage += Environment.NewLine + tempErrorText;
                            }
                        }
                    }
                }
            }
            return tempErrorMessage;
        }
        #endregion
    }
}
