using FebUtil.DbInterface;

namespace SolmeRa.GenericMapping.Entities
{
    public abstract class EntityMapperBase<TdbEntity, TEntity, TdbProperty, TProperty>
    {
        #region Methods that need to be overridden

        public abstract TdbProperty MapPropertyFromTo(TProperty fromProperty);
        /// <summary>
        /// Finds or creates the target instance for an entity ID during mapping.
        /// </summary>
        public delegate TEntity CreateToInstanceFromIdDelegate(int id);
        /// <param name="getInstance">Parameter of type int, corresponds to entityId. Finds the instance or creates a new one.</param>
        public abstract TEntity MapEntityFromTo(TdbEntity fromEntity, CreateToInstanceFromIdDelegate getInstance);
        public abstract CriteriaBase<TdbProperty> GetStandardCriteria();
        public abstract TProperty GetIdProperty();
        /// <summary>
        /// Returns the record to be saved; the result may be the same object as the original
        /// argument or a new one.
        /// </summary>
        public abstract TdbEntity OverwriteOriginal(TdbEntity original, TEntity entity);
        #endregion
    }
}
