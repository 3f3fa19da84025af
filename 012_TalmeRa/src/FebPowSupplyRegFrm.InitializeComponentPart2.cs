using FebGui.WinForms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TalmeRa
{
    public partial class FebPowSupplyRegFrm : FebDokBaseForm
    {

        #region "Designer"
        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        void InitializeComponentPart2()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();

            txtUps_StaticSwitchI2t.Name = "txtUps_StaticSwitchI2t";
            txtUps_StaticSwitchI2t.ReadOnly = true;
            txtUps_StaticSwitchI2t.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            txtUps_StaticSwitchI2t.Size = new System.Drawing.Size(81, 20);
            txtUps_StaticSwitchI2t.StringValue = "";
            txtUps_StaticSwitchI2t.TabIndex = 221;
            txtUps_StaticSwitchI2t.Text = "0";
            txtUps_StaticSwitchI2t.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            txtUps_StaticSwitchI2t.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtUps_StaticSwitchI2t_FebEditValidating);

            // 
            // txtUps_StaticSwitchTmax
            // 
            this.txtUps_StaticSwitchTmax.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtUps_StaticSwitchTmax.DoubleValue = 0;
            this.txtUps_StaticSwitchTmax.FloatValue = 0F;
            this.txtUps_StaticSwitchTmax.ForeColor = System.Drawing.Color.Black;
            this.txtUps_StaticSwitchTmax.IntegerValue = 0;
            this.txtUps_StaticSwitchTmax.Location = new System.Drawing.Point(128, 48);
            this.txtUps_StaticSwitchTmax.MaxDoubleValue = 0;
            this.txtUps_StaticSwitchTmax.MaxFloatValue = 0F;
            this.txtUps_StaticSwitchTmax.MaxIntValue = 0;
            this.txtUps_StaticSwitchTmax.MaxLength = 15;
            this.txtUps_StaticSwitchTmax.MaxNumberOfDesimals = 3;
            this.txtUps_StaticSwitchTmax.MaxValueSet = false;
            this.txtUps_StaticSwitchTmax.MinDoubleValue = 0;
            this.txtUps_StaticSwitchTmax.MinFloatValue = 0F;
            this.txtUps_StaticSwitchTmax.MinIntValue = 0;
            this.txtUps_StaticSwitchTmax.MinValueSet = false;
            this.txtUps_StaticSwitchTmax.Multiplier = 1D;
            this.txtUps_StaticSwitchTmax.Name = "txtUps_StaticSwitchTmax";
            this.txtUps_StaticSwitchTmax.ReadOnly = true;
            this.txtUps_StaticSwitchTmax.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtUps_StaticSwitchTmax.Size = new System.Drawing.Size(81, 20);
            this.txtUps_StaticSwitchTmax.StringValue = "";
            this.txtUps_StaticSwitchTmax.TabIndex = 223;
            this.txtUps_StaticSwitchTmax.Text = "0";
            this.txtUps_StaticSwitchTmax.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txtUps_StaticSwitchTmax.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtUps_StaticSwitchTmax_FebEditValidating);
            // 
            // lblUps_StaticSwitchI2t_Unit
            // 
            this.lblUps_StaticSwitchI2t_Unit.AutoSize = true;
            this.lblUps_StaticSwitchI2t_Unit.Location = new System.Drawing.Point(215, 8);
            this.lblUps_StaticSwitchI2t_Unit.Name = "lblUps_StaticSwitchI2t_Unit";
            this.lblUps_StaticSwitchI2t_Unit.Size = new System.Drawing.Size(22, 13);
            this.lblUps_StaticSwitchI2t_Unit.TabIndex = 294;
            this.lblUps_StaticSwitchI2t_Unit.Text = "A²s";
            this.lblUps_StaticSwitchI2t_Unit.UseMnemonic = false;
            // 
            // lblUps_StaticSwitchIpeak
            // 
            this.lblUps_StaticSwitchIpeak.Location = new System.Drawing.Point(9, 29);
            this.lblUps_StaticSwitchIpeak.Name = "lblUps_StaticSwitchIpeak";
            this.lblUps_StaticSwitchIpeak.Size = new System.Drawing.Size(116, 16);
            this.lblUps_StaticSwitchIpeak.TabIndex = 292;
            this.lblUps_StaticSwitchIpeak.Text = "Max allowed Î";
            this.lblUps_StaticSwitchIpeak.UseMnemonic = false;
            // 
            // lblUps_StaticSwitchTmax
            // 
            this.lblUps_StaticSwitchTmax.Location = new System.Drawing.Point(9, 52);
            this.lblUps_StaticSwitchTmax.Name = "lblUps_StaticSwitchTmax";
            this.lblUps_StaticSwitchTmax.Size = new System.Drawing.Size(116, 16);
            this.lblUps_StaticSwitchTmax.TabIndex = 293;
            this.lblUps_StaticSwitchTmax.Text = "Î time";
            this.lblUps_StaticSwitchTmax.UseMnemonic = false;
            // 
            // lblUps_StaticSwitchIpeak_Unit
            // 
            this.lblUps_StaticSwitchIpeak_Unit.AutoSize = true;
            this.lblUps_StaticSwitchIpeak_Unit.Location = new System.Drawing.Point(215, 28);
            this.lblUps_StaticSwitchIpeak_Unit.Name = "lblUps_StaticSwitchIpeak_Unit";
            this.lblUps_StaticSwitchIpeak_Unit.Size = new System.Drawing.Size(14, 13);
            this.lblUps_StaticSwitchIpeak_Unit.TabIndex = 295;
            this.lblUps_StaticSwitchIpeak_Unit.Text = "A";
            this.lblUps_StaticSwitchIpeak_Unit.UseMnemonic = false;
            // 
            // txtUps_StaticSwitchIpeak
            // 
            this.txtUps_StaticSwitchIpeak.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtUps_StaticSwitchIpeak.DoubleValue = 0;
            this.txtUps_StaticSwitchIpeak.FloatValue = 0F;
            this.txtUps_StaticSwitchIpeak.ForeColor = System.Drawing.Color.Black;
            this.txtUps_StaticSwitchIpeak.IntegerValue = 0;
            this.txtUps_StaticSwitchIpeak.Location = new System.Drawing.Point(128, 25);
            this.txtUps_StaticSwitchIpeak.MaxDoubleValue = 0;
            this.txtUps_StaticSwitchIpeak.MaxFloatValue = 0F;
            this.txtUps_StaticSwitchIpeak.MaxIntValue = 0;
            this.txtUps_StaticSwitchIpeak.MaxLength = 15;
            this.txtUps_StaticSwitchIpeak.MaxNumberOfDesimals = 1;
            this.txtUps_StaticSwitchIpeak.MaxValueSet = false;
            this.txtUps_StaticSwitchIpeak.MinDoubleValue = 0;
            this.txtUps_StaticSwitchIpeak.MinFloatValue = 0F;
            this.txtUps_StaticSwitchIpeak.MinIntValue = 0;
            this.txtUps_StaticSwitchIpeak.MinValueSet = false;
            this.txtUps_StaticSwitchIpeak.Multiplier = 1D;
            this.txtUps_StaticSwitchIpeak.Name = "txtUps_StaticSwitchIpeak";
            this.txtUps_StaticSwitchIpeak.ReadOnly = true;
            this.txtUps_StaticSwitchIpeak.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtUps_StaticSwitchIpeak.Size = new System.Drawing.Size(81, 20);
            this.txtUps_StaticSwitchIpeak.StringValue = "";
            this.txtUps_StaticSwitchIpeak.TabIndex = 222;
            this.txtUps_StaticSwitchIpeak.Text = "0";
            this.txtUps_StaticSwitchIpeak.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txtUps_StaticSwitchIpeak.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtUps_StaticSwitchIpeak_FebEditValidating);
            // 
            // pnlUpsSwitch
            // 
            this.pnlUpsSwitch.Controls.Add(this.chkUps_StaticSwitchInternalProtected);
            this.pnlUpsSwitch.Location = new System.Drawing.Point(3, 40);
            this.pnlUpsSwitch.Name = "pnlUpsSwitch";
            this.pnlUpsSwitch.Size = new System.Drawing.Size(249, 95);
            this.pnlUpsSwitch.TabIndex = 220;
            // 
            // chkUps_StaticSwitchInternalProtected
            // 
            this.chkUps_StaticSwitchInternalProtected.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkUps_StaticSwitchInternalProtected.Enabled = false;
            this.chkUps_StaticSwitchInternalProtected.Location = new System.Drawing.Point(6, 3);
            this.chkUps_StaticSwitchInternalProtected.Name = "chkUps_StaticSwitchInternalProtected";
            this.chkUps_StaticSwitchInternalProtected.Size = new System.Drawing.Size(203, 24);
            this.chkUps_StaticSwitchInternalProtected.TabIndex = 220;
            this.chkUps_StaticSwitchInternalProtected.Text = "Internal protected";
            this.chkUps_StaticSwitchInternalProtected.UseMnemonic = false;
            this.chkUps_StaticSwitchInternalProtected.UseVisualStyleBackColor = true;
            this.chkUps_StaticSwitchInternalProtected.CheckedChanged += new System.EventHandler(this.chkUps_StaticSwitchInternalProtected_CheckedChanged);
            // 
            // chkUps_StaticSwitch
            // 
            this.chkUps_StaticSwitch.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkUps_StaticSwitch.Enabled = false;
            this.chkUps_StaticSwitch.Location = new System.Drawing.Point(9, 23);
            this.chkUps_StaticSwitch.Name = "chkUps_StaticSwitch";
            this.chkUps_StaticSwitch.Size = new System.Drawing.Size(203, 20);
            this.chkUps_StaticSwitch.TabIndex = 219;
            this.chkUps_StaticSwitch.Text = "Included";
            this.chkUps_StaticSwitch.UseMnemonic = false;
            this.chkUps_StaticSwitch.UseVisualStyleBackColor = true;
            this.chkUps_StaticSwitch.CheckedChanged += new System.EventHandler(this.chkUps_StaticSwitch_CheckedChanged);
            // 
            // lblUps_IOverload_Unit
            // 
            this.lblUps_IOverload_Unit.AutoSize = true;
            this.lblUps_IOverload_Unit.Location = new System.Drawing.Point(477, 601);
            this.lblUps_IOverload_Unit.Name = "lblUps_IOverload_Unit";
            this.lblUps_IOverload_Unit.Size = new System.Drawing.Size(14, 13);
            this.lblUps_IOverload_Unit.TabIndex = 288;
            this.lblUps_IOverload_Unit.Text = "A";
            this.lblUps_IOverload_Unit.UseMnemonic = false;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(250, 358);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(27, 13);
            this.label68.TabIndex = 254;
            this.label68.Text = "kVA";
            this.label68.UseMnemonic = false;
            // 
            // grpUpsInternal
            // 
            this.grpUpsInternal.Controls.Add(this.pnlUpsInternal);
            this.grpUpsInternal.Controls.Add(this.chkUps_InternalTransformers);
            this.grpUpsInternal.Location = new System.Drawing.Point(553, 532);
            this.grpUpsInternal.Name = "grpUpsInternal";
            this.grpUpsInternal.Size = new System.Drawing.Size(258, 104);
            this.grpUpsInternal.TabIndex = 224;
            this.grpUpsInternal.TabStop = false;
            this.grpUpsInternal.Text = "Internal transformers";
            // 
            // pnlUpsInternal
            // 
            this.pnlUpsInternal.Controls.Add(this.chkUps_InternalOutputTransformers);
            this.pnlUpsInternal.Controls.Add(this.chkUps_InternalSwitchTransformers);
            this.pnlUpsInternal.Controls.Add(this.chkUps_InternalInputTransformers);
            this.pnlUpsInternal.Location = new System.Drawing.Point(3, 36);
            this.pnlUpsInternal.Name = "pnlUpsInternal";
            this.pnlUpsInternal.Size = new System.Drawing.Size(249, 66);
            this.pnlUpsInternal.TabIndex = 225;
            // 
            // chkUps_InternalOutputTransformers
            // 
            this.chkUps_InternalOutputTransformers.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkUps_InternalOutputTransformers.Enabled = false;
            this.chkUps_InternalOutputTransformers.Location = new System.Drawing.Point(3, 46);
            this.chkUps_InternalOutputTransformers.Name = "chkUps_InternalOutputTransformers";
            this.chkUps_InternalOutputTransformers.Size = new System.Drawing.Size(206, 19);
            this.chkUps_InternalOutputTransformers.TabIndex = 227;
            this.chkUps_InternalOutputTransformers.Text = "Output transformer";
            this.chkUps_InternalOutputTransformers.UseMnemonic = false;
            this.chkUps_InternalOutputTransformers.UseVisualStyleBackColor = true;
            // 
            // chkUps_InternalSwitchTransformers
            // 
            this.chkUps_InternalSwitchTransformers.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkUps_InternalSwitchTransformers.Enabled = false;
            this.chkUps_InternalSwitchTransformers.Location = new System.Drawing.Point(3, 25);
            this.chkUps_InternalSwitchTransformers.Name = "chkUps_InternalSwitchTransformers";
            this.chkUps_InternalSwitchTransformers.Size = new System.Drawing.Size(206, 19);
            this.chkUps_InternalSwitchTransformers.TabIndex = 226;
            this.chkUps_InternalSwitchTransformers.Text = "Switch transformer";
            this.chkUps_InternalSwitchTransformers.UseMnemonic = false;
            this.chkUps_InternalSwitchTransformers.UseVisualStyleBackColor = true;
            // 
            // chkUps_InternalInputTransformers
            // 
            this.chkUps_InternalInputTransformers.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkUps_InternalInputTransformers.Enabled = false;
            this.chkUps_InternalInputTransformers.Location = new System.Drawing.Point(3, 4);
            this.chkUps_InternalInputTransformers.Name = "chkUps_InternalInputTransformers";
            this.chkUps_InternalInputTransformers.Size = new System.Drawing.Size(206, 19);
            this.chkUps_InternalInputTransformers.TabIndex = 2245;
            this.chkUps_InternalInputTransformers.Text = "Input transformer";
            this.chkUps_InternalInputTransformers.UseMnemonic = false;
            this.chkUps_InternalInputTransformers.UseVisualStyleBackColor = true;
            // 
            // chkUps_InternalTransformers
            // 
            this.chkUps_InternalTransformers.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkUps_InternalTransformers.Enabled = false;
            this.chkUps_InternalTransformers.Location = new System.Drawing.Point(6, 16);
            this.chkUps_InternalTransformers.Name = "chkUps_InternalTransformers";
            this.chkUps_InternalTransformers.Size = new System.Drawing.Size(206, 19);
            this.chkUps_InternalTransformers.TabIndex = 224;
            this.chkUps_InternalTransformers.Text = "Included";
            this.chkUps_InternalTransformers.UseMnemonic = false;
            this.chkUps_InternalTransformers.UseVisualStyleBackColor = true;
            this.chkUps_InternalTransformers.CheckedChanged += new System.EventHandler(this.chkUps_InternalTransformers_CheckedChanged);
            // 
            // lblUps_IOverload
            // 
            this.lblUps_IOverload.Location = new System.Drawing.Point(275, 602);
            this.lblUps_IOverload.Name = "lblUps_IOverload";
            this.lblUps_IOverload.Size = new System.Drawing.Size(114, 23);
            this.lblUps_IOverload.TabIndex = 287;
            this.lblUps_IOverload.Text = "Max overload current";
            this.lblUps_IOverload.UseMnemonic = false;
            // 
            // txtUps_IOverload
            // 
            this.txtUps_IOverload.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtUps_IOverload.DoubleValue = 0;
            this.txtUps_IOverload.FloatValue = 0F;
            this.txtUps_IOverload.ForeColor = System.Drawing.Color.Black;
            this.txtUps_IOverload.IntegerValue = 0;
            this.txtUps_IOverload.Location = new System.Drawing.Point(402, 598);
            this.txtUps_IOverload.MaxDoubleValue = 0;
            this.txtUps_IOverload.MaxFloatValue = 0F;
            this.txtUps_IOverload.MaxIntValue = 0;
            this.txtUps_IOverload.MaxLength = 15;
            this.txtUps_IOverload.MaxNumberOfDesimals = 1;
            this.txtUps_IOverload.MaxValueSet = false;
            this.txtUps_IOverload.MinDoubleValue = 0;
            this.txtUps_IOverload.MinFloatValue = 0F;
            this.txtUps_IOverload.MinIntValue = 0;
            this.txtUps_IOverload.MinValueSet = false;
            this.txtUps_IOverload.Multiplier = 1D;
            this.txtUps_IOverload.Name = "txtUps_IOverload";
            this.txtUps_IOverload.ReadOnly = true;
            this.txtUps_IOverload.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtUps_IOverload.Size = new System.Drawing.Size(75, 20);
            this.txtUps_IOverload.StringValue = "";
            this.txtUps_IOverload.TabIndex = 218;
            this.txtUps_IOverload.Text = "0";
            this.txtUps_IOverload.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txtUps_IOverload.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtUps_IOverload_FebEditValidating);
            this.txtUps_IOverload.Enter += new System.EventHandler(this.txtUps_IOverload_Enter);
            // label4
            this.label4.Location = new System.Drawing.Point(6, 358);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(144, 23);
            this.label4.TabIndex = 253;
            this.label4.Text = "Rated total power, Sn";
            this.label4.UseMnemonic = false;
            // 
            // txtUps_Sn
            // 
            this.txtUps_Sn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtUps_Sn.DoubleValue = 0;
            this.txtUps_Sn.FloatValue = 0F;
            this.txtUps_Sn.ForeColor = System.Drawing.Color.Black;
            this.txtUps_Sn.IntegerValue = 0;
            this.txtUps_Sn.Location = new System.Drawing.Point(156, 355);
            this.txtUps_Sn.MaxDoubleValue = 0;
            this.txtUps_Sn.MaxFloatValue = 0F;
            this.txtUps_Sn.MaxIntValue = 0;
            this.txtUps_Sn.MaxLength = 15;
            this.txtUps_Sn.MaxNumberOfDesimals = 1;
            this.txtUps_Sn.MaxValueSet = false;
            this.txtUps_Sn.MinDoubleValue = 0;
            this.txtUps_Sn.MinFloatValue = 0F;
            this.txtUps_Sn.MinIntValue = 0;
            this.txtUps_Sn.MinValueSet = false;
            this.txtUps_Sn.Multiplier = 1D;
            this.txtUps_Sn.Name = "txtUps_Sn";
            this.txtUps_Sn.ReadOnly = true;
            this.txtUps_Sn.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtUps_Sn.Size = new System.Drawing.Size(88, 20);
            this.txtUps_Sn.StringValue = "";
            this.txtUps_Sn.TabIndex = 204;
            this.txtUps_Sn.Text = "0";
            this.txtUps_Sn.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txtUps_Sn.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtUps_Sn_FebEditValidating);
            // label3
            this.label3.Location = new System.Drawing.Point(6, 302);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(136, 23);
            this.label3.TabIndex = 251;
            this.label3.Text = "Type";
            this.label3.UseMnemonic = false;
            // 
            // txtUps_Type
            // 
            this.txtUps_Type.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtUps_Type.DoubleValue = 0;
            this.txtUps_Type.FloatValue = 0F;
            this.txtUps_Type.ForeColor = System.Drawing.Color.Black;
            this.txtUps_Type.IntegerValue = 0;
            this.txtUps_Type.Location = new System.Drawing.Point(156, 305);
            this.txtUps_Type.MaxDoubleValue = 0;
            this.txtUps_Type.MaxFloatValue = 0F;
            this.txtUps_Type.MaxIntValue = 0;
            this.txtUps_Type.MaxLength = 40;
            this.txtUps_Type.MaxNumberOfDesimals = 0;
            this.txtUps_Type.MaxValueSet = false;
            this.txtUps_Type.MinDoubleValue = 0;
            this.txtUps_Type.MinFloatValue = 0F;
            this.txtUps_Type.MinIntValue = 0;
            this.txtUps_Type.MinValueSet = false;
            this.txtUps_Type.Multiplier = 1D;
            this.txtUps_Type.Name = "txtUps_Type";
            this.txtUps_Type.ReadOnly = true;
            this.txtUps_Type.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtUps_Type.Size = new System.Drawing.Size(247, 20);
            this.txtUps_Type.StringValue = "";
            this.txtUps_Type.TabIndex = 202;
            this.txtUps_Type.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txtUps_Type.FebTextChanged += new FebGui.WinForms.FebTextChangedEventHandler(this.txtEdit_FebTextChanged);
            this.txtUps_Type.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtUps_Type_FebEditValidating);
            // label2
            this.label2.Location = new System.Drawing.Point(6, 279);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(136, 23);
            this.label2.TabIndex = 250;
            this.label2.Text = "Manufacturer";
            this.label2.UseMnemonic = false;
            // 
            // txtUps_Manufacturer
            // 
            this.txtUps_Manufacturer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtUps_Manufacturer.DoubleValue = 0;
            this.txtUps_Manufacturer.FloatValue = 0F;
            this.txtUps_Manufacturer.ForeColor = System.Drawing.Color.Black;
            this.txtUps_Manufacturer.IntegerValue = 0;
            this.txtUps_Manufacturer.Location = new System.Drawing.Point(156, 282);
            this.txtUps_Manufacturer.MaxDoubleValue = 0;
            this.txtUps_Manufacturer.MaxFloatValue = 0F;
            this.txtUps_Manufacturer.MaxIntValue = 0;
            this.txtUps_Manufacturer.MaxLength = 40;
            this.txtUps_Manufacturer.MaxNumberOfDesimals = 0;
            this.txtUps_Manufacturer.MaxValueSet = false;
            this.txtUps_Manufacturer.MinDoubleValue = 0;
            this.txtUps_Manufacturer.MinFloatValue = 0F;
            this.txtUps_Manufacturer.MinIntValue = 0;
            this.txtUps_Manufacturer.MinValueSet = false;
            this.txtUps_Manufacturer.Multiplier = 1D;
            this.txtUps_Manufacturer.Name = "txtUps_Manufacturer";
            this.txtUps_Manufacturer.ReadOnly = true;
            this.txtUps_Manufacturer.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtUps_Manufacturer.Size = new System.Drawing.Size(247, 20);
            this.txtUps_Manufacturer.StringValue = "";
            this.txtUps_Manufacturer.TabIndex = 201;
            this.txtUps_Manufacturer.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txtUps_Manufacturer.FebTextChanged += new FebGui.WinForms.FebTextChangedEventHandler(this.txtEdit_FebTextChanged);
            this.txtUps_Manufacturer.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtUps_Manufacturer_FebEditValidating);
            // label1
            this.label1.Location = new System.Drawing.Point(6, 325);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(136, 23);
            this.label1.TabIndex = 252;
            this.label1.Text = "Description";
            this.label1.UseMnemonic = false;
            // 
            // txtUps_Name
            // 
            this.txtUps_Name.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtUps_Name.DoubleValue = 0;
            this.txtUps_Name.FloatValue = 0F;
            this.txtUps_Name.ForeColor = System.Drawing.Color.Black;
            this.txtUps_Name.IntegerValue = 0;
            this.txtUps_Name.Location = new System.Drawing.Point(156, 328);
            this.txtUps_Name.MaxDoubleValue = 0;
            this.txtUps_Name.MaxFloatValue = 0F;
            this.txtUps_Name.MaxIntValue = 0;
            this.txtUps_Name.MaxLength = 40;
            this.txtUps_Name.MaxNumberOfDesimals = 0;
            this.txtUps_Name.MaxValueSet = false;
            this.txtUps_Name.MinDoubleValue = 0;
            this.txtUps_Name.MinFloatValue = 0F;
            this.txtUps_Name.MinIntValue = 0;
            this.txtUps_Name.MinValueSet = false;
            this.txtUps_Name.Multiplier = 1D;
            this.txtUps_Name.Name = "txtUps_Name";
            this.txtUps_Name.ReadOnly = true;
            this.txtUps_Name.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtUps_Name.Size = new System.Drawing.Size(247, 20);
            this.txtUps_Name.StringValue = "";
            this.txtUps_Name.TabIndex = 203;
            this.txtUps_Name.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txtUps_Name.FebTextChanged += new FebGui.WinForms.FebTextChangedEventHandler(this.txtEdit_FebTextChanged);
            this.txtUps_Name.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtUps_Name_FebEditValidating);
            // dataGridViewUps
            // 
            this.dataGridViewUps.AllowUserToAddRows = false;
            this.dataGridViewUps.AllowUserToDeleteRows = false;
            this.dataGridViewUps.AllowUserToOrderColumns = true;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dataGridViewUps.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle13;
            this.dataGridViewUps.AutoGenerateColumns = false;
            this.dataGridViewUps.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewUps.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewUps.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.UpsManufacturer,
            this.UpsTypeDesignation,
            this.nameDataGridViewTextBoxColumn,
            this.RatedTotalPower,
            this.RatedVoltagePrimary,
            this.RatedVoltageSecondary,
            this.RatedCurrentPrimary,
            this.RatedCurrentSecondary,
            this.RatedChargingCurrent,
            this.ShortTimeCurrentMax,
            this.LongTimeCurrentMax,
            this.OverloadCurrentMax,
            this.ShortTimeTimeMax,
            this.LongTimeTimeMax,
            this.UpsStaticSwitchI2t,
            this.UpsStaticSwitchIpeak,
            this.UpsStaticSwitchTmax,
            this.UpsStaticSwitch,
            this.UpsStaticSwitchInternalProtected,
            this.UpsInternalTransformers,
            this.UpsInternalInputTransformer,
            this.UpsInternalSwitchTransformer,
            this.UpsInternalOutputTransformer});
            this.dataGridViewUps.DataSource = this.upsVMBindingSource;
            this.dataGridViewUps.Location = new System.Drawing.Point(6, 6);
            this.dataGridViewUps.Name = "dataGridViewUps";
            this.dataGridViewUps.ReadOnly = true;
            this.dataGridViewUps.RowHeadersVisible = false;
            this.dataGridViewUps.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewUps.Size = new System.Drawing.Size(805, 254);
            this.dataGridViewUps.TabIndex = 20;
            this.dataGridViewUps.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DataGridViewUps_CellFormatting);
            this.dataGridViewUps.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewUps_ColumnHeaderMouseClick);
            this.dataGridViewUps.SelectionChanged += new System.EventHandler(this.dataGridViewUps_SelectionChanged);
            this.dataGridViewUps.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dataGridViewUps_MouseClick);
            this.dataGridViewUps.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataGridViewUps_MouseDoubleClick);
            // 
            // UpsManufacturer
            // 
            this.UpsManufacturer.DataPropertyName = "UpsManufacturer";
            this.UpsManufacturer.HeaderText = "Manufacturer";
            this.UpsManufacturer.Name = "UpsManufacturer";
            this.UpsManufacturer.ReadOnly = true;
            this.UpsManufacturer.Width = 150;
            // 
            // UpsTypeDesignation
            // 
            this.UpsTypeDesignation.DataPropertyName = "UpsTypeDesignation";
            this.UpsTypeDesignation.HeaderText = "Type";
            this.UpsTypeDesignation.Name = "UpsTypeDesignation";
            this.UpsTypeDesignation.ReadOnly = true;
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.HeaderText = "Description";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // RatedTotalPower
            // 
            this.RatedTotalPower.DataPropertyName = "RatedTotalPower";
            dataGridViewCellStyle14.Format = "N1";
            dataGridViewCellStyle14.NullValue = null;
            this.RatedTotalPower.DefaultCellStyle = dataGridViewCellStyle14;
            this.RatedTotalPower.HeaderText = "Sn [kVA]";
            this.RatedTotalPower.Name = "RatedTotalPower";
            this.RatedTotalPower.ReadOnly = true;
            // 
            // RatedVoltagePrimary
            // 
            this.RatedVoltagePrimary.DataPropertyName = "RatedVoltagePrimary";
            dataGridViewCellStyle15.Format = "N1";
            dataGridViewCellStyle15.NullValue = null;
            this.RatedVoltagePrimary.DefaultCellStyle = dataGridViewCellStyle15;
            this.RatedVoltagePrimary.HeaderText = "Unp [V]";
            this.RatedVoltagePrimary.Name = "RatedVoltagePrimary";
            this.RatedVoltagePrimary.ReadOnly = true;
            // 
            // RatedVoltageSecondary
            // 
            this.RatedVoltageSecondary.DataPropertyName = "RatedVoltageSecondary";
            dataGridViewCellStyle16.Format = "N1";
            dataGridViewCellStyle16.NullValue = null;
            this.RatedVoltageSecondary.DefaultCellStyle = dataGridViewCellStyle16;
            this.RatedVoltageSecondary.HeaderText = "Uns [V]";
            this.RatedVoltageSecondary.Name = "RatedVoltageSecondary";
            this.RatedVoltageSecondary.ReadOnly = true;
            // 
            // RatedCurrentPrimary
            // 
            this.RatedCurrentPrimary.DataPropertyName = "RatedCurrentPrimary";
            dataGridViewCellStyle17.Format = "N1";
            dataGridViewCellStyle17.NullValue = null;
            this.RatedCurrentPrimary.DefaultCellStyle = dataGridViewCellStyle17;
            this.RatedCurrentPrimary.HeaderText = "Inp [A]";
            this.RatedCurrentPrimary.Name = "RatedCurrentPrimary";
            this.RatedCurrentPrimary.ReadOnly = true;
            // 
            // RatedCurrentSecondary
            // 
            this.RatedCurrentSecondary.DataPropertyName = "RatedCurrentSecondary";
            dataGridViewCellStyle18.Format = "N1";
            dataGridViewCellStyle18.NullValue = null;
            this.RatedCurrentSecondary.DefaultCellStyle = dataGridViewCellStyle18;
            this.RatedCurrentSecondary.HeaderText = "Ins [A]";
            this.RatedCurrentSecondary.Name = "RatedCurrentSecondary";
            this.RatedCurrentSecondary.ReadOnly = true;
            // 
            // RatedChargingCurrent
            // 
            this.RatedChargingCurrent.DataPropertyName = "RatedChargingCurrent";
            dataGridViewCellStyle19.Format = "N1";
            dataGridViewCellStyle19.NullValue = null;
            this.RatedChargingCurrent.DefaultCellStyle = dataGridViewCellStyle19;
            this.RatedChargingCurrent.HeaderText = "Ich [A]";
            this.RatedChargingCurrent.Name = "RatedChargingCurrent";
            this.RatedChargingCurrent.ReadOnly = true;
            this.RatedChargingCurrent.Visible = false;
            // 
            // ShortTimeCurrentMax
            // 
            this.ShortTimeCurrentMax.DataPropertyName = "ShortTimeCurrentMax";
            dataGridViewCellStyle20.Format = "N1";
            dataGridViewCellStyle20.NullValue = null;
            this.ShortTimeCurrentMax.DefaultCellStyle = dataGridViewCellStyle20;
            this.ShortTimeCurrentMax.HeaderText = "Ik st [A]";
            this.ShortTimeCurrentMax.Name = "ShortTimeCurrentMax";
            this.ShortTimeCurrentMax.ReadOnly = true;
            // 
            // LongTimeCurrentMax
            // 
            this.LongTimeCurrentMax.DataPropertyName = "LongTimeCurrentMax";
            dataGridViewCellStyle21.Format = "N1";
            dataGridViewCellStyle21.NullValue = null;
            this.LongTimeCurrentMax.DefaultCellStyle = dataGridViewCellStyle21;
            this.LongTimeCurrentMax.HeaderText = "Ik lt [A]";
            this.LongTimeCurrentMax.Name = "LongTimeCurrentMax";
            this.LongTimeCurrentMax.ReadOnly = true;
            // 
            // OverloadCurrentMax
            // 
            this.OverloadCurrentMax.DataPropertyName = "OverloadCurrentMax";
            dataGridViewCellStyle22.Format = "N1";
            dataGridViewCellStyle22.NullValue = null;
            this.OverloadCurrentMax.DefaultCellStyle = dataGridViewCellStyle22;
            this.OverloadCurrentMax.HeaderText = " Ioverload [A]";
            this.OverloadCurrentMax.Name = "OverloadCurrentMax";
            this.OverloadCurrentMax.ReadOnly = true;
            // 
            // ShortTimeTimeMax
            // 
            this.ShortTimeTimeMax.DataPropertyName = "ShortTimeTimeMax";
            dataGridViewCellStyle23.Format = "N3";
            dataGridViewCellStyle23.NullValue = null;
            this.ShortTimeTimeMax.DefaultCellStyle = dataGridViewCellStyle23;
            this.ShortTimeTimeMax.HeaderText = "t st (s]";
            this.ShortTimeTimeMax.Name = "ShortTimeTimeMax";
            this.ShortTimeTimeMax.ReadOnly = true;
            // 
            // LongTimeTimeMax
            // 
            this.LongTimeTimeMax.DataPropertyName = "LongTimeTimeMax";
            dataGridViewCellStyle24.Format = "N3";
            dataGridViewCellStyle24.NullValue = null;
            this.LongTimeTimeMax.DefaultCellStyle = dataGridViewCellStyle24;
            this.LongTimeTimeMax.HeaderText = "t lt [s]";
            this.LongTimeTimeMax.Name = "LongTimeTimeMax";
            this.LongTimeTimeMax.ReadOnly = true;
            // 
            // UpsStaticSwitchI2t
            // 
            this.UpsStaticSwitchI2t.DataPropertyName = "LetThroughEnergyMax";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.Format = "N2";
            dataGridViewCellStyle25.NullValue = null;
            this.UpsStaticSwitchI2t.DefaultCellStyle = dataGridViewCellStyle25;
            this.UpsStaticSwitchI2t.HeaderText = "Switch I²t [A²s]";
            this.UpsStaticSwitchI2t.Name = "UpsStaticSwitchI2t";
            this.UpsStaticSwitchI2t.ReadOnly = true;
            this.UpsStaticSwitchI2t.Visible = false;
            // 
            // UpsStaticSwitchIpeak
            // 
            this.UpsStaticSwitchIpeak.DataPropertyName = "LetThroughCurrentMax";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.Format = "N2";
            dataGridViewCellStyle26.NullValue = null;
            this.UpsStaticSwitchIpeak.DefaultCellStyle = dataGridViewCellStyle26;
            this.UpsStaticSwitchIpeak.HeaderText = "Switch Î [A]";
            this.UpsStaticSwitchIpeak.Name = "UpsStaticSwitchIpeak";
            this.UpsStaticSwitchIpeak.ReadOnly = true;
            this.UpsStaticSwitchIpeak.Visible = false;
            // 
            // UpsStaticSwitchTmax
            // 
            this.UpsStaticSwitchTmax.DataPropertyName = "LetThroughCurrentTimeMax";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle27.Format = "N3";
            dataGridViewCellStyle27.NullValue = null;
            this.UpsStaticSwitchTmax.DefaultCellStyle = dataGridViewCellStyle27;
            this.UpsStaticSwitchTmax.HeaderText = "Switch tmax [s]";
            this.UpsStaticSwitchTmax.Name = "UpsStaticSwitchTmax";
            this.UpsStaticSwitchTmax.ReadOnly = true;
            this.UpsStaticSwitchTmax.Visible = false;
            // 
            // UpsStaticSwitch
            // 
            this.UpsStaticSwitch.DataPropertyName = "UpsStaticSwitch";
            this.UpsStaticSwitch.HeaderText = "Static switch";
            this.UpsStaticSwitch.Name = "UpsStaticSwitch";
            this.UpsStaticSwitch.ReadOnly = true;
            // 
            // UpsStaticSwitchInternalProtected
            // 
            this.UpsStaticSwitchInternalProtected.DataPropertyName = "UpsStaticSwitchInternalProtected";
            this.UpsStaticSwitchInternalProtected.HeaderText = "Switch internal protected";
            this.UpsStaticSwitchInternalProtected.Name = "UpsStaticSwitchInternalProtected";
            this.UpsStaticSwitchInternalProtected.ReadOnly = true;
            this.UpsStaticSwitchInternalProtected.Visible = false;
            // 
            // UpsInternalTransformers
            // 
            this.UpsInternalTransformers.DataPropertyName = "UpsInternalTransformers";
            this.UpsInternalTransformers.HeaderText = "Internal transformers";
            this.UpsInternalTransformers.Name = "UpsInternalTransformers";
            this.UpsInternalTransformers.ReadOnly = true;
            // 
            // UpsInternalInputTransformer
            // 
            this.UpsInternalInputTransformer.DataPropertyName = "UpsInternalInputTransformers";
            this.UpsInternalInputTransformer.HeaderText = "Input transformer";
            this.UpsInternalInputTransformer.Name = "UpsInternalInputTransformer";
            this.UpsInternalInputTransformer.ReadOnly = true;
            this.UpsInternalInputTransformer.Visible = false;
            // 
            // UpsInternalSwitchTransformer
            // 
            this.UpsInternalSwitchTransformer.DataPropertyName = "UpsInternalSwitchTransformers";
            this.UpsInternalSwitchTransformer.HeaderText = "Switch transformer";
            this.UpsInternalSwitchTransformer.Name = "UpsInternalSwitchTransformer";
            this.UpsInternalSwitchTransformer.ReadOnly = true;
            this.UpsInternalSwitchTransformer.Visible = false;
            // 
            // UpsInternalOutputTransformer
            // 
            this.UpsInternalOutputTransformer.DataPropertyName = "UpsInternalOutputTransformers";
            this.UpsInternalOutputTransformer.HeaderText = "Output transformer";
            this.UpsInternalOutputTransformer.Name = "UpsInternalOutputTransformer";
            this.UpsInternalOutputTransformer.ReadOnly = true;
            this.UpsInternalOutputTransformer.Visible = false;
            //
            // upsVMBindingSource
            //
            this.upsVMBindingSource.DataSource = typeof (Ups_VM);
            
            // 
            // tabPageGen
            // 
            this.tabPageGen.Controls.Add(this.label44);
            this.tabPageGen.Controls.Add(this.txtGen_CosPhi);
            this.tabPageGen.Controls.Add(this.label55);
            this.tabPageGen.Controls.Add(this.label54);
            this.tabPageGen.Controls.Add(this.label53);
            this.tabPageGen.Controls.Add(this.label52);
            this.tabPageGen.Controls.Add(this.label51);
            this.tabPageGen.Controls.Add(this.label282);
            this.tabPageGen.Controls.Add(this.label50);
            this.tabPageGen.Controls.Add(this.label49);
            this.tabPageGen.Controls.Add(this.label48);
            this.tabPageGen.Controls.Add(this.label47);
            this.tabPageGen.Controls.Add(this.label302);
            this.tabPageGen.Controls.Add(this.grpRegulator);
            this.tabPageGen.Controls.Add(this.label31);
            this.tabPageGen.Controls.Add(this.label30);
            this.tabPageGen.Controls.Add(this.label29);
            this.tabPageGen.Controls.Add(this.label28);
            this.tabPageGen.Controls.Add(this.label27);
            this.tabPageGen.Controls.Add(this.label26);
            this.tabPageGen.Controls.Add(this.label25);
            this.tabPageGen.Controls.Add(this.label24);
            this.tabPageGen.Controls.Add(this.label23);
            this.tabPageGen.Controls.Add(this.label22);
            this.tabPageGen.Controls.Add(this.label18);
            this.tabPageGen.Controls.Add(this.label19);
            this.tabPageGen.Controls.Add(this.label20);
            this.tabPageGen.Controls.Add(this.label21);
            this.tabPageGen.Controls.Add(this.dataGridViewGen);
            this.tabPageGen.Controls.Add(this.txtGen_TransientTimeConstant);
            this.tabPageGen.Controls.Add(this.txtGen_SubtransientTimeConstant);
            this.tabPageGen.Controls.Add(this.txtGen_ZeroSequenceReactance);
            this.tabPageGen.Controls.Add(this.txtGen_NegativeSequenceReactance);
            this.tabPageGen.Controls.Add(this.txtGen_SyncronousReactance);
            this.tabPageGen.Controls.Add(this.txtGen_TransientReactance);
            this.tabPageGen.Controls.Add(this.txtGen_SubtransientReactance);
            this.tabPageGen.Controls.Add(this.txtGen_Ra);
            this.tabPageGen.Controls.Add(this.txtGen_Un);
            this.tabPageGen.Controls.Add(this.txtGen_Pn);
            this.tabPageGen.Controls.Add(this.txtGen_Sn);
            this.tabPageGen.Controls.Add(this.txtGen_Type);
            this.tabPageGen.Controls.Add(this.txtGen_Manufacturer);
            this.tabPageGen.Controls.Add(this.txtGen_Name);
            this.tabPageGen.ImageIndex = 1;
            this.tabPageGen.Location = new System.Drawing.Point(4, 30);
            this.tabPageGen.Name = "tabPageGen";
            this.tabPageGen.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGen.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tabPageGen.Size = new System.Drawing.Size(826, 641);
            this.tabPageGen.TabIndex = 1;
            this.tabPageGen.Text = "Generator";
            this.tabPageGen.UseVisualStyleBackColor = true;
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(3, 412);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(166, 23);
            this.label44.TabIndex = 155;
            this.label44.Text = "Rated power factor";
            this.label44.UseMnemonic = false;
            // 
            // txtGen_CosPhi
            // 
            this.txtGen_CosPhi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtGen_CosPhi.DoubleValue = 0;
            this.txtGen_CosPhi.FloatValue = 0F;
            this.txtGen_CosPhi.ForeColor = System.Drawing.Color.Black;
            this.txtGen_CosPhi.IntegerValue = 0;
            this.txtGen_CosPhi.Location = new System.Drawing.Point(234, 410);
            this.txtGen_CosPhi.MaxDoubleValue = 0;
            this.txtGen_CosPhi.MaxFloatValue = 1F;
            this.txtGen_CosPhi.MaxIntValue = 0;
            this.txtGen_CosPhi.MaxLength = 15;
            this.txtGen_CosPhi.MaxNumberOfDesimals = 1;
            this.txtGen_CosPhi.MaxValueSet = true;
            this.txtGen_CosPhi.MinDoubleValue = 0;
            this.txtGen_CosPhi.MinFloatValue = 0.5F;
            this.txtGen_CosPhi.MinIntValue = 0;
            this.txtGen_CosPhi.MinValueSet = true;
            this.txtGen_CosPhi.Multiplier = 1D;
            this.txtGen_CosPhi.Name = "txtGen_CosPhi";
            this.txtGen_CosPhi.ReadOnly = true;
            this.txtGen_CosPhi.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtGen_CosPhi.Size = new System.Drawing.Size(88, 20);
            this.txtGen_CosPhi.StringValue = "";
            this.txtGen_CosPhi.TabIndex = 105;
            this.txtGen_CosPhi.Text = "0";
            this.txtGen_CosPhi.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txtGen_CosPhi.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtGen_CosPhi_FebEditValidating);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(328, 510);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(20, 13);
            this.label55.TabIndex = 165;
            this.label55.Text = "ms";
            this.label55.UseMnemonic = false;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(328, 487);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(20, 13);
            this.label54.TabIndex = 164;
            this.label54.Text = "ms";
            this.label54.UseMnemonic = false;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(326, 463);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(29, 13);
            this.label53.TabIndex = 163;
            this.label53.Text = "Ohm";
            this.label53.UseMnemonic = false;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(328, 363);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(14, 13);
            this.label52.TabIndex = 160;
            this.label52.Text = "V";
            this.label52.UseMnemonic = false;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(328, 438);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(24, 13);
            this.label51.TabIndex = 162;
            this.label51.Text = "kW";
            this.label51.UseMnemonic = false;
            // 
            // label282
            // 
            this.label282.AutoSize = true;
            this.label282.Location = new System.Drawing.Point(328, 388);
            this.label282.Name = "label282";
            this.label282.Size = new System.Drawing.Size(27, 13);
            this.label282.TabIndex = 161;
            this.label282.Text = "kVA";
            this.label282.UseMnemonic = false;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(725, 463);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(25, 13);
            this.label50.TabIndex = 176;
            this.label50.Text = "p.u.";
            this.label50.UseMnemonic = false;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(725, 438);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(25, 13);
            this.label49.TabIndex = 175;
            this.label49.Text = "p.u.";
            this.label49.UseMnemonic = false;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(725, 412);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(25, 13);
            this.label48.TabIndex = 174;
            this.label48.Text = "p.u.";
            this.label48.UseMnemonic = false;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(725, 388);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(25, 13);
            this.label47.TabIndex = 173;
            this.label47.Text = "p.u.";
            this.label47.UseMnemonic = false;
            // 
            // label302
            // 
            this.label302.AutoSize = true;
            this.label302.Location = new System.Drawing.Point(725, 363);
            this.label302.Name = "label302";
            this.label302.Size = new System.Drawing.Size(25, 13);
            this.label302.TabIndex = 172;
            this.label302.Text = "p.u.";
            this.label302.UseMnemonic = false;
            // 
            // grpRegulator
            // 
            this.grpRegulator.Controls.Add(this.pnlRegulator);
            this.grpRegulator.Controls.Add(this.chkGen_VoltageRegulator);
            this.grpRegulator.Location = new System.Drawing.Point(405, 489);
            this.grpRegulator.Name = "grpRegulator";
            this.grpRegulator.Size = new System.Drawing.Size(372, 131);
            this.grpRegulator.TabIndex = 115;
            this.grpRegulator.TabStop = false;
            this.grpRegulator.Text = "Regulator";
            // 
            // pnlRegulator
            // 
            this.pnlRegulator.Controls.Add(this.label58);
            this.pnlRegulator.Controls.Add(this.label32);
            this.pnlRegulator.Controls.Add(this.label57);
            this.pnlRegulator.Controls.Add(this.txtGen_TimeToFullOpening);
            this.pnlRegulator.Controls.Add(this.label56);
            this.pnlRegulator.Controls.Add(this.label33);
            this.pnlRegulator.Controls.Add(this.txtGen_TimeToStartOfRegulator);
            this.pnlRegulator.Controls.Add(this.txtGen_GeneratorCurrentAtFullOpening);
            this.pnlRegulator.Controls.Add(this.label34);
            this.pnlRegulator.Location = new System.Drawing.Point(6, 43);
            this.pnlRegulator.Name = "pnlRegulator";
            this.pnlRegulator.Size = new System.Drawing.Size(357, 84);
            this.pnlRegulator.TabIndex = 116;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(322, 35);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(12, 13);
            this.label58.TabIndex = 183;
            this.label58.Text = "s";
            this.label58.UseMnemonic = false;
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(3, 12);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(182, 23);
            this.label32.TabIndex = 179;
            this.label32.Text = "Generator current at full opening";
            this.label32.UseMnemonic = false;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(322, 58);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(12, 13);
            this.label57.TabIndex = 184;
            this.label57.Text = "s";
            this.label57.UseMnemonic = false;
            // 
            // txtGen_TimeToFullOpening
            // 
            this.txtGen_TimeToFullOpening.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtGen_TimeToFullOpening.DoubleValue = 0;
            this.txtGen_TimeToFullOpening.FloatValue = 0F;
            this.txtGen_TimeToFullOpening.ForeColor = System.Drawing.Color.Black;
            this.txtGen_TimeToFullOpening.IntegerValue = 0;
            this.txtGen_TimeToFullOpening.Location = new System.Drawing.Point(228, 55);
            this.txtGen_TimeToFullOpening.MaxDoubleValue = 0;
            this.txtGen_TimeToFullOpening.MaxFloatValue = 0F;
            this.txtGen_TimeToFullOpening.MaxIntValue = 0;
            this.txtGen_TimeToFullOpening.MaxLength = 15;
            this.txtGen_TimeToFullOpening.MaxNumberOfDesimals = 3;
            this.txtGen_TimeToFullOpening.MaxValueSet = false;
            this.txtGen_TimeToFullOpening.MinDoubleValue = 0;
            this.txtGen_TimeToFullOpening.MinFloatValue = 0F;
            this.txtGen_TimeToFullOpening.MinIntValue = 0;
            this.txtGen_TimeToFullOpening.MinValueSet = false;
            this.txtGen_TimeToFullOpening.Multiplier = 1D;
            this.txtGen_TimeToFullOpening.Name = "txtGen_TimeToFullOpening";
            this.txtGen_TimeToFullOpening.ReadOnly = true;
            this.txtGen_TimeToFullOpening.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtGen_TimeToFullOpening.Size = new System.Drawing.Size(88, 20);
            this.txtGen_TimeToFullOpening.StringValue = "";
            this.txtGen_TimeToFullOpening.TabIndex = 118;
            this.txtGen_TimeToFullOpening.Text = "0";
            this.txtGen_TimeToFullOpening.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(322, 12);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(24, 13);
            this.label56.TabIndex = 182;
            this.label56.Text = "x In";
            this.label56.UseMnemonic = false;
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(3, 58);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(182, 23);
            this.label33.TabIndex = 181;
            this.label33.Text = "Time to full opening";
            this.label33.UseMnemonic = false;
            // 
            // txtGen_TimeToStartOfRegulator
            // 
            this.txtGen_TimeToStartOfRegulator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtGen_TimeToStartOfRegulator.DoubleValue = 0;
            this.txtGen_TimeToStartOfRegulator.FloatValue = 0F;
            this.txtGen_TimeToStartOfRegulator.ForeColor = System.Drawing.Color.Black;
            this.txtGen_TimeToStartOfRegulator.IntegerValue = 0;
            this.txtGen_TimeToStartOfRegulator.Location = new System.Drawing.Point(228, 32);
            this.txtGen_TimeToStartOfRegulator.MaxDoubleValue = 0;
            this.txtGen_TimeToStartOfRegulator.MaxFloatValue = 0F;
            this.txtGen_TimeToStartOfRegulator.MaxIntValue = 0;
            this.txtGen_TimeToStartOfRegulator.MaxLength = 15;
            this.txtGen_TimeToStartOfRegulator.MaxNumberOfDesimals = 3;
            this.txtGen_TimeToStartOfRegulator.MaxValueSet = false;
            this.txtGen_TimeToStartOfRegulator.MinDoubleValue = 0;
            this.txtGen_TimeToStartOfRegulator.MinFloatValue = 0F;
            this.txtGen_TimeToStartOfRegulator.MinIntValue = 0;
            this.txtGen_TimeToStartOfRegulator.MinValueSet = false;
            this.txtGen_TimeToStartOfRegulator.Multiplier = 1D;
            this.txtGen_TimeToStartOfRegulator.Name = "txtGen_TimeToStartOfRegulator";
            this.txtGen_TimeToStartOfRegulator.ReadOnly = true;
            this.txtGen_TimeToStartOfRegulator.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtGen_TimeToStartOfRegulator.Size = new System.Drawing.Size(88, 20);
            this.txtGen_TimeToStartOfRegulator.StringValue = "";
            this.txtGen_TimeToStartOfRegulator.TabIndex = 117;
            this.txtGen_TimeToStartOfRegulator.Text = "0";
            this.txtGen_TimeToStartOfRegulator.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            // 
            // txtGen_GeneratorCurrentAtFullOpening
            // 
            this.txtGen_GeneratorCurrentAtFullOpening.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtGen_GeneratorCurrentAtFullOpening.DoubleValue = 0;
            this.txtGen_GeneratorCurrentAtFullOpening.FloatValue = 0F;
            this.txtGen_GeneratorCurrentAtFullOpening.ForeColor = System.Drawing.Color.Black;
            this.txtGen_GeneratorCurrentAtFullOpening.IntegerValue = 0;
            this.txtGen_GeneratorCurrentAtFullOpening.Location = new System.Drawing.Point(228, 9);
            this.txtGen_GeneratorCurrentAtFullOpening.MaxDoubleValue = 0;
            this.txtGen_GeneratorCurrentAtFullOpening.MaxFloatValue = 0F;
            this.txtGen_GeneratorCurrentAtFullOpening.MaxIntValue = 0;
            this.txtGen_GeneratorCurrentAtFullOpening.MaxLength = 15;
            this.txtGen_GeneratorCurrentAtFullOpening.MaxNumberOfDesimals = 2;
            this.txtGen_GeneratorCurrentAtFullOpening.MaxValueSet = false;
            this.txtGen_GeneratorCurrentAtFullOpening.MinDoubleValue = 0;
            this.txtGen_GeneratorCurrentAtFullOpening.MinFloatValue = 0F;
            this.txtGen_GeneratorCurrentAtFullOpening.MinIntValue = 0;
            this.txtGen_GeneratorCurrentAtFullOpening.MinValueSet = false;
            this.txtGen_GeneratorCurrentAtFullOpening.Multiplier = 1D;
            this.txtGen_GeneratorCurrentAtFullOpening.Name = "txtGen_GeneratorCurrentAtFullOpening";
            this.txtGen_GeneratorCurrentAtFullOpening.ReadOnly = true;
            this.txtGen_GeneratorCurrentAtFullOpening.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtGen_GeneratorCurrentAtFullOpening.Size = new System.Drawing.Size(88, 20);
            this.txtGen_GeneratorCurrentAtFullOpening.StringValue = "";
            this.txtGen_GeneratorCurrentAtFullOpening.TabIndex = 116;
            this.txtGen_GeneratorCurrentAtFullOpening.Text = "0";
            this.txtGen_GeneratorCurrentAtFullOpening.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(3, 35);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(182, 23);
            this.label34.TabIndex = 180;
            this.label34.Text = "Time to start of regulator";
            this.label34.UseMnemonic = false;
            // 
            // chkGen_VoltageRegulator
            // 
            this.chkGen_VoltageRegulator.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkGen_VoltageRegulator.Enabled = false;
            this.chkGen_VoltageRegulator.Location = new System.Drawing.Point(12, 17);
            this.chkGen_VoltageRegulator.Name = "chkGen_VoltageRegulator";
            this.chkGen_VoltageRegulator.Size = new System.Drawing.Size(310, 24);
            this.chkGen_VoltageRegulator.TabIndex = 115;
            this.chkGen_VoltageRegulator.Text = "Included";
            this.chkGen_VoltageRegulator.UseMnemonic = false;
            this.chkGen_VoltageRegulator.UseVisualStyleBackColor = true;
            this.chkGen_VoltageRegulator.CheckedChanged += new System.EventHandler(this.chkGen_VoltageRegulator_CheckedChanged);
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(6, 510);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(166, 23);
            this.label31.TabIndex = 159;
            this.label31.Text = "Transient timeconstant, Td'";
            this.label31.UseMnemonic = false;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(6, 487);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(166, 23);
            this.label30.TabIndex = 158;
            this.label30.Text = "Subtransient timeconstant, Td\"";
            this.label30.UseMnemonic = false;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(411, 463);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(166, 23);
            this.label29.TabIndex = 171;
            this.label29.Text = "Zero sequence reactance, X0";
            this.label29.UseMnemonic = false;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(411, 438);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(180, 23);
            this.label28.TabIndex = 170;
            this.label28.Text = "Negativ sequence impedance, X2";
            this.label28.UseMnemonic = false;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(411, 413);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(180, 23);
            this.label27.TabIndex = 169;
            this.label27.Text = "Synchronous reactance, Xd";
            this.label27.UseMnemonic = false;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(411, 388);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(180, 23);
            this.label26.TabIndex = 168;
            this.label26.Text = "Transient reactance, Xd'";
            this.label26.UseMnemonic = false;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(411, 363);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(180, 23);
            this.label25.TabIndex = 167;
            this.label25.Text = "Subtransient reactance, Xd\"";
            this.label25.UseMnemonic = false;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(6, 463);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(166, 23);
            this.label24.TabIndex = 157;
            this.label24.Text = "Stator resistance, pr phase, Ra";
            this.label24.UseMnemonic = false;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(6, 363);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(166, 23);
            this.label23.TabIndex = 153;
            this.label23.Text = "Rated voltage, Un";
            this.label23.UseMnemonic = false;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(3, 438);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(166, 23);
            this.label22.TabIndex = 156;
            this.label22.Text = "Rated power, Pn";
            this.label22.UseMnemonic = false;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(3, 388);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(166, 23);
            this.label18.TabIndex = 154;
            this.label18.Text = "Rated total power, Sn";
            this.label18.UseMnemonic = false;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(6, 302);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(166, 23);
            this.label19.TabIndex = 151;
            this.label19.Text = "Type";
            this.label19.UseMnemonic = false;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(6, 279);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(166, 23);
            this.label20.TabIndex = 150;
            this.label20.Text = "Manufacturer";
            this.label20.UseMnemonic = false;
        }
        #endregion
    }
}
