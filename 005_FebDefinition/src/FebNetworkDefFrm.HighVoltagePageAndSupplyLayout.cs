/*
 * Lays out the high-voltage page, its earthing groups, the supply picker and the form itself, then
 * resumes the suspended layouts.
 */
using System;
using FebGui.WinForms;

namespace FebDefinition
{
    public partial class FebNetworkDefFrm : FebDokBaseForm
    {

        /// <summary>
        /// The "W" unit labels use the Symbol font, which draws that letter as the ohm sign Ω.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.txtPg3_IkMin.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg3_IkMin.Size = new System.Drawing.Size(63, 20);
            this.txtPg3_IkMin.StringValue = "";
            this.txtPg3_IkMin.TabIndex = 210;
            this.txtPg3_IkMin.Text = "0";
            this.txtPg3_IkMin.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg3_IkMin.Validated += new System.EventHandler(this.txtPg3_IkMin_Validated);
            // 
            // lblPg3_ShortCircuitPowerMin_Unit
            // 

            this.lblPg3_ShortCircuitPowerMin_Unit.AutoSize = true;
            this.lblPg3_ShortCircuitPowerMin_Unit.Location = new System.Drawing.Point(219, 22);
            this.lblPg3_ShortCircuitPowerMin_Unit.Name = "lblPg3_ShortCircuitPowerMin_Unit";
            this.lblPg3_ShortCircuitPowerMin_Unit.Size = new System.Drawing.Size(30, 13);
            this.lblPg3_ShortCircuitPowerMin_Unit.TabIndex = 236;
            this.lblPg3_ShortCircuitPowerMin_Unit.Text = "MVA";

            // 
            // lblPg3_ShortCircuitPowerMin
            // 
            this.lblPg3_ShortCircuitPowerMin.AutoSize = true;
            this.lblPg3_ShortCircuitPowerMin.Location = new System.Drawing.Point(6, 22);
            this.lblPg3_ShortCircuitPowerMin.Name = "lblPg3_ShortCircuitPowerMin";
            this.lblPg3_ShortCircuitPowerMin.Size = new System.Drawing.Size(95, 13);
            this.lblPg3_ShortCircuitPowerMin.TabIndex = 235;
            this.lblPg3_ShortCircuitPowerMin.Text = "Short circuit power";

            // 
            // txtPg3_ShortCircuitPowerMin
            // 
            this.txtPg3_ShortCircuitPowerMin.BackColor = System.Drawing.Color.White;
            this.txtPg3_ShortCircuitPowerMin.DoubleValue = 0D;
            this.txtPg3_ShortCircuitPowerMin.FloatValue = 0F;
            this.txtPg3_ShortCircuitPowerMin.ForeColor = System.Drawing.Color.Black;
            this.txtPg3_ShortCircuitPowerMin.IntegerValue = 0;
            this.txtPg3_ShortCircuitPowerMin.Location = new System.Drawing.Point(153, 19);
            this.txtPg3_ShortCircuitPowerMin.MaxDoubleValue = 1D;
            this.txtPg3_ShortCircuitPowerMin.MaxFloatValue = 0F;
            this.txtPg3_ShortCircuitPowerMin.MaxIntValue = 0;
            this.txtPg3_ShortCircuitPowerMin.MaxNumberOfDesimals = 3;
            this.txtPg3_ShortCircuitPowerMin.MaxValueSet = true;
            this.txtPg3_ShortCircuitPowerMin.MinDoubleValue = 0D;
            this.txtPg3_ShortCircuitPowerMin.MinFloatValue = 0F;
            this.txtPg3_ShortCircuitPowerMin.MinIntValue = 0;
            this.txtPg3_ShortCircuitPowerMin.MinValueSet = true;
            this.txtPg3_ShortCircuitPowerMin.Multiplier = 1D;
            this.txtPg3_ShortCircuitPowerMin.Name = "txtPg3_ShortCircuitPowerMin";
            this.txtPg3_ShortCircuitPowerMin.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg3_ShortCircuitPowerMin.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg3_ShortCircuitPowerMin.Size = new System.Drawing.Size(63, 20);
            this.txtPg3_ShortCircuitPowerMin.StringValue = "";
            this.txtPg3_ShortCircuitPowerMin.TabIndex = 209;
            this.txtPg3_ShortCircuitPowerMin.Text = "0";
            this.txtPg3_ShortCircuitPowerMin.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg3_ShortCircuitPowerMin.Validated += new System.EventHandler(this.txtPg3_ShortCircuitPowerMin_Validated);


            // 
            // txtPg3_NetworkVoltage
            // 
            this.txtPg3_NetworkVoltage.BackColor = System.Drawing.Color.White;
            this.txtPg3_NetworkVoltage.DoubleValue = 0D;
            this.txtPg3_NetworkVoltage.FloatValue = 0F;
            this.txtPg3_NetworkVoltage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtPg3_NetworkVoltage.ForeColor = System.Drawing.Color.Black;
            this.txtPg3_NetworkVoltage.IntegerValue = 0;
            this.txtPg3_NetworkVoltage.Location = new System.Drawing.Point(165, 40);
            this.txtPg3_NetworkVoltage.MaxDoubleValue = 0D;
            this.txtPg3_NetworkVoltage.MaxFloatValue = 0F;
            this.txtPg3_NetworkVoltage.MaxIntValue = 0;
            this.txtPg3_NetworkVoltage.MaxNumberOfDesimals = 3;
            this.txtPg3_NetworkVoltage.MaxValueSet = false;
            this.txtPg3_NetworkVoltage.MinDoubleValue = 0D;
            this.txtPg3_NetworkVoltage.MinFloatValue = 0F;
            this.txtPg3_NetworkVoltage.MinIntValue = 0;
            this.txtPg3_NetworkVoltage.MinValueSet = false;
            this.txtPg3_NetworkVoltage.Multiplier = 1D;
            this.txtPg3_NetworkVoltage.Name = "txtPg3_NetworkVoltage";
            this.txtPg3_NetworkVoltage.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg3_NetworkVoltage.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg3_NetworkVoltage.Size = new System.Drawing.Size(63, 20);
            this.txtPg3_NetworkVoltage.StringValue = "";
            this.txtPg3_NetworkVoltage.TabIndex = 201;
            this.txtPg3_NetworkVoltage.Text = "0";
            this.txtPg3_NetworkVoltage.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg3_NetworkVoltage.Validated += new System.EventHandler(this.txtPg3_NetworkVoltage_Validated);
            // 
            // lblPg3_NetworkVoltage
            // 
            this.lblPg3_NetworkVoltage.AutoSize = true;
            this.lblPg3_NetworkVoltage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblPg3_NetworkVoltage.Location = new System.Drawing.Point(15, 43);
            this.lblPg3_NetworkVoltage.Name = "lblPg3_NetworkVoltage";
            this.lblPg3_NetworkVoltage.Size = new System.Drawing.Size(85, 13);
            this.lblPg3_NetworkVoltage.TabIndex = 424;
            this.lblPg3_NetworkVoltage.Text = "Network voltage";
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label131.Location = new System.Drawing.Point(229, 43);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(20, 13);
            this.label131.TabIndex = 426;
            this.label131.Text = "kV";
            // 
            // grpPg3_TTEarthing
            // 
            this.grpPg3_TTEarthing.Controls.Add(this.txtPg3_TTRcdInMax);
            this.grpPg3_TTEarthing.Controls.Add(this.lblPg3_TTRcdInMax);
            this.grpPg3_TTEarthing.Controls.Add(this.lblPg3_TTRcdInMax_Unit);
            this.grpPg3_TTEarthing.Controls.Add(this.txtPg3_TTRaMax);
            this.grpPg3_TTEarthing.Controls.Add(this.lblPg3_TTRaMax);
            this.grpPg3_TTEarthing.Controls.Add(this.lblPg3_TTRaMax_Unit);
            this.grpPg3_TTEarthing.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.grpPg3_TTEarthing.Location = new System.Drawing.Point(364, 314);
            this.grpPg3_TTEarthing.Name = "grpPg3_TTEarthing";
            this.grpPg3_TTEarthing.Size = new System.Drawing.Size(591, 89);
            this.grpPg3_TTEarthing.TabIndex = 559;
            this.grpPg3_TTEarthing.TabStop = false;
            this.grpPg3_TTEarthing.Text = "Earthing conditions for low voltage network";
            // 
            // txtPg3_TTRcdInMax
            // 
            this.txtPg3_TTRcdInMax.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg3_TTRcdInMax.DoubleValue = 0D;
            this.txtPg3_TTRcdInMax.FloatValue = 0F;
            this.txtPg3_TTRcdInMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtPg3_TTRcdInMax.ForeColor = System.Drawing.Color.Black;
            this.txtPg3_TTRcdInMax.IntegerValue = 0;
            this.txtPg3_TTRcdInMax.Location = new System.Drawing.Point(448, 33);
            this.txtPg3_TTRcdInMax.MaxDoubleValue = 0D;
            this.txtPg3_TTRcdInMax.MaxFloatValue = 0F;
            this.txtPg3_TTRcdInMax.MaxIntValue = 0;
            this.txtPg3_TTRcdInMax.MaxNumberOfDesimals = 0;
            this.txtPg3_TTRcdInMax.MaxValueSet = false;
            this.txtPg3_TTRcdInMax.MinDoubleValue = 0D;
            this.txtPg3_TTRcdInMax.MinFloatValue = 0F;
            this.txtPg3_TTRcdInMax.MinIntValue = 0;
            this.txtPg3_TTRcdInMax.MinValueSet = false;
            this.txtPg3_TTRcdInMax.Multiplier = 1D;
            this.txtPg3_TTRcdInMax.Name = "txtPg3_TTRcdInMax";
            this.txtPg3_TTRcdInMax.ReadOnly = true;
            this.txtPg3_TTRcdInMax.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg3_TTRcdInMax.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg3_TTRcdInMax.Size = new System.Drawing.Size(63, 20);
            this.txtPg3_TTRcdInMax.StringValue = "";
            this.txtPg3_TTRcdInMax.TabIndex = 537;
            this.txtPg3_TTRcdInMax.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // lblPg3_TTRcdInMax
            // 
            this.lblPg3_TTRcdInMax.AutoSize = true;
            this.lblPg3_TTRcdInMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblPg3_TTRcdInMax.Location = new System.Drawing.Point(7, 36);
            this.lblPg3_TTRcdInMax.Name = "lblPg3_TTRcdInMax";
            this.lblPg3_TTRcdInMax.Size = new System.Drawing.Size(232, 13);
            this.lblPg3_TTRcdInMax.TabIndex = 538;
            this.lblPg3_TTRcdInMax.Text = "Highest RCD rated release current in installation";
            // 
            // lblPg3_TTRcdInMax_Unit
            // 
            this.lblPg3_TTRcdInMax_Unit.AutoSize = true;
            this.lblPg3_TTRcdInMax_Unit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblPg3_TTRcdInMax_Unit.Location = new System.Drawing.Point(513, 36);
            this.lblPg3_TTRcdInMax_Unit.Name = "lblPg3_TTRcdInMax_Unit";
            this.lblPg3_TTRcdInMax_Unit.Size = new System.Drawing.Size(22, 13);
            this.lblPg3_TTRcdInMax_Unit.TabIndex = 539;
            this.lblPg3_TTRcdInMax_Unit.Text = "mA";
            // 
            // txtPg3_TTRaMax
            // 
            this.txtPg3_TTRaMax.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg3_TTRaMax.DoubleValue = 0D;
            this.txtPg3_TTRaMax.FloatValue = 0F;
            this.txtPg3_TTRaMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtPg3_TTRaMax.ForeColor = System.Drawing.Color.Black;
            this.txtPg3_TTRaMax.IntegerValue = 0;
            this.txtPg3_TTRaMax.Location = new System.Drawing.Point(448, 59);
            this.txtPg3_TTRaMax.MaxDoubleValue = 0D;
            this.txtPg3_TTRaMax.MaxFloatValue = 0F;
            this.txtPg3_TTRaMax.MaxIntValue = 0;
            this.txtPg3_TTRaMax.MaxNumberOfDesimals = 0;
            this.txtPg3_TTRaMax.MaxValueSet = false;
            this.txtPg3_TTRaMax.MinDoubleValue = 0D;
            this.txtPg3_TTRaMax.MinFloatValue = 0F;
            this.txtPg3_TTRaMax.MinIntValue = 0;
            this.txtPg3_TTRaMax.MinValueSet = false;
            this.txtPg3_TTRaMax.Multiplier = 1D;
            this.txtPg3_TTRaMax.Name = "txtPg3_TTRaMax";
            this.txtPg3_TTRaMax.ReadOnly = true;
            this.txtPg3_TTRaMax.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg3_TTRaMax.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg3_TTRaMax.Size = new System.Drawing.Size(63, 20);
            this.txtPg3_TTRaMax.StringValue = "0";
            this.txtPg3_TTRaMax.TabIndex = 540;
            this.txtPg3_TTRaMax.Text = "0";
            this.txtPg3_TTRaMax.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // lblPg3_TTRaMax
            // 
            this.lblPg3_TTRaMax.AutoSize = true;
            this.lblPg3_TTRaMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblPg3_TTRaMax.Location = new System.Drawing.Point(7, 62);
            this.lblPg3_TTRaMax.Name = "lblPg3_TTRaMax";
            this.lblPg3_TTRaMax.Size = new System.Drawing.Size(139, 13);
            this.lblPg3_TTRaMax.TabIndex = 541;
            this.lblPg3_TTRaMax.Text = "Max earthing resistance, Ra";
            // 
            // lblPg3_TTRaMax_Unit
            // 
            this.lblPg3_TTRaMax_Unit.AutoSize = true;
            this.lblPg3_TTRaMax_Unit.Font = new System.Drawing.Font("Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 2);
            this.lblPg3_TTRaMax_Unit.Location = new System.Drawing.Point(513, 62);
            this.lblPg3_TTRaMax_Unit.Name = "lblPg3_TTRaMax_Unit";
            this.lblPg3_TTRaMax_Unit.Size = new System.Drawing.Size(16, 13);
            this.lblPg3_TTRaMax_Unit.TabIndex = 542;
            this.lblPg3_TTRaMax_Unit.Text = "W";
            // 
            // lblPg3_HighVoltageSupplyComments
            // 
            this.lblPg3_HighVoltageSupplyComments.AutoSize = true;
            this.lblPg3_HighVoltageSupplyComments.Location = new System.Drawing.Point(29, 488);
            this.lblPg3_HighVoltageSupplyComments.Name = "lblPg3_HighVoltageSupplyComments";
            this.lblPg3_HighVoltageSupplyComments.Size = new System.Drawing.Size(56, 13);
            this.lblPg3_HighVoltageSupplyComments.TabIndex = 430;
            this.lblPg3_HighVoltageSupplyComments.Text = "Comments";
            // 
            // dtpPg3_DataProvidedOn
            // 
            this.dtpPg3_DataProvidedOn.Location = new System.Drawing.Point(771, 448);
            this.dtpPg3_DataProvidedOn.Name = "dtpPg3_DataProvidedOn";
            this.dtpPg3_DataProvidedOn.ShowCheckBox = true;
            this.dtpPg3_DataProvidedOn.Size = new System.Drawing.Size(184, 20);
            this.dtpPg3_DataProvidedOn.TabIndex = 217;
            this.dtpPg3_DataProvidedOn.ValueChanged += new System.EventHandler(this.dtpPg3_DataProvidedOn_ValueChanged);
            // 
            // lblPg3_DataProvidedOn
            // 
            this.lblPg3_DataProvidedOn.AutoSize = true;
            this.lblPg3_DataProvidedOn.Location = new System.Drawing.Point(648, 454);
            this.lblPg3_DataProvidedOn.Name = "lblPg3_DataProvidedOn";
            this.lblPg3_DataProvidedOn.Size = new System.Drawing.Size(89, 13);
            this.lblPg3_DataProvidedOn.TabIndex = 413;
            this.lblPg3_DataProvidedOn.Text = "Data provided on";
            // 
            // grpPg3_ITEarthing
            // 
            this.grpPg3_ITEarthing.Controls.Add(this.txtPg3_ITRaMax);
            this.grpPg3_ITEarthing.Controls.Add(this.lblPg3_ITRaMax);
            this.grpPg3_ITEarthing.Controls.Add(this.lblPg3_ITRaMax_Unit);
            this.grpPg3_ITEarthing.Controls.Add(this.lblPg3_ITRcdInMax_Unit);
            this.grpPg3_ITEarthing.Controls.Add(this.txtPg3_ITRcdInMax);
            this.grpPg3_ITEarthing.Controls.Add(this.lblPg3_ITRcdInMax);
            this.grpPg3_ITEarthing.Controls.Add(this.lblPg3_ITEarthFaultMin_Unit);
            this.grpPg3_ITEarthing.Controls.Add(this.txtPg3_ITEarthFaultMin);
            this.grpPg3_ITEarthing.Controls.Add(this.lblPg3_ITEarthFaultMin);
            this.grpPg3_ITEarthing.Controls.Add(this.lblPg3_ITEarthFaultMax_Unit);
            this.grpPg3_ITEarthing.Controls.Add(this.txtPg3_ITEarthFaultMax);
            this.grpPg3_ITEarthing.Controls.Add(this.lblPg3_ITEarthFaultMax);
            this.grpPg3_ITEarthing.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.grpPg3_ITEarthing.Location = new System.Drawing.Point(20, 318);
            this.grpPg3_ITEarthing.Name = "grpPg3_ITEarthing";
            this.grpPg3_ITEarthing.Size = new System.Drawing.Size(591, 160);
            this.grpPg3_ITEarthing.TabIndex = 214;
            this.grpPg3_ITEarthing.TabStop = false;
            this.grpPg3_ITEarthing.Text = "Earthing conditions for low voltage network";
            // 
            // txtPg3_ITRaMax
            // 
            this.txtPg3_ITRaMax.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg3_ITRaMax.DoubleValue = 0D;
            this.txtPg3_ITRaMax.FloatValue = 0F;
            this.txtPg3_ITRaMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtPg3_ITRaMax.ForeColor = System.Drawing.Color.Black;
            this.txtPg3_ITRaMax.IntegerValue = 0;
            this.txtPg3_ITRaMax.Location = new System.Drawing.Point(448, 121);
            this.txtPg3_ITRaMax.MaxDoubleValue = 0D;
            this.txtPg3_ITRaMax.MaxFloatValue = 0F;
            this.txtPg3_ITRaMax.MaxIntValue = 0;
            this.txtPg3_ITRaMax.MaxNumberOfDesimals = 0;
            this.txtPg3_ITRaMax.MaxValueSet = false;
            this.txtPg3_ITRaMax.MinDoubleValue = 0D;
            this.txtPg3_ITRaMax.MinFloatValue = 0F;
            this.txtPg3_ITRaMax.MinIntValue = 0;
            this.txtPg3_ITRaMax.MinValueSet = false;
            this.txtPg3_ITRaMax.Multiplier = 1D;
            this.txtPg3_ITRaMax.Name = "txtPg3_ITRaMax";
            this.txtPg3_ITRaMax.ReadOnly = true;
            this.txtPg3_ITRaMax.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg3_ITRaMax.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg3_ITRaMax.Size = new System.Drawing.Size(63, 20);
            this.txtPg3_ITRaMax.StringValue = "";
            this.txtPg3_ITRaMax.TabIndex = 249;
            this.txtPg3_ITRaMax.TabStop = false;
            this.txtPg3_ITRaMax.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // lblPg3_ITRaMax
            // 
            this.lblPg3_ITRaMax.AutoSize = true;
            this.lblPg3_ITRaMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblPg3_ITRaMax.Location = new System.Drawing.Point(6, 124);
            this.lblPg3_ITRaMax.Name = "lblPg3_ITRaMax";
            this.lblPg3_ITRaMax.Size = new System.Drawing.Size(208, 13);
            this.lblPg3_ITRaMax.TabIndex = 250;
            this.lblPg3_ITRaMax.Text = "Max earthing resistance, Ra (without RCD)";
            // 
            // lblPg3_ITRaMax_Unit
            // 
            this.lblPg3_ITRaMax_Unit.AutoSize = true;
            this.lblPg3_ITRaMax_Unit.Font = new System.Drawing.Font("Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 2);
            this.lblPg3_ITRaMax_Unit.Location = new System.Drawing.Point(513, 124);
            this.lblPg3_ITRaMax_Unit.Name = "lblPg3_ITRaMax_Unit";
            this.lblPg3_ITRaMax_Unit.Size = new System.Drawing.Size(16, 13);
            this.lblPg3_ITRaMax_Unit.TabIndex = 248;
            this.lblPg3_ITRaMax_Unit.Text = "W";
            // 
            // lblPg3_ITRcdInMax_Unit
            // 
            this.lblPg3_ITRcdInMax_Unit.AutoSize = true;
            this.lblPg3_ITRcdInMax_Unit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblPg3_ITRcdInMax_Unit.Location = new System.Drawing.Point(514, 98);
            this.lblPg3_ITRcdInMax_Unit.Name = "lblPg3_ITRcdInMax_Unit";
            this.lblPg3_ITRcdInMax_Unit.Size = new System.Drawing.Size(22, 13);
            this.lblPg3_ITRcdInMax_Unit.TabIndex = 245;
            this.lblPg3_ITRcdInMax_Unit.Text = "mA";
            // 
            // txtPg3_ITRcdInMax
            // 
            this.txtPg3_ITRcdInMax.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg3_ITRcdInMax.DoubleValue = 0D;
            this.txtPg3_ITRcdInMax.FloatValue = 0F;
            this.txtPg3_ITRcdInMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtPg3_ITRcdInMax.ForeColor = System.Drawing.Color.Black;
            this.txtPg3_ITRcdInMax.IntegerValue = 0;
            this.txtPg3_ITRcdInMax.Location = new System.Drawing.Point(448, 95);
            this.txtPg3_ITRcdInMax.MaxDoubleValue = 0D;
            this.txtPg3_ITRcdInMax.MaxFloatValue = 0F;
            this.txtPg3_ITRcdInMax.MaxIntValue = 0;
            this.txtPg3_ITRcdInMax.MaxNumberOfDesimals = 0;
            this.txtPg3_ITRcdInMax.MaxValueSet = false;
            this.txtPg3_ITRcdInMax.MinDoubleValue = 0D;
            this.txtPg3_ITRcdInMax.MinFloatValue = 0F;
            this.txtPg3_ITRcdInMax.MinIntValue = 0;
            this.txtPg3_ITRcdInMax.MinValueSet = false;
            this.txtPg3_ITRcdInMax.Multiplier = 1D;
            this.txtPg3_ITRcdInMax.Name = "txtPg3_ITRcdInMax";
            this.txtPg3_ITRcdInMax.ReadOnly = true;
            this.txtPg3_ITRcdInMax.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg3_ITRcdInMax.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg3_ITRcdInMax.Size = new System.Drawing.Size(63, 20);
            this.txtPg3_ITRcdInMax.StringValue = "";
            this.txtPg3_ITRcdInMax.TabIndex = 243;
            this.txtPg3_ITRcdInMax.TabStop = false;
            this.txtPg3_ITRcdInMax.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // lblPg3_ITRcdInMax
            // 
            this.lblPg3_ITRcdInMax.AutoSize = true;
            this.lblPg3_ITRcdInMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblPg3_ITRcdInMax.Location = new System.Drawing.Point(6, 98);
            this.lblPg3_ITRcdInMax.Name = "lblPg3_ITRcdInMax";
            this.lblPg3_ITRcdInMax.Size = new System.Drawing.Size(232, 13);
            this.lblPg3_ITRcdInMax.TabIndex = 244;
            this.lblPg3_ITRcdInMax.Text = "Highest RCD rated release current in installation";
            // 
            // lblPg3_ITEarthFaultMin_Unit
            // 
            this.lblPg3_ITEarthFaultMin_Unit.AutoSize = true;
            this.lblPg3_ITEarthFaultMin_Unit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblPg3_ITEarthFaultMin_Unit.Location = new System.Drawing.Point(514, 72);
            this.lblPg3_ITEarthFaultMin_Unit.Name = "lblPg3_ITEarthFaultMin_Unit";
            this.lblPg3_ITEarthFaultMin_Unit.Size = new System.Drawing.Size(22, 13);
            this.lblPg3_ITEarthFaultMin_Unit.TabIndex = 242;
            this.lblPg3_ITEarthFaultMin_Unit.Text = "mA";
            // 
            // txtPg3_ITEarthFaultMin
            // 
            this.txtPg3_ITEarthFaultMin.BackColor = System.Drawing.Color.White;
            this.txtPg3_ITEarthFaultMin.DoubleValue = 0D;
            this.txtPg3_ITEarthFaultMin.FloatValue = 0F;
            this.txtPg3_ITEarthFaultMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtPg3_ITEarthFaultMin.ForeColor = System.Drawing.Color.Black;
            this.txtPg3_ITEarthFaultMin.IntegerValue = 0;
            this.txtPg3_ITEarthFaultMin.Location = new System.Drawing.Point(448, 69);
            this.txtPg3_ITEarthFaultMin.MaxDoubleValue = 1D;
            this.txtPg3_ITEarthFaultMin.MaxFloatValue = 0F;
            this.txtPg3_ITEarthFaultMin.MaxIntValue = 0;
            this.txtPg3_ITEarthFaultMin.MaxNumberOfDesimals = 0;
            this.txtPg3_ITEarthFaultMin.MaxValueSet = true;
            this.txtPg3_ITEarthFaultMin.MinDoubleValue = 0D;
            this.txtPg3_ITEarthFaultMin.MinFloatValue = 0F;
            this.txtPg3_ITEarthFaultMin.MinIntValue = 0;
            this.txtPg3_ITEarthFaultMin.MinValueSet = true;
            this.txtPg3_ITEarthFaultMin.Multiplier = 1D;
            this.txtPg3_ITEarthFaultMin.Name = "txtPg3_ITEarthFaultMin";
            this.txtPg3_ITEarthFaultMin.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg3_ITEarthFaultMin.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg3_ITEarthFaultMin.Size = new System.Drawing.Size(63, 20);
            this.txtPg3_ITEarthFaultMin.StringValue = "";
            this.txtPg3_ITEarthFaultMin.TabIndex = 216;
            this.txtPg3_ITEarthFaultMin.Text = "0";
            this.txtPg3_ITEarthFaultMin.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg3_ITEarthFaultMin.Enter += new System.EventHandler(this.txtPg3_ITEarthFaultMin_Enter);
            this.txtPg3_ITEarthFaultMin.Validated += new System.EventHandler(this.txtPg3_ITEarthFaultMin_Validated);
            // 
            // lblPg3_ITEarthFaultMin
            // 
            this.lblPg3_ITEarthFaultMin.AutoSize = true;
            this.lblPg3_ITEarthFaultMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblPg3_ITEarthFaultMin.Location = new System.Drawing.Point(6, 72);
            this.lblPg3_ITEarthFaultMin.Name = "lblPg3_ITEarthFaultMin";
            this.lblPg3_ITEarthFaultMin.Size = new System.Drawing.Size(219, 13);
            this.lblPg3_ITEarthFaultMin.TabIndex = 241;
            this.lblPg3_ITEarthFaultMin.Text = "Min design earth fault leakage current, Id min";
            // 
            // lblPg3_ITEarthFaultMax_Unit
            // 
            this.lblPg3_ITEarthFaultMax_Unit.AutoSize = true;
            this.lblPg3_ITEarthFaultMax_Unit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblPg3_ITEarthFaultMax_Unit.Location = new System.Drawing.Point(514, 46);
            this.lblPg3_ITEarthFaultMax_Unit.Name = "lblPg3_ITEarthFaultMax_Unit";
            this.lblPg3_ITEarthFaultMax_Unit.Size = new System.Drawing.Size(22, 13);
            this.lblPg3_ITEarthFaultMax_Unit.TabIndex = 239;
            this.lblPg3_ITEarthFaultMax_Unit.Text = "mA";
            // 
            // txtPg3_ITEarthFaultMax
            // 
            this.txtPg3_ITEarthFaultMax.BackColor = System.Drawing.Color.White;
            this.txtPg3_ITEarthFaultMax.DoubleValue = 0D;
            this.txtPg3_ITEarthFaultMax.FloatValue = 0F;
            this.txtPg3_ITEarthFaultMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtPg3_ITEarthFaultMax.ForeColor = System.Drawing.Color.Black;
            this.txtPg3_ITEarthFaultMax.IntegerValue = 0;
            this.txtPg3_ITEarthFaultMax.Location = new System.Drawing.Point(448, 43);
            this.txtPg3_ITEarthFaultMax.MaxDoubleValue = 0D;
            this.txtPg3_ITEarthFaultMax.MaxFloatValue = 0F;
            this.txtPg3_ITEarthFaultMax.MaxIntValue = 0;
            this.txtPg3_ITEarthFaultMax.MaxNumberOfDesimals = 0;
            this.txtPg3_ITEarthFaultMax.MaxValueSet = false;
            this.txtPg3_ITEarthFaultMax.MinDoubleValue = 0D;
            this.txtPg3_ITEarthFaultMax.MinFloatValue = 0F;
            this.txtPg3_ITEarthFaultMax.MinIntValue = 0;
            this.txtPg3_ITEarthFaultMax.MinValueSet = true;
            this.txtPg3_ITEarthFaultMax.Multiplier = 1D;
            this.txtPg3_ITEarthFaultMax.Name = "txtPg3_ITEarthFaultMax";
            this.txtPg3_ITEarthFaultMax.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg3_ITEarthFaultMax.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg3_ITEarthFaultMax.Size = new System.Drawing.Size(63, 20);
            this.txtPg3_ITEarthFaultMax.StringValue = "";
            this.txtPg3_ITEarthFaultMax.TabIndex = 215;
            this.txtPg3_ITEarthFaultMax.Text = "0";
            this.txtPg3_ITEarthFaultMax.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg3_ITEarthFaultMax.Validated += new System.EventHandler(this.txtPg3_ITEarthFaultMax_Validated);
            // 
            // lblPg3_ITEarthFaultMax
            // 
            this.lblPg3_ITEarthFaultMax.AutoSize = true;
            this.lblPg3_ITEarthFaultMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblPg3_ITEarthFaultMax.Location = new System.Drawing.Point(6, 46);
            this.lblPg3_ITEarthFaultMax.Name = "lblPg3_ITEarthFaultMax";
            this.lblPg3_ITEarthFaultMax.Size = new System.Drawing.Size(225, 13);
            this.lblPg3_ITEarthFaultMax.TabIndex = 238;
            this.lblPg3_ITEarthFaultMax.Text = "Max design earth fault leakage current, Id max";
            // 
            // txtPg3_DataProvidedBy
            // 
            this.txtPg3_DataProvidedBy.BackColor = System.Drawing.Color.White;
            this.txtPg3_DataProvidedBy.DoubleValue = 0D;
            this.txtPg3_DataProvidedBy.FloatValue = 0F;
            this.txtPg3_DataProvidedBy.ForeColor = System.Drawing.Color.Black;
            this.txtPg3_DataProvidedBy.IntegerValue = 0;
            this.txtPg3_DataProvidedBy.Location = new System.Drawing.Point(771, 474);
            this.txtPg3_DataProvidedBy.MaxDoubleValue = 0D;
            this.txtPg3_DataProvidedBy.MaxFloatValue = 0F;
            this.txtPg3_DataProvidedBy.MaxIntValue = 0;
            this.txtPg3_DataProvidedBy.MaxNumberOfDesimals = 0;
            this.txtPg3_DataProvidedBy.MaxValueSet = false;
            this.txtPg3_DataProvidedBy.MinDoubleValue = 0D;
            this.txtPg3_DataProvidedBy.MinFloatValue = 0F;
            this.txtPg3_DataProvidedBy.MinIntValue = 0;
            this.txtPg3_DataProvidedBy.MinValueSet = false;
            this.txtPg3_DataProvidedBy.Multiplier = 1D;
            this.txtPg3_DataProvidedBy.Name = "txtPg3_DataProvidedBy";
            this.txtPg3_DataProvidedBy.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg3_DataProvidedBy.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg3_DataProvidedBy.Size = new System.Drawing.Size(184, 20);
            this.txtPg3_DataProvidedBy.StringValue = "";
            this.txtPg3_DataProvidedBy.TabIndex = 218;
            this.txtPg3_DataProvidedBy.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txtPg3_DataProvidedBy.Validated += new System.EventHandler(this.txtPg3_DataProvidedBy_Validated);
            // 
            // lblPg3_DataProvidedBy
            // 
            this.lblPg3_DataProvidedBy.AutoSize = true;
            this.lblPg3_DataProvidedBy.Location = new System.Drawing.Point(648, 477);
            this.lblPg3_DataProvidedBy.Name = "lblPg3_DataProvidedBy";
            this.lblPg3_DataProvidedBy.Size = new System.Drawing.Size(84, 13);
            this.lblPg3_DataProvidedBy.TabIndex = 411;
            this.lblPg3_DataProvidedBy.Text = "Reference DNO";
            // 
            // txtPg3_HighVoltageSupplyComments
            // 
            this.txtPg3_HighVoltageSupplyComments.AcceptsReturn = true;
            this.txtPg3_HighVoltageSupplyComments.BackColor = System.Drawing.Color.White;
            this.txtPg3_HighVoltageSupplyComments.DoubleValue = 0D;
            this.txtPg3_HighVoltageSupplyComments.FloatValue = 0F;
            this.txtPg3_HighVoltageSupplyComments.ForeColor = System.Drawing.Color.Black;
            this.txtPg3_HighVoltageSupplyComments.IntegerValue = 0;
            this.txtPg3_HighVoltageSupplyComments.Location = new System.Drawing.Point(20, 504);
            this.txtPg3_HighVoltageSupplyComments.MaxDoubleValue = 0D;
            this.txtPg3_HighVoltageSupplyComments.MaxFloatValue = 0F;
            this.txtPg3_HighVoltageSupplyComments.MaxIntValue = 0;
            this.txtPg3_HighVoltageSupplyComments.MaxNumberOfDesimals = 0;
            this.txtPg3_HighVoltageSupplyComments.MaxValueSet = false;
            this.txtPg3_HighVoltageSupplyComments.MinDoubleValue = 0D;
            this.txtPg3_HighVoltageSupplyComments.MinFloatValue = 0F;
            this.txtPg3_HighVoltageSupplyComments.MinIntValue = 0;
            this.txtPg3_HighVoltageSupplyComments.MinValueSet = false;
            this.txtPg3_HighVoltageSupplyComments.Multiline = true;
            this.txtPg3_HighVoltageSupplyComments.Multiplier = 1D;
            this.txtPg3_HighVoltageSupplyComments.Name = "txtPg3_HighVoltageSupplyComments";
            this.txtPg3_HighVoltageSupplyComments.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg3_HighVoltageSupplyComments.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtPg3_HighVoltageSupplyComments.Size = new System.Drawing.Size(935, 87);
            this.txtPg3_HighVoltageSupplyComments.StringValue = "";
            this.txtPg3_HighVoltageSupplyComments.TabIndex = 219;
            this.txtPg3_HighVoltageSupplyComments.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txtPg3_HighVoltageSupplyComments.Validated += new System.EventHandler(this.txtPg3_HighVoltageSupplyComments_Validated);
            // 
            // pnlSelectPowerSupply
            // 
            this.pnlSelectPowerSupply.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.pnlSelectPowerSupply.Controls.Add(this.pictGeneratorSupply);
            this.pnlSelectPowerSupply.Controls.Add(this.pictLowVoltageSupply);
            this.pnlSelectPowerSupply.Controls.Add(this.pictHighVoltageSupply);
            this.pnlSelectPowerSupply.Controls.Add(this.label15);
            this.pnlSelectPowerSupply.Location = new System.Drawing.Point(16, 6);
            this.pnlSelectPowerSupply.Name = "pnlSelectPowerSupply";
            this.pnlSelectPowerSupply.Size = new System.Drawing.Size(822, 107);
            this.pnlSelectPowerSupply.TabIndex = 66;
            // 
            // pictGeneratorSupply
            // 
            this.pictGeneratorSupply.Image = FebDefinition.Properties.Resources.GENsupply_NotSelected;
            this.pictGeneratorSupply.Location = new System.Drawing.Point(374, 6);
            this.pictGeneratorSupply.Name = "pictGeneratorSupply";
            this.pictGeneratorSupply.Size = new System.Drawing.Size(121, 97);
            this.pictGeneratorSupply.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictGeneratorSupply.TabIndex = 417;
            this.pictGeneratorSupply.TabStop = false;
            this.pictGeneratorSupply.Click += new System.EventHandler(this.pictGeneratorSupply_Click);
            // 
            // pictLowVoltageSupply
            // 
            this.pictLowVoltageSupply.Image = FebDefinition.Properties.Resources.LVsupply_NotSelected;
            this.pictLowVoltageSupply.Location = new System.Drawing.Point(195, 6);
            this.pictLowVoltageSupply.Name = "pictLowVoltageSupply";
            this.pictLowVoltageSupply.Size = new System.Drawing.Size(121, 97);
            this.pictLowVoltageSupply.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictLowVoltageSupply.TabIndex = 416;
            this.pictLowVoltageSupply.TabStop = false;
            this.pictLowVoltageSupply.Click += new System.EventHandler(this.pictLowVoltageSupply_Click);
            // 
            // pictHighVoltageSupply
            // 
            this.pictHighVoltageSupply.Image = FebDefinition.Properties.Resources.HVsupply_NotSelected;
            this.pictHighVoltageSupply.Location = new System.Drawing.Point(553, 6);
            this.pictHighVoltageSupply.Name = "pictHighVoltageSupply";
            this.pictHighVoltageSupply.Size = new System.Drawing.Size(121, 97);
            this.pictHighVoltageSupply.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictHighVoltageSupply.TabIndex = 415;
            this.pictHighVoltageSupply.TabStop = false;
            this.pictHighVoltageSupply.Click += new System.EventHandler(this.pictHighVoltageSupply_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label15.ForeColor = System.Drawing.SystemColors.Window;
            this.label15.Location = new System.Drawing.Point(3, 6);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(164, 13);
            this.label15.TabIndex = 414;
            this.label15.Text = "Select kind of power supply";
            // 
            // FebNetworkDefFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1007, 728);
            this.Controls.Add(this.tabCtrl_Pages);
            this.Controls.Add(this.pnlSelectPowerSupply);
            this.Controls.Add(this.btnUpstreamNet);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnStartDistributor);
            this.Controls.Add(this.btnOk);
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1023, 767);
            this.Name = "FebNetworkDefFrm";
            this.ShowIcon = false;
            this.Text = "Upstream network and first low-voltage distribution board";
            this.Load += new System.EventHandler(this.FebNetworkDefFrm_Load);
            this.tabCtrl_Pages.ResumeLayout(false);
            this.tabPg1_StartDistributor.ResumeLayout(false);
            this.tabPg1_StartDistributor.PerformLayout();
            this.grpPg1_EN81346.ResumeLayout(false);
            this.grpPg1_EN81346.PerformLayout();
            this.grpPg1_DesinCriteria.ResumeLayout(false);
            this.grpPg1_DesinCriteria.PerformLayout();
            this.grpPg1_ClalculationModification.ResumeLayout(false);
            this.grpPg1_ClalculationModification.PerformLayout();
            this.grpPg1_VoltageDrop.ResumeLayout(false);
            this.grpPg1_VoltageDrop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dUpDnPg1_VoltageDropDB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dUpDnPg1_VoltageDropTotal)).EndInit();
            this.grpPg1_SystemEarthingImpedance.ResumeLayout(false);
            this.grpPg1_SystemEarthingImpedance.PerformLayout();
            this.grpPg1_LVDistributionBoard.ResumeLayout(false);
            this.grpPg1_LVDistributionBoard.PerformLayout();
            this.grpPg1_Spd.ResumeLayout(false);
            this.grpPg1_Spd.PerformLayout();
            this.tabPg2_LowVoltageNet.ResumeLayout(false);
            this.tabPg2_LowVoltageNet.PerformLayout();
            this.grpPg2_ITEarthing.ResumeLayout(false);
            this.grpPg2_ITEarthing.PerformLayout();
            this.grpPg2_TTEarthing.ResumeLayout(false);
            this.grpPg2_TTEarthing.PerformLayout();
            this.grpPg2_EarthingTN.ResumeLayout(false);
            this.grpPg2_EarthingTN.PerformLayout();
            this.tabPg3_HighVoltageNet.ResumeLayout(false);
            this.tabPg3_HighVoltageNet.PerformLayout();
            this.grpPg3_HVDistributionBoard.ResumeLayout(false);
            this.grpPg3_HVDistributionBoard.PerformLayout();
            this.grpPg3_HVnetwork.ResumeLayout(false);
            this.grpPg3_HVnetwork.PerformLayout();
            this.grpPg3_MaxState.ResumeLayout(false);
            this.grpPg3_MaxState.PerformLayout();
            this.grpPg3_MinState.ResumeLayout(false);
            this.grpPg3_MinState.PerformLayout();
            this.grpPg3_TTEarthing.ResumeLayout(false);
            this.grpPg3_TTEarthing.PerformLayout();
            this.grpPg3_ITEarthing.ResumeLayout(false);
            this.grpPg3_ITEarthing.PerformLayout();
            this.pnlSelectPowerSupply.ResumeLayout(false);
            this.pnlSelectPowerSupply.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictGeneratorSupply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictLowVoltageSupply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictHighVoltageSupply)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
