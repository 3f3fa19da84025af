/*
 * Declares the id-based count, lookup, delete, insert, save and update operations that each entity
 * manager interface combines with its table and entity contracts.
 */
using FebUtil.DbInterface;
using System;
using System.Collections.Generic;

namespace FebUtil.DbInterface.IManager
{
	/// <summary>
	/// Basic operations shared by the entity managers
	/// </summary>
	public interface IBasicManager<TInterface, TProperty> where TProperty : struct, IConvertible
	{
		//basic
		int GetCount();
		bool ExistsById(int id);
		void DeleteAll(List<int> ids = null);
		void DeleteById(int id);
		List<TInterface> FindAll(IEnumerable<int> ids = null);
		TInterface FindById(int ID);
		TInterface FindFirst();
		int Insert(TInterface entity);
		void Save(TInterface entity);
		void Update(TInterface entity);
		/// <summary>
		/// Keys are TProperty values, which the constraint limits to IConvertible value types such
		/// as enums, each mapped to a value; ids is optional.
		/// </summary>
		void UpdateAll(Dictionary<TProperty, object> propsToBeUpdated, List<int> ids = null);
	}
}
