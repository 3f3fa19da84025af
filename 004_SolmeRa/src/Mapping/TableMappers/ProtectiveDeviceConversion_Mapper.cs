/*
 * Maps rows of the ProtectiveDeviceConversion table to ProtectiveDeviceConversion entities and
 * back, on top of the generic MapperBase. GetPropertyMapping ties each
 * FE_ProtectiveDeviceConversion value to a column name, and the reading, single-property reading
 * and writing methods all look columns up through PropertyMapping. Because of that, these four
 * methods must list the same ten fields with matching types. GetCriteria builds a query filter
 * from the fields separately, combining whichever arguments are given.
 */
using FebUtil.Entities;
using SolmeRa.GenericMapping.DbTables;
using SolmeRa.DbUtils.Helpers;
using SolmeRa.GenericMapping.Entities;
using FebUtil.Entities.BaseClasses;
using FebUtil.DbInterface;
using System.Collections.Generic;
using System;
using System.Data;


namespace SolmeRa.Mapping.TableMappers
{
    /// <summary>
    /// The generic arguments are the concrete entity returned when reading, the interface accepted
    /// when writing, and the enum naming each field.
    /// </summary>
    public class ProtectiveDeviceConversion_Mapper : MapperBase<ProtectiveDeviceConversion, IProtectiveDeviceConversion, FE_ProtectiveDeviceConversion>
    {
        #region Implementation of MapperBase<ProtectiveDeviceConversion,IProtectiveDeviceConversion,FE_ProtectiveDeviceConversion>
        protected override string GetTableName()
        {
			// Must name the table that holds the columns listed in GetPropertyMapping.
			return "ProtectiveDeviceConversion";
        }

		/// <summary>
		/// Every parameter is optional, and null means that column is not filtered, so this method
		/// cannot be used to search for a null value. Each non-null argument adds one equality
		/// term. For example, GetCriteria(Manufacturer_3: "A", BreakerSize_4: 16f) yields
		/// And(Equals(Manufacturer_3, "A"), Equals(BreakerSize_4, 16)).
		/// </summary>
		public static CriteriaBase<FE_ProtectiveDeviceConversion> GetCriteria(int? ID = null, string Manufacturer_3 = null, string TypeCurveDesignation_3 = null, string TypeDesignation_3 = null, string CurveDesignation_3 = null, string Manufacturer_4 = null, string BreakerType_4 = null, float? BreakerSize_4 = null, string BreakerCapacity_4 = null, string TrippingUnit_4 = null)
        {
			var criteria = new List<CriteriaBase<FE_ProtectiveDeviceConversion>>();

            if (ID != null) {
            	criteria.Add(CriteriaBase<FE_ProtectiveDeviceConversion>.Equals(FE_ProtectiveDeviceConversion.ID, ID));
            }
            if (Manufacturer_3 != null) {
            	criteria.Add(CriteriaBase<FE_ProtectiveDeviceConversion>.Equals(FE_ProtectiveDeviceConversion.Manufacturer_3, Manufacturer_3));
            }
            if (TypeCurveDesignation_3 != null) {
            	criteria.Add(CriteriaBase<FE_ProtectiveDeviceConversion>.Equals(FE_ProtectiveDeviceConversion.TypeCurveDesignation_3, TypeCurveDesignation_3));
            }
            if (TypeDesignation_3 != null) {
            	criteria.Add(CriteriaBase<FE_ProtectiveDeviceConversion>.Equals(FE_ProtectiveDeviceConversion.TypeDesignation_3, TypeDesignation_3));
            }
            if (CurveDesignation_3 != null) {
            	criteria.Add(CriteriaBase<FE_ProtectiveDeviceConversion>.Equals(FE_ProtectiveDeviceConversion.CurveDesignation_3, CurveDesignation_3));
            }
            if (Manufacturer_4 != null) {
            	criteria.Add(CriteriaBase<FE_ProtectiveDeviceConversion>.Equals(FE_ProtectiveDeviceConversion.Manufacturer_4, Manufacturer_4));
            }
            if (BreakerType_4 != null) {
            	criteria.Add(CriteriaBase<FE_ProtectiveDeviceConversion>.Equals(FE_ProtectiveDeviceConversion.BreakerType_4, BreakerType_4));
            }
            if (BreakerSize_4 != null) {
            	criteria.Add(CriteriaBase<FE_ProtectiveDeviceConversion>.Equals(FE_ProtectiveDeviceConversion.BreakerSize_4, BreakerSize_4));
            }
            if (BreakerCapacity_4 != null) {
            	criteria.Add(CriteriaBase<FE_ProtectiveDeviceConversion>.Equals(FE_ProtectiveDeviceConversion.BreakerCapacity_4, BreakerCapacity_4));
            }
            if (TrippingUnit_4 != null) {
            	criteria.Add(CriteriaBase<FE_ProtectiveDeviceConversion>.Equals(FE_ProtectiveDeviceConversion.TrippingUnit_4, TrippingUnit_4));
            }
			// With no arguments the list stays empty and And receives a zero-length array.
			return CriteriaBase<FE_ProtectiveDeviceConversion>.And(criteria.ToArray());
        }

        public override ProtectiveDeviceConversion MapEntityFromReader(IDataReader reader, Func<int, ProtectiveDeviceConversion> createInstanceFromId)
        {
          	// ID is read first because the instance comes from the caller's createInstanceFromId
          	// factory keyed on that ID. The remaining columns are then assigned onto whatever
          	// instance the factory returned.
          	var entityS = createInstanceFromId(DataReaderReader.GetInt(reader, PropertyMapping[FE_ProtectiveDeviceConversion.ID]));
            entityS.Manufacturer_3 =  DataReaderReader.GetString(reader,  PropertyMapping[FE_ProtectiveDeviceConversion.Manufacturer_3]);
            entityS.TypeCurveDesignation_3 =  DataReaderReader.GetString(reader,  PropertyMapping[FE_ProtectiveDeviceConversion.TypeCurveDesignation_3]);
            entityS.TypeDesignation_3 =  DataReaderReader.GetString(reader,  PropertyMapping[FE_ProtectiveDeviceConversion.TypeDesignation_3]);
            entityS.CurveDesignation_3 =  DataReaderReader.GetString(reader,  PropertyMapping[FE_ProtectiveDeviceConversion.CurveDesignation_3]);
            entityS.Manufacturer_4 =  DataReaderReader.GetString(reader,  PropertyMapping[FE_ProtectiveDeviceConversion.Manufacturer_4]);
            entityS.BreakerType_4 =  DataReaderReader.GetString(reader,  PropertyMapping[FE_ProtectiveDeviceConversion.BreakerType_4]);
            // BreakerSize_4 is the only float column. Apart from the int ID, every other field is
            // read as a string, matching the types in GetPropertyMapping's switch below.
            entityS.BreakerSize_4 =  DataReaderReader.GetFloat(reader,  PropertyMapping[FE_ProtectiveDeviceConversion.BreakerSize_4]);
            entityS.BreakerCapacity_4 =  DataReaderReader.GetString(reader,  PropertyMapping[FE_ProtectiveDeviceConversion.BreakerCapacity_4]);
            entityS.TrippingUnit_4 =  DataReaderReader.GetString(reader,  PropertyMapping[FE_ProtectiveDeviceConversion.TrippingUnit_4]);
			return entityS;
        }

        /// <summary>
        /// Reads a single column and boxes it, choosing the reader method by field type. The cases
        /// must stay consistent with MapEntityFromReader, so a caller gets the same value either
        /// way.
        /// </summary>
        public override object GetPropertyFromReader(FE_ProtectiveDeviceConversion prop, IDataReader reader)
		{
			// The column name is looked up before the switch, so the lookup happens for every
			// field, including one that later reaches the default case.
			var propName = PropertyMapping[prop];
			switch(prop)
			{
				case FE_ProtectiveDeviceConversion.Manufacturer_3:
				case FE_ProtectiveDeviceConversion.TypeCurveDesignation_3:
				case FE_ProtectiveDeviceConversion.TypeDesignation_3:
				case FE_ProtectiveDeviceConversion.CurveDesignation_3:
				case FE_ProtectiveDeviceConversion.Manufacturer_4:
				case FE_ProtectiveDeviceConversion.BreakerType_4:
				case FE_ProtectiveDeviceConversion.BreakerCapacity_4:
				case FE_ProtectiveDeviceConversion.TrippingUnit_4:
					return DataReaderReader.GetString(reader, propName);
				case FE_ProtectiveDeviceConversion.ID:
					return DataReaderReader.GetInt(reader, propName);
				case FE_ProtectiveDeviceConversion.BreakerSize_4:
					return DataReaderReader.GetFloat(reader, propName);
				// Any enum value not listed above throws, so a field added to
				// FE_ProtectiveDeviceConversion needs a case here as well as entries in both
				// dictionaries.
				default:
					throw new NotImplementedException();
			}
		}

        /// <summary>
        /// Collects the entity's values keyed by field for writing, including ID. A collection
        /// initializer calls Add, so listing a key twice would throw ArgumentException when this
        /// runs.
        /// </summary>
        protected override Dictionary<FE_ProtectiveDeviceConversion, object> MapEntityToProperties(IProtectiveDeviceConversion entity)
        {
            return new Dictionary<FE_ProtectiveDeviceConversion, object>{
                {FE_ProtectiveDeviceConversion.ID, entity.ID}, 
                {FE_ProtectiveDeviceConversion.Manufacturer_3, entity.Manufacturer_3}, 
                {FE_ProtectiveDeviceConversion.TypeCurveDesignation_3, entity.TypeCurveDesignation_3}, 
                {FE_ProtectiveDeviceConversion.TypeDesignation_3, entity.TypeDesignation_3}, 
                {FE_ProtectiveDeviceConversion.CurveDesignation_3, entity.CurveDesignation_3}, 
                {FE_ProtectiveDeviceConversion.Manufacturer_4, entity.Manufacturer_4}, 
                {FE_ProtectiveDeviceConversion.BreakerType_4, entity.BreakerType_4}, 
                {FE_ProtectiveDeviceConversion.BreakerSize_4, entity.BreakerSize_4}, 
                {FE_ProtectiveDeviceConversion.BreakerCapacity_4, entity.BreakerCapacity_4}, 
                {FE_ProtectiveDeviceConversion.TrippingUnit_4, entity.TrippingUnit_4}, 
            };
        }

        /// <summary>
        /// Column names here equal the enum member names. A renamed database column needs only its
        /// string changed, since every read and write resolves names through this table.
        /// </summary>
        protected override Dictionary<FE_ProtectiveDeviceConversion, string> GetPropertyMapping()
        {
            return new Dictionary<FE_ProtectiveDeviceConversion, string>{
                {FE_ProtectiveDeviceConversion.ID, "ID"}, 
                {FE_ProtectiveDeviceConversion.Manufacturer_3, "Manufacturer_3"}, 
                {FE_ProtectiveDeviceConversion.TypeCurveDesignation_3, "TypeCurveDesignation_3"}, 
                {FE_ProtectiveDeviceConversion.TypeDesignation_3, "TypeDesignation_3"}, 
                {FE_ProtectiveDeviceConversion.CurveDesignation_3, "CurveDesignation_3"}, 
                {FE_ProtectiveDeviceConversion.Manufacturer_4, "Manufacturer_4"}, 
                {FE_ProtectiveDeviceConversion.BreakerType_4, "BreakerType_4"}, 
                {FE_ProtectiveDeviceConversion.BreakerSize_4, "BreakerSize_4"}, 
                {FE_ProtectiveDeviceConversion.BreakerCapacity_4, "BreakerCapacity_4"}, 
                {FE_ProtectiveDeviceConversion.TrippingUnit_4, "TrippingUnit_4"}, 
            };
        }

		/// <summary>
		/// Names ID as the key field; it is the int column MapEntityFromReader hands to
		/// createInstanceFromId.
		/// </summary>
		public override FE_ProtectiveDeviceConversion GetIdProperty() { return FE_ProtectiveDeviceConversion.ID; }
        #endregion
    }
}
