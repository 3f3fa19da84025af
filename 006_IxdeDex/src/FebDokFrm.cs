/*
 * Sets up the application's main form. The constructor records the application's version numbers,
 * reads the license country from the registry, and uses it to choose the product name, support
 * organisation and window icon. Command-line arguments pass through SetArguments, which keeps only
 * file and uninstall arguments for later checking. The form also holds shared state that other
 * parts of the program use: circuits copied from one plant for pasting into another, the
 * recent-installation list and its ten menu slots, and flags for the admin message from the
 * server. A few helpers open documents or links externally, read the build time from the
 * executable's PE header, and copy menu captions into their Tag values.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using IxbeTor;
using FebGui.WinForms.Controls;
using System.Resources;
using System.Reflection;
using System.IO;

namespace IxdeDex
{

    /// <summary>
    /// BS7671/EN61439 Calculation, Documentation and Dimensioning System for Cabling, Switchboards and Busbar Trunking
    /// </summary>

    public partial class FebDokFrm : FebGui.WinForms.FebDokBaseForm
    {

        /// <summary>
        /// Backing field for ExternalProcess. It stays null until the property is first read.
        /// </summary>
        System.Diagnostics.Process _externalProcess;
        /// <summary>
        /// Creates the shared Process object on first use and returns the same instance afterwards.
        /// Callers set StartInfo.FileName on it before calling StartExternalProcess.
        /// </summary>
        private System.Diagnostics.Process ExternalProcess
        {
            get
            {
                if (_externalProcess == null)
                {
                    _externalProcess = new System.Diagnostics.Process();
                    // Shell execute lets FileName be a document or a web address rather than only
                    // an executable, so the system picks the program that opens it.
                    _externalProcess.StartInfo.UseShellExecute = true;
                }
                return _externalProcess;
            }
        }

        /// <summary>
        /// Opens the document or address that ExternalProcess names. Mono's shell execute hands neither to the
        /// system's opener, so under Mono the opener (xdg-open) is started with it; on Windows this is ExternalProcess.Start().
        /// </summary>
        private void StartExternalProcess()
        {
            // Under Mono on Linux, Platform reports Unix. The file name is wrapped in double
            // quotes so a path containing spaces reaches xdg-open as a single argument.
            if (Environment.OSVersion.Platform != PlatformID.Unix)
                ExternalProcess.Start();
            else
                System.Diagnostics.Process.Start("xdg-open", "\"" + ExternalProcess.StartInfo.FileName + "\"");
        }

        /// <summary>
        /// Static, so every instance and every other class in the assembly share one license object
        /// through FebDokFrm.FebDokLicense.
        /// </summary>
        internal static VelnoTia.VelnoTiaApp FebDokLicense;

        private AboutFebDok AboutDlg;

        /// <summary>
        /// While this is true, ActivateInstance does not process a pending open argument.
        /// </summary>
        private bool LoginMode { get; set; }

        /// <summary>
        /// Holds the one command-line argument kept by SetArguments. It is null when the argument
        /// was consumed or discarded.
        /// </summary>
        private string _OpenArgument;

        /// <summary>
        /// Public timer for admin-message handling. The code shown never creates it, so it can
        /// still be null.
        /// </summary>
        public System.Threading.Timer AdmMsgTimer;

        /// <summary>
        /// The information that the server machine want to send to the client machines.
        /// </summary>
        private FebUtil.Entities.IAdminMessage AdmMsg { get; set; }

        /// <summary>
        /// The Admin-message is red, by the admin-message-dlg
        /// </summary>
        private bool AdmMsgRead { get; set; }

        /// <summary>
        /// Flag for whether the admin message dialog is currently on screen, kept beside
        /// AdmMsgRead.
        /// </summary>
        private bool AdmMsgDlgOpen { get; set; }

        /// <summary>
        /// The admin message dlg.
        /// </summary>
        private AdminMsgNetUser _AdmMsgDlg;
        private AdminMsgNetUser AdmMsgDlg
        {
            // Creates the dialog lazily on first read. Setting the property to null makes the next
            // read build a new dialog.
            get { return _AdmMsgDlg ?? (_AdmMsgDlg = new AdminMsgNetUser()); }
            set { _AdmMsgDlg = value; }
        }

        public bool ForcedCloseDown { get; set; }

        /// <summary>
        /// Flag for the backup done while the form closes, kept beside ForcedCloseDown.
        /// </summary>
        private bool _ClosingBackupDone;

        /// <summary>
        /// Set only after the register has actually been queried, so the query runs at most once
        /// per form.
        /// </summary>
        private bool _IsIsafChecked;

        private bool _IsIsafExisting;

        public bool IsIsafExisting
        {
            get 
            {
                // If the user register is not yet available, the getter returns false without
                // caching anything. A later call then queries again once the register exists.
                if (!_IsIsafChecked)
                {
                    if (FebUtil.Operations.FebDa_tabases.FebUserReg == null)
                        return false;

                    // True when the installation supply application form register holds at least
                    // one record. For example, 0 records gives false and 3 gives true.
                    _IsIsafExisting = FebUtil.Operations.FebDa_tabases.FebUserReg.InstallationSupplyApplicationForms.FindAll().Count > 0;

                    _IsIsafChecked = true;
                }
                return _IsIsafExisting;
            }
        }

        /// <summary>
        /// Copied circuits from a FebDokPlant. Is used for paste the circuits into another plant.
        /// The paste operation can be done in FebDok.
        /// </summary>
        private List<MelmeVik.FebCircuit> _CopiedCircuits;
        public List<MelmeVik.FebCircuit> CopiedCircuits
        {
            // Created lazily, so callers never get null and can add to or clear the list directly.
            get { return _CopiedCircuits ?? (_CopiedCircuits = new List<MelmeVik.FebCircuit>()); }
        }

        /// <summary>
        /// The plant the circuits are copied from.
        /// </summary>
        public MelmeVik.FebDokPlant CopiedCircuitsFromPlant { get; set; }

        /// <summary>
        /// This property and the ones below travel with CopiedCircuits and CopiedCircuitsFromPlant,
        /// recording the distributor and the earthing and design settings of the source.
        /// </summary>
        public string CopiedCircuitsDistributorGuid { get; set; }

        public bool CopiedCircuitsIsTN { get; set; }
        
        public bool CopiedCircuitsIsTN_S { get; set; }
        
        /// <summary>
        /// Defaults to FEB91 until a copy operation sets it.
        /// </summary>
        public FebUtil.Entities.DesignBasisEnum CopiedCircuitsDesignBasis { get; set; } = FebUtil.Entities.DesignBasisEnum.FEB91;
        
        public MelmeVik.EN81346UsageEnum CopiedCircuitsEN81346Usage { get; set; }

        private List<string> _RecentUsedInstallations;
        /// <summary>
        /// Created lazily, so it is never null. Its entries are meant to be shown through the menu
        /// slots in MRUmenuList.
        /// </summary>
        public List<string> RecentUsedInstallations
        {
            get { return _RecentUsedInstallations ?? (_RecentUsedInstallations = new List<string>()); }
        }

        private ToolStripMenuItem[] _MRUmenuList;
        public ToolStripMenuItem[] MRUmenuList
        {
            get
            {
                // Built once on first read. Index 0 is FebDokMenuPlantMRU1 and index 9 is
                // FebDokMenuPlantMRU10, so a list position maps straight to a menu slot. This
                // relies on InitializeComponent having created the items, otherwise the array
                // caches nulls.
                return _MRUmenuList ?? (_MRUmenuList = new[]{
                                                            FebDokMenuPlantMRU1,
                                                            FebDokMenuPlantMRU2,
                                                            FebDokMenuPlantMRU3,
                                                            FebDokMenuPlantMRU4,
                                                            FebDokMenuPlantMRU5,
                                                            FebDokMenuPlantMRU6,
                                                            FebDokMenuPlantMRU7,
                                                            FebDokMenuPlantMRU8,
                                                            FebDokMenuPlantMRU9,
                                                            FebDokMenuPlantMRU10});

            }   

        }

        /// <summary>
        /// Returns true if the text contains any of eight characters: * % &amp; # \ / ' or a double
        /// quote. For example, "Plant A/B" gives true and "Plant AB" gives false. A null text
        /// throws a NullReferenceException.
        /// </summary>
        public static bool IsIllegalCharacterExisting(string text)
        {
            return text.Contains("*") ||
                text.Contains("%") ||
                text.Contains("&") ||
                text.Contains("#") ||
                text.Contains(@"\") ||
                text.Contains("/") ||
                text.Contains("'") ||
                text.Contains(@"""");
        }

        public FebDokFrm()
        {
            // Designer-generated controls must exist before anything below touches the Icon or the
            // menu fields.
            InitializeComponent();

            // The version values are written to static properties, so code elsewhere in the
            // program reads them through FebDokVersionInfo.
            FebUtil.Operations.FebDokVersionInfo.FebDokVersion = new Version("6.0.223");

            FebUtil.Operations.FebDokVersionInfo.FebDokCompatibleVersion = new Version("6.0.167");
            
            FebUtil.Operations.FebDokVersionInfo.FebDokVersionDate = new DateTime(2021, 03, 01);
            
            // Each Add appends an earlier version to the shared list of known previous versions.
            FebUtil.Operations.FebDokVersionInfo.FebDokPreviousVersions.Add(new Version("6.0.131"));
            FebUtil.Operations.FebDokVersionInfo.FebDokPreviousVersions.Add(new Version("6.0.98"));
            FebUtil.Operations.FebDokVersionInfo.FebDokPreviousVersions.Add(new Version("6.0.0"));

            FebUtil.Operations.FebDokVersionInfo.FebDokBetaVersion = false;

            // These defaults apply to every country. The switch below overrides some of them for
            // each license country.
            FebGui.WinForms.ApplicationName.Name = "FEBDOK";

            MelmeVik.FebDokInstance.LicenseSupport.Organization.Name = "TORLETRA";

            FebGui.WinForms.FebColors.SetOriginalColours();

            // The registry value is cast to string. A missing value comes back null and is treated
            // as empty below.
            var licenseCountry = (string)FebUtil.Operations.FebDokKeys.KeyFebDokLocalMachine.GetValue("LicenseSupportCountry");

			// Uses substring matching, checked in the order NO, FI, SE, DK, UK, and the first
			// match wins. For example, "SE" gives SE, "xxDKyy" gives DK, and an empty or unknown
			// value like "DE" falls back to NO.
			if (string.IsNullOrEmpty(licenseCountry))
                licenseCountry = "NO";
			else if (licenseCountry.Contains("NO"))
				licenseCountry = "NO";
			else if (licenseCountry.Contains("FI"))
				licenseCountry = "FI";
			else if (licenseCountry.Contains("SE"))
				licenseCountry = "SE";
			else if (licenseCountry.Contains("DK"))
				licenseCountry = "DK";
			else if (licenseCountry.Contains("UK"))
				licenseCountry = "UK";
			else
				licenseCountry = "NO";


			// Turns the two-letter code into the enum that the switch below and the rest of the
			// program test.
			FebUtil.Operations.FebLicenseInfo.LicenseCountry = FebUtil.Entities.CountryEnumStatic.ToCountryEnum(licenseCountry);
            // The defaults set above apply unless a case overrides them: name "FEBDOK",
            // organisation "TORLETRA" and the designer icon. NO only swaps the icon, and DK keeps
            // every default.
            switch (FebUtil.Operations.FebLicenseInfo.LicenseCountry)
            {
                // Norway keeps the default name and organisation but uses its own icon.
                case FebUtil.Entities.CountryEnum.no:
                    Icon = Properties.Resources.FebDok1;
                    break;
                
                // Sweden changes only the support organisation name.
                case FebUtil.Entities.CountryEnum.se:
                    MelmeVik.FebDokInstance.LicenseSupport.Organization.Name = "GARDENIA";
                    break;
                				 
				case FebUtil.Entities.CountryEnum.dk:
					break;
				
				// Finland changes only the support organisation name.
				case FebUtil.Entities.CountryEnum.fi:
					MelmeVik.FebDokInstance.LicenseSupport.Organization.Name = "CYRINIX";
                    break;
                
                // The UK is the only case that changes the application name. It also sets its own
                // organisation and icon.
                case FebUtil.Entities.CountryEnum.uk:
                    FebGui.WinForms.ApplicationName.Name = "designgenie";
                    MelmeVik.FebDokInstance.LicenseSupport.Organization.Name = "Zensaza";
                    Icon = Properties.Resources.designgenie1;
                    break;
            }
        }

        /// <summary>
        /// Marks every F1 help request as handled, so the base form and Windows do no default help
        /// handling for this form.
        /// </summary>
        protected override void FebDokBaseForm_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            hlpevent.Handled = true;
        }

        /// <summary>
        /// The pending argument is checked only when no login is in progress and the form can take
        /// focus. Otherwise it waits for a later activation.
        /// </summary>
        public void ActivateInstance()
        {
            if (!LoginMode && CanFocus)
                CheckOpenArgument();
        }

        /// <summary>
        /// argumentNumber is the zero-based index into args. For example, with args {"a.frg"} and
        /// argumentNumber 1, Count() is 1, which is not greater than 1, so the method returns
        /// without changing anything.
        /// </summary>
        public void SetArguments(string[] args, int argumentNumber)
        {
            if (args == null || args.Count() <= argumentNumber) return;
            _OpenArgument = args[argumentNumber];

            // Do not reset argument if uninstall license, & if file. Argument will be read after checkup.
            // Check up is based on type of argument.
            if (_OpenArgument == "UninstallLicense") return;      
            // Contains matches the extension anywhere in the text, so a path like "C:\x.fdw.bak"
            // is also kept.
            if (_OpenArgument.Contains(".fdw")) return; // When user select the file manually.
            if (_OpenArgument.Contains(".frg")) return;   // When user select the file manually.
            if (_OpenArgument.Contains(".moi")) return;

            // Show/hide internal messages
            if (_OpenArgument == "ShowInternalMessages") 
                MelmeVik.FebDokInstance.ShowInternalMessages = ! MelmeVik.FebDokInstance.ShowInternalMessages;

            // Any other argument, including ShowInternalMessages after its toggle, is cleared so
            // that ActivateInstance has nothing to act on.
            _OpenArgument = null;
        }

        private void FebDokFrm_Shown(object sender, EventArgs e)
        {
            // Mono raises Shown even when Load has closed the form (a refused start).
            if (IsDisposed)
                return;
            // Loads dialogs in the background after the form is visible. RunWorkerAsync throws an
            // InvalidOperationException if the worker is already busy.
            backgroundWorkerLoadDialogs.RunWorkerAsync();

            // Calls the About menu handler directly, passing null for both sender and event
            // arguments.
            FebDokMenuHelpAbout_Click(null,null);
        }


        /// <summary>
        /// Retrieves the linker timestamp.
        /// </summary>
        /// <returns>E.g. 13-03-2012 08:36:00</returns>
        private DateTime RetrieveLinkerTimestamp()
        {

            // The executable is read from disk at the calling assembly's location.
            var filePath = System.Reflection.Assembly.GetCallingAssembly().Location;

            // Offset 60 in the DOS header holds the file position of the PE header.
            const int peHeaderOffset = 60;

            // In the PE header, the timestamp follows the 4-byte signature and the 2-byte machine
            // and section-count fields, which puts it 8 bytes in.
            const int linkerTimestampOffset = 8;

            // Only the first 2048 bytes are read. A PE header placed so that its timestamp ends
            // beyond that point makes ToInt32 throw an ArgumentException.
            var b = new byte[2048];

            System.IO.Stream s = null;

            try

            {

                s = new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read);

                s.Read(b, 0, 2048);

            }

            finally

            {

                // The finally block closes the stream even when opening or reading throws. s is
                // still null if the FileStream constructor failed.
                if (s != null)

                {

                    s.Close();

                }
            }

            var i = System.BitConverter.ToInt32(b, peHeaderOffset);

            // The timestamp counts seconds since midnight on the Unix epoch day, in UTC.
            var secondsSince1970 = System.BitConverter.ToInt32(b, i + linkerTimestampOffset);

            var dt = new DateTime(1970, 1, 1, 0, 0, 0);

            dt = dt.AddSeconds(secondsSince1970);

            // Only the whole-hour part of the UTC offset is added. For example, an offset of
            // +05:30 adds 5 hours, and -03:00 subtracts 3.
            dt = dt.AddHours(TimeZone.CurrentTimeZone.GetUtcOffset(dt).Hours);

            return dt;

        }

        /// <summary>
        /// Copies each item's current Text into its Tag, then repeats for every item in the
        /// drop-down of a menu item, at any depth. Separators and other non-menu items get a Tag
        /// but are not searched further.
        /// </summary>
        private void TagMenuStripItem(ToolStripItem toolStripItem)
        {
            toolStripItem.Tag = toolStripItem.Text;

            var menuStripItem = toolStripItem as ToolStripMenuItem;
            if (menuStripItem == null) return;
            
            foreach (ToolStripItem item in menuStripItem.DropDownItems)
            {
                TagMenuStripItem(item);
            }
        }

        /// <summary>
        /// Designer container for non-visual components such as the tooltip and timer. It is
        /// expected to be disposed together with the form.
        /// </summary>
        private IContainer components;
        private MenuStrip FebDokMenu;
        private StatusStrip FebDokStatusStrip;
        private ToolStripSeparator FebDokToolStripSeparatorInstallation1;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripMenuItem FebDokMenuHelpNOAbout;
        private ToolStripMenuItem FebDokMenuPlant;
        private ToolStripMenuItem FebDokMenuPlantNewPlant;
        private ToolStripMenuItem FebDokMenuPlantPlantRegister;
        private ToolStripMenuItem FebDokMenuPlantExit;
        private ToolStripMenuItem FebDokMenuHelpNO;
        private ToolStripMenuItem FebDokMenuHelpNOWeb;
        private ToolTip toolTip;
        private ToolStripMenuItem FebDokMenuRegister;
        private ToolStripMenuItem FebDokMenuSetup;
        private ToolStripSeparator toolStripSeparator17;
        private ToolStripMenuItem FebDokMenuRegisterPlantRegister;
        private ToolStripMenuItem FebDokMenuRegisterAddressRegister;
        private ToolStripMenuItem FebDokMenuRegisterOrderRegister;
        private ToolStripMenuItem FebDokMenuRegisterIsafRegister;
        private ToolStripMenuItem FebDokMenuRegisterDocRegister;
        private ToolStripMenuItem FebDokMenuRegisterBS7671CertificateRegister;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem FebDokMenuRegisterCableRegister;
        private ToolStripMenuItem FebDokMenuRegisterBusbarTrunkingRegister;
        private ToolStripMenuItem FebDokMenuRegisterProtectiveDeviceRegister;
        private ToolStripMenuItem FebDokMenuRegisterProtectiveDeviceTableRegister;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem FebDokMenuRegisterBackup;
        private ToolStripMenuItem FebDokMenuSetupPreferences;
        private ToolStripSeparator toolStripSeparator21;
        private Splitter FebPlantViewSplitter;
        private ToolStripMenuItem FebDokMenuSetupLanguageChange;
        private ToolStripMenuItem FebDokMenuSetupPasswordChange;
        private ToolStripMenuItem FebDokMenuSetupUserLoggedOn;
        private ToolStripMenuItem FebDokMenuSetupUserAdministration;
        private ToolStripMenuItem FebDokMenuSetupLicenseHandling;
        private ToolStripMenuItem FebDokMenuSetupFebDokUpdates;
        private ToolStripMenuItem FebDokMenuHelpNOSupport;
        private ToolStripSeparator toolStripSeparator23;
        private ToolStripMenuItem FebDokMenuHelpNOWebHomePage;
        private ToolStripMenuItem FebDokMenuHelpNOWebFaq;
        private ToolStripMenuItem FebDokMenuHelpNOWebProtectiveDeviceSuppliers;
        private ToolStripSeparator toolStripSeparator25;
        private ToolStripMenuItem FebDokMenuHelpNOWebTorletraHomePage;
        private ToolStripMenuItem FebDokMenuHelpNOWebDsbHomePage;
        private ToolStripMenuItem FebDokMenuHelpNOWebNekHomePage;
        private ToolStripMenuItem FebDokMenuHelpNOWebSefasHomePage;
        private ToolStripMenuItem FebDokMenuHelpNOWebNEK400Faq;
        /// <summary>
        /// Designer-created process component, separate from the lazily created ExternalProcess.
        /// </summary>
        private System.Diagnostics.Process process1;
        private ToolStripButton FebDokToolStripOrderReg;
        private ToolStripButton FebDokToolStripAddressReg;
        private ToolStripButton FebDokToolStripMiaReg;
        private ToolStripSeparator FebDokToolStripNewInstallationSeparator;
        private ToolStripButton FebDokToolStripNewInstallation;
        private ToolStripButton FebDokToolStripInstallationReg;
        private ToolStripButton FebDokToolStripHelp;
        private ToolStripSeparator FebDokToolStripExitSeparator;
        /// <summary>
        /// Public, unlike most of these controls, so code outside the form can reach the main
        /// toolbar.
        /// </summary>
        public ToolStrip FebDokToolStrip;
        private ToolStripMenuItem FebDokMenuPlantIfcImport;
        private ToolStripMenuItem FebDokMenuSetupAspHostAdministration;
        private ToolStripMenuItem FebDokMenuSetupLicenseMerging;
        private ToolStripMenuItem FebDokMenuSetupUserSwitch;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem FebDokMenuRegisterBackupRestore;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem FebDokMenuRegisterFileExport;
        private ToolStripMenuItem FebDokMenuRegisterFileImport;
        private ToolStripLabel FebDokToolStripExit;
        private ToolStripMenuItem FebDokMenuRegisterGUTRegister;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripStatusLabel FebDokStatusStripConnectionType;
        private ToolStripSeparator FebDokMenuPlantIfcImportSeparator;
        /// <summary>
        /// Parent menu for the ten MRU slot items below, which MRUmenuList collects in order.
        /// </summary>
        private ToolStripMenuItem FebDokMenuPlantMRUlist;
        private ToolStripMenuItem FebDokMenuPlantMRU1;
        private ToolStripMenuItem FebDokMenuPlantMRU2;
        private ToolStripMenuItem FebDokMenuPlantMRU3;
        private ToolStripMenuItem FebDokMenuPlantMRU4;
        private ToolStripMenuItem FebDokMenuPlantMRU5;
        private ToolStripMenuItem FebDokMenuPlantMRU6;
        private ToolStripMenuItem FebDokMenuPlantMRU7;
        private ToolStripMenuItem FebDokMenuPlantMRU8;
        private ToolStripMenuItem FebDokMenuPlantMRU9;
        private ToolStripMenuItem FebDokMenuPlantMRU10;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripMenuItem FebDokMenuPlantClearMRUlist;
        private ToolStripMenuItem FebDokMenuHelpDK;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem FebDokMenuHelpDKWeb;
        private ToolStripMenuItem FebDokMenuHelpDKWebTorletraHomePage;
        private ToolStripMenuItem FebDokMenuHelpDKWebSikkerhedstyrelsen;
        private ToolStripMenuItem FebDokMenuHelpDKWebDanskStandard;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripMenuItem FebDokMenuHelpDKSupport;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripMenuItem FebDokMenuHelpDKAbout;
        private ToolStripMenuItem FebDokMenuHelpFI;
        private ToolStripMenuItem FebDokMenuHelpFIUserManual;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripMenuItem FebDokMenuHelpFIWeb;
        private ToolStripMenuItem FebDokMenuHelpFIWebFebDokHomePage;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripMenuItem FebDokMenuHelpFISupport;
        private ToolStripSeparator toolStripSeparator18;
        private ToolStripMenuItem FebDokMenuHelpFIAbout;
        private ToolStripMenuItem FebDokMenuHelpSE;
        private ToolStripMenuItem FebDokMenuHelpSEWeb;
        private ToolStripMenuItem FebDokMenuHelpSEWebGARDENIAHomePage;
        private ToolStripMenuItem FebDokMenuHelpSEWebElsakerhetsverketHomePage;
        private ToolStripMenuItem FebDokMenuHelpSEWebSvensElstandardHomePage;
        private ToolStripSeparator toolStripSeparator26;
        private ToolStripMenuItem FebDokMenuHelpSESupport;
        private ToolStripSeparator toolStripSeparator27;
        private ToolStripMenuItem FebDokMenuHelpSEAbout;
        private ToolStripMenuItem FebDokMenuHelpUK;
        private ToolStripMenuItem FebDokMenuHelpUKUserManual;
        private ToolStripSeparator toolStripSeparator28;
        private ToolStripMenuItem FebDokMenuHelpUKWeb;
        private ToolStripMenuItem FebDokMenuHelpUKWebCertsureHomePage;
        private ToolStripMenuItem FebDokMenuHelpUKWebValtevexHomePage;
        private ToolStripSeparator toolStripSeparator30;
        private ToolStripMenuItem FebDokMenuHelpUKSupport;
        private ToolStripSeparator toolStripSeparator31;
        private ToolStripMenuItem FebDokMenuHelpUKAbout;
        private ToolStripMenuItem FebDokMenuHelpNOFebDokHelp;
        private ToolStripMenuItem FebDokMenuHelpDKFebDokHelp;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem FebDokMenuHelpFIFebDokHelp;
        private ToolStripMenuItem FebDokMenuHelpSEFebDokHelp;
        private ToolStripMenuItem FebDokMenuHelpUKFebDokHelp;
        /// <summary>
        /// Started from FebDokFrm_Shown after the form appears.
        /// </summary>
        private BackgroundWorker backgroundWorkerLoadDialogs;
        /// <summary>
        /// Windows Forms timer, whose Tick runs on the UI thread, unlike the System.Threading timer
        /// in AdmMsgTimer.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private ToolStripMenuItem FebDokMenuSetupAdminMessage;
        private BackgroundWorker backgroundWorkerLicenseUpdate;
        private ToolStripMenuItem FebDokMenuSuperAdmin;
        private ToolStripMenuItem FebDokMenuSuperAdminCompactRepair;
        private ToolStripButton FebdoktoolStripMessage;
        private BackgroundWorker backgroundWorkerStartupProcedures;
        private ToolStripMenuItem FebDokMenuSetupSelectServerPath;
        private ToolStripMenuItem FebDokMenuSetupSynchronizeFromServerToLocal;
        private ToolStripMenuItem FebDokMenuSetupSynchronizeFromLocalToServer;
        private ToolStripMenuItem FebDokMenuWindowsCascade;
        private ToolStripMenuItem FebDokMenuWindowsTileVertical;
        private ToolStripMenuItem FebDokMenuWindowsTileHorizontal;
        /// <summary>
        /// Public, so other code can reach the Windows menu holding the cascade and tile commands.
        /// </summary>
        public ToolStripMenuItem FebDokMenuWindows;
        private ToolStripMenuItem FebDokMenuHelpFIWebSähköinfoHomePage;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem FebDokMenuRegisterManufacturerTestDevices;
        private ToolStripMenuItem FebDokMenuRegisterFebBibSubscription;
        private ToolStripMenuItem FebDokMenuSuperAdminConvertProtectiveDeviceTables;
        private ToolStripMenuItem FebDokMenuSuperAdminLoadCheckReportsToDatabase;
        private ToolStripMenuItem FebDokMenuHelpDKUserManual;
        private ToolStripMenuItem FebDokMenuHelpNOUserManual;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripMenuItem FebDokMenuHelpSEUserManual;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripMenuItem FebDokMenuRegisterFrgToXml;
        private ToolStripMenuItem FebDokMenuSuperAdminRemoveCtrlCharsFromDatabase;
        private ToolStripMenuItem FebDokMenuSuperAdminConvertPlantsToVs6;
        private ToolStripMenuItem FebDokMenuSuperAdminDatabaseLayerSettings;
        private ToolStripMenuItem FebDokMenuPlantFdwToXml;
        private ToolStripMenuItem FebDokMenuSuperAdmiCreateGuid;
        private ToolStripMenuItem checkPlantCalculationsToolStripMenuItem;
        private ToolStripMenuItem FebDokMenuSuperAdminAccdbPorter;
        /// <summary>
        /// Toolbar button named for an available SQL update. Its visibility is not set in this
        /// file.
        /// </summary>
        private ToolStripButton FebDokToolStripSqlUpdateAvailable;
        
    }

}
