/*
 * Sets up one part of the non-adiabatic heating form's controls: read-only, double-valued result
 * boxes with three decimals, arranged in columns of twelve indexed rows.
 */
namespace EvdeZa
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using RenroLin;
    using FebDefinition;
    using FebDokCable;
    using FebGui;
    using FebGui.WinForms;
    using TalmeRa;
    using MelmeVik;
    using LorroMex;
    using FebUtil;
    using SelteVel;

    /// <summary>
    /// Form for non-adiabatic heating
    /// </summary>
    public partial class NonAdiabaticHeatingFrm : Form
    {
        /// <summary>
        /// Row index sets vertical position, about 24 pixels apart starting at y=58; columns sit at
        /// x=267, 398 and 477.
        /// </summary>
        private void InitializeComponentPart2()
        {
            // 
            // txt_DisconnectionTime0
            // 
            this.txt_DisconnectionTime0.MaxValueSet = false;
            this.txt_DisconnectionTime0.MinDoubleValue = 0D;
            this.txt_DisconnectionTime0.MinFloatValue = 0F;
            this.txt_DisconnectionTime0.MinIntValue = 0;
            this.txt_DisconnectionTime0.MinValueSet = false;
            this.txt_DisconnectionTime0.Multiplier = 1D;
            this.txt_DisconnectionTime0.Name = "txt_DisconnectionTime0";
            this.txt_DisconnectionTime0.ReadOnly = true;
            this.txt_DisconnectionTime0.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt_DisconnectionTime0.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt_DisconnectionTime0.Size = new System.Drawing.Size(73, 20);
            this.txt_DisconnectionTime0.StringValue = "";
            this.txt_DisconnectionTime0.TabIndex = 219;
            this.txt_DisconnectionTime0.TabStop = false;
            this.txt_DisconnectionTime0.Text = "0";
            this.txt_DisconnectionTime0.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // txt_K2S2divI2Time0
            // 
            this.txt_K2S2divI2Time0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt_K2S2divI2Time0.DoubleValue = 0D;
            this.txt_K2S2divI2Time0.FloatValue = 0F;
            this.txt_K2S2divI2Time0.ForeColor = System.Drawing.Color.Black;
            this.txt_K2S2divI2Time0.IntegerValue = 0;
            this.txt_K2S2divI2Time0.Location = new System.Drawing.Point(267, 58);
            this.txt_K2S2divI2Time0.MaxDoubleValue = 0D;
            this.txt_K2S2divI2Time0.MaxFloatValue = 0F;
            this.txt_K2S2divI2Time0.MaxIntValue = 0;
            this.txt_K2S2divI2Time0.MaxNumberOfDesimals = 3;
            this.txt_K2S2divI2Time0.MaxValueSet = false;
            this.txt_K2S2divI2Time0.MinDoubleValue = 0D;
            this.txt_K2S2divI2Time0.MinFloatValue = 0F;
            this.txt_K2S2divI2Time0.MinIntValue = 0;
            this.txt_K2S2divI2Time0.MinValueSet = false;
            this.txt_K2S2divI2Time0.Multiplier = 1D;
            this.txt_K2S2divI2Time0.Name = "txt_K2S2divI2Time0";
            this.txt_K2S2divI2Time0.ReadOnly = true;
            this.txt_K2S2divI2Time0.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt_K2S2divI2Time0.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt_K2S2divI2Time0.Size = new System.Drawing.Size(73, 20);
            this.txt_K2S2divI2Time0.StringValue = "";
            this.txt_K2S2divI2Time0.TabIndex = 242;
            this.txt_K2S2divI2Time0.TabStop = false;
            this.txt_K2S2divI2Time0.Text = "0";
            this.txt_K2S2divI2Time0.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // txt_K2S2divI2Time11
            // 
            this.txt_K2S2divI2Time11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt_K2S2divI2Time11.DoubleValue = 0D;
            this.txt_K2S2divI2Time11.FloatValue = 0F;
            this.txt_K2S2divI2Time11.ForeColor = System.Drawing.Color.Black;
            this.txt_K2S2divI2Time11.IntegerValue = 0;
            this.txt_K2S2divI2Time11.Location = new System.Drawing.Point(267, 322);
            this.txt_K2S2divI2Time11.MaxDoubleValue = 0D;
            this.txt_K2S2divI2Time11.MaxFloatValue = 0F;
            this.txt_K2S2divI2Time11.MaxIntValue = 0;
            this.txt_K2S2divI2Time11.MaxNumberOfDesimals = 3;
            this.txt_K2S2divI2Time11.MaxValueSet = false;
            this.txt_K2S2divI2Time11.MinDoubleValue = 0D;
            this.txt_K2S2divI2Time11.MinFloatValue = 0F;
            this.txt_K2S2divI2Time11.MinIntValue = 0;
            this.txt_K2S2divI2Time11.MinValueSet = false;
            this.txt_K2S2divI2Time11.Multiplier = 1D;
            this.txt_K2S2divI2Time11.Name = "txt_K2S2divI2Time11";
            this.txt_K2S2divI2Time11.ReadOnly = true;
            this.txt_K2S2divI2Time11.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt_K2S2divI2Time11.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt_K2S2divI2Time11.Size = new System.Drawing.Size(73, 20);
            this.txt_K2S2divI2Time11.StringValue = "";
            this.txt_K2S2divI2Time11.TabIndex = 241;
            this.txt_K2S2divI2Time11.TabStop = false;
            this.txt_K2S2divI2Time11.Text = "0";
            this.txt_K2S2divI2Time11.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // txt_K2S2divI2Time10
            // 
            this.txt_K2S2divI2Time10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt_K2S2divI2Time10.DoubleValue = 0D;
            this.txt_K2S2divI2Time10.FloatValue = 0F;
            this.txt_K2S2divI2Time10.ForeColor = System.Drawing.Color.Black;
            this.txt_K2S2divI2Time10.IntegerValue = 0;
            this.txt_K2S2divI2Time10.Location = new System.Drawing.Point(267, 298);
            this.txt_K2S2divI2Time10.MaxDoubleValue = 0D;
            this.txt_K2S2divI2Time10.MaxFloatValue = 0F;
            this.txt_K2S2divI2Time10.MaxIntValue = 0;
            this.txt_K2S2divI2Time10.MaxNumberOfDesimals = 3;
            this.txt_K2S2divI2Time10.MaxValueSet = false;
            this.txt_K2S2divI2Time10.MinDoubleValue = 0D;
            this.txt_K2S2divI2Time10.MinFloatValue = 0F;
            this.txt_K2S2divI2Time10.MinIntValue = 0;
            this.txt_K2S2divI2Time10.MinValueSet = false;
            this.txt_K2S2divI2Time10.Multiplier = 1D;
            this.txt_K2S2divI2Time10.Name = "txt_K2S2divI2Time10";
            this.txt_K2S2divI2Time10.ReadOnly = true;
            this.txt_K2S2divI2Time10.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt_K2S2divI2Time10.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt_K2S2divI2Time10.Size = new System.Drawing.Size(73, 20);
            this.txt_K2S2divI2Time10.StringValue = "";
            this.txt_K2S2divI2Time10.TabIndex = 240;
            this.txt_K2S2divI2Time10.TabStop = false;
            this.txt_K2S2divI2Time10.Text = "0";
            this.txt_K2S2divI2Time10.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // txt_K2S2divI2Time9
            // 
            this.txt_K2S2divI2Time9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt_K2S2divI2Time9.DoubleValue = 0D;
            this.txt_K2S2divI2Time9.FloatValue = 0F;
            this.txt_K2S2divI2Time9.ForeColor = System.Drawing.Color.Black;
            this.txt_K2S2divI2Time9.IntegerValue = 0;
            this.txt_K2S2divI2Time9.Location = new System.Drawing.Point(267, 274);
            this.txt_K2S2divI2Time9.MaxDoubleValue = 0D;
            this.txt_K2S2divI2Time9.MaxFloatValue = 0F;
            this.txt_K2S2divI2Time9.MaxIntValue = 0;
            this.txt_K2S2divI2Time9.MaxNumberOfDesimals = 3;
            this.txt_K2S2divI2Time9.MaxValueSet = false;
            this.txt_K2S2divI2Time9.MinDoubleValue = 0D;
            this.txt_K2S2divI2Time9.MinFloatValue = 0F;
            this.txt_K2S2divI2Time9.MinIntValue = 0;
            this.txt_K2S2divI2Time9.MinValueSet = false;
            this.txt_K2S2divI2Time9.Multiplier = 1D;
            this.txt_K2S2divI2Time9.Name = "txt_K2S2divI2Time9";
            this.txt_K2S2divI2Time9.ReadOnly = true;
            this.txt_K2S2divI2Time9.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt_K2S2divI2Time9.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt_K2S2divI2Time9.Size = new System.Drawing.Size(73, 20);
            this.txt_K2S2divI2Time9.StringValue = "";
            this.txt_K2S2divI2Time9.TabIndex = 239;
            this.txt_K2S2divI2Time9.TabStop = false;
            this.txt_K2S2divI2Time9.Text = "0";
            this.txt_K2S2divI2Time9.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // txt_K2S2divI2Time8
            // 
            this.txt_K2S2divI2Time8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt_K2S2divI2Time8.DoubleValue = 0D;
            this.txt_K2S2divI2Time8.FloatValue = 0F;
            this.txt_K2S2divI2Time8.ForeColor = System.Drawing.Color.Black;
            this.txt_K2S2divI2Time8.IntegerValue = 0;
            this.txt_K2S2divI2Time8.Location = new System.Drawing.Point(267, 250);
            this.txt_K2S2divI2Time8.MaxDoubleValue = 0D;
            this.txt_K2S2divI2Time8.MaxFloatValue = 0F;
            this.txt_K2S2divI2Time8.MaxIntValue = 0;
            this.txt_K2S2divI2Time8.MaxNumberOfDesimals = 3;
            this.txt_K2S2divI2Time8.MaxValueSet = false;
            this.txt_K2S2divI2Time8.MinDoubleValue = 0D;
            this.txt_K2S2divI2Time8.MinFloatValue = 0F;
            this.txt_K2S2divI2Time8.MinIntValue = 0;
            this.txt_K2S2divI2Time8.MinValueSet = false;
            this.txt_K2S2divI2Time8.Multiplier = 1D;
            this.txt_K2S2divI2Time8.Name = "txt_K2S2divI2Time8";
            this.txt_K2S2divI2Time8.ReadOnly = true;
            this.txt_K2S2divI2Time8.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt_K2S2divI2Time8.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt_K2S2divI2Time8.Size = new System.Drawing.Size(73, 20);
            this.txt_K2S2divI2Time8.StringValue = "";
            this.txt_K2S2divI2Time8.TabIndex = 238;
            this.txt_K2S2divI2Time8.TabStop = false;
            this.txt_K2S2divI2Time8.Text = "0";
            this.txt_K2S2divI2Time8.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // txt_K2S2divI2Time7
            // 
            this.txt_K2S2divI2Time7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt_K2S2divI2Time7.DoubleValue = 0D;
            this.txt_K2S2divI2Time7.FloatValue = 0F;
            this.txt_K2S2divI2Time7.ForeColor = System.Drawing.Color.Black;
            this.txt_K2S2divI2Time7.IntegerValue = 0;
            this.txt_K2S2divI2Time7.Location = new System.Drawing.Point(267, 226);
            this.txt_K2S2divI2Time7.MaxDoubleValue = 0D;
            this.txt_K2S2divI2Time7.MaxFloatValue = 0F;
            this.txt_K2S2divI2Time7.MaxIntValue = 0;
            this.txt_K2S2divI2Time7.MaxNumberOfDesimals = 3;
            this.txt_K2S2divI2Time7.MaxValueSet = false;
            this.txt_K2S2divI2Time7.MinDoubleValue = 0D;
            this.txt_K2S2divI2Time7.MinFloatValue = 0F;
            this.txt_K2S2divI2Time7.MinIntValue = 0;
            this.txt_K2S2divI2Time7.MinValueSet = false;
            this.txt_K2S2divI2Time7.Multiplier = 1D;
            this.txt_K2S2divI2Time7.Name = "txt_K2S2divI2Time7";
            this.txt_K2S2divI2Time7.ReadOnly = true;
            this.txt_K2S2divI2Time7.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt_K2S2divI2Time7.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt_K2S2divI2Time7.Size = new System.Drawing.Size(73, 20);
            this.txt_K2S2divI2Time7.StringValue = "";
            this.txt_K2S2divI2Time7.TabIndex = 237;
            this.txt_K2S2divI2Time7.TabStop = false;
            this.txt_K2S2divI2Time7.Text = "0";
            this.txt_K2S2divI2Time7.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // txt_K2S2divI2Time6
            // 
            this.txt_K2S2divI2Time6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt_K2S2divI2Time6.DoubleValue = 0D;
            this.txt_K2S2divI2Time6.FloatValue = 0F;
            this.txt_K2S2divI2Time6.ForeColor = System.Drawing.Color.Black;
            this.txt_K2S2divI2Time6.IntegerValue = 0;
            this.txt_K2S2divI2Time6.Location = new System.Drawing.Point(267, 204);
            this.txt_K2S2divI2Time6.MaxDoubleValue = 0D;
            this.txt_K2S2divI2Time6.MaxFloatValue = 0F;
            this.txt_K2S2divI2Time6.MaxIntValue = 0;
            this.txt_K2S2divI2Time6.MaxNumberOfDesimals = 3;
            this.txt_K2S2divI2Time6.MaxValueSet = false;
            this.txt_K2S2divI2Time6.MinDoubleValue = 0D;
            this.txt_K2S2divI2Time6.MinFloatValue = 0F;
            this.txt_K2S2divI2Time6.MinIntValue = 0;
            this.txt_K2S2divI2Time6.MinValueSet = false;
            this.txt_K2S2divI2Time6.Multiplier = 1D;
            this.txt_K2S2divI2Time6.Name = "txt_K2S2divI2Time6";
            this.txt_K2S2divI2Time6.ReadOnly = true;
            this.txt_K2S2divI2Time6.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt_K2S2divI2Time6.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt_K2S2divI2Time6.Size = new System.Drawing.Size(73, 20);
            this.txt_K2S2divI2Time6.StringValue = "";
            this.txt_K2S2divI2Time6.TabIndex = 236;
            this.txt_K2S2divI2Time6.TabStop = false;
            this.txt_K2S2divI2Time6.Text = "0";
            this.txt_K2S2divI2Time6.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // txt_K2S2divI2Time5
            // 
            this.txt_K2S2divI2Time5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt_K2S2divI2Time5.DoubleValue = 0D;
            this.txt_K2S2divI2Time5.FloatValue = 0F;
            this.txt_K2S2divI2Time5.ForeColor = System.Drawing.Color.Black;
            this.txt_K2S2divI2Time5.IntegerValue = 0;
            this.txt_K2S2divI2Time5.Location = new System.Drawing.Point(267, 178);
            this.txt_K2S2divI2Time5.MaxDoubleValue = 0D;
            this.txt_K2S2divI2Time5.MaxFloatValue = 0F;
            this.txt_K2S2divI2Time5.MaxIntValue = 0;
            this.txt_K2S2divI2Time5.MaxNumberOfDesimals = 3;
            this.txt_K2S2divI2Time5.MaxValueSet = false;
            this.txt_K2S2divI2Time5.MinDoubleValue = 0D;
            this.txt_K2S2divI2Time5.MinFloatValue = 0F;
            this.txt_K2S2divI2Time5.MinIntValue = 0;
            this.txt_K2S2divI2Time5.MinValueSet = false;
            this.txt_K2S2divI2Time5.Multiplier = 1D;
            this.txt_K2S2divI2Time5.Name = "txt_K2S2divI2Time5";
            this.txt_K2S2divI2Time5.ReadOnly = true;
            this.txt_K2S2divI2Time5.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt_K2S2divI2Time5.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt_K2S2divI2Time5.Size = new System.Drawing.Size(73, 20);
            this.txt_K2S2divI2Time5.StringValue = "";
            this.txt_K2S2divI2Time5.TabIndex = 235;
            this.txt_K2S2divI2Time5.TabStop = false;
            this.txt_K2S2divI2Time5.Text = "0";
            this.txt_K2S2divI2Time5.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // txt_K2S2divI2Time4
            // 
            this.txt_K2S2divI2Time4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt_K2S2divI2Time4.DoubleValue = 0D;
            this.txt_K2S2divI2Time4.FloatValue = 0F;
            this.txt_K2S2divI2Time4.ForeColor = System.Drawing.Color.Black;
            this.txt_K2S2divI2Time4.IntegerValue = 0;
            this.txt_K2S2divI2Time4.Location = new System.Drawing.Point(267, 154);
            this.txt_K2S2divI2Time4.MaxDoubleValue = 0D;
            this.txt_K2S2divI2Time4.MaxFloatValue = 0F;
            this.txt_K2S2divI2Time4.MaxIntValue = 0;
            this.txt_K2S2divI2Time4.MaxNumberOfDesimals = 3;
            this.txt_K2S2divI2Time4.MaxValueSet = false;
            this.txt_K2S2divI2Time4.MinDoubleValue = 0D;
            this.txt_K2S2divI2Time4.MinFloatValue = 0F;
            this.txt_K2S2divI2Time4.MinIntValue = 0;
            this.txt_K2S2divI2Time4.MinValueSet = false;
            this.txt_K2S2divI2Time4.Multiplier = 1D;
            this.txt_K2S2divI2Time4.Name = "txt_K2S2divI2Time4";
            this.txt_K2S2divI2Time4.ReadOnly = true;
            this.txt_K2S2divI2Time4.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt_K2S2divI2Time4.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt_K2S2divI2Time4.Size = new System.Drawing.Size(73, 20);
            this.txt_K2S2divI2Time4.StringValue = "";
            this.txt_K2S2divI2Time4.TabIndex = 234;
            this.txt_K2S2divI2Time4.TabStop = false;
            this.txt_K2S2divI2Time4.Text = "0";
            this.txt_K2S2divI2Time4.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // txt_K2S2divI2Time3
            // 
            this.txt_K2S2divI2Time3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt_K2S2divI2Time3.DoubleValue = 0D;
            this.txt_K2S2divI2Time3.FloatValue = 0F;
            this.txt_K2S2divI2Time3.ForeColor = System.Drawing.Color.Black;
            this.txt_K2S2divI2Time3.IntegerValue = 0;
            this.txt_K2S2divI2Time3.Location = new System.Drawing.Point(267, 130);
            this.txt_K2S2divI2Time3.MaxDoubleValue = 0D;
            this.txt_K2S2divI2Time3.MaxFloatValue = 0F;
            this.txt_K2S2divI2Time3.MaxIntValue = 0;
            this.txt_K2S2divI2Time3.MaxNumberOfDesimals = 3;
            this.txt_K2S2divI2Time3.MaxValueSet = false;
            this.txt_K2S2divI2Time3.MinDoubleValue = 0D;
            this.txt_K2S2divI2Time3.MinFloatValue = 0F;
            this.txt_K2S2divI2Time3.MinIntValue = 0;
            this.txt_K2S2divI2Time3.MinValueSet = false;
            this.txt_K2S2divI2Time3.Multiplier = 1D;
            this.txt_K2S2divI2Time3.Name = "txt_K2S2divI2Time3";
            this.txt_K2S2divI2Time3.ReadOnly = true;
            this.txt_K2S2divI2Time3.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt_K2S2divI2Time3.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt_K2S2divI2Time3.Size = new System.Drawing.Size(73, 20);
            this.txt_K2S2divI2Time3.StringValue = "";
            this.txt_K2S2divI2Time3.TabIndex = 233;
            this.txt_K2S2divI2Time3.TabStop = false;
            this.txt_K2S2divI2Time3.Text = "0";
            this.txt_K2S2divI2Time3.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // txt_K2S2divI2Time2
            // 
            this.txt_K2S2divI2Time2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt_K2S2divI2Time2.DoubleValue = 0D;
            this.txt_K2S2divI2Time2.FloatValue = 0F;
            this.txt_K2S2divI2Time2.ForeColor = System.Drawing.Color.Black;
            this.txt_K2S2divI2Time2.IntegerValue = 0;
            this.txt_K2S2divI2Time2.Location = new System.Drawing.Point(267, 106);
            this.txt_K2S2divI2Time2.MaxDoubleValue = 0D;
            this.txt_K2S2divI2Time2.MaxFloatValue = 0F;
            this.txt_K2S2divI2Time2.MaxIntValue = 0;
            this.txt_K2S2divI2Time2.MaxNumberOfDesimals = 3;
            this.txt_K2S2divI2Time2.MaxValueSet = false;
            this.txt_K2S2divI2Time2.MinDoubleValue = 0D;
            this.txt_K2S2divI2Time2.MinFloatValue = 0F;
            this.txt_K2S2divI2Time2.MinIntValue = 0;
            this.txt_K2S2divI2Time2.MinValueSet = false;
            this.txt_K2S2divI2Time2.Multiplier = 1D;
            this.txt_K2S2divI2Time2.Name = "txt_K2S2divI2Time2";
            this.txt_K2S2divI2Time2.ReadOnly = true;
            this.txt_K2S2divI2Time2.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt_K2S2divI2Time2.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt_K2S2divI2Time2.Size = new System.Drawing.Size(73, 20);
            this.txt_K2S2divI2Time2.StringValue = "";
            this.txt_K2S2divI2Time2.TabIndex = 232;
            this.txt_K2S2divI2Time2.TabStop = false;
            this.txt_K2S2divI2Time2.Text = "0";
            this.txt_K2S2divI2Time2.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // txt_K2S2divI2Time1
            // 
            this.txt_K2S2divI2Time1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt_K2S2divI2Time1.DoubleValue = 0D;
            this.txt_K2S2divI2Time1.FloatValue = 0F;
            this.txt_K2S2divI2Time1.ForeColor = System.Drawing.Color.Black;
            this.txt_K2S2divI2Time1.IntegerValue = 0;
            this.txt_K2S2divI2Time1.Location = new System.Drawing.Point(267, 82);
            this.txt_K2S2divI2Time1.MaxDoubleValue = 0D;
            this.txt_K2S2divI2Time1.MaxFloatValue = 0F;
            this.txt_K2S2divI2Time1.MaxIntValue = 0;
            this.txt_K2S2divI2Time1.MaxNumberOfDesimals = 3;
            this.txt_K2S2divI2Time1.MaxValueSet = false;
            this.txt_K2S2divI2Time1.MinDoubleValue = 0D;
            this.txt_K2S2divI2Time1.MinFloatValue = 0F;
            this.txt_K2S2divI2Time1.MinIntValue = 0;
            this.txt_K2S2divI2Time1.MinValueSet = false;
            this.txt_K2S2divI2Time1.Multiplier = 1D;
            this.txt_K2S2divI2Time1.Name = "txt_K2S2divI2Time1";
            this.txt_K2S2divI2Time1.ReadOnly = true;
            this.txt_K2S2divI2Time1.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt_K2S2divI2Time1.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt_K2S2divI2Time1.Size = new System.Drawing.Size(73, 20);
            this.txt_K2S2divI2Time1.StringValue = "";
            this.txt_K2S2divI2Time1.TabIndex = 231;
            this.txt_K2S2divI2Time1.TabStop = false;
            this.txt_K2S2divI2Time1.Text = "0";
            this.txt_K2S2divI2Time1.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // txt_ImaxAtDisconnectionTime0
            // 
            this.txt_ImaxAtDisconnectionTime0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt_ImaxAtDisconnectionTime0.DoubleValue = 0D;
            this.txt_ImaxAtDisconnectionTime0.FloatValue = 0F;
            this.txt_ImaxAtDisconnectionTime0.ForeColor = System.Drawing.Color.Black;
            this.txt_ImaxAtDisconnectionTime0.IntegerValue = 0;
            this.txt_ImaxAtDisconnectionTime0.Location = new System.Drawing.Point(477, 58);
            this.txt_ImaxAtDisconnectionTime0.MaxDoubleValue = 0D;
            this.txt_ImaxAtDisconnectionTime0.MaxFloatValue = 0F;
            this.txt_ImaxAtDisconnectionTime0.MaxIntValue = 0;
            this.txt_ImaxAtDisconnectionTime0.MaxNumberOfDesimals = 3;
            this.txt_ImaxAtDisconnectionTime0.MaxValueSet = false;
            this.txt_ImaxAtDisconnectionTime0.MinDoubleValue = 0D;
            this.txt_ImaxAtDisconnectionTime0.MinFloatValue = 0F;
            this.txt_ImaxAtDisconnectionTime0.MinIntValue = 0;
            this.txt_ImaxAtDisconnectionTime0.MinValueSet = false;
            this.txt_ImaxAtDisconnectionTime0.Multiplier = 1D;
            this.txt_ImaxAtDisconnectionTime0.Name = "txt_ImaxAtDisconnectionTime0";
            this.txt_ImaxAtDisconnectionTime0.ReadOnly = true;
            this.txt_ImaxAtDisconnectionTime0.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt_ImaxAtDisconnectionTime0.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt_ImaxAtDisconnectionTime0.Size = new System.Drawing.Size(73, 20);
            this.txt_ImaxAtDisconnectionTime0.StringValue = "";
            this.txt_ImaxAtDisconnectionTime0.TabIndex = 278;
            this.txt_ImaxAtDisconnectionTime0.TabStop = false;
            this.txt_ImaxAtDisconnectionTime0.Text = "0";
            this.txt_ImaxAtDisconnectionTime0.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // txt_ImaxAtDisconnectionTime11
            // 
            this.txt_ImaxAtDisconnectionTime11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt_ImaxAtDisconnectionTime11.DoubleValue = 0D;
            this.txt_ImaxAtDisconnectionTime11.FloatValue = 0F;
            this.txt_ImaxAtDisconnectionTime11.ForeColor = System.Drawing.Color.Black;
            this.txt_ImaxAtDisconnectionTime11.IntegerValue = 0;
            this.txt_ImaxAtDisconnectionTime11.Location = new System.Drawing.Point(477, 322);
            this.txt_ImaxAtDisconnectionTime11.MaxDoubleValue = 0D;
            this.txt_ImaxAtDisconnectionTime11.MaxFloatValue = 0F;
            this.txt_ImaxAtDisconnectionTime11.MaxIntValue = 0;
            this.txt_ImaxAtDisconnectionTime11.MaxNumberOfDesimals = 3;
            this.txt_ImaxAtDisconnectionTime11.MaxValueSet = false;
            this.txt_ImaxAtDisconnectionTime11.MinDoubleValue = 0D;
            this.txt_ImaxAtDisconnectionTime11.MinFloatValue = 0F;
            this.txt_ImaxAtDisconnectionTime11.MinIntValue = 0;
            this.txt_ImaxAtDisconnectionTime11.MinValueSet = false;
            this.txt_ImaxAtDisconnectionTime11.Multiplier = 1D;
            this.txt_ImaxAtDisconnectionTime11.Name = "txt_ImaxAtDisconnectionTime11";
            this.txt_ImaxAtDisconnectionTime11.ReadOnly = true;
            this.txt_ImaxAtDisconnectionTime11.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt_ImaxAtDisconnectionTime11.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt_ImaxAtDisconnectionTime11.Size = new System.Drawing.Size(73, 20);
            this.txt_ImaxAtDisconnectionTime11.StringValue = "";
            this.txt_ImaxAtDisconnectionTime11.TabIndex = 277;
            this.txt_ImaxAtDisconnectionTime11.TabStop = false;
            this.txt_ImaxAtDisconnectionTime11.Text = "0";
            this.txt_ImaxAtDisconnectionTime11.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // txt_ImaxAtDisconnectionTime10
            // 
            this.txt_ImaxAtDisconnectionTime10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt_ImaxAtDisconnectionTime10.DoubleValue = 0D;
            this.txt_ImaxAtDisconnectionTime10.FloatValue = 0F;
            this.txt_ImaxAtDisconnectionTime10.ForeColor = System.Drawing.Color.Black;
            this.txt_ImaxAtDisconnectionTime10.IntegerValue = 0;
            this.txt_ImaxAtDisconnectionTime10.Location = new System.Drawing.Point(477, 298);
            this.txt_ImaxAtDisconnectionTime10.MaxDoubleValue = 0D;
            this.txt_ImaxAtDisconnectionTime10.MaxFloatValue = 0F;
            this.txt_ImaxAtDisconnectionTime10.MaxIntValue = 0;
            this.txt_ImaxAtDisconnectionTime10.MaxNumberOfDesimals = 3;
            this.txt_ImaxAtDisconnectionTime10.MaxValueSet = false;
            this.txt_ImaxAtDisconnectionTime10.MinDoubleValue = 0D;
            this.txt_ImaxAtDisconnectionTime10.MinFloatValue = 0F;
            this.txt_ImaxAtDisconnectionTime10.MinIntValue = 0;
            this.txt_ImaxAtDisconnectionTime10.MinValueSet = false;
            this.txt_ImaxAtDisconnectionTime10.Multiplier = 1D;
            this.txt_ImaxAtDisconnectionTime10.Name = "txt_ImaxAtDisconnectionTime10";
            this.txt_ImaxAtDisconnectionTime10.ReadOnly = true;
            this.txt_ImaxAtDisconnectionTime10.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt_ImaxAtDisconnectionTime10.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt_ImaxAtDisconnectionTime10.Size = new System.Drawing.Size(73, 20);
            this.txt_ImaxAtDisconnectionTime10.StringValue = "";
            this.txt_ImaxAtDisconnectionTime10.TabIndex = 276;
            this.txt_ImaxAtDisconnectionTime10.TabStop = false;
            this.txt_ImaxAtDisconnectionTime10.Text = "0";
            this.txt_ImaxAtDisconnectionTime10.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // txt_ImaxAtDisconnectionTime9
            // 
            this.txt_ImaxAtDisconnectionTime9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt_ImaxAtDisconnectionTime9.DoubleValue = 0D;
            this.txt_ImaxAtDisconnectionTime9.FloatValue = 0F;
            this.txt_ImaxAtDisconnectionTime9.ForeColor = System.Drawing.Color.Black;
            this.txt_ImaxAtDisconnectionTime9.IntegerValue = 0;
            this.txt_ImaxAtDisconnectionTime9.Location = new System.Drawing.Point(477, 274);
            this.txt_ImaxAtDisconnectionTime9.MaxDoubleValue = 0D;
            this.txt_ImaxAtDisconnectionTime9.MaxFloatValue = 0F;
            this.txt_ImaxAtDisconnectionTime9.MaxIntValue = 0;
            this.txt_ImaxAtDisconnectionTime9.MaxNumberOfDesimals = 3;
            this.txt_ImaxAtDisconnectionTime9.MaxValueSet = false;
            this.txt_ImaxAtDisconnectionTime9.MinDoubleValue = 0D;
            this.txt_ImaxAtDisconnectionTime9.MinFloatValue = 0F;
            this.txt_ImaxAtDisconnectionTime9.MinIntValue = 0;
            this.txt_ImaxAtDisconnectionTime9.MinValueSet = false;
            this.txt_ImaxAtDisconnectionTime9.Multiplier = 1D;
            this.txt_ImaxAtDisconnectionTime9.Name = "txt_ImaxAtDisconnectionTime9";
            this.txt_ImaxAtDisconnectionTime9.ReadOnly = true;
            this.txt_ImaxAtDisconnectionTime9.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt_ImaxAtDisconnectionTime9.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt_ImaxAtDisconnectionTime9.Size = new System.Drawing.Size(73, 20);
            this.txt_ImaxAtDisconnectionTime9.StringValue = "";
            this.txt_ImaxAtDisconnectionTime9.TabIndex = 275;
            this.txt_ImaxAtDisconnectionTime9.TabStop = false;
            this.txt_ImaxAtDisconnectionTime9.Text = "0";
            this.txt_ImaxAtDisconnectionTime9.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // txt_ImaxAtDisconnectionTime8
            // 
            this.txt_ImaxAtDisconnectionTime8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt_ImaxAtDisconnectionTime8.DoubleValue = 0D;
            this.txt_ImaxAtDisconnectionTime8.FloatValue = 0F;
            this.txt_ImaxAtDisconnectionTime8.ForeColor = System.Drawing.Color.Black;
            this.txt_ImaxAtDisconnectionTime8.IntegerValue = 0;
            this.txt_ImaxAtDisconnectionTime8.Location = new System.Drawing.Point(477, 250);
            this.txt_ImaxAtDisconnectionTime8.MaxDoubleValue = 0D;
            this.txt_ImaxAtDisconnectionTime8.MaxFloatValue = 0F;
            this.txt_ImaxAtDisconnectionTime8.MaxIntValue = 0;
            this.txt_ImaxAtDisconnectionTime8.MaxNumberOfDesimals = 3;
            this.txt_ImaxAtDisconnectionTime8.MaxValueSet = false;
            this.txt_ImaxAtDisconnectionTime8.MinDoubleValue = 0D;
            this.txt_ImaxAtDisconnectionTime8.MinFloatValue = 0F;
            this.txt_ImaxAtDisconnectionTime8.MinIntValue = 0;
            this.txt_ImaxAtDisconnectionTime8.MinValueSet = false;
            this.txt_ImaxAtDisconnectionTime8.Multiplier = 1D;
            this.txt_ImaxAtDisconnectionTime8.Name = "txt_ImaxAtDisconnectionTime8";
            this.txt_ImaxAtDisconnectionTime8.ReadOnly = true;
            this.txt_ImaxAtDisconnectionTime8.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt_ImaxAtDisconnectionTime8.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt_ImaxAtDisconnectionTime8.Size = new System.Drawing.Size(73, 20);
            this.txt_ImaxAtDisconnectionTime8.StringValue = "";
            this.txt_ImaxAtDisconnectionTime8.TabIndex = 274;
            this.txt_ImaxAtDisconnectionTime8.TabStop = false;
            this.txt_ImaxAtDisconnectionTime8.Text = "0";
            this.txt_ImaxAtDisconnectionTime8.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // txt_ImaxAtDisconnectionTime7
            // 
            this.txt_ImaxAtDisconnectionTime7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt_ImaxAtDisconnectionTime7.DoubleValue = 0D;
            this.txt_ImaxAtDisconnectionTime7.FloatValue = 0F;
            this.txt_ImaxAtDisconnectionTime7.ForeColor = System.Drawing.Color.Black;
            this.txt_ImaxAtDisconnectionTime7.IntegerValue = 0;
            this.txt_ImaxAtDisconnectionTime7.Location = new System.Drawing.Point(477, 226);
            this.txt_ImaxAtDisconnectionTime7.MaxDoubleValue = 0D;
            this.txt_ImaxAtDisconnectionTime7.MaxFloatValue = 0F;
            this.txt_ImaxAtDisconnectionTime7.MaxIntValue = 0;
            this.txt_ImaxAtDisconnectionTime7.MaxNumberOfDesimals = 3;
            this.txt_ImaxAtDisconnectionTime7.MaxValueSet = false;
            this.txt_ImaxAtDisconnectionTime7.MinDoubleValue = 0D;
            this.txt_ImaxAtDisconnectionTime7.MinFloatValue = 0F;
            this.txt_ImaxAtDisconnectionTime7.MinIntValue = 0;
            this.txt_ImaxAtDisconnectionTime7.MinValueSet = false;
            this.txt_ImaxAtDisconnectionTime7.Multiplier = 1D;
            this.txt_ImaxAtDisconnectionTime7.Name = "txt_ImaxAtDisconnectionTime7";
            this.txt_ImaxAtDisconnectionTime7.ReadOnly = true;
            this.txt_ImaxAtDisconnectionTime7.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt_ImaxAtDisconnectionTime7.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt_ImaxAtDisconnectionTime7.Size = new System.Drawing.Size(73, 20);
            this.txt_ImaxAtDisconnectionTime7.StringValue = "";
            this.txt_ImaxAtDisconnectionTime7.TabIndex = 273;
            this.txt_ImaxAtDisconnectionTime7.TabStop = false;
            this.txt_ImaxAtDisconnectionTime7.Text = "0";
            this.txt_ImaxAtDisconnectionTime7.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // txt_ImaxAtDisconnectionTime6
            // 
            this.txt_ImaxAtDisconnectionTime6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt_ImaxAtDisconnectionTime6.DoubleValue = 0D;
            this.txt_ImaxAtDisconnectionTime6.FloatValue = 0F;
            this.txt_ImaxAtDisconnectionTime6.ForeColor = System.Drawing.Color.Black;
            this.txt_ImaxAtDisconnectionTime6.IntegerValue = 0;
            this.txt_ImaxAtDisconnectionTime6.Location = new System.Drawing.Point(477, 202);
            this.txt_ImaxAtDisconnectionTime6.MaxDoubleValue = 0D;
            this.txt_ImaxAtDisconnectionTime6.MaxFloatValue = 0F;
            this.txt_ImaxAtDisconnectionTime6.MaxIntValue = 0;
            this.txt_ImaxAtDisconnectionTime6.MaxNumberOfDesimals = 3;
            this.txt_ImaxAtDisconnectionTime6.MaxValueSet = false;
            this.txt_ImaxAtDisconnectionTime6.MinDoubleValue = 0D;
            this.txt_ImaxAtDisconnectionTime6.MinFloatValue = 0F;
            this.txt_ImaxAtDisconnectionTime6.MinIntValue = 0;
            this.txt_ImaxAtDisconnectionTime6.MinValueSet = false;
            this.txt_ImaxAtDisconnectionTime6.Multiplier = 1D;
            this.txt_ImaxAtDisconnectionTime6.Name = "txt_ImaxAtDisconnectionTime6";
            this.txt_ImaxAtDisconnectionTime6.ReadOnly = true;
            this.txt_ImaxAtDisconnectionTime6.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt_ImaxAtDisconnectionTime6.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt_ImaxAtDisconnectionTime6.Size = new System.Drawing.Size(73, 20);
            this.txt_ImaxAtDisconnectionTime6.StringValue = "";
            this.txt_ImaxAtDisconnectionTime6.TabIndex = 272;
            this.txt_ImaxAtDisconnectionTime6.TabStop = false;
            this.txt_ImaxAtDisconnectionTime6.Text = "0";
            this.txt_ImaxAtDisconnectionTime6.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // txt_ImaxAtDisconnectionTime5
            // 
            this.txt_ImaxAtDisconnectionTime5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt_ImaxAtDisconnectionTime5.DoubleValue = 0D;
            this.txt_ImaxAtDisconnectionTime5.FloatValue = 0F;
            this.txt_ImaxAtDisconnectionTime5.ForeColor = System.Drawing.Color.Black;
            this.txt_ImaxAtDisconnectionTime5.IntegerValue = 0;
            this.txt_ImaxAtDisconnectionTime5.Location = new System.Drawing.Point(477, 178);
            this.txt_ImaxAtDisconnectionTime5.MaxDoubleValue = 0D;
            this.txt_ImaxAtDisconnectionTime5.MaxFloatValue = 0F;
            this.txt_ImaxAtDisconnectionTime5.MaxIntValue = 0;
            this.txt_ImaxAtDisconnectionTime5.MaxNumberOfDesimals = 3;
            this.txt_ImaxAtDisconnectionTime5.MaxValueSet = false;
            this.txt_ImaxAtDisconnectionTime5.MinDoubleValue = 0D;
            this.txt_ImaxAtDisconnectionTime5.MinFloatValue = 0F;
            this.txt_ImaxAtDisconnectionTime5.MinIntValue = 0;
            this.txt_ImaxAtDisconnectionTime5.MinValueSet = false;
            this.txt_ImaxAtDisconnectionTime5.Multiplier = 1D;
            this.txt_ImaxAtDisconnectionTime5.Name = "txt_ImaxAtDisconnectionTime5";
            this.txt_ImaxAtDisconnectionTime5.ReadOnly = true;
            this.txt_ImaxAtDisconnectionTime5.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt_ImaxAtDisconnectionTime5.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt_ImaxAtDisconnectionTime5.Size = new System.Drawing.Size(73, 20);
            this.txt_ImaxAtDisconnectionTime5.StringValue = "";
            this.txt_ImaxAtDisconnectionTime5.TabIndex = 271;
            this.txt_ImaxAtDisconnectionTime5.TabStop = false;
            this.txt_ImaxAtDisconnectionTime5.Text = "0";
            this.txt_ImaxAtDisconnectionTime5.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // txt_ImaxAtDisconnectionTime4
            // 
            this.txt_ImaxAtDisconnectionTime4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt_ImaxAtDisconnectionTime4.DoubleValue = 0D;
            this.txt_ImaxAtDisconnectionTime4.FloatValue = 0F;
            this.txt_ImaxAtDisconnectionTime4.ForeColor = System.Drawing.Color.Black;
            this.txt_ImaxAtDisconnectionTime4.IntegerValue = 0;
            this.txt_ImaxAtDisconnectionTime4.Location = new System.Drawing.Point(477, 154);
            this.txt_ImaxAtDisconnectionTime4.MaxDoubleValue = 0D;
            this.txt_ImaxAtDisconnectionTime4.MaxFloatValue = 0F;
            this.txt_ImaxAtDisconnectionTime4.MaxIntValue = 0;
            this.txt_ImaxAtDisconnectionTime4.MaxNumberOfDesimals = 3;
            this.txt_ImaxAtDisconnectionTime4.MaxValueSet = false;
            this.txt_ImaxAtDisconnectionTime4.MinDoubleValue = 0D;
            this.txt_ImaxAtDisconnectionTime4.MinFloatValue = 0F;
            this.txt_ImaxAtDisconnectionTime4.MinIntValue = 0;
            this.txt_ImaxAtDisconnectionTime4.MinValueSet = false;
            this.txt_ImaxAtDisconnectionTime4.Multiplier = 1D;
            this.txt_ImaxAtDisconnectionTime4.Name = "txt_ImaxAtDisconnectionTime4";
            this.txt_ImaxAtDisconnectionTime4.ReadOnly = true;
            this.txt_ImaxAtDisconnectionTime4.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt_ImaxAtDisconnectionTime4.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt_ImaxAtDisconnectionTime4.Size = new System.Drawing.Size(73, 20);
            this.txt_ImaxAtDisconnectionTime4.StringValue = "";
            this.txt_ImaxAtDisconnectionTime4.TabIndex = 270;
            this.txt_ImaxAtDisconnectionTime4.TabStop = false;
            this.txt_ImaxAtDisconnectionTime4.Text = "0";
            this.txt_ImaxAtDisconnectionTime4.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // txt_ImaxAtDisconnectionTime3
            // 
            this.txt_ImaxAtDisconnectionTime3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt_ImaxAtDisconnectionTime3.DoubleValue = 0D;
            this.txt_ImaxAtDisconnectionTime3.FloatValue = 0F;
            this.txt_ImaxAtDisconnectionTime3.ForeColor = System.Drawing.Color.Black;
            this.txt_ImaxAtDisconnectionTime3.IntegerValue = 0;
            this.txt_ImaxAtDisconnectionTime3.Location = new System.Drawing.Point(477, 130);
            this.txt_ImaxAtDisconnectionTime3.MaxDoubleValue = 0D;
            this.txt_ImaxAtDisconnectionTime3.MaxFloatValue = 0F;
            this.txt_ImaxAtDisconnectionTime3.MaxIntValue = 0;
            this.txt_ImaxAtDisconnectionTime3.MaxNumberOfDesimals = 3;
            this.txt_ImaxAtDisconnectionTime3.MaxValueSet = false;
            this.txt_ImaxAtDisconnectionTime3.MinDoubleValue = 0D;
            this.txt_ImaxAtDisconnectionTime3.MinFloatValue = 0F;
            this.txt_ImaxAtDisconnectionTime3.MinIntValue = 0;
            this.txt_ImaxAtDisconnectionTime3.MinValueSet = false;
            this.txt_ImaxAtDisconnectionTime3.Multiplier = 1D;
            this.txt_ImaxAtDisconnectionTime3.Name = "txt_ImaxAtDisconnectionTime3";
            this.txt_ImaxAtDisconnectionTime3.ReadOnly = true;
            this.txt_ImaxAtDisconnectionTime3.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt_ImaxAtDisconnectionTime3.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt_ImaxAtDisconnectionTime3.Size = new System.Drawing.Size(73, 20);
            this.txt_ImaxAtDisconnectionTime3.StringValue = "";
            this.txt_ImaxAtDisconnectionTime3.TabIndex = 269;
            this.txt_ImaxAtDisconnectionTime3.TabStop = false;
            this.txt_ImaxAtDisconnectionTime3.Text = "0";
            this.txt_ImaxAtDisconnectionTime3.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // txt_ImaxAtDisconnectionTime2
            // 
            this.txt_ImaxAtDisconnectionTime2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt_ImaxAtDisconnectionTime2.DoubleValue = 0D;
            this.txt_ImaxAtDisconnectionTime2.FloatValue = 0F;
            this.txt_ImaxAtDisconnectionTime2.ForeColor = System.Drawing.Color.Black;
            this.txt_ImaxAtDisconnectionTime2.IntegerValue = 0;
            this.txt_ImaxAtDisconnectionTime2.Location = new System.Drawing.Point(477, 106);
            this.txt_ImaxAtDisconnectionTime2.MaxDoubleValue = 0D;
            this.txt_ImaxAtDisconnectionTime2.MaxFloatValue = 0F;
            this.txt_ImaxAtDisconnectionTime2.MaxIntValue = 0;
            this.txt_ImaxAtDisconnectionTime2.MaxNumberOfDesimals = 3;
            this.txt_ImaxAtDisconnectionTime2.MaxValueSet = false;
            this.txt_ImaxAtDisconnectionTime2.MinDoubleValue = 0D;
            this.txt_ImaxAtDisconnectionTime2.MinFloatValue = 0F;
            this.txt_ImaxAtDisconnectionTime2.MinIntValue = 0;
            this.txt_ImaxAtDisconnectionTime2.MinValueSet = false;
            this.txt_ImaxAtDisconnectionTime2.Multiplier = 1D;
            this.txt_ImaxAtDisconnectionTime2.Name = "txt_ImaxAtDisconnectionTime2";
            this.txt_ImaxAtDisconnectionTime2.ReadOnly = true;
            this.txt_ImaxAtDisconnectionTime2.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt_ImaxAtDisconnectionTime2.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt_ImaxAtDisconnectionTime2.Size = new System.Drawing.Size(73, 20);
            this.txt_ImaxAtDisconnectionTime2.StringValue = "";
            this.txt_ImaxAtDisconnectionTime2.TabIndex = 268;
            this.txt_ImaxAtDisconnectionTime2.TabStop = false;
            this.txt_ImaxAtDisconnectionTime2.Text = "0";
            this.txt_ImaxAtDisconnectionTime2.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // txt_ImaxAtDisconnectionTime1
            // 
            this.txt_ImaxAtDisconnectionTime1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt_ImaxAtDisconnectionTime1.DoubleValue = 0D;
            this.txt_ImaxAtDisconnectionTime1.FloatValue = 0F;
            this.txt_ImaxAtDisconnectionTime1.ForeColor = System.Drawing.Color.Black;
            this.txt_ImaxAtDisconnectionTime1.IntegerValue = 0;
            this.txt_ImaxAtDisconnectionTime1.Location = new System.Drawing.Point(477, 82);
            this.txt_ImaxAtDisconnectionTime1.MaxDoubleValue = 0D;
            this.txt_ImaxAtDisconnectionTime1.MaxFloatValue = 0F;
            this.txt_ImaxAtDisconnectionTime1.MaxIntValue = 0;
            this.txt_ImaxAtDisconnectionTime1.MaxNumberOfDesimals = 3;
            this.txt_ImaxAtDisconnectionTime1.MaxValueSet = false;
            this.txt_ImaxAtDisconnectionTime1.MinDoubleValue = 0D;
            this.txt_ImaxAtDisconnectionTime1.MinFloatValue = 0F;
            this.txt_ImaxAtDisconnectionTime1.MinIntValue = 0;
            this.txt_ImaxAtDisconnectionTime1.MinValueSet = false;
            this.txt_ImaxAtDisconnectionTime1.Multiplier = 1D;
            this.txt_ImaxAtDisconnectionTime1.Name = "txt_ImaxAtDisconnectionTime1";
            this.txt_ImaxAtDisconnectionTime1.ReadOnly = true;
            this.txt_ImaxAtDisconnectionTime1.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt_ImaxAtDisconnectionTime1.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt_ImaxAtDisconnectionTime1.Size = new System.Drawing.Size(73, 20);
            this.txt_ImaxAtDisconnectionTime1.StringValue = "";
            this.txt_ImaxAtDisconnectionTime1.TabIndex = 267;
            this.txt_ImaxAtDisconnectionTime1.TabStop = false;
            this.txt_ImaxAtDisconnectionTime1.Text = "0";
            this.txt_ImaxAtDisconnectionTime1.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // txt_IadiabaticAtDisconnectionTime11
            // 
            this.txt_IadiabaticAtDisconnectionTime11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt_IadiabaticAtDisconnectionTime11.DoubleValue = 0D;
            this.txt_IadiabaticAtDisconnectionTime11.FloatValue = 0F;
            this.txt_IadiabaticAtDisconnectionTime11.ForeColor = System.Drawing.Color.Black;
            this.txt_IadiabaticAtDisconnectionTime11.IntegerValue = 0;
            this.txt_IadiabaticAtDisconnectionTime11.Location = new System.Drawing.Point(398, 322);
            this.txt_IadiabaticAtDisconnectionTime11.MaxDoubleValue = 0D;
            this.txt_IadiabaticAtDisconnectionTime11.MaxFloatValue = 0F;
            this.txt_IadiabaticAtDisconnectionTime11.MaxIntValue = 0;
            this.txt_IadiabaticAtDisconnectionTime11.MaxNumberOfDesimals = 3;
            this.txt_IadiabaticAtDisconnectionTime11.MaxValueSet = false;
            this.txt_IadiabaticAtDisconnectionTime11.MinDoubleValue = 0D;
            this.txt_IadiabaticAtDisconnectionTime11.MinFloatValue = 0F;
            this.txt_IadiabaticAtDisconnectionTime11.MinIntValue = 0;
            this.txt_IadiabaticAtDisconnectionTime11.MinValueSet = false;
            this.txt_IadiabaticAtDisconnectionTime11.Multiplier = 1D;
            this.txt_IadiabaticAtDisconnectionTime11.Name = "txt_IadiabaticAtDisconnectionTime11";
            this.txt_IadiabaticAtDisconnectionTime11.ReadOnly = true;
            this.txt_IadiabaticAtDisconnectionTime11.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt_IadiabaticAtDisconnectionTime11.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt_IadiabaticAtDisconnectionTime11.Size = new System.Drawing.Size(73, 20);
            this.txt_IadiabaticAtDisconnectionTime11.StringValue = "";
            this.txt_IadiabaticAtDisconnectionTime11.TabIndex = 266;
            this.txt_IadiabaticAtDisconnectionTime11.TabStop = false;
            this.txt_IadiabaticAtDisconnectionTime11.Text = "0";
            this.txt_IadiabaticAtDisconnectionTime11.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // txt_IadiabaticAtDisconnectionTime10
            // 
            this.txt_IadiabaticAtDisconnectionTime10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt_IadiabaticAtDisconnectionTime10.DoubleValue = 0D;
            this.txt_IadiabaticAtDisconnectionTime10.FloatValue = 0F;
            this.txt_IadiabaticAtDisconnectionTime10.ForeColor = System.Drawing.Color.Black;
            this.txt_IadiabaticAtDisconnectionTime10.IntegerValue = 0;
            this.txt_IadiabaticAtDisconnectionTime10.Location = new System.Drawing.Point(398, 298);
            this.txt_IadiabaticAtDisconnectionTime10.MaxDoubleValue = 0D;
            this.txt_IadiabaticAtDisconnectionTime10.MaxFloatValue = 0F;
            this.txt_IadiabaticAtDisconnectionTime10.MaxIntValue = 0;
            this.txt_IadiabaticAtDisconnectionTime10.MaxNumberOfDesimals = 3;
            this.txt_IadiabaticAtDisconnectionTime10.MaxValueSet = false;
            this.txt_IadiabaticAtDisconnectionTime10.MinDoubleValue = 0D;
            this.txt_IadiabaticAtDisconnectionTime10.MinFloatValue = 0F;
            this.txt_IadiabaticAtDisconnectionTime10.MinIntValue = 0;
            this.txt_IadiabaticAtDisconnectionTime10.MinValueSet = false;
            this.txt_IadiabaticAtDisconnectionTime10.Multiplier = 1D;
            this.txt_IadiabaticAtDisconnectionTime10.Name = "txt_IadiabaticAtDisconnectionTime10";
            this.txt_IadiabaticAtDisconnectionTime10.ReadOnly = true;
            this.txt_IadiabaticAtDisconnectionTime10.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt_IadiabaticAtDisconnectionTime10.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt_IadiabaticAtDisconnectionTime10.Size = new System.Drawing.Size(73, 20);
            this.txt_IadiabaticAtDisconnectionTime10.StringValue = "";
            this.txt_IadiabaticAtDisconnectionTime10.TabIndex = 265;
            this.txt_IadiabaticAtDisconnectionTime10.TabStop = false;
            this.txt_IadiabaticAtDisconnectionTime10.Text = "0";
            this.txt_IadiabaticAtDisconnectionTime10.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // txt_IadiabaticAtDisconnectionTime9
            // 
            this.txt_IadiabaticAtDisconnectionTime9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt_IadiabaticAtDisconnectionTime9.DoubleValue = 0D;
            this.txt_IadiabaticAtDisconnectionTime9.FloatValue = 0F;
            this.txt_IadiabaticAtDisconnectionTime9.ForeColor = System.Drawing.Color.Black;
            this.txt_IadiabaticAtDisconnectionTime9.IntegerValue = 0;
            this.txt_IadiabaticAtDisconnectionTime9.Location = new System.Drawing.Point(398, 274);
            this.txt_IadiabaticAtDisconnectionTime9.MaxDoubleValue = 0D;
            this.txt_IadiabaticAtDisconnectionTime9.MaxFloatValue = 0F;
            this.txt_IadiabaticAtDisconnectionTime9.MaxIntValue = 0;
            this.txt_IadiabaticAtDisconnectionTime9.MaxNumberOfDesimals = 3;
            this.txt_IadiabaticAtDisconnectionTime9.MaxValueSet = false;
            this.txt_IadiabaticAtDisconnectionTime9.MinDoubleValue = 0D;
            this.txt_IadiabaticAtDisconnectionTime9.MinFloatValue = 0F;
        }
    }
}
