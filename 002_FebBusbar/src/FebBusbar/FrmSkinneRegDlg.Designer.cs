using System.Windows.Forms;
using FebGui.WinForms;

namespace FebBusbar
{
  public partial class FrmSkinneRegDlg : FebDokBaseForm
  {
    #region Windows Form Designer generated code

    private System.ComponentModel.IContainer components = null;

    private FebTabControl tabControl1;
    private TabPage tabPage1;
    private TabPage tabPage2;
    private TabPage tabPage3;

    private FebButton btnSkinneListe;
    private FebButton btnSkinneData;
    private FebButton btnSkinneImpedans;
    private FebButton btnSelect;
    private FebButton btnSkinneNew;
    private FebButton btnSkinneCopy;
    private FebButton btnSkinneDelete;
    private FebButton btnSkinnePrint;
    private FebButton btnClose;
    private FebButton btnFebFirst;
    private FebButton btnFebPrevious;
    private FebButton btnFebNext;
    private FebButton btnFebLast;
    private Label lblFebNum;
    private Label lblFebPos;
    private FebEdit txtFebNum;
    private FebEdit txtFebPos;

    // List page
    private Label lblManufacturer;
    private Label lblIpClass;
    private Label lblMaterial;
    private Label lblBusbarPhases;
    private Label lblNPenArea;
    private ComboBox cboManufacturer;
    private ComboBox cboIpClass;
    private ComboBox cboMaterial;
    private ComboBox cboBusbarPhases;
    private ComboBox cboNPenArea;
    private Button btnReset;
    private CheckBox chkObsolete;
    private CheckBox chkUserDefined;
    private GroupBox grpBusbarList;
    private DataGridView dataGridViewBusbar;
    private DataGridViewTextBoxColumn Manufacturer;
    private DataGridViewTextBoxColumn BusbarTrunkingId;
    private DataGridViewTextBoxColumn IPClass;
    private DataGridViewTextBoxColumn ConductorMaterial;
    private DataGridViewTextBoxColumn NoOfLiveConductors;
    private DataGridViewTextBoxColumn NPENConductorRatio;
    private DataGridViewTextBoxColumn LineConductorCsa;
    private DataGridViewTextBoxColumn NConductorCsa;
    private DataGridViewTextBoxColumn PEConductorCsa;
    private DataGridViewTextBoxColumn MaxVoltageLevel;
    private DataGridViewTextBoxColumn ColIz;
    private DataGridViewCheckBoxColumn IzValid;
    private DataGridViewCheckBoxColumn SelfDefined;
    private DataGridViewTextBoxColumn Obsolete;
    private DataGridViewTextBoxColumn LastModified;
    private BindingSource busbarRegisterBindingSource;

    // Data page
    private FebEdit lblDataFlik;
    private Label lblSkiFab;
    private Label lblSkiTyp;
    private Label lblSkiEln;
    private Label lblSkiMsp;
    private Label lblSkiDriftstmp;
    private Label lblSkiFtv;
    private Label lblSkiPetv;
    private Label lblSkiBel;
    private Label lblSkiIcv;
    private Label lblSkiIkp;
    private Label lblSkiIp;
    private Label lblSkiDato;
    private FebEdit txtSkiFab;
    private FebEdit txtSkiTyp;
    private FebEdit txtSkiEln;
    private FebEdit txtSkiMsp;
    private FebEdit txtSkiDriftstmp;
    private FebEdit txtSkiFtv;
    private FebEdit txtSkiPetv;
    private FebEdit txtSkiBel;
    private FebEdit txtSkiIcv;
    private FebEdit txtSkiIkp;
    private FebEdit txtSkiIp;
    private FebEdit txtSkiDato;
    private CheckBox chkBusbarObsolete;
    private GroupBox grpMaterial;
    private RadioButton rdoSkiCu;
    private RadioButton rdoSkiAl;
    private FebEdit txtAl_Cu;
    private GroupBox grpPhases;
    private RadioButton rdoSkiFaser2;
    private RadioButton rdoSkiFaser3;
    private RadioButton rdoSkiFaser4;
    private FebEdit txtPhasesNo;
    private GroupBox grpNPen;
    private RadioButton rdoSkiHalv;
    private RadioButton rdoSkiFull;
    private FebEdit txtHalf_Full;

    // Impedance page
    private FebEdit lblImpFlik;
    private GroupBox grpImpedance;
    private Label lblImpR;
    private Label lblImpX;
    private Label lblImpPos;
    private Label lblImp0N;
    private Label lblImp0PEN;
    private Label lblImpLivePE;
    private FebEdit txtSkiKr1;
    private FebEdit txtSkiKx1;
    private FebEdit txtSkiKr0n;
    private FebEdit txtSkiKx0n;
    private FebEdit txtSkiKr0pe;
    private FebEdit txtSkiKx0pe;
    private FebEdit txtSkiKrpe;
    private FebEdit txtSkiKxpe;
    private GroupBox grpCorrection;
    private Label lblKfLandscape;
    private Label lblKfPortrait;
    private Label lblKfVertical;
    private FebEdit txtSkiKfLandscape;
    private FebEdit txtSkiKfPortrait;
    private FebEdit txtSkiKfVertical;
    /// <summary>
    /// Temperature correction factors for 10, 15, ... 65 °C, in that order.
    /// </summary>
    private FebEdit[] txtSkiKt;
    private Label[] lblSkiKt;

    private ContextMenuStrip contextMenuStrip1;
    private ToolStripMenuItem toolStripMenuItemSelect;
    private ToolStripMenuItem newToolStripMenuItem;
    private ToolStripMenuItem copyToolStripMenuItem;
    private ToolStripMenuItem toolStripMenuItemData;
    private ToolStripMenuItem toolStripMenuItemImpedanc;

    /// <summary>
    /// Three pages behind hidden tab headers (list, data, impedances), switched by the buttons on
    /// the left; navigation and counters at the bottom.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.tabControl1 = new FebTabControl();
      this.tabPage1 = new TabPage();
      this.tabPage2 = new TabPage();
      this.tabPage3 = new TabPage();
      this.btnSkinneListe = new FebButton(this.components);
      this.btnSkinneData = new FebButton(this.components);
      this.btnSkinneImpedans = new FebButton(this.components);
      this.btnSelect = new FebButton(this.components);
      this.btnSkinneNew = new FebButton(this.components);
      this.btnSkinneCopy = new FebButton(this.components);
      this.btnSkinneDelete = new FebButton(this.components);
      this.btnSkinnePrint = new FebButton(this.components);
      this.btnClose = new FebButton(this.components);
      this.btnFebFirst = new FebButton(this.components);
      this.btnFebPrevious = new FebButton(this.components);
      this.btnFebNext = new FebButton(this.components);
      this.btnFebLast = new FebButton(this.components);
      this.lblFebNum = new Label();
      this.lblFebPos = new Label();
      this.txtFebNum = new FebEdit();
      this.txtFebPos = new FebEdit();
      this.lblManufacturer = new Label();
      this.lblIpClass = new Label();
      this.lblMaterial = new Label();
      this.lblBusbarPhases = new Label();
      this.lblNPenArea = new Label();
      this.cboManufacturer = new ComboBox();
      this.cboIpClass = new ComboBox();
      this.cboMaterial = new ComboBox();
      this.cboBusbarPhases = new ComboBox();
      this.cboNPenArea = new ComboBox();
      this.btnReset = new Button();
      this.chkObsolete = new CheckBox();
      this.chkUserDefined = new CheckBox();
      this.grpBusbarList = new GroupBox();
      this.dataGridViewBusbar = new DataGridView();
      this.Manufacturer = new DataGridViewTextBoxColumn();
      this.BusbarTrunkingId = new DataGridViewTextBoxColumn();
      this.IPClass = new DataGridViewTextBoxColumn();
      this.ConductorMaterial = new DataGridViewTextBoxColumn();
      this.NoOfLiveConductors = new DataGridViewTextBoxColumn();
      this.NPENConductorRatio = new DataGridViewTextBoxColumn();
      this.LineConductorCsa = new DataGridViewTextBoxColumn();
      this.NConductorCsa = new DataGridViewTextBoxColumn();
      this.PEConductorCsa = new DataGridViewTextBoxColumn();
      this.MaxVoltageLevel = new DataGridViewTextBoxColumn();
      this.ColIz = new DataGridViewTextBoxColumn();
      this.IzValid = new DataGridViewCheckBoxColumn();
      this.SelfDefined = new DataGridViewCheckBoxColumn();
      this.Obsolete = new DataGridViewTextBoxColumn();
      this.LastModified = new DataGridViewTextBoxColumn();
      this.busbarRegisterBindingSource = new BindingSource(this.components);
      this.lblDataFlik = new FebEdit();
      this.lblSkiFab = new Label();
      this.lblSkiTyp = new Label();
      this.lblSkiEln = new Label();
      this.lblSkiMsp = new Label();
      this.lblSkiDriftstmp = new Label();
      this.lblSkiFtv = new Label();
      this.lblSkiPetv = new Label();
      this.lblSkiBel = new Label();
      this.lblSkiIcv = new Label();
      this.lblSkiIkp = new Label();
      this.lblSkiIp = new Label();
      this.lblSkiDato = new Label();
      this.txtSkiFab = new FebEdit();
      this.txtSkiTyp = new FebEdit();
      this.txtSkiEln = new FebEdit();
      this.txtSkiMsp = new FebEdit();
      this.txtSkiDriftstmp = new FebEdit();
      this.txtSkiFtv = new FebEdit();
      this.txtSkiPetv = new FebEdit();
      this.txtSkiBel = new FebEdit();
      this.txtSkiIcv = new FebEdit();
      this.txtSkiIkp = new FebEdit();
      this.txtSkiIp = new FebEdit();
      this.txtSkiDato = new FebEdit();
      this.chkBusbarObsolete = new CheckBox();
      this.grpMaterial = new GroupBox();
      this.rdoSkiCu = new RadioButton();
      this.rdoSkiAl = new RadioButton();
      this.txtAl_Cu = new FebEdit();
      this.grpPhases = new GroupBox();
      this.rdoSkiFaser2 = new RadioButton();
      this.rdoSkiFaser3 = new RadioButton();
      this.rdoSkiFaser4 = new RadioButton();
      this.txtPhasesNo = new FebEdit();
      this.grpNPen = new GroupBox();
      this.rdoSkiHalv = new RadioButton();
      this.rdoSkiFull = new RadioButton();
      this.txtHalf_Full = new FebEdit();
      this.lblImpFlik = new FebEdit();
      this.grpImpedance = new GroupBox();
      this.lblImpR = new Label();
      this.lblImpX = new Label();
      this.lblImpPos = new Label();
      this.lblImp0N = new Label();
      this.lblImp0PEN = new Label();
      this.lblImpLivePE = new Label();
      this.txtSkiKr1 = new FebEdit();
      this.txtSkiKx1 = new FebEdit();
      this.txtSkiKr0n = new FebEdit();
      this.txtSkiKx0n = new FebEdit();
      this.txtSkiKr0pe = new FebEdit();
      this.txtSkiKx0pe = new FebEdit();
      this.txtSkiKrpe = new FebEdit();
      this.txtSkiKxpe = new FebEdit();
      this.grpCorrection = new GroupBox();
      this.lblKfLandscape = new Label();
      this.lblKfPortrait = new Label();
      this.lblKfVertical = new Label();
      this.txtSkiKfLandscape = new FebEdit();
      this.txtSkiKfPortrait = new FebEdit();
      this.txtSkiKfVertical = new FebEdit();
      this.txtSkiKt = new FebEdit[12];
      this.lblSkiKt = new Label[12];
      for (int i = 0; i < 12; i++)
      {
        this.txtSkiKt[i] = new FebEdit();
        this.lblSkiKt[i] = new Label();
      }
      this.contextMenuStrip1 = new ContextMenuStrip(this.components);
      this.toolStripMenuItemSelect = new ToolStripMenuItem();
      this.newToolStripMenuItem = new ToolStripMenuItem();
      this.copyToolStripMenuItem = new ToolStripMenuItem();
      this.toolStripMenuItemData = new ToolStripMenuItem();
      this.toolStripMenuItemImpedanc = new ToolStripMenuItem();
      this.tabControl1.SuspendLayout();
      this.tabPage1.SuspendLayout();
      this.tabPage2.SuspendLayout();
      this.tabPage3.SuspendLayout();
      this.grpBusbarList.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBusbar)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.busbarRegisterBindingSource)).BeginInit();
      this.contextMenuStrip1.SuspendLayout();
      this.SuspendLayout();
      // 
      // Buttons on the left
      // 
      SetUpButton(this.btnSkinneListe, "btnSkinneListe", "List", 6, 1);
      this.btnSkinneListe.Click += new System.EventHandler(this.btnSkinneListe_Click);
      SetUpButton(this.btnSkinneData, "btnSkinneData", "Data", 38, 2);
      this.btnSkinneData.Click += new System.EventHandler(this.btnSkinneData_Click);
      SetUpButton(this.btnSkinneImpedans, "btnSkinneImpedans", "Impedances", 70, 3);
      this.btnSkinneImpedans.Click += new System.EventHandler(this.btnSkinneImpedans_Click);
      SetUpButton(this.btnSelect, "btnSelect", "Select", 492, 4);
      this.btnSelect.Image = global::FebBusbar.Properties.Resources.velg1;
      this.btnSelect.Visible = false;
      this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
      SetUpButton(this.btnSkinneNew, "btnSkinneNew", "New", 527, 5);
      this.btnSkinneNew.Image = global::FebBusbar.Properties.Resources.ny1;
      this.btnSkinneNew.Click += new System.EventHandler(this.btnSkinneNew_Click);
      SetUpButton(this.btnSkinneCopy, "btnSkinneCopy", "Copy", 559, 6);
      this.btnSkinneCopy.Click += new System.EventHandler(this.btnSkinneCopy_Click);
      SetUpButton(this.btnSkinneDelete, "btnSkinneDelete", "Delete", 591, 7);
      this.btnSkinneDelete.Click += new System.EventHandler(this.btnSkinneDelete_Click);
      SetUpButton(this.btnSkinnePrint, "btnSkinnePrint", "Print", 623, 8);
      this.btnSkinnePrint.Click += new System.EventHandler(this.btnSkinnePrint_Click);
      SetUpButton(this.btnClose, "btnClose", "Close", 658, 9);
      this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
      // 
      // Navigation at the bottom
      // 
      this.lblFebNum.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      this.lblFebNum.AutoSize = true;
      this.lblFebNum.Location = new System.Drawing.Point(159, 699);
      this.lblFebNum.Name = "lblFebNum";
      this.lblFebNum.Text = "Number of listed";
      SetUpEdit(this.txtFebNum, "txtFebNum", 249, 696, 58, FebEditValueType.IntegerValue, 0, 10);
      this.txtFebNum.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      this.txtFebNum.ReadOnly = true;
      SetUpNavigationButton(this.btnFebFirst, "btnFebFirst", "<<", 333, 11);
      this.btnFebFirst.Click += new System.EventHandler(this.btnFebFirst_Click);
      SetUpNavigationButton(this.btnFebPrevious, "btnFebPrevious", "<", 365, 12);
      this.btnFebPrevious.Click += new System.EventHandler(this.btnFebPrevious_Click);
      SetUpNavigationButton(this.btnFebNext, "btnFebNext", ">", 395, 13);
      this.btnFebNext.Click += new System.EventHandler(this.btnFebNext_Click);
      SetUpNavigationButton(this.btnFebLast, "btnFebLast", ">>", 429, 14);
      this.btnFebLast.Click += new System.EventHandler(this.btnFebLast_Click);
      this.lblFebPos.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      this.lblFebPos.AutoSize = true;
      this.lblFebPos.Location = new System.Drawing.Point(478, 699);
      this.lblFebPos.Name = "lblFebPos";
      this.lblFebPos.Text = "Active position";
      SetUpEdit(this.txtFebPos, "txtFebPos", 561, 696, 60, FebEditValueType.IntegerValue, 0, 15);
      this.txtFebPos.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      this.txtFebPos.KeyUp += new KeyEventHandler(this.txtFebPos_KeyUp);
      // 
      // tabControl1
      // 
      this.tabControl1.Controls.Add(this.tabPage1);
      this.tabControl1.Controls.Add(this.tabPage2);
      this.tabControl1.Controls.Add(this.tabPage3);
      this.tabControl1.ItemSize = new System.Drawing.Size(58, 10);
      this.tabControl1.Location = new System.Drawing.Point(162, 6);
      this.tabControl1.Multiline = true;
      this.tabControl1.Name = "tabControl1";
      this.tabControl1.SelectedIndex = 0;
      this.tabControl1.Size = new System.Drawing.Size(843, 681);
      this.tabControl1.TabIndex = 0;
      SetUpPage(this.tabPage1, "tabPage1", 0);
      SetUpPage(this.tabPage2, "tabPage2", 1);
      SetUpPage(this.tabPage3, "tabPage3", 2);
      // 
      // tabPage1: search criteria and list
      // 
      SetUpLabel(this.lblManufacturer, "lblManufacturer", "Manufacturer", 18, 13);
      SetUpLabel(this.lblIpClass, "lblIpClass", "IP class", 198, 13);
      SetUpLabel(this.lblMaterial, "lblMaterial", "Conductor material", 318, 13);
      SetUpLabel(this.lblBusbarPhases, "lblBusbarPhases", "Number of live conductors", 458, 13);
      SetUpLabel(this.lblNPenArea, "lblNPenArea", "N/PEN conductor", 618, 13);
      SetUpCombo(this.cboManufacturer, "cboManufacturer", 21, 160, 0);
      this.cboManufacturer.Sorted = true;
      this.cboManufacturer.SelectedIndexChanged += new System.EventHandler(this.cboManufacturer_SelectedIndexChanged);
      this.cboManufacturer.Leave += new System.EventHandler(this.cboManufacturer_Leave);
      SetUpCombo(this.cboIpClass, "cboIpClass", 201, 100, 1);
      this.cboIpClass.SelectedIndexChanged += new System.EventHandler(this.cboIpClass_SelectedIndexChanged);
      this.cboIpClass.Leave += new System.EventHandler(this.cboIpClass_Leave);
      SetUpCombo(this.cboMaterial, "cboMaterial", 321, 100, 2);
      this.cboMaterial.SelectedIndexChanged += new System.EventHandler(this.cboMaterial_SelectedIndexChanged);
      this.cboMaterial.Leave += new System.EventHandler(this.cboMaterial_Leave);
      SetUpCombo(this.cboBusbarPhases, "cboBusbarPhases", 461, 120, 3);
      this.cboBusbarPhases.SelectedIndexChanged += new System.EventHandler(this.cboBusbarPhases_SelectedIndexChanged);
      this.cboBusbarPhases.Leave += new System.EventHandler(this.cboBusbarPhases_Leave);
      SetUpCombo(this.cboNPenArea, "cboNPenArea", 621, 100, 4);
      this.cboNPenArea.SelectedIndexChanged += new System.EventHandler(this.cboNPenArea_SelectedIndexChanged);
      this.cboNPenArea.Leave += new System.EventHandler(this.cboNPenArea_Leave);
      this.btnReset.Location = new System.Drawing.Point(21, 165);
      this.btnReset.Name = "btnReset";
      this.btnReset.Size = new System.Drawing.Size(101, 23);
      this.btnReset.TabIndex = 5;
      this.btnReset.Text = "Reset";
      this.btnReset.UseVisualStyleBackColor = true;
      this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
      this.chkUserDefined.AutoSize = true;
      this.chkUserDefined.Location = new System.Drawing.Point(146, 169);
      this.chkUserDefined.Name = "chkUserDefined";
      this.chkUserDefined.TabIndex = 6;
      this.chkUserDefined.Text = "User defined";
      this.chkUserDefined.UseVisualStyleBackColor = true;
      this.chkUserDefined.CheckedChanged += new System.EventHandler(this.chkUserDefined_CheckedChanged);
      this.chkObsolete.AutoSize = true;
      this.chkObsolete.Location = new System.Drawing.Point(271, 169);
      this.chkObsolete.Name = "chkObsolete";
      this.chkObsolete.TabIndex = 7;
      this.chkObsolete.Text = "Show obsolete busbar trunking systems";
      this.chkObsolete.UseVisualStyleBackColor = true;
      this.chkObsolete.CheckedChanged += new System.EventHandler(this.chkObsolete_CheckedChanged);
      this.grpBusbarList.Controls.Add(this.dataGridViewBusbar);
      this.grpBusbarList.Location = new System.Drawing.Point(6, 194);
      this.grpBusbarList.Name = "grpBusbarList";
      this.grpBusbarList.Size = new System.Drawing.Size(813, 473);
      this.grpBusbarList.TabIndex = 8;
      this.grpBusbarList.TabStop = false;
      this.grpBusbarList.Text = "List of busbar trunking systems";
      // 
      // dataGridViewBusbar
      // 
      this.dataGridViewBusbar.AllowUserToAddRows = false;
      this.dataGridViewBusbar.AllowUserToDeleteRows = false;
      this.dataGridViewBusbar.AllowUserToOrderColumns = true;
      this.dataGridViewBusbar.AutoGenerateColumns = false;
      this.dataGridViewBusbar.BackgroundColor = System.Drawing.SystemColors.Window;
      this.dataGridViewBusbar.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      SetUpColumn(this.Manufacturer, "Manufacturer", "Manufacturer");
      SetUpColumn(this.BusbarTrunkingId, "BusbarTrunkingId", "Type");
      SetUpColumn(this.IPClass, "IPClass", "IP class");
      SetUpColumn(this.ConductorMaterial, "ConductorMaterial", "Material");
      SetUpColumn(this.NoOfLiveConductors, "NoOfLiveConductors", "Live conductors");
      SetUpColumn(this.NPENConductorRatio, "NPENConductorRatio", "N/PEN");
      SetUpColumn(this.LineConductorCsa, "LineConductorCsa", "Line conductor [mm²]");
      SetUpColumn(this.NConductorCsa, "NConductorCsa", "N conductor [mm²]");
      SetUpColumn(this.PEConductorCsa, "PEConductorCsa", "PE conductor [mm²]");
      SetUpColumn(this.MaxVoltageLevel, "MaxVoltageLevel", "Un [V]");
      SetUpColumn(this.ColIz, "Iz", "Iz [A]");
      this.ColIz.Name = "ColIz";
      this.ColIz.DefaultCellStyle.Format = "N0";
      this.IzValid.DataPropertyName = "IzValid";
      this.IzValid.HeaderText = "IzValid";
      this.IzValid.Name = "IzValid";
      this.IzValid.ReadOnly = true;
      this.IzValid.Visible = false;
      this.SelfDefined.DataPropertyName = "SelfDefined";
      this.SelfDefined.HeaderText = "SelfDefined";
      this.SelfDefined.Name = "SelfDefined";
      this.SelfDefined.ReadOnly = true;
      this.SelfDefined.Visible = false;
      SetUpColumn(this.Obsolete, "Obsolete", "Obsolete");
      SetUpColumn(this.LastModified, "LastModified", "Date last modified");
      this.LastModified.DefaultCellStyle.Format = "d";
      this.dataGridViewBusbar.Columns.AddRange(new DataGridViewColumn[] {
        this.Manufacturer,
        this.BusbarTrunkingId,
        this.IPClass,
        this.ConductorMaterial,
        this.NoOfLiveConductors,
        this.NPENConductorRatio,
        this.LineConductorCsa,
        this.NConductorCsa,
        this.PEConductorCsa,
        this.MaxVoltageLevel,
        this.ColIz,
        this.IzValid,
        this.SelfDefined,
        this.Obsolete,
        this.LastModified});
      this.busbarRegisterBindingSource.DataSource = typeof(Busbar_VM);
      this.dataGridViewBusbar.DataSource = this.busbarRegisterBindingSource;
      this.dataGridViewBusbar.Location = new System.Drawing.Point(15, 19);
      this.dataGridViewBusbar.MultiSelect = false;
      this.dataGridViewBusbar.Name = "dataGridViewBusbar";
      this.dataGridViewBusbar.ReadOnly = true;
      this.dataGridViewBusbar.RowHeadersVisible = false;
      this.dataGridViewBusbar.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      this.dataGridViewBusbar.Size = new System.Drawing.Size(792, 440);
      this.dataGridViewBusbar.TabIndex = 0;
      this.dataGridViewBusbar.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridViewBusbar_CellDoubleClick);
      this.dataGridViewBusbar.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dataGridViewBusbar_CellFormatting);
      this.dataGridViewBusbar.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dataGridViewBusbar_ColumnHeaderMouseClick);
      this.dataGridViewBusbar.RowEnter += new DataGridViewCellEventHandler(this.dataGridViewBusbar_RowEnter);
      this.dataGridViewBusbar.SelectionChanged += new System.EventHandler(this.dataGridViewBusbar_SelectionChanged);
      this.dataGridViewBusbar.DoubleClick += new System.EventHandler(this.dataGridViewBusbar_DoubleClick);
      this.dataGridViewBusbar.KeyDown += new KeyEventHandler(this.dataGridViewBusbar_KeyDown);
      this.dataGridViewBusbar.MouseClick += new MouseEventHandler(this.dataGridViewBusbar_MouseClick);
      this.tabPage1.Controls.Add(this.lblManufacturer);
      this.tabPage1.Controls.Add(this.lblIpClass);
      this.tabPage1.Controls.Add(this.lblMaterial);
      this.tabPage1.Controls.Add(this.lblBusbarPhases);
      this.tabPage1.Controls.Add(this.lblNPenArea);
      this.tabPage1.Controls.Add(this.cboManufacturer);
      this.tabPage1.Controls.Add(this.cboIpClass);
      this.tabPage1.Controls.Add(this.cboMaterial);
      this.tabPage1.Controls.Add(this.cboBusbarPhases);
      this.tabPage1.Controls.Add(this.cboNPenArea);
      this.tabPage1.Controls.Add(this.btnReset);
      this.tabPage1.Controls.Add(this.chkUserDefined);
      this.tabPage1.Controls.Add(this.chkObsolete);
      this.tabPage1.Controls.Add(this.grpBusbarList);
      // 
      // tabPage2: the busbar's data
      // 
      SetUpEdit(this.lblDataFlik, "lblDataFlik", 162, 20, 400, FebEditValueType.StringValue, 0, 0);
      this.lblDataFlik.ReadOnly = true;
      this.lblDataFlik.TabStop = false;
      SetUpLabel(this.lblSkiFab, "lblSkiFab", "Manufacturer", 6, 79);
      SetUpEdit(this.txtSkiFab, "txtSkiFab", 268, 76, 189, FebEditValueType.StringValue, 0, 1);
      SetUpLabel(this.lblSkiTyp, "lblSkiTyp", "Type designation", 6, 107);
      SetUpEdit(this.txtSkiTyp, "txtSkiTyp", 268, 104, 189, FebEditValueType.StringValue, 0, 2);
      this.txtSkiTyp.FebEditValidating += new FebValidatingEventHandler(this.txtSkiTyp_FebEditValidating);
      SetUpLabel(this.lblSkiEln, "lblSkiEln", "Article number", 6, 135);
      SetUpEdit(this.txtSkiEln, "txtSkiEln", 268, 132, 189, FebEditValueType.StringValue, 0, 3);
      SetUpLabel(this.lblSkiMsp, "lblSkiMsp", "Rated voltage [V]", 6, 163);
      SetUpEdit(this.txtSkiMsp, "txtSkiMsp", 268, 160, 60, FebEditValueType.FloatValue, 0, 4);
      this.txtSkiMsp.FebEditValidating += new FebValidatingEventHandler(this.txtSkiMsp_FebEditValidating);
      SetUpLabel(this.lblSkiDriftstmp, "lblSkiDriftstmp", "Max operational temperature [°C]", 6, 191);
      SetUpEdit(this.txtSkiDriftstmp, "txtSkiDriftstmp", 268, 188, 60, FebEditValueType.FloatValue, 0, 5);
      this.txtSkiDriftstmp.FebEditValidating += new FebValidatingEventHandler(this.txtSkiDriftstmp_FebEditValidating);
      SetUpLabel(this.lblSkiFtv, "lblSkiFtv", "Line conductor [mm²]", 6, 219);
      SetUpEdit(this.txtSkiFtv, "txtSkiFtv", 268, 216, 60, FebEditValueType.FloatValue, 1, 6);
      this.txtSkiFtv.FebEditValidating += new FebValidatingEventHandler(this.txtSkiFtv_FebEditValidating);
      SetUpLabel(this.lblSkiPetv, "lblSkiPetv", "PE conductor [mm²]", 6, 247);
      SetUpEdit(this.txtSkiPetv, "txtSkiPetv", 268, 244, 60, FebEditValueType.FloatValue, 1, 7);
      this.txtSkiPetv.FebEditValidating += new FebValidatingEventHandler(this.txtSkiPetv_FebEditValidating);
      SetUpLabel(this.lblSkiBel, "lblSkiBel", "Rated current [A]", 6, 275);
      SetUpEdit(this.txtSkiBel, "txtSkiBel", 268, 272, 60, FebEditValueType.FloatValue, 0, 8);
      this.txtSkiBel.FebEditValidating += new FebValidatingEventHandler(this.txtSkiBel_FebEditValidating);
      SetUpLabel(this.lblSkiIcv, "lblSkiIcv", "Rated short-time withstand current Icw [kA]", 6, 303);
      SetUpEdit(this.txtSkiIcv, "txtSkiIcv", 268, 300, 60, FebEditValueType.FloatValue, 1, 9);
      this.txtSkiIcv.FebEditValidating += new FebValidatingEventHandler(this.txtSkiIcv_FebEditValidating);
      SetUpLabel(this.lblSkiIkp, "lblSkiIkp", "Rated peak withstand current Ipk [kA]", 6, 331);
      SetUpEdit(this.txtSkiIkp, "txtSkiIkp", 268, 328, 60, FebEditValueType.FloatValue, 1, 10);
      this.txtSkiIkp.FebEditValidating += new FebValidatingEventHandler(this.txtSkiIkp_FebEditValidating);
      SetUpLabel(this.lblSkiIp, "lblSkiIp", "IP class", 6, 359);
      SetUpEdit(this.txtSkiIp, "txtSkiIp", 268, 356, 60, FebEditValueType.StringValue, 0, 11);
      this.txtSkiIp.FebEditValidating += new FebValidatingEventHandler(this.txtSkiIp_FebEditValidating);
      SetUpLabel(this.lblSkiDato, "lblSkiDato", "Date last modified", 6, 415);
      SetUpEdit(this.txtSkiDato, "txtSkiDato", 268, 412, 129, FebEditValueType.StringValue, 0, 13);
      this.txtSkiDato.ReadOnly = true;
      this.txtSkiDato.TabStop = false;
      this.chkBusbarObsolete.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.chkBusbarObsolete.Location = new System.Drawing.Point(5, 385);
      this.chkBusbarObsolete.Name = "chkBusbarObsolete";
      this.chkBusbarObsolete.Size = new System.Drawing.Size(278, 18);
      this.chkBusbarObsolete.TabIndex = 12;
      this.chkBusbarObsolete.Text = "Busbar trunking system is obsolete";
      this.chkBusbarObsolete.CheckedChanged += new System.EventHandler(this.rdoSki_CheckedChanged);
      SetUpGroup(this.grpMaterial, "grpMaterial", "Conductor material", 500, 70, 14);
      SetUpRadio(this.rdoSkiCu, "rdoSkiCu", "Cu", 10, 22, this.grpMaterial);
      SetUpRadio(this.rdoSkiAl, "rdoSkiAl", "Al", 58, 22, this.grpMaterial);
      SetUpEdit(this.txtAl_Cu, "txtAl_Cu", 120, 20, 60, FebEditValueType.StringValue, 0, 0);
      this.txtAl_Cu.ReadOnly = true;
      this.txtAl_Cu.TabStop = false;
      this.grpMaterial.Controls.Add(this.txtAl_Cu);
      SetUpGroup(this.grpPhases, "grpPhases", "Number of live conductors", 500, 140, 15);
      SetUpRadio(this.rdoSkiFaser2, "rdoSkiFaser2", "2", 10, 22, this.grpPhases);
      SetUpRadio(this.rdoSkiFaser3, "rdoSkiFaser3", "3", 52, 22, this.grpPhases);
      SetUpRadio(this.rdoSkiFaser4, "rdoSkiFaser4", "4", 94, 22, this.grpPhases);
      SetUpEdit(this.txtPhasesNo, "txtPhasesNo", 140, 20, 50, FebEditValueType.IntegerValue, 0, 0);
      this.txtPhasesNo.ReadOnly = true;
      this.txtPhasesNo.TabStop = false;
      this.grpPhases.Controls.Add(this.txtPhasesNo);
      SetUpGroup(this.grpNPen, "grpNPen", "N/PEN conductor", 500, 210, 16);
      SetUpRadio(this.rdoSkiHalv, "rdoSkiHalv", "Half", 10, 22, this.grpNPen);
      SetUpRadio(this.rdoSkiFull, "rdoSkiFull", "Full", 58, 22, this.grpNPen);
      SetUpEdit(this.txtHalf_Full, "txtHalf_Full", 120, 20, 60, FebEditValueType.StringValue, 0, 0);
      this.txtHalf_Full.ReadOnly = true;
      this.txtHalf_Full.TabStop = false;
      this.grpNPen.Controls.Add(this.txtHalf_Full);
      this.tabPage2.Controls.Add(this.lblDataFlik);
      this.tabPage2.Controls.AddRange(new Control[] {
        this.lblSkiFab, this.txtSkiFab, this.lblSkiTyp, this.txtSkiTyp, this.lblSkiEln, this.txtSkiEln,
        this.lblSkiMsp, this.txtSkiMsp, this.lblSkiDriftstmp, this.txtSkiDriftstmp, this.lblSkiFtv, this.txtSkiFtv,
        this.lblSkiPetv, this.txtSkiPetv, this.lblSkiBel, this.txtSkiBel, this.lblSkiIcv, this.txtSkiIcv,
        this.lblSkiIkp, this.txtSkiIkp, this.lblSkiIp, this.txtSkiIp, this.chkBusbarObsolete, this.lblSkiDato, this.txtSkiDato,
        this.grpMaterial, this.grpPhases, this.grpNPen});
      foreach (FebEdit edit in new FebEdit[] { this.txtSkiFab, this.txtSkiTyp, this.txtSkiEln, this.txtSkiMsp, this.txtSkiDriftstmp,
        this.txtSkiFtv, this.txtSkiPetv, this.txtSkiBel, this.txtSkiIcv, this.txtSkiIkp, this.txtSkiIp })
        edit.FebTextChanged += new FebTextChangedEventHandler(this.FebEdit_FebTextChanged);
      // 
      // tabPage3: impedances and correction factors
      // 
      SetUpEdit(this.lblImpFlik, "lblImpFlik", 162, 20, 400, FebEditValueType.StringValue, 0, 0);
      this.lblImpFlik.ReadOnly = true;
      this.lblImpFlik.TabStop = false;
      SetUpGroup(this.grpImpedance, "grpImpedance", "Impedances [mΩ/m]", 6, 70, 1);
      this.grpImpedance.Size = new System.Drawing.Size(330, 190);
      SetUpLabel(this.lblImpR, "lblImpR", "R", 160, 20, this.grpImpedance);
      SetUpLabel(this.lblImpX, "lblImpX", "X", 240, 20, this.grpImpedance);
      SetUpLabel(this.lblImpPos, "lblImpPos", "Positive sequence", 8, 45, this.grpImpedance);
      SetUpLabel(this.lblImp0N, "lblImp0N", "Zero sequence, N", 8, 80, this.grpImpedance);
      SetUpLabel(this.lblImp0PEN, "lblImp0PEN", "Zero sequence, PEN", 8, 115, this.grpImpedance);
      SetUpLabel(this.lblImpLivePE, "lblImpLivePE", "Line - PE loop", 8, 150, this.grpImpedance);
      SetUpEdit(this.txtSkiKr1, "txtSkiKr1", 140, 42, 70, FebEditValueType.FloatValue, 4, 0, this.grpImpedance);
      SetUpEdit(this.txtSkiKx1, "txtSkiKx1", 220, 42, 70, FebEditValueType.FloatValue, 4, 1, this.grpImpedance);
      SetUpEdit(this.txtSkiKr0n, "txtSkiKr0n", 140, 77, 70, FebEditValueType.FloatValue, 4, 2, this.grpImpedance);
      SetUpEdit(this.txtSkiKx0n, "txtSkiKx0n", 220, 77, 70, FebEditValueType.FloatValue, 4, 3, this.grpImpedance);
      SetUpEdit(this.txtSkiKr0pe, "txtSkiKr0pe", 140, 112, 70, FebEditValueType.FloatValue, 4, 4, this.grpImpedance);
      SetUpEdit(this.txtSkiKx0pe, "txtSkiKx0pe", 220, 112, 70, FebEditValueType.FloatValue, 4, 5, this.grpImpedance);
      SetUpEdit(this.txtSkiKrpe, "txtSkiKrpe", 140, 147, 70, FebEditValueType.FloatValue, 4, 6, this.grpImpedance);
      SetUpEdit(this.txtSkiKxpe, "txtSkiKxpe", 220, 147, 70, FebEditValueType.FloatValue, 4, 7, this.grpImpedance);
      SetUpGroup(this.grpCorrection, "grpCorrection", "Correction factors", 350, 70, 2);
      this.grpCorrection.Size = new System.Drawing.Size(460, 260);
      SetUpLabel(this.lblKfLandscape, "lblKfLandscape", "Laid flat", 8, 25, this.grpCorrection);
      SetUpEdit(this.txtSkiKfLandscape, "txtSkiKfLandscape", 140, 22, 60, FebEditValueType.FloatValue, 3, 0, this.grpCorrection);
      SetUpLabel(this.lblKfPortrait, "lblKfPortrait", "Laid upright", 8, 55, this.grpCorrection);
      SetUpEdit(this.txtSkiKfPortrait, "txtSkiKfPortrait", 140, 52, 60, FebEditValueType.FloatValue, 3, 1, this.grpCorrection);
      SetUpLabel(this.lblKfVertical, "lblKfVertical", "Vertical", 8, 85, this.grpCorrection);
      SetUpEdit(this.txtSkiKfVertical, "txtSkiKfVertical", 140, 82, 60, FebEditValueType.FloatValue, 3, 2, this.grpCorrection);
      for (int i = 0; i < 12; i++)
      {
        // Two columns of six: 10..35 °C on the left, 40..65 °C on the right.
        int x = (i < 6) ? 8 : 230;
        int y = 120 + (i % 6) * 22;
        SetUpLabel(this.lblSkiKt[i], "lblSkiKt" + (10 + 5 * i), (10 + 5 * i) + " °C", x, y + 3, this.grpCorrection);
        SetUpEdit(this.txtSkiKt[i], "txtSkiKt" + (10 + 5 * i), x + 132, y, 60, FebEditValueType.FloatValue, 3, 3 + i, this.grpCorrection);
      }
      this.tabPage3.Controls.Add(this.lblImpFlik);
      this.tabPage3.Controls.Add(this.grpImpedance);
      this.tabPage3.Controls.Add(this.grpCorrection);
      foreach (FebEdit edit in ImpedanceEdits())
        edit.FebTextChanged += new FebTextChangedEventHandler(this.FebEdit_FebTextChanged);
      // 
      // contextMenuStrip1
      // 
      this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
        this.toolStripMenuItemSelect,
        this.newToolStripMenuItem,
        this.copyToolStripMenuItem,
        this.toolStripMenuItemData,
        this.toolStripMenuItemImpedanc});
      this.contextMenuStrip1.Name = "contextMenuStrip1";
      this.toolStripMenuItemSelect.Name = "toolStripMenuItemSelect";
      this.toolStripMenuItemSelect.Text = "Select";
      this.toolStripMenuItemSelect.Click += new System.EventHandler(this.btnSelect_Click);
      this.newToolStripMenuItem.Name = "newToolStripMenuItem";
      this.newToolStripMenuItem.Text = "New";
      this.newToolStripMenuItem.Click += new System.EventHandler(this.btnSkinneNew_Click);
      this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
      this.copyToolStripMenuItem.Text = "Copy";
      this.copyToolStripMenuItem.Click += new System.EventHandler(this.btnSkinneCopy_Click);
      this.toolStripMenuItemData.Name = "toolStripMenuItemData";
      this.toolStripMenuItemData.Text = "Data";
      this.toolStripMenuItemData.Click += new System.EventHandler(this.btnSkinneData_Click);
      this.toolStripMenuItemImpedanc.Name = "toolStripMenuItemImpedanc";
      this.toolStripMenuItemImpedanc.Text = "Impedances";
      this.toolStripMenuItemImpedanc.Click += new System.EventHandler(this.btnSkinneImpedans_Click);
      // 
      // FrmSkinneRegDlg
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = AutoScaleMode.Dpi;
      this.BackColor = System.Drawing.SystemColors.Window;
      this.ClientSize = new System.Drawing.Size(1007, 728);
      this.Controls.Add(this.tabControl1);
      this.Controls.AddRange(new Control[] {
        this.btnSkinneListe, this.btnSkinneData, this.btnSkinneImpedans, this.btnSelect, this.btnSkinneNew, this.btnSkinneCopy,
        this.btnSkinneDelete, this.btnSkinnePrint, this.btnClose, this.lblFebNum, this.txtFebNum, this.btnFebFirst,
        this.btnFebPrevious, this.btnFebNext, this.btnFebLast, this.lblFebPos, this.txtFebPos});
      this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(1023, 767);
      this.Name = "FrmSkinneRegDlg";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.Text = "Busbar trunking systems";
      this.FormClosing += new FormClosingEventHandler(this.FrmSkinneRegDlg_FormClosing);
      this.Load += new System.EventHandler(this.FrmSkinneRegDlg_Load);
      this.tabControl1.ResumeLayout(false);
      this.tabPage1.ResumeLayout(false);
      this.tabPage1.PerformLayout();
      this.tabPage2.ResumeLayout(false);
      this.tabPage2.PerformLayout();
      this.tabPage3.ResumeLayout(false);
      this.tabPage3.PerformLayout();
      this.grpBusbarList.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBusbar)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.busbarRegisterBindingSource)).EndInit();
      this.contextMenuStrip1.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private static void SetUpButton(FebButton button, string name, string text, int y, int tabIndex)
    {
      button.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      button.Location = new System.Drawing.Point(9, y);
      button.Name = name;
      button.Size = new System.Drawing.Size(147, 29);
      button.TabIndex = tabIndex;
      button.Text = text;
      button.UseVisualStyleBackColor = true;
    }

    private static void SetUpNavigationButton(FebButton button, string name, string text, int x, int tabIndex)
    {
      button.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      button.Location = new System.Drawing.Point(x, 692);
      button.Name = name;
      button.Size = new System.Drawing.Size(28, 27);
      button.TabIndex = tabIndex;
      button.Text = text;
      button.UseVisualStyleBackColor = true;
    }

    private static void SetUpPage(TabPage page, string name, int tabIndex)
    {
      page.BackColor = System.Drawing.Color.White;
      page.Location = new System.Drawing.Point(4, 14);
      page.Name = name;
      page.Padding = new Padding(3);
      page.Size = new System.Drawing.Size(835, 663);
      page.TabIndex = tabIndex;
      page.Text = name;
    }

    private static void SetUpLabel(Label label, string name, string text, int x, int y, Control parent = null)
    {
      label.AutoSize = true;
      label.Location = new System.Drawing.Point(x, y);
      label.Name = name;
      label.Text = text;
      if (parent != null)
        parent.Controls.Add(label);
    }

    private static void SetUpCombo(ComboBox combo, string name, int x, int width, int tabIndex)
    {
      combo.FormattingEnabled = true;
      combo.Location = new System.Drawing.Point(x, 37);
      combo.Name = name;
      combo.Size = new System.Drawing.Size(width, 21);
      combo.TabIndex = tabIndex;
    }

    private static void SetUpEdit(FebEdit edit, string name, int x, int y, int width, FebEditValueType valueType, int decimals, int tabIndex, Control parent = null)
    {
      edit.ValueType = valueType;
      edit.MaxNumberOfDesimals = decimals;
      edit.Multiplier = 1D;
      edit.ReadOnlyColour = FebEditColourType.Normal;
      edit.Location = new System.Drawing.Point(x, y);
      edit.Name = name;
      edit.Size = new System.Drawing.Size(width, 20);
      edit.TabIndex = tabIndex;
      if (parent != null)
        parent.Controls.Add(edit);
    }

    private static void SetUpGroup(GroupBox group, string name, string text, int x, int y, int tabIndex)
    {
      group.Location = new System.Drawing.Point(x, y);
      group.Name = name;
      group.Size = new System.Drawing.Size(200, 55);
      group.TabIndex = tabIndex;
      group.TabStop = false;
      group.Text = text;
    }

    private void SetUpRadio(RadioButton radio, string name, string text, int x, int y, GroupBox group)
    {
      radio.Location = new System.Drawing.Point(x, y);
      radio.Size = new System.Drawing.Size(46, 20);
      radio.Name = name;
      radio.Text = text;
      radio.CheckedChanged += new System.EventHandler(this.rdoSki_CheckedChanged);
      group.Controls.Add(radio);
    }

    private static void SetUpColumn(DataGridViewTextBoxColumn column, string property, string header)
    {
      column.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
      column.DataPropertyName = property;
      column.HeaderText = header;
      column.Name = property;
      column.ReadOnly = true;
      column.SortMode = DataGridViewColumnSortMode.Programmatic;
    }

    #endregion
  }
}
