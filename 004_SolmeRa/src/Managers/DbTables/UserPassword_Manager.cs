/*
 * Manages the user table and adds rules on top of the generic ManagerBase. The single-record
 * Insert(entity, bool) and Update paths reject an empty login and a login already held by another
 * record. Both turn a non-empty NewPassword into HashedPassword with the same PasswordService
 * settings that VerifyUser uses to check a login. Changing or deleting users also updates the
 * installations manager. That manager is reached through RegisterReference cast to UserReg, so
 * stored installation logins follow the user records. CreateDefault seeds a new user's settings
 * from the "Admin" record when one exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SolmeRa.DbUtils.DbAdapters;
using SolmeRa.DbUtils.Helpers;
using SolmeRa.Mapping.TableMappers;
using FebUtil.DbInterface;
using FebUtil.DbInterface.IManager;
using FebUtil.Entities;
using FebUtil.Operations;
using SolmeRa.GenericMapping.DbTables;

namespace SolmeRa.Managers.DbTables
{
    public class UserPassword_Manager : ManagerBase<UserPassword, IUserPassword, FE_UserPassword>, IUserPassword_Manager
    {

#region constructors

        /// <summary>
        /// Stores nothing locally. RegisterReference, passed to the base here, must be a UserReg
        /// whose FebdokInstallations is a FebdokInstallation_Manager, or the casts in DeleteAll and
        /// Update throw InvalidCastException.
        /// </summary>
        public UserPassword_Manager(IDbAdapter adapter, CommonRegTables registerReference) : base(adapter, registerReference)
        {
        }

        /// <summary>
        /// Supplies a new UserPassword_Mapper for the base's generic operations.
        /// </summary>
        protected override MapperBase<UserPassword, IUserPassword, FE_UserPassword> CreateMapper()
        {
            return new UserPassword_Mapper();
        }
#endregion
#region find methods

#region FindAll
#region core

        /// <summary> 
        /// Finds all records that match the supplied values. 
        /// Null values are used for wildcard match. When different values are supplied 
        /// they are concatenated using an and operator.
        /// </summary>
        public List<IUserPassword> FindAll(
            int? ID = null, 
            string Login = null, 
            string HashedPassword = null, 
            string FullName = null, 
            bool? FebdokSendIsaf = null, 
            bool? FebdokLocalInstallation = null, 
            string UserModifyingList = null, 
            string UserReadingList = null, 
            bool? CableObsolete = null, 
            string CableListNO = null, 
            string CableListDK = null, 
            string CableListUK = null, 
            string CableListFI = null, 
            string CableListSE = null, 
            bool? ProtectiveDeviceObsolete = null, 
            string ProtectiveDeviceList = null, 
            short? ProtectiveDeviceListNumber = default(short?), 
            string CircuitPrefix = null, 
            short? NumberOfModificationsAutomaticSaving = default(short?), 
            string DefaultDno = null, 
            string DefaultDnoIsafEmail = null, 
            string DefaultDnoContactPerson = null, 
            string InstallerIsafEmail = null, 
            bool? ShowStartupDlg = null, 
            int? ApplyProjectReg = null, 
            string EdokLogin = null, 
            string EdokPassword = null, 
            SmtpConfigurationEnum? SmtpConfiguration = default(SmtpConfigurationEnum?), 
            string SmtpServer = null, 
            string SmtpServerLogin = null, 
            string SmtpServerPassword = null, 
            short? SmtpServerPort = default(short?), 
            bool? SmtpSSL = null, 
            SmtpAuthenticationEnum? SmtpAuthentication = default(SmtpAuthenticationEnum?), 
            bool? InstallationGenerateOrder = null)
        {
            // Passes the 35 arguments by position, then default(DateTime?) and null for the two
            // trailing GetCriteria slots this method does not expose, so those columns act as
            // wildcards.
            return FindAll(
                criteria: UserPassword_Mapper.GetCriteria(
                ID, Login, HashedPassword, FullName, FebdokSendIsaf, FebdokLocalInstallation, UserModifyingList, UserReadingList, CableObsolete, CableListNO,
                CableListDK, CableListUK, CableListFI, CableListSE, ProtectiveDeviceObsolete, ProtectiveDeviceList, ProtectiveDeviceListNumber, CircuitPrefix,
                NumberOfModificationsAutomaticSaving, DefaultDno, DefaultDnoIsafEmail, DefaultDnoContactPerson, InstallerIsafEmail, ShowStartupDlg, ApplyProjectReg
                , EdokLogin, EdokPassword, SmtpConfiguration, SmtpServer, SmtpServerLogin, SmtpServerPassword, SmtpServerPort, SmtpSSL, SmtpAuthentication, InstallationGenerateOrder,
                default(DateTime?), null));
        }
#endregion

#region FingFirst
/// <summary>
/// Finds the first occurrence that matches the supplied values. 
/// Null values are used for wildcard match. When different values are supplied 
/// they are concatenated using an and operator.
/// </summary>
        public new IUserPassword FindFirst(
            int? ID = null, 
            string Login = null, 
            string Password = null, 
            string FullName = null, 
            bool? FebdokSendIsaf = null, 
            bool? FebdokLocalInstallation = null, 
            string UserModifyingList = null, 
            string UserReadingList = null, 
            bool? CableObsolete = null, 
            string CableListNO = null, 
            string CableListDK = null, 
            string CableListUK = null, 
            string CableListFI = null, 
            string CableListSE = null, 
            bool? ProtectiveDeviceObsolete = null, 
            string ProtectiveDeviceList = null, 
            short? ProtectiveDeviceListNumber = default(short?), 
            string CircuitPrefix = null, 
            short? NumberOfModificationsAutomaticSaving = default(short?), 
            string DefaultDno = null, 
            string DefaultDnoIsafEmail = null, 
            string DefaultDnoContactPerson = null, 
            string InstallerIsafEmail = null, 
            bool? ShowStartupDlg = null, 
            int? ApplyProjectReg = null, 
            string EdokLogin = null, 
            string EdokPassword = null, 
            SmtpConfigurationEnum? SmtpConfiguration = default(SmtpConfigurationEnum?), 
            string SmtpServer = null, 
            string SmtpServerLogin = null, 
            string SmtpServerPassword = null, 
            short? SmtpServerPort = default(short?), 
            bool? SmtpSSL = null, 
            SmtpAuthenticationEnum? SmtpAuthentication = default(SmtpAuthenticationEnum?), 
            bool? InstallationGenerateOrder = null)
        {
            // Hides the base FindFirst through new. The third value is named Password here but
            // fills the same GetCriteria slot that FindAll fills with HashedPassword, so it is
            // matched against that column.
            return FindFirst(
                criteria: UserPassword_Mapper.GetCriteria(
                ID, Login, Password, FullName, FebdokSendIsaf, FebdokLocalInstallation, UserModifyingList, UserReadingList, CableObsolete, CableListNO,
                CableListDK, CableListUK, CableListFI, CableListSE, 
                ProtectiveDeviceObsolete, 
                ProtectiveDeviceList, ProtectiveDeviceListNumber, CircuitPrefix,
                NumberOfModificationsAutomaticSaving, DefaultDno, DefaultDnoIsafEmail, DefaultDnoContactPerson, InstallerIsafEmail,
                ShowStartupDlg, ApplyProjectReg
                , EdokLogin, EdokPassword, SmtpConfiguration, SmtpServer, SmtpServerLogin, SmtpServerPassword, SmtpServerPort,
                SmtpSSL, SmtpAuthentication, InstallationGenerateOrder,
                default(DateTime?), null));
        }
#endregion


#region Other find methods

        public IUserPassword FindByLogin(string login)
        {
            // The named argument picks the typed FindAll above, so only Login is filtered.
            var users = FindAll(Login: login);
            if (users == null) return null;
            // Both a null list and an empty list give null. When several rows share the login, the
            // first one returned wins.
            if (users.Count < 1) return null;
         
            return users[0];
        }
    

#endregion
#endregion
        #endregion

        public UserPassword CreateDefault()
        {
            var user = new UserPassword();
            // The Admin lookup is by exact login value. If no such record exists, the new user
            // keeps the UserPassword constructor defaults.
            var admin = FindFirst(Login: "Admin");
            if(admin != null)
            {
                // Only these eight settings are copied. Login, name and password fields stay
                // unset, so the caller must fill Login before Insert, which rejects an empty one.
                user.CircuitPrefix = admin.CircuitPrefix;
                user.NumberOfModificationsAutomaticSaving = admin.NumberOfModificationsAutomaticSaving;
                user.ProtectiveDeviceListNumber = admin.ProtectiveDeviceListNumber;
                user.ApplyProjectReg = admin.ApplyProjectReg;
                user.DefaultDno = admin.DefaultDno;
                user.DefaultDnoContactPerson = admin.DefaultDnoContactPerson;
                user.DefaultDnoIsafEmail = admin.DefaultDnoIsafEmail;
                user.InstallerIsafEmail = admin.InstallerIsafEmail;
            }
            return user;
        }

        /// <summary>
        /// Vrátí, zda heslo odpovídá danému loginu.
        /// </summary>
        public bool VerifyUser(string login, string password)
        {
            // An unknown login returns false without hashing anything.
            var usr = FindFirst(Login: login);
            if (usr == null) return false;
            // Hashes the supplied password with the same Ascii input and Hexadecimal output
            // settings as HashNewPassword, then compares the resulting strings. Changing the
            // settings in only one of the two places would make every stored password fail here.
            return PasswordService.HashPassword(password, InputAlphabetEnum.Ascii, OutputAlphabetEnum.Hexadecimal) == usr.HashedPassword;
        }

        public IUserPassword FindByGuid(string guid)
        {
            // Filters by Guid in the database, then keeps only an exactly equal Guid in memory.
            // Returns null when there is no match.
            return FindAll(CriteriaBase<FE_UserPassword>.Equals(FE_UserPassword.Guid, guid)).FirstOrDefault(c => c.Guid == guid);
        }
        

#region protected functions
        
        public void DeleteAll(CriteriaBase<FE_UserPassword> criteria)
        {
            // Users are read before the delete because their logins are needed afterwards. Once
            // base.DeleteAll runs, those rows and logins are gone.
            var users = FindAll(criteria: criteria);
            foreach (var user in users)
            {
                ((FebdokInstallation_Manager)((UserReg)RegisterReference).FebdokInstallations).RemoveUserLogin(user.Login);
            }
            // The rows are deleted only after every matching login has been removed from the
            // installations, so an exception in RemoveUserLogin leaves the user rows in place.
            base.DeleteAll(criteria);
        }

        public void Save(IUserPassword entity)
        {
            // Insert or update is decided by whether a row with this ID exists. A new entity whose
            // ID happens to match an existing row is therefore treated as an update.
            if (Exists(GetIdCriteria(entity.ID)))
            {
                // Resolves to the one-argument Update, which forwards to the checked
                // Update(entity, false).
                Update(entity);
            }
            else
            {
                // Passing the bool explicitly selects the checked Insert overload below, not the
                // unchecked one-argument Insert.
                Insert(entity, true);
            }
        }
#endregion

        /// <summary>
        /// Hides the base Insert through new. It runs the login checks and password hashing before
        /// delegating to base.Insert.
        /// </summary>
        public new int Insert(IUserPassword entity, bool autogenerateGuid = true)
        {
            if (string.IsNullOrEmpty(entity.Login))
            {
                throw new UserWithoutLoginException();
            }

            // A second record with the same login throws DuplicateLoginException.
            if (FindByLogin(entity.Login) != null)
            {
                throw new DuplicateLoginException(entity.Login);
            }

            // Hashing must happen before the write so that HashedPassword, not only NewPassword,
            // carries the new value.
            HashNewPassword(entity);
            
            return base.Insert(entity);
        }
        
        /// <summary>
        /// A call with one argument resolves here, not to the overload above. This path calls
        /// Protected_Insert directly, with no login checks and no hashing of NewPassword.
        /// </summary>
        public int Insert(IUserPassword entity)
        {
            return Protected_Insert(entity, true, true);
        }

        public void Update(IUserPassword entity)
        {
            Update(entity, false);
        }
        
        public void Update(IUserPassword entity, bool updateGuid = false)
        {
            //update, jen pokud to neni insert
            // ; jinak nelze prejmenovat uzivatele na jiz existujiciho
            if (string.IsNullOrEmpty(entity.Login))
            {
                throw new UserWithoutLoginException();
            }

            // Counts the records already holding the requested login. Example: ID 5 is renamed
            // from "anna" to "bob" while ID 7 holds "bob". The count is 1, and the check below
            // finds no row with ID 5 and login "bob", so it throws. A count of 0 means the login
            // is free, which allows a rename.
            int userCount = GetCount(CriteriaBase<FE_UserPassword>.Equals(FE_UserPassword.Login, entity.Login));
            if (userCount == 1)
            {
                if (GetCount(CriteriaBase<FE_UserPassword>.And(
                    CriteriaBase<FE_UserPassword>.Equals(FE_UserPassword.ID, entity.ID),
                    CriteriaBase<FE_UserPassword>.Equals(FE_UserPassword.Login, entity.Login))) == 0)
                {
                    throw new DuplicateLoginException(entity.Login);
                }

            }
            else if (userCount > 1)
            {
                throw new DuplicateLoginException(entity.Login);
            }


            // Reads the login stored for this ID before the update writes the new one. Doing it
            // after Protected_Update would return the new login and hide the rename.
            string currentUserLogin = (string)FindDistinctValues(FE_UserPassword.Login, CriteriaBase<FE_UserPassword>.Equals(FE_UserPassword.ID, entity.ID))[0];
            //Pokud se zmena login, je treba updatovat i FebdokInstallace
            if (currentUserLogin != entity.Login)
            {
                ((FebdokInstallation_Manager)((UserReg)RegisterReference).FebdokInstallations).ChangeUserLogin(currentUserLogin, entity.Login);
            }

            // Hashing comes after the login checks and before the write. An empty NewPassword
            // leaves the existing HashedPassword untouched.
            HashNewPassword(entity);
            // The timestamp flag is always true on this path.
            Protected_Update(entity, updateGuid, true);
        }

        public void UpdateAll(IUserPassword entity, CriteriaBase<FE_UserPassword> crit)
        {
            if (string.IsNullOrEmpty(entity.Login))
            {
                throw new UserWithoutLoginException();
            }

            // Exactly one matching record is required. None returns without any change; more than
            // one throws DuplicateLoginException.
            var users = FindAll(criteria: crit);
            if (users.Count == 0) return;
            if (users.Count > 1)
            {
                throw new DuplicateLoginException(entity.Login);
            }
            // Overwrites the caller's entity ID with the found record's ID, so the following
            // Update applies to that row and runs the full login checks.
            entity.ID = users[0].ID;
            Update(entity);
        }

        void HashNewPassword(IUserPassword entity)
        {
            // Null or empty NewPassword skips hashing, so an entity without a new password keeps
            // its stored hash.
            if (!string.IsNullOrEmpty(entity.NewPassword))
            {
                entity.HashedPassword = PasswordService.HashPassword(entity.NewPassword, InputAlphabetEnum.Ascii, OutputAlphabetEnum.Hexadecimal);
            }
        }

        /// <summary>
        /// Goes straight to Protected_InsertMultiple with the timestamp flag off. There are no
        /// per-record login checks or password hashing here.
        /// </summary>
        public void InsertMultiple(IEnumerable<IUserPassword> entities, bool autogenerateGuid = false)
        {
            Protected_InsertMultiple(entities, autogenerateGuid, false);
        }

        /// <summary>
        /// Like InsertMultiple, this skips the login checks, password hashing and installation
        /// login updates that single-record Update performs.
        /// </summary>
        public void UpdateMultiple(IEnumerable<IUserPassword> entities, bool updateGuid = false)
        {
            Protected_UpdateMultiple(entities, updateGuid, false);
        }
    }
}
