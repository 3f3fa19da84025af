/*
 * Sets up read-only, three-decimal float boxes in columns at x 346, 398 and 608, with rows 24
 * pixels apart.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FebUtil;

namespace EvdeZa
{
    public partial class NonAdiabaticHeatingFrm : System.Windows.Forms.Form
    {
        #region private methods

        /// <summary>
        /// Each box starts at zero and has TabStop off, so tabbing skips it.
        /// </summary>
        private void InitializeComponentPart3()
        {
            txt_IadiabaticAtDisconnectionTime9.MinIntValue = 0;
            txt_IadiabaticAtDisconnectionTime9.MinValueSet = false;
            txt_IadiabaticAtDisconnectionTime9.Multiplier = 1D;
            txt_IadiabaticAtDisconnectionTime9.Name = "txt_IadiabaticAtDisconnectionTime9";
            txt_IadiabaticAtDisconnectionTime9.ReadOnly = true;
            txt_IadiabaticAtDisconnectionTime9.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            txt_IadiabaticAtDisconnectionTime9.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            txt_IadiabaticAtDisconnectionTime9.Size = new System.Drawing.Size(73, 20);
            txt_IadiabaticAtDisconnectionTime9.StringValue = "";
            txt_IadiabaticAtDisconnectionTime9.TabIndex = 264;
            txt_IadiabaticAtDisconnectionTime9.TabStop = false;
            txt_IadiabaticAtDisconnectionTime9.Text = "0";
            txt_IadiabaticAtDisconnectionTime9.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            // 
            // txt_IadiabaticAtDisconnectionTime8
            // 
            txt_IadiabaticAtDisconnectionTime8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            txt_IadiabaticAtDisconnectionTime8.DoubleValue = 0D;
            txt_IadiabaticAtDisconnectionTime8.FloatValue = 0F;
            txt_IadiabaticAtDisconnectionTime8.ForeColor = System.Drawing.Color.Black;
            txt_IadiabaticAtDisconnectionTime8.IntegerValue = 0;
            txt_IadiabaticAtDisconnectionTime8.Location = new System.Drawing.Point(398, 250);
            txt_IadiabaticAtDisconnectionTime8.MaxDoubleValue = 0D;
            txt_IadiabaticAtDisconnectionTime8.MaxFloatValue = 0F;
            txt_IadiabaticAtDisconnectionTime8.MaxIntValue = 0;
            txt_IadiabaticAtDisconnectionTime8.MaxNumberOfDesimals = 3;
            txt_IadiabaticAtDisconnectionTime8.MaxValueSet = false;
            txt_IadiabaticAtDisconnectionTime8.MinDoubleValue = 0D;
            txt_IadiabaticAtDisconnectionTime8.MinFloatValue = 0F;
            txt_IadiabaticAtDisconnectionTime8.MinIntValue = 0;
            txt_IadiabaticAtDisconnectionTime8.MinValueSet = false;
            txt_IadiabaticAtDisconnectionTime8.Multiplier = 1D;
            txt_IadiabaticAtDisconnectionTime8.Name = "txt_IadiabaticAtDisconnectionTime8";
            txt_IadiabaticAtDisconnectionTime8.ReadOnly = true;
            txt_IadiabaticAtDisconnectionTime8.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            txt_IadiabaticAtDisconnectionTime8.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            txt_IadiabaticAtDisconnectionTime8.Size = new System.Drawing.Size(73, 20);
            txt_IadiabaticAtDisconnectionTime8.StringValue = "";
            txt_IadiabaticAtDisconnectionTime8.TabIndex = 263;
            txt_IadiabaticAtDisconnectionTime8.TabStop = false;
            txt_IadiabaticAtDisconnectionTime8.Text = "0";
            txt_IadiabaticAtDisconnectionTime8.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            // 
            // txt_IadiabaticAtDisconnectionTime7
            // 
            txt_IadiabaticAtDisconnectionTime7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            txt_IadiabaticAtDisconnectionTime7.DoubleValue = 0D;
            txt_IadiabaticAtDisconnectionTime7.FloatValue = 0F;
            txt_IadiabaticAtDisconnectionTime7.ForeColor = System.Drawing.Color.Black;
            txt_IadiabaticAtDisconnectionTime7.IntegerValue = 0;
            txt_IadiabaticAtDisconnectionTime7.Location = new System.Drawing.Point(398, 226);
            txt_IadiabaticAtDisconnectionTime7.MaxDoubleValue = 0D;
            txt_IadiabaticAtDisconnectionTime7.MaxFloatValue = 0F;
            txt_IadiabaticAtDisconnectionTime7.MaxIntValue = 0;
            txt_IadiabaticAtDisconnectionTime7.MaxNumberOfDesimals = 3;
            txt_IadiabaticAtDisconnectionTime7.MaxValueSet = false;
            txt_IadiabaticAtDisconnectionTime7.MinDoubleValue = 0D;
            txt_IadiabaticAtDisconnectionTime7.MinFloatValue = 0F;
            txt_IadiabaticAtDisconnectionTime7.MinIntValue = 0;
            txt_IadiabaticAtDisconnectionTime7.MinValueSet = false;
            txt_IadiabaticAtDisconnectionTime7.Multiplier = 1D;
            txt_IadiabaticAtDisconnectionTime7.Name = "txt_IadiabaticAtDisconnectionTime7";
            txt_IadiabaticAtDisconnectionTime7.ReadOnly = true;
            txt_IadiabaticAtDisconnectionTime7.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            txt_IadiabaticAtDisconnectionTime7.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            txt_IadiabaticAtDisconnectionTime7.Size = new System.Drawing.Size(73, 20);
            txt_IadiabaticAtDisconnectionTime7.StringValue = "";
            txt_IadiabaticAtDisconnectionTime7.TabIndex = 262;
            txt_IadiabaticAtDisconnectionTime7.TabStop = false;
            txt_IadiabaticAtDisconnectionTime7.Text = "0";
            txt_IadiabaticAtDisconnectionTime7.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            // 
            // txt_IadiabaticAtDisconnectionTime6
            // 
            txt_IadiabaticAtDisconnectionTime6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            txt_IadiabaticAtDisconnectionTime6.DoubleValue = 0D;
            txt_IadiabaticAtDisconnectionTime6.FloatValue = 0F;
            txt_IadiabaticAtDisconnectionTime6.ForeColor = System.Drawing.Color.Black;
            txt_IadiabaticAtDisconnectionTime6.IntegerValue = 0;
            txt_IadiabaticAtDisconnectionTime6.Location = new System.Drawing.Point(398, 202);
            txt_IadiabaticAtDisconnectionTime6.MaxDoubleValue = 0D;
            txt_IadiabaticAtDisconnectionTime6.MaxFloatValue = 0F;
            txt_IadiabaticAtDisconnectionTime6.MaxIntValue = 0;
            txt_IadiabaticAtDisconnectionTime6.MaxNumberOfDesimals = 3;
            txt_IadiabaticAtDisconnectionTime6.MaxValueSet = false;
            txt_IadiabaticAtDisconnectionTime6.MinDoubleValue = 0D;
            txt_IadiabaticAtDisconnectionTime6.MinFloatValue = 0F;
            txt_IadiabaticAtDisconnectionTime6.MinIntValue = 0;
            txt_IadiabaticAtDisconnectionTime6.MinValueSet = false;
            txt_IadiabaticAtDisconnectionTime6.Multiplier = 1D;
            txt_IadiabaticAtDisconnectionTime6.Name = "txt_IadiabaticAtDisconnectionTime6";
            txt_IadiabaticAtDisconnectionTime6.ReadOnly = true;
            txt_IadiabaticAtDisconnectionTime6.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            txt_IadiabaticAtDisconnectionTime6.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            txt_IadiabaticAtDisconnectionTime6.Size = new System.Drawing.Size(73, 20);
            txt_IadiabaticAtDisconnectionTime6.StringValue = "";
            txt_IadiabaticAtDisconnectionTime6.TabIndex = 261;
            txt_IadiabaticAtDisconnectionTime6.TabStop = false;
            txt_IadiabaticAtDisconnectionTime6.Text = "0";
            txt_IadiabaticAtDisconnectionTime6.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            // 
            // txt_IadiabaticAtDisconnectionTime5
            // 
            txt_IadiabaticAtDisconnectionTime5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            txt_IadiabaticAtDisconnectionTime5.DoubleValue = 0D;
            txt_IadiabaticAtDisconnectionTime5.FloatValue = 0F;
            txt_IadiabaticAtDisconnectionTime5.ForeColor = System.Drawing.Color.Black;
            txt_IadiabaticAtDisconnectionTime5.IntegerValue = 0;
            txt_IadiabaticAtDisconnectionTime5.Location = new System.Drawing.Point(398, 178);
            txt_IadiabaticAtDisconnectionTime5.MaxDoubleValue = 0D;
            txt_IadiabaticAtDisconnectionTime5.MaxFloatValue = 0F;
            txt_IadiabaticAtDisconnectionTime5.MaxIntValue = 0;
            txt_IadiabaticAtDisconnectionTime5.MaxNumberOfDesimals = 3;
            txt_IadiabaticAtDisconnectionTime5.MaxValueSet = false;
            txt_IadiabaticAtDisconnectionTime5.MinDoubleValue = 0D;
            txt_IadiabaticAtDisconnectionTime5.MinFloatValue = 0F;
            txt_IadiabaticAtDisconnectionTime5.MinIntValue = 0;
            txt_IadiabaticAtDisconnectionTime5.MinValueSet = false;
            txt_IadiabaticAtDisconnectionTime5.Multiplier = 1D;
            txt_IadiabaticAtDisconnectionTime5.Name = "txt_IadiabaticAtDisconnectionTime5";
            txt_IadiabaticAtDisconnectionTime5.ReadOnly = true;
            txt_IadiabaticAtDisconnectionTime5.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            txt_IadiabaticAtDisconnectionTime5.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            txt_IadiabaticAtDisconnectionTime5.Size = new System.Drawing.Size(73, 20);
            txt_IadiabaticAtDisconnectionTime5.StringValue = "";
            txt_IadiabaticAtDisconnectionTime5.TabIndex = 260;
            txt_IadiabaticAtDisconnectionTime5.TabStop = false;
            txt_IadiabaticAtDisconnectionTime5.Text = "0";
            txt_IadiabaticAtDisconnectionTime5.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            // 
            // txt_IadiabaticAtDisconnectionTime4
            // 
            txt_IadiabaticAtDisconnectionTime4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            txt_IadiabaticAtDisconnectionTime4.DoubleValue = 0D;
            txt_IadiabaticAtDisconnectionTime4.FloatValue = 0F;
            txt_IadiabaticAtDisconnectionTime4.ForeColor = System.Drawing.Color.Black;
            txt_IadiabaticAtDisconnectionTime4.IntegerValue = 0;
            txt_IadiabaticAtDisconnectionTime4.Location = new System.Drawing.Point(398, 154);
            txt_IadiabaticAtDisconnectionTime4.MaxDoubleValue = 0D;
            txt_IadiabaticAtDisconnectionTime4.MaxFloatValue = 0F;
            txt_IadiabaticAtDisconnectionTime4.MaxIntValue = 0;
            txt_IadiabaticAtDisconnectionTime4.MaxNumberOfDesimals = 3;
            txt_IadiabaticAtDisconnectionTime4.MaxValueSet = false;
            txt_IadiabaticAtDisconnectionTime4.MinDoubleValue = 0D;
            txt_IadiabaticAtDisconnectionTime4.MinFloatValue = 0F;
            txt_IadiabaticAtDisconnectionTime4.MinIntValue = 0;
            txt_IadiabaticAtDisconnectionTime4.MinValueSet = false;
            txt_IadiabaticAtDisconnectionTime4.Multiplier = 1D;
            txt_IadiabaticAtDisconnectionTime4.Name = "txt_IadiabaticAtDisconnectionTime4";
            txt_IadiabaticAtDisconnectionTime4.ReadOnly = true;
            txt_IadiabaticAtDisconnectionTime4.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            txt_IadiabaticAtDisconnectionTime4.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            txt_IadiabaticAtDisconnectionTime4.Size = new System.Drawing.Size(73, 20);
            txt_IadiabaticAtDisconnectionTime4.StringValue = "";
            txt_IadiabaticAtDisconnectionTime4.TabIndex = 259;
            txt_IadiabaticAtDisconnectionTime4.TabStop = false;
            txt_IadiabaticAtDisconnectionTime4.Text = "0";
            txt_IadiabaticAtDisconnectionTime4.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            // 
            // txt_IadiabaticAtDisconnectionTime3
            // 
            txt_IadiabaticAtDisconnectionTime3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            txt_IadiabaticAtDisconnectionTime3.DoubleValue = 0D;
            txt_IadiabaticAtDisconnectionTime3.FloatValue = 0F;
            txt_IadiabaticAtDisconnectionTime3.ForeColor = System.Drawing.Color.Black;
            txt_IadiabaticAtDisconnectionTime3.IntegerValue = 0;
            txt_IadiabaticAtDisconnectionTime3.Location = new System.Drawing.Point(398, 130);
            txt_IadiabaticAtDisconnectionTime3.MaxDoubleValue = 0D;
            txt_IadiabaticAtDisconnectionTime3.MaxFloatValue = 0F;
            txt_IadiabaticAtDisconnectionTime3.MaxIntValue = 0;
            txt_IadiabaticAtDisconnectionTime3.MaxNumberOfDesimals = 3;
            txt_IadiabaticAtDisconnectionTime3.MaxValueSet = false;
            txt_IadiabaticAtDisconnectionTime3.MinDoubleValue = 0D;
            txt_IadiabaticAtDisconnectionTime3.MinFloatValue = 0F;
            txt_IadiabaticAtDisconnectionTime3.MinIntValue = 0;
            txt_IadiabaticAtDisconnectionTime3.MinValueSet = false;
            txt_IadiabaticAtDisconnectionTime3.Multiplier = 1D;
            txt_IadiabaticAtDisconnectionTime3.Name = "txt_IadiabaticAtDisconnectionTime3";
            txt_IadiabaticAtDisconnectionTime3.ReadOnly = true;
            txt_IadiabaticAtDisconnectionTime3.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            txt_IadiabaticAtDisconnectionTime3.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            txt_IadiabaticAtDisconnectionTime3.Size = new System.Drawing.Size(73, 20);
            txt_IadiabaticAtDisconnectionTime3.StringValue = "";
            txt_IadiabaticAtDisconnectionTime3.TabIndex = 258;
            txt_IadiabaticAtDisconnectionTime3.TabStop = false;
            txt_IadiabaticAtDisconnectionTime3.Text = "0";
            txt_IadiabaticAtDisconnectionTime3.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            // 
            // txt_IadiabaticAtDisconnectionTime2
            // 
            txt_IadiabaticAtDisconnectionTime2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            txt_IadiabaticAtDisconnectionTime2.DoubleValue = 0D;
            txt_IadiabaticAtDisconnectionTime2.FloatValue = 0F;
            txt_IadiabaticAtDisconnectionTime2.ForeColor = System.Drawing.Color.Black;
            txt_IadiabaticAtDisconnectionTime2.IntegerValue = 0;
            txt_IadiabaticAtDisconnectionTime2.Location = new System.Drawing.Point(398, 106);
            txt_IadiabaticAtDisconnectionTime2.MaxDoubleValue = 0D;
            txt_IadiabaticAtDisconnectionTime2.MaxFloatValue = 0F;
            txt_IadiabaticAtDisconnectionTime2.MaxIntValue = 0;
            txt_IadiabaticAtDisconnectionTime2.MaxNumberOfDesimals = 3;
            txt_IadiabaticAtDisconnectionTime2.MaxValueSet = false;
            txt_IadiabaticAtDisconnectionTime2.MinDoubleValue = 0D;
            txt_IadiabaticAtDisconnectionTime2.MinFloatValue = 0F;
            txt_IadiabaticAtDisconnectionTime2.MinIntValue = 0;
            txt_IadiabaticAtDisconnectionTime2.MinValueSet = false;
            txt_IadiabaticAtDisconnectionTime2.Multiplier = 1D;
            txt_IadiabaticAtDisconnectionTime2.Name = "txt_IadiabaticAtDisconnectionTime2";
            txt_IadiabaticAtDisconnectionTime2.ReadOnly = true;
            txt_IadiabaticAtDisconnectionTime2.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            txt_IadiabaticAtDisconnectionTime2.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            txt_IadiabaticAtDisconnectionTime2.Size = new System.Drawing.Size(73, 20);
            txt_IadiabaticAtDisconnectionTime2.StringValue = "";
            txt_IadiabaticAtDisconnectionTime2.TabIndex = 257;
            txt_IadiabaticAtDisconnectionTime2.TabStop = false;
            txt_IadiabaticAtDisconnectionTime2.Text = "0";
            txt_IadiabaticAtDisconnectionTime2.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            // 
            // txt_IadiabaticAtDisconnectionTime1
            // 
            txt_IadiabaticAtDisconnectionTime1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            txt_IadiabaticAtDisconnectionTime1.DoubleValue = 0D;
            txt_IadiabaticAtDisconnectionTime1.FloatValue = 0F;
            txt_IadiabaticAtDisconnectionTime1.ForeColor = System.Drawing.Color.Black;
            txt_IadiabaticAtDisconnectionTime1.IntegerValue = 0;
            txt_IadiabaticAtDisconnectionTime1.Location = new System.Drawing.Point(398, 82);
            txt_IadiabaticAtDisconnectionTime1.MaxDoubleValue = 0D;
            txt_IadiabaticAtDisconnectionTime1.MaxFloatValue = 0F;
            txt_IadiabaticAtDisconnectionTime1.MaxIntValue = 0;
            txt_IadiabaticAtDisconnectionTime1.MaxNumberOfDesimals = 3;
            txt_IadiabaticAtDisconnectionTime1.MaxValueSet = false;
            txt_IadiabaticAtDisconnectionTime1.MinDoubleValue = 0D;
            txt_IadiabaticAtDisconnectionTime1.MinFloatValue = 0F;
            txt_IadiabaticAtDisconnectionTime1.MinIntValue = 0;
            txt_IadiabaticAtDisconnectionTime1.MinValueSet = false;
            txt_IadiabaticAtDisconnectionTime1.Multiplier = 1D;
            txt_IadiabaticAtDisconnectionTime1.Name = "txt_IadiabaticAtDisconnectionTime1";
            txt_IadiabaticAtDisconnectionTime1.ReadOnly = true;
            txt_IadiabaticAtDisconnectionTime1.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            txt_IadiabaticAtDisconnectionTime1.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            txt_IadiabaticAtDisconnectionTime1.Size = new System.Drawing.Size(73, 20);
            txt_IadiabaticAtDisconnectionTime1.StringValue = "";
            txt_IadiabaticAtDisconnectionTime1.TabIndex = 256;
            txt_IadiabaticAtDisconnectionTime1.TabStop = false;
            txt_IadiabaticAtDisconnectionTime1.Text = "0";
            txt_IadiabaticAtDisconnectionTime1.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            // 
            // txt_IadiabaticAtDisconnectionTime0
            // 
            txt_IadiabaticAtDisconnectionTime0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            txt_IadiabaticAtDisconnectionTime0.DoubleValue = 0D;
            txt_IadiabaticAtDisconnectionTime0.FloatValue = 0F;
            txt_IadiabaticAtDisconnectionTime0.ForeColor = System.Drawing.Color.Black;
            txt_IadiabaticAtDisconnectionTime0.IntegerValue = 0;
            txt_IadiabaticAtDisconnectionTime0.Location = new System.Drawing.Point(398, 58);
            txt_IadiabaticAtDisconnectionTime0.MaxDoubleValue = 0D;
            txt_IadiabaticAtDisconnectionTime0.MaxFloatValue = 0F;
            txt_IadiabaticAtDisconnectionTime0.MaxIntValue = 0;
            txt_IadiabaticAtDisconnectionTime0.MaxNumberOfDesimals = 3;
            txt_IadiabaticAtDisconnectionTime0.MaxValueSet = false;
            txt_IadiabaticAtDisconnectionTime0.MinDoubleValue = 0D;
            txt_IadiabaticAtDisconnectionTime0.MinFloatValue = 0F;
            txt_IadiabaticAtDisconnectionTime0.MinIntValue = 0;
            txt_IadiabaticAtDisconnectionTime0.MinValueSet = false;
            txt_IadiabaticAtDisconnectionTime0.Multiplier = 1D;
            txt_IadiabaticAtDisconnectionTime0.Name = "txt_IadiabaticAtDisconnectionTime0";
            txt_IadiabaticAtDisconnectionTime0.ReadOnly = true;
            txt_IadiabaticAtDisconnectionTime0.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            txt_IadiabaticAtDisconnectionTime0.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            txt_IadiabaticAtDisconnectionTime0.Size = new System.Drawing.Size(73, 20);
            txt_IadiabaticAtDisconnectionTime0.StringValue = "";
            txt_IadiabaticAtDisconnectionTime0.TabIndex = 255;
            txt_IadiabaticAtDisconnectionTime0.TabStop = false;
            txt_IadiabaticAtDisconnectionTime0.Text = "0";
            txt_IadiabaticAtDisconnectionTime0.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            // 
            // txt_EpsilonAtDisconnectionTime11
            // 
            txt_EpsilonAtDisconnectionTime11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            txt_EpsilonAtDisconnectionTime11.DoubleValue = 0D;
            txt_EpsilonAtDisconnectionTime11.FloatValue = 0F;
            txt_EpsilonAtDisconnectionTime11.ForeColor = System.Drawing.Color.Black;
            txt_EpsilonAtDisconnectionTime11.IntegerValue = 0;
            txt_EpsilonAtDisconnectionTime11.Location = new System.Drawing.Point(346, 322);
            txt_EpsilonAtDisconnectionTime11.MaxDoubleValue = 0D;
            txt_EpsilonAtDisconnectionTime11.MaxFloatValue = 0F;
            txt_EpsilonAtDisconnectionTime11.MaxIntValue = 0;
            txt_EpsilonAtDisconnectionTime11.MaxNumberOfDesimals = 3;
            txt_EpsilonAtDisconnectionTime11.MaxValueSet = false;
            txt_EpsilonAtDisconnectionTime11.MinDoubleValue = 0D;
            txt_EpsilonAtDisconnectionTime11.MinFloatValue = 0F;
            txt_EpsilonAtDisconnectionTime11.MinIntValue = 0;
            txt_EpsilonAtDisconnectionTime11.MinValueSet = false;
            txt_EpsilonAtDisconnectionTime11.Multiplier = 1D;
            txt_EpsilonAtDisconnectionTime11.Name = "txt_EpsilonAtDisconnectionTime11";
            txt_EpsilonAtDisconnectionTime11.ReadOnly = true;
            txt_EpsilonAtDisconnectionTime11.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            txt_EpsilonAtDisconnectionTime11.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            txt_EpsilonAtDisconnectionTime11.Size = new System.Drawing.Size(45, 20);
            txt_EpsilonAtDisconnectionTime11.StringValue = "";
            txt_EpsilonAtDisconnectionTime11.TabIndex = 254;
            txt_EpsilonAtDisconnectionTime11.TabStop = false;
            txt_EpsilonAtDisconnectionTime11.Text = "0";
            txt_EpsilonAtDisconnectionTime11.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            // 
            // txt_EpsilonAtDisconnectionTime10
            // 
            txt_EpsilonAtDisconnectionTime10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            txt_EpsilonAtDisconnectionTime10.DoubleValue = 0D;
            txt_EpsilonAtDisconnectionTime10.FloatValue = 0F;
            txt_EpsilonAtDisconnectionTime10.ForeColor = System.Drawing.Color.Black;
            txt_EpsilonAtDisconnectionTime10.IntegerValue = 0;
            txt_EpsilonAtDisconnectionTime10.Location = new System.Drawing.Point(346, 298);
            txt_EpsilonAtDisconnectionTime10.MaxDoubleValue = 0D;
            txt_EpsilonAtDisconnectionTime10.MaxFloatValue = 0F;
            txt_EpsilonAtDisconnectionTime10.MaxIntValue = 0;
            txt_EpsilonAtDisconnectionTime10.MaxNumberOfDesimals = 3;
            txt_EpsilonAtDisconnectionTime10.MaxValueSet = false;
            txt_EpsilonAtDisconnectionTime10.MinDoubleValue = 0D;
            txt_EpsilonAtDisconnectionTime10.MinFloatValue = 0F;
            txt_EpsilonAtDisconnectionTime10.MinIntValue = 0;
            txt_EpsilonAtDisconnectionTime10.MinValueSet = false;
            txt_EpsilonAtDisconnectionTime10.Multiplier = 1D;
            txt_EpsilonAtDisconnectionTime10.Name = "txt_EpsilonAtDisconnectionTime10";
            txt_EpsilonAtDisconnectionTime10.ReadOnly = true;
            txt_EpsilonAtDisconnectionTime10.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            txt_EpsilonAtDisconnectionTime10.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            txt_EpsilonAtDisconnectionTime10.Size = new System.Drawing.Size(45, 20);
            txt_EpsilonAtDisconnectionTime10.StringValue = "";
            txt_EpsilonAtDisconnectionTime10.TabIndex = 253;
            txt_EpsilonAtDisconnectionTime10.TabStop = false;
            txt_EpsilonAtDisconnectionTime10.Text = "0";
            txt_EpsilonAtDisconnectionTime10.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            // 
            // txt_EpsilonAtDisconnectionTime9
            // 
            txt_EpsilonAtDisconnectionTime9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            txt_EpsilonAtDisconnectionTime9.DoubleValue = 0D;
            txt_EpsilonAtDisconnectionTime9.FloatValue = 0F;
            txt_EpsilonAtDisconnectionTime9.ForeColor = System.Drawing.Color.Black;
            txt_EpsilonAtDisconnectionTime9.IntegerValue = 0;
            txt_EpsilonAtDisconnectionTime9.Location = new System.Drawing.Point(346, 274);
            txt_EpsilonAtDisconnectionTime9.MaxDoubleValue = 0D;
            txt_EpsilonAtDisconnectionTime9.MaxFloatValue = 0F;
            txt_EpsilonAtDisconnectionTime9.MaxIntValue = 0;
            txt_EpsilonAtDisconnectionTime9.MaxNumberOfDesimals = 3;
            txt_EpsilonAtDisconnectionTime9.MaxValueSet = false;
            txt_EpsilonAtDisconnectionTime9.MinDoubleValue = 0D;
            txt_EpsilonAtDisconnectionTime9.MinFloatValue = 0F;
            txt_EpsilonAtDisconnectionTime9.MinIntValue = 0;
            txt_EpsilonAtDisconnectionTime9.MinValueSet = false;
            txt_EpsilonAtDisconnectionTime9.Multiplier = 1D;
            txt_EpsilonAtDisconnectionTime9.Name = "txt_EpsilonAtDisconnectionTime9";
            txt_EpsilonAtDisconnectionTime9.ReadOnly = true;
            txt_EpsilonAtDisconnectionTime9.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            txt_EpsilonAtDisconnectionTime9.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            txt_EpsilonAtDisconnectionTime9.Size = new System.Drawing.Size(45, 20);
            txt_EpsilonAtDisconnectionTime9.StringValue = "";
            txt_EpsilonAtDisconnectionTime9.TabIndex = 252;
            txt_EpsilonAtDisconnectionTime9.TabStop = false;
            txt_EpsilonAtDisconnectionTime9.Text = "0";
            txt_EpsilonAtDisconnectionTime9.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            // 
            // txt_EpsilonAtDisconnectionTime8
            // 
            txt_EpsilonAtDisconnectionTime8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            txt_EpsilonAtDisconnectionTime8.DoubleValue = 0D;
            txt_EpsilonAtDisconnectionTime8.FloatValue = 0F;
            txt_EpsilonAtDisconnectionTime8.ForeColor = System.Drawing.Color.Black;
            txt_EpsilonAtDisconnectionTime8.IntegerValue = 0;
            txt_EpsilonAtDisconnectionTime8.Location = new System.Drawing.Point(346, 250);
            txt_EpsilonAtDisconnectionTime8.MaxDoubleValue = 0D;
            txt_EpsilonAtDisconnectionTime8.MaxFloatValue = 0F;
            txt_EpsilonAtDisconnectionTime8.MaxIntValue = 0;
            txt_EpsilonAtDisconnectionTime8.MaxNumberOfDesimals = 3;
            txt_EpsilonAtDisconnectionTime8.MaxValueSet = false;
            txt_EpsilonAtDisconnectionTime8.MinDoubleValue = 0D;
            txt_EpsilonAtDisconnectionTime8.MinFloatValue = 0F;
            txt_EpsilonAtDisconnectionTime8.MinIntValue = 0;
            txt_EpsilonAtDisconnectionTime8.MinValueSet = false;
            txt_EpsilonAtDisconnectionTime8.Multiplier = 1D;
            txt_EpsilonAtDisconnectionTime8.Name = "txt_EpsilonAtDisconnectionTime8";
            txt_EpsilonAtDisconnectionTime8.ReadOnly = true;
            txt_EpsilonAtDisconnectionTime8.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            txt_EpsilonAtDisconnectionTime8.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            txt_EpsilonAtDisconnectionTime8.Size = new System.Drawing.Size(45, 20);
            txt_EpsilonAtDisconnectionTime8.StringValue = "";
            txt_EpsilonAtDisconnectionTime8.TabIndex = 251;
            txt_EpsilonAtDisconnectionTime8.TabStop = false;
            txt_EpsilonAtDisconnectionTime8.Text = "0";
            txt_EpsilonAtDisconnectionTime8.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            // 
            // txt_EpsilonAtDisconnectionTime7
            // 
            txt_EpsilonAtDisconnectionTime7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            txt_EpsilonAtDisconnectionTime7.DoubleValue = 0D;
            txt_EpsilonAtDisconnectionTime7.FloatValue = 0F;
            txt_EpsilonAtDisconnectionTime7.ForeColor = System.Drawing.Color.Black;
            txt_EpsilonAtDisconnectionTime7.IntegerValue = 0;
            txt_EpsilonAtDisconnectionTime7.Location = new System.Drawing.Point(346, 226);
            txt_EpsilonAtDisconnectionTime7.MaxDoubleValue = 0D;
            txt_EpsilonAtDisconnectionTime7.MaxFloatValue = 0F;
            txt_EpsilonAtDisconnectionTime7.MaxIntValue = 0;
            txt_EpsilonAtDisconnectionTime7.MaxNumberOfDesimals = 3;
            txt_EpsilonAtDisconnectionTime7.MaxValueSet = false;
            txt_EpsilonAtDisconnectionTime7.MinDoubleValue = 0D;
            txt_EpsilonAtDisconnectionTime7.MinFloatValue = 0F;
            txt_EpsilonAtDisconnectionTime7.MinIntValue = 0;
            txt_EpsilonAtDisconnectionTime7.MinValueSet = false;
            txt_EpsilonAtDisconnectionTime7.Multiplier = 1D;
            txt_EpsilonAtDisconnectionTime7.Name = "txt_EpsilonAtDisconnectionTime7";
            txt_EpsilonAtDisconnectionTime7.ReadOnly = true;
            txt_EpsilonAtDisconnectionTime7.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            txt_EpsilonAtDisconnectionTime7.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            txt_EpsilonAtDisconnectionTime7.Size = new System.Drawing.Size(45, 20);
            txt_EpsilonAtDisconnectionTime7.StringValue = "";
            txt_EpsilonAtDisconnectionTime7.TabIndex = 250;
            txt_EpsilonAtDisconnectionTime7.TabStop = false;
            txt_EpsilonAtDisconnectionTime7.Text = "0";
            txt_EpsilonAtDisconnectionTime7.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            // 
            // txt_EpsilonAtDisconnectionTime6
            // 
            txt_EpsilonAtDisconnectionTime6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            txt_EpsilonAtDisconnectionTime6.DoubleValue = 0D;
            txt_EpsilonAtDisconnectionTime6.FloatValue = 0F;
            txt_EpsilonAtDisconnectionTime6.ForeColor = System.Drawing.Color.Black;
            txt_EpsilonAtDisconnectionTime6.IntegerValue = 0;
            txt_EpsilonAtDisconnectionTime6.Location = new System.Drawing.Point(346, 202);
            txt_EpsilonAtDisconnectionTime6.MaxDoubleValue = 0D;
            txt_EpsilonAtDisconnectionTime6.MaxFloatValue = 0F;
            txt_EpsilonAtDisconnectionTime6.MaxIntValue = 0;
            txt_EpsilonAtDisconnectionTime6.MaxNumberOfDesimals = 3;
            txt_EpsilonAtDisconnectionTime6.MaxValueSet = false;
            txt_EpsilonAtDisconnectionTime6.MinDoubleValue = 0D;
            txt_EpsilonAtDisconnectionTime6.MinFloatValue = 0F;
            txt_EpsilonAtDisconnectionTime6.MinIntValue = 0;
            txt_EpsilonAtDisconnectionTime6.MinValueSet = false;
            txt_EpsilonAtDisconnectionTime6.Multiplier = 1D;
            txt_EpsilonAtDisconnectionTime6.Name = "txt_EpsilonAtDisconnectionTime6";
            txt_EpsilonAtDisconnectionTime6.ReadOnly = true;
            txt_EpsilonAtDisconnectionTime6.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            txt_EpsilonAtDisconnectionTime6.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            txt_EpsilonAtDisconnectionTime6.Size = new System.Drawing.Size(45, 20);
            txt_EpsilonAtDisconnectionTime6.StringValue = "";
            txt_EpsilonAtDisconnectionTime6.TabIndex = 249;
            txt_EpsilonAtDisconnectionTime6.TabStop = false;
            txt_EpsilonAtDisconnectionTime6.Text = "0";
            txt_EpsilonAtDisconnectionTime6.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            // 
            // txt_EpsilonAtDisconnectionTime5
            // 
            txt_EpsilonAtDisconnectionTime5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            txt_EpsilonAtDisconnectionTime5.DoubleValue = 0D;
            txt_EpsilonAtDisconnectionTime5.FloatValue = 0F;
            txt_EpsilonAtDisconnectionTime5.ForeColor = System.Drawing.Color.Black;
            txt_EpsilonAtDisconnectionTime5.IntegerValue = 0;
            txt_EpsilonAtDisconnectionTime5.Location = new System.Drawing.Point(346, 178);
            txt_EpsilonAtDisconnectionTime5.MaxDoubleValue = 0D;
            txt_EpsilonAtDisconnectionTime5.MaxFloatValue = 0F;
            txt_EpsilonAtDisconnectionTime5.MaxIntValue = 0;
            txt_EpsilonAtDisconnectionTime5.MaxNumberOfDesimals = 3;
            txt_EpsilonAtDisconnectionTime5.MaxValueSet = false;
            txt_EpsilonAtDisconnectionTime5.MinDoubleValue = 0D;
            txt_EpsilonAtDisconnectionTime5.MinFloatValue = 0F;
            txt_EpsilonAtDisconnectionTime5.MinIntValue = 0;
            txt_EpsilonAtDisconnectionTime5.MinValueSet = false;
            txt_EpsilonAtDisconnectionTime5.Multiplier = 1D;
            txt_EpsilonAtDisconnectionTime5.Name = "txt_EpsilonAtDisconnectionTime5";
            txt_EpsilonAtDisconnectionTime5.ReadOnly = true;
            txt_EpsilonAtDisconnectionTime5.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            txt_EpsilonAtDisconnectionTime5.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            txt_EpsilonAtDisconnectionTime5.Size = new System.Drawing.Size(45, 20);
            txt_EpsilonAtDisconnectionTime5.StringValue = "";
            txt_EpsilonAtDisconnectionTime5.TabIndex = 248;
            txt_EpsilonAtDisconnectionTime5.TabStop = false;
            txt_EpsilonAtDisconnectionTime5.Text = "0";
            txt_EpsilonAtDisconnectionTime5.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            // 
            // txt_EpsilonAtDisconnectionTime4
            // 
            txt_EpsilonAtDisconnectionTime4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            txt_EpsilonAtDisconnectionTime4.DoubleValue = 0D;
            txt_EpsilonAtDisconnectionTime4.FloatValue = 0F;
            txt_EpsilonAtDisconnectionTime4.ForeColor = System.Drawing.Color.Black;
            txt_EpsilonAtDisconnectionTime4.IntegerValue = 0;
            txt_EpsilonAtDisconnectionTime4.Location = new System.Drawing.Point(346, 154);
            txt_EpsilonAtDisconnectionTime4.MaxDoubleValue = 0D;
            txt_EpsilonAtDisconnectionTime4.MaxFloatValue = 0F;
            txt_EpsilonAtDisconnectionTime4.MaxIntValue = 0;
            txt_EpsilonAtDisconnectionTime4.MaxNumberOfDesimals = 3;
            txt_EpsilonAtDisconnectionTime4.MaxValueSet = false;
            txt_EpsilonAtDisconnectionTime4.MinDoubleValue = 0D;
            txt_EpsilonAtDisconnectionTime4.MinFloatValue = 0F;
            txt_EpsilonAtDisconnectionTime4.MinIntValue = 0;
            txt_EpsilonAtDisconnectionTime4.MinValueSet = false;
            txt_EpsilonAtDisconnectionTime4.Multiplier = 1D;
            txt_EpsilonAtDisconnectionTime4.Name = "txt_EpsilonAtDisconnectionTime4";
            txt_EpsilonAtDisconnectionTime4.ReadOnly = true;
            txt_EpsilonAtDisconnectionTime4.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            txt_EpsilonAtDisconnectionTime4.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            txt_EpsilonAtDisconnectionTime4.Size = new System.Drawing.Size(45, 20);
            txt_EpsilonAtDisconnectionTime4.StringValue = "";
            txt_EpsilonAtDisconnectionTime4.TabIndex = 247;
            txt_EpsilonAtDisconnectionTime4.TabStop = false;
            txt_EpsilonAtDisconnectionTime4.Text = "0";
            txt_EpsilonAtDisconnectionTime4.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            // 
            // txt_EpsilonAtDisconnectionTime3
            // 
            txt_EpsilonAtDisconnectionTime3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            txt_EpsilonAtDisconnectionTime3.DoubleValue = 0D;
            txt_EpsilonAtDisconnectionTime3.FloatValue = 0F;
            txt_EpsilonAtDisconnectionTime3.ForeColor = System.Drawing.Color.Black;
            txt_EpsilonAtDisconnectionTime3.IntegerValue = 0;
            txt_EpsilonAtDisconnectionTime3.Location = new System.Drawing.Point(346, 130);
            txt_EpsilonAtDisconnectionTime3.MaxDoubleValue = 0D;
            txt_EpsilonAtDisconnectionTime3.MaxFloatValue = 0F;
            txt_EpsilonAtDisconnectionTime3.MaxIntValue = 0;
            txt_EpsilonAtDisconnectionTime3.MaxNumberOfDesimals = 3;
            txt_EpsilonAtDisconnectionTime3.MaxValueSet = false;
            txt_EpsilonAtDisconnectionTime3.MinDoubleValue = 0D;
            txt_EpsilonAtDisconnectionTime3.MinFloatValue = 0F;
            txt_EpsilonAtDisconnectionTime3.MinIntValue = 0;
            txt_EpsilonAtDisconnectionTime3.MinValueSet = false;
            txt_EpsilonAtDisconnectionTime3.Multiplier = 1D;
            txt_EpsilonAtDisconnectionTime3.Name = "txt_EpsilonAtDisconnectionTime3";
            txt_EpsilonAtDisconnectionTime3.ReadOnly = true;
            txt_EpsilonAtDisconnectionTime3.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            txt_EpsilonAtDisconnectionTime3.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            txt_EpsilonAtDisconnectionTime3.Size = new System.Drawing.Size(45, 20);
            txt_EpsilonAtDisconnectionTime3.StringValue = "";
            txt_EpsilonAtDisconnectionTime3.TabIndex = 246;
            txt_EpsilonAtDisconnectionTime3.TabStop = false;
            txt_EpsilonAtDisconnectionTime3.Text = "0";
            txt_EpsilonAtDisconnectionTime3.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            // 
            // txt_EpsilonAtDisconnectionTime2
            // 
            txt_EpsilonAtDisconnectionTime2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            txt_EpsilonAtDisconnectionTime2.DoubleValue = 0D;
            txt_EpsilonAtDisconnectionTime2.FloatValue = 0F;
            txt_EpsilonAtDisconnectionTime2.ForeColor = System.Drawing.Color.Black;
            txt_EpsilonAtDisconnectionTime2.IntegerValue = 0;
            txt_EpsilonAtDisconnectionTime2.Location = new System.Drawing.Point(346, 106);
            txt_EpsilonAtDisconnectionTime2.MaxDoubleValue = 0D;
            txt_EpsilonAtDisconnectionTime2.MaxFloatValue = 0F;
            txt_EpsilonAtDisconnectionTime2.MaxIntValue = 0;
            txt_EpsilonAtDisconnectionTime2.MaxNumberOfDesimals = 3;
            txt_EpsilonAtDisconnectionTime2.MaxValueSet = false;
            txt_EpsilonAtDisconnectionTime2.MinDoubleValue = 0D;
            txt_EpsilonAtDisconnectionTime2.MinFloatValue = 0F;
            txt_EpsilonAtDisconnectionTime2.MinIntValue = 0;
            txt_EpsilonAtDisconnectionTime2.MinValueSet = false;
            txt_EpsilonAtDisconnectionTime2.Multiplier = 1D;
            txt_EpsilonAtDisconnectionTime2.Name = "txt_EpsilonAtDisconnectionTime2";
            txt_EpsilonAtDisconnectionTime2.ReadOnly = true;
            txt_EpsilonAtDisconnectionTime2.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            txt_EpsilonAtDisconnectionTime2.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            txt_EpsilonAtDisconnectionTime2.Size = new System.Drawing.Size(45, 20);
            txt_EpsilonAtDisconnectionTime2.StringValue = "";
            txt_EpsilonAtDisconnectionTime2.TabIndex = 245;
            txt_EpsilonAtDisconnectionTime2.TabStop = false;
            txt_EpsilonAtDisconnectionTime2.Text = "0";
            txt_EpsilonAtDisconnectionTime2.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            // 
            // txt_EpsilonAtDisconnectionTime1
            // 
            txt_EpsilonAtDisconnectionTime1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            txt_EpsilonAtDisconnectionTime1.DoubleValue = 0D;
            txt_EpsilonAtDisconnectionTime1.FloatValue = 0F;
            txt_EpsilonAtDisconnectionTime1.ForeColor = System.Drawing.Color.Black;
            txt_EpsilonAtDisconnectionTime1.IntegerValue = 0;
            txt_EpsilonAtDisconnectionTime1.Location = new System.Drawing.Point(346, 82);
            txt_EpsilonAtDisconnectionTime1.MaxDoubleValue = 0D;
            txt_EpsilonAtDisconnectionTime1.MaxFloatValue = 0F;
            txt_EpsilonAtDisconnectionTime1.MaxIntValue = 0;
            txt_EpsilonAtDisconnectionTime1.MaxNumberOfDesimals = 3;
            txt_EpsilonAtDisconnectionTime1.MaxValueSet = false;
            txt_EpsilonAtDisconnectionTime1.MinDoubleValue = 0D;
            txt_EpsilonAtDisconnectionTime1.MinFloatValue = 0F;
            txt_EpsilonAtDisconnectionTime1.MinIntValue = 0;
            txt_EpsilonAtDisconnectionTime1.MinValueSet = false;
            txt_EpsilonAtDisconnectionTime1.Multiplier = 1D;
            txt_EpsilonAtDisconnectionTime1.Name = "txt_EpsilonAtDisconnectionTime1";
            txt_EpsilonAtDisconnectionTime1.ReadOnly = true;
            txt_EpsilonAtDisconnectionTime1.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            txt_EpsilonAtDisconnectionTime1.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            txt_EpsilonAtDisconnectionTime1.Size = new System.Drawing.Size(45, 20);
            txt_EpsilonAtDisconnectionTime1.StringValue = "";
            txt_EpsilonAtDisconnectionTime1.TabIndex = 244;
            txt_EpsilonAtDisconnectionTime1.TabStop = false;
            txt_EpsilonAtDisconnectionTime1.Text = "0";
            txt_EpsilonAtDisconnectionTime1.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            // 
            // txt_EpsilonAtDisconnectionTime0
            // 
            txt_EpsilonAtDisconnectionTime0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            txt_EpsilonAtDisconnectionTime0.DoubleValue = 0D;
            txt_EpsilonAtDisconnectionTime0.FloatValue = 0F;
            txt_EpsilonAtDisconnectionTime0.ForeColor = System.Drawing.Color.Black;
            txt_EpsilonAtDisconnectionTime0.IntegerValue = 0;
            txt_EpsilonAtDisconnectionTime0.Location = new System.Drawing.Point(346, 58);
            txt_EpsilonAtDisconnectionTime0.MaxDoubleValue = 0D;
            txt_EpsilonAtDisconnectionTime0.MaxFloatValue = 0F;
            txt_EpsilonAtDisconnectionTime0.MaxIntValue = 0;
            txt_EpsilonAtDisconnectionTime0.MaxNumberOfDesimals = 3;
            txt_EpsilonAtDisconnectionTime0.MaxValueSet = false;
            txt_EpsilonAtDisconnectionTime0.MinDoubleValue = 0D;
            txt_EpsilonAtDisconnectionTime0.MinFloatValue = 0F;
            txt_EpsilonAtDisconnectionTime0.MinIntValue = 0;
            txt_EpsilonAtDisconnectionTime0.MinValueSet = false;
            txt_EpsilonAtDisconnectionTime0.Multiplier = 1D;
            txt_EpsilonAtDisconnectionTime0.Name = "txt_EpsilonAtDisconnectionTime0";
            txt_EpsilonAtDisconnectionTime0.ReadOnly = true;
            txt_EpsilonAtDisconnectionTime0.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            txt_EpsilonAtDisconnectionTime0.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            txt_EpsilonAtDisconnectionTime0.Size = new System.Drawing.Size(45, 20);
            txt_EpsilonAtDisconnectionTime0.StringValue = "";
            txt_EpsilonAtDisconnectionTime0.TabIndex = 243;
            txt_EpsilonAtDisconnectionTime0.TabStop = false;
            txt_EpsilonAtDisconnectionTime0.Text = "0";
            txt_EpsilonAtDisconnectionTime0.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            // 
            // txt_ImaxAtK2S2divI2Time11
            // 
            txt_ImaxAtK2S2divI2Time11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            txt_ImaxAtK2S2divI2Time11.DoubleValue = 0D;
            txt_ImaxAtK2S2divI2Time11.FloatValue = 0F;
            txt_ImaxAtK2S2divI2Time11.ForeColor = System.Drawing.Color.Black;
            txt_ImaxAtK2S2divI2Time11.IntegerValue = 0;
            txt_ImaxAtK2S2divI2Time11.Location = new System.Drawing.Point(608, 322);
            txt_ImaxAtK2S2divI2Time11.MaxDoubleValue = 0D;
            txt_ImaxAtK2S2divI2Time11.MaxFloatValue = 0F;
            txt_ImaxAtK2S2divI2Time11.MaxIntValue = 0;
            txt_ImaxAtK2S2divI2Time11.MaxNumberOfDesimals = 3;
            txt_ImaxAtK2S2divI2Time11.MaxValueSet = false;
            txt_ImaxAtK2S2divI2Time11.MinDoubleValue = 0D;
            txt_ImaxAtK2S2divI2Time11.MinFloatValue = 0F;
            txt_ImaxAtK2S2divI2Time11.MinIntValue = 0;
            txt_ImaxAtK2S2divI2Time11.MinValueSet = false;
            txt_ImaxAtK2S2divI2Time11.Multiplier = 1D;
            txt_ImaxAtK2S2divI2Time11.Name = "txt_ImaxAtK2S2divI2Time11";
            txt_ImaxAtK2S2divI2Time11.ReadOnly = true;
            txt_ImaxAtK2S2divI2Time11.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            txt_ImaxAtK2S2divI2Time11.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            txt_ImaxAtK2S2divI2Time11.Size = new System.Drawing.Size(73, 20);
            txt_ImaxAtK2S2divI2Time11.StringValue = "";
            txt_ImaxAtK2S2divI2Time11.TabIndex = 302;
            txt_ImaxAtK2S2divI2Time11.TabStop = false;
            txt_ImaxAtK2S2divI2Time11.Text = "0";
            txt_ImaxAtK2S2divI2Time11.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            // 
            // txt_ImaxAtK2S2divI2Time10
            // 
            txt_ImaxAtK2S2divI2Time10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            txt_ImaxAtK2S2divI2Time10.DoubleValue = 0D;
            txt_ImaxAtK2S2divI2Time10.FloatValue = 0F;
            txt_ImaxAtK2S2divI2Time10.ForeColor = System.Drawing.Color.Black;
            txt_ImaxAtK2S2divI2Time10.IntegerValue = 0;
            txt_ImaxAtK2S2divI2Time10.Location = new System.Drawing.Point(608, 298);
            txt_ImaxAtK2S2divI2Time10.MaxDoubleValue = 0D;
            txt_ImaxAtK2S2divI2Time10.MaxFloatValue = 0F;
            txt_ImaxAtK2S2divI2Time10.MaxIntValue = 0;
            txt_ImaxAtK2S2divI2Time10.MaxNumberOfDesimals = 3;
            txt_ImaxAtK2S2divI2Time10.MaxValueSet = false;
            txt_ImaxAtK2S2divI2Time10.MinDoubleValue = 0D;
            txt_ImaxAtK2S2divI2Time10.MinFloatValue = 0F;
            txt_ImaxAtK2S2divI2Time10.MinIntValue = 0;
            txt_ImaxAtK2S2divI2Time10.MinValueSet = false;
            txt_ImaxAtK2S2divI2Time10.Multiplier = 1D;
            txt_ImaxAtK2S2divI2Time10.Name = "txt_ImaxAtK2S2divI2Time10";
            txt_ImaxAtK2S2divI2Time10.ReadOnly = true;
            txt_ImaxAtK2S2divI2Time10.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            txt_ImaxAtK2S2divI2Time10.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            txt_ImaxAtK2S2divI2Time10.Size = new System.Drawing.Size(73, 20);
            txt_ImaxAtK2S2divI2Time10.StringValue = "";
            txt_ImaxAtK2S2divI2Time10.TabIndex = 301;
            txt_ImaxAtK2S2divI2Time10.TabStop = false;
            txt_ImaxAtK2S2divI2Time10.Text = "0";
            txt_ImaxAtK2S2divI2Time10.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            // 
            // txt_ImaxAtK2S2divI2Time9
            // 
            txt_ImaxAtK2S2divI2Time9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            txt_ImaxAtK2S2divI2Time9.DoubleValue = 0D;
            txt_ImaxAtK2S2divI2Time9.FloatValue = 0F;
            txt_ImaxAtK2S2divI2Time9.ForeColor = System.Drawing.Color.Black;
            txt_ImaxAtK2S2divI2Time9.IntegerValue = 0;
            txt_ImaxAtK2S2divI2Time9.Location = new System.Drawing.Point(608, 274);
            txt_ImaxAtK2S2divI2Time9.MaxDoubleValue = 0D;
            txt_ImaxAtK2S2divI2Time9.MaxFloatValue = 0F;
            txt_ImaxAtK2S2divI2Time9.MaxIntValue = 0;
            txt_ImaxAtK2S2divI2Time9.MaxNumberOfDesimals = 3;
            txt_ImaxAtK2S2divI2Time9.MaxValueSet = false;
            txt_ImaxAtK2S2divI2Time9.MinDoubleValue = 0D;
            txt_ImaxAtK2S2divI2Time9.MinFloatValue = 0F;
            txt_ImaxAtK2S2divI2Time9.MinIntValue = 0;
            txt_ImaxAtK2S2divI2Time9.MinValueSet = false;
            txt_ImaxAtK2S2divI2Time9.Multiplier = 1D;
            txt_ImaxAtK2S2divI2Time9.Name = "txt_ImaxAtK2S2divI2Time9";
            txt_ImaxAtK2S2divI2Time9.ReadOnly = true;
            txt_ImaxAtK2S2divI2Time9.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            txt_ImaxAtK2S2divI2Time9.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            txt_ImaxAtK2S2divI2Time9.Size = new System.Drawing.Size(73, 20);
            txt_ImaxAtK2S2divI2Time9.StringValue = "";
            txt_ImaxAtK2S2divI2Time9.TabIndex = 300;
            txt_ImaxAtK2S2divI2Time9.TabStop = false;
            txt_ImaxAtK2S2divI2Time9.Text = "0";
            txt_ImaxAtK2S2divI2Time9.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            // 
            // txt_ImaxAtK2S2divI2Time8
            // 
            txt_ImaxAtK2S2divI2Time8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            txt_ImaxAtK2S2divI2Time8.DoubleValue = 0D;
            txt_ImaxAtK2S2divI2Time8.FloatValue = 0F;
            txt_ImaxAtK2S2divI2Time8.ForeColor = System.Drawing.Color.Black;
        }

        #endregion
    }
}
