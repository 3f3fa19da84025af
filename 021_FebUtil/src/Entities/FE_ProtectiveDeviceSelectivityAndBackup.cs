/*
 * Names the 44 fields of a protective device selectivity and backup entry with explicit values 0
 * to 43 and no gaps. Upstream and downstream device members, and selectivity and backup voltage
 * members, form parallel blocks at fixed offsets.
 */
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    #region FE_ProtectiveDeviceSelectivityAndBackup enums

    public enum FE_ProtectiveDeviceSelectivityAndBackup
    {
        ID = 0,
        LastModified = 1,
        /// <summary>
        /// The seven downstream members repeat the upstream ones in the same order, 7 higher, for
        /// example NominalInUpstream 8 and NominalInDownstream 15.
        /// </summary>
        ManufacturerUpstream = 2,
        BreakerUnitTypeUpstream = 3,
        UltimateRatedInUpstream = 4,
        PerformanceClassUpstream = 5,
        TrippingUnitTypeUpstream = 6,
        TrippingCurveDesignationUpstream = 7,
        NominalInUpstream = 8,
        ManufacturerDownstream = 9,
        BreakerUnitTypeDownstream = 10,
        UltimateRatedInDownstream = 11,
        PerformanceClassDownstream = 12,
        TrippingUnitTypeDownstream = 13,
        TrippingCurveDesignationDownstream = 14,
        NominalInDownstream = 15,
        /// <summary>
        /// The Backup members repeat the six Selectivity voltages in the same order, 6 higher, for
        /// example Selectivity400V 17 and Backup400V 23.
        /// </summary>
        Selectivity230V = 16,
        Selectivity400V = 17,
        Selectivity440V = 18,
        Selectivity500V = 19,
        Selectivity690V = 20,
        Selectivity1000V = 21,
        Backup230V = 22,
        Backup400V = 23,
        Backup440V = 24,
        Backup500V = 25,
        Backup690V = 26,
        Backup1000V = 27,
        /// <summary>
        /// Factor and setting members run 28 to 42 and Originator comes last at 43, so the numbers
        /// here do not line up with the same named members in FE_ProtectiveDeviceTable.
        /// </summary>
        ThermalFactor = 28,
        InstantaneousFactor = 29,
        ShortTimeFactor = 30,
        ShortTimeDelay = 31,
        ShortTimeSetting = 32,
        ShortTimeMinSetValue = 33,
        InstantaneousSetting = 34,
        InstantaneousMinSetValue = 35,
        ShortTimeI2tDownstreamOff = 36,
        ShortTimeI2tUpstreamOn = 37,
        ShortTimeUpstreamOff = 38,
        InstantaneousOff = 39,
        ShortTimeTimeSetting = 40,
        ShortTimeTimeMinSetValue = 41,
        UseSetInWhenChecking = 42,
        Originator = 43
    }
    
    #endregion FE_ProtectiveDeviceSelectivityAndBackup enums

}
