using System;

namespace FebUtil.Entities.BaseClasses
{
    /// <summary>
    /// Base class that purpose is to allow object instantiation afterwhile, for example by querying a database,
    /// if it's not done at object construction: the entity is only obtained at first access.
    /// Ultimate goal: limiting number of objects and lists to return, and secondly improving performance.
    /// </summary>
    /// <typeparam name="TEntity">Entity that will lazyfy read/write</typeparam>
    /// <typeparam name="TInterface">Interface to which the type implement</typeparam>
    public abstract class Lazy_Base<TEntity, TInterface> where TEntity : class, TInterface
    {
        /// <summary>
        /// Null stands for "not loaded yet", so a factory that returns null is called again on each
        /// access.
        /// </summary>
        private TInterface _entity = default(TInterface);

        /// <summary>
        /// Wraps an entity that is already available; no factory is kept.
        /// </summary>
        public Lazy_Base(TInterface entity)
            : base()
        {
            Entity = entity;
        }

        /// <summary>
        /// Defers creation: the factory runs at most once per successful, non-null result.
        /// </summary>
        public Lazy_Base(Func<TInterface> getEntity)
            : base()
        {
            GetEntity = getEntity;
        }

        protected Func<TInterface> GetEntity { get; set; }

        protected TInterface Entity
        {
            get
            {
                // With neither an entity nor a factory, Entity stays null.
                if (_entity == null && GetEntity != null)
                {
                    _entity = GetEntity();
                }
                return _entity;
            }
            private set
            {
                _entity = value;
            }
        }
    }
}
