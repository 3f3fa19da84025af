/*
 * Provides database access to cable description records on top of a generic manager base, which
 * maps rows through the mapper returned by CreateMapper. The finders come in three kinds, and all
 * of them build their filter with CableDescription_Mapper.GetCriteria. Plain finds return records
 * as mapped. "Full" finds also fill Descriptions and WebSites from the language-dependent text
 * table. "Lazy" finds either load those texts for a whole list in one batch query, or wrap a
 * single record in CableDescription_Lazy with loader delegates. FullInsert, FullSave and
 * FullDelete each open one connection and use it for both the cable row and its language texts.
 * Country filters test a flag column in which each country has its own bit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using FebUtil.DbInterface.IManager;

using SolmeRa.DbUtils.Internals;
using FebUtil.DbInterface;
using SolmeRa.Mapping.TableMappers;

using FebUtil.Entities;
using FebUtil.Entities.LazyLoading;
using System.Data;
using FebUtil.Operations;

namespace SolmeRa.Managers.DbTables
{
    /// <summary>
    /// Adds cable-specific finders and writers to the generic insert, save, find and delete members
    /// of ManagerBase, and implements ICableDescription_Manager.
    /// </summary>
    public class CableDescription_Manager : SolmeRa.GenericMapping.DbTables.ManagerBase<CableDescription, ICableDescription, FE_CableDescription>, ICableDescription_Manager 
    {
        /// <summary>
        /// Both arguments go to the base class; RegisterReference, used below to reach the language
        /// text table, comes from registerReference.
        /// </summary>
        public CableDescription_Manager(SolmeRa.DbUtils.DbAdapters.IDbAdapter adapter, CommonRegTables registerReference)
            : base(adapter, registerReference) 
        {
        }

        /// <summary>
        /// Supplies the mapper instance that the generic base class works with for this table.
        /// </summary>
        protected override SolmeRa.GenericMapping.DbTables.MapperBase<CableDescription, ICableDescription, FE_CableDescription> CreateMapper()
        {
            return new CableDescription_Mapper();
        }

        /// <summary>
        /// Forwards every argument in order to CableDescription_Mapper.GetCriteria, so this
        /// parameter list must stay in step with that method's. How a null or false argument
        /// affects the filter is decided there.
        /// </summary>
        public List<ICableDescription> FindAll(
                int? ID = null,
                CountryEnum? CountryUsage = null,
                string Manufacturer = null,
                string TypeDesignation = null,
                CountryEnum? Originator = null,
                bool DistributionUsage = false,
                bool InstallationUsage = false,
                bool ShipUsage = false,
                bool OffshoreUsage = false,
                int? FireSafetyClass = null)
        {
            var criteria = CableDescription_Mapper.GetCriteria(
                                        ID,
                                        CountryUsage,
                                        Manufacturer,
                                        TypeDesignation,
                                        Originator,
                                        DistributionUsage,
                                        InstallationUsage,
                                        ShipUsage,
                                        OffshoreUsage,
                                        FireSafetyClass);
            // Resolves to the base overload that takes a criteria object, so the result holds the
            // records without their language texts.
            return FindAll(criteria);
        }

        /// <summary>
        /// Same criteria as the FindAll above, but returns a single record from the base FindFirst.
        /// </summary>
        public ICableDescription FindFirst(
                int? ID = null,
                CountryEnum? CountryUsage = null,
                string Manufacturer = null,
                string TypeDesignation = null,
                CountryEnum? Originator = null,
                bool DistributionUsage = false,
                bool InstallationUsage = false,
                bool ShipUsage = false,
                bool OffshoreUsage = false,
                int? FireSafetyClass = null)
        {
            var criteria = CableDescription_Mapper.GetCriteria(
                                        ID,
                                        CountryUsage,
                                        Manufacturer,
                                        TypeDesignation,
                                        Originator,
                                        DistributionUsage,
                                        InstallationUsage,
                                        ShipUsage,
                                        OffshoreUsage,
                                        FireSafetyClass);
            return FindFirst(criteria);
        }

        /// <summary>
        /// Like FindAll with the same filters, but each record also gets its language texts through
        /// the criteria overload below.
        /// </summary>
        public List<ICableDescription> FullFindAll(
                int? ID = null,
                CountryEnum? CountryUsage = null,
                string Manufacturer = null,
                string TypeDesignation = null,
                CountryEnum? Originator = null,
                bool DistributionUsage = false,
                bool InstallationUsage = false,
                bool ShipUsage = false,
                bool OffshoreUsage = false,
                int? FireSafetyClass = null)
        {
            var criteria = CableDescription_Mapper.GetCriteria(
                                        ID,
                                        CountryUsage,
                                        Manufacturer,
                                        TypeDesignation,
                                        Originator,
                                        DistributionUsage,
                                        InstallationUsage,
                                        ShipUsage,
                                        OffshoreUsage,
                                        FireSafetyClass);
            return FullFindAll(criteria);
        }

        /// <summary>
        /// Loads the rows first, then passes the whole list and the property map to
        /// AddLanguageDependendTexts in the base class, which fills the dictionaries.
        /// </summary>
        public List<ICableDescription> FullFindAll(CriteriaBase <FE_CableDescription> criteria)
        {
            var list = FindAll(criteria);
            AddLanguageDependendTexts(list, GetPropDicFuncDic());

            return list;
        }
            
        /// <summary>
        /// Maps each text property code to an accessor that returns the cable's dictionary for that
        /// property, keyed by country. A new map is built on every call. If a text property is
        /// added, FullInsert, FullSave and FullDelete need the same change, because they list the
        /// properties on their own.
        /// </summary>
        private Dictionary<TextPropertyEnum, Func<ICableDescription, Dictionary<FebUtil.Entities.CountryEnum, string>>> GetPropDicFuncDic()
        {
            return new Dictionary<TextPropertyEnum, Func<ICableDescription, Dictionary<FebUtil.Entities.CountryEnum, string>>>()
            {
                {TextPropertyEnum.CableDescription_Description, cd => cd.Descriptions},
                {TextPropertyEnum.CableDescription_WebSite, cd => cd.WebSites}
            };
        }

        public ICableDescription FullFindFirst(CriteriaBase<FE_CableDescription> criteria)
        {
            // FindFirst can return null, and then text loading is skipped and null is passed
            // straight back.
            var cd = FindFirst(criteria);
            if (cd == null) return null;

            AddLanguageDependendTexts(cd, GetPropDicFuncDic());

            return cd;
        }

        /// <summary>
        /// Builds the criteria exactly as the other full-parameter overloads do, then loads the
        /// texts for the first match only.
        /// </summary>
        public ICableDescription FullFindFirst(
                int? ID = null,
                CountryEnum? CountryUsage = null,
                string Manufacturer = null,
                string TypeDesignation = null,
                CountryEnum? Originator = null,
                bool DistributionUsage = false,
                bool InstallationUsage = false,
                bool ShipUsage = false,
                bool OffshoreUsage = false,
                int? FireSafetyClass = null)
        {
            var criteria = CableDescription_Mapper.GetCriteria(
                                        ID,
                                        CountryUsage,
                                        Manufacturer,
                                        TypeDesignation,
                                        Originator,
                                        DistributionUsage,
                                        InstallationUsage,
                                        ShipUsage,
                                        OffshoreUsage,
                                        FireSafetyClass);
            return FullFindFirst(criteria);
        }

        /// <summary>
        /// The country is required here; only these three filters go to GetCriteria as named
        /// arguments, so every other filter keeps its default there.
        /// </summary>
        public List<ICableDescription> FullFindAll(CountryEnum countryUsage,  string manufacturer = null, string typeDesignation = null)
        {
            var criteria = CableDescription_Mapper.GetCriteria(
                                        CountryUsage: countryUsage,
                                        Manufacturer: manufacturer,
                                        TypeDesignation: typeDesignation);
            return FullFindAll(criteria);
        }

        /// <summary>
        /// Single-record form of the overload above, with the same three filters.
        /// </summary>
        public ICableDescription FullFindFirst(CountryEnum countryUsage, string manufacturer = null, string typeDesignation = null)
        {
            var criteria = CableDescription_Mapper.GetCriteria(
                                        CountryUsage: countryUsage,
                                        Manufacturer: manufacturer,
                                        TypeDesignation: typeDesignation);
            return FullFindFirst(criteria);
        }

        /// <summary>
        /// Builds the same criteria as FindAll and hands them to the batch-loading LazyFindAll
        /// below.
        /// </summary>
        public List<ICableDescription> LazyFindAll(
                int? ID = null,
                CountryEnum? CountryUsage = null,
                string Manufacturer = null,
                string TypeDesignation = null,
                CountryEnum? Originator = null,
                bool DistributionUsage = false,
                bool InstallationUsage = false,
                bool ShipUsage = false,
                bool OffshoreUsage = false,
                int? FireSafetyClass = null)
        {
            var criteria = CableDescription_Mapper.GetCriteria(
                                        ID,
                                        CountryUsage,
                                        Manufacturer,
                                        TypeDesignation,
                                        Originator,
                                        DistributionUsage,
                                        InstallationUsage,
                                        ShipUsage,
                                        OffshoreUsage,
                                        FireSafetyClass);
            return LazyFindAll(criteria);
        }

        /// <summary>
        /// Despite its name, this fills the text dictionaries at once, with one text query for all
        /// found records. The result has one entry per ID, because ToDictionary throws if two rows
        /// share an ID.
        /// </summary>
        public List<ICableDescription> LazyFindAll(CriteriaBase<FE_CableDescription> criteria)
        {
            var props = GetPropDicFuncDic();
            // The key selector also replaces Descriptions with an empty dictionary as a side
            // effect. WebSites is not replaced, so website texts are added to whatever dictionary
            // the record already holds.
            var dict = FindAll(criteria).ToDictionary(cd =>
            {
                cd.Descriptions = new Dictionary<FebUtil.Entities.CountryEnum, string>();
                return cd.ID;
            });

            // All language texts for the found products come back in one query instead of one
            // query per product. Each text row carries its product ID, so it is routed through the
            // dictionary to its cable, and by its text property to Descriptions or WebSites; the
            // texts of other properties (another product with the same ID) are skipped.
            foreach (var td in RegisterReference.LanguageDependendTexts.FindByProducts(dict.Values.Select(cd => cd.ID)).Where(t => props.ContainsKey(t.PropertyCode)))
            {
                // Only the first text for a given country is kept and later duplicates are skipped
                // silently. Without this check Dictionary.Add would throw on a duplicate country.
                if (!props[td.PropertyCode](dict[td.ProductId]).ContainsKey(td.CountryCode))
                {
                    // The accessor picked by the row's property code, applied to the cable looked
                    // up by its product ID, gives the target. For example, a website row for
                    // product 12 and country X is stored as dict[12].WebSites[X].
                    props[td.PropertyCode](dict[td.ProductId]).Add(td.CountryCode, td.TextValue);
                }
            }
            // Returns the same record objects that were filled above, gathered into a new list.
            return dict.Values.ToList();
        }

        public ICableDescription LazyFindFirst(CriteriaBase<FE_CableDescription> criteria)
        {
            // If no row matches, null is returned, as in FullFindFirst.
            var cd = FindFirst(criteria);
            return cd == null ? null : MakeCdLazy(cd);
        }

        /// <summary>
        /// Wraps the record in CableDescription_Lazy and gives it one delegate per text property.
        /// Each delegate is built by GetLanguageDependentDictionary from this record's ID and the
        /// property code. When the texts are actually read is up to the wrapper.
        /// </summary>
        private ICableDescription MakeCdLazy(ICableDescription cableDescription)
        {
            return new CableDescription_Lazy(cableDescription)
            {
                GetDescriptions = GetLanguageDependentDictionary(cableDescription.ID, TextPropertyEnum.CableDescription_Description),
                GetWebSites = GetLanguageDependentDictionary(cableDescription.ID, TextPropertyEnum.CableDescription_WebSite)
            };
        }

        /// <summary>
        /// Full-parameter form that builds the criteria and returns the wrapped first match, or
        /// null.
        /// </summary>
        public ICableDescription LazyFindFirst(
                int? ID = null,
                CountryEnum? CountryUsage = null,
                string Manufacturer = null,
                string TypeDesignation = null,
                CountryEnum? Originator = null,
                bool DistributionUsage = false,
                bool InstallationUsage = false,
                bool ShipUsage = false,
                bool OffshoreUsage = false,
                int? FireSafetyClass = null)
        {
            var criteria = CableDescription_Mapper.GetCriteria(
                                        ID,
                                        CountryUsage,
                                        Manufacturer,
                                        TypeDesignation,
                                        Originator,
                                        DistributionUsage,
                                        InstallationUsage,
                                        ShipUsage,
                                        OffshoreUsage,
                                        FireSafetyClass);
            return LazyFindFirst(criteria);
        }

        /// <summary>
        /// Three-filter form with a required country. It still fills the texts of every match in
        /// one batch query.
        /// </summary>
        public List<ICableDescription> LazyFindAll(CountryEnum countryUsage, string manufacturer = null, string typeDesignation = null)
        {
            var criteria = CableDescription_Mapper.GetCriteria(
                                        CountryUsage: countryUsage,
                                        Manufacturer: manufacturer,
                                        TypeDesignation: typeDesignation);
            return LazyFindAll(criteria);
        }

        /// <summary>
        /// Three-filter form that returns the wrapped first match, or null when nothing matches.
        /// </summary>
        public ICableDescription LazyFindFirst(CountryEnum countryUsage, string manufacturer = null, string typeDesignation = null)
        {
            var criteria = CableDescription_Mapper.GetCriteria(
                                        CountryUsage: countryUsage,
                                        Manufacturer: manufacturer,
                                        TypeDesignation: typeDesignation);
            return LazyFindFirst(criteria);
        }


/*********************
 * More complexe methods 
 ********************/

        /// <summary>
        /// Insert a full product by ensuring a common connection and transaction..
        /// </summary>
        /// <param name="cd">The product to insert.</param>
        /// <returns>The ID of the newly insert product</returns>
        public int FullInsert(ICableDescription cd)
        {
            // The connection is disposed when the using block ends, whether the method returns or
            // throws.
            using (var con = DbAdapter.GetOpenConnection())
            {
                // The row is inserted before the texts are written, because cd.ID is read
                // afterwards as the key for the texts and as the return value.
                OneConnectionInsertMultiple(con, new List<ICableDescription> { cd }, true, true);
                // This property map repeats GetPropDicFuncDic and must list the same properties.
                SaveNewLanguageDependendTexts(con, cd, new Dictionary<TextPropertyEnum, Func<ICableDescription, Dictionary<FebUtil.Entities.CountryEnum, string>>>()
                {
                    {TextPropertyEnum.CableDescription_Description, c => c.Descriptions},
                    {TextPropertyEnum.CableDescription_WebSite, c => c.WebSites}
                });

                return cd.ID;
            }
        }

        /// <summary>
        /// Updates the cable row and then writes its texts, both on one connection that is closed
        /// at the end of the block.
        /// </summary>
        public void FullSave(ICableDescription cd)
        {
            using (var con = DbAdapter.GetOpenConnection())
            {
                Save(con, cd);
                SaveNewLanguageDependendTexts(con, cd, new Dictionary<TextPropertyEnum, Func<ICableDescription, Dictionary<FebUtil.Entities.CountryEnum, string>>>()
                {
                    {TextPropertyEnum.CableDescription_Description, c => c.Descriptions},
                    {TextPropertyEnum.CableDescription_WebSite, c => c.WebSites}
                });
            }
        }

        /// <summary>
        /// Setting one bit on 0 gives a mask with only the country's bit; an enum value of 3, for
        /// example, gives 8. The distinct manufacturer values of matching rows are then cast to
        /// string one by one. A non-string value would throw InvalidCastException, while a null
        /// value passes through as null.
        /// </summary>
        public List<string> FindDistinctManufacturer(CountryEnum countryUsage)
        {
            int usageCode = BitOperator.SetBit(0, (int)countryUsage, true);

            return FindDistinctValues(FE_CableDescription.Manufacturer, CriteriaBase<FE_CableDescription>.BitwiseAndEqual(FE_CableDescription.AvailableInFlags, usageCode))
                .ConvertAll<string>(obj => (string)obj);
        }

        /// <summary>
        /// Each of manufacturer and typeDesignation becomes an equality filter when it is given, or
        /// an ascending sort key when it is null. For example, manufacturer "A" with no type
        /// filters on country and manufacturer and sorts by type designation. With both null,
        /// results are sorted by Manufacturer and then by TypeDesignation, in the order the sort
        /// keys are added.
        /// </summary>
        public List<ICableDescription> FindAll(CountryEnum countryUsage, string manufacturer = null, string typeDesignation = null)
        {
            var sortCriteria = new List<SortCriteria<FE_CableDescription>>();
            // This uses the same one-bit-per-country mask as FindDistinctManufacturer, so a cable
            // listed for several countries matches each of them.
            int usageCode = BitOperator.SetBit(0, (int)countryUsage, true);

            var criteriaList = new List<CriteriaBase<FE_CableDescription>>() 
                { 
                    CriteriaBase<FE_CableDescription>.BitwiseAndEqual(FE_CableDescription.AvailableInFlags, usageCode)
                };

            if (manufacturer == null) sortCriteria.Add(new SortCriteria<FE_CableDescription>() { SortEnum = FE_CableDescription.Manufacturer, SortAscending = true });
            else criteriaList.Add(CriteriaBase<FE_CableDescription>.Equals(FE_CableDescription.Manufacturer, manufacturer));

            if (typeDesignation == null) sortCriteria.Add(new SortCriteria<FE_CableDescription>() { SortEnum = FE_CableDescription.TypeDesignation, SortAscending = true });
            else criteriaList.Add(CriteriaBase<FE_CableDescription>.Equals(FE_CableDescription.TypeDesignation, typeDesignation));

            // All collected conditions are joined with And, so the country bit test always
            // applies. The sort list may be empty when both filters are given.
            return FindAll(CriteriaBase<FE_CableDescription>.And(criteriaList.ToArray()), 0, null, sortCriteria.ToArray());
        }

        /// <summary>
        /// Deletes the cable row and then its texts on one shared connection.
        /// </summary>
        public void FullDelete(int id)
        {
            using (var con = DbAdapter.GetOpenConnection())
            {
                OneConnectionDeleteById(con, id);
                // Removes only the text rows of these two properties for this product ID. The list
                // must match the properties used by the finders and writers above.
                RegisterReference.LanguageDependendTexts.DeleteByProduct(con, id, new TextPropertyEnum[] { TextPropertyEnum.CableDescription_Description, TextPropertyEnum.CableDescription_WebSite });
            }
        }
    }
}
