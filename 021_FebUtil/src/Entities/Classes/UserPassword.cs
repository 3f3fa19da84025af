/*
 * Holds one user's settings record: login and password fields, flags, two user lists, cable and
 * protective-device list choices, default contact fields, SMTP mail settings and dialog colours.
 * CopyShallow and CopyDeep both clone the object and differ only in whether the two UsersList
 * objects are shared with the original or rebuilt.
 */
using FebUtil.Entities.BaseClasses;
using FebUtil.Operations;
using System.Collections.Generic;
using System.Drawing;
using System;

namespace FebUtil.Entities
{
    public class UserPassword : AEntityWithId, IUserPassword
    {
        public UserPassword()
        {
            // Both lists start empty, so a new object has no null lists, while DialogColors stays
            // null until a caller assigns it.
            UserModifyingList = new UsersList();
            UserReadingList = new UsersList();
        }

        public string Guid { get; set; }
        public DateTime LastModified { get; set; }
        public string Login { get; set; }
        public string HashedPassword { get; set; }
        public string NewPassword { get; set; }
        public string FullName { get; set; }
        public bool FebdokSendIsaf { get; set; }
        public bool FebdokLocalInstallation { get; set; }
        public UsersList UserModifyingList { get; set; }
        public UsersList UserReadingList { get; set; }
        public bool CableObsolete { get; set; }
        public string CableListNO { get; set; }
        public string CableListDK { get; set; }
        public string CableListUK { get; set; }
        public string CableListFI { get; set; }
        public string CableListSE { get; set; }
        public bool ProtectiveDeviceObsolete { get; set; }
        public string ProtectiveDeviceList { get; set; }
        public short ProtectiveDeviceListNumber { get; set; }
        public string CircuitPrefix { get; set; }
        public short NumberOfModificationsAutomaticSaving { get; set; }
        public string DefaultDno { get; set; }
        public string DefaultDnoIsafEmail { get; set; }
        public string DefaultDnoContactPerson { get; set; }
        public string InstallerIsafEmail { get; set; }
        public bool ShowStartupDlg { get; set; }
        public int ApplyProjectReg { get; set; }
        public string EdokLogin { get; set; }
        public string EdokPassword { get; set; }
        public SmtpConfigurationEnum SmtpConfiguration { get; set; }
        public string SmtpServer { get; set; }
        public string SmtpServerLogin { get; set; }
        public string SmtpServerPassword { get; set; }
        public short SmtpServerPort { get; set; }
        public bool SmtpSSL { get; set; }
        public SmtpAuthenticationEnum SmtpAuthentication { get; set; }
        public bool InstallationGenerateOrder { get; set; }
        public Dictionary<DialogColor, Color> DialogColors { get; set; }

        public IUserPassword CopyShallow()
        {
            // MemberwiseClone copies field values, so the clone shares UserModifyingList,
            // UserReadingList and DialogColors with this object; changing one list changes it for
            // both.
            return (IUserPassword)MemberwiseClone();
        }

        public IUserPassword CopyDeep(bool onlyOneLevel = true)
        {
            UserPassword copy = (UserPassword)MemberwiseClone();
            // Each list is rebuilt from its own ToString text through the UsersList string
            // constructor, so the copy holds new list objects and a null list stays null;
            // DialogColors is not rebuilt, so both objects still share one dictionary.
            copy.UserModifyingList = UserModifyingList == null ? null : new UsersList(UserModifyingList.ToString());
            copy.UserReadingList = UserReadingList == null ? null : new UsersList(UserReadingList.ToString());
            return copy;
        }
    }
}
