/*
 * Declares a selectivity and backup record for an upstream and a downstream device. Each device is
 * described by manufacturer, type, class, curve and rating fields rather than by ids. The values
 * for six voltage levels are nullable floats, alongside thermal, instantaneous and short-time
 * factors, settings and on/off switches, an originator, and a copy method.
 */
using System;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    //===============================================================
    /// <summary>
    /// Interface definition for ProtectiveDeviceSelectivityAndBackup.
    /// </summary>
    //===============================================================
    public interface IProtectiveDeviceSelectivityAndBackup : IEntityWithId, IEntityWithLastModified
    {
        string ManufacturerUpstream { set; get; }

        string BreakerUnitTypeUpstream { set; get; }

        float UltimateRatedInUpstream { set; get; }

        string PerformanceClassUpstream { set; get; }

        string TrippingUnitTypeUpstream { set; get; }

        string TrippingCurveDesignationUpstream { set; get; }

        float NominalInUpstream { set; get; }

        string ManufacturerDownstream { set; get; }

        string BreakerUnitTypeDownstream { set; get; }

        float UltimateRatedInDownstream { set; get; }

        string PerformanceClassDownstream { set; get; }

        string TrippingUnitTypeDownstream { set; get; }

        string TrippingCurveDesignationDownstream { set; get; }

        float NominalInDownstream { set; get; }

        /// <summary>
        /// Nullable floats, so a voltage level with no value is null rather than zero; adding a
        /// voltage means adding one selectivity and one backup member.
        /// </summary>
        float? Selectivity230V { get; set; }

        float? Selectivity400V { get; set; }

        float? Selectivity440V { get; set; }

        float? Selectivity500V { get; set; }

        float? Selectivity690V { get; set; }

        float? Selectivity1000V { get; set; }

        float? Backup230V { get; set; }

        float? Backup400V { get; set; }

        float? Backup440V { get; set; }

        float? Backup500V { get; set; }

        float? Backup690V { get; set; }

        float? Backup1000V { get; set; }

        float ThermalFactor { get; set; }

        float InstantaneousFactor { get; set; }

        float ShortTimeFactor { get; set; }

        float ShortTimeDelay { get; set; }

        /// <summary>
        /// The settings here and at 1744 and 1756 are Int16, while their MinSetValue partners are
        /// floats.
        /// </summary>
        Int16 ShortTimeSetting { get; set; }

        float ShortTimeMinSetValue { get; set; }

        Int16 InstantaneousSetting { get; set; }

        float InstantaneousMinSetValue { get; set; }

        bool ShortTimeI2tDownstreamOff { get; set; }

        bool ShortTimeI2tUpstreamOn { get; set; }

        bool ShortTimeUpstreamOff { get; set; }

        bool InstantaneousOff { get; set; }

        Int16 ShortTimeTimeSetting { set; get; }

        float ShortTimeTimeMinSetValue { get; set; }

        Boolean UseSetInWhenChecking { get; set; }

        string Originator { get; set; }

        /// <summary>
        /// Takes the interface type, so any implementation can serve as the copy source.
        /// </summary>
        void CopyData(IProtectiveDeviceSelectivityAndBackup from);
    }
}
