/*
 * Exposes lookup, count, insert, update and delete operations for one entity type and property key
 * type, while every call is passed to a table manager that works on another entity type and
 * property type. GetStandardCriteria maps incoming criteria and property keys through the mapper,
 * then ANDs them with the mapper's standard criteria before they reach the table manager. Rows
 * that come back are turned into entities by the mapper, which receives LookupRepository so that
 * each id resolves to one cached instance for the life of this manager. Subclasses supply the
 * table manager, the mapper and insert defaults; the table manager and mapper are fetched lazily
 * and reused.
 */
using System;
using System.Collections.Generic;
using FebUtil.DbInterface;
using FebUtil.DbInterface.IManager;
using FebUtil.Entities.BaseClasses;

namespace SolmeRa.GenericMapping.Entities
{
    public abstract class SingleEntityManagerBase<TEntity, TInterface, 
                                                    TProperty, 
                                                        TOriginalEntity, TOriginalInterface, TOriginalProperty>
        where TEntity : class, TInterface, new()
        where TInterface : IEntityWithId
        where TProperty : struct, IConvertible
        where TOriginalEntity : AEntityWithId, TOriginalInterface, new()
        where TOriginalInterface : IEntityWithId
        where TOriginalProperty : struct, IConvertible
    {
        public SingleEntityManagerBase(UserReg userReg)
        {
            UserRegReference = userReg;
        }
        protected UserReg UserRegReference { get; private set; }

        /// <summary>
        /// Invoked on the first access of OriginalManager and again only while it has returned
        /// null.
        /// </summary>
        protected abstract ITableManager<TOriginalInterface, TOriginalProperty> GetOriginalManager();
        private ITableManager<TOriginalInterface, TOriginalProperty> _originalManager;
        protected ITableManager<TOriginalInterface, TOriginalProperty> OriginalManager
        {
            get
            {
                if (_originalManager == null)
                {
                    _originalManager = GetOriginalManager();
                }
                return _originalManager;
            }
        }
        /// <summary>
        /// Invoked lazily like GetOriginalManager; the cached mapper serves every mapping of
        /// criteria, properties and rows.
        /// </summary>
        protected abstract EntityMapperBase<TOriginalInterface, TInterface, TOriginalProperty, TProperty> GetMapper();
        private EntityMapperBase<TOriginalInterface, TInterface, TOriginalProperty, TProperty> _mapper;
        protected EntityMapperBase<TOriginalInterface, TInterface, TOriginalProperty, TProperty> Mapper
        {
            get
            {
                if (_mapper == null)
                {
                    _mapper = GetMapper();
                }
                return _mapper;
            }
        }

        /// <summary>
        /// Goes through FindById, so the standard criteria apply and a matching row is also mapped
        /// into an entity.
        /// </summary>
        public bool ExistsById(int id)
        {
            return FindById(id) != null;
        }

        public TInterface FindFirst(CriteriaBase<TProperty> criteria = null)
        {
            return FindFirst(criteria, null);
        }
        public TInterface FindFirst(CriteriaBase<TProperty> criteria = null, params SortCriteria<TProperty>[] sortParameters)
        {
            var standardCriteria = GetStandardCriteria(criteria);
            var res = OriginalManager.FindFirst(standardCriteria);
            if (res == null)
            {
                // No matching row gives default(TInterface), which is null for reference types.
                return default(TInterface);
            }
            return Mapper.MapEntityFromTo(res, LookupRepository);
        }

        public TInterface FindById(int id)
        {
            // Because standard criteria are ANDed in, a stored row that fails them is reported as
            // not found.
            return FindFirst(CriteriaBase<TProperty>.Equals(Mapper.GetIdProperty(), id));
        }

        public List<TInterface> FindAll(CriteriaBase<TProperty> criteria)
        {
            var standardCriteria = GetStandardCriteria(criteria);
            var res = new List<TInterface>();
            foreach (var item in OriginalManager.FindAll(standardCriteria))
            {
                // Rows sharing an id are mapped onto the same cached instance from
                // LookupRepository.
                res.Add(Mapper.MapEntityFromTo(item, LookupRepository));
            }
            return res;
        }

        public int Insert(TInterface entity)
        {
            var dBentity = SupplementNewEntityWithDefaults(entity);
            // The id issued by the table manager is written back onto the caller's entity before
            // being returned.
            entity.ID = OriginalManager.Insert(dBentity);
            return entity.ID;
        }

        protected abstract TOriginalInterface SupplementNewEntityWithDefaults(TInterface entity);

        public void Update(TInterface entity)
        {
            // Reads the stored row and lets the mapper copy the entity onto it, so fields the
            // mapper does not overwrite keep their stored values.
            var original = OriginalManager.FindById(entity.ID);
            original = Mapper.OverwriteOriginal(original, entity);
            OriginalManager.Update(original);
        }

        public void UpdateAll(Dictionary<TProperty, object> propsToBeUpdated, CriteriaBase<TProperty> criteria)
        {
            var standardCriteria = GetStandardCriteria(criteria);
            Dictionary<TOriginalProperty, object> mappedProps = new Dictionary<TOriginalProperty, object>();
            foreach (var key in propsToBeUpdated.Keys)
            {
                // Two keys that map to the same original property make Dictionary.Add throw
                // ArgumentException.
                mappedProps.Add(Mapper.MapPropertyFromTo(key), propsToBeUpdated[key]);
            }
            OriginalManager.UpdateAll(mappedProps, standardCriteria);
        }

        public void Save(TInterface entity)
        {
            // This existence check asks the table manager by id directly, without the standard
            // criteria used by ExistsById.
            if (OriginalManager.ExistsById(entity.ID))
            {
                Update(entity);
            }
            else
            {
                Insert(entity);
            }
        }

        public int GetCount(CriteriaBase<TProperty> criteria = null)
        {
            var standardCriteria = GetStandardCriteria(criteria);
            return OriginalManager.GetCount(standardCriteria);
        }

        public bool Exists(CriteriaBase<TProperty> criteria = null)
        {
            var standardCriteria = GetStandardCriteria(criteria);
            return OriginalManager.Exists(standardCriteria);
        }

        public void DeleteById(int id)
        {
            OriginalManager.DeleteById(id);
        }

        public void DeleteAll(CriteriaBase<TProperty> criteria = null)
        {
            var standardCriteria = GetStandardCriteria(criteria);
            OriginalManager.DeleteAll(standardCriteria);
        }

        public List<List<object>> FindDistinctValues(List<TProperty> props, CriteriaBase<TProperty> criteria = null)
        {
            var standardCriteria = GetStandardCriteria(criteria);
            List<TOriginalProperty> originalProps = new List<TOriginalProperty>();
            foreach(var prop in props)
            {
                originalProps.Add(Mapper.MapPropertyFromTo(prop));
            }
            return OriginalManager.FindDistinctValues(originalProps, standardCriteria);
        }

        public List<object> FindDistinctValues(TProperty prop, CriteriaBase<TProperty> criteria = null)
        {
            // Reuses the multi-property query; a null result stays null, an empty outer list gives
            // an empty list, otherwise the first inner list is returned.
            var list = FindDistinctValues(new List<TProperty>() { prop }, criteria);
            if (list == null)
            {
                return null;
            }
            if(list.Count > 0)
            {
                return list[0];
            }
            return new List<object>();
        }

        #region Helper methods

        /// <summary>
        /// Holds one instance per id for as long as this manager lives; nothing in this class
        /// removes entries.
        /// </summary>
        protected Dictionary<int, TInterface> InternalRepository
        {
            get
            {
                if (_internalRepository == null)
                {
                    _internalRepository = new Dictionary<int, TInterface>();
                }
                return _internalRepository;
            }
        }
        private Dictionary<int, TInterface> _internalRepository;

        /// <summary>
        /// Unknown ids get a fresh TEntity that is stored and returned, so the mapper fills an
        /// existing object; calling FindById(5) twice yields the same instance, updated by the
        /// second mapping.
        /// </summary>
        private TInterface LookupRepository(int id)
        {
            if (!InternalRepository.ContainsKey(id))
            {
                InternalRepository.Add(id, new TEntity());
            }
            return InternalRepository[id];
        }
        protected CriteriaBase<TOriginalProperty> GetStandardCriteria(CriteriaBase<TProperty> criteria)
        {
            // The mapper's property mapping translates each property in the criteria into its
            // original property.
            var entityCriteria = CriteriaMapper<TProperty, TOriginalProperty>.MapCriteria(criteria, Mapper.MapPropertyFromTo);
            if (entityCriteria == null)
            {
                // With no mapped criteria the query is limited by the standard criteria alone.
                return Mapper.GetStandardCriteria();
            }
            else
            {
                return CriteriaBase<TOriginalProperty>.And(entityCriteria, Mapper.GetStandardCriteria());
            }
        }

        #endregion

        #region helper Methods

        public int GetCount()
        {
            // The cast selects the criteria overload; a call without arguments would resolve to
            // this method itself.
            return GetCount((CriteriaBase<TProperty>)null);
        }

        public void DeleteAll(List<int> ids = null)
        {
            // The id list is turned into id criteria by SmartIntRecapOr; the standard criteria are
            // still added by DeleteAll.
            DeleteAll(CriteriaBase<TProperty>.SmartIntRecapOr(Mapper.GetIdProperty(), ids));
        }

        public List<TInterface> FindAll(IEnumerable<int> ids = null)
        {
            // Without ids every entity is found, as FindFirst() finds the first of all.
            return FindAll(ids == null ? null : CriteriaBase<TProperty>.SmartIntRecapOr(Mapper.GetIdProperty(), ids));
        }

        public TInterface FindFirst()
        {
            // The cast selects the criteria overload rather than this parameterless one.
            return FindFirst((CriteriaBase<TProperty>)null);
        }

        public void UpdateAll(Dictionary<TProperty, object> propsToBeUpdated, List<int> ids = null)
        {
            // Ids become id criteria as in DeleteAll, then the criteria overload maps the property
            // keys.
            UpdateAll(propsToBeUpdated, CriteriaBase<TProperty>.SmartIntRecapOr(Mapper.GetIdProperty(), ids));
        }
        #endregion
    }
}
