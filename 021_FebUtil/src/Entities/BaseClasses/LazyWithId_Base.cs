/*
 * Wraps an entity that is either given at construction or fetched by id through GetEntity on the
 * first read of Entity, then cached in _entity. ID hides the base ID with new and forwards to
 * Entity.ID, so reading or writing it triggers the fetch. A fetch that returns null is attempted
 * again on every later access.
 */
using System;

namespace FebUtil.Entities.BaseClasses
{
    public abstract class LazyWithId_Base<TEntity, TInterface> : AEntityWithId
        where TEntity : AEntityWithId, TInterface
        where TInterface : IEntityWithId
    {
        private TInterface _entity = default(TInterface);

        private int _id;

        public LazyWithId_Base(TInterface entity)
            : base()
        {
            Entity = entity;
            ID = entity.ID;
        }

        public LazyWithId_Base(int id, Func<int, TInterface> getEntity)
            : base()
        {
            _id = id;
            GetEntity = getEntity;
        }

        protected Func<int, TInterface> GetEntity { get; set; }

        protected TInterface Entity
        {
            get
            {
                if (_entity == null && GetEntity != null)
                {
                    _entity = GetEntity(_id);
                }
                return _entity;
            }
            private set
            {
                _entity = value;
            }
        }

        public new int ID
        {
            get
            {
                return Entity.ID;
            }
            set
            {
                Entity.ID = value;
            }
        }
    }
}
