/*
 * Maps rows of the LanguageDependendTexts table to LanguageDependendText entities and back; each
 * row holds a text value for a country, a product id and a text property code. GetCriteria builds
 * AND-ed equality filters over these columns for queries. MapEntityFromReader and
 * GetPropertyFromReader turn reader columns into entity values, and MapEntityToProperties turns an
 * entity back into column values. Both directions treat the two enum fields as their int values,
 * and every column name is resolved through PropertyMapping.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SolmeRa.DbUtils.Helpers;
using SolmeRa.DbUtils.Internals;
using SolmeRa.GenericMapping.DbTables;
using FebUtil.DbInterface;
using FebUtil.Entities;

namespace SolmeRa.Mapping.TableMappers
{
    /// <summary>
    /// The type arguments are, as used below, the concrete entity that is built from a reader, the
    /// interface that is read when writing, and the enum whose values key the column dictionaries.
    /// </summary>
    internal class LanguageDependendText_Mapper : MapperBase<LanguageDependendText, ILanguageDependendText, FE_LanguageDependendText>
    {
        protected override string GetTableName()
        {
            return "LanguageDependendTexts";
        }

        /// <summary>
        /// Each non-null argument adds one equality criterion and each null one is skipped; for
        /// example, passing a CountryCode and ProductId 7 yields an AND of exactly two criteria.
        /// </summary>
        public static CriteriaBase<FE_LanguageDependendText> GetCriteria(int? ID = null, CountryEnum? CountryCode = null,
                        int? ProductId = null, TextPropertyEnum? PropertyCode = null, string TextValue = null)
        {
            var criteriaList = new List<CriteriaBase<FE_LanguageDependendText>>();
            if (ID != null)
                criteriaList.Add(CriteriaBase<FE_LanguageDependendText>.Equals(FE_LanguageDependendText.ID, ID));
            // The enum is compared as its int value, the same form MapEntityToProperties writes
            // and MapEntityFromReader reads.
            if (CountryCode != null)
                criteriaList.Add(CriteriaBase<FE_LanguageDependendText>.Equals(FE_LanguageDependendText.CountryCode, (int)CountryCode.Value));
            if (ProductId != null)
                criteriaList.Add(CriteriaBase<FE_LanguageDependendText>.Equals(FE_LanguageDependendText.ProductId, ProductId));
            if (PropertyCode != null)
                criteriaList.Add(CriteriaBase<FE_LanguageDependendText>.Equals(FE_LanguageDependendText.PropertyCode, (int)PropertyCode.Value));
            if (TextValue != null)
                criteriaList.Add(CriteriaBase<FE_LanguageDependendText>.Equals(FE_LanguageDependendText.TextValue, TextValue));

            // With every argument null the array is empty, and what that matches is up to And.
            return CriteriaBase<FE_LanguageDependendText>.And(criteriaList.ToArray());
        }

        public override LanguageDependendText MapEntityFromReader(IDataReader reader, Func<int, LanguageDependendText> createInstanceFromId)
        {
            // ID is read first because the caller's factory creates the instance from it; the
            // remaining columns are then assigned onto that instance.
            var ret = createInstanceFromId(reader.GetInt(PropertyMapping[FE_LanguageDependendText.ID]));
            // A plain cast performs no range check, so a stored int outside the enum's defined
            // values still becomes a CountryEnum.
            ret.CountryCode = (CountryEnum)reader.GetInt(PropertyMapping[FE_LanguageDependendText.CountryCode]);
            ret.ProductId = reader.GetInt(PropertyMapping[FE_LanguageDependendText.ProductId]);
            ret.PropertyCode = (TextPropertyEnum)reader.GetInt(PropertyMapping[FE_LanguageDependendText.PropertyCode]);
            ret.TextValue = reader.GetString(PropertyMapping[FE_LanguageDependendText.TextValue]);
            return ret;
        }

        public override object GetPropertyFromReader(FE_LanguageDependendText prop, IDataReader reader)
        {
            var columnName = PropertyMapping[prop];
            // Values come back boxed in the entity's property types, so the two enum columns
            // return enum values, not ints; a property without a case throws
            // NotImplementedException.
            switch (prop)
            {
                case FE_LanguageDependendText.ID:
                case FE_LanguageDependendText.ProductId:
                    return reader.GetInt(columnName);
                case FE_LanguageDependendText.CountryCode:
                    return (CountryEnum) reader.GetInt(columnName);
                case FE_LanguageDependendText.PropertyCode:
                    return (TextPropertyEnum) reader.GetInt(columnName);
                case FE_LanguageDependendText.TextValue:
                    return reader.GetString(columnName);
                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Enums are converted to int to match the integer columns read back above; the ID is part
        /// of the set too.
        /// </summary>
        protected override Dictionary<FE_LanguageDependendText, object> MapEntityToProperties(ILanguageDependendText entity)
        {
            return new Dictionary<FE_LanguageDependendText, object>()
            {
                {FE_LanguageDependendText.ID, entity.ID},
                {FE_LanguageDependendText.CountryCode, (int)entity.CountryCode},
                {FE_LanguageDependendText.ProductId, entity.ProductId},
                {FE_LanguageDependendText.PropertyCode, (int)entity.PropertyCode},
                {FE_LanguageDependendText.TextValue, entity.TextValue},
            };
        }

        /// <summary>
        /// The keys must cover every property the methods above look up; only ProductId has a
        /// column name, Product_ID, that differs from its property name.
        /// </summary>
        protected override Dictionary<FE_LanguageDependendText, string> GetPropertyMapping()
        {
            return new Dictionary<FE_LanguageDependendText, string>()
            {
                {FE_LanguageDependendText.ID, "ID"},
                {FE_LanguageDependendText.CountryCode, "CountryCode"},
                {FE_LanguageDependendText.ProductId, "Product_ID"},
                {FE_LanguageDependendText.PropertyCode, "PropertyCode"},
                {FE_LanguageDependendText.TextValue, "TextValue"},
            };
        }

        public override FE_LanguageDependendText GetIdProperty()
        {
            return FE_LanguageDependendText.ID;
        }
    }
}
