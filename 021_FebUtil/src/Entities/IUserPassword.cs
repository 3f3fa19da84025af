/*
 * Describes a user settings record: login and password strings, full name, and modifying and
 * reading user lists. It also holds cable lists per country, a protective device list with its
 * number, and default DNO contact fields. Further fields cover SMTP server settings, startup and
 * saving options, and dialog colors keyed by DialogColor. CopyShallow and CopyDeep both return an
 * IUserPassword, and CopyDeep's onlyOneLevel defaults to true.
 */
using System.Collections.Generic;
using System.Drawing;
using FebUtil.Entities.BaseClasses;
using FebUtil.Operations;

namespace FebUtil.Entities
{
    public interface IUserPassword : IEntityWithId, IEntityWithGuid, IEntityWithLastModified
    {
        string Login { get; set; }
        string HashedPassword { get; set; }
        string NewPassword { get; set; }
        string FullName { get; set; }
        bool FebdokSendIsaf { get; set; }
        bool FebdokLocalInstallation { get; set; }
        /// <summary>
        /// UsersList comes from the imported FebUtil.Operations namespace.
        /// </summary>
        UsersList UserModifyingList { get; set; }
        UsersList UserReadingList { get; set; }
        bool CableObsolete { get; set; }
        /// <summary>
        /// One cable list string per country code NO, DK, UK, FI and SE, each a separate property.
        /// </summary>
        string CableListNO { get; set; }
        string CableListDK { get; set; }
        string CableListUK { get; set; }
        string CableListFI { get; set; }
        string CableListSE { get; set; }
        bool ProtectiveDeviceObsolete { get; set; }
        string ProtectiveDeviceList { get; set; }
        short ProtectiveDeviceListNumber { get; set; }
        string CircuitPrefix { get; set; }
        short NumberOfModificationsAutomaticSaving { get; set; }
        string DefaultDno { get; set; }
        string DefaultDnoIsafEmail { get; set; }
        string DefaultDnoContactPerson { get; set; }
        string InstallerIsafEmail { get; set; }
        bool ShowStartupDlg { get; set; }
        int ApplyProjectReg { get; set; }
        string EdokLogin { get; set; }
        string EdokPassword { get; set; }
        /// <summary>
        /// SmtpConfiguration and SmtpAuthentication are enum-typed, while the port is a short.
        /// </summary>
        SmtpConfigurationEnum SmtpConfiguration { get; set; }
        string SmtpServer { get; set; }
        string SmtpServerLogin { get; set; }
        string SmtpServerPassword { get; set; }
        short SmtpServerPort { get; set; }
        bool SmtpSSL { get; set; }
        SmtpAuthenticationEnum SmtpAuthentication { get; set; }
        bool InstallationGenerateOrder { get; set; }
        /// <summary>
        /// The values are System.Drawing.Color, which is why that namespace is imported.
        /// </summary>
        Dictionary<DialogColor, Color> DialogColors { get; set; }
        IUserPassword CopyShallow();
        IUserPassword CopyDeep(bool onlyOneLevel = true);
    }
}
