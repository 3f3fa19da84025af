using UserAdminBL;

namespace FebUserAdmin
{
    /// <summary>
    /// The data layer of the user administration: reads the company with its departments and
    /// users, and saves, moves and removes them. adressId is the id of the company or department
    /// address a user belongs to.
    /// </summary>
    public interface IUserAdminDL
    {
        void GetUserData(cCompany cmp);
        string GetPostalCodeName(string code);
        void SaveUserData(cUser usr, string adressId);
        void MoveUser(cUser usr, string adressId);
        void DeleteUser(cUser usr);
        void SaveComData(cCompany cmp);
        void SaveDepData(cDepartment dep);
        void DeleteDepartment(cDepartment dep);
    }
}
