/*
 * Names the 50 fields of a protective device table with explicit values 0 to 49 and no gaps. Many
 * member names also appear in FE_ProtectiveDeviceSelectivityAndBackup, but with other numbers, for
 * example ThermalFactor is 15 here and 28 there, so values of the two enums are not
 * interchangeable.
 */
using System;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    #region FE_ProtectiveDeviceTable enums

    public enum FE_ProtectiveDeviceTable
    {
        ID = 0,
        Guid = 1,
        /// <summary>
        /// The five downstream members repeat the upstream ones in the same order, 5 higher, for
        /// example NominalInUpstream 5 and NominalInDownstream 10.
        /// </summary>
        ManufacturerUpstream = 2,
        BreakerTypeUpstream = 3,
        UltimateRatedInUpstream = 4,
        NominalInUpstream = 5,
        NoRatedInUpstream = 6,
        ManufacturerDownstream = 7,
        BreakerTypeDownstream = 8,
        UltimateRatedInDownstream = 9,
        NominalInDownstream = 10,
        NoRatedInDownstream = 11,
        VoltageLevel = 12,
        DiscriminationTable = 13,
        LastModified = 14,
        ThermalFactor = 15,
        InstantaneousFactor = 16,
        /// <summary>
        /// PerformanceClassNUpstream is N + 16 and PerformanceClassNDownstream is N + 23 for N from
        /// 1 to 7, for example class 5 gives 21 upstream and 28 downstream.
        /// </summary>
        PerformanceClass1Upstream = 17,
        PerformanceClass2Upstream = 18,
        PerformanceClass3Upstream = 19,
        PerformanceClass4Upstream = 20,
        PerformanceClass5Upstream = 21,
        PerformanceClass6Upstream = 22,
        PerformanceClass7Upstream = 23,
        PerformanceClass1Downstream = 24,
        PerformanceClass2Downstream = 25,
        PerformanceClass3Downstream = 26,
        PerformanceClass4Downstream = 27,
        PerformanceClass5Downstream = 28,
        PerformanceClass6Downstream = 29,
        PerformanceClass7Downstream = 30,
        TableNumber = 31,
        TableGuid = 32,
        ReleaseTypeUpstream = 33,
        ReleaseTypeDownstream = 34,
        ShortTimeFactor = 35,
        ShortTimeDelay = 36,
        ShortTimeSetting = 37,
        ShortTimeMinSetValue = 38,
        InstantaneousSetting = 39,
        InstantaneousMinSetValue = 40,
        ShortTimeI2tDownstreamOff = 41,
        ShortTimeI2tUpstreamOn = 42,
        /// <summary>
        /// Originator at 43 sits inside the short time and instantaneous block, between
        /// ShortTimeI2tUpstreamOn and ShortTimeUpstreamOff.
        /// </summary>
        Originator = 43,
        ShortTimeUpstreamOff = 44,
        InstantaneousOff = 45,
        ShortTimeTimeSetting = 46,
        ShortTimeTimeMinSetValue = 47,
        UseSetInWhenChecking = 48,
        /// <summary>
        /// TrippingCurvesMayOverlap is last at 49, so a new member takes 50.
        /// </summary>
        TrippingCurvesMayOverlap = 49
    }
    
    #endregion FE_ProtectiveDeviceTable enums

}
