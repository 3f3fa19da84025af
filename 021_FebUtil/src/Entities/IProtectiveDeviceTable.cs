/*
 * Describes a table that pairs an upstream and a downstream protective device. Each side has its
 * own manufacturer, breaker and release type, ratings and seven performance class strings. Shared
 * settings sit between the two sides: voltage level, factors, short-time and instantaneous
 * settings and on/off flags. The numeric content is held as two float lists of rated currents and
 * a dictionary from an int key to float lists. ID, GUID and LastModified come from the base
 * interfaces, and CopyData takes another instance of the same interface as its source.
 */
using System.Collections.Generic;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    /// <summary>
    /// Upstream and downstream members mirror each other name for name, so a property added to one
    /// side normally needs its twin.
    /// </summary>
    public interface IProtectiveDeviceTable : IEntityWithId, IEntityWithLastModified, IEntityWithGuid
    {
        string ManufacturerUpstream { get; set; }
        string BreakerTypeUpstream { get; set; }
        float UltimateRatedInUpstream { get; set; }
        float NominalInUpstream { get; set; }
        short NoRatedInUpstream { get; set; }

        string ManufacturerDownstream { get; set; }
        string BreakerTypeDownstream { get; set; }
        float UltimateRatedInDownstream { get; set; }
        float NominalInDownstream { get; set; }
        short NoRatedInDownstream { get; set; }

        float VoltageLevel { get; set; }
        bool DiscriminationTable { get; set; }
        float ThermalFactor { get; set; }
        float InstantaneousFactor { get; set; }

        /// <summary>
        /// Exactly seven numbered slots per side, repeated for downstream, rather than a list, so
        /// the count is fixed by the interface.
        /// </summary>
        string PerformanceClass1Upstream { get; set; }
        string PerformanceClass2Upstream { get; set; }
        string PerformanceClass3Upstream { get; set; }
        string PerformanceClass4Upstream { get; set; }
        string PerformanceClass5Upstream { get; set; }
        string PerformanceClass6Upstream { get; set; }
        string PerformanceClass7Upstream { get; set; }

        string PerformanceClass1Downstream { get; set; }
        string PerformanceClass2Downstream { get; set; }
        string PerformanceClass3Downstream { get; set; }
        string PerformanceClass4Downstream { get; set; }
        string PerformanceClass5Downstream { get; set; }
        string PerformanceClass6Downstream { get; set; }
        string PerformanceClass7Downstream { get; set; }

        /// <summary>
        /// TableNumber also appears on IProtectiveDeviceTableData, where it sits next to RowNumber,
        /// so the two types can be matched on that integer.
        /// </summary>
        int TableNumber { get; set; }
        string TableGUID { get; set; }

        // sista parameterarna
        string ReleaseTypeUpstream { get; set; }
        string ReleaseTypeDownstream { get; set; }
        float ShortTimeFactor { get; set; }
        float ShortTimeDelay { get; set; }
        short ShortTimeSetting { get; set; }
        float ShortTimeMinSetValue { get; set; }
        short InstantaneousSetting { get; set; }
        float InstantaneousMinSetValue { get; set; }

        bool ShortTimeI2tDownstreamOff { get; set; }
        bool ShortTimeI2tUpstreamOn { get; set; }
        string Originator { get; set; }
        bool ShortTimeUpstreamOff { get; set; }
        bool InstantaneousOff { get; set; }

        short ShortTimeTimeSetting { get; set; }
        float ShortTimeTimeMinSetValue { get; set; }

        bool UseSetInWhenChecking { get; set; }
        bool TrippingCurvesMayOverlap { get; set; }

        /// <summary>
        /// InUpstream and InDownstream are plain float lists with no fixed length, unlike the
        /// numbered properties above.
        /// </summary>
        List<float> InUpstream { get; set; }
        List<float> InDownstream { get; set; }
        /// <summary>
        /// The int key and List&lt;float&gt; value have the same shapes as RowNumber and the float
        /// list that IProtectiveDeviceTableData.SetValues accepts.
        /// </summary>
        Dictionary<int, List<float>> TableData { get; set; }
        void CopyData(IProtectiveDeviceTable from);
    }
}
