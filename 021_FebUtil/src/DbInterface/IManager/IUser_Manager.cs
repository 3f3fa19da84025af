/*
 * Declares the data-access contract for IUser records on top of IBasicManager, with FE_User as the
 * column type. FindAll and GetCount take the same optional filter list, with each parameter null
 * by default, so a filter added to one belongs in the other. Users can also be found, deleted and
 * moved by login string.
 */
namespace FebUtil.DbInterface.IManager
{
    using System.Collections.Generic;
    using Entities;

    /// <summary>
    /// The 'proper' interface of the class 'User_Manager'.
    /// </summary>
    public interface IUser_Manager: IBasicManager<IUser, FE_User>
    {
        #region Methods

        List<IUser> FindAll(
            int? ID = null, 
            string Login = null, 
            string HashedPassword = null, 
            bool? MayInstallLocally = null, 
            bool? MaySendMsg = null, 
            string Name = null, 
            string Department = null, 
            string EMail = null, 
            string Mobile = null, 
            int? AddressId = null);

        IUser FindByLogin(string login);

        int GetCount(
            int? ID = null, 
            string Login = null, 
            string HashedPassword = null, 
            bool? MayInstallLocally = null, 
            bool? MaySendMsg = null, 
            string Name = null, 
            string Department = null, 
            string EMail = null, 
            string Mobile = null, 
            int? AddressId = null);

        bool VerifyUser(string login, string password);

        void DeleteByLogin(string login);

        void MoveUser(int userId, int newAddressId);

        /// <summary>
        /// This overload of MoveUser takes a login; an int argument binds to the user-id overload
        /// instead.
        /// </summary>
        void MoveUser(string login, int newAddressId);

        #endregion
    }
}
