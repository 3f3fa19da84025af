/*
 * Keeps one installation's license values in properties and stores them in an encrypted
 * fixed-layout file. ReadFile and WriteFile move bytes between the file and the structs, and
 * RetrieveLicenseData and SaveLicenseData move values between the structs and the properties.
 * LicenseInit must run first, because it sets the flag the other entry points test and derives
 * every file name. CheckLicense reads the file, falls back to a registry-backed demo or asks for
 * registration, and logs the user on. A seat is a byte-range lock on one byte of a lock file plus
 * a record in a users file.
 */
using System;
using System.Collections.Generic;
namespace VelnoTia
{
    // error codes
    // 0  Registered
    // 1  Demo license
    // 2  Expired time
    // 3  File could not be read
    // 4  Wrong file checkcode before crypting
    // 5  Wrong file checkcode after crypting
    // 6  Date and Time changed
    // 7  Wrong program name
    // 8  Invalid license number
    using System.Linq;
    using System.Management;
    using System.Globalization;
    using System.Collections.Specialized;
    using Microsoft.Win32;
    using System.IO;
    using System.Windows.Forms;
    using System.Net.Mail;
    using System.Net;
    using System.Threading;
    using Properties;
    using LsClient;
    using FebUtil.Operations;

    /// <summary>
    /// One instance holds both the in-memory license state and the open handles on the lock and
    /// users files, so every method reads and changes the same fields. The handles are only valid
    /// while LockFileOpen or AllLockFileOpen is true.
    /// </summary>
    class VelnoTiaInternalApp
    {
        /// <summary>
        /// True while LockFile and UsersFile stay open across calls. UserLogOn, IsUserLoggedOn and
        /// ShowUsersLoggedOn set it. NumberOfUsersLoggedOn and EstablishLockFile open the files
        /// themselves when it is false and close them again before returning, without setting it.
        /// </summary>
        private bool LockFileOpen;
        /// <summary>
        /// Same role for AllLockFile and AllUsersFile: AllUserLogOn and IsAllUserLoggedOn set it,
        /// and AllUserLogOff clears it and returns at once while it is false.
        /// </summary>
        private bool AllLockFileOpen;
        /// <summary>
        /// Only LicenseInit sets this to true. CheckLicense, EditLicense and LicenseModify return
        /// straight away while it is false, so LicenseInit has to be called before any of them.
        /// </summary>
        private bool NorlebexLicense;
        /// <summary>
        /// Packed option word from the first four-byte slot after LicenseAdditionalStruct. ReadFile
        /// unpacks it into language, design and feature options for files below version 14, and
        /// WriteFile rebuilds it from those three options on every write.
        /// </summary>
        private int LicenseOptionOld;

        /// <summary>
        /// Server or file stamp of the last license change. IsUpdateAvailable rewrites the file
        /// when the server reports a newer LastModified. A null value makes the lifted less-than
        /// comparison false, so a missing stamp alone does not trigger a rewrite.
        /// </summary>
        internal DateTime? LicenseLastModifiedDate;

        /// <summary>
        /// Read from the DeveloperMode registry value and -1 when absent. Any value of 0 or more
        /// makes IsUpdateAvailable take the server values and rewrite the file on every call, even
        /// when nothing changed.
        /// </summary>
        private int DeveloperMode;
        /// <summary>
        /// True only when the ShowVelnoTiaMessages registry value is exactly the text TRUE. It
        /// turns on the step-by-step trace boxes in LicenseInit, CheckLicense and ReadFile, which
        /// also require showMessageBox to be true.
        /// </summary>
        private bool ShowDetailedMessages;
        /// <summary>
        /// UseTestServer and LicenseServerUrl choose the protocol and address of the proxy built on
        /// first use of LicenseServer. The proxy is cached after that, so later changes to these
        /// two fields have no effect.
        /// </summary>
        private bool UseTestServer;
        private string LicenseServerUrl;

        /// <summary>
        /// Every string starts empty rather than null, so later comparisons and file writes never
        /// start from null before a file has been read. The license type starts as Demo and the
        /// licensing country as NO.
        /// </summary>
        public VelnoTiaInternalApp()
        {
            LicenseStruct = new VelnoTiaStruct();
            SerialNumberStruct = new VelnoTiaSerialNumberStruct();
            LockCodeStruct = new VelnoTiaLockCodeStruct();
            LockVerifyStruct = new VelnoTiaLockVerifyStruct();
            LicenseAdditionalStruct = new VelnoTiaAdditionalStruct();
            LocalFileTimeStruct = new VelnoTiaDateTimeStruct();
            LicenseDateCancelledStruct = new VelnoTiaDateTimeStruct();
            SupportStruct = new VelnoTiaSupportStruct();
            ActivateKeyStruct = new VelnoTiaActivateKeyStruct();

            LicenseCode = "";
            LicenseCodeAspHost = "";
            LicenseCompanyName = "";
            LicenseDepartmentName = "";
            LicensePropertyName = "";
            LicenseStreetAddress = "";
            LicensePostOfficeBox = "";
            LicensePostcode = "";
            LicensePostName = "";
            LicenseCountry = "";
            LicensePhone = "";
            LicenseFax = "";
            LicenseMobilePhone = "";
            LicenseEmail = "";
            LicenseOrganizationNo = "";
            LicenseCompanyNo = "";
            LicenseCompanyKind = "";
            LicenseType = NlsLogic.LsModels.LicenseCodeEnum.Demo;
            LicenseVersion = NlsLogic.LsModels.LicenseVersionEnum.Single;
            LicenseDateExpiringDate = null;
            LicenseAgreementCancelledDate = null;
            LicenseMultiuser = false;
            LicenseDateExpiring = false;
            LicenseDyingAtDateExpiring = false;
            LicenseForConcurrentUsers = false;
            LicenseAgreementCancelled = false;
            LicenseNumberOfDepartments = 0;
            LicenseNumberOfLicenses = 0;
            LicenseAspHost = false;
            LicenseNumberOfAspClients = 0;
            LicenseNumberOfAspAccessRights = 0;
            LicenseMaxNumberOfLicensesInstalled = 0;
            LicenseLicensingCountryCode = NlsLogic.LsModels.CountryEnum.NO;
            DeveloperName = "";
            SupportName = "";
            SupportDepartment = "";
            SupportPropertyName = "";
            SupportStreetAddress = "";
            SupportPostOfficeBox = "";
            SupportPostCode = "";
            SupportPostName = "";
            SupportCountry = "";
            SupportPhone = "";
            SupportFax = "";
            SupportEmail = "";
            Language = "";
            LicenseFileName = "";
            LockFileName = "";
            UsersFileName = "";
            Caption = "";
            LicenseProgramName = "";
            LicenseProgramCoverName = "";
            LicenseProgramNumber = 0;
            LicenseLanguageOption = 0;
            LicenseDesignOption = 0;
            LicenseFeatureOption = 0;
            LocalClient = false;
            // Byte stride of one users-file record. Seat i, counted from 0, has its record at i *
            // 61 and its lock byte at i + 1, so seat 3 uses record offset 183 and lock byte 4.
            MaxUserNameLength = 61;

            DeveloperMode = -1;

        }

        #region Properties
        /// <summary>
        /// Copied from LicenseStruct by RetrieveLicenseData and back by SaveLicenseData. It is the
        /// key sent with most LicenseServer calls, and it is stored with each users-file record to
        /// mark which license a seat belongs to.
        /// </summary>
        internal string LicenseCode
        {
            get;
            set;
        }
        /// <summary>
        /// RetrieveLicenseData sets this equal to LicenseCode, so it keeps the host code after
        /// RunAsAspClient switches LicenseCode to a client code. GetListOfUsersLoggedOn compares
        /// the two to see whether the host license is the active one.
        /// </summary>
        internal string LicenseCodeAspHost
        {
            get;
            set;
        }
        internal string LicenseCompanyName
        {
            get;
            set;
        }
        internal string LicenseDepartmentName
        {
            get;
            set;
        }
        internal string LicensePropertyName
        {
            get;
            set;
        }
        internal string LicenseStreetAddress
        {
            get;
            set;
        }
        internal string LicensePostOfficeBox
        {
            get;
            set;
        }
        internal string LicensePostcode
        {
            get;
            set;
        }
        internal string LicensePostName
        {
            get;
            set;
        }
        internal string LicenseCountry
        {
            get;
            set;
        }
        internal string LicensePhone
        {
            get;
            set;
        }
        internal string LicenseFax
        {
            get;
            set;
        }
        internal string LicenseMobilePhone
        {
            get;
            set;
        }
        internal string LicenseEmail
        {
            get;
            set;
        }
        internal string LicenseOrganizationNo
        {
            get;
            set;
        }
        internal string LicenseCompanyNo
        {
            get;
            set;
        }
        /// <summary>
        /// Stored outside LicenseStruct as a 21-byte field. ReadFile overwrites it directly, which
        /// is why LicenseModify saves and restores it around its reload.
        /// </summary>
        internal string LicenseCompanyKind
        {
            get;
            set;
        }
        /// <summary>
        /// Demo and AdminDemo make CheckLicense offer registration, and they make UserLogOff and
        /// AllUserLogOff show unlock errors. WriteFile stores the exact value as a byte, plus a
        /// one-letter code for readers of older layouts.
        /// </summary>
        internal NlsLogic.LsModels.LicenseCodeEnum LicenseType
        {
            get;
            set;
        }
        internal NlsLogic.LsModels.LicenseVersionEnum LicenseVersion
        {
            get;
            set;
        }
        /// <summary>
        /// Meaningful only while LicenseDateExpiring is true, and null otherwise after
        /// RetrieveLicenseData and IsUpdateAvailable. It always holds a date at midnight, so the
        /// expiry checks treat the expiry day as passed from its first moment.
        /// </summary>
        internal DateTime? LicenseDateExpiringDate
        {
            get;
            set;
        }
        internal DateTime? LicenseAgreementCancelledDate
        {
            get;
            set;
        }
        internal bool LicenseMultiuser
        {
            get;
            set;
        }
        /// <summary>
        /// When false, SaveLicenseData stores zeros for year, month and day, and
        /// RetrieveLicenseData sets LicenseDateExpiringDate to null.
        /// </summary>
        internal bool LicenseDateExpiring
        {
            get;
            set;
        }
        /// <summary>
        /// Read from its own four-byte slot. When such a license has expired, CheckLicense offers
        /// to convert it into a demo license.
        /// </summary>
        internal bool LicenseDyingAtDateExpiring
        {
            get;
            set;
        }
        /// <summary>
        /// Stored as a four-byte integer. Files below version 9 always set it to true when they are
        /// read.
        /// </summary>
        internal bool LicenseForConcurrentUsers
        {
            get;
            set;
        }
        internal bool LicenseAgreementCancelled
        {
            get;
            set;
        }
        /// <summary>
        /// Stored in one byte of LicenseStruct by a byte cast, so only the low eight bits survive
        /// WriteFile; for example, 300 is written as 44. A single-user license forces it to 0 after
        /// every load.
        /// </summary>
        internal int LicenseNumberOfDepartments
        {
            get;
            set;
        }
        /// <summary>
        /// Seats this installation may use. CheckLicense treats fewer than 1 as unregistered, and
        /// EstablishLockFile sizes the lock file from it unless the installation is an ASP host.
        /// </summary>
        internal int LicenseNumberOfLicenses
        {
            get;
            set;
        }
        /// <summary>
        /// Subscription count from the server. It is stored in files from version 21 and read as 0
        /// from older ones. IsUpdateAvailable caps LicenseNumberOfLicenses at it and rewrites the
        /// file when the server count differs.
        /// </summary>
        internal int LicenseTotalNumberOfLicenses
        {
            get;
            set;
        }
        /// <summary>
        /// Number of seat slots the lock and users files hold, and the range every seat scan loops
        /// over. EstablishLockFile and ExtendLockFile set it, and WriteFile never lets it fall
        /// below LicenseNumberOfLicenses or LicenseNumberOfAspAccessRights.
        /// </summary>
        internal int LicenseMaxNumberOfLicensesInstalled
        {
            get;
            set;
        }
        /// <summary>
        /// When true, seat slots follow LicenseNumberOfAspAccessRights. Duplicate-user checks then
        /// compare the license number stored in each users record, instead of assuming this
        /// installation's own code.
        /// </summary>
        internal bool LicenseAspHost
        {
            get;
            set;
        }
        internal int LicenseNumberOfAspClients
        {
            get;
            set;
        }
        /// <summary>
        /// Seats withdrawn from client licenses and held by this host. ActivateAspClient adds a
        /// client's whole subscription. RunAsAspClient adds the client's free seats, or subtracts
        /// when that number is negative.
        /// </summary>
        internal int LicenseNumberOfAspAccessRights
        {
            get;
            set;
        }
        /// <summary>
        /// The membership flags and their expiry dates are cleared whenever the agreement counts as
        /// cancelled. In the file, the flags are four-byte slots and the dates are date structs
        /// written right after them.
        /// </summary>
        internal bool LicenseRenteviaMember
        {
            get;
            set;
        }
        internal bool LicenseLanmebexRegistered
        {
            get;
            set;
        }
        internal DateTime? LicenseRenteviaMemberExpiringDate
        {
            get;
            set;
        }
        internal DateTime? LicenseLanmebexRegisteredExpiringDate
        {
            get;
            set;
        }
        /// <summary>
        /// Written as its enum name into a two-character field. ReadFile maps DK, FI, SE and UK
        /// back, and maps anything else, including an empty field, to NO.
        /// </summary>
        internal NlsLogic.LsModels.CountryEnum LicenseLicensingCountryCode
        {
            get;
            set;
        }
        internal string DeveloperName
        {
            get;
            set;
        }
        internal string SupportName
        {
            get;
            set;
        }
        internal string SupportDepartment
        {
            get;
            set;
        }
        internal string SupportPropertyName
        {
            get;
            set;
        }
        internal string SupportStreetAddress
        {
            get;
            set;
        }
        internal string SupportPostOfficeBox
        {
            get;
            set;
        }
        internal string SupportPostCode
        {
            get;
            set;
        }
        internal string SupportPostName
        {
            get;
            set;
        }
        internal string SupportCountry
        {
            get;
            set;
        }
        internal string SupportPhone
        {
            get;
            set;
        }
        internal string SupportFax
        {
            get;
            set;
        }
        internal string SupportEmail
        {
            get;
            set;
        }
        internal string SupportWebPage
        {
            get;
            set;
        }
        internal string Language
        {
            get;
            set;
        }
        internal string LicenseFileName
        {
            get;
            set;
        }
        /// <summary>
        /// LockFileName, UsersFileName and the two global names are all derived in LicenseInit from
        /// the registry settings and the license file name.
        /// </summary>
        internal string LockFileName
        {
            get;
            set;
        }
        internal string UsersFileName
        {
            get;
            set;
        }
        /// <summary>
        /// Null until LicenseInit fills it. While it is null, AllUserLogOn returns true without any
        /// check.
        /// </summary>
        internal string AllLockFileName
        {
            get;
            set;
        }
        internal string AllUsersFileName
        {
            get;
            set;
        }
        internal string Caption
        {
            get;
            set;
        }
        /// <summary>
        /// Must equal the program name stored in the license file, or ReadFile returns 7. It is
        /// also the base of the demo registry name built in CheckLicense.
        /// </summary>
        internal string LicenseProgramName
        {
            get;
            set;
        }
        internal string LicenseProgramCoverName
        {
            get;
            set;
        }
        internal int LicenseProgramNumber
        {
            get;
            set;
        }
        internal int LicenseLanguageOption
        {
            get;
            set;
        }
        internal int LicenseDesignOption
        {
            get;
            set;
        }
        internal int LicenseFeatureOption
        {
            get;
            set;
        }
        /// <summary>
        /// Set by LicenseInit for Local&amp;Client installs. It blocks the automatic demo license
        /// in CheckLicense and lets the global lock files live in LicensePathGlobal.
        /// </summary>
        internal bool LocalClient
        {
            get;
            set;
        }
        internal int MaxUserNameLength
        {
            get;
            private set;
        }
        #endregion Properties

        /// <summary>
        /// Offset of this process's seat byte in LockFile. It is counted from 1 because byte 0 is
        /// the guard byte, so -1 or 0 means no seat. UserLogOff unlocks only a positive value, and
        /// GetListOfUsersLoggedOn reads its own record at (UserLockPos - 1) * MaxUserNameLength.
        /// </summary>
        internal long UserLockPos = -1;
        /// <summary>
        /// Offset of this process's seat byte in AllLockFile. It is counted from 0 because that
        /// file has no guard byte, and -1 means no seat is held.
        /// </summary>
        internal long AllUserLockPos = -1;
        // The files in which this process holds its seat at UserLockPos and AllUserLockPos (see RefuseOwnSeat)
        private FileStream SeatHeldIn;
        private FileStream AllSeatHeldIn;

        /// <summary>
        /// A seat is taken while some process holds a byte-range lock on its byte. The byte values
        /// themselves are never read to decide this. Byte 0 is the guard that RequireExclusiveUse
        /// locks.
        /// </summary>
        internal FileStream LockFile { get; private set; }
        /// <summary>
        /// One record per seat at i * MaxUserNameLength, holding the user name and the license
        /// number. A record is read only when the matching lock byte turns out to be locked, so
        /// stale names in free slots are ignored.
        /// </summary>
        internal FileStream UsersFile { get; private set; }
        internal FileStream AllLockFile { get; private set; }
        internal FileStream AllUsersFile { get; private set; }

        /// <summary>
        /// Fixed when the instance is created. All expiry checks compare against this value rather
        /// than the current clock, so an instance created before the expiry day keeps passing for
        /// as long as it lives.
        /// </summary>
        private readonly DateTime ToDay = DateTime.Now;
        /// <summary>
        /// Every struct is read and written from this offset onward. WriteFile pads the file to
        /// twice this value, so each license file is 29134 bytes long.
        /// </summary>
        private readonly long StartPosition = 14567;
        /// <summary>
        /// VolumeSerialNumberAndSystem sets it false for FAT file systems. ReadFile resets it to
        /// true, and turns it false once to retry its time check on the second branch.
        /// </summary>
        private bool Ntfs = true;

        /// <summary>
        /// Main license record. ReadFile verifies and decrypts it in place, and WriteFile encrypts,
        /// writes and decrypts it back, so outside those calls it holds plain values for
        /// RetrieveLicenseData and SaveLicenseData.
        /// </summary>
        internal VelnoTiaStruct LicenseStruct { get; set; }
        internal VelnoTiaSerialNumberStruct SerialNumberStruct { get; set; }
        internal VelnoTiaLockCodeStruct LockCodeStruct { get; set; }
        internal VelnoTiaLockVerifyStruct LockVerifyStruct { get; set; }
        internal VelnoTiaAdditionalStruct LicenseAdditionalStruct { get; set; }
        /// <summary>
        /// Local-time copy of the file stamp. WriteFile writes it, and ReadFile's time check uses
        /// it on the branch that does not use the stamp inside LicenseStruct.
        /// </summary>
        internal VelnoTiaDateTimeStruct LocalFileTimeStruct { get; set; }
        /// <summary>
        /// Holds the agreement cancellation date. RetrieveLicenseData derives
        /// LicenseAgreementCancelled from whether this struct is set.
        /// </summary>
        internal VelnoTiaDateTimeStruct LicenseDateCancelledStruct { get; set; }
        internal VelnoTiaActivateKeyStruct ActivateKeyStruct { get; set; }
        internal VelnoTiaSupportStruct SupportStruct { get; set; }
        /// <summary>
        /// Last write time in UTC. ReadFile takes it from the file system, while WriteFile sets it
        /// to the stamp it writes and applies to the file.
        /// </summary>
        internal DateTime LicenseFileModifiedDate { get; set; }

        #region Public methods
        /// <summary>Initializes the license system</summary>
        /// <param name="developerName">Name of the software developer</param>
        /// <param name="supportName">Name of the Software team contact</param>
        /// <param name="licenseSubkey">Specific reg key for this license system</param>
        /// <param name="language">Language as string</param>
        /// <param name="licenseProgramName">Name of application</param>
        /// <param name="licenseProgramCoverName">Name of product</param>
        /// <param name="licenseProgramNumber">License number of product</param>
        /// <param name="showMessageBox">true if SW shall show a messagebox in the user's language if something goes wrong</param>
        /// <returns>true-> okay, false-> not okay</returns>
        /// <exception cref="System.ArgumentNullException">language</exception>
        public bool LicenseInit(string developerName, string supportName, string licenseSubkey, string language, string licenseProgramName, string licenseProgramCoverName, int licenseProgramNumber, bool showMessageBox = true)
        {
            // Only language is checked, since SetLanguage calls ToUpper on it. The other names are
            // used as given and end up in registry paths and messages.
            if (language == null) throw new ArgumentNullException("language");

            // Math.Abs keeps the stored program number non-negative; for int.MinValue it throws
            // OverflowException.
            var iAbsLicenseProgramNumber = Math.Abs(licenseProgramNumber);

            DeveloperName = developerName;
            SupportName = supportName;
            LicenseProgramName = licenseProgramName;
            LicenseProgramCoverName = licenseProgramCoverName;
            LicenseProgramNumber = iAbsLicenseProgramNumber;

            // Set before any registry lookup, so it stays true even when this method later returns
            // false.
            NorlebexLicense = true;

            SetLanguage(language);

            // Demo values stay in place until a license file is read, and LicenseStruct receives
            // them too. Caption is built only after SupportName and LicenseProgramCoverName are
            // set, so %1 and %2 resolve.
            LicenseCode = "DEMO-NO";
            LicenseStruct.LicenseCode = LicenseCode;
            LicenseStruct.LicenseDateExpiring = true;
            Caption = RetrieveMessage(Resources.StringCaption);

            LicenseStruct.LicenseProgramName = LicenseProgramName;

            if (LicenseProgramNumber < 0) return true;

            string qf;
            string q;
            // Each hive is tried under two paths: the native one and its Wow6432Node twin used for
            // 32-bit entries on 64-bit Windows. With developer Dev and program Prog, they are
            // Software\Dev\Prog\ and Software\Wow6432Node\Dev\Prog\.
            if (DeveloperName == null || DeveloperName == "")
            {
                qf = "Software\\" + LicenseProgramName + "\\";
                q = "Software\\Wow6432Node\\" + LicenseProgramName + "\\";
            }
            else
            {
                qf = "Software\\" + DeveloperName + "\\" + LicenseProgramName + "\\";
                q = "Software\\Wow6432Node\\" + DeveloperName + "\\" + LicenseProgramName + "\\";
            }

            // The installation type comes only from the machine hive. The value Local&Client sets
            // LocalClient, which blocks the demo fallback in CheckLicense and enables the
            // LicensePathGlobal lookup below.
            RegistryKey mk = Registry.LocalMachine.OpenSubKey(qf);
            if (mk == null)
            {
                mk = Registry.LocalMachine.OpenSubKey(q);
            }

            if (mk != null)
            {
                var installation = mk.GetValue("Installation", "Single").ToString();
                if (installation == "Local&Client") LocalClient = true;
                mk.Close();
            }

            mk = Registry.CurrentUser.OpenSubKey(qf);
            if (mk == null)
            {
                mk = Registry.CurrentUser.OpenSubKey(q);
            }

            // The subkey is appended to both paths. The first key found wins, in the order current
            // user native, current user Wow6432Node, machine native, machine Wow6432Node. When
            // none exists, the method shows message 32 and fails.
            if (!string.IsNullOrEmpty(licenseSubkey))
            {
                qf += licenseSubkey;
                q += licenseSubkey;
            }

            mk = Registry.CurrentUser.OpenSubKey(qf);
            if (mk == null)
            {
                mk = Registry.CurrentUser.OpenSubKey(q);
                if (mk == null)
                {
                    mk = Registry.LocalMachine.OpenSubKey(qf);
                    if (mk == null)
                    {
                        mk = Registry.LocalMachine.OpenSubKey(q);
                        if (mk == null)
                        {
                            if (showMessageBox)
                                MessageBox.Show(RetrieveMessage(Resources.String_32), Caption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            return false;
                        }
                    }
                }
            }

            // These values are cast to string, so they must be stored as string values. Only the
            // exact text TRUE turns an option on.
            ShowDetailedMessages = (string)mk.GetValue("ShowVelnoTiaMessages", "FALSE") == "TRUE";
            if (ShowDetailedMessages && showMessageBox) MessageBox.Show("TorletraLlicense LicenseInit: Registry key found");

            UseTestServer = (string)mk.GetValue("UseTestServer", "FALSE") == "TRUE";
            LicenseServerUrl = (string)mk.GetValue("LicenseServerUrl", "");
            // DeveloperMode is cast to int, so when present it must be stored as a DWORD value.
            DeveloperMode = (int)mk.GetValue("DeveloperMode", (int)-1);

            // LicensePath is the folder. A missing folder or file name fails initialization with
            // the same message. A trailing backslash is added so file names can simply be
            // appended.
            LicenseFileName = mk.GetValue("LicensePath", "").ToString();

            if (string.IsNullOrEmpty(LicenseFileName))
            {
                mk.Close();
                if (showMessageBox)
                    MessageBox.Show(RetrieveMessage(Resources.String_32), Caption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return false;
            }
            if (ShowDetailedMessages && showMessageBox) MessageBox.Show("TorletraLlicense LicenseInit: LicensePath found: " + LicenseFileName);

            if (!LicenseFileName.EndsWith("\\")) LicenseFileName += "\\";
            // The lock and users names start as the folder and get a file name below.
            LockFileName = LicenseFileName;
            UsersFileName = LicenseFileName;

            string szLicenseFilename = mk.GetValue("LicenseFile", "").ToString();
            if (string.IsNullOrEmpty(szLicenseFilename))
            {
                mk.Close();
                if (showMessageBox)
                    MessageBox.Show(RetrieveMessage(Resources.String_32), Caption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return false;
            }

            if (ShowDetailedMessages && showMessageBox) MessageBox.Show("TorletraLlicense LicenseInit: LicenseFile found: " + szLicenseFilename);

            LicenseFileName += szLicenseFilename;

            // An explicit LockFile value is taken relative to the folder. Without one, Lock is
            // inserted before the last dot of the license path, so C:\Lic\prog.lic gives
            // C:\Lic\progLock.lic.
            string szLockFilename = mk.GetValue("LockFile", "").ToString();
            if (!string.IsNullOrEmpty(szLockFilename))
            {
                LockFileName += szLockFilename;
            }
            else
            {
                LockFileName = LicenseFileName;
                var n = LockFileName.LastIndexOf('.');
                LockFileName = LockFileName.Insert(n, "Lock");
            }

            // Without a UserFile value, Users is inserted into the default lock name at the
            // position of the license file's dot. For example, C:\Lic\prog.lic with
            // C:\Lic\progLock.lic gives C:\Lic\progUsersLock.lic.
            string szUsersFilename = mk.GetValue("UserFile", "").ToString();
            if (!string.IsNullOrEmpty(szUsersFilename))
            {
                UsersFileName += szUsersFilename;
            }
            else
            {
                UsersFileName = LicenseFileName;
                var n = LicenseFileName.LastIndexOf('.');
                UsersFileName = LockFileName.Insert(n, "Users");
            }

            // The global names are reset first, so a repeated call does not keep values from an
            // earlier one.
            AllLockFileName = null;
            AllUsersFileName = null;

            // For Local&Client installs with LicensePathGlobal, the global files sit in that
            // shared folder and are named from the license file name; for example, prog.lic gives
            // progAllLock.lic and progAllUsersLock.lic.
            if (LocalClient)
            {
                string szAllLocation = mk.GetValue("LicensePathGlobal", "").ToString();
                if (!string.IsNullOrWhiteSpace(szAllLocation))
                {
                    if (!szAllLocation.EndsWith("\\")) szAllLocation += "\\";
                    AllLockFileName = szAllLocation + szLicenseFilename;
                    var n = AllLockFileName.LastIndexOf('.');
                    AllLockFileName = AllLockFileName.Insert(n, "AllLock");
                    AllUsersFileName = szAllLocation + szLicenseFilename;
                    n = AllUsersFileName.LastIndexOf('.');
                    AllUsersFileName = AllUsersFileName.Insert(n, "AllUsersLock");
                }
            }
            // Otherwise, All is inserted before the last Lock and the last Users of the local
            // names. With the default names, progLock.lic and progUsersLock.lic give
            // progAllLock.lic and progAllUsersLock.lic, the same names as in the shared-folder
            // case.
            if (AllLockFileName == null)
            {
                AllLockFileName = LockFileName;
                AllUsersFileName = UsersFileName;
                var n = AllLockFileName.LastIndexOf("Lock");
                AllLockFileName = AllLockFileName.Insert(n, "All");
                n = AllUsersFileName.LastIndexOf("Users");
                AllUsersFileName = AllUsersFileName.Insert(n, "All");
            }

            mk.Close();
            return true;
        }

        /// <summary>Resolve the right message from a text containing references to the actual SW</summary>
        /// <param name="text">Text containing a reference to the actual SW</param>
        /// <returns>A complete message in the right language</returns>
        /// <exception cref="System.ArgumentNullException">text</exception>
        internal string RetrieveMessage(string text)
        {
            // %1 becomes SupportName and %2 becomes LicenseProgramCoverName. A null property
            // simply removes its placeholder, because String.Replace with a null replacement
            // deletes the matches.
            if (text == null) throw new ArgumentNullException("text");
            var sTemp = text.Replace("%1", SupportName);
            sTemp = sTemp.Replace("%2", LicenseProgramCoverName);
            return sTemp;
        }

        /// <summary>Resolve the right message from a text containing references to the actual SW</summary>
        /// <param name="text">Text containing a reference to the actual SW</param>
        /// <param name="subtext">A supporting text</param>
        /// <returns>A complete message in the right language</returns>
        /// <exception cref="System.ArgumentNullException">text</exception>
        internal string RetrieveMessage(string text, string subtext)
        {
            if (text == null) throw new ArgumentNullException("text");
            var sTemp = text.Replace("%1", SupportName);
            sTemp = sTemp.Replace("%2", LicenseProgramCoverName);
            // Without subtext, a %3 placeholder stays in the text literally.
            if (subtext != null) sTemp = sTemp.Replace("%3", subtext);
            return sTemp;
        }

        /// <summary>Establishes the proper language</summary>
        /// <param name="language">Language as string</param>
        public void SetLanguage(string language)
        {
            // Matching is by substring of the upper-cased name, and the first hit wins in the
            // order Swedish, Danish, Finnish, Norwegian; so SV-SE, Swedish and swe all select
            // sv-SE. Both the resource culture and the calling thread's UI culture are switched.
            var success = true;
            Language = language.ToUpper(CultureInfo.InvariantCulture);
            try
            {
                if (Language.Contains("SWE") || Language.Contains("SV-SE"))
                {
                    Resources.Culture = new CultureInfo("sv-SE");
                    Thread.CurrentThread.CurrentUICulture = Resources.Culture;
                    // Each language passes its own bit number to BitOperator.BitSet: 1 Swedish, 2
                    // Danish, 4 Finnish, 0 Norwegian, and 3 for the English fallback. The current
                    // LicenseLanguageOption is passed in rather than reset first.
                    LicenseLanguageOption = BitOperator.BitSet(LicenseLanguageOption, 1);
                }
                else if (Language.Contains("DAN") || Language.Contains("DA-DK"))
                {
                    Resources.Culture = new CultureInfo("da-DK");
                    Thread.CurrentThread.CurrentUICulture = Resources.Culture;
                    LicenseLanguageOption = BitOperator.BitSet(LicenseLanguageOption, 2);
                }
                else if (Language.Contains("FIN") || Language.Contains("FI-FI"))
                {
                    Resources.Culture = new CultureInfo("fi-FI");
                    Thread.CurrentThread.CurrentUICulture = Resources.Culture;
                    LicenseLanguageOption = BitOperator.BitSet(LicenseLanguageOption, 4);
                }
                else if (Language.Contains("NOR") || Language.Contains("NB-NO"))
                {
                    Resources.Culture = new CultureInfo("nb-NO");
                    Thread.CurrentThread.CurrentUICulture = Resources.Culture;
                    LicenseLanguageOption = BitOperator.BitSet(LicenseLanguageOption, 0);
                }
                else
                {
                    success = false;
                }
            }
            catch
            {
                // Any exception, such as an unavailable culture, ends in the en-GB fallback, just
                // like an unknown language.
                success = false;
            }
            if (!success)
            {
                Resources.Culture = new CultureInfo("en-GB");
                Thread.CurrentThread.CurrentUICulture = Resources.Culture;
                LicenseLanguageOption = BitOperator.BitSet(LicenseLanguageOption, 3);
            }
            // Caption is rebuilt so it follows the culture just chosen.
            Caption = RetrieveMessage(Resources.StringCaption);
        }

        /// <summary>Checks whether the license is still OK</summary>
        /// <param name="showMessageBox">true if SW shall show a messagebox in the user's language if something goes wrong</param>
        /// <returns>true-> okay, false-> not okay</returns>
        internal bool CheckLicense(bool showMessageBox = true)
        {
            string z;

            // Returns false before touching anything when LicenseInit has not run.
            if (!NorlebexLicense) return false;

            // The time check is on and old versions are not accepted, so a file below version 9
            // arrives here as code 8 and is handled like a missing file.
            var iRes = ReadFile(LicenseFileName, true, false);
            if (ShowDetailedMessages && showMessageBox) MessageBox.Show("VelnoTia CheckLicense: ReadFile return " + iRes.ToString());
            z = "";

            if (iRes != 0)
            {
                if (ShowDetailedMessages && showMessageBox) MessageBox.Show("VelnoTia CheckLicense: Before get message");
                // Each nonzero code selects the resource text of the same number; z stays empty
                // for 0.
                switch (iRes)
                {
                    case 1:
                        z = Resources.String_1;
                        break;
                    case 2:
                        z = Resources.String_2;
                        break;
                    case 3:
                        z = Resources.String_3;
                        break;
                    case 4:
                        z = Resources.String_4;
                        break;
                    case 5:
                        z = Resources.String_5;
                        break;
                    case 6:
                        z = Resources.String_6;
                        break;
                    case 7:
                        z = Resources.String_7;
                        break;
                    case 8:
                        z = Resources.String_8;
                        break;
                }
                if (ShowDetailedMessages && showMessageBox) MessageBox.Show("VelnoTia CheckLicense: After get message");
            }
            // Codes 1 (no file) and 8 (too old) create a demo license instead of failing. The
            // exception is Local&Client installs, which stop with message 55.
            if (iRes == 1 || iRes == 8)
            {
                if (LocalClient)
                {
                    if (showMessageBox)
                        MessageBox.Show(RetrieveMessage(Resources.String_55), Caption, MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    return false;
                }
                // The registry name is the program name reversed between @ signs, so Prog gives
                // @gorP@. It is used both as the subkey and as the value name.
                var buf = LicenseProgramName.ToCharArray();
                var demoCode = "@";
                for (var p = buf.Count(); p > 0; p--)
                {
                    demoCode += Convert.ToString(buf[p - 1]);
                }
                demoCode += "@";

                var demoDate = "";
                var demoDateX = new TorletraStringAsByte(10);
                RegistryKey mkdemokey = null;

                if (ShowDetailedMessages && showMessageBox) MessageBox.Show("VelnoTia CheckLicense: Before enter demolock in registry");
                // The classes root hive is tried first, then current user read-only. Any exception
                // counts as a missing key.
                try
                {
                    mkdemokey = Registry.ClassesRoot.OpenSubKey(demoCode);
                }
                catch
                {
                    mkdemokey = null;
                }
                if (mkdemokey == null)
                {
                    try
                    {
                        mkdemokey = Registry.CurrentUser.OpenSubKey(demoCode, RegistryKeyPermissionCheck.ReadSubTree);
                    }
                    catch
                    {
                        mkdemokey = null;
                    }
                }

                if (mkdemokey == null)
                {
                    if (ShowDetailedMessages && showMessageBox) MessageBox.Show("VelnoTia CheckLicense: No registry key available");
                    demoDate = "";
                }
                else
                {
                    if (ShowDetailedMessages && showMessageBox) MessageBox.Show("VelnoTia CheckLicense: Registry key available");
                    // The stored value is read into a 10-byte buffer, matching the ten characters
                    // of yyyy-MM-dd. A failed read leaves demoDate empty, so a new demo period is
                    // started below.
                    var demoValue = new byte[10];
                    for (var k = 0; k < 10; k++) demoValue[k] = 0;
                    try
                    {
                        demoDateX.BytesData = (byte[])((object)mkdemokey.GetValue(demoCode, demoValue));
                        demoDate = demoDateX.StringValue;
                        if (ShowDetailedMessages && showMessageBox) MessageBox.Show("VelnoTia CheckLicense: Demolock registry key read: " + demoDate);
                    }
                    catch { }
                    mkdemokey.Close();
                }
                DateTime demoExpired;
                if (demoDate == "")
                {
                    if (ShowDetailedMessages && showMessageBox) MessageBox.Show("VelnoTia CheckLicense: New demolock registry key");
                    // With no stored date, the demo runs 45 days from now. The date text is
                    // scrambled with Crypt before it goes into the registry and unscrambled with
                    // Decrypt when read back, so both calls must use the same parameter.
                    demoExpired = DateTime.Now.AddDays(45);
                    if (ShowDetailedMessages && showMessageBox) MessageBox.Show("VelnoTia CheckLicense: New demolock date: " + demoExpired.ToString());
                    demoDate = demoExpired.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                    demoDateX.StringValue = demoDate;
                    if (ShowDetailedMessages && showMessageBox) MessageBox.Show("VelnoTia CheckLicense: New demolock date: " + demoDate);
                    demoDateX.Crypt(37);
                    demoDate = demoDateX.StringValue;
                    if (ShowDetailedMessages && showMessageBox) MessageBox.Show("VelnoTia CheckLicense: New demolock crypted date: " + demoDate);
                    // Writing tries the classes root hive first, then current user. Failures are
                    // ignored, so when nothing could be stored, the next start begins another
                    // 45-day period.
                    try
                    {
                        mkdemokey = Registry.ClassesRoot.CreateSubKey(demoCode, RegistryKeyPermissionCheck.ReadWriteSubTree);
                    }
                    catch
                    {
                        mkdemokey = null;
                    }
                    if (mkdemokey == null)
                    {
                        try
                        {
                            mkdemokey = Registry.CurrentUser.CreateSubKey(demoCode);
                        }
                        catch
                        {
                            mkdemokey = null;
                        }
                    }
                    if (mkdemokey != null)
                    {
                        try
                        {
                            mkdemokey.SetValue(demoCode, demoDateX.BytesData);
                            if (ShowDetailedMessages && showMessageBox) MessageBox.Show("VelnoTia CheckLicense: New demolock registry key added");
                        }
                        catch { }
                        mkdemokey.Close();
                    }
                }
                else
                {
                    if (ShowDetailedMessages && showMessageBox) MessageBox.Show("VelnoTia CheckLicense: Demolock data decrypting");
                    // A stored value that does not decrypt to a yyyy-MM-dd date makes ParseExact
                    // throw FormatException, which this method does not catch.
                    demoDateX.Decrypt(37);
                    demoDate = demoDateX.StringValue;
                    if (ShowDetailedMessages && showMessageBox) MessageBox.Show("VelnoTia CheckLicense: Demolock data decrypted: " + demoDate);
                    demoExpired = DateTime.ParseExact(demoDate, "yyyy-MM-dd", CultureInfo.InvariantCulture);
                }

                if (ShowDetailedMessages && showMessageBox) MessageBox.Show("VelnoTia CheckLicense: Set expiring date: " + demoExpired.ToString());
                // The demo is a single seat of type AdminDemo, expiring at midnight at the start
                // of the stored day.
                LicenseType = NlsLogic.LsModels.LicenseCodeEnum.AdminDemo;
                LicenseDateExpiring = true;
                LicenseDateExpiringDate = new DateTime(demoExpired.Year, demoExpired.Month, demoExpired.Day);
                LicenseNumberOfLicenses = 1;

                if (ShowDetailedMessages && showMessageBox) MessageBox.Show("VelnoTia CheckLicense: Searching for Supportinformation");
                // Support details come from the server. A VelnoTiaException is ignored, any other
                // failure is shown, and the demo is written in both cases.
                try
                {
                    GetSupportInformation(LicenseLicensingCountryCode);
                }
                catch (VelnoTiaException)
                {
                }
                catch (Exception ex)
                {
                    if (showMessageBox)
                        MessageBox.Show(ex.Message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }

                if (ShowDetailedMessages && showMessageBox) MessageBox.Show("VelnoTia CheckLicense: Write licensefile " + LicenseFileName);
                // SaveLicenseData must run before WriteFile, because WriteFile writes
                // LicenseStruct and not the properties. The new demo file then counts as a
                // successful read.
                SaveLicenseData();
                WriteFile(LicenseFileName);
                iRes = 0;
            }
            // Any other read failure shows its message and stops.
            if (iRes != 0)
            {
                if (showMessageBox)
                    MessageBox.Show(RetrieveMessage(z), Caption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return false;
            }

            RetrieveLicenseData();

            // A single-user license never keeps departments, whatever the file says.
            if (!LicenseMultiuser) LicenseNumberOfDepartments = 0;

            // Expired when the fixed start time is after the expiry date. An expiry date at 00:00
            // counts as passed from the first moment of that day.
            if (LicenseDateExpiring && ToDay > LicenseDateExpiringDate.Value)
            {
                // Rebuilds the lock file only when no seat is taken, because EstablishLockFile
                // overwrites every users record.
                if (NumberOfUsersLoggedOn("-----") <= 0)
                    EstablishLockFile();

                // A license that dies at expiry is offered conversion to a demo; declining, or
                // running without message boxes, stops here. Accepting writes the code DEMO- plus
                // the country, for example DEMO-SE, and clears the flag, so the demo branch below
                // follows.
                if (LicenseDyingAtDateExpiring)
                {
                    if (!showMessageBox)
                        return false;

                    if (MessageBox.Show(RetrieveMessage(Resources.String_40), Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                        return false;
                    LicenseCode = "DEMO-" + LicenseLicensingCountryCode.ToString();
                    LicenseType = NlsLogic.LsModels.LicenseCodeEnum.AdminDemo;
                    LicenseDyingAtDateExpiring = false;
                    SaveLicenseData();
                    WriteFile(LicenseFileName);
                }

                // An expired demo or paid license needs a Yes before the registration dialog below
                // opens. Without message boxes, the check fails.
                if (LicenseType == NlsLogic.LsModels.LicenseCodeEnum.AdminDemo || LicenseType == NlsLogic.LsModels.LicenseCodeEnum.Demo)
                {
                    if (!showMessageBox)
                        return false;

                    if (MessageBox.Show(RetrieveMessage(Resources.String_33), Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                        return false;
                }
                else
                {
                    if (!showMessageBox)
                        return false;

                    if (MessageBox.Show(RetrieveMessage(Resources.String_10), Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                        return false;
                    if (LicenseDyingAtDateExpiring)
                    {
                        LicenseCode = "DEMO-" + LicenseLicensingCountryCode.ToString();
                        LicenseType = NlsLogic.LsModels.LicenseCodeEnum.AdminDemo;
                        SaveLicenseData();
                        WriteFile(LicenseFileName);
                    }
                }
            }
            else
            {
                // An unexpired demo continues as a demo, with message boxes on, when its code
                // contains DEMOc or the user declines to register. A multi-user license then
                // succeeds at once, while a single-user one must get the single seat. Without
                // message boxes, or after a Yes, it goes on to registration.
                if (LicenseType == NlsLogic.LsModels.LicenseCodeEnum.AdminDemo || LicenseType == NlsLogic.LsModels.LicenseCodeEnum.Demo)
                {
                    if (showMessageBox && (LicenseCode.Contains("DEMOc") || MessageBox.Show(RetrieveMessage(Resources.String_9), Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No))
                        return LicenseMultiuser || SingleUserLogOn(showMessageBox);
                }
                else if (LicenseNumberOfLicenses < 1)
                {
                    // A registered license with no seats asks whether to register. Answering No,
                    // or running without message boxes, fails.
                    if (!showMessageBox)
                        return false;

                    if (MessageBox.Show(RetrieveMessage(Resources.String_8), Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                        return false;
                }
                else
                {
                    // A valid single-user license takes its one seat now. A valid multi-user
                    // license rebuilds the lock file when nobody is on, and succeeds without
                    // taking a seat here.
                    if (!LicenseMultiuser)
                    {
                        return SingleUserLogOn(showMessageBox);
                    }
                    if (NumberOfUsersLoggedOn("-----") <= 0) EstablishLockFile();
                    return true;
                }
            }

            // Registration requires every seat to be free; counting with ----- covers seats under
            // any license.
            if (NumberOfUsersLoggedOn("-----") > 0)
            {
                if (showMessageBox)
                    MessageBox.Show(RetrieveMessage(Resources.String_50), Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return false;
            }

            // Byte 0 is locked only if this process already has the lock file open, and the result
            // is not checked.
            RequireExclusiveUse(true);

            // The dialog receives this instance and the file name. With message boxes off, it is
            // skipped and the license is rechecked as it stands.
            if (showMessageBox)
                using (var t = new LicenseInstallDlg { LicenseFileName = LicenseFileName, TorletraApp = this })
                    t.ShowDialog();

            RequireExclusiveUse(false, showMessageBox);

            // After the dialog, the properties are reloaded from LicenseStruct and the same
            // expiry, seat and single-user rules are applied again, this time without any
            // question.
            RetrieveLicenseData(showMessageBox);
            if (!LicenseMultiuser) LicenseNumberOfDepartments = 0;
            if (LicenseDateExpiring && ToDay > LicenseDateExpiringDate.Value)
            {
                return false;
            }
            if (LicenseNumberOfLicenses < 1)
            {
                return false;
            }
            if (!LicenseMultiuser)
            {
                return SingleUserLogOn(showMessageBox);
            }
            return true;
        }

        /// <summary>
        /// Starts the license file setup dialog
        /// </summary>
        /// <returns>true-> okay, false-> not okay</returns>
        internal bool EditLicense()
        {
            try
            {
                if (!NorlebexLicense) return false;
                // RequireExclusiveUse returns false unless this process has the lock file open and
                // at most one seat is taken. So editing only happens for a process working alone
                // on the license; otherwise the method returns true without changes.
                if (!RequireExclusiveUse(true)) return true;
                if (!NorlebexLicense) return false;

                // Code 1 (no file) asks whether to set one up. Any other error is shown and ends
                // the edit, still returning true.
                var k = ReadFile(LicenseFileName, true, false);

                var z = "";

                if (k != 0)
                {
                    switch (k)
                    {
                        case 1:
                            z = Resources.String_1;
                            break;
                        case 2:
                            z = Resources.String_2;
                            break;
                        case 3:
                            z = Resources.String_3;
                            break;
                        case 4:
                            z = Resources.String_4;
                            break;
                        case 5:
                            z = Resources.String_5;
                            break;
                        case 6:
                            z = Resources.String_6;
                            break;
                        case 7:
                            z = Resources.String_7;
                            break;
                        case 8:
                            z = Resources.String_8;
                            break;
                    }
                    if (k == 1)
                    {
                        if (MessageBox.Show(RetrieveMessage(z), Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                        {
                            RequireExclusiveUse(false);
                            return true;
                        }
                    }
                    else if (k != 0)
                    {
                        MessageBox.Show(RetrieveMessage(z), Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        RequireExclusiveUse(false);
                        return true;
                    }
                }

                RetrieveLicenseData();

                // Properties are loaded before the dialog so it starts from the file, and reloaded
                // after it so they show what the dialog left in LicenseStruct.
                using (var t = new LicenseInstallDlg { LicenseFileName = LicenseFileName, TorletraApp = this })
                {
                    t.ShowDialog();
                    RetrieveLicenseData();
                }
                if (!LicenseMultiuser) LicenseNumberOfDepartments = 0;
                // Only a license left with no seats reports false. Every other outcome, including
                // a caught exception, reports true.
                if (LicenseNumberOfLicenses < 1)
                {
                    RequireExclusiveUse(false);
                    return false;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            // Byte 0 is released on every path that reaches this point.
            RequireExclusiveUse(false);
            return true;
        }

        /// <summary>
        /// Replaces the address fields of the stored license and rewrites the file under exclusive
        /// use, keeping all other stored values.
        /// </summary>
        internal void LicenseModify(string licenseStreet, string licensePostOfficeBox, string licensePostcode, string licensePostName, string licenseCountry, string licensePhone, string licenseFax, string licenseMobilePhone, string licenseEmail, string licenseOrganizationNo)
        {
            try
            {
                if (!NorlebexLicense) return;

                if (!RequireExclusiveUse(true)) return;

                // ReadFile overwrites company kind and company number, and RetrieveLicenseData
                // overwrites the department. The in-memory values are therefore saved first and
                // put back after the reload. The read result is not checked.
                var sDepart = LicenseDepartmentName;
                var sKind = LicenseCompanyKind;
                var sNo = LicenseCompanyNo;
                ReadFile(LicenseFileName, true, false);
                RetrieveLicenseData();
                LicenseDepartmentName = sDepart;
                LicenseCompanyKind = sKind;
                LicenseCompanyNo = sNo;

                LicenseStreetAddress = licenseStreet;
                LicensePostOfficeBox = licensePostOfficeBox;
                LicensePostcode = licensePostcode;
                LicensePostName = licensePostName;
                LicenseCountry = licenseCountry;
                LicensePhone = licensePhone;
                LicenseFax = licenseFax;
                LicenseMobilePhone = licenseMobilePhone;
                LicenseEmail = licenseEmail;
                LicenseOrganizationNo = licenseOrganizationNo;

                // SaveLicenseData runs before WriteFile because WriteFile writes the structs.
                SaveLicenseData();
                WriteFile(LicenseFileName);
                if (!LicenseMultiuser) LicenseNumberOfDepartments = 0;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            RequireExclusiveUse(false);
        }

        /// <summary>
        /// Checks if there are software updates available
        /// </summary>
        /// <param name="existingVersion"></param>
        /// <param name="singleInstallation"></param>
        /// <returns></returns>
        internal bool IsUpdateAvailable(string existingVersion, bool singleInstallation = false)
        {
            bool updatesAvailable;
            NlsLogic.LsModels.LicenseInformation licenseInformation;
            int iLicences;

            try
            {
                // Two server calls: the license information for the given program version, and the
                // subscription seat count.
                licenseInformation = LicenseServer.GetLicenseInformation(LicenseCode, existingVersion, singleInstallation);
                iLicences = LicenseServer.GetSubscription(LicenseCode);

                // A contract date in the past marks the agreement as cancelled. The membership
                // flags are then cleared in memory only, and no update is reported.
                LicenseAgreementCancelledDate = licenseInformation.ContractExpires;
                if (LicenseAgreementCancelledDate != null)
                    LicenseAgreementCancelled = LicenseAgreementCancelledDate < DateTime.Now;
                else
                    LicenseAgreementCancelled = false;

                if (LicenseAgreementCancelled)
                {
                    LicenseRenteviaMember = false;
                    LicenseLanmebexRegistered = false;
                    return false;
                }

                updatesAvailable = licenseInformation.UpdatesAvailable;
                var iOldLicensingCountryCode = LicenseLicensingCountryCode;
                // A missing country makes Value throw InvalidOperationException, which the catch
                // below turns into false.
                LicenseLicensingCountryCode = licenseInformation.Country.Value;

                // Local values are refreshed and written only when the server stamp is newer, the
                // country or subscription count changed, or developer mode is on.
                if ((LicenseLastModifiedDate < licenseInformation.LastModified) ||
                    (iOldLicensingCountryCode != LicenseLicensingCountryCode) ||
                    (iLicences != LicenseTotalNumberOfLicenses) || DeveloperMode >= 0)
                {
                    LicenseMultiuser = licenseInformation.Network;
                    LicenseTotalNumberOfLicenses = iLicences;
                    LicenseNumberOfDepartments = licenseInformation.NumberOfDepartments;

                    LicenseLanguageOption = licenseInformation.LanguageOption.IntValue;
                    LicenseDesignOption = licenseInformation.DesignBasisOption.IntValue;
                    LicenseFeatureOption = licenseInformation.ProgramOption.IntValue;

                    LicenseDateExpiring = licenseInformation.LicenseExpires != null;

                    // The expiry is cut to its date part, matching the day-based expiry fields in
                    // LicenseStruct.
                    if (LicenseDateExpiring)
                        LicenseDateExpiringDate = new DateTime(licenseInformation.LicenseExpires.Value.Year, licenseInformation.LicenseExpires.Value.Month,
                            licenseInformation.LicenseExpires.Value.Day);
                    else
                        LicenseDateExpiringDate = null;

                    LicenseDyingAtDateExpiring = licenseInformation.ExpiringReactivating;
                    LicenseForConcurrentUsers = licenseInformation.ConcurrentUsers;

                    LicenseRenteviaMember = licenseInformation.RenteviaMembershipExpires != null;
                    if (LicenseRenteviaMember)
                        LicenseRenteviaMemberExpiringDate = licenseInformation.RenteviaMembershipExpires;
                    else
                        LicenseRenteviaMemberExpiringDate = null;

                    LicenseLanmebexRegistered = licenseInformation.LanmebexMembershipExpires != null;
                    if (LicenseLanmebexRegistered)
                        LicenseLanmebexRegisteredExpiringDate = licenseInformation.LanmebexMembershipExpires;
                    else
                        LicenseLanmebexRegisteredExpiringDate = null;

                    LicenseType = licenseInformation.LicenseCode.Value;

                    GetSupportInformation(licenseInformation.Country.Value);

                    // Seats are capped by the subscription; for example, 5 local seats with a
                    // subscription of 3 become 3.
                    LicenseNumberOfLicenses = Math.Min(LicenseNumberOfLicenses, LicenseTotalNumberOfLicenses);

                    SaveLicenseData();
                    WriteFile(LicenseFileName);
                }
            }
            catch (VelnoTiaException)
            {
                // Every failure, from the server or otherwise, reports no update without showing a
                // message.
                return false;
            }
            catch (Exception)
            {
                return false;
            }

            return updatesAvailable;

        }

        #endregion Public methods

        /// <summary>
        /// Shows a fixed English message for the three network failure types and nothing for any
        /// other type.
        /// </summary>
        private void HandleVelnoTiaException(VelnoTiaException nlxpt)
        {
            switch (nlxpt.Type)
            {
                case NLEtype.NoConnection:
                    System.Windows.Forms.MessageBox.Show("Check your internet connection", "Call to remote server failed");
                    break;
                case NLEtype.Firewall:
                    System.Windows.Forms.MessageBox.Show("Check your firewall configuration", "Call to remote server failed");
                    break;
                case NLEtype.ServerDown:
                    System.Windows.Forms.MessageBox.Show("There seems to be an error on the server", "Call to remote server failed");
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Checks if a new database file is available.
        /// </summary>
        /// <param name="existingVersionDate"></param>
        /// <returns>Always false</returns>
        public bool IsDatabaseUpdateAvailable(DateTime existingVersionDate)
        {
            return false;
        }

        /// <summary>
        /// Retrievs the number of licenses installed for the current license file
        /// </summary>
        /// <param name="licenseCode"></param>
        /// <returns></returns>
        internal int GetAvailableLicenses(string licenseCode)
        {
            // Passes straight through to the server; failures reach the caller.
            return LicenseServer.GetAvailableLicenses(licenseCode);
        }

        /// <summary>
        /// Gets the companyinformation for this license file
        /// </summary>
        /// <param name="licenseCode"></param>
        /// <param name="demoLicense"></param>
        public void GetCompanyInformation(string licenseCode, bool demoLicense = false)
        {
            // Server failures reach the caller. Local company details are replaced only for a demo
            // or when the server name differs from the stored one; otherwise the local address is
            // kept.
            NlsLogic.LsModels.CompanyInformation companyInfo = LicenseServer.GetCompanyInformation(licenseCode);
            if (demoLicense || (LicenseCompanyName != companyInfo.Name))
            {
                // All fields are cleared before copying, so a null server field leaves an empty
                // value rather than the old one. The mobile phone is cleared and has no server
                // field to fill it again.
                LicenseCompanyName = "";
                LicenseDepartmentName = "";
                LicensePropertyName = "";
                LicenseStreetAddress = "";
                LicensePostOfficeBox = "";
                LicensePostcode = "";
                LicensePostName = "";
                LicenseCountry = "";
                LicensePhone = "";
                LicenseFax = "";
                LicenseMobilePhone = "";
                LicenseEmail = "";
                LicenseOrganizationNo = "";

                if (companyInfo.Name != null)
                {
                    LicenseCompanyName = companyInfo.Name;
                }
                if (companyInfo.Department != null)
                {
                    LicenseDepartmentName = companyInfo.Department;
                }
                if (companyInfo.Street != null)
                {
                    LicenseStreetAddress = companyInfo.Street;
                }
                if (companyInfo.Postbox != null)
                {
                    LicensePostOfficeBox = companyInfo.Postbox;
                }
                if (companyInfo.ZipCode != null)
                {
                    LicensePostcode = companyInfo.ZipCode;
                }
                if (companyInfo.City != null)
                {
                    LicensePostName = companyInfo.City;
                }
                if (companyInfo.Country != null)
                {
                    LicenseCountry = companyInfo.Country;
                }
                if (companyInfo.Phone != null)
                {
                    LicensePhone = companyInfo.Phone;
                }
                if (companyInfo.Fax != null)
                {
                    LicenseFax = companyInfo.Fax;
                }
                if (companyInfo.Email != null)
                {
                    LicenseEmail = companyInfo.Email;
                }
                if (companyInfo.OrganisationNumber != null)
                {
                    LicenseOrganizationNo = companyInfo.OrganisationNumber;
                }
            }
        }

        /// <summary>
        /// Retrievs the supportinformation for this license file
        /// </summary>
        public void RetrieveSupportInformation()
        {
            GetSupportInformation(LicenseLicensingCountryCode);
        }

        /// <summary>
        /// Gets the supportinformation for a specific country
        /// </summary>
        /// <param name="countryCode"></param>
        internal void GetSupportInformation(NlsLogic.LsModels.CountryEnum countryCode)
        {
            try
            {

                // The fields are cleared before the call. When the server throws a
                // VelnoTiaException they stay empty, and other exceptions reach the caller with
                // the fields already cleared.
                SupportName = "";
                SupportDepartment = "";
                SupportPropertyName = "";
                SupportStreetAddress = "";
                SupportPostOfficeBox = "";
                SupportPostCode = "";
                SupportPostName = "";
                SupportCountry = "";
                SupportPhone = "";
                SupportFax = "";
                SupportEmail = "";
                SupportWebPage = "";

                NlsLogic.LsModels.SupportInformation suppInfo = LicenseServer.GetSupportInformation(countryCode);

                if (suppInfo.Name != null)
                {
                    SupportName = suppInfo.Name;
                }
                if (suppInfo.Department != null)
                {
                    SupportDepartment = suppInfo.Department;
                }
                if (suppInfo.PropertyName != null)
                {
                    SupportPropertyName = suppInfo.PropertyName;
                }
                if (suppInfo.Street != null)
                {
                    SupportStreetAddress = suppInfo.Street;
                }
                if (suppInfo.PostBox != null)
                {
                    SupportPostOfficeBox = suppInfo.PostBox;
                }
                if (suppInfo.ZipCode != null)
                {
                    SupportPostCode = suppInfo.ZipCode;
                }
                if (suppInfo.City != null)
                {
                    SupportPostName = suppInfo.City;
                }
                if (suppInfo.Country != null)
                {
                    SupportCountry = suppInfo.Country;
                }
                if (suppInfo.Phone != null)
                {
                    SupportPhone = suppInfo.Phone;
                }
                if (suppInfo.Fax != null)
                {
                    SupportFax = suppInfo.Fax;
                }
                if (suppInfo.Email != null)
                {
                    SupportEmail = suppInfo.Email;
                }
                if (suppInfo.WebPage != null)
                {
                    SupportWebPage = suppInfo.WebPage;
                }
            }
            catch (VelnoTiaException)
            {
            }
        }

        /// <summary>
        /// Retrieves the licenseinformation compared to a given license
        /// </summary>
        /// <param name="licenseCode"></param>
        /// <param name="activateKey"></param>
        /// <param name="aspClient"></param>
        /// <returns></returns>
        internal bool GetLicenseInformation(string licenseCode, string activateKey, bool aspClient)
        {
            try
            {
                var licenseInfo = LicenseServer.GetLicenseInformation(licenseCode, "");
                // A non-empty activation key must equal the server's; otherwise nothing changes
                // and false is returned.
                if (activateKey != "" && activateKey != licenseInfo.ActivationKey)
                {
                    return false;
                }
                // Country and change stamp are taken from the server without condition.
                LicenseLicensingCountryCode = licenseInfo.Country.Value;
                LicenseLastModifiedDate = licenseInfo.LastModified;

                if (licenseInfo.ContractExpires != null)
                {
                    LicenseAgreementCancelledDate = licenseInfo.ContractExpires;
                    LicenseAgreementCancelled = (DateTime)LicenseAgreementCancelledDate < DateTime.Now;
                }
                else
                {
                    LicenseAgreementCancelled = false;
                }

                LicenseLanguageOption = licenseInfo.LanguageOption.IntValue;
                LicenseDesignOption = licenseInfo.DesignBasisOption.IntValue;
                LicenseFeatureOption = licenseInfo.ProgramOption.IntValue;

                LicenseDateExpiring = licenseInfo.LicenseExpires != null;
                if (LicenseDateExpiring)
                    LicenseDateExpiringDate = new DateTime(licenseInfo.LicenseExpires.Value.Year, licenseInfo.LicenseExpires.Value.Month,
                        licenseInfo.LicenseExpires.Value.Day);
                LicenseDyingAtDateExpiring = licenseInfo.ExpiringReactivating;
                LicenseForConcurrentUsers = licenseInfo.ConcurrentUsers;

                LicenseRenteviaMember = licenseInfo.RenteviaMembershipExpires != null;
                if (LicenseRenteviaMember)
                    LicenseRenteviaMemberExpiringDate = licenseInfo.RenteviaMembershipExpires;
                else
                    LicenseRenteviaMemberExpiringDate = null;

                LicenseLanmebexRegistered = licenseInfo.LanmebexMembershipExpires != null;
                if (LicenseLanmebexRegistered)
                    LicenseLanmebexRegisteredExpiringDate = licenseInfo.LanmebexMembershipExpires;
                else
                    LicenseLanmebexRegisteredExpiringDate = null;

                LicenseType = licenseInfo.LicenseCode.Value;
                LicenseVersion = licenseInfo.LicenseVersion;

                // An ASP client keeps the host's multi-user, department and ASP settings. Only a
                // normal load takes them from the server, where an AspHost version turns the
                // department count into the number of ASP clients.
                if (!aspClient)
                {
                    LicenseMultiuser = licenseInfo.Network;
                    LicenseNumberOfDepartments = licenseInfo.NumberOfDepartments;
                    if (licenseInfo.LicenseVersion == NlsLogic.LsModels.LicenseVersionEnum.AspHost)
                    {
                        LicenseAspHost = true;
                        LicenseNumberOfAspClients = licenseInfo.NumberOfDepartments;
                    }
                    else
                    {
                        LicenseAspHost = false;
                        LicenseNumberOfAspClients = 0;
                    }
                }

                // A cancelled agreement clears both memberships.
                if (LicenseAgreementCancelled)
                {
                    LicenseRenteviaMember = false;
                    LicenseLanmebexRegistered = false;
                }
            }
            catch (VelnoTiaException)
            {
            }
            // Also true after a caught VelnoTiaException, keeping whatever fields were set before
            // it; other exceptions reach the caller.
            return true;
        }

        /// <summary>
        /// Checks how many licenses there is installed for the current license file
        /// </summary>
        /// <param name="licenseCode"></param>
        /// <returns></returns>
        public int GetSubscriptionForClient(string licenseCode)
        {
            try
            {
                // Returns 0 on any failure. Only failures other than VelnoTiaException are shown.
                return LicenseServer.GetSubscription(licenseCode);
            }
            catch (VelnoTiaException)
            {
            }
            catch (Exception e)
            {
                MessageBox.Show(RetrieveMessage(Resources.String_57, e.Message), Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            return 0;
        }

        /// <summary>
        /// Retrieves the designation, language and feature options of a given license
        /// </summary>
        /// <param name="licenseCode"></param>
        /// <param name="designOptions"></param>
        /// <param name="languageOptions"></param>
        /// <param name="featureOptions"></param>
        internal void GetLicenseLicenseOptionsForAspClient(string licenseCode, out int designOptions, out int languageOptions, out int featureOptions)
        {
            // No error handling; server failures reach the caller.
            var licenseInfo = LicenseServer.GetLicenseInformation(licenseCode, "");
            designOptions = licenseInfo.DesignBasisOption.IntValue;
            languageOptions = licenseInfo.LanguageOption.IntValue;
            featureOptions = licenseInfo.ProgramOption.IntValue;
        }

        /// <summary>
        /// Gets the number of licenses currently "withdrawn" from a license file
        /// </summary>
        /// <param name="licenseCode"></param>
        /// <returns></returns>
        public int GetWithdrawnAccessRightsForClient(string licenseCode)
        {
            try
            {
                // Withdrawn seats are the subscription minus the free seats, so 10 subscribed and
                // 4 free gives 6. Any failure gives 0.
                var iSubscription = LicenseServer.GetSubscription(licenseCode);
                var iFree = LicenseServer.GetAvailableLicenses(licenseCode);
                return iSubscription - iFree;
            }
            catch (VelnoTiaException)
            {
            }
            catch (Exception e)
            {
                MessageBox.Show(RetrieveMessage(Resources.String_57, e.Message), Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            return 0;
        }

        /// <summary>
        /// Checks the availablilty of a client license
        /// </summary>
        /// <param name="licenseCodeClient"></param>
        /// <returns></returns>
        internal bool CheckAspClient(string licenseCodeClient)
        {
            var resp = false;
            var sMessage = "";

            try
            {
                // Each refusal maps to a resource text, with %3 filled with the client code before
                // RetrieveMessage fills %1 and %2. Only OK succeeds, and an unlisted response
                // fails with an empty text. A VelnoTiaException fails silently, while other
                // exceptions are shown.
                switch (LicenseServer.CheckAspClient(LicenseCode, licenseCodeClient))
                {
                    case NlsLogic.LsModels.ServiceResponseEnum.ClientIsNoClient:
                        sMessage = Resources.String_61.Replace("%3", licenseCodeClient);
                        break;
                    case NlsLogic.LsModels.ServiceResponseEnum.ClientIsNoClientAtHost:
                        sMessage = Resources.String_62.Replace("%3", licenseCodeClient);
                        break;
                    case NlsLogic.LsModels.ServiceResponseEnum.ClientLicenseNotFound:
                        sMessage = Resources.String_63.Replace("%3", licenseCodeClient);
                        break;
                    case NlsLogic.LsModels.ServiceResponseEnum.HostLicenseIsNoHost:
                        sMessage = Resources.String_64;
                        break;
                    case NlsLogic.LsModels.ServiceResponseEnum.HostLicenseNotFound:
                        sMessage = Resources.String_65;
                        break;
                    case NlsLogic.LsModels.ServiceResponseEnum.ClientLicenseExpired:
                        sMessage = Resources.String_77.Replace("%3", licenseCodeClient);
                        break;
                    case NlsLogic.LsModels.ServiceResponseEnum.OK:
                        resp = true;
                        break;
                    default:
                        break;
                }

                if (!resp)
                {
                    MessageBox.Show(RetrieveMessage(sMessage), Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                }
            }
            catch (VelnoTiaException)
            {
            }
            catch (Exception e)
            {
                MessageBox.Show(RetrieveMessage(Resources.String_57, e.Message), Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                resp = false;
            }
            return resp;
        }

        /// <summary>
        /// Gets the expiring date of the client license
        /// </summary>
        /// <param name="licenseCodeClient"></param>
        /// <returns></returns>
        internal DateTime? GetLicenseAgreementDateForClient(string licenseCodeClient)
        {
            try
            {
                // Side effect: LicenseLicensingCountryCode takes the client's country. Returns
                // null when there is no contract date or when the call fails.
                var licenseInfo = LicenseServer.GetLicenseInformation(licenseCodeClient, "");
                LicenseLicensingCountryCode = licenseInfo.Country.Value;
                if (licenseInfo.ContractExpires != null)
                {
                    return licenseInfo.ContractExpires;
                }
            }
            catch (VelnoTiaException)
            {
            }
            catch (Exception e)
            {
                MessageBox.Show(RetrieveMessage(Resources.String_57, e.Message), Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            return null;
        }

        /// <summary>
        /// Marks a client license as free for use by other installations
        /// </summary>
        /// <param name="licenseCodeClient"></param>
        /// <returns></returns>
        internal bool ActivateAspClient(string licenseCodeClient)
        {
            var resp = false;
            var sMessage = "";

            try
            {
                // Same response mapping as CheckAspClient. On OK, the client's seats move to this
                // host.
                switch (LicenseServer.ActivateAspClient(LicenseCode, licenseCodeClient))
                {
                    case NlsLogic.LsModels.ServiceResponseEnum.ClientIsNoClient:
                        sMessage = Resources.String_61.Replace("%3", licenseCodeClient);
                        break;
                    case NlsLogic.LsModels.ServiceResponseEnum.ClientIsNoClientAtHost:
                        sMessage = Resources.String_62.Replace("%3", licenseCodeClient);
                        break;
                    case NlsLogic.LsModels.ServiceResponseEnum.ClientLicenseNotFound:
                        sMessage = Resources.String_63.Replace("%3", licenseCodeClient);
                        break;
                    case NlsLogic.LsModels.ServiceResponseEnum.ClientLicenseExpired:
                        sMessage = Resources.String_77.Replace("%3", licenseCodeClient);
                        break;
                    case NlsLogic.LsModels.ServiceResponseEnum.HostLicenseIsNoHost:
                        sMessage = Resources.String_64;
                        break;
                    case NlsLogic.LsModels.ServiceResponseEnum.HostLicenseNotFound:
                        sMessage = Resources.String_65;
                        break;
                    case NlsLogic.LsModels.ServiceResponseEnum.OK:
                        resp = true;
                        break;
                    default:
                        break;
                }

                if (!resp)
                {
                    MessageBox.Show(RetrieveMessage(sMessage), Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    // The client's whole subscription is withdrawn on the server and added to this
                    // host's slots.
                    var iSubscription = LicenseServer.GetSubscription(licenseCodeClient);
                    LicenseServer.WithdrawLicenses(licenseCodeClient, iSubscription);
                    // ExtendLockFile runs before LicenseNumberOfAspAccessRights grows, because it
                    // adds the new seats to the current count itself. On an ASP host with 8 rights
                    // and 8 slots and a subscription of 3, it extends to 11 slots, and then the
                    // count becomes 11.
                    ExtendLockFile(iSubscription);
                    LicenseNumberOfAspAccessRights += iSubscription;
                    LicenseNumberOfAspClients++;
                    // In that example the users file then holds at least 11 × 61 = 671 bytes, and
                    // the lock file is set to 12 bytes: the guard byte plus one byte per right.
                    var iNewLength = Math.Max(LockFile.Length, LicenseNumberOfAspAccessRights * MaxUserNameLength);
                    UsersFile.SetLength(iNewLength);
                    UsersFile.Flush();
                    LockFile.SetLength(LicenseNumberOfAspAccessRights + 1);
                    LockFile.Flush();
                    // When the files were not open before, ExtendLockFile opened them, and they
                    // are closed again here.
                    if (!LockFileOpen)
                    {
                        LockFile.Close();
                        UsersFile.Close();
                    }
                    SaveLicenseData();
                    WriteFile(LicenseFileName);
                }
            }
            catch (VelnoTiaException nlxpt)
            {
                // Network failures get the fixed English messages; other failures are shown with
                // message 57.
                HandleVelnoTiaException(nlxpt);
            }
            catch (Exception e)
            {
                MessageBox.Show(RetrieveMessage(Resources.String_57, e.Message), Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                resp = false;
            }
            return resp;
        }

        /// <summary>
        /// Blocks a client license for use
        /// </summary>
        /// <param name="licenseCodeClient"></param>
        /// <returns></returns>
        internal bool DeactivateAspClient(string licenseCodeClient)
        {
            int iDelicensedClient;
            var resp = false;
            var sMessage = "";

            try
            {
                iDelicensedClient = LicenseServer.GetSubscription(licenseCodeClient) - LicenseServer.GetAvailableLicenses(licenseCodeClient);

                // Only the three listed refusals count as failure. Every other response, including
                // ones not listed, is treated as success. Nothing is changed locally either way.
                switch (LicenseServer.DeactivateAspClient(LicenseCode, licenseCodeClient))
                {
                    case NlsLogic.LsModels.ServiceResponseEnum.ClientLicenseNotFound:
                        sMessage = Resources.String_63.Replace("%3", licenseCodeClient);
                        break;
                    case NlsLogic.LsModels.ServiceResponseEnum.HostLicenseIsNoHost:
                        sMessage = Resources.String_64;
                        break;
                    case NlsLogic.LsModels.ServiceResponseEnum.HostLicenseNotFound:
                        sMessage = Resources.String_65;
                        break;
                    default:
                        resp = true;
                        break;
                }

                if (!resp)
                {
                    MessageBox.Show(RetrieveMessage(sMessage), Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                }
            }
            catch (VelnoTiaException nlxpt)
            {
                HandleVelnoTiaException(nlxpt);
            }
            catch (Exception e)
            {
                MessageBox.Show(RetrieveMessage(Resources.String_57, e.Message), Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                resp = false;
            }
            return resp;
        }

        /// <summary>
        /// Runs the current program as an ASP-client
        /// </summary>
        /// <param name="licenseCode"></param>
        /// <returns></returns>
        internal bool RunAsAspClient(string licenseCode)
        {
            var resp = false;
            try
            {
                // The client's subscription and free seats are fetched before any change, and the
                // free count decides how the host's slots are adjusted below.
                var subscribed = LicenseServer.GetSubscription(licenseCode);

                var free = LicenseServer.GetAvailableLicenses(licenseCode);
                // Free seats are added to the host slots. A negative free count deposits that many
                // seats back to the host license and lowers its rights; for example, free = -2
                // deposits 2 seats and lowers LicenseNumberOfAspAccessRights by 2.
                if (free > 0)
                {
                    ExtendLockFile(free);
                    LicenseNumberOfAspAccessRights += free;
                    SaveLicenseData();
                    WriteFile(LicenseFileName);
                }
                else if (free < 0)
                {
                    LicenseServer.DepositLicenses(LicenseCode, -free);
                    LicenseNumberOfAspAccessRights += free;
                    SaveLicenseData();
                    WriteFile(LicenseFileName);
                }

                // The client's subscription becomes this session's seat count, and all of it is
                // withdrawn from the client license.
                LicenseNumberOfLicenses = subscribed;
                LicenseTotalNumberOfLicenses = subscribed;

                LicenseServer.WithdrawLicenses(licenseCode, LicenseNumberOfLicenses);
                // Client data is loaded as an ASP client, so the host's ASP settings stay in
                // place.
                GetLicenseInformation(licenseCode, "", true);
                GetCompanyInformation(licenseCode);
                GetSupportInformation(LicenseLicensingCountryCode);
                // The session is refused when the client license has expired, its agreement is
                // cancelled, or all its seats are already taken on this host. Only otherwise does
                // LicenseCode switch to the client code.
                if (LicenseDateExpiring && ToDay > LicenseDateExpiringDate.Value)
                {
                    MessageBox.Show(RetrieveMessage(Resources.String_59), Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                }
                else if (LicenseAgreementCancelled)
                {
                    MessageBox.Show(RetrieveMessage(Resources.String_60), Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                }
                else if (NumberOfUsersLoggedOn(licenseCode) >= this.LicenseNumberOfLicenses)
                {
                    MessageBox.Show(RetrieveMessage(Resources.String_28), Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    LicenseCode = licenseCode;
                    resp = true;
                }
            }
            catch (VelnoTiaException)
            {
            }
            catch (Exception e)
            {
                MessageBox.Show(RetrieveMessage(Resources.String_57, e.Message), Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                resp = false;
            }
            if (!resp)
            {
                // On failure, the host license is reloaded from the file, replacing the client
                // values loaded above.
                ReadFile(LicenseFileName, true, false);
                RetrieveLicenseData();
            }
            return resp;
        }

        /// <summary>
        /// Retrieves some of licensedata from the file data struct
        /// </summary>
        internal void RetrieveLicenseData(bool showMessageBox = true)
        {
            try
            {
                // Fields are copied in order. If the stored expiry fields form no valid date, the
                // DateTime constructor throws, the error is shown, and the earlier fields keep
                // their new values.
                LicenseCode = LicenseStruct.LicenseCode;
                LicenseCodeAspHost = LicenseCode;
                LicenseCompanyName = LicenseStruct.LicenseCompany;
                LicenseDepartmentName = LicenseStruct.LicenseDepartment;
                LicenseStreetAddress = LicenseStruct.LicenseStreet;
                LicensePostOfficeBox = LicenseStruct.LicensePostOfficeBox;
                LicensePostcode = LicenseStruct.LicensePostcode;
                LicensePostName = LicenseStruct.LicensePostName;
                LicenseCountry = LicenseStruct.LicenseCountry;
                LicensePhone = LicenseStruct.LicensePhone;
                LicenseFax = LicenseStruct.LicenseFax;
                LicenseMobilePhone = LicenseAdditionalStruct.LicenseMobilePhone;
                LicenseEmail = LicenseAdditionalStruct.LicenseEmail;
                LicenseOrganizationNo = LicenseAdditionalStruct.LicenseOrgNo;
                LicenseMultiuser = LicenseStruct.LicenseMultiuser;
                LicenseDateExpiring = LicenseStruct.LicenseDateExpiring;
                LicenseNumberOfLicenses = LicenseStruct.LicenseNumberOfLicenses;
                // Cancellation is read from whether the date struct is set, not from a separate
                // flag.
                LicenseAgreementCancelled = LicenseDateCancelledStruct.IsSet();
                LicenseAgreementCancelledDate = LicenseDateCancelledStruct.DateAndTime;

                if (LicenseDateExpiring)
                    LicenseDateExpiringDate = new DateTime(LicenseStruct.LicenseYearExpiring, LicenseStruct.LicenseMonthExpiring, LicenseStruct.LicenseDayExpiring);
                else
                    LicenseDateExpiringDate = null;
            }
            catch (Exception e)
            {
                if (showMessageBox)
                    MessageBox.Show(e.Message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Stores some of the licensedata into the file datastruct
        /// </summary>
        internal void SaveLicenseData(bool showMessageBox = true)
        {
            try
            {
                // Inverse of RetrieveLicenseData. Values stored outside these structs, such as
                // type, options, ASP counts and country, are written by WriteFile directly from
                // the properties.
                LicenseStruct.LicenseCode = LicenseCode;
                LicenseStruct.LicenseCompany = LicenseCompanyName;
                LicenseStruct.LicenseDepartment = LicenseDepartmentName;
                LicenseStruct.LicenseStreet = LicenseStreetAddress;
                LicenseStruct.LicensePostOfficeBox = LicensePostOfficeBox;
                LicenseStruct.LicensePostcode = LicensePostcode;
                LicenseStruct.LicensePostName = LicensePostName;
                LicenseStruct.LicenseCountry = LicenseCountry;
                LicenseStruct.LicensePhone = LicensePhone;
                LicenseStruct.LicenseFax = LicenseFax;
                LicenseAdditionalStruct.LicenseMobilePhone = LicenseMobilePhone;
                LicenseAdditionalStruct.LicenseEmail = LicenseEmail;
                LicenseAdditionalStruct.LicenseOrgNo = LicenseOrganizationNo;
                LicenseStruct.LicenseMultiuser = LicenseMultiuser;
                LicenseStruct.LicenseDateExpiring = LicenseDateExpiring;
                LicenseStruct.LicenseNumberOfLicenses = LicenseNumberOfLicenses;
                // Without expiry, year, month and day are stored as zeros.
                if (LicenseDateExpiring)
                {
                    LicenseStruct.LicenseYearExpiring = LicenseDateExpiringDate.Value.Year;
                    LicenseStruct.LicenseMonthExpiring = LicenseDateExpiringDate.Value.Month;
                    LicenseStruct.LicenseDayExpiring = LicenseDateExpiringDate.Value.Day;
                }
                else
                {
                    LicenseStruct.LicenseYearExpiring = 0;
                    LicenseStruct.LicenseMonthExpiring = 0;
                    LicenseStruct.LicenseDayExpiring = 0;
                }
                LicenseDateCancelledStruct.DateAndTime = LicenseAgreementCancelledDate;
            }
            catch (Exception e)
            {
                if (showMessageBox)
                    MessageBox.Show(e.Message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Logs a single use in on the current license file
        /// </summary>
        /// <param name="showMessageBox"></param>
        /// <returns></returns>
        internal bool SingleUserLogOn(bool showMessageBox = true)
        {
            try
            {
                // The lock file is rebuilt, then the seat is taken under the fixed name SingleUser
                // without UserLogOn's own messages. A second copy of the same license finds that
                // name already taken and gets message 31 instead.
                EstablishLockFile();
                if (!UserLogOn("SingleUser", false))
                {
                    if (showMessageBox)
                        MessageBox.Show(RetrieveMessage(Resources.String_31), Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                if (showMessageBox)
                    MessageBox.Show(e.Message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            return false;
        }

        /// <summary>
        /// Combined with AllUserLogOff it retrieves the ongoing number of users from one general file
        /// The aim is to prevent that more than one computer is installed with the same license number
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="showMessages"></param>
        /// <returns></returns>
        internal bool AllUserLogOn(string userName, bool showMessages)
        {
            // Without a global file name the check is skipped. Failing to open the global files
            // also counts as success, so an unreachable shared folder does not block the logon.
            if (AllLockFileName == null) return true;

            try
            {
                if (!AllLockFileOpen)
                {
                    try
                    {
                        AllLockFile = new FileStream(AllLockFileName, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
                        AllUsersFile = new FileStream(AllUsersFileName, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
                    }
                    catch (Exception)
                    {
                        return true;
                    }
                }
                AllLockFileOpen = true;

                var i = 0;
                var freePos = -1;

                // Every byte of the global lock file is probed. A byte that can be locked and
                // unlocked is free, and the first such byte becomes the candidate. A locked byte
                // means someone holds that seat, and its record is checked.
                while (i < AllLockFile.Length)
                {
                    var iPos = i * MaxUserNameLength;
                    try
                    {
                        AllLockFile.Seek(0, SeekOrigin.Begin);
                        RefuseOwnSeat(AllLockFile, i);
                        AllLockFile.Lock(i, 1);
                        AllLockFile.Flush();
                        AllLockFile.Seek(0, SeekOrigin.Begin);
                        AllLockFile.Unlock(i, 1);
                        AllLockFile.Flush();
                        if (freePos < 0)
                            freePos = i;
                        i += 1;
                    }
                    catch (EndOfStreamException)
                    {
                        break;
                    }
                    catch (IOException)
                    {
                        AllUsersFile.Seek(iPos, SeekOrigin.Begin);
                        var tempUserName = new TorletraUserNameStruct();
                        tempUserName.ReadFile(AllUsersFile);
                        string checkLicense;
                        if (LicenseAspHost)
                            checkLicense = tempUserName.UserLicenseNumber;
                        else
                            checkLicense = LicenseCode;
                        // The same user name under the same license is refused. Outside an ASP
                        // host the license comparison always matches, so only the name counts.
                        if ((userName == tempUserName.UserName) && (checkLicense == LicenseCode))
                        {
                            if (showMessages)
                            {
                                MessageBox.Show(RetrieveMessage(Resources.String_49), Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                                AllLockFile.Close();
                                AllUsersFile.Close();
                                AllLockFileOpen = false;
                                return false;
                            }
                            AllLockFile.Close();
                            AllUsersFile.Close();
                            AllLockFileOpen = false;
                            return false;
                        }
                        i += 1;
                    }
                }
                // The first free byte is reused; otherwise a byte is appended. With a 3-byte file
                // whose bytes are all held, the seat becomes byte 3 and the file grows to 4 bytes.
                AllUserLockPos = freePos >= 0 ? freePos : i;

                AllLockFile.Seek(AllUserLockPos, SeekOrigin.Begin);
                // Writing the byte makes sure it exists before it is locked. The lock, not the
                // value, marks the seat as taken, and it is kept until AllUserLogOff.
                AllLockFile.WriteByte(1);
                AllLockFile.Flush();
                AllLockFile.Seek(0, SeekOrigin.Begin);
                AllLockFile.Lock(AllUserLockPos, 1);
                AllLockFile.Flush();
                // Remembered for RefuseOwnSeat, so later scans under Mono count this seat as
                // taken.
                AllSeatHeldIn = AllLockFile;
                // The record goes at AllUserLockPos * MaxUserNameLength, so byte 3 writes its
                // record at offset 183.
                var userPos = AllUserLockPos * MaxUserNameLength;
                var newForUseName = new TorletraUserNameStruct();
                newForUseName.UserName = userName;
                newForUseName.UserLicenseNumber = LicenseCode;
                AllUsersFile.Seek(userPos, SeekOrigin.Begin);
                newForUseName.WriteFile(AllUsersFile);
                AllUsersFile.Flush();
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            return false;
        }

        /// <summary>
        /// Checks if a certain licensenumber currently is logged on the general license file
        /// </summary>
        /// <param name="userName"></param>
        /// <returns></returns>
        internal bool IsAllUserLoggedOn(string userName)
        {
            long i;

            try
            {
                // Opens the global files when needed and leaves them open with AllLockFileOpen
                // set. A null global name makes the FileStream constructor throw, which returns
                // false.
                if (!AllLockFileOpen)
                {
                    try
                    {
                        AllLockFile = new FileStream(AllLockFileName, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
                        AllUsersFile = new FileStream(AllUsersFileName, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
                    }
                    catch (Exception)
                    {
                        return false;
                    }
                }
                AllLockFileOpen = true;

                AllUsersFile.Seek(0, SeekOrigin.Begin);
                i = 0;

                while (i < AllLockFile.Length)
                {
                    var iPos = i * MaxUserNameLength;
                    try
                    {
                        // Same probe as in AllUserLogOn, without remembering free bytes.
                        AllLockFile.Seek(0, SeekOrigin.Begin);
                        RefuseOwnSeat(AllLockFile, i);
                        AllLockFile.Lock(i, 1);
                        AllLockFile.Flush();
                        AllLockFile.Seek(0, SeekOrigin.Begin);
                        AllLockFile.Unlock(i, 1);
                        AllLockFile.Flush();
                        i += 1;
                    }
                    catch (EndOfStreamException)
                    {
                        break;
                    }
                    catch (IOException)
                    {
                        AllUsersFile.Seek(iPos, SeekOrigin.Begin);
                        var tempUserName = new TorletraUserNameStruct();
                        tempUserName.ReadFile(AllUsersFile);
                        string checkLicense;
                        if (LicenseAspHost)
                            checkLicense = tempUserName.UserLicenseNumber;
                        else
                            checkLicense = LicenseCode;
                        // A match shows message 49. An ASP host then reloads its license file into
                        // the properties before returning true.
                        if ((userName == tempUserName.UserName) && (checkLicense == LicenseCode))
                        {
                            MessageBox.Show(RetrieveMessage(Resources.String_49), Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            if (LicenseAspHost)
                            {
                                ReadFile(LicenseFileName, true, false);
                                RetrieveLicenseData();
                            }
                            return true;
                        }
                        i += 1;
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            return false;
        }

        /// <summary>
        /// Logs an account out af the general use license file
        /// </summary>
        internal void AllUserLogOff()
        {
            if (!AllLockFileOpen) return;

            try
            {
                // Releases this seat's byte, then closes both files. An unlock error is shown only
                // for demo licenses, and AllUserLockPos is reset even after a failure.
                if (AllUserLockPos >= 0)
                {
                    AllLockFile.Seek(0, SeekOrigin.Begin);
                    try
                    {
                        AllLockFile.Unlock(AllUserLockPos, 1);
                        AllLockFile.Flush();
                    }
                    catch (IOException x)
                    {
                        if (LicenseType == NlsLogic.LsModels.LicenseCodeEnum.AdminDemo || LicenseType == NlsLogic.LsModels.LicenseCodeEnum.Demo)
                            MessageBox.Show(x.Message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
                AllLockFile.Close();
                AllUsersFile.Close();
                AllLockFileOpen = false;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            AllUserLockPos = -1;
        }

        /// <summary>
        /// Logs in a username on the current license file
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="showMessages"></param>
        /// <returns></returns>
        internal bool UserLogOn(string userName, bool showMessages)
        {
            try
            {
                // A missing lock file is created and sized first. The files then stay open for the
                // whole session, so the seat lock lasts until UserLogOff.
                if (!LockFileOpen)
                {
                    if (!File.Exists(LockFileName)) EstablishLockFile();
                    LockFile = new FileStream(LockFileName, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
                    UsersFile = new FileStream(UsersFileName, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
                }
                LockFileOpen = true;

                //Ket hele filen for å hindre at flere brukere registreres samtidig
                LockFile.Seek(0, SeekOrigin.Begin);
                try
                {
                    // The guard byte is locked and released at once. Failure means another process
                    // holds it, for example during RequireExclusiveUse(true), and the logon is
                    // refused.
                    LockFile.Lock(0, 1);
                    LockFile.Flush();
                }
                catch (IOException)
                {
                    if (showMessages)
                    {
                        MessageBox.Show(RetrieveMessage(Resources.String_29), Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                    LockFile.Close();
                    LockFileOpen = false;
                    return false;
                }
                LockFile.Seek(0, SeekOrigin.Begin);
                LockFile.Unlock(0, 1);
                LockFile.Flush();

                // Without any seat slots nobody can log on.
                if (LicenseMaxNumberOfLicensesInstalled <= 0)
                {
                    if (showMessages)
                    {
                        MessageBox.Show(RetrieveMessage(Resources.String_30), Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                    LockFile.Close();
                    UsersFile.Close();
                    LockFileOpen = false;
                    return false;
                }

                // Skal brukernavnet allerede være registrert?
                for (var i = 0; i < LicenseMaxNumberOfLicensesInstalled; i++)
                {
                    // Seat i is lock byte i + 1, with its record at i * MaxUserNameLength. A
                    // locked byte whose record holds the same name, and for an ASP host the same
                    // license, refuses the logon.
                    var iPos = i * MaxUserNameLength;
                    LockFile.Seek(0, SeekOrigin.Begin);
                    try
                    {
                        RefuseOwnSeat(LockFile, i + 1);
                        LockFile.Lock(i + 1, 1);
                        LockFile.Flush();
                        LockFile.Seek(0, SeekOrigin.Begin);
                        LockFile.Unlock(i + 1, 1);
                        LockFile.Flush();
                    }
                    catch (IOException)
                    {
                        UsersFile.Seek(iPos, SeekOrigin.Begin);
                        var tempUserName = new TorletraUserNameStruct();
                        tempUserName.ReadFile(UsersFile);
                        string checkLicense;
                        if (LicenseAspHost)
                            checkLicense = tempUserName.UserLicenseNumber;
                        else
                            checkLicense = LicenseCode;
                        if ((userName == tempUserName.UserName) && (checkLicense == LicenseCode))
                        {
                            if (showMessages)
                            {
                                MessageBox.Show(RetrieveMessage(Resources.String_49), Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            }
                            LockFile.Close();
                            UsersFile.Close();
                            LockFileOpen = false;
                            return false;
                        }
                    }
                }

                // Er antall brukere akseptabelt?
                if (NumberOfUsersLoggedOn(LicenseCode) >= LicenseNumberOfLicenses)
                {
                    // Refused when the seats locked under this license already reach the license
                    // count, for example 3 of 3. This message is shown whatever showMessages says.
                    MessageBox.Show(RetrieveMessage(Resources.String_28), Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    return false;
                }

                // The first byte this process can lock becomes its seat. The lock is kept until
                // UserLogOff, and the record is written at the matching offset.
                for (var i = 0; i < LicenseMaxNumberOfLicensesInstalled; i++)
                {
                    UserLockPos = i + 1;
                    var pos = i * MaxUserNameLength;

                    LockFile.Seek(0, SeekOrigin.Begin);
                    try
                    {
                        LockFile.Lock(UserLockPos, 1);
                        LockFile.Flush();
                        // Remembered for RefuseOwnSeat, so later scans under Mono count this seat
                        // as taken.
                        SeatHeldIn = LockFile;
                        UsersFile.Seek(pos, SeekOrigin.Begin);
                        var tempUserName = new TorletraUserNameStruct();
                        tempUserName.UserName = userName;
                        tempUserName.UserLicenseNumber = LicenseCode;
                        UsersFile.Seek(pos, SeekOrigin.Begin);
                        tempUserName.WriteFile(UsersFile);
                        UsersFile.Flush();
                        return true;
                    }
                    catch (IOException)
                    {
                    }
                }

                if (showMessages)
                {
                    MessageBox.Show(RetrieveMessage(Resources.String_28), Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            // On failure the files are closed so no handle is left behind.
            if (LockFileOpen)
            {
                LockFile.Close();
                UsersFile.Close();
                LockFileOpen = false;
            }
            return false;
        }

        /// <summary>
        /// Checks if a username is logged on to the current license file
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="showMessageBox"></param>
        /// <returns></returns>
        internal bool IsUserLoggedOn(string userName, bool showMessageBox = true)
        {
            try
            {
                // Opens the files like UserLogOn. When no match is found, it leaves them open with
                // LockFileOpen set, so a following UserLogOn reuses them.
                if (!LockFileOpen)
                {
                    if (!File.Exists(LockFileName)) EstablishLockFile();
                    LockFile = new FileStream(LockFileName, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
                    UsersFile = new FileStream(UsersFileName, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
                }
                LockFileOpen = true;


                // Ket hele filen for å hindre at flere brukere registreres samtidig
                LockFile.Seek(0, SeekOrigin.Begin);
                try
                {
                    // Same guard probe as in UserLogOn.
                    LockFile.Lock(0, 1);
                    LockFile.Flush();
                }
                catch (IOException)
                {
                    if (showMessageBox)
                    {
                        MessageBox.Show(RetrieveMessage(Resources.String_29), Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                    LockFile.Close();
                    UsersFile.Close();
                    LockFileOpen = false;
                    return false;
                }
                LockFile.Seek(0, SeekOrigin.Begin);
                LockFile.Unlock(0, 1);
                LockFile.Flush();

                if (LicenseNumberOfLicenses <= 0)
                {
                    if (showMessageBox)
                    {
                        MessageBox.Show(RetrieveMessage(Resources.String_30), Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                    LockFile.Close();
                    UsersFile.Close();
                    LockFileOpen = false;
                    return false;
                }


                // Skal brukernavnet allerede være registrert?
                UsersFile.Seek(0, SeekOrigin.Begin);
                // Only locked bytes are matched, using the same name and license rule as
                // UserLogOn. A match reloads the license file for an ASP host and returns true.
                for (long i = 0; i < LicenseMaxNumberOfLicensesInstalled; i++)
                {
                    var iPos = i * MaxUserNameLength;
                    try
                    {
                        LockFile.Seek(0, SeekOrigin.Begin);
                        RefuseOwnSeat(LockFile, i + 1);
                        LockFile.Lock(i + 1, 1);
                        LockFile.Flush();
                        LockFile.Seek(0, SeekOrigin.Begin);
                        LockFile.Unlock(i + 1, 1);
                        LockFile.Flush();
                    }
                    catch (IOException)
                    {
                        UsersFile.Seek(iPos, SeekOrigin.Begin);
                        var tempUserName = new TorletraUserNameStruct();
                        tempUserName.ReadFile(UsersFile);
                        string checkLicense;
                        if (LicenseAspHost)
                            checkLicense = tempUserName.UserLicenseNumber;
                        else
                            checkLicense = LicenseCode;
                        if ((userName == tempUserName.UserName) && (checkLicense == LicenseCode))
                        {
                            if (showMessageBox)
                            {
                                MessageBox.Show(RetrieveMessage(Resources.String_49), Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            }
                            if (LicenseAspHost)
                            {
                                ReadFile(LicenseFileName, true, false);
                                RetrieveLicenseData();
                            }
                            return true;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                if (showMessageBox)
                {
                    MessageBox.Show(e.Message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                }
            }
            return false;
        }

        /// <summary>
        /// Logs an account out af the specific license file
        /// </summary>
        internal void UserLogOff()
        {
            if (!LockFileOpen) return;

            try
            {
                // Only a positive offset is a seat, since byte 0 is the guard. An unlock error is
                // shown only for demo licenses.
                if (UserLockPos > 0)
                {
                    LockFile.Seek(0, SeekOrigin.Begin);
                    try
                    {
                        LockFile.Unlock(UserLockPos, 1);
                        LockFile.Flush();
                    }
                    catch (IOException x)
                    {
                        if (LicenseType == NlsLogic.LsModels.LicenseCodeEnum.AdminDemo || LicenseType == NlsLogic.LsModels.LicenseCodeEnum.Demo)
                            MessageBox.Show(x.Message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
                LockFile.Close();
                UsersFile.Close();
                LockFileOpen = false;
                // Windows refuses to delete the files while another copy holds them open; under Mono the delete
                // succeeds and the next copy would start on new files, so there they stay while a seat is taken
                if (!LicenseMultiuser && (Environment.OSVersion.Platform != PlatformID.Unix || NumberOfUsersLoggedOn("-----") <= 0))
                {
                    try
                    {
                        File.Delete(LockFileName);
                        File.Delete(UsersFileName);
                    }
                    catch { }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            // Reset even when closing failed.
            UserLockPos = -1;
        }

        /// <summary>
        /// The probes lock and unlock each seat's byte: a byte that anyone holds, this process too, is taken. Under Mono
        /// the locks are POSIX record locks, owned by the process: the lock of this process's own seat would succeed
        /// and the unlock would free it. There the own seat is refused here, as Windows refuses its lock.
        /// </summary>
        internal void RefuseOwnSeat(FileStream file, long pos)
        {
            // pos uses each file's own numbering: lock byte i + 1 for LockFile and i for
            // AllLockFile, which is how UserLockPos and AllUserLockPos are stored.
            if (Environment.OSVersion.Platform == PlatformID.Unix && ((file == SeatHeldIn && pos == UserLockPos) || (file == AllSeatHeldIn && pos == AllUserLockPos)))
                throw new IOException();
        }

        /// <summary>
        /// Counts the number of accounts using a specific license file
        /// Remember this is not completely accurate because there may be one or more records left in the license file
        /// from a crash without unregister
        /// </summary>
        /// <param name="licenseCode"></param>
        /// <returns></returns>
        internal int NumberOfUsersLoggedOn(string licenseCode)
        {
            var resp = 0;
            try
            {
                // Opens the files itself when needed and closes them again at the end, without
                // changing LockFileOpen. A missing lock file is first created by
                // EstablishLockFile.
                if (!LockFileOpen)
                {
                    if (!File.Exists(LockFileName)) EstablishLockFile();
                    LockFile = new FileStream(LockFileName, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
                    UsersFile = new FileStream(UsersFileName, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
                }

                // Counts locked seat bytes over all slots. With -----, every taken seat counts;
                // otherwise only records whose stored license number equals the argument count.
                // For example, seats 1 and 3 locked under codes A and B give 1 for A and 2 for
                // -----.
                for (var i = 0; i < LicenseMaxNumberOfLicensesInstalled; i++)
                {
                    LockFile.Seek(0, SeekOrigin.Begin);
                    try
                    {
                        RefuseOwnSeat(LockFile, i + 1);
                        LockFile.Lock(i + 1, 1);
                        LockFile.Flush();
                        LockFile.Seek(0, SeekOrigin.Begin);
                        LockFile.Unlock(i + 1, 1);
                        LockFile.Flush();
                    }
                    catch (IOException)
                    {
                        var iPos = i * MaxUserNameLength;
                        UsersFile.Seek(iPos, SeekOrigin.Begin);
                        var tempUserName = new TorletraUserNameStruct();
                        tempUserName.ReadFile(UsersFile);
                        if (tempUserName.UserLicenseNumber == licenseCode || licenseCode == "-----")
                            resp = resp + 1;
                    }
                }
                if (!LockFileOpen)
                {
                    LockFile.Close();
                    UsersFile.Close();
                }
            }
            catch (Exception e)
            {
                // On error, the message is shown and the count reached so far is returned.
                MessageBox.Show(e.Message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            return resp;
        }

        /// <summary>
        /// Shows the accounts currently using the license file
        /// </summary>
        internal void ShowUsersLoggedOn()
        {
            try
            {
                // Opens the files, probes the guard byte and checks the seat count like UserLogOn,
                // then shows the user list dialog. The files stay open afterwards with
                // LockFileOpen set.
                if (!LockFileOpen)
                {
                    if (!File.Exists(LockFileName)) EstablishLockFile();
                    LockFile = new FileStream(LockFileName, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
                    UsersFile = new FileStream(UsersFileName, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
                }
                LockFileOpen = true;

                LockFile.Seek(0, SeekOrigin.Begin);
                try
                {
                    // Ket hele filen for å hindre at flere brukere registreres samtidig
                    LockFile.Lock(0, 1);
                    LockFile.Flush();
                    LockFile.Seek(0, SeekOrigin.Begin);
                    LockFile.Unlock(0, 1);
                    LockFile.Flush();
                }
                catch (IOException)
                {
                    MessageBox.Show(RetrieveMessage(Resources.String_29), Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    LockFile.Close();
                    UsersFile.Close();
                    LockFileOpen = false;
                    return;
                }
                LockFile.Seek(0, SeekOrigin.Begin);

                if (LicenseNumberOfLicenses <= 0)
                {
                    MessageBox.Show(RetrieveMessage(Resources.String_30), Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    LockFile.Close();
                    UsersFile.Close();
                    LockFileOpen = false;
                    return;
                }

                // Only IOException is caught here; other failures reach the caller.
                using (var t = new LicenseUsersDlg { TorletraApp = this })
                    t.ShowDialog();
            }
            catch (IOException x)
            {
                MessageBox.Show(x.Message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// If there are any client licenses registered on the current license file, these are deposited on the mother license
        /// </summary>
        /// <returns></returns>
        internal bool UninstallUserLicense()
        {
            string qq;
            string filename;

            var bRes = false;
            try
            {
                var szMessage = "";
                // A missing or too-old file has nothing to return and counts as success. Any other
                // read error is shown and fails.
                var iRes = ReadFile(LicenseFileName, true, false);
                switch (iRes)
                {
                    case 0:
                        break;
                    case 1:
                        return true;
                    case 2:
                        szMessage = Resources.String_2;
                        break;
                    case 3:
                        szMessage = Resources.String_3;
                        break;
                    case 4:
                        szMessage = Resources.String_4;
                        break;
                    case 5:
                        szMessage = Resources.String_5;
                        break;
                    case 6:
                        szMessage = Resources.String_6;
                        break;
                    case 7:
                        szMessage = Resources.String_7;
                        break;
                    case 8:
                        return true;
                }
                if (iRes > 0)
                {
                    MessageBox.Show(RetrieveMessage(szMessage), Caption, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    return false;
                }

                RetrieveLicenseData();

                // Demo licenses and licenses without seats have nothing to deposit.
                if (LicenseType == NlsLogic.LsModels.LicenseCodeEnum.AdminDemo || LicenseType == NlsLogic.LsModels.LicenseCodeEnum.Demo)
                    return true;

                if (LicenseNumberOfLicenses <= 0)
                    return true;

                try
                {
                    // All local seats go back to the server license. A result of -1 keeps the
                    // local seats, but the method still reports success.
                    var iAdded = LicenseServer.DepositLicenses(LicenseCode, LicenseNumberOfLicenses);
                    if (iAdded > -1)
                    {
                        LicenseNumberOfLicenses = 0;
                        SaveLicenseData();
                        WriteFile(LicenseFileName);
                    }
                    bRes = true;
                }
                catch (Exception exc)
                {
                    // When the deposit throws, a delicensing code with the seat count negated is
                    // encoded and written, with the current date, next to the license file; for
                    // example, prog.lic gives prog_Delicense.txt. The local seats are cleared
                    // anyway and false is returned.
                    SerialNumberStruct.InitData();
                    qq = SerialNumberStruct.EncodeSerialNumber(LicenseCode, LicenseProgramNumber, LicenseMultiuser, LicenseDateExpiring, LicenseLanguageOption, -LicenseNumberOfLicenses);

                    StreamWriter writer = null;
                    try
                    {
                        filename = LicenseFileName;
                        filename = filename.Replace(".lic", "_Delicense.txt");
                        writer = new StreamWriter(filename);
                        writer.WriteLine(DateTime.Now.ToShortDateString());
                        writer.WriteLine("Delicensing code: " + qq);
                        writer.Close();
                    }
                    catch
                    {
                        if (writer != null) writer.Dispose();
                    }

                    LicenseNumberOfLicenses = 0;
                    SaveLicenseData();
                    WriteFile(LicenseFileName);

                    if (exc is VelnoTiaException)
                    {
                        HandleVelnoTiaException(exc as VelnoTiaException);
                    }
                    else
                    {
                        MessageBox.Show(RetrieveMessage(Properties.Resources.String_58, exc.Message), Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            return bRes;
        }

        /// <summary>
        /// Requires exclusive use of the general license file
        /// </summary>
        /// <param name="exclusiveUse"></param>
        /// <returns></returns>
        internal bool RequireExclusiveUse(bool exclusiveUse, bool showMessageBox = true)
        {
            var bRes = false;
            try
            {
                // Does nothing and returns false unless this process has the lock file open, so
                // only a process with an open lock file can take exclusive use.
                if (LockFileOpen)
                {
                    // Allows one taken seat, which can be this process's own. On Windows its
                    // locked byte cannot be locked again, and under Mono RefuseOwnSeat refuses it,
                    // so it is counted.
                    if (NumberOfUsersLoggedOn("-----") > 1)
                    {
                        if (showMessageBox)
                            MessageBox.Show(RetrieveMessage(Resources.String_50), Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        return false;
                    }
                    LockFile.Seek(0, SeekOrigin.Begin);
                    // True locks the guard byte, which makes the guard probe in UserLogOn,
                    // IsUserLoggedOn and ShowUsersLoggedOn fail; false releases it. On success the
                    // result equals the argument, so a successful release returns false.
                    if (exclusiveUse)
                        LockFile.Lock(0, 1);
                    else
                        LockFile.Unlock(0, 1);
                    LockFile.Flush();
                    bRes = exclusiveUse;
                }
            }
            catch (Exception e)
            {
                if (showMessageBox)
                    MessageBox.Show(e.Message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            return bRes;
        }

        /// <summary>
        /// Makes sure the license file contains the right amount of license-number records
        /// </summary>
        internal void EstablishLockFile()
        {
            // An ASP host sizes the slots by its access rights, any other license by its seat
            // count.
            if (LicenseAspHost)
                LicenseMaxNumberOfLicensesInstalled = LicenseNumberOfAspAccessRights;
            else
                LicenseMaxNumberOfLicensesInstalled = LicenseNumberOfLicenses;

            long lockLength;
            long usersLength;

            var tempUser = new TorletraUserNameStruct();
            tempUser.UserName = "";
            tempUser.UserLicenseNumber = "";
            tempUser.ActiveRecord = true;

            try
            {
                // Files opened here are treated as having length 0, so they are cut to exactly the
                // new size. Files that were already open are never shortened.
                if (!LockFileOpen)
                {
                    LockFile = new FileStream(LockFileName, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
                    UsersFile = new FileStream(UsersFileName, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
                    lockLength = 0;
                    usersLength = 0;
                }
                else
                {
                    lockLength = LockFile.Length;
                    usersLength = UsersFile.Length;
                }

                // Writes one zero byte per seat plus one for the guard, and a blank record into
                // every slot, which clears any names stored there.
                for (var i = 0; i < LicenseMaxNumberOfLicensesInstalled; i++)
                {
                    LockFile.WriteByte(0);
                    UsersFile.Seek(i * MaxUserNameLength, SeekOrigin.Begin);
                    tempUser.WriteFile(UsersFile);
                }
                LockFile.WriteByte(0);

                // For example, 5 seats on freshly opened files give a 6-byte lock file and a
                // 305-byte users file.
                var newLength = Math.Max(lockLength, LicenseMaxNumberOfLicensesInstalled + 1);
                var usersNewLength = Math.Max(usersLength, LicenseMaxNumberOfLicensesInstalled * MaxUserNameLength);

                LockFile.SetLength(newLength);
                UsersFile.SetLength(usersNewLength);
                UsersFile.Flush();

                if (!LockFileOpen)
                {
                    LockFile.Close();
                    UsersFile.Close();
                }
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Extends the length of the license file if additional client licenses are installed
        /// </summary>
        /// <param name="additionalAccessRights"></param>
        internal void ExtendLockFile(int additionalAccessRights)
        {
            int i;
            long Pos;
            long newLength;
            long usersNewLength;

            var tempUser = new TorletraUserNameStruct();
            tempUser.UserName = "";
            tempUser.UserLicenseNumber = "";
            tempUser.ActiveRecord = true;

            // Opens the files when they are not open; they are not closed here.
            if (!LockFileOpen)
            {
                LockFile = new FileStream(LockFileName, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
                UsersFile = new FileStream(UsersFileName, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
            }
            newLength = LockFile.Length;
            usersNewLength = UsersFile.Length;

            if (LicenseAspHost)
                i = LicenseNumberOfAspAccessRights;
            else
                i = LicenseNumberOfLicenses;
            // Nothing is written when the current count plus the new seats still fits the existing
            // slots.
            if (i + additionalAccessRights <= LicenseMaxNumberOfLicensesInstalled)
                return;

            try
            {
                // Only the missing slots are filled. With 8 slots, 8 seats and 3 new ones, it
                // writes lock bytes 9 to 11 and records at 488, 549 and 610, then sets the slot
                // count to 11.
                for (var j = LicenseMaxNumberOfLicensesInstalled; j < i + additionalAccessRights; j++)
                {
                    Pos = j + 1;
                    LockFile.Seek(Pos, SeekOrigin.Begin);
                    LockFile.WriteByte(0);

                    Pos = j * MaxUserNameLength;
                    UsersFile.Seek(Pos, SeekOrigin.Begin);
                    tempUser.WriteFile(UsersFile);
                }
                LockFile.WriteByte(0);
                LicenseMaxNumberOfLicensesInstalled = i + additionalAccessRights;
                // Lengths become the larger of the old length and the new size (12 and 671 in that
                // example), so the files never shrink.
                newLength = Math.Max(newLength, LicenseMaxNumberOfLicensesInstalled + 1);
                usersNewLength = Math.Max(usersNewLength, LicenseMaxNumberOfLicensesInstalled * MaxUserNameLength);

                LockFile.SetLength(newLength);
                UsersFile.SetLength(usersNewLength);
                UsersFile.Flush();

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Reads a license file into the filedata struct
        /// Error codes
        /// 0  Registered
        /// 1  Demo license
        /// 2  Expired time
        /// 3  File could not be read
        /// 4  Wrong file checkcode before crypting
        /// 5  Wrong file checkcode after crypting
        /// 6  Date and Time changed
        /// 7  Wrong program name
        /// 8  Invalid license number
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="checkTime"></param>
        /// <param name="acceptOldVersion"></param>
        /// <param name="showMessageBox"></param>
        /// <returns></returns>
        internal int ReadFile(string fileName, bool checkTime, bool acceptOldVersion, bool showMessageBox = true)
        {
            FileStream myStream = null;

            if (ShowDetailedMessages && showMessageBox) MessageBox.Show("VelnoTia ReadFile: Enter");

            var bz = new VelnoTiaDateTimeStruct();
            var by = new VelnoTiaDateTimeStruct();
            var aa = new VelnoTiaDateTimeStruct();
            var buf3 = new TorletraStringAsByte(65);
            var buf2 = new TorletraStringAsByte(1);
            byte iLicType = 0;

            // A missing file returns 1 before anything else is read, and CheckLicense turns that
            // into a new demo license.
            if (ShowDetailedMessages && showMessageBox) MessageBox.Show("VelnoTia ReadFile: Filename " + fileName);
            //On any case if file can not be read
            if (!File.Exists(fileName))
                return 1;

            var objByteInt = new byte[4];
            // Both times are taken in UTC, because WriteFile sets creation and last write to the
            // same UTC stamp.
            var creationTimeUTC = File.GetCreationTimeUtc(fileName);
            LicenseFileModifiedDate = File.GetLastWriteTimeUtc(fileName);

            var nCreationTime = DateAndTimeNumber(creationTimeUTC);
            var nModifiedTime = DateAndTimeNumber(LicenseFileModifiedDate);

            //On creation
            if (checkTime)
            {
                // A file written more than 7 units after its creation was changed outside
                // WriteFile. For example, created at 10:00:00 and written at 10:00:09 on the same
                // day gives 9 and code 2.
                if ((nModifiedTime - nCreationTime) > 7)
                    return 2;
            }

            // Start values only; the time check below replaces them with stored stamps.
            var qyyear = LicenseFileModifiedDate.Year;
            var qymonth = LicenseFileModifiedDate.Month;
            var qyday = LicenseFileModifiedDate.Day;
            var qyhour = LicenseFileModifiedDate.Hour;
            var qyminute = LicenseFileModifiedDate.Minute;
            var qysecond = LicenseFileModifiedDate.Second;

            if (ShowDetailedMessages && showMessageBox) MessageBox.Show("VelnoTia ReadFile: Open File");
            var nOldFileVersion = 0;
            try
            {
                // Fields are read in exactly the order WriteFile writes them, starting at
                // StartPosition, so any change to one method must be mirrored in the other.
                myStream = File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.Read);
                myStream.Seek(StartPosition, SeekOrigin.Begin);
                LicenseStruct.ReadFile(myStream);
                LocalFileTimeStruct.ReadFile(myStream);
                LicenseAdditionalStruct.ReadFile(myStream);

                // The first slot holds the packed option word. WriteFile puts copies of the same
                // word into the three slots after it and into the one between the company strings,
                // and those copies are skipped here.
                myStream.Read(objByteInt, 0, 4);
                LicenseOptionOld = BitConverter.ToInt32(objByteInt, 0);
                myStream.Read(objByteInt, 0, 4);// Empty
                myStream.Read(objByteInt, 0, 4);// Empty
                myStream.Read(objByteInt, 0, 4);// Empty

                var buf = new TorletraStringAsByte(21);
                buf.ReadFile(myStream);
                LicenseCompanyKind = buf.StringValue;

                myStream.Read(objByteInt, 0, 4);// Empty

                var buf1 = new TorletraStringAsByte(21);
                buf1.ReadFile(myStream);
                LicenseCompanyNo = buf1.StringValue;

                SerialNumberStruct.ReadFile(myStream);

                myStream.Read(objByteInt, 0, 4);
                LicenseForConcurrentUsers = Convert.ToBoolean((Convert.ToInt32(BitConverter.ToInt32(objByteInt, 0))));
                LicenseDateCancelledStruct.ReadFile(myStream);

                myStream.Read(objByteInt, 0, 4);
                LicenseDyingAtDateExpiring = BitConverter.ToBoolean(objByteInt, 0);

                // One-letter license type, used only for files below version 17.
                buf2.ReadFile(myStream);

                myStream.Read(objByteInt, 0, 4);
                LicenseRenteviaMember = BitConverter.ToBoolean(objByteInt, 0);
                myStream.Read(objByteInt, 0, 4);
                LicenseLanmebexRegistered = BitConverter.ToBoolean(objByteInt, 0);

                // Rentevia and Lanmebex expiry dates, applied only from version 15 on.
                bz.ReadFile(myStream);
                by.ReadFile(myStream);

                myStream.Read(objByteInt, 0, 4);
                LicenseLanguageOption = BitConverter.ToInt32(objByteInt, 0);
                myStream.Read(objByteInt, 0, 4);
                LicenseDesignOption = BitConverter.ToInt32(objByteInt, 0);
                myStream.Read(objByteInt, 0, 4);
                LicenseFeatureOption = BitConverter.ToInt32(objByteInt, 0);
                // Property name and support block, used only above version 15.
                buf3.ReadFile(myStream);

                SupportStruct.ReadFile(myStream);

                // Type byte and last-change stamp, used from version 17 on.
                iLicType = (byte)myStream.ReadByte();
                aa.ReadFile(myStream);

                // Verification mirrors WriteFile. The check code over the encrypted struct, with
                // both check fields zeroed, must equal the stored after-code, or the result is 4.
                // After decryption, the same computation over the plain struct must equal the
                // stored before-code, or the result is 5.
                var qq = LicenseStruct.CheckCodeBefore;
                var xx = LicenseStruct.CheckCodeAfter;
                LicenseStruct.CheckCodeBefore = 0;
                LicenseStruct.CheckCodeAfter = 0;
                if (xx != LicenseStruct.CalculateCheckCode())
                {
                    myStream.Close(); myStream = null;
                    return 4;
                }

                LicenseStruct.Decrypt();

                LicenseStruct.CheckCodeBefore = 0;
                LicenseStruct.CheckCodeAfter = 0;
                if (qq != LicenseStruct.CalculateCheckCode())
                {
                    myStream.Close(); myStream = null;
                    return 5;
                }
                // The version byte is read from the decrypted struct. Fields added in later
                // versions are read only when the version says they were written; for example,
                // version 18 has the ASP values but no support web page.
                nOldFileVersion = LicenseStruct.RetrieveByteValue(399);
                if (nOldFileVersion < 18)
                {
                    LicenseAspHost = false; // New for aspFirma
                    LicenseNumberOfAspClients = 0; // New for aspFirma
                    LicenseNumberOfAspAccessRights = 0; // New for aspFirma
                    SupportWebPage = ""; // New for aspFirma
                }
                else
                {
                    myStream.Read(objByteInt, 0, 4);
                    LicenseAspHost = BitConverter.ToBoolean(objByteInt, 0);
                    myStream.Read(objByteInt, 0, 4);
                    LicenseNumberOfAspClients = BitConverter.ToInt32(objByteInt, 0);
                    myStream.Read(objByteInt, 0, 4);
                    LicenseNumberOfAspAccessRights = BitConverter.ToInt32(objByteInt, 0);

                    if (nOldFileVersion > 18)
                    {
                        var buf5 = new TorletraStringAsByte(100);
                        buf5.ReadFile(myStream);
                        SupportWebPage = buf5.StringValue;
                    }
                    else
                        SupportWebPage = ""; // New for aspFirma
                }

                if (nOldFileVersion > 19)
                {
                    var buf6 = new TorletraStringAsByte(2);
                    buf6.ReadFile(myStream);
                    // Unknown or empty codes fall back to NO.
                    switch (buf6.StringValue)
                    {
                        case "DK":
                            LicenseLicensingCountryCode = NlsLogic.LsModels.CountryEnum.DK;
                            break;
                        case "FI":
                            LicenseLicensingCountryCode = NlsLogic.LsModels.CountryEnum.FI;
                            break;
                        case "SE":
                            LicenseLicensingCountryCode = NlsLogic.LsModels.CountryEnum.SE;
                            break;
                        case "UK":
                            LicenseLicensingCountryCode = NlsLogic.LsModels.CountryEnum.UK;
                            break;
                        default:
                            LicenseLicensingCountryCode = NlsLogic.LsModels.CountryEnum.NO;
                            break;
                    }
                }

                if (nOldFileVersion > 20)
                {
                    myStream.Read(objByteInt, 0, 4);
                    LicenseTotalNumberOfLicenses = BitConverter.ToInt32(objByteInt, 0);
                }
                else
                    LicenseTotalNumberOfLicenses = 0;

                // Files below version 22 have no stored slot count, so it is taken as the larger
                // of the seat count and the ASP access rights.
                if (nOldFileVersion > 21)
                {
                    myStream.Read(objByteInt, 0, 4);
                    LicenseMaxNumberOfLicensesInstalled = BitConverter.ToInt32(objByteInt, 0);
                }
                else
                    LicenseMaxNumberOfLicensesInstalled = Math.Max(LicenseNumberOfLicenses, LicenseNumberOfAspAccessRights);

                myStream.Close();
                myStream = null;
            }
            catch (Exception e)
            {
                // Any read or decrypt exception ends with code 3 after closing the stream.
                if (showMessageBox) MessageBox.Show(e.Message);
                //in case of any error  
                if (myStream != null)
                {
                    myStream.Close();
                    myStream.Dispose();
                    myStream = null;
                }
                return 3;
            }

            if (ShowDetailedMessages && showMessageBox) MessageBox.Show("VelnoTia ReadFile: Get Volume name");
            // Ntfs starts true, so the time check first uses the stamp stored inside
            // LicenseStruct.
            Ntfs = true;
            if (ShowDetailedMessages && showMessageBox) MessageBox.Show("VelnoTia ReadFile: Finished get Volume name");

            // Files below version 9 give code 8 unless old versions are accepted.
            if (!acceptOldVersion && nOldFileVersion < 9)
            {
                return 8;
            }
            if (ShowDetailedMessages && showMessageBox) MessageBox.Show("VelnoTia ReadFile: Licensefile accepted");

            // The additional struct is stored encrypted only from version 2; older files get empty
            // values instead.
            if (nOldFileVersion < 2)
            {
                LicenseAdditionalStruct.LicenseEmail = "";
                LicenseAdditionalStruct.LicenseMobilePhone = "";
                LicenseAdditionalStruct.LicenseOrgNo = "";
            }
            else
            {
                LicenseAdditionalStruct.Decrypt();
            }

            if (nOldFileVersion < 3)
            {
                LicenseLanguageOption = 65537;// All except icelandic			
            }

            if (nOldFileVersion < 6)
            {
                LicenseCompanyKind = "";
            }

            // A file made for another program name gives code 7.
            if (LicenseStruct.LicenseProgramName != LicenseProgramName)
            {
                return 7;
            }

            while (true)
            {
                if (ShowDetailedMessages && showMessageBox) MessageBox.Show("VelnoTia ReadFile: DateTimeCheck");
                // Philosophy: A short delay of a least a few times the resolution based on maks 30 min back in time is safe
                var iOK = 2;
                // The first branch compares the UTC stamp stored in LicenseStruct with the file's
                // creation time. The second branch, reached only after a retry with Ntfs false,
                // uses the local-time copy, except for version-0 files. Terminal Server systems
                // and files above version 13 always take the first branch.
                if (Ntfs || ValidateProductSuite("Terminal Server") || (nOldFileVersion > 13))
                {
                    qyyear = LicenseStruct.FileStampYear;
                    qymonth = LicenseStruct.FileStampMonth;
                    qyday = LicenseStruct.FileStampDay;
                    qyhour = LicenseStruct.FileStampHour;
                    qyminute = LicenseStruct.FileStampMinute;
                    qysecond = Convert.ToInt32(LicenseStruct.RetrieveByteValue(461));
                    // Add old correction "sload" back and forth
                    if (nOldFileVersion == 0)
                    {
                        iOK = 65;
                        qyhour--;
                        qysecond = 0;
                        if (qymonth > 3 || (qymonth == 3 && qyday > 25)) qyhour--;
                    }
                }
                else
                {
                    nCreationTime = DateAndTimeNumber(creationTimeUTC);
                    if (nOldFileVersion == 0)
                    {
                        qyyear = LicenseStruct.FileStampYear;
                        qymonth = LicenseStruct.FileStampMonth;
                        qyday = LicenseStruct.FileStampDay;
                        qyhour = LicenseStruct.FileStampHour;
                        qyminute = LicenseStruct.FileStampMinute;
                        qysecond = 0;
                        iOK = 65;
                    }
                    else
                    {
                        qyyear = LocalFileTimeStruct.Year;
                        qymonth = LocalFileTimeStruct.Month;
                        qyday = LocalFileTimeStruct.Day;
                        qyhour = LocalFileTimeStruct.Hour;
                        qyminute = LocalFileTimeStruct.Minute;
                        qysecond = LocalFileTimeStruct.Second;
                    }
                }
                nModifiedTime = DateAndTimeNumber(qyyear, qymonth, qyday, qyhour, qyminute, qysecond);
                // On a mismatch, the first retry switches branch. After that, the stamp is tried
                // one hour later and one hour earlier, so a difference of exactly one hour still
                // passes and anything else returns 6.
                if ((checkTime) && (Math.Abs(nCreationTime - nModifiedTime) > iOK))
                {
                    if (Ntfs)
                    {
                        Ntfs = false;
                        continue;
                    }
                    qyhour++;
                    nModifiedTime = DateAndTimeNumber(qyyear, qymonth, qyday, qyhour, qyminute, qysecond);

                    if (Math.Abs(nCreationTime - nModifiedTime) > iOK)
                    {
                        qyhour -= 2;
                        nModifiedTime = DateAndTimeNumber(qyyear, qymonth, qyday, qyhour, qyminute, qysecond);

                        if (Math.Abs(nCreationTime - nModifiedTime) > iOK)
                        {
                            return 6;
                        }
                    }
                }
                break;
            }



            if (ShowDetailedMessages && showMessageBox) MessageBox.Show("VelnoTia ReadFile: Check licensefile version");
            // If old licensefile update licensenumber


            LicenseNumberOfDepartments = LicenseStruct.RetrieveByteValue(430);

            // Files below version 9 count as licensed for concurrent users.
            if (nOldFileVersion < 9)
                LicenseForConcurrentUsers = true;

            // Files below version 3 are rewritten at once in the current layout.
            if (nOldFileVersion < 3)
                WriteFile(fileName);


            // Fields missing from older layouts are reset: serial and company number below version
            // 8, cancellation date below 10, dying flag below 11, and type below 12.
            if (nOldFileVersion < 8)
            {
                SerialNumberStruct.InitData();
                LicenseCompanyNo = "";
            }

            if (nOldFileVersion < 10)
                LicenseDateCancelledStruct.InitData();

            if (nOldFileVersion < 11)
                LicenseDyingAtDateExpiring = false;

            if (nOldFileVersion < 12)
                LicenseType = NlsLogic.LsModels.LicenseCodeEnum.External;

            if (nOldFileVersion == 12)
            {
                if (Convert.ToBoolean(LicenseType, CultureInfo.InvariantCulture))
                    LicenseType = NlsLogic.LsModels.LicenseCodeEnum.Member;
                else
                    LicenseType = NlsLogic.LsModels.LicenseCodeEnum.External;
            }

            // Files below version 14 kept design and feature flags in the language word. Bits 16,
            // 17, 18, 19 and 20 move to design bits 0, 1, 2, 4 and 3, and bit 30 moves to feature
            // bit 0; this is the reverse of the mapping WriteFile uses.
            if (nOldFileVersion < 14)
            {
                LicenseLanguageOption = LicenseOptionOld;
                LicenseDesignOption = 0;
                LicenseFeatureOption = 0;
                if (BitOperator.IsBitSet(LicenseLanguageOption, 16))
                {
                    LicenseLanguageOption = BitOperator.BitUnset(LicenseLanguageOption, 16);
                    LicenseDesignOption = BitOperator.BitSet(LicenseDesignOption, 0);
                }
                if (BitOperator.IsBitSet(LicenseLanguageOption, 17))
                {
                    LicenseLanguageOption = BitOperator.BitUnset(LicenseLanguageOption, 17);
                    LicenseDesignOption = BitOperator.BitSet(LicenseDesignOption, 1);
                }
                if (BitOperator.IsBitSet(LicenseLanguageOption, 18))
                {
                    LicenseLanguageOption = BitOperator.BitUnset(LicenseLanguageOption, 18);
                    LicenseDesignOption = BitOperator.BitSet(LicenseDesignOption, 2);
                }
                if (BitOperator.IsBitSet(LicenseLanguageOption, 19))
                {
                    LicenseLanguageOption = BitOperator.BitUnset(LicenseLanguageOption, 19);
                    LicenseDesignOption = BitOperator.BitSet(LicenseDesignOption, 4);
                }
                if (BitOperator.IsBitSet(LicenseLanguageOption, 20))
                {
                    LicenseLanguageOption = BitOperator.BitUnset(LicenseLanguageOption, 20);
                    LicenseDesignOption = BitOperator.BitSet(LicenseDesignOption, 3);
                }
                if (BitOperator.IsBitSet(LicenseLanguageOption, 30))
                {
                    LicenseLanguageOption = BitOperator.BitUnset(LicenseLanguageOption, 30);
                    LicenseFeatureOption = BitOperator.BitSet(LicenseFeatureOption, 0);
                }
            }

            // Membership expiry dates exist only from version 15 on.
            if (nOldFileVersion < 15)
            {
                LicenseRenteviaMember = false;
                LicenseLanmebexRegistered = false;
                LicenseRenteviaMemberExpiringDate = null;
                LicenseLanmebexRegisteredExpiringDate = null;
            }
            else
            {
                LicenseRenteviaMemberExpiringDate = bz.DateAndTime;
                LicenseLanmebexRegisteredExpiringDate = by.DateAndTime;
            }

            // From version 16 on, the property name and the support block are stored. The support
            // block is decrypted and copied into the support properties.
            if (nOldFileVersion > 15)
            {
                LicensePropertyName = buf3.StringValue;
                SupportStruct.Decrypt();
                SupportName = SupportStruct.SupportCompany;
                SupportDepartment = SupportStruct.SupportDepartment;
                SupportPropertyName = SupportStruct.SupportPropertyName;
                SupportStreetAddress = SupportStruct.SupportStreetAddress;
                SupportPostOfficeBox = SupportStruct.SupportPostOfficeBox;
                SupportPostCode = SupportStruct.SupportPostCode;
                SupportPostName = SupportStruct.SupportPostName;
                SupportCountry = SupportStruct.SupportCountry;
                SupportPhone = SupportStruct.SupportPhone;
                SupportFax = SupportStruct.SupportFax;
                SupportEmail = SupportStruct.SupportEmail;
            }
            // Below version 17, the type comes from the one-letter code, with a DEMO license code
            // overriding it as AdminDemo. The change stamp is set to a fixed early date, so any
            // server stamp counts as newer.
            if (nOldFileVersion < 17)
            {
                switch (buf2.StringValue)
                {
                    case "E":
                        LicenseType = NlsLogic.LsModels.LicenseCodeEnum.External;
                        break;
                    case "I":
                        LicenseType = NlsLogic.LsModels.LicenseCodeEnum.Internal;
                        break;
                    case "M":
                        LicenseType = NlsLogic.LsModels.LicenseCodeEnum.Member;
                        break;
                    case "S":
                        LicenseType = NlsLogic.LsModels.LicenseCodeEnum.School;
                        break;
                    default:
                        LicenseType = NlsLogic.LsModels.LicenseCodeEnum.External;
                        break;
                }
                if (LicenseStruct.LicenseCode.StartsWith("DEMO"))
                {
                    LicenseType = NlsLogic.LsModels.LicenseCodeEnum.AdminDemo;
                }
                LicenseLastModifiedDate = new DateTime(2000, 1, 1);
            }
            else
            {
                // From version 17 on, the stored type byte and change stamp are used.
                LicenseType = (NlsLogic.LsModels.LicenseCodeEnum)iLicType;
                LicenseLastModifiedDate = aa.DateAndTime;
            }

            // Any file below version 22 is rewritten in the current layout; below version 18, the
            // seat count is first taken from LicenseStruct.
            if (nOldFileVersion < 22)
            {
                if (ShowDetailedMessages && showMessageBox) MessageBox.Show("VelnoTia ReadFile: Licensefile needs to be written");
                if (nOldFileVersion < 18)
                    LicenseNumberOfLicenses = LicenseStruct.LicenseNumberOfLicenses;
                WriteFile(fileName);
            }



            if (ShowDetailedMessages && showMessageBox) MessageBox.Show("VelnoTia ReadFile: Finished");
            return 0;
        }

        /// <summary>
        /// Writes the local license into the license file
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        internal bool WriteFile(string fileName)
        {
            DateTime creationTimeUTC, modifiedTimeUTC, localfiletime;
            uint volumeName, checkCodeBefore, checkCodeAfter;
            bool fileExist;

            var dtstruct1 = new VelnoTiaDateTimeStruct();
            var dtstruct2 = new VelnoTiaDateTimeStruct();
            var dtstruct3 = new VelnoTiaDateTimeStruct();

            var objByteInt = new byte[100];
            FileStream myStream = null;

            // Ntfs is reset, then VolumeSerialNumberAndSystem sets it from the volume's file
            // system and returns the serial stored in LicenseStruct below.
            Ntfs = true;
            volumeName = VolumeSerialNumberAndSystem(fileName);

            // An existing file is deleted and created anew, and its old creation time is kept for
            // comparison.
            if (File.Exists(fileName))
            {
                creationTimeUTC = File.GetCreationTimeUtc(fileName);
                File.Delete(fileName);
                fileExist = true;
            }
            else
            {
                creationTimeUTC = DateTime.Now;
                fileExist = false;
            }

            try
            {
                // Support properties are copied into SupportStruct and encrypted before writing.
                SupportStruct.SupportCompany = SupportName;
                SupportStruct.SupportDepartment = SupportDepartment;
                SupportStruct.SupportPropertyName = SupportPropertyName;
                SupportStruct.SupportStreetAddress = SupportStreetAddress;
                SupportStruct.SupportPostOfficeBox = SupportPostOfficeBox;
                SupportStruct.SupportPostCode = SupportPostCode;
                SupportStruct.SupportPostName = SupportPostName;
                SupportStruct.SupportCountry = SupportCountry;
                SupportStruct.SupportPhone = SupportPhone;
                SupportStruct.SupportFax = SupportFax;
                SupportStruct.SupportEmail = SupportEmail;
                SupportStruct.Crypt();

                myStream = File.Create(fileName);
                // If the new file reports the same creation time as the deleted one, the current
                // UTC time is used instead, so the stamp changes whenever a file is replaced.
                modifiedTimeUTC = File.GetCreationTimeUtc(fileName);

                if (fileExist && modifiedTimeUTC == creationTimeUTC)
                {
                    modifiedTimeUTC = DateTime.Now.ToUniversalTime();
                }
                LicenseFileModifiedDate = modifiedTimeUTC;

                // The stamp and layout version 22 go into LicenseStruct, where ReadFile's time and
                // version checks read them back.
                LicenseStruct.FileStampYear = modifiedTimeUTC.Year;
                LicenseStruct.FileStampMonth = modifiedTimeUTC.Month;
                LicenseStruct.FileStampDay = modifiedTimeUTC.Day;
                LicenseStruct.FileStampHour = modifiedTimeUTC.Hour;
                LicenseStruct.FileStampMinute = modifiedTimeUTC.Minute;
                LicenseStruct.StoreByteValue(461, (byte)modifiedTimeUTC.Second);
                LicenseStruct.StoreByteValue(399, 22);// New licensfile

                LicenseStruct.LicenseProgramName = LicenseProgramName;
                LicenseStruct.LicenseFilePath = fileName;
                LicenseStruct.StoreByteValue(430, (byte)LicenseNumberOfDepartments);
                LicenseStruct.LicenseStructSerialNumber = volumeName;
                // First the before-code over the plain struct with both check fields zeroed, then
                // encryption, then the after-code over the encrypted struct the same way; finally
                // both codes are stored. ReadFile checks them in the reverse order.
                LicenseStruct.CheckCodeBefore = 0;
                LicenseStruct.CheckCodeAfter = 0;
                checkCodeBefore = LicenseStruct.CalculateCheckCode();

                LicenseStruct.Crypt();

                LicenseStruct.CheckCodeBefore = 0;
                LicenseStruct.CheckCodeAfter = 0;
                checkCodeAfter = LicenseStruct.CalculateCheckCode();
                LicenseStruct.CheckCodeBefore = checkCodeBefore;
                LicenseStruct.CheckCodeAfter = checkCodeAfter;
                LicenseAdditionalStruct.Crypt();

                // Local-time copy of the stamp for ReadFile's second time-check branch.
                localfiletime = modifiedTimeUTC.ToLocalTime();
                LocalFileTimeStruct.Year = localfiletime.Year;
                LocalFileTimeStruct.Month = localfiletime.Month;
                LocalFileTimeStruct.Day = localfiletime.Day;
                LocalFileTimeStruct.Hour = localfiletime.Hour;
                LocalFileTimeStruct.Minute = localfiletime.Minute;
                LocalFileTimeStruct.Second = localfiletime.Second;

                myStream.Seek(StartPosition, SeekOrigin.Begin);
                LicenseStruct.WriteFile(myStream);
                LocalFileTimeStruct.WriteFile(myStream);
                LicenseAdditionalStruct.WriteFile(myStream);
                // The packed option word is rebuilt for readers of older layouts. Design bits 0,
                // 1, 2, 3 and 4 go to bits 16, 17, 18, 20 and 19, and feature bit 0 goes to bit
                // 30.
                LicenseOptionOld = LicenseLanguageOption;

                if (BitOperator.IsBitSet(LicenseDesignOption, 0))
                    LicenseOptionOld = BitOperator.BitSet(LicenseOptionOld, 16);
                if (BitOperator.IsBitSet(LicenseDesignOption, 1))
                    LicenseOptionOld = BitOperator.BitSet(LicenseOptionOld, 17);
                if (BitOperator.IsBitSet(LicenseDesignOption, 2))
                    LicenseOptionOld = BitOperator.BitSet(LicenseOptionOld, 18);
                if (BitOperator.IsBitSet(LicenseDesignOption, 3))
                    LicenseOptionOld = BitOperator.BitSet(LicenseOptionOld, 20);
                if (BitOperator.IsBitSet(LicenseDesignOption, 4))
                    LicenseOptionOld = BitOperator.BitSet(LicenseOptionOld, 19);
                if (BitOperator.IsBitSet(LicenseFeatureOption, 0))
                    LicenseOptionOld = BitOperator.BitSet(LicenseOptionOld, 30);

                // The same word fills the four slots ReadFile expects here; only the first one is
                // read back.
                objByteInt = BitConverter.GetBytes(LicenseOptionOld);
                myStream.Write(objByteInt, 0, 4);
                myStream.Write(objByteInt, 0, 4);
                myStream.Write(objByteInt, 0, 4);
                myStream.Write(objByteInt, 0, 4);

                var buf = new TorletraStringAsByte(21);
                buf.StringValue = LicenseCompanyKind;
                buf.WriteFile(myStream);

                // One more copy fills the slot between the two company strings.
                myStream.Write(objByteInt, 0, 4);

                var buf1 = new TorletraStringAsByte(21);
                buf1.StringValue = LicenseCompanyNo;
                buf1.WriteFile(myStream);
                SerialNumberStruct.WriteFile(myStream);

                objByteInt = BitConverter.GetBytes(Convert.ToInt32(LicenseForConcurrentUsers));
                myStream.Write(objByteInt, 0, 4);
                LicenseDateCancelledStruct.WriteFile(myStream);

                objByteInt = BitConverter.GetBytes(Convert.ToInt32(LicenseDyingAtDateExpiring));
                myStream.Write(objByteInt, 0, 4);

                // Letter code for readers below version 17. AdminDemo and Demo fall back to E, and
                // their exact type goes into the byte written further down.
                var buf2 = new TorletraStringAsByte(1);
                switch (LicenseType)
                {
                    case NlsLogic.LsModels.LicenseCodeEnum.External:
                        buf2.StringValue = "E";
                        break;
                    case NlsLogic.LsModels.LicenseCodeEnum.Internal:
                        buf2.StringValue = "I";
                        break;
                    case NlsLogic.LsModels.LicenseCodeEnum.Member:
                        buf2.StringValue = "M";
                        break;
                    case NlsLogic.LsModels.LicenseCodeEnum.School:
                        buf2.StringValue = "S";
                        break;
                    default:
                        buf2.StringValue = "E";
                        break;
                }
                buf2.WriteFile(myStream);

                objByteInt = BitConverter.GetBytes(Convert.ToInt32(LicenseRenteviaMember));
                myStream.Write(objByteInt, 0, 4);
                objByteInt = BitConverter.GetBytes(Convert.ToInt32(LicenseLanmebexRegistered));
                myStream.Write(objByteInt, 0, 4);
                dtstruct1.DateAndTime = LicenseRenteviaMemberExpiringDate;
                dtstruct1.WriteFile(myStream);
                dtstruct2.DateAndTime = LicenseLanmebexRegisteredExpiringDate;
                dtstruct2.WriteFile(myStream);

                objByteInt = BitConverter.GetBytes(LicenseLanguageOption);
                myStream.Write(objByteInt, 0, 4);
                objByteInt = BitConverter.GetBytes(LicenseDesignOption);
                myStream.Write(objByteInt, 0, 4);
                objByteInt = BitConverter.GetBytes(LicenseFeatureOption);
                myStream.Write(objByteInt, 0, 4);
                var buf3 = new TorletraStringAsByte(65);
                buf3.StringValue = LicensePropertyName;
                buf3.WriteFile(myStream);
                SupportStruct.WriteFile(myStream);

                var iLicType = (byte)LicenseType;
                myStream.WriteByte(iLicType);
                dtstruct3.DateAndTime = LicenseLastModifiedDate;
                dtstruct3.WriteFile(myStream);

                // ASP values, web page, country and counts follow in the order ReadFile reads them
                // for versions 18 to 22.
                objByteInt = BitConverter.GetBytes(Convert.ToInt32(LicenseAspHost));
                myStream.Write(objByteInt, 0, 4);
                objByteInt = BitConverter.GetBytes(LicenseNumberOfAspClients);
                myStream.Write(objByteInt, 0, 4);
                objByteInt = BitConverter.GetBytes(LicenseNumberOfAspAccessRights);
                myStream.Write(objByteInt, 0, 4);

                var buf5 = new TorletraStringAsByte(100);
                buf5.StringValue = SupportWebPage;
                buf5.WriteFile(myStream);
                var buf6 = new TorletraStringAsByte(2);
                buf6.StringValue = LicenseLicensingCountryCode.ToString();
                buf6.WriteFile(myStream);

                objByteInt = BitConverter.GetBytes(LicenseTotalNumberOfLicenses);
                myStream.Write(objByteInt, 0, 4);
                // The slot count never drops below the seats or the ASP access rights.
                LicenseMaxNumberOfLicensesInstalled = Math.Max(LicenseMaxNumberOfLicensesInstalled, Math.Max(LicenseNumberOfLicenses, LicenseNumberOfAspAccessRights));
                objByteInt = BitConverter.GetBytes(LicenseMaxNumberOfLicensesInstalled);
                myStream.Write(objByteInt, 0, 4);

                // Padding the file to twice StartPosition gives every license file the same
                // length, 29134 bytes.
                myStream.SetLength(StartPosition + StartPosition);
                myStream.Close();
                myStream = null;

                // Creation and last-write times both get the stamp written inside the file, so
                // ReadFile's checks find them equal.
                File.SetCreationTimeUtc(fileName, modifiedTimeUTC);
                File.SetLastWriteTimeUtc(fileName, LicenseFileModifiedDate);
            }
            catch (IOException)
            {
                // An IOException reports false; other exceptions reach the caller.
                return false;
            }
            finally
            {
                if (myStream != null)
                {
                    myStream.Dispose();
                }
            }

            // Decrypting afterwards leaves LicenseStruct and the additional struct plain again for
            // RetrieveLicenseData and later writes.
            LicenseStruct.CheckCodeBefore = 0;
            LicenseStruct.CheckCodeAfter = 0;
            LicenseStruct.Decrypt();
            LicenseStruct.CheckCodeBefore = 0;
            LicenseStruct.CheckCodeAfter = 0;
            LicenseAdditionalStruct.Decrypt();

            return true; //okay
        }

        /// <summary>
        /// Translates a date and time into a long which contains the number of seconds
        /// </summary>
        /// <param name="dateAndTime"></param>
        /// <returns>Number of seconds</returns>
        internal static long DateAndTimeNumber(DateTime dateAndTime)
        {
            // Uses the parts of the given value as they are, without converting its time zone.
            return DateAndTimeNumber(dateAndTime.Year, dateAndTime.Month, dateAndTime.Day, dateAndTime.Hour, dateAndTime.Minute, dateAndTime.Second);
        }

        /// <summary>
        /// Translates a date and time into a long which contains the number of seconds
        /// </summary>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <param name="day"></param>
        /// <param name="hour"></param>
        /// <param name="minute"></param>
        /// <param name="second"></param>
        /// <returns>Number of seconds</returns>
        internal static long DateAndTimeNumber(int year, int month, int day, int hour, int minute, int second)
        {
            long resp;

            long monthLength;
            // The month's length multiplies both the year and the month, so the result is not an
            // absolute count of seconds. Differences are exact only within one month; for example,
            // 10:00:00 and 10:00:09 on the same day differ by 9.
            switch (month)
            {
                case 1: /* Jan */
                case 3:	/* Mar */
                case 5:	/* May */
                case 7: /* Jul */
                case 8: /* Aug */
                case 10: /* Oct */
                case 12: /* Dec */
                    monthLength = 2678400; /* 31 days * 24 hours * 3600 seconds */
                    break;
                default:
                    // February has 29 days in years divisible by 4, except century years not
                    // divisible by 400.
                    if (month == 2) /* Feb */
                    {
                        monthLength = 2419200; /* 28 days * 24 hours * 3600 seconds */
                        if (year % 100 == 0)
                        {
                            if (year % 400 == 0) monthLength = 2505600; /* 29 days * 24 hours * 3600 seconds */
                        }
                        else if (year % 4 == 0) monthLength = 2505600; /* 29 days * 24 hours * 3600 seconds */
                    }
                    else monthLength = 2592000; /* 30 days * 24 hours * 3600 seconds */
                    break;
            }
            resp = monthLength * 12 * year + monthLength * month + 86400 * day + 3600 * hour + 60 * minute + second;
            return resp;
        }

        /// <summary>
        /// Retrieves the serialnumber of the volume
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        internal uint VolumeSerialNumberAndSystem(string fileName)
        {
            string fileDrive;
            string unc;
            bool isUnc;
            int pos;
            uint resp;
            ManagementScope scope = null;
            // Only the file name is checked for null.
            if (fileName == null) throw new ArgumentNullException("fileName");
            ManagementObject share = null;
            ManagementObject disk = null;


            isUnc = true;
            resp = 0;
            try
            {
                // A path containing a double backslash is treated as UNC. WMI on the server is
                // asked for the share, and the first two characters of the share's local path give
                // the drive.
                pos = fileName.IndexOf("\\\\", StringComparison.OrdinalIgnoreCase);
                if (pos >= 0)
                {
                    fileDrive = fileName.Substring(0, pos + 1);
                    unc = fileName.TrimStart(fileDrive.ToCharArray());
                    pos = unc.IndexOf("\\", StringComparison.OrdinalIgnoreCase);
                    if (pos >= 0)
                    {
                        fileDrive = fileDrive + unc.Substring(0, pos + 1);
                        unc = fileName.TrimStart(fileDrive.ToCharArray());
                    }

                    scope = new ManagementScope(fileDrive + "root\\cimv2");
                    scope.Connect();

                    var pathshare = new ManagementPath("Win32_Share.Name='" + unc + "'");
                    share = new ManagementObject(scope, pathshare, null);

                    fileDrive = share.GetPropertyValue("Path").ToString().Substring(0, 2);
                }
                else
                {
                    // A local path uses the text before its first backslash as the drive, so
                    // C:\Lic\prog.lic gives C:.
                    isUnc = false;

                    pos = fileName.IndexOf("\\", StringComparison.OrdinalIgnoreCase);
                    if (pos >= 0)
                        fileDrive = fileName.Substring(0, pos);
                    else
                        fileDrive = fileName;

                    scope = new ManagementScope("\\\\.\\root\\cimv2");
                }

                var pathdisk = new ManagementPath("Win32_LogicalDisk.DeviceId='" + fileDrive + "'");
                disk = new ManagementObject(scope, pathdisk, null);

                var volumeName = disk.GetPropertyValue("VolumeSerialNumber").ToString();
                var filesystem = disk.GetPropertyValue("FileSystem").ToString();

                // The serial is read as hex digit pairs, with the first pair as the highest byte,
                // so 1A2B3C4D gives 0x1A2B3C4D.
                resp = byte.Parse(volumeName.Substring(0, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) * 16777216u;
                resp += byte.Parse(volumeName.Substring(2, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) * 65536u;
                resp += byte.Parse(volumeName.Substring(4, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) * 256u;
                resp += byte.Parse(volumeName.Substring(6, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);

                // Any file system whose name contains FAT clears Ntfs.
                Ntfs = filesystem.IndexOf("FAT", StringComparison.Ordinal) < 0;
            }
            catch
            {
                //only causes wrong EncryptSerialNumber
            }
            finally
            {
                if (share != null) share.Dispose();
                if (disk != null) disk.Dispose();
            }

            // Local paths return the computed serial, or 0 when WMI failed before any part was
            // built. UNC paths always return uint.MaxValue.
            if (!isUnc) return resp;
            return uint.MaxValue;
        }

        /// <summary>
        /// Checks if a suite product is installed in the system(e.g. terminal server)
        /// </summary>
        /// <param name="suiteName"></param>
        /// <returns></returns>
        internal static bool ValidateProductSuite(string suiteName)
        {
            if (suiteName == null) throw new ArgumentNullException("suiteName");

            // Reads the ProductSuite multi-string value. A missing key or value, or any other
            // value kind, gives false. Matching compares whole entries without regard to case.
            var regkey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("System\\CurrentControlSet\\Control\\ProductOptions");
            if (regkey == null) return false;

            var regValue = regkey.GetValue("ProductSuite");
            if (regValue == null)
            {
                regkey.Close();
                return false;
            }

            if (regkey.GetValueKind("ProductSuite") != RegistryValueKind.MultiString)
            {
                regkey.Close();
                return false;
            }
            regkey.Close();

            var suites = (string[])regValue;
            foreach (var name in suites)
            {
                if (name.ToUpper(CultureInfo.InvariantCulture) == suiteName.ToUpper(CultureInfo.InvariantCulture)) return true;
            }
            return false;
        }

        /// <summary>
        /// Protocols, client license information, installation data and license
        /// </summary>
        /// <param name="strEmailTo"></param>
        /// <param name="strEmailCopyTo"></param>
        /// <param name="strEmailFrom"></param>
        /// <param name="strEmailSubject"></param>
        /// <param name="strEmailMessage"></param>
        /// <param name="strEmailAttachments"></param>
        /// <param name="addLicenseNumber"></param>
        /// <returns></returns>
        internal string SendEmail(string strEmailTo, string strEmailCopyTo, string strEmailFrom, string strEmailSubject, string strEmailMessage, StringCollection strEmailAttachments, bool addLicenseNumber)
        {
            int nPos;
            var oMail = new MailMessage();

            // Legg til mottakere av e-post
            var s = strEmailTo;
            s.Trim();
            // Recipients are split on semicolons, or on commas when the remaining text has no
            // semicolon. A separator at the very start is not split off, so the whole rest becomes
            // one address. An invalid address makes MailAddress throw FormatException to the
            // caller.
            while (s != "")
            {
                nPos = s.IndexOf(";");
                if (nPos < 0) nPos = s.IndexOf(",");
                if (nPos > 0)
                {
                    strEmailTo = s.Substring(0, nPos);
                    s = s.Remove(0, nPos + 1);
                    s.Trim();
                }
                else
                {
                    strEmailTo = s;
                    s = "";
                }
                var from = new MailAddress(strEmailTo);
                oMail.To.Add(from);
            }

            // Legg til kopimottakere av e-post
            s = strEmailCopyTo;
            s.Trim();
            // Copy recipients follow the same rule, and an empty string adds none.
            while (s != "")
            {
                nPos = s.IndexOf(";");
                if (nPos < 0) nPos = s.IndexOf(",");
                if (nPos > 0)
                {
                    strEmailCopyTo = s.Substring(0, nPos);
                    s = s.Remove(0, nPos + 1);
                    s.Trim();
                }
                else
                {
                    strEmailCopyTo = s;
                    s = "";
                }
                var to = new MailAddress(strEmailCopyTo);
                oMail.CC.Add(to);
            }

            //" Sett fra som person som sender e-post
            var abFrom = new MailAddress(strEmailFrom);
            oMail.From = abFrom;
            //" Sett subject som kommer i e-posten
            oMail.Subject = strEmailSubject;
            //" Sett meldingsboks som kommer i e-posten
            var str = strEmailMessage + "\r\n\r\n---------------------------------------\r\n";
            // The body ends with a block of the licensee's data. The license code line appears
            // only on request, and empty optional fields are left out.
            if (addLicenseNumber) str = str + Resources.String_19 + ": " + LicenseCode + "\r\n";
            str = str + LicenseCompanyName + "\r\n";
            if (LicenseDepartmentName != "") str = str + LicenseDepartmentName + "\r\n";
            if (LicensePropertyName != "") str = str + LicensePropertyName + "\r\n";
            if (LicensePostOfficeBox != "") str = str + LicensePostOfficeBox + "\r\n";
            if (LicenseStreetAddress != "") str = str + LicenseStreetAddress + "\r\n";
            str = str + LicensePostcode + " " + LicensePostName + "\r\n";
            str = str + LicenseCountry + "\r\n";
            if (LicensePhone != "") str = str + "Tel: " + LicensePhone + "\r\n";
            if (LicenseFax != "") str = str + "Fax: " + LicenseFax + "\r\n";
            if (LicenseEmail != "") str = str + "Email: " + LicenseEmail + "\r\n";
            str = str + "---------------------------------------\r\n";
            oMail.Body = str;
            //"Send e-post med vedlegg
            for (var i = 0; i < strEmailAttachments.Count; i++)
            {
                // Each attachment is a file path, and its file-system dates are copied into the
                // content disposition. A missing file throws before anything is sent.
                strEmailTo = strEmailAttachments[i];
                var myAttachment = new Attachment(strEmailTo);
                var disposition = myAttachment.ContentDisposition;
                disposition.CreationDate = System.IO.File.GetCreationTime(strEmailTo);
                disposition.ModificationDate = System.IO.File.GetLastWriteTime(strEmailTo);
                disposition.ReadDate = System.IO.File.GetLastAccessTime(strEmailTo);
                oMail.Attachments.Add(myAttachment);
            }
            //Angi Body teksten i e-posten er i HTML format.
            //Hvis du bruker ren tekst skal du sette denne til False
            oMail.IsBodyHtml = true;
            //Opprett instans av mail server objekt, og send e-post
            strEmailTo = "";
            var cred = new NetworkCredential("SMTP_USER", "SMTP_PASSWORD");
            try
            {

                var smtp = new SmtpClient("smtp.mail.example", 587);
                smtp.Credentials = cred;
                smtp.EnableSsl = false;
                smtp.Send(oMail);
            }
            catch (Exception e)
            {
                strEmailTo = e.Message;
            }
            oMail.Dispose();
            // Returns empty text on success or the send error's message. Errors before the send,
            // such as bad addresses or missing attachments, throw instead.
            return strEmailTo;
        }

        /// <summary>
        /// Sends an e-mail to support
        /// </summary>
        /// <param name="emailFrom"></param>
        public void SendSupportEmail(string emailFrom)
        {
            // All three dialog wrappers open the same mail dialog modally with this instance and
            // differ only in the properties they set; this one sets SupportEmail.
            using (var t = new SendEmailDlg { TorletraApp = this, SupportEmail = true, EmailFrom = emailFrom })
                t.ShowDialog();
        }

        /// <summary>
        /// Sends an e-mail
        /// </summary>
        /// <param name="emailFrom"></param>
        public void SendEmail(string emailFrom)
        {
            using (var t = new SendEmailDlg { TorletraApp = this, EmailFrom = emailFrom })
                t.ShowDialog();
        }

        /// <summary>
        /// Sends an e-mail with an attachment
        /// </summary>
        /// <param name="emailFrom"></param>
        /// <param name="emailAttachment"></param>
        public void SendEmailWithAttachment(string emailFrom, string emailAttachment)
        {
            using (var t = new SendEmailDlg { TorletraApp = this, EmailFrom = emailFrom, FileAttachment = emailAttachment })
                t.ShowDialog();
        }

        /// <summary>
        /// Sends an e-mail
        /// </summary>
        /// <param name="emailTo"></param>
        /// <param name="emailCopyTo"></param>
        /// <param name="emailFrom"></param>
        /// <param name="emailSubject"></param>
        /// <param name="emailMessage"></param>
        /// <param name="emailAttachment"></param>
        /// <returns></returns>
        public string SendEmailDirectly( string emailTo, string emailCopyTo, string emailFrom, string emailSubject, string emailMessage, string emailAttachment)
        {
            // Wraps one attachment path. SendEmail builds an Attachment from it, so it must name
            // an existing file. The license number line is left out.
            var strEmailAttachments = new StringCollection();
            strEmailAttachments.Add(emailAttachment);
            return SendEmail(emailTo, emailCopyTo, emailFrom, emailSubject, emailMessage, strEmailAttachments, false);
        }

        /// <summary>
        /// Makes a list of accounts currently using the license file
        /// </summary>
        /// <returns></returns>
        public List<string> GetListOfUsersLoggedOn()
        {
            string tmp;
            long i, pos;
            var tempUserName = new TorletraUserNameStruct();

            // Requires the lock and users files to be open and this process to hold a seat. Its
            // own record at (UserLockPos - 1) × MaxUserNameLength supplies the lower-cased user
            // name.
            pos = (UserLockPos - 1) * MaxUserNameLength;
            UsersFile.Seek(pos, SeekOrigin.Begin);
            tempUserName.ReadFile(UsersFile);
            tmp = tempUserName.UserName.ToLower();
            var lst = new List<string>();
            // Every locked slot yields a record. On an ASP host, the user admin working under the
            // host license sees each entry as license number, colon, name, and everyone else sees
            // only names under the current license. Other installations list every name.
            for (i = 0; i < LicenseMaxNumberOfLicensesInstalled; i++)
            {
                try
                {
                    LockFile.Seek(0, SeekOrigin.Begin);
                    RefuseOwnSeat(LockFile, i + 1);
                    LockFile.Lock(i + 1, 1);
                    LockFile.Flush();
                    LockFile.Seek(0, SeekOrigin.Begin);
                    LockFile.Unlock(i + 1, 1);
                    LockFile.Flush();
                }
                catch (IOException)
                {
                    pos = i * MaxUserNameLength;
                    UsersFile.Seek(pos, SeekOrigin.Begin);
                    tempUserName.ReadFile(UsersFile);
                    if (LicenseAspHost)
                    {
                        if (tmp == "admin" && LicenseCode == LicenseCodeAspHost)
                            lst.Add(tempUserName.UserLicenseNumber + ": " + tempUserName.UserName);
                        else if (tempUserName.UserLicenseNumber == LicenseCode)
                            lst.Add(tempUserName.UserName);
                    }
                    else
                        lst.Add(tempUserName.UserName);
                }
            }
            return lst;
        }

        private IServiceProxy licenseServer;
        public IServiceProxy LicenseServer
        {
            get
            {
                // Built on first use from UseTestServer and LicenseServerUrl, so LicenseInit must
                // have read them before the first server call.
                if (licenseServer == null)
                    licenseServer = UseTestServer ? new ServiceProxy(ClientProtocolEnum.testdev_NLSwebservice, LicenseServerUrl) : new ServiceProxy(ClientProtocolEnum.LsFebdok, LicenseServerUrl);
                return licenseServer;
            }
        }
    }
}
