/*
 * Lays out the conductor part of a cable's data page as two panels that take turns in the same
 * place: an editable one made of a combo box, radio buttons, check boxes and numeric edits, and a
 * read-only one that shows the same facts as text. The panels share one rectangle, and the
 * read-only panel starts hidden, so whatever switches modes has to show one panel and hide the
 * other. Every editable field reports changes through one of two shared handlers:
 * FebEdit_FebTextChanged for edits, and rdoKabel_CheckedChanged for radio buttons and check boxes.
 * The read-only fields get no handler and are filled only by code.
 */
namespace FebDokCable
{
    public partial class FrmKabelRegDlg : FebGui.WinForms.FebDokBaseForm
    {
        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblFebNum;
        private System.Windows.Forms.Label lblFebPos;
        private FebGui.WinForms.FebButton btnFebFirst;
        private FebGui.WinForms.FebButton btnFebLast;
        private FebGui.WinForms.FebButton btnFebNext;
        private FebGui.WinForms.FebButton btnFebPrevious;
        private FebGui.WinForms.FebButton btnClose;
        private FebGui.WinForms.FebButton btnKabelCalculate;
        private FebGui.WinForms.FebButton btnKabelCopy;
        private FebGui.WinForms.FebButton btnKabelData;
        private FebGui.WinForms.FebButton btnKabelDelete;
        private FebGui.WinForms.FebButton btnKabelImpedans;
        private FebGui.WinForms.FebButton btnKabelListe;
        private FebGui.WinForms.FebButton btnKabelNew;
        private FebGui.WinForms.FebButton btnKabelPrint;
        private FebGui.WinForms.FebEdit txtFebNum;
        private FebGui.WinForms.FebEdit txtFebPos;
        private FebGui.WinForms.FebButton btnSelectCable;
        private FebGui.WinForms.FebTabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label lblFireSafety;
        private System.Windows.Forms.ComboBox cboFireSafety;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.CheckBox chkClearCableTypes;
        private System.Windows.Forms.GroupBox grpStatic2;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.DataGridView dataGridViewCables;
        private System.Windows.Forms.DataGridViewTextBoxColumn CableType;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IzValid;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SelfDefined;
        private System.Windows.Forms.DataGridViewTextBoxColumn Manufacturer;
        private System.Windows.Forms.DataGridViewTextBoxColumn CableId;
        private System.Windows.Forms.DataGridViewTextBoxColumn InsulationMaterial;
        private System.Windows.Forms.DataGridViewTextBoxColumn FireSafety;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaxVoltageLevel;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColIz;
        private System.Windows.Forms.DataGridViewTextBoxColumn NoOfLiveConductors;
        private System.Windows.Forms.DataGridViewTextBoxColumn NoOfLiveCoresInCable;
        private System.Windows.Forms.DataGridViewTextBoxColumn LineConductorCsa;
        private System.Windows.Forms.DataGridViewTextBoxColumn NConductorCsa;
        private System.Windows.Forms.DataGridViewTextBoxColumn PEConductorCsa;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExternalPEConductorCsa;
        private System.Windows.Forms.DataGridViewTextBoxColumn Obsolete;
        private System.Windows.Forms.DataGridViewTextBoxColumn LastModified;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.BindingSource cableBindingSource;
        private FebGui.WinForms.FebEdit txtCableInfo;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.CheckBox chkObsolete;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox chkUserDefined;
        private System.Windows.Forms.Label lblKvPars;
        private System.Windows.Forms.Label lblIB;
        private System.Windows.Forms.Label lblKvMats;
        private FebGui.WinForms.FebEdit txtIb;
        private System.Windows.Forms.Label lblKvFass;
        private System.Windows.Forms.ComboBox cboCableType;
        private System.Windows.Forms.ComboBox cboUseType;
        private System.Windows.Forms.ComboBox cboLedMtrl;
        private System.Windows.Forms.Label lblUseType;
        private System.Windows.Forms.ComboBox cboPhases;
        private System.Windows.Forms.Label lblManufacturer;
        private System.Windows.Forms.ComboBox cboParalell;
        private System.Windows.Forms.ComboBox cboManufacturer;
        /// <summary>
        /// Second page of tabControl1, 835 by 663 at (4, 14). Both conductor panels sit at x 450
        /// with width 375, ending at 825, and at y 70 with height 450, ending at 520, so they fit
        /// inside the page. The general cable fields added to it directly keep the left side.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage2;
        /// <summary>
        /// Editable conductor panel, visible from the start with TabIndex 17. Its four conductor
        /// boxes are 75 high at y 112, 192, 272 and 352, each 5 below the last (112 + 75 + 5 =
        /// 192). The last ends at 427, inside the 450-high panel; a fifth box at that pitch would
        /// start at 432 and be clipped unless the panel grows.
        /// </summary>
        private System.Windows.Forms.Panel panelRegMode;
        /// <summary>
        /// Drop-down list style, so only listed items can be chosen and no free text typed.
        /// cboCableKind_SelectedIndexChanged runs on every change of selection, including one made
        /// by code setting SelectedIndex.
        /// </summary>
        private System.Windows.Forms.ComboBox cboCableKind;
        /// <summary>
        /// Float edit for the armour area, at most one decimal, starting as "0". MinValueSet and
        /// MaxValueSet are false, so no bounds are switched on here, and every change goes to
        /// FebEdit_FebTextChanged.
        /// </summary>
        private FebGui.WinForms.FebEdit txtCableArmourCsa;
        private System.Windows.Forms.Label lblArmour;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Circular and shaped share groupBox1, so WinForms makes them mutually exclusive. A switch
        /// unchecks the old button and checks the new one, raising CheckedChanged on both.
        /// rbCircularConductors_CheckedChanged and rbShapedConductors_CheckedChanged therefore each
        /// run once per switch, one seeing Checked false and the other true.
        /// </summary>
        private System.Windows.Forms.RadioButton rbShapedConductors;
        private System.Windows.Forms.RadioButton rbCircularConductors;
        private System.Windows.Forms.GroupBox grpPE;
        private System.Windows.Forms.Label lblKabelPeAreaUnit;
        /// <summary>
        /// Radio buttons are grouped by their parent box, so each of the four conductor boxes keeps
        /// its own Cu/Al choice. Choosing Al for the cpc leaves the line-conductor choice as it
        /// was, yet every such click still reaches rdoKabel_CheckedChanged twice, once for each
        /// button.
        /// </summary>
        private System.Windows.Forms.RadioButton rdoKabelPeAl;
        private System.Windows.Forms.RadioButton rdoKabelPeCu;
        /// <summary>
        /// Check box for a cpc inside the cable. It sits in the same box as the cpc radio buttons
        /// without joining their exclusivity, and reports through rdoKabel_CheckedChanged like
        /// them. That handler therefore receives check boxes as well as radio buttons, and a cast
        /// of its sender to RadioButton would fail for this one.
        /// </summary>
        private System.Windows.Forms.CheckBox chkKabelPe;
        private System.Windows.Forms.Label lblKabelPeAreaS;
        private FebGui.WinForms.FebEdit txtKabelPeArea;
        /// <summary>
        /// Line-conductor box. The area edit starts at x 140 and is 60 wide, ending at 200, and its
        /// [mm²] label starts at 205. The N, cpc and external cpc boxes use the same columns so
        /// they line up. Unlike those three, it has no presence check box.
        /// </summary>
        private System.Windows.Forms.GroupBox grpStatic11;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.RadioButton rdoKabelFaseAl;
        private System.Windows.Forms.RadioButton rdoKabelFaseCu;
        private System.Windows.Forms.Label lblStatic10;
        private FebGui.WinForms.FebEdit txtKabelFaseArea;
        /// <summary>
        /// N conductor box. Its area edit, Cu/Al buttons and chkKabelN all report changes, through
        /// FebEdit_FebTextChanged and rdoKabel_CheckedChanged, so any of them marks the cable as
        /// edited.
        /// </summary>
        private System.Windows.Forms.GroupBox grpKabelNS;
        private System.Windows.Forms.Label lblKabelNAreaUnit;
        private System.Windows.Forms.RadioButton rdoKabelNAl;
        private System.Windows.Forms.RadioButton rdoKabelNCu;
        private System.Windows.Forms.CheckBox chkKabelN;
        private System.Windows.Forms.Label lblKabelNAreaS;
        private FebGui.WinForms.FebEdit txtKabelNArea;
        private System.Windows.Forms.Label lblArmour_mm2;
        /// <summary>
        /// External cpc box, the lowest of the four, spanning y 352 to 427. chkKabelExternal is
        /// wired to the same handler as the material buttons.
        /// </summary>
        private System.Windows.Forms.GroupBox grpKabelExternalS;
        private System.Windows.Forms.Label lblKabelExternalAreaUnit;
        private System.Windows.Forms.RadioButton rdoKabelExternalAl;
        private System.Windows.Forms.RadioButton rdoKabelExternalCu;
        private System.Windows.Forms.CheckBox chkKabelExternal;
        private System.Windows.Forms.Label lblKabelExternalAreaS;
        private FebGui.WinForms.FebEdit txtKabelExternalArea;
        private System.Windows.Forms.Label lblStatic15;
        /// <summary>
        /// Read-only counterpart of panelRegMode with the same Location and Size, TabIndex 18, and
        /// Visible false at start; since the two overlap exactly, one would cover the other if both
        /// were shown. Cable kind (y 5) and armour (y 34) keep the same rows as the editable panel,
        /// but the conductor boxes are only 50 high, at 92, 147, 202 and 257, which leaves room for
        /// fire safety at y 315.
        /// </summary>
        private System.Windows.Forms.Panel panelSelectmode;
        /// <summary>
        /// Fire safety as text below the last select-mode box, which ends at 257 + 50 = 307.
        /// panelRegMode has no field in this spot.
        /// </summary>
        private FebGui.WinForms.FebEdit txtPg2_FireSafety;
        private System.Windows.Forms.Label lblPg2_FireSafety;
        /// <summary>
        /// Line-conductor box in select mode: the area at x 60 as a float with one decimal, then
        /// the material at x 250 as a plain string in place of the Cu/Al radio buttons.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox5;
        /// <summary>
        /// Like every _Selectmode field, it is ReadOnly with TabStop false, so tabbing skips it,
        /// and it uses the shared ARGB back colour. No change handler is attached here, so filling
        /// it from code does not reach FebEdit_FebTextChanged.
        /// </summary>
        private FebGui.WinForms.FebEdit txtKabelFaseArea_Selectmode;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private FebGui.WinForms.FebEdit txtLineConductMaterial_Selectmode;
        private System.Windows.Forms.Label label49;
        /// <summary>
        /// N conductor box in select mode, placed 55 below groupBox5 (92 + 50 + 5 = 147). Its
        /// material is the string field txtKabelNAreaMtrl_Selectmode rather than radio buttons.
        /// </summary>
        private System.Windows.Forms.GroupBox grpNConducto_Selectmode;
        private FebGui.WinForms.FebEdit txtKabelNArea_Selectmode;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label52;
        private FebGui.WinForms.FebEdit txtKabelNAreaMtrl_Selectmode;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.GroupBox grpCpc_Selectmode;
        private FebGui.WinForms.FebEdit txtKabelPeArea_Selectmode;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label56;
        private FebGui.WinForms.FebEdit txtKabelPeAreaMtrl_Selectmode;
        private System.Windows.Forms.Label label55;
        /// <summary>
        /// Shows the conductor shape as text where panelRegMode offers the Circular and Shaped
        /// buttons. It is 100 wide at y 63, with label63 at y 66, the same 3-pixel offset used by
        /// every label-edit pair here.
        /// </summary>
        private FebGui.WinForms.FebEdit txtCondShaping_Selectmode;
        private System.Windows.Forms.Label label63;
        private FebGui.WinForms.FebEdit txtCableArmourCsa_Selectmode;
        private System.Windows.Forms.Label labelArmourCsa_Sel;
        private System.Windows.Forms.Label labelArmour_mm2_Sel;
        private System.Windows.Forms.GroupBox grpExternalCpc_Selectmode;
        private System.Windows.Forms.Label label60;
        private FebGui.WinForms.FebEdit txtKabelExternalAreaMtrl_Selectmode;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label59;
        private FebGui.WinForms.FebEdit txtKabelExternalArea_Selectmode;
        /// <summary>
        /// Sits at (140, 5) in panelSelectmode, the spot cboCableKind holds in panelRegMode, so the
        /// two trade places when the panels swap.
        /// </summary>
        private FebGui.WinForms.FebEdit txtCableKind_SelectMode;
        private System.Windows.Forms.Label label45;
        /// <summary>
        /// Read-only string field placed straight on tabPage2 at (268, 222), 164 wide. It starts
        /// with Visible false, and nothing in this setup shows it.
        /// </summary>
        private FebGui.WinForms.FebEdit txtKabelIsomat;
        /// <summary>
        /// A FebEdit, not a Label: read-only, borderless, bold 14.25 pt, 552 wide at (162, 20). It
        /// sits just right of the label44 heading at (2, 21), in the same font, so it reads as part
        /// of that heading line.
        /// </summary>
        private FebGui.WinForms.FebEdit lblSelCable_pg2;
        private System.Windows.Forms.Label label44;
        /// <summary>
        /// Editable text at (268, 333) with a white back colour, unlike the select-mode fields, and
        /// its edits go to FebEdit_FebTextChanged.
        /// </summary>
        private FebGui.WinForms.FebEdit txtManufacturer;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblStatic12;
        private System.Windows.Forms.Label lblStatic13;
        private System.Windows.Forms.Label lblStatic14;
        private System.Windows.Forms.Label lblStatic19;
        private System.Windows.Forms.Label lblStatic2;
        private System.Windows.Forms.Label lblStatic20;
        private System.Windows.Forms.Label lblStatic4;
        private System.Windows.Forms.Label lblStatic5;
        private System.Windows.Forms.Label lblStatic6;
        private System.Windows.Forms.Label lblStatic7;
        private System.Windows.Forms.Label lblStatic8;
        private System.Windows.Forms.ComboBox cboKabelIsomat;
        /// <summary>
        /// Wired to rdoKabel_CheckedChanged, the handler of the conductor radio buttons, so
        /// toggling it takes the same path as a material change. chkKabelOld below does the same.
        /// </summary>
        private System.Windows.Forms.CheckBox chkKabelIsomatPvc;
        private System.Windows.Forms.CheckBox chkKabelOld;
        private FebGui.WinForms.FebEdit txtKabelDate;
        private FebGui.WinForms.FebEdit txtKabelCenelec;
        /// <summary>
        /// txtKabelId, txtKabelPhaseConductors, txtKabelPhases, txtKabelType, txtKabelUn,
        /// txtKabelDriftstmp, txtKabelElnummer and txtKabelMaxtmp are added straight to tabPage2,
        /// outside both panels, so they stay on screen whichever conductor panel is visible.
        /// </summary>
        private FebGui.WinForms.FebEdit txtKabelId;
        private FebGui.WinForms.FebEdit txtKabelPhaseConductors;
        private FebGui.WinForms.FebEdit txtKabelPhases;
        private FebGui.WinForms.FebEdit txtKabelType;
        private FebGui.WinForms.FebEdit txtKabelUn;
        private FebGui.WinForms.FebEdit txtKabelDriftstmp;
        private FebGui.WinForms.FebEdit txtKabelElnummer;
        private FebGui.WinForms.FebEdit txtKabelMaxtmp;
        private System.Windows.Forms.TabPage tabPage3;
        private FebGui.WinForms.FebEdit lblSelCable_pg3;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label4;
        private FebGui.WinForms.FebEdit txtCondInsThickness;
        private FebGui.WinForms.FebEdit txtEqCondDiam;
        private System.Windows.Forms.Label labelDiamArmour;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label38;
        private FebGui.WinForms.FebEdit txtNoStrands;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label labelArmour_mm2;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox grpStatic8;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private FebGui.WinForms.FebButton btnCalcImp;
        private System.Windows.Forms.Label lblKabelR0nS;
        private System.Windows.Forms.Label lblKabelR0peS;
        private System.Windows.Forms.Label lblKabelRfnS;
        private System.Windows.Forms.Label lblKabelRfpeS;
        private System.Windows.Forms.Label lblKabelRpeS;
        private System.Windows.Forms.Label lblKabelRposS;
        private System.Windows.Forms.Label lblKabelX0nS;
        private System.Windows.Forms.Label lblKabelX0peS;
        private System.Windows.Forms.Label lblKabelXfnS;
        private System.Windows.Forms.Label lblKabelXfpeS;
        private System.Windows.Forms.Label lblKabelXpeS;
        private System.Windows.Forms.Label lblKabelXposS;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblStatic9;
        private FebGui.WinForms.FebEdit txtKabelR0n;
        private FebGui.WinForms.FebEdit txtKabelR0pe;
        private FebGui.WinForms.FebEdit txtKabelRff;
        private FebGui.WinForms.FebEdit txtKabelRfn;
        private FebGui.WinForms.FebEdit txtKabelRfpe;
        private FebGui.WinForms.FebEdit txtKabelRpe;
        private FebGui.WinForms.FebEdit txtKabelRpos;
        private FebGui.WinForms.FebEdit txtKabelX0n;
        private FebGui.WinForms.FebEdit txtKabelX0pe;
        private FebGui.WinForms.FebEdit txtKabelXff;
        private FebGui.WinForms.FebEdit txtKabelXfn;
        private FebGui.WinForms.FebEdit txtKabelXfpe;
        private FebGui.WinForms.FebEdit txtKabelXpe;
        private FebGui.WinForms.FebEdit txtKabelXpos;
        private System.Windows.Forms.Label lblKabelExternDistanceS;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblKabelScreenDiameterS;
        private System.Windows.Forms.Label lblStatic11;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// This and the diameter, distance, G11, capacitance and weight edits also report through
        /// FebEdit_FebTextChanged. One handler thus serves every FebEdit wired in this setup, and
        /// anything specific to a single field has to come from the handler's sender argument.
        /// </summary>
        private FebGui.WinForms.FebEdit txtCableArmourDiameter;
        private FebGui.WinForms.FebEdit txtKabelCapacitance;
        private FebGui.WinForms.FebEdit txtKabelDiameter;
        private FebGui.WinForms.FebEdit txtKabelDistance;
        private FebGui.WinForms.FebEdit txtKabelExternDistance;
        private FebGui.WinForms.FebEdit txtKabelFrequency;
        private FebGui.WinForms.FebEdit txtKabelG11;
        private FebGui.WinForms.FebEdit txtKabelScreenDiameter;
        private FebGui.WinForms.FebEdit txtKabelWeight;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSelect;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemData;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemImpedanc;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;

        /// <summary>
        /// The rest of tabPage2: the conductor panel for registering (panelRegMode) and the
        /// read-only one shown when choosing (panelSelectmode) in the same place, the heading,
        /// and the first properties of txtManufacturer, which InitializeComponentPart3 finishes.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.tabPage2.Controls.Add(this.txtKabelId);
            this.tabPage2.Controls.Add(this.txtKabelPhaseConductors);
            this.tabPage2.Controls.Add(this.txtKabelPhases);
            this.tabPage2.Controls.Add(this.txtKabelType);
            this.tabPage2.Controls.Add(this.txtKabelUn);
            this.tabPage2.Controls.Add(this.txtKabelDriftstmp);
            this.tabPage2.Controls.Add(this.txtKabelElnummer);
            this.tabPage2.Controls.Add(this.txtKabelMaxtmp);
            this.tabPage2.Location = new System.Drawing.Point(4, 14);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(835, 663);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            // 
            // panelRegMode
            // 
            this.panelRegMode.Controls.Add(this.lblStatic15);
            this.panelRegMode.Controls.Add(this.cboCableKind);
            this.panelRegMode.Controls.Add(this.lblArmour);
            this.panelRegMode.Controls.Add(this.txtCableArmourCsa);
            this.panelRegMode.Controls.Add(this.lblArmour_mm2);
            this.panelRegMode.Controls.Add(this.groupBox1);
            this.panelRegMode.Controls.Add(this.grpStatic11);
            this.panelRegMode.Controls.Add(this.grpKabelNS);
            this.panelRegMode.Controls.Add(this.grpPE);
            this.panelRegMode.Controls.Add(this.grpKabelExternalS);
            this.panelRegMode.Location = new System.Drawing.Point(450, 70);
            this.panelRegMode.Name = "panelRegMode";
            this.panelRegMode.Size = new System.Drawing.Size(375, 450);
            this.panelRegMode.TabIndex = 17;
            // 
            // lblStatic15
            // 
            this.lblStatic15.AutoSize = true;
            this.lblStatic15.Location = new System.Drawing.Point(5, 8);
            this.lblStatic15.Name = "lblStatic15";
            this.lblStatic15.TabIndex = 0;
            this.lblStatic15.Text = "Cable kind";
            // 
            // cboCableKind
            // 
            this.cboCableKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCableKind.Location = new System.Drawing.Point(140, 5);
            this.cboCableKind.Name = "cboCableKind";
            this.cboCableKind.Size = new System.Drawing.Size(210, 21);
            this.cboCableKind.TabIndex = 1;
            this.cboCableKind.SelectedIndexChanged += new System.EventHandler(this.cboCableKind_SelectedIndexChanged);
            // 
            // lblArmour
            // 
            this.lblArmour.AutoSize = true;
            this.lblArmour.Location = new System.Drawing.Point(5, 37);
            this.lblArmour.Name = "lblArmour";
            this.lblArmour.TabIndex = 2;
            this.lblArmour.Text = "Armour";
            // 
            // txtCableArmourCsa
            // 
            this.txtCableArmourCsa.BackColor = System.Drawing.Color.White;
            this.txtCableArmourCsa.DoubleValue = 0D;
            this.txtCableArmourCsa.FloatValue = 0F;
            this.txtCableArmourCsa.ForeColor = System.Drawing.Color.Black;
            this.txtCableArmourCsa.IntegerValue = 0;
            this.txtCableArmourCsa.Location = new System.Drawing.Point(140, 34);
            this.txtCableArmourCsa.MaxDoubleValue = 0D;
            this.txtCableArmourCsa.MaxFloatValue = 0F;
            this.txtCableArmourCsa.MaxIntValue = 0;
            this.txtCableArmourCsa.MaxNumberOfDesimals = 1;
            this.txtCableArmourCsa.MaxValueSet = false;
            this.txtCableArmourCsa.MinDoubleValue = 0D;
            this.txtCableArmourCsa.MinFloatValue = 0F;
            this.txtCableArmourCsa.MinIntValue = 0;
            this.txtCableArmourCsa.MinValueSet = false;
            this.txtCableArmourCsa.Multiplier = 1D;
            this.txtCableArmourCsa.Name = "txtCableArmourCsa";
            this.txtCableArmourCsa.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtCableArmourCsa.Size = new System.Drawing.Size(60, 20);
            this.txtCableArmourCsa.StringValue = "";
            this.txtCableArmourCsa.TabIndex = 3;
            this.txtCableArmourCsa.Text = "0";
            this.txtCableArmourCsa.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txtCableArmourCsa.FebTextChanged += new FebGui.WinForms.FebTextChangedEventHandler(this.FebEdit_FebTextChanged);
            // 
            // lblArmour_mm2
            // 
            this.lblArmour_mm2.AutoSize = true;
            this.lblArmour_mm2.Location = new System.Drawing.Point(205, 37);
            this.lblArmour_mm2.Name = "lblArmour_mm2";
            this.lblArmour_mm2.TabIndex = 4;
            this.lblArmour_mm2.Text = "[mm²]";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbCircularConductors);
            this.groupBox1.Controls.Add(this.rbShapedConductors);
            this.groupBox1.Location = new System.Drawing.Point(5, 62);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(360, 45);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Conductor shape";
            // 
            // rbCircularConductors
            // 
            this.rbCircularConductors.Location = new System.Drawing.Point(10, 18);
            this.rbCircularConductors.Size = new System.Drawing.Size(110, 20);
            this.rbCircularConductors.Name = "rbCircularConductors";
            this.rbCircularConductors.TabIndex = 0;
            this.rbCircularConductors.TabStop = true;
            this.rbCircularConductors.Text = "Circular";
            this.rbCircularConductors.UseVisualStyleBackColor = true;
            this.rbCircularConductors.CheckedChanged += new System.EventHandler(this.rbCircularConductors_CheckedChanged);
            // 
            // rbShapedConductors
            // 
            this.rbShapedConductors.Location = new System.Drawing.Point(140, 18);
            this.rbShapedConductors.Size = new System.Drawing.Size(110, 20);
            this.rbShapedConductors.Name = "rbShapedConductors";
            this.rbShapedConductors.TabIndex = 1;
            this.rbShapedConductors.TabStop = true;
            this.rbShapedConductors.Text = "Shaped";
            this.rbShapedConductors.UseVisualStyleBackColor = true;
            this.rbShapedConductors.CheckedChanged += new System.EventHandler(this.rbShapedConductors_CheckedChanged);
            // 
            // grpStatic11
            // 
            this.grpStatic11.Controls.Add(this.lblStatic10);
            this.grpStatic11.Controls.Add(this.txtKabelFaseArea);
            this.grpStatic11.Controls.Add(this.label11);
            this.grpStatic11.Controls.Add(this.rdoKabelFaseCu);
            this.grpStatic11.Controls.Add(this.rdoKabelFaseAl);
            this.grpStatic11.Location = new System.Drawing.Point(5, 112);
            this.grpStatic11.Name = "grpStatic11";
            this.grpStatic11.Size = new System.Drawing.Size(360, 75);
            this.grpStatic11.TabIndex = 6;
            this.grpStatic11.TabStop = false;
            this.grpStatic11.Text = "Line conductors";
            // 
            // lblStatic10
            // 
            this.lblStatic10.AutoSize = true;
            this.lblStatic10.Location = new System.Drawing.Point(10, 22);
            this.lblStatic10.Name = "lblStatic10";
            this.lblStatic10.TabIndex = 0;
            this.lblStatic10.Text = "Cross-sectional area";
            // 
            // txtKabelFaseArea
            // 
            this.txtKabelFaseArea.BackColor = System.Drawing.Color.White;
            this.txtKabelFaseArea.DoubleValue = 0D;
            this.txtKabelFaseArea.FloatValue = 0F;
            this.txtKabelFaseArea.ForeColor = System.Drawing.Color.Black;
            this.txtKabelFaseArea.IntegerValue = 0;
            this.txtKabelFaseArea.Location = new System.Drawing.Point(140, 19);
            this.txtKabelFaseArea.MaxDoubleValue = 0D;
            this.txtKabelFaseArea.MaxFloatValue = 0F;
            this.txtKabelFaseArea.MaxIntValue = 0;
            this.txtKabelFaseArea.MaxNumberOfDesimals = 1;
            this.txtKabelFaseArea.MaxValueSet = false;
            this.txtKabelFaseArea.MinDoubleValue = 0D;
            this.txtKabelFaseArea.MinFloatValue = 0F;
            this.txtKabelFaseArea.MinIntValue = 0;
            this.txtKabelFaseArea.MinValueSet = false;
            this.txtKabelFaseArea.Multiplier = 1D;
            this.txtKabelFaseArea.Name = "txtKabelFaseArea";
            this.txtKabelFaseArea.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtKabelFaseArea.Size = new System.Drawing.Size(60, 20);
            this.txtKabelFaseArea.StringValue = "";
            this.txtKabelFaseArea.TabIndex = 1;
            this.txtKabelFaseArea.Text = "0";
            this.txtKabelFaseArea.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txtKabelFaseArea.FebTextChanged += new FebGui.WinForms.FebTextChangedEventHandler(this.FebEdit_FebTextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(205, 22);
            this.label11.Name = "label11";
            this.label11.TabIndex = 2;
            this.label11.Text = "[mm²]";
            // 
            // rdoKabelFaseCu
            // 
            this.rdoKabelFaseCu.Location = new System.Drawing.Point(10, 47);
            this.rdoKabelFaseCu.Size = new System.Drawing.Size(50, 20);
            this.rdoKabelFaseCu.Name = "rdoKabelFaseCu";
            this.rdoKabelFaseCu.TabIndex = 3;
            this.rdoKabelFaseCu.TabStop = true;
            this.rdoKabelFaseCu.Text = "Cu";
            this.rdoKabelFaseCu.UseVisualStyleBackColor = true;
            this.rdoKabelFaseCu.CheckedChanged += new System.EventHandler(this.rdoKabel_CheckedChanged);
            // 
            // rdoKabelFaseAl
            // 
            this.rdoKabelFaseAl.Location = new System.Drawing.Point(70, 47);
            this.rdoKabelFaseAl.Size = new System.Drawing.Size(50, 20);
            this.rdoKabelFaseAl.Name = "rdoKabelFaseAl";
            this.rdoKabelFaseAl.TabIndex = 4;
            this.rdoKabelFaseAl.TabStop = true;
            this.rdoKabelFaseAl.Text = "Al";
            this.rdoKabelFaseAl.UseVisualStyleBackColor = true;
            this.rdoKabelFaseAl.CheckedChanged += new System.EventHandler(this.rdoKabel_CheckedChanged);
            // 
            // grpKabelNS
            // 
            this.grpKabelNS.Controls.Add(this.lblKabelNAreaS);
            this.grpKabelNS.Controls.Add(this.txtKabelNArea);
            this.grpKabelNS.Controls.Add(this.lblKabelNAreaUnit);
            this.grpKabelNS.Controls.Add(this.rdoKabelNCu);
            this.grpKabelNS.Controls.Add(this.rdoKabelNAl);
            this.grpKabelNS.Controls.Add(this.chkKabelN);
            this.grpKabelNS.Location = new System.Drawing.Point(5, 192);
            this.grpKabelNS.Name = "grpKabelNS";
            this.grpKabelNS.Size = new System.Drawing.Size(360, 75);
            this.grpKabelNS.TabIndex = 7;
            this.grpKabelNS.TabStop = false;
            this.grpKabelNS.Text = "N conductor";
            // 
            // lblKabelNAreaS
            // 
            this.lblKabelNAreaS.AutoSize = true;
            this.lblKabelNAreaS.Location = new System.Drawing.Point(10, 22);
            this.lblKabelNAreaS.Name = "lblKabelNAreaS";
            this.lblKabelNAreaS.TabIndex = 0;
            this.lblKabelNAreaS.Text = "Cross-sectional area";
            // 
            // txtKabelNArea
            // 
            this.txtKabelNArea.BackColor = System.Drawing.Color.White;
            this.txtKabelNArea.DoubleValue = 0D;
            this.txtKabelNArea.FloatValue = 0F;
            this.txtKabelNArea.ForeColor = System.Drawing.Color.Black;
            this.txtKabelNArea.IntegerValue = 0;
            this.txtKabelNArea.Location = new System.Drawing.Point(140, 19);
            this.txtKabelNArea.MaxDoubleValue = 0D;
            this.txtKabelNArea.MaxFloatValue = 0F;
            this.txtKabelNArea.MaxIntValue = 0;
            this.txtKabelNArea.MaxNumberOfDesimals = 1;
            this.txtKabelNArea.MaxValueSet = false;
            this.txtKabelNArea.MinDoubleValue = 0D;
            this.txtKabelNArea.MinFloatValue = 0F;
            this.txtKabelNArea.MinIntValue = 0;
            this.txtKabelNArea.MinValueSet = false;
            this.txtKabelNArea.Multiplier = 1D;
            this.txtKabelNArea.Name = "txtKabelNArea";
            this.txtKabelNArea.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtKabelNArea.Size = new System.Drawing.Size(60, 20);
            this.txtKabelNArea.StringValue = "";
            this.txtKabelNArea.TabIndex = 1;
            this.txtKabelNArea.Text = "0";
            this.txtKabelNArea.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txtKabelNArea.FebTextChanged += new FebGui.WinForms.FebTextChangedEventHandler(this.FebEdit_FebTextChanged);
            // 
            // lblKabelNAreaUnit
            // 
            this.lblKabelNAreaUnit.AutoSize = true;
            this.lblKabelNAreaUnit.Location = new System.Drawing.Point(205, 22);
            this.lblKabelNAreaUnit.Name = "lblKabelNAreaUnit";
            this.lblKabelNAreaUnit.TabIndex = 2;
            this.lblKabelNAreaUnit.Text = "[mm²]";
            // 
            // rdoKabelNCu
            // 
            this.rdoKabelNCu.Location = new System.Drawing.Point(10, 47);
            this.rdoKabelNCu.Size = new System.Drawing.Size(50, 20);
            this.rdoKabelNCu.Name = "rdoKabelNCu";
            this.rdoKabelNCu.TabIndex = 3;
            this.rdoKabelNCu.TabStop = true;
            this.rdoKabelNCu.Text = "Cu";
            this.rdoKabelNCu.UseVisualStyleBackColor = true;
            this.rdoKabelNCu.CheckedChanged += new System.EventHandler(this.rdoKabel_CheckedChanged);
            // 
            // rdoKabelNAl
            // 
            this.rdoKabelNAl.Location = new System.Drawing.Point(70, 47);
            this.rdoKabelNAl.Size = new System.Drawing.Size(50, 20);
            this.rdoKabelNAl.Name = "rdoKabelNAl";
            this.rdoKabelNAl.TabIndex = 4;
            this.rdoKabelNAl.TabStop = true;
            this.rdoKabelNAl.Text = "Al";
            this.rdoKabelNAl.UseVisualStyleBackColor = true;
            this.rdoKabelNAl.CheckedChanged += new System.EventHandler(this.rdoKabel_CheckedChanged);
            // 
            // chkKabelN
            // 
            this.chkKabelN.Location = new System.Drawing.Point(140, 46);
            this.chkKabelN.Size = new System.Drawing.Size(200, 20);
            this.chkKabelN.Name = "chkKabelN";
            this.chkKabelN.TabIndex = 5;
            this.chkKabelN.Text = "N conductor in the cable";
            this.chkKabelN.UseVisualStyleBackColor = true;
            this.chkKabelN.CheckedChanged += new System.EventHandler(this.rdoKabel_CheckedChanged);
            // 
            // grpPE
            // 
            this.grpPE.Controls.Add(this.lblKabelPeAreaS);
            this.grpPE.Controls.Add(this.txtKabelPeArea);
            this.grpPE.Controls.Add(this.lblKabelPeAreaUnit);
            this.grpPE.Controls.Add(this.rdoKabelPeCu);
            this.grpPE.Controls.Add(this.rdoKabelPeAl);
            this.grpPE.Controls.Add(this.chkKabelPe);
            this.grpPE.Location = new System.Drawing.Point(5, 272);
            this.grpPE.Name = "grpPE";
            this.grpPE.Size = new System.Drawing.Size(360, 75);
            this.grpPE.TabIndex = 8;
            this.grpPE.TabStop = false;
            this.grpPE.Text = "Protective conductor (cpc)";
            // 
            // lblKabelPeAreaS
            // 
            this.lblKabelPeAreaS.AutoSize = true;
            this.lblKabelPeAreaS.Location = new System.Drawing.Point(10, 22);
            this.lblKabelPeAreaS.Name = "lblKabelPeAreaS";
            this.lblKabelPeAreaS.TabIndex = 0;
            this.lblKabelPeAreaS.Text = "Cross-sectional area";
            // 
            // txtKabelPeArea
            // 
            this.txtKabelPeArea.BackColor = System.Drawing.Color.White;
            this.txtKabelPeArea.DoubleValue = 0D;
            this.txtKabelPeArea.FloatValue = 0F;
            this.txtKabelPeArea.ForeColor = System.Drawing.Color.Black;
            this.txtKabelPeArea.IntegerValue = 0;
            this.txtKabelPeArea.Location = new System.Drawing.Point(140, 19);
            this.txtKabelPeArea.MaxDoubleValue = 0D;
            this.txtKabelPeArea.MaxFloatValue = 0F;
            this.txtKabelPeArea.MaxIntValue = 0;
            this.txtKabelPeArea.MaxNumberOfDesimals = 1;
            this.txtKabelPeArea.MaxValueSet = false;
            this.txtKabelPeArea.MinDoubleValue = 0D;
            this.txtKabelPeArea.MinFloatValue = 0F;
            this.txtKabelPeArea.MinIntValue = 0;
            this.txtKabelPeArea.MinValueSet = false;
            this.txtKabelPeArea.Multiplier = 1D;
            this.txtKabelPeArea.Name = "txtKabelPeArea";
            this.txtKabelPeArea.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtKabelPeArea.Size = new System.Drawing.Size(60, 20);
            this.txtKabelPeArea.StringValue = "";
            this.txtKabelPeArea.TabIndex = 1;
            this.txtKabelPeArea.Text = "0";
            this.txtKabelPeArea.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txtKabelPeArea.FebTextChanged += new FebGui.WinForms.FebTextChangedEventHandler(this.FebEdit_FebTextChanged);
            // 
            // lblKabelPeAreaUnit
            // 
            this.lblKabelPeAreaUnit.AutoSize = true;
            this.lblKabelPeAreaUnit.Location = new System.Drawing.Point(205, 22);
            this.lblKabelPeAreaUnit.Name = "lblKabelPeAreaUnit";
            this.lblKabelPeAreaUnit.TabIndex = 2;
            this.lblKabelPeAreaUnit.Text = "[mm²]";
            // 
            // rdoKabelPeCu
            // 
            this.rdoKabelPeCu.Location = new System.Drawing.Point(10, 47);
            this.rdoKabelPeCu.Size = new System.Drawing.Size(50, 20);
            this.rdoKabelPeCu.Name = "rdoKabelPeCu";
            this.rdoKabelPeCu.TabIndex = 3;
            this.rdoKabelPeCu.TabStop = true;
            this.rdoKabelPeCu.Text = "Cu";
            this.rdoKabelPeCu.UseVisualStyleBackColor = true;
            this.rdoKabelPeCu.CheckedChanged += new System.EventHandler(this.rdoKabel_CheckedChanged);
            // 
            // rdoKabelPeAl
            // 
            this.rdoKabelPeAl.Location = new System.Drawing.Point(70, 47);
            this.rdoKabelPeAl.Size = new System.Drawing.Size(50, 20);
            this.rdoKabelPeAl.Name = "rdoKabelPeAl";
            this.rdoKabelPeAl.TabIndex = 4;
            this.rdoKabelPeAl.TabStop = true;
            this.rdoKabelPeAl.Text = "Al";
            this.rdoKabelPeAl.UseVisualStyleBackColor = true;
            this.rdoKabelPeAl.CheckedChanged += new System.EventHandler(this.rdoKabel_CheckedChanged);
            // 
            // chkKabelPe
            // 
            this.chkKabelPe.Location = new System.Drawing.Point(140, 46);
            this.chkKabelPe.Size = new System.Drawing.Size(200, 20);
            this.chkKabelPe.Name = "chkKabelPe";
            this.chkKabelPe.TabIndex = 5;
            this.chkKabelPe.Text = "cpc in the cable";
            this.chkKabelPe.UseVisualStyleBackColor = true;
            this.chkKabelPe.CheckedChanged += new System.EventHandler(this.rdoKabel_CheckedChanged);
            // 
            // grpKabelExternalS
            // 
            this.grpKabelExternalS.Controls.Add(this.lblKabelExternalAreaS);
            this.grpKabelExternalS.Controls.Add(this.txtKabelExternalArea);
            this.grpKabelExternalS.Controls.Add(this.lblKabelExternalAreaUnit);
            this.grpKabelExternalS.Controls.Add(this.rdoKabelExternalCu);
            this.grpKabelExternalS.Controls.Add(this.rdoKabelExternalAl);
            this.grpKabelExternalS.Controls.Add(this.chkKabelExternal);
            this.grpKabelExternalS.Location = new System.Drawing.Point(5, 352);
            this.grpKabelExternalS.Name = "grpKabelExternalS";
            this.grpKabelExternalS.Size = new System.Drawing.Size(360, 75);
            this.grpKabelExternalS.TabIndex = 9;
            this.grpKabelExternalS.TabStop = false;
            this.grpKabelExternalS.Text = "External cpc";
            // 
            // lblKabelExternalAreaS
            // 
            this.lblKabelExternalAreaS.AutoSize = true;
            this.lblKabelExternalAreaS.Location = new System.Drawing.Point(10, 22);
            this.lblKabelExternalAreaS.Name = "lblKabelExternalAreaS";
            this.lblKabelExternalAreaS.TabIndex = 0;
            this.lblKabelExternalAreaS.Text = "Cross-sectional area";
            // 
            // txtKabelExternalArea
            // 
            this.txtKabelExternalArea.BackColor = System.Drawing.Color.White;
            this.txtKabelExternalArea.DoubleValue = 0D;
            this.txtKabelExternalArea.FloatValue = 0F;
            this.txtKabelExternalArea.ForeColor = System.Drawing.Color.Black;
            this.txtKabelExternalArea.IntegerValue = 0;
            this.txtKabelExternalArea.Location = new System.Drawing.Point(140, 19);
            this.txtKabelExternalArea.MaxDoubleValue = 0D;
            this.txtKabelExternalArea.MaxFloatValue = 0F;
            this.txtKabelExternalArea.MaxIntValue = 0;
            this.txtKabelExternalArea.MaxNumberOfDesimals = 1;
            this.txtKabelExternalArea.MaxValueSet = false;
            this.txtKabelExternalArea.MinDoubleValue = 0D;
            this.txtKabelExternalArea.MinFloatValue = 0F;
            this.txtKabelExternalArea.MinIntValue = 0;
            this.txtKabelExternalArea.MinValueSet = false;
            this.txtKabelExternalArea.Multiplier = 1D;
            this.txtKabelExternalArea.Name = "txtKabelExternalArea";
            this.txtKabelExternalArea.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtKabelExternalArea.Size = new System.Drawing.Size(60, 20);
            this.txtKabelExternalArea.StringValue = "";
            this.txtKabelExternalArea.TabIndex = 1;
            this.txtKabelExternalArea.Text = "0";
            this.txtKabelExternalArea.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txtKabelExternalArea.FebTextChanged += new FebGui.WinForms.FebTextChangedEventHandler(this.FebEdit_FebTextChanged);
            // 
            // lblKabelExternalAreaUnit
            // 
            this.lblKabelExternalAreaUnit.AutoSize = true;
            this.lblKabelExternalAreaUnit.Location = new System.Drawing.Point(205, 22);
            this.lblKabelExternalAreaUnit.Name = "lblKabelExternalAreaUnit";
            this.lblKabelExternalAreaUnit.TabIndex = 2;
            this.lblKabelExternalAreaUnit.Text = "[mm²]";
            // 
            // rdoKabelExternalCu
            // 
            this.rdoKabelExternalCu.Location = new System.Drawing.Point(10, 47);
            this.rdoKabelExternalCu.Size = new System.Drawing.Size(50, 20);
            this.rdoKabelExternalCu.Name = "rdoKabelExternalCu";
            this.rdoKabelExternalCu.TabIndex = 3;
            this.rdoKabelExternalCu.TabStop = true;
            this.rdoKabelExternalCu.Text = "Cu";
            this.rdoKabelExternalCu.UseVisualStyleBackColor = true;
            this.rdoKabelExternalCu.CheckedChanged += new System.EventHandler(this.rdoKabel_CheckedChanged);
            // 
            // rdoKabelExternalAl
            // 
            this.rdoKabelExternalAl.Location = new System.Drawing.Point(70, 47);
            this.rdoKabelExternalAl.Size = new System.Drawing.Size(50, 20);
            this.rdoKabelExternalAl.Name = "rdoKabelExternalAl";
            this.rdoKabelExternalAl.TabIndex = 4;
            this.rdoKabelExternalAl.TabStop = true;
            this.rdoKabelExternalAl.Text = "Al";
            this.rdoKabelExternalAl.UseVisualStyleBackColor = true;
            this.rdoKabelExternalAl.CheckedChanged += new System.EventHandler(this.rdoKabel_CheckedChanged);
            // 
            // chkKabelExternal
            // 
            this.chkKabelExternal.Location = new System.Drawing.Point(140, 46);
            this.chkKabelExternal.Size = new System.Drawing.Size(200, 20);
            this.chkKabelExternal.Name = "chkKabelExternal";
            this.chkKabelExternal.TabIndex = 5;
            this.chkKabelExternal.Text = "External cpc";
            this.chkKabelExternal.UseVisualStyleBackColor = true;
            this.chkKabelExternal.CheckedChanged += new System.EventHandler(this.rdoKabel_CheckedChanged);
            // 
            // panelSelectmode
            // 
            this.panelSelectmode.Controls.Add(this.label45);
            this.panelSelectmode.Controls.Add(this.txtCableKind_SelectMode);
            this.panelSelectmode.Controls.Add(this.labelArmourCsa_Sel);
            this.panelSelectmode.Controls.Add(this.txtCableArmourCsa_Selectmode);
            this.panelSelectmode.Controls.Add(this.labelArmour_mm2_Sel);
            this.panelSelectmode.Controls.Add(this.label63);
            this.panelSelectmode.Controls.Add(this.txtCondShaping_Selectmode);
            this.panelSelectmode.Controls.Add(this.groupBox5);
            this.panelSelectmode.Controls.Add(this.grpNConducto_Selectmode);
            this.panelSelectmode.Controls.Add(this.grpCpc_Selectmode);
            this.panelSelectmode.Controls.Add(this.grpExternalCpc_Selectmode);
            this.panelSelectmode.Controls.Add(this.lblPg2_FireSafety);
            this.panelSelectmode.Controls.Add(this.txtPg2_FireSafety);
            this.panelSelectmode.Location = new System.Drawing.Point(450, 70);
            this.panelSelectmode.Name = "panelSelectmode";
            this.panelSelectmode.Size = new System.Drawing.Size(375, 450);
            this.panelSelectmode.TabIndex = 18;
            this.panelSelectmode.Visible = false;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(5, 8);
            this.label45.Name = "label45";
            this.label45.TabIndex = 0;
            this.label45.Text = "Cable kind";
            // 
            // txtCableKind_SelectMode
            // 
            this.txtCableKind_SelectMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtCableKind_SelectMode.DoubleValue = 0D;
            this.txtCableKind_SelectMode.FloatValue = 0F;
            this.txtCableKind_SelectMode.ForeColor = System.Drawing.Color.Black;
            this.txtCableKind_SelectMode.IntegerValue = 0;
            this.txtCableKind_SelectMode.Location = new System.Drawing.Point(140, 5);
            this.txtCableKind_SelectMode.MaxDoubleValue = 0D;
            this.txtCableKind_SelectMode.MaxFloatValue = 0F;
            this.txtCableKind_SelectMode.MaxIntValue = 0;
            this.txtCableKind_SelectMode.MaxNumberOfDesimals = 0;
            this.txtCableKind_SelectMode.MaxValueSet = false;
            this.txtCableKind_SelectMode.MinDoubleValue = 0D;
            this.txtCableKind_SelectMode.MinFloatValue = 0F;
            this.txtCableKind_SelectMode.MinIntValue = 0;
            this.txtCableKind_SelectMode.MinValueSet = false;
            this.txtCableKind_SelectMode.Multiplier = 1D;
            this.txtCableKind_SelectMode.Name = "txtCableKind_SelectMode";
            this.txtCableKind_SelectMode.ReadOnly = true;
            this.txtCableKind_SelectMode.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtCableKind_SelectMode.Size = new System.Drawing.Size(210, 20);
            this.txtCableKind_SelectMode.StringValue = "";
            this.txtCableKind_SelectMode.TabIndex = 1;
            this.txtCableKind_SelectMode.TabStop = false;
            this.txtCableKind_SelectMode.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // labelArmourCsa_Sel
            // 
            this.labelArmourCsa_Sel.AutoSize = true;
            this.labelArmourCsa_Sel.Location = new System.Drawing.Point(5, 37);
            this.labelArmourCsa_Sel.Name = "labelArmourCsa_Sel";
            this.labelArmourCsa_Sel.TabIndex = 2;
            this.labelArmourCsa_Sel.Text = "Armour";
            // 
            // txtCableArmourCsa_Selectmode
            // 
            this.txtCableArmourCsa_Selectmode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtCableArmourCsa_Selectmode.DoubleValue = 0D;
            this.txtCableArmourCsa_Selectmode.FloatValue = 0F;
            this.txtCableArmourCsa_Selectmode.ForeColor = System.Drawing.Color.Black;
            this.txtCableArmourCsa_Selectmode.IntegerValue = 0;
            this.txtCableArmourCsa_Selectmode.Location = new System.Drawing.Point(140, 34);
            this.txtCableArmourCsa_Selectmode.MaxDoubleValue = 0D;
            this.txtCableArmourCsa_Selectmode.MaxFloatValue = 0F;
            this.txtCableArmourCsa_Selectmode.MaxIntValue = 0;
            this.txtCableArmourCsa_Selectmode.MaxNumberOfDesimals = 1;
            this.txtCableArmourCsa_Selectmode.MaxValueSet = false;
            this.txtCableArmourCsa_Selectmode.MinDoubleValue = 0D;
            this.txtCableArmourCsa_Selectmode.MinFloatValue = 0F;
            this.txtCableArmourCsa_Selectmode.MinIntValue = 0;
            this.txtCableArmourCsa_Selectmode.MinValueSet = false;
            this.txtCableArmourCsa_Selectmode.Multiplier = 1D;
            this.txtCableArmourCsa_Selectmode.Name = "txtCableArmourCsa_Selectmode";
            this.txtCableArmourCsa_Selectmode.ReadOnly = true;
            this.txtCableArmourCsa_Selectmode.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtCableArmourCsa_Selectmode.Size = new System.Drawing.Size(60, 20);
            this.txtCableArmourCsa_Selectmode.StringValue = "";
            this.txtCableArmourCsa_Selectmode.TabIndex = 3;
            this.txtCableArmourCsa_Selectmode.TabStop = false;
            this.txtCableArmourCsa_Selectmode.Text = "0";
            this.txtCableArmourCsa_Selectmode.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            // 
            // labelArmour_mm2_Sel
            // 
            this.labelArmour_mm2_Sel.AutoSize = true;
            this.labelArmour_mm2_Sel.Location = new System.Drawing.Point(205, 37);
            this.labelArmour_mm2_Sel.Name = "labelArmour_mm2_Sel";
            this.labelArmour_mm2_Sel.TabIndex = 4;
            this.labelArmour_mm2_Sel.Text = "[mm²]";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(5, 66);
            this.label63.Name = "label63";
            this.label63.TabIndex = 5;
            this.label63.Text = "Conductor shape";
            // 
            // txtCondShaping_Selectmode
            // 
            this.txtCondShaping_Selectmode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtCondShaping_Selectmode.DoubleValue = 0D;
            this.txtCondShaping_Selectmode.FloatValue = 0F;
            this.txtCondShaping_Selectmode.ForeColor = System.Drawing.Color.Black;
            this.txtCondShaping_Selectmode.IntegerValue = 0;
            this.txtCondShaping_Selectmode.Location = new System.Drawing.Point(140, 63);
            this.txtCondShaping_Selectmode.MaxDoubleValue = 0D;
            this.txtCondShaping_Selectmode.MaxFloatValue = 0F;
            this.txtCondShaping_Selectmode.MaxIntValue = 0;
            this.txtCondShaping_Selectmode.MaxNumberOfDesimals = 0;
            this.txtCondShaping_Selectmode.MaxValueSet = false;
            this.txtCondShaping_Selectmode.MinDoubleValue = 0D;
            this.txtCondShaping_Selectmode.MinFloatValue = 0F;
            this.txtCondShaping_Selectmode.MinIntValue = 0;
            this.txtCondShaping_Selectmode.MinValueSet = false;
            this.txtCondShaping_Selectmode.Multiplier = 1D;
            this.txtCondShaping_Selectmode.Name = "txtCondShaping_Selectmode";
            this.txtCondShaping_Selectmode.ReadOnly = true;
            this.txtCondShaping_Selectmode.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtCondShaping_Selectmode.Size = new System.Drawing.Size(100, 20);
            this.txtCondShaping_Selectmode.StringValue = "";
            this.txtCondShaping_Selectmode.TabIndex = 6;
            this.txtCondShaping_Selectmode.TabStop = false;
            this.txtCondShaping_Selectmode.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label47);
            this.groupBox5.Controls.Add(this.txtKabelFaseArea_Selectmode);
            this.groupBox5.Controls.Add(this.label48);
            this.groupBox5.Controls.Add(this.label49);
            this.groupBox5.Controls.Add(this.txtLineConductMaterial_Selectmode);
            this.groupBox5.Location = new System.Drawing.Point(5, 92);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(360, 50);
            this.groupBox5.TabIndex = 7;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Line conductors";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(10, 22);
            this.label47.Name = "label47";
            this.label47.TabIndex = 0;
            this.label47.Text = "Area";
            // 
            // txtKabelFaseArea_Selectmode
            // 
            this.txtKabelFaseArea_Selectmode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtKabelFaseArea_Selectmode.DoubleValue = 0D;
            this.txtKabelFaseArea_Selectmode.FloatValue = 0F;
            this.txtKabelFaseArea_Selectmode.ForeColor = System.Drawing.Color.Black;
            this.txtKabelFaseArea_Selectmode.IntegerValue = 0;
            this.txtKabelFaseArea_Selectmode.Location = new System.Drawing.Point(60, 19);
            this.txtKabelFaseArea_Selectmode.MaxDoubleValue = 0D;
            this.txtKabelFaseArea_Selectmode.MaxFloatValue = 0F;
            this.txtKabelFaseArea_Selectmode.MaxIntValue = 0;
            this.txtKabelFaseArea_Selectmode.MaxNumberOfDesimals = 1;
            this.txtKabelFaseArea_Selectmode.MaxValueSet = false;
            this.txtKabelFaseArea_Selectmode.MinDoubleValue = 0D;
            this.txtKabelFaseArea_Selectmode.MinFloatValue = 0F;
            this.txtKabelFaseArea_Selectmode.MinIntValue = 0;
            this.txtKabelFaseArea_Selectmode.MinValueSet = false;
            this.txtKabelFaseArea_Selectmode.Multiplier = 1D;
            this.txtKabelFaseArea_Selectmode.Name = "txtKabelFaseArea_Selectmode";
            this.txtKabelFaseArea_Selectmode.ReadOnly = true;
            this.txtKabelFaseArea_Selectmode.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtKabelFaseArea_Selectmode.Size = new System.Drawing.Size(60, 20);
            this.txtKabelFaseArea_Selectmode.StringValue = "";
            this.txtKabelFaseArea_Selectmode.TabIndex = 1;
            this.txtKabelFaseArea_Selectmode.TabStop = false;
            this.txtKabelFaseArea_Selectmode.Text = "0";
            this.txtKabelFaseArea_Selectmode.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(125, 22);
            this.label48.Name = "label48";
            this.label48.TabIndex = 2;
            this.label48.Text = "[mm²]";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(190, 22);
            this.label49.Name = "label49";
            this.label49.TabIndex = 3;
            this.label49.Text = "Material";
            // 
            // txtLineConductMaterial_Selectmode
            // 
            this.txtLineConductMaterial_Selectmode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtLineConductMaterial_Selectmode.DoubleValue = 0D;
            this.txtLineConductMaterial_Selectmode.FloatValue = 0F;
            this.txtLineConductMaterial_Selectmode.ForeColor = System.Drawing.Color.Black;
            this.txtLineConductMaterial_Selectmode.IntegerValue = 0;
            this.txtLineConductMaterial_Selectmode.Location = new System.Drawing.Point(250, 19);
            this.txtLineConductMaterial_Selectmode.MaxDoubleValue = 0D;
            this.txtLineConductMaterial_Selectmode.MaxFloatValue = 0F;
            this.txtLineConductMaterial_Selectmode.MaxIntValue = 0;
            this.txtLineConductMaterial_Selectmode.MaxNumberOfDesimals = 0;
            this.txtLineConductMaterial_Selectmode.MaxValueSet = false;
            this.txtLineConductMaterial_Selectmode.MinDoubleValue = 0D;
            this.txtLineConductMaterial_Selectmode.MinFloatValue = 0F;
            this.txtLineConductMaterial_Selectmode.MinIntValue = 0;
            this.txtLineConductMaterial_Selectmode.MinValueSet = false;
            this.txtLineConductMaterial_Selectmode.Multiplier = 1D;
            this.txtLineConductMaterial_Selectmode.Name = "txtLineConductMaterial_Selectmode";
            this.txtLineConductMaterial_Selectmode.ReadOnly = true;
            this.txtLineConductMaterial_Selectmode.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtLineConductMaterial_Selectmode.Size = new System.Drawing.Size(60, 20);
            this.txtLineConductMaterial_Selectmode.StringValue = "";
            this.txtLineConductMaterial_Selectmode.TabIndex = 4;
            this.txtLineConductMaterial_Selectmode.TabStop = false;
            this.txtLineConductMaterial_Selectmode.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // grpNConducto_Selectmode
            // 
            this.grpNConducto_Selectmode.Controls.Add(this.label51);
            this.grpNConducto_Selectmode.Controls.Add(this.txtKabelNArea_Selectmode);
            this.grpNConducto_Selectmode.Controls.Add(this.label52);
            this.grpNConducto_Selectmode.Controls.Add(this.label53);
            this.grpNConducto_Selectmode.Controls.Add(this.txtKabelNAreaMtrl_Selectmode);
            this.grpNConducto_Selectmode.Location = new System.Drawing.Point(5, 147);
            this.grpNConducto_Selectmode.Name = "grpNConducto_Selectmode";
            this.grpNConducto_Selectmode.Size = new System.Drawing.Size(360, 50);
            this.grpNConducto_Selectmode.TabIndex = 8;
            this.grpNConducto_Selectmode.TabStop = false;
            this.grpNConducto_Selectmode.Text = "N conductor";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(10, 22);
            this.label51.Name = "label51";
            this.label51.TabIndex = 0;
            this.label51.Text = "Area";
            // 
            // txtKabelNArea_Selectmode
            // 
            this.txtKabelNArea_Selectmode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtKabelNArea_Selectmode.DoubleValue = 0D;
            this.txtKabelNArea_Selectmode.FloatValue = 0F;
            this.txtKabelNArea_Selectmode.ForeColor = System.Drawing.Color.Black;
            this.txtKabelNArea_Selectmode.IntegerValue = 0;
            this.txtKabelNArea_Selectmode.Location = new System.Drawing.Point(60, 19);
            this.txtKabelNArea_Selectmode.MaxDoubleValue = 0D;
            this.txtKabelNArea_Selectmode.MaxFloatValue = 0F;
            this.txtKabelNArea_Selectmode.MaxIntValue = 0;
            this.txtKabelNArea_Selectmode.MaxNumberOfDesimals = 1;
            this.txtKabelNArea_Selectmode.MaxValueSet = false;
            this.txtKabelNArea_Selectmode.MinDoubleValue = 0D;
            this.txtKabelNArea_Selectmode.MinFloatValue = 0F;
            this.txtKabelNArea_Selectmode.MinIntValue = 0;
            this.txtKabelNArea_Selectmode.MinValueSet = false;
            this.txtKabelNArea_Selectmode.Multiplier = 1D;
            this.txtKabelNArea_Selectmode.Name = "txtKabelNArea_Selectmode";
            this.txtKabelNArea_Selectmode.ReadOnly = true;
            this.txtKabelNArea_Selectmode.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtKabelNArea_Selectmode.Size = new System.Drawing.Size(60, 20);
            this.txtKabelNArea_Selectmode.StringValue = "";
            this.txtKabelNArea_Selectmode.TabIndex = 1;
            this.txtKabelNArea_Selectmode.TabStop = false;
            this.txtKabelNArea_Selectmode.Text = "0";
            this.txtKabelNArea_Selectmode.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(125, 22);
            this.label52.Name = "label52";
            this.label52.TabIndex = 2;
            this.label52.Text = "[mm²]";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(190, 22);
            this.label53.Name = "label53";
            this.label53.TabIndex = 3;
            this.label53.Text = "Material";
            // 
            // txtKabelNAreaMtrl_Selectmode
            // 
            this.txtKabelNAreaMtrl_Selectmode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtKabelNAreaMtrl_Selectmode.DoubleValue = 0D;
            this.txtKabelNAreaMtrl_Selectmode.FloatValue = 0F;
            this.txtKabelNAreaMtrl_Selectmode.ForeColor = System.Drawing.Color.Black;
            this.txtKabelNAreaMtrl_Selectmode.IntegerValue = 0;
            this.txtKabelNAreaMtrl_Selectmode.Location = new System.Drawing.Point(250, 19);
            this.txtKabelNAreaMtrl_Selectmode.MaxDoubleValue = 0D;
            this.txtKabelNAreaMtrl_Selectmode.MaxFloatValue = 0F;
            this.txtKabelNAreaMtrl_Selectmode.MaxIntValue = 0;
            this.txtKabelNAreaMtrl_Selectmode.MaxNumberOfDesimals = 0;
            this.txtKabelNAreaMtrl_Selectmode.MaxValueSet = false;
            this.txtKabelNAreaMtrl_Selectmode.MinDoubleValue = 0D;
            this.txtKabelNAreaMtrl_Selectmode.MinFloatValue = 0F;
            this.txtKabelNAreaMtrl_Selectmode.MinIntValue = 0;
            this.txtKabelNAreaMtrl_Selectmode.MinValueSet = false;
            this.txtKabelNAreaMtrl_Selectmode.Multiplier = 1D;
            this.txtKabelNAreaMtrl_Selectmode.Name = "txtKabelNAreaMtrl_Selectmode";
            this.txtKabelNAreaMtrl_Selectmode.ReadOnly = true;
            this.txtKabelNAreaMtrl_Selectmode.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtKabelNAreaMtrl_Selectmode.Size = new System.Drawing.Size(60, 20);
            this.txtKabelNAreaMtrl_Selectmode.StringValue = "";
            this.txtKabelNAreaMtrl_Selectmode.TabIndex = 4;
            this.txtKabelNAreaMtrl_Selectmode.TabStop = false;
            this.txtKabelNAreaMtrl_Selectmode.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // grpCpc_Selectmode
            // 
            this.grpCpc_Selectmode.Controls.Add(this.label55);
            this.grpCpc_Selectmode.Controls.Add(this.txtKabelPeArea_Selectmode);
            this.grpCpc_Selectmode.Controls.Add(this.label56);
            this.grpCpc_Selectmode.Controls.Add(this.label57);
            this.grpCpc_Selectmode.Controls.Add(this.txtKabelPeAreaMtrl_Selectmode);
            this.grpCpc_Selectmode.Location = new System.Drawing.Point(5, 202);
            this.grpCpc_Selectmode.Name = "grpCpc_Selectmode";
            this.grpCpc_Selectmode.Size = new System.Drawing.Size(360, 50);
            this.grpCpc_Selectmode.TabIndex = 9;
            this.grpCpc_Selectmode.TabStop = false;
            this.grpCpc_Selectmode.Text = "Protective conductor (cpc)";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(10, 22);
            this.label55.Name = "label55";
            this.label55.TabIndex = 0;
            this.label55.Text = "Area";
            // 
            // txtKabelPeArea_Selectmode
            // 
            this.txtKabelPeArea_Selectmode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtKabelPeArea_Selectmode.DoubleValue = 0D;
            this.txtKabelPeArea_Selectmode.FloatValue = 0F;
            this.txtKabelPeArea_Selectmode.ForeColor = System.Drawing.Color.Black;
            this.txtKabelPeArea_Selectmode.IntegerValue = 0;
            this.txtKabelPeArea_Selectmode.Location = new System.Drawing.Point(60, 19);
            this.txtKabelPeArea_Selectmode.MaxDoubleValue = 0D;
            this.txtKabelPeArea_Selectmode.MaxFloatValue = 0F;
            this.txtKabelPeArea_Selectmode.MaxIntValue = 0;
            this.txtKabelPeArea_Selectmode.MaxNumberOfDesimals = 1;
            this.txtKabelPeArea_Selectmode.MaxValueSet = false;
            this.txtKabelPeArea_Selectmode.MinDoubleValue = 0D;
            this.txtKabelPeArea_Selectmode.MinFloatValue = 0F;
            this.txtKabelPeArea_Selectmode.MinIntValue = 0;
            this.txtKabelPeArea_Selectmode.MinValueSet = false;
            this.txtKabelPeArea_Selectmode.Multiplier = 1D;
            this.txtKabelPeArea_Selectmode.Name = "txtKabelPeArea_Selectmode";
            this.txtKabelPeArea_Selectmode.ReadOnly = true;
            this.txtKabelPeArea_Selectmode.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtKabelPeArea_Selectmode.Size = new System.Drawing.Size(60, 20);
            this.txtKabelPeArea_Selectmode.StringValue = "";
            this.txtKabelPeArea_Selectmode.TabIndex = 1;
            this.txtKabelPeArea_Selectmode.TabStop = false;
            this.txtKabelPeArea_Selectmode.Text = "0";
            this.txtKabelPeArea_Selectmode.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(125, 22);
            this.label56.Name = "label56";
            this.label56.TabIndex = 2;
            this.label56.Text = "[mm²]";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(190, 22);
            this.label57.Name = "label57";
            this.label57.TabIndex = 3;
            this.label57.Text = "Material";
            // 
            // txtKabelPeAreaMtrl_Selectmode
            // 
            this.txtKabelPeAreaMtrl_Selectmode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtKabelPeAreaMtrl_Selectmode.DoubleValue = 0D;
            this.txtKabelPeAreaMtrl_Selectmode.FloatValue = 0F;
            this.txtKabelPeAreaMtrl_Selectmode.ForeColor = System.Drawing.Color.Black;
            this.txtKabelPeAreaMtrl_Selectmode.IntegerValue = 0;
            this.txtKabelPeAreaMtrl_Selectmode.Location = new System.Drawing.Point(250, 19);
            this.txtKabelPeAreaMtrl_Selectmode.MaxDoubleValue = 0D;
            this.txtKabelPeAreaMtrl_Selectmode.MaxFloatValue = 0F;
            this.txtKabelPeAreaMtrl_Selectmode.MaxIntValue = 0;
            this.txtKabelPeAreaMtrl_Selectmode.MaxNumberOfDesimals = 0;
            this.txtKabelPeAreaMtrl_Selectmode.MaxValueSet = false;
            this.txtKabelPeAreaMtrl_Selectmode.MinDoubleValue = 0D;
            this.txtKabelPeAreaMtrl_Selectmode.MinFloatValue = 0F;
            this.txtKabelPeAreaMtrl_Selectmode.MinIntValue = 0;
            this.txtKabelPeAreaMtrl_Selectmode.MinValueSet = false;
            this.txtKabelPeAreaMtrl_Selectmode.Multiplier = 1D;
            this.txtKabelPeAreaMtrl_Selectmode.Name = "txtKabelPeAreaMtrl_Selectmode";
            this.txtKabelPeAreaMtrl_Selectmode.ReadOnly = true;
            this.txtKabelPeAreaMtrl_Selectmode.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtKabelPeAreaMtrl_Selectmode.Size = new System.Drawing.Size(60, 20);
            this.txtKabelPeAreaMtrl_Selectmode.StringValue = "";
            this.txtKabelPeAreaMtrl_Selectmode.TabIndex = 4;
            this.txtKabelPeAreaMtrl_Selectmode.TabStop = false;
            this.txtKabelPeAreaMtrl_Selectmode.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // grpExternalCpc_Selectmode
            // 
            this.grpExternalCpc_Selectmode.Controls.Add(this.label58);
            this.grpExternalCpc_Selectmode.Controls.Add(this.txtKabelExternalArea_Selectmode);
            this.grpExternalCpc_Selectmode.Controls.Add(this.label59);
            this.grpExternalCpc_Selectmode.Controls.Add(this.label60);
            this.grpExternalCpc_Selectmode.Controls.Add(this.txtKabelExternalAreaMtrl_Selectmode);
            this.grpExternalCpc_Selectmode.Location = new System.Drawing.Point(5, 257);
            this.grpExternalCpc_Selectmode.Name = "grpExternalCpc_Selectmode";
            this.grpExternalCpc_Selectmode.Size = new System.Drawing.Size(360, 50);
            this.grpExternalCpc_Selectmode.TabIndex = 10;
            this.grpExternalCpc_Selectmode.TabStop = false;
            this.grpExternalCpc_Selectmode.Text = "External cpc";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(10, 22);
            this.label58.Name = "label58";
            this.label58.TabIndex = 0;
            this.label58.Text = "Area";
            // 
            // txtKabelExternalArea_Selectmode
            // 
            this.txtKabelExternalArea_Selectmode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtKabelExternalArea_Selectmode.DoubleValue = 0D;
            this.txtKabelExternalArea_Selectmode.FloatValue = 0F;
            this.txtKabelExternalArea_Selectmode.ForeColor = System.Drawing.Color.Black;
            this.txtKabelExternalArea_Selectmode.IntegerValue = 0;
            this.txtKabelExternalArea_Selectmode.Location = new System.Drawing.Point(60, 19);
            this.txtKabelExternalArea_Selectmode.MaxDoubleValue = 0D;
            this.txtKabelExternalArea_Selectmode.MaxFloatValue = 0F;
            this.txtKabelExternalArea_Selectmode.MaxIntValue = 0;
            this.txtKabelExternalArea_Selectmode.MaxNumberOfDesimals = 1;
            this.txtKabelExternalArea_Selectmode.MaxValueSet = false;
            this.txtKabelExternalArea_Selectmode.MinDoubleValue = 0D;
            this.txtKabelExternalArea_Selectmode.MinFloatValue = 0F;
            this.txtKabelExternalArea_Selectmode.MinIntValue = 0;
            this.txtKabelExternalArea_Selectmode.MinValueSet = false;
            this.txtKabelExternalArea_Selectmode.Multiplier = 1D;
            this.txtKabelExternalArea_Selectmode.Name = "txtKabelExternalArea_Selectmode";
            this.txtKabelExternalArea_Selectmode.ReadOnly = true;
            this.txtKabelExternalArea_Selectmode.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtKabelExternalArea_Selectmode.Size = new System.Drawing.Size(60, 20);
            this.txtKabelExternalArea_Selectmode.StringValue = "";
            this.txtKabelExternalArea_Selectmode.TabIndex = 1;
            this.txtKabelExternalArea_Selectmode.TabStop = false;
            this.txtKabelExternalArea_Selectmode.Text = "0";
            this.txtKabelExternalArea_Selectmode.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(125, 22);
            this.label59.Name = "label59";
            this.label59.TabIndex = 2;
            this.label59.Text = "[mm²]";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(190, 22);
            this.label60.Name = "label60";
            this.label60.TabIndex = 3;
            this.label60.Text = "Material";
            // 
            // txtKabelExternalAreaMtrl_Selectmode
            // 
            this.txtKabelExternalAreaMtrl_Selectmode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtKabelExternalAreaMtrl_Selectmode.DoubleValue = 0D;
            this.txtKabelExternalAreaMtrl_Selectmode.FloatValue = 0F;
            this.txtKabelExternalAreaMtrl_Selectmode.ForeColor = System.Drawing.Color.Black;
            this.txtKabelExternalAreaMtrl_Selectmode.IntegerValue = 0;
            this.txtKabelExternalAreaMtrl_Selectmode.Location = new System.Drawing.Point(250, 19);
            this.txtKabelExternalAreaMtrl_Selectmode.MaxDoubleValue = 0D;
            this.txtKabelExternalAreaMtrl_Selectmode.MaxFloatValue = 0F;
            this.txtKabelExternalAreaMtrl_Selectmode.MaxIntValue = 0;
            this.txtKabelExternalAreaMtrl_Selectmode.MaxNumberOfDesimals = 0;
            this.txtKabelExternalAreaMtrl_Selectmode.MaxValueSet = false;
            this.txtKabelExternalAreaMtrl_Selectmode.MinDoubleValue = 0D;
            this.txtKabelExternalAreaMtrl_Selectmode.MinFloatValue = 0F;
            this.txtKabelExternalAreaMtrl_Selectmode.MinIntValue = 0;
            this.txtKabelExternalAreaMtrl_Selectmode.MinValueSet = false;
            this.txtKabelExternalAreaMtrl_Selectmode.Multiplier = 1D;
            this.txtKabelExternalAreaMtrl_Selectmode.Name = "txtKabelExternalAreaMtrl_Selectmode";
            this.txtKabelExternalAreaMtrl_Selectmode.ReadOnly = true;
            this.txtKabelExternalAreaMtrl_Selectmode.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtKabelExternalAreaMtrl_Selectmode.Size = new System.Drawing.Size(60, 20);
            this.txtKabelExternalAreaMtrl_Selectmode.StringValue = "";
            this.txtKabelExternalAreaMtrl_Selectmode.TabIndex = 4;
            this.txtKabelExternalAreaMtrl_Selectmode.TabStop = false;
            this.txtKabelExternalAreaMtrl_Selectmode.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // lblPg2_FireSafety
            // 
            this.lblPg2_FireSafety.AutoSize = true;
            this.lblPg2_FireSafety.Location = new System.Drawing.Point(5, 318);
            this.lblPg2_FireSafety.Name = "lblPg2_FireSafety";
            this.lblPg2_FireSafety.TabIndex = 11;
            this.lblPg2_FireSafety.Text = "Fire safety";
            // 
            // txtPg2_FireSafety
            // 
            this.txtPg2_FireSafety.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg2_FireSafety.DoubleValue = 0D;
            this.txtPg2_FireSafety.FloatValue = 0F;
            this.txtPg2_FireSafety.ForeColor = System.Drawing.Color.Black;
            this.txtPg2_FireSafety.IntegerValue = 0;
            this.txtPg2_FireSafety.Location = new System.Drawing.Point(140, 315);
            this.txtPg2_FireSafety.MaxDoubleValue = 0D;
            this.txtPg2_FireSafety.MaxFloatValue = 0F;
            this.txtPg2_FireSafety.MaxIntValue = 0;
            this.txtPg2_FireSafety.MaxNumberOfDesimals = 0;
            this.txtPg2_FireSafety.MaxValueSet = false;
            this.txtPg2_FireSafety.MinDoubleValue = 0D;
            this.txtPg2_FireSafety.MinFloatValue = 0F;
            this.txtPg2_FireSafety.MinIntValue = 0;
            this.txtPg2_FireSafety.MinValueSet = false;
            this.txtPg2_FireSafety.Multiplier = 1D;
            this.txtPg2_FireSafety.Name = "txtPg2_FireSafety";
            this.txtPg2_FireSafety.ReadOnly = true;
            this.txtPg2_FireSafety.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg2_FireSafety.Size = new System.Drawing.Size(100, 20);
            this.txtPg2_FireSafety.StringValue = "";
            this.txtPg2_FireSafety.TabIndex = 12;
            this.txtPg2_FireSafety.TabStop = false;
            this.txtPg2_FireSafety.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // txtKabelIsomat
            // 
            this.txtKabelIsomat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtKabelIsomat.DoubleValue = 0D;
            this.txtKabelIsomat.FloatValue = 0F;
            this.txtKabelIsomat.ForeColor = System.Drawing.Color.Black;
            this.txtKabelIsomat.IntegerValue = 0;
            this.txtKabelIsomat.Location = new System.Drawing.Point(268, 222);
            this.txtKabelIsomat.MaxDoubleValue = 0D;
            this.txtKabelIsomat.MaxFloatValue = 0F;
            this.txtKabelIsomat.MaxIntValue = 0;
            this.txtKabelIsomat.MaxNumberOfDesimals = 0;
            this.txtKabelIsomat.MaxValueSet = false;
            this.txtKabelIsomat.MinDoubleValue = 0D;
            this.txtKabelIsomat.MinFloatValue = 0F;
            this.txtKabelIsomat.MinIntValue = 0;
            this.txtKabelIsomat.MinValueSet = false;
            this.txtKabelIsomat.Multiplier = 1D;
            this.txtKabelIsomat.Name = "txtKabelIsomat";
            this.txtKabelIsomat.ReadOnly = true;
            this.txtKabelIsomat.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtKabelIsomat.Size = new System.Drawing.Size(164, 20);
            this.txtKabelIsomat.StringValue = "";
            this.txtKabelIsomat.TabIndex = 19;
            this.txtKabelIsomat.TabStop = false;
            this.txtKabelIsomat.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txtKabelIsomat.Visible = false;
            // 
            // lblSelCable_pg2
            // 
            this.lblSelCable_pg2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.lblSelCable_pg2.DoubleValue = 0D;
            this.lblSelCable_pg2.FloatValue = 0F;
            this.lblSelCable_pg2.ForeColor = System.Drawing.Color.Black;
            this.lblSelCable_pg2.IntegerValue = 0;
            this.lblSelCable_pg2.Location = new System.Drawing.Point(162, 20);
            this.lblSelCable_pg2.MaxDoubleValue = 0D;
            this.lblSelCable_pg2.MaxFloatValue = 0F;
            this.lblSelCable_pg2.MaxIntValue = 0;
            this.lblSelCable_pg2.MaxNumberOfDesimals = 0;
            this.lblSelCable_pg2.MaxValueSet = false;
            this.lblSelCable_pg2.MinDoubleValue = 0D;
            this.lblSelCable_pg2.MinFloatValue = 0F;
            this.lblSelCable_pg2.MinIntValue = 0;
            this.lblSelCable_pg2.MinValueSet = false;
            this.lblSelCable_pg2.Multiplier = 1D;
            this.lblSelCable_pg2.Name = "lblSelCable_pg2";
            this.lblSelCable_pg2.ReadOnly = true;
            this.lblSelCable_pg2.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.lblSelCable_pg2.Size = new System.Drawing.Size(552, 20);
            this.lblSelCable_pg2.StringValue = "";
            this.lblSelCable_pg2.TabIndex = 128;
            this.lblSelCable_pg2.TabStop = false;
            this.lblSelCable_pg2.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.lblSelCable_pg2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblSelCable_pg2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.Location = new System.Drawing.Point(2, 21);
            this.label44.Name = "label44";
            this.label44.TabIndex = 129;
            this.label44.Text = "Cable data";
            // 
            // txtManufacturer
            // 
            this.txtManufacturer.BackColor = System.Drawing.Color.White;
            this.txtManufacturer.DoubleValue = 0D;
            this.txtManufacturer.FloatValue = 0F;
            this.txtManufacturer.ForeColor = System.Drawing.Color.Black;
            this.txtManufacturer.IntegerValue = 0;
            this.txtManufacturer.Location = new System.Drawing.Point(268, 333);
            this.txtManufacturer.MaxDoubleValue = 0D;
            this.txtManufacturer.MaxFloatValue = 0F;
            this.txtManufacturer.MaxIntValue = 0;
            this.txtManufacturer.MaxNumberOfDesimals = 0;
            this.txtManufacturer.MaxValueSet = false;
            this.txtManufacturer.MinDoubleValue = 0D;
            this.txtManufacturer.MinFloatValue = 0F;
            this.txtManufacturer.MinIntValue = 0;
            this.txtManufacturer.MinValueSet = false;
            this.txtManufacturer.Multiplier = 1D;
            this.txtManufacturer.Name = "txtManufacturer";
            this.txtManufacturer.FebTextChanged += new FebGui.WinForms.FebTextChangedEventHandler(this.FebEdit_FebTextChanged);
            // The data and geometry fields of tabPages 2 and 3 laid out by InitializeComponentPart3
            // mark the cable as changed when the user edits them.
            this.txtKabelId.FebTextChanged += new FebGui.WinForms.FebTextChangedEventHandler(this.FebEdit_FebTextChanged);
            this.txtKabelType.FebTextChanged += new FebGui.WinForms.FebTextChangedEventHandler(this.FebEdit_FebTextChanged);
            this.txtKabelPhases.FebTextChanged += new FebGui.WinForms.FebTextChangedEventHandler(this.FebEdit_FebTextChanged);
            this.txtKabelPhaseConductors.FebTextChanged += new FebGui.WinForms.FebTextChangedEventHandler(this.FebEdit_FebTextChanged);
            this.txtKabelUn.FebTextChanged += new FebGui.WinForms.FebTextChangedEventHandler(this.FebEdit_FebTextChanged);
            this.txtKabelDriftstmp.FebTextChanged += new FebGui.WinForms.FebTextChangedEventHandler(this.FebEdit_FebTextChanged);
            this.txtKabelMaxtmp.FebTextChanged += new FebGui.WinForms.FebTextChangedEventHandler(this.FebEdit_FebTextChanged);
            this.txtKabelElnummer.FebTextChanged += new FebGui.WinForms.FebTextChangedEventHandler(this.FebEdit_FebTextChanged);
            this.txtKabelCenelec.FebTextChanged += new FebGui.WinForms.FebTextChangedEventHandler(this.FebEdit_FebTextChanged);
            this.chkKabelIsomatPvc.CheckedChanged += new System.EventHandler(this.rdoKabel_CheckedChanged);
            this.chkKabelOld.CheckedChanged += new System.EventHandler(this.rdoKabel_CheckedChanged);
            this.txtKabelDiameter.FebTextChanged += new FebGui.WinForms.FebTextChangedEventHandler(this.FebEdit_FebTextChanged);
            this.txtKabelScreenDiameter.FebTextChanged += new FebGui.WinForms.FebTextChangedEventHandler(this.FebEdit_FebTextChanged);
            this.txtEqCondDiam.FebTextChanged += new FebGui.WinForms.FebTextChangedEventHandler(this.FebEdit_FebTextChanged);
            this.txtCondInsThickness.FebTextChanged += new FebGui.WinForms.FebTextChangedEventHandler(this.FebEdit_FebTextChanged);
            this.txtKabelDistance.FebTextChanged += new FebGui.WinForms.FebTextChangedEventHandler(this.FebEdit_FebTextChanged);
            this.txtKabelG11.FebTextChanged += new FebGui.WinForms.FebTextChangedEventHandler(this.FebEdit_FebTextChanged);
            this.txtKabelExternDistance.FebTextChanged += new FebGui.WinForms.FebTextChangedEventHandler(this.FebEdit_FebTextChanged);
            this.txtCableArmourDiameter.FebTextChanged += new FebGui.WinForms.FebTextChangedEventHandler(this.FebEdit_FebTextChanged);
            this.txtNoStrands.FebTextChanged += new FebGui.WinForms.FebTextChangedEventHandler(this.FebEdit_FebTextChanged);
            this.txtKabelCapacitance.FebTextChanged += new FebGui.WinForms.FebTextChangedEventHandler(this.FebEdit_FebTextChanged);
            this.txtKabelWeight.FebTextChanged += new FebGui.WinForms.FebTextChangedEventHandler(this.FebEdit_FebTextChanged);
        }

        #endregion
    }
}
