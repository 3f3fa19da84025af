using System;
using System.Collections.Generic;
using System.Data;
using FebUtil.DbInterface;
using FebUtil.Entities.BaseClasses;

namespace SolmeRa.GenericMapping.DbTables
{
    /// <summary>
    /// Maps one table to its entity: the table name, the property-to-column mapping, and the
    /// conversions between a reader row, an entity and a column-to-value dictionary. A subclass
    /// supplies the table-specific parts.
    /// </summary>
    public abstract class MapperBase<TEntity, TInterface, TProperty>
        where TEntity : AEntityWithId, TInterface, new()
        where TInterface : class, IEntityWithId
        where TProperty : struct, IConvertible
    {
        private Dictionary<TProperty, string> _propertyMapping;

        protected MapperBase()
        {
        }

        /// <param name="registerReference">The register, for mappers that look values up in it.</param>
        protected MapperBase(CommonRegTables registerReference)
        {
            RegisterReference = registerReference;
        }

        protected CommonRegTables RegisterReference { get; private set; }

        protected abstract string GetTableName();

        /// <summary>
        /// Property to column name; every property the mapper reads or writes has an entry.
        /// </summary>
        protected abstract Dictionary<TProperty, string> GetPropertyMapping();

        /// <summary>
        /// Property to value of one entity, keyed like GetPropertyMapping.
        /// </summary>
        protected abstract Dictionary<TProperty, object> MapEntityToProperties(TInterface entity);

        /// <param name="createInstanceFromId">Gives the instance for the row's ID.</param>
        public abstract TEntity MapEntityFromReader(IDataReader reader, Func<int, TEntity> createInstanceFromId);

        public abstract object GetPropertyFromReader(TProperty prop, IDataReader reader);

        public abstract TProperty GetIdProperty();

        /// <summary>
        /// Entity mappers built on this table override it to narrow every query to their rows.
        /// </summary>
        public virtual CriteriaBase<TProperty> GetStandardCriteria()
        {
            return null;
        }

        public string TableName => GetTableName();

        /// <summary>
        /// Built once per mapper and then kept.
        /// </summary>
        public Dictionary<TProperty, string> PropertyMapping
        {
            get
            {
                if (_propertyMapping == null)
                    _propertyMapping = GetPropertyMapping();
                return _propertyMapping;
            }
        }

        public string IdColumnName => PropertyMapping[GetIdProperty()];

        /// <summary>
        /// Column name to value of every mapped property of the entity.
        /// </summary>
        public Dictionary<string, object> MapEntityToColumns(TInterface entity)
        {
            var columns = new Dictionary<string, object>();
            foreach (var property in MapEntityToProperties(entity))
                columns.Add(PropertyMapping[property.Key], property.Value);
            return columns;
        }

        /// <summary>
        /// As MapEntityToColumns(entity), without the column of excludedProperty (the ID, which
        /// the database sets).
        /// </summary>
        public Dictionary<string, object> MapEntityToColumns(TInterface entity, TProperty excludedProperty)
        {
            var columns = MapEntityToColumns(entity);
            columns.Remove(PropertyMapping[excludedProperty]);
            return columns;
        }
    }
}
