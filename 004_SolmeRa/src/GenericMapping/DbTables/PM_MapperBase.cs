/*
 * Maps an entity to and from database rows using a list of column descriptions that a subclass
 * supplies once. Each PropertyMap ties a property key to a column and says how to get the value
 * from an entity, set it on a new entity and read it from a reader. The column mapping, the ID
 * lookup, the entity-to-values dictionary and both reader mappings all walk that same cached list.
 * Reading always takes the ID first, creates the entity from it through the caller's factory, then
 * sets every other mapped value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using FebUtil.Entities.BaseClasses;
using SolmeRa.DbUtils.Helpers;

namespace SolmeRa.GenericMapping.DbTables
{
    /// <summary>
    /// One column of a PM mapper. PropInfo is read and written unless GetValueAction or
    /// SetValueAction is given; ReadValueAction replaces the read by PropertyType.
    /// </summary>
    public class PropertyMap<TInterface, TProperty>
    {
        public TProperty Property { get; set; }
        public string ColumnName { get; set; }
        public Type PropertyType { get; set; }
        public PropertyInfo PropInfo { get; set; }
        public Func<TInterface, object> GetValueAction { get; set; }
        public Action<TInterface, object> SetValueAction { get; set; }
        public Func<IDataReader, string, object> ReadValueAction { get; set; }
    }

    /// <summary>
    /// A mapper described by a list of PropertyMaps: the mapping, the reads and the writes all
    /// follow that list.
    /// </summary>
    public abstract class PM_MapperBase<TEntity, TInterface, TProperty> : MapperBase<TEntity, TInterface, TProperty>
        where TEntity : AEntityWithId, TInterface, new()
        where TInterface : class, IEntityWithId
        where TProperty : struct, IConvertible
    {
        /// <summary>
        /// Filled on first use of PropertyMaps and kept, so GetPropertyMaps runs once per mapper
        /// instance; IdMap is compared to list entries by reference and relies on getting the same
        /// objects each time.
        /// </summary>
        private List<PropertyMap<TInterface, TProperty>> _propertyMaps;

        protected abstract List<PropertyMap<TInterface, TProperty>> GetPropertyMaps();

        protected List<PropertyMap<TInterface, TProperty>> PropertyMaps
        {
            get
            {
                if (_propertyMaps == null)
                    _propertyMaps = GetPropertyMaps();
                return _propertyMaps;
            }
        }

        /// <summary>
        /// First throws InvalidOperationException when no map matches. The PropInfo must come from
        /// IEntityWithId itself: one taken from the entity class has a different DeclaringType and
        /// is not found.
        /// </summary>
        private PropertyMap<TInterface, TProperty> IdMap =>
            PropertyMaps.First(p => p.PropInfo != null && p.PropInfo.DeclaringType == typeof(IEntityWithId) && p.PropInfo.Name == nameof(IEntityWithId.ID));

        private PropertyMap<TInterface, TProperty> GetMap(TProperty prop) => PropertyMaps.First(p => p.Property.Equals(prop));

        protected override Dictionary<TProperty, string> GetPropertyMapping()
        {
            // ToDictionary throws ArgumentException if two maps share a Property key, so each key
            // may be mapped only once.
            return PropertyMaps.ToDictionary(p => p.Property, p => p.ColumnName);
        }

        public override TProperty GetIdProperty()
        {
            return IdMap.Property;
        }

        protected override Dictionary<TProperty, object> MapEntityToProperties(TInterface entity)
        {
            // Every map, the ID included, contributes a value; a map with neither GetValueAction
            // nor PropInfo throws NullReferenceException here.
            return PropertyMaps.ToDictionary(p => p.Property, p => p.GetValueAction != null ? p.GetValueAction(entity) : p.PropInfo.GetValue(entity, null));
        }

        public override TEntity MapEntityFromReader(IDataReader reader, Func<int, TEntity> createInstanceFromId)
        {
            var idMap = IdMap;
            // The ID is read before anything else because the factory needs it to create the
            // instance; a NULL ID read as null converts to 0 through Convert.ToInt32.
            var entity = createInstanceFromId(Convert.ToInt32(ReadValue(idMap, reader, reader.GetOrdinal(idMap.ColumnName))));
            foreach (var map in PropertyMaps)
            {
                // The ID was already used to create the entity, so it is not set a second time.
                if (map == idMap) continue;
                SetValue(map, entity, ReadValue(map, reader, reader.GetOrdinal(map.ColumnName)));
            }
            return entity;
        }

        /// <summary>
        /// Reads the given properties from the columns at offset, offset + 1, ... in that order
        /// (a joined select, where column names can repeat) and moves offset past them. The ID is
        /// 0 when it is not among the properties or its column is NULL.
        /// </summary>
        public TEntity MapEntityFromReader(IDataReader reader, Func<int, TEntity> createInstanceFromId, IEnumerable<TProperty> properties, ref int offset)
        {
            // GetMap throws InvalidOperationException for a property that has no map.
            var maps = properties.Select(GetMap).ToList();
            var values = new object[maps.Count];
            // All values are read before the entity exists, because the ID may sit anywhere in the
            // list. For properties [Name, ID, Manufacturer] at offset 5, columns 5, 6 and 7 are
            // read, idIndex is 1 and offset ends at 8.
            for (int i = 0; i < maps.Count; i++)
                values[i] = ReadValue(maps[i], reader, offset + i);
            // Moving offset lets the caller map the next entity of the same joined row from the
            // columns that follow.
            offset += maps.Count;

            int idIndex = maps.IndexOf(IdMap);
            var entity = createInstanceFromId(idIndex < 0 || values[idIndex] == null ? 0 : Convert.ToInt32(values[idIndex]));
            for (int i = 0; i < maps.Count; i++)
            {
                if (i != idIndex) SetValue(maps[i], entity, values[i]);
            }
            return entity;
        }

        public override object GetPropertyFromReader(TProperty prop, IDataReader reader)
        {
            var map = GetMap(prop);
            return ReadValue(map, reader, reader.GetOrdinal(map.ColumnName));
        }

        private static void SetValue(PropertyMap<TInterface, TProperty> map, TInterface entity, object value)
        {
            if (map.SetValueAction != null)
                map.SetValueAction(entity, value);
            else
                map.PropInfo.SetValue(entity, ToPropertyType(value, map.PropInfo.PropertyType), null);
        }

        private static object ReadValue(PropertyMap<TInterface, TProperty> map, IDataReader reader, int index)
        {
            // A ReadValueAction receives the column name and not the index, so it reads by name,
            // and its result skips all the conversions below.
            if (map.ReadValueAction != null)
                return map.ReadValueAction(reader, map.ColumnName);

            // Only exact types match these checks: an enum or a long property falls through to the
            // general conversion at the end.
            var type = map.PropertyType;
            if (type == typeof(int)) return DataReaderReader.GetInt(reader, index);
            if (type == typeof(int?)) return DataReaderReader.GetNullableInt(reader, index);
            if (type == typeof(short)) return DataReaderReader.GetInt16(reader, index);
            if (type == typeof(float)) return DataReaderReader.GetFloat(reader, index);
            if (type == typeof(float?)) return DataReaderReader.GetNullableFloat(reader, index);
            if (type == typeof(bool)) return DataReaderReader.GetBool(reader, index);
            if (type == typeof(string)) return DataReaderReader.GetString(reader, index);
            if (type == typeof(DateTime)) return DataReaderReader.GetDateTime(reader, index);
            if (type == typeof(DateTime?)) return DataReaderReader.GetNullableDateTime(reader, index);
            var value = DataReaderReader.GetObject(reader, index);
            // With no PropertyType the raw provider value is returned unconverted; SetValue still
            // converts it to the property's own type.
            return value == null || type == null ? value : ToPropertyType(value, type);
        }

        /// <summary>
        /// Converts a read value to the type of the property it is stored in (an int column into an
        /// enum or short property, for example).
        /// </summary>
        private static object ToPropertyType(object value, Type type)
        {
            // Null and a value already of the target type are returned untouched.
            if (value == null || type.IsInstanceOfType(value)) return value;
            // Nullable is unwrapped because Convert.ChangeType rejects Nullable targets: an Int64
            // 5 bound for an int? property is converted to Int32 5.
            var target = Nullable.GetUnderlyingType(type) ?? type;
            // Convert.ChangeType cannot produce an enum, so the value is first converted to the
            // enum's underlying type: an Int64 3 for an int-based enum becomes Int32 3 and then
            // the enum value 3.
            if (target.IsEnum) return Enum.ToObject(target, Convert.ChangeType(value, Enum.GetUnderlyingType(target)));
            return Convert.ChangeType(value, target, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
