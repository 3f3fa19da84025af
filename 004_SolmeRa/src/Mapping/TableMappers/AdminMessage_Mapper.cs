/*
 * Maps admin messages between the AdminMessages table and AdminMessage entities for a generic
 * mapper base class. Reads go through MapEntityFromReader, which builds a whole entity from the
 * current data reader row, or through GetPropertyFromReader, which reads a single column. Both
 * look up column names in the inherited PropertyMapping. Writes go through MapEntityToProperties,
 * which flattens an entity into a property-to-value dictionary and stores enums as integers.
 * GetCriteria builds AND-ed equality filters for queries.
 */
namespace SolmeRa.Mapping.TableMappers
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using GenericMapping.DbTables;
    using DbUtils.Helpers;
    using FebUtil.DbInterface;
    using FebUtil.Entities;

    public class AdminMessage_Mapper : MapperBase<AdminMessage, IAdminMessage, FE_AdminMessage>
    {
        protected override string GetTableName()
        {
            return "AdminMessages";
        }

        /// <summary>
        /// Adds one equality condition for each argument that is given and joins them with And, so
        /// an omitted argument does not restrict the query. For example, GetCriteria(Priority: p,
        /// IssuedBy: i) yields two conditions, Priority equals (int)p and IssuedBy equals (int)i.
        /// An empty Header string is not null, so it still adds a condition.
        /// </summary>
        public static CriteriaBase<FE_AdminMessage> GetCriteria(int? ID = null, string Header = null, MessagePriority? Priority = null, AmIssuer? IssuedBy = null)
        {
            var criteriaList = new List<CriteriaBase<FE_AdminMessage>>();

            if (ID.HasValue) { criteriaList.Add(CriteriaBase<FE_AdminMessage>.Equals(FE_AdminMessage.ID, ID)); }
            if (Header != null) { criteriaList.Add(CriteriaBase<FE_AdminMessage>.Equals(FE_AdminMessage.Header, Header)); }
            // Enum arguments are cast to int because Priority and IssuedBy are written as integer
            // codes, matching the casts in MapEntityToProperties.
            if (Priority.HasValue) { criteriaList.Add(CriteriaBase<FE_AdminMessage>.Equals(FE_AdminMessage.Priority, (int)Priority)); }
            if (IssuedBy.HasValue) { criteriaList.Add(CriteriaBase<FE_AdminMessage>.Equals(FE_AdminMessage.IssuedBy, (int)IssuedBy)); }

            // When no argument is given, an empty list is passed to And.
            return CriteriaBase<FE_AdminMessage>.And(criteriaList);
        }

        /// <summary>
        /// The ID is read first because the caller's createInstanceFromId factory creates the
        /// entity from it. The remaining columns are then copied onto that instance.
        /// </summary>
        public override AdminMessage MapEntityFromReader(IDataReader reader, Func<int, AdminMessage> createInstanceFromId)
        {
            var entity = createInstanceFromId(DataReaderReader.GetInt(reader, base.PropertyMapping[FE_AdminMessage.ID]));
            entity.Header = DataReaderReader.GetString(reader, base.PropertyMapping[FE_AdminMessage.Header]);
            entity.Text = DataReaderReader.GetString(reader, base.PropertyMapping[FE_AdminMessage.Text]);
            // Casting an int to an enum does not check that the value is a defined member, so an
            // unknown code in the column yields an undefined MessagePriority rather than an error.
            entity.Priority = (MessagePriority)DataReaderReader.GetInt(reader, base.PropertyMapping[FE_AdminMessage.Priority]);
            entity.StartTime = DataReaderReader.GetNullableDateTime(reader, base.PropertyMapping[FE_AdminMessage.StartTime]);
            entity.EndTime = DataReaderReader.GetNullableDateTime(reader, base.PropertyMapping[FE_AdminMessage.EndTime]);
            entity.LogOutTime = DataReaderReader.GetNullableDateTime(reader, base.PropertyMapping[FE_AdminMessage.LogoutTime]);
            entity.MessageTime = DataReaderReader.GetNullableDateTime(reader, base.PropertyMapping[FE_AdminMessage.MessageTime]);
            entity.IssuedBy = (AmIssuer)DataReaderReader.GetInt(reader, base.PropertyMapping[FE_AdminMessage.IssuedBy]);
            return entity;
        }

        /// <summary>
        /// Reads one property from the current row and returns it boxed. Priority and IssuedBy come
        /// back as their enum types and the four time columns as nullable DateTime.
        /// </summary>
        public override object GetPropertyFromReader(FE_AdminMessage prop, IDataReader reader)
        {
            var columnName = this.PropertyMapping[prop];
            switch (prop)
            {
                case FE_AdminMessage.ID:
                    return DataReaderReader.GetInt(reader, columnName);
                case FE_AdminMessage.StartTime:
                case FE_AdminMessage.EndTime:
                case FE_AdminMessage.LogoutTime:
                case FE_AdminMessage.MessageTime:
                    return DataReaderReader.GetNullableDateTime(reader, columnName);
                case FE_AdminMessage.Header:
                case FE_AdminMessage.Text:
                    return DataReaderReader.GetString(reader, columnName);
                case FE_AdminMessage.Priority:
                    return (MessagePriority)DataReaderReader.GetInt(reader, columnName);
                case FE_AdminMessage.IssuedBy:
                    return (AmIssuer)DataReaderReader.GetInt(reader, columnName);
                // Any FE_AdminMessage value not listed above throws.
                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// The four time values pass through TimeConverter.ToTheSecond before being written, while
        /// the reading methods return column values without that step. Priority and IssuedBy are
        /// written as int.
        /// </summary>
        protected override Dictionary<FE_AdminMessage, object> MapEntityToProperties(IAdminMessage entity)
        {
            return new Dictionary<FE_AdminMessage, object>
            {
                { FE_AdminMessage.ID, entity.ID },
                { FE_AdminMessage.EndTime, TimeConverter.ToTheSecond(entity.EndTime) },
                { FE_AdminMessage.Header, entity.Header },
                { FE_AdminMessage.LogoutTime, TimeConverter.ToTheSecond(entity.LogOutTime) },
                { FE_AdminMessage.Priority, (int)entity.Priority },
                { FE_AdminMessage.StartTime, TimeConverter.ToTheSecond(entity.StartTime) },
                { FE_AdminMessage.Text, entity.Text },
                { FE_AdminMessage.MessageTime, TimeConverter.ToTheSecond(entity.MessageTime) },
                { FE_AdminMessage.IssuedBy, (int)entity.IssuedBy }
            };
        }

        /// <summary>
        /// Pairs each property with its column name. Priority is stored in the PriorityCode column,
        /// and the LogoutTime property maps to LogOutTime.
        /// </summary>
        protected override Dictionary<FE_AdminMessage, string> GetPropertyMapping()
        {
            return new Dictionary<FE_AdminMessage, string>
            {
                { FE_AdminMessage.ID, "ID" },
                { FE_AdminMessage.EndTime, "EndTime" },
                { FE_AdminMessage.Header, "Header" },
                { FE_AdminMessage.LogoutTime, "LogOutTime" },
                { FE_AdminMessage.Priority, "PriorityCode" },
                { FE_AdminMessage.StartTime, "StartTime" },
                { FE_AdminMessage.Text, "Text" },
                { FE_AdminMessage.MessageTime, "MessageTime" },
                { FE_AdminMessage.IssuedBy, "IssuedBy" },
            };
        }

        public override FE_AdminMessage GetIdProperty()
        {
            return FE_AdminMessage.ID;
        }
    }
}
