/*
 * Declares the contract for IProtectiveDeviceSelectivityAndBackup records over
 * FE_ProtectiveDeviceSelectivityAndBackup. Each record carries an upstream and a downstream set of
 * device fields, plus Selectivity and Backup values for six voltages. FindAll and FindFirst filter
 * on any column, and Insert and Update come in single and Multiple forms. Six methods return
 * distinct strings for manufacturer and type columns, and FindDistinct returns a
 * SortableBindingList<DistinctSelectivityAndBackup> filtered by device fields and selected with
 * voltage flags.
 */
using System;
using System.Collections.Generic;
using FebUtil.Entities;
using FebUtil.Operations;

namespace FebUtil.DbInterface.IManager
{
    public interface IProtectiveDeviceSelectivityAndBackup_Manager : ITableManager<IProtectiveDeviceSelectivityAndBackup, FE_ProtectiveDeviceSelectivityAndBackup>
    {
        /// <summary>
        /// The forty-nine parameters run in this order: ID, seven upstream fields, the same seven
        /// downstream in matching order, voltage and factor fields, both ReleaseType fields, the
        /// short-time and instantaneous settings, Originator and LastModified, then Selectivity and
        /// Backup for 230, 400, 440, 500, 690 and 1000. ShortTimeSetting, InstantaneousSetting and
        /// ShortTimeTimeSetting are short? rather than float?, so an int variable needs a cast and
        /// a float literal will not convert.
        /// </summary>
        List<IProtectiveDeviceSelectivityAndBackup> FindAll(int? ID = null,
            string ManufacturerUpstream = null, string BreakerUnitTypeUpstream = null, float? UltimateRatedInUpstream = null, string PerformanceClassUpstream = null,
            string TrippingUnitTypeUpstream = null, string TrippingCurveDesignationUpstream = null, float? NominalInUpstream = null,
            string ManufacturerDownstream = null, string BreakerUnitTypeDownstream = null, float? UltimateRatedInDownstream = null, string PerformanceClassDownstream = null,
            string TrippingUnitTypeDownstream = null, string TrippingCurveDesignationDownstream = null, float? NominalInDownstream = null,
            float? VoltageLevel = null, bool? DiscriminationTable = null, float? SelectivityBackupValue = null, float? ThermalFactor = null, float? InstantaneousFactor = null,
            string ReleaseTypeUpstream = null, string ReleaseTypeDownstream = null, 
            float? ShortTimeFactor = null, float? ShortTimeDelay = null, short? ShortTimeSetting = null, float? ShortTimeMinSetValue = null, short? InstantaneousSetting = null,
            float? InstantaneousMinSetValue = null, bool? ShortTimeI2tDownstreamOff = null, bool? ShortTimeI2tUpstreamOn = null, bool? ShortTimeUpstreamOff = null,
            bool? InstantaneousOff = null, short? ShortTimeTimeSetting = null, float? ShortTimeTimeMinSetValue = null, bool? UseSetInWhenChecking = null,
            string Originator = null, DateTime? LastModified = null,
            float? Selectivity230 = null, float? Selectivity400 = null, float? Selectivity440 = null, float? Selectivity500 = null, float? Selectivity690 = null,
            float? Selectivity1000 = null, float? Backup230 = null, float? Backup400 = null, float? Backup440 = null, float? Backup500 = null, float? Backup690 = null, float? Backup1000 = null);

        /// <summary>
        /// Same parameters in the same order as FindAll, returning one record instead of a list.
        /// </summary>
        IProtectiveDeviceSelectivityAndBackup FindFirst(int? ID = null,
            string ManufacturerUpstream = null, string BreakerUnitTypeUpstream = null, float? UltimateRatedInUpstream = null, string PerformanceClassUpstream = null,
            string TrippingUnitTypeUpstream = null, string TrippingCurveDesignationUpstream = null, float? NominalInUpstream = null,
            string ManufacturerDownstream = null, string BreakerUnitTypeDownstream = null, float? UltimateRatedInDownstream = null, string PerformanceClassDownstream = null,
            string TrippingUnitTypeDownstream = null, string TrippingCurveDesignationDownstream = null, float? NominalInDownstream = null,
            float? VoltageLevel = null, bool? DiscriminationTable = null, float? SelectivityBackupValue = null, float? ThermalFactor = null, float? InstantaneousFactor = null,
            string ReleaseTypeUpstream = null, string ReleaseTypeDownstream = null,
            float? ShortTimeFactor = null, float? ShortTimeDelay = null, short? ShortTimeSetting = null, float? ShortTimeMinSetValue = null, short? InstantaneousSetting = null,
            float? InstantaneousMinSetValue = null, bool? ShortTimeI2tDownstreamOff = null, bool? ShortTimeI2tUpstreamOn = null, bool? ShortTimeUpstreamOff = null,
            bool? InstantaneousOff = null, short? ShortTimeTimeSetting = null, float? ShortTimeTimeMinSetValue = null, bool? UseSetInWhenChecking = null,
            string Originator = null, DateTime? LastModified = null,
            float? Selectivity230 = null, float? Selectivity400 = null, float? Selectivity440 = null, float? Selectivity500 = null, float? Selectivity690 = null,
            float? Selectivity1000 = null, float? Backup230 = null, float? Backup400 = null, float? Backup440 = null, float? Backup500 = null, float? Backup690 = null, float? Backup1000 = null);     

        /// <summary>
        /// Single-record writes default autoTimestamp to true and the Multiple forms default it to
        /// false. Insert returns an int; the others return nothing.
        /// </summary>
        int Insert(IProtectiveDeviceSelectivityAndBackup entity, bool autoTimestamp = true);
        void InsertMultiple(IEnumerable<IProtectiveDeviceSelectivityAndBackup> entities, bool autoTimestamp = false);

        void Update(IProtectiveDeviceSelectivityAndBackup entity, bool autoTimestamp = true);
        void UpdateMultiple(IEnumerable<IProtectiveDeviceSelectivityAndBackup> entities, bool autoTimestamp = false);

        /// <summary>
        /// Manufacturer lists come separately for the upstream and downstream sides. The two
        /// results come from different columns and need not match.
        /// </summary>
        IEnumerable<string> FindDistinctUpstreamManufacturers();
        IEnumerable<string> FindDistinctDownstreamManufacturers();

        /// <summary>
        /// There are four type lists, one breaker and one tripping list for each side. None of the
        /// distinct methods covers curve designations, performance classes or release types.
        /// </summary>
        IEnumerable<string> FindDistinctBreakerUpstreamTypes();
        IEnumerable<string> FindDistinctTrippingUpstreamTypes();
        IEnumerable<string> FindDistinctBreakerDownstreamTypes();
        IEnumerable<string> FindDistinctTrippingDownstreamTypes();

        /// <summary>
        /// FindDistinct takes six filters per side: manufacturer, breaker type, UltimateRatedIn,
        /// performance class, tripping type and curve designation. It drops ID, NominalIn and all
        /// setting and factor columns. Its twelve voltage flags are plain bool, default to false
        /// and end in V, unlike the record columns. For example, FindDistinct(ManufacturerUpstream:
        /// "X", Backup400V: true) sets one flag and leaves eleven false.
        /// </summary>
        SortableBindingList<DistinctSelectivityAndBackup> FindDistinct(
            string ManufacturerUpstream = null, string BreakerUnitTypeUpstream = null, float? UltimateRatedInUpstream = null, string PerformanceClassUpstream = null,
            string TrippingUnitTypeUpstream = null, string TrippingCurveDesignationUpstream = null,
            string ManufacturerDownstream = null, string BreakerUnitTypeDownstream = null, float? UltimateRatedInDownstream = null, string PerformanceClassDownstream = null,
            string TrippingUnitTypeDownstream = null, string TrippingCurveDesignationDownstream = null,
            bool Selectivity230V = false, bool Selectivity400V = false, bool Selectivity440V = false, bool Selectivity500V = false, bool Selectivity690V = false, bool Selectivity1000V = false,
            bool Backup230V = false, bool Backup400V = false, bool Backup440V = false, bool Backup500V = false, bool Backup690V = false, bool Backup1000V = false);
    }
}
