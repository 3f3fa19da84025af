/*
 * Translates between rows of the UserUps table and UserUps entities, and builds equality filters
 * over the same columns. Each column is named by a value of the FE_UserUps enum.
 * GetPropertyMapping pairs each enum value with its database column name, and both reader methods
 * look up columns through PropertyMapping by enum value. MapEntityFromReader builds a whole entity
 * from the current reader row, while GetPropertyFromReader reads one column as a boxed value.
 * MapEntityToProperties goes the other way, turning an entity into an enum-keyed value dictionary.
 * Adding a column means touching the enum, the mapping, both readers, the writer and, if it should
 * be filterable, GetCriteria.
 */
using System;
using System.Collections.Generic;
using System.Data;
using SolmeRa.DbUtils;
using SolmeRa.DbUtils.Helpers;
using SolmeRa.GenericMapping.DbTables;
using FebUtil.DbInterface;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;

namespace FebDokDbLayer.Mapping.Mappers
{
    /// <summary>
    /// Ties the concrete entity, its interface and the FE_UserUps field enum to MapperBase. Reads
    /// produce UserUps, while writes accept any IUserUps.
    /// </summary>
    public class UserUps_Mapper : MapperBase<UserUps, IUserUps, FE_UserUps>
    {
        /// <summary>
        /// The table name this mapper reports to MapperBase. The column names in GetPropertyMapping
        /// are spelled to match columns of a table with this name.
        /// </summary>
        protected override string GetTableName()
        {
            return "UserUps";
        }

        /// <summary>
        /// Builds a filter from optional arguments. Each argument that is supplied adds one
        /// equality criterion on its column, and a null argument adds nothing, so null means "don't
        /// filter" rather than "column is null". For example, GetCriteria(UpsName: "X",
        /// RatedTotalPower: 10f) yields Name = "X" AND RatedTotalPower = 10. Matching is exact
        /// equality only; no ranges or partial matches are built here.
        /// </summary>
        public static CriteriaBase<FE_UserUps> GetCriteria(int? ID = null,
                                                           string UpsGUID = null,
                                                           string UpsName = null,
                                                           string UpsManufacturer = null,
                                                           string UpsTypeDesignation = null,
                                                           float? RatedTotalPower = null,
                                                           float? RatedPowerFactor = null,
                                                           float? RatedVoltagePrimary = null,
                                                           float? RatedVoltageSecondary = null,
                                                           int? NoOfLiveConductorsPrimary = null,
                                                           int? NoOfLiveConductorsSecondary = null,
                                                           float? RatedCurrentPrimary = null,
                                                           float? RatedCurrentSecondary = null,
                                                           float? ShortTimeCurrentMax = null,
                                                           float? LongTimeCurrentMax = null,
                                                           float? OverloadCurrentMax = null,
                                                           float? ShortTimeTimeMax = null,
                                                           float? LongTimeTimeMax = null,
                                                           float? LetThroughEnergyMax = null,
                                                           float? LetThroughCurrentMax = null,
                                                           float? LetThroughCurrentTimeMax = null,
                                                           bool? UpsStaticSwitch = null,
                                                           bool? UpsStaticSwitchInternalProtected = null,
                                                           bool? UpsInternalTransformers = null,
                                                           bool? UpsInternalInputTransformers = null,
                                                           bool? UpsInternalSwitchTransformers = null,
                                                           bool? UpsInternalOutputTransformers = null,
                                                           DateTime? ModifiedDate = null)
        {
            // Collects only the criteria for supplied arguments, in parameter order, before they
            // are combined at the end.
            var criterias = new List<CriteriaBase<FE_UserUps>>();

            if (ID.HasValue)
            {
                criterias.Add(CriteriaBase<FE_UserUps>.Equals(FE_UserUps.ID, ID));
            }
            // String parameters are tested against null rather than checked for emptiness, so
            // passing "" still adds a filter requiring an empty value.
            if (UpsGUID != null)
            {
                // The UpsGUID parameter filters the Guid property, which GetPropertyMapping maps
                // to the "GUID" column.
                criterias.Add(CriteriaBase<FE_UserUps>.Equals(FE_UserUps.Guid, UpsGUID));
            }
            if (UpsName != null)
            {
                criterias.Add(CriteriaBase<FE_UserUps>.Equals(FE_UserUps.Name, UpsName));
            }
            if (UpsManufacturer != null)
            {
                criterias.Add(CriteriaBase<FE_UserUps>.Equals(FE_UserUps.Manufacturer, UpsManufacturer));
            }
            if (UpsTypeDesignation != null)
            {
                criterias.Add(CriteriaBase<FE_UserUps>.Equals(FE_UserUps.TypeDesignation, UpsTypeDesignation));
            }
            if (RatedTotalPower.HasValue)
            {
                criterias.Add(CriteriaBase<FE_UserUps>.Equals(FE_UserUps.RatedTotalPower, RatedTotalPower));
            }
            if (RatedPowerFactor.HasValue)
            {
                criterias.Add(CriteriaBase<FE_UserUps>.Equals(FE_UserUps.RatedPowerFactor, RatedPowerFactor));
            }
            if (RatedVoltagePrimary.HasValue)
            {
                criterias.Add(CriteriaBase<FE_UserUps>.Equals(FE_UserUps.RatedVoltagePrimary, RatedVoltagePrimary));
            }
            if (RatedVoltageSecondary.HasValue)
            {
                criterias.Add(CriteriaBase<FE_UserUps>.Equals(FE_UserUps.RatedVoltageSecondary, RatedVoltageSecondary));
            }
            // Conductor counts are int? here, matching the int reads in both reader methods,
            // whereas the other numeric filters are float?.
            if (NoOfLiveConductorsPrimary.HasValue)
            {
                criterias.Add(CriteriaBase<FE_UserUps>.Equals(FE_UserUps.NoOfLiveConductorsPrimary, NoOfLiveConductorsPrimary));
            }
            if (NoOfLiveConductorsSecondary.HasValue)
            {
                criterias.Add(CriteriaBase<FE_UserUps>.Equals(FE_UserUps.NoOfLiveConductorsSecondary, NoOfLiveConductorsSecondary));
            }
            if (RatedCurrentPrimary.HasValue)
            {
                criterias.Add(CriteriaBase<FE_UserUps>.Equals(FE_UserUps.RatedCurrentPrimary, RatedCurrentPrimary));
            }
            if (RatedCurrentSecondary.HasValue)
            {
                criterias.Add(CriteriaBase<FE_UserUps>.Equals(FE_UserUps.RatedCurrentSecondary, RatedCurrentSecondary));
            }
            if (ShortTimeCurrentMax.HasValue)
            {
                criterias.Add(CriteriaBase<FE_UserUps>.Equals(FE_UserUps.ShortTimeCurrentMax, ShortTimeCurrentMax));
            }
            if (LongTimeCurrentMax.HasValue)
            {
                criterias.Add(CriteriaBase<FE_UserUps>.Equals(FE_UserUps.LongTimeCurrentMax, LongTimeCurrentMax));
            }
            if (OverloadCurrentMax.HasValue)
            {
                criterias.Add(CriteriaBase<FE_UserUps>.Equals(FE_UserUps.OverloadCurrentMax, OverloadCurrentMax));
            }
            if (ShortTimeTimeMax.HasValue)
            {
                criterias.Add(CriteriaBase<FE_UserUps>.Equals(FE_UserUps.ShortTimeTimeMax, ShortTimeTimeMax));
            }
            if (LongTimeTimeMax.HasValue)
            {
                criterias.Add(CriteriaBase<FE_UserUps>.Equals(FE_UserUps.LongTimeTimeMax, LongTimeTimeMax));
            }
            if (LetThroughEnergyMax.HasValue)
            {
                criterias.Add(CriteriaBase<FE_UserUps>.Equals(FE_UserUps.LetThroughEnergyMax, LetThroughEnergyMax));
            }
            if (LetThroughCurrentMax.HasValue)
            {
                criterias.Add(CriteriaBase<FE_UserUps>.Equals(FE_UserUps.LetThroughCurrentMax, LetThroughCurrentMax));
            }
            if (LetThroughCurrentTimeMax.HasValue)
            {
                criterias.Add(CriteriaBase<FE_UserUps>.Equals(FE_UserUps.LetThroughCurrentTimeMax, LetThroughCurrentTimeMax));
            }
            if (UpsStaticSwitch.HasValue)
            {
                criterias.Add(CriteriaBase<FE_UserUps>.Equals(FE_UserUps.UpsStaticSwitch, UpsStaticSwitch));
            }
            if (UpsStaticSwitchInternalProtected.HasValue)
            {
                criterias.Add(CriteriaBase<FE_UserUps>.Equals(FE_UserUps.UpsStaticSwitchInternalProtected, UpsStaticSwitchInternalProtected));
            }
            if (UpsInternalTransformers.HasValue)
            {
                criterias.Add(CriteriaBase<FE_UserUps>.Equals(FE_UserUps.UpsInternalTransformers, UpsInternalTransformers));
            }
            if (UpsInternalInputTransformers.HasValue)
            {
                criterias.Add(CriteriaBase<FE_UserUps>.Equals(FE_UserUps.UpsInternalInputTransformers, UpsInternalInputTransformers));
            }
            if (UpsInternalSwitchTransformers.HasValue)
            {
                criterias.Add(CriteriaBase<FE_UserUps>.Equals(FE_UserUps.UpsInternalSwitchTransformers, UpsInternalSwitchTransformers));
            }
            if (UpsInternalOutputTransformers.HasValue)
            {
                criterias.Add(CriteriaBase<FE_UserUps>.Equals(FE_UserUps.UpsInternalOutputTransformers, UpsInternalOutputTransformers));
            }
            // The ModifiedDate parameter filters the LastModified property, which maps to the
            // "ModifiedDate" column. MapEntityToProperties stores this value through
            // TimeConverter.ToTheSecond, while the filter value here is passed as given.
            if (ModifiedDate.HasValue)
            {
                criterias.Add(CriteriaBase<FE_UserUps>.Equals(FE_UserUps.LastModified, ModifiedDate));
            }

            // Combines everything with And, so a row must match every supplied value at once.
            return CriteriaBase<FE_UserUps>.And(criterias.ToArray());
        }

        /// <summary>
        /// Materialises one entity from the reader's current row, so the caller must already have
        /// positioned the reader on a row. The ID is read first because the factory needs it to
        /// produce the instance. Every other mapped column is then copied onto that instance, with
        /// the column located through PropertyMapping. The reader method chosen for each property
        /// has to agree with the type used for the same property in GetPropertyFromReader.
        /// </summary>
        public override UserUps MapEntityFromReader(IDataReader reader, Func<int, UserUps> createInstanceFromSample)
        {
            // The instance comes from the caller's factory, keyed by the row's ID, rather than
            // from a constructor. This mapper never assigns ID itself; whatever ID the returned
            // entity has is up to the factory.
            var entity = createInstanceFromSample(DataReaderReader.GetInt(reader, PropertyMapping[FE_UserUps.ID]));

            entity.Guid = DataReaderReader.GetString(reader, PropertyMapping[FE_UserUps.Guid]);
            // The enum values Name, Manufacturer and TypeDesignation land on the Ups-prefixed
            // entity properties. The name difference here is intentional, not a typo.
            entity.UpsName = DataReaderReader.GetString(reader, PropertyMapping[FE_UserUps.Name]);
            entity.UpsManufacturer = DataReaderReader.GetString(reader, PropertyMapping[FE_UserUps.Manufacturer]);
            entity.UpsTypeDesignation = DataReaderReader.GetString(reader, PropertyMapping[FE_UserUps.TypeDesignation]);
            // Ratings and limits are read as float, using the same DataReaderReader helper style
            // as the other columns.
            entity.RatedTotalPower = DataReaderReader.GetFloat(reader, PropertyMapping[FE_UserUps.RatedTotalPower]);
            entity.RatedPowerFactor = DataReaderReader.GetFloat(reader, PropertyMapping[FE_UserUps.RatedPowerFactor]);
            entity.RatedVoltagePrimary = DataReaderReader.GetFloat(reader, PropertyMapping[FE_UserUps.RatedVoltagePrimary]);
            entity.RatedVoltageSecondary = DataReaderReader.GetFloat(reader, PropertyMapping[FE_UserUps.RatedVoltageSecondary]);
            // Conductor counts are the only numeric columns besides ID that are read as int.
            entity.NoOfLiveConductorsPrimary = DataReaderReader.GetInt(reader, PropertyMapping[FE_UserUps.NoOfLiveConductorsPrimary]);
            entity.NoOfLiveConductorsSecondary = DataReaderReader.GetInt(reader, PropertyMapping[FE_UserUps.NoOfLiveConductorsSecondary]);
            entity.RatedCurrentPrimary = DataReaderReader.GetFloat(reader, PropertyMapping[FE_UserUps.RatedCurrentPrimary]);
            entity.RatedCurrentSecondary = DataReaderReader.GetFloat(reader, PropertyMapping[FE_UserUps.RatedCurrentSecondary]);
            entity.ShortTimeCurrentMax = DataReaderReader.GetFloat(reader, PropertyMapping[FE_UserUps.ShortTimeCurrentMax]);
            entity.LongTimeCurrentMax = DataReaderReader.GetFloat(reader, PropertyMapping[FE_UserUps.LongTimeCurrentMax]);
            entity.OverloadCurrentMax = DataReaderReader.GetFloat(reader, PropertyMapping[FE_UserUps.OverloadCurrentMax]);
            entity.ShortTimeTimeMax = DataReaderReader.GetFloat(reader, PropertyMapping[FE_UserUps.ShortTimeTimeMax]);
            entity.LongTimeTimeMax = DataReaderReader.GetFloat(reader, PropertyMapping[FE_UserUps.LongTimeTimeMax]);
            entity.LetThroughEnergyMax = DataReaderReader.GetFloat(reader, PropertyMapping[FE_UserUps.LetThroughEnergyMax]);
            entity.LetThroughCurrentMax = DataReaderReader.GetFloat(reader, PropertyMapping[FE_UserUps.LetThroughCurrentMax]);
            entity.LetThroughCurrentTimeMax = DataReaderReader.GetFloat(reader, PropertyMapping[FE_UserUps.LetThroughCurrentTimeMax]);
            // The six static-switch and transformer flags are read as bool.
            entity.UpsStaticSwitch = DataReaderReader.GetBool(reader, PropertyMapping[FE_UserUps.UpsStaticSwitch]);
            entity.UpsStaticSwitchInternalProtected = DataReaderReader.GetBool(reader, PropertyMapping[FE_UserUps.UpsStaticSwitchInternalProtected]);
            entity.UpsInternalTransformers = DataReaderReader.GetBool(reader, PropertyMapping[FE_UserUps.UpsInternalTransformers]);
            entity.UpsInternalInputTransformers = DataReaderReader.GetBool(reader, PropertyMapping[FE_UserUps.UpsInternalInputTransformers]);
            entity.UpsInternalSwitchTransformers = DataReaderReader.GetBool(reader, PropertyMapping[FE_UserUps.UpsInternalSwitchTransformers]);
            entity.UpsInternalOutputTransformers = DataReaderReader.GetBool(reader, PropertyMapping[FE_UserUps.UpsInternalOutputTransformers]);
            // LastModified is filled from the "ModifiedDate" column named in GetPropertyMapping.
            entity.LastModified = DataReaderReader.GetDateTime(reader, PropertyMapping[FE_UserUps.LastModified]);

            return entity;
        }

        /// <summary>
        /// Reads a single column for the given enum value and returns it boxed. It resolves the
        /// column name first, then groups properties by the reader method their type needs. The 28
        /// cases cover every key in GetPropertyMapping: 4 strings, 6 bools, 3 ints, 14 floats and 1
        /// DateTime. A new enum value must be added to the right group here, or it falls through to
        /// the default.
        /// </summary>
        public override object GetPropertyFromReader(FE_UserUps prop, IDataReader reader)
        {
            // Resolves the column name once, before the switch, so every branch reads from the
            // same column lookup.
            var dbName = PropertyMapping[prop];
            switch (prop)
            {
                case FE_UserUps.Guid:
                case FE_UserUps.Name:
                case FE_UserUps.Manufacturer:
                case FE_UserUps.TypeDesignation:
                    return DataReaderReader.GetString(reader, dbName);
                case FE_UserUps.UpsStaticSwitch:
                case FE_UserUps.UpsStaticSwitchInternalProtected:
                case FE_UserUps.UpsInternalTransformers:
                case FE_UserUps.UpsInternalInputTransformers:
                case FE_UserUps.UpsInternalSwitchTransformers:
                case FE_UserUps.UpsInternalOutputTransformers:
                    return DataReaderReader.GetBool(reader, dbName);
                // ID is read with the same int helper as the conductor counts, so it comes back as
                // a boxed int, consistent with MapEntityFromReader.
                case FE_UserUps.ID:
                case FE_UserUps.NoOfLiveConductorsPrimary:
                case FE_UserUps.NoOfLiveConductorsSecondary:
                    return DataReaderReader.GetInt(reader, dbName);
                case FE_UserUps.RatedTotalPower:
                case FE_UserUps.RatedPowerFactor:
                case FE_UserUps.RatedVoltagePrimary:
                case FE_UserUps.RatedVoltageSecondary:
                case FE_UserUps.RatedCurrentPrimary:
                case FE_UserUps.RatedCurrentSecondary:
                case FE_UserUps.ShortTimeCurrentMax:
                case FE_UserUps.LongTimeCurrentMax:
                case FE_UserUps.OverloadCurrentMax:
                case FE_UserUps.ShortTimeTimeMax:
                case FE_UserUps.LongTimeTimeMax:
                case FE_UserUps.LetThroughEnergyMax:
                case FE_UserUps.LetThroughCurrentMax:
                case FE_UserUps.LetThroughCurrentTimeMax:
                    return DataReaderReader.GetFloat(reader, dbName);
                case FE_UserUps.LastModified:
                    return DataReaderReader.GetDateTime(reader, dbName);
                // Reached only for enum values that have no case above.
                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Produces the values to write for an entity, keyed by the same 28 enum values used in
        /// GetPropertyMapping, with ID included. Values are copied straight from the interface
        /// properties and boxed. The one exception is LastModified, which is passed through
        /// TimeConverter.ToTheSecond first. A duplicate key in this initializer would throw
        /// ArgumentException when the dictionary is built.
        /// </summary>
        protected override Dictionary<FE_UserUps, object> MapEntityToProperties(IUserUps entity)
        {
            return new Dictionary<FE_UserUps, object>
            {
                {FE_UserUps.ID, entity.ID}, 
                {FE_UserUps.Guid, entity.Guid}, 
                {FE_UserUps.Name, entity.UpsName}, 
                {FE_UserUps.Manufacturer, entity.UpsManufacturer}, 
                {FE_UserUps.TypeDesignation, entity.UpsTypeDesignation}, 
                {FE_UserUps.RatedTotalPower, entity.RatedTotalPower}, 
                {FE_UserUps.RatedPowerFactor, entity.RatedPowerFactor}, 
                {FE_UserUps.RatedVoltagePrimary, entity.RatedVoltagePrimary}, 
                {FE_UserUps.RatedVoltageSecondary, entity.RatedVoltageSecondary}, 
                {FE_UserUps.RatedCurrentPrimary, entity.RatedCurrentPrimary}, 
                {FE_UserUps.RatedCurrentSecondary, entity.RatedCurrentSecondary}, 
                {FE_UserUps.NoOfLiveConductorsPrimary, entity.NoOfLiveConductorsPrimary}, 
                {FE_UserUps.NoOfLiveConductorsSecondary, entity.NoOfLiveConductorsSecondary}, 
                {FE_UserUps.ShortTimeCurrentMax, entity.ShortTimeCurrentMax}, 
                {FE_UserUps.LongTimeCurrentMax, entity.LongTimeCurrentMax}, 
                {FE_UserUps.OverloadCurrentMax, entity.OverloadCurrentMax}, 
                {FE_UserUps.ShortTimeTimeMax, entity.ShortTimeTimeMax}, 
                {FE_UserUps.LongTimeTimeMax, entity.LongTimeTimeMax}, 
                {FE_UserUps.LetThroughEnergyMax, entity.LetThroughEnergyMax}, 
                {FE_UserUps.LetThroughCurrentMax, entity.LetThroughCurrentMax}, 
                {FE_UserUps.LetThroughCurrentTimeMax, entity.LetThroughCurrentTimeMax}, 
                {FE_UserUps.UpsStaticSwitch, entity.UpsStaticSwitch}, 
                {FE_UserUps.UpsStaticSwitchInternalProtected, entity.UpsStaticSwitchInternalProtected}, 
                {FE_UserUps.UpsInternalTransformers, entity.UpsInternalTransformers}, 
                {FE_UserUps.UpsInternalInputTransformers, entity.UpsInternalInputTransformers}, 
                {FE_UserUps.UpsInternalSwitchTransformers, entity.UpsInternalSwitchTransformers}, 
                {FE_UserUps.UpsInternalOutputTransformers, entity.UpsInternalOutputTransformers}, 
                {FE_UserUps.LastModified, TimeConverter.ToTheSecond(entity.LastModified)}
            };
        }

        /// <summary>
        /// Maps each enum value to its database column name. Most names equal the enum name; the
        /// exceptions are Guid, stored as "GUID", and LastModified, stored as "ModifiedDate". The
        /// keys must stay in step with MapEntityToProperties and the reader methods, and a repeated
        /// key would throw ArgumentException when this dictionary is built.
        /// </summary>
        protected override Dictionary<FE_UserUps, string> GetPropertyMapping()
        {
            return new Dictionary<FE_UserUps, string>
            {
                {FE_UserUps.ID, "ID"},
		{FE_UserUps.Guid, "GUID"},
		{FE_UserUps.Name, "Name"},
		{FE_UserUps.Manufacturer, "Manufacturer"},
		{FE_UserUps.TypeDesignation, "TypeDesignation"},
		{FE_UserUps.RatedTotalPower, "RatedTotalPower"},
		{FE_UserUps.RatedPowerFactor, "RatedPowerFactor"},
		{FE_UserUps.RatedVoltagePrimary, "RatedVoltagePrimary"},
		{FE_UserUps.RatedVoltageSecondary, "RatedVoltageSecondary"},
		{FE_UserUps.RatedCurrentPrimary, "RatedCurrentPrimary"},
		{FE_UserUps.RatedCurrentSecondary, "RatedCurrentSecondary"},
		{FE_UserUps.NoOfLiveConductorsPrimary, "NoOfLiveConductorsPrimary"},
		{FE_UserUps.NoOfLiveConductorsSecondary, "NoOfLiveConductorsSecondary"},
		{FE_UserUps.ShortTimeCurrentMax, "ShortTimeCurrentMax"},
		{FE_UserUps.LongTimeCurrentMax, "LongTimeCurrentMax"},
		{FE_UserUps.OverloadCurrentMax, "OverloadCurrentMax"},
		{FE_UserUps.ShortTimeTimeMax, "ShortTimeTimeMax"},
		{FE_UserUps.LongTimeTimeMax, "LongTimeTimeMax"},
		{FE_UserUps.LetThroughEnergyMax, "LetThroughEnergyMax"},
		{FE_UserUps.LetThroughCurrentMax, "LetThroughCurrentMax"},
		{FE_UserUps.LetThroughCurrentTimeMax, "LetThroughCurrentTimeMax"},
		{FE_UserUps.UpsStaticSwitch, "UpsStaticSwitch"},
		{FE_UserUps.UpsStaticSwitchInternalProtected, "UpsStaticSwitchInternalProtected"},
		{FE_UserUps.UpsInternalTransformers, "UpsInternalTransformers"},
		{FE_UserUps.UpsInternalInputTransformers, "UpsInternalInputTransformers"},
		{FE_UserUps.UpsInternalSwitchTransformers, "UpsInternalSwitchTransformers"},
		{FE_UserUps.UpsInternalOutputTransformers, "UpsInternalOutputTransformers"},
		{FE_UserUps.LastModified, "ModifiedDate"},
            };
        }

        /// <summary>
        /// Names ID as the identifying property. It is the same value MapEntityFromReader reads
        /// first and passes to the instance factory.
        /// </summary>
        public override FE_UserUps GetIdProperty()
        {
            return FE_UserUps.ID;
        }
    }
}
