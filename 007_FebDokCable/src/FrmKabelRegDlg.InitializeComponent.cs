/*
 * Creates, lays out and wires the cable register dialog's controls and grid, then calls three
 * further initializers.
 */
using SolreRen;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FebGui.WinForms;
using FebUtil;

namespace FebDokCable {
    public partial class FrmKabelRegDlg : FebDokBaseForm {

        /// <summary>
        /// Layout is suspended before controls are configured and nested, so each change does not
        /// trigger a relayout.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblFebNum = new System.Windows.Forms.Label();
            this.lblFebPos = new System.Windows.Forms.Label();
            this.btnFebFirst = new FebGui.WinForms.FebButton(this.components);
            this.btnFebLast = new FebGui.WinForms.FebButton(this.components);
            this.btnFebNext = new FebGui.WinForms.FebButton(this.components);
            this.btnFebPrevious = new FebGui.WinForms.FebButton(this.components);
            this.btnClose = new FebGui.WinForms.FebButton(this.components);
            this.btnKabelCalculate = new FebGui.WinForms.FebButton(this.components);
            this.btnKabelCopy = new FebGui.WinForms.FebButton(this.components);
            this.btnKabelData = new FebGui.WinForms.FebButton(this.components);
            this.btnKabelDelete = new FebGui.WinForms.FebButton(this.components);
            this.btnKabelImpedans = new FebGui.WinForms.FebButton(this.components);
            this.btnKabelListe = new FebGui.WinForms.FebButton(this.components);
            this.btnKabelNew = new FebGui.WinForms.FebButton(this.components);
            this.btnKabelPrint = new FebGui.WinForms.FebButton(this.components);
            this.txtFebNum = new FebGui.WinForms.FebEdit();
            this.txtFebPos = new FebGui.WinForms.FebEdit();
            this.btnSelectCable = new FebGui.WinForms.FebButton(this.components);
            this.tabControl1 = new FebGui.WinForms.FebTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.lblFireSafety = new System.Windows.Forms.Label();
            this.cboFireSafety = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.chkClearCableTypes = new System.Windows.Forms.CheckBox();
            this.grpStatic2 = new System.Windows.Forms.GroupBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.dataGridViewCables = new System.Windows.Forms.DataGridView();
            this.CableType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IzValid = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.SelfDefined = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Manufacturer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CableId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InsulationMaterial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FireSafety = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaxVoltageLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColIz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NoOfLiveConductors = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NoOfLiveCoresInCable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LineConductorCsa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NConductorCsa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PEConductorCsa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExternalPEConductorCsa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Obsolete = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastModified = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtCableInfo = new FebGui.WinForms.FebEdit();
            this.btnReset = new System.Windows.Forms.Button();
            this.chkObsolete = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.chkUserDefined = new System.Windows.Forms.CheckBox();
            this.lblKvPars = new System.Windows.Forms.Label();
            this.lblIB = new System.Windows.Forms.Label();
            this.lblKvMats = new System.Windows.Forms.Label();
            this.txtIb = new FebGui.WinForms.FebEdit();
            this.lblKvFass = new System.Windows.Forms.Label();
            this.cboCableType = new System.Windows.Forms.ComboBox();
            this.cboUseType = new System.Windows.Forms.ComboBox();
            this.cboLedMtrl = new System.Windows.Forms.ComboBox();
            this.lblUseType = new System.Windows.Forms.Label();
            this.cboPhases = new System.Windows.Forms.ComboBox();
            this.lblManufacturer = new System.Windows.Forms.Label();
            this.cboParalell = new System.Windows.Forms.ComboBox();
            this.cboManufacturer = new System.Windows.Forms.ComboBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panelRegMode = new System.Windows.Forms.Panel();
            this.cboCableKind = new System.Windows.Forms.ComboBox();
            this.txtCableArmourCsa = new FebGui.WinForms.FebEdit();
            this.lblArmour = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbShapedConductors = new System.Windows.Forms.RadioButton();
            this.rbCircularConductors = new System.Windows.Forms.RadioButton();
            this.grpPE = new System.Windows.Forms.GroupBox();
            this.lblKabelPeAreaUnit = new System.Windows.Forms.Label();
            this.rdoKabelPeAl = new System.Windows.Forms.RadioButton();
            this.rdoKabelPeCu = new System.Windows.Forms.RadioButton();
            this.chkKabelPe = new System.Windows.Forms.CheckBox();
            this.lblKabelPeAreaS = new System.Windows.Forms.Label();
            this.txtKabelPeArea = new FebGui.WinForms.FebEdit();
            this.grpStatic11 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.rdoKabelFaseAl = new System.Windows.Forms.RadioButton();
            this.rdoKabelFaseCu = new System.Windows.Forms.RadioButton();
            this.lblStatic10 = new System.Windows.Forms.Label();
            this.txtKabelFaseArea = new FebGui.WinForms.FebEdit();
            this.grpKabelNS = new System.Windows.Forms.GroupBox();
            this.lblKabelNAreaUnit = new System.Windows.Forms.Label();
            this.rdoKabelNAl = new System.Windows.Forms.RadioButton();
            this.rdoKabelNCu = new System.Windows.Forms.RadioButton();
            this.chkKabelN = new System.Windows.Forms.CheckBox();
            this.lblKabelNAreaS = new System.Windows.Forms.Label();
            this.txtKabelNArea = new FebGui.WinForms.FebEdit();
            this.lblArmour_mm2 = new System.Windows.Forms.Label();
            this.grpKabelExternalS = new System.Windows.Forms.GroupBox();
            this.lblKabelExternalAreaUnit = new System.Windows.Forms.Label();
            this.rdoKabelExternalAl = new System.Windows.Forms.RadioButton();
            this.rdoKabelExternalCu = new System.Windows.Forms.RadioButton();
            this.chkKabelExternal = new System.Windows.Forms.CheckBox();
            this.lblKabelExternalAreaS = new System.Windows.Forms.Label();
            this.txtKabelExternalArea = new FebGui.WinForms.FebEdit();
            this.lblStatic15 = new System.Windows.Forms.Label();
            this.panelSelectmode = new System.Windows.Forms.Panel();
            this.txtPg2_FireSafety = new FebGui.WinForms.FebEdit();
            this.lblPg2_FireSafety = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txtKabelFaseArea_Selectmode = new FebGui.WinForms.FebEdit();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.txtLineConductMaterial_Selectmode = new FebGui.WinForms.FebEdit();
            this.label49 = new System.Windows.Forms.Label();
            this.grpNConducto_Selectmode = new System.Windows.Forms.GroupBox();
            this.txtKabelNArea_Selectmode = new FebGui.WinForms.FebEdit();
            this.label53 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.txtKabelNAreaMtrl_Selectmode = new FebGui.WinForms.FebEdit();
            this.label51 = new System.Windows.Forms.Label();
            this.grpCpc_Selectmode = new System.Windows.Forms.GroupBox();
            this.txtKabelPeArea_Selectmode = new FebGui.WinForms.FebEdit();
            this.label57 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.txtKabelPeAreaMtrl_Selectmode = new FebGui.WinForms.FebEdit();
            this.label55 = new System.Windows.Forms.Label();
            this.txtCondShaping_Selectmode = new FebGui.WinForms.FebEdit();
            this.label63 = new System.Windows.Forms.Label();
            this.txtCableArmourCsa_Selectmode = new FebGui.WinForms.FebEdit();
            this.labelArmourCsa_Sel = new System.Windows.Forms.Label();
            this.labelArmour_mm2_Sel = new System.Windows.Forms.Label();
            this.grpExternalCpc_Selectmode = new System.Windows.Forms.GroupBox();
            this.label60 = new System.Windows.Forms.Label();
            this.txtKabelExternalAreaMtrl_Selectmode = new FebGui.WinForms.FebEdit();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.txtKabelExternalArea_Selectmode = new FebGui.WinForms.FebEdit();
            this.txtCableKind_SelectMode = new FebGui.WinForms.FebEdit();
            this.label45 = new System.Windows.Forms.Label();
            this.txtKabelIsomat = new FebGui.WinForms.FebEdit();
            this.lblSelCable_pg2 = new FebGui.WinForms.FebEdit();
            this.label44 = new System.Windows.Forms.Label();
            this.txtManufacturer = new FebGui.WinForms.FebEdit();
            this.label37 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblStatic12 = new System.Windows.Forms.Label();
            this.lblStatic13 = new System.Windows.Forms.Label();
            this.lblStatic14 = new System.Windows.Forms.Label();
            this.lblStatic19 = new System.Windows.Forms.Label();
            this.lblStatic2 = new System.Windows.Forms.Label();
            this.lblStatic20 = new System.Windows.Forms.Label();
            this.lblStatic4 = new System.Windows.Forms.Label();
            this.lblStatic5 = new System.Windows.Forms.Label();
            this.lblStatic6 = new System.Windows.Forms.Label();
            this.lblStatic7 = new System.Windows.Forms.Label();
            this.lblStatic8 = new System.Windows.Forms.Label();
            this.cboKabelIsomat = new System.Windows.Forms.ComboBox();
            this.chkKabelIsomatPvc = new System.Windows.Forms.CheckBox();
            this.chkKabelOld = new System.Windows.Forms.CheckBox();
            this.txtKabelDate = new FebGui.WinForms.FebEdit();
            this.txtKabelCenelec = new FebGui.WinForms.FebEdit();
            this.txtKabelId = new FebGui.WinForms.FebEdit();
            this.txtKabelPhaseConductors = new FebGui.WinForms.FebEdit();
            this.txtKabelPhases = new FebGui.WinForms.FebEdit();
            this.txtKabelType = new FebGui.WinForms.FebEdit();
            this.txtKabelUn = new FebGui.WinForms.FebEdit();
            this.txtKabelDriftstmp = new FebGui.WinForms.FebEdit();
            this.txtKabelElnummer = new FebGui.WinForms.FebEdit();
            this.txtKabelMaxtmp = new FebGui.WinForms.FebEdit();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.lblSelCable_pg3 = new FebGui.WinForms.FebEdit();
            this.label36 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtCondInsThickness = new FebGui.WinForms.FebEdit();
            this.txtEqCondDiam = new FebGui.WinForms.FebEdit();
            this.labelDiamArmour = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.txtNoStrands = new FebGui.WinForms.FebEdit();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.labelArmour_mm2 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.grpStatic8 = new System.Windows.Forms.GroupBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.btnCalcImp = new FebGui.WinForms.FebButton(this.components);
            this.lblKabelR0nS = new System.Windows.Forms.Label();
            this.lblKabelR0peS = new System.Windows.Forms.Label();
            this.lblKabelRfnS = new System.Windows.Forms.Label();
            this.lblKabelRfpeS = new System.Windows.Forms.Label();
            this.lblKabelRpeS = new System.Windows.Forms.Label();
            this.lblKabelRposS = new System.Windows.Forms.Label();
            this.lblKabelX0nS = new System.Windows.Forms.Label();
            this.lblKabelX0peS = new System.Windows.Forms.Label();
            this.lblKabelXfnS = new System.Windows.Forms.Label();
            this.lblKabelXfpeS = new System.Windows.Forms.Label();
            this.lblKabelXpeS = new System.Windows.Forms.Label();
            this.lblKabelXposS = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblStatic9 = new System.Windows.Forms.Label();
            this.txtKabelR0n = new FebGui.WinForms.FebEdit();
            this.txtKabelR0pe = new FebGui.WinForms.FebEdit();
            this.txtKabelRff = new FebGui.WinForms.FebEdit();
            this.txtKabelRfn = new FebGui.WinForms.FebEdit();
            this.txtKabelRfpe = new FebGui.WinForms.FebEdit();
            this.txtKabelRpe = new FebGui.WinForms.FebEdit();
            this.txtKabelRpos = new FebGui.WinForms.FebEdit();
            this.txtKabelX0n = new FebGui.WinForms.FebEdit();
            this.txtKabelX0pe = new FebGui.WinForms.FebEdit();
            this.txtKabelXff = new FebGui.WinForms.FebEdit();
            this.txtKabelXfn = new FebGui.WinForms.FebEdit();
            this.txtKabelXfpe = new FebGui.WinForms.FebEdit();
            this.txtKabelXpe = new FebGui.WinForms.FebEdit();
            this.txtKabelXpos = new FebGui.WinForms.FebEdit();
            this.lblKabelExternDistanceS = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblKabelScreenDiameterS = new System.Windows.Forms.Label();
            this.lblStatic11 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtCableArmourDiameter = new FebGui.WinForms.FebEdit();
            this.txtKabelCapacitance = new FebGui.WinForms.FebEdit();
            this.txtKabelDiameter = new FebGui.WinForms.FebEdit();
            this.txtKabelDistance = new FebGui.WinForms.FebEdit();
            this.txtKabelExternDistance = new FebGui.WinForms.FebEdit();
            this.txtKabelFrequency = new FebGui.WinForms.FebEdit();
            this.txtKabelG11 = new FebGui.WinForms.FebEdit();
            this.txtKabelScreenDiameter = new FebGui.WinForms.FebEdit();
            this.txtKabelWeight = new FebGui.WinForms.FebEdit();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemData = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemImpedanc = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.grpStatic2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCables)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cableBindingSource)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.panelRegMode.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grpPE.SuspendLayout();
            this.grpStatic11.SuspendLayout();
            this.grpKabelNS.SuspendLayout();
            this.grpKabelExternalS.SuspendLayout();
            this.panelSelectmode.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.grpNConducto_Selectmode.SuspendLayout();
            this.grpCpc_Selectmode.SuspendLayout();
            this.grpExternalCpc_Selectmode.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.grpStatic8.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblFebNum
            // 
            this.lblFebNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblFebNum.AutoSize = true;
            this.lblFebNum.Location = new System.Drawing.Point(159, 699);
            this.lblFebNum.Name = "lblFebNum";
            this.lblFebNum.Size = new System.Drawing.Size(83, 13);
            this.lblFebNum.TabIndex = 11;
            this.lblFebNum.Text = "Number of listed";
            // 
            // lblFebPos
            // 
            this.lblFebPos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblFebPos.AutoSize = true;
            this.lblFebPos.Location = new System.Drawing.Point(478, 699);
            this.lblFebPos.Name = "lblFebPos";
            this.lblFebPos.Size = new System.Drawing.Size(76, 13);
            this.lblFebPos.TabIndex = 16;
            this.lblFebPos.Text = "Active position";
            // 
            // btnFebFirst
            // 
            this.btnFebFirst.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFebFirst.Image = global::FebDokCable.Properties.Resources.PreviousFirst1;
            this.btnFebFirst.Location = new System.Drawing.Point(333, 692);
            this.btnFebFirst.Name = "btnFebFirst";
            this.btnFebFirst.Size = new System.Drawing.Size(24, 27);
            this.btnFebFirst.TabIndex = 12;
            this.btnFebFirst.UseVisualStyleBackColor = true;
            this.btnFebFirst.Click += new System.EventHandler(this.btnFebFirst_Click);
            // 
            // btnFebLast
            // 
            this.btnFebLast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFebLast.Image = global::FebDokCable.Properties.Resources.siste1;
            this.btnFebLast.Location = new System.Drawing.Point(429, 692);
            this.btnFebLast.Name = "btnFebLast";
            this.btnFebLast.Size = new System.Drawing.Size(24, 27);
            this.btnFebLast.TabIndex = 15;
            this.btnFebLast.UseVisualStyleBackColor = true;
            this.btnFebLast.Click += new System.EventHandler(this.btnFebLast_Click);
            // 
            // btnFebNext
            // 
            this.btnFebNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFebNext.Image = global::FebDokCable.Properties.Resources.neste1;
            this.btnFebNext.Location = new System.Drawing.Point(395, 692);
            this.btnFebNext.Name = "btnFebNext";
            this.btnFebNext.Size = new System.Drawing.Size(24, 27);
            this.btnFebNext.TabIndex = 14;
            this.btnFebNext.UseVisualStyleBackColor = true;
            this.btnFebNext.Click += new System.EventHandler(this.btnFebNext_Click);
            // 
            // btnFebPrevious
            // 
            this.btnFebPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFebPrevious.Image = global::FebDokCable.Properties.Resources.Previous;
            this.btnFebPrevious.Location = new System.Drawing.Point(365, 692);
            this.btnFebPrevious.Name = "btnFebPrevious";
            this.btnFebPrevious.Size = new System.Drawing.Size(24, 27);
            this.btnFebPrevious.TabIndex = 13;
            this.btnFebPrevious.UseVisualStyleBackColor = true;
            this.btnFebPrevious.Click += new System.EventHandler(this.btnFebPrevious_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Image = global::FebDokCable.Properties.Resources.exit;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(9, 658);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(147, 29);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnKabelCalculate
            // 
            this.btnKabelCalculate.Location = new System.Drawing.Point(9, 173);
            this.btnKabelCalculate.Name = "btnKabelCalculate";
            this.btnKabelCalculate.Size = new System.Drawing.Size(147, 51);
            this.btnKabelCalculate.TabIndex = 17;
            this.btnKabelCalculate.Text = "Calculate the impedances\r\nfor all cables in the list";
            this.btnKabelCalculate.UseVisualStyleBackColor = true;
            this.btnKabelCalculate.Click += new System.EventHandler(this.btnKabelCalculate_Click);
            // 
            // btnKabelCopy
            // 
            this.btnKabelCopy.Image = global::FebDokCable.Properties.Resources.copy1;
            this.btnKabelCopy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKabelCopy.Location = new System.Drawing.Point(9, 559);
            this.btnKabelCopy.Name = "btnKabelCopy";
            this.btnKabelCopy.Size = new System.Drawing.Size(147, 29);
            this.btnKabelCopy.TabIndex = 8;
            this.btnKabelCopy.Text = "Copy";
            this.btnKabelCopy.UseVisualStyleBackColor = true;
            this.btnKabelCopy.Click += new System.EventHandler(this.btnKabelCopy_Click);
            // 
            // btnKabelData
            // 
            this.btnKabelData.BackColor = System.Drawing.SystemColors.Window;
            this.btnKabelData.Image = global::FebDokCable.Properties.Resources.data1;
            this.btnKabelData.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKabelData.Location = new System.Drawing.Point(9, 38);
            this.btnKabelData.Name = "btnKabelData";
            this.btnKabelData.Size = new System.Drawing.Size(147, 29);
            this.btnKabelData.TabIndex = 6;
            this.btnKabelData.Text = "Data";
            this.btnKabelData.UseVisualStyleBackColor = true;
            this.btnKabelData.Click += new System.EventHandler(this.btnKabelData_Click);
            // 
            // btnKabelDelete
            // 
            this.btnKabelDelete.Image = global::FebDokCable.Properties.Resources.slett1;
            this.btnKabelDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKabelDelete.Location = new System.Drawing.Point(9, 591);
            this.btnKabelDelete.Name = "btnKabelDelete";
            this.btnKabelDelete.Size = new System.Drawing.Size(147, 29);
            this.btnKabelDelete.TabIndex = 4;
            this.btnKabelDelete.Text = "Delete";
            this.btnKabelDelete.UseVisualStyleBackColor = true;
            this.btnKabelDelete.Click += new System.EventHandler(this.btnKabelDelete_Click);
            // 
            // btnKabelImpedans
            // 
            this.btnKabelImpedans.BackColor = System.Drawing.SystemColors.Window;
            this.btnKabelImpedans.Image = global::FebDokCable.Properties.Resources.impedans24x24_256farger;
            this.btnKabelImpedans.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKabelImpedans.Location = new System.Drawing.Point(9, 70);
            this.btnKabelImpedans.Name = "btnKabelImpedans";
            this.btnKabelImpedans.Size = new System.Drawing.Size(147, 29);
            this.btnKabelImpedans.TabIndex = 7;
            this.btnKabelImpedans.Text = "Impedances";
            this.btnKabelImpedans.UseVisualStyleBackColor = true;
            this.btnKabelImpedans.Click += new System.EventHandler(this.btnKabelImpedans_Click);
            // 
            // btnKabelListe
            // 
            this.btnKabelListe.BackColor = System.Drawing.SystemColors.Window;
            this.btnKabelListe.Image = global::FebDokCable.Properties.Resources.list1;
            this.btnKabelListe.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKabelListe.Location = new System.Drawing.Point(9, 6);
            this.btnKabelListe.Name = "btnKabelListe";
            this.btnKabelListe.Size = new System.Drawing.Size(147, 29);
            this.btnKabelListe.TabIndex = 1;
            this.btnKabelListe.Text = "List";
            this.btnKabelListe.UseVisualStyleBackColor = true;
            this.btnKabelListe.Click += new System.EventHandler(this.btnKabelListe_Click);
            // 
            // btnKabelNew
            // 
            this.btnKabelNew.Image = global::FebDokCable.Properties.Resources.ny1;
            this.btnKabelNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKabelNew.Location = new System.Drawing.Point(9, 527);
            this.btnKabelNew.Name = "btnKabelNew";
            this.btnKabelNew.Size = new System.Drawing.Size(147, 29);
            this.btnKabelNew.TabIndex = 3;
            this.btnKabelNew.Text = "New";
            this.btnKabelNew.UseVisualStyleBackColor = true;
            this.btnKabelNew.Click += new System.EventHandler(this.btnKabelNew_Click);
            // 
            // btnKabelPrint
            // 
            this.btnKabelPrint.Image = global::FebDokCable.Properties.Resources.print1;
            this.btnKabelPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKabelPrint.Location = new System.Drawing.Point(9, 623);
            this.btnKabelPrint.Name = "btnKabelPrint";
            this.btnKabelPrint.Size = new System.Drawing.Size(147, 29);
            this.btnKabelPrint.TabIndex = 5;
            this.btnKabelPrint.Text = "Print";
            this.btnKabelPrint.UseVisualStyleBackColor = true;
            this.btnKabelPrint.Click += new System.EventHandler(this.btnKabelPrint_Click);
            // 
            // txtFebNum
            // 
            this.txtFebNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtFebNum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtFebNum.DoubleValue = 0D;
            this.txtFebNum.FloatValue = 0F;
            this.txtFebNum.ForeColor = System.Drawing.Color.Black;
            this.txtFebNum.IntegerValue = 0;
            this.txtFebNum.Location = new System.Drawing.Point(249, 696);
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
            this.txtFebNum.TabIndex = 10;
            this.txtFebNum.Text = "0";
            this.txtFebNum.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txtFebPos
            // 
            this.txtFebPos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtFebPos.BackColor = System.Drawing.Color.White;
            this.txtFebPos.DoubleValue = 0D;
            this.txtFebPos.FloatValue = 0F;
            this.txtFebPos.ForeColor = System.Drawing.Color.Black;
            this.txtFebPos.IntegerValue = 0;
            this.txtFebPos.Location = new System.Drawing.Point(561, 696);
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
            this.txtFebPos.TabIndex = 9;
            this.txtFebPos.Text = "0";
            this.txtFebPos.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            this.txtFebPos.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtFebPos_KeyUp);
            // 
            // btnSelectCable
            // 
            this.btnSelectCable.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSelectCable.Image = global::FebDokCable.Properties.Resources.velg1;
            this.btnSelectCable.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSelectCable.Location = new System.Drawing.Point(9, 492);
            this.btnSelectCable.Name = "btnSelectCable";
            this.btnSelectCable.Size = new System.Drawing.Size(147, 29);
            this.btnSelectCable.TabIndex = 19;
            this.btnSelectCable.Text = "Select";
            this.btnSelectCable.UseVisualStyleBackColor = true;
            this.btnSelectCable.Click += new System.EventHandler(this.btnSelectCable_Click);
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
            this.tabControl1.TabIndex = 20;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.lblFireSafety);
            this.tabPage1.Controls.Add(this.cboFireSafety);
            this.tabPage1.Controls.Add(this.label15);
            this.tabPage1.Controls.Add(this.chkClearCableTypes);
            this.tabPage1.Controls.Add(this.grpStatic2);
            this.tabPage1.Controls.Add(this.btnReset);
            this.tabPage1.Controls.Add(this.chkObsolete);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.chkUserDefined);
            this.tabPage1.Controls.Add(this.lblKvPars);
            this.tabPage1.Controls.Add(this.lblIB);
            this.tabPage1.Controls.Add(this.lblKvMats);
            this.tabPage1.Controls.Add(this.txtIb);
            this.tabPage1.Controls.Add(this.lblKvFass);
            this.tabPage1.Controls.Add(this.cboCableType);
            this.tabPage1.Controls.Add(this.cboUseType);
            this.tabPage1.Controls.Add(this.cboLedMtrl);
            this.tabPage1.Controls.Add(this.lblUseType);
            this.tabPage1.Controls.Add(this.cboPhases);
            this.tabPage1.Controls.Add(this.lblManufacturer);
            this.tabPage1.Controls.Add(this.cboParalell);
            this.tabPage1.Controls.Add(this.cboManufacturer);
            this.tabPage1.Location = new System.Drawing.Point(4, 14);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(835, 663);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            // 
            // lblFireSafety
            // 
            this.lblFireSafety.AutoSize = true;
            this.lblFireSafety.Location = new System.Drawing.Point(268, 13);
            this.lblFireSafety.Name = "lblFireSafety";
            this.lblFireSafety.Size = new System.Drawing.Size(55, 13);
            this.lblFireSafety.TabIndex = 38;
            this.lblFireSafety.Text = "Fire safety";
            // 
            // cboFireSafety
            // 
            this.cboFireSafety.FormattingEnabled = true;
            this.cboFireSafety.Location = new System.Drawing.Point(271, 37);
            this.cboFireSafety.Name = "cboFireSafety";
            this.cboFireSafety.Size = new System.Drawing.Size(71, 21);
            this.cboFireSafety.TabIndex = 36;
            this.cboFireSafety.SelectedIndexChanged += new System.EventHandler(this.cboFireSafety_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(132, 105);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(0, 13);
            this.label15.TabIndex = 37;
            // 
            // chkClearCableTypes
            // 
            this.chkClearCableTypes.AutoSize = true;
            this.chkClearCableTypes.Location = new System.Drawing.Point(515, 171);
            this.chkClearCableTypes.Name = "chkClearCableTypes";
            this.chkClearCableTypes.Size = new System.Drawing.Size(108, 17);
            this.chkClearCableTypes.TabIndex = 35;
            this.chkClearCableTypes.Text = "Clear Cable types";
            this.chkClearCableTypes.UseVisualStyleBackColor = true;
            this.chkClearCableTypes.CheckedChanged += new System.EventHandler(this.chkClearCableTypes_CheckedChanged);
            // 
            // grpStatic2
            // 
            this.grpStatic2.Controls.Add(this.progressBar1);
            this.grpStatic2.Controls.Add(this.dataGridViewCables);
            this.grpStatic2.Controls.Add(this.txtCableInfo);
            this.grpStatic2.Location = new System.Drawing.Point(6, 194);
            this.grpStatic2.Name = "grpStatic2";
            this.grpStatic2.Size = new System.Drawing.Size(813, 473);
            this.grpStatic2.TabIndex = 6;
            this.grpStatic2.TabStop = false;
            this.grpStatic2.Text = "List of cables";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(21, 55);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(792, 35);
            this.progressBar1.TabIndex = 10;
            this.progressBar1.Visible = false;
            // 
            // dataGridViewCables
            // 
            this.dataGridViewCables.AllowUserToAddRows = false;
            this.dataGridViewCables.AllowUserToDeleteRows = false;
            this.dataGridViewCables.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dataGridViewCables.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewCables.AutoGenerateColumns = false;
            this.dataGridViewCables.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCables.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewCables.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewCables.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CableType,
            this.IzValid,
            this.SelfDefined,
            this.Manufacturer,
            this.CableId,
            this.InsulationMaterial,
            this.FireSafety,
            this.MaxVoltageLevel,
            this.ColIz,
            this.NoOfLiveConductors,
            this.NoOfLiveCoresInCable,
            this.LineConductorCsa,
            this.NConductorCsa,
            this.PEConductorCsa,
            this.ExternalPEConductorCsa,
            this.Obsolete,
            this.LastModified,
            this.ID});
            this.dataGridViewCables.DataSource = this.cableBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCables.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewCables.Location = new System.Drawing.Point(15, 19);
            this.dataGridViewCables.MultiSelect = false;
            this.dataGridViewCables.Name = "dataGridViewCables";
            this.dataGridViewCables.ReadOnly = true;
            this.dataGridViewCables.RowHeadersVisible = false;
            this.dataGridViewCables.RowTemplate.Height = 23;
            this.dataGridViewCables.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewCables.Size = new System.Drawing.Size(792, 389);
            this.dataGridViewCables.TabIndex = 0;
            this.dataGridViewCables.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewCables_CellDoubleClick);
            this.dataGridViewCables.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridViewCables_CellFormatting);
            this.dataGridViewCables.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewCables_ColumnHeaderMouseClick);
            this.dataGridViewCables.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewCables_RowEnter);
            this.dataGridViewCables.SelectionChanged += new System.EventHandler(this.dataGridViewCables_SelectionChanged);
            this.dataGridViewCables.DoubleClick += new System.EventHandler(this.dataGridViewCables_DoubleClick);
            this.dataGridViewCables.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridViewCables_KeyDown);
            this.dataGridViewCables.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dataGridViewCables_MouseClick);
            // 
            // CableType
            // 
            this.CableType.DataPropertyName = "CableType";
            this.CableType.HeaderText = "Cable type";
            this.CableType.Name = "CableType";
            this.CableType.ReadOnly = true;
            this.CableType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.CableType.Visible = false;
            // 
            // IzValid
            // 
            this.IzValid.DataPropertyName = "IzValid";
            this.IzValid.FalseValue = "";
            this.IzValid.HeaderText = "ISValid";
            this.IzValid.Name = "IzValid";
            this.IzValid.ReadOnly = true;
            this.IzValid.TrueValue = "";
            this.IzValid.Visible = false;
            // 
            // SelfDefined
            // 
            this.SelfDefined.DataPropertyName = "SelfDefined";
            this.SelfDefined.HeaderText = "SelfDefined";
            this.SelfDefined.Name = "SelfDefined";
            this.SelfDefined.ReadOnly = true;
            this.SelfDefined.Visible = false;
            // 
            // Manufacturer
            // 
            this.Manufacturer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.Manufacturer.DataPropertyName = "Manufacturer";
            this.Manufacturer.HeaderText = "Manufacturer";
            this.Manufacturer.Name = "Manufacturer";
            this.Manufacturer.ReadOnly = true;
            this.Manufacturer.Width = 95;
            // 
            // CableId
            // 
            this.CableId.DataPropertyName = "CableId";
            this.CableId.HeaderText = "Cabletype/-configuration";
            this.CableId.Name = "CableId";
            this.CableId.ReadOnly = true;
            this.CableId.Width = 150;
            // 
            // InsulationMaterial
            // 
            this.InsulationMaterial.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.InsulationMaterial.DataPropertyName = "InsulationMaterial";
            this.InsulationMaterial.HeaderText = "IDS_KABEL_INSULATION";
            this.InsulationMaterial.Name = "InsulationMaterial";
            this.InsulationMaterial.ReadOnly = true;
            this.InsulationMaterial.Width = 161;
            // 
            // FireSafety
            // 
            this.FireSafety.DataPropertyName = "FireSafety";
            this.FireSafety.HeaderText = "Fire safety";
            this.FireSafety.Name = "FireSafety";
            this.FireSafety.ReadOnly = true;
            this.FireSafety.Width = 80;
            // 
            // MaxVoltageLevel
            // 
            this.MaxVoltageLevel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.MaxVoltageLevel.DataPropertyName = "MaxVoltageLevel";
            this.MaxVoltageLevel.HeaderText = "Un [V]";
            this.MaxVoltageLevel.Name = "MaxVoltageLevel";
            this.MaxVoltageLevel.ReadOnly = true;
            this.MaxVoltageLevel.Width = 46;
            // 
            // ColIz
            // 
            this.ColIz.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.ColIz.DataPropertyName = "Iz";
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.ColIz.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColIz.HeaderText = "Iz [A]";
            this.ColIz.Name = "ColIz";
            this.ColIz.ReadOnly = true;
            this.ColIz.Width = 52;
            // 
            // NoOfLiveConductors
            // 
            this.NoOfLiveConductors.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.NoOfLiveConductors.DataPropertyName = "NoOfLiveConductors";
            this.NoOfLiveConductors.HeaderText = "IDS_KABEL_PHASES";
            this.NoOfLiveConductors.Name = "NoOfLiveConductors";
            this.NoOfLiveConductors.ReadOnly = true;
            this.NoOfLiveConductors.Width = 139;
            // 
            // NoOfLiveCoresInCable
            // 
            this.NoOfLiveCoresInCable.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.NoOfLiveCoresInCable.DataPropertyName = "NoOfLiveCoresInCable";
            this.NoOfLiveCoresInCable.HeaderText = "IDS_KABEL_CONDUCTORS";
            this.NoOfLiveCoresInCable.Name = "NoOfLiveCoresInCable";
            this.NoOfLiveCoresInCable.ReadOnly = true;
            this.NoOfLiveCoresInCable.Width = 172;
            // 
            // LineConductorCsa
            // 
            this.LineConductorCsa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.LineConductorCsa.DataPropertyName = "LineConductorCsa";
            this.LineConductorCsa.HeaderText = "LineConductorCsa";
            this.LineConductorCsa.Name = "LineConductorCsa";
            this.LineConductorCsa.ReadOnly = true;
            this.LineConductorCsa.Width = 119;
            // 
            // NConductorCsa
            // 
            this.NConductorCsa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.NConductorCsa.DataPropertyName = "NConductorCsa";
            this.NConductorCsa.HeaderText = "NConductorCsa";
            this.NConductorCsa.Name = "NConductorCsa";
            this.NConductorCsa.ReadOnly = true;
            this.NConductorCsa.Width = 107;
            // 
            // PEConductorCsa
            // 
            this.PEConductorCsa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.PEConductorCsa.DataPropertyName = "PEConductorCsa";
            this.PEConductorCsa.HeaderText = "PEConductorCsa";
            this.PEConductorCsa.Name = "PEConductorCsa";
            this.PEConductorCsa.ReadOnly = true;
            this.PEConductorCsa.Width = 113;
            // 
            // ExternalPEConductorCsa
            // 
            this.ExternalPEConductorCsa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.ExternalPEConductorCsa.DataPropertyName = "ExternalPEConductorCsa";
            this.ExternalPEConductorCsa.HeaderText = "ExternalPEConductorCsa";
            this.ExternalPEConductorCsa.Name = "ExternalPEConductorCsa";
            this.ExternalPEConductorCsa.ReadOnly = true;
            this.ExternalPEConductorCsa.Width = 151;
            // 
            // Obsolete
            // 
            this.Obsolete.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.Obsolete.DataPropertyName = "Obsolete";
            this.Obsolete.HeaderText = "Obsolete";
            this.Obsolete.Name = "Obsolete";
            this.Obsolete.ReadOnly = true;
            this.Obsolete.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Obsolete.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Obsolete.Width = 55;
            // 
            // LastModified
            // 
            this.LastModified.DataPropertyName = "LastModified";
            dataGridViewCellStyle5.Format = "d";
            dataGridViewCellStyle5.NullValue = "dsfg";
            this.LastModified.DefaultCellStyle = dataGridViewCellStyle5;
            this.LastModified.HeaderText = "Date last modified";
            this.LastModified.Name = "LastModified";
            this.LastModified.ReadOnly = true;
            // 
            // ID
            // 
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // cableBindingSource
            // 
            this.cableBindingSource.DataSource = typeof(FebDokCable.Cable_VM);
            // 
            // txtCableInfo
            // 
            this.txtCableInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtCableInfo.DoubleValue = 0D;
            this.txtCableInfo.FloatValue = 0F;
            this.txtCableInfo.ForeColor = System.Drawing.Color.Black;
            this.txtCableInfo.IntegerValue = 0;
            this.txtCableInfo.Location = new System.Drawing.Point(15, 414);
            this.txtCableInfo.MaxDoubleValue = 0D;
            this.txtCableInfo.MaxFloatValue = 0F;
            this.txtCableInfo.MaxIntValue = 0;
            this.txtCableInfo.MaxNumberOfDesimals = 0;
            this.txtCableInfo.MaxValueSet = false;
            this.txtCableInfo.MinDoubleValue = 0D;
            this.txtCableInfo.MinFloatValue = 0F;
            this.txtCableInfo.MinIntValue = 0;
            this.txtCableInfo.MinValueSet = false;
            this.txtCableInfo.Multiline = true;
            this.txtCableInfo.Multiplier = 1D;
            this.txtCableInfo.Name = "txtCableInfo";
            this.txtCableInfo.ReadOnly = true;
            this.txtCableInfo.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtCableInfo.Size = new System.Drawing.Size(792, 54);
            this.txtCableInfo.StringValue = "";
            this.txtCableInfo.TabIndex = 9;
            this.txtCableInfo.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // btnReset
            // 
            this.btnReset.Image = global::FebDokCable.Properties.Resources.clear1;
            this.btnReset.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReset.Location = new System.Drawing.Point(21, 165);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(101, 23);
            this.btnReset.TabIndex = 6;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // chkObsolete
            // 
            this.chkObsolete.AutoSize = true;
            this.chkObsolete.Location = new System.Drawing.Point(271, 171);
            this.chkObsolete.Name = "chkObsolete";
            this.chkObsolete.Size = new System.Drawing.Size(152, 17);
            this.chkObsolete.TabIndex = 34;
            this.chkObsolete.Text = "Show obsolete cables only";
            this.chkObsolete.UseVisualStyleBackColor = true;
            this.chkObsolete.CheckedChanged += new System.EventHandler(this.chkObsolete_CheckedChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(363, 13);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(57, 13);
            this.label7.TabIndex = 17;
            this.label7.Text = "Cable type";
            // 
            // chkUserDefined
            // 
            this.chkUserDefined.AutoSize = true;
            this.chkUserDefined.Location = new System.Drawing.Point(146, 171);
            this.chkUserDefined.Name = "chkUserDefined";
            this.chkUserDefined.Size = new System.Drawing.Size(86, 17);
            this.chkUserDefined.TabIndex = 33;
            this.chkUserDefined.Text = "User defined";
            this.chkUserDefined.UseVisualStyleBackColor = true;
            this.chkUserDefined.CheckedChanged += new System.EventHandler(this.chkUserDefined_CheckedChanged);
            // 
            // lblKvPars
            // 
            this.lblKvPars.AutoSize = true;
            this.lblKvPars.Location = new System.Drawing.Point(694, 3);
            this.lblKvPars.Name = "lblKvPars";
            this.lblKvPars.Size = new System.Drawing.Size(56, 26);
            this.lblKvPars.TabIndex = 20;
            this.lblKvPars.Text = "Number of\r\nparallel";
            // 
            // lblIB
            // 
            this.lblIB.AutoSize = true;
            this.lblIB.Location = new System.Drawing.Point(656, 170);
            this.lblIB.Name = "lblIB";
            this.lblIB.Size = new System.Drawing.Size(32, 13);
            this.lblIB.TabIndex = 31;
            this.lblIB.Text = "Ib [A]";
            // 
            // lblKvMats
            // 
            this.lblKvMats.AutoSize = true;
            this.lblKvMats.Location = new System.Drawing.Point(512, 3);
            this.lblKvMats.Name = "lblKvMats";
            this.lblKvMats.Size = new System.Drawing.Size(56, 26);
            this.lblKvMats.TabIndex = 18;
            this.lblKvMats.Text = "Conductor\r\nmaterial";
            // 
            // txtIb
            // 
            this.txtIb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtIb.DoubleValue = 0D;
            this.txtIb.FloatValue = 0F;
            this.txtIb.ForeColor = System.Drawing.Color.Black;
            this.txtIb.IntegerValue = 0;
            this.txtIb.Location = new System.Drawing.Point(697, 167);
            this.txtIb.MaxDoubleValue = 0D;
            this.txtIb.MaxFloatValue = 0F;
            this.txtIb.MaxIntValue = 0;
            this.txtIb.MaxNumberOfDesimals = 2;
            this.txtIb.MaxValueSet = false;
            this.txtIb.MinDoubleValue = 0D;
            this.txtIb.MinFloatValue = 0F;
            this.txtIb.MinIntValue = 0;
            this.txtIb.MinValueSet = false;
            this.txtIb.Multiplier = 1D;
            this.txtIb.Name = "txtIb";
            this.txtIb.ReadOnly = true;
            this.txtIb.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtIb.Size = new System.Drawing.Size(72, 20);
            this.txtIb.StringValue = "";
            this.txtIb.TabIndex = 30;
            this.txtIb.Text = "0";
            this.txtIb.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // lblKvFass
            // 
            this.lblKvFass.AutoSize = true;
            this.lblKvFass.Location = new System.Drawing.Point(595, 3);
            this.lblKvFass.Name = "lblKvFass";
            this.lblKvFass.Size = new System.Drawing.Size(79, 26);
            this.lblKvFass.TabIndex = 19;
            this.lblKvFass.Text = "Number of\r\nlive conductors";
            // 
            // cboCableType
            // 
            this.cboCableType.FormattingEnabled = true;
            this.cboCableType.Location = new System.Drawing.Point(366, 37);
            this.cboCableType.Name = "cboCableType";
            this.cboCableType.Size = new System.Drawing.Size(125, 21);
            this.cboCableType.Sorted = true;
            this.cboCableType.TabIndex = 2;
            this.cboCableType.SelectedIndexChanged += new System.EventHandler(this.cboCableType_SelectedIndexChanged);
            // 
            // cboUseType
            // 
            this.cboUseType.FormattingEnabled = true;
            this.cboUseType.Location = new System.Drawing.Point(146, 37);
            this.cboUseType.Name = "cboUseType";
            this.cboUseType.Size = new System.Drawing.Size(101, 21);
            this.cboUseType.TabIndex = 1;
            this.cboUseType.SelectedIndexChanged += new System.EventHandler(this.cboUseType_SelectedIndexChanged);
            // 
            // cboLedMtrl
            // 
            this.cboLedMtrl.FormattingEnabled = true;
            this.cboLedMtrl.Location = new System.Drawing.Point(515, 37);
            this.cboLedMtrl.Name = "cboLedMtrl";
            this.cboLedMtrl.Size = new System.Drawing.Size(59, 21);
            this.cboLedMtrl.TabIndex = 3;
            this.cboLedMtrl.SelectedIndexChanged += new System.EventHandler(this.cboLedMtrl_SelectedIndexChanged);
            this.cboLedMtrl.Enter += new System.EventHandler(this.cboLedMtrl_Enter);
            // 
            // lblUseType
            // 
            this.lblUseType.AutoSize = true;
            this.lblUseType.Location = new System.Drawing.Point(143, 13);
            this.lblUseType.Name = "lblUseType";
            this.lblUseType.Size = new System.Drawing.Size(59, 13);
            this.lblUseType.TabIndex = 28;
            this.lblUseType.Text = "Application";
            // 
            // cboPhases
            // 
            this.cboPhases.FormatString = "N0";
            this.cboPhases.FormattingEnabled = true;
            this.cboPhases.Location = new System.Drawing.Point(598, 37);
            this.cboPhases.Name = "cboPhases";
            this.cboPhases.Size = new System.Drawing.Size(75, 21);
            this.cboPhases.TabIndex = 4;
            this.cboPhases.SelectedIndexChanged += new System.EventHandler(this.cboPhases_SelectedIndexChanged);
            // 
            // lblManufacturer
            // 
            this.lblManufacturer.AutoSize = true;
            this.lblManufacturer.Location = new System.Drawing.Point(18, 13);
            this.lblManufacturer.Name = "lblManufacturer";
            this.lblManufacturer.Size = new System.Drawing.Size(70, 13);
            this.lblManufacturer.TabIndex = 27;
            this.lblManufacturer.Text = "Manufacturer";
            // 
            // cboParalell
            // 
            this.cboParalell.FormattingEnabled = true;
            this.cboParalell.Location = new System.Drawing.Point(697, 37);
            this.cboParalell.Name = "cboParalell";
            this.cboParalell.Size = new System.Drawing.Size(60, 21);
            this.cboParalell.TabIndex = 5;
            this.cboParalell.SelectedIndexChanged += new System.EventHandler(this.cboParalell_SelectedIndexChanged);
            // 
            // cboManufacturer
            // 
            this.cboManufacturer.FormattingEnabled = true;
            this.cboManufacturer.Location = new System.Drawing.Point(21, 37);
            this.cboManufacturer.Name = "cboManufacturer";
            this.cboManufacturer.Size = new System.Drawing.Size(101, 21);
            this.cboManufacturer.Sorted = true;
            this.cboManufacturer.TabIndex = 0;
            this.cboManufacturer.SelectedIndexChanged += new System.EventHandler(this.cboManufacturer_SelectedIndexChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.panelRegMode);
            this.tabPage2.Controls.Add(this.panelSelectmode);
            this.tabPage2.Controls.Add(this.txtKabelIsomat);
            this.tabPage2.Controls.Add(this.lblSelCable_pg2);
            this.tabPage2.Controls.Add(this.label44);
            this.tabPage2.Controls.Add(this.txtManufacturer);
            this.tabPage2.Controls.Add(this.label37);
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.label8);
            this.tabPage2.Controls.Add(this.lblStatic12);
            this.tabPage2.Controls.Add(this.lblStatic13);
            this.tabPage2.Controls.Add(this.lblStatic14);
            this.tabPage2.Controls.Add(this.lblStatic19);
            this.tabPage2.Controls.Add(this.lblStatic2);
            this.tabPage2.Controls.Add(this.lblStatic20);
            this.tabPage2.Controls.Add(this.lblStatic4);
            this.tabPage2.Controls.Add(this.lblStatic5);
            this.tabPage2.Controls.Add(this.lblStatic6);
            this.tabPage2.Controls.Add(this.lblStatic7);
            this.tabPage2.Controls.Add(this.lblStatic8);
            this.tabPage2.Controls.Add(this.cboKabelIsomat);
            this.tabPage2.Controls.Add(this.chkKabelIsomatPvc);
            this.tabPage2.Controls.Add(this.chkKabelOld);
            this.tabPage2.Controls.Add(this.txtKabelDate);
            this.tabPage2.Controls.Add(this.txtKabelCenelec);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();

        }
    }
}
