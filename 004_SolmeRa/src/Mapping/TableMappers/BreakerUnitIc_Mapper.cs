/*
 * Maps rows of the BreakerUnitIc table to BreakerUnitIc entities and back, following the same
 * MapperBase pattern over eight columns. Two of those columns are int IDs, one is a
 * PerformanceClass string, and five are floats. GetPropertyMapping names the columns, and the
 * reading and writing methods look them up through PropertyMapping by FE_BreakerUnitIc member.
 * GetCriteria combines equality tests for whichever arguments are non-null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using SolmeRa.DbUtils.Helpers;
using SolmeRa.GenericMapping.DbTables;
using FebUtil.DbInterface;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;

//This is a generated file
namespace SolmeRa.Mapping.TableMappers
{
    public class BreakerUnitIc_Mapper : MapperBase<BreakerUnitIc, IBreakerUnitIc, FE_BreakerUnitIc>
    {
        protected override string GetTableName()
        {
            return "BreakerUnitIc";
        }
		
		/// <summary>
		/// Each non-null argument adds one Equals criterion and the list is joined with And. For
		/// example, GetCriteria(BreakerUnitID: 3, Icu: 10f) filters on exactly those two columns,
		/// and float columns are matched by exact value.
		/// </summary>
		public static CriteriaBase<FE_BreakerUnitIc> GetCriteria(int? ID = null, int? BreakerUnitID = null, string PerformanceClass = null, float? Uoperational = null, float? Icu = null, float? Ics = null, float? Icw = null, float? Icm = null)
        {
            var PropertiesCriteria = new List<CriteriaBase<FE_BreakerUnitIc>>();
            if (ID != null)
            {
                PropertiesCriteria.Add(CriteriaBase<FE_BreakerUnitIc>.Equals(FE_BreakerUnitIc.ID, ID));
            }
            if (BreakerUnitID != null)
            {
                PropertiesCriteria.Add(CriteriaBase<FE_BreakerUnitIc>.Equals(FE_BreakerUnitIc.BreakerUnitID, BreakerUnitID));
            }
            if (PerformanceClass != null)
            {
                PropertiesCriteria.Add(CriteriaBase<FE_BreakerUnitIc>.Equals(FE_BreakerUnitIc.PerformanceClass, PerformanceClass));
            }
            if (Uoperational != null)
            {
                PropertiesCriteria.Add(CriteriaBase<FE_BreakerUnitIc>.Equals(FE_BreakerUnitIc.Uoperational, Uoperational));
            }
            if (Icu != null)
            {
                PropertiesCriteria.Add(CriteriaBase<FE_BreakerUnitIc>.Equals(FE_BreakerUnitIc.Icu, Icu));
            }
            if (Ics != null)
            {
                PropertiesCriteria.Add(CriteriaBase<FE_BreakerUnitIc>.Equals(FE_BreakerUnitIc.Ics, Ics));
            }
            if (Icw != null)
            {
                PropertiesCriteria.Add(CriteriaBase<FE_BreakerUnitIc>.Equals(FE_BreakerUnitIc.Icw, Icw));
            }
            if (Icm != null)
            {
                PropertiesCriteria.Add(CriteriaBase<FE_BreakerUnitIc>.Equals(FE_BreakerUnitIc.Icm, Icm));
            }
            // With no arguments the array passed to And is empty, and what that filter matches is
            // decided by CriteriaBase.
            return CriteriaBase<FE_BreakerUnitIc>.And(PropertiesCriteria.ToArray());
        }

        /// <summary>
        /// ID must be read before any other column, since the factory needs it to produce the
        /// instance that the remaining five float columns and two other fields are written into.
        /// </summary>
        public override BreakerUnitIc MapEntityFromReader(IDataReader reader, Func<int, BreakerUnitIc> createInstanceFromId)
        {
            var entity = createInstanceFromId(DataReaderReader.GetInt(reader, PropertyMapping[FE_BreakerUnitIc.ID]));
            entity.BreakerUnitID = DataReaderReader.GetInt(reader, PropertyMapping[FE_BreakerUnitIc.BreakerUnitID]);
            entity.PerformanceClass = DataReaderReader.GetString(reader, PropertyMapping[FE_BreakerUnitIc.PerformanceClass]);
            entity.Uoperational = DataReaderReader.GetFloat(reader, PropertyMapping[FE_BreakerUnitIc.Uoperational]);
            entity.Icu = DataReaderReader.GetFloat(reader, PropertyMapping[FE_BreakerUnitIc.Icu]);
            entity.Ics = DataReaderReader.GetFloat(reader, PropertyMapping[FE_BreakerUnitIc.Ics]);
            entity.Icw = DataReaderReader.GetFloat(reader, PropertyMapping[FE_BreakerUnitIc.Icw]);
            entity.Icm = DataReaderReader.GetFloat(reader, PropertyMapping[FE_BreakerUnitIc.Icm]);
            return entity;
        }

        /// <summary>
        /// Reads the single column for one member from the current row. Each case uses the same
        /// typed getter as MapEntityFromReader, so both read paths return matching types.
        /// </summary>
        public override Object GetPropertyFromReader(FE_BreakerUnitIc prop, IDataReader reader)
        {
            var column = PropertyMapping[prop];
            switch(prop)
            {
                case FE_BreakerUnitIc.PerformanceClass:
                    return DataReaderReader.GetString(reader, column);
                case FE_BreakerUnitIc.ID:
                    return DataReaderReader.GetInt(reader, column);
                case FE_BreakerUnitIc.BreakerUnitID:
                    return DataReaderReader.GetInt(reader, column);
                case FE_BreakerUnitIc.Uoperational:
                    return DataReaderReader.GetFloat(reader, column);
                case FE_BreakerUnitIc.Icu:
                    return DataReaderReader.GetFloat(reader, column);
                case FE_BreakerUnitIc.Ics:
                    return DataReaderReader.GetFloat(reader, column);
                case FE_BreakerUnitIc.Icw:
                    return DataReaderReader.GetFloat(reader, column);
                case FE_BreakerUnitIc.Icm:
                    return DataReaderReader.GetFloat(reader, column);
                // Members not covered by a case throw NotImplementedException, so any new
                // FE_BreakerUnitIc member needs a case added here.
                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// ID comes through the IEntityWithId cast, which throws if the entity lacks that
        /// interface. A duplicated key in this initializer throws ArgumentException when the method
        /// runs.
        /// </summary>
        protected override Dictionary<FE_BreakerUnitIc, object> MapEntityToProperties(IBreakerUnitIc entity)
        {
            return new Dictionary<FE_BreakerUnitIc, object>
                   {
                       { FE_BreakerUnitIc.ID, ((IEntityWithId)entity).ID },
                       { FE_BreakerUnitIc.BreakerUnitID, entity.BreakerUnitID },
                       { FE_BreakerUnitIc.PerformanceClass, entity.PerformanceClass },
                       { FE_BreakerUnitIc.Uoperational, entity.Uoperational },
                       { FE_BreakerUnitIc.Icu, entity.Icu },
                       { FE_BreakerUnitIc.Ics, entity.Ics },
                       { FE_BreakerUnitIc.Icw, entity.Icw },
                       { FE_BreakerUnitIc.Icm, entity.Icm },
                   };
        }

        /// <summary>
        /// Column names here equal the enum member names, and the keys are the same eight members
        /// used by the methods above.
        /// </summary>
        protected override Dictionary<FE_BreakerUnitIc, string> GetPropertyMapping()
        {
            return new Dictionary<FE_BreakerUnitIc, string>
                   {
                       { FE_BreakerUnitIc.ID, "ID" },
                       { FE_BreakerUnitIc.BreakerUnitID, "BreakerUnitID" },
                       { FE_BreakerUnitIc.PerformanceClass, "PerformanceClass" },
                       { FE_BreakerUnitIc.Uoperational, "Uoperational" },
                       { FE_BreakerUnitIc.Icu, "Icu" },
                       { FE_BreakerUnitIc.Ics, "Ics" },
                       { FE_BreakerUnitIc.Icw, "Icw" },
                       { FE_BreakerUnitIc.Icm, "Icm" },
                   };
        }

        /// <summary>
        /// ID is the key member and is also the value handed to the instance factory when a row is
        /// read.
        /// </summary>
        public override FE_BreakerUnitIc GetIdProperty()
        {
            return FE_BreakerUnitIc.ID;
        }
    }
}
