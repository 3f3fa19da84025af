/*
 * Describes a user with login, hashed password and new password strings, two boolean flags, name,
 * department, email, mobile and an integer AddressId. IContainingListOfUsers holds these in a
 * list.
 */
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    public interface IUser : IEntityWithId
    {
        string Login { get; set; }
        string HashedPassword { get; set; }
        string NewPassword { get; set; }
        bool MayInstallLocally { get; set; }
        bool MaySendMsg { get; set; }

        // User specific
        string Name { get; set; }
        string Department { get; set; }
        string EMail { get; set; }
        string Mobile { get; set; }
        
        int AddressId { get; set; }
        
    }
}
