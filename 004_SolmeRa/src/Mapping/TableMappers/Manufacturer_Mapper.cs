/*
 * Maps rows of the Manufacturers table, an ID and a Name, to Manufacturer entities and back.
 * GetCriteria builds an AND of equality filters for queries, MapEntityFromReader builds a whole
 * entity from a reader row, GetPropertyFromReader reads one column, and MapEntityToProperties
 * gives the column values of an entity for writing, with names resolved through PropertyMapping.
 */
using SolmeRa.GenericMapping.DbTables;
using System.Collections.Generic;
using System.Data;
using System;
using FebUtil.DbInterface;
using System.Linq;
using SolmeRa.DbUtils.Internals;
using SolmeRa.DbUtils.Helpers;

namespace SolmeRa.Mapping.TableMappers
{
    internal class Manufacturer_Mapper : MapperBase<Manufacturer, IManufacturer, FE_Manufacturer>
    {
        protected override string GetTableName()
        {
            return "Manufacturers";
        }

        /// <summary>
        /// An argument left null adds no criterion; GetCriteria(Name: "x") yields an AND holding
        /// the single Name equality.
        /// </summary>
        public static CriteriaBase<FE_Manufacturer> GetCriteria(int? ID = null, string Name = null)
        {
            var criteriaList = new List<CriteriaBase<FE_Manufacturer>>();
            if (ID != null)
                criteriaList.Add(CriteriaBase<FE_Manufacturer>.Equals(FE_Manufacturer.ID, ID));
            if (Name != null)
                criteriaList.Add(CriteriaBase<FE_Manufacturer>.Equals(FE_Manufacturer.Name, Name));

            return CriteriaBase<FE_Manufacturer>.And(criteriaList.ToArray());
        }

        public override Manufacturer MapEntityFromReader(IDataReader reader, Func<int, Manufacturer> createInstanceFromId)
        {
            // The instance comes from the caller's factory using the ID column, and only Name is
            // filled in here.
            var ret = createInstanceFromId(reader.GetInt(PropertyMapping[FE_Manufacturer.ID]));
            ret.Name = reader.GetString(PropertyMapping[FE_Manufacturer.Name]);
            return ret;
        }

        public override object GetPropertyFromReader(FE_Manufacturer prop, IDataReader reader)
        {
            var columnName = PropertyMapping[prop];
            // Only ID and Name are handled; any other value throws NotImplementedException.
            switch (prop)
            {
                case FE_Manufacturer.ID:
                    return reader.GetInt(columnName);
                case FE_Manufacturer.Name:
                    return reader.GetString(columnName);
                default:
                    throw new NotImplementedException();
            }
        }

        protected override Dictionary<FE_Manufacturer, object> MapEntityToProperties(IManufacturer entity)
        {
            return new Dictionary<FE_Manufacturer, object>()
            {
                {FE_Manufacturer.ID, entity.ID},
                {FE_Manufacturer.Name, entity.Name},
            };
        }

        protected override Dictionary<FE_Manufacturer, string> GetPropertyMapping()
        {
            // Both column names equal their property names, and each property read above needs an
            // entry here.
            return new Dictionary<FE_Manufacturer, string>()
            {
                { FE_Manufacturer.ID, "ID"},
                { FE_Manufacturer.Name, "Name"},
            };
        }

        public override FE_Manufacturer GetIdProperty()
        {
            return FE_Manufacturer.ID;
        }
    }
}
