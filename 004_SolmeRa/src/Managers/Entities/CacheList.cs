/*
 * Keeps named entities in a list, answers case-insensitive name lookups and calls the optional
 * OnAdd callback before storing each item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SolmeRa.DbUtils.Internals;

namespace SolmeRa.Managers.Entities
	{
	internal class CacheList< T > where T:IEntityWithName
		{
		private readonly List<T> _internalList ;

		public CacheList( )
			{
			_internalList = new List<T>( );
			}
		public bool Contains(string name){
			name = name.ToUpper();
			return (from t in _internalList where t.Name.ToUpper() == name select t).Count() > 0 ;
		}

		public void Add(T t)
			{
			// An exception in the callback leaves the item unstored.
			OnAdd?.Invoke(t);
			_internalList.Add(t);
			}

    public Action<T> OnAdd { get; set; }
		}
	}
