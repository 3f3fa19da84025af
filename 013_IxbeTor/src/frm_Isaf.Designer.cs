using System.Drawing;
using System.Windows.Forms;

namespace IxbeTor
{
    partial class frm_Isaf
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private ToolStripButton ToolButton(string name, string text, Image image)
        {
            return new ToolStripButton(text, image) { Name = name, DisplayStyle = ToolStripItemDisplayStyle.ImageAndText };
        }

        private TextBox Field(Control page, string name, string label, int row, int col = 0, bool multiLine = false)
        {
            int x = 8 + col * 330;
            int y = 10 + row * 26;
            page.Controls.Add(new Label { Text = label, Location = new Point(x, y + 3), Size = new Size(130, 20) });
            var txt = new TextBox { Name = name, Location = new Point(x + 134, y), Size = new Size(180, 20), Multiline = multiLine };
            if (multiLine)
                txt.Size = new Size(510, 60);
            page.Controls.Add(txt);
            return txt;
        }

        private PriletixRoCheckBox Check(Control page, string name, string text, int row, int col)
        {
            var chk = new PriletixRoCheckBox { Name = name, Text = text, Location = new Point(8 + col * 220, 10 + row * 26), Size = new Size(210, 22) };
            page.Controls.Add(chk);
            return chk;
        }

        private ComboBox Combo(Control page, string name, string label, int row, int col, params string[] items)
        {
            int x = 8 + col * 330;
            int y = 10 + row * 26;
            page.Controls.Add(new Label { Text = label, Location = new Point(x, y + 3), Size = new Size(130, 20) });
            var cmb = new ComboBox { Name = name, DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(x + 134, y), Size = new Size(180, 21) };
            cmb.Items.AddRange(items);
            page.Controls.Add(cmb);
            return cmb;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bsIsaf = new BindingSource(this.components);
            this.bsPart = new BindingSource(this.components);
            this.bsInstaller = new BindingSource(this.components);
            this.bsUtility = new BindingSource(this.components);

            // tool bar
            this.toolStrip = new ToolStrip { Name = "toolStrip", GripStyle = ToolStripGripStyle.Hidden };
            this.btnNew = ToolButton("btnNew", "New", Properties.Resources.ny1);
            this.btnSave = ToolButton("btnSave", "Save", Properties.Resources.lagre1);
            this.btnDelete = ToolButton("btnDelete", "Delete", Properties.Resources.fjerne1);
            this.btnSend = ToolButton("btnSend", "Send", Properties.Resources.hand_share);
            this.btnSendFinal = ToolButton("btnSendFinal", "Report finished", Properties.Resources.send_final);
            this.btnImport = ToolButton("btnImport", "Import", Properties.Resources.mail_get16);
            this.btnPrint = ToolButton("btnPrint", "Print", Properties.Resources.print1);
            this.btnTransfer = ToolButton("btnTransfer", "Transfer to installation", Properties.Resources.Actions_go_next_icon);
            this.btnClose = ToolButton("btnClose", "Close", Properties.Resources.exit);
            this.toolStrip.Items.AddRange(new ToolStripItem[] { btnNew, btnSave, btnDelete, new ToolStripSeparator(), btnSend, btnSendFinal,
                btnImport, new ToolStripSeparator(), btnPrint, btnTransfer, new ToolStripSeparator(), btnClose });
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            this.btnSendFinal.Click += new System.EventHandler(this.btnSendFinal_Click);
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnTransfer.Click += new System.EventHandler(this.btnTransfer_Click);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);

            // filter
            this.filterStrip = new ToolStrip { Name = "filterStrip", GripStyle = ToolStripGripStyle.Hidden };
            this.cmbFilterType = new ToolStripComboBox { Name = "cmbFilterType", DropDownStyle = ComboBoxStyle.DropDownList };
            this.cmbFilterType.Items.AddRange(new object[] { "All", "Manual", "Electronic" });
            this.cmbFilterState = new ToolStripComboBox { Name = "cmbFilterState", DropDownStyle = ComboBoxStyle.DropDownList };
            this.cmbFilterState.Items.AddRange(new object[] { "All", "In work", "Prepared", "Sent", "Received", "Finished" });
            this.cmbFilterAccept = new ToolStripComboBox { Name = "cmbFilterAccept", DropDownStyle = ComboBoxStyle.DropDownList };
            this.cmbFilterAccept.Items.AddRange(new object[] { "All replies", "Accepted", "Rejected", "Information needed" });
            this.btnFilterUtility = new ToolStripButton("To utility", Properties.Resources.utility10) { Name = "btnFilterUtility", CheckOnClick = true };
            this.btnFilterDle = new ToolStripButton("To inspectorate", Properties.Resources.inspect10) { Name = "btnFilterDle", CheckOnClick = true };
            this.txtSearch = new ToolStripTextBox { Name = "txtSearch" };
            this.btnSearch = new ToolStripButton("Search", Properties.Resources.search1) { Name = "btnSearch" };
            this.filterStrip.Items.AddRange(new ToolStripItem[] { cmbFilterType, cmbFilterState, cmbFilterAccept, btnFilterUtility, btnFilterDle,
                new ToolStripSeparator(), txtSearch, btnSearch });
            this.cmbFilterType.SelectedIndexChanged += new System.EventHandler(this.Filter_Changed);
            this.cmbFilterState.SelectedIndexChanged += new System.EventHandler(this.Filter_Changed);
            this.cmbFilterAccept.SelectedIndexChanged += new System.EventHandler(this.Filter_Changed);
            this.btnFilterUtility.Click += new System.EventHandler(this.Filter_Changed);
            this.btnFilterDle.Click += new System.EventHandler(this.Filter_Changed);
            this.btnSearch.Click += new System.EventHandler(this.Filter_Changed);

            // register list
            this.IsafGridView = new DataGridView
            {
                Name = "IsafGridView",
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
                MultiSelect = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                BackgroundColor = SystemColors.Window,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells,
            };
            this.IsafGridView.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(210, 228, 242);
            this.IsafGridView.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.IsafGridView_DataBindingComplete);
            this.IsafGridView.SelectionChanged += new System.EventHandler(this.IsafGridView_SelectionChanged);
            this.IsafGridView.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.IsafGridView_ColumnHeaderMouseClick);

            // editor
            this.tabEdit = new TabControl { Name = "tabEdit", Dock = DockStyle.Fill };
            this.tabApplication = new TabPage("Application") { Name = "tabApplication" };
            this.tabPart = new TabPage("Installation") { Name = "tabPart" };
            this.tabReply = new TabPage("Reply from utility") { Name = "tabReply" };
            this.tabAll = new TabPage("All fields") { Name = "tabAll" };
            this.tabEdit.TabPages.AddRange(new TabPage[] { tabApplication, tabPart, tabReply, tabAll });

            this.lblState = new Label { Name = "lblState", Location = new Point(8, 10), Size = new Size(640, 20) };
            this.tabApplication.Controls.Add(this.lblState);
            this.txtInstallationName = Field(tabApplication, "txtInstallationName", "Installation", 1);
            this.txtReferenceNo = Field(tabApplication, "txtReferenceNo", "Reference No.", 1, 1);
            this.txtInstallationNo = Field(tabApplication, "txtInstallationNo", "Installation No.", 2);
            this.txtNetStation = Field(tabApplication, "txtNetStation", "Net station", 2, 1);
            this.txtMeterNo = Field(tabApplication, "txtMeterNo", "Meter No.", 3);
            this.txtPartCount = Field(tabApplication, "txtPartCount", "Number of installations", 3, 1);
            this.txtInstallerName = Field(tabApplication, "txtInstallerName", "Installer", 4);
            this.txtInstallerEmail = Field(tabApplication, "txtInstallerEmail", "Installer e-mail", 4, 1);
            this.txtUtilityName = Field(tabApplication, "txtUtilityName", "Utility", 5);
            this.txtUtilityEmail = Field(tabApplication, "txtUtilityEmail", "Utility e-mail", 5, 1);
            this.chkToUtility = Check(tabApplication, "chkToUtility", "Notice to utility", 6, 0);
            this.chkToDle = Check(tabApplication, "chkToDle", "Notice to inspectorate", 6, 1);
            this.chkNewInstallation = Check(tabApplication, "chkNewInstallation", "New installation", 7, 0);
            this.chkNewPart = Check(tabApplication, "chkNewPart", "New part installation", 7, 1);
            this.chkTemporary = Check(tabApplication, "chkTemporary", "Temporary installation", 7, 2);
            this.chkProtectiveChange = Check(tabApplication, "chkProtectiveChange", "Change of protective device", 8, 0);
            this.chkUsageChange = Check(tabApplication, "chkUsageChange", "Change of usage", 8, 1);
            this.chkMeteringWork = Check(tabApplication, "chkMeteringWork", "Work at the metering point", 8, 2);
            this.txtComments = Field(tabApplication, "txtComments", "Description of the work", 9, 0, true);

            this.cmbPart = Combo(tabPart, "cmbPart", "Installation", 0, 0);
            this.txtPartName = Field(tabPart, "txtPartName", "Name", 1);
            this.txtPartUse = Field(tabPart, "txtPartUse", "Use", 1, 1);
            this.txtStreet = Field(tabPart, "txtStreet", "Street", 2);
            this.txtHouseNo = Field(tabPart, "txtHouseNo", "House No.", 2, 1);
            this.txtPostalCode = Field(tabPart, "txtPostalCode", "Postal code", 3);
            this.lblPostalName = new Label { Name = "lblPostalName", Location = new Point(338, 88), Size = new Size(300, 20) };
            this.tabPart.Controls.Add(this.lblPostalName);
            this.txtMunicipality = Field(tabPart, "txtMunicipality", "Municipality No.", 4);
            this.txtGnr = Field(tabPart, "txtGnr", "Cadastral unit No.", 4, 1);
            this.txtBnr = Field(tabPart, "txtBnr", "Property unit No.", 5);
            this.txtFnr = Field(tabPart, "txtFnr", "Leasehold unit No.", 5, 1);
            this.txtPartMeterNo = Field(tabPart, "txtPartMeterNo", "Meter No.", 6);
            this.txtPower = Field(tabPart, "txtPower", "Power demand kW", 6, 1);
            this.txtPartComments = Field(tabPart, "txtPartComments", "Comments", 7, 0, true);
            this.cmbPart.SelectedIndexChanged += new System.EventHandler(this.cmbPart_SelectedIndexChanged);
            this.txtPostalCode.Leave += new System.EventHandler(this.txtPostalCode_Leave);

            this.cmbAccept = Combo(tabReply, "cmbAccept", "Reply", 0, 0, "Accepted", "Rejected", "Information needed", "Information sent");
            this.cmbNetSystem = Combo(tabReply, "cmbNetSystem", "Net system", 1, 0, "IT", "TT", "TN-C-S", "TN-S", "DC");
            this.cmbVoltage = Combo(tabReply, "cmbVoltage", "Voltage", 1, 1, "230", "400");
            this.txtIk3Max = Field(tabReply, "txtIk3Max", "Ik3 max [A]", 2);
            this.txtIk2Min = Field(tabReply, "txtIk2Min", "Ik2 min [A]", 2, 1);
            this.txtIk1Max = Field(tabReply, "txtIk1Max", "Ik1 max [A]", 3);
            this.txtIk1Min = Field(tabReply, "txtIk1Min", "Ik1 min [A]", 3, 1);
            this.txtReplyComments = Field(tabReply, "txtReplyComments", "Comments", 4, 0, true);
            this.cmbAccept.SelectedIndexChanged += new System.EventHandler(this.cmbAccept_SelectedIndexChanged);

            this.pgIsaf = new PropertyGrid { Name = "pgIsaf", Dock = DockStyle.Fill, ToolbarVisible = false };
            this.pgPart = new PropertyGrid { Name = "pgPart", Dock = DockStyle.Right, Width = 330, ToolbarVisible = false };
            this.tabAll.Controls.Add(this.pgIsaf);
            this.tabAll.Controls.Add(this.pgPart);
            this.pgIsaf.PropertyValueChanged += new PropertyValueChangedEventHandler(this.pg_PropertyValueChanged);
            this.pgPart.PropertyValueChanged += new PropertyValueChangedEventHandler(this.pg_PropertyValueChanged);

            this.splitContainer = new SplitContainer { Name = "splitContainer", Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
            this.splitContainer.Panel1.Controls.Add(this.IsafGridView);
            this.splitContainer.Panel2.Controls.Add(this.tabEdit);

            this.openFileDialog = new OpenFileDialog { Filter = "Notice files (*.moi)|*.moi|All files (*.*)|*.*" };

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1000, 700);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.filterStrip);
            this.Controls.Add(this.toolStrip);
            this.Name = "frm_Isaf";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Installation notices";
            this.Load += new System.EventHandler(this.frm_Isaf_Load);
            this.FormClosing += new FormClosingEventHandler(this.frm_Isaf_FormClosing);
        }

        #endregion

        private BindingSource bsIsaf;
        private BindingSource bsPart;
        private BindingSource bsInstaller;
        private BindingSource bsUtility;
        private ToolStrip toolStrip;
        private ToolStripButton btnNew, btnSave, btnDelete, btnSend, btnSendFinal, btnImport, btnPrint, btnTransfer, btnClose;
        private ToolStrip filterStrip;
        private ToolStripComboBox cmbFilterType, cmbFilterState, cmbFilterAccept;
        private ToolStripButton btnFilterUtility, btnFilterDle, btnSearch;
        private ToolStripTextBox txtSearch;
        private DataGridView IsafGridView;
        private SplitContainer splitContainer;
        private TabControl tabEdit;
        private TabPage tabApplication, tabPart, tabReply, tabAll;
        private Label lblState, lblPostalName;
        private TextBox txtInstallationName, txtReferenceNo, txtInstallationNo, txtNetStation, txtMeterNo, txtPartCount,
            txtInstallerName, txtInstallerEmail, txtUtilityName, txtUtilityEmail, txtComments;
        private PriletixRoCheckBox chkToUtility, chkToDle, chkNewInstallation, chkNewPart, chkTemporary, chkProtectiveChange,
            chkUsageChange, chkMeteringWork;
        private ComboBox cmbPart;
        private TextBox txtPartName, txtPartUse, txtStreet, txtHouseNo, txtPostalCode, txtMunicipality, txtGnr, txtBnr, txtFnr,
            txtPartMeterNo, txtPower, txtPartComments;
        private ComboBox cmbAccept, cmbNetSystem, cmbVoltage;
        private TextBox txtIk3Max, txtIk2Min, txtIk1Max, txtIk1Min, txtReplyComments;
        private PropertyGrid pgIsaf, pgPart;
        private OpenFileDialog openFileDialog;
    }
}
