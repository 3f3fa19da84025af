using System.Collections.Generic;

namespace UserAdminBL
{
    /// <summary>
    /// The licensee company as the user administration shows it: its address, the users attached
    /// to it directly and its departments. AdressId is the register's id of the address as text.
    /// </summary>
    public class cCompany
    {
        public string Name { get; set; }
        public string SubName { get; set; }
        public string Adress { get; set; }
        public string PostBox { get; set; }
        public string PostalCode { get; set; }
        public string PostalCodeName { get; set; }
        public string Contry { get; set; }
        public string Phone { get; set; }
        public string Mobile { get; set; }
        public string OrgNo { get; set; }
        public string DsbNo { get; set; }
        public string Fax { get; set; }
        public string EMail { get; set; }
        public string WebPage { get; set; }
        public string AdressId { get; set; }
        public List<cUser> Users { get; set; }
        public List<cDepartment> Departments { get; set; }

        public cCompany()
        {
            Users = new List<cUser>();
            Departments = new List<cDepartment>();
        }
    }

    /// <summary>
    /// A licence department of the company, with its own address and users.
    /// </summary>
    public class cDepartment
    {
        public string Name { get; set; }
        public string SubName { get; set; }
        public string Adress { get; set; }
        public string PostBox { get; set; }
        public string PostalCode { get; set; }
        public string PostalCodeName { get; set; }
        public string Contry { get; set; }
        public string Phone { get; set; }
        public string Mobile { get; set; }
        public string OrgNo { get; set; }
        public string DsbNo { get; set; }
        public string Fax { get; set; }
        public string EMail { get; set; }
        public string AdressId { get; set; }
        public List<cUser> Users { get; set; }

        public cDepartment()
        {
            Users = new List<cUser>();
        }
    }

    /// <summary>
    /// A user of the program: Id is the login. PassWord holds the stored hash until a new password
    /// is typed, which the data layer then hashes (see NewDBLwrapper.SaveUserData).
    /// </summary>
    public class cUser
    {
        public string Id { get; set; }
        public string PassWord { get; set; }
        public string HashedPassword { get; set; }
        public string Name { get; set; }
        public string Section { get; set; }
        public string EMail { get; set; }
        public string Mobile { get; set; }
        public bool MaySendMsg { get; set; }
        public bool MayInstallLocally { get; set; }
        public string PswUserId { get; set; }
        public string ContactUserId { get; set; }
    }
}
