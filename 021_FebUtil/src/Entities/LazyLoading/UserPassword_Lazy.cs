/*
 * Wraps an IUserPassword, forwarding login, password, list, SMTP, default-contact and
 * dialog-colour settings to the base class's Entity with no loaders or checks. It is built either
 * from a ready entity or from an id and a lookup function. The two copy methods ask Entity for a
 * copy and wrap that copy in a fresh UserPassword_Lazy, so callers keep working through the
 * wrapper type.
 */
using FebUtil.Entities.BaseClasses;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace FebUtil.Entities.LazyLoading
{
    public class UserPassword_Lazy : LazyWithId_Base<UserPassword, IUserPassword>, IUserPassword
    {
        public UserPassword_Lazy(IUserPassword entity) : base(entity) { }


        public UserPassword_Lazy(int id, Func<int, IUserPassword> getEntity) : base(id, getEntity) { }


        /// <summary>
        /// Login, HashedPassword and NewPassword are independent pass-throughs, and the wrapper
        /// itself never derives one from another when any of them is set.
        /// </summary>
        public String Login { get => Entity.Login; set => Entity.Login = value; }
        public String HashedPassword { get => Entity.HashedPassword; set => Entity.HashedPassword = value; }
        public String NewPassword { get => Entity.NewPassword; set => Entity.NewPassword = value; }
        public String FullName { get => Entity.FullName; set => Entity.FullName = value; }
        public Boolean FebdokSendIsaf { get => Entity.FebdokSendIsaf; set => Entity.FebdokSendIsaf = value; }
        public Boolean FebdokLocalInstallation { get => Entity.FebdokLocalInstallation; set => Entity.FebdokLocalInstallation = value; }
        /// <summary>
        /// Both UsersList values are forwarded as they are, with no null check.
        /// </summary>
        public UsersList UserModifyingList { get => Entity.UserModifyingList; set => Entity.UserModifyingList = value; }
        public UsersList UserReadingList { get => Entity.UserReadingList; set => Entity.UserReadingList = value; }

        public Boolean CableObsolete { get => Entity.CableObsolete; set => Entity.CableObsolete = value; }
        public String CableListNO { get => Entity.CableListNO; set => Entity.CableListNO = value; }
        public String CableListDK { get => Entity.CableListDK; set => Entity.CableListDK = value; }
        public String CableListUK { get => Entity.CableListUK; set => Entity.CableListUK = value; }
        public String CableListFI { get => Entity.CableListFI; set => Entity.CableListFI = value; }
        public String CableListSE { get => Entity.CableListSE; set => Entity.CableListSE = value; }

        public Boolean ProtectiveDeviceObsolete { get => Entity.ProtectiveDeviceObsolete; set => Entity.ProtectiveDeviceObsolete = value; }
        public String ProtectiveDeviceList { get => Entity.ProtectiveDeviceList; set => Entity.ProtectiveDeviceList = value; }
        /// <summary>
        /// ProtectiveDeviceListNumber, NumberOfModificationsAutomaticSaving and SmtpServerPort are
        /// short, so they hold values only up to 32767, while ApplyProjectReg is an int.
        /// </summary>
        public short ProtectiveDeviceListNumber { get => Entity.ProtectiveDeviceListNumber; set => Entity.ProtectiveDeviceListNumber = value; }
        public String CircuitPrefix { get => Entity.CircuitPrefix; set => Entity.CircuitPrefix = value; }

        public short NumberOfModificationsAutomaticSaving { get => Entity.NumberOfModificationsAutomaticSaving; set => Entity.NumberOfModificationsAutomaticSaving = value; }
        public String DefaultDno { get => Entity.DefaultDno; set => Entity.DefaultDno = value; }
        public String DefaultDnoIsafEmail { get => Entity.DefaultDnoIsafEmail; set => Entity.DefaultDnoIsafEmail = value; }
        public String DefaultDnoContactPerson { get => Entity.DefaultDnoContactPerson; set => Entity.DefaultDnoContactPerson = value; }
        public String InstallerIsafEmail { get => Entity.InstallerIsafEmail; set => Entity.InstallerIsafEmail = value; }

        public bool ShowStartupDlg { get => Entity.ShowStartupDlg; set => Entity.ShowStartupDlg = value; }
        public int ApplyProjectReg { get => Entity.ApplyProjectReg; set => Entity.ApplyProjectReg = value; }

        public String EdokLogin { get => Entity.EdokLogin; set => Entity.EdokLogin = value; }
        public String EdokPassword { get => Entity.EdokPassword; set => Entity.EdokPassword = value; }

        /// <summary>
        /// The SMTP settings are seven separate pass-throughs, and nothing here ties SmtpSSL or
        /// SmtpAuthentication to SmtpConfiguration.
        /// </summary>
        public SmtpConfigurationEnum SmtpConfiguration { get => Entity.SmtpConfiguration; set => Entity.SmtpConfiguration = value; }
        public String SmtpServer { get => Entity.SmtpServer; set => Entity.SmtpServer = value; }
        public String SmtpServerLogin { get => Entity.SmtpServerLogin; set => Entity.SmtpServerLogin = value; }
        public String SmtpServerPassword { get => Entity.SmtpServerPassword; set => Entity.SmtpServerPassword = value; }
        public short SmtpServerPort { get => Entity.SmtpServerPort; set => Entity.SmtpServerPort = value; }
        public Boolean SmtpSSL { get => Entity.SmtpSSL; set => Entity.SmtpSSL = value; }
        public SmtpAuthenticationEnum SmtpAuthentication { get => Entity.SmtpAuthentication; set => Entity.SmtpAuthentication = value; }

        public Boolean InstallationGenerateOrder { get => Entity.InstallationGenerateOrder; set => Entity.InstallationGenerateOrder = value; }

        /// <summary>
        /// Color comes from System.Drawing, which is why that namespace is imported. The wrapper
        /// adds no copy of its own and returns whatever Entity.DialogColors gives.
        /// </summary>
        public Dictionary<DialogColor, Color> DialogColors { get => Entity.DialogColors; set => Entity.DialogColors = value; }

        public String Guid { get => Entity.Guid; set => Entity.Guid = value; }


        public DateTime LastModified { get => Entity.LastModified; set => Entity.LastModified = value; }


        /// <summary>
        /// The new wrapper is built with the entity constructor, so it holds no lookup function and
        /// wraps the copy rather than this object's entity.
        /// </summary>
        public IUserPassword CopyShallow() => new UserPassword_Lazy(Entity.CopyShallow());
        /// <summary>
        /// onlyOneLevel defaults to true and goes to Entity.CopyDeep unchanged, and the result is
        /// wrapped the same way as in CopyShallow.
        /// </summary>
        public IUserPassword CopyDeep(bool onlyOneLevel = true) => new UserPassword_Lazy(Entity.CopyDeep(onlyOneLevel));
    }
}
