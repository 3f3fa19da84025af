/*
 * Reads rows of the ProtectiveDeviceSelectivityAndBackup table into
 * ProtectiveDeviceSelectivityAndBackup entities and turns entities back into column values, with
 * each column-backed property named by a member of FE_ProtectiveDeviceSelectivityAndBackup. Both
 * directions reach columns through the names in PropertyMapping, whose enum-to-column pairs come
 * from GetPropertyMapping. Manufacturer and unit type columns store ids, so reading converts ids
 * to names through RegisterReference.Cache and writing converts names back to ids. The two
 * GetCriteria overloads build And-joined filters from optional arguments and take names for those
 * id columns. MapStringCriteriaToId walks any criteria tree and puts the matching ids in place of
 * those names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SolmeRa.DbUtils.Helpers;
using SolmeRa.GenericMapping.DbTables;
using FebUtil.DbInterface;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;
using FebUtil.Entities.Enums;

namespace SolmeRa.Mapping.TableMappers
{
    /// <summary>
    /// The three type arguments are, in order, the concrete entity that MapEntityFromReader fills,
    /// the interface that MapEntityToProperties reads from, and the enum whose members stand for
    /// the table's columns. The instance methods keep no fields of their own; every name-to-id or
    /// id-to-name lookup they make goes through RegisterReference.Cache.
    /// </summary>
    public class ProtectiveDeviceSelectivityAndBackup_Mapper : MapperBase<ProtectiveDeviceSelectivityAndBackup, IProtectiveDeviceSelectivityAndBackup, FE_ProtectiveDeviceSelectivityAndBackup>
    {
        /// <summary>
        /// The CommonRegTables reference is handed to the base; the instance methods below then
        /// reach its Cache through RegisterReference for every manufacturer and type translation.
        /// </summary>
        public ProtectiveDeviceSelectivityAndBackup_Mapper(CommonRegTables registerReference) : base(registerReference)
        {
        }


        /// <summary>
        /// Names the table this mapper targets; the column names returned by GetPropertyMapping are
        /// columns of this table.
        /// </summary>
        protected override string GetTableName()
        {
            return "ProtectiveDeviceSelectivityAndBackup";
        }

        /// <summary>
        /// Builds a filter that requires equality with every argument that is non-null among those
        /// tested below, joined with And. Null means "no filter on this field", so this overload
        /// cannot ask for a column to be null. Manufacturer and type arguments are names while
        /// their columns store ids, so a criterion built here compares a name with an id column
        /// until MapStringCriteriaToId replaces the name.
        /// </summary>
        public static CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup> GetCriteria(CommonRegTables registerReference,
            int? ID = null,
            string ManufacturerUpstream = null,
            string BreakerUnitTypeUpstream = null,
            float? UltimateRatedInUpstream = null,
            string PerformanceClassUpstream = null,
            string TrippingUnitTypeUpstream = null,
            string TrippingCurveDesignationUpstream = null,
            float? NominalInUpstream = null,
            string ManufacturerDownstream = null,
            string BreakerUnitTypeDownstream = null,
            float? UltimateRatedInDownstream = null,
            string PerformanceClassDownstream = null,
            string TrippingUnitTypeDownstream = null,
            string TrippingCurveDesignationDownstream = null,
            float? NominalInDownstream = null,
            float? VoltageLevel = null,
            bool? DiscriminationTable = null,
            float? SelectivityBackupValue = null,
            float? ThermalFactor = null,
            float? InstantaneousFactor = null,
            string ReleaseTypeUpstream = null,
            string ReleaseTypeDownstream = null,
            float? ShortTimeFactor = null,
            float? ShortTimeDelay = null,
            short? ShortTimeSetting = null,
            float? ShortTimeMinSetValue = null,
            short? InstantaneousSetting = null,
            float? InstantaneousMinSetValue = null,
            bool? ShortTimeI2tDownstreamOff = null,
            bool? ShortTimeI2tUpstreamOn = null,
            bool? ShortTimeUpstreamOff = null,
            bool? InstantaneousOff = null,
            short? ShortTimeTimeSetting = null,
            float? ShortTimeTimeMinSetValue = null,
            bool? UseSetInWhenChecking = null,
            string Originator = null,
            DateTime? LastModified = null,
            float? Selectivity230 = null,
            float? Selectivity400 = null,
            float? Selectivity440 = null,
            float? Selectivity500 = null,
            float? Selectivity690 = null,
            float? Selectivity1000 = null,
            float? Backup230 = null,
            float? Backup400 = null,
            float? Backup440 = null,
            float? Backup500 = null,
            float? Backup690 = null,
            float? Backup1000 = null)
        {
            // One criterion is added per supplied filter, in the order of the if statements below,
            // not the order of the parameters.
            var crit = new List<CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>>();

            // ID is matched like any other field, so an ID together with a field value the row
            // does not have yields no match.
            if (ID != null) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.ID, ID));
            // The manufacturer, breaker unit type and tripping unit type filters carry the names
            // as given; MapStringCriteriaToId later matches them to ids without regard to case.
            if (ManufacturerUpstream != null) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.ManufacturerUpstream, ManufacturerUpstream));
            if (BreakerUnitTypeUpstream != null) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.BreakerUnitTypeUpstream, BreakerUnitTypeUpstream));
            if (TrippingUnitTypeUpstream != null) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.TrippingUnitTypeUpstream, TrippingUnitTypeUpstream));
            if (ManufacturerDownstream != null) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.ManufacturerDownstream, ManufacturerDownstream));
            if (BreakerUnitTypeDownstream != null) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.BreakerUnitTypeDownstream, BreakerUnitTypeDownstream));
            if (TrippingUnitTypeDownstream != null) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.TrippingUnitTypeDownstream, TrippingUnitTypeDownstream));
            // Rating, performance class and curve designation filters are plain equality tests
            // with the value exactly as passed.
            if (UltimateRatedInUpstream != null) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.UltimateRatedInUpstream, UltimateRatedInUpstream));
            if (PerformanceClassUpstream != null) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.PerformanceClassUpstream, PerformanceClassUpstream));
            if (TrippingCurveDesignationUpstream != null) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.TrippingCurveDesignationUpstream, TrippingCurveDesignationUpstream));
            if (NominalInUpstream != null) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.NominalInUpstream, NominalInUpstream));
            if (UltimateRatedInDownstream != null) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.UltimateRatedInDownstream, UltimateRatedInDownstream));
            if (PerformanceClassDownstream != null) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.PerformanceClassDownstream, PerformanceClassDownstream));
            if (TrippingCurveDesignationDownstream != null) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.TrippingCurveDesignationDownstream, TrippingCurveDesignationDownstream));
            if (NominalInDownstream != null) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.NominalInDownstream, NominalInDownstream));
            // Here a Selectivity or Backup argument asks for that exact stored value; the second
            // overload instead only asks that the column be greater than 0.
            if (Selectivity230 != null) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.Selectivity230V, Selectivity230));
            if (Selectivity400 != null) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.Selectivity400V, Selectivity400));
            if (Selectivity440 != null) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.Selectivity440V, Selectivity440));
            if (Selectivity500 != null) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.Selectivity500V, Selectivity500));
            if (Selectivity690 != null) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.Selectivity690V, Selectivity690));
            if (Selectivity1000 != null) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.Selectivity1000V, Selectivity1000));
            if (Backup230 != null) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.Backup230V, Backup230));
            if (Backup400 != null) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.Backup400V, Backup400));
            if (Backup440 != null) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.Backup440V, Backup440));
            if (Backup500 != null) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.Backup500V, Backup500));
            if (Backup690 != null) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.Backup690V, Backup690));
            if (Backup1000 != null) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.Backup1000V, Backup1000));
            // The factor, delay and min-set filters compare floats by equality in the same way as
            // the rating filters above.
            if (ThermalFactor != null) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.ThermalFactor, ThermalFactor));
            if (InstantaneousFactor != null) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.InstantaneousFactor, InstantaneousFactor));
            if (ShortTimeFactor != null) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.ShortTimeFactor, ShortTimeFactor));
            if (ShortTimeDelay != null) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.ShortTimeDelay, ShortTimeDelay));
            // The Setting filters take short values, the type GetPropertyFromReader and
            // MapEntityFromReader read these columns as.
            if (ShortTimeSetting != null) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.ShortTimeSetting, ShortTimeSetting));
            if (ShortTimeMinSetValue != null) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.ShortTimeMinSetValue, ShortTimeMinSetValue));
            if (InstantaneousSetting != null) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.InstantaneousSetting, InstantaneousSetting));
            if (InstantaneousMinSetValue != null) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.InstantaneousMinSetValue, InstantaneousMinSetValue));
            // A bool filter set to false still adds a criterion, since only null skips a field;
            // false means "must be false", not "any value".
            if (ShortTimeI2tDownstreamOff != null) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.ShortTimeI2tDownstreamOff, ShortTimeI2tDownstreamOff));
            if (ShortTimeI2tUpstreamOn != null) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.ShortTimeI2tUpstreamOn, ShortTimeI2tUpstreamOn));
            if (ShortTimeUpstreamOff != null) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.ShortTimeUpstreamOff, ShortTimeUpstreamOff));
            if (InstantaneousOff != null) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.InstantaneousOff, InstantaneousOff));
            if (ShortTimeTimeSetting != null) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.ShortTimeTimeSetting, ShortTimeTimeSetting));
            if (ShortTimeTimeMinSetValue != null) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.ShortTimeTimeMinSetValue, ShortTimeTimeMinSetValue));
            if (UseSetInWhenChecking != null) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.UseSetInWhenChecking, UseSetInWhenChecking));
            // Originator is matched as a whole string, in the same way as the performance class
            // filters.
            if (Originator != null) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.Originator, Originator));
            // LastModified is compared with the value as passed, while MapEntityToProperties
            // stores TimeConverter.ToTheSecond of the entity's value, so a filter value should
            // have the same form as what that call produces.
            if (LastModified != null) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.LastModified, LastModified));

            // With no filter supplied, And receives an empty array, and what that matches is
            // decided by CriteriaBase. With one filter, for example NominalInUpstream = 16, the
            // result is And over that single Equals criterion.
            return CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.And(crit.ToArray());
        }

        /// <summary>
        /// Builds a filter from names plus presence flags: a Selectivity or Backup flag set to true
        /// requires that voltage column to be greater than 0, and false leaves the column
        /// unfiltered. This overload offers no way to ask for a column to be 0 or empty. It has no
        /// ID, NominalIn or setting filters. Because the flags are bool, a call that names a flag
        /// with a bool value, such as Backup400: true, can only bind to this overload, not to the
        /// float? one.
        /// </summary>
        public static CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup> GetCriteria(CommonRegTables registerReference,
            string ManufacturerUpstream = null,
            string BreakerUnitTypeUpstream = null,
            float? UltimateRatedInUpstream = null,
            string PerformanceClassUpstream = null,
            string TrippingUnitTypeUpstream = null,
            string TrippingCurveDesignationUpstream = null,
            string ManufacturerDownstream = null,
            string BreakerUnitTypeDownstream = null,
            float? UltimateRatedInDownstream = null,
            string PerformanceClassDownstream = null,
            string TrippingUnitTypeDownstream = null,
            string TrippingCurveDesignationDownstream = null,
            bool Selectivity230 = false,
            bool Selectivity400 = false,
            bool Selectivity440 = false,
            bool Selectivity500 = false,
            bool Selectivity690 = false,
            bool Selectivity1000 = false,
            bool Backup230 = false,
            bool Backup400 = false,
            bool Backup440 = false,
            bool Backup500 = false,
            bool Backup690 = false,
            bool Backup1000 = false)
        {
            // The name and rating filters come first, in the same order as in the first overload,
            // followed by the flag filters.
            var crit = new List<CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>>();
            // Names go in as given; they only meet the id columns correctly after
            // MapStringCriteriaToId has replaced them.
            if (ManufacturerUpstream != null) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.ManufacturerUpstream, ManufacturerUpstream));
            if (BreakerUnitTypeUpstream != null) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.BreakerUnitTypeUpstream, BreakerUnitTypeUpstream));
            if (TrippingUnitTypeUpstream != null) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.TrippingUnitTypeUpstream, TrippingUnitTypeUpstream));
            if (ManufacturerDownstream != null) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.ManufacturerDownstream, ManufacturerDownstream));
            if (BreakerUnitTypeDownstream != null) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.BreakerUnitTypeDownstream, BreakerUnitTypeDownstream));
            if (TrippingUnitTypeDownstream != null) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.TrippingUnitTypeDownstream, TrippingUnitTypeDownstream));
            // UltimateRatedIn and PerformanceClass work as in the first overload: a non-null value
            // must match exactly.
            if (UltimateRatedInUpstream != null) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.UltimateRatedInUpstream, UltimateRatedInUpstream));
            if (PerformanceClassUpstream != null) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.PerformanceClassUpstream, PerformanceClassUpstream));
            if (TrippingCurveDesignationUpstream != null) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.TrippingCurveDesignationUpstream, TrippingCurveDesignationUpstream));
            if (UltimateRatedInDownstream != null) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.UltimateRatedInDownstream, UltimateRatedInDownstream));
            if (PerformanceClassDownstream != null) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.PerformanceClassDownstream, PerformanceClassDownstream));
            if (TrippingCurveDesignationDownstream != null) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.TrippingCurveDesignationDownstream, TrippingCurveDesignationDownstream));
            // Example: Selectivity400 = true and Backup400 = true add two IsMoreThan criteria, so
            // a row needs both Selectivity400V > 0 and Backup400V > 0; a row with Selectivity400V
            // = 0 is excluded.
            if (Selectivity230) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.IsMoreThan(FE_ProtectiveDeviceSelectivityAndBackup.Selectivity230V, 0));
            if (Selectivity400) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.IsMoreThan(FE_ProtectiveDeviceSelectivityAndBackup.Selectivity400V, 0));
            if (Selectivity440) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.IsMoreThan(FE_ProtectiveDeviceSelectivityAndBackup.Selectivity440V, 0));
            if (Selectivity500) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.IsMoreThan(FE_ProtectiveDeviceSelectivityAndBackup.Selectivity500V, 0));
            if (Selectivity690) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.IsMoreThan(FE_ProtectiveDeviceSelectivityAndBackup.Selectivity690V, 0));
            if (Selectivity1000) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.IsMoreThan(FE_ProtectiveDeviceSelectivityAndBackup.Selectivity1000V, 0));
            // The Backup flags work like the Selectivity flags, on the matching BackupNNNV
            // columns.
            if (Backup230) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.IsMoreThan(FE_ProtectiveDeviceSelectivityAndBackup.Backup230V, 0));
            if (Backup400) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.IsMoreThan(FE_ProtectiveDeviceSelectivityAndBackup.Backup400V, 0));
            if (Backup440) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.IsMoreThan(FE_ProtectiveDeviceSelectivityAndBackup.Backup440V, 0));
            if (Backup500) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.IsMoreThan(FE_ProtectiveDeviceSelectivityAndBackup.Backup500V, 0));
            if (Backup690) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.IsMoreThan(FE_ProtectiveDeviceSelectivityAndBackup.Backup690V, 0));
            if (Backup1000) crit.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.IsMoreThan(FE_ProtectiveDeviceSelectivityAndBackup.Backup1000V, 0));
            // Flags left false and names left null add nothing, so a call that relies on every
            // default passes an empty array to And.
            return CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.And(crit.ToArray());
        }

        /// <summary>
        /// Builds one entity from the reader's current row. Manufacturer and type columns hold ids
        /// and are turned into names through the cache. All other columns are copied with the
        /// reader call that matches the entity property's type. GetPropertyFromReader converts each
        /// column in the same way, so a single property read there gives the same value as the full
        /// entity read here.
        /// </summary>
        public override ProtectiveDeviceSelectivityAndBackup MapEntityFromReader(IDataReader reader, System.Func<int, ProtectiveDeviceSelectivityAndBackup> createInstanceFromId)
        {
            // The ID column is read first because createInstanceFromId needs it to yield the
            // instance; every other property is assigned on that instance below.
            var entity = createInstanceFromId(reader.GetInt(PropertyMapping[FE_ProtectiveDeviceSelectivityAndBackup.ID]));

            // The upstream and downstream manufacturers come from separate id columns but resolve
            // through the same cache call; manuId is reused for both.
            var manuId = reader.GetInt(PropertyMapping[FE_ProtectiveDeviceSelectivityAndBackup.ManufacturerUpstream]);
            entity.ManufacturerUpstream = RegisterReference.Cache.GetManufacturerName(manuId);

            // Downstream manufacturer, resolved exactly like the upstream one above.
            manuId = reader.GetInt(PropertyMapping[FE_ProtectiveDeviceSelectivityAndBackup.ManufacturerDownstream]);
            entity.ManufacturerDownstream = RegisterReference.Cache.GetManufacturerName(manuId);

            // Type names are found by id alone, with no manufacturer or product code. To go from a
            // name back to an id, MapEntityToProperties needs both, so a name read here writes
            // back to the same id only if GetTypeId resolves it to that id under the row's
            // manufacturer and product code.
            var typeId = reader.GetInt(PropertyMapping[FE_ProtectiveDeviceSelectivityAndBackup.BreakerUnitTypeUpstream]);
            entity.BreakerUnitTypeUpstream = RegisterReference.Cache.GetTypeName(typeId);

            // Breaker and tripping unit types share GetTypeName; the product code plays no part
            // when reading.
            typeId = reader.GetInt(PropertyMapping[FE_ProtectiveDeviceSelectivityAndBackup.BreakerUnitTypeDownstream]);
            entity.BreakerUnitTypeDownstream = RegisterReference.Cache.GetTypeName(typeId);

            // Tripping unit types use the same id-to-name call as breaker unit types.
            typeId = reader.GetInt(PropertyMapping[FE_ProtectiveDeviceSelectivityAndBackup.TrippingUnitTypeUpstream]);
            entity.TrippingUnitTypeUpstream = RegisterReference.Cache.GetTypeName(typeId);

            typeId = reader.GetInt(PropertyMapping[FE_ProtectiveDeviceSelectivityAndBackup.TrippingUnitTypeDownstream]);
            entity.TrippingUnitTypeDownstream = RegisterReference.Cache.GetTypeName(typeId);

            // This property is stored in the column named ModifiedDate in GetPropertyMapping.
            entity.LastModified = reader.GetDateTime(PropertyMapping[FE_ProtectiveDeviceSelectivityAndBackup.LastModified]);

            // Ratings, performance classes and curve designations are read with GetFloat and
            // GetString, unlike the Selectivity and Backup columns below.
            entity.UltimateRatedInUpstream = reader.GetFloat(PropertyMapping[FE_ProtectiveDeviceSelectivityAndBackup.UltimateRatedInUpstream]);
            entity.PerformanceClassUpstream = reader.GetString(PropertyMapping[FE_ProtectiveDeviceSelectivityAndBackup.PerformanceClassUpstream]);
            entity.TrippingCurveDesignationUpstream = reader.GetString(PropertyMapping[FE_ProtectiveDeviceSelectivityAndBackup.TrippingCurveDesignationUpstream]);
            // NominalIn is read here but does not appear among the second GetCriteria overload's
            // filters.
            entity.NominalInUpstream = reader.GetFloat(PropertyMapping[FE_ProtectiveDeviceSelectivityAndBackup.NominalInUpstream]);
            entity.UltimateRatedInDownstream = reader.GetFloat(PropertyMapping[FE_ProtectiveDeviceSelectivityAndBackup.UltimateRatedInDownstream]);
            entity.PerformanceClassDownstream = reader.GetString(PropertyMapping[FE_ProtectiveDeviceSelectivityAndBackup.PerformanceClassDownstream]);
            entity.TrippingCurveDesignationDownstream = reader.GetString(PropertyMapping[FE_ProtectiveDeviceSelectivityAndBackup.TrippingCurveDesignationDownstream]);
            entity.NominalInDownstream = reader.GetFloat(PropertyMapping[FE_ProtectiveDeviceSelectivityAndBackup.NominalInDownstream]);

            // In this method the twelve Selectivity and Backup columns are the only ones read with
            // GetNullableFloat; these are also the columns the second GetCriteria overload tests
            // for a value above 0.
            entity.Selectivity230V = reader.GetNullableFloat(PropertyMapping[FE_ProtectiveDeviceSelectivityAndBackup.Selectivity230V]);
            entity.Selectivity400V = reader.GetNullableFloat(PropertyMapping[FE_ProtectiveDeviceSelectivityAndBackup.Selectivity400V]);
            entity.Selectivity440V = reader.GetNullableFloat(PropertyMapping[FE_ProtectiveDeviceSelectivityAndBackup.Selectivity440V]);
            entity.Selectivity500V = reader.GetNullableFloat(PropertyMapping[FE_ProtectiveDeviceSelectivityAndBackup.Selectivity500V]);
            entity.Selectivity690V = reader.GetNullableFloat(PropertyMapping[FE_ProtectiveDeviceSelectivityAndBackup.Selectivity690V]);
            entity.Selectivity1000V = reader.GetNullableFloat(PropertyMapping[FE_ProtectiveDeviceSelectivityAndBackup.Selectivity1000V]);
            entity.Backup230V = reader.GetNullableFloat(PropertyMapping[FE_ProtectiveDeviceSelectivityAndBackup.Backup230V]);
            entity.Backup400V = reader.GetNullableFloat(PropertyMapping[FE_ProtectiveDeviceSelectivityAndBackup.Backup400V]);
            entity.Backup440V = reader.GetNullableFloat(PropertyMapping[FE_ProtectiveDeviceSelectivityAndBackup.Backup440V]);
            entity.Backup500V = reader.GetNullableFloat(PropertyMapping[FE_ProtectiveDeviceSelectivityAndBackup.Backup500V]);
            entity.Backup690V = reader.GetNullableFloat(PropertyMapping[FE_ProtectiveDeviceSelectivityAndBackup.Backup690V]);
            entity.Backup1000V = reader.GetNullableFloat(PropertyMapping[FE_ProtectiveDeviceSelectivityAndBackup.Backup1000V]);
            // Factors, delays and min-set values are floats; the three Setting columns are read as
            // Int16, matching the short? parameters GetCriteria takes for them.
            entity.ThermalFactor = reader.GetFloat(PropertyMapping[FE_ProtectiveDeviceSelectivityAndBackup.ThermalFactor]);
            entity.InstantaneousFactor = reader.GetFloat(PropertyMapping[FE_ProtectiveDeviceSelectivityAndBackup.InstantaneousFactor]);
            entity.ShortTimeFactor = reader.GetFloat(PropertyMapping[FE_ProtectiveDeviceSelectivityAndBackup.ShortTimeFactor]);
            entity.ShortTimeDelay = reader.GetFloat(PropertyMapping[FE_ProtectiveDeviceSelectivityAndBackup.ShortTimeDelay]);
            // ShortTimeSetting, InstantaneousSetting and ShortTimeTimeSetting all use GetInt16;
            // the neighbouring MinSetValue columns are floats.
            entity.ShortTimeSetting = reader.GetInt16(PropertyMapping[FE_ProtectiveDeviceSelectivityAndBackup.ShortTimeSetting]);
            entity.ShortTimeMinSetValue = reader.GetFloat(PropertyMapping[FE_ProtectiveDeviceSelectivityAndBackup.ShortTimeMinSetValue]);
            entity.InstantaneousSetting = reader.GetInt16(PropertyMapping[FE_ProtectiveDeviceSelectivityAndBackup.InstantaneousSetting]);
            entity.InstantaneousMinSetValue = reader.GetFloat(PropertyMapping[FE_ProtectiveDeviceSelectivityAndBackup.InstantaneousMinSetValue]);
            // The On/Off switches and UseSetInWhenChecking are read as bool.
            entity.ShortTimeI2tDownstreamOff = reader.GetBool(PropertyMapping[FE_ProtectiveDeviceSelectivityAndBackup.ShortTimeI2tDownstreamOff]);
            entity.ShortTimeI2tUpstreamOn = reader.GetBool(PropertyMapping[FE_ProtectiveDeviceSelectivityAndBackup.ShortTimeI2tUpstreamOn]);
            entity.ShortTimeUpstreamOff = reader.GetBool(PropertyMapping[FE_ProtectiveDeviceSelectivityAndBackup.ShortTimeUpstreamOff]);
            entity.InstantaneousOff = reader.GetBool(PropertyMapping[FE_ProtectiveDeviceSelectivityAndBackup.InstantaneousOff]);
            entity.ShortTimeTimeSetting = reader.GetInt16(PropertyMapping[FE_ProtectiveDeviceSelectivityAndBackup.ShortTimeTimeSetting]);
            entity.ShortTimeTimeMinSetValue = reader.GetFloat(PropertyMapping[FE_ProtectiveDeviceSelectivityAndBackup.ShortTimeTimeMinSetValue]);
            entity.UseSetInWhenChecking = reader.GetBool(PropertyMapping[FE_ProtectiveDeviceSelectivityAndBackup.UseSetInWhenChecking]);
            // Originator is copied last; the order of assignments after the ID carries no meaning,
            // since each reads its own column by name.
            entity.Originator = reader.GetString(PropertyMapping[FE_ProtectiveDeviceSelectivityAndBackup.Originator]);

            // Returns the instance obtained from createInstanceFromId, now filled from the row.
            return entity;
        }

        /// <summary>
        /// Reads a single property from the current row and returns it boxed. Each case uses the
        /// same getter and the same id-to-name translation as MapEntityFromReader. An enum member
        /// without a case throws NotImplementedException, so a new column needs a case here as well
        /// as entries in the other mapping methods.
        /// </summary>
        public override object GetPropertyFromReader(FE_ProtectiveDeviceSelectivityAndBackup prop, IDataReader reader)
        {
            // The column name is fetched before the switch for every member, including those that
            // end in the default case.
            var name = PropertyMapping[prop];
            switch (prop)
            {
                // The caller gets an object and must unbox it as the type produced by the getter
                // used in each case.
                case FE_ProtectiveDeviceSelectivityAndBackup.ID: return reader.GetInt(name);
                // Rating values come back as boxed floats.
                case FE_ProtectiveDeviceSelectivityAndBackup.UltimateRatedInUpstream: return reader.GetFloat(name);
                // Performance class and curve designation come back as strings.
                case FE_ProtectiveDeviceSelectivityAndBackup.PerformanceClassUpstream: return reader.GetString(name);
                case FE_ProtectiveDeviceSelectivityAndBackup.TrippingCurveDesignationUpstream: return reader.GetString(name);
                case FE_ProtectiveDeviceSelectivityAndBackup.NominalInUpstream: return reader.GetFloat(name);
                case FE_ProtectiveDeviceSelectivityAndBackup.UltimateRatedInDownstream: return reader.GetFloat(name);
                case FE_ProtectiveDeviceSelectivityAndBackup.PerformanceClassDownstream: return reader.GetString(name);
                case FE_ProtectiveDeviceSelectivityAndBackup.TrippingCurveDesignationDownstream: return reader.GetString(name);
                case FE_ProtectiveDeviceSelectivityAndBackup.NominalInDownstream: return reader.GetFloat(name);
                // These twelve cases use GetNullableFloat, as MapEntityFromReader does for the
                // same columns.
                case FE_ProtectiveDeviceSelectivityAndBackup.Selectivity230V: return reader.GetNullableFloat(name);
                case FE_ProtectiveDeviceSelectivityAndBackup.Selectivity400V: return reader.GetNullableFloat(name);
                case FE_ProtectiveDeviceSelectivityAndBackup.Selectivity440V: return reader.GetNullableFloat(name);
                case FE_ProtectiveDeviceSelectivityAndBackup.Selectivity500V: return reader.GetNullableFloat(name);
                case FE_ProtectiveDeviceSelectivityAndBackup.Selectivity690V: return reader.GetNullableFloat(name);
                case FE_ProtectiveDeviceSelectivityAndBackup.Selectivity1000V: return reader.GetNullableFloat(name);
                case FE_ProtectiveDeviceSelectivityAndBackup.Backup230V: return reader.GetNullableFloat(name);
                case FE_ProtectiveDeviceSelectivityAndBackup.Backup400V: return reader.GetNullableFloat(name);
                case FE_ProtectiveDeviceSelectivityAndBackup.Backup440V: return reader.GetNullableFloat(name);
                case FE_ProtectiveDeviceSelectivityAndBackup.Backup500V: return reader.GetNullableFloat(name);
                case FE_ProtectiveDeviceSelectivityAndBackup.Backup690V: return reader.GetNullableFloat(name);
                case FE_ProtectiveDeviceSelectivityAndBackup.Backup1000V: return reader.GetNullableFloat(name);
                // The factor and delay columns return boxed floats.
                case FE_ProtectiveDeviceSelectivityAndBackup.ThermalFactor: return reader.GetFloat(name);
                case FE_ProtectiveDeviceSelectivityAndBackup.InstantaneousFactor: return reader.GetFloat(name);
                case FE_ProtectiveDeviceSelectivityAndBackup.ShortTimeFactor: return reader.GetFloat(name);
                case FE_ProtectiveDeviceSelectivityAndBackup.ShortTimeDelay: return reader.GetFloat(name);
                // GetInt16 yields a short, so the boxed result must be unboxed as short; casting
                // the object straight to int would throw InvalidCastException.
                case FE_ProtectiveDeviceSelectivityAndBackup.ShortTimeSetting: return reader.GetInt16(name);
                case FE_ProtectiveDeviceSelectivityAndBackup.ShortTimeMinSetValue: return reader.GetFloat(name);
                case FE_ProtectiveDeviceSelectivityAndBackup.InstantaneousSetting: return reader.GetInt16(name);
                case FE_ProtectiveDeviceSelectivityAndBackup.InstantaneousMinSetValue: return reader.GetFloat(name);
                // The switch columns come back as boxed bools.
                case FE_ProtectiveDeviceSelectivityAndBackup.ShortTimeI2tDownstreamOff: return reader.GetBool(name);
                case FE_ProtectiveDeviceSelectivityAndBackup.ShortTimeI2tUpstreamOn: return reader.GetBool(name);
                case FE_ProtectiveDeviceSelectivityAndBackup.ShortTimeUpstreamOff: return reader.GetBool(name);
                case FE_ProtectiveDeviceSelectivityAndBackup.InstantaneousOff: return reader.GetBool(name);
                case FE_ProtectiveDeviceSelectivityAndBackup.ShortTimeTimeSetting: return reader.GetInt16(name);
                case FE_ProtectiveDeviceSelectivityAndBackup.ShortTimeTimeMinSetValue: return reader.GetFloat(name);
                case FE_ProtectiveDeviceSelectivityAndBackup.UseSetInWhenChecking: return reader.GetBool(name);
                // Originator is returned as read, with no translation.
                case FE_ProtectiveDeviceSelectivityAndBackup.Originator: return reader.GetString(name);

                // Returns the DateTime stored in ModifiedDate.
                case FE_ProtectiveDeviceSelectivityAndBackup.LastModified: return reader.GetDateTime(name);

                // Both manufacturer members share one branch: the stored id is translated, so the
                // result is a name string, not the int held in the column.
                case FE_ProtectiveDeviceSelectivityAndBackup.ManufacturerUpstream:
                case FE_ProtectiveDeviceSelectivityAndBackup.ManufacturerDownstream:
                    var id = reader.GetInt(name);
                    return RegisterReference.Cache.GetManufacturerName(id);

                // The four type members share one branch; as in MapEntityFromReader, the name is
                // found by id alone.
                case FE_ProtectiveDeviceSelectivityAndBackup.BreakerUnitTypeUpstream:
                case FE_ProtectiveDeviceSelectivityAndBackup.TrippingUnitTypeUpstream:
                case FE_ProtectiveDeviceSelectivityAndBackup.BreakerUnitTypeDownstream:
                case FE_ProtectiveDeviceSelectivityAndBackup.TrippingUnitTypeDownstream:
                    var typeId = reader.GetInt(name);
                    return RegisterReference.Cache.GetTypeName(typeId);

                // Reached by any member without a case above; an exception, not a null, signals
                // that no reader exists for that property.
                default: throw new System.NotImplementedException();
            }
        }



        /// <summary>
        /// Produces the values to store for one entity, keyed by enum member, with ID included.
        /// Each side's manufacturer id is computed once, before the dictionary, and then scopes
        /// both type lookups for that side. LastModified is stored as TimeConverter.ToTheSecond of
        /// the entity's value, not the value itself. The keys here are the same 44 members that
        /// GetPropertyMapping lists.
        /// </summary>
        protected override Dictionary<FE_ProtectiveDeviceSelectivityAndBackup, object> MapEntityToProperties(IProtectiveDeviceSelectivityAndBackup entity)
        {
            // The upstream manufacturer id, reused as the scope for the upstream breaker and
            // tripping unit type lookups.
            var manuId_Upstream = RegisterReference.Cache.GetManufacturerId(entity.ManufacturerUpstream);
            // The downstream counterpart, scoping the two downstream type lookups.
            var manuId_Downstream = RegisterReference.Cache.GetManufacturerId(entity.ManufacturerDownstream);
            // The manufacturer and type columns receive ids, never names. Breaker unit types are
            // resolved under ProductCode.BreakerUnit and tripping unit types under ProductCode.TrippingUnit, on
            // both sides. Changing a product code changes which stored type a name resolves to.
            return new Dictionary<FE_ProtectiveDeviceSelectivityAndBackup, object>
            {
                { FE_ProtectiveDeviceSelectivityAndBackup.ID, entity.ID },
                { FE_ProtectiveDeviceSelectivityAndBackup.LastModified, TimeConverter.ToTheSecond(entity.LastModified) },
                { FE_ProtectiveDeviceSelectivityAndBackup.ManufacturerUpstream, manuId_Upstream },
                { FE_ProtectiveDeviceSelectivityAndBackup.BreakerUnitTypeUpstream, RegisterReference.Cache.GetTypeId(entity.BreakerUnitTypeUpstream, manuId_Upstream, ProductCode.BreakerUnit) },
                { FE_ProtectiveDeviceSelectivityAndBackup.UltimateRatedInUpstream, entity.UltimateRatedInUpstream },
                { FE_ProtectiveDeviceSelectivityAndBackup.PerformanceClassUpstream, entity.PerformanceClassUpstream },
                { FE_ProtectiveDeviceSelectivityAndBackup.TrippingUnitTypeUpstream, RegisterReference.Cache.GetTypeId(entity.TrippingUnitTypeUpstream, manuId_Upstream, ProductCode.TrippingUnit) },
                { FE_ProtectiveDeviceSelectivityAndBackup.TrippingCurveDesignationUpstream, entity.TrippingCurveDesignationUpstream },
                { FE_ProtectiveDeviceSelectivityAndBackup.NominalInUpstream, entity.NominalInUpstream },
                { FE_ProtectiveDeviceSelectivityAndBackup.ManufacturerDownstream, manuId_Downstream },
                { FE_ProtectiveDeviceSelectivityAndBackup.BreakerUnitTypeDownstream, RegisterReference.Cache.GetTypeId(entity.BreakerUnitTypeDownstream, manuId_Downstream, ProductCode.BreakerUnit) },
                { FE_ProtectiveDeviceSelectivityAndBackup.UltimateRatedInDownstream, entity.UltimateRatedInDownstream },
                { FE_ProtectiveDeviceSelectivityAndBackup.PerformanceClassDownstream, entity.PerformanceClassDownstream },
                { FE_ProtectiveDeviceSelectivityAndBackup.TrippingUnitTypeDownstream, RegisterReference.Cache.GetTypeId(entity.TrippingUnitTypeDownstream, manuId_Downstream, ProductCode.TrippingUnit) },
                { FE_ProtectiveDeviceSelectivityAndBackup.TrippingCurveDesignationDownstream, entity.TrippingCurveDesignationDownstream },
                { FE_ProtectiveDeviceSelectivityAndBackup.NominalInDownstream, entity.NominalInDownstream },
                { FE_ProtectiveDeviceSelectivityAndBackup.Selectivity230V, entity.Selectivity230V },
                { FE_ProtectiveDeviceSelectivityAndBackup.Selectivity400V, entity.Selectivity400V },
                { FE_ProtectiveDeviceSelectivityAndBackup.Selectivity440V, entity.Selectivity440V },
                { FE_ProtectiveDeviceSelectivityAndBackup.Selectivity500V, entity.Selectivity500V },
                { FE_ProtectiveDeviceSelectivityAndBackup.Selectivity690V, entity.Selectivity690V },
                { FE_ProtectiveDeviceSelectivityAndBackup.Selectivity1000V, entity.Selectivity1000V },
                { FE_ProtectiveDeviceSelectivityAndBackup.Backup230V, entity.Backup230V },
                { FE_ProtectiveDeviceSelectivityAndBackup.Backup400V, entity.Backup400V },
                { FE_ProtectiveDeviceSelectivityAndBackup.Backup440V, entity.Backup440V },
                { FE_ProtectiveDeviceSelectivityAndBackup.Backup500V, entity.Backup500V },
                { FE_ProtectiveDeviceSelectivityAndBackup.Backup690V, entity.Backup690V },
                { FE_ProtectiveDeviceSelectivityAndBackup.Backup1000V, entity.Backup1000V },
                { FE_ProtectiveDeviceSelectivityAndBackup.ThermalFactor, entity.ThermalFactor },
                { FE_ProtectiveDeviceSelectivityAndBackup.InstantaneousFactor, entity.InstantaneousFactor },
                { FE_ProtectiveDeviceSelectivityAndBackup.ShortTimeFactor, entity.ShortTimeFactor },
                { FE_ProtectiveDeviceSelectivityAndBackup.ShortTimeDelay, entity.ShortTimeDelay },
                { FE_ProtectiveDeviceSelectivityAndBackup.ShortTimeSetting, entity.ShortTimeSetting },
                { FE_ProtectiveDeviceSelectivityAndBackup.ShortTimeMinSetValue, entity.ShortTimeMinSetValue },
                { FE_ProtectiveDeviceSelectivityAndBackup.InstantaneousSetting, entity.InstantaneousSetting },
                { FE_ProtectiveDeviceSelectivityAndBackup.InstantaneousMinSetValue, entity.InstantaneousMinSetValue },
                { FE_ProtectiveDeviceSelectivityAndBackup.ShortTimeI2tDownstreamOff, entity.ShortTimeI2tDownstreamOff },
                { FE_ProtectiveDeviceSelectivityAndBackup.ShortTimeI2tUpstreamOn, entity.ShortTimeI2tUpstreamOn },
                { FE_ProtectiveDeviceSelectivityAndBackup.ShortTimeUpstreamOff, entity.ShortTimeUpstreamOff },
                { FE_ProtectiveDeviceSelectivityAndBackup.InstantaneousOff, entity.InstantaneousOff },
                { FE_ProtectiveDeviceSelectivityAndBackup.ShortTimeTimeSetting, entity.ShortTimeTimeSetting },
                { FE_ProtectiveDeviceSelectivityAndBackup.ShortTimeTimeMinSetValue, entity.ShortTimeTimeMinSetValue },
                { FE_ProtectiveDeviceSelectivityAndBackup.UseSetInWhenChecking, entity.UseSetInWhenChecking },
                { FE_ProtectiveDeviceSelectivityAndBackup.Originator, entity.Originator },
            };
        }

        /// <summary>
        /// Pairs each enum member with its column name. The six id-holding columns carry an _ID
        /// suffix and LastModified is stored in ModifiedDate; every other column has the member's
        /// own name. A new column needs an entry here, an assignment in MapEntityFromReader, a
        /// value in MapEntityToProperties and a case in GetPropertyFromReader.
        /// </summary>
        protected override Dictionary<FE_ProtectiveDeviceSelectivityAndBackup, string> GetPropertyMapping()
        {
            // A new dictionary is built on each call, so callers that change the returned table do
            // not affect later calls.
            var ProtectiveDeviceSelectivityAndBackup_Proptnames = new Dictionary<FE_ProtectiveDeviceSelectivityAndBackup, string>
            {
                { FE_ProtectiveDeviceSelectivityAndBackup.ID, "ID" },
                { FE_ProtectiveDeviceSelectivityAndBackup.ManufacturerUpstream, "ManufacturerUpstream_ID" },
                { FE_ProtectiveDeviceSelectivityAndBackup.BreakerUnitTypeUpstream, "BreakerUnitTypeUpstream_ID" },
                { FE_ProtectiveDeviceSelectivityAndBackup.TrippingUnitTypeUpstream, "TrippingUnitTypeUpstream_ID" },
                { FE_ProtectiveDeviceSelectivityAndBackup.ManufacturerDownstream, "ManufacturerDownstream_ID" },
                { FE_ProtectiveDeviceSelectivityAndBackup.BreakerUnitTypeDownstream, "BreakerUnitTypeDownstream_ID" },
                { FE_ProtectiveDeviceSelectivityAndBackup.TrippingUnitTypeDownstream, "TrippingUnitTypeDownstream_ID" },
                { FE_ProtectiveDeviceSelectivityAndBackup.LastModified, "ModifiedDate" },
                { FE_ProtectiveDeviceSelectivityAndBackup.UltimateRatedInUpstream, "UltimateRatedInUpstream" },
                { FE_ProtectiveDeviceSelectivityAndBackup.PerformanceClassUpstream, "PerformanceClassUpstream" },
                { FE_ProtectiveDeviceSelectivityAndBackup.TrippingCurveDesignationUpstream, "TrippingCurveDesignationUpstream" },
                { FE_ProtectiveDeviceSelectivityAndBackup.NominalInUpstream, "NominalInUpstream" },
                { FE_ProtectiveDeviceSelectivityAndBackup.UltimateRatedInDownstream, "UltimateRatedInDownstream" },
                { FE_ProtectiveDeviceSelectivityAndBackup.PerformanceClassDownstream, "PerformanceClassDownstream" },
                { FE_ProtectiveDeviceSelectivityAndBackup.TrippingCurveDesignationDownstream, "TrippingCurveDesignationDownstream" },
                { FE_ProtectiveDeviceSelectivityAndBackup.NominalInDownstream, "NominalInDownstream" },
                { FE_ProtectiveDeviceSelectivityAndBackup.Selectivity230V, "Selectivity230V" },
                { FE_ProtectiveDeviceSelectivityAndBackup.Selectivity400V, "Selectivity400V" },
                { FE_ProtectiveDeviceSelectivityAndBackup.Selectivity440V, "Selectivity440V" },
                { FE_ProtectiveDeviceSelectivityAndBackup.Selectivity500V, "Selectivity500V" },
                { FE_ProtectiveDeviceSelectivityAndBackup.Selectivity690V, "Selectivity690V" },
                { FE_ProtectiveDeviceSelectivityAndBackup.Selectivity1000V, "Selectivity1000V" },
                { FE_ProtectiveDeviceSelectivityAndBackup.Backup230V, "Backup230V" },
                { FE_ProtectiveDeviceSelectivityAndBackup.Backup400V, "Backup400V" },
                { FE_ProtectiveDeviceSelectivityAndBackup.Backup440V, "Backup440V" },
                { FE_ProtectiveDeviceSelectivityAndBackup.Backup500V, "Backup500V" },
                { FE_ProtectiveDeviceSelectivityAndBackup.Backup690V, "Backup690V" },
                { FE_ProtectiveDeviceSelectivityAndBackup.Backup1000V, "Backup1000V" },
                { FE_ProtectiveDeviceSelectivityAndBackup.ThermalFactor, "ThermalFactor" },
                { FE_ProtectiveDeviceSelectivityAndBackup.InstantaneousFactor, "InstantaneousFactor" },
                { FE_ProtectiveDeviceSelectivityAndBackup.ShortTimeFactor, "ShortTimeFactor" },
                { FE_ProtectiveDeviceSelectivityAndBackup.ShortTimeDelay, "ShortTimeDelay" },
                { FE_ProtectiveDeviceSelectivityAndBackup.ShortTimeSetting, "ShortTimeSetting" },
                { FE_ProtectiveDeviceSelectivityAndBackup.ShortTimeMinSetValue, "ShortTimeMinSetValue" },
                { FE_ProtectiveDeviceSelectivityAndBackup.InstantaneousSetting, "InstantaneousSetting" },
                { FE_ProtectiveDeviceSelectivityAndBackup.InstantaneousMinSetValue, "InstantaneousMinSetValue" },
                { FE_ProtectiveDeviceSelectivityAndBackup.ShortTimeI2tDownstreamOff, "ShortTimeI2tDownstreamOff" },
                { FE_ProtectiveDeviceSelectivityAndBackup.ShortTimeI2tUpstreamOn, "ShortTimeI2tUpstreamOn" },
                { FE_ProtectiveDeviceSelectivityAndBackup.ShortTimeUpstreamOff, "ShortTimeUpstreamOff" },
                { FE_ProtectiveDeviceSelectivityAndBackup.InstantaneousOff, "InstantaneousOff" },
                { FE_ProtectiveDeviceSelectivityAndBackup.ShortTimeTimeSetting, "ShortTimeTimeSetting" },
                { FE_ProtectiveDeviceSelectivityAndBackup.ShortTimeTimeMinSetValue, "ShortTimeTimeMinSetValue" },
                { FE_ProtectiveDeviceSelectivityAndBackup.UseSetInWhenChecking, "UseSetInWhenChecking" },
                { FE_ProtectiveDeviceSelectivityAndBackup.Originator, "Originator" },

            };
            return ProtectiveDeviceSelectivityAndBackup_Proptnames;
        }

        /// <summary>
        /// Names ID as the key property; ID maps to column ID and is the value passed to
        /// createInstanceFromId in MapEntityFromReader.
        /// </summary>
        public override FE_ProtectiveDeviceSelectivityAndBackup GetIdProperty()
        {
            return FE_ProtectiveDeviceSelectivityAndBackup.ID;
        }

        /// <summary>
        /// Turns name comparisons into id comparisons. Both manufacturer members are paired with
        /// Manufacturers_NameToId and all four type members with Types_NameToId. Types_NameToId is
        /// keyed by name only, without the manufacturer or product code that MapEntityToProperties
        /// passes to GetTypeId. Example: Equals(ManufacturerUpstream, "X") becomes
        /// Equals(ManufacturerUpstream, id of X), while criteria on members missing from this table
        /// pass through as they are.
        /// </summary>
        internal static CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup> MapStringCriteriaToId(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup> criteria, CommonRegTables regRef)
        {

            // The table is rebuilt on each call from whatever the cache properties return at that
            // moment, so the mapping reflects the cache as it stands when the criteria are mapped.
            return RecursivelyMapStringCriteriaToId(criteria, new Dictionary<FE_ProtectiveDeviceSelectivityAndBackup, Dictionary<string, int>>
            {
                {FE_ProtectiveDeviceSelectivityAndBackup.ManufacturerDownstream, regRef.Cache.Manufacturers_NameToId},
                {FE_ProtectiveDeviceSelectivityAndBackup.ManufacturerUpstream, regRef.Cache.Manufacturers_NameToId},
                {FE_ProtectiveDeviceSelectivityAndBackup.BreakerUnitTypeDownstream, regRef.Cache.Types_NameToId},
                {FE_ProtectiveDeviceSelectivityAndBackup.BreakerUnitTypeUpstream, regRef.Cache.Types_NameToId},
                {FE_ProtectiveDeviceSelectivityAndBackup.TrippingUnitTypeDownstream, regRef.Cache.Types_NameToId},
                {FE_ProtectiveDeviceSelectivityAndBackup.TrippingUnitTypeUpstream, regRef.Cache.Types_NameToId},
            });
        }

        /// <summary>
        /// Walks the criteria tree and replaces, for the properties in nameToId, a name compared
        /// for (in)equality or listed in IsIn by its id. A name with no id becomes -1, which no row
        /// has.
        /// </summary>
        private static CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup> RecursivelyMapStringCriteriaToId(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup> criteria,
            Dictionary<FE_ProtectiveDeviceSelectivityAndBackup, Dictionary<string, int>> nameToId)
        {
            // A null tree maps to null; under Not, this means Not is rebuilt around a null child.
            if (criteria == null) return null;
            // The mode decides which class each branch casts to; a criteria object whose mode does
            // not match its class makes the cast throw InvalidCastException.
            switch (criteria.CriteriaMode)
            {
                case CriteriaModeEnum.And:
                case CriteriaModeEnum.Or:
                    // Children are mapped in order and the And or Or is rebuilt from them, so
                    // names are replaced at any depth and sibling order is kept.
                    var children = ((LinkCriteria<FE_ProtectiveDeviceSelectivityAndBackup>)criteria).ListOfCriteria
                        .Select(c => RecursivelyMapStringCriteriaToId(c, nameToId)).ToArray();
                    return criteria.CriteriaMode == CriteriaModeEnum.And
                        ? CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.And(children)
                        : CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Or(children);
                case CriteriaModeEnum.Not:
                    // Not is rebuilt around its mapped child, so a name inside a negation is
                    // replaced as well.
                    return CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Not(
                        RecursivelyMapStringCriteriaToId(((NotCriteria<FE_ProtectiveDeviceSelectivityAndBackup>)criteria).NegatedCriteria, nameToId));
                case CriteriaModeEnum.IsIn:
                    // IsIn keeps its property in Property and its values in SubSet.
                    var isIn = (IsInCriteria<FE_ProtectiveDeviceSelectivityAndBackup>)criteria;
                    // IsIn on a member without a name table is returned as it was.
                    if (!nameToId.ContainsKey(isIn.Property)) return criteria;
                    // Each value passes through "as string", so a value that is not a string, such
                    // as an int already in the set, becomes null and then -1 in NameToId. Example:
                    // IsIn(TrippingUnitTypeUpstream, ["A", "B"]) with only A known as 12 becomes
                    // IsIn over [12, -1]. The Select is handed to IsIn without being materialized.
                    return CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.IsIn(isIn.Property,
                        isIn.SubSet.Select(name => NameToId(nameToId[isIn.Property], name as string)));
                case CriteriaModeEnum.Equals:
                case CriteriaModeEnum.NotEqual:
                    // Equals and NotEqual keep the member in CriteriaEnum and the compared value
                    // in CriteriaValue.
                    var compare = (CompareCriteria<FE_ProtectiveDeviceSelectivityAndBackup>)criteria;
                    // Only string values on mapped members are translated; an Equals or NotEqual
                    // that already holds an int, for example one built with an id, is returned
                    // unchanged.
                    if (!nameToId.ContainsKey(compare.CriteriaEnum) || !(compare.CriteriaValue is string)) return criteria;
                    // Example: NotEqual(ManufacturerDownstream, "abc") with "ABC" mapped to 7
                    // becomes NotEqual(ManufacturerDownstream, 7).
                    int id = NameToId(nameToId[compare.CriteriaEnum], (string)compare.CriteriaValue);
                    // The original mode decides whether Equals or NotEqual is rebuilt, so the
                    // sense of the test is kept.
                    return compare.CriteriaMode == CriteriaModeEnum.Equals
                        ? CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(compare.CriteriaEnum, id)
                        : CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.NotEqual(compare.CriteriaEnum, id);
                // Any other mode is returned unchanged, even when its member is one of the mapped
                // ones.
                default:
                    return criteria;
            }
        }

        /// <summary>
        /// Names are matched without regard to case, as the database compares them.
        /// </summary>
        private static int NameToId(Dictionary<string, int> ids, string name)
        {
            // Scans every entry instead of indexing, so each lookup is linear in the table size
            // and ignores the dictionary's own key comparer. If two keys differ only in case, the
            // first one the enumeration yields wins. A null name matches no key and gives -1.
            foreach (var entry in ids)
            {
                // Example: with ids holding "Abc" mapped to 3, both "ABC" and "abc" return 3.
                if (string.Equals(entry.Key, name, StringComparison.OrdinalIgnoreCase)) return entry.Value;
            }
            // No key matched; RecursivelyMapStringCriteriaToId places this -1 into the rebuilt
            // criterion as it is.
            return -1;
        }
    }
}
