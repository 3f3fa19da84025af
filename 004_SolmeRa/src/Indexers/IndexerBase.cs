/*
 * Keeps an in-memory, time-limited cache of entities keyed by id behind the IDictionary interface,
 * filled through two lookup functions supplied by the caller. Each entry carries its own wrap
 * time. Single-key reads through the indexer, TryGetValue and Contains refetch an entry older than
 * the threshold and drop it if the lookup now returns null. Count and Values instead reload the
 * whole dictionary once the cache as a whole is older than the threshold. Keys, ContainsKey,
 * enumeration and CopyTo read the stored entries as they are, with no refresh.
 */
using System;
using System.Collections.Generic;
using FebUtil.Entities.BaseClasses;
using System.Collections;

namespace SolmeRa.Indexers
{
    public class IndexerBase<TEntity> : IDictionary<int, TEntity>
        where TEntity : class, IEntityWithId
    {
        public IndexerBase(Func<int, TEntity> findItemById, Func<List<TEntity>> findAll, int refreshThresholdInMSec = 3000)
        {
            RefreshThreshhold = TimeSpan.FromMilliseconds(refreshThresholdInMSec);
            FindItemById = findItemById;
            FindAllItems = findAll;
            // Created starts at DateTime.MinValue, so with any int threshold the age check passes
            // here and the full load runs during construction.
            EventuallyUpdateAllItems();
        }

        protected Func<List<TEntity>> FindAllItems { get; private set; }

        protected Func<int, TEntity> FindItemById { get; private set; }
        protected TEntity GetUpdatedItem(int key)
        {
            //is the individual item expired? if so find it in repository and answer it -> else remove it and answer null
            if (InnerDictionary.ContainsKey(key))
            {
                // With the default 3000 ms, an entry wrapped at time t and read at t+4 s is
                // refetched, while a read at t+2 s returns the cached entity.
                if (DateTime.Now - InnerDictionary[key].Created > RefreshThreshhold)
                {
                    var entity = FindItemById(key);
                    if (entity == null)
                    {
                        // Removing it makes the next read fall through to the lookup again.
                        InnerDictionary.Remove(key);
                        return null;
                    }
                    else
                    {
                        InnerDictionary[key] = new IndexObjectWrapper<TEntity>(entity);
                    }
                }

                return InnerDictionary[key].Entity;
            }

            //find it and put it in the dictionary
            var item = FindItemById(key);
            if (item == null)
            {
                return null;
            }
            InnerDictionary.Add(key, new IndexObjectWrapper<TEntity>(item));
            return item;
        }

        protected void EventuallyUpdateAllItems()
        {
            if (DateTime.Now - Created > RefreshThreshhold)
            {
                InnerDictionary.Clear();
                foreach (var item in FindAllItems())
                {
                    // An id returned twice by FindAllItems makes Add throw, which leaves the
                    // dictionary partly filled and Created unchanged, so the next call reloads
                    // again.
                    InnerDictionary.Add(item.ID, new IndexObjectWrapper<TEntity>(item));
                }
                // Set after the load, so the age of the cache is counted from the end of the
                // reload.
                Created = DateTime.Now;
            }
        }

        protected Dictionary<int, IndexObjectWrapper<TEntity>> InnerDictionary
        {
            get
            {
                if (_innerDictionary == null)
                {
                    _innerDictionary = new Dictionary<int, IndexObjectWrapper<TEntity>>();
                }
                return _innerDictionary;
            }
            set
            {
                _innerDictionary = value;
            }
        }
        protected Dictionary<int, IndexObjectWrapper<TEntity>> _innerDictionary;



        protected TimeSpan RefreshThreshhold { get; private set; }
        protected DateTime Created { get; private set; }



        public void Add(int key, TEntity value)
        {
            // Throws on an existing key, like Dictionary.Add; the entry's age starts now.
            InnerDictionary.Add(key, new IndexObjectWrapper<TEntity>(value));
        }

        public bool ContainsKey(int key)
        {
            return InnerDictionary.ContainsKey(key);
        }

        public ICollection<int> Keys
        {
            get
            {
                return InnerDictionary.Keys;
            }
        }

        public bool Remove(int key)
        {
            return InnerDictionary.Remove(key);
        }

        public bool TryGetValue(int key, out TEntity value)
        {
            // False for ids the lookup cannot find, including entries dropped because they expired
            // and were no longer found.
            value = GetUpdatedItem(key);
            return value != null;
        }

        public ICollection<TEntity> Values
        {
            get
            {
                EventuallyUpdateAllItems();
                List<TEntity> returnValue = new List<TEntity>();

                foreach(var wrapper in InnerDictionary.Values)
                {
                    returnValue.Add(wrapper.Entity);
                }
                return returnValue;
            }
        }

        public TEntity this[int key]
        {
            get
            {
                // A missing id yields null instead of a KeyNotFoundException.
                return GetUpdatedItem(key);
            }
            set
            {
                // Replaces or adds the entry without a lookup and restarts its age.
                InnerDictionary[key] = new IndexObjectWrapper<TEntity>(value);
            }
        }

        public void Add(KeyValuePair<int, TEntity> item)
        {
            InnerDictionary.Add(item.Key, new IndexObjectWrapper<TEntity>(item.Value));
        }

        public void Clear()
        {
            InnerDictionary.Clear();
        }

        public bool Contains(KeyValuePair<int, TEntity> item)
        {
            if(GetUpdatedItem(item.Key) == null)
            {
                return false;
            }
            IndexObjectWrapper<TEntity> inDic = null;
            if (!InnerDictionary.TryGetValue(item.Key, out inDic))
            {
                return false;
            }
            // With the class constraint this compares references; after a refresh the stored
            // instance is new, so an older reference no longer matches.
            return item.Value == inDic.Entity;
        }

        public void CopyTo(KeyValuePair<int, TEntity>[] array, int arrayIndex)
        {
            foreach (var item in InnerDictionary)
            {
                // There is no bounds check; an array too small for all entries throws
                // IndexOutOfRangeException.
                array[arrayIndex++] = new KeyValuePair<int, TEntity>(item.Key, item.Value.Entity);
            }
        }

        public int Count
        {
            get
            {
                EventuallyUpdateAllItems();
                return InnerDictionary.Count;
            }
        }

        public bool IsReadOnly
        {
            get
            {
                return false;
            }
        }

        public bool Remove(KeyValuePair<int, TEntity> item)
        {
            if (!InnerDictionary.ContainsKey(item.Key))
            {
                return false;
            }
            // Reference comparison, as in Contains; an equal but different instance is not
            // removed.
            if (InnerDictionary[item.Key].Entity != item.Value)
            {
                return false;
            }
            return InnerDictionary.Remove(item.Key);
        }


        #region Others fulfilling the IDictionary and IEnumerable contract
        public IEnumerator<KeyValuePair<int, TEntity>> GetEnumerator()
        {
            // Changing the cache while enumerating makes the Dictionary enumerator throw
            // InvalidOperationException.
            foreach (var item in InnerDictionary)
            {
                yield return new KeyValuePair<int, TEntity>(item.Key, item.Value.Entity);
            }
        }
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
        #endregion
    }
}
