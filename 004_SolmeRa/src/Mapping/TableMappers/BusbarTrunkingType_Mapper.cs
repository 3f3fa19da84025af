/*
 * Maps busbar trunking types between rows of the BusbarTrunkingType table (ID, Manufacturer and
 * Name) and BusbarTrunkingType entities. It follows the same pattern as the admin message mapper.
 * GetCriteria builds AND-ed equality filters, and MapEntityFromReader and GetPropertyFromReader
 * read rows using column names from PropertyMapping. MapEntityToProperties flattens an entity for
 * writing.
 */
namespace SolmeRa.Mapping.TableMappers
{
    using System.Data;
    using System;
    using System.Collections.Generic;
    using GenericMapping.DbTables;
    using DbUtils.Helpers;
    using FebUtil.DbInterface;
    using FebUtil.Entities;

    public class BusbarTrunkingType_Mapper : MapperBase<BusbarTrunkingType, IBusbarTrunkingType, FE_BusbarTrunkingType>
    {
        protected override string GetTableName()
        {
            return "BusbarTrunkingType";
        }

        /// <summary>
        /// Adds one equality condition for each argument that is not null and joins them with And.
        /// For example, GetCriteria(Manufacturer: m) matches every row whose Manufacturer equals m,
        /// whatever its Name. With no arguments, the array passed to And is empty.
        /// </summary>
        public static CriteriaBase<FE_BusbarTrunkingType> GetCriteria(int? ID = null, string Manufacturer = null, string Name = null)
        {
            var criteriaList = new List<CriteriaBase<FE_BusbarTrunkingType>>();
            if (ID.HasValue) { criteriaList.Add(CriteriaBase<FE_BusbarTrunkingType>.Equals(FE_BusbarTrunkingType.ID, ID)); }
            if (Manufacturer != null) { criteriaList.Add(CriteriaBase<FE_BusbarTrunkingType>.Equals(FE_BusbarTrunkingType.Manufacturer, Manufacturer)); }
            if (Name != null) { criteriaList.Add(CriteriaBase<FE_BusbarTrunkingType>.Equals(FE_BusbarTrunkingType.Name, Name)); }

            return CriteriaBase<FE_BusbarTrunkingType>.And(criteriaList.ToArray());
        }

        public override BusbarTrunkingType MapEntityFromReader(IDataReader reader, Func<int, BusbarTrunkingType> createInstanceFromId)
        {
            // The ID column is read first so that createInstanceFromId can create the entity.
            // Manufacturer and Name are then set on that instance.
            var entity = createInstanceFromId(DataReaderReader.GetInt(reader, PropertyMapping[FE_BusbarTrunkingType.ID]));
            entity.Manufacturer = DataReaderReader.GetString(reader, PropertyMapping[FE_BusbarTrunkingType.Manufacturer]);
            entity.Name = DataReaderReader.GetString(reader, PropertyMapping[FE_BusbarTrunkingType.Name]);
            return entity;
        }

        /// <summary>
        /// Returns the column for prop from the current row, boxed as int for ID and as string for
        /// the two text columns.
        /// </summary>
        public override object GetPropertyFromReader(FE_BusbarTrunkingType prop, IDataReader reader)
        {
            var columnName = this.PropertyMapping[prop];
            switch (prop)
            {
                case FE_BusbarTrunkingType.ID:
                    return DataReaderReader.GetInt(reader, columnName);
                case FE_BusbarTrunkingType.Manufacturer:
                case FE_BusbarTrunkingType.Name:
                    return DataReaderReader.GetString(reader, columnName);
                // Values other than the three listed throw.
                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Flattens the entity for writing. Unlike the admin message mapper, no value here needs
        /// converting.
        /// </summary>
        protected override Dictionary<FE_BusbarTrunkingType, object> MapEntityToProperties(IBusbarTrunkingType entity)
        {
            return new Dictionary<FE_BusbarTrunkingType, object>
                {
                    { FE_BusbarTrunkingType.ID, entity.ID },
                    { FE_BusbarTrunkingType.Manufacturer, entity.Manufacturer },
                    { FE_BusbarTrunkingType.Name, entity.Name }
                };
        }

        /// <summary>
        /// Property names and column names are identical for this table.
        /// </summary>
        protected override Dictionary<FE_BusbarTrunkingType, string> GetPropertyMapping()
        {
            return new Dictionary<FE_BusbarTrunkingType, string>
                {
                    { FE_BusbarTrunkingType.ID, "ID" },
                    { FE_BusbarTrunkingType.Manufacturer, "Manufacturer" },
                    { FE_BusbarTrunkingType.Name, "Name" }
                };
        }

        public override FE_BusbarTrunkingType GetIdProperty()
        {
            return FE_BusbarTrunkingType.ID;
        }
    }
}
