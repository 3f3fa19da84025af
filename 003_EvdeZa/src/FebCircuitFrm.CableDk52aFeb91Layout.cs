/*
 * Sets position, size, value limits and event handlers for the cable pages' controls.
 */
namespace EvdeZa {
    using FebGui.WinForms;
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    
    public partial class FebCircuitFrm : FebDokBaseForm {
        
        /// <summary>
        /// Continues control setup; the user correction factor box accepts only 0.50 through 2.
        /// </summary>
        private void InitializeComponentPart10() {
            this.txtPg4_VoltDrop_MaxLength.Location = new System.Drawing.Point(219, 97);
            this.txtPg4_VoltDrop_MaxLength.MaxDoubleValue = 0D;
            this.txtPg4_VoltDrop_MaxLength.MaxFloatValue = 0F;
            this.txtPg4_VoltDrop_MaxLength.MaxIntValue = 0;
            this.txtPg4_VoltDrop_MaxLength.MaxNumberOfDesimals = 2;
            this.txtPg4_VoltDrop_MaxLength.MaxValueSet = false;
            this.txtPg4_VoltDrop_MaxLength.MinDoubleValue = 0D;
            this.txtPg4_VoltDrop_MaxLength.MinFloatValue = 0F;
            this.txtPg4_VoltDrop_MaxLength.MinIntValue = 0;
            this.txtPg4_VoltDrop_MaxLength.MinValueSet = false;
            this.txtPg4_VoltDrop_MaxLength.Multiplier = 1D;
            this.txtPg4_VoltDrop_MaxLength.Name = "txtPg4_VoltDrop_MaxLength";
            this.txtPg4_VoltDrop_MaxLength.ReadOnly = true;
            this.txtPg4_VoltDrop_MaxLength.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg4_VoltDrop_MaxLength.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg4_VoltDrop_MaxLength.Size = new System.Drawing.Size(68, 20);
            this.txtPg4_VoltDrop_MaxLength.StringValue = "";
            this.txtPg4_VoltDrop_MaxLength.TabIndex = 184;
            this.txtPg4_VoltDrop_MaxLength.Text = "0";
            this.txtPg4_VoltDrop_MaxLength.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // lblPg4_VoltDrop_AlongCable
            // 
            this.lblPg4_VoltDrop_AlongCable.AutoSize = true;
            this.lblPg4_VoltDrop_AlongCable.Location = new System.Drawing.Point(11, 74);
            this.lblPg4_VoltDrop_AlongCable.Name = "lblPg4_VoltDrop_AlongCable";
            this.lblPg4_VoltDrop_AlongCable.Size = new System.Drawing.Size(100, 13);
            this.lblPg4_VoltDrop_AlongCable.TabIndex = 183;
            this.lblPg4_VoltDrop_AlongCable.Text = "Along cable/busbar";
            // 
            // lblPg4_VoltDrop_AlongCable_Unit
            // 
            this.lblPg4_VoltDrop_AlongCable_Unit.AutoSize = true;
            this.lblPg4_VoltDrop_AlongCable_Unit.Location = new System.Drawing.Point(289, 75);
            this.lblPg4_VoltDrop_AlongCable_Unit.Name = "lblPg4_VoltDrop_AlongCable_Unit";
            this.lblPg4_VoltDrop_AlongCable_Unit.Size = new System.Drawing.Size(15, 13);
            this.lblPg4_VoltDrop_AlongCable_Unit.TabIndex = 182;
            this.lblPg4_VoltDrop_AlongCable_Unit.Text = "%";
            // 
            // txtPg4_VoltDrop_AlongCable
            // 
            this.txtPg4_VoltDrop_AlongCable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg4_VoltDrop_AlongCable.DoubleValue = 0D;
            this.txtPg4_VoltDrop_AlongCable.FloatValue = 0F;
            this.txtPg4_VoltDrop_AlongCable.ForeColor = System.Drawing.Color.Black;
            this.txtPg4_VoltDrop_AlongCable.IntegerValue = 0;
            this.txtPg4_VoltDrop_AlongCable.Location = new System.Drawing.Point(219, 71);
            this.txtPg4_VoltDrop_AlongCable.MaxDoubleValue = 0D;
            this.txtPg4_VoltDrop_AlongCable.MaxFloatValue = 0F;
            this.txtPg4_VoltDrop_AlongCable.MaxIntValue = 0;
            this.txtPg4_VoltDrop_AlongCable.MaxNumberOfDesimals = 2;
            this.txtPg4_VoltDrop_AlongCable.MaxValueSet = false;
            this.txtPg4_VoltDrop_AlongCable.MinDoubleValue = 0D;
            this.txtPg4_VoltDrop_AlongCable.MinFloatValue = 0F;
            this.txtPg4_VoltDrop_AlongCable.MinIntValue = 0;
            this.txtPg4_VoltDrop_AlongCable.MinValueSet = false;
            this.txtPg4_VoltDrop_AlongCable.Multiplier = 1D;
            this.txtPg4_VoltDrop_AlongCable.Name = "txtPg4_VoltDrop_AlongCable";
            this.txtPg4_VoltDrop_AlongCable.ReadOnly = true;
            this.txtPg4_VoltDrop_AlongCable.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg4_VoltDrop_AlongCable.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg4_VoltDrop_AlongCable.Size = new System.Drawing.Size(68, 20);
            this.txtPg4_VoltDrop_AlongCable.StringValue = "";
            this.txtPg4_VoltDrop_AlongCable.TabIndex = 181;
            this.txtPg4_VoltDrop_AlongCable.Text = "0";
            this.txtPg4_VoltDrop_AlongCable.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // lblPg4_VoltDrop_ToLastDb
            // 
            this.lblPg4_VoltDrop_ToLastDb.AutoSize = true;
            this.lblPg4_VoltDrop_ToLastDb.Location = new System.Drawing.Point(11, 48);
            this.lblPg4_VoltDrop_ToLastDb.Name = "lblPg4_VoltDrop_ToLastDb";
            this.lblPg4_VoltDrop_ToLastDb.Size = new System.Drawing.Size(122, 13);
            this.lblPg4_VoltDrop_ToLastDb.TabIndex = 180;
            this.lblPg4_VoltDrop_ToLastDb.Text = "To last distribution board";
            // 
            // lblPg4_VoltDrop_ToLastDb_Unit
            // 
            this.lblPg4_VoltDrop_ToLastDb_Unit.AutoSize = true;
            this.lblPg4_VoltDrop_ToLastDb_Unit.Location = new System.Drawing.Point(289, 49);
            this.lblPg4_VoltDrop_ToLastDb_Unit.Name = "lblPg4_VoltDrop_ToLastDb_Unit";
            this.lblPg4_VoltDrop_ToLastDb_Unit.Size = new System.Drawing.Size(15, 13);
            this.lblPg4_VoltDrop_ToLastDb_Unit.TabIndex = 179;
            this.lblPg4_VoltDrop_ToLastDb_Unit.Text = "%";
            // 
            // txtPg4_VoltDrop_ToLastDb
            // 
            this.txtPg4_VoltDrop_ToLastDb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg4_VoltDrop_ToLastDb.DoubleValue = 0D;
            this.txtPg4_VoltDrop_ToLastDb.FloatValue = 0F;
            this.txtPg4_VoltDrop_ToLastDb.ForeColor = System.Drawing.Color.Black;
            this.txtPg4_VoltDrop_ToLastDb.IntegerValue = 0;
            this.txtPg4_VoltDrop_ToLastDb.Location = new System.Drawing.Point(219, 45);
            this.txtPg4_VoltDrop_ToLastDb.MaxDoubleValue = 0D;
            this.txtPg4_VoltDrop_ToLastDb.MaxFloatValue = 0F;
            this.txtPg4_VoltDrop_ToLastDb.MaxIntValue = 0;
            this.txtPg4_VoltDrop_ToLastDb.MaxNumberOfDesimals = 2;
            this.txtPg4_VoltDrop_ToLastDb.MaxValueSet = false;
            this.txtPg4_VoltDrop_ToLastDb.MinDoubleValue = 0D;
            this.txtPg4_VoltDrop_ToLastDb.MinFloatValue = 0F;
            this.txtPg4_VoltDrop_ToLastDb.MinIntValue = 0;
            this.txtPg4_VoltDrop_ToLastDb.MinValueSet = false;
            this.txtPg4_VoltDrop_ToLastDb.Multiplier = 1D;
            this.txtPg4_VoltDrop_ToLastDb.Name = "txtPg4_VoltDrop_ToLastDb";
            this.txtPg4_VoltDrop_ToLastDb.ReadOnly = true;
            this.txtPg4_VoltDrop_ToLastDb.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg4_VoltDrop_ToLastDb.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg4_VoltDrop_ToLastDb.Size = new System.Drawing.Size(68, 20);
            this.txtPg4_VoltDrop_ToLastDb.StringValue = "";
            this.txtPg4_VoltDrop_ToLastDb.TabIndex = 178;
            this.txtPg4_VoltDrop_ToLastDb.Text = "0";
            this.txtPg4_VoltDrop_ToLastDb.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // lblPg4_VoltDrop_ToLoad
            // 
            this.lblPg4_VoltDrop_ToLoad.AutoSize = true;
            this.lblPg4_VoltDrop_ToLoad.Location = new System.Drawing.Point(11, 22);
            this.lblPg4_VoltDrop_ToLoad.Name = "lblPg4_VoltDrop_ToLoad";
            this.lblPg4_VoltDrop_ToLoad.Size = new System.Drawing.Size(43, 13);
            this.lblPg4_VoltDrop_ToLoad.TabIndex = 177;
            this.lblPg4_VoltDrop_ToLoad.Text = "To load";
            // 
            // lblPg4_VoltDrop_ToLoad_Unit
            // 
            this.lblPg4_VoltDrop_ToLoad_Unit.AutoSize = true;
            this.lblPg4_VoltDrop_ToLoad_Unit.Location = new System.Drawing.Point(289, 23);
            this.lblPg4_VoltDrop_ToLoad_Unit.Name = "lblPg4_VoltDrop_ToLoad_Unit";
            this.lblPg4_VoltDrop_ToLoad_Unit.Size = new System.Drawing.Size(15, 13);
            this.lblPg4_VoltDrop_ToLoad_Unit.TabIndex = 176;
            this.lblPg4_VoltDrop_ToLoad_Unit.Text = "%";
            // 
            // txtPg4_VoltDrop_ToLoad
            // 
            this.txtPg4_VoltDrop_ToLoad.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg4_VoltDrop_ToLoad.DoubleValue = 0D;
            this.txtPg4_VoltDrop_ToLoad.FloatValue = 0F;
            this.txtPg4_VoltDrop_ToLoad.ForeColor = System.Drawing.Color.Black;
            this.txtPg4_VoltDrop_ToLoad.IntegerValue = 0;
            this.txtPg4_VoltDrop_ToLoad.Location = new System.Drawing.Point(219, 19);
            this.txtPg4_VoltDrop_ToLoad.MaxDoubleValue = 0D;
            this.txtPg4_VoltDrop_ToLoad.MaxFloatValue = 0F;
            this.txtPg4_VoltDrop_ToLoad.MaxIntValue = 0;
            this.txtPg4_VoltDrop_ToLoad.MaxNumberOfDesimals = 2;
            this.txtPg4_VoltDrop_ToLoad.MaxValueSet = false;
            this.txtPg4_VoltDrop_ToLoad.MinDoubleValue = 0D;
            this.txtPg4_VoltDrop_ToLoad.MinFloatValue = 0F;
            this.txtPg4_VoltDrop_ToLoad.MinIntValue = 0;
            this.txtPg4_VoltDrop_ToLoad.MinValueSet = false;
            this.txtPg4_VoltDrop_ToLoad.Multiplier = 1D;
            this.txtPg4_VoltDrop_ToLoad.Name = "txtPg4_VoltDrop_ToLoad";
            this.txtPg4_VoltDrop_ToLoad.ReadOnly = true;
            this.txtPg4_VoltDrop_ToLoad.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg4_VoltDrop_ToLoad.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg4_VoltDrop_ToLoad.Size = new System.Drawing.Size(68, 20);
            this.txtPg4_VoltDrop_ToLoad.StringValue = "";
            this.txtPg4_VoltDrop_ToLoad.TabIndex = 175;
            this.txtPg4_VoltDrop_ToLoad.Text = "0";
            this.txtPg4_VoltDrop_ToLoad.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // lblPg4_CircuitIb
            // 
            this.lblPg4_CircuitIb.AutoSize = true;
            this.lblPg4_CircuitIb.Location = new System.Drawing.Point(526, 137);
            this.lblPg4_CircuitIb.Name = "lblPg4_CircuitIb";
            this.lblPg4_CircuitIb.Size = new System.Drawing.Size(82, 13);
            this.lblPg4_CircuitIb.TabIndex = 174;
            this.lblPg4_CircuitIb.Text = "Load current, Ib";
            // 
            // lblPg4_CircuitIb_Unit
            // 
            this.lblPg4_CircuitIb_Unit.AutoSize = true;
            this.lblPg4_CircuitIb_Unit.Location = new System.Drawing.Point(805, 137);
            this.lblPg4_CircuitIb_Unit.Name = "lblPg4_CircuitIb_Unit";
            this.lblPg4_CircuitIb_Unit.Size = new System.Drawing.Size(14, 13);
            this.lblPg4_CircuitIb_Unit.TabIndex = 173;
            this.lblPg4_CircuitIb_Unit.Text = "A";
            // 
            // lblPg4_CircuitIbMax
            // 
            this.lblPg4_CircuitIbMax.AutoSize = true;
            this.lblPg4_CircuitIbMax.Location = new System.Drawing.Point(526, 111);
            this.lblPg4_CircuitIbMax.Name = "lblPg4_CircuitIbMax";
            this.lblPg4_CircuitIbMax.Size = new System.Drawing.Size(84, 13);
            this.lblPg4_CircuitIbMax.TabIndex = 171;
            this.lblPg4_CircuitIbMax.Text = "Min Iz, 75 % rule";
            // 
            // lblPg4_CircuitIbMax_Unit
            // 
            this.lblPg4_CircuitIbMax_Unit.AutoSize = true;
            this.lblPg4_CircuitIbMax_Unit.Location = new System.Drawing.Point(805, 111);
            this.lblPg4_CircuitIbMax_Unit.Name = "lblPg4_CircuitIbMax_Unit";
            this.lblPg4_CircuitIbMax_Unit.Size = new System.Drawing.Size(14, 13);
            this.lblPg4_CircuitIbMax_Unit.TabIndex = 170;
            this.lblPg4_CircuitIbMax_Unit.Text = "A";
            // 
            // lblPg4_CircuitIz
            // 
            this.lblPg4_CircuitIz.AutoSize = true;
            this.lblPg4_CircuitIz.Location = new System.Drawing.Point(526, 85);
            this.lblPg4_CircuitIz.Name = "lblPg4_CircuitIz";
            this.lblPg4_CircuitIz.Size = new System.Drawing.Size(138, 13);
            this.lblPg4_CircuitIz.TabIndex = 168;
            this.lblPg4_CircuitIz.Text = "Current carrying capacity, Iz";
            // 
            // lblPg4_CircuitIz_Unit
            // 
            this.lblPg4_CircuitIz_Unit.AutoSize = true;
            this.lblPg4_CircuitIz_Unit.Location = new System.Drawing.Point(805, 85);
            this.lblPg4_CircuitIz_Unit.Name = "lblPg4_CircuitIz_Unit";
            this.lblPg4_CircuitIz_Unit.Size = new System.Drawing.Size(14, 13);
            this.lblPg4_CircuitIz_Unit.TabIndex = 167;
            this.lblPg4_CircuitIz_Unit.Text = "A";
            // 
            // grpPg4_RIM
            // 
            this.grpPg4_RIM.Controls.Add(this.cboPg4_CableRim3);
            this.grpPg4_RIM.Controls.Add(this.cboPg4_CableRim4);
            this.grpPg4_RIM.Controls.Add(this.cboPg4_CableRim2);
            this.grpPg4_RIM.Controls.Add(this.cboPg4_CableRim1);
            this.grpPg4_RIM.Location = new System.Drawing.Point(56, 85);
            this.grpPg4_RIM.Name = "grpPg4_RIM";
            this.grpPg4_RIM.Size = new System.Drawing.Size(252, 140);
            this.grpPg4_RIM.TabIndex = 151;
            this.grpPg4_RIM.TabStop = false;
            this.grpPg4_RIM.Text = "Reference installation method";
            // 
            // cboPg4_CableRim3
            // 
            this.cboPg4_CableRim3.DataSource = null;
            this.cboPg4_CableRim3.DisplayMember = "";
            this.cboPg4_CableRim3.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboPg4_CableRim3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPg4_CableRim3.FormattingEnabled = true;
            this.cboPg4_CableRim3.Location = new System.Drawing.Point(7, 74);
            this.cboPg4_CableRim3.Name = "cboPg4_CableRim3";
            this.cboPg4_CableRim3.SelectedIndex = -1;
            this.cboPg4_CableRim3.SelectedItem = null;
            this.cboPg4_CableRim3.SelectedValue = null;
            this.cboPg4_CableRim3.Size = new System.Drawing.Size(231, 21);
            this.cboPg4_CableRim3.TabIndex = 3;
            this.cboPg4_CableRim3.TabStop = false;
            this.cboPg4_CableRim3.ValueMember = "";
            this.cboPg4_CableRim3.SelectionChangeCommitted += new System.EventHandler(this.CableRefIntsMet3_SelectionChangeCommitted);
            // 
            // cboPg4_CableRim4
            // 
            this.cboPg4_CableRim4.DataSource = null;
            this.cboPg4_CableRim4.DisplayMember = "";
            this.cboPg4_CableRim4.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboPg4_CableRim4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPg4_CableRim4.FormattingEnabled = true;
            this.cboPg4_CableRim4.Location = new System.Drawing.Point(6, 101);
            this.cboPg4_CableRim4.Name = "cboPg4_CableRim4";
            this.cboPg4_CableRim4.SelectedIndex = -1;
            this.cboPg4_CableRim4.SelectedItem = null;
            this.cboPg4_CableRim4.SelectedValue = null;
            this.cboPg4_CableRim4.Size = new System.Drawing.Size(231, 21);
            this.cboPg4_CableRim4.TabIndex = 2;
            this.cboPg4_CableRim4.TabStop = false;
            this.cboPg4_CableRim4.ValueMember = "";
            this.cboPg4_CableRim4.SelectionChangeCommitted += new System.EventHandler(this.CableRefIntsMet4_SelectionChangeCommitted);
            // 
            // cboPg4_CableRim2
            // 
            this.cboPg4_CableRim2.DataSource = null;
            this.cboPg4_CableRim2.DisplayMember = "";
            this.cboPg4_CableRim2.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboPg4_CableRim2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPg4_CableRim2.FormattingEnabled = true;
            this.cboPg4_CableRim2.Location = new System.Drawing.Point(6, 47);
            this.cboPg4_CableRim2.Name = "cboPg4_CableRim2";
            this.cboPg4_CableRim2.SelectedIndex = -1;
            this.cboPg4_CableRim2.SelectedItem = null;
            this.cboPg4_CableRim2.SelectedValue = null;
            this.cboPg4_CableRim2.Size = new System.Drawing.Size(231, 21);
            this.cboPg4_CableRim2.TabIndex = 152;
            this.cboPg4_CableRim2.TabStop = false;
            this.cboPg4_CableRim2.ValueMember = "";
            this.cboPg4_CableRim2.SelectionChangeCommitted += new System.EventHandler(this.CableRefIntsMet2_SelectionChangeCommitted);
            // 
            // cboPg4_CableRim1
            // 
            this.cboPg4_CableRim1.DataSource = null;
            this.cboPg4_CableRim1.DisplayMember = "";
            this.cboPg4_CableRim1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboPg4_CableRim1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPg4_CableRim1.FormattingEnabled = true;
            this.cboPg4_CableRim1.Location = new System.Drawing.Point(7, 20);
            this.cboPg4_CableRim1.Name = "cboPg4_CableRim1";
            this.cboPg4_CableRim1.SelectedIndex = -1;
            this.cboPg4_CableRim1.SelectedItem = null;
            this.cboPg4_CableRim1.SelectedValue = null;
            this.cboPg4_CableRim1.Size = new System.Drawing.Size(231, 21);
            this.cboPg4_CableRim1.TabIndex = 151;
            this.cboPg4_CableRim1.TabStop = false;
            this.cboPg4_CableRim1.ValueMember = "";
            this.cboPg4_CableRim1.SelectionChangeCommitted += new System.EventHandler(this.CableRefIntsMet1_SelectionChangeCommitted);
            // 
            // lblPg4_RefDesignation
            // 
            this.lblPg4_RefDesignation.AutoSize = true;
            this.lblPg4_RefDesignation.Location = new System.Drawing.Point(180, 51);
            this.lblPg4_RefDesignation.Name = "lblPg4_RefDesignation";
            this.lblPg4_RefDesignation.Size = new System.Drawing.Size(114, 13);
            this.lblPg4_RefDesignation.TabIndex = 0;
            this.lblPg4_RefDesignation.Text = "Reference designation";
            // 
            // btnPg4_SelBusbar
            // 
            this.btnPg4_SelBusbar.BackColor = System.Drawing.SystemColors.Control;
            this.btnPg4_SelBusbar.Location = new System.Drawing.Point(268, 452);
            this.btnPg4_SelBusbar.Name = "btnPg4_SelBusbar";
            this.btnPg4_SelBusbar.Size = new System.Drawing.Size(172, 20);
            this.btnPg4_SelBusbar.TabIndex = 197;
            this.btnPg4_SelBusbar.TabStop = false;
            this.btnPg4_SelBusbar.Text = "Select busbar trunking";
            this.btnPg4_SelBusbar.UseVisualStyleBackColor = true;
            this.btnPg4_SelBusbar.Click += new System.EventHandler(this.CableSelectBts_Click);
            // 
            // txtPg4_BusbarType
            // 
            this.txtPg4_BusbarType.BackColor = System.Drawing.Color.White;
            this.txtPg4_BusbarType.DoubleValue = 0D;
            this.txtPg4_BusbarType.FloatValue = 0F;
            this.txtPg4_BusbarType.ForeColor = System.Drawing.Color.Black;
            this.txtPg4_BusbarType.IntegerValue = 0;
            this.txtPg4_BusbarType.Location = new System.Drawing.Point(268, 424);
            this.txtPg4_BusbarType.MaxDoubleValue = 0D;
            this.txtPg4_BusbarType.MaxFloatValue = 0F;
            this.txtPg4_BusbarType.MaxIntValue = 0;
            this.txtPg4_BusbarType.MaxNumberOfDesimals = 0;
            this.txtPg4_BusbarType.MaxValueSet = false;
            this.txtPg4_BusbarType.MinDoubleValue = 0D;
            this.txtPg4_BusbarType.MinFloatValue = 0F;
            this.txtPg4_BusbarType.MinIntValue = 0;
            this.txtPg4_BusbarType.MinValueSet = false;
            this.txtPg4_BusbarType.Multiplier = 1D;
            this.txtPg4_BusbarType.Name = "txtPg4_BusbarType";
            this.txtPg4_BusbarType.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg4_BusbarType.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg4_BusbarType.Size = new System.Drawing.Size(172, 20);
            this.txtPg4_BusbarType.StringValue = "";
            this.txtPg4_BusbarType.TabIndex = 195;
            this.txtPg4_BusbarType.TabStop = false;
            this.txtPg4_BusbarType.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txtPg4_BusbarType.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.CableBtsSpecification_FebEditValidating);
            this.txtPg4_BusbarType.Enter += new System.EventHandler(this.CableBtsSpesification_Enter);
            // 
            // txtPg4_CabletypeConfig
            // 
            this.txtPg4_CabletypeConfig.BackColor = System.Drawing.Color.White;
            this.txtPg4_CabletypeConfig.DoubleValue = 0D;
            this.txtPg4_CabletypeConfig.FloatValue = 0F;
            this.txtPg4_CabletypeConfig.ForeColor = System.Drawing.Color.Black;
            this.txtPg4_CabletypeConfig.IntegerValue = 0;
            this.txtPg4_CabletypeConfig.Location = new System.Drawing.Point(268, 396);
            this.txtPg4_CabletypeConfig.MaxDoubleValue = 0D;
            this.txtPg4_CabletypeConfig.MaxFloatValue = 0F;
            this.txtPg4_CabletypeConfig.MaxIntValue = 0;
            this.txtPg4_CabletypeConfig.MaxNumberOfDesimals = 0;
            this.txtPg4_CabletypeConfig.MaxValueSet = false;
            this.txtPg4_CabletypeConfig.MinDoubleValue = 0D;
            this.txtPg4_CabletypeConfig.MinFloatValue = 0F;
            this.txtPg4_CabletypeConfig.MinIntValue = 0;
            this.txtPg4_CabletypeConfig.MinValueSet = false;
            this.txtPg4_CabletypeConfig.Multiplier = 1D;
            this.txtPg4_CabletypeConfig.Name = "txtPg4_CabletypeConfig";
            this.txtPg4_CabletypeConfig.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg4_CabletypeConfig.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg4_CabletypeConfig.Size = new System.Drawing.Size(172, 20);
            this.txtPg4_CabletypeConfig.StringValue = "";
            this.txtPg4_CabletypeConfig.TabIndex = 193;
            this.txtPg4_CabletypeConfig.TabStop = false;
            this.txtPg4_CabletypeConfig.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txtPg4_CabletypeConfig.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.CableCableSpecification_FebEditValidating);
            this.txtPg4_CabletypeConfig.Enter += new System.EventHandler(this.CableCableSpesification_Enter);
            // 
            // txtPg4_Length
            // 
            this.txtPg4_Length.BackColor = System.Drawing.Color.White;
            this.txtPg4_Length.DoubleValue = 0D;
            this.txtPg4_Length.FloatValue = 0F;
            this.txtPg4_Length.ForeColor = System.Drawing.Color.Black;
            this.txtPg4_Length.IntegerValue = 0;
            this.txtPg4_Length.Location = new System.Drawing.Point(268, 315);
            this.txtPg4_Length.MaxDoubleValue = 0D;
            this.txtPg4_Length.MaxFloatValue = 0F;
            this.txtPg4_Length.MaxIntValue = 0;
            this.txtPg4_Length.MaxNumberOfDesimals = 2;
            this.txtPg4_Length.MaxValueSet = false;
            this.txtPg4_Length.MinDoubleValue = 0D;
            this.txtPg4_Length.MinFloatValue = 0F;
            this.txtPg4_Length.MinIntValue = 0;
            this.txtPg4_Length.MinValueSet = true;
            this.txtPg4_Length.Multiplier = 1D;
            this.txtPg4_Length.Name = "txtPg4_Length";
            this.txtPg4_Length.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg4_Length.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg4_Length.Size = new System.Drawing.Size(68, 20);
            this.txtPg4_Length.StringValue = "";
            this.txtPg4_Length.TabIndex = 190;
            this.txtPg4_Length.TabStop = false;
            this.txtPg4_Length.Text = "0";
            this.txtPg4_Length.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            this.txtPg4_Length.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.CableLength_FebEditValidating);
            this.txtPg4_Length.Enter += new System.EventHandler(this.CableLength_Enter);
            // 
            // txtPg4_UserCorrFactor
            // 
            this.txtPg4_UserCorrFactor.BackColor = System.Drawing.Color.White;
            this.txtPg4_UserCorrFactor.DoubleValue = 0D;
            this.txtPg4_UserCorrFactor.FloatValue = 0F;
            this.txtPg4_UserCorrFactor.ForeColor = System.Drawing.Color.Black;
            this.txtPg4_UserCorrFactor.IntegerValue = 0;
            this.txtPg4_UserCorrFactor.Location = new System.Drawing.Point(268, 289);
            this.txtPg4_UserCorrFactor.MaxDoubleValue = 2D;
            this.txtPg4_UserCorrFactor.MaxFloatValue = 0F;
            this.txtPg4_UserCorrFactor.MaxIntValue = 0;
            this.txtPg4_UserCorrFactor.MaxNumberOfDesimals = 2;
            this.txtPg4_UserCorrFactor.MaxValueSet = true;
            this.txtPg4_UserCorrFactor.MinDoubleValue = 0.50D;
            this.txtPg4_UserCorrFactor.MinFloatValue = 0F;
            this.txtPg4_UserCorrFactor.MinIntValue = 0;
            this.txtPg4_UserCorrFactor.MinValueSet = true;
            this.txtPg4_UserCorrFactor.Multiplier = 1D;
            this.txtPg4_UserCorrFactor.Name = "txtPg4_UserCorrFactor";
            this.txtPg4_UserCorrFactor.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg4_UserCorrFactor.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg4_UserCorrFactor.Size = new System.Drawing.Size(68, 20);
            this.txtPg4_UserCorrFactor.StringValue = "";
            this.txtPg4_UserCorrFactor.TabIndex = 188;
            this.txtPg4_UserCorrFactor.TabStop = false;
            this.txtPg4_UserCorrFactor.Text = "1";
            this.txtPg4_UserCorrFactor.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            this.txtPg4_UserCorrFactor.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.CableUserCorrectionFactor_FebEditValidating);
            // 
            // txtPg4_AmbTemp
            // 
            this.txtPg4_AmbTemp.BackColor = System.Drawing.Color.White;
            this.txtPg4_AmbTemp.DoubleValue = 0D;
            this.txtPg4_AmbTemp.FloatValue = 0F;
            this.txtPg4_AmbTemp.ForeColor = System.Drawing.Color.Black;
            this.txtPg4_AmbTemp.IntegerValue = 0;
            this.txtPg4_AmbTemp.Location = new System.Drawing.Point(268, 263);
            this.txtPg4_AmbTemp.MaxDoubleValue = 0D;
            this.txtPg4_AmbTemp.MaxFloatValue = 0F;
            this.txtPg4_AmbTemp.MaxIntValue = 0;
            this.txtPg4_AmbTemp.MaxNumberOfDesimals = 0;
            this.txtPg4_AmbTemp.MaxValueSet = false;
            this.txtPg4_AmbTemp.MinDoubleValue = 0D;
            this.txtPg4_AmbTemp.MinFloatValue = 0F;
            this.txtPg4_AmbTemp.MinIntValue = 0;
            this.txtPg4_AmbTemp.MinValueSet = false;
            this.txtPg4_AmbTemp.Multiplier = 1D;
            this.txtPg4_AmbTemp.Name = "txtPg4_AmbTemp";
            this.txtPg4_AmbTemp.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg4_AmbTemp.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg4_AmbTemp.Size = new System.Drawing.Size(68, 20);
            this.txtPg4_AmbTemp.StringValue = "";
            this.txtPg4_AmbTemp.TabIndex = 185;
            this.txtPg4_AmbTemp.TabStop = false;
            this.txtPg4_AmbTemp.Text = "0";
            this.txtPg4_AmbTemp.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            this.txtPg4_AmbTemp.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.CableAmbientTemperatur_FebEditValidating);
            // 
            // txtPg4_UnForLoad
            // 
            this.txtPg4_UnForLoad.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg4_UnForLoad.DoubleValue = 0D;
            this.txtPg4_UnForLoad.FloatValue = 0F;
            this.txtPg4_UnForLoad.ForeColor = System.Drawing.Color.Black;
            this.txtPg4_UnForLoad.IntegerValue = 0;
            this.txtPg4_UnForLoad.Location = new System.Drawing.Point(734, 338);
            this.txtPg4_UnForLoad.MaxDoubleValue = 0D;
            this.txtPg4_UnForLoad.MaxFloatValue = 0F;
            this.txtPg4_UnForLoad.MaxIntValue = 0;
            this.txtPg4_UnForLoad.MaxNumberOfDesimals = 1;
            this.txtPg4_UnForLoad.MaxValueSet = false;
            this.txtPg4_UnForLoad.MinDoubleValue = 0D;
            this.txtPg4_UnForLoad.MinFloatValue = 0F;
            this.txtPg4_UnForLoad.MinIntValue = 0;
            this.txtPg4_UnForLoad.MinValueSet = false;
            this.txtPg4_UnForLoad.Multiplier = 1D;
            this.txtPg4_UnForLoad.Name = "txtPg4_UnForLoad";
            this.txtPg4_UnForLoad.ReadOnly = true;
            this.txtPg4_UnForLoad.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg4_UnForLoad.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg4_UnForLoad.Size = new System.Drawing.Size(68, 20);
            this.txtPg4_UnForLoad.StringValue = "";
            this.txtPg4_UnForLoad.TabIndex = 182;
            this.txtPg4_UnForLoad.TabStop = false;
            this.txtPg4_UnForLoad.Text = "0";
            this.txtPg4_UnForLoad.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txtPg4_LossesInCable
            // 
            this.txtPg4_LossesInCable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg4_LossesInCable.DoubleValue = 0D;
            this.txtPg4_LossesInCable.FloatValue = 0F;
            this.txtPg4_LossesInCable.ForeColor = System.Drawing.Color.Black;
            this.txtPg4_LossesInCable.IntegerValue = 0;
            this.txtPg4_LossesInCable.Location = new System.Drawing.Point(734, 364);
            this.txtPg4_LossesInCable.MaxDoubleValue = 0D;
            this.txtPg4_LossesInCable.MaxFloatValue = 0F;
            this.txtPg4_LossesInCable.MaxIntValue = 0;
            this.txtPg4_LossesInCable.MaxNumberOfDesimals = 3;
            this.txtPg4_LossesInCable.MaxValueSet = false;
            this.txtPg4_LossesInCable.MinDoubleValue = 0D;
            this.txtPg4_LossesInCable.MinFloatValue = 0F;
            this.txtPg4_LossesInCable.MinIntValue = 0;
            this.txtPg4_LossesInCable.MinValueSet = false;
            this.txtPg4_LossesInCable.Multiplier = 1D;
            this.txtPg4_LossesInCable.Name = "txtPg4_LossesInCable";
            this.txtPg4_LossesInCable.ReadOnly = true;
            this.txtPg4_LossesInCable.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg4_LossesInCable.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg4_LossesInCable.Size = new System.Drawing.Size(68, 20);
            this.txtPg4_LossesInCable.StringValue = "";
            this.txtPg4_LossesInCable.TabIndex = 179;
            this.txtPg4_LossesInCable.TabStop = false;
            this.txtPg4_LossesInCable.Text = "0";
            this.txtPg4_LossesInCable.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txtPg4_VoltLoadTerminal
            // 
            this.txtPg4_VoltLoadTerminal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg4_VoltLoadTerminal.DoubleValue = 0D;
            this.txtPg4_VoltLoadTerminal.FloatValue = 0F;
            this.txtPg4_VoltLoadTerminal.ForeColor = System.Drawing.Color.Black;
            this.txtPg4_VoltLoadTerminal.IntegerValue = 0;
            this.txtPg4_VoltLoadTerminal.Location = new System.Drawing.Point(734, 312);
            this.txtPg4_VoltLoadTerminal.MaxDoubleValue = 0D;
            this.txtPg4_VoltLoadTerminal.MaxFloatValue = 0F;
            this.txtPg4_VoltLoadTerminal.MaxIntValue = 0;
            this.txtPg4_VoltLoadTerminal.MaxNumberOfDesimals = 1;
            this.txtPg4_VoltLoadTerminal.MaxValueSet = false;
            this.txtPg4_VoltLoadTerminal.MinDoubleValue = 0D;
            this.txtPg4_VoltLoadTerminal.MinFloatValue = 0F;
            this.txtPg4_VoltLoadTerminal.MinIntValue = 0;
            this.txtPg4_VoltLoadTerminal.MinValueSet = false;
            this.txtPg4_VoltLoadTerminal.Multiplier = 1D;
            this.txtPg4_VoltLoadTerminal.Name = "txtPg4_VoltLoadTerminal";
            this.txtPg4_VoltLoadTerminal.ReadOnly = true;
            this.txtPg4_VoltLoadTerminal.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg4_VoltLoadTerminal.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg4_VoltLoadTerminal.Size = new System.Drawing.Size(68, 20);
            this.txtPg4_VoltLoadTerminal.StringValue = "";
            this.txtPg4_VoltLoadTerminal.TabIndex = 176;
            this.txtPg4_VoltLoadTerminal.TabStop = false;
            this.txtPg4_VoltLoadTerminal.Text = "0";
            this.txtPg4_VoltLoadTerminal.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txtPg4_CircuitIb
            // 
            this.txtPg4_CircuitIb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg4_CircuitIb.DoubleValue = 0D;
            this.txtPg4_CircuitIb.FloatValue = 0F;
            this.txtPg4_CircuitIb.ForeColor = System.Drawing.Color.Black;
            this.txtPg4_CircuitIb.IntegerValue = 0;
            this.txtPg4_CircuitIb.Location = new System.Drawing.Point(734, 134);
            this.txtPg4_CircuitIb.MaxDoubleValue = 0D;
            this.txtPg4_CircuitIb.MaxFloatValue = 0F;
            this.txtPg4_CircuitIb.MaxIntValue = 0;
            this.txtPg4_CircuitIb.MaxNumberOfDesimals = 2;
            this.txtPg4_CircuitIb.MaxValueSet = false;
            this.txtPg4_CircuitIb.MinDoubleValue = 0D;
            this.txtPg4_CircuitIb.MinFloatValue = 0F;
            this.txtPg4_CircuitIb.MinIntValue = 0;
            this.txtPg4_CircuitIb.MinValueSet = false;
            this.txtPg4_CircuitIb.Multiplier = 1D;
            this.txtPg4_CircuitIb.Name = "txtPg4_CircuitIb";
            this.txtPg4_CircuitIb.ReadOnly = true;
            this.txtPg4_CircuitIb.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg4_CircuitIb.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg4_CircuitIb.Size = new System.Drawing.Size(68, 20);
            this.txtPg4_CircuitIb.StringValue = "";
            this.txtPg4_CircuitIb.TabIndex = 172;
            this.txtPg4_CircuitIb.TabStop = false;
            this.txtPg4_CircuitIb.Text = "0";
            this.txtPg4_CircuitIb.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txtPg4_CircuitIbMax
            // 
            this.txtPg4_CircuitIbMax.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg4_CircuitIbMax.DoubleValue = 0D;
            this.txtPg4_CircuitIbMax.FloatValue = 0F;
            this.txtPg4_CircuitIbMax.ForeColor = System.Drawing.Color.Black;
            this.txtPg4_CircuitIbMax.IntegerValue = 0;
            this.txtPg4_CircuitIbMax.Location = new System.Drawing.Point(734, 108);
            this.txtPg4_CircuitIbMax.MaxDoubleValue = 0D;
            this.txtPg4_CircuitIbMax.MaxFloatValue = 0F;
            this.txtPg4_CircuitIbMax.MaxIntValue = 0;
            this.txtPg4_CircuitIbMax.MaxNumberOfDesimals = 2;
            this.txtPg4_CircuitIbMax.MaxValueSet = false;
            this.txtPg4_CircuitIbMax.MinDoubleValue = 0D;
            this.txtPg4_CircuitIbMax.MinFloatValue = 0F;
            this.txtPg4_CircuitIbMax.MinIntValue = 0;
            this.txtPg4_CircuitIbMax.MinValueSet = false;
            this.txtPg4_CircuitIbMax.Multiplier = 1D;
            this.txtPg4_CircuitIbMax.Name = "txtPg4_CircuitIbMax";
            this.txtPg4_CircuitIbMax.ReadOnly = true;
            this.txtPg4_CircuitIbMax.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg4_CircuitIbMax.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg4_CircuitIbMax.Size = new System.Drawing.Size(68, 20);
            this.txtPg4_CircuitIbMax.StringValue = "";
            this.txtPg4_CircuitIbMax.TabIndex = 169;
            this.txtPg4_CircuitIbMax.TabStop = false;
            this.txtPg4_CircuitIbMax.Text = "0";
            this.txtPg4_CircuitIbMax.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txtPg4_CircuitIz
            // 
            this.txtPg4_CircuitIz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg4_CircuitIz.DoubleValue = 0D;
            this.txtPg4_CircuitIz.FloatValue = 0F;
            this.txtPg4_CircuitIz.ForeColor = System.Drawing.Color.Black;
            this.txtPg4_CircuitIz.IntegerValue = 0;
            this.txtPg4_CircuitIz.Location = new System.Drawing.Point(734, 82);
            this.txtPg4_CircuitIz.MaxDoubleValue = 0D;
            this.txtPg4_CircuitIz.MaxFloatValue = 0F;
            this.txtPg4_CircuitIz.MaxIntValue = 0;
            this.txtPg4_CircuitIz.MaxNumberOfDesimals = 2;
            this.txtPg4_CircuitIz.MaxValueSet = false;
            this.txtPg4_CircuitIz.MinDoubleValue = 0D;
            this.txtPg4_CircuitIz.MinFloatValue = 0F;
            this.txtPg4_CircuitIz.MinIntValue = 0;
            this.txtPg4_CircuitIz.MinValueSet = false;
            this.txtPg4_CircuitIz.Multiplier = 1D;
            this.txtPg4_CircuitIz.Name = "txtPg4_CircuitIz";
            this.txtPg4_CircuitIz.ReadOnly = true;
            this.txtPg4_CircuitIz.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg4_CircuitIz.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg4_CircuitIz.Size = new System.Drawing.Size(68, 20);
            this.txtPg4_CircuitIz.StringValue = "";
            this.txtPg4_CircuitIz.TabIndex = 166;
            this.txtPg4_CircuitIz.TabStop = false;
            this.txtPg4_CircuitIz.Text = "0";
            this.txtPg4_CircuitIz.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txtPg4_RefDesignation
            // 
            this.txtPg4_RefDesignation.BackColor = System.Drawing.Color.White;
            this.txtPg4_RefDesignation.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPg4_RefDesignation.DoubleValue = 0D;
            this.txtPg4_RefDesignation.FloatValue = 0F;
            this.txtPg4_RefDesignation.ForeColor = System.Drawing.Color.Black;
            this.txtPg4_RefDesignation.IntegerValue = 0;
            this.txtPg4_RefDesignation.Location = new System.Drawing.Point(343, 46);
            this.txtPg4_RefDesignation.MaxDoubleValue = 0D;
            this.txtPg4_RefDesignation.MaxFloatValue = 0F;
            this.txtPg4_RefDesignation.MaxIntValue = 0;
            this.txtPg4_RefDesignation.MaxLength = 30;
            this.txtPg4_RefDesignation.MaxNumberOfDesimals = 0;
            this.txtPg4_RefDesignation.MaxValueSet = false;
            this.txtPg4_RefDesignation.MinDoubleValue = 0D;
            this.txtPg4_RefDesignation.MinFloatValue = 0F;
            this.txtPg4_RefDesignation.MinIntValue = 0;
            this.txtPg4_RefDesignation.MinValueSet = false;
            this.txtPg4_RefDesignation.Multiplier = 1D;
            this.txtPg4_RefDesignation.Name = "txtPg4_RefDesignation";
            this.txtPg4_RefDesignation.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg4_RefDesignation.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg4_RefDesignation.Size = new System.Drawing.Size(244, 20);
            this.txtPg4_RefDesignation.StringValue = "123456789012345678901234567890";
            this.txtPg4_RefDesignation.TabIndex = 150;
            this.txtPg4_RefDesignation.TabStop = false;
            this.txtPg4_RefDesignation.Text = "123456789012345678901234567890";
            this.txtPg4_RefDesignation.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txtPg4_RefDesignation.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.CableReferenceDesignation_FebEditValidating);
            // 
            // Pg5_Cable_FEB91
            // 
            this.Pg5_Cable_FEB91.Controls.Add(this.txtPg5_MissingData);
            this.Pg5_Cable_FEB91.Controls.Add(this.btnPg5_Data);
            this.Pg5_Cable_FEB91.Controls.Add(this.btnPg5_SelCable);
            this.Pg5_Cable_FEB91.Controls.Add(this.lblPg5_CabletypeConfig);
            this.Pg5_Cable_FEB91.Controls.Add(this.lblPg5_NoOfParallelCircuits);
            this.Pg5_Cable_FEB91.Controls.Add(this.cboPg5_Manufacturer);
            this.Pg5_Cable_FEB91.Controls.Add(this.lblPg5_Manufacturer);
            this.Pg5_Cable_FEB91.Controls.Add(this.lblPg5_BusbarType);
            this.Pg5_Cable_FEB91.Controls.Add(this.lblPg5_Length);
            this.Pg5_Cable_FEB91.Controls.Add(this.lblPg5_Length_Unit);
            this.Pg5_Cable_FEB91.Controls.Add(this.lblPg5_UserCorrFactor);
            this.Pg5_Cable_FEB91.Controls.Add(this.lblPg5_AmbTemp);
            this.Pg5_Cable_FEB91.Controls.Add(this.lblPg5_AmbTemp_Unit);
            this.Pg5_Cable_FEB91.Controls.Add(this.lblPg5_UnForLoad);
            this.Pg5_Cable_FEB91.Controls.Add(this.lblPg5_UnForLoad_Unit);
            this.Pg5_Cable_FEB91.Controls.Add(this.lblPg5_LossesInCable);
            this.Pg5_Cable_FEB91.Controls.Add(this.lblPg5_LossesInCable_Unit);
            this.Pg5_Cable_FEB91.Controls.Add(this.lblPg5_VoltLoadTerminal);
            this.Pg5_Cable_FEB91.Controls.Add(this.lblPg5_VoltLoadTerminal_Unit);
            this.Pg5_Cable_FEB91.Controls.Add(this.grpPg5_VoltageDrop);
            this.Pg5_Cable_FEB91.Controls.Add(this.lblPg5_CircuitIb);
            this.Pg5_Cable_FEB91.Controls.Add(this.lblPg5_CircuitIb_Unit);
            this.Pg5_Cable_FEB91.Controls.Add(this.lblPg5_CircuitIz);
            this.Pg5_Cable_FEB91.Controls.Add(this.lblPg5_CircuitIz_Unit);
            this.Pg5_Cable_FEB91.Controls.Add(this.grpPg5_RIM);
            this.Pg5_Cable_FEB91.Controls.Add(this.lblPg5_RefDesignation);
            this.Pg5_Cable_FEB91.Controls.Add(this.txtPg5_CabletypeConfig);
            this.Pg5_Cable_FEB91.Controls.Add(this.txtPg5_NoOfParallelCircuits);
            this.Pg5_Cable_FEB91.Controls.Add(this.btnPg5_SelBusbar);
            this.Pg5_Cable_FEB91.Controls.Add(this.txtPg5_BusbarType);
            this.Pg5_Cable_FEB91.Controls.Add(this.txtPg5_Length);
            this.Pg5_Cable_FEB91.Controls.Add(this.txtPg5_UserCorrFactor);
            this.Pg5_Cable_FEB91.Controls.Add(this.txtPg5_AmbTemp);
            this.Pg5_Cable_FEB91.Controls.Add(this.txtPg5_UnForLoad);
            this.Pg5_Cable_FEB91.Controls.Add(this.txtPg5_LossesInCable);
            this.Pg5_Cable_FEB91.Controls.Add(this.txtPg5_VoltLoadTerminal);
            this.Pg5_Cable_FEB91.Controls.Add(this.txtPg5_CircuitIb);
            this.Pg5_Cable_FEB91.Controls.Add(this.txtPg5_CircuitIz);
            this.Pg5_Cable_FEB91.Controls.Add(this.txtPg5_RefDesignation);
            this.Pg5_Cable_FEB91.Location = new System.Drawing.Point(4, 4);
            this.Pg5_Cable_FEB91.Name = "Pg5_Cable_FEB91";
            this.Pg5_Cable_FEB91.Padding = new System.Windows.Forms.Padding(3);
            this.Pg5_Cable_FEB91.Size = new System.Drawing.Size(961, 597);
            this.Pg5_Cable_FEB91.TabIndex = 4;
            this.Pg5_Cable_FEB91.Text = "Pg5";
            this.Pg5_Cable_FEB91.UseVisualStyleBackColor = true;
            // 
            // txtPg5_MissingData
            // 
            this.txtPg5_MissingData.BackColor = System.Drawing.Color.Red;
            this.txtPg5_MissingData.DoubleValue = 0D;
            this.txtPg5_MissingData.FloatValue = 0F;
            this.txtPg5_MissingData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPg5_MissingData.ForeColor = System.Drawing.Color.White;
            this.txtPg5_MissingData.IntegerValue = 0;
            this.txtPg5_MissingData.Location = new System.Drawing.Point(6, 572);
            this.txtPg5_MissingData.MaxDoubleValue = 0D;
            this.txtPg5_MissingData.MaxFloatValue = 0F;
            this.txtPg5_MissingData.MaxIntValue = 0;
            this.txtPg5_MissingData.MaxLength = 10;
            this.txtPg5_MissingData.MaxNumberOfDesimals = 0;
            this.txtPg5_MissingData.MaxValueSet = false;
            this.txtPg5_MissingData.MinDoubleValue = 0D;
            this.txtPg5_MissingData.MinFloatValue = 0F;
            this.txtPg5_MissingData.MinIntValue = 0;
            this.txtPg5_MissingData.MinValueSet = false;
            this.txtPg5_MissingData.Multiplier = 1D;
            this.txtPg5_MissingData.Name = "txtPg5_MissingData";
            this.txtPg5_MissingData.ReadOnly = true;
            this.txtPg5_MissingData.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg5_MissingData.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg5_MissingData.Size = new System.Drawing.Size(949, 20);
            this.txtPg5_MissingData.StringValue = "";
            this.txtPg5_MissingData.TabIndex = 381;
            this.txtPg5_MissingData.TabStop = false;
            this.txtPg5_MissingData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPg5_MissingData.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txtPg5_MissingData.Visible = false;
            // 
            // btnPg5_Data
            // 
            this.btnPg5_Data.BackColor = System.Drawing.SystemColors.Control;
            this.btnPg5_Data.Location = new System.Drawing.Point(445, 360);
            this.btnPg5_Data.Name = "btnPg5_Data";
            this.btnPg5_Data.Size = new System.Drawing.Size(53, 20);
            this.btnPg5_Data.TabIndex = 313;
            this.btnPg5_Data.TabStop = false;
            this.btnPg5_Data.Text = "Data";
            this.btnPg5_Data.UseVisualStyleBackColor = true;
            this.btnPg5_Data.Click += new System.EventHandler(this.CableBtsData_Click);
            // 
            // btnPg5_SelCable
            // 
            this.btnPg5_SelCable.BackColor = System.Drawing.SystemColors.Control;
            this.btnPg5_SelCable.Location = new System.Drawing.Point(267, 333);
            this.btnPg5_SelCable.Name = "btnPg5_SelCable";
            this.btnPg5_SelCable.Size = new System.Drawing.Size(172, 21);
            this.btnPg5_SelCable.TabIndex = 312;
            this.btnPg5_SelCable.TabStop = false;
            this.btnPg5_SelCable.Text = "Select cable";
            this.btnPg5_SelCable.UseVisualStyleBackColor = true;
            this.btnPg5_SelCable.Click += new System.EventHandler(this.CableSelectCable_Click);
            // 
            // lblPg5_CabletypeConfig
            // 
            this.lblPg5_CabletypeConfig.AutoSize = true;
            this.lblPg5_CabletypeConfig.Location = new System.Drawing.Point(59, 363);
            this.lblPg5_CabletypeConfig.Name = "lblPg5_CabletypeConfig";
            this.lblPg5_CabletypeConfig.Size = new System.Drawing.Size(123, 13);
            this.lblPg5_CabletypeConfig.TabIndex = 241;
            this.lblPg5_CabletypeConfig.Text = "Cabletype/-configuration";
            // 
            // lblPg5_NoOfParallelCircuits
            // 
            this.lblPg5_NoOfParallelCircuits.AutoSize = true;
            this.lblPg5_NoOfParallelCircuits.Location = new System.Drawing.Point(59, 214);
            this.lblPg5_NoOfParallelCircuits.Name = "lblPg5_NoOfParallelCircuits";
            this.lblPg5_NoOfParallelCircuits.Size = new System.Drawing.Size(128, 13);
            this.lblPg5_NoOfParallelCircuits.TabIndex = 239;
            this.lblPg5_NoOfParallelCircuits.Text = "Number of parallel circuits";
            // 
            // cboPg5_Manufacturer
            // 
            this.cboPg5_Manufacturer.DataSource = null;
            this.cboPg5_Manufacturer.DisplayMember = "";
            this.cboPg5_Manufacturer.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboPg5_Manufacturer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPg5_Manufacturer.FormattingEnabled = true;
            this.cboPg5_Manufacturer.Location = new System.Drawing.Point(62, 333);
            this.cboPg5_Manufacturer.Name = "cboPg5_Manufacturer";
            this.cboPg5_Manufacturer.SelectedIndex = -1;
            this.cboPg5_Manufacturer.SelectedItem = null;
            this.cboPg5_Manufacturer.SelectedValue = null;
            this.cboPg5_Manufacturer.Size = new System.Drawing.Size(172, 21);
            this.cboPg5_Manufacturer.TabIndex = 237;
            this.cboPg5_Manufacturer.TabStop = false;
            this.cboPg5_Manufacturer.ValueMember = "";
            this.cboPg5_Manufacturer.SelectionChangeCommitted += new System.EventHandler(this.CableManufacturer_SelectionChangeCommitted);
            // 
            // lblPg5_Manufacturer
            // 
            this.lblPg5_Manufacturer.AutoSize = true;
            this.lblPg5_Manufacturer.Location = new System.Drawing.Point(60, 315);
            this.lblPg5_Manufacturer.Name = "lblPg5_Manufacturer";
            this.lblPg5_Manufacturer.Size = new System.Drawing.Size(70, 13);
            this.lblPg5_Manufacturer.TabIndex = 236;
            this.lblPg5_Manufacturer.Text = "Manufacturer";
            // 
            // lblPg5_BusbarType
            // 
            this.lblPg5_BusbarType.AutoSize = true;
            this.lblPg5_BusbarType.Location = new System.Drawing.Point(59, 389);
            this.lblPg5_BusbarType.Name = "lblPg5_BusbarType";
            this.lblPg5_BusbarType.Size = new System.Drawing.Size(63, 13);
            this.lblPg5_BusbarType.TabIndex = 234;
            this.lblPg5_BusbarType.Text = "Busbar type";
            // 
            // lblPg5_Length
            // 
            this.lblPg5_Length.AutoSize = true;
            this.lblPg5_Length.Location = new System.Drawing.Point(59, 266);
            this.lblPg5_Length.Name = "lblPg5_Length";
            this.lblPg5_Length.Size = new System.Drawing.Size(40, 13);
            this.lblPg5_Length.TabIndex = 230;
            this.lblPg5_Length.Text = "Length";
            // 
            // lblPg5_Length_Unit
            // 
            this.lblPg5_Length_Unit.AutoSize = true;
            this.lblPg5_Length_Unit.Location = new System.Drawing.Point(337, 266);
            this.lblPg5_Length_Unit.Name = "lblPg5_Length_Unit";
            this.lblPg5_Length_Unit.Size = new System.Drawing.Size(15, 13);
            this.lblPg5_Length_Unit.TabIndex = 229;
            this.lblPg5_Length_Unit.Text = "m";
            // 
            // lblPg5_UserCorrFactor
            // 
            this.lblPg5_UserCorrFactor.AutoSize = true;
            this.lblPg5_UserCorrFactor.Location = new System.Drawing.Point(59, 240);
            this.lblPg5_UserCorrFactor.Name = "lblPg5_UserCorrFactor";
            this.lblPg5_UserCorrFactor.Size = new System.Drawing.Size(109, 13);
            this.lblPg5_UserCorrFactor.TabIndex = 227;
            this.lblPg5_UserCorrFactor.Text = "User correction factor";
            // 
            // lblPg5_AmbTemp
            // 
            this.lblPg5_AmbTemp.AutoSize = true;
            this.lblPg5_AmbTemp.Location = new System.Drawing.Point(59, 188);
            this.lblPg5_AmbTemp.Name = "lblPg5_AmbTemp";
            this.lblPg5_AmbTemp.Size = new System.Drawing.Size(104, 13);
            this.lblPg5_AmbTemp.TabIndex = 225;
            this.lblPg5_AmbTemp.Text = "Ambient temperature";
            // 
            // lblPg5_AmbTemp_Unit
            // 
            this.lblPg5_AmbTemp_Unit.AutoSize = true;
            this.lblPg5_AmbTemp_Unit.Location = new System.Drawing.Point(337, 188);
            this.lblPg5_AmbTemp_Unit.Name = "lblPg5_AmbTemp_Unit";
            this.lblPg5_AmbTemp_Unit.Size = new System.Drawing.Size(18, 13);
            this.lblPg5_AmbTemp_Unit.TabIndex = 224;
            this.lblPg5_AmbTemp_Unit.Text = "°C";
            // 
            // lblPg5_UnForLoad
            // 
            this.lblPg5_UnForLoad.AutoSize = true;
            this.lblPg5_UnForLoad.Location = new System.Drawing.Point(526, 341);
            this.lblPg5_UnForLoad.Name = "lblPg5_UnForLoad";
            this.lblPg5_UnForLoad.Size = new System.Drawing.Size(77, 13);
            this.lblPg5_UnForLoad.TabIndex = 222;
            this.lblPg5_UnForLoad.Text = "Un for the load";
            // 
            // lblPg5_UnForLoad_Unit
            // 
            this.lblPg5_UnForLoad_Unit.AutoSize = true;
            this.lblPg5_UnForLoad_Unit.Location = new System.Drawing.Point(803, 341);
            this.lblPg5_UnForLoad_Unit.Name = "lblPg5_UnForLoad_Unit";
            this.lblPg5_UnForLoad_Unit.Size = new System.Drawing.Size(14, 13);
            this.lblPg5_UnForLoad_Unit.TabIndex = 221;
            this.lblPg5_UnForLoad_Unit.Text = "V";
            // 
            // lblPg5_LossesInCable
            // 
            this.lblPg5_LossesInCable.AutoSize = true;
            this.lblPg5_LossesInCable.Location = new System.Drawing.Point(526, 367);
            this.lblPg5_LossesInCable.Name = "lblPg5_LossesInCable";
            this.lblPg5_LossesInCable.Size = new System.Drawing.Size(117, 13);
            this.lblPg5_LossesInCable.TabIndex = 219;
            this.lblPg5_LossesInCable.Text = "Losses in cable/busbar";
            // 
            // lblPg5_LossesInCable_Unit
            // 
            this.lblPg5_LossesInCable_Unit.AutoSize = true;
            this.lblPg5_LossesInCable_Unit.Location = new System.Drawing.Point(803, 367);
            this.lblPg5_LossesInCable_Unit.Name = "lblPg5_LossesInCable_Unit";
            this.lblPg5_LossesInCable_Unit.Size = new System.Drawing.Size(24, 13);
            this.lblPg5_LossesInCable_Unit.TabIndex = 218;
            this.lblPg5_LossesInCable_Unit.Text = "kW";
            // 
            // lblPg5_VoltLoadTerminal
            // 
            this.lblPg5_VoltLoadTerminal.AutoSize = true;
        }
    }
}
