using System;
using System.Windows.Forms;
using FebGui.WinForms;

namespace IxdeDex
{
  public partial class DistributorDataFrm : FebDokBaseForm
  {
    /// <summary>
    /// Builds the layout; the Symbol-font "j" label renders the phi beside "Cos".
    /// </summary>
    private void InitializeComponent()
    {
      this.chkEquipBond = new System.Windows.Forms.CheckBox();
      this.label27 = new System.Windows.Forms.Label();
      this.txtDescription = new FebGui.WinForms.FebEdit();
      this.chkEarthElectrode = new System.Windows.Forms.CheckBox();
      this.cboEarthElectrType = new System.Windows.Forms.ComboBox();
      this.label26 = new System.Windows.Forms.Label();
      this.txtRefDes = new FebGui.WinForms.FebEdit();
      this.lblEarthElectrType = new System.Windows.Forms.Label();
      this.lblIb = new System.Windows.Forms.Label();
      this.lblInScPd = new System.Windows.Forms.Label();
      this.lblIz = new System.Windows.Forms.Label();
      this.txtIb = new FebGui.WinForms.FebEdit();
      this.txtInScPd = new FebGui.WinForms.FebEdit();
      this.txtIz = new FebGui.WinForms.FebEdit();
      this.lblIbUnit = new System.Windows.Forms.Label();
      this.lblInScPdUnit = new System.Windows.Forms.Label();
      this.lblIzUnit = new System.Windows.Forms.Label();
      this.lblLiveConductorArrangement = new System.Windows.Forms.Label();
      this.txtLiveConductorArrangement = new FebGui.WinForms.FebEdit();
      this.txtUn = new FebGui.WinForms.FebEdit();
      this.txtNoOfLineConductors = new FebGui.WinForms.FebEdit();
      this.label1 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.lblTemperature = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.txtEarthingArrangement = new FebGui.WinForms.FebEdit();
      this.txtTemperature = new FebGui.WinForms.FebEdit();
      this.lblTemperatureUnit = new System.Windows.Forms.Label();
      this.label6 = new System.Windows.Forms.Label();
      this.txtLosses = new FebGui.WinForms.FebEdit();
      this.label7 = new System.Windows.Forms.Label();
      this.lblIncomingCircuitId = new System.Windows.Forms.Label();
      this.txtIncomingCircuitId = new FebGui.WinForms.FebEdit();
      this.grpSumIb = new System.Windows.Forms.GroupBox();
      this.lblIsumNUnit = new System.Windows.Forms.Label();
      this.txtIsumN = new FebGui.WinForms.FebEdit();
      this.lblIsumN = new System.Windows.Forms.Label();
      this.lblIsumL3Unit = new System.Windows.Forms.Label();
      this.txtIsumL3 = new FebGui.WinForms.FebEdit();
      this.lblIsumL3 = new System.Windows.Forms.Label();
      this.lblIsumL2Unit = new System.Windows.Forms.Label();
      this.txtIsumL2 = new FebGui.WinForms.FebEdit();
      this.lblIsumL2 = new System.Windows.Forms.Label();
      this.lblIsumL1Unit = new System.Windows.Forms.Label();
      this.txtIsumL1 = new FebGui.WinForms.FebEdit();
      this.lblIsumL1 = new System.Windows.Forms.Label();
      this.grpInSumOlPd = new System.Windows.Forms.GroupBox();
      this.lblInSumL3Unit = new System.Windows.Forms.Label();
      this.txtInSumL3 = new FebGui.WinForms.FebEdit();
      this.lblInSumL3 = new System.Windows.Forms.Label();
      this.lblInSumL2Unit = new System.Windows.Forms.Label();
      this.txtInSumL2 = new FebGui.WinForms.FebEdit();
      this.lblInSumL2 = new System.Windows.Forms.Label();
      this.lblInSumL1Unit = new System.Windows.Forms.Label();
      this.txtInSumL1 = new FebGui.WinForms.FebEdit();
      this.lblInSumL1 = new System.Windows.Forms.Label();
      this.grpFaultCurrents = new System.Windows.Forms.GroupBox();
      this.lblIpkMax = new System.Windows.Forms.Label();
      this.lblPg1_Db_Cosphi_Phi = new System.Windows.Forms.Label();
      this.txtIefMinCosphi = new FebGui.WinForms.FebEdit();
      this.txtIpkMax = new FebGui.WinForms.FebEdit();
      this.lblPg1_Db_Cosphi = new System.Windows.Forms.Label();
      this.lblEfMin = new System.Windows.Forms.Label();
      this.txtIefMaxCosphi = new FebGui.WinForms.FebEdit();
      this.lblEfMax = new System.Windows.Forms.Label();
      this.txtIk1pMinCosphi = new FebGui.WinForms.FebEdit();
      this.lbl1pMin = new System.Windows.Forms.Label();
      this.txtIk1pMaxCosphi = new FebGui.WinForms.FebEdit();
      this.lbl1pMax = new System.Windows.Forms.Label();
      this.txtIk2pMinCosphi = new FebGui.WinForms.FebEdit();
      this.lbl2pMin = new System.Windows.Forms.Label();
      this.txtIk2pMaxCosphi = new FebGui.WinForms.FebEdit();
      this.lbl2pMax = new System.Windows.Forms.Label();
      this.txtIk3pMinCosphi = new FebGui.WinForms.FebEdit();
      this.lbl3pMin = new System.Windows.Forms.Label();
      this.txtIk3pMaxCosphi = new FebGui.WinForms.FebEdit();
      this.txtIefMin = new FebGui.WinForms.FebEdit();
      this.txtIefMax = new FebGui.WinForms.FebEdit();
      this.txtIk1pMin = new FebGui.WinForms.FebEdit();
      this.txtIk1pMax = new FebGui.WinForms.FebEdit();
      this.txtIk2pMin = new FebGui.WinForms.FebEdit();
      this.txtIk2pMax = new FebGui.WinForms.FebEdit();
      this.txtIk3pMin = new FebGui.WinForms.FebEdit();
      this.lbl3pMax = new System.Windows.Forms.Label();
      this.txtIk3pMax = new FebGui.WinForms.FebEdit();
      this.txtFaultCurrentMessage = new FebGui.WinForms.FebEdit();
      this.grpEn61439 = new System.Windows.Forms.GroupBox();
      this.lblEn61439 = new System.Windows.Forms.Label();
      this.rb_Dwelling = new FebGui.WinForms.FebRadioButton();
      this.rb_OrdinaryPerson = new FebGui.WinForms.FebRadioButton();
      this.rb_SkilledPerson = new FebGui.WinForms.FebRadioButton();
      this.grpSpd = new System.Windows.Forms.GroupBox();
      this.lblSpdRefDes = new System.Windows.Forms.Label();
      this.txtSpdRefDes = new FebGui.WinForms.FebEdit();
      this.chkSpdMounted = new System.Windows.Forms.CheckBox();
      this.cboSpdType = new System.Windows.Forms.ComboBox();
      this.btnCheckList = new System.Windows.Forms.Button();
      this.btnDiversity = new System.Windows.Forms.Button();
      this.btnCircuitConfigurator = new System.Windows.Forms.Button();
      this.btnCancel = new System.Windows.Forms.Button();
      this.btnOK = new System.Windows.Forms.Button();
      this.grpVoltages = new System.Windows.Forms.GroupBox();
      this.lblVoltageL2L3_Unit = new System.Windows.Forms.Label();
      this.txtVoltageL2L3 = new FebGui.WinForms.FebEdit();
      this.lblVoltageL2L3 = new System.Windows.Forms.Label();
      this.lblVoltageL1L3_Unit = new System.Windows.Forms.Label();
      this.txtVoltageL1L3 = new FebGui.WinForms.FebEdit();
      this.lblVoltageL1L3 = new System.Windows.Forms.Label();
      this.lblVoltageL1L2_Unit = new System.Windows.Forms.Label();
      this.txtVoltageL1L2 = new FebGui.WinForms.FebEdit();
      this.lblVoltageL1L2 = new System.Windows.Forms.Label();
      this.lblVoltageL3N_Unit = new System.Windows.Forms.Label();
      this.txtVoltageL3N = new FebGui.WinForms.FebEdit();
      this.lblVoltageL3N = new System.Windows.Forms.Label();
      this.lblVoltageL2N_Unit = new System.Windows.Forms.Label();
      this.txtVoltageL2N = new FebGui.WinForms.FebEdit();
      this.lblVoltageL2N = new System.Windows.Forms.Label();
      this.lblVoltageL1N_Unit = new System.Windows.Forms.Label();
      this.txtVoltageL1N = new FebGui.WinForms.FebEdit();
      this.lblVoltageL1N = new System.Windows.Forms.Label();
      this.btnMessages = new System.Windows.Forms.Button();
      this.lblDesignBasis = new System.Windows.Forms.Label();
      this.txtDesignBasis = new FebGui.WinForms.FebEdit();
      this.grpSumIb.SuspendLayout();
      this.grpInSumOlPd.SuspendLayout();
      this.grpFaultCurrents.SuspendLayout();
      this.grpEn61439.SuspendLayout();
      this.grpSpd.SuspendLayout();
      this.grpVoltages.SuspendLayout();
      this.SuspendLayout();
      //
      // chkEquipBond
      //
      this.chkEquipBond.AutoSize = true;
      this.chkEquipBond.Location = new System.Drawing.Point(526, 59);
      this.chkEquipBond.Name = "chkEquipBond";
      this.chkEquipBond.Size = new System.Drawing.Size(128, 17);
      this.chkEquipBond.TabIndex = 173;
      this.chkEquipBond.Text = "Equipotential bonding";
      this.chkEquipBond.UseVisualStyleBackColor = true;
      this.chkEquipBond.Click += new System.EventHandler(this.chkEquipBond_Click);
      //
      // label27
      //
      this.label27.AutoSize = true;
      this.label27.Location = new System.Drawing.Point(23, 34);
      this.label27.Name = "label27";
      this.label27.Size = new System.Drawing.Size(60, 13);
      this.label27.TabIndex = 172;
      this.label27.Text = "Description";
      //
      // txtDescription
      //
      this.txtDescription.BackColor = System.Drawing.Color.White;
      this.txtDescription.DoubleValue = 0D;
      this.txtDescription.FloatValue = 0F;
      this.txtDescription.ForeColor = System.Drawing.Color.Black;
      this.txtDescription.IntegerValue = 0;
      this.txtDescription.Location = new System.Drawing.Point(197, 31);
      this.txtDescription.MaxDoubleValue = 0D;
      this.txtDescription.MaxFloatValue = 0F;
      this.txtDescription.MaxIntValue = 0;
      this.txtDescription.MaxLength = 40;
      this.txtDescription.MaxNumberOfDesimals = 0;
      this.txtDescription.MaxValueSet = false;
      this.txtDescription.MinDoubleValue = 0D;
      this.txtDescription.MinFloatValue = 0F;
      this.txtDescription.MinIntValue = 0;
      this.txtDescription.MinValueSet = false;
      this.txtDescription.Multiplier = 1.0D;
      this.txtDescription.Name = "txtDescription";
      this.txtDescription.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
      this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
      this.txtDescription.Size = new System.Drawing.Size(306, 20);
      this.txtDescription.StringValue = "";
      this.txtDescription.TabIndex = 171;
      this.txtDescription.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
      this.txtDescription.Validated += new System.EventHandler(this.txtDescription_Validated);
      //
      // chkEarthElectrode
      //
      this.chkEarthElectrode.AutoSize = true;
      this.chkEarthElectrode.Location = new System.Drawing.Point(526, 33);
      this.chkEarthElectrode.Name = "chkEarthElectrode";
      this.chkEarthElectrode.Size = new System.Drawing.Size(98, 17);
      this.chkEarthElectrode.TabIndex = 170;
      this.chkEarthElectrode.Text = "Earth electrode";
      this.chkEarthElectrode.UseVisualStyleBackColor = true;
      this.chkEarthElectrode.Click += new System.EventHandler(this.chkEarthElectrode_Click);
      //
      // cboEarthElectrType
      //
      this.cboEarthElectrType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboEarthElectrType.FormattingEnabled = true;
      this.cboEarthElectrType.Location = new System.Drawing.Point(724, 31);
      this.cboEarthElectrType.Name = "cboEarthElectrType";
      this.cboEarthElectrType.Size = new System.Drawing.Size(154, 21);
      this.cboEarthElectrType.TabIndex = 169;
      this.cboEarthElectrType.SelectionChangeCommitted += new System.EventHandler(this.cboEarthElectrType_SelectionChangeCommitted);
      //
      // label26
      //
      this.label26.AutoSize = true;
      this.label26.Location = new System.Drawing.Point(23, 8);
      this.label26.Name = "label26";
      this.label26.Size = new System.Drawing.Size(114, 13);
      this.label26.TabIndex = 168;
      this.label26.Text = "Reference designation";
      //
      // txtRefDes
      //
      this.txtRefDes.BackColor = System.Drawing.Color.White;
      this.txtRefDes.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtRefDes.DoubleValue = 0D;
      this.txtRefDes.FloatValue = 0F;
      this.txtRefDes.ForeColor = System.Drawing.Color.Black;
      this.txtRefDes.IntegerValue = 0;
      this.txtRefDes.Location = new System.Drawing.Point(197, 5);
      this.txtRefDes.MaxDoubleValue = 0D;
      this.txtRefDes.MaxFloatValue = 0F;
      this.txtRefDes.MaxIntValue = 0;
      this.txtRefDes.MaxLength = 30;
      this.txtRefDes.MaxNumberOfDesimals = 0;
      this.txtRefDes.MaxValueSet = false;
      this.txtRefDes.MinDoubleValue = 0D;
      this.txtRefDes.MinFloatValue = 0F;
      this.txtRefDes.MinIntValue = 0;
      this.txtRefDes.MinValueSet = false;
      this.txtRefDes.Multiplier = 1.0D;
      this.txtRefDes.Name = "txtRefDes";
      this.txtRefDes.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
      this.txtRefDes.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
      this.txtRefDes.Size = new System.Drawing.Size(212, 20);
      this.txtRefDes.StringValue = "123456789012345678901234567890";
      this.txtRefDes.TabIndex = 167;
      this.txtRefDes.Text = "123456789012345678901234567890";
      this.txtRefDes.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
      this.txtRefDes.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtRefDes_FebEditValidating);
      this.txtRefDes.Validated += new System.EventHandler(this.txtRefDes_Validated);
      //
      // lblEarthElectrType
      //
      this.lblEarthElectrType.AutoSize = true;
      this.lblEarthElectrType.Location = new System.Drawing.Point(684, 34);
      this.lblEarthElectrType.Name = "lblEarthElectrType";
      this.lblEarthElectrType.Size = new System.Drawing.Size(34, 13);
      this.lblEarthElectrType.TabIndex = 174;
      this.lblEarthElectrType.Text = "Type:";
      //
      // lblIb
      //
      this.lblIb.AutoSize = true;
      this.lblIb.Location = new System.Drawing.Point(23, 86);
      this.lblIb.Name = "lblIb";
      this.lblIb.Size = new System.Drawing.Size(67, 13);
      this.lblIb.TabIndex = 175;
      this.lblIb.Text = "Load current";
      //
      // lblInScPd
      //
      this.lblInScPd.AutoSize = true;
      this.lblInScPd.Location = new System.Drawing.Point(23, 112);
      this.lblInScPd.Name = "lblInScPd";
      this.lblInScPd.Size = new System.Drawing.Size(94, 13);
      this.lblInScPd.TabIndex = 176;
      this.lblInScPd.Text = "In upstream Sc Pd";
      //
      // lblIz
      //
      this.lblIz.AutoSize = true;
      this.lblIz.Location = new System.Drawing.Point(23, 138);
      this.lblIz.Name = "lblIz";
      this.lblIz.Size = new System.Drawing.Size(82, 13);
      this.lblIz.TabIndex = 177;
      this.lblIz.Text = "Iz feeding cable";
      //
      // txtIb
      //
      this.txtIb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txtIb.DoubleValue = 0D;
      this.txtIb.FloatValue = 0F;
      this.txtIb.ForeColor = System.Drawing.Color.Black;
      this.txtIb.IntegerValue = 0;
      this.txtIb.Location = new System.Drawing.Point(197, 83);
      this.txtIb.MaxDoubleValue = 0D;
      this.txtIb.MaxFloatValue = 0F;
      this.txtIb.MaxIntValue = 0;
      this.txtIb.MaxNumberOfDesimals = 2;
      this.txtIb.MaxValueSet = false;
      this.txtIb.MinDoubleValue = 0D;
      this.txtIb.MinFloatValue = 0F;
      this.txtIb.MinIntValue = 0;
      this.txtIb.MinValueSet = false;
      this.txtIb.Multiplier = 1.0D;
      this.txtIb.Name = "txtIb";
      this.txtIb.ReadOnly = true;
      this.txtIb.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
      this.txtIb.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
      this.txtIb.Size = new System.Drawing.Size(65, 20);
      this.txtIb.StringValue = "";
      this.txtIb.TabIndex = 178;
      this.txtIb.Text = "0";
      this.txtIb.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
      //
      // txtInScPd
      //
      this.txtInScPd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txtInScPd.DoubleValue = 0D;
      this.txtInScPd.FloatValue = 0F;
      this.txtInScPd.ForeColor = System.Drawing.Color.Black;
      this.txtInScPd.IntegerValue = 0;
      this.txtInScPd.Location = new System.Drawing.Point(197, 109);
      this.txtInScPd.MaxDoubleValue = 0D;
      this.txtInScPd.MaxFloatValue = 0F;
      this.txtInScPd.MaxIntValue = 0;
      this.txtInScPd.MaxNumberOfDesimals = 2;
      this.txtInScPd.MaxValueSet = false;
      this.txtInScPd.MinDoubleValue = 0D;
      this.txtInScPd.MinFloatValue = 0F;
      this.txtInScPd.MinIntValue = 0;
      this.txtInScPd.MinValueSet = false;
      this.txtInScPd.Multiplier = 1.0D;
      this.txtInScPd.Name = "txtInScPd";
      this.txtInScPd.ReadOnly = true;
      this.txtInScPd.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
      this.txtInScPd.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
      this.txtInScPd.Size = new System.Drawing.Size(65, 20);
      this.txtInScPd.StringValue = "";
      this.txtInScPd.TabIndex = 179;
      this.txtInScPd.Text = "0";
      this.txtInScPd.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
      //
      // txtIz
      //
      this.txtIz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txtIz.DoubleValue = 0D;
      this.txtIz.FloatValue = 0F;
      this.txtIz.ForeColor = System.Drawing.Color.Black;
      this.txtIz.IntegerValue = 0;
      this.txtIz.Location = new System.Drawing.Point(197, 135);
      this.txtIz.MaxDoubleValue = 0D;
      this.txtIz.MaxFloatValue = 0F;
      this.txtIz.MaxIntValue = 0;
      this.txtIz.MaxNumberOfDesimals = 2;
      this.txtIz.MaxValueSet = false;
      this.txtIz.MinDoubleValue = 0D;
      this.txtIz.MinFloatValue = 0F;
      this.txtIz.MinIntValue = 0;
      this.txtIz.MinValueSet = false;
      this.txtIz.Multiplier = 1.0D;
      this.txtIz.Name = "txtIz";
      this.txtIz.ReadOnly = true;
      this.txtIz.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
      this.txtIz.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
      this.txtIz.Size = new System.Drawing.Size(65, 20);
      this.txtIz.StringValue = "";
      this.txtIz.TabIndex = 180;
      this.txtIz.Text = "0";
      this.txtIz.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
      //
      // lblIbUnit
      //
      this.lblIbUnit.AutoSize = true;
      this.lblIbUnit.Location = new System.Drawing.Point(264, 86);
      this.lblIbUnit.Name = "lblIbUnit";
      this.lblIbUnit.Size = new System.Drawing.Size(14, 13);
      this.lblIbUnit.TabIndex = 181;
      this.lblIbUnit.Text = "A";
      //
      // lblInScPdUnit
      //
      this.lblInScPdUnit.AutoSize = true;
      this.lblInScPdUnit.Location = new System.Drawing.Point(264, 112);
      this.lblInScPdUnit.Name = "lblInScPdUnit";
      this.lblInScPdUnit.Size = new System.Drawing.Size(14, 13);
      this.lblInScPdUnit.TabIndex = 182;
      this.lblInScPdUnit.Text = "A";
      //
      // lblIzUnit
      //
      this.lblIzUnit.AutoSize = true;
      this.lblIzUnit.Location = new System.Drawing.Point(264, 138);
      this.lblIzUnit.Name = "lblIzUnit";
      this.lblIzUnit.Size = new System.Drawing.Size(14, 13);
      this.lblIzUnit.TabIndex = 183;
      this.lblIzUnit.Text = "A";
      //
      // lblLiveConductorArrangement
      //
      this.lblLiveConductorArrangement.AutoSize = true;
      this.lblLiveConductorArrangement.Location = new System.Drawing.Point(363, 86);
      this.lblLiveConductorArrangement.Name = "lblLiveConductorArrangement";
      this.lblLiveConductorArrangement.Size = new System.Drawing.Size(140, 13);
      this.lblLiveConductorArrangement.TabIndex = 184;
      this.lblLiveConductorArrangement.Text = "Live conductor arrangement";
      //
      // txtLiveConductorArrangement
      //
      this.txtLiveConductorArrangement.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txtLiveConductorArrangement.DoubleValue = 0D;
      this.txtLiveConductorArrangement.FloatValue = 0F;
      this.txtLiveConductorArrangement.ForeColor = System.Drawing.Color.Black;
      this.txtLiveConductorArrangement.IntegerValue = 0;
      this.txtLiveConductorArrangement.Location = new System.Drawing.Point(526, 82);
      this.txtLiveConductorArrangement.MaxDoubleValue = 0D;
      this.txtLiveConductorArrangement.MaxFloatValue = 0F;
      this.txtLiveConductorArrangement.MaxIntValue = 0;
      this.txtLiveConductorArrangement.MaxNumberOfDesimals = 0;
      this.txtLiveConductorArrangement.MaxValueSet = false;
      this.txtLiveConductorArrangement.MinDoubleValue = 0D;
      this.txtLiveConductorArrangement.MinFloatValue = 0F;
      this.txtLiveConductorArrangement.MinIntValue = 0;
      this.txtLiveConductorArrangement.MinValueSet = false;
      this.txtLiveConductorArrangement.Multiplier = 1.0D;
      this.txtLiveConductorArrangement.Name = "txtLiveConductorArrangement";
      this.txtLiveConductorArrangement.ReadOnly = true;
      this.txtLiveConductorArrangement.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
      this.txtLiveConductorArrangement.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
      this.txtLiveConductorArrangement.Size = new System.Drawing.Size(108, 20);
      this.txtLiveConductorArrangement.StringValue = "";
      this.txtLiveConductorArrangement.TabIndex = 185;
      this.txtLiveConductorArrangement.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
      //
      // txtUn
      //
      this.txtUn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txtUn.DoubleValue = 0D;
      this.txtUn.FloatValue = 0F;
      this.txtUn.ForeColor = System.Drawing.Color.Black;
      this.txtUn.IntegerValue = 0;
      this.txtUn.Location = new System.Drawing.Point(708, 82);
      this.txtUn.MaxDoubleValue = 0D;
      this.txtUn.MaxFloatValue = 0F;
      this.txtUn.MaxIntValue = 0;
      this.txtUn.MaxNumberOfDesimals = 0;
      this.txtUn.MaxValueSet = false;
      this.txtUn.MinDoubleValue = 0D;
      this.txtUn.MinFloatValue = 0F;
      this.txtUn.MinIntValue = 0;
      this.txtUn.MinValueSet = false;
      this.txtUn.Multiplier = 1.0D;
      this.txtUn.Name = "txtUn";
      this.txtUn.ReadOnly = true;
      this.txtUn.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
      this.txtUn.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
      this.txtUn.Size = new System.Drawing.Size(52, 20);
      this.txtUn.StringValue = "";
      this.txtUn.TabIndex = 186;
      this.txtUn.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
      //
      // txtNoOfLineConductors
      //
      this.txtNoOfLineConductors.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txtNoOfLineConductors.DoubleValue = 0D;
      this.txtNoOfLineConductors.FloatValue = 0F;
      this.txtNoOfLineConductors.ForeColor = System.Drawing.Color.Black;
      this.txtNoOfLineConductors.IntegerValue = 0;
      this.txtNoOfLineConductors.Location = new System.Drawing.Point(653, 82);
      this.txtNoOfLineConductors.MaxDoubleValue = 0D;
      this.txtNoOfLineConductors.MaxFloatValue = 0F;
      this.txtNoOfLineConductors.MaxIntValue = 0;
      this.txtNoOfLineConductors.MaxNumberOfDesimals = 0;
      this.txtNoOfLineConductors.MaxValueSet = false;
      this.txtNoOfLineConductors.MinDoubleValue = 0D;
      this.txtNoOfLineConductors.MinFloatValue = 0F;
      this.txtNoOfLineConductors.MinIntValue = 0;
      this.txtNoOfLineConductors.MinValueSet = false;
      this.txtNoOfLineConductors.Multiplier = 1.0D;
      this.txtNoOfLineConductors.Name = "txtNoOfLineConductors";
      this.txtNoOfLineConductors.ReadOnly = true;
      this.txtNoOfLineConductors.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
      this.txtNoOfLineConductors.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
      this.txtNoOfLineConductors.Size = new System.Drawing.Size(31, 20);
      this.txtNoOfLineConductors.StringValue = "";
      this.txtNoOfLineConductors.TabIndex = 187;
      this.txtNoOfLineConductors.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
      //
      // label1
      //
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(690, 85);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(12, 13);
      this.label1.TabIndex = 188;
      this.label1.Text = "x";
      //
      // label2
      //
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(762, 85);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(14, 13);
      this.label2.TabIndex = 189;
      this.label2.Text = "V";
      //
      // lblTemperature
      //
      this.lblTemperature.AutoSize = true;
      this.lblTemperature.Location = new System.Drawing.Point(363, 138);
      this.lblTemperature.Name = "lblTemperature";
      this.lblTemperature.Size = new System.Drawing.Size(97, 13);
      this.lblTemperature.TabIndex = 190;
      this.lblTemperature.Text = "Temperature inside";
      this.lblTemperature.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      //
      // label4
      //
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(363, 112);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(108, 13);
      this.label4.TabIndex = 191;
      this.label4.Text = "Earthing arrangement";
      //
      // txtEarthingArrangement
      //
      this.txtEarthingArrangement.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txtEarthingArrangement.DoubleValue = 0D;
      this.txtEarthingArrangement.FloatValue = 0F;
      this.txtEarthingArrangement.ForeColor = System.Drawing.Color.Black;
      this.txtEarthingArrangement.IntegerValue = 0;
      this.txtEarthingArrangement.Location = new System.Drawing.Point(526, 108);
      this.txtEarthingArrangement.MaxDoubleValue = 0D;
      this.txtEarthingArrangement.MaxFloatValue = 0F;
      this.txtEarthingArrangement.MaxIntValue = 0;
      this.txtEarthingArrangement.MaxNumberOfDesimals = 0;
      this.txtEarthingArrangement.MaxValueSet = false;
      this.txtEarthingArrangement.MinDoubleValue = 0D;
      this.txtEarthingArrangement.MinFloatValue = 0F;
      this.txtEarthingArrangement.MinIntValue = 0;
      this.txtEarthingArrangement.MinValueSet = false;
      this.txtEarthingArrangement.Multiplier = 1.0D;
      this.txtEarthingArrangement.Name = "txtEarthingArrangement";
      this.txtEarthingArrangement.ReadOnly = true;
      this.txtEarthingArrangement.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
      this.txtEarthingArrangement.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
      this.txtEarthingArrangement.Size = new System.Drawing.Size(71, 20);
      this.txtEarthingArrangement.StringValue = "";
      this.txtEarthingArrangement.TabIndex = 192;
      this.txtEarthingArrangement.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
      //
      // txtTemperature
      //
      this.txtTemperature.BackColor = System.Drawing.Color.White;
      this.txtTemperature.DoubleValue = 0D;
      this.txtTemperature.FloatValue = 0F;
      this.txtTemperature.ForeColor = System.Drawing.Color.Black;
      this.txtTemperature.IntegerValue = 0;
      this.txtTemperature.Location = new System.Drawing.Point(526, 135);
      this.txtTemperature.MaxDoubleValue = 0D;
      this.txtTemperature.MaxFloatValue = 0F;
      this.txtTemperature.MaxIntValue = 0;
      this.txtTemperature.MaxNumberOfDesimals = 0;
      this.txtTemperature.MaxValueSet = false;
      this.txtTemperature.MinDoubleValue = 0D;
      this.txtTemperature.MinFloatValue = 0F;
      this.txtTemperature.MinIntValue = 0;
      this.txtTemperature.MinValueSet = false;
      this.txtTemperature.Multiplier = 1.0D;
      this.txtTemperature.Name = "txtTemperature";
      this.txtTemperature.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
      this.txtTemperature.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
      this.txtTemperature.Size = new System.Drawing.Size(41, 20);
      this.txtTemperature.StringValue = "";
      this.txtTemperature.TabIndex = 193;
      this.txtTemperature.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
      this.txtTemperature.Validated += new System.EventHandler(this.txtTemperature_Validated);
      //
      // lblTemperatureUnit
      //
      this.lblTemperatureUnit.AutoSize = true;
      this.lblTemperatureUnit.Location = new System.Drawing.Point(569, 138);
      this.lblTemperatureUnit.Name = "lblTemperatureUnit";
      this.lblTemperatureUnit.Size = new System.Drawing.Size(18, 13);
      this.lblTemperatureUnit.TabIndex = 194;
      this.lblTemperatureUnit.Text = "°C";
      //
      // label6
      //
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point(650, 138);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(98, 13);
      this.label6.TabIndex = 195;
      this.label6.Text = "Downstream losses";
      //
      // txtLosses
      //
      this.txtLosses.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txtLosses.DoubleValue = 0D;
      this.txtLosses.FloatValue = 0F;
      this.txtLosses.ForeColor = System.Drawing.Color.Black;
      this.txtLosses.IntegerValue = 0;
      this.txtLosses.Location = new System.Drawing.Point(769, 135);
      this.txtLosses.MaxDoubleValue = 0D;
      this.txtLosses.MaxFloatValue = 0F;
      this.txtLosses.MaxIntValue = 0;
      this.txtLosses.MaxNumberOfDesimals = 3;
      this.txtLosses.MaxValueSet = false;
      this.txtLosses.MinDoubleValue = 0D;
      this.txtLosses.MinFloatValue = 0F;
      this.txtLosses.MinIntValue = 0;
      this.txtLosses.MinValueSet = false;
      this.txtLosses.Multiplier = 1.0D;
      this.txtLosses.Name = "txtLosses";
      this.txtLosses.ReadOnly = true;
      this.txtLosses.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
      this.txtLosses.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
      this.txtLosses.Size = new System.Drawing.Size(73, 20);
      this.txtLosses.StringValue = "";
      this.txtLosses.TabIndex = 196;
      this.txtLosses.Text = "0";
      this.txtLosses.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
      //
      // label7
      //
      this.label7.AutoSize = true;
      this.label7.Location = new System.Drawing.Point(844, 138);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(24, 13);
      this.label7.TabIndex = 197;
      this.label7.Text = "kW";
      //
      // lblIncomingCircuitId
      //
      this.lblIncomingCircuitId.AutoSize = true;
      this.lblIncomingCircuitId.Location = new System.Drawing.Point(650, 112);
      this.lblIncomingCircuitId.Name = "lblIncomingCircuitId";
      this.lblIncomingCircuitId.Size = new System.Drawing.Size(96, 13);
      this.lblIncomingCircuitId.TabIndex = 198;
      this.lblIncomingCircuitId.Text = "Incoming circuit Id.";
      //
      // txtIncomingCircuitId
      //
      this.txtIncomingCircuitId.BackColor = System.Drawing.Color.White;
      this.txtIncomingCircuitId.DoubleValue = 0D;
      this.txtIncomingCircuitId.FloatValue = 0F;
      this.txtIncomingCircuitId.ForeColor = System.Drawing.Color.Black;
      this.txtIncomingCircuitId.IntegerValue = 0;
      this.txtIncomingCircuitId.Location = new System.Drawing.Point(769, 109);
      this.txtIncomingCircuitId.MaxDoubleValue = 0D;
      this.txtIncomingCircuitId.MaxFloatValue = 0F;
      this.txtIncomingCircuitId.MaxIntValue = 0;
      this.txtIncomingCircuitId.MaxLength = 10;
      this.txtIncomingCircuitId.MaxNumberOfDesimals = 0;
      this.txtIncomingCircuitId.MaxValueSet = false;
      this.txtIncomingCircuitId.MinDoubleValue = 0D;
      this.txtIncomingCircuitId.MinFloatValue = 0F;
      this.txtIncomingCircuitId.MinIntValue = 0;
      this.txtIncomingCircuitId.MinValueSet = false;
      this.txtIncomingCircuitId.Multiplier = 1.0D;
      this.txtIncomingCircuitId.Name = "txtIncomingCircuitId";
      this.txtIncomingCircuitId.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
      this.txtIncomingCircuitId.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
      this.txtIncomingCircuitId.Size = new System.Drawing.Size(109, 20);
      this.txtIncomingCircuitId.StringValue = "";
      this.txtIncomingCircuitId.TabIndex = 199;
      this.txtIncomingCircuitId.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
      this.txtIncomingCircuitId.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIncomingCircuitId_FebEditValidating);
      this.txtIncomingCircuitId.Validated += new System.EventHandler(this.txtIncomingCircuitId_Validated);
      //
      // grpSumIb
      //
      this.grpSumIb.Controls.Add(this.lblIsumNUnit);
      this.grpSumIb.Controls.Add(this.txtIsumN);
      this.grpSumIb.Controls.Add(this.lblIsumN);
      this.grpSumIb.Controls.Add(this.lblIsumL3Unit);
      this.grpSumIb.Controls.Add(this.txtIsumL3);
      this.grpSumIb.Controls.Add(this.lblIsumL3);
      this.grpSumIb.Controls.Add(this.lblIsumL2Unit);
      this.grpSumIb.Controls.Add(this.txtIsumL2);
      this.grpSumIb.Controls.Add(this.lblIsumL2);
      this.grpSumIb.Controls.Add(this.lblIsumL1Unit);
      this.grpSumIb.Controls.Add(this.txtIsumL1);
      this.grpSumIb.Controls.Add(this.lblIsumL1);
      this.grpSumIb.Location = new System.Drawing.Point(26, 179);
      this.grpSumIb.Name = "grpSumIb";
      this.grpSumIb.Size = new System.Drawing.Size(236, 163);
      this.grpSumIb.TabIndex = 200;
      this.grpSumIb.TabStop = false;
      this.grpSumIb.Text = "Sum load currents";
      //
      // lblIsumNUnit
      //
      this.lblIsumNUnit.AutoSize = true;
      this.lblIsumNUnit.Location = new System.Drawing.Point(174, 133);
      this.lblIsumNUnit.Name = "lblIsumNUnit";
      this.lblIsumNUnit.Size = new System.Drawing.Size(14, 13);
      this.lblIsumNUnit.TabIndex = 212;
      this.lblIsumNUnit.Text = "A";
      //
      // txtIsumN
      //
      this.txtIsumN.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txtIsumN.DoubleValue = 0D;
      this.txtIsumN.FloatValue = 0F;
      this.txtIsumN.ForeColor = System.Drawing.Color.Black;
      this.txtIsumN.IntegerValue = 0;
      this.txtIsumN.Location = new System.Drawing.Point(107, 130);
      this.txtIsumN.MaxDoubleValue = 0D;
      this.txtIsumN.MaxFloatValue = 0F;
      this.txtIsumN.MaxIntValue = 0;
      this.txtIsumN.MaxNumberOfDesimals = 2;
      this.txtIsumN.MaxValueSet = false;
      this.txtIsumN.MinDoubleValue = 0D;
      this.txtIsumN.MinFloatValue = 0F;
      this.txtIsumN.MinIntValue = 0;
      this.txtIsumN.MinValueSet = false;
      this.txtIsumN.Multiplier = 1.0D;
      this.txtIsumN.Name = "txtIsumN";
      this.txtIsumN.ReadOnly = true;
      this.txtIsumN.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
      this.txtIsumN.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
      this.txtIsumN.Size = new System.Drawing.Size(65, 20);
      this.txtIsumN.StringValue = "";
      this.txtIsumN.TabIndex = 211;
      this.txtIsumN.Text = "0";
      this.txtIsumN.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
      //
      // lblIsumN
      //
      this.lblIsumN.AutoSize = true;
      this.lblIsumN.Location = new System.Drawing.Point(34, 133);
      this.lblIsumN.Name = "lblIsumN";
      this.lblIsumN.Size = new System.Drawing.Size(15, 13);
      this.lblIsumN.TabIndex = 210;
      this.lblIsumN.Text = "N";
      //
      // lblIsumL3Unit
      //
      this.lblIsumL3Unit.AutoSize = true;
      this.lblIsumL3Unit.Location = new System.Drawing.Point(174, 100);
      this.lblIsumL3Unit.Name = "lblIsumL3Unit";
      this.lblIsumL3Unit.Size = new System.Drawing.Size(14, 13);
      this.lblIsumL3Unit.TabIndex = 209;
      this.lblIsumL3Unit.Text = "A";
      //
      // txtIsumL3
      //
      this.txtIsumL3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txtIsumL3.DoubleValue = 0D;
      this.txtIsumL3.FloatValue = 0F;
      this.txtIsumL3.ForeColor = System.Drawing.Color.Black;
      this.txtIsumL3.IntegerValue = 0;
      this.txtIsumL3.Location = new System.Drawing.Point(107, 97);
      this.txtIsumL3.MaxDoubleValue = 0D;
      this.txtIsumL3.MaxFloatValue = 0F;
      this.txtIsumL3.MaxIntValue = 0;
      this.txtIsumL3.MaxNumberOfDesimals = 2;
      this.txtIsumL3.MaxValueSet = false;
      this.txtIsumL3.MinDoubleValue = 0D;
      this.txtIsumL3.MinFloatValue = 0F;
      this.txtIsumL3.MinIntValue = 0;
      this.txtIsumL3.MinValueSet = false;
      this.txtIsumL3.Multiplier = 1.0D;
      this.txtIsumL3.Name = "txtIsumL3";
      this.txtIsumL3.ReadOnly = true;
      this.txtIsumL3.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
      this.txtIsumL3.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
      this.txtIsumL3.Size = new System.Drawing.Size(65, 20);
      this.txtIsumL3.StringValue = "";
      this.txtIsumL3.TabIndex = 208;
      this.txtIsumL3.Text = "0";
      this.txtIsumL3.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
      //
      // lblIsumL3
      //
      this.lblIsumL3.AutoSize = true;
      this.lblIsumL3.Location = new System.Drawing.Point(34, 100);
      this.lblIsumL3.Name = "lblIsumL3";
      this.lblIsumL3.Size = new System.Drawing.Size(19, 13);
      this.lblIsumL3.TabIndex = 207;
      this.lblIsumL3.Text = "L3";
      //
      // lblIsumL2Unit
      //
      this.lblIsumL2Unit.AutoSize = true;
      this.lblIsumL2Unit.Location = new System.Drawing.Point(174, 67);
      this.lblIsumL2Unit.Name = "lblIsumL2Unit";
      this.lblIsumL2Unit.Size = new System.Drawing.Size(14, 13);
      this.lblIsumL2Unit.TabIndex = 206;
      this.lblIsumL2Unit.Text = "A";
      //
      // txtIsumL2
      //
      this.txtIsumL2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txtIsumL2.DoubleValue = 0D;
      this.txtIsumL2.FloatValue = 0F;
      this.txtIsumL2.ForeColor = System.Drawing.Color.Black;
      this.txtIsumL2.IntegerValue = 0;
      this.txtIsumL2.Location = new System.Drawing.Point(107, 64);
      this.txtIsumL2.MaxDoubleValue = 0D;
      this.txtIsumL2.MaxFloatValue = 0F;
      this.txtIsumL2.MaxIntValue = 0;
      this.txtIsumL2.MaxNumberOfDesimals = 2;
      this.txtIsumL2.MaxValueSet = false;
      this.txtIsumL2.MinDoubleValue = 0D;
      this.txtIsumL2.MinFloatValue = 0F;
      this.txtIsumL2.MinIntValue = 0;
      this.txtIsumL2.MinValueSet = false;
      this.txtIsumL2.Multiplier = 1.0D;
      this.txtIsumL2.Name = "txtIsumL2";
      this.txtIsumL2.ReadOnly = true;
      this.txtIsumL2.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
      this.txtIsumL2.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
      this.txtIsumL2.Size = new System.Drawing.Size(65, 20);
      this.txtIsumL2.StringValue = "";
      this.txtIsumL2.TabIndex = 205;
      this.txtIsumL2.Text = "0";
      this.txtIsumL2.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
      //
      // lblIsumL2
      //
      this.lblIsumL2.AutoSize = true;
      this.lblIsumL2.Location = new System.Drawing.Point(34, 67);
      this.lblIsumL2.Name = "lblIsumL2";
      this.lblIsumL2.Size = new System.Drawing.Size(19, 13);
      this.lblIsumL2.TabIndex = 204;
      this.lblIsumL2.Text = "L2";
      //
      // lblIsumL1Unit
      //
      this.lblIsumL1Unit.AutoSize = true;
      this.lblIsumL1Unit.Location = new System.Drawing.Point(174, 34);
      this.lblIsumL1Unit.Name = "lblIsumL1Unit";
      this.lblIsumL1Unit.Size = new System.Drawing.Size(14, 13);
      this.lblIsumL1Unit.TabIndex = 203;
      this.lblIsumL1Unit.Text = "A";
      //
      // txtIsumL1
      //
      this.txtIsumL1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txtIsumL1.DoubleValue = 0D;
      this.txtIsumL1.FloatValue = 0F;
      this.txtIsumL1.ForeColor = System.Drawing.Color.Black;
      this.txtIsumL1.IntegerValue = 0;
      this.txtIsumL1.Location = new System.Drawing.Point(107, 31);
      this.txtIsumL1.MaxDoubleValue = 0D;
      this.txtIsumL1.MaxFloatValue = 0F;
      this.txtIsumL1.MaxIntValue = 0;
      this.txtIsumL1.MaxNumberOfDesimals = 2;
      this.txtIsumL1.MaxValueSet = false;
      this.txtIsumL1.MinDoubleValue = 0D;
      this.txtIsumL1.MinFloatValue = 0F;
      this.txtIsumL1.MinIntValue = 0;
      this.txtIsumL1.MinValueSet = false;
      this.txtIsumL1.Multiplier = 1.0D;
      this.txtIsumL1.Name = "txtIsumL1";
      this.txtIsumL1.ReadOnly = true;
      this.txtIsumL1.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
      this.txtIsumL1.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
      this.txtIsumL1.Size = new System.Drawing.Size(65, 20);
      this.txtIsumL1.StringValue = "";
      this.txtIsumL1.TabIndex = 202;
      this.txtIsumL1.Text = "0";
      this.txtIsumL1.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
      //
      // lblIsumL1
      //
      this.lblIsumL1.AutoSize = true;
      this.lblIsumL1.Location = new System.Drawing.Point(34, 34);
      this.lblIsumL1.Name = "lblIsumL1";
      this.lblIsumL1.Size = new System.Drawing.Size(19, 13);
      this.lblIsumL1.TabIndex = 201;
      this.lblIsumL1.Text = "L1";
      //
      // grpInSumOlPd
      //
      this.grpInSumOlPd.Controls.Add(this.lblInSumL3Unit);
      this.grpInSumOlPd.Controls.Add(this.txtInSumL3);
      this.grpInSumOlPd.Controls.Add(this.lblInSumL3);
      this.grpInSumOlPd.Controls.Add(this.lblInSumL2Unit);
      this.grpInSumOlPd.Controls.Add(this.txtInSumL2);
      this.grpInSumOlPd.Controls.Add(this.lblInSumL2);
      this.grpInSumOlPd.Controls.Add(this.lblInSumL1Unit);
      this.grpInSumOlPd.Controls.Add(this.txtInSumL1);
      this.grpInSumOlPd.Controls.Add(this.lblInSumL1);
      this.grpInSumOlPd.Location = new System.Drawing.Point(26, 348);
      this.grpInSumOlPd.Name = "grpInSumOlPd";
      this.grpInSumOlPd.Size = new System.Drawing.Size(236, 131);
      this.grpInSumOlPd.TabIndex = 201;
      this.grpInSumOlPd.TabStop = false;
      this.grpInSumOlPd.Text = "Sum In downstream Ol Pd";
      //
      // lblInSumL3Unit
      //
      this.lblInSumL3Unit.AutoSize = true;
      this.lblInSumL3Unit.Location = new System.Drawing.Point(174, 96);
      this.lblInSumL3Unit.Name = "lblInSumL3Unit";
      this.lblInSumL3Unit.Size = new System.Drawing.Size(14, 13);
      this.lblInSumL3Unit.TabIndex = 209;
      this.lblInSumL3Unit.Text = "A";
      //
      // txtInSumL3
      //
      this.txtInSumL3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txtInSumL3.DoubleValue = 0D;
      this.txtInSumL3.FloatValue = 0F;
      this.txtInSumL3.ForeColor = System.Drawing.Color.Black;
      this.txtInSumL3.IntegerValue = 0;
      this.txtInSumL3.Location = new System.Drawing.Point(107, 93);
      this.txtInSumL3.MaxDoubleValue = 0D;
      this.txtInSumL3.MaxFloatValue = 0F;
      this.txtInSumL3.MaxIntValue = 0;
      this.txtInSumL3.MaxNumberOfDesimals = 2;
      this.txtInSumL3.MaxValueSet = false;
      this.txtInSumL3.MinDoubleValue = 0D;
      this.txtInSumL3.MinFloatValue = 0F;
      this.txtInSumL3.MinIntValue = 0;
      this.txtInSumL3.MinValueSet = false;
      this.txtInSumL3.Multiplier = 1.0D;
      this.txtInSumL3.Name = "txtInSumL3";
      this.txtInSumL3.ReadOnly = true;
      this.txtInSumL3.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
      this.txtInSumL3.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
      this.txtInSumL3.Size = new System.Drawing.Size(65, 20);
      this.txtInSumL3.StringValue = "";
      this.txtInSumL3.TabIndex = 208;
      this.txtInSumL3.Text = "0";
      this.txtInSumL3.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
      //
      // lblInSumL3
      //
      this.lblInSumL3.AutoSize = true;
      this.lblInSumL3.Location = new System.Drawing.Point(34, 96);
      this.lblInSumL3.Name = "lblInSumL3";
      this.lblInSumL3.Size = new System.Drawing.Size(19, 13);
      this.lblInSumL3.TabIndex = 207;
      this.lblInSumL3.Text = "L3";
      //
      // lblInSumL2Unit
      //
      this.lblInSumL2Unit.AutoSize = true;
      this.lblInSumL2Unit.Location = new System.Drawing.Point(174, 63);
      this.lblInSumL2Unit.Name = "lblInSumL2Unit";
      this.lblInSumL2Unit.Size = new System.Drawing.Size(14, 13);
      this.lblInSumL2Unit.TabIndex = 206;
      this.lblInSumL2Unit.Text = "A";
      //
      // txtInSumL2
      //
      this.txtInSumL2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txtInSumL2.DoubleValue = 0D;
      this.txtInSumL2.FloatValue = 0F;
      this.txtInSumL2.ForeColor = System.Drawing.Color.Black;
      this.txtInSumL2.IntegerValue = 0;
      this.txtInSumL2.Location = new System.Drawing.Point(107, 60);
      this.txtInSumL2.MaxDoubleValue = 0D;
      this.txtInSumL2.MaxFloatValue = 0F;
      this.txtInSumL2.MaxIntValue = 0;
      this.txtInSumL2.MaxNumberOfDesimals = 2;
      this.txtInSumL2.MaxValueSet = false;
      this.txtInSumL2.MinDoubleValue = 0D;
      this.txtInSumL2.MinFloatValue = 0F;
      this.txtInSumL2.MinIntValue = 0;
      this.txtInSumL2.MinValueSet = false;
      this.txtInSumL2.Multiplier = 1.0D;
      this.txtInSumL2.Name = "txtInSumL2";
      this.txtInSumL2.ReadOnly = true;
      this.txtInSumL2.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
      this.txtInSumL2.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
      this.txtInSumL2.Size = new System.Drawing.Size(65, 20);
      this.txtInSumL2.StringValue = "";
      this.txtInSumL2.TabIndex = 205;
      this.txtInSumL2.Text = "0";
      this.txtInSumL2.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
      //
      // lblInSumL2
      //
      this.lblInSumL2.AutoSize = true;
      this.lblInSumL2.Location = new System.Drawing.Point(34, 63);
      this.lblInSumL2.Name = "lblInSumL2";
      this.lblInSumL2.Size = new System.Drawing.Size(19, 13);
      this.lblInSumL2.TabIndex = 204;
      this.lblInSumL2.Text = "L2";
      //
      // lblInSumL1Unit
      //
      this.lblInSumL1Unit.AutoSize = true;
      this.lblInSumL1Unit.Location = new System.Drawing.Point(174, 30);
      this.lblInSumL1Unit.Name = "lblInSumL1Unit";
      this.lblInSumL1Unit.Size = new System.Drawing.Size(14, 13);
      this.lblInSumL1Unit.TabIndex = 203;
      this.lblInSumL1Unit.Text = "A";
      //
      // txtInSumL1
      //
      this.txtInSumL1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txtInSumL1.DoubleValue = 0D;
      this.txtInSumL1.FloatValue = 0F;
      this.txtInSumL1.ForeColor = System.Drawing.Color.Black;
      this.txtInSumL1.IntegerValue = 0;
      this.txtInSumL1.Location = new System.Drawing.Point(107, 27);
      this.txtInSumL1.MaxDoubleValue = 0D;
      this.txtInSumL1.MaxFloatValue = 0F;
      this.txtInSumL1.MaxIntValue = 0;
      this.txtInSumL1.MaxNumberOfDesimals = 2;
      this.txtInSumL1.MaxValueSet = false;
      this.txtInSumL1.MinDoubleValue = 0D;
      this.txtInSumL1.MinFloatValue = 0F;
      this.txtInSumL1.MinIntValue = 0;
      this.txtInSumL1.MinValueSet = false;
      this.txtInSumL1.Multiplier = 1.0D;
      this.txtInSumL1.Name = "txtInSumL1";
      this.txtInSumL1.ReadOnly = true;
      this.txtInSumL1.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
      this.txtInSumL1.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
      this.txtInSumL1.Size = new System.Drawing.Size(65, 20);
      this.txtInSumL1.StringValue = "";
      this.txtInSumL1.TabIndex = 202;
      this.txtInSumL1.Text = "0";
      this.txtInSumL1.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
      //
      // lblInSumL1
      //
      this.lblInSumL1.AutoSize = true;
      this.lblInSumL1.Location = new System.Drawing.Point(34, 30);
      this.lblInSumL1.Name = "lblInSumL1";
      this.lblInSumL1.Size = new System.Drawing.Size(19, 13);
      this.lblInSumL1.TabIndex = 201;
      this.lblInSumL1.Text = "L1";
      //
      // grpFaultCurrents
      //
      this.grpFaultCurrents.Controls.Add(this.lblIpkMax);
      this.grpFaultCurrents.Controls.Add(this.lblPg1_Db_Cosphi_Phi);
      this.grpFaultCurrents.Controls.Add(this.txtIefMinCosphi);
      this.grpFaultCurrents.Controls.Add(this.txtIpkMax);
      this.grpFaultCurrents.Controls.Add(this.lblPg1_Db_Cosphi);
      this.grpFaultCurrents.Controls.Add(this.lblEfMin);
      this.grpFaultCurrents.Controls.Add(this.txtIefMaxCosphi);
      this.grpFaultCurrents.Controls.Add(this.lblEfMax);
      this.grpFaultCurrents.Controls.Add(this.txtIk1pMinCosphi);
      this.grpFaultCurrents.Controls.Add(this.lbl1pMin);
      this.grpFaultCurrents.Controls.Add(this.txtIk1pMaxCosphi);
      this.grpFaultCurrents.Controls.Add(this.lbl1pMax);
      this.grpFaultCurrents.Controls.Add(this.txtIk2pMinCosphi);
      this.grpFaultCurrents.Controls.Add(this.lbl2pMin);
      this.grpFaultCurrents.Controls.Add(this.txtIk2pMaxCosphi);
      this.grpFaultCurrents.Controls.Add(this.lbl2pMax);
      this.grpFaultCurrents.Controls.Add(this.txtIk3pMinCosphi);
      this.grpFaultCurrents.Controls.Add(this.lbl3pMin);
      this.grpFaultCurrents.Controls.Add(this.txtIk3pMaxCosphi);
      this.grpFaultCurrents.Controls.Add(this.txtIefMin);
      this.grpFaultCurrents.Controls.Add(this.txtIefMax);
      this.grpFaultCurrents.Controls.Add(this.txtIk1pMin);
      this.grpFaultCurrents.Controls.Add(this.txtIk1pMax);
      this.grpFaultCurrents.Controls.Add(this.txtIk2pMin);
      this.grpFaultCurrents.Controls.Add(this.txtIk2pMax);
      this.grpFaultCurrents.Controls.Add(this.txtIk3pMin);
      this.grpFaultCurrents.Controls.Add(this.lbl3pMax);
      this.grpFaultCurrents.Controls.Add(this.txtIk3pMax);
      this.grpFaultCurrents.Location = new System.Drawing.Point(293, 179);
      this.grpFaultCurrents.Name = "grpFaultCurrents";
      this.grpFaultCurrents.Size = new System.Drawing.Size(234, 347);
      this.grpFaultCurrents.TabIndex = 202;
      this.grpFaultCurrents.TabStop = false;
      this.grpFaultCurrents.Text = "Fault currents [kA]";
      //
      // lblIpkMax
      //
      this.lblIpkMax.AutoSize = true;
      this.lblIpkMax.Location = new System.Drawing.Point(17, 312);
      this.lblIpkMax.Name = "lblIpkMax";
      this.lblIpkMax.Size = new System.Drawing.Size(44, 13);
      this.lblIpkMax.TabIndex = 229;
      this.lblIpkMax.Text = "Ipk max";
      //
      // lblPg1_Db_Cosphi_Phi
      //
      this.lblPg1_Db_Cosphi_Phi.AutoSize = true;
      this.lblPg1_Db_Cosphi_Phi.Font = new System.Drawing.Font("Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
      this.lblPg1_Db_Cosphi_Phi.Location = new System.Drawing.Point(189, 15);
      this.lblPg1_Db_Cosphi_Phi.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
      this.lblPg1_Db_Cosphi_Phi.Name = "lblPg1_Db_Cosphi_Phi";
      this.lblPg1_Db_Cosphi_Phi.Size = new System.Drawing.Size(13, 13);
      this.lblPg1_Db_Cosphi_Phi.TabIndex = 211;
      this.lblPg1_Db_Cosphi_Phi.Text = "j";
      //
      // txtIefMinCosphi
      //
      this.txtIefMinCosphi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txtIefMinCosphi.DoubleValue = 0D;
      this.txtIefMinCosphi.FloatValue = 0F;
      this.txtIefMinCosphi.ForeColor = System.Drawing.Color.Black;
      this.txtIefMinCosphi.IntegerValue = 0;
      this.txtIefMinCosphi.Location = new System.Drawing.Point(164, 262);
      this.txtIefMinCosphi.MaxDoubleValue = 0D;
      this.txtIefMinCosphi.MaxFloatValue = 0F;
      this.txtIefMinCosphi.MaxIntValue = 0;
      this.txtIefMinCosphi.MaxNumberOfDesimals = 3;
      this.txtIefMinCosphi.MaxValueSet = false;
      this.txtIefMinCosphi.MinDoubleValue = 0D;
      this.txtIefMinCosphi.MinFloatValue = 0F;
      this.txtIefMinCosphi.MinIntValue = 0;
      this.txtIefMinCosphi.MinValueSet = false;
      this.txtIefMinCosphi.Multiplier = 1.0D;
      this.txtIefMinCosphi.Name = "txtIefMinCosphi";
      this.txtIefMinCosphi.ReadOnly = true;
      this.txtIefMinCosphi.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
      this.txtIefMinCosphi.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
      this.txtIefMinCosphi.Size = new System.Drawing.Size(41, 20);
      this.txtIefMinCosphi.StringValue = "";
      this.txtIefMinCosphi.TabIndex = 221;
      this.txtIefMinCosphi.Text = "0";
      this.txtIefMinCosphi.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
      //
      // txtIpkMax
      //
      this.txtIpkMax.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txtIpkMax.DoubleValue = 0D;
      this.txtIpkMax.FloatValue = 0F;
      this.txtIpkMax.ForeColor = System.Drawing.Color.Black;
      this.txtIpkMax.IntegerValue = 0;
      this.txtIpkMax.Location = new System.Drawing.Point(73, 309);
      this.txtIpkMax.MaxDoubleValue = 0D;
      this.txtIpkMax.MaxFloatValue = 0F;
      this.txtIpkMax.MaxIntValue = 0;
      this.txtIpkMax.MaxNumberOfDesimals = 3;
      this.txtIpkMax.MaxValueSet = false;
      this.txtIpkMax.MinDoubleValue = 0D;
      this.txtIpkMax.MinFloatValue = 0F;
      this.txtIpkMax.MinIntValue = 0;
      this.txtIpkMax.MinValueSet = false;
      this.txtIpkMax.Multiplier = 1.0D;
      this.txtIpkMax.Name = "txtIpkMax";
      this.txtIpkMax.ReadOnly = true;
      this.txtIpkMax.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
      this.txtIpkMax.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
      this.txtIpkMax.Size = new System.Drawing.Size(65, 20);
      this.txtIpkMax.StringValue = "";
      this.txtIpkMax.TabIndex = 228;
      this.txtIpkMax.Text = "0";
      this.txtIpkMax.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
      //
      // lblPg1_Db_Cosphi
      //
      this.lblPg1_Db_Cosphi.AutoSize = true;
      this.lblPg1_Db_Cosphi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblPg1_Db_Cosphi.Location = new System.Drawing.Point(166, 15);
      this.lblPg1_Db_Cosphi.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
      this.lblPg1_Db_Cosphi.Name = "lblPg1_Db_Cosphi";
      this.lblPg1_Db_Cosphi.Size = new System.Drawing.Size(25, 13);
      this.lblPg1_Db_Cosphi.TabIndex = 210;
      this.lblPg1_Db_Cosphi.Text = "Cos";
      //
      // lblEfMin
      //
      this.lblEfMin.AutoSize = true;
      this.lblEfMin.Location = new System.Drawing.Point(16, 265);
      this.lblEfMin.Name = "lblEfMin";
      this.lblEfMin.Size = new System.Drawing.Size(38, 13);
      this.lblEfMin.TabIndex = 227;
      this.lblEfMin.Text = "Ief min";
      //
      // txtIefMaxCosphi
      //
      this.txtIefMaxCosphi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txtIefMaxCosphi.DoubleValue = 0D;
      this.txtIefMaxCosphi.FloatValue = 0F;
      this.txtIefMaxCosphi.ForeColor = System.Drawing.Color.Black;
      this.txtIefMaxCosphi.IntegerValue = 0;
      this.txtIefMaxCosphi.Location = new System.Drawing.Point(164, 229);
      this.txtIefMaxCosphi.MaxDoubleValue = 0D;
      this.txtIefMaxCosphi.MaxFloatValue = 0F;
      this.txtIefMaxCosphi.MaxIntValue = 0;
      this.txtIefMaxCosphi.MaxNumberOfDesimals = 3;
      this.txtIefMaxCosphi.MaxValueSet = false;
      this.txtIefMaxCosphi.MinDoubleValue = 0D;
      this.txtIefMaxCosphi.MinFloatValue = 0F;
      this.txtIefMaxCosphi.MinIntValue = 0;
      this.txtIefMaxCosphi.MinValueSet = false;
      this.txtIefMaxCosphi.Multiplier = 1.0D;
      this.txtIefMaxCosphi.Name = "txtIefMaxCosphi";
      this.txtIefMaxCosphi.ReadOnly = true;
      this.txtIefMaxCosphi.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
      this.txtIefMaxCosphi.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
      this.txtIefMaxCosphi.Size = new System.Drawing.Size(41, 20);
      this.txtIefMaxCosphi.StringValue = "";
      this.txtIefMaxCosphi.TabIndex = 220;
      this.txtIefMaxCosphi.Text = "0";
      this.txtIefMaxCosphi.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
      //
      // lblEfMax
      //
      this.lblEfMax.AutoSize = true;
      this.lblEfMax.Location = new System.Drawing.Point(16, 232);
      this.lblEfMax.Name = "lblEfMax";
      this.lblEfMax.Size = new System.Drawing.Size(41, 13);
      this.lblEfMax.TabIndex = 226;
      this.lblEfMax.Text = "Ief max";
      //
      // txtIk1pMinCosphi
      //
      this.txtIk1pMinCosphi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txtIk1pMinCosphi.DoubleValue = 0D;
      this.txtIk1pMinCosphi.FloatValue = 0F;
      this.txtIk1pMinCosphi.ForeColor = System.Drawing.Color.Black;
      this.txtIk1pMinCosphi.IntegerValue = 0;
      this.txtIk1pMinCosphi.Location = new System.Drawing.Point(164, 196);
      this.txtIk1pMinCosphi.MaxDoubleValue = 0D;
      this.txtIk1pMinCosphi.MaxFloatValue = 0F;
      this.txtIk1pMinCosphi.MaxIntValue = 0;
      this.txtIk1pMinCosphi.MaxNumberOfDesimals = 3;
      this.txtIk1pMinCosphi.MaxValueSet = false;
      this.txtIk1pMinCosphi.MinDoubleValue = 0D;
      this.txtIk1pMinCosphi.MinFloatValue = 0F;
      this.txtIk1pMinCosphi.MinIntValue = 0;
      this.txtIk1pMinCosphi.MinValueSet = false;
      this.txtIk1pMinCosphi.Multiplier = 1.0D;
      this.txtIk1pMinCosphi.Name = "txtIk1pMinCosphi";
      this.txtIk1pMinCosphi.ReadOnly = true;
      this.txtIk1pMinCosphi.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
      this.txtIk1pMinCosphi.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
      this.txtIk1pMinCosphi.Size = new System.Drawing.Size(41, 20);
      this.txtIk1pMinCosphi.StringValue = "";
      this.txtIk1pMinCosphi.TabIndex = 219;
      this.txtIk1pMinCosphi.Text = "0";
      this.txtIk1pMinCosphi.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
      //
      // lbl1pMin
      //
      this.lbl1pMin.AutoSize = true;
      this.lbl1pMin.Location = new System.Drawing.Point(16, 199);
      this.lbl1pMin.Name = "lbl1pMin";
      this.lbl1pMin.Size = new System.Drawing.Size(47, 13);
      this.lbl1pMin.TabIndex = 225;
      this.lbl1pMin.Text = "Ik1p min";
      //
      // txtIk1pMaxCosphi
      //
      this.txtIk1pMaxCosphi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txtIk1pMaxCosphi.DoubleValue = 0D;
      this.txtIk1pMaxCosphi.FloatValue = 0F;
      this.txtIk1pMaxCosphi.ForeColor = System.Drawing.Color.Black;
      this.txtIk1pMaxCosphi.IntegerValue = 0;
      this.txtIk1pMaxCosphi.Location = new System.Drawing.Point(164, 163);
      this.txtIk1pMaxCosphi.MaxDoubleValue = 0D;
      this.txtIk1pMaxCosphi.MaxFloatValue = 0F;
      this.txtIk1pMaxCosphi.MaxIntValue = 0;
      this.txtIk1pMaxCosphi.MaxNumberOfDesimals = 3;
      this.txtIk1pMaxCosphi.MaxValueSet = false;
      this.txtIk1pMaxCosphi.MinDoubleValue = 0D;
      this.txtIk1pMaxCosphi.MinFloatValue = 0F;
      this.txtIk1pMaxCosphi.MinIntValue = 0;
      this.txtIk1pMaxCosphi.MinValueSet = false;
      this.txtIk1pMaxCosphi.Multiplier = 1.0D;
      this.txtIk1pMaxCosphi.Name = "txtIk1pMaxCosphi";
      this.txtIk1pMaxCosphi.ReadOnly = true;
      this.txtIk1pMaxCosphi.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
      this.txtIk1pMaxCosphi.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
      this.txtIk1pMaxCosphi.Size = new System.Drawing.Size(41, 20);
      this.txtIk1pMaxCosphi.StringValue = "";
      this.txtIk1pMaxCosphi.TabIndex = 218;
      this.txtIk1pMaxCosphi.Text = "0";
      this.txtIk1pMaxCosphi.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
      //
      // lbl1pMax
      //
      this.lbl1pMax.AutoSize = true;
      this.lbl1pMax.Location = new System.Drawing.Point(16, 166);
      this.lbl1pMax.Name = "lbl1pMax";
      this.lbl1pMax.Size = new System.Drawing.Size(50, 13);
      this.lbl1pMax.TabIndex = 224;
      this.lbl1pMax.Text = "Ik1p max";
      //
      // txtIk2pMinCosphi
      //
      this.txtIk2pMinCosphi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txtIk2pMinCosphi.DoubleValue = 0D;
      this.txtIk2pMinCosphi.FloatValue = 0F;
      this.txtIk2pMinCosphi.ForeColor = System.Drawing.Color.Black;
      this.txtIk2pMinCosphi.IntegerValue = 0;
      this.txtIk2pMinCosphi.Location = new System.Drawing.Point(164, 130);
      this.txtIk2pMinCosphi.MaxDoubleValue = 0D;
      this.txtIk2pMinCosphi.MaxFloatValue = 0F;
      this.txtIk2pMinCosphi.MaxIntValue = 0;
      this.txtIk2pMinCosphi.MaxNumberOfDesimals = 3;
      this.txtIk2pMinCosphi.MaxValueSet = false;
      this.txtIk2pMinCosphi.MinDoubleValue = 0D;
      this.txtIk2pMinCosphi.MinFloatValue = 0F;
      this.txtIk2pMinCosphi.MinIntValue = 0;
      this.txtIk2pMinCosphi.MinValueSet = false;
      this.txtIk2pMinCosphi.Multiplier = 1.0D;
      this.txtIk2pMinCosphi.Name = "txtIk2pMinCosphi";
      this.txtIk2pMinCosphi.ReadOnly = true;
      this.txtIk2pMinCosphi.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
      this.txtIk2pMinCosphi.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
      this.txtIk2pMinCosphi.Size = new System.Drawing.Size(41, 20);
      this.txtIk2pMinCosphi.StringValue = "";
      this.txtIk2pMinCosphi.TabIndex = 217;
      this.txtIk2pMinCosphi.Text = "0";
      this.txtIk2pMinCosphi.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
      //
      // lbl2pMin
      //
      this.lbl2pMin.AutoSize = true;
      this.lbl2pMin.Location = new System.Drawing.Point(16, 133);
      this.lbl2pMin.Name = "lbl2pMin";
      this.lbl2pMin.Size = new System.Drawing.Size(47, 13);
      this.lbl2pMin.TabIndex = 223;
      this.lbl2pMin.Text = "Ik2p min";
      //
      // txtIk2pMaxCosphi
      //
      this.txtIk2pMaxCosphi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txtIk2pMaxCosphi.DoubleValue = 0D;
      this.txtIk2pMaxCosphi.FloatValue = 0F;
      this.txtIk2pMaxCosphi.ForeColor = System.Drawing.Color.Black;
      this.txtIk2pMaxCosphi.IntegerValue = 0;
      this.txtIk2pMaxCosphi.Location = new System.Drawing.Point(164, 97);
      this.txtIk2pMaxCosphi.MaxDoubleValue = 0D;
      this.txtIk2pMaxCosphi.MaxFloatValue = 0F;
      this.txtIk2pMaxCosphi.MaxIntValue = 0;
      this.txtIk2pMaxCosphi.MaxNumberOfDesimals = 3;
      this.txtIk2pMaxCosphi.MaxValueSet = false;
      this.txtIk2pMaxCosphi.MinDoubleValue = 0D;
      this.txtIk2pMaxCosphi.MinFloatValue = 0F;
      this.txtIk2pMaxCosphi.MinIntValue = 0;
      this.txtIk2pMaxCosphi.MinValueSet = false;
      this.txtIk2pMaxCosphi.Multiplier = 1.0D;
      this.txtIk2pMaxCosphi.Name = "txtIk2pMaxCosphi";
      this.txtIk2pMaxCosphi.ReadOnly = true;
      this.txtIk2pMaxCosphi.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
      this.txtIk2pMaxCosphi.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
      this.txtIk2pMaxCosphi.Size = new System.Drawing.Size(41, 20);
      this.txtIk2pMaxCosphi.StringValue = "";
      this.txtIk2pMaxCosphi.TabIndex = 216;
      this.txtIk2pMaxCosphi.Text = "0";
      this.txtIk2pMaxCosphi.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
      //
      // lbl2pMax
      //
      this.lbl2pMax.AutoSize = true;
      this.lbl2pMax.Location = new System.Drawing.Point(16, 100);
      this.lbl2pMax.Name = "lbl2pMax";
      this.lbl2pMax.Size = new System.Drawing.Size(50, 13);
      this.lbl2pMax.TabIndex = 222;
      this.lbl2pMax.Text = "Ik2p max";
      //
      // txtIk3pMinCosphi
      //
      this.txtIk3pMinCosphi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txtIk3pMinCosphi.DoubleValue = 0D;
      this.txtIk3pMinCosphi.FloatValue = 0F;
      this.txtIk3pMinCosphi.ForeColor = System.Drawing.Color.Black;
      this.txtIk3pMinCosphi.IntegerValue = 0;
      this.txtIk3pMinCosphi.Location = new System.Drawing.Point(164, 64);
      this.txtIk3pMinCosphi.MaxDoubleValue = 0D;
      this.txtIk3pMinCosphi.MaxFloatValue = 0F;
      this.txtIk3pMinCosphi.MaxIntValue = 0;
      this.txtIk3pMinCosphi.MaxNumberOfDesimals = 3;
      this.txtIk3pMinCosphi.MaxValueSet = false;
      this.txtIk3pMinCosphi.MinDoubleValue = 0D;
      this.txtIk3pMinCosphi.MinFloatValue = 0F;
      this.txtIk3pMinCosphi.MinIntValue = 0;
      this.txtIk3pMinCosphi.MinValueSet = false;
      this.txtIk3pMinCosphi.Multiplier = 1.0D;
      this.txtIk3pMinCosphi.Name = "txtIk3pMinCosphi";
      this.txtIk3pMinCosphi.ReadOnly = true;
      this.txtIk3pMinCosphi.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
      this.txtIk3pMinCosphi.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
      this.txtIk3pMinCosphi.Size = new System.Drawing.Size(41, 20);
      this.txtIk3pMinCosphi.StringValue = "";
      this.txtIk3pMinCosphi.TabIndex = 215;
      this.txtIk3pMinCosphi.Text = "0";
      this.txtIk3pMinCosphi.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
      //
      // lbl3pMin
      //
      this.lbl3pMin.AutoSize = true;
      this.lbl3pMin.Location = new System.Drawing.Point(16, 67);
      this.lbl3pMin.Name = "lbl3pMin";
      this.lbl3pMin.Size = new System.Drawing.Size(47, 13);
      this.lbl3pMin.TabIndex = 221;
      this.lbl3pMin.Text = "Ik3p min";
      //
      // txtIk3pMaxCosphi
      //
      this.txtIk3pMaxCosphi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txtIk3pMaxCosphi.DoubleValue = 0D;
      this.txtIk3pMaxCosphi.FloatValue = 0F;
      this.txtIk3pMaxCosphi.ForeColor = System.Drawing.Color.Black;
      this.txtIk3pMaxCosphi.IntegerValue = 0;
      this.txtIk3pMaxCosphi.Location = new System.Drawing.Point(164, 31);
      this.txtIk3pMaxCosphi.MaxDoubleValue = 0D;
      this.txtIk3pMaxCosphi.MaxFloatValue = 0F;
      this.txtIk3pMaxCosphi.MaxIntValue = 0;
      this.txtIk3pMaxCosphi.MaxNumberOfDesimals = 3;
      this.txtIk3pMaxCosphi.MaxValueSet = false;
      this.txtIk3pMaxCosphi.MinDoubleValue = 0D;
      this.txtIk3pMaxCosphi.MinFloatValue = 0F;
      this.txtIk3pMaxCosphi.MinIntValue = 0;
      this.txtIk3pMaxCosphi.MinValueSet = false;
      this.txtIk3pMaxCosphi.Multiplier = 1.0D;
      this.txtIk3pMaxCosphi.Name = "txtIk3pMaxCosphi";
      this.txtIk3pMaxCosphi.ReadOnly = true;
      this.txtIk3pMaxCosphi.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
      this.txtIk3pMaxCosphi.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
      this.txtIk3pMaxCosphi.Size = new System.Drawing.Size(41, 20);
      this.txtIk3pMaxCosphi.StringValue = "";
      this.txtIk3pMaxCosphi.TabIndex = 214;
      this.txtIk3pMaxCosphi.Text = "0";
      this.txtIk3pMaxCosphi.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
      //
      // txtIefMin
      //
      this.txtIefMin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txtIefMin.DoubleValue = 0D;
      this.txtIefMin.FloatValue = 0F;
      this.txtIefMin.ForeColor = System.Drawing.Color.Black;
      this.txtIefMin.IntegerValue = 0;
      this.txtIefMin.Location = new System.Drawing.Point(72, 262);
      this.txtIefMin.MaxDoubleValue = 0D;
      this.txtIefMin.MaxFloatValue = 0F;
      this.txtIefMin.MaxIntValue = 0;
      this.txtIefMin.MaxNumberOfDesimals = 3;
      this.txtIefMin.MaxValueSet = false;
      this.txtIefMin.MinDoubleValue = 0D;
      this.txtIefMin.MinFloatValue = 0F;
      this.txtIefMin.MinIntValue = 0;
      this.txtIefMin.MinValueSet = false;
      this.txtIefMin.Multiplier = 1.0D;
      this.txtIefMin.Name = "txtIefMin";
      this.txtIefMin.ReadOnly = true;
      this.txtIefMin.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
      this.txtIefMin.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
      this.txtIefMin.Size = new System.Drawing.Size(65, 20);
      this.txtIefMin.StringValue = "";
      this.txtIefMin.TabIndex = 220;
      this.txtIefMin.Text = "0";
      this.txtIefMin.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
      //
      // txtIefMax
      //
      this.txtIefMax.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txtIefMax.DoubleValue = 0D;
      this.txtIefMax.FloatValue = 0F;
      this.txtIefMax.ForeColor = System.Drawing.Color.Black;
      this.txtIefMax.IntegerValue = 0;
      this.txtIefMax.Location = new System.Drawing.Point(72, 229);
      this.txtIefMax.MaxDoubleValue = 0D;
      this.txtIefMax.MaxFloatValue = 0F;
      this.txtIefMax.MaxIntValue = 0;
      this.txtIefMax.MaxNumberOfDesimals = 3;
      this.txtIefMax.MaxValueSet = false;
      this.txtIefMax.MinDoubleValue = 0D;
      this.txtIefMax.MinFloatValue = 0F;
      this.txtIefMax.MinIntValue = 0;
      this.txtIefMax.MinValueSet = false;
      this.txtIefMax.Multiplier = 1.0D;
      this.txtIefMax.Name = "txtIefMax";
      this.txtIefMax.ReadOnly = true;
      this.txtIefMax.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
      this.txtIefMax.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
      this.txtIefMax.Size = new System.Drawing.Size(65, 20);
      this.txtIefMax.StringValue = "";
      this.txtIefMax.TabIndex = 219;
      this.txtIefMax.Text = "0";
      this.txtIefMax.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
      //
      // txtIk1pMin
      //
      this.txtIk1pMin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txtIk1pMin.DoubleValue = 0D;
      this.txtIk1pMin.FloatValue = 0F;
      this.txtIk1pMin.ForeColor = System.Drawing.Color.Black;
      this.txtIk1pMin.IntegerValue = 0;
      this.txtIk1pMin.Location = new System.Drawing.Point(72, 196);
      this.txtIk1pMin.MaxDoubleValue = 0D;
      this.txtIk1pMin.MaxFloatValue = 0F;
      this.txtIk1pMin.MaxIntValue = 0;
      this.txtIk1pMin.MaxNumberOfDesimals = 3;
      this.txtIk1pMin.MaxValueSet = false;
      this.txtIk1pMin.MinDoubleValue = 0D;
      this.txtIk1pMin.MinFloatValue = 0F;
      this.txtIk1pMin.MinIntValue = 0;
      this.txtIk1pMin.MinValueSet = false;
      this.txtIk1pMin.Multiplier = 1.0D;
      this.txtIk1pMin.Name = "txtIk1pMin";
      this.txtIk1pMin.ReadOnly = true;
      this.txtIk1pMin.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
      this.txtIk1pMin.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
      this.txtIk1pMin.Size = new System.Drawing.Size(65, 20);
      this.txtIk1pMin.StringValue = "";
      this.txtIk1pMin.TabIndex = 218;
      this.txtIk1pMin.Text = "0";
      this.txtIk1pMin.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
      //
      // txtIk1pMax
      //
      this.txtIk1pMax.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txtIk1pMax.DoubleValue = 0D;
      this.txtIk1pMax.FloatValue = 0F;
      this.txtIk1pMax.ForeColor = System.Drawing.Color.Black;
      this.txtIk1pMax.IntegerValue = 0;
      this.txtIk1pMax.Location = new System.Drawing.Point(72, 163);
      this.txtIk1pMax.MaxDoubleValue = 0D;
      this.txtIk1pMax.MaxFloatValue = 0F;
      this.txtIk1pMax.MaxIntValue = 0;
      this.txtIk1pMax.MaxNumberOfDesimals = 3;
      this.txtIk1pMax.MaxValueSet = false;
      this.txtIk1pMax.MinDoubleValue = 0D;
      this.txtIk1pMax.MinFloatValue = 0F;
      this.txtIk1pMax.MinIntValue = 0;
      this.txtIk1pMax.MinValueSet = false;
      this.txtIk1pMax.Multiplier = 1.0D;
      this.txtIk1pMax.Name = "txtIk1pMax";
      this.txtIk1pMax.ReadOnly = true;
      this.txtIk1pMax.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
      this.txtIk1pMax.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
      this.txtIk1pMax.Size = new System.Drawing.Size(65, 20);
      this.txtIk1pMax.StringValue = "";
      this.txtIk1pMax.TabIndex = 217;
      this.txtIk1pMax.Text = "0";
      this.txtIk1pMax.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
      //
      // txtIk2pMin
      //
      this.txtIk2pMin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txtIk2pMin.DoubleValue = 0D;
      this.txtIk2pMin.FloatValue = 0F;
      this.txtIk2pMin.ForeColor = System.Drawing.Color.Black;
      this.txtIk2pMin.IntegerValue = 0;
      this.txtIk2pMin.Location = new System.Drawing.Point(72, 130);
      this.txtIk2pMin.MaxDoubleValue = 0D;
      this.txtIk2pMin.MaxFloatValue = 0F;
      this.txtIk2pMin.MaxIntValue = 0;
      this.txtIk2pMin.MaxNumberOfDesimals = 3;
      this.txtIk2pMin.MaxValueSet = false;
      this.txtIk2pMin.MinDoubleValue = 0D;
      this.txtIk2pMin.MinFloatValue = 0F;
      this.txtIk2pMin.MinIntValue = 0;
      this.txtIk2pMin.MinValueSet = false;
      this.txtIk2pMin.Multiplier = 1.0D;
      this.txtIk2pMin.Name = "txtIk2pMin";
      this.txtIk2pMin.ReadOnly = true;
      this.txtIk2pMin.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
      this.txtIk2pMin.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
      this.txtIk2pMin.Size = new System.Drawing.Size(65, 20);
      this.txtIk2pMin.StringValue = "";
      this.txtIk2pMin.TabIndex = 216;
      this.txtIk2pMin.Text = "0";
      this.txtIk2pMin.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
      //
      // txtIk2pMax
      //
      this.txtIk2pMax.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txtIk2pMax.DoubleValue = 0D;
      this.txtIk2pMax.FloatValue = 0F;
      this.txtIk2pMax.ForeColor = System.Drawing.Color.Black;
      this.txtIk2pMax.IntegerValue = 0;
      this.txtIk2pMax.Location = new System.Drawing.Point(72, 97);
      this.txtIk2pMax.MaxDoubleValue = 0D;
      this.txtIk2pMax.MaxFloatValue = 0F;
      this.txtIk2pMax.MaxIntValue = 0;
      this.txtIk2pMax.MaxNumberOfDesimals = 3;
      this.txtIk2pMax.MaxValueSet = false;
      this.txtIk2pMax.MinDoubleValue = 0D;
      this.txtIk2pMax.MinFloatValue = 0F;
      this.txtIk2pMax.MinIntValue = 0;
      this.txtIk2pMax.MinValueSet = false;
      this.txtIk2pMax.Multiplier = 1.0D;
      this.txtIk2pMax.Name = "txtIk2pMax";
      this.txtIk2pMax.ReadOnly = true;
      this.txtIk2pMax.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
      this.txtIk2pMax.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
      this.txtIk2pMax.Size = new System.Drawing.Size(65, 20);
      this.txtIk2pMax.StringValue = "";
      this.txtIk2pMax.TabIndex = 215;
      this.txtIk2pMax.Text = "0";
      this.txtIk2pMax.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
      //
      // txtIk3pMin
      //
      this.txtIk3pMin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txtIk3pMin.DoubleValue = 0D;
      this.txtIk3pMin.FloatValue = 0F;
      this.txtIk3pMin.ForeColor = System.Drawing.Color.Black;
      this.txtIk3pMin.IntegerValue = 0;
      this.txtIk3pMin.Location = new System.Drawing.Point(72, 64);
      this.txtIk3pMin.MaxDoubleValue = 0D;
      this.txtIk3pMin.MaxFloatValue = 0F;
      this.txtIk3pMin.MaxIntValue = 0;
      this.txtIk3pMin.MaxNumberOfDesimals = 3;
      this.txtIk3pMin.MaxValueSet = false;
      this.txtIk3pMin.MinDoubleValue = 0D;
      this.txtIk3pMin.MinFloatValue = 0F;
      this.txtIk3pMin.MinIntValue = 0;
      this.txtIk3pMin.MinValueSet = false;
      this.txtIk3pMin.Multiplier = 1.0D;
      this.txtIk3pMin.Name = "txtIk3pMin";
      this.txtIk3pMin.ReadOnly = true;
      this.txtIk3pMin.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
      this.txtIk3pMin.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
      this.txtIk3pMin.Size = new System.Drawing.Size(65, 20);
      this.txtIk3pMin.StringValue = "";
      this.txtIk3pMin.TabIndex = 214;
      this.txtIk3pMin.Text = "0";
      this.txtIk3pMin.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
      //
      // lbl3pMax
      //
      this.lbl3pMax.AutoSize = true;
      this.lbl3pMax.Location = new System.Drawing.Point(16, 34);
      this.lbl3pMax.Name = "lbl3pMax";
      this.lbl3pMax.Size = new System.Drawing.Size(50, 13);
      this.lbl3pMax.TabIndex = 203;
      this.lbl3pMax.Text = "Ik3p max";
      //
      // txtIk3pMax
      //
      this.txtIk3pMax.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txtIk3pMax.DoubleValue = 0D;
      this.txtIk3pMax.FloatValue = 0F;
      this.txtIk3pMax.ForeColor = System.Drawing.Color.Black;
      this.txtIk3pMax.IntegerValue = 0;
      this.txtIk3pMax.Location = new System.Drawing.Point(72, 31);
      this.txtIk3pMax.MaxDoubleValue = 0D;
      this.txtIk3pMax.MaxFloatValue = 0F;
      this.txtIk3pMax.MaxIntValue = 0;
      this.txtIk3pMax.MaxNumberOfDesimals = 3;
      this.txtIk3pMax.MaxValueSet = false;
      this.txtIk3pMax.MinDoubleValue = 0D;
      this.txtIk3pMax.MinFloatValue = 0F;
      this.txtIk3pMax.MinIntValue = 0;
      this.txtIk3pMax.MinValueSet = false;
      this.txtIk3pMax.Multiplier = 1.0D;
      this.txtIk3pMax.Name = "txtIk3pMax";
      this.txtIk3pMax.ReadOnly = true;
      this.txtIk3pMax.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
      this.txtIk3pMax.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
      this.txtIk3pMax.Size = new System.Drawing.Size(65, 20);
      this.txtIk3pMax.StringValue = "";
      this.txtIk3pMax.TabIndex = 213;
      this.txtIk3pMax.Text = "0";
      this.txtIk3pMax.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
      //
      // txtFaultCurrentMessage
      //
      this.txtFaultCurrentMessage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txtFaultCurrentMessage.DoubleValue = 0D;
      this.txtFaultCurrentMessage.FloatValue = 0F;
      this.txtFaultCurrentMessage.ForeColor = System.Drawing.Color.Black;
      this.txtFaultCurrentMessage.IntegerValue = 0;
      this.txtFaultCurrentMessage.Location = new System.Drawing.Point(293, 154);
      this.txtFaultCurrentMessage.MaxDoubleValue = 0D;
      this.txtFaultCurrentMessage.MaxFloatValue = 0F;
      this.txtFaultCurrentMessage.MaxIntValue = 0;
      this.txtFaultCurrentMessage.MaxLength = 20;
      this.txtFaultCurrentMessage.MaxNumberOfDesimals = 0;
      this.txtFaultCurrentMessage.MaxValueSet = false;
      this.txtFaultCurrentMessage.MinDoubleValue = 0D;
      this.txtFaultCurrentMessage.MinFloatValue = 0F;
      this.txtFaultCurrentMessage.MinIntValue = 0;
      this.txtFaultCurrentMessage.MinValueSet = false;
      this.txtFaultCurrentMessage.Multiline = true;
      this.txtFaultCurrentMessage.Multiplier = 1.0D;
      this.txtFaultCurrentMessage.Name = "txtFaultCurrentMessage";
      this.txtFaultCurrentMessage.ReadOnly = true;
      this.txtFaultCurrentMessage.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
      this.txtFaultCurrentMessage.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
      this.txtFaultCurrentMessage.Size = new System.Drawing.Size(234, 156);
      this.txtFaultCurrentMessage.StringValue = "";
      this.txtFaultCurrentMessage.TabIndex = 207;
      this.txtFaultCurrentMessage.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
      //
      // grpEn61439
      //
      this.grpEn61439.Controls.Add(this.lblEn61439);
      this.grpEn61439.Controls.Add(this.rb_Dwelling);
      this.grpEn61439.Controls.Add(this.rb_OrdinaryPerson);
      this.grpEn61439.Controls.Add(this.rb_SkilledPerson);
      this.grpEn61439.Location = new System.Drawing.Point(560, 294);
      this.grpEn61439.Name = "grpEn61439";
      this.grpEn61439.Size = new System.Drawing.Size(318, 185);
      this.grpEn61439.TabIndex = 203;
      this.grpEn61439.TabStop = false;
      this.grpEn61439.Text = "Operation of distribution board acc. to EN 61439-3";
      //
      // lblEn61439
      //
      this.lblEn61439.Location = new System.Drawing.Point(6, 95);
      this.lblEn61439.Name = "lblEn61439";
      this.lblEn61439.Size = new System.Drawing.Size(300, 86);
      this.lblEn61439.TabIndex = 179;
      this.lblEn61439.Text = "IDS_MSG_UNSKILLED_DB";
      //
      // rb_Dwelling
      //
      this.rb_Dwelling.AutoSize = true;
      this.rb_Dwelling.Location = new System.Drawing.Point(6, 70);
      this.rb_Dwelling.Name = "rb_Dwelling";
      this.rb_Dwelling.Size = new System.Drawing.Size(65, 17);
      this.rb_Dwelling.TabIndex = 174;
      this.rb_Dwelling.TabStop = true;
      this.rb_Dwelling.Text = "Dwelling";
      this.rb_Dwelling.UseVisualStyleBackColor = true;
      this.rb_Dwelling.Click += new System.EventHandler(this.rb_Dwelling_Click);
      //
      // rb_OrdinaryPerson
      //
      this.rb_OrdinaryPerson.AutoSize = true;
      this.rb_OrdinaryPerson.Location = new System.Drawing.Point(6, 47);
      this.rb_OrdinaryPerson.Name = "rb_OrdinaryPerson";
      this.rb_OrdinaryPerson.Size = new System.Drawing.Size(104, 17);
      this.rb_OrdinaryPerson.TabIndex = 173;
      this.rb_OrdinaryPerson.TabStop = true;
      this.rb_OrdinaryPerson.Text = "Ordinary persons";
      this.rb_OrdinaryPerson.UseVisualStyleBackColor = true;
      this.rb_OrdinaryPerson.Click += new System.EventHandler(this.rb_OrdinaryPerson_Click);
      //
      // rb_SkilledPerson
      //
      this.rb_SkilledPerson.AutoSize = true;
      this.rb_SkilledPerson.Location = new System.Drawing.Point(6, 24);
      this.rb_SkilledPerson.Name = "rb_SkilledPerson";
      this.rb_SkilledPerson.Size = new System.Drawing.Size(157, 17);
      this.rb_SkilledPerson.TabIndex = 172;
      this.rb_SkilledPerson.TabStop = true;
      this.rb_SkilledPerson.Text = "Skilled or instructed persons";
      this.rb_SkilledPerson.UseVisualStyleBackColor = true;
      this.rb_SkilledPerson.Click += new System.EventHandler(this.rb_SkilledPerson_Click);
      //
      // grpSpd
      //
      this.grpSpd.Controls.Add(this.lblSpdRefDes);
      this.grpSpd.Controls.Add(this.txtSpdRefDes);
      this.grpSpd.Controls.Add(this.chkSpdMounted);
      this.grpSpd.Controls.Add(this.cboSpdType);
      this.grpSpd.Location = new System.Drawing.Point(560, 179);
      this.grpSpd.Name = "grpSpd";
      this.grpSpd.Size = new System.Drawing.Size(318, 99);
      this.grpSpd.TabIndex = 204;
      this.grpSpd.TabStop = false;
      this.grpSpd.Text = "Overvoltage protective device (SPD)";
      //
      // lblSpdRefDes
      //
      this.lblSpdRefDes.AutoSize = true;
      this.lblSpdRefDes.Location = new System.Drawing.Point(26, 54);
      this.lblSpdRefDes.Name = "lblSpdRefDes";
      this.lblSpdRefDes.Size = new System.Drawing.Size(114, 13);
      this.lblSpdRefDes.TabIndex = 205;
      this.lblSpdRefDes.Text = "Reference designation";
      //
      // txtSpdRefDes
      //
      this.txtSpdRefDes.BackColor = System.Drawing.Color.White;
      this.txtSpdRefDes.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtSpdRefDes.DoubleValue = 0D;
      this.txtSpdRefDes.FloatValue = 0F;
      this.txtSpdRefDes.ForeColor = System.Drawing.Color.Black;
      this.txtSpdRefDes.IntegerValue = 0;
      this.txtSpdRefDes.Location = new System.Drawing.Point(26, 70);
      this.txtSpdRefDes.MaxDoubleValue = 0D;
      this.txtSpdRefDes.MaxFloatValue = 0F;
      this.txtSpdRefDes.MaxIntValue = 0;
      this.txtSpdRefDes.MaxLength = 20;
      this.txtSpdRefDes.MaxNumberOfDesimals = 0;
      this.txtSpdRefDes.MaxValueSet = false;
      this.txtSpdRefDes.MinDoubleValue = 0D;
      this.txtSpdRefDes.MinFloatValue = 0F;
      this.txtSpdRefDes.MinIntValue = 0;
      this.txtSpdRefDes.MinValueSet = false;
      this.txtSpdRefDes.Multiplier = 1.0D;
      this.txtSpdRefDes.Name = "txtSpdRefDes";
      this.txtSpdRefDes.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
      this.txtSpdRefDes.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
      this.txtSpdRefDes.Size = new System.Drawing.Size(261, 20);
      this.txtSpdRefDes.StringValue = "";
      this.txtSpdRefDes.TabIndex = 205;
      this.txtSpdRefDes.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
      this.txtSpdRefDes.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtSpdRefDes_FebEditValidating);
      this.txtSpdRefDes.Validated += new System.EventHandler(this.txtSpdRefDes_Validated);
      //
      // chkSpdMounted
      //
      this.chkSpdMounted.AutoSize = true;
      this.chkSpdMounted.Location = new System.Drawing.Point(26, 28);
      this.chkSpdMounted.Name = "chkSpdMounted";
      this.chkSpdMounted.Size = new System.Drawing.Size(68, 17);
      this.chkSpdMounted.TabIndex = 206;
      this.chkSpdMounted.Text = "Mounted";
      this.chkSpdMounted.UseVisualStyleBackColor = true;
      this.chkSpdMounted.Click += new System.EventHandler(this.chkSpdMounted_Click);
      //
      // cboSpdType
      //
      this.cboSpdType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboSpdType.FormattingEnabled = true;
      this.cboSpdType.Location = new System.Drawing.Point(167, 26);
      this.cboSpdType.Name = "cboSpdType";
      this.cboSpdType.Size = new System.Drawing.Size(120, 21);
      this.cboSpdType.TabIndex = 205;
      this.cboSpdType.SelectionChangeCommitted += new System.EventHandler(this.cboSpdType_SelectionChangeCommitted);
      //
      // btnCheckList
      //
      this.btnCheckList.Location = new System.Drawing.Point(560, 583);
      this.btnCheckList.Name = "btnCheckList";
      this.btnCheckList.Size = new System.Drawing.Size(236, 23);
      this.btnCheckList.TabIndex = 205;
      this.btnCheckList.Text = "Edit checklist/report";
      this.btnCheckList.UseVisualStyleBackColor = true;
      this.btnCheckList.Click += new System.EventHandler(this.btnCheckList_Click);
      //
      // btnDiversity
      //
      this.btnDiversity.Location = new System.Drawing.Point(560, 503);
      this.btnDiversity.Name = "btnDiversity";
      this.btnDiversity.Size = new System.Drawing.Size(236, 23);
      this.btnDiversity.TabIndex = 206;
      this.btnDiversity.Text = "Diversity";
      this.btnDiversity.UseVisualStyleBackColor = true;
      this.btnDiversity.Visible = false;
      this.btnDiversity.Click += new System.EventHandler(this.btnDiversity_Click);
      //
      // btnCircuitConfigurator
      //
      this.btnCircuitConfigurator.DialogResult = System.Windows.Forms.DialogResult.Yes;
      this.btnCircuitConfigurator.Location = new System.Drawing.Point(560, 543);
      this.btnCircuitConfigurator.Name = "btnCircuitConfigurator";
      this.btnCircuitConfigurator.Size = new System.Drawing.Size(236, 23);
      this.btnCircuitConfigurator.TabIndex = 207;
      this.btnCircuitConfigurator.Text = "Circuit configurator";
      this.btnCircuitConfigurator.UseVisualStyleBackColor = true;
      this.btnCircuitConfigurator.Click += new System.EventHandler(this.btnCircuitConfigurator_Click);
      //
      // btnCancel
      //
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.Location = new System.Drawing.Point(824, 503);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(113, 58);
      this.btnCancel.TabIndex = 208;
      this.btnCancel.Text = "Cancel";
      this.btnCancel.UseVisualStyleBackColor = true;
      //
      // btnOK
      //
      this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btnOK.Location = new System.Drawing.Point(824, 588);
      this.btnOK.Name = "btnOK";
      this.btnOK.Size = new System.Drawing.Size(113, 58);
      this.btnOK.TabIndex = 209;
      this.btnOK.Text = "OK";
      this.btnOK.UseVisualStyleBackColor = true;
      this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
      //
      // grpVoltages
      //
      this.grpVoltages.Controls.Add(this.lblVoltageL2L3_Unit);
      this.grpVoltages.Controls.Add(this.txtVoltageL2L3);
      this.grpVoltages.Controls.Add(this.lblVoltageL2L3);
      this.grpVoltages.Controls.Add(this.lblVoltageL1L3_Unit);
      this.grpVoltages.Controls.Add(this.txtVoltageL1L3);
      this.grpVoltages.Controls.Add(this.lblVoltageL1L3);
      this.grpVoltages.Controls.Add(this.lblVoltageL1L2_Unit);
      this.grpVoltages.Controls.Add(this.txtVoltageL1L2);
      this.grpVoltages.Controls.Add(this.lblVoltageL1L2);
      this.grpVoltages.Controls.Add(this.lblVoltageL3N_Unit);
      this.grpVoltages.Controls.Add(this.txtVoltageL3N);
      this.grpVoltages.Controls.Add(this.lblVoltageL3N);
      this.grpVoltages.Controls.Add(this.lblVoltageL2N_Unit);
      this.grpVoltages.Controls.Add(this.txtVoltageL2N);
      this.grpVoltages.Controls.Add(this.lblVoltageL2N);
      this.grpVoltages.Controls.Add(this.lblVoltageL1N_Unit);
      this.grpVoltages.Controls.Add(this.txtVoltageL1N);
      this.grpVoltages.Controls.Add(this.lblVoltageL1N);
      this.grpVoltages.Location = new System.Drawing.Point(26, 543);
      this.grpVoltages.Name = "grpVoltages";
      this.grpVoltages.Size = new System.Drawing.Size(501, 103);
      this.grpVoltages.TabIndex = 210;
      this.grpVoltages.TabStop = false;
      this.grpVoltages.Text = "Voltages";
      //
      // lblVoltageL2L3_Unit
      //
      this.lblVoltageL2L3_Unit.AutoSize = true;
      this.lblVoltageL2L3_Unit.Location = new System.Drawing.Point(406, 79);
      this.lblVoltageL2L3_Unit.Name = "lblVoltageL2L3_Unit";
      this.lblVoltageL2L3_Unit.Size = new System.Drawing.Size(14, 13);
      this.lblVoltageL2L3_Unit.TabIndex = 218;
      this.lblVoltageL2L3_Unit.Text = "V";
      //
      // txtVoltageL2L3
      //
      this.txtVoltageL2L3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txtVoltageL2L3.DoubleValue = 0D;
      this.txtVoltageL2L3.FloatValue = 0F;
      this.txtVoltageL2L3.ForeColor = System.Drawing.Color.Black;
      this.txtVoltageL2L3.IntegerValue = 0;
      this.txtVoltageL2L3.Location = new System.Drawing.Point(339, 75);
      this.txtVoltageL2L3.MaxDoubleValue = 0D;
      this.txtVoltageL2L3.MaxFloatValue = 0F;
      this.txtVoltageL2L3.MaxIntValue = 0;
      this.txtVoltageL2L3.MaxNumberOfDesimals = 1;
      this.txtVoltageL2L3.MaxValueSet = false;
      this.txtVoltageL2L3.MinDoubleValue = 0D;
      this.txtVoltageL2L3.MinFloatValue = 0F;
      this.txtVoltageL2L3.MinIntValue = 0;
      this.txtVoltageL2L3.MinValueSet = false;
      this.txtVoltageL2L3.Multiplier = 1.0D;
      this.txtVoltageL2L3.Name = "txtVoltageL2L3";
      this.txtVoltageL2L3.ReadOnly = true;
      this.txtVoltageL2L3.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
      this.txtVoltageL2L3.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
      this.txtVoltageL2L3.Size = new System.Drawing.Size(65, 20);
      this.txtVoltageL2L3.StringValue = "";
      this.txtVoltageL2L3.TabIndex = 217;
      this.txtVoltageL2L3.Text = "0";
      this.txtVoltageL2L3.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
      //
      // lblVoltageL2L3
      //
      this.lblVoltageL2L3.AutoSize = true;
      this.lblVoltageL2L3.Location = new System.Drawing.Point(266, 79);
      this.lblVoltageL2L3.Name = "lblVoltageL2L3";
      this.lblVoltageL2L3.Size = new System.Drawing.Size(34, 13);
      this.lblVoltageL2L3.TabIndex = 216;
      this.lblVoltageL2L3.Text = "L2-L3";
      //
      // lblVoltageL1L3_Unit
      //
      this.lblVoltageL1L3_Unit.AutoSize = true;
      this.lblVoltageL1L3_Unit.Location = new System.Drawing.Point(406, 50);
      this.lblVoltageL1L3_Unit.Name = "lblVoltageL1L3_Unit";
      this.lblVoltageL1L3_Unit.Size = new System.Drawing.Size(14, 13);
      this.lblVoltageL1L3_Unit.TabIndex = 215;
      this.lblVoltageL1L3_Unit.Text = "V";
      //
      // txtVoltageL1L3
      //
      this.txtVoltageL1L3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txtVoltageL1L3.DoubleValue = 0D;
      this.txtVoltageL1L3.FloatValue = 0F;
      this.txtVoltageL1L3.ForeColor = System.Drawing.Color.Black;
      this.txtVoltageL1L3.IntegerValue = 0;
      this.txtVoltageL1L3.Location = new System.Drawing.Point(339, 46);
      this.txtVoltageL1L3.MaxDoubleValue = 0D;
      this.txtVoltageL1L3.MaxFloatValue = 0F;
      this.txtVoltageL1L3.MaxIntValue = 0;
      this.txtVoltageL1L3.MaxNumberOfDesimals = 1;
      this.txtVoltageL1L3.MaxValueSet = false;
      this.txtVoltageL1L3.MinDoubleValue = 0D;
      this.txtVoltageL1L3.MinFloatValue = 0F;
      this.txtVoltageL1L3.MinIntValue = 0;
      this.txtVoltageL1L3.MinValueSet = false;
      this.txtVoltageL1L3.Multiplier = 1.0D;
      this.txtVoltageL1L3.Name = "txtVoltageL1L3";
      this.txtVoltageL1L3.ReadOnly = true;
      this.txtVoltageL1L3.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
      this.txtVoltageL1L3.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
      this.txtVoltageL1L3.Size = new System.Drawing.Size(65, 20);
      this.txtVoltageL1L3.StringValue = "";
      this.txtVoltageL1L3.TabIndex = 214;
      this.txtVoltageL1L3.Text = "0";
      this.txtVoltageL1L3.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
      //
      // lblVoltageL1L3
      //
      this.lblVoltageL1L3.AutoSize = true;
      this.lblVoltageL1L3.Location = new System.Drawing.Point(266, 50);
      this.lblVoltageL1L3.Name = "lblVoltageL1L3";
      this.lblVoltageL1L3.Size = new System.Drawing.Size(34, 13);
      this.lblVoltageL1L3.TabIndex = 213;
      this.lblVoltageL1L3.Text = "L1-L3";
      //
      // lblVoltageL1L2_Unit
      //
      this.lblVoltageL1L2_Unit.AutoSize = true;
      this.lblVoltageL1L2_Unit.Location = new System.Drawing.Point(406, 21);
      this.lblVoltageL1L2_Unit.Name = "lblVoltageL1L2_Unit";
      this.lblVoltageL1L2_Unit.Size = new System.Drawing.Size(14, 13);
      this.lblVoltageL1L2_Unit.TabIndex = 212;
      this.lblVoltageL1L2_Unit.Text = "V";
      //
      // txtVoltageL1L2
      //
      this.txtVoltageL1L2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txtVoltageL1L2.DoubleValue = 0D;
      this.txtVoltageL1L2.FloatValue = 0F;
      this.txtVoltageL1L2.ForeColor = System.Drawing.Color.Black;
      this.txtVoltageL1L2.IntegerValue = 0;
      this.txtVoltageL1L2.Location = new System.Drawing.Point(339, 17);
      this.txtVoltageL1L2.MaxDoubleValue = 0D;
      this.txtVoltageL1L2.MaxFloatValue = 0F;
      this.txtVoltageL1L2.MaxIntValue = 0;
      this.txtVoltageL1L2.MaxNumberOfDesimals = 1;
      this.txtVoltageL1L2.MaxValueSet = false;
      this.txtVoltageL1L2.MinDoubleValue = 0D;
      this.txtVoltageL1L2.MinFloatValue = 0F;
      this.txtVoltageL1L2.MinIntValue = 0;
      this.txtVoltageL1L2.MinValueSet = false;
      this.txtVoltageL1L2.Multiplier = 1.0D;
      this.txtVoltageL1L2.Name = "txtVoltageL1L2";
      this.txtVoltageL1L2.ReadOnly = true;
      this.txtVoltageL1L2.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
      this.txtVoltageL1L2.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
      this.txtVoltageL1L2.Size = new System.Drawing.Size(65, 20);
      this.txtVoltageL1L2.StringValue = "";
      this.txtVoltageL1L2.TabIndex = 211;
      this.txtVoltageL1L2.Text = "0";
      this.txtVoltageL1L2.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
      //
      // lblVoltageL1L2
      //
      this.lblVoltageL1L2.AutoSize = true;
      this.lblVoltageL1L2.Location = new System.Drawing.Point(266, 21);
      this.lblVoltageL1L2.Name = "lblVoltageL1L2";
      this.lblVoltageL1L2.Size = new System.Drawing.Size(34, 13);
      this.lblVoltageL1L2.TabIndex = 210;
      this.lblVoltageL1L2.Text = "L1-L2";
      //
      // lblVoltageL3N_Unit
      //
      this.lblVoltageL3N_Unit.AutoSize = true;
      this.lblVoltageL3N_Unit.Location = new System.Drawing.Point(174, 79);
      this.lblVoltageL3N_Unit.Name = "lblVoltageL3N_Unit";
      this.lblVoltageL3N_Unit.Size = new System.Drawing.Size(14, 13);
      this.lblVoltageL3N_Unit.TabIndex = 209;
      this.lblVoltageL3N_Unit.Text = "V";
      //
      // txtVoltageL3N
      //
      this.txtVoltageL3N.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txtVoltageL3N.DoubleValue = 0D;
      this.txtVoltageL3N.FloatValue = 0F;
      this.txtVoltageL3N.ForeColor = System.Drawing.Color.Black;
      this.txtVoltageL3N.IntegerValue = 0;
      this.txtVoltageL3N.Location = new System.Drawing.Point(107, 75);
      this.txtVoltageL3N.MaxDoubleValue = 0D;
      this.txtVoltageL3N.MaxFloatValue = 0F;
      this.txtVoltageL3N.MaxIntValue = 0;
      this.txtVoltageL3N.MaxNumberOfDesimals = 1;
      this.txtVoltageL3N.MaxValueSet = false;
      this.txtVoltageL3N.MinDoubleValue = 0D;
      this.txtVoltageL3N.MinFloatValue = 0F;
      this.txtVoltageL3N.MinIntValue = 0;
      this.txtVoltageL3N.MinValueSet = false;
      this.txtVoltageL3N.Multiplier = 1.0D;
      this.txtVoltageL3N.Name = "txtVoltageL3N";
      this.txtVoltageL3N.ReadOnly = true;
      this.txtVoltageL3N.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
      this.txtVoltageL3N.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
      this.txtVoltageL3N.Size = new System.Drawing.Size(65, 20);
      this.txtVoltageL3N.StringValue = "";
      this.txtVoltageL3N.TabIndex = 208;
      this.txtVoltageL3N.Text = "0";
      this.txtVoltageL3N.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
      //
      // lblVoltageL3N
      //
      this.lblVoltageL3N.AutoSize = true;
      this.lblVoltageL3N.Location = new System.Drawing.Point(34, 79);
      this.lblVoltageL3N.Name = "lblVoltageL3N";
      this.lblVoltageL3N.Size = new System.Drawing.Size(30, 13);
      this.lblVoltageL3N.TabIndex = 207;
      this.lblVoltageL3N.Text = "L3-N";
      //
      // lblVoltageL2N_Unit
      //
      this.lblVoltageL2N_Unit.AutoSize = true;
      this.lblVoltageL2N_Unit.Location = new System.Drawing.Point(174, 50);
      this.lblVoltageL2N_Unit.Name = "lblVoltageL2N_Unit";
      this.lblVoltageL2N_Unit.Size = new System.Drawing.Size(14, 13);
      this.lblVoltageL2N_Unit.TabIndex = 206;
      this.lblVoltageL2N_Unit.Text = "V";
      //
      // txtVoltageL2N
      //
      this.txtVoltageL2N.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txtVoltageL2N.DoubleValue = 0D;
      this.txtVoltageL2N.FloatValue = 0F;
      this.txtVoltageL2N.ForeColor = System.Drawing.Color.Black;
      this.txtVoltageL2N.IntegerValue = 0;
      this.txtVoltageL2N.Location = new System.Drawing.Point(107, 46);
      this.txtVoltageL2N.MaxDoubleValue = 0D;
      this.txtVoltageL2N.MaxFloatValue = 0F;
      this.txtVoltageL2N.MaxIntValue = 0;
      this.txtVoltageL2N.MaxNumberOfDesimals = 1;
      this.txtVoltageL2N.MaxValueSet = false;
      this.txtVoltageL2N.MinDoubleValue = 0D;
      this.txtVoltageL2N.MinFloatValue = 0F;
      this.txtVoltageL2N.MinIntValue = 0;
      this.txtVoltageL2N.MinValueSet = false;
      this.txtVoltageL2N.Multiplier = 1.0D;
      this.txtVoltageL2N.Name = "txtVoltageL2N";
      this.txtVoltageL2N.ReadOnly = true;
      this.txtVoltageL2N.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
      this.txtVoltageL2N.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
      this.txtVoltageL2N.Size = new System.Drawing.Size(65, 20);
      this.txtVoltageL2N.StringValue = "";
      this.txtVoltageL2N.TabIndex = 205;
      this.txtVoltageL2N.Text = "0";
      this.txtVoltageL2N.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
      //
      // lblVoltageL2N
      //
      this.lblVoltageL2N.AutoSize = true;
      this.lblVoltageL2N.Location = new System.Drawing.Point(34, 50);
      this.lblVoltageL2N.Name = "lblVoltageL2N";
      this.lblVoltageL2N.Size = new System.Drawing.Size(30, 13);
      this.lblVoltageL2N.TabIndex = 204;
      this.lblVoltageL2N.Text = "L2-N";
      //
      // lblVoltageL1N_Unit
      //
      this.lblVoltageL1N_Unit.AutoSize = true;
      this.lblVoltageL1N_Unit.Location = new System.Drawing.Point(174, 21);
      this.lblVoltageL1N_Unit.Name = "lblVoltageL1N_Unit";
      this.lblVoltageL1N_Unit.Size = new System.Drawing.Size(14, 13);
      this.lblVoltageL1N_Unit.TabIndex = 203;
      this.lblVoltageL1N_Unit.Text = "V";
      //
      // txtVoltageL1N
      //
      this.txtVoltageL1N.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txtVoltageL1N.DoubleValue = 0D;
      this.txtVoltageL1N.FloatValue = 0F;
      this.txtVoltageL1N.ForeColor = System.Drawing.Color.Black;
      this.txtVoltageL1N.IntegerValue = 0;
      this.txtVoltageL1N.Location = new System.Drawing.Point(107, 17);
      this.txtVoltageL1N.MaxDoubleValue = 0D;
      this.txtVoltageL1N.MaxFloatValue = 0F;
      this.txtVoltageL1N.MaxIntValue = 0;
      this.txtVoltageL1N.MaxNumberOfDesimals = 1;
      this.txtVoltageL1N.MaxValueSet = false;
      this.txtVoltageL1N.MinDoubleValue = 0D;
      this.txtVoltageL1N.MinFloatValue = 0F;
      this.txtVoltageL1N.MinIntValue = 0;
      this.txtVoltageL1N.MinValueSet = false;
      this.txtVoltageL1N.Multiplier = 1.0D;
      this.txtVoltageL1N.Name = "txtVoltageL1N";
      this.txtVoltageL1N.ReadOnly = true;
      this.txtVoltageL1N.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
      this.txtVoltageL1N.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
      this.txtVoltageL1N.Size = new System.Drawing.Size(65, 20);
      this.txtVoltageL1N.StringValue = "";
      this.txtVoltageL1N.TabIndex = 202;
      this.txtVoltageL1N.Text = "0";
      this.txtVoltageL1N.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
      //
      // lblVoltageL1N
      //
      this.lblVoltageL1N.AutoSize = true;
      this.lblVoltageL1N.Location = new System.Drawing.Point(34, 21);
      this.lblVoltageL1N.Name = "lblVoltageL1N";
      this.lblVoltageL1N.Size = new System.Drawing.Size(30, 13);
      this.lblVoltageL1N.TabIndex = 201;
      this.lblVoltageL1N.Text = "L1-N";
      //
      // btnMessages
      //
      this.btnMessages.Location = new System.Drawing.Point(560, 623);
      this.btnMessages.Name = "btnMessages";
      this.btnMessages.Size = new System.Drawing.Size(236, 23);
      this.btnMessages.TabIndex = 211;
      this.btnMessages.Text = "Messages";
      this.btnMessages.UseVisualStyleBackColor = true;
      this.btnMessages.Click += new System.EventHandler(this.btnMessages_Click);
      //
      // lblDesignBasis
      //
      this.lblDesignBasis.Location = new System.Drawing.Point(527, 8);
      this.lblDesignBasis.Name = "lblDesignBasis";
      this.lblDesignBasis.Size = new System.Drawing.Size(191, 16);
      this.lblDesignBasis.TabIndex = 212;
      this.lblDesignBasis.Text = "Design basis";
      this.lblDesignBasis.TextAlign = System.Drawing.ContentAlignment.TopRight;
      //
      // txtDesignBasis
      //
      this.txtDesignBasis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txtDesignBasis.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtDesignBasis.DoubleValue = 0D;
      this.txtDesignBasis.FloatValue = 0F;
      this.txtDesignBasis.ForeColor = System.Drawing.Color.Black;
      this.txtDesignBasis.IntegerValue = 0;
      this.txtDesignBasis.Location = new System.Drawing.Point(724, 5);
      this.txtDesignBasis.MaxDoubleValue = 0D;
      this.txtDesignBasis.MaxFloatValue = 0F;
      this.txtDesignBasis.MaxIntValue = 0;
      this.txtDesignBasis.MaxLength = 20;
      this.txtDesignBasis.MaxNumberOfDesimals = 0;
      this.txtDesignBasis.MaxValueSet = false;
      this.txtDesignBasis.MinDoubleValue = 0D;
      this.txtDesignBasis.MinFloatValue = 0F;
      this.txtDesignBasis.MinIntValue = 0;
      this.txtDesignBasis.MinValueSet = false;
      this.txtDesignBasis.Multiplier = 1.0D;
      this.txtDesignBasis.Name = "txtDesignBasis";
      this.txtDesignBasis.ReadOnly = true;
      this.txtDesignBasis.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
      this.txtDesignBasis.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
      this.txtDesignBasis.Size = new System.Drawing.Size(154, 20);
      this.txtDesignBasis.StringValue = "";
      this.txtDesignBasis.TabIndex = 213;
      this.txtDesignBasis.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
      //
      // DistributorDataFrm
      //
      this.AcceptButton = this.btnOK;
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.CancelButton = this.btnCancel;
      this.ClientSize = new System.Drawing.Size(949, 664);
      this.Controls.Add(this.txtDesignBasis);
      this.Controls.Add(this.lblDesignBasis);
      this.Controls.Add(this.txtFaultCurrentMessage);
      this.Controls.Add(this.btnMessages);
      this.Controls.Add(this.grpVoltages);
      this.Controls.Add(this.btnOK);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnCircuitConfigurator);
      this.Controls.Add(this.btnDiversity);
      this.Controls.Add(this.btnCheckList);
      this.Controls.Add(this.grpSpd);
      this.Controls.Add(this.grpEn61439);
      this.Controls.Add(this.grpFaultCurrents);
      this.Controls.Add(this.grpInSumOlPd);
      this.Controls.Add(this.grpSumIb);
      this.Controls.Add(this.txtIncomingCircuitId);
      this.Controls.Add(this.lblIncomingCircuitId);
      this.Controls.Add(this.label7);
      this.Controls.Add(this.txtLosses);
      this.Controls.Add(this.label6);
      this.Controls.Add(this.lblTemperatureUnit);
      this.Controls.Add(this.txtTemperature);
      this.Controls.Add(this.txtEarthingArrangement);
      this.Controls.Add(this.label4);
      this.Controls.Add(this.lblTemperature);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.txtNoOfLineConductors);
      this.Controls.Add(this.txtUn);
      this.Controls.Add(this.txtLiveConductorArrangement);
      this.Controls.Add(this.lblLiveConductorArrangement);
      this.Controls.Add(this.lblIzUnit);
      this.Controls.Add(this.lblInScPdUnit);
      this.Controls.Add(this.lblIbUnit);
      this.Controls.Add(this.txtIz);
      this.Controls.Add(this.txtInScPd);
      this.Controls.Add(this.txtIb);
      this.Controls.Add(this.lblIz);
      this.Controls.Add(this.lblInScPd);
      this.Controls.Add(this.lblIb);
      this.Controls.Add(this.lblEarthElectrType);
      this.Controls.Add(this.chkEquipBond);
      this.Controls.Add(this.label27);
      this.Controls.Add(this.txtDescription);
      this.Controls.Add(this.chkEarthElectrode);
      this.Controls.Add(this.cboEarthElectrType);
      this.Controls.Add(this.label26);
      this.Controls.Add(this.txtRefDes);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.Name = "DistributorDataFrm";
      this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Data for distributor";
      this.Load += new System.EventHandler(this.DistributorDataFrm_Load);
      this.grpSumIb.ResumeLayout(false);
      this.grpSumIb.PerformLayout();
      this.grpInSumOlPd.ResumeLayout(false);
      this.grpInSumOlPd.PerformLayout();
      this.grpFaultCurrents.ResumeLayout(false);
      this.grpFaultCurrents.PerformLayout();
      this.grpEn61439.ResumeLayout(false);
      this.grpEn61439.PerformLayout();
      this.grpSpd.ResumeLayout(false);
      this.grpSpd.PerformLayout();
      this.grpVoltages.ResumeLayout(false);
      this.grpVoltages.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
