/*
 * Holds one selectivity and back-up row for a pair of devices. It holds upstream and downstream
 * identification and ratings, nullable Selectivity and Backup values for voltage levels from 230 V
 * to 1000 V, and factors, settings and flags. CopyData overwrites every property from another
 * instance. Because every value is a number, a boolean or a string, no nested object needs its own
 * copy.
 */
using FebUtil.Entities.BaseClasses;
using System.Collections.Generic;
using System;

namespace FebUtil.Entities
{
    public class ProtectiveDeviceSelectivityAndBackup : AEntityWithId, IProtectiveDeviceSelectivityAndBackup
    {
        public ProtectiveDeviceSelectivityAndBackup()
        {
        }

        public DateTime LastModified { get; set; }
        /// <summary>
        /// The Upstream and Downstream groups mirror each other field for field, so swapping the
        /// groups turns the row around.
        /// </summary>
        public string ManufacturerUpstream { get; set; }
        public string BreakerUnitTypeUpstream { get; set; }
        public float UltimateRatedInUpstream { get; set; }
        public string PerformanceClassUpstream { get; set; }
        public string TrippingUnitTypeUpstream { get; set; }
        public string TrippingCurveDesignationUpstream { get; set; }
        public float NominalInUpstream { get; set; }
        public string ManufacturerDownstream { get; set; }
        public string BreakerUnitTypeDownstream { get; set; }
        public float UltimateRatedInDownstream { get; set; }
        public string PerformanceClassDownstream { get; set; }
        public string TrippingUnitTypeDownstream { get; set; }
        public string TrippingCurveDesignationDownstream { get; set; }
        public float NominalInDownstream { get; set; }
        /// <summary>
        /// Each Selectivity and Backup value is a float?, so a missing value at one voltage is
        /// null, distinct from 0. Reading .Value on a null throws InvalidOperationException, so
        /// readers must check HasValue first.
        /// </summary>
        public float? Selectivity230V { get; set; }
        public float? Selectivity400V { get; set; }
        public float? Selectivity440V { get; set; }
        public float? Selectivity500V { get; set; }
        public float? Selectivity690V { get; set; }
        public float? Selectivity1000V { get; set; }
        public float? Backup230V { get; set; }
        public float? Backup400V { get; set; }
        public float? Backup440V { get; set; }
        public float? Backup500V { get; set; }
        public float? Backup690V { get; set; }
        public float? Backup1000V { get; set; }
        /// <summary>
        /// These factors, delay and min-set values are plain floats that stay 0 when never set, so
        /// 0 cannot be told apart from unset.
        /// </summary>
        public float ThermalFactor { get; set; }
        public float InstantaneousFactor { get; set; }
        public float ShortTimeFactor { get; set; }
        public float ShortTimeDelay { get; set; }
        /// <summary>
        /// The Int16 settings hold only -32768 to 32767. An int must be cast explicitly to store
        /// here, and in an unchecked context a value outside that range wraps.
        /// </summary>
        public Int16 ShortTimeSetting { get; set; }
        public float ShortTimeMinSetValue { get; set; }
        public Int16 InstantaneousSetting { get; set; }
        public float InstantaneousMinSetValue { get; set; }
        /// <summary>
        /// These four booleans are independent, so any combination can be stored.
        /// </summary>
        public bool ShortTimeI2tDownstreamOff { get; set; }
        public bool ShortTimeI2tUpstreamOn { get; set; }
        public bool ShortTimeUpstreamOff { get; set; }
        public bool InstantaneousOff { get; set; }
        public Int16 ShortTimeTimeSetting { get; set; }
        public float ShortTimeTimeMinSetValue { get; set; }
        public Boolean UseSetInWhenChecking { get; set; }
        public string Originator { get; set; }

        /// <summary>
        /// Assigns every property one to one, ID included. A property added to the class must be
        /// added here too, or copies keep the target's old value for it. A null from throws
        /// NullReferenceException at the first read.
        /// </summary>
        public void CopyData(IProtectiveDeviceSelectivityAndBackup from)
        {
            ID = from.ID;
            LastModified = from.LastModified;
            ManufacturerUpstream = from.ManufacturerUpstream;
            BreakerUnitTypeUpstream = from.BreakerUnitTypeUpstream;
            UltimateRatedInUpstream = from.UltimateRatedInUpstream;
            PerformanceClassUpstream = from.PerformanceClassUpstream;
            TrippingUnitTypeUpstream = from.TrippingUnitTypeUpstream;
            TrippingCurveDesignationUpstream = from.TrippingCurveDesignationUpstream;
            NominalInUpstream = from.NominalInUpstream;
            ManufacturerDownstream = from.ManufacturerDownstream;
            BreakerUnitTypeDownstream = from.BreakerUnitTypeDownstream;
            UltimateRatedInDownstream = from.UltimateRatedInDownstream;
            PerformanceClassDownstream = from.PerformanceClassDownstream;
            TrippingUnitTypeDownstream = from.TrippingUnitTypeDownstream;
            TrippingCurveDesignationDownstream = from.TrippingCurveDesignationDownstream;
            NominalInDownstream = from.NominalInDownstream;
            // Nullable values are copied as they are, so null stays null rather than turning into
            // 0.
            Selectivity230V = from.Selectivity230V;
            Selectivity400V = from.Selectivity400V;
            Selectivity440V = from.Selectivity440V;
            Selectivity500V = from.Selectivity500V;
            Selectivity690V = from.Selectivity690V;
            Selectivity1000V = from.Selectivity1000V;
            Backup230V = from.Backup230V;
            Backup400V = from.Backup400V;
            Backup440V = from.Backup440V;
            Backup500V = from.Backup500V;
            Backup690V = from.Backup690V;
            Backup1000V = from.Backup1000V;
            ThermalFactor = from.ThermalFactor;
            InstantaneousFactor = from.InstantaneousFactor;
            ShortTimeFactor = from.ShortTimeFactor;
            ShortTimeDelay = from.ShortTimeDelay;
            ShortTimeSetting = from.ShortTimeSetting;
            ShortTimeMinSetValue = from.ShortTimeMinSetValue;
            InstantaneousSetting = from.InstantaneousSetting;
            InstantaneousMinSetValue = from.InstantaneousMinSetValue;
            ShortTimeI2tDownstreamOff = from.ShortTimeI2tDownstreamOff;
            ShortTimeI2tUpstreamOn = from.ShortTimeI2tUpstreamOn;
            ShortTimeUpstreamOff = from.ShortTimeUpstreamOff;
            InstantaneousOff = from.InstantaneousOff;
            ShortTimeTimeSetting = from.ShortTimeTimeSetting;
            ShortTimeTimeMinSetValue = from.ShortTimeTimeMinSetValue;
            UseSetInWhenChecking = from.UseSetInWhenChecking;
            Originator = from.Originator;
        }
    }
}
