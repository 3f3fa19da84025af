/*
 * Wraps an IUserPassword entity so that each property write is stored in the wrapped Entity and
 * then reported through NotifyPropertyChanged under that property's name. It covers login and
 * password fields, user lists, cable and protective device list settings, Isaf and SMTP settings,
 * and dialog colours. Getters read directly from Entity, and the wrapper holds no values of its
 * own. The two copy methods ask the entity for a copy and wrap the result in a new instance of
 * this class, so callers keep getting an object with the same notify-on-set behaviour.
 */
using System.Collections.Generic;
using System.Drawing;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities.NotifyingChange
{
    public class UserPassword_NotifyingChange : NotifyingChange_Base<UserPassword, IUserPassword>, IUserPassword
    {
        public UserPassword_NotifyingChange()
        {
        }

        /// <summary>
        /// Passes the entity to the base constructor. This class does no null check of its own.
        /// </summary>
        public UserPassword_NotifyingChange(IUserPassword entity) : base(entity)
        {
        }
        #region Get set for properties

        public int ID
        {
            get { return Entity.ID; }
            set
            {
                Entity.ID = value;
                // Every setter here writes Entity first and then calls NotifyPropertyChanged with
                // a literal name. The literal must match the property name, because the compiler
                // does not check it.
                NotifyPropertyChanged("ID");
            }
        }

        public string Login
        {
            get { return Entity.Login; }
            set
            {
                Entity.Login = value;
                NotifyPropertyChanged("Login");
            }
        }

        /// <summary>
        /// Setting NewPassword does not change HashedPassword in this wrapper, and the reverse is
        /// also true. Any hashing or pairing of the two happens outside this class.
        /// </summary>
        public string NewPassword
        {
            get { return Entity.NewPassword; }
            set
            {
                Entity.NewPassword = value;
                NotifyPropertyChanged("NewPassword");
            }
        }

        /// <summary>
        /// The string is stored and returned exactly as given. No hashing or encoding is done here.
        /// </summary>
        public string HashedPassword
        {
            get { return Entity.HashedPassword; }
            set
            {
                Entity.HashedPassword = value;
                NotifyPropertyChanged("HashedPassword");
            }
        }

        public string FullName
        {
            get { return Entity.FullName; }
            set
            {
                Entity.FullName = value;
                NotifyPropertyChanged("FullName");
            }
        }

        public bool FebdokSendIsaf
        {
            get { return Entity.FebdokSendIsaf; }
            set
            {
                Entity.FebdokSendIsaf = value;
                NotifyPropertyChanged("FebdokSendIsaf");
            }
        }

        public bool FebdokLocalInstallation
        {
            get { return Entity.FebdokLocalInstallation; }
            set
            {
                Entity.FebdokLocalInstallation = value;
                NotifyPropertyChanged("FebdokLocalInstallation");
            }
        }
        #region User lists
        /// <summary>
        /// Only assigning a different UsersList through this setter notifies. Changes made inside
        /// the returned list are not reported by this wrapper.
        /// </summary>
        public UsersList UserModifyingList
        {
            get { return Entity.UserModifyingList; }
            set
            {
                Entity.UserModifyingList = value;
                NotifyPropertyChanged("UserModifyingList");
            }
        }

        public UsersList UserReadingList
        {
            get { return Entity.UserReadingList; }
            set
            {
                Entity.UserReadingList = value;
                NotifyPropertyChanged("UserReadingList");
            }
        }
        #endregion
        #region Cables
        public bool CableObsolete
        {
            get { return Entity.CableObsolete; }
            set
            {
                Entity.CableObsolete = value;
                NotifyPropertyChanged("CableObsolete");
            }
        }

        /// <summary>
        /// The five country cable list strings are separate fields. Setting one leaves the others
        /// and CableObsolete untouched.
        /// </summary>
        public string CableListNO
        {
            get { return Entity.CableListNO; }
            set
            {
                Entity.CableListNO = value;
                NotifyPropertyChanged("CableListNO");
            }
        }

        public string CableListDK
        {
            get { return Entity.CableListDK; }
            set
            {
                Entity.CableListDK = value;
                NotifyPropertyChanged("CableListDK");
            }
        }

        public string CableListUK
        {
            get { return Entity.CableListUK; }
            set
            {
                Entity.CableListUK = value;
                NotifyPropertyChanged("CableListUK");
            }
        }

        public string CableListFI
        {
            get { return Entity.CableListFI; }
            set
            {
                Entity.CableListFI = value;
                NotifyPropertyChanged("CableListFI");
            }
        }

        public string CableListSE
        {
            get { return Entity.CableListSE; }
            set
            {
                Entity.CableListSE = value;
                NotifyPropertyChanged("CableListSE");
            }
        }
        #endregion
        #region Protecive Device List
        public bool ProtectiveDeviceObsolete
        {
            get { return Entity.ProtectiveDeviceObsolete; }
            set
            {
                Entity.ProtectiveDeviceObsolete = value;
                NotifyPropertyChanged("ProtectiveDeviceObsolete");
            }
        }

        public string ProtectiveDeviceList
        {
            get { return Entity.ProtectiveDeviceList; }
            set
            {
                Entity.ProtectiveDeviceList = value;
                NotifyPropertyChanged("ProtectiveDeviceList");
            }
        }

        /// <summary>
        /// The value is held as a short, so it carries values from -32768 to 32767. The wrapper
        /// passes it through without any range check.
        /// </summary>
        public short ProtectiveDeviceListNumber
        {
            get { return Entity.ProtectiveDeviceListNumber; }
            set
            {
                Entity.ProtectiveDeviceListNumber = value;
                NotifyPropertyChanged("ProtectiveDeviceListNumber");
            }
        }
        #endregion

        public string CircuitPrefix
        {
            get { return Entity.CircuitPrefix; }
            set
            {
                Entity.CircuitPrefix = value;
                NotifyPropertyChanged("CircuitPrefix");
            }
        }

        /// <summary>
        /// Stored as given with no bounds check. A zero or negative value reaches the entity
        /// unchanged, and how it is used is decided elsewhere.
        /// </summary>
        public short NumberOfModificationsAutomaticSaving
        {
            get { return Entity.NumberOfModificationsAutomaticSaving; }
            set
            {
                Entity.NumberOfModificationsAutomaticSaving = value;
                NotifyPropertyChanged("NumberOfModificationsAutomaticSaving");
            }
        }

        #region Isaf settings
        public string DefaultDno
        {
            get { return Entity.DefaultDno; }
            set
            {
                Entity.DefaultDno = value;
                NotifyPropertyChanged("DefaultDno");
            }
        }

        public string DefaultDnoIsafEmail
        {
            get { return Entity.DefaultDnoIsafEmail; }
            set
            {
                Entity.DefaultDnoIsafEmail = value;
                NotifyPropertyChanged("DefaultDnoIsafEmail");
            }
        }

        public string DefaultDnoContactPerson
        {
            get { return Entity.DefaultDnoContactPerson; }
            set
            {
                Entity.DefaultDnoContactPerson = value;
                NotifyPropertyChanged("DefaultDnoContactPerson");
            }
        }

        public string InstallerIsafEmail
        {
            get { return Entity.InstallerIsafEmail; }
            set
            {
                Entity.InstallerIsafEmail = value;
                NotifyPropertyChanged("InstallerIsafEmail");
            }
        }

        public bool ShowStartupDlg
        {
            get { return Entity.ShowStartupDlg; }
            set
            {
                Entity.ShowStartupDlg = value;
                NotifyPropertyChanged("ShowStartupDlg");
            }
        }

        /// <summary>
        /// Although the name reads like a flag, this is an int and is passed through as is. The
        /// wrapper gives no meaning to particular values.
        /// </summary>
        public int ApplyProjectReg
        {
            get { return Entity.ApplyProjectReg; }
            set
            {
                Entity.ApplyProjectReg = value;
                NotifyPropertyChanged("ApplyProjectReg");
            }
        }

        public string EdokLogin
        {
            get { return Entity.EdokLogin; }
            set
            {
                Entity.EdokLogin = value;
                NotifyPropertyChanged("EdokLogin");
            }
        }

        /// <summary>
        /// Kept and returned as the same plain string that was assigned. This wrapper does no
        /// encoding.
        /// </summary>
        public string EdokPassword
        {
            get { return Entity.EdokPassword; }
            set
            {
                Entity.EdokPassword = value;
                NotifyPropertyChanged("EdokPassword");
            }
        }
        #endregion
        #region Email/SMTP Settings
        /// <summary>
        /// Changing the configuration choice does not clear or reset the server, login, port, SSL
        /// or authentication fields below. Each SMTP field changes only when it is assigned itself.
        /// </summary>
        public SmtpConfigurationEnum SmtpConfiguration
        {
            get { return Entity.SmtpConfiguration; }
            set
            {
                Entity.SmtpConfiguration = value;
                NotifyPropertyChanged("SmtpConfiguration");
            }
        }

        public string SmtpServer
        {
            get { return Entity.SmtpServer; }
            set
            {
                Entity.SmtpServer = value;
                NotifyPropertyChanged("SmtpServer");
            }
        }

        public string SmtpServerLogin
        {
            get { return Entity.SmtpServerLogin; }
            set
            {
                Entity.SmtpServerLogin = value;
                NotifyPropertyChanged("SmtpServerLogin");
            }
        }

        /// <summary>
        /// Stored as the same plain string that was assigned. This wrapper does no encoding.
        /// </summary>
        public string SmtpServerPassword
        {
            get { return Entity.SmtpServerPassword; }
            set
            {
                Entity.SmtpServerPassword = value;
                NotifyPropertyChanged("SmtpServerPassword");
            }
        }

        public short SmtpServerPort
        {
            get { return Entity.SmtpServerPort; }
            set
            {
                Entity.SmtpServerPort = value;
                NotifyPropertyChanged("SmtpServerPort");
            }
        }

        public bool SmtpSSL
        {
            get { return Entity.SmtpSSL; }
            set
            {
                Entity.SmtpSSL = value;
                NotifyPropertyChanged("SmtpSSL");
            }
        }

        public SmtpAuthenticationEnum SmtpAuthentication
        {
            get { return Entity.SmtpAuthentication; }
            set
            {
                Entity.SmtpAuthentication = value;
                NotifyPropertyChanged("SmtpAuthentication");
            }
        }
        #endregion
        public bool InstallationGenerateOrder
        {
            get { return Entity.InstallationGenerateOrder; }
            set
            {
                Entity.InstallationGenerateOrder = value;
                NotifyPropertyChanged("InstallationGenerateOrder");
            }
        }

        /// <summary>
        /// The getter returns the entity's dictionary object. Changing, adding or removing an entry
        /// in it calls no NotifyPropertyChanged. Only assigning a whole dictionary here notifies.
        /// </summary>
        public Dictionary<DialogColor, Color> DialogColors
        {
            get { return Entity.DialogColors; }
            set
            {
                Entity.DialogColors = value;
                NotifyPropertyChanged("DialogColors");
            }
        }

        public string Guid
        {
            get { return Entity.Guid; }
            set
            {
                Entity.Guid = value;
                NotifyPropertyChanged("Guid");
            }
        }

        /// <summary>
        /// Not updated automatically when other properties change. It changes only when assigned.
        /// </summary>
        public System.DateTime LastModified
        {
            get { return Entity.LastModified; }
            set
            {
                Entity.LastModified = value;
                NotifyPropertyChanged("LastModified");
            }
        }
        #endregion

        /// <summary>
        /// Wraps the entity's shallow copy in a new UserPassword_NotifyingChange instead of
        /// returning the bare copy. The result therefore behaves like this wrapper, and the new
        /// instance is a separate object from this one.
        /// </summary>
        public IUserPassword CopyShallow()
        {
            return new UserPassword_NotifyingChange(Entity.CopyShallow());
        }

        /// <summary>
        /// onlyOneLevel is forwarded unchanged with a default of true, so how deep the copy goes is
        /// decided by the entity. The copy comes back inside a new wrapper instance.
        /// </summary>
        public IUserPassword CopyDeep(bool onlyOneLevel = true)
        {
            return new UserPassword_NotifyingChange(Entity.CopyDeep(onlyOneLevel));
        }
    }
}
