/*
 * Declares access to stored user account and settings records over ITableManager. It covers
 * creating a default record, per-column searches, lookups by login or GUID, a login check, an
 * update driven by criteria, and inserts and updates. Unlike the generator and transformer
 * managers, the inserts and updates here carry only a GUID flag and no timestamp flag.
 */
using System.Collections.Generic;
using FebUtil.Entities;

namespace FebUtil.DbInterface.IManager
{
    /// <summary>
    /// This interface contains operations to get and modify stored UserPassword objects.
    /// </summary>
    public interface IUserPassword_Manager : ITableManager<IUserPassword, FE_UserPassword>
    {
        /// <summary>
        /// Returns the concrete UserPassword class, not the IUserPassword interface that the other
        /// members use.
        /// </summary>
        UserPassword CreateDefault();

        /// <summary>
        /// This method takes thirty-five optional filters. The third is called HashedPassword here
        /// but Password in FindFirst, so a named argument written for one method does not compile
        /// against the other.
        /// </summary>
        List<IUserPassword> FindAll(int? ID = null, string Login = null, string HashedPassword = null, string FullName = null, bool? FebdokSendIsaf = null, bool? FebdokLocalInstallation = null, string UserModifyingList = null, string UserReadingList = null, bool? CableObsolete = null, string CableListNO = null, string CableListDK = null, string CableListUK = null, string CableListFI = null, string CableListSE = null, bool? ProtectiveDeviceObsolete = null, string ProtectiveDeviceList = null, short? ProtectiveDeviceListNumber = null, string CircuitPrefix = null, short? NumberOfModificationsAutomaticSaving = null, string DefaultDno = null, string DefaultDnoIsafEmail = null, string DefaultDnoContactPerson = null, string InstallerIsafEmail = null, bool? ShowStartupDlg = null, int? ApplyProjectReg = null, string EdokLogin = null, string EdokPassword = null, SmtpConfigurationEnum? SmtpConfiguration = null, string SmtpServer = null, string SmtpServerLogin = null, string SmtpServerPassword = null, short? SmtpServerPort = null, bool? SmtpSSL = null, SmtpAuthenticationEnum? SmtpAuthentication = null, bool? InstallationGenerateOrder = null);
        /// <summary>
        /// Looks up a single record by its login string.
        /// </summary>
        IUserPassword FindByLogin(string login);
        /// <summary>
        /// Marked new to hide the inherited FindFirst. Apart from the Password name at position
        /// three, its filters match FindAll's in order and type.
        /// </summary>
        new IUserPassword FindFirst(int? ID = null, string Login = null, string Password = null, string FullName = null, bool? FebdokSendIsaf = null, bool? FebdokLocalInstallation = null, string UserModifyingList = null, string UserReadingList = null, bool? CableObsolete = null, string CableListNO = null, string CableListDK = null, string CableListUK = null, string CableListFI = null, string CableListSE = null, bool? ProtectiveDeviceObsolete = null, string ProtectiveDeviceList = null, short? ProtectiveDeviceListNumber = null, string CircuitPrefix = null, short? NumberOfModificationsAutomaticSaving = null, string DefaultDno = null, string DefaultDnoIsafEmail = null, string DefaultDnoContactPerson = null, string InstallerIsafEmail = null, bool? ShowStartupDlg = null, int? ApplyProjectReg = null, string EdokLogin = null, string EdokPassword = null, SmtpConfigurationEnum? SmtpConfiguration = null, string SmtpServer = null, string SmtpServerLogin = null, string SmtpServerPassword = null, short? SmtpServerPort = null, bool? SmtpSSL = null, SmtpAuthenticationEnum? SmtpAuthentication = null, bool? InstallationGenerateOrder = null);
        IUserPassword FindByGuid(string guid);
        
        /// <summary>
        /// Pairs one entity with a CriteriaBase over FE_UserPassword, rather than taking a list as
        /// UpdateMultiple does.
        /// </summary>
        void UpdateAll(IUserPassword entity, CriteriaBase<FE_UserPassword> crit);
        
        /// <summary>
        /// Takes the login and password as strings and reports the result only as a bool, so the
        /// return value does not say which of the two failed to match.
        /// </summary>
        bool VerifyUser(string login, string password);
        
        /// <summary>
        /// Insert defaults autogenerateGuid to true, while InsertMultiple defaults it to false.
        /// </summary>
        int Insert(IUserPassword entity, bool autogenerateGuid = true);
        void InsertMultiple(IEnumerable<IUserPassword> entities, bool autogenerateGuid = false);
        
        /// <summary>
        /// Update and UpdateMultiple both call the flag updateGuid and default it to false.
        /// </summary>
        void Update(IUserPassword entity, bool updateGuid = false);
        void UpdateMultiple(IEnumerable<IUserPassword> entities, bool updateGuid = false);
    }
}
