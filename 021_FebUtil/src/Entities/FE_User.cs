/*
 * Names the ten fields of a user with values 0 to 9 and no gaps. Login at 1 and HashedPassword at
 * 2 match their numbers in FE_UserPassword, but the later members differ.
 */
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    #region FE_User enums

    public enum FE_User
    {
        ID = 0,
        Login = 1,
        HashedPassword = 2,
        MaySendMsg = 3,
        MayInstallLocally = 4,
        Name = 5,
        Department = 6,
        EMail = 7,
        Mobile = 8,
        AddressId = 9
    }
    
    #endregion FE_User enums

}
