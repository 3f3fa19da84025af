/*
 * Pairs an entity with the local time it was wrapped, which IndexerBase compares against its
 * refresh threshold to decide when to fetch the entity again; ID forwards to the entity.
 */
using System;
using FebUtil.Entities.BaseClasses;

namespace SolmeRa.Indexers
{
    public class IndexObjectWrapper<TEntity> where TEntity : IEntityWithId
    {
        public TEntity Entity { get; private set; }
        public IndexObjectWrapper(TEntity entity)
        {
            Entity = entity;
            _created = DateTime.Now;
        }

        public int ID
        {
            get
            {
                return Entity.ID;
            }
        }
        public DateTime Created
        {
            get
            {
                return _created;
            }
        }
        readonly DateTime _created;
    }
}
