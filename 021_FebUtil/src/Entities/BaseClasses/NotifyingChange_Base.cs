using System.ComponentModel;

namespace FebUtil.Entities.BaseClasses
{
    /// <summary>
    /// Base of the *_NotifyingChange wrappers: holds the wrapped entity, raises PropertyChanged for
    /// each property the wrapper sets and remembers that a change happened (IsDirty).
    /// </summary>
    /// <typeparam name="TEntity">Entity created when no entity is given</typeparam>
    /// <typeparam name="TInterface">Interface the wrapper and the entity implement</typeparam>
    public abstract class NotifyingChange_Base<TEntity, TInterface> : INotifyPropertyChanged
        where TEntity : class, TInterface, new()
    {
        /// <summary>
        /// Wraps a new, empty entity.
        /// </summary>
        public NotifyingChange_Base()
        {
            Entity = new TEntity();
        }

        /// <summary>
        /// Wraps the given entity; changes through the wrapper are written into it.
        /// </summary>
        public NotifyingChange_Base(TInterface entity)
        {
            Entity = entity;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected TInterface Entity { get; set; }

        /// <summary>
        /// True once any property has been set through the wrapper.
        /// </summary>
        public bool IsDirty { get; set; }

        protected void NotifyPropertyChanged(string propertyName)
        {
            IsDirty = true;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
