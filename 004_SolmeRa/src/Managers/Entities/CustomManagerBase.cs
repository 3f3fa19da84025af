using System;
using System.Collections.Generic;
using FebUtil.Entities.BaseClasses;

namespace SolmeRa.Managers.Entities
{
    /// <summary>
    /// Base of an entity manager that writes its own queries over several table managers of the
    /// user register. Within one manager each ID maps to one shared entity instance.
    /// </summary>
    public abstract class CustomManagerBase<TEntity, TInterface, TProperty>
        where TEntity : class, TInterface, new()
        where TInterface : IEntityWithId
        where TProperty : struct, IConvertible
    {
        private readonly Dictionary<int, TInterface> _repository = new Dictionary<int, TInterface>();

        protected CustomManagerBase(UserReg userReg)
        {
            RegisterReference = userReg;
        }

        protected CommonRegTables RegisterReference { get; private set; }

        /// <summary>
        /// The instance kept for this ID, created with that ID on first request.
        /// </summary>
        protected TInterface GetInstanceFromRepository(int id)
        {
            if (!_repository.ContainsKey(id))
                _repository.Add(id, new TEntity { ID = id });
            return _repository[id];
        }
    }
}
