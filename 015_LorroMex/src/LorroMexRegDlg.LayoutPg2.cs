/*
 * Sets layout, read-only styling and event handlers for the product, weblink, availability and
 * obsolete controls, then starts filling tabPage3.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MelmeVik;
using FebGui.WinForms;
using FebUtil;
using SolreRen;

namespace LorroMex
{
    public partial class LorroMexRegDlg : FebGui.WinForms.FebDokBaseForm
    {
        private void InitializeComponentPart3()
        {
            // 
            // txt2ArtNr3p
            // 
            this.txt2ArtNr3p.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt2ArtNr3p.Size = new System.Drawing.Size(108, 20);
            this.txt2ArtNr3p.StringValue = "";
            this.txt2ArtNr3p.TabIndex = 37;
            this.txt2ArtNr3p.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txt2ArtNr3p.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt2ArtNr3p_FebEditValidating);
            // 
            // txt2EanNr3pN
            // 
            this.txt2EanNr3pN.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
            this.txt2EanNr3pN.DoubleValue = 0d;
            this.txt2EanNr3pN.FloatValue = 0f;
            this.txt2EanNr3pN.ForeColor = System.Drawing.Color.Black;
            this.txt2EanNr3pN.IntegerValue = 0;
            this.txt2EanNr3pN.Location = new System.Drawing.Point(192, 164);
            this.txt2EanNr3pN.MaxDoubleValue = 0d;
            this.txt2EanNr3pN.MaxFloatValue = 0f;
            this.txt2EanNr3pN.MaxIntValue = 0;
            this.txt2EanNr3pN.MaxNumberOfDesimals = 0;
            this.txt2EanNr3pN.MaxValueSet = false;
            this.txt2EanNr3pN.MinDoubleValue = 0d;
            this.txt2EanNr3pN.MinFloatValue = 0f;
            this.txt2EanNr3pN.MinIntValue = 0;
            this.txt2EanNr3pN.MinValueSet = false;
            this.txt2EanNr3pN.Multiplier = 1d;
            this.txt2EanNr3pN.Name = "txt2EanNr3pN";
            this.txt2EanNr3pN.ReadOnly = true;
            this.txt2EanNr3pN.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt2EanNr3pN.Size = new System.Drawing.Size(108, 20);
            this.txt2EanNr3pN.StringValue = "";
            this.txt2EanNr3pN.TabIndex = 48;
            this.txt2EanNr3pN.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txt2EanNr3pN.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt2EanNr3pN_FebEditValidating);
            // 
            // txt2ArtNr4p
            // 
            this.txt2ArtNr4p.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
            this.txt2ArtNr4p.DoubleValue = 0d;
            this.txt2ArtNr4p.FloatValue = 0f;
            this.txt2ArtNr4p.ForeColor = System.Drawing.Color.Black;
            this.txt2ArtNr4p.IntegerValue = 0;
            this.txt2ArtNr4p.Location = new System.Drawing.Point(59, 113);
            this.txt2ArtNr4p.MaxDoubleValue = 0d;
            this.txt2ArtNr4p.MaxFloatValue = 0f;
            this.txt2ArtNr4p.MaxIntValue = 0;
            this.txt2ArtNr4p.MaxNumberOfDesimals = 0;
            this.txt2ArtNr4p.MaxValueSet = false;
            this.txt2ArtNr4p.MinDoubleValue = 0d;
            this.txt2ArtNr4p.MinFloatValue = 0f;
            this.txt2ArtNr4p.MinIntValue = 0;
            this.txt2ArtNr4p.MinValueSet = false;
            this.txt2ArtNr4p.Multiplier = 1d;
            this.txt2ArtNr4p.Name = "txt2ArtNr4p";
            this.txt2ArtNr4p.ReadOnly = true;
            this.txt2ArtNr4p.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt2ArtNr4p.Size = new System.Drawing.Size(108, 20);
            this.txt2ArtNr4p.StringValue = "";
            this.txt2ArtNr4p.TabIndex = 40;
            this.txt2ArtNr4p.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txt2ArtNr4p.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt2ArtNr4p_FebEditValidating);
            // 
            // txt2EanNr1pN
            // 
            this.txt2EanNr1pN.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
            this.txt2EanNr1pN.DoubleValue = 0d;
            this.txt2EanNr1pN.FloatValue = 0f;
            this.txt2EanNr1pN.ForeColor = System.Drawing.Color.Black;
            this.txt2EanNr1pN.IntegerValue = 0;
            this.txt2EanNr1pN.Location = new System.Drawing.Point(192, 138);
            this.txt2EanNr1pN.MaxDoubleValue = 0d;
            this.txt2EanNr1pN.MaxFloatValue = 0f;
            this.txt2EanNr1pN.MaxIntValue = 0;
            this.txt2EanNr1pN.MaxNumberOfDesimals = 0;
            this.txt2EanNr1pN.MaxValueSet = false;
            this.txt2EanNr1pN.MinDoubleValue = 0d;
            this.txt2EanNr1pN.MinFloatValue = 0f;
            this.txt2EanNr1pN.MinIntValue = 0;
            this.txt2EanNr1pN.MinValueSet = false;
            this.txt2EanNr1pN.Multiplier = 1d;
            this.txt2EanNr1pN.Name = "txt2EanNr1pN";
            this.txt2EanNr1pN.ReadOnly = true;
            this.txt2EanNr1pN.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt2EanNr1pN.Size = new System.Drawing.Size(108, 20);
            this.txt2EanNr1pN.StringValue = "";
            this.txt2EanNr1pN.TabIndex = 45;
            this.txt2EanNr1pN.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txt2EanNr1pN.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt2EanNr1pN_FebEditValidating);
            // 
            // txt2ArtNr1pN
            // 
            this.txt2ArtNr1pN.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
            this.txt2ArtNr1pN.DoubleValue = 0d;
            this.txt2ArtNr1pN.FloatValue = 0f;
            this.txt2ArtNr1pN.ForeColor = System.Drawing.Color.Black;
            this.txt2ArtNr1pN.IntegerValue = 0;
            this.txt2ArtNr1pN.Location = new System.Drawing.Point(59, 139);
            this.txt2ArtNr1pN.MaxDoubleValue = 0d;
            this.txt2ArtNr1pN.MaxFloatValue = 0f;
            this.txt2ArtNr1pN.MaxIntValue = 0;
            this.txt2ArtNr1pN.MaxNumberOfDesimals = 0;
            this.txt2ArtNr1pN.MaxValueSet = false;
            this.txt2ArtNr1pN.MinDoubleValue = 0d;
            this.txt2ArtNr1pN.MinFloatValue = 0f;
            this.txt2ArtNr1pN.MinIntValue = 0;
            this.txt2ArtNr1pN.MinValueSet = false;
            this.txt2ArtNr1pN.Multiplier = 1d;
            this.txt2ArtNr1pN.Name = "txt2ArtNr1pN";
            this.txt2ArtNr1pN.ReadOnly = true;
            this.txt2ArtNr1pN.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt2ArtNr1pN.Size = new System.Drawing.Size(108, 20);
            this.txt2ArtNr1pN.StringValue = "";
            this.txt2ArtNr1pN.TabIndex = 43;
            this.txt2ArtNr1pN.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txt2ArtNr1pN.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt2ArtNr1pN_FebEditValidating);
            // 
            // txt2EanNr4p
            // 
            this.txt2EanNr4p.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
            this.txt2EanNr4p.DoubleValue = 0d;
            this.txt2EanNr4p.FloatValue = 0f;
            this.txt2EanNr4p.ForeColor = System.Drawing.Color.Black;
            this.txt2EanNr4p.IntegerValue = 0;
            this.txt2EanNr4p.Location = new System.Drawing.Point(192, 112);
            this.txt2EanNr4p.MaxDoubleValue = 0d;
            this.txt2EanNr4p.MaxFloatValue = 0f;
            this.txt2EanNr4p.MaxIntValue = 0;
            this.txt2EanNr4p.MaxNumberOfDesimals = 0;
            this.txt2EanNr4p.MaxValueSet = false;
            this.txt2EanNr4p.MinDoubleValue = 0d;
            this.txt2EanNr4p.MinFloatValue = 0f;
            this.txt2EanNr4p.MinIntValue = 0;
            this.txt2EanNr4p.MinValueSet = false;
            this.txt2EanNr4p.Multiplier = 1d;
            this.txt2EanNr4p.Name = "txt2EanNr4p";
            this.txt2EanNr4p.ReadOnly = true;
            this.txt2EanNr4p.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt2EanNr4p.Size = new System.Drawing.Size(108, 20);
            this.txt2EanNr4p.StringValue = "";
            this.txt2EanNr4p.TabIndex = 42;
            this.txt2EanNr4p.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txt2EanNr4p.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt2EanNr4p_FebEditValidating);
            // 
            // txt2ArtNr3pN
            // 
            this.txt2ArtNr3pN.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
            this.txt2ArtNr3pN.DoubleValue = 0d;
            this.txt2ArtNr3pN.FloatValue = 0f;
            this.txt2ArtNr3pN.ForeColor = System.Drawing.Color.Black;
            this.txt2ArtNr3pN.IntegerValue = 0;
            this.txt2ArtNr3pN.Location = new System.Drawing.Point(59, 165);
            this.txt2ArtNr3pN.MaxDoubleValue = 0d;
            this.txt2ArtNr3pN.MaxFloatValue = 0f;
            this.txt2ArtNr3pN.MaxIntValue = 0;
            this.txt2ArtNr3pN.MaxNumberOfDesimals = 0;
            this.txt2ArtNr3pN.MaxValueSet = false;
            this.txt2ArtNr3pN.MinDoubleValue = 0d;
            this.txt2ArtNr3pN.MinFloatValue = 0f;
            this.txt2ArtNr3pN.MinIntValue = 0;
            this.txt2ArtNr3pN.MinValueSet = false;
            this.txt2ArtNr3pN.Multiplier = 1d;
            this.txt2ArtNr3pN.Name = "txt2ArtNr3pN";
            this.txt2ArtNr3pN.ReadOnly = true;
            this.txt2ArtNr3pN.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt2ArtNr3pN.Size = new System.Drawing.Size(108, 20);
            this.txt2ArtNr3pN.StringValue = "";
            this.txt2ArtNr3pN.TabIndex = 46;
            this.txt2ArtNr3pN.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txt2ArtNr3pN.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt2ArtNr3pN_FebEditValidating);
            // 
            // txt2EanNr3p
            // 
            this.txt2EanNr3p.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
            this.txt2EanNr3p.DoubleValue = 0d;
            this.txt2EanNr3p.FloatValue = 0f;
            this.txt2EanNr3p.ForeColor = System.Drawing.Color.Black;
            this.txt2EanNr3p.IntegerValue = 0;
            this.txt2EanNr3p.Location = new System.Drawing.Point(192, 86);
            this.txt2EanNr3p.MaxDoubleValue = 0d;
            this.txt2EanNr3p.MaxFloatValue = 0f;
            this.txt2EanNr3p.MaxIntValue = 0;
            this.txt2EanNr3p.MaxNumberOfDesimals = 0;
            this.txt2EanNr3p.MaxValueSet = false;
            this.txt2EanNr3p.MinDoubleValue = 0d;
            this.txt2EanNr3p.MinFloatValue = 0f;
            this.txt2EanNr3p.MinIntValue = 0;
            this.txt2EanNr3p.MinValueSet = false;
            this.txt2EanNr3p.Multiplier = 1d;
            this.txt2EanNr3p.Name = "txt2EanNr3p";
            this.txt2EanNr3p.ReadOnly = true;
            this.txt2EanNr3p.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt2EanNr3p.Size = new System.Drawing.Size(108, 20);
            this.txt2EanNr3p.StringValue = "";
            this.txt2EanNr3p.TabIndex = 39;
            this.txt2EanNr3p.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txt2EanNr3p.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt2EanNr3p_FebEditValidating);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(189, 15);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(67, 13);
            this.label35.TabIndex = 33;
            this.label35.Text = "EAN number";
            // 
            // txt2EanNr2p
            // 
            this.txt2EanNr2p.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
            this.txt2EanNr2p.DoubleValue = 0d;
            this.txt2EanNr2p.FloatValue = 0f;
            this.txt2EanNr2p.ForeColor = System.Drawing.Color.Black;
            this.txt2EanNr2p.IntegerValue = 0;
            this.txt2EanNr2p.Location = new System.Drawing.Point(192, 60);
            this.txt2EanNr2p.MaxDoubleValue = 0d;
            this.txt2EanNr2p.MaxFloatValue = 0f;
            this.txt2EanNr2p.MaxIntValue = 0;
            this.txt2EanNr2p.MaxNumberOfDesimals = 0;
            this.txt2EanNr2p.MaxValueSet = false;
            this.txt2EanNr2p.MinDoubleValue = 0d;
            this.txt2EanNr2p.MinFloatValue = 0f;
            this.txt2EanNr2p.MinIntValue = 0;
            this.txt2EanNr2p.MinValueSet = false;
            this.txt2EanNr2p.Multiplier = 1d;
            this.txt2EanNr2p.Name = "txt2EanNr2p";
            this.txt2EanNr2p.ReadOnly = true;
            this.txt2EanNr2p.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt2EanNr2p.Size = new System.Drawing.Size(108, 20);
            this.txt2EanNr2p.StringValue = "";
            this.txt2EanNr2p.TabIndex = 36;
            this.txt2EanNr2p.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txt2EanNr2p.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt2EanNr2p_FebEditValidating);
            // 
            // txt2EanNr1p
            // 
            this.txt2EanNr1p.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
            this.txt2EanNr1p.DoubleValue = 0d;
            this.txt2EanNr1p.FloatValue = 0f;
            this.txt2EanNr1p.ForeColor = System.Drawing.Color.Black;
            this.txt2EanNr1p.IntegerValue = 0;
            this.txt2EanNr1p.Location = new System.Drawing.Point(192, 34);
            this.txt2EanNr1p.MaxDoubleValue = 0d;
            this.txt2EanNr1p.MaxFloatValue = 0f;
            this.txt2EanNr1p.MaxIntValue = 0;
            this.txt2EanNr1p.MaxNumberOfDesimals = 0;
            this.txt2EanNr1p.MaxValueSet = false;
            this.txt2EanNr1p.MinDoubleValue = 0d;
            this.txt2EanNr1p.MinFloatValue = 0f;
            this.txt2EanNr1p.MinIntValue = 0;
            this.txt2EanNr1p.MinValueSet = false;
            this.txt2EanNr1p.Multiplier = 1d;
            this.txt2EanNr1p.Name = "txt2EanNr1p";
            this.txt2EanNr1p.ReadOnly = true;
            this.txt2EanNr1p.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt2EanNr1p.Size = new System.Drawing.Size(108, 20);
            this.txt2EanNr1p.StringValue = "";
            this.txt2EanNr1p.TabIndex = 32;
            this.txt2EanNr1p.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txt2EanNr1p.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt2EanNr1p_FebEditValidating);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(434, 119);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(71, 13);
            this.label41.TabIndex = 51;
            this.label41.Text = "Breaker class";
            // 
            // txt2BreakerClass
            // 
            this.txt2BreakerClass.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
            this.txt2BreakerClass.DoubleValue = 0d;
            this.txt2BreakerClass.FloatValue = 0f;
            this.txt2BreakerClass.ForeColor = System.Drawing.Color.Black;
            this.txt2BreakerClass.IntegerValue = 0;
            this.txt2BreakerClass.Location = new System.Drawing.Point(583, 116);
            this.txt2BreakerClass.MaxDoubleValue = 0d;
            this.txt2BreakerClass.MaxFloatValue = 0f;
            this.txt2BreakerClass.MaxIntValue = 0;
            this.txt2BreakerClass.MaxNumberOfDesimals = 0;
            this.txt2BreakerClass.MaxValueSet = false;
            this.txt2BreakerClass.MinDoubleValue = 0d;
            this.txt2BreakerClass.MinFloatValue = 0f;
            this.txt2BreakerClass.MinIntValue = 0;
            this.txt2BreakerClass.MinValueSet = false;
            this.txt2BreakerClass.Multiplier = 1d;
            this.txt2BreakerClass.Name = "txt2BreakerClass";
            this.txt2BreakerClass.ReadOnly = true;
            this.txt2BreakerClass.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt2BreakerClass.Size = new System.Drawing.Size(176, 20);
            this.txt2BreakerClass.StringValue = "";
            this.txt2BreakerClass.TabIndex = 50;
            this.txt2BreakerClass.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // txt2TrippingClass
            // 
            this.txt2TrippingClass.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
            this.txt2TrippingClass.DoubleValue = 0d;
            this.txt2TrippingClass.FloatValue = 0f;
            this.txt2TrippingClass.ForeColor = System.Drawing.Color.Black;
            this.txt2TrippingClass.IntegerValue = 0;
            this.txt2TrippingClass.Location = new System.Drawing.Point(583, 90);
            this.txt2TrippingClass.MaxDoubleValue = 0d;
            this.txt2TrippingClass.MaxFloatValue = 0f;
            this.txt2TrippingClass.MaxIntValue = 0;
            this.txt2TrippingClass.MaxNumberOfDesimals = 0;
            this.txt2TrippingClass.MaxValueSet = false;
            this.txt2TrippingClass.MinDoubleValue = 0d;
            this.txt2TrippingClass.MinFloatValue = 0f;
            this.txt2TrippingClass.MinIntValue = 0;
            this.txt2TrippingClass.MinValueSet = false;
            this.txt2TrippingClass.Multiplier = 1d;
            this.txt2TrippingClass.Name = "txt2TrippingClass";
            this.txt2TrippingClass.ReadOnly = true;
            this.txt2TrippingClass.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt2TrippingClass.Size = new System.Drawing.Size(176, 20);
            this.txt2TrippingClass.StringValue = "";
            this.txt2TrippingClass.TabIndex = 49;
            this.txt2TrippingClass.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(434, 93);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(72, 13);
            this.label32.TabIndex = 28;
            this.label32.Text = "Tripping class";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.btn2ShowWeb_UK);
            this.groupBox5.Controls.Add(this.btn2ShowWeb_FI);
            this.groupBox5.Controls.Add(this.btn2ShowWeb_DK);
            this.groupBox5.Controls.Add(this.btn2ShowWeb_SE);
            this.groupBox5.Controls.Add(this.btn2ShowWeb_NO);
            this.groupBox5.Controls.Add(this.label31);
            this.groupBox5.Controls.Add(this.label30);
            this.groupBox5.Controls.Add(this.label29);
            this.groupBox5.Controls.Add(this.label28);
            this.groupBox5.Controls.Add(this.txt2WebLink_UK);
            this.groupBox5.Controls.Add(this.txt2WebLink_FI);
            this.groupBox5.Controls.Add(this.txt2WebLink_DK);
            this.groupBox5.Controls.Add(this.txt2WebLink_SE);
            this.groupBox5.Controls.Add(this.txt2WebLink_NO);
            this.groupBox5.Controls.Add(this.label27);
            this.groupBox5.Location = new System.Drawing.Point(9, 502);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(634, 156);
            this.groupBox5.TabIndex = 26;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Weblink";
            // 
            // btn2ShowWeb_UK
            // 
            this.btn2ShowWeb_UK.Location = new System.Drawing.Point(503, 124);
            this.btn2ShowWeb_UK.Name = "btn2ShowWeb_UK";
            this.btn2ShowWeb_UK.Size = new System.Drawing.Size(115, 23);
            this.btn2ShowWeb_UK.TabIndex = 40;
            this.btn2ShowWeb_UK.Text = "Show WEB page";
            this.btn2ShowWeb_UK.UseVisualStyleBackColor = true;
            this.btn2ShowWeb_UK.Click += new System.EventHandler(this.btn2ShowWeb_UK_Click);
            // 
            // btn2ShowWeb_FI
            // 
            this.btn2ShowWeb_FI.Location = new System.Drawing.Point(503, 98);
            this.btn2ShowWeb_FI.Name = "btn2ShowWeb_FI";
            this.btn2ShowWeb_FI.Size = new System.Drawing.Size(115, 23);
            this.btn2ShowWeb_FI.TabIndex = 39;
            this.btn2ShowWeb_FI.Text = "Show WEB page";
            this.btn2ShowWeb_FI.UseVisualStyleBackColor = true;
            this.btn2ShowWeb_FI.Click += new System.EventHandler(this.btn2ShowWeb_FI_Click);
            // 
            // btn2ShowWeb_DK
            // 
            this.btn2ShowWeb_DK.Location = new System.Drawing.Point(503, 72);
            this.btn2ShowWeb_DK.Name = "btn2ShowWeb_DK";
            this.btn2ShowWeb_DK.Size = new System.Drawing.Size(115, 23);
            this.btn2ShowWeb_DK.TabIndex = 38;
            this.btn2ShowWeb_DK.Text = "Show WEB page";
            this.btn2ShowWeb_DK.UseVisualStyleBackColor = true;
            this.btn2ShowWeb_DK.Click += new System.EventHandler(this.btn2ShowWeb_DK_Click);
            // 
            // btn2ShowWeb_SE
            // 
            this.btn2ShowWeb_SE.Location = new System.Drawing.Point(503, 46);
            this.btn2ShowWeb_SE.Name = "btn2ShowWeb_SE";
            this.btn2ShowWeb_SE.Size = new System.Drawing.Size(115, 23);
            this.btn2ShowWeb_SE.TabIndex = 37;
            this.btn2ShowWeb_SE.Text = "Show WEB page";
            this.btn2ShowWeb_SE.UseVisualStyleBackColor = true;
            this.btn2ShowWeb_SE.Click += new System.EventHandler(this.btn2ShowWeb_SE_Click);
            // 
            // btn2ShowWeb_NO
            // 
            this.btn2ShowWeb_NO.Location = new System.Drawing.Point(503, 20);
            this.btn2ShowWeb_NO.Name = "btn2ShowWeb_NO";
            this.btn2ShowWeb_NO.Size = new System.Drawing.Size(115, 23);
            this.btn2ShowWeb_NO.TabIndex = 36;
            this.btn2ShowWeb_NO.Text = "Show WEB page";
            this.btn2ShowWeb_NO.UseVisualStyleBackColor = true;
            this.btn2ShowWeb_NO.Click += new System.EventHandler(this.btn2ShowWeb_NO_Click);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(6, 128);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(22, 13);
            this.label31.TabIndex = 35;
            this.label31.Text = "UK";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(6, 102);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(41, 13);
            this.label30.TabIndex = 34;
            this.label30.Text = "Finland";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(6, 76);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(50, 13);
            this.label29.TabIndex = 33;
            this.label29.Text = "Denmark";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(6, 50);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(46, 13);
            this.label28.TabIndex = 32;
            this.label28.Text = "Sweden";
            // 
            // txt2WebLink_UK
            // 
            this.txt2WebLink_UK.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
            this.txt2WebLink_UK.DoubleValue = 0d;
            this.txt2WebLink_UK.FloatValue = 0f;
            this.txt2WebLink_UK.ForeColor = System.Drawing.Color.Black;
            this.txt2WebLink_UK.IntegerValue = 0;
            this.txt2WebLink_UK.Location = new System.Drawing.Point(84, 125);
            this.txt2WebLink_UK.MaxDoubleValue = 0d;
            this.txt2WebLink_UK.MaxFloatValue = 0f;
            this.txt2WebLink_UK.MaxIntValue = 0;
            this.txt2WebLink_UK.MaxNumberOfDesimals = 0;
            this.txt2WebLink_UK.MaxValueSet = false;
            this.txt2WebLink_UK.MinDoubleValue = 0d;
            this.txt2WebLink_UK.MinFloatValue = 0f;
            this.txt2WebLink_UK.MinIntValue = 0;
            this.txt2WebLink_UK.MinValueSet = false;
            this.txt2WebLink_UK.Multiplier = 1d;
            this.txt2WebLink_UK.Name = "txt2WebLink_UK";
            this.txt2WebLink_UK.ReadOnly = true;
            this.txt2WebLink_UK.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt2WebLink_UK.Size = new System.Drawing.Size(413, 20);
            this.txt2WebLink_UK.StringValue = "";
            this.txt2WebLink_UK.TabIndex = 31;
            this.txt2WebLink_UK.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txt2WebLink_UK.FebTextChanged += new FebGui.WinForms.FebTextChangedEventHandler(this.txt2WebLink_UK_FebTextChanged);
            // 
            // txt2WebLink_FI
            // 
            this.txt2WebLink_FI.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
            this.txt2WebLink_FI.DoubleValue = 0d;
            this.txt2WebLink_FI.FloatValue = 0f;
            this.txt2WebLink_FI.ForeColor = System.Drawing.Color.Black;
            this.txt2WebLink_FI.IntegerValue = 0;
            this.txt2WebLink_FI.Location = new System.Drawing.Point(84, 99);
            this.txt2WebLink_FI.MaxDoubleValue = 0d;
            this.txt2WebLink_FI.MaxFloatValue = 0f;
            this.txt2WebLink_FI.MaxIntValue = 0;
            this.txt2WebLink_FI.MaxNumberOfDesimals = 0;
            this.txt2WebLink_FI.MaxValueSet = false;
            this.txt2WebLink_FI.MinDoubleValue = 0d;
            this.txt2WebLink_FI.MinFloatValue = 0f;
            this.txt2WebLink_FI.MinIntValue = 0;
            this.txt2WebLink_FI.MinValueSet = false;
            this.txt2WebLink_FI.Multiplier = 1d;
            this.txt2WebLink_FI.Name = "txt2WebLink_FI";
            this.txt2WebLink_FI.ReadOnly = true;
            this.txt2WebLink_FI.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt2WebLink_FI.Size = new System.Drawing.Size(413, 20);
            this.txt2WebLink_FI.StringValue = "";
            this.txt2WebLink_FI.TabIndex = 30;
            this.txt2WebLink_FI.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txt2WebLink_FI.FebTextChanged += new FebGui.WinForms.FebTextChangedEventHandler(this.txt2WebLink_FI_FebTextChanged);
            // 
            // txt2WebLink_DK
            // 
            this.txt2WebLink_DK.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
            this.txt2WebLink_DK.DoubleValue = 0d;
            this.txt2WebLink_DK.FloatValue = 0f;
            this.txt2WebLink_DK.ForeColor = System.Drawing.Color.Black;
            this.txt2WebLink_DK.IntegerValue = 0;
            this.txt2WebLink_DK.Location = new System.Drawing.Point(84, 73);
            this.txt2WebLink_DK.MaxDoubleValue = 0d;
            this.txt2WebLink_DK.MaxFloatValue = 0f;
            this.txt2WebLink_DK.MaxIntValue = 0;
            this.txt2WebLink_DK.MaxNumberOfDesimals = 0;
            this.txt2WebLink_DK.MaxValueSet = false;
            this.txt2WebLink_DK.MinDoubleValue = 0d;
            this.txt2WebLink_DK.MinFloatValue = 0f;
            this.txt2WebLink_DK.MinIntValue = 0;
            this.txt2WebLink_DK.MinValueSet = false;
            this.txt2WebLink_DK.Multiplier = 1d;
            this.txt2WebLink_DK.Name = "txt2WebLink_DK";
            this.txt2WebLink_DK.ReadOnly = true;
            this.txt2WebLink_DK.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt2WebLink_DK.Size = new System.Drawing.Size(413, 20);
            this.txt2WebLink_DK.StringValue = "";
            this.txt2WebLink_DK.TabIndex = 29;
            this.txt2WebLink_DK.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txt2WebLink_DK.FebTextChanged += new FebGui.WinForms.FebTextChangedEventHandler(this.txt2WebLink_DK_FebTextChanged);
            // 
            // txt2WebLink_SE
            // 
            this.txt2WebLink_SE.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
            this.txt2WebLink_SE.DoubleValue = 0d;
            this.txt2WebLink_SE.FloatValue = 0f;
            this.txt2WebLink_SE.ForeColor = System.Drawing.Color.Black;
            this.txt2WebLink_SE.IntegerValue = 0;
            this.txt2WebLink_SE.Location = new System.Drawing.Point(84, 47);
            this.txt2WebLink_SE.MaxDoubleValue = 0d;
            this.txt2WebLink_SE.MaxFloatValue = 0f;
            this.txt2WebLink_SE.MaxIntValue = 0;
            this.txt2WebLink_SE.MaxNumberOfDesimals = 0;
            this.txt2WebLink_SE.MaxValueSet = false;
            this.txt2WebLink_SE.MinDoubleValue = 0d;
            this.txt2WebLink_SE.MinFloatValue = 0f;
            this.txt2WebLink_SE.MinIntValue = 0;
            this.txt2WebLink_SE.MinValueSet = false;
            this.txt2WebLink_SE.Multiplier = 1d;
            this.txt2WebLink_SE.Name = "txt2WebLink_SE";
            this.txt2WebLink_SE.ReadOnly = true;
            this.txt2WebLink_SE.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt2WebLink_SE.Size = new System.Drawing.Size(413, 20);
            this.txt2WebLink_SE.StringValue = "";
            this.txt2WebLink_SE.TabIndex = 28;
            this.txt2WebLink_SE.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txt2WebLink_SE.FebTextChanged += new FebGui.WinForms.FebTextChangedEventHandler(this.txt2WebLink_SE_FebTextChanged);
            // 
            // txt2WebLink_NO
            // 
            this.txt2WebLink_NO.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
            this.txt2WebLink_NO.DoubleValue = 0d;
            this.txt2WebLink_NO.FloatValue = 0f;
            this.txt2WebLink_NO.ForeColor = System.Drawing.Color.Black;
            this.txt2WebLink_NO.IntegerValue = 0;
            this.txt2WebLink_NO.Location = new System.Drawing.Point(84, 21);
            this.txt2WebLink_NO.MaxDoubleValue = 0d;
            this.txt2WebLink_NO.MaxFloatValue = 0f;
            this.txt2WebLink_NO.MaxIntValue = 0;
            this.txt2WebLink_NO.MaxNumberOfDesimals = 0;
            this.txt2WebLink_NO.MaxValueSet = false;
            this.txt2WebLink_NO.MinDoubleValue = 0d;
            this.txt2WebLink_NO.MinFloatValue = 0f;
            this.txt2WebLink_NO.MinIntValue = 0;
            this.txt2WebLink_NO.MinValueSet = false;
            this.txt2WebLink_NO.Multiplier = 1d;
            this.txt2WebLink_NO.Name = "txt2WebLink_NO";
            this.txt2WebLink_NO.ReadOnly = true;
            this.txt2WebLink_NO.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt2WebLink_NO.Size = new System.Drawing.Size(413, 20);
            this.txt2WebLink_NO.StringValue = "";
            this.txt2WebLink_NO.TabIndex = 27;
            this.txt2WebLink_NO.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txt2WebLink_NO.FebTextChanged += new FebGui.WinForms.FebTextChangedEventHandler(this.txt2WebLink_NO_FebTextChanged);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(6, 24);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(43, 13);
            this.label27.TabIndex = 27;
            this.label27.Text = "Norway";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.chk2Obsolete_UK);
            this.groupBox4.Controls.Add(this.chk2Obsolete_FI);
            this.groupBox4.Controls.Add(this.chk2Obsolete_DK);
            this.groupBox4.Controls.Add(this.chk2Obsolete_SE);
            this.groupBox4.Controls.Add(this.chk2Obsolete_NO);
            this.groupBox4.Location = new System.Drawing.Point(132, 295);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(182, 199);
            this.groupBox4.TabIndex = 25;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Protective device is obsolete in";
            // 
            // chk2Obsolete_UK
            // 
            this.chk2Obsolete_UK.AutoSize = true;
            this.chk2Obsolete_UK.Enabled = false;
            this.chk2Obsolete_UK.Location = new System.Drawing.Point(7, 116);
            this.chk2Obsolete_UK.Name = "chk2Obsolete_UK";
            this.chk2Obsolete_UK.Size = new System.Drawing.Size(41, 17);
            this.chk2Obsolete_UK.TabIndex = 4;
            this.chk2Obsolete_UK.Text = "UK";
            this.chk2Obsolete_UK.UseVisualStyleBackColor = true;
            this.chk2Obsolete_UK.Click += new System.EventHandler(this.chk2Obsolete_UK_Click);
            // 
            // chk2Obsolete_FI
            // 
            this.chk2Obsolete_FI.AutoSize = true;
            this.chk2Obsolete_FI.Enabled = false;
            this.chk2Obsolete_FI.Location = new System.Drawing.Point(7, 93);
            this.chk2Obsolete_FI.Name = "chk2Obsolete_FI";
            this.chk2Obsolete_FI.Size = new System.Drawing.Size(60, 17);
            this.chk2Obsolete_FI.TabIndex = 3;
            this.chk2Obsolete_FI.Text = "Finland";
            this.chk2Obsolete_FI.UseVisualStyleBackColor = true;
            this.chk2Obsolete_FI.Click += new System.EventHandler(this.chk2Obsolete_FI_Click);
            // 
            // chk2Obsolete_DK
            // 
            this.chk2Obsolete_DK.AutoSize = true;
            this.chk2Obsolete_DK.Enabled = false;
            this.chk2Obsolete_DK.Location = new System.Drawing.Point(7, 70);
            this.chk2Obsolete_DK.Name = "chk2Obsolete_DK";
            this.chk2Obsolete_DK.Size = new System.Drawing.Size(69, 17);
            this.chk2Obsolete_DK.TabIndex = 2;
            this.chk2Obsolete_DK.Text = "Denmark";
            this.chk2Obsolete_DK.UseVisualStyleBackColor = true;
            this.chk2Obsolete_DK.Click += new System.EventHandler(this.chk2Obsolete_DK_Click);
            // 
            // chk2Obsolete_SE
            // 
            this.chk2Obsolete_SE.AutoSize = true;
            this.chk2Obsolete_SE.Enabled = false;
            this.chk2Obsolete_SE.Location = new System.Drawing.Point(7, 47);
            this.chk2Obsolete_SE.Name = "chk2Obsolete_SE";
            this.chk2Obsolete_SE.Size = new System.Drawing.Size(65, 17);
            this.chk2Obsolete_SE.TabIndex = 1;
            this.chk2Obsolete_SE.Text = "Sweden";
            this.chk2Obsolete_SE.UseVisualStyleBackColor = true;
            this.chk2Obsolete_SE.Click += new System.EventHandler(this.chk2Obsolete_SE_Click);
            // 
            // chk2Obsolete_NO
            // 
            this.chk2Obsolete_NO.AutoSize = true;
            this.chk2Obsolete_NO.Enabled = false;
            this.chk2Obsolete_NO.Location = new System.Drawing.Point(7, 23);
            this.chk2Obsolete_NO.Name = "chk2Obsolete_NO";
            this.chk2Obsolete_NO.Size = new System.Drawing.Size(62, 17);
            this.chk2Obsolete_NO.TabIndex = 0;
            this.chk2Obsolete_NO.Text = "Norway";
            this.chk2Obsolete_NO.UseVisualStyleBackColor = true;
            this.chk2Obsolete_NO.Click += new System.EventHandler(this.chk2Obsolete_NO_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chk2Avail_UK);
            this.groupBox3.Controls.Add(this.chk2Avail_FI);
            this.groupBox3.Controls.Add(this.chk2Avail_DK);
            this.groupBox3.Controls.Add(this.chk2Avail_SE);
            this.groupBox3.Controls.Add(this.chk2Avail_NO);
            this.groupBox3.Location = new System.Drawing.Point(9, 295);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(117, 199);
            this.groupBox3.TabIndex = 24;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Availability";
            // 
            // chk2Avail_UK
            // 
            this.chk2Avail_UK.AutoSize = true;
            this.chk2Avail_UK.Enabled = false;
            this.chk2Avail_UK.Location = new System.Drawing.Point(7, 117);
            this.chk2Avail_UK.Name = "chk2Avail_UK";
            this.chk2Avail_UK.Size = new System.Drawing.Size(41, 17);
            this.chk2Avail_UK.TabIndex = 4;
            this.chk2Avail_UK.Text = "UK";
            this.chk2Avail_UK.UseVisualStyleBackColor = true;
            this.chk2Avail_UK.Click += new System.EventHandler(this.chk2Avail_UK_Click);
            // 
            // chk2Avail_FI
            // 
            this.chk2Avail_FI.AutoSize = true;
            this.chk2Avail_FI.Enabled = false;
            this.chk2Avail_FI.Location = new System.Drawing.Point(7, 94);
            this.chk2Avail_FI.Name = "chk2Avail_FI";
            this.chk2Avail_FI.Size = new System.Drawing.Size(60, 17);
            this.chk2Avail_FI.TabIndex = 3;
            this.chk2Avail_FI.Text = "Finland";
            this.chk2Avail_FI.UseVisualStyleBackColor = true;
            this.chk2Avail_FI.Click += new System.EventHandler(this.chk2Avail_FI_Click);
            // 
            // chk2Avail_DK
            // 
            this.chk2Avail_DK.AutoSize = true;
            this.chk2Avail_DK.Enabled = false;
            this.chk2Avail_DK.Location = new System.Drawing.Point(7, 70);
            this.chk2Avail_DK.Name = "chk2Avail_DK";
            this.chk2Avail_DK.Size = new System.Drawing.Size(69, 17);
            this.chk2Avail_DK.TabIndex = 2;
            this.chk2Avail_DK.Text = "Denmark";
            this.chk2Avail_DK.UseVisualStyleBackColor = true;
            this.chk2Avail_DK.Click += new System.EventHandler(this.chk2Avail_DK_Click);
            // 
            // chk2Avail_SE
            // 
            this.chk2Avail_SE.AutoSize = true;
            this.chk2Avail_SE.Enabled = false;
            this.chk2Avail_SE.Location = new System.Drawing.Point(7, 47);
            this.chk2Avail_SE.Name = "chk2Avail_SE";
            this.chk2Avail_SE.Size = new System.Drawing.Size(65, 17);
            this.chk2Avail_SE.TabIndex = 1;
            this.chk2Avail_SE.Text = "Sweden";
            this.chk2Avail_SE.UseVisualStyleBackColor = true;
            this.chk2Avail_SE.Click += new System.EventHandler(this.chk2Avail_SE_Click);
            // 
            // chk2Avail_NO
            // 
            this.chk2Avail_NO.AutoSize = true;
            this.chk2Avail_NO.Enabled = false;
            this.chk2Avail_NO.Location = new System.Drawing.Point(7, 23);
            this.chk2Avail_NO.Name = "chk2Avail_NO";
            this.chk2Avail_NO.Size = new System.Drawing.Size(62, 17);
            this.chk2Avail_NO.TabIndex = 0;
            this.chk2Avail_NO.Text = "Norway";
            this.chk2Avail_NO.UseVisualStyleBackColor = true;
            this.chk2Avail_NO.Click += new System.EventHandler(this.chk2Avail_NO_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(434, 197);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(76, 13);
            this.label26.TabIndex = 23;
            this.label26.Text = "Data originator";
            // 
            // txt2DataOriginator
            // 
            this.txt2DataOriginator.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
            this.txt2DataOriginator.DoubleValue = 0d;
            this.txt2DataOriginator.FloatValue = 0f;
            this.txt2DataOriginator.ForeColor = System.Drawing.Color.Black;
            this.txt2DataOriginator.IntegerValue = 0;
            this.txt2DataOriginator.Location = new System.Drawing.Point(583, 194);
            this.txt2DataOriginator.MaxDoubleValue = 0d;
            this.txt2DataOriginator.MaxFloatValue = 0f;
            this.txt2DataOriginator.MaxIntValue = 0;
            this.txt2DataOriginator.MaxNumberOfDesimals = 0;
            this.txt2DataOriginator.MaxValueSet = false;
            this.txt2DataOriginator.MinDoubleValue = 0d;
            this.txt2DataOriginator.MinFloatValue = 0f;
            this.txt2DataOriginator.MinIntValue = 0;
            this.txt2DataOriginator.MinValueSet = false;
            this.txt2DataOriginator.Multiplier = 1d;
            this.txt2DataOriginator.Name = "txt2DataOriginator";
            this.txt2DataOriginator.ReadOnly = true;
            this.txt2DataOriginator.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt2DataOriginator.Size = new System.Drawing.Size(63, 20);
            this.txt2DataOriginator.StringValue = "";
            this.txt2DataOriginator.TabIndex = 22;
            this.txt2DataOriginator.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(434, 171);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(91, 13);
            this.label25.TabIndex = 21;
            this.label25.Text = "Date last modified";
            // 
            // txt2DateLastModified
            // 
            this.txt2DateLastModified.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
            this.txt2DateLastModified.DoubleValue = 0d;
            this.txt2DateLastModified.FloatValue = 0f;
            this.txt2DateLastModified.ForeColor = System.Drawing.Color.Black;
            this.txt2DateLastModified.IntegerValue = 0;
            this.txt2DateLastModified.Location = new System.Drawing.Point(583, 168);
            this.txt2DateLastModified.MaxDoubleValue = 0d;
            this.txt2DateLastModified.MaxFloatValue = 0f;
            this.txt2DateLastModified.MaxIntValue = 0;
            this.txt2DateLastModified.MaxNumberOfDesimals = 0;
            this.txt2DateLastModified.MaxValueSet = false;
            this.txt2DateLastModified.MinDoubleValue = 0d;
            this.txt2DateLastModified.MinFloatValue = 0f;
            this.txt2DateLastModified.MinIntValue = 0;
            this.txt2DateLastModified.MinValueSet = false;
            this.txt2DateLastModified.Multiplier = 1d;
            this.txt2DateLastModified.Name = "txt2DateLastModified";
            this.txt2DateLastModified.ReadOnly = true;
            this.txt2DateLastModified.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt2DateLastModified.Size = new System.Drawing.Size(108, 20);
            this.txt2DateLastModified.StringValue = "";
            this.txt2DateLastModified.TabIndex = 20;
            this.txt2DateLastModified.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // chk2VerifiedBySupplier
            // 
            this.chk2VerifiedBySupplier.AutoSize = true;
            this.chk2VerifiedBySupplier.Enabled = false;
            this.chk2VerifiedBySupplier.Location = new System.Drawing.Point(437, 142);
            this.chk2VerifiedBySupplier.Name = "chk2VerifiedBySupplier";
            this.chk2VerifiedBySupplier.Size = new System.Drawing.Size(157, 17);
            this.chk2VerifiedBySupplier.TabIndex = 19;
            this.chk2VerifiedBySupplier.Text = "Data verified by the supplier";
            this.chk2VerifiedBySupplier.UseVisualStyleBackColor = true;
            this.chk2VerifiedBySupplier.Click += new System.EventHandler(this.chk2VerifiedBySupplier_Click);
            // 
            // lbl2RCDTrippingCurrentAmp
            // 
            this.lbl2RCDTrippingCurrentAmp.AutoSize = true;
            this.lbl2RCDTrippingCurrentAmp.Location = new System.Drawing.Point(121, 272);
            this.lbl2RCDTrippingCurrentAmp.Name = "lbl2RCDTrippingCurrentAmp";
            this.lbl2RCDTrippingCurrentAmp.Size = new System.Drawing.Size(28, 13);
            this.lbl2RCDTrippingCurrentAmp.TabIndex = 17;
            this.lbl2RCDTrippingCurrentAmp.Text = "[mA]";
            // 
            // lbl2RCDTrippingCurrent
            // 
            this.lbl2RCDTrippingCurrent.AutoSize = true;
            this.lbl2RCDTrippingCurrent.Location = new System.Drawing.Point(6, 272);
            this.lbl2RCDTrippingCurrent.Name = "lbl2RCDTrippingCurrent";
            this.lbl2RCDTrippingCurrent.Size = new System.Drawing.Size(103, 13);
            this.lbl2RCDTrippingCurrent.TabIndex = 16;
            this.lbl2RCDTrippingCurrent.Text = "RCD tripping current";
            // 
            // txt2RCDTrippingCurrent
            // 
            this.txt2RCDTrippingCurrent.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
            this.txt2RCDTrippingCurrent.DoubleValue = 0d;
            this.txt2RCDTrippingCurrent.FloatValue = 0f;
            this.txt2RCDTrippingCurrent.ForeColor = System.Drawing.Color.Black;
            this.txt2RCDTrippingCurrent.IntegerValue = 0;
            this.txt2RCDTrippingCurrent.Location = new System.Drawing.Point(155, 269);
            this.txt2RCDTrippingCurrent.MaxDoubleValue = 0d;
            this.txt2RCDTrippingCurrent.MaxFloatValue = 0f;
            this.txt2RCDTrippingCurrent.MaxIntValue = 0;
            this.txt2RCDTrippingCurrent.MaxNumberOfDesimals = 3;
            this.txt2RCDTrippingCurrent.MaxValueSet = false;
            this.txt2RCDTrippingCurrent.MinDoubleValue = 0d;
            this.txt2RCDTrippingCurrent.MinFloatValue = 0f;
            this.txt2RCDTrippingCurrent.MinIntValue = 0;
            this.txt2RCDTrippingCurrent.MinValueSet = false;
            this.txt2RCDTrippingCurrent.Multiplier = 1d;
            this.txt2RCDTrippingCurrent.Name = "txt2RCDTrippingCurrent";
            this.txt2RCDTrippingCurrent.ReadOnly = true;
            this.txt2RCDTrippingCurrent.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt2RCDTrippingCurrent.Size = new System.Drawing.Size(63, 20);
            this.txt2RCDTrippingCurrent.StringValue = "";
            this.txt2RCDTrippingCurrent.TabIndex = 15;
            this.txt2RCDTrippingCurrent.Text = "0,";
            this.txt2RCDTrippingCurrent.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(6, 246);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(65, 13);
            this.label22.TabIndex = 14;
            this.label22.Text = "Tripping unit";
            // 
            // txt2TrippingUnit
            // 
            this.txt2TrippingUnit.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
            this.txt2TrippingUnit.DoubleValue = 0d;
            this.txt2TrippingUnit.FloatValue = 0f;
            this.txt2TrippingUnit.ForeColor = System.Drawing.Color.Black;
            this.txt2TrippingUnit.IntegerValue = 0;
            this.txt2TrippingUnit.Location = new System.Drawing.Point(155, 243);
            this.txt2TrippingUnit.MaxDoubleValue = 0d;
            this.txt2TrippingUnit.MaxFloatValue = 0f;
            this.txt2TrippingUnit.MaxIntValue = 0;
            this.txt2TrippingUnit.MaxLength = 30;
            this.txt2TrippingUnit.MaxNumberOfDesimals = 0;
            this.txt2TrippingUnit.MaxValueSet = false;
            this.txt2TrippingUnit.MinDoubleValue = 0d;
            this.txt2TrippingUnit.MinFloatValue = 0f;
            this.txt2TrippingUnit.MinIntValue = 0;
            this.txt2TrippingUnit.MinValueSet = false;
            this.txt2TrippingUnit.Multiplier = 1d;
            this.txt2TrippingUnit.Name = "txt2TrippingUnit";
            this.txt2TrippingUnit.ReadOnly = true;
            this.txt2TrippingUnit.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt2TrippingUnit.Size = new System.Drawing.Size(210, 20);
            this.txt2TrippingUnit.StringValue = "";
            this.txt2TrippingUnit.TabIndex = 13;
            this.txt2TrippingUnit.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // lbl2NominalCurrentAmp
            // 
            this.lbl2NominalCurrentAmp.AutoSize = true;
            this.lbl2NominalCurrentAmp.Location = new System.Drawing.Point(129, 209);
            this.lbl2NominalCurrentAmp.Name = "lbl2NominalCurrentAmp";
            this.lbl2NominalCurrentAmp.Size = new System.Drawing.Size(20, 13);
            this.lbl2NominalCurrentAmp.TabIndex = 11;
            this.lbl2NominalCurrentAmp.Text = "[A]";
            // 
            // lbl2NominalCurrent
            // 
            this.lbl2NominalCurrent.AutoSize = true;
            this.lbl2NominalCurrent.Location = new System.Drawing.Point(6, 209);
            this.lbl2NominalCurrent.Name = "lbl2NominalCurrent";
            this.lbl2NominalCurrent.Size = new System.Drawing.Size(81, 13);
            this.lbl2NominalCurrent.TabIndex = 10;
            this.lbl2NominalCurrent.Text = "Nominal current";
            // 
            // txt2NominalCurrent
            // 
            this.txt2NominalCurrent.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
            this.txt2NominalCurrent.DoubleValue = 0d;
            this.txt2NominalCurrent.FloatValue = 0f;
            this.txt2NominalCurrent.ForeColor = System.Drawing.Color.Black;
            this.txt2NominalCurrent.IntegerValue = 0;
            this.txt2NominalCurrent.Location = new System.Drawing.Point(155, 206);
            this.txt2NominalCurrent.MaxDoubleValue = 0d;
            this.txt2NominalCurrent.MaxFloatValue = 0f;
            this.txt2NominalCurrent.MaxIntValue = 0;
            this.txt2NominalCurrent.MaxNumberOfDesimals = 2;
            this.txt2NominalCurrent.MaxValueSet = false;
            this.txt2NominalCurrent.MinDoubleValue = 0d;
            this.txt2NominalCurrent.MinFloatValue = 0f;
            this.txt2NominalCurrent.MinIntValue = 0;
            this.txt2NominalCurrent.MinValueSet = false;
            this.txt2NominalCurrent.Multiplier = 1d;
            this.txt2NominalCurrent.Name = "txt2NominalCurrent";
            this.txt2NominalCurrent.ReadOnly = true;
            this.txt2NominalCurrent.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt2NominalCurrent.Size = new System.Drawing.Size(63, 20);
            this.txt2NominalCurrent.StringValue = "";
            this.txt2NominalCurrent.TabIndex = 9;
            this.txt2NominalCurrent.Text = "0,";
            this.txt2NominalCurrent.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // lbl2PerformanceClass
            // 
            this.lbl2PerformanceClass.AutoSize = true;
            this.lbl2PerformanceClass.Location = new System.Drawing.Point(6, 183);
            this.lbl2PerformanceClass.Name = "lbl2PerformanceClass";
            this.lbl2PerformanceClass.Size = new System.Drawing.Size(94, 13);
            this.lbl2PerformanceClass.TabIndex = 8;
            this.lbl2PerformanceClass.Text = "Performance class";
            // 
            // txt2PerformanceClass
            // 
            this.txt2PerformanceClass.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
            this.txt2PerformanceClass.DoubleValue = 0d;
            this.txt2PerformanceClass.FloatValue = 0f;
            this.txt2PerformanceClass.ForeColor = System.Drawing.Color.Black;
            this.txt2PerformanceClass.IntegerValue = 0;
            this.txt2PerformanceClass.Location = new System.Drawing.Point(155, 180);
            this.txt2PerformanceClass.MaxDoubleValue = 0d;
            this.txt2PerformanceClass.MaxFloatValue = 0f;
            this.txt2PerformanceClass.MaxIntValue = 0;
            this.txt2PerformanceClass.MaxNumberOfDesimals = 0;
            this.txt2PerformanceClass.MaxValueSet = false;
            this.txt2PerformanceClass.MinDoubleValue = 0d;
            this.txt2PerformanceClass.MinFloatValue = 0f;
            this.txt2PerformanceClass.MinIntValue = 0;
            this.txt2PerformanceClass.MinValueSet = false;
            this.txt2PerformanceClass.Multiplier = 1d;
            this.txt2PerformanceClass.Name = "txt2PerformanceClass";
            this.txt2PerformanceClass.ReadOnly = true;
            this.txt2PerformanceClass.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt2PerformanceClass.Size = new System.Drawing.Size(63, 20);
            this.txt2PerformanceClass.StringValue = "";
            this.txt2PerformanceClass.TabIndex = 7;
            this.txt2PerformanceClass.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 157);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(108, 13);
            this.label18.TabIndex = 6;
            this.label18.Text = "Ultimate rated current";
            // 
            // txt2UltimateRatedCurrent
            // 
            this.txt2UltimateRatedCurrent.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
            this.txt2UltimateRatedCurrent.DoubleValue = 0d;
            this.txt2UltimateRatedCurrent.FloatValue = 0f;
            this.txt2UltimateRatedCurrent.ForeColor = System.Drawing.Color.Black;
            this.txt2UltimateRatedCurrent.IntegerValue = 0;
            this.txt2UltimateRatedCurrent.Location = new System.Drawing.Point(155, 154);
            this.txt2UltimateRatedCurrent.MaxDoubleValue = 0d;
            this.txt2UltimateRatedCurrent.MaxFloatValue = 0f;
            this.txt2UltimateRatedCurrent.MaxIntValue = 0;
            this.txt2UltimateRatedCurrent.MaxNumberOfDesimals = 2;
            this.txt2UltimateRatedCurrent.MaxValueSet = false;
            this.txt2UltimateRatedCurrent.MinDoubleValue = 0d;
            this.txt2UltimateRatedCurrent.MinFloatValue = 0f;
            this.txt2UltimateRatedCurrent.MinIntValue = 0;
            this.txt2UltimateRatedCurrent.MinValueSet = false;
            this.txt2UltimateRatedCurrent.Multiplier = 1d;
            this.txt2UltimateRatedCurrent.Name = "txt2UltimateRatedCurrent";
            this.txt2UltimateRatedCurrent.ReadOnly = true;
            this.txt2UltimateRatedCurrent.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt2UltimateRatedCurrent.Size = new System.Drawing.Size(63, 20);
            this.txt2UltimateRatedCurrent.StringValue = "";
            this.txt2UltimateRatedCurrent.TabIndex = 5;
            this.txt2UltimateRatedCurrent.Text = "0,";
            this.txt2UltimateRatedCurrent.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 131);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(64, 13);
            this.label17.TabIndex = 4;
            this.label17.Text = "Breaker unit";
            // 
            // txt2BreakerUnit
            // 
            this.txt2BreakerUnit.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
            this.txt2BreakerUnit.DoubleValue = 0d;
            this.txt2BreakerUnit.FloatValue = 0f;
            this.txt2BreakerUnit.ForeColor = System.Drawing.Color.Black;
            this.txt2BreakerUnit.IntegerValue = 0;
            this.txt2BreakerUnit.Location = new System.Drawing.Point(155, 128);
            this.txt2BreakerUnit.MaxDoubleValue = 0d;
            this.txt2BreakerUnit.MaxFloatValue = 0f;
            this.txt2BreakerUnit.MaxIntValue = 0;
            this.txt2BreakerUnit.MaxLength = 20;
            this.txt2BreakerUnit.MaxNumberOfDesimals = 0;
            this.txt2BreakerUnit.MaxValueSet = false;
            this.txt2BreakerUnit.MinDoubleValue = 0d;
            this.txt2BreakerUnit.MinFloatValue = 0f;
            this.txt2BreakerUnit.MinIntValue = 0;
            this.txt2BreakerUnit.MinValueSet = false;
            this.txt2BreakerUnit.Multiplier = 1d;
            this.txt2BreakerUnit.Name = "txt2BreakerUnit";
            this.txt2BreakerUnit.ReadOnly = true;
            this.txt2BreakerUnit.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt2BreakerUnit.Size = new System.Drawing.Size(210, 20);
            this.txt2BreakerUnit.StringValue = "";
            this.txt2BreakerUnit.TabIndex = 3;
            this.txt2BreakerUnit.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 95);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(70, 13);
            this.label16.TabIndex = 0;
            this.label16.Text = "Manufacturer";
            // 
            // txt2Manufacturer
            // 
            this.txt2Manufacturer.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
            this.txt2Manufacturer.DoubleValue = 0d;
            this.txt2Manufacturer.FloatValue = 0f;
            this.txt2Manufacturer.ForeColor = System.Drawing.Color.Black;
            this.txt2Manufacturer.IntegerValue = 0;
            this.txt2Manufacturer.Location = new System.Drawing.Point(155, 92);
            this.txt2Manufacturer.MaxDoubleValue = 0d;
            this.txt2Manufacturer.MaxFloatValue = 0f;
            this.txt2Manufacturer.MaxIntValue = 0;
            this.txt2Manufacturer.MaxLength = 10;
            this.txt2Manufacturer.MaxNumberOfDesimals = 0;
            this.txt2Manufacturer.MaxValueSet = false;
            this.txt2Manufacturer.MinDoubleValue = 0d;
            this.txt2Manufacturer.MinFloatValue = 0f;
            this.txt2Manufacturer.MinIntValue = 0;
            this.txt2Manufacturer.MinValueSet = false;
            this.txt2Manufacturer.Multiplier = 1d;
            this.txt2Manufacturer.Name = "txt2Manufacturer";
            this.txt2Manufacturer.ReadOnly = true;
            this.txt2Manufacturer.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt2Manufacturer.Size = new System.Drawing.Size(210, 20);
            this.txt2Manufacturer.StringValue = "";
            this.txt2Manufacturer.TabIndex = 1;
            this.txt2Manufacturer.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.SystemColors.Window;
            this.tabPage3.Controls.Add(this.grp3SelfProtectingLimit);

            this.tabPage3.Controls.Add(this.chk3FebdokPublished);
            this.tabPage3.Controls.Add(this.chk3PublicationReleased);
            this.tabPage3.Controls.Add(this.cbo3Standard);
            this.tabPage3.Controls.Add(this.cbo3BreakerClass);
            this.tabPage3.Controls.Add(this.lblHead_pg3);
            this.tabPage3.Controls.Add(this.groupBox13);
            this.tabPage3.Controls.Add(this.groupBox12);
            this.tabPage3.Controls.Add(this.groupBox11);
            this.tabPage3.Controls.Add(this.groupBox3NominalCurrent);
            this.tabPage3.Controls.Add(this.groupBox3PerformanceClasses);
            this.tabPage3.Controls.Add(this.groupBox8);
            this.tabPage3.Controls.Add(this.groupBox7);
            this.tabPage3.Controls.Add(this.label46);
            this.tabPage3.Controls.Add(this.txt3DataOriginator);
        }
    }
}
