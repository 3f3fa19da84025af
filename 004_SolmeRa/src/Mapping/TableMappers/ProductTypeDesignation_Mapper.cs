/*
 * Maps rows of the ProductTypes table to ProductTypeDesignation entities and back; the table name
 * differs from the entity's name. Each row holds only an ID and a Name. GetCriteria builds an AND
 * of equality filters for queries, MapEntityFromReader and GetPropertyFromReader read reader
 * columns into values, and MapEntityToProperties gives an entity's column values for writing.
 * Column names are resolved through PropertyMapping.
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
    internal class ProductTypeDesignation_Mapper : MapperBase<ProductTypeDesignation, IProductTypeDesignation, FE_ProductTypeDesignation>
    {
        protected override string GetTableName()
        {
            return "ProductTypes";
        }

        /// <summary>
        /// Only non-null arguments become criteria; GetCriteria(ID: 3, Name: "x") yields an AND of
        /// two equality criteria, and GetCriteria() passes And an empty array.
        /// </summary>
        public static CriteriaBase<FE_ProductTypeDesignation> GetCriteria(int? ID = null, string Name = null)
        {
            var criteriaList = new List<CriteriaBase<FE_ProductTypeDesignation>>();
            if (ID != null)
                criteriaList.Add(CriteriaBase<FE_ProductTypeDesignation>.Equals(FE_ProductTypeDesignation.ID, ID));
            if (Name != null)
                criteriaList.Add(CriteriaBase<FE_ProductTypeDesignation>.Equals(FE_ProductTypeDesignation.Name, Name));

            return CriteriaBase<FE_ProductTypeDesignation>.And(criteriaList.ToArray());
        }

        public override ProductTypeDesignation MapEntityFromReader(IDataReader reader, Func<int, ProductTypeDesignation> createInstanceFromId)
        {
            // ID is read first so the caller's factory can create the instance; Name is then set
            // on it.
            var ret = createInstanceFromId(reader.GetInt(PropertyMapping[FE_ProductTypeDesignation.ID]));
            ret.Name = reader.GetString(PropertyMapping[FE_ProductTypeDesignation.Name]);
            return ret;
        }

        public override object GetPropertyFromReader(FE_ProductTypeDesignation prop, IDataReader reader)
        {
            var columnName = PropertyMapping[prop];
            // Returns the boxed int or string for ID or Name; any other property value throws
            // NotImplementedException.
            switch (prop)
            {
                case FE_ProductTypeDesignation.ID:
                    return reader.GetInt(columnName);
                case FE_ProductTypeDesignation.Name:
                    return reader.GetString(columnName);
                default:
                    throw new NotImplementedException();
            }
        }

        protected override Dictionary<FE_ProductTypeDesignation, object> MapEntityToProperties(IProductTypeDesignation entity)
        {
            // The keys match those of GetPropertyMapping, so each value pairs with a column.
            return new Dictionary<FE_ProductTypeDesignation, object>()
            {
                {FE_ProductTypeDesignation.ID, entity.ID},
                {FE_ProductTypeDesignation.Name, entity.Name},
            };
        }

        protected override Dictionary<FE_ProductTypeDesignation, string> GetPropertyMapping()
        {
            return new Dictionary<FE_ProductTypeDesignation, string>()
            {
                { FE_ProductTypeDesignation.ID, "ID"},
                { FE_ProductTypeDesignation.Name, "Name"},
            };
        }

        /// <summary>
        /// Identifies ID as the property that holds the row key.
        /// </summary>
        public override FE_ProductTypeDesignation GetIdProperty()
        {
            return FE_ProductTypeDesignation.ID;
        }
    }
}
