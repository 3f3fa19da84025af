/*
 * Sets up the grid columns, combo boxes and two tab pages of protective-device pickers, and wires
 * their event handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using FebGui;
using FebGui.WinForms;

namespace LorroMex {
    public partial class LorroMexRegDlg : FebDokBaseForm {
        /// <summary>
        /// Both page grids bind to protectiveDeviceBindingSource, so they show and edit the same
        /// rows.
        /// </summary>
        private void InitializeComponentPart12() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // SCurveCheckBoxColumn
            // 
            this.SCurveCheckBoxColumn.DataPropertyName = "SCurve";
            this.SCurveCheckBoxColumn.HeaderText = "S";
            this.SCurveCheckBoxColumn.MinimumWidth = 8;
            this.SCurveCheckBoxColumn.Name = "SCurveCheckBoxColumn";
            this.SCurveCheckBoxColumn.ReadOnly = true;
            this.SCurveCheckBoxColumn.Width = 30;
            // 
            // ICurveCheckBoxColumn
            // 
            this.ICurveCheckBoxColumn.DataPropertyName = "ICurve";
            this.ICurveCheckBoxColumn.HeaderText = "I";
            this.ICurveCheckBoxColumn.MinimumWidth = 8;
            this.ICurveCheckBoxColumn.Name = "ICurveCheckBoxColumn";
            this.ICurveCheckBoxColumn.ReadOnly = true;
            this.ICurveCheckBoxColumn.Width = 30;
            // 
            // GCurveCheckBoxColumn
            // 
            this.GCurveCheckBoxColumn.DataPropertyName = "GCurve";
            this.GCurveCheckBoxColumn.HeaderText = "G";
            this.GCurveCheckBoxColumn.MinimumWidth = 8;
            this.GCurveCheckBoxColumn.Name = "GCurveCheckBoxColumn";
            this.GCurveCheckBoxColumn.ReadOnly = true;
            this.GCurveCheckBoxColumn.Width = 30;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.DataPropertyName = "Availabilities";
            this.dataGridViewTextBoxColumn9.HeaderText = "Availabilities";
            this.dataGridViewTextBoxColumn9.MinimumWidth = 8;
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.Width = 150;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.DataPropertyName = "Obsoletes";
            this.dataGridViewTextBoxColumn10.HeaderText = "Obsoletes";
            this.dataGridViewTextBoxColumn10.MinimumWidth = 8;
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.Width = 150;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.DataPropertyName = "LastModified";
            this.dataGridViewTextBoxColumn11.HeaderText = "Date last modified";
            this.dataGridViewTextBoxColumn11.MinimumWidth = 8;
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.Width = 150;
            // 
            // trippingUnitBindingSource
            // 
            this.trippingUnitBindingSource.DataSource = typeof(LorroMex.TrippingUnit_VM);
            // 
            // cboTrippingClassTU
            // 
            this.cboTrippingClassTU.FormattingEnabled = true;
            this.cboTrippingClassTU.Location = new System.Drawing.Point(55, 31);
            this.cboTrippingClassTU.Name = "cboTrippingClassTU";
            this.cboTrippingClassTU.Size = new System.Drawing.Size(207, 21);
            this.cboTrippingClassTU.Sorted = true;
            this.cboTrippingClassTU.TabIndex = 20;
            this.cboTrippingClassTU.SelectedIndexChanged += new System.EventHandler(this.cboTrippingClassTU_SelectedIndexChanged);
            // 
            // cboManufacturerTU
            // 
            this.cboManufacturerTU.FormattingEnabled = true;
            this.cboManufacturerTU.Location = new System.Drawing.Point(299, 31);
            this.cboManufacturerTU.Name = "cboManufacturerTU";
            this.cboManufacturerTU.Size = new System.Drawing.Size(120, 21);
            this.cboManufacturerTU.TabIndex = 21;
            this.cboManufacturerTU.SelectedIndexChanged += new System.EventHandler(this.cboManufacturerTU_SelectedIndexChanged);
            // 
            // tabPage18
            // 
            this.tabPage18.Controls.Add(this.pnlPg18_GenereatePDs);
            this.tabPage18.Controls.Add(this.lblPg18_ProtectiveDevices);
            this.tabPage18.Controls.Add(this.dgPg18_ProtectiveDevices);
            this.tabPage18.Controls.Add(this.grpPg18_TrippingUnit);
            this.tabPage18.Controls.Add(this.grpPg18_BreakerUnit);
            this.tabPage18.Controls.Add(this.lbl_Pg18_Head);
            this.tabPage18.Location = new System.Drawing.Point(4, 4);
            this.tabPage18.Name = "tabPage18";
            this.tabPage18.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage18.Size = new System.Drawing.Size(825, 664);
            this.tabPage18.TabIndex = 17;
            this.tabPage18.Text = "Pg18";
            this.tabPage18.UseVisualStyleBackColor = true;
            // 
            // pnlPg18_GenereatePDs
            // 
            this.pnlPg18_GenereatePDs.Controls.Add(this.btnPg18_DefinePDs);
            this.pnlPg18_GenereatePDs.Controls.Add(this.grpPg18_PossiblePds);
            this.pnlPg18_GenereatePDs.Controls.Add(this.btnPg18_GeneratePD);
            this.pnlPg18_GenereatePDs.Location = new System.Drawing.Point(654, 117);
            this.pnlPg18_GenereatePDs.Name = "pnlPg18_GenereatePDs";
            this.pnlPg18_GenereatePDs.Size = new System.Drawing.Size(138, 270);
            this.pnlPg18_GenereatePDs.TabIndex = 74;
            this.pnlPg18_GenereatePDs.Visible = false;
            this.pnlPg18_GenereatePDs.VisibleChanged += new System.EventHandler(this.pnlPg18_GenereatePDs_VisibleChanged);
            // 
            // btnPg18_DefinePDs
            // 
            this.btnPg18_DefinePDs.BackColor = System.Drawing.SystemColors.Control;
            this.btnPg18_DefinePDs.Location = new System.Drawing.Point(3, 0);
            this.btnPg18_DefinePDs.Name = "btnPg18_DefinePDs";
            this.btnPg18_DefinePDs.Size = new System.Drawing.Size(129, 66);
            this.btnPg18_DefinePDs.TabIndex = 55;
            this.btnPg18_DefinePDs.Text = "Define possible protective devices";
            this.btnPg18_DefinePDs.UseVisualStyleBackColor = true;
            this.btnPg18_DefinePDs.Click += new System.EventHandler(this.btnPg18_DefinePDs_Click);
            // 
            // grpPg18_PossiblePds
            // 
            this.grpPg18_PossiblePds.Controls.Add(this.txtPg18_HandledPDs);
            this.grpPg18_PossiblePds.Controls.Add(this.lblPg18_HandledPDs);
            this.grpPg18_PossiblePds.Controls.Add(this.txtPg18_ExistingPDs);
            this.grpPg18_PossiblePds.Controls.Add(this.txtPg18_NewPDs);
            this.grpPg18_PossiblePds.Controls.Add(this.lblPg18_ExistingPDs);
            this.grpPg18_PossiblePds.Controls.Add(this.lblPg18_NewPDs);
            this.grpPg18_PossiblePds.Location = new System.Drawing.Point(3, 81);
            this.grpPg18_PossiblePds.Name = "grpPg18_PossiblePds";
            this.grpPg18_PossiblePds.Size = new System.Drawing.Size(129, 108);
            this.grpPg18_PossiblePds.TabIndex = 59;
            this.grpPg18_PossiblePds.TabStop = false;
            this.grpPg18_PossiblePds.Text = "No of PDs to be";
            // 
            // txtPg18_HandledPDs
            // 
            this.txtPg18_HandledPDs.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg18_HandledPDs.DoubleValue = 0D;
            this.txtPg18_HandledPDs.FloatValue = 0F;
            this.txtPg18_HandledPDs.ForeColor = System.Drawing.Color.Black;
            this.txtPg18_HandledPDs.IntegerValue = 0;
            this.txtPg18_HandledPDs.Location = new System.Drawing.Point(75, 78);
            this.txtPg18_HandledPDs.MaxDoubleValue = 0D;
            this.txtPg18_HandledPDs.MaxFloatValue = 0F;
            this.txtPg18_HandledPDs.MaxIntValue = 0;
            this.txtPg18_HandledPDs.MaxNumberOfDesimals = 0;
            this.txtPg18_HandledPDs.MaxValueSet = false;
            this.txtPg18_HandledPDs.MinDoubleValue = 0D;
            this.txtPg18_HandledPDs.MinFloatValue = 0F;
            this.txtPg18_HandledPDs.MinIntValue = 0;
            this.txtPg18_HandledPDs.MinValueSet = false;
            this.txtPg18_HandledPDs.Multiplier = 1D;
            this.txtPg18_HandledPDs.Name = "txtPg18_HandledPDs";
            this.txtPg18_HandledPDs.ReadOnly = true;
            this.txtPg18_HandledPDs.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg18_HandledPDs.Size = new System.Drawing.Size(48, 20);
            this.txtPg18_HandledPDs.StringValue = "";
            this.txtPg18_HandledPDs.TabIndex = 63;
            this.txtPg18_HandledPDs.Text = "0";
            this.txtPg18_HandledPDs.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // lblPg18_HandledPDs
            // 
            this.lblPg18_HandledPDs.Location = new System.Drawing.Point(9, 78);
            this.lblPg18_HandledPDs.Name = "lblPg18_HandledPDs";
            this.lblPg18_HandledPDs.Size = new System.Drawing.Size(60, 20);
            this.lblPg18_HandledPDs.TabIndex = 62;
            this.lblPg18_HandledPDs.Text = "Handled";
            this.lblPg18_HandledPDs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPg18_ExistingPDs
            // 
            this.txtPg18_ExistingPDs.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg18_ExistingPDs.DoubleValue = 0D;
            this.txtPg18_ExistingPDs.FloatValue = 0F;
            this.txtPg18_ExistingPDs.ForeColor = System.Drawing.Color.Black;
            this.txtPg18_ExistingPDs.IntegerValue = 0;
            this.txtPg18_ExistingPDs.Location = new System.Drawing.Point(75, 52);
            this.txtPg18_ExistingPDs.MaxDoubleValue = 0D;
            this.txtPg18_ExistingPDs.MaxFloatValue = 0F;
            this.txtPg18_ExistingPDs.MaxIntValue = 0;
            this.txtPg18_ExistingPDs.MaxNumberOfDesimals = 0;
            this.txtPg18_ExistingPDs.MaxValueSet = false;
            this.txtPg18_ExistingPDs.MinDoubleValue = 0D;
            this.txtPg18_ExistingPDs.MinFloatValue = 0F;
            this.txtPg18_ExistingPDs.MinIntValue = 0;
            this.txtPg18_ExistingPDs.MinValueSet = false;
            this.txtPg18_ExistingPDs.Multiplier = 1D;
            this.txtPg18_ExistingPDs.Name = "txtPg18_ExistingPDs";
            this.txtPg18_ExistingPDs.ReadOnly = true;
            this.txtPg18_ExistingPDs.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg18_ExistingPDs.Size = new System.Drawing.Size(48, 20);
            this.txtPg18_ExistingPDs.StringValue = "";
            this.txtPg18_ExistingPDs.TabIndex = 61;
            this.txtPg18_ExistingPDs.Text = "0";
            this.txtPg18_ExistingPDs.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txtPg18_NewPDs
            // 
            this.txtPg18_NewPDs.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg18_NewPDs.DoubleValue = 0D;
            this.txtPg18_NewPDs.FloatValue = 0F;
            this.txtPg18_NewPDs.ForeColor = System.Drawing.Color.Black;
            this.txtPg18_NewPDs.IntegerValue = 0;
            this.txtPg18_NewPDs.Location = new System.Drawing.Point(75, 25);
            this.txtPg18_NewPDs.MaxDoubleValue = 0D;
            this.txtPg18_NewPDs.MaxFloatValue = 0F;
            this.txtPg18_NewPDs.MaxIntValue = 0;
            this.txtPg18_NewPDs.MaxNumberOfDesimals = 0;
            this.txtPg18_NewPDs.MaxValueSet = false;
            this.txtPg18_NewPDs.MinDoubleValue = 0D;
            this.txtPg18_NewPDs.MinFloatValue = 0F;
            this.txtPg18_NewPDs.MinIntValue = 0;
            this.txtPg18_NewPDs.MinValueSet = false;
            this.txtPg18_NewPDs.Multiplier = 1D;
            this.txtPg18_NewPDs.Name = "txtPg18_NewPDs";
            this.txtPg18_NewPDs.ReadOnly = true;
            this.txtPg18_NewPDs.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg18_NewPDs.Size = new System.Drawing.Size(48, 20);
            this.txtPg18_NewPDs.StringValue = "";
            this.txtPg18_NewPDs.TabIndex = 60;
            this.txtPg18_NewPDs.Text = "0";
            this.txtPg18_NewPDs.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // lblPg18_ExistingPDs
            // 
            this.lblPg18_ExistingPDs.Location = new System.Drawing.Point(9, 52);
            this.lblPg18_ExistingPDs.Name = "lblPg18_ExistingPDs";
            this.lblPg18_ExistingPDs.Size = new System.Drawing.Size(60, 19);
            this.lblPg18_ExistingPDs.TabIndex = 59;
            this.lblPg18_ExistingPDs.Text = "Modified";
            this.lblPg18_ExistingPDs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPg18_NewPDs
            // 
            this.lblPg18_NewPDs.Location = new System.Drawing.Point(9, 25);
            this.lblPg18_NewPDs.Name = "lblPg18_NewPDs";
            this.lblPg18_NewPDs.Size = new System.Drawing.Size(60, 22);
            this.lblPg18_NewPDs.TabIndex = 58;
            this.lblPg18_NewPDs.Text = "Defined";
            this.lblPg18_NewPDs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnPg18_GeneratePD
            // 
            this.btnPg18_GeneratePD.BackColor = System.Drawing.SystemColors.Control;
            this.btnPg18_GeneratePD.Location = new System.Drawing.Point(3, 205);
            this.btnPg18_GeneratePD.Name = "btnPg18_GeneratePD";
            this.btnPg18_GeneratePD.Size = new System.Drawing.Size(129, 66);
            this.btnPg18_GeneratePD.TabIndex = 51;
            this.btnPg18_GeneratePD.Text = "Generate protective devices";
            this.btnPg18_GeneratePD.UseVisualStyleBackColor = true;
            this.btnPg18_GeneratePD.Click += new System.EventHandler(this.btnPg18_GeneratePD_Click);
            // 
            // lblPg18_ProtectiveDevices
            // 
            this.lblPg18_ProtectiveDevices.AutoSize = true;
            this.lblPg18_ProtectiveDevices.Location = new System.Drawing.Point(6, 416);
            this.lblPg18_ProtectiveDevices.Name = "lblPg18_ProtectiveDevices";
            this.lblPg18_ProtectiveDevices.Size = new System.Drawing.Size(137, 13);
            this.lblPg18_ProtectiveDevices.TabIndex = 57;
            this.lblPg18_ProtectiveDevices.Text = "Possible Protective devices";
            // 
            // dgPg18_ProtectiveDevices
            // 
            this.dgPg18_ProtectiveDevices.AutoGenerateColumns = false;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgPg18_ProtectiveDevices.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgPg18_ProtectiveDevices.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPg18_ProtectiveDevices.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IsPdIncluded,
            this.IsPdExisting,
            this.manufacturerDataGridViewTextBoxColumn2,
            this.breakerUnitTypeDataGridViewTextBoxColumn2,
            this.breakerUnitRatedInDataGridViewTextBoxColumn1,
            this.ratedInProtectionDataGridViewTextBoxColumn1,
            this.trippingUnitTypeDataGridViewTextBoxColumn1,
            this.performanceClassDataGridViewTextBoxColumn1,
            this.inRCDDataGridViewTextBoxColumn1,
            this.breakerClassDataGridViewTextBoxColumn,
            this.trippingClassDataGridViewTextBoxColumn1,
            this.trippingClassTextDataGridViewTextBoxColumn});
            this.dgPg18_ProtectiveDevices.DataSource = this.protectiveDeviceBindingSource;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgPg18_ProtectiveDevices.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgPg18_ProtectiveDevices.Location = new System.Drawing.Point(9, 432);
            this.dgPg18_ProtectiveDevices.Name = "dgPg18_ProtectiveDevices";
            this.dgPg18_ProtectiveDevices.RowHeadersWidth = 62;
            this.dgPg18_ProtectiveDevices.Size = new System.Drawing.Size(798, 213);
            this.dgPg18_ProtectiveDevices.TabIndex = 56;
            this.dgPg18_ProtectiveDevices.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgPg18_ProtectiveDevices_CellContentClick);
            // 
            // IsPdIncluded
            // 
            this.IsPdIncluded.DataPropertyName = "IsPdIncluded";
            this.IsPdIncluded.HeaderText = "Include";
            this.IsPdIncluded.MinimumWidth = 8;
            this.IsPdIncluded.Name = "IsPdIncluded";
            this.IsPdIncluded.Width = 50;
            // 
            // IsPdExisting
            // 
            this.IsPdExisting.DataPropertyName = "IsPdExisting";
            this.IsPdExisting.HeaderText = "Exist";
            this.IsPdExisting.MinimumWidth = 8;
            this.IsPdExisting.Name = "IsPdExisting";
            this.IsPdExisting.ReadOnly = true;
            this.IsPdExisting.Width = 50;
            // 
            // manufacturerDataGridViewTextBoxColumn2
            // 
            this.manufacturerDataGridViewTextBoxColumn2.DataPropertyName = "Manufacturer";
            this.manufacturerDataGridViewTextBoxColumn2.HeaderText = "Manufacturer";
            this.manufacturerDataGridViewTextBoxColumn2.MinimumWidth = 8;
            this.manufacturerDataGridViewTextBoxColumn2.Name = "manufacturerDataGridViewTextBoxColumn2";
            this.manufacturerDataGridViewTextBoxColumn2.ReadOnly = true;
            this.manufacturerDataGridViewTextBoxColumn2.Width = 150;
            // 
            // breakerUnitTypeDataGridViewTextBoxColumn2
            // 
            this.breakerUnitTypeDataGridViewTextBoxColumn2.DataPropertyName = "BreakerUnitType";
            this.breakerUnitTypeDataGridViewTextBoxColumn2.HeaderText = "BreakerUnitType";
            this.breakerUnitTypeDataGridViewTextBoxColumn2.MinimumWidth = 8;
            this.breakerUnitTypeDataGridViewTextBoxColumn2.Name = "breakerUnitTypeDataGridViewTextBoxColumn2";
            this.breakerUnitTypeDataGridViewTextBoxColumn2.ReadOnly = true;
            this.breakerUnitTypeDataGridViewTextBoxColumn2.Width = 150;
            // 
            // breakerUnitRatedInDataGridViewTextBoxColumn1
            // 
            this.breakerUnitRatedInDataGridViewTextBoxColumn1.DataPropertyName = "BreakerUnitRatedIn";
            this.breakerUnitRatedInDataGridViewTextBoxColumn1.HeaderText = "BreakerUnitRatedIn";
            this.breakerUnitRatedInDataGridViewTextBoxColumn1.MinimumWidth = 8;
            this.breakerUnitRatedInDataGridViewTextBoxColumn1.Name = "breakerUnitRatedInDataGridViewTextBoxColumn1";
            this.breakerUnitRatedInDataGridViewTextBoxColumn1.ReadOnly = true;
            this.breakerUnitRatedInDataGridViewTextBoxColumn1.Width = 150;
            // 
            // ratedInProtectionDataGridViewTextBoxColumn1
            // 
            this.ratedInProtectionDataGridViewTextBoxColumn1.DataPropertyName = "RatedInProtection";
            this.ratedInProtectionDataGridViewTextBoxColumn1.HeaderText = "RatedInProtection";
            this.ratedInProtectionDataGridViewTextBoxColumn1.MinimumWidth = 8;
            this.ratedInProtectionDataGridViewTextBoxColumn1.Name = "ratedInProtectionDataGridViewTextBoxColumn1";
            this.ratedInProtectionDataGridViewTextBoxColumn1.ReadOnly = true;
            this.ratedInProtectionDataGridViewTextBoxColumn1.Width = 150;
            // 
            // trippingUnitTypeDataGridViewTextBoxColumn1
            // 
            this.trippingUnitTypeDataGridViewTextBoxColumn1.DataPropertyName = "TrippingUnitType";
            this.trippingUnitTypeDataGridViewTextBoxColumn1.HeaderText = "TrippingUnitType";
            this.trippingUnitTypeDataGridViewTextBoxColumn1.MinimumWidth = 8;
            this.trippingUnitTypeDataGridViewTextBoxColumn1.Name = "trippingUnitTypeDataGridViewTextBoxColumn1";
            this.trippingUnitTypeDataGridViewTextBoxColumn1.ReadOnly = true;
            this.trippingUnitTypeDataGridViewTextBoxColumn1.Width = 150;
            // 
            // performanceClassDataGridViewTextBoxColumn1
            // 
            this.performanceClassDataGridViewTextBoxColumn1.DataPropertyName = "PerformanceClass";
            this.performanceClassDataGridViewTextBoxColumn1.HeaderText = "PerformanceClass";
            this.performanceClassDataGridViewTextBoxColumn1.MinimumWidth = 8;
            this.performanceClassDataGridViewTextBoxColumn1.Name = "performanceClassDataGridViewTextBoxColumn1";
            this.performanceClassDataGridViewTextBoxColumn1.ReadOnly = true;
            this.performanceClassDataGridViewTextBoxColumn1.Width = 150;
            // 
            // inRCDDataGridViewTextBoxColumn1
            // 
            this.inRCDDataGridViewTextBoxColumn1.DataPropertyName = "InRCD";
            this.inRCDDataGridViewTextBoxColumn1.HeaderText = "InRCD";
            this.inRCDDataGridViewTextBoxColumn1.MinimumWidth = 8;
            this.inRCDDataGridViewTextBoxColumn1.Name = "inRCDDataGridViewTextBoxColumn1";
            this.inRCDDataGridViewTextBoxColumn1.ReadOnly = true;
            this.inRCDDataGridViewTextBoxColumn1.Width = 150;
            // 
            // breakerClassDataGridViewTextBoxColumn
            // 
            this.breakerClassDataGridViewTextBoxColumn.DataPropertyName = "BreakerClass";
            this.breakerClassDataGridViewTextBoxColumn.HeaderText = "BreakerClass";
            this.breakerClassDataGridViewTextBoxColumn.MinimumWidth = 8;
            this.breakerClassDataGridViewTextBoxColumn.Name = "breakerClassDataGridViewTextBoxColumn";
            this.breakerClassDataGridViewTextBoxColumn.ReadOnly = true;
            this.breakerClassDataGridViewTextBoxColumn.Width = 150;
            // 
            // trippingClassDataGridViewTextBoxColumn1
            // 
            this.trippingClassDataGridViewTextBoxColumn1.DataPropertyName = "TrippingClass";
            this.trippingClassDataGridViewTextBoxColumn1.HeaderText = "TrippingClass";
            this.trippingClassDataGridViewTextBoxColumn1.MinimumWidth = 8;
            this.trippingClassDataGridViewTextBoxColumn1.Name = "trippingClassDataGridViewTextBoxColumn1";
            this.trippingClassDataGridViewTextBoxColumn1.ReadOnly = true;
            this.trippingClassDataGridViewTextBoxColumn1.Width = 150;
            // 
            // trippingClassTextDataGridViewTextBoxColumn
            // 
            this.trippingClassTextDataGridViewTextBoxColumn.DataPropertyName = "TrippingClassText";
            this.trippingClassTextDataGridViewTextBoxColumn.HeaderText = "TrippingClassText";
            this.trippingClassTextDataGridViewTextBoxColumn.MinimumWidth = 8;
            this.trippingClassTextDataGridViewTextBoxColumn.Name = "trippingClassTextDataGridViewTextBoxColumn";
            this.trippingClassTextDataGridViewTextBoxColumn.ReadOnly = true;
            this.trippingClassTextDataGridViewTextBoxColumn.Width = 150;
            // 
            // grpPg18_TrippingUnit
            // 
            this.grpPg18_TrippingUnit.Controls.Add(this.lblPg18_InModules);
            this.grpPg18_TrippingUnit.Controls.Add(this.lstPg18_InModules);
            this.grpPg18_TrippingUnit.Location = new System.Drawing.Point(520, 52);
            this.grpPg18_TrippingUnit.Name = "grpPg18_TrippingUnit";
            this.grpPg18_TrippingUnit.Size = new System.Drawing.Size(128, 335);
            this.grpPg18_TrippingUnit.TabIndex = 54;
            this.grpPg18_TrippingUnit.TabStop = false;
            this.grpPg18_TrippingUnit.Text = "Tripping unit";
            // 
            // lblPg18_InModules
            // 
            this.lblPg18_InModules.Location = new System.Drawing.Point(18, 23);
            this.lblPg18_InModules.Name = "lblPg18_InModules";
            this.lblPg18_InModules.Size = new System.Drawing.Size(84, 28);
            this.lblPg18_InModules.TabIndex = 10;
            this.lblPg18_InModules.Text = "In modules [A]";
            this.lblPg18_InModules.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lstPg18_InModules
            // 
            this.lstPg18_InModules.FormattingEnabled = true;
            this.lstPg18_InModules.HorizontalScrollbar = true;
            this.lstPg18_InModules.Location = new System.Drawing.Point(15, 58);
            this.lstPg18_InModules.Name = "lstPg18_InModules";
            this.lstPg18_InModules.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstPg18_InModules.Size = new System.Drawing.Size(96, 251);
            this.lstPg18_InModules.Sorted = true;
            this.lstPg18_InModules.TabIndex = 9;
            this.lstPg18_InModules.SelectedIndexChanged += new System.EventHandler(this.lstPg18_InModules_SelectedIndexChanged);
            // 
            // grpPg18_BreakerUnit
            // 
            this.grpPg18_BreakerUnit.Controls.Add(this.lstPg18_UltmateRatedCurrent);
            this.grpPg18_BreakerUnit.Controls.Add(this.lblPg18_UltimateRatedCurrent);
            this.grpPg18_BreakerUnit.Controls.Add(this.lstPg18_NominalCurrent);
            this.grpPg18_BreakerUnit.Controls.Add(this.lblPg18_BreakerUnits);
            this.grpPg18_BreakerUnit.Controls.Add(this.lblPg18_PerformanceClass);
            this.grpPg18_BreakerUnit.Controls.Add(this.lstPg18_BreakerUnit);
            this.grpPg18_BreakerUnit.Controls.Add(this.lblPg18_NominalCurrent);
            this.grpPg18_BreakerUnit.Controls.Add(this.lstPg18_PerformanceClass);
            this.grpPg18_BreakerUnit.Location = new System.Drawing.Point(8, 52);
            this.grpPg18_BreakerUnit.Name = "grpPg18_BreakerUnit";
            this.grpPg18_BreakerUnit.Size = new System.Drawing.Size(484, 335);
            this.grpPg18_BreakerUnit.TabIndex = 53;
            this.grpPg18_BreakerUnit.TabStop = false;
            this.grpPg18_BreakerUnit.Text = "Breaker unit";
            // 
            // lstPg18_UltmateRatedCurrent
            // 
            this.lstPg18_UltmateRatedCurrent.FormattingEnabled = true;
            this.lstPg18_UltmateRatedCurrent.HorizontalScrollbar = true;
            this.lstPg18_UltmateRatedCurrent.Location = new System.Drawing.Point(199, 58);
            this.lstPg18_UltmateRatedCurrent.Name = "lstPg18_UltmateRatedCurrent";
            this.lstPg18_UltmateRatedCurrent.Size = new System.Drawing.Size(80, 251);
            this.lstPg18_UltmateRatedCurrent.Sorted = true;
            this.lstPg18_UltmateRatedCurrent.TabIndex = 3;
            this.lstPg18_UltmateRatedCurrent.SelectedValueChanged += new System.EventHandler(this.lstPg18_UltmateRatedCurrent_SelectedValueChanged);
            // 
            // lblPg18_UltimateRatedCurrent
            // 
            this.lblPg18_UltimateRatedCurrent.AutoSize = true;
            this.lblPg18_UltimateRatedCurrent.Location = new System.Drawing.Point(223, 31);
            this.lblPg18_UltimateRatedCurrent.Name = "lblPg18_UltimateRatedCurrent";
            this.lblPg18_UltimateRatedCurrent.Size = new System.Drawing.Size(32, 13);
            this.lblPg18_UltimateRatedCurrent.TabIndex = 4;
            this.lblPg18_UltimateRatedCurrent.Text = "Iu [A]";
            // 
            // lstPg18_NominalCurrent
            // 
            this.lstPg18_NominalCurrent.FormattingEnabled = true;
            this.lstPg18_NominalCurrent.HorizontalScrollbar = true;
            this.lstPg18_NominalCurrent.Location = new System.Drawing.Point(393, 58);
            this.lstPg18_NominalCurrent.Name = "lstPg18_NominalCurrent";
            this.lstPg18_NominalCurrent.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstPg18_NominalCurrent.Size = new System.Drawing.Size(80, 251);
            this.lstPg18_NominalCurrent.TabIndex = 5;
            this.lstPg18_NominalCurrent.SelectedIndexChanged += new System.EventHandler(this.lstPg18_NominalCurrent_SelectedIndexChanged);
            // 
            // lblPg18_BreakerUnits
            // 
            this.lblPg18_BreakerUnits.AutoSize = true;
            this.lblPg18_BreakerUnits.Location = new System.Drawing.Point(54, 31);
            this.lblPg18_BreakerUnits.Name = "lblPg18_BreakerUnits";
            this.lblPg18_BreakerUnits.Size = new System.Drawing.Size(88, 13);
            this.lblPg18_BreakerUnits.TabIndex = 2;
            this.lblPg18_BreakerUnits.Text = "Type designation";
            // 
            // lblPg18_PerformanceClass
            // 
            this.lblPg18_PerformanceClass.Location = new System.Drawing.Point(291, 23);
            this.lblPg18_PerformanceClass.Name = "lblPg18_PerformanceClass";
            this.lblPg18_PerformanceClass.Size = new System.Drawing.Size(84, 28);
            this.lblPg18_PerformanceClass.TabIndex = 8;
            this.lblPg18_PerformanceClass.Text = "Performance class";
            this.lblPg18_PerformanceClass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lstPg18_BreakerUnit
            // 
            this.lstPg18_BreakerUnit.FormattingEnabled = true;
            this.lstPg18_BreakerUnit.HorizontalScrollbar = true;
            this.lstPg18_BreakerUnit.Location = new System.Drawing.Point(19, 58);
            this.lstPg18_BreakerUnit.Name = "lstPg18_BreakerUnit";
            this.lstPg18_BreakerUnit.Size = new System.Drawing.Size(170, 251);
            this.lstPg18_BreakerUnit.Sorted = true;
            this.lstPg18_BreakerUnit.TabIndex = 1;
            this.lstPg18_BreakerUnit.SelectedIndexChanged += new System.EventHandler(this.lstPg18_BreakerUnit_SelectedIndexChanged);
            // 
            // lblPg18_NominalCurrent
            // 
            this.lblPg18_NominalCurrent.AutoSize = true;
            this.lblPg18_NominalCurrent.Location = new System.Drawing.Point(415, 31);
            this.lblPg18_NominalCurrent.Name = "lblPg18_NominalCurrent";
            this.lblPg18_NominalCurrent.Size = new System.Drawing.Size(32, 13);
            this.lblPg18_NominalCurrent.TabIndex = 6;
            this.lblPg18_NominalCurrent.Text = "In [A]";
            // 
            // lstPg18_PerformanceClass
            // 
            this.lstPg18_PerformanceClass.FormattingEnabled = true;
            this.lstPg18_PerformanceClass.HorizontalScrollbar = true;
            this.lstPg18_PerformanceClass.Location = new System.Drawing.Point(288, 58);
            this.lstPg18_PerformanceClass.Name = "lstPg18_PerformanceClass";
            this.lstPg18_PerformanceClass.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstPg18_PerformanceClass.Size = new System.Drawing.Size(96, 251);
            this.lstPg18_PerformanceClass.Sorted = true;
            this.lstPg18_PerformanceClass.TabIndex = 7;
            this.lstPg18_PerformanceClass.SelectedIndexChanged += new System.EventHandler(this.lstPg18_PerformanceClass_SelectedIndexChanged);
            // 
            // lbl_Pg18_Head
            // 
            this.lbl_Pg18_Head.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Pg18_Head.Location = new System.Drawing.Point(30, 12);
            this.lbl_Pg18_Head.Name = "lbl_Pg18_Head";
            this.lbl_Pg18_Head.Size = new System.Drawing.Size(523, 13);
            this.lbl_Pg18_Head.TabIndex = 52;
            // 
            // tabPage19
            // 
            this.tabPage19.Controls.Add(this.pnlPg19_GenereatePDs);
            this.tabPage19.Controls.Add(this.grpPg19_BreakerUnit);
            this.tabPage19.Controls.Add(this.grpPg19_TrippingUnit);
            this.tabPage19.Controls.Add(this.lblPg19_ProtectiveDevices);
            this.tabPage19.Controls.Add(this.dgPg19_ProtectiveDevices);
            this.tabPage19.Controls.Add(this.lbl_Pg19_Head);
            this.tabPage19.Location = new System.Drawing.Point(4, 4);
            this.tabPage19.Name = "tabPage19";
            this.tabPage19.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage19.Size = new System.Drawing.Size(825, 664);
            this.tabPage19.TabIndex = 18;
            this.tabPage19.Text = "Pg19";
            this.tabPage19.UseVisualStyleBackColor = true;
            // 
            // pnlPg19_GenereatePDs
            // 
            this.pnlPg19_GenereatePDs.Controls.Add(this.btnPg19_DefinePDs);
            this.pnlPg19_GenereatePDs.Controls.Add(this.btnPg19_GeneratePD);
            this.pnlPg19_GenereatePDs.Controls.Add(this.grpPg19_PossiblePds);
            this.pnlPg19_GenereatePDs.Location = new System.Drawing.Point(678, 105);
            this.pnlPg19_GenereatePDs.Name = "pnlPg19_GenereatePDs";
            this.pnlPg19_GenereatePDs.Size = new System.Drawing.Size(138, 270);
            this.pnlPg19_GenereatePDs.TabIndex = 73;
            this.pnlPg19_GenereatePDs.Visible = false;
            this.pnlPg19_GenereatePDs.VisibleChanged += new System.EventHandler(this.pnlPg19_GenereatePDs_VisibleChanged);
            // 
            // btnPg19_DefinePDs
            // 
            this.btnPg19_DefinePDs.BackColor = System.Drawing.SystemColors.Control;
            this.btnPg19_DefinePDs.Location = new System.Drawing.Point(3, 16);
            this.btnPg19_DefinePDs.Name = "btnPg19_DefinePDs";
            this.btnPg19_DefinePDs.Size = new System.Drawing.Size(129, 64);
            this.btnPg19_DefinePDs.TabIndex = 68;
            this.btnPg19_DefinePDs.Text = "Define possible protective devices";
            this.btnPg19_DefinePDs.UseVisualStyleBackColor = true;
            this.btnPg19_DefinePDs.Click += new System.EventHandler(this.btnPg19_DefinePDs_Click);
            // 
            // btnPg19_GeneratePD
            // 
            this.btnPg19_GeneratePD.BackColor = System.Drawing.SystemColors.Control;
            this.btnPg19_GeneratePD.Location = new System.Drawing.Point(6, 207);
            this.btnPg19_GeneratePD.Name = "btnPg19_GeneratePD";
            this.btnPg19_GeneratePD.Size = new System.Drawing.Size(129, 64);
            this.btnPg19_GeneratePD.TabIndex = 66;
            this.btnPg19_GeneratePD.Text = "Generate protective devices";
            this.btnPg19_GeneratePD.UseVisualStyleBackColor = true;
            this.btnPg19_GeneratePD.Click += new System.EventHandler(this.btnPg19_GeneratePD_Click);
            // 
            // grpPg19_PossiblePds
            // 
            this.grpPg19_PossiblePds.Controls.Add(this.txtPg19_HandledPDs);
            this.grpPg19_PossiblePds.Controls.Add(this.lblPg19_HandledPDs);
            this.grpPg19_PossiblePds.Controls.Add(this.txtPg19_ExistingPDs);
            this.grpPg19_PossiblePds.Controls.Add(this.txtPg19_NewPDs);
            this.grpPg19_PossiblePds.Controls.Add(this.lblPg19_ExistingPDs);
            this.grpPg19_PossiblePds.Controls.Add(this.lblPg19_NewPDs);
            this.grpPg19_PossiblePds.Location = new System.Drawing.Point(6, 95);
            this.grpPg19_PossiblePds.Name = "grpPg19_PossiblePds";
            this.grpPg19_PossiblePds.Size = new System.Drawing.Size(129, 106);
            this.grpPg19_PossiblePds.TabIndex = 67;
            this.grpPg19_PossiblePds.TabStop = false;
            this.grpPg19_PossiblePds.Text = "No of PDs to be";
            // 
            // txtPg19_HandledPDs
            // 
            this.txtPg19_HandledPDs.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg19_HandledPDs.DoubleValue = 0D;
            this.txtPg19_HandledPDs.FloatValue = 0F;
            this.txtPg19_HandledPDs.ForeColor = System.Drawing.Color.Black;
            this.txtPg19_HandledPDs.IntegerValue = 0;
            this.txtPg19_HandledPDs.Location = new System.Drawing.Point(75, 78);
            this.txtPg19_HandledPDs.MaxDoubleValue = 0D;
            this.txtPg19_HandledPDs.MaxFloatValue = 0F;
            this.txtPg19_HandledPDs.MaxIntValue = 0;
            this.txtPg19_HandledPDs.MaxNumberOfDesimals = 0;
            this.txtPg19_HandledPDs.MaxValueSet = false;
            this.txtPg19_HandledPDs.MinDoubleValue = 0D;
            this.txtPg19_HandledPDs.MinFloatValue = 0F;
            this.txtPg19_HandledPDs.MinIntValue = 0;
            this.txtPg19_HandledPDs.MinValueSet = false;
            this.txtPg19_HandledPDs.Multiplier = 1D;
            this.txtPg19_HandledPDs.Name = "txtPg19_HandledPDs";
            this.txtPg19_HandledPDs.ReadOnly = true;
            this.txtPg19_HandledPDs.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg19_HandledPDs.Size = new System.Drawing.Size(48, 20);
            this.txtPg19_HandledPDs.StringValue = "";
            this.txtPg19_HandledPDs.TabIndex = 63;
            this.txtPg19_HandledPDs.Text = "0";
            this.txtPg19_HandledPDs.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // lblPg19_HandledPDs
            // 
            this.lblPg19_HandledPDs.Location = new System.Drawing.Point(9, 78);
            this.lblPg19_HandledPDs.Name = "lblPg19_HandledPDs";
            this.lblPg19_HandledPDs.Size = new System.Drawing.Size(60, 20);
            this.lblPg19_HandledPDs.TabIndex = 62;
            this.lblPg19_HandledPDs.Text = "Handled";
            this.lblPg19_HandledPDs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPg19_ExistingPDs
            // 
            this.txtPg19_ExistingPDs.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg19_ExistingPDs.DoubleValue = 0D;
            this.txtPg19_ExistingPDs.FloatValue = 0F;
            this.txtPg19_ExistingPDs.ForeColor = System.Drawing.Color.Black;
            this.txtPg19_ExistingPDs.IntegerValue = 0;
            this.txtPg19_ExistingPDs.Location = new System.Drawing.Point(75, 52);
            this.txtPg19_ExistingPDs.MaxDoubleValue = 0D;
            this.txtPg19_ExistingPDs.MaxFloatValue = 0F;
            this.txtPg19_ExistingPDs.MaxIntValue = 0;
            this.txtPg19_ExistingPDs.MaxNumberOfDesimals = 0;
            this.txtPg19_ExistingPDs.MaxValueSet = false;
            this.txtPg19_ExistingPDs.MinDoubleValue = 0D;
            this.txtPg19_ExistingPDs.MinFloatValue = 0F;
            this.txtPg19_ExistingPDs.MinIntValue = 0;
            this.txtPg19_ExistingPDs.MinValueSet = false;
            this.txtPg19_ExistingPDs.Multiplier = 1D;
            this.txtPg19_ExistingPDs.Name = "txtPg19_ExistingPDs";
            this.txtPg19_ExistingPDs.ReadOnly = true;
            this.txtPg19_ExistingPDs.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg19_ExistingPDs.Size = new System.Drawing.Size(48, 20);
            this.txtPg19_ExistingPDs.StringValue = "";
            this.txtPg19_ExistingPDs.TabIndex = 61;
            this.txtPg19_ExistingPDs.Text = "0";
            this.txtPg19_ExistingPDs.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txtPg19_NewPDs
            // 
            this.txtPg19_NewPDs.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg19_NewPDs.DoubleValue = 0D;
            this.txtPg19_NewPDs.FloatValue = 0F;
            this.txtPg19_NewPDs.ForeColor = System.Drawing.Color.Black;
            this.txtPg19_NewPDs.IntegerValue = 0;
            this.txtPg19_NewPDs.Location = new System.Drawing.Point(75, 25);
            this.txtPg19_NewPDs.MaxDoubleValue = 0D;
            this.txtPg19_NewPDs.MaxFloatValue = 0F;
            this.txtPg19_NewPDs.MaxIntValue = 0;
            this.txtPg19_NewPDs.MaxNumberOfDesimals = 0;
            this.txtPg19_NewPDs.MaxValueSet = false;
            this.txtPg19_NewPDs.MinDoubleValue = 0D;
            this.txtPg19_NewPDs.MinFloatValue = 0F;
            this.txtPg19_NewPDs.MinIntValue = 0;
            this.txtPg19_NewPDs.MinValueSet = false;
            this.txtPg19_NewPDs.Multiplier = 1D;
            this.txtPg19_NewPDs.Name = "txtPg19_NewPDs";
            this.txtPg19_NewPDs.ReadOnly = true;
            this.txtPg19_NewPDs.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg19_NewPDs.Size = new System.Drawing.Size(48, 20);
            this.txtPg19_NewPDs.StringValue = "";
            this.txtPg19_NewPDs.TabIndex = 60;
            this.txtPg19_NewPDs.Text = "0";
            this.txtPg19_NewPDs.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // lblPg19_ExistingPDs
            // 
            this.lblPg19_ExistingPDs.Location = new System.Drawing.Point(9, 52);
            this.lblPg19_ExistingPDs.Name = "lblPg19_ExistingPDs";
            this.lblPg19_ExistingPDs.Size = new System.Drawing.Size(60, 19);
            this.lblPg19_ExistingPDs.TabIndex = 59;
            this.lblPg19_ExistingPDs.Text = "Modified";
            this.lblPg19_ExistingPDs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPg19_NewPDs
            // 
            this.lblPg19_NewPDs.Location = new System.Drawing.Point(9, 25);
            this.lblPg19_NewPDs.Name = "lblPg19_NewPDs";
            this.lblPg19_NewPDs.Size = new System.Drawing.Size(60, 22);
            this.lblPg19_NewPDs.TabIndex = 58;
            this.lblPg19_NewPDs.Text = "Defined";
            this.lblPg19_NewPDs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpPg19_BreakerUnit
            // 
            this.grpPg19_BreakerUnit.Controls.Add(this.lstPg19_PerformanceClass);
            this.grpPg19_BreakerUnit.Controls.Add(this.lstPg19_NominalCurrent);
            this.grpPg19_BreakerUnit.Controls.Add(this.lblPg19_NominalCurrent);
            this.grpPg19_BreakerUnit.Controls.Add(this.lblPg19_PerformanceClass);
            this.grpPg19_BreakerUnit.Location = new System.Drawing.Point(19, 40);
            this.grpPg19_BreakerUnit.Name = "grpPg19_BreakerUnit";
            this.grpPg19_BreakerUnit.Size = new System.Drawing.Size(213, 335);
            this.grpPg19_BreakerUnit.TabIndex = 72;
            this.grpPg19_BreakerUnit.TabStop = false;
            this.grpPg19_BreakerUnit.Text = "Breaker unit";
            // 
            // lstPg19_PerformanceClass
            // 
            this.lstPg19_PerformanceClass.FormattingEnabled = true;
            this.lstPg19_PerformanceClass.HorizontalScrollbar = true;
            this.lstPg19_PerformanceClass.Location = new System.Drawing.Point(112, 51);
            this.lstPg19_PerformanceClass.Name = "lstPg19_PerformanceClass";
            this.lstPg19_PerformanceClass.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstPg19_PerformanceClass.Size = new System.Drawing.Size(83, 251);
            this.lstPg19_PerformanceClass.Sorted = true;
            this.lstPg19_PerformanceClass.TabIndex = 56;
            this.lstPg19_PerformanceClass.SelectedValueChanged += new System.EventHandler(this.lstPg19_PerformanceClass_SelectedValueChanged);
            // 
            // lstPg19_NominalCurrent
            // 
            this.lstPg19_NominalCurrent.FormattingEnabled = true;
            this.lstPg19_NominalCurrent.HorizontalScrollbar = true;
            this.lstPg19_NominalCurrent.Location = new System.Drawing.Point(13, 51);
            this.lstPg19_NominalCurrent.Name = "lstPg19_NominalCurrent";
            this.lstPg19_NominalCurrent.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstPg19_NominalCurrent.Size = new System.Drawing.Size(80, 251);
            this.lstPg19_NominalCurrent.Sorted = true;
            this.lstPg19_NominalCurrent.TabIndex = 54;
            this.lstPg19_NominalCurrent.SelectedValueChanged += new System.EventHandler(this.lstPg19_NominalCurrent_SelectedValueChanged);
            // 
            // lblPg19_NominalCurrent
            // 
            this.lblPg19_NominalCurrent.AutoSize = true;
            this.lblPg19_NominalCurrent.Location = new System.Drawing.Point(39, 31);
            this.lblPg19_NominalCurrent.Name = "lblPg19_NominalCurrent";
            this.lblPg19_NominalCurrent.Size = new System.Drawing.Size(32, 13);
            this.lblPg19_NominalCurrent.TabIndex = 55;
            this.lblPg19_NominalCurrent.Text = "In [A]";
            // 
            // lblPg19_PerformanceClass
            // 
            this.lblPg19_PerformanceClass.Location = new System.Drawing.Point(112, 19);
            this.lblPg19_PerformanceClass.Name = "lblPg19_PerformanceClass";
            this.lblPg19_PerformanceClass.Size = new System.Drawing.Size(83, 29);
            this.lblPg19_PerformanceClass.TabIndex = 57;
            this.lblPg19_PerformanceClass.Text = "Performance class";
            this.lblPg19_PerformanceClass.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // grpPg19_TrippingUnit
            // 
            this.grpPg19_TrippingUnit.Controls.Add(this.lblPg19_InModules);
            this.grpPg19_TrippingUnit.Controls.Add(this.lstPg19_InModules);
            this.grpPg19_TrippingUnit.Controls.Add(this.lstPg19_TrippingUnit_Selected);
            this.grpPg19_TrippingUnit.Controls.Add(this.lstPg19_TrippingUnit_Available);
            this.grpPg19_TrippingUnit.Controls.Add(this.btnPg19_Add);
            this.grpPg19_TrippingUnit.Controls.Add(this.btnPg19_Remove);
            this.grpPg19_TrippingUnit.Location = new System.Drawing.Point(249, 40);
            this.grpPg19_TrippingUnit.Name = "grpPg19_TrippingUnit";
            this.grpPg19_TrippingUnit.Size = new System.Drawing.Size(423, 335);
            this.grpPg19_TrippingUnit.TabIndex = 71;
            this.grpPg19_TrippingUnit.TabStop = false;
            this.grpPg19_TrippingUnit.Text = "Tripping unit";
            // 
            // lblPg19_InModules
            // 
            this.lblPg19_InModules.Location = new System.Drawing.Point(45, 150);
            this.lblPg19_InModules.Name = "lblPg19_InModules";
            this.lblPg19_InModules.Size = new System.Drawing.Size(84, 28);
            this.lblPg19_InModules.TabIndex = 10;
            this.lblPg19_InModules.Text = "In modules [A]";
            this.lblPg19_InModules.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lstPg19_InModules
            // 
            this.lstPg19_InModules.FormattingEnabled = true;
            this.lstPg19_InModules.HorizontalScrollbar = true;
            this.lstPg19_InModules.Location = new System.Drawing.Point(42, 181);
            this.lstPg19_InModules.Name = "lstPg19_InModules";
            this.lstPg19_InModules.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstPg19_InModules.Size = new System.Drawing.Size(96, 121);
            this.lstPg19_InModules.Sorted = true;
            this.lstPg19_InModules.TabIndex = 9;
            this.lstPg19_InModules.SelectedIndexChanged += new System.EventHandler(this.lstPg19_InModules_SelectedIndexChanged);
            // 
            // lstPg19_TrippingUnit_Selected
            // 
            this.lstPg19_TrippingUnit_Selected.FormattingEnabled = true;
            this.lstPg19_TrippingUnit_Selected.HorizontalScrollbar = true;
            this.lstPg19_TrippingUnit_Selected.Location = new System.Drawing.Point(20, 25);
            this.lstPg19_TrippingUnit_Selected.Name = "lstPg19_TrippingUnit_Selected";
            this.lstPg19_TrippingUnit_Selected.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstPg19_TrippingUnit_Selected.Size = new System.Drawing.Size(158, 108);
            this.lstPg19_TrippingUnit_Selected.Sorted = true;
            this.lstPg19_TrippingUnit_Selected.TabIndex = 58;
            this.lstPg19_TrippingUnit_Selected.SelectedValueChanged += new System.EventHandler(this.lstPg19_TrippingUnit_Selected_SelectedValueChanged);
            // 
            // lstPg19_TrippingUnit_Available
            // 
            this.lstPg19_TrippingUnit_Available.FormattingEnabled = true;
            this.lstPg19_TrippingUnit_Available.HorizontalScrollbar = true;
            this.lstPg19_TrippingUnit_Available.Location = new System.Drawing.Point(248, 25);
            this.lstPg19_TrippingUnit_Available.Name = "lstPg19_TrippingUnit_Available";
            this.lstPg19_TrippingUnit_Available.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstPg19_TrippingUnit_Available.Size = new System.Drawing.Size(158, 277);
            this.lstPg19_TrippingUnit_Available.Sorted = true;
            this.lstPg19_TrippingUnit_Available.TabIndex = 60;
            this.lstPg19_TrippingUnit_Available.SelectedValueChanged += new System.EventHandler(this.lstPg19_TrippingUnit_Available_SelectedValueChanged);
            // 
            // btnPg19_Add
            // 
            this.btnPg19_Add.Image = global::LorroMex.Properties.Resources.neste4;
            this.btnPg19_Add.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPg19_Add.Location = new System.Drawing.Point(196, 60);
            this.btnPg19_Add.Name = "btnPg19_Add";
            this.btnPg19_Add.Size = new System.Drawing.Size(35, 30);
            this.btnPg19_Add.TabIndex = 63;
            this.btnPg19_Add.UseVisualStyleBackColor = true;
            this.btnPg19_Add.Click += new System.EventHandler(this.btnPg19_Add_Click);
            // 
            // btnPg19_Remove
            // 
            this.btnPg19_Remove.Image = global::LorroMex.Properties.Resources.neste2;
            this.btnPg19_Remove.Location = new System.Drawing.Point(196, 96);
            this.btnPg19_Remove.Name = "btnPg19_Remove";
            this.btnPg19_Remove.Size = new System.Drawing.Size(35, 30);
            this.btnPg19_Remove.TabIndex = 62;
            this.btnPg19_Remove.UseVisualStyleBackColor = true;
            this.btnPg19_Remove.Click += new System.EventHandler(this.btnPg19_Remove_Click);
            // 
            // lblPg19_ProtectiveDevices
            // 
            this.lblPg19_ProtectiveDevices.AutoSize = true;
            this.lblPg19_ProtectiveDevices.Location = new System.Drawing.Point(6, 389);
            this.lblPg19_ProtectiveDevices.Name = "lblPg19_ProtectiveDevices";
            this.lblPg19_ProtectiveDevices.Size = new System.Drawing.Size(137, 13);
            this.lblPg19_ProtectiveDevices.TabIndex = 70;
            this.lblPg19_ProtectiveDevices.Text = "Possible Protective devices";
            // 
            // dgPg19_ProtectiveDevices
            // 
            this.dgPg19_ProtectiveDevices.AutoGenerateColumns = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgPg19_ProtectiveDevices.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgPg19_ProtectiveDevices.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPg19_ProtectiveDevices.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn1,
            this.dataGridViewCheckBoxColumn2,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn14,
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewTextBoxColumn16});
            this.dgPg19_ProtectiveDevices.DataSource = this.protectiveDeviceBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgPg19_ProtectiveDevices.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgPg19_ProtectiveDevices.Location = new System.Drawing.Point(19, 405);
            this.dgPg19_ProtectiveDevices.Name = "dgPg19_ProtectiveDevices";
            this.dgPg19_ProtectiveDevices.RowHeadersWidth = 62;
            this.dgPg19_ProtectiveDevices.Size = new System.Drawing.Size(798, 213);
            this.dgPg19_ProtectiveDevices.TabIndex = 69;
            this.dgPg19_ProtectiveDevices.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgPg19_ProtectiveDevices_CellContentClick);
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "IsPdIncluded";
            this.dataGridViewCheckBoxColumn1.HeaderText = "Include";
            this.dataGridViewCheckBoxColumn1.MinimumWidth = 8;
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.Width = 50;
            // 
            // dataGridViewCheckBoxColumn2
            // 
            this.dataGridViewCheckBoxColumn2.DataPropertyName = "IsPdExisting";
            this.dataGridViewCheckBoxColumn2.HeaderText = "Exist";
            this.dataGridViewCheckBoxColumn2.MinimumWidth = 8;
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            this.dataGridViewCheckBoxColumn2.ReadOnly = true;
            this.dataGridViewCheckBoxColumn2.Width = 50;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "Manufacturer";
            this.dataGridViewTextBoxColumn4.HeaderText = "Manufacturer";
            this.dataGridViewTextBoxColumn4.MinimumWidth = 8;
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Width = 150;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "BreakerUnitType";
            this.dataGridViewTextBoxColumn5.HeaderText = "BreakerUnitType";
            this.dataGridViewTextBoxColumn5.MinimumWidth = 8;
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Width = 150;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "BreakerUnitRatedIn";
            this.dataGridViewTextBoxColumn6.HeaderText = "BreakerUnitRatedIn";
            this.dataGridViewTextBoxColumn6.MinimumWidth = 8;
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Width = 150;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "RatedInProtection";
            this.dataGridViewTextBoxColumn7.HeaderText = "RatedInProtection";
            this.dataGridViewTextBoxColumn7.MinimumWidth = 8;
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Width = 150;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "TrippingUnitType";
            this.dataGridViewTextBoxColumn8.HeaderText = "TrippingUnitType";
            this.dataGridViewTextBoxColumn8.MinimumWidth = 8;
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Width = 150;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.DataPropertyName = "PerformanceClass";
            this.dataGridViewTextBoxColumn12.HeaderText = "PerformanceClass";
            this.dataGridViewTextBoxColumn12.MinimumWidth = 8;
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            this.dataGridViewTextBoxColumn12.Width = 150;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.DataPropertyName = "InRCD";
            this.dataGridViewTextBoxColumn13.HeaderText = "InRCD";
            this.dataGridViewTextBoxColumn13.MinimumWidth = 8;
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            this.dataGridViewTextBoxColumn13.Width = 150;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.DataPropertyName = "BreakerClass";
            this.dataGridViewTextBoxColumn14.HeaderText = "BreakerClass";
            this.dataGridViewTextBoxColumn14.MinimumWidth = 8;
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            this.dataGridViewTextBoxColumn14.Width = 150;
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.DataPropertyName = "TrippingClass";
            this.dataGridViewTextBoxColumn15.HeaderText = "TrippingClass";
            this.dataGridViewTextBoxColumn15.MinimumWidth = 8;
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            this.dataGridViewTextBoxColumn15.Width = 150;
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.DataPropertyName = "TrippingClassText";
            this.dataGridViewTextBoxColumn16.HeaderText = "TrippingClassText";
            this.dataGridViewTextBoxColumn16.MinimumWidth = 8;
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.ReadOnly = true;
            this.dataGridViewTextBoxColumn16.Width = 150;
            // 
            // lbl_Pg19_Head
            // 
            this.lbl_Pg19_Head.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Pg19_Head.Location = new System.Drawing.Point(30, 12);
            this.lbl_Pg19_Head.Name = "lbl_Pg19_Head";
            this.lbl_Pg19_Head.Size = new System.Drawing.Size(523, 13);
            this.lbl_Pg19_Head.TabIndex = 53;
            // 
            // grpExportImport
            // 
            this.grpExportImport.Controls.Add(this.btnImportExportOverride);
            this.grpExportImport.Controls.Add(this.lblExportImportModified);
            this.grpExportImport.Controls.Add(this.lblExportImportNew);
            this.grpExportImport.Controls.Add(this.lblExportImportCount);
            this.grpExportImport.Controls.Add(this.txtExportImportModified);
            this.grpExportImport.Controls.Add(this.txtExportImportNew);
            this.grpExportImport.Controls.Add(this.txtExportImportCount);
            this.grpExportImport.Controls.Add(this.btnExport);
            this.grpExportImport.Controls.Add(this.btnImport);
            this.grpExportImport.Location = new System.Drawing.Point(13, 513);
            this.grpExportImport.Name = "grpExportImport";
            this.grpExportImport.Size = new System.Drawing.Size(146, 158);
            this.grpExportImport.TabIndex = 63;
            this.grpExportImport.TabStop = false;
            // 
            // lblExportImportModified
            // 
            this.lblExportImportModified.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblExportImportModified.AutoSize = true;
            this.lblExportImportModified.Location = new System.Drawing.Point(14, 115);
            this.lblExportImportModified.Name = "lblExportImportModified";
            this.lblExportImportModified.Size = new System.Drawing.Size(47, 13);
            this.lblExportImportModified.TabIndex = 69;
            this.lblExportImportModified.Text = "Modified";
            // 
            // lblExportImportNew
            // 
            this.lblExportImportNew.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblExportImportNew.AutoSize = true;
            this.lblExportImportNew.Location = new System.Drawing.Point(14, 88);
            this.lblExportImportNew.Name = "lblExportImportNew";
            this.lblExportImportNew.Size = new System.Drawing.Size(29, 13);
            this.lblExportImportNew.TabIndex = 68;
            this.lblExportImportNew.Text = "New";
            // 
            // lblExportImportCount
            // 
            this.lblExportImportCount.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblExportImportCount.AutoSize = true;
            this.lblExportImportCount.Location = new System.Drawing.Point(14, 58);
            this.lblExportImportCount.Name = "lblExportImportCount";
            this.lblExportImportCount.Size = new System.Drawing.Size(44, 13);
            this.lblExportImportCount.TabIndex = 67;
            this.lblExportImportCount.Text = "Number";
            // 
            // txtExportImportModified
            // 
            this.txtExportImportModified.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.txtExportImportModified.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtExportImportModified.DoubleValue = 0D;
            this.txtExportImportModified.FloatValue = 0F;
            this.txtExportImportModified.ForeColor = System.Drawing.Color.Black;
            this.txtExportImportModified.IntegerValue = 0;
            this.txtExportImportModified.Location = new System.Drawing.Point(77, 112);
            this.txtExportImportModified.MaxDoubleValue = 0D;
            this.txtExportImportModified.MaxFloatValue = 0F;
            this.txtExportImportModified.MaxIntValue = 0;
        }
    }
}
