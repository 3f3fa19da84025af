/*
 * Lays out page three's read-only detail fields and page four's grid, which is bound to breaker
 * unit EAN records.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FebGui.WinForms;
using FebUtil.Entities;
using System.Drawing.Printing;
using FebUtil;


namespace LorroMex
{
    public partial class LorroMexRegDlg : FebDokBaseForm
    {

        /// <summary>
        /// Creates no controls, only sets their properties, so every referenced control must
        /// already exist before this call.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            groupBox7.Controls.Add(this.txt3WebLink_NO);
            groupBox7.Controls.Add(this.label52);
            groupBox7.Location = new System.Drawing.Point(9, 502);
            groupBox7.Name = "groupBox7";
            groupBox7.Size = new System.Drawing.Size(607, 156);
            groupBox7.TabIndex = 19;
            groupBox7.TabStop = false;
            groupBox7.Text = "Weblink";

            this.btn3ShowWeb_UK.Location = new System.Drawing.Point(489, 124);
            this.btn3ShowWeb_UK.Name = "btn3ShowWeb_UK";
            this.btn3ShowWeb_UK.Size = new System.Drawing.Size(105, 23);
            this.btn3ShowWeb_UK.TabIndex = 9;
            this.btn3ShowWeb_UK.Text = "Show WEB page";
            this.btn3ShowWeb_UK.UseVisualStyleBackColor = true;
            this.btn3ShowWeb_UK.Click += new System.EventHandler(this.btn3ShowWeb_UK_Click);
            // 
            // btn3ShowWeb_FI
            // 
            this.btn3ShowWeb_FI.Location = new System.Drawing.Point(489, 98);
            this.btn3ShowWeb_FI.Name = "btn3ShowWeb_FI";
            this.btn3ShowWeb_FI.Size = new System.Drawing.Size(105, 23);
            this.btn3ShowWeb_FI.TabIndex = 8;
            this.btn3ShowWeb_FI.Text = "Show WEB page";
            this.btn3ShowWeb_FI.UseVisualStyleBackColor = true;
            this.btn3ShowWeb_FI.Click += new System.EventHandler(this.btn3ShowWeb_FI_Click);
            // 
            // btn3ShowWeb_DK
            // 
            this.btn3ShowWeb_DK.Location = new System.Drawing.Point(489, 72);
            this.btn3ShowWeb_DK.Name = "btn3ShowWeb_DK";
            this.btn3ShowWeb_DK.Size = new System.Drawing.Size(105, 23);
            this.btn3ShowWeb_DK.TabIndex = 7;
            this.btn3ShowWeb_DK.Text = "Show WEB page";
            this.btn3ShowWeb_DK.UseVisualStyleBackColor = true;
            this.btn3ShowWeb_DK.Click += new System.EventHandler(this.btn3ShowWeb_DK_Click);
            // 
            // btn3ShowWeb_SE
            // 
            this.btn3ShowWeb_SE.Location = new System.Drawing.Point(489, 46);
            this.btn3ShowWeb_SE.Name = "btn3ShowWeb_SE";
            this.btn3ShowWeb_SE.Size = new System.Drawing.Size(105, 23);
            this.btn3ShowWeb_SE.TabIndex = 6;
            this.btn3ShowWeb_SE.Text = "Show WEB page";
            this.btn3ShowWeb_SE.UseVisualStyleBackColor = true;
            this.btn3ShowWeb_SE.Click += new System.EventHandler(this.btn3ShowWeb_SE_Click);
            // 
            // btn3ShowWeb_NO
            // 
            this.btn3ShowWeb_NO.Location = new System.Drawing.Point(489, 20);
            this.btn3ShowWeb_NO.Name = "btn3ShowWeb_NO";
            this.btn3ShowWeb_NO.Size = new System.Drawing.Size(105, 23);
            this.btn3ShowWeb_NO.TabIndex = 5;
            this.btn3ShowWeb_NO.Text = "Show WEB page";
            this.btn3ShowWeb_NO.UseVisualStyleBackColor = true;
            this.btn3ShowWeb_NO.Click += new System.EventHandler(this.btn3ShowWeb_NO_Click);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(6, 128);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(22, 13);
            this.label48.TabIndex = 35;
            this.label48.Text = "UK";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(6, 102);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(41, 13);
            this.label49.TabIndex = 34;
            this.label49.Text = "Finland";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(6, 76);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(50, 13);
            this.label50.TabIndex = 33;
            this.label50.Text = "Denmark";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(6, 50);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(46, 13);
            this.label51.TabIndex = 32;
            this.label51.Text = "Sweden";
            // 
            // txt3WebLink_UK
            // 
            this.txt3WebLink_UK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt3WebLink_UK.DoubleValue = 0;
            this.txt3WebLink_UK.FloatValue = 0F;
            this.txt3WebLink_UK.ForeColor = System.Drawing.Color.Black;
            this.txt3WebLink_UK.IntegerValue = 0;
            this.txt3WebLink_UK.Location = new System.Drawing.Point(71, 125);
            this.txt3WebLink_UK.MaxDoubleValue = 0;
            this.txt3WebLink_UK.MaxFloatValue = 0F;
            this.txt3WebLink_UK.MaxIntValue = 0;
            this.txt3WebLink_UK.MaxNumberOfDesimals = 0;
            this.txt3WebLink_UK.MaxValueSet = false;
            this.txt3WebLink_UK.MinDoubleValue = 0;
            this.txt3WebLink_UK.MinFloatValue = 0F;
            this.txt3WebLink_UK.MinIntValue = 0;
            this.txt3WebLink_UK.MinValueSet = false;
            this.txt3WebLink_UK.Multiplier = 1;
            this.txt3WebLink_UK.Name = "txt3WebLink_UK";
            this.txt3WebLink_UK.ReadOnly = true;
            this.txt3WebLink_UK.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt3WebLink_UK.Size = new System.Drawing.Size(413, 20);
            this.txt3WebLink_UK.StringValue = "";
            this.txt3WebLink_UK.TabIndex = 4;
            this.txt3WebLink_UK.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txt3WebLink_UK.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt3WebLink_UK_FebEditValidating);
            // 
            // txt3WebLink_FI
            // 
            this.txt3WebLink_FI.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt3WebLink_FI.DoubleValue = 0;
            this.txt3WebLink_FI.FloatValue = 0F;
            this.txt3WebLink_FI.ForeColor = System.Drawing.Color.Black;
            this.txt3WebLink_FI.IntegerValue = 0;
            this.txt3WebLink_FI.Location = new System.Drawing.Point(71, 99);
            this.txt3WebLink_FI.MaxDoubleValue = 0;
            this.txt3WebLink_FI.MaxFloatValue = 0F;
            this.txt3WebLink_FI.MaxIntValue = 0;
            this.txt3WebLink_FI.MaxNumberOfDesimals = 0;
            this.txt3WebLink_FI.MaxValueSet = false;
            this.txt3WebLink_FI.MinDoubleValue = 0;
            this.txt3WebLink_FI.MinFloatValue = 0F;
            this.txt3WebLink_FI.MinIntValue = 0;
            this.txt3WebLink_FI.MinValueSet = false;
            this.txt3WebLink_FI.Multiplier = 1;
            this.txt3WebLink_FI.Name = "txt3WebLink_FI";
            this.txt3WebLink_FI.ReadOnly = true;
            this.txt3WebLink_FI.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt3WebLink_FI.Size = new System.Drawing.Size(413, 20);
            this.txt3WebLink_FI.StringValue = "";
            this.txt3WebLink_FI.TabIndex = 3;
            this.txt3WebLink_FI.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txt3WebLink_FI.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt3WebLink_FI_FebEditValidating);
            // 
            // txt3WebLink_DK
            // 
            this.txt3WebLink_DK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt3WebLink_DK.DoubleValue = 0;
            this.txt3WebLink_DK.FloatValue = 0F;
            this.txt3WebLink_DK.ForeColor = System.Drawing.Color.Black;
            this.txt3WebLink_DK.IntegerValue = 0;
            this.txt3WebLink_DK.Location = new System.Drawing.Point(71, 73);
            this.txt3WebLink_DK.MaxDoubleValue = 0;
            this.txt3WebLink_DK.MaxFloatValue = 0F;
            this.txt3WebLink_DK.MaxIntValue = 0;
            this.txt3WebLink_DK.MaxNumberOfDesimals = 0;
            this.txt3WebLink_DK.MaxValueSet = false;
            this.txt3WebLink_DK.MinDoubleValue = 0;
            this.txt3WebLink_DK.MinFloatValue = 0F;
            this.txt3WebLink_DK.MinIntValue = 0;
            this.txt3WebLink_DK.MinValueSet = false;
            this.txt3WebLink_DK.Multiplier = 1;
            this.txt3WebLink_DK.Name = "txt3WebLink_DK";
            this.txt3WebLink_DK.ReadOnly = true;
            this.txt3WebLink_DK.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt3WebLink_DK.Size = new System.Drawing.Size(413, 20);
            this.txt3WebLink_DK.StringValue = "";
            this.txt3WebLink_DK.TabIndex = 2;
            this.txt3WebLink_DK.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txt3WebLink_DK.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt3WebLink_DK_FebEditValidating);
            // 
            // txt3WebLink_SE
            // 
            this.txt3WebLink_SE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt3WebLink_SE.DoubleValue = 0;
            this.txt3WebLink_SE.FloatValue = 0F;
            this.txt3WebLink_SE.ForeColor = System.Drawing.Color.Black;
            this.txt3WebLink_SE.IntegerValue = 0;
            this.txt3WebLink_SE.Location = new System.Drawing.Point(71, 47);
            this.txt3WebLink_SE.MaxDoubleValue = 0;
            this.txt3WebLink_SE.MaxFloatValue = 0F;
            this.txt3WebLink_SE.MaxIntValue = 0;
            this.txt3WebLink_SE.MaxNumberOfDesimals = 0;
            this.txt3WebLink_SE.MaxValueSet = false;
            this.txt3WebLink_SE.MinDoubleValue = 0;
            this.txt3WebLink_SE.MinFloatValue = 0F;
            this.txt3WebLink_SE.MinIntValue = 0;
            this.txt3WebLink_SE.MinValueSet = false;
            this.txt3WebLink_SE.Multiplier = 1;
            this.txt3WebLink_SE.Name = "txt3WebLink_SE";
            this.txt3WebLink_SE.ReadOnly = true;
            this.txt3WebLink_SE.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt3WebLink_SE.Size = new System.Drawing.Size(413, 20);
            this.txt3WebLink_SE.StringValue = "";
            this.txt3WebLink_SE.TabIndex = 1;
            this.txt3WebLink_SE.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txt3WebLink_SE.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt3WebLink_SE_FebEditValidating);
            // 
            // txt3WebLink_NO
            // 
            this.txt3WebLink_NO.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt3WebLink_NO.DoubleValue = 0;
            this.txt3WebLink_NO.FloatValue = 0F;
            this.txt3WebLink_NO.ForeColor = System.Drawing.Color.Black;
            this.txt3WebLink_NO.IntegerValue = 0;
            this.txt3WebLink_NO.Location = new System.Drawing.Point(71, 21);
            this.txt3WebLink_NO.MaxDoubleValue = 0;
            this.txt3WebLink_NO.MaxFloatValue = 0F;
            this.txt3WebLink_NO.MaxIntValue = 0;
            this.txt3WebLink_NO.MaxNumberOfDesimals = 0;
            this.txt3WebLink_NO.MaxValueSet = false;
            this.txt3WebLink_NO.MinDoubleValue = 0;
            this.txt3WebLink_NO.MinFloatValue = 0F;
            this.txt3WebLink_NO.MinIntValue = 0;
            this.txt3WebLink_NO.MinValueSet = false;
            this.txt3WebLink_NO.Multiplier = 1;
            this.txt3WebLink_NO.Name = "txt3WebLink_NO";
            this.txt3WebLink_NO.ReadOnly = true;
            this.txt3WebLink_NO.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt3WebLink_NO.Size = new System.Drawing.Size(413, 20);
            this.txt3WebLink_NO.StringValue = "";
            this.txt3WebLink_NO.TabIndex = 0;
            this.txt3WebLink_NO.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txt3WebLink_NO.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt3WebLink_NO_FebEditValidating);
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(6, 24);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(43, 13);
            this.label52.TabIndex = 27;
            this.label52.Text = "Norway";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(6, 403);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(76, 13);
            this.label46.TabIndex = 32;
            this.label46.Text = "Data originator";
            // 
            // txt3DataOriginator
            // 
            this.txt3DataOriginator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt3DataOriginator.DoubleValue = 0;
            this.txt3DataOriginator.FloatValue = 0F;
            this.txt3DataOriginator.ForeColor = System.Drawing.Color.Black;
            this.txt3DataOriginator.IntegerValue = 0;
            this.txt3DataOriginator.Location = new System.Drawing.Point(155, 400);
            this.txt3DataOriginator.MaxDoubleValue = 0;
            this.txt3DataOriginator.MaxFloatValue = 0F;
            this.txt3DataOriginator.MaxIntValue = 0;
            this.txt3DataOriginator.MaxNumberOfDesimals = 0;
            this.txt3DataOriginator.MaxValueSet = false;
            this.txt3DataOriginator.MinDoubleValue = 0;
            this.txt3DataOriginator.MinFloatValue = 0F;
            this.txt3DataOriginator.MinIntValue = 0;
            this.txt3DataOriginator.MinValueSet = false;
            this.txt3DataOriginator.Multiplier = 1;
            this.txt3DataOriginator.Name = "txt3DataOriginator";
            this.txt3DataOriginator.ReadOnly = true;
            this.txt3DataOriginator.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt3DataOriginator.Size = new System.Drawing.Size(63, 20);
            this.txt3DataOriginator.StringValue = "";
            this.txt3DataOriginator.TabIndex = 31;
            this.txt3DataOriginator.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(6, 377);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(91, 13);
            this.label47.TabIndex = 30;
            this.label47.Text = "Date last modified";
            // 
            // txt3DateLastModified
            // 
            this.txt3DateLastModified.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt3DateLastModified.DoubleValue = 0;
            this.txt3DateLastModified.FloatValue = 0F;
            this.txt3DateLastModified.ForeColor = System.Drawing.Color.Black;
            this.txt3DateLastModified.IntegerValue = 0;
            this.txt3DateLastModified.Location = new System.Drawing.Point(155, 374);
            this.txt3DateLastModified.MaxDoubleValue = 0;
            this.txt3DateLastModified.MaxFloatValue = 0F;
            this.txt3DateLastModified.MaxIntValue = 0;
            this.txt3DateLastModified.MaxNumberOfDesimals = 0;
            this.txt3DateLastModified.MaxValueSet = false;
            this.txt3DateLastModified.MinDoubleValue = 0;
            this.txt3DateLastModified.MinFloatValue = 0F;
            this.txt3DateLastModified.MinIntValue = 0;
            this.txt3DateLastModified.MinValueSet = false;
            this.txt3DateLastModified.Multiplier = 1;
            this.txt3DateLastModified.Name = "txt3DateLastModified";
            this.txt3DateLastModified.ReadOnly = true;
            this.txt3DateLastModified.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt3DateLastModified.Size = new System.Drawing.Size(108, 20);
            this.txt3DateLastModified.StringValue = "";
            this.txt3DateLastModified.TabIndex = 29;
            this.txt3DateLastModified.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // chk3VerifiedBySupplier
            // 
            this.chk3VerifiedBySupplier.AutoSize = true;
            this.chk3VerifiedBySupplier.Enabled = false;
            this.chk3VerifiedBySupplier.Location = new System.Drawing.Point(6, 351);
            this.chk3VerifiedBySupplier.Name = "chk3VerifiedBySupplier";
            this.chk3VerifiedBySupplier.Size = new System.Drawing.Size(157, 17);
            this.chk3VerifiedBySupplier.TabIndex = 15;
            this.chk3VerifiedBySupplier.Text = "Data verified by the supplier";
            this.chk3VerifiedBySupplier.UseVisualStyleBackColor = true;
            this.chk3VerifiedBySupplier.Click += new System.EventHandler(this.chk3VerifiedBySupplier_Click);
            // 
            // chk3PDNotInITSystem
            // 
            this.chk3PDNotInITSystem.AutoSize = true;
            this.chk3PDNotInITSystem.Enabled = false;
            this.chk3PDNotInITSystem.Location = new System.Drawing.Point(6, 306);
            this.chk3PDNotInITSystem.Name = "chk3PDNotInITSystem";
            this.chk3PDNotInITSystem.Size = new System.Drawing.Size(189, 17);
            this.chk3PDNotInITSystem.TabIndex = 13;
            this.chk3PDNotInITSystem.Text = "Unit can not be used in IT-systems";
            this.chk3PDNotInITSystem.UseVisualStyleBackColor = true;
            this.chk3PDNotInITSystem.Click += new System.EventHandler(this.chk3PDNotInITSystem_Click);
            // 
            // chk3PDDiscriminationUse
            // 
            this.chk3PDDiscriminationUse.AutoSize = true;
            this.chk3PDDiscriminationUse.Enabled = false;
            this.chk3PDDiscriminationUse.Location = new System.Drawing.Point(6, 328);
            this.chk3PDDiscriminationUse.Name = "chk3PDDiscriminationUse";
            this.chk3PDDiscriminationUse.Size = new System.Drawing.Size(231, 17);
            this.chk3PDDiscriminationUse.TabIndex = 14;
            this.chk3PDDiscriminationUse.Text = "Unit data can be used in selectivity analysis";
            this.chk3PDDiscriminationUse.UseVisualStyleBackColor = true;
            this.chk3PDDiscriminationUse.Click += new System.EventHandler(this.chk3PDDiscriminationUse_Click);
            // 
            // chk3PDLimitingBreakerUnit
            // 
            this.chk3PDLimitingBreakerUnit.AutoSize = true;
            this.chk3PDLimitingBreakerUnit.Enabled = false;
            this.chk3PDLimitingBreakerUnit.Location = new System.Drawing.Point(6, 282);
            this.chk3PDLimitingBreakerUnit.Name = "chk3PDLimitingBreakerUnit";
            this.chk3PDLimitingBreakerUnit.Size = new System.Drawing.Size(114, 17);
            this.chk3PDLimitingBreakerUnit.TabIndex = 12;
            this.chk3PDLimitingBreakerUnit.Text = "Current limiting unit";
            this.chk3PDLimitingBreakerUnit.UseVisualStyleBackColor = true;
            this.chk3PDLimitingBreakerUnit.Click += new System.EventHandler(this.chk3PDLimitingBreakerUnit_Click);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(129, 251);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(20, 13);
            this.label44.TabIndex = 24;
            this.label44.Text = "[V]";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(6, 251);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(104, 13);
            this.label45.TabIndex = 23;
            this.label45.Text = "Max allowed voltage";
            // 
            // txt3MaxAllowedVoltage
            // 
            this.txt3MaxAllowedVoltage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt3MaxAllowedVoltage.DoubleValue = 0;
            this.txt3MaxAllowedVoltage.FloatValue = 0F;
            this.txt3MaxAllowedVoltage.ForeColor = System.Drawing.Color.Black;
            this.txt3MaxAllowedVoltage.IntegerValue = 0;
            this.txt3MaxAllowedVoltage.Location = new System.Drawing.Point(155, 248);
            this.txt3MaxAllowedVoltage.MaxDoubleValue = 0;
            this.txt3MaxAllowedVoltage.MaxFloatValue = 0F;
            this.txt3MaxAllowedVoltage.MaxIntValue = 0;
            this.txt3MaxAllowedVoltage.MaxNumberOfDesimals = 1;
            this.txt3MaxAllowedVoltage.MaxValueSet = false;
            this.txt3MaxAllowedVoltage.MinDoubleValue = 0;
            this.txt3MaxAllowedVoltage.MinFloatValue = 0F;
            this.txt3MaxAllowedVoltage.MinIntValue = 0;
            this.txt3MaxAllowedVoltage.MinValueSet = false;
            this.txt3MaxAllowedVoltage.Multiplier = 1;
            this.txt3MaxAllowedVoltage.Name = "txt3MaxAllowedVoltage";
            this.txt3MaxAllowedVoltage.ReadOnly = true;
            this.txt3MaxAllowedVoltage.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt3MaxAllowedVoltage.Size = new System.Drawing.Size(63, 20);
            this.txt3MaxAllowedVoltage.StringValue = "";
            this.txt3MaxAllowedVoltage.TabIndex = 8;
            this.txt3MaxAllowedVoltage.Text = "0,";
            this.txt3MaxAllowedVoltage.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt3MaxAllowedVoltage.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt3MaxAllowedVoltage_FebEditValidating);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(129, 225);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(20, 13);
            this.label43.TabIndex = 21;
            this.label43.Text = "[V]";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(6, 225);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(74, 13);
            this.label42.TabIndex = 20;
            this.label42.Text = "Rated voltage";
            // 
            // txt3RatedVoltage
            // 
            this.txt3RatedVoltage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt3RatedVoltage.DoubleValue = 0;
            this.txt3RatedVoltage.FloatValue = 0F;
            this.txt3RatedVoltage.ForeColor = System.Drawing.Color.Black;
            this.txt3RatedVoltage.IntegerValue = 0;
            this.txt3RatedVoltage.Location = new System.Drawing.Point(155, 222);
            this.txt3RatedVoltage.MaxDoubleValue = 0;
            this.txt3RatedVoltage.MaxFloatValue = 0F;
            this.txt3RatedVoltage.MaxIntValue = 0;
            this.txt3RatedVoltage.MaxNumberOfDesimals = 1;
            this.txt3RatedVoltage.MaxValueSet = false;
            this.txt3RatedVoltage.MinDoubleValue = 0;
            this.txt3RatedVoltage.MinFloatValue = 0F;
            this.txt3RatedVoltage.MinIntValue = 0;
            this.txt3RatedVoltage.MinValueSet = false;
            this.txt3RatedVoltage.Multiplier = 1;
            this.txt3RatedVoltage.Name = "txt3RatedVoltage";
            this.txt3RatedVoltage.ReadOnly = true;
            this.txt3RatedVoltage.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt3RatedVoltage.Size = new System.Drawing.Size(63, 20);
            this.txt3RatedVoltage.StringValue = "";
            this.txt3RatedVoltage.TabIndex = 7;
            this.txt3RatedVoltage.Text = "0,";
            this.txt3RatedVoltage.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt3RatedVoltage.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt3RatedVoltage_FebEditValidating);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(6, 199);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(50, 13);
            this.label40.TabIndex = 18;
            this.label40.Text = "Standard";
            // 
            // txt3Standard
            // 
            this.txt3Standard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt3Standard.DoubleValue = 0;
            this.txt3Standard.FloatValue = 0F;
            this.txt3Standard.ForeColor = System.Drawing.Color.Black;
            this.txt3Standard.IntegerValue = 0;
            this.txt3Standard.Location = new System.Drawing.Point(155, 196);
            this.txt3Standard.MaxDoubleValue = 0;
            this.txt3Standard.MaxFloatValue = 0F;
            this.txt3Standard.MaxIntValue = 0;
            this.txt3Standard.MaxNumberOfDesimals = 0;
            this.txt3Standard.MaxValueSet = false;
            this.txt3Standard.MinDoubleValue = 0;
            this.txt3Standard.MinFloatValue = 0F;
            this.txt3Standard.MinIntValue = 0;
            this.txt3Standard.MinValueSet = false;
            this.txt3Standard.Multiplier = 1;
            this.txt3Standard.Name = "txt3Standard";
            this.txt3Standard.ReadOnly = true;
            this.txt3Standard.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt3Standard.Size = new System.Drawing.Size(176, 20);
            this.txt3Standard.StringValue = "";
            this.txt3Standard.TabIndex = 6;
            this.txt3Standard.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(6, 173);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(71, 13);
            this.label39.TabIndex = 16;
            this.label39.Text = "Breaker class";
            // 
            // txt3BreakerClass
            // 
            this.txt3BreakerClass.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt3BreakerClass.DoubleValue = 0;
            this.txt3BreakerClass.FloatValue = 0F;
            this.txt3BreakerClass.ForeColor = System.Drawing.Color.Black;
            this.txt3BreakerClass.IntegerValue = 0;
            this.txt3BreakerClass.Location = new System.Drawing.Point(155, 170);
            this.txt3BreakerClass.MaxDoubleValue = 0;
            this.txt3BreakerClass.MaxFloatValue = 0F;
            this.txt3BreakerClass.MaxIntValue = 0;
            this.txt3BreakerClass.MaxNumberOfDesimals = 0;
            this.txt3BreakerClass.MaxValueSet = false;
            this.txt3BreakerClass.MinDoubleValue = 0;
            this.txt3BreakerClass.MinFloatValue = 0F;
            this.txt3BreakerClass.MinIntValue = 0;
            this.txt3BreakerClass.MinValueSet = false;
            this.txt3BreakerClass.Multiplier = 1;
            this.txt3BreakerClass.Name = "txt3BreakerClass";
            this.txt3BreakerClass.ReadOnly = true;
            this.txt3BreakerClass.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt3BreakerClass.Size = new System.Drawing.Size(176, 20);
            this.txt3BreakerClass.StringValue = "";
            this.txt3BreakerClass.TabIndex = 5;
            this.txt3BreakerClass.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(129, 147);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(20, 13);
            this.label37.TabIndex = 14;
            this.label37.Text = "[A]";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(6, 147);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(108, 13);
            this.label38.TabIndex = 13;
            this.label38.Text = "Ultimate rated current";
            // 
            // txt3UltimateRatedCurrent
            // 
            this.txt3UltimateRatedCurrent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt3UltimateRatedCurrent.DoubleValue = 0;
            this.txt3UltimateRatedCurrent.FloatValue = 0F;
            this.txt3UltimateRatedCurrent.ForeColor = System.Drawing.Color.Black;
            this.txt3UltimateRatedCurrent.IntegerValue = 0;
            this.txt3UltimateRatedCurrent.Location = new System.Drawing.Point(155, 144);
            this.txt3UltimateRatedCurrent.MaxDoubleValue = 0;
            this.txt3UltimateRatedCurrent.MaxFloatValue = 0F;
            this.txt3UltimateRatedCurrent.MaxIntValue = 0;
            this.txt3UltimateRatedCurrent.MaxNumberOfDesimals = 2;
            this.txt3UltimateRatedCurrent.MaxValueSet = false;
            this.txt3UltimateRatedCurrent.MinDoubleValue = 0;
            this.txt3UltimateRatedCurrent.MinFloatValue = 0F;
            this.txt3UltimateRatedCurrent.MinIntValue = 0;
            this.txt3UltimateRatedCurrent.MinValueSet = false;
            this.txt3UltimateRatedCurrent.Multiplier = 1;
            this.txt3UltimateRatedCurrent.Name = "txt3UltimateRatedCurrent";
            this.txt3UltimateRatedCurrent.ReadOnly = true;
            this.txt3UltimateRatedCurrent.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt3UltimateRatedCurrent.Size = new System.Drawing.Size(63, 20);
            this.txt3UltimateRatedCurrent.StringValue = "";
            this.txt3UltimateRatedCurrent.TabIndex = 2;
            this.txt3UltimateRatedCurrent.Text = "0,";
            this.txt3UltimateRatedCurrent.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt3UltimateRatedCurrent.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt3UltimateRatedCurrent_FebEditValidating);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(6, 121);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(43, 13);
            this.label36.TabIndex = 6;
            this.label36.Text = "Type Id";
            // 
            // txt3TypeId
            // 
            this.txt3TypeId.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt3TypeId.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt3TypeId.DoubleValue = 0;
            this.txt3TypeId.FloatValue = 0F;
            this.txt3TypeId.ForeColor = System.Drawing.Color.Black;
            this.txt3TypeId.IntegerValue = 0;
            this.txt3TypeId.Location = new System.Drawing.Point(155, 118);
            this.txt3TypeId.MaxDoubleValue = 0;
            this.txt3TypeId.MaxFloatValue = 0F;
            this.txt3TypeId.MaxIntValue = 0;
            this.txt3TypeId.MaxLength = 20;
            this.txt3TypeId.MaxNumberOfDesimals = 0;
            this.txt3TypeId.MaxValueSet = false;
            this.txt3TypeId.MinDoubleValue = 0;
            this.txt3TypeId.MinFloatValue = 0F;
            this.txt3TypeId.MinIntValue = 0;
            this.txt3TypeId.MinValueSet = false;
            this.txt3TypeId.Multiplier = 1;
            this.txt3TypeId.Name = "txt3TypeId";
            this.txt3TypeId.ReadOnly = true;
            this.txt3TypeId.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt3TypeId.Size = new System.Drawing.Size(176, 20);
            this.txt3TypeId.StringValue = "";
            this.txt3TypeId.TabIndex = 1;
            this.txt3TypeId.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txt3TypeId.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt3TypeId_FebEditValidating);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(6, 95);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(70, 13);
            this.label34.TabIndex = 4;
            this.label34.Text = "Manufacturer";
            // 
            // txt3Manufacturer
            // 
            this.txt3Manufacturer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt3Manufacturer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt3Manufacturer.DoubleValue = 0;
            this.txt3Manufacturer.FloatValue = 0F;
            this.txt3Manufacturer.ForeColor = System.Drawing.Color.Black;
            this.txt3Manufacturer.IntegerValue = 0;
            this.txt3Manufacturer.Location = new System.Drawing.Point(155, 92);
            this.txt3Manufacturer.MaxDoubleValue = 0;
            this.txt3Manufacturer.MaxFloatValue = 0F;
            this.txt3Manufacturer.MaxIntValue = 0;
            this.txt3Manufacturer.MaxLength = 10;
            this.txt3Manufacturer.MaxNumberOfDesimals = 0;
            this.txt3Manufacturer.MaxValueSet = false;
            this.txt3Manufacturer.MinDoubleValue = 0;
            this.txt3Manufacturer.MinFloatValue = 0F;
            this.txt3Manufacturer.MinIntValue = 0;
            this.txt3Manufacturer.MinValueSet = false;
            this.txt3Manufacturer.Multiplier = 1;
            this.txt3Manufacturer.Name = "txt3Manufacturer";
            this.txt3Manufacturer.ReadOnly = true;
            this.txt3Manufacturer.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt3Manufacturer.Size = new System.Drawing.Size(176, 20);
            this.txt3Manufacturer.StringValue = "";
            this.txt3Manufacturer.TabIndex = 0;
            this.txt3Manufacturer.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txt3Manufacturer.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt3Manufacturer_FebEditValidating);
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.SystemColors.Window;
            this.tabPage4.Controls.Add(this.lblHead_pg4);
            this.tabPage4.Controls.Add(this.dataGridViewBUEans);
            this.tabPage4.Controls.Add(this.chk4HigherUn);
            this.tabPage4.Controls.Add(this.label65);
            this.tabPage4.Controls.Add(this.label64);
            this.tabPage4.Controls.Add(this.txt4PowerLossPole);
            this.tabPage4.Controls.Add(this.lbl4_ArtEan_3pN);
            this.tabPage4.Controls.Add(this.lbl4_ArtEan_1pN);
            this.tabPage4.Controls.Add(this.lbl4_ArtEan_4p);
            this.tabPage4.Controls.Add(this.lbl4_ArtEan_3p);
            this.tabPage4.Controls.Add(this.lbl4_ArtEan_2p);
            this.tabPage4.Controls.Add(this.lbl4_ArtEan_1p);
            this.tabPage4.Controls.Add(this.label56);
            this.tabPage4.Controls.Add(this.txt4Articlenumber_1p);
            this.tabPage4.Controls.Add(this.txt4Articlenumber_2p);
            this.tabPage4.Controls.Add(this.txt4Articlenumber_3p);
            this.tabPage4.Controls.Add(this.txt4EANnumber_3pN);
            this.tabPage4.Controls.Add(this.txt4Articlenumber_4p);
            this.tabPage4.Controls.Add(this.txt4EANnumber_1pN);
            this.tabPage4.Controls.Add(this.txt4Articlenumber_1pN);
            this.tabPage4.Controls.Add(this.txt4EANnumber_4p);
            this.tabPage4.Controls.Add(this.txt4Articlenumber_3pN);
            this.tabPage4.Controls.Add(this.txt4EANnumber_3p);
            this.tabPage4.Controls.Add(this.label57);
            this.tabPage4.Controls.Add(this.txt4EANnumber_2p);
            this.tabPage4.Controls.Add(this.txt4EANnumber_1p);
            this.tabPage4.Location = new System.Drawing.Point(4, 4);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(825, 664);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Pg4";
            // 
            // lblHead_pg4
            // 
            this.lblHead_pg4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHead_pg4.Location = new System.Drawing.Point(3, 21);
            this.lblHead_pg4.Name = "lblHead_pg4";
            this.lblHead_pg4.Size = new System.Drawing.Size(756, 24);
            this.lblHead_pg4.TabIndex = 136;
            this.lblHead_pg4.Text = "Data";
            // 

            // dataGridViewBUEans
            // 
            this.dataGridViewBUEans.AllowUserToAddRows = false;
            this.dataGridViewBUEans.AllowUserToDeleteRows = false;
            this.dataGridViewBUEans.AutoGenerateColumns = false;
            this.dataGridViewBUEans.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewBUEans.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewBUEans.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewBUEans.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewBUEans.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dg4RatedInProtection,
            this.dg4PerformanceClass,
            this.breakerUnitIDDataGridViewTextBoxColumn,
            this.powerLossDataGridViewTextBoxColumn,
            this.artNo1pDataGridViewTextBoxColumn,
            this.artNo2pDataGridViewTextBoxColumn,
            this.artNo3pDataGridViewTextBoxColumn,
            this.artNo4pDataGridViewTextBoxColumn,
            this.artNo1pNDataGridViewTextBoxColumn,
            this.artNo3pNDataGridViewTextBoxColumn,
            this.eanNo1pDataGridViewTextBoxColumn,
            this.eanNo2pDataGridViewTextBoxColumn,
            this.eanNo3pDataGridViewTextBoxColumn,
            this.eanNo4pDataGridViewTextBoxColumn,
            this.eanNo1pNDataGridViewTextBoxColumn,
            this.eanNo3pNDataGridViewTextBoxColumn,
            this.dataGridViewTextBoxColumn1});
            this.dataGridViewBUEans.DataSource = this.breakerUnitEanBindingSource;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewBUEans.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewBUEans.Location = new System.Drawing.Point(9, 76);
            this.dataGridViewBUEans.MultiSelect = false;
            this.dataGridViewBUEans.Name = "dataGridViewBUEans";
            this.dataGridViewBUEans.ReadOnly = true;
            this.dataGridViewBUEans.RowHeadersVisible = false;
            this.dataGridViewBUEans.RowHeadersWidth = 62;
            this.dataGridViewBUEans.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewBUEans.Size = new System.Drawing.Size(306, 241);
            this.dataGridViewBUEans.TabIndex = 0;
            this.dataGridViewBUEans.SelectionChanged += new System.EventHandler(this.dataGridViewBUEans_SelectionChanged);
            // 
            // dg4RatedInProtection
            // 
            this.dg4RatedInProtection.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dg4RatedInProtection.DataPropertyName = "RatedInProtection";
            this.dg4RatedInProtection.HeaderText = "Nominal current [A]";
            this.dg4RatedInProtection.MinimumWidth = 8;
            this.dg4RatedInProtection.Name = "dg4RatedInProtection";
            this.dg4RatedInProtection.ReadOnly = true;
            this.dg4RatedInProtection.Width = 125;
            // 
            // dg4PerformanceClass
            // 
            this.dg4PerformanceClass.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dg4PerformanceClass.DataPropertyName = "PerformanceClass";
            this.dg4PerformanceClass.FillWeight = 125F;
            this.dg4PerformanceClass.HeaderText = "Performance class";
            this.dg4PerformanceClass.MinimumWidth = 8;
            this.dg4PerformanceClass.Name = "dg4PerformanceClass";
            this.dg4PerformanceClass.ReadOnly = true;
            this.dg4PerformanceClass.Width = 125;
            // 
            // breakerUnitIDDataGridViewTextBoxColumn
            // 
            this.breakerUnitIDDataGridViewTextBoxColumn.DataPropertyName = "BreakerUnitID";
            this.breakerUnitIDDataGridViewTextBoxColumn.HeaderText = "BreakerUnitID";
            this.breakerUnitIDDataGridViewTextBoxColumn.MinimumWidth = 8;
            this.breakerUnitIDDataGridViewTextBoxColumn.Name = "breakerUnitIDDataGridViewTextBoxColumn";
            this.breakerUnitIDDataGridViewTextBoxColumn.ReadOnly = true;
            this.breakerUnitIDDataGridViewTextBoxColumn.Visible = false;
            this.breakerUnitIDDataGridViewTextBoxColumn.Width = 150;
            // 
            // powerLossDataGridViewTextBoxColumn
            // 
            this.powerLossDataGridViewTextBoxColumn.DataPropertyName = "PowerLoss";
            this.powerLossDataGridViewTextBoxColumn.HeaderText = "PowerLoss";
            this.powerLossDataGridViewTextBoxColumn.MinimumWidth = 8;
            this.powerLossDataGridViewTextBoxColumn.Name = "powerLossDataGridViewTextBoxColumn";
            this.powerLossDataGridViewTextBoxColumn.ReadOnly = true;
            this.powerLossDataGridViewTextBoxColumn.Visible = false;
            this.powerLossDataGridViewTextBoxColumn.Width = 150;
            // 
            // artNo1pDataGridViewTextBoxColumn
            // 
            this.artNo1pDataGridViewTextBoxColumn.DataPropertyName = "ArtNo1p";
            this.artNo1pDataGridViewTextBoxColumn.HeaderText = "ArtNo1p";
            this.artNo1pDataGridViewTextBoxColumn.MinimumWidth = 8;
            this.artNo1pDataGridViewTextBoxColumn.Name = "artNo1pDataGridViewTextBoxColumn";
            this.artNo1pDataGridViewTextBoxColumn.ReadOnly = true;
            this.artNo1pDataGridViewTextBoxColumn.Visible = false;
            this.artNo1pDataGridViewTextBoxColumn.Width = 150;
            // 
            // artNo2pDataGridViewTextBoxColumn
            // 
            this.artNo2pDataGridViewTextBoxColumn.DataPropertyName = "ArtNo2p";
            this.artNo2pDataGridViewTextBoxColumn.HeaderText = "ArtNo2p";
            this.artNo2pDataGridViewTextBoxColumn.MinimumWidth = 8;
            this.artNo2pDataGridViewTextBoxColumn.Name = "artNo2pDataGridViewTextBoxColumn";
            this.artNo2pDataGridViewTextBoxColumn.ReadOnly = true;
            this.artNo2pDataGridViewTextBoxColumn.Visible = false;
            this.artNo2pDataGridViewTextBoxColumn.Width = 150;
            // 
            // artNo3pDataGridViewTextBoxColumn
            // 
            this.artNo3pDataGridViewTextBoxColumn.DataPropertyName = "ArtNo3p";
            this.artNo3pDataGridViewTextBoxColumn.HeaderText = "ArtNo3p";
            this.artNo3pDataGridViewTextBoxColumn.MinimumWidth = 8;
            this.artNo3pDataGridViewTextBoxColumn.Name = "artNo3pDataGridViewTextBoxColumn";
            this.artNo3pDataGridViewTextBoxColumn.ReadOnly = true;
            this.artNo3pDataGridViewTextBoxColumn.Visible = false;
            this.artNo3pDataGridViewTextBoxColumn.Width = 150;
            // 
            // artNo4pDataGridViewTextBoxColumn
            // 
            this.artNo4pDataGridViewTextBoxColumn.DataPropertyName = "ArtNo4p";
            this.artNo4pDataGridViewTextBoxColumn.HeaderText = "ArtNo4p";
            this.artNo4pDataGridViewTextBoxColumn.MinimumWidth = 8;
            this.artNo4pDataGridViewTextBoxColumn.Name = "artNo4pDataGridViewTextBoxColumn";
            this.artNo4pDataGridViewTextBoxColumn.ReadOnly = true;
            this.artNo4pDataGridViewTextBoxColumn.Visible = false;
            this.artNo4pDataGridViewTextBoxColumn.Width = 150;
            // 
            // artNo1pNDataGridViewTextBoxColumn
            // 
            this.artNo1pNDataGridViewTextBoxColumn.DataPropertyName = "ArtNo1pN";
            this.artNo1pNDataGridViewTextBoxColumn.HeaderText = "ArtNo1pN";
            this.artNo1pNDataGridViewTextBoxColumn.MinimumWidth = 8;
            this.artNo1pNDataGridViewTextBoxColumn.Name = "artNo1pNDataGridViewTextBoxColumn";
            this.artNo1pNDataGridViewTextBoxColumn.ReadOnly = true;
            this.artNo1pNDataGridViewTextBoxColumn.Visible = false;
            this.artNo1pNDataGridViewTextBoxColumn.Width = 150;
            // 
            // artNo3pNDataGridViewTextBoxColumn
            // 
            this.artNo3pNDataGridViewTextBoxColumn.DataPropertyName = "ArtNo3pN";
            this.artNo3pNDataGridViewTextBoxColumn.HeaderText = "ArtNo3pN";
            this.artNo3pNDataGridViewTextBoxColumn.MinimumWidth = 8;
            this.artNo3pNDataGridViewTextBoxColumn.Name = "artNo3pNDataGridViewTextBoxColumn";
            this.artNo3pNDataGridViewTextBoxColumn.ReadOnly = true;
            this.artNo3pNDataGridViewTextBoxColumn.Visible = false;
            this.artNo3pNDataGridViewTextBoxColumn.Width = 150;
            // 
            // eanNo1pDataGridViewTextBoxColumn
            // 
            this.eanNo1pDataGridViewTextBoxColumn.DataPropertyName = "EanNo1p";
            this.eanNo1pDataGridViewTextBoxColumn.HeaderText = "EanNo1p";
            this.eanNo1pDataGridViewTextBoxColumn.MinimumWidth = 8;
            this.eanNo1pDataGridViewTextBoxColumn.Name = "eanNo1pDataGridViewTextBoxColumn";
            this.eanNo1pDataGridViewTextBoxColumn.ReadOnly = true;
            this.eanNo1pDataGridViewTextBoxColumn.Visible = false;
            this.eanNo1pDataGridViewTextBoxColumn.Width = 150;
            // 
            // eanNo2pDataGridViewTextBoxColumn
            // 
            this.eanNo2pDataGridViewTextBoxColumn.DataPropertyName = "EanNo2p";
            this.eanNo2pDataGridViewTextBoxColumn.HeaderText = "EanNo2p";
            this.eanNo2pDataGridViewTextBoxColumn.MinimumWidth = 8;
            this.eanNo2pDataGridViewTextBoxColumn.Name = "eanNo2pDataGridViewTextBoxColumn";
            this.eanNo2pDataGridViewTextBoxColumn.ReadOnly = true;
            this.eanNo2pDataGridViewTextBoxColumn.Visible = false;
            this.eanNo2pDataGridViewTextBoxColumn.Width = 150;
            // 
            // eanNo3pDataGridViewTextBoxColumn
            // 
            this.eanNo3pDataGridViewTextBoxColumn.DataPropertyName = "EanNo3p";
            this.eanNo3pDataGridViewTextBoxColumn.HeaderText = "EanNo3p";
            this.eanNo3pDataGridViewTextBoxColumn.MinimumWidth = 8;
            this.eanNo3pDataGridViewTextBoxColumn.Name = "eanNo3pDataGridViewTextBoxColumn";
            this.eanNo3pDataGridViewTextBoxColumn.ReadOnly = true;
            this.eanNo3pDataGridViewTextBoxColumn.Visible = false;
            this.eanNo3pDataGridViewTextBoxColumn.Width = 150;
            // 
            // eanNo4pDataGridViewTextBoxColumn
            // 
            this.eanNo4pDataGridViewTextBoxColumn.DataPropertyName = "EanNo4p";
            this.eanNo4pDataGridViewTextBoxColumn.HeaderText = "EanNo4p";
            this.eanNo4pDataGridViewTextBoxColumn.MinimumWidth = 8;
            this.eanNo4pDataGridViewTextBoxColumn.Name = "eanNo4pDataGridViewTextBoxColumn";
            this.eanNo4pDataGridViewTextBoxColumn.ReadOnly = true;
            this.eanNo4pDataGridViewTextBoxColumn.Visible = false;
            this.eanNo4pDataGridViewTextBoxColumn.Width = 150;
            // 
            // eanNo1pNDataGridViewTextBoxColumn
            // 
            this.eanNo1pNDataGridViewTextBoxColumn.DataPropertyName = "EanNo1pN";
            this.eanNo1pNDataGridViewTextBoxColumn.HeaderText = "EanNo1pN";
            this.eanNo1pNDataGridViewTextBoxColumn.MinimumWidth = 8;
            this.eanNo1pNDataGridViewTextBoxColumn.Name = "eanNo1pNDataGridViewTextBoxColumn";
            this.eanNo1pNDataGridViewTextBoxColumn.ReadOnly = true;
            this.eanNo1pNDataGridViewTextBoxColumn.Visible = false;
            this.eanNo1pNDataGridViewTextBoxColumn.Width = 150;
            // 
            // eanNo3pNDataGridViewTextBoxColumn
            // 
            this.eanNo3pNDataGridViewTextBoxColumn.DataPropertyName = "EanNo3pN";
            this.eanNo3pNDataGridViewTextBoxColumn.HeaderText = "EanNo3pN";
            this.eanNo3pNDataGridViewTextBoxColumn.MinimumWidth = 8;
            this.eanNo3pNDataGridViewTextBoxColumn.Name = "eanNo3pNDataGridViewTextBoxColumn";
            this.eanNo3pNDataGridViewTextBoxColumn.ReadOnly = true;
            this.eanNo3pNDataGridViewTextBoxColumn.Visible = false;
            this.eanNo3pNDataGridViewTextBoxColumn.Width = 150;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "ID";
            this.dataGridViewTextBoxColumn1.HeaderText = "ID";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 8;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            this.dataGridViewTextBoxColumn1.Width = 150;
            // 
            // breakerUnitEanBindingSource
            // 
            this.breakerUnitEanBindingSource.DataSource = typeof(FebUtil.Entities.BreakerUnitEan);
            // 
            // chk4HigherUn
            // 
            this.chk4HigherUn.AutoSize = true;
            this.chk4HigherUn.Location = new System.Drawing.Point(408, 297);
            this.chk4HigherUn.Name = "chk4HigherUn";
            this.chk4HigherUn.Size = new System.Drawing.Size(327, 17);
            this.chk4HigherUn.TabIndex = 14;
            this.chk4HigherUn.Text = "In IT-systems: Use breaking capacities for a higher voltage level";
            this.chk4HigherUn.UseVisualStyleBackColor = true;
            this.chk4HigherUn.Click += new System.EventHandler(this.chk4HigherUn_Click);
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(524, 255);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(24, 13);
            this.label65.TabIndex = 71;
            this.label65.Text = "[W]";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(405, 255);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(83, 13);
            this.label64.TabIndex = 70;
            this.label64.Text = "Power loss/pole";
            // 
            // txt4PowerLossPole
            // 
            this.txt4PowerLossPole.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt4PowerLossPole.DoubleValue = 0;
            this.txt4PowerLossPole.FloatValue = 0F;
            this.txt4PowerLossPole.ForeColor = System.Drawing.Color.Black;
            this.txt4PowerLossPole.IntegerValue = 0;
            this.txt4PowerLossPole.Location = new System.Drawing.Point(557, 252);
            this.txt4PowerLossPole.MaxDoubleValue = 0;
            this.txt4PowerLossPole.MaxFloatValue = 0F;
            this.txt4PowerLossPole.MaxIntValue = 0;
            this.txt4PowerLossPole.MaxNumberOfDesimals = 3;
            this.txt4PowerLossPole.MaxValueSet = false;
            this.txt4PowerLossPole.MinDoubleValue = 0;
            this.txt4PowerLossPole.MinFloatValue = 0F;
            this.txt4PowerLossPole.MinIntValue = 0;
            this.txt4PowerLossPole.MinValueSet = false;
            this.txt4PowerLossPole.Multiplier = 1;
            this.txt4PowerLossPole.Name = "txt4PowerLossPole";
            this.txt4PowerLossPole.ReadOnly = true;
            this.txt4PowerLossPole.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt4PowerLossPole.Size = new System.Drawing.Size(58, 20);
            this.txt4PowerLossPole.StringValue = "";
            this.txt4PowerLossPole.TabIndex = 13;
            this.txt4PowerLossPole.Text = "0,";
            this.txt4PowerLossPole.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt4PowerLossPole.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt4PowerLossPole_FebEditValidating);
            // 
            // lbl4_ArtEan_3pN
            // 
            this.lbl4_ArtEan_3pN.AutoSize = true;
            this.lbl4_ArtEan_3pN.Location = new System.Drawing.Point(510, 223);
            this.lbl4_ArtEan_3pN.Name = "lbl4_ArtEan_3pN";
            this.lbl4_ArtEan_3pN.Size = new System.Drawing.Size(33, 13);
            this.lbl4_ArtEan_3pN.TabIndex = 68;
            this.lbl4_ArtEan_3pN.Text = "3p+N";
            // 
            // lbl4_ArtEan_1pN
            // 
            this.lbl4_ArtEan_1pN.AutoSize = true;
            this.lbl4_ArtEan_1pN.Location = new System.Drawing.Point(510, 197);
            this.lbl4_ArtEan_1pN.Name = "lbl4_ArtEan_1pN";
            this.lbl4_ArtEan_1pN.Size = new System.Drawing.Size(33, 13);
            this.lbl4_ArtEan_1pN.TabIndex = 67;
            this.lbl4_ArtEan_1pN.Text = "1p+N";
            // 
            // lbl4_ArtEan_4p
            // 
            this.lbl4_ArtEan_4p.AutoSize = true;
            this.lbl4_ArtEan_4p.Location = new System.Drawing.Point(515, 171);
            this.lbl4_ArtEan_4p.Name = "lbl4_ArtEan_4p";
            this.lbl4_ArtEan_4p.Size = new System.Drawing.Size(19, 13);
            this.lbl4_ArtEan_4p.TabIndex = 66;
            this.lbl4_ArtEan_4p.Text = "4p";
            // 
            // lbl4_ArtEan_3p
            // 
            this.lbl4_ArtEan_3p.AutoSize = true;
            this.lbl4_ArtEan_3p.Location = new System.Drawing.Point(515, 145);
            this.lbl4_ArtEan_3p.Name = "lbl4_ArtEan_3p";
            this.lbl4_ArtEan_3p.Size = new System.Drawing.Size(19, 13);
            this.lbl4_ArtEan_3p.TabIndex = 65;
            this.lbl4_ArtEan_3p.Text = "3p";
            // 
            // lbl4_ArtEan_2p
            // 
            this.lbl4_ArtEan_2p.AutoSize = true;
            this.lbl4_ArtEan_2p.Location = new System.Drawing.Point(515, 119);
            this.lbl4_ArtEan_2p.Name = "lbl4_ArtEan_2p";
            this.lbl4_ArtEan_2p.Size = new System.Drawing.Size(19, 13);
            this.lbl4_ArtEan_2p.TabIndex = 64;
            this.lbl4_ArtEan_2p.Text = "2p";
            // 
            // lbl4_ArtEan_1p
            // 
            this.lbl4_ArtEan_1p.AutoSize = true;
            this.lbl4_ArtEan_1p.Location = new System.Drawing.Point(515, 93);
            this.lbl4_ArtEan_1p.Name = "lbl4_ArtEan_1p";
            this.lbl4_ArtEan_1p.Size = new System.Drawing.Size(19, 13);
            this.lbl4_ArtEan_1p.TabIndex = 63;
            this.lbl4_ArtEan_1p.Text = "1p";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(378, 72);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(74, 13);
            this.label56.TabIndex = 50;
            this.label56.Text = "Article number";
            // 
            // txt4Articlenumber_1p
            // 
            this.txt4Articlenumber_1p.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt4Articlenumber_1p.DoubleValue = 0;
            this.txt4Articlenumber_1p.FloatValue = 0F;
            this.txt4Articlenumber_1p.ForeColor = System.Drawing.Color.Black;
            this.txt4Articlenumber_1p.IntegerValue = 0;
            this.txt4Articlenumber_1p.Location = new System.Drawing.Point(380, 90);
            this.txt4Articlenumber_1p.MaxDoubleValue = 0;
            this.txt4Articlenumber_1p.MaxFloatValue = 0F;
            this.txt4Articlenumber_1p.MaxIntValue = 0;
            this.txt4Articlenumber_1p.MaxNumberOfDesimals = 0;
            this.txt4Articlenumber_1p.MaxValueSet = false;
            this.txt4Articlenumber_1p.MinDoubleValue = 0;
            this.txt4Articlenumber_1p.MinFloatValue = 0F;
            this.txt4Articlenumber_1p.MinIntValue = 0;
            this.txt4Articlenumber_1p.MinValueSet = false;
            this.txt4Articlenumber_1p.Multiplier = 1;
            this.txt4Articlenumber_1p.Name = "txt4Articlenumber_1p";
            this.txt4Articlenumber_1p.ReadOnly = true;
            this.txt4Articlenumber_1p.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt4Articlenumber_1p.Size = new System.Drawing.Size(108, 20);
            this.txt4Articlenumber_1p.StringValue = "";
            this.txt4Articlenumber_1p.TabIndex = 1;
            this.txt4Articlenumber_1p.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txt4Articlenumber_1p.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt4Articlenumber_1p_FebEditValidating);
            // 
            // txt4Articlenumber_2p
            // 
            this.txt4Articlenumber_2p.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt4Articlenumber_2p.DoubleValue = 0;
            this.txt4Articlenumber_2p.FloatValue = 0F;
            this.txt4Articlenumber_2p.ForeColor = System.Drawing.Color.Black;
            this.txt4Articlenumber_2p.IntegerValue = 0;
            this.txt4Articlenumber_2p.Location = new System.Drawing.Point(380, 116);
            this.txt4Articlenumber_2p.MaxDoubleValue = 0;
            this.txt4Articlenumber_2p.MaxFloatValue = 0F;
            this.txt4Articlenumber_2p.MaxIntValue = 0;
            this.txt4Articlenumber_2p.MaxNumberOfDesimals = 0;
            this.txt4Articlenumber_2p.MaxValueSet = false;
            this.txt4Articlenumber_2p.MinDoubleValue = 0;
            this.txt4Articlenumber_2p.MinFloatValue = 0F;
            this.txt4Articlenumber_2p.MinIntValue = 0;
            this.txt4Articlenumber_2p.MinValueSet = false;
            this.txt4Articlenumber_2p.Multiplier = 1;
            this.txt4Articlenumber_2p.Name = "txt4Articlenumber_2p";
            this.txt4Articlenumber_2p.ReadOnly = true;
            this.txt4Articlenumber_2p.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt4Articlenumber_2p.Size = new System.Drawing.Size(108, 20);
            this.txt4Articlenumber_2p.StringValue = "";
            this.txt4Articlenumber_2p.TabIndex = 2;
            this.txt4Articlenumber_2p.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txt4Articlenumber_2p.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt4Articlenumber_2p_FebEditValidating);
            // 
            // txt4Articlenumber_3p
            // 
            this.txt4Articlenumber_3p.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt4Articlenumber_3p.DoubleValue = 0;
            this.txt4Articlenumber_3p.FloatValue = 0F;
            this.txt4Articlenumber_3p.ForeColor = System.Drawing.Color.Black;
            this.txt4Articlenumber_3p.IntegerValue = 0;
            this.txt4Articlenumber_3p.Location = new System.Drawing.Point(380, 142);
            this.txt4Articlenumber_3p.MaxDoubleValue = 0;
            this.txt4Articlenumber_3p.MaxFloatValue = 0F;
            this.txt4Articlenumber_3p.MaxIntValue = 0;
            this.txt4Articlenumber_3p.MaxNumberOfDesimals = 0;
            this.txt4Articlenumber_3p.MaxValueSet = false;
            this.txt4Articlenumber_3p.MinDoubleValue = 0;
            this.txt4Articlenumber_3p.MinFloatValue = 0F;
            this.txt4Articlenumber_3p.MinIntValue = 0;
            this.txt4Articlenumber_3p.MinValueSet = false;
            this.txt4Articlenumber_3p.Multiplier = 1;
            this.txt4Articlenumber_3p.Name = "txt4Articlenumber_3p";
            this.txt4Articlenumber_3p.ReadOnly = true;
            this.txt4Articlenumber_3p.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt4Articlenumber_3p.Size = new System.Drawing.Size(108, 20);
            this.txt4Articlenumber_3p.StringValue = "";
            this.txt4Articlenumber_3p.TabIndex = 3;
            this.txt4Articlenumber_3p.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
        }



    }
}
