/*
 * Lays out three columns of read-only numeric boxes that skip tab focus and start at "0", with
 * rows 24 pixels apart.
 */
using FebDokCable;
using FebGui.WinForms;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvdeZa
{
    /// <summary>
    /// Non-adiabatic heating consideration for short-circuit current
    /// </summary>
    public partial class NonAdiabaticHeatingFrm : Form
    {
        /// <summary>
        /// Row n sits at y = 58 + 24n, so row 11 lands at 322.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.txt_IadiabaticAtTmax9.TabIndex = 345;
            this.txt_IadiabaticAtTmax9.TabStop = false;
            this.txt_IadiabaticAtTmax9.Text = "0";
            this.txt_IadiabaticAtTmax9.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt_IadiabaticAtTmax8
            // 
            this.txt_IadiabaticAtTmax8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt_IadiabaticAtTmax8.DoubleValue = 0D;
            this.txt_IadiabaticAtTmax8.FloatValue = 0F;
            this.txt_IadiabaticAtTmax8.ForeColor = System.Drawing.Color.Black;
            this.txt_IadiabaticAtTmax8.IntegerValue = 0;
            this.txt_IadiabaticAtTmax8.Location = new System.Drawing.Point(818, 250);
            this.txt_IadiabaticAtTmax8.MaxDoubleValue = 0D;
            this.txt_IadiabaticAtTmax8.MaxFloatValue = 0F;
            this.txt_IadiabaticAtTmax8.MaxIntValue = 0;
            this.txt_IadiabaticAtTmax8.MaxNumberOfDesimals = 3;
            this.txt_IadiabaticAtTmax8.MaxValueSet = false;
            this.txt_IadiabaticAtTmax8.MinDoubleValue = 0D;
            this.txt_IadiabaticAtTmax8.MinFloatValue = 0F;
            this.txt_IadiabaticAtTmax8.MinIntValue = 0;
            this.txt_IadiabaticAtTmax8.MinValueSet = false;
            this.txt_IadiabaticAtTmax8.Multiplier = 1D;
            this.txt_IadiabaticAtTmax8.Name = "txt_IadiabaticAtTmax8";
            this.txt_IadiabaticAtTmax8.ReadOnly = true;
            this.txt_IadiabaticAtTmax8.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt_IadiabaticAtTmax8.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt_IadiabaticAtTmax8.Size = new System.Drawing.Size(73, 20);
            this.txt_IadiabaticAtTmax8.StringValue = "";
            this.txt_IadiabaticAtTmax8.TabIndex = 344;
            this.txt_IadiabaticAtTmax8.TabStop = false;
            this.txt_IadiabaticAtTmax8.Text = "0";
            this.txt_IadiabaticAtTmax8.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt_IadiabaticAtTmax7
            // 
            this.txt_IadiabaticAtTmax7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt_IadiabaticAtTmax7.DoubleValue = 0D;
            this.txt_IadiabaticAtTmax7.FloatValue = 0F;
            this.txt_IadiabaticAtTmax7.ForeColor = System.Drawing.Color.Black;
            this.txt_IadiabaticAtTmax7.IntegerValue = 0;
            this.txt_IadiabaticAtTmax7.Location = new System.Drawing.Point(818, 226);
            this.txt_IadiabaticAtTmax7.MaxDoubleValue = 0D;
            this.txt_IadiabaticAtTmax7.MaxFloatValue = 0F;
            this.txt_IadiabaticAtTmax7.MaxIntValue = 0;
            this.txt_IadiabaticAtTmax7.MaxNumberOfDesimals = 3;
            this.txt_IadiabaticAtTmax7.MaxValueSet = false;
            this.txt_IadiabaticAtTmax7.MinDoubleValue = 0D;
            this.txt_IadiabaticAtTmax7.MinFloatValue = 0F;
            this.txt_IadiabaticAtTmax7.MinIntValue = 0;
            this.txt_IadiabaticAtTmax7.MinValueSet = false;
            this.txt_IadiabaticAtTmax7.Multiplier = 1D;
            this.txt_IadiabaticAtTmax7.Name = "txt_IadiabaticAtTmax7";
            this.txt_IadiabaticAtTmax7.ReadOnly = true;
            this.txt_IadiabaticAtTmax7.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt_IadiabaticAtTmax7.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt_IadiabaticAtTmax7.Size = new System.Drawing.Size(73, 20);
            this.txt_IadiabaticAtTmax7.StringValue = "";
            this.txt_IadiabaticAtTmax7.TabIndex = 343;
            this.txt_IadiabaticAtTmax7.TabStop = false;
            this.txt_IadiabaticAtTmax7.Text = "0";
            this.txt_IadiabaticAtTmax7.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt_IadiabaticAtTmax6
            // 
            this.txt_IadiabaticAtTmax6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt_IadiabaticAtTmax6.DoubleValue = 0D;
            this.txt_IadiabaticAtTmax6.FloatValue = 0F;
            this.txt_IadiabaticAtTmax6.ForeColor = System.Drawing.Color.Black;
            this.txt_IadiabaticAtTmax6.IntegerValue = 0;
            this.txt_IadiabaticAtTmax6.Location = new System.Drawing.Point(818, 202);
            this.txt_IadiabaticAtTmax6.MaxDoubleValue = 0D;
            this.txt_IadiabaticAtTmax6.MaxFloatValue = 0F;
            this.txt_IadiabaticAtTmax6.MaxIntValue = 0;
            this.txt_IadiabaticAtTmax6.MaxNumberOfDesimals = 3;
            this.txt_IadiabaticAtTmax6.MaxValueSet = false;
            this.txt_IadiabaticAtTmax6.MinDoubleValue = 0D;
            this.txt_IadiabaticAtTmax6.MinFloatValue = 0F;
            this.txt_IadiabaticAtTmax6.MinIntValue = 0;
            this.txt_IadiabaticAtTmax6.MinValueSet = false;
            this.txt_IadiabaticAtTmax6.Multiplier = 1D;
            this.txt_IadiabaticAtTmax6.Name = "txt_IadiabaticAtTmax6";
            this.txt_IadiabaticAtTmax6.ReadOnly = true;
            this.txt_IadiabaticAtTmax6.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt_IadiabaticAtTmax6.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt_IadiabaticAtTmax6.Size = new System.Drawing.Size(73, 20);
            this.txt_IadiabaticAtTmax6.StringValue = "";
            this.txt_IadiabaticAtTmax6.TabIndex = 342;
            this.txt_IadiabaticAtTmax6.TabStop = false;
            this.txt_IadiabaticAtTmax6.Text = "0";
            this.txt_IadiabaticAtTmax6.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt_IadiabaticAtTmax5
            // 
            this.txt_IadiabaticAtTmax5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt_IadiabaticAtTmax5.DoubleValue = 0D;
            this.txt_IadiabaticAtTmax5.FloatValue = 0F;
            this.txt_IadiabaticAtTmax5.ForeColor = System.Drawing.Color.Black;
            this.txt_IadiabaticAtTmax5.IntegerValue = 0;
            this.txt_IadiabaticAtTmax5.Location = new System.Drawing.Point(818, 178);
            this.txt_IadiabaticAtTmax5.MaxDoubleValue = 0D;
            this.txt_IadiabaticAtTmax5.MaxFloatValue = 0F;
            this.txt_IadiabaticAtTmax5.MaxIntValue = 0;
            this.txt_IadiabaticAtTmax5.MaxNumberOfDesimals = 3;
            this.txt_IadiabaticAtTmax5.MaxValueSet = false;
            this.txt_IadiabaticAtTmax5.MinDoubleValue = 0D;
            this.txt_IadiabaticAtTmax5.MinFloatValue = 0F;
            this.txt_IadiabaticAtTmax5.MinIntValue = 0;
            this.txt_IadiabaticAtTmax5.MinValueSet = false;
            this.txt_IadiabaticAtTmax5.Multiplier = 1D;
            this.txt_IadiabaticAtTmax5.Name = "txt_IadiabaticAtTmax5";
            this.txt_IadiabaticAtTmax5.ReadOnly = true;
            this.txt_IadiabaticAtTmax5.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt_IadiabaticAtTmax5.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt_IadiabaticAtTmax5.Size = new System.Drawing.Size(73, 20);
            this.txt_IadiabaticAtTmax5.StringValue = "";
            this.txt_IadiabaticAtTmax5.TabIndex = 341;
            this.txt_IadiabaticAtTmax5.TabStop = false;
            this.txt_IadiabaticAtTmax5.Text = "0";
            this.txt_IadiabaticAtTmax5.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt_IadiabaticAtTmax4
            // 
            this.txt_IadiabaticAtTmax4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt_IadiabaticAtTmax4.DoubleValue = 0D;
            this.txt_IadiabaticAtTmax4.FloatValue = 0F;
            this.txt_IadiabaticAtTmax4.ForeColor = System.Drawing.Color.Black;
            this.txt_IadiabaticAtTmax4.IntegerValue = 0;
            this.txt_IadiabaticAtTmax4.Location = new System.Drawing.Point(818, 154);
            this.txt_IadiabaticAtTmax4.MaxDoubleValue = 0D;
            this.txt_IadiabaticAtTmax4.MaxFloatValue = 0F;
            this.txt_IadiabaticAtTmax4.MaxIntValue = 0;
            this.txt_IadiabaticAtTmax4.MaxNumberOfDesimals = 3;
            this.txt_IadiabaticAtTmax4.MaxValueSet = false;
            this.txt_IadiabaticAtTmax4.MinDoubleValue = 0D;
            this.txt_IadiabaticAtTmax4.MinFloatValue = 0F;
            this.txt_IadiabaticAtTmax4.MinIntValue = 0;
            this.txt_IadiabaticAtTmax4.MinValueSet = false;
            this.txt_IadiabaticAtTmax4.Multiplier = 1D;
            this.txt_IadiabaticAtTmax4.Name = "txt_IadiabaticAtTmax4";
            this.txt_IadiabaticAtTmax4.ReadOnly = true;
            this.txt_IadiabaticAtTmax4.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt_IadiabaticAtTmax4.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt_IadiabaticAtTmax4.Size = new System.Drawing.Size(73, 20);
            this.txt_IadiabaticAtTmax4.StringValue = "";
            this.txt_IadiabaticAtTmax4.TabIndex = 340;
            this.txt_IadiabaticAtTmax4.TabStop = false;
            this.txt_IadiabaticAtTmax4.Text = "0";
            this.txt_IadiabaticAtTmax4.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt_IadiabaticAtTmax3
            // 
            this.txt_IadiabaticAtTmax3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt_IadiabaticAtTmax3.DoubleValue = 0D;
            this.txt_IadiabaticAtTmax3.FloatValue = 0F;
            this.txt_IadiabaticAtTmax3.ForeColor = System.Drawing.Color.Black;
            this.txt_IadiabaticAtTmax3.IntegerValue = 0;
            this.txt_IadiabaticAtTmax3.Location = new System.Drawing.Point(818, 130);
            this.txt_IadiabaticAtTmax3.MaxDoubleValue = 0D;
            this.txt_IadiabaticAtTmax3.MaxFloatValue = 0F;
            this.txt_IadiabaticAtTmax3.MaxIntValue = 0;
            this.txt_IadiabaticAtTmax3.MaxNumberOfDesimals = 3;
            this.txt_IadiabaticAtTmax3.MaxValueSet = false;
            this.txt_IadiabaticAtTmax3.MinDoubleValue = 0D;
            this.txt_IadiabaticAtTmax3.MinFloatValue = 0F;
            this.txt_IadiabaticAtTmax3.MinIntValue = 0;
            this.txt_IadiabaticAtTmax3.MinValueSet = false;
            this.txt_IadiabaticAtTmax3.Multiplier = 1D;
            this.txt_IadiabaticAtTmax3.Name = "txt_IadiabaticAtTmax3";
            this.txt_IadiabaticAtTmax3.ReadOnly = true;
            this.txt_IadiabaticAtTmax3.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt_IadiabaticAtTmax3.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt_IadiabaticAtTmax3.Size = new System.Drawing.Size(73, 20);
            this.txt_IadiabaticAtTmax3.StringValue = "";
            this.txt_IadiabaticAtTmax3.TabIndex = 339;
            this.txt_IadiabaticAtTmax3.TabStop = false;
            this.txt_IadiabaticAtTmax3.Text = "0";
            this.txt_IadiabaticAtTmax3.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt_IadiabaticAtTmax2
            // 
            this.txt_IadiabaticAtTmax2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt_IadiabaticAtTmax2.DoubleValue = 0D;
            this.txt_IadiabaticAtTmax2.FloatValue = 0F;
            this.txt_IadiabaticAtTmax2.ForeColor = System.Drawing.Color.Black;
            this.txt_IadiabaticAtTmax2.IntegerValue = 0;
            this.txt_IadiabaticAtTmax2.Location = new System.Drawing.Point(818, 106);
            this.txt_IadiabaticAtTmax2.MaxDoubleValue = 0D;
            this.txt_IadiabaticAtTmax2.MaxFloatValue = 0F;
            this.txt_IadiabaticAtTmax2.MaxIntValue = 0;
            this.txt_IadiabaticAtTmax2.MaxNumberOfDesimals = 3;
            this.txt_IadiabaticAtTmax2.MaxValueSet = false;
            this.txt_IadiabaticAtTmax2.MinDoubleValue = 0D;
            this.txt_IadiabaticAtTmax2.MinFloatValue = 0F;
            this.txt_IadiabaticAtTmax2.MinIntValue = 0;
            this.txt_IadiabaticAtTmax2.MinValueSet = false;
            this.txt_IadiabaticAtTmax2.Multiplier = 1D;
            this.txt_IadiabaticAtTmax2.Name = "txt_IadiabaticAtTmax2";
            this.txt_IadiabaticAtTmax2.ReadOnly = true;
            this.txt_IadiabaticAtTmax2.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt_IadiabaticAtTmax2.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt_IadiabaticAtTmax2.Size = new System.Drawing.Size(73, 20);
            this.txt_IadiabaticAtTmax2.StringValue = "";
            this.txt_IadiabaticAtTmax2.TabIndex = 338;
            this.txt_IadiabaticAtTmax2.TabStop = false;
            this.txt_IadiabaticAtTmax2.Text = "0";
            this.txt_IadiabaticAtTmax2.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt_IadiabaticAtTmax1
            // 
            this.txt_IadiabaticAtTmax1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt_IadiabaticAtTmax1.DoubleValue = 0D;
            this.txt_IadiabaticAtTmax1.FloatValue = 0F;
            this.txt_IadiabaticAtTmax1.ForeColor = System.Drawing.Color.Black;
            this.txt_IadiabaticAtTmax1.IntegerValue = 0;
            this.txt_IadiabaticAtTmax1.Location = new System.Drawing.Point(818, 82);
            this.txt_IadiabaticAtTmax1.MaxDoubleValue = 0D;
            this.txt_IadiabaticAtTmax1.MaxFloatValue = 0F;
            this.txt_IadiabaticAtTmax1.MaxIntValue = 0;
            this.txt_IadiabaticAtTmax1.MaxNumberOfDesimals = 3;
            this.txt_IadiabaticAtTmax1.MaxValueSet = false;
            this.txt_IadiabaticAtTmax1.MinDoubleValue = 0D;
            this.txt_IadiabaticAtTmax1.MinFloatValue = 0F;
            this.txt_IadiabaticAtTmax1.MinIntValue = 0;
            this.txt_IadiabaticAtTmax1.MinValueSet = false;
            this.txt_IadiabaticAtTmax1.Multiplier = 1D;
            this.txt_IadiabaticAtTmax1.Name = "txt_IadiabaticAtTmax1";
            this.txt_IadiabaticAtTmax1.ReadOnly = true;
            this.txt_IadiabaticAtTmax1.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt_IadiabaticAtTmax1.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt_IadiabaticAtTmax1.Size = new System.Drawing.Size(73, 20);
            this.txt_IadiabaticAtTmax1.StringValue = "";
            this.txt_IadiabaticAtTmax1.TabIndex = 337;
            this.txt_IadiabaticAtTmax1.TabStop = false;
            this.txt_IadiabaticAtTmax1.Text = "0";
            this.txt_IadiabaticAtTmax1.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt_IadiabaticAtTmax0
            // 
            this.txt_IadiabaticAtTmax0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt_IadiabaticAtTmax0.DoubleValue = 0D;
            this.txt_IadiabaticAtTmax0.FloatValue = 0F;
            this.txt_IadiabaticAtTmax0.ForeColor = System.Drawing.Color.Black;
            this.txt_IadiabaticAtTmax0.IntegerValue = 0;
            this.txt_IadiabaticAtTmax0.Location = new System.Drawing.Point(818, 58);
            this.txt_IadiabaticAtTmax0.MaxDoubleValue = 0D;
            this.txt_IadiabaticAtTmax0.MaxFloatValue = 0F;
            this.txt_IadiabaticAtTmax0.MaxIntValue = 0;
            this.txt_IadiabaticAtTmax0.MaxNumberOfDesimals = 3;
            this.txt_IadiabaticAtTmax0.MaxValueSet = false;
            this.txt_IadiabaticAtTmax0.MinDoubleValue = 0D;
            this.txt_IadiabaticAtTmax0.MinFloatValue = 0F;
            this.txt_IadiabaticAtTmax0.MinIntValue = 0;
            this.txt_IadiabaticAtTmax0.MinValueSet = false;
            this.txt_IadiabaticAtTmax0.Multiplier = 1D;
            this.txt_IadiabaticAtTmax0.Name = "txt_IadiabaticAtTmax0";
            this.txt_IadiabaticAtTmax0.ReadOnly = true;
            this.txt_IadiabaticAtTmax0.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt_IadiabaticAtTmax0.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt_IadiabaticAtTmax0.Size = new System.Drawing.Size(73, 20);
            this.txt_IadiabaticAtTmax0.StringValue = "";
            this.txt_IadiabaticAtTmax0.TabIndex = 336;
            this.txt_IadiabaticAtTmax0.TabStop = false;
            this.txt_IadiabaticAtTmax0.Text = "0";
            this.txt_IadiabaticAtTmax0.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt_EpsilonAtTmax11
            // 
            this.txt_EpsilonAtTmax11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt_EpsilonAtTmax11.DoubleValue = 0D;
            this.txt_EpsilonAtTmax11.FloatValue = 0F;
            this.txt_EpsilonAtTmax11.ForeColor = System.Drawing.Color.Black;
            this.txt_EpsilonAtTmax11.IntegerValue = 0;
            this.txt_EpsilonAtTmax11.Location = new System.Drawing.Point(766, 322);
            this.txt_EpsilonAtTmax11.MaxDoubleValue = 0D;
            this.txt_EpsilonAtTmax11.MaxFloatValue = 0F;
            this.txt_EpsilonAtTmax11.MaxIntValue = 0;
            this.txt_EpsilonAtTmax11.MaxNumberOfDesimals = 3;
            this.txt_EpsilonAtTmax11.MaxValueSet = false;
            this.txt_EpsilonAtTmax11.MinDoubleValue = 0D;
            this.txt_EpsilonAtTmax11.MinFloatValue = 0F;
            this.txt_EpsilonAtTmax11.MinIntValue = 0;
            this.txt_EpsilonAtTmax11.MinValueSet = false;
            this.txt_EpsilonAtTmax11.Multiplier = 1D;
            this.txt_EpsilonAtTmax11.Name = "txt_EpsilonAtTmax11";
            this.txt_EpsilonAtTmax11.ReadOnly = true;
            this.txt_EpsilonAtTmax11.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt_EpsilonAtTmax11.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt_EpsilonAtTmax11.Size = new System.Drawing.Size(45, 20);
            this.txt_EpsilonAtTmax11.StringValue = "";
            this.txt_EpsilonAtTmax11.TabIndex = 335;
            this.txt_EpsilonAtTmax11.TabStop = false;
            this.txt_EpsilonAtTmax11.Text = "0";
            this.txt_EpsilonAtTmax11.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt_EpsilonAtTmax10
            // 
            this.txt_EpsilonAtTmax10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt_EpsilonAtTmax10.DoubleValue = 0D;
            this.txt_EpsilonAtTmax10.FloatValue = 0F;
            this.txt_EpsilonAtTmax10.ForeColor = System.Drawing.Color.Black;
            this.txt_EpsilonAtTmax10.IntegerValue = 0;
            this.txt_EpsilonAtTmax10.Location = new System.Drawing.Point(766, 298);
            this.txt_EpsilonAtTmax10.MaxDoubleValue = 0D;
            this.txt_EpsilonAtTmax10.MaxFloatValue = 0F;
            this.txt_EpsilonAtTmax10.MaxIntValue = 0;
            this.txt_EpsilonAtTmax10.MaxNumberOfDesimals = 3;
            this.txt_EpsilonAtTmax10.MaxValueSet = false;
            this.txt_EpsilonAtTmax10.MinDoubleValue = 0D;
            this.txt_EpsilonAtTmax10.MinFloatValue = 0F;
            this.txt_EpsilonAtTmax10.MinIntValue = 0;
            this.txt_EpsilonAtTmax10.MinValueSet = false;
            this.txt_EpsilonAtTmax10.Multiplier = 1D;
            this.txt_EpsilonAtTmax10.Name = "txt_EpsilonAtTmax10";
            this.txt_EpsilonAtTmax10.ReadOnly = true;
            this.txt_EpsilonAtTmax10.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt_EpsilonAtTmax10.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt_EpsilonAtTmax10.Size = new System.Drawing.Size(45, 20);
            this.txt_EpsilonAtTmax10.StringValue = "";
            this.txt_EpsilonAtTmax10.TabIndex = 334;
            this.txt_EpsilonAtTmax10.TabStop = false;
            this.txt_EpsilonAtTmax10.Text = "0";
            this.txt_EpsilonAtTmax10.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt_EpsilonAtTmax9
            // 
            this.txt_EpsilonAtTmax9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt_EpsilonAtTmax9.DoubleValue = 0D;
            this.txt_EpsilonAtTmax9.FloatValue = 0F;
            this.txt_EpsilonAtTmax9.ForeColor = System.Drawing.Color.Black;
            this.txt_EpsilonAtTmax9.IntegerValue = 0;
            this.txt_EpsilonAtTmax9.Location = new System.Drawing.Point(766, 274);
            this.txt_EpsilonAtTmax9.MaxDoubleValue = 0D;
            this.txt_EpsilonAtTmax9.MaxFloatValue = 0F;
            this.txt_EpsilonAtTmax9.MaxIntValue = 0;
            this.txt_EpsilonAtTmax9.MaxNumberOfDesimals = 3;
            this.txt_EpsilonAtTmax9.MaxValueSet = false;
            this.txt_EpsilonAtTmax9.MinDoubleValue = 0D;
            this.txt_EpsilonAtTmax9.MinFloatValue = 0F;
            this.txt_EpsilonAtTmax9.MinIntValue = 0;
            this.txt_EpsilonAtTmax9.MinValueSet = false;
            this.txt_EpsilonAtTmax9.Multiplier = 1D;
            this.txt_EpsilonAtTmax9.Name = "txt_EpsilonAtTmax9";
            this.txt_EpsilonAtTmax9.ReadOnly = true;
            this.txt_EpsilonAtTmax9.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt_EpsilonAtTmax9.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt_EpsilonAtTmax9.Size = new System.Drawing.Size(45, 20);
            this.txt_EpsilonAtTmax9.StringValue = "";
            this.txt_EpsilonAtTmax9.TabIndex = 333;
            this.txt_EpsilonAtTmax9.TabStop = false;
            this.txt_EpsilonAtTmax9.Text = "0";
            this.txt_EpsilonAtTmax9.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt_EpsilonAtTmax8
            // 
            this.txt_EpsilonAtTmax8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt_EpsilonAtTmax8.DoubleValue = 0D;
            this.txt_EpsilonAtTmax8.FloatValue = 0F;
            this.txt_EpsilonAtTmax8.ForeColor = System.Drawing.Color.Black;
            this.txt_EpsilonAtTmax8.IntegerValue = 0;
            this.txt_EpsilonAtTmax8.Location = new System.Drawing.Point(766, 250);
            this.txt_EpsilonAtTmax8.MaxDoubleValue = 0D;
            this.txt_EpsilonAtTmax8.MaxFloatValue = 0F;
            this.txt_EpsilonAtTmax8.MaxIntValue = 0;
            this.txt_EpsilonAtTmax8.MaxNumberOfDesimals = 3;
            this.txt_EpsilonAtTmax8.MaxValueSet = false;
            this.txt_EpsilonAtTmax8.MinDoubleValue = 0D;
            this.txt_EpsilonAtTmax8.MinFloatValue = 0F;
            this.txt_EpsilonAtTmax8.MinIntValue = 0;
            this.txt_EpsilonAtTmax8.MinValueSet = false;
            this.txt_EpsilonAtTmax8.Multiplier = 1D;
            this.txt_EpsilonAtTmax8.Name = "txt_EpsilonAtTmax8";
            this.txt_EpsilonAtTmax8.ReadOnly = true;
            this.txt_EpsilonAtTmax8.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt_EpsilonAtTmax8.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt_EpsilonAtTmax8.Size = new System.Drawing.Size(45, 20);
            this.txt_EpsilonAtTmax8.StringValue = "";
            this.txt_EpsilonAtTmax8.TabIndex = 332;
            this.txt_EpsilonAtTmax8.TabStop = false;
            this.txt_EpsilonAtTmax8.Text = "0";
            this.txt_EpsilonAtTmax8.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt_EpsilonAtTmax7
            // 
            this.txt_EpsilonAtTmax7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt_EpsilonAtTmax7.DoubleValue = 0D;
            this.txt_EpsilonAtTmax7.FloatValue = 0F;
            this.txt_EpsilonAtTmax7.ForeColor = System.Drawing.Color.Black;
            this.txt_EpsilonAtTmax7.IntegerValue = 0;
            this.txt_EpsilonAtTmax7.Location = new System.Drawing.Point(766, 226);
            this.txt_EpsilonAtTmax7.MaxDoubleValue = 0D;
            this.txt_EpsilonAtTmax7.MaxFloatValue = 0F;
            this.txt_EpsilonAtTmax7.MaxIntValue = 0;
            this.txt_EpsilonAtTmax7.MaxNumberOfDesimals = 3;
            this.txt_EpsilonAtTmax7.MaxValueSet = false;
            this.txt_EpsilonAtTmax7.MinDoubleValue = 0D;
            this.txt_EpsilonAtTmax7.MinFloatValue = 0F;
            this.txt_EpsilonAtTmax7.MinIntValue = 0;
            this.txt_EpsilonAtTmax7.MinValueSet = false;
            this.txt_EpsilonAtTmax7.Multiplier = 1D;
            this.txt_EpsilonAtTmax7.Name = "txt_EpsilonAtTmax7";
            this.txt_EpsilonAtTmax7.ReadOnly = true;
            this.txt_EpsilonAtTmax7.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt_EpsilonAtTmax7.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt_EpsilonAtTmax7.Size = new System.Drawing.Size(45, 20);
            this.txt_EpsilonAtTmax7.StringValue = "";
            this.txt_EpsilonAtTmax7.TabIndex = 331;
            this.txt_EpsilonAtTmax7.TabStop = false;
            this.txt_EpsilonAtTmax7.Text = "0";
            this.txt_EpsilonAtTmax7.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt_EpsilonAtTmax6
            // 
            this.txt_EpsilonAtTmax6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt_EpsilonAtTmax6.DoubleValue = 0D;
            this.txt_EpsilonAtTmax6.FloatValue = 0F;
            this.txt_EpsilonAtTmax6.ForeColor = System.Drawing.Color.Black;
            this.txt_EpsilonAtTmax6.IntegerValue = 0;
            this.txt_EpsilonAtTmax6.Location = new System.Drawing.Point(766, 202);
            this.txt_EpsilonAtTmax6.MaxDoubleValue = 0D;
            this.txt_EpsilonAtTmax6.MaxFloatValue = 0F;
            this.txt_EpsilonAtTmax6.MaxIntValue = 0;
            this.txt_EpsilonAtTmax6.MaxNumberOfDesimals = 3;
            this.txt_EpsilonAtTmax6.MaxValueSet = false;
            this.txt_EpsilonAtTmax6.MinDoubleValue = 0D;
            this.txt_EpsilonAtTmax6.MinFloatValue = 0F;
            this.txt_EpsilonAtTmax6.MinIntValue = 0;
            this.txt_EpsilonAtTmax6.MinValueSet = false;
            this.txt_EpsilonAtTmax6.Multiplier = 1D;
            this.txt_EpsilonAtTmax6.Name = "txt_EpsilonAtTmax6";
            this.txt_EpsilonAtTmax6.ReadOnly = true;
            this.txt_EpsilonAtTmax6.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt_EpsilonAtTmax6.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt_EpsilonAtTmax6.Size = new System.Drawing.Size(45, 20);
            this.txt_EpsilonAtTmax6.StringValue = "";
            this.txt_EpsilonAtTmax6.TabIndex = 330;
            this.txt_EpsilonAtTmax6.TabStop = false;
            this.txt_EpsilonAtTmax6.Text = "0";
            this.txt_EpsilonAtTmax6.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt_EpsilonAtTmax5
            // 
            this.txt_EpsilonAtTmax5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt_EpsilonAtTmax5.DoubleValue = 0D;
            this.txt_EpsilonAtTmax5.FloatValue = 0F;
            this.txt_EpsilonAtTmax5.ForeColor = System.Drawing.Color.Black;
            this.txt_EpsilonAtTmax5.IntegerValue = 0;
            this.txt_EpsilonAtTmax5.Location = new System.Drawing.Point(766, 178);
            this.txt_EpsilonAtTmax5.MaxDoubleValue = 0D;
            this.txt_EpsilonAtTmax5.MaxFloatValue = 0F;
            this.txt_EpsilonAtTmax5.MaxIntValue = 0;
            this.txt_EpsilonAtTmax5.MaxNumberOfDesimals = 3;
            this.txt_EpsilonAtTmax5.MaxValueSet = false;
            this.txt_EpsilonAtTmax5.MinDoubleValue = 0D;
            this.txt_EpsilonAtTmax5.MinFloatValue = 0F;
            this.txt_EpsilonAtTmax5.MinIntValue = 0;
            this.txt_EpsilonAtTmax5.MinValueSet = false;
            this.txt_EpsilonAtTmax5.Multiplier = 1D;
            this.txt_EpsilonAtTmax5.Name = "txt_EpsilonAtTmax5";
            this.txt_EpsilonAtTmax5.ReadOnly = true;
            this.txt_EpsilonAtTmax5.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt_EpsilonAtTmax5.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt_EpsilonAtTmax5.Size = new System.Drawing.Size(45, 20);
            this.txt_EpsilonAtTmax5.StringValue = "";
            this.txt_EpsilonAtTmax5.TabIndex = 329;
            this.txt_EpsilonAtTmax5.TabStop = false;
            this.txt_EpsilonAtTmax5.Text = "0";
            this.txt_EpsilonAtTmax5.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt_EpsilonAtTmax4
            // 
            this.txt_EpsilonAtTmax4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt_EpsilonAtTmax4.DoubleValue = 0D;
            this.txt_EpsilonAtTmax4.FloatValue = 0F;
            this.txt_EpsilonAtTmax4.ForeColor = System.Drawing.Color.Black;
            this.txt_EpsilonAtTmax4.IntegerValue = 0;
            this.txt_EpsilonAtTmax4.Location = new System.Drawing.Point(766, 154);
            this.txt_EpsilonAtTmax4.MaxDoubleValue = 0D;
            this.txt_EpsilonAtTmax4.MaxFloatValue = 0F;
            this.txt_EpsilonAtTmax4.MaxIntValue = 0;
            this.txt_EpsilonAtTmax4.MaxNumberOfDesimals = 3;
            this.txt_EpsilonAtTmax4.MaxValueSet = false;
            this.txt_EpsilonAtTmax4.MinDoubleValue = 0D;
            this.txt_EpsilonAtTmax4.MinFloatValue = 0F;
            this.txt_EpsilonAtTmax4.MinIntValue = 0;
            this.txt_EpsilonAtTmax4.MinValueSet = false;
            this.txt_EpsilonAtTmax4.Multiplier = 1D;
            this.txt_EpsilonAtTmax4.Name = "txt_EpsilonAtTmax4";
            this.txt_EpsilonAtTmax4.ReadOnly = true;
            this.txt_EpsilonAtTmax4.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt_EpsilonAtTmax4.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt_EpsilonAtTmax4.Size = new System.Drawing.Size(45, 20);
            this.txt_EpsilonAtTmax4.StringValue = "";
            this.txt_EpsilonAtTmax4.TabIndex = 328;
            this.txt_EpsilonAtTmax4.TabStop = false;
            this.txt_EpsilonAtTmax4.Text = "0";
            this.txt_EpsilonAtTmax4.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt_EpsilonAtTmax3
            // 
            this.txt_EpsilonAtTmax3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt_EpsilonAtTmax3.DoubleValue = 0D;
            this.txt_EpsilonAtTmax3.FloatValue = 0F;
            this.txt_EpsilonAtTmax3.ForeColor = System.Drawing.Color.Black;
            this.txt_EpsilonAtTmax3.IntegerValue = 0;
            this.txt_EpsilonAtTmax3.Location = new System.Drawing.Point(766, 130);
            this.txt_EpsilonAtTmax3.MaxDoubleValue = 0D;
            this.txt_EpsilonAtTmax3.MaxFloatValue = 0F;
            this.txt_EpsilonAtTmax3.MaxIntValue = 0;
            this.txt_EpsilonAtTmax3.MaxNumberOfDesimals = 3;
            this.txt_EpsilonAtTmax3.MaxValueSet = false;
            this.txt_EpsilonAtTmax3.MinDoubleValue = 0D;
            this.txt_EpsilonAtTmax3.MinFloatValue = 0F;
            this.txt_EpsilonAtTmax3.MinIntValue = 0;
            this.txt_EpsilonAtTmax3.MinValueSet = false;
            this.txt_EpsilonAtTmax3.Multiplier = 1D;
            this.txt_EpsilonAtTmax3.Name = "txt_EpsilonAtTmax3";
            this.txt_EpsilonAtTmax3.ReadOnly = true;
            this.txt_EpsilonAtTmax3.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt_EpsilonAtTmax3.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt_EpsilonAtTmax3.Size = new System.Drawing.Size(45, 20);
            this.txt_EpsilonAtTmax3.StringValue = "";
            this.txt_EpsilonAtTmax3.TabIndex = 327;
            this.txt_EpsilonAtTmax3.TabStop = false;
            this.txt_EpsilonAtTmax3.Text = "0";
            this.txt_EpsilonAtTmax3.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt_EpsilonAtTmax2
            // 
            this.txt_EpsilonAtTmax2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt_EpsilonAtTmax2.DoubleValue = 0D;
            this.txt_EpsilonAtTmax2.FloatValue = 0F;
            this.txt_EpsilonAtTmax2.ForeColor = System.Drawing.Color.Black;
            this.txt_EpsilonAtTmax2.IntegerValue = 0;
            this.txt_EpsilonAtTmax2.Location = new System.Drawing.Point(766, 106);
            this.txt_EpsilonAtTmax2.MaxDoubleValue = 0D;
            this.txt_EpsilonAtTmax2.MaxFloatValue = 0F;
            this.txt_EpsilonAtTmax2.MaxIntValue = 0;
            this.txt_EpsilonAtTmax2.MaxNumberOfDesimals = 3;
            this.txt_EpsilonAtTmax2.MaxValueSet = false;
            this.txt_EpsilonAtTmax2.MinDoubleValue = 0D;
            this.txt_EpsilonAtTmax2.MinFloatValue = 0F;
            this.txt_EpsilonAtTmax2.MinIntValue = 0;
            this.txt_EpsilonAtTmax2.MinValueSet = false;
            this.txt_EpsilonAtTmax2.Multiplier = 1D;
            this.txt_EpsilonAtTmax2.Name = "txt_EpsilonAtTmax2";
            this.txt_EpsilonAtTmax2.ReadOnly = true;
            this.txt_EpsilonAtTmax2.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt_EpsilonAtTmax2.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt_EpsilonAtTmax2.Size = new System.Drawing.Size(45, 20);
            this.txt_EpsilonAtTmax2.StringValue = "";
            this.txt_EpsilonAtTmax2.TabIndex = 326;
            this.txt_EpsilonAtTmax2.TabStop = false;
            this.txt_EpsilonAtTmax2.Text = "0";
            this.txt_EpsilonAtTmax2.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt_EpsilonAtTmax1
            // 
            this.txt_EpsilonAtTmax1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt_EpsilonAtTmax1.DoubleValue = 0D;
            this.txt_EpsilonAtTmax1.FloatValue = 0F;
            this.txt_EpsilonAtTmax1.ForeColor = System.Drawing.Color.Black;
            this.txt_EpsilonAtTmax1.IntegerValue = 0;
            this.txt_EpsilonAtTmax1.Location = new System.Drawing.Point(766, 82);
            this.txt_EpsilonAtTmax1.MaxDoubleValue = 0D;
            this.txt_EpsilonAtTmax1.MaxFloatValue = 0F;
            this.txt_EpsilonAtTmax1.MaxIntValue = 0;
            this.txt_EpsilonAtTmax1.MaxNumberOfDesimals = 3;
            this.txt_EpsilonAtTmax1.MaxValueSet = false;
            this.txt_EpsilonAtTmax1.MinDoubleValue = 0D;
            this.txt_EpsilonAtTmax1.MinFloatValue = 0F;
            this.txt_EpsilonAtTmax1.MinIntValue = 0;
            this.txt_EpsilonAtTmax1.MinValueSet = false;
            this.txt_EpsilonAtTmax1.Multiplier = 1D;
            this.txt_EpsilonAtTmax1.Name = "txt_EpsilonAtTmax1";
            this.txt_EpsilonAtTmax1.ReadOnly = true;
            this.txt_EpsilonAtTmax1.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt_EpsilonAtTmax1.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt_EpsilonAtTmax1.Size = new System.Drawing.Size(45, 20);
            this.txt_EpsilonAtTmax1.StringValue = "";
            this.txt_EpsilonAtTmax1.TabIndex = 325;
            this.txt_EpsilonAtTmax1.TabStop = false;
            this.txt_EpsilonAtTmax1.Text = "0";
            this.txt_EpsilonAtTmax1.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt_EpsilonAtTmax0
            // 
            this.txt_EpsilonAtTmax0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt_EpsilonAtTmax0.DoubleValue = 0D;
            this.txt_EpsilonAtTmax0.FloatValue = 0F;
            this.txt_EpsilonAtTmax0.ForeColor = System.Drawing.Color.Black;
            this.txt_EpsilonAtTmax0.IntegerValue = 0;
            this.txt_EpsilonAtTmax0.Location = new System.Drawing.Point(766, 58);
            this.txt_EpsilonAtTmax0.MaxDoubleValue = 0D;
            this.txt_EpsilonAtTmax0.MaxFloatValue = 0F;
            this.txt_EpsilonAtTmax0.MaxIntValue = 0;
            this.txt_EpsilonAtTmax0.MaxNumberOfDesimals = 3;
            this.txt_EpsilonAtTmax0.MaxValueSet = false;
            this.txt_EpsilonAtTmax0.MinDoubleValue = 0D;
            this.txt_EpsilonAtTmax0.MinFloatValue = 0F;
            this.txt_EpsilonAtTmax0.MinIntValue = 0;
            this.txt_EpsilonAtTmax0.MinValueSet = false;
            this.txt_EpsilonAtTmax0.Multiplier = 1D;
            this.txt_EpsilonAtTmax0.Name = "txt_EpsilonAtTmax0";
            this.txt_EpsilonAtTmax0.ReadOnly = true;
            this.txt_EpsilonAtTmax0.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt_EpsilonAtTmax0.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt_EpsilonAtTmax0.Size = new System.Drawing.Size(45, 20);
            this.txt_EpsilonAtTmax0.StringValue = "";
            this.txt_EpsilonAtTmax0.TabIndex = 324;
            this.txt_EpsilonAtTmax0.TabStop = false;
            this.txt_EpsilonAtTmax0.Text = "0";
            this.txt_EpsilonAtTmax0.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt_DisconnectionTimeAtImaxEqualIk0
            // 
            this.txt_DisconnectionTimeAtImaxEqualIk0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt_DisconnectionTimeAtImaxEqualIk0.DoubleValue = 0D;
            this.txt_DisconnectionTimeAtImaxEqualIk0.FloatValue = 0F;
            this.txt_DisconnectionTimeAtImaxEqualIk0.ForeColor = System.Drawing.Color.Black;
            this.txt_DisconnectionTimeAtImaxEqualIk0.IntegerValue = 0;
            this.txt_DisconnectionTimeAtImaxEqualIk0.Location = new System.Drawing.Point(687, 58);
            this.txt_DisconnectionTimeAtImaxEqualIk0.MaxDoubleValue = 0D;
            this.txt_DisconnectionTimeAtImaxEqualIk0.MaxFloatValue = 0F;
            this.txt_DisconnectionTimeAtImaxEqualIk0.MaxIntValue = 0;
            this.txt_DisconnectionTimeAtImaxEqualIk0.MaxNumberOfDesimals = 3;
            this.txt_DisconnectionTimeAtImaxEqualIk0.MaxValueSet = false;
            this.txt_DisconnectionTimeAtImaxEqualIk0.MinDoubleValue = 0D;
            this.txt_DisconnectionTimeAtImaxEqualIk0.MinFloatValue = 0F;
            this.txt_DisconnectionTimeAtImaxEqualIk0.MinIntValue = 0;
            this.txt_DisconnectionTimeAtImaxEqualIk0.MinValueSet = false;
            this.txt_DisconnectionTimeAtImaxEqualIk0.Multiplier = 1D;
            this.txt_DisconnectionTimeAtImaxEqualIk0.Name = "txt_DisconnectionTimeAtImaxEqualIk0";
            this.txt_DisconnectionTimeAtImaxEqualIk0.ReadOnly = true;
            this.txt_DisconnectionTimeAtImaxEqualIk0.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt_DisconnectionTimeAtImaxEqualIk0.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt_DisconnectionTimeAtImaxEqualIk0.Size = new System.Drawing.Size(73, 20);
            this.txt_DisconnectionTimeAtImaxEqualIk0.StringValue = "";
            this.txt_DisconnectionTimeAtImaxEqualIk0.TabIndex = 323;
            this.txt_DisconnectionTimeAtImaxEqualIk0.TabStop = false;
            this.txt_DisconnectionTimeAtImaxEqualIk0.Text = "0";
            this.txt_DisconnectionTimeAtImaxEqualIk0.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt_DisconnectionTimeAtImaxEqualIk11
            // 
            this.txt_DisconnectionTimeAtImaxEqualIk11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt_DisconnectionTimeAtImaxEqualIk11.DoubleValue = 0D;
            this.txt_DisconnectionTimeAtImaxEqualIk11.FloatValue = 0F;
            this.txt_DisconnectionTimeAtImaxEqualIk11.ForeColor = System.Drawing.Color.Black;
            this.txt_DisconnectionTimeAtImaxEqualIk11.IntegerValue = 0;
            this.txt_DisconnectionTimeAtImaxEqualIk11.Location = new System.Drawing.Point(687, 322);
            this.txt_DisconnectionTimeAtImaxEqualIk11.MaxDoubleValue = 0D;
            this.txt_DisconnectionTimeAtImaxEqualIk11.MaxFloatValue = 0F;
            this.txt_DisconnectionTimeAtImaxEqualIk11.MaxIntValue = 0;
            this.txt_DisconnectionTimeAtImaxEqualIk11.MaxNumberOfDesimals = 3;
            this.txt_DisconnectionTimeAtImaxEqualIk11.MaxValueSet = false;
            this.txt_DisconnectionTimeAtImaxEqualIk11.MinDoubleValue = 0D;
            this.txt_DisconnectionTimeAtImaxEqualIk11.MinFloatValue = 0F;
            this.txt_DisconnectionTimeAtImaxEqualIk11.MinIntValue = 0;
            this.txt_DisconnectionTimeAtImaxEqualIk11.MinValueSet = false;
            this.txt_DisconnectionTimeAtImaxEqualIk11.Multiplier = 1D;
            this.txt_DisconnectionTimeAtImaxEqualIk11.Name = "txt_DisconnectionTimeAtImaxEqualIk11";
            this.txt_DisconnectionTimeAtImaxEqualIk11.ReadOnly = true;
            this.txt_DisconnectionTimeAtImaxEqualIk11.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt_DisconnectionTimeAtImaxEqualIk11.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt_DisconnectionTimeAtImaxEqualIk11.Size = new System.Drawing.Size(73, 20);
            this.txt_DisconnectionTimeAtImaxEqualIk11.StringValue = "";
            this.txt_DisconnectionTimeAtImaxEqualIk11.TabIndex = 322;
            this.txt_DisconnectionTimeAtImaxEqualIk11.TabStop = false;
            this.txt_DisconnectionTimeAtImaxEqualIk11.Text = "0";
            this.txt_DisconnectionTimeAtImaxEqualIk11.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt_DisconnectionTimeAtImaxEqualIk10
            // 
            this.txt_DisconnectionTimeAtImaxEqualIk10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt_DisconnectionTimeAtImaxEqualIk10.DoubleValue = 0D;
            this.txt_DisconnectionTimeAtImaxEqualIk10.FloatValue = 0F;
            this.txt_DisconnectionTimeAtImaxEqualIk10.ForeColor = System.Drawing.Color.Black;
            this.txt_DisconnectionTimeAtImaxEqualIk10.IntegerValue = 0;
            this.txt_DisconnectionTimeAtImaxEqualIk10.Location = new System.Drawing.Point(687, 298);
            this.txt_DisconnectionTimeAtImaxEqualIk10.MaxDoubleValue = 0D;
            this.txt_DisconnectionTimeAtImaxEqualIk10.MaxFloatValue = 0F;
            this.txt_DisconnectionTimeAtImaxEqualIk10.MaxIntValue = 0;
            this.txt_DisconnectionTimeAtImaxEqualIk10.MaxNumberOfDesimals = 3;
            this.txt_DisconnectionTimeAtImaxEqualIk10.MaxValueSet = false;
            this.txt_DisconnectionTimeAtImaxEqualIk10.MinDoubleValue = 0D;
            this.txt_DisconnectionTimeAtImaxEqualIk10.MinFloatValue = 0F;
            this.txt_DisconnectionTimeAtImaxEqualIk10.MinIntValue = 0;
            this.txt_DisconnectionTimeAtImaxEqualIk10.MinValueSet = false;
            this.txt_DisconnectionTimeAtImaxEqualIk10.Multiplier = 1D;
            this.txt_DisconnectionTimeAtImaxEqualIk10.Name = "txt_DisconnectionTimeAtImaxEqualIk10";
            this.txt_DisconnectionTimeAtImaxEqualIk10.ReadOnly = true;
            this.txt_DisconnectionTimeAtImaxEqualIk10.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt_DisconnectionTimeAtImaxEqualIk10.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt_DisconnectionTimeAtImaxEqualIk10.Size = new System.Drawing.Size(73, 20);
            this.txt_DisconnectionTimeAtImaxEqualIk10.StringValue = "";
            this.txt_DisconnectionTimeAtImaxEqualIk10.TabIndex = 321;
            this.txt_DisconnectionTimeAtImaxEqualIk10.TabStop = false;
            this.txt_DisconnectionTimeAtImaxEqualIk10.Text = "0";
            this.txt_DisconnectionTimeAtImaxEqualIk10.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt_DisconnectionTimeAtImaxEqualIk9
            // 
            this.txt_DisconnectionTimeAtImaxEqualIk9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt_DisconnectionTimeAtImaxEqualIk9.DoubleValue = 0D;
            this.txt_DisconnectionTimeAtImaxEqualIk9.FloatValue = 0F;
            this.txt_DisconnectionTimeAtImaxEqualIk9.ForeColor = System.Drawing.Color.Black;
            this.txt_DisconnectionTimeAtImaxEqualIk9.IntegerValue = 0;
            this.txt_DisconnectionTimeAtImaxEqualIk9.Location = new System.Drawing.Point(687, 274);
            this.txt_DisconnectionTimeAtImaxEqualIk9.MaxDoubleValue = 0D;
            this.txt_DisconnectionTimeAtImaxEqualIk9.MaxFloatValue = 0F;
            this.txt_DisconnectionTimeAtImaxEqualIk9.MaxIntValue = 0;
            this.txt_DisconnectionTimeAtImaxEqualIk9.MaxNumberOfDesimals = 3;
            this.txt_DisconnectionTimeAtImaxEqualIk9.MaxValueSet = false;
            this.txt_DisconnectionTimeAtImaxEqualIk9.MinDoubleValue = 0D;
            this.txt_DisconnectionTimeAtImaxEqualIk9.MinFloatValue = 0F;
            this.txt_DisconnectionTimeAtImaxEqualIk9.MinIntValue = 0;
            this.txt_DisconnectionTimeAtImaxEqualIk9.MinValueSet = false;
            this.txt_DisconnectionTimeAtImaxEqualIk9.Multiplier = 1D;
            this.txt_DisconnectionTimeAtImaxEqualIk9.Name = "txt_DisconnectionTimeAtImaxEqualIk9";
            this.txt_DisconnectionTimeAtImaxEqualIk9.ReadOnly = true;
            this.txt_DisconnectionTimeAtImaxEqualIk9.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt_DisconnectionTimeAtImaxEqualIk9.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt_DisconnectionTimeAtImaxEqualIk9.Size = new System.Drawing.Size(73, 20);
            this.txt_DisconnectionTimeAtImaxEqualIk9.StringValue = "";
            this.txt_DisconnectionTimeAtImaxEqualIk9.TabIndex = 320;
            this.txt_DisconnectionTimeAtImaxEqualIk9.TabStop = false;
            this.txt_DisconnectionTimeAtImaxEqualIk9.Text = "0";
            this.txt_DisconnectionTimeAtImaxEqualIk9.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt_DisconnectionTimeAtImaxEqualIk8
            // 
            this.txt_DisconnectionTimeAtImaxEqualIk8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt_DisconnectionTimeAtImaxEqualIk8.DoubleValue = 0D;
            this.txt_DisconnectionTimeAtImaxEqualIk8.FloatValue = 0F;
            this.txt_DisconnectionTimeAtImaxEqualIk8.ForeColor = System.Drawing.Color.Black;
            this.txt_DisconnectionTimeAtImaxEqualIk8.IntegerValue = 0;
            this.txt_DisconnectionTimeAtImaxEqualIk8.Location = new System.Drawing.Point(687, 250);
            this.txt_DisconnectionTimeAtImaxEqualIk8.MaxDoubleValue = 0D;
            this.txt_DisconnectionTimeAtImaxEqualIk8.MaxFloatValue = 0F;
            this.txt_DisconnectionTimeAtImaxEqualIk8.MaxIntValue = 0;
            this.txt_DisconnectionTimeAtImaxEqualIk8.MaxNumberOfDesimals = 3;
            this.txt_DisconnectionTimeAtImaxEqualIk8.MaxValueSet = false;
            this.txt_DisconnectionTimeAtImaxEqualIk8.MinDoubleValue = 0D;
            this.txt_DisconnectionTimeAtImaxEqualIk8.MinFloatValue = 0F;
            this.txt_DisconnectionTimeAtImaxEqualIk8.MinIntValue = 0;
            this.txt_DisconnectionTimeAtImaxEqualIk8.MinValueSet = false;
            this.txt_DisconnectionTimeAtImaxEqualIk8.Multiplier = 1D;
            this.txt_DisconnectionTimeAtImaxEqualIk8.Name = "txt_DisconnectionTimeAtImaxEqualIk8";
            this.txt_DisconnectionTimeAtImaxEqualIk8.ReadOnly = true;
            this.txt_DisconnectionTimeAtImaxEqualIk8.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt_DisconnectionTimeAtImaxEqualIk8.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt_DisconnectionTimeAtImaxEqualIk8.Size = new System.Drawing.Size(73, 20);
            this.txt_DisconnectionTimeAtImaxEqualIk8.StringValue = "";
            this.txt_DisconnectionTimeAtImaxEqualIk8.TabIndex = 319;
            this.txt_DisconnectionTimeAtImaxEqualIk8.TabStop = false;
            this.txt_DisconnectionTimeAtImaxEqualIk8.Text = "0";
            this.txt_DisconnectionTimeAtImaxEqualIk8.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt_DisconnectionTimeAtImaxEqualIk7
            // 
            this.txt_DisconnectionTimeAtImaxEqualIk7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt_DisconnectionTimeAtImaxEqualIk7.DoubleValue = 0D;
            this.txt_DisconnectionTimeAtImaxEqualIk7.FloatValue = 0F;
            this.txt_DisconnectionTimeAtImaxEqualIk7.ForeColor = System.Drawing.Color.Black;
            this.txt_DisconnectionTimeAtImaxEqualIk7.IntegerValue = 0;
            this.txt_DisconnectionTimeAtImaxEqualIk7.Location = new System.Drawing.Point(687, 226);
            this.txt_DisconnectionTimeAtImaxEqualIk7.MaxDoubleValue = 0D;
            this.txt_DisconnectionTimeAtImaxEqualIk7.MaxFloatValue = 0F;
            this.txt_DisconnectionTimeAtImaxEqualIk7.MaxIntValue = 0;
            this.txt_DisconnectionTimeAtImaxEqualIk7.MaxNumberOfDesimals = 3;
            this.txt_DisconnectionTimeAtImaxEqualIk7.MaxValueSet = false;
            this.txt_DisconnectionTimeAtImaxEqualIk7.MinDoubleValue = 0D;
            this.txt_DisconnectionTimeAtImaxEqualIk7.MinFloatValue = 0F;
            this.txt_DisconnectionTimeAtImaxEqualIk7.MinIntValue = 0;
            this.txt_DisconnectionTimeAtImaxEqualIk7.MinValueSet = false;
            this.txt_DisconnectionTimeAtImaxEqualIk7.Multiplier = 1D;
            this.txt_DisconnectionTimeAtImaxEqualIk7.Name = "txt_DisconnectionTimeAtImaxEqualIk7";
            this.txt_DisconnectionTimeAtImaxEqualIk7.ReadOnly = true;
            this.txt_DisconnectionTimeAtImaxEqualIk7.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt_DisconnectionTimeAtImaxEqualIk7.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt_DisconnectionTimeAtImaxEqualIk7.Size = new System.Drawing.Size(73, 20);
            this.txt_DisconnectionTimeAtImaxEqualIk7.StringValue = "";
            this.txt_DisconnectionTimeAtImaxEqualIk7.TabIndex = 318;
            this.txt_DisconnectionTimeAtImaxEqualIk7.TabStop = false;
            this.txt_DisconnectionTimeAtImaxEqualIk7.Text = "0";
            this.txt_DisconnectionTimeAtImaxEqualIk7.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt_DisconnectionTimeAtImaxEqualIk6
            // 
            this.txt_DisconnectionTimeAtImaxEqualIk6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt_DisconnectionTimeAtImaxEqualIk6.DoubleValue = 0D;
            this.txt_DisconnectionTimeAtImaxEqualIk6.FloatValue = 0F;
            this.txt_DisconnectionTimeAtImaxEqualIk6.ForeColor = System.Drawing.Color.Black;
            this.txt_DisconnectionTimeAtImaxEqualIk6.IntegerValue = 0;
            this.txt_DisconnectionTimeAtImaxEqualIk6.Location = new System.Drawing.Point(687, 202);
            this.txt_DisconnectionTimeAtImaxEqualIk6.MaxDoubleValue = 0D;
            this.txt_DisconnectionTimeAtImaxEqualIk6.MaxFloatValue = 0F;
            this.txt_DisconnectionTimeAtImaxEqualIk6.MaxIntValue = 0;
        }
    }
}
