/*
 * Builds user entities from two separate records, a password record (IUserPassword) and a contact
 * record (IContactPerson), joined by login, and splits users back into those two records. The list
 * Fusion indexes contacts by UserLogin and merges each password record with its contact through
 * the single-record Fusion. GetContact and GetUserPassword go the other way. MapCriteria and
 * MapProperties send user-level filters and updates to whichever record holds each field, so one
 * user query or update becomes two.
 */
using System.Collections.Generic;
using System;
using FebUtil.Entities;
using FebUtil.DbInterface;

namespace SolmeRa.Mapping.EntityMappers
{
    public class User_Mapper
    {
        internal static List<IUser> Fusion(List<IUserPassword> upwds, List<IContactPerson> contacts, Func<int, IUser> getInstanceFromId, bool requireContact = false)
        {
            // Index of contacts by login. When two contacts share a login, only the first in the
            // list is kept and later ones are skipped.
            Dictionary<string, IContactPerson> contDic = new Dictionary<string, IContactPerson>();
            foreach (var cont in contacts)
            {
                if (!contDic.ContainsKey(cont.UserLogin)) contDic.Add(cont.UserLogin, cont);
            }

            List<IUser> ret = new List<IUser>();
            // The output keeps the order of upwds, and contacts without a matching password record
            // are dropped. Example: password logins "a" and "b", with a contact only for "a". With
            // requireContact false, both users are returned, and "b" has no contact fields filled.
            // With true, only "a" is returned.
            foreach (var usr in upwds)
            {
                if (contDic.ContainsKey(usr.Login))
                    ret.Add(Fusion(usr, contDic[usr.Login], getInstanceFromId));
                else
                    if (!requireContact) ret.Add(Fusion(usr, null, getInstanceFromId));
            }

            return ret;
        }

        internal static IUser Fusion(IUserPassword user, IContactPerson contact, Func<int, IUser> getInstanceFromId)
        {
            // The instance comes from the caller's factory keyed by the password record's ID, so
            // the user ID follows the password record.
            var ret = (getInstanceFromId(user.ID));

            ret.Login = user.Login;
            ret.HashedPassword = user.HashedPassword;
            ret.NewPassword = user.NewPassword;
            // The two permission flags are stored under other names on the password record
            // (FebdokSendIsaf, FebdokLocalInstallation).
            ret.MaySendMsg = user.FebdokSendIsaf;
            ret.MayInstallLocally = user.FebdokLocalInstallation;
            ret.Name = user.FullName;

            // Without a contact, Department, EMail, Mobile and AddressId keep whatever the
            // instance from getInstanceFromId already held.
            if (contact == null) return ret;

            ret.Department = contact.Department;
            ret.EMail = contact.EmailAddress;
            ret.Mobile = contact.MobilePhone;
            ret.AddressId = contact.AddressId;
            return ret;
        }

        /// <summary>
        /// Creates a new contact from the user and sets only the listed properties. Login goes into
        /// UserLogin so the contact can be joined back to its password record by Fusion.
        /// </summary>
        internal static IContactPerson GetContact(IUser entity)
        {
            return new ContactPerson
            {
                UserLogin = entity.Login,
                Department = entity.Department,
                EmailAddress = entity.EMail,
                MobilePhone = entity.Mobile,
                AddressId = entity.AddressId,
                Name = entity.Name
            };
        }

        /// <summary>
        /// Writes onto the passed password record and returns that same object instead of creating
        /// a new one.
        /// </summary>
        internal static IUserPassword GetUserPassword(IUserPassword upwd, IUser entity)
        {
            upwd.ID = entity.ID;
            upwd.Login = entity.Login;
            upwd.HashedPassword = entity.HashedPassword;
            upwd.NewPassword = entity.NewPassword;
            upwd.FebdokSendIsaf = entity.MaySendMsg;
            upwd.FebdokLocalInstallation = entity.MayInstallLocally;
            upwd.FullName = entity.Name;
            return upwd;
        }

        /// <summary>
        /// Login, ID, password hash and the two flags filter the password record. Name, Department,
        /// EMail, Mobile and AddressId filter the contact record. Null arguments add no test, and
        /// each set is joined with And. Name is tested only against the contact's Name, not the
        /// password record's FullName.
        /// </summary>
        internal static void MapCriteria(out CriteriaBase<FE_UserPassword> userCriteria, out CriteriaBase<FE_ContactPerson> contactCriteria,
            int? ID = null, string Login = null, string HashedPassword = null, bool? MayInstallLocally = null, bool? MaySendMsg = null, string Name = null, string Department = null, string EMail = null, string Mobile = null, int? AddressId = null)
        {
            List<CriteriaBase<FE_UserPassword>> userCrit = new List<CriteriaBase<FE_UserPassword>>();
            List<CriteriaBase<FE_ContactPerson>> contactCrit = new List<CriteriaBase<FE_ContactPerson>>();

            if (ID != null) userCrit.Add(CriteriaBase<FE_UserPassword>.Equals(FE_UserPassword.ID, ID));
            if (Login != null) userCrit.Add(CriteriaBase<FE_UserPassword>.Equals(FE_UserPassword.Login, Login));
            if (HashedPassword != null) userCrit.Add(CriteriaBase<FE_UserPassword>.Equals(FE_UserPassword.HashedPassword, HashedPassword));
            if (MayInstallLocally != null) userCrit.Add(CriteriaBase<FE_UserPassword>.Equals(FE_UserPassword.FebdokLocalInstallation, MayInstallLocally));
            if (MaySendMsg != null) userCrit.Add(CriteriaBase<FE_UserPassword>.Equals(FE_UserPassword.FebdokSendIsaf, MaySendMsg));
            if (Name != null) contactCrit.Add(CriteriaBase<FE_ContactPerson>.Equals(FE_ContactPerson.Name, Name));
            if (Department != null) contactCrit.Add(CriteriaBase<FE_ContactPerson>.Equals(FE_ContactPerson.Department, Department));
            if (EMail != null) contactCrit.Add(CriteriaBase<FE_ContactPerson>.Equals(FE_ContactPerson.EmailAddress, EMail));
            if (Mobile != null) contactCrit.Add(CriteriaBase<FE_ContactPerson>.Equals(FE_ContactPerson.MobilePhone, Mobile));
            if (AddressId != null) contactCrit.Add(CriteriaBase<FE_ContactPerson>.Equals(FE_ContactPerson.AddressId, AddressId));

            userCriteria = CriteriaBase<FE_UserPassword>.And(userCrit.ToArray());
            contactCriteria = CriteriaBase<FE_ContactPerson>.And(contactCrit.ToArray());
        }

        /// <summary>
        /// Only the keys listed here are carried over; any other FE_User key in propsToBeUpdated is
        /// dropped. Login is written to both records so the join key stays the same on each. Name
        /// is written to both the contact's Name and the password record's FullName, matching how
        /// Fusion and GetContact treat the two.
        /// </summary>
        internal static void MapProperties(Dictionary<FE_User, object> propsToBeUpdated, out Dictionary<FE_UserPassword, object> usrProps, out Dictionary<FE_ContactPerson, object> contProps)
        {
            usrProps = new Dictionary<FE_UserPassword, object>();
            contProps = new Dictionary<FE_ContactPerson, object>();
            if (propsToBeUpdated.ContainsKey(FE_User.ID)) usrProps.Add(FE_UserPassword.ID, propsToBeUpdated[FE_User.ID]);
            if (propsToBeUpdated.ContainsKey(FE_User.AddressId)) contProps.Add(FE_ContactPerson.AddressId, propsToBeUpdated[FE_User.AddressId]);
            if (propsToBeUpdated.ContainsKey(FE_User.Department)) contProps.Add(FE_ContactPerson.Department, propsToBeUpdated[FE_User.Department]);
            if (propsToBeUpdated.ContainsKey(FE_User.EMail)) contProps.Add(FE_ContactPerson.EmailAddress, propsToBeUpdated[FE_User.EMail]);
            if (propsToBeUpdated.ContainsKey(FE_User.HashedPassword)) usrProps.Add(FE_UserPassword.HashedPassword, propsToBeUpdated[FE_User.HashedPassword]);
            if (propsToBeUpdated.ContainsKey(FE_User.Login))
            {
                usrProps.Add(FE_UserPassword.Login, propsToBeUpdated[FE_User.Login]);
                contProps.Add(FE_ContactPerson.UserLogin, propsToBeUpdated[FE_User.Login]);
            }
            if (propsToBeUpdated.ContainsKey(FE_User.MayInstallLocally)) usrProps.Add(FE_UserPassword.FebdokLocalInstallation, propsToBeUpdated[FE_User.MayInstallLocally]);
            if (propsToBeUpdated.ContainsKey(FE_User.MaySendMsg)) usrProps.Add(FE_UserPassword.FebdokSendIsaf, propsToBeUpdated[FE_User.MaySendMsg]);
            if (propsToBeUpdated.ContainsKey(FE_User.Mobile)) contProps.Add(FE_ContactPerson.MobilePhone, propsToBeUpdated[FE_User.Mobile]);
            if (propsToBeUpdated.ContainsKey(FE_User.Name)) 
            {
                contProps.Add(FE_ContactPerson.Name, propsToBeUpdated[FE_User.Name]);
                usrProps.Add(FE_UserPassword.FullName, propsToBeUpdated[FE_User.Name]);
            }
        }
    }
}
