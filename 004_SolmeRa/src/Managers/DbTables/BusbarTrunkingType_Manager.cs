/*
 * Finds, saves and deletes busbar trunking types through the shared manager base, and also handles
 * their language-dependent descriptions and web sites. The plain finds return types without texts.
 * The Full finds load both text kinds right after the query, and the Lazy finds wrap each result
 * so its texts are fetched only when asked for. Writes open one connection and use it first for
 * the type row and then for its texts. GetPropDicFuncDic names the two text kinds that every text
 * read, save and delete is limited to.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using FebUtil.DbInterface;
using FebUtil.DbInterface.IManager;
using FebUtil.Entities;
using FebUtil.Entities.LazyLoading;
using SolmeRa.DbUtils.DbAdapters;
using SolmeRa.DbUtils.Internals;
using SolmeRa.GenericMapping.DbTables;
using SolmeRa.Mapping.TableMappers;

namespace SolmeRa.Managers.DbTables
{
    /// <summary>
    /// Manager of the busbar trunking types. The descriptions and web sites of a type are language
    /// dependent texts: the Full methods read and write them with the type, the Lazy methods read
    /// them on first use.
    /// </summary>
    public class BusbarTrunkingType_Manager : ManagerBase<BusbarTrunkingType, IBusbarTrunkingType, FE_BusbarTrunkingType>, IBusbarTrunkingType_Manager
    {
        public BusbarTrunkingType_Manager(IDbAdapter adapter, CommonRegTables registerReference)
            : base(adapter, registerReference)
        {
        }

        protected override MapperBase<BusbarTrunkingType, IBusbarTrunkingType, FE_BusbarTrunkingType> CreateMapper()
        {
            return new BusbarTrunkingType_Mapper();
        }

        /// <summary>
        /// A new dictionary is built on each call; its keys are the text kinds this manager owns,
        /// and its functions pick each kind's per-country dictionary from a type.
        /// </summary>
        private Dictionary<TextPropertyEnum, Func<IBusbarTrunkingType, Dictionary<CountryEnum, string>>> GetPropDicFuncDic()
        {
            return new Dictionary<TextPropertyEnum, Func<IBusbarTrunkingType, Dictionary<CountryEnum, string>>>()
            {
                { TextPropertyEnum.BusbarTrunkingType_Description, t => t.Descriptions },
                { TextPropertyEnum.BusbarTrunkingType_WebSite, t => t.WebSites }
            };
        }

        public List<IBusbarTrunkingType> FindAll(int? ID = null, string Manufacturer = null, string Name = null)
        {
            // The convenience overloads all turn their arguments into criteria through
            // BusbarTrunkingType_Mapper.GetCriteria and pass them on to the criteria overload.
            return FindAll(BusbarTrunkingType_Mapper.GetCriteria(ID, Manufacturer, Name));
        }

        public IBusbarTrunkingType FindFirst(int? ID = null, string Manufacturer = null, string Name = null)
        {
            return FindFirst(BusbarTrunkingType_Mapper.GetCriteria(ID, Manufacturer, Name));
        }

        public List<string> FindDistinctManufacturer()
        {
            // The cast expects every distinct value to be a string or null; any other type throws
            // InvalidCastException.
            return FindDistinctValues(FE_BusbarTrunkingType.Manufacturer).ConvertAll(o => (string)o);
        }

        public List<IBusbarTrunkingType> FullFindAll(CriteriaBase<FE_BusbarTrunkingType> criteria)
        {
            var list = FindAll(criteria);
            // Texts are added after the query, for the whole list in one call.
            AddLanguageDependendTexts(list, GetPropDicFuncDic());
            return list;
        }

        public List<IBusbarTrunkingType> FullFindAll(int? ID = null, string Manufacturer = null, string Name = null)
        {
            return FullFindAll(BusbarTrunkingType_Mapper.GetCriteria(ID, Manufacturer, Name));
        }

        public IBusbarTrunkingType FullFindFirst(CriteriaBase<FE_BusbarTrunkingType> criteria)
        {
            var type = FindFirst(criteria);
            // A missed find returns null before any text lookup is made.
            if (type == null) return null;
            AddLanguageDependendTexts(type, GetPropDicFuncDic());
            return type;
        }

        /// <summary>
        /// Positional string arguments bind to this overload, since the int? overload cannot take a
        /// string first; both overloads pass a null ID in that case.
        /// </summary>
        public IBusbarTrunkingType FullFindFirst(string manufacturer = null, string Name = null)
        {
            return FullFindFirst(BusbarTrunkingType_Mapper.GetCriteria(null, manufacturer, Name));
        }

        public IBusbarTrunkingType FullFindFirst(int? ID = null, string Manufacturer = null, string Name = null)
        {
            return FullFindFirst(BusbarTrunkingType_Mapper.GetCriteria(ID, Manufacturer, Name));
        }

        private IBusbarTrunkingType MakeLazy(IBusbarTrunkingType type)
        {
            // Null passes through, so LazyFindFirst returns null when nothing matches.
            if (type == null) return null;
            return new BusbarTrunkingType_Lazy(type)
            {
                GetDescriptions = GetLanguageDependentDictionary(type.ID, TextPropertyEnum.BusbarTrunkingType_Description),
                GetWebSites = GetLanguageDependentDictionary(type.ID, TextPropertyEnum.BusbarTrunkingType_WebSite)
            };
        }

        public List<IBusbarTrunkingType> LazyFindAll(CriteriaBase<FE_BusbarTrunkingType> criteria)
        {
            return FindAll(criteria).Select(MakeLazy).ToList();
        }

        public List<IBusbarTrunkingType> LazyFindAll(string manufacturer = null, string Name = null)
        {
            return LazyFindAll(BusbarTrunkingType_Mapper.GetCriteria(null, manufacturer, Name));
        }

        public List<IBusbarTrunkingType> LazyFindAll(int? ID = null, string Manufacturer = null, string Name = null)
        {
            return LazyFindAll(BusbarTrunkingType_Mapper.GetCriteria(ID, Manufacturer, Name));
        }

        public IBusbarTrunkingType LazyFindFirst(CriteriaBase<FE_BusbarTrunkingType> criteria)
        {
            return MakeLazy(FindFirst(criteria));
        }

        public IBusbarTrunkingType LazyFindFirst(string manufacturer = null, string Name = null)
        {
            return LazyFindFirst(BusbarTrunkingType_Mapper.GetCriteria(null, manufacturer, Name));
        }

        public IBusbarTrunkingType LazyFindFirst(int? ID = null, string Manufacturer = null, string Name = null)
        {
            return LazyFindFirst(BusbarTrunkingType_Mapper.GetCriteria(ID, Manufacturer, Name));
        }

        public int FullInsert(IBusbarTrunkingType target)
        {
            using (var con = DbAdapter.GetOpenConnection())
            {
                // The row goes in first and then the texts, on the same connection; if saving the
                // texts throws, the inserted row is not removed here.
                var id = Protected_Insert(con, target);
                SaveNewLanguageDependendTexts(con, target, GetPropDicFuncDic());
                return id;
            }
        }

        public void FullSave(IBusbarTrunkingType target)
        {
            using (var con = DbAdapter.GetOpenConnection())
            {
                // The connection is disposed when the inner FullSave returns or throws.
                FullSave(con, target);
            }
        }

        /// <summary>
        /// Saves the type and replaces its texts on the caller's connection (BusbarTrunking_Manager
        /// saves a trunking's type this way).
        /// </summary>
        internal void FullSave(IDbConnection con, IBusbarTrunkingType target)
        {
            // The type row is saved before its texts, and the texts cover both text kinds of this
            // manager.
            Save(con, target);
            SaveNewLanguageDependendTexts(con, target, GetPropDicFuncDic());
        }

        public void FullDelete(int p)
        {
            using (var con = DbAdapter.GetOpenConnection())
            {
                OneConnectionDeleteById(con, p);
                // Only texts of this manager's two kinds are deleted for ID p, so texts of other
                // kinds stored under the same ID stay; if the row delete throws, no texts are
                // deleted.
                RegisterReference.LanguageDependendTexts.DeleteByProduct(con, p, GetPropDicFuncDic().Keys.ToArray());
            }
        }
    }
}
