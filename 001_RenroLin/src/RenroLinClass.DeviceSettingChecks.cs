/*
 * Checks a circuit's protective-device settings against the fault currents computed for one
 * faulted cable. The short-time and instantaneous checks build a lower pickup limit from the
 * thermal test current and any motor start current. They build an upper limit from the
 * time-dependent fault currents, write the resulting setting windows back to cpd, and flag an
 * inverted window in brgPD.ErrorCodesCommon. The UPS, motor start, I2t and BTS checks compare
 * tripping currents and times against UPS times, static-switch I2t, conductor and armour k2s2
 * values and BTS limits, and record codes in faultedCable.Value.ErrorCodes or ErrorCodesCommon.
 * Across the methods, shared state read includes m_ActiveTerminator, m_ActiveCircuit, m_BrgCables,
 * m_UpsUpstream, m_GeneratorFaultCurrents and m_Plant. CheckUpsShortCircuitCurrent can rewrite a
 * slot's FaultType and Ik, and later checks that read those arrays see the rewritten values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FebUtil.Entities;
using MelmeVik;

namespace RenroLin
{
    public partial class RenroLinClass
    {
        /// <summary>
        /// Derives the allowed short-time setting window for cpd. The lower current iStLo stays
        /// above the upper thermal test current and any motor start current. The upper current
        /// iStHi is capped by each considered fault current at the longest short-time delay. Both
        /// are divided by ShortTimeCurrentFactorMax to give setting values. A device without an
        /// adjustable short-time function gets ShortSetting for both limits, and nothing else is
        /// touched.
        /// </summary>
        public void CheckShortTimeSetting(CircuitProtectiveDevice cpd, ProtectiveDeviceApplied pd, BrgProtectiveDevice brgPD,
                                            KeyValuePair<CircuitCableEnum, BrgProtectiveDeviceAndCable> faultedCable, bool keepSetLimits)
        {
            if (!pd.IsShortTimeAdjustable(cpd.SFunctionApplied))
            {
                cpd.ShortTimeSetValueMax = pd.ShortSetting;
                cpd.ShortTimeSetValueMin = pd.ShortSetting;
                return;
            }
            
            // Clamps the stored setting into the device's adjustment range before limits are
            // derived; with a range of 1.5 to 10, a stored 12 becomes 10 and a stored 1 becomes
            // 1.5.
            cpd.ShortTimeSetValue = Math.Max(Math.Min(cpd.ShortTimeSetValue, pd.ShortTimeAdjustmentMax), pd.ShortTimeAdjustmentMin);

            // iBLo and Inmax are the lower and upper thermal test currents in amps; Inmax is a
            // floor for iStLo below, and tStUp is the time at which every fault current is
            // evaluated for the upper cap.
            double iBLo = cpd.ThermalSetValueInAmp * pd.ThermalTestValueMin;
            double Inmax = cpd.ThermalSetValueInAmp * pd.ThermalTestValueMax;
            double IStUp = cpd.ShortTimeSettingMaxAtUpperInAmp;
            double tStUp = pd.ShortTimeTimeMax;

            //Calculated Setting Starting
            double iStLo = Math.Max(cpd.ShortTimeSetValueMinAtUpperInAmp, Inmax);
            // For a motor load with a positive start ratio, the lower limit must also clear the
            // start current ISu. The larger of iStLo and iBLo is taken to the min-factor side,
            // raised to at least ISu, taken back and capped at IStUp. Example with factors 0.9 and
            // 1.1, iStLo 1000, iBLo 800 and ISu 1500: 1000*0.9/1.1 is about 818, max with 1500 is
            // 1500, and 1500*1.1/0.9 is about 1833 before the cap.
            if (m_ActiveTerminator is CircuitMotorLoad && ((CircuitMotorLoad)m_ActiveTerminator).StartCurrentRatio > 0)
            {
                double ISu = ((CircuitMotorLoad)m_ActiveTerminator).StartCurrentRatio * m_BrgCables[faultedCable.Key].LoadLaying.LoadCurrent;          //Startcurrent * Ib
                iStLo = Math.Min(Math.Max(Math.Max(iStLo, iBLo) * cpd.ShortTimeCurrentFactorMin / cpd.ShortTimeCurrentFactorMax, ISu) * cpd.ShortTimeCurrentFactorMax / cpd.ShortTimeCurrentFactorMin, IStUp);
            }
            // Rounds to three decimals and then re-raises to the device minimum, so neither the
            // rounding nor the IStUp cap can leave iStLo below ShortTimeSetValueMinAtUpperInAmp.
            iStLo = Math.Round(iStLo, 3);
            iStLo = Math.Max(cpd.ShortTimeSetValueMinAtUpperInAmp, iStLo);       //Non selectivity Setting. No Trip below this current. 

            // The upper limit starts at the device's upper setting in amps, but never below iStLo.
            double iStHi = Math.Max(IStUp, iStLo);

            // Check every faultcurrent because of feeding A
            bool[] limitFaultCurrent = new bool[FebMath.MAXFAULTCURRENTS];
            // One flag per fault-current slot; a true flag lets that slot's current cap iStHi, and
            // loops stepping by 3 address slots 0, 3, 6 and so on.
            for (int i = 0; i < FebMath.MAXFAULTCURRENTS; i++)
                limitFaultCurrent[i] = true;

            // With an instantaneous function applied, slots 0, 3, 6 and so on no longer cap the
            // short-time upper limit.
            if (brgPD.IsInstantaneousFunctionApplied)     //IK3
            {
                for (int i = 0; i < FebMath.MAXFAULTCURRENTS; i += 3)
                    limitFaultCurrent[i] = false;
            }

            if (false) // CircuitProtectiveDeviceFunctionEnum declares no generator or earth function
            {
                for (int i = 0; i < FebMath.MAXFAULTCURRENTS; i += 3)
                    limitFaultCurrent[i] = false;
            }
            // When slot 11's fault current exceeds a positive InRcdCheckValue, slots 9 and up are
            // excluded; a zero or negative check value leaves all flags as they are.
            if (faultedCable.Value.Ik[11, 0].Magnitude > faultedCable.Value.InRcdCheckValue 
                    && faultedCable.Value.InRcdCheckValue > 0)
            {
                for (int i = 9; i < FebMath.MAXFAULTCURRENTS; i++)
                    limitFaultCurrent[i] = false;
            }

            // Each flagged positive fault current at tStUp lowers iStHi to floor(iklim + 0.1), but
            // iStHi is raised back to iStLo, so this loop cannot invert the window. Example: iStHi
            // 5000 and iklim 4200.95 give floor(4201.05) = 4201, and with iStLo 4500 the result
            // returns to 4500.
            for (int i = 0; i < FebMath.MAXFAULTCURRENTS; i++)
            {
                double iklim = faultedCable.Value.TimeDependentFaultCurrent(i, tStUp, faultedCable.Value.FaultType[i],
                                                                            false, true);
                if (limitFaultCurrent[i] && (iklim > 0))
                {
                    iStHi = Math.Min(iStHi, Math.Floor(iklim + 0.1));
                    iStHi = Math.Max(iStHi, iStLo);
                }
                // With m_GeneratorFaultCurrents set, the generator-type current for the same slot
                // is applied under the same flag and the same floor.
                if (m_GeneratorFaultCurrents)
                {
                    iklim = faultedCable.Value.TimeDependentFaultCurrent(i, tStUp, ProtectiveDeviceFaultIkTypeEnum.Generator,
                                                                         true, true);
                    if (limitFaultCurrent[i] && (iklim > 0))
                    {
                        iStHi = Math.Min(iStHi, Math.Floor(iklim + 0.1));
                        iStHi = Math.Max(iStHi, iStLo);
                    }
                }
            }

            // With keepSetLimits and no LimitValueShortTimeSet, the new window is intersected with
            // the stored one, so it can only narrow. Otherwise it replaces the stored window.
            // Dividing by ShortTimeCurrentFactorMax turns amps into setting units; 4500 over a
            // factor of 1500 gives 3.
            if (keepSetLimits && !cpd.LimitValueShortTimeSet)
            {
                cpd.ShortTimeSetValueMax = Math.Min(iStHi / cpd.ShortTimeCurrentFactorMax, cpd.ShortTimeSetValueMax);
                cpd.ShortTimeSetValueMin = Math.Max(iStLo / cpd.ShortTimeCurrentFactorMax, cpd.ShortTimeSetValueMin);
            }
            else
            {
                cpd.ShortTimeSetValueMax = iStHi / cpd.ShortTimeCurrentFactorMax;
                cpd.ShortTimeSetValueMin = iStLo / cpd.ShortTimeCurrentFactorMax;
            }

            // The device maps each bound to a value it can actually take. After that mapping, or
            // after the intersection above, the min can exceed the max; both values are still
            // written, and code 33 is stored in ErrorCodesCommon slot 4.
            cpd.ShortTimeSetValueMax = pd.ShortTimeSetValueMaxReal(cpd.ShortTimeSetValueMax);
            cpd.ShortTimeSetValueMin = pd.ShortTimeSetValueMinReal(cpd.ShortTimeSetValueMin);
            if (cpd.ShortTimeSetValueMin > cpd.ShortTimeSetValueMax)
            {
                brgPD.ErrorCodesCommon[4] = 33;
            }
        }

        /// <summary>
        /// Same scheme as CheckShortTimeSetting, applied to the instantaneous stage. A
        /// non-adjustable device gets InstantaneousSettingMax for both limits. The lower reference
        /// is the short-time setting when that function is applied, the motor start term is not
        /// capped, and the upper limit is never raised back to the lower one.
        /// </summary>
        public void CheckInstantaneousSetting(CircuitProtectiveDevice cpd, ProtectiveDeviceApplied pd, BrgProtectiveDevice brgPD,
                                                KeyValuePair<CircuitCableEnum,BrgProtectiveDeviceAndCable> faultedCable, bool keepSetLimits)
        {
            if(!pd.IsInstantaneousAdjustable(cpd.IFunctionApplied))
            {
                cpd.InstantaneousSetValueMax = pd.InstantaneousSettingMax;
                cpd.InstantaneousSetValueMin = pd.InstantaneousSettingMax;
                return;
            }

            double ibUp;          //High I value
            double inMax;

            // With a short-time function, both reference currents are its current setting in amps,
            // which puts iInMin at or above the short-time pickup; otherwise the upper thermal
            // test current is used.
            if (brgPD.IsShortTimeFunctionApplied)
            {
                ibUp = cpd.ShortTimeSetValueAtUpperInAmp;
                inMax = cpd.ShortTimeSetValueAtUpperInAmp;
            }
            else
            {
                ibUp = cpd.ThermalSetValueInAmp * pd.ThermalTestValueMax;
                inMax = cpd.ThermalSetValueInAmp * pd.ThermalTestValueMax;
            }

            // Clamps the stored instantaneous setting into the device's adjustment range, as in
            // the short-time check.
            cpd.InstantaneousSetValue = Math.Max(Math.Min(cpd.InstantaneousSetValue, pd.InstantaneousAdjustmentMax),
                                                                              pd.InstantaneousAdjustmentMin);

            double tInUp = pd.InstantaneousTimeMax;
            double iInMax = cpd.InstantaneousSettingMaxAtUpperInAmp;

            //Calculated setting
            double iInMin = Math.Max(cpd.InstantaneousSetValueMinAtUpperInAmp, inMax);
            // Uses the same start-current conversion as the short-time check, but without an upper
            // cap, so a large start current can lift iInMin above iInMax.
            if (m_ActiveTerminator is CircuitMotorLoad && ((CircuitMotorLoad)m_ActiveTerminator).StartCurrentRatio > 0)
            {
                double inLb = ((CircuitMotorLoad)m_ActiveTerminator).StartCurrentRatio * m_BrgCables[faultedCable.Key].LoadLaying.LoadCurrent;
                iInMin = Math.Max(Math.Max(iInMin, ibUp) * cpd.InstantaneousCurrentFactorMin / cpd.InstantaneousCurrentFactorMax, inLb) *
                        cpd.InstantaneousCurrentFactorMax / cpd.InstantaneousCurrentFactorMin;
            }
            iInMin = Math.Round(iInMin, 3);
            iInMin = Math.Max(cpd.InstantaneousSetValueMinAtUpperInAmp, iInMin);       //Non selectivity Setting. No Trip below this current. 

            // Check every faultcurrent because of feeding A
            bool[] limitFaultCurrent = new bool[FebMath.MAXFAULTCURRENTS];
            for (int i = 0; i < FebMath.MAXFAULTCURRENTS; i++)
                limitFaultCurrent[i] = true;

            // With a short-time function, only slots 0, 3, 6 and so on cap the instantaneous upper
            // limit; without one, every slot does, subject to the slot-11 exclusion below.
            if (brgPD.IsShortTimeFunctionApplied)
            {
                for (int i = 0; i < FebMath.MAXFAULTCURRENTS; i++)
                    limitFaultCurrent[i] = false;
                if (false) // CircuitProtectiveDeviceFunctionEnum declares no generator or earth function
                {
                    for (int i = 1; i < FebMath.MAXFAULTCURRENTS; i += 3)    //IK31
                        limitFaultCurrent[i] = true;
                }
                else
                {
                    for (int i = 0; i < FebMath.MAXFAULTCURRENTS; i += 3)    //IK3
                        limitFaultCurrent[i] = true;
                }
            }
            else
            {
                if (false) // CircuitProtectiveDeviceFunctionEnum declares no generator or earth function
                {
                    for (int i = 0; i < FebMath.MAXFAULTCURRENTS; i += 3)
                        limitFaultCurrent[i] = false;
                }
            }
            if (faultedCable.Value.Ik[11, 0].Magnitude > faultedCable.Value.InRcdCheckValue 
                        && faultedCable.Value.InRcdCheckValue > 0)
            {
                for (int i = 9; i < FebMath.MAXFAULTCURRENTS; i++)
                    limitFaultCurrent[i] = false;
            }

            // iInMax is only lowered here and never raised to iInMin, so a fault current below the
            // lower limit leaves an inverted window that the final comparison reports.
            for (int i = 0; i < FebMath.MAXFAULTCURRENTS; i++)
            {
                double iklim = faultedCable.Value.TimeDependentFaultCurrent(i, tInUp, faultedCable.Value.FaultType[i],
                                                                            false, true);
                if (limitFaultCurrent[i] && (iklim > 0))
                {
                    iInMax = Math.Min(iInMax, Math.Floor(iklim + 0.1));
                }
                if (m_GeneratorFaultCurrents)
                {
                    iklim = faultedCable.Value.TimeDependentFaultCurrent(i, tInUp, ProtectiveDeviceFaultIkTypeEnum.Generator,
                                                                         true, true);
                    if (limitFaultCurrent[i] && (iklim > 0))
                    {
                        iInMax = Math.Min(iInMax, Math.Floor(iklim + 0.1));
                    }
                }
            }

            // Intersects with the stored limits or replaces them, following the same rule as the
            // short-time check but keyed on LimitValueInstantaneousSet.
            if (keepSetLimits && !cpd.LimitValueInstantaneousSet)
            {
                cpd.InstantaneousSetValueMax = Math.Min(iInMax / cpd.InstantaneousCurrentFactorMax, cpd.InstantaneousSetValueMax);
                cpd.InstantaneousSetValueMin = Math.Max(iInMin / cpd.InstantaneousCurrentFactorMax, cpd.InstantaneousSetValueMin);
            }
            else
            {
                cpd.InstantaneousSetValueMax = iInMax / cpd.InstantaneousCurrentFactorMax;
                cpd.InstantaneousSetValueMin = iInMin / cpd.InstantaneousCurrentFactorMax;
            }
            cpd.InstantaneousSetValueMax = pd.InstantaneousSetValueMaxReal(cpd.InstantaneousSetValueMax);
            cpd.InstantaneousSetValueMin = pd.InstantaneousSetValueMinReal(cpd.InstantaneousSetValueMin);
            // Code 34 in ErrorCodesCommon slot 6 marks an instantaneous window whose mapped min
            // exceeds its max.
            if (cpd.InstantaneousSetValueMin > cpd.InstantaneousSetValueMax)
            {
                brgPD.ErrorCodesCommon[6] = 34;
            }
        }

        /// <summary>
        /// For each slot with a non-zero Ik, compares the device's upper tripping time with the UPS
        /// time for that fault type. A UpsShortTime fault not cleared within ShortTimeTime is
        /// reclassified as UpsLongTime, gets a new Ik, and makes the method return false. A
        /// UpsLongTime fault not cleared within LongTimeTime only sets -46 in ErrorCodes slot 9.
        /// </summary>
        public bool CheckUpsShortCircuitCurrent(CircuitProtectiveDevice cpd, BrgProtectiveDevice brgPD,
                                                KeyValuePair<CircuitCableEnum,BrgProtectiveDeviceAndCable> faultedCable)
        {
            bool UPSOk = true;
            // Uses the circuit's own UPS, or else the upstream one; it is dereferenced only for
            // slots of a UPS fault type.
            CircuitUps upsInCircuit = m_ActiveCircuit.UpsInCircuit;
            if(upsInCircuit == null)
            {
                upsInCircuit = m_UpsUpstream;
            }

            for (int i = 0; i < FebMath.MAXFAULTCURRENTS; i++)
            {
                if (faultedCable.Value.Ik[i, 0].Magnitude > 0)
                {
                    switch (faultedCable.Value.FaultType[i])
                    {
                        case ProtectiveDeviceFaultIkTypeEnum.UpsShortTime:
                        {
                            // The Ik magnitude is scaled by 1000 before TrippingTimeUpper,
                            // matching the scaling used against the InAmp settings elsewhere. Both
                            // times are rounded to three decimals, so differences lost at that
                            // precision do not count as exceeding.
                            double ik1 = 1000 * faultedCable.Value.Ik[i, 0].Magnitude;
                            double ipd = cpd.TrippingTimeUpper(ik1, 1);
                            if (Math.Round(ipd, 3) > Math.Round(upsInCircuit.ShortTimeTime, 3))
                            {
                                // The switch value is read once per slot, so a slot reclassified
                                // here is not tested against LongTimeTime in this call; later
                                // readers of FaultType see UpsLongTime.
                                faultedCable.Value.FaultType[i] = ProtectiveDeviceFaultIkTypeEnum.UpsLongTime;                                
                                // With a UPS contribution and the old UPS method, Ik is
                                // interpolated as L - (L - O) * O / IkUps, where L is the
                                // long-time current and O the overload limit. For example, L 2, O
                                // 1 and IkUps 4 give 2 - 1*1/4 = 1.75. Otherwise L is used
                                // directly. Both values come from the cable at brgPD.LocationId.
                                if (faultedCable.Value.IkUps[i, 0].Magnitude > 0 &&
                                    m_Plant.PlantDesignCriteriaData.UpsCalculationMethod == UpsCalculationMethodEnum.OldMethod)
                                {
                                    faultedCable.Value.Ik[i, 0] = m_BrgCables[brgPD.LocationId].IkUpsLongTime[i] -
                                        (m_BrgCables[brgPD.LocationId].IkUpsLongTime[i] - m_BrgCables[brgPD.LocationId].IkUpsOverloadLimit[i]) * m_BrgCables[brgPD.LocationId].IkUpsOverloadLimit[i] / faultedCable.Value.IkUps[i, 0];
                                }
                                else
                                {
                                    faultedCable.Value.Ik[i, 0] = m_BrgCables[brgPD.LocationId].IkUpsLongTime[i];
                                }
                                UPSOk = false;
                            }
                            break;
                        }
                        case ProtectiveDeviceFaultIkTypeEnum.UpsLongTime:
                        {
                            double ik1 = 1000 * faultedCable.Value.Ik[i, 0].Magnitude;
                            double ipd = cpd.TrippingTimeUpper(ik1, 1);
                            if (Math.Round(ipd, 3) > Math.Round(upsInCircuit.LongTimeTime, 3))
                            {
                                faultedCable.Value.ErrorCodes[9] = -46;
                            }
                            break;
                        }
                    }
                }
            }
            return UPSOk;
        }

        /// <summary>
        /// Checks motor starting for the device and writes a single code to ErrorCodesCommon slot
        /// 8, writing 0 when no test fails. m_ActiveTerminator is cast to CircuitMotorLoad without
        /// a type test, so a non-motor terminator makes the cast throw.
        /// </summary>
        public void CheckMotorStart(CircuitProtectiveDevice cpd, BrgProtectiveDevice brgPD,
                                    KeyValuePair<CircuitCableEnum, BrgProtectiveDeviceAndCable> faultedCable)
        {
            int checkCode = 0;
            // With a device in each conductor, the load current is split over the parallel cables;
            // Ib 300 over 3 cables gives 100, and a start ratio of 6 then gives inmot 600.
            double ib = m_ActiveTerminator.Ib;  // Load current per core
            if (m_ActiveCircuit.ProtectiveDeviceInEachConductor)
            {
                ib /= m_BrgCables[faultedCable.Key].CableLaying.NumberOfParallelCables;
            }
            double inmot = ((CircuitMotorLoad)m_ActiveTerminator).StartCurrentRatio * ib;

            double tstart = ((CircuitMotorLoad) m_ActiveTerminator).StartingTime;

            double tE = ((CircuitMotorLoad)m_ActiveTerminator).TeTime;
                                                          //Värde 0 ger ingen check
            if(inmot > 0)
            {
                // The pickup checked is the short-time lower setting if that function is applied,
                // else the instantaneous one, else 0; a pickup of 0 skips this test, and a
                // positive pickup below inmot gives -20.
                double startSetting;
                if (cpd.SFunctionApplied)
                {
                    startSetting = cpd.ShortTimeSetValueAtLowerInAmp;
                }
                else
                {
                    if (cpd.IFunctionApplied)
                    {
                        startSetting = cpd.InstantaneousSetValueAtLowerInAmp;
                    }
                    else
                    {
                        startSetting = 0;
                    }
                }
                if (startSetting > 0 && startSetting < inmot)       //Setvalue is at lower boundary
                {
                    checkCode = -20;
                }
            }
            // The curve test runs only when the pickup test passed and a start time is given. A
            // line from (ib, tstart) to (inmot, min(1, 0.25*tstart)) is crossed with the lower
            // current-time curve, and any crossing gives -14. Example: tstart 10 gives an end time
            // of min(1, 2.5) = 1, while tstart 2 gives 0.5.
            if (checkCode == 0 && tstart > 0)
            {
                // Calculate trip time for start current
                List<CurvePoint> infusionEtimeCurveApplied = cpd.CurrentTimeCurveLower(true);
                // The curve must be non-empty and inmot must reach its first X value before the
                // crossing is computed.
                if(infusionEtimeCurveApplied != null && infusionEtimeCurveApplied.Count > 0 && inmot >= infusionEtimeCurveApplied[0].X)
                {
                    cpd.TrippingTimeLower(inmot,1);
                    CurvePoint intersectPoint = FebMath.GetCurvesCrossingPoint(
                        new List<CurvePoint>() { new CurvePoint((float)ib, (float)tstart), new CurvePoint((float)inmot, Math.Min(1.0f, (float)(0.25 * tstart))) },            // tStart and at 4 Istart from main
                        infusionEtimeCurveApplied, false);
                    if (intersectPoint != null)
                    {
                        checkCode = -14;
                    }
                }
            }
            // Runs regardless of the earlier results. When tE is positive and inmot reaches the
            // upper curve's first X, an upper tripping time above tE sets code 15, replacing any
            // -20 or -14.
            if (tE > 0)      // Use given trip curve from Step 2 in motor tripping class
            {
                List<CurvePoint> tripCurve = cpd.CurrentTimeCurveUpper(true);
                if (tripCurve != null && tripCurve.Count > 0 && inmot >= tripCurve[0].X)       //  Calculation point must be <= The highest given point of current in trip curve
                {
                    double tIStart = cpd.TrippingTimeUpper(inmot, 1); // Left out operational bias since curve is already given as long trip (1E-3)
                    if (tIStart > tE)
                    {
                        if (false) // CircuitProtectiveDeviceFunctionEnum declares no motor or generator function
                        {
                            checkCode = -15;
                        }
                        else
                        {
                            checkCode = 15;
                        }
                    }
                }
            }
            brgPD.ErrorCodesCommon[8] = checkCode;
        }

        /// <summary>
        /// Checks the upsStaticSwitch for cables faults
        /// </summary>
        public void CheckUpsStaticSwitch(CircuitProtectiveDevice cpd, BrgProtectiveDevice brgPD,
                                            KeyValuePair<CircuitCableEnum, BrgProtectiveDeviceAndCable> faultedCable)
        {
            // Bimetal tripping classes and UPSs with an internally protected static switch are
            // skipped; the chosen UPS is dereferenced, so the circuit's or the upstream UPS must
            // be present.
            if(TrippingClass.IsBimetal(cpd.ProtectiveDeviceUsed.TrippingClass))
                return;

            CircuitUps ups = m_ActiveCircuit.UpsInCircuit;
            if (ups == null)
                ups = m_UpsUpstream;

            if (ups.StaticSwitchInternalProtected == true)
                return;
            
            // Scans existing static-switch fault slots in order. Without a positive
            // StaticSwitchMaxI2t, -48 is written to ErrorCodes slot 8 only when the UPS sits in
            // this circuit, and the scan stops either way. Otherwise the single-fault check runs,
            // and the first non-zero result is written to slot 8.
            for (int i = 0; i < FebMath.MAXFAULTCURRENTS; i++)
            {
                if (faultedCable.Value.FaultCurrentStatus[i] == FaultCurrentStatusEnum.Exist)
                {
                    if(faultedCable.Value.FaultType[i] == ProtectiveDeviceFaultIkTypeEnum.UpsStaticSwitch ||
                        faultedCable.Value.FaultType[i] == ProtectiveDeviceFaultIkTypeEnum.UpsStaticSwitch)
                    {
                        if (ups.StaticSwitchMaxI2t <= 0)     // No static switch I2t given. 
                        {
                            if (m_ActiveCircuit.UpsInCircuit != null)
                            {
                                faultedCable.Value.ErrorCodes[8] = -48;
                            }
                            break;
                        }
                        else
                        {
                            int retI2tValue = CheckUpsStaticSwitchSingleFault(ups, brgPD, faultedCable.Value, i);
                            if (retI2tValue != 0)
                            {
                                if (false) // CircuitProtectiveDeviceFunctionEnum declares no neutral or earth function
                                {
                                    retI2tValue = -Math.Abs(retI2tValue);
                                }
                                if (m_ActiveCircuit.UpsInCircuit != null)
                                {
                                    faultedCable.Value.ErrorCodes[8] = retI2tValue;
                                    break;
                                }
                                else    // Calculate for circuits feeded from an UPS
                                {
                                    if (false) // CircuitProtectiveDeviceFunctionEnum declares no normal or hospital supply function
                                    {
                                        if (m_ActiveCircuit.FedFrom.FeedingCircuit?.UpsInCircuit != null)
                                        {
                                            if (i % 3 == 0)
                                            {
                                                if (faultedCable.Value.ErrorCodes[8] <= 0)
                                                {
                                                    faultedCable.Value.ErrorCodes[8] = -Math.Abs(retI2tValue);
                                                }
                                            }
                                            else
                                            {
                                                if (faultedCable.Value.ErrorCodes[8] <= 0)
                                                {
                                                    faultedCable.Value.ErrorCodes[8] = retI2tValue;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            faultedCable.Value.ErrorCodes[8] = retI2tValue;   //Wrong StaticSwitchSetting
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        faultedCable.Value.ErrorCodes[8] = retI2tValue;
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
        /// Returns 0 when the let-through I2t for one slot stays within ups.StaticSwitchMaxI2t, -47
        /// or 47 (new or old UPS method) when it exceeds it, and 8 when the device's clearing I2t
        /// lookup is negative.
        /// </summary>
        public int CheckUpsStaticSwitchSingleFault(CircuitUps ups, BrgProtectiveDevice brgPD, 
                                                    BrgProtectiveDeviceAndCable faultedCable, int faultCode)
        {
            bool checkOk = false;
            double i2t = 0;

            double ik2 = faultedCable.TrippingIk(faultCode);           
            double tik2 = faultedCable.TrippingTime[faultCode];

            // The integrated I2t is used only under the newer I2t method. The device must have a
            // short-time function or a non-limiting breaker, and the scaled fault current must
            // stay below the pickup that would clear it: the instantaneous setting if applied,
            // else the short-time limit. w is 2πf, about 314.16 at 50.
            if (m_Plant.PlantDesignCriteriaData.UpsI2tCalculationMethod != UpsI2tCalculationMethodEnum.OldMethod &&
                (brgPD.ProtectiveDeviceInCircuit.SFunctionApplied || 
                 !brgPD.ProtectiveDeviceInCircuit.ProtectiveDeviceUsed.BreakerUnit.LimitingDevice) &&
                ((!brgPD.ProtectiveDeviceInCircuit.IFunctionApplied && 
                   (1000 * ik2 < brgPD.ProtectiveDeviceInCircuit.ShortTimeLimitValueAtUpperInAmp)) ||     //Peek fault current before trip. 
                 ( brgPD.ProtectiveDeviceInCircuit.IFunctionApplied && 
                  (1000 * ik2 < brgPD.ProtectiveDeviceInCircuit.InstantaneousSetValueAtUpperInAmp))))
            {
                double w = 2 * m_Plant.NetworkDefinition.SystemFrequency * Math.PI;
                i2t = faultedCable.I2tIntegratedToTrippingTime(faultCode, w);
                checkOk = i2t > ups.StaticSwitchMaxI2t;
            }

            // When that path did not run or gave no positive I2t, trips slower than 0.1 compare
            // the trip time with MaxI2t / (ik2² · 1E6). Example: MaxI2t 2E6 and ik2 2 give 0.5, so
            // a trip time of 0.6 fails. Faster trips compare the device's clearing I2t directly.
            if (i2t <= 0)
            {
                if (tik2 > 0.1)
                {
                    checkOk = (tik2 > ups.StaticSwitchMaxI2t / (ik2 * ik2 * 1E6));
                }
                else
                {
                    i2t = brgPD.I2t(ik2, true);    // Get clearance time I2t for faultlevel 
                    if (i2t < 0)        // The clearance is done by another protectino scheme not using a current limiting device
                    {
                        return 8;
                    }
                    checkOk = (i2t > ups.StaticSwitchMaxI2t);
                }
            }
            if (checkOk)
            {
                if (m_Plant.PlantDesignCriteriaData.UpsCalculationMethod != UpsCalculationMethodEnum.OldMethod)   // Based on Resistance
                {
                    return -47;
                }
                else
                {
                    return 47;
                }
            }
            return 0;
        }

        /// <summary>
        /// Checks each existing fault slot whose scaled current exceeds a load threshold. Depending
        /// on the case, it compares against the thermal withstand of the live and PE conductors, or
        /// against the BTS armour and additional cpc. It collects one code per slot in functionType
        /// and then writes them to ErrorCodes slots 6 and 7.
        /// </summary>
        public void CheckI2t(CircuitProtectiveDevice cpd, ProtectiveDeviceApplied pd, BrgProtectiveDevice brgPD,
                                            KeyValuePair<CircuitCableEnum, BrgProtectiveDeviceAndCable> faultedCable)
        {
            int[] functionType = new int[FebMath.MAXFAULTCURRENTS];
            int ret = 0;
            // Skips non-existing cables, cables with non-positive Iz unless the load is
            // distributed, and bimetal tripping classes.
            if (!m_BrgCables[faultedCable.Key].IsExisting)
                return;

            if (m_BrgCables[faultedCable.Key].Iz <= 0 && (!(m_ActiveTerminator is CircuitDistributedLoad)))
                return;
            if (TrippingClass.IsBimetal(pd.TrippingClass))
                return;

            double ibTemp;             // Ib for calculatin k2xs2 part 2
            double ik2;
            double k2s2;
            double current;
            double tbts = m_BrgCables[faultedCable.Key].CableInCircuit.CableBts.CurrentSharingArmour;               //To be improved if BTS is Orange or green
            double tbtspe = m_BrgCables[faultedCable.Key].CableInCircuit.CableBts.CurrentSharingAdditionalCpc;        //To be improved if BTS is Orange or green
            double k2s2armour = m_BrgCables[faultedCable.Key].K2S2Armour;

            double k2s2armourpe = m_BrgCables[faultedCable.Key].K2S2AdditionalCpc;

            // ups may still be null here; it is read only for slots of a UPS fault type.
            CircuitUps ups = m_ActiveCircuit.UpsInCircuit;
            if (ups == null)
                ups = m_UpsUpstream;

            // ibTemp is Iz per parallel feeder when a device is in each conductor, 0 for a
            // distributed load, else the full Iz. It is then rescaled by the ratio of the voltage
            // bases and divided by MaxLoadingOfCables. For example, Iz 400, 2 feeders, equal Ubase
            // and a loading of 0.8 give 200/0.8 = 250.
            if (m_ActiveCircuit.ProtectiveDeviceInEachConductor)
            {
                ibTemp = m_BrgCables[faultedCable.Key].Iz / m_BrgCables[faultedCable.Key].CableInCircuit.NoOfParallelFeeders;
            }
            else
            {
                if (m_ActiveTerminator is CircuitDistributedLoad)
                {
                    ibTemp = 0;
                }
                else
                {
                    ibTemp = m_BrgCables[faultedCable.Key].Iz;
                }
            }
            ibTemp = ibTemp * m_BrgCables[faultedCable.Key].Ubase / m_BrgCables[brgPD.LocationId].Ubase;
            ibTemp = ibTemp / m_Plant.PlantDesignCriteriaData.MaxLoadingOfCables;

            for (int i = 0; i < FebMath.MAXFAULTCURRENTS; i++)
            {
                ik2 = faultedCable.Value.TrippingIk(i);
                if (1000 * ik2 > ibTemp && faultedCable.Value.FaultCurrentStatus[i] == FaultCurrentStatusEnum.Exist)
                {
                    double t2;           // Trip time used for ik2
                    // Trip times above 0.1 are used as given, capped at the UPS short or long time
                    // for UPS fault types, and tagged with ret 6. Faster trips derive an
                    // equivalent time from the device's clearing I2t divided by ik2²·1E6 and are
                    // tagged with ret 7.
                    if (faultedCable.Value.TrippingTime[i] > 0.1)
                    {
                        t2 = faultedCable.Value.TrippingTime[i];

                        if (faultedCable.Value.FaultType[i] == ProtectiveDeviceFaultIkTypeEnum.UpsShortTime)
                        {
                            t2 = Math.Min(t2, ups.ShortTimeTime);
                        }
                        else if (faultedCable.Value.FaultType[i] == ProtectiveDeviceFaultIkTypeEnum.UpsLongTime)
                        {
                            t2 = Math.Min(t2, ups.LongTimeTime);
                        }
                        ret = 6;
                    }
                    else
                    {
                        t2 = brgPD.I2t(ik2, true) / (ik2 * ik2 * 1E6);    // Get clearance time I2t for faultlevel 
                        // A negative I2t gives a negative t2. For MCCBs, the UPS time or the
                        // slot's tripping time is used instead, with ret 6, or 8 for non-UPS
                        // types. For other breakers, the slot is marked 8 and the withstand
                        // comparison is skipped.
                        if (t2 < 0)        // This ik2 fault level is not handled by tihs current limiting device
                        {
                            if (FebUtil.Entities.BreakerClassEnumStatic.IsMCCB(pd.BreakerClass))       // These errors are only adapted to MCCB units
                            {
                                ret = 6;
                                if (faultedCable.Value.FaultType[i] == ProtectiveDeviceFaultIkTypeEnum.UpsShortTime)
                                {
                                    t2 = ups.ShortTimeTime;
                                }
                                else if (faultedCable.Value.FaultType[i] == ProtectiveDeviceFaultIkTypeEnum.UpsLongTime)
                                {
                                    t2 = ups.LongTimeTime;
                                }
                                else
                                {
                                    t2 = faultedCable.Value.TrippingTime[i];
                                    ret = 8;
                                }
                            }
                            else
                            {
                                functionType[i] = 8;
                                continue;
                            }
                        }
                        else
                        {
                            ret = 7;
                        }
                    }

                    // For slots 9 and up with a positive armour sharing factor, armour and
                    // additional-cpc values are compared with their k2s2 limits. Long trips give
                    // 50 and 51, short trips 52 and 53, and when both exceed, the later code
                    // overwrites the earlier.
                    if (tbts > 0 && i > 8)
                    {
                        if (faultedCable.Value.TrippingTime[i] > 0.1)
                        {
                            current = tbts * tbts * ik2 * ik2 * 1E6;
                            if (current > k2s2armour)
                            {
                                functionType[i] = 50;
                            }
                            current = tbtspe * tbtspe * ik2 * ik2 * 1E6;
                            if (current > k2s2armourpe)
                            {
                                functionType[i] = 51;
                            }
                        }
                        else
                        {
                            current = tbts * t2;
                            if (current > k2s2armour)
                            {
                                functionType[i] = 52;
                            }
                            current = tbtspe * t2;
                            if (current > k2s2armourpe)
                            {
                                functionType[i] = 53;
                            }
                        }
                    }
                    else 
                    {
                        // Otherwise the allowed time is k2s2/(ik2²·1E6), using the live conductor
                        // for slots below 9 and the smaller of PE and live from slot 9 up.
                        // Example: 1E6 and ik2 2 give 0.25, so a t2 of 0.3 stores ret for the
                        // slot; a non-positive k2s2 disables the test.
                        if (i < 9)
                        {
                                k2s2 = m_BrgCables[faultedCable.Key].K2S2LiveConductor / (ik2 * ik2 * 1E6);
                        }
                        else
                        {
                            k2s2 = Math.Min(m_BrgCables[faultedCable.Key].K2S2PEConductor, m_BrgCables[faultedCable.Key].K2S2LiveConductor) / (ik2 * ik2 * 1E6);
                        }

                        if (t2 > k2s2 && k2s2 > 0)
                        {
                            functionType[i] = ret;
                        }
                    }
                }
            }

            // Code 6 goes to slot 6 and any other positive code to slot 7, where later slots
            // overwrite earlier ones. Slots are not cleared here, so values already present stay
            // unless overwritten.
            for (int i = 0; i < FebMath.MAXFAULTCURRENTS; i++)
            {
                if (functionType[i] == 6)
                {
                    faultedCable.Value.ErrorCodes[6] = 6;
                }
                else if (functionType[i] > 0)
                {
                    faultedCable.Value.ErrorCodes[7] = functionType[i];
                }
            }

            if (false) // CircuitProtectiveDeviceFunctionEnum declares no motor or generator function
            {
                faultedCable.Value.ErrorCodes[6] = -Math.Abs(faultedCable.Value.ErrorCodes[6]);        
                faultedCable.Value.ErrorCodes[7] = -Math.Abs(faultedCable.Value.ErrorCodes[7]);
            }

            // Both slots are passed through CheckDistributedLoadChecking, and its return values
            // replace the stored codes.
            faultedCable.Value.ErrorCodes[6] = 
                CheckDistributedLoadChecking(faultedCable, faultedCable.Value.ErrorCodes[6]);

                faultedCable.Value.ErrorCodes[7] = 
                CheckDistributedLoadChecking(faultedCable, faultedCable.Value.ErrorCodes[7]);
        }

        /// <summary>
        /// Skipped under the old BTS method. Otherwise the cable's BTS is cast to BtsApplied to
        /// read its maximum let-through energy and peak short-circuit current.
        /// </summary>
        public void CheckBts(CircuitProtectiveDevice cpd, ProtectiveDeviceApplied pd, BrgProtectiveDevice brgPD, 
                                KeyValuePair<CircuitCableEnum, BrgProtectiveDeviceAndCable> faultedCable)
        {
            if (m_Plant.PlantDesignCriteriaData.BtsCheckMethod == BtsCheckMethodEnum.OldMethod)
                return;

            double letThroughEnergy = ((BtsApplied)m_BrgCables[faultedCable.Key].CableInCircuit.CableBts).BtsUsed.MaxLetThroughEnergy;
            double maxCurrent = ((BtsApplied)m_BrgCables[faultedCable.Key].CableInCircuit.CableBts).BtsUsed.MaxShortCircuitPeakCurrent;
            double tLimit = 1.0;

            for (int i = 0; i < FebMath.MAXFAULTCURRENTS; i++)
            {
                double ik2 = faultedCable.Value.TrippingIk(i);
                // Trips slower than 1 compare t·ik2² with letThroughEnergy²·1 and set 61 in slot
                // 6. Faster trips set 62 when ik2 alone exceeds a positive letThroughEnergy.
                if (faultedCable.Value.TrippingTime[i] > tLimit)      // > 1 second = Time limit for I2t algorithm
                {
                    if ((faultedCable.Value.TrippingTime[i] * ik2 * ik2) > letThroughEnergy * letThroughEnergy * tLimit)        
                    {
                        faultedCable.Value.ErrorCodes[6] = 61;
                    }
                }
                else
                {
                    if (letThroughEnergy > 0 && ik2 > letThroughEnergy)
                    {
                        faultedCable.Value.ErrorCodes[6] = 62;
                    }
                    // The fault current half a cycle after inception, 0.5/50 = 0.01 at 50, is
                    // divided by 1000 and compared with a positive maxCurrent, setting 63 in slot
                    // 7.
                    if (maxCurrent > 0 && faultedCable.Value.TimeDependentFaultCurrent(i, 0.5/m_Plant.NetworkDefinition.SystemFrequency, 
                           faultedCable.Value.FaultType[i],false,false) / 1000 > maxCurrent)
                    {
                        faultedCable.Value.ErrorCodes[7] = 63;
                    }
                }
            }
        }
    }
}
