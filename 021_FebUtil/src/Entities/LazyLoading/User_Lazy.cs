/*
 * Wraps an IUser, forwarding login, password, contact, permission and AddressId properties
 * straight to the base class's Entity. It adds no loaders, methods or checks, and can be built
 * from a ready entity or from an id plus a lookup function.
 */
using FebUtil.Entities.BaseClasses;
using System;

namespace FebUtil.Entities.LazyLoading
{
    public class User_Lazy : LazyWithId_Base<User, IUser>, IUser
    {
        public User_Lazy(IUser entity) : base(entity) { }


        public User_Lazy(int id, Func<int, IUser> getEntity) : base(id, getEntity) { }


        public String Login { get => Entity.Login; set => Entity.Login = value; }
        public String NewPassword { get => Entity.NewPassword; set => Entity.NewPassword = value; }
        public String HashedPassword { get => Entity.HashedPassword; set => Entity.HashedPassword = value; }
        public String Name { get => Entity.Name; set => Entity.Name = value; }
        public String Department { get => Entity.Department; set => Entity.Department = value; }
        public String EMail { get => Entity.EMail; set => Entity.EMail = value; }
        public String Mobile { get => Entity.Mobile; set => Entity.Mobile = value; }

        public Boolean MaySendMsg { get => Entity.MaySendMsg; set => Entity.MaySendMsg = value; }
        public Boolean MayInstallLocally { get => Entity.MayInstallLocally; set => Entity.MayInstallLocally = value; }
        /// <summary>
        /// AddressId is a plain Int32 pass-through, and no related address object is loaded here.
        /// </summary>
        public Int32 AddressId { get => Entity.AddressId; set => Entity.AddressId = value; }
    }
}
