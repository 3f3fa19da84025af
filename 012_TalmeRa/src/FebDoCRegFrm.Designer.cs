using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FebUtil;
using System.Data.SqlClient;
using MelmeVik;
using System.Xml.Linq;
using System.Xml.XPath;
using FebUtil;
using FebGui.WinForms;
using System.Collections.Generic;

namespace TalmeRa
{
    public partial class FebDoCRegFrm : FebDokBaseForm
    {
        /// <summary>
        /// Designer-generated layout; controls are suspended and resumed around setup, so edits
        /// here are overwritten by the Windows Forms designer.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl1 = new FebGui.WinForms.FebTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnReset = new FebGui.WinForms.FebButton(this.components);
            this.btnSearch = new FebGui.WinForms.FebButton(this.components);
            this.txtSearch = new FebGui.WinForms.FebEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.dataGridViewDoC = new System.Windows.Forms.DataGridView();
            this.installationNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orderNumberDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clientNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.instAdressNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PostalCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InspectorateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastModified = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.doCVMBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label58 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.dtDistributedTo = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.cboNekStd = new System.Windows.Forms.ComboBox();
            this.chkAppToOtherStd = new System.Windows.Forms.CheckBox();
            this.chkAppToNek400 = new System.Windows.Forms.CheckBox();
            this.chkAnnexToDoC = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbModifications = new System.Windows.Forms.RadioButton();
            this.rbExtensions = new System.Windows.Forms.RadioButton();
            this.rbNewInst = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtOtherTechSpec = new FebGui.WinForms.FebEdit();
            this.txtOtherStdComments = new FebGui.WinForms.FebEdit();
            this.txtInstDescription = new FebGui.WinForms.FebEdit();
            this.txtOrderNo = new FebGui.WinForms.FebEdit();
            this.txtInstName = new FebGui.WinForms.FebEdit();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label57 = new System.Windows.Forms.Label();
            this.txtDocAnnexComments = new FebGui.WinForms.FebEdit();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.grpCadastrial = new System.Windows.Forms.GroupBox();
            this.label34 = new System.Windows.Forms.Label();
            this.txtEdokPlantId = new FebGui.WinForms.FebEdit();
            this.label33 = new System.Windows.Forms.Label();
            this.txtAppartmentUnitNumber = new FebGui.WinForms.FebEdit();
            this.label32 = new System.Windows.Forms.Label();
            this.txtSectionUnitNumber = new FebGui.WinForms.FebEdit();
            this.label31 = new System.Windows.Forms.Label();
            this.txtEdokNr = new FebGui.WinForms.FebEdit();
            this.label30 = new System.Windows.Forms.Label();
            this.txtPropertyUnitNumber = new FebGui.WinForms.FebEdit();
            this.label18 = new System.Windows.Forms.Label();
            this.txtCadastralUnitNumber = new FebGui.WinForms.FebEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.txtLeaseHoldUnitNumber = new FebGui.WinForms.FebEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.txtMunicipalityNumber = new FebGui.WinForms.FebEdit();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtClientDepartment = new FebGui.WinForms.FebEdit();
            this.btnSelectClient = new FebGui.WinForms.FebButton(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.txtClientFax = new FebGui.WinForms.FebEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.txtClientPhone = new FebGui.WinForms.FebEdit();
            this.txtClientCity = new FebGui.WinForms.FebEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.txtClientZip = new FebGui.WinForms.FebEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.txtClientPoBox = new FebGui.WinForms.FebEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.txtClientStreet = new FebGui.WinForms.FebEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.txtClientName = new FebGui.WinForms.FebEdit();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtInstCountry = new FebGui.WinForms.FebEdit();
            this.btnSelInstAddress = new FebGui.WinForms.FebButton(this.components);
            this.label15 = new System.Windows.Forms.Label();
            this.txtInstTown = new FebGui.WinForms.FebEdit();
            this.label17 = new System.Windows.Forms.Label();
            this.txtInstPostCode = new FebGui.WinForms.FebEdit();
            this.label19 = new System.Windows.Forms.Label();
            this.txtInstStreet = new FebGui.WinForms.FebEdit();
            this.label20 = new System.Windows.Forms.Label();
            this.txtInstallationName = new FebGui.WinForms.FebEdit();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtLicenceNo = new FebGui.WinForms.FebEdit();
            this.label16 = new System.Windows.Forms.Label();
            this.txtLicDep = new FebGui.WinForms.FebEdit();
            this.label21 = new System.Windows.Forms.Label();
            this.txtLicFax = new FebGui.WinForms.FebEdit();
            this.label22 = new System.Windows.Forms.Label();
            this.txtLicPhone = new FebGui.WinForms.FebEdit();
            this.txtLicCity = new FebGui.WinForms.FebEdit();
            this.label23 = new System.Windows.Forms.Label();
            this.txtLicZip = new FebGui.WinForms.FebEdit();
            this.label24 = new System.Windows.Forms.Label();
            this.txtLicPoBox = new FebGui.WinForms.FebEdit();
            this.label25 = new System.Windows.Forms.Label();
            this.txtLicStreet = new FebGui.WinForms.FebEdit();
            this.label26 = new System.Windows.Forms.Label();
            this.txtLicName = new FebGui.WinForms.FebEdit();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.txtApplicatioPg6 = new FebGui.WinForms.FebEdit();
            this.label42 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.dtCopySentInstPg6 = new System.Windows.Forms.DateTimePicker();
            this.label39 = new System.Windows.Forms.Label();
            this.dtStatementSentPg6 = new System.Windows.Forms.DateTimePicker();
            this.label38 = new System.Windows.Forms.Label();
            this.dtExpectedFinnishPg6 = new System.Windows.Forms.DateTimePicker();
            this.dtExpStartPg6 = new System.Windows.Forms.DateTimePicker();
            this.label37 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.chkSpecialCondPg6 = new System.Windows.Forms.CheckBox();
            this.chkSharedWorkPg6 = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.lblPowerModPg6_Unit = new System.Windows.Forms.Label();
            this.lblPowerModPg6 = new System.Windows.Forms.Label();
            this.lblPowerExtPg6_Unit = new System.Windows.Forms.Label();
            this.lblPowerExtPg6 = new System.Windows.Forms.Label();
            this.lblPowerNewPg6_Unit = new System.Windows.Forms.Label();
            this.lblPowerNewPg6 = new System.Windows.Forms.Label();
            this.txtPowerModPg6 = new FebGui.WinForms.FebEdit();
            this.txtPowerExtPg6 = new FebGui.WinForms.FebEdit();
            this.txtPowerNewPg6 = new FebGui.WinForms.FebEdit();
            this.lblAmpsModPg6 = new System.Windows.Forms.Label();
            this.lblAmpsExtPg6 = new System.Windows.Forms.Label();
            this.lblAmpsNewPg6 = new System.Windows.Forms.Label();
            this.txtAmpsModPg6 = new FebGui.WinForms.FebEdit();
            this.txtAmpsExtPg6 = new FebGui.WinForms.FebEdit();
            this.txtAmpsNewPg6 = new FebGui.WinForms.FebEdit();
            this.rbModificationsPg6 = new System.Windows.Forms.RadioButton();
            this.rbExtensionsPg6 = new System.Windows.Forms.RadioButton();
            this.rbNewInstPg6 = new System.Windows.Forms.RadioButton();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.txtRefNoUtilPg6 = new FebGui.WinForms.FebEdit();
            this.txtCommentsPg6 = new FebGui.WinForms.FebEdit();
            this.txtOrderNoPg6 = new FebGui.WinForms.FebEdit();
            this.txtInstNamePg6 = new FebGui.WinForms.FebEdit();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label50 = new System.Windows.Forms.Label();
            this.txtDnoEmail = new FebGui.WinForms.FebEdit();
            this.label43 = new System.Windows.Forms.Label();
            this.txtDnoDep = new FebGui.WinForms.FebEdit();
            this.label44 = new System.Windows.Forms.Label();
            this.txtDnoFax = new FebGui.WinForms.FebEdit();
            this.label45 = new System.Windows.Forms.Label();
            this.txtDnoTel = new FebGui.WinForms.FebEdit();
            this.txtDnoTown = new FebGui.WinForms.FebEdit();
            this.label46 = new System.Windows.Forms.Label();
            this.txtDnoZip = new FebGui.WinForms.FebEdit();
            this.label47 = new System.Windows.Forms.Label();
            this.txtDnoPoBox = new FebGui.WinForms.FebEdit();
            this.label48 = new System.Windows.Forms.Label();
            this.txtDnoStreet = new FebGui.WinForms.FebEdit();
            this.label49 = new System.Windows.Forms.Label();
            this.txtDnoName = new FebGui.WinForms.FebEdit();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.txtSpecialCondComments = new FebGui.WinForms.FebEdit();
            this.label55 = new System.Windows.Forms.Label();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.txtSharedContractComments = new FebGui.WinForms.FebEdit();
            this.label56 = new System.Windows.Forms.Label();
            this.lblStatic46 = new System.Windows.Forms.Label();
            this.lblStatic47 = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.statementOfConformanceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.installationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.responsibleLicenceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSave = new FebGui.WinForms.FebButton(this.components);
            this.btnSharedContract = new FebGui.WinForms.FebButton(this.components);
            this.btnSpecialCond = new FebGui.WinForms.FebButton(this.components);
            this.btnDnoUtil = new FebGui.WinForms.FebButton(this.components);
            this.btnFormOnInstWork = new FebGui.WinForms.FebButton(this.components);
            this.btnRespLicens = new FebGui.WinForms.FebButton(this.components);
            this.btnInstallation = new FebGui.WinForms.FebButton(this.components);
            this.btnAttachment = new FebGui.WinForms.FebButton(this.components);
            this.btnDoC = new FebGui.WinForms.FebButton(this.components);
            this.btnDoCList = new FebGui.WinForms.FebButton(this.components);
            this.btnClose = new FebGui.WinForms.FebButton(this.components);
            this.btnDoCDelete = new FebGui.WinForms.FebButton(this.components);
            this.btnDoCNew = new FebGui.WinForms.FebButton(this.components);
            this.btnDoCPrint = new FebGui.WinForms.FebButton(this.components);
            this.btnFebFirst = new FebGui.WinForms.FebButton(this.components);
            this.btnFebLast = new FebGui.WinForms.FebButton(this.components);
            this.btnFebNext = new FebGui.WinForms.FebButton(this.components);
            this.btnFebPrevious = new FebGui.WinForms.FebButton(this.components);
            this.txtFebNum = new FebGui.WinForms.FebEdit();
            this.txtFebPos = new FebGui.WinForms.FebEdit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDoC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doCVMBindingSource)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.grpCadastrial.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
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
            this.tabControl1.TabIndex = 4;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.btnReset);
            this.tabPage1.Controls.Add(this.btnSearch);
            this.tabPage1.Controls.Add(this.txtSearch);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.progressBar1);
            this.tabPage1.Controls.Add(this.dataGridViewDoC);
            this.tabPage1.Location = new System.Drawing.Point(4, 4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(825, 673);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(364, 6);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 20;
            this.btnReset.Text = "Reset";
            this.btnReset.UseMnemonic = false;
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(283, 6);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 19;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseMnemonic = false;
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.BackColor = System.Drawing.Color.White;
            this.txtSearch.DoubleValue = 0D;
            this.txtSearch.FloatValue = 0F;
            this.txtSearch.ForeColor = System.Drawing.Color.Black;
            this.txtSearch.IntegerValue = 0;
            this.txtSearch.Location = new System.Drawing.Point(57, 8);
            this.txtSearch.MaxDoubleValue = 0D;
            this.txtSearch.MaxFloatValue = 0F;
            this.txtSearch.MaxIntValue = 0;
            this.txtSearch.MaxNumberOfDesimals = 0;
            this.txtSearch.MaxValueSet = false;
            this.txtSearch.MinDoubleValue = 0D;
            this.txtSearch.MinFloatValue = 0F;
            this.txtSearch.MinIntValue = 0;
            this.txtSearch.MinValueSet = false;
            this.txtSearch.Multiplier = 1D;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtSearch.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtSearch.Size = new System.Drawing.Size(220, 20);
            this.txtSearch.StringValue = "";
            this.txtSearch.TabIndex = 18;
            this.txtSearch.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "Search:";
            this.label1.UseMnemonic = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(6, 60);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(812, 35);
            this.progressBar1.TabIndex = 11;
            this.progressBar1.Visible = false;
            // 
            // dataGridViewDoC
            // 
            this.dataGridViewDoC.AllowUserToAddRows = false;
            this.dataGridViewDoC.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dataGridViewDoC.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewDoC.AutoGenerateColumns = false;
            this.dataGridViewDoC.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewDoC.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewDoC.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.installationNameDataGridViewTextBoxColumn,
            this.orderNumberDataGridViewTextBoxColumn,
            this.clientNameDataGridViewTextBoxColumn,
            this.instAdressNameDataGridViewTextBoxColumn,
            this.PostalCode,
            this.InspectorateName,
            this.LastModified});
            this.dataGridViewDoC.DataSource = this.doCVMBindingSource;
            this.dataGridViewDoC.Location = new System.Drawing.Point(7, 34);
            this.dataGridViewDoC.MultiSelect = false;
            this.dataGridViewDoC.Name = "dataGridViewDoC";
            this.dataGridViewDoC.ReadOnly = true;
            this.dataGridViewDoC.RowHeadersVisible = false;
            this.dataGridViewDoC.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewDoC.Size = new System.Drawing.Size(812, 633);
            this.dataGridViewDoC.TabIndex = 0;
            this.dataGridViewDoC.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewDoC_CellDoubleClick);
            this.dataGridViewDoC.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewDoC_ColumnHeaderMouseClick);
            this.dataGridViewDoC.SelectionChanged += new System.EventHandler(this.dataGridViewDoC_SelectionChanged);
            this.dataGridViewDoC.DoubleClick += new System.EventHandler(this.dataGridViewDoC_DoubleClick);
            this.dataGridViewDoC.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dataGridViewDoC_MouseClick);
            // 
            // installationNameDataGridViewTextBoxColumn
            // 
            this.installationNameDataGridViewTextBoxColumn.DataPropertyName = "InstallationName";
            this.installationNameDataGridViewTextBoxColumn.HeaderText = "InstallationName";
            this.installationNameDataGridViewTextBoxColumn.Name = "installationNameDataGridViewTextBoxColumn";
            this.installationNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // orderNumberDataGridViewTextBoxColumn
            // 
            this.orderNumberDataGridViewTextBoxColumn.DataPropertyName = "OrderNumber";
            this.orderNumberDataGridViewTextBoxColumn.HeaderText = "OrderNumber";
            this.orderNumberDataGridViewTextBoxColumn.Name = "orderNumberDataGridViewTextBoxColumn";
            this.orderNumberDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // clientNameDataGridViewTextBoxColumn
            // 
            this.clientNameDataGridViewTextBoxColumn.DataPropertyName = "ClientName";
            this.clientNameDataGridViewTextBoxColumn.HeaderText = "ClientName";
            this.clientNameDataGridViewTextBoxColumn.Name = "clientNameDataGridViewTextBoxColumn";
            this.clientNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // instAdressNameDataGridViewTextBoxColumn
            // 
            this.instAdressNameDataGridViewTextBoxColumn.DataPropertyName = "InstAdressName";
            this.instAdressNameDataGridViewTextBoxColumn.HeaderText = "InstAdressName";
            this.instAdressNameDataGridViewTextBoxColumn.Name = "instAdressNameDataGridViewTextBoxColumn";
            this.instAdressNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // PostalCode
            // 
            this.PostalCode.DataPropertyName = "PostalCode";
            this.PostalCode.HeaderText = "PostalCode";
            this.PostalCode.Name = "PostalCode";
            this.PostalCode.ReadOnly = true;
            // 
            // InspectorateName
            // 
            this.InspectorateName.DataPropertyName = "InspectorateName";
            this.InspectorateName.HeaderText = "InspectorateName";
            this.InspectorateName.Name = "InspectorateName";
            this.InspectorateName.ReadOnly = true;
            // 
            // LastModified
            // 
            this.LastModified.DataPropertyName = "LastModified";
            this.LastModified.HeaderText = "LastModified";
            this.LastModified.Name = "LastModified";
            this.LastModified.ReadOnly = true;
            // 
            // doCVMBindingSource
            // 
            this.doCVMBindingSource.DataSource = typeof(DoC_VM);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label58);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.dtDistributedTo);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Controls.Add(this.cboNekStd);
            this.tabPage2.Controls.Add(this.chkAppToOtherStd);
            this.tabPage2.Controls.Add(this.chkAppToNek400);
            this.tabPage2.Controls.Add(this.chkAnnexToDoC);
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.txtOtherTechSpec);
            this.tabPage2.Controls.Add(this.txtOtherStdComments);
            this.tabPage2.Controls.Add(this.txtInstDescription);
            this.tabPage2.Controls.Add(this.txtOrderNo);
            this.tabPage2.Controls.Add(this.txtInstName);
            this.tabPage2.Location = new System.Drawing.Point(4, 4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(825, 673);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(6, 434);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(146, 13);
            this.label58.TabIndex = 15;
            this.label58.Text = "Other technical specifications";
            this.label58.UseMnemonic = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 177);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(142, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "Description of the installation";
            this.label5.UseMnemonic = false;
            // 
            // dtDistributedTo
            // 
            this.dtDistributedTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDistributedTo.Location = new System.Drawing.Point(552, 63);
            this.dtDistributedTo.Name = "dtDistributedTo";
            this.dtDistributedTo.ShowCheckBox = true;
            this.dtDistributedTo.Size = new System.Drawing.Size(101, 20);
            this.dtDistributedTo.TabIndex = 10;
            this.dtDistributedTo.ValueChanged += new System.EventHandler(this.dtDistributedTo_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(441, 67);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(76, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Sent owner on";
            this.label4.UseMnemonic = false;
            // 
            // cboNekStd
            // 
            this.cboNekStd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNekStd.FormattingEnabled = true;
            this.cboNekStd.Location = new System.Drawing.Point(319, 90);
            this.cboNekStd.Name = "cboNekStd";
            this.cboNekStd.Size = new System.Drawing.Size(105, 21);
            this.cboNekStd.TabIndex = 8;
            this.cboNekStd.SelectedIndexChanged += new System.EventHandler(this.cboNekStd_SelectedIndexChanged);
            // 
            // chkAppToOtherStd
            // 
            this.chkAppToOtherStd.AutoSize = true;
            this.chkAppToOtherStd.Location = new System.Drawing.Point(162, 116);
            this.chkAppToOtherStd.Name = "chkAppToOtherStd";
            this.chkAppToOtherStd.Size = new System.Drawing.Size(142, 17);
            this.chkAppToOtherStd.TabIndex = 7;
            this.chkAppToOtherStd.Text = "Applying other standards";
            this.chkAppToOtherStd.UseMnemonic = false;
            this.chkAppToOtherStd.UseVisualStyleBackColor = true;
            this.chkAppToOtherStd.CheckedChanged += new System.EventHandler(this.chkAppToOtherStd_CheckedChanged);
            this.chkAppToOtherStd.Click += new System.EventHandler(this.chkAppToOtherStd_Click);
            // 
            // chkAppToNek400
            // 
            this.chkAppToNek400.AutoSize = true;
            this.chkAppToNek400.Location = new System.Drawing.Point(162, 92);
            this.chkAppToNek400.Name = "chkAppToNek400";
            this.chkAppToNek400.Size = new System.Drawing.Size(112, 17);
            this.chkAppToNek400.TabIndex = 6;
            this.chkAppToNek400.Text = "Applying NEK 400";
            this.chkAppToNek400.UseMnemonic = false;
            this.chkAppToNek400.UseVisualStyleBackColor = true;
            this.chkAppToNek400.CheckedChanged += new System.EventHandler(this.chkAppToNek400_CheckedChanged);
            // 
            // chkAnnexToDoC
            // 
            this.chkAnnexToDoC.AutoSize = true;
            this.chkAnnexToDoC.Location = new System.Drawing.Point(162, 68);
            this.chkAnnexToDoC.Name = "chkAnnexToDoC";
            this.chkAnnexToDoC.Size = new System.Drawing.Size(194, 17);
            this.chkAnnexToDoC.TabIndex = 5;
            this.chkAnnexToDoC.Text = "Annex to statement of conformance";
            this.chkAnnexToDoC.UseMnemonic = false;
            this.chkAnnexToDoC.UseVisualStyleBackColor = true;
            this.chkAnnexToDoC.CheckedChanged += new System.EventHandler(this.chkAnnexToDoC_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbModifications);
            this.groupBox1.Controls.Add(this.rbExtensions);
            this.groupBox1.Controls.Add(this.rbNewInst);
            this.groupBox1.Location = new System.Drawing.Point(9, 48);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(136, 100);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Type of work";
            // 
            // rbModifications
            // 
            this.rbModifications.AutoSize = true;
            this.rbModifications.Location = new System.Drawing.Point(7, 68);
            this.rbModifications.Name = "rbModifications";
            this.rbModifications.Size = new System.Drawing.Size(87, 17);
            this.rbModifications.TabIndex = 2;
            this.rbModifications.TabStop = true;
            this.rbModifications.Text = "Modifications";
            this.rbModifications.UseMnemonic = false;
            this.rbModifications.UseVisualStyleBackColor = true;
            this.rbModifications.CheckedChanged += new System.EventHandler(this.rbModifications_CheckedChanged);
            // 
            // rbExtensions
            // 
            this.rbExtensions.AutoSize = true;
            this.rbExtensions.Location = new System.Drawing.Point(7, 44);
            this.rbExtensions.Name = "rbExtensions";
            this.rbExtensions.Size = new System.Drawing.Size(76, 17);
            this.rbExtensions.TabIndex = 1;
            this.rbExtensions.TabStop = true;
            this.rbExtensions.Text = "Extensions";
            this.rbExtensions.UseMnemonic = false;
            this.rbExtensions.UseVisualStyleBackColor = true;
            this.rbExtensions.CheckedChanged += new System.EventHandler(this.rbExtensions_CheckedChanged);
            // 
            // rbNewInst
            // 
            this.rbNewInst.AutoSize = true;
            this.rbNewInst.Location = new System.Drawing.Point(7, 20);
            this.rbNewInst.Name = "rbNewInst";
            this.rbNewInst.Size = new System.Drawing.Size(99, 17);
            this.rbNewInst.TabIndex = 0;
            this.rbNewInst.TabStop = true;
            this.rbNewInst.Text = "New installation";
            this.rbNewInst.UseMnemonic = false;
            this.rbNewInst.UseVisualStyleBackColor = true;
            this.rbNewInst.CheckedChanged += new System.EventHandler(this.rbNewInst_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(441, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Order No.";
            this.label3.UseMnemonic = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(86, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Installation name";
            this.label2.UseMnemonic = false;
            // 
            // txtOtherTechSpec
            // 
            this.txtOtherTechSpec.AcceptsReturn = true;
            this.txtOtherTechSpec.BackColor = System.Drawing.Color.White;
            this.txtOtherTechSpec.DoubleValue = 0D;
            this.txtOtherTechSpec.FloatValue = 0F;
            this.txtOtherTechSpec.ForeColor = System.Drawing.Color.Black;
            this.txtOtherTechSpec.IntegerValue = 0;
            this.txtOtherTechSpec.Location = new System.Drawing.Point(9, 450);
            this.txtOtherTechSpec.MaxDoubleValue = 0D;
            this.txtOtherTechSpec.MaxFloatValue = 0F;
            this.txtOtherTechSpec.MaxIntValue = 0;
            this.txtOtherTechSpec.MaxNumberOfDesimals = 0;
            this.txtOtherTechSpec.MaxValueSet = false;
            this.txtOtherTechSpec.MinDoubleValue = 0D;
            this.txtOtherTechSpec.MinFloatValue = 0F;
            this.txtOtherTechSpec.MinIntValue = 0;
            this.txtOtherTechSpec.MinValueSet = false;
            this.txtOtherTechSpec.Multiline = true;
            this.txtOtherTechSpec.Multiplier = 1D;
            this.txtOtherTechSpec.Name = "txtOtherTechSpec";
            this.txtOtherTechSpec.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtOtherTechSpec.Size = new System.Drawing.Size(681, 217);
            this.txtOtherTechSpec.StringValue = "";
            this.txtOtherTechSpec.TabIndex = 14;
            this.txtOtherTechSpec.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txtOtherTechSpec.TextChanged += new System.EventHandler(this.FebEdit_TextChanged);
            // 
            // txtOtherStdComments
            // 
            this.txtOtherStdComments.BackColor = System.Drawing.Color.White;
            this.txtOtherStdComments.DoubleValue = 0D;
            this.txtOtherStdComments.FloatValue = 0F;
            this.txtOtherStdComments.ForeColor = System.Drawing.Color.Black;
            this.txtOtherStdComments.IntegerValue = 0;
            this.txtOtherStdComments.Location = new System.Drawing.Point(319, 117);
            this.txtOtherStdComments.MaxDoubleValue = 0D;
            this.txtOtherStdComments.MaxFloatValue = 0F;
            this.txtOtherStdComments.MaxIntValue = 0;
            this.txtOtherStdComments.MaxLength = 255;
            this.txtOtherStdComments.MaxNumberOfDesimals = 0;
            this.txtOtherStdComments.MaxValueSet = false;
            this.txtOtherStdComments.MinDoubleValue = 0D;
            this.txtOtherStdComments.MinFloatValue = 0F;
            this.txtOtherStdComments.MinIntValue = 0;
            this.txtOtherStdComments.MinValueSet = false;
            this.txtOtherStdComments.Multiplier = 1D;
            this.txtOtherStdComments.Name = "txtOtherStdComments";
            this.txtOtherStdComments.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtOtherStdComments.Size = new System.Drawing.Size(371, 20);
            this.txtOtherStdComments.StringValue = "";
            this.txtOtherStdComments.TabIndex = 13;
            this.txtOtherStdComments.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txtOtherStdComments.TextChanged += new System.EventHandler(this.FebEdit_TextChanged);
            // 
            // txtInstDescription
            // 
            this.txtInstDescription.AcceptsReturn = true;
            this.txtInstDescription.BackColor = System.Drawing.Color.White;
            this.txtInstDescription.DoubleValue = 0D;
            this.txtInstDescription.FloatValue = 0F;
            this.txtInstDescription.ForeColor = System.Drawing.Color.Black;
            this.txtInstDescription.IntegerValue = 0;
            this.txtInstDescription.Location = new System.Drawing.Point(9, 193);
            this.txtInstDescription.MaxDoubleValue = 0D;
            this.txtInstDescription.MaxFloatValue = 0F;
            this.txtInstDescription.MaxIntValue = 0;
            this.txtInstDescription.MaxNumberOfDesimals = 0;
            this.txtInstDescription.MaxValueSet = false;
            this.txtInstDescription.MinDoubleValue = 0D;
            this.txtInstDescription.MinFloatValue = 0F;
            this.txtInstDescription.MinIntValue = 0;
            this.txtInstDescription.MinValueSet = false;
            this.txtInstDescription.Multiline = true;
            this.txtInstDescription.Multiplier = 1D;
            this.txtInstDescription.Name = "txtInstDescription";
            this.txtInstDescription.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtInstDescription.Size = new System.Drawing.Size(681, 217);
            this.txtInstDescription.StringValue = "";
            this.txtInstDescription.TabIndex = 12;
            this.txtInstDescription.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txtInstDescription.TextChanged += new System.EventHandler(this.txtInstDescription_TextChanged);
            // 
            // txtOrderNo
            // 
            this.txtOrderNo.BackColor = System.Drawing.Color.White;
            this.txtOrderNo.DoubleValue = 0D;
            this.txtOrderNo.FloatValue = 0F;
            this.txtOrderNo.ForeColor = System.Drawing.Color.Black;
            this.txtOrderNo.IntegerValue = 0;
            this.txtOrderNo.Location = new System.Drawing.Point(552, 7);
            this.txtOrderNo.MaxDoubleValue = 0D;
            this.txtOrderNo.MaxFloatValue = 0F;
            this.txtOrderNo.MaxIntValue = 0;
            this.txtOrderNo.MaxLength = 15;
            this.txtOrderNo.MaxNumberOfDesimals = 0;
            this.txtOrderNo.MaxValueSet = false;
            this.txtOrderNo.MinDoubleValue = 0D;
            this.txtOrderNo.MinFloatValue = 0F;
            this.txtOrderNo.MinIntValue = 0;
            this.txtOrderNo.MinValueSet = false;
            this.txtOrderNo.Multiplier = 1D;
            this.txtOrderNo.Name = "txtOrderNo";
            this.txtOrderNo.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtOrderNo.Size = new System.Drawing.Size(138, 20);
            this.txtOrderNo.StringValue = "";
            this.txtOrderNo.TabIndex = 2;
            this.txtOrderNo.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txtOrderNo.TextChanged += new System.EventHandler(this.FebEdit_TextChanged);
            // 
            // txtInstName
            // 
            this.txtInstName.BackColor = System.Drawing.Color.White;
            this.txtInstName.DoubleValue = 0D;
            this.txtInstName.FloatValue = 0F;
            this.txtInstName.ForeColor = System.Drawing.Color.Black;
            this.txtInstName.IntegerValue = 0;
            this.txtInstName.Location = new System.Drawing.Point(149, 7);
            this.txtInstName.MaxDoubleValue = 0D;
            this.txtInstName.MaxFloatValue = 0F;
            this.txtInstName.MaxIntValue = 0;
            this.txtInstName.MaxLength = 40;
            this.txtInstName.MaxNumberOfDesimals = 0;
            this.txtInstName.MaxValueSet = false;
            this.txtInstName.MinDoubleValue = 0D;
            this.txtInstName.MinFloatValue = 0F;
            this.txtInstName.MinIntValue = 0;
            this.txtInstName.MinValueSet = false;
            this.txtInstName.Multiplier = 1D;
            this.txtInstName.Name = "txtInstName";
            this.txtInstName.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtInstName.Size = new System.Drawing.Size(233, 20);
            this.txtInstName.StringValue = "";
            this.txtInstName.TabIndex = 0;
            this.txtInstName.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txtInstName.TextChanged += new System.EventHandler(this.FebEdit_TextChanged);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label57);
            this.tabPage3.Controls.Add(this.txtDocAnnexComments);
            this.tabPage3.Location = new System.Drawing.Point(4, 4);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(825, 673);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(6, 4);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(61, 13);
            this.label57.TabIndex = 16;
            this.label57.Text = "Attachment";
            this.label57.UseMnemonic = false;
            // 
            // txtDocAnnexComments
            // 
            this.txtDocAnnexComments.AcceptsReturn = true;
            this.txtDocAnnexComments.BackColor = System.Drawing.Color.White;
            this.txtDocAnnexComments.DoubleValue = 0D;
            this.txtDocAnnexComments.FloatValue = 0F;
            this.txtDocAnnexComments.ForeColor = System.Drawing.Color.Black;
            this.txtDocAnnexComments.IntegerValue = 0;
            this.txtDocAnnexComments.Location = new System.Drawing.Point(6, 20);
            this.txtDocAnnexComments.MaxDoubleValue = 0D;
            this.txtDocAnnexComments.MaxFloatValue = 0F;
            this.txtDocAnnexComments.MaxIntValue = 0;
            this.txtDocAnnexComments.MaxNumberOfDesimals = 0;
            this.txtDocAnnexComments.MaxValueSet = false;
            this.txtDocAnnexComments.MinDoubleValue = 0D;
            this.txtDocAnnexComments.MinFloatValue = 0F;
            this.txtDocAnnexComments.MinIntValue = 0;
            this.txtDocAnnexComments.MinValueSet = false;
            this.txtDocAnnexComments.Multiline = true;
            this.txtDocAnnexComments.Multiplier = 1D;
            this.txtDocAnnexComments.Name = "txtDocAnnexComments";
            this.txtDocAnnexComments.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtDocAnnexComments.Size = new System.Drawing.Size(813, 647);
            this.txtDocAnnexComments.StringValue = "";
            this.txtDocAnnexComments.TabIndex = 13;
            this.txtDocAnnexComments.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txtDocAnnexComments.Enter += new System.EventHandler(this.txtDocAnnexComments_Enter);
            this.txtDocAnnexComments.TextChanged += new System.EventHandler(this.FebEdit_TextChanged);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.grpCadastrial);
            this.tabPage4.Controls.Add(this.groupBox2);
            this.tabPage4.Controls.Add(this.groupBox3);
            this.tabPage4.Location = new System.Drawing.Point(4, 4);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(825, 673);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // grpCadastrial
            // 
            this.grpCadastrial.Controls.Add(this.label34);
            this.grpCadastrial.Controls.Add(this.txtEdokPlantId);
            this.grpCadastrial.Controls.Add(this.label33);
            this.grpCadastrial.Controls.Add(this.txtAppartmentUnitNumber);
            this.grpCadastrial.Controls.Add(this.label32);
            this.grpCadastrial.Controls.Add(this.txtSectionUnitNumber);
            this.grpCadastrial.Controls.Add(this.label31);
            this.grpCadastrial.Controls.Add(this.txtEdokNr);
            this.grpCadastrial.Controls.Add(this.label30);
            this.grpCadastrial.Controls.Add(this.txtPropertyUnitNumber);
            this.grpCadastrial.Controls.Add(this.label18);
            this.grpCadastrial.Controls.Add(this.txtCadastralUnitNumber);
            this.grpCadastrial.Controls.Add(this.label14);
            this.grpCadastrial.Controls.Add(this.txtLeaseHoldUnitNumber);
            this.grpCadastrial.Controls.Add(this.label6);
            this.grpCadastrial.Controls.Add(this.txtMunicipalityNumber);
            this.grpCadastrial.Location = new System.Drawing.Point(6, 175);
            this.grpCadastrial.Name = "grpCadastrial";
            this.grpCadastrial.Size = new System.Drawing.Size(510, 134);
            this.grpCadastrial.TabIndex = 30;
            this.grpCadastrial.TabStop = false;
            this.grpCadastrial.Text = "Cadastral";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(253, 100);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(71, 13);
            this.label34.TabIndex = 38;
            this.label34.Text = "Edok Plant Id";
            this.label34.UseMnemonic = false;
            // 
            // txtEdokPlantId
            // 
            this.txtEdokPlantId.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtEdokPlantId.DoubleValue = 0D;
            this.txtEdokPlantId.FloatValue = 0F;
            this.txtEdokPlantId.ForeColor = System.Drawing.Color.Black;
            this.txtEdokPlantId.IntegerValue = 0;
            this.txtEdokPlantId.Location = new System.Drawing.Point(387, 97);
            this.txtEdokPlantId.MaxDoubleValue = 0D;
            this.txtEdokPlantId.MaxFloatValue = 0F;
            this.txtEdokPlantId.MaxIntValue = 0;
            this.txtEdokPlantId.MaxNumberOfDesimals = 0;
            this.txtEdokPlantId.MaxValueSet = false;
            this.txtEdokPlantId.MinDoubleValue = 0D;
            this.txtEdokPlantId.MinFloatValue = 0F;
            this.txtEdokPlantId.MinIntValue = 0;
            this.txtEdokPlantId.MinValueSet = false;
            this.txtEdokPlantId.Multiplier = 1D;
            this.txtEdokPlantId.Name = "txtEdokPlantId";
            this.txtEdokPlantId.ReadOnly = true;
            this.txtEdokPlantId.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtEdokPlantId.Size = new System.Drawing.Size(92, 20);
            this.txtEdokPlantId.StringValue = "";
            this.txtEdokPlantId.TabIndex = 37;
            this.txtEdokPlantId.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(253, 74);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(119, 13);
            this.label33.TabIndex = 36;
            this.label33.Text = "Appartment unit number";
            this.label33.UseMnemonic = false;
            // 
            // txtAppartmentUnitNumber
            // 
            this.txtAppartmentUnitNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtAppartmentUnitNumber.DoubleValue = 0D;
            this.txtAppartmentUnitNumber.FloatValue = 0F;
            this.txtAppartmentUnitNumber.ForeColor = System.Drawing.Color.Black;
            this.txtAppartmentUnitNumber.IntegerValue = 0;
            this.txtAppartmentUnitNumber.Location = new System.Drawing.Point(387, 71);
            this.txtAppartmentUnitNumber.MaxDoubleValue = 0D;
            this.txtAppartmentUnitNumber.MaxFloatValue = 0F;
            this.txtAppartmentUnitNumber.MaxIntValue = 0;
            this.txtAppartmentUnitNumber.MaxNumberOfDesimals = 0;
            this.txtAppartmentUnitNumber.MaxValueSet = false;
            this.txtAppartmentUnitNumber.MinDoubleValue = 0D;
            this.txtAppartmentUnitNumber.MinFloatValue = 0F;
            this.txtAppartmentUnitNumber.MinIntValue = 0;
            this.txtAppartmentUnitNumber.MinValueSet = false;
            this.txtAppartmentUnitNumber.Multiplier = 1D;
            this.txtAppartmentUnitNumber.Name = "txtAppartmentUnitNumber";
            this.txtAppartmentUnitNumber.ReadOnly = true;
            this.txtAppartmentUnitNumber.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtAppartmentUnitNumber.Size = new System.Drawing.Size(92, 20);
            this.txtAppartmentUnitNumber.StringValue = "";
            this.txtAppartmentUnitNumber.TabIndex = 35;
            this.txtAppartmentUnitNumber.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(253, 48);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(101, 13);
            this.label32.TabIndex = 34;
            this.label32.Text = "Section unit number";
            this.label32.UseMnemonic = false;
            // 
            // txtSectionUnitNumber
            // 
            this.txtSectionUnitNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtSectionUnitNumber.DoubleValue = 0D;
            this.txtSectionUnitNumber.FloatValue = 0F;
            this.txtSectionUnitNumber.ForeColor = System.Drawing.Color.Black;
            this.txtSectionUnitNumber.IntegerValue = 0;
            this.txtSectionUnitNumber.Location = new System.Drawing.Point(387, 45);
            this.txtSectionUnitNumber.MaxDoubleValue = 0D;
            this.txtSectionUnitNumber.MaxFloatValue = 0F;
            this.txtSectionUnitNumber.MaxIntValue = 0;
            this.txtSectionUnitNumber.MaxNumberOfDesimals = 0;
            this.txtSectionUnitNumber.MaxValueSet = false;
            this.txtSectionUnitNumber.MinDoubleValue = 0D;
            this.txtSectionUnitNumber.MinFloatValue = 0F;
            this.txtSectionUnitNumber.MinIntValue = 0;
            this.txtSectionUnitNumber.MinValueSet = false;
            this.txtSectionUnitNumber.Multiplier = 1D;
            this.txtSectionUnitNumber.Name = "txtSectionUnitNumber";
            this.txtSectionUnitNumber.ReadOnly = true;
            this.txtSectionUnitNumber.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtSectionUnitNumber.Size = new System.Drawing.Size(92, 20);
            this.txtSectionUnitNumber.StringValue = "";
            this.txtSectionUnitNumber.TabIndex = 33;
            this.txtSectionUnitNumber.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(6, 100);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(70, 13);
            this.label31.TabIndex = 32;
            this.label31.Text = "Edok number";
            this.label31.UseMnemonic = false;
            // 
            // txtEdokNr
            // 
            this.txtEdokNr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtEdokNr.DoubleValue = 0D;
            this.txtEdokNr.FloatValue = 0F;
            this.txtEdokNr.ForeColor = System.Drawing.Color.Black;
            this.txtEdokNr.IntegerValue = 0;
            this.txtEdokNr.Location = new System.Drawing.Point(140, 97);
            this.txtEdokNr.MaxDoubleValue = 0D;
            this.txtEdokNr.MaxFloatValue = 0F;
            this.txtEdokNr.MaxIntValue = 0;
            this.txtEdokNr.MaxNumberOfDesimals = 0;
            this.txtEdokNr.MaxValueSet = false;
            this.txtEdokNr.MinDoubleValue = 0D;
            this.txtEdokNr.MinFloatValue = 0F;
            this.txtEdokNr.MinIntValue = 0;
            this.txtEdokNr.MinValueSet = false;
            this.txtEdokNr.Multiplier = 1D;
            this.txtEdokNr.Name = "txtEdokNr";
            this.txtEdokNr.ReadOnly = true;
            this.txtEdokNr.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtEdokNr.Size = new System.Drawing.Size(92, 20);
            this.txtEdokNr.StringValue = "";
            this.txtEdokNr.TabIndex = 31;
            this.txtEdokNr.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(6, 74);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(104, 13);
            this.label30.TabIndex = 30;
            this.label30.Text = "Property unit number";
            this.label30.UseMnemonic = false;
            // 
            // txtPropertyUnitNumber
            // 
            this.txtPropertyUnitNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPropertyUnitNumber.DoubleValue = 0D;
            this.txtPropertyUnitNumber.FloatValue = 0F;
            this.txtPropertyUnitNumber.ForeColor = System.Drawing.Color.Black;
            this.txtPropertyUnitNumber.IntegerValue = 0;
            this.txtPropertyUnitNumber.Location = new System.Drawing.Point(140, 71);
            this.txtPropertyUnitNumber.MaxDoubleValue = 0D;
            this.txtPropertyUnitNumber.MaxFloatValue = 0F;
            this.txtPropertyUnitNumber.MaxIntValue = 0;
            this.txtPropertyUnitNumber.MaxNumberOfDesimals = 0;
            this.txtPropertyUnitNumber.MaxValueSet = false;
            this.txtPropertyUnitNumber.MinDoubleValue = 0D;
            this.txtPropertyUnitNumber.MinFloatValue = 0F;
            this.txtPropertyUnitNumber.MinIntValue = 0;
            this.txtPropertyUnitNumber.MinValueSet = false;
            this.txtPropertyUnitNumber.Multiplier = 1D;
            this.txtPropertyUnitNumber.Name = "txtPropertyUnitNumber";
            this.txtPropertyUnitNumber.ReadOnly = true;
            this.txtPropertyUnitNumber.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPropertyUnitNumber.Size = new System.Drawing.Size(92, 20);
            this.txtPropertyUnitNumber.StringValue = "";
            this.txtPropertyUnitNumber.TabIndex = 29;
            this.txtPropertyUnitNumber.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 48);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(109, 13);
            this.label18.TabIndex = 28;
            this.label18.Text = "Cadastral unit number";
            this.label18.UseMnemonic = false;
            // 
            // txtCadastralUnitNumber
            // 
            this.txtCadastralUnitNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtCadastralUnitNumber.DoubleValue = 0D;
            this.txtCadastralUnitNumber.FloatValue = 0F;
            this.txtCadastralUnitNumber.ForeColor = System.Drawing.Color.Black;
            this.txtCadastralUnitNumber.IntegerValue = 0;
            this.txtCadastralUnitNumber.Location = new System.Drawing.Point(140, 45);
            this.txtCadastralUnitNumber.MaxDoubleValue = 0D;
            this.txtCadastralUnitNumber.MaxFloatValue = 0F;
            this.txtCadastralUnitNumber.MaxIntValue = 0;
            this.txtCadastralUnitNumber.MaxNumberOfDesimals = 0;
            this.txtCadastralUnitNumber.MaxValueSet = false;
            this.txtCadastralUnitNumber.MinDoubleValue = 0D;
            this.txtCadastralUnitNumber.MinFloatValue = 0F;
            this.txtCadastralUnitNumber.MinIntValue = 0;
            this.txtCadastralUnitNumber.MinValueSet = false;
            this.txtCadastralUnitNumber.Multiplier = 1D;
            this.txtCadastralUnitNumber.Name = "txtCadastralUnitNumber";
            this.txtCadastralUnitNumber.ReadOnly = true;
            this.txtCadastralUnitNumber.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtCadastralUnitNumber.Size = new System.Drawing.Size(92, 20);
            this.txtCadastralUnitNumber.StringValue = "";
            this.txtCadastralUnitNumber.TabIndex = 27;
            this.txtCadastralUnitNumber.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(253, 22);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(114, 13);
            this.label14.TabIndex = 26;
            this.label14.Text = "Leasehold unit number";
            this.label14.UseMnemonic = false;
            // 
            // txtLeaseHoldUnitNumber
            // 
            this.txtLeaseHoldUnitNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtLeaseHoldUnitNumber.DoubleValue = 0D;
            this.txtLeaseHoldUnitNumber.FloatValue = 0F;
            this.txtLeaseHoldUnitNumber.ForeColor = System.Drawing.Color.Black;
            this.txtLeaseHoldUnitNumber.IntegerValue = 0;
            this.txtLeaseHoldUnitNumber.Location = new System.Drawing.Point(387, 19);
            this.txtLeaseHoldUnitNumber.MaxDoubleValue = 0D;
            this.txtLeaseHoldUnitNumber.MaxFloatValue = 0F;
            this.txtLeaseHoldUnitNumber.MaxIntValue = 0;
            this.txtLeaseHoldUnitNumber.MaxNumberOfDesimals = 0;
            this.txtLeaseHoldUnitNumber.MaxValueSet = false;
            this.txtLeaseHoldUnitNumber.MinDoubleValue = 0D;
            this.txtLeaseHoldUnitNumber.MinFloatValue = 0F;
            this.txtLeaseHoldUnitNumber.MinIntValue = 0;
            this.txtLeaseHoldUnitNumber.MinValueSet = false;
            this.txtLeaseHoldUnitNumber.Multiplier = 1D;
            this.txtLeaseHoldUnitNumber.Name = "txtLeaseHoldUnitNumber";
            this.txtLeaseHoldUnitNumber.ReadOnly = true;
            this.txtLeaseHoldUnitNumber.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtLeaseHoldUnitNumber.Size = new System.Drawing.Size(92, 20);
            this.txtLeaseHoldUnitNumber.StringValue = "";
            this.txtLeaseHoldUnitNumber.TabIndex = 25;
            this.txtLeaseHoldUnitNumber.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 13);
            this.label6.TabIndex = 24;
            this.label6.Text = "Municipality number";
            this.label6.UseMnemonic = false;
            // 
            // txtMunicipalityNumber
            // 
            this.txtMunicipalityNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtMunicipalityNumber.DoubleValue = 0D;
            this.txtMunicipalityNumber.FloatValue = 0F;
            this.txtMunicipalityNumber.ForeColor = System.Drawing.Color.Black;
            this.txtMunicipalityNumber.IntegerValue = 0;
            this.txtMunicipalityNumber.Location = new System.Drawing.Point(140, 19);
            this.txtMunicipalityNumber.MaxDoubleValue = 0D;
            this.txtMunicipalityNumber.MaxFloatValue = 0F;
            this.txtMunicipalityNumber.MaxIntValue = 0;
            this.txtMunicipalityNumber.MaxNumberOfDesimals = 0;
            this.txtMunicipalityNumber.MaxValueSet = false;
            this.txtMunicipalityNumber.MinDoubleValue = 0D;
            this.txtMunicipalityNumber.MinFloatValue = 0F;
            this.txtMunicipalityNumber.MinIntValue = 0;
            this.txtMunicipalityNumber.MinValueSet = false;
            this.txtMunicipalityNumber.Multiplier = 1D;
            this.txtMunicipalityNumber.Name = "txtMunicipalityNumber";
            this.txtMunicipalityNumber.ReadOnly = true;
            this.txtMunicipalityNumber.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtMunicipalityNumber.Size = new System.Drawing.Size(92, 20);
            this.txtMunicipalityNumber.StringValue = "";
            this.txtMunicipalityNumber.TabIndex = 19;
            this.txtMunicipalityNumber.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.txtClientDepartment);
            this.groupBox2.Controls.Add(this.btnSelectClient);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.txtClientFax);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.txtClientPhone);
            this.groupBox2.Controls.Add(this.txtClientCity);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.txtClientZip);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.txtClientPoBox);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.txtClientStreet);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.txtClientName);
            this.groupBox2.Location = new System.Drawing.Point(6, 315);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(510, 222);
            this.groupBox2.TabIndex = 29;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Owner of installation";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 48);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(62, 13);
            this.label7.TabIndex = 28;
            this.label7.Text = "Department";
            this.label7.UseMnemonic = false;
            // 
            // txtClientDepartment
            // 
            this.txtClientDepartment.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtClientDepartment.DoubleValue = 0D;
            this.txtClientDepartment.FloatValue = 0F;
            this.txtClientDepartment.ForeColor = System.Drawing.Color.Black;
            this.txtClientDepartment.IntegerValue = 0;
            this.txtClientDepartment.Location = new System.Drawing.Point(140, 45);
            this.txtClientDepartment.MaxDoubleValue = 0D;
            this.txtClientDepartment.MaxFloatValue = 0F;
            this.txtClientDepartment.MaxIntValue = 0;
            this.txtClientDepartment.MaxNumberOfDesimals = 0;
            this.txtClientDepartment.MaxValueSet = false;
            this.txtClientDepartment.MinDoubleValue = 0D;
            this.txtClientDepartment.MinFloatValue = 0F;
            this.txtClientDepartment.MinIntValue = 0;
            this.txtClientDepartment.MinValueSet = false;
            this.txtClientDepartment.Multiplier = 1D;
            this.txtClientDepartment.Name = "txtClientDepartment";
            this.txtClientDepartment.ReadOnly = true;
            this.txtClientDepartment.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtClientDepartment.Size = new System.Drawing.Size(339, 20);
            this.txtClientDepartment.StringValue = "";
            this.txtClientDepartment.TabIndex = 27;
            this.txtClientDepartment.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // btnSelectClient
            // 
            this.btnSelectClient.Location = new System.Drawing.Point(339, 152);
            this.btnSelectClient.Name = "btnSelectClient";
            this.btnSelectClient.Size = new System.Drawing.Size(140, 43);
            this.btnSelectClient.TabIndex = 26;
            this.btnSelectClient.Text = "Select\r\n client";
            this.btnSelectClient.UseMnemonic = false;
            this.btnSelectClient.UseVisualStyleBackColor = true;
            this.btnSelectClient.Click += new System.EventHandler(this.btnSelectClient_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 178);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(27, 13);
            this.label8.TabIndex = 25;
            this.label8.Text = "Fax:";
            this.label8.UseMnemonic = false;
            // 
            // txtClientFax
            // 
            this.txtClientFax.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtClientFax.DoubleValue = 0D;
            this.txtClientFax.FloatValue = 0F;
            this.txtClientFax.ForeColor = System.Drawing.Color.Black;
            this.txtClientFax.IntegerValue = 0;
            this.txtClientFax.Location = new System.Drawing.Point(140, 175);
            this.txtClientFax.MaxDoubleValue = 0D;
            this.txtClientFax.MaxFloatValue = 0F;
            this.txtClientFax.MaxIntValue = 0;
            this.txtClientFax.MaxNumberOfDesimals = 0;
            this.txtClientFax.MaxValueSet = false;
            this.txtClientFax.MinDoubleValue = 0D;
            this.txtClientFax.MinFloatValue = 0F;
            this.txtClientFax.MinIntValue = 0;
            this.txtClientFax.MinValueSet = false;
            this.txtClientFax.Multiplier = 1D;
            this.txtClientFax.Name = "txtClientFax";
            this.txtClientFax.ReadOnly = true;
            this.txtClientFax.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtClientFax.Size = new System.Drawing.Size(145, 20);
            this.txtClientFax.StringValue = "";
            this.txtClientFax.TabIndex = 24;
            this.txtClientFax.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 152);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(25, 13);
            this.label9.TabIndex = 23;
            this.label9.Text = "Tel:";
            this.label9.UseMnemonic = false;
            // 
            // txtClientPhone
            // 
            this.txtClientPhone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtClientPhone.DoubleValue = 0D;
            this.txtClientPhone.FloatValue = 0F;
            this.txtClientPhone.ForeColor = System.Drawing.Color.Black;
            this.txtClientPhone.IntegerValue = 0;
            this.txtClientPhone.Location = new System.Drawing.Point(140, 149);
            this.txtClientPhone.MaxDoubleValue = 0D;
            this.txtClientPhone.MaxFloatValue = 0F;
            this.txtClientPhone.MaxIntValue = 0;
            this.txtClientPhone.MaxNumberOfDesimals = 0;
            this.txtClientPhone.MaxValueSet = false;
            this.txtClientPhone.MinDoubleValue = 0D;
            this.txtClientPhone.MinFloatValue = 0F;
            this.txtClientPhone.MinIntValue = 0;
            this.txtClientPhone.MinValueSet = false;
            this.txtClientPhone.Multiplier = 1D;
            this.txtClientPhone.Name = "txtClientPhone";
            this.txtClientPhone.ReadOnly = true;
            this.txtClientPhone.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtClientPhone.Size = new System.Drawing.Size(145, 20);
            this.txtClientPhone.StringValue = "";
            this.txtClientPhone.TabIndex = 13;
            this.txtClientPhone.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // txtClientCity
            // 
            this.txtClientCity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtClientCity.DoubleValue = 0D;
            this.txtClientCity.FloatValue = 0F;
            this.txtClientCity.ForeColor = System.Drawing.Color.Black;
            this.txtClientCity.IntegerValue = 0;
            this.txtClientCity.Location = new System.Drawing.Point(238, 123);
            this.txtClientCity.MaxDoubleValue = 0D;
            this.txtClientCity.MaxFloatValue = 0F;
            this.txtClientCity.MaxIntValue = 0;
            this.txtClientCity.MaxNumberOfDesimals = 0;
            this.txtClientCity.MaxValueSet = false;
            this.txtClientCity.MinDoubleValue = 0D;
            this.txtClientCity.MinFloatValue = 0F;
            this.txtClientCity.MinIntValue = 0;
            this.txtClientCity.MinValueSet = false;
            this.txtClientCity.Multiplier = 1D;
            this.txtClientCity.Name = "txtClientCity";
            this.txtClientCity.ReadOnly = true;
            this.txtClientCity.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtClientCity.Size = new System.Drawing.Size(241, 20);
            this.txtClientCity.StringValue = "";
            this.txtClientCity.TabIndex = 20;
            this.txtClientCity.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 126);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(95, 13);
            this.label10.TabIndex = 19;
            this.label10.Text = "Post Code & Town";
            this.label10.UseMnemonic = false;
            // 
            // txtClientZip
            // 
            this.txtClientZip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtClientZip.DoubleValue = 0D;
            this.txtClientZip.FloatValue = 0F;
            this.txtClientZip.ForeColor = System.Drawing.Color.Black;
            this.txtClientZip.IntegerValue = 0;
            this.txtClientZip.Location = new System.Drawing.Point(140, 123);
            this.txtClientZip.MaxDoubleValue = 0D;
            this.txtClientZip.MaxFloatValue = 0F;
            this.txtClientZip.MaxIntValue = 0;
            this.txtClientZip.MaxNumberOfDesimals = 0;
            this.txtClientZip.MaxValueSet = false;
            this.txtClientZip.MinDoubleValue = 0D;
            this.txtClientZip.MinFloatValue = 0F;
            this.txtClientZip.MinIntValue = 0;
            this.txtClientZip.MinValueSet = false;
            this.txtClientZip.Multiplier = 1D;
            this.txtClientZip.Name = "txtClientZip";
            this.txtClientZip.ReadOnly = true;
            this.txtClientZip.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtClientZip.Size = new System.Drawing.Size(92, 20);
            this.txtClientZip.StringValue = "";
            this.txtClientZip.TabIndex = 18;
            this.txtClientZip.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 100);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(77, 13);
            this.label11.TabIndex = 17;
            this.label11.Text = "Post office box";
            this.label11.UseMnemonic = false;
            // 
            // txtClientPoBox
            // 
            this.txtClientPoBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtClientPoBox.DoubleValue = 0D;
            this.txtClientPoBox.FloatValue = 0F;
            this.txtClientPoBox.ForeColor = System.Drawing.Color.Black;
            this.txtClientPoBox.IntegerValue = 0;
            this.txtClientPoBox.Location = new System.Drawing.Point(140, 97);
            this.txtClientPoBox.MaxDoubleValue = 0D;
            this.txtClientPoBox.MaxFloatValue = 0F;
            this.txtClientPoBox.MaxIntValue = 0;
            this.txtClientPoBox.MaxNumberOfDesimals = 0;
            this.txtClientPoBox.MaxValueSet = false;
            this.txtClientPoBox.MinDoubleValue = 0D;
            this.txtClientPoBox.MinFloatValue = 0F;
            this.txtClientPoBox.MinIntValue = 0;
            this.txtClientPoBox.MinValueSet = false;
            this.txtClientPoBox.Multiplier = 1D;
            this.txtClientPoBox.Name = "txtClientPoBox";
            this.txtClientPoBox.ReadOnly = true;
            this.txtClientPoBox.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtClientPoBox.Size = new System.Drawing.Size(339, 20);
            this.txtClientPoBox.StringValue = "";
            this.txtClientPoBox.TabIndex = 16;
            this.txtClientPoBox.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 74);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(35, 13);
            this.label12.TabIndex = 15;
            this.label12.Text = "Street";
            this.label12.UseMnemonic = false;
            // 
            // txtClientStreet
            // 
            this.txtClientStreet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtClientStreet.DoubleValue = 0D;
            this.txtClientStreet.FloatValue = 0F;
            this.txtClientStreet.ForeColor = System.Drawing.Color.Black;
            this.txtClientStreet.IntegerValue = 0;
            this.txtClientStreet.Location = new System.Drawing.Point(140, 71);
            this.txtClientStreet.MaxDoubleValue = 0D;
            this.txtClientStreet.MaxFloatValue = 0F;
            this.txtClientStreet.MaxIntValue = 0;
            this.txtClientStreet.MaxNumberOfDesimals = 0;
            this.txtClientStreet.MaxValueSet = false;
            this.txtClientStreet.MinDoubleValue = 0D;
            this.txtClientStreet.MinFloatValue = 0F;
            this.txtClientStreet.MinIntValue = 0;
            this.txtClientStreet.MinValueSet = false;
            this.txtClientStreet.Multiplier = 1D;
            this.txtClientStreet.Name = "txtClientStreet";
            this.txtClientStreet.ReadOnly = true;
            this.txtClientStreet.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtClientStreet.Size = new System.Drawing.Size(339, 20);
            this.txtClientStreet.StringValue = "";
            this.txtClientStreet.TabIndex = 14;
            this.txtClientStreet.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 22);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(35, 13);
            this.label13.TabIndex = 13;
            this.label13.Text = "Name";
            this.label13.UseMnemonic = false;
            // 
            // txtClientName
            // 
            this.txtClientName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtClientName.DoubleValue = 0D;
            this.txtClientName.FloatValue = 0F;
            this.txtClientName.ForeColor = System.Drawing.Color.Black;
            this.txtClientName.IntegerValue = 0;
            this.txtClientName.Location = new System.Drawing.Point(140, 19);
            this.txtClientName.MaxDoubleValue = 0D;
            this.txtClientName.MaxFloatValue = 0F;
            this.txtClientName.MaxIntValue = 0;
            this.txtClientName.MaxNumberOfDesimals = 0;
            this.txtClientName.MaxValueSet = false;
            this.txtClientName.MinDoubleValue = 0D;
            this.txtClientName.MinFloatValue = 0F;
            this.txtClientName.MinIntValue = 0;
            this.txtClientName.MinValueSet = false;
            this.txtClientName.Multiplier = 1D;
            this.txtClientName.Name = "txtClientName";
            this.txtClientName.ReadOnly = true;
            this.txtClientName.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtClientName.Size = new System.Drawing.Size(339, 20);
            this.txtClientName.StringValue = "";
            this.txtClientName.TabIndex = 13;
            this.txtClientName.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtInstCountry);
            this.groupBox3.Controls.Add(this.btnSelInstAddress);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.txtInstTown);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.txtInstPostCode);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.txtInstStreet);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Controls.Add(this.txtInstallationName);
            this.groupBox3.Location = new System.Drawing.Point(6, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(510, 163);
            this.groupBox3.TabIndex = 14;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Address";
            // 
            // txtInstCountry
            // 
            this.txtInstCountry.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtInstCountry.DoubleValue = 0D;
            this.txtInstCountry.FloatValue = 0F;
            this.txtInstCountry.ForeColor = System.Drawing.Color.Black;
            this.txtInstCountry.IntegerValue = 0;
            this.txtInstCountry.Location = new System.Drawing.Point(140, 97);
            this.txtInstCountry.MaxDoubleValue = 0D;
            this.txtInstCountry.MaxFloatValue = 0F;
            this.txtInstCountry.MaxIntValue = 0;
            this.txtInstCountry.MaxNumberOfDesimals = 0;
            this.txtInstCountry.MaxValueSet = false;
            this.txtInstCountry.MinDoubleValue = 0D;
            this.txtInstCountry.MinFloatValue = 0F;
            this.txtInstCountry.MinIntValue = 0;
            this.txtInstCountry.MinValueSet = false;
            this.txtInstCountry.Multiplier = 1D;
            this.txtInstCountry.Name = "txtInstCountry";
            this.txtInstCountry.ReadOnly = true;
            this.txtInstCountry.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtInstCountry.Size = new System.Drawing.Size(145, 20);
            this.txtInstCountry.StringValue = "";
            this.txtInstCountry.TabIndex = 27;
            this.txtInstCountry.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // btnSelInstAddress
            // 
            this.btnSelInstAddress.Location = new System.Drawing.Point(339, 100);
            this.btnSelInstAddress.Name = "btnSelInstAddress";
            this.btnSelInstAddress.Size = new System.Drawing.Size(140, 43);
            this.btnSelInstAddress.TabIndex = 26;
            this.btnSelInstAddress.Text = "Select\r\nInstallation address";
            this.btnSelInstAddress.UseMnemonic = false;
            this.btnSelInstAddress.UseVisualStyleBackColor = true;
            this.btnSelInstAddress.Click += new System.EventHandler(this.btnSelInstAddress_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 100);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(43, 13);
            this.label15.TabIndex = 23;
            this.label15.Text = "Country";
            this.label15.UseMnemonic = false;
            // 
            // txtInstTown
            // 
            this.txtInstTown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtInstTown.DoubleValue = 0D;
            this.txtInstTown.FloatValue = 0F;
            this.txtInstTown.ForeColor = System.Drawing.Color.Black;
            this.txtInstTown.IntegerValue = 0;
            this.txtInstTown.Location = new System.Drawing.Point(238, 71);
            this.txtInstTown.MaxDoubleValue = 0D;
            this.txtInstTown.MaxFloatValue = 0F;
            this.txtInstTown.MaxIntValue = 0;
            this.txtInstTown.MaxNumberOfDesimals = 0;
            this.txtInstTown.MaxValueSet = false;
            this.txtInstTown.MinDoubleValue = 0D;
            this.txtInstTown.MinFloatValue = 0F;
            this.txtInstTown.MinIntValue = 0;
            this.txtInstTown.MinValueSet = false;
            this.txtInstTown.Multiplier = 1D;
            this.txtInstTown.Name = "txtInstTown";
            this.txtInstTown.ReadOnly = true;
            this.txtInstTown.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtInstTown.Size = new System.Drawing.Size(241, 20);
            this.txtInstTown.StringValue = "";
            this.txtInstTown.TabIndex = 20;
            this.txtInstTown.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 74);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(95, 13);
            this.label17.TabIndex = 19;
            this.label17.Text = "Post Code & Town";
            this.label17.UseMnemonic = false;
            // 
            // txtInstPostCode
            // 
            this.txtInstPostCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtInstPostCode.DoubleValue = 0D;
            this.txtInstPostCode.FloatValue = 0F;
            this.txtInstPostCode.ForeColor = System.Drawing.Color.Black;
            this.txtInstPostCode.IntegerValue = 0;
            this.txtInstPostCode.Location = new System.Drawing.Point(140, 71);
            this.txtInstPostCode.MaxDoubleValue = 0D;
            this.txtInstPostCode.MaxFloatValue = 0F;
            this.txtInstPostCode.MaxIntValue = 0;
            this.txtInstPostCode.MaxNumberOfDesimals = 0;
            this.txtInstPostCode.MaxValueSet = false;
            this.txtInstPostCode.MinDoubleValue = 0D;
            this.txtInstPostCode.MinFloatValue = 0F;
            this.txtInstPostCode.MinIntValue = 0;
            this.txtInstPostCode.MinValueSet = false;
            this.txtInstPostCode.Multiplier = 1D;
            this.txtInstPostCode.Name = "txtInstPostCode";
            this.txtInstPostCode.ReadOnly = true;
            this.txtInstPostCode.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtInstPostCode.Size = new System.Drawing.Size(92, 20);
            this.txtInstPostCode.StringValue = "";
            this.txtInstPostCode.TabIndex = 18;
            this.txtInstPostCode.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 48);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(35, 13);
            this.label19.TabIndex = 15;
            this.label19.Text = "Street";
            this.label19.UseMnemonic = false;
            // 
            // txtInstStreet
            // 
            this.txtInstStreet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtInstStreet.DoubleValue = 0D;
            this.txtInstStreet.FloatValue = 0F;
            this.txtInstStreet.ForeColor = System.Drawing.Color.Black;
            this.txtInstStreet.IntegerValue = 0;
            this.txtInstStreet.Location = new System.Drawing.Point(140, 45);
            this.txtInstStreet.MaxDoubleValue = 0D;
            this.txtInstStreet.MaxFloatValue = 0F;
            this.txtInstStreet.MaxIntValue = 0;
            this.txtInstStreet.MaxNumberOfDesimals = 0;
            this.txtInstStreet.MaxValueSet = false;
            this.txtInstStreet.MinDoubleValue = 0D;
            this.txtInstStreet.MinFloatValue = 0F;
            this.txtInstStreet.MinIntValue = 0;
            this.txtInstStreet.MinValueSet = false;
            this.txtInstStreet.Multiplier = 1D;
            this.txtInstStreet.Name = "txtInstStreet";
            this.txtInstStreet.ReadOnly = true;
            this.txtInstStreet.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtInstStreet.Size = new System.Drawing.Size(339, 20);
            this.txtInstStreet.StringValue = "";
            this.txtInstStreet.TabIndex = 14;
            this.txtInstStreet.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(6, 22);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(75, 13);
            this.label20.TabIndex = 13;
            this.label20.Text = "Property name";
            this.label20.UseMnemonic = false;
            // 
            // txtInstallationName
            // 
            this.txtInstallationName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtInstallationName.DoubleValue = 0D;
            this.txtInstallationName.FloatValue = 0F;
            this.txtInstallationName.ForeColor = System.Drawing.Color.Black;
            this.txtInstallationName.IntegerValue = 0;
            this.txtInstallationName.Location = new System.Drawing.Point(140, 19);
            this.txtInstallationName.MaxDoubleValue = 0D;
            this.txtInstallationName.MaxFloatValue = 0F;
            this.txtInstallationName.MaxIntValue = 0;
            this.txtInstallationName.MaxNumberOfDesimals = 0;
            this.txtInstallationName.MaxValueSet = false;
            this.txtInstallationName.MinDoubleValue = 0D;
            this.txtInstallationName.MinFloatValue = 0F;
            this.txtInstallationName.MinIntValue = 0;
            this.txtInstallationName.MinValueSet = false;
            this.txtInstallationName.Multiplier = 1D;
            this.txtInstallationName.Name = "txtInstallationName";
            this.txtInstallationName.ReadOnly = true;
            this.txtInstallationName.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtInstallationName.Size = new System.Drawing.Size(339, 20);
            this.txtInstallationName.StringValue = "";
            this.txtInstallationName.TabIndex = 13;
            this.txtInstallationName.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.groupBox4);
            this.tabPage5.Location = new System.Drawing.Point(4, 4);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(825, 673);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "tabPage5";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label27);
            this.groupBox4.Controls.Add(this.txtLicenceNo);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.txtLicDep);
            this.groupBox4.Controls.Add(this.label21);
            this.groupBox4.Controls.Add(this.txtLicFax);
            this.groupBox4.Controls.Add(this.label22);
            this.groupBox4.Controls.Add(this.txtLicPhone);
            this.groupBox4.Controls.Add(this.txtLicCity);
            this.groupBox4.Controls.Add(this.label23);
            this.groupBox4.Controls.Add(this.txtLicZip);
            this.groupBox4.Controls.Add(this.label24);
            this.groupBox4.Controls.Add(this.txtLicPoBox);
            this.groupBox4.Controls.Add(this.label25);
            this.groupBox4.Controls.Add(this.txtLicStreet);
            this.groupBox4.Controls.Add(this.label26);
            this.groupBox4.Controls.Add(this.txtLicName);
            this.groupBox4.Location = new System.Drawing.Point(6, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(510, 243);
            this.groupBox4.TabIndex = 30;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Licence";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(6, 22);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(65, 13);
            this.label27.TabIndex = 30;
            this.label27.Text = "Licence No.";
            this.label27.UseMnemonic = false;
            // 
            // txtLicenceNo
            // 
            this.txtLicenceNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtLicenceNo.DoubleValue = 0D;
            this.txtLicenceNo.FloatValue = 0F;
            this.txtLicenceNo.ForeColor = System.Drawing.Color.Black;
            this.txtLicenceNo.IntegerValue = 0;
            this.txtLicenceNo.Location = new System.Drawing.Point(140, 19);
            this.txtLicenceNo.MaxDoubleValue = 0D;
            this.txtLicenceNo.MaxFloatValue = 0F;
            this.txtLicenceNo.MaxIntValue = 0;
            this.txtLicenceNo.MaxNumberOfDesimals = 0;
            this.txtLicenceNo.MaxValueSet = false;
            this.txtLicenceNo.MinDoubleValue = 0D;
            this.txtLicenceNo.MinFloatValue = 0F;
            this.txtLicenceNo.MinIntValue = 0;
            this.txtLicenceNo.MinValueSet = false;
            this.txtLicenceNo.Multiplier = 1D;
            this.txtLicenceNo.Name = "txtLicenceNo";
            this.txtLicenceNo.ReadOnly = true;
            this.txtLicenceNo.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtLicenceNo.Size = new System.Drawing.Size(145, 20);
            this.txtLicenceNo.StringValue = "";
            this.txtLicenceNo.TabIndex = 29;
            this.txtLicenceNo.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 74);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(62, 13);
            this.label16.TabIndex = 28;
            this.label16.Text = "Department";
            this.label16.UseMnemonic = false;
            // 
            // txtLicDep
            // 
            this.txtLicDep.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtLicDep.DoubleValue = 0D;
            this.txtLicDep.FloatValue = 0F;
            this.txtLicDep.ForeColor = System.Drawing.Color.Black;
            this.txtLicDep.IntegerValue = 0;
            this.txtLicDep.Location = new System.Drawing.Point(140, 71);
            this.txtLicDep.MaxDoubleValue = 0D;
            this.txtLicDep.MaxFloatValue = 0F;
            this.txtLicDep.MaxIntValue = 0;
            this.txtLicDep.MaxNumberOfDesimals = 0;
            this.txtLicDep.MaxValueSet = false;
            this.txtLicDep.MinDoubleValue = 0D;
            this.txtLicDep.MinFloatValue = 0F;
            this.txtLicDep.MinIntValue = 0;
            this.txtLicDep.MinValueSet = false;
            this.txtLicDep.Multiplier = 1D;
            this.txtLicDep.Name = "txtLicDep";
            this.txtLicDep.ReadOnly = true;
            this.txtLicDep.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtLicDep.Size = new System.Drawing.Size(339, 20);
            this.txtLicDep.StringValue = "";
            this.txtLicDep.TabIndex = 27;
            this.txtLicDep.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 204);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(27, 13);
            this.label21.TabIndex = 25;
            this.label21.Text = "Fax:";
            this.label21.UseMnemonic = false;
            // 
            // txtLicFax
            // 
            this.txtLicFax.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtLicFax.DoubleValue = 0D;
            this.txtLicFax.FloatValue = 0F;
            this.txtLicFax.ForeColor = System.Drawing.Color.Black;
            this.txtLicFax.IntegerValue = 0;
            this.txtLicFax.Location = new System.Drawing.Point(140, 201);
            this.txtLicFax.MaxDoubleValue = 0D;
            this.txtLicFax.MaxFloatValue = 0F;
            this.txtLicFax.MaxIntValue = 0;
            this.txtLicFax.MaxNumberOfDesimals = 0;
            this.txtLicFax.MaxValueSet = false;
            this.txtLicFax.MinDoubleValue = 0D;
            this.txtLicFax.MinFloatValue = 0F;
            this.txtLicFax.MinIntValue = 0;
            this.txtLicFax.MinValueSet = false;
            this.txtLicFax.Multiplier = 1D;
            this.txtLicFax.Name = "txtLicFax";
            this.txtLicFax.ReadOnly = true;
            this.txtLicFax.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtLicFax.Size = new System.Drawing.Size(145, 20);
            this.txtLicFax.StringValue = "";
            this.txtLicFax.TabIndex = 24;
            this.txtLicFax.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(6, 178);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(25, 13);
            this.label22.TabIndex = 23;
            this.label22.Text = "Tel:";
            this.label22.UseMnemonic = false;
            // 
            // txtLicPhone
            // 
            this.txtLicPhone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtLicPhone.DoubleValue = 0D;
            this.txtLicPhone.FloatValue = 0F;
            this.txtLicPhone.ForeColor = System.Drawing.Color.Black;
            this.txtLicPhone.IntegerValue = 0;
            this.txtLicPhone.Location = new System.Drawing.Point(140, 175);
            this.txtLicPhone.MaxDoubleValue = 0D;
            this.txtLicPhone.MaxFloatValue = 0F;
            this.txtLicPhone.MaxIntValue = 0;
            this.txtLicPhone.MaxNumberOfDesimals = 0;
            this.txtLicPhone.MaxValueSet = false;
            this.txtLicPhone.MinDoubleValue = 0D;
            this.txtLicPhone.MinFloatValue = 0F;
            this.txtLicPhone.MinIntValue = 0;
            this.txtLicPhone.MinValueSet = false;
            this.txtLicPhone.Multiplier = 1D;
            this.txtLicPhone.Name = "txtLicPhone";
            this.txtLicPhone.ReadOnly = true;
            this.txtLicPhone.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtLicPhone.Size = new System.Drawing.Size(145, 20);
            this.txtLicPhone.StringValue = "";
            this.txtLicPhone.TabIndex = 13;
            this.txtLicPhone.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // txtLicCity
            // 
            this.txtLicCity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtLicCity.DoubleValue = 0D;
            this.txtLicCity.FloatValue = 0F;
            this.txtLicCity.ForeColor = System.Drawing.Color.Black;
            this.txtLicCity.IntegerValue = 0;
            this.txtLicCity.Location = new System.Drawing.Point(238, 149);
            this.txtLicCity.MaxDoubleValue = 0D;
            this.txtLicCity.MaxFloatValue = 0F;
            this.txtLicCity.MaxIntValue = 0;
            this.txtLicCity.MaxNumberOfDesimals = 0;
            this.txtLicCity.MaxValueSet = false;
            this.txtLicCity.MinDoubleValue = 0D;
            this.txtLicCity.MinFloatValue = 0F;
            this.txtLicCity.MinIntValue = 0;
            this.txtLicCity.MinValueSet = false;
            this.txtLicCity.Multiplier = 1D;
            this.txtLicCity.Name = "txtLicCity";
            this.txtLicCity.ReadOnly = true;
            this.txtLicCity.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtLicCity.Size = new System.Drawing.Size(241, 20);
            this.txtLicCity.StringValue = "";
            this.txtLicCity.TabIndex = 20;
            this.txtLicCity.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(6, 152);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(95, 13);
            this.label23.TabIndex = 19;
            this.label23.Text = "Post Code & Town";
            this.label23.UseMnemonic = false;
            // 
            // txtLicZip
            // 
            this.txtLicZip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtLicZip.DoubleValue = 0D;
            this.txtLicZip.FloatValue = 0F;
            this.txtLicZip.ForeColor = System.Drawing.Color.Black;
            this.txtLicZip.IntegerValue = 0;
            this.txtLicZip.Location = new System.Drawing.Point(140, 149);
            this.txtLicZip.MaxDoubleValue = 0D;
            this.txtLicZip.MaxFloatValue = 0F;
            this.txtLicZip.MaxIntValue = 0;
            this.txtLicZip.MaxNumberOfDesimals = 0;
            this.txtLicZip.MaxValueSet = false;
            this.txtLicZip.MinDoubleValue = 0D;
            this.txtLicZip.MinFloatValue = 0F;
            this.txtLicZip.MinIntValue = 0;
            this.txtLicZip.MinValueSet = false;
            this.txtLicZip.Multiplier = 1D;
            this.txtLicZip.Name = "txtLicZip";
            this.txtLicZip.ReadOnly = true;
            this.txtLicZip.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtLicZip.Size = new System.Drawing.Size(92, 20);
            this.txtLicZip.StringValue = "";
            this.txtLicZip.TabIndex = 18;
            this.txtLicZip.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(6, 126);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(77, 13);
            this.label24.TabIndex = 17;
            this.label24.Text = "Post office box";
            this.label24.UseMnemonic = false;
            // 
            // txtLicPoBox
            // 
            this.txtLicPoBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtLicPoBox.DoubleValue = 0D;
            this.txtLicPoBox.FloatValue = 0F;
            this.txtLicPoBox.ForeColor = System.Drawing.Color.Black;
            this.txtLicPoBox.IntegerValue = 0;
            this.txtLicPoBox.Location = new System.Drawing.Point(140, 123);
            this.txtLicPoBox.MaxDoubleValue = 0D;
            this.txtLicPoBox.MaxFloatValue = 0F;
            this.txtLicPoBox.MaxIntValue = 0;
            this.txtLicPoBox.MaxNumberOfDesimals = 0;
            this.txtLicPoBox.MaxValueSet = false;
            this.txtLicPoBox.MinDoubleValue = 0D;
            this.txtLicPoBox.MinFloatValue = 0F;
            this.txtLicPoBox.MinIntValue = 0;
            this.txtLicPoBox.MinValueSet = false;
            this.txtLicPoBox.Multiplier = 1D;
            this.txtLicPoBox.Name = "txtLicPoBox";
            this.txtLicPoBox.ReadOnly = true;
            this.txtLicPoBox.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtLicPoBox.Size = new System.Drawing.Size(339, 20);
            this.txtLicPoBox.StringValue = "";
            this.txtLicPoBox.TabIndex = 16;
            this.txtLicPoBox.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(6, 100);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(35, 13);
            this.label25.TabIndex = 15;
            this.label25.Text = "Street";
            this.label25.UseMnemonic = false;
            // 
            // txtLicStreet
            // 
            this.txtLicStreet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtLicStreet.DoubleValue = 0D;
            this.txtLicStreet.FloatValue = 0F;
            this.txtLicStreet.ForeColor = System.Drawing.Color.Black;
            this.txtLicStreet.IntegerValue = 0;
            this.txtLicStreet.Location = new System.Drawing.Point(140, 97);
            this.txtLicStreet.MaxDoubleValue = 0D;
            this.txtLicStreet.MaxFloatValue = 0F;
            this.txtLicStreet.MaxIntValue = 0;
            this.txtLicStreet.MaxNumberOfDesimals = 0;
            this.txtLicStreet.MaxValueSet = false;
            this.txtLicStreet.MinDoubleValue = 0D;
            this.txtLicStreet.MinFloatValue = 0F;
            this.txtLicStreet.MinIntValue = 0;
            this.txtLicStreet.MinValueSet = false;
            this.txtLicStreet.Multiplier = 1D;
            this.txtLicStreet.Name = "txtLicStreet";
            this.txtLicStreet.ReadOnly = true;
            this.txtLicStreet.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtLicStreet.Size = new System.Drawing.Size(339, 20);
            this.txtLicStreet.StringValue = "";
            this.txtLicStreet.TabIndex = 14;
            this.txtLicStreet.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(6, 48);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(35, 13);
            this.label26.TabIndex = 13;
            this.label26.Text = "Name";
            this.label26.UseMnemonic = false;
            // 
            // txtLicName
            // 
            this.txtLicName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtLicName.DoubleValue = 0D;
            this.txtLicName.FloatValue = 0F;
            this.txtLicName.ForeColor = System.Drawing.Color.Black;
            this.txtLicName.IntegerValue = 0;
            this.txtLicName.Location = new System.Drawing.Point(140, 45);
            this.txtLicName.MaxDoubleValue = 0D;
            this.txtLicName.MaxFloatValue = 0F;
            this.txtLicName.MaxIntValue = 0;
            this.txtLicName.MaxNumberOfDesimals = 0;
            this.txtLicName.MaxValueSet = false;
            this.txtLicName.MinDoubleValue = 0D;
            this.txtLicName.MinFloatValue = 0F;
            this.txtLicName.MinIntValue = 0;
            this.txtLicName.MinValueSet = false;
            this.txtLicName.Multiplier = 1D;
            this.txtLicName.Name = "txtLicName";
            this.txtLicName.ReadOnly = true;
            this.txtLicName.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtLicName.Size = new System.Drawing.Size(339, 20);
            this.txtLicName.StringValue = "";
            this.txtLicName.TabIndex = 13;
            this.txtLicName.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.txtApplicatioPg6);
            this.tabPage6.Controls.Add(this.label42);
            this.tabPage6.Controls.Add(this.label41);
            this.tabPage6.Controls.Add(this.label40);
            this.tabPage6.Controls.Add(this.dtCopySentInstPg6);
            this.tabPage6.Controls.Add(this.label39);
            this.tabPage6.Controls.Add(this.dtStatementSentPg6);
            this.tabPage6.Controls.Add(this.label38);
            this.tabPage6.Controls.Add(this.dtExpectedFinnishPg6);
            this.tabPage6.Controls.Add(this.dtExpStartPg6);
            this.tabPage6.Controls.Add(this.label37);
            this.tabPage6.Controls.Add(this.label36);
            this.tabPage6.Controls.Add(this.chkSpecialCondPg6);
            this.tabPage6.Controls.Add(this.chkSharedWorkPg6);
            this.tabPage6.Controls.Add(this.groupBox5);
            this.tabPage6.Controls.Add(this.label28);
            this.tabPage6.Controls.Add(this.label29);
            this.tabPage6.Controls.Add(this.txtRefNoUtilPg6);
            this.tabPage6.Controls.Add(this.txtCommentsPg6);
            this.tabPage6.Controls.Add(this.txtOrderNoPg6);
            this.tabPage6.Controls.Add(this.txtInstNamePg6);
            this.tabPage6.Location = new System.Drawing.Point(4, 4);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(825, 673);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "tabPage6";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // txtApplicatioPg6
            // 
            this.txtApplicatioPg6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtApplicatioPg6.DoubleValue = 0D;
            this.txtApplicatioPg6.FloatValue = 0F;
            this.txtApplicatioPg6.ForeColor = System.Drawing.Color.Black;
            this.txtApplicatioPg6.IntegerValue = 0;
            this.txtApplicatioPg6.Location = new System.Drawing.Point(584, 327);
            this.txtApplicatioPg6.MaxDoubleValue = 0D;
            this.txtApplicatioPg6.MaxFloatValue = 0F;
            this.txtApplicatioPg6.MaxIntValue = 0;
            this.txtApplicatioPg6.MaxNumberOfDesimals = 0;
            this.txtApplicatioPg6.MaxValueSet = false;
            this.txtApplicatioPg6.MinDoubleValue = 0D;
            this.txtApplicatioPg6.MinFloatValue = 0F;
            this.txtApplicatioPg6.MinIntValue = 0;
            this.txtApplicatioPg6.MinValueSet = false;
            this.txtApplicatioPg6.Multiplier = 1D;
            this.txtApplicatioPg6.Name = "txtApplicatioPg6";
            this.txtApplicatioPg6.ReadOnly = true;
            this.txtApplicatioPg6.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtApplicatioPg6.Size = new System.Drawing.Size(121, 20);
            this.txtApplicatioPg6.StringValue = "";
            this.txtApplicatioPg6.TabIndex = 27;
            this.txtApplicatioPg6.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(370, 357);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(105, 13);
            this.label42.TabIndex = 26;
            this.label42.Text = "Reference No. Utility";
            this.label42.UseMnemonic = false;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(370, 330);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(64, 13);
            this.label41.TabIndex = 24;
            this.label41.Text = "Applications";
            this.label41.UseMnemonic = false;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(370, 284);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(106, 13);
            this.label40.TabIndex = 22;
            this.label40.Text = "Copy sent installation";
            this.label40.UseMnemonic = false;
            // 
            // dtCopySentInstPg6
            // 
            this.dtCopySentInstPg6.Enabled = false;
            this.dtCopySentInstPg6.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtCopySentInstPg6.Location = new System.Drawing.Point(584, 278);
            this.dtCopySentInstPg6.Name = "dtCopySentInstPg6";
            this.dtCopySentInstPg6.ShowCheckBox = true;
            this.dtCopySentInstPg6.Size = new System.Drawing.Size(101, 20);
            this.dtCopySentInstPg6.TabIndex = 21;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(370, 258);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(78, 13);
            this.label39.TabIndex = 20;
            this.label39.Text = "Statement sent";
            this.label39.UseMnemonic = false;
            // 
            // dtStatementSentPg6
            // 
            this.dtStatementSentPg6.Enabled = false;
            this.dtStatementSentPg6.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtStatementSentPg6.Location = new System.Drawing.Point(584, 252);
            this.dtStatementSentPg6.Name = "dtStatementSentPg6";
            this.dtStatementSentPg6.ShowCheckBox = true;
            this.dtStatementSentPg6.Size = new System.Drawing.Size(101, 20);
            this.dtStatementSentPg6.TabIndex = 19;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(370, 232);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(91, 13);
            this.label38.TabIndex = 18;
            this.label38.Text = "Expected finished";
            this.label38.UseMnemonic = false;
            // 
            // dtExpectedFinnishPg6
            // 
            this.dtExpectedFinnishPg6.Enabled = false;
            this.dtExpectedFinnishPg6.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtExpectedFinnishPg6.Location = new System.Drawing.Point(584, 226);
            this.dtExpectedFinnishPg6.Name = "dtExpectedFinnishPg6";
            this.dtExpectedFinnishPg6.ShowCheckBox = true;
            this.dtExpectedFinnishPg6.Size = new System.Drawing.Size(101, 20);
            this.dtExpectedFinnishPg6.TabIndex = 17;
            // 
            // dtExpStartPg6
            // 
            this.dtExpStartPg6.Enabled = false;
            this.dtExpStartPg6.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtExpStartPg6.Location = new System.Drawing.Point(584, 200);
            this.dtExpStartPg6.Name = "dtExpStartPg6";
            this.dtExpStartPg6.ShowCheckBox = true;
            this.dtExpStartPg6.Size = new System.Drawing.Size(101, 20);
            this.dtExpStartPg6.TabIndex = 16;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(370, 206);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(89, 13);
            this.label37.TabIndex = 15;
            this.label37.Text = "Expected starting";
            this.label37.UseMnemonic = false;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(6, 183);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(56, 13);
            this.label36.TabIndex = 14;
            this.label36.Text = "Comments";
            this.label36.UseMnemonic = false;
            // 
            // chkSpecialCondPg6
            // 
            this.chkSpecialCondPg6.AutoSize = true;
            this.chkSpecialCondPg6.Enabled = false;
            this.chkSpecialCondPg6.Location = new System.Drawing.Point(584, 97);
            this.chkSpecialCondPg6.Name = "chkSpecialCondPg6";
            this.chkSpecialCondPg6.Size = new System.Drawing.Size(112, 17);
            this.chkSpecialCondPg6.TabIndex = 10;
            this.chkSpecialCondPg6.Text = "Special conditions";
            this.chkSpecialCondPg6.UseMnemonic = false;
            this.chkSpecialCondPg6.UseVisualStyleBackColor = true;
            // 
            // chkSharedWorkPg6
            // 
            this.chkSharedWorkPg6.AutoSize = true;
            this.chkSharedWorkPg6.Enabled = false;
            this.chkSharedWorkPg6.Location = new System.Drawing.Point(584, 68);
            this.chkSharedWorkPg6.Name = "chkSharedWorkPg6";
            this.chkSharedWorkPg6.Size = new System.Drawing.Size(86, 17);
            this.chkSharedWorkPg6.TabIndex = 9;
            this.chkSharedWorkPg6.Text = "Shared work";
            this.chkSharedWorkPg6.UseMnemonic = false;
            this.chkSharedWorkPg6.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.lblPowerModPg6_Unit);
            this.groupBox5.Controls.Add(this.lblPowerModPg6);
            this.groupBox5.Controls.Add(this.lblPowerExtPg6_Unit);
            this.groupBox5.Controls.Add(this.lblPowerExtPg6);
            this.groupBox5.Controls.Add(this.lblPowerNewPg6_Unit);
            this.groupBox5.Controls.Add(this.lblPowerNewPg6);
            this.groupBox5.Controls.Add(this.txtPowerModPg6);
            this.groupBox5.Controls.Add(this.txtPowerExtPg6);
            this.groupBox5.Controls.Add(this.txtPowerNewPg6);
            this.groupBox5.Controls.Add(this.lblAmpsModPg6);
            this.groupBox5.Controls.Add(this.lblAmpsExtPg6);
            this.groupBox5.Controls.Add(this.lblAmpsNewPg6);
            this.groupBox5.Controls.Add(this.txtAmpsModPg6);
            this.groupBox5.Controls.Add(this.txtAmpsExtPg6);
            this.groupBox5.Controls.Add(this.txtAmpsNewPg6);
            this.groupBox5.Controls.Add(this.rbModificationsPg6);
            this.groupBox5.Controls.Add(this.rbExtensionsPg6);
            this.groupBox5.Controls.Add(this.rbNewInstPg6);
            this.groupBox5.Location = new System.Drawing.Point(9, 48);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(533, 110);
            this.groupBox5.TabIndex = 8;
            this.groupBox5.TabStop = false;
            // 
            // lblPowerModPg6_Unit
            // 
            this.lblPowerModPg6_Unit.Location = new System.Drawing.Point(374, 77);
            this.lblPowerModPg6_Unit.Name = "lblPowerModPg6_Unit";
            this.lblPowerModPg6_Unit.Size = new System.Drawing.Size(33, 17);
            this.lblPowerModPg6_Unit.TabIndex = 21;
            this.lblPowerModPg6_Unit.Text = "[kW]";
            this.lblPowerModPg6_Unit.UseMnemonic = false;
            // 
            // lblPowerModPg6
            // 
            this.lblPowerModPg6.AutoSize = true;
            this.lblPowerModPg6.Location = new System.Drawing.Point(167, 77);
            this.lblPowerModPg6.Name = "lblPowerModPg6";
            this.lblPowerModPg6.Size = new System.Drawing.Size(127, 13);
            this.lblPowerModPg6.TabIndex = 18;
            this.lblPowerModPg6.Text = "Increased power demand";
            this.lblPowerModPg6.UseMnemonic = false;
            // 
            // lblPowerExtPg6_Unit
            // 
            this.lblPowerExtPg6_Unit.Location = new System.Drawing.Point(374, 46);
            this.lblPowerExtPg6_Unit.Name = "lblPowerExtPg6_Unit";
            this.lblPowerExtPg6_Unit.Size = new System.Drawing.Size(33, 17);
            this.lblPowerExtPg6_Unit.TabIndex = 20;
            this.lblPowerExtPg6_Unit.Text = "[kW]";
            this.lblPowerExtPg6_Unit.UseMnemonic = false;
            // 
            // lblPowerExtPg6
            // 
            this.lblPowerExtPg6.AutoSize = true;
            this.lblPowerExtPg6.Location = new System.Drawing.Point(167, 50);
            this.lblPowerExtPg6.Name = "lblPowerExtPg6";
            this.lblPowerExtPg6.Size = new System.Drawing.Size(127, 13);
            this.lblPowerExtPg6.TabIndex = 17;
            this.lblPowerExtPg6.Text = "Increased power demand";
            this.lblPowerExtPg6.UseMnemonic = false;
            // 
            // lblPowerNewPg6_Unit
            // 
            this.lblPowerNewPg6_Unit.Location = new System.Drawing.Point(374, 19);
            this.lblPowerNewPg6_Unit.Name = "lblPowerNewPg6_Unit";
            this.lblPowerNewPg6_Unit.Size = new System.Drawing.Size(33, 17);
            this.lblPowerNewPg6_Unit.TabIndex = 19;
            this.lblPowerNewPg6_Unit.Text = "[kW]";
            this.lblPowerNewPg6_Unit.UseMnemonic = false;
            // 
            // lblPowerNewPg6
            // 
            this.lblPowerNewPg6.AutoSize = true;
            this.lblPowerNewPg6.Location = new System.Drawing.Point(167, 21);
            this.lblPowerNewPg6.Name = "lblPowerNewPg6";
            this.lblPowerNewPg6.Size = new System.Drawing.Size(78, 13);
            this.lblPowerNewPg6.TabIndex = 9;
            this.lblPowerNewPg6.Text = "Power demand";
            this.lblPowerNewPg6.UseMnemonic = false;
            // 
            // txtPowerModPg6
            // 
            this.txtPowerModPg6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPowerModPg6.DoubleValue = 0D;
            this.txtPowerModPg6.FloatValue = 0F;
            this.txtPowerModPg6.ForeColor = System.Drawing.Color.Black;
            this.txtPowerModPg6.IntegerValue = 0;
            this.txtPowerModPg6.Location = new System.Drawing.Point(324, 74);
            this.txtPowerModPg6.MaxDoubleValue = 0D;
            this.txtPowerModPg6.MaxFloatValue = 0F;
            this.txtPowerModPg6.MaxIntValue = 0;
            this.txtPowerModPg6.MaxNumberOfDesimals = 0;
            this.txtPowerModPg6.MaxValueSet = false;
            this.txtPowerModPg6.MinDoubleValue = 0D;
            this.txtPowerModPg6.MinFloatValue = 0F;
            this.txtPowerModPg6.MinIntValue = 0;
            this.txtPowerModPg6.MinValueSet = false;
            this.txtPowerModPg6.Multiplier = 1D;
            this.txtPowerModPg6.Name = "txtPowerModPg6";
            this.txtPowerModPg6.ReadOnly = true;
            this.txtPowerModPg6.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPowerModPg6.Size = new System.Drawing.Size(49, 20);
            this.txtPowerModPg6.StringValue = "";
            this.txtPowerModPg6.TabIndex = 16;
            this.txtPowerModPg6.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            // 
            // txtPowerExtPg6
            // 
            this.txtPowerExtPg6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPowerExtPg6.DoubleValue = 0D;
            this.txtPowerExtPg6.FloatValue = 0F;
            this.txtPowerExtPg6.ForeColor = System.Drawing.Color.Black;
            this.txtPowerExtPg6.IntegerValue = 0;
            this.txtPowerExtPg6.Location = new System.Drawing.Point(324, 45);
            this.txtPowerExtPg6.MaxDoubleValue = 0D;
            this.txtPowerExtPg6.MaxFloatValue = 0F;
            this.txtPowerExtPg6.MaxIntValue = 0;
            this.txtPowerExtPg6.MaxNumberOfDesimals = 0;
            this.txtPowerExtPg6.MaxValueSet = false;
            this.txtPowerExtPg6.MinDoubleValue = 0D;
            this.txtPowerExtPg6.MinFloatValue = 0F;
            this.txtPowerExtPg6.MinIntValue = 0;
            this.txtPowerExtPg6.MinValueSet = false;
            this.txtPowerExtPg6.Multiplier = 1D;
            this.txtPowerExtPg6.Name = "txtPowerExtPg6";
            this.txtPowerExtPg6.ReadOnly = true;
            this.txtPowerExtPg6.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPowerExtPg6.Size = new System.Drawing.Size(49, 20);
            this.txtPowerExtPg6.StringValue = "";
            this.txtPowerExtPg6.TabIndex = 15;
            this.txtPowerExtPg6.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            // 
            // txtPowerNewPg6
            // 
            this.txtPowerNewPg6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPowerNewPg6.DoubleValue = 0D;
            this.txtPowerNewPg6.FloatValue = 0F;
            this.txtPowerNewPg6.ForeColor = System.Drawing.Color.Black;
            this.txtPowerNewPg6.IntegerValue = 0;
            this.txtPowerNewPg6.Location = new System.Drawing.Point(324, 16);
            this.txtPowerNewPg6.MaxDoubleValue = 0D;
            this.txtPowerNewPg6.MaxFloatValue = 0F;
            this.txtPowerNewPg6.MaxIntValue = 0;
            this.txtPowerNewPg6.MaxNumberOfDesimals = 0;
            this.txtPowerNewPg6.MaxValueSet = false;
            this.txtPowerNewPg6.MinDoubleValue = 0D;
            this.txtPowerNewPg6.MinFloatValue = 0F;
            this.txtPowerNewPg6.MinIntValue = 0;
            this.txtPowerNewPg6.MinValueSet = false;
            this.txtPowerNewPg6.Multiplier = 1D;
            this.txtPowerNewPg6.Name = "txtPowerNewPg6";
            this.txtPowerNewPg6.ReadOnly = true;
            this.txtPowerNewPg6.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPowerNewPg6.Size = new System.Drawing.Size(49, 20);
            this.txtPowerNewPg6.StringValue = "";
            this.txtPowerNewPg6.TabIndex = 14;
            this.txtPowerNewPg6.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            // 
            // lblAmpsModPg6
            // 
            this.lblAmpsModPg6.Location = new System.Drawing.Point(495, 77);
            this.lblAmpsModPg6.Name = "lblAmpsModPg6";
            this.lblAmpsModPg6.Size = new System.Drawing.Size(22, 15);
            this.lblAmpsModPg6.TabIndex = 13;
            this.lblAmpsModPg6.Text = "[A]";
            this.lblAmpsModPg6.UseMnemonic = false;
            // 
            // lblAmpsExtPg6
            // 
            this.lblAmpsExtPg6.Location = new System.Drawing.Point(495, 48);
            this.lblAmpsExtPg6.Name = "lblAmpsExtPg6";
            this.lblAmpsExtPg6.Size = new System.Drawing.Size(22, 15);
            this.lblAmpsExtPg6.TabIndex = 12;
            this.lblAmpsExtPg6.Text = "[A]";
            this.lblAmpsExtPg6.UseMnemonic = false;
            // 
            // lblAmpsNewPg6
            // 
            this.lblAmpsNewPg6.Location = new System.Drawing.Point(495, 19);
            this.lblAmpsNewPg6.Name = "lblAmpsNewPg6";
            this.lblAmpsNewPg6.Size = new System.Drawing.Size(22, 15);
            this.lblAmpsNewPg6.TabIndex = 9;
            this.lblAmpsNewPg6.Text = "[A]";
            this.lblAmpsNewPg6.UseMnemonic = false;
            // 
            // txtAmpsModPg6
            // 
            this.txtAmpsModPg6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtAmpsModPg6.DoubleValue = 0D;
            this.txtAmpsModPg6.FloatValue = 0F;
            this.txtAmpsModPg6.ForeColor = System.Drawing.Color.Black;
            this.txtAmpsModPg6.IntegerValue = 0;
            this.txtAmpsModPg6.Location = new System.Drawing.Point(445, 76);
            this.txtAmpsModPg6.MaxDoubleValue = 0D;
            this.txtAmpsModPg6.MaxFloatValue = 0F;
            this.txtAmpsModPg6.MaxIntValue = 0;
            this.txtAmpsModPg6.MaxNumberOfDesimals = 0;
            this.txtAmpsModPg6.MaxValueSet = false;
            this.txtAmpsModPg6.MinDoubleValue = 0D;
            this.txtAmpsModPg6.MinFloatValue = 0F;
            this.txtAmpsModPg6.MinIntValue = 0;
            this.txtAmpsModPg6.MinValueSet = false;
            this.txtAmpsModPg6.Multiplier = 1D;
            this.txtAmpsModPg6.Name = "txtAmpsModPg6";
            this.txtAmpsModPg6.ReadOnly = true;
            this.txtAmpsModPg6.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtAmpsModPg6.Size = new System.Drawing.Size(49, 20);
            this.txtAmpsModPg6.StringValue = "";
            this.txtAmpsModPg6.TabIndex = 11;
            this.txtAmpsModPg6.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            // 
            // txtAmpsExtPg6
            // 
            this.txtAmpsExtPg6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtAmpsExtPg6.DoubleValue = 0D;
            this.txtAmpsExtPg6.FloatValue = 0F;
            this.txtAmpsExtPg6.ForeColor = System.Drawing.Color.Black;
            this.txtAmpsExtPg6.IntegerValue = 0;
            this.txtAmpsExtPg6.Location = new System.Drawing.Point(445, 47);
            this.txtAmpsExtPg6.MaxDoubleValue = 0D;
            this.txtAmpsExtPg6.MaxFloatValue = 0F;
            this.txtAmpsExtPg6.MaxIntValue = 0;
            this.txtAmpsExtPg6.MaxNumberOfDesimals = 0;
            this.txtAmpsExtPg6.MaxValueSet = false;
            this.txtAmpsExtPg6.MinDoubleValue = 0D;
            this.txtAmpsExtPg6.MinFloatValue = 0F;
            this.txtAmpsExtPg6.MinIntValue = 0;
            this.txtAmpsExtPg6.MinValueSet = false;
            this.txtAmpsExtPg6.Multiplier = 1D;
            this.txtAmpsExtPg6.Name = "txtAmpsExtPg6";
            this.txtAmpsExtPg6.ReadOnly = true;
            this.txtAmpsExtPg6.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtAmpsExtPg6.Size = new System.Drawing.Size(49, 20);
            this.txtAmpsExtPg6.StringValue = "";
            this.txtAmpsExtPg6.TabIndex = 10;
            this.txtAmpsExtPg6.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            // 
            // txtAmpsNewPg6
            // 
            this.txtAmpsNewPg6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtAmpsNewPg6.DoubleValue = 0D;
            this.txtAmpsNewPg6.FloatValue = 0F;
            this.txtAmpsNewPg6.ForeColor = System.Drawing.Color.Black;
            this.txtAmpsNewPg6.IntegerValue = 0;
            this.txtAmpsNewPg6.Location = new System.Drawing.Point(445, 18);
            this.txtAmpsNewPg6.MaxDoubleValue = 0D;
            this.txtAmpsNewPg6.MaxFloatValue = 0F;
            this.txtAmpsNewPg6.MaxIntValue = 0;
            this.txtAmpsNewPg6.MaxNumberOfDesimals = 0;
            this.txtAmpsNewPg6.MaxValueSet = false;
            this.txtAmpsNewPg6.MinDoubleValue = 0D;
            this.txtAmpsNewPg6.MinFloatValue = 0F;
            this.txtAmpsNewPg6.MinIntValue = 0;
            this.txtAmpsNewPg6.MinValueSet = false;
            this.txtAmpsNewPg6.Multiplier = 1D;
            this.txtAmpsNewPg6.Name = "txtAmpsNewPg6";
            this.txtAmpsNewPg6.ReadOnly = true;
            this.txtAmpsNewPg6.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtAmpsNewPg6.Size = new System.Drawing.Size(49, 20);
            this.txtAmpsNewPg6.StringValue = "";
            this.txtAmpsNewPg6.TabIndex = 9;
            this.txtAmpsNewPg6.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            // 
            // rbModificationsPg6
            // 
            this.rbModificationsPg6.AutoSize = true;
            this.rbModificationsPg6.Enabled = false;
            this.rbModificationsPg6.Location = new System.Drawing.Point(6, 77);
            this.rbModificationsPg6.Name = "rbModificationsPg6";
            this.rbModificationsPg6.Size = new System.Drawing.Size(87, 17);
            this.rbModificationsPg6.TabIndex = 2;
            this.rbModificationsPg6.TabStop = true;
            this.rbModificationsPg6.Text = "Modifications";
            this.rbModificationsPg6.UseMnemonic = false;
            this.rbModificationsPg6.UseVisualStyleBackColor = true;
            this.rbModificationsPg6.CheckedChanged += new System.EventHandler(this.rbModificationsPg6_CheckedChanged);
            // 
            // rbExtensionsPg6
            // 
            this.rbExtensionsPg6.AutoSize = true;
            this.rbExtensionsPg6.Enabled = false;
            this.rbExtensionsPg6.Location = new System.Drawing.Point(6, 48);
            this.rbExtensionsPg6.Name = "rbExtensionsPg6";
            this.rbExtensionsPg6.Size = new System.Drawing.Size(76, 17);
            this.rbExtensionsPg6.TabIndex = 1;
            this.rbExtensionsPg6.TabStop = true;
            this.rbExtensionsPg6.Text = "Extensions";
            this.rbExtensionsPg6.UseMnemonic = false;
            this.rbExtensionsPg6.UseVisualStyleBackColor = true;
            this.rbExtensionsPg6.CheckedChanged += new System.EventHandler(this.rbExtensionsPg6_CheckedChanged);
            // 
            // rbNewInstPg6
            // 
            this.rbNewInstPg6.AutoSize = true;
            this.rbNewInstPg6.Enabled = false;
            this.rbNewInstPg6.Location = new System.Drawing.Point(6, 19);
            this.rbNewInstPg6.Name = "rbNewInstPg6";
            this.rbNewInstPg6.Size = new System.Drawing.Size(99, 17);
            this.rbNewInstPg6.TabIndex = 0;
            this.rbNewInstPg6.TabStop = true;
            this.rbNewInstPg6.Text = "New installation";
            this.rbNewInstPg6.UseMnemonic = false;
            this.rbNewInstPg6.UseVisualStyleBackColor = true;
            this.rbNewInstPg6.CheckedChanged += new System.EventHandler(this.rbNewInstPg6_CheckedChanged);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(441, 9);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(53, 13);
            this.label28.TabIndex = 7;
            this.label28.Text = "Order No.";
            this.label28.UseMnemonic = false;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(6, 9);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(86, 13);
            this.label29.TabIndex = 5;
            this.label29.Text = "Installation name";
            this.label29.UseMnemonic = false;
            // 
            // txtRefNoUtilPg6
            // 
            this.txtRefNoUtilPg6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtRefNoUtilPg6.DoubleValue = 0D;
            this.txtRefNoUtilPg6.FloatValue = 0F;
            this.txtRefNoUtilPg6.ForeColor = System.Drawing.Color.Black;
            this.txtRefNoUtilPg6.IntegerValue = 0;
            this.txtRefNoUtilPg6.Location = new System.Drawing.Point(584, 354);
            this.txtRefNoUtilPg6.MaxDoubleValue = 0D;
            this.txtRefNoUtilPg6.MaxFloatValue = 0F;
            this.txtRefNoUtilPg6.MaxIntValue = 0;
            this.txtRefNoUtilPg6.MaxNumberOfDesimals = 0;
            this.txtRefNoUtilPg6.MaxValueSet = false;
            this.txtRefNoUtilPg6.MinDoubleValue = 0D;
            this.txtRefNoUtilPg6.MinFloatValue = 0F;
            this.txtRefNoUtilPg6.MinIntValue = 0;
            this.txtRefNoUtilPg6.MinValueSet = false;
            this.txtRefNoUtilPg6.Multiplier = 1D;
            this.txtRefNoUtilPg6.Name = "txtRefNoUtilPg6";
            this.txtRefNoUtilPg6.ReadOnly = true;
            this.txtRefNoUtilPg6.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtRefNoUtilPg6.Size = new System.Drawing.Size(121, 20);
            this.txtRefNoUtilPg6.StringValue = "";
            this.txtRefNoUtilPg6.TabIndex = 25;
            this.txtRefNoUtilPg6.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // txtCommentsPg6
            // 
            this.txtCommentsPg6.AcceptsReturn = true;
            this.txtCommentsPg6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtCommentsPg6.DoubleValue = 0D;
            this.txtCommentsPg6.FloatValue = 0F;
            this.txtCommentsPg6.ForeColor = System.Drawing.Color.Black;
            this.txtCommentsPg6.IntegerValue = 0;
            this.txtCommentsPg6.Location = new System.Drawing.Point(9, 206);
            this.txtCommentsPg6.MaxDoubleValue = 0D;
            this.txtCommentsPg6.MaxFloatValue = 0F;
            this.txtCommentsPg6.MaxIntValue = 0;
            this.txtCommentsPg6.MaxNumberOfDesimals = 0;
            this.txtCommentsPg6.MaxValueSet = false;
            this.txtCommentsPg6.MinDoubleValue = 0D;
            this.txtCommentsPg6.MinFloatValue = 0F;
            this.txtCommentsPg6.MinIntValue = 0;
            this.txtCommentsPg6.MinValueSet = false;
            this.txtCommentsPg6.Multiline = true;
            this.txtCommentsPg6.Multiplier = 1D;
            this.txtCommentsPg6.Name = "txtCommentsPg6";
            this.txtCommentsPg6.ReadOnly = true;
            this.txtCommentsPg6.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtCommentsPg6.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCommentsPg6.Size = new System.Drawing.Size(326, 217);
            this.txtCommentsPg6.StringValue = "";
            this.txtCommentsPg6.TabIndex = 13;
            this.txtCommentsPg6.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // txtOrderNoPg6
            // 
            this.txtOrderNoPg6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtOrderNoPg6.DoubleValue = 0D;
            this.txtOrderNoPg6.FloatValue = 0F;
            this.txtOrderNoPg6.ForeColor = System.Drawing.Color.Black;
            this.txtOrderNoPg6.IntegerValue = 0;
            this.txtOrderNoPg6.Location = new System.Drawing.Point(552, 6);
            this.txtOrderNoPg6.MaxDoubleValue = 0D;
            this.txtOrderNoPg6.MaxFloatValue = 0F;
            this.txtOrderNoPg6.MaxIntValue = 0;
            this.txtOrderNoPg6.MaxNumberOfDesimals = 0;
            this.txtOrderNoPg6.MaxValueSet = false;
            this.txtOrderNoPg6.MinDoubleValue = 0D;
            this.txtOrderNoPg6.MinFloatValue = 0F;
            this.txtOrderNoPg6.MinIntValue = 0;
            this.txtOrderNoPg6.MinValueSet = false;
            this.txtOrderNoPg6.Multiplier = 1D;
            this.txtOrderNoPg6.Name = "txtOrderNoPg6";
            this.txtOrderNoPg6.ReadOnly = true;
            this.txtOrderNoPg6.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtOrderNoPg6.Size = new System.Drawing.Size(138, 20);
            this.txtOrderNoPg6.StringValue = "";
            this.txtOrderNoPg6.TabIndex = 6;
            this.txtOrderNoPg6.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // txtInstNamePg6
            // 
            this.txtInstNamePg6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtInstNamePg6.DoubleValue = 0D;
            this.txtInstNamePg6.FloatValue = 0F;
            this.txtInstNamePg6.ForeColor = System.Drawing.Color.Black;
            this.txtInstNamePg6.IntegerValue = 0;
            this.txtInstNamePg6.Location = new System.Drawing.Point(149, 6);
            this.txtInstNamePg6.MaxDoubleValue = 0D;
            this.txtInstNamePg6.MaxFloatValue = 0F;
            this.txtInstNamePg6.MaxIntValue = 0;
            this.txtInstNamePg6.MaxNumberOfDesimals = 0;
            this.txtInstNamePg6.MaxValueSet = false;
            this.txtInstNamePg6.MinDoubleValue = 0D;
            this.txtInstNamePg6.MinFloatValue = 0F;
            this.txtInstNamePg6.MinIntValue = 0;
            this.txtInstNamePg6.MinValueSet = false;
            this.txtInstNamePg6.Multiplier = 1D;
            this.txtInstNamePg6.Name = "txtInstNamePg6";
            this.txtInstNamePg6.ReadOnly = true;
            this.txtInstNamePg6.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtInstNamePg6.Size = new System.Drawing.Size(233, 20);
            this.txtInstNamePg6.StringValue = "";
            this.txtInstNamePg6.TabIndex = 4;
            this.txtInstNamePg6.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.groupBox6);
            this.tabPage7.Location = new System.Drawing.Point(4, 4);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(825, 673);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "tabPage7";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label50);
            this.groupBox6.Controls.Add(this.txtDnoEmail);
            this.groupBox6.Controls.Add(this.label43);
            this.groupBox6.Controls.Add(this.txtDnoDep);
            this.groupBox6.Controls.Add(this.label44);
            this.groupBox6.Controls.Add(this.txtDnoFax);
            this.groupBox6.Controls.Add(this.label45);
            this.groupBox6.Controls.Add(this.txtDnoTel);
            this.groupBox6.Controls.Add(this.txtDnoTown);
            this.groupBox6.Controls.Add(this.label46);
            this.groupBox6.Controls.Add(this.txtDnoZip);
            this.groupBox6.Controls.Add(this.label47);
            this.groupBox6.Controls.Add(this.txtDnoPoBox);
            this.groupBox6.Controls.Add(this.label48);
            this.groupBox6.Controls.Add(this.txtDnoStreet);
            this.groupBox6.Controls.Add(this.label49);
            this.groupBox6.Controls.Add(this.txtDnoName);
            this.groupBox6.Location = new System.Drawing.Point(6, 6);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(510, 233);
            this.groupBox6.TabIndex = 30;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "DNO";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(6, 178);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(32, 13);
            this.label50.TabIndex = 30;
            this.label50.Text = "Email";
            this.label50.UseMnemonic = false;
            // 
            // txtDnoEmail
            // 
            this.txtDnoEmail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtDnoEmail.DoubleValue = 0D;
            this.txtDnoEmail.FloatValue = 0F;
            this.txtDnoEmail.ForeColor = System.Drawing.Color.Black;
            this.txtDnoEmail.IntegerValue = 0;
            this.txtDnoEmail.Location = new System.Drawing.Point(140, 175);
            this.txtDnoEmail.MaxDoubleValue = 0D;
            this.txtDnoEmail.MaxFloatValue = 0F;
            this.txtDnoEmail.MaxIntValue = 0;
            this.txtDnoEmail.MaxNumberOfDesimals = 0;
            this.txtDnoEmail.MaxValueSet = false;
            this.txtDnoEmail.MinDoubleValue = 0D;
            this.txtDnoEmail.MinFloatValue = 0F;
            this.txtDnoEmail.MinIntValue = 0;
            this.txtDnoEmail.MinValueSet = false;
            this.txtDnoEmail.Multiplier = 1D;
            this.txtDnoEmail.Name = "txtDnoEmail";
            this.txtDnoEmail.ReadOnly = true;
            this.txtDnoEmail.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtDnoEmail.Size = new System.Drawing.Size(339, 20);
            this.txtDnoEmail.StringValue = "";
            this.txtDnoEmail.TabIndex = 29;
            this.txtDnoEmail.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(6, 48);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(62, 13);
            this.label43.TabIndex = 28;
            this.label43.Text = "Department";
            this.label43.UseMnemonic = false;
            // 
            // txtDnoDep
            // 
            this.txtDnoDep.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtDnoDep.DoubleValue = 0D;
            this.txtDnoDep.FloatValue = 0F;
            this.txtDnoDep.ForeColor = System.Drawing.Color.Black;
            this.txtDnoDep.IntegerValue = 0;
            this.txtDnoDep.Location = new System.Drawing.Point(140, 45);
            this.txtDnoDep.MaxDoubleValue = 0D;
            this.txtDnoDep.MaxFloatValue = 0F;
            this.txtDnoDep.MaxIntValue = 0;
            this.txtDnoDep.MaxNumberOfDesimals = 0;
            this.txtDnoDep.MaxValueSet = false;
            this.txtDnoDep.MinDoubleValue = 0D;
            this.txtDnoDep.MinFloatValue = 0F;
            this.txtDnoDep.MinIntValue = 0;
            this.txtDnoDep.MinValueSet = false;
            this.txtDnoDep.Multiplier = 1D;
            this.txtDnoDep.Name = "txtDnoDep";
            this.txtDnoDep.ReadOnly = true;
            this.txtDnoDep.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtDnoDep.Size = new System.Drawing.Size(339, 20);
            this.txtDnoDep.StringValue = "";
            this.txtDnoDep.TabIndex = 27;
            this.txtDnoDep.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(301, 152);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(27, 13);
            this.label44.TabIndex = 25;
            this.label44.Text = "Fax:";
            this.label44.UseMnemonic = false;
            // 
            // txtDnoFax
            // 
            this.txtDnoFax.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtDnoFax.DoubleValue = 0D;
            this.txtDnoFax.FloatValue = 0F;
            this.txtDnoFax.ForeColor = System.Drawing.Color.Black;
            this.txtDnoFax.IntegerValue = 0;
            this.txtDnoFax.Location = new System.Drawing.Point(356, 149);
            this.txtDnoFax.MaxDoubleValue = 0D;
            this.txtDnoFax.MaxFloatValue = 0F;
            this.txtDnoFax.MaxIntValue = 0;
            this.txtDnoFax.MaxNumberOfDesimals = 0;
            this.txtDnoFax.MaxValueSet = false;
            this.txtDnoFax.MinDoubleValue = 0D;
            this.txtDnoFax.MinFloatValue = 0F;
            this.txtDnoFax.MinIntValue = 0;
            this.txtDnoFax.MinValueSet = false;
            this.txtDnoFax.Multiplier = 1D;
            this.txtDnoFax.Name = "txtDnoFax";
            this.txtDnoFax.ReadOnly = true;
            this.txtDnoFax.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtDnoFax.Size = new System.Drawing.Size(123, 20);
            this.txtDnoFax.StringValue = "";
            this.txtDnoFax.TabIndex = 24;
            this.txtDnoFax.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(6, 152);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(25, 13);
            this.label45.TabIndex = 23;
            this.label45.Text = "Tel:";
            this.label45.UseMnemonic = false;
            // 
            // txtDnoTel
            // 
            this.txtDnoTel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtDnoTel.DoubleValue = 0D;
            this.txtDnoTel.FloatValue = 0F;
            this.txtDnoTel.ForeColor = System.Drawing.Color.Black;
            this.txtDnoTel.IntegerValue = 0;
            this.txtDnoTel.Location = new System.Drawing.Point(140, 149);
            this.txtDnoTel.MaxDoubleValue = 0D;
            this.txtDnoTel.MaxFloatValue = 0F;
            this.txtDnoTel.MaxIntValue = 0;
            this.txtDnoTel.MaxNumberOfDesimals = 0;
            this.txtDnoTel.MaxValueSet = false;
            this.txtDnoTel.MinDoubleValue = 0D;
            this.txtDnoTel.MinFloatValue = 0F;
            this.txtDnoTel.MinIntValue = 0;
            this.txtDnoTel.MinValueSet = false;
            this.txtDnoTel.Multiplier = 1D;
            this.txtDnoTel.Name = "txtDnoTel";
            this.txtDnoTel.ReadOnly = true;
            this.txtDnoTel.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtDnoTel.Size = new System.Drawing.Size(128, 20);
            this.txtDnoTel.StringValue = "";
            this.txtDnoTel.TabIndex = 13;
            this.txtDnoTel.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // txtDnoTown
            // 
            this.txtDnoTown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtDnoTown.DoubleValue = 0D;
            this.txtDnoTown.FloatValue = 0F;
            this.txtDnoTown.ForeColor = System.Drawing.Color.Black;
            this.txtDnoTown.IntegerValue = 0;
            this.txtDnoTown.Location = new System.Drawing.Point(238, 123);
            this.txtDnoTown.MaxDoubleValue = 0D;
            this.txtDnoTown.MaxFloatValue = 0F;
            this.txtDnoTown.MaxIntValue = 0;
            this.txtDnoTown.MaxNumberOfDesimals = 0;
            this.txtDnoTown.MaxValueSet = false;
            this.txtDnoTown.MinDoubleValue = 0D;
            this.txtDnoTown.MinFloatValue = 0F;
            this.txtDnoTown.MinIntValue = 0;
            this.txtDnoTown.MinValueSet = false;
            this.txtDnoTown.Multiplier = 1D;
            this.txtDnoTown.Name = "txtDnoTown";
            this.txtDnoTown.ReadOnly = true;
            this.txtDnoTown.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtDnoTown.Size = new System.Drawing.Size(241, 20);
            this.txtDnoTown.StringValue = "";
            this.txtDnoTown.TabIndex = 20;
            this.txtDnoTown.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(6, 126);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(95, 13);
            this.label46.TabIndex = 19;
            this.label46.Text = "Post Code & Town";
            this.label46.UseMnemonic = false;
            // 
            // txtDnoZip
            // 
            this.txtDnoZip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtDnoZip.DoubleValue = 0D;
            this.txtDnoZip.FloatValue = 0F;
            this.txtDnoZip.ForeColor = System.Drawing.Color.Black;
            this.txtDnoZip.IntegerValue = 0;
            this.txtDnoZip.Location = new System.Drawing.Point(140, 123);
            this.txtDnoZip.MaxDoubleValue = 0D;
            this.txtDnoZip.MaxFloatValue = 0F;
            this.txtDnoZip.MaxIntValue = 0;
            this.txtDnoZip.MaxNumberOfDesimals = 0;
            this.txtDnoZip.MaxValueSet = false;
            this.txtDnoZip.MinDoubleValue = 0D;
            this.txtDnoZip.MinFloatValue = 0F;
            this.txtDnoZip.MinIntValue = 0;
            this.txtDnoZip.MinValueSet = false;
            this.txtDnoZip.Multiplier = 1D;
            this.txtDnoZip.Name = "txtDnoZip";
            this.txtDnoZip.ReadOnly = true;
            this.txtDnoZip.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtDnoZip.Size = new System.Drawing.Size(92, 20);
            this.txtDnoZip.StringValue = "";
            this.txtDnoZip.TabIndex = 18;
            this.txtDnoZip.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(6, 100);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(77, 13);
            this.label47.TabIndex = 17;
            this.label47.Text = "Post office box";
            this.label47.UseMnemonic = false;
            // 
            // txtDnoPoBox
            // 
            this.txtDnoPoBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtDnoPoBox.DoubleValue = 0D;
            this.txtDnoPoBox.FloatValue = 0F;
            this.txtDnoPoBox.ForeColor = System.Drawing.Color.Black;
            this.txtDnoPoBox.IntegerValue = 0;
            this.txtDnoPoBox.Location = new System.Drawing.Point(140, 97);
            this.txtDnoPoBox.MaxDoubleValue = 0D;
            this.txtDnoPoBox.MaxFloatValue = 0F;
            this.txtDnoPoBox.MaxIntValue = 0;
            this.txtDnoPoBox.MaxNumberOfDesimals = 0;
            this.txtDnoPoBox.MaxValueSet = false;
            this.txtDnoPoBox.MinDoubleValue = 0D;
            this.txtDnoPoBox.MinFloatValue = 0F;
            this.txtDnoPoBox.MinIntValue = 0;
            this.txtDnoPoBox.MinValueSet = false;
            this.txtDnoPoBox.Multiplier = 1D;
            this.txtDnoPoBox.Name = "txtDnoPoBox";
            this.txtDnoPoBox.ReadOnly = true;
            this.txtDnoPoBox.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtDnoPoBox.Size = new System.Drawing.Size(339, 20);
            this.txtDnoPoBox.StringValue = "";
            this.txtDnoPoBox.TabIndex = 16;
            this.txtDnoPoBox.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(6, 74);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(35, 13);
            this.label48.TabIndex = 15;
            this.label48.Text = "Street";
            this.label48.UseMnemonic = false;
            // 
            // txtDnoStreet
            // 
            this.txtDnoStreet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtDnoStreet.DoubleValue = 0D;
            this.txtDnoStreet.FloatValue = 0F;
            this.txtDnoStreet.ForeColor = System.Drawing.Color.Black;
            this.txtDnoStreet.IntegerValue = 0;
            this.txtDnoStreet.Location = new System.Drawing.Point(140, 71);
            this.txtDnoStreet.MaxDoubleValue = 0D;
            this.txtDnoStreet.MaxFloatValue = 0F;
            this.txtDnoStreet.MaxIntValue = 0;
            this.txtDnoStreet.MaxNumberOfDesimals = 0;
            this.txtDnoStreet.MaxValueSet = false;
            this.txtDnoStreet.MinDoubleValue = 0D;
            this.txtDnoStreet.MinFloatValue = 0F;
            this.txtDnoStreet.MinIntValue = 0;
            this.txtDnoStreet.MinValueSet = false;
            this.txtDnoStreet.Multiplier = 1D;
            this.txtDnoStreet.Name = "txtDnoStreet";
            this.txtDnoStreet.ReadOnly = true;
            this.txtDnoStreet.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtDnoStreet.Size = new System.Drawing.Size(339, 20);
            this.txtDnoStreet.StringValue = "";
            this.txtDnoStreet.TabIndex = 14;
            this.txtDnoStreet.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(6, 22);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(35, 13);
            this.label49.TabIndex = 13;
            this.label49.Text = "Name";
            this.label49.UseMnemonic = false;
            // 
            // txtDnoName
            // 
            this.txtDnoName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtDnoName.DoubleValue = 0D;
            this.txtDnoName.FloatValue = 0F;
            this.txtDnoName.ForeColor = System.Drawing.Color.Black;
            this.txtDnoName.IntegerValue = 0;
            this.txtDnoName.Location = new System.Drawing.Point(140, 19);
            this.txtDnoName.MaxDoubleValue = 0D;
            this.txtDnoName.MaxFloatValue = 0F;
            this.txtDnoName.MaxIntValue = 0;
            this.txtDnoName.MaxNumberOfDesimals = 0;
            this.txtDnoName.MaxValueSet = false;
            this.txtDnoName.MinDoubleValue = 0D;
            this.txtDnoName.MinFloatValue = 0F;
            this.txtDnoName.MinIntValue = 0;
            this.txtDnoName.MinValueSet = false;
            this.txtDnoName.Multiplier = 1D;
            this.txtDnoName.Name = "txtDnoName";
            this.txtDnoName.ReadOnly = true;
            this.txtDnoName.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtDnoName.Size = new System.Drawing.Size(339, 20);
            this.txtDnoName.StringValue = "";
            this.txtDnoName.TabIndex = 13;
            this.txtDnoName.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.txtSpecialCondComments);
            this.tabPage8.Controls.Add(this.label55);
            this.tabPage8.Location = new System.Drawing.Point(4, 4);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(825, 673);
            this.tabPage8.TabIndex = 7;
            this.tabPage8.Text = "tabPage8";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // txtSpecialCondComments
            // 
            this.txtSpecialCondComments.AcceptsReturn = true;
            this.txtSpecialCondComments.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtSpecialCondComments.DoubleValue = 0D;
            this.txtSpecialCondComments.FloatValue = 0F;
            this.txtSpecialCondComments.ForeColor = System.Drawing.Color.Black;
            this.txtSpecialCondComments.IntegerValue = 0;
            this.txtSpecialCondComments.Location = new System.Drawing.Point(6, 28);
            this.txtSpecialCondComments.MaxDoubleValue = 0D;
            this.txtSpecialCondComments.MaxFloatValue = 0F;
            this.txtSpecialCondComments.MaxIntValue = 0;
            this.txtSpecialCondComments.MaxNumberOfDesimals = 0;
            this.txtSpecialCondComments.MaxValueSet = false;
            this.txtSpecialCondComments.MinDoubleValue = 0D;
            this.txtSpecialCondComments.MinFloatValue = 0F;
            this.txtSpecialCondComments.MinIntValue = 0;
            this.txtSpecialCondComments.MinValueSet = false;
            this.txtSpecialCondComments.Multiline = true;
            this.txtSpecialCondComments.Multiplier = 1D;
            this.txtSpecialCondComments.Name = "txtSpecialCondComments";
            this.txtSpecialCondComments.ReadOnly = true;
            this.txtSpecialCondComments.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtSpecialCondComments.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSpecialCondComments.Size = new System.Drawing.Size(813, 639);
            this.txtSpecialCondComments.StringValue = "";
            this.txtSpecialCondComments.TabIndex = 14;
            this.txtSpecialCondComments.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(6, 12);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(151, 13);
            this.label55.TabIndex = 0;
            this.label55.Text = "Comments - Special conditions";
            this.label55.UseMnemonic = false;
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.txtSharedContractComments);
            this.tabPage9.Controls.Add(this.label56);
            this.tabPage9.Location = new System.Drawing.Point(4, 4);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(825, 673);
            this.tabPage9.TabIndex = 8;
            this.tabPage9.Text = "tabPage9";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // txtSharedContractComments
            // 
            this.txtSharedContractComments.AcceptsReturn = true;
            this.txtSharedContractComments.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtSharedContractComments.DoubleValue = 0D;
            this.txtSharedContractComments.FloatValue = 0F;
            this.txtSharedContractComments.ForeColor = System.Drawing.Color.Black;
            this.txtSharedContractComments.IntegerValue = 0;
            this.txtSharedContractComments.Location = new System.Drawing.Point(6, 28);
            this.txtSharedContractComments.MaxDoubleValue = 0D;
            this.txtSharedContractComments.MaxFloatValue = 0F;
            this.txtSharedContractComments.MaxIntValue = 0;
            this.txtSharedContractComments.MaxNumberOfDesimals = 0;
            this.txtSharedContractComments.MaxValueSet = false;
            this.txtSharedContractComments.MinDoubleValue = 0D;
            this.txtSharedContractComments.MinFloatValue = 0F;
            this.txtSharedContractComments.MinIntValue = 0;
            this.txtSharedContractComments.MinValueSet = false;
            this.txtSharedContractComments.Multiline = true;
            this.txtSharedContractComments.Multiplier = 1D;
            this.txtSharedContractComments.Name = "txtSharedContractComments";
            this.txtSharedContractComments.ReadOnly = true;
            this.txtSharedContractComments.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtSharedContractComments.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSharedContractComments.Size = new System.Drawing.Size(813, 639);
            this.txtSharedContractComments.StringValue = "";
            this.txtSharedContractComments.TabIndex = 16;
            this.txtSharedContractComments.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(6, 12);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(141, 13);
            this.label56.TabIndex = 15;
            this.label56.Text = "Comments - Shared contract";
            this.label56.UseMnemonic = false;
            // 
            // lblStatic46
            // 
            this.lblStatic46.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblStatic46.AutoSize = true;
            this.lblStatic46.Location = new System.Drawing.Point(163, 706);
            this.lblStatic46.Name = "lblStatic46";
            this.lblStatic46.Size = new System.Drawing.Size(83, 13);
            this.lblStatic46.TabIndex = 27;
            this.lblStatic46.Text = "Number of listed";
            // 
            // lblStatic47
            // 
            this.lblStatic47.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblStatic47.AutoSize = true;
            this.lblStatic47.Location = new System.Drawing.Point(482, 706);
            this.lblStatic47.Name = "lblStatic47";
            this.lblStatic47.Size = new System.Drawing.Size(76, 13);
            this.lblStatic47.TabIndex = 32;
            this.lblStatic47.Text = "Active position";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statementOfConformanceToolStripMenuItem,
            this.installationToolStripMenuItem,
            this.responsibleLicenceToolStripMenuItem,
            this.toolStripSeparator1,
            this.newToolStripMenuItem,
            this.deleteToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(217, 120);
            // 
            // statementOfConformanceToolStripMenuItem
            // 
            this.statementOfConformanceToolStripMenuItem.Name = "statementOfConformanceToolStripMenuItem";
            this.statementOfConformanceToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.statementOfConformanceToolStripMenuItem.Text = "Statement of conformance";
            this.statementOfConformanceToolStripMenuItem.Click += new System.EventHandler(this.btnDoC_Click);
            // 
            // installationToolStripMenuItem
            // 
            this.installationToolStripMenuItem.Name = "installationToolStripMenuItem";
            this.installationToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.installationToolStripMenuItem.Text = "Installation";
            this.installationToolStripMenuItem.Click += new System.EventHandler(this.btnInstallation_Click);
            // 
            // responsibleLicenceToolStripMenuItem
            // 
            this.responsibleLicenceToolStripMenuItem.Name = "responsibleLicenceToolStripMenuItem";
            this.responsibleLicenceToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.responsibleLicenceToolStripMenuItem.Text = "Responsible licence";
            this.responsibleLicenceToolStripMenuItem.Click += new System.EventHandler(this.btnRespLicens_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(213, 6);
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Image = global::TalmeRa.Properties.Resources.ny1;
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.newToolStripMenuItem.Text = "New";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.btnDoCNew_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Image = global::TalmeRa.Properties.Resources.cancel1;
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.btnDoCDelete_Click);
            // 
            // btnSave
            // 
            this.btnSave.Image = global::TalmeRa.Properties.Resources.save;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(9, 552);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(147, 29);
            this.btnSave.TabIndex = 46;
            this.btnSave.Text = "Save";
            this.btnSave.UseMnemonic = false;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnSharedContract
            // 
            this.btnSharedContract.BackColor = System.Drawing.SystemColors.Window;
            this.btnSharedContract.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSharedContract.Location = new System.Drawing.Point(9, 290);
            this.btnSharedContract.Name = "btnSharedContract";
            this.btnSharedContract.Size = new System.Drawing.Size(147, 29);
            this.btnSharedContract.TabIndex = 45;
            this.btnSharedContract.Text = "Shared contract";
            this.btnSharedContract.UseMnemonic = false;
            this.btnSharedContract.UseVisualStyleBackColor = true;
            this.btnSharedContract.Click += new System.EventHandler(this.btnSharedContract_Click);
            // 
            // btnSpecialCond
            // 
            this.btnSpecialCond.BackColor = System.Drawing.SystemColors.Window;
            this.btnSpecialCond.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSpecialCond.Location = new System.Drawing.Point(9, 255);
            this.btnSpecialCond.Name = "btnSpecialCond";
            this.btnSpecialCond.Size = new System.Drawing.Size(147, 29);
            this.btnSpecialCond.TabIndex = 44;
            this.btnSpecialCond.Text = "Special conditions";
            this.btnSpecialCond.UseMnemonic = false;
            this.btnSpecialCond.UseVisualStyleBackColor = true;
            this.btnSpecialCond.Click += new System.EventHandler(this.btnSpecialCond_Click);
            // 
            // btnDnoUtil
            // 
            this.btnDnoUtil.BackColor = System.Drawing.SystemColors.Window;
            this.btnDnoUtil.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDnoUtil.Location = new System.Drawing.Point(9, 220);
            this.btnDnoUtil.Name = "btnDnoUtil";
            this.btnDnoUtil.Size = new System.Drawing.Size(147, 29);
            this.btnDnoUtil.TabIndex = 43;
            this.btnDnoUtil.Text = "DNO (utility)";
            this.btnDnoUtil.UseMnemonic = false;
            this.btnDnoUtil.UseVisualStyleBackColor = true;
            this.btnDnoUtil.Click += new System.EventHandler(this.btnDnoUtil_Click);
            // 
            // btnFormOnInstWork
            // 
            this.btnFormOnInstWork.BackColor = System.Drawing.SystemColors.Window;
            this.btnFormOnInstWork.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFormOnInstWork.Location = new System.Drawing.Point(9, 185);
            this.btnFormOnInstWork.Name = "btnFormOnInstWork";
            this.btnFormOnInstWork.Size = new System.Drawing.Size(147, 29);
            this.btnFormOnInstWork.TabIndex = 42;
            this.btnFormOnInstWork.Text = "Form on installation work";
            this.btnFormOnInstWork.UseMnemonic = false;
            this.btnFormOnInstWork.UseVisualStyleBackColor = true;
            this.btnFormOnInstWork.Click += new System.EventHandler(this.btnFormOnInstWork_Click);
            // 
            // btnRespLicens
            // 
            this.btnRespLicens.BackColor = System.Drawing.SystemColors.Window;
            this.btnRespLicens.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRespLicens.Location = new System.Drawing.Point(9, 150);
            this.btnRespLicens.Name = "btnRespLicens";
            this.btnRespLicens.Size = new System.Drawing.Size(147, 29);
            this.btnRespLicens.TabIndex = 41;
            this.btnRespLicens.Text = "Responsible licence";
            this.btnRespLicens.UseMnemonic = false;
            this.btnRespLicens.UseVisualStyleBackColor = true;
            this.btnRespLicens.Click += new System.EventHandler(this.btnRespLicens_Click);
            // 
            // btnInstallation
            // 
            this.btnInstallation.BackColor = System.Drawing.SystemColors.Window;
            this.btnInstallation.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInstallation.Location = new System.Drawing.Point(9, 115);
            this.btnInstallation.Name = "btnInstallation";
            this.btnInstallation.Size = new System.Drawing.Size(147, 29);
            this.btnInstallation.TabIndex = 40;
            this.btnInstallation.Text = "Installation";
            this.btnInstallation.UseMnemonic = false;
            this.btnInstallation.UseVisualStyleBackColor = true;
            this.btnInstallation.Click += new System.EventHandler(this.btnInstallation_Click);
            // 
            // btnAttachment
            // 
            this.btnAttachment.BackColor = System.Drawing.SystemColors.Window;
            this.btnAttachment.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAttachment.Location = new System.Drawing.Point(9, 80);
            this.btnAttachment.Name = "btnAttachment";
            this.btnAttachment.Size = new System.Drawing.Size(147, 29);
            this.btnAttachment.TabIndex = 39;
            this.btnAttachment.Text = "Attachment";
            this.btnAttachment.UseMnemonic = false;
            this.btnAttachment.UseVisualStyleBackColor = true;
            this.btnAttachment.Click += new System.EventHandler(this.btnAttachment_Click);
            // 
            // btnDoC
            // 
            this.btnDoC.BackColor = System.Drawing.SystemColors.Window;
            this.btnDoC.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDoC.Location = new System.Drawing.Point(9, 44);
            this.btnDoC.Name = "btnDoC";
            this.btnDoC.Size = new System.Drawing.Size(147, 29);
            this.btnDoC.TabIndex = 38;
            this.btnDoC.Text = "Statement of conformance";
            this.btnDoC.UseMnemonic = false;
            this.btnDoC.UseVisualStyleBackColor = true;
            this.btnDoC.Click += new System.EventHandler(this.btnDoC_Click);
            // 
            // btnDoCList
            // 
            this.btnDoCList.BackColor = System.Drawing.SystemColors.Window;
            this.btnDoCList.Image = global::TalmeRa.Properties.Resources.list1;
            this.btnDoCList.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDoCList.Location = new System.Drawing.Point(9, 6);
            this.btnDoCList.Name = "btnDoCList";
            this.btnDoCList.Size = new System.Drawing.Size(147, 29);
            this.btnDoCList.TabIndex = 37;
            this.btnDoCList.Text = "List";
            this.btnDoCList.UseMnemonic = false;
            this.btnDoCList.UseVisualStyleBackColor = true;
            this.btnDoCList.Click += new System.EventHandler(this.btnDoCList_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Image = global::TalmeRa.Properties.Resources.exit;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(9, 654);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(147, 29);
            this.btnClose.TabIndex = 33;
            this.btnClose.Text = "Close";
            this.btnClose.UseMnemonic = false;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnDoCDelete
            // 
            this.btnDoCDelete.Image = global::TalmeRa.Properties.Resources.cancel1;
            this.btnDoCDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDoCDelete.Location = new System.Drawing.Point(9, 587);
            this.btnDoCDelete.Name = "btnDoCDelete";
            this.btnDoCDelete.Size = new System.Drawing.Size(147, 29);
            this.btnDoCDelete.TabIndex = 35;
            this.btnDoCDelete.Text = "Delete";
            this.btnDoCDelete.UseMnemonic = false;
            this.btnDoCDelete.UseVisualStyleBackColor = true;
            this.btnDoCDelete.Click += new System.EventHandler(this.btnDoCDelete_Click);
            // 
            // btnDoCNew
            // 
            this.btnDoCNew.Image = global::TalmeRa.Properties.Resources.ny1;
            this.btnDoCNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDoCNew.Location = new System.Drawing.Point(9, 517);
            this.btnDoCNew.Name = "btnDoCNew";
            this.btnDoCNew.Size = new System.Drawing.Size(147, 29);
            this.btnDoCNew.TabIndex = 34;
            this.btnDoCNew.Text = "New";
            this.btnDoCNew.UseMnemonic = false;
            this.btnDoCNew.UseVisualStyleBackColor = true;
            this.btnDoCNew.Click += new System.EventHandler(this.btnDoCNew_Click);
            // 
            // btnDoCPrint
            // 
            this.btnDoCPrint.Image = global::TalmeRa.Properties.Resources.print1;
            this.btnDoCPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDoCPrint.Location = new System.Drawing.Point(9, 619);
            this.btnDoCPrint.Name = "btnDoCPrint";
            this.btnDoCPrint.Size = new System.Drawing.Size(147, 29);
            this.btnDoCPrint.TabIndex = 36;
            this.btnDoCPrint.Text = "Print";
            this.btnDoCPrint.UseMnemonic = false;
            this.btnDoCPrint.UseVisualStyleBackColor = true;
            this.btnDoCPrint.Click += new System.EventHandler(this.btnDoCPrint_Click);
            // 
            // btnFebFirst
            // 
            this.btnFebFirst.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFebFirst.Image = global::TalmeRa.Properties.Resources.PreviousFirst1;
            this.btnFebFirst.Location = new System.Drawing.Point(337, 699);
            this.btnFebFirst.Name = "btnFebFirst";
            this.btnFebFirst.Size = new System.Drawing.Size(24, 27);
            this.btnFebFirst.TabIndex = 28;
            this.btnFebFirst.UseVisualStyleBackColor = true;
            // 
            // btnFebLast
            // 
            this.btnFebLast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFebLast.Image = global::TalmeRa.Properties.Resources.siste1;
            this.btnFebLast.Location = new System.Drawing.Point(433, 699);
            this.btnFebLast.Name = "btnFebLast";
            this.btnFebLast.Size = new System.Drawing.Size(24, 27);
            this.btnFebLast.TabIndex = 31;
            this.btnFebLast.UseVisualStyleBackColor = true;
            // 
            // btnFebNext
            // 
            this.btnFebNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFebNext.Image = global::TalmeRa.Properties.Resources.neste1;
            this.btnFebNext.Location = new System.Drawing.Point(399, 699);
            this.btnFebNext.Name = "btnFebNext";
            this.btnFebNext.Size = new System.Drawing.Size(24, 27);
            this.btnFebNext.TabIndex = 30;
            this.btnFebNext.UseVisualStyleBackColor = true;
            // 
            // btnFebPrevious
            // 
            this.btnFebPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFebPrevious.Image = global::TalmeRa.Properties.Resources.Previous;
            this.btnFebPrevious.Location = new System.Drawing.Point(369, 699);
            this.btnFebPrevious.Name = "btnFebPrevious";
            this.btnFebPrevious.Size = new System.Drawing.Size(24, 27);
            this.btnFebPrevious.TabIndex = 29;
            this.btnFebPrevious.UseVisualStyleBackColor = true;
            // 
            // txtFebNum
            // 
            this.txtFebNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtFebNum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtFebNum.DoubleValue = 0D;
            this.txtFebNum.FloatValue = 0F;
            this.txtFebNum.ForeColor = System.Drawing.Color.Black;
            this.txtFebNum.IntegerValue = 0;
            this.txtFebNum.Location = new System.Drawing.Point(253, 703);
            this.txtFebNum.MaxDoubleValue = 0D;
            this.txtFebNum.MaxFloatValue = 0F;
            this.txtFebNum.MaxIntValue = 0;
            this.txtFebNum.MaxNumberOfDesimals = 0;
            this.txtFebNum.MaxValueSet = false;
            this.txtFebNum.MinDoubleValue = 0D;
            this.txtFebNum.MinFloatValue = 0F;
            this.txtFebNum.MinIntValue = 0;
            this.txtFebNum.MinValueSet = false;
            this.txtFebNum.Multiplier = 1D;
            this.txtFebNum.Name = "txtFebNum";
            this.txtFebNum.ReadOnly = true;
            this.txtFebNum.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtFebNum.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtFebNum.Size = new System.Drawing.Size(58, 20);
            this.txtFebNum.StringValue = "";
            this.txtFebNum.TabIndex = 26;
            this.txtFebNum.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // txtFebPos
            // 
            this.txtFebPos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtFebPos.BackColor = System.Drawing.Color.White;
            this.txtFebPos.DoubleValue = 0D;
            this.txtFebPos.FloatValue = 0F;
            this.txtFebPos.ForeColor = System.Drawing.Color.Black;
            this.txtFebPos.IntegerValue = 0;
            this.txtFebPos.Location = new System.Drawing.Point(565, 703);
            this.txtFebPos.MaxDoubleValue = 0D;
            this.txtFebPos.MaxFloatValue = 0F;
            this.txtFebPos.MaxIntValue = 0;
            this.txtFebPos.MaxNumberOfDesimals = 0;
            this.txtFebPos.MaxValueSet = false;
            this.txtFebPos.MinDoubleValue = 0D;
            this.txtFebPos.MinFloatValue = 0F;
            this.txtFebPos.MinIntValue = 0;
            this.txtFebPos.MinValueSet = false;
            this.txtFebPos.Multiplier = 1D;
            this.txtFebPos.Name = "txtFebPos";
            this.txtFebPos.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtFebPos.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtFebPos.Size = new System.Drawing.Size(60, 20);
            this.txtFebPos.StringValue = "";
            this.txtFebPos.TabIndex = 25;
            this.txtFebPos.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // FebDoCRegFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(1007, 728);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnSharedContract);
            this.Controls.Add(this.btnSpecialCond);
            this.Controls.Add(this.btnDnoUtil);
            this.Controls.Add(this.btnFormOnInstWork);
            this.Controls.Add(this.btnRespLicens);
            this.Controls.Add(this.btnInstallation);
            this.Controls.Add(this.btnAttachment);
            this.Controls.Add(this.btnDoC);
            this.Controls.Add(this.btnDoCList);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnDoCDelete);
            this.Controls.Add(this.btnDoCNew);
            this.Controls.Add(this.btnDoCPrint);
            this.Controls.Add(this.btnFebFirst);
            this.Controls.Add(this.btnFebLast);
            this.Controls.Add(this.btnFebNext);
            this.Controls.Add(this.btnFebPrevious);
            this.Controls.Add(this.lblStatic46);
            this.Controls.Add(this.lblStatic47);
            this.Controls.Add(this.txtFebNum);
            this.Controls.Add(this.txtFebPos);
            this.Controls.Add(this.tabControl1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1023, 767);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1023, 767);
            this.Name = "FebDoCRegFrm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Declaration of conformance";
            this.Load += new System.EventHandler(this.FebDoCRegFrm_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDoC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doCVMBindingSource)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.grpCadastrial.ResumeLayout(false);
            this.grpCadastrial.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
