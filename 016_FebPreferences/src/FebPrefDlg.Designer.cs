namespace FebPreferences
{
	partial class FebPrefDlg
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.btnInstallation = new FebGui.WinForms.FebButton(this.components);
			this.tabControl1 = new FebGui.WinForms.FebTabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.btnFebDokDefault = new FebGui.WinForms.FebButton(this.components);
			this.btnClearData = new FebGui.WinForms.FebButton(this.components);
			this.chkAdvViewing = new System.Windows.Forms.CheckBox();
			this.chk_DefPrefix = new System.Windows.Forms.CheckBox();
			this.txtPrefix = new FebGui.WinForms.FebEdit();
			this.label36 = new System.Windows.Forms.Label();
			this.lblCalculateFrom = new System.Windows.Forms.Label();
			this.cboCalculateFrom = new System.Windows.Forms.ComboBox();
			this.lblEarthingSystem = new System.Windows.Forms.Label();
			this.grpStartFrom = new System.Windows.Forms.GroupBox();
			this.rb_Generator = new System.Windows.Forms.RadioButton();
			this.rb_Trafo = new System.Windows.Forms.RadioButton();
			this.rb_OriginOfInst = new System.Windows.Forms.RadioButton();
			this.cboEarthingSystem = new System.Windows.Forms.ComboBox();
			this.lowVoltageIkZ_PE = new MelmeVik.LowVoltageIkZ();
			this.lowVoltageIkZ_N = new MelmeVik.LowVoltageIkZ();
			this.lowVoltageIkZ_L = new MelmeVik.LowVoltageIkZ();
			this.txt_Frequency = new FebGui.WinForms.FebEdit();
			this.txt_SystemVoltage = new FebGui.WinForms.FebEdit();
			this.lblFreq = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.lblFreqHz = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.chk_UseSumOfLoads = new System.Windows.Forms.CheckBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.num_WarnLevDistrBoard = new System.Windows.Forms.NumericUpDown();
			this.num_WarnLevTotal = new System.Windows.Forms.NumericUpDown();
			this.grpEarthing = new System.Windows.Forms.GroupBox();
			this.rb_ImpEarth = new System.Windows.Forms.RadioButton();
			this.rb_TNS = new System.Windows.Forms.RadioButton();
			this.rb_TNCS = new System.Windows.Forms.RadioButton();
			this.rb_DC = new System.Windows.Forms.RadioButton();
			this.rb_TT = new System.Windows.Forms.RadioButton();
			this.rb_IT = new System.Windows.Forms.RadioButton();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.chk_InstSaveDisplay = new System.Windows.Forms.CheckBox();
			this.chk_InstGenerateOrder = new System.Windows.Forms.CheckBox();
			this.grpMailSettings = new System.Windows.Forms.GroupBox();
			this.chkUseSSL = new System.Windows.Forms.CheckBox();
			this.label49 = new System.Windows.Forms.Label();
			this.txtMailtoTest = new FebGui.WinForms.FebEdit();
			this.btnTestMail = new FebGui.WinForms.FebButton(this.components);
			this.lblMailAuthentication = new System.Windows.Forms.Label();
			this.cboMailAuthMethod = new System.Windows.Forms.ComboBox();
			this.lblMailFrom = new System.Windows.Forms.Label();
			this.txtMailFrom = new FebGui.WinForms.FebEdit();
			this.lblMailPassword = new System.Windows.Forms.Label();
			this.txtMailPassword = new FebGui.WinForms.FebEdit();
			this.lblMailUserName = new System.Windows.Forms.Label();
			this.txtMailUserName = new FebGui.WinForms.FebEdit();
			this.lblMailPort = new System.Windows.Forms.Label();
			this.txtMailPort = new FebGui.WinForms.FebEdit();
			this.lblMailServer = new System.Windows.Forms.Label();
			this.txtMailServer = new FebGui.WinForms.FebEdit();
			this.label32 = new System.Windows.Forms.Label();
			this.cboMailConfig = new System.Windows.Forms.ComboBox();
			this.grp_EdokPg2 = new System.Windows.Forms.GroupBox();
			this.label13 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.txt_PasswordPg2 = new FebGui.WinForms.FebEdit();
			this.txt_UserNamePg2 = new FebGui.WinForms.FebEdit();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.lblNumberOfMod = new System.Windows.Forms.Label();
			this.txtNumberOfMod = new FebGui.WinForms.FebEdit();
			this.chk_AutoSavePg2 = new System.Windows.Forms.CheckBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.label11 = new System.Windows.Forms.Label();
			this.cbo_DaysBackupPg2 = new System.Windows.Forms.ComboBox();
			this.chk_AutoBackup = new System.Windows.Forms.CheckBox();
			this.label10 = new System.Windows.Forms.Label();
			this.txt_BackupPath = new FebGui.WinForms.FebEdit();
			this.btn_BackupBrowsePg2 = new FebGui.WinForms.FebButton(this.components);
			this.chk_UseProjRegPg2 = new System.Windows.Forms.CheckBox();
			this.chk_ShowSelAtStartupPg2 = new System.Windows.Forms.CheckBox();
			this.label9 = new System.Windows.Forms.Label();
			this.txt_TorletraRegVersion = new FebGui.WinForms.FebEdit();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.btn_RemoveLogoPg2 = new FebGui.WinForms.FebButton(this.components);
			this.btn_BrowseLogoPg2 = new FebGui.WinForms.FebButton(this.components);
			this.picCompanyLogo = new System.Windows.Forms.PictureBox();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.label65 = new System.Windows.Forms.Label();
			this.txtCableDescription1 = new FebGui.WinForms.FebEdit();
			this.label45 = new System.Windows.Forms.Label();
			this.list_SelCableTypesPg3 = new System.Windows.Forms.DataGridView();
			this.list_CableTypesPg3 = new System.Windows.Forms.DataGridView();
			this.chk_ShowObsoletePg3 = new System.Windows.Forms.CheckBox();
			this.label15 = new System.Windows.Forms.Label();
			this.rb_Bs7671Pg3 = new System.Windows.Forms.RadioButton();
			this.rb_FinPg3 = new System.Windows.Forms.RadioButton();
			this.label14 = new System.Windows.Forms.Label();
			this.rb_DanPg3 = new System.Windows.Forms.RadioButton();
			this.rb_NorPg3 = new System.Windows.Forms.RadioButton();
			this.rb_SwePg3 = new System.Windows.Forms.RadioButton();
			this.btn_RemovePg3 = new FebGui.WinForms.FebButton(this.components);
			this.btn_AddPg3 = new FebGui.WinForms.FebButton(this.components);
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.label46 = new System.Windows.Forms.Label();
			this.list_DefPdPg4 = new System.Windows.Forms.DataGridView();
			this.list_PdPg4 = new System.Windows.Forms.DataGridView();
			this.chk_ShowObsoletePg4 = new System.Windows.Forms.CheckBox();
			this.label16 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.btn_RemovePg4 = new FebGui.WinForms.FebButton(this.components);
			this.btn_AddPg4 = new FebGui.WinForms.FebButton(this.components);
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.btn_FolderBrowsePg5 = new FebGui.WinForms.FebButton(this.components);
			this.txt_FolderLocPg5 = new FebGui.WinForms.FebEdit();
			this.label31 = new System.Windows.Forms.Label();
			this.label30 = new System.Windows.Forms.Label();
			this.txt_EmailInstallerReturn = new FebGui.WinForms.FebEdit();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.btn_SelDnoPg5 = new FebGui.WinForms.FebButton(this.components);
			this.label29 = new System.Windows.Forms.Label();
			this.txt_ContactTelPg5 = new FebGui.WinForms.FebEdit();
			this.label28 = new System.Windows.Forms.Label();
			this.txt_ContactPersonPg5 = new FebGui.WinForms.FebEdit();
			this.label27 = new System.Windows.Forms.Label();
			this.txt_EmailSupplyPg5 = new FebGui.WinForms.FebEdit();
			this.label26 = new System.Windows.Forms.Label();
			this.txt_RegNoPg5 = new FebGui.WinForms.FebEdit();
			this.txt_FaxPg5 = new FebGui.WinForms.FebEdit();
			this.label25 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.txt_PhonePg5 = new FebGui.WinForms.FebEdit();
			this.label23 = new System.Windows.Forms.Label();
			this.txt_EmailPg5 = new FebGui.WinForms.FebEdit();
			this.label22 = new System.Windows.Forms.Label();
			this.txt_TownPg5 = new FebGui.WinForms.FebEdit();
			this.txt_ZipCodePg5 = new FebGui.WinForms.FebEdit();
			this.label21 = new System.Windows.Forms.Label();
			this.txt_PoBoxPg5 = new FebGui.WinForms.FebEdit();
			this.label20 = new System.Windows.Forms.Label();
			this.txt_StreetPg5 = new FebGui.WinForms.FebEdit();
			this.label19 = new System.Windows.Forms.Label();
			this.txt_DepartmentPg5 = new FebGui.WinForms.FebEdit();
			this.label18 = new System.Windows.Forms.Label();
			this.txt_NamePg5 = new FebGui.WinForms.FebEdit();
			this.tabPage6 = new System.Windows.Forms.TabPage();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.label48 = new System.Windows.Forms.Label();
			this.label47 = new System.Windows.Forms.Label();
			this.btnRemoveRead = new FebGui.WinForms.FebButton(this.components);
			this.btnAddRead = new FebGui.WinForms.FebButton(this.components);
			this.btnRemoveModify = new FebGui.WinForms.FebButton(this.components);
			this.btnAddModify = new FebGui.WinForms.FebButton(this.components);
			this.label44 = new System.Windows.Forms.Label();
			this.label35 = new System.Windows.Forms.Label();
			this.list_UserReadPg6 = new System.Windows.Forms.DataGridView();
			this.list_UserModifyPg6 = new System.Windows.Forms.DataGridView();
			this.label34 = new System.Windows.Forms.Label();
			this.list_UserNamePg6 = new System.Windows.Forms.DataGridView();
			this.tabPage7 = new System.Windows.Forms.TabPage();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.btnWeb = new FebGui.WinForms.FebButton(this.components);
			this.label8 = new System.Windows.Forms.Label();
			this.txt_WebPg7 = new FebGui.WinForms.FebEdit();
			this.label33 = new System.Windows.Forms.Label();
			this.txt_CountryPg7 = new FebGui.WinForms.FebEdit();
			this.btn_SendMailPg7 = new FebGui.WinForms.FebButton(this.components);
			this.label37 = new System.Windows.Forms.Label();
			this.txt_PhonePg7 = new FebGui.WinForms.FebEdit();
			this.label38 = new System.Windows.Forms.Label();
			this.txt_EmailPg7 = new FebGui.WinForms.FebEdit();
			this.label39 = new System.Windows.Forms.Label();
			this.txt_TownPg7 = new FebGui.WinForms.FebEdit();
			this.txt_ZipCodePg7 = new FebGui.WinForms.FebEdit();
			this.label40 = new System.Windows.Forms.Label();
			this.txt_PoBoxPg7 = new FebGui.WinForms.FebEdit();
			this.label41 = new System.Windows.Forms.Label();
			this.txt_StreetPg7 = new FebGui.WinForms.FebEdit();
			this.label42 = new System.Windows.Forms.Label();
			this.txt_DepPg7 = new FebGui.WinForms.FebEdit();
			this.label43 = new System.Windows.Forms.Label();
			this.txt_NamePg7 = new FebGui.WinForms.FebEdit();
			this.tabPage8 = new System.Windows.Forms.TabPage();
			this.btnColourOriginalReset = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.pnlOverviewDiagramMarking = new System.Windows.Forms.Panel();
			this.pnlOverviewDiagramWarning = new System.Windows.Forms.Panel();
			this.pnlOverviewDiagramError = new System.Windows.Forms.Panel();
			this.pnlOverviewDiagramNormal = new System.Windows.Forms.Panel();
			this.pnlOverviewDiagramBack = new System.Windows.Forms.Panel();
			this.pnlOverviewDiagram = new FebColourSettingDiagram();
			this.btnOverviewDiagramMarking = new System.Windows.Forms.Button();
			this.btnOverviewDiagramWarning = new System.Windows.Forms.Button();
			this.btnOverviewDiagramError = new System.Windows.Forms.Button();
			this.btnOverviewDiagramNormal = new System.Windows.Forms.Button();
			this.btnOverviewDiagramBack = new System.Windows.Forms.Button();
			this.label6 = new System.Windows.Forms.Label();
			this.label50 = new System.Windows.Forms.Label();
			this.label51 = new System.Windows.Forms.Label();
			this.label52 = new System.Windows.Forms.Label();
			this.label53 = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.pnlDistributionBoardDiagramMarking = new System.Windows.Forms.Panel();
			this.pnlDistributionBoardDiagramWarning = new System.Windows.Forms.Panel();
			this.pnlDistributionBoardDiagramError = new System.Windows.Forms.Panel();
			this.pnlDistributionBoardDiagramNormal = new System.Windows.Forms.Panel();
			this.pnlDistributionBoardDiagramBack = new System.Windows.Forms.Panel();
			this.pnlDistributionBoardDiagram = new FebColourSettingDiagram();
			this.btnDistributionBoardDiagramMarking = new System.Windows.Forms.Button();
			this.btnDistributionBoardDiagramWarning = new System.Windows.Forms.Button();
			this.btnDistributionBoardError = new System.Windows.Forms.Button();
			this.btnDistributionBoardNormal = new System.Windows.Forms.Button();
			this.btnDistributionBoardDiagramBack = new System.Windows.Forms.Button();
			this.label54 = new System.Windows.Forms.Label();
			this.label55 = new System.Windows.Forms.Label();
			this.label56 = new System.Windows.Forms.Label();
			this.label57 = new System.Windows.Forms.Label();
			this.label58 = new System.Windows.Forms.Label();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.pnlCircuitDlgMarking = new System.Windows.Forms.Panel();
			this.pnlCircuitDlgWarning = new System.Windows.Forms.Panel();
			this.pnlCircuitDlgError = new System.Windows.Forms.Panel();
			this.pnlCircuitDlgNormal = new System.Windows.Forms.Panel();
			this.pnlCircuitDlgBack = new System.Windows.Forms.Panel();
			this.pnlCircuitDlgDiagram = new FebColourSettingDiagram();
			this.btnCircuitDlgMarking = new System.Windows.Forms.Button();
			this.btnCircuitDlgWarning = new System.Windows.Forms.Button();
			this.btnCircuitDlgError = new System.Windows.Forms.Button();
			this.btnCircuitDlgNormal = new System.Windows.Forms.Button();
			this.btnCircuitDlgBack = new System.Windows.Forms.Button();
			this.label59 = new System.Windows.Forms.Label();
			this.label60 = new System.Windows.Forms.Label();
			this.label61 = new System.Windows.Forms.Label();
			this.label62 = new System.Windows.Forms.Label();
			this.label63 = new System.Windows.Forms.Label();
			this.label64 = new System.Windows.Forms.Label();
			this.btnDlgWindowBackColour = new System.Windows.Forms.Button();
			this.pnlDlgWindowBackColour = new System.Windows.Forms.Panel();
			this.tabPage9 = new System.Windows.Forms.TabPage();
			this.groupBox11 = new System.Windows.Forms.GroupBox();
			this.lblPg9_NumberOfLicenseDepartments = new System.Windows.Forms.Label();
			this.txtPg9_NumberOfLicenseDepartments = new FebGui.WinForms.FebEdit();
			this.txtPg9_NumberOfAccessRights = new FebGui.WinForms.FebEdit();
			this.txtPg9_TotalNumberOfAccessRights = new FebGui.WinForms.FebEdit();
			this.txtPg9_LicenseType = new FebGui.WinForms.FebEdit();
			this.txtPg9_LicenseNo = new FebGui.WinForms.FebEdit();
			this.lblPg9_ManufacturerTest = new System.Windows.Forms.Label();
			this.picPg9_ManufacturerTest = new System.Windows.Forms.PictureBox();
			this.lblPg9_FebBibSubscription = new System.Windows.Forms.Label();
			this.picPg9_FebBibSubscription = new System.Windows.Forms.PictureBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblPg9_ImpEarthNet = new System.Windows.Forms.Label();
			this.picPg9_GenCmplt = new System.Windows.Forms.PictureBox();
			this.imgPg9_Torletra_logo = new System.Windows.Forms.PictureBox();
			this.imgPg9_Lanmebex_logo = new System.Windows.Forms.PictureBox();
			this.imgPg9_Rentevia_logo = new System.Windows.Forms.PictureBox();
			this.lblPg9_Ifc = new System.Windows.Forms.Label();
			this.picPg9_ImpEarthNet = new System.Windows.Forms.PictureBox();
			this.picPg9_Ifc = new System.Windows.Forms.PictureBox();
			this.picPg9_Lan_Eng = new System.Windows.Forms.PictureBox();
			this.lblPg9_GenCmplt = new System.Windows.Forms.Label();
			this.picPg9_Lan_Fin = new System.Windows.Forms.PictureBox();
			this.picPg9_Dim_Swe = new System.Windows.Forms.PictureBox();
			this.picPg9_Dim_Dan = new System.Windows.Forms.PictureBox();
			this.picPg9_Dim_Fin = new System.Windows.Forms.PictureBox();
			this.picPg9_Dim_Eng = new System.Windows.Forms.PictureBox();
			this.picPg9_Lan_Nor = new System.Windows.Forms.PictureBox();
			this.picPg9_Lan_Swe = new System.Windows.Forms.PictureBox();
			this.picPg9_Lan_Dan = new System.Windows.Forms.PictureBox();
			this.picPg9_Dim_Nor = new System.Windows.Forms.PictureBox();
			this.lblPg9_English = new System.Windows.Forms.Label();
			this.lblPg9_Finnish = new System.Windows.Forms.Label();
			this.lblPg9_Danish = new System.Windows.Forms.Label();
			this.lblPg9_Swedish = new System.Windows.Forms.Label();
			this.lblPg9_Norwegian = new System.Windows.Forms.Label();
			this.lblPg9_Language = new System.Windows.Forms.Label();
			this.lblPg9_Dim = new System.Windows.Forms.Label();
			this.label70 = new System.Windows.Forms.Label();
			this.label69 = new System.Windows.Forms.Label();
			this.label68 = new System.Windows.Forms.Label();
			this.label67 = new System.Windows.Forms.Label();
			this.txtPg9_Name = new FebGui.WinForms.FebEdit();
			this.txtPg9_PostalCodeName = new FebGui.WinForms.FebEdit();
			this.txtPg9_Web = new FebGui.WinForms.FebEdit();
			this.label66 = new System.Windows.Forms.Label();
			this.txtPg9_OrgNo = new FebGui.WinForms.FebEdit();
			this.txtPg9_EMail = new FebGui.WinForms.FebEdit();
			this.txtPg9_Mobile = new FebGui.WinForms.FebEdit();
			this.txtPg9_Fax = new FebGui.WinForms.FebEdit();
			this.txtPg9_Phone = new FebGui.WinForms.FebEdit();
			this.txtPg9_Contry = new FebGui.WinForms.FebEdit();
			this.txtPg9_PostalCode = new FebGui.WinForms.FebEdit();
			this.txtPg9_PostOfficeBox = new FebGui.WinForms.FebEdit();
			this.txtPg9_StreetAddress = new FebGui.WinForms.FebEdit();
			this.txtPg9_Department = new FebGui.WinForms.FebEdit();
			this.lbl_Com_Phone = new System.Windows.Forms.Label();
			this.lbl_Com_Fax = new System.Windows.Forms.Label();
			this.lbl_Com_Mobile = new System.Windows.Forms.Label();
			this.lbl_Com_EMail = new System.Windows.Forms.Label();
			this.lbl_Com_OrgNo = new System.Windows.Forms.Label();
			this.lbl_Com_Contry = new System.Windows.Forms.Label();
			this.lbl_Com_PostNo = new System.Windows.Forms.Label();
			this.lbl_Com_PostBox = new System.Windows.Forms.Label();
			this.lbl_Com_Adress = new System.Windows.Forms.Label();
			this.lbl_Com_Department = new System.Windows.Forms.Label();
			this.lbl_Com_Company = new System.Windows.Forms.Label();
			this.btnFilePathFeat = new FebGui.WinForms.FebButton(this.components);
			this.btnCableTypes = new FebGui.WinForms.FebButton(this.components);
			this.btnPd = new FebGui.WinForms.FebButton(this.components);
			this.btnUtility = new FebGui.WinForms.FebButton(this.components);
			this.btnUserRights = new FebGui.WinForms.FebButton(this.components);
			this.btnSupport = new FebGui.WinForms.FebButton(this.components);
			this.btnColorSelect = new FebGui.WinForms.FebButton(this.components);
			this.btnLicensee = new FebGui.WinForms.FebButton(this.components);
			this.iml_CheckUncheck = new System.Windows.Forms.ImageList(this.components);
			this.btnOk = new FebGui.WinForms.FebButton(this.components);
			this.btnCancel = new FebGui.WinForms.FebButton(this.components);
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.grpStartFrom.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.num_WarnLevDistrBoard)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.num_WarnLevTotal)).BeginInit();
			this.grpEarthing.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.grpMailSettings.SuspendLayout();
			this.grp_EdokPg2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.groupBox6.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picCompanyLogo)).BeginInit();
			this.tabPage3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.list_SelCableTypesPg3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.list_CableTypesPg3)).BeginInit();
			this.tabPage4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.list_DefPdPg4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.list_PdPg4)).BeginInit();
			this.tabPage5.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.tabPage6.SuspendLayout();
			this.groupBox9.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.list_UserReadPg6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.list_UserModifyPg6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.list_UserNamePg6)).BeginInit();
			this.tabPage7.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.tabPage8.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox10.SuspendLayout();
			this.tabPage9.SuspendLayout();
			this.groupBox11.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picPg9_ManufacturerTest)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picPg9_FebBibSubscription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picPg9_GenCmplt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgPg9_Torletra_logo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgPg9_Lanmebex_logo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgPg9_Rentevia_logo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picPg9_ImpEarthNet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picPg9_Ifc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picPg9_Lan_Eng)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picPg9_Lan_Fin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picPg9_Dim_Swe)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picPg9_Dim_Dan)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picPg9_Dim_Fin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picPg9_Dim_Eng)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picPg9_Lan_Nor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picPg9_Lan_Swe)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picPg9_Lan_Dan)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picPg9_Dim_Nor)).BeginInit();
			this.SuspendLayout();
			// 
			// btnInstallation
			// 
			this.btnInstallation.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnInstallation.Location = new System.Drawing.Point(9, 6);
			this.btnInstallation.Name = "btnInstallation";
			this.btnInstallation.Size = new System.Drawing.Size(147, 29);
			this.btnInstallation.TabIndex = 0;
			this.btnInstallation.Text = "Installation";
			this.btnInstallation.UseMnemonic = false;
			this.btnInstallation.UseVisualStyleBackColor = true;
			this.btnInstallation.Click += new System.EventHandler(this.btnInstallation_Click);
			// 
			// tabControl1
			// 
			this.tabControl1.Alignment = System.Windows.Forms.TabAlignment.Right;
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Controls.Add(this.tabPage4);
			this.tabControl1.Controls.Add(this.tabPage5);
			this.tabControl1.Controls.Add(this.tabPage6);
			this.tabControl1.Controls.Add(this.tabPage7);
			this.tabControl1.Controls.Add(this.tabPage8);
			this.tabControl1.Controls.Add(this.tabPage9);
			this.tabControl1.ItemSize = new System.Drawing.Size(58, 10);
			this.tabControl1.Location = new System.Drawing.Point(162, 6);
			this.tabControl1.Multiline = true;
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(843, 681);
			this.tabControl1.TabIndex = 1;
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.tabPage1.Controls.Add(this.btnFebDokDefault);
			this.tabPage1.Controls.Add(this.btnClearData);
			this.tabPage1.Controls.Add(this.chkAdvViewing);
			this.tabPage1.Controls.Add(this.chk_DefPrefix);
			this.tabPage1.Controls.Add(this.txtPrefix);
			this.tabPage1.Controls.Add(this.label36);
			this.tabPage1.Controls.Add(this.lblCalculateFrom);
			this.tabPage1.Controls.Add(this.cboCalculateFrom);
			this.tabPage1.Controls.Add(this.lblEarthingSystem);
			this.tabPage1.Controls.Add(this.grpStartFrom);
			this.tabPage1.Controls.Add(this.cboEarthingSystem);
			this.tabPage1.Controls.Add(this.lowVoltageIkZ_PE);
			this.tabPage1.Controls.Add(this.lowVoltageIkZ_N);
			this.tabPage1.Controls.Add(this.lowVoltageIkZ_L);
			this.tabPage1.Controls.Add(this.txt_Frequency);
			this.tabPage1.Controls.Add(this.txt_SystemVoltage);
			this.tabPage1.Controls.Add(this.lblFreq);
			this.tabPage1.Controls.Add(this.label7);
			this.tabPage1.Controls.Add(this.lblFreqHz);
			this.tabPage1.Controls.Add(this.label5);
			this.tabPage1.Controls.Add(this.groupBox2);
			this.tabPage1.Controls.Add(this.grpEarthing);
			this.tabPage1.Location = new System.Drawing.Point(4, 4);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(825, 673);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "tabPage1";
			this.tabPage1.Enter += new System.EventHandler(this.tabPage1_Enter);
			this.tabPage1.Leave += new System.EventHandler(this.tabPage1_Leave);
			// 
			// btnFebDokDefault
			// 
			this.btnFebDokDefault.BackColor = System.Drawing.SystemColors.Control;
			this.btnFebDokDefault.Location = new System.Drawing.Point(654, 401);
			this.btnFebDokDefault.Name = "btnFebDokDefault";
			this.btnFebDokDefault.Size = new System.Drawing.Size(156, 24);
			this.btnFebDokDefault.TabIndex = 564;
			this.btnFebDokDefault.Text = "FEBDOK default values";
			this.btnFebDokDefault.UseMnemonic = false;
			this.btnFebDokDefault.UseVisualStyleBackColor = true;
			this.btnFebDokDefault.Click += new System.EventHandler(this.btnFebDokDefault_Click);
			// 
			// btnClearData
			// 
			this.btnClearData.BackColor = System.Drawing.SystemColors.Control;
			this.btnClearData.Location = new System.Drawing.Point(654, 360);
			this.btnClearData.Name = "btnClearData";
			this.btnClearData.Size = new System.Drawing.Size(156, 24);
			this.btnClearData.TabIndex = 563;
			this.btnClearData.Text = "Clear data";
			this.btnClearData.UseMnemonic = false;
			this.btnClearData.UseVisualStyleBackColor = true;
			this.btnClearData.Click += new System.EventHandler(this.btnClearData_Click);
			// 
			// chkAdvViewing
			// 
			this.chkAdvViewing.Appearance = System.Windows.Forms.Appearance.Button;
			this.chkAdvViewing.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.chkAdvViewing.Location = new System.Drawing.Point(654, 319);
			this.chkAdvViewing.Name = "chkAdvViewing";
			this.chkAdvViewing.Size = new System.Drawing.Size(156, 24);
			this.chkAdvViewing.TabIndex = 562;
			this.chkAdvViewing.Text = "Advanced viewing";
			this.chkAdvViewing.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.chkAdvViewing.UseMnemonic = false;
			this.chkAdvViewing.UseVisualStyleBackColor = true;
			this.chkAdvViewing.CheckedChanged += new System.EventHandler(this.chkAdvViewing_CheckedChanged);
			// 
			// chk_DefPrefix
			// 
			this.chk_DefPrefix.AutoSize = true;
			this.chk_DefPrefix.Location = new System.Drawing.Point(252, 107);
			this.chk_DefPrefix.Name = "chk_DefPrefix";
			this.chk_DefPrefix.Size = new System.Drawing.Size(52, 17);
			this.chk_DefPrefix.TabIndex = 0;
			this.chk_DefPrefix.Text = "Apply";
			this.chk_DefPrefix.UseMnemonic = false;
			this.chk_DefPrefix.UseVisualStyleBackColor = true;
			this.chk_DefPrefix.Visible = false;
			this.chk_DefPrefix.CheckedChanged += new System.EventHandler(this.chk_DefPrefix_CheckedChanged);
			// 
			// txtPrefix
			// 
			this.txtPrefix.BackColor = System.Drawing.Color.White;
			this.txtPrefix.DoubleValue = 0;
			this.txtPrefix.FloatValue = 0F;
			this.txtPrefix.ForeColor = System.Drawing.Color.Black;
			this.txtPrefix.IntegerValue = 0;
			this.txtPrefix.Location = new System.Drawing.Point(173, 105);
			this.txtPrefix.MaxDoubleValue = 0D;
			this.txtPrefix.MaxFloatValue = 0F;
			this.txtPrefix.MaxIntValue = 0;
			this.txtPrefix.MaxNumberOfDesimals = 0;
			this.txtPrefix.MaxValueSet = false;
			this.txtPrefix.MinDoubleValue = 0D;
			this.txtPrefix.MinFloatValue = 0F;
			this.txtPrefix.MinIntValue = 0;
			this.txtPrefix.MinValueSet = false;
			this.txtPrefix.Multiplier = 1D;
			this.txtPrefix.Name = "txtPrefix";
			this.txtPrefix.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			this.txtPrefix.Size = new System.Drawing.Size(73, 20);
			this.txtPrefix.StringValue = "";
			this.txtPrefix.TabIndex = 15;
			this.txtPrefix.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// label36
			// 
			this.label36.AutoSize = true;
			this.label36.Location = new System.Drawing.Point(12, 108);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(132, 13);
			this.label36.TabIndex = 560;
			this.label36.Text = "Default prefix for circuit Ids";
			this.label36.UseMnemonic = false;
			// 
			// lblCalculateFrom
			// 
			this.lblCalculateFrom.AutoSize = true;
			this.lblCalculateFrom.Location = new System.Drawing.Point(497, 147);
			this.lblCalculateFrom.Name = "lblCalculateFrom";
			this.lblCalculateFrom.Size = new System.Drawing.Size(74, 13);
			this.lblCalculateFrom.TabIndex = 559;
			this.lblCalculateFrom.Text = "Calculate from";
			this.lblCalculateFrom.UseMnemonic = false;
			this.lblCalculateFrom.Visible = false;
			// 
			// cboCalculateFrom
			// 
			this.cboCalculateFrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboCalculateFrom.FormattingEnabled = true;
			this.cboCalculateFrom.Location = new System.Drawing.Point(658, 144);
			this.cboCalculateFrom.Name = "cboCalculateFrom";
			this.cboCalculateFrom.Size = new System.Drawing.Size(121, 21);
			this.cboCalculateFrom.TabIndex = 558;
			this.cboCalculateFrom.Visible = false;
			this.cboCalculateFrom.SelectedIndexChanged += new System.EventHandler(this.cboCalculateFrom_SelectedIndexChanged);
			// 
			// lblEarthingSystem
			// 
			this.lblEarthingSystem.AutoSize = true;
			this.lblEarthingSystem.Location = new System.Drawing.Point(12, 29);
			this.lblEarthingSystem.Name = "lblEarthingSystem";
			this.lblEarthingSystem.Size = new System.Drawing.Size(81, 13);
			this.lblEarthingSystem.TabIndex = 557;
			this.lblEarthingSystem.Text = "Earthing system";
			this.lblEarthingSystem.UseMnemonic = false;
			// 
			// grpStartFrom
			// 
			this.grpStartFrom.Controls.Add(this.rb_Generator);
			this.grpStartFrom.Controls.Add(this.rb_Trafo);
			this.grpStartFrom.Controls.Add(this.rb_OriginOfInst);
			this.grpStartFrom.Location = new System.Drawing.Point(634, 168);
			this.grpStartFrom.Name = "grpStartFrom";
			this.grpStartFrom.Size = new System.Drawing.Size(176, 135);
			this.grpStartFrom.TabIndex = 5;
			this.grpStartFrom.TabStop = false;
			this.grpStartFrom.Text = "Calculate from";
			this.grpStartFrom.Visible = false;
			// 
			// rb_Generator
			// 
			this.rb_Generator.Location = new System.Drawing.Point(7, 100);
			this.rb_Generator.Name = "rb_Generator";
			this.rb_Generator.Size = new System.Drawing.Size(164, 24);
			this.rb_Generator.TabIndex = 2;
			this.rb_Generator.TabStop = true;
			this.rb_Generator.Text = "Generator";
			this.rb_Generator.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rb_Generator.UseMnemonic = false;
			this.rb_Generator.UseVisualStyleBackColor = true;
			this.rb_Generator.CheckedChanged += new System.EventHandler(this.rb_Generator_CheckedChanged);
			// 
			// rb_Trafo
			// 
			this.rb_Trafo.Location = new System.Drawing.Point(7, 70);
			this.rb_Trafo.Name = "rb_Trafo";
			this.rb_Trafo.Size = new System.Drawing.Size(164, 24);
			this.rb_Trafo.TabIndex = 1;
			this.rb_Trafo.TabStop = true;
			this.rb_Trafo.Text = "Transformer";
			this.rb_Trafo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rb_Trafo.UseMnemonic = false;
			this.rb_Trafo.UseVisualStyleBackColor = true;
			this.rb_Trafo.CheckedChanged += new System.EventHandler(this.rb_Trafo_CheckedChanged);
			// 
			// rb_OriginOfInst
			// 
			this.rb_OriginOfInst.Location = new System.Drawing.Point(7, 20);
			this.rb_OriginOfInst.Name = "rb_OriginOfInst";
			this.rb_OriginOfInst.Size = new System.Drawing.Size(164, 44);
			this.rb_OriginOfInst.TabIndex = 0;
			this.rb_OriginOfInst.TabStop = true;
			this.rb_OriginOfInst.Text = "Origin of installation /\r\nDistribution board /\r\nPoint of delivery";
			this.rb_OriginOfInst.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rb_OriginOfInst.UseMnemonic = false;
			this.rb_OriginOfInst.UseVisualStyleBackColor = true;
			this.rb_OriginOfInst.CheckedChanged += new System.EventHandler(this.rb_OriginOfInst_CheckedChanged);
			// 
			// cboEarthingSystem
			// 
			this.cboEarthingSystem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboEarthingSystem.FormattingEnabled = true;
			this.cboEarthingSystem.Location = new System.Drawing.Point(173, 26);
			this.cboEarthingSystem.Name = "cboEarthingSystem";
			this.cboEarthingSystem.Size = new System.Drawing.Size(121, 21);
			this.cboEarthingSystem.TabIndex = 556;
			this.cboEarthingSystem.SelectedIndexChanged += new System.EventHandler(this.cboEarthingSystem_SelectedIndexChanged);
			// 
			// lowVoltageIkZ_PE
			// 
			this.lowVoltageIkZ_PE.Location = new System.Drawing.Point(444, 309);
			this.lowVoltageIkZ_PE.Margin = new System.Windows.Forms.Padding(4);
			this.lowVoltageIkZ_PE.Name = "lowVoltageIkZ_PE";
			this.lowVoltageIkZ_PE.ShowImpedances = true;
			this.lowVoltageIkZ_PE.Size = new System.Drawing.Size(198, 339);
			this.lowVoltageIkZ_PE.TabIndex = 555;
			// 
			// lowVoltageIkZ_N
			// 
			this.lowVoltageIkZ_N.Location = new System.Drawing.Point(227, 309);
			this.lowVoltageIkZ_N.Margin = new System.Windows.Forms.Padding(4);
			this.lowVoltageIkZ_N.Name = "lowVoltageIkZ_N";
			this.lowVoltageIkZ_N.ShowImpedances = true;
			this.lowVoltageIkZ_N.Size = new System.Drawing.Size(198, 339);
			this.lowVoltageIkZ_N.TabIndex = 554;
			// 
			// lowVoltageIkZ_L
			// 
			this.lowVoltageIkZ_L.Location = new System.Drawing.Point(10, 309);
			this.lowVoltageIkZ_L.Margin = new System.Windows.Forms.Padding(4);
			this.lowVoltageIkZ_L.Name = "lowVoltageIkZ_L";
			this.lowVoltageIkZ_L.ShowImpedances = true;
			this.lowVoltageIkZ_L.Size = new System.Drawing.Size(198, 339);
			this.lowVoltageIkZ_L.TabIndex = 553;
			// 
			// txt_Frequency
			// 
			this.txt_Frequency.BackColor = System.Drawing.Color.White;
			this.txt_Frequency.DoubleValue = 0;
			this.txt_Frequency.FloatValue = 0F;
			this.txt_Frequency.ForeColor = System.Drawing.Color.Black;
			this.txt_Frequency.IntegerValue = 0;
			this.txt_Frequency.Location = new System.Drawing.Point(173, 79);
			this.txt_Frequency.MaxDoubleValue = 0D;
			this.txt_Frequency.MaxFloatValue = 0F;
			this.txt_Frequency.MaxIntValue = 0;
			this.txt_Frequency.MaxNumberOfDesimals = 1;
			this.txt_Frequency.MaxValueSet = false;
			this.txt_Frequency.MinDoubleValue = 0D;
			this.txt_Frequency.MinFloatValue = 0F;
			this.txt_Frequency.MinIntValue = 0;
			this.txt_Frequency.MinValueSet = false;
			this.txt_Frequency.Multiplier = 1D;
			this.txt_Frequency.Name = "txt_Frequency";
			this.txt_Frequency.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			this.txt_Frequency.Size = new System.Drawing.Size(73, 20);
			this.txt_Frequency.StringValue = "";
			this.txt_Frequency.TabIndex = 14;
			this.txt_Frequency.Text = "0,";
			this.txt_Frequency.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
			// 
			// txt_SystemVoltage
			// 
			this.txt_SystemVoltage.BackColor = System.Drawing.Color.White;
			this.txt_SystemVoltage.DoubleValue = 0;
			this.txt_SystemVoltage.FloatValue = 0F;
			this.txt_SystemVoltage.ForeColor = System.Drawing.Color.Black;
			this.txt_SystemVoltage.IntegerValue = 0;
			this.txt_SystemVoltage.Location = new System.Drawing.Point(173, 53);
			this.txt_SystemVoltage.MaxDoubleValue = 0D;
			this.txt_SystemVoltage.MaxFloatValue = 0F;
			this.txt_SystemVoltage.MaxIntValue = 0;
			this.txt_SystemVoltage.MaxNumberOfDesimals = 1;
			this.txt_SystemVoltage.MaxValueSet = false;
			this.txt_SystemVoltage.MinDoubleValue = 0D;
			this.txt_SystemVoltage.MinFloatValue = 0F;
			this.txt_SystemVoltage.MinIntValue = 0;
			this.txt_SystemVoltage.MinValueSet = false;
			this.txt_SystemVoltage.Multiplier = 1D;
			this.txt_SystemVoltage.Name = "txt_SystemVoltage";
			this.txt_SystemVoltage.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			this.txt_SystemVoltage.Size = new System.Drawing.Size(73, 20);
			this.txt_SystemVoltage.StringValue = "";
			this.txt_SystemVoltage.TabIndex = 13;
			this.txt_SystemVoltage.Text = "0,";
			this.txt_SystemVoltage.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
			this.txt_SystemVoltage.Leave += new System.EventHandler(this.txt_SystemVoltage_Leave);
			// 
			// lblFreq
			// 
			this.lblFreq.AutoSize = true;
			this.lblFreq.Location = new System.Drawing.Point(12, 82);
			this.lblFreq.Name = "lblFreq";
			this.lblFreq.Size = new System.Drawing.Size(57, 13);
			this.lblFreq.TabIndex = 12;
			this.lblFreq.Text = "Frequency";
			this.lblFreq.UseMnemonic = false;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(12, 56);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(79, 13);
			this.label7.TabIndex = 7;
			this.label7.Text = "System voltage";
			this.label7.UseMnemonic = false;
			// 
			// lblFreqHz
			// 
			this.lblFreqHz.AutoSize = true;
			this.lblFreqHz.Location = new System.Drawing.Point(252, 82);
			this.lblFreqHz.Name = "lblFreqHz";
			this.lblFreqHz.Size = new System.Drawing.Size(20, 13);
			this.lblFreqHz.TabIndex = 11;
			this.lblFreqHz.Text = "Hz";
			this.lblFreqHz.UseMnemonic = false;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(252, 55);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(14, 13);
			this.label5.TabIndex = 10;
			this.label5.Text = "V";
			this.label5.UseMnemonic = false;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.chk_UseSumOfLoads);
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Controls.Add(this.num_WarnLevDistrBoard);
			this.groupBox2.Controls.Add(this.num_WarnLevTotal);
			this.groupBox2.Location = new System.Drawing.Point(387, 18);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(406, 100);
			this.groupBox2.TabIndex = 6;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Voltage drop";
			// 
			// chk_UseSumOfLoads
			// 
			this.chk_UseSumOfLoads.AutoSize = true;
			this.chk_UseSumOfLoads.Location = new System.Drawing.Point(7, 71);
			this.chk_UseSumOfLoads.Name = "chk_UseSumOfLoads";
			this.chk_UseSumOfLoads.Size = new System.Drawing.Size(143, 17);
			this.chk_UseSumOfLoads.TabIndex = 6;
			this.chk_UseSumOfLoads.Text = "Use sum of load currents";
			this.chk_UseSumOfLoads.UseMnemonic = false;
			this.chk_UseSumOfLoads.UseVisualStyleBackColor = true;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(6, 48);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(147, 13);
			this.label4.TabIndex = 5;
			this.label4.Text = "Warning level for distr. boards";
			this.label4.UseMnemonic = false;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(377, 47);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(15, 13);
			this.label3.TabIndex = 4;
			this.label3.Text = "%";
			this.label3.UseMnemonic = false;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(377, 21);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(15, 13);
			this.label2.TabIndex = 3;
			this.label2.Text = "%";
			this.label2.UseMnemonic = false;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 22);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(110, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "Warning level for total";
			this.label1.UseMnemonic = false;
			// 
			// num_WarnLevDistrBoard
			// 
			this.num_WarnLevDistrBoard.DecimalPlaces = 1;
			this.num_WarnLevDistrBoard.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.num_WarnLevDistrBoard.Location = new System.Drawing.Point(311, 45);
			this.num_WarnLevDistrBoard.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.num_WarnLevDistrBoard.Name = "num_WarnLevDistrBoard";
			this.num_WarnLevDistrBoard.Size = new System.Drawing.Size(60, 20);
			this.num_WarnLevDistrBoard.TabIndex = 1;
			this.num_WarnLevDistrBoard.ValueChanged += new System.EventHandler(this.num_WarnLevDistrBoard_ValueChanged);
			// 
			// num_WarnLevTotal
			// 
			this.num_WarnLevTotal.DecimalPlaces = 1;
			this.num_WarnLevTotal.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.num_WarnLevTotal.Location = new System.Drawing.Point(311, 19);
			this.num_WarnLevTotal.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.num_WarnLevTotal.Name = "num_WarnLevTotal";
			this.num_WarnLevTotal.Size = new System.Drawing.Size(60, 20);
			this.num_WarnLevTotal.TabIndex = 0;
			this.num_WarnLevTotal.ValueChanged += new System.EventHandler(this.num_WarnLevTotal_ValueChanged);
			// 
			// grpEarthing
			// 
			this.grpEarthing.Controls.Add(this.rb_ImpEarth);
			this.grpEarthing.Controls.Add(this.rb_TNS);
			this.grpEarthing.Controls.Add(this.rb_TNCS);
			this.grpEarthing.Controls.Add(this.rb_DC);
			this.grpEarthing.Controls.Add(this.rb_TT);
			this.grpEarthing.Controls.Add(this.rb_IT);
			this.grpEarthing.Location = new System.Drawing.Point(456, 168);
			this.grpEarthing.Name = "grpEarthing";
			this.grpEarthing.Size = new System.Drawing.Size(172, 135);
			this.grpEarthing.TabIndex = 4;
			this.grpEarthing.TabStop = false;
			this.grpEarthing.Text = "Earthing system";
			this.grpEarthing.Visible = false;
			// 
			// rb_ImpEarth
			// 
			this.rb_ImpEarth.AutoSize = true;
			this.rb_ImpEarth.Location = new System.Drawing.Point(7, 89);
			this.rb_ImpEarth.Name = "rb_ImpEarth";
			this.rb_ImpEarth.Size = new System.Drawing.Size(132, 17);
			this.rb_ImpEarth.TabIndex = 5;
			this.rb_ImpEarth.TabStop = true;
			this.rb_ImpEarth.Text = "ImpedanceEarthedNet";
			this.rb_ImpEarth.UseMnemonic = false;
			this.rb_ImpEarth.UseVisualStyleBackColor = true;
			this.rb_ImpEarth.CheckedChanged += new System.EventHandler(this.rb_ImpEarth_CheckedChanged);
			// 
			// rb_TNS
			// 
			this.rb_TNS.AutoSize = true;
			this.rb_TNS.Location = new System.Drawing.Point(96, 43);
			this.rb_TNS.Name = "rb_TNS";
			this.rb_TNS.Size = new System.Drawing.Size(50, 17);
			this.rb_TNS.TabIndex = 3;
			this.rb_TNS.TabStop = true;
			this.rb_TNS.Text = "TN-S";
			this.rb_TNS.UseMnemonic = false;
			this.rb_TNS.UseVisualStyleBackColor = true;
			this.rb_TNS.CheckedChanged += new System.EventHandler(this.rb_TNS_CheckedChanged);
			// 
			// rb_TNCS
			// 
			this.rb_TNCS.AutoSize = true;
			this.rb_TNCS.Location = new System.Drawing.Point(96, 20);
			this.rb_TNCS.Name = "rb_TNCS";
			this.rb_TNCS.Size = new System.Drawing.Size(60, 17);
			this.rb_TNCS.TabIndex = 2;
			this.rb_TNCS.TabStop = true;
			this.rb_TNCS.Text = "TN-C-S";
			this.rb_TNCS.UseMnemonic = false;
			this.rb_TNCS.UseVisualStyleBackColor = true;
			this.rb_TNCS.CheckedChanged += new System.EventHandler(this.rb_TT_CheckedChanged);
			// 
			// rb_DC
			// 
			this.rb_DC.AutoSize = true;
			this.rb_DC.Location = new System.Drawing.Point(7, 66);
			this.rb_DC.Name = "rb_DC";
			this.rb_DC.Size = new System.Drawing.Size(40, 17);
			this.rb_DC.TabIndex = 4;
			this.rb_DC.TabStop = true;
			this.rb_DC.Text = "DC";
			this.rb_DC.UseMnemonic = false;
			this.rb_DC.UseVisualStyleBackColor = true;
			this.rb_DC.CheckedChanged += new System.EventHandler(this.rb_DC_CheckedChanged);
			// 
			// rb_TT
			// 
			this.rb_TT.AutoSize = true;
			this.rb_TT.Location = new System.Drawing.Point(7, 43);
			this.rb_TT.Name = "rb_TT";
			this.rb_TT.Size = new System.Drawing.Size(39, 17);
			this.rb_TT.TabIndex = 1;
			this.rb_TT.TabStop = true;
			this.rb_TT.Text = "TT";
			this.rb_TT.UseMnemonic = false;
			this.rb_TT.UseVisualStyleBackColor = true;
			this.rb_TT.CheckedChanged += new System.EventHandler(this.rb_TT_CheckedChanged);
			// 
			// rb_IT
			// 
			this.rb_IT.AutoSize = true;
			this.rb_IT.Location = new System.Drawing.Point(7, 20);
			this.rb_IT.Name = "rb_IT";
			this.rb_IT.Size = new System.Drawing.Size(35, 17);
			this.rb_IT.TabIndex = 0;
			this.rb_IT.TabStop = true;
			this.rb_IT.Text = "IT";
			this.rb_IT.UseMnemonic = false;
			this.rb_IT.UseVisualStyleBackColor = true;
			this.rb_IT.CheckedChanged += new System.EventHandler(this.rb_IT_CheckedChanged);
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.chk_InstSaveDisplay);
			this.tabPage2.Controls.Add(this.chk_InstGenerateOrder);
			this.tabPage2.Controls.Add(this.grpMailSettings);
			this.tabPage2.Controls.Add(this.grp_EdokPg2);
			this.tabPage2.Controls.Add(this.groupBox6);
			this.tabPage2.Controls.Add(this.groupBox5);
			this.tabPage2.Controls.Add(this.chk_UseProjRegPg2);
			this.tabPage2.Controls.Add(this.chk_ShowSelAtStartupPg2);
			this.tabPage2.Controls.Add(this.label9);
			this.tabPage2.Controls.Add(this.txt_TorletraRegVersion);
			this.tabPage2.Controls.Add(this.groupBox4);
			this.tabPage2.Location = new System.Drawing.Point(4, 4);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(825, 673);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "tabPage2";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// chk_InstSaveDisplay
			// 
			this.chk_InstSaveDisplay.AutoSize = true;
			this.chk_InstSaveDisplay.Location = new System.Drawing.Point(532, 183);
			this.chk_InstSaveDisplay.Name = "chk_InstSaveDisplay";
			this.chk_InstSaveDisplay.Size = new System.Drawing.Size(220, 17);
			this.chk_InstSaveDisplay.TabIndex = 10;
			this.chk_InstSaveDisplay.Text = "Save the FEBDOK display position at exit";
			this.chk_InstSaveDisplay.UseMnemonic = false;
			this.chk_InstSaveDisplay.UseVisualStyleBackColor = true;
			// 
			// chk_InstGenerateOrder
			// 
			this.chk_InstGenerateOrder.AutoSize = true;
			this.chk_InstGenerateOrder.Location = new System.Drawing.Point(532, 137);
			this.chk_InstGenerateOrder.Name = "chk_InstGenerateOrder";
			this.chk_InstGenerateOrder.Size = new System.Drawing.Size(237, 17);
			this.chk_InstGenerateOrder.TabIndex = 9;
			this.chk_InstGenerateOrder.Text = "Orders automatic generated from installations";
			this.chk_InstGenerateOrder.UseMnemonic = false;
			this.chk_InstGenerateOrder.UseVisualStyleBackColor = true;
			// 
			// grpMailSettings
			// 
			this.grpMailSettings.Controls.Add(this.chkUseSSL);
			this.grpMailSettings.Controls.Add(this.label49);
			this.grpMailSettings.Controls.Add(this.txtMailtoTest);
			this.grpMailSettings.Controls.Add(this.btnTestMail);
			this.grpMailSettings.Controls.Add(this.lblMailAuthentication);
			this.grpMailSettings.Controls.Add(this.cboMailAuthMethod);
			this.grpMailSettings.Controls.Add(this.lblMailFrom);
			this.grpMailSettings.Controls.Add(this.txtMailFrom);
			this.grpMailSettings.Controls.Add(this.lblMailPassword);
			this.grpMailSettings.Controls.Add(this.txtMailPassword);
			this.grpMailSettings.Controls.Add(this.lblMailUserName);
			this.grpMailSettings.Controls.Add(this.txtMailUserName);
			this.grpMailSettings.Controls.Add(this.lblMailPort);
			this.grpMailSettings.Controls.Add(this.txtMailPort);
			this.grpMailSettings.Controls.Add(this.lblMailServer);
			this.grpMailSettings.Controls.Add(this.txtMailServer);
			this.grpMailSettings.Controls.Add(this.label32);
			this.grpMailSettings.Controls.Add(this.cboMailConfig);
			this.grpMailSettings.Location = new System.Drawing.Point(13, 448);
			this.grpMailSettings.Name = "grpMailSettings";
			this.grpMailSettings.Size = new System.Drawing.Size(604, 157);
			this.grpMailSettings.TabIndex = 8;
			this.grpMailSettings.TabStop = false;
			this.grpMailSettings.Text = "Mail settings";
			// 
			// chkUseSSL
			// 
			this.chkUseSSL.AutoSize = true;
			this.chkUseSSL.Location = new System.Drawing.Point(9, 100);
			this.chkUseSSL.Name = "chkUseSSL";
			this.chkUseSSL.Size = new System.Drawing.Size(68, 17);
			this.chkUseSSL.TabIndex = 27;
			this.chkUseSSL.Text = "Use SSL";
			this.chkUseSSL.UseMnemonic = false;
			this.chkUseSSL.UseVisualStyleBackColor = true;
			this.chkUseSSL.CheckedChanged += new System.EventHandler(this.chkUseSSL_CheckedChanged);
			// 
			// label49
			// 
			this.label49.AutoSize = true;
			this.label49.Location = new System.Drawing.Point(312, 133);
			this.label49.Name = "label49";
			this.label49.Size = new System.Drawing.Size(80, 13);
			this.label49.TabIndex = 26;
			this.label49.Text = "Test address to";
			this.label49.UseMnemonic = false;
			// 
			// txtMailtoTest
			// 
			this.txtMailtoTest.BackColor = System.Drawing.Color.White;
			this.txtMailtoTest.DoubleValue = 0;
			this.txtMailtoTest.FloatValue = 0F;
			this.txtMailtoTest.ForeColor = System.Drawing.Color.Black;
			this.txtMailtoTest.IntegerValue = 0;
			this.txtMailtoTest.Location = new System.Drawing.Point(448, 130);
			this.txtMailtoTest.MaxDoubleValue = 0D;
			this.txtMailtoTest.MaxFloatValue = 0F;
			this.txtMailtoTest.MaxIntValue = 0;
			this.txtMailtoTest.MaxNumberOfDesimals = 0;
			this.txtMailtoTest.MaxValueSet = false;
			this.txtMailtoTest.MinDoubleValue = 0D;
			this.txtMailtoTest.MinFloatValue = 0F;
			this.txtMailtoTest.MinIntValue = 0;
			this.txtMailtoTest.MinValueSet = false;
			this.txtMailtoTest.Multiplier = 1D;
			this.txtMailtoTest.Name = "txtMailtoTest";
			this.txtMailtoTest.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			this.txtMailtoTest.Size = new System.Drawing.Size(150, 20);
			this.txtMailtoTest.StringValue = "";
			this.txtMailtoTest.TabIndex = 25;
			this.txtMailtoTest.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			this.txtMailtoTest.TextChanged += new System.EventHandler(this.txtMailtoTest_TextChanged);
			// 
			// btnTestMail
			// 
			this.btnTestMail.Location = new System.Drawing.Point(188, 128);
			this.btnTestMail.Name = "btnTestMail";
			this.btnTestMail.Size = new System.Drawing.Size(104, 23);
			this.btnTestMail.TabIndex = 24;
			this.btnTestMail.Text = "Test mail";
			this.btnTestMail.UseVisualStyleBackColor = true;
			this.btnTestMail.Click += new System.EventHandler(this.btnTestMail_Click);
			// 
			// lblMailAuthentication
			// 
			this.lblMailAuthentication.AutoSize = true;
			this.lblMailAuthentication.Location = new System.Drawing.Point(312, 101);
			this.lblMailAuthentication.Name = "lblMailAuthentication";
			this.lblMailAuthentication.Size = new System.Drawing.Size(75, 13);
			this.lblMailAuthentication.TabIndex = 23;
			this.lblMailAuthentication.Text = "Authentication";
			this.lblMailAuthentication.UseMnemonic = false;
			// 
			// cboMailAuthMethod
			// 
			this.cboMailAuthMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboMailAuthMethod.Items.AddRange(new object[] {
            "Auto",
            "LOGIN",
            "CRAM-MD5",
            "NTLM/Windows Integrated"});
			this.cboMailAuthMethod.Location = new System.Drawing.Point(448, 98);
			this.cboMailAuthMethod.Name = "cboMailAuthMethod";
			this.cboMailAuthMethod.Size = new System.Drawing.Size(150, 21);
			this.cboMailAuthMethod.TabIndex = 22;
			this.cboMailAuthMethod.SelectedValueChanged += new System.EventHandler(this.cboMailAuthMethod_SelectedValueChanged);
			// 
			// lblMailFrom
			// 
			this.lblMailFrom.AutoSize = true;
			this.lblMailFrom.Location = new System.Drawing.Point(6, 75);
			this.lblMailFrom.Name = "lblMailFrom";
			this.lblMailFrom.Size = new System.Drawing.Size(102, 13);
			this.lblMailFrom.TabIndex = 11;
			this.lblMailFrom.Text = "Sender email adress";
			this.lblMailFrom.UseMnemonic = false;
			// 
			// txtMailFrom
			// 
			this.txtMailFrom.BackColor = System.Drawing.Color.White;
			this.txtMailFrom.DoubleValue = 0;
			this.txtMailFrom.FloatValue = 0F;
			this.txtMailFrom.ForeColor = System.Drawing.Color.Black;
			this.txtMailFrom.IntegerValue = 0;
			this.txtMailFrom.Location = new System.Drawing.Point(142, 72);
			this.txtMailFrom.MaxDoubleValue = 0D;
			this.txtMailFrom.MaxFloatValue = 0F;
			this.txtMailFrom.MaxIntValue = 0;
			this.txtMailFrom.MaxNumberOfDesimals = 0;
			this.txtMailFrom.MaxValueSet = false;
			this.txtMailFrom.MinDoubleValue = 0D;
			this.txtMailFrom.MinFloatValue = 0F;
			this.txtMailFrom.MinIntValue = 0;
			this.txtMailFrom.MinValueSet = false;
			this.txtMailFrom.Multiplier = 1D;
			this.txtMailFrom.Name = "txtMailFrom";
			this.txtMailFrom.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			this.txtMailFrom.Size = new System.Drawing.Size(150, 20);
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
			this.InitializeComponentPart5();
		}
		#endregion
	}
}
