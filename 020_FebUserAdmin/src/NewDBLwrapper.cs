/*
 * Implements the user-admin data interface on top of the registries reached through FebDa_tabases,
 * copying fields between the UserAdminBL c-classes and the FebUtil entity interfaces. Reads fill a
 * cCompany from one company structure: company-level users first, then each department with its
 * own users. Writes build a new entity from the business object, parse the string id to int and
 * hand it to the registry's Save, Update, MoveUser or Delete call. Ids travel as strings in the
 * business objects, so any write can throw FormatException on a non-numeric id.
 */
using System;
using System.Collections.Generic;
using FebUtil.Entities;
using FebUtil.Operations;
using FebUtil.DbInterface;

namespace FebUserAdmin
{
    class NewDBLwrapper : IUserAdminDL
    {
        public NewDBLwrapper()
        {
        }

        /// <summary>
        /// Fetched from FebDa_tabases on each access rather than held in a field, so the wrapper
        /// keeps no state of its own.
        /// </summary>
        protected IUserReg UserReg { get { return FebDa_tabases.FebUserReg; } }
        protected ITorletraReg TorletraReg { get { return FebDa_tabases.FebTorletraReg; } }

        public void DeleteDepartment(UserAdminBL.cDepartment dep)
        {
            UserReg.Departments.DeleteById(Convert.ToInt32(dep.AdressId));
        }

        public void DeleteUser(UserAdminBL.cUser usr)
        {
            // Users are deleted by login, which the business object keeps in Id, not by the
            // numeric PswUserId.
            UserReg.Users.DeleteByLogin(usr.Id);
        }

        public string GetPostalCodeName(string code)
        {
            string pName = "";
            // Only the code is given as a filter and the first match is taken; an empty result
            // throws on pl[0] and is swallowed like any other error, so an unknown code returns
            // "".
            try
            {
                List<IPostalCodeNO> pl = TorletraReg.PostalCodesNO.FindAll(null, code, null, null, null);
                pName = pl[0].PostalCodeName;
            }
            catch { }

            return pName;
        }

        /// <summary>
        /// Fills the given cCompany in place and appends to its Users and Departments lists without
        /// clearing them, so calling it twice on one object duplicates entries.
        /// </summary>
        public void GetUserData(UserAdminBL.cCompany cmp)
        {
            ICompany comp = UserReg.Companies.GetCompanyStructure();
            cmp.Name = comp.Name;
            cmp.SubName = comp.Department;
            cmp.Adress = comp.Address;
            cmp.PostBox = comp.PostBox;
            cmp.PostalCode = comp.ZipCode;
            cmp.PostalCodeName = comp.City;
            cmp.Contry = comp.Country;
            cmp.Phone = comp.Phone;
            cmp.Mobile = comp.Mobile;
            cmp.OrgNo = comp.RegistrationNumber;
            cmp.DsbNo = comp.RegistrationNumberSec;
            cmp.Fax = comp.Fax;
            cmp.EMail = comp.Email;
            cmp.WebPage = comp.WebPage;
            // The numeric registry ID is kept as a string; the save and delete methods parse it
            // back with Convert.ToInt32.
            cmp.AdressId = comp.ID.ToString();

            foreach (IUser usr in comp.Users)
            {
                UserAdminBL.cUser u = new UserAdminBL.cUser();
                u.Id = usr.Login;
                // PassWord and HashedPassword both start as the stored hash; SaveUserData treats
                // them differing as a password change.
                u.PassWord = usr.HashedPassword;
                u.HashedPassword = usr.HashedPassword;
                u.Name = usr.Name;
                u.Section = usr.Department;
                u.EMail = usr.EMail;
                u.Mobile = usr.Mobile;
                u.MaySendMsg = usr.MaySendMsg;
                u.MayInstallLocally = usr.MayInstallLocally;
                u.PswUserId = usr.ID.ToString();

                cmp.Users.Add(u);
            }

            foreach (IDepartment dep in comp.Departments)
            {
                UserAdminBL.cDepartment d = new UserAdminBL.cDepartment();
                // CompanyName maps to Name and DepartmentName to SubName, the reverse of
                // MapOldToNewDepartment.
                d.Name = dep.CompanyName;
                d.SubName = dep.DepartmentName;
                d.Adress = dep.StreetAddress;
                d.PostBox = dep.PostBox;
                d.PostalCode = dep.ZipCode;
                d.PostalCodeName = dep.City;
                d.Contry = dep.Country;
                d.Phone = dep.Phone;
                d.Mobile = dep.Mobile;
                d.OrgNo = dep.RegistrationNumber;
                d.DsbNo = dep.RegistrationNumberSec;
                d.Fax = dep.Fax;
                d.EMail = dep.Email;
                d.AdressId = dep.ID.ToString();

                cmp.Departments.Add(d);

                // Department users go into that department's list, not into cmp.Users.
                foreach (IUser usr in dep.Users)
                {
                    UserAdminBL.cUser u = new UserAdminBL.cUser();
                    u.Id = usr.Login;
                    u.PassWord = usr.HashedPassword;
                    u.HashedPassword = usr.HashedPassword;
                    u.Name = usr.Name;
                    u.Section = usr.Department;
                    u.EMail = usr.EMail;
                    u.Mobile = usr.Mobile;
                    u.MaySendMsg = usr.MaySendMsg;
                    u.MayInstallLocally = usr.MayInstallLocally;
                    u.PswUserId = usr.ID.ToString();

                    d.Users.Add(u);
                }
            }
        }

        public void MoveUser(UserAdminBL.cUser usr, string adressId)
        {
            // The registry move is tried first by login; if it throws for any reason, the whole
            // user is rewritten with the new AddressId through Update, keyed on PswUserId. An
            // error in that fallback is not caught.
            try
            {
                UserReg.Users.MoveUser(usr.Id, Convert.ToInt32(adressId));
            }
            catch
            {
                IUser u = new User();
                u.AddressId = Convert.ToInt32(adressId);
                u.Login = usr.Id;
                u.HashedPassword = usr.HashedPassword;
                u.Name = usr.Name;
                u.Department = usr.Section;
                u.EMail = usr.EMail;
                u.Mobile = usr.Mobile;
                u.MaySendMsg = usr.MaySendMsg;
                u.MayInstallLocally = usr.MayInstallLocally;
                u.ID = Convert.ToInt32(usr.PswUserId);
                UserReg.Users.Update(u);
            }
        }

        public void SaveComData(UserAdminBL.cCompany cmp)
        {
            UserReg.Companies.Save(MapOldToNewCompany(cmp));
        }

        public void SaveDepData(UserAdminBL.cDepartment dep)
        {
            UserReg.Departments.Save(MapOldToNewDepartment(dep));
        }

        public void SaveUserData(UserAdminBL.cUser usr, string adressId)
        {
            IUser u = new User();
            u.AddressId = Convert.ToInt32(adressId);
            u.Login = usr.Id;
            // Example: a user loaded by GetUserData has PassWord equal to HashedPassword, so the
            // hash is sent back unchanged; if the UI put a new value in PassWord, they differ and
            // it goes out as NewPassword with HashedPassword left unset.
            if (usr.HashedPassword != usr.PassWord)
            {
                u.NewPassword = usr.PassWord;
            }
            else
            {
                u.HashedPassword = usr.HashedPassword;
            }
            u.Name = usr.Name;
            u.Department = usr.Section;
            u.EMail = usr.EMail;
            u.Mobile = usr.Mobile;
            u.MaySendMsg = usr.MaySendMsg;
            u.MayInstallLocally = usr.MayInstallLocally;
            u.ID = Convert.ToInt32(usr.PswUserId);
            UserReg.Users.Save(u);
            // The user is reloaded by u.ID and copied back into usr, so PassWord and
            // HashedPassword match the stored hash again and a second save is not taken as another
            // password change.
            u = UserReg.Users.FindById(u.ID);
            usr.Id = u.Login;
            usr.PassWord = u.HashedPassword;
            usr.HashedPassword = u.HashedPassword;
            usr.Name = u.Name;
            usr.Section = u.Department;
            usr.EMail = u.EMail;
            usr.Mobile = u.Mobile;
            usr.MaySendMsg = u.MaySendMsg;
            usr.MayInstallLocally = u.MayInstallLocally;
            usr.PswUserId = u.ID.ToString();
        }

        /// <summary>
        /// Builds a fresh entity from address fields only; the department's users are not copied
        /// into it.
        /// </summary>
        IDepartment MapOldToNewDepartment(UserAdminBL.cDepartment dep)
        {
            IDepartment d = new FebUtil.Entities.Department();
            d.ID = Convert.ToInt32(dep.AdressId);
            d.CompanyName = dep.Name;
            d.DepartmentName = dep.SubName;
            d.StreetAddress = dep.Adress;
            d.PostBox = dep.PostBox;
            d.ZipCode = dep.PostalCode;
            d.City = dep.PostalCodeName;
            d.Country = dep.Contry;
            d.Phone = dep.Phone;
            d.Mobile = dep.Mobile;
            d.RegistrationNumber = dep.OrgNo;
            d.RegistrationNumberSec = dep.DsbNo;
            d.Fax = dep.Fax;
            d.Email = dep.EMail;
            return d;
        }

        /// <summary>
        /// Same pattern as the department mapping, but SubName goes to Department and WebPage is
        /// also set.
        /// </summary>
        ICompany MapOldToNewCompany(UserAdminBL.cCompany cmp)
        {
            ICompany c = new FebUtil.Entities.Company();
            c.ID = Convert.ToInt32(cmp.AdressId);
            c.Name = cmp.Name;
            c.Department = cmp.SubName;
            c.Address = cmp.Adress;
            c.PostBox = cmp.PostBox;
            c.ZipCode = cmp.PostalCode;
            c.City = cmp.PostalCodeName;
            c.Country = cmp.Contry;
            c.Phone = cmp.Phone;
            c.Mobile = cmp.Mobile;
            c.RegistrationNumber = cmp.OrgNo;
            c.RegistrationNumberSec = cmp.DsbNo;
            c.Fax = cmp.Fax;
            c.Email = cmp.EMail;
            c.WebPage = cmp.WebPage;
            return c;
        }
    }
}
