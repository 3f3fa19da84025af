/*
 * Configures read-only fault-current display fields; fields sharing an index share one focus-mark
 * handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FebUtil;
using FebGui.WinForms;

using TalmeRa;
using LorroMex;
using FebDokCable;
using SelteVel;
using MelmeVik;
using FebBusbar;
namespace EvdeZa
{
    public partial class FebCircuitFrm
    {
        /// <summary>
        /// Every field's Leave event here goes to the same unmark handler.
        /// </summary>
        private void InitializeComponentPart19()
        {
            this.txtPg13_I2t5.Multiplier = 1D;
            this.txtPg13_I2t5.Name = "txtPg13_I2t5";
            this.txtPg13_I2t5.ReadOnly = true;
            this.txtPg13_I2t5.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg13_I2t5.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg13_I2t5.Size = new System.Drawing.Size(73, 20);
            this.txtPg13_I2t5.StringValue = "";
            this.txtPg13_I2t5.TabIndex = 200;
            this.txtPg13_I2t5.TabStop = false;
            this.txtPg13_I2t5.Text = "0";
            this.txtPg13_I2t5.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg13_I2t5.Enter += new System.EventHandler(this.txtPg13_FaultCurrentMark_5);
            this.txtPg13_I2t5.Leave += new System.EventHandler(this.txtPg13_FaultCurrentUnmark);
            // 
            // txtPg13_I2t4
            // 
            this.txtPg13_I2t4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg13_I2t4.DoubleValue = 0D;
            this.txtPg13_I2t4.FloatValue = 0F;
            this.txtPg13_I2t4.ForeColor = System.Drawing.Color.Black;
            this.txtPg13_I2t4.IntegerValue = 0;
            this.txtPg13_I2t4.Location = new System.Drawing.Point(12, 115);
            this.txtPg13_I2t4.MaxDoubleValue = 0D;
            this.txtPg13_I2t4.MaxFloatValue = 0F;
            this.txtPg13_I2t4.MaxIntValue = 0;
            this.txtPg13_I2t4.MaxNumberOfDesimals = 3;
            this.txtPg13_I2t4.MaxValueSet = false;
            this.txtPg13_I2t4.MinDoubleValue = 0D;
            this.txtPg13_I2t4.MinFloatValue = 0F;
            this.txtPg13_I2t4.MinIntValue = 0;
            this.txtPg13_I2t4.MinValueSet = false;
            this.txtPg13_I2t4.Multiplier = 1D;
            this.txtPg13_I2t4.Name = "txtPg13_I2t4";
            this.txtPg13_I2t4.ReadOnly = true;
            this.txtPg13_I2t4.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg13_I2t4.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg13_I2t4.Size = new System.Drawing.Size(73, 20);
            this.txtPg13_I2t4.StringValue = "";
            this.txtPg13_I2t4.TabIndex = 199;
            this.txtPg13_I2t4.TabStop = false;
            this.txtPg13_I2t4.Text = "0";
            this.txtPg13_I2t4.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg13_I2t4.Enter += new System.EventHandler(this.txtPg13_FaultCurrentMark_4);
            this.txtPg13_I2t4.Leave += new System.EventHandler(this.txtPg13_FaultCurrentUnmark);
            // 
            // txtPg13_I2t3
            // 
            this.txtPg13_I2t3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg13_I2t3.DoubleValue = 0D;
            this.txtPg13_I2t3.FloatValue = 0F;
            this.txtPg13_I2t3.ForeColor = System.Drawing.Color.Black;
            this.txtPg13_I2t3.IntegerValue = 0;
            this.txtPg13_I2t3.Location = new System.Drawing.Point(12, 91);
            this.txtPg13_I2t3.MaxDoubleValue = 0D;
            this.txtPg13_I2t3.MaxFloatValue = 0F;
            this.txtPg13_I2t3.MaxIntValue = 0;
            this.txtPg13_I2t3.MaxNumberOfDesimals = 3;
            this.txtPg13_I2t3.MaxValueSet = false;
            this.txtPg13_I2t3.MinDoubleValue = 0D;
            this.txtPg13_I2t3.MinFloatValue = 0F;
            this.txtPg13_I2t3.MinIntValue = 0;
            this.txtPg13_I2t3.MinValueSet = false;
            this.txtPg13_I2t3.Multiplier = 1D;
            this.txtPg13_I2t3.Name = "txtPg13_I2t3";
            this.txtPg13_I2t3.ReadOnly = true;
            this.txtPg13_I2t3.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg13_I2t3.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg13_I2t3.Size = new System.Drawing.Size(73, 20);
            this.txtPg13_I2t3.StringValue = "";
            this.txtPg13_I2t3.TabIndex = 198;
            this.txtPg13_I2t3.TabStop = false;
            this.txtPg13_I2t3.Text = "0";
            this.txtPg13_I2t3.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg13_I2t3.Enter += new System.EventHandler(this.txtPg13_FaultCurrentMark_3);
            this.txtPg13_I2t3.Leave += new System.EventHandler(this.txtPg13_FaultCurrentUnmark);
            // 
            // txtPg13_I2t2
            // 
            this.txtPg13_I2t2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg13_I2t2.DoubleValue = 0D;
            this.txtPg13_I2t2.FloatValue = 0F;
            this.txtPg13_I2t2.ForeColor = System.Drawing.Color.Black;
            this.txtPg13_I2t2.IntegerValue = 0;
            this.txtPg13_I2t2.Location = new System.Drawing.Point(12, 67);
            this.txtPg13_I2t2.MaxDoubleValue = 0D;
            this.txtPg13_I2t2.MaxFloatValue = 0F;
            this.txtPg13_I2t2.MaxIntValue = 0;
            this.txtPg13_I2t2.MaxNumberOfDesimals = 3;
            this.txtPg13_I2t2.MaxValueSet = false;
            this.txtPg13_I2t2.MinDoubleValue = 0D;
            this.txtPg13_I2t2.MinFloatValue = 0F;
            this.txtPg13_I2t2.MinIntValue = 0;
            this.txtPg13_I2t2.MinValueSet = false;
            this.txtPg13_I2t2.Multiplier = 1D;
            this.txtPg13_I2t2.Name = "txtPg13_I2t2";
            this.txtPg13_I2t2.ReadOnly = true;
            this.txtPg13_I2t2.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg13_I2t2.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg13_I2t2.Size = new System.Drawing.Size(73, 20);
            this.txtPg13_I2t2.StringValue = "";
            this.txtPg13_I2t2.TabIndex = 197;
            this.txtPg13_I2t2.TabStop = false;
            this.txtPg13_I2t2.Text = "0";
            this.txtPg13_I2t2.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg13_I2t2.Enter += new System.EventHandler(this.txtPg13_FaultCurrentMark_2);
            this.txtPg13_I2t2.Leave += new System.EventHandler(this.txtPg13_FaultCurrentUnmark);
            // 
            // txtPg13_I2t1
            // 
            this.txtPg13_I2t1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg13_I2t1.DoubleValue = 0D;
            this.txtPg13_I2t1.FloatValue = 0F;
            this.txtPg13_I2t1.ForeColor = System.Drawing.Color.Black;
            this.txtPg13_I2t1.IntegerValue = 0;
            this.txtPg13_I2t1.Location = new System.Drawing.Point(12, 43);
            this.txtPg13_I2t1.MaxDoubleValue = 0D;
            this.txtPg13_I2t1.MaxFloatValue = 0F;
            this.txtPg13_I2t1.MaxIntValue = 0;
            this.txtPg13_I2t1.MaxNumberOfDesimals = 3;
            this.txtPg13_I2t1.MaxValueSet = false;
            this.txtPg13_I2t1.MinDoubleValue = 0D;
            this.txtPg13_I2t1.MinFloatValue = 0F;
            this.txtPg13_I2t1.MinIntValue = 0;
            this.txtPg13_I2t1.MinValueSet = false;
            this.txtPg13_I2t1.Multiplier = 1D;
            this.txtPg13_I2t1.Name = "txtPg13_I2t1";
            this.txtPg13_I2t1.ReadOnly = true;
            this.txtPg13_I2t1.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg13_I2t1.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg13_I2t1.Size = new System.Drawing.Size(73, 20);
            this.txtPg13_I2t1.StringValue = "";
            this.txtPg13_I2t1.TabIndex = 162;
            this.txtPg13_I2t1.TabStop = false;
            this.txtPg13_I2t1.Text = "0";
            this.txtPg13_I2t1.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg13_I2t1.Enter += new System.EventHandler(this.txtPg13_FaultCurrentMark_1);
            this.txtPg13_I2t1.Leave += new System.EventHandler(this.txtPg13_FaultCurrentUnmark);
            // 
            // grpPg13_DisconnectingTimesPD
            // 
            this.grpPg13_DisconnectingTimesPD.Controls.Add(this.txtPg13_Ukt11);
            this.grpPg13_DisconnectingTimesPD.Controls.Add(this.txtPg13_Ukt10);
            this.grpPg13_DisconnectingTimesPD.Controls.Add(this.txtPg13_Ukt9);
            this.grpPg13_DisconnectingTimesPD.Controls.Add(this.txtPg13_Ukt8);
            this.grpPg13_DisconnectingTimesPD.Controls.Add(this.txtPg13_Ukt7);
            this.grpPg13_DisconnectingTimesPD.Controls.Add(this.txtPg13_Ukt6);
            this.grpPg13_DisconnectingTimesPD.Controls.Add(this.txtPg13_Ukt5);
            this.grpPg13_DisconnectingTimesPD.Controls.Add(this.txtPg13_Ukt4);
            this.grpPg13_DisconnectingTimesPD.Controls.Add(this.txtPg13_Ukt3);
            this.grpPg13_DisconnectingTimesPD.Controls.Add(this.txtPg13_Ukt2);
            this.grpPg13_DisconnectingTimesPD.Controls.Add(this.txtPg13_Ukt1);
            this.grpPg13_DisconnectingTimesPD.Controls.Add(this.txtPg13_Ukt0);
            this.grpPg13_DisconnectingTimesPD.Location = new System.Drawing.Point(10, 19);
            this.grpPg13_DisconnectingTimesPD.Name = "grpPg13_DisconnectingTimesPD";
            this.grpPg13_DisconnectingTimesPD.Size = new System.Drawing.Size(95, 319);
            this.grpPg13_DisconnectingTimesPD.TabIndex = 0;
            this.grpPg13_DisconnectingTimesPD.TabStop = false;
            this.grpPg13_DisconnectingTimesPD.Text = "PD";
            // 
            // txtPg13_Ukt11
            // 
            this.txtPg13_Ukt11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg13_Ukt11.DoubleValue = 0D;
            this.txtPg13_Ukt11.FloatValue = 0F;
            this.txtPg13_Ukt11.ForeColor = System.Drawing.Color.Black;
            this.txtPg13_Ukt11.IntegerValue = 0;
            this.txtPg13_Ukt11.Location = new System.Drawing.Point(12, 283);
            this.txtPg13_Ukt11.MaxDoubleValue = 0D;
            this.txtPg13_Ukt11.MaxFloatValue = 0F;
            this.txtPg13_Ukt11.MaxIntValue = 0;
            this.txtPg13_Ukt11.MaxNumberOfDesimals = 3;
            this.txtPg13_Ukt11.MaxValueSet = false;
            this.txtPg13_Ukt11.MinDoubleValue = 0D;
            this.txtPg13_Ukt11.MinFloatValue = 0F;
            this.txtPg13_Ukt11.MinIntValue = 0;
            this.txtPg13_Ukt11.MinValueSet = false;
            this.txtPg13_Ukt11.Multiplier = 1D;
            this.txtPg13_Ukt11.Name = "txtPg13_Ukt11";
            this.txtPg13_Ukt11.ReadOnly = true;
            this.txtPg13_Ukt11.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg13_Ukt11.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg13_Ukt11.Size = new System.Drawing.Size(73, 20);
            this.txtPg13_Ukt11.StringValue = "";
            this.txtPg13_Ukt11.TabIndex = 207;
            this.txtPg13_Ukt11.TabStop = false;
            this.txtPg13_Ukt11.Text = "0";
            this.txtPg13_Ukt11.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg13_Ukt11.Enter += new System.EventHandler(this.txtPg13_FaultCurrentMark_11);
            this.txtPg13_Ukt11.Leave += new System.EventHandler(this.txtPg13_FaultCurrentUnmark);
            // 
            // txtPg13_Ukt10
            // 
            this.txtPg13_Ukt10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg13_Ukt10.DoubleValue = 0D;
            this.txtPg13_Ukt10.FloatValue = 0F;
            this.txtPg13_Ukt10.ForeColor = System.Drawing.Color.Black;
            this.txtPg13_Ukt10.IntegerValue = 0;
            this.txtPg13_Ukt10.Location = new System.Drawing.Point(12, 259);
            this.txtPg13_Ukt10.MaxDoubleValue = 0D;
            this.txtPg13_Ukt10.MaxFloatValue = 0F;
            this.txtPg13_Ukt10.MaxIntValue = 0;
            this.txtPg13_Ukt10.MaxNumberOfDesimals = 3;
            this.txtPg13_Ukt10.MaxValueSet = false;
            this.txtPg13_Ukt10.MinDoubleValue = 0D;
            this.txtPg13_Ukt10.MinFloatValue = 0F;
            this.txtPg13_Ukt10.MinIntValue = 0;
            this.txtPg13_Ukt10.MinValueSet = false;
            this.txtPg13_Ukt10.Multiplier = 1D;
            this.txtPg13_Ukt10.Name = "txtPg13_Ukt10";
            this.txtPg13_Ukt10.ReadOnly = true;
            this.txtPg13_Ukt10.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg13_Ukt10.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg13_Ukt10.Size = new System.Drawing.Size(73, 20);
            this.txtPg13_Ukt10.StringValue = "";
            this.txtPg13_Ukt10.TabIndex = 206;
            this.txtPg13_Ukt10.TabStop = false;
            this.txtPg13_Ukt10.Text = "0";
            this.txtPg13_Ukt10.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg13_Ukt10.Enter += new System.EventHandler(this.txtPg13_FaultCurrentMark_10);
            this.txtPg13_Ukt10.Leave += new System.EventHandler(this.txtPg13_FaultCurrentUnmark);
            // 
            // txtPg13_Ukt9
            // 
            this.txtPg13_Ukt9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg13_Ukt9.DoubleValue = 0D;
            this.txtPg13_Ukt9.FloatValue = 0F;
            this.txtPg13_Ukt9.ForeColor = System.Drawing.Color.Black;
            this.txtPg13_Ukt9.IntegerValue = 0;
            this.txtPg13_Ukt9.Location = new System.Drawing.Point(12, 235);
            this.txtPg13_Ukt9.MaxDoubleValue = 0D;
            this.txtPg13_Ukt9.MaxFloatValue = 0F;
            this.txtPg13_Ukt9.MaxIntValue = 0;
            this.txtPg13_Ukt9.MaxNumberOfDesimals = 3;
            this.txtPg13_Ukt9.MaxValueSet = false;
            this.txtPg13_Ukt9.MinDoubleValue = 0D;
            this.txtPg13_Ukt9.MinFloatValue = 0F;
            this.txtPg13_Ukt9.MinIntValue = 0;
            this.txtPg13_Ukt9.MinValueSet = false;
            this.txtPg13_Ukt9.Multiplier = 1D;
            this.txtPg13_Ukt9.Name = "txtPg13_Ukt9";
            this.txtPg13_Ukt9.ReadOnly = true;
            this.txtPg13_Ukt9.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg13_Ukt9.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg13_Ukt9.Size = new System.Drawing.Size(73, 20);
            this.txtPg13_Ukt9.StringValue = "";
            this.txtPg13_Ukt9.TabIndex = 205;
            this.txtPg13_Ukt9.TabStop = false;
            this.txtPg13_Ukt9.Text = "0";
            this.txtPg13_Ukt9.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg13_Ukt9.Enter += new System.EventHandler(this.txtPg13_FaultCurrentMark_9);
            this.txtPg13_Ukt9.Leave += new System.EventHandler(this.txtPg13_FaultCurrentUnmark);
            // 
            // txtPg13_Ukt8
            // 
            this.txtPg13_Ukt8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg13_Ukt8.DoubleValue = 0D;
            this.txtPg13_Ukt8.FloatValue = 0F;
            this.txtPg13_Ukt8.ForeColor = System.Drawing.Color.Black;
            this.txtPg13_Ukt8.IntegerValue = 0;
            this.txtPg13_Ukt8.Location = new System.Drawing.Point(12, 211);
            this.txtPg13_Ukt8.MaxDoubleValue = 0D;
            this.txtPg13_Ukt8.MaxFloatValue = 0F;
            this.txtPg13_Ukt8.MaxIntValue = 0;
            this.txtPg13_Ukt8.MaxNumberOfDesimals = 3;
            this.txtPg13_Ukt8.MaxValueSet = false;
            this.txtPg13_Ukt8.MinDoubleValue = 0D;
            this.txtPg13_Ukt8.MinFloatValue = 0F;
            this.txtPg13_Ukt8.MinIntValue = 0;
            this.txtPg13_Ukt8.MinValueSet = false;
            this.txtPg13_Ukt8.Multiplier = 1D;
            this.txtPg13_Ukt8.Name = "txtPg13_Ukt8";
            this.txtPg13_Ukt8.ReadOnly = true;
            this.txtPg13_Ukt8.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg13_Ukt8.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg13_Ukt8.Size = new System.Drawing.Size(73, 20);
            this.txtPg13_Ukt8.StringValue = "";
            this.txtPg13_Ukt8.TabIndex = 204;
            this.txtPg13_Ukt8.TabStop = false;
            this.txtPg13_Ukt8.Text = "0";
            this.txtPg13_Ukt8.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg13_Ukt8.Enter += new System.EventHandler(this.txtPg13_FaultCurrentMark_8);
            this.txtPg13_Ukt8.Leave += new System.EventHandler(this.txtPg13_FaultCurrentUnmark);
            // 
            // txtPg13_Ukt7
            // 
            this.txtPg13_Ukt7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg13_Ukt7.DoubleValue = 0D;
            this.txtPg13_Ukt7.FloatValue = 0F;
            this.txtPg13_Ukt7.ForeColor = System.Drawing.Color.Black;
            this.txtPg13_Ukt7.IntegerValue = 0;
            this.txtPg13_Ukt7.Location = new System.Drawing.Point(12, 187);
            this.txtPg13_Ukt7.MaxDoubleValue = 0D;
            this.txtPg13_Ukt7.MaxFloatValue = 0F;
            this.txtPg13_Ukt7.MaxIntValue = 0;
            this.txtPg13_Ukt7.MaxNumberOfDesimals = 3;
            this.txtPg13_Ukt7.MaxValueSet = false;
            this.txtPg13_Ukt7.MinDoubleValue = 0D;
            this.txtPg13_Ukt7.MinFloatValue = 0F;
            this.txtPg13_Ukt7.MinIntValue = 0;
            this.txtPg13_Ukt7.MinValueSet = false;
            this.txtPg13_Ukt7.Multiplier = 1D;
            this.txtPg13_Ukt7.Name = "txtPg13_Ukt7";
            this.txtPg13_Ukt7.ReadOnly = true;
            this.txtPg13_Ukt7.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg13_Ukt7.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg13_Ukt7.Size = new System.Drawing.Size(73, 20);
            this.txtPg13_Ukt7.StringValue = "";
            this.txtPg13_Ukt7.TabIndex = 203;
            this.txtPg13_Ukt7.TabStop = false;
            this.txtPg13_Ukt7.Text = "0";
            this.txtPg13_Ukt7.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg13_Ukt7.Enter += new System.EventHandler(this.txtPg13_FaultCurrentMark_7);
            this.txtPg13_Ukt7.Leave += new System.EventHandler(this.txtPg13_FaultCurrentUnmark);
            // 
            // txtPg13_Ukt6
            // 
            this.txtPg13_Ukt6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg13_Ukt6.DoubleValue = 0D;
            this.txtPg13_Ukt6.FloatValue = 0F;
            this.txtPg13_Ukt6.ForeColor = System.Drawing.Color.Black;
            this.txtPg13_Ukt6.IntegerValue = 0;
            this.txtPg13_Ukt6.Location = new System.Drawing.Point(12, 163);
            this.txtPg13_Ukt6.MaxDoubleValue = 0D;
            this.txtPg13_Ukt6.MaxFloatValue = 0F;
            this.txtPg13_Ukt6.MaxIntValue = 0;
            this.txtPg13_Ukt6.MaxNumberOfDesimals = 3;
            this.txtPg13_Ukt6.MaxValueSet = false;
            this.txtPg13_Ukt6.MinDoubleValue = 0D;
            this.txtPg13_Ukt6.MinFloatValue = 0F;
            this.txtPg13_Ukt6.MinIntValue = 0;
            this.txtPg13_Ukt6.MinValueSet = false;
            this.txtPg13_Ukt6.Multiplier = 1D;
            this.txtPg13_Ukt6.Name = "txtPg13_Ukt6";
            this.txtPg13_Ukt6.ReadOnly = true;
            this.txtPg13_Ukt6.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg13_Ukt6.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg13_Ukt6.Size = new System.Drawing.Size(73, 20);
            this.txtPg13_Ukt6.StringValue = "";
            this.txtPg13_Ukt6.TabIndex = 202;
            this.txtPg13_Ukt6.TabStop = false;
            this.txtPg13_Ukt6.Text = "0";
            this.txtPg13_Ukt6.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg13_Ukt6.Enter += new System.EventHandler(this.txtPg13_FaultCurrentMark_6);
            this.txtPg13_Ukt6.Leave += new System.EventHandler(this.txtPg13_FaultCurrentUnmark);
            // 
            // txtPg13_Ukt5
            // 
            this.txtPg13_Ukt5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg13_Ukt5.DoubleValue = 0D;
            this.txtPg13_Ukt5.FloatValue = 0F;
            this.txtPg13_Ukt5.ForeColor = System.Drawing.Color.Black;
            this.txtPg13_Ukt5.IntegerValue = 0;
            this.txtPg13_Ukt5.Location = new System.Drawing.Point(12, 139);
            this.txtPg13_Ukt5.MaxDoubleValue = 0D;
            this.txtPg13_Ukt5.MaxFloatValue = 0F;
            this.txtPg13_Ukt5.MaxIntValue = 0;
            this.txtPg13_Ukt5.MaxNumberOfDesimals = 3;
            this.txtPg13_Ukt5.MaxValueSet = false;
            this.txtPg13_Ukt5.MinDoubleValue = 0D;
            this.txtPg13_Ukt5.MinFloatValue = 0F;
            this.txtPg13_Ukt5.MinIntValue = 0;
            this.txtPg13_Ukt5.MinValueSet = false;
            this.txtPg13_Ukt5.Multiplier = 1D;
            this.txtPg13_Ukt5.Name = "txtPg13_Ukt5";
            this.txtPg13_Ukt5.ReadOnly = true;
            this.txtPg13_Ukt5.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg13_Ukt5.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg13_Ukt5.Size = new System.Drawing.Size(73, 20);
            this.txtPg13_Ukt5.StringValue = "";
            this.txtPg13_Ukt5.TabIndex = 201;
            this.txtPg13_Ukt5.TabStop = false;
            this.txtPg13_Ukt5.Text = "0";
            this.txtPg13_Ukt5.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg13_Ukt5.Enter += new System.EventHandler(this.txtPg13_FaultCurrentMark_5);
            this.txtPg13_Ukt5.Leave += new System.EventHandler(this.txtPg13_FaultCurrentUnmark);
            // 
            // txtPg13_Ukt4
            // 
            this.txtPg13_Ukt4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg13_Ukt4.DoubleValue = 0D;
            this.txtPg13_Ukt4.FloatValue = 0F;
            this.txtPg13_Ukt4.ForeColor = System.Drawing.Color.Black;
            this.txtPg13_Ukt4.IntegerValue = 0;
            this.txtPg13_Ukt4.Location = new System.Drawing.Point(12, 115);
            this.txtPg13_Ukt4.MaxDoubleValue = 0D;
            this.txtPg13_Ukt4.MaxFloatValue = 0F;
            this.txtPg13_Ukt4.MaxIntValue = 0;
            this.txtPg13_Ukt4.MaxNumberOfDesimals = 3;
            this.txtPg13_Ukt4.MaxValueSet = false;
            this.txtPg13_Ukt4.MinDoubleValue = 0D;
            this.txtPg13_Ukt4.MinFloatValue = 0F;
            this.txtPg13_Ukt4.MinIntValue = 0;
            this.txtPg13_Ukt4.MinValueSet = false;
            this.txtPg13_Ukt4.Multiplier = 1D;
            this.txtPg13_Ukt4.Name = "txtPg13_Ukt4";
            this.txtPg13_Ukt4.ReadOnly = true;
            this.txtPg13_Ukt4.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg13_Ukt4.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg13_Ukt4.Size = new System.Drawing.Size(73, 20);
            this.txtPg13_Ukt4.StringValue = "";
            this.txtPg13_Ukt4.TabIndex = 200;
            this.txtPg13_Ukt4.TabStop = false;
            this.txtPg13_Ukt4.Text = "0";
            this.txtPg13_Ukt4.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg13_Ukt4.Enter += new System.EventHandler(this.txtPg13_FaultCurrentMark_4);
            this.txtPg13_Ukt4.Leave += new System.EventHandler(this.txtPg13_FaultCurrentUnmark);
            // 
            // txtPg13_Ukt3
            // 
            this.txtPg13_Ukt3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg13_Ukt3.DoubleValue = 0D;
            this.txtPg13_Ukt3.FloatValue = 0F;
            this.txtPg13_Ukt3.ForeColor = System.Drawing.Color.Black;
            this.txtPg13_Ukt3.IntegerValue = 0;
            this.txtPg13_Ukt3.Location = new System.Drawing.Point(12, 91);
            this.txtPg13_Ukt3.MaxDoubleValue = 0D;
            this.txtPg13_Ukt3.MaxFloatValue = 0F;
            this.txtPg13_Ukt3.MaxIntValue = 0;
            this.txtPg13_Ukt3.MaxNumberOfDesimals = 3;
            this.txtPg13_Ukt3.MaxValueSet = false;
            this.txtPg13_Ukt3.MinDoubleValue = 0D;
            this.txtPg13_Ukt3.MinFloatValue = 0F;
            this.txtPg13_Ukt3.MinIntValue = 0;
            this.txtPg13_Ukt3.MinValueSet = false;
            this.txtPg13_Ukt3.Multiplier = 1D;
            this.txtPg13_Ukt3.Name = "txtPg13_Ukt3";
            this.txtPg13_Ukt3.ReadOnly = true;
            this.txtPg13_Ukt3.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg13_Ukt3.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg13_Ukt3.Size = new System.Drawing.Size(73, 20);
            this.txtPg13_Ukt3.StringValue = "";
            this.txtPg13_Ukt3.TabIndex = 199;
            this.txtPg13_Ukt3.TabStop = false;
            this.txtPg13_Ukt3.Text = "0";
            this.txtPg13_Ukt3.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg13_Ukt3.Enter += new System.EventHandler(this.txtPg13_FaultCurrentMark_3);
            this.txtPg13_Ukt3.Leave += new System.EventHandler(this.txtPg13_FaultCurrentUnmark);
            // 
            // txtPg13_Ukt2
            // 
            this.txtPg13_Ukt2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg13_Ukt2.DoubleValue = 0D;
            this.txtPg13_Ukt2.FloatValue = 0F;
            this.txtPg13_Ukt2.ForeColor = System.Drawing.Color.Black;
            this.txtPg13_Ukt2.IntegerValue = 0;
            this.txtPg13_Ukt2.Location = new System.Drawing.Point(12, 67);
            this.txtPg13_Ukt2.MaxDoubleValue = 0D;
            this.txtPg13_Ukt2.MaxFloatValue = 0F;
            this.txtPg13_Ukt2.MaxIntValue = 0;
            this.txtPg13_Ukt2.MaxNumberOfDesimals = 3;
            this.txtPg13_Ukt2.MaxValueSet = false;
            this.txtPg13_Ukt2.MinDoubleValue = 0D;
            this.txtPg13_Ukt2.MinFloatValue = 0F;
            this.txtPg13_Ukt2.MinIntValue = 0;
            this.txtPg13_Ukt2.MinValueSet = false;
            this.txtPg13_Ukt2.Multiplier = 1D;
            this.txtPg13_Ukt2.Name = "txtPg13_Ukt2";
            this.txtPg13_Ukt2.ReadOnly = true;
            this.txtPg13_Ukt2.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg13_Ukt2.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg13_Ukt2.Size = new System.Drawing.Size(73, 20);
            this.txtPg13_Ukt2.StringValue = "";
            this.txtPg13_Ukt2.TabIndex = 198;
            this.txtPg13_Ukt2.TabStop = false;
            this.txtPg13_Ukt2.Text = "0";
            this.txtPg13_Ukt2.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg13_Ukt2.Enter += new System.EventHandler(this.txtPg13_FaultCurrentMark_2);
            this.txtPg13_Ukt2.Leave += new System.EventHandler(this.txtPg13_FaultCurrentUnmark);
            // 
            // txtPg13_Ukt1
            // 
            this.txtPg13_Ukt1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg13_Ukt1.DoubleValue = 0D;
            this.txtPg13_Ukt1.FloatValue = 0F;
            this.txtPg13_Ukt1.ForeColor = System.Drawing.Color.Black;
            this.txtPg13_Ukt1.IntegerValue = 0;
            this.txtPg13_Ukt1.Location = new System.Drawing.Point(12, 43);
            this.txtPg13_Ukt1.MaxDoubleValue = 0D;
            this.txtPg13_Ukt1.MaxFloatValue = 0F;
            this.txtPg13_Ukt1.MaxIntValue = 0;
            this.txtPg13_Ukt1.MaxNumberOfDesimals = 3;
            this.txtPg13_Ukt1.MaxValueSet = false;
            this.txtPg13_Ukt1.MinDoubleValue = 0D;
            this.txtPg13_Ukt1.MinFloatValue = 0F;
            this.txtPg13_Ukt1.MinIntValue = 0;
            this.txtPg13_Ukt1.MinValueSet = false;
            this.txtPg13_Ukt1.Multiplier = 1D;
            this.txtPg13_Ukt1.Name = "txtPg13_Ukt1";
            this.txtPg13_Ukt1.ReadOnly = true;
            this.txtPg13_Ukt1.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg13_Ukt1.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg13_Ukt1.Size = new System.Drawing.Size(73, 20);
            this.txtPg13_Ukt1.StringValue = "";
            this.txtPg13_Ukt1.TabIndex = 197;
            this.txtPg13_Ukt1.TabStop = false;
            this.txtPg13_Ukt1.Text = "0";
            this.txtPg13_Ukt1.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg13_Ukt1.Enter += new System.EventHandler(this.txtPg13_FaultCurrentMark_1);
            this.txtPg13_Ukt1.Leave += new System.EventHandler(this.txtPg13_FaultCurrentUnmark);
            // 
            // txtPg13_Ukt0
            // 
            this.txtPg13_Ukt0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg13_Ukt0.DoubleValue = 0D;
            this.txtPg13_Ukt0.FloatValue = 0F;
            this.txtPg13_Ukt0.ForeColor = System.Drawing.Color.Black;
            this.txtPg13_Ukt0.IntegerValue = 0;
            this.txtPg13_Ukt0.Location = new System.Drawing.Point(12, 19);
            this.txtPg13_Ukt0.MaxDoubleValue = 0D;
            this.txtPg13_Ukt0.MaxFloatValue = 0F;
            this.txtPg13_Ukt0.MaxIntValue = 0;
            this.txtPg13_Ukt0.MaxNumberOfDesimals = 3;
            this.txtPg13_Ukt0.MaxValueSet = false;
            this.txtPg13_Ukt0.MinDoubleValue = 0D;
            this.txtPg13_Ukt0.MinFloatValue = 0F;
            this.txtPg13_Ukt0.MinIntValue = 0;
            this.txtPg13_Ukt0.MinValueSet = false;
            this.txtPg13_Ukt0.Multiplier = 1D;
            this.txtPg13_Ukt0.Name = "txtPg13_Ukt0";
            this.txtPg13_Ukt0.ReadOnly = true;
            this.txtPg13_Ukt0.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg13_Ukt0.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg13_Ukt0.Size = new System.Drawing.Size(73, 20);
            this.txtPg13_Ukt0.StringValue = "";
            this.txtPg13_Ukt0.TabIndex = 161;
            this.txtPg13_Ukt0.TabStop = false;
            this.txtPg13_Ukt0.Text = "0";
            this.txtPg13_Ukt0.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg13_Ukt0.Enter += new System.EventHandler(this.txtPg13_FaultCurrentMark_0);
            this.txtPg13_Ukt0.Leave += new System.EventHandler(this.txtPg13_FaultCurrentUnmark);
            // 
            // grpPg13_IkSeenByPD
            // 
            this.grpPg13_IkSeenByPD.Controls.Add(this.txtPg13_MissingData);
            this.grpPg13_IkSeenByPD.Controls.Add(this.lblPg13_Sign11);
            this.grpPg13_IkSeenByPD.Controls.Add(this.lblPg13_Ik11);
            this.grpPg13_IkSeenByPD.Controls.Add(this.txtPg13_Ik11);
            this.grpPg13_IkSeenByPD.Controls.Add(this.lblPg13_Sign10);
            this.grpPg13_IkSeenByPD.Controls.Add(this.lblPg13_Ik10);
            this.grpPg13_IkSeenByPD.Controls.Add(this.txtPg13_Ik10);
            this.grpPg13_IkSeenByPD.Controls.Add(this.lblPg13_Sign9);
            this.grpPg13_IkSeenByPD.Controls.Add(this.lblPg13_Ik9);
            this.grpPg13_IkSeenByPD.Controls.Add(this.txtPg13_Ik9);
            this.grpPg13_IkSeenByPD.Controls.Add(this.lblPg13_Sign8);
            this.grpPg13_IkSeenByPD.Controls.Add(this.lblPg13_Ik8);
            this.grpPg13_IkSeenByPD.Controls.Add(this.txtPg13_Ik8);
            this.grpPg13_IkSeenByPD.Controls.Add(this.lblPg13_Sign7);
            this.grpPg13_IkSeenByPD.Controls.Add(this.lblPg13_Ik7);
            this.grpPg13_IkSeenByPD.Controls.Add(this.txtPg13_Ik7);
            this.grpPg13_IkSeenByPD.Controls.Add(this.lblPg13_Sign6);
            this.grpPg13_IkSeenByPD.Controls.Add(this.lblPg13_Ik6);
            this.grpPg13_IkSeenByPD.Controls.Add(this.txtPg13_Ik6);
            this.grpPg13_IkSeenByPD.Controls.Add(this.lblPg13_Sign5);
            this.grpPg13_IkSeenByPD.Controls.Add(this.lblPg13_Ik5);
            this.grpPg13_IkSeenByPD.Controls.Add(this.txtPg13_Ik5);
            this.grpPg13_IkSeenByPD.Controls.Add(this.lblPg13_Sign4);
            this.grpPg13_IkSeenByPD.Controls.Add(this.lblPg13_Ik4);
            this.grpPg13_IkSeenByPD.Controls.Add(this.txtPg13_Ik4);
            this.grpPg13_IkSeenByPD.Controls.Add(this.lblPg13_Sign3);
            this.grpPg13_IkSeenByPD.Controls.Add(this.lblPg13_Ik3);
            this.grpPg13_IkSeenByPD.Controls.Add(this.txtPg13_Ik3);
            this.grpPg13_IkSeenByPD.Controls.Add(this.lblPg13_Sign2);
            this.grpPg13_IkSeenByPD.Controls.Add(this.lblPg13_Ik2);
            this.grpPg13_IkSeenByPD.Controls.Add(this.txtPg13_Ik2);
            this.grpPg13_IkSeenByPD.Controls.Add(this.lblPg13_Sign1);
            this.grpPg13_IkSeenByPD.Controls.Add(this.lblPg13_Ik1);
            this.grpPg13_IkSeenByPD.Controls.Add(this.txtPg13_Ik1);
            this.grpPg13_IkSeenByPD.Controls.Add(this.lblPg13_Sign0);
            this.grpPg13_IkSeenByPD.Controls.Add(this.lblPg13_Ik0);
            this.grpPg13_IkSeenByPD.Controls.Add(this.txtPg13_Ik0);
            this.grpPg13_IkSeenByPD.Location = new System.Drawing.Point(398, 33);
            this.grpPg13_IkSeenByPD.Name = "grpPg13_IkSeenByPD";
            this.grpPg13_IkSeenByPD.Size = new System.Drawing.Size(319, 344);
            this.grpPg13_IkSeenByPD.TabIndex = 1;
            this.grpPg13_IkSeenByPD.TabStop = false;
            this.grpPg13_IkSeenByPD.Text = "Fault current seen by PD [kA]";
            // 
            // txtPg13_MissingData
            // 
            this.txtPg13_MissingData.BackColor = System.Drawing.Color.Red;
            this.txtPg13_MissingData.DoubleValue = 0D;
            this.txtPg13_MissingData.FloatValue = 0F;
            this.txtPg13_MissingData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPg13_MissingData.ForeColor = System.Drawing.Color.White;
            this.txtPg13_MissingData.IntegerValue = 0;
            this.txtPg13_MissingData.Location = new System.Drawing.Point(11, 34);
            this.txtPg13_MissingData.MaxDoubleValue = 0D;
            this.txtPg13_MissingData.MaxFloatValue = 0F;
            this.txtPg13_MissingData.MaxIntValue = 0;
            this.txtPg13_MissingData.MaxLength = 10;
            this.txtPg13_MissingData.MaxNumberOfDesimals = 0;
            this.txtPg13_MissingData.MaxValueSet = false;
            this.txtPg13_MissingData.MinDoubleValue = 0D;
            this.txtPg13_MissingData.MinFloatValue = 0F;
            this.txtPg13_MissingData.MinIntValue = 0;
            this.txtPg13_MissingData.MinValueSet = false;
            this.txtPg13_MissingData.Multiline = true;
            this.txtPg13_MissingData.Multiplier = 1D;
            this.txtPg13_MissingData.Name = "txtPg13_MissingData";
            this.txtPg13_MissingData.ReadOnly = true;
            this.txtPg13_MissingData.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Red;
            this.txtPg13_MissingData.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg13_MissingData.Size = new System.Drawing.Size(297, 92);
            this.txtPg13_MissingData.StringValue = "";
            this.txtPg13_MissingData.TabIndex = 382;
            this.txtPg13_MissingData.TabStop = false;
            this.txtPg13_MissingData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPg13_MissingData.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txtPg13_MissingData.Visible = false;
            // 
            // lblPg13_Sign11
            // 
            this.lblPg13_Sign11.Location = new System.Drawing.Point(226, 305);
            this.lblPg13_Sign11.Name = "lblPg13_Sign11";
            this.lblPg13_Sign11.Size = new System.Drawing.Size(82, 13);
            this.lblPg13_Sign11.TabIndex = 195;
            this.lblPg13_Sign11.Text = "N";
            // 
            // lblPg13_Ik11
            // 
            this.lblPg13_Ik11.Location = new System.Drawing.Point(8, 305);
            this.lblPg13_Ik11.Name = "lblPg13_Ik11";
            this.lblPg13_Ik11.Size = new System.Drawing.Size(129, 13);
            this.lblPg13_Ik11.TabIndex = 194;
            this.lblPg13_Ik11.Text = "Ief min";
            // 
            // txtPg13_Ik11
            // 
            this.txtPg13_Ik11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg13_Ik11.DoubleValue = 0D;
            this.txtPg13_Ik11.FloatValue = 0F;
            this.txtPg13_Ik11.ForeColor = System.Drawing.Color.Black;
            this.txtPg13_Ik11.IntegerValue = 0;
            this.txtPg13_Ik11.Location = new System.Drawing.Point(143, 302);
            this.txtPg13_Ik11.MaxDoubleValue = 0D;
            this.txtPg13_Ik11.MaxFloatValue = 0F;
            this.txtPg13_Ik11.MaxIntValue = 0;
            this.txtPg13_Ik11.MaxNumberOfDesimals = 3;
            this.txtPg13_Ik11.MaxValueSet = false;
            this.txtPg13_Ik11.MinDoubleValue = 0D;
            this.txtPg13_Ik11.MinFloatValue = 0F;
            this.txtPg13_Ik11.MinIntValue = 0;
            this.txtPg13_Ik11.MinValueSet = false;
            this.txtPg13_Ik11.Multiplier = 1D;
            this.txtPg13_Ik11.Name = "txtPg13_Ik11";
            this.txtPg13_Ik11.ReadOnly = true;
            this.txtPg13_Ik11.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg13_Ik11.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg13_Ik11.Size = new System.Drawing.Size(73, 20);
            this.txtPg13_Ik11.StringValue = "";
            this.txtPg13_Ik11.TabIndex = 193;
            this.txtPg13_Ik11.TabStop = false;
            this.txtPg13_Ik11.Text = "0";
            this.txtPg13_Ik11.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg13_Ik11.Enter += new System.EventHandler(this.txtPg13_FaultCurrentMark_11);
            this.txtPg13_Ik11.Leave += new System.EventHandler(this.txtPg13_FaultCurrentUnmark);
            // 
            // lblPg13_Sign10
            // 
            this.lblPg13_Sign10.Location = new System.Drawing.Point(226, 281);
            this.lblPg13_Sign10.Name = "lblPg13_Sign10";
            this.lblPg13_Sign10.Size = new System.Drawing.Size(82, 13);
            this.lblPg13_Sign10.TabIndex = 192;
            this.lblPg13_Sign10.Text = "N";
            // 
            // lblPg13_Ik10
            // 
            this.lblPg13_Ik10.Location = new System.Drawing.Point(8, 281);
            this.lblPg13_Ik10.Name = "lblPg13_Ik10";
            this.lblPg13_Ik10.Size = new System.Drawing.Size(129, 13);
            this.lblPg13_Ik10.TabIndex = 191;
            this.lblPg13_Ik10.Text = "Ief max end";
            // 
            // txtPg13_Ik10
            // 
            this.txtPg13_Ik10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg13_Ik10.DoubleValue = 0D;
            this.txtPg13_Ik10.FloatValue = 0F;
            this.txtPg13_Ik10.ForeColor = System.Drawing.Color.Black;
            this.txtPg13_Ik10.IntegerValue = 0;
            this.txtPg13_Ik10.Location = new System.Drawing.Point(143, 278);
            this.txtPg13_Ik10.MaxDoubleValue = 0D;
            this.txtPg13_Ik10.MaxFloatValue = 0F;
            this.txtPg13_Ik10.MaxIntValue = 0;
            this.txtPg13_Ik10.MaxNumberOfDesimals = 3;
            this.txtPg13_Ik10.MaxValueSet = false;
            this.txtPg13_Ik10.MinDoubleValue = 0D;
            this.txtPg13_Ik10.MinFloatValue = 0F;
            this.txtPg13_Ik10.MinIntValue = 0;
            this.txtPg13_Ik10.MinValueSet = false;
            this.txtPg13_Ik10.Multiplier = 1D;
            this.txtPg13_Ik10.Name = "txtPg13_Ik10";
            this.txtPg13_Ik10.ReadOnly = true;
            this.txtPg13_Ik10.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg13_Ik10.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg13_Ik10.Size = new System.Drawing.Size(73, 20);
            this.txtPg13_Ik10.StringValue = "";
            this.txtPg13_Ik10.TabIndex = 190;
            this.txtPg13_Ik10.TabStop = false;
            this.txtPg13_Ik10.Text = "0";
            this.txtPg13_Ik10.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg13_Ik10.Enter += new System.EventHandler(this.txtPg13_FaultCurrentMark_10);
            this.txtPg13_Ik10.Leave += new System.EventHandler(this.txtPg13_FaultCurrentUnmark);
            // 
            // lblPg13_Sign9
            // 
            this.lblPg13_Sign9.Location = new System.Drawing.Point(226, 257);
            this.lblPg13_Sign9.Name = "lblPg13_Sign9";
            this.lblPg13_Sign9.Size = new System.Drawing.Size(82, 13);
            this.lblPg13_Sign9.TabIndex = 189;
            this.lblPg13_Sign9.Text = "N";
            // 
            // lblPg13_Ik9
            // 
            this.lblPg13_Ik9.Location = new System.Drawing.Point(8, 257);
            this.lblPg13_Ik9.Name = "lblPg13_Ik9";
            this.lblPg13_Ik9.Size = new System.Drawing.Size(129, 13);
            this.lblPg13_Ik9.TabIndex = 188;
            this.lblPg13_Ik9.Text = "Ief max";
            // 
            // txtPg13_Ik9
            // 
            this.txtPg13_Ik9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg13_Ik9.DoubleValue = 0D;
            this.txtPg13_Ik9.FloatValue = 0F;
            this.txtPg13_Ik9.ForeColor = System.Drawing.Color.Black;
            this.txtPg13_Ik9.IntegerValue = 0;
            this.txtPg13_Ik9.Location = new System.Drawing.Point(143, 254);
            this.txtPg13_Ik9.MaxDoubleValue = 0D;
            this.txtPg13_Ik9.MaxFloatValue = 0F;
            this.txtPg13_Ik9.MaxIntValue = 0;
            this.txtPg13_Ik9.MaxNumberOfDesimals = 3;
            this.txtPg13_Ik9.MaxValueSet = false;
            this.txtPg13_Ik9.MinDoubleValue = 0D;
            this.txtPg13_Ik9.MinFloatValue = 0F;
            this.txtPg13_Ik9.MinIntValue = 0;
            this.txtPg13_Ik9.MinValueSet = false;
            this.txtPg13_Ik9.Multiplier = 1D;
            this.txtPg13_Ik9.Name = "txtPg13_Ik9";
            this.txtPg13_Ik9.ReadOnly = true;
            this.txtPg13_Ik9.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg13_Ik9.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg13_Ik9.Size = new System.Drawing.Size(73, 20);
            this.txtPg13_Ik9.StringValue = "";
            this.txtPg13_Ik9.TabIndex = 187;
            this.txtPg13_Ik9.TabStop = false;
            this.txtPg13_Ik9.Text = "0";
            this.txtPg13_Ik9.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg13_Ik9.Enter += new System.EventHandler(this.txtPg13_FaultCurrentMark_9);
            this.txtPg13_Ik9.Leave += new System.EventHandler(this.txtPg13_FaultCurrentUnmark);
            // 
            // lblPg13_Sign8
            // 
            this.lblPg13_Sign8.Location = new System.Drawing.Point(226, 233);
            this.lblPg13_Sign8.Name = "lblPg13_Sign8";
            this.lblPg13_Sign8.Size = new System.Drawing.Size(82, 13);
            this.lblPg13_Sign8.TabIndex = 186;
            this.lblPg13_Sign8.Text = "N";
            // 
            // lblPg13_Ik8
            // 
            this.lblPg13_Ik8.Location = new System.Drawing.Point(8, 233);
            this.lblPg13_Ik8.Name = "lblPg13_Ik8";
            this.lblPg13_Ik8.Size = new System.Drawing.Size(129, 13);
            this.lblPg13_Ik8.TabIndex = 185;
            this.lblPg13_Ik8.Text = "Ik1p min";
            // 
            // txtPg13_Ik8
            // 
            this.txtPg13_Ik8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg13_Ik8.DoubleValue = 0D;
            this.txtPg13_Ik8.FloatValue = 0F;
            this.txtPg13_Ik8.ForeColor = System.Drawing.Color.Black;
            this.txtPg13_Ik8.IntegerValue = 0;
            this.txtPg13_Ik8.Location = new System.Drawing.Point(143, 230);
            this.txtPg13_Ik8.MaxDoubleValue = 0D;
            this.txtPg13_Ik8.MaxFloatValue = 0F;
            this.txtPg13_Ik8.MaxIntValue = 0;
            this.txtPg13_Ik8.MaxNumberOfDesimals = 3;
            this.txtPg13_Ik8.MaxValueSet = false;
            this.txtPg13_Ik8.MinDoubleValue = 0D;
            this.txtPg13_Ik8.MinFloatValue = 0F;
            this.txtPg13_Ik8.MinIntValue = 0;
            this.txtPg13_Ik8.MinValueSet = false;
            this.txtPg13_Ik8.Multiplier = 1D;
            this.txtPg13_Ik8.Name = "txtPg13_Ik8";
            this.txtPg13_Ik8.ReadOnly = true;
            this.txtPg13_Ik8.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg13_Ik8.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg13_Ik8.Size = new System.Drawing.Size(73, 20);
            this.txtPg13_Ik8.StringValue = "";
            this.txtPg13_Ik8.TabIndex = 184;
            this.txtPg13_Ik8.TabStop = false;
            this.txtPg13_Ik8.Text = "0";
            this.txtPg13_Ik8.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg13_Ik8.Enter += new System.EventHandler(this.txtPg13_FaultCurrentMark_8);
            this.txtPg13_Ik8.Leave += new System.EventHandler(this.txtPg13_FaultCurrentUnmark);
            // 
            // lblPg13_Sign7
            // 
            this.lblPg13_Sign7.Location = new System.Drawing.Point(226, 209);
            this.lblPg13_Sign7.Name = "lblPg13_Sign7";
            this.lblPg13_Sign7.Size = new System.Drawing.Size(82, 13);
            this.lblPg13_Sign7.TabIndex = 183;
            this.lblPg13_Sign7.Text = "N";
            // 
            // lblPg13_Ik7
            // 
            this.lblPg13_Ik7.Location = new System.Drawing.Point(8, 209);
            this.lblPg13_Ik7.Name = "lblPg13_Ik7";
            this.lblPg13_Ik7.Size = new System.Drawing.Size(129, 13);
            this.lblPg13_Ik7.TabIndex = 182;
            this.lblPg13_Ik7.Text = "Ik1p max end";
            // 
            // txtPg13_Ik7
            // 
            this.txtPg13_Ik7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg13_Ik7.DoubleValue = 0D;
            this.txtPg13_Ik7.FloatValue = 0F;
            this.txtPg13_Ik7.ForeColor = System.Drawing.Color.Black;
            this.txtPg13_Ik7.IntegerValue = 0;
            this.txtPg13_Ik7.Location = new System.Drawing.Point(143, 206);
            this.txtPg13_Ik7.MaxDoubleValue = 0D;
            this.txtPg13_Ik7.MaxFloatValue = 0F;
            this.txtPg13_Ik7.MaxIntValue = 0;
            this.txtPg13_Ik7.MaxNumberOfDesimals = 3;
            this.txtPg13_Ik7.MaxValueSet = false;
            this.txtPg13_Ik7.MinDoubleValue = 0D;
            this.txtPg13_Ik7.MinFloatValue = 0F;
            this.txtPg13_Ik7.MinIntValue = 0;
            this.txtPg13_Ik7.MinValueSet = false;
            this.txtPg13_Ik7.Multiplier = 1D;
            this.txtPg13_Ik7.Name = "txtPg13_Ik7";
            this.txtPg13_Ik7.ReadOnly = true;
            this.txtPg13_Ik7.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg13_Ik7.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg13_Ik7.Size = new System.Drawing.Size(73, 20);
            this.txtPg13_Ik7.StringValue = "";
            this.txtPg13_Ik7.TabIndex = 181;
            this.txtPg13_Ik7.TabStop = false;
            this.txtPg13_Ik7.Text = "0";
            this.txtPg13_Ik7.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg13_Ik7.Enter += new System.EventHandler(this.txtPg13_FaultCurrentMark_7);
            this.txtPg13_Ik7.Leave += new System.EventHandler(this.txtPg13_FaultCurrentUnmark);
            // 
            // lblPg13_Sign6
            // 
            this.lblPg13_Sign6.Location = new System.Drawing.Point(226, 185);
            this.lblPg13_Sign6.Name = "lblPg13_Sign6";
            this.lblPg13_Sign6.Size = new System.Drawing.Size(82, 13);
            this.lblPg13_Sign6.TabIndex = 180;
            this.lblPg13_Sign6.Text = "N";
            // 
            // lblPg13_Ik6
            // 
            this.lblPg13_Ik6.Location = new System.Drawing.Point(8, 185);
            this.lblPg13_Ik6.Name = "lblPg13_Ik6";
            this.lblPg13_Ik6.Size = new System.Drawing.Size(129, 13);
            this.lblPg13_Ik6.TabIndex = 179;
            this.lblPg13_Ik6.Text = "Ik1p max";
            // 
            // txtPg13_Ik6
            // 
            this.txtPg13_Ik6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg13_Ik6.DoubleValue = 0D;
            this.txtPg13_Ik6.FloatValue = 0F;
            this.txtPg13_Ik6.ForeColor = System.Drawing.Color.Black;
            this.txtPg13_Ik6.IntegerValue = 0;
            this.txtPg13_Ik6.Location = new System.Drawing.Point(143, 182);
            this.txtPg13_Ik6.MaxDoubleValue = 0D;
            this.txtPg13_Ik6.MaxFloatValue = 0F;
            this.txtPg13_Ik6.MaxIntValue = 0;
            this.txtPg13_Ik6.MaxNumberOfDesimals = 3;
            this.txtPg13_Ik6.MaxValueSet = false;
            this.txtPg13_Ik6.MinDoubleValue = 0D;
            this.txtPg13_Ik6.MinFloatValue = 0F;
            this.txtPg13_Ik6.MinIntValue = 0;
            this.txtPg13_Ik6.MinValueSet = false;
            this.txtPg13_Ik6.Multiplier = 1D;
            this.txtPg13_Ik6.Name = "txtPg13_Ik6";
            this.txtPg13_Ik6.ReadOnly = true;
            this.txtPg13_Ik6.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg13_Ik6.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg13_Ik6.Size = new System.Drawing.Size(73, 20);
            this.txtPg13_Ik6.StringValue = "";
            this.txtPg13_Ik6.TabIndex = 178;
            this.txtPg13_Ik6.TabStop = false;
            this.txtPg13_Ik6.Text = "0";
            this.txtPg13_Ik6.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg13_Ik6.Enter += new System.EventHandler(this.txtPg13_FaultCurrentMark_6);
            this.txtPg13_Ik6.Leave += new System.EventHandler(this.txtPg13_FaultCurrentUnmark);
            // 
            // lblPg13_Sign5
            // 
            this.lblPg13_Sign5.Location = new System.Drawing.Point(226, 161);
            this.lblPg13_Sign5.Name = "lblPg13_Sign5";
            this.lblPg13_Sign5.Size = new System.Drawing.Size(82, 13);
            this.lblPg13_Sign5.TabIndex = 177;
            this.lblPg13_Sign5.Text = "N";
            // 
            // lblPg13_Ik5
            // 
            this.lblPg13_Ik5.Location = new System.Drawing.Point(8, 161);
            this.lblPg13_Ik5.Name = "lblPg13_Ik5";
            this.lblPg13_Ik5.Size = new System.Drawing.Size(129, 13);
            this.lblPg13_Ik5.TabIndex = 176;
            this.lblPg13_Ik5.Text = "Ik2p min";
            // 
            // txtPg13_Ik5
            // 
            this.txtPg13_Ik5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg13_Ik5.DoubleValue = 0D;
            this.txtPg13_Ik5.FloatValue = 0F;
            this.txtPg13_Ik5.ForeColor = System.Drawing.Color.Black;
            this.txtPg13_Ik5.IntegerValue = 0;
            this.txtPg13_Ik5.Location = new System.Drawing.Point(143, 158);
            this.txtPg13_Ik5.MaxDoubleValue = 0D;
            this.txtPg13_Ik5.MaxFloatValue = 0F;
            this.txtPg13_Ik5.MaxIntValue = 0;
            this.txtPg13_Ik5.MaxNumberOfDesimals = 3;
            this.txtPg13_Ik5.MaxValueSet = false;
            this.txtPg13_Ik5.MinDoubleValue = 0D;
        }
    }
}
