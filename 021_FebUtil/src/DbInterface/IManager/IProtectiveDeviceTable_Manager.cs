/*
 * Declares the data-access contract for protective device table rows, which are exchanged as
 * IProtectiveDeviceTable and typed by FE_ProtectiveDeviceTable for criteria. It extends
 * ITableManager, so a caller gets the criteria-based queries, slicing, truncation and column
 * projection declared there, plus the flag-taking overloads declared here. Lookups come in plain,
 * Full and Lazy forms that share one long list of optional filters. Writes come in single-row and
 * batch forms whose flag defaults differ. CarefullyFindAll hands its results back through ref
 * lists instead of a return value.
 */
using System.Collections.Generic;
namespace FebUtil.DbInterface.IManager
{
    /// <summary>
    /// The generic arguments fix ITableManager's TInterface and TProperty. For this to compile,
    /// FE_ProtectiveDeviceTable must be a value type that implements IConvertible, as the base
    /// constraint requires. That type is also what types the CriteriaBase parameters in the
    /// overloads below.
    /// </summary>
    public interface IProtectiveDeviceTable_Manager : ITableManager<FebUtil.Entities.IProtectiveDeviceTable, FebUtil.Entities.FE_ProtectiveDeviceTable>
    {
        #region Methods

        /// <summary>
        /// Every filter is a nullable parameter that defaults to null, so a caller names only the
        /// columns it needs, e.g. FindAll(ManufacturerUpstream: m, NominalInDownstream: 16f). Calls
        /// made with no arguments or only named filters can use this method, so C# removes the base
        /// interface's FindAll from overload resolution for them. A call that passes a CriteriaBase
        /// still reaches the base FindAll, because an int? first parameter cannot accept that
        /// argument.
        /// </summary>
        List<FebUtil.Entities.IProtectiveDeviceTable> FindAll(int? ID = null, string GUID = null, string ManufacturerUpstream = null, string BreakerTypeUpstream = null, float? UltimateRatedInUpstream = null, float? NominalInUpstream = null, short? NoRatedInUpstream = null, string ManufacturerDownstream = null, string BreakerTypeDownstream = null, float? UltimateRatedInDownstream = null, float? NominalInDownstream = null, short? NoRatedInDownstream = null, float? VoltageLevel = null, bool? DiscriminationTable = null, System.DateTime? ModifiedDate = null, float? ThermalFactor = null, float? InstantenousFactor = null, string PerformanceClass1Upstream = null, string PerformanceClass2Upstream = null, string PerformanceClass3Upstream = null, string PerformanceClass4Upstream = null, string PerformanceClass5Upstream = null, string PerformanceClass6Upstream = null, string PerformanceClass7Upstream = null, string PerformanceClass1Downstream = null, string PerformanceClass2Downstream = null, string PerformanceClass3Downstream = null, string PerformanceClass4Downstream = null, string PerformanceClass5Downstream = null, string PerformanceClass6Downstream = null, string PerformanceClass7Downstream = null, int? TableNumber = null, string TableGUID = null, string ReleaseTypeUpstream = null, string ReleaseTypeDownstream = null, float? ShortTimeFactor = null, float? ShortTimeDelay = null, short? ShortTimeSetting = null, float? ShortTimeMinSetValue = null, short? InstantenousSetting = null, float? InstantenousMinSetValue = null, bool? ShortTimeI2tDownstreamOff = null, bool? ShortTimeI2tUpstreamOn = null, bool? ShortTimeUpstreamOff = null, bool? InstantaneousOff = null, short? ShortTimeTimeSetting = null, float? ShortTimeTimeMinSetValue = null, bool? TrippingCurvesMayOverlap = null, bool? UseSetInWhenChecking = null, string Originator = null);

        /// <summary>
        /// Takes the same filter list, in the same order, as FindAll but returns one entity rather
        /// than a list. Positional callers depend on that order. A parameter added to one of the
        /// four filter signatures has to go in at the same position in FindAll, FullFindAll and
        /// LazyFindAll as well, or calls stop being interchangeable between them.
        /// </summary>
        FebUtil.Entities.IProtectiveDeviceTable FindFirst(int? ID = null, string GUID = null, string ManufacturerUpstream = null, string BreakerTypeUpstream = null, float? UltimateRatedInUpstream = null, float? NominalInUpstream = null, short? NoRatedInUpstream = null, string ManufacturerDownstream = null, string BreakerTypeDownstream = null, float? UltimateRatedInDownstream = null, float? NominalInDownstream = null, short? NoRatedInDownstream = null, float? VoltageLevel = null, bool? DiscriminationTable = null, System.DateTime? ModifiedDate = null, float? ThermalFactor = null, float? InstantenousFactor = null, string PerformanceClass1Upstream = null, string PerformanceClass2Upstream = null, string PerformanceClass3Upstream = null, string PerformanceClass4Upstream = null, string PerformanceClass5Upstream = null, string PerformanceClass6Upstream = null, string PerformanceClass7Upstream = null, string PerformanceClass1Downstream = null, string PerformanceClass2Downstream = null, string PerformanceClass3Downstream = null, string PerformanceClass4Downstream = null, string PerformanceClass5Downstream = null, string PerformanceClass6Downstream = null, string PerformanceClass7Downstream = null, int? TableNumber = null, string TableGUID = null, string ReleaseTypeUpstream = null, string ReleaseTypeDownstream = null, float? ShortTimeFactor = null, float? ShortTimeDelay = null, short? ShortTimeSetting = null, float? ShortTimeMinSetValue = null, short? InstantenousSetting = null, float? InstantenousMinSetValue = null, bool? ShortTimeI2tDownstreamOff = null, bool? ShortTimeI2tUpstreamOn = null, bool? ShortTimeUpstreamOff = null, bool? InstantaneousOff = null, short? ShortTimeTimeSetting = null, float? ShortTimeTimeMinSetValue = null, bool? TrippingCurvesMayOverlap = null, bool? UseSetInWhenChecking = null, string Originator = null);

        /// <summary>
        /// Looks up a single row by its GUID string. FullFindByGuid below takes exactly the same
        /// argument.
        /// </summary>
        FebUtil.Entities.IProtectiveDeviceTable FindByGuid(string guid);
        
        /// <summary>
        /// Returns an int, whereas the batch writers return void. Both flags default to true, so a
        /// plain Insert(entity) requests GUID generation and timestamping. InsertMultiple defaults
        /// both flags to false.
        /// </summary>
        int Insert(FebUtil.Entities.IProtectiveDeviceTable entity, bool autogenerateGuid = true, bool autoTimestamp = true);

        /// <summary>
        /// A one-argument call binds here rather than to ITableManager.InsertMultiple(IEnumerable),
        /// because C# drops base-interface candidates when a derived one applies. The flags then
        /// take their false defaults. A batch therefore has to pass true explicitly to get the flag
        /// settings that Insert uses by default.
        /// </summary>
        void InsertMultiple(IEnumerable<FebUtil.Entities.IProtectiveDeviceTable> entities, bool autogenerateGuid = false, bool autoTimestamp = false);

        /// <summary>
        /// updateGuid is off unless the caller sets it to true. autoTimestamp is on unless the
        /// caller turns it off, which matches Insert's timestamp default.
        /// </summary>
        void Update(FebUtil.Entities.IProtectiveDeviceTable entity, bool updateGuid = false, bool autoTimestamp = true);

        /// <summary>
        /// Both flags default to false, the opposite of Update's timestamp default. As with
        /// InsertMultiple, a call that passes only the entities resolves to this overload and not
        /// to the base one.
        /// </summary>
        void UpdateMultiple(IEnumerable<FebUtil.Entities.IProtectiveDeviceTable> entities, bool updateGuid = false, bool autoTimestamp = false);

        /// <summary>
        /// Takes a prebuilt CriteriaBase over FE_ProtectiveDeviceTable instead of named filters. It
        /// has no sort parameters, unlike the matching overload on the device manager, so no
        /// ordering can be passed through it.
        /// </summary>
        List<FebUtil.Entities.IProtectiveDeviceTable> FullFindAll(CriteriaBase<FebUtil.Entities.FE_ProtectiveDeviceTable> criteria);

        /// <summary>
        /// Named-filter twin of the criteria overload above, with the same parameter list and
        /// defaults as FindAll.
        /// </summary>
        List<FebUtil.Entities.IProtectiveDeviceTable> FullFindAll(int? ID = null, string GUID = null, string ManufacturerUpstream = null, string BreakerTypeUpstream = null, float? UltimateRatedInUpstream = null, float? NominalInUpstream = null, short? NoRatedInUpstream = null, string ManufacturerDownstream = null, string BreakerTypeDownstream = null, float? UltimateRatedInDownstream = null, float? NominalInDownstream = null, short? NoRatedInDownstream = null, float? VoltageLevel = null, bool? DiscriminationTable = null, System.DateTime? ModifiedDate = null, float? ThermalFactor = null, float? InstantenousFactor = null, string PerformanceClass1Upstream = null, string PerformanceClass2Upstream = null, string PerformanceClass3Upstream = null, string PerformanceClass4Upstream = null, string PerformanceClass5Upstream = null, string PerformanceClass6Upstream = null, string PerformanceClass7Upstream = null, string PerformanceClass1Downstream = null, string PerformanceClass2Downstream = null, string PerformanceClass3Downstream = null, string PerformanceClass4Downstream = null, string PerformanceClass5Downstream = null, string PerformanceClass6Downstream = null, string PerformanceClass7Downstream = null, int? TableNumber = null, string TableGUID = null, string ReleaseTypeUpstream = null, string ReleaseTypeDownstream = null, float? ShortTimeFactor = null, float? ShortTimeDelay = null, short? ShortTimeSetting = null, float? ShortTimeMinSetValue = null, short? InstantenousSetting = null, float? InstantenousMinSetValue = null, bool? ShortTimeI2tDownstreamOff = null, bool? ShortTimeI2tUpstreamOn = null, bool? ShortTimeUpstreamOff = null, bool? InstantaneousOff = null, short? ShortTimeTimeSetting = null, float? ShortTimeTimeMinSetValue = null, bool? TrippingCurvesMayOverlap = null, bool? UseSetInWhenChecking = null, string Originator = null);

        /// <summary>
        /// Has the same signature as FindByGuid, so the only difference a caller sees is the name.
        /// </summary>
        FebUtil.Entities.IProtectiveDeviceTable FullFindByGuid(string guid);

        /// <summary>
        /// Lazy form of FullFindAll(criteria). Like that overload, it takes no sort parameters.
        /// </summary>
        List<FebUtil.Entities.IProtectiveDeviceTable> LazyFindAll(CriteriaBase<FebUtil.Entities.FE_ProtectiveDeviceTable> criteria);

        /// <summary>
        /// Uses the same filter list again, so positional calls line up across FindAll, FindFirst,
        /// FullFindAll and this method.
        /// </summary>
        List<FebUtil.Entities.IProtectiveDeviceTable> LazyFindAll(int? ID = null, string GUID = null, string ManufacturerUpstream = null, string BreakerTypeUpstream = null, float? UltimateRatedInUpstream = null, float? NominalInUpstream = null, short? NoRatedInUpstream = null, string ManufacturerDownstream = null, string BreakerTypeDownstream = null, float? UltimateRatedInDownstream = null, float? NominalInDownstream = null, short? NoRatedInDownstream = null, float? VoltageLevel = null, bool? DiscriminationTable = null, System.DateTime? ModifiedDate = null, float? ThermalFactor = null, float? InstantenousFactor = null, string PerformanceClass1Upstream = null, string PerformanceClass2Upstream = null, string PerformanceClass3Upstream = null, string PerformanceClass4Upstream = null, string PerformanceClass5Upstream = null, string PerformanceClass6Upstream = null, string PerformanceClass7Upstream = null, string PerformanceClass1Downstream = null, string PerformanceClass2Downstream = null, string PerformanceClass3Downstream = null, string PerformanceClass4Downstream = null, string PerformanceClass5Downstream = null, string PerformanceClass6Downstream = null, string PerformanceClass7Downstream = null, int? TableNumber = null, string TableGUID = null, string ReleaseTypeUpstream = null, string ReleaseTypeDownstream = null, float? ShortTimeFactor = null, float? ShortTimeDelay = null, short? ShortTimeSetting = null, float? ShortTimeMinSetValue = null, short? InstantenousSetting = null, float? InstantenousMinSetValue = null, bool? ShortTimeI2tDownstreamOff = null, bool? ShortTimeI2tUpstreamOn = null, bool? ShortTimeUpstreamOff = null, bool? InstantaneousOff = null, short? ShortTimeTimeSetting = null, float? ShortTimeTimeMinSetValue = null, bool? TrippingCurvesMayOverlap = null, bool? UseSetInWhenChecking = null, string Originator = null);

        /// <summary>
        /// Has no updateGuid flag, unlike UpdateMultiple. autoTimestamp defaults to false, as it
        /// does for the other batch writers.
        /// </summary>
        void FullUpdateMultiple(IEnumerable<FebUtil.Entities.IProtectiveDeviceTable> entities, bool autoTimestamp = false);

        /// <summary>
        /// Has the same parameters and defaults as InsertMultiple, with both flags off.
        /// FullInsertSingle, by contrast, defaults both flags to true.
        /// </summary>
        void FullInsertMultiple(IEnumerable<FebUtil.Entities.IProtectiveDeviceTable> entities, bool autogenerateGuid = false, bool autoTimestamp = false);

        /// <summary>
        /// Takes a list of table GUID strings and returns nothing directly; results come back
        /// through the two ref lists, so callers must pass assignable variables. Because the lists
        /// are passed by ref, an implementation may replace either list instance rather than only
        /// add to it. Callers should read the variables after the call instead of keeping
        /// references taken before it.
        /// </summary>
        void CarefullyFindAll(List<string> listOfTableGuids, ref List<FebUtil.Entities.IProtectiveDeviceTable> listOfTableDefinitions,
            ref List<FebUtil.Entities.IProtectiveDeviceTable> listOfExportingPdts);


        /// <summary>
        /// Single-entity Full insert. Like Insert, it returns an int and defaults both flags to
        /// true, which differs from FullInsertMultiple's false defaults.
        /// </summary>
        int FullInsertSingle(FebUtil.Entities.IProtectiveDeviceTable entity, bool autogenerateGuid = true, bool autoTimestamp = true);

        #endregion //Methods
    }
}
