using System;
using System.Windows.Forms;
using FebGui.WinForms;

namespace EvdeZa
{
    public partial class FebCircuitFrm : FebDokBaseForm
    {
        #region InitializeComponent
        private void InitializeComponentPart16()
        {
            txtPg10_SumLoadL3.StringValue = "";
            txtPg10_SumLoadL3.TabIndex = 327;
            txtPg10_SumLoadL3.TabStop = false;
            txtPg10_SumLoadL3.Text = "0";
            txtPg10_SumLoadL3.ValueType = FebEditValueType.DoubleValue;
            // 
            // chkPg10_DisconnectionTime
            // 
            this.chkPg10_DisconnectionTime.AutoSize = true;
            this.chkPg10_DisconnectionTime.Location = new System.Drawing.Point(493, 96);
            this.chkPg10_DisconnectionTime.Name = "chkPg10_DisconnectionTime";
            this.chkPg10_DisconnectionTime.Size = new System.Drawing.Size(245, 17);
            this.chkPg10_DisconnectionTime.TabIndex = 344;
            this.chkPg10_DisconnectionTime.TabStop = false;
            this.chkPg10_DisconnectionTime.Text = "Permit disconnection time of 5 s for earth faults";
            this.chkPg10_DisconnectionTime.UseVisualStyleBackColor = true;
            this.chkPg10_DisconnectionTime.Click += new System.EventHandler(this.chkPg10_DisconnectionTime_Click);
            // 
            // lblPg10_SumLoadL1
            // 
            this.lblPg10_SumLoadL1.AutoSize = true;
            this.lblPg10_SumLoadL1.Location = new System.Drawing.Point(810, 166);
            this.lblPg10_SumLoadL1.Name = "lblPg10_SumLoadL1";
            this.lblPg10_SumLoadL1.Size = new System.Drawing.Size(19, 13);
            this.lblPg10_SumLoadL1.TabIndex = 326;
            this.lblPg10_SumLoadL1.Text = "L1";
            // 
            // lblPg10_PointUn_Unit
            // 
            this.lblPg10_PointUn_Unit.AutoSize = true;
            this.lblPg10_PointUn_Unit.Location = new System.Drawing.Point(682, 218);
            this.lblPg10_PointUn_Unit.Name = "lblPg10_PointUn_Unit";
            this.lblPg10_PointUn_Unit.Size = new System.Drawing.Size(14, 13);
            this.lblPg10_PointUn_Unit.TabIndex = 336;
            this.lblPg10_PointUn_Unit.Text = "V";
            this.lblPg10_PointUn_Unit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtPg10_SumLoadL1
            // 
            this.txtPg10_SumLoadL1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg10_SumLoadL1.DoubleValue = 0D;
            this.txtPg10_SumLoadL1.FloatValue = 0F;
            this.txtPg10_SumLoadL1.ForeColor = System.Drawing.Color.Black;
            this.txtPg10_SumLoadL1.IntegerValue = 0;
            this.txtPg10_SumLoadL1.Location = new System.Drawing.Point(835, 163);
            this.txtPg10_SumLoadL1.MaxDoubleValue = 0D;
            this.txtPg10_SumLoadL1.MaxFloatValue = 0F;
            this.txtPg10_SumLoadL1.MaxIntValue = 0;
            this.txtPg10_SumLoadL1.MaxNumberOfDesimals = 2;
            this.txtPg10_SumLoadL1.MaxValueSet = false;
            this.txtPg10_SumLoadL1.MinDoubleValue = 0D;
            this.txtPg10_SumLoadL1.MinFloatValue = 0F;
            this.txtPg10_SumLoadL1.MinIntValue = 0;
            this.txtPg10_SumLoadL1.MinValueSet = false;
            this.txtPg10_SumLoadL1.Multiplier = 1D;
            this.txtPg10_SumLoadL1.Name = "txtPg10_SumLoadL1";
            this.txtPg10_SumLoadL1.ReadOnly = true;
            this.txtPg10_SumLoadL1.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg10_SumLoadL1.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg10_SumLoadL1.Size = new System.Drawing.Size(68, 20);
            this.txtPg10_SumLoadL1.StringValue = "";
            this.txtPg10_SumLoadL1.TabIndex = 325;
            this.txtPg10_SumLoadL1.TabStop = false;
            this.txtPg10_SumLoadL1.Text = "0";
            this.txtPg10_SumLoadL1.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // lblPg10_LiveConductorArrangementCircuit
            // 
            this.lblPg10_LiveConductorArrangementCircuit.AutoSize = true;
            this.lblPg10_LiveConductorArrangementCircuit.Location = new System.Drawing.Point(40, 97);
            this.lblPg10_LiveConductorArrangementCircuit.Name = "lblPg10_LiveConductorArrangementCircuit";
            this.lblPg10_LiveConductorArrangementCircuit.Size = new System.Drawing.Size(242, 13);
            this.lblPg10_LiveConductorArrangementCircuit.TabIndex = 343;
            this.lblPg10_LiveConductorArrangementCircuit.Text = "Live conductor arrangement for the branch feeder";
            // 
            // txtPg10_PointUn
            // 
            this.txtPg10_PointUn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg10_PointUn.DoubleValue = 0D;
            this.txtPg10_PointUn.FloatValue = 0F;
            this.txtPg10_PointUn.ForeColor = System.Drawing.Color.Black;
            this.txtPg10_PointUn.IntegerValue = 0;
            this.txtPg10_PointUn.Location = new System.Drawing.Point(608, 215);
            this.txtPg10_PointUn.MaxDoubleValue = 0D;
            this.txtPg10_PointUn.MaxFloatValue = 0F;
            this.txtPg10_PointUn.MaxIntValue = 0;
            this.txtPg10_PointUn.MaxNumberOfDesimals = 1;
            this.txtPg10_PointUn.MaxValueSet = false;
            this.txtPg10_PointUn.MinDoubleValue = 0D;
            this.txtPg10_PointUn.MinFloatValue = 0F;
            this.txtPg10_PointUn.MinIntValue = 0;
            this.txtPg10_PointUn.MinValueSet = false;
            this.txtPg10_PointUn.Multiplier = 1D;
            this.txtPg10_PointUn.Name = "txtPg10_PointUn";
            this.txtPg10_PointUn.ReadOnly = true;
            this.txtPg10_PointUn.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg10_PointUn.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg10_PointUn.Size = new System.Drawing.Size(68, 20);
            this.txtPg10_PointUn.StringValue = "";
            this.txtPg10_PointUn.TabIndex = 335;
            this.txtPg10_PointUn.TabStop = false;
            this.txtPg10_PointUn.Text = "0";
            this.txtPg10_PointUn.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // cboPg10_LiveConductorArrangementCircuit
            // 
            this.cboPg10_LiveConductorArrangementCircuit.DataSource = null;
            this.cboPg10_LiveConductorArrangementCircuit.DisplayMember = "";
            this.cboPg10_LiveConductorArrangementCircuit.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboPg10_LiveConductorArrangementCircuit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPg10_LiveConductorArrangementCircuit.FormattingEnabled = true;
            this.cboPg10_LiveConductorArrangementCircuit.Location = new System.Drawing.Point(337, 94);
            this.cboPg10_LiveConductorArrangementCircuit.Name = "cboPg10_LiveConductorArrangementCircuit";
            this.cboPg10_LiveConductorArrangementCircuit.SelectedIndex = -1;
            this.cboPg10_LiveConductorArrangementCircuit.SelectedItem = null;
            this.cboPg10_LiveConductorArrangementCircuit.SelectedValue = null;
            this.cboPg10_LiveConductorArrangementCircuit.Size = new System.Drawing.Size(121, 21);
            this.cboPg10_LiveConductorArrangementCircuit.TabIndex = 342;
            this.cboPg10_LiveConductorArrangementCircuit.TabStop = false;
            this.cboPg10_LiveConductorArrangementCircuit.ValueMember = "";
            this.cboPg10_LiveConductorArrangementCircuit.SelectionChangeCommitted += new System.EventHandler(this.cboPg10_LiveConductorArrangementCircuit_SelectionChangeCommitted);
            // 
            // lblPg10_PointUn
            // 
            this.lblPg10_PointUn.AutoSize = true;
            this.lblPg10_PointUn.Location = new System.Drawing.Point(582, 218);
            this.lblPg10_PointUn.Name = "lblPg10_PointUn";
            this.lblPg10_PointUn.Size = new System.Drawing.Size(21, 13);
            this.lblPg10_PointUn.TabIndex = 334;
            this.lblPg10_PointUn.Text = "Un";
            // 
            // cboPg10_DesignBasis
            // 
            this.cboPg10_DesignBasis.DataSource = null;
            this.cboPg10_DesignBasis.DisplayMember = "";
            this.cboPg10_DesignBasis.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboPg10_DesignBasis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPg10_DesignBasis.FormattingEnabled = true;
            this.cboPg10_DesignBasis.Location = new System.Drawing.Point(620, 47);
            this.cboPg10_DesignBasis.Name = "cboPg10_DesignBasis";
            this.cboPg10_DesignBasis.SelectedIndex = -1;
            this.cboPg10_DesignBasis.SelectedItem = null;
            this.cboPg10_DesignBasis.SelectedValue = null;
            this.cboPg10_DesignBasis.Size = new System.Drawing.Size(132, 21);
            this.cboPg10_DesignBasis.TabIndex = 341;
            this.cboPg10_DesignBasis.TabStop = false;
            this.cboPg10_DesignBasis.ValueMember = "";
            this.cboPg10_DesignBasis.SelectionChangeCommitted += new System.EventHandler(this.cboPg10_DesignBasis_SelectionChangeCommitted);
            // 
            // lblPg10_PointSn_Unit
            // 
            this.lblPg10_PointSn_Unit.AutoSize = true;
            this.lblPg10_PointSn_Unit.Location = new System.Drawing.Point(679, 192);
            this.lblPg10_PointSn_Unit.Name = "lblPg10_PointSn_Unit";
            this.lblPg10_PointSn_Unit.Size = new System.Drawing.Size(27, 13);
            this.lblPg10_PointSn_Unit.TabIndex = 333;
            this.lblPg10_PointSn_Unit.Text = "kVA";
            this.lblPg10_PointSn_Unit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPg10_DesignBasis
            // 
            this.lblPg10_DesignBasis.AutoSize = true;
            this.lblPg10_DesignBasis.Location = new System.Drawing.Point(492, 50);
            this.lblPg10_DesignBasis.Name = "lblPg10_DesignBasis";
            this.lblPg10_DesignBasis.Size = new System.Drawing.Size(67, 13);
            this.lblPg10_DesignBasis.TabIndex = 340;
            this.lblPg10_DesignBasis.Text = "Design basis";
            // 
            // txtPg10_PointSn
            // 
            this.txtPg10_PointSn.BackColor = System.Drawing.Color.White;
            this.txtPg10_PointSn.DoubleValue = 0D;
            this.txtPg10_PointSn.FloatValue = 0F;
            this.txtPg10_PointSn.ForeColor = System.Drawing.Color.Black;
            this.txtPg10_PointSn.IntegerValue = 0;
            this.txtPg10_PointSn.Location = new System.Drawing.Point(608, 189);
            this.txtPg10_PointSn.MaxDoubleValue = 0D;
            this.txtPg10_PointSn.MaxFloatValue = 0F;
            this.txtPg10_PointSn.MaxIntValue = 0;
            this.txtPg10_PointSn.MaxNumberOfDesimals = 3;
            this.txtPg10_PointSn.MaxValueSet = false;
            this.txtPg10_PointSn.MinDoubleValue = 0D;
            this.txtPg10_PointSn.MinFloatValue = 0F;
            this.txtPg10_PointSn.MinIntValue = 0;
            this.txtPg10_PointSn.MinValueSet = true;
            this.txtPg10_PointSn.Multiplier = 1D;
            this.txtPg10_PointSn.Name = "txtPg10_PointSn";
            this.txtPg10_PointSn.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg10_PointSn.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg10_PointSn.Size = new System.Drawing.Size(68, 20);
            this.txtPg10_PointSn.StringValue = "";
            this.txtPg10_PointSn.TabIndex = 332;
            this.txtPg10_PointSn.TabStop = false;
            this.txtPg10_PointSn.Text = "0";
            this.txtPg10_PointSn.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg10_PointSn.Validated += new System.EventHandler(this.txtPg10_PointSn_Validated);
            // 
            // lblPg10_RcdReleaseCurrent
            // 
            this.lblPg10_RcdReleaseCurrent.AutoSize = true;
            this.lblPg10_RcdReleaseCurrent.Location = new System.Drawing.Point(909, 374);
            this.lblPg10_RcdReleaseCurrent.Name = "lblPg10_RcdReleaseCurrent";
            this.lblPg10_RcdReleaseCurrent.Size = new System.Drawing.Size(22, 13);
            this.lblPg10_RcdReleaseCurrent.TabIndex = 339;
            this.lblPg10_RcdReleaseCurrent.Text = "mA";
            this.lblPg10_RcdReleaseCurrent.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPg10_PointSn
            // 
            this.lblPg10_PointSn.AutoSize = true;
            this.lblPg10_PointSn.Location = new System.Drawing.Point(582, 192);
            this.lblPg10_PointSn.Name = "lblPg10_PointSn";
            this.lblPg10_PointSn.Size = new System.Drawing.Size(20, 13);
            this.lblPg10_PointSn.TabIndex = 331;
            this.lblPg10_PointSn.Text = "Sn";
            // 
            // chkPg10_Rcd
            // 
            this.chkPg10_Rcd.AutoSize = true;
            this.chkPg10_Rcd.Location = new System.Drawing.Point(725, 374);
            this.chkPg10_Rcd.Name = "chkPg10_Rcd";
            this.chkPg10_Rcd.Size = new System.Drawing.Size(49, 17);
            this.chkPg10_Rcd.TabIndex = 337;
            this.chkPg10_Rcd.TabStop = false;
            this.chkPg10_Rcd.Text = "RCD";
            this.chkPg10_Rcd.UseVisualStyleBackColor = true;
            this.chkPg10_Rcd.Click += new System.EventHandler(this.chkPg10_Rcd_Click);
            // 
            // lblPg10_PointPn_Unit
            // 
            this.lblPg10_PointPn_Unit.AutoSize = true;
            this.lblPg10_PointPn_Unit.Location = new System.Drawing.Point(679, 166);
            this.lblPg10_PointPn_Unit.Name = "lblPg10_PointPn_Unit";
            this.lblPg10_PointPn_Unit.Size = new System.Drawing.Size(24, 13);
            this.lblPg10_PointPn_Unit.TabIndex = 330;
            this.lblPg10_PointPn_Unit.Text = "kW";
            this.lblPg10_PointPn_Unit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // chkPg10_RequireRCD
            // 
            this.chkPg10_RequireRCD.AutoSize = true;
            this.chkPg10_RequireRCD.Location = new System.Drawing.Point(725, 349);
            this.chkPg10_RequireRCD.Name = "chkPg10_RequireRCD";
            this.chkPg10_RequireRCD.Size = new System.Drawing.Size(168, 17);
            this.chkPg10_RequireRCD.TabIndex = 336;
            this.chkPg10_RequireRCD.TabStop = false;
            this.chkPg10_RequireRCD.Text = "Circuit shall be RCD protected";
            this.chkPg10_RequireRCD.UseVisualStyleBackColor = true;
            this.chkPg10_RequireRCD.Click += new System.EventHandler(this.chkPg10_RequireRCD_Click);
            // 
            // txtPg10_PointPn
            // 
            this.txtPg10_PointPn.BackColor = System.Drawing.Color.White;
            this.txtPg10_PointPn.DoubleValue = 0D;
            this.txtPg10_PointPn.FloatValue = 0F;
            this.txtPg10_PointPn.ForeColor = System.Drawing.Color.Black;
            this.txtPg10_PointPn.IntegerValue = 0;
            this.txtPg10_PointPn.Location = new System.Drawing.Point(608, 163);
            this.txtPg10_PointPn.MaxDoubleValue = 0D;
            this.txtPg10_PointPn.MaxFloatValue = 0F;
            this.txtPg10_PointPn.MaxIntValue = 0;
            this.txtPg10_PointPn.MaxNumberOfDesimals = 3;
            this.txtPg10_PointPn.MaxValueSet = false;
            this.txtPg10_PointPn.MinDoubleValue = 0D;
            this.txtPg10_PointPn.MinFloatValue = 0F;
            this.txtPg10_PointPn.MinIntValue = 0;
            this.txtPg10_PointPn.MinValueSet = true;
            this.txtPg10_PointPn.Multiplier = 1D;
            this.txtPg10_PointPn.Name = "txtPg10_PointPn";
            this.txtPg10_PointPn.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg10_PointPn.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg10_PointPn.Size = new System.Drawing.Size(68, 20);
            this.txtPg10_PointPn.StringValue = "";
            this.txtPg10_PointPn.TabIndex = 329;
            this.txtPg10_PointPn.TabStop = false;
            this.txtPg10_PointPn.Text = "0";
            this.txtPg10_PointPn.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg10_PointPn.Validated += new System.EventHandler(this.txtPg10_PointPn_Validated);
            // 
            // chkPg10_EquipotentialBonding
            // 
            this.chkPg10_EquipotentialBonding.AutoSize = true;
            this.chkPg10_EquipotentialBonding.Location = new System.Drawing.Point(725, 324);
            this.chkPg10_EquipotentialBonding.Name = "chkPg10_EquipotentialBonding";
            this.chkPg10_EquipotentialBonding.Size = new System.Drawing.Size(200, 17);
            this.chkPg10_EquipotentialBonding.TabIndex = 335;
            this.chkPg10_EquipotentialBonding.TabStop = false;
            this.chkPg10_EquipotentialBonding.Text = "Supplementary equipotential bonding";
            this.chkPg10_EquipotentialBonding.UseVisualStyleBackColor = true;
            this.chkPg10_EquipotentialBonding.Click += new System.EventHandler(this.chkPg10_EquipotentialBonding_Click);
            // 
            // lblPg10_PointPn
            // 
            this.lblPg10_PointPn.AutoSize = true;
            this.lblPg10_PointPn.Location = new System.Drawing.Point(582, 166);
            this.lblPg10_PointPn.Name = "lblPg10_PointPn";
            this.lblPg10_PointPn.Size = new System.Drawing.Size(20, 13);
            this.lblPg10_PointPn.TabIndex = 328;
            this.lblPg10_PointPn.Text = "Pn";
            // 
            // txtPg10_RcdReleaseCurrent
            // 
            this.txtPg10_RcdReleaseCurrent.BackColor = System.Drawing.Color.White;
            this.txtPg10_RcdReleaseCurrent.DoubleValue = 0D;
            this.txtPg10_RcdReleaseCurrent.FloatValue = 0F;
            this.txtPg10_RcdReleaseCurrent.ForeColor = System.Drawing.Color.Black;
            this.txtPg10_RcdReleaseCurrent.IntegerValue = 0;
            this.txtPg10_RcdReleaseCurrent.Location = new System.Drawing.Point(852, 371);
            this.txtPg10_RcdReleaseCurrent.MaxDoubleValue = 0D;
            this.txtPg10_RcdReleaseCurrent.MaxFloatValue = 0F;
            this.txtPg10_RcdReleaseCurrent.MaxIntValue = 0;
            this.txtPg10_RcdReleaseCurrent.MaxNumberOfDesimals = 0;
            this.txtPg10_RcdReleaseCurrent.MaxValueSet = false;
            this.txtPg10_RcdReleaseCurrent.MinDoubleValue = 0D;
            this.txtPg10_RcdReleaseCurrent.MinFloatValue = 0F;
            this.txtPg10_RcdReleaseCurrent.MinIntValue = 0;
            this.txtPg10_RcdReleaseCurrent.MinValueSet = true;
            this.txtPg10_RcdReleaseCurrent.Multiplier = 1D;
            this.txtPg10_RcdReleaseCurrent.Name = "txtPg10_RcdReleaseCurrent";
            this.txtPg10_RcdReleaseCurrent.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg10_RcdReleaseCurrent.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg10_RcdReleaseCurrent.Size = new System.Drawing.Size(51, 20);
            this.txtPg10_RcdReleaseCurrent.StringValue = "";
            this.txtPg10_RcdReleaseCurrent.TabIndex = 338;
            this.txtPg10_RcdReleaseCurrent.TabStop = false;
            this.txtPg10_RcdReleaseCurrent.Text = "0";
            this.txtPg10_RcdReleaseCurrent.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg10_RcdReleaseCurrent.Validated += new System.EventHandler(this.txtPg10_RcdReleaseCurrent_Validated);
            // 
            // txtPg10_PointCosPhi
            // 
            this.txtPg10_PointCosPhi.BackColor = System.Drawing.Color.White;
            this.txtPg10_PointCosPhi.DoubleValue = 0D;
            this.txtPg10_PointCosPhi.FloatValue = 0F;
            this.txtPg10_PointCosPhi.ForeColor = System.Drawing.Color.Black;
            this.txtPg10_PointCosPhi.IntegerValue = 0;
            this.txtPg10_PointCosPhi.Location = new System.Drawing.Point(449, 189);
            this.txtPg10_PointCosPhi.MaxDoubleValue = 1D;
            this.txtPg10_PointCosPhi.MaxFloatValue = 0F;
            this.txtPg10_PointCosPhi.MaxIntValue = 0;
            this.txtPg10_PointCosPhi.MaxNumberOfDesimals = 3;
            this.txtPg10_PointCosPhi.MaxValueSet = true;
            this.txtPg10_PointCosPhi.MinDoubleValue = 0.1D;
            this.txtPg10_PointCosPhi.MinFloatValue = 0F;
            this.txtPg10_PointCosPhi.MinIntValue = 0;
            this.txtPg10_PointCosPhi.MinValueSet = true;
            this.txtPg10_PointCosPhi.Multiplier = 1D;
            this.txtPg10_PointCosPhi.Name = "txtPg10_PointCosPhi";
            this.txtPg10_PointCosPhi.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg10_PointCosPhi.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg10_PointCosPhi.Size = new System.Drawing.Size(68, 20);
            this.txtPg10_PointCosPhi.StringValue = "";
            this.txtPg10_PointCosPhi.TabIndex = 327;
            this.txtPg10_PointCosPhi.TabStop = false;
            this.txtPg10_PointCosPhi.Text = "0";
            this.txtPg10_PointCosPhi.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg10_PointCosPhi.Validated += new System.EventHandler(this.txtPg10_PointCosPhi_Validated);
            // 
            // lblPg10_VoltageAtLoadTerminal_Unit
            // 
            this.lblPg10_VoltageAtLoadTerminal_Unit.AutoSize = true;
            this.lblPg10_VoltageAtLoadTerminal_Unit.Location = new System.Drawing.Point(308, 534);
            this.lblPg10_VoltageAtLoadTerminal_Unit.Name = "lblPg10_VoltageAtLoadTerminal_Unit";
            this.lblPg10_VoltageAtLoadTerminal_Unit.Size = new System.Drawing.Size(14, 13);
            this.lblPg10_VoltageAtLoadTerminal_Unit.TabIndex = 331;
            this.lblPg10_VoltageAtLoadTerminal_Unit.Text = "V";
            this.lblPg10_VoltageAtLoadTerminal_Unit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPg10_VoltageAtLoadTerminal
            // 
            this.lblPg10_VoltageAtLoadTerminal.AutoSize = true;
            this.lblPg10_VoltageAtLoadTerminal.Location = new System.Drawing.Point(40, 534);
            this.lblPg10_VoltageAtLoadTerminal.Name = "lblPg10_VoltageAtLoadTerminal";
            this.lblPg10_VoltageAtLoadTerminal.Size = new System.Drawing.Size(141, 13);
            this.lblPg10_VoltageAtLoadTerminal.TabIndex = 330;
            this.lblPg10_VoltageAtLoadTerminal.Text = "Voltage at last load terminals";
            // 
            // lblPg10_PointIb_Unit
            // 
            this.lblPg10_PointIb_Unit.AutoSize = true;
            this.lblPg10_PointIb_Unit.Location = new System.Drawing.Point(520, 166);
            this.lblPg10_PointIb_Unit.Name = "lblPg10_PointIb_Unit";
            this.lblPg10_PointIb_Unit.Size = new System.Drawing.Size(14, 13);
            this.lblPg10_PointIb_Unit.TabIndex = 325;
            this.lblPg10_PointIb_Unit.Text = "A";
            this.lblPg10_PointIb_Unit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtPg10_PointIb
            // 
            this.txtPg10_PointIb.BackColor = System.Drawing.Color.White;
            this.txtPg10_PointIb.DoubleValue = 0D;
            this.txtPg10_PointIb.FloatValue = 0F;
            this.txtPg10_PointIb.ForeColor = System.Drawing.Color.Black;
            this.txtPg10_PointIb.IntegerValue = 0;
            this.txtPg10_PointIb.Location = new System.Drawing.Point(449, 163);
            this.txtPg10_PointIb.MaxDoubleValue = 0D;
            this.txtPg10_PointIb.MaxFloatValue = 0F;
            this.txtPg10_PointIb.MaxIntValue = 0;
            this.txtPg10_PointIb.MaxNumberOfDesimals = 2;
            this.txtPg10_PointIb.MaxValueSet = false;
            this.txtPg10_PointIb.MinDoubleValue = 0D;
            this.txtPg10_PointIb.MinFloatValue = 0F;
            this.txtPg10_PointIb.MinIntValue = 0;
            this.txtPg10_PointIb.MinValueSet = true;
            this.txtPg10_PointIb.Multiplier = 1D;
            this.txtPg10_PointIb.Name = "txtPg10_PointIb";
            this.txtPg10_PointIb.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg10_PointIb.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg10_PointIb.Size = new System.Drawing.Size(68, 20);
            this.txtPg10_PointIb.StringValue = "";
            this.txtPg10_PointIb.TabIndex = 324;
            this.txtPg10_PointIb.TabStop = false;
            this.txtPg10_PointIb.Text = "0";
            this.txtPg10_PointIb.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg10_PointIb.Validated += new System.EventHandler(this.txtPg10_PointIb_Validated);
            // 
            // lblPg10_PointIb
            // 
            this.lblPg10_PointIb.AutoSize = true;
            this.lblPg10_PointIb.Location = new System.Drawing.Point(381, 166);
            this.lblPg10_PointIb.Name = "lblPg10_PointIb";
            this.lblPg10_PointIb.Size = new System.Drawing.Size(16, 13);
            this.lblPg10_PointIb.TabIndex = 323;
            this.lblPg10_PointIb.Text = "Ib";
            // 
            // txtPg10_VoltageAtLoadTerminal
            // 
            this.txtPg10_VoltageAtLoadTerminal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg10_VoltageAtLoadTerminal.DoubleValue = 0D;
            this.txtPg10_VoltageAtLoadTerminal.FloatValue = 0F;
            this.txtPg10_VoltageAtLoadTerminal.ForeColor = System.Drawing.Color.Black;
            this.txtPg10_VoltageAtLoadTerminal.IntegerValue = 0;
            this.txtPg10_VoltageAtLoadTerminal.Location = new System.Drawing.Point(230, 531);
            this.txtPg10_VoltageAtLoadTerminal.MaxDoubleValue = 0D;
            this.txtPg10_VoltageAtLoadTerminal.MaxFloatValue = 0F;
            this.txtPg10_VoltageAtLoadTerminal.MaxIntValue = 0;
            this.txtPg10_VoltageAtLoadTerminal.MaxNumberOfDesimals = 1;
            this.txtPg10_VoltageAtLoadTerminal.MaxValueSet = false;
            this.txtPg10_VoltageAtLoadTerminal.MinDoubleValue = 0D;
            this.txtPg10_VoltageAtLoadTerminal.MinFloatValue = 0F;
            this.txtPg10_VoltageAtLoadTerminal.MinIntValue = 0;
            this.txtPg10_VoltageAtLoadTerminal.MinValueSet = false;
            this.txtPg10_VoltageAtLoadTerminal.Multiplier = 1D;
            this.txtPg10_VoltageAtLoadTerminal.Name = "txtPg10_VoltageAtLoadTerminal";
            this.txtPg10_VoltageAtLoadTerminal.ReadOnly = true;
            this.txtPg10_VoltageAtLoadTerminal.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg10_VoltageAtLoadTerminal.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg10_VoltageAtLoadTerminal.Size = new System.Drawing.Size(75, 20);
            this.txtPg10_VoltageAtLoadTerminal.StringValue = "";
            this.txtPg10_VoltageAtLoadTerminal.TabIndex = 329;
            this.txtPg10_VoltageAtLoadTerminal.TabStop = false;
            this.txtPg10_VoltageAtLoadTerminal.Text = "0";
            this.txtPg10_VoltageAtLoadTerminal.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // chkPg10_OCPdAtEachBranch
            // 
            this.chkPg10_OCPdAtEachBranch.AutoSize = true;
            this.chkPg10_OCPdAtEachBranch.Location = new System.Drawing.Point(725, 299);
            this.chkPg10_OCPdAtEachBranch.Name = "chkPg10_OCPdAtEachBranch";
            this.chkPg10_OCPdAtEachBranch.Size = new System.Drawing.Size(206, 17);
            this.chkPg10_OCPdAtEachBranch.TabIndex = 325;
            this.chkPg10_OCPdAtEachBranch.TabStop = false;
            this.chkPg10_OCPdAtEachBranch.Text = "O/C protective device at each branch";
            this.chkPg10_OCPdAtEachBranch.UseVisualStyleBackColor = true;
            this.chkPg10_OCPdAtEachBranch.Click += new System.EventHandler(this.chkPg10_OCPdAtEachBranch_Click);
            // 
            // lblPg10_BranchLength_Unit
            // 
            this.lblPg10_BranchLength_Unit.AutoSize = true;
            this.lblPg10_BranchLength_Unit.Location = new System.Drawing.Point(268, 244);
            this.lblPg10_BranchLength_Unit.Name = "lblPg10_BranchLength_Unit";
            this.lblPg10_BranchLength_Unit.Size = new System.Drawing.Size(15, 13);
            this.lblPg10_BranchLength_Unit.TabIndex = 322;
            this.lblPg10_BranchLength_Unit.Text = "m";
            this.lblPg10_BranchLength_Unit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPg10_BranchLength
            // 
            this.lblPg10_BranchLength.AutoSize = true;
            this.lblPg10_BranchLength.Location = new System.Drawing.Point(40, 244);
            this.lblPg10_BranchLength.Name = "lblPg10_BranchLength";
            this.lblPg10_BranchLength.Size = new System.Drawing.Size(73, 13);
            this.lblPg10_BranchLength.TabIndex = 320;
            this.lblPg10_BranchLength.Text = "Branch length";
            // 
            // lblPg10_DistBetweenPoints_Unit
            // 
            this.lblPg10_DistBetweenPoints_Unit.AutoSize = true;
            this.lblPg10_DistBetweenPoints_Unit.Location = new System.Drawing.Point(268, 218);
            this.lblPg10_DistBetweenPoints_Unit.Name = "lblPg10_DistBetweenPoints_Unit";
            this.lblPg10_DistBetweenPoints_Unit.Size = new System.Drawing.Size(15, 13);
            this.lblPg10_DistBetweenPoints_Unit.TabIndex = 319;
            this.lblPg10_DistBetweenPoints_Unit.Text = "m";
            this.lblPg10_DistBetweenPoints_Unit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPg10_DistBetweenPoints
            // 
            this.lblPg10_DistBetweenPoints.AutoSize = true;
            this.lblPg10_DistBetweenPoints.Location = new System.Drawing.Point(40, 218);
            this.lblPg10_DistBetweenPoints.Name = "lblPg10_DistBetweenPoints";
            this.lblPg10_DistBetweenPoints.Size = new System.Drawing.Size(124, 13);
            this.lblPg10_DistBetweenPoints.TabIndex = 317;
            this.lblPg10_DistBetweenPoints.Text = "Distance between points";
            // 
            // lblPg10_DistToFirstPoint_Unit
            // 
            this.lblPg10_DistToFirstPoint_Unit.AutoSize = true;
            this.lblPg10_DistToFirstPoint_Unit.Location = new System.Drawing.Point(268, 192);
            this.lblPg10_DistToFirstPoint_Unit.Name = "lblPg10_DistToFirstPoint_Unit";
            this.lblPg10_DistToFirstPoint_Unit.Size = new System.Drawing.Size(15, 13);
            this.lblPg10_DistToFirstPoint_Unit.TabIndex = 316;
            this.lblPg10_DistToFirstPoint_Unit.Text = "m";
            this.lblPg10_DistToFirstPoint_Unit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPg10_DistToFirstPoint
            // 
            this.lblPg10_DistToFirstPoint.AutoSize = true;
            this.lblPg10_DistToFirstPoint.Location = new System.Drawing.Point(40, 192);
            this.lblPg10_DistToFirstPoint.Name = "lblPg10_DistToFirstPoint";
            this.lblPg10_DistToFirstPoint.Size = new System.Drawing.Size(106, 13);
            this.lblPg10_DistToFirstPoint.TabIndex = 161;
            this.lblPg10_DistToFirstPoint.Text = "Distance to first point";
            // 
            // lblPg10_NoOfPoints
            // 
            this.lblPg10_NoOfPoints.AutoSize = true;
            this.lblPg10_NoOfPoints.Location = new System.Drawing.Point(40, 166);
            this.lblPg10_NoOfPoints.Name = "lblPg10_NoOfPoints";
            this.lblPg10_NoOfPoints.Size = new System.Drawing.Size(64, 13);
            this.lblPg10_NoOfPoints.TabIndex = 159;
            this.lblPg10_NoOfPoints.Text = "No of points";
            // 
            // chkPg10_StatEquip
            // 
            this.chkPg10_StatEquip.AutoSize = true;
            this.chkPg10_StatEquip.Location = new System.Drawing.Point(725, 423);
            this.chkPg10_StatEquip.Name = "chkPg10_StatEquip";
            this.chkPg10_StatEquip.Size = new System.Drawing.Size(176, 17);
            this.chkPg10_StatEquip.TabIndex = 158;
            this.chkPg10_StatEquip.TabStop = false;
            this.chkPg10_StatEquip.Text = "Stationary equipment, 413.1.3.5";
            this.chkPg10_StatEquip.UseVisualStyleBackColor = true;
            this.chkPg10_StatEquip.Click += new System.EventHandler(this.chkPg10_StatEquip_Click);
            // 
            // lblPg10_TerminalNo
            // 
            this.lblPg10_TerminalNo.AutoSize = true;
            this.lblPg10_TerminalNo.Location = new System.Drawing.Point(492, 21);
            this.lblPg10_TerminalNo.Name = "lblPg10_TerminalNo";
            this.lblPg10_TerminalNo.Size = new System.Drawing.Size(67, 13);
            this.lblPg10_TerminalNo.TabIndex = 156;
            this.lblPg10_TerminalNo.Text = "Terminal No.";
            // 
            // lblPg10_Description
            // 
            this.lblPg10_Description.AutoSize = true;
            this.lblPg10_Description.Location = new System.Drawing.Point(40, 46);
            this.lblPg10_Description.Name = "lblPg10_Description";
            this.lblPg10_Description.Size = new System.Drawing.Size(60, 13);
            this.lblPg10_Description.TabIndex = 154;
            this.lblPg10_Description.Text = "Description";
            // 
            // lblPg10_CircuitId
            // 
            this.lblPg10_CircuitId.AutoSize = true;
            this.lblPg10_CircuitId.Location = new System.Drawing.Point(40, 20);
            this.lblPg10_CircuitId.Name = "lblPg10_CircuitId";
            this.lblPg10_CircuitId.Size = new System.Drawing.Size(51, 13);
            this.lblPg10_CircuitId.TabIndex = 151;
            this.lblPg10_CircuitId.Text = "Circuit Id.";
            // 
            // txtPg10_BranchLength
            // 
            this.txtPg10_BranchLength.BackColor = System.Drawing.Color.White;
            this.txtPg10_BranchLength.DoubleValue = 0D;
            this.txtPg10_BranchLength.FloatValue = 0F;
            this.txtPg10_BranchLength.ForeColor = System.Drawing.Color.Black;
            this.txtPg10_BranchLength.IntegerValue = 0;
            this.txtPg10_BranchLength.Location = new System.Drawing.Point(194, 241);
            this.txtPg10_BranchLength.MaxDoubleValue = 0D;
            this.txtPg10_BranchLength.MaxFloatValue = 0F;
            this.txtPg10_BranchLength.MaxIntValue = 0;
            this.txtPg10_BranchLength.MaxNumberOfDesimals = 2;
            this.txtPg10_BranchLength.MaxValueSet = false;
            this.txtPg10_BranchLength.MinDoubleValue = 0D;
            this.txtPg10_BranchLength.MinFloatValue = 0F;
            this.txtPg10_BranchLength.MinIntValue = 0;
            this.txtPg10_BranchLength.MinValueSet = true;
            this.txtPg10_BranchLength.Multiplier = 1D;
            this.txtPg10_BranchLength.Name = "txtPg10_BranchLength";
            this.txtPg10_BranchLength.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg10_BranchLength.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg10_BranchLength.Size = new System.Drawing.Size(68, 20);
            this.txtPg10_BranchLength.StringValue = "";
            this.txtPg10_BranchLength.TabIndex = 321;
            this.txtPg10_BranchLength.TabStop = false;
            this.txtPg10_BranchLength.Text = "0";
            this.txtPg10_BranchLength.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg10_BranchLength.Validated += new System.EventHandler(this.txtPg10_BranchLength_Validated);
            // 
            // txtPg10_DistBetweenPoints
            // 
            this.txtPg10_DistBetweenPoints.BackColor = System.Drawing.Color.White;
            this.txtPg10_DistBetweenPoints.DoubleValue = 0D;
            this.txtPg10_DistBetweenPoints.FloatValue = 0F;
            this.txtPg10_DistBetweenPoints.ForeColor = System.Drawing.Color.Black;
            this.txtPg10_DistBetweenPoints.IntegerValue = 0;
            this.txtPg10_DistBetweenPoints.Location = new System.Drawing.Point(194, 215);
            this.txtPg10_DistBetweenPoints.MaxDoubleValue = 0D;
            this.txtPg10_DistBetweenPoints.MaxFloatValue = 0F;
            this.txtPg10_DistBetweenPoints.MaxIntValue = 0;
            this.txtPg10_DistBetweenPoints.MaxNumberOfDesimals = 2;
            this.txtPg10_DistBetweenPoints.MaxValueSet = false;
            this.txtPg10_DistBetweenPoints.MinDoubleValue = 0D;
            this.txtPg10_DistBetweenPoints.MinFloatValue = 0F;
            this.txtPg10_DistBetweenPoints.MinIntValue = 0;
            this.txtPg10_DistBetweenPoints.MinValueSet = true;
            this.txtPg10_DistBetweenPoints.Multiplier = 1D;
            this.txtPg10_DistBetweenPoints.Name = "txtPg10_DistBetweenPoints";
            this.txtPg10_DistBetweenPoints.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg10_DistBetweenPoints.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg10_DistBetweenPoints.Size = new System.Drawing.Size(68, 20);
            this.txtPg10_DistBetweenPoints.StringValue = "";
            this.txtPg10_DistBetweenPoints.TabIndex = 318;
            this.txtPg10_DistBetweenPoints.TabStop = false;
            this.txtPg10_DistBetweenPoints.Text = "0";
            this.txtPg10_DistBetweenPoints.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg10_DistBetweenPoints.Validated += new System.EventHandler(this.txtPg10_DistBetweenPoints_Validated);
            // 
            // txtPg10_DistToFirstPoint
            // 
            this.txtPg10_DistToFirstPoint.BackColor = System.Drawing.Color.White;
            this.txtPg10_DistToFirstPoint.DoubleValue = 0D;
            this.txtPg10_DistToFirstPoint.FloatValue = 0F;
            this.txtPg10_DistToFirstPoint.ForeColor = System.Drawing.Color.Black;
            this.txtPg10_DistToFirstPoint.IntegerValue = 0;
            this.txtPg10_DistToFirstPoint.Location = new System.Drawing.Point(194, 189);
            this.txtPg10_DistToFirstPoint.MaxDoubleValue = 0D;
            this.txtPg10_DistToFirstPoint.MaxFloatValue = 0F;
            this.txtPg10_DistToFirstPoint.MaxIntValue = 0;
            this.txtPg10_DistToFirstPoint.MaxNumberOfDesimals = 2;
            this.txtPg10_DistToFirstPoint.MaxValueSet = false;
            this.txtPg10_DistToFirstPoint.MinDoubleValue = 0D;
            this.txtPg10_DistToFirstPoint.MinFloatValue = 0F;
            this.txtPg10_DistToFirstPoint.MinIntValue = 0;
            this.txtPg10_DistToFirstPoint.MinValueSet = true;
            this.txtPg10_DistToFirstPoint.Multiplier = 1D;
            this.txtPg10_DistToFirstPoint.Name = "txtPg10_DistToFirstPoint";
            this.txtPg10_DistToFirstPoint.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg10_DistToFirstPoint.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg10_DistToFirstPoint.Size = new System.Drawing.Size(68, 20);
            this.txtPg10_DistToFirstPoint.StringValue = "";
            this.txtPg10_DistToFirstPoint.TabIndex = 162;
            this.txtPg10_DistToFirstPoint.TabStop = false;
            this.txtPg10_DistToFirstPoint.Text = "0";
            this.txtPg10_DistToFirstPoint.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg10_DistToFirstPoint.Validated += new System.EventHandler(this.txtPg10_DistToFirstPoint_Validated);
            // 
            // txtPg10_NoOfPoints
            // 
            this.txtPg10_NoOfPoints.BackColor = System.Drawing.Color.White;
            this.txtPg10_NoOfPoints.DoubleValue = 0D;
            this.txtPg10_NoOfPoints.FloatValue = 0F;
            this.txtPg10_NoOfPoints.ForeColor = System.Drawing.Color.Black;
            this.txtPg10_NoOfPoints.IntegerValue = 0;
            this.txtPg10_NoOfPoints.Location = new System.Drawing.Point(194, 163);
            this.txtPg10_NoOfPoints.MaxDoubleValue = 0D;
            this.txtPg10_NoOfPoints.MaxFloatValue = 0F;
            this.txtPg10_NoOfPoints.MaxIntValue = 0;
            this.txtPg10_NoOfPoints.MaxNumberOfDesimals = 0;
            this.txtPg10_NoOfPoints.MaxValueSet = false;
            this.txtPg10_NoOfPoints.MinDoubleValue = 0D;
            this.txtPg10_NoOfPoints.MinFloatValue = 0F;
            this.txtPg10_NoOfPoints.MinIntValue = 1;
            this.txtPg10_NoOfPoints.MinValueSet = true;
            this.txtPg10_NoOfPoints.Multiplier = 1D;
            this.txtPg10_NoOfPoints.Name = "txtPg10_NoOfPoints";
            this.txtPg10_NoOfPoints.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg10_NoOfPoints.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg10_NoOfPoints.Size = new System.Drawing.Size(68, 20);
            this.txtPg10_NoOfPoints.StringValue = "";
            this.txtPg10_NoOfPoints.TabIndex = 160;
            this.txtPg10_NoOfPoints.TabStop = false;
            this.txtPg10_NoOfPoints.Text = "1";
            this.txtPg10_NoOfPoints.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            this.txtPg10_NoOfPoints.Validated += new System.EventHandler(this.txtPg10_NoOfPoints_Validated);
            // 
            // txtPg10_TerminalNo
            // 
            this.txtPg10_TerminalNo.BackColor = System.Drawing.Color.White;
            this.txtPg10_TerminalNo.DoubleValue = 0D;
            this.txtPg10_TerminalNo.FloatValue = 0F;
            this.txtPg10_TerminalNo.ForeColor = System.Drawing.Color.Black;
            this.txtPg10_TerminalNo.IntegerValue = 0;
            this.txtPg10_TerminalNo.Location = new System.Drawing.Point(620, 18);
            this.txtPg10_TerminalNo.MaxDoubleValue = 0D;
            this.txtPg10_TerminalNo.MaxFloatValue = 0F;
            this.txtPg10_TerminalNo.MaxIntValue = 0;
            this.txtPg10_TerminalNo.MaxNumberOfDesimals = 0;
            this.txtPg10_TerminalNo.MaxValueSet = false;
            this.txtPg10_TerminalNo.MinDoubleValue = 0D;
            this.txtPg10_TerminalNo.MinFloatValue = 0F;
            this.txtPg10_TerminalNo.MinIntValue = 0;
            this.txtPg10_TerminalNo.MinValueSet = false;
            this.txtPg10_TerminalNo.Multiplier = 1D;
            this.txtPg10_TerminalNo.Name = "txtPg10_TerminalNo";
            this.txtPg10_TerminalNo.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg10_TerminalNo.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg10_TerminalNo.Size = new System.Drawing.Size(132, 20);
            this.txtPg10_TerminalNo.StringValue = "";
            this.txtPg10_TerminalNo.TabIndex = 157;
            this.txtPg10_TerminalNo.TabStop = false;
            this.txtPg10_TerminalNo.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txtPg10_TerminalNo.Validated += new System.EventHandler(this.txtPg10_TerminalNo_Validated);
            // 
            // txtPg10_Description
            // 
            this.txtPg10_Description.BackColor = System.Drawing.Color.White;
            this.txtPg10_Description.DoubleValue = 0D;
            this.txtPg10_Description.FloatValue = 0F;
            this.txtPg10_Description.ForeColor = System.Drawing.Color.Black;
            this.txtPg10_Description.IntegerValue = 0;
            this.txtPg10_Description.Location = new System.Drawing.Point(152, 43);
            this.txtPg10_Description.MaxDoubleValue = 0D;
            this.txtPg10_Description.MaxFloatValue = 0F;
            this.txtPg10_Description.MaxIntValue = 0;
            this.txtPg10_Description.MaxNumberOfDesimals = 0;
            this.txtPg10_Description.MaxValueSet = false;
            this.txtPg10_Description.MinDoubleValue = 0D;
            this.txtPg10_Description.MinFloatValue = 0F;
            this.txtPg10_Description.MinIntValue = 0;
            this.txtPg10_Description.MinValueSet = false;
            this.txtPg10_Description.Multiplier = 1D;
            this.txtPg10_Description.Name = "txtPg10_Description";
            this.txtPg10_Description.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg10_Description.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg10_Description.Size = new System.Drawing.Size(306, 20);
            this.txtPg10_Description.StringValue = "";
            this.txtPg10_Description.TabIndex = 153;
            this.txtPg10_Description.TabStop = false;
            this.txtPg10_Description.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txtPg10_Description.Validated += new System.EventHandler(this.txtPg10_Description_Validated);
            // 
            // txtPg10_CircuitId
            // 
            this.txtPg10_CircuitId.BackColor = System.Drawing.Color.White;
            this.txtPg10_CircuitId.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPg10_CircuitId.DoubleValue = 0D;
            this.txtPg10_CircuitId.FloatValue = 0F;
            this.txtPg10_CircuitId.ForeColor = System.Drawing.Color.Black;
            this.txtPg10_CircuitId.IntegerValue = 0;
            this.txtPg10_CircuitId.Location = new System.Drawing.Point(152, 17);
            this.txtPg10_CircuitId.MaxDoubleValue = 0D;
            this.txtPg10_CircuitId.MaxFloatValue = 0F;
            this.txtPg10_CircuitId.MaxIntValue = 0;
            this.txtPg10_CircuitId.MaxNumberOfDesimals = 0;
            this.txtPg10_CircuitId.MaxValueSet = false;
            this.txtPg10_CircuitId.MinDoubleValue = 0D;
            this.txtPg10_CircuitId.MinFloatValue = 0F;
            this.txtPg10_CircuitId.MinIntValue = 0;
            this.txtPg10_CircuitId.MinValueSet = false;
            this.txtPg10_CircuitId.Multiplier = 1D;
            this.txtPg10_CircuitId.Name = "txtPg10_CircuitId";
            this.txtPg10_CircuitId.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg10_CircuitId.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg10_CircuitId.Size = new System.Drawing.Size(210, 20);
            this.txtPg10_CircuitId.StringValue = "";
            this.txtPg10_CircuitId.TabIndex = 152;
            this.txtPg10_CircuitId.TabStop = false;
            this.txtPg10_CircuitId.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txtPg10_CircuitId.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg10_CircuitId_FebEditValidating);
            this.txtPg10_CircuitId.Enter += new System.EventHandler(this.txtPg10_CircuitId_Enter);
            #endregion
            //
            //Pg12_Generator
            //
            Pg12_Generator.Controls.Add(this.txtPg12_MissingData);
            Pg12_Generator.Controls.Add(this.btnPg12_AddToReg);
            Pg12_Generator.Controls.Add(this.btnPg12_SelectGenerator);
            Pg12_Generator.Controls.Add(this.lblPg12_GeneratorType);
            Pg12_Generator.Controls.Add(this.lblPg12_GeneratorManufacturer);
            Pg12_Generator.Controls.Add(this.txtPg12_GeneratorType);
            Pg12_Generator.Controls.Add(this.txtPg12_GeneratorManufacturer);
            Pg12_Generator.Controls.Add(this.btnPg12_ApproveData);
            Pg12_Generator.Controls.Add(this.lblPg12_RatedCosPhi_CosPhi);
            Pg12_Generator.Controls.Add(this.lblPg12_BtsTapOffDistance_Unit);
            Pg12_Generator.Controls.Add(this.lblPg12_Comments);
            Pg12_Generator.Controls.Add(this.lblPg12_ZeroSeqReactX0_Unit);
            Pg12_Generator.Controls.Add(this.lblPg12_ZeroSeqReactX0);
            Pg12_Generator.Controls.Add(this.lblPg12_NegSeqImpX2_Unit);
            Pg12_Generator.Controls.Add(this.lblPg12_NegSeqImpX2);
            Pg12_Generator.Controls.Add(this.lblPg12_SyncReactance_Unit);
            Pg12_Generator.Controls.Add(this.lblPg12_SyncReactance);
            Pg12_Generator.Controls.Add(this.lblPg12_TransReactXd_Unit);
            Pg12_Generator.Controls.Add(this.lblPg12_TransReactXd);
            Pg12_Generator.Controls.Add(this.lblPg12_SubTransReactXd_Unit);
            Pg12_Generator.Controls.Add(this.lblPg12_SubTransReactXd);
            Pg12_Generator.Controls.Add(this.lblPg12_RatedCurrIn_Unit);
            Pg12_Generator.Controls.Add(this.lblPg12_RatedCurrIn);
            Pg12_Generator.Controls.Add(this.lblPg12_DesCurrIb_Unit);
            Pg12_Generator.Controls.Add(this.lblPg12_DesCurrIb);
            Pg12_Generator.Controls.Add(this.chkPg12_VoltageRegulator);
            Pg12_Generator.Controls.Add(this.grpPg12_VoltRegulator);
            Pg12_Generator.Controls.Add(this.lblPg12_TransTimeConstTd_Unit);
            Pg12_Generator.Controls.Add(this.lblPg12_TransTimeConstTd);
            Pg12_Generator.Controls.Add(this.lblPg12_SubTransTd_Unit);
            Pg12_Generator.Controls.Add(this.lblPg12_SubTransTd);
            Pg12_Generator.Controls.Add(this.lblPg12_ResistRa_Unit);
            Pg12_Generator.Controls.Add(this.lblPg12_ResistRa);
            Pg12_Generator.Controls.Add(this.lblPg12_RatedPowerPn_Unit);
            Pg12_Generator.Controls.Add(this.lblPg12_RatedPowerPn);
            Pg12_Generator.Controls.Add(this.lblPg12_RatedCosPhi);
            Pg12_Generator.Controls.Add(this.lblPg12_RatedTotPower_Unit);
            Pg12_Generator.Controls.Add(this.lblPg12_RatedTotPower);
            Pg12_Generator.Controls.Add(this.lblPg12_RatedVoltUn_Unit);
            Pg12_Generator.Controls.Add(this.lblPg12_RatedVoltUn);
            Pg12_Generator.Controls.Add(this.chkPg12_Trafo);
            Pg12_Generator.Controls.Add(this.lblPg12_BtsTapOffDistance);
            Pg12_Generator.Controls.Add(this.lblPg12_LiveCondArr);
            Pg12_Generator.Controls.Add(this.lblPg12_Description);
            Pg12_Generator.Controls.Add(this.lblPg12_RefDesignation);
            Pg12_Generator.Controls.Add(this.cboPg12_DesignBasis);
            Pg12_Generator.Controls.Add(this.lblPg12_DesignBasis);
            Pg12_Generator.Controls.Add(this.lblPg12_TerminalNo);
            Pg12_Generator.Controls.Add(this.lblPg12_CircuitId);
            Pg12_Generator.Controls.Add(this.txtPg12_Comments);
            Pg12_Generator.Controls.Add(this.txtPg12_ZeroSeqReactX0);
            Pg12_Generator.Controls.Add(this.txtPg12_NegSeqImpX2);
            Pg12_Generator.Controls.Add(this.txtPg12_SyncReactance);
            Pg12_Generator.Controls.Add(this.txtPg12_TransReactXd);
            Pg12_Generator.Controls.Add(this.txtPg12_SubTransReactXd);
            Pg12_Generator.Controls.Add(this.txtPg12_RatedCurrIn);
            Pg12_Generator.Controls.Add(this.txtPg12_DesCurrIb);
            Pg12_Generator.Controls.Add(this.txtPg12_TransTimeConstTd);
            Pg12_Generator.Controls.Add(this.txtPg12_SubTransTd);
            Pg12_Generator.Controls.Add(this.txtPg12_ResistRa);
            Pg12_Generator.Controls.Add(this.txtPg12_RatedPowerPn);
            Pg12_Generator.Controls.Add(this.txtPg12_RatedCosPhi);
            Pg12_Generator.Controls.Add(this.txtPg12_RatedTotPower);
            Pg12_Generator.Controls.Add(this.txtPg12_RatedVoltUn);
            Pg12_Generator.Controls.Add(this.txtPg12_LiveCondArr);
            Pg12_Generator.Controls.Add(this.txtPg12_BtsTapOffDistance);
            Pg12_Generator.Controls.Add(this.txtPg12_Description);
            Pg12_Generator.Controls.Add(this.txtPg12_RefDesignation);
            Pg12_Generator.Controls.Add(this.txtPg12_TerminalNo);
            Pg12_Generator.Controls.Add(this.txtPg12_CircuitId);
            Pg12_Generator.Location = new System.Drawing.Point(4, 4);
            Pg12_Generator.Name = "Pg12_Generator";
            Pg12_Generator.Padding = new System.Windows.Forms.Padding(3);
            Pg12_Generator.Size = new System.Drawing.Size(961, 597);
            Pg12_Generator.TabIndex = 11;
            Pg12_Generator.Text = "Pg12";
            Pg12_Generator.UseVisualStyleBackColor = true;

            //
            //txtPg12_MissingData 
            //
            txtPg12_MissingData.BackColor = System.Drawing.Color.Red;
            txtPg12_MissingData.DoubleValue = 0D;
            txtPg12_MissingData.FloatValue = 0F;
            txtPg12_MissingData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtPg12_MissingData.ForeColor = System.Drawing.Color.White;
            txtPg12_MissingData.IntegerValue = 0;
            txtPg12_MissingData.Location = new System.Drawing.Point(6, 572);
            txtPg12_MissingData.MaxDoubleValue = 0D;
            txtPg12_MissingData.MaxFloatValue = 0F;
            txtPg12_MissingData.MaxIntValue = 0;
            txtPg12_MissingData.MaxLength = 10;
            txtPg12_MissingData.MaxNumberOfDesimals = 0;
            txtPg12_MissingData.MaxValueSet = false;
            txtPg12_MissingData.MinDoubleValue = 0D;
            txtPg12_MissingData.MinFloatValue = 0F;
            txtPg12_MissingData.MinIntValue = 0;
            txtPg12_MissingData.MinValueSet = false;
            txtPg12_MissingData.Multiplier = 1D;
            txtPg12_MissingData.Name = "txtPg12_MissingData";
            txtPg12_MissingData.ReadOnly = true;
            txtPg12_MissingData.ReadOnlyColour = FebEditColourType.Normal;
            txtPg12_MissingData.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            txtPg12_MissingData.Size = new System.Drawing.Size(949, 20);
            txtPg12_MissingData.StringValue = "";
            txtPg12_MissingData.TabIndex = 572;
            txtPg12_MissingData.TabStop = false;
            txtPg12_MissingData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtPg12_MissingData.ValueType = FebEditValueType.StringValue;
            txtPg12_MissingData.Visible = false;
            //
            //btnPg12_AddToReg 
            //
            btnPg12_AddToReg.Location = new System.Drawing.Point(566, 177);
            btnPg12_AddToReg.Name = "btnPg12_AddToReg";
            btnPg12_AddToReg.Size = new System.Drawing.Size(147, 25);
            btnPg12_AddToReg.TabIndex = 367;
            btnPg12_AddToReg.TabStop = false;
            btnPg12_AddToReg.Text = "Add to registry";
            btnPg12_AddToReg.UseVisualStyleBackColor = true;
            btnPg12_AddToReg.Click += new System.EventHandler(this.btnPg12_AddToReg_Click);
            //
            //btnPg12_SelectGenerator 
            //
            btnPg12_SelectGenerator.Location = new System.Drawing.Point(566, 146);
            btnPg12_SelectGenerator.Name = "btnPg12_SelectGenerator";
        }
    }
}
