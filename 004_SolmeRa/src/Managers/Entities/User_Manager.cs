/*
 * Presents a user as one entity built from two tables: a UserPasswords row and a ContactPersons
 * row, joined by the password row's Login matching the contact's UserLogin. Reads query both
 * tables through the UserReg register and merge the results with User_Mapper.Fusion, while writes
 * split the user back into its two parts with the same mapper. The password row's ID serves as the
 * user ID, so methods taking IDs first read password rows to find logins and only then touch
 * contacts. Deletes and bulk updates act on contacts before password rows, because the login
 * lookup needs the password rows as they stand.
 */
using System;
using System.Collections.Generic;
using FebUtil.DbInterface;
using FebUtil.Operations;
using FebUtil.DbInterface.IManager;
using FebUtil.Entities;
using SolmeRa.Mapping.EntityMappers;
using FebUtil.Entities.BaseClasses;
using SolmeRa.Mapping.TableMappers;

namespace SolmeRa.Managers.Entities
{
    public class User_Manager : CustomManagerBase<User, IUser, FE_User>, IUser_Manager
    {
        public User_Manager(UserReg userReg)
            : base(userReg)
        { }

        /// <summary>
        /// Casts the register held by the base back to UserReg, which is what the constructor hands
        /// to the base.
        /// </summary>
        protected UserReg UserRegRef
        {
            get { return (UserReg)RegisterReference; }
        }

        /// <summary>
        /// Counts password rows only; contact rows are not consulted.
        /// </summary>
        public int GetCount()
        {
            return UserRegRef.UserPasswords.GetCount();
        }

        /// <summary>
        /// Splits the filters into password and contact criteria, loads both matching sets and
        /// counts what Fusion builds from them; unlike the FindAll overloads it passes true as
        /// Fusion's last argument.
        /// </summary>
        public int GetCount(int? ID = null, string Login = null, string HashedPassword = null, bool? MayInstallLocally = null,
            bool? MaySendMsg = null, string Name = null, string Department = null, string EMail = null, string Mobile = null, int? AddressId = null)
        {
            CriteriaBase<FE_ContactPerson> criteriaContact;
            CriteriaBase<FE_UserPassword> criteriaPassword;

            SolmeRa.Mapping.EntityMappers.User_Mapper.MapCriteria(out criteriaPassword, out criteriaContact, ID, Login, HashedPassword, MayInstallLocally, MaySendMsg, Name, Department,
                EMail, Mobile, AddressId);

            var userPasswords = UserRegRef.UserPasswords.FindAll(CriteriaBase<FE_UserPassword>.And(criteriaPassword));
            var contactPersons = UserRegRef.ContactPersons.FindAll(CriteriaBase<FE_ContactPerson>.And(criteriaContact));

            return SolmeRa.Mapping.EntityMappers.User_Mapper.Fusion(userPasswords, contactPersons, GetInstanceFromRepository, true).Count;
        }

        public bool ExistsById(int id)
        {
            return UserRegRef.UserPasswords.ExistsById(id);
        }
        
        /// <summary>
        /// Contacts are deleted first because their logins are looked up from the password rows
        /// that the second call deletes; in the reverse order the contacts could no longer be
        /// matched.
        /// </summary>
        public void DeleteAll(List<int> ids = null)
        {
            UserRegRef.ContactPersons.DeleteAll(
                CriteriaBase<FE_ContactPerson>.OrifiedObjectList(FE_ContactPerson.UserLogin, GetContactLoginsFromUserIds(ids)));
            UserRegRef.UserPasswords.DeleteAll(CriteriaBase<FE_UserPassword>.SmartIntRecapOr(FE_UserPassword.ID, ids));
        }

        /// <summary>
        /// Both tables are matched directly by login, so no ID lookup is needed.
        /// </summary>
        public void DeleteByLogin(string login)
        {
            UserRegRef.ContactPersons.DeleteAll(CriteriaBase<FE_ContactPerson>.Equals(FE_ContactPerson.UserLogin, login));
            UserRegRef.UserPasswords.DeleteAll(CriteriaBase<FE_UserPassword>.Equals(FE_UserPassword.Login, login));
        }

        public void DeleteById(int id)
        {
            // Goes through DeleteAll so the user's contact row is removed along with the password
            // row.
            DeleteAll(new List<int> { id });
        }

        public List<IUser> FindAll(IEnumerable<int> ids)
        {
            // Password rows are fetched first, and their logins become the OR list that selects
            // contacts, so a contact is found only through an existing password row.
            var userPasswords = UserRegRef.UserPasswords.FindAll(CriteriaBase<FE_UserPassword>.SmartIntRecapOr(FE_UserPassword.ID, ids));

            var loginIds = new List<Object>();
            foreach (var item in userPasswords)
                loginIds.Add(item.Login);
            var contactPersons = UserRegRef.ContactPersons.FindAll(CriteriaBase<FE_ContactPerson>.OrifiedObjectList(FE_ContactPerson.UserLogin, loginIds));

            return SolmeRa.Mapping.EntityMappers.User_Mapper.Fusion(userPasswords, contactPersons, GetInstanceFromRepository, false);
        }

        public List<IUser> FindAll(int? ID = null, string Login = null, string HashedPassword = null, bool? MayInstallLocally = null,
            bool? MaySendMsg = null, string Name = null, string Department = null, string EMail = null, string Mobile = null, int? AddressId = null)
        {
            CriteriaBase<FE_ContactPerson> criteriaContact;
            CriteriaBase<FE_UserPassword> criteriaPassword;

            SolmeRa.Mapping.EntityMappers.User_Mapper.MapCriteria(out criteriaPassword, out criteriaContact, ID, Login, HashedPassword, MayInstallLocally, MaySendMsg, Name, Department,
                EMail, Mobile, AddressId);

            var userPasswords = UserRegRef.UserPasswords.FindAll(CriteriaBase<FE_UserPassword>.And(criteriaPassword));
            var contactPersons = UserRegRef.ContactPersons.FindAll(CriteriaBase<FE_ContactPerson>.And(criteriaContact));

            return SolmeRa.Mapping.EntityMappers.User_Mapper.Fusion(userPasswords, contactPersons, GetInstanceFromRepository, false);
        }

        public IUser FindById(int id)
        {
            List<IUser> userList = FindAll(new List<int> { id });
            // Null when no password row has this ID; otherwise the first fused user.
            return (userList.Count > 0) ? userList[0] : null;
        }

        public IUser FindFirst()
        {
            // Takes the first password row and then its contact by login; the contact may be null
            // and is still passed to Fusion.
            IUserPassword userPassword = UserRegRef.UserPasswords.FindFirst();
            if (userPassword == null)
                return null;
            IContactPerson contact = UserRegRef.ContactPersons.FindFirst(CriteriaBase<FE_ContactPerson>.Equals(FE_ContactPerson.UserLogin, userPassword.Login));
            return SolmeRa.Mapping.EntityMappers.User_Mapper.Fusion(userPassword, contact, GetInstanceFromRepository);
        }

        public IUser FindByLogin(string login)
        {
            var userPassword = UserRegRef.UserPasswords.FindByLogin(login);
            if (userPassword == null)
                return null;

            IContactPerson contact = UserRegRef.ContactPersons.FindByLogin(login);

            return SolmeRa.Mapping.EntityMappers.User_Mapper.Fusion(userPassword, contact, GetInstanceFromRepository);
        }

        public int Insert(IUser entity)
        {
            // Fills a fresh default password row from the entity and inserts it first to obtain
            // the new ID, then inserts the contact built from the entity; the ID is written back
            // to the entity only after both inserts.
            IUserPassword userPasswordNew = UserRegRef.UserPasswords.CreateDefault();
            int newId = UserRegRef.UserPasswords.Insert(SolmeRa.Mapping.EntityMappers.User_Mapper.GetUserPassword(userPasswordNew, entity), true);
            UserRegRef.ContactPersons.Insert(SolmeRa.Mapping.EntityMappers.User_Mapper.GetContact(entity), true, true);
            entity.ID = newId;
            return newId;
        }

        public void Save(IUser entity)
        {
            // Upsert keyed on the password table: an ID present there is updated, and any other ID
            // is inserted.
            if (ExistsById(entity.ID))
                Update(entity);
            else
                Insert(entity);
        }


        public void Update(IUser entity)
        {
            IContactPerson contact = SolmeRa.Mapping.EntityMappers.User_Mapper.GetContact(entity);

            IUserPassword userPassword = UserRegRef.UserPasswords.FindById(entity.ID); //get the login value
            if (userPassword == null)
                throw new Exception(String.Format("didn't find entry in table 'UserPasswords' with ID={0}", entity.ID));
            // The login is taken from the stored row rather than from the entity, so the contact
            // lookup uses the value currently in the database.
            string login = userPassword.Login;

            IContactPerson existingContact = UserRegRef.ContactPersons.FindByLogin(login);
            if (existingContact == null) //if there is no contact, create one
            {
                // Looks up the address matched by the final filter set to true, with every other
                // filter null; if none exists, the new contact gets address ID 3.
                IAddress defaultAddress = UserRegRef.Addresses.FindFirst(null, null, null, null, null, null, null, null, null, null,
                    null, null, null, null, null, null, null, null, null, null, null, true);
                int addressId = (defaultAddress == null) ? 3
                    : defaultAddress.ID;

                // The stub contact takes the stored login and full name so that it pairs with the
                // password row; the entity's own contact data is applied by the update below.
                existingContact = new FebUtil.Entities.ContactPerson()
                {
                    AddressId = addressId,
                    UserLogin = userPassword.Login,
                    Name = userPassword.FullName,
                    Guid = FebGuid.CreateIfcGuid(null)
                };
                UserRegRef.ContactPersons.Insert(existingContact, true, true);
            }
            contact.ID = existingContact.ID; //we need the contact ID in the UPDATE command

            // The contact is updated before the password row, whose update may change the login
            // that links the two.
            UserRegRef.ContactPersons.Update(contact, false, true);
            UserRegRef.UserPasswords.Update(SolmeRa.Mapping.EntityMappers.User_Mapper.GetUserPassword(userPassword, entity), true);
        }

        /// <summary>
        /// Splits the property map per table; as in DeleteAll, contacts are updated first because
        /// their login list is read from password rows that the second update can change.
        /// </summary>
        public void UpdateAll(Dictionary<FE_User, object> propsToBeUpdated, List<int> ids = null)
        {
            Dictionary<FE_UserPassword, object> userPasswords;
            Dictionary<FE_ContactPerson, object> contactPersons;
            SolmeRa.Mapping.EntityMappers.User_Mapper.MapProperties(propsToBeUpdated, out userPasswords, out contactPersons);

            UserRegRef.ContactPersons.UpdateAll(contactPersons,
                CriteriaBase<FE_ContactPerson>.OrifiedObjectList(FE_ContactPerson.UserLogin, GetContactLoginsFromUserIds(ids)));
            UserRegRef.UserPasswords.UpdateAll(userPasswords, CriteriaBase<FE_UserPassword>.SmartIntRecapOr(FE_UserPassword.ID, ids));
        }

        public void MoveUser(int userId, int newAddressId)
        {
            // Resolves the login from the password row, then moves that user's contact.
            IUserPassword user = UserRegRef.UserPasswords.FindById(userId);
            MoveUser(user.Login, newAddressId);
        }

        void MoveContact(int contactId, int newAddressId)
        {
            // Sets only AddressId on the single contact row selected by its ID.
            UserRegRef.ContactPersons.UpdateAll(new Dictionary<FE_ContactPerson, object> { { FE_ContactPerson.AddressId, newAddressId } },
                new List<int> { contactId });
        }
        public void MoveUser(string login, int newAddressId)
        {
            // Moving a user changes its contact's address, so a login with no contact row throws.
            IContactPerson contact = UserRegRef.ContactPersons.FindByLogin(login);
            if (contact == null)
                throw new Exception(String.Format("UserPassword Login={0} doesn't have a ContactPerson", login));

            MoveContact(contact.ID, newAddressId);
        }

        private List<Object> GetContactLoginsFromUserIds(List<int> ids)
        {
            // Maps user IDs to logins through the password table, boxed as objects because
            // OrifiedObjectList takes an object list.
            var userPasswords = UserRegRef.UserPasswords.FindAll(CriteriaBase<FE_UserPassword>.SmartIntRecapOr(FE_UserPassword.ID, ids));

            List<Object> ret = new List<object>();
            foreach (var item in userPasswords)
                ret.Add(item.Login);

            return ret;
        }

        public bool VerifyUser(string login, string password)
        {
            // Delegates the check entirely to the password table.
            return UserRegRef.UserPasswords.VerifyUser(login, password);
        }

    }
}
