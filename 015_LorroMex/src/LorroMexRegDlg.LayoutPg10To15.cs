/*
 * Lays out tab pages 10, 11 and 15, setting read-only value fields, checkboxes and event handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;

using MelmeVik;

using FebGui.WinForms;


namespace LorroMex {
  public partial class LorroMexRegDlg : FebDokBaseForm {
    /// <summary>
    /// Numeric fields get limits here, e.g. thermal I1 and I2 accept 1 to 2.5 with two decimals.
    /// </summary>
    private void InitializeComponentPart8() {
      // 
      // txt9TrippEANnr_3p
      // 
      this.txt9TrippEANnr_3p.Name = "txt9TrippEANnr_3p";
      this.txt9TrippEANnr_3p.ReadOnly = true;
      this.txt9TrippEANnr_3p.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
      this.txt9TrippEANnr_3p.Size = new System.Drawing.Size(108, 20);
      this.txt9TrippEANnr_3p.StringValue = "";
      this.txt9TrippEANnr_3p.TabIndex = 8;
      this.txt9TrippEANnr_3p.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
      // 
      // lbl9_ArtEan_4p
      // 
      this.lbl9_ArtEan_4p.AutoSize = true;
      this.lbl9_ArtEan_4p.Location = new System.Drawing.Point(144, 118);
      this.lbl9_ArtEan_4p.Name = "lbl9_ArtEan_4p";
      this.lbl9_ArtEan_4p.Size = new System.Drawing.Size(19, 13);
      this.lbl9_ArtEan_4p.TabIndex = 93;
      this.lbl9_ArtEan_4p.Text = "4p";
      // 
      // txt9TrippArtnr_3pN
      // 
      this.txt9TrippArtnr_3pN.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txt9TrippArtnr_3pN.DoubleValue = 0;
      this.txt9TrippArtnr_3pN.FloatValue = ((float)(0));
      this.txt9TrippArtnr_3pN.ForeColor = System.Drawing.Color.Black;
      this.txt9TrippArtnr_3pN.IntegerValue = 0;
      this.txt9TrippArtnr_3pN.Location = new System.Drawing.Point(9, 167);
      this.txt9TrippArtnr_3pN.MaxDoubleValue = 0;
      this.txt9TrippArtnr_3pN.MaxFloatValue = ((float)(0));
      this.txt9TrippArtnr_3pN.MaxIntValue = 0;
      this.txt9TrippArtnr_3pN.MaxNumberOfDesimals = 0;
      this.txt9TrippArtnr_3pN.MaxValueSet = false;
      this.txt9TrippArtnr_3pN.MinDoubleValue = 0;
      this.txt9TrippArtnr_3pN.MinFloatValue = ((float)(0));
      this.txt9TrippArtnr_3pN.MinIntValue = 0;
      this.txt9TrippArtnr_3pN.MinValueSet = false;
      this.txt9TrippArtnr_3pN.Multiplier = 1D;
      this.txt9TrippArtnr_3pN.Name = "txt9TrippArtnr_3pN";
      this.txt9TrippArtnr_3pN.ReadOnly = true;
      this.txt9TrippArtnr_3pN.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
      this.txt9TrippArtnr_3pN.Size = new System.Drawing.Size(108, 20);
      this.txt9TrippArtnr_3pN.StringValue = "";
      this.txt9TrippArtnr_3pN.TabIndex = 5;
      this.txt9TrippArtnr_3pN.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
      // 
      // lbl9_ArtEan_3p
      // 
      this.lbl9_ArtEan_3p.AutoSize = true;
      this.lbl9_ArtEan_3p.Location = new System.Drawing.Point(144, 92);
      this.lbl9_ArtEan_3p.Name = "lbl9_ArtEan_3p";
      this.lbl9_ArtEan_3p.Size = new System.Drawing.Size(19, 13);
      this.lbl9_ArtEan_3p.TabIndex = 92;
      this.lbl9_ArtEan_3p.Text = "3p";
      // 
      // txt9TrippEANnr_4p
      // 
      this.txt9TrippEANnr_4p.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txt9TrippEANnr_4p.DoubleValue = 0;
      this.txt9TrippEANnr_4p.FloatValue = ((float)(0));
      this.txt9TrippEANnr_4p.ForeColor = System.Drawing.Color.Black;
      this.txt9TrippEANnr_4p.IntegerValue = 0;
      this.txt9TrippEANnr_4p.Location = new System.Drawing.Point(186, 115);
      this.txt9TrippEANnr_4p.MaxDoubleValue = 0;
      this.txt9TrippEANnr_4p.MaxFloatValue = ((float)(0));
      this.txt9TrippEANnr_4p.MaxIntValue = 0;
      this.txt9TrippEANnr_4p.MaxNumberOfDesimals = 0;
      this.txt9TrippEANnr_4p.MaxValueSet = false;
      this.txt9TrippEANnr_4p.MinDoubleValue = 0;
      this.txt9TrippEANnr_4p.MinFloatValue = ((float)(0));
      this.txt9TrippEANnr_4p.MinIntValue = 0;
      this.txt9TrippEANnr_4p.MinValueSet = false;
      this.txt9TrippEANnr_4p.Multiplier = 1D;
      this.txt9TrippEANnr_4p.Name = "txt9TrippEANnr_4p";
      this.txt9TrippEANnr_4p.ReadOnly = true;
      this.txt9TrippEANnr_4p.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
      this.txt9TrippEANnr_4p.Size = new System.Drawing.Size(108, 20);
      this.txt9TrippEANnr_4p.StringValue = "";
      this.txt9TrippEANnr_4p.TabIndex = 9;
      this.txt9TrippEANnr_4p.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
      // 
      // lbl9_ArtEan_2p
      // 
      this.lbl9_ArtEan_2p.AutoSize = true;
      this.lbl9_ArtEan_2p.Location = new System.Drawing.Point(144, 66);
      this.lbl9_ArtEan_2p.Name = "lbl9_ArtEan_2p";
      this.lbl9_ArtEan_2p.Size = new System.Drawing.Size(19, 13);
      this.lbl9_ArtEan_2p.TabIndex = 91;
      this.lbl9_ArtEan_2p.Text = "2p";
      // 
      // txt9TrippArtnr_1pN
      // 
      this.txt9TrippArtnr_1pN.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txt9TrippArtnr_1pN.DoubleValue = 0;
      this.txt9TrippArtnr_1pN.FloatValue = ((float)(0));
      this.txt9TrippArtnr_1pN.ForeColor = System.Drawing.Color.Black;
      this.txt9TrippArtnr_1pN.IntegerValue = 0;
      this.txt9TrippArtnr_1pN.Location = new System.Drawing.Point(9, 141);
      this.txt9TrippArtnr_1pN.MaxDoubleValue = 0;
      this.txt9TrippArtnr_1pN.MaxFloatValue = ((float)(0));
      this.txt9TrippArtnr_1pN.MaxIntValue = 0;
      this.txt9TrippArtnr_1pN.MaxNumberOfDesimals = 0;
      this.txt9TrippArtnr_1pN.MaxValueSet = false;
      this.txt9TrippArtnr_1pN.MinDoubleValue = 0;
      this.txt9TrippArtnr_1pN.MinFloatValue = ((float)(0));
      this.txt9TrippArtnr_1pN.MinIntValue = 0;
      this.txt9TrippArtnr_1pN.MinValueSet = false;
      this.txt9TrippArtnr_1pN.Multiplier = 1D;
      this.txt9TrippArtnr_1pN.Name = "txt9TrippArtnr_1pN";
      this.txt9TrippArtnr_1pN.ReadOnly = true;
      this.txt9TrippArtnr_1pN.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
      this.txt9TrippArtnr_1pN.Size = new System.Drawing.Size(108, 20);
      this.txt9TrippArtnr_1pN.StringValue = "";
      this.txt9TrippArtnr_1pN.TabIndex = 4;
      this.txt9TrippArtnr_1pN.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
      // 
      // lbl9_ArtEan_1p
      // 
      this.lbl9_ArtEan_1p.AutoSize = true;
      this.lbl9_ArtEan_1p.Location = new System.Drawing.Point(144, 40);
      this.lbl9_ArtEan_1p.Name = "lbl9_ArtEan_1p";
      this.lbl9_ArtEan_1p.Size = new System.Drawing.Size(19, 13);
      this.lbl9_ArtEan_1p.TabIndex = 90;
      this.lbl9_ArtEan_1p.Text = "1p";
      // 
      // txt9TrippEANnr_1pN
      // 
      this.txt9TrippEANnr_1pN.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txt9TrippEANnr_1pN.DoubleValue = 0;
      this.txt9TrippEANnr_1pN.FloatValue = ((float)(0));
      this.txt9TrippEANnr_1pN.ForeColor = System.Drawing.Color.Black;
      this.txt9TrippEANnr_1pN.IntegerValue = 0;
      this.txt9TrippEANnr_1pN.Location = new System.Drawing.Point(186, 141);
      this.txt9TrippEANnr_1pN.MaxDoubleValue = 0;
      this.txt9TrippEANnr_1pN.MaxFloatValue = ((float)(0));
      this.txt9TrippEANnr_1pN.MaxIntValue = 0;
      this.txt9TrippEANnr_1pN.MaxNumberOfDesimals = 0;
      this.txt9TrippEANnr_1pN.MaxValueSet = false;
      this.txt9TrippEANnr_1pN.MinDoubleValue = 0;
      this.txt9TrippEANnr_1pN.MinFloatValue = ((float)(0));
      this.txt9TrippEANnr_1pN.MinIntValue = 0;
      this.txt9TrippEANnr_1pN.MinValueSet = false;
      this.txt9TrippEANnr_1pN.Multiplier = 1D;
      this.txt9TrippEANnr_1pN.Name = "txt9TrippEANnr_1pN";
      this.txt9TrippEANnr_1pN.ReadOnly = true;
      this.txt9TrippEANnr_1pN.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
      this.txt9TrippEANnr_1pN.Size = new System.Drawing.Size(108, 20);
      this.txt9TrippEANnr_1pN.StringValue = "";
      this.txt9TrippEANnr_1pN.TabIndex = 10;
      this.txt9TrippEANnr_1pN.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
      // 
      // txt9TrippArtnr_4p
      // 
      this.txt9TrippArtnr_4p.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txt9TrippArtnr_4p.DoubleValue = 0;
      this.txt9TrippArtnr_4p.FloatValue = ((float)(0));
      this.txt9TrippArtnr_4p.ForeColor = System.Drawing.Color.Black;
      this.txt9TrippArtnr_4p.IntegerValue = 0;
      this.txt9TrippArtnr_4p.Location = new System.Drawing.Point(9, 115);
      this.txt9TrippArtnr_4p.MaxDoubleValue = 0;
      this.txt9TrippArtnr_4p.MaxFloatValue = ((float)(0));
      this.txt9TrippArtnr_4p.MaxIntValue = 0;
      this.txt9TrippArtnr_4p.MaxNumberOfDesimals = 0;
      this.txt9TrippArtnr_4p.MaxValueSet = false;
      this.txt9TrippArtnr_4p.MinDoubleValue = 0;
      this.txt9TrippArtnr_4p.MinFloatValue = ((float)(0));
      this.txt9TrippArtnr_4p.MinIntValue = 0;
      this.txt9TrippArtnr_4p.MinValueSet = false;
      this.txt9TrippArtnr_4p.Multiplier = 1D;
      this.txt9TrippArtnr_4p.Name = "txt9TrippArtnr_4p";
      this.txt9TrippArtnr_4p.ReadOnly = true;
      this.txt9TrippArtnr_4p.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
      this.txt9TrippArtnr_4p.Size = new System.Drawing.Size(108, 20);
      this.txt9TrippArtnr_4p.StringValue = "";
      this.txt9TrippArtnr_4p.TabIndex = 3;
      this.txt9TrippArtnr_4p.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
      // 
      // txt9TrippArtnr_1p
      // 
      this.txt9TrippArtnr_1p.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txt9TrippArtnr_1p.DoubleValue = 0;
      this.txt9TrippArtnr_1p.FloatValue = ((float)(0));
      this.txt9TrippArtnr_1p.ForeColor = System.Drawing.Color.Black;
      this.txt9TrippArtnr_1p.IntegerValue = 0;
      this.txt9TrippArtnr_1p.Location = new System.Drawing.Point(9, 37);
      this.txt9TrippArtnr_1p.MaxDoubleValue = 0;
      this.txt9TrippArtnr_1p.MaxFloatValue = ((float)(0));
      this.txt9TrippArtnr_1p.MaxIntValue = 0;
      this.txt9TrippArtnr_1p.MaxNumberOfDesimals = 0;
      this.txt9TrippArtnr_1p.MaxValueSet = false;
      this.txt9TrippArtnr_1p.MinDoubleValue = 0;
      this.txt9TrippArtnr_1p.MinFloatValue = ((float)(0));
      this.txt9TrippArtnr_1p.MinIntValue = 0;
      this.txt9TrippArtnr_1p.MinValueSet = false;
      this.txt9TrippArtnr_1p.Multiplier = 1D;
      this.txt9TrippArtnr_1p.Name = "txt9TrippArtnr_1p";
      this.txt9TrippArtnr_1p.ReadOnly = true;
      this.txt9TrippArtnr_1p.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
      this.txt9TrippArtnr_1p.Size = new System.Drawing.Size(108, 20);
      this.txt9TrippArtnr_1p.StringValue = "";
      this.txt9TrippArtnr_1p.TabIndex = 0;
      this.txt9TrippArtnr_1p.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
      // 
      // txt9TrippEANnr_3pN
      // 
      this.txt9TrippEANnr_3pN.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txt9TrippEANnr_3pN.DoubleValue = 0;
      this.txt9TrippEANnr_3pN.FloatValue = ((float)(0));
      this.txt9TrippEANnr_3pN.ForeColor = System.Drawing.Color.Black;
      this.txt9TrippEANnr_3pN.IntegerValue = 0;
      this.txt9TrippEANnr_3pN.Location = new System.Drawing.Point(186, 167);
      this.txt9TrippEANnr_3pN.MaxDoubleValue = 0;
      this.txt9TrippEANnr_3pN.MaxFloatValue = ((float)(0));
      this.txt9TrippEANnr_3pN.MaxIntValue = 0;
      this.txt9TrippEANnr_3pN.MaxNumberOfDesimals = 0;
      this.txt9TrippEANnr_3pN.MaxValueSet = false;
      this.txt9TrippEANnr_3pN.MinDoubleValue = 0;
      this.txt9TrippEANnr_3pN.MinFloatValue = ((float)(0));
      this.txt9TrippEANnr_3pN.MinIntValue = 0;
      this.txt9TrippEANnr_3pN.MinValueSet = false;
      this.txt9TrippEANnr_3pN.Multiplier = 1D;
      this.txt9TrippEANnr_3pN.Name = "txt9TrippEANnr_3pN";
      this.txt9TrippEANnr_3pN.ReadOnly = true;
      this.txt9TrippEANnr_3pN.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
      this.txt9TrippEANnr_3pN.Size = new System.Drawing.Size(108, 20);
      this.txt9TrippEANnr_3pN.StringValue = "";
      this.txt9TrippEANnr_3pN.TabIndex = 11;
      this.txt9TrippEANnr_3pN.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
      // 
      // txt9TrippArtnr_2p
      // 
      this.txt9TrippArtnr_2p.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txt9TrippArtnr_2p.DoubleValue = 0;
      this.txt9TrippArtnr_2p.FloatValue = ((float)(0));
      this.txt9TrippArtnr_2p.ForeColor = System.Drawing.Color.Black;
      this.txt9TrippArtnr_2p.IntegerValue = 0;
      this.txt9TrippArtnr_2p.Location = new System.Drawing.Point(9, 63);
      this.txt9TrippArtnr_2p.MaxDoubleValue = 0;
      this.txt9TrippArtnr_2p.MaxFloatValue = ((float)(0));
      this.txt9TrippArtnr_2p.MaxIntValue = 0;
      this.txt9TrippArtnr_2p.MaxNumberOfDesimals = 0;
      this.txt9TrippArtnr_2p.MaxValueSet = false;
      this.txt9TrippArtnr_2p.MinDoubleValue = 0;
      this.txt9TrippArtnr_2p.MinFloatValue = ((float)(0));
      this.txt9TrippArtnr_2p.MinIntValue = 0;
      this.txt9TrippArtnr_2p.MinValueSet = false;
      this.txt9TrippArtnr_2p.Multiplier = 1D;
      this.txt9TrippArtnr_2p.Name = "txt9TrippArtnr_2p";
      this.txt9TrippArtnr_2p.ReadOnly = true;
      this.txt9TrippArtnr_2p.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
      this.txt9TrippArtnr_2p.Size = new System.Drawing.Size(108, 20);
      this.txt9TrippArtnr_2p.StringValue = "";
      this.txt9TrippArtnr_2p.TabIndex = 1;
      this.txt9TrippArtnr_2p.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
      // 
      // txt9TrippArtnr_3p
      // 
      this.txt9TrippArtnr_3p.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txt9TrippArtnr_3p.DoubleValue = 0;
      this.txt9TrippArtnr_3p.FloatValue = ((float)(0));
      this.txt9TrippArtnr_3p.ForeColor = System.Drawing.Color.Black;
      this.txt9TrippArtnr_3p.IntegerValue = 0;
      this.txt9TrippArtnr_3p.Location = new System.Drawing.Point(9, 89);
      this.txt9TrippArtnr_3p.MaxDoubleValue = 0;
      this.txt9TrippArtnr_3p.MaxFloatValue = ((float)(0));
      this.txt9TrippArtnr_3p.MaxIntValue = 0;
      this.txt9TrippArtnr_3p.MaxNumberOfDesimals = 0;
      this.txt9TrippArtnr_3p.MaxValueSet = false;
      this.txt9TrippArtnr_3p.MinDoubleValue = 0;
      this.txt9TrippArtnr_3p.MinFloatValue = ((float)(0));
      this.txt9TrippArtnr_3p.MinIntValue = 0;
      this.txt9TrippArtnr_3p.MinValueSet = false;
      this.txt9TrippArtnr_3p.Multiplier = 1D;
      this.txt9TrippArtnr_3p.Name = "txt9TrippArtnr_3p";
      this.txt9TrippArtnr_3p.ReadOnly = true;
      this.txt9TrippArtnr_3p.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
      this.txt9TrippArtnr_3p.Size = new System.Drawing.Size(108, 20);
      this.txt9TrippArtnr_3p.StringValue = "";
      this.txt9TrippArtnr_3p.TabIndex = 2;
      this.txt9TrippArtnr_3p.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
      // 
      // tabPage10
      // 
      this.tabPage10.BackColor = System.Drawing.SystemColors.Window;
      this.tabPage10.Controls.Add(this.grpPg10_InstantaneousTripping);
      this.tabPage10.Controls.Add(this.grpPg10_ThermalTripping);
      this.tabPage10.Controls.Add(this.lblHead_pg10);
      this.tabPage10.Controls.Add(this.grpPg10_RcdIn);
      this.tabPage10.Controls.Add(this.txtPg10_CorrectionFactor);
      this.tabPage10.Controls.Add(this.lblPg10_CorrectionFactor_Unit);
      this.tabPage10.Controls.Add(this.lblPg10_CorrectionFactor);
      this.tabPage10.Controls.Add(this.txtPg10_Temp);
      this.tabPage10.Controls.Add(this.lblPg10_Temp_Unit);
      this.tabPage10.Controls.Add(this.lblPg10_Temp);
      this.tabPage10.Location = new System.Drawing.Point(4, 4);
      this.tabPage10.Name = "tabPage10";
      this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
      this.tabPage10.Size = new System.Drawing.Size(825, 664);
      this.tabPage10.TabIndex = 9;
      this.tabPage10.Text = "Pg10";
      // 
      // grpPg10_InstantaneousTripping
      // 
      this.grpPg10_InstantaneousTripping.Controls.Add(this.chkPg10_AdjustedToThermal);
      this.grpPg10_InstantaneousTripping.Controls.Add(this.chkPg10_InstantaneousTripping);
      this.grpPg10_InstantaneousTripping.Controls.Add(this.Pg10_TrippingUnitAdjustmentInstantaneous);
      this.grpPg10_InstantaneousTripping.Controls.Add(this.txtPg10_Instantaneous_I5);
      this.grpPg10_InstantaneousTripping.Controls.Add(this.lblPg10_Instantaneous_I5);
      this.grpPg10_InstantaneousTripping.Controls.Add(this.txtPg10_Instantaneous_I4);
      this.grpPg10_InstantaneousTripping.Controls.Add(this.lblPg10_Instantaneous_I4);
      this.grpPg10_InstantaneousTripping.Controls.Add(this.txtPg10_Instantaneous_T5);
      this.grpPg10_InstantaneousTripping.Controls.Add(this.lblPg10_Instantaneous_T5);
      this.grpPg10_InstantaneousTripping.Location = new System.Drawing.Point(32, 288);
      this.grpPg10_InstantaneousTripping.Name = "grpPg10_InstantaneousTripping";
      this.grpPg10_InstantaneousTripping.Size = new System.Drawing.Size(757, 201);
      this.grpPg10_InstantaneousTripping.TabIndex = 140;
      this.grpPg10_InstantaneousTripping.TabStop = false;
      this.grpPg10_InstantaneousTripping.Text = "Instantaneous tripping";
      this.grpPg10_InstantaneousTripping.UseCompatibleTextRendering = true;
      // 
      // chkPg10_AdjustedToThermal
      // 
      this.chkPg10_AdjustedToThermal.AutoSize = true;
      this.chkPg10_AdjustedToThermal.Location = new System.Drawing.Point(25, 46);
      this.chkPg10_AdjustedToThermal.Name = "chkPg10_AdjustedToThermal";
      this.chkPg10_AdjustedToThermal.Size = new System.Drawing.Size(198, 17);
      this.chkPg10_AdjustedToThermal.TabIndex = 140;
      this.chkPg10_AdjustedToThermal.Text = "Adjusted in relation to thermal setting";
      this.chkPg10_AdjustedToThermal.UseVisualStyleBackColor = true;
      this.chkPg10_AdjustedToThermal.Click += new System.EventHandler(this.chkPg10_AdjustedToThermal_Click);
      // 
      // chkPg10_InstantaneousTripping
      // 
      this.chkPg10_InstantaneousTripping.AutoSize = true;
      this.chkPg10_InstantaneousTripping.Location = new System.Drawing.Point(25, 23);
      this.chkPg10_InstantaneousTripping.Name = "chkPg10_InstantaneousTripping";
      this.chkPg10_InstantaneousTripping.Size = new System.Drawing.Size(67, 17);
      this.chkPg10_InstantaneousTripping.TabIndex = 139;
      this.chkPg10_InstantaneousTripping.Text = "Included";
      this.chkPg10_InstantaneousTripping.UseVisualStyleBackColor = true;
      this.chkPg10_InstantaneousTripping.Click += new System.EventHandler(this.chkPg10_InstantaneousTripping_Click);
      // 
      // Pg10_TrippingUnitAdjustmentInstantaneous
      // 
      this.Pg10_TrippingUnitAdjustmentInstantaneous.Active = false;
      this.Pg10_TrippingUnitAdjustmentInstantaneous.DefaultDesignation = null;
      this.Pg10_TrippingUnitAdjustmentInstantaneous.DefinedAtValue = false;
      this.Pg10_TrippingUnitAdjustmentInstantaneous.EditModus = false;
      this.Pg10_TrippingUnitAdjustmentInstantaneous.Location = new System.Drawing.Point(264, 19);
      this.Pg10_TrippingUnitAdjustmentInstantaneous.Margin = new System.Windows.Forms.Padding(4);
      this.Pg10_TrippingUnitAdjustmentInstantaneous.MaxLimitValue = 10F;
      this.Pg10_TrippingUnitAdjustmentInstantaneous.MaxValueLimit = false;
      this.Pg10_TrippingUnitAdjustmentInstantaneous.Name = "Pg10_TrippingUnitAdjustmentInstantaneous";
      this.Pg10_TrippingUnitAdjustmentInstantaneous.Size = new System.Drawing.Size(463, 171);
      this.Pg10_TrippingUnitAdjustmentInstantaneous.TabIndex = 138;
      this.Pg10_TrippingUnitAdjustmentInstantaneous.TUA = null;
      this.Pg10_TrippingUnitAdjustmentInstantaneous.Leave += new System.EventHandler(this.Pg10_TrippingUnitAdjustmentInstantaneous_Leave);
      // 
      // txtPg10_Instantaneous_I5
      // 
      this.txtPg10_Instantaneous_I5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txtPg10_Instantaneous_I5.DoubleValue = 0;
      this.txtPg10_Instantaneous_I5.FloatValue = ((float)(0));
      this.txtPg10_Instantaneous_I5.ForeColor = System.Drawing.Color.Black;
      this.txtPg10_Instantaneous_I5.IntegerValue = 0;
      this.txtPg10_Instantaneous_I5.Location = new System.Drawing.Point(119, 83);
      this.txtPg10_Instantaneous_I5.MaxDoubleValue = 0;
      this.txtPg10_Instantaneous_I5.MaxFloatValue = ((float)(250));
      this.txtPg10_Instantaneous_I5.MaxIntValue = 0;
      this.txtPg10_Instantaneous_I5.MaxNumberOfDesimals = 2;
      this.txtPg10_Instantaneous_I5.MaxValueSet = true;
      this.txtPg10_Instantaneous_I5.MinDoubleValue = 0;
      this.txtPg10_Instantaneous_I5.MinFloatValue = ((float)(2.5));
      this.txtPg10_Instantaneous_I5.MinIntValue = 0;
      this.txtPg10_Instantaneous_I5.MinValueSet = true;
      this.txtPg10_Instantaneous_I5.Multiplier = 1D;
      this.txtPg10_Instantaneous_I5.Name = "txtPg10_Instantaneous_I5";
      this.txtPg10_Instantaneous_I5.ReadOnly = true;
      this.txtPg10_Instantaneous_I5.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
      this.txtPg10_Instantaneous_I5.Size = new System.Drawing.Size(81, 20);
      this.txtPg10_Instantaneous_I5.StringValue = "";
      this.txtPg10_Instantaneous_I5.TabIndex = 4;
      this.txtPg10_Instantaneous_I5.Text = "0,";
      this.txtPg10_Instantaneous_I5.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
      this.txtPg10_Instantaneous_I5.Enter += new System.EventHandler(this.txtPg10_Instantaneous_I5_Enter);
      this.txtPg10_Instantaneous_I5.Validated += new System.EventHandler(this.txtPg10_Instantaneous_I5_Validated);
      // 
      // lblPg10_Instantaneous_I5
      // 
      this.lblPg10_Instantaneous_I5.AutoSize = true;
      this.lblPg10_Instantaneous_I5.Location = new System.Drawing.Point(41, 86);
      this.lblPg10_Instantaneous_I5.Name = "lblPg10_Instantaneous_I5";
      this.lblPg10_Instantaneous_I5.Size = new System.Drawing.Size(42, 13);
      this.lblPg10_Instantaneous_I5.TabIndex = 117;
      this.lblPg10_Instantaneous_I5.Text = "I5 [x In]";
      // 
      // txtPg10_Instantaneous_I4
      // 
      this.txtPg10_Instantaneous_I4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txtPg10_Instantaneous_I4.DoubleValue = 0;
      this.txtPg10_Instantaneous_I4.FloatValue = ((float)(0));
      this.txtPg10_Instantaneous_I4.ForeColor = System.Drawing.Color.Black;
      this.txtPg10_Instantaneous_I4.IntegerValue = 0;
      this.txtPg10_Instantaneous_I4.Location = new System.Drawing.Point(119, 118);
      this.txtPg10_Instantaneous_I4.MaxDoubleValue = 0;
      this.txtPg10_Instantaneous_I4.MaxFloatValue = ((float)(100));
      this.txtPg10_Instantaneous_I4.MaxIntValue = 0;
      this.txtPg10_Instantaneous_I4.MaxNumberOfDesimals = 2;
      this.txtPg10_Instantaneous_I4.MaxValueSet = true;
      this.txtPg10_Instantaneous_I4.MinDoubleValue = 0;
      this.txtPg10_Instantaneous_I4.MinFloatValue = ((float)(2.5));
      this.txtPg10_Instantaneous_I4.MinIntValue = 0;
      this.txtPg10_Instantaneous_I4.MinValueSet = true;
      this.txtPg10_Instantaneous_I4.Multiplier = 1D;
      this.txtPg10_Instantaneous_I4.Name = "txtPg10_Instantaneous_I4";
      this.txtPg10_Instantaneous_I4.ReadOnly = true;
      this.txtPg10_Instantaneous_I4.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
      this.txtPg10_Instantaneous_I4.Size = new System.Drawing.Size(81, 20);
      this.txtPg10_Instantaneous_I4.StringValue = "";
      this.txtPg10_Instantaneous_I4.TabIndex = 5;
      this.txtPg10_Instantaneous_I4.Text = "0,";
      this.txtPg10_Instantaneous_I4.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
      this.txtPg10_Instantaneous_I4.Enter += new System.EventHandler(this.txtPg10_Instantaneous_I4_Enter);
      this.txtPg10_Instantaneous_I4.Validated += new System.EventHandler(this.txtPg10_Instantaneous_I4_Validated);
      // 
      // lblPg10_Instantaneous_I4
      // 
      this.lblPg10_Instantaneous_I4.AutoSize = true;
      this.lblPg10_Instantaneous_I4.Location = new System.Drawing.Point(41, 121);
      this.lblPg10_Instantaneous_I4.Name = "lblPg10_Instantaneous_I4";
      this.lblPg10_Instantaneous_I4.Size = new System.Drawing.Size(42, 13);
      this.lblPg10_Instantaneous_I4.TabIndex = 119;
      this.lblPg10_Instantaneous_I4.Text = "I4 [x In]";
      // 
      // txtPg10_Instantaneous_T5
      // 
      this.txtPg10_Instantaneous_T5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txtPg10_Instantaneous_T5.DoubleValue = 0;
      this.txtPg10_Instantaneous_T5.FloatValue = ((float)(0));
      this.txtPg10_Instantaneous_T5.ForeColor = System.Drawing.Color.Black;
      this.txtPg10_Instantaneous_T5.IntegerValue = 0;
      this.txtPg10_Instantaneous_T5.Location = new System.Drawing.Point(119, 152);
      this.txtPg10_Instantaneous_T5.MaxDoubleValue = 0;
      this.txtPg10_Instantaneous_T5.MaxFloatValue = ((float)(1));
      this.txtPg10_Instantaneous_T5.MaxIntValue = 0;
      this.txtPg10_Instantaneous_T5.MaxNumberOfDesimals = 3;
      this.txtPg10_Instantaneous_T5.MaxValueSet = true;
      this.txtPg10_Instantaneous_T5.MinDoubleValue = 0;
      this.txtPg10_Instantaneous_T5.MinFloatValue = ((float)(0.001));
      this.txtPg10_Instantaneous_T5.MinIntValue = 0;
      this.txtPg10_Instantaneous_T5.MinValueSet = true;
      this.txtPg10_Instantaneous_T5.Multiplier = 1D;
      this.txtPg10_Instantaneous_T5.Name = "txtPg10_Instantaneous_T5";
      this.txtPg10_Instantaneous_T5.ReadOnly = true;
      this.txtPg10_Instantaneous_T5.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
      this.txtPg10_Instantaneous_T5.Size = new System.Drawing.Size(81, 20);
      this.txtPg10_Instantaneous_T5.StringValue = "";
      this.txtPg10_Instantaneous_T5.TabIndex = 6;
      this.txtPg10_Instantaneous_T5.Text = "0,";
      this.txtPg10_Instantaneous_T5.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
      this.txtPg10_Instantaneous_T5.Enter += new System.EventHandler(this.txtPg10_Instantaneous_T5_Enter);
      this.txtPg10_Instantaneous_T5.Validated += new System.EventHandler(this.txtPg10_Instantaneous_T5_Validated);
      // 
      // lblPg10_Instantaneous_T5
      // 
      this.lblPg10_Instantaneous_T5.AutoSize = true;
      this.lblPg10_Instantaneous_T5.Location = new System.Drawing.Point(41, 155);
      this.lblPg10_Instantaneous_T5.Name = "lblPg10_Instantaneous_T5";
      this.lblPg10_Instantaneous_T5.Size = new System.Drawing.Size(45, 13);
      this.lblPg10_Instantaneous_T5.TabIndex = 121;
      this.lblPg10_Instantaneous_T5.Text = "t5, t4 [s]";
      // 
      // grpPg10_ThermalTripping
      // 
      this.grpPg10_ThermalTripping.Controls.Add(this.chkPg10_ThermalTripping);
      this.grpPg10_ThermalTripping.Controls.Add(this.lblPg10_Thermal_I2);
      this.grpPg10_ThermalTripping.Controls.Add(this.txtPg10_Thermal_I2);
      this.grpPg10_ThermalTripping.Controls.Add(this.Pg10_TrippingUnitAdjustmentThermal);
      this.grpPg10_ThermalTripping.Controls.Add(this.txtPg10_Thermal_I1);
      this.grpPg10_ThermalTripping.Controls.Add(this.lblPg10_Thermal_I1);
      this.grpPg10_ThermalTripping.Controls.Add(this.txtPg10_Thermal_T2);
      this.grpPg10_ThermalTripping.Controls.Add(this.lblPg10_Thermal_T2);
      this.grpPg10_ThermalTripping.Location = new System.Drawing.Point(32, 69);
      this.grpPg10_ThermalTripping.Name = "grpPg10_ThermalTripping";
      this.grpPg10_ThermalTripping.Size = new System.Drawing.Size(757, 201);
      this.grpPg10_ThermalTripping.TabIndex = 139;
      this.grpPg10_ThermalTripping.TabStop = false;
      this.grpPg10_ThermalTripping.Text = "Thermal tripping";
      // 
      // chkPg10_ThermalTripping
      // 
      this.chkPg10_ThermalTripping.AutoSize = true;
      this.chkPg10_ThermalTripping.Location = new System.Drawing.Point(25, 20);
      this.chkPg10_ThermalTripping.Name = "chkPg10_ThermalTripping";
      this.chkPg10_ThermalTripping.Size = new System.Drawing.Size(67, 17);
      this.chkPg10_ThermalTripping.TabIndex = 138;
      this.chkPg10_ThermalTripping.Text = "Included";
      this.chkPg10_ThermalTripping.UseVisualStyleBackColor = true;
      this.chkPg10_ThermalTripping.Click += new System.EventHandler(this.chkPg10_ThermalTripping_Click);
      // 
      // lblPg10_Thermal_I2
      // 
      this.lblPg10_Thermal_I2.AutoSize = true;
      this.lblPg10_Thermal_I2.Location = new System.Drawing.Point(32, 62);
      this.lblPg10_Thermal_I2.Name = "lblPg10_Thermal_I2";
      this.lblPg10_Thermal_I2.Size = new System.Drawing.Size(42, 13);
      this.lblPg10_Thermal_I2.TabIndex = 101;
      this.lblPg10_Thermal_I2.Text = "I2 [x In]";
      // 
      // txtPg10_Thermal_I2
      // 
      this.txtPg10_Thermal_I2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txtPg10_Thermal_I2.DoubleValue = 0;
      this.txtPg10_Thermal_I2.FloatValue = ((float)(0));
      this.txtPg10_Thermal_I2.ForeColor = System.Drawing.Color.Black;
      this.txtPg10_Thermal_I2.IntegerValue = 0;
      this.txtPg10_Thermal_I2.Location = new System.Drawing.Point(110, 59);
      this.txtPg10_Thermal_I2.MaxDoubleValue = 0;
      this.txtPg10_Thermal_I2.MaxFloatValue = ((float)(2.5));
      this.txtPg10_Thermal_I2.MaxIntValue = 0;
      this.txtPg10_Thermal_I2.MaxNumberOfDesimals = 2;
      this.txtPg10_Thermal_I2.MaxValueSet = true;
      this.txtPg10_Thermal_I2.MinDoubleValue = 0;
      this.txtPg10_Thermal_I2.MinFloatValue = ((float)(1));
      this.txtPg10_Thermal_I2.MinIntValue = 0;
      this.txtPg10_Thermal_I2.MinValueSet = true;
      this.txtPg10_Thermal_I2.Multiplier = 1D;
      this.txtPg10_Thermal_I2.Name = "txtPg10_Thermal_I2";
      this.txtPg10_Thermal_I2.ReadOnly = true;
      this.txtPg10_Thermal_I2.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
      this.txtPg10_Thermal_I2.Size = new System.Drawing.Size(81, 20);
      this.txtPg10_Thermal_I2.StringValue = "";
      this.txtPg10_Thermal_I2.TabIndex = 0;
      this.txtPg10_Thermal_I2.Text = "0,";
      this.txtPg10_Thermal_I2.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
      this.txtPg10_Thermal_I2.Enter += new System.EventHandler(this.txtPg10_Thermal_I2_Enter);
      this.txtPg10_Thermal_I2.Validated += new System.EventHandler(this.txtPg10_Thermal_I2_Validated);
      // 
      // Pg10_TrippingUnitAdjustmentThermal
      // 
      this.Pg10_TrippingUnitAdjustmentThermal.Active = false;
      this.Pg10_TrippingUnitAdjustmentThermal.DefaultDesignation = null;
      this.Pg10_TrippingUnitAdjustmentThermal.DefinedAtValue = false;
      this.Pg10_TrippingUnitAdjustmentThermal.EditModus = false;
      this.Pg10_TrippingUnitAdjustmentThermal.Location = new System.Drawing.Point(263, 19);
      this.Pg10_TrippingUnitAdjustmentThermal.Margin = new System.Windows.Forms.Padding(4);
      this.Pg10_TrippingUnitAdjustmentThermal.MaxLimitValue = 10F;
      this.Pg10_TrippingUnitAdjustmentThermal.MaxValueLimit = false;
      this.Pg10_TrippingUnitAdjustmentThermal.Name = "Pg10_TrippingUnitAdjustmentThermal";
      this.Pg10_TrippingUnitAdjustmentThermal.Size = new System.Drawing.Size(463, 171);
      this.Pg10_TrippingUnitAdjustmentThermal.TabIndex = 137;
      this.Pg10_TrippingUnitAdjustmentThermal.TUA = null;
      this.Pg10_TrippingUnitAdjustmentThermal.Leave += new System.EventHandler(this.Pg10_TrippingUnitAdjustmentThermal_Leave);
      // 
      // txtPg10_Thermal_I1
      // 
      this.txtPg10_Thermal_I1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txtPg10_Thermal_I1.DoubleValue = 0;
      this.txtPg10_Thermal_I1.FloatValue = ((float)(0));
      this.txtPg10_Thermal_I1.ForeColor = System.Drawing.Color.Black;
      this.txtPg10_Thermal_I1.IntegerValue = 0;
      this.txtPg10_Thermal_I1.Location = new System.Drawing.Point(110, 94);
      this.txtPg10_Thermal_I1.MaxDoubleValue = 0;
      this.txtPg10_Thermal_I1.MaxFloatValue = ((float)(2.5));
      this.txtPg10_Thermal_I1.MaxIntValue = 0;
      this.txtPg10_Thermal_I1.MaxNumberOfDesimals = 2;
      this.txtPg10_Thermal_I1.MaxValueSet = true;
      this.txtPg10_Thermal_I1.MinDoubleValue = 0;
      this.txtPg10_Thermal_I1.MinFloatValue = ((float)(1));
      this.txtPg10_Thermal_I1.MinIntValue = 0;
      this.txtPg10_Thermal_I1.MinValueSet = true;
      this.txtPg10_Thermal_I1.Multiplier = 1D;
      this.txtPg10_Thermal_I1.Name = "txtPg10_Thermal_I1";
      this.txtPg10_Thermal_I1.ReadOnly = true;
      this.txtPg10_Thermal_I1.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
      this.txtPg10_Thermal_I1.Size = new System.Drawing.Size(81, 20);
      this.txtPg10_Thermal_I1.StringValue = "";
      this.txtPg10_Thermal_I1.TabIndex = 1;
      this.txtPg10_Thermal_I1.Text = "0,";
      this.txtPg10_Thermal_I1.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
      this.txtPg10_Thermal_I1.Enter += new System.EventHandler(this.txtPg10_Thermal_I1_Enter);
      this.txtPg10_Thermal_I1.Validated += new System.EventHandler(this.txtPg10_Thermal_I1_Validated);
      // 
      // lblPg10_Thermal_I1
      // 
      this.lblPg10_Thermal_I1.AutoSize = true;
      this.lblPg10_Thermal_I1.Location = new System.Drawing.Point(32, 97);
      this.lblPg10_Thermal_I1.Name = "lblPg10_Thermal_I1";
      this.lblPg10_Thermal_I1.Size = new System.Drawing.Size(42, 13);
      this.lblPg10_Thermal_I1.TabIndex = 103;
      this.lblPg10_Thermal_I1.Text = "I1 [x In]";
      // 
      // txtPg10_Thermal_T2
      // 
      this.txtPg10_Thermal_T2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txtPg10_Thermal_T2.DoubleValue = 0;
      this.txtPg10_Thermal_T2.FloatValue = ((float)(0));
      this.txtPg10_Thermal_T2.ForeColor = System.Drawing.Color.Black;
      this.txtPg10_Thermal_T2.IntegerValue = 0;
      this.txtPg10_Thermal_T2.Location = new System.Drawing.Point(110, 128);
      this.txtPg10_Thermal_T2.MaxDoubleValue = 0;
      this.txtPg10_Thermal_T2.MaxFloatValue = ((float)(15000));
      this.txtPg10_Thermal_T2.MaxIntValue = 0;
      this.txtPg10_Thermal_T2.MaxNumberOfDesimals = 3;
      this.txtPg10_Thermal_T2.MaxValueSet = true;
      this.txtPg10_Thermal_T2.MinDoubleValue = 0;
      this.txtPg10_Thermal_T2.MinFloatValue = ((float)(1000));
      this.txtPg10_Thermal_T2.MinIntValue = 0;
      this.txtPg10_Thermal_T2.MinValueSet = true;
      this.txtPg10_Thermal_T2.Multiplier = 1D;
      this.txtPg10_Thermal_T2.Name = "txtPg10_Thermal_T2";
      this.txtPg10_Thermal_T2.ReadOnly = true;
      this.txtPg10_Thermal_T2.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
      this.txtPg10_Thermal_T2.Size = new System.Drawing.Size(81, 20);
      this.txtPg10_Thermal_T2.StringValue = "";
      this.txtPg10_Thermal_T2.TabIndex = 2;
      this.txtPg10_Thermal_T2.Text = "0,";
      this.txtPg10_Thermal_T2.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
      this.txtPg10_Thermal_T2.Enter += new System.EventHandler(this.txtPg10_Thermal_T2_Enter);
      this.txtPg10_Thermal_T2.Validated += new System.EventHandler(this.txtPg10_Thermal_T2_Validated);
      // 
      // lblPg10_Thermal_T2
      // 
      this.lblPg10_Thermal_T2.AutoSize = true;
      this.lblPg10_Thermal_T2.Location = new System.Drawing.Point(32, 131);
      this.lblPg10_Thermal_T2.Name = "lblPg10_Thermal_T2";
      this.lblPg10_Thermal_T2.Size = new System.Drawing.Size(45, 13);
      this.lblPg10_Thermal_T2.TabIndex = 105;
      this.lblPg10_Thermal_T2.Text = "t2, t1 [s]";
      // 
      // lblHead_pg10
      // 
      this.lblHead_pg10.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblHead_pg10.Location = new System.Drawing.Point(3, 21);
      this.lblHead_pg10.Name = "lblHead_pg10";
      this.lblHead_pg10.Size = new System.Drawing.Size(756, 24);
      this.lblHead_pg10.TabIndex = 136;
      this.lblHead_pg10.Text = "Data";
      // 
      // grpPg10_RcdIn
      // 
      this.grpPg10_RcdIn.Controls.Add(this.chkPg10_Rcd_1A);
      this.grpPg10_RcdIn.Controls.Add(this.chkPg10_Rcd_500mA);
      this.grpPg10_RcdIn.Controls.Add(this.chkPg10_Rcd_300mA);
      this.grpPg10_RcdIn.Controls.Add(this.chkPg10_Rcd_100mA);
      this.grpPg10_RcdIn.Controls.Add(this.chkPg10_Rcd_30mA);
      this.grpPg10_RcdIn.Controls.Add(this.chkPg10_Rcd_10mA);
      this.grpPg10_RcdIn.Location = new System.Drawing.Point(419, 512);
      this.grpPg10_RcdIn.Name = "grpPg10_RcdIn";
      this.grpPg10_RcdIn.Size = new System.Drawing.Size(288, 73);
      this.grpPg10_RcdIn.TabIndex = 10;
      this.grpPg10_RcdIn.TabStop = false;
      this.grpPg10_RcdIn.Text = "Rated tripping current RCD - Type A";
      // 
      // chkPg10_Rcd_1A
      // 
      this.chkPg10_Rcd_1A.AutoSize = true;
      this.chkPg10_Rcd_1A.Enabled = false;
      this.chkPg10_Rcd_1A.Location = new System.Drawing.Point(219, 43);
      this.chkPg10_Rcd_1A.Name = "chkPg10_Rcd_1A";
      this.chkPg10_Rcd_1A.Size = new System.Drawing.Size(42, 17);
      this.chkPg10_Rcd_1A.TabIndex = 5;
      this.chkPg10_Rcd_1A.Text = "1 A";
      this.chkPg10_Rcd_1A.UseVisualStyleBackColor = true;
      this.chkPg10_Rcd_1A.Click += new System.EventHandler(this.chkPg10_Rcd_1A_Click);
      // 
      // chkPg10_Rcd_500mA
      // 
      this.chkPg10_Rcd_500mA.AutoSize = true;
      this.chkPg10_Rcd_500mA.Enabled = false;
      this.chkPg10_Rcd_500mA.Location = new System.Drawing.Point(219, 20);
      this.chkPg10_Rcd_500mA.Name = "chkPg10_Rcd_500mA";
      this.chkPg10_Rcd_500mA.Size = new System.Drawing.Size(62, 17);
      this.chkPg10_Rcd_500mA.TabIndex = 4;
      this.chkPg10_Rcd_500mA.Text = "500 mA";
      this.chkPg10_Rcd_500mA.UseVisualStyleBackColor = true;
      this.chkPg10_Rcd_500mA.Click += new System.EventHandler(this.chkPg10_Rcd_500mA_Click);
      // 
      // chkPg10_Rcd_300mA
      // 
      this.chkPg10_Rcd_300mA.AutoSize = true;
      this.chkPg10_Rcd_300mA.Enabled = false;
      this.chkPg10_Rcd_300mA.Location = new System.Drawing.Point(122, 43);
      this.chkPg10_Rcd_300mA.Name = "chkPg10_Rcd_300mA";
      this.chkPg10_Rcd_300mA.Size = new System.Drawing.Size(62, 17);
      this.chkPg10_Rcd_300mA.TabIndex = 3;
      this.chkPg10_Rcd_300mA.Text = "300 mA";
      this.chkPg10_Rcd_300mA.UseVisualStyleBackColor = true;
      this.chkPg10_Rcd_300mA.Click += new System.EventHandler(this.chkPg10_Rcd_300mA_Click);
      // 
      // chkPg10_Rcd_100mA
      // 
      this.chkPg10_Rcd_100mA.AutoSize = true;
      this.chkPg10_Rcd_100mA.Enabled = false;
      this.chkPg10_Rcd_100mA.Location = new System.Drawing.Point(122, 20);
      this.chkPg10_Rcd_100mA.Name = "chkPg10_Rcd_100mA";
      this.chkPg10_Rcd_100mA.Size = new System.Drawing.Size(62, 17);
      this.chkPg10_Rcd_100mA.TabIndex = 2;
      this.chkPg10_Rcd_100mA.Text = "100 mA";
      this.chkPg10_Rcd_100mA.UseVisualStyleBackColor = true;
      this.chkPg10_Rcd_100mA.Click += new System.EventHandler(this.chkPg10_Rcd_100mA_Click);
      // 
      // chkPg10_Rcd_30mA
      // 
      this.chkPg10_Rcd_30mA.AutoSize = true;
      this.chkPg10_Rcd_30mA.Enabled = false;
      this.chkPg10_Rcd_30mA.Location = new System.Drawing.Point(7, 43);
      this.chkPg10_Rcd_30mA.Name = "chkPg10_Rcd_30mA";
      this.chkPg10_Rcd_30mA.Size = new System.Drawing.Size(56, 17);
      this.chkPg10_Rcd_30mA.TabIndex = 1;
      this.chkPg10_Rcd_30mA.Text = "30 mA";
      this.chkPg10_Rcd_30mA.UseVisualStyleBackColor = true;
      this.chkPg10_Rcd_30mA.Click += new System.EventHandler(this.chkPg10_Rcd_30mA_Click);
      // 
      // chkPg10_Rcd_10mA
      // 
      this.chkPg10_Rcd_10mA.AutoSize = true;
      this.chkPg10_Rcd_10mA.Enabled = false;
      this.chkPg10_Rcd_10mA.Location = new System.Drawing.Point(7, 20);
      this.chkPg10_Rcd_10mA.Name = "chkPg10_Rcd_10mA";
      this.chkPg10_Rcd_10mA.Size = new System.Drawing.Size(56, 17);
      this.chkPg10_Rcd_10mA.TabIndex = 0;
      this.chkPg10_Rcd_10mA.Text = "10 mA";
      this.chkPg10_Rcd_10mA.UseVisualStyleBackColor = true;
      this.chkPg10_Rcd_10mA.Click += new System.EventHandler(this.chkPg10_Rcd_10mA_Click);
      // 
      // txtPg10_CorrectionFactor
      // 
      this.txtPg10_CorrectionFactor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txtPg10_CorrectionFactor.DoubleValue = 0;
      this.txtPg10_CorrectionFactor.FloatValue = ((float)(0));
      this.txtPg10_CorrectionFactor.ForeColor = System.Drawing.Color.Black;
      this.txtPg10_CorrectionFactor.IntegerValue = 0;
      this.txtPg10_CorrectionFactor.Location = new System.Drawing.Point(296, 553);
      this.txtPg10_CorrectionFactor.MaxDoubleValue = 0;
      this.txtPg10_CorrectionFactor.MaxFloatValue = ((float)(0));
      this.txtPg10_CorrectionFactor.MaxIntValue = 0;
      this.txtPg10_CorrectionFactor.MaxNumberOfDesimals = 2;
      this.txtPg10_CorrectionFactor.MaxValueSet = false;
      this.txtPg10_CorrectionFactor.MinDoubleValue = 0;
      this.txtPg10_CorrectionFactor.MinFloatValue = ((float)(0));
      this.txtPg10_CorrectionFactor.MinIntValue = 0;
      this.txtPg10_CorrectionFactor.MinValueSet = true;
      this.txtPg10_CorrectionFactor.Multiplier = 1D;
      this.txtPg10_CorrectionFactor.Name = "txtPg10_CorrectionFactor";
      this.txtPg10_CorrectionFactor.ReadOnly = true;
      this.txtPg10_CorrectionFactor.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
      this.txtPg10_CorrectionFactor.Size = new System.Drawing.Size(59, 20);
      this.txtPg10_CorrectionFactor.StringValue = "";
      this.txtPg10_CorrectionFactor.TabIndex = 9;
      this.txtPg10_CorrectionFactor.Text = "0,";
      this.txtPg10_CorrectionFactor.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
      this.txtPg10_CorrectionFactor.Validated += new System.EventHandler(this.txtPg10_CorrectionFactor_Validated);
      // 
      // lblPg10_CorrectionFactor_Unit
      // 
      this.lblPg10_CorrectionFactor_Unit.AutoSize = true;
      this.lblPg10_CorrectionFactor_Unit.Location = new System.Drawing.Point(259, 556);
      this.lblPg10_CorrectionFactor_Unit.Name = "lblPg10_CorrectionFactor_Unit";
      this.lblPg10_CorrectionFactor_Unit.Size = new System.Drawing.Size(37, 13);
      this.lblPg10_CorrectionFactor_Unit.TabIndex = 125;
      this.lblPg10_CorrectionFactor_Unit.Text = "[%/°K]";
      // 
      // lblPg10_CorrectionFactor
      // 
      this.lblPg10_CorrectionFactor.AutoSize = true;
      this.lblPg10_CorrectionFactor.Location = new System.Drawing.Point(54, 557);
      this.lblPg10_CorrectionFactor.Name = "lblPg10_CorrectionFactor";
      this.lblPg10_CorrectionFactor.Size = new System.Drawing.Size(147, 13);
      this.lblPg10_CorrectionFactor.TabIndex = 124;
      this.lblPg10_CorrectionFactor.Text = "Temperature correction factor";
      // 
      // txtPg10_Temp
      // 
      this.txtPg10_Temp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txtPg10_Temp.DoubleValue = 0;
      this.txtPg10_Temp.FloatValue = ((float)(0));
      this.txtPg10_Temp.ForeColor = System.Drawing.Color.Black;
      this.txtPg10_Temp.IntegerValue = 0;
      this.txtPg10_Temp.Location = new System.Drawing.Point(296, 530);
      this.txtPg10_Temp.MaxDoubleValue = 0;
      this.txtPg10_Temp.MaxFloatValue = ((float)(70));
      this.txtPg10_Temp.MaxIntValue = 0;
      this.txtPg10_Temp.MaxNumberOfDesimals = 1;
      this.txtPg10_Temp.MaxValueSet = true;
      this.txtPg10_Temp.MinDoubleValue = 0;
      this.txtPg10_Temp.MinFloatValue = ((float)(0));
      this.txtPg10_Temp.MinIntValue = 0;
      this.txtPg10_Temp.MinValueSet = true;
      this.txtPg10_Temp.Multiplier = 1D;
      this.txtPg10_Temp.Name = "txtPg10_Temp";
      this.txtPg10_Temp.ReadOnly = true;
      this.txtPg10_Temp.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
      this.txtPg10_Temp.Size = new System.Drawing.Size(59, 20);
      this.txtPg10_Temp.StringValue = "";
      this.txtPg10_Temp.TabIndex = 8;
      this.txtPg10_Temp.Text = "0,";
      this.txtPg10_Temp.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
      this.txtPg10_Temp.Validated += new System.EventHandler(this.txtPg10_Temp_Validated);
      // 
      // lblPg10_Temp_Unit
      // 
      this.lblPg10_Temp_Unit.AutoSize = true;
      this.lblPg10_Temp_Unit.Location = new System.Drawing.Point(272, 533);
      this.lblPg10_Temp_Unit.Name = "lblPg10_Temp_Unit";
      this.lblPg10_Temp_Unit.Size = new System.Drawing.Size(24, 13);
      this.lblPg10_Temp_Unit.TabIndex = 123;
      this.lblPg10_Temp_Unit.Text = "[°C]";
      // 
      // lblPg10_Temp
      // 
      this.lblPg10_Temp.AutoSize = true;
      this.lblPg10_Temp.Location = new System.Drawing.Point(54, 534);
      this.lblPg10_Temp.Name = "lblPg10_Temp";
      this.lblPg10_Temp.Size = new System.Drawing.Size(103, 13);
      this.lblPg10_Temp.TabIndex = 122;
      this.lblPg10_Temp.Text = "Defined temperature";
      // 
      // tabPage11
      // 
      this.tabPage11.BackColor = System.Drawing.SystemColors.Window;
      this.tabPage11.Controls.Add(this.pg11Lfunction);
      this.tabPage11.Controls.Add(this.lblHead_pg11);
      this.tabPage11.Location = new System.Drawing.Point(4, 4);
      this.tabPage11.Name = "tabPage11";
      this.tabPage11.Padding = new System.Windows.Forms.Padding(3);
      this.tabPage11.Size = new System.Drawing.Size(825, 664);
      this.tabPage11.TabIndex = 10;
      this.tabPage11.Text = "Pg11";
      // 
      // pg11Lfunction
      // 
      this.pg11Lfunction.EditModus = false;
      this.pg11Lfunction.Location = new System.Drawing.Point(0, 58);
      this.pg11Lfunction.Margin = new System.Windows.Forms.Padding(4);
      this.pg11Lfunction.Name = "pg11Lfunction";
      this.pg11Lfunction.Size = new System.Drawing.Size(820, 606);
      this.pg11Lfunction.TabIndex = 0;
      this.pg11Lfunction.TUF = null;
      // 
      // lblHead_pg11
      // 
      this.lblHead_pg11.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblHead_pg11.Location = new System.Drawing.Point(3, 21);
      this.lblHead_pg11.Name = "lblHead_pg11";
      this.lblHead_pg11.Size = new System.Drawing.Size(756, 24);
      this.lblHead_pg11.TabIndex = 136;
      this.lblHead_pg11.Text = "Data";
      // 
      // tabPage15
      // 
      this.tabPage15.BackColor = System.Drawing.SystemColors.Window;
      this.tabPage15.Controls.Add(this.grpPg15_CurrentTolerances);
      this.tabPage15.Controls.Add(this.grpPg15_TimeTolerances);
      this.tabPage15.Controls.Add(this.btnPg15_DefineMiddleCurve);
      this.tabPage15.Controls.Add(this.btnPg15InsertPoint);
      this.tabPage15.Controls.Add(this.chkPg15ViewCurvePoints);
      this.tabPage15.Controls.Add(this.btnPg15CurvesPaste);
      this.tabPage15.Controls.Add(this.btnPg15CurvesCopy);
      this.tabPage15.Controls.Add(this.panel15Graph);
      this.tabPage15.Controls.Add(this.lblHead_pg15);
      this.tabPage15.Controls.Add(this.chk15UseI);
      this.tabPage15.Controls.Add(this.chk15UseS);
      this.tabPage15.Controls.Add(this.chk15UseL);
      this.tabPage15.Controls.Add(this.groupBox15Instantaneous);
      this.tabPage15.Controls.Add(this.groupBox15ShortTime);
      this.tabPage15.Controls.Add(this.groupBox15Thermal);
      this.tabPage15.Controls.Add(this.chk15ViewCurveInAmps);
      this.tabPage15.Controls.Add(this.txt15Upper_T16);
      this.tabPage15.Controls.Add(this.txt15Upper_I16);
      this.tabPage15.Controls.Add(this.txt15Lower_T16);
      this.tabPage15.Controls.Add(this.txt15Lower_I16);
      this.tabPage15.Controls.Add(this.txt15Upper_T15);
      this.tabPage15.Controls.Add(this.txt15Upper_I15);
      this.tabPage15.Controls.Add(this.txt15Lower_T15);
      this.tabPage15.Controls.Add(this.txt15Lower_I15);
      this.tabPage15.Controls.Add(this.txt15Upper_T14);
      this.tabPage15.Controls.Add(this.txt15Upper_I14);
      this.tabPage15.Controls.Add(this.txt15Lower_T14);
      this.tabPage15.Controls.Add(this.txt15Lower_I14);
      this.tabPage15.Controls.Add(this.txt15Upper_T13);
      this.tabPage15.Controls.Add(this.txt15Upper_I13);
      this.tabPage15.Controls.Add(this.txt15Lower_T13);
      this.tabPage15.Controls.Add(this.txt15Lower_I13);
      this.tabPage15.Controls.Add(this.txt15Upper_T12);
      this.tabPage15.Controls.Add(this.txt15Upper_I12);
      this.tabPage15.Controls.Add(this.txt15Lower_T12);
      this.tabPage15.Controls.Add(this.txt15Lower_I12);
      this.tabPage15.Controls.Add(this.txt15Upper_T11);
      this.tabPage15.Controls.Add(this.txt15Upper_I11);
      this.tabPage15.Controls.Add(this.txt15Lower_T11);
      this.tabPage15.Controls.Add(this.txt15Lower_I11);
      this.tabPage15.Controls.Add(this.txt15Upper_T10);
      this.tabPage15.Controls.Add(this.txt15Upper_I10);
      this.tabPage15.Controls.Add(this.txt15Lower_T10);
      this.tabPage15.Controls.Add(this.txt15Lower_I10);
      this.tabPage15.Controls.Add(this.txt15Upper_T9);
      this.tabPage15.Controls.Add(this.txt15Upper_I9);
      this.tabPage15.Controls.Add(this.txt15Lower_T9);
      this.tabPage15.Controls.Add(this.txt15Lower_I9);
      this.tabPage15.Controls.Add(this.txt15Upper_T8);
      this.tabPage15.Controls.Add(this.txt15Upper_I8);
      this.tabPage15.Controls.Add(this.txt15Lower_T8);
      this.tabPage15.Controls.Add(this.txt15Lower_I8);
      this.tabPage15.Controls.Add(this.txt15Upper_T7);
      this.tabPage15.Controls.Add(this.txt15Upper_I7);
      this.tabPage15.Controls.Add(this.txt15Lower_T7);
      this.tabPage15.Controls.Add(this.txt15Lower_I7);
      this.tabPage15.Controls.Add(this.txt15Upper_T6);
      this.tabPage15.Controls.Add(this.txt15Upper_I6);
      this.tabPage15.Controls.Add(this.txt15Lower_T6);
      this.tabPage15.Controls.Add(this.txt15Lower_I6);
      this.tabPage15.Controls.Add(this.txt15Upper_T5);
      this.tabPage15.Controls.Add(this.txt15Upper_I5);
      this.tabPage15.Controls.Add(this.txt15Lower_T5);
      this.tabPage15.Controls.Add(this.txt15Lower_I5);
      this.tabPage15.Controls.Add(this.txt15Upper_T4);
      this.tabPage15.Controls.Add(this.txt15Upper_I4);
      this.tabPage15.Controls.Add(this.txt15Lower_T4);
      this.tabPage15.Controls.Add(this.txt15Lower_I4);
      this.tabPage15.Controls.Add(this.txt15Upper_T3);
      this.tabPage15.Controls.Add(this.txt15Upper_I3);
      this.tabPage15.Controls.Add(this.txt15Lower_T3);
      this.tabPage15.Controls.Add(this.txt15Lower_I3);
      this.tabPage15.Controls.Add(this.txt15Upper_T2);
      this.tabPage15.Controls.Add(this.txt15Upper_I2);
      this.tabPage15.Controls.Add(this.txt15Lower_T2);
      this.tabPage15.Controls.Add(this.txt15Lower_I2);
      this.tabPage15.Controls.Add(this.lblPg15_UpperCurve);
      this.tabPage15.Controls.Add(this.lblPg15_LowerCurve);
      this.tabPage15.Controls.Add(this.lblPg15_UpperCurve_Time);
      this.tabPage15.Controls.Add(this.lblPg15_LowerCurve_Time);
      this.tabPage15.Controls.Add(this.lblPg15_UpperCurve_I);
      this.tabPage15.Controls.Add(this.lblPg15_LowerCurve_I);
      this.tabPage15.Controls.Add(this.txt15Upper_T1);
      this.tabPage15.Controls.Add(this.txt15Upper_I1);
      this.tabPage15.Controls.Add(this.txt15Lower_T1);
      this.tabPage15.Controls.Add(this.txt15Lower_I1);
      this.tabPage15.Location = new System.Drawing.Point(4, 4);
      this.tabPage15.Name = "tabPage15";
      this.tabPage15.Padding = new System.Windows.Forms.Padding(3);
      this.tabPage15.Size = new System.Drawing.Size(825, 664);
      this.tabPage15.TabIndex = 14;
      this.tabPage15.Text = "Pg15";
      // 
      // grpPg15_CurrentTolerances
      // 
      this.grpPg15_CurrentTolerances.Controls.Add(this.label24);
      this.grpPg15_CurrentTolerances.Controls.Add(this.label53);
      this.grpPg15_CurrentTolerances.Controls.Add(this.label58);
      this.grpPg15_CurrentTolerances.Controls.Add(this.label59);
      this.grpPg15_CurrentTolerances.Controls.Add(this.txtPg15_CurrentToleranceMinus);
      this.grpPg15_CurrentTolerances.Controls.Add(this.txtPg15_CurrentTolerancePlus);
      this.grpPg15_CurrentTolerances.Location = new System.Drawing.Point(6, 463);
      this.grpPg15_CurrentTolerances.Name = "grpPg15_CurrentTolerances";
      this.grpPg15_CurrentTolerances.Size = new System.Drawing.Size(133, 100);
      this.grpPg15_CurrentTolerances.TabIndex = 205;
      this.grpPg15_CurrentTolerances.TabStop = false;
      this.grpPg15_CurrentTolerances.Text = "Current tolerances";
      this.grpPg15_CurrentTolerances.Visible = false;
      // 
      // label24
      // 
      this.label24.AutoSize = true;
      this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label24.Location = new System.Drawing.Point(79, 67);
      this.label24.Name = "label24";
      this.label24.Size = new System.Drawing.Size(15, 13);
      this.label24.TabIndex = 5;
      this.label24.Text = "%";
      // 
      // label53
      // 
      this.label53.AutoSize = true;
      this.label53.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label53.Location = new System.Drawing.Point(79, 35);
      this.label53.Name = "label53";
      this.label53.Size = new System.Drawing.Size(15, 13);
      this.label53.TabIndex = 4;
      this.label53.Text = "%";
      // 
      // label58
      // 
      this.label58.AutoSize = true;
      this.label58.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label58.Location = new System.Drawing.Point(11, 62);
      this.label58.Name = "label58";
      this.label58.Size = new System.Drawing.Size(20, 20);
      this.label58.TabIndex = 3;
      this.label58.Text = "- ";
      // 
      // label59
      // 
      this.label59.AutoSize = true;
      this.label59.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label59.Location = new System.Drawing.Point(11, 28);
      this.label59.Name = "label59";
   }
  }
}
