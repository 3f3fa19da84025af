/*
 * Wraps an IUser entity so that each property write goes to the wrapped Entity and is then
 * reported through NotifyPropertyChanged under that property's name. Getters read straight from
 * Entity, and the class adds no other logic, checks or copy methods.
 */
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities.NotifyingChange
{
    public class User_NotifyingChange : NotifyingChange_Base<User, IUser>, IUser
    {
        public User_NotifyingChange()
        {
        }

        /// <summary>
        /// Passes the entity to the base constructor with no null check in this class.
        /// </summary>
        public User_NotifyingChange(IUser entity) : base(entity)
        {
        }

        public int ID
        {
            get { return Entity.ID; }
            set
            {
                Entity.ID = value;
                // Every setter here writes first and notifies second. The literal name must match
                // the property, since the compiler does not check it.
                NotifyPropertyChanged("ID");
            }
        }

        public string Login
        {
            get { return Entity.Login; }
            set
            {
                Entity.Login = value;
                NotifyPropertyChanged("Login");
            }
        }

        /// <summary>
        /// HashedPassword and NewPassword are independent here. Setting one leaves the other
        /// unchanged, and no hashing happens in this wrapper.
        /// </summary>
        public string HashedPassword
        {
            get { return Entity.HashedPassword; }
            set
            {
                Entity.HashedPassword = value;
                NotifyPropertyChanged("HashedPassword");
            }
        }

        public string NewPassword
        {
            get { return Entity.NewPassword; }
            set
            {
                Entity.NewPassword = value;
                NotifyPropertyChanged("NewPassword");
            }
        }

        public bool MayInstallLocally
        {
            get { return Entity.MayInstallLocally; }
            set
            {
                Entity.MayInstallLocally = value;
                NotifyPropertyChanged("MayInstallLocally");
            }
        }

        public bool MaySendMsg
        {
            get { return Entity.MaySendMsg; }
            set
            {
                Entity.MaySendMsg = value;
                NotifyPropertyChanged("MaySendMsg");
            }
        }

        public string Name
        {
            get { return Entity.Name; }
            set
            {
                Entity.Name = value;
                NotifyPropertyChanged("Name");
            }
        }

        public string Department
        {
            get { return Entity.Department; }
            set
            {
                Entity.Department = value;
                NotifyPropertyChanged("Department");
            }
        }

        public string EMail
        {
            get { return Entity.EMail; }
            set
            {
                Entity.EMail = value;
                NotifyPropertyChanged("EMail");
            }
        }

        public string Mobile
        {
            get { return Entity.Mobile; }
            set
            {
                Entity.Mobile = value;
                NotifyPropertyChanged("Mobile");
            }
        }

        /// <summary>
        /// Stored as a plain int. This wrapper does not check that it refers to anything.
        /// </summary>
        public int AddressId
        {
            get { return Entity.AddressId; }
            set
            {
                Entity.AddressId = value;
                NotifyPropertyChanged("AddressId");
            }
        }
    }
}
