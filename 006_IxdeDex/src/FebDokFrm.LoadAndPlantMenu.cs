/*
 * Starts the main window and handles the plant menu commands for new plants, IFC import and exit.
 * On load it reads the interface language from the registry, sets up and checks the license, opens
 * the registers and logs the user on. A register holding only one user with a fixed stored
 * password forces a password change and then the user admin dialog. It then restores the saved
 * window rectangle, starts the admin-message timer and background workers, and shows the hidden
 * form. New and imported plants follow the same path: fill the metadata, save, build the
 * calculation view and add the plant to the most-recently-used list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using EvdeZa;
using FebDefinition;
using FebDokCable;
using SelteVel;
using FebGui.WinForms;
using MelmeVik;
using FebUtil;
using FebUtil.DbInterface;
using FebUtil.Entities;
using FebUtil.Operations;
using RalriRex;

namespace IxdeDex
{
    public partial class FebDokFrm : FebDokBaseForm
    {
        private void FebDokFrm_Load(object sender, EventArgs e)
        {
            // CurrentAutoScaleDimensions is a SizeF, so this is a float division against the 96
            // DPI baseline. At 144 DPI the ratio is 144 / 96 = 1.5, and at 96 DPI it is 1.
            FebDokGraphicInstance.ScreenResolutionRatioHorizontal = CurrentAutoScaleDimensions.Width / 96;
            FebDokGraphicInstance.ScreenResolutionRatioVertical = CurrentAutoScaleDimensions.Height / 96;
            // The form stays hidden through every startup step. Each failed step closes it with
            // DialogResult.Cancel, so the window never appears. It is shown again only at the end
            // of this method.
            Hide();
            foreach (ToolStripItem tsi in FebDokMenu.Items)
            {
                TagMenuStripItem(tsi);
            }
            // Each toolbar item's tooltip text is copied into its Tag, replacing whatever Tag it
            // had.
            foreach (ToolStripItem tsi in FebDokToolStrip.Items)
            {
                tsi.Tag = tsi.ToolTipText;
            }
            // The current-user value wins, and the local-machine value is read only when the first
            // is null, empty or whitespace. If neither is set, startup stops with a message before
            // any license or database work.
            string strCountryVersion = (string)FebDokKeys.KeyFebDokCurrentUser.GetValue("LanguageVersion");
            if (string.IsNullOrWhiteSpace(strCountryVersion)) { 
                strCountryVersion = (string)FebDokKeys.KeyFebDokLocalMachine.GetValue("LanguageVersion");
            }
            if (string.IsNullOrWhiteSpace(strCountryVersion))
            {
                FebMessageBox.ShowTxtId("IDS_MISSING_REGISTRY_INFORMATION", ApplicationName.Name, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                DialogResult = DialogResult.Cancel;
                Close();
                return;
            }
            // The empty default keeps InstallationFlag from being null when the value is missing.
            // The later test compares it with "Single" exactly.
            FebLicenseInfo.InstallationFlag = (string)FebDokKeys.KeyFebDokLocalMachine.GetValue("Installation", "");
            string strDeveloperMode = (string)FebDokKeys.KeyFebDokCurrentUser.GetValue("DeveloperMode");
            // A missing value gives null and leaves developer mode untouched. Only a value that
            // begins with the fixed prefix turns it on, and the ordinal comparison is
            // case-sensitive. A value that does not match never sets DeveloperMode back to false.
            if (strDeveloperMode != null) 
            {
                string decoder = "DEVELOPER_MODE_KEY";
                if (strDeveloperMode.StartsWith(decoder, StringComparison.Ordinal)) {
                    FebDokInstance.DeveloperMode = true;
                }
            }
            // The same language string is passed on to the license initialisation below, so both
            // use one language setting.
            FebDokInstance.UserInterfaceLanguage = CountryEnumStatic.ToCountryEnum(strCountryVersion);
            SetUserInterfaceLanguage(FebDokInstance.UserInterfaceLanguage, true);
            
            FebDokLicense = new VelnoTia.VelnoTiaApp();
            // The first argument depends only on whether the local-machine registry key path
            // contains "TORLETRA".
            if (!FebDokLicense.InitCoverName(FebDokKeys.KeyFebDokLocalMachine.Name.Contains("TORLETRA") ? "TORLETRA" : "", FebDokInstance.LicenseSupport.Organization.Name, "License", 
                strCountryVersion, "FEBDOK", ApplicationName.Name, 1, true)) {
                // If license initialisation fails, the form closes with Cancel before any register
                // is opened.
                DialogResult = DialogResult.Cancel;
                Close();
                return;
            }

            // This uninstall request is handled after license initialisation but before the
            // license check and database setup. The form closes with OK and does nothing more.
            if (_OpenArgument == "UninstallLicense") {
                FebDokLicense.UninstallUserLicense();
                DialogResult = DialogResult.OK;
                Close();
                return;
            }

            if (FebLicenseInfo.DemoVersion)
            {
                FebDokInstance.Licensee.Organization.Name = FebText.GetRCString("IDS_LICENSE_DEMO_NAME");
                // The demo address is built from the demo name's first word when a space occurs
                // after position 0. For "Demo Company" indexSep is 4 and "Demo" is passed. With no
                // space, or a leading space, the whole name is passed.
                int indexSep = FebDokInstance.Licensee.Organization.Name.IndexOf(" ");
                if (indexSep > 0)
                {
                    FebDokInstance.Licensee.Organization.StreetAddress = FebText.GetRCString("IDS_LICENSE_DEMO_ADDRESS", FebDokInstance.Licensee.Organization.Name.Substring(0, indexSep));
                }
                else
                {
                    FebDokInstance.Licensee.Organization.StreetAddress = FebText.GetRCString("IDS_LICENSE_DEMO_ADDRESS", FebDokInstance.Licensee.Organization.Name);
                }
            }
            
            // The license check runs after the demo licensee name and address have been filled in.
            if (!License_CheckLicense()) {
                DialogResult = DialogResult.Cancel;
                Close();
                return;
            }
            if (true &&  FebLicenseInfo.InstallationFlag == "Single" && !string.IsNullOrWhiteSpace(FebDokInstance.ProgramPathGlobal))
            {
                FebLicenseInfo.LicenseLocalClient = true;
                // Retrieval of type info MUST be done AFTER the LicenseLocalClient flag has been set; the type info may vary depending on the
                // LicenseLocalClient flag.
                DbTypeInformation.SyncDbTypeInformation(true);

                try
                {
                    // The result of the global user register connection test decides
                    // MayUsingGlobalDb. An exception is shown to the user and counts as false, so
                    // startup carries on.
                    FebDokInstance.MayUsingGlobalDb = FebDa_tabases.TestConnection_GlobalUserReg();
                }
                catch (Exception ex)
                {
                    FebMessageBox.Show(ex.Message, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                    FebDokInstance.MayUsingGlobalDb = false;
                }
                
            }
            // Type information is synchronised here for every installation, including those that
            // already synchronised in the single-installation branch above.
            DbTypeInformation.SyncDbTypeInformation();

            String torletraPath = "";
            // Only beta builds compute a register path. The build output folder in the startup
            // path is swapped for a Database folder, so "...\IxdeDex\SourceCode\IxdeDex\bin\Debug"
            // becomes "...\Database\FebDok-NELFOreg.mdb". Other builds pass an empty path.
            if (FebDokVersionInfo.FebDokBetaVersion)
            {
                torletraPath = System.Windows.Forms.Application.StartupPath;
                torletraPath = torletraPath.Replace("IxdeDex\\SourceCode\\IxdeDex\\bin\\Debug", "Database");
                torletraPath = torletraPath.Replace("IxdeDex\\SourceCode\\IxdeDex\\bin\\Release", "Database");
                torletraPath = torletraPath + "\\FebDok-NELFOreg.mdb";
            }
            // Both registers are set up here, before any FebUserReg access further down.
            FebDa_tabases.InstanciateTorletraReg(FebDa_tabases.DbPassword, torletraPath);
            
            FebDa_tabases.InstanciateUserReg(FebDa_tabases.DbPassword);

            // The background license update starts only when no program update is flagged. The
            // wait loop further down gives it up to 10 seconds.
            if (!FebDokInstance.FebDokUpdateAvailable) {
                backgroundWorkerLicenseUpdate.RunWorkerAsync();
            }
            License_UpdateLicenseAddress(true);

            List<IUserPassword> userPasswords = FebDa_tabases.FebUserReg.UserPasswords.FindAll();
            // This first-run branch is taken when the user register holds exactly one password
            // record and its stored value equals the fixed string. That user becomes the current
            // user, and the licensee person is cleared.
            if (userPasswords == null || (userPasswords.Count == 1 && userPasswords[0].HashedPassword == "TORLETRA"))
            {
                FebLicenseInfo.ContactPersonRecordId = userPasswords[0].ID;
                FebDokInstance.FebDokUser = userPasswords[0].Login;
                FebDokInstance.FebDokUserPassword = userPasswords[0].HashedPassword;
                FebDokInstance.Licensee.Person = null;
                var userPasswordForm = new UserPasswordChangeFrm
                {
                    UserName = FebDokInstance.FebDokUser,
                    OldPassword = FebDokInstance.FebDokUserPassword
                };
                // The dialog result is read before the form is disposed. Cancelling the forced
                // password change ends startup.
                bool passwordChangeCancelled = userPasswordForm.ShowDialog() == DialogResult.Cancel;
                userPasswordForm.Dispose();
                if (passwordChangeCancelled)
                {
                    DialogResult = DialogResult.Cancel;
                    Close();
                    return;
                }
                FebDokInstance.FebDokUserPassword = userPasswordForm.Password;
                // When no address is marked as the license address, the license address update
                // runs a second time.
                if (FebDa_tabases.FebUserReg.Addresses.FindFirst(LicenseAddress: true) == null)
                {
                    License_UpdateLicenseAddress(true);
                }
                if (false)
                {
                    if (!License_CheckNumberOfDepartments())
                    {
                        DialogResult = DialogResult.Cancel;
                        Close();
                        return;
                    }
                }
                // User preferences are loaded before the user admin dialog opens. Closing that
                // dialog unsuccessfully cancels startup.
                FebDokInstance.GetUserPreferences();
                if (!ShowUserAdmin())
                {
                    DialogResult = DialogResult.Cancel;
                    Close();
                    return;
                }
                if (true)
                {
                    FebDokLicense.UserLogOn(FebDokInstance.FebDokUser);
                }
                
            }
            else
            {
                // This is the normal path, an ordinary log-on. A failed log-on ends startup with
                // Cancel.
                if (!LogUserOn()) {
                    DialogResult = DialogResult.Cancel;
                    Close();
                    return;
                }
            }

            
            // The saved rectangle is restored only when the value is exactly "TRUE". With the
            // default "F" or any other value the window is maximized. Position and size default to
            // 20,20 and 1024x800, and those values are cast to int.
            FebDokGraphicInstance.DisplaySave = (string)FebDokKeys.KeyFebDokCurrentUser.GetValue("DisplaySet", "F") == "TRUE";
            if (FebDokGraphicInstance.DisplaySave)
            {
                Point point = new Point((int)FebDokKeys.KeyFebDokCurrentUser.GetValue("DisplayPosX", 20), (int)FebDokKeys.KeyFebDokCurrentUser.GetValue("DisplayPosY", 20));
                Size size = new Size((int)FebDokKeys.KeyFebDokCurrentUser.GetValue("DisplayWidth", 1024), (int)FebDokKeys.KeyFebDokCurrentUser.GetValue("DisplayHeight", 800));
                Rectangle rect = new Rectangle(point, size);

                bool wOk = false;
                // The saved rectangle is kept only if it overlaps at least one screen. A window
                // saved on a monitor that is no longer connected therefore opens maximized instead
                // of off screen.
                foreach (Screen s in Screen.AllScreens)
                {
                    if (s.Bounds.IntersectsWith(rect))
                    {
                        wOk = true;
                        break;
                    }
                }
                if (wOk) {
                    this.Location = point;
                    this.Size = size;
                    FebDokGraphicInstance.CurrPosition = point;
                    FebDokGraphicInstance.CurrWindowSize = size;
                    WindowState = FormWindowState.Normal;
                }
                else
                {
                    this.WindowState = FormWindowState.Maximized;
                }
            }
            else
            {
                this.WindowState = FormWindowState.Maximized;
            }

            // This check runs once at startup with true. The timer below calls it with false every
            // 60 seconds, with the first call after 60 seconds.
            CheckAdminMessage(true);

            // A System.Threading.Timer callback runs on a thread-pool thread, so the timer's
            // CheckAdminMessage calls do not run on the UI thread.
            AdmMsgTimer = new System.Threading.Timer(new System.Threading.TimerCallback(AdminMessageTimerCheck), null, 60000, 60000);
            FebDokInstance.GetUserPreferences();

            // Every installation record whose OpenedByUser equals the current user gets that field
            // cleared.
            var valuesFEFebdokInstallation = new Dictionary<FE_FebdokInstallation, object>()
            {
                { FE_FebdokInstallation.OpenedByUser, ""} // Clear the A/L LoginSession
             };

            FebDa_tabases.FebUserReg.FebdokInstallations.UpdateAll(valuesFEFebdokInstallation, criteria: CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.OpenedByUser, FebDokInstance.FebDokUser));
            // The loop polls 40 times at 250 ms, which is at most 10 seconds. The UI thread is
            // blocked while it waits.
            for (int i = 0; i < 40; i++)            // wait up to 10 sec for license update procedure
            {
                if (!backgroundWorkerLicenseUpdate.IsBusy)
                {
                    break;
                }
                System.Threading.Thread.Sleep(250);
            }
            if (backgroundWorkerLicenseUpdate.IsBusy)
            {
                // CancelAsync only requests cancellation, and the worker must notice it itself.
                // The license address update below then runs without waiting for the worker.
                backgroundWorkerLicenseUpdate.CancelAsync();
            }
            License_UpdateLicenseAddress(false);
            // Menus, the recent-files list and the status text are refreshed now that the user and
            // license are known.
            UpdateMenues();
            // setup the MRU files list
            SetMRUlist();
            ShowStatusText();
            // Further startup work runs on this background worker while the form is shown.
            backgroundWorkerStartupProcedures.RunWorkerAsync();
            // Mono waits for ever when a form hidden in its own Load is shown again maximized, so
            // the chosen window state is applied once the window is shown.
            FormWindowState windowState = WindowState;
            WindowState = FormWindowState.Normal;
            Show();
            WindowState = windowState;
            // The command-line open argument is handled last, after the form is visible.
            CheckOpenArgument();
        }

        /// <summary>
        /// This is the admin-message timer's callback. It ignores stateInfo and always passes
        /// false.
        /// </summary>
        public void AdminMessageTimerCheck(Object stateInfo)
        {
            CheckAdminMessage(false);
        }


        /// <summary>
        /// Rebuilds the status text in full each time it is called, for example "Version: 1.2.3
        /// DatabaseType: MDB   User: name". Version.ToString(3) gives major.minor.build, and
        /// DatabaseType falls back to "MDB". Beta builds put the linker timestamp first.
        /// </summary>
        public void ShowStatusText()
        {

            FebDokStatusStripConnectionType.Text = "Version: " + FebDokVersionInfo.FebDokVersion.ToString(3);
            FebDokStatusStripConnectionType.Text += " DatabaseType: " + (string)FebDokKeys.KeyFebDokLocalMachine.GetValue("DatabaseType", "MDB");
            if (FebDokInstance.DeveloperMode)
            {
                FebDokStatusStripConnectionType.Text += "  DeveloperMode";
            }
            FebDokStatusStripConnectionType.Text += "   User: " + FebDokInstance.FebDokUser;
            if (FebDokVersionInfo.FebDokBetaVersion)
            {
                FebDokStatusStripConnectionType.Text = "BetaVersion: " + RetrieveLinkerTimestamp().ToString("yyyy-MM-dd HH:mm") + "   " + FebDokStatusStripConnectionType.Text;
            }
        }

        private void FebDokFrm_ResizeEnd(object sender, EventArgs e)
        {
            // Repaints the whole form once a resize drag has ended.
            Refresh();
        }

        private void FebDokMenuPlantNewPlant_Click(object sender, EventArgs e)
        {
            // A new plant is stamped with the running version and date, and its version limit is
            // also set to the current version. The licensee is deep-copied so that edits made in
            // the plant do not change the global licensee.
            FebDokPlant febPlant = new FebDokPlant();
            febPlant.PlantMetadata.FebDokVersion = FebDokVersionInfo.FebDokVersion;                          // Set version/edition
            febPlant.PlantMetadata.FebDokVersionDate = FebDokVersionInfo.FebDokVersionDate;                  // Set version/edition date
            febPlant.PlantMetadata.FebDokVersionLimit = FebDokVersionInfo.FebDokVersion;                     // Set version/edition limit
            febPlant.PlantMetadata.PlantLicensee = FebDokInstance.Licensee.CopyDeep();               // Set Licensee
            febPlant.PlantMetadata.PlantLicenseeAssociationMember = FebLicenseInfo.Member;               // Set association member
            febPlant.AddOrganizationAndPersonInPlant(febPlant.PlantMetadata.PlantLicensee, 1);
            febPlant.PlantMetadata.IsNetworkDefined = false;

            febPlant.RetrieveDefaultData();
            // When called with an IOrder as sender instead of a menu item, the plant is filled
            // from that order. Address and contact ids are looked up only when they are greater
            // than 0, so 0 leaves the field unset.
            if (sender is IOrder)
            {
                IOrder order = (IOrder)sender;
                febPlant.PlantMetadata.Name = order.InstallationName;
                febPlant.PlantMetadata.InstallationNumber = order.InstallationNumber;
                febPlant.PlantMetadata.OrderNumber = order.OrderNumber;
                if (order.InstallationAddress > 0)
                {
                    febPlant.PlantMetadata.PlantAddress = FebDa_tabases.FebUserReg.Addresses.FindById(order.InstallationAddress);
                }
                if (order.ClientAddress > 0)
                {
                    febPlant.PlantMetadata.PlantClient = new OrganizationAndPerson();
                    febPlant.PlantMetadata.PlantClient.Organization = FebDa_tabases.FebUserReg.Addresses.FindById(order.ClientAddress);
                    if (order.ClientContactPerson > 0)
                    {
                        febPlant.PlantMetadata.PlantClient.Person = FebDa_tabases.FebUserReg.ContactPersons.FindById(order.ClientContactPerson);
                    }
                }
            }

            FebMetaDataFrm febMetaDataFrm = new FebMetaDataFrm();
            febMetaDataFrm.PlantMetaData = febPlant.PlantMetadata;                                       // Copy to new frm class
            febMetaDataFrm.FebPlant = febPlant;
            febMetaDataFrm.IsNewDef = true;

            // Only OK from the metadata dialog creates a plant. Any other result discards it
            // without saving.
            if (febMetaDataFrm.ShowDialog() == DialogResult.OK)
            {
                int returnId = 0;
                // Each organization and person entry is first passed with -1 for the value held
                // before the dialog, then with 1 for the dialog's value. This keeps the additions
                // and removals on the plant balanced when the user changes a licensee, client or
                // address.
                if (febPlant.PlantMetadata.PlantLicensee != null)
                {
                    febPlant.AddOrganizationAndPersonInPlant(febPlant.PlantMetadata.PlantLicensee, -1);
                }
                febPlant.PlantMetadata.PlantLicensee = febMetaDataFrm.PlantMetaData.PlantLicensee;
                febPlant.PlantMetadata.PlantLicenseeAssociationMember = febMetaDataFrm.PlantMetaData.PlantLicenseeAssociationMember;
                if (febPlant.PlantMetadata.PlantLicensee != null)
                {
                    febPlant.AddOrganizationAndPersonInPlant(febPlant.PlantMetadata.PlantLicensee, 1);
                }
                if (febPlant.PlantMetadata.PlantClient != null)
                {
                    febPlant.AddOrganizationAndPersonInPlant(febPlant.PlantMetadata.PlantClient, -1);
                }
                febPlant.PlantMetadata.PlantClient = febMetaDataFrm.PlantMetaData.PlantClient;
                if (febPlant.PlantMetadata.PlantClient != null)
                {
                    febPlant.AddOrganizationAndPersonInPlant(febPlant.PlantMetadata.PlantClient, 1);
                }
                if (febPlant.PlantMetadata.PlantAddress != null)
                {
                    febPlant.AddOrganizationInPlant(febPlant.PlantMetadata.PlantAddress, -1);
                }

                febPlant.PlantMetadata.PlantAddress = febMetaDataFrm.PlantMetaData.PlantAddress;
                if (febPlant.PlantMetadata.PlantAddress != null)
                {
                    if (!string.IsNullOrWhiteSpace(febPlant.PlantMetadata.PlantAddress.Guid))
                    {
                        febPlant.PlantMetadata.PlantAddress.Guid = FebGuid.CreateIfcGuid();
                    }
                    febPlant.AddOrganizationInPlant(febPlant.PlantMetadata.PlantAddress, 1);
                }
                // The creating user becomes the main signature. The current writer and reader
                // lists are copied onto the plant, and a Generated history entry is added.
                febPlant.PlantMetadata.MainUserSignature = FebDokInstance.FebDokUser;
                febPlant.PlantMetadata.EditingUsersSignatures = FebDokInstance.UsersWithWritingAccess;
                febPlant.PlantMetadata.ReadingUsersSignatures = FebDokInstance.UsersWithReadingAccess;
                febPlant.PlantMetadata.AddToHistory(PlantHistoryEnum.Generated,null);

                // Both selectivity correction bits are set in DesignCorrectionFlags on every new
                // plant.
                febPlant.PlantDesignCriteriaData.DesignCorrectionFlags = BitOperator.BitSet(febPlant.PlantDesignCriteriaData.DesignCorrectionFlags, (int)DesignCorrectionFromFlags.SelectivityGTandST);
                febPlant.PlantDesignCriteriaData.DesignCorrectionFlags = BitOperator.BitSet(febPlant.PlantDesignCriteriaData.DesignCorrectionFlags, (int)DesignCorrectionFromFlags.SelectivityGTorInstLevel);

                // SavePlant fills returnId through ref. If it fails, no order is created and no
                // view opens.
                if (!FebDokFile.SavePlant(febPlant, ref returnId, false, true))
                {
                    return;
                }
                // An order is created only when the option is on, the order number is not empty or
                // whitespace, and no order with that number exists yet. A duplicate number creates
                // nothing.
                if (FebDokInstance.InstallationGenerateOrder && !string.IsNullOrWhiteSpace(febPlant.PlantMetadata.OrderNumber))
                {
                    IOrder newOrder = null;
                    if (!FebDa_tabases.FebUserReg.Orders.Exists(CriteriaBase<FE_Order>.Equals(FE_Order.OrderNumber, febPlant.PlantMetadata.OrderNumber)))
                    {
                        newOrder = new Order();
                        newOrder.OrderNumber = febPlant.PlantMetadata.OrderNumber;
                        newOrder.InstallationName = febPlant.PlantMetadata.Name;
                        newOrder.InstallationNumber = febPlant.PlantMetadata.InstallationNumber;
                        newOrder.StartingDate = DateTime.Now;
                        // EndDate is fixed at one year after the current time. It is set before
                        // StartingDate may be replaced by the plant's creation time, so it does
                        // not follow that later value.
                        newOrder.EndDate = newOrder.StartingDate.Value.AddYears(1);
                        newOrder.FebdokInstallation = true;
                        if (febPlant.PlantMetadata.PlantAddress != null)
                        {
                            newOrder.InstallationAddress = febPlant.PlantMetadata.PlantAddress.ID;
                        }
                        if (febPlant.PlantMetadata.PlantClient != null)
                        {
                            if (febPlant.PlantMetadata.PlantClient.Organization != null)
                            {
                                newOrder.ClientAddress = febPlant.PlantMetadata.PlantClient.Organization.ID;
                            }
                            if (febPlant.PlantMetadata.PlantClient.Person != null)
                            {
                                newOrder.ClientContactPerson = febPlant.PlantMetadata.PlantClient.Person.ID;
                            }
                        }
                        if (febPlant.PlantMetadata.CreatedDateTime.HasValue)
                        {
                            newOrder.StartingDate = febPlant.PlantMetadata.CreatedDateTime.Value;
                        }
                        FebDa_tabases.FebUserReg.Orders.Insert(newOrder, true);
                    }
                }
                FebPlantView febPlantView = new FebPlantView(this);
                febPlantView.FebPlant = febPlant;
                febPlantView.FebPlantRecordId = returnId;
                febPlantView.ActiveDistributor = febPlant.StartDistributionBoard;
                // The calculation object builds and establishes its impedance matrices before the
                // start distribution board is made active. The board is cast to
                // CircuitDistributor.
                febPlantView.FebCalcObject.ConstructImpedanceMatrices();
                febPlantView.FebCalcObject.EstablishImpedanceMatrices();
                febPlantView.FebCalcObject.SetActiveDistributor((CircuitDistributor)febPlant.StartDistributionBoard);
                AddToMRUlist(febPlant);
                febPlantView.SetWindowTitle();
                febPlantView.Show();
            }
        }

        private void FebDokMenuPlantIfcImport_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlgImportFile = new OpenFileDialog();
            // The dialog opens in the .Exchange subfolder of the registry IFC path. When that path
            // is empty it opens in the Personal (Documents) folder.
            string IFCpath = (string)FebDokKeys.KeyFebDokLocalMachine.GetValue("IFCpath", ""); ;
            if (string.IsNullOrWhiteSpace(IFCpath))
            {
                dlgImportFile.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }
            else
            {
                dlgImportFile.InitialDirectory = IFCpath + "\\.Exchange";
            }
            dlgImportFile.FileName = "";
            dlgImportFile.DefaultExt = "ifc";
            dlgImportFile.AddExtension = true;
            dlgImportFile.Filter = "Febdok Ifc files (*.ifc)|*.ifc";
            if (dlgImportFile.ShowDialog() == DialogResult.OK)
            {
                RalriRex.StepFile.IfcStepFile stepFile = new RalriRex.StepFile.IfcStepFile();
                FebMessage message = new FebMessage();
                // A progress window stays visible while the STEP file is read, converted and
                // saved. It is hidden and disposed on each branch that reaches the end.
                message.Show();
                message.SetMainMessage("Importing plant for IFC 4.0 STEP file");
                if (stepFile.ReadStepFile(dlgImportFile.FileName, message))
                {
                    // The defaults chosen in this dialog, such as design basis and the
                    // manufacturers, breaker types and curves for each device kind, are copied
                    // into the importer.
                    ProtectiveDeviceDefaultSelectFrm selDefFrm = new ProtectiveDeviceDefaultSelectFrm();
                    selDefFrm.ShowDialog();
                    message.SetSubMessage("Converting to FebDok objects");
                    message.SetCurrentMessage("");
                    FebDokPlant febPlantIfc = new FebDokPlant();
                    RalriRex.RalriRexImport.RalriRexImport ifcImport = new RalriRex.RalriRexImport.RalriRexImport()
                    {
                        IfcEntities = stepFile.IfcEntities,
                        DesignBasis = selDefFrm.DesignBasis,
                        TrippingClassMcb = selDefFrm.TrippingClassMcb,
                        TrippingClassFuse = selDefFrm.TrippingClassFuse,
                        TrippingClassMccb = selDefFrm.TrippingClassMccb,
                        ManufacturerMcb = selDefFrm.ManufacturerMcb,
                        ManufacturerRcbo = selDefFrm.ManufacturerRcbo,
                        ManufacturerFuse = selDefFrm.ManufacturerFuse,
                        ManufacturerMccb = selDefFrm.ManufacturerMccb,
                        BreakerTypeMcb = selDefFrm.BreakerTypeMcb,
                        BreakerTypeRcbo = selDefFrm.BreakerTypeRcbo,
                        BreakerTypeFuse = selDefFrm.BreakerTypeFuse,
                        BreakerTypeMccb = selDefFrm.BreakerTypeMccb,
                        CurveDesignationMcb = selDefFrm.CurveDesignationMcb,
                        CurveDesignationRcbo = selDefFrm.CurveDesignationRcbo,
                        CurveDesignationFuse = selDefFrm.CurveDesignationFuse,
                        PerformanceClassMccb = selDefFrm.PerformanceClassMccb,
                        SelectDevicesForMcb = selDefFrm.SelectDevicesForMcb,
                        SelectDevicesForRcbo = selDefFrm.SelectDevicesForRcbo,
                        SelectDevicesForFuse = selDefFrm.SelectDevicesForFuse,
                        SelectDevicesForMccb = selDefFrm.SelectDevicesForMccb
                    };
                    if (ifcImport.RalriRexImportPlant(febPlantIfc))
                    {

                        // The importer may have filled the licensee, client and plant address.
                        // Each one present is added to the plant once, with 1.
                        if (febPlantIfc.PlantMetadata.PlantLicensee != null)
                        {
                            febPlantIfc.AddOrganizationAndPersonInPlant(febPlantIfc.PlantMetadata.PlantLicensee, 1);
                        }
                        if (febPlantIfc.PlantMetadata.PlantClient != null)
                        {
                            febPlantIfc.AddOrganizationAndPersonInPlant(febPlantIfc.PlantMetadata.PlantClient, 1);
                        }
                        if (febPlantIfc.PlantMetadata.PlantAddress != null)
                        {
                            febPlantIfc.AddOrganizationInPlant(febPlantIfc.PlantMetadata.PlantAddress, 1);
                        }

                        febPlantIfc.PlantMetadata.MainUserSignature = FebDokInstance.FebDokUser;
                        febPlantIfc.PlantMetadata.EditingUsersSignatures = FebDokInstance.UsersWithWritingAccess;
                        febPlantIfc.PlantMetadata.ReadingUsersSignatures = FebDokInstance.UsersWithReadingAccess;
                        febPlantIfc.PlantMetadata.AddToHistory(PlantHistoryEnum.Generated, null);
                        febPlantIfc.PlantDesignCriteriaData.DesignCorrectionFlags = BitOperator.BitSet(febPlantIfc.PlantDesignCriteriaData.DesignCorrectionFlags, (int)DesignCorrectionFromFlags.SelectivityGTandST);
                        febPlantIfc.PlantDesignCriteriaData.DesignCorrectionFlags = BitOperator.BitSet(febPlantIfc.PlantDesignCriteriaData.DesignCorrectionFlags, (int)DesignCorrectionFromFlags.SelectivityGTorInstLevel);
                        febPlantIfc.PlantMetadata.IsNetworkDefined = true;
                        // The plant's name edition is made unambiguous for its name before the
                        // plant is saved.
                        febPlantIfc.PlantMetadata.NameEdition = FebDokPlantMetadata.GetUnambiguousNameEdition(febPlantIfc.PlantMetadata.Name, febPlantIfc.PlantMetadata.NameEdition);
                        febPlantIfc.PlantMetadata.MainUserSignature = FebDokInstance.FebDokUser;
                        febPlantIfc.PlantMetadata.EditingUsersSignatures = FebDokInstance.UsersWithWritingAccess;
                        febPlantIfc.PlantMetadata.ReadingUsersSignatures = FebDokInstance.UsersWithReadingAccess;
                        febPlantIfc.PlantMetadata.AddToHistory(PlantHistoryEnum.Generated, null);
                        febPlantIfc.PlantDesignCriteriaData.DesignCorrectionFlags = BitOperator.BitSet(febPlantIfc.PlantDesignCriteriaData.DesignCorrectionFlags, (int)DesignCorrectionFromFlags.SelectivityGTandST);
                        febPlantIfc.PlantDesignCriteriaData.DesignCorrectionFlags = BitOperator.BitSet(febPlantIfc.PlantDesignCriteriaData.DesignCorrectionFlags, (int)DesignCorrectionFromFlags.SelectivityGTorInstLevel);

                        message.SetSubMessage("Saving FebDok plant");                        
                        int returnId = 0;
                        if (!FebDokFile.SavePlant(febPlantIfc, ref returnId, false, true))
                        {
                            return;
                        }
                        message.Hide();
                        message.Dispose();

                        FebPlantView febPlantView = new FebPlantView(this)
                        {
                            FebPlant = febPlantIfc,
                            FebPlantRecordId = returnId,
                            ActiveDistributor = febPlantIfc.StartDistributionBoard
                        };
                        febPlantView.FebCalcObject.ConstructImpedanceMatrices();
                        febPlantView.FebCalcObject.EstablishImpedanceMatrices();
                        febPlantView.FebCalcObject.SetActiveDistributor((CircuitDistributor)febPlantIfc.StartDistributionBoard);
                        AddToMRUlist(febPlantIfc);
                        febPlantView.SetWindowTitle();
                        febPlantView.Show();
                    }
                    else
                    {
                        message.Hide();
                        message.Dispose();
                    }
                }
                else
                {
                    message.Hide();
                    message.Dispose();
                }
                // The reference to the parsed STEP entities is dropped and a collection is forced,
                // so their memory can be reclaimed after the import.
                stepFile = null;
                System.GC.Collect();
                
            }
        }

        private void FebDokMenuPlantExit_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(FebDokInstance.FebDokUser))
            {
                // Register maintenance and backup run only when a user is logged on and the
                // close-down is not forced. Application.Exit runs in every case.
                if (!ForcedCloseDown)
                {
                    // The user register is compacted and repaired only when this session is the
                    // last one logged on or none is counted.
                    if (FebDokLicense.NumberOfUsersLoggedOn() <= 1)
                    {
                        FebDa_tabases.FebUserReg.CompactAndRepair();
                    }

                    IVersion version = FebDa_tabases.FebUserReg.Versions.FindById(1); // Only record must have ID=1
                    if (version != null)
                    {
                        if (version.BackupTimePeriod > 0)
                        {
                            // Times of day are stripped so whole days are compared. With a period
                            // of 7 days and today the 10th, the limit is the 3rd, and a last
                            // backup on the 3rd or earlier starts a backup.
                            DateTime today = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                            // Moved back by the period, so a backup the period or more days old is due.
                            today = today.AddDays(-version.BackupTimePeriod);
                            DateTime lastBackup = new DateTime(version.BackupDate.Year, version.BackupDate.Month, version.BackupDate.Day);
                            if (today >= lastBackup)
                            {
                                // The automatic backup is started through the menu handler, with a
                                // fixed string as sender and null event arguments.
                                FebDokMenuRegisterBackup_Click("FebDokAutomaticBackup", null);
                            }
                        }
                        // The closing-backup flag is set whenever a version record exists, even
                        // when no backup was due.
                        _ClosingBackupDone = true;
                    }
                }
            }
            Application.Exit();
        }
    }
}
