/*
 * Converts rows of the ProtectiveDeviceTable database table to ProtectiveDeviceTable entities and
 * back, filling in the hooks of MapperBase for one fixed set of fields keyed by the
 * FE_ProtectiveDeviceTable enum. GetPropertyMapping pairs each enum member with a column name, and
 * the read paths look columns up through PropertyMapping with those same keys. MapEntityFromReader
 * builds a whole entity from the current reader row, and GetPropertyFromReader reads one field,
 * using the same typed reader call for each field. MapEntityToProperties turns an entity into
 * enum-keyed values for writing, and GetCriteria turns optional arguments into an AND of equality
 * filters. A new column has to be added consistently to each of these lists, or reads, writes and
 * filters will disagree about it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using SolmeRa.DbUtils.Helpers;
using SolmeRa.GenericMapping.DbTables;
using FebUtil.DbInterface;
using FebUtil.Entities;

namespace SolmeRa.Mapping.TableMappers
{
    /// <summary>
    /// Mapper for a single table: the first type argument is the concrete entity built on read, the
    /// second is the interface read on write, and the third is the enum that names every field in
    /// criteria, column lookups and value dictionaries.
    /// </summary>
    public class ProtectiveDeviceTable_Mapper : MapperBase<ProtectiveDeviceTable, IProtectiveDeviceTable, FE_ProtectiveDeviceTable>
    {
        /// <summary>
        /// The table name is a fixed literal, independent of the column names listed in
        /// GetPropertyMapping.
        /// </summary>
        protected override string GetTableName() { return "ProtectiveDeviceTable"; }

        /// <summary>
        /// All parameters are optional and default to null; each non-null one becomes an equality
        /// test on its field, and the tests are joined with And. For example,
        /// GetCriteria(ManufacturerUpstream: "X", VoltageLevel: 400f) yields
        /// And(Equals(ManufacturerUpstream, "X"), Equals(VoltageLevel, 400f)). Several parameter
        /// names differ from their enum members (GUID to Guid, ModifiedDate to LastModified,
        /// InstantenousFactor to InstantaneousFactor, useSetInWhenChecking to
        /// UseSetInWhenChecking). Many neighbouring parameters share a type, so callers should pass
        /// them by name, because a positional mix-up still compiles.
        /// </summary>
        public static CriteriaBase<FE_ProtectiveDeviceTable> GetCriteria(int? ID = null, string GUID = null, string ManufacturerUpstream = null, string BreakerTypeUpstream = null, float? UltimateRatedInUpstream = null, float? NominalInUpstream = null, short? NoRatedInUpstream = null, string ManufacturerDownstream = null, string BreakerTypeDownstream = null, float? UltimateRatedInDownstream = null, float? NominalInDownstream = null, short? NoRatedInDownstream = null, float? VoltageLevel = null, bool? DiscriminationTable = null, DateTime? ModifiedDate = null, float? ThermalFactor = null, float? InstantenousFactor = null, string PerformanceClass1Upstream = null, string PerformanceClass2Upstream = null, string PerformanceClass3Upstream = null, string PerformanceClass4Upstream = null, string PerformanceClass5Upstream = null, string PerformanceClass6Upstream = null, string PerformanceClass7Upstream = null, string PerformanceClass1Downstream = null, string PerformanceClass2Downstream = null, string PerformanceClass3Downstream = null, string PerformanceClass4Downstream = null, string PerformanceClass5Downstream = null, string PerformanceClass6Downstream = null, string PerformanceClass7Downstream = null, int? TableNumber = null, string TableGUID = null, string ReleaseTypeUpstream = null, string ReleaseTypeDownstream = null, float? ShortTimeFactor = null, float? ShortTimeDelay = null, short? ShortTimeSetting = null, float? ShortTimeMinSetValue = null, short? InstantenousSetting = null, float? InstantenousMinSetValue = null, bool? ShortTimeI2tDownstreamOff = null, bool? ShortTimeI2tUpstreamOn = null, bool? ShortTimeUpstreamOff = null, bool? InstantaneousOff = null, short? ShortTimeTimeSetting = null, float? ShortTimeTimeMinSetValue = null, bool? TrippingCurvesMayOverlap = null, bool? useSetInWhenChecking = null, string Originator = null)
        {
            // Conditions collect here in the order of the checks below, which is not always the
            // parameter order.
            var criteriaList = new List<CriteriaBase<FE_ProtectiveDeviceTable>>();
            // Only null skips a field: an empty string, false or 0 still adds an equality
            // condition on that value.
            if (ID != null) criteriaList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.ID, ID));
            // The GUID parameter filters the Guid field, which GetPropertyMapping maps to the
            // "GUID" column.
            if (GUID != null) criteriaList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.Guid, GUID));
            if (ManufacturerUpstream != null) criteriaList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.ManufacturerUpstream, ManufacturerUpstream));
            if (BreakerTypeUpstream != null) criteriaList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.BreakerTypeUpstream, BreakerTypeUpstream));
            if (UltimateRatedInUpstream != null) criteriaList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.UltimateRatedInUpstream, UltimateRatedInUpstream));
            if (NominalInUpstream != null) criteriaList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.NominalInUpstream, NominalInUpstream));
            if (NoRatedInUpstream != null) criteriaList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.NoRatedInUpstream, NoRatedInUpstream));
            if (ManufacturerDownstream != null) criteriaList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.ManufacturerDownstream, ManufacturerDownstream));
            if (BreakerTypeDownstream != null) criteriaList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.BreakerTypeDownstream, BreakerTypeDownstream));
            if (UltimateRatedInDownstream != null) criteriaList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.UltimateRatedInDownstream, UltimateRatedInDownstream));
            if (NominalInDownstream != null) criteriaList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.NominalInDownstream, NominalInDownstream));
            if (NoRatedInDownstream != null) criteriaList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.NoRatedInDownstream, NoRatedInDownstream));
            if (VoltageLevel != null) criteriaList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.VoltageLevel, VoltageLevel));
            if (DiscriminationTable != null) criteriaList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.DiscriminationTable, DiscriminationTable));
            // The ModifiedDate filter goes through the same TimeConverter.ToTheSecond call that
            // MapEntityToProperties applies when writing LastModified, so the filter value and the
            // written value are converted alike.
            if (ModifiedDate != null) criteriaList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.LastModified, TimeConverter.ToTheSecond(ModifiedDate)));
            if (ThermalFactor != null) criteriaList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.ThermalFactor, ThermalFactor));
            // The misspelled parameter InstantenousFactor filters the correctly spelled
            // InstantaneousFactor field. Renaming the parameter would break callers that pass it
            // by name.
            if (InstantenousFactor != null) criteriaList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.InstantaneousFactor, InstantenousFactor));
            if (PerformanceClass1Upstream != null) criteriaList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.PerformanceClass1Upstream, PerformanceClass1Upstream));
            if (PerformanceClass2Upstream != null) criteriaList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.PerformanceClass2Upstream, PerformanceClass2Upstream));
            if (PerformanceClass3Upstream != null) criteriaList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.PerformanceClass3Upstream, PerformanceClass3Upstream));
            if (PerformanceClass4Upstream != null) criteriaList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.PerformanceClass4Upstream, PerformanceClass4Upstream));
            if (PerformanceClass5Upstream != null) criteriaList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.PerformanceClass5Upstream, PerformanceClass5Upstream));
            if (PerformanceClass6Upstream != null) criteriaList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.PerformanceClass6Upstream, PerformanceClass6Upstream));
            if (PerformanceClass7Upstream != null) criteriaList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.PerformanceClass7Upstream, PerformanceClass7Upstream));
            if (PerformanceClass1Downstream != null) criteriaList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.PerformanceClass1Downstream, PerformanceClass1Downstream));
            if (PerformanceClass2Downstream != null) criteriaList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.PerformanceClass2Downstream, PerformanceClass2Downstream));
            if (PerformanceClass3Downstream != null) criteriaList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.PerformanceClass3Downstream, PerformanceClass3Downstream));
            if (PerformanceClass4Downstream != null) criteriaList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.PerformanceClass4Downstream, PerformanceClass4Downstream));
            if (PerformanceClass5Downstream != null) criteriaList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.PerformanceClass5Downstream, PerformanceClass5Downstream));
            if (PerformanceClass6Downstream != null) criteriaList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.PerformanceClass6Downstream, PerformanceClass6Downstream));
            if (PerformanceClass7Downstream != null) criteriaList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.PerformanceClass7Downstream, PerformanceClass7Downstream));
            // TableNumber is an int field, unlike the short setting fields, and
            // GetPropertyFromReader reads it with GetInt for the same reason.
            if (TableNumber != null) criteriaList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.TableNumber, TableNumber));
            // TableGUID filters TableGuid, which maps to the "TableGUID" column. This is a
            // separate value from the row's own Guid.
            if (TableGUID != null) criteriaList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.TableGuid, TableGUID));
            if (ReleaseTypeUpstream != null) criteriaList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.ReleaseTypeUpstream, ReleaseTypeUpstream));
            if (ReleaseTypeDownstream != null) criteriaList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.ReleaseTypeDownstream, ReleaseTypeDownstream));
            if (ShortTimeFactor != null) criteriaList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.ShortTimeFactor, ShortTimeFactor));
            if (ShortTimeDelay != null) criteriaList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.ShortTimeDelay, ShortTimeDelay));
            if (ShortTimeSetting != null) criteriaList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.ShortTimeSetting, ShortTimeSetting));
            if (ShortTimeMinSetValue != null) criteriaList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.ShortTimeMinSetValue, ShortTimeMinSetValue));
            // TrippingCurvesMayOverlap is checked here, earlier than its place in the parameter
            // list. Only the position of its condition inside the And changes, not which rows
            // match.
            if (TrippingCurvesMayOverlap != null) criteriaList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.TrippingCurvesMayOverlap, TrippingCurvesMayOverlap));
            // InstantenousSetting and InstantenousMinSetValue keep the parameter spelling, while
            // the enum members they filter are spelled Instantaneous.
            if (InstantenousSetting != null) criteriaList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.InstantaneousSetting, InstantenousSetting));
            if (InstantenousMinSetValue != null) criteriaList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.InstantaneousMinSetValue, InstantenousMinSetValue));
            if (ShortTimeI2tDownstreamOff != null) criteriaList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.ShortTimeI2tDownstreamOff, ShortTimeI2tDownstreamOff));
            if (ShortTimeI2tUpstreamOn != null) criteriaList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.ShortTimeI2tUpstreamOn, ShortTimeI2tUpstreamOn));
            if (ShortTimeUpstreamOff != null) criteriaList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.ShortTimeUpstreamOff, ShortTimeUpstreamOff));
            if (InstantaneousOff != null) criteriaList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.InstantaneousOff, InstantaneousOff));
            if (ShortTimeTimeSetting != null) criteriaList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.ShortTimeTimeSetting, ShortTimeTimeSetting));
            if (ShortTimeTimeMinSetValue != null) criteriaList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.ShortTimeTimeMinSetValue, ShortTimeTimeMinSetValue));
            // The lowercase parameter useSetInWhenChecking filters the UseSetInWhenChecking field.
            if (useSetInWhenChecking != null) criteriaList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.UseSetInWhenChecking, useSetInWhenChecking));
            if (Originator != null) criteriaList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.Originator, Originator));
            // With no arguments the result is null, not an empty And, so callers must treat null
            // as "no filter". A single condition is still wrapped in And.
            return criteriaList.Count > 0 ? CriteriaBase<FE_ProtectiveDeviceTable>.And(criteriaList.ToArray()) : null;
        }

        /// <summary>
        /// Reads the row the reader is currently positioned on. The ID column is read first and
        /// passed to createInstanceFromId, and every other property is then assigned onto whatever
        /// instance that factory returns. Each value is read by the column name that
        /// PropertyMapping gives for its enum member, so the order of the assignments does not
        /// matter. Every read call here has to match the one GetPropertyFromReader uses for the
        /// same field, or the two read paths would return different types.
        /// </summary>
        public override ProtectiveDeviceTable MapEntityFromReader(IDataReader reader, Func<int, ProtectiveDeviceTable> createInstanceFromId)
        {
            // ID comes first because the factory needs it before any other property can be set. It
            // is read with GetInt, the same as the ID case in GetPropertyFromReader.
            var entity = createInstanceFromId(DataReaderReader.GetInt(reader,PropertyMapping[FE_ProtectiveDeviceTable.ID]));
            // String columns are read with GetString. The Guid property maps to the "GUID" column.
            entity.Guid = DataReaderReader.GetString(reader,PropertyMapping[FE_ProtectiveDeviceTable.Guid]);
            entity.ManufacturerUpstream = DataReaderReader.GetString(reader,PropertyMapping[FE_ProtectiveDeviceTable.ManufacturerUpstream]);
            entity.BreakerTypeUpstream = DataReaderReader.GetString(reader,PropertyMapping[FE_ProtectiveDeviceTable.BreakerTypeUpstream]);
            // Current and factor columns are float fields read with GetFloat.
            entity.UltimateRatedInUpstream = DataReaderReader.GetFloat(reader,PropertyMapping[FE_ProtectiveDeviceTable.UltimateRatedInUpstream]);
            entity.NominalInUpstream = DataReaderReader.GetFloat(reader,PropertyMapping[FE_ProtectiveDeviceTable.NominalInUpstream]);
            // NoRatedIn fields are shorts read with GetInt16. They belong to the same short group
            // as the Setting fields in GetPropertyFromReader.
            entity.NoRatedInUpstream = DataReaderReader.GetInt16(reader,PropertyMapping[FE_ProtectiveDeviceTable.NoRatedInUpstream]);
            entity.ManufacturerDownstream = DataReaderReader.GetString(reader,PropertyMapping[FE_ProtectiveDeviceTable.ManufacturerDownstream]);
            entity.BreakerTypeDownstream = DataReaderReader.GetString(reader,PropertyMapping[FE_ProtectiveDeviceTable.BreakerTypeDownstream]);
            entity.UltimateRatedInDownstream = DataReaderReader.GetFloat(reader,PropertyMapping[FE_ProtectiveDeviceTable.UltimateRatedInDownstream]);
            entity.NominalInDownstream = DataReaderReader.GetFloat(reader,PropertyMapping[FE_ProtectiveDeviceTable.NominalInDownstream]);
            entity.NoRatedInDownstream = DataReaderReader.GetInt16(reader,PropertyMapping[FE_ProtectiveDeviceTable.NoRatedInDownstream]);
            entity.VoltageLevel = DataReaderReader.GetFloat(reader,PropertyMapping[FE_ProtectiveDeviceTable.VoltageLevel]);
            // Flag columns are read with GetBool into the entity's boolean properties.
            entity.DiscriminationTable = DataReaderReader.GetBool(reader,PropertyMapping[FE_ProtectiveDeviceTable.DiscriminationTable]);
            // LastModified is read from the "ModifiedDate" column as stored, with no ToTheSecond
            // call. Only the write path and the filter path truncate.
            entity.LastModified = DataReaderReader.GetDateTime(reader,PropertyMapping[FE_ProtectiveDeviceTable.LastModified]);
            entity.ThermalFactor = DataReaderReader.GetFloat(reader,PropertyMapping[FE_ProtectiveDeviceTable.ThermalFactor]);
            entity.InstantaneousFactor = DataReaderReader.GetFloat(reader,PropertyMapping[FE_ProtectiveDeviceTable.InstantaneousFactor]);
            entity.PerformanceClass1Upstream = DataReaderReader.GetString(reader,PropertyMapping[FE_ProtectiveDeviceTable.PerformanceClass1Upstream]);
            entity.PerformanceClass2Upstream = DataReaderReader.GetString(reader,PropertyMapping[FE_ProtectiveDeviceTable.PerformanceClass2Upstream]);
            entity.PerformanceClass3Upstream = DataReaderReader.GetString(reader,PropertyMapping[FE_ProtectiveDeviceTable.PerformanceClass3Upstream]);
            entity.PerformanceClass4Upstream = DataReaderReader.GetString(reader,PropertyMapping[FE_ProtectiveDeviceTable.PerformanceClass4Upstream]);
            entity.PerformanceClass5Upstream = DataReaderReader.GetString(reader,PropertyMapping[FE_ProtectiveDeviceTable.PerformanceClass5Upstream]);
            entity.PerformanceClass6Upstream = DataReaderReader.GetString(reader,PropertyMapping[FE_ProtectiveDeviceTable.PerformanceClass6Upstream]);
            entity.PerformanceClass7Upstream = DataReaderReader.GetString(reader,PropertyMapping[FE_ProtectiveDeviceTable.PerformanceClass7Upstream]);
            entity.PerformanceClass1Downstream = DataReaderReader.GetString(reader,PropertyMapping[FE_ProtectiveDeviceTable.PerformanceClass1Downstream]);
            entity.PerformanceClass2Downstream = DataReaderReader.GetString(reader,PropertyMapping[FE_ProtectiveDeviceTable.PerformanceClass2Downstream]);
            entity.PerformanceClass3Downstream = DataReaderReader.GetString(reader,PropertyMapping[FE_ProtectiveDeviceTable.PerformanceClass3Downstream]);
            entity.PerformanceClass4Downstream = DataReaderReader.GetString(reader,PropertyMapping[FE_ProtectiveDeviceTable.PerformanceClass4Downstream]);
            entity.PerformanceClass5Downstream = DataReaderReader.GetString(reader,PropertyMapping[FE_ProtectiveDeviceTable.PerformanceClass5Downstream]);
            entity.PerformanceClass6Downstream = DataReaderReader.GetString(reader,PropertyMapping[FE_ProtectiveDeviceTable.PerformanceClass6Downstream]);
            entity.PerformanceClass7Downstream = DataReaderReader.GetString(reader,PropertyMapping[FE_ProtectiveDeviceTable.PerformanceClass7Downstream]);
            // TableNumber uses GetInt, not GetInt16, matching its int? parameter in GetCriteria.
            entity.TableNumber = DataReaderReader.GetInt(reader,PropertyMapping[FE_ProtectiveDeviceTable.TableNumber]);
            // TableGUID on the entity corresponds to the TableGuid enum member and the "TableGUID"
            // column.
            entity.TableGUID = DataReaderReader.GetString(reader,PropertyMapping[FE_ProtectiveDeviceTable.TableGuid]);
            entity.ReleaseTypeUpstream = DataReaderReader.GetString(reader,PropertyMapping[FE_ProtectiveDeviceTable.ReleaseTypeUpstream]);
            entity.ReleaseTypeDownstream = DataReaderReader.GetString(reader,PropertyMapping[FE_ProtectiveDeviceTable.ReleaseTypeDownstream]);
            entity.ShortTimeFactor = DataReaderReader.GetFloat(reader,PropertyMapping[FE_ProtectiveDeviceTable.ShortTimeFactor]);
            entity.ShortTimeDelay = DataReaderReader.GetFloat(reader,PropertyMapping[FE_ProtectiveDeviceTable.ShortTimeDelay]);
            // Setting fields are shorts and MinSetValue fields are floats. Keep this pairing in
            // step with the switch groups in GetPropertyFromReader.
            entity.ShortTimeSetting = DataReaderReader.GetInt16(reader,PropertyMapping[FE_ProtectiveDeviceTable.ShortTimeSetting]);
            entity.ShortTimeMinSetValue = DataReaderReader.GetFloat(reader,PropertyMapping[FE_ProtectiveDeviceTable.ShortTimeMinSetValue]);
            entity.InstantaneousSetting = DataReaderReader.GetInt16(reader,PropertyMapping[FE_ProtectiveDeviceTable.InstantaneousSetting]);
            entity.InstantaneousMinSetValue = DataReaderReader.GetFloat(reader,PropertyMapping[FE_ProtectiveDeviceTable.InstantaneousMinSetValue]);
            entity.ShortTimeI2tDownstreamOff = DataReaderReader.GetBool(reader,PropertyMapping[FE_ProtectiveDeviceTable.ShortTimeI2tDownstreamOff]);
            entity.ShortTimeI2tUpstreamOn = DataReaderReader.GetBool(reader,PropertyMapping[FE_ProtectiveDeviceTable.ShortTimeI2tUpstreamOn]);
            // Originator sits among the flag columns here. It is still a string, read by its own
            // column name.
            entity.Originator = DataReaderReader.GetString(reader,PropertyMapping[FE_ProtectiveDeviceTable.Originator]);
            entity.ShortTimeUpstreamOff = DataReaderReader.GetBool(reader,PropertyMapping[FE_ProtectiveDeviceTable.ShortTimeUpstreamOff]);
            entity.InstantaneousOff = DataReaderReader.GetBool(reader,PropertyMapping[FE_ProtectiveDeviceTable.InstantaneousOff]);
            entity.ShortTimeTimeSetting = DataReaderReader.GetInt16(reader,PropertyMapping[FE_ProtectiveDeviceTable.ShortTimeTimeSetting]);
            entity.ShortTimeTimeMinSetValue = DataReaderReader.GetFloat(reader,PropertyMapping[FE_ProtectiveDeviceTable.ShortTimeTimeMinSetValue]);
            entity.TrippingCurvesMayOverlap = DataReaderReader.GetBool(reader,PropertyMapping[FE_ProtectiveDeviceTable.TrippingCurvesMayOverlap]);
            entity.UseSetInWhenChecking = DataReaderReader.GetBool(reader,PropertyMapping[FE_ProtectiveDeviceTable.UseSetInWhenChecking]);
            // The instance returned is the one the factory produced, now with all fields from the
            // row.
            return entity;
        }

        /// <summary>
        /// Reads a single field from the current row and returns it boxed. The switch picks the
        /// typed reader call by the field's group, mirroring MapEntityFromReader. For example, prop
        /// = NoRatedInUpstream looks up column "NoRatedInUpstream", falls into the GetInt16 group
        /// and returns a boxed short. Callers must unbox to that exact type.
        /// </summary>
        public override object GetPropertyFromReader(FE_ProtectiveDeviceTable prop, IDataReader reader)
        {
            // The column name is looked up before the switch, so a field without an entry in
            // PropertyMapping fails at this lookup before reaching any case.
            var column = PropertyMapping[prop];
            switch (prop)
            {
                // String fields: identifiers, manufacturer and breaker names, the fourteen
                // performance-class columns, the release types and Originator.
                case FE_ProtectiveDeviceTable.Guid:
                case FE_ProtectiveDeviceTable.ManufacturerUpstream:
                case FE_ProtectiveDeviceTable.BreakerTypeUpstream:
                case FE_ProtectiveDeviceTable.ManufacturerDownstream:
                case FE_ProtectiveDeviceTable.BreakerTypeDownstream:
                case FE_ProtectiveDeviceTable.PerformanceClass1Upstream:
                case FE_ProtectiveDeviceTable.PerformanceClass2Upstream:
                case FE_ProtectiveDeviceTable.PerformanceClass3Upstream:
                case FE_ProtectiveDeviceTable.PerformanceClass4Upstream:
                case FE_ProtectiveDeviceTable.PerformanceClass5Upstream:
                case FE_ProtectiveDeviceTable.PerformanceClass6Upstream:
                case FE_ProtectiveDeviceTable.PerformanceClass7Upstream:
                case FE_ProtectiveDeviceTable.PerformanceClass1Downstream:
                case FE_ProtectiveDeviceTable.PerformanceClass2Downstream:
                case FE_ProtectiveDeviceTable.PerformanceClass3Downstream:
                case FE_ProtectiveDeviceTable.PerformanceClass4Downstream:
                case FE_ProtectiveDeviceTable.PerformanceClass5Downstream:
                case FE_ProtectiveDeviceTable.PerformanceClass6Downstream:
                case FE_ProtectiveDeviceTable.PerformanceClass7Downstream:
                case FE_ProtectiveDeviceTable.TableGuid:
                case FE_ProtectiveDeviceTable.ReleaseTypeUpstream:
                case FE_ProtectiveDeviceTable.ReleaseTypeDownstream:
                case FE_ProtectiveDeviceTable.Originator:
                    return DataReaderReader.GetString(reader, column);
                // Boolean fields, all read with GetBool, the same as in MapEntityFromReader.
                case FE_ProtectiveDeviceTable.DiscriminationTable:
                case FE_ProtectiveDeviceTable.ShortTimeI2tDownstreamOff:
                case FE_ProtectiveDeviceTable.ShortTimeI2tUpstreamOn:
                case FE_ProtectiveDeviceTable.ShortTimeUpstreamOff:
                case FE_ProtectiveDeviceTable.InstantaneousOff:
                case FE_ProtectiveDeviceTable.UseSetInWhenChecking:
                case FE_ProtectiveDeviceTable.TrippingCurvesMayOverlap:
                    return DataReaderReader.GetBool(reader, column);
                // ID and TableNumber are the only int fields, read with GetInt.
                case FE_ProtectiveDeviceTable.ID:
                case FE_ProtectiveDeviceTable.TableNumber:
                    return DataReaderReader.GetInt(reader, column);
                // Short fields: the two NoRatedIn counts and the three Setting values.
                case FE_ProtectiveDeviceTable.NoRatedInUpstream:
                case FE_ProtectiveDeviceTable.NoRatedInDownstream:
                case FE_ProtectiveDeviceTable.ShortTimeSetting:
                case FE_ProtectiveDeviceTable.InstantaneousSetting:
                case FE_ProtectiveDeviceTable.ShortTimeTimeSetting:
                    return DataReaderReader.GetInt16(reader, column);
                // Float fields: the current, voltage, factor, delay and minimum-set-value columns.
                case FE_ProtectiveDeviceTable.UltimateRatedInUpstream:
                case FE_ProtectiveDeviceTable.NominalInUpstream:
                case FE_ProtectiveDeviceTable.UltimateRatedInDownstream:
                case FE_ProtectiveDeviceTable.NominalInDownstream:
                case FE_ProtectiveDeviceTable.VoltageLevel:
                case FE_ProtectiveDeviceTable.ThermalFactor:
                case FE_ProtectiveDeviceTable.InstantaneousFactor:
                case FE_ProtectiveDeviceTable.ShortTimeFactor:
                case FE_ProtectiveDeviceTable.ShortTimeDelay:
                case FE_ProtectiveDeviceTable.ShortTimeMinSetValue:
                case FE_ProtectiveDeviceTable.InstantaneousMinSetValue:
                case FE_ProtectiveDeviceTable.ShortTimeTimeMinSetValue:
                    return DataReaderReader.GetFloat(reader, column);
                // LastModified is returned as read, without the second truncation used when
                // writing.
                case FE_ProtectiveDeviceTable.LastModified:
                    return DataReaderReader.GetDateTime(reader, column);
                // Any enum member not listed in a case throws NotImplementedException, so a newly
                // added field must be placed in the matching type group here.
                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Builds the values to write for one entity, keyed by the same enum members as
        /// GetPropertyMapping. It reads from the interface type, not the concrete entity, and
        /// includes ID alongside the data fields. The only value changed on the way out is
        /// LastModified, which goes through TimeConverter.ToTheSecond, the same call GetCriteria
        /// applies to its ModifiedDate filter.
        /// </summary>
        protected override Dictionary<FE_ProtectiveDeviceTable, object> MapEntityToProperties(IProtectiveDeviceTable entity)
        {
            // The collection initializer calls Add for each pair, so listing an enum member twice
            // would throw ArgumentException when this runs rather than at compile time.
            return new Dictionary<FE_ProtectiveDeviceTable, object>
            {
                {FE_ProtectiveDeviceTable.ID, entity.ID},
                {FE_ProtectiveDeviceTable.Guid, entity.Guid},
                {FE_ProtectiveDeviceTable.ManufacturerUpstream, entity.ManufacturerUpstream},
                {FE_ProtectiveDeviceTable.BreakerTypeUpstream, entity.BreakerTypeUpstream},
                {FE_ProtectiveDeviceTable.UltimateRatedInUpstream, entity.UltimateRatedInUpstream},
                {FE_ProtectiveDeviceTable.NominalInUpstream, entity.NominalInUpstream},
                {FE_ProtectiveDeviceTable.NoRatedInUpstream, entity.NoRatedInUpstream},
                {FE_ProtectiveDeviceTable.ManufacturerDownstream, entity.ManufacturerDownstream},
                {FE_ProtectiveDeviceTable.BreakerTypeDownstream, entity.BreakerTypeDownstream},
                {FE_ProtectiveDeviceTable.UltimateRatedInDownstream, entity.UltimateRatedInDownstream},
                {FE_ProtectiveDeviceTable.NominalInDownstream, entity.NominalInDownstream},
                {FE_ProtectiveDeviceTable.NoRatedInDownstream, entity.NoRatedInDownstream},
                {FE_ProtectiveDeviceTable.VoltageLevel, entity.VoltageLevel},
                {FE_ProtectiveDeviceTable.DiscriminationTable, entity.DiscriminationTable},
                {FE_ProtectiveDeviceTable.LastModified, TimeConverter.ToTheSecond(entity.LastModified)},
                {FE_ProtectiveDeviceTable.ThermalFactor, entity.ThermalFactor},
                {FE_ProtectiveDeviceTable.InstantaneousFactor, entity.InstantaneousFactor},
                {FE_ProtectiveDeviceTable.PerformanceClass1Upstream, entity.PerformanceClass1Upstream},
                {FE_ProtectiveDeviceTable.PerformanceClass2Upstream, entity.PerformanceClass2Upstream},
                {FE_ProtectiveDeviceTable.PerformanceClass3Upstream, entity.PerformanceClass3Upstream},
                {FE_ProtectiveDeviceTable.PerformanceClass4Upstream, entity.PerformanceClass4Upstream},
                {FE_ProtectiveDeviceTable.PerformanceClass5Upstream, entity.PerformanceClass5Upstream},
                {FE_ProtectiveDeviceTable.PerformanceClass6Upstream, entity.PerformanceClass6Upstream},
                {FE_ProtectiveDeviceTable.PerformanceClass7Upstream, entity.PerformanceClass7Upstream},
                {FE_ProtectiveDeviceTable.PerformanceClass1Downstream, entity.PerformanceClass1Downstream},
                {FE_ProtectiveDeviceTable.PerformanceClass2Downstream, entity.PerformanceClass2Downstream},
                {FE_ProtectiveDeviceTable.PerformanceClass3Downstream, entity.PerformanceClass3Downstream},
                {FE_ProtectiveDeviceTable.PerformanceClass4Downstream, entity.PerformanceClass4Downstream},
                {FE_ProtectiveDeviceTable.PerformanceClass5Downstream, entity.PerformanceClass5Downstream},
                {FE_ProtectiveDeviceTable.PerformanceClass6Downstream, entity.PerformanceClass6Downstream},
                {FE_ProtectiveDeviceTable.PerformanceClass7Downstream, entity.PerformanceClass7Downstream},
                {FE_ProtectiveDeviceTable.TableNumber, entity.TableNumber},
                {FE_ProtectiveDeviceTable.TableGuid, entity.TableGUID},
                {FE_ProtectiveDeviceTable.ReleaseTypeUpstream, entity.ReleaseTypeUpstream},
                {FE_ProtectiveDeviceTable.ReleaseTypeDownstream, entity.ReleaseTypeDownstream},
                {FE_ProtectiveDeviceTable.ShortTimeFactor, entity.ShortTimeFactor},
                {FE_ProtectiveDeviceTable.ShortTimeDelay, entity.ShortTimeDelay},
                {FE_ProtectiveDeviceTable.ShortTimeSetting, entity.ShortTimeSetting},
                {FE_ProtectiveDeviceTable.ShortTimeMinSetValue, entity.ShortTimeMinSetValue},
                {FE_ProtectiveDeviceTable.InstantaneousSetting, entity.InstantaneousSetting},
                {FE_ProtectiveDeviceTable.InstantaneousMinSetValue, entity.InstantaneousMinSetValue},
                {FE_ProtectiveDeviceTable.ShortTimeI2tDownstreamOff, entity.ShortTimeI2tDownstreamOff},
                {FE_ProtectiveDeviceTable.ShortTimeI2tUpstreamOn, entity.ShortTimeI2tUpstreamOn},
                {FE_ProtectiveDeviceTable.Originator, entity.Originator},
                {FE_ProtectiveDeviceTable.ShortTimeUpstreamOff, entity.ShortTimeUpstreamOff},
                {FE_ProtectiveDeviceTable.InstantaneousOff, entity.InstantaneousOff},
                {FE_ProtectiveDeviceTable.ShortTimeTimeSetting, entity.ShortTimeTimeSetting},
                {FE_ProtectiveDeviceTable.ShortTimeTimeMinSetValue, entity.ShortTimeTimeMinSetValue},
                {FE_ProtectiveDeviceTable.TrippingCurvesMayOverlap, entity.TrippingCurvesMayOverlap},
                {FE_ProtectiveDeviceTable.UseSetInWhenChecking, entity.UseSetInWhenChecking},
            };
        }

        /// <summary>
        /// Pairs each enum member with its database column name. Most names equal the member name.
        /// The exceptions are Guid to "GUID", TableGuid to "TableGUID" and LastModified to
        /// "ModifiedDate". The read paths use the same keys to find columns through
        /// PropertyMapping, so a member missing here will fail when those paths look it up.
        /// </summary>
        protected override Dictionary<FE_ProtectiveDeviceTable, string> GetPropertyMapping()
        {
            // As in MapEntityToProperties, a duplicated enum key in this initializer would throw
            // ArgumentException when the dictionary is built.
            return new Dictionary<FE_ProtectiveDeviceTable, string>()
            {
                {FE_ProtectiveDeviceTable.ID, "ID"},
                {FE_ProtectiveDeviceTable.Guid, "GUID"},
                {FE_ProtectiveDeviceTable.ManufacturerUpstream, "ManufacturerUpstream"},
                {FE_ProtectiveDeviceTable.BreakerTypeUpstream, "BreakerTypeUpstream"},
                {FE_ProtectiveDeviceTable.UltimateRatedInUpstream, "UltimateRatedInUpstream"},
                {FE_ProtectiveDeviceTable.NominalInUpstream, "NominalInUpstream"},
                {FE_ProtectiveDeviceTable.NoRatedInUpstream, "NoRatedInUpstream"},
                {FE_ProtectiveDeviceTable.ManufacturerDownstream, "ManufacturerDownstream"},
                {FE_ProtectiveDeviceTable.BreakerTypeDownstream, "BreakerTypeDownstream"},
                {FE_ProtectiveDeviceTable.UltimateRatedInDownstream, "UltimateRatedInDownstream"},
                {FE_ProtectiveDeviceTable.NominalInDownstream, "NominalInDownstream"},
                {FE_ProtectiveDeviceTable.NoRatedInDownstream, "NoRatedInDownstream"},
                {FE_ProtectiveDeviceTable.VoltageLevel, "VoltageLevel"},
                {FE_ProtectiveDeviceTable.DiscriminationTable, "DiscriminationTable"},
                {FE_ProtectiveDeviceTable.LastModified, "ModifiedDate"},
                {FE_ProtectiveDeviceTable.ThermalFactor, "ThermalFactor"},
                {FE_ProtectiveDeviceTable.InstantaneousFactor, "InstantaneousFactor"},
                {FE_ProtectiveDeviceTable.PerformanceClass1Upstream, "PerformanceClass1Upstream"},
                {FE_ProtectiveDeviceTable.PerformanceClass2Upstream, "PerformanceClass2Upstream"},
                {FE_ProtectiveDeviceTable.PerformanceClass3Upstream, "PerformanceClass3Upstream"},
                {FE_ProtectiveDeviceTable.PerformanceClass4Upstream, "PerformanceClass4Upstream"},
                {FE_ProtectiveDeviceTable.PerformanceClass5Upstream, "PerformanceClass5Upstream"},
                {FE_ProtectiveDeviceTable.PerformanceClass6Upstream, "PerformanceClass6Upstream"},
                {FE_ProtectiveDeviceTable.PerformanceClass7Upstream, "PerformanceClass7Upstream"},
                {FE_ProtectiveDeviceTable.PerformanceClass1Downstream, "PerformanceClass1Downstream"},
                {FE_ProtectiveDeviceTable.PerformanceClass2Downstream, "PerformanceClass2Downstream"},
                {FE_ProtectiveDeviceTable.PerformanceClass3Downstream, "PerformanceClass3Downstream"},
                {FE_ProtectiveDeviceTable.PerformanceClass4Downstream, "PerformanceClass4Downstream"},
                {FE_ProtectiveDeviceTable.PerformanceClass5Downstream, "PerformanceClass5Downstream"},
                {FE_ProtectiveDeviceTable.PerformanceClass6Downstream, "PerformanceClass6Downstream"},
                {FE_ProtectiveDeviceTable.PerformanceClass7Downstream, "PerformanceClass7Downstream"},
                {FE_ProtectiveDeviceTable.TableNumber, "TableNumber"},
                {FE_ProtectiveDeviceTable.TableGuid, "TableGUID"},
                {FE_ProtectiveDeviceTable.ReleaseTypeUpstream, "ReleaseTypeUpstream"},
                {FE_ProtectiveDeviceTable.ReleaseTypeDownstream, "ReleaseTypeDownstream"},
                {FE_ProtectiveDeviceTable.ShortTimeFactor, "ShortTimeFactor"},
                {FE_ProtectiveDeviceTable.ShortTimeDelay, "ShortTimeDelay"},
                {FE_ProtectiveDeviceTable.ShortTimeSetting, "ShortTimeSetting"},
                {FE_ProtectiveDeviceTable.ShortTimeMinSetValue, "ShortTimeMinSetValue"},
                {FE_ProtectiveDeviceTable.InstantaneousSetting, "InstantaneousSetting"},
                {FE_ProtectiveDeviceTable.InstantaneousMinSetValue, "InstantaneousMinSetValue"},
                {FE_ProtectiveDeviceTable.ShortTimeI2tDownstreamOff, "ShortTimeI2tDownstreamOff"},
                {FE_ProtectiveDeviceTable.ShortTimeI2tUpstreamOn, "ShortTimeI2tUpstreamOn"},
                {FE_ProtectiveDeviceTable.Originator, "Originator"},
                {FE_ProtectiveDeviceTable.ShortTimeUpstreamOff, "ShortTimeUpstreamOff"},
                {FE_ProtectiveDeviceTable.InstantaneousOff, "InstantaneousOff"},
                {FE_ProtectiveDeviceTable.ShortTimeTimeSetting, "ShortTimeTimeSetting"},
                {FE_ProtectiveDeviceTable.ShortTimeTimeMinSetValue, "ShortTimeTimeMinSetValue"},
                {FE_ProtectiveDeviceTable.TrippingCurvesMayOverlap, "TrippingCurvesMayOverlap"},
                {FE_ProtectiveDeviceTable.UseSetInWhenChecking, "UseSetInWhenChecking"},
            };
        }

        /// <summary>
        /// Names ID as the identifying field. This is the same field MapEntityFromReader reads
        /// first and passes to createInstanceFromId.
        /// </summary>
        public override FE_ProtectiveDeviceTable GetIdProperty()
        {
            return FE_ProtectiveDeviceTable.ID;
        }
    }
}
