/*
 * Converts between rows of the ThermalMagneticTrippingUnit table and ThermalMagneticTrippingUnit
 * entities, using the FE_ThermalMagneticTrippingUnit enum to name each field. Reading builds a
 * whole entity in MapEntityFromReader or one column's value in GetPropertyFromReader, and both
 * look up column names through PropertyMapping, keyed by the same enum values that
 * GetPropertyMapping lists. Writing goes through MapEntityToProperties, which flattens an entity
 * into an enum-keyed dictionary of boxed values. GetCriteria builds an AND filter from whichever
 * of its arguments are non-null. The same nineteen enum values appear in every one of these
 * methods, so a field added to the enum must be added to each of them.
 */
using FebUtil.Entities;
using SolmeRa.GenericMapping.DbTables;
using FebUtil.DbInterface;
using FebUtil.Entities.BaseClasses;
using System;
using System.Collections.Generic;
using SolmeRa.DbUtils.Helpers;
using System.Data;
using FebUtil;

namespace SolmeRa.Mapping.TableMappers
{
    /// <summary>
    /// The generic arguments are the concrete entity, the interface accepted when writing, and the
    /// enum whose values name the table's fields.
    /// </summary>
    public class ThermalMagneticTrippingUnit_Mapper : MapperBase<ThermalMagneticTrippingUnit, IThermalMagneticTrippingUnit, FE_ThermalMagneticTrippingUnit>
    {
        protected override string GetTableName()
        {
            // The table name is a fixed literal, so renaming the table means changing this string.
            return "ThermalMagneticTrippingUnit";
        }

        /// <summary>
        /// Every argument is optional: a null argument adds no condition, and each non-null one
        /// adds one equality test on its field. For example, GetCriteria(TrippingUnitID: 5, RCD30:
        /// true) gives And(Equals(TrippingUnitID, 5), Equals(RCD30, true)). Four parameter names
        /// differ from the fields they filter: DefTemp, TempKorr, ThermalAdjustment and
        /// MagneticAdjustment.
        /// </summary>
        public static CriteriaBase<FE_ThermalMagneticTrippingUnit> GetCriteria(int? ID = null, int? TrippingUnitID = null, float? DefTemp = null, float? TempKorr = null, float? I1 = null, float? I2 = null, float? T2 = null, float? I4 = null, float? I5 = null, float? T5 = null, bool? ThermalAdjustment = null, bool? MagneticReleaseAdjustedByThermalSetting = null, bool? MagneticAdjustment = null, bool? RCD10 = null, bool? RCD30 = null, bool? RCD100 = null, bool? RCD300 = null, bool? RCD500 = null, bool? RCD1000 = null)
        {
            // Conditions are collected in argument order. With no arguments this list stays empty
            // and an empty array goes to And.
            var criteria = new List<CriteriaBase<FE_ThermalMagneticTrippingUnit>>();

            if (ID != null) criteria.Add(CriteriaBase<FE_ThermalMagneticTrippingUnit>.Equals(FE_ThermalMagneticTrippingUnit.ID, ID));
			if (TrippingUnitID != null) criteria.Add(CriteriaBase<FE_ThermalMagneticTrippingUnit>.Equals(FE_ThermalMagneticTrippingUnit.TrippingUnitID, TrippingUnitID));
			if (DefTemp != null) criteria.Add(CriteriaBase<FE_ThermalMagneticTrippingUnit>.Equals(FE_ThermalMagneticTrippingUnit.DefinedAtTemperature, DefTemp));
			if (TempKorr != null) criteria.Add(CriteriaBase<FE_ThermalMagneticTrippingUnit>.Equals(FE_ThermalMagneticTrippingUnit.TemperatureCorrectionFactor, TempKorr));
			if (I1 != null) criteria.Add(CriteriaBase<FE_ThermalMagneticTrippingUnit>.Equals(FE_ThermalMagneticTrippingUnit.I1, I1));
			if (I2 != null) criteria.Add(CriteriaBase<FE_ThermalMagneticTrippingUnit>.Equals(FE_ThermalMagneticTrippingUnit.I2, I2));
			if (T2 != null) criteria.Add(CriteriaBase<FE_ThermalMagneticTrippingUnit>.Equals(FE_ThermalMagneticTrippingUnit.T2, T2));
			if (I4 != null) criteria.Add(CriteriaBase<FE_ThermalMagneticTrippingUnit>.Equals(FE_ThermalMagneticTrippingUnit.I4, I4));
			if (I5 != null) criteria.Add(CriteriaBase<FE_ThermalMagneticTrippingUnit>.Equals(FE_ThermalMagneticTrippingUnit.I5, I5));
			if (T5 != null) criteria.Add(CriteriaBase<FE_ThermalMagneticTrippingUnit>.Equals(FE_ThermalMagneticTrippingUnit.T5, T5));
			if (ThermalAdjustment != null) criteria.Add(CriteriaBase<FE_ThermalMagneticTrippingUnit>.Equals(FE_ThermalMagneticTrippingUnit.HasThermalAdjustment, ThermalAdjustment));
			if (MagneticReleaseAdjustedByThermalSetting != null) criteria.Add(CriteriaBase<FE_ThermalMagneticTrippingUnit>.Equals(FE_ThermalMagneticTrippingUnit.MagneticReleaseAdjustedByThermalSetting, MagneticReleaseAdjustedByThermalSetting));
			if (MagneticAdjustment != null) criteria.Add(CriteriaBase<FE_ThermalMagneticTrippingUnit>.Equals(FE_ThermalMagneticTrippingUnit.HasMagneticAdjustment, MagneticAdjustment));
			if (RCD10 != null) criteria.Add(CriteriaBase<FE_ThermalMagneticTrippingUnit>.Equals(FE_ThermalMagneticTrippingUnit.RCD10, RCD10));
			if (RCD30 != null) criteria.Add(CriteriaBase<FE_ThermalMagneticTrippingUnit>.Equals(FE_ThermalMagneticTrippingUnit.RCD30, RCD30));
			if (RCD100 != null) criteria.Add(CriteriaBase<FE_ThermalMagneticTrippingUnit>.Equals(FE_ThermalMagneticTrippingUnit.RCD100, RCD100));
			if (RCD300 != null) criteria.Add(CriteriaBase<FE_ThermalMagneticTrippingUnit>.Equals(FE_ThermalMagneticTrippingUnit.RCD300, RCD300));
			if (RCD500 != null) criteria.Add(CriteriaBase<FE_ThermalMagneticTrippingUnit>.Equals(FE_ThermalMagneticTrippingUnit.RCD500, RCD500));
			if (RCD1000 != null) criteria.Add(CriteriaBase<FE_ThermalMagneticTrippingUnit>.Equals(FE_ThermalMagneticTrippingUnit.RCD1000, RCD1000));

			// All collected conditions are joined with AND, so a row must match every supplied
			// value.
			return CriteriaBase<FE_ThermalMagneticTrippingUnit>.And(criteria.ToArray());
        }

        /// <summary>
        /// Builds one entity from the reader's current row; the caller must already have advanced
        /// the reader onto a row.
        /// </summary>
        public override ThermalMagneticTrippingUnit MapEntityFromReader(IDataReader reader, Func<int, ThermalMagneticTrippingUnit> createInstanceFromSample)
        {
            // The ID is read first because createInstanceFromSample needs it to produce the
            // instance. Every other column is assigned to that instance afterwards.
            var entity = createInstanceFromSample(DataReaderReader.GetInt(reader, PropertyMapping[FE_ThermalMagneticTrippingUnit.ID]));
            
            // Each remaining column is read with the DataReaderReader getter that matches its
            // property type. These are int for TrippingUnitID, float for the temperature and I/T
            // values, and bool for the adjustment and RCD flags.
            entity.TrippingUnitID = DataReaderReader.GetInt(reader, PropertyMapping[FE_ThermalMagneticTrippingUnit.TrippingUnitID]);
			entity.DefinedAtTemperature = DataReaderReader.GetFloat(reader, PropertyMapping[FE_ThermalMagneticTrippingUnit.DefinedAtTemperature]);
			entity.TemperatureCorrectionFactor = DataReaderReader.GetFloat(reader, PropertyMapping[FE_ThermalMagneticTrippingUnit.TemperatureCorrectionFactor]);
			entity.I1 = DataReaderReader.GetFloat(reader, PropertyMapping[FE_ThermalMagneticTrippingUnit.I1]);
			entity.I2 = DataReaderReader.GetFloat(reader, PropertyMapping[FE_ThermalMagneticTrippingUnit.I2]);
			entity.T2 = DataReaderReader.GetFloat(reader, PropertyMapping[FE_ThermalMagneticTrippingUnit.T2]);
			entity.I4 = DataReaderReader.GetFloat(reader, PropertyMapping[FE_ThermalMagneticTrippingUnit.I4]);
			entity.I5 = DataReaderReader.GetFloat(reader, PropertyMapping[FE_ThermalMagneticTrippingUnit.I5]);
			entity.T5 = DataReaderReader.GetFloat(reader, PropertyMapping[FE_ThermalMagneticTrippingUnit.T5]);
			entity.HasThermalAdjustment = DataReaderReader.GetBool(reader, PropertyMapping[FE_ThermalMagneticTrippingUnit.HasThermalAdjustment]);
			entity.MagneticReleaseAdjustedByThermalSetting = DataReaderReader.GetBool(reader, PropertyMapping[FE_ThermalMagneticTrippingUnit.MagneticReleaseAdjustedByThermalSetting]);
			entity.HasMagneticAdjustment = DataReaderReader.GetBool(reader, PropertyMapping[FE_ThermalMagneticTrippingUnit.HasMagneticAdjustment]);
			entity.RCD10 = DataReaderReader.GetBool(reader, PropertyMapping[FE_ThermalMagneticTrippingUnit.RCD10]);
			entity.RCD30 = DataReaderReader.GetBool(reader, PropertyMapping[FE_ThermalMagneticTrippingUnit.RCD30]);
			entity.RCD100 = DataReaderReader.GetBool(reader, PropertyMapping[FE_ThermalMagneticTrippingUnit.RCD100]);
			entity.RCD300 = DataReaderReader.GetBool(reader, PropertyMapping[FE_ThermalMagneticTrippingUnit.RCD300]);
			entity.RCD500 = DataReaderReader.GetBool(reader, PropertyMapping[FE_ThermalMagneticTrippingUnit.RCD500]);
			entity.RCD1000 = DataReaderReader.GetBool(reader, PropertyMapping[FE_ThermalMagneticTrippingUnit.RCD1000]);

			return entity;
        }

        /// <summary>
        /// Reads a single field's value from the current row and returns it boxed as object. The
        /// cases are grouped by the column's type, so a new field must go into the group whose
        /// getter matches its type.
        /// </summary>
        public override object GetPropertyFromReader(FE_ThermalMagneticTrippingUnit prop, IDataReader reader)
        {
            // The column name is looked up before the switch, so a field missing from
            // PropertyMapping fails here rather than in the default branch.
            var mapping = PropertyMapping[prop];
            switch (prop)
            {
                // All adjustment and RCD flags are read as bool.
                case FE_ThermalMagneticTrippingUnit.HasThermalAdjustment:
				case FE_ThermalMagneticTrippingUnit.MagneticReleaseAdjustedByThermalSetting:
				case FE_ThermalMagneticTrippingUnit.HasMagneticAdjustment:
				case FE_ThermalMagneticTrippingUnit.RCD10:
				case FE_ThermalMagneticTrippingUnit.RCD30:
				case FE_ThermalMagneticTrippingUnit.RCD100:
				case FE_ThermalMagneticTrippingUnit.RCD300:
				case FE_ThermalMagneticTrippingUnit.RCD500:
				case FE_ThermalMagneticTrippingUnit.RCD1000:
                return DataReaderReader.GetBool(reader, mapping);
                
				// The ID and the parent TrippingUnitID are the only integer columns.
				case FE_ThermalMagneticTrippingUnit.ID:
				case FE_ThermalMagneticTrippingUnit.TrippingUnitID:
                return DataReaderReader.GetInt(reader, mapping);

				// The temperature, the correction factor and the I/T values are all read as float.
				case FE_ThermalMagneticTrippingUnit.DefinedAtTemperature:
				case FE_ThermalMagneticTrippingUnit.TemperatureCorrectionFactor:
				case FE_ThermalMagneticTrippingUnit.I1:
				case FE_ThermalMagneticTrippingUnit.I2:
				case FE_ThermalMagneticTrippingUnit.T2:
				case FE_ThermalMagneticTrippingUnit.I4:
				case FE_ThermalMagneticTrippingUnit.I5:
				case FE_ThermalMagneticTrippingUnit.T5:
                return DataReaderReader.GetFloat(reader, mapping);

                default:
                    // Any enum value not listed in the cases above throws, including values the
                    // other methods do handle.
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Produces one boxed value per field, keyed by enum value, for the base class to write.
        /// The keys match those in GetPropertyMapping one for one.
        /// </summary>
        protected override Dictionary<FE_ThermalMagneticTrippingUnit, object> MapEntityToProperties(IThermalMagneticTrippingUnit entity)
        {
            return new Dictionary<FE_ThermalMagneticTrippingUnit, object>
            {
				{ FE_ThermalMagneticTrippingUnit.ID, ((IEntityWithId)entity).ID },
				{ FE_ThermalMagneticTrippingUnit.TrippingUnitID, entity.TrippingUnitID },
				{ FE_ThermalMagneticTrippingUnit.DefinedAtTemperature, entity.DefinedAtTemperature },
				{ FE_ThermalMagneticTrippingUnit.TemperatureCorrectionFactor, entity.TemperatureCorrectionFactor },
				{ FE_ThermalMagneticTrippingUnit.I1, entity.I1 },
				{ FE_ThermalMagneticTrippingUnit.I2, entity.I2 },
				{ FE_ThermalMagneticTrippingUnit.T2, entity.T2 },
				{ FE_ThermalMagneticTrippingUnit.I4, entity.I4 },
				{ FE_ThermalMagneticTrippingUnit.I5, entity.I5 },
				{ FE_ThermalMagneticTrippingUnit.T5, entity.T5 },
				{ FE_ThermalMagneticTrippingUnit.HasThermalAdjustment, entity.HasThermalAdjustment },
				{ FE_ThermalMagneticTrippingUnit.MagneticReleaseAdjustedByThermalSetting, entity.MagneticReleaseAdjustedByThermalSetting },
				{ FE_ThermalMagneticTrippingUnit.HasMagneticAdjustment, entity.HasMagneticAdjustment },
				{ FE_ThermalMagneticTrippingUnit.RCD10, entity.RCD10 },
				{ FE_ThermalMagneticTrippingUnit.RCD30, entity.RCD30 },
				{ FE_ThermalMagneticTrippingUnit.RCD100, entity.RCD100 },
				{ FE_ThermalMagneticTrippingUnit.RCD300, entity.RCD300 },
				{ FE_ThermalMagneticTrippingUnit.RCD500, entity.RCD500 },
				{ FE_ThermalMagneticTrippingUnit.RCD1000, entity.RCD1000 }
            };
        }

        /// <summary>
        /// Pairs each enum value with its column name. Most names are identical to the enum value.
        /// The two exceptions are HasThermalAdjustment, stored in column ThermalAdjustment, and
        /// HasMagneticAdjustment, stored in column MagneticAdjustment.
        /// </summary>
        protected override Dictionary<FE_ThermalMagneticTrippingUnit, string> GetPropertyMapping()
        {
            return new Dictionary<FE_ThermalMagneticTrippingUnit, string>
            {
				{ FE_ThermalMagneticTrippingUnit.ID, "ID" },
				{ FE_ThermalMagneticTrippingUnit.TrippingUnitID, "TrippingUnitID" },
				{ FE_ThermalMagneticTrippingUnit.DefinedAtTemperature, "DefinedAtTemperature" },
				{ FE_ThermalMagneticTrippingUnit.TemperatureCorrectionFactor, "TemperatureCorrectionFactor" },
				{ FE_ThermalMagneticTrippingUnit.I1, "I1" },
				{ FE_ThermalMagneticTrippingUnit.I2, "I2" },
				{ FE_ThermalMagneticTrippingUnit.T2, "T2" },
				{ FE_ThermalMagneticTrippingUnit.I4, "I4" },
				{ FE_ThermalMagneticTrippingUnit.I5, "I5" },
				{ FE_ThermalMagneticTrippingUnit.T5, "T5" },
				{ FE_ThermalMagneticTrippingUnit.HasThermalAdjustment, "ThermalAdjustment" },
				{ FE_ThermalMagneticTrippingUnit.MagneticReleaseAdjustedByThermalSetting, "MagneticReleaseAdjustedByThermalSetting" },
				{ FE_ThermalMagneticTrippingUnit.HasMagneticAdjustment, "MagneticAdjustment" },
				{ FE_ThermalMagneticTrippingUnit.RCD10, "RCD10" },
				{ FE_ThermalMagneticTrippingUnit.RCD30, "RCD30" },
				{ FE_ThermalMagneticTrippingUnit.RCD100, "RCD100" },
				{ FE_ThermalMagneticTrippingUnit.RCD300, "RCD300" },
				{ FE_ThermalMagneticTrippingUnit.RCD500, "RCD500" },
				{ FE_ThermalMagneticTrippingUnit.RCD1000, "RCD1000" },
            };
        }

        /// <summary>
        /// Marks ID as the identifying field. It is also the value MapEntityFromReader reads first
        /// to create the instance.
        /// </summary>
        public override FE_ThermalMagneticTrippingUnit GetIdProperty()
        {
            return FE_ThermalMagneticTrippingUnit.ID;
        }
    }
}
