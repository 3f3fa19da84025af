/*
 * Runs per-cable checks on a protective device in the active circuit. The checks are the
 * disconnection time under an earth fault, which may move the device's short-time, instantaneous
 * or thermal setting; the breaking capacity, which picks a rated capacity or falls back to
 * upstream backup tables; the fault current from a UPS; and the longest allowed cable length.
 * Results go into the faulted cable's Ic and IcKind fields and into its ErrorCodes slots: 4 for
 * time, 3 for breaking capacity, 9 for UPS. Every method reads instance state (m_ActiveCircuit,
 * m_ActiveTerminator, m_ActiveDistributor, m_UpsUpstream, m_BrgProtectiveDevices, m_BrgCables,
 * m_Plant), which must be set before any of them is called. CheckBreakingCapacity calls
 * CheckBackupTable for each upstream device it visits.
 */
using System;
using System.Collections.Generic;
using MelmeVik;
using FebUtil.Entities;

namespace RenroLin
{
    public partial class RenroLinClass
    {
        /// <summary>
        /// Compares the tripping time in fault slot 11 of faultedCable with the earth-fault time
        /// limit and stores the resulting code in ErrorCodes[4]. It returns false only after it has
        /// written a new set value (short-time, instantaneous or thermal), and true otherwise. With
        /// keepSetValues true, a setting is moved only if the device's matching Set flag is true.
        /// </summary>
        public bool CheckUcTime(CircuitProtectiveDevice cpd, ProtectiveDeviceApplied pd, BrgProtectiveDevice brgPD,
            KeyValuePair<CircuitCableEnum, BrgProtectiveDeviceAndCable> faultedCable, bool keepSetValues)
        {
            // Stays 0 when the time limit is met; a zero code still goes through
            // CheckDistributedLoadChecking and is stored.
            int errorCode = 0;
            CircuitUps ups;

            // These circuits skip the check entirely, and ErrorCodes[4] is left as it was.
            if (m_ActiveCircuit.ProtectedByElectricalSeparation || m_ActiveCircuit.ProtectedByClassII)
            {
                return (true);
            }
            // Bimetal devices also return early without writing an error code.
            if (TrippingClass.IsBimetal(pd.TrippingClass))
            {
                return (true);
            }

            double ikTime;
            double maxTrippingCurrent;
            double setValue;
            // A limit of 0 or less turns off the time comparison below, so errorCode stays 0.
            double maxTime = MaxEarthFaultTrippingTime(MaxEarthFaultTrippingTimeEnum.Default);

            // Both times are floored at 10000× before comparing, so excesses under 0.0001 are
            // ignored: tripping 0.40004 against a limit of 0.4 gives 4000 vs 4000 and passes,
            // while 0.4001 gives 4001 > 4000 and fails.
            if ((faultedCable.Value.FaultCurrentStatus[11]
                 == FaultCurrentStatusEnum.Exist) &&
                (maxTime > 0.0) &&
                (Math.Floor(10000.0 * faultedCable.Value.TrippingTime[11]) >
                 Math.Floor(10000.0 * maxTime)))
            {
                if (m_ActiveTerminator.StationaryEquipment &&
                    maxTime < 5.0 &&
                    faultedCable.Value.TrippingTime[11] < 5.0 &&
                    false) // DesignBasisEnum declares neither of the two design bases
                {
                    errorCode = ErrorCode.BRGCHK_EL_____28;
                }
                else
                {
                    // The limit is exceeded, so a positive (failing) code is recorded unless a
                    // later step replaces it.
                    errorCode = ErrorCode.BRGCHK_EL_____16;
                }

                // CircuitProtectiveDeviceFunctionEnum declares no RCCB or RCBO function.
                if (false)
                {
                    errorCode = -errorCode;
                }

                if (errorCode != 0)
                {
                    // UPS case: either a UPS is upstream, or the circuit has its own UPS and this
                    // cable's protective function is UpsOutput or UpsOutputEnd.
                    if (m_UpsUpstream != null
                        ||
                        m_ActiveCircuit.UpsInCircuit != null && (faultedCable.Value.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.UpsOutput ||
                                                                 faultedCable.Value.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.UpsOutputEnd))
                    {
                        // The circuit's own UPS takes precedence; the condition above ensures at
                        // least one of the two is non-null.
                        ups = m_ActiveCircuit.UpsInCircuit ?? m_UpsUpstream;

                        // If the slot-11 fault current comes from the UPS short-time or long-time
                        // stage and the UPS's LongTimeTime is within the limit, the check passes
                        // with negative BRGCHK_EL_____49. The method then returns without going
                        // through CheckDistributedLoadChecking.
                        if (
                            faultedCable.Value.FaultType[11] ==
                            ProtectiveDeviceFaultIkTypeEnum.UpsShortTime
                            || faultedCable.Value.FaultType[11] ==
                            ProtectiveDeviceFaultIkTypeEnum.UpsLongTime)
                        {
                            if (ups.LongTimeTime <= maxTime)
                            {
                                faultedCable.Value.ErrorCodes[4] = -ErrorCode.BRGCHK_EL_____49;
                                return (true);
                            }
                        }
                    }
                }

                // Settings are adjusted only for a positive code, and only when the terminator is
                // not a distributed load, the cable's function is ShortCircuit, or the cable is
                // the Secondary one.
                if (errorCode > 0 &&
                    (!(m_ActiveTerminator is CircuitDistributedLoad) ||
                     faultedCable.Value.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.ShortCircuit ||
                     faultedCable.Key == CircuitCableEnum.Secondary)) // no RCCB function is declared
                {
                    // The slot-11 tripping current is scaled by 1000 to match the ...InAmp values
                    // it is compared with below.
                    ikTime = 1000.0 * faultedCable.Value.TrippingIk(11);
                    // The upper-band current that trips the device within maxTime; only the
                    // thermal branch uses it.
                    maxTrippingCurrent = cpd.TrippingCurrentUpper(maxTime);

                    // Only one function is adjusted, chosen in this priority: short-time, then
                    // instantaneous, then thermal.
                    if (brgPD.IsShortTimeFunctionApplied && pd.ShortTimeAdjustment != null)
                    {
                        // The fault current is clamped between the present setting and the maximum
                        // setting (both in amps), then divided by the max current factor. Example:
                        // set 2000, ikTime 1500, max 8000, factor 1000 gives max(2000,1500)=2000,
                        // min(2000,8000)=2000, and 2000/1000=2.
                        setValue = Math.Max(cpd.ShortTimeSetValueAtUpperInAmp,
                                            ikTime);
                        setValue = Math.Min(setValue, cpd.ShortTimeSettingMaxAtUpperInAmp) / cpd.ShortTimeCurrentFactorMax;

                        // The upper bound can only shrink here; it is then replaced by the value
                        // the adjustment's GetRealMaxSetting returns for it.
                        cpd.ShortTimeSetValueMax = Math.Min(cpd.ShortTimeSetValueMax, setValue);
                        cpd.ShortTimeSetValueMax = pd.ShortTimeAdjustment.GetRealMaxSetting(cpd.ShortTimeSetValueMax, false);

                        // The setting can move only if it lies strictly between min and max,
                        // compared at three decimals.
                        if (Math.Round(cpd.ShortTimeSetValue, 3) > Math.Round(cpd.ShortTimeSetValueMin, 3) &&
                            Math.Round(cpd.ShortTimeSetValue, 3) < Math.Round(cpd.ShortTimeSetValueMax, 3))
                        {
                            /*
                             * Check if shortTimeSetValue can be increased to meet the requirements.
                             */
                            if (!keepSetValues ||
                                cpd.SetValueShortTimeSet)
                            {
                                // The old value is kept so the move can be detected. The new value
                                // is the midpoint of min and max: min 2, max 6, old 3 gives 4, and
                                // since 4 differs from 3 the method returns false. If the realised
                                // value rounds back to the old one, the method falls through and
                                // records the error code.
                                setValue = cpd.ShortTimeSetValue;
                                cpd.ShortTimeSetValue = (cpd.ShortTimeSetValueMin + cpd.ShortTimeSetValueMax) / 2.0;
                                cpd.ShortTimeSetValue = pd.ShortTimeAdjustment.GetRealMaxSetting(cpd.ShortTimeSetValue, false);
                                if (Math.Round(cpd.ShortTimeSetValue, 3) != Math.Round(setValue, 3))
                                {
                                    return (false);
                                }
                            }
                        }
                    }
                    else if (brgPD.IsInstantaneousFunctionApplied && pd.InstantaneousAdjustment != null)
                    {
                        // Same scheme as the short-time branch, using the instantaneous setting
                        // and limits.
                        setValue = Math.Max(cpd.InstantaneousSetValueAtUpperInAmp, ikTime);
                        setValue = Math.Min(setValue, cpd.InstantaneousSettingMaxAtUpperInAmp) / cpd.InstantaneousCurrentFactorMax;

                        cpd.InstantaneousSetValueMax = Math.Min(cpd.InstantaneousSetValueMax, setValue);
                        cpd.InstantaneousSetValueMax = pd.InstantaneousAdjustment.GetRealMaxSetting(cpd.InstantaneousSetValueMax, false);

                        if ((Math.Round(cpd.InstantaneousSetValue, 3) > Math.Round(cpd.InstantaneousSetValueMin, 3)) &&
                            (Math.Round(cpd.InstantaneousSetValue, 3) < Math.Round(cpd.InstantaneousSetValueMax, 3)))
                        {
                            /*
                             * Check if instantaneousSetValue can be increased to meet the requirements.
                             */
                            if (!keepSetValues ||
                                cpd.SetValueInstantaneousSet)
                            {
                                // Midpoint move, as in the short-time branch; false is returned
                                // only if the realised value differs from the old one at three
                                // decimals.
                                setValue = cpd.InstantaneousSetValue;
                                cpd.InstantaneousSetValue =
                                    (cpd.InstantaneousSetValueMin + cpd.InstantaneousSetValueMax) / 2.0;
                                cpd.InstantaneousSetValue = pd.InstantaneousAdjustment.GetRealMaxSetting(cpd.InstantaneousSetValue, false);

                                if (Math.Round(cpd.InstantaneousSetValue, 3) != Math.Round(setValue, 3))
                                {
                                    return (false);
                                }
                            }
                        }
                    }
                    else if (brgPD.IsThermalFunctionApplied && pd.ThermalAdjustment != null)
                    {
                        // Scales the present thermal setting by ikTime / maxTrippingCurrent, keeps
                        // it at or above ThermalSetValueMin, and caps it at
                        // pd.ThermalTestValueMax. Example: setting 100, ikTime 800,
                        // maxTrippingCurrent 1000 gives 80, which stays 80 with min 63. If
                        // maxTrippingCurrent is 0 and ikTime is positive, the ratio is infinity
                        // and the cap decides.
                        setValue = Math.Max(cpd.ThermalSetValueMin, ikTime * cpd.ThermalSetValue / maxTrippingCurrent);
                        setValue = Math.Min(setValue, pd.ThermalTestValueMax);
                        // As in the other branches, the thermal upper bound can only be lowered,
                        // then passed through GetRealMaxSetting.
                        cpd.ThermalSetValueMax = Math.Min(cpd.ThermalSetValueMax, setValue);
                        cpd.ThermalSetValueMax = pd.ThermalAdjustment.GetRealMaxSetting(cpd.ThermalSetValueMax, false);

                        if (Math.Round(cpd.ThermalSetValue, 3) > Math.Round(cpd.ThermalSetValueMin, 3)
                            &&
                            Math.Round(cpd.ThermalSetValue, 3) < Math.Round(cpd.ThermalSetValueMax, 3))
                        {
                            /*
                             * Check if thermalSetValue can be increased to meet the requirements.
                             */
                            if (!keepSetValues ||
                                cpd.SetValueThermalSet)
                            {
                                // Unlike the other two branches, the new thermal value is the
                                // computed setValue, not a midpoint, and false is returned without
                                // comparing it to the old value.
                                cpd.ThermalSetValue = setValue;
                                cpd.ThermalSetValue = pd.ThermalAdjustment.GetRealMaxSetting(cpd.ThermalSetValue, false);
                                return (false);
                            }
                        }
                    }
                }

                // With equipotential bonding, whatever code the time failure produced is replaced
                // by negative BRGCHK_EL_____29.
                if (m_ActiveTerminator.EquipotentialBonding)
                {
                    errorCode = -(ErrorCode.BRGCHK_EL_____29);
                }
            }

            // Reached when the limit is met, or when it is exceeded and no setting change caused a
            // return; the code is passed through the distributed-load check before it is stored.
            errorCode = CheckDistributedLoadChecking(faultedCable, errorCode);
            faultedCable.Value.ErrorCodes[4] = errorCode;

            return (true);
        }

        /// <summary>
        /// Finds a breaking capacity for pd that covers the largest tripping fault current on
        /// faultedCable. It writes Ic, IcKind, possibly UpstreamBackupPdGuid, and ErrorCodes[3].
        /// The order tried is Ics from a rating record at a suitable voltage, then device-type
        /// alternatives, then backup tables of upstream devices.
        /// </summary>
        public void CheckBreakingCapacity(CircuitProtectiveDevice cpd, ProtectiveDeviceApplied pd, BrgProtectiveDevice brgPD,
            KeyValuePair<CircuitCableEnum, BrgProtectiveDeviceAndCable> faultedCable)
        {
            int errorCode = 0;
            double minIc = 0.0;
            bool icFound = false;
            // May be widened below for devices classed as MCB that lack Icm or Icw.
            bool unskilled = DistributionBoardOperation.IsUnskilledOperated(m_ActiveDistributor.DistributionBoardOperation);

            // Bimetal devices get Ic 0 and the string "null" as IcKind; ErrorCodes[3] is not
            // written.
            if (TrippingClass.IsBimetal(pd.TrippingClass))
            {
                faultedCable.Value.Ic = 0.0;
                faultedCable.Value.IcKind = "null";
                return;
            }

            double testVoltage = brgPD.ProtectiveDeviceInCircuit.OperationalVoltage;

            faultedCable.Value.Ic = 0.0;
            faultedCable.Value.IcKind = "";

            // minIc is the largest tripping current over all slots, rounded to three decimals;
            // every capacity below is compared against it. Slots of 4.2, 6.0 and 0 give 6.0.
            // Because it starts at 0.0, negative values never lower it.
            for (int iuc = 0; iuc < FebMath.MAXFAULTCURRENTS; iuc++)
            {
                minIc = Math.Max(minIc, faultedCable.Value.TrippingIk(iuc));
            }

            minIc = Math.Round(minIc, 3);

            IBreakerUnitIc breakerUnitIc;

            // Looks up a rating record for the voltage level of testVoltage. The loop stops when
            // no record exists, Ics is positive, or the type rules accept the record; otherwise
            // the voltage goes up 10% and the lookup repeats (for example 400, 440, 484).
            while (true)
            {
                double testVoltage1 = pd.VoltageLevel(testVoltage, true);

                breakerUnitIc = pd.GetBreakerUnitIc(pd.PerformanceClass, testVoltage1);

                if (breakerUnitIc == null)
                {
                    break;
                }

                // A positive Ics is accepted at once.
                if (!(breakerUnitIc.Ics <= 0))
                {
                    break;
                }

                bool tryHigherVoltage;
                // A non-fuse with a positive Icu is accepted even if Ics is 0 or less. An MCB with
                // no Icu is retried only if Icm and Icw are also absent, and other non-fuses are
                // always retried.
                if (!TrippingClass.IsFuse(pd.TrippingClass)) // If PD not a fuse do this
                {
                    if (breakerUnitIc.Icu <= 0.0)
                    {
                        if (TrippingClass.IsMCB(pd.TrippingClass)) // If PD is a MCB
                        {
                            tryHigherVoltage = (breakerUnitIc.Icm <= 0) &&
                                               (breakerUnitIc.Icw <= 0);
                        }
                        else
                        {
                            tryHigherVoltage = true;
                        }
                    }
                    else
                    {
                        tryHigherVoltage = false;
                    }
                }
                else
                {
                    // A fuse without a positive Ics always tries a higher voltage, so its loop
                    // ends only when the lookup returns null or a record with positive Ics.
                    tryHigherVoltage = true;
                }
                if (!tryHigherVoltage)
                {
                    break;
                }

                testVoltage *= 1.1;
            }

            // No record at any voltage tried: the code is positive BRGCHK_IC______09 and Ic stays
            // 0.
            if (breakerUnitIc == null)
            {
                errorCode = ErrorCode.BRGCHK_IC______09;
            }
            else
            {
                // Check if Ics or Icm is not OK
                faultedCable.Value.Ic = breakerUnitIc.Ics;

                // Ics covers the fault current: the check passes with code 0, and IcKind is "Ic"
                // for fuses or "Ics" otherwise.
                if (breakerUnitIc.Ics >= minIc)
                {
                    if (TrippingClass.IsFuse(pd.TrippingClass))
                    {
                        faultedCable.Value.IcKind = "Ic";
                    }
                    else
                    {
                        faultedCable.Value.IcKind = "Ics";
                    }
                }
                else
                {
                    // Stays true unless one of the alternative ratings below covers minIc.
                    bool checkBackupTables = true;

                    if (!TrippingClass.IsFuse(pd.TrippingClass)) // If PD not a fuse do this
                    {
                        if (TrippingClass.IsMCB(pd.TrippingClass)) // If PD is a MCB special rules apply: It must be Ics <= Icm
                        {
                            // MCBs missing Icm or Icw are handled on the unskilled path.
                            unskilled = unskilled ||
                                        (breakerUnitIc.Icm <= 0) ||
                                        (breakerUnitIc.Icw <= 0);
                        }

                        // Non-MCBs and MCBs not on the unskilled path try two values. First is Icm
                        // for MCBs (IcKind "Ics*") or Ics for the rest, which passes with code 0.
                        // Second is Icw or Icu, which passes with a negative code 37 or 13 and
                        // IcKind "Icu".
                        if (!TrippingClass.IsMCB(pd.TrippingClass) || !unskilled) // If not a MCB or unskilled according to source
                        {
                            if (TrippingClass.IsMCB(pd.TrippingClass))
                            {
                                faultedCable.Value.Ic = breakerUnitIc.Icm;
                                faultedCable.Value.IcKind = "Ics*";
                            }
                            else
                            {
                                faultedCable.Value.Ic = breakerUnitIc.Ics;
                                faultedCable.Value.IcKind = "Ics";
                            }

                            if (faultedCable.Value.Ic >= minIc)
                            {
                                checkBackupTables = false;
                                icFound = true;
                            }
                            else
                            {
                                if (TrippingClass.IsMCB(pd.TrippingClass))
                                {
                                    faultedCable.Value.Ic = breakerUnitIc.Icw;
                                }
                                else
                                {
                                    faultedCable.Value.Ic = breakerUnitIc.Icu;
                                }

                                // Example for an MCB with minIc 10, Icm 6 and Icw 12: Ic 6 fails,
                                // Ic 12 passes, and the result is IcKind "Icu" with code -37.
                                if (faultedCable.Value.Ic >= minIc)
                                {
                                    faultedCable.Value.IcKind = "Icu";
                                    if (TrippingClass.IsMCB(pd.TrippingClass))
                                    {
                                        errorCode = -ErrorCode.BRGCHK_IC______37;
                                    }
                                    else
                                    {
                                        errorCode = -ErrorCode.BRGCHK_IC______13;
                                    }
                                    checkBackupTables = false;
                                    icFound = true;
                                }
                            }
                        }
                        else
                        {
                            // On the unskilled MCB path the comparisons are strict (>). If Icu
                            // exceeds minIc, it is used with IcKind "Icn" and code 0; otherwise Ic
                            // keeps the Ics value written earlier.
                            if (TrippingClass.IsMCB(pd.TrippingClass)) // If PD is a MCB
                            {
                                if (breakerUnitIc.Ics > minIc)
                                {
                                    faultedCable.Value.Ic = breakerUnitIc.Ics;
                                    faultedCable.Value.IcKind = "Ics";
                                    checkBackupTables = false;
                                    icFound = true;
                                }
                                else if (breakerUnitIc.Icu > minIc)
                                {
                                    faultedCable.Value.Ic = breakerUnitIc.Icu;
                                    faultedCable.Value.IcKind = "Icn";
                                    checkBackupTables = false;
                                    icFound = true;
                                }
                            }
                        }
                    }

                    // Falls back to backup tables: IcKind becomes "Tab" and the upstream devices
                    // are walked starting from cpd.
                    if (checkBackupTables)
                    {
                        /*
                        * Check PD tested in backup table instead
                        */
                        faultedCable.Value.IcKind = "Tab";

                        // The voltage is reset to the operating voltage, discarding any increase
                        // from the rating search.
                        testVoltage = brgPD.ProtectiveDeviceInCircuit.OperationalVoltage;

                        var checkCircuit = m_ActiveCircuit;
                        CircuitProtectiveDevice upstreamCpd = cpd;
                        bool backupTableFound = false;
                        while (upstreamCpd != null)
                        {
                            // Moves checkCircuit and upstreamCpd one device upstream through the
                            // ref parameters; a null device ends the walk.
                            FindUpstreamCircuitProtectiveDevice(ref checkCircuit, ref upstreamCpd);

                            if (upstreamCpd == null)
                            {
                                break;
                            }

                            // The table is looked up for the pair (upstream device's pd, this pd)
                            // at testVoltage cast to float.
                            var backupTable = FebDokInstance.RetrieveProtectiveDeviceTableBackup(upstreamCpd.ProtectiveDeviceUsed,
                                                                                       pd,
                                                                                       (float)testVoltage,
                                                                                       false,
                                                                                       m_Plant.OverviewLists.ListOfProtectiveDeviceTables);

                            if (backupTable != null)
                            {
                                backupTableFound = true;

                                // Every table found is recorded in the plant's applied-table list,
                                // even if it does not cover minIc.
                                m_Plant.OverviewLists.AddProtectiveDeviceTableApplied(backupTable, true);

                                var checkedIc = CheckBackupTable(backupTable,
                                                                 brgPD.ProtectiveDeviceInCircuit,
                                                                 upstreamCpd);

                                // The first table whose value covers minIc wins. It sets a
                                // negative code (40 for fuses, 43 for unskilled MCBs, 12
                                // otherwise) and stores the upstream device's Guid.
                                if (checkedIc >= minIc)
                                {
                                    faultedCable.Value.Ic = checkedIc;
                                    faultedCable.Value.UpstreamBackupPdGuid = upstreamCpd.ProtectiveDeviceUsed.Guid;

                                    if (TrippingClass.IsFuse(pd.TrippingClass))
                                    {
                                        errorCode = -ErrorCode.BRGCHK_IC______40;
                                    }
                                    else if (TrippingClass.IsMCB(pd.TrippingClass) && unskilled)
                                    {
                                        errorCode = -ErrorCode.BRGCHK_IC______43;
                                    }
                                    else
                                    {
                                        errorCode = -ErrorCode.BRGCHK_IC______12;
                                    }
                                    icFound = true;
                                    break;
                                }

                                // A failing table keeps the largest value seen so far in Ic and
                                // sets a positive code (38, 41 or 10); the walk goes on upstream,
                                // and each later table overwrites the code. Example: Ic 6 from the
                                // ratings, then tables giving 5 and 8, yields 6 and then 8.
                                faultedCable.Value.Ic = Math.Max(faultedCable.Value.Ic, checkedIc);
                                if (TrippingClass.IsFuse(pd.TrippingClass))
                                {
                                    errorCode = ErrorCode.BRGCHK_IC______38;
                                }
                                else if (TrippingClass.IsMCB(pd.TrippingClass) && unskilled)
                                {
                                    errorCode = ErrorCode.BRGCHK_IC______41;
                                }
                                else
                                {
                                    errorCode = ErrorCode.BRGCHK_IC______10;
                                }
                            }
                        }

                        // With no covering table, IcKind is "NB!". Codes 39, 42 or 11 are set only
                        // if no table was found at all; otherwise the last failing table's code
                        // remains.
                        if (!icFound)
                        {
                            faultedCable.Value.IcKind = "NB!";
                            if (!backupTableFound)
                            {
                                if (TrippingClass.IsFuse(pd.TrippingClass))
                                {
                                    errorCode = ErrorCode.BRGCHK_IC______39;
                                }
                                else if (TrippingClass.IsMCB(pd.TrippingClass) && unskilled)
                                {
                                    errorCode = ErrorCode.BRGCHK_IC______42;
                                }
                                else
                                {
                                    errorCode = ErrorCode.BRGCHK_IC______11;
                                }
                            }
                        }
                    }
                }
            }

            if (false) // CircuitProtectiveDeviceFunctionEnum declares no RCCB or RCBO function
            {
                errorCode = -errorCode;
            }

            // The final code, even 0, passes through the distributed-load check before it is
            // stored in ErrorCodes[3].
            errorCode = CheckDistributedLoadChecking(faultedCable, errorCode);

            faultedCable.Value.ErrorCodes[3] = errorCode;
        }

        /// <summary>
        /// Returns the cell in the first downstream row whose value is at least the downstream
        /// device's RatedInProtection and the first upstream column at least the upstream rating.
        /// If no pair matches it returns 0.0, which fails any positive minIc. Example: InDownstream
        /// [16,32,63], InUpstream [100,160], ratings 20 and 125 give TableData[1][1].
        /// </summary>
        public double CheckBackupTable(IProtectiveDeviceTable backupTable, CircuitProtectiveDevice downstreamCpd, CircuitProtectiveDevice upstreamCpd)
        {
            float rateDown = downstreamCpd.ProtectiveDeviceUsed.RatedInProtection;
            float rateUp = upstreamCpd.ProtectiveDeviceUsed.RatedInProtection;

            for (int idown = 0; idown < backupTable.InDownstream.Count; idown += 1)
            {
                if (rateDown <= backupTable.InDownstream[idown])
                {
                    for (int iup = 0; iup < backupTable.InUpstream.Count; iup += 1)
                    {
                        if (rateUp <= backupTable.InUpstream[iup])
                        {
                            return (backupTable.TableData[idown][iup]);
                        }
                    }
                }
            }

            return (0.0);
        }

        /// <summary>
        /// Returns false and leaves the ref values untouched unless some slot has a positive
        /// tripping current with a fault type other than UpsNormal and UpsStaticSwitch. Otherwise
        /// it fills UpsIk, UpsDisconnectingTime and UpsCableI2t from the UPS short-time current
        /// and, if that trips too slowly, from the long-time current.
        /// </summary>
        public bool CheckUpsShortCircuitCurrentStandAlone(CircuitProtectiveDeviceEnum activeProtectiveDeviceFunction,
            CircuitCableEnum activeCableFunction, ref double UpsIk, ref double UpsDisconnectingTime, ref double UpsCableI2t)
        {
            var upsUsed = false;
            for (int iuc = 0; iuc < FebMath.MAXFAULTCURRENTS; iuc += 1)
            {
                // Any one qualifying slot is enough, so the scan stops at the first match.
                if ((m_BrgProtectiveDevices[activeProtectiveDeviceFunction].PdCableCheck[activeCableFunction].TrippingIk(iuc) > 0.0) &&
                    (m_BrgProtectiveDevices[activeProtectiveDeviceFunction].PdCableCheck[activeCableFunction].FaultType[iuc] !=
                     ProtectiveDeviceFaultIkTypeEnum.UpsNormal) &&
                    (m_BrgProtectiveDevices[activeProtectiveDeviceFunction].PdCableCheck[activeCableFunction].FaultType[iuc] !=
                     ProtectiveDeviceFaultIkTypeEnum.UpsStaticSwitch))
                {
                    upsUsed = true;
                    break;
                }
            }

            if (!upsUsed)
            {
                return (false);
            }

            /*
             * Get the Ups effective in the circuit
             */
            var usedUps = m_ActiveCircuit.UpsInCircuit ?? m_UpsUpstream;

            /*
             * Check if Ik(ups short time) can be used
             */
            UpsIk = m_BrgCables[activeCableFunction].IkUpsShortTime[0].Magnitude;
            // The device's upper tripping time is taken at the UPS current scaled by 1000.
            UpsDisconnectingTime = m_BrgProtectiveDevices[activeProtectiveDeviceFunction].ProtectiveDeviceInCircuit.TrippingTimeUpper(1000.0 * UpsIk);
            // Computed as K2S2LiveConductor / (UpsIk² × 1000000). Example: K2S2 4e6 and UpsIk 2
            // give 4e6 / (4 × 1e6) = 1. A positive K2S2 with UpsIk 0 gives infinity.
            UpsCableI2t = m_BrgCables[activeCableFunction].K2S2LiveConductor / (UpsIk * UpsIk * 1000000.0);

            // If the device is slower than the UPS can hold its short-time current, the long-time
            // current is tried instead.
            if (UpsDisconnectingTime > usedUps.ShortTimeTime)
            {
                /* Check if Ik(ups long time) can be used in stead */
                UpsIk = m_BrgCables[activeCableFunction].IkUpsLongTime[0].Magnitude;
                UpsDisconnectingTime = m_BrgProtectiveDevices[activeProtectiveDeviceFunction].ProtectiveDeviceInCircuit.TrippingTimeUpper(1000.0 * UpsIk);
                UpsCableI2t = m_BrgCables[activeCableFunction].K2S2LiveConductor / (UpsIk * UpsIk * 1000000.0);

                // If the long-time stage is also too slow, a negative BRGCHK_IUCUPS_46 goes into
                // ErrorCodes[9]. The method still returns true, and the ref values hold the
                // long-time results.
                if (UpsDisconnectingTime > usedUps.LongTimeTime)
                {
                    m_BrgProtectiveDevices[activeProtectiveDeviceFunction].PdCableCheck[activeCableFunction].ErrorCodes[9] = -ErrorCode.BRGCHK_IUCUPS_46;
                }
            }

            return (upsUsed);
        }

        /// <summary>
        /// Returns the smallest allowed cable length over a set of fault cases, each computed by
        /// GetCableLengthI5MaxImin. It returns 0 when the cable does not exist and 999999 for
        /// bimetal devices.
        /// </summary>
        public double GetCableLengthI5Max(CircuitProtectiveDeviceEnum activeProtectiveDeviceFunction, CircuitCableEnum activeCableFunction)
        {
            double length1;
            double length2;
            double length3;
            double length4;
            double length5;
            double length6;
            double length7;
            double length8;
            double maxTrippingCurrent;
            double iMin;

            CircuitProtectiveDevice cpd = m_BrgProtectiveDevices[activeProtectiveDeviceFunction].ProtectiveDeviceInCircuit;
            ProtectiveDeviceApplied pd = cpd.ProtectiveDeviceUsed;

            if (!m_BrgCables[activeCableFunction].IsExisting)
            {
                return (0.0);
            }

            if (TrippingClass.IsBimetal(pd.TrippingClass))
            {
                return (999999);
            }

            // With a device in each conductor, eight cases are used: 104–107, plus 112–115 for the
            // ShortCircuit device or 108–111 for any other.
            if (m_ActiveCircuit.ProtectiveDeviceInEachConductor)
            {
                length1 = GetCableLengthI5MaxImin(activeProtectiveDeviceFunction, activeCableFunction, 104, false);
                length2 = GetCableLengthI5MaxImin(activeProtectiveDeviceFunction, activeCableFunction, 105, false);
                length3 = GetCableLengthI5MaxImin(activeProtectiveDeviceFunction, activeCableFunction, 106, false);
                length4 = GetCableLengthI5MaxImin(activeProtectiveDeviceFunction, activeCableFunction, 107, false);

                if (activeProtectiveDeviceFunction == CircuitProtectiveDeviceEnum.ShortCircuit)
                {
                    length5 = GetCableLengthI5MaxImin(activeProtectiveDeviceFunction, activeCableFunction, 112, false);
                    length6 = GetCableLengthI5MaxImin(activeProtectiveDeviceFunction, activeCableFunction, 113, false);
                    length7 = GetCableLengthI5MaxImin(activeProtectiveDeviceFunction, activeCableFunction, 114, false);
                    length8 = GetCableLengthI5MaxImin(activeProtectiveDeviceFunction, activeCableFunction, 115, false);
                }
                else
                {
                    length5 = GetCableLengthI5MaxImin(activeProtectiveDeviceFunction, activeCableFunction, 108, false);
                    length6 = GetCableLengthI5MaxImin(activeProtectiveDeviceFunction, activeCableFunction, 109, false);
                    length7 = GetCableLengthI5MaxImin(activeProtectiveDeviceFunction, activeCableFunction, 110, false);
                    length8 = GetCableLengthI5MaxImin(activeProtectiveDeviceFunction, activeCableFunction, 111, false);
                }

                iMin = Math.Min(length1, Math.Min(length2, Math.Min(length3, Math.Min(length4, Math.Min(length5, Math.Min(length6, Math.Min(length7, length8)))))));
            }
            else // if not (ProtectiveDeviceInEachConductor)
            {
                // Otherwise the cases 2, 5, 8 and 11 are computed with the last argument false.
                length1 = GetCableLengthI5MaxImin(activeProtectiveDeviceFunction, activeCableFunction, 2, false);
                length2 = GetCableLengthI5MaxImin(activeProtectiveDeviceFunction, activeCableFunction, 5, false);
                length3 = GetCableLengthI5MaxImin(activeProtectiveDeviceFunction, activeCableFunction, 8, false);
                length4 = GetCableLengthI5MaxImin(activeProtectiveDeviceFunction, activeCableFunction, 11, false);

                // We need to consider the pd in the upstream circuit if it is feeding an UPS.
                if (m_UpsUpstream != null)
                {
                    if (TrippingClass.IsFuse(pd.TrippingClass))
                    {
                        maxTrippingCurrent = m_BrgProtectiveDevices[activeProtectiveDeviceFunction].PdCableCheck[activeCableFunction].Ik[11, 0].Magnitude > 0
                            ? cpd.TrippingCurrentUpper(CalculateTouchVoltageTrippingTimeLimit(true))
                            : cpd.TrippingCurrentUpper(5.0);
                    }
                    else if (cpd.IFunctionApplied)
                    {
                        maxTrippingCurrent = cpd.InstantaneousSetValueMinAtLowerInAmp;
                        if (cpd.SFunctionApplied && cpd.ShortTimeTimeDelay <= 0.100)
                        {
                            maxTrippingCurrent = cpd.ShortTimeSettingMinAtLowerInAmp;
                        }
                    }
                    else if (cpd.SFunctionApplied)
                    {
                        maxTrippingCurrent = cpd.ShortTimeSettingMinAtLowerInAmp;
                    }
                    else
                    {
                        maxTrippingCurrent = cpd.TrippingCurrentUpper(5.0);
                    }

                    // If the device trips at or below the UPS's InSecondary, the four non-UPS
                    // lengths become 999999 so they cannot be the minimum. Example: 80 against
                    // InSecondary 100 leaves the result to lengths 5–8.
                    if (maxTrippingCurrent <= m_UpsUpstream.InSecondary)
                    {
                        length1 = 999999;
                        length2 = 999999;
                        length3 = 999999;
                        length4 = 999999;
                    }

                    // The same four cases are computed again with the last argument true, and
                    // their lengths join the minimum.
                    length5 = GetCableLengthI5MaxImin(activeProtectiveDeviceFunction, activeCableFunction, 2, true);
                    length6 = GetCableLengthI5MaxImin(activeProtectiveDeviceFunction, activeCableFunction, 5, true);
                    length7 = GetCableLengthI5MaxImin(activeProtectiveDeviceFunction, activeCableFunction, 8, true);
                    length8 = GetCableLengthI5MaxImin(activeProtectiveDeviceFunction, activeCableFunction, 11, true);
                    iMin = Math.Min(length1, Math.Min(length2, Math.Min(length3, Math.Min(length4, Math.Min(length5, Math.Min(length6, Math.Min(length7, length8)))))));
                }
                else
                {
                    // Without an upstream UPS, only the four plain cases decide the result.
                    iMin = Math.Min(length1, Math.Min(length2, Math.Min(length3, length4)));
                }
            }

            return (iMin);
        }
    }
}
