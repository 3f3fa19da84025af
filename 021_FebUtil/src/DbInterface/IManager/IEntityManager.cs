using FebUtil.Entities;
using System;
using System.Collections.Generic;

namespace FebUtil.DbInterface.IManager
{
    /// <summary>
    /// Interfésze az egyedi adatkezelőknek, amely pl egy adott institutionhöz kapcsolódó metódusokat végez.
    /// </summary>
    /// <typeparam name="TInterface"></typeparam>
    /// <typeparam name="TProperty"></typeparam>
    public interface IEntityManager<TInterface, TProperty> : IBasicManager<TInterface, TProperty>
        where TProperty : struct, IConvertible
    {

        #region Feltétel alapú metódusok

        /// <summary>
        /// The criteria-based methods below take conditions built on TProperty. TProperty is a
        /// struct that implements IConvertible, which enum types do, so each property of the entity
        /// can be named this way.
        /// </summary>
        int GetCount(CriteriaBase<TProperty> crit);
        bool Exists(CriteriaBase<TProperty> crit);
        /// <summary>
        /// Returns the first entity that matches the criteria.
        /// </summary>
        TInterface FindFirst(CriteriaBase<TProperty> crit);
        List<TInterface> FindAll(CriteriaBase<TProperty> crit);
        /// <summary>
        /// Sets the given property values on every entity that matches the criteria, as a single
        /// update.
        /// </summary>
        void UpdateAll(Dictionary<TProperty, object> propsToBeUpdated, CriteriaBase<TProperty> criteria);
        /// <summary>
        /// Deletes every entity that matches the criteria, so a broad criteria removes many rows at
        /// once.
        /// </summary>
        void DeleteAll(CriteriaBase<TProperty> crit);

        #endregion
        /// <summary>
        /// Visszaadja a propirtában megadott tulajdonságok különböző értékeit, a critban hozzáadott feltételeknek megfelelő entitásokból
        /// </summary>
        List<List<object>> FindDistinctValues(List<TProperty> properties, CriteriaBase<TProperty> crit = null);
        /// <summary>
        /// Visszaadja a propirtában megadott tulajdonság különböző értékeit, a critban hozzáadott feltételeknek megfelelő entitásokból
        /// </summary>
        List<object> FindDistinctValues(TProperty property, CriteriaBase<TProperty> crit = null);
    }
}
