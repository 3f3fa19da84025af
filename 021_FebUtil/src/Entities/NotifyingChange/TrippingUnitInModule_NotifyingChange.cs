/*
 * Wraps an ITrippingUnitInModule entity so that each property write goes into the wrapped Entity
 * and is then reported through NotifyPropertyChanged under that property's name. The class keeps
 * no values of its own. Every getter reads Entity directly, so a value changed on the entity by
 * other code shows up here, but this class makes no NotifyPropertyChanged call for it. Because the
 * wrapper implements ITrippingUnitInModule itself, it can be passed anywhere the plain entity
 * interface is expected. CopyData is the one member that forwards work without sending any
 * notification.
 */
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities.NotifyingChange
{
    public class TrippingUnitInModule_NotifyingChange : NotifyingChange_Base<TrippingUnitInModule, ITrippingUnitInModule>, ITrippingUnitInModule
    {
        #region Constructor & copy constructor
        //Default constructor
        public TrippingUnitInModule_NotifyingChange()
        {
        }

        /// <summary>
        /// Passes the entity to the base constructor. Nothing in this class checks it for null, so
        /// any handling of a missing entity is left to the base class.
        /// </summary>
        public TrippingUnitInModule_NotifyingChange(ITrippingUnitInModule entity) : base(entity)
        {
        }
        #endregion

        #region Get set for properties
        public int ID
        {
            get { return Entity.ID; }
            // Every setter in this class writes to Entity first and calls NotifyPropertyChanged
            // second. Anything that reacts to the call and reads the property back therefore gets
            // the new value. No equality check is made, so assigning the current value again still
            // notifies.
            set
            {
                Entity.ID = value;
                // The name is a plain string literal that the compiler does not check against the
                // property. If a property is renamed without changing its string, the notification
                // carries a name that matches no property.
                NotifyPropertyChanged("ID");
            }
        }

        public int TrippingUnitID
        {
            get { return Entity.TrippingUnitID; }
            set
            {
                Entity.TrippingUnitID = value;
                NotifyPropertyChanged("TrippingUnitID");
            }
        }

        public float ModuleIn
        {
            get { return Entity.ModuleIn; }
            set
            {
                Entity.ModuleIn = value;
                NotifyPropertyChanged("ModuleIn");
            }
        }

        public string ArtNo1p
        {
            get { return Entity.ArtNo1p; }
            set
            {
                Entity.ArtNo1p = value;
                NotifyPropertyChanged("ArtNo1p");
            }
        }

        public string ArtNo2p
        {
            get { return Entity.ArtNo2p; }
            set
            {
                Entity.ArtNo2p = value;
                NotifyPropertyChanged("ArtNo2p");
            }
        }

        public string ArtNo3p
        {
            get { return Entity.ArtNo3p; }
            set
            {
                Entity.ArtNo3p = value;
                NotifyPropertyChanged("ArtNo3p");
            }
        }

        public string ArtNo4p
        {
            get { return Entity.ArtNo4p; }
            set
            {
                Entity.ArtNo4p = value;
                NotifyPropertyChanged("ArtNo4p");
            }
        }

        public string ArtNo1pN
        {
            get { return Entity.ArtNo1pN; }
            set
            {
                Entity.ArtNo1pN = value;
                NotifyPropertyChanged("ArtNo1pN");
            }
        }

        public string ArtNo3pN
        {
            get { return Entity.ArtNo3pN; }
            set
            {
                Entity.ArtNo3pN = value;
                NotifyPropertyChanged("ArtNo3pN");
            }
        }

        public string EanNo1p
        {
            get { return Entity.EanNo1p; }
            set
            {
                Entity.EanNo1p = value;
                NotifyPropertyChanged("EanNo1p");
            }
        }

        public string EanNo2p
        {
            get { return Entity.EanNo2p; }
            set
            {
                Entity.EanNo2p = value;
                NotifyPropertyChanged("EanNo2p");
            }
        }

        public string EanNo3p
        {
            get { return Entity.EanNo3p; }
            set
            {
                Entity.EanNo3p = value;
                NotifyPropertyChanged("EanNo3p");
            }
        }

        public string EanNo4p
        {
            get { return Entity.EanNo4p; }
            set
            {
                Entity.EanNo4p = value;
                NotifyPropertyChanged("EanNo4p");
            }
        }

        public string EanNo1pN
        {
            get { return Entity.EanNo1pN; }
            set
            {
                Entity.EanNo1pN = value;
                NotifyPropertyChanged("EanNo1pN");
            }
        }

        public string EanNo3pN
        {
            get { return Entity.EanNo3pN; }
            set
            {
                Entity.EanNo3pN = value;
                NotifyPropertyChanged("EanNo3pN");
            }
        }
        #endregion

        /// <summary>
        /// Forwards to the entity's own CopyData and makes no NotifyPropertyChanged call, so
        /// listeners on this wrapper hear nothing about the fields that change during the copy.
        /// </summary>
        public void CopyData(ITrippingUnitInModule from)
        {
            Entity.CopyData(from);
        }
    }
}
