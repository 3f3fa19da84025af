using System.Windows.Forms;

namespace LorroMex
{
    public partial class LorroMexTableDlg
    {
        /// <summary>
        /// Lays out the table register: page 1 lists the tables with the upstream and downstream
        /// filters, page 2 shows one table with its devices, settings and values.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new FebGui.WinForms.FebTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.grpPg1_UpstreamPd = new System.Windows.Forms.GroupBox();
            this.lblPg1_ManufacturerUpstream = new System.Windows.Forms.Label();
            this.cboManufacturer_PdU = new System.Windows.Forms.ComboBox();
            this.lblPg1_BreakerUnitUpstream = new System.Windows.Forms.Label();
            this.cboBreakerUnit_PdU = new System.Windows.Forms.ComboBox();
            this.lblPg1_RatedInUpstream = new System.Windows.Forms.Label();
            this.cboUltimateRatedCurrent_PdU = new System.Windows.Forms.ComboBox();
            this.lblPg1_PerformanceClassUpstream = new System.Windows.Forms.Label();
            this.cboPerformanceClass_PdU = new System.Windows.Forms.ComboBox();
            this.lblPg1_TrippingTypeUpstream = new System.Windows.Forms.Label();
            this.cboTrippingType_PdU = new System.Windows.Forms.ComboBox();
            this.grpPg2_DownstreamPd = new System.Windows.Forms.GroupBox();
            this.lblPg1_ManufacturerDownstream = new System.Windows.Forms.Label();
            this.cboManufacturer_PdD = new System.Windows.Forms.ComboBox();
            this.lblPg1_BreakerUnitDownstream = new System.Windows.Forms.Label();
            this.cboBreakerUnit_PdD = new System.Windows.Forms.ComboBox();
            this.lblPg1_RatedCurrentDownstream = new System.Windows.Forms.Label();
            this.cboUltimateRatedCurrent_PdD = new System.Windows.Forms.ComboBox();
            this.lblPg1_PerformanceClassDownstream = new System.Windows.Forms.Label();
            this.cboPerformanceClass_PdD = new System.Windows.Forms.ComboBox();
            this.lblPg1_TrippingTypeDownstream = new System.Windows.Forms.Label();
            this.cboTrippingType_PdD = new System.Windows.Forms.ComboBox();
            this.grpTableType = new System.Windows.Forms.GroupBox();
            this.chkDiscrimination = new System.Windows.Forms.CheckBox();
            this.chkBackup = new System.Windows.Forms.CheckBox();
            this.grpVoltageLevels = new System.Windows.Forms.GroupBox();
            this.chk230V = new System.Windows.Forms.CheckBox();
            this.chk400V = new System.Windows.Forms.CheckBox();
            this.chk440V = new System.Windows.Forms.CheckBox();
            this.chk500V = new System.Windows.Forms.CheckBox();
            this.chk690V = new System.Windows.Forms.CheckBox();
            this.chk1000V = new System.Windows.Forms.CheckBox();
            this.btnShowAll = new FebGui.WinForms.FebButton();
            this.btnClear = new FebGui.WinForms.FebButton();
            this.btnCheckTables = new FebGui.WinForms.FebButton();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnSelectTable = new FebGui.WinForms.FebButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblTableType_label = new System.Windows.Forms.Label();
            this.lblTableType = new System.Windows.Forms.Label();
            this.lblVoltageLevel_Label = new System.Windows.Forms.Label();
            this.lblVoltageLevel = new System.Windows.Forms.Label();
            this.lblPg2_TableType = new System.Windows.Forms.Label();
            this.cboPg2_TableType = new System.Windows.Forms.ComboBox();
            this.lblPg2_VoltageLevel = new System.Windows.Forms.Label();
            this.cboPg2_VoltageLevel = new System.Windows.Forms.ComboBox();
            this.lblPg2_LastModifiedDate = new System.Windows.Forms.Label();
            this.txtModifiedDate = new FebGui.WinForms.FebEdit();
            this.lblPg1_UpstreamPd = new System.Windows.Forms.Label();
            this.dataGridViewUpstream = new System.Windows.Forms.DataGridView();
            this.btnPg2_SelectUpstream = new FebGui.WinForms.FebButton();
            this.lblPg2_DownstreamPd = new System.Windows.Forms.Label();
            this.dataGridViewDownstream = new System.Windows.Forms.DataGridView();
            this.btnPg2_SelectDownstream = new FebGui.WinForms.FebButton();
            this.btnPg2_CopyToDownstream = new FebGui.WinForms.FebButton();
            this.btnPg2_CheckExistance = new FebGui.WinForms.FebButton();
            this.chkPg2_UseIrForSelectingValue = new System.Windows.Forms.CheckBox();
            this.lblPg2_InUpstream = new System.Windows.Forms.Label();
            this.cboPg2_InUpstream = new System.Windows.Forms.ComboBox();
            this.btnPg2_InUpstream = new FebGui.WinForms.FebButton();
            this.lblPg2_UpstreamHeading = new System.Windows.Forms.Label();
            this.lblPg2_DownstreamHeading = new System.Windows.Forms.Label();
            this.dataGridViewTableData = new System.Windows.Forms.DataGridView();
            this.grpDataForTable = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.lblPg2_ThermalFactor = new System.Windows.Forms.Label();
            this.txtPg2_ThermalFactor = new FebGui.WinForms.FebEdit();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.lblPg2_ShortTimeMinimumRelation = new System.Windows.Forms.Label();
            this.txtPg2_ShortTimeMinimumRelation = new FebGui.WinForms.FebEdit();
            this.lblPg2_ShortTimeMinimumTimeDelay = new System.Windows.Forms.Label();
            this.txtPg2_ShortTimeMinimumTimeDelay = new FebGui.WinForms.FebEdit();
            this.chkPg2_ShortTimeI2tDownstreamOff = new System.Windows.Forms.CheckBox();
            this.chkPg2_ShortTimeOverlap = new System.Windows.Forms.CheckBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.chkPg2_ShortTimeUpstreamOff = new System.Windows.Forms.CheckBox();
            this.chkPg2_ShortTimeUpstreamI2tOn = new System.Windows.Forms.CheckBox();
            this.lblPg2_ShortTimeCurrentSetting = new System.Windows.Forms.Label();
            this.cboPg2_ShortTimeCurrentSetting = new System.Windows.Forms.ComboBox();
            this.lblPg2_ShortTimeCurrentSetValueBiggerThan = new System.Windows.Forms.Label();
            this.txtPg2_ShortTimeCurrentSetValueBiggerThan = new FebGui.WinForms.FebEdit();
            this.lblPg2_ShortTimeTimeDelaySetting = new System.Windows.Forms.Label();
            this.cboPg2_ShortTimeTimeDelaySetting = new System.Windows.Forms.ComboBox();
            this.lblPg2_ShortTimeTimeDelaySetBiggerThan = new System.Windows.Forms.Label();
            this.txtPg2_ShortTimeTimeDelaySetBiggerThan = new FebGui.WinForms.FebEdit();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.lblPg2_InstantaneousFactor = new System.Windows.Forms.Label();
            this.txtPg2_InstantaneousFactor = new FebGui.WinForms.FebEdit();
            this.chkPg2_InstantaneousUpstreamOff = new System.Windows.Forms.CheckBox();
            this.lblPg2_InstantaneousCurrentSetting = new System.Windows.Forms.Label();
            this.cboPg2_InstantaneousCurrentSetting = new System.Windows.Forms.ComboBox();
            this.lblPg2_InstaneousCurrentSetValueBiggerThan = new System.Windows.Forms.Label();
            this.txtPg2_InstaneousCurrentSetValueBiggerThan = new FebGui.WinForms.FebEdit();
            this.btnPDTables = new FebGui.WinForms.FebButton();
            this.btnData = new FebGui.WinForms.FebButton();
            this.btnNewItem = new FebGui.WinForms.FebButton();
            this.btnEditItem = new FebGui.WinForms.FebButton();
            this.btnSaveItem = new FebGui.WinForms.FebButton();
            this.btnCancelItemEditModus = new FebGui.WinForms.FebButton();
            this.btnCopyToNewItem = new FebGui.WinForms.FebButton();
            this.btnDeleteItem = new FebGui.WinForms.FebButton();
            this.lblFebNum = new System.Windows.Forms.Label();
            this.txtFebNum = new FebGui.WinForms.FebEdit();
            this.btnFebPrevious = new FebGui.WinForms.FebButton();
            this.btnFebNext = new FebGui.WinForms.FebButton();
            this.lblFebPos = new System.Windows.Forms.Label();
            this.txtFebPos = new FebGui.WinForms.FebEdit();
            this.grpExportImport = new System.Windows.Forms.GroupBox();
            this.lblExportImportCount = new System.Windows.Forms.Label();
            this.txtExportImportCount = new FebGui.WinForms.FebEdit();
            this.lblExportImportNew = new System.Windows.Forms.Label();
            this.txtExportImportNew = new FebGui.WinForms.FebEdit();
            this.chkRemoveDeletedTables = new System.Windows.Forms.CheckBox();
            this.btnExport = new FebGui.WinForms.FebButton();
            this.btnImport = new FebGui.WinForms.FebButton();
            this.btnClose = new FebGui.WinForms.FebButton();
            this.OkCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UpstreamManufacturer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UpstreamBreakerType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UpstreamUltimateRatedIn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UpstreamNominalIn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UpstreamPerformanceClass = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UpstreamReleaseType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DownstreamManufacturer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DownstreamBreakerType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DownstreamUltimateRatedIn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DownstreamPerformanceClass = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DownstreamReleaseType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VoltageLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TableType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtPg2_LastModifiedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.oKDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ManufacturerBreakerUnitSelectedUpstream = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BreakerTypeBreakerUnitSelectedUpstream = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UltimateRatedInBreakerUnitSelectedUpstream = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PerformanceClassesBreakerUnitSelectedUpstream = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReleaseTypeBreakerUnitSelectedUpstream = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ManufacturerBreakerUnitSelectedDownstream = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BreakerTypeBreakerUnitSelectedDownstream = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UltimateRatedInBreakerUnitSelectedDownstream = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PerformanceClassesBreakerUnitSelectedDownstream = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReleaseTypeBreakerUnitSelectedDownstream = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inDownstreamDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Val00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Val01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Val02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Val03 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Val04 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Val05 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Val06 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Val07 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Val08 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Val09 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.val10DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.val11DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.val12DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.val13DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.val14DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.val15DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.val16DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.val17DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.val18DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.val19DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.val20DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.val21DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.val22DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.val23DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.val24DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Val25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Val26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Val27 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Val28 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Val29 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Val30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Val31 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Val32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Val33 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Val34 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Val35 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Val36 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Val37 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Val38 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Val39 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Val40 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Val41 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Val42 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Val43 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Val44 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Val45 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Val46 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Val47 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Val48 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Val49 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabledataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearChoicesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkTablesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectBackuptableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iProtectiveDeviceTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.iProtectiveDeviceTableBindingSourceDownstream = new System.Windows.Forms.BindingSource(this.components);
            this.iProtectiveDeviceTableBindingSourceUpstream = new System.Windows.Forms.BindingSource(this.components);
            this.TableDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.iProtectiveDeviceTableDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewUpstream)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDownstream)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTableData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iProtectiveDeviceTableBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iProtectiveDeviceTableBindingSourceDownstream)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iProtectiveDeviceTableBindingSourceUpstream)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TableDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iProtectiveDeviceTableDataBindingSource)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.grpPg1_UpstreamPd.SuspendLayout();
            this.grpPg2_DownstreamPd.SuspendLayout();
            this.grpTableType.SuspendLayout();
            this.grpVoltageLevels.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.grpDataForTable.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.grpExportImport.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(980, 600);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.grpPg1_UpstreamPd);
            this.tabPage1.Controls.Add(this.grpPg2_DownstreamPd);
            this.tabPage1.Controls.Add(this.grpTableType);
            this.tabPage1.Controls.Add(this.grpVoltageLevels);
            this.tabPage1.Controls.Add(this.btnShowAll);
            this.tabPage1.Controls.Add(this.btnClear);
            this.tabPage1.Controls.Add(this.btnCheckTables);
            this.tabPage1.Controls.Add(this.dataGridView1);
            this.tabPage1.Controls.Add(this.progressBar1);
            this.tabPage1.Controls.Add(this.btnSelectTable);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(972, 574);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Tables";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox3);
            this.tabPage2.Controls.Add(this.lblPg2_TableType);
            this.tabPage2.Controls.Add(this.cboPg2_TableType);
            this.tabPage2.Controls.Add(this.lblPg2_VoltageLevel);
            this.tabPage2.Controls.Add(this.cboPg2_VoltageLevel);
            this.tabPage2.Controls.Add(this.lblPg2_LastModifiedDate);
            this.tabPage2.Controls.Add(this.txtModifiedDate);
            this.tabPage2.Controls.Add(this.lblPg1_UpstreamPd);
            this.tabPage2.Controls.Add(this.dataGridViewUpstream);
            this.tabPage2.Controls.Add(this.btnPg2_SelectUpstream);
            this.tabPage2.Controls.Add(this.lblPg2_DownstreamPd);
            this.tabPage2.Controls.Add(this.dataGridViewDownstream);
            this.tabPage2.Controls.Add(this.btnPg2_SelectDownstream);
            this.tabPage2.Controls.Add(this.btnPg2_CopyToDownstream);
            this.tabPage2.Controls.Add(this.btnPg2_CheckExistance);
            this.tabPage2.Controls.Add(this.chkPg2_UseIrForSelectingValue);
            this.tabPage2.Controls.Add(this.lblPg2_InUpstream);
            this.tabPage2.Controls.Add(this.cboPg2_InUpstream);
            this.tabPage2.Controls.Add(this.btnPg2_InUpstream);
            this.tabPage2.Controls.Add(this.lblPg2_UpstreamHeading);
            this.tabPage2.Controls.Add(this.lblPg2_DownstreamHeading);
            this.tabPage2.Controls.Add(this.dataGridViewTableData);
            this.tabPage2.Controls.Add(this.grpDataForTable);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(972, 574);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Table data";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // grpPg1_UpstreamPd
            // 
            this.grpPg1_UpstreamPd.Controls.Add(this.lblPg1_ManufacturerUpstream);
            this.grpPg1_UpstreamPd.Controls.Add(this.cboManufacturer_PdU);
            this.grpPg1_UpstreamPd.Controls.Add(this.lblPg1_BreakerUnitUpstream);
            this.grpPg1_UpstreamPd.Controls.Add(this.cboBreakerUnit_PdU);
            this.grpPg1_UpstreamPd.Controls.Add(this.lblPg1_RatedInUpstream);
            this.grpPg1_UpstreamPd.Controls.Add(this.cboUltimateRatedCurrent_PdU);
            this.grpPg1_UpstreamPd.Controls.Add(this.lblPg1_PerformanceClassUpstream);
            this.grpPg1_UpstreamPd.Controls.Add(this.cboPerformanceClass_PdU);
            this.grpPg1_UpstreamPd.Controls.Add(this.lblPg1_TrippingTypeUpstream);
            this.grpPg1_UpstreamPd.Controls.Add(this.cboTrippingType_PdU);
            this.grpPg1_UpstreamPd.Location = new System.Drawing.Point(8, 6);
            this.grpPg1_UpstreamPd.Name = "grpPg1_UpstreamPd";
            this.grpPg1_UpstreamPd.Size = new System.Drawing.Size(474, 104);
            this.grpPg1_UpstreamPd.TabIndex = 0;
            this.grpPg1_UpstreamPd.Text = "Upstream protective device";
            // 
            // lblPg1_ManufacturerUpstream
            // 
            this.lblPg1_ManufacturerUpstream.Location = new System.Drawing.Point(8, 22);
            this.lblPg1_ManufacturerUpstream.Name = "lblPg1_ManufacturerUpstream";
            this.lblPg1_ManufacturerUpstream.Size = new System.Drawing.Size(84, 13);
            this.lblPg1_ManufacturerUpstream.TabIndex = 0;
            this.lblPg1_ManufacturerUpstream.Text = "Manufacturer";
            this.lblPg1_ManufacturerUpstream.AutoSize = true;
            // 
            // cboManufacturer_PdU
            // 
            this.cboManufacturer_PdU.Location = new System.Drawing.Point(110, 19);
            this.cboManufacturer_PdU.Name = "cboManufacturer_PdU";
            this.cboManufacturer_PdU.Size = new System.Drawing.Size(120, 21);
            this.cboManufacturer_PdU.TabIndex = 1;
            this.cboManufacturer_PdU.FormattingEnabled = true;
            this.cboManufacturer_PdU.SelectedIndexChanged += new System.EventHandler(this.cboManufacturer_PdU_SelectedIndexChanged);
            this.cboManufacturer_PdU.Leave += new System.EventHandler(this.cboManufacturer_PdU_Leave);
            // 
            // lblPg1_BreakerUnitUpstream
            // 
            this.lblPg1_BreakerUnitUpstream.Location = new System.Drawing.Point(240, 22);
            this.lblPg1_BreakerUnitUpstream.Name = "lblPg1_BreakerUnitUpstream";
            this.lblPg1_BreakerUnitUpstream.Size = new System.Drawing.Size(84, 13);
            this.lblPg1_BreakerUnitUpstream.TabIndex = 2;
            this.lblPg1_BreakerUnitUpstream.Text = "Breaker unit";
            this.lblPg1_BreakerUnitUpstream.AutoSize = true;
            // 
            // cboBreakerUnit_PdU
            // 
            this.cboBreakerUnit_PdU.Location = new System.Drawing.Point(344, 19);
            this.cboBreakerUnit_PdU.Name = "cboBreakerUnit_PdU";
            this.cboBreakerUnit_PdU.Size = new System.Drawing.Size(120, 21);
            this.cboBreakerUnit_PdU.TabIndex = 3;
            this.cboBreakerUnit_PdU.FormattingEnabled = true;
            this.cboBreakerUnit_PdU.SelectedIndexChanged += new System.EventHandler(this.cboBreakerUnit_PdU_SelectedIndexChanged);
            // 
            // lblPg1_RatedInUpstream
            // 
            this.lblPg1_RatedInUpstream.Location = new System.Drawing.Point(8, 49);
            this.lblPg1_RatedInUpstream.Name = "lblPg1_RatedInUpstream";
            this.lblPg1_RatedInUpstream.Size = new System.Drawing.Size(182, 13);
            this.lblPg1_RatedInUpstream.TabIndex = 4;
            this.lblPg1_RatedInUpstream.Text = "Ultimate rated current [A]";
            this.lblPg1_RatedInUpstream.AutoSize = true;
            // 
            // cboUltimateRatedCurrent_PdU
            // 
            this.cboUltimateRatedCurrent_PdU.Location = new System.Drawing.Point(170, 46);
            this.cboUltimateRatedCurrent_PdU.Name = "cboUltimateRatedCurrent_PdU";
            this.cboUltimateRatedCurrent_PdU.Size = new System.Drawing.Size(60, 21);
            this.cboUltimateRatedCurrent_PdU.TabIndex = 5;
            this.cboUltimateRatedCurrent_PdU.FormattingEnabled = true;
            this.cboUltimateRatedCurrent_PdU.SelectedIndexChanged += new System.EventHandler(this.cboUltimateRatedCurrent_PdU_SelectedIndexChanged);
            // 
            // lblPg1_PerformanceClassUpstream
            // 
            this.lblPg1_PerformanceClassUpstream.Location = new System.Drawing.Point(240, 49);
            this.lblPg1_PerformanceClassUpstream.Name = "lblPg1_PerformanceClassUpstream";
            this.lblPg1_PerformanceClassUpstream.Size = new System.Drawing.Size(119, 13);
            this.lblPg1_PerformanceClassUpstream.TabIndex = 6;
            this.lblPg1_PerformanceClassUpstream.Text = "Performance class";
            this.lblPg1_PerformanceClassUpstream.AutoSize = true;
            // 
            // cboPerformanceClass_PdU
            // 
            this.cboPerformanceClass_PdU.Location = new System.Drawing.Point(364, 46);
            this.cboPerformanceClass_PdU.Name = "cboPerformanceClass_PdU";
            this.cboPerformanceClass_PdU.Size = new System.Drawing.Size(100, 21);
            this.cboPerformanceClass_PdU.TabIndex = 7;
            this.cboPerformanceClass_PdU.FormattingEnabled = true;
            this.cboPerformanceClass_PdU.SelectedIndexChanged += new System.EventHandler(this.cboPerformanceClass_PdU_SelectedIndexChanged);
            // 
            // lblPg1_TrippingTypeUpstream
            // 
            this.lblPg1_TrippingTypeUpstream.Location = new System.Drawing.Point(8, 76);
            this.lblPg1_TrippingTypeUpstream.Name = "lblPg1_TrippingTypeUpstream";
            this.lblPg1_TrippingTypeUpstream.Size = new System.Drawing.Size(91, 13);
            this.lblPg1_TrippingTypeUpstream.TabIndex = 8;
            this.lblPg1_TrippingTypeUpstream.Text = "Tripping type";
            this.lblPg1_TrippingTypeUpstream.AutoSize = true;
            // 
            // cboTrippingType_PdU
            // 
            this.cboTrippingType_PdU.Location = new System.Drawing.Point(110, 73);
            this.cboTrippingType_PdU.Name = "cboTrippingType_PdU";
            this.cboTrippingType_PdU.Size = new System.Drawing.Size(354, 21);
            this.cboTrippingType_PdU.TabIndex = 9;
            this.cboTrippingType_PdU.FormattingEnabled = true;
            this.cboTrippingType_PdU.SelectedIndexChanged += new System.EventHandler(this.cboTrippingType_PdU_SelectedIndexChanged);
            // 
            // grpPg2_DownstreamPd
            // 
            this.grpPg2_DownstreamPd.Controls.Add(this.lblPg1_ManufacturerDownstream);
            this.grpPg2_DownstreamPd.Controls.Add(this.cboManufacturer_PdD);
            this.grpPg2_DownstreamPd.Controls.Add(this.lblPg1_BreakerUnitDownstream);
            this.grpPg2_DownstreamPd.Controls.Add(this.cboBreakerUnit_PdD);
            this.grpPg2_DownstreamPd.Controls.Add(this.lblPg1_RatedCurrentDownstream);
            this.grpPg2_DownstreamPd.Controls.Add(this.cboUltimateRatedCurrent_PdD);
            this.grpPg2_DownstreamPd.Controls.Add(this.lblPg1_PerformanceClassDownstream);
            this.grpPg2_DownstreamPd.Controls.Add(this.cboPerformanceClass_PdD);
            this.grpPg2_DownstreamPd.Controls.Add(this.lblPg1_TrippingTypeDownstream);
            this.grpPg2_DownstreamPd.Controls.Add(this.cboTrippingType_PdD);
            this.grpPg2_DownstreamPd.Location = new System.Drawing.Point(490, 6);
            this.grpPg2_DownstreamPd.Name = "grpPg2_DownstreamPd";
            this.grpPg2_DownstreamPd.Size = new System.Drawing.Size(474, 104);
            this.grpPg2_DownstreamPd.TabIndex = 1;
            this.grpPg2_DownstreamPd.Text = "Downstream protective device";
            // 
            // lblPg1_ManufacturerDownstream
            // 
            this.lblPg1_ManufacturerDownstream.Location = new System.Drawing.Point(8, 22);
            this.lblPg1_ManufacturerDownstream.Name = "lblPg1_ManufacturerDownstream";
            this.lblPg1_ManufacturerDownstream.Size = new System.Drawing.Size(84, 13);
            this.lblPg1_ManufacturerDownstream.TabIndex = 0;
            this.lblPg1_ManufacturerDownstream.Text = "Manufacturer";
            this.lblPg1_ManufacturerDownstream.AutoSize = true;
            // 
            // cboManufacturer_PdD
            // 
            this.cboManufacturer_PdD.Location = new System.Drawing.Point(110, 19);
            this.cboManufacturer_PdD.Name = "cboManufacturer_PdD";
            this.cboManufacturer_PdD.Size = new System.Drawing.Size(120, 21);
            this.cboManufacturer_PdD.TabIndex = 1;
            this.cboManufacturer_PdD.FormattingEnabled = true;
            this.cboManufacturer_PdD.SelectedIndexChanged += new System.EventHandler(this.cboManufacturer_PdD_SelectedIndexChanged);
            this.cboManufacturer_PdD.Leave += new System.EventHandler(this.cboManufacturer_PdD_Leave);
            // 
            // lblPg1_BreakerUnitDownstream
            // 
            this.lblPg1_BreakerUnitDownstream.Location = new System.Drawing.Point(240, 22);
            this.lblPg1_BreakerUnitDownstream.Name = "lblPg1_BreakerUnitDownstream";
            this.lblPg1_BreakerUnitDownstream.Size = new System.Drawing.Size(84, 13);
            this.lblPg1_BreakerUnitDownstream.TabIndex = 2;
            this.lblPg1_BreakerUnitDownstream.Text = "Breaker unit";
            this.lblPg1_BreakerUnitDownstream.AutoSize = true;
            // 
            // cboBreakerUnit_PdD
            // 
            this.cboBreakerUnit_PdD.Location = new System.Drawing.Point(344, 19);
            this.cboBreakerUnit_PdD.Name = "cboBreakerUnit_PdD";
            this.cboBreakerUnit_PdD.Size = new System.Drawing.Size(120, 21);
            this.cboBreakerUnit_PdD.TabIndex = 3;
            this.cboBreakerUnit_PdD.FormattingEnabled = true;
            this.cboBreakerUnit_PdD.SelectedIndexChanged += new System.EventHandler(this.cboBreakerUnit_PdD_SelectedIndexChanged);
            // 
            // lblPg1_RatedCurrentDownstream
            // 
            this.lblPg1_RatedCurrentDownstream.Location = new System.Drawing.Point(8, 49);
            this.lblPg1_RatedCurrentDownstream.Name = "lblPg1_RatedCurrentDownstream";
            this.lblPg1_RatedCurrentDownstream.Size = new System.Drawing.Size(182, 13);
            this.lblPg1_RatedCurrentDownstream.TabIndex = 4;
            this.lblPg1_RatedCurrentDownstream.Text = "Ultimate rated current [A]";
            this.lblPg1_RatedCurrentDownstream.AutoSize = true;
            // 
            // cboUltimateRatedCurrent_PdD
            // 
            this.cboUltimateRatedCurrent_PdD.Location = new System.Drawing.Point(170, 46);
            this.cboUltimateRatedCurrent_PdD.Name = "cboUltimateRatedCurrent_PdD";
            this.cboUltimateRatedCurrent_PdD.Size = new System.Drawing.Size(60, 21);
            this.cboUltimateRatedCurrent_PdD.TabIndex = 5;
            this.cboUltimateRatedCurrent_PdD.FormattingEnabled = true;
            this.cboUltimateRatedCurrent_PdD.SelectedIndexChanged += new System.EventHandler(this.cboUltimateRatedCurrent_PdD_SelectedIndexChanged);
            // 
            // lblPg1_PerformanceClassDownstream
            // 
            this.lblPg1_PerformanceClassDownstream.Location = new System.Drawing.Point(240, 49);
            this.lblPg1_PerformanceClassDownstream.Name = "lblPg1_PerformanceClassDownstream";
            this.lblPg1_PerformanceClassDownstream.Size = new System.Drawing.Size(119, 13);
            this.lblPg1_PerformanceClassDownstream.TabIndex = 6;
            this.lblPg1_PerformanceClassDownstream.Text = "Performance class";
            this.lblPg1_PerformanceClassDownstream.AutoSize = true;
            // 
            // cboPerformanceClass_PdD
            // 
            this.cboPerformanceClass_PdD.Location = new System.Drawing.Point(364, 46);
            this.cboPerformanceClass_PdD.Name = "cboPerformanceClass_PdD";
            this.cboPerformanceClass_PdD.Size = new System.Drawing.Size(100, 21);
            this.cboPerformanceClass_PdD.TabIndex = 7;
            this.cboPerformanceClass_PdD.FormattingEnabled = true;
            this.cboPerformanceClass_PdD.SelectedIndexChanged += new System.EventHandler(this.cboPerformanceClass_PdD_SelectedIndexChanged);
            // 
            // lblPg1_TrippingTypeDownstream
            // 
            this.lblPg1_TrippingTypeDownstream.Location = new System.Drawing.Point(8, 76);
            this.lblPg1_TrippingTypeDownstream.Name = "lblPg1_TrippingTypeDownstream";
            this.lblPg1_TrippingTypeDownstream.Size = new System.Drawing.Size(91, 13);
            this.lblPg1_TrippingTypeDownstream.TabIndex = 8;
            this.lblPg1_TrippingTypeDownstream.Text = "Tripping type";
            this.lblPg1_TrippingTypeDownstream.AutoSize = true;
            // 
            // cboTrippingType_PdD
            // 
            this.cboTrippingType_PdD.Location = new System.Drawing.Point(110, 73);
            this.cboTrippingType_PdD.Name = "cboTrippingType_PdD";
            this.cboTrippingType_PdD.Size = new System.Drawing.Size(354, 21);
            this.cboTrippingType_PdD.TabIndex = 9;
            this.cboTrippingType_PdD.FormattingEnabled = true;
            this.cboTrippingType_PdD.SelectedIndexChanged += new System.EventHandler(this.cboTrippingType_PdD_SelectedIndexChanged);
            // 
            // grpTableType
            // 
            this.grpTableType.Controls.Add(this.chkDiscrimination);
            this.grpTableType.Controls.Add(this.chkBackup);
            this.grpTableType.Location = new System.Drawing.Point(8, 114);
            this.grpTableType.Name = "grpTableType";
            this.grpTableType.Size = new System.Drawing.Size(210, 44);
            this.grpTableType.TabIndex = 2;
            this.grpTableType.Text = "Table type";
            // 
            // chkDiscrimination
            // 
            this.chkDiscrimination.Location = new System.Drawing.Point(10, 18);
            this.chkDiscrimination.Name = "chkDiscrimination";
            this.chkDiscrimination.Size = new System.Drawing.Size(101, 17);
            this.chkDiscrimination.TabIndex = 0;
            this.chkDiscrimination.Text = "Selectivity";
            this.chkDiscrimination.AutoSize = true;
            this.chkDiscrimination.UseVisualStyleBackColor = true;
            this.chkDiscrimination.Checked = true;
            this.chkDiscrimination.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDiscrimination.Click += new System.EventHandler(this.chkDiscrimination_Click);
            // 
            // chkBackup
            // 
            this.chkBackup.Location = new System.Drawing.Point(110, 18);
            this.chkBackup.Name = "chkBackup";
            this.chkBackup.Size = new System.Drawing.Size(66, 17);
            this.chkBackup.TabIndex = 1;
            this.chkBackup.Text = "Backup";
            this.chkBackup.AutoSize = true;
            this.chkBackup.UseVisualStyleBackColor = true;
            this.chkBackup.Checked = true;
            this.chkBackup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBackup.Click += new System.EventHandler(this.chkBackup_Click);
            // 
            // grpVoltageLevels
            // 
            this.grpVoltageLevels.Controls.Add(this.chk230V);
            this.grpVoltageLevels.Controls.Add(this.chk400V);
            this.grpVoltageLevels.Controls.Add(this.chk440V);
            this.grpVoltageLevels.Controls.Add(this.chk500V);
            this.grpVoltageLevels.Controls.Add(this.chk690V);
            this.grpVoltageLevels.Controls.Add(this.chk1000V);
            this.grpVoltageLevels.Location = new System.Drawing.Point(226, 114);
            this.grpVoltageLevels.Name = "grpVoltageLevels";
            this.grpVoltageLevels.Size = new System.Drawing.Size(420, 44);
            this.grpVoltageLevels.TabIndex = 3;
            this.grpVoltageLevels.Text = "Voltage levels";
            // 
            // chk230V
            // 
            this.chk230V.Location = new System.Drawing.Point(10, 18);
            this.chk230V.Name = "chk230V";
            this.chk230V.Size = new System.Drawing.Size(59, 17);
            this.chk230V.TabIndex = 0;
            this.chk230V.Text = "230 V";
            this.chk230V.AutoSize = true;
            this.chk230V.UseVisualStyleBackColor = true;
            this.chk230V.Checked = true;
            this.chk230V.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk230V.Click += new System.EventHandler(this.chkVoltageLevel_Click);
            // 
            // chk400V
            // 
            this.chk400V.Location = new System.Drawing.Point(78, 18);
            this.chk400V.Name = "chk400V";
            this.chk400V.Size = new System.Drawing.Size(59, 17);
            this.chk400V.TabIndex = 1;
            this.chk400V.Text = "400 V";
            this.chk400V.AutoSize = true;
            this.chk400V.UseVisualStyleBackColor = true;
            this.chk400V.Checked = true;
            this.chk400V.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk400V.Click += new System.EventHandler(this.chkVoltageLevel_Click);
            // 
            // chk440V
            // 
            this.chk440V.Location = new System.Drawing.Point(146, 18);
            this.chk440V.Name = "chk440V";
            this.chk440V.Size = new System.Drawing.Size(59, 17);
            this.chk440V.TabIndex = 2;
            this.chk440V.Text = "440 V";
            this.chk440V.AutoSize = true;
            this.chk440V.UseVisualStyleBackColor = true;
            this.chk440V.Checked = true;
            this.chk440V.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk440V.Click += new System.EventHandler(this.chkVoltageLevel_Click);
            // 
            // chk500V
            // 
            this.chk500V.Location = new System.Drawing.Point(214, 18);
            this.chk500V.Name = "chk500V";
            this.chk500V.Size = new System.Drawing.Size(59, 17);
            this.chk500V.TabIndex = 3;
            this.chk500V.Text = "500 V";
            this.chk500V.AutoSize = true;
            this.chk500V.UseVisualStyleBackColor = true;
            this.chk500V.Checked = true;
            this.chk500V.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk500V.Click += new System.EventHandler(this.chkVoltageLevel_Click);
            // 
            // chk690V
            // 
            this.chk690V.Location = new System.Drawing.Point(282, 18);
            this.chk690V.Name = "chk690V";
            this.chk690V.Size = new System.Drawing.Size(59, 17);
            this.chk690V.TabIndex = 4;
            this.chk690V.Text = "690 V";
            this.chk690V.AutoSize = true;
            this.chk690V.UseVisualStyleBackColor = true;
            this.chk690V.Checked = true;
            this.chk690V.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk690V.Click += new System.EventHandler(this.chkVoltageLevel_Click);
            // 
            // chk1000V
            // 
            this.chk1000V.Location = new System.Drawing.Point(350, 18);
            this.chk1000V.Name = "chk1000V";
            this.chk1000V.Size = new System.Drawing.Size(66, 17);
            this.chk1000V.TabIndex = 5;
            this.chk1000V.Text = "1000 V";
            this.chk1000V.AutoSize = true;
            this.chk1000V.UseVisualStyleBackColor = true;
            this.chk1000V.Checked = true;
            this.chk1000V.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk1000V.Click += new System.EventHandler(this.chkVoltageLevel_Click);
            // 
            // btnShowAll
            // 
            this.btnShowAll.Location = new System.Drawing.Point(656, 124);
            this.btnShowAll.Name = "btnShowAll";
            this.btnShowAll.Size = new System.Drawing.Size(95, 28);
            this.btnShowAll.TabIndex = 4;
            this.btnShowAll.Text = "Show all";
            this.btnShowAll.UseVisualStyleBackColor = true;
            this.btnShowAll.Click += new System.EventHandler(this.btnShowAll_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(756, 124);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(95, 28);
            this.btnClear.TabIndex = 5;
            this.btnClear.Text = "Clear choices";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnCheckTables
            // 
            this.btnCheckTables.Location = new System.Drawing.Point(856, 124);
            this.btnCheckTables.Name = "btnCheckTables";
            this.btnCheckTables.Size = new System.Drawing.Size(105, 28);
            this.btnCheckTables.TabIndex = 6;
            this.btnCheckTables.Text = "Check tables";
            this.btnCheckTables.UseVisualStyleBackColor = true;
            this.btnCheckTables.Click += new System.EventHandler(this.btnCheckTables_Click);
            this.btnCheckTables.Visible = false;
            // 
            // dataGridView1
            // 
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.OkCol,
            this.UpstreamManufacturer,
            this.UpstreamBreakerType,
            this.UpstreamUltimateRatedIn,
            this.UpstreamNominalIn,
            this.UpstreamPerformanceClass,
            this.UpstreamReleaseType,
            this.DownstreamManufacturer,
            this.DownstreamBreakerType,
            this.DownstreamUltimateRatedIn,
            this.DownstreamPerformanceClass,
            this.DownstreamReleaseType,
            this.VoltageLevel,
            this.TableType,
            this.dtPg2_LastModifiedDate,
            this.oKDataGridViewTextBoxColumn});
            this.dataGridView1.Location = new System.Drawing.Point(8, 164);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(954, 380);
            this.dataGridView1.TabIndex = 7;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_ColumnHeaderMouseClick);
            this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
            this.dataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            this.dataGridView1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseClick);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(8, 548);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(954, 16);
            this.progressBar1.TabIndex = 8;
            this.progressBar1.Visible = false;
            this.progressBar1.Minimum = 1;
            this.progressBar1.Value = 1;
            // 
            // btnSelectTable
            // 
            this.btnSelectTable.Location = new System.Drawing.Point(856, 124);
            this.btnSelectTable.Name = "btnSelectTable";
            this.btnSelectTable.Size = new System.Drawing.Size(105, 28);
            this.btnSelectTable.TabIndex = 9;
            this.btnSelectTable.Text = "Select table";
            this.btnSelectTable.UseVisualStyleBackColor = true;
            this.btnSelectTable.Click += new System.EventHandler(this.btnSelectTable_Click);
            this.btnSelectTable.Visible = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lblTableType_label);
            this.groupBox3.Controls.Add(this.lblTableType);
            this.groupBox3.Controls.Add(this.lblVoltageLevel_Label);
            this.groupBox3.Controls.Add(this.lblVoltageLevel);
            this.groupBox3.Location = new System.Drawing.Point(8, 4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(300, 56);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.Text = "";
            // 
            // lblTableType_label
            // 
            this.lblTableType_label.Location = new System.Drawing.Point(8, 14);
            this.lblTableType_label.Name = "lblTableType_label";
            this.lblTableType_label.Size = new System.Drawing.Size(70, 13);
            this.lblTableType_label.TabIndex = 0;
            this.lblTableType_label.Text = "Table type";
            this.lblTableType_label.AutoSize = true;
            // 
            // lblTableType
            // 
            this.lblTableType.Location = new System.Drawing.Point(110, 14);
            this.lblTableType.Name = "lblTableType";
            this.lblTableType.Size = new System.Drawing.Size(20, 13);
            this.lblTableType.TabIndex = 1;
            this.lblTableType.Text = "";
            this.lblTableType.AutoSize = true;
            // 
            // lblVoltageLevel_Label
            // 
            this.lblVoltageLevel_Label.Location = new System.Drawing.Point(8, 34);
            this.lblVoltageLevel_Label.Name = "lblVoltageLevel_Label";
            this.lblVoltageLevel_Label.Size = new System.Drawing.Size(91, 13);
            this.lblVoltageLevel_Label.TabIndex = 2;
            this.lblVoltageLevel_Label.Text = "Voltage level";
            this.lblVoltageLevel_Label.AutoSize = true;
            // 
            // lblVoltageLevel
            // 
            this.lblVoltageLevel.Location = new System.Drawing.Point(110, 34);
            this.lblVoltageLevel.Name = "lblVoltageLevel";
            this.lblVoltageLevel.Size = new System.Drawing.Size(20, 13);
            this.lblVoltageLevel.TabIndex = 3;
            this.lblVoltageLevel.Text = "";
            this.lblVoltageLevel.AutoSize = true;
            // 
            // lblPg2_TableType
            // 
            this.lblPg2_TableType.Location = new System.Drawing.Point(320, 12);
            this.lblPg2_TableType.Name = "lblPg2_TableType";
            this.lblPg2_TableType.Size = new System.Drawing.Size(80, 13);
            this.lblPg2_TableType.TabIndex = 1;
            this.lblPg2_TableType.Text = "Table type";
            this.lblPg2_TableType.AutoSize = true;
            this.lblPg2_TableType.Visible = false;
            // 
            // cboPg2_TableType
            // 
            this.cboPg2_TableType.Location = new System.Drawing.Point(410, 9);
            this.cboPg2_TableType.Name = "cboPg2_TableType";
            this.cboPg2_TableType.Size = new System.Drawing.Size(120, 21);
            this.cboPg2_TableType.TabIndex = 2;
            this.cboPg2_TableType.FormattingEnabled = true;
            this.cboPg2_TableType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPg2_TableType.Visible = false;
            this.cboPg2_TableType.SelectionChangeCommitted += new System.EventHandler(this.cboPg2_TableType_SelectionChangeCommitted);
            // 
            // lblPg2_VoltageLevel
            // 
            this.lblPg2_VoltageLevel.Location = new System.Drawing.Point(320, 39);
            this.lblPg2_VoltageLevel.Name = "lblPg2_VoltageLevel";
            this.lblPg2_VoltageLevel.Size = new System.Drawing.Size(80, 13);
            this.lblPg2_VoltageLevel.TabIndex = 3;
            this.lblPg2_VoltageLevel.Text = "Voltage level [V]";
            this.lblPg2_VoltageLevel.AutoSize = true;
            this.lblPg2_VoltageLevel.Visible = false;
            // 
            // cboPg2_VoltageLevel
            // 
            this.cboPg2_VoltageLevel.Location = new System.Drawing.Point(410, 36);
            this.cboPg2_VoltageLevel.Name = "cboPg2_VoltageLevel";
            this.cboPg2_VoltageLevel.Size = new System.Drawing.Size(120, 21);
            this.cboPg2_VoltageLevel.TabIndex = 4;
            this.cboPg2_VoltageLevel.FormattingEnabled = true;
            this.cboPg2_VoltageLevel.Items.AddRange(new object[] { "230", "400", "440", "500", "690", "1000" });
            this.cboPg2_VoltageLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPg2_VoltageLevel.Visible = false;
            this.cboPg2_VoltageLevel.SelectedIndexChanged += new System.EventHandler(this.cboPg2_VoltageLevel_SelectedIndexChanged);
            // 
            // lblPg2_LastModifiedDate
            // 
            this.lblPg2_LastModifiedDate.Location = new System.Drawing.Point(560, 12);
            this.lblPg2_LastModifiedDate.Name = "lblPg2_LastModifiedDate";
            this.lblPg2_LastModifiedDate.Size = new System.Drawing.Size(91, 13);
            this.lblPg2_LastModifiedDate.TabIndex = 5;
            this.lblPg2_LastModifiedDate.Text = "Last modified";
            this.lblPg2_LastModifiedDate.AutoSize = true;
            // 
            // txtModifiedDate
            // 
            this.txtModifiedDate.Location = new System.Drawing.Point(660, 9);
            this.txtModifiedDate.Name = "txtModifiedDate";
            this.txtModifiedDate.Size = new System.Drawing.Size(90, 20);
            this.txtModifiedDate.TabIndex = 6;
            this.txtModifiedDate.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txtModifiedDate.ReadOnly = true;
            // 
            // lblPg1_UpstreamPd
            // 
            this.lblPg1_UpstreamPd.Location = new System.Drawing.Point(8, 66);
            this.lblPg1_UpstreamPd.Name = "lblPg1_UpstreamPd";
            this.lblPg1_UpstreamPd.Size = new System.Drawing.Size(189, 13);
            this.lblPg1_UpstreamPd.TabIndex = 7;
            this.lblPg1_UpstreamPd.Text = "Upstream protective devices";
            this.lblPg1_UpstreamPd.AutoSize = true;
            // 
            // dataGridViewUpstream
            // 
            this.dataGridViewUpstream.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ManufacturerBreakerUnitSelectedUpstream,
            this.BreakerTypeBreakerUnitSelectedUpstream,
            this.UltimateRatedInBreakerUnitSelectedUpstream,
            this.PerformanceClassesBreakerUnitSelectedUpstream,
            this.ReleaseTypeBreakerUnitSelectedUpstream});
            this.dataGridViewUpstream.Location = new System.Drawing.Point(8, 82);
            this.dataGridViewUpstream.Name = "dataGridViewUpstream";
            this.dataGridViewUpstream.Size = new System.Drawing.Size(470, 110);
            this.dataGridViewUpstream.TabIndex = 8;
            this.dataGridViewUpstream.AllowUserToAddRows = false;
            this.dataGridViewUpstream.AllowUserToDeleteRows = false;
            this.dataGridViewUpstream.AutoGenerateColumns = false;
            this.dataGridViewUpstream.ReadOnly = true;
            this.dataGridViewUpstream.RowHeadersVisible = false;
            this.dataGridViewUpstream.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewUpstream.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridViewUpstream_CellFormatting);
            // 
            // btnPg2_SelectUpstream
            // 
            this.btnPg2_SelectUpstream.Location = new System.Drawing.Point(8, 196);
            this.btnPg2_SelectUpstream.Name = "btnPg2_SelectUpstream";
            this.btnPg2_SelectUpstream.Size = new System.Drawing.Size(130, 28);
            this.btnPg2_SelectUpstream.TabIndex = 9;
            this.btnPg2_SelectUpstream.Text = "Select upstream";
            this.btnPg2_SelectUpstream.UseVisualStyleBackColor = true;
            this.btnPg2_SelectUpstream.Enabled = false;
            this.btnPg2_SelectUpstream.Click += new System.EventHandler(this.btnPg2_SelectUpstream_Click);
            // 
            // lblPg2_DownstreamPd
            // 
            this.lblPg2_DownstreamPd.Location = new System.Drawing.Point(490, 66);
            this.lblPg2_DownstreamPd.Name = "lblPg2_DownstreamPd";
            this.lblPg2_DownstreamPd.Size = new System.Drawing.Size(203, 13);
            this.lblPg2_DownstreamPd.TabIndex = 10;
            this.lblPg2_DownstreamPd.Text = "Downstream protective devices";
            this.lblPg2_DownstreamPd.AutoSize = true;
            // 
            // dataGridViewDownstream
            // 
            this.dataGridViewDownstream.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ManufacturerBreakerUnitSelectedDownstream,
            this.BreakerTypeBreakerUnitSelectedDownstream,
            this.UltimateRatedInBreakerUnitSelectedDownstream,
            this.PerformanceClassesBreakerUnitSelectedDownstream,
            this.ReleaseTypeBreakerUnitSelectedDownstream});
            this.dataGridViewDownstream.Location = new System.Drawing.Point(490, 82);
            this.dataGridViewDownstream.Name = "dataGridViewDownstream";
            this.dataGridViewDownstream.Size = new System.Drawing.Size(470, 110);
            this.dataGridViewDownstream.TabIndex = 11;
            this.dataGridViewDownstream.AllowUserToAddRows = false;
            this.dataGridViewDownstream.AllowUserToDeleteRows = false;
            this.dataGridViewDownstream.AutoGenerateColumns = false;
            this.dataGridViewDownstream.ReadOnly = true;
            this.dataGridViewDownstream.RowHeadersVisible = false;
            this.dataGridViewDownstream.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewDownstream.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridViewDownstream_CellFormatting);
            // 
            // btnPg2_SelectDownstream
            // 
            this.btnPg2_SelectDownstream.Location = new System.Drawing.Point(490, 196);
            this.btnPg2_SelectDownstream.Name = "btnPg2_SelectDownstream";
            this.btnPg2_SelectDownstream.Size = new System.Drawing.Size(130, 28);
            this.btnPg2_SelectDownstream.TabIndex = 12;
            this.btnPg2_SelectDownstream.Text = "Select downstream";
            this.btnPg2_SelectDownstream.UseVisualStyleBackColor = true;
            this.btnPg2_SelectDownstream.Enabled = false;
            this.btnPg2_SelectDownstream.Click += new System.EventHandler(this.btnPg2_SelectDownstream_Click);
            // 
            // btnPg2_CopyToDownstream
            // 
            this.btnPg2_CopyToDownstream.Location = new System.Drawing.Point(626, 196);
            this.btnPg2_CopyToDownstream.Name = "btnPg2_CopyToDownstream";
            this.btnPg2_CopyToDownstream.Size = new System.Drawing.Size(130, 28);
            this.btnPg2_CopyToDownstream.TabIndex = 13;
            this.btnPg2_CopyToDownstream.Text = "Copy upstream";
            this.btnPg2_CopyToDownstream.UseVisualStyleBackColor = true;
            this.btnPg2_CopyToDownstream.Enabled = false;
            this.btnPg2_CopyToDownstream.Click += new System.EventHandler(this.btnPg2_CopyToDownstream_Click);
            // 
            // btnPg2_CheckExistance
            // 
            this.btnPg2_CheckExistance.Location = new System.Drawing.Point(830, 196);
            this.btnPg2_CheckExistance.Name = "btnPg2_CheckExistance";
            this.btnPg2_CheckExistance.Size = new System.Drawing.Size(130, 28);
            this.btnPg2_CheckExistance.TabIndex = 14;
            this.btnPg2_CheckExistance.Text = "Check existance";
            this.btnPg2_CheckExistance.UseVisualStyleBackColor = true;
            this.btnPg2_CheckExistance.Visible = false;
            this.btnPg2_CheckExistance.Click += new System.EventHandler(this.btnPg2_CheckExistance_Click);
            // 
            // chkPg2_UseIrForSelectingValue
            // 
            this.chkPg2_UseIrForSelectingValue.Location = new System.Drawing.Point(8, 232);
            this.chkPg2_UseIrForSelectingValue.Name = "chkPg2_UseIrForSelectingValue";
            this.chkPg2_UseIrForSelectingValue.Size = new System.Drawing.Size(192, 17);
            this.chkPg2_UseIrForSelectingValue.TabIndex = 15;
            this.chkPg2_UseIrForSelectingValue.Text = "Use set In when checking";
            this.chkPg2_UseIrForSelectingValue.AutoSize = true;
            this.chkPg2_UseIrForSelectingValue.UseVisualStyleBackColor = true;
            this.chkPg2_UseIrForSelectingValue.Click += new System.EventHandler(this.chkPg2_UseIrForSelectingValue_Click);
            // 
            // lblPg2_InUpstream
            // 
            this.lblPg2_InUpstream.Location = new System.Drawing.Point(240, 234);
            this.lblPg2_InUpstream.Name = "lblPg2_InUpstream";
            this.lblPg2_InUpstream.Size = new System.Drawing.Size(105, 13);
            this.lblPg2_InUpstream.TabIndex = 16;
            this.lblPg2_InUpstream.Text = "In upstream [A]";
            this.lblPg2_InUpstream.AutoSize = true;
            // 
            // cboPg2_InUpstream
            // 
            this.cboPg2_InUpstream.Location = new System.Drawing.Point(350, 231);
            this.cboPg2_InUpstream.Name = "cboPg2_InUpstream";
            this.cboPg2_InUpstream.Size = new System.Drawing.Size(80, 21);
            this.cboPg2_InUpstream.TabIndex = 17;
            this.cboPg2_InUpstream.FormattingEnabled = true;
            this.cboPg2_InUpstream.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPg2_InUpstream.SelectionChangeCommitted += new System.EventHandler(this.cboPg2_InUpstream_SelectionChangeCommitted);
            // 
            // btnPg2_InUpstream
            // 
            this.btnPg2_InUpstream.Location = new System.Drawing.Point(440, 228);
            this.btnPg2_InUpstream.Name = "btnPg2_InUpstream";
            this.btnPg2_InUpstream.Size = new System.Drawing.Size(100, 28);
            this.btnPg2_InUpstream.TabIndex = 18;
            this.btnPg2_InUpstream.Text = "In upstream";
            this.btnPg2_InUpstream.UseVisualStyleBackColor = true;
            this.btnPg2_InUpstream.Click += new System.EventHandler(this.btnPg2_InUpstream_Click);
            // 
            // lblPg2_UpstreamHeading
            // 
            this.lblPg2_UpstreamHeading.Location = new System.Drawing.Point(120, 262);
            this.lblPg2_UpstreamHeading.Name = "lblPg2_UpstreamHeading";
            this.lblPg2_UpstreamHeading.Size = new System.Drawing.Size(105, 13);
            this.lblPg2_UpstreamHeading.TabIndex = 19;
            this.lblPg2_UpstreamHeading.Text = "In upstream [A]";
            this.lblPg2_UpstreamHeading.AutoSize = true;
            // 
            // lblPg2_DownstreamHeading
            // 
            this.lblPg2_DownstreamHeading.Location = new System.Drawing.Point(8, 262);
            this.lblPg2_DownstreamHeading.Name = "lblPg2_DownstreamHeading";
            this.lblPg2_DownstreamHeading.Size = new System.Drawing.Size(119, 13);
            this.lblPg2_DownstreamHeading.TabIndex = 20;
            this.lblPg2_DownstreamHeading.Text = "In downstream [A]";
            this.lblPg2_DownstreamHeading.AutoSize = true;
            // 
            // dataGridViewTableData
            // 
            this.dataGridViewTableData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.inDownstreamDataGridViewTextBoxColumn,
            this.Val00,
            this.Val01,
            this.Val02,
            this.Val03,
            this.Val04,
            this.Val05,
            this.Val06,
            this.Val07,
            this.Val08,
            this.Val09,
            this.val10DataGridViewTextBoxColumn,
            this.val11DataGridViewTextBoxColumn,
            this.val12DataGridViewTextBoxColumn,
            this.val13DataGridViewTextBoxColumn,
            this.val14DataGridViewTextBoxColumn,
            this.val15DataGridViewTextBoxColumn,
            this.val16DataGridViewTextBoxColumn,
            this.val17DataGridViewTextBoxColumn,
            this.val18DataGridViewTextBoxColumn,
            this.val19DataGridViewTextBoxColumn,
            this.val20DataGridViewTextBoxColumn,
            this.val21DataGridViewTextBoxColumn,
            this.val22DataGridViewTextBoxColumn,
            this.val23DataGridViewTextBoxColumn,
            this.val24DataGridViewTextBoxColumn,
            this.Val25,
            this.Val26,
            this.Val27,
            this.Val28,
            this.Val29,
            this.Val30,
            this.Val31,
            this.Val32,
            this.Val33,
            this.Val34,
            this.Val35,
            this.Val36,
            this.Val37,
            this.Val38,
            this.Val39,
            this.Val40,
            this.Val41,
            this.Val42,
            this.Val43,
            this.Val44,
            this.Val45,
            this.Val46,
            this.Val47,
            this.Val48,
            this.Val49});
            this.dataGridViewTableData.Location = new System.Drawing.Point(8, 280);
            this.dataGridViewTableData.Name = "dataGridViewTableData";
            this.dataGridViewTableData.Size = new System.Drawing.Size(600, 286);
            this.dataGridViewTableData.TabIndex = 21;
            this.dataGridViewTableData.AllowUserToAddRows = false;
            this.dataGridViewTableData.AllowUserToDeleteRows = false;
            this.dataGridViewTableData.AutoGenerateColumns = false;
            this.dataGridViewTableData.RowHeadersVisible = false;
            this.dataGridViewTableData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewTableData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.dataGridViewTableData.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridViewTableData_CellFormatting);
            this.dataGridViewTableData.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewTableData_CellEnter);
            this.dataGridViewTableData.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridViewTableData_CellValidating);
            this.dataGridViewTableData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridViewTableData_KeyDown);
            this.dataGridViewTableData.VisibleChanged += new System.EventHandler(this.dataGridViewTableData_VisibleChanged);
            // 
            // grpDataForTable
            // 
            this.grpDataForTable.Controls.Add(this.groupBox6);
            this.grpDataForTable.Controls.Add(this.groupBox8);
            this.grpDataForTable.Controls.Add(this.groupBox9);
            this.grpDataForTable.Controls.Add(this.groupBox7);
            this.grpDataForTable.Location = new System.Drawing.Point(616, 226);
            this.grpDataForTable.Name = "grpDataForTable";
            this.grpDataForTable.Size = new System.Drawing.Size(350, 342);
            this.grpDataForTable.TabIndex = 22;
            this.grpDataForTable.Text = "Data for table";
            this.grpDataForTable.VisibleChanged += new System.EventHandler(this.grpDataForTable_VisibleChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.lblPg2_ThermalFactor);
            this.groupBox6.Controls.Add(this.txtPg2_ThermalFactor);
            this.groupBox6.Location = new System.Drawing.Point(6, 16);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(338, 42);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.Text = "Thermal";
            // 
            // lblPg2_ThermalFactor
            // 
            this.lblPg2_ThermalFactor.Location = new System.Drawing.Point(8, 18);
            this.lblPg2_ThermalFactor.Name = "lblPg2_ThermalFactor";
            this.lblPg2_ThermalFactor.Size = new System.Drawing.Size(182, 13);
            this.lblPg2_ThermalFactor.TabIndex = 0;
            this.lblPg2_ThermalFactor.Text = "Factor upstream/downstream";
            this.lblPg2_ThermalFactor.AutoSize = true;
            // 
            // txtPg2_ThermalFactor
            // 
            this.txtPg2_ThermalFactor.Location = new System.Drawing.Point(260, 15);
            this.txtPg2_ThermalFactor.Name = "txtPg2_ThermalFactor";
            this.txtPg2_ThermalFactor.Size = new System.Drawing.Size(60, 20);
            this.txtPg2_ThermalFactor.TabIndex = 1;
            this.txtPg2_ThermalFactor.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txtPg2_ThermalFactor.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg2_ThermalFactor_FebEditValidating);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.lblPg2_ShortTimeMinimumRelation);
            this.groupBox8.Controls.Add(this.txtPg2_ShortTimeMinimumRelation);
            this.groupBox8.Controls.Add(this.lblPg2_ShortTimeMinimumTimeDelay);
            this.groupBox8.Controls.Add(this.txtPg2_ShortTimeMinimumTimeDelay);
            this.groupBox8.Controls.Add(this.chkPg2_ShortTimeI2tDownstreamOff);
            this.groupBox8.Controls.Add(this.chkPg2_ShortTimeOverlap);
            this.groupBox8.Location = new System.Drawing.Point(6, 60);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(338, 84);
            this.groupBox8.TabIndex = 1;
            this.groupBox8.Text = "Short time";
            // 
            // lblPg2_ShortTimeMinimumRelation
            // 
            this.lblPg2_ShortTimeMinimumRelation.Location = new System.Drawing.Point(8, 18);
            this.lblPg2_ShortTimeMinimumRelation.Name = "lblPg2_ShortTimeMinimumRelation";
            this.lblPg2_ShortTimeMinimumRelation.Size = new System.Drawing.Size(112, 13);
            this.lblPg2_ShortTimeMinimumRelation.TabIndex = 0;
            this.lblPg2_ShortTimeMinimumRelation.Text = "Minimum relation";
            this.lblPg2_ShortTimeMinimumRelation.AutoSize = true;
            // 
            // txtPg2_ShortTimeMinimumRelation
            // 
            this.txtPg2_ShortTimeMinimumRelation.Location = new System.Drawing.Point(260, 15);
            this.txtPg2_ShortTimeMinimumRelation.Name = "txtPg2_ShortTimeMinimumRelation";
            this.txtPg2_ShortTimeMinimumRelation.Size = new System.Drawing.Size(60, 20);
            this.txtPg2_ShortTimeMinimumRelation.TabIndex = 1;
            this.txtPg2_ShortTimeMinimumRelation.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txtPg2_ShortTimeMinimumRelation.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg2_ShortTimeMinimumRelation_FebEditValidating);
            // 
            // lblPg2_ShortTimeMinimumTimeDelay
            // 
            this.lblPg2_ShortTimeMinimumTimeDelay.Location = new System.Drawing.Point(8, 40);
            this.lblPg2_ShortTimeMinimumTimeDelay.Name = "lblPg2_ShortTimeMinimumTimeDelay";
            this.lblPg2_ShortTimeMinimumTimeDelay.Size = new System.Drawing.Size(154, 13);
            this.lblPg2_ShortTimeMinimumTimeDelay.TabIndex = 2;
            this.lblPg2_ShortTimeMinimumTimeDelay.Text = "Minimum time delay [s]";
            this.lblPg2_ShortTimeMinimumTimeDelay.AutoSize = true;
            // 
            // txtPg2_ShortTimeMinimumTimeDelay
            // 
            this.txtPg2_ShortTimeMinimumTimeDelay.Location = new System.Drawing.Point(260, 37);
            this.txtPg2_ShortTimeMinimumTimeDelay.Name = "txtPg2_ShortTimeMinimumTimeDelay";
            this.txtPg2_ShortTimeMinimumTimeDelay.Size = new System.Drawing.Size(60, 20);
            this.txtPg2_ShortTimeMinimumTimeDelay.TabIndex = 3;
            this.txtPg2_ShortTimeMinimumTimeDelay.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txtPg2_ShortTimeMinimumTimeDelay.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg2_ShortTimeMinimumTimeDelay_FebEditValidating);
            // 
            // chkPg2_ShortTimeI2tDownstreamOff
            // 
            this.chkPg2_ShortTimeI2tDownstreamOff.Location = new System.Drawing.Point(8, 61);
            this.chkPg2_ShortTimeI2tDownstreamOff.Name = "chkPg2_ShortTimeI2tDownstreamOff";
            this.chkPg2_ShortTimeI2tDownstreamOff.Size = new System.Drawing.Size(150, 17);
            this.chkPg2_ShortTimeI2tDownstreamOff.TabIndex = 4;
            this.chkPg2_ShortTimeI2tDownstreamOff.Text = "I2t downstream off";
            this.chkPg2_ShortTimeI2tDownstreamOff.AutoSize = true;
            this.chkPg2_ShortTimeI2tDownstreamOff.UseVisualStyleBackColor = true;
            this.chkPg2_ShortTimeI2tDownstreamOff.Click += new System.EventHandler(this.chkPg2_ShortTimeI2tDownstreamOff_Click);
            // 
            // chkPg2_ShortTimeOverlap
            // 
            this.chkPg2_ShortTimeOverlap.Location = new System.Drawing.Point(180, 61);
            this.chkPg2_ShortTimeOverlap.Name = "chkPg2_ShortTimeOverlap";
            this.chkPg2_ShortTimeOverlap.Size = new System.Drawing.Size(150, 17);
            this.chkPg2_ShortTimeOverlap.TabIndex = 5;
            this.chkPg2_ShortTimeOverlap.Text = "Curves may overlap";
            this.chkPg2_ShortTimeOverlap.AutoSize = true;
            this.chkPg2_ShortTimeOverlap.UseVisualStyleBackColor = true;
            this.chkPg2_ShortTimeOverlap.Click += new System.EventHandler(this.chkPg2_ShortTimeOverlap_Click);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.chkPg2_ShortTimeUpstreamOff);
            this.groupBox9.Controls.Add(this.chkPg2_ShortTimeUpstreamI2tOn);
            this.groupBox9.Controls.Add(this.lblPg2_ShortTimeCurrentSetting);
            this.groupBox9.Controls.Add(this.cboPg2_ShortTimeCurrentSetting);
            this.groupBox9.Controls.Add(this.lblPg2_ShortTimeCurrentSetValueBiggerThan);
            this.groupBox9.Controls.Add(this.txtPg2_ShortTimeCurrentSetValueBiggerThan);
            this.groupBox9.Controls.Add(this.lblPg2_ShortTimeTimeDelaySetting);
            this.groupBox9.Controls.Add(this.cboPg2_ShortTimeTimeDelaySetting);
            this.groupBox9.Controls.Add(this.lblPg2_ShortTimeTimeDelaySetBiggerThan);
            this.groupBox9.Controls.Add(this.txtPg2_ShortTimeTimeDelaySetBiggerThan);
            this.groupBox9.Location = new System.Drawing.Point(6, 146);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(338, 104);
            this.groupBox9.TabIndex = 2;
            this.groupBox9.Text = "Short time upstream";
            // 
            // chkPg2_ShortTimeUpstreamOff
            // 
            this.chkPg2_ShortTimeUpstreamOff.Location = new System.Drawing.Point(8, 16);
            this.chkPg2_ShortTimeUpstreamOff.Name = "chkPg2_ShortTimeUpstreamOff";
            this.chkPg2_ShortTimeUpstreamOff.Size = new System.Drawing.Size(45, 17);
            this.chkPg2_ShortTimeUpstreamOff.TabIndex = 0;
            this.chkPg2_ShortTimeUpstreamOff.Text = "Off";
            this.chkPg2_ShortTimeUpstreamOff.AutoSize = true;
            this.chkPg2_ShortTimeUpstreamOff.UseVisualStyleBackColor = true;
            this.chkPg2_ShortTimeUpstreamOff.Click += new System.EventHandler(this.chkPg2_ShortTimeUpstreamOff_Click);
            // 
            // chkPg2_ShortTimeUpstreamI2tOn
            // 
            this.chkPg2_ShortTimeUpstreamI2tOn.Location = new System.Drawing.Point(120, 16);
            this.chkPg2_ShortTimeUpstreamI2tOn.Name = "chkPg2_ShortTimeUpstreamI2tOn";
            this.chkPg2_ShortTimeUpstreamI2tOn.Size = new System.Drawing.Size(66, 17);
            this.chkPg2_ShortTimeUpstreamI2tOn.TabIndex = 1;
            this.chkPg2_ShortTimeUpstreamI2tOn.Text = "I2t on";
            this.chkPg2_ShortTimeUpstreamI2tOn.AutoSize = true;
            this.chkPg2_ShortTimeUpstreamI2tOn.UseVisualStyleBackColor = true;
            this.chkPg2_ShortTimeUpstreamI2tOn.Click += new System.EventHandler(this.chkPg2_ShortTimeUpstreamI2tOn_Click);
            // 
            // lblPg2_ShortTimeCurrentSetting
            // 
            this.lblPg2_ShortTimeCurrentSetting.Location = new System.Drawing.Point(8, 40);
            this.lblPg2_ShortTimeCurrentSetting.Name = "lblPg2_ShortTimeCurrentSetting";
            this.lblPg2_ShortTimeCurrentSetting.Size = new System.Drawing.Size(105, 13);
            this.lblPg2_ShortTimeCurrentSetting.TabIndex = 2;
            this.lblPg2_ShortTimeCurrentSetting.Text = "Current setting";
            this.lblPg2_ShortTimeCurrentSetting.AutoSize = true;
            // 
            // cboPg2_ShortTimeCurrentSetting
            // 
            this.cboPg2_ShortTimeCurrentSetting.Location = new System.Drawing.Point(120, 37);
            this.cboPg2_ShortTimeCurrentSetting.Name = "cboPg2_ShortTimeCurrentSetting";
            this.cboPg2_ShortTimeCurrentSetting.Size = new System.Drawing.Size(120, 21);
            this.cboPg2_ShortTimeCurrentSetting.TabIndex = 3;
            this.cboPg2_ShortTimeCurrentSetting.FormattingEnabled = true;
            this.cboPg2_ShortTimeCurrentSetting.Items.AddRange(new object[] { "Any setting", "Maximum setting", "Setting bigger than" });
            this.cboPg2_ShortTimeCurrentSetting.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPg2_ShortTimeCurrentSetting.SelectionChangeCommitted += new System.EventHandler(this.cboPg2_ShortTimeCurrentSetting_SelectionChangeCommitted);
            // 
            // lblPg2_ShortTimeCurrentSetValueBiggerThan
            // 
            this.lblPg2_ShortTimeCurrentSetValueBiggerThan.Location = new System.Drawing.Point(246, 40);
            this.lblPg2_ShortTimeCurrentSetValueBiggerThan.Name = "lblPg2_ShortTimeCurrentSetValueBiggerThan";
            this.lblPg2_ShortTimeCurrentSetValueBiggerThan.Size = new System.Drawing.Size(20, 13);
            this.lblPg2_ShortTimeCurrentSetValueBiggerThan.TabIndex = 4;
            this.lblPg2_ShortTimeCurrentSetValueBiggerThan.Text = ">";
            this.lblPg2_ShortTimeCurrentSetValueBiggerThan.AutoSize = true;
            // 
            // txtPg2_ShortTimeCurrentSetValueBiggerThan
            // 
            this.txtPg2_ShortTimeCurrentSetValueBiggerThan.Location = new System.Drawing.Point(262, 37);
            this.txtPg2_ShortTimeCurrentSetValueBiggerThan.Name = "txtPg2_ShortTimeCurrentSetValueBiggerThan";
            this.txtPg2_ShortTimeCurrentSetValueBiggerThan.Size = new System.Drawing.Size(60, 20);
            this.txtPg2_ShortTimeCurrentSetValueBiggerThan.TabIndex = 5;
            this.txtPg2_ShortTimeCurrentSetValueBiggerThan.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txtPg2_ShortTimeCurrentSetValueBiggerThan.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg2_ShortTimeCurrentSetValueBiggerThanr_FebEditValidating);
            // 
            // lblPg2_ShortTimeTimeDelaySetting
            // 
            this.lblPg2_ShortTimeTimeDelaySetting.Location = new System.Drawing.Point(8, 70);
            this.lblPg2_ShortTimeTimeDelaySetting.Name = "lblPg2_ShortTimeTimeDelaySetting";
            this.lblPg2_ShortTimeTimeDelaySetting.Size = new System.Drawing.Size(126, 13);
            this.lblPg2_ShortTimeTimeDelaySetting.TabIndex = 6;
            this.lblPg2_ShortTimeTimeDelaySetting.Text = "Time delay setting";
            this.lblPg2_ShortTimeTimeDelaySetting.AutoSize = true;
            // 
            // cboPg2_ShortTimeTimeDelaySetting
            // 
            this.cboPg2_ShortTimeTimeDelaySetting.Location = new System.Drawing.Point(120, 67);
            this.cboPg2_ShortTimeTimeDelaySetting.Name = "cboPg2_ShortTimeTimeDelaySetting";
            this.cboPg2_ShortTimeTimeDelaySetting.Size = new System.Drawing.Size(120, 21);
            this.cboPg2_ShortTimeTimeDelaySetting.TabIndex = 7;
            this.cboPg2_ShortTimeTimeDelaySetting.FormattingEnabled = true;
            this.cboPg2_ShortTimeTimeDelaySetting.Items.AddRange(new object[] { "Any setting", "Maximum setting", "Setting bigger than" });
            this.cboPg2_ShortTimeTimeDelaySetting.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPg2_ShortTimeTimeDelaySetting.SelectionChangeCommitted += new System.EventHandler(this.cboPg2_ShortTimeTimeDelaySetting_SelectionChangeCommitted);
            // 
            // lblPg2_ShortTimeTimeDelaySetBiggerThan
            // 
            this.lblPg2_ShortTimeTimeDelaySetBiggerThan.Location = new System.Drawing.Point(246, 70);
            this.lblPg2_ShortTimeTimeDelaySetBiggerThan.Name = "lblPg2_ShortTimeTimeDelaySetBiggerThan";
            this.lblPg2_ShortTimeTimeDelaySetBiggerThan.Size = new System.Drawing.Size(20, 13);
            this.lblPg2_ShortTimeTimeDelaySetBiggerThan.TabIndex = 8;
            this.lblPg2_ShortTimeTimeDelaySetBiggerThan.Text = ">";
            this.lblPg2_ShortTimeTimeDelaySetBiggerThan.AutoSize = true;
            // 
            // txtPg2_ShortTimeTimeDelaySetBiggerThan
            // 
            this.txtPg2_ShortTimeTimeDelaySetBiggerThan.Location = new System.Drawing.Point(262, 67);
            this.txtPg2_ShortTimeTimeDelaySetBiggerThan.Name = "txtPg2_ShortTimeTimeDelaySetBiggerThan";
            this.txtPg2_ShortTimeTimeDelaySetBiggerThan.Size = new System.Drawing.Size(60, 20);
            this.txtPg2_ShortTimeTimeDelaySetBiggerThan.TabIndex = 9;
            this.txtPg2_ShortTimeTimeDelaySetBiggerThan.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txtPg2_ShortTimeTimeDelaySetBiggerThan.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg2_ShortTimeTimeDelaySetBiggerThan_FebEditValidating);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.lblPg2_InstantaneousFactor);
            this.groupBox7.Controls.Add(this.txtPg2_InstantaneousFactor);
            this.groupBox7.Controls.Add(this.chkPg2_InstantaneousUpstreamOff);
            this.groupBox7.Controls.Add(this.lblPg2_InstantaneousCurrentSetting);
            this.groupBox7.Controls.Add(this.cboPg2_InstantaneousCurrentSetting);
            this.groupBox7.Controls.Add(this.lblPg2_InstaneousCurrentSetValueBiggerThan);
            this.groupBox7.Controls.Add(this.txtPg2_InstaneousCurrentSetValueBiggerThan);
            this.groupBox7.Location = new System.Drawing.Point(6, 252);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(338, 84);
            this.groupBox7.TabIndex = 3;
            this.groupBox7.Text = "Instantaneous";
            // 
            // lblPg2_InstantaneousFactor
            // 
            this.lblPg2_InstantaneousFactor.Location = new System.Drawing.Point(8, 18);
            this.lblPg2_InstantaneousFactor.Name = "lblPg2_InstantaneousFactor";
            this.lblPg2_InstantaneousFactor.Size = new System.Drawing.Size(182, 13);
            this.lblPg2_InstantaneousFactor.TabIndex = 0;
            this.lblPg2_InstantaneousFactor.Text = "Factor upstream/downstream";
            this.lblPg2_InstantaneousFactor.AutoSize = true;
            // 
            // txtPg2_InstantaneousFactor
            // 
            this.txtPg2_InstantaneousFactor.Location = new System.Drawing.Point(260, 15);
            this.txtPg2_InstantaneousFactor.Name = "txtPg2_InstantaneousFactor";
            this.txtPg2_InstantaneousFactor.Size = new System.Drawing.Size(60, 20);
            this.txtPg2_InstantaneousFactor.TabIndex = 1;
            this.txtPg2_InstantaneousFactor.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txtPg2_InstantaneousFactor.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg2_InstantaneousFactor_FebEditValidating);
            // 
            // chkPg2_InstantaneousUpstreamOff
            // 
            this.chkPg2_InstantaneousUpstreamOff.Location = new System.Drawing.Point(8, 38);
            this.chkPg2_InstantaneousUpstreamOff.Name = "chkPg2_InstantaneousUpstreamOff";
            this.chkPg2_InstantaneousUpstreamOff.Size = new System.Drawing.Size(108, 17);
            this.chkPg2_InstantaneousUpstreamOff.TabIndex = 2;
            this.chkPg2_InstantaneousUpstreamOff.Text = "Upstream off";
            this.chkPg2_InstantaneousUpstreamOff.AutoSize = true;
            this.chkPg2_InstantaneousUpstreamOff.UseVisualStyleBackColor = true;
            this.chkPg2_InstantaneousUpstreamOff.Click += new System.EventHandler(this.chkPg2_InstantaneousUpstreamOff_Click);
            // 
            // lblPg2_InstantaneousCurrentSetting
            // 
            this.lblPg2_InstantaneousCurrentSetting.Location = new System.Drawing.Point(8, 61);
            this.lblPg2_InstantaneousCurrentSetting.Name = "lblPg2_InstantaneousCurrentSetting";
            this.lblPg2_InstantaneousCurrentSetting.Size = new System.Drawing.Size(105, 13);
            this.lblPg2_InstantaneousCurrentSetting.TabIndex = 3;
            this.lblPg2_InstantaneousCurrentSetting.Text = "Current setting";
            this.lblPg2_InstantaneousCurrentSetting.AutoSize = true;
            // 
            // cboPg2_InstantaneousCurrentSetting
            // 
            this.cboPg2_InstantaneousCurrentSetting.Location = new System.Drawing.Point(120, 58);
            this.cboPg2_InstantaneousCurrentSetting.Name = "cboPg2_InstantaneousCurrentSetting";
            this.cboPg2_InstantaneousCurrentSetting.Size = new System.Drawing.Size(120, 21);
            this.cboPg2_InstantaneousCurrentSetting.TabIndex = 4;
            this.cboPg2_InstantaneousCurrentSetting.FormattingEnabled = true;
            this.cboPg2_InstantaneousCurrentSetting.Items.AddRange(new object[] { "Any setting", "Maximum setting", "Setting bigger than" });
            this.cboPg2_InstantaneousCurrentSetting.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPg2_InstantaneousCurrentSetting.SelectionChangeCommitted += new System.EventHandler(this.cboPg2_InstantaneousCurrentSetting_SelectionChangeCommitted);
            // 
            // lblPg2_InstaneousCurrentSetValueBiggerThan
            // 
            this.lblPg2_InstaneousCurrentSetValueBiggerThan.Location = new System.Drawing.Point(246, 61);
            this.lblPg2_InstaneousCurrentSetValueBiggerThan.Name = "lblPg2_InstaneousCurrentSetValueBiggerThan";
            this.lblPg2_InstaneousCurrentSetValueBiggerThan.Size = new System.Drawing.Size(20, 13);
            this.lblPg2_InstaneousCurrentSetValueBiggerThan.TabIndex = 5;
            this.lblPg2_InstaneousCurrentSetValueBiggerThan.Text = ">";
            this.lblPg2_InstaneousCurrentSetValueBiggerThan.AutoSize = true;
            // 
            // txtPg2_InstaneousCurrentSetValueBiggerThan
            // 
            this.txtPg2_InstaneousCurrentSetValueBiggerThan.Location = new System.Drawing.Point(262, 58);
            this.txtPg2_InstaneousCurrentSetValueBiggerThan.Name = "txtPg2_InstaneousCurrentSetValueBiggerThan";
            this.txtPg2_InstaneousCurrentSetValueBiggerThan.Size = new System.Drawing.Size(60, 20);
            this.txtPg2_InstaneousCurrentSetValueBiggerThan.TabIndex = 6;
            this.txtPg2_InstaneousCurrentSetValueBiggerThan.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txtPg2_InstaneousCurrentSetValueBiggerThan.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg2_InstaneousCurrentSetValueBiggerThan_FebEditValidating);
            // 
            // btnPDTables
            // 
            this.btnPDTables.Location = new System.Drawing.Point(12, 620);
            this.btnPDTables.Name = "btnPDTables";
            this.btnPDTables.Size = new System.Drawing.Size(105, 28);
            this.btnPDTables.TabIndex = 1;
            this.btnPDTables.Text = "Tables";
            this.btnPDTables.UseVisualStyleBackColor = true;
            this.btnPDTables.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPDTables.Click += new System.EventHandler(this.btnPDTables_Click);
            // 
            // btnData
            // 
            this.btnData.Location = new System.Drawing.Point(122, 620);
            this.btnData.Name = "btnData";
            this.btnData.Size = new System.Drawing.Size(105, 28);
            this.btnData.TabIndex = 2;
            this.btnData.Text = "Table data";
            this.btnData.UseVisualStyleBackColor = true;
            this.btnData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnData.Click += new System.EventHandler(this.btnData_Click);
            // 
            // btnNewItem
            // 
            this.btnNewItem.Location = new System.Drawing.Point(232, 620);
            this.btnNewItem.Name = "btnNewItem";
            this.btnNewItem.Size = new System.Drawing.Size(105, 28);
            this.btnNewItem.TabIndex = 3;
            this.btnNewItem.Text = "New";
            this.btnNewItem.UseVisualStyleBackColor = true;
            this.btnNewItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnNewItem.Click += new System.EventHandler(this.btnNewItem_Click);
            // 
            // btnEditItem
            // 
            this.btnEditItem.Location = new System.Drawing.Point(342, 620);
            this.btnEditItem.Name = "btnEditItem";
            this.btnEditItem.Size = new System.Drawing.Size(105, 28);
            this.btnEditItem.TabIndex = 4;
            this.btnEditItem.Text = "Edit";
            this.btnEditItem.UseVisualStyleBackColor = true;
            this.btnEditItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEditItem.Click += new System.EventHandler(this.btnEditItem_Click);
            // 
            // btnSaveItem
            // 
            this.btnSaveItem.Location = new System.Drawing.Point(452, 620);
            this.btnSaveItem.Name = "btnSaveItem";
            this.btnSaveItem.Size = new System.Drawing.Size(105, 28);
            this.btnSaveItem.TabIndex = 5;
            this.btnSaveItem.Text = "Save";
            this.btnSaveItem.UseVisualStyleBackColor = true;
            this.btnSaveItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSaveItem.Click += new System.EventHandler(this.btnSaveItem_Click);
            // 
            // btnCancelItemEditModus
            // 
            this.btnCancelItemEditModus.Location = new System.Drawing.Point(562, 620);
            this.btnCancelItemEditModus.Name = "btnCancelItemEditModus";
            this.btnCancelItemEditModus.Size = new System.Drawing.Size(105, 28);
            this.btnCancelItemEditModus.TabIndex = 6;
            this.btnCancelItemEditModus.Text = "Cancel";
            this.btnCancelItemEditModus.UseVisualStyleBackColor = true;
            this.btnCancelItemEditModus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancelItemEditModus.Click += new System.EventHandler(this.btnCancelItemEditModus_Click);
            // 
            // btnCopyToNewItem
            // 
            this.btnCopyToNewItem.Location = new System.Drawing.Point(672, 620);
            this.btnCopyToNewItem.Name = "btnCopyToNewItem";
            this.btnCopyToNewItem.Size = new System.Drawing.Size(105, 28);
            this.btnCopyToNewItem.TabIndex = 7;
            this.btnCopyToNewItem.Text = "Make a new copy";
            this.btnCopyToNewItem.UseVisualStyleBackColor = true;
            this.btnCopyToNewItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCopyToNewItem.Click += new System.EventHandler(this.btnCopyToNewItem_Click);
            // 
            // btnDeleteItem
            // 
            this.btnDeleteItem.Location = new System.Drawing.Point(782, 620);
            this.btnDeleteItem.Name = "btnDeleteItem";
            this.btnDeleteItem.Size = new System.Drawing.Size(105, 28);
            this.btnDeleteItem.TabIndex = 8;
            this.btnDeleteItem.Text = "Delete";
            this.btnDeleteItem.UseVisualStyleBackColor = true;
            this.btnDeleteItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDeleteItem.Click += new System.EventHandler(this.btnDeleteItem_Click);
            // 
            // lblFebNum
            // 
            this.lblFebNum.Location = new System.Drawing.Point(12, 684);
            this.lblFebNum.Name = "lblFebNum";
            this.lblFebNum.Size = new System.Drawing.Size(90, 13);
            this.lblFebNum.TabIndex = 9;
            this.lblFebNum.Text = "Number of listed";
            this.lblFebNum.AutoSize = true;
            this.lblFebNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // txtFebNum
            // 
            this.txtFebNum.Location = new System.Drawing.Point(110, 681);
            this.txtFebNum.Name = "txtFebNum";
            this.txtFebNum.Size = new System.Drawing.Size(50, 20);
            this.txtFebNum.TabIndex = 10;
            this.txtFebNum.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            this.txtFebNum.ReadOnly = true;
            this.txtFebNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // btnFebPrevious
            // 
            this.btnFebPrevious.Location = new System.Drawing.Point(170, 676);
            this.btnFebPrevious.Name = "btnFebPrevious";
            this.btnFebPrevious.Size = new System.Drawing.Size(40, 28);
            this.btnFebPrevious.TabIndex = 11;
            this.btnFebPrevious.Text = "";
            this.btnFebPrevious.UseVisualStyleBackColor = true;
            this.btnFebPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFebPrevious.Click += new System.EventHandler(this.btnFebPrevious_Click);
            // 
            // btnFebNext
            // 
            this.btnFebNext.Location = new System.Drawing.Point(214, 676);
            this.btnFebNext.Name = "btnFebNext";
            this.btnFebNext.Size = new System.Drawing.Size(40, 28);
            this.btnFebNext.TabIndex = 12;
            this.btnFebNext.Text = "";
            this.btnFebNext.UseVisualStyleBackColor = true;
            this.btnFebNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFebNext.Click += new System.EventHandler(this.btnFebNext_Click);
            // 
            // lblFebPos
            // 
            this.lblFebPos.Location = new System.Drawing.Point(264, 684);
            this.lblFebPos.Name = "lblFebPos";
            this.lblFebPos.Size = new System.Drawing.Size(80, 13);
            this.lblFebPos.TabIndex = 13;
            this.lblFebPos.Text = "Active position";
            this.lblFebPos.AutoSize = true;
            this.lblFebPos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // txtFebPos
            // 
            this.txtFebPos.Location = new System.Drawing.Point(352, 681);
            this.txtFebPos.Name = "txtFebPos";
            this.txtFebPos.Size = new System.Drawing.Size(50, 20);
            this.txtFebPos.TabIndex = 14;
            this.txtFebPos.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            this.txtFebPos.ReadOnly = true;
            this.txtFebPos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // grpExportImport
            // 
            this.grpExportImport.Controls.Add(this.lblExportImportCount);
            this.grpExportImport.Controls.Add(this.txtExportImportCount);
            this.grpExportImport.Controls.Add(this.lblExportImportNew);
            this.grpExportImport.Controls.Add(this.txtExportImportNew);
            this.grpExportImport.Controls.Add(this.chkRemoveDeletedTables);
            this.grpExportImport.Controls.Add(this.btnExport);
            this.grpExportImport.Controls.Add(this.btnImport);
            this.grpExportImport.Location = new System.Drawing.Point(560, 652);
            this.grpExportImport.Name = "grpExportImport";
            this.grpExportImport.Size = new System.Drawing.Size(330, 70);
            this.grpExportImport.TabIndex = 15;
            this.grpExportImport.Text = "Export / Import";
            this.grpExportImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.grpExportImport.Visible = false;
            // 
            // lblExportImportCount
            // 
            this.lblExportImportCount.Location = new System.Drawing.Point(8, 18);
            this.lblExportImportCount.Name = "lblExportImportCount";
            this.lblExportImportCount.Size = new System.Drawing.Size(42, 13);
            this.lblExportImportCount.TabIndex = 0;
            this.lblExportImportCount.Text = "Number";
            this.lblExportImportCount.AutoSize = true;
            // 
            // txtExportImportCount
            // 
            this.txtExportImportCount.Location = new System.Drawing.Point(60, 15);
            this.txtExportImportCount.Name = "txtExportImportCount";
            this.txtExportImportCount.Size = new System.Drawing.Size(50, 20);
            this.txtExportImportCount.TabIndex = 1;
            this.txtExportImportCount.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            this.txtExportImportCount.ReadOnly = true;
            // 
            // lblExportImportNew
            // 
            this.lblExportImportNew.Location = new System.Drawing.Point(120, 18);
            this.lblExportImportNew.Name = "lblExportImportNew";
            this.lblExportImportNew.Size = new System.Drawing.Size(21, 13);
            this.lblExportImportNew.TabIndex = 2;
            this.lblExportImportNew.Text = "New";
            this.lblExportImportNew.AutoSize = true;
            // 
            // txtExportImportNew
            // 
            this.txtExportImportNew.Location = new System.Drawing.Point(160, 15);
            this.txtExportImportNew.Name = "txtExportImportNew";
            this.txtExportImportNew.Size = new System.Drawing.Size(50, 20);
            this.txtExportImportNew.TabIndex = 3;
            this.txtExportImportNew.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            this.txtExportImportNew.ReadOnly = true;
            // 
            // chkRemoveDeletedTables
            // 
            this.chkRemoveDeletedTables.Location = new System.Drawing.Point(8, 44);
            this.chkRemoveDeletedTables.Name = "chkRemoveDeletedTables";
            this.chkRemoveDeletedTables.Size = new System.Drawing.Size(171, 17);
            this.chkRemoveDeletedTables.TabIndex = 4;
            this.chkRemoveDeletedTables.Text = "Remove deleted tables";
            this.chkRemoveDeletedTables.AutoSize = true;
            this.chkRemoveDeletedTables.UseVisualStyleBackColor = true;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(220, 12);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(100, 26);
            this.btnExport.TabIndex = 5;
            this.btnExport.Text = "Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(220, 40);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(100, 26);
            this.btnImport.TabIndex = 6;
            this.btnImport.Text = "Import";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(896, 676);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 28);
            this.btnClose.TabIndex = 16;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // OkCol
            // 
            this.OkCol.DataPropertyName = "OK";
            this.OkCol.HeaderText = "Ok?";
            this.OkCol.Name = "OkCol";
            this.OkCol.Width = 40;
            this.OkCol.ReadOnly = true;
            // 
            // UpstreamManufacturer
            // 
            this.UpstreamManufacturer.DataPropertyName = "UpstreamManufacturer";
            this.UpstreamManufacturer.HeaderText = "Manufacturer";
            this.UpstreamManufacturer.Name = "UpstreamManufacturer";
            this.UpstreamManufacturer.Width = 90;
            this.UpstreamManufacturer.ReadOnly = true;
            // 
            // UpstreamBreakerType
            // 
            this.UpstreamBreakerType.DataPropertyName = "UpstreamBreakerType";
            this.UpstreamBreakerType.HeaderText = "Breaker unit";
            this.UpstreamBreakerType.Name = "UpstreamBreakerType";
            this.UpstreamBreakerType.Width = 80;
            this.UpstreamBreakerType.ReadOnly = true;
            // 
            // UpstreamUltimateRatedIn
            // 
            this.UpstreamUltimateRatedIn.DataPropertyName = "UpstreamUltimateRatedIn";
            this.UpstreamUltimateRatedIn.HeaderText = "Iu [A]";
            this.UpstreamUltimateRatedIn.Name = "UpstreamUltimateRatedIn";
            this.UpstreamUltimateRatedIn.Width = 50;
            this.UpstreamUltimateRatedIn.ReadOnly = true;
            // 
            // UpstreamNominalIn
            // 
            this.UpstreamNominalIn.DataPropertyName = "UpstreamNominalIn";
            this.UpstreamNominalIn.HeaderText = "In [A]";
            this.UpstreamNominalIn.Name = "UpstreamNominalIn";
            this.UpstreamNominalIn.Width = 50;
            this.UpstreamNominalIn.ReadOnly = true;
            // 
            // UpstreamPerformanceClass
            // 
            this.UpstreamPerformanceClass.DataPropertyName = "UpstreamPerformanceClass";
            this.UpstreamPerformanceClass.HeaderText = "Perf. class";
            this.UpstreamPerformanceClass.Name = "UpstreamPerformanceClass";
            this.UpstreamPerformanceClass.Width = 60;
            this.UpstreamPerformanceClass.ReadOnly = true;
            // 
            // UpstreamReleaseType
            // 
            this.UpstreamReleaseType.DataPropertyName = "UpstreamReleaseType";
            this.UpstreamReleaseType.HeaderText = "Tripping type";
            this.UpstreamReleaseType.Name = "UpstreamReleaseType";
            this.UpstreamReleaseType.Width = 90;
            this.UpstreamReleaseType.ReadOnly = true;
            // 
            // DownstreamManufacturer
            // 
            this.DownstreamManufacturer.DataPropertyName = "DownstreamManufacturer";
            this.DownstreamManufacturer.HeaderText = "Manufacturer";
            this.DownstreamManufacturer.Name = "DownstreamManufacturer";
            this.DownstreamManufacturer.Width = 90;
            this.DownstreamManufacturer.ReadOnly = true;
            // 
            // DownstreamBreakerType
            // 
            this.DownstreamBreakerType.DataPropertyName = "DownstreamBreakerType";
            this.DownstreamBreakerType.HeaderText = "Breaker unit";
            this.DownstreamBreakerType.Name = "DownstreamBreakerType";
            this.DownstreamBreakerType.Width = 80;
            this.DownstreamBreakerType.ReadOnly = true;
            // 
            // DownstreamUltimateRatedIn
            // 
            this.DownstreamUltimateRatedIn.DataPropertyName = "DownstreamUltimateRatedIn";
            this.DownstreamUltimateRatedIn.HeaderText = "Iu [A]";
            this.DownstreamUltimateRatedIn.Name = "DownstreamUltimateRatedIn";
            this.DownstreamUltimateRatedIn.Width = 50;
            this.DownstreamUltimateRatedIn.ReadOnly = true;
            // 
            // DownstreamPerformanceClass
            // 
            this.DownstreamPerformanceClass.DataPropertyName = "DownstreamPerformanceClass";
            this.DownstreamPerformanceClass.HeaderText = "Perf. class";
            this.DownstreamPerformanceClass.Name = "DownstreamPerformanceClass";
            this.DownstreamPerformanceClass.Width = 60;
            this.DownstreamPerformanceClass.ReadOnly = true;
            // 
            // DownstreamReleaseType
            // 
            this.DownstreamReleaseType.DataPropertyName = "DownstreamReleaseType";
            this.DownstreamReleaseType.HeaderText = "Tripping type";
            this.DownstreamReleaseType.Name = "DownstreamReleaseType";
            this.DownstreamReleaseType.Width = 90;
            this.DownstreamReleaseType.ReadOnly = true;
            // 
            // VoltageLevel
            // 
            this.VoltageLevel.DataPropertyName = "VoltageLevel";
            this.VoltageLevel.HeaderText = "U [V]";
            this.VoltageLevel.Name = "VoltageLevel";
            this.VoltageLevel.Width = 45;
            this.VoltageLevel.ReadOnly = true;
            // 
            // TableType
            // 
            this.TableType.DataPropertyName = "TableType";
            this.TableType.HeaderText = "Table type";
            this.TableType.Name = "TableType";
            this.TableType.Width = 70;
            this.TableType.ReadOnly = true;
            // 
            // dtPg2_LastModifiedDate
            // 
            this.dtPg2_LastModifiedDate.DataPropertyName = "LastModifiedDate";
            this.dtPg2_LastModifiedDate.HeaderText = "Last modified";
            this.dtPg2_LastModifiedDate.Name = "dtPg2_LastModifiedDate";
            this.dtPg2_LastModifiedDate.Width = 75;
            this.dtPg2_LastModifiedDate.ReadOnly = true;
            // 
            // oKDataGridViewTextBoxColumn
            // 
            this.oKDataGridViewTextBoxColumn.DataPropertyName = "OK";
            this.oKDataGridViewTextBoxColumn.HeaderText = "OK";
            this.oKDataGridViewTextBoxColumn.Name = "oKDataGridViewTextBoxColumn";
            this.oKDataGridViewTextBoxColumn.Width = 40;
            this.oKDataGridViewTextBoxColumn.ReadOnly = true;
            this.oKDataGridViewTextBoxColumn.Visible = false;
            // 
            // ManufacturerBreakerUnitSelectedUpstream
            // 
            this.ManufacturerBreakerUnitSelectedUpstream.DataPropertyName = "Manufacturer";
            this.ManufacturerBreakerUnitSelectedUpstream.HeaderText = "Manufacturer";
            this.ManufacturerBreakerUnitSelectedUpstream.Name = "ManufacturerBreakerUnitSelectedUpstream";
            this.ManufacturerBreakerUnitSelectedUpstream.Width = 110;
            this.ManufacturerBreakerUnitSelectedUpstream.ReadOnly = true;
            // 
            // BreakerTypeBreakerUnitSelectedUpstream
            // 
            this.BreakerTypeBreakerUnitSelectedUpstream.DataPropertyName = "BreakerType";
            this.BreakerTypeBreakerUnitSelectedUpstream.HeaderText = "Breaker unit";
            this.BreakerTypeBreakerUnitSelectedUpstream.Name = "BreakerTypeBreakerUnitSelectedUpstream";
            this.BreakerTypeBreakerUnitSelectedUpstream.Width = 100;
            this.BreakerTypeBreakerUnitSelectedUpstream.ReadOnly = true;
            // 
            // UltimateRatedInBreakerUnitSelectedUpstream
            // 
            this.UltimateRatedInBreakerUnitSelectedUpstream.DataPropertyName = "UltimateRatedIn";
            this.UltimateRatedInBreakerUnitSelectedUpstream.HeaderText = "Iu [A]";
            this.UltimateRatedInBreakerUnitSelectedUpstream.Name = "UltimateRatedInBreakerUnitSelectedUpstream";
            this.UltimateRatedInBreakerUnitSelectedUpstream.Width = 60;
            this.UltimateRatedInBreakerUnitSelectedUpstream.ReadOnly = true;
            // 
            // PerformanceClassesBreakerUnitSelectedUpstream
            // 
            this.PerformanceClassesBreakerUnitSelectedUpstream.DataPropertyName = "AllPerformanceClasses";
            this.PerformanceClassesBreakerUnitSelectedUpstream.HeaderText = "Performance classes";
            this.PerformanceClassesBreakerUnitSelectedUpstream.Name = "PerformanceClassesBreakerUnitSelectedUpstream";
            this.PerformanceClassesBreakerUnitSelectedUpstream.Width = 90;
            this.PerformanceClassesBreakerUnitSelectedUpstream.ReadOnly = true;
            // 
            // ReleaseTypeBreakerUnitSelectedUpstream
            // 
            this.ReleaseTypeBreakerUnitSelectedUpstream.DataPropertyName = "ReleaseType";
            this.ReleaseTypeBreakerUnitSelectedUpstream.HeaderText = "Tripping type";
            this.ReleaseTypeBreakerUnitSelectedUpstream.Name = "ReleaseTypeBreakerUnitSelectedUpstream";
            this.ReleaseTypeBreakerUnitSelectedUpstream.Width = 100;
            this.ReleaseTypeBreakerUnitSelectedUpstream.ReadOnly = true;
            // 
            // ManufacturerBreakerUnitSelectedDownstream
            // 
            this.ManufacturerBreakerUnitSelectedDownstream.DataPropertyName = "Manufacturer";
            this.ManufacturerBreakerUnitSelectedDownstream.HeaderText = "Manufacturer";
            this.ManufacturerBreakerUnitSelectedDownstream.Name = "ManufacturerBreakerUnitSelectedDownstream";
            this.ManufacturerBreakerUnitSelectedDownstream.Width = 110;
            this.ManufacturerBreakerUnitSelectedDownstream.ReadOnly = true;
            // 
            // BreakerTypeBreakerUnitSelectedDownstream
            // 
            this.BreakerTypeBreakerUnitSelectedDownstream.DataPropertyName = "BreakerType";
            this.BreakerTypeBreakerUnitSelectedDownstream.HeaderText = "Breaker unit";
            this.BreakerTypeBreakerUnitSelectedDownstream.Name = "BreakerTypeBreakerUnitSelectedDownstream";
            this.BreakerTypeBreakerUnitSelectedDownstream.Width = 100;
            this.BreakerTypeBreakerUnitSelectedDownstream.ReadOnly = true;
            // 
            // UltimateRatedInBreakerUnitSelectedDownstream
            // 
            this.UltimateRatedInBreakerUnitSelectedDownstream.DataPropertyName = "UltimateRatedIn";
            this.UltimateRatedInBreakerUnitSelectedDownstream.HeaderText = "Iu [A]";
            this.UltimateRatedInBreakerUnitSelectedDownstream.Name = "UltimateRatedInBreakerUnitSelectedDownstream";
            this.UltimateRatedInBreakerUnitSelectedDownstream.Width = 60;
            this.UltimateRatedInBreakerUnitSelectedDownstream.ReadOnly = true;
            // 
            // PerformanceClassesBreakerUnitSelectedDownstream
            // 
            this.PerformanceClassesBreakerUnitSelectedDownstream.DataPropertyName = "AllPerformanceClasses";
            this.PerformanceClassesBreakerUnitSelectedDownstream.HeaderText = "Performance classes";
            this.PerformanceClassesBreakerUnitSelectedDownstream.Name = "PerformanceClassesBreakerUnitSelectedDownstream";
            this.PerformanceClassesBreakerUnitSelectedDownstream.Width = 90;
            this.PerformanceClassesBreakerUnitSelectedDownstream.ReadOnly = true;
            // 
            // ReleaseTypeBreakerUnitSelectedDownstream
            // 
            this.ReleaseTypeBreakerUnitSelectedDownstream.DataPropertyName = "ReleaseType";
            this.ReleaseTypeBreakerUnitSelectedDownstream.HeaderText = "Tripping type";
            this.ReleaseTypeBreakerUnitSelectedDownstream.Name = "ReleaseTypeBreakerUnitSelectedDownstream";
            this.ReleaseTypeBreakerUnitSelectedDownstream.Width = 100;
            this.ReleaseTypeBreakerUnitSelectedDownstream.ReadOnly = true;
            // 
            // inDownstreamDataGridViewTextBoxColumn
            // 
            this.inDownstreamDataGridViewTextBoxColumn.DataPropertyName = "InDownstream";
            this.inDownstreamDataGridViewTextBoxColumn.HeaderText = "In [A]";
            this.inDownstreamDataGridViewTextBoxColumn.Name = "inDownstreamDataGridViewTextBoxColumn";
            this.inDownstreamDataGridViewTextBoxColumn.Width = 50;
            // 
            // Val00
            // 
            this.Val00.DataPropertyName = "Val00";
            this.Val00.HeaderText = "";
            this.Val00.Name = "Val00";
            this.Val00.Width = 45;
            // 
            // Val01
            // 
            this.Val01.DataPropertyName = "Val01";
            this.Val01.HeaderText = "";
            this.Val01.Name = "Val01";
            this.Val01.Width = 45;
            // 
            // Val02
            // 
            this.Val02.DataPropertyName = "Val02";
            this.Val02.HeaderText = "";
            this.Val02.Name = "Val02";
            this.Val02.Width = 45;
            // 
            // Val03
            // 
            this.Val03.DataPropertyName = "Val03";
            this.Val03.HeaderText = "";
            this.Val03.Name = "Val03";
            this.Val03.Width = 45;
            // 
            // Val04
            // 
            this.Val04.DataPropertyName = "Val04";
            this.Val04.HeaderText = "";
            this.Val04.Name = "Val04";
            this.Val04.Width = 45;
            // 
            // Val05
            // 
            this.Val05.DataPropertyName = "Val05";
            this.Val05.HeaderText = "";
            this.Val05.Name = "Val05";
            this.Val05.Width = 45;
            // 
            // Val06
            // 
            this.Val06.DataPropertyName = "Val06";
            this.Val06.HeaderText = "";
            this.Val06.Name = "Val06";
            this.Val06.Width = 45;
            // 
            // Val07
            // 
            this.Val07.DataPropertyName = "Val07";
            this.Val07.HeaderText = "";
            this.Val07.Name = "Val07";
            this.Val07.Width = 45;
            // 
            // Val08
            // 
            this.Val08.DataPropertyName = "Val08";
            this.Val08.HeaderText = "";
            this.Val08.Name = "Val08";
            this.Val08.Width = 45;
            // 
            // Val09
            // 
            this.Val09.DataPropertyName = "Val09";
            this.Val09.HeaderText = "";
            this.Val09.Name = "Val09";
            this.Val09.Width = 45;
            // 
            // val10DataGridViewTextBoxColumn
            // 
            this.val10DataGridViewTextBoxColumn.DataPropertyName = "Val10";
            this.val10DataGridViewTextBoxColumn.HeaderText = "";
            this.val10DataGridViewTextBoxColumn.Name = "val10DataGridViewTextBoxColumn";
            this.val10DataGridViewTextBoxColumn.Width = 45;
            // 
            // val11DataGridViewTextBoxColumn
            // 
            this.val11DataGridViewTextBoxColumn.DataPropertyName = "Val11";
            this.val11DataGridViewTextBoxColumn.HeaderText = "";
            this.val11DataGridViewTextBoxColumn.Name = "val11DataGridViewTextBoxColumn";
            this.val11DataGridViewTextBoxColumn.Width = 45;
            // 
            // val12DataGridViewTextBoxColumn
            // 
            this.val12DataGridViewTextBoxColumn.DataPropertyName = "Val12";
            this.val12DataGridViewTextBoxColumn.HeaderText = "";
            this.val12DataGridViewTextBoxColumn.Name = "val12DataGridViewTextBoxColumn";
            this.val12DataGridViewTextBoxColumn.Width = 45;
            // 
            // val13DataGridViewTextBoxColumn
            // 
            this.val13DataGridViewTextBoxColumn.DataPropertyName = "Val13";
            this.val13DataGridViewTextBoxColumn.HeaderText = "";
            this.val13DataGridViewTextBoxColumn.Name = "val13DataGridViewTextBoxColumn";
            this.val13DataGridViewTextBoxColumn.Width = 45;
            // 
            // val14DataGridViewTextBoxColumn
            // 
            this.val14DataGridViewTextBoxColumn.DataPropertyName = "Val14";
            this.val14DataGridViewTextBoxColumn.HeaderText = "";
            this.val14DataGridViewTextBoxColumn.Name = "val14DataGridViewTextBoxColumn";
            this.val14DataGridViewTextBoxColumn.Width = 45;
            // 
            // val15DataGridViewTextBoxColumn
            // 
            this.val15DataGridViewTextBoxColumn.DataPropertyName = "Val15";
            this.val15DataGridViewTextBoxColumn.HeaderText = "";
            this.val15DataGridViewTextBoxColumn.Name = "val15DataGridViewTextBoxColumn";
            this.val15DataGridViewTextBoxColumn.Width = 45;
            // 
            // val16DataGridViewTextBoxColumn
            // 
            this.val16DataGridViewTextBoxColumn.DataPropertyName = "Val16";
            this.val16DataGridViewTextBoxColumn.HeaderText = "";
            this.val16DataGridViewTextBoxColumn.Name = "val16DataGridViewTextBoxColumn";
            this.val16DataGridViewTextBoxColumn.Width = 45;
            // 
            // val17DataGridViewTextBoxColumn
            // 
            this.val17DataGridViewTextBoxColumn.DataPropertyName = "Val17";
            this.val17DataGridViewTextBoxColumn.HeaderText = "";
            this.val17DataGridViewTextBoxColumn.Name = "val17DataGridViewTextBoxColumn";
            this.val17DataGridViewTextBoxColumn.Width = 45;
            // 
            // val18DataGridViewTextBoxColumn
            // 
            this.val18DataGridViewTextBoxColumn.DataPropertyName = "Val18";
            this.val18DataGridViewTextBoxColumn.HeaderText = "";
            this.val18DataGridViewTextBoxColumn.Name = "val18DataGridViewTextBoxColumn";
            this.val18DataGridViewTextBoxColumn.Width = 45;
            // 
            // val19DataGridViewTextBoxColumn
            // 
            this.val19DataGridViewTextBoxColumn.DataPropertyName = "Val19";
            this.val19DataGridViewTextBoxColumn.HeaderText = "";
            this.val19DataGridViewTextBoxColumn.Name = "val19DataGridViewTextBoxColumn";
            this.val19DataGridViewTextBoxColumn.Width = 45;
            // 
            // val20DataGridViewTextBoxColumn
            // 
            this.val20DataGridViewTextBoxColumn.DataPropertyName = "Val20";
            this.val20DataGridViewTextBoxColumn.HeaderText = "";
            this.val20DataGridViewTextBoxColumn.Name = "val20DataGridViewTextBoxColumn";
            this.val20DataGridViewTextBoxColumn.Width = 45;
            // 
            // val21DataGridViewTextBoxColumn
            // 
            this.val21DataGridViewTextBoxColumn.DataPropertyName = "Val21";
            this.val21DataGridViewTextBoxColumn.HeaderText = "";
            this.val21DataGridViewTextBoxColumn.Name = "val21DataGridViewTextBoxColumn";
            this.val21DataGridViewTextBoxColumn.Width = 45;
            // 
            // val22DataGridViewTextBoxColumn
            // 
            this.val22DataGridViewTextBoxColumn.DataPropertyName = "Val22";
            this.val22DataGridViewTextBoxColumn.HeaderText = "";
            this.val22DataGridViewTextBoxColumn.Name = "val22DataGridViewTextBoxColumn";
            this.val22DataGridViewTextBoxColumn.Width = 45;
            // 
            // val23DataGridViewTextBoxColumn
            // 
            this.val23DataGridViewTextBoxColumn.DataPropertyName = "Val23";
            this.val23DataGridViewTextBoxColumn.HeaderText = "";
            this.val23DataGridViewTextBoxColumn.Name = "val23DataGridViewTextBoxColumn";
            this.val23DataGridViewTextBoxColumn.Width = 45;
            // 
            // val24DataGridViewTextBoxColumn
            // 
            this.val24DataGridViewTextBoxColumn.DataPropertyName = "Val24";
            this.val24DataGridViewTextBoxColumn.HeaderText = "";
            this.val24DataGridViewTextBoxColumn.Name = "val24DataGridViewTextBoxColumn";
            this.val24DataGridViewTextBoxColumn.Width = 45;
            // 
            // Val25
            // 
            this.Val25.DataPropertyName = "Val25";
            this.Val25.HeaderText = "";
            this.Val25.Name = "Val25";
            this.Val25.Width = 45;
            // 
            // Val26
            // 
            this.Val26.DataPropertyName = "Val26";
            this.Val26.HeaderText = "";
            this.Val26.Name = "Val26";
            this.Val26.Width = 45;
            // 
            // Val27
            // 
            this.Val27.DataPropertyName = "Val27";
            this.Val27.HeaderText = "";
            this.Val27.Name = "Val27";
            this.Val27.Width = 45;
            // 
            // Val28
            // 
            this.Val28.DataPropertyName = "Val28";
            this.Val28.HeaderText = "";
            this.Val28.Name = "Val28";
            this.Val28.Width = 45;
            // 
            // Val29
            // 
            this.Val29.DataPropertyName = "Val29";
            this.Val29.HeaderText = "";
            this.Val29.Name = "Val29";
            this.Val29.Width = 45;
            // 
            // Val30
            // 
            this.Val30.DataPropertyName = "Val30";
            this.Val30.HeaderText = "";
            this.Val30.Name = "Val30";
            this.Val30.Width = 45;
            // 
            // Val31
            // 
            this.Val31.DataPropertyName = "Val31";
            this.Val31.HeaderText = "";
            this.Val31.Name = "Val31";
            this.Val31.Width = 45;
            // 
            // Val32
            // 
            this.Val32.DataPropertyName = "Val32";
            this.Val32.HeaderText = "";
            this.Val32.Name = "Val32";
            this.Val32.Width = 45;
            // 
            // Val33
            // 
            this.Val33.DataPropertyName = "Val33";
            this.Val33.HeaderText = "";
            this.Val33.Name = "Val33";
            this.Val33.Width = 45;
            // 
            // Val34
            // 
            this.Val34.DataPropertyName = "Val34";
            this.Val34.HeaderText = "";
            this.Val34.Name = "Val34";
            this.Val34.Width = 45;
            // 
            // Val35
            // 
            this.Val35.DataPropertyName = "Val35";
            this.Val35.HeaderText = "";
            this.Val35.Name = "Val35";
            this.Val35.Width = 45;
            // 
            // Val36
            // 
            this.Val36.DataPropertyName = "Val36";
            this.Val36.HeaderText = "";
            this.Val36.Name = "Val36";
            this.Val36.Width = 45;
            // 
            // Val37
            // 
            this.Val37.DataPropertyName = "Val37";
            this.Val37.HeaderText = "";
            this.Val37.Name = "Val37";
            this.Val37.Width = 45;
            // 
            // Val38
            // 
            this.Val38.DataPropertyName = "Val38";
            this.Val38.HeaderText = "";
            this.Val38.Name = "Val38";
            this.Val38.Width = 45;
            // 
            // Val39
            // 
            this.Val39.DataPropertyName = "Val39";
            this.Val39.HeaderText = "";
            this.Val39.Name = "Val39";
            this.Val39.Width = 45;
            // 
            // Val40
            // 
            this.Val40.DataPropertyName = "Val40";
            this.Val40.HeaderText = "";
            this.Val40.Name = "Val40";
            this.Val40.Width = 45;
            // 
            // Val41
            // 
            this.Val41.DataPropertyName = "Val41";
            this.Val41.HeaderText = "";
            this.Val41.Name = "Val41";
            this.Val41.Width = 45;
            // 
            // Val42
            // 
            this.Val42.DataPropertyName = "Val42";
            this.Val42.HeaderText = "";
            this.Val42.Name = "Val42";
            this.Val42.Width = 45;
            // 
            // Val43
            // 
            this.Val43.DataPropertyName = "Val43";
            this.Val43.HeaderText = "";
            this.Val43.Name = "Val43";
            this.Val43.Width = 45;
            // 
            // Val44
            // 
            this.Val44.DataPropertyName = "Val44";
            this.Val44.HeaderText = "";
            this.Val44.Name = "Val44";
            this.Val44.Width = 45;
            // 
            // Val45
            // 
            this.Val45.DataPropertyName = "Val45";
            this.Val45.HeaderText = "";
            this.Val45.Name = "Val45";
            this.Val45.Width = 45;
            // 
            // Val46
            // 
            this.Val46.DataPropertyName = "Val46";
            this.Val46.HeaderText = "";
            this.Val46.Name = "Val46";
            this.Val46.Width = 45;
            // 
            // Val47
            // 
            this.Val47.DataPropertyName = "Val47";
            this.Val47.HeaderText = "";
            this.Val47.Name = "Val47";
            this.Val47.Width = 45;
            // 
            // Val48
            // 
            this.Val48.DataPropertyName = "Val48";
            this.Val48.HeaderText = "";
            this.Val48.Name = "Val48";
            this.Val48.Width = 45;
            // 
            // Val49
            // 
            this.Val49.DataPropertyName = "Val49";
            this.Val49.HeaderText = "";
            this.Val49.Name = "Val49";
            this.Val49.Width = 45;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tabledataToolStripMenuItem,
            this.showAllToolStripMenuItem,
            this.clearChoicesToolStripMenuItem,
            this.checkTablesToolStripMenuItem,
            this.selectBackuptableToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(180, 114);
            // 
            // tabledataToolStripMenuItem
            // 
            this.tabledataToolStripMenuItem.Name = "tabledataToolStripMenuItem";
            this.tabledataToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.tabledataToolStripMenuItem.Text = "Table data";
            this.tabledataToolStripMenuItem.Click += new System.EventHandler(this.btnData_Click);
            // 
            // showAllToolStripMenuItem
            // 
            this.showAllToolStripMenuItem.Name = "showAllToolStripMenuItem";
            this.showAllToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.showAllToolStripMenuItem.Text = "Show all";
            this.showAllToolStripMenuItem.Click += new System.EventHandler(this.btnShowAll_Click);
            // 
            // clearChoicesToolStripMenuItem
            // 
            this.clearChoicesToolStripMenuItem.Name = "clearChoicesToolStripMenuItem";
            this.clearChoicesToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.clearChoicesToolStripMenuItem.Text = "Clear choices";
            this.clearChoicesToolStripMenuItem.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // checkTablesToolStripMenuItem
            // 
            this.checkTablesToolStripMenuItem.Name = "checkTablesToolStripMenuItem";
            this.checkTablesToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.checkTablesToolStripMenuItem.Text = "Check tables";
            this.checkTablesToolStripMenuItem.Click += new System.EventHandler(this.btnCheckTables_Click);
            // 
            // selectBackuptableToolStripMenuItem
            // 
            this.selectBackuptableToolStripMenuItem.Name = "selectBackuptableToolStripMenuItem";
            this.selectBackuptableToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.selectBackuptableToolStripMenuItem.Text = "Select backup table";
            this.selectBackuptableToolStripMenuItem.Click += new System.EventHandler(this.btnSelectTable_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // LorroMexTableDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(1007, 728);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnPDTables);
            this.Controls.Add(this.btnData);
            this.Controls.Add(this.btnNewItem);
            this.Controls.Add(this.btnEditItem);
            this.Controls.Add(this.btnSaveItem);
            this.Controls.Add(this.btnCancelItemEditModus);
            this.Controls.Add(this.btnCopyToNewItem);
            this.Controls.Add(this.btnDeleteItem);
            this.Controls.Add(this.lblFebNum);
            this.Controls.Add(this.txtFebNum);
            this.Controls.Add(this.btnFebPrevious);
            this.Controls.Add(this.btnFebNext);
            this.Controls.Add(this.lblFebPos);
            this.Controls.Add(this.txtFebPos);
            this.Controls.Add(this.grpExportImport);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LorroMexTableDlg";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Protective device tables";
            this.Load += new System.EventHandler(this.LorroMexTableDlg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewUpstream)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDownstream)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTableData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iProtectiveDeviceTableBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iProtectiveDeviceTableBindingSourceDownstream)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iProtectiveDeviceTableBindingSourceUpstream)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TableDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iProtectiveDeviceTableDataBindingSource)).EndInit();
            this.grpExportImport.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.grpDataForTable.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.grpVoltageLevels.ResumeLayout(false);
            this.grpTableType.ResumeLayout(false);
            this.grpPg2_DownstreamPd.ResumeLayout(false);
            this.grpPg1_UpstreamPd.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.PerformLayout();
            this.grpPg1_UpstreamPd.PerformLayout();
            this.grpPg2_DownstreamPd.PerformLayout();
            this.grpTableType.PerformLayout();
            this.grpVoltageLevels.PerformLayout();
            this.groupBox3.PerformLayout();
            this.grpDataForTable.PerformLayout();
            this.groupBox6.PerformLayout();
            this.groupBox8.PerformLayout();
            this.groupBox9.PerformLayout();
            this.groupBox7.PerformLayout();
            this.grpExportImport.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
