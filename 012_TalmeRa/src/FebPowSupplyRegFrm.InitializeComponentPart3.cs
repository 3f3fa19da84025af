/*
 * Sets up the read-only generator grid bound to Gen_VM, its detail fields, and the transformer
 * tab's impedance groups.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FebGui.WinForms;
using FebUtil;
using MelmeVik;
using SolreRen;

namespace TalmeRa
{
    partial class FebPowSupplyRegFrm
    {
        /// <summary>
        /// Automatic column generation is off, so the grid shows only the columns added here.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label21.Location = new System.Drawing.Point(6, 325);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(166, 23);
            this.label21.TabIndex = 152;
            this.label21.Text = "Description";
            this.label21.UseMnemonic = false;
            this.dataGridViewGen.AllowUserToAddRows = false;
            this.dataGridViewGen.AllowUserToDeleteRows = false;
            this.dataGridViewGen.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dataGridViewGen.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewGen.AutoGenerateColumns = false;
            this.dataGridViewGen.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewGen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewGen.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.Manufacturer,
                this.Type,
                this.nameDataGridViewTextBoxColumn1,
                this.dataGridViewTextBoxColumn2,
                this.RatedPower,
                this.RatedVoltage,
                this.StatorResistance,
                this.SubtransientReactance,
                this.TransientReactance,
                this.SyncronousReactance,
                this.NegativeSequenceReactance,
                this.ZeroSequenceReactance,
                this.SubtransientTimeConstant,
                this.TransientTimeConstant,
                this.GeneratorCurrentAtFullOpening,
                this.TimeToFullOpening,
                this.TimeToStartOfRegulator,
                this.VoltageRegulator});
            this.dataGridViewGen.DataSource = this.genVMBindingSource;
            this.dataGridViewGen.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridViewGen.Location = new System.Drawing.Point(6, 6);
            this.dataGridViewGen.MultiSelect = false;
            this.dataGridViewGen.Name = "dataGridViewGen";
            this.dataGridViewGen.ReadOnly = true;
            this.dataGridViewGen.RowHeadersVisible = false;
            this.dataGridViewGen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewGen.Size = new System.Drawing.Size(805, 254);
            this.dataGridViewGen.TabIndex = 0;
            this.dataGridViewGen.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DataGridViewGen_CellFormatting);
            this.dataGridViewGen.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewGen_ColumnHeaderMouseClick);
            this.dataGridViewGen.SelectionChanged += new System.EventHandler(this.dataGridViewGen_SelectionChanged);
            this.dataGridViewGen.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dataGridViewGen_MouseClick);
            this.dataGridViewGen.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataGridViewGen_MouseDoubleClick);
            // 
            // Manufacturer
            // 
            this.Manufacturer.DataPropertyName = "Manufacturer";
            this.Manufacturer.HeaderText = "Manufacturer";
            this.Manufacturer.Name = "Manufacturer";
            this.Manufacturer.ReadOnly = true;
            this.Manufacturer.Width = 150;
            // 
            // Type
            // 
            this.Type.DataPropertyName = "Type";
            this.Type.HeaderText = "Type";
            this.Type.Name = "Type";
            this.Type.ReadOnly = true;
            // 
            // nameDataGridViewTextBoxColumn1
            // 
            this.nameDataGridViewTextBoxColumn1.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn1.HeaderText = "Description";
            this.nameDataGridViewTextBoxColumn1.Name = "nameDataGridViewTextBoxColumn1";
            this.nameDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "RatedTotalPower";
            dataGridViewCellStyle2.Format = "N1";
            dataGridViewCellStyle2.NullValue = null;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewTextBoxColumn2.HeaderText = "Sn [kVA]";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // RatedPower
            // 
            this.RatedPower.DataPropertyName = "RatedPower";
            dataGridViewCellStyle3.Format = "N1";
            dataGridViewCellStyle3.NullValue = null;
            this.RatedPower.DefaultCellStyle = dataGridViewCellStyle3;
            this.RatedPower.HeaderText = "Pn [kW]";
            this.RatedPower.Name = "RatedPower";
            this.RatedPower.ReadOnly = true;
            // 
            // RatedVoltage
            // 
            this.RatedVoltage.DataPropertyName = "RatedVoltage";
            dataGridViewCellStyle4.Format = "N1";
            this.RatedVoltage.DefaultCellStyle = dataGridViewCellStyle4;
            this.RatedVoltage.HeaderText = "Un [V]";
            this.RatedVoltage.Name = "RatedVoltage";
            this.RatedVoltage.ReadOnly = true;
            // 
            // StatorResistance
            // 
            this.StatorResistance.DataPropertyName = "StatorResistance";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.StatorResistance.DefaultCellStyle = dataGridViewCellStyle5;
            this.StatorResistance.HeaderText = "Ra [Ohm]";
            this.StatorResistance.Name = "StatorResistance";
            this.StatorResistance.ReadOnly = true;
            this.StatorResistance.Visible = false;
            // 
            // SubtransientReactance
            // 
            this.SubtransientReactance.DataPropertyName = "SubtransientReactance";
            dataGridViewCellStyle6.Format = "N3";
            this.SubtransientReactance.DefaultCellStyle = dataGridViewCellStyle6;
            this.SubtransientReactance.HeaderText = "Xd\" [p.u.]";
            this.SubtransientReactance.Name = "SubtransientReactance";
            this.SubtransientReactance.ReadOnly = true;
            // 
            // TransientReactance
            // 
            this.TransientReactance.DataPropertyName = "TransientReactance";
            dataGridViewCellStyle7.Format = "N3";
            dataGridViewCellStyle7.NullValue = null;
            this.TransientReactance.DefaultCellStyle = dataGridViewCellStyle7;
            this.TransientReactance.HeaderText = "Xd' [p.u.]";
            this.TransientReactance.Name = "TransientReactance";
            this.TransientReactance.ReadOnly = true;
            // 
            // SyncronousReactance
            // 
            this.SyncronousReactance.DataPropertyName = "SyncronousReactance";
            dataGridViewCellStyle8.Format = "N3";
            this.SyncronousReactance.DefaultCellStyle = dataGridViewCellStyle8;
            this.SyncronousReactance.HeaderText = "Xd []p.u.]";
            this.SyncronousReactance.Name = "SyncronousReactance";
            this.SyncronousReactance.ReadOnly = true;
            // 
            // NegativeSequenceReactance
            // 
            this.NegativeSequenceReactance.DataPropertyName = "NegativeSequenceReactance";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.NegativeSequenceReactance.DefaultCellStyle = dataGridViewCellStyle9;
            this.NegativeSequenceReactance.HeaderText = "X2 [p.u.]";
            this.NegativeSequenceReactance.Name = "NegativeSequenceReactance";
            this.NegativeSequenceReactance.ReadOnly = true;
            this.NegativeSequenceReactance.Visible = false;
            // 
            // ZeroSequenceReactance
            // 
            this.ZeroSequenceReactance.DataPropertyName = "ZeroSequenceReactance";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.ZeroSequenceReactance.DefaultCellStyle = dataGridViewCellStyle10;
            this.ZeroSequenceReactance.HeaderText = "X0 [p.u.]";
            this.ZeroSequenceReactance.Name = "ZeroSequenceReactance";
            this.ZeroSequenceReactance.ReadOnly = true;
            this.ZeroSequenceReactance.Visible = false;
            // 
            // SubtransientTimeConstant
            // 
            this.SubtransientTimeConstant.DataPropertyName = "SubtransientTimeConstant";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N0";
            dataGridViewCellStyle11.NullValue = null;
            this.SubtransientTimeConstant.DefaultCellStyle = dataGridViewCellStyle11;
            this.SubtransientTimeConstant.HeaderText = "td\" [ms]";
            this.SubtransientTimeConstant.Name = "SubtransientTimeConstant";
            this.SubtransientTimeConstant.ReadOnly = true;
            this.SubtransientTimeConstant.Visible = false;
            // 
            // TransientTimeConstant
            // 
            this.TransientTimeConstant.DataPropertyName = "TransientTimeConstant";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N0";
            this.TransientTimeConstant.DefaultCellStyle = dataGridViewCellStyle12;
            this.TransientTimeConstant.HeaderText = "td\' [ms]";
            this.TransientTimeConstant.Name = "TransientTimeConstant";
            this.TransientTimeConstant.ReadOnly = true;
            this.TransientTimeConstant.Visible = false;
            // 
            // GeneratorCurrentAtFullOpening
            // 
            this.GeneratorCurrentAtFullOpening.DataPropertyName = "GeneratorCurrentAtFullOpening";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            this.GeneratorCurrentAtFullOpening.DefaultCellStyle = dataGridViewCellStyle13;
            this.GeneratorCurrentAtFullOpening.HeaderText = "Ireg [x In]";
            this.GeneratorCurrentAtFullOpening.Name = "GeneratorCurrentAtFullOpening";
            this.GeneratorCurrentAtFullOpening.ReadOnly = true;
            this.GeneratorCurrentAtFullOpening.Visible = false;
            // 
            // TimeToFullOpening
            // 
            this.TimeToFullOpening.DataPropertyName = "TimeToFullOpening";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N3";
            dataGridViewCellStyle14.NullValue = null;
            this.TimeToFullOpening.DefaultCellStyle = dataGridViewCellStyle14;
            this.TimeToFullOpening.HeaderText = "Treg2 ]s]";
            this.TimeToFullOpening.Name = "TimeToFullOpening";
            this.TimeToFullOpening.ReadOnly = true;
            this.TimeToFullOpening.Visible = false;
            // 
            // TimeToStartOfRegulator
            // 
            this.TimeToStartOfRegulator.DataPropertyName = "TimeToStartOfRegulator";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N3";
            this.TimeToStartOfRegulator.DefaultCellStyle = dataGridViewCellStyle15;
            this.TimeToStartOfRegulator.HeaderText = "Treg1 [s]";
            this.TimeToStartOfRegulator.Name = "TimeToStartOfRegulator";
            this.TimeToStartOfRegulator.ReadOnly = true;
            this.TimeToStartOfRegulator.Visible = false;
            // 
            // VoltageRegulator
            // 
            this.VoltageRegulator.DataPropertyName = "VoltageRegulator";
            this.VoltageRegulator.HeaderText = "Regulator";
            this.VoltageRegulator.Name = "VoltageRegulator";
            this.VoltageRegulator.ReadOnly = true;
            // 
            // genVMBindingSource
            // 
            this.genVMBindingSource.DataSource = typeof(TalmeRa.Gen_VM);
            // 
            // txtGen_TransientTimeConstant
            // 
            this.txtGen_TransientTimeConstant.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtGen_TransientTimeConstant.DoubleValue = 0;
            this.txtGen_TransientTimeConstant.FloatValue = 0F;
            this.txtGen_TransientTimeConstant.ForeColor = System.Drawing.Color.Black;
            this.txtGen_TransientTimeConstant.IntegerValue = 0;
            this.txtGen_TransientTimeConstant.Location = new System.Drawing.Point(234, 510);
            this.txtGen_TransientTimeConstant.MaxDoubleValue = 0;
            this.txtGen_TransientTimeConstant.MaxFloatValue = 0F;
            this.txtGen_TransientTimeConstant.MaxIntValue = 0;
            this.txtGen_TransientTimeConstant.MaxLength = 15;
            this.txtGen_TransientTimeConstant.MaxNumberOfDesimals = 0;
            this.txtGen_TransientTimeConstant.MaxValueSet = false;
            this.txtGen_TransientTimeConstant.MinDoubleValue = 0;
            this.txtGen_TransientTimeConstant.MinFloatValue = 0F;
            this.txtGen_TransientTimeConstant.MinIntValue = 0;
            this.txtGen_TransientTimeConstant.MinValueSet = false;
            this.txtGen_TransientTimeConstant.Multiplier = 1;
            this.txtGen_TransientTimeConstant.Name = "txtGen_TransientTimeConstant";
            this.txtGen_TransientTimeConstant.ReadOnly = true;
            this.txtGen_TransientTimeConstant.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtGen_TransientTimeConstant.Size = new System.Drawing.Size(88, 20);
            this.txtGen_TransientTimeConstant.StringValue = "";
            this.txtGen_TransientTimeConstant.TabIndex = 109;
            this.txtGen_TransientTimeConstant.Text = "0";
            this.txtGen_TransientTimeConstant.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            // 
            // txtGen_SubtransientTimeConstant
            // 
            this.txtGen_SubtransientTimeConstant.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtGen_SubtransientTimeConstant.DoubleValue = 0;
            this.txtGen_SubtransientTimeConstant.FloatValue = 0F;
            this.txtGen_SubtransientTimeConstant.ForeColor = System.Drawing.Color.Black;
            this.txtGen_SubtransientTimeConstant.IntegerValue = 0;
            this.txtGen_SubtransientTimeConstant.Location = new System.Drawing.Point(234, 485);
            this.txtGen_SubtransientTimeConstant.MaxDoubleValue = 0;
            this.txtGen_SubtransientTimeConstant.MaxFloatValue = 0F;
            this.txtGen_SubtransientTimeConstant.MaxIntValue = 0;
            this.txtGen_SubtransientTimeConstant.MaxLength = 15;
            this.txtGen_SubtransientTimeConstant.MaxNumberOfDesimals = 0;
            this.txtGen_SubtransientTimeConstant.MaxValueSet = false;
            this.txtGen_SubtransientTimeConstant.MinDoubleValue = 0;
            this.txtGen_SubtransientTimeConstant.MinFloatValue = 0F;
            this.txtGen_SubtransientTimeConstant.MinIntValue = 0;
            this.txtGen_SubtransientTimeConstant.MinValueSet = false;
            this.txtGen_SubtransientTimeConstant.Multiplier = 1;
            this.txtGen_SubtransientTimeConstant.Name = "txtGen_SubtransientTimeConstant";
            this.txtGen_SubtransientTimeConstant.ReadOnly = true;
            this.txtGen_SubtransientTimeConstant.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtGen_SubtransientTimeConstant.Size = new System.Drawing.Size(88, 20);
            this.txtGen_SubtransientTimeConstant.StringValue = "";
            this.txtGen_SubtransientTimeConstant.TabIndex = 108;
            this.txtGen_SubtransientTimeConstant.Text = "0";
            this.txtGen_SubtransientTimeConstant.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            // 
            // txtGen_ZeroSequenceReactance
            // 
            this.txtGen_ZeroSequenceReactance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtGen_ZeroSequenceReactance.DoubleValue = 0;
            this.txtGen_ZeroSequenceReactance.FloatValue = 0F;
            this.txtGen_ZeroSequenceReactance.ForeColor = System.Drawing.Color.Black;
            this.txtGen_ZeroSequenceReactance.IntegerValue = 0;
            this.txtGen_ZeroSequenceReactance.Location = new System.Drawing.Point(636, 460);
            this.txtGen_ZeroSequenceReactance.MaxDoubleValue = 0;
            this.txtGen_ZeroSequenceReactance.MaxFloatValue = 0F;
            this.txtGen_ZeroSequenceReactance.MaxIntValue = 0;
            this.txtGen_ZeroSequenceReactance.MaxLength = 15;
            this.txtGen_ZeroSequenceReactance.MaxNumberOfDesimals = 3;
            this.txtGen_ZeroSequenceReactance.MaxValueSet = false;
            this.txtGen_ZeroSequenceReactance.MinDoubleValue = 0;
            this.txtGen_ZeroSequenceReactance.MinFloatValue = 0F;
            this.txtGen_ZeroSequenceReactance.MinIntValue = 0;
            this.txtGen_ZeroSequenceReactance.MinValueSet = false;
            this.txtGen_ZeroSequenceReactance.Multiplier = 1;
            this.txtGen_ZeroSequenceReactance.Name = "txtGen_ZeroSequenceReactance";
            this.txtGen_ZeroSequenceReactance.ReadOnly = true;
            this.txtGen_ZeroSequenceReactance.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtGen_ZeroSequenceReactance.Size = new System.Drawing.Size(88, 20);
            this.txtGen_ZeroSequenceReactance.StringValue = "";
            this.txtGen_ZeroSequenceReactance.TabIndex = 114;
            this.txtGen_ZeroSequenceReactance.Text = "0";
            this.txtGen_ZeroSequenceReactance.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            // 
            // txtGen_NegativeSequenceReactance
            // 
            this.txtGen_NegativeSequenceReactance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtGen_NegativeSequenceReactance.DoubleValue = 0;
            this.txtGen_NegativeSequenceReactance.FloatValue = 0F;
            this.txtGen_NegativeSequenceReactance.ForeColor = System.Drawing.Color.Black;
            this.txtGen_NegativeSequenceReactance.IntegerValue = 0;
            this.txtGen_NegativeSequenceReactance.Location = new System.Drawing.Point(636, 435);
            this.txtGen_NegativeSequenceReactance.MaxDoubleValue = 0;
            this.txtGen_NegativeSequenceReactance.MaxFloatValue = 0F;
            this.txtGen_NegativeSequenceReactance.MaxIntValue = 0;
            this.txtGen_NegativeSequenceReactance.MaxLength = 15;
            this.txtGen_NegativeSequenceReactance.MaxNumberOfDesimals = 3;
            this.txtGen_NegativeSequenceReactance.MaxValueSet = false;
            this.txtGen_NegativeSequenceReactance.MinDoubleValue = 0;
            this.txtGen_NegativeSequenceReactance.MinFloatValue = 0F;
            this.txtGen_NegativeSequenceReactance.MinIntValue = 0;
            this.txtGen_NegativeSequenceReactance.MinValueSet = false;
            this.txtGen_NegativeSequenceReactance.Multiplier = 1;
            this.txtGen_NegativeSequenceReactance.Name = "txtGen_NegativeSequenceReactance";
            this.txtGen_NegativeSequenceReactance.ReadOnly = true;
            this.txtGen_NegativeSequenceReactance.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtGen_NegativeSequenceReactance.Size = new System.Drawing.Size(88, 20);
            this.txtGen_NegativeSequenceReactance.StringValue = "";
            this.txtGen_NegativeSequenceReactance.TabIndex = 113;
            this.txtGen_NegativeSequenceReactance.Text = "0";
            this.txtGen_NegativeSequenceReactance.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            // 
            // txtGen_SyncronousReactance
            // 
            this.txtGen_SyncronousReactance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtGen_SyncronousReactance.DoubleValue = 0;
            this.txtGen_SyncronousReactance.FloatValue = 0F;
            this.txtGen_SyncronousReactance.ForeColor = System.Drawing.Color.Black;
            this.txtGen_SyncronousReactance.IntegerValue = 0;
            this.txtGen_SyncronousReactance.Location = new System.Drawing.Point(636, 410);
            this.txtGen_SyncronousReactance.MaxDoubleValue = 0;
            this.txtGen_SyncronousReactance.MaxFloatValue = 0F;
            this.txtGen_SyncronousReactance.MaxIntValue = 0;
            this.txtGen_SyncronousReactance.MaxLength = 15;
            this.txtGen_SyncronousReactance.MaxNumberOfDesimals = 3;
            this.txtGen_SyncronousReactance.MaxValueSet = false;
            this.txtGen_SyncronousReactance.MinDoubleValue = 0;
            this.txtGen_SyncronousReactance.MinFloatValue = 0F;
            this.txtGen_SyncronousReactance.MinIntValue = 0;
            this.txtGen_SyncronousReactance.MinValueSet = false;
            this.txtGen_SyncronousReactance.Multiplier = 1;
            this.txtGen_SyncronousReactance.Name = "txtGen_SyncronousReactance";
            this.txtGen_SyncronousReactance.ReadOnly = true;
            this.txtGen_SyncronousReactance.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtGen_SyncronousReactance.Size = new System.Drawing.Size(88, 20);
            this.txtGen_SyncronousReactance.StringValue = "";
            this.txtGen_SyncronousReactance.TabIndex = 112;
            this.txtGen_SyncronousReactance.Text = "0";
            this.txtGen_SyncronousReactance.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            // 
            // txtGen_TransientReactance
            // 
            this.txtGen_TransientReactance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtGen_TransientReactance.DoubleValue = 0;
            this.txtGen_TransientReactance.FloatValue = 0F;
            this.txtGen_TransientReactance.ForeColor = System.Drawing.Color.Black;
            this.txtGen_TransientReactance.IntegerValue = 0;
            this.txtGen_TransientReactance.Location = new System.Drawing.Point(636, 385);
            this.txtGen_TransientReactance.MaxDoubleValue = 0;
            this.txtGen_TransientReactance.MaxFloatValue = 0F;
            this.txtGen_TransientReactance.MaxIntValue = 0;
            this.txtGen_TransientReactance.MaxLength = 15;
            this.txtGen_TransientReactance.MaxNumberOfDesimals = 3;
            this.txtGen_TransientReactance.MaxValueSet = false;
            this.txtGen_TransientReactance.MinDoubleValue = 0;
            this.txtGen_TransientReactance.MinFloatValue = 0F;
            this.txtGen_TransientReactance.MinIntValue = 0;
            this.txtGen_TransientReactance.MinValueSet = false;
            this.txtGen_TransientReactance.Multiplier = 1;
            this.txtGen_TransientReactance.Name = "txtGen_TransientReactance";
            this.txtGen_TransientReactance.ReadOnly = true;
            this.txtGen_TransientReactance.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtGen_TransientReactance.Size = new System.Drawing.Size(88, 20);
            this.txtGen_TransientReactance.StringValue = "";
            this.txtGen_TransientReactance.TabIndex = 111;
            this.txtGen_TransientReactance.Text = "0";
            this.txtGen_TransientReactance.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            // 
            // txtGen_SubtransientReactance
            // 
            this.txtGen_SubtransientReactance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtGen_SubtransientReactance.DoubleValue = 0;
            this.txtGen_SubtransientReactance.FloatValue = 0F;
            this.txtGen_SubtransientReactance.ForeColor = System.Drawing.Color.Black;
            this.txtGen_SubtransientReactance.IntegerValue = 0;
            this.txtGen_SubtransientReactance.Location = new System.Drawing.Point(636, 360);
            this.txtGen_SubtransientReactance.MaxDoubleValue = 0;
            this.txtGen_SubtransientReactance.MaxFloatValue = 0F;
            this.txtGen_SubtransientReactance.MaxIntValue = 0;
            this.txtGen_SubtransientReactance.MaxLength = 15;
            this.txtGen_SubtransientReactance.MaxNumberOfDesimals = 3;
            this.txtGen_SubtransientReactance.MaxValueSet = false;
            this.txtGen_SubtransientReactance.MinDoubleValue = 0;
            this.txtGen_SubtransientReactance.MinFloatValue = 0F;
            this.txtGen_SubtransientReactance.MinIntValue = 0;
            this.txtGen_SubtransientReactance.MinValueSet = false;
            this.txtGen_SubtransientReactance.Multiplier = 1;
            this.txtGen_SubtransientReactance.Name = "txtGen_SubtransientReactance";
            this.txtGen_SubtransientReactance.ReadOnly = true;
            this.txtGen_SubtransientReactance.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtGen_SubtransientReactance.Size = new System.Drawing.Size(88, 20);
            this.txtGen_SubtransientReactance.StringValue = "";
            this.txtGen_SubtransientReactance.TabIndex = 110;
            this.txtGen_SubtransientReactance.Text = "0";
            this.txtGen_SubtransientReactance.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            // 
            // txtGen_Ra
            // 
            this.txtGen_Ra.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtGen_Ra.DoubleValue = 0;
            this.txtGen_Ra.FloatValue = 0F;
            this.txtGen_Ra.ForeColor = System.Drawing.Color.Black;
            this.txtGen_Ra.IntegerValue = 0;
            this.txtGen_Ra.Location = new System.Drawing.Point(234, 460);
            this.txtGen_Ra.MaxDoubleValue = 0;
            this.txtGen_Ra.MaxFloatValue = 0F;
            this.txtGen_Ra.MaxIntValue = 0;
            this.txtGen_Ra.MaxLength = 15;
            this.txtGen_Ra.MaxNumberOfDesimals = 7;
            this.txtGen_Ra.MaxValueSet = false;
            this.txtGen_Ra.MinDoubleValue = 0;
            this.txtGen_Ra.MinFloatValue = 0F;
            this.txtGen_Ra.MinIntValue = 0;
            this.txtGen_Ra.MinValueSet = false;
            this.txtGen_Ra.Multiplier = 1;
            this.txtGen_Ra.Name = "txtGen_Ra";
            this.txtGen_Ra.ReadOnly = true;
            this.txtGen_Ra.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtGen_Ra.Size = new System.Drawing.Size(88, 20);
            this.txtGen_Ra.StringValue = "";
            this.txtGen_Ra.TabIndex = 107;
            this.txtGen_Ra.Text = "0";
            this.txtGen_Ra.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            // 
            // txtGen_Un
            // 
            this.txtGen_Un.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtGen_Un.DoubleValue = 0;
            this.txtGen_Un.FloatValue = 0F;
            this.txtGen_Un.ForeColor = System.Drawing.Color.Black;
            this.txtGen_Un.IntegerValue = 0;
            this.txtGen_Un.Location = new System.Drawing.Point(234, 360);
            this.txtGen_Un.MaxDoubleValue = 0;
            this.txtGen_Un.MaxFloatValue = 0F;
            this.txtGen_Un.MaxIntValue = 0;
            this.txtGen_Un.MaxLength = 15;
            this.txtGen_Un.MaxNumberOfDesimals = 1;
            this.txtGen_Un.MaxValueSet = false;
            this.txtGen_Un.MinDoubleValue = 0;
            this.txtGen_Un.MinFloatValue = 0F;
            this.txtGen_Un.MinIntValue = 0;
            this.txtGen_Un.MinValueSet = true;
            this.txtGen_Un.Multiplier = 1;
            this.txtGen_Un.Name = "txtGen_Un";
            this.txtGen_Un.ReadOnly = true;
            this.txtGen_Un.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtGen_Un.Size = new System.Drawing.Size(88, 20);
            this.txtGen_Un.StringValue = "";
            this.txtGen_Un.TabIndex = 103;
            this.txtGen_Un.Text = "0";
            this.txtGen_Un.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            // 
            // txtGen_Pn
            // 
            this.txtGen_Pn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtGen_Pn.DoubleValue = 0;
            this.txtGen_Pn.FloatValue = 0F;
            this.txtGen_Pn.ForeColor = System.Drawing.Color.Black;
            this.txtGen_Pn.IntegerValue = 0;
            this.txtGen_Pn.Location = new System.Drawing.Point(234, 435);
            this.txtGen_Pn.MaxDoubleValue = 0;
            this.txtGen_Pn.MaxFloatValue = 0F;
            this.txtGen_Pn.MaxIntValue = 0;
            this.txtGen_Pn.MaxLength = 15;
            this.txtGen_Pn.MaxNumberOfDesimals = 1;
            this.txtGen_Pn.MaxValueSet = true;
            this.txtGen_Pn.MinDoubleValue = 0;
            this.txtGen_Pn.MinFloatValue = 0F;
            this.txtGen_Pn.MinIntValue = 0;
            this.txtGen_Pn.MinValueSet = true;
            this.txtGen_Pn.Multiplier = 1;
            this.txtGen_Pn.Name = "txtGen_Pn";
            this.txtGen_Pn.ReadOnly = true;
            this.txtGen_Pn.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtGen_Pn.Size = new System.Drawing.Size(88, 20);
            this.txtGen_Pn.StringValue = "";
            this.txtGen_Pn.TabIndex = 106;
            this.txtGen_Pn.Text = "0";
            this.txtGen_Pn.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txtGen_Pn.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtGen_Pn_FebEditValidating);
            // 
            // txtGen_Sn
            // 
            this.txtGen_Sn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtGen_Sn.DoubleValue = 0;
            this.txtGen_Sn.FloatValue = 0F;
            this.txtGen_Sn.ForeColor = System.Drawing.Color.Black;
            this.txtGen_Sn.IntegerValue = 0;
            this.txtGen_Sn.Location = new System.Drawing.Point(234, 385);
            this.txtGen_Sn.MaxDoubleValue = 0;
            this.txtGen_Sn.MaxFloatValue = 0F;
            this.txtGen_Sn.MaxIntValue = 0;
            this.txtGen_Sn.MaxLength = 15;
            this.txtGen_Sn.MaxNumberOfDesimals = 1;
            this.txtGen_Sn.MaxValueSet = false;
            this.txtGen_Sn.MinDoubleValue = 0;
            this.txtGen_Sn.MinFloatValue = 0F;
            this.txtGen_Sn.MinIntValue = 0;
            this.txtGen_Sn.MinValueSet = true;
            this.txtGen_Sn.Multiplier = 1;
            this.txtGen_Sn.Name = "txtGen_Sn";
            this.txtGen_Sn.ReadOnly = true;
            this.txtGen_Sn.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtGen_Sn.Size = new System.Drawing.Size(88, 20);
            this.txtGen_Sn.StringValue = "";
            this.txtGen_Sn.TabIndex = 104;
            this.txtGen_Sn.Text = "0";
            this.txtGen_Sn.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txtGen_Sn.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtGen_Sn_FebEditValidating);
            // 
            // txtGen_Type
            // 
            this.txtGen_Type.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtGen_Type.DoubleValue = 0;
            this.txtGen_Type.FloatValue = 0F;
            this.txtGen_Type.ForeColor = System.Drawing.Color.Black;
            this.txtGen_Type.IntegerValue = 0;
            this.txtGen_Type.Location = new System.Drawing.Point(234, 299);
            this.txtGen_Type.MaxDoubleValue = 0;
            this.txtGen_Type.MaxFloatValue = 0F;
            this.txtGen_Type.MaxIntValue = 0;
            this.txtGen_Type.MaxLength = 40;
            this.txtGen_Type.MaxNumberOfDesimals = 0;
            this.txtGen_Type.MaxValueSet = false;
            this.txtGen_Type.MinDoubleValue = 0;
            this.txtGen_Type.MinFloatValue = 0F;
            this.txtGen_Type.MinIntValue = 0;
            this.txtGen_Type.MinValueSet = false;
            this.txtGen_Type.Multiplier = 1;
            this.txtGen_Type.Name = "txtGen_Type";
            this.txtGen_Type.ReadOnly = true;
            this.txtGen_Type.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtGen_Type.Size = new System.Drawing.Size(247, 20);
            this.txtGen_Type.StringValue = "";
            this.txtGen_Type.TabIndex = 101;
            this.txtGen_Type.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txtGen_Type.FebTextChanged += new FebGui.WinForms.FebTextChangedEventHandler(this.txtEdit_FebTextChanged);
            this.txtGen_Type.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtGen_Type_FebEditValidating);
            // 
            // txtGen_Manufacturer
            // 
            this.txtGen_Manufacturer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtGen_Manufacturer.DoubleValue = 0;
            this.txtGen_Manufacturer.FloatValue = 0F;
            this.txtGen_Manufacturer.ForeColor = System.Drawing.Color.Black;
            this.txtGen_Manufacturer.IntegerValue = 0;
            this.txtGen_Manufacturer.Location = new System.Drawing.Point(234, 276);
            this.txtGen_Manufacturer.MaxDoubleValue = 0;
            this.txtGen_Manufacturer.MaxFloatValue = 0F;
            this.txtGen_Manufacturer.MaxIntValue = 0;
            this.txtGen_Manufacturer.MaxLength = 40;
            this.txtGen_Manufacturer.MaxNumberOfDesimals = 0;
            this.txtGen_Manufacturer.MaxValueSet = false;
            this.txtGen_Manufacturer.MinDoubleValue = 0;
            this.txtGen_Manufacturer.MinFloatValue = 0F;
            this.txtGen_Manufacturer.MinIntValue = 0;
            this.txtGen_Manufacturer.MinValueSet = false;
            this.txtGen_Manufacturer.Multiplier = 1;
            this.txtGen_Manufacturer.Name = "txtGen_Manufacturer";
            this.txtGen_Manufacturer.ReadOnly = true;
            this.txtGen_Manufacturer.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtGen_Manufacturer.Size = new System.Drawing.Size(247, 20);
            this.txtGen_Manufacturer.StringValue = "";
            this.txtGen_Manufacturer.TabIndex = 100;
            this.txtGen_Manufacturer.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txtGen_Manufacturer.FebTextChanged += new FebGui.WinForms.FebTextChangedEventHandler(this.txtEdit_FebTextChanged);
            this.txtGen_Manufacturer.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtGen_Manufacturer_FebEditValidating);
            // 
            // txtGen_Name
            // 
            this.txtGen_Name.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtGen_Name.DoubleValue = 0;
            this.txtGen_Name.FloatValue = 0F;
            this.txtGen_Name.ForeColor = System.Drawing.Color.Black;
            this.txtGen_Name.IntegerValue = 0;
            this.txtGen_Name.Location = new System.Drawing.Point(234, 322);
            this.txtGen_Name.MaxDoubleValue = 0;
            this.txtGen_Name.MaxFloatValue = 0F;
            this.txtGen_Name.MaxIntValue = 0;
            this.txtGen_Name.MaxLength = 40;
            this.txtGen_Name.MaxNumberOfDesimals = 0;
            this.txtGen_Name.MaxValueSet = false;
            this.txtGen_Name.MinDoubleValue = 0;
            this.txtGen_Name.MinFloatValue = 0F;
            this.txtGen_Name.MinIntValue = 0;
            this.txtGen_Name.MinValueSet = false;
            this.txtGen_Name.Multiplier = 1;
            this.txtGen_Name.Name = "txtGen_Name";
            this.txtGen_Name.ReadOnly = true;
            this.txtGen_Name.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtGen_Name.Size = new System.Drawing.Size(247, 20);
            this.txtGen_Name.StringValue = "";
            this.txtGen_Name.TabIndex = 102;
            this.txtGen_Name.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txtGen_Name.FebTextChanged += new FebGui.WinForms.FebTextChangedEventHandler(this.txtEdit_FebTextChanged);
            this.txtGen_Name.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtGen_Name_FebEditValidating);
            // 
            // tabPageTrafo
            // 
            this.tabPageTrafo.Controls.Add(this.grpTrafo_ZeroSequence);
            this.tabPageTrafo.Controls.Add(this.grpPg3_ShortCircuitVoltage);
            this.tabPageTrafo.Controls.Add(this.label64);
            this.tabPageTrafo.Controls.Add(this.label63);
            this.tabPageTrafo.Controls.Add(this.label62);
            this.tabPageTrafo.Controls.Add(this.label61);
            this.tabPageTrafo.Controls.Add(this.label60);
            this.tabPageTrafo.Controls.Add(this.label59);
            this.tabPageTrafo.Controls.Add(this.label46);
            this.tabPageTrafo.Controls.Add(this.label41);
            this.tabPageTrafo.Controls.Add(this.label40);
            this.tabPageTrafo.Controls.Add(this.cboTrafo_Vectorgroup);
            this.tabPageTrafo.Controls.Add(this.label39);
            this.tabPageTrafo.Controls.Add(this.label35);
            this.tabPageTrafo.Controls.Add(this.label36);
            this.tabPageTrafo.Controls.Add(this.label37);
            this.tabPageTrafo.Controls.Add(this.label38);
            this.tabPageTrafo.Controls.Add(this.dataGridViewTrafo);
            this.tabPageTrafo.Controls.Add(this.txtTrafo_Im);
            this.tabPageTrafo.Controls.Add(this.txtTrafo_Uns);
            this.tabPageTrafo.Controls.Add(this.txtTrafo_Unp);
            this.tabPageTrafo.Controls.Add(this.txtTrafo_Sn);
            this.tabPageTrafo.Controls.Add(this.txtTrafo_Type);
            this.tabPageTrafo.Controls.Add(this.txtTrafo_Manufacturer);
            this.tabPageTrafo.Controls.Add(this.txtTrafo_Name);
            this.tabPageTrafo.ImageIndex = 2;
            this.tabPageTrafo.Location = new System.Drawing.Point(4, 30);
            this.tabPageTrafo.Name = "tabPageTrafo";
            this.tabPageTrafo.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTrafo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tabPageTrafo.Size = new System.Drawing.Size(826, 641);
            this.tabPageTrafo.TabIndex = 2;
            this.tabPageTrafo.Text = "Transformer";
            this.tabPageTrafo.UseVisualStyleBackColor = true;
            // 
            // grpTrafo_ZeroSequence
            // 
            this.grpTrafo_ZeroSequence.Controls.Add(this.grpTrafo_ZeroSequenceInOhm);
            this.grpTrafo_ZeroSequence.Controls.Add(this.lblTrafo_X0);
            this.grpTrafo_ZeroSequence.Controls.Add(this.txtTrafo_X0);
            this.grpTrafo_ZeroSequence.Controls.Add(this.lblTrafo_R0);
            this.grpTrafo_ZeroSequence.Controls.Add(this.txtTrafo_R0);
            this.grpTrafo_ZeroSequence.Location = new System.Drawing.Point(234, 493);
            this.grpTrafo_ZeroSequence.Name = "grpTrafo_ZeroSequence";
            this.grpTrafo_ZeroSequence.Size = new System.Drawing.Size(492, 105);
            this.grpTrafo_ZeroSequence.TabIndex = 12;
            this.grpTrafo_ZeroSequence.TabStop = false;
            this.grpTrafo_ZeroSequence.Text = "Zero sequence impedance";
            // 
            // grpTrafo_ZeroSequenceInOhm
            // 
            this.grpTrafo_ZeroSequenceInOhm.Controls.Add(this.lblTrafo_X0InOhm_Unit);
            this.grpTrafo_ZeroSequenceInOhm.Controls.Add(this.lblTrafo_X0InOhm_Unit2);
            this.grpTrafo_ZeroSequenceInOhm.Controls.Add(this.lblTrafo_R0inOhm_Unit);
            this.grpTrafo_ZeroSequenceInOhm.Controls.Add(this.lblTrafo_ZeroSeqImpReference);
            this.grpTrafo_ZeroSequenceInOhm.Controls.Add(this.txtTrafo_R0inOhm);
            this.grpTrafo_ZeroSequenceInOhm.Controls.Add(this.lblTrafo_R0inOhm);
            this.grpTrafo_ZeroSequenceInOhm.Controls.Add(this.cboTrafo_ZeroSeqImpReference);
            this.grpTrafo_ZeroSequenceInOhm.Controls.Add(this.txtTrafo_X0inOhm);
            this.grpTrafo_ZeroSequenceInOhm.Controls.Add(this.lblTrafo_X0InOhm);
            this.grpTrafo_ZeroSequenceInOhm.Controls.Add(this.lblTrafo_R0inOhm_Unit2);
            this.grpTrafo_ZeroSequenceInOhm.Location = new System.Drawing.Point(238, 0);
            this.grpTrafo_ZeroSequenceInOhm.Name = "grpTrafo_ZeroSequenceInOhm";
            this.grpTrafo_ZeroSequenceInOhm.Size = new System.Drawing.Size(254, 105);
            this.grpTrafo_ZeroSequenceInOhm.TabIndex = 15;
            this.grpTrafo_ZeroSequenceInOhm.TabStop = false;
            // 
            // lblTrafo_X0InOhm_Unit
            // 
            this.lblTrafo_X0InOhm_Unit.AutoSize = true;
            this.lblTrafo_X0InOhm_Unit.Location = new System.Drawing.Point(194, 44);
            this.lblTrafo_X0InOhm_Unit.Margin = new System.Windows.Forms.Padding(0);
            this.lblTrafo_X0InOhm_Unit.Name = "lblTrafo_X0InOhm_Unit";
            this.lblTrafo_X0InOhm_Unit.Size = new System.Drawing.Size(15, 13);
            this.lblTrafo_X0InOhm_Unit.TabIndex = 77;
            this.lblTrafo_X0InOhm_Unit.Text = "m";
            this.lblTrafo_X0InOhm_Unit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTrafo_X0InOhm_Unit2
            // 
            this.lblTrafo_X0InOhm_Unit2.AutoSize = true;
            this.lblTrafo_X0InOhm_Unit2.Font = new System.Drawing.Font("Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.lblTrafo_X0InOhm_Unit2.Location = new System.Drawing.Point(206, 44);
            this.lblTrafo_X0InOhm_Unit2.Margin = new System.Windows.Forms.Padding(0);
            this.lblTrafo_X0InOhm_Unit2.Name = "lblTrafo_X0InOhm_Unit2";
            this.lblTrafo_X0InOhm_Unit2.Size = new System.Drawing.Size(16, 13);
            this.lblTrafo_X0InOhm_Unit2.TabIndex = 76;
            this.lblTrafo_X0InOhm_Unit2.Text = "W";
            this.lblTrafo_X0InOhm_Unit2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTrafo_R0inOhm_Unit
            // 
            this.lblTrafo_R0inOhm_Unit.AutoSize = true;
            this.lblTrafo_R0inOhm_Unit.Location = new System.Drawing.Point(195, 18);
            this.lblTrafo_R0inOhm_Unit.Margin = new System.Windows.Forms.Padding(0);
            this.lblTrafo_R0inOhm_Unit.Name = "lblTrafo_R0inOhm_Unit";
            this.lblTrafo_R0inOhm_Unit.Size = new System.Drawing.Size(15, 13);
            this.lblTrafo_R0inOhm_Unit.TabIndex = 75;
            this.lblTrafo_R0inOhm_Unit.Text = "m";
            this.lblTrafo_R0inOhm_Unit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTrafo_ZeroSeqImpReference
            // 
            this.lblTrafo_ZeroSeqImpReference.AutoSize = true;
            this.lblTrafo_ZeroSeqImpReference.Location = new System.Drawing.Point(6, 77);
            this.lblTrafo_ZeroSeqImpReference.Name = "lblTrafo_ZeroSeqImpReference";
            this.lblTrafo_ZeroSeqImpReference.Size = new System.Drawing.Size(80, 13);
            this.lblTrafo_ZeroSeqImpReference.TabIndex = 73;
            this.lblTrafo_ZeroSeqImpReference.Text = "Ohm referred to";
            // 
            // txtTrafo_R0inOhm
            // 
            this.txtTrafo_R0inOhm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtTrafo_R0inOhm.DoubleValue = 0;
            this.txtTrafo_R0inOhm.FloatValue = 0F;
            this.txtTrafo_R0inOhm.ForeColor = System.Drawing.Color.Black;
            this.txtTrafo_R0inOhm.IntegerValue = 0;
            this.txtTrafo_R0inOhm.Location = new System.Drawing.Point(126, 15);
            this.txtTrafo_R0inOhm.MaxDoubleValue = 0;
            this.txtTrafo_R0inOhm.MaxFloatValue = 0F;
            this.txtTrafo_R0inOhm.MaxIntValue = 0;
            this.txtTrafo_R0inOhm.MaxNumberOfDesimals = 3;
            this.txtTrafo_R0inOhm.MaxValueSet = false;
            this.txtTrafo_R0inOhm.MinDoubleValue = 0;
            this.txtTrafo_R0inOhm.MinFloatValue = 0F;
            this.txtTrafo_R0inOhm.MinIntValue = 0;
            this.txtTrafo_R0inOhm.MinValueSet = false;
            this.txtTrafo_R0inOhm.Multiplier = 1;
            this.txtTrafo_R0inOhm.Name = "txtTrafo_R0inOhm";
            this.txtTrafo_R0inOhm.ReadOnly = true;
            this.txtTrafo_R0inOhm.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtTrafo_R0inOhm.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtTrafo_R0inOhm.Size = new System.Drawing.Size(68, 20);
            this.txtTrafo_R0inOhm.StringValue = "";
            this.txtTrafo_R0inOhm.TabIndex = 15;
            this.txtTrafo_R0inOhm.TabStop = false;
            this.txtTrafo_R0inOhm.Text = "0";
            this.txtTrafo_R0inOhm.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txtTrafo_R0inOhm.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtTrafo_R0inOhm_FebEditValidating);
            // 
            // lblTrafo_R0inOhm
            // 
            this.lblTrafo_R0inOhm.AutoSize = true;
            this.lblTrafo_R0inOhm.Location = new System.Drawing.Point(6, 18);
            this.lblTrafo_R0inOhm.Name = "lblTrafo_R0inOhm";
            this.lblTrafo_R0inOhm.Size = new System.Drawing.Size(21, 13);
            this.lblTrafo_R0inOhm.TabIndex = 71;
            this.lblTrafo_R0inOhm.Text = "R0";
            // 
            // cboTrafo_ZeroSeqImpReference
            // 
            this.cboTrafo_ZeroSeqImpReference.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTrafo_ZeroSeqImpReference.FormattingEnabled = true;
            this.cboTrafo_ZeroSeqImpReference.Items.AddRange(new object[] {
            "Prim.",
            "Sec."});
            this.cboTrafo_ZeroSeqImpReference.Location = new System.Drawing.Point(126, 74);
            this.cboTrafo_ZeroSeqImpReference.Name = "cboTrafo_ZeroSeqImpReference";
            this.cboTrafo_ZeroSeqImpReference.Size = new System.Drawing.Size(96, 21);
            this.cboTrafo_ZeroSeqImpReference.TabIndex = 14;
            this.cboTrafo_ZeroSeqImpReference.SelectionChangeCommitted += new System.EventHandler(this.cboTrafo_ZeroSeqImpReference_SelectionChangeCommitted);
            // 
            // txtTrafo_X0inOhm
            // 
            this.txtTrafo_X0inOhm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtTrafo_X0inOhm.DoubleValue = 0;
            this.txtTrafo_X0inOhm.FloatValue = 0F;
            this.txtTrafo_X0inOhm.ForeColor = System.Drawing.Color.Black;
            this.txtTrafo_X0inOhm.IntegerValue = 0;
            this.txtTrafo_X0inOhm.Location = new System.Drawing.Point(126, 41);
            this.txtTrafo_X0inOhm.MaxDoubleValue = 0;
            this.txtTrafo_X0inOhm.MaxFloatValue = 0F;
            this.txtTrafo_X0inOhm.MaxIntValue = 0;
            this.txtTrafo_X0inOhm.MaxNumberOfDesimals = 3;
            this.txtTrafo_X0inOhm.MaxValueSet = false;
            this.txtTrafo_X0inOhm.MinDoubleValue = 0;
            this.txtTrafo_X0inOhm.MinFloatValue = 0F;
            this.txtTrafo_X0inOhm.MinIntValue = 0;
            this.txtTrafo_X0inOhm.MinValueSet = false;
            this.txtTrafo_X0inOhm.Multiplier = 1;
            this.txtTrafo_X0inOhm.Name = "txtTrafo_X0inOhm";
            this.txtTrafo_X0inOhm.ReadOnly = true;
            this.txtTrafo_X0inOhm.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtTrafo_X0inOhm.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtTrafo_X0inOhm.Size = new System.Drawing.Size(68, 20);
            this.txtTrafo_X0inOhm.StringValue = "";
            this.txtTrafo_X0inOhm.TabIndex = 15;
            this.txtTrafo_X0inOhm.TabStop = false;
            this.txtTrafo_X0inOhm.Text = "0";
            this.txtTrafo_X0inOhm.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txtTrafo_X0inOhm.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtTrafo_X0inOhm_FebEditValidating);
            // 
            // lblTrafo_X0InOhm
            // 
            this.lblTrafo_X0InOhm.AutoSize = true;
            this.lblTrafo_X0InOhm.Location = new System.Drawing.Point(6, 44);
            this.lblTrafo_X0InOhm.Name = "lblTrafo_X0InOhm";
            this.lblTrafo_X0InOhm.Size = new System.Drawing.Size(20, 13);
            this.lblTrafo_X0InOhm.TabIndex = 72;
            this.lblTrafo_X0InOhm.Text = "X0";
            // 
            // lblTrafo_R0inOhm_Unit2
            // 
            this.lblTrafo_R0inOhm_Unit2.AutoSize = true;
            this.lblTrafo_R0inOhm_Unit2.Font = new System.Drawing.Font("Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.lblTrafo_R0inOhm_Unit2.Location = new System.Drawing.Point(206, 18);
            this.lblTrafo_R0inOhm_Unit2.Margin = new System.Windows.Forms.Padding(0);
            this.lblTrafo_R0inOhm_Unit2.Name = "lblTrafo_R0inOhm_Unit2";
            this.lblTrafo_R0inOhm_Unit2.Size = new System.Drawing.Size(16, 13);
            this.lblTrafo_R0inOhm_Unit2.TabIndex = 74;
            this.lblTrafo_R0inOhm_Unit2.Text = "W";
            this.lblTrafo_R0inOhm_Unit2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTrafo_X0
            // 
            this.lblTrafo_X0.AutoSize = true;
            this.lblTrafo_X0.Location = new System.Drawing.Point(6, 48);
            this.lblTrafo_X0.Name = "lblTrafo_X0";
            this.lblTrafo_X0.Size = new System.Drawing.Size(44, 13);
            this.lblTrafo_X0.TabIndex = 70;
            this.lblTrafo_X0.Text = "X0 / X+";
            // 
            // txtTrafo_X0
            // 
            this.txtTrafo_X0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtTrafo_X0.DoubleValue = 0;
            this.txtTrafo_X0.FloatValue = 0F;
            this.txtTrafo_X0.ForeColor = System.Drawing.Color.Black;
            this.txtTrafo_X0.IntegerValue = 0;
            this.txtTrafo_X0.Location = new System.Drawing.Point(126, 45);
            this.txtTrafo_X0.MaxDoubleValue = 0;
            this.txtTrafo_X0.MaxFloatValue = 0F;
            this.txtTrafo_X0.MaxIntValue = 0;
            this.txtTrafo_X0.MaxNumberOfDesimals = 2;
            this.txtTrafo_X0.MaxValueSet = false;
            this.txtTrafo_X0.MinDoubleValue = 0;
            this.txtTrafo_X0.MinFloatValue = 0F;
            this.txtTrafo_X0.MinIntValue = 0;
            this.txtTrafo_X0.MinValueSet = false;
            this.txtTrafo_X0.Multiplier = 1;
            this.txtTrafo_X0.Name = "txtTrafo_X0";
            this.txtTrafo_X0.ReadOnly = true;
            this.txtTrafo_X0.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtTrafo_X0.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtTrafo_X0.Size = new System.Drawing.Size(68, 20);
            this.txtTrafo_X0.StringValue = "";
            this.txtTrafo_X0.TabIndex = 13;
            this.txtTrafo_X0.Text = "0";
            this.txtTrafo_X0.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txtTrafo_X0.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtTrafo_X0_FebEditValidating);
            // 
            // lblTrafo_R0
            // 
            this.lblTrafo_R0.AutoSize = true;
            this.lblTrafo_R0.Location = new System.Drawing.Point(6, 22);
            this.lblTrafo_R0.Name = "lblTrafo_R0";
            this.lblTrafo_R0.Size = new System.Drawing.Size(46, 13);
            this.lblTrafo_R0.TabIndex = 69;
            this.lblTrafo_R0.Text = "R0 / R+";
            // 
            // txtTrafo_R0
            // 
            this.txtTrafo_R0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtTrafo_R0.DoubleValue = 0;
            this.txtTrafo_R0.FloatValue = 0F;
            this.txtTrafo_R0.ForeColor = System.Drawing.Color.Black;
            this.txtTrafo_R0.IntegerValue = 0;
            this.txtTrafo_R0.Location = new System.Drawing.Point(126, 19);
            this.txtTrafo_R0.MaxDoubleValue = 0;
            this.txtTrafo_R0.MaxFloatValue = 0F;
            this.txtTrafo_R0.MaxIntValue = 0;
            this.txtTrafo_R0.MaxNumberOfDesimals = 2;
            this.txtTrafo_R0.MaxValueSet = false;
            this.txtTrafo_R0.MinDoubleValue = 0;
            this.txtTrafo_R0.MinFloatValue = 0F;
            this.txtTrafo_R0.MinIntValue = 0;
            this.txtTrafo_R0.MinValueSet = false;
            this.txtTrafo_R0.Multiplier = 1;
            this.txtTrafo_R0.Name = "txtTrafo_R0";
            this.txtTrafo_R0.ReadOnly = true;
            this.txtTrafo_R0.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtTrafo_R0.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtTrafo_R0.Size = new System.Drawing.Size(68, 20);
            this.txtTrafo_R0.StringValue = "";
            this.txtTrafo_R0.TabIndex = 12;
            this.txtTrafo_R0.Text = "0";
            this.txtTrafo_R0.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txtTrafo_R0.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtTrafo_R0_FebEditValidating);
            // 
            // grpPg3_ShortCircuitVoltage
            // 
            this.grpPg3_ShortCircuitVoltage.Controls.Add(this.lblTrafo_Ex_Unit);
            this.grpPg3_ShortCircuitVoltage.Controls.Add(this.lblTrafo_Er_Unit);
            this.grpPg3_ShortCircuitVoltage.Controls.Add(this.lblTrafo_Er);
            this.grpPg3_ShortCircuitVoltage.Controls.Add(this.lblTrafo_Ex);
            this.grpPg3_ShortCircuitVoltage.Controls.Add(this.txtTrafo_Ex);
            this.grpPg3_ShortCircuitVoltage.Controls.Add(this.txtTrafo_Ez);
            this.grpPg3_ShortCircuitVoltage.Controls.Add(this.lblTrafo_Ez);
            this.grpPg3_ShortCircuitVoltage.Controls.Add(this.lblTrafo_Ez_Unit);
            this.grpPg3_ShortCircuitVoltage.Controls.Add(this.txtTrafo_Er);
            this.grpPg3_ShortCircuitVoltage.Location = new System.Drawing.Point(9, 493);
            this.grpPg3_ShortCircuitVoltage.Name = "grpPg3_ShortCircuitVoltage";
            this.grpPg3_ShortCircuitVoltage.Size = new System.Drawing.Size(196, 105);
            this.grpPg3_ShortCircuitVoltage.TabIndex = 9;
            this.grpPg3_ShortCircuitVoltage.TabStop = false;
            this.grpPg3_ShortCircuitVoltage.Text = "Short circuit voltage";
            // 
            // lblTrafo_Ex_Unit
            // 
            this.lblTrafo_Ex_Unit.AutoSize = true;
            this.lblTrafo_Ex_Unit.Location = new System.Drawing.Point(165, 74);
            this.lblTrafo_Ex_Unit.Name = "lblTrafo_Ex_Unit";
            this.lblTrafo_Ex_Unit.Size = new System.Drawing.Size(15, 13);
            this.lblTrafo_Ex_Unit.TabIndex = 68;
            this.lblTrafo_Ex_Unit.Text = "%";
            this.lblTrafo_Ex_Unit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTrafo_Er_Unit
            // 
            this.lblTrafo_Er_Unit.AutoSize = true;
            this.lblTrafo_Er_Unit.Location = new System.Drawing.Point(165, 48);
            this.lblTrafo_Er_Unit.Name = "lblTrafo_Er_Unit";
            this.lblTrafo_Er_Unit.Size = new System.Drawing.Size(15, 13);
            this.lblTrafo_Er_Unit.TabIndex = 67;
            this.lblTrafo_Er_Unit.Text = "%";
            this.lblTrafo_Er_Unit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTrafo_Er
            // 
            this.lblTrafo_Er.AutoSize = true;
            this.lblTrafo_Er.Location = new System.Drawing.Point(6, 48);
            this.lblTrafo_Er.Name = "lblTrafo_Er";
            this.lblTrafo_Er.Size = new System.Drawing.Size(16, 13);
            this.lblTrafo_Er.TabIndex = 64;
            this.lblTrafo_Er.Text = "er";
            // 
            // lblTrafo_Ex
            // 
            this.lblTrafo_Ex.AutoSize = true;
            this.lblTrafo_Ex.Location = new System.Drawing.Point(6, 74);
            this.lblTrafo_Ex.Name = "lblTrafo_Ex";
            this.lblTrafo_Ex.Size = new System.Drawing.Size(18, 13);
            this.lblTrafo_Ex.TabIndex = 65;
            this.lblTrafo_Ex.Text = "ex";
            // 
            // txtTrafo_Ex
            // 
            this.txtTrafo_Ex.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtTrafo_Ex.DoubleValue = 0;
            this.txtTrafo_Ex.FloatValue = 0F;
            this.txtTrafo_Ex.ForeColor = System.Drawing.Color.Black;
            this.txtTrafo_Ex.IntegerValue = 0;
            this.txtTrafo_Ex.Location = new System.Drawing.Point(95, 71);
            this.txtTrafo_Ex.MaxDoubleValue = 0;
            this.txtTrafo_Ex.MaxFloatValue = 0F;
            this.txtTrafo_Ex.MaxIntValue = 0;
            this.txtTrafo_Ex.MaxNumberOfDesimals = 3;
            this.txtTrafo_Ex.MaxValueSet = false;
            this.txtTrafo_Ex.MinDoubleValue = 0;
            this.txtTrafo_Ex.MinFloatValue = 0F;
            this.txtTrafo_Ex.MinIntValue = 0;
            this.txtTrafo_Ex.MinValueSet = false;
            this.txtTrafo_Ex.Multiplier = 1;
            this.txtTrafo_Ex.Name = "txtTrafo_Ex";
            this.txtTrafo_Ex.ReadOnly = true;
            this.txtTrafo_Ex.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtTrafo_Ex.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtTrafo_Ex.Size = new System.Drawing.Size(68, 20);
            this.txtTrafo_Ex.StringValue = "";
            this.txtTrafo_Ex.TabIndex = 11;
            this.txtTrafo_Ex.Text = "0";
            this.txtTrafo_Ex.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txtTrafo_Ex.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtTrafo_Ex_FebEditValidating);
            // 
            // txtTrafo_Ez
            // 
            this.txtTrafo_Ez.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtTrafo_Ez.DoubleValue = 0;
            this.txtTrafo_Ez.FloatValue = 0F;
            this.txtTrafo_Ez.ForeColor = System.Drawing.Color.Black;
            this.txtTrafo_Ez.IntegerValue = 0;
            this.txtTrafo_Ez.Location = new System.Drawing.Point(95, 19);
            this.txtTrafo_Ez.MaxDoubleValue = 0;
            this.txtTrafo_Ez.MaxFloatValue = 0F;
            this.txtTrafo_Ez.MaxIntValue = 0;
            this.txtTrafo_Ez.MaxNumberOfDesimals = 3;
            this.txtTrafo_Ez.MaxValueSet = false;
            this.txtTrafo_Ez.MinDoubleValue = 0;
            this.txtTrafo_Ez.MinFloatValue = 0F;
            this.txtTrafo_Ez.MinIntValue = 0;
            this.txtTrafo_Ez.MinValueSet = false;
            this.txtTrafo_Ez.Multiplier = 1;
            this.txtTrafo_Ez.Name = "txtTrafo_Ez";
            this.txtTrafo_Ez.ReadOnly = true;
            this.txtTrafo_Ez.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtTrafo_Ez.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
        }
    }
}
