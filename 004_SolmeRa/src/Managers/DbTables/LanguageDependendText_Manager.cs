/*
 * Queries and deletes language-dependent text rows through the base manager. Private helpers turn
 * product IDs and text properties into IN criteria. The public finders combine those criteria with
 * And or Equals and pass the result to FindAll. DeleteByProduct passes the same shape of criterion
 * to OneConnectionDeleteAll. CreateMapper supplies the mapper the base class works with.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using FebUtil.DbInterface;
using SolmeRa.DbUtils.DbAdapters;
using SolmeRa.DbUtils.Internals;
using SolmeRa.GenericMapping.DbTables;
using SolmeRa.Mapping.TableMappers;

namespace SolmeRa.Managers.DbTables
{
    /// <summary>
    /// The per-country texts of the catalogue products, looked up by product ID and text property.
    /// </summary>
    internal class LanguageDependendText_Manager : ManagerBase<LanguageDependendText, ILanguageDependendText, FE_LanguageDependendText>
    {
        public LanguageDependendText_Manager(IDbAdapter adapter, CommonRegTables registerReference)
            : base(adapter, registerReference)
        {
        }

        protected override MapperBase<LanguageDependendText, ILanguageDependendText, FE_LanguageDependendText> CreateMapper()
        {
            return new LanguageDependendText_Mapper();
        }

        private static CriteriaBase<FE_LanguageDependendText> ProductsCriteria(IEnumerable<int> productIds)
        {
            // Distinct drops repeated IDs before they reach the IN list, so {5, 5, 7} becomes {5,
            // 7}.
            return CriteriaBase<FE_LanguageDependendText>.IsIn(FE_LanguageDependendText.ProductId, productIds.Distinct());
        }

        private static CriteriaBase<FE_LanguageDependendText> PropertiesCriteria(IEnumerable<TextPropertyEnum> properties)
        {
            // Each enum value is cast to its int code to match the PropertyCode column; repeated
            // properties are not removed.
            return CriteriaBase<FE_LanguageDependendText>.IsIn(FE_LanguageDependendText.PropertyCode, properties.Select(p => (int)p));
        }

        /// <summary>
        /// Because of params, a call with no properties passes an empty array, not null, into the
        /// IN criterion.
        /// </summary>
        public List<ILanguageDependendText> FindByProduct(int productId, params TextPropertyEnum[] properties)
        {
            return FindAll(CriteriaBase<FE_LanguageDependendText>.And(
                CriteriaBase<FE_LanguageDependendText>.Equals(FE_LanguageDependendText.ProductId, productId),
                PropertiesCriteria(properties)));
        }

        public List<ILanguageDependendText> FindByProducts(IEnumerable<int> productIds)
        {
            return FindAll(ProductsCriteria(productIds));
        }

        public List<ILanguageDependendText> FindByPoperties(TextPropertyEnum[] properties)
        {
            return FindAll(PropertiesCriteria(properties));
        }

        public List<ILanguageDependendText> FindByPopertiesAndProducts(TextPropertyEnum[] properties, IEnumerable<int> productIds)
        {
            // Both criteria must hold, so a row needs one of the listed properties and one of the
            // listed products.
            return FindAll(CriteriaBase<FE_LanguageDependendText>.And(PropertiesCriteria(properties), ProductsCriteria(productIds)));
        }

        /// <summary>
        /// Deletes the product's texts of the given properties on the caller's connection.
        /// </summary>
        public void DeleteByProduct(IDbConnection con, int productId, TextPropertyEnum[] properties)
        {
            // Same filter as FindByProduct, but run through OneConnectionDeleteAll on the passed
            // connection, which this method neither opens nor closes.
            OneConnectionDeleteAll(con, CriteriaBase<FE_LanguageDependendText>.And(
                CriteriaBase<FE_LanguageDependendText>.Equals(FE_LanguageDependendText.ProductId, productId),
                PropertiesCriteria(properties)));
        }
    }
}
