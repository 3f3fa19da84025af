/*
 * Holds process-wide static state for the program: installation settings and database file
 * locations read lazily from two settings keys, license-related parties, the logged-in user's
 * preferences, and lookup of protective-device backup or discrimination tables. Path and flag
 * properties read their key value on first use and cache it, with fallbacks built from the cached
 * directory paths. GetUserPreferences must run after FebDokUser is set; it copies that user's
 * stored record into the static preference fields that other members read.
 * RetrieveProtectiveDeviceTableBackup tries a caller-supplied plant list first, then the global
 * ListOfTables, and widens the match step by step. Counter helpers at the end produce department
 * and order identifiers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FebGui.WinForms;
using MelmeVik;
using FebUtil.Entities;
using FebUtil.Operations;

namespace MelmeVik
{
    /// <summary>
    /// Every member is static, so each value is shared by the whole process and lasts for its
    /// lifetime; cached settings stay as first read unless a setter that accepts null is used to
    /// clear them.
    /// </summary>
    public static class FebDokInstance
    {
        /// <summary>
        /// Created on first read as an empty OrganizationAndPerson and never replaced, since there
        /// is no setter; callers fill in its members on the returned instance.
        /// </summary>
        public static OrganizationAndPerson LicenseSupport
        {
            get
            {
                if (_LicenseSupport == null)
                {
                    _LicenseSupport = new OrganizationAndPerson();
                }
                return _LicenseSupport;
            }
        }

        /// <summary>
        /// Backing field for LicenseSupport; stays null until the getter first runs.
        /// </summary>
        private static OrganizationAndPerson _LicenseSupport = null;

        /// <summary>
        /// Same create-on-first-read pattern as LicenseSupport, so the getter never returns null;
        /// the backing store is the private auto-property below rather than a field.
        /// </summary>
        public static OrganizationAndPerson Licensee
        {
            get
            {
                if (_Licensee == null)
                {
                    _Licensee = new OrganizationAndPerson();
                }
                return _Licensee;
            }
        }

        private static OrganizationAndPerson _Licensee { get; set; } = null;

        /// <summary>
        /// Unlike the other two parties this one can be replaced; assigning null makes the next
        /// read create a fresh empty instance, so the getter still never returns null.
        /// </summary>
        public static OrganizationAndPerson LicenseeAspHost
        {
            get
            {
                if (_LicenseeAspHost == null)
                {
                    _LicenseeAspHost = new OrganizationAndPerson();
                }
                return _LicenseeAspHost;
            }
            set
            {
                _LicenseeAspHost = value;
            }
        }

        private static OrganizationAndPerson _LicenseeAspHost = null;

        /// <summary>
        /// Plain wrapper with no validation; until something assigns it, the value is
        /// default(CountryEnum), the enum's zero value.
        /// </summary>
        public static CountryEnum UserInterfaceLanguage
        {
            get { return _UserInterfaceLanguage; }
            set { _UserInterfaceLanguage = value; }
        }

        private static CountryEnum _UserInterfaceLanguage = default(CountryEnum);

        /// <summary>
        /// Null until login code assigns it; FebDokAdmin and GetUserPreferences both read this
        /// name, so it must be set before either is used.
        /// </summary>
        public static string FebDokUser { get; set; } = null;
        public static string FebDokUserPassword { get; set; } = null;

        /// <summary>
        /// Plain public flags that start false; nothing in this class changes them.
        /// </summary>
        public static bool FebDokAdminTorletraSuper = false;
        public static bool FebDokUpdateAvailable = false;
        public static bool SqlTorletraRegUpdatable = false;
        public static bool FebDokDatabaseUpdateAvailable = false;

        /// <summary>
        /// A separate flag from UsingGlobalDb; assigning it is not gated by the license check that
        /// the UsingGlobalDb setter applies.
        /// </summary>
        public static bool MayUsingGlobalDb = false;

        /// <summary>
        /// Reads the ProgramPathGlobal value from the local-machine key, passes it through ToPath
        /// and caches it. The cache test is IsNullOrWhiteSpace, so while the stored value is
        /// missing or blank the key is read again on every access.
        /// </summary>
        public static string ProgramPathGlobal
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_ProgramPathGlobal))
                {
                    _ProgramPathGlobal = FebDokKeys.KeyFebDokLocalMachine.GetValue("ProgramPathGlobal", "").ToString().ToPath();
                }
                return _ProgramPathGlobal;
            }
            // Only null is accepted, as a way to clear the cache so the next read goes back to the
            // key; any non-null assignment is ignored and leaves the cached path as it was.
            set
            {
                if (value == null)
                {
                    _ProgramPathGlobal = null;
                }
            }
        }
        private static string _ProgramPathGlobal = null;

        /// <summary>
        /// Same lazy read and null-only reset as ProgramPathGlobal, using the HelpPath value from
        /// the local-machine key.
        /// </summary>
        public static string HelpPath
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_HelpPath))
                {
                    _HelpPath = FebDokKeys.KeyFebDokLocalMachine.GetValue("HelpPath", "").ToString().ToPath();
                }
                return _HelpPath;
            }
            set
            {
                if (value == null)
                {
                    _HelpPath = null;
                }
            }
        }
        private static string _HelpPath = null;

        /// <summary>
        /// Same pattern, but this directory comes from the current-user key, not the local-machine
        /// key. SystemDbGlobal and TorletraDbGlobal use it when building their fallback file paths.
        /// </summary>
        public static string DbPathGlobal
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_DbPathGlobal))
                {
                    _DbPathGlobal = FebDokKeys.KeyFebDokCurrentUser.GetValue("DbPathGlobal", "").ToString().ToPath();
                }
                return _DbPathGlobal;
            }
            set
            {
                if (value == null)
                {
                    _DbPathGlobal = null;
                }
            }
        }
        private static string _DbPathGlobal = null;

        /// <summary>
        /// A full file path taken from the key as is, without ToPath. When the key value is blank,
        /// the fixed file name is appended to DbPathGlobal with no separator added here. There is
        /// no setter, so once a non-blank value is cached it holds for the rest of the process.
        /// </summary>
        public static string SystemDbGlobal
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_SystemDbGlobal))
                {
                    _SystemDbGlobal = FebDokKeys.KeyFebDokLocalMachine.GetValue("SystemDbGlobal", "").ToString();
                    if (string.IsNullOrWhiteSpace(_SystemDbGlobal))
                    {
                        // Concatenation reads DbPathGlobal, which may itself trigger a key read
                        // the first time.
                        _SystemDbGlobal = DbPathGlobal + "FebDok.mdw";
                    }
                }
                return _SystemDbGlobal;
            }
        }
        private static string _SystemDbGlobal = null;

        /// <summary>
        /// Same read-then-fallback as SystemDbGlobal, with its own file name. Clearing it with null
        /// does not clear DbPathGlobal, so to rebuild the fallback after the directory changes,
        /// both must be set to null before the next read.
        /// </summary>
        public static string TorletraDbGlobal
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_TorletraDbGlobal))
                {
                    _TorletraDbGlobal = FebDokKeys.KeyFebDokLocalMachine.GetValue("TorletraDbGlobal", "").ToString();
                    if (string.IsNullOrWhiteSpace(_TorletraDbGlobal))
                    {
                        _TorletraDbGlobal = DbPathGlobal + "FebDok-NELFOreg.mdb";
                    }
                }
                return _TorletraDbGlobal;
            }
            set
            {
                if (value == null)
                {
                    _TorletraDbGlobal = null;
                }
            }
        }
        private static string _TorletraDbGlobal = null;

        /// <summary>
        /// Yields a file name without any directory: the DbUserFileNameGlobal value from the
        /// current-user key, or the fixed name below when that is blank. Unlike SystemDbGlobal, the
        /// fallback is not prefixed with a path.
        /// </summary>
        public static string UserDbGlobal
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_UserDbGlobal))
                {
                    _UserDbGlobal = FebDokKeys.KeyFebDokCurrentUser.GetValue("DbUserFileNameGlobal", "").ToString();
                    if (string.IsNullOrWhiteSpace(_UserDbGlobal))
                    {
                        _UserDbGlobal = "FebDok-USERreg.mdb";
                    }
                }
                return _UserDbGlobal;
            }
        }
        private static string _UserDbGlobal = null;

        /// <summary>
        /// Per-installation program directory from the local-machine key, normalised by ToPath and
        /// cached once non-blank; there is no setter, so it cannot be cleared.
        /// </summary>
        public static string ProgramPath
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_ProgramPath))
                {
                    _ProgramPath = FebDokKeys.KeyFebDokLocalMachine.GetValue("ProgramPath", "").ToString().ToPath();
                }
                return _ProgramPath;
            }
        }
        private static string _ProgramPath = null;

        /// <summary>
        /// Local counterpart of DbPathGlobal, read from the current-user key; SystemDb and
        /// TorletraDb build their fallbacks from it.
        /// </summary>
        public static string DbPath
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_DbPath))
                {
                    _DbPath = FebDokKeys.KeyFebDokCurrentUser.GetValue("DbPath", "").ToString().ToPath();
                }
                return _DbPath;
            }
        }
        private static string _DbPath = null;

        /// <summary>
        /// Unlike SystemDbGlobal, which reads the local-machine key, this reads SystemDb from the
        /// current-user key, falling back to DbPath plus the same fixed file name.
        /// </summary>
        public static string SystemDb
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_SystemDb))
                {
                    _SystemDb = FebDokKeys.KeyFebDokCurrentUser.GetValue("SystemDb", "").ToString();
                    if (string.IsNullOrWhiteSpace(_SystemDb))
                    {
                        _SystemDb = DbPath + "FebDok.mdw";
                    }
                }
                return _SystemDb;
            }
        }
        private static string _SystemDb = null;

        /// <summary>
        /// Current-user counterpart of TorletraDbGlobal; fallback is DbPath followed directly by
        /// the fixed file name. No setter, so the first non-blank result is kept.
        /// </summary>
        public static string TorletraDb
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_TorletraDb))
                {
                    _TorletraDb = FebDokKeys.KeyFebDokCurrentUser.GetValue("TorletraDb", "").ToString();
                    if (string.IsNullOrWhiteSpace(_TorletraDb))
                    {
                        _TorletraDb = DbPath + "FebDok-NELFOreg.mdb";
                    }
                }
                return _TorletraDb;
            }
        }
        private static string _TorletraDb = null;

        /// <summary>
        /// Bare file name from the DbUserFileName value, or the same default name as UserDbGlobal;
        /// no directory is added here.
        /// </summary>
        public static string UserDb
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_UserDb))
                {
                    _UserDb = FebDokKeys.KeyFebDokCurrentUser.GetValue("DbUserFileName", "").ToString();
                    if (string.IsNullOrWhiteSpace(_UserDb))
                    {
                        _UserDb = "FebDok-USERreg.mdb";
                    }
                }
                return _UserDb;
            }
        }
        private static string _UserDb = null;

        /// <summary>
        /// The getter reports the stored flag, but the setter only takes effect when
        /// FebLicenseInfo.LicenseLocalClient is true at the moment of assignment; otherwise the
        /// assignment is dropped silently and the flag keeps its previous value, false by default.
        /// </summary>
        public static bool UsingGlobalDb
        {
            get { return _UsingGlobalDb; }
            set
            {
                if (FebLicenseInfo.LicenseLocalClient)
                {
                    _UsingGlobalDb = value;
                }
            }
        }

        private static bool _UsingGlobalDb = false;

        /// <summary>
        /// Cached in a nullable bool, so even a false result is stored and the key is read once per
        /// process, unlike the string properties. The match is exact and case-sensitive: only the
        /// text Server&amp;Client gives true, and a missing value reads as an empty string and
        /// gives false.
        /// </summary>
        public static bool ServerClient
        {
            get
            {
                if (_ServerClient == null)
                {
                    var install = FebDokKeys.KeyFebDokLocalMachine.GetValue("Installation", "").ToString();
                    _ServerClient = install.Equals("Server&Client");
                }
                return _ServerClient.Value;
            }
        }

        private static bool? _ServerClient = null;



        /// <summary>
        /// Reads the same Installation value as ServerClient but matches Single. Because one string
        /// is compared, the two flags are never both true, though both are false for any other
        /// value.
        /// </summary>
        public static bool SingleUser
        {
            get
            {
                if (_SingleUser == null)
                {
                    var install = FebDokKeys.KeyFebDokLocalMachine.GetValue("Installation", "").ToString();
                    _SingleUser = install.Equals("Single");
                }
                return _SingleUser.Value;
            }
        }

        private static bool? _SingleUser = null;

        /// <summary>
        /// ToUpper makes the comparison case-insensitive, so sql, Sql or SQL all give true; a
        /// missing value becomes an empty string and gives false. The result is cached once,
        /// including false.
        /// </summary>
        public static bool RunningSQL
        {
            get
            {
                if (_RunningSQL == null)
                {
                    _RunningSQL = FebDokKeys.KeyFebDokLocalMachine.GetValue("DatabaseType", "").ToString().ToUpper() == "SQL";
                }
                return _RunningSQL.Value;
            }
        }


        private static bool? _RunningSQL = null;

        /// <summary>
        /// Same as RunningSQL but reads the value named DatabaseTypeGobal; that name must match the
        /// stored value name exactly for the flag to become true.
        /// </summary>
        public static bool RunningSQLGlobal
        {
            get
            {
                if (_RunningSQLGlobal == null)
                {
                    _RunningSQLGlobal = FebDokKeys.KeyFebDokLocalMachine.GetValue("DatabaseTypeGobal", "").ToString().ToUpper() == "SQL";
                }
                return _RunningSQLGlobal.Value;
            }
        }


        private static bool? _RunningSQLGlobal = null;

        /// <summary>
        /// Chooses the directory by the backing flag, so it follows whatever the license-gated
        /// UsingGlobalDb setter last accepted: DbPathGlobal in global mode, DbPath otherwise.
        /// </summary>
        public static string UserDbPath
        {
            get
            {
                if (_UsingGlobalDb)
                {
                    return DbPathGlobal;
                }
                else
                {
                    return DbPath;
                }
            }
        }

        /// <summary>
        /// Exact, case-sensitive comparison; a null or differently cased user name gives false.
        /// </summary>
        public static bool FebDokAdmin
        {
            get
            {
                return FebDokUser != null && FebDokUser == "Admin";
            }
        }

        /// <summary>
        /// All three conditions must hold. Reading LicenseeAspHost here creates an empty instance
        /// if none was assigned, so the comparison runs against that new instance's Organization.
        /// </summary>
        public static bool FebDokAdminAspHost
        {
            get
            {
                return (FebDokAdmin && FebLicenseInfo.LicenseKind == LicenseVersionEnum.AspHost && FebLicenseInfo.LicenseNumber == LicenseeAspHost.Organization.LicenseNumber);
            }
        }

        /// <summary>
        /// Public state written by the CircuitPrefix setter: the text part of the prefix, its
        /// starting number scaled by ten, and the count of digits used when the getter pads a
        /// number.
        /// </summary>
        public static string _CircuitPrefix = "";
        public static int _CircuitPrefixInitialNumber = 0;
        public static int _NumberOfNumberCharacterInPrefix = 0;

        /// <summary>
        /// Without a number part the stored text comes back unchanged. With one, the text is
        /// followed by a zero padded to one digit fewer than the stored count; for a count of 3 the
        /// format is D2, giving the text followed by 00.
        /// </summary>
        public static string CircuitPrefix
        {
            get
            {
                if (_NumberOfNumberCharacterInPrefix > 0)
                {
                    int curPrefixNumber = 0;
                    return _CircuitPrefix + curPrefixNumber.ToString("D" + (_NumberOfNumberCharacterInPrefix - 1).ToString());
                }
                else
                {
                    return _CircuitPrefix;
                }
            }
            // Resets the digit count first so a prefix without digits leaves it at zero.
            // SplitCircuitId fills the text prefix, the number text and its numeric value; a
            // non-blank number text sets the count to its length plus one, and the number is
            // multiplied by ten. For example, if the split yields number text 12 and value 12, the
            // count becomes 3 and the initial number 120.
            set
            {
                _NumberOfNumberCharacterInPrefix = 0;
                string NumberPartOfCircuitPrefix;
                FebDokIdentifiers.SplitCircuitId(value, out _CircuitPrefix, out NumberPartOfCircuitPrefix, out _CircuitPrefixInitialNumber);
                if (!string.IsNullOrWhiteSpace(NumberPartOfCircuitPrefix))
                {
                    _NumberOfNumberCharacterInPrefix = NumberPartOfCircuitPrefix.Length + 1;
                }
                _CircuitPrefixInitialNumber *= 10;
            }
        }

        /// <summary>
        /// DeveloperMode alone makes this true and skips the license check. Otherwise LicenseNumber
        /// must be non-null and at least three characters long, or Substring throws; its first
        /// three characters are compared case-sensitively with FEB.
        /// </summary>
        public static bool EdokDemo
        {
            get
            {
                return (DeveloperMode || FebLicenseInfo.LicenseNumber.Substring(0, 3)=="FEB");
            }
        }

        /// <summary>
        /// Copies the logged-in user's stored record into the static preference fields. FebDokUser
        /// must already be set, and FindByLogin must find a record, because the result is used
        /// without a null check.
        /// </summary>
        public static void GetUserPreferences()
        {
            var LogedInUser = FebDa_tabases.FebUserReg.UserPasswords.FindByLogin(FebDokUser);

            // Assigned through the setter, which splits the text; ApplyCircuitPrefix further down
            // reads the resulting getter, so this assignment must come first.
            CircuitPrefix = LogedInUser.CircuitPrefix;

            // The user's reading and modifying lists are stored as returned, so they may be null
            // if the record holds none.
            UsersWithReadingAccess = LogedInUser.UserReadingList;
            UsersWithWritingAccess = LogedInUser.UserModifyingList;

            DefaultCableTypeDK = LogedInUser.CableListDK;
            DefaultCableTypeFI = LogedInUser.CableListFI;
            DefaultCableTypeNO = LogedInUser.CableListNO;
            DefaultCableTypeSE = LogedInUser.CableListSE;
            DefaultCableTypeUK = LogedInUser.CableListUK;

            // A blank list yields null, not an empty UsersList, so code reading
            // DefaultProtectiveDeviceManufacturers must treat null as no preference.
            if (string.IsNullOrWhiteSpace(LogedInUser.ProtectiveDeviceList))
            {
                DefaultProtectiveDeviceManufacturers = null;
            }
            else
            {
                DefaultProtectiveDeviceManufacturers = new UsersList(LogedInUser.ProtectiveDeviceList);
            }

            // Derived from the getter after the setter ran, so a blank stored prefix gives false.
            // The two obsolete-item display flags are reset to false on every call rather than
            // loaded from the record.
            ApplyCircuitPrefix = (!string.IsNullOrWhiteSpace(CircuitPrefix));
            ShowObseleteCables = false;
            ShowObsoleteProtectiveDevices = false;

            UserMayInstallLocally = LogedInUser.FebdokLocalInstallation;
            // A positive stored count turns automatic saving on; the count is then clamped to 1
            // through 50. For example 0 gives AutomaticSaving false and a count of 1, and 80 gives
            // true and 50.
            AutomaticSaving = LogedInUser.NumberOfModificationsAutomaticSaving > 0;
            NumberOfModificationsAutomaticSaving = Math.Max(1, Math.Min(50, (int)LogedInUser.NumberOfModificationsAutomaticSaving));

            // Default network-operator identifiers and e-mail addresses are copied as plain
            // strings with no checks.
            DefaultDnoAddressGuid = LogedInUser.DefaultDno;
            DefaultDnoContactPersonGuid = LogedInUser.DefaultDnoContactPerson;
            DefaultDnoIsafEmail = LogedInUser.DefaultDnoIsafEmail;
            LicenseeIsafEmail = LogedInUser.InstallerIsafEmail;

            InstallationGenerateOrder = LogedInUser.InstallationGenerateOrder;

            // When the stored window background equals the diagram background, the saved colours
            // are treated as needing defaults: original colours are restored, default colours are
            // written into the user record, and that record is saved back. Otherwise the stored
            // colours are applied as they are.
            if (LogedInUser.DialogColors[DialogColor.DlgWindowBackground] == LogedInUser.DialogColors[DialogColor.CircuitDlgDiagramBackground])
            {
                FebColors.SetOriginalColours();
                FebColors.RetrieveDefaultColors(LogedInUser);
                FebDa_tabases.FebUserReg.UserPasswords.Update(LogedInUser, false);
            }
            else
            {
                FebColors.SetDefaultColors(LogedInUser);
            }

            // For the Admin user, a stored ApplyProjectReg of 1 turns the project register on, the
            // register is always shown and the startup dialog is suppressed.
            if (FebDokAdmin)
            {
                ApplyProjectRegister = (LogedInUser.ApplyProjectReg == 1);
                ShowProjectRegister = true;
                ShowStartupSelections = false;
            }
            else
            {
                // For other users the same stored number means something else: values above 1
                // apply the register and exactly 1 only shows it. For example, a stored 2 gives
                // apply true and show false here, while for Admin it gives apply false and show
                // true.
                ApplyProjectRegister = (LogedInUser.ApplyProjectReg > 1);
                ShowProjectRegister = (LogedInUser.ApplyProjectReg == 1);
                ShowStartupSelections = LogedInUser.ShowStartupDlg;
            }

            // Backup is enabled by the version row with id 1 having a positive backup period; if
            // that row is missing, AutomaticBackup keeps its previous value, which is false until
            // set.
            var version1 = FebDa_tabases.FebUserReg.Versions.FindById(1);
            if (version1 != null)
            {
                AutomaticBackup = (version1.BackupTimePeriod > 0);
            }
        }

        /// <summary>
        /// Null until GetUserPreferences copies the user's lists in.
        /// </summary>
        public static UsersList UsersWithReadingAccess = null;
        public static UsersList UsersWithWritingAccess = null;

        //Default

        public static string DefaultCableTypeDK = "";
        /// <summary>
        /// Per-country default cable type strings, filled by GetUserPreferences and chosen by
        /// GetDefaultCableTypes.
        /// </summary>
        public static string DefaultCableTypeFI = "";
        public static string DefaultCableTypeNO = "";
        public static string DefaultCableTypeSE = "";
        public static string DefaultCableTypeUK = "";

        /// <summary>
        /// Maps each design basis to its country's default cable string: the NEK400 and FEB91 cases
        /// to Norway, the DK cases to Denmark, SFS to Finland, SS to Sweden and BS7671 to the UK.
        /// Any design basis not listed returns an empty string, not null.
        /// </summary>
        public static string GetDefaultCableTypes(DesignBasisEnum designBasis)
        {
            switch (designBasis)
            {
                case DesignBasisEnum.FEB91:
                case DesignBasisEnum.NEK400_1998:
                case DesignBasisEnum.NEK400_2002:
                case DesignBasisEnum.NEK400_2010:
                case DesignBasisEnum.NEK400_2014:
                case DesignBasisEnum.NEK400_2018:
                case DesignBasisEnum.NEK400_2006:
                    return DefaultCableTypeNO;
                case DesignBasisEnum.DK_IEC60364:
                case DesignBasisEnum.DK_IEC60364_52A:
                case DesignBasisEnum.DK_REG_2017:
                    return DefaultCableTypeDK;
                case DesignBasisEnum.SFS144_2000:
                case DesignBasisEnum.SFS600_2007:
                case DesignBasisEnum.SFS6000_2012:
                case DesignBasisEnum.SFS6000_2017:
                    return DefaultCableTypeFI;
                case DesignBasisEnum.SS4241424_ED5:
                case DesignBasisEnum.SS4241424_ED6:
                case DesignBasisEnum.SS4364000_2003:
                case DesignBasisEnum.SS4364000_2009:
                case DesignBasisEnum.SS4364000_2017:
                    return DefaultCableTypeSE;
                case DesignBasisEnum.BS7671_2008:
                case DesignBasisEnum.BS7671_AMD1_2011:
                case DesignBasisEnum.BS7671_AMD2_2013:
                case DesignBasisEnum.BS7671_AMD3_2015:
                    return DefaultCableTypeUK;
                default:
                    return "";
            }
        }

        /// <summary>
        /// Null means the user has no preferred manufacturer list; GetUserPreferences sets it from
        /// the stored text.
        /// </summary>
        public static UsersList DefaultProtectiveDeviceManufacturers = null;

        /// <summary>
        /// Starts null; this class never assigns it.
        /// </summary>
        public static UsersList RecentSelectedProtectiveDevices = null;

        /// <summary>
        /// Set by GetUserPreferences from the stored modification count.
        /// </summary>
        public static bool AutomaticSaving = false;

        public static bool ApplyCircuitPrefix = false;

        public static bool ShowObseleteCables = false;

        public static bool ShowObsoleteProtectiveDevices = false;

        /// <summary>
        /// When true, EdokDemo returns true without looking at the license number.
        /// </summary>
        public static bool DeveloperMode = false;

        public static bool ShowInternalMessages = false;

        /// <summary>
        /// True by default; when false, RetrieveProtectiveDeviceTableBackup stops after the plant
        /// list and never searches ListOfTables.
        /// </summary>
        public static bool UseGlobalBackupTables = true;

        public static bool ShowStartupSelections = false;

        public static bool ApplyProjectRegister = false;

        public static bool ShowProjectRegister = false;

        public static bool InstallationGenerateOrder = false;

        public static bool UserMayInstallLocally = false;

        public static string DefaultDnoAddressGuid = "";

        public static string DefaultDnoContactPersonGuid = "";

        public static string DefaultDnoIsafEmail = "";

        public static string LicenseeIsafEmail = "";

        /// <summary>
        /// Default of 10 until GetUserPreferences replaces it with the user's clamped value in the
        /// range 1 to 50.
        /// </summary>
        public static int NumberOfModificationsAutomaticSaving = 10;

        /// <summary>
        /// Only GetUserPreferences sets it, from the backup period of version row 1.
        /// </summary>
        public static bool AutomaticBackup = false;

        #region Protective Devices

        /// <summary>
        /// Produces the release-type code used to match a device against protective-device tables.
        /// MCBs and earth-fault modules use their tripping unit's curve designation directly; every
        /// other device gets a fixed code chosen from its tripping class.
        /// </summary>
        public static string ProtectiveDeviceTableReleaseType(FebUtil.Entities.IProtectiveDevice ipd)
        {
            if ((BreakerClassEnumStatic.IsMCB(ipd.BreakerClass)) || (ipd.BreakerClass == BreakerClassEnum.EarthFaultModule))
            {
                return ipd.TrippingUnit.CurveDesignation;
            }
            else // FUSE MCCB
            {
                // Electronic releases split three ways: short-circuit only, motor protection, and
                // all remaining electronic classes.
                if (TrippingClass.IsElectronic(ipd.TrippingClass))
                {
                    if (ipd.TrippingClass == TrippingClassEnum.ElectronicShortCircuit)
                    {
                        return "_FDW_2";
                    }
                    else
                    {
                        if (TrippingClass.IsMotorProtection(ipd.TrippingClass))
                        {
                            return "_FDW_7";
                        }
                        else
                        {
                            return "_FDW_1";
                        }
                    }
                }
                else
                {
                    // Non-electronic releases: bimetal first, then motor protection, then
                    // thermal-magnetic settings decide between the last two codes.
                    if (ipd.TrippingClass == TrippingClassEnum.Bimetal)
                    {
                        return "_FDW_5";
                    }
                    else
                    {
                        if (TrippingClass.IsMotorProtection(ipd.TrippingClass))
                        {
                            return "_FDW_6";
                        }
                        else
                        {
                            // A device with no I2 setting but a positive I5, for example I2 = 0
                            // and I5 = 10, gets the same code as an explicit thermal-magnetic
                            // short-circuit class; everything else falls through to the final
                            // code.
                            if (ipd.TrippingUnit.ThermalMagnetic.I2 <= 0 && ipd.TrippingUnit.ThermalMagnetic.I5 > 0)
                            {
                                return "_FDW_4";
                            }
                            else if (ipd.TrippingClass == TrippingClassEnum.ThermalMagneticShortCircuit)
                            {
                                return "_FDW_4";
                            }
                            else
                            {
                                return "_FDW_3";
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Searches a caller-supplied plant list for a table matching the upstream and downstream
        /// devices, the discrimination flag and a minimum voltage level, widening the release-type
        /// match step by step until a table is found or every step has failed. Returns the list
        /// entry itself, or null.
        /// </summary>
        public static ProtectiveDeviceTableApplied RetrieveProtectiveDeviceTableBackupFromPlantList(FebUtil.Entities.IProtectiveDevice upstreamDevice, FebUtil.Entities.IProtectiveDevice downstreamDevice, float voltageLevelMin, bool discrimination, List<ProtectiveDeviceTableApplied> febPlantList)
        {
            bool searchUpstreamReleaseType = true;
            bool searchDownstreamReleaseType = true;
            bool downstreamIsCurrentLimiting = false;
            bool upstreamIsCurrentLimiting = false;
            // Working copies of both tripping classes, changed as the search widens.
            FebUtil.Entities.TrippingClassEnum currentDownstreamTrippingClass_x = downstreamDevice.TrippingClass;
            FebUtil.Entities.TrippingClassEnum currentUpstreamTrippingClass_x = upstreamDevice.TrippingClass;
            string ManufacturerUpstream = string.Empty;
            // Several manufacturer names are folded into one group name so that table rows stored
            // under the group match; any other name is used unchanged and must match the table
            // text exactly.
            switch (upstreamDevice.Manufacturer)
            {
                case "ABB SACE":
                case "ABB STOTZ":
                case "ABB CMC":
                    ManufacturerUpstream = "ABB";
                    break;
                case "MOELLER":
                case "KLØCKNER":
                    ManufacturerUpstream = "EATON";
                    break;
                case "MG":
                case "TELEMEC":
                    ManufacturerUpstream = "SCHNEIDER";
                    break;
                default:
                    ManufacturerUpstream = upstreamDevice.Manufacturer;
                    break;
            }
            string ManufacturerDownstream = string.Empty;
            switch (downstreamDevice.Manufacturer)
            {
                case "ABB SACE":
                case "ABB STOTZ":
                case "ABB CMC":
                    ManufacturerDownstream = "ABB";
                    break;
                case "MOELLER":
                case "KLØCKNER":
                    ManufacturerDownstream = "EATON";
                    break;
                case "MG":
                case "TELEMEC":
                    ManufacturerDownstream = "SCHNEIDER";
                    break;
                default:
                    ManufacturerDownstream = downstreamDevice.Manufacturer;
                    break;
            }
            // A device counts as current-limiting when it is neither an MCB nor a fuse; for such a
            // device the queries below also require its ultimate rated current and performance
            // class to match.
            string upstreamDeviceReleaseType = ProtectiveDeviceTableReleaseType(upstreamDevice);
            upstreamIsCurrentLimiting = (!(BreakerClassEnumStatic.IsMCB(upstreamDevice.BreakerClass) || BreakerClassEnumStatic.IsFuse(upstreamDevice.BreakerClass)));
            string downstreamDeviceReleaseType = ProtectiveDeviceTableReleaseType(downstreamDevice);
            downstreamIsCurrentLimiting = (!(BreakerClassEnumStatic.IsMCB(downstreamDevice.BreakerClass) || BreakerClassEnumStatic.IsFuse(downstreamDevice.BreakerClass)));
            // Each pass builds the release codes from the two search flags, queries, and either
            // returns or widens one side; the loop ends only by return or by the break once both
            // flags are false.
            while (true)
            {
                // When a side's flag is cleared, its release code is replaced by the fixed code
                // _FDW_0, so only table rows stored with that code can match on that side.
                string ReleaseUpstream = (((searchUpstreamReleaseType) ? upstreamDeviceReleaseType : "_FDW_0"));
                string ReleaseDownstream = (((searchDownstreamReleaseType) ? downstreamDeviceReleaseType : "_FDW_0"));
                try
                {
                    List<ProtectiveDeviceTableApplied> matchingTables = null;
                    // Four query shapes cover which sides are both searched by release type and
                    // current-limiting; the extra rated-current and performance-class conditions
                    // are added only for such a side.
                    if (searchUpstreamReleaseType && upstreamIsCurrentLimiting)
                    {
                        if (searchDownstreamReleaseType && downstreamIsCurrentLimiting)
                        {
                            // The voltage test keeps rows at or above 90 percent of the requested
                            // minimum; for voltageLevelMin 10 a row at 9 passes and one at 8.9
                            // does not.
                            matchingTables = febPlantList.FindAll(e => e.ManufacturerUpstream == ManufacturerUpstream &&
                                                                e.BreakerTypeUpstream == upstreamDevice.BreakerUnitType &&
                                                                e.ReleaseTypeUpstream == ReleaseUpstream &&
                                                                e.UltimateRatedInUpstream == upstreamDevice.BreakerUnitRatedIn &&
                                                                e.PerformanceClass1Upstream == upstreamDevice.PerformanceClass &&
                                                                e.ManufacturerDownstream == ManufacturerDownstream &&
                                                                e.BreakerTypeDownstream == downstreamDevice.BreakerUnitType &&
                                                                e.ReleaseTypeDownstream == ReleaseDownstream &&
                                                                e.UltimateRatedInDownstream == downstreamDevice.BreakerUnitRatedIn &&
                                                                e.PerformanceClass1Downstream == downstreamDevice.PerformanceClass &&
                                                                e.DiscriminationTable == discrimination &&
                                                                e.VoltageLevel >= 0.9f * voltageLevelMin); //toleranse pga transformasjon til hele kA
                        }
                        else
                        {
                            matchingTables = febPlantList.FindAll(e => e.ManufacturerUpstream == ManufacturerUpstream &&
                                                                e.BreakerTypeUpstream == upstreamDevice.BreakerUnitType &&
                                                                e.ReleaseTypeUpstream == ReleaseUpstream &&
                                                                e.UltimateRatedInUpstream == upstreamDevice.BreakerUnitRatedIn &&
                                                                e.PerformanceClass1Upstream == upstreamDevice.PerformanceClass &&
                                                                e.ManufacturerDownstream == ManufacturerDownstream &&
                                                                e.BreakerTypeDownstream == downstreamDevice.BreakerUnitType &&
                                                                e.ReleaseTypeDownstream == ReleaseDownstream &&
                                                                e.DiscriminationTable == discrimination &&
                                                                e.VoltageLevel >= 0.9f * voltageLevelMin); //toleranse pga transformasjon til hele kA
                        }
                    }
                    else
                    {
                        if (searchDownstreamReleaseType && downstreamIsCurrentLimiting)
                        {
                            matchingTables = febPlantList.FindAll(e => e.ManufacturerUpstream == ManufacturerUpstream &&
                                                                e.BreakerTypeUpstream == upstreamDevice.BreakerUnitType &&
                                                                e.ReleaseTypeUpstream == ReleaseUpstream &&
                                                                e.ManufacturerDownstream == ManufacturerDownstream &&
                                                                e.BreakerTypeDownstream == downstreamDevice.BreakerUnitType &&
                                                                e.ReleaseTypeDownstream == ReleaseDownstream &&
                                                                e.UltimateRatedInDownstream == downstreamDevice.BreakerUnitRatedIn &&
                                                                e.PerformanceClass1Downstream == downstreamDevice.PerformanceClass &&
                                                                e.DiscriminationTable == discrimination &&
                                                                e.VoltageLevel >= 0.9f * voltageLevelMin); //toleranse pga transformasjon til hele kA
                        }
                        else
                        {
                            matchingTables = febPlantList.FindAll(e => e.ManufacturerUpstream == ManufacturerUpstream &&
                                                                e.BreakerTypeUpstream == upstreamDevice.BreakerUnitType &&
                                                                e.ReleaseTypeUpstream == ReleaseUpstream &&
                                                                e.ManufacturerDownstream == ManufacturerDownstream &&
                                                                e.BreakerTypeDownstream == downstreamDevice.BreakerUnitType &&
                                                                e.ReleaseTypeDownstream == ReleaseDownstream &&
                                                                e.DiscriminationTable == discrimination &&
                                                                e.VoltageLevel >= 0.9f * voltageLevelMin); //toleranse pga transformasjon til hele kA
                        }
                    }

                    // With one hit that row is taken; with several, the one with the lowest
                    // VoltageLevel among those passing the threshold; with none, the result stays
                    // null and the search widens.
                    ProtectiveDeviceTableApplied matchTable = null;
                    if (matchingTables != null)
                    {
                        if (matchingTables.Count == 1)
                        {
                            matchTable = matchingTables.First();
                        }
                        else if (matchingTables.Count > 1)
                        {
                            matchTable = matchingTables.OrderBy(e => e.VoltageLevel).First();
                        }
                        else
                        {
                            matchTable = null;
                        }
                    }
                    else
                    {
                        matchTable = null;
                    }

                    if (matchTable != null)
                    {
                        // For discrimination tables flagged UseSetInWhenChecking, the query is
                        // repeated with the upstream nominal current also required to equal the
                        // device's protection rating, and the narrower result replaces the first
                        // hit.
                        if (discrimination && matchTable.UseSetInWhenChecking)
                        {
                            try
                            {
                                if (searchUpstreamReleaseType && upstreamIsCurrentLimiting)
                                {
                                    if (searchDownstreamReleaseType && downstreamIsCurrentLimiting)
                                    {
                                        matchingTables = febPlantList.FindAll(e => e.ManufacturerUpstream == ManufacturerUpstream &&
                                                                            e.BreakerTypeUpstream == upstreamDevice.BreakerUnitType &&
                                                                            e.ReleaseTypeUpstream == ReleaseUpstream &&
                                                                            e.UltimateRatedInUpstream == upstreamDevice.BreakerUnitRatedIn &&
                                                                            e.NominalInUpstream == upstreamDevice.RatedInProtection &&
                                                                            e.PerformanceClass1Upstream == upstreamDevice.PerformanceClass &&
                                                                            e.ManufacturerDownstream == ManufacturerDownstream &&
                                                                            e.BreakerTypeDownstream == downstreamDevice.BreakerUnitType &&
                                                                            e.ReleaseTypeDownstream == ReleaseDownstream &&
                                                                            e.UltimateRatedInDownstream == downstreamDevice.BreakerUnitRatedIn &&
                                                                            e.PerformanceClass1Downstream == downstreamDevice.PerformanceClass &&
                                                                            e.DiscriminationTable == discrimination &&
                                                                            e.VoltageLevel >= 0.9f * voltageLevelMin); //toleranse pga transformasjon til hele kA
                                    }
                                    else
                                    {
                                        matchingTables = febPlantList.FindAll(e => e.ManufacturerUpstream == ManufacturerUpstream &&
                                                                            e.BreakerTypeUpstream == upstreamDevice.BreakerUnitType &&
                                                                            e.ReleaseTypeUpstream == ReleaseUpstream &&
                                                                            e.UltimateRatedInUpstream == upstreamDevice.BreakerUnitRatedIn &&
                                                                            e.NominalInUpstream == upstreamDevice.RatedInProtection &&
                                                                            e.PerformanceClass1Upstream == upstreamDevice.PerformanceClass &&
                                                                            e.ManufacturerDownstream == ManufacturerDownstream &&
                                                                            e.BreakerTypeDownstream == downstreamDevice.BreakerUnitType &&
                                                                            e.ReleaseTypeDownstream == ReleaseDownstream &&
                                                                            e.DiscriminationTable == discrimination &&
                                                                            e.VoltageLevel >= 0.9f * voltageLevelMin); //toleranse pga transformasjon til hele kA
                                    }
                                }
                                else
                                {
                                    if (searchDownstreamReleaseType && downstreamIsCurrentLimiting)
                                    {
                                        matchingTables = febPlantList.FindAll(e => e.ManufacturerUpstream == ManufacturerUpstream &&
                                                                            e.BreakerTypeUpstream == upstreamDevice.BreakerUnitType &&
                                                                            e.NominalInUpstream == upstreamDevice.RatedInProtection &&
                                                                            e.ReleaseTypeUpstream == ReleaseUpstream &&
                                                                            e.ManufacturerDownstream == ManufacturerDownstream &&
                                                                            e.BreakerTypeDownstream == downstreamDevice.BreakerUnitType &&
                                                                            e.ReleaseTypeDownstream == ReleaseDownstream &&
                                                                            e.UltimateRatedInDownstream == downstreamDevice.BreakerUnitRatedIn &&
                                                                            e.PerformanceClass1Downstream == downstreamDevice.PerformanceClass &&
                                                                            e.DiscriminationTable == discrimination &&
                                                                            e.VoltageLevel >= 0.9f * voltageLevelMin); //toleranse pga transformasjon til hele kA
                                    }
                                    else
                                    {
                                        matchingTables = febPlantList.FindAll(e => e.ManufacturerUpstream == ManufacturerUpstream &&
                                                                            e.BreakerTypeUpstream == upstreamDevice.BreakerUnitType &&
                                                                            e.NominalInUpstream == upstreamDevice.RatedInProtection &&
                                                                            e.ReleaseTypeUpstream == ReleaseUpstream &&
                                                                            e.ManufacturerDownstream == ManufacturerDownstream &&
                                                                            e.BreakerTypeDownstream == downstreamDevice.BreakerUnitType &&
                                                                            e.ReleaseTypeDownstream == ReleaseDownstream &&
                                                                            e.DiscriminationTable == discrimination &&
                                                                            e.VoltageLevel >= 0.9f * voltageLevelMin); //toleranse pga transformasjon til hele kA
                                    }
                                }

                                if (matchingTables != null)
                                {
                                    if (matchingTables.Count == 1)
                                    {
                                        matchTable = matchingTables.First();
                                    }
                                    else if (matchingTables.Count > 1)
                                    {
                                        matchTable = matchingTables.OrderBy(e => e.VoltageLevel).First();
                                    }
                                    else
                                    {
                                        matchTable = null;
                                    }
                                }
                                else
                                {
                                    matchTable = null;
                                }
                            }
                            catch (InvalidOperationException)
                            {
                                matchTable = null;
                            }
                        }

                        // Any first-stage hit ends the search here: if the narrower query then
                        // found nothing, null is returned without trying the wider release codes.
                        return matchTable;
                    }
                }
                catch (InvalidOperationException)
                {
                    //Operation cancelled, use next level
                }
                // Widening order: the downstream release code is dropped first, then the upstream
                // one while the downstream code is searched again, then both. The release-code
                // pairs tried are therefore full/full, full/_FDW_0, _FDW_0/full and _FDW_0/_FDW_0.
                if (searchDownstreamReleaseType)
                {
                    if (currentDownstreamTrippingClass_x == TrippingClassEnum.ElectronicShortCircuit || currentDownstreamTrippingClass_x == TrippingClassEnum.ElectronicTimeDelayed)
                    {
                        currentDownstreamTrippingClass_x = TrippingClassEnum.ElectronicStandard;
                    }
                    else
                    {
                        currentDownstreamTrippingClass_x = downstreamDevice.TrippingClass;
                        searchDownstreamReleaseType = false;
                    }
                }
                else
                {
                    if (!searchUpstreamReleaseType)
                    {
                        // Both flags already cleared means every combination has failed, so the
                        // loop exits and null is returned.
                        break;
                    }

                    if (currentUpstreamTrippingClass_x == TrippingClassEnum.ElectronicShortCircuit || currentUpstreamTrippingClass_x == TrippingClassEnum.ElectronicTimeDelayed)
                    {
                        currentUpstreamTrippingClass_x = TrippingClassEnum.ElectronicStandard;
                    }
                    else
                    {
                        currentDownstreamTrippingClass_x = downstreamDevice.TrippingClass;
                        currentUpstreamTrippingClass_x = upstreamDevice.TrippingClass;
                        searchUpstreamReleaseType = false;
                        searchDownstreamReleaseType = true;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Looks up a backup or discrimination table for two devices: first in the plant list if it
        /// has entries, then, when UseGlobalBackupTables allows it, in the shared ListOfTables. A
        /// global hit is wrapped in a new ProtectiveDeviceTableApplied and has its rows filled in
        /// by UpdateListOfTableRows before it is returned.
        /// </summary>
        public static ProtectiveDeviceTableApplied RetrieveProtectiveDeviceTableBackup(FebUtil.Entities.IProtectiveDevice upstreamDevice, FebUtil.Entities.IProtectiveDevice downstreamDevice, float voltageLevelMin, bool discrimination, List<ProtectiveDeviceTableApplied> febPlantList)
        {
            bool searchUpstreamReleaseType = true;
            bool searchDownstreamReleaseType = true;
            bool downstreamIsCurrentLimiting = false;
            bool upstreamIsCurrentLimiting = false;
            string ManufacturerUpstream = string.Empty;
            string ManufacturerDownstream = string.Empty;

            // A null or empty plant list skips straight to the global tables; a plant-list hit is
            // returned as is, without the row filling done for global hits.
            if (febPlantList != null && (febPlantList.Count > 0))
            {
                var tableFromProject = RetrieveProtectiveDeviceTableBackupFromPlantList(upstreamDevice, downstreamDevice, voltageLevelMin, discrimination, febPlantList);
                if (tableFromProject != null)
                {
                    return tableFromProject;
                }
            }

            // With global backup tables switched off, a miss in the plant list is final.
            if (!UseGlobalBackupTables)
            {
                return null;
            }
            // Same manufacturer grouping as in the plant-list search, so both searches match on
            // the same group names.
            switch (upstreamDevice.Manufacturer)
            {
                case "ABB SACE":
                case "ABB STOTZ":
                case "ABB CMC":
                    ManufacturerUpstream = "ABB";
                    break;
                case "MOELLER":
                case "KLØCKNER":
                    ManufacturerUpstream = "EATON";
                    break;
                case "MG":
                case "TELEMEC":
                    ManufacturerUpstream = "SCHNEIDER";
                    break;
                default:
                    ManufacturerUpstream = upstreamDevice.Manufacturer;
                    break;
            }
            switch (downstreamDevice.Manufacturer)
            {
                case "ABB SACE":
                case "ABB STOTZ":
                case "ABB CMC":
                    ManufacturerDownstream = "ABB";
                    break;
                case "MOELLER":
                case "KLØCKNER":
                    ManufacturerDownstream = "EATON";
                    break;
                case "MG":
                case "TELEMEC":
                    ManufacturerDownstream = "SCHNEIDER";
                    break;
                default:
                    ManufacturerDownstream = downstreamDevice.Manufacturer;
                    break;
            }
            string upstreamDeviceReleaseType = ProtectiveDeviceTableReleaseType(upstreamDevice);
            upstreamIsCurrentLimiting = (!(BreakerClassEnumStatic.IsMCB(upstreamDevice.BreakerClass) || BreakerClassEnumStatic.IsFuse(upstreamDevice.BreakerClass)));
            string downstreamDeviceReleaseType = ProtectiveDeviceTableReleaseType(downstreamDevice);
            downstreamIsCurrentLimiting = (!(BreakerClassEnumStatic.IsMCB(downstreamDevice.BreakerClass) || BreakerClassEnumStatic.IsFuse(downstreamDevice.BreakerClass)));
            // The 90 percent tolerance is applied once here, before the loop, so the queries below
            // compare against the already reduced value; for an input of 10 they accept rows at 9
            // or more.
            voltageLevelMin *= 0.9f; //toleranse pga transformasjon til hele kA
            while (true)
            {
                // Same release-code substitution as the plant-list search: a cleared flag replaces
                // that side's code with _FDW_0.
                string ReleaseUpstream = (((searchUpstreamReleaseType) ? upstreamDeviceReleaseType : "_FDW_0"));
                string ReleaseDownstream = (((searchDownstreamReleaseType) ? downstreamDeviceReleaseType : "_FDW_0"));

                //Le på kilde til data
                while (FebDa_tabases.ListOfTables == null)
                {
                    // Waits in 250 ms steps until ListOfTables has been loaded; the calling thread
                    // blocks for that time, and there is no time limit.
                    System.Threading.Thread.Sleep(250);
                }

                try
                {
                    // Same four query shapes as the plant-list search, run against the shared
                    // table list instead.
                    IEnumerable<FebUtil.Entities.IProtectiveDeviceTable> matchingTables = null;
                    if (searchUpstreamReleaseType && upstreamIsCurrentLimiting)
                    {
                        if (searchDownstreamReleaseType && downstreamIsCurrentLimiting)
                        {
                            matchingTables = FebDa_tabases.ListOfTables.FindAll(e => e.ManufacturerUpstream == ManufacturerUpstream &&
                                                                                e.BreakerTypeUpstream == upstreamDevice.BreakerUnitType &&
                                                                                e.ReleaseTypeUpstream == ReleaseUpstream &&
                                                                                e.UltimateRatedInUpstream == upstreamDevice.BreakerUnitRatedIn &&
                                                                                e.PerformanceClass1Upstream == upstreamDevice.PerformanceClass &&
                                                                                e.ManufacturerDownstream == ManufacturerDownstream &&
                                                                                e.BreakerTypeDownstream == downstreamDevice.BreakerUnitType &&
                                                                                e.ReleaseTypeDownstream == ReleaseDownstream &&
                                                                                e.UltimateRatedInDownstream == downstreamDevice.BreakerUnitRatedIn &&
                                                                                e.PerformanceClass1Downstream == downstreamDevice.PerformanceClass &&
                                                                                e.DiscriminationTable == discrimination &&
                                                                                e.VoltageLevel >= voltageLevelMin); //toleranse pga transformasjon til hele kA
                        }
                        else
                        {
                            matchingTables = FebDa_tabases.ListOfTables.FindAll(e => e.ManufacturerUpstream == ManufacturerUpstream &&
                                                                                e.BreakerTypeUpstream == upstreamDevice.BreakerUnitType &&
                                                                                e.ReleaseTypeUpstream == ReleaseUpstream &&
                                                                                e.UltimateRatedInUpstream == upstreamDevice.BreakerUnitRatedIn &&
                                                                                e.PerformanceClass1Upstream == upstreamDevice.PerformanceClass &&
                                                                                e.ManufacturerDownstream == ManufacturerDownstream &&
                                                                                e.BreakerTypeDownstream == downstreamDevice.BreakerUnitType &&
                                                                                e.ReleaseTypeDownstream == ReleaseDownstream &&
                                                                                e.DiscriminationTable == discrimination &&
                                                                                e.VoltageLevel >= voltageLevelMin); //toleranse pga transformasjon til hele kA
                        }
                    }
                    else
                    {
                        if (searchDownstreamReleaseType && downstreamIsCurrentLimiting)
                        {
                            matchingTables = FebDa_tabases.ListOfTables.FindAll(e => e.ManufacturerUpstream == ManufacturerUpstream &&
                                                                                e.BreakerTypeUpstream == upstreamDevice.BreakerUnitType &&
                                                                                e.ReleaseTypeUpstream == ReleaseUpstream &&
                                                                                e.ManufacturerDownstream == ManufacturerDownstream &&
                                                                                e.BreakerTypeDownstream == downstreamDevice.BreakerUnitType &&
                                                                                e.ReleaseTypeDownstream == ReleaseDownstream &&
                                                                                e.UltimateRatedInDownstream == downstreamDevice.BreakerUnitRatedIn &&
                                                                                e.PerformanceClass1Downstream == downstreamDevice.PerformanceClass &&
                                                                                e.DiscriminationTable == discrimination &&
                                                                                e.VoltageLevel >= voltageLevelMin); //toleranse pga transformasjon til hele kA
                        }
                        else
                        {
                            matchingTables = FebDa_tabases.ListOfTables.FindAll(e => e.ManufacturerUpstream == ManufacturerUpstream &&
                                                                                e.BreakerTypeUpstream == upstreamDevice.BreakerUnitType &&
                                                                                e.ReleaseTypeUpstream == ReleaseUpstream &&
                                                                                e.ManufacturerDownstream == ManufacturerDownstream &&
                                                                                e.BreakerTypeDownstream == downstreamDevice.BreakerUnitType &&
                                                                                e.ReleaseTypeDownstream == ReleaseDownstream &&
                                                                                e.DiscriminationTable == discrimination &&
                                                                                e.VoltageLevel >= voltageLevelMin); //toleranse pga transformasjon til hele kA
                        }
                    }

                    // Hits are wrapped in new ProtectiveDeviceTableApplied objects; as in the
                    // plant-list search, several hits are resolved by taking the lowest
                    // VoltageLevel.
                    ProtectiveDeviceTableApplied matchTable = null;
                    if (matchingTables != null)
                    {
                        if (matchingTables.Count() == 1)
                        {
                            matchTable = new ProtectiveDeviceTableApplied(matchingTables.First());
                        }
                        else if (matchingTables.Count() > 1)
                        {
                            matchTable = new ProtectiveDeviceTableApplied(matchingTables.OrderBy(e => e.VoltageLevel).First());
                        }
                        else
                        {
                            matchTable = null;
                        }
                    }
                    else
                    {
                        matchTable = null;
                    }

                    if (matchTable != null)
                    {
                        // Same narrowing by upstream nominal current for discrimination tables
                        // flagged UseSetInWhenChecking; an empty result here makes the method
                        // return null.
                        if (discrimination && matchTable.UseSetInWhenChecking)
                        {
                            try
                            {
                                if (searchUpstreamReleaseType && upstreamIsCurrentLimiting)
                                {
                                    if (searchDownstreamReleaseType && downstreamIsCurrentLimiting)
                                    {
                                        matchingTables = FebDa_tabases.ListOfTables.FindAll(e => e.ManufacturerUpstream == ManufacturerUpstream &&
                                                                                            e.BreakerTypeUpstream == upstreamDevice.BreakerUnitType &&
                                                                                            e.ReleaseTypeUpstream == ReleaseUpstream &&
                                                                                            e.UltimateRatedInUpstream == upstreamDevice.BreakerUnitRatedIn &&
                                                                                            e.NominalInUpstream == upstreamDevice.RatedInProtection &&
                                                                                            e.PerformanceClass1Upstream == upstreamDevice.PerformanceClass &&
                                                                                            e.ManufacturerDownstream == ManufacturerDownstream &&
                                                                                            e.BreakerTypeDownstream == downstreamDevice.BreakerUnitType &&
                                                                                            e.ReleaseTypeDownstream == ReleaseDownstream &&
                                                                                            e.UltimateRatedInDownstream == downstreamDevice.BreakerUnitRatedIn &&
                                                                                            e.PerformanceClass1Downstream == downstreamDevice.PerformanceClass &&
                                                                                            e.DiscriminationTable == discrimination &&
                                                                                            e.VoltageLevel >= voltageLevelMin); //toleranse pga transformasjon til hele kA
                                    }
                                    else
                                    {
                                        matchingTables = FebDa_tabases.ListOfTables.FindAll(e => e.ManufacturerUpstream == ManufacturerUpstream &&
                                                                                            e.BreakerTypeUpstream == upstreamDevice.BreakerUnitType &&
                                                                                            e.ReleaseTypeUpstream == ReleaseUpstream &&
                                                                                            e.UltimateRatedInUpstream == upstreamDevice.BreakerUnitRatedIn &&
                                                                                            e.NominalInUpstream == upstreamDevice.RatedInProtection &&
                                                                                            e.PerformanceClass1Upstream == upstreamDevice.PerformanceClass &&
                                                                                            e.ManufacturerDownstream == ManufacturerDownstream &&
                                                                                            e.BreakerTypeDownstream == downstreamDevice.BreakerUnitType &&
                                                                                            e.ReleaseTypeDownstream == ReleaseDownstream &&
                                                                                            e.DiscriminationTable == discrimination &&
                                                                                            e.VoltageLevel >= voltageLevelMin); //toleranse pga transformasjon til hele kA
                                    }
                                }
                                else
                                {
                                    if (searchDownstreamReleaseType && downstreamIsCurrentLimiting)
                                    {
                                        matchingTables = FebDa_tabases.ListOfTables.FindAll(e => e.ManufacturerUpstream == ManufacturerUpstream &&
                                                                                            e.BreakerTypeUpstream == upstreamDevice.BreakerUnitType &&
                                                                                            e.NominalInUpstream == upstreamDevice.RatedInProtection &&
                                                                                            e.ReleaseTypeUpstream == ReleaseUpstream &&
                                                                                            e.ManufacturerDownstream == ManufacturerDownstream &&
                                                                                            e.BreakerTypeDownstream == downstreamDevice.BreakerUnitType &&
                                                                                            e.ReleaseTypeDownstream == ReleaseDownstream &&
                                                                                            e.UltimateRatedInDownstream == downstreamDevice.BreakerUnitRatedIn &&
                                                                                            e.PerformanceClass1Downstream == downstreamDevice.PerformanceClass &&
                                                                                            e.DiscriminationTable == discrimination &&
                                                                                            e.VoltageLevel >= voltageLevelMin); //toleranse pga transformasjon til hele kA
                                    }
                                    else
                                    {
                                        matchingTables = FebDa_tabases.ListOfTables.FindAll(e => e.ManufacturerUpstream == ManufacturerUpstream &&
                                                                                            e.BreakerTypeUpstream == upstreamDevice.BreakerUnitType &&
                                                                                            e.NominalInUpstream == upstreamDevice.RatedInProtection &&
                                                                                            e.ReleaseTypeUpstream == ReleaseUpstream &&
                                                                                            e.ManufacturerDownstream == ManufacturerDownstream &&
                                                                                            e.BreakerTypeDownstream == downstreamDevice.BreakerUnitType &&
                                                                                            e.ReleaseTypeDownstream == ReleaseDownstream &&
                                                                                            e.DiscriminationTable == discrimination &&
                                                                                            e.VoltageLevel >= voltageLevelMin); //toleranse pga transformasjon til hele kA
                                    }
                                }

                                if (matchingTables != null)
                                {
                                    if (matchingTables.Count() == 1)
                                    {
                                        matchTable = new ProtectiveDeviceTableApplied(matchingTables.First());
                                    }
                                    else if (matchingTables.Count() > 1)
                                    {
                                        matchTable = new ProtectiveDeviceTableApplied(matchingTables.OrderBy(e => e.VoltageLevel).First());
                                    }
                                    else
                                    {
                                        matchTable = null;
                                    }
                                }
                                else
                                {
                                    matchTable = null;
                                }
                            }
                            catch (InvalidOperationException)
                            {
                                matchTable = null;
                            }
                        }

                        // Only a non-null result has its missing cells filled before it is
                        // returned.
                        if (matchTable != null)
                        {
                            UpdateListOfTableRows(matchTable);
                        }

                        return matchTable;
                    }
                }
                catch (InvalidOperationException)
                {
                    //Operasjonen delkansellert, trekk ut en nivå
                }
                // Widening runs in exactly four attempts: both release codes, then downstream
                // dropped, then upstream dropped with downstream restored, then both dropped;
                // after the fourth miss the loop breaks.
                if (searchDownstreamReleaseType)
                {
                    searchDownstreamReleaseType = false;
                }
                else
                {
                    if (!searchUpstreamReleaseType)
                    {
                        break; //Hvis den ikke finner ut at den må søke videre
                    }

                    searchUpstreamReleaseType = false;
                    searchDownstreamReleaseType = true;
                }
            }

            return null;
        }

        /// <summary>
        /// Fills gaps in the table's grid in place. Rows follow InDownstream and columns follow
        /// InUpstream. Negative cells take a value from the cell below, or failing that from the
        /// cell to the left, and then any zero in a column forces every cell beneath it to zero. If
        /// InUpstream is null, the column loops do not run at all.
        /// </summary>
        public static void UpdateListOfTableRows(FebUtil.Entities.IProtectiveDeviceTable table)
        {
            int colNo;
            int rowNo;

            // Columns run left to right, so by the time a column is filled, the column to its left
            // is already complete and can be copied from.
            for (colNo = 0; colNo < table.InUpstream?.Count; colNo++)
            {
                //Initiate and copy values, bottom row take precedence, 
                for (rowNo = (int)table.InDownstream?.Count - 1; rowNo >= 0; rowNo--)
                {
                    // Rows run bottom to top, so the cell below has already been filled before it
                    // is copied upward. A negative cell in the bottom row is never changed,
                    // because both copies require a row beneath it.
                    if (table.TableData[rowNo][colNo] < 0)
                    {
                        //Do the copy 
                        if (rowNo < table.InDownstream?.Count - 1)
                        {
                            // For example, a column with values 5, -1, 3 from top to bottom
                            // becomes 5, 3, 3.
                            table.TableData[rowNo][colNo] = table.TableData[rowNo + 1][colNo];
                        }
                        if (table.TableData[rowNo][colNo] < 0)
                        {
                            if (colNo > 0)
                            {
                                if (rowNo < table.InDownstream.Count - 1)
                                {
                                    // Used when the cell below was still negative: the value comes
                                    // from the same row in the already filled column to the left,
                                    // and never in column 0 or the bottom row.
                                    table.TableData[rowNo][colNo] = table.TableData[rowNo][colNo - 1];
                                }
                            }
                        }
                    }
                }
            }
            for (colNo = 0; colNo < table.InUpstream?.Count; colNo++)
            {
                for (rowNo = 0; rowNo < table.InDownstream?.Count; rowNo++)
                {
                    // Once a zero appears in a column, every cell from that row down is set to
                    // zero; for example 7, 0, 4 becomes 7, 0, 0.
                    if (table.TableData[rowNo][colNo] == 0)
                    {
                        for (int i = rowNo; i < table.InDownstream?.Count; i++)
                        {
                            table.TableData[i][colNo] = 0;
                        }
                    }
                }
            }
        }

        #endregion Protective Devices

        /// <summary>
        /// Increments the department counter in counter row 1, saves the row, and formats the new
        /// value as Dep. followed by at least three digits; 6 becomes 7, giving Dep. 007, and
        /// values above 999 print in full. Row 1 must exist, since the result is used without a
        /// null check.
        /// </summary>
        public static string GetNewDepartmentId()
        {
            var counter = FebDa_tabases.FebUserReg.Counters.FindById(1);
            counter.DepartmentCounter++;
            FebDa_tabases.FebUserReg.Counters.Update(counter);
            return "Dep. " + counter.DepartmentCounter.ToString("d3");
        }

        /// <summary>
        /// Builds an order number from the counter row's year and a running count, restarting the
        /// count when the stored year differs from the current year.
        /// </summary>
        public static string GetNewOrderId()
        {
            string newid;
            var counter = FebDa_tabases.FebUserReg.Counters.FindById(1);

            // A year change resets the count to zero, so the first number of a new year ends in
            // 0001.
            if (counter.OrderYear != System.DateTime.Now.Year)
            {
                counter.OrderYear = (short)System.DateTime.Now.Year;
                counter.OrderCount = 0;
            }

            // Keeps incrementing until no existing order uses the number, so numbers already taken
            // are skipped; for a count of 41 with 0042 already used, 0043 is returned.
            do
            {
                counter.OrderCount++;
                // The four-digit year and the count padded to at least four digits, joined by a
                // slash; counts above 9999 print in full.
                newid = counter.OrderYear.ToString("d4") + "/" + counter.OrderCount.ToString("d4");
            } while (FebDa_tabases.FebUserReg.Orders.FindFirst(OrderNumber: newid) != null);

            return newid;
        }
    }
}
