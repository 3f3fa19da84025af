/*
 * Maps counter records in the "Counters" table to and from Counter entities through MapperBase's
 * override hooks. GetPropertyMapping pairs each FE_Counter field with a column name, and the
 * reading methods find their columns through PropertyMapping. GetCriteria builds filters over the
 * same four fields, and MapEntityToProperties turns an entity back into field values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SolmeRa.DbUtils.Helpers;
using SolmeRa.GenericMapping.DbTables;
using FebUtil.DbInterface;
using FebUtil.Entities;

namespace SolmeRa.Mapping.TableMappers
{
    public class Counter_Mapper : MapperBase<Counter, ICounter, FE_Counter>
    {
        protected override string GetTableName()
        {
            return "Counters";
        }
        /// <summary>
        /// Each argument given adds one equality test, and all tests are joined with And; for
        /// example ID: 5 with DepartmentCounter: 3 yields two tests that must both hold.
        /// </summary>
        public static CriteriaBase<FE_Counter> GetCriteria(int? ID = null, int? OrderCount = null, short? OrderYear = null, short? DepartmentCounter = null)
        {
            var crits = new List<CriteriaBase<FE_Counter>>();
            if (ID.HasValue)
                crits.Add(CriteriaBase<FE_Counter>.Equals(FE_Counter.ID, ID));
            if (OrderCount.HasValue)
                crits.Add(CriteriaBase<FE_Counter>.Equals(FE_Counter.OrderCount, OrderCount));
            if (OrderYear.HasValue)
                crits.Add(CriteriaBase<FE_Counter>.Equals(FE_Counter.OrderYear, OrderYear));
            if (DepartmentCounter.HasValue)
                crits.Add(CriteriaBase<FE_Counter>.Equals(FE_Counter.DepartmentCounter, DepartmentCounter));

            return CriteriaBase<FE_Counter>.And(crits.ToArray());
        }

        public override Counter MapEntityFromReader(IDataReader reader, Func<int, Counter> createInstanceFromId)
        {
            // The instance comes from the caller's factory, keyed by the ID read first; the other
            // fields are then filled in on it.
            var e = createInstanceFromId(DataReaderReader.GetInt(reader, PropertyMapping[FE_Counter.ID]));
            e.OrderCount = DataReaderReader.GetInt(reader, PropertyMapping[FE_Counter.OrderCount]);
            // OrderYear and DepartmentCounter are read as 16-bit values, matching their short
            // parameters in GetCriteria.
            e.OrderYear = DataReaderReader.GetInt16(reader, PropertyMapping[FE_Counter.OrderYear]);
            e.DepartmentCounter = DataReaderReader.GetInt16(reader, PropertyMapping[FE_Counter.DepartmentCounter]);
            return e;
        }

        public override object GetPropertyFromReader(FE_Counter prop, IDataReader reader)
        {
            var column = PropertyMapping[prop];
            switch (prop)
            {
                case FE_Counter.ID:
                case FE_Counter.OrderCount:
                    return DataReaderReader.GetInt(reader, column);
                case FE_Counter.OrderYear:
                case FE_Counter.DepartmentCounter:
                    return DataReaderReader.GetInt16(reader, column);
                default:
                    // Only the four mapped fields are handled; any other FE_Counter value throws.
                    throw new NotImplementedException();
            }
        }

        protected override Dictionary<FE_Counter, object> MapEntityToProperties(ICounter entity)
        {
            // Uses the same four keys as GetPropertyMapping, so both dictionaries cover the same
            // fields.
            return new Dictionary<FE_Counter, object>{
                { FE_Counter.ID, entity.ID },
                { FE_Counter.OrderCount, entity.OrderCount},
                { FE_Counter.OrderYear, entity.OrderYear},
                { FE_Counter.DepartmentCounter, entity.DepartmentCounter},
            };
        }

        protected override Dictionary<FE_Counter, string> GetPropertyMapping()
        {
            return new Dictionary<FE_Counter, string>{
                { FE_Counter.ID, "ID" },
                { FE_Counter.OrderCount, "OrderCounter"},
                { FE_Counter.OrderYear, "OrderYear"},
                { FE_Counter.DepartmentCounter, "DepartmentCounter"},
            };

        }
        public override FE_Counter GetIdProperty()
        {
            return FE_Counter.ID;
        }
    }
}
