using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FebGui.WinForms;

namespace LorroMex
{
    public partial class LorroMexRegDlg : FebDokBaseForm
    {
        private void InitializeComponentPart2()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.txtFebNum.Multiplier = 1D;
            this.txtFebNum.Name = "txtFebNum";
            this.txtFebNum.ReadOnly = true;
            this.txtFebNum.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtFebNum.ScrollBars = ScrollBars.Horizontal;
            this.txtFebNum.Size = new System.Drawing.Size(58, 20);
            this.txtFebNum.StringValue = "";
            this.txtFebNum.TabIndex = 27;
            this.txtFebNum.Text = "0";
            this.txtFebNum.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            //
            // txtFebPos
            //
            this.txtFebPos.AcceptsReturn = true;
            this.txtFebPos.AcceptsTab = true;
            this.txtFebPos.Anchor = ((AnchorStyles)((AnchorStyles.Bottom)));
            this.txtFebPos.BackColor = System.Drawing.Color.White;
            this.txtFebPos.DoubleValue = 0D;
            this.txtFebPos.FloatValue = 0F;
            this.txtFebPos.ForeColor = System.Drawing.Color.Black;
            this.txtFebPos.IntegerValue = 0;
            this.txtFebPos.Location = new System.Drawing.Point(569, 704);
            this.txtFebPos.MaxDoubleValue = 0D;
            this.txtFebPos.MaxFloatValue = 0F;
            this.txtFebPos.MaxIntValue = 0;
            this.txtFebPos.MaxNumberOfDesimals = 0;
            this.txtFebPos.MaxValueSet = false;
            this.txtFebPos.MinDoubleValue = 0D;
            this.txtFebPos.MinFloatValue = 0F;
            this.txtFebPos.MinIntValue = 0;
            this.txtFebPos.MinValueSet = false;
            this.txtFebPos.Multiplier = 1D;
            this.txtFebPos.Name = "txtFebPos";
            this.txtFebPos.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtFebPos.ScrollBars = ScrollBars.Horizontal;
            this.txtFebPos.Size = new System.Drawing.Size(60, 20);
            this.txtFebPos.StringValue = "";
            this.txtFebPos.TabIndex = 26;
            this.txtFebPos.Text = "0";
            this.txtFebPos.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            this.txtFebPos.KeyUp += new KeyEventHandler(this.txtFebPos_KeyUp);
            // 
            // dataGridView_PD
            // 
            this.dataGridView_PD.AllowUserToAddRows = false;
            this.dataGridView_PD.AllowUserToDeleteRows = false;
            this.dataGridView_PD.AllowUserToOrderColumns = true;
            this.dataGridView_PD.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dataGridView_PD.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) 
                        | AnchorStyles.Right)));
            this.dataGridView_PD.AutoGenerateColumns = false;
            this.dataGridView_PD.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_PD.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_PD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_PD.Columns.AddRange(new DataGridViewColumn[] {
            this.manufacturerDataGridViewTextBoxColumn,
            this.trippingClassDataGridViewTextBoxColumn,
            this.breakerUnitTypeDataGridViewTextBoxColumn,
            this.breakerUnitRatedInDataGridViewTextBoxColumn,
            this.ratedInProtectionDataGridViewTextBoxColumn,
            this.trippingUnitTypeDataGridViewTextBoxColumn,
            this.performanceClassDataGridViewTextBoxColumn,
            this.inRCDDataGridViewTextBoxColumn,
            this.Ics,
            this.IsValid,
            this.ThermalAdjustment,
            this.ShortTimeAdjustment,
            this.InstantaneousAdjustment,
            this.LastModified,
            this.obsoleteDK,
            this.obsoleteFI,
            this.obsoleteNO,
            this.obsoleteSE,
            this.obsoleteUK,
            this.RecordId});
            this.dataGridView_PD.DataSource = this.protectiveDeviceBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_PD.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_PD.Location = new System.Drawing.Point(9, 276);
            this.dataGridView_PD.Name = "dataGridView_PD";
            this.dataGridView_PD.ReadOnly = true;
            this.dataGridView_PD.RowHeadersVisible = false;
            this.dataGridView_PD.RowHeadersWidth = 62;
            this.dataGridView_PD.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_PD.Size = new System.Drawing.Size(808, 382);
            this.dataGridView_PD.StandardTab = true;
            this.dataGridView_PD.TabIndex = 16;
            this.dataGridView_PD.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView_PD_CellFormatting);
            this.dataGridView_PD.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dataGridView_PD_ColumnHeaderMouseClick);
            this.dataGridView_PD.RowEnter += new DataGridViewCellEventHandler(this.dataGridView_PD_RowEnter);
            this.dataGridView_PD.SelectionChanged += new EventHandler(this.dataGridView_PD_SelectionChanged);
            this.dataGridView_PD.KeyDown += new KeyEventHandler(this.dataGridView_PD_KeyDown);
            this.dataGridView_PD.MouseClick += new MouseEventHandler(this.dataGridView_PD_MouseClick);
            this.dataGridView_PD.MouseDoubleClick += new MouseEventHandler(this.dataGridView_PD_MouseDoubleClick);
            // 
            // manufacturerDataGridViewTextBoxColumn
            //
            this.manufacturerDataGridViewTextBoxColumn.DataPropertyName = "Manufacturer";
            this.manufacturerDataGridViewTextBoxColumn.HeaderText = "Manufacturer";
            this.manufacturerDataGridViewTextBoxColumn.MinimumWidth = 8;
            this.manufacturerDataGridViewTextBoxColumn.Name = "manufacturerDataGridViewTextBoxColumn";
            this.manufacturerDataGridViewTextBoxColumn.ReadOnly = true;
            this.manufacturerDataGridViewTextBoxColumn.Width = 150;
            // 
            // trippingClassDataGridViewTextBoxColumn
            // 
            this.trippingClassDataGridViewTextBoxColumn.DataPropertyName = "TrippingClassText";
            this.trippingClassDataGridViewTextBoxColumn.HeaderText = "Tripping class";
            this.trippingClassDataGridViewTextBoxColumn.MinimumWidth = 8;
            this.trippingClassDataGridViewTextBoxColumn.Name = "trippingClassDataGridViewTextBoxColumn";
            this.trippingClassDataGridViewTextBoxColumn.ReadOnly = true;
            this.trippingClassDataGridViewTextBoxColumn.Width = 150;
            // 
            // breakerUnitTypeDataGridViewTextBoxColumn
            // 
            this.breakerUnitTypeDataGridViewTextBoxColumn.DataPropertyName = "BreakerUnitType";
            this.breakerUnitTypeDataGridViewTextBoxColumn.HeaderText = "Breaker unit";
            this.breakerUnitTypeDataGridViewTextBoxColumn.MinimumWidth = 8;
            this.breakerUnitTypeDataGridViewTextBoxColumn.Name = "breakerUnitTypeDataGridViewTextBoxColumn";
            this.breakerUnitTypeDataGridViewTextBoxColumn.ReadOnly = true;
            this.breakerUnitTypeDataGridViewTextBoxColumn.Width = 150;
            // 
            // breakerUnitRatedInDataGridViewTextBoxColumn
            // 
            this.breakerUnitRatedInDataGridViewTextBoxColumn.DataPropertyName = "BreakerUnitRatedIn";
            this.breakerUnitRatedInDataGridViewTextBoxColumn.HeaderText = "Iru [A]";
            this.breakerUnitRatedInDataGridViewTextBoxColumn.MinimumWidth = 8;
            this.breakerUnitRatedInDataGridViewTextBoxColumn.Name = "breakerUnitRatedInDataGridViewTextBoxColumn";
            this.breakerUnitRatedInDataGridViewTextBoxColumn.ReadOnly = true;
            this.breakerUnitRatedInDataGridViewTextBoxColumn.Width = 50;
            //
            // ratedInProtectionDataGridViewTextBoxColumn
            //
            this.ratedInProtectionDataGridViewTextBoxColumn.DataPropertyName = "RatedInProtection";
            this.ratedInProtectionDataGridViewTextBoxColumn.HeaderText = "In [A]";
            this.ratedInProtectionDataGridViewTextBoxColumn.MinimumWidth = 8;
            this.ratedInProtectionDataGridViewTextBoxColumn.Name = "ratedInProtectionDataGridViewTextBoxColumn";
            this.ratedInProtectionDataGridViewTextBoxColumn.ReadOnly = true;
            this.ratedInProtectionDataGridViewTextBoxColumn.Width = 50;
            // 
            // trippingUnitTypeDataGridViewTextBoxColumn
            // 
            this.trippingUnitTypeDataGridViewTextBoxColumn.DataPropertyName = "TrippingUnitType";
            this.trippingUnitTypeDataGridViewTextBoxColumn.HeaderText = "Tripping unit";
            this.trippingUnitTypeDataGridViewTextBoxColumn.MinimumWidth = 8;
            this.trippingUnitTypeDataGridViewTextBoxColumn.Name = "trippingUnitTypeDataGridViewTextBoxColumn";
            this.trippingUnitTypeDataGridViewTextBoxColumn.ReadOnly = true;
            this.trippingUnitTypeDataGridViewTextBoxColumn.Width = 150;
            // 
            // performanceClassDataGridViewTextBoxColumn
            // 
            this.performanceClassDataGridViewTextBoxColumn.DataPropertyName = "PerformanceClass";
            this.performanceClassDataGridViewTextBoxColumn.HeaderText = "Performance class";
            this.performanceClassDataGridViewTextBoxColumn.MinimumWidth = 8;
            this.performanceClassDataGridViewTextBoxColumn.Name = "performanceClassDataGridViewTextBoxColumn";
            this.performanceClassDataGridViewTextBoxColumn.ReadOnly = true;
            this.performanceClassDataGridViewTextBoxColumn.Width = 90;
            //
            // inRCDDataGridViewTextBoxColumn
            //
            this.inRCDDataGridViewTextBoxColumn.DataPropertyName = "InRCD";
            this.inRCDDataGridViewTextBoxColumn.HeaderText = "Idn [mA]";
            this.inRCDDataGridViewTextBoxColumn.MinimumWidth = 8;
            this.inRCDDataGridViewTextBoxColumn.Name = "inRCDDataGridViewTextBoxColumn";
            this.inRCDDataGridViewTextBoxColumn.ReadOnly = true;
            this.inRCDDataGridViewTextBoxColumn.Width = 50;
            //
            // Ics
            //
            this.Ics.DataPropertyName = "Ic";
            this.Ics.HeaderText = "Ic [kA]";
            this.Ics.MinimumWidth = 8;
            this.Ics.Name = "Ics";
            this.Ics.ReadOnly = true;
            this.Ics.Width = 50;
            //
            // IsValid
            //
            this.IsValid.DataPropertyName = "CheckResult";
            this.IsValid.HeaderText = "Ok?";
            this.IsValid.MinimumWidth = 8;
            this.IsValid.Name = "IsValid";
            this.IsValid.ReadOnly = true;
            this.IsValid.Width = 40;
            //
            // ThermalAdjustment
            // 
            this.ThermalAdjustment.DataPropertyName = "ThermalAdjustment";
            this.ThermalAdjustment.HeaderText = "Thermal adjustment";
            this.ThermalAdjustment.MinimumWidth = 8;
            this.ThermalAdjustment.Name = "ThermalAdjustment";
            this.ThermalAdjustment.ReadOnly = true;
            this.ThermalAdjustment.Width = 150;
            // 
            // ShortTimeAdjustment
            //
            this.ShortTimeAdjustment.DataPropertyName = "ShortTimeAdjustment";
            this.ShortTimeAdjustment.HeaderText = "Short time adjustment";
            this.ShortTimeAdjustment.MinimumWidth = 8;
            this.ShortTimeAdjustment.Name = "ShortTimeAdjustment";
            this.ShortTimeAdjustment.ReadOnly = true;
            this.ShortTimeAdjustment.Width = 150;
            // 
            // InstantaneousAdjustment
            // 
            this.InstantaneousAdjustment.DataPropertyName = "InstantaneousAdjustment";
            this.InstantaneousAdjustment.HeaderText = "Instantaneous adjustment";
            this.InstantaneousAdjustment.MinimumWidth = 8;
            this.InstantaneousAdjustment.Name = "InstantaneousAdjustment";
            this.InstantaneousAdjustment.ReadOnly = true;
            this.InstantaneousAdjustment.Width = 150;
            // 
            // LastModified
            //
            this.LastModified.DataPropertyName = "LastModified";
            this.LastModified.DefaultCellStyle.Format = "d";
            this.LastModified.HeaderText = "Last modified";
            this.LastModified.MinimumWidth = 8;
            this.LastModified.Name = "LastModified";
            this.LastModified.ReadOnly = true;
            this.LastModified.Width = 150;
            // 
            // obsoleteDK
            // 
            this.obsoleteDK.DataPropertyName = "ObsoleteDK";
            this.obsoleteDK.HeaderText = "Obsolete";
            this.obsoleteDK.MinimumWidth = 8;
            this.obsoleteDK.Name = "obsoleteDK";
            this.obsoleteDK.ReadOnly = true;
            this.obsoleteDK.Resizable = DataGridViewTriState.True;
            this.obsoleteDK.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.obsoleteDK.Width = 150;
            //
            // obsoleteFI
            //
            this.obsoleteFI.DataPropertyName = "ObsoleteFI";
            this.obsoleteFI.HeaderText = "Obsolete";
            this.obsoleteFI.MinimumWidth = 8;
            this.obsoleteFI.Name = "obsoleteFI";
            this.obsoleteFI.ReadOnly = true;
            this.obsoleteFI.Resizable = DataGridViewTriState.True;
            this.obsoleteFI.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.obsoleteFI.Width = 150;
            //
            // obsoleteNO
            //
            this.obsoleteNO.DataPropertyName = "ObsoleteNO";
            this.obsoleteNO.HeaderText = "Obsolete";
            this.obsoleteNO.MinimumWidth = 8;
            this.obsoleteNO.Name = "obsoleteNO";
            this.obsoleteNO.ReadOnly = true;
            this.obsoleteNO.Resizable = DataGridViewTriState.True;
            this.obsoleteNO.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.obsoleteNO.Width = 150;
            //
            // obsoleteSE
            //
            this.obsoleteSE.DataPropertyName = "ObsoleteSE";
            this.obsoleteSE.HeaderText = "Obsolete";
            this.obsoleteSE.MinimumWidth = 8;
            this.obsoleteSE.Name = "obsoleteSE";
            this.obsoleteSE.ReadOnly = true;
            this.obsoleteSE.Resizable = DataGridViewTriState.True;
            this.obsoleteSE.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.obsoleteSE.Width = 150;
            //
            // obsoleteUK
            //
            this.obsoleteUK.DataPropertyName = "ObsoleteUK";
            this.obsoleteUK.HeaderText = "Obsolete";
            this.obsoleteUK.MinimumWidth = 8;
            this.obsoleteUK.Name = "obsoleteUK";
            this.obsoleteUK.ReadOnly = true;
            this.obsoleteUK.Resizable = DataGridViewTriState.True;
            this.obsoleteUK.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.obsoleteUK.Width = 150;
            //
            // RecordId
            //
            this.RecordId.DataPropertyName = "RecordId";
            this.RecordId.HeaderText = "RecordId";
            this.RecordId.MinimumWidth = 8;
            this.RecordId.Name = "RecordId";
            this.RecordId.ReadOnly = true;
            this.RecordId.Visible = false;
            this.RecordId.Width = 150;
            // 
            // protectiveDeviceBindingSource
            // 
            this.protectiveDeviceBindingSource.DataSource = typeof(LorroMex.ProtectiveDevice_VM);
            this.protectiveDeviceBindingSource.CurrentChanged += new EventHandler(this.protectiveDeviceBindingSource_CurrentChanged);
            //
            // cboTrippingUnit
            // 
            this.cboTrippingUnit.FormattingEnabled = true;
            this.cboTrippingUnit.Location = new System.Drawing.Point(702, 31);
            this.cboTrippingUnit.Name = "cboTrippingUnit";
            this.cboTrippingUnit.Size = new System.Drawing.Size(115, 21);
            this.cboTrippingUnit.Sorted = true;
            this.cboTrippingUnit.TabIndex = 13;
            this.cboTrippingUnit.SelectedIndexChanged += new EventHandler(this.cboTrippingUnit_SelectedIndexChanged);
            //
            // lblTrippingUnit
            // 
            this.lblTrippingUnit.AutoSize = true;
            this.lblTrippingUnit.Location = new System.Drawing.Point(699, 2);
            this.lblTrippingUnit.Name = "lblTrippingUnit";
            this.lblTrippingUnit.Size = new System.Drawing.Size(65, 13);
            this.lblTrippingUnit.TabIndex = 12;
            this.lblTrippingUnit.Text = "Tripping unit";
            //
            // cboPerformanceClass
            // 
            this.cboPerformanceClass.FormattingEnabled = true;
            this.cboPerformanceClass.Location = new System.Drawing.Point(624, 31);
            this.cboPerformanceClass.Name = "cboPerformanceClass";
            this.cboPerformanceClass.Size = new System.Drawing.Size(72, 21);
            this.cboPerformanceClass.Sorted = true;
            this.cboPerformanceClass.TabIndex = 11;
            this.cboPerformanceClass.SelectedIndexChanged += new EventHandler(this.cboPerformanceClass_SelectedIndexChanged);
            //
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(621, 2);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(75, 26);
            this.label6.TabIndex = 10;
            this.label6.Text = "Performance\r\nclass"; 
            //
            // cboUltimateRatedCurrent
            // 
            this.cboUltimateRatedCurrent.FormattingEnabled = true;
            this.cboUltimateRatedCurrent.Location = new System.Drawing.Point(388, 31);
            this.cboUltimateRatedCurrent.Name = "cboUltimateRatedCurrent";
            this.cboUltimateRatedCurrent.Size = new System.Drawing.Size(93, 21);
            this.cboUltimateRatedCurrent.TabIndex = 9;
            this.cboUltimateRatedCurrent.SelectedIndexChanged += new EventHandler(this.cboUltimateRatedCurrent_SelectedIndexChanged);
            //
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(385, 2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(96, 26);
            this.label5.TabIndex = 8;
            this.label5.Text = "Ultimate rated\r\ncurrent [A]";
            //
            // cboBreakerUnit
            // 
            this.cboBreakerUnit.FormattingEnabled = true;
            this.cboBreakerUnit.Location = new System.Drawing.Point(487, 31);
            this.cboBreakerUnit.Name = "cboBreakerUnit";
            this.cboBreakerUnit.Size = new System.Drawing.Size(131, 21);
            this.cboBreakerUnit.Sorted = true;
            this.cboBreakerUnit.TabIndex = 7;
            this.cboBreakerUnit.SelectedIndexChanged += new EventHandler(this.cboBreakerUnit_SelectedIndexChanged);
            //
            // lblBreakerUnit
            // 
            this.lblBreakerUnit.AutoSize = true;
            this.lblBreakerUnit.Location = new System.Drawing.Point(484, 2);
            this.lblBreakerUnit.Name = "lblBreakerUnit";
            this.lblBreakerUnit.Size = new System.Drawing.Size(64, 13);
            this.lblBreakerUnit.TabIndex = 6;
            this.lblBreakerUnit.Text = "Breaker unit";
            //
            // cboManufacturer
            // 
            this.cboManufacturer.FormattingEnabled = true;
            this.cboManufacturer.Location = new System.Drawing.Point(287, 31);
            this.cboManufacturer.Name = "cboManufacturer";
            this.cboManufacturer.Size = new System.Drawing.Size(95, 21);
            this.cboManufacturer.Sorted = true;
            this.cboManufacturer.TabIndex = 5;
            this.cboManufacturer.SelectedIndexChanged += new EventHandler(this.cboManufacturer_SelectedIndexChanged);
            //
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(284, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Manufacturer";
            //
            // cboTrippingClass
            // 
            this.cboTrippingClass.FormattingEnabled = true;
            this.cboTrippingClass.Location = new System.Drawing.Point(148, 31);
            this.cboTrippingClass.Name = "cboTrippingClass";
            this.cboTrippingClass.Size = new System.Drawing.Size(133, 21);
            this.cboTrippingClass.Sorted = true;
            this.cboTrippingClass.TabIndex = 3;
            this.cboTrippingClass.SelectedIndexChanged += new EventHandler(this.cboTrippingClass_SelectedIndexChanged);
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(145, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Tripping class";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Breaker class";
            //
            // cboBreakerClass
            //
            this.cboBreakerClass.FormattingEnabled = true;
            this.cboBreakerClass.Location = new System.Drawing.Point(9, 31);
            this.cboBreakerClass.Name = "cboBreakerClass";
            this.cboBreakerClass.Size = new System.Drawing.Size(131, 21);
            this.cboBreakerClass.Sorted = true;
            this.cboBreakerClass.TabIndex = 0;
            this.cboBreakerClass.SelectedIndexChanged += new EventHandler(this.cboBreakerClass_SelectedIndexChanged);
            //
            // btnClearChoices
            // 
            this.btnClearChoices.Anchor = ((AnchorStyles)((AnchorStyles.Bottom)));
            this.btnClearChoices.Location = new System.Drawing.Point(211, 41);
            this.btnClearChoices.Name = "btnClearChoices";
            this.btnClearChoices.Size = new System.Drawing.Size(99, 23);
            this.btnClearChoices.TabIndex = 17;
            this.btnClearChoices.Text = "Clear choices";
            this.btnClearChoices.UseVisualStyleBackColor = true;
            this.btnClearChoices.Click += new EventHandler(this.btnClearChoices_Click);
            // 
            // btnCheckPdInList
            // 
            this.btnCheckPdInList.BackColor = System.Drawing.SystemColors.Control;
            this.btnCheckPdInList.Location = new System.Drawing.Point(12, 537);
            this.btnCheckPdInList.Name = "btnCheckPdInList";
            this.btnCheckPdInList.Size = new System.Drawing.Size(145, 29);
            this.btnCheckPdInList.TabIndex = 36;
            this.btnCheckPdInList.Text = "Check Pd\'s in list";
            this.btnCheckPdInList.UseVisualStyleBackColor = true;
            this.btnCheckPdInList.Click += new EventHandler(this.btnCheckPdInList_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Alignment = System.Windows.Forms.TabAlignment.Right;
            this.tabControl1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) 
                        | AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Controls.Add(this.tabPage9);
            this.tabControl1.Controls.Add(this.tabPage10);
            this.tabControl1.Controls.Add(this.tabPage11);
            this.tabControl1.Controls.Add(this.tabPage15);
            this.tabControl1.Controls.Add(this.tabPage16);
            this.tabControl1.Controls.Add(this.tabPage17);
            this.tabControl1.Controls.Add(this.tabPage18);
            this.tabControl1.Controls.Add(this.tabPage19);
            this.tabControl1.ItemSize = new System.Drawing.Size(15, 15);
            this.tabControl1.Location = new System.Drawing.Point(161, 12);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(848, 672);
            this.tabControl1.TabIndex = 2;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Window;
            this.tabPage1.Controls.Add(this.progressBar1);
            this.tabPage1.Controls.Add(this.dataGridView_PD);
            this.tabPage1.Controls.Add(this.grpCriterias);
            this.tabPage1.Controls.Add(this.grpDesignCriterias);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.cboBreakerClass);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.cboTrippingClass);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.cboManufacturer);
            this.tabPage1.Controls.Add(this.lblBreakerUnit);
            this.tabPage1.Controls.Add(this.cboBreakerUnit);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.cboUltimateRatedCurrent);
            this.tabPage1.Controls.Add(this.cboTrippingUnit);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.lblTrippingUnit);
            this.tabPage1.Controls.Add(this.cboPerformanceClass);
            this.tabPage1.Location = new System.Drawing.Point(4, 4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(825, 664);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Pg1";
            //
            // progressBar1
            //
            this.progressBar1.Location = new System.Drawing.Point(9, 276);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(808, 30);
            this.progressBar1.TabIndex = 27;
            this.progressBar1.Visible = false;
            //
            // grpCriterias
            // 
            this.grpCriterias.Controls.Add(this.btnShowAllDevices);
            this.grpCriterias.Controls.Add(this.chkShowAllManufacturers);
            this.grpCriterias.Controls.Add(this.chkShowWithoutLimitations);
            this.grpCriterias.Controls.Add(this.chkShowObsolete);
            this.grpCriterias.Controls.Add(this.chkSelDefinedDevices);
            this.grpCriterias.Controls.Add(this.btnClearChoices);
            this.grpCriterias.Location = new System.Drawing.Point(9, 171);
            this.grpCriterias.Name = "grpCriterias";
            this.grpCriterias.Size = new System.Drawing.Size(343, 85);
            this.grpCriterias.TabIndex = 26;
            this.grpCriterias.TabStop = false;
            // 
            // btnShowAllDevices
            // 
            this.btnShowAllDevices.Anchor = ((AnchorStyles)((AnchorStyles.Bottom)));
            this.btnShowAllDevices.Location = new System.Drawing.Point(211, 14);
            this.btnShowAllDevices.Name = "btnShowAllDevices";
            this.btnShowAllDevices.Size = new System.Drawing.Size(99, 23);
            this.btnShowAllDevices.TabIndex = 18;
            this.btnShowAllDevices.Text = "Show all devices";
            this.btnShowAllDevices.UseVisualStyleBackColor = true;
            this.btnShowAllDevices.Visible = false;
            this.btnShowAllDevices.Click += new EventHandler(this.btnShowAllDevices_Click);
            // 
            // chkShowAllManufacturers
            // 
            this.chkShowAllManufacturers.AutoSize = true;
            this.chkShowAllManufacturers.Location = new System.Drawing.Point(6, 18);
            this.chkShowAllManufacturers.Name = "chkShowAllManufacturers";
            this.chkShowAllManufacturers.Size = new System.Drawing.Size(136, 17);
            this.chkShowAllManufacturers.TabIndex = 4;
            this.chkShowAllManufacturers.Text = "Show all manufacturers";
            this.chkShowAllManufacturers.UseVisualStyleBackColor = true;
            this.chkShowAllManufacturers.MouseClick += new MouseEventHandler(this.chkShowAllManufacturers_MouseClick);
            //
            // chkShowWithoutLimitations
            //
            this.chkShowWithoutLimitations.AutoSize = true;
            this.chkShowWithoutLimitations.Location = new System.Drawing.Point(192, 18);
            this.chkShowWithoutLimitations.Name = "chkShowWithoutLimitations";
            this.chkShowWithoutLimitations.Size = new System.Drawing.Size(138, 17);
            this.chkShowWithoutLimitations.TabIndex = 3;
            this.chkShowWithoutLimitations.Text = "Show without limitations";
            this.chkShowWithoutLimitations.UseVisualStyleBackColor = true;
            this.chkShowWithoutLimitations.Click += new EventHandler(this.chkShowWithoutLimitations_Click_1);
            // 
            // chkShowObsolete
            // 
            this.chkShowObsolete.AutoSize = true;
            this.chkShowObsolete.Location = new System.Drawing.Point(6, 39);
            this.chkShowObsolete.Name = "chkShowObsolete";
            this.chkShowObsolete.Size = new System.Drawing.Size(158, 17);
            this.chkShowObsolete.TabIndex = 2;
            this.chkShowObsolete.Text = "Show obsolete devices only";
            this.chkShowObsolete.UseVisualStyleBackColor = true;
            this.chkShowObsolete.MouseClick += new MouseEventHandler(this.chkShowObsolete_MouseClick);
            // 
            // chkSelDefinedDevices
            // 
            this.chkSelDefinedDevices.AutoSize = true;
            this.chkSelDefinedDevices.Location = new System.Drawing.Point(6, 59);
            this.chkSelDefinedDevices.Name = "chkSelDefinedDevices";
            this.chkSelDefinedDevices.Size = new System.Drawing.Size(122, 17);
            this.chkSelDefinedDevices.TabIndex = 1;
            this.chkSelDefinedDevices.Text = "Self defined devices";
            this.chkSelDefinedDevices.UseVisualStyleBackColor = true;
            this.chkSelDefinedDevices.Visible = false;
            this.chkSelDefinedDevices.Click += new EventHandler(this.chkSelDefinedDevices_Click);
            // 
            // grpDesignCriterias
            // 
            this.grpDesignCriterias.Controls.Add(this.label15);
            this.grpDesignCriterias.Controls.Add(this.label14);
            this.grpDesignCriterias.Controls.Add(this.txtMinFaultCurrent);
            this.grpDesignCriterias.Controls.Add(this.label13);
            this.grpDesignCriterias.Controls.Add(this.label12);
            this.grpDesignCriterias.Controls.Add(this.txtMaxFaultCurrent);
            this.grpDesignCriterias.Controls.Add(this.label11);
            this.grpDesignCriterias.Controls.Add(this.label10);
            this.grpDesignCriterias.Controls.Add(this.label9);
            this.grpDesignCriterias.Controls.Add(this.txtCurrentCapacityIz);
            this.grpDesignCriterias.Controls.Add(this.txtLoadCurrentIb);
            this.grpDesignCriterias.Controls.Add(this.label8);
            this.grpDesignCriterias.Location = new System.Drawing.Point(358, 171);
            this.grpDesignCriterias.Name = "grpDesignCriterias";
            this.grpDesignCriterias.Size = new System.Drawing.Size(451, 85);
            this.grpDesignCriterias.TabIndex = 25;
            this.grpDesignCriterias.TabStop = false;
            this.grpDesignCriterias.Text = "Design criteria";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(263, 48);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(83, 13);
            this.label15.TabIndex = 11;
            this.label15.Text = "Min fault current";
            //
            // label14
            //
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(421, 48);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(26, 13);
            this.label14.TabIndex = 10;
            this.label14.Text = "[kA]";
            // 
            // txtMinFaultCurrent
            //
            this.txtMinFaultCurrent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtMinFaultCurrent.DoubleValue = 0D;
            this.txtMinFaultCurrent.FloatValue = 0F;
            this.txtMinFaultCurrent.ForeColor = System.Drawing.Color.Black;
            this.txtMinFaultCurrent.IntegerValue = 0;
            this.txtMinFaultCurrent.Location = new System.Drawing.Point(357, 46);
            this.txtMinFaultCurrent.MaxDoubleValue = 0D;
            this.txtMinFaultCurrent.MaxFloatValue = 0F;
            this.txtMinFaultCurrent.MaxIntValue = 0;
            this.txtMinFaultCurrent.MaxNumberOfDesimals = 3;
            this.txtMinFaultCurrent.MaxValueSet = false;
            this.txtMinFaultCurrent.MinDoubleValue = 0D;
            this.txtMinFaultCurrent.MinFloatValue = 0F;
            this.txtMinFaultCurrent.MinIntValue = 0;
            this.txtMinFaultCurrent.MinValueSet = false;
            this.txtMinFaultCurrent.Multiplier = 1D;
            this.txtMinFaultCurrent.Name = "txtMinFaultCurrent";
            this.txtMinFaultCurrent.ReadOnly = true;
            this.txtMinFaultCurrent.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtMinFaultCurrent.Size = new System.Drawing.Size(62, 20);
            this.txtMinFaultCurrent.StringValue = "";
            this.txtMinFaultCurrent.TabIndex = 9;
            this.txtMinFaultCurrent.Text = "0,";
            this.txtMinFaultCurrent.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            //
            // label13
            //
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(421, 22);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(26, 13);
            this.label13.TabIndex = 8;
            this.label13.Text = "[kA]";
            //
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(263, 22);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(86, 13);
            this.label12.TabIndex = 7;
            this.label12.Text = "Max fault current";
            // 
            // txtMaxFaultCurrent
            // 
            this.txtMaxFaultCurrent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtMaxFaultCurrent.DoubleValue = 0D;
            this.txtMaxFaultCurrent.FloatValue = 0F;
            this.txtMaxFaultCurrent.ForeColor = System.Drawing.Color.Black;
            this.txtMaxFaultCurrent.IntegerValue = 0;
            this.txtMaxFaultCurrent.Location = new System.Drawing.Point(357, 20);
            this.txtMaxFaultCurrent.MaxDoubleValue = 0D;
            this.txtMaxFaultCurrent.MaxFloatValue = 0F;
            this.txtMaxFaultCurrent.MaxIntValue = 0;
            this.txtMaxFaultCurrent.MaxNumberOfDesimals = 3;
            this.txtMaxFaultCurrent.MaxValueSet = false;
            this.txtMaxFaultCurrent.MinDoubleValue = 0D;
            this.txtMaxFaultCurrent.MinFloatValue = 0F;
            this.txtMaxFaultCurrent.MinIntValue = 0;
            this.txtMaxFaultCurrent.MinValueSet = false;
            this.txtMaxFaultCurrent.Multiplier = 1D;
            this.txtMaxFaultCurrent.Name = "txtMaxFaultCurrent";
            this.txtMaxFaultCurrent.ReadOnly = true;
            this.txtMaxFaultCurrent.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtMaxFaultCurrent.Size = new System.Drawing.Size(62, 20);
            this.txtMaxFaultCurrent.StringValue = "";
            this.txtMaxFaultCurrent.TabIndex = 6;
            this.txtMaxFaultCurrent.Text = "0,";
            this.txtMaxFaultCurrent.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(234, 49);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(20, 13);
            this.label11.TabIndex = 5;
            this.label11.Text = "[A]";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(234, 23);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(20, 13);
            this.label10.TabIndex = 4;
            this.label10.Text = "[A]";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 48);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(101, 13);
            this.label9.TabIndex = 3;
            this.label9.Text = "Current capacity (Iz)";
            // 
            // txtCurrentCapacityIz
            // 
            this.txtCurrentCapacityIz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtCurrentCapacityIz.DoubleValue = 0D;
            this.txtCurrentCapacityIz.FloatValue = 0F;
            this.txtCurrentCapacityIz.ForeColor = System.Drawing.Color.Black;
            this.txtCurrentCapacityIz.IntegerValue = 0;
            this.txtCurrentCapacityIz.Location = new System.Drawing.Point(171, 46);
            this.txtCurrentCapacityIz.MaxDoubleValue = 0D;
            this.txtCurrentCapacityIz.MaxFloatValue = 0F;
            this.txtCurrentCapacityIz.MaxIntValue = 0;
            this.txtCurrentCapacityIz.MaxNumberOfDesimals = 2;
            this.txtCurrentCapacityIz.MaxValueSet = false;
            this.txtCurrentCapacityIz.MinDoubleValue = 0D;
            this.txtCurrentCapacityIz.MinFloatValue = 0F;
            this.txtCurrentCapacityIz.MinIntValue = 0;
            this.txtCurrentCapacityIz.MinValueSet = false;
            this.txtCurrentCapacityIz.Multiplier = 1D;
            this.txtCurrentCapacityIz.Name = "txtCurrentCapacityIz";
            this.txtCurrentCapacityIz.ReadOnly = true;
            this.txtCurrentCapacityIz.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtCurrentCapacityIz.Size = new System.Drawing.Size(62, 20);
            this.txtCurrentCapacityIz.StringValue = "";
            this.txtCurrentCapacityIz.TabIndex = 2;
            this.txtCurrentCapacityIz.Text = "0";
            this.txtCurrentCapacityIz.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            //
            // txtLoadCurrentIb
            //
            this.txtLoadCurrentIb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtLoadCurrentIb.DoubleValue = 0D;
            this.txtLoadCurrentIb.FloatValue = 0F;
            this.txtLoadCurrentIb.ForeColor = System.Drawing.Color.Black;
            this.txtLoadCurrentIb.IntegerValue = 0;
            this.txtLoadCurrentIb.Location = new System.Drawing.Point(171, 20);
            this.txtLoadCurrentIb.MaxDoubleValue = 0D;
            this.txtLoadCurrentIb.MaxFloatValue = 0F;
            this.txtLoadCurrentIb.MaxIntValue = 0;
            this.txtLoadCurrentIb.MaxNumberOfDesimals = 2;
            this.txtLoadCurrentIb.MaxValueSet = false;
            this.txtLoadCurrentIb.MinDoubleValue = 0D;
            this.txtLoadCurrentIb.MinFloatValue = 0F;
            this.txtLoadCurrentIb.MinIntValue = 0;
            this.txtLoadCurrentIb.MinValueSet = false;
            this.txtLoadCurrentIb.Multiplier = 1D;
            this.txtLoadCurrentIb.Name = "txtLoadCurrentIb";
            this.txtLoadCurrentIb.ReadOnly = true;
            this.txtLoadCurrentIb.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtLoadCurrentIb.Size = new System.Drawing.Size(62, 20);
            this.txtLoadCurrentIb.StringValue = "";
            this.txtLoadCurrentIb.TabIndex = 1;
            this.txtLoadCurrentIb.Text = "0";
            this.txtLoadCurrentIb.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 22);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(143, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Load current (Ib) seen by PD";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Window;
            this.tabPage2.Controls.Add(this.chk2FebdokPublished);
            this.tabPage2.Controls.Add(this.chk2PublicationReleased);
            this.tabPage2.Controls.Add(this.cboPg2_TrippingClass);
            this.tabPage2.Controls.Add(this.cboPg2_BreakerClass);
            this.tabPage2.Controls.Add(this.btnPg2_SelectTrippingUnit);
            this.tabPage2.Controls.Add(this.btnPg2_SelectBreakerUnit);
            this.tabPage2.Controls.Add(this.lblHead_pg2);
            this.tabPage2.Controls.Add(this.label23);
            this.tabPage2.Controls.Add(this.groupBox6);
            this.tabPage2.Controls.Add(this.label41);
            this.tabPage2.Controls.Add(this.txt2BreakerClass);
            this.tabPage2.Controls.Add(this.txt2TrippingClass);
            this.tabPage2.Controls.Add(this.label32);
            this.tabPage2.Controls.Add(this.groupBox5);
            this.tabPage2.Controls.Add(this.groupBox4);
            this.tabPage2.Controls.Add(this.groupBox3);
            this.tabPage2.Controls.Add(this.label26);
            this.tabPage2.Controls.Add(this.txt2DataOriginator);
            this.tabPage2.Controls.Add(this.label25);
            this.tabPage2.Controls.Add(this.txt2DateLastModified);
            this.tabPage2.Controls.Add(this.chk2VerifiedBySupplier);
            this.tabPage2.Controls.Add(this.lbl2RCDTrippingCurrentAmp);
            this.tabPage2.Controls.Add(this.lbl2RCDTrippingCurrent);
            this.tabPage2.Controls.Add(this.txt2RCDTrippingCurrent);
            this.tabPage2.Controls.Add(this.label22);
            this.tabPage2.Controls.Add(this.txt2TrippingUnit);
            this.tabPage2.Controls.Add(this.lbl2NominalCurrentAmp);
            this.tabPage2.Controls.Add(this.lbl2NominalCurrent);
            this.tabPage2.Controls.Add(this.txt2NominalCurrent);
            this.tabPage2.Controls.Add(this.lbl2PerformanceClass);
            this.tabPage2.Controls.Add(this.txt2PerformanceClass);
            this.tabPage2.Controls.Add(this.label18);
            this.tabPage2.Controls.Add(this.txt2UltimateRatedCurrent);
            this.tabPage2.Controls.Add(this.label17);
            this.tabPage2.Controls.Add(this.txt2BreakerUnit);
            this.tabPage2.Controls.Add(this.label16);
            this.tabPage2.Controls.Add(this.txt2Manufacturer);
            this.tabPage2.Location = new System.Drawing.Point(4, 4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(825, 664);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Pg2";
            //
            // chk2FebdokPublished
            //
            this.chk2FebdokPublished.AutoSize = true;
            this.chk2FebdokPublished.Enabled = false;
            this.chk2FebdokPublished.Location = new System.Drawing.Point(583, 255);
            this.chk2FebdokPublished.Name = "chk2FebdokPublished";
            this.chk2FebdokPublished.Size = new System.Drawing.Size(129, 17);
            this.chk2FebdokPublished.TabIndex = 141;
            this.chk2FebdokPublished.Text = "Published in FEBDOK";
            this.chk2FebdokPublished.UseVisualStyleBackColor = true;
            this.chk2FebdokPublished.Visible = false;
            this.chk2FebdokPublished.Click += new EventHandler(this.chk2FebdokPublished_Click);
            //
            // chk2PublicationReleased
            //
            this.chk2PublicationReleased.AutoSize = true;
            this.chk2PublicationReleased.Enabled = false;
            this.chk2PublicationReleased.Location = new System.Drawing.Point(583, 232);
            this.chk2PublicationReleased.Name = "chk2PublicationReleased";
            this.chk2PublicationReleased.Size = new System.Drawing.Size(140, 17);
            this.chk2PublicationReleased.TabIndex = 140;
            this.chk2PublicationReleased.Text = "Released for publication";
            this.chk2PublicationReleased.UseVisualStyleBackColor = true;
            this.chk2PublicationReleased.Visible = false;
            this.chk2PublicationReleased.Click += new EventHandler(this.chk2PublicationReleased_Click);
            // 
            // cboPg2_TrippingClass
            // 
            this.cboPg2_TrippingClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPg2_TrippingClass.FormattingEnabled = true;
            this.cboPg2_TrippingClass.Location = new System.Drawing.Point(643, 36);
            this.cboPg2_TrippingClass.Name = "cboPg2_TrippingClass";
            this.cboPg2_TrippingClass.Size = new System.Drawing.Size(176, 21);
            this.cboPg2_TrippingClass.TabIndex = 139;
            this.cboPg2_TrippingClass.Visible = false;
            this.cboPg2_TrippingClass.SelectionChangeCommitted += new EventHandler(this.cboPg2_TrippingClass_SelectionChangeCommitted);
            // 
            // cboPg2_BreakerClass
            // 
            this.cboPg2_BreakerClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPg2_BreakerClass.FormattingEnabled = true;
            this.cboPg2_BreakerClass.Location = new System.Drawing.Point(643, 6);
            this.cboPg2_BreakerClass.Name = "cboPg2_BreakerClass";
            this.cboPg2_BreakerClass.Size = new System.Drawing.Size(176, 21);
            this.cboPg2_BreakerClass.TabIndex = 137;
            this.cboPg2_BreakerClass.Visible = false;
            this.cboPg2_BreakerClass.SelectionChangeCommitted += new EventHandler(this.cboPg2_BreakerClass_SelectionChangeCommitted);
            // 
            // btnPg2_SelectTrippingUnit
            //
            this.btnPg2_SelectTrippingUnit.BackColor = System.Drawing.SystemColors.Control;
            this.btnPg2_SelectTrippingUnit.Location = new System.Drawing.Point(379, 241);
            this.btnPg2_SelectTrippingUnit.Name = "btnPg2_SelectTrippingUnit";
            this.btnPg2_SelectTrippingUnit.Size = new System.Drawing.Size(147, 29);
            this.btnPg2_SelectTrippingUnit.TabIndex = 136;
            this.btnPg2_SelectTrippingUnit.Text = "Select tripping unit";
            this.btnPg2_SelectTrippingUnit.UseVisualStyleBackColor = true;
            this.btnPg2_SelectTrippingUnit.Visible = false;
            this.btnPg2_SelectTrippingUnit.Click += new EventHandler(this.btnPg2_SelectTrippingUnit_Click);
            // 
            // btnPg2_SelectBreakerUnit
            // 
            this.btnPg2_SelectBreakerUnit.BackColor = System.Drawing.SystemColors.Control;
            this.btnPg2_SelectBreakerUnit.Location = new System.Drawing.Point(245, 175);
            this.btnPg2_SelectBreakerUnit.Name = "btnPg2_SelectBreakerUnit";
            this.btnPg2_SelectBreakerUnit.Size = new System.Drawing.Size(147, 29);
            this.btnPg2_SelectBreakerUnit.TabIndex = 61;
            this.btnPg2_SelectBreakerUnit.Text = "Select breaker unit";
            this.btnPg2_SelectBreakerUnit.UseVisualStyleBackColor = true;
            this.btnPg2_SelectBreakerUnit.Visible = false;
            this.btnPg2_SelectBreakerUnit.Click += new EventHandler(this.btnPg2_SelectBreakerUnit_Click);
            // 
            // lblHead_pg2
            // 
            this.lblHead_pg2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.lblHead_pg2.Location = new System.Drawing.Point(3, 21);
            this.lblHead_pg2.Name = "lblHead_pg2";
            this.lblHead_pg2.Size = new System.Drawing.Size(756, 24);
            this.lblHead_pg2.TabIndex = 135;
            this.lblHead_pg2.Text = "Data";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(129, 157);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(20, 13);
            this.label23.TabIndex = 53;
            this.label23.Text = "[A]";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.chk2Avail_3pN);
            this.groupBox6.Controls.Add(this.chk2Avail_1pN);
            this.groupBox6.Controls.Add(this.chk2Avail_4p);
            this.groupBox6.Controls.Add(this.chk2Avail_3p);
            this.groupBox6.Controls.Add(this.chk2Avail_2p);
            this.groupBox6.Controls.Add(this.chk2Avail_1p);
            this.groupBox6.Controls.Add(this.label33);
            this.groupBox6.Controls.Add(this.txt2ArtNr1p);
            this.groupBox6.Controls.Add(this.txt2ArtNr2p);
            this.groupBox6.Controls.Add(this.txt2ArtNr3p);
            this.groupBox6.Controls.Add(this.txt2EanNr3pN);
            this.groupBox6.Controls.Add(this.txt2ArtNr4p);
            this.groupBox6.Controls.Add(this.txt2EanNr1pN);
            this.groupBox6.Controls.Add(this.txt2ArtNr1pN);
            this.groupBox6.Controls.Add(this.txt2EanNr4p);
            this.groupBox6.Controls.Add(this.txt2ArtNr3pN);
            this.groupBox6.Controls.Add(this.txt2EanNr3p);
            this.groupBox6.Controls.Add(this.label35);
            this.groupBox6.Controls.Add(this.txt2EanNr2p);
            this.groupBox6.Controls.Add(this.txt2EanNr1p);
            this.groupBox6.Location = new System.Drawing.Point(320, 295);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(323, 199);
            this.groupBox6.TabIndex = 52;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Available as";
            // 
            // chk2Avail_3pN
            // 
            this.chk2Avail_3pN.AutoSize = true;
            this.chk2Avail_3pN.Enabled = false;
            this.chk2Avail_3pN.Location = new System.Drawing.Point(7, 167);
            this.chk2Avail_3pN.Name = "chk2Avail_3pN";
            this.chk2Avail_3pN.Size = new System.Drawing.Size(46, 17);
            this.chk2Avail_3pN.TabIndex = 54;
            this.chk2Avail_3pN.Text = "3pN";
            this.chk2Avail_3pN.UseVisualStyleBackColor = true;
            this.chk2Avail_3pN.Click += new EventHandler(this.chk2Avail_3pN_Click);
            // 
            // chk2Avail_1pN
            // 
            this.chk2Avail_1pN.AutoSize = true;
            this.chk2Avail_1pN.Enabled = false;
            this.chk2Avail_1pN.Location = new System.Drawing.Point(7, 140);
            this.chk2Avail_1pN.Name = "chk2Avail_1pN";
            this.chk2Avail_1pN.Size = new System.Drawing.Size(46, 17);
            this.chk2Avail_1pN.TabIndex = 53;
            this.chk2Avail_1pN.Text = "1pN";
            this.chk2Avail_1pN.UseVisualStyleBackColor = true;
            this.chk2Avail_1pN.Click += new EventHandler(this.chk2Avail_1pN_Click);
            // 
            // chk2Avail_4p
            // 
            this.chk2Avail_4p.AutoSize = true;
            this.chk2Avail_4p.Enabled = false;
            this.chk2Avail_4p.Location = new System.Drawing.Point(7, 114);
            this.chk2Avail_4p.Name = "chk2Avail_4p";
            this.chk2Avail_4p.Size = new System.Drawing.Size(38, 17);
            this.chk2Avail_4p.TabIndex = 52;
            this.chk2Avail_4p.Text = "4p";
            this.chk2Avail_4p.UseVisualStyleBackColor = true;
            this.chk2Avail_4p.Click += new EventHandler(this.chk2Avail_4p_Click);
            // 
            // chk2Avail_3p
            // 
            this.chk2Avail_3p.AutoSize = true;
            this.chk2Avail_3p.Enabled = false;
            this.chk2Avail_3p.Location = new System.Drawing.Point(7, 88);
            this.chk2Avail_3p.Name = "chk2Avail_3p";
            this.chk2Avail_3p.Size = new System.Drawing.Size(38, 17);
            this.chk2Avail_3p.TabIndex = 51;
            this.chk2Avail_3p.Text = "3p";
            this.chk2Avail_3p.UseVisualStyleBackColor = true;
            this.chk2Avail_3p.Click += new EventHandler(this.chk2Avail_3p_Click);
            // 
            // chk2Avail_2p
            // 
            this.chk2Avail_2p.AutoSize = true;
            this.chk2Avail_2p.Enabled = false;
            this.chk2Avail_2p.Location = new System.Drawing.Point(7, 62);
            this.chk2Avail_2p.Name = "chk2Avail_2p";
            this.chk2Avail_2p.Size = new System.Drawing.Size(38, 17);
            this.chk2Avail_2p.TabIndex = 50;
            this.chk2Avail_2p.Text = "2p";
            this.chk2Avail_2p.UseVisualStyleBackColor = true;
            this.chk2Avail_2p.Click += new EventHandler(this.chk2Avail_2p_Click);
            // 
            // chk2Avail_1p
            // 
            this.chk2Avail_1p.AutoSize = true;
            this.chk2Avail_1p.Enabled = false;
            this.chk2Avail_1p.Location = new System.Drawing.Point(7, 36);
            this.chk2Avail_1p.Name = "chk2Avail_1p";
            this.chk2Avail_1p.Size = new System.Drawing.Size(38, 17);
            this.chk2Avail_1p.TabIndex = 49;
            this.chk2Avail_1p.Text = "1p";
            this.chk2Avail_1p.UseVisualStyleBackColor = true;
            this.chk2Avail_1p.Click += new EventHandler(this.chk2Avail_1p_Click);
            //
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(56, 16);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(74, 13);
            this.label33.TabIndex = 30;
            this.label33.Text = "Article number";
            //
            // txt2ArtNr1p
            //
            this.txt2ArtNr1p.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt2ArtNr1p.DoubleValue = 0D;
            this.txt2ArtNr1p.FloatValue = 0F;
            this.txt2ArtNr1p.ForeColor = System.Drawing.Color.Black;
            this.txt2ArtNr1p.IntegerValue = 0;
            this.txt2ArtNr1p.Location = new System.Drawing.Point(59, 35);
            this.txt2ArtNr1p.MaxDoubleValue = 0D;
            this.txt2ArtNr1p.MaxFloatValue = 0F;
            this.txt2ArtNr1p.MaxIntValue = 0;
            this.txt2ArtNr1p.MaxNumberOfDesimals = 0;
            this.txt2ArtNr1p.MaxValueSet = false;
            this.txt2ArtNr1p.MinDoubleValue = 0D;
            this.txt2ArtNr1p.MinFloatValue = 0F;
            this.txt2ArtNr1p.MinIntValue = 0;
            this.txt2ArtNr1p.MinValueSet = false;
            this.txt2ArtNr1p.Multiplier = 1D;
            this.txt2ArtNr1p.Name = "txt2ArtNr1p";
            this.txt2ArtNr1p.ReadOnly = true;
            this.txt2ArtNr1p.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt2ArtNr1p.Size = new System.Drawing.Size(108, 20);
            this.txt2ArtNr1p.StringValue = "";
            this.txt2ArtNr1p.TabIndex = 29;
            this.txt2ArtNr1p.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txt2ArtNr1p.FebEditValidating += new FebValidatingEventHandler(this.txt2ArtNr1p_FebEditValidating);
            //
            // txt2ArtNr2p
            //
            this.txt2ArtNr2p.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt2ArtNr2p.DoubleValue = 0D;
            this.txt2ArtNr2p.FloatValue = 0F;
            this.txt2ArtNr2p.ForeColor = System.Drawing.Color.Black;
            this.txt2ArtNr2p.IntegerValue = 0;
            this.txt2ArtNr2p.Location = new System.Drawing.Point(59, 61);
            this.txt2ArtNr2p.MaxDoubleValue = 0D;
            this.txt2ArtNr2p.MaxFloatValue = 0F;
            this.txt2ArtNr2p.MaxIntValue = 0;
            this.txt2ArtNr2p.MaxNumberOfDesimals = 0;
            this.txt2ArtNr2p.MaxValueSet = false;
            this.txt2ArtNr2p.MinDoubleValue = 0D;
            this.txt2ArtNr2p.MinFloatValue = 0F;
            this.txt2ArtNr2p.MinIntValue = 0;
            this.txt2ArtNr2p.MinValueSet = false;
            this.txt2ArtNr2p.Multiplier = 1D;
            this.txt2ArtNr2p.Name = "txt2ArtNr2p";
            this.txt2ArtNr2p.ReadOnly = true;
            this.txt2ArtNr2p.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt2ArtNr2p.Size = new System.Drawing.Size(108, 20);
            this.txt2ArtNr2p.StringValue = "";
            this.txt2ArtNr2p.TabIndex = 34;
            this.txt2ArtNr2p.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txt2ArtNr2p.FebEditValidating += new FebValidatingEventHandler(this.txt2ArtNr2p_FebEditValidating);
            //
            // txt2ArtNr3p
            //
            this.txt2ArtNr3p.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt2ArtNr3p.DoubleValue = 0D;
            this.txt2ArtNr3p.FloatValue = 0F;
            this.txt2ArtNr3p.ForeColor = System.Drawing.Color.Black;
            this.txt2ArtNr3p.IntegerValue = 0;
            this.txt2ArtNr3p.Location = new System.Drawing.Point(59, 87);
            this.txt2ArtNr3p.MaxDoubleValue = 0D;
            this.txt2ArtNr3p.MaxFloatValue = 0F;
            this.txt2ArtNr3p.MaxIntValue = 0;
            this.txt2ArtNr3p.MaxNumberOfDesimals = 0;
            this.txt2ArtNr3p.MaxValueSet = false;
            this.txt2ArtNr3p.MinDoubleValue = 0D;
            this.txt2ArtNr3p.MinFloatValue = 0F;
            this.txt2ArtNr3p.MinIntValue = 0;
            this.txt2ArtNr3p.MinValueSet = false;
            this.txt2ArtNr3p.Multiplier = 1D;
            this.txt2ArtNr3p.Name = "txt2ArtNr3p";
            this.txt2ArtNr3p.ReadOnly = true;
        }
    }
}
