using System.Drawing;

namespace IxdeDex {
    partial class FebDokFrm {
        /// <summary>
        /// Initialize all Form components
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FebDokFrm));
            this.FebDokMenu = new System.Windows.Forms.MenuStrip();
            this.FebDokMenuPlant = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuPlantPlantRegister = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.FebDokMenuPlantNewPlant = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokToolStripSeparatorInstallation1 = new System.Windows.Forms.ToolStripSeparator();
            this.FebDokMenuPlantIfcImport = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuPlantIfcImportSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.FebDokMenuPlantMRUlist = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuPlantMRU1 = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuPlantMRU2 = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuPlantMRU3 = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuPlantMRU4 = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuPlantMRU5 = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuPlantMRU6 = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuPlantMRU7 = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuPlantMRU8 = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuPlantMRU9 = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuPlantMRU10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.FebDokMenuPlantClearMRUlist = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.FebDokMenuPlantExit = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuPlantFdwToXml = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuRegister = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuRegisterPlantRegister = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuRegisterAddressRegister = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuRegisterOrderRegister = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuRegisterIsafRegister = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuRegisterDocRegister = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuRegisterBS7671CertificateRegister = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.FebDokMenuRegisterCableRegister = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuRegisterBusbarTrunkingRegister = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuRegisterProtectiveDeviceRegister = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuRegisterProtectiveDeviceTableRegister = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.FebDokMenuRegisterGUTRegister = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.FebDokMenuRegisterBackup = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuRegisterBackupRestore = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.FebDokMenuRegisterFileExport = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuRegisterFileImport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.FebDokMenuRegisterManufacturerTestDevices = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuRegisterFebBibSubscription = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuRegisterFrgToXml = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuSetup = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuSetupPreferences = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuSetupLanguageChange = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.FebDokMenuSetupPasswordChange = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuSetupUserSwitch = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuSetupUserLoggedOn = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuSetupUserAdministration = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuSetupLicenseHandling = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuSetupAdminMessage = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuSetupAspHostAdministration = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuSetupLicenseMerging = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuSetupFebDokUpdates = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuSetupSelectServerPath = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuSetupSynchronizeFromServerToLocal = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuSetupSynchronizeFromLocalToServer = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuWindows = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuWindowsCascade = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuWindowsTileVertical = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuWindowsTileHorizontal = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuHelpDK = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuHelpDKFebDokHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuHelpDKUserManual = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.FebDokMenuHelpDKWeb = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuHelpDKWebTorletraHomePage = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuHelpDKWebSikkerhedstyrelsen = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuHelpDKWebDanskStandard = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.FebDokMenuHelpDKSupport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuHelpDKAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuHelpFI = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuHelpFIFebDokHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuHelpFIUserManual = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.FebDokMenuHelpFIWeb = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuHelpFIWebFebDokHomePage = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuHelpFIWebSähköinfoHomePage = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.FebDokMenuHelpFISupport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.FebDokMenuHelpFIAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuHelpNO = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuHelpNOFebDokHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuHelpNOUserManual = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.FebDokMenuHelpNOWeb = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuHelpNOWebHomePage = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuHelpNOWebFaq = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuHelpNOWebProtectiveDeviceSuppliers = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator25 = new System.Windows.Forms.ToolStripSeparator();
            this.FebDokMenuHelpNOWebTorletraHomePage = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuHelpNOWebDsbHomePage = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuHelpNOWebNekHomePage = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuHelpNOWebSefasHomePage = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuHelpNOWebNEK400Faq = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.FebDokMenuHelpNOSupport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
            this.FebDokMenuHelpNOAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuHelpSE = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuHelpSEFebDokHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuHelpSEUserManual = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.FebDokMenuHelpSEWeb = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuHelpSEWebGARDENIAHomePage = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuHelpSEWebElsakerhetsverketHomePage = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuHelpSEWebSvensElstandardHomePage = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator26 = new System.Windows.Forms.ToolStripSeparator();
            this.FebDokMenuHelpSESupport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator27 = new System.Windows.Forms.ToolStripSeparator();
            this.FebDokMenuHelpSEAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuHelpUK = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuHelpUKFebDokHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuHelpUKUserManual = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator28 = new System.Windows.Forms.ToolStripSeparator();
            this.FebDokMenuHelpUKWeb = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuHelpUKWebCertsureHomePage = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuHelpUKWebValtevexHomePage = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator30 = new System.Windows.Forms.ToolStripSeparator();
            this.FebDokMenuHelpUKSupport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator31 = new System.Windows.Forms.ToolStripSeparator();
            this.FebDokMenuHelpUKAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuSuperAdmin = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuSuperAdminCompactRepair = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuSuperAdminConvertProtectiveDeviceTables = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuSuperAdminLoadCheckReportsToDatabase = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuSuperAdminRemoveCtrlCharsFromDatabase = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuSuperAdminConvertPlantsToVs6 = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuSuperAdminDatabaseLayerSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuSuperAdmiCreateGuid = new System.Windows.Forms.ToolStripMenuItem();
            this.checkPlantCalculationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuSuperAdminAccdbPorter = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokStatusStrip = new System.Windows.Forms.StatusStrip();
            this.FebDokStatusStripConnectionType = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.FebPlantViewSplitter = new System.Windows.Forms.Splitter();
            this.process1 = new System.Diagnostics.Process();
            this.FebDokToolStrip = new System.Windows.Forms.ToolStrip();
            this.FebDokToolStripOrderReg = new System.Windows.Forms.ToolStripButton();
            this.FebDokToolStripAddressReg = new System.Windows.Forms.ToolStripButton();
            this.FebDokToolStripMiaReg = new System.Windows.Forms.ToolStripButton();
            this.FebDokToolStripNewInstallationSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.FebDokToolStripNewInstallation = new System.Windows.Forms.ToolStripButton();
            this.FebDokToolStripInstallationReg = new System.Windows.Forms.ToolStripButton();
            this.FebDokToolStripExitSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.FebDokToolStripHelp = new System.Windows.Forms.ToolStripButton();
            this.FebDokToolStripSqlUpdateAvailable = new System.Windows.Forms.ToolStripButton();
            this.FebdoktoolStripMessage = new System.Windows.Forms.ToolStripButton();
            this.FebDokToolStripExit = new System.Windows.Forms.ToolStripLabel();
            this.backgroundWorkerLoadDialogs = new System.ComponentModel.BackgroundWorker();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorkerLicenseUpdate = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerStartupProcedures = new System.ComponentModel.BackgroundWorker();
            this.FebDokMenu.SuspendLayout();
            this.FebDokStatusStrip.SuspendLayout();
            this.FebDokToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // FebDokMenu
            // 
            this.FebDokMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.FebDokMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FebDokMenuPlant,
            this.FebDokMenuRegister,
            this.FebDokMenuSetup,
            this.FebDokMenuWindows,
            this.FebDokMenuHelpDK,
            this.FebDokMenuHelpFI,
            this.FebDokMenuHelpNO,
            this.FebDokMenuHelpSE,
            this.FebDokMenuHelpUK,
            this.FebDokMenuSuperAdmin});
            this.FebDokMenu.Location = new System.Drawing.Point(0, 0);
            this.FebDokMenu.MdiWindowListItem = this.FebDokMenuWindows;
            this.FebDokMenu.Name = "FebDokMenu";
            this.FebDokMenu.Size = new System.Drawing.Size(1008, 24);
            this.FebDokMenu.TabIndex = 0;
            this.FebDokMenu.Text = "MenuStrip";
            // 
            // FebDokMenuPlant
            // 
            this.FebDokMenuPlant.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FebDokMenuPlantPlantRegister,
            this.toolStripSeparator2,
            this.FebDokMenuPlantNewPlant,
            this.FebDokToolStripSeparatorInstallation1,
            this.FebDokMenuPlantIfcImport,
            this.FebDokMenuPlantIfcImportSeparator,
            this.FebDokMenuPlantMRUlist,
            this.toolStripSeparator17,
            this.FebDokMenuPlantExit,
            this.FebDokMenuPlantFdwToXml});
            this.FebDokMenuPlant.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.FebDokMenuPlant.ImageTransparentColor = System.Drawing.SystemColors.ActiveBorder;
            this.FebDokMenuPlant.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.FebDokMenuPlant.MergeIndex = 0;
            this.FebDokMenuPlant.Name = "FebDokMenuPlant";
            this.FebDokMenuPlant.Size = new System.Drawing.Size(77, 20);
            this.FebDokMenuPlant.Text = "Installation";
            // 
            // FebDokMenuPlantPlantRegister
            // 
            this.FebDokMenuPlantPlantRegister.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.FebDokMenuPlantPlantRegister.ImageTransparentColor = System.Drawing.Color.Black;
            this.FebDokMenuPlantPlantRegister.MergeIndex = 0;
            this.FebDokMenuPlantPlantRegister.Name = "FebDokMenuPlantPlantRegister";
            this.FebDokMenuPlantPlantRegister.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.FebDokMenuPlantPlantRegister.Size = new System.Drawing.Size(217, 22);
            this.FebDokMenuPlantPlantRegister.Text = "Installation register";
            this.FebDokMenuPlantPlantRegister.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.FebDokMenuPlantPlantRegister.Click += new System.EventHandler(this.FebDokMenuRegisterPlantRegister_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(214, 6);
            // 
            // FebDokMenuPlantNewPlant
            // 
            this.FebDokMenuPlantNewPlant.ImageTransparentColor = System.Drawing.Color.Black;
            this.FebDokMenuPlantNewPlant.MergeIndex = 2;
            this.FebDokMenuPlantNewPlant.Name = "FebDokMenuPlantNewPlant";
            this.FebDokMenuPlantNewPlant.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.FebDokMenuPlantNewPlant.Size = new System.Drawing.Size(217, 22);
            this.FebDokMenuPlantNewPlant.Text = "New installation";
            this.FebDokMenuPlantNewPlant.Click += new System.EventHandler(this.FebDokMenuPlantNewPlant_Click);
            // 
            // FebDokToolStripSeparatorInstallation1
            // 
            this.FebDokToolStripSeparatorInstallation1.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.FebDokToolStripSeparatorInstallation1.MergeIndex = 3;
            this.FebDokToolStripSeparatorInstallation1.Name = "FebDokToolStripSeparatorInstallation1";
            this.FebDokToolStripSeparatorInstallation1.Size = new System.Drawing.Size(214, 6);
            // 
            // FebDokMenuPlantIfcImport
            // 
            this.FebDokMenuPlantIfcImport.MergeIndex = 4;
            this.FebDokMenuPlantIfcImport.Name = "FebDokMenuPlantIfcImport";
            this.FebDokMenuPlantIfcImport.Size = new System.Drawing.Size(217, 22);
            this.FebDokMenuPlantIfcImport.Text = "Import IFC";
            this.FebDokMenuPlantIfcImport.Click += new System.EventHandler(this.FebDokMenuPlantIfcImport_Click);
            // 
            // FebDokMenuPlantIfcImportSeparator
            // 
            this.FebDokMenuPlantIfcImportSeparator.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.FebDokMenuPlantIfcImportSeparator.MergeIndex = 5;
            this.FebDokMenuPlantIfcImportSeparator.Name = "FebDokMenuPlantIfcImportSeparator";
            this.FebDokMenuPlantIfcImportSeparator.Size = new System.Drawing.Size(214, 6);
            // 
            // FebDokMenuPlantMRUlist
            // 
            this.FebDokMenuPlantMRUlist.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FebDokMenuPlantMRU1,
            this.FebDokMenuPlantMRU2,
            this.FebDokMenuPlantMRU3,
            this.FebDokMenuPlantMRU4,
            this.FebDokMenuPlantMRU5,
            this.FebDokMenuPlantMRU6,
            this.FebDokMenuPlantMRU7,
            this.FebDokMenuPlantMRU8,
            this.FebDokMenuPlantMRU9,
            this.FebDokMenuPlantMRU10,
            this.toolStripSeparator10,
            this.FebDokMenuPlantClearMRUlist});
            this.FebDokMenuPlantMRUlist.Name = "FebDokMenuPlantMRUlist";
            this.FebDokMenuPlantMRUlist.Size = new System.Drawing.Size(217, 22);
            this.FebDokMenuPlantMRUlist.Text = "Recent installations";
            // 
            // FebDokMenuPlantMRU1
            // 
            this.FebDokMenuPlantMRU1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.FebDokMenuPlantMRU1.Name = "FebDokMenuPlantMRU1";
            this.FebDokMenuPlantMRU1.Size = new System.Drawing.Size(119, 22);
            this.FebDokMenuPlantMRU1.Text = "MRU1";
            this.FebDokMenuPlantMRU1.Visible = false;
            this.FebDokMenuPlantMRU1.Click += new System.EventHandler(this.FebDokMenuPlantMRU1_Click);
            // 
            // FebDokMenuPlantMRU2
            // 
            this.FebDokMenuPlantMRU2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.FebDokMenuPlantMRU2.Name = "FebDokMenuPlantMRU2";
            this.FebDokMenuPlantMRU2.Size = new System.Drawing.Size(119, 22);
            this.FebDokMenuPlantMRU2.Text = "MRU2";
            this.FebDokMenuPlantMRU2.Visible = false;
            this.FebDokMenuPlantMRU2.Click += new System.EventHandler(this.FebDokMenuPlantMRU2_Click);
            // 
            // FebDokMenuPlantMRU3
            // 
            this.FebDokMenuPlantMRU3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.FebDokMenuPlantMRU3.Name = "FebDokMenuPlantMRU3";
            this.FebDokMenuPlantMRU3.Size = new System.Drawing.Size(119, 22);
            this.FebDokMenuPlantMRU3.Text = "MRU3";
            this.FebDokMenuPlantMRU3.Visible = false;
            this.FebDokMenuPlantMRU3.Click += new System.EventHandler(this.FebDokMenuPlantMRU3_Click);
            // 
            // FebDokMenuPlantMRU4
            // 
            this.FebDokMenuPlantMRU4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.FebDokMenuPlantMRU4.Name = "FebDokMenuPlantMRU4";
            this.FebDokMenuPlantMRU4.Size = new System.Drawing.Size(119, 22);
            this.FebDokMenuPlantMRU4.Text = "MRU4";
            this.FebDokMenuPlantMRU4.Visible = false;
            this.FebDokMenuPlantMRU4.Click += new System.EventHandler(this.FebDokMenuPlantMRU4_Click);
            // 
            // FebDokMenuPlantMRU5
            // 
            this.FebDokMenuPlantMRU5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.FebDokMenuPlantMRU5.Name = "FebDokMenuPlantMRU5";
            this.FebDokMenuPlantMRU5.Size = new System.Drawing.Size(119, 22);
            this.FebDokMenuPlantMRU5.Text = "MRU5";
            this.FebDokMenuPlantMRU5.Visible = false;
            this.FebDokMenuPlantMRU5.Click += new System.EventHandler(this.FebDokMenuPlantMRU5_Click);
            // 
            // FebDokMenuPlantMRU6
            // 
            this.FebDokMenuPlantMRU6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.FebDokMenuPlantMRU6.Name = "FebDokMenuPlantMRU6";
            this.FebDokMenuPlantMRU6.Size = new System.Drawing.Size(119, 22);
            this.FebDokMenuPlantMRU6.Text = "MRU6";
            this.FebDokMenuPlantMRU6.Visible = false;
            this.FebDokMenuPlantMRU6.Click += new System.EventHandler(this.FebDokMenuPlantMRU6_Click);
            // 
            // FebDokMenuPlantMRU7
            // 
            this.FebDokMenuPlantMRU7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.FebDokMenuPlantMRU7.Name = "FebDokMenuPlantMRU7";
            this.FebDokMenuPlantMRU7.Size = new System.Drawing.Size(119, 22);
            this.FebDokMenuPlantMRU7.Text = "MRU7";
            this.FebDokMenuPlantMRU7.Visible = false;
            this.FebDokMenuPlantMRU7.Click += new System.EventHandler(this.FebDokMenuPlantMRU7_Click);
            // 
            // FebDokMenuPlantMRU8
            // 
            this.FebDokMenuPlantMRU8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.FebDokMenuPlantMRU8.Name = "FebDokMenuPlantMRU8";
            this.FebDokMenuPlantMRU8.Size = new System.Drawing.Size(119, 22);
            this.FebDokMenuPlantMRU8.Text = "MRU8";
            this.FebDokMenuPlantMRU8.Visible = false;
            this.FebDokMenuPlantMRU8.Click += new System.EventHandler(this.FebDokMenuPlantMRU8_Click);
            // 
            // FebDokMenuPlantMRU9
            // 
            this.FebDokMenuPlantMRU9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.FebDokMenuPlantMRU9.Name = "FebDokMenuPlantMRU9";
            this.FebDokMenuPlantMRU9.Size = new System.Drawing.Size(119, 22);
            this.FebDokMenuPlantMRU9.Text = "MRU9";
            this.FebDokMenuPlantMRU9.Visible = false;
            this.FebDokMenuPlantMRU9.Click += new System.EventHandler(this.FebDokMenuPlantMRU9_Click);
            // 
            // FebDokMenuPlantMRU10
            // 
            this.FebDokMenuPlantMRU10.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.FebDokMenuPlantMRU10.Name = "FebDokMenuPlantMRU10";
            this.FebDokMenuPlantMRU10.Size = new System.Drawing.Size(119, 22);
            this.FebDokMenuPlantMRU10.Text = "MRU10";
            this.FebDokMenuPlantMRU10.Visible = false;
            this.FebDokMenuPlantMRU10.Click += new System.EventHandler(this.FebDokMenuPlantMRU10_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(116, 6);
            // 
            // FebDokMenuPlantClearMRUlist
            // 
            this.FebDokMenuPlantClearMRUlist.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.FebDokMenuPlantClearMRUlist.Name = "FebDokMenuPlantClearMRUlist";
            this.FebDokMenuPlantClearMRUlist.Size = new System.Drawing.Size(119, 22);
            this.FebDokMenuPlantClearMRUlist.Text = "Clear list";
            this.FebDokMenuPlantClearMRUlist.Click += new System.EventHandler(this.FebDokMenuPlantClearMRUlist_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.toolStripSeparator17.MergeIndex = 5;
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(214, 6);
            // 
            // FebDokMenuPlantExit
            // 
            this.FebDokMenuPlantExit.Name = "FebDokMenuPlantExit";
            this.FebDokMenuPlantExit.Size = new System.Drawing.Size(217, 22);
            this.FebDokMenuPlantExit.Text = "Exit";
            this.FebDokMenuPlantExit.Click += new System.EventHandler(this.FebDokMenuPlantExit_Click);
            // 
            // FebDokMenuPlantFdwToXml
            // 
            this.FebDokMenuPlantFdwToXml.Name = "FebDokMenuPlantFdwToXml";
            this.FebDokMenuPlantFdwToXml.Size = new System.Drawing.Size(217, 22);
            this.FebDokMenuPlantFdwToXml.Text = "Convert fdw-file to xml";
            this.FebDokMenuPlantFdwToXml.Click += new System.EventHandler(this.FebDokMenuPlantFdwToXml_Click);
            // 
            // FebDokMenuRegister
            // 
            this.FebDokMenuRegister.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FebDokMenuRegisterPlantRegister,
            this.FebDokMenuRegisterAddressRegister,
            this.FebDokMenuRegisterOrderRegister,
            this.FebDokMenuRegisterIsafRegister,
            this.FebDokMenuRegisterDocRegister,
            this.FebDokMenuRegisterBS7671CertificateRegister,
            this.toolStripSeparator6,
            this.FebDokMenuRegisterCableRegister,
            this.FebDokMenuRegisterBusbarTrunkingRegister,
            this.FebDokMenuRegisterProtectiveDeviceRegister,
            this.FebDokMenuRegisterProtectiveDeviceTableRegister,
            this.toolStripSeparator7,
            this.FebDokMenuRegisterGUTRegister,
            this.toolStripSeparator4,
            this.FebDokMenuRegisterBackup,
            this.FebDokMenuRegisterBackupRestore,
            this.toolStripSeparator3,
            this.FebDokMenuRegisterFileExport,
            this.FebDokMenuRegisterFileImport,
            this.toolStripSeparator1,
            this.FebDokMenuRegisterManufacturerTestDevices,
            this.FebDokMenuRegisterFebBibSubscription,
            this.FebDokMenuRegisterFrgToXml});
            this.FebDokMenuRegister.MergeIndex = 1;
            this.FebDokMenuRegister.Name = "FebDokMenuRegister";
            this.FebDokMenuRegister.Size = new System.Drawing.Size(61, 20);
            this.FebDokMenuRegister.Text = "Register";
            // 
            // FebDokMenuRegisterPlantRegister
            // 
            this.FebDokMenuRegisterPlantRegister.Name = "FebDokMenuRegisterPlantRegister";
            this.FebDokMenuRegisterPlantRegister.Size = new System.Drawing.Size(303, 22);
            this.FebDokMenuRegisterPlantRegister.Text = "Installation registry";
            this.FebDokMenuRegisterPlantRegister.Click += new System.EventHandler(this.FebDokMenuRegisterPlantRegister_Click);
            // 
            // FebDokMenuRegisterAddressRegister
            // 
            this.FebDokMenuRegisterAddressRegister.Name = "FebDokMenuRegisterAddressRegister";
            this.FebDokMenuRegisterAddressRegister.Size = new System.Drawing.Size(303, 22);
            this.FebDokMenuRegisterAddressRegister.Text = "Address";
            this.FebDokMenuRegisterAddressRegister.Click += new System.EventHandler(this.FebDokMenuRegisterAddressRegister_Click);
            // 
            // FebDokMenuRegisterOrderRegister
            // 
            this.FebDokMenuRegisterOrderRegister.Name = "FebDokMenuRegisterOrderRegister";
            this.FebDokMenuRegisterOrderRegister.Size = new System.Drawing.Size(303, 22);
            this.FebDokMenuRegisterOrderRegister.Text = "Order";
            this.FebDokMenuRegisterOrderRegister.Click += new System.EventHandler(this.FebDokMenuRegisterOrderRegister_Click);
            // 
            // FebDokMenuRegisterIsafRegister
            // 
            this.FebDokMenuRegisterIsafRegister.Name = "FebDokMenuRegisterIsafRegister";
            this.FebDokMenuRegisterIsafRegister.Size = new System.Drawing.Size(303, 22);
            this.FebDokMenuRegisterIsafRegister.Text = "Installation supply application form registry";
            this.FebDokMenuRegisterIsafRegister.Click += new System.EventHandler(this.FebDokMenuRegisterIsafRegister_Click);
            // 
            // FebDokMenuRegisterDocRegister
            // 
            this.FebDokMenuRegisterDocRegister.Name = "FebDokMenuRegisterDocRegister";
            this.FebDokMenuRegisterDocRegister.Size = new System.Drawing.Size(303, 22);
            this.FebDokMenuRegisterDocRegister.Text = "Declaration of conformance";
            this.FebDokMenuRegisterDocRegister.Click += new System.EventHandler(this.FebDokMenuRegisterDocRegister_Click);
            // 
            // FebDokMenuRegisterBS7671CertificateRegister
            // 
            this.FebDokMenuRegisterBS7671CertificateRegister.Name = "FebDokMenuRegisterBS7671CertificateRegister";
            this.FebDokMenuRegisterBS7671CertificateRegister.Size = new System.Drawing.Size(303, 22);
            this.FebDokMenuRegisterBS7671CertificateRegister.Text = "BS7671 Certificates";
            this.FebDokMenuRegisterBS7671CertificateRegister.Click += new System.EventHandler(this.FebDokMenuRegisterBS7671CertificateRegister_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(300, 6);
            // 
            // FebDokMenuRegisterCableRegister
            // 
            this.FebDokMenuRegisterCableRegister.Name = "FebDokMenuRegisterCableRegister";
            this.FebDokMenuRegisterCableRegister.Size = new System.Drawing.Size(303, 22);
            this.FebDokMenuRegisterCableRegister.Text = "Cable";
            this.FebDokMenuRegisterCableRegister.Click += new System.EventHandler(this.FebDokMenuRegisterCableRegister_Click);
            // 
            // FebDokMenuRegisterBusbarTrunkingRegister
            // 
            this.FebDokMenuRegisterBusbarTrunkingRegister.Name = "FebDokMenuRegisterBusbarTrunkingRegister";
            this.FebDokMenuRegisterBusbarTrunkingRegister.Size = new System.Drawing.Size(303, 22);
            this.FebDokMenuRegisterBusbarTrunkingRegister.Text = "Busbar";
            this.FebDokMenuRegisterBusbarTrunkingRegister.Click += new System.EventHandler(this.FebDokMenuRegisterBusbarTrunkingRegister_Click);
            // 
            // FebDokMenuRegisterProtectiveDeviceRegister
            // 
            this.FebDokMenuRegisterProtectiveDeviceRegister.Name = "FebDokMenuRegisterProtectiveDeviceRegister";
            this.FebDokMenuRegisterProtectiveDeviceRegister.Size = new System.Drawing.Size(303, 22);
            this.FebDokMenuRegisterProtectiveDeviceRegister.Text = "O/C protective devices";
            this.FebDokMenuRegisterProtectiveDeviceRegister.Click += new System.EventHandler(this.FebDokMenuRegisterProtectiveDeviceRegister_Click);
            // 
            // FebDokMenuRegisterProtectiveDeviceTableRegister
            // 
            this.FebDokMenuRegisterProtectiveDeviceTableRegister.Name = "FebDokMenuRegisterProtectiveDeviceTableRegister";
            this.FebDokMenuRegisterProtectiveDeviceTableRegister.Size = new System.Drawing.Size(303, 22);
            this.FebDokMenuRegisterProtectiveDeviceTableRegister.Text = "Protective device tables";
            this.FebDokMenuRegisterProtectiveDeviceTableRegister.Click += new System.EventHandler(this.FebDokMenuRegisterProtectiveDeviceTableRegister_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(300, 6);
            // 
            // FebDokMenuRegisterGUTRegister
            // 
            this.FebDokMenuRegisterGUTRegister.Name = "FebDokMenuRegisterGUTRegister";
            this.FebDokMenuRegisterGUTRegister.Size = new System.Drawing.Size(303, 22);
            this.FebDokMenuRegisterGUTRegister.Text = "Generator-, UPS-, Transformer-register";
            this.FebDokMenuRegisterGUTRegister.Click += new System.EventHandler(this.FebDokMenuRegisterGUTRegister_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(300, 6);
            // 
            // FebDokMenuRegisterBackup
            // 
            this.FebDokMenuRegisterBackup.Name = "FebDokMenuRegisterBackup";
            this.FebDokMenuRegisterBackup.Size = new System.Drawing.Size(303, 22);
            this.FebDokMenuRegisterBackup.Text = "Backup of registers";
            this.FebDokMenuRegisterBackup.Click += new System.EventHandler(this.FebDokMenuRegisterBackup_Click);
            // 
            // FebDokMenuRegisterBackupRestore
            // 
            this.FebDokMenuRegisterBackupRestore.Name = "FebDokMenuRegisterBackupRestore";
            this.FebDokMenuRegisterBackupRestore.Size = new System.Drawing.Size(303, 22);
            this.FebDokMenuRegisterBackupRestore.Text = "Restore of register backup";
            this.FebDokMenuRegisterBackupRestore.Click += new System.EventHandler(this.FebDokMenuRegisterBackupRestore_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(300, 6);
            // 
            // FebDokMenuRegisterFileExport
            // 
            this.FebDokMenuRegisterFileExport.Name = "FebDokMenuRegisterFileExport";
            this.FebDokMenuRegisterFileExport.Size = new System.Drawing.Size(303, 22);
            this.FebDokMenuRegisterFileExport.Text = "Store register data on file";
            this.FebDokMenuRegisterFileExport.Click += new System.EventHandler(this.FebDokMenuRegisterFileExport_Click);
            // 
            // FebDokMenuRegisterFileImport
            // 
            this.FebDokMenuRegisterFileImport.Name = "FebDokMenuRegisterFileImport";
            this.FebDokMenuRegisterFileImport.Size = new System.Drawing.Size(303, 22);
            this.FebDokMenuRegisterFileImport.Text = "Restore register data from file";
            this.FebDokMenuRegisterFileImport.Click += new System.EventHandler(this.FebDokMenuRegisterFileImport_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(300, 6);
            // 
            // FebDokMenuRegisterManufacturerTestDevices
            // 
            this.FebDokMenuRegisterManufacturerTestDevices.Name = "FebDokMenuRegisterManufacturerTestDevices";
            this.FebDokMenuRegisterManufacturerTestDevices.Size = new System.Drawing.Size(303, 22);
            this.FebDokMenuRegisterManufacturerTestDevices.Text = "Manufacturer test devices";
            this.FebDokMenuRegisterManufacturerTestDevices.Click += new System.EventHandler(this.FebDokMenuRegisterManufacturerTestDevices_Click);
            // 
            // FebDokMenuRegisterFebBibSubscription
            // 
            this.FebDokMenuRegisterFebBibSubscription.Name = "FebDokMenuRegisterFebBibSubscription";
            this.FebDokMenuRegisterFebBibSubscription.Size = new System.Drawing.Size(303, 22);
            this.FebDokMenuRegisterFebBibSubscription.Text = "FebBib subscription";
            this.FebDokMenuRegisterFebBibSubscription.Click += new System.EventHandler(this.FebDokMenuRegisterFebBibSubscription_Click);
            // 
            // FebDokMenuRegisterFrgToXml
            // 
            this.FebDokMenuRegisterFrgToXml.Name = "FebDokMenuRegisterFrgToXml";
            this.FebDokMenuRegisterFrgToXml.Size = new System.Drawing.Size(303, 22);
            this.FebDokMenuRegisterFrgToXml.Text = "Convert frg-file to xml";
            this.FebDokMenuRegisterFrgToXml.Click += new System.EventHandler(this.FebDokMenuRegisterFrgToXml_Click);
            // 
            // FebDokMenuSetup
            // 
            this.FebDokMenuSetup.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FebDokMenuSetupPreferences,
            this.FebDokMenuSetupLanguageChange,
            this.toolStripSeparator21,
            this.FebDokMenuSetupPasswordChange,
            this.FebDokMenuSetupUserSwitch,
            this.FebDokMenuSetupUserLoggedOn,
            this.FebDokMenuSetupUserAdministration,
            this.FebDokMenuSetupLicenseHandling,
            this.FebDokMenuSetupAdminMessage,
            this.FebDokMenuSetupAspHostAdministration,
            this.FebDokMenuSetupLicenseMerging,
            this.FebDokMenuSetupFebDokUpdates,
            this.FebDokMenuSetupSelectServerPath,
            this.FebDokMenuSetupSynchronizeFromServerToLocal,
            this.FebDokMenuSetupSynchronizeFromLocalToServer});
            this.FebDokMenuSetup.MergeIndex = 2;
            this.FebDokMenuSetup.Name = "FebDokMenuSetup";
            this.FebDokMenuSetup.Size = new System.Drawing.Size(49, 20);
            this.FebDokMenuSetup.Text = "Setup";
            // 
            // FebDokMenuSetupPreferences
            // 
            this.FebDokMenuSetupPreferences.Name = "FebDokMenuSetupPreferences";
            this.FebDokMenuSetupPreferences.Size = new System.Drawing.Size(293, 22);
            this.FebDokMenuSetupPreferences.Text = "Preferences";
            this.FebDokMenuSetupPreferences.Click += new System.EventHandler(this.FebDokMenuSetupPreferences_Click);
            // 
            // FebDokMenuSetupLanguageChange
            // 
            this.FebDokMenuSetupLanguageChange.Name = "FebDokMenuSetupLanguageChange";
            this.FebDokMenuSetupLanguageChange.Size = new System.Drawing.Size(293, 22);
            this.FebDokMenuSetupLanguageChange.Text = "Change Language";
            this.FebDokMenuSetupLanguageChange.Click += new System.EventHandler(this.FebDokMenuSetupLanguageChange_Click);
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            this.toolStripSeparator21.Size = new System.Drawing.Size(290, 6);
            // 
            // FebDokMenuSetupPasswordChange
            // 
            this.FebDokMenuSetupPasswordChange.Name = "FebDokMenuSetupPasswordChange";
            this.FebDokMenuSetupPasswordChange.Size = new System.Drawing.Size(293, 22);
            this.FebDokMenuSetupPasswordChange.Text = "Change password";
            this.FebDokMenuSetupPasswordChange.Click += new System.EventHandler(this.FebDokMenuSetupPasswordChange_Click);
            // 
            // FebDokMenuSetupUserSwitch
            // 
            this.FebDokMenuSetupUserSwitch.MergeIndex = 7;
            this.FebDokMenuSetupUserSwitch.Name = "FebDokMenuSetupUserSwitch";
            this.FebDokMenuSetupUserSwitch.Size = new System.Drawing.Size(293, 22);
            this.FebDokMenuSetupUserSwitch.Text = "Switch user";
            this.FebDokMenuSetupUserSwitch.Click += new System.EventHandler(this.FebDokMenuSetupUserSwitch_Click);
            // 
            // FebDokMenuSetupUserLoggedOn
            // 
            this.FebDokMenuSetupUserLoggedOn.Name = "FebDokMenuSetupUserLoggedOn";
            this.FebDokMenuSetupUserLoggedOn.Size = new System.Drawing.Size(293, 22);
            this.FebDokMenuSetupUserLoggedOn.Text = "Users logged on";
            this.FebDokMenuSetupUserLoggedOn.Click += new System.EventHandler(this.FebDokMenuSetupUserLoggedOn_Click);
            // 
            // FebDokMenuSetupUserAdministration
            // 
            this.FebDokMenuSetupUserAdministration.Name = "FebDokMenuSetupUserAdministration";
            this.FebDokMenuSetupUserAdministration.Size = new System.Drawing.Size(293, 22);
            this.FebDokMenuSetupUserAdministration.Text = "User administration";
            this.FebDokMenuSetupUserAdministration.Click += new System.EventHandler(this.FebDokMenuSetupUserAdministration_Click);
            // 
            // FebDokMenuSetupLicenseHandling
            // 
            this.FebDokMenuSetupLicenseHandling.Name = "FebDokMenuSetupLicenseHandling";
            this.FebDokMenuSetupLicenseHandling.Size = new System.Drawing.Size(293, 22);
            this.FebDokMenuSetupLicenseHandling.Text = "Licence handling";
            this.FebDokMenuSetupLicenseHandling.Click += new System.EventHandler(this.FebDokMenuSetupLicenseHandling_Click);
            // 
            // FebDokMenuSetupAdminMessage
            // 
            this.FebDokMenuSetupAdminMessage.Name = "FebDokMenuSetupAdminMessage";
            this.FebDokMenuSetupAdminMessage.Size = new System.Drawing.Size(293, 22);
            this.FebDokMenuSetupAdminMessage.Text = "Admin Message";
            this.FebDokMenuSetupAdminMessage.Visible = false;
            this.FebDokMenuSetupAdminMessage.Click += new System.EventHandler(this.FebDokMenuSetupAdminMessage_Click);
            // 
            // FebDokMenuSetupAspHostAdministration
            // 
            this.FebDokMenuSetupAspHostAdministration.Name = "FebDokMenuSetupAspHostAdministration";
            this.FebDokMenuSetupAspHostAdministration.Size = new System.Drawing.Size(293, 22);
            this.FebDokMenuSetupAspHostAdministration.Text = "Asp Host Administration";
            this.FebDokMenuSetupAspHostAdministration.Click += new System.EventHandler(this.FebDokMenuSetupAspHostAdministration_Click);
            // 
            // FebDokMenuSetupLicenseMerging
            // 
            this.FebDokMenuSetupLicenseMerging.MergeIndex = 8;
            this.FebDokMenuSetupLicenseMerging.Name = "FebDokMenuSetupLicenseMerging";
            this.FebDokMenuSetupLicenseMerging.Size = new System.Drawing.Size(293, 22);
            this.FebDokMenuSetupLicenseMerging.Text = "Merge licenses";
            this.FebDokMenuSetupLicenseMerging.Click += new System.EventHandler(this.FebDokMenuSetupLicenseMerging_Click);
            // 
            // FebDokMenuSetupFebDokUpdates
            // 
            this.FebDokMenuSetupFebDokUpdates.Name = "FebDokMenuSetupFebDokUpdates";
            this.FebDokMenuSetupFebDokUpdates.Size = new System.Drawing.Size(293, 22);
            this.FebDokMenuSetupFebDokUpdates.Text = "Updates";
            this.FebDokMenuSetupFebDokUpdates.Click += new System.EventHandler(this.FebDokMenuSetupFebDokUpdates_Click);
            // 
            // FebDokMenuSetupSelectServerPath
            // 
            this.FebDokMenuSetupSelectServerPath.Name = "FebDokMenuSetupSelectServerPath";
            this.FebDokMenuSetupSelectServerPath.Size = new System.Drawing.Size(293, 22);
            this.FebDokMenuSetupSelectServerPath.Text = "Select server path";
            this.FebDokMenuSetupSelectServerPath.Click += new System.EventHandler(this.FebDokMenuSetupSelectServerPath_Click);
            // 
            // FebDokMenuSetupSynchronizeFromServerToLocal
            // 
            this.FebDokMenuSetupSynchronizeFromServerToLocal.Name = "FebDokMenuSetupSynchronizeFromServerToLocal";
            this.FebDokMenuSetupSynchronizeFromServerToLocal.Size = new System.Drawing.Size(293, 22);
            this.FebDokMenuSetupSynchronizeFromServerToLocal.Text = "Synchronize from server to local database";
            this.FebDokMenuSetupSynchronizeFromServerToLocal.Click += new System.EventHandler(this.FebDokMenuSetupSynchronizeFromServerToLocal_Click);
            // 
            // FebDokMenuSetupSynchronizeFromLocalToServer
            // 
            this.FebDokMenuSetupSynchronizeFromLocalToServer.Name = "FebDokMenuSetupSynchronizeFromLocalToServer";
            this.FebDokMenuSetupSynchronizeFromLocalToServer.Size = new System.Drawing.Size(293, 22);
            this.FebDokMenuSetupSynchronizeFromLocalToServer.Text = "Synchronize from local to server database";
            this.FebDokMenuSetupSynchronizeFromLocalToServer.Click += new System.EventHandler(this.FebDokMenuSetupSynchronizeFromLocalToServer_Click);
            // 
            // FebDokMenuWindows
            // 
            this.FebDokMenuWindows.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FebDokMenuWindowsCascade,
            this.FebDokMenuWindowsTileVertical,
            this.FebDokMenuWindowsTileHorizontal});
            this.FebDokMenuWindows.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.FebDokMenuWindows.MergeIndex = 3;
            this.FebDokMenuWindows.Name = "FebDokMenuWindows";
            this.FebDokMenuWindows.Size = new System.Drawing.Size(68, 20);
            this.FebDokMenuWindows.Text = "Windows";
            // 
            // FebDokMenuWindowsCascade
            // 
            this.FebDokMenuWindowsCascade.Name = "FebDokMenuWindowsCascade";
            this.FebDokMenuWindowsCascade.Size = new System.Drawing.Size(148, 22);
            this.FebDokMenuWindowsCascade.Text = "Cascade";
            this.FebDokMenuWindowsCascade.Click += new System.EventHandler(this.FebDokMenuWindowsCascade_Click);
            // 
            // FebDokMenuWindowsTileVertical
            // 
            this.FebDokMenuWindowsTileVertical.Name = "FebDokMenuWindowsTileVertical";
            this.FebDokMenuWindowsTileVertical.Size = new System.Drawing.Size(148, 22);
            this.FebDokMenuWindowsTileVertical.Text = "Tile vertical";
            this.FebDokMenuWindowsTileVertical.Click += new System.EventHandler(this.FebDokMenuWindowsTileVertical_Click);
            // 
            // FebDokMenuWindowsTileHorizontal
            // 
            this.FebDokMenuWindowsTileHorizontal.Name = "FebDokMenuWindowsTileHorizontal";
            this.FebDokMenuWindowsTileHorizontal.Size = new System.Drawing.Size(148, 22);
            this.FebDokMenuWindowsTileHorizontal.Text = "Tile horizontal";
            this.FebDokMenuWindowsTileHorizontal.Click += new System.EventHandler(this.FebDokMenuWindowsTileHorizontal_Click);
            // 
            // FebDokMenuHelpDK
            // 
            this.FebDokMenuHelpDK.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FebDokMenuHelpDKFebDokHelp,
            this.FebDokMenuHelpDKUserManual,
            this.toolStripSeparator5,
            this.FebDokMenuHelpDKWeb,
            this.toolStripSeparator12,
            this.FebDokMenuHelpDKSupport,
            this.toolStripSeparator13,
            this.toolStripMenuItem1,
            this.FebDokMenuHelpDKAbout});
            this.FebDokMenuHelpDK.MergeIndex = 3;
            this.FebDokMenuHelpDK.Name = "FebDokMenuHelpDK";
            this.FebDokMenuHelpDK.Size = new System.Drawing.Size(44, 20);
            this.FebDokMenuHelpDK.Text = "Help";
            // 
            // FebDokMenuHelpDKFebDokHelp
            // 
            this.FebDokMenuHelpDKFebDokHelp.Name = "FebDokMenuHelpDKFebDokHelp";
            this.FebDokMenuHelpDKFebDokHelp.Size = new System.Drawing.Size(153, 22);
            this.FebDokMenuHelpDKFebDokHelp.Text = "FEBDOK Help";
            this.FebDokMenuHelpDKFebDokHelp.Click += new System.EventHandler(this.FebDokMenuHelpFebDokHelp_Click);
            // 
            // FebDokMenuHelpDKUserManual
            // 
            this.FebDokMenuHelpDKUserManual.ImageTransparentColor = System.Drawing.Color.Black;
            this.FebDokMenuHelpDKUserManual.Name = "FebDokMenuHelpDKUserManual";
            this.FebDokMenuHelpDKUserManual.Size = new System.Drawing.Size(153, 22);
            this.FebDokMenuHelpDKUserManual.Text = "User manual";
            this.FebDokMenuHelpDKUserManual.Click += new System.EventHandler(this.FebDokMenuHelpUserManual_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(150, 6);
            // 
            // FebDokMenuHelpDKWeb
            // 
            this.FebDokMenuHelpDKWeb.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FebDokMenuHelpDKWebTorletraHomePage,
            this.FebDokMenuHelpDKWebSikkerhedstyrelsen,
            this.FebDokMenuHelpDKWebDanskStandard});
            this.FebDokMenuHelpDKWeb.ImageTransparentColor = System.Drawing.Color.Black;
            this.FebDokMenuHelpDKWeb.Name = "FebDokMenuHelpDKWeb";
            this.FebDokMenuHelpDKWeb.Size = new System.Drawing.Size(153, 22);
            this.FebDokMenuHelpDKWeb.Text = "WEB links";
            // 
            // FebDokMenuHelpDKWebTorletraHomePage
            // 
            this.FebDokMenuHelpDKWebTorletraHomePage.Name = "FebDokMenuHelpDKWebTorletraHomePage";
            this.FebDokMenuHelpDKWebTorletraHomePage.Size = new System.Drawing.Size(171, 22);
            this.FebDokMenuHelpDKWebTorletraHomePage.Text = "TORLETRA";
            this.FebDokMenuHelpDKWebTorletraHomePage.Click += new System.EventHandler(this.FebDokMenuHelpNOWebTorletraHomePage_Click);
            // 
            // FebDokMenuHelpDKWebSikkerhedstyrelsen
            // 
            this.FebDokMenuHelpDKWebSikkerhedstyrelsen.Name = "FebDokMenuHelpDKWebSikkerhedstyrelsen";
            this.FebDokMenuHelpDKWebSikkerhedstyrelsen.Size = new System.Drawing.Size(171, 22);
            this.FebDokMenuHelpDKWebSikkerhedstyrelsen.Text = "Sikkerhedstyrelsen";
            this.FebDokMenuHelpDKWebSikkerhedstyrelsen.Click += new System.EventHandler(this.FebDokMenuHelpDKWebSikkerhedstyrelsen_Click);
            // 
            // FebDokMenuHelpDKWebDanskStandard
            // 
            this.FebDokMenuHelpDKWebDanskStandard.Name = "FebDokMenuHelpDKWebDanskStandard";
            this.FebDokMenuHelpDKWebDanskStandard.Size = new System.Drawing.Size(171, 22);
            this.FebDokMenuHelpDKWebDanskStandard.Text = "Dansk Standard";
            this.FebDokMenuHelpDKWebDanskStandard.Click += new System.EventHandler(this.FebDokMenuHelpDKWebDanskStandard_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(150, 6);
            // 
            // FebDokMenuHelpDKSupport
            // 
            this.FebDokMenuHelpDKSupport.Name = "FebDokMenuHelpDKSupport";
            this.FebDokMenuHelpDKSupport.Size = new System.Drawing.Size(153, 22);
            this.FebDokMenuHelpDKSupport.Text = "Support";
            this.FebDokMenuHelpDKSupport.Click += new System.EventHandler(this.FebDokMenuHelpSupport_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(150, 6);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(153, 22);
            this.toolStripMenuItem1.Text = "FEBDOK Help";
            // 
            // FebDokMenuHelpDKAbout
            // 
            this.FebDokMenuHelpDKAbout.Name = "FebDokMenuHelpDKAbout";
            this.FebDokMenuHelpDKAbout.Size = new System.Drawing.Size(153, 22);
            this.FebDokMenuHelpDKAbout.Text = "About FEBDOK";
            this.FebDokMenuHelpDKAbout.Click += new System.EventHandler(this.FebDokMenuHelpAbout_Click);
            // 
            // FebDokMenuHelpFI
            // 
            this.FebDokMenuHelpFI.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FebDokMenuHelpFIFebDokHelp,
            this.FebDokMenuHelpFIUserManual,
            this.toolStripSeparator14,
            this.FebDokMenuHelpFIWeb,
            this.toolStripSeparator16,
            this.FebDokMenuHelpFISupport,
            this.toolStripSeparator18,
            this.FebDokMenuHelpFIAbout});
            this.FebDokMenuHelpFI.MergeIndex = 3;
            this.FebDokMenuHelpFI.Name = "FebDokMenuHelpFI";
            this.FebDokMenuHelpFI.Size = new System.Drawing.Size(44, 20);
            this.FebDokMenuHelpFI.Text = "Help";
            // 
            // FebDokMenuHelpFIFebDokHelp
            // 
            this.FebDokMenuHelpFIFebDokHelp.Name = "FebDokMenuHelpFIFebDokHelp";
            this.FebDokMenuHelpFIFebDokHelp.Size = new System.Drawing.Size(153, 22);
            this.FebDokMenuHelpFIFebDokHelp.Text = "FEBDOK Help";
            this.FebDokMenuHelpFIFebDokHelp.Visible = false;
            // 
            // FebDokMenuHelpFIUserManual
            // 
            this.FebDokMenuHelpFIUserManual.ImageTransparentColor = System.Drawing.Color.Black;
            this.FebDokMenuHelpFIUserManual.Name = "FebDokMenuHelpFIUserManual";
            this.FebDokMenuHelpFIUserManual.Size = new System.Drawing.Size(153, 22);
            this.FebDokMenuHelpFIUserManual.Text = "User manual";
            this.FebDokMenuHelpFIUserManual.Click += new System.EventHandler(this.FebDokMenuHelpUserManual_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(150, 6);
            // 
            // FebDokMenuHelpFIWeb
            // 
            this.FebDokMenuHelpFIWeb.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FebDokMenuHelpFIWebFebDokHomePage,
            this.FebDokMenuHelpFIWebSähköinfoHomePage});
            this.FebDokMenuHelpFIWeb.ImageTransparentColor = System.Drawing.Color.Black;
            this.FebDokMenuHelpFIWeb.Name = "FebDokMenuHelpFIWeb";
            this.FebDokMenuHelpFIWeb.Size = new System.Drawing.Size(153, 22);
            this.FebDokMenuHelpFIWeb.Text = "WEB links";
            // 
            // FebDokMenuHelpFIWebFebDokHomePage
            // 
            this.FebDokMenuHelpFIWebFebDokHomePage.Name = "FebDokMenuHelpFIWebFebDokHomePage";
            this.FebDokMenuHelpFIWebFebDokHomePage.Size = new System.Drawing.Size(127, 22);
            this.FebDokMenuHelpFIWebFebDokHomePage.Text = "homepage.example";
            this.FebDokMenuHelpFIWebFebDokHomePage.Click += new System.EventHandler(this.FebDokMenuHelpFIWebFebDokHomePage_Click);
            // 
            // FebDokMenuHelpFIWebSähköinfoHomePage
            // 
            this.FebDokMenuHelpFIWebSähköinfoHomePage.Name = "FebDokMenuHelpFIWebSähköinfoHomePage";
            this.FebDokMenuHelpFIWebSähköinfoHomePage.Size = new System.Drawing.Size(127, 22);
            this.FebDokMenuHelpFIWebSähköinfoHomePage.Text = "Sähköinfo";
            this.FebDokMenuHelpFIWebSähköinfoHomePage.Click += new System.EventHandler(this.FebDokMenuHelpFIWebSähköinfoHomePage_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(150, 6);
            // 
            // FebDokMenuHelpFISupport
            // 
            this.FebDokMenuHelpFISupport.Name = "FebDokMenuHelpFISupport";
            this.FebDokMenuHelpFISupport.Size = new System.Drawing.Size(153, 22);
            this.FebDokMenuHelpFISupport.Text = "Support";
            this.FebDokMenuHelpFISupport.Click += new System.EventHandler(this.FebDokMenuHelpSupport_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(150, 6);
            // 
            // FebDokMenuHelpFIAbout
            // 
            this.FebDokMenuHelpFIAbout.Name = "FebDokMenuHelpFIAbout";
            this.FebDokMenuHelpFIAbout.Size = new System.Drawing.Size(153, 22);
            this.FebDokMenuHelpFIAbout.Text = "About FEBDOK";
            this.FebDokMenuHelpFIAbout.Click += new System.EventHandler(this.FebDokMenuHelpAbout_Click);
            // 
            // FebDokMenuHelpNO
            // 
            this.FebDokMenuHelpNO.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FebDokMenuHelpNOFebDokHelp,
            this.FebDokMenuHelpNOUserManual,
            this.toolStripSeparator11,
            this.FebDokMenuHelpNOWeb,
            this.toolStripSeparator8,
            this.FebDokMenuHelpNOSupport,
            this.toolStripSeparator23,
            this.FebDokMenuHelpNOAbout});
            this.FebDokMenuHelpNO.MergeIndex = 3;
            this.FebDokMenuHelpNO.Name = "FebDokMenuHelpNO";
            this.FebDokMenuHelpNO.Size = new System.Drawing.Size(44, 20);
            this.FebDokMenuHelpNO.Text = "Help";
            // 
            // FebDokMenuHelpNOFebDokHelp
            // 
            this.FebDokMenuHelpNOFebDokHelp.Name = "FebDokMenuHelpNOFebDokHelp";
            this.FebDokMenuHelpNOFebDokHelp.Size = new System.Drawing.Size(153, 22);
            this.FebDokMenuHelpNOFebDokHelp.Text = "FEBDOK Help";
            this.FebDokMenuHelpNOFebDokHelp.Click += new System.EventHandler(this.FebDokMenuHelpFebDokHelp_Click);
            // 
            // FebDokMenuHelpNOUserManual
            // 
            this.FebDokMenuHelpNOUserManual.ImageTransparentColor = System.Drawing.Color.Black;
            this.FebDokMenuHelpNOUserManual.Name = "FebDokMenuHelpNOUserManual";
            this.FebDokMenuHelpNOUserManual.Size = new System.Drawing.Size(153, 22);
            this.FebDokMenuHelpNOUserManual.Text = "User manual";
            this.FebDokMenuHelpNOUserManual.Click += new System.EventHandler(this.FebDokMenuHelpUserManual_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(150, 6);
            // 
            // FebDokMenuHelpNOWeb
            // 
            this.FebDokMenuHelpNOWeb.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FebDokMenuHelpNOWebHomePage,
            this.FebDokMenuHelpNOWebFaq,
            this.FebDokMenuHelpNOWebProtectiveDeviceSuppliers,
            this.toolStripSeparator25,
            this.FebDokMenuHelpNOWebTorletraHomePage,
            this.FebDokMenuHelpNOWebDsbHomePage,
            this.FebDokMenuHelpNOWebNekHomePage,
            this.FebDokMenuHelpNOWebSefasHomePage,
            this.FebDokMenuHelpNOWebNEK400Faq});
            this.FebDokMenuHelpNOWeb.ImageTransparentColor = System.Drawing.Color.Black;
            this.FebDokMenuHelpNOWeb.Name = "FebDokMenuHelpNOWeb";
            this.FebDokMenuHelpNOWeb.Size = new System.Drawing.Size(153, 22);
            this.FebDokMenuHelpNOWeb.Text = "WEB links";
            // 
            // FebDokMenuHelpNOWebHomePage
            // 
            this.FebDokMenuHelpNOWebHomePage.Name = "FebDokMenuHelpNOWebHomePage";
            this.FebDokMenuHelpNOWebHomePage.Size = new System.Drawing.Size(214, 22);
            this.FebDokMenuHelpNOWebHomePage.Text = "FEBDOK homepage";
            this.FebDokMenuHelpNOWebHomePage.Click += new System.EventHandler(this.FebDokMenuHelpNOWebHomePage_Click);
            // 
            // FebDokMenuHelpNOWebFaq
            // 
            this.FebDokMenuHelpNOWebFaq.Name = "FebDokMenuHelpNOWebFaq";
            this.FebDokMenuHelpNOWebFaq.Size = new System.Drawing.Size(214, 22);
            this.FebDokMenuHelpNOWebFaq.Text = "FEBDOK Faq";
            this.FebDokMenuHelpNOWebFaq.Click += new System.EventHandler(this.FebDokMenuHelpNOWebFaq_Click);
            // 
            // FebDokMenuHelpNOWebProtectiveDeviceSuppliers
            // 
            this.FebDokMenuHelpNOWebProtectiveDeviceSuppliers.Name = "FebDokMenuHelpNOWebProtectiveDeviceSuppliers";
            this.FebDokMenuHelpNOWebProtectiveDeviceSuppliers.Size = new System.Drawing.Size(214, 22);
            this.FebDokMenuHelpNOWebProtectiveDeviceSuppliers.Text = "Protective device suppliers";
            this.FebDokMenuHelpNOWebProtectiveDeviceSuppliers.Click += new System.EventHandler(this.FebDokMenuHelpNOWebProtectiveDeviceSuppliers_Click);
            // 
            // toolStripSeparator25
            // 
            this.toolStripSeparator25.Name = "toolStripSeparator25";
            this.toolStripSeparator25.Size = new System.Drawing.Size(211, 6);
            // 
            // FebDokMenuHelpNOWebTorletraHomePage
            // 
            this.FebDokMenuHelpNOWebTorletraHomePage.Name = "FebDokMenuHelpNOWebTorletraHomePage";
            this.FebDokMenuHelpNOWebTorletraHomePage.Size = new System.Drawing.Size(214, 22);
            this.FebDokMenuHelpNOWebTorletraHomePage.Text = "TORLETRA";
            this.FebDokMenuHelpNOWebTorletraHomePage.Click += new System.EventHandler(this.FebDokMenuHelpNOWebTorletraHomePage_Click);
            // 
            // FebDokMenuHelpNOWebDsbHomePage
            // 
            this.FebDokMenuHelpNOWebDsbHomePage.Name = "FebDokMenuHelpNOWebDsbHomePage";
            this.FebDokMenuHelpNOWebDsbHomePage.Size = new System.Drawing.Size(214, 22);
            this.FebDokMenuHelpNOWebDsbHomePage.Text = "DSB";
            this.FebDokMenuHelpNOWebDsbHomePage.Click += new System.EventHandler(this.FebDokMenuHelpNOWebDsbHomePage_Click);
            // 
            // FebDokMenuHelpNOWebNekHomePage
            // 
            this.FebDokMenuHelpNOWebNekHomePage.Name = "FebDokMenuHelpNOWebNekHomePage";
            this.FebDokMenuHelpNOWebNekHomePage.Size = new System.Drawing.Size(214, 22);
            this.FebDokMenuHelpNOWebNekHomePage.Text = "NEK";
            this.FebDokMenuHelpNOWebNekHomePage.Click += new System.EventHandler(this.FebDokMenuHelpNOWebNekHomePage_Click);
            // 
            // FebDokMenuHelpNOWebSefasHomePage
            // 
            this.FebDokMenuHelpNOWebSefasHomePage.Name = "FebDokMenuHelpNOWebSefasHomePage";
            this.FebDokMenuHelpNOWebSefasHomePage.Size = new System.Drawing.Size(214, 22);
            this.FebDokMenuHelpNOWebSefasHomePage.Text = "SINTEF Energi";
            this.FebDokMenuHelpNOWebSefasHomePage.Click += new System.EventHandler(this.FebDokMenuHelpNOWebSefasHomePage_Click);
            // 
            // FebDokMenuHelpNOWebNEK400Faq
            // 
            this.FebDokMenuHelpNOWebNEK400Faq.Name = "FebDokMenuHelpNOWebNEK400Faq";
            this.FebDokMenuHelpNOWebNEK400Faq.Size = new System.Drawing.Size(214, 22);
            this.FebDokMenuHelpNOWebNEK400Faq.Text = "NEK 400 Faq";
            this.FebDokMenuHelpNOWebNEK400Faq.Click += new System.EventHandler(this.FebDokMenuHelpNOWebNEK400Faq_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(150, 6);
            // 
            // FebDokMenuHelpNOSupport
            // 
            this.FebDokMenuHelpNOSupport.Name = "FebDokMenuHelpNOSupport";
            this.FebDokMenuHelpNOSupport.Size = new System.Drawing.Size(153, 22);
            this.FebDokMenuHelpNOSupport.Text = "Support";
            this.FebDokMenuHelpNOSupport.Click += new System.EventHandler(this.FebDokMenuHelpSupport_Click);
            // 
            // toolStripSeparator23
            // 
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            this.toolStripSeparator23.Size = new System.Drawing.Size(150, 6);
            // 
            // FebDokMenuHelpNOAbout
            // 
            this.FebDokMenuHelpNOAbout.Name = "FebDokMenuHelpNOAbout";
            this.FebDokMenuHelpNOAbout.Size = new System.Drawing.Size(153, 22);
            this.FebDokMenuHelpNOAbout.Text = "About FEBDOK";
            this.FebDokMenuHelpNOAbout.Click += new System.EventHandler(this.FebDokMenuHelpAbout_Click);
            // 
            // FebDokMenuHelpSE
            // 
            this.FebDokMenuHelpSE.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FebDokMenuHelpSEFebDokHelp,
            this.FebDokMenuHelpSEUserManual,
            this.toolStripSeparator9,
            this.FebDokMenuHelpSEWeb,
            this.toolStripSeparator26,
            this.FebDokMenuHelpSESupport,
            this.toolStripSeparator27,
            this.FebDokMenuHelpSEAbout});
            this.FebDokMenuHelpSE.MergeIndex = 3;
            this.FebDokMenuHelpSE.Name = "FebDokMenuHelpSE";
            this.FebDokMenuHelpSE.Size = new System.Drawing.Size(44, 20);
            this.FebDokMenuHelpSE.Text = "Help";
            // 
            // FebDokMenuHelpSEFebDokHelp
            // 
            this.FebDokMenuHelpSEFebDokHelp.Name = "FebDokMenuHelpSEFebDokHelp";
            this.FebDokMenuHelpSEFebDokHelp.Size = new System.Drawing.Size(153, 22);
            this.FebDokMenuHelpSEFebDokHelp.Text = "FEBDOK Help";
            this.FebDokMenuHelpSEFebDokHelp.Click += new System.EventHandler(this.FebDokMenuHelpFebDokHelp_Click);
            // 
            // FebDokMenuHelpSEUserManual
            // 
            this.FebDokMenuHelpSEUserManual.ImageTransparentColor = System.Drawing.Color.Black;
            this.FebDokMenuHelpSEUserManual.Name = "FebDokMenuHelpSEUserManual";
            this.FebDokMenuHelpSEUserManual.Size = new System.Drawing.Size(153, 22);
            this.FebDokMenuHelpSEUserManual.Text = "User manual";
            this.FebDokMenuHelpSEUserManual.Click += new System.EventHandler(this.FebDokMenuHelpUserManual_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(150, 6);
            // 
            // FebDokMenuHelpSEWeb
            // 
            this.FebDokMenuHelpSEWeb.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FebDokMenuHelpSEWebGARDENIAHomePage,
            this.FebDokMenuHelpSEWebElsakerhetsverketHomePage,
            this.FebDokMenuHelpSEWebSvensElstandardHomePage});
            this.FebDokMenuHelpSEWeb.ImageTransparentColor = System.Drawing.Color.Black;
            this.FebDokMenuHelpSEWeb.Name = "FebDokMenuHelpSEWeb";
            this.FebDokMenuHelpSEWeb.Size = new System.Drawing.Size(153, 22);
            this.FebDokMenuHelpSEWeb.Text = "WEB links";
            // 
            // FebDokMenuHelpSEWebGARDENIAHomePage
            // 
            this.FebDokMenuHelpSEWebGARDENIAHomePage.Name = "FebDokMenuHelpSEWebGARDENIAHomePage";
            this.FebDokMenuHelpSEWebGARDENIAHomePage.Size = new System.Drawing.Size(198, 22);
            this.FebDokMenuHelpSEWebGARDENIAHomePage.Text = "GARDENIA AB";
            this.FebDokMenuHelpSEWebGARDENIAHomePage.Click += new System.EventHandler(this.FebDokMenuHelpSEWebGARDENIAHomePage_Click);
            // 
            // FebDokMenuHelpSEWebElsakerhetsverketHomePage
            // 
            this.FebDokMenuHelpSEWebElsakerhetsverketHomePage.Name = "FebDokMenuHelpSEWebElsakerhetsverketHomePage";
            this.FebDokMenuHelpSEWebElsakerhetsverketHomePage.Size = new System.Drawing.Size(198, 22);
            this.FebDokMenuHelpSEWebElsakerhetsverketHomePage.Text = "Elsäkerhetsverket";
            this.FebDokMenuHelpSEWebElsakerhetsverketHomePage.Click += new System.EventHandler(this.FebDokMenuHelpSEWebElsakerhetsverketHomePage_Click);
            // 
            // FebDokMenuHelpSEWebSvensElstandardHomePage
            // 
            this.FebDokMenuHelpSEWebSvensElstandardHomePage.Name = "FebDokMenuHelpSEWebSvensElstandardHomePage";
            this.FebDokMenuHelpSEWebSvensElstandardHomePage.Size = new System.Drawing.Size(198, 22);
            this.FebDokMenuHelpSEWebSvensElstandardHomePage.Text = "Svensk Elstandard (SEK)";
            this.FebDokMenuHelpSEWebSvensElstandardHomePage.Click += new System.EventHandler(this.FebDokMenuHelpSEWebSvensElstandardHomePage_Click);
            // 
            // toolStripSeparator26
            // 
            this.toolStripSeparator26.Name = "toolStripSeparator26";
            this.toolStripSeparator26.Size = new System.Drawing.Size(150, 6);
            // 
            // FebDokMenuHelpSESupport
            // 
            this.FebDokMenuHelpSESupport.Name = "FebDokMenuHelpSESupport";
            this.FebDokMenuHelpSESupport.Size = new System.Drawing.Size(153, 22);
            this.FebDokMenuHelpSESupport.Text = "Support";
            this.FebDokMenuHelpSESupport.Click += new System.EventHandler(this.FebDokMenuHelpSupport_Click);
            // 
            // toolStripSeparator27
            // 
            this.toolStripSeparator27.Name = "toolStripSeparator27";
            this.toolStripSeparator27.Size = new System.Drawing.Size(150, 6);
            // 
            // FebDokMenuHelpSEAbout
            // 
            this.FebDokMenuHelpSEAbout.Name = "FebDokMenuHelpSEAbout";
            this.FebDokMenuHelpSEAbout.Size = new System.Drawing.Size(153, 22);
            this.FebDokMenuHelpSEAbout.Text = "About FEBDOK";
            this.FebDokMenuHelpSEAbout.Click += new System.EventHandler(this.FebDokMenuHelpAbout_Click);
            // 
            // FebDokMenuHelpUK
            // 
            this.FebDokMenuHelpUK.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FebDokMenuHelpUKFebDokHelp,
            this.FebDokMenuHelpUKUserManual,
            this.toolStripSeparator28,
            this.FebDokMenuHelpUKWeb,
            this.toolStripSeparator30,
            this.FebDokMenuHelpUKSupport,
            this.toolStripSeparator31,
            this.FebDokMenuHelpUKAbout});
            this.FebDokMenuHelpUK.MergeIndex = 3;
            this.FebDokMenuHelpUK.Name = "FebDokMenuHelpUK";
            this.FebDokMenuHelpUK.Size = new System.Drawing.Size(44, 20);
            this.FebDokMenuHelpUK.Text = "Help";
            // 
            // FebDokMenuHelpUKFebDokHelp
            // 
            this.FebDokMenuHelpUKFebDokHelp.Name = "FebDokMenuHelpUKFebDokHelp";
            this.FebDokMenuHelpUKFebDokHelp.Size = new System.Drawing.Size(174, 22);
            this.FebDokMenuHelpUKFebDokHelp.Text = "FEBDOK Help";
            this.FebDokMenuHelpUKFebDokHelp.Visible = false;
            // 
            // FebDokMenuHelpUKUserManual
            // 
            this.FebDokMenuHelpUKUserManual.ImageTransparentColor = System.Drawing.Color.Black;
            this.FebDokMenuHelpUKUserManual.Name = "FebDokMenuHelpUKUserManual";
            this.FebDokMenuHelpUKUserManual.Size = new System.Drawing.Size(174, 22);
            this.FebDokMenuHelpUKUserManual.Text = "User manual";
            this.FebDokMenuHelpUKUserManual.Click += new System.EventHandler(this.FebDokMenuHelpUserManual_Click);
            // 
            // toolStripSeparator28
            // 
            this.toolStripSeparator28.Name = "toolStripSeparator28";
            this.toolStripSeparator28.Size = new System.Drawing.Size(171, 6);
            // 
            // FebDokMenuHelpUKWeb
            // 
            this.FebDokMenuHelpUKWeb.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FebDokMenuHelpUKWebCertsureHomePage,
            this.FebDokMenuHelpUKWebValtevexHomePage});
            this.FebDokMenuHelpUKWeb.ImageTransparentColor = System.Drawing.Color.Black;
            this.FebDokMenuHelpUKWeb.Name = "FebDokMenuHelpUKWeb";
            this.FebDokMenuHelpUKWeb.Size = new System.Drawing.Size(174, 22);
            this.FebDokMenuHelpUKWeb.Text = "WEB links";
            // 
            // FebDokMenuHelpUKWebCertsureHomePage
            // 
            this.FebDokMenuHelpUKWebCertsureHomePage.Name = "FebDokMenuHelpUKWebCertsureHomePage";
            this.FebDokMenuHelpUKWebCertsureHomePage.Size = new System.Drawing.Size(138, 22);
            this.FebDokMenuHelpUKWebCertsureHomePage.Text = "Certsure";
            this.FebDokMenuHelpUKWebCertsureHomePage.Click += new System.EventHandler(this.FebDokMenuHelpUKWebCertsureHomePage_Click);
            // 
            // FebDokMenuHelpUKWebValtevexHomePage
            // 
            this.FebDokMenuHelpUKWebValtevexHomePage.Name = "FebDokMenuHelpUKWebValtevexHomePage";
            this.FebDokMenuHelpUKWebValtevexHomePage.Size = new System.Drawing.Size(138, 22);
            this.FebDokMenuHelpUKWebValtevexHomePage.Text = "valtevex";
            this.FebDokMenuHelpUKWebValtevexHomePage.Click += new System.EventHandler(this.FebDokMenuHelpUKWebValtevexHomePage_Click);
            // 
            // toolStripSeparator30
            // 
            this.toolStripSeparator30.Name = "toolStripSeparator30";
            this.toolStripSeparator30.Size = new System.Drawing.Size(171, 6);
            // 
            // FebDokMenuHelpUKSupport
            // 
            this.FebDokMenuHelpUKSupport.Name = "FebDokMenuHelpUKSupport";
            this.FebDokMenuHelpUKSupport.Size = new System.Drawing.Size(174, 22);
            this.FebDokMenuHelpUKSupport.Text = "Support";
            this.FebDokMenuHelpUKSupport.Click += new System.EventHandler(this.FebDokMenuHelpSupport_Click);
            // 
            // toolStripSeparator31
            // 
            this.toolStripSeparator31.Name = "toolStripSeparator31";
            this.toolStripSeparator31.Size = new System.Drawing.Size(171, 6);
            // 
            // FebDokMenuHelpUKAbout
            // 
            this.FebDokMenuHelpUKAbout.Name = "FebDokMenuHelpUKAbout";
            this.FebDokMenuHelpUKAbout.Size = new System.Drawing.Size(174, 22);
            this.FebDokMenuHelpUKAbout.Text = "About valtevex";
            this.FebDokMenuHelpUKAbout.Click += new System.EventHandler(this.FebDokMenuHelpAbout_Click);
            // 
            // FebDokMenuSuperAdmin
            // 
            this.FebDokMenuSuperAdmin.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FebDokMenuSuperAdminCompactRepair,
            this.FebDokMenuSuperAdminConvertProtectiveDeviceTables,
            this.FebDokMenuSuperAdminLoadCheckReportsToDatabase,
            this.FebDokMenuSuperAdminRemoveCtrlCharsFromDatabase,
            this.FebDokMenuSuperAdminConvertPlantsToVs6,
            this.FebDokMenuSuperAdminDatabaseLayerSettings,
            this.FebDokMenuSuperAdmiCreateGuid,
            this.checkPlantCalculationsToolStripMenuItem,
            this.FebDokMenuSuperAdminAccdbPorter});
            this.FebDokMenuSuperAdmin.Name = "FebDokMenuSuperAdmin";
            this.FebDokMenuSuperAdmin.Size = new System.Drawing.Size(85, 20);
            this.FebDokMenuSuperAdmin.Text = "SuperAdmin";
            // 
            // FebDokMenuSuperAdminCompactRepair
            // 
            this.FebDokMenuSuperAdminCompactRepair.Name = "FebDokMenuSuperAdminCompactRepair";
            this.FebDokMenuSuperAdminCompactRepair.Size = new System.Drawing.Size(245, 22);
            this.FebDokMenuSuperAdminCompactRepair.Text = "Compact && repair UserReg";
            this.FebDokMenuSuperAdminCompactRepair.Click += new System.EventHandler(this.FebDokMenuSuperAdminCompactRepair_Click);
            // 
            // FebDokMenuSuperAdminConvertProtectiveDeviceTables
            // 
            this.FebDokMenuSuperAdminConvertProtectiveDeviceTables.Name = "FebDokMenuSuperAdminConvertProtectiveDeviceTables";
            this.FebDokMenuSuperAdminConvertProtectiveDeviceTables.Size = new System.Drawing.Size(245, 22);
            this.FebDokMenuSuperAdminConvertProtectiveDeviceTables.Text = "Convert Protective Device Tables";
            this.FebDokMenuSuperAdminConvertProtectiveDeviceTables.Click += new System.EventHandler(this.FebDokMenuSuperAdminConvertProtectiveDeviceTables_Click);
            // 
            // FebDokMenuSuperAdminLoadCheckReportsToDatabase
            // 
            this.FebDokMenuSuperAdminLoadCheckReportsToDatabase.Name = "FebDokMenuSuperAdminLoadCheckReportsToDatabase";
            this.FebDokMenuSuperAdminLoadCheckReportsToDatabase.Size = new System.Drawing.Size(245, 22);
            this.FebDokMenuSuperAdminLoadCheckReportsToDatabase.Text = "Load Check Reports to database";
            this.FebDokMenuSuperAdminLoadCheckReportsToDatabase.Click += new System.EventHandler(this.FebDokMenuSuperAdminLoadCheckReportsToDatabase_Click);
            // 
            // FebDokMenuSuperAdminRemoveCtrlCharsFromDatabase
            // 
            this.FebDokMenuSuperAdminRemoveCtrlCharsFromDatabase.Name = "FebDokMenuSuperAdminRemoveCtrlCharsFromDatabase";
            this.FebDokMenuSuperAdminRemoveCtrlCharsFromDatabase.Size = new System.Drawing.Size(245, 22);
            this.FebDokMenuSuperAdminRemoveCtrlCharsFromDatabase.Text = "Remove ctrl char from database";
            this.FebDokMenuSuperAdminRemoveCtrlCharsFromDatabase.Click += new System.EventHandler(this.FebDokMenuSuperAdminRemoveCtrlCharsFromDatabase_Click);
            // 
            // FebDokMenuSuperAdminConvertPlantsToVs6
            // 
            this.FebDokMenuSuperAdminConvertPlantsToVs6.Name = "FebDokMenuSuperAdminConvertPlantsToVs6";
            this.FebDokMenuSuperAdminConvertPlantsToVs6.Size = new System.Drawing.Size(245, 22);
            this.FebDokMenuSuperAdminConvertPlantsToVs6.Text = "Convert plants to vs. 6";
            this.FebDokMenuSuperAdminConvertPlantsToVs6.Click += new System.EventHandler(this.FebDokMenuSuperAdminConvertPlantsToVs6_Click);
            // 
            // FebDokMenuSuperAdminDatabaseLayerSettings
            // 
            this.FebDokMenuSuperAdminDatabaseLayerSettings.Name = "FebDokMenuSuperAdminDatabaseLayerSettings";
            this.FebDokMenuSuperAdminDatabaseLayerSettings.Size = new System.Drawing.Size(245, 22);
            this.FebDokMenuSuperAdminDatabaseLayerSettings.Text = "Database layer settings";
            this.FebDokMenuSuperAdminDatabaseLayerSettings.Click += new System.EventHandler(this.FebDokMenuSuperAdminDatabaseLayerSettings_Click);
            // 
            // FebDokMenuSuperAdmiCreateGuid
            // 
            this.FebDokMenuSuperAdmiCreateGuid.Name = "FebDokMenuSuperAdmiCreateGuid";
            this.FebDokMenuSuperAdmiCreateGuid.Size = new System.Drawing.Size(245, 22);
            this.FebDokMenuSuperAdmiCreateGuid.Text = "Create Guid";
            this.FebDokMenuSuperAdmiCreateGuid.Click += new System.EventHandler(this.FebDokMenuSuperAdmiCreateGuid_Click);
            // 
            // checkPlantCalculationsToolStripMenuItem
            // 
            this.checkPlantCalculationsToolStripMenuItem.Name = "checkPlantCalculationsToolStripMenuItem";
            this.checkPlantCalculationsToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            this.checkPlantCalculationsToolStripMenuItem.Text = "Check Plant calculations";
            this.checkPlantCalculationsToolStripMenuItem.Click += new System.EventHandler(this.checkPlantCalculationsToolStripMenuItem_Click);
            // 
            // FebDokMenuSuperAdminAccdbPorter
            // 
            this.FebDokMenuSuperAdminAccdbPorter.Name = "FebDokMenuSuperAdminAccdbPorter";
            this.FebDokMenuSuperAdminAccdbPorter.Size = new System.Drawing.Size(245, 22);
            this.FebDokMenuSuperAdminAccdbPorter.Text = "ACCDB Porter";
            this.FebDokMenuSuperAdminAccdbPorter.Click += new System.EventHandler(this.FebDokMenuSuperAdminAccdbPorter_Click);
            // 
            // FebDokStatusStrip
            // 
            this.FebDokStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FebDokStatusStripConnectionType});
            this.FebDokStatusStrip.Location = new System.Drawing.Point(0, 707);
            this.FebDokStatusStrip.Name = "FebDokStatusStrip";
            this.FebDokStatusStrip.Size = new System.Drawing.Size(1008, 22);
            this.FebDokStatusStrip.TabIndex = 2;
            this.FebDokStatusStrip.Text = "StatusStrip";
            this.FebDokStatusStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.FebDokStatusStrip_ItemClicked);
            // 
            // FebDokStatusStripConnectionType
            // 
            this.FebDokStatusStripConnectionType.Name = "FebDokStatusStripConnectionType";
            this.FebDokStatusStripConnectionType.Size = new System.Drawing.Size(30, 17);
            this.FebDokStatusStripConnectionType.Text = "msg";
            // 
            // FebPlantViewSplitter
            // 
            this.FebPlantViewSplitter.Location = new System.Drawing.Point(0, 24);
            this.FebPlantViewSplitter.Name = "FebPlantViewSplitter";
            this.FebPlantViewSplitter.Size = new System.Drawing.Size(3, 683);
            this.FebPlantViewSplitter.TabIndex = 4;
            this.FebPlantViewSplitter.TabStop = false;
            // 
            // process1
            // 
            this.process1.StartInfo.Domain = "";
            this.process1.StartInfo.LoadUserProfile = false;
            this.process1.StartInfo.Password = null;
            this.process1.StartInfo.StandardErrorEncoding = null;
            this.process1.StartInfo.StandardOutputEncoding = null;
            this.process1.StartInfo.UserName = "";
            this.process1.SynchronizingObject = this;
            // 
            // FebDokToolStrip
            // 
            this.FebDokToolStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.FebDokToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FebDokToolStripOrderReg,
            this.FebDokToolStripAddressReg,
            this.FebDokToolStripMiaReg,
            this.FebDokToolStripNewInstallationSeparator,
            this.FebDokToolStripNewInstallation,
            this.FebDokToolStripInstallationReg,
            this.FebDokToolStripExitSeparator,
            this.FebDokToolStripHelp,
            this.FebDokToolStripSqlUpdateAvailable,
            this.FebdoktoolStripMessage,
            this.FebDokToolStripExit});
            this.FebDokToolStrip.Location = new System.Drawing.Point(3, 24);
            this.FebDokToolStrip.Name = "FebDokToolStrip";
            this.FebDokToolStrip.Size = new System.Drawing.Size(1005, 31);
            this.FebDokToolStrip.TabIndex = 7;
            this.FebDokToolStrip.Text = "ToolStrip";
            // 
            // FebDokToolStripOrderReg
            // 
            this.FebDokToolStripOrderReg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FebDokToolStripOrderReg.Image = global::IxdeDex.Properties.Resources.ordre_24x24;
            this.FebDokToolStripOrderReg.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FebDokToolStripOrderReg.Name = "FebDokToolStripOrderReg";
            this.FebDokToolStripOrderReg.Size = new System.Drawing.Size(28, 28);
            this.FebDokToolStripOrderReg.Text = "Order register";
            this.FebDokToolStripOrderReg.Click += new System.EventHandler(this.FebDokMenuRegisterOrderRegister_Click);
            // 
            // FebDokToolStripAddressReg
            // 
            this.FebDokToolStripAddressReg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FebDokToolStripAddressReg.Image = global::IxdeDex.Properties.Resources.adress2;
            this.FebDokToolStripAddressReg.ImageTransparentColor = System.Drawing.Color.White;
            this.FebDokToolStripAddressReg.Name = "FebDokToolStripAddressReg";
            this.FebDokToolStripAddressReg.Size = new System.Drawing.Size(28, 28);
            this.FebDokToolStripAddressReg.Text = "Address register";
            this.FebDokToolStripAddressReg.Click += new System.EventHandler(this.FebDokMenuRegisterAddressRegister_Click);
            // 
            // FebDokToolStripMiaReg
            // 
            this.FebDokToolStripMiaReg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FebDokToolStripMiaReg.Image = global::IxdeDex.Properties.Resources.mia2;
            this.FebDokToolStripMiaReg.ImageTransparentColor = System.Drawing.Color.White;
            this.FebDokToolStripMiaReg.Name = "FebDokToolStripMiaReg";
            this.FebDokToolStripMiaReg.Size = new System.Drawing.Size(28, 28);
            this.FebDokToolStripMiaReg.Text = "Installation supply application form register";
            this.FebDokToolStripMiaReg.Click += new System.EventHandler(this.FebDokMenuRegisterIsafRegister_Click);
            // 
            // FebDokToolStripNewInstallationSeparator
            // 
            this.FebDokToolStripNewInstallationSeparator.Name = "FebDokToolStripNewInstallationSeparator";
            this.FebDokToolStripNewInstallationSeparator.Size = new System.Drawing.Size(6, 31);
            // 
            // FebDokToolStripNewInstallation
            // 
            this.FebDokToolStripNewInstallation.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FebDokToolStripNewInstallation.Image = global::IxdeDex.Properties.Resources.ny2;
            this.FebDokToolStripNewInstallation.ImageTransparentColor = System.Drawing.Color.Black;
            this.FebDokToolStripNewInstallation.Name = "FebDokToolStripNewInstallation";
            this.FebDokToolStripNewInstallation.Size = new System.Drawing.Size(28, 28);
            this.FebDokToolStripNewInstallation.Text = "New installation";
            this.FebDokToolStripNewInstallation.Click += new System.EventHandler(this.FebDokMenuPlantNewPlant_Click);
            // 
            // FebDokToolStripInstallationReg
            // 
            this.FebDokToolStripInstallationReg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FebDokToolStripInstallationReg.Image = global::IxdeDex.Properties.Resources.open2;
            this.FebDokToolStripInstallationReg.ImageTransparentColor = System.Drawing.Color.Black;
            this.FebDokToolStripInstallationReg.Name = "FebDokToolStripInstallationReg";
            this.FebDokToolStripInstallationReg.Size = new System.Drawing.Size(28, 28);
            this.FebDokToolStripInstallationReg.Text = "Installation register";
            this.FebDokToolStripInstallationReg.Click += new System.EventHandler(this.FebDokMenuRegisterPlantRegister_Click);
            // 
            // FebDokToolStripExitSeparator
            // 
            this.FebDokToolStripExitSeparator.Name = "FebDokToolStripExitSeparator";
            this.FebDokToolStripExitSeparator.Size = new System.Drawing.Size(6, 31);
            // 
            // FebDokToolStripHelp
            // 
            this.FebDokToolStripHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FebDokToolStripHelp.Image = global::IxdeDex.Properties.Resources.question2;
            this.FebDokToolStripHelp.ImageTransparentColor = System.Drawing.Color.Black;
            this.FebDokToolStripHelp.MergeIndex = 7;
            this.FebDokToolStripHelp.Name = "FebDokToolStripHelp";
            this.FebDokToolStripHelp.Size = new System.Drawing.Size(28, 28);
            this.FebDokToolStripHelp.Text = "About FEBDOK";
            this.FebDokToolStripHelp.Click += new System.EventHandler(this.FebDokMenuHelpAbout_Click);
            // 
            // FebDokToolStripSqlUpdateAvailable
            // 
            this.FebDokToolStripSqlUpdateAvailable.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FebDokToolStripSqlUpdateAvailable.Image = ((System.Drawing.Image)(resources.GetObject("FebDokToolStripSqlUpdateAvailable.Image")));
            this.FebDokToolStripSqlUpdateAvailable.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FebDokToolStripSqlUpdateAvailable.Name = "FebDokToolStripSqlUpdateAvailable";
            this.FebDokToolStripSqlUpdateAvailable.Size = new System.Drawing.Size(28, 28);
            this.FebDokToolStripSqlUpdateAvailable.Text = "IDS_SQLNELFOREG_UPDATABLE";
            this.FebDokToolStripSqlUpdateAvailable.ToolTipText = "IDS_SQLNELFOREG_UPDATABLE";
            this.FebDokToolStripSqlUpdateAvailable.Visible = false;
            this.FebDokToolStripSqlUpdateAvailable.Click += new System.EventHandler(this.FebDokToolStripSqlUpdateAvailable_Click);
            // 
            // FebdoktoolStripMessage
            // 
            this.FebdoktoolStripMessage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FebdoktoolStripMessage.Image = global::IxdeDex.Properties.Resources.FI4389_message_warning_24;
            this.FebdoktoolStripMessage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FebdoktoolStripMessage.Name = "FebdoktoolStripMessage";
            this.FebdoktoolStripMessage.Size = new System.Drawing.Size(28, 28);
            this.FebdoktoolStripMessage.Text = "Message";
            this.FebdoktoolStripMessage.Visible = false;
            this.FebdoktoolStripMessage.Click += new System.EventHandler(this.toolStripMsgPicBtn_Click);
            // 
            // FebDokToolStripExit
            // 
            this.FebDokToolStripExit.Image = global::IxdeDex.Properties.Resources.exit;
            this.FebDokToolStripExit.Name = "FebDokToolStripExit";
            this.FebDokToolStripExit.Size = new System.Drawing.Size(53, 28);
            this.FebDokToolStripExit.Text = "EXIT";
            this.FebDokToolStripExit.Visible = false;
            this.FebDokToolStripExit.Click += new System.EventHandler(this.FebDokMenuPlantExit_Click);
            // 
            // backgroundWorkerLoadDialogs
            // 
            this.backgroundWorkerLoadDialogs.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerLoadDialogs_DoWork);
            this.backgroundWorkerLoadDialogs.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerLoadDialogs_RunWorkerCompleted);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // backgroundWorkerLicenseUpdate
            // 
            this.backgroundWorkerLicenseUpdate.WorkerSupportsCancellation = true;
            this.backgroundWorkerLicenseUpdate.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerLicenseUpdate_DoWork);
            this.backgroundWorkerLicenseUpdate.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerLicenseUpdate_RunWorkerCompleted);
            // 
            // backgroundWorkerStartupProcedures
            // 
            this.backgroundWorkerStartupProcedures.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerStartupProcedures_DoWork);
            // 
            // FebDokFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.FebDokToolStrip);
            this.Controls.Add(this.FebPlantViewSplitter);
            this.Controls.Add(this.FebDokStatusStrip);
            this.Controls.Add(this.FebDokMenu);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.FebDokMenu;
            this.Name = "FebDokFrm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "FebDok";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FebDokFrm_FormClosing);
            this.Load += new System.EventHandler(this.FebDokFrm_Load);
            this.Shown += new System.EventHandler(this.FebDokFrm_Shown);
            this.ResizeEnd += new System.EventHandler(this.FebDokFrm_ResizeEnd);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FebDokFrm_Paint);
            this.FebDokMenu.ResumeLayout(false);
            this.FebDokMenu.PerformLayout();
            this.FebDokStatusStrip.ResumeLayout(false);
            this.FebDokStatusStrip.PerformLayout();
            this.FebDokToolStrip.ResumeLayout(false);
            this.FebDokToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
