/*
 * Lays out the low- and high-voltage page controls, setting input limits and wiring event
 * handlers.
 */
using FebGui.WinForms;
using System;
using System.Drawing;
using System.Windows.Forms;
using ElleRio;
using FebUtil;
using FebAddress;

namespace FebDefinition
{
    public partial class FebNetworkDefFrm : FebDokBaseForm
    {
        #region private methods
        /// <summary>
        /// Every control field must already be constructed, since this only sets properties, adds
        /// children and subscribes handlers.
        /// </summary>
        private void InitializeComponentPart3()
        {
            txtPg2_ITRaMax.Name = "txtPg2_ITRaMax";
            txtPg2_ITRaMax.ReadOnly = true;
            txtPg2_ITRaMax.ReadOnlyColour = FebEditColourType.Normal;
            txtPg2_ITRaMax.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            txtPg2_ITRaMax.Size = new System.Drawing.Size(63, 20);
            txtPg2_ITRaMax.StringValue = "";
            txtPg2_ITRaMax.TabIndex = 249;
            txtPg2_ITRaMax.TabStop = false;
            txtPg2_ITRaMax.ValueType = FebEditValueType.StringValue;
            // 
            // lblPg2_ITRaMax
            // 
            lblPg2_ITRaMax.AutoSize = true;
            lblPg2_ITRaMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblPg2_ITRaMax.Location = new System.Drawing.Point(6, 109);
            lblPg2_ITRaMax.Name = "lblPg2_ITRaMax";
            lblPg2_ITRaMax.Size = new System.Drawing.Size(208, 13);
            lblPg2_ITRaMax.TabIndex = 250;
            lblPg2_ITRaMax.Text = "Max earthing resistance, Ra (without RCD)";
            // 
            // lblPg2_ITRcdInMax_Unit
            // 
            lblPg2_ITRcdInMax_Unit.AutoSize = true;
            lblPg2_ITRcdInMax_Unit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblPg2_ITRcdInMax_Unit.Location = new System.Drawing.Point(397, 83);
            lblPg2_ITRcdInMax_Unit.Name = "lblPg2_ITRcdInMax_Unit";
            lblPg2_ITRcdInMax_Unit.Size = new System.Drawing.Size(22, 13);
            lblPg2_ITRcdInMax_Unit.TabIndex = 245;
            lblPg2_ITRcdInMax_Unit.Text = "mA";
            // 
            // txtPg2_ITRcdInMax
            // 
            txtPg2_ITRcdInMax.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            txtPg2_ITRcdInMax.DoubleValue = 0D;
            txtPg2_ITRcdInMax.FloatValue = 0F;
            txtPg2_ITRcdInMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtPg2_ITRcdInMax.ForeColor = System.Drawing.Color.Black;
            txtPg2_ITRcdInMax.IntegerValue = 0;
            txtPg2_ITRcdInMax.Location = new System.Drawing.Point(331, 80);
            txtPg2_ITRcdInMax.MaxDoubleValue = 0D;
            txtPg2_ITRcdInMax.MaxFloatValue = 0F;
            txtPg2_ITRcdInMax.MaxIntValue = 0;
            txtPg2_ITRcdInMax.MaxNumberOfDesimals = 0;
            txtPg2_ITRcdInMax.MaxValueSet = false;
            txtPg2_ITRcdInMax.MinDoubleValue = 0D;
            txtPg2_ITRcdInMax.MinFloatValue = 0F;
            txtPg2_ITRcdInMax.MinIntValue = 0;
            txtPg2_ITRcdInMax.MinValueSet = false;
            txtPg2_ITRcdInMax.Multiplier = 1D;
            txtPg2_ITRcdInMax.Name = "txtPg2_ITRcdInMax";
            txtPg2_ITRcdInMax.ReadOnly = true;
            txtPg2_ITRcdInMax.ReadOnlyColour = FebEditColourType.Normal;
            txtPg2_ITRcdInMax.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            txtPg2_ITRcdInMax.Size = new System.Drawing.Size(63, 20);
            txtPg2_ITRcdInMax.StringValue = "";
            txtPg2_ITRcdInMax.TabIndex = 243;
            txtPg2_ITRcdInMax.TabStop = false;
            txtPg2_ITRcdInMax.ValueType = FebEditValueType.StringValue;
            // 
            // lblPg2_ITRcdInMax
            // 
            lblPg2_ITRcdInMax.AutoSize = true;
            lblPg2_ITRcdInMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblPg2_ITRcdInMax.Location = new System.Drawing.Point(6, 83);
            lblPg2_ITRcdInMax.Name = "lblPg2_ITRcdInMax";
            lblPg2_ITRcdInMax.Size = new System.Drawing.Size(232, 13);
            lblPg2_ITRcdInMax.TabIndex = 244;
            lblPg2_ITRcdInMax.Text = "Highest RCD rated release current in installation";
            // 
            // lblPg2_ITEarthFaultMin_Unit
            // 
            lblPg2_ITEarthFaultMin_Unit.AutoSize = true;
            lblPg2_ITEarthFaultMin_Unit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblPg2_ITEarthFaultMin_Unit.Location = new System.Drawing.Point(397, 57);
            lblPg2_ITEarthFaultMin_Unit.Name = "lblPg2_ITEarthFaultMin_Unit";
            lblPg2_ITEarthFaultMin_Unit.Size = new System.Drawing.Size(22, 13);
            lblPg2_ITEarthFaultMin_Unit.TabIndex = 242;
            lblPg2_ITEarthFaultMin_Unit.Text = "mA";
            // 
            // txtPg2_ITEarthFaultMin
            // 
            txtPg2_ITEarthFaultMin.BackColor = System.Drawing.Color.White;
            txtPg2_ITEarthFaultMin.DoubleValue = 0D;
            txtPg2_ITEarthFaultMin.FloatValue = 0F;
            txtPg2_ITEarthFaultMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtPg2_ITEarthFaultMin.ForeColor = System.Drawing.Color.Black;
            txtPg2_ITEarthFaultMin.IntegerValue = 0;
            txtPg2_ITEarthFaultMin.Location = new System.Drawing.Point(331, 54);
            txtPg2_ITEarthFaultMin.MaxDoubleValue = 1D;
            txtPg2_ITEarthFaultMin.MaxFloatValue = 0F;
            txtPg2_ITEarthFaultMin.MaxIntValue = 0;
            txtPg2_ITEarthFaultMin.MaxNumberOfDesimals = 0;
            txtPg2_ITEarthFaultMin.MaxValueSet = true;
            txtPg2_ITEarthFaultMin.MinDoubleValue = 0D;
            txtPg2_ITEarthFaultMin.MinFloatValue = 0F;
            txtPg2_ITEarthFaultMin.MinIntValue = 0;
            txtPg2_ITEarthFaultMin.MinValueSet = true;
            txtPg2_ITEarthFaultMin.Multiplier = 1D;
            txtPg2_ITEarthFaultMin.Name = "txtPg2_ITEarthFaultMin";
            txtPg2_ITEarthFaultMin.ReadOnlyColour = FebEditColourType.Normal;
            txtPg2_ITEarthFaultMin.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            txtPg2_ITEarthFaultMin.Size = new System.Drawing.Size(63, 20);
            txtPg2_ITEarthFaultMin.StringValue = "";
            txtPg2_ITEarthFaultMin.TabIndex = 132;
            txtPg2_ITEarthFaultMin.Text = "0";
            txtPg2_ITEarthFaultMin.ValueType = FebEditValueType.DoubleValue;
            txtPg2_ITEarthFaultMin.Enter += new System.EventHandler(txtPg2_ITEarthFaultMin_Enter);
            txtPg2_ITEarthFaultMin.Validated += new System.EventHandler(txtPg2_ITEarthFaultMin_Validated);
            // 
            // lblPg2_ITEarthFaultMin
            // 
            lblPg2_ITEarthFaultMin.AutoSize = true;
            lblPg2_ITEarthFaultMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblPg2_ITEarthFaultMin.Location = new System.Drawing.Point(6, 57);
            lblPg2_ITEarthFaultMin.Name = "lblPg2_ITEarthFaultMin";
            lblPg2_ITEarthFaultMin.Size = new System.Drawing.Size(219, 13);
            lblPg2_ITEarthFaultMin.TabIndex = 241;
            lblPg2_ITEarthFaultMin.Text = "Min design earth fault leakage current, Id min";
            // 
            // lblPg2_ITEarthFaultMax_Unit
            // 
            lblPg2_ITEarthFaultMax_Unit.AutoSize = true;
            lblPg2_ITEarthFaultMax_Unit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblPg2_ITEarthFaultMax_Unit.Location = new System.Drawing.Point(397, 31);
            lblPg2_ITEarthFaultMax_Unit.Name = "lblPg2_ITEarthFaultMax_Unit";
            lblPg2_ITEarthFaultMax_Unit.Size = new System.Drawing.Size(22, 13);
            lblPg2_ITEarthFaultMax_Unit.TabIndex = 239;
            lblPg2_ITEarthFaultMax_Unit.Text = "mA";
            // 
            // txtPg2_ITEarthFaultMax
            // 
            txtPg2_ITEarthFaultMax.BackColor = System.Drawing.Color.White;
            txtPg2_ITEarthFaultMax.DoubleValue = 0D;
            txtPg2_ITEarthFaultMax.FloatValue = 0F;
            txtPg2_ITEarthFaultMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtPg2_ITEarthFaultMax.ForeColor = System.Drawing.Color.Black;
            txtPg2_ITEarthFaultMax.IntegerValue = 0;
            txtPg2_ITEarthFaultMax.Location = new System.Drawing.Point(331, 28);
            txtPg2_ITEarthFaultMax.MaxDoubleValue = 0D;
            txtPg2_ITEarthFaultMax.MaxFloatValue = 0F;
            txtPg2_ITEarthFaultMax.MaxIntValue = 0;
            txtPg2_ITEarthFaultMax.MaxNumberOfDesimals = 0;
            txtPg2_ITEarthFaultMax.MaxValueSet = false;
            txtPg2_ITEarthFaultMax.MinDoubleValue = 0D;
            txtPg2_ITEarthFaultMax.MinFloatValue = 0F;
            txtPg2_ITEarthFaultMax.MinIntValue = 0;
            txtPg2_ITEarthFaultMax.MinValueSet = true;
            txtPg2_ITEarthFaultMax.Multiplier = 1D;
            txtPg2_ITEarthFaultMax.Name = "txtPg2_ITEarthFaultMax";
            txtPg2_ITEarthFaultMax.ReadOnlyColour = FebEditColourType.Normal;
            txtPg2_ITEarthFaultMax.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            txtPg2_ITEarthFaultMax.Size = new System.Drawing.Size(63, 20);
            txtPg2_ITEarthFaultMax.StringValue = "";
            txtPg2_ITEarthFaultMax.TabIndex = 131;
            txtPg2_ITEarthFaultMax.Text = "0";
            txtPg2_ITEarthFaultMax.ValueType = FebEditValueType.DoubleValue;
            txtPg2_ITEarthFaultMax.Validated += new System.EventHandler(txtPg2_ITEarthFaultMax_Validated);
            // 
            // lblPg2_ITEarthFaultMax
            // 
            lblPg2_ITEarthFaultMax.AutoSize = true;
            lblPg2_ITEarthFaultMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblPg2_ITEarthFaultMax.Location = new System.Drawing.Point(6, 31);
            lblPg2_ITEarthFaultMax.Name = "lblPg2_ITEarthFaultMax";
            lblPg2_ITEarthFaultMax.Size = new System.Drawing.Size(225, 13);
            lblPg2_ITEarthFaultMax.TabIndex = 238;
            lblPg2_ITEarthFaultMax.Text = "Max design earth fault leakage current, Id max";
            // 
            // txtPg2_LowVoltageSupplyComments
            // 
            txtPg2_LowVoltageSupplyComments.AcceptsReturn = true;
            txtPg2_LowVoltageSupplyComments.BackColor = System.Drawing.Color.White;
            txtPg2_LowVoltageSupplyComments.DoubleValue = 0D;
            txtPg2_LowVoltageSupplyComments.FloatValue = 0F;
            txtPg2_LowVoltageSupplyComments.ForeColor = System.Drawing.Color.Black;
            txtPg2_LowVoltageSupplyComments.IntegerValue = 0;
            txtPg2_LowVoltageSupplyComments.Location = new System.Drawing.Point(6, 491);
            txtPg2_LowVoltageSupplyComments.MaxDoubleValue = 0D;
            txtPg2_LowVoltageSupplyComments.MaxFloatValue = 0F;
            txtPg2_LowVoltageSupplyComments.MaxIntValue = 0;
            txtPg2_LowVoltageSupplyComments.MaxNumberOfDesimals = 0;
            txtPg2_LowVoltageSupplyComments.MaxValueSet = false;
            txtPg2_LowVoltageSupplyComments.MinDoubleValue = 0D;
            txtPg2_LowVoltageSupplyComments.MinFloatValue = 0F;
            txtPg2_LowVoltageSupplyComments.MinIntValue = 0;
            txtPg2_LowVoltageSupplyComments.MinValueSet = false;
            txtPg2_LowVoltageSupplyComments.Multiline = true;
            txtPg2_LowVoltageSupplyComments.Multiplier = 1D;
            txtPg2_LowVoltageSupplyComments.Name = "txtPg2_LowVoltageSupplyComments";
            txtPg2_LowVoltageSupplyComments.ReadOnlyColour = FebEditColourType.Normal;
            txtPg2_LowVoltageSupplyComments.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            txtPg2_LowVoltageSupplyComments.Size = new System.Drawing.Size(982, 103);
            txtPg2_LowVoltageSupplyComments.StringValue = "";
            txtPg2_LowVoltageSupplyComments.TabIndex = 139;
            txtPg2_LowVoltageSupplyComments.ValueType = FebEditValueType.StringValue;
            txtPg2_LowVoltageSupplyComments.Validated += new System.EventHandler(txtPg2_LowVoltageSupplyComments_Validated);
            // 
            // grpPg2_TTEarthing
            // 
            grpPg2_TTEarthing.Controls.Add(txtPg2_TTRcdInMax);
            grpPg2_TTEarthing.Controls.Add(lblPg2_TTRcdInMax);
            grpPg2_TTEarthing.Controls.Add(lblPg2_TTRcdInMax_Unit);
            grpPg2_TTEarthing.Controls.Add(txtPg2_TTRaMax);
            grpPg2_TTEarthing.Controls.Add(lblPg2_TTRaMax);
            grpPg2_TTEarthing.Controls.Add(lblPg2_TTRaMax_Unit);
            grpPg2_TTEarthing.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            grpPg2_TTEarthing.Location = new System.Drawing.Point(476, 335);
            grpPg2_TTEarthing.Name = "grpPg2_TTEarthing";
            grpPg2_TTEarthing.Size = new System.Drawing.Size(450, 88);
            grpPg2_TTEarthing.TabIndex = 565;
            grpPg2_TTEarthing.TabStop = false;
            grpPg2_TTEarthing.Text = "Earthing conditions for low voltage network";
            // 
            // txtPg2_TTRcdInMax
            // 
            txtPg2_TTRcdInMax.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            txtPg2_TTRcdInMax.DoubleValue = 0D;
            txtPg2_TTRcdInMax.FloatValue = 0F;
            txtPg2_TTRcdInMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtPg2_TTRcdInMax.ForeColor = System.Drawing.Color.Black;
            txtPg2_TTRcdInMax.IntegerValue = 0;
            txtPg2_TTRcdInMax.Location = new System.Drawing.Point(346, 25);
            txtPg2_TTRcdInMax.MaxDoubleValue = 0D;
            txtPg2_TTRcdInMax.MaxFloatValue = 0F;
            txtPg2_TTRcdInMax.MaxIntValue = 0;
            txtPg2_TTRcdInMax.MaxNumberOfDesimals = 0;
            txtPg2_TTRcdInMax.MaxValueSet = false;
            txtPg2_TTRcdInMax.MinDoubleValue = 0D;
            txtPg2_TTRcdInMax.MinFloatValue = 0F;
            txtPg2_TTRcdInMax.MinIntValue = 0;
            txtPg2_TTRcdInMax.MinValueSet = false;
            txtPg2_TTRcdInMax.Multiplier = 1D;
            txtPg2_TTRcdInMax.Name = "txtPg2_TTRcdInMax";
            txtPg2_TTRcdInMax.ReadOnly = true;
            txtPg2_TTRcdInMax.ReadOnlyColour = FebEditColourType.Normal;
            txtPg2_TTRcdInMax.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            txtPg2_TTRcdInMax.Size = new System.Drawing.Size(63, 20);
            txtPg2_TTRcdInMax.StringValue = "";
            txtPg2_TTRcdInMax.TabIndex = 537;
            txtPg2_TTRcdInMax.TabStop = false;
            txtPg2_TTRcdInMax.ValueType = FebEditValueType.StringValue;
            // 
            // lblPg2_TTRcdInMax
            // 
            lblPg2_TTRcdInMax.AutoSize = true;
            lblPg2_TTRcdInMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblPg2_TTRcdInMax.Location = new System.Drawing.Point(7, 28);
            lblPg2_TTRcdInMax.Name = "lblPg2_TTRcdInMax";
            lblPg2_TTRcdInMax.Size = new System.Drawing.Size(232, 13);
            lblPg2_TTRcdInMax.TabIndex = 538;
            lblPg2_TTRcdInMax.Text = "Highest RCD rated release current in installation";
            // 
            // lblPg2_TTRcdInMax_Unit
            // 
            lblPg2_TTRcdInMax_Unit.AutoSize = true;
            lblPg2_TTRcdInMax_Unit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblPg2_TTRcdInMax_Unit.Location = new System.Drawing.Point(411, 28);
            lblPg2_TTRcdInMax_Unit.Name = "lblPg2_TTRcdInMax_Unit";
            lblPg2_TTRcdInMax_Unit.Size = new System.Drawing.Size(22, 13);
            lblPg2_TTRcdInMax_Unit.TabIndex = 539;
            lblPg2_TTRcdInMax_Unit.Text = "mA";
            // 
            // txtPg2_TTRaMax
            // 
            txtPg2_TTRaMax.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            txtPg2_TTRaMax.DoubleValue = 0D;
            txtPg2_TTRaMax.FloatValue = 0F;
            txtPg2_TTRaMax.ForeColor = System.Drawing.Color.Black;
            txtPg2_TTRaMax.IntegerValue = 0;
            txtPg2_TTRaMax.Location = new System.Drawing.Point(346, 51);
            txtPg2_TTRaMax.MaxDoubleValue = 0D;
            txtPg2_TTRaMax.MaxFloatValue = 0F;
            txtPg2_TTRaMax.MaxIntValue = 0;
            txtPg2_TTRaMax.MaxNumberOfDesimals = 0;
            txtPg2_TTRaMax.MaxValueSet = false;
            txtPg2_TTRaMax.MinDoubleValue = 0D;
            txtPg2_TTRaMax.MinFloatValue = 0F;
            txtPg2_TTRaMax.MinIntValue = 0;
            txtPg2_TTRaMax.MinValueSet = false;
            txtPg2_TTRaMax.Multiplier = 1D;
            txtPg2_TTRaMax.Name = "txtPg2_TTRaMax";
            txtPg2_TTRaMax.ReadOnly = true;
            txtPg2_TTRaMax.ReadOnlyColour = FebEditColourType.Normal;
            txtPg2_TTRaMax.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            txtPg2_TTRaMax.Size = new System.Drawing.Size(63, 21);
            txtPg2_TTRaMax.StringValue = "";
            txtPg2_TTRaMax.TabIndex = 540;
            txtPg2_TTRaMax.TabStop = false;
            txtPg2_TTRaMax.ValueType = FebEditValueType.StringValue;
            // 
            // lblPg2_TTRaMax
            // 
            lblPg2_TTRaMax.AutoSize = true;
            lblPg2_TTRaMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblPg2_TTRaMax.Location = new System.Drawing.Point(7, 54);
            lblPg2_TTRaMax.Name = "lblPg2_TTRaMax";
            lblPg2_TTRaMax.Size = new System.Drawing.Size(139, 13);
            lblPg2_TTRaMax.TabIndex = 541;
            lblPg2_TTRaMax.Text = "Max earthing resistance, Ra";
            // 
            // lblPg2_TTRaMax_Unit
            // 
            lblPg2_TTRaMax_Unit.AutoSize = true;
            lblPg2_TTRaMax_Unit.Font = new System.Drawing.Font("Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            lblPg2_TTRaMax_Unit.Location = new System.Drawing.Point(411, 54);
            lblPg2_TTRaMax_Unit.Name = "lblPg2_TTRaMax_Unit";
            lblPg2_TTRaMax_Unit.Size = new System.Drawing.Size(16, 13);
            lblPg2_TTRaMax_Unit.TabIndex = 542;
            lblPg2_TTRaMax_Unit.Text = "W";
            // 
            // grpPg2_EarthingTN
            // 
            grpPg2_EarthingTN.Controls.Add(febButton7);
            grpPg2_EarthingTN.Controls.Add(label788);
            grpPg2_EarthingTN.Controls.Add(lblPg2_XcpcTN_Unit);
            grpPg2_EarthingTN.Controls.Add(lblPg2_XcpcTN);
            grpPg2_EarthingTN.Controls.Add(txtPg2_XcpcTN);
            grpPg2_EarthingTN.Controls.Add(lblPg2_RcpcTN_Unit);
            grpPg2_EarthingTN.Controls.Add(lblPg2_RcpcTN);
            grpPg2_EarthingTN.Controls.Add(txtPg2_RcpcTN);
            grpPg2_EarthingTN.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            grpPg2_EarthingTN.Location = new System.Drawing.Point(698, 200);
            grpPg2_EarthingTN.Name = "grpPg2_EarthingTN";
            grpPg2_EarthingTN.Size = new System.Drawing.Size(289, 118);
            grpPg2_EarthingTN.TabIndex = 133;
            grpPg2_EarthingTN.TabStop = false;
            grpPg2_EarthingTN.Text = "ΔU/I in PE (Ik1pmin)";
            // 
            // febButton7
            // 
            febButton7.BackColor = System.Drawing.SystemColors.Control;
            febButton7.Location = new System.Drawing.Point(9, 130);
            febButton7.Name = "febButton7";
            febButton7.Size = new System.Drawing.Size(174, 23);
            febButton7.TabIndex = 547;
            febButton7.Text = "Rcpc, Xcpc proposal";
            febButton7.UseVisualStyleBackColor = true;
            // 
            // label788
            // 
            label788.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label788.Location = new System.Drawing.Point(6, 22);
            label788.Name = "label788";
            label788.Size = new System.Drawing.Size(254, 31);
            label788.TabIndex = 254;
            label788.Text = "Impedance in the PEN-conductor for calculation of prospective touch voltage";
            // 
            // lblPg2_XcpcTN_Unit
            // 
            lblPg2_XcpcTN_Unit.AutoSize = true;
            lblPg2_XcpcTN_Unit.Font = new System.Drawing.Font("Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            lblPg2_XcpcTN_Unit.Location = new System.Drawing.Point(185, 85);
            lblPg2_XcpcTN_Unit.Name = "lblPg2_XcpcTN_Unit";
            lblPg2_XcpcTN_Unit.Size = new System.Drawing.Size(16, 13);
            lblPg2_XcpcTN_Unit.TabIndex = 253;
            lblPg2_XcpcTN_Unit.Text = "W";
            // 
            // lblPg2_XcpcTN
            // 
            lblPg2_XcpcTN.AutoSize = true;
            lblPg2_XcpcTN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblPg2_XcpcTN.Location = new System.Drawing.Point(5, 85);
            lblPg2_XcpcTN.Name = "lblPg2_XcpcTN";
            lblPg2_XcpcTN.Size = new System.Drawing.Size(32, 13);
            lblPg2_XcpcTN.TabIndex = 252;
            lblPg2_XcpcTN.Text = "Xcpc";
            // 
            // txtPg2_XcpcTN
            // 
            txtPg2_XcpcTN.BackColor = System.Drawing.Color.White;
            txtPg2_XcpcTN.DoubleValue = 0D;
            txtPg2_XcpcTN.FloatValue = 0F;
            txtPg2_XcpcTN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtPg2_XcpcTN.ForeColor = System.Drawing.Color.Black;
            txtPg2_XcpcTN.IntegerValue = 0;
            txtPg2_XcpcTN.Location = new System.Drawing.Point(119, 82);
            txtPg2_XcpcTN.MaxDoubleValue = 2D;
            txtPg2_XcpcTN.MaxFloatValue = 0F;
            txtPg2_XcpcTN.MaxIntValue = 0;
            txtPg2_XcpcTN.MaxNumberOfDesimals = 0;
            txtPg2_XcpcTN.MaxValueSet = true;
            txtPg2_XcpcTN.MinDoubleValue = 0D;
            txtPg2_XcpcTN.MinFloatValue = 0F;
            txtPg2_XcpcTN.MinIntValue = 0;
            txtPg2_XcpcTN.MinValueSet = true;
            txtPg2_XcpcTN.Multiplier = 1D;
            txtPg2_XcpcTN.Name = "txtPg2_XcpcTN";
            txtPg2_XcpcTN.ReadOnlyColour = FebEditColourType.Normal;
            txtPg2_XcpcTN.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            txtPg2_XcpcTN.Size = new System.Drawing.Size(63, 20);
            txtPg2_XcpcTN.StringValue = "";
            txtPg2_XcpcTN.TabIndex = 135;
            txtPg2_XcpcTN.Text = "0";
            txtPg2_XcpcTN.ValueType = FebEditValueType.DoubleValue;
            txtPg2_XcpcTN.Validated += new System.EventHandler(txtPg2_XcpcTN_Validated);
            // 
            // lblPg2_RcpcTN_Unit
            // 
            lblPg2_RcpcTN_Unit.AutoSize = true;
            lblPg2_RcpcTN_Unit.Font = new System.Drawing.Font("Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            lblPg2_RcpcTN_Unit.Location = new System.Drawing.Point(185, 59);
            lblPg2_RcpcTN_Unit.Name = "lblPg2_RcpcTN_Unit";
            lblPg2_RcpcTN_Unit.Size = new System.Drawing.Size(16, 13);
            lblPg2_RcpcTN_Unit.TabIndex = 250;
            lblPg2_RcpcTN_Unit.Text = "W";
            // 
            // lblPg2_RcpcTN
            // 
            lblPg2_RcpcTN.AutoSize = true;
            lblPg2_RcpcTN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblPg2_RcpcTN.Location = new System.Drawing.Point(5, 59);
            lblPg2_RcpcTN.Name = "lblPg2_RcpcTN";
            lblPg2_RcpcTN.Size = new System.Drawing.Size(33, 13);
            lblPg2_RcpcTN.TabIndex = 249;
            lblPg2_RcpcTN.Text = "Rcpc";
            // 
            // txtPg2_RcpcTN
            // 
            txtPg2_RcpcTN.BackColor = System.Drawing.Color.White;
            txtPg2_RcpcTN.DoubleValue = 0D;
            txtPg2_RcpcTN.FloatValue = 0F;
            txtPg2_RcpcTN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtPg2_RcpcTN.ForeColor = System.Drawing.Color.Black;
            txtPg2_RcpcTN.IntegerValue = 0;
            txtPg2_RcpcTN.Location = new System.Drawing.Point(119, 56);
            txtPg2_RcpcTN.MaxDoubleValue = 2D;
            txtPg2_RcpcTN.MaxFloatValue = 0F;
            txtPg2_RcpcTN.MaxIntValue = 0;
            txtPg2_RcpcTN.MaxNumberOfDesimals = 0;
            txtPg2_RcpcTN.MaxValueSet = true;
            txtPg2_RcpcTN.MinDoubleValue = 0D;
            txtPg2_RcpcTN.MinFloatValue = 0F;
            txtPg2_RcpcTN.MinIntValue = 0;
            txtPg2_RcpcTN.MinValueSet = true;
            txtPg2_RcpcTN.Multiplier = 1D;
            txtPg2_RcpcTN.Name = "txtPg2_RcpcTN";
            txtPg2_RcpcTN.ReadOnlyColour = FebEditColourType.Normal;
            txtPg2_RcpcTN.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            txtPg2_RcpcTN.Size = new System.Drawing.Size(63, 20);
            txtPg2_RcpcTN.StringValue = "";
            txtPg2_RcpcTN.TabIndex = 134;
            txtPg2_RcpcTN.Text = "0";
            txtPg2_RcpcTN.ValueType = FebEditValueType.DoubleValue;
            txtPg2_RcpcTN.Validated += new System.EventHandler(txtPg2_RcpcTN_Validated);
            // 
            // btnPg2_ClearData
            // 
            btnPg2_ClearData.BackColor = System.Drawing.SystemColors.Control;
            btnPg2_ClearData.Location = new System.Drawing.Point(840, 104);
            btnPg2_ClearData.Name = "btnPg2_ClearData";
            btnPg2_ClearData.Size = new System.Drawing.Size(147, 29);
            btnPg2_ClearData.TabIndex = 142;
            btnPg2_ClearData.Tag = "  ";
            btnPg2_ClearData.Text = "Clear data";
            btnPg2_ClearData.UseVisualStyleBackColor = true;
            btnPg2_ClearData.Click += new System.EventHandler(btnPg2_ClearData_Click);
            // 
            // btnPg2_RestoreDefaultValues
            // 
            btnPg2_RestoreDefaultValues.BackColor = System.Drawing.SystemColors.Control;
            btnPg2_RestoreDefaultValues.Location = new System.Drawing.Point(840, 55);
            btnPg2_RestoreDefaultValues.Name = "btnPg2_RestoreDefaultValues";
            btnPg2_RestoreDefaultValues.Size = new System.Drawing.Size(147, 29);
            btnPg2_RestoreDefaultValues.TabIndex = 141;
            btnPg2_RestoreDefaultValues.Text = "Restore default values";
            btnPg2_RestoreDefaultValues.UseVisualStyleBackColor = true;
            btnPg2_RestoreDefaultValues.Click += new System.EventHandler(btnPg2_RestoreDefaultValues_Click);
            // 
            // btnPg2_AdvanceViewing
            // 
            btnPg2_AdvanceViewing.BackColor = System.Drawing.SystemColors.Control;
            btnPg2_AdvanceViewing.Location = new System.Drawing.Point(840, 6);
            btnPg2_AdvanceViewing.Name = "btnPg2_AdvanceViewing";
            btnPg2_AdvanceViewing.Size = new System.Drawing.Size(147, 29);
            btnPg2_AdvanceViewing.TabIndex = 140;
            btnPg2_AdvanceViewing.Text = "Advanced viewing on/off";
            btnPg2_AdvanceViewing.UseVisualStyleBackColor = true;
            btnPg2_AdvanceViewing.Click += new System.EventHandler(btnPg2_AdvanceViewing_Click);
            // 
            // lowVoltageIkZ_PE
            // 
            lowVoltageIkZ_PE.Location = new System.Drawing.Point(469, -1);
            lowVoltageIkZ_PE.Margin = new System.Windows.Forms.Padding(4);
            lowVoltageIkZ_PE.Name = "lowVoltageIkZ_PE";
            lowVoltageIkZ_PE.ShowImpedances = true;
            lowVoltageIkZ_PE.Size = new System.Drawing.Size(222, 329);
            lowVoltageIkZ_PE.TabIndex = 120;
            lowVoltageIkZ_PE.Leave += new System.EventHandler(lowVoltageIkZ_PE_Leave);
            // 
            // lowVoltageIkZ_N
            // 
            lowVoltageIkZ_N.Location = new System.Drawing.Point(233, -1);
            lowVoltageIkZ_N.Margin = new System.Windows.Forms.Padding(4);
            lowVoltageIkZ_N.Name = "lowVoltageIkZ_N";
            lowVoltageIkZ_N.ShowImpedances = true;
            lowVoltageIkZ_N.Size = new System.Drawing.Size(221, 329);
            lowVoltageIkZ_N.TabIndex = 110;
            lowVoltageIkZ_N.Leave += new System.EventHandler(lowVoltageIkZ_N_Leave);
            // 
            // lowVoltageIkZ_L
            // 
            lowVoltageIkZ_L.Location = new System.Drawing.Point(4, -1);
            lowVoltageIkZ_L.Margin = new System.Windows.Forms.Padding(4);
            lowVoltageIkZ_L.Name = "lowVoltageIkZ_L";
            lowVoltageIkZ_L.ShowImpedances = true;
            lowVoltageIkZ_L.Size = new System.Drawing.Size(216, 329);
            lowVoltageIkZ_L.TabIndex = 100;
            lowVoltageIkZ_L.Leave += new System.EventHandler(lowVoltageIkZ_L_Leave);
            // 
            // tabPg3_HighVoltageNet
            // 
            tabPg3_HighVoltageNet.Controls.Add(grpPg3_HVDistributionBoard);
            tabPg3_HighVoltageNet.Controls.Add(grpPg3_HVnetwork);
            tabPg3_HighVoltageNet.Controls.Add(grpPg3_TTEarthing);
            tabPg3_HighVoltageNet.Controls.Add(lblPg3_HighVoltageSupplyComments);
            tabPg3_HighVoltageNet.Controls.Add(dtpPg3_DataProvidedOn);
            tabPg3_HighVoltageNet.Controls.Add(lblPg3_DataProvidedOn);
            tabPg3_HighVoltageNet.Controls.Add(grpPg3_ITEarthing);
            tabPg3_HighVoltageNet.Controls.Add(txtPg3_DataProvidedBy);
            tabPg3_HighVoltageNet.Controls.Add(lblPg3_DataProvidedBy);
            tabPg3_HighVoltageNet.Controls.Add(txtPg3_HighVoltageSupplyComments);
            tabPg3_HighVoltageNet.Location = new System.Drawing.Point(4, 4);
            tabPg3_HighVoltageNet.Name = "tabPg3_HighVoltageNet";
            tabPg3_HighVoltageNet.Padding = new System.Windows.Forms.Padding(3);
            tabPg3_HighVoltageNet.Size = new System.Drawing.Size(980, 597);
            tabPg3_HighVoltageNet.TabIndex = 2;
            tabPg3_HighVoltageNet.Text = "Page1";
            tabPg3_HighVoltageNet.UseVisualStyleBackColor = true;
            // 
            // grpPg3_HVDistributionBoard
            // 
            grpPg3_HVDistributionBoard.Controls.Add(txtPg3_ReferenceDesignation);
            grpPg3_HVDistributionBoard.Controls.Add(lblPg3_ReferenceDesignation);
            grpPg3_HVDistributionBoard.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            grpPg3_HVDistributionBoard.Location = new System.Drawing.Point(20, 219);
            grpPg3_HVDistributionBoard.Name = "grpPg3_HVDistributionBoard";
            grpPg3_HVDistributionBoard.Size = new System.Drawing.Size(591, 72);
            grpPg3_HVDistributionBoard.TabIndex = 212;
            grpPg3_HVDistributionBoard.TabStop = false;
            grpPg3_HVDistributionBoard.Text = "High voltage distribution board";
            // 
            // txtPg3_ReferenceDesignation
            // 
            txtPg3_ReferenceDesignation.BackColor = System.Drawing.Color.White;
            txtPg3_ReferenceDesignation.CharacterCasing = CharacterCasing.Upper;
            txtPg3_ReferenceDesignation.DoubleValue = 0D;
            txtPg3_ReferenceDesignation.FloatValue = 0F;
            txtPg3_ReferenceDesignation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtPg3_ReferenceDesignation.ForeColor = System.Drawing.Color.Black;
            txtPg3_ReferenceDesignation.IntegerValue = 0;
            txtPg3_ReferenceDesignation.Location = new System.Drawing.Point(165, 34);
            txtPg3_ReferenceDesignation.MaxDoubleValue = 0D;
            txtPg3_ReferenceDesignation.MaxFloatValue = 0F;
            txtPg3_ReferenceDesignation.MaxIntValue = 0;
            txtPg3_ReferenceDesignation.MaxLength = 30;
            txtPg3_ReferenceDesignation.MaxNumberOfDesimals = 0;
            txtPg3_ReferenceDesignation.MaxValueSet = false;
            txtPg3_ReferenceDesignation.MinDoubleValue = 0D;
            txtPg3_ReferenceDesignation.MinFloatValue = 0F;
            txtPg3_ReferenceDesignation.MinIntValue = 0;
            txtPg3_ReferenceDesignation.MinValueSet = false;
            txtPg3_ReferenceDesignation.Multiplier = 1D;
            txtPg3_ReferenceDesignation.Name = "txtPg3_ReferenceDesignation";
            txtPg3_ReferenceDesignation.ReadOnlyColour = FebEditColourType.Normal;
            txtPg3_ReferenceDesignation.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            txtPg3_ReferenceDesignation.Size = new System.Drawing.Size(256, 20);
            txtPg3_ReferenceDesignation.StringValue = "123456789012345678901234567890";
            txtPg3_ReferenceDesignation.TabIndex = 213;
            txtPg3_ReferenceDesignation.Text = "123456789012345678901234567890";
            txtPg3_ReferenceDesignation.ValueType = FebEditValueType.StringValue;
            txtPg3_ReferenceDesignation.FebTextChanged += new FebGui.WinForms.FebTextChangedEventHandler(txtPg3_ReferenceDesignation_FebTextChanged);
            txtPg3_ReferenceDesignation.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(txtPg3_ReferenceDesignation_FebEditValidating);
            // 
            // lblPg3_ReferenceDesignation
            // 
            lblPg3_ReferenceDesignation.AutoSize = true;
            lblPg3_ReferenceDesignation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblPg3_ReferenceDesignation.Location = new System.Drawing.Point(6, 37);
            lblPg3_ReferenceDesignation.Name = "lblPg3_ReferenceDesignation";
            lblPg3_ReferenceDesignation.Size = new System.Drawing.Size(114, 13);
            lblPg3_ReferenceDesignation.TabIndex = 561;
            lblPg3_ReferenceDesignation.Text = "Reference designation";
            // 
            // grpPg3_HVnetwork
            // 
            grpPg3_HVnetwork.Controls.Add(btnPg3_ApproveData);
            grpPg3_HVnetwork.Controls.Add(grpPg3_MaxState);
            grpPg3_HVnetwork.Controls.Add(grpPg3_MinState);
            grpPg3_HVnetwork.Controls.Add(txtPg3_NetworkVoltage);
            grpPg3_HVnetwork.Controls.Add(lblPg3_NetworkVoltage);
            grpPg3_HVnetwork.Controls.Add(label131);
            grpPg3_HVnetwork.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            grpPg3_HVnetwork.Location = new System.Drawing.Point(20, 18);
            grpPg3_HVnetwork.Name = "grpPg3_HVnetwork";
            grpPg3_HVnetwork.Size = new System.Drawing.Size(591, 184);
            grpPg3_HVnetwork.TabIndex = 200;
            grpPg3_HVnetwork.TabStop = false;
            grpPg3_HVnetwork.Text = "High voltage network";
            // 
            // btnPg3_ApproveData
            // 
            btnPg3_ApproveData.BackColor = System.Drawing.SystemColors.Control;
            btnPg3_ApproveData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnPg3_ApproveData.Location = new System.Drawing.Point(409, 35);
            btnPg3_ApproveData.Name = "btnPg3_ApproveData";
            btnPg3_ApproveData.Size = new System.Drawing.Size(147, 29);
            btnPg3_ApproveData.TabIndex = 220;
            btnPg3_ApproveData.Text = "Approve data";
            btnPg3_ApproveData.UseVisualStyleBackColor = true;
            btnPg3_ApproveData.Click += new System.EventHandler(btnPg3_ApproveData_Click);
            // 
            // grpPg3_MaxState
            // 
            grpPg3_MaxState.Controls.Add(lblPg3_CosPhiMaxPhi);
            grpPg3_MaxState.Controls.Add(lblPg3_CosPhiMax);
            grpPg3_MaxState.Controls.Add(txtPg3_CosPhiMax);
            grpPg3_MaxState.Controls.Add(lblPg3_IkMax_Unit);
            grpPg3_MaxState.Controls.Add(lblPg3_IkMax);
            grpPg3_MaxState.Controls.Add(txtPg3_IkMax);
            grpPg3_MaxState.Controls.Add(lblPg3_ShortCircuitPowerMax_Unit);
            grpPg3_MaxState.Controls.Add(lblPg3_ShortCircuitPowerMax);
            grpPg3_MaxState.Controls.Add(txtPg3_ShortCircuitPowerMax);
            grpPg3_MaxState.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            grpPg3_MaxState.Location = new System.Drawing.Point(12, 72);
            grpPg3_MaxState.Name = "grpPg3_MaxState";
            grpPg3_MaxState.Size = new System.Drawing.Size(261, 106);
            grpPg3_MaxState.TabIndex = 202;
            grpPg3_MaxState.TabStop = false;
            grpPg3_MaxState.Text = "Max state";
            // 
            // lblPg3_CosPhiMaxPhi
            // 
            lblPg3_CosPhiMaxPhi.AutoSize = true;
            lblPg3_CosPhiMaxPhi.Font = new System.Drawing.Font("Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            lblPg3_CosPhiMaxPhi.Location = new System.Drawing.Point(29, 74);
            lblPg3_CosPhiMaxPhi.Margin = new Padding(0, 0, 3, 0);
            lblPg3_CosPhiMaxPhi.Name = "lblPg3_CosPhiMaxPhi";
            lblPg3_CosPhiMaxPhi.Size = new System.Drawing.Size(13, 13);
            lblPg3_CosPhiMaxPhi.TabIndex = 434;
            lblPg3_CosPhiMaxPhi.Text = "j";
            // 
            // lblPg3_CosPhiMax
            // 
            lblPg3_CosPhiMax.AutoSize = true;
            lblPg3_CosPhiMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblPg3_CosPhiMax.Location = new System.Drawing.Point(6, 74);
            lblPg3_CosPhiMax.Margin = new Padding(3, 0, 0, 0);
            lblPg3_CosPhiMax.Name = "lblPg3_CosPhiMax";
            lblPg3_CosPhiMax.Size = new System.Drawing.Size(25, 13);
            lblPg3_CosPhiMax.TabIndex = 433;
            lblPg3_CosPhiMax.Text = "Cos";
            // 
            // txtPg3_CosPhiMax
            // 
            txtPg3_CosPhiMax.BackColor = System.Drawing.Color.White;
            txtPg3_CosPhiMax.DoubleValue = 0D;
            txtPg3_CosPhiMax.FloatValue = 0F;
            txtPg3_CosPhiMax.ForeColor = System.Drawing.Color.Black;
            txtPg3_CosPhiMax.IntegerValue = 0;
            txtPg3_CosPhiMax.Location = new System.Drawing.Point(153, 71);
            txtPg3_CosPhiMax.MaxDoubleValue = 1D;
            txtPg3_CosPhiMax.MaxFloatValue = 0F;
            txtPg3_CosPhiMax.MaxIntValue = 0;
            txtPg3_CosPhiMax.MaxNumberOfDesimals = 3;
            txtPg3_CosPhiMax.MaxValueSet = true;
            txtPg3_CosPhiMax.MinDoubleValue = 0D;
            txtPg3_CosPhiMax.MinFloatValue = 0F;
            txtPg3_CosPhiMax.MinIntValue = 0;
            txtPg3_CosPhiMax.MinValueSet = false;
            txtPg3_CosPhiMax.Multiplier = 1D;
            txtPg3_CosPhiMax.Name = "txtPg3_CosPhiMax";
            txtPg3_CosPhiMax.ReadOnlyColour = FebEditColourType.Normal;
            txtPg3_CosPhiMax.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            txtPg3_CosPhiMax.Size = new System.Drawing.Size(63, 20);
            txtPg3_CosPhiMax.StringValue = "";
            txtPg3_CosPhiMax.TabIndex = 207;
            txtPg3_CosPhiMax.Text = "0";
            txtPg3_CosPhiMax.ValueType = FebEditValueType.DoubleValue;
            txtPg3_CosPhiMax.Validated += new System.EventHandler(txtPg3_CosPhiMax_Validated);
            // 
            // lblPg3_IkMax_Unit
            // 
            lblPg3_IkMax_Unit.AutoSize = true;
            lblPg3_IkMax_Unit.Location = new System.Drawing.Point(219, 48);
            lblPg3_IkMax_Unit.Name = "lblPg3_IkMax_Unit";
            lblPg3_IkMax_Unit.Size = new System.Drawing.Size(20, 13);
            lblPg3_IkMax_Unit.TabIndex = 239;
            lblPg3_IkMax_Unit.Text = "kA";
            // 
            // lblPg3_IkMax
            // 
            lblPg3_IkMax.AutoSize = true;
            lblPg3_IkMax.Location = new System.Drawing.Point(6, 48);
            lblPg3_IkMax.Name = "lblPg3_IkMax";
            lblPg3_IkMax.Size = new System.Drawing.Size(38, 13);
            lblPg3_IkMax.TabIndex = 238;
            lblPg3_IkMax.Text = "Ik max";
            // 
            // txtPg3_IkMax
            // 
            txtPg3_IkMax.BackColor = System.Drawing.Color.White;
            txtPg3_IkMax.DoubleValue = 0D;
            txtPg3_IkMax.FloatValue = 0F;
            txtPg3_IkMax.ForeColor = System.Drawing.Color.Black;
            txtPg3_IkMax.IntegerValue = 0;
            txtPg3_IkMax.Location = new System.Drawing.Point(153, 45);
            txtPg3_IkMax.MaxDoubleValue = 0D;
            txtPg3_IkMax.MaxFloatValue = 0F;
            txtPg3_IkMax.MaxIntValue = 0;
            txtPg3_IkMax.MaxNumberOfDesimals = 3;
            txtPg3_IkMax.MaxValueSet = false;
            txtPg3_IkMax.MinDoubleValue = 0D;
            txtPg3_IkMax.MinFloatValue = 0F;
            txtPg3_IkMax.MinIntValue = 0;
            txtPg3_IkMax.MinValueSet = true;
            txtPg3_IkMax.Multiplier = 1D;
            txtPg3_IkMax.Name = "txtPg3_IkMax";
            txtPg3_IkMax.ReadOnlyColour = FebEditColourType.Normal;
            txtPg3_IkMax.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            txtPg3_IkMax.Size = new System.Drawing.Size(63, 20);
            txtPg3_IkMax.StringValue = "";
            txtPg3_IkMax.TabIndex = 205;
            txtPg3_IkMax.Text = "0";
            txtPg3_IkMax.ValueType = FebEditValueType.DoubleValue;
            txtPg3_IkMax.Validated += new System.EventHandler(txtPg3_IkMax_Validated);
            // 
            // lblPg3_ShortCircuitPowerMax_Unit
            // 
            lblPg3_ShortCircuitPowerMax_Unit.AutoSize = true;
            lblPg3_ShortCircuitPowerMax_Unit.Location = new System.Drawing.Point(217, 22);
            lblPg3_ShortCircuitPowerMax_Unit.Name = "lblPg3_ShortCircuitPowerMax_Unit";
            lblPg3_ShortCircuitPowerMax_Unit.Size = new System.Drawing.Size(30, 13);
            lblPg3_ShortCircuitPowerMax_Unit.TabIndex = 236;
            lblPg3_ShortCircuitPowerMax_Unit.Text = "MVA";
            // 
            // lblPg3_ShortCircuitPowerMax
            // 
            lblPg3_ShortCircuitPowerMax.AutoSize = true;
            lblPg3_ShortCircuitPowerMax.Location = new System.Drawing.Point(6, 22);
            lblPg3_ShortCircuitPowerMax.Name = "lblPg3_ShortCircuitPowerMax";
            lblPg3_ShortCircuitPowerMax.Size = new System.Drawing.Size(95, 13);
            lblPg3_ShortCircuitPowerMax.TabIndex = 235;
            lblPg3_ShortCircuitPowerMax.Text = "Short circuit power";
            // 
            // txtPg3_ShortCircuitPowerMax
            // 
            txtPg3_ShortCircuitPowerMax.BackColor = System.Drawing.Color.White;
            txtPg3_ShortCircuitPowerMax.DoubleValue = 0D;
            txtPg3_ShortCircuitPowerMax.FloatValue = 0F;
            txtPg3_ShortCircuitPowerMax.ForeColor = System.Drawing.Color.Black;
            txtPg3_ShortCircuitPowerMax.IntegerValue = 0;
            txtPg3_ShortCircuitPowerMax.Location = new System.Drawing.Point(153, 19);
            txtPg3_ShortCircuitPowerMax.MaxDoubleValue = 0D;
            txtPg3_ShortCircuitPowerMax.MaxFloatValue = 0F;
            txtPg3_ShortCircuitPowerMax.MaxIntValue = 0;
            txtPg3_ShortCircuitPowerMax.MaxNumberOfDesimals = 3;
            txtPg3_ShortCircuitPowerMax.MaxValueSet = false;
            txtPg3_ShortCircuitPowerMax.MinDoubleValue = 0D;
            txtPg3_ShortCircuitPowerMax.MinFloatValue = 0F;
            txtPg3_ShortCircuitPowerMax.MinIntValue = 0;
            txtPg3_ShortCircuitPowerMax.MinValueSet = true;
            txtPg3_ShortCircuitPowerMax.Multiplier = 1D;
            txtPg3_ShortCircuitPowerMax.Name = "txtPg3_ShortCircuitPowerMax";
            txtPg3_ShortCircuitPowerMax.ReadOnlyColour = FebEditColourType.Normal;
            txtPg3_ShortCircuitPowerMax.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            txtPg3_ShortCircuitPowerMax.Size = new System.Drawing.Size(63, 20);
            txtPg3_ShortCircuitPowerMax.StringValue = "";
            txtPg3_ShortCircuitPowerMax.TabIndex = 203;
            txtPg3_ShortCircuitPowerMax.Text = "0";
            txtPg3_ShortCircuitPowerMax.ValueType = FebEditValueType.DoubleValue;
            txtPg3_ShortCircuitPowerMax.Validated += new System.EventHandler(txtPg3_ShortCircuitPowerMax_Validated);
            // 
            // grpPg3_MinState
            // 
            grpPg3_MinState.Controls.Add(lblPg3_CosPhiMinPhi);
            grpPg3_MinState.Controls.Add(lblPg3_CosPhiMin);
            grpPg3_MinState.Controls.Add(txtPg3_CosPhiMin);
            grpPg3_MinState.Controls.Add(lblPg3_IkMin_Unit);
            grpPg3_MinState.Controls.Add(lblPg3_IkMin);
            grpPg3_MinState.Controls.Add(txtPg3_IkMin);
            grpPg3_MinState.Controls.Add(lblPg3_ShortCircuitPowerMin_Unit);
            grpPg3_MinState.Controls.Add(lblPg3_ShortCircuitPowerMin);
            grpPg3_MinState.Controls.Add(txtPg3_ShortCircuitPowerMin);
            grpPg3_MinState.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            grpPg3_MinState.Location = new System.Drawing.Point(295, 72);
            grpPg3_MinState.Name = "grpPg3_MinState";
            grpPg3_MinState.Size = new System.Drawing.Size(261, 106);
            grpPg3_MinState.TabIndex = 208;
            grpPg3_MinState.TabStop = false;
            grpPg3_MinState.Text = "Min state";
            // 
            // lblPg3_CosPhiMinPhi
            // 
            lblPg3_CosPhiMinPhi.AutoSize = true;
            lblPg3_CosPhiMinPhi.Font = new System.Drawing.Font("Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            lblPg3_CosPhiMinPhi.Location = new System.Drawing.Point(29, 74);
            lblPg3_CosPhiMinPhi.Margin = new Padding(0, 0, 3, 0);
            lblPg3_CosPhiMinPhi.Name = "lblPg3_CosPhiMinPhi";
            lblPg3_CosPhiMinPhi.Size = new System.Drawing.Size(13, 13);
            lblPg3_CosPhiMinPhi.TabIndex = 432;
            lblPg3_CosPhiMinPhi.Text = "j";
            // 
            // lblPg3_CosPhiMin
            // 
            lblPg3_CosPhiMin.AutoSize = true;
            lblPg3_CosPhiMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblPg3_CosPhiMin.Location = new System.Drawing.Point(6, 74);
            lblPg3_CosPhiMin.Margin = new Padding(3, 0, 0, 0);
            lblPg3_CosPhiMin.Name = "lblPg3_CosPhiMin";
            lblPg3_CosPhiMin.Size = new System.Drawing.Size(25, 13);
            lblPg3_CosPhiMin.TabIndex = 431;
            lblPg3_CosPhiMin.Text = "Cos";
            // 
            // txtPg3_CosPhiMin
            // 
            txtPg3_CosPhiMin.BackColor = System.Drawing.Color.White;
            txtPg3_CosPhiMin.DoubleValue = 0D;
            txtPg3_CosPhiMin.FloatValue = 0F;
            txtPg3_CosPhiMin.ForeColor = System.Drawing.Color.Black;
            txtPg3_CosPhiMin.IntegerValue = 0;
            txtPg3_CosPhiMin.Location = new System.Drawing.Point(153, 71);
            txtPg3_CosPhiMin.MaxDoubleValue = 0D;
            txtPg3_CosPhiMin.MaxFloatValue = 0F;
            txtPg3_CosPhiMin.MaxIntValue = 0;
            txtPg3_CosPhiMin.MaxNumberOfDesimals = 3;
            txtPg3_CosPhiMin.MaxValueSet = false;
            txtPg3_CosPhiMin.MinDoubleValue = 0D;
            txtPg3_CosPhiMin.MinFloatValue = 0F;
            txtPg3_CosPhiMin.MinIntValue = 0;
            txtPg3_CosPhiMin.MinValueSet = true;
            txtPg3_CosPhiMin.Multiplier = 1D;
            txtPg3_CosPhiMin.Name = "txtPg3_CosPhiMin";
            txtPg3_CosPhiMin.ReadOnlyColour = FebEditColourType.Normal;
            txtPg3_CosPhiMin.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            txtPg3_CosPhiMin.Size = new System.Drawing.Size(63, 20);
            txtPg3_CosPhiMin.StringValue = "";
            txtPg3_CosPhiMin.TabIndex = 211;
            txtPg3_CosPhiMin.Text = "0";
            txtPg3_CosPhiMin.ValueType = FebEditValueType.DoubleValue;
            txtPg3_CosPhiMin.Validated += new System.EventHandler(txtPg3_CosPhiMin_Validated);
            // 
            // lblPg3_IkMin_Unit
            // 
            lblPg3_IkMin_Unit.AutoSize = true;
            lblPg3_IkMin_Unit.Location = new System.Drawing.Point(219, 48);
            lblPg3_IkMin_Unit.Name = "lblPg3_IkMin_Unit";
            lblPg3_IkMin_Unit.Size = new System.Drawing.Size(20, 13);
            lblPg3_IkMin_Unit.TabIndex = 239;
            lblPg3_IkMin_Unit.Text = "kA";
            // 
            // lblPg3_IkMin
            // 
            lblPg3_IkMin.AutoSize = true;
            lblPg3_IkMin.Location = new System.Drawing.Point(6, 48);
            lblPg3_IkMin.Name = "lblPg3_IkMin";
            lblPg3_IkMin.Size = new System.Drawing.Size(35, 13);
            lblPg3_IkMin.TabIndex = 238;
            lblPg3_IkMin.Text = "Ik min";
            // 
            // txtPg3_IkMin
            // 
            txtPg3_IkMin.BackColor = System.Drawing.Color.White;
            txtPg3_IkMin.DoubleValue = 0D;
            txtPg3_IkMin.FloatValue = 0F;
            txtPg3_IkMin.ForeColor = System.Drawing.Color.Black;
            txtPg3_IkMin.IntegerValue = 0;
            txtPg3_IkMin.Location = new System.Drawing.Point(153, 45);
            txtPg3_IkMin.MaxDoubleValue = 0.1D;
            txtPg3_IkMin.MaxFloatValue = 0F;
            txtPg3_IkMin.MaxIntValue = 0;
            txtPg3_IkMin.MaxNumberOfDesimals = 3;
            txtPg3_IkMin.MaxValueSet = true;
            txtPg3_IkMin.MinDoubleValue = 0D;
            txtPg3_IkMin.MinFloatValue = 0F;
            txtPg3_IkMin.MinIntValue = 0;
            txtPg3_IkMin.MinValueSet = true;
            txtPg3_IkMin.Multiplier = 1D;
            txtPg3_IkMin.Name = "txtPg3_IkMin";
            txtPg3_IkMin.ReadOnlyColour = FebEditColourType.Normal;
        }
        #endregion private methods
    }
}
