/*
 * Converts rows of the CheckReportContent table to and from CheckReportContent entities, which
 * hold four integer values: ID, CheckReportItemSortOrder, CheckReportId and CheckReportItemId.
 * Reads look up each column name through PropertyMapping by its FE_CheckReportContent key and read
 * it with DataReaderReader.GetInt. Writes turn an ICheckReportContent into a dictionary keyed by
 * the same enum values. GetCriteria builds query filters over those same four columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using SolmeRa.DbUtils.Helpers;
using SolmeRa.GenericMapping.DbTables;
using FebUtil.DbInterface;
using FebUtil.Entities;

namespace SolmeRa.Mapping.TableMappers
{
    public class CheckReportContent_Mapper : MapperBase<CheckReportContent, ICheckReportContent, FE_CheckReportContent>
    {
        protected override string GetTableName()
        {
            return "CheckReportContent";
        }
        /// <summary>
        /// Each argument that has a value adds one equality test, and null arguments are skipped;
        /// for example, CheckReportId 5 and CheckReportItemId 9 give two Equals tests.
        /// </summary>
        public static CriteriaBase<FE_CheckReportContent> GetCriteria(int? ID = null, int? CheckReportItemSortOrder = null, int? CheckReportId = null, int? CheckReportItemId = null)
        {
            var criteriaList = new List<CriteriaBase<FE_CheckReportContent>>();
            if (ID.HasValue)
            {
                criteriaList.Add(CriteriaBase<FE_CheckReportContent>.Equals(FE_CheckReportContent.ID, ID));
            }
            if (CheckReportItemSortOrder.HasValue)
            {
                criteriaList.Add(CriteriaBase<FE_CheckReportContent>.Equals(FE_CheckReportContent.CheckReportItemSortOrder, CheckReportItemSortOrder));
            }
            if (CheckReportId.HasValue)
            {
                criteriaList.Add(CriteriaBase<FE_CheckReportContent>.Equals(FE_CheckReportContent.CheckReportId, CheckReportId));
            }
            if (CheckReportItemId.HasValue)
            {
                criteriaList.Add(CriteriaBase<FE_CheckReportContent>.Equals(FE_CheckReportContent.CheckReportItemId, CheckReportItemId));
            }
            // The collected tests are joined with And, so a row must match every supplied value.
            return CriteriaBase<FE_CheckReportContent>.And(criteriaList.ToArray());
        }

        public override CheckReportContent MapEntityFromReader(IDataReader reader, Func<int, CheckReportContent> createInstanceFromId)
        {
            // ID is read first because the caller's factory creates the instance from it; the
            // other three columns are then set on that instance.
            var result = createInstanceFromId(DataReaderReader.GetInt(reader, PropertyMapping[FE_CheckReportContent.ID]));
            result.CheckReportItemSortOrder = DataReaderReader.GetInt(reader, PropertyMapping[FE_CheckReportContent.CheckReportItemSortOrder]);
            result.CheckReportId = DataReaderReader.GetInt(reader, PropertyMapping[FE_CheckReportContent.CheckReportId]);
            result.CheckReportItemId = DataReaderReader.GetInt(reader, PropertyMapping[FE_CheckReportContent.CheckReportItemId]);
            return result;
        }

        public override object GetPropertyFromReader(FE_CheckReportContent prop, IDataReader reader)
        {
            var dbPropertyName = PropertyMapping[prop];
            switch (prop)
            {
                case FE_CheckReportContent.ID:
                    return DataReaderReader.GetInt(reader, dbPropertyName);
                case FE_CheckReportContent.CheckReportItemSortOrder:
                    return DataReaderReader.GetInt(reader, dbPropertyName);
                case FE_CheckReportContent.CheckReportId:
                    return DataReaderReader.GetInt(reader, dbPropertyName);
                case FE_CheckReportContent.CheckReportItemId:
                    return DataReaderReader.GetInt(reader, dbPropertyName);
                // Only the four listed properties can be read, so a new FE_CheckReportContent
                // member needs its own case here, or reading it throws.
                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// The four keys here are the same four that GetPropertyMapping maps to column names, and
        /// each value is read straight from the entity interface.
        /// </summary>
        protected override Dictionary<FE_CheckReportContent, object> MapEntityToProperties(ICheckReportContent entity)
        {
            return new Dictionary<FE_CheckReportContent, object>
			{
				{ FE_CheckReportContent.ID, entity.ID },
				{ FE_CheckReportContent.CheckReportItemSortOrder, entity.CheckReportItemSortOrder },
				{ FE_CheckReportContent.CheckReportId, entity.CheckReportId },
				{ FE_CheckReportContent.CheckReportItemId, entity.CheckReportItemId }
			};
        }

        /// <summary>
        /// Each column name matches its enum member's name, so a renamed column only needs its
        /// string changed here.
        /// </summary>
        protected override Dictionary<FE_CheckReportContent, string> GetPropertyMapping()
        {
            return new Dictionary<FE_CheckReportContent, string>
			{
				{ FE_CheckReportContent.ID, "ID" },
				{ FE_CheckReportContent.CheckReportItemSortOrder, "CheckReportItemSortOrder" },
				{ FE_CheckReportContent.CheckReportId, "CheckReportId" },
				{ FE_CheckReportContent.CheckReportItemId, "CheckReportItemId" }
			};
        }

        /// <summary>
        /// ID is the property that identifies a row.
        /// </summary>
        public override FE_CheckReportContent GetIdProperty()
        {
            return FE_CheckReportContent.ID;
        }
    }
}
