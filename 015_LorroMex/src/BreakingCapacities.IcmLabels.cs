/*
 * Lays out read-only one-decimal value grids; boxes share the Icm or Icw validation handler.
 */
using FebGui.WinForms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LorroMex
{
   public partial class BreakingCapacities : UserControl
    {
        /// <summary>
        /// Every control it sets must already be constructed, or the first assignment throws.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.txt5Icm_L3.ReadOnly = true;
            this.txt5Icm_L3.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Icm_L3.Size = new System.Drawing.Size(40, 20);
            this.txt5Icm_L3.StringValue = "";
            this.txt5Icm_L3.TabIndex = 80;
            this.txt5Icm_L3.Text = "0,";
            this.txt5Icm_L3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Icm_L3.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Icm_L3.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcm_FebEditValidating);
            // 
            // txt5Icm_H3
            // 
            this.txt5Icm_H3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Icm_H3.DoubleValue = 0;
            this.txt5Icm_H3.FloatValue = 0F;
            this.txt5Icm_H3.ForeColor = System.Drawing.Color.Black;
            this.txt5Icm_H3.IntegerValue = 0;
            this.txt5Icm_H3.Location = new System.Drawing.Point(190, 85);
            this.txt5Icm_H3.MaxDoubleValue = 0;
            this.txt5Icm_H3.MaxFloatValue = 0F;
            this.txt5Icm_H3.MaxIntValue = 0;
            this.txt5Icm_H3.MaxNumberOfDesimals = 1;
            this.txt5Icm_H3.MaxValueSet = false;
            this.txt5Icm_H3.MinDoubleValue = 0;
            this.txt5Icm_H3.MinFloatValue = 0F;
            this.txt5Icm_H3.MinIntValue = 0;
            this.txt5Icm_H3.MinValueSet = true;
            this.txt5Icm_H3.Multiplier = 1D;
            this.txt5Icm_H3.Name = "txt5Icm_H3";
            this.txt5Icm_H3.ReadOnly = true;
            this.txt5Icm_H3.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Icm_H3.Size = new System.Drawing.Size(40, 20);
            this.txt5Icm_H3.StringValue = "";
            this.txt5Icm_H3.TabIndex = 79;
            this.txt5Icm_H3.Text = "0,";
            this.txt5Icm_H3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Icm_H3.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Icm_H3.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcm_FebEditValidating);
            // 
            // txt5Icm_S3
            // 
            this.txt5Icm_S3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Icm_S3.DoubleValue = 0;
            this.txt5Icm_S3.FloatValue = 0F;
            this.txt5Icm_S3.ForeColor = System.Drawing.Color.Black;
            this.txt5Icm_S3.IntegerValue = 0;
            this.txt5Icm_S3.Location = new System.Drawing.Point(144, 85);
            this.txt5Icm_S3.MaxDoubleValue = 0;
            this.txt5Icm_S3.MaxFloatValue = 0F;
            this.txt5Icm_S3.MaxIntValue = 0;
            this.txt5Icm_S3.MaxNumberOfDesimals = 1;
            this.txt5Icm_S3.MaxValueSet = false;
            this.txt5Icm_S3.MinDoubleValue = 0;
            this.txt5Icm_S3.MinFloatValue = 0F;
            this.txt5Icm_S3.MinIntValue = 0;
            this.txt5Icm_S3.MinValueSet = true;
            this.txt5Icm_S3.Multiplier = 1D;
            this.txt5Icm_S3.Name = "txt5Icm_S3";
            this.txt5Icm_S3.ReadOnly = true;
            this.txt5Icm_S3.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Icm_S3.Size = new System.Drawing.Size(40, 20);
            this.txt5Icm_S3.StringValue = "";
            this.txt5Icm_S3.TabIndex = 78;
            this.txt5Icm_S3.Text = "0,";
            this.txt5Icm_S3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Icm_S3.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Icm_S3.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcm_FebEditValidating);
            // 
            // txt5Icm_N3
            // 
            this.txt5Icm_N3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Icm_N3.DoubleValue = 0;
            this.txt5Icm_N3.FloatValue = 0F;
            this.txt5Icm_N3.ForeColor = System.Drawing.Color.Black;
            this.txt5Icm_N3.IntegerValue = 0;
            this.txt5Icm_N3.Location = new System.Drawing.Point(98, 85);
            this.txt5Icm_N3.MaxDoubleValue = 0;
            this.txt5Icm_N3.MaxFloatValue = 0F;
            this.txt5Icm_N3.MaxIntValue = 0;
            this.txt5Icm_N3.MaxNumberOfDesimals = 1;
            this.txt5Icm_N3.MaxValueSet = false;
            this.txt5Icm_N3.MinDoubleValue = 0;
            this.txt5Icm_N3.MinFloatValue = 0F;
            this.txt5Icm_N3.MinIntValue = 0;
            this.txt5Icm_N3.MinValueSet = true;
            this.txt5Icm_N3.Multiplier = 1D;
            this.txt5Icm_N3.Name = "txt5Icm_N3";
            this.txt5Icm_N3.ReadOnly = true;
            this.txt5Icm_N3.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Icm_N3.Size = new System.Drawing.Size(40, 20);
            this.txt5Icm_N3.StringValue = "";
            this.txt5Icm_N3.TabIndex = 77;
            this.txt5Icm_N3.Text = "0,";
            this.txt5Icm_N3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Icm_N3.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Icm_N3.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcm_FebEditValidating);
            // 
            // txt5Icm_C3
            // 
            this.txt5Icm_C3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Icm_C3.DoubleValue = 0;
            this.txt5Icm_C3.FloatValue = 0F;
            this.txt5Icm_C3.ForeColor = System.Drawing.Color.Black;
            this.txt5Icm_C3.IntegerValue = 0;
            this.txt5Icm_C3.Location = new System.Drawing.Point(52, 85);
            this.txt5Icm_C3.MaxDoubleValue = 0;
            this.txt5Icm_C3.MaxFloatValue = 0F;
            this.txt5Icm_C3.MaxIntValue = 0;
            this.txt5Icm_C3.MaxNumberOfDesimals = 1;
            this.txt5Icm_C3.MaxValueSet = false;
            this.txt5Icm_C3.MinDoubleValue = 0;
            this.txt5Icm_C3.MinFloatValue = 0F;
            this.txt5Icm_C3.MinIntValue = 0;
            this.txt5Icm_C3.MinValueSet = true;
            this.txt5Icm_C3.Multiplier = 1D;
            this.txt5Icm_C3.Name = "txt5Icm_C3";
            this.txt5Icm_C3.ReadOnly = true;
            this.txt5Icm_C3.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Icm_C3.Size = new System.Drawing.Size(40, 20);
            this.txt5Icm_C3.StringValue = "";
            this.txt5Icm_C3.TabIndex = 76;
            this.txt5Icm_C3.Text = "0,";
            this.txt5Icm_C3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Icm_C3.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Icm_C3.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcm_FebEditValidating);
            // 
            // txt5Icm_B3
            // 
            this.txt5Icm_B3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Icm_B3.DoubleValue = 0;
            this.txt5Icm_B3.FloatValue = 0F;
            this.txt5Icm_B3.ForeColor = System.Drawing.Color.Black;
            this.txt5Icm_B3.IntegerValue = 0;
            this.txt5Icm_B3.Location = new System.Drawing.Point(6, 85);
            this.txt5Icm_B3.MaxDoubleValue = 0;
            this.txt5Icm_B3.MaxFloatValue = 0F;
            this.txt5Icm_B3.MaxIntValue = 0;
            this.txt5Icm_B3.MaxNumberOfDesimals = 1;
            this.txt5Icm_B3.MaxValueSet = false;
            this.txt5Icm_B3.MinDoubleValue = 0;
            this.txt5Icm_B3.MinFloatValue = 0F;
            this.txt5Icm_B3.MinIntValue = 0;
            this.txt5Icm_B3.MinValueSet = true;
            this.txt5Icm_B3.Multiplier = 1D;
            this.txt5Icm_B3.Name = "txt5Icm_B3";
            this.txt5Icm_B3.ReadOnly = true;
            this.txt5Icm_B3.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Icm_B3.Size = new System.Drawing.Size(40, 20);
            this.txt5Icm_B3.StringValue = "";
            this.txt5Icm_B3.TabIndex = 75;
            this.txt5Icm_B3.Text = "0,";
            this.txt5Icm_B3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Icm_B3.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Icm_B3.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcm_FebEditValidating);
            // 
            // txt5Icm_V2
            // 
            this.txt5Icm_V2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Icm_V2.DoubleValue = 0;
            this.txt5Icm_V2.FloatValue = 0F;
            this.txt5Icm_V2.ForeColor = System.Drawing.Color.Black;
            this.txt5Icm_V2.IntegerValue = 0;
            this.txt5Icm_V2.Location = new System.Drawing.Point(282, 59);
            this.txt5Icm_V2.MaxDoubleValue = 0;
            this.txt5Icm_V2.MaxFloatValue = 0F;
            this.txt5Icm_V2.MaxIntValue = 0;
            this.txt5Icm_V2.MaxNumberOfDesimals = 1;
            this.txt5Icm_V2.MaxValueSet = false;
            this.txt5Icm_V2.MinDoubleValue = 0;
            this.txt5Icm_V2.MinFloatValue = 0F;
            this.txt5Icm_V2.MinIntValue = 0;
            this.txt5Icm_V2.MinValueSet = true;
            this.txt5Icm_V2.Multiplier = 1D;
            this.txt5Icm_V2.Name = "txt5Icm_V2";
            this.txt5Icm_V2.ReadOnly = true;
            this.txt5Icm_V2.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Icm_V2.Size = new System.Drawing.Size(40, 20);
            this.txt5Icm_V2.StringValue = "";
            this.txt5Icm_V2.TabIndex = 74;
            this.txt5Icm_V2.Text = "0,";
            this.txt5Icm_V2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Icm_V2.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Icm_V2.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcm_FebEditValidating);
            // 
            // txt5Icm_L2
            // 
            this.txt5Icm_L2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Icm_L2.DoubleValue = 0;
            this.txt5Icm_L2.FloatValue = 0F;
            this.txt5Icm_L2.ForeColor = System.Drawing.Color.Black;
            this.txt5Icm_L2.IntegerValue = 0;
            this.txt5Icm_L2.Location = new System.Drawing.Point(236, 59);
            this.txt5Icm_L2.MaxDoubleValue = 0;
            this.txt5Icm_L2.MaxFloatValue = 0F;
            this.txt5Icm_L2.MaxIntValue = 0;
            this.txt5Icm_L2.MaxNumberOfDesimals = 1;
            this.txt5Icm_L2.MaxValueSet = false;
            this.txt5Icm_L2.MinDoubleValue = 0;
            this.txt5Icm_L2.MinFloatValue = 0F;
            this.txt5Icm_L2.MinIntValue = 0;
            this.txt5Icm_L2.MinValueSet = true;
            this.txt5Icm_L2.Multiplier = 1D;
            this.txt5Icm_L2.Name = "txt5Icm_L2";
            this.txt5Icm_L2.ReadOnly = true;
            this.txt5Icm_L2.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Icm_L2.Size = new System.Drawing.Size(40, 20);
            this.txt5Icm_L2.StringValue = "";
            this.txt5Icm_L2.TabIndex = 73;
            this.txt5Icm_L2.Text = "0,";
            this.txt5Icm_L2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Icm_L2.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Icm_L2.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcm_FebEditValidating);
            // 
            // txt5Icm_H2
            // 
            this.txt5Icm_H2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Icm_H2.DoubleValue = 0;
            this.txt5Icm_H2.FloatValue = 0F;
            this.txt5Icm_H2.ForeColor = System.Drawing.Color.Black;
            this.txt5Icm_H2.IntegerValue = 0;
            this.txt5Icm_H2.Location = new System.Drawing.Point(190, 59);
            this.txt5Icm_H2.MaxDoubleValue = 0;
            this.txt5Icm_H2.MaxFloatValue = 0F;
            this.txt5Icm_H2.MaxIntValue = 0;
            this.txt5Icm_H2.MaxNumberOfDesimals = 1;
            this.txt5Icm_H2.MaxValueSet = false;
            this.txt5Icm_H2.MinDoubleValue = 0;
            this.txt5Icm_H2.MinFloatValue = 0F;
            this.txt5Icm_H2.MinIntValue = 0;
            this.txt5Icm_H2.MinValueSet = true;
            this.txt5Icm_H2.Multiplier = 1D;
            this.txt5Icm_H2.Name = "txt5Icm_H2";
            this.txt5Icm_H2.ReadOnly = true;
            this.txt5Icm_H2.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Icm_H2.Size = new System.Drawing.Size(40, 20);
            this.txt5Icm_H2.StringValue = "";
            this.txt5Icm_H2.TabIndex = 72;
            this.txt5Icm_H2.Text = "0,";
            this.txt5Icm_H2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Icm_H2.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Icm_H2.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcm_FebEditValidating);
            // 
            // txt5Icm_S2
            // 
            this.txt5Icm_S2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Icm_S2.DoubleValue = 0;
            this.txt5Icm_S2.FloatValue = 0F;
            this.txt5Icm_S2.ForeColor = System.Drawing.Color.Black;
            this.txt5Icm_S2.IntegerValue = 0;
            this.txt5Icm_S2.Location = new System.Drawing.Point(144, 59);
            this.txt5Icm_S2.MaxDoubleValue = 0;
            this.txt5Icm_S2.MaxFloatValue = 0F;
            this.txt5Icm_S2.MaxIntValue = 0;
            this.txt5Icm_S2.MaxNumberOfDesimals = 1;
            this.txt5Icm_S2.MaxValueSet = false;
            this.txt5Icm_S2.MinDoubleValue = 0;
            this.txt5Icm_S2.MinFloatValue = 0F;
            this.txt5Icm_S2.MinIntValue = 0;
            this.txt5Icm_S2.MinValueSet = true;
            this.txt5Icm_S2.Multiplier = 1D;
            this.txt5Icm_S2.Name = "txt5Icm_S2";
            this.txt5Icm_S2.ReadOnly = true;
            this.txt5Icm_S2.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Icm_S2.Size = new System.Drawing.Size(40, 20);
            this.txt5Icm_S2.StringValue = "";
            this.txt5Icm_S2.TabIndex = 71;
            this.txt5Icm_S2.Text = "0,";
            this.txt5Icm_S2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Icm_S2.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Icm_S2.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcm_FebEditValidating);
            // 
            // txt5Icm_N2
            // 
            this.txt5Icm_N2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Icm_N2.DoubleValue = 0;
            this.txt5Icm_N2.FloatValue = 0F;
            this.txt5Icm_N2.ForeColor = System.Drawing.Color.Black;
            this.txt5Icm_N2.IntegerValue = 0;
            this.txt5Icm_N2.Location = new System.Drawing.Point(98, 59);
            this.txt5Icm_N2.MaxDoubleValue = 0;
            this.txt5Icm_N2.MaxFloatValue = 0F;
            this.txt5Icm_N2.MaxIntValue = 0;
            this.txt5Icm_N2.MaxNumberOfDesimals = 1;
            this.txt5Icm_N2.MaxValueSet = false;
            this.txt5Icm_N2.MinDoubleValue = 0;
            this.txt5Icm_N2.MinFloatValue = 0F;
            this.txt5Icm_N2.MinIntValue = 0;
            this.txt5Icm_N2.MinValueSet = true;
            this.txt5Icm_N2.Multiplier = 1D;
            this.txt5Icm_N2.Name = "txt5Icm_N2";
            this.txt5Icm_N2.ReadOnly = true;
            this.txt5Icm_N2.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Icm_N2.Size = new System.Drawing.Size(40, 20);
            this.txt5Icm_N2.StringValue = "";
            this.txt5Icm_N2.TabIndex = 70;
            this.txt5Icm_N2.Text = "0,";
            this.txt5Icm_N2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Icm_N2.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Icm_N2.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcm_FebEditValidating);
            // 
            // txt5Icm_C2
            // 
            this.txt5Icm_C2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Icm_C2.DoubleValue = 0;
            this.txt5Icm_C2.FloatValue = 0F;
            this.txt5Icm_C2.ForeColor = System.Drawing.Color.Black;
            this.txt5Icm_C2.IntegerValue = 0;
            this.txt5Icm_C2.Location = new System.Drawing.Point(52, 59);
            this.txt5Icm_C2.MaxDoubleValue = 0;
            this.txt5Icm_C2.MaxFloatValue = 0F;
            this.txt5Icm_C2.MaxIntValue = 0;
            this.txt5Icm_C2.MaxNumberOfDesimals = 1;
            this.txt5Icm_C2.MaxValueSet = false;
            this.txt5Icm_C2.MinDoubleValue = 0;
            this.txt5Icm_C2.MinFloatValue = 0F;
            this.txt5Icm_C2.MinIntValue = 0;
            this.txt5Icm_C2.MinValueSet = true;
            this.txt5Icm_C2.Multiplier = 1D;
            this.txt5Icm_C2.Name = "txt5Icm_C2";
            this.txt5Icm_C2.ReadOnly = true;
            this.txt5Icm_C2.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Icm_C2.Size = new System.Drawing.Size(40, 20);
            this.txt5Icm_C2.StringValue = "";
            this.txt5Icm_C2.TabIndex = 69;
            this.txt5Icm_C2.Text = "0,";
            this.txt5Icm_C2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Icm_C2.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Icm_C2.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcm_FebEditValidating);
            // 
            // txt5Icm_B2
            // 
            this.txt5Icm_B2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Icm_B2.DoubleValue = 0;
            this.txt5Icm_B2.FloatValue = 0F;
            this.txt5Icm_B2.ForeColor = System.Drawing.Color.Black;
            this.txt5Icm_B2.IntegerValue = 0;
            this.txt5Icm_B2.Location = new System.Drawing.Point(6, 59);
            this.txt5Icm_B2.MaxDoubleValue = 0;
            this.txt5Icm_B2.MaxFloatValue = 0F;
            this.txt5Icm_B2.MaxIntValue = 0;
            this.txt5Icm_B2.MaxNumberOfDesimals = 1;
            this.txt5Icm_B2.MaxValueSet = false;
            this.txt5Icm_B2.MinDoubleValue = 0;
            this.txt5Icm_B2.MinFloatValue = 0F;
            this.txt5Icm_B2.MinIntValue = 0;
            this.txt5Icm_B2.MinValueSet = true;
            this.txt5Icm_B2.Multiplier = 1D;
            this.txt5Icm_B2.Name = "txt5Icm_B2";
            this.txt5Icm_B2.ReadOnly = true;
            this.txt5Icm_B2.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Icm_B2.Size = new System.Drawing.Size(40, 20);
            this.txt5Icm_B2.StringValue = "";
            this.txt5Icm_B2.TabIndex = 68;
            this.txt5Icm_B2.Text = "0,";
            this.txt5Icm_B2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Icm_B2.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Icm_B2.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcm_FebEditValidating);
            // 
            // lbl5IcmV
            // 
            this.lbl5IcmV.Location = new System.Drawing.Point(282, 17);
            this.lbl5IcmV.Name = "lbl5IcmV";
            this.lbl5IcmV.Size = new System.Drawing.Size(40, 13);
            this.lbl5IcmV.TabIndex = 67;
            this.lbl5IcmV.Text = "V";
            this.lbl5IcmV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl5IcmL
            // 
            this.lbl5IcmL.Location = new System.Drawing.Point(236, 17);
            this.lbl5IcmL.Name = "lbl5IcmL";
            this.lbl5IcmL.Size = new System.Drawing.Size(40, 13);
            this.lbl5IcmL.TabIndex = 66;
            this.lbl5IcmL.Text = "L";
            this.lbl5IcmL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl5IcmH
            // 
            this.lbl5IcmH.Location = new System.Drawing.Point(190, 17);
            this.lbl5IcmH.Name = "lbl5IcmH";
            this.lbl5IcmH.Size = new System.Drawing.Size(40, 13);
            this.lbl5IcmH.TabIndex = 65;
            this.lbl5IcmH.Text = "H";
            this.lbl5IcmH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl5IcmS
            // 
            this.lbl5IcmS.Location = new System.Drawing.Point(144, 17);
            this.lbl5IcmS.Name = "lbl5IcmS";
            this.lbl5IcmS.Size = new System.Drawing.Size(40, 13);
            this.lbl5IcmS.TabIndex = 64;
            this.lbl5IcmS.Text = "S";
            this.lbl5IcmS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl5IcmN
            // 
            this.lbl5IcmN.Location = new System.Drawing.Point(98, 17);
            this.lbl5IcmN.Name = "lbl5IcmN";
            this.lbl5IcmN.Size = new System.Drawing.Size(40, 13);
            this.lbl5IcmN.TabIndex = 63;
            this.lbl5IcmN.Text = "N";
            this.lbl5IcmN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl5IcmC
            // 
            this.lbl5IcmC.Location = new System.Drawing.Point(52, 17);
            this.lbl5IcmC.Name = "lbl5IcmC";
            this.lbl5IcmC.Size = new System.Drawing.Size(40, 13);
            this.lbl5IcmC.TabIndex = 62;
            this.lbl5IcmC.Text = "C";
            this.lbl5IcmC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt5Icm_V1
            // 
            this.txt5Icm_V1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Icm_V1.DoubleValue = 0;
            this.txt5Icm_V1.FloatValue = 0F;
            this.txt5Icm_V1.ForeColor = System.Drawing.Color.Black;
            this.txt5Icm_V1.IntegerValue = 0;
            this.txt5Icm_V1.Location = new System.Drawing.Point(282, 33);
            this.txt5Icm_V1.MaxDoubleValue = 0;
            this.txt5Icm_V1.MaxFloatValue = 0F;
            this.txt5Icm_V1.MaxIntValue = 0;
            this.txt5Icm_V1.MaxNumberOfDesimals = 1;
            this.txt5Icm_V1.MaxValueSet = false;
            this.txt5Icm_V1.MinDoubleValue = 0;
            this.txt5Icm_V1.MinFloatValue = 0F;
            this.txt5Icm_V1.MinIntValue = 0;
            this.txt5Icm_V1.MinValueSet = true;
            this.txt5Icm_V1.Multiplier = 1D;
            this.txt5Icm_V1.Name = "txt5Icm_V1";
            this.txt5Icm_V1.ReadOnly = true;
            this.txt5Icm_V1.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Icm_V1.Size = new System.Drawing.Size(40, 20);
            this.txt5Icm_V1.StringValue = "";
            this.txt5Icm_V1.TabIndex = 61;
            this.txt5Icm_V1.Text = "0,";
            this.txt5Icm_V1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Icm_V1.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Icm_V1.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcm_FebEditValidating);
            // 
            // txt5Icm_L1
            // 
            this.txt5Icm_L1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Icm_L1.DoubleValue = 0;
            this.txt5Icm_L1.FloatValue = 0F;
            this.txt5Icm_L1.ForeColor = System.Drawing.Color.Black;
            this.txt5Icm_L1.IntegerValue = 0;
            this.txt5Icm_L1.Location = new System.Drawing.Point(236, 33);
            this.txt5Icm_L1.MaxDoubleValue = 0;
            this.txt5Icm_L1.MaxFloatValue = 0F;
            this.txt5Icm_L1.MaxIntValue = 0;
            this.txt5Icm_L1.MaxNumberOfDesimals = 1;
            this.txt5Icm_L1.MaxValueSet = false;
            this.txt5Icm_L1.MinDoubleValue = 0;
            this.txt5Icm_L1.MinFloatValue = 0F;
            this.txt5Icm_L1.MinIntValue = 0;
            this.txt5Icm_L1.MinValueSet = true;
            this.txt5Icm_L1.Multiplier = 1D;
            this.txt5Icm_L1.Name = "txt5Icm_L1";
            this.txt5Icm_L1.ReadOnly = true;
            this.txt5Icm_L1.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Icm_L1.Size = new System.Drawing.Size(40, 20);
            this.txt5Icm_L1.StringValue = "";
            this.txt5Icm_L1.TabIndex = 60;
            this.txt5Icm_L1.Text = "0,";
            this.txt5Icm_L1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Icm_L1.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Icm_L1.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcm_FebEditValidating);
            // 
            // txt5Icm_H1
            // 
            this.txt5Icm_H1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Icm_H1.DoubleValue = 0;
            this.txt5Icm_H1.FloatValue = 0F;
            this.txt5Icm_H1.ForeColor = System.Drawing.Color.Black;
            this.txt5Icm_H1.IntegerValue = 0;
            this.txt5Icm_H1.Location = new System.Drawing.Point(190, 33);
            this.txt5Icm_H1.MaxDoubleValue = 0;
            this.txt5Icm_H1.MaxFloatValue = 0F;
            this.txt5Icm_H1.MaxIntValue = 0;
            this.txt5Icm_H1.MaxNumberOfDesimals = 1;
            this.txt5Icm_H1.MaxValueSet = false;
            this.txt5Icm_H1.MinDoubleValue = 0;
            this.txt5Icm_H1.MinFloatValue = 0F;
            this.txt5Icm_H1.MinIntValue = 0;
            this.txt5Icm_H1.MinValueSet = true;
            this.txt5Icm_H1.Multiplier = 1D;
            this.txt5Icm_H1.Name = "txt5Icm_H1";
            this.txt5Icm_H1.ReadOnly = true;
            this.txt5Icm_H1.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Icm_H1.Size = new System.Drawing.Size(40, 20);
            this.txt5Icm_H1.StringValue = "";
            this.txt5Icm_H1.TabIndex = 59;
            this.txt5Icm_H1.Text = "0,";
            this.txt5Icm_H1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Icm_H1.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Icm_H1.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcm_FebEditValidating);
            // 
            // txt5Icm_S1
            // 
            this.txt5Icm_S1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Icm_S1.DoubleValue = 0;
            this.txt5Icm_S1.FloatValue = 0F;
            this.txt5Icm_S1.ForeColor = System.Drawing.Color.Black;
            this.txt5Icm_S1.IntegerValue = 0;
            this.txt5Icm_S1.Location = new System.Drawing.Point(144, 33);
            this.txt5Icm_S1.MaxDoubleValue = 0;
            this.txt5Icm_S1.MaxFloatValue = 0F;
            this.txt5Icm_S1.MaxIntValue = 0;
            this.txt5Icm_S1.MaxNumberOfDesimals = 1;
            this.txt5Icm_S1.MaxValueSet = false;
            this.txt5Icm_S1.MinDoubleValue = 0;
            this.txt5Icm_S1.MinFloatValue = 0F;
            this.txt5Icm_S1.MinIntValue = 0;
            this.txt5Icm_S1.MinValueSet = true;
            this.txt5Icm_S1.Multiplier = 1D;
            this.txt5Icm_S1.Name = "txt5Icm_S1";
            this.txt5Icm_S1.ReadOnly = true;
            this.txt5Icm_S1.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Icm_S1.Size = new System.Drawing.Size(40, 20);
            this.txt5Icm_S1.StringValue = "";
            this.txt5Icm_S1.TabIndex = 58;
            this.txt5Icm_S1.Text = "0,";
            this.txt5Icm_S1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Icm_S1.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Icm_S1.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcm_FebEditValidating);
            // 
            // txt5Icm_N1
            // 
            this.txt5Icm_N1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Icm_N1.DoubleValue = 0;
            this.txt5Icm_N1.FloatValue = 0F;
            this.txt5Icm_N1.ForeColor = System.Drawing.Color.Black;
            this.txt5Icm_N1.IntegerValue = 0;
            this.txt5Icm_N1.Location = new System.Drawing.Point(98, 33);
            this.txt5Icm_N1.MaxDoubleValue = 0;
            this.txt5Icm_N1.MaxFloatValue = 0F;
            this.txt5Icm_N1.MaxIntValue = 0;
            this.txt5Icm_N1.MaxNumberOfDesimals = 1;
            this.txt5Icm_N1.MaxValueSet = false;
            this.txt5Icm_N1.MinDoubleValue = 0;
            this.txt5Icm_N1.MinFloatValue = 0F;
            this.txt5Icm_N1.MinIntValue = 0;
            this.txt5Icm_N1.MinValueSet = true;
            this.txt5Icm_N1.Multiplier = 1D;
            this.txt5Icm_N1.Name = "txt5Icm_N1";
            this.txt5Icm_N1.ReadOnly = true;
            this.txt5Icm_N1.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Icm_N1.Size = new System.Drawing.Size(40, 20);
            this.txt5Icm_N1.StringValue = "";
            this.txt5Icm_N1.TabIndex = 57;
            this.txt5Icm_N1.Text = "0,";
            this.txt5Icm_N1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Icm_N1.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Icm_N1.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcm_FebEditValidating);
            // 
            // txt5Icm_C1
            // 
            this.txt5Icm_C1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Icm_C1.DoubleValue = 0;
            this.txt5Icm_C1.FloatValue = 0F;
            this.txt5Icm_C1.ForeColor = System.Drawing.Color.Black;
            this.txt5Icm_C1.IntegerValue = 0;
            this.txt5Icm_C1.Location = new System.Drawing.Point(52, 33);
            this.txt5Icm_C1.MaxDoubleValue = 0;
            this.txt5Icm_C1.MaxFloatValue = 0F;
            this.txt5Icm_C1.MaxIntValue = 0;
            this.txt5Icm_C1.MaxNumberOfDesimals = 1;
            this.txt5Icm_C1.MaxValueSet = false;
            this.txt5Icm_C1.MinDoubleValue = 0;
            this.txt5Icm_C1.MinFloatValue = 0F;
            this.txt5Icm_C1.MinIntValue = 0;
            this.txt5Icm_C1.MinValueSet = true;
            this.txt5Icm_C1.Multiplier = 1D;
            this.txt5Icm_C1.Name = "txt5Icm_C1";
            this.txt5Icm_C1.ReadOnly = true;
            this.txt5Icm_C1.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Icm_C1.Size = new System.Drawing.Size(40, 20);
            this.txt5Icm_C1.StringValue = "";
            this.txt5Icm_C1.TabIndex = 56;
            this.txt5Icm_C1.Text = "0,";
            this.txt5Icm_C1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Icm_C1.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Icm_C1.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcm_FebEditValidating);
            // 
            // lbl5IcmB
            // 
            this.lbl5IcmB.Location = new System.Drawing.Point(6, 16);
            this.lbl5IcmB.Name = "lbl5IcmB";
            this.lbl5IcmB.Size = new System.Drawing.Size(40, 13);
            this.lbl5IcmB.TabIndex = 55;
            this.lbl5IcmB.Text = "B";
            this.lbl5IcmB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt5Icm_B1
            // 
            this.txt5Icm_B1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Icm_B1.DoubleValue = 0;
            this.txt5Icm_B1.FloatValue = 0F;
            this.txt5Icm_B1.ForeColor = System.Drawing.Color.Black;
            this.txt5Icm_B1.IntegerValue = 0;
            this.txt5Icm_B1.Location = new System.Drawing.Point(6, 33);
            this.txt5Icm_B1.MaxDoubleValue = 0;
            this.txt5Icm_B1.MaxFloatValue = 0F;
            this.txt5Icm_B1.MaxIntValue = 0;
            this.txt5Icm_B1.MaxNumberOfDesimals = 1;
            this.txt5Icm_B1.MaxValueSet = false;
            this.txt5Icm_B1.MinDoubleValue = 0;
            this.txt5Icm_B1.MinFloatValue = 0F;
            this.txt5Icm_B1.MinIntValue = 0;
            this.txt5Icm_B1.MinValueSet = true;
            this.txt5Icm_B1.Multiplier = 1D;
            this.txt5Icm_B1.Name = "txt5Icm_B1";
            this.txt5Icm_B1.ReadOnly = true;
            this.txt5Icm_B1.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Icm_B1.Size = new System.Drawing.Size(40, 20);
            this.txt5Icm_B1.StringValue = "";
            this.txt5Icm_B1.TabIndex = 54;
            this.txt5Icm_B1.Text = "0,";
            this.txt5Icm_B1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Icm_B1.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Icm_B1.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcm_FebEditValidating);
            // 
            // lbl51000V_2
            // 
            this.lbl51000V_2.AutoSize = true;
            this.lbl51000V_2.Location = new System.Drawing.Point(344, 387);
            this.lbl51000V_2.Name = "lbl51000V_2";
            this.lbl51000V_2.Size = new System.Drawing.Size(41, 13);
            this.lbl51000V_2.TabIndex = 118;
            this.lbl51000V_2.Text = "1000 V";
            // 
            // lbl5690V_2
            // 
            this.lbl5690V_2.AutoSize = true;
            this.lbl5690V_2.Location = new System.Drawing.Point(348, 361);
            this.lbl5690V_2.Name = "lbl5690V_2";
            this.lbl5690V_2.Size = new System.Drawing.Size(35, 13);
            this.lbl5690V_2.TabIndex = 117;
            this.lbl5690V_2.Text = "690 V";
            // 
            // lbl5500V_2
            // 
            this.lbl5500V_2.AutoSize = true;
            this.lbl5500V_2.Location = new System.Drawing.Point(348, 335);
            this.lbl5500V_2.Name = "lbl5500V_2";
            this.lbl5500V_2.Size = new System.Drawing.Size(35, 13);
            this.lbl5500V_2.TabIndex = 116;
            this.lbl5500V_2.Text = "500 V";
            // 
            // lbl5440V_2
            // 
            this.lbl5440V_2.AutoSize = true;
            this.lbl5440V_2.Location = new System.Drawing.Point(348, 309);
            this.lbl5440V_2.Name = "lbl5440V_2";
            this.lbl5440V_2.Size = new System.Drawing.Size(35, 13);
            this.lbl5440V_2.TabIndex = 115;
            this.lbl5440V_2.Text = "440 V";
            // 
            // lbl5400V_2
            // 
            this.lbl5400V_2.AutoSize = true;
            this.lbl5400V_2.Location = new System.Drawing.Point(348, 283);
            this.lbl5400V_2.Name = "lbl5400V_2";
            this.lbl5400V_2.Size = new System.Drawing.Size(35, 13);
            this.lbl5400V_2.TabIndex = 114;
            this.lbl5400V_2.Text = "400 V";
            // 
            // lbl5230V_2
            // 
            this.lbl5230V_2.AutoSize = true;
            this.lbl5230V_2.Location = new System.Drawing.Point(348, 257);
            this.lbl5230V_2.Name = "lbl5230V_2";
            this.lbl5230V_2.Size = new System.Drawing.Size(35, 13);
            this.lbl5230V_2.TabIndex = 113;
            this.lbl5230V_2.Text = "230 V";
            // 
            // groupBox5Icw
            // 
            this.groupBox5Icw.Controls.Add(this.txt5Icw_V6);
            this.groupBox5Icw.Controls.Add(this.txt5Icw_L6);
            this.groupBox5Icw.Controls.Add(this.txt5Icw_H6);
            this.groupBox5Icw.Controls.Add(this.txt5Icw_S6);
            this.groupBox5Icw.Controls.Add(this.txt5Icw_N6);
            this.groupBox5Icw.Controls.Add(this.txt5Icw_C6);
            this.groupBox5Icw.Controls.Add(this.txt5Icw_B6);
            this.groupBox5Icw.Controls.Add(this.txt5Icw_V5);
            this.groupBox5Icw.Controls.Add(this.txt5Icw_L5);
            this.groupBox5Icw.Controls.Add(this.txt5Icw_H5);
            this.groupBox5Icw.Controls.Add(this.txt5Icw_S5);
            this.groupBox5Icw.Controls.Add(this.txt5Icw_N5);
            this.groupBox5Icw.Controls.Add(this.txt5Icw_C5);
            this.groupBox5Icw.Controls.Add(this.txt5Icw_B5);
            this.groupBox5Icw.Controls.Add(this.txt5Icw_V4);
            this.groupBox5Icw.Controls.Add(this.txt5Icw_L4);
            this.groupBox5Icw.Controls.Add(this.txt5Icw_H4);
            this.groupBox5Icw.Controls.Add(this.txt5Icw_S4);
            this.groupBox5Icw.Controls.Add(this.txt5Icw_N4);
            this.groupBox5Icw.Controls.Add(this.txt5Icw_C4);
            this.groupBox5Icw.Controls.Add(this.txt5Icw_B4);
            this.groupBox5Icw.Controls.Add(this.txt5Icw_V3);
            this.groupBox5Icw.Controls.Add(this.txt5Icw_L3);
            this.groupBox5Icw.Controls.Add(this.txt5Icw_H3);
            this.groupBox5Icw.Controls.Add(this.txt5Icw_S3);
            this.groupBox5Icw.Controls.Add(this.txt5Icw_N3);
            this.groupBox5Icw.Controls.Add(this.txt5Icw_C3);
            this.groupBox5Icw.Controls.Add(this.txt5Icw_B3);
            this.groupBox5Icw.Controls.Add(this.txt5Icw_V2);
            this.groupBox5Icw.Controls.Add(this.txt5Icw_L2);
            this.groupBox5Icw.Controls.Add(this.txt5Icw_H2);
            this.groupBox5Icw.Controls.Add(this.txt5Icw_S2);
            this.groupBox5Icw.Controls.Add(this.txt5Icw_N2);
            this.groupBox5Icw.Controls.Add(this.txt5Icw_C2);
            this.groupBox5Icw.Controls.Add(this.txt5Icw_B2);
            this.groupBox5Icw.Controls.Add(this.lbl5IcwV);
            this.groupBox5Icw.Controls.Add(this.lbl5IcwL);
            this.groupBox5Icw.Controls.Add(this.lbl5IcwH);
            this.groupBox5Icw.Controls.Add(this.lbl5IcwS);
            this.groupBox5Icw.Controls.Add(this.lbl5IcwN);
            this.groupBox5Icw.Controls.Add(this.lbl5IcwC);
            this.groupBox5Icw.Controls.Add(this.txt5Icw_V1);
            this.groupBox5Icw.Controls.Add(this.txt5Icw_L1);
            this.groupBox5Icw.Controls.Add(this.txt5Icw_H1);
            this.groupBox5Icw.Controls.Add(this.txt5Icw_S1);
            this.groupBox5Icw.Controls.Add(this.txt5Icw_N1);
            this.groupBox5Icw.Controls.Add(this.txt5Icw_C1);
            this.groupBox5Icw.Controls.Add(this.lbl5IcwB);
            this.groupBox5Icw.Controls.Add(this.txt5Icw_B1);
            this.groupBox5Icw.Location = new System.Drawing.Point(3, 222);
            this.groupBox5Icw.Name = "groupBox5Icw";
            this.groupBox5Icw.Size = new System.Drawing.Size(330, 195);
            this.groupBox5Icw.TabIndex = 112;
            this.groupBox5Icw.TabStop = false;
            this.groupBox5Icw.Text = "Icw [kA] in accordance with EN 60947 (time 1 s)";
            // 
            // txt5Icw_V6
            // 
            this.txt5Icw_V6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Icw_V6.DoubleValue = 0;
            this.txt5Icw_V6.FloatValue = 0F;
            this.txt5Icw_V6.ForeColor = System.Drawing.Color.Black;
            this.txt5Icw_V6.IntegerValue = 0;
            this.txt5Icw_V6.Location = new System.Drawing.Point(282, 163);
            this.txt5Icw_V6.MaxDoubleValue = 0;
            this.txt5Icw_V6.MaxFloatValue = 0F;
            this.txt5Icw_V6.MaxIntValue = 0;
            this.txt5Icw_V6.MaxNumberOfDesimals = 1;
            this.txt5Icw_V6.MaxValueSet = false;
            this.txt5Icw_V6.MinDoubleValue = 0;
            this.txt5Icw_V6.MinFloatValue = 0F;
            this.txt5Icw_V6.MinIntValue = 0;
            this.txt5Icw_V6.MinValueSet = true;
            this.txt5Icw_V6.Multiplier = 1D;
            this.txt5Icw_V6.Name = "txt5Icw_V6";
            this.txt5Icw_V6.ReadOnly = true;
            this.txt5Icw_V6.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Icw_V6.Size = new System.Drawing.Size(40, 20);
            this.txt5Icw_V6.StringValue = "";
            this.txt5Icw_V6.TabIndex = 53;
            this.txt5Icw_V6.Text = "0,";
            this.txt5Icw_V6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Icw_V6.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Icw_V6.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcw_FebEditValidating);
            // 
            // txt5Icw_L6
            // 
            this.txt5Icw_L6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Icw_L6.DoubleValue = 0;
            this.txt5Icw_L6.FloatValue = 0F;
            this.txt5Icw_L6.ForeColor = System.Drawing.Color.Black;
            this.txt5Icw_L6.IntegerValue = 0;
            this.txt5Icw_L6.Location = new System.Drawing.Point(236, 163);
            this.txt5Icw_L6.MaxDoubleValue = 0;
            this.txt5Icw_L6.MaxFloatValue = 0F;
            this.txt5Icw_L6.MaxIntValue = 0;
            this.txt5Icw_L6.MaxNumberOfDesimals = 1;
            this.txt5Icw_L6.MaxValueSet = false;
            this.txt5Icw_L6.MinDoubleValue = 0;
            this.txt5Icw_L6.MinFloatValue = 0F;
            this.txt5Icw_L6.MinIntValue = 0;
            this.txt5Icw_L6.MinValueSet = true;
            this.txt5Icw_L6.Multiplier = 1D;
            this.txt5Icw_L6.Name = "txt5Icw_L6";
            this.txt5Icw_L6.ReadOnly = true;
            this.txt5Icw_L6.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Icw_L6.Size = new System.Drawing.Size(40, 20);
            this.txt5Icw_L6.StringValue = "";
            this.txt5Icw_L6.TabIndex = 52;
            this.txt5Icw_L6.Text = "0,";
            this.txt5Icw_L6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Icw_L6.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Icw_L6.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcw_FebEditValidating);
            // 
            // txt5Icw_H6
            // 
            this.txt5Icw_H6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Icw_H6.DoubleValue = 0;
            this.txt5Icw_H6.FloatValue = 0F;
            this.txt5Icw_H6.ForeColor = System.Drawing.Color.Black;
            this.txt5Icw_H6.IntegerValue = 0;
            this.txt5Icw_H6.Location = new System.Drawing.Point(190, 163);
            this.txt5Icw_H6.MaxDoubleValue = 0;
            this.txt5Icw_H6.MaxFloatValue = 0F;
            this.txt5Icw_H6.MaxIntValue = 0;
            this.txt5Icw_H6.MaxNumberOfDesimals = 1;
            this.txt5Icw_H6.MaxValueSet = false;
            this.txt5Icw_H6.MinDoubleValue = 0;
            this.txt5Icw_H6.MinFloatValue = 0F;
            this.txt5Icw_H6.MinIntValue = 0;
            this.txt5Icw_H6.MinValueSet = true;
            this.txt5Icw_H6.Multiplier = 1D;
            this.txt5Icw_H6.Name = "txt5Icw_H6";
            this.txt5Icw_H6.ReadOnly = true;
            this.txt5Icw_H6.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Icw_H6.Size = new System.Drawing.Size(40, 20);
            this.txt5Icw_H6.StringValue = "";
            this.txt5Icw_H6.TabIndex = 51;
            this.txt5Icw_H6.Text = "0,";
            this.txt5Icw_H6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Icw_H6.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Icw_H6.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcw_FebEditValidating);
            // 
            // txt5Icw_S6
            // 
            this.txt5Icw_S6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Icw_S6.DoubleValue = 0;
            this.txt5Icw_S6.FloatValue = 0F;
            this.txt5Icw_S6.ForeColor = System.Drawing.Color.Black;
            this.txt5Icw_S6.IntegerValue = 0;
            this.txt5Icw_S6.Location = new System.Drawing.Point(144, 163);
            this.txt5Icw_S6.MaxDoubleValue = 0;
            this.txt5Icw_S6.MaxFloatValue = 0F;
            this.txt5Icw_S6.MaxIntValue = 0;
            this.txt5Icw_S6.MaxNumberOfDesimals = 1;
            this.txt5Icw_S6.MaxValueSet = false;
            this.txt5Icw_S6.MinDoubleValue = 0;
            this.txt5Icw_S6.MinFloatValue = 0F;
            this.txt5Icw_S6.MinIntValue = 0;
            this.txt5Icw_S6.MinValueSet = true;
            this.txt5Icw_S6.Multiplier = 1D;
            this.txt5Icw_S6.Name = "txt5Icw_S6";
            this.txt5Icw_S6.ReadOnly = true;
            this.txt5Icw_S6.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Icw_S6.Size = new System.Drawing.Size(40, 20);
            this.txt5Icw_S6.StringValue = "";
            this.txt5Icw_S6.TabIndex = 50;
            this.txt5Icw_S6.Text = "0,";
            this.txt5Icw_S6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Icw_S6.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Icw_S6.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcw_FebEditValidating);
            // 
            // txt5Icw_N6
            // 
            this.txt5Icw_N6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Icw_N6.DoubleValue = 0;
            this.txt5Icw_N6.FloatValue = 0F;
            this.txt5Icw_N6.ForeColor = System.Drawing.Color.Black;
            this.txt5Icw_N6.IntegerValue = 0;
            this.txt5Icw_N6.Location = new System.Drawing.Point(98, 163);
            this.txt5Icw_N6.MaxDoubleValue = 0;
            this.txt5Icw_N6.MaxFloatValue = 0F;
            this.txt5Icw_N6.MaxIntValue = 0;
            this.txt5Icw_N6.MaxNumberOfDesimals = 1;
            this.txt5Icw_N6.MaxValueSet = false;
            this.txt5Icw_N6.MinDoubleValue = 0;
            this.txt5Icw_N6.MinFloatValue = 0F;
            this.txt5Icw_N6.MinIntValue = 0;
            this.txt5Icw_N6.MinValueSet = true;
            this.txt5Icw_N6.Multiplier = 1D;
            this.txt5Icw_N6.Name = "txt5Icw_N6";
            this.txt5Icw_N6.ReadOnly = true;
            this.txt5Icw_N6.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Icw_N6.Size = new System.Drawing.Size(40, 20);
            this.txt5Icw_N6.StringValue = "";
            this.txt5Icw_N6.TabIndex = 49;
            this.txt5Icw_N6.Text = "0,";
            this.txt5Icw_N6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Icw_N6.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Icw_N6.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcw_FebEditValidating);
            // 
            // txt5Icw_C6
            // 
            this.txt5Icw_C6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Icw_C6.DoubleValue = 0;
            this.txt5Icw_C6.FloatValue = 0F;
            this.txt5Icw_C6.ForeColor = System.Drawing.Color.Black;
            this.txt5Icw_C6.IntegerValue = 0;
            this.txt5Icw_C6.Location = new System.Drawing.Point(52, 163);
            this.txt5Icw_C6.MaxDoubleValue = 0;
            this.txt5Icw_C6.MaxFloatValue = 0F;
            this.txt5Icw_C6.MaxIntValue = 0;
            this.txt5Icw_C6.MaxNumberOfDesimals = 1;
            this.txt5Icw_C6.MaxValueSet = false;
            this.txt5Icw_C6.MinDoubleValue = 0;
            this.txt5Icw_C6.MinFloatValue = 0F;
            this.txt5Icw_C6.MinIntValue = 0;
            this.txt5Icw_C6.MinValueSet = true;
            this.txt5Icw_C6.Multiplier = 1D;
            this.txt5Icw_C6.Name = "txt5Icw_C6";
            this.txt5Icw_C6.ReadOnly = true;
            this.txt5Icw_C6.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Icw_C6.Size = new System.Drawing.Size(40, 20);
            this.txt5Icw_C6.StringValue = "";
            this.txt5Icw_C6.TabIndex = 48;
            this.txt5Icw_C6.Text = "0,";
            this.txt5Icw_C6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Icw_C6.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Icw_C6.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcw_FebEditValidating);
            // 
            // txt5Icw_B6
            // 
            this.txt5Icw_B6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Icw_B6.DoubleValue = 0;
            this.txt5Icw_B6.FloatValue = 0F;
            this.txt5Icw_B6.ForeColor = System.Drawing.Color.Black;
            this.txt5Icw_B6.IntegerValue = 0;
            this.txt5Icw_B6.Location = new System.Drawing.Point(6, 163);
            this.txt5Icw_B6.MaxDoubleValue = 0;
            this.txt5Icw_B6.MaxFloatValue = 0F;
            this.txt5Icw_B6.MaxIntValue = 0;
            this.txt5Icw_B6.MaxNumberOfDesimals = 1;
            this.txt5Icw_B6.MaxValueSet = false;
            this.txt5Icw_B6.MinDoubleValue = 0;
            this.txt5Icw_B6.MinFloatValue = 0F;
            this.txt5Icw_B6.MinIntValue = 0;
            this.txt5Icw_B6.MinValueSet = true;
            this.txt5Icw_B6.Multiplier = 1D;
            this.txt5Icw_B6.Name = "txt5Icw_B6";
            this.txt5Icw_B6.ReadOnly = true;
            this.txt5Icw_B6.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Icw_B6.Size = new System.Drawing.Size(40, 20);
            this.txt5Icw_B6.StringValue = "";
            this.txt5Icw_B6.TabIndex = 47;
            this.txt5Icw_B6.Text = "0,";
            this.txt5Icw_B6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Icw_B6.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Icw_B6.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcw_FebEditValidating);
            // 
            // txt5Icw_V5
            // 
            this.txt5Icw_V5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Icw_V5.DoubleValue = 0;
            this.txt5Icw_V5.FloatValue = 0F;
            this.txt5Icw_V5.ForeColor = System.Drawing.Color.Black;
            this.txt5Icw_V5.IntegerValue = 0;
            this.txt5Icw_V5.Location = new System.Drawing.Point(282, 137);
            this.txt5Icw_V5.MaxDoubleValue = 0;
            this.txt5Icw_V5.MaxFloatValue = 0F;
            this.txt5Icw_V5.MaxIntValue = 0;
            this.txt5Icw_V5.MaxNumberOfDesimals = 1;
            this.txt5Icw_V5.MaxValueSet = false;
            this.txt5Icw_V5.MinDoubleValue = 0;
            this.txt5Icw_V5.MinFloatValue = 0F;
            this.txt5Icw_V5.MinIntValue = 0;
            this.txt5Icw_V5.MinValueSet = true;
            this.txt5Icw_V5.Multiplier = 1D;
            this.txt5Icw_V5.Name = "txt5Icw_V5";
            this.txt5Icw_V5.ReadOnly = true;
            this.txt5Icw_V5.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Icw_V5.Size = new System.Drawing.Size(40, 20);
            this.txt5Icw_V5.StringValue = "";
            this.txt5Icw_V5.TabIndex = 46;
            this.txt5Icw_V5.Text = "0,";
            this.txt5Icw_V5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Icw_V5.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Icw_V5.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcw_FebEditValidating);
            // 
            // txt5Icw_L5
            // 
            this.txt5Icw_L5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
        }
    }
}
