namespace TalmeRa
{
    partial class TalmeRaFrm
    {
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            this.tabControl1 = new global::FebGui.WinForms.FebTabControl();
            this.tabPage1 = new global::System.Windows.Forms.TabPage();
            this.splitContainer1 = new global::System.Windows.Forms.SplitContainer();
            this.treeProject = new global::System.Windows.Forms.TreeView();
            this.dataGridViewInst = new global::System.Windows.Forms.DataGridView();
            this.installationNameDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MainUser = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProjectName = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.designBasisDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.distributionSystemDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.usysDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.startDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lastModDateDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OpenedByUser = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CheckedOutdByUser = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CheckedOutDatee = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InstallationLicense = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SavedVersion = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Guid = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrderNumber = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.febInstVMBindingSource = new global::System.Windows.Forms.BindingSource(this.components);
            this.btn_All = new global::FebGui.WinForms.FebButton(this.components);
            this.btn_Own = new global::FebGui.WinForms.FebButton(this.components);
            this.btnReset = new global::FebGui.WinForms.FebButton(this.components);
            this.btnSearch = new global::FebGui.WinForms.FebButton(this.components);
            this.txtSearch = new global::FebGui.WinForms.FebEdit();
            this.label1 = new global::System.Windows.Forms.Label();
            this.progressBar1 = new global::System.Windows.Forms.ProgressBar();
            this.tabPage2 = new global::System.Windows.Forms.TabPage();
            this.grpPg2_Client = new global::System.Windows.Forms.GroupBox();
            this.txtPg2_ClientEmail = new global::FebGui.WinForms.FebEdit();
            this.label12 = new global::System.Windows.Forms.Label();
            this.label11 = new global::System.Windows.Forms.Label();
            this.txtPg2_ClientFax = new global::FebGui.WinForms.FebEdit();
            this.label10 = new global::System.Windows.Forms.Label();
            this.txtPg2_ClientPhone = new global::FebGui.WinForms.FebEdit();
            this.label9 = new global::System.Windows.Forms.Label();
            this.txtPg2_ClientContactPerson = new global::FebGui.WinForms.FebEdit();
            this.label8 = new global::System.Windows.Forms.Label();
            this.txtPg2_ClientName = new global::FebGui.WinForms.FebEdit();
            this.txtPg2_ClientCity = new global::FebGui.WinForms.FebEdit();
            this.label5 = new global::System.Windows.Forms.Label();
            this.txtPg2_ClientZip = new global::FebGui.WinForms.FebEdit();
            this.label6 = new global::System.Windows.Forms.Label();
            this.txtPg2_ClientPoBox = new global::FebGui.WinForms.FebEdit();
            this.label7 = new global::System.Windows.Forms.Label();
            this.txtPg2_ClientStreet = new global::FebGui.WinForms.FebEdit();
            this.label4 = new global::System.Windows.Forms.Label();
            this.txtPg2_OrderNumber = new global::FebGui.WinForms.FebEdit();
            this.label3 = new global::System.Windows.Forms.Label();
            this.txtPg2_InstallationNumber = new global::FebGui.WinForms.FebEdit();
            this.label2 = new global::System.Windows.Forms.Label();
            this.txtPg2_InstallationName = new global::FebGui.WinForms.FebEdit();
            this.tabPage3 = new global::System.Windows.Forms.TabPage();
            this.label29 = new global::System.Windows.Forms.Label();
            this.label23 = new global::System.Windows.Forms.Label();
            this.txtPg3_StatementConformity = new global::FebGui.WinForms.FebEdit();
            this.label22 = new global::System.Windows.Forms.Label();
            this.txtPg3_StatementOngoing = new global::FebGui.WinForms.FebEdit();
            this.label21 = new global::System.Windows.Forms.Label();
            this.txtPg3_LastModifiedDate = new global::FebGui.WinForms.FebEdit();
            this.label20 = new global::System.Windows.Forms.Label();
            this.txtPg3_EstablishedDate = new global::FebGui.WinForms.FebEdit();
            this.label16 = new global::System.Windows.Forms.Label();
            this.txtPg3_DistrVoltage = new global::FebGui.WinForms.FebEdit();
            this.label15 = new global::System.Windows.Forms.Label();
            this.txtPg3_CalculateFrom = new global::FebGui.WinForms.FebEdit();
            this.label14 = new global::System.Windows.Forms.Label();
            this.txtPg3_EarthArr = new global::FebGui.WinForms.FebEdit();
            this.label13 = new global::System.Windows.Forms.Label();
            this.txtPg3_InstallationName = new global::FebGui.WinForms.FebEdit();
            this.groupBox3 = new global::System.Windows.Forms.GroupBox();
            this.txtPg3_InstTown = new global::FebGui.WinForms.FebEdit();
            this.label17 = new global::System.Windows.Forms.Label();
            this.txtPg3_InstPostCode = new global::FebGui.WinForms.FebEdit();
            this.label18 = new global::System.Windows.Forms.Label();
            this.txtPg3_InstPoBox = new global::FebGui.WinForms.FebEdit();
            this.label19 = new global::System.Windows.Forms.Label();
            this.txtPg3_InstStreet = new global::FebGui.WinForms.FebEdit();
            this.tabPage4 = new global::System.Windows.Forms.TabPage();
            this.label25 = new global::System.Windows.Forms.Label();
            this.label27 = new global::System.Windows.Forms.Label();
            this.label28 = new global::System.Windows.Forms.Label();
            this.txtPg4_UsrRead = new global::FebGui.WinForms.FebEdit();
            this.label26 = new global::System.Windows.Forms.Label();
            this.txtPg4_MainUser = new global::FebGui.WinForms.FebEdit();
            this.txtPg4_UsrMod = new global::FebGui.WinForms.FebEdit();
            this.label24 = new global::System.Windows.Forms.Label();
            this.txtPg4_InstallationName = new global::FebGui.WinForms.FebEdit();
            this.txtPg4_Log = new global::FebGui.WinForms.FebEdit();
            this.btnCheckOut = new global::FebGui.WinForms.FebButton(this.components);
            this.btnCheckIn = new global::FebGui.WinForms.FebButton(this.components);
            this.backgroundWorker1 = new global::System.ComponentModel.BackgroundWorker();
            this.lblStatic46 = new global::System.Windows.Forms.Label();
            this.txtFebNum = new global::FebGui.WinForms.FebEdit();
            this.contextMenuStrip1 = new global::System.Windows.Forms.ContextMenuStrip(this.components);
            this.openToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.exportToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.checkOutToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.removeFromProjectToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.adminToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip2 = new global::System.Windows.Forms.ContextMenuStrip(this.components);
            this.newProjectToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.deleteProjectToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.changeNameToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.addProjectToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.btnClose = new global::FebGui.WinForms.FebButton(this.components);
            this.btnExportInst = new global::FebGui.WinForms.FebButton(this.components);
            this.btnDeleteInst = new global::FebGui.WinForms.FebButton(this.components);
            this.btnCopyInst = new global::FebGui.WinForms.FebButton(this.components);
            this.btnImportInst = new global::FebGui.WinForms.FebButton(this.components);
            this.btnNewInst = new global::FebGui.WinForms.FebButton(this.components);
            this.btnOpenInst = new global::FebGui.WinForms.FebButton(this.components);
            this.btnInstPrint = new global::FebGui.WinForms.FebButton(this.components);
            this.btnHistory = new global::FebGui.WinForms.FebButton(this.components);
            this.btnInstData = new global::FebGui.WinForms.FebButton(this.components);
            this.btnInstDef = new global::FebGui.WinForms.FebButton(this.components);
            this.btnInstList = new global::FebGui.WinForms.FebButton(this.components);
            this.btnAdmin = new global::FebGui.WinForms.FebButton(this.components);
            this.txtStatus = new global::System.Windows.Forms.RichTextBox();
            this.btnFebFirst = new global::FebGui.WinForms.FebButton(this.components);
            this.btnFebLast = new global::FebGui.WinForms.FebButton(this.components);
            this.btnFebNext = new global::FebGui.WinForms.FebButton(this.components);
            this.btnFebPrevious = new global::FebGui.WinForms.FebButton(this.components);
            this.lblStatic47 = new global::System.Windows.Forms.Label();
            this.txtFebPos = new global::FebGui.WinForms.FebEdit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.dataGridViewInst)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.febInstVMBindingSource)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.grpPg2_Client.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Alignment = global::System.Windows.Forms.TabAlignment.Right;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.ItemSize = new global::System.Drawing.Size(58, 10);
            this.tabControl1.Location = new global::System.Drawing.Point(162, 6);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new global::System.Drawing.Size(843, 681);
            this.tabControl1.TabIndex = 4;
            this.tabControl1.Selected += new global::System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.splitContainer1);
            this.tabPage1.Controls.Add(this.btn_All);
            this.tabPage1.Controls.Add(this.btn_Own);
            this.tabPage1.Controls.Add(this.btnReset);
            this.tabPage1.Controls.Add(this.btnSearch);
            this.tabPage1.Controls.Add(this.txtSearch);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.progressBar1);
            this.tabPage1.Location = new global::System.Drawing.Point(4, 4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new global::System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new global::System.Drawing.Size(825, 673);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new global::System.Drawing.Point(6, 49);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.treeProject);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dataGridViewInst);
            this.splitContainer1.Size = new global::System.Drawing.Size(813, 618);
            this.splitContainer1.SplitterDistance = 165;
            this.splitContainer1.TabIndex = 54;
            // 
            // treeProject
            // 
            this.treeProject.AllowDrop = true;
            this.treeProject.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.treeProject.Location = new global::System.Drawing.Point(0, 0);
            this.treeProject.Name = "treeProject";
            this.treeProject.Size = new global::System.Drawing.Size(165, 618);
            this.treeProject.TabIndex = 52;
            this.treeProject.AfterSelect += new global::System.Windows.Forms.TreeViewEventHandler(this.treeProject_AfterSelect);
            this.treeProject.DragDrop += new global::System.Windows.Forms.DragEventHandler(this.treeProject_DragDrop);
            this.treeProject.DragEnter += new global::System.Windows.Forms.DragEventHandler(this.treeProject_DragEnter);
            this.treeProject.DragOver += new global::System.Windows.Forms.DragEventHandler(this.treeProject_DragOver);
            this.treeProject.MouseClick += new global::System.Windows.Forms.MouseEventHandler(this.treeProject_MouseClick);
            // 
            // dataGridViewInst
            // 
            this.dataGridViewInst.AllowUserToAddRows = false;
            this.dataGridViewInst.AllowUserToDeleteRows = false;
            this.dataGridViewInst.AllowUserToOrderColumns = true;
            this.dataGridViewInst.AutoGenerateColumns = false;
            this.dataGridViewInst.BackgroundColor = global::System.Drawing.SystemColors.Window;
            this.dataGridViewInst.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewInst.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[] {
            this.installationNameDataGridViewTextBoxColumn,
            this.MainUser,
            this.ProjectName,
            this.designBasisDataGridViewTextBoxColumn,
            this.distributionSystemDataGridViewTextBoxColumn,
            this.usysDataGridViewTextBoxColumn,
            this.startDataGridViewTextBoxColumn,
            this.lastModDateDataGridViewTextBoxColumn,
            this.OpenedByUser,
            this.CheckedOutdByUser,
            this.CheckedOutDatee,
            this.InstallationLicense,
            this.SavedVersion,
            this.Guid,
            this.OrderNumber});
            this.dataGridViewInst.DataSource = this.febInstVMBindingSource;
            this.dataGridViewInst.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewInst.Location = new global::System.Drawing.Point(0, 0);
            this.dataGridViewInst.Name = "dataGridViewInst";
            this.dataGridViewInst.ReadOnly = true;
            this.dataGridViewInst.RowHeadersVisible = false;
            this.dataGridViewInst.SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewInst.Size = new global::System.Drawing.Size(644, 618);
            this.dataGridViewInst.TabIndex = 0;
            this.dataGridViewInst.CellDoubleClick += new global::System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewInst_CellDoubleClick);
            this.dataGridViewInst.CellFormatting += new global::System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridViewInst_CellFormatting);
            this.dataGridViewInst.ColumnHeaderMouseClick += new global::System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewInst_ColumnHeaderMouseClick);
            this.dataGridViewInst.RowEnter += new global::System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewInst_RowEnter);
            this.dataGridViewInst.SelectionChanged += new global::System.EventHandler(this.dataGridViewInst_SelectionChanged);
            this.dataGridViewInst.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.dataGridViewInst_KeyDown);
            this.dataGridViewInst.KeyUp += new global::System.Windows.Forms.KeyEventHandler(this.dataGridViewInst_KeyUp);
            this.dataGridViewInst.MouseClick += new global::System.Windows.Forms.MouseEventHandler(this.dataGridViewInst_MouseClick);
            this.dataGridViewInst.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.dataGridViewInst_MouseDown);
            this.dataGridViewInst.MouseMove += new global::System.Windows.Forms.MouseEventHandler(this.dataGridViewInst_MouseMove);
            // 
            // installationNameDataGridViewTextBoxColumn
            // 
            this.installationNameDataGridViewTextBoxColumn.DataPropertyName = "InstallationName";
            this.installationNameDataGridViewTextBoxColumn.HeaderText = "Installation name";
            this.installationNameDataGridViewTextBoxColumn.Name = "installationNameDataGridViewTextBoxColumn";
            this.installationNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // MainUser
            // 
            this.MainUser.DataPropertyName = "MainUser";
            this.MainUser.HeaderText = "Main user";
            this.MainUser.Name = "MainUser";
            this.MainUser.ReadOnly = true;
            // 
            // ProjectName
            // 
            this.ProjectName.DataPropertyName = "ProjectName";
            this.ProjectName.HeaderText = "ProjectName";
            this.ProjectName.Name = "ProjectName";
            this.ProjectName.ReadOnly = true;
            // 
            // designBasisDataGridViewTextBoxColumn
            // 
            this.designBasisDataGridViewTextBoxColumn.DataPropertyName = "DesignBasis";
            this.designBasisDataGridViewTextBoxColumn.HeaderText = "Design basis";
            this.designBasisDataGridViewTextBoxColumn.Name = "designBasisDataGridViewTextBoxColumn";
            this.designBasisDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // distributionSystemDataGridViewTextBoxColumn
            // 
            this.distributionSystemDataGridViewTextBoxColumn.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.distributionSystemDataGridViewTextBoxColumn.DataPropertyName = "DistributionSystem";
            this.distributionSystemDataGridViewTextBoxColumn.HeaderText = "System";
            this.distributionSystemDataGridViewTextBoxColumn.Name = "distributionSystemDataGridViewTextBoxColumn";
            this.distributionSystemDataGridViewTextBoxColumn.ReadOnly = true;
            this.distributionSystemDataGridViewTextBoxColumn.Width = 50;
            // 
            // usysDataGridViewTextBoxColumn
            // 
            this.usysDataGridViewTextBoxColumn.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.usysDataGridViewTextBoxColumn.DataPropertyName = "Usys";
            this.usysDataGridViewTextBoxColumn.HeaderText = "Voltage";
            this.usysDataGridViewTextBoxColumn.Name = "usysDataGridViewTextBoxColumn";
            this.usysDataGridViewTextBoxColumn.ReadOnly = true;
            this.usysDataGridViewTextBoxColumn.Width = 50;
            // 
            // startDataGridViewTextBoxColumn
            // 
            this.startDataGridViewTextBoxColumn.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.startDataGridViewTextBoxColumn.DataPropertyName = "Start";
            this.startDataGridViewTextBoxColumn.FillWeight = 50F;
            this.startDataGridViewTextBoxColumn.HeaderText = "Start";
            this.startDataGridViewTextBoxColumn.Name = "startDataGridViewTextBoxColumn";
            this.startDataGridViewTextBoxColumn.ReadOnly = true;
            this.startDataGridViewTextBoxColumn.Width = 50;
            // 
            // lastModDateDataGridViewTextBoxColumn
            // 
            this.lastModDateDataGridViewTextBoxColumn.DataPropertyName = "LastModDate";
            this.lastModDateDataGridViewTextBoxColumn.HeaderText = "LastModDate";
            this.lastModDateDataGridViewTextBoxColumn.Name = "lastModDateDataGridViewTextBoxColumn";
            this.lastModDateDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // OpenedByUser
            // 
            this.OpenedByUser.DataPropertyName = "OpenedByUser";
            this.OpenedByUser.HeaderText = "Opened by";
            this.OpenedByUser.Name = "OpenedByUser";
            this.OpenedByUser.ReadOnly = true;
            // 
            // CheckedOutdByUser
            // 
            this.CheckedOutdByUser.DataPropertyName = "CheckedOutByUser";
            this.CheckedOutdByUser.HeaderText = "CheckedOut by";
            this.CheckedOutdByUser.Name = "CheckedOutdByUser";
            this.CheckedOutdByUser.ReadOnly = true;
            this.CheckedOutdByUser.Width = 120;
            // 
            // CheckedOutDatee
            // 
            this.CheckedOutDatee.DataPropertyName = "CheckedOutDate";
            this.CheckedOutDatee.HeaderText = "CheckedOut Date";
            this.CheckedOutDatee.Name = "CheckedOutDatee";
            this.CheckedOutDatee.ReadOnly = true;
            this.CheckedOutDatee.Width = 120;
            // 
            // InstallationLicense
            // 
            this.InstallationLicense.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.InstallationLicense.DataPropertyName = "InstallationLicense";
            this.InstallationLicense.HeaderText = "License";
            this.InstallationLicense.Name = "InstallationLicense";
            this.InstallationLicense.ReadOnly = true;
            this.InstallationLicense.Width = 50;
            // 
            // SavedVersion
            // 
            this.SavedVersion.DataPropertyName = "SavedVersion";
            this.SavedVersion.HeaderText = "Saved in version";
            this.SavedVersion.Name = "SavedVersion";
            this.SavedVersion.ReadOnly = true;
            // 
            // Guid
            // 
            this.Guid.DataPropertyName = "Guid";
            this.Guid.HeaderText = "Guid";
            this.Guid.Name = "Guid";
            this.Guid.ReadOnly = true;
            this.Guid.Visible = false;
            // 
            // OrderNumber
            // 
            this.OrderNumber.DataPropertyName = "OrderNumber";
            this.OrderNumber.HeaderText = "Order number";
            this.OrderNumber.Name = "OrderNumber";
            this.OrderNumber.ReadOnly = true;
            // 
            // febInstVMBindingSource
            // 
            this.febInstVMBindingSource.DataSource = typeof(FebInst_VM);
            // 
            // btn_All
            // 
            this.btn_All.Image = global::TalmeRa.Properties.Resources.velg1;
            this.btn_All.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_All.Location = new global::System.Drawing.Point(698, 6);
            this.btn_All.Name = "btn_All";
            this.btn_All.Size = new global::System.Drawing.Size(121, 24);
            this.btn_All.TabIndex = 30;
            this.btn_All.Text = "All";
            this.btn_All.UseMnemonic = false;
            this.btn_All.UseVisualStyleBackColor = true;
            this.btn_All.Click += new global::System.EventHandler(this.btn_All_Click);
            // 
            // btn_Own
            // 
            this.btn_Own.Image = global::TalmeRa.Properties.Resources.velg1;
            this.btn_Own.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Own.Location = new global::System.Drawing.Point(571, 6);
            this.btn_Own.Name = "btn_Own";
            this.btn_Own.Size = new global::System.Drawing.Size(121, 24);
            this.btn_Own.TabIndex = 29;
            this.btn_Own.Text = "Own";
            this.btn_Own.UseMnemonic = false;
            this.btn_Own.UseVisualStyleBackColor = true;
            this.btn_Own.Click += new global::System.EventHandler(this.btn_Own_Click);
            // 
            // btnReset
            // 
            this.btnReset.Image = global::TalmeRa.Properties.Resources.clear_16;
            this.btnReset.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReset.Location = new global::System.Drawing.Point(387, 5);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new global::System.Drawing.Size(98, 24);
            this.btnReset.TabIndex = 20;
            this.btnReset.Text = "Reset";
            this.btnReset.UseMnemonic = false;
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new global::System.EventHandler(this.btnReset_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Image = global::TalmeRa.Properties.Resources.search_16;
            this.btnSearch.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.Location = new global::System.Drawing.Point(283, 5);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new global::System.Drawing.Size(98, 24);
            this.btnSearch.TabIndex = 19;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseMnemonic = false;
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new global::System.EventHandler(this.btnSearch_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.BackColor = global::System.Drawing.Color.White;
            this.txtSearch.DoubleValue = 0D;
            this.txtSearch.FloatValue = 0F;
            this.txtSearch.ForeColor = global::System.Drawing.Color.Black;
            this.txtSearch.IntegerValue = 0;
            this.txtSearch.Location = new global::System.Drawing.Point(57, 8);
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
            this.txtSearch.ReadOnlyColour = global::FebGui.WinForms.FebEditColourType.Normal;
            this.txtSearch.ScrollBars = global::System.Windows.Forms.ScrollBars.Horizontal;
            this.txtSearch.Size = new global::System.Drawing.Size(220, 20);
            this.txtSearch.StringValue = "";
            this.txtSearch.TabIndex = 18;
            this.txtSearch.ValueType = global::FebGui.WinForms.FebEditValueType.StringValue;
            this.txtSearch.Leave += new global::System.EventHandler(this.txtSearch_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new global::System.Drawing.Point(7, 11);
            this.label1.Name = "label1";
            this.label1.Size = new global::System.Drawing.Size(44, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "Search:";
            this.label1.UseMnemonic = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new global::System.Drawing.Point(7, 95);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new global::System.Drawing.Size(812, 35);
            this.progressBar1.TabIndex = 11;
            this.progressBar1.Visible = false;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.grpPg2_Client);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Controls.Add(this.txtPg2_OrderNumber);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.txtPg2_InstallationNumber);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.txtPg2_InstallationName);
            this.tabPage2.Location = new global::System.Drawing.Point(4, 4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new global::System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new global::System.Drawing.Size(825, 673);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // grpPg2_Client
            // 
            this.grpPg2_Client.Controls.Add(this.txtPg2_ClientEmail);
            this.grpPg2_Client.Controls.Add(this.label12);
            this.grpPg2_Client.Controls.Add(this.label11);
            this.grpPg2_Client.Controls.Add(this.txtPg2_ClientFax);
            this.grpPg2_Client.Controls.Add(this.label10);
            this.grpPg2_Client.Controls.Add(this.txtPg2_ClientPhone);
            this.grpPg2_Client.Controls.Add(this.label9);
            this.grpPg2_Client.Controls.Add(this.txtPg2_ClientContactPerson);
            this.grpPg2_Client.Controls.Add(this.label8);
            this.grpPg2_Client.Controls.Add(this.txtPg2_ClientName);
            this.grpPg2_Client.Controls.Add(this.txtPg2_ClientCity);
            this.grpPg2_Client.Controls.Add(this.label5);
            this.grpPg2_Client.Controls.Add(this.txtPg2_ClientZip);
            this.grpPg2_Client.Controls.Add(this.label6);
            this.grpPg2_Client.Controls.Add(this.txtPg2_ClientPoBox);
            this.grpPg2_Client.Controls.Add(this.label7);
            this.grpPg2_Client.Controls.Add(this.txtPg2_ClientStreet);
            this.grpPg2_Client.Location = new global::System.Drawing.Point(9, 92);
            this.grpPg2_Client.Name = "grpPg2_Client";
            this.grpPg2_Client.Size = new global::System.Drawing.Size(604, 244);
            this.grpPg2_Client.TabIndex = 6;
            this.grpPg2_Client.TabStop = false;
            this.grpPg2_Client.Text = "Client";
            // 
            // txtPg2_ClientEmail
            // 
            this.txtPg2_ClientEmail.BackColor = global::System.Drawing.Color.FromArgb(210, 228, 242);
            this.txtPg2_ClientEmail.DoubleValue = 0D;
            this.txtPg2_ClientEmail.FloatValue = 0F;
            this.txtPg2_ClientEmail.ForeColor = global::System.Drawing.Color.Black;
            this.txtPg2_ClientEmail.IntegerValue = 0;
            this.txtPg2_ClientEmail.Location = new global::System.Drawing.Point(184, 201);
            this.txtPg2_ClientEmail.MaxDoubleValue = 0D;
            this.txtPg2_ClientEmail.MaxFloatValue = 0F;
            this.txtPg2_ClientEmail.MaxIntValue = 0;
            this.txtPg2_ClientEmail.MaxNumberOfDesimals = 0;
            this.txtPg2_ClientEmail.MaxValueSet = false;
            this.txtPg2_ClientEmail.MinDoubleValue = 0D;
            this.txtPg2_ClientEmail.MinFloatValue = 0F;
            this.txtPg2_ClientEmail.MinIntValue = 0;
            this.txtPg2_ClientEmail.MinValueSet = false;
            this.txtPg2_ClientEmail.Multiplier = 1D;
            this.txtPg2_ClientEmail.Name = "txtPg2_ClientEmail";
            this.txtPg2_ClientEmail.ReadOnly = true;
            this.txtPg2_ClientEmail.ReadOnlyColour = global::FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg2_ClientEmail.Size = new global::System.Drawing.Size(254, 20);
            this.txtPg2_ClientEmail.StringValue = "";
            this.txtPg2_ClientEmail.TabIndex = 37;
            this.txtPg2_ClientEmail.ValueType = global::FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new global::System.Drawing.Point(6, 204);
            this.label12.Name = "label12";
            this.label12.Size = new global::System.Drawing.Size(32, 13);
            this.label12.TabIndex = 36;
            this.label12.Text = "Email";
            this.label12.UseMnemonic = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new global::System.Drawing.Point(6, 178);
            this.label11.Name = "label11";
            this.label11.Size = new global::System.Drawing.Size(24, 13);
            this.label11.TabIndex = 35;
            this.label11.Text = "Fax";
            this.label11.UseMnemonic = false;
            // 
            // txtPg2_ClientFax
            // 
            this.txtPg2_ClientFax.BackColor = global::System.Drawing.Color.FromArgb(210, 228, 242);
            this.txtPg2_ClientFax.DoubleValue = 0D;
            this.txtPg2_ClientFax.FloatValue = 0F;
            this.txtPg2_ClientFax.ForeColor = global::System.Drawing.Color.Black;
            this.txtPg2_ClientFax.IntegerValue = 0;
            this.txtPg2_ClientFax.Location = new global::System.Drawing.Point(184, 175);
            this.txtPg2_ClientFax.MaxDoubleValue = 0D;
            this.txtPg2_ClientFax.MaxFloatValue = 0F;
            this.txtPg2_ClientFax.MaxIntValue = 0;
            this.txtPg2_ClientFax.MaxNumberOfDesimals = 0;
            this.txtPg2_ClientFax.MaxValueSet = false;
            this.txtPg2_ClientFax.MinDoubleValue = 0D;
            this.txtPg2_ClientFax.MinFloatValue = 0F;
            this.txtPg2_ClientFax.MinIntValue = 0;
            this.txtPg2_ClientFax.MinValueSet = false;
            this.txtPg2_ClientFax.Multiplier = 1D;
            this.txtPg2_ClientFax.Name = "txtPg2_ClientFax";
            this.txtPg2_ClientFax.ReadOnly = true;
            this.txtPg2_ClientFax.ReadOnlyColour = global::FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg2_ClientFax.Size = new global::System.Drawing.Size(132, 20);
            this.txtPg2_ClientFax.StringValue = "";
            this.txtPg2_ClientFax.TabIndex = 34;
            this.txtPg2_ClientFax.ValueType = global::FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new global::System.Drawing.Point(6, 152);
            this.label10.Name = "label10";
            this.label10.Size = new global::System.Drawing.Size(22, 13);
            this.label10.TabIndex = 33;
            this.label10.Text = "Tel";
            this.label10.UseMnemonic = false;
            // 
            // txtPg2_ClientPhone
            // 
            this.txtPg2_ClientPhone.BackColor = global::System.Drawing.Color.FromArgb(210, 228, 242);
            this.txtPg2_ClientPhone.DoubleValue = 0D;
            this.txtPg2_ClientPhone.FloatValue = 0F;
            this.txtPg2_ClientPhone.ForeColor = global::System.Drawing.Color.Black;
            this.txtPg2_ClientPhone.IntegerValue = 0;
            this.txtPg2_ClientPhone.Location = new global::System.Drawing.Point(184, 149);
            this.txtPg2_ClientPhone.MaxDoubleValue = 0D;
            this.txtPg2_ClientPhone.MaxFloatValue = 0F;
            this.txtPg2_ClientPhone.MaxIntValue = 0;
            this.txtPg2_ClientPhone.MaxNumberOfDesimals = 0;
            this.txtPg2_ClientPhone.MaxValueSet = false;
            this.txtPg2_ClientPhone.MinDoubleValue = 0D;
            this.txtPg2_ClientPhone.MinFloatValue = 0F;
            this.txtPg2_ClientPhone.MinIntValue = 0;
            this.txtPg2_ClientPhone.MinValueSet = false;
            this.txtPg2_ClientPhone.Multiplier = 1D;
            this.txtPg2_ClientPhone.Name = "txtPg2_ClientPhone";
            this.txtPg2_ClientPhone.ReadOnly = true;
            this.txtPg2_ClientPhone.ReadOnlyColour = global::FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg2_ClientPhone.Size = new global::System.Drawing.Size(132, 20);
            this.txtPg2_ClientPhone.StringValue = "";
            this.txtPg2_ClientPhone.TabIndex = 32;
            this.txtPg2_ClientPhone.ValueType = global::FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new global::System.Drawing.Point(6, 126);
            this.label9.Name = "label9";
            this.label9.Size = new global::System.Drawing.Size(79, 13);
            this.label9.TabIndex = 31;
            this.label9.Text = "Contact person";
            this.label9.UseMnemonic = false;
            // 
            // txtPg2_ClientContactPerson
            // 
            this.txtPg2_ClientContactPerson.BackColor = global::System.Drawing.Color.FromArgb(210, 228, 242);
            this.txtPg2_ClientContactPerson.DoubleValue = 0D;
            this.txtPg2_ClientContactPerson.FloatValue = 0F;
            this.txtPg2_ClientContactPerson.ForeColor = global::System.Drawing.Color.Black;
            this.txtPg2_ClientContactPerson.IntegerValue = 0;
            this.txtPg2_ClientContactPerson.Location = new global::System.Drawing.Point(184, 123);
            this.txtPg2_ClientContactPerson.MaxDoubleValue = 0D;
            this.txtPg2_ClientContactPerson.MaxFloatValue = 0F;
            this.txtPg2_ClientContactPerson.MaxIntValue = 0;
            this.txtPg2_ClientContactPerson.MaxNumberOfDesimals = 0;
            this.txtPg2_ClientContactPerson.MaxValueSet = false;
            this.txtPg2_ClientContactPerson.MinDoubleValue = 0D;
            this.txtPg2_ClientContactPerson.MinFloatValue = 0F;
            this.txtPg2_ClientContactPerson.MinIntValue = 0;
            this.txtPg2_ClientContactPerson.MinValueSet = false;
            this.txtPg2_ClientContactPerson.Multiplier = 1D;
            this.txtPg2_ClientContactPerson.Name = "txtPg2_ClientContactPerson";
            this.txtPg2_ClientContactPerson.ReadOnly = true;
            this.txtPg2_ClientContactPerson.ReadOnlyColour = global::FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg2_ClientContactPerson.Size = new global::System.Drawing.Size(392, 20);
            this.txtPg2_ClientContactPerson.StringValue = "";
            this.txtPg2_ClientContactPerson.TabIndex = 30;
            this.txtPg2_ClientContactPerson.ValueType = global::FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new global::System.Drawing.Point(6, 22);
            this.label8.Name = "label8";
            this.label8.Size = new global::System.Drawing.Size(35, 13);
            this.label8.TabIndex = 29;
            this.label8.Text = "Name";
            this.label8.UseMnemonic = false;
            // 
            // txtPg2_ClientName
            // 
            this.txtPg2_ClientName.BackColor = global::System.Drawing.Color.FromArgb(210, 228, 242);
            this.txtPg2_ClientName.DoubleValue = 0D;
            this.txtPg2_ClientName.FloatValue = 0F;
            this.txtPg2_ClientName.ForeColor = global::System.Drawing.Color.Black;
            this.txtPg2_ClientName.IntegerValue = 0;
            this.txtPg2_ClientName.Location = new global::System.Drawing.Point(184, 19);
            this.txtPg2_ClientName.MaxDoubleValue = 0D;
            this.txtPg2_ClientName.MaxFloatValue = 0F;
            this.txtPg2_ClientName.MaxIntValue = 0;
            this.txtPg2_ClientName.MaxNumberOfDesimals = 0;
            this.txtPg2_ClientName.MaxValueSet = false;
            this.txtPg2_ClientName.MinDoubleValue = 0D;
            this.txtPg2_ClientName.MinFloatValue = 0F;
            this.txtPg2_ClientName.MinIntValue = 0;
            this.txtPg2_ClientName.MinValueSet = false;
            this.txtPg2_ClientName.Multiplier = 1D;
            this.txtPg2_ClientName.Name = "txtPg2_ClientName";
            this.txtPg2_ClientName.ReadOnly = true;
            this.txtPg2_ClientName.ReadOnlyColour = global::FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg2_ClientName.Size = new global::System.Drawing.Size(392, 20);
            this.txtPg2_ClientName.StringValue = "";
            this.txtPg2_ClientName.TabIndex = 28;
            this.txtPg2_ClientName.ValueType = global::FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // txtPg2_ClientCity
            // 
            this.txtPg2_ClientCity.BackColor = global::System.Drawing.Color.FromArgb(210, 228, 242);
            this.txtPg2_ClientCity.DoubleValue = 0D;
            this.txtPg2_ClientCity.FloatValue = 0F;
            this.txtPg2_ClientCity.ForeColor = global::System.Drawing.Color.Black;
            this.txtPg2_ClientCity.IntegerValue = 0;
            this.txtPg2_ClientCity.Location = new global::System.Drawing.Point(322, 97);
            this.txtPg2_ClientCity.MaxDoubleValue = 0D;
            this.txtPg2_ClientCity.MaxFloatValue = 0F;
            this.txtPg2_ClientCity.MaxIntValue = 0;
            this.txtPg2_ClientCity.MaxNumberOfDesimals = 0;
            this.txtPg2_ClientCity.MaxValueSet = false;
            this.txtPg2_ClientCity.MinDoubleValue = 0D;
            this.txtPg2_ClientCity.MinFloatValue = 0F;
            this.txtPg2_ClientCity.MinIntValue = 0;
            this.txtPg2_ClientCity.MinValueSet = false;
            this.txtPg2_ClientCity.Multiplier = 1D;
            this.txtPg2_ClientCity.Name = "txtPg2_ClientCity";
            this.txtPg2_ClientCity.ReadOnly = true;
            this.txtPg2_ClientCity.ReadOnlyColour = global::FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg2_ClientCity.Size = new global::System.Drawing.Size(254, 20);
            this.txtPg2_ClientCity.StringValue = "";
            this.txtPg2_ClientCity.TabIndex = 27;
            this.txtPg2_ClientCity.ValueType = global::FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new global::System.Drawing.Point(6, 100);
            this.label5.Name = "label5";
            this.label5.Size = new global::System.Drawing.Size(95, 13);
            this.label5.TabIndex = 26;
            this.label5.Text = "Post Code & Town";
            this.label5.UseMnemonic = false;
            // 
            // txtPg2_ClientZip
            // 
            this.txtPg2_ClientZip.BackColor = global::System.Drawing.Color.FromArgb(210, 228, 242);
            this.txtPg2_ClientZip.DoubleValue = 0D;
            this.txtPg2_ClientZip.FloatValue = 0F;
            this.txtPg2_ClientZip.ForeColor = global::System.Drawing.Color.Black;
            this.txtPg2_ClientZip.IntegerValue = 0;
            this.txtPg2_ClientZip.Location = new global::System.Drawing.Point(184, 97);
            this.txtPg2_ClientZip.MaxDoubleValue = 0D;
            this.txtPg2_ClientZip.MaxFloatValue = 0F;
            this.txtPg2_ClientZip.MaxIntValue = 0;
            this.txtPg2_ClientZip.MaxNumberOfDesimals = 0;
            this.txtPg2_ClientZip.MaxValueSet = false;
            this.txtPg2_ClientZip.MinDoubleValue = 0D;
            this.txtPg2_ClientZip.MinFloatValue = 0F;
            this.txtPg2_ClientZip.MinIntValue = 0;
            this.txtPg2_ClientZip.MinValueSet = false;
            this.txtPg2_ClientZip.Multiplier = 1D;
            this.txtPg2_ClientZip.Name = "txtPg2_ClientZip";
            this.txtPg2_ClientZip.ReadOnly = true;
            this.txtPg2_ClientZip.ReadOnlyColour = global::FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg2_ClientZip.Size = new global::System.Drawing.Size(132, 20);
            this.txtPg2_ClientZip.StringValue = "";
            this.txtPg2_ClientZip.TabIndex = 25;
            this.txtPg2_ClientZip.ValueType = global::FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new global::System.Drawing.Point(6, 74);
            this.label6.Name = "label6";
            this.label6.Size = new global::System.Drawing.Size(77, 13);
            this.label6.TabIndex = 24;
            this.label6.Text = "Post office box";
            this.label6.UseMnemonic = false;
            // 
            // txtPg2_ClientPoBox
            // 
            this.txtPg2_ClientPoBox.BackColor = global::System.Drawing.Color.FromArgb(210, 228, 242);
            this.txtPg2_ClientPoBox.DoubleValue = 0D;
            this.txtPg2_ClientPoBox.FloatValue = 0F;
            this.txtPg2_ClientPoBox.ForeColor = global::System.Drawing.Color.Black;
            this.txtPg2_ClientPoBox.IntegerValue = 0;
            this.txtPg2_ClientPoBox.Location = new global::System.Drawing.Point(184, 71);
            this.txtPg2_ClientPoBox.MaxDoubleValue = 0D;
            this.txtPg2_ClientPoBox.MaxFloatValue = 0F;
            this.txtPg2_ClientPoBox.MaxIntValue = 0;
            this.txtPg2_ClientPoBox.MaxNumberOfDesimals = 0;
            this.txtPg2_ClientPoBox.MaxValueSet = false;
            this.txtPg2_ClientPoBox.MinDoubleValue = 0D;
            this.txtPg2_ClientPoBox.MinFloatValue = 0F;
            this.txtPg2_ClientPoBox.MinIntValue = 0;
            this.txtPg2_ClientPoBox.MinValueSet = false;
            this.txtPg2_ClientPoBox.Multiplier = 1D;
            this.txtPg2_ClientPoBox.Name = "txtPg2_ClientPoBox";
            this.txtPg2_ClientPoBox.ReadOnly = true;
            this.txtPg2_ClientPoBox.ReadOnlyColour = global::FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg2_ClientPoBox.Size = new global::System.Drawing.Size(392, 20);
            this.txtPg2_ClientPoBox.StringValue = "";
            this.txtPg2_ClientPoBox.TabIndex = 23;
            this.txtPg2_ClientPoBox.ValueType = global::FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new global::System.Drawing.Point(6, 48);
            this.label7.Name = "label7";
            this.label7.Size = new global::System.Drawing.Size(35, 13);
            this.label7.TabIndex = 22;
            this.label7.Text = "Street";
            this.label7.UseMnemonic = false;
            // 
            // txtPg2_ClientStreet
            // 
            this.txtPg2_ClientStreet.BackColor = global::System.Drawing.Color.FromArgb(210, 228, 242);
            this.txtPg2_ClientStreet.DoubleValue = 0D;
            this.txtPg2_ClientStreet.FloatValue = 0F;
            this.txtPg2_ClientStreet.ForeColor = global::System.Drawing.Color.Black;
            this.txtPg2_ClientStreet.IntegerValue = 0;
            this.txtPg2_ClientStreet.Location = new global::System.Drawing.Point(184, 45);
            this.txtPg2_ClientStreet.MaxDoubleValue = 0D;
            this.txtPg2_ClientStreet.MaxFloatValue = 0F;
            this.txtPg2_ClientStreet.MaxIntValue = 0;
            this.txtPg2_ClientStreet.MaxNumberOfDesimals = 0;
            this.txtPg2_ClientStreet.MaxValueSet = false;
            this.txtPg2_ClientStreet.MinDoubleValue = 0D;
            this.txtPg2_ClientStreet.MinFloatValue = 0F;
            this.txtPg2_ClientStreet.MinIntValue = 0;
            this.txtPg2_ClientStreet.MinValueSet = false;
            this.txtPg2_ClientStreet.Multiplier = 1D;
            this.txtPg2_ClientStreet.Name = "txtPg2_ClientStreet";
            this.txtPg2_ClientStreet.ReadOnly = true;
            this.txtPg2_ClientStreet.ReadOnlyColour = global::FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg2_ClientStreet.Size = new global::System.Drawing.Size(392, 20);
            this.txtPg2_ClientStreet.StringValue = "";
            this.txtPg2_ClientStreet.TabIndex = 21;
            this.txtPg2_ClientStreet.ValueType = global::FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new global::System.Drawing.Point(376, 39);
            this.label4.Name = "label4";
            this.label4.Size = new global::System.Drawing.Size(71, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Order number";
            this.label4.UseMnemonic = false;
            // 
            // txtPg2_OrderNumber
            // 
            this.txtPg2_OrderNumber.BackColor = global::System.Drawing.Color.FromArgb(210, 228, 242);
            this.txtPg2_OrderNumber.DoubleValue = 0D;
            this.txtPg2_OrderNumber.FloatValue = 0F;
            this.txtPg2_OrderNumber.ForeColor = global::System.Drawing.Color.Black;
            this.txtPg2_OrderNumber.IntegerValue = 0;
            this.txtPg2_OrderNumber.Location = new global::System.Drawing.Point(453, 36);
            this.txtPg2_OrderNumber.MaxDoubleValue = 0D;
            this.txtPg2_OrderNumber.MaxFloatValue = 0F;
            this.txtPg2_OrderNumber.MaxIntValue = 0;
            this.txtPg2_OrderNumber.MaxLength = 50;
            this.txtPg2_OrderNumber.MaxNumberOfDesimals = 0;
            this.txtPg2_OrderNumber.MaxValueSet = false;
            this.txtPg2_OrderNumber.MinDoubleValue = 0D;
            this.txtPg2_OrderNumber.MinFloatValue = 0F;
            this.txtPg2_OrderNumber.MinIntValue = 0;
            this.txtPg2_OrderNumber.MinValueSet = false;
            this.txtPg2_OrderNumber.Multiplier = 1D;
            this.txtPg2_OrderNumber.Name = "txtPg2_OrderNumber";
            this.txtPg2_OrderNumber.ReadOnly = true;
            this.txtPg2_OrderNumber.ReadOnlyColour = global::FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg2_OrderNumber.Size = new global::System.Drawing.Size(132, 20);
            this.txtPg2_OrderNumber.StringValue = "";
            this.txtPg2_OrderNumber.TabIndex = 4;
            this.txtPg2_OrderNumber.ValueType = global::FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new global::System.Drawing.Point(6, 39);
            this.label3.Name = "label3";
            this.label3.Size = new global::System.Drawing.Size(95, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Installation number";
            this.label3.UseMnemonic = false;
            // 
            // txtPg2_InstallationNumber
            // 
            this.txtPg2_InstallationNumber.BackColor = global::System.Drawing.Color.FromArgb(210, 228, 242);
            this.txtPg2_InstallationNumber.DoubleValue = 0D;
            this.txtPg2_InstallationNumber.FloatValue = 0F;
            this.txtPg2_InstallationNumber.ForeColor = global::System.Drawing.Color.Black;
            this.txtPg2_InstallationNumber.IntegerValue = 0;
            this.txtPg2_InstallationNumber.Location = new global::System.Drawing.Point(193, 36);
            this.txtPg2_InstallationNumber.MaxDoubleValue = 0D;
            this.txtPg2_InstallationNumber.MaxFloatValue = 0F;
            this.txtPg2_InstallationNumber.MaxIntValue = 0;
            this.txtPg2_InstallationNumber.MaxLength = 50;
            this.txtPg2_InstallationNumber.MaxNumberOfDesimals = 0;
            this.txtPg2_InstallationNumber.MaxValueSet = false;
            this.txtPg2_InstallationNumber.MinDoubleValue = 0D;
            this.txtPg2_InstallationNumber.MinFloatValue = 0F;
            this.txtPg2_InstallationNumber.MinIntValue = 0;
            this.txtPg2_InstallationNumber.MinValueSet = false;
            this.txtPg2_InstallationNumber.Multiplier = 1D;
            this.txtPg2_InstallationNumber.Name = "txtPg2_InstallationNumber";
            this.txtPg2_InstallationNumber.ReadOnly = true;
            this.txtPg2_InstallationNumber.ReadOnlyColour = global::FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg2_InstallationNumber.Size = new global::System.Drawing.Size(132, 20);
            this.txtPg2_InstallationNumber.StringValue = "";
            this.txtPg2_InstallationNumber.TabIndex = 2;
            this.txtPg2_InstallationNumber.ValueType = global::FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new global::System.Drawing.Point(6, 10);
            this.label2.Name = "label2";
            this.label2.Size = new global::System.Drawing.Size(86, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Installation name";
            this.label2.UseMnemonic = false;
            // 
            // txtPg2_InstallationName
            // 
            this.txtPg2_InstallationName.BackColor = global::System.Drawing.Color.FromArgb(210, 228, 242);
            this.txtPg2_InstallationName.DoubleValue = 0D;
            this.txtPg2_InstallationName.FloatValue = 0F;
            this.txtPg2_InstallationName.ForeColor = global::System.Drawing.Color.Black;
            this.txtPg2_InstallationName.IntegerValue = 0;
            this.txtPg2_InstallationName.Location = new global::System.Drawing.Point(193, 7);
            this.txtPg2_InstallationName.MaxDoubleValue = 0D;
            this.txtPg2_InstallationName.MaxFloatValue = 0F;
            this.txtPg2_InstallationName.MaxIntValue = 0;
            this.txtPg2_InstallationName.MaxLength = 50;
            this.txtPg2_InstallationName.MaxNumberOfDesimals = 0;
            this.txtPg2_InstallationName.MaxValueSet = false;
            this.txtPg2_InstallationName.MinDoubleValue = 0D;
            this.txtPg2_InstallationName.MinFloatValue = 0F;
            this.txtPg2_InstallationName.MinIntValue = 0;
            this.txtPg2_InstallationName.MinValueSet = false;
            this.txtPg2_InstallationName.Multiplier = 1D;
            this.txtPg2_InstallationName.Name = "txtPg2_InstallationName";
            this.txtPg2_InstallationName.ReadOnly = true;
            this.txtPg2_InstallationName.ReadOnlyColour = global::FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg2_InstallationName.Size = new global::System.Drawing.Size(392, 20);
            this.txtPg2_InstallationName.StringValue = "";
            this.txtPg2_InstallationName.TabIndex = 0;
            this.txtPg2_InstallationName.ValueType = global::FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label29);
            this.tabPage3.Controls.Add(this.label23);
            this.tabPage3.Controls.Add(this.txtPg3_StatementConformity);
            this.tabPage3.Controls.Add(this.label22);
            this.tabPage3.Controls.Add(this.txtPg3_StatementOngoing);
            this.tabPage3.Controls.Add(this.label21);
            this.tabPage3.Controls.Add(this.txtPg3_LastModifiedDate);
            this.tabPage3.Controls.Add(this.label20);
            this.tabPage3.Controls.Add(this.txtPg3_EstablishedDate);
            this.tabPage3.Controls.Add(this.label16);
            this.tabPage3.Controls.Add(this.txtPg3_DistrVoltage);
            this.tabPage3.Controls.Add(this.label15);
            this.tabPage3.Controls.Add(this.txtPg3_CalculateFrom);
            this.tabPage3.Controls.Add(this.label14);
            this.tabPage3.Controls.Add(this.txtPg3_EarthArr);
            this.tabPage3.Controls.Add(this.label13);
            this.tabPage3.Controls.Add(this.txtPg3_InstallationName);
            this.tabPage3.Controls.Add(this.groupBox3);
            this.tabPage3.Location = new global::System.Drawing.Point(4, 4);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new global::System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new global::System.Drawing.Size(825, 673);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new global::System.Drawing.Point(415, 327);
            this.label29.Name = "label29";
            this.label29.Size = new global::System.Drawing.Size(14, 13);
            this.label29.TabIndex = 46;
            this.label29.Text = "V";
            this.label29.UseMnemonic = false;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new global::System.Drawing.Point(15, 431);
            this.label23.Name = "label23";
            this.label23.Size = new global::System.Drawing.Size(151, 13);
            this.label23.TabIndex = 45;
            this.label23.Text = "Statement of conformity issued";
            this.label23.UseMnemonic = false;
            // 
            // txtPg3_StatementConformity
            // 
            this.txtPg3_StatementConformity.BackColor = global::System.Drawing.Color.FromArgb(210, 228, 242);
            this.txtPg3_StatementConformity.DoubleValue = 0D;
            this.txtPg3_StatementConformity.FloatValue = 0F;
            this.txtPg3_StatementConformity.ForeColor = global::System.Drawing.Color.Black;
            this.txtPg3_StatementConformity.IntegerValue = 0;
            this.txtPg3_StatementConformity.Location = new global::System.Drawing.Point(291, 428);
            this.txtPg3_StatementConformity.MaxDoubleValue = 0D;
            this.txtPg3_StatementConformity.MaxFloatValue = 0F;
            this.txtPg3_StatementConformity.MaxIntValue = 0;
            this.txtPg3_StatementConformity.MaxNumberOfDesimals = 0;
            this.txtPg3_StatementConformity.MaxValueSet = false;
            this.txtPg3_StatementConformity.MinDoubleValue = 0D;
            this.txtPg3_StatementConformity.MinFloatValue = 0F;
            this.txtPg3_StatementConformity.MinIntValue = 0;
            this.txtPg3_StatementConformity.MinValueSet = false;
            this.txtPg3_StatementConformity.Multiplier = 1D;
            this.txtPg3_StatementConformity.Name = "txtPg3_StatementConformity";
            this.txtPg3_StatementConformity.ReadOnly = true;
            this.txtPg3_StatementConformity.ReadOnlyColour = global::FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg3_StatementConformity.Size = new global::System.Drawing.Size(122, 20);
            this.txtPg3_StatementConformity.StringValue = "";
            this.txtPg3_StatementConformity.TabIndex = 44;
            this.txtPg3_StatementConformity.ValueType = global::FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new global::System.Drawing.Point(15, 405);
            this.label22.Name = "label22";
            this.label22.Size = new global::System.Drawing.Size(170, 13);
            this.label22.TabIndex = 43;
            this.label22.Text = "Statement on ongoing work issued";
            this.label22.UseMnemonic = false;
            // 
            // txtPg3_StatementOngoing
            // 
            this.txtPg3_StatementOngoing.BackColor = global::System.Drawing.Color.FromArgb(210, 228, 242);
            this.txtPg3_StatementOngoing.DoubleValue = 0D;
            this.txtPg3_StatementOngoing.FloatValue = 0F;
            this.txtPg3_StatementOngoing.ForeColor = global::System.Drawing.Color.Black;
            this.txtPg3_StatementOngoing.IntegerValue = 0;
            this.txtPg3_StatementOngoing.Location = new global::System.Drawing.Point(291, 402);
            this.txtPg3_StatementOngoing.MaxDoubleValue = 0D;
            this.txtPg3_StatementOngoing.MaxFloatValue = 0F;
            this.txtPg3_StatementOngoing.MaxIntValue = 0;
            this.txtPg3_StatementOngoing.MaxNumberOfDesimals = 0;
            this.txtPg3_StatementOngoing.MaxValueSet = false;
            this.txtPg3_StatementOngoing.MinDoubleValue = 0D;
            this.txtPg3_StatementOngoing.MinFloatValue = 0F;
            this.txtPg3_StatementOngoing.MinIntValue = 0;
            this.txtPg3_StatementOngoing.MinValueSet = false;
            this.txtPg3_StatementOngoing.Multiplier = 1D;
            this.txtPg3_StatementOngoing.Name = "txtPg3_StatementOngoing";
            this.txtPg3_StatementOngoing.ReadOnly = true;
            this.txtPg3_StatementOngoing.ReadOnlyColour = global::FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg3_StatementOngoing.Size = new global::System.Drawing.Size(122, 20);
            this.txtPg3_StatementOngoing.StringValue = "";
            this.txtPg3_StatementOngoing.TabIndex = 42;
            this.txtPg3_StatementOngoing.ValueType = global::FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new global::System.Drawing.Point(15, 379);
            this.label21.Name = "label21";
            this.label21.Size = new global::System.Drawing.Size(69, 13);
            this.label21.TabIndex = 41;
            this.label21.Text = "Last modified";
            this.label21.UseMnemonic = false;
            // 
            // txtPg3_LastModifiedDate
            // 
            this.txtPg3_LastModifiedDate.BackColor = global::System.Drawing.Color.FromArgb(210, 228, 242);
            this.txtPg3_LastModifiedDate.DoubleValue = 0D;
            this.txtPg3_LastModifiedDate.FloatValue = 0F;
            this.txtPg3_LastModifiedDate.ForeColor = global::System.Drawing.Color.Black;
            this.txtPg3_LastModifiedDate.IntegerValue = 0;
            this.txtPg3_LastModifiedDate.Location = new global::System.Drawing.Point(291, 376);
            this.txtPg3_LastModifiedDate.MaxDoubleValue = 0D;
            this.txtPg3_LastModifiedDate.MaxFloatValue = 0F;
            this.txtPg3_LastModifiedDate.MaxIntValue = 0;
            this.txtPg3_LastModifiedDate.MaxNumberOfDesimals = 0;
            this.txtPg3_LastModifiedDate.MaxValueSet = false;
            this.txtPg3_LastModifiedDate.MinDoubleValue = 0D;
            this.txtPg3_LastModifiedDate.MinFloatValue = 0F;
            this.txtPg3_LastModifiedDate.MinIntValue = 0;
            this.txtPg3_LastModifiedDate.MinValueSet = false;
            this.txtPg3_LastModifiedDate.Multiplier = 1D;
            this.txtPg3_LastModifiedDate.Name = "txtPg3_LastModifiedDate";
            this.txtPg3_LastModifiedDate.ReadOnly = true;
            this.txtPg3_LastModifiedDate.ReadOnlyColour = global::FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg3_LastModifiedDate.Size = new global::System.Drawing.Size(122, 20);
            this.txtPg3_LastModifiedDate.StringValue = "";
            this.txtPg3_LastModifiedDate.TabIndex = 40;
            this.txtPg3_LastModifiedDate.ValueType = global::FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new global::System.Drawing.Point(15, 353);
            this.label20.Name = "label20";
            this.label20.Size = new global::System.Drawing.Size(61, 13);
            this.label20.TabIndex = 39;
            this.label20.Text = "Established";
            this.label20.UseMnemonic = false;
            // 
            // txtPg3_EstablishedDate
            // 
            this.txtPg3_EstablishedDate.BackColor = global::System.Drawing.Color.FromArgb(210, 228, 242);
            this.txtPg3_EstablishedDate.DoubleValue = 0D;
            this.txtPg3_EstablishedDate.FloatValue = 0F;
            this.txtPg3_EstablishedDate.ForeColor = global::System.Drawing.Color.Black;
            this.txtPg3_EstablishedDate.IntegerValue = 0;
            this.txtPg3_EstablishedDate.Location = new global::System.Drawing.Point(291, 350);
            this.txtPg3_EstablishedDate.MaxDoubleValue = 0D;
            this.txtPg3_EstablishedDate.MaxFloatValue = 0F;
            this.txtPg3_EstablishedDate.MaxIntValue = 0;
            this.txtPg3_EstablishedDate.MaxNumberOfDesimals = 0;
            this.txtPg3_EstablishedDate.MaxValueSet = false;
            this.txtPg3_EstablishedDate.MinDoubleValue = 0D;
            this.txtPg3_EstablishedDate.MinFloatValue = 0F;
            this.txtPg3_EstablishedDate.MinIntValue = 0;
            this.txtPg3_EstablishedDate.MinValueSet = false;
            this.txtPg3_EstablishedDate.Multiplier = 1D;
            this.txtPg3_EstablishedDate.Name = "txtPg3_EstablishedDate";
            this.txtPg3_EstablishedDate.ReadOnly = true;
            this.txtPg3_EstablishedDate.ReadOnlyColour = global::FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg3_EstablishedDate.Size = new global::System.Drawing.Size(122, 20);
            this.txtPg3_EstablishedDate.StringValue = "";
            this.txtPg3_EstablishedDate.TabIndex = 38;
            this.txtPg3_EstablishedDate.ValueType = global::FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new global::System.Drawing.Point(15, 327);
            this.label16.Name = "label16";
            this.label16.Size = new global::System.Drawing.Size(97, 13);
            this.label16.TabIndex = 37;
            this.label16.Text = "Distribution voltage";
            this.label16.UseMnemonic = false;
            // 
            // txtPg3_DistrVoltage
            // 
            this.txtPg3_DistrVoltage.BackColor = global::System.Drawing.Color.FromArgb(210, 228, 242);
            this.txtPg3_DistrVoltage.DoubleValue = 0D;
            this.txtPg3_DistrVoltage.FloatValue = 0F;
            this.txtPg3_DistrVoltage.ForeColor = global::System.Drawing.Color.Black;
            this.txtPg3_DistrVoltage.IntegerValue = 0;
            this.txtPg3_DistrVoltage.Location = new global::System.Drawing.Point(291, 324);
            this.txtPg3_DistrVoltage.MaxDoubleValue = 0D;
            this.txtPg3_DistrVoltage.MaxFloatValue = 0F;
            this.txtPg3_DistrVoltage.MaxIntValue = 0;
            this.txtPg3_DistrVoltage.MaxNumberOfDesimals = 0;
            this.txtPg3_DistrVoltage.MaxValueSet = false;
            this.txtPg3_DistrVoltage.MinDoubleValue = 0D;
            this.txtPg3_DistrVoltage.MinFloatValue = 0F;
            this.txtPg3_DistrVoltage.MinIntValue = 0;
            this.txtPg3_DistrVoltage.MinValueSet = false;
            this.txtPg3_DistrVoltage.Multiplier = 1D;
            this.txtPg3_DistrVoltage.Name = "txtPg3_DistrVoltage";
            this.txtPg3_DistrVoltage.ReadOnly = true;
            this.txtPg3_DistrVoltage.ReadOnlyColour = global::FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg3_DistrVoltage.Size = new global::System.Drawing.Size(122, 20);
            this.txtPg3_DistrVoltage.StringValue = "";
            this.txtPg3_DistrVoltage.TabIndex = 36;
            this.txtPg3_DistrVoltage.Text = "0";
            this.txtPg3_DistrVoltage.ValueType = global::FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new global::System.Drawing.Point(15, 301);
            this.label15.Name = "label15";
            this.label15.Size = new global::System.Drawing.Size(63, 13);
            this.label15.TabIndex = 35;
            this.label15.Text = "Main supply";
            this.label15.UseMnemonic = false;
            // 
            // txtPg3_CalculateFrom
            // 
            this.txtPg3_CalculateFrom.BackColor = global::System.Drawing.Color.FromArgb(210, 228, 242);
            this.txtPg3_CalculateFrom.DoubleValue = 0D;
            this.txtPg3_CalculateFrom.FloatValue = 0F;
            this.txtPg3_CalculateFrom.ForeColor = global::System.Drawing.Color.Black;
            this.txtPg3_CalculateFrom.IntegerValue = 0;
            this.txtPg3_CalculateFrom.Location = new global::System.Drawing.Point(291, 298);
            this.txtPg3_CalculateFrom.MaxDoubleValue = 0D;
            this.txtPg3_CalculateFrom.MaxFloatValue = 0F;
            this.txtPg3_CalculateFrom.MaxIntValue = 0;
            this.txtPg3_CalculateFrom.MaxNumberOfDesimals = 0;
            this.txtPg3_CalculateFrom.MaxValueSet = false;
            this.txtPg3_CalculateFrom.MinDoubleValue = 0D;
            this.txtPg3_CalculateFrom.MinFloatValue = 0F;
            this.txtPg3_CalculateFrom.MinIntValue = 0;
            this.txtPg3_CalculateFrom.MinValueSet = false;
            this.txtPg3_CalculateFrom.Multiplier = 1D;
            this.txtPg3_CalculateFrom.Name = "txtPg3_CalculateFrom";
            this.txtPg3_CalculateFrom.ReadOnly = true;
            this.txtPg3_CalculateFrom.ReadOnlyColour = global::FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg3_CalculateFrom.Size = new global::System.Drawing.Size(122, 20);
            this.txtPg3_CalculateFrom.StringValue = "";
            this.txtPg3_CalculateFrom.TabIndex = 34;
            this.txtPg3_CalculateFrom.ValueType = global::FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new global::System.Drawing.Point(15, 275);
            this.label14.Name = "label14";
            this.label14.Size = new global::System.Drawing.Size(108, 13);
            this.label14.TabIndex = 33;
            this.label14.Text = "Earthing arrangement";
            this.label14.UseMnemonic = false;
            // 
            // txtPg3_EarthArr
            // 
            this.txtPg3_EarthArr.BackColor = global::System.Drawing.Color.FromArgb(210, 228, 242);
            this.txtPg3_EarthArr.DoubleValue = 0D;
            this.txtPg3_EarthArr.FloatValue = 0F;
            this.txtPg3_EarthArr.ForeColor = global::System.Drawing.Color.Black;
            this.txtPg3_EarthArr.IntegerValue = 0;
            this.txtPg3_EarthArr.Location = new global::System.Drawing.Point(291, 272);
            this.txtPg3_EarthArr.MaxDoubleValue = 0D;
            this.txtPg3_EarthArr.MaxFloatValue = 0F;
            this.txtPg3_EarthArr.MaxIntValue = 0;
            this.txtPg3_EarthArr.MaxNumberOfDesimals = 0;
            this.txtPg3_EarthArr.MaxValueSet = false;
            this.txtPg3_EarthArr.MinDoubleValue = 0D;
            this.txtPg3_EarthArr.MinFloatValue = 0F;
            this.txtPg3_EarthArr.MinIntValue = 0;
            this.txtPg3_EarthArr.MinValueSet = false;
            this.txtPg3_EarthArr.Multiplier = 1D;
            this.txtPg3_EarthArr.Name = "txtPg3_EarthArr";
            this.txtPg3_EarthArr.ReadOnly = true;
            this.txtPg3_EarthArr.ReadOnlyColour = global::FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg3_EarthArr.Size = new global::System.Drawing.Size(122, 20);
            this.txtPg3_EarthArr.StringValue = "";
            this.txtPg3_EarthArr.TabIndex = 32;
            this.txtPg3_EarthArr.ValueType = global::FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new global::System.Drawing.Point(6, 10);
            this.label13.Name = "label13";
            this.label13.Size = new global::System.Drawing.Size(86, 13);
            this.label13.TabIndex = 31;
            this.label13.Text = "Installation name";
            this.label13.UseMnemonic = false;
            // 
            // txtPg3_InstallationName
            // 
            this.txtPg3_InstallationName.BackColor = global::System.Drawing.Color.FromArgb(210, 228, 242);
            this.txtPg3_InstallationName.DoubleValue = 0D;
            this.txtPg3_InstallationName.FloatValue = 0F;
            this.txtPg3_InstallationName.ForeColor = global::System.Drawing.Color.Black;
            this.txtPg3_InstallationName.IntegerValue = 0;
            this.txtPg3_InstallationName.Location = new global::System.Drawing.Point(193, 7);
            this.txtPg3_InstallationName.MaxDoubleValue = 0D;
            this.txtPg3_InstallationName.MaxFloatValue = 0F;
            this.txtPg3_InstallationName.MaxIntValue = 0;
            this.txtPg3_InstallationName.MaxLength = 50;
            this.txtPg3_InstallationName.MaxNumberOfDesimals = 0;
            this.txtPg3_InstallationName.MaxValueSet = false;
            this.txtPg3_InstallationName.MinDoubleValue = 0D;
            this.txtPg3_InstallationName.MinFloatValue = 0F;
            this.txtPg3_InstallationName.MinIntValue = 0;
            this.txtPg3_InstallationName.MinValueSet = false;
            this.txtPg3_InstallationName.Multiplier = 1D;
            this.txtPg3_InstallationName.Name = "txtPg3_InstallationName";
            this.txtPg3_InstallationName.ReadOnly = true;
            this.txtPg3_InstallationName.ReadOnlyColour = global::FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg3_InstallationName.Size = new global::System.Drawing.Size(392, 20);
            this.txtPg3_InstallationName.StringValue = "";
            this.txtPg3_InstallationName.TabIndex = 30;
            this.txtPg3_InstallationName.ValueType = global::FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtPg3_InstTown);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.txtPg3_InstPostCode);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.txtPg3_InstPoBox);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.txtPg3_InstStreet);
            this.groupBox3.Location = new global::System.Drawing.Point(9, 78);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new global::System.Drawing.Size(625, 161);
            this.groupBox3.TabIndex = 13;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Address";
            // 
            // txtPg3_InstTown
            // 
            this.txtPg3_InstTown.BackColor = global::System.Drawing.Color.FromArgb(210, 228, 242);
            this.txtPg3_InstTown.DoubleValue = 0D;
            this.txtPg3_InstTown.FloatValue = 0F;
            this.txtPg3_InstTown.ForeColor = global::System.Drawing.Color.Black;
            this.txtPg3_InstTown.IntegerValue = 0;
            this.txtPg3_InstTown.Location = new global::System.Drawing.Point(282, 97);
            this.txtPg3_InstTown.MaxDoubleValue = 0D;
            this.txtPg3_InstTown.MaxFloatValue = 0F;
            this.txtPg3_InstTown.MaxIntValue = 0;
            this.txtPg3_InstTown.MaxNumberOfDesimals = 0;
            this.txtPg3_InstTown.MaxValueSet = false;
            this.txtPg3_InstTown.MinDoubleValue = 0D;
            this.txtPg3_InstTown.MinFloatValue = 0F;
            this.txtPg3_InstTown.MinIntValue = 0;
            this.txtPg3_InstTown.MinValueSet = false;
            this.txtPg3_InstTown.Multiplier = 1D;
            this.txtPg3_InstTown.Name = "txtPg3_InstTown";
            this.txtPg3_InstTown.ReadOnly = true;
            this.txtPg3_InstTown.ReadOnlyColour = global::FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg3_InstTown.Size = new global::System.Drawing.Size(294, 20);
            this.txtPg3_InstTown.StringValue = "";
            this.txtPg3_InstTown.TabIndex = 20;
            this.txtPg3_InstTown.ValueType = global::FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new global::System.Drawing.Point(6, 100);
            this.label17.Name = "label17";
            this.label17.Size = new global::System.Drawing.Size(95, 13);
            this.label17.TabIndex = 19;
            this.label17.Text = "Post Code & Town";
            this.label17.UseMnemonic = false;
            // 
            // txtPg3_InstPostCode
            // 
            this.txtPg3_InstPostCode.BackColor = global::System.Drawing.Color.FromArgb(210, 228, 242);
            this.txtPg3_InstPostCode.DoubleValue = 0D;
            this.txtPg3_InstPostCode.FloatValue = 0F;
            this.txtPg3_InstPostCode.ForeColor = global::System.Drawing.Color.Black;
            this.txtPg3_InstPostCode.IntegerValue = 0;
            this.txtPg3_InstPostCode.Location = new global::System.Drawing.Point(184, 97);
            this.txtPg3_InstPostCode.MaxDoubleValue = 0D;
            this.txtPg3_InstPostCode.MaxFloatValue = 0F;
            this.txtPg3_InstPostCode.MaxIntValue = 0;
            this.txtPg3_InstPostCode.MaxNumberOfDesimals = 0;
            this.txtPg3_InstPostCode.MaxValueSet = false;
            this.txtPg3_InstPostCode.MinDoubleValue = 0D;
            this.txtPg3_InstPostCode.MinFloatValue = 0F;
            this.txtPg3_InstPostCode.MinIntValue = 0;
            this.txtPg3_InstPostCode.MinValueSet = false;
            this.txtPg3_InstPostCode.Multiplier = 1D;
            this.txtPg3_InstPostCode.Name = "txtPg3_InstPostCode";
            this.txtPg3_InstPostCode.ReadOnly = true;
            this.txtPg3_InstPostCode.ReadOnlyColour = global::FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg3_InstPostCode.Size = new global::System.Drawing.Size(92, 20);
            this.txtPg3_InstPostCode.StringValue = "";
            this.txtPg3_InstPostCode.TabIndex = 18;
            this.txtPg3_InstPostCode.ValueType = global::FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new global::System.Drawing.Point(6, 74);
            this.label18.Name = "label18";
            this.label18.Size = new global::System.Drawing.Size(77, 13);
            this.label18.TabIndex = 17;
            this.label18.Text = "Post office box";
            this.label18.UseMnemonic = false;
            // 
            // txtPg3_InstPoBox
            // 
            this.txtPg3_InstPoBox.BackColor = global::System.Drawing.Color.FromArgb(210, 228, 242);
            this.txtPg3_InstPoBox.DoubleValue = 0D;
            this.txtPg3_InstPoBox.FloatValue = 0F;
            this.txtPg3_InstPoBox.ForeColor = global::System.Drawing.Color.Black;
            this.txtPg3_InstPoBox.IntegerValue = 0;
            this.txtPg3_InstPoBox.Location = new global::System.Drawing.Point(184, 71);
            this.txtPg3_InstPoBox.MaxDoubleValue = 0D;
            this.txtPg3_InstPoBox.MaxFloatValue = 0F;
            this.txtPg3_InstPoBox.MaxIntValue = 0;
            this.txtPg3_InstPoBox.MaxNumberOfDesimals = 0;
            this.txtPg3_InstPoBox.MaxValueSet = false;
            this.txtPg3_InstPoBox.MinDoubleValue = 0D;
            this.txtPg3_InstPoBox.MinFloatValue = 0F;
            this.txtPg3_InstPoBox.MinIntValue = 0;
            this.txtPg3_InstPoBox.MinValueSet = false;
            this.txtPg3_InstPoBox.Multiplier = 1D;
            this.txtPg3_InstPoBox.Name = "txtPg3_InstPoBox";
            this.txtPg3_InstPoBox.ReadOnly = true;
            this.txtPg3_InstPoBox.ReadOnlyColour = global::FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg3_InstPoBox.Size = new global::System.Drawing.Size(392, 20);
            this.txtPg3_InstPoBox.StringValue = "";
            this.txtPg3_InstPoBox.TabIndex = 16;
            this.txtPg3_InstPoBox.ValueType = global::FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new global::System.Drawing.Point(6, 48);
            this.label19.Name = "label19";
            this.label19.Size = new global::System.Drawing.Size(35, 13);
            this.label19.TabIndex = 15;
            this.label19.Text = "Street";
            this.label19.UseMnemonic = false;
            // 
            // txtPg3_InstStreet
            // 
            this.txtPg3_InstStreet.BackColor = global::System.Drawing.Color.FromArgb(210, 228, 242);
            this.txtPg3_InstStreet.DoubleValue = 0D;
            this.txtPg3_InstStreet.FloatValue = 0F;
            this.txtPg3_InstStreet.ForeColor = global::System.Drawing.Color.Black;
            this.txtPg3_InstStreet.IntegerValue = 0;
            this.txtPg3_InstStreet.Location = new global::System.Drawing.Point(184, 45);
            this.txtPg3_InstStreet.MaxDoubleValue = 0D;
            this.txtPg3_InstStreet.MaxFloatValue = 0F;
            this.txtPg3_InstStreet.MaxIntValue = 0;
            this.txtPg3_InstStreet.MaxNumberOfDesimals = 0;
            this.txtPg3_InstStreet.MaxValueSet = false;
            this.txtPg3_InstStreet.MinDoubleValue = 0D;
            this.txtPg3_InstStreet.MinFloatValue = 0F;
            this.txtPg3_InstStreet.MinIntValue = 0;
            this.txtPg3_InstStreet.MinValueSet = false;
            this.txtPg3_InstStreet.Multiplier = 1D;
            this.txtPg3_InstStreet.Name = "txtPg3_InstStreet";
            this.txtPg3_InstStreet.ReadOnly = true;
            this.txtPg3_InstStreet.ReadOnlyColour = global::FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg3_InstStreet.Size = new global::System.Drawing.Size(392, 20);
            this.txtPg3_InstStreet.StringValue = "";
            this.txtPg3_InstStreet.TabIndex = 14;
            this.txtPg3_InstStreet.ValueType = global::FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.label25);
            this.tabPage4.Controls.Add(this.label27);
            this.tabPage4.Controls.Add(this.label28);
            this.tabPage4.Controls.Add(this.txtPg4_UsrRead);
            this.tabPage4.Controls.Add(this.label26);
            this.tabPage4.Controls.Add(this.txtPg4_MainUser);
            this.tabPage4.Controls.Add(this.txtPg4_UsrMod);
            this.tabPage4.Controls.Add(this.label24);
            this.tabPage4.Controls.Add(this.txtPg4_InstallationName);
            this.tabPage4.Controls.Add(this.txtPg4_Log);
            this.tabPage4.Location = new global::System.Drawing.Point(4, 4);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new global::System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new global::System.Drawing.Size(825, 673);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new global::System.Drawing.Point(3, 244);
            this.label25.Name = "label25";
            this.label25.Size = new global::System.Drawing.Size(25, 13);
            this.label25.TabIndex = 30;
            this.label25.Text = "Log";
            this.label25.UseMnemonic = false;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new global::System.Drawing.Point(463, 63);
            this.label27.Name = "label27";
            this.label27.Size = new global::System.Drawing.Size(122, 13);
            this.label27.TabIndex = 35;
            this.label27.Text = "Users with reading rights";
            this.label27.UseMnemonic = false;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new global::System.Drawing.Point(6, 36);
            this.label28.Name = "label28";
            this.label28.Size = new global::System.Drawing.Size(53, 13);
            this.label28.TabIndex = 36;
            this.label28.Text = "Main user";
            this.label28.UseMnemonic = false;
            // 
            // txtPg4_UsrRead
            // 
            this.txtPg4_UsrRead.AcceptsReturn = true;
            this.txtPg4_UsrRead.BackColor = global::System.Drawing.Color.FromArgb(210, 228, 242);
            this.txtPg4_UsrRead.DoubleValue = 0D;
            this.txtPg4_UsrRead.FloatValue = 0F;
            this.txtPg4_UsrRead.ForeColor = global::System.Drawing.Color.Black;
            this.txtPg4_UsrRead.IntegerValue = 0;
            this.txtPg4_UsrRead.Location = new global::System.Drawing.Point(466, 81);
            this.txtPg4_UsrRead.MaxDoubleValue = 0D;
            this.txtPg4_UsrRead.MaxFloatValue = 0F;
            this.txtPg4_UsrRead.MaxIntValue = 0;
            this.txtPg4_UsrRead.MaxNumberOfDesimals = 0;
            this.txtPg4_UsrRead.MaxValueSet = false;
            this.txtPg4_UsrRead.MinDoubleValue = 0D;
            this.txtPg4_UsrRead.MinFloatValue = 0F;
            this.txtPg4_UsrRead.MinIntValue = 0;
            this.txtPg4_UsrRead.MinValueSet = false;
            this.txtPg4_UsrRead.Multiline = true;
            this.txtPg4_UsrRead.Multiplier = 1D;
            this.txtPg4_UsrRead.Name = "txtPg4_UsrRead";
            this.txtPg4_UsrRead.ReadOnly = true;
            this.txtPg4_UsrRead.ReadOnlyColour = global::FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg4_UsrRead.ScrollBars = global::System.Windows.Forms.ScrollBars.Both;
            this.txtPg4_UsrRead.Size = new global::System.Drawing.Size(199, 150);
            this.txtPg4_UsrRead.StringValue = "";
            this.txtPg4_UsrRead.TabIndex = 34;
            this.txtPg4_UsrRead.ValueType = global::FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new global::System.Drawing.Point(190, 63);
            this.label26.Name = "label26";
            this.label26.Size = new global::System.Drawing.Size(131, 13);
            this.label26.TabIndex = 33;
            this.label26.Text = "Users with modifying rights";
            this.label26.UseMnemonic = false;
            // 
            // txtPg4_MainUser
            // 
            this.txtPg4_MainUser.BackColor = global::System.Drawing.Color.FromArgb(210, 228, 242);
            this.txtPg4_MainUser.DoubleValue = 0D;
            this.txtPg4_MainUser.FloatValue = 0F;
            this.txtPg4_MainUser.ForeColor = global::System.Drawing.Color.Black;
            this.txtPg4_MainUser.IntegerValue = 0;
            this.txtPg4_MainUser.Location = new global::System.Drawing.Point(193, 33);
            this.txtPg4_MainUser.MaxDoubleValue = 0D;
            this.txtPg4_MainUser.MaxFloatValue = 0F;
            this.txtPg4_MainUser.MaxIntValue = 0;
            this.txtPg4_MainUser.MaxLength = 50;
            this.txtPg4_MainUser.MaxNumberOfDesimals = 0;
            this.txtPg4_MainUser.MaxValueSet = false;
            this.txtPg4_MainUser.MinDoubleValue = 0D;
            this.txtPg4_MainUser.MinFloatValue = 0F;
            this.txtPg4_MainUser.MinIntValue = 0;
            this.txtPg4_MainUser.MinValueSet = false;
            this.txtPg4_MainUser.Multiplier = 1D;
            this.txtPg4_MainUser.Name = "txtPg4_MainUser";
            this.txtPg4_MainUser.ReadOnly = true;
            this.txtPg4_MainUser.ReadOnlyColour = global::FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg4_MainUser.Size = new global::System.Drawing.Size(132, 20);
            this.txtPg4_MainUser.StringValue = "";
            this.txtPg4_MainUser.TabIndex = 35;
            this.txtPg4_MainUser.ValueType = global::FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // txtPg4_UsrMod
            // 
            this.txtPg4_UsrMod.AcceptsReturn = true;
            this.txtPg4_UsrMod.BackColor = global::System.Drawing.Color.FromArgb(210, 228, 242);
            this.txtPg4_UsrMod.DoubleValue = 0D;
            this.txtPg4_UsrMod.FloatValue = 0F;
            this.txtPg4_UsrMod.ForeColor = global::System.Drawing.Color.Black;
            this.txtPg4_UsrMod.IntegerValue = 0;
            this.txtPg4_UsrMod.Location = new global::System.Drawing.Point(193, 81);
            this.txtPg4_UsrMod.MaxDoubleValue = 0D;
            this.txtPg4_UsrMod.MaxFloatValue = 0F;
            this.txtPg4_UsrMod.MaxIntValue = 0;
            this.txtPg4_UsrMod.MaxNumberOfDesimals = 0;
            this.txtPg4_UsrMod.MaxValueSet = false;
            this.txtPg4_UsrMod.MinDoubleValue = 0D;
            this.txtPg4_UsrMod.MinFloatValue = 0F;
            this.txtPg4_UsrMod.MinIntValue = 0;
            this.txtPg4_UsrMod.MinValueSet = false;
            this.txtPg4_UsrMod.Multiline = true;
            this.txtPg4_UsrMod.Multiplier = 1D;
            this.txtPg4_UsrMod.Name = "txtPg4_UsrMod";
            this.txtPg4_UsrMod.ReadOnly = true;
            this.txtPg4_UsrMod.ReadOnlyColour = global::FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg4_UsrMod.ScrollBars = global::System.Windows.Forms.ScrollBars.Both;
            this.txtPg4_UsrMod.Size = new global::System.Drawing.Size(199, 150);
            this.txtPg4_UsrMod.StringValue = "";
            this.txtPg4_UsrMod.TabIndex = 32;
            this.txtPg4_UsrMod.ValueType = global::FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new global::System.Drawing.Point(6, 10);
            this.label24.Name = "label24";
            this.label24.Size = new global::System.Drawing.Size(86, 13);
            this.label24.TabIndex = 33;
            this.label24.Text = "Installation name";
            this.label24.UseMnemonic = false;
            // 
            // txtPg4_InstallationName
            // 
            this.txtPg4_InstallationName.BackColor = global::System.Drawing.Color.FromArgb(210, 228, 242);
            this.txtPg4_InstallationName.DoubleValue = 0D;
            this.txtPg4_InstallationName.FloatValue = 0F;
            this.txtPg4_InstallationName.ForeColor = global::System.Drawing.Color.Black;
            this.txtPg4_InstallationName.IntegerValue = 0;
            this.txtPg4_InstallationName.Location = new global::System.Drawing.Point(193, 7);
            this.txtPg4_InstallationName.MaxDoubleValue = 0D;
            this.txtPg4_InstallationName.MaxFloatValue = 0F;
            this.txtPg4_InstallationName.MaxIntValue = 0;
            this.txtPg4_InstallationName.MaxLength = 50;
            this.txtPg4_InstallationName.MaxNumberOfDesimals = 0;
            this.txtPg4_InstallationName.MaxValueSet = false;
            this.txtPg4_InstallationName.MinDoubleValue = 0D;
            this.txtPg4_InstallationName.MinFloatValue = 0F;
            this.txtPg4_InstallationName.MinIntValue = 0;
            this.txtPg4_InstallationName.MinValueSet = false;
            this.txtPg4_InstallationName.Multiplier = 1D;
            this.txtPg4_InstallationName.Name = "txtPg4_InstallationName";
            this.txtPg4_InstallationName.ReadOnly = true;
            this.txtPg4_InstallationName.ReadOnlyColour = global::FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg4_InstallationName.Size = new global::System.Drawing.Size(392, 20);
            this.txtPg4_InstallationName.StringValue = "";
            this.txtPg4_InstallationName.TabIndex = 32;
            this.txtPg4_InstallationName.ValueType = global::FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // txtPg4_Log
            // 
            this.txtPg4_Log.AcceptsReturn = true;
            this.txtPg4_Log.BackColor = global::System.Drawing.Color.FromArgb(210, 228, 242);
            this.txtPg4_Log.DoubleValue = 0D;
            this.txtPg4_Log.FloatValue = 0F;
            this.txtPg4_Log.ForeColor = global::System.Drawing.Color.Black;
            this.txtPg4_Log.IntegerValue = 0;
            this.txtPg4_Log.Location = new global::System.Drawing.Point(6, 260);
            this.txtPg4_Log.MaxDoubleValue = 0D;
            this.txtPg4_Log.MaxFloatValue = 0F;
            this.txtPg4_Log.MaxIntValue = 0;
            this.txtPg4_Log.MaxNumberOfDesimals = 0;
            this.txtPg4_Log.MaxValueSet = false;
            this.txtPg4_Log.MinDoubleValue = 0D;
            this.txtPg4_Log.MinFloatValue = 0F;
            this.txtPg4_Log.MinIntValue = 0;
            this.txtPg4_Log.MinValueSet = false;
            this.txtPg4_Log.Multiline = true;
            this.txtPg4_Log.Multiplier = 1D;
            this.txtPg4_Log.Name = "txtPg4_Log";
            this.txtPg4_Log.ReadOnly = true;
            this.txtPg4_Log.ReadOnlyColour = global::FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg4_Log.ScrollBars = global::System.Windows.Forms.ScrollBars.Both;
            this.txtPg4_Log.Size = new global::System.Drawing.Size(803, 395);
            this.txtPg4_Log.StringValue = "";
            this.txtPg4_Log.TabIndex = 31;
            this.txtPg4_Log.ValueType = global::FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // btnCheckOut
            // 
            this.btnCheckOut.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCheckOut.Location = new global::System.Drawing.Point(9, 426);
            this.btnCheckOut.Name = "btnCheckOut";
            this.btnCheckOut.Size = new global::System.Drawing.Size(147, 29);
            this.btnCheckOut.TabIndex = 36;
            this.btnCheckOut.Text = "Check out";
            this.btnCheckOut.UseMnemonic = false;
            this.btnCheckOut.UseVisualStyleBackColor = true;
            this.btnCheckOut.Click += new global::System.EventHandler(this.btnCheckOut_Click);
            // 
            // btnCheckIn
            // 
            this.btnCheckIn.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCheckIn.Location = new global::System.Drawing.Point(9, 461);
            this.btnCheckIn.Name = "btnCheckIn";
            this.btnCheckIn.Size = new global::System.Drawing.Size(147, 29);
            this.btnCheckIn.TabIndex = 37;
            this.btnCheckIn.Text = "Check in";
            this.btnCheckIn.UseMnemonic = false;
            this.btnCheckIn.UseVisualStyleBackColor = true;
            this.btnCheckIn.Click += new global::System.EventHandler(this.btnCheckIn_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new global::System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new global::System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // lblStatic46
            // 
            this.lblStatic46.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left)));
            this.lblStatic46.AutoSize = true;
            this.lblStatic46.Location = new global::System.Drawing.Point(170, 699);
            this.lblStatic46.Name = "lblStatic46";
            this.lblStatic46.Size = new global::System.Drawing.Size(83, 13);
            this.lblStatic46.TabIndex = 41;
            this.lblStatic46.Text = "Number of listed";
            this.lblStatic46.UseMnemonic = false;
            // 
            // txtFebNum
            // 
            this.txtFebNum.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left)));
            this.txtFebNum.BackColor = global::System.Drawing.Color.FromArgb(210, 228, 242);
            this.txtFebNum.DoubleValue = 0D;
            this.txtFebNum.FloatValue = 0F;
            this.txtFebNum.ForeColor = global::System.Drawing.Color.Black;
            this.txtFebNum.IntegerValue = 0;
            this.txtFebNum.Location = new global::System.Drawing.Point(260, 696);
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
            this.txtFebNum.ReadOnlyColour = global::FebGui.WinForms.FebEditColourType.Normal;
            this.txtFebNum.ScrollBars = global::System.Windows.Forms.ScrollBars.Horizontal;
            this.txtFebNum.Size = new global::System.Drawing.Size(58, 20);
            this.txtFebNum.StringValue = "";
            this.txtFebNum.TabIndex = 40;
            this.txtFebNum.Text = "0";
            this.txtFebNum.ValueType = global::FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.exportToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.checkOutToolStripMenuItem,
            this.removeFromProjectToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.adminToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new global::System.Drawing.Size(187, 158);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Image = global::TalmeRa.Properties.Resources.Open_16;
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new global::System.Drawing.Size(186, 22);
            this.openToolStripMenuItem.Text = "Open";
            this.openToolStripMenuItem.Click += new global::System.EventHandler(this.btnOpenInst_Click);
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.Image = global::TalmeRa.Properties.Resources.data_down_16;
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.Size = new global::System.Drawing.Size(186, 22);
            this.exportToolStripMenuItem.Text = "Export";
            this.exportToolStripMenuItem.Click += new global::System.EventHandler(this.btnExportInst_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Image = global::TalmeRa.Properties.Resources.cancel1;
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new global::System.Drawing.Size(186, 22);
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new global::System.EventHandler(this.btnDeleteInst_Click);
            // 
            // checkOutToolStripMenuItem
            // 
            this.checkOutToolStripMenuItem.Name = "checkOutToolStripMenuItem";
            this.checkOutToolStripMenuItem.Size = new global::System.Drawing.Size(186, 22);
            this.checkOutToolStripMenuItem.Text = "Check out";
            this.checkOutToolStripMenuItem.Click += new global::System.EventHandler(this.btnCheckOut_Click);
            // 
            // removeFromProjectToolStripMenuItem
            // 
            this.removeFromProjectToolStripMenuItem.Image = global::TalmeRa.Properties.Resources.fjerne1;
            this.removeFromProjectToolStripMenuItem.Name = "removeFromProjectToolStripMenuItem";
            this.removeFromProjectToolStripMenuItem.Size = new global::System.Drawing.Size(186, 22);
            this.removeFromProjectToolStripMenuItem.Text = "Remove from project";
            this.removeFromProjectToolStripMenuItem.Click += new global::System.EventHandler(this.removeFromProjectToolStripMenuItem_Click);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Image = global::TalmeRa.Properties.Resources.copy1;
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new global::System.Drawing.Size(186, 22);
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.Click += new global::System.EventHandler(this.btnCopyInst_Click);
            // 
            // adminToolStripMenuItem
            // 
            this.adminToolStripMenuItem.Name = "adminToolStripMenuItem";
            this.adminToolStripMenuItem.Size = new global::System.Drawing.Size(186, 22);
            this.adminToolStripMenuItem.Text = "Admin";
            this.adminToolStripMenuItem.Click += new global::System.EventHandler(this.btnAdmin_Click);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.newProjectToolStripMenuItem,
            this.deleteProjectToolStripMenuItem,
            this.changeNameToolStripMenuItem,
            this.addProjectToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new global::System.Drawing.Size(217, 92);
            // 
            // newProjectToolStripMenuItem
            // 
            this.newProjectToolStripMenuItem.Image = global::TalmeRa.Properties.Resources.ny1;
            this.newProjectToolStripMenuItem.Name = "newProjectToolStripMenuItem";
            this.newProjectToolStripMenuItem.Size = new global::System.Drawing.Size(216, 22);
            this.newProjectToolStripMenuItem.Text = "New project";
            this.newProjectToolStripMenuItem.Click += new global::System.EventHandler(this.addProjectToolStripMenuItem_Click);
            // 
            // deleteProjectToolStripMenuItem
            // 
            this.deleteProjectToolStripMenuItem.Image = global::TalmeRa.Properties.Resources.cancel1;
            this.deleteProjectToolStripMenuItem.Name = "deleteProjectToolStripMenuItem";
            this.deleteProjectToolStripMenuItem.Size = new global::System.Drawing.Size(216, 22);
            this.deleteProjectToolStripMenuItem.Text = "Delete project";
            this.deleteProjectToolStripMenuItem.Click += new global::System.EventHandler(this.deleteProjectToolStripMenuItem_Click);
            // 
            // changeNameToolStripMenuItem
            // 
            this.changeNameToolStripMenuItem.Image = global::TalmeRa.Properties.Resources.data1;
            this.changeNameToolStripMenuItem.Name = "changeNameToolStripMenuItem";
            this.changeNameToolStripMenuItem.Size = new global::System.Drawing.Size(216, 22);
            this.changeNameToolStripMenuItem.Text = "Change name";
            this.changeNameToolStripMenuItem.Click += new global::System.EventHandler(this.changeNameToolStripMenuItem_Click);
            // 
            // addProjectToolStripMenuItem
            // 
            this.addProjectToolStripMenuItem.Name = "addProjectToolStripMenuItem";
            this.addProjectToolStripMenuItem.Size = new global::System.Drawing.Size(216, 22);
            this.addProjectToolStripMenuItem.Text = "Add installations to project";
            this.addProjectToolStripMenuItem.Click += new global::System.EventHandler(this.addProjectToolStripMenuItem_Click_1);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Image = global::TalmeRa.Properties.Resources.exit;
            this.btnClose.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new global::System.Drawing.Point(9, 688);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new global::System.Drawing.Size(147, 29);
            this.btnClose.TabIndex = 38;
            this.btnClose.Text = "Close";
            this.btnClose.UseMnemonic = false;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new global::System.EventHandler(this.btnClose_Click);
            // 
            // btnExportInst
            // 
            this.btnExportInst.Image = global::TalmeRa.Properties.Resources.data_down_16;
            this.btnExportInst.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExportInst.Location = new global::System.Drawing.Point(9, 321);
            this.btnExportInst.Name = "btnExportInst";
            this.btnExportInst.Size = new global::System.Drawing.Size(147, 29);
            this.btnExportInst.TabIndex = 35;
            this.btnExportInst.Text = "Export";
            this.btnExportInst.UseMnemonic = false;
            this.btnExportInst.UseVisualStyleBackColor = true;
            this.btnExportInst.Click += new global::System.EventHandler(this.btnExportInst_Click);
            // 
            // btnDeleteInst
            // 
            this.btnDeleteInst.Image = global::TalmeRa.Properties.Resources.cancel1;
            this.btnDeleteInst.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDeleteInst.Location = new global::System.Drawing.Point(9, 391);
            this.btnDeleteInst.Name = "btnDeleteInst";
            this.btnDeleteInst.Size = new global::System.Drawing.Size(147, 29);
            this.btnDeleteInst.TabIndex = 34;
            this.btnDeleteInst.Text = "Delete";
            this.btnDeleteInst.UseMnemonic = false;
            this.btnDeleteInst.UseVisualStyleBackColor = true;
            this.btnDeleteInst.Click += new global::System.EventHandler(this.btnDeleteInst_Click);
            // 
            // btnCopyInst
            // 
            this.btnCopyInst.Image = global::TalmeRa.Properties.Resources.copy1;
            this.btnCopyInst.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCopyInst.Location = new global::System.Drawing.Point(9, 356);
            this.btnCopyInst.Name = "btnCopyInst";
            this.btnCopyInst.Size = new global::System.Drawing.Size(147, 29);
            this.btnCopyInst.TabIndex = 33;
            this.btnCopyInst.Text = "Copy";
            this.btnCopyInst.UseMnemonic = false;
            this.btnCopyInst.UseVisualStyleBackColor = true;
            this.btnCopyInst.Click += new global::System.EventHandler(this.btnCopyInst_Click);
            // 
            // btnImportInst
            // 
            this.btnImportInst.Image = global::TalmeRa.Properties.Resources.data_up_16;
            this.btnImportInst.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImportInst.Location = new global::System.Drawing.Point(9, 286);
            this.btnImportInst.Name = "btnImportInst";
            this.btnImportInst.Size = new global::System.Drawing.Size(147, 29);
            this.btnImportInst.TabIndex = 32;
            this.btnImportInst.Text = "Import";
            this.btnImportInst.UseMnemonic = false;
            this.btnImportInst.UseVisualStyleBackColor = true;
            this.btnImportInst.Click += new global::System.EventHandler(this.btnImportInst_Click);
            // 
            // btnNewInst
            // 
            this.btnNewInst.Image = global::TalmeRa.Properties.Resources.ny1;
            this.btnNewInst.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNewInst.Location = new global::System.Drawing.Point(9, 251);
            this.btnNewInst.Name = "btnNewInst";
            this.btnNewInst.Size = new global::System.Drawing.Size(147, 29);
            this.btnNewInst.TabIndex = 29;
            this.btnNewInst.Text = "New";
            this.btnNewInst.UseMnemonic = false;
            this.btnNewInst.UseVisualStyleBackColor = true;
            this.btnNewInst.Click += new global::System.EventHandler(this.btnNewInst_Click);
            // 
            // btnOpenInst
            // 
            this.btnOpenInst.Image = global::TalmeRa.Properties.Resources.Open_16;
            this.btnOpenInst.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOpenInst.Location = new global::System.Drawing.Point(9, 216);
            this.btnOpenInst.Name = "btnOpenInst";
            this.btnOpenInst.Size = new global::System.Drawing.Size(147, 29);
            this.btnOpenInst.TabIndex = 28;
            this.btnOpenInst.Text = "Open";
            this.btnOpenInst.UseMnemonic = false;
            this.btnOpenInst.UseVisualStyleBackColor = true;
            this.btnOpenInst.Click += new global::System.EventHandler(this.btnOpenInst_Click);
            // 
            // btnInstPrint
            // 
            this.btnInstPrint.Image = global::TalmeRa.Properties.Resources.print1;
            this.btnInstPrint.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInstPrint.Location = new global::System.Drawing.Point(9, 146);
            this.btnInstPrint.Name = "btnInstPrint";
            this.btnInstPrint.Size = new global::System.Drawing.Size(147, 29);
            this.btnInstPrint.TabIndex = 15;
            this.btnInstPrint.Text = "Print";
            this.btnInstPrint.UseMnemonic = false;
            this.btnInstPrint.UseVisualStyleBackColor = true;
            this.btnInstPrint.Click += new global::System.EventHandler(this.btnInstPrint_Click);
            // 
            // btnHistory
            // 
            this.btnHistory.BackColor = global::System.Drawing.SystemColors.Window;
            this.btnHistory.Image = global::TalmeRa.Properties.Resources.data1;
            this.btnHistory.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHistory.Location = new global::System.Drawing.Point(9, 111);
            this.btnHistory.Name = "btnHistory";
            this.btnHistory.Size = new global::System.Drawing.Size(147, 29);
            this.btnHistory.TabIndex = 14;
            this.btnHistory.Text = "History";
            this.btnHistory.UseMnemonic = false;
            this.btnHistory.UseVisualStyleBackColor = true;
            this.btnHistory.Click += new global::System.EventHandler(this.btnHistory_Click);
            // 
            // btnInstData
            // 
            this.btnInstData.BackColor = global::System.Drawing.SystemColors.Window;
            this.btnInstData.Image = global::TalmeRa.Properties.Resources.data1;
            this.btnInstData.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInstData.Location = new global::System.Drawing.Point(9, 76);
            this.btnInstData.Name = "btnInstData";
            this.btnInstData.Size = new global::System.Drawing.Size(147, 29);
            this.btnInstData.TabIndex = 13;
            this.btnInstData.Text = "Installation data";
            this.btnInstData.UseMnemonic = false;
            this.btnInstData.UseVisualStyleBackColor = true;
            this.btnInstData.Visible = false;
            this.btnInstData.Click += new global::System.EventHandler(this.btnInstData_Click);
            // 
            // btnInstDef
            // 
            this.btnInstDef.BackColor = global::System.Drawing.SystemColors.Window;
            this.btnInstDef.Image = global::TalmeRa.Properties.Resources.data1;
            this.btnInstDef.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInstDef.Location = new global::System.Drawing.Point(9, 41);
            this.btnInstDef.Name = "btnInstDef";
            this.btnInstDef.Size = new global::System.Drawing.Size(147, 29);
            this.btnInstDef.TabIndex = 12;
            this.btnInstDef.Text = "Definition";
            this.btnInstDef.UseMnemonic = false;
            this.btnInstDef.UseVisualStyleBackColor = true;
            this.btnInstDef.Visible = false;
            this.btnInstDef.Click += new global::System.EventHandler(this.btnInstDef_Click);
            // 
            // btnInstList
            // 
            this.btnInstList.BackColor = global::System.Drawing.SystemColors.Window;
            this.btnInstList.Image = global::TalmeRa.Properties.Resources.list1;
            this.btnInstList.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInstList.Location = new global::System.Drawing.Point(9, 6);
            this.btnInstList.Name = "btnInstList";
            this.btnInstList.Size = new global::System.Drawing.Size(147, 29);
            this.btnInstList.TabIndex = 11;
            this.btnInstList.Text = "List";
            this.btnInstList.UseMnemonic = false;
            this.btnInstList.UseVisualStyleBackColor = true;
            this.btnInstList.Click += new global::System.EventHandler(this.btnInstList_Click);
            // 
            // btnAdmin
            // 
            this.btnAdmin.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdmin.Location = new global::System.Drawing.Point(9, 496);
            this.btnAdmin.Name = "btnAdmin";
            this.btnAdmin.Size = new global::System.Drawing.Size(147, 29);
            this.btnAdmin.TabIndex = 47;
            this.btnAdmin.Text = "Admin";
            this.btnAdmin.UseMnemonic = false;
            this.btnAdmin.UseVisualStyleBackColor = true;
            this.btnAdmin.Visible = false;
            this.btnAdmin.Click += new global::System.EventHandler(this.btnAdmin_Click);
            // 
            // txtStatus
            // 
            this.txtStatus.BackColor = global::System.Drawing.SystemColors.Window;
            this.txtStatus.Location = new global::System.Drawing.Point(9, 531);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.ReadOnly = true;
            this.txtStatus.ScrollBars = global::System.Windows.Forms.RichTextBoxScrollBars.None;
            this.txtStatus.Size = new global::System.Drawing.Size(147, 151);
            this.txtStatus.TabIndex = 49;
            this.txtStatus.Text = "";
            // 
            // btnFebFirst
            // 
            this.btnFebFirst.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom;
            this.btnFebFirst.Image = global::TalmeRa.Properties.Resources.PreviousFirst1;
            this.btnFebFirst.Location = new global::System.Drawing.Point(341, 692);
            this.btnFebFirst.Name = "btnFebFirst";
            this.btnFebFirst.Size = new global::System.Drawing.Size(24, 27);
            this.btnFebFirst.TabIndex = 51;
            this.btnFebFirst.UseVisualStyleBackColor = true;
            this.btnFebFirst.Click += new global::System.EventHandler(this.btnFebFirst_Click);
            // 
            // btnFebLast
            // 
            this.btnFebLast.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom;
            this.btnFebLast.Image = global::TalmeRa.Properties.Resources.siste1;
            this.btnFebLast.Location = new global::System.Drawing.Point(437, 692);
            this.btnFebLast.Name = "btnFebLast";
            this.btnFebLast.Size = new global::System.Drawing.Size(24, 27);
            this.btnFebLast.TabIndex = 54;
            this.btnFebLast.UseVisualStyleBackColor = true;
            this.btnFebLast.Click += new global::System.EventHandler(this.btnFebLast_Click);
            // 
            // btnFebNext
            // 
            this.btnFebNext.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom;
            this.btnFebNext.Image = global::TalmeRa.Properties.Resources.neste1;
            this.btnFebNext.Location = new global::System.Drawing.Point(403, 692);
            this.btnFebNext.Name = "btnFebNext";
            this.btnFebNext.Size = new global::System.Drawing.Size(24, 27);
            this.btnFebNext.TabIndex = 53;
            this.btnFebNext.UseVisualStyleBackColor = true;
            this.btnFebNext.Click += new global::System.EventHandler(this.btnFebNext_Click);
            // 
            // btnFebPrevious
            // 
            this.btnFebPrevious.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom;
            this.btnFebPrevious.Image = global::TalmeRa.Properties.Resources.Previous;
            this.btnFebPrevious.Location = new global::System.Drawing.Point(373, 692);
            this.btnFebPrevious.Name = "btnFebPrevious";
            this.btnFebPrevious.Size = new global::System.Drawing.Size(24, 27);
            this.btnFebPrevious.TabIndex = 52;
            this.btnFebPrevious.UseVisualStyleBackColor = true;
            this.btnFebPrevious.Click += new global::System.EventHandler(this.btnFebPrevious_Click);
            // 
            // lblStatic47
            // 
            this.lblStatic47.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom;
            this.lblStatic47.AutoSize = true;
            this.lblStatic47.Location = new global::System.Drawing.Point(481, 699);
            this.lblStatic47.Name = "lblStatic47";
            this.lblStatic47.Size = new global::System.Drawing.Size(76, 13);
            this.lblStatic47.TabIndex = 55;
            this.lblStatic47.Text = "Active position";
            // 
            // txtFebPos
            // 
            this.txtFebPos.AcceptsReturn = true;
            this.txtFebPos.AcceptsTab = true;
            this.txtFebPos.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom;
            this.txtFebPos.BackColor = global::System.Drawing.Color.White;
            this.txtFebPos.DoubleValue = 0D;
            this.txtFebPos.FloatValue = 0F;
            this.txtFebPos.ForeColor = global::System.Drawing.Color.Black;
            this.txtFebPos.IntegerValue = 0;
            this.txtFebPos.Location = new global::System.Drawing.Point(569, 696);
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
            this.txtFebPos.ReadOnlyColour = global::FebGui.WinForms.FebEditColourType.Normal;
            this.txtFebPos.ScrollBars = global::System.Windows.Forms.ScrollBars.Horizontal;
            this.txtFebPos.Size = new global::System.Drawing.Size(60, 20);
            this.txtFebPos.StringValue = "";
            this.txtFebPos.TabIndex = 50;
            this.txtFebPos.Text = "0";
            this.txtFebPos.ValueType = global::FebGui.WinForms.FebEditValueType.IntegerValue;
            this.txtFebPos.KeyUp += new global::System.Windows.Forms.KeyEventHandler(this.txtFebPos_KeyUp);
            // 
            // TalmeRaFrm
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = global::System.Drawing.SystemColors.Window;
            this.ClientSize = new global::System.Drawing.Size(1007, 728);
            this.Controls.Add(this.btnFebFirst);
            this.Controls.Add(this.btnFebLast);
            this.Controls.Add(this.btnFebNext);
            this.Controls.Add(this.btnFebPrevious);
            this.Controls.Add(this.lblStatic47);
            this.Controls.Add(this.txtFebPos);
            this.Controls.Add(this.txtStatus);
            this.Controls.Add(this.btnAdmin);
            this.Controls.Add(this.lblStatic46);
            this.Controls.Add(this.txtFebNum);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnCheckIn);
            this.Controls.Add(this.btnCheckOut);
            this.Controls.Add(this.btnExportInst);
            this.Controls.Add(this.btnDeleteInst);
            this.Controls.Add(this.btnCopyInst);
            this.Controls.Add(this.btnImportInst);
            this.Controls.Add(this.btnNewInst);
            this.Controls.Add(this.btnOpenInst);
            this.Controls.Add(this.btnInstPrint);
            this.Controls.Add(this.btnHistory);
            this.Controls.Add(this.btnInstData);
            this.Controls.Add(this.btnInstDef);
            this.Controls.Add(this.btnInstList);
            this.Controls.Add(this.tabControl1);
            this.KeyPreview = true;
            this.MaximumSize = new global::System.Drawing.Size(1023, 767);
            this.MinimizeBox = false;
            this.MinimumSize = new global::System.Drawing.Size(1023, 767);
            this.Name = "TalmeRaFrm";
            this.ShowIcon = false;
            this.Text = "Installation registry";
            this.Load += new global::System.EventHandler(this.TalmeRaFrm_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.dataGridViewInst)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.febInstVMBindingSource)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.grpPg2_Client.ResumeLayout(false);
            this.grpPg2_Client.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
