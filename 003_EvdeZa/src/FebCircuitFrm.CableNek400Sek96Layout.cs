/*
 * Sets layout, limits and handlers for cable-page controls; correction factor bounded 0.5–2.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FebGui.WinForms;

namespace EvdeZa
{
    public partial class FebCircuitFrm
    {
        private void InitializeComponentPart13()
        {
            // txtPg6_RefDesignation
            // 
            this.txtPg6_RefDesignation.MaxValueSet = false;
            this.txtPg6_RefDesignation.MinDoubleValue = 0D;
            this.txtPg6_RefDesignation.MinFloatValue = 0F;
            this.txtPg6_RefDesignation.MinIntValue = 0;
            this.txtPg6_RefDesignation.MinValueSet = false;
            this.txtPg6_RefDesignation.Multiplier = 1D;
            this.txtPg6_RefDesignation.Name = "txtPg6_RefDesignation";
            this.txtPg6_RefDesignation.ReadOnlyColour = FebEditColourType.Normal;
            this.txtPg6_RefDesignation.Size = new System.Drawing.Size(244, 20);
            this.txtPg6_RefDesignation.StringValue = "1";
            this.txtPg6_RefDesignation.TabIndex = 244;
            this.txtPg6_RefDesignation.TabStop = false;
            this.txtPg6_RefDesignation.Text = "1";
            this.txtPg6_RefDesignation.ValueType = FebEditValueType.StringValue;
            this.txtPg6_RefDesignation.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.CableReferenceDesignation_FebEditValidating);
            // 
            // picPg6_ArmourBmp
            // 
            this.picPg6_ArmourBmp.BackColor = System.Drawing.Color.Transparent;
            this.picPg6_ArmourBmp.Location = new System.Drawing.Point(283, 440);
            this.picPg6_ArmourBmp.Name = "picPg6_ArmourBmp";
            this.picPg6_ArmourBmp.Size = new System.Drawing.Size(117, 91);
            this.picPg6_ArmourBmp.TabIndex = 296;
            this.picPg6_ArmourBmp.TabStop = false;
            // 
            // Pg7_Cable_SEK96
            // 
            this.Pg7_Cable_SEK96.Controls.Add(this.txtPg7_MissingData);
            this.Pg7_Cable_SEK96.Controls.Add(this.btnPg7_Data);
            this.Pg7_Cable_SEK96.Controls.Add(this.btnPg7_SelCable);
            this.Pg7_Cable_SEK96.Controls.Add(this.lblPg7_CabletypeConfig);
            this.Pg7_Cable_SEK96.Controls.Add(this.cboPg7_Manufacturer);
            this.Pg7_Cable_SEK96.Controls.Add(this.lblPg7_Manufacturer);
            this.Pg7_Cable_SEK96.Controls.Add(this.lblPg7_BusbarType);
            this.Pg7_Cable_SEK96.Controls.Add(this.lblPg7_Length);
            this.Pg7_Cable_SEK96.Controls.Add(this.lblPg7_Length_Unit);
            this.Pg7_Cable_SEK96.Controls.Add(this.lblPg7_UserCorrFactor);
            this.Pg7_Cable_SEK96.Controls.Add(this.lblPg7_AmbTemp);
            this.Pg7_Cable_SEK96.Controls.Add(this.lblPg7_AmbTemp_Unit);
            this.Pg7_Cable_SEK96.Controls.Add(this.lblPg7_UnForLoad);
            this.Pg7_Cable_SEK96.Controls.Add(this.lblPg7_UnForLoad_Unit);
            this.Pg7_Cable_SEK96.Controls.Add(this.lblPg7_LossesInCable);
            this.Pg7_Cable_SEK96.Controls.Add(this.lblPg7_LossesInCable_Unit);
            this.Pg7_Cable_SEK96.Controls.Add(this.lblPg7_VoltLoadTerminal);
            this.Pg7_Cable_SEK96.Controls.Add(this.lblPg7_VoltLoadTerminal_Unit);
            this.Pg7_Cable_SEK96.Controls.Add(this.grpPg7_VoltageDrop);
            this.Pg7_Cable_SEK96.Controls.Add(this.lblPg7_CircuitIb);
            this.Pg7_Cable_SEK96.Controls.Add(this.lblPg7_CircuitIb_Unit);
            this.Pg7_Cable_SEK96.Controls.Add(this.lblPg7_CircuitIz);
            this.Pg7_Cable_SEK96.Controls.Add(this.lblPg7_CircuitIz_Unit);
            this.Pg7_Cable_SEK96.Controls.Add(this.grpPg7_RIM);
            this.Pg7_Cable_SEK96.Controls.Add(this.lblPg7_RefDesignation);
            this.Pg7_Cable_SEK96.Controls.Add(this.txtPg7_CabletypeConfig);
            this.Pg7_Cable_SEK96.Controls.Add(this.btnPg7_SelBusbar);
            this.Pg7_Cable_SEK96.Controls.Add(this.txtPg7_BusbarType);
            this.Pg7_Cable_SEK96.Controls.Add(this.txtPg7_Length);
            this.Pg7_Cable_SEK96.Controls.Add(this.txtPg7_UserCorrFactor);
            this.Pg7_Cable_SEK96.Controls.Add(this.txtPg7_AmbTemp);
            this.Pg7_Cable_SEK96.Controls.Add(this.txtPg7_UnForLoad);
            this.Pg7_Cable_SEK96.Controls.Add(this.txtPg7_LossesInCable);
            this.Pg7_Cable_SEK96.Controls.Add(this.txtPg7_VoltLoadTerminal);
            this.Pg7_Cable_SEK96.Controls.Add(this.txtPg7_CircuitIb);
            this.Pg7_Cable_SEK96.Controls.Add(this.txtPg7_CircuitIz);
            this.Pg7_Cable_SEK96.Controls.Add(this.txtPg7_RefDesignation);
            this.Pg7_Cable_SEK96.Location = new System.Drawing.Point(4, 4);
            this.Pg7_Cable_SEK96.Name = "Pg7_Cable_SEK96";
            this.Pg7_Cable_SEK96.Padding = new System.Windows.Forms.Padding(3);
            this.Pg7_Cable_SEK96.Size = new System.Drawing.Size(961, 597);
            this.Pg7_Cable_SEK96.TabIndex = 6;
            this.Pg7_Cable_SEK96.Text = "Pg7";
            this.Pg7_Cable_SEK96.UseVisualStyleBackColor = true;
            // 
            // txtPg7_MissingData
            // 
            this.txtPg7_MissingData.BackColor = System.Drawing.Color.Red;
            this.txtPg7_MissingData.DoubleValue = 0D;
            this.txtPg7_MissingData.FloatValue = 0F;
            this.txtPg7_MissingData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPg7_MissingData.ForeColor = System.Drawing.Color.White;
            this.txtPg7_MissingData.IntegerValue = 0;
            this.txtPg7_MissingData.Location = new System.Drawing.Point(6, 572);
            this.txtPg7_MissingData.MaxDoubleValue = 0D;
            this.txtPg7_MissingData.MaxFloatValue = 0F;
            this.txtPg7_MissingData.MaxIntValue = 0;
            this.txtPg7_MissingData.MaxLength = 10;
            this.txtPg7_MissingData.MaxNumberOfDesimals = 0;
            this.txtPg7_MissingData.MaxValueSet = false;
            this.txtPg7_MissingData.MinDoubleValue = 0D;
            this.txtPg7_MissingData.MinFloatValue = 0F;
            this.txtPg7_MissingData.MinIntValue = 0;
            this.txtPg7_MissingData.MinValueSet = false;
            this.txtPg7_MissingData.Multiplier = 1D;
            this.txtPg7_MissingData.Name = "txtPg7_MissingData";
            this.txtPg7_MissingData.ReadOnly = true;
            this.txtPg7_MissingData.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Red;
            this.txtPg7_MissingData.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg7_MissingData.Size = new System.Drawing.Size(949, 20);
            this.txtPg7_MissingData.StringValue = "";
            this.txtPg7_MissingData.TabIndex = 382;
            this.txtPg7_MissingData.TabStop = false;
            this.txtPg7_MissingData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPg7_MissingData.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txtPg7_MissingData.Visible = false;
            // 
            // btnPg7_Data
            // 
            this.btnPg7_Data.BackColor = System.Drawing.SystemColors.Control;
            this.btnPg7_Data.Location = new System.Drawing.Point(458, 472);
            this.btnPg7_Data.Name = "btnPg7_Data";
            this.btnPg7_Data.Size = new System.Drawing.Size(53, 20);
            this.btnPg7_Data.TabIndex = 313;
            this.btnPg7_Data.TabStop = false;
            this.btnPg7_Data.Text = "Data";
            this.btnPg7_Data.UseVisualStyleBackColor = true;
            this.btnPg7_Data.Click += new System.EventHandler(this.CableBtsData_Click);
            // 
            // btnPg7_SelCable
            // 
            this.btnPg7_SelCable.BackColor = System.Drawing.SystemColors.Control;
            this.btnPg7_SelCable.Location = new System.Drawing.Point(280, 442);
            this.btnPg7_SelCable.Name = "btnPg7_SelCable";
            this.btnPg7_SelCable.Size = new System.Drawing.Size(172, 21);
            this.btnPg7_SelCable.TabIndex = 312;
            this.btnPg7_SelCable.TabStop = false;
            this.btnPg7_SelCable.Text = "Select cable";
            this.btnPg7_SelCable.UseVisualStyleBackColor = true;
            this.btnPg7_SelCable.Click += new System.EventHandler(this.CableSelectCable_Click);
            // 
            // lblPg7_CabletypeConfig
            // 
            this.lblPg7_CabletypeConfig.AutoSize = true;
            this.lblPg7_CabletypeConfig.Location = new System.Drawing.Point(73, 475);
            this.lblPg7_CabletypeConfig.Name = "lblPg7_CabletypeConfig";
            this.lblPg7_CabletypeConfig.Size = new System.Drawing.Size(123, 13);
            this.lblPg7_CabletypeConfig.TabIndex = 278;
            this.lblPg7_CabletypeConfig.Text = "Cabletype/-configuration";
            // 
            // cboPg7_Manufacturer
            // 
            this.cboPg7_Manufacturer.DataSource = null;
            this.cboPg7_Manufacturer.DisplayMember = "";
            this.cboPg7_Manufacturer.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboPg7_Manufacturer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPg7_Manufacturer.FormattingEnabled = true;
            this.cboPg7_Manufacturer.Location = new System.Drawing.Point(76, 442);
            this.cboPg7_Manufacturer.Name = "cboPg7_Manufacturer";
            this.cboPg7_Manufacturer.SelectedIndex = -1;
            this.cboPg7_Manufacturer.SelectedItem = null;
            this.cboPg7_Manufacturer.SelectedValue = null;
            this.cboPg7_Manufacturer.Size = new System.Drawing.Size(172, 21);
            this.cboPg7_Manufacturer.TabIndex = 274;
            this.cboPg7_Manufacturer.TabStop = false;
            this.cboPg7_Manufacturer.ValueMember = "";
            this.cboPg7_Manufacturer.SelectionChangeCommitted += new System.EventHandler(this.CableManufacturer_SelectionChangeCommitted);
            // 
            // lblPg7_Manufacturer
            // 
            this.lblPg7_Manufacturer.AutoSize = true;
            this.lblPg7_Manufacturer.Location = new System.Drawing.Point(72, 426);
            this.lblPg7_Manufacturer.Name = "lblPg7_Manufacturer";
            this.lblPg7_Manufacturer.Size = new System.Drawing.Size(70, 13);
            this.lblPg7_Manufacturer.TabIndex = 273;
            this.lblPg7_Manufacturer.Text = "Manufacturer";
            // 
            // lblPg7_BusbarType
            // 
            this.lblPg7_BusbarType.AutoSize = true;
            this.lblPg7_BusbarType.Location = new System.Drawing.Point(73, 507);
            this.lblPg7_BusbarType.Name = "lblPg7_BusbarType";
            this.lblPg7_BusbarType.Size = new System.Drawing.Size(63, 13);
            this.lblPg7_BusbarType.TabIndex = 271;
            this.lblPg7_BusbarType.Text = "Busbar type";
            // 
            // lblPg7_Length
            // 
            this.lblPg7_Length.AutoSize = true;
            this.lblPg7_Length.Location = new System.Drawing.Point(73, 397);
            this.lblPg7_Length.Name = "lblPg7_Length";
            this.lblPg7_Length.Size = new System.Drawing.Size(40, 13);
            this.lblPg7_Length.TabIndex = 269;
            this.lblPg7_Length.Text = "Length";
            // 
            // lblPg7_Length_Unit
            // 
            this.lblPg7_Length_Unit.AutoSize = true;
            this.lblPg7_Length_Unit.Location = new System.Drawing.Point(349, 397);
            this.lblPg7_Length_Unit.Name = "lblPg7_Length_Unit";
            this.lblPg7_Length_Unit.Size = new System.Drawing.Size(15, 13);
            this.lblPg7_Length_Unit.TabIndex = 268;
            this.lblPg7_Length_Unit.Text = "m";
            // 
            // lblPg7_UserCorrFactor
            // 
            this.lblPg7_UserCorrFactor.AutoSize = true;
            this.lblPg7_UserCorrFactor.Location = new System.Drawing.Point(72, 371);
            this.lblPg7_UserCorrFactor.Name = "lblPg7_UserCorrFactor";
            this.lblPg7_UserCorrFactor.Size = new System.Drawing.Size(109, 13);
            this.lblPg7_UserCorrFactor.TabIndex = 266;
            this.lblPg7_UserCorrFactor.Text = "User correction factor";
            // 
            // lblPg7_AmbTemp
            // 
            this.lblPg7_AmbTemp.AutoSize = true;
            this.lblPg7_AmbTemp.Location = new System.Drawing.Point(72, 345);
            this.lblPg7_AmbTemp.Name = "lblPg7_AmbTemp";
            this.lblPg7_AmbTemp.Size = new System.Drawing.Size(104, 13);
            this.lblPg7_AmbTemp.TabIndex = 264;
            this.lblPg7_AmbTemp.Text = "Ambient temperature";
            // 
            // lblPg7_AmbTemp_Unit
            // 
            this.lblPg7_AmbTemp_Unit.AutoSize = true;
            this.lblPg7_AmbTemp_Unit.Location = new System.Drawing.Point(350, 345);
            this.lblPg7_AmbTemp_Unit.Name = "lblPg7_AmbTemp_Unit";
            this.lblPg7_AmbTemp_Unit.Size = new System.Drawing.Size(18, 13);
            this.lblPg7_AmbTemp_Unit.TabIndex = 263;
            this.lblPg7_AmbTemp_Unit.Text = "°C";
            // 
            // lblPg7_UnForLoad
            // 
            this.lblPg7_UnForLoad.AutoSize = true;
            this.lblPg7_UnForLoad.Location = new System.Drawing.Point(539, 316);
            this.lblPg7_UnForLoad.Name = "lblPg7_UnForLoad";
            this.lblPg7_UnForLoad.Size = new System.Drawing.Size(77, 13);
            this.lblPg7_UnForLoad.TabIndex = 261;
            this.lblPg7_UnForLoad.Text = "Un for the load";
            // 
            // lblPg7_UnForLoad_Unit
            // 
            this.lblPg7_UnForLoad_Unit.AutoSize = true;
            this.lblPg7_UnForLoad_Unit.Location = new System.Drawing.Point(817, 316);
            this.lblPg7_UnForLoad_Unit.Name = "lblPg7_UnForLoad_Unit";
            this.lblPg7_UnForLoad_Unit.Size = new System.Drawing.Size(14, 13);
            this.lblPg7_UnForLoad_Unit.TabIndex = 260;
            this.lblPg7_UnForLoad_Unit.Text = "V";
            // 
            // lblPg7_LossesInCable
            // 
            this.lblPg7_LossesInCable.AutoSize = true;
            this.lblPg7_LossesInCable.Location = new System.Drawing.Point(539, 342);
            this.lblPg7_LossesInCable.Name = "lblPg7_LossesInCable";
            this.lblPg7_LossesInCable.Size = new System.Drawing.Size(117, 13);
            this.lblPg7_LossesInCable.TabIndex = 258;
            this.lblPg7_LossesInCable.Text = "Losses in cable/busbar";
            // 
            // lblPg7_LossesInCable_Unit
            // 
            this.lblPg7_LossesInCable_Unit.AutoSize = true;
            this.lblPg7_LossesInCable_Unit.Location = new System.Drawing.Point(817, 342);
            this.lblPg7_LossesInCable_Unit.Name = "lblPg7_LossesInCable_Unit";
            this.lblPg7_LossesInCable_Unit.Size = new System.Drawing.Size(24, 13);
            this.lblPg7_LossesInCable_Unit.TabIndex = 257;
            this.lblPg7_LossesInCable_Unit.Text = "kW";
            // 
            // lblPg7_VoltLoadTerminal
            // 
            this.lblPg7_VoltLoadTerminal.AutoSize = true;
            this.lblPg7_VoltLoadTerminal.Location = new System.Drawing.Point(539, 290);
            this.lblPg7_VoltLoadTerminal.Name = "lblPg7_VoltLoadTerminal";
            this.lblPg7_VoltLoadTerminal.Size = new System.Drawing.Size(122, 13);
            this.lblPg7_VoltLoadTerminal.TabIndex = 255;
            this.lblPg7_VoltLoadTerminal.Text = "Voltage at load terminals";
            // 
            // lblPg7_VoltLoadTerminal_Unit
            // 
            this.lblPg7_VoltLoadTerminal_Unit.AutoSize = true;
            this.lblPg7_VoltLoadTerminal_Unit.Location = new System.Drawing.Point(817, 290);
            this.lblPg7_VoltLoadTerminal_Unit.Name = "lblPg7_VoltLoadTerminal_Unit";
            this.lblPg7_VoltLoadTerminal_Unit.Size = new System.Drawing.Size(14, 13);
            this.lblPg7_VoltLoadTerminal_Unit.TabIndex = 254;
            this.lblPg7_VoltLoadTerminal_Unit.Text = "V";
            // 
            // grpPg7_VoltageDrop
            // 
            this.grpPg7_VoltageDrop.Controls.Add(this.lblPg7_VoltDrop_MaxLength);
            this.grpPg7_VoltageDrop.Controls.Add(this.lblPg7_VoltDrop_MaxLength_Unit);
            this.grpPg7_VoltageDrop.Controls.Add(this.txtPg7_VoltDrop_MaxLength);
            this.grpPg7_VoltageDrop.Controls.Add(this.lblPg7_VoltDrop_AlongCable);
            this.grpPg7_VoltageDrop.Controls.Add(this.lblPg7_VoltDrop_AlongCable_Unit);
            this.grpPg7_VoltageDrop.Controls.Add(this.txtPg7_VoltDrop_AlongCable);
            this.grpPg7_VoltageDrop.Controls.Add(this.lblPg7_VoltDrop_ToLastDb);
            this.grpPg7_VoltageDrop.Controls.Add(this.lblPg7_VoltDrop_ToLastDb_Unit);
            this.grpPg7_VoltageDrop.Controls.Add(this.txtPg7_VoltDrop_ToLastDb);
            this.grpPg7_VoltageDrop.Controls.Add(this.lblPg7_VoltDrop_ToLoad);
            this.grpPg7_VoltageDrop.Controls.Add(this.lblPg7_VoltDrop_ToLoad_Unit);
            this.grpPg7_VoltageDrop.Controls.Add(this.txtPg7_VoltDrop_ToLoad);
            this.grpPg7_VoltageDrop.Location = new System.Drawing.Point(528, 141);
            this.grpPg7_VoltageDrop.Name = "grpPg7_VoltageDrop";
            this.grpPg7_VoltageDrop.Size = new System.Drawing.Size(354, 130);
            this.grpPg7_VoltageDrop.TabIndex = 252;
            this.grpPg7_VoltageDrop.TabStop = false;
            this.grpPg7_VoltageDrop.Text = "Voltage drop";
            // 
            // lblPg7_VoltDrop_MaxLength
            // 
            this.lblPg7_VoltDrop_MaxLength.AutoSize = true;
            this.lblPg7_VoltDrop_MaxLength.Location = new System.Drawing.Point(11, 100);
            this.lblPg7_VoltDrop_MaxLength.Name = "lblPg7_VoltDrop_MaxLength";
            this.lblPg7_VoltDrop_MaxLength.Size = new System.Drawing.Size(125, 13);
            this.lblPg7_VoltDrop_MaxLength.TabIndex = 186;
            this.lblPg7_VoltDrop_MaxLength.Text = "Max cable/busbar length";
            // 
            // lblPg7_VoltDrop_MaxLength_Unit
            // 
            this.lblPg7_VoltDrop_MaxLength_Unit.AutoSize = true;
            this.lblPg7_VoltDrop_MaxLength_Unit.Location = new System.Drawing.Point(289, 100);
            this.lblPg7_VoltDrop_MaxLength_Unit.Name = "lblPg7_VoltDrop_MaxLength_Unit";
            this.lblPg7_VoltDrop_MaxLength_Unit.Size = new System.Drawing.Size(15, 13);
            this.lblPg7_VoltDrop_MaxLength_Unit.TabIndex = 185;
            this.lblPg7_VoltDrop_MaxLength_Unit.Text = "m";
            // 
            // txtPg7_VoltDrop_MaxLength
            // 
            this.txtPg7_VoltDrop_MaxLength.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg7_VoltDrop_MaxLength.DoubleValue = 0D;
            this.txtPg7_VoltDrop_MaxLength.FloatValue = 0F;
            this.txtPg7_VoltDrop_MaxLength.ForeColor = System.Drawing.Color.Black;
            this.txtPg7_VoltDrop_MaxLength.IntegerValue = 0;
            this.txtPg7_VoltDrop_MaxLength.Location = new System.Drawing.Point(219, 97);
            this.txtPg7_VoltDrop_MaxLength.MaxDoubleValue = 0D;
            this.txtPg7_VoltDrop_MaxLength.MaxFloatValue = 0F;
            this.txtPg7_VoltDrop_MaxLength.MaxIntValue = 0;
            this.txtPg7_VoltDrop_MaxLength.MaxNumberOfDesimals = 2;
            this.txtPg7_VoltDrop_MaxLength.MaxValueSet = false;
            this.txtPg7_VoltDrop_MaxLength.MinDoubleValue = 0D;
            this.txtPg7_VoltDrop_MaxLength.MinFloatValue = 0F;
            this.txtPg7_VoltDrop_MaxLength.MinIntValue = 0;
            this.txtPg7_VoltDrop_MaxLength.MinValueSet = false;
            this.txtPg7_VoltDrop_MaxLength.Multiplier = 1D;
            this.txtPg7_VoltDrop_MaxLength.Name = "txtPg7_VoltDrop_MaxLength";
            this.txtPg7_VoltDrop_MaxLength.ReadOnly = true;
            this.txtPg7_VoltDrop_MaxLength.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg7_VoltDrop_MaxLength.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg7_VoltDrop_MaxLength.Size = new System.Drawing.Size(68, 20);
            this.txtPg7_VoltDrop_MaxLength.StringValue = "";
            this.txtPg7_VoltDrop_MaxLength.TabIndex = 184;
            this.txtPg7_VoltDrop_MaxLength.TabStop = false;
            this.txtPg7_VoltDrop_MaxLength.Text = "0";
            this.txtPg7_VoltDrop_MaxLength.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // lblPg7_VoltDrop_AlongCable
            // 
            this.lblPg7_VoltDrop_AlongCable.AutoSize = true;
            this.lblPg7_VoltDrop_AlongCable.Location = new System.Drawing.Point(11, 74);
            this.lblPg7_VoltDrop_AlongCable.Name = "lblPg7_VoltDrop_AlongCable";
            this.lblPg7_VoltDrop_AlongCable.Size = new System.Drawing.Size(100, 13);
            this.lblPg7_VoltDrop_AlongCable.TabIndex = 183;
            this.lblPg7_VoltDrop_AlongCable.Text = "Along cable/busbar";
            // 
            // lblPg7_VoltDrop_AlongCable_Unit
            // 
            this.lblPg7_VoltDrop_AlongCable_Unit.AutoSize = true;
            this.lblPg7_VoltDrop_AlongCable_Unit.Location = new System.Drawing.Point(289, 74);
            this.lblPg7_VoltDrop_AlongCable_Unit.Name = "lblPg7_VoltDrop_AlongCable_Unit";
            this.lblPg7_VoltDrop_AlongCable_Unit.Size = new System.Drawing.Size(15, 13);
            this.lblPg7_VoltDrop_AlongCable_Unit.TabIndex = 182;
            this.lblPg7_VoltDrop_AlongCable_Unit.Text = "%";
            // 
            // txtPg7_VoltDrop_AlongCable
            // 
            this.txtPg7_VoltDrop_AlongCable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg7_VoltDrop_AlongCable.DoubleValue = 0D;
            this.txtPg7_VoltDrop_AlongCable.FloatValue = 0F;
            this.txtPg7_VoltDrop_AlongCable.ForeColor = System.Drawing.Color.Black;
            this.txtPg7_VoltDrop_AlongCable.IntegerValue = 0;
            this.txtPg7_VoltDrop_AlongCable.Location = new System.Drawing.Point(219, 71);
            this.txtPg7_VoltDrop_AlongCable.MaxDoubleValue = 0D;
            this.txtPg7_VoltDrop_AlongCable.MaxFloatValue = 0F;
            this.txtPg7_VoltDrop_AlongCable.MaxIntValue = 0;
            this.txtPg7_VoltDrop_AlongCable.MaxNumberOfDesimals = 2;
            this.txtPg7_VoltDrop_AlongCable.MaxValueSet = false;
            this.txtPg7_VoltDrop_AlongCable.MinDoubleValue = 0D;
            this.txtPg7_VoltDrop_AlongCable.MinFloatValue = 0F;
            this.txtPg7_VoltDrop_AlongCable.MinIntValue = 0;
            this.txtPg7_VoltDrop_AlongCable.MinValueSet = false;
            this.txtPg7_VoltDrop_AlongCable.Multiplier = 1D;
            this.txtPg7_VoltDrop_AlongCable.Name = "txtPg7_VoltDrop_AlongCable";
            this.txtPg7_VoltDrop_AlongCable.ReadOnly = true;
            this.txtPg7_VoltDrop_AlongCable.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg7_VoltDrop_AlongCable.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg7_VoltDrop_AlongCable.Size = new System.Drawing.Size(68, 20);
            this.txtPg7_VoltDrop_AlongCable.StringValue = "";
            this.txtPg7_VoltDrop_AlongCable.TabIndex = 181;
            this.txtPg7_VoltDrop_AlongCable.TabStop = false;
            this.txtPg7_VoltDrop_AlongCable.Text = "0";
            this.txtPg7_VoltDrop_AlongCable.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // lblPg7_VoltDrop_ToLastDb
            // 
            this.lblPg7_VoltDrop_ToLastDb.AutoSize = true;
            this.lblPg7_VoltDrop_ToLastDb.Location = new System.Drawing.Point(11, 48);
            this.lblPg7_VoltDrop_ToLastDb.Name = "lblPg7_VoltDrop_ToLastDb";
            this.lblPg7_VoltDrop_ToLastDb.Size = new System.Drawing.Size(122, 13);
            this.lblPg7_VoltDrop_ToLastDb.TabIndex = 180;
            this.lblPg7_VoltDrop_ToLastDb.Text = "To last distribution board";
            // 
            // lblPg7_VoltDrop_ToLastDb_Unit
            // 
            this.lblPg7_VoltDrop_ToLastDb_Unit.AutoSize = true;
            this.lblPg7_VoltDrop_ToLastDb_Unit.Location = new System.Drawing.Point(289, 48);
            this.lblPg7_VoltDrop_ToLastDb_Unit.Name = "lblPg7_VoltDrop_ToLastDb_Unit";
            this.lblPg7_VoltDrop_ToLastDb_Unit.Size = new System.Drawing.Size(15, 13);
            this.lblPg7_VoltDrop_ToLastDb_Unit.TabIndex = 179;
            this.lblPg7_VoltDrop_ToLastDb_Unit.Text = "%";
            // 
            // txtPg7_VoltDrop_ToLastDb
            // 
            this.txtPg7_VoltDrop_ToLastDb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg7_VoltDrop_ToLastDb.DoubleValue = 0D;
            this.txtPg7_VoltDrop_ToLastDb.FloatValue = 0F;
            this.txtPg7_VoltDrop_ToLastDb.ForeColor = System.Drawing.Color.Black;
            this.txtPg7_VoltDrop_ToLastDb.IntegerValue = 0;
            this.txtPg7_VoltDrop_ToLastDb.Location = new System.Drawing.Point(219, 45);
            this.txtPg7_VoltDrop_ToLastDb.MaxDoubleValue = 0D;
            this.txtPg7_VoltDrop_ToLastDb.MaxFloatValue = 0F;
            this.txtPg7_VoltDrop_ToLastDb.MaxIntValue = 0;
            this.txtPg7_VoltDrop_ToLastDb.MaxNumberOfDesimals = 2;
            this.txtPg7_VoltDrop_ToLastDb.MaxValueSet = false;
            this.txtPg7_VoltDrop_ToLastDb.MinDoubleValue = 0D;
            this.txtPg7_VoltDrop_ToLastDb.MinFloatValue = 0F;
            this.txtPg7_VoltDrop_ToLastDb.MinIntValue = 0;
            this.txtPg7_VoltDrop_ToLastDb.MinValueSet = false;
            this.txtPg7_VoltDrop_ToLastDb.Multiplier = 1D;
            this.txtPg7_VoltDrop_ToLastDb.Name = "txtPg7_VoltDrop_ToLastDb";
            this.txtPg7_VoltDrop_ToLastDb.ReadOnly = true;
            this.txtPg7_VoltDrop_ToLastDb.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg7_VoltDrop_ToLastDb.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg7_VoltDrop_ToLastDb.Size = new System.Drawing.Size(68, 20);
            this.txtPg7_VoltDrop_ToLastDb.StringValue = "";
            this.txtPg7_VoltDrop_ToLastDb.TabIndex = 178;
            this.txtPg7_VoltDrop_ToLastDb.TabStop = false;
            this.txtPg7_VoltDrop_ToLastDb.Text = "0";
            this.txtPg7_VoltDrop_ToLastDb.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // lblPg7_VoltDrop_ToLoad
            // 
            this.lblPg7_VoltDrop_ToLoad.AutoSize = true;
            this.lblPg7_VoltDrop_ToLoad.Location = new System.Drawing.Point(11, 22);
            this.lblPg7_VoltDrop_ToLoad.Name = "lblPg7_VoltDrop_ToLoad";
            this.lblPg7_VoltDrop_ToLoad.Size = new System.Drawing.Size(43, 13);
            this.lblPg7_VoltDrop_ToLoad.TabIndex = 177;
            this.lblPg7_VoltDrop_ToLoad.Text = "To load";
            // 
            // lblPg7_VoltDrop_ToLoad_Unit
            // 
            this.lblPg7_VoltDrop_ToLoad_Unit.AutoSize = true;
            this.lblPg7_VoltDrop_ToLoad_Unit.Location = new System.Drawing.Point(289, 22);
            this.lblPg7_VoltDrop_ToLoad_Unit.Name = "lblPg7_VoltDrop_ToLoad_Unit";
            this.lblPg7_VoltDrop_ToLoad_Unit.Size = new System.Drawing.Size(15, 13);
            this.lblPg7_VoltDrop_ToLoad_Unit.TabIndex = 176;
            this.lblPg7_VoltDrop_ToLoad_Unit.Text = "%";
            // 
            // txtPg7_VoltDrop_ToLoad
            // 
            this.txtPg7_VoltDrop_ToLoad.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg7_VoltDrop_ToLoad.DoubleValue = 0D;
            this.txtPg7_VoltDrop_ToLoad.FloatValue = 0F;
            this.txtPg7_VoltDrop_ToLoad.ForeColor = System.Drawing.Color.Black;
            this.txtPg7_VoltDrop_ToLoad.IntegerValue = 0;
            this.txtPg7_VoltDrop_ToLoad.Location = new System.Drawing.Point(219, 19);
            this.txtPg7_VoltDrop_ToLoad.MaxDoubleValue = 0D;
            this.txtPg7_VoltDrop_ToLoad.MaxFloatValue = 0F;
            this.txtPg7_VoltDrop_ToLoad.MaxIntValue = 0;
            this.txtPg7_VoltDrop_ToLoad.MaxNumberOfDesimals = 2;
            this.txtPg7_VoltDrop_ToLoad.MaxValueSet = false;
            this.txtPg7_VoltDrop_ToLoad.MinDoubleValue = 0D;
            this.txtPg7_VoltDrop_ToLoad.MinFloatValue = 0F;
            this.txtPg7_VoltDrop_ToLoad.MinIntValue = 0;
            this.txtPg7_VoltDrop_ToLoad.MinValueSet = false;
            this.txtPg7_VoltDrop_ToLoad.Multiplier = 1D;
            this.txtPg7_VoltDrop_ToLoad.Name = "txtPg7_VoltDrop_ToLoad";
            this.txtPg7_VoltDrop_ToLoad.ReadOnly = true;
            this.txtPg7_VoltDrop_ToLoad.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg7_VoltDrop_ToLoad.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg7_VoltDrop_ToLoad.Size = new System.Drawing.Size(68, 20);
            this.txtPg7_VoltDrop_ToLoad.StringValue = "";
            this.txtPg7_VoltDrop_ToLoad.TabIndex = 175;
            this.txtPg7_VoltDrop_ToLoad.TabStop = false;
            this.txtPg7_VoltDrop_ToLoad.Text = "0";
            this.txtPg7_VoltDrop_ToLoad.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // lblPg7_CircuitIb
            // 
            this.lblPg7_CircuitIb.AutoSize = true;
            this.lblPg7_CircuitIb.Location = new System.Drawing.Point(539, 86);
            this.lblPg7_CircuitIb.Name = "lblPg7_CircuitIb";
            this.lblPg7_CircuitIb.Size = new System.Drawing.Size(82, 13);
            this.lblPg7_CircuitIb.TabIndex = 251;
            this.lblPg7_CircuitIb.Text = "Load current, Ib";
            // 
            // lblPg7_CircuitIb_Unit
            // 
            this.lblPg7_CircuitIb_Unit.AutoSize = true;
            this.lblPg7_CircuitIb_Unit.Location = new System.Drawing.Point(817, 86);
            this.lblPg7_CircuitIb_Unit.Name = "lblPg7_CircuitIb_Unit";
            this.lblPg7_CircuitIb_Unit.Size = new System.Drawing.Size(14, 13);
            this.lblPg7_CircuitIb_Unit.TabIndex = 250;
            this.lblPg7_CircuitIb_Unit.Text = "A";
            // 
            // lblPg7_CircuitIz
            // 
            this.lblPg7_CircuitIz.AutoSize = true;
            this.lblPg7_CircuitIz.Location = new System.Drawing.Point(539, 60);
            this.lblPg7_CircuitIz.Name = "lblPg7_CircuitIz";
            this.lblPg7_CircuitIz.Size = new System.Drawing.Size(124, 13);
            this.lblPg7_CircuitIz.TabIndex = 248;
            this.lblPg7_CircuitIz.Text = "Current carrying capacity";
            // 
            // lblPg7_CircuitIz_Unit
            // 
            this.lblPg7_CircuitIz_Unit.AutoSize = true;
            this.lblPg7_CircuitIz_Unit.Location = new System.Drawing.Point(817, 60);
            this.lblPg7_CircuitIz_Unit.Name = "lblPg7_CircuitIz_Unit";
            this.lblPg7_CircuitIz_Unit.Size = new System.Drawing.Size(14, 13);
            this.lblPg7_CircuitIz_Unit.TabIndex = 247;
            this.lblPg7_CircuitIz_Unit.Text = "A";
            // 
            // grpPg7_RIM
            // 
            this.grpPg7_RIM.Controls.Add(this.cboPg7_CableRim9);
            this.grpPg7_RIM.Controls.Add(this.cboPg7_CableRim8);
            this.grpPg7_RIM.Controls.Add(this.cboPg7_CableRim6);
            this.grpPg7_RIM.Controls.Add(this.cboPg7_CableRim5);
            this.grpPg7_RIM.Controls.Add(this.cboPg7_CableRim7);
            this.grpPg7_RIM.Controls.Add(this.cboPg7_CableRim4);
            this.grpPg7_RIM.Controls.Add(this.cboPg7_CableRim3);
            this.grpPg7_RIM.Controls.Add(this.cboPg7_CableRim2);
            this.grpPg7_RIM.Controls.Add(this.cboPg7_CableRim1);
            this.grpPg7_RIM.Location = new System.Drawing.Point(69, 60);
            this.grpPg7_RIM.Name = "grpPg7_RIM";
            this.grpPg7_RIM.Size = new System.Drawing.Size(252, 273);
            this.grpPg7_RIM.TabIndex = 245;
            this.grpPg7_RIM.TabStop = false;
            this.grpPg7_RIM.Text = "Reference installation method";
            // 
            // cboPg7_CableRim9
            // 
            this.cboPg7_CableRim9.DataSource = null;
            this.cboPg7_CableRim9.DisplayMember = "";
            this.cboPg7_CableRim9.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboPg7_CableRim9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPg7_CableRim9.FormattingEnabled = true;
            this.cboPg7_CableRim9.Location = new System.Drawing.Point(7, 237);
            this.cboPg7_CableRim9.Name = "cboPg7_CableRim9";
            this.cboPg7_CableRim9.SelectedIndex = -1;
            this.cboPg7_CableRim9.SelectedItem = null;
            this.cboPg7_CableRim9.SelectedValue = null;
            this.cboPg7_CableRim9.Size = new System.Drawing.Size(231, 21);
            this.cboPg7_CableRim9.TabIndex = 8;
            this.cboPg7_CableRim9.TabStop = false;
            this.cboPg7_CableRim9.ValueMember = "";
            this.cboPg7_CableRim9.SelectionChangeCommitted += new System.EventHandler(this.CableRefIntsMet9_SelectionChangeCommitted);
            // 
            // cboPg7_CableRim8
            // 
            this.cboPg7_CableRim8.DataSource = null;
            this.cboPg7_CableRim8.DisplayMember = "";
            this.cboPg7_CableRim8.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboPg7_CableRim8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPg7_CableRim8.FormattingEnabled = true;
            this.cboPg7_CableRim8.Location = new System.Drawing.Point(7, 210);
            this.cboPg7_CableRim8.Name = "cboPg7_CableRim8";
            this.cboPg7_CableRim8.SelectedIndex = -1;
            this.cboPg7_CableRim8.SelectedItem = null;
            this.cboPg7_CableRim8.SelectedValue = null;
            this.cboPg7_CableRim8.Size = new System.Drawing.Size(231, 21);
            this.cboPg7_CableRim8.TabIndex = 7;
            this.cboPg7_CableRim8.TabStop = false;
            this.cboPg7_CableRim8.ValueMember = "";
            this.cboPg7_CableRim8.SelectionChangeCommitted += new System.EventHandler(this.CableRefIntsMet8_SelectionChangeCommitted);
            // 
            // cboPg7_CableRim6
            // 
            this.cboPg7_CableRim6.DataSource = null;
            this.cboPg7_CableRim6.DisplayMember = "";
            this.cboPg7_CableRim6.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboPg7_CableRim6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPg7_CableRim6.FormattingEnabled = true;
            this.cboPg7_CableRim6.Location = new System.Drawing.Point(7, 156);
            this.cboPg7_CableRim6.Name = "cboPg7_CableRim6";
            this.cboPg7_CableRim6.SelectedIndex = -1;
            this.cboPg7_CableRim6.SelectedItem = null;
            this.cboPg7_CableRim6.SelectedValue = null;
            this.cboPg7_CableRim6.Size = new System.Drawing.Size(231, 21);
            this.cboPg7_CableRim6.TabIndex = 6;
            this.cboPg7_CableRim6.TabStop = false;
            this.cboPg7_CableRim6.ValueMember = "";
            this.cboPg7_CableRim6.SelectionChangeCommitted += new System.EventHandler(this.CableRefIntsMet6_SelectionChangeCommitted);
            // 
            // cboPg7_CableRim5
            // 
            this.cboPg7_CableRim5.DataSource = null;
            this.cboPg7_CableRim5.DisplayMember = "";
            this.cboPg7_CableRim5.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboPg7_CableRim5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPg7_CableRim5.FormattingEnabled = true;
            this.cboPg7_CableRim5.Location = new System.Drawing.Point(7, 130);
            this.cboPg7_CableRim5.Name = "cboPg7_CableRim5";
            this.cboPg7_CableRim5.SelectedIndex = -1;
            this.cboPg7_CableRim5.SelectedItem = null;
            this.cboPg7_CableRim5.SelectedValue = null;
            this.cboPg7_CableRim5.Size = new System.Drawing.Size(231, 21);
            this.cboPg7_CableRim5.TabIndex = 5;
            this.cboPg7_CableRim5.TabStop = false;
            this.cboPg7_CableRim5.ValueMember = "";
            this.cboPg7_CableRim5.SelectionChangeCommitted += new System.EventHandler(this.CableRefIntsMet5_SelectionChangeCommitted);
            // 
            // cboPg7_CableRim7
            // 
            this.cboPg7_CableRim7.DataSource = null;
            this.cboPg7_CableRim7.DisplayMember = "";
            this.cboPg7_CableRim7.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboPg7_CableRim7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPg7_CableRim7.FormattingEnabled = true;
            this.cboPg7_CableRim7.Location = new System.Drawing.Point(7, 183);
            this.cboPg7_CableRim7.Name = "cboPg7_CableRim7";
            this.cboPg7_CableRim7.SelectedIndex = -1;
            this.cboPg7_CableRim7.SelectedItem = null;
            this.cboPg7_CableRim7.SelectedValue = null;
            this.cboPg7_CableRim7.Size = new System.Drawing.Size(231, 21);
            this.cboPg7_CableRim7.TabIndex = 4;
            this.cboPg7_CableRim7.TabStop = false;
            this.cboPg7_CableRim7.ValueMember = "";
            this.cboPg7_CableRim7.SelectionChangeCommitted += new System.EventHandler(this.CableRefIntsMet7_SelectionChangeCommitted);
            // 
            // cboPg7_CableRim4
            // 
            this.cboPg7_CableRim4.DataSource = null;
            this.cboPg7_CableRim4.DisplayMember = "";
            this.cboPg7_CableRim4.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboPg7_CableRim4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPg7_CableRim4.FormattingEnabled = true;
            this.cboPg7_CableRim4.Location = new System.Drawing.Point(7, 103);
            this.cboPg7_CableRim4.Name = "cboPg7_CableRim4";
            this.cboPg7_CableRim4.SelectedIndex = -1;
            this.cboPg7_CableRim4.SelectedItem = null;
            this.cboPg7_CableRim4.SelectedValue = null;
            this.cboPg7_CableRim4.Size = new System.Drawing.Size(231, 21);
            this.cboPg7_CableRim4.TabIndex = 3;
            this.cboPg7_CableRim4.TabStop = false;
            this.cboPg7_CableRim4.ValueMember = "";
            this.cboPg7_CableRim4.SelectionChangeCommitted += new System.EventHandler(this.CableRefIntsMet4_SelectionChangeCommitted);
            // 
            // cboPg7_CableRim3
            // 
            this.cboPg7_CableRim3.DataSource = null;
            this.cboPg7_CableRim3.DisplayMember = "";
            this.cboPg7_CableRim3.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboPg7_CableRim3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPg7_CableRim3.FormattingEnabled = true;
            this.cboPg7_CableRim3.Location = new System.Drawing.Point(7, 76);
            this.cboPg7_CableRim3.Name = "cboPg7_CableRim3";
            this.cboPg7_CableRim3.SelectedIndex = -1;
            this.cboPg7_CableRim3.SelectedItem = null;
            this.cboPg7_CableRim3.SelectedValue = null;
            this.cboPg7_CableRim3.Size = new System.Drawing.Size(231, 21);
            this.cboPg7_CableRim3.TabIndex = 2;
            this.cboPg7_CableRim3.TabStop = false;
            this.cboPg7_CableRim3.ValueMember = "";
            this.cboPg7_CableRim3.SelectionChangeCommitted += new System.EventHandler(this.CableRefIntsMet3_SelectionChangeCommitted);
            // 
            // cboPg7_CableRim2
            // 
            this.cboPg7_CableRim2.DataSource = null;
            this.cboPg7_CableRim2.DisplayMember = "";
            this.cboPg7_CableRim2.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboPg7_CableRim2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPg7_CableRim2.FormattingEnabled = true;
            this.cboPg7_CableRim2.Location = new System.Drawing.Point(7, 47);
            this.cboPg7_CableRim2.Name = "cboPg7_CableRim2";
            this.cboPg7_CableRim2.SelectedIndex = -1;
            this.cboPg7_CableRim2.SelectedItem = null;
            this.cboPg7_CableRim2.SelectedValue = null;
            this.cboPg7_CableRim2.Size = new System.Drawing.Size(231, 21);
            this.cboPg7_CableRim2.TabIndex = 1;
            this.cboPg7_CableRim2.TabStop = false;
            this.cboPg7_CableRim2.ValueMember = "";
            this.cboPg7_CableRim2.SelectionChangeCommitted += new System.EventHandler(this.CableRefIntsMet2_SelectionChangeCommitted);
            // 
            // cboPg7_CableRim1
            // 
            this.cboPg7_CableRim1.DataSource = null;
            this.cboPg7_CableRim1.DisplayMember = "";
            this.cboPg7_CableRim1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboPg7_CableRim1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPg7_CableRim1.FormattingEnabled = true;
            this.cboPg7_CableRim1.Location = new System.Drawing.Point(7, 20);
            this.cboPg7_CableRim1.Name = "cboPg7_CableRim1";
            this.cboPg7_CableRim1.SelectedIndex = -1;
            this.cboPg7_CableRim1.SelectedItem = null;
            this.cboPg7_CableRim1.SelectedValue = null;
            this.cboPg7_CableRim1.Size = new System.Drawing.Size(231, 21);
            this.cboPg7_CableRim1.TabIndex = 0;
            this.cboPg7_CableRim1.TabStop = false;
            this.cboPg7_CableRim1.ValueMember = "";
            this.cboPg7_CableRim1.SelectionChangeCommitted += new System.EventHandler(this.CableRefIntsMet1_SelectionChangeCommitted);
            // 
            // lblPg7_RefDesignation
            // 
            this.lblPg7_RefDesignation.AutoSize = true;
            this.lblPg7_RefDesignation.Location = new System.Drawing.Point(193, 26);
            this.lblPg7_RefDesignation.Name = "lblPg7_RefDesignation";
            this.lblPg7_RefDesignation.Size = new System.Drawing.Size(114, 13);
            this.lblPg7_RefDesignation.TabIndex = 243;
            this.lblPg7_RefDesignation.Text = "Reference designation";
            // 
            // txtPg7_CabletypeConfig
            // 
            this.txtPg7_CabletypeConfig.BackColor = System.Drawing.Color.White;
            this.txtPg7_CabletypeConfig.DoubleValue = 0D;
            this.txtPg7_CabletypeConfig.FloatValue = 0F;
            this.txtPg7_CabletypeConfig.ForeColor = System.Drawing.Color.Black;
            this.txtPg7_CabletypeConfig.IntegerValue = 0;
            this.txtPg7_CabletypeConfig.Location = new System.Drawing.Point(280, 472);
            this.txtPg7_CabletypeConfig.MaxDoubleValue = 0D;
            this.txtPg7_CabletypeConfig.MaxFloatValue = 0F;
            this.txtPg7_CabletypeConfig.MaxIntValue = 0;
            this.txtPg7_CabletypeConfig.MaxNumberOfDesimals = 0;
            this.txtPg7_CabletypeConfig.MaxValueSet = false;
            this.txtPg7_CabletypeConfig.MinDoubleValue = 0D;
            this.txtPg7_CabletypeConfig.MinFloatValue = 0F;
            this.txtPg7_CabletypeConfig.MinIntValue = 0;
            this.txtPg7_CabletypeConfig.MinValueSet = false;
            this.txtPg7_CabletypeConfig.Multiplier = 1D;
            this.txtPg7_CabletypeConfig.Name = "txtPg7_CabletypeConfig";
            this.txtPg7_CabletypeConfig.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg7_CabletypeConfig.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg7_CabletypeConfig.Size = new System.Drawing.Size(172, 20);
            this.txtPg7_CabletypeConfig.StringValue = "";
            this.txtPg7_CabletypeConfig.TabIndex = 277;
            this.txtPg7_CabletypeConfig.TabStop = false;
            this.txtPg7_CabletypeConfig.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txtPg7_CabletypeConfig.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.CableCableSpecification_FebEditValidating);
            this.txtPg7_CabletypeConfig.Enter += new System.EventHandler(this.CableCableSpesification_Enter);
            // 
            // btnPg7_SelBusbar
            // 
            this.btnPg7_SelBusbar.BackColor = System.Drawing.SystemColors.Control;
            this.btnPg7_SelBusbar.Location = new System.Drawing.Point(280, 530);
            this.btnPg7_SelBusbar.Name = "btnPg7_SelBusbar";
            this.btnPg7_SelBusbar.Size = new System.Drawing.Size(172, 21);
            this.btnPg7_SelBusbar.TabIndex = 272;
            this.btnPg7_SelBusbar.TabStop = false;
            this.btnPg7_SelBusbar.Text = "Select busbar trunking";
            this.btnPg7_SelBusbar.UseVisualStyleBackColor = true;
            this.btnPg7_SelBusbar.Click += new System.EventHandler(this.CableSelectBts_Click);
            // 
            // txtPg7_BusbarType
            // 
            this.txtPg7_BusbarType.BackColor = System.Drawing.Color.White;
            this.txtPg7_BusbarType.DoubleValue = 0D;
            this.txtPg7_BusbarType.FloatValue = 0F;
            this.txtPg7_BusbarType.ForeColor = System.Drawing.Color.Black;
            this.txtPg7_BusbarType.IntegerValue = 0;
            this.txtPg7_BusbarType.Location = new System.Drawing.Point(280, 504);
            this.txtPg7_BusbarType.MaxDoubleValue = 0D;
            this.txtPg7_BusbarType.MaxFloatValue = 0F;
            this.txtPg7_BusbarType.MaxIntValue = 0;
            this.txtPg7_BusbarType.MaxNumberOfDesimals = 0;
            this.txtPg7_BusbarType.MaxValueSet = false;
            this.txtPg7_BusbarType.MinDoubleValue = 0D;
            this.txtPg7_BusbarType.MinFloatValue = 0F;
            this.txtPg7_BusbarType.MinIntValue = 0;
            this.txtPg7_BusbarType.MinValueSet = false;
            this.txtPg7_BusbarType.Multiplier = 1D;
            this.txtPg7_BusbarType.Name = "txtPg7_BusbarType";
            this.txtPg7_BusbarType.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg7_BusbarType.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg7_BusbarType.Size = new System.Drawing.Size(172, 20);
            this.txtPg7_BusbarType.StringValue = "";
            this.txtPg7_BusbarType.TabIndex = 270;
            this.txtPg7_BusbarType.TabStop = false;
            this.txtPg7_BusbarType.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txtPg7_BusbarType.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.CableBtsSpecification_FebEditValidating);
            this.txtPg7_BusbarType.Enter += new System.EventHandler(this.CableBtsSpesification_Enter);
            // 
            // txtPg7_Length
            // 
            this.txtPg7_Length.BackColor = System.Drawing.Color.White;
            this.txtPg7_Length.DoubleValue = 0D;
            this.txtPg7_Length.FloatValue = 0F;
            this.txtPg7_Length.ForeColor = System.Drawing.Color.Black;
            this.txtPg7_Length.IntegerValue = 0;
            this.txtPg7_Length.Location = new System.Drawing.Point(280, 394);
            this.txtPg7_Length.MaxDoubleValue = 0D;
            this.txtPg7_Length.MaxFloatValue = 0F;
            this.txtPg7_Length.MaxIntValue = 0;
            this.txtPg7_Length.MaxNumberOfDesimals = 2;
            this.txtPg7_Length.MaxValueSet = false;
            this.txtPg7_Length.MinDoubleValue = 0D;
            this.txtPg7_Length.MinFloatValue = 0F;
            this.txtPg7_Length.MinIntValue = 0;
            this.txtPg7_Length.MinValueSet = true;
            this.txtPg7_Length.Multiplier = 1D;
            this.txtPg7_Length.Name = "txtPg7_Length";
            this.txtPg7_Length.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg7_Length.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg7_Length.Size = new System.Drawing.Size(68, 20);
            this.txtPg7_Length.StringValue = "";
            this.txtPg7_Length.TabIndex = 267;
            this.txtPg7_Length.TabStop = false;
            this.txtPg7_Length.Text = "0";
            this.txtPg7_Length.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg7_Length.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.CableLength_FebEditValidating);
            this.txtPg7_Length.Enter += new System.EventHandler(this.CableLength_Enter);
            // 
            // txtPg7_UserCorrFactor
            // 
            this.txtPg7_UserCorrFactor.BackColor = System.Drawing.Color.White;
            this.txtPg7_UserCorrFactor.DoubleValue = 0D;
            this.txtPg7_UserCorrFactor.FloatValue = 0F;
            this.txtPg7_UserCorrFactor.ForeColor = System.Drawing.Color.Black;
            this.txtPg7_UserCorrFactor.IntegerValue = 0;
            this.txtPg7_UserCorrFactor.Location = new System.Drawing.Point(280, 368);
            this.txtPg7_UserCorrFactor.MaxDoubleValue = 2D;
            this.txtPg7_UserCorrFactor.MaxFloatValue = 0F;
            this.txtPg7_UserCorrFactor.MaxIntValue = 0;
            this.txtPg7_UserCorrFactor.MaxNumberOfDesimals = 2;
            this.txtPg7_UserCorrFactor.MaxValueSet = true;
            this.txtPg7_UserCorrFactor.MinDoubleValue = 0.5D;
            this.txtPg7_UserCorrFactor.MinFloatValue = 0F;
            this.txtPg7_UserCorrFactor.MinIntValue = 0;
            this.txtPg7_UserCorrFactor.MinValueSet = true;
            this.txtPg7_UserCorrFactor.Multiplier = 1D;
            this.txtPg7_UserCorrFactor.Name = "txtPg7_UserCorrFactor";
            this.txtPg7_UserCorrFactor.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg7_UserCorrFactor.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg7_UserCorrFactor.Size = new System.Drawing.Size(68, 20);
            this.txtPg7_UserCorrFactor.StringValue = "";
            this.txtPg7_UserCorrFactor.TabIndex = 265;
            this.txtPg7_UserCorrFactor.TabStop = false;
            this.txtPg7_UserCorrFactor.Text = "1";
            this.txtPg7_UserCorrFactor.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg7_UserCorrFactor.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.CableUserCorrectionFactor_FebEditValidating);
            // 
            // txtPg7_AmbTemp
            // 
            this.txtPg7_AmbTemp.BackColor = System.Drawing.Color.White;
            this.txtPg7_AmbTemp.DoubleValue = 0D;
            this.txtPg7_AmbTemp.FloatValue = 0F;
            this.txtPg7_AmbTemp.ForeColor = System.Drawing.Color.Black;
            this.txtPg7_AmbTemp.IntegerValue = 0;
            this.txtPg7_AmbTemp.Location = new System.Drawing.Point(280, 342);
            this.txtPg7_AmbTemp.MaxDoubleValue = 0D;
            this.txtPg7_AmbTemp.MaxFloatValue = 0F;
            this.txtPg7_AmbTemp.MaxIntValue = 0;
            this.txtPg7_AmbTemp.MaxNumberOfDesimals = 1;
            this.txtPg7_AmbTemp.MaxValueSet = false;
            this.txtPg7_AmbTemp.MinDoubleValue = 0D;
            this.txtPg7_AmbTemp.MinFloatValue = 0F;
            this.txtPg7_AmbTemp.MinIntValue = 0;
            this.txtPg7_AmbTemp.MinValueSet = false;
            this.txtPg7_AmbTemp.Multiplier = 1D;
            this.txtPg7_AmbTemp.Name = "txtPg7_AmbTemp";
            this.txtPg7_AmbTemp.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg7_AmbTemp.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg7_AmbTemp.Size = new System.Drawing.Size(68, 20);
            this.txtPg7_AmbTemp.StringValue = "";
            this.txtPg7_AmbTemp.TabIndex = 262;
            this.txtPg7_AmbTemp.TabStop = false;
            this.txtPg7_AmbTemp.Text = "0";
            this.txtPg7_AmbTemp.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg7_AmbTemp.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.CableAmbientTemperatur_FebEditValidating);
            // 
            // txtPg7_UnForLoad
            // 
            this.txtPg7_UnForLoad.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg7_UnForLoad.DoubleValue = 0D;
            this.txtPg7_UnForLoad.FloatValue = 0F;
            this.txtPg7_UnForLoad.ForeColor = System.Drawing.Color.Black;
            this.txtPg7_UnForLoad.IntegerValue = 0;
            this.txtPg7_UnForLoad.Location = new System.Drawing.Point(747, 313);
            this.txtPg7_UnForLoad.MaxDoubleValue = 0D;
            this.txtPg7_UnForLoad.MaxFloatValue = 0F;
            this.txtPg7_UnForLoad.MaxIntValue = 0;
            this.txtPg7_UnForLoad.MaxNumberOfDesimals = 1;
            this.txtPg7_UnForLoad.MaxValueSet = false;
            this.txtPg7_UnForLoad.MinDoubleValue = 0D;
            this.txtPg7_UnForLoad.MinFloatValue = 0F;
            this.txtPg7_UnForLoad.MinIntValue = 0;
            this.txtPg7_UnForLoad.MinValueSet = false;
            this.txtPg7_UnForLoad.Multiplier = 1D;
            this.txtPg7_UnForLoad.Name = "txtPg7_UnForLoad";
            this.txtPg7_UnForLoad.ReadOnly = true;
            this.txtPg7_UnForLoad.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg7_UnForLoad.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg7_UnForLoad.Size = new System.Drawing.Size(68, 20);
            this.txtPg7_UnForLoad.StringValue = "";
            this.txtPg7_UnForLoad.TabIndex = 259;
            this.txtPg7_UnForLoad.TabStop = false;
            this.txtPg7_UnForLoad.Text = "0";
            this.txtPg7_UnForLoad.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // txtPg7_LossesInCable
            // 
            this.txtPg7_LossesInCable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg7_LossesInCable.DoubleValue = 0D;
            this.txtPg7_LossesInCable.FloatValue = 0F;
            this.txtPg7_LossesInCable.ForeColor = System.Drawing.Color.Black;
            this.txtPg7_LossesInCable.IntegerValue = 0;
            this.txtPg7_LossesInCable.Location = new System.Drawing.Point(747, 339);
            this.txtPg7_LossesInCable.MaxDoubleValue = 0D;
            this.txtPg7_LossesInCable.MaxFloatValue = 0F;
            this.txtPg7_LossesInCable.MaxIntValue = 0;
            this.txtPg7_LossesInCable.MaxNumberOfDesimals = 3;
            this.txtPg7_LossesInCable.MaxValueSet = false;
            this.txtPg7_LossesInCable.MinDoubleValue = 0D;
            this.txtPg7_LossesInCable.MinFloatValue = 0F;
            this.txtPg7_LossesInCable.MinIntValue = 0;
            this.txtPg7_LossesInCable.MinValueSet = false;
            this.txtPg7_LossesInCable.Multiplier = 1D;
            this.txtPg7_LossesInCable.Name = "txtPg7_LossesInCable";
            this.txtPg7_LossesInCable.ReadOnly = true;
            this.txtPg7_LossesInCable.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg7_LossesInCable.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg7_LossesInCable.Size = new System.Drawing.Size(68, 20);
        }
    }
}
