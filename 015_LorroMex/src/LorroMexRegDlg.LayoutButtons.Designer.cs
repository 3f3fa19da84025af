namespace LorroMex
{
    partial class LorroMexRegDlg
    {
        private void InitializeComponentPart13()
        {
            this.txtExportImportModified.MaxNumberOfDesimals = 0;
            this.txtExportImportModified.MaxValueSet = false;
            this.txtExportImportModified.MinDoubleValue = 0D;
            this.txtExportImportModified.MinFloatValue = 0F;
            this.txtExportImportModified.MinIntValue = 0;
            this.txtExportImportModified.MinValueSet = false;
            this.txtExportImportModified.Multiplier = 1;
            this.txtExportImportModified.Name = "txtExportImportModified";
            this.txtExportImportModified.ReadOnly = true;
            this.txtExportImportModified.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtExportImportModified.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtExportImportModified.Size = new System.Drawing.Size(50, 20);
            this.txtExportImportModified.StringValue = "";
            this.txtExportImportModified.TabIndex = 66;
            this.txtExportImportModified.Text = "0";
            this.txtExportImportModified.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txtExportImportNew
            // 
            this.txtExportImportNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.txtExportImportNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtExportImportNew.DoubleValue = 0D;
            this.txtExportImportNew.FloatValue = 0F;
            this.txtExportImportNew.ForeColor = System.Drawing.Color.Black;
            this.txtExportImportNew.IntegerValue = 0;
            this.txtExportImportNew.Location = new System.Drawing.Point(77, 85);
            this.txtExportImportNew.MaxDoubleValue = 0D;
            this.txtExportImportNew.MaxFloatValue = 0F;
            this.txtExportImportNew.MaxIntValue = 0;
            this.txtExportImportNew.MaxNumberOfDesimals = 0;
            this.txtExportImportNew.MaxValueSet = false;
            this.txtExportImportNew.MinDoubleValue = 0D;
            this.txtExportImportNew.MinFloatValue = 0F;
            this.txtExportImportNew.MinIntValue = 0;
            this.txtExportImportNew.MinValueSet = false;
            this.txtExportImportNew.Multiplier = 1;
            this.txtExportImportNew.Name = "txtExportImportNew";
            this.txtExportImportNew.ReadOnly = true;
            this.txtExportImportNew.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtExportImportNew.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtExportImportNew.Size = new System.Drawing.Size(50, 20);
            this.txtExportImportNew.StringValue = "";
            this.txtExportImportNew.TabIndex = 65;
            this.txtExportImportNew.Text = "0";
            this.txtExportImportNew.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txtExportImportCount
            // 
            this.txtExportImportCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.txtExportImportCount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtExportImportCount.DoubleValue = 0D;
            this.txtExportImportCount.FloatValue = 0F;
            this.txtExportImportCount.ForeColor = System.Drawing.Color.Black;
            this.txtExportImportCount.IntegerValue = 0;
            this.txtExportImportCount.Location = new System.Drawing.Point(77, 55);
            this.txtExportImportCount.MaxDoubleValue = 0D;
            this.txtExportImportCount.MaxFloatValue = 0F;
            this.txtExportImportCount.MaxIntValue = 0;
            this.txtExportImportCount.MaxNumberOfDesimals = 0;
            this.txtExportImportCount.MaxValueSet = false;
            this.txtExportImportCount.MinDoubleValue = 0D;
            this.txtExportImportCount.MinFloatValue = 0F;
            this.txtExportImportCount.MinIntValue = 0;
            this.txtExportImportCount.MinValueSet = false;
            this.txtExportImportCount.Multiplier = 1;
            this.txtExportImportCount.Name = "txtExportImportCount";
            this.txtExportImportCount.ReadOnly = true;
            this.txtExportImportCount.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtExportImportCount.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtExportImportCount.Size = new System.Drawing.Size(50, 20);
            this.txtExportImportCount.StringValue = "";
            this.txtExportImportCount.TabIndex = 64;
            this.txtExportImportCount.Text = "0";
            this.txtExportImportCount.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.BackColor = System.Drawing.SystemColors.Control;
            this.btnExport.Location = new System.Drawing.Point(17, 19);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(110, 25);
            this.btnExport.TabIndex = 61;
            this.btnExport.Text = "Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnImport
            // 
            this.btnImport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImport.BackColor = System.Drawing.SystemColors.Control;
            this.btnImport.Location = new System.Drawing.Point(17, 19);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(110, 25);
            this.btnImport.TabIndex = 62;
            this.btnImport.Text = "Import";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnBreakerUnit
            // 
            this.btnBreakerUnit.BackColor = System.Drawing.SystemColors.Control;
            this.btnBreakerUnit.Location = new System.Drawing.Point(12, 82);
            this.btnBreakerUnit.Name = "btnBreakerUnit";
            this.btnBreakerUnit.Size = new System.Drawing.Size(147, 29);
            this.btnBreakerUnit.TabIndex = 38;
            this.btnBreakerUnit.Text = "Breaker unit";
            this.btnBreakerUnit.UseVisualStyleBackColor = true;
            this.btnBreakerUnit.Click += new System.EventHandler(this.btnBreakerUnit_Click);
            // 
            // btnEANBreakerUnit
            // 
            this.btnEANBreakerUnit.BackColor = System.Drawing.SystemColors.Control;
            this.btnEANBreakerUnit.Location = new System.Drawing.Point(12, 117);
            this.btnEANBreakerUnit.Name = "btnEANBreakerUnit";
            this.btnEANBreakerUnit.Size = new System.Drawing.Size(147, 29);
            this.btnEANBreakerUnit.TabIndex = 39;
            this.btnEANBreakerUnit.Text = "EAN breaker unit";
            this.btnEANBreakerUnit.UseVisualStyleBackColor = true;
            this.btnEANBreakerUnit.Click += new System.EventHandler(this.btnEANBreakerUnit_Click);
            // 
            // btnBreakingCapacities
            // 
            this.btnBreakingCapacities.BackColor = System.Drawing.SystemColors.Control;
            this.btnBreakingCapacities.Location = new System.Drawing.Point(13, 152);
            this.btnBreakingCapacities.Name = "btnBreakingCapacities";
            this.btnBreakingCapacities.Size = new System.Drawing.Size(147, 29);
            this.btnBreakingCapacities.TabIndex = 40;
            this.btnBreakingCapacities.Text = "Breaking capacities";
            this.btnBreakingCapacities.UseVisualStyleBackColor = true;
            this.btnBreakingCapacities.Click += new System.EventHandler(this.btnBreakingCapacities_Click);
            // 
            // btnPd_I2T
            // 
            this.btnPd_I2T.BackColor = System.Drawing.SystemColors.Control;
            this.btnPd_I2T.Location = new System.Drawing.Point(13, 187);
            this.btnPd_I2T.Name = "btnPd_I2T";
            this.btnPd_I2T.Size = new System.Drawing.Size(147, 29);
            this.btnPd_I2T.TabIndex = 41;
            this.btnPd_I2T.Text = "I² t";
            this.btnPd_I2T.UseVisualStyleBackColor = true;
            this.btnPd_I2T.Click += new System.EventHandler(this.btnPd_I2T_Click);
            // 
            // btnPd_IP
            // 
            this.btnPd_IP.BackColor = System.Drawing.SystemColors.Control;
            this.btnPd_IP.Location = new System.Drawing.Point(13, 222);
            this.btnPd_IP.Name = "btnPd_IP";
            this.btnPd_IP.Size = new System.Drawing.Size(147, 29);
            this.btnPd_IP.TabIndex = 42;
            this.btnPd_IP.Text = "I / Î";
            this.btnPd_IP.UseVisualStyleBackColor = true;
            this.btnPd_IP.Click += new System.EventHandler(this.btnPd_IP_Click);
            // 
            // btnTrippingUnit
            // 
            this.btnTrippingUnit.BackColor = System.Drawing.SystemColors.Control;
            this.btnTrippingUnit.Location = new System.Drawing.Point(13, 257);
            this.btnTrippingUnit.Name = "btnTrippingUnit";
            this.btnTrippingUnit.Size = new System.Drawing.Size(147, 29);
            this.btnTrippingUnit.TabIndex = 43;
            this.btnTrippingUnit.Text = "Tripping unit";
            this.btnTrippingUnit.UseVisualStyleBackColor = true;
            this.btnTrippingUnit.Click += new System.EventHandler(this.btnTrippingUnit_Click);
            // 
            // btnEANTrippingUnit
            // 
            this.btnEANTrippingUnit.BackColor = System.Drawing.SystemColors.Control;
            this.btnEANTrippingUnit.Location = new System.Drawing.Point(12, 292);
            this.btnEANTrippingUnit.Name = "btnEANTrippingUnit";
            this.btnEANTrippingUnit.Size = new System.Drawing.Size(147, 29);
            this.btnEANTrippingUnit.TabIndex = 44;
            this.btnEANTrippingUnit.Text = "EAN Tripping unit";
            this.btnEANTrippingUnit.UseVisualStyleBackColor = true;
            this.btnEANTrippingUnit.Click += new System.EventHandler(this.btnEANTrippingUnit_Click);
            // 
            // btnTrippingUnitData
            // 
            this.btnTrippingUnitData.BackColor = System.Drawing.SystemColors.Control;
            this.btnTrippingUnitData.Location = new System.Drawing.Point(12, 327);
            this.btnTrippingUnitData.Name = "btnTrippingUnitData";
            this.btnTrippingUnitData.Size = new System.Drawing.Size(147, 29);
            this.btnTrippingUnitData.TabIndex = 45;
            this.btnTrippingUnitData.Text = "Tripping unit data";
            this.btnTrippingUnitData.UseVisualStyleBackColor = true;
            this.btnTrippingUnitData.Click += new System.EventHandler(this.btnTrippingUnitData_Click);
            // 
            // btnLfunction
            // 
            this.btnLfunction.BackColor = System.Drawing.SystemColors.Control;
            this.btnLfunction.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLfunction.Location = new System.Drawing.Point(12, 362);
            this.btnLfunction.Name = "btnLfunction";
            this.btnLfunction.Size = new System.Drawing.Size(147, 29);
            this.btnLfunction.TabIndex = 46;
            this.btnLfunction.Text = "L function";
            this.btnLfunction.UseVisualStyleBackColor = true;
            this.btnLfunction.Click += new System.EventHandler(this.btnLfunction_Click);
            // 
            // btnSfunction
            // 
            this.btnSfunction.BackColor = System.Drawing.SystemColors.Control;
            this.btnSfunction.Location = new System.Drawing.Point(12, 397);
            this.btnSfunction.Name = "btnSfunction";
            this.btnSfunction.Size = new System.Drawing.Size(147, 29);
            this.btnSfunction.TabIndex = 47;
            this.btnSfunction.Text = "S function";
            this.btnSfunction.UseVisualStyleBackColor = true;
            this.btnSfunction.Click += new System.EventHandler(this.btnSfunction_Click);
            // 
            // btnIfunction
            // 
            this.btnIfunction.BackColor = System.Drawing.SystemColors.Control;
            this.btnIfunction.Location = new System.Drawing.Point(12, 432);
            this.btnIfunction.Name = "btnIfunction";
            this.btnIfunction.Size = new System.Drawing.Size(147, 29);
            this.btnIfunction.TabIndex = 48;
            this.btnIfunction.Text = "I function";
            this.btnIfunction.UseVisualStyleBackColor = true;
            this.btnIfunction.Click += new System.EventHandler(this.btnIfunction_Click);
            // 
            // btnGfunction
            // 
            this.btnGfunction.BackColor = System.Drawing.SystemColors.Control;
            this.btnGfunction.Location = new System.Drawing.Point(12, 467);
            this.btnGfunction.Name = "btnGfunction";
            this.btnGfunction.Size = new System.Drawing.Size(147, 29);
            this.btnGfunction.TabIndex = 49;
            this.btnGfunction.Text = "G function";
            this.btnGfunction.UseVisualStyleBackColor = true;
            this.btnGfunction.Click += new System.EventHandler(this.btnGfunction_Click);
            // 
            // btnPD_IT
            // 
            this.btnPD_IT.BackColor = System.Drawing.SystemColors.Control;
            this.btnPD_IT.Location = new System.Drawing.Point(12, 502);
            this.btnPD_IT.Name = "btnPD_IT";
            this.btnPD_IT.Size = new System.Drawing.Size(147, 29);
            this.btnPD_IT.TabIndex = 50;
            this.btnPD_IT.Text = "I / t";
            this.btnPD_IT.UseVisualStyleBackColor = true;
            this.btnPD_IT.Click += new System.EventHandler(this.btnPD_IT_Click);
            // 
            // btnViewMessagePdInList
            // 
            this.btnViewMessagePdInList.BackColor = System.Drawing.SystemColors.Control;
            this.btnViewMessagePdInList.Location = new System.Drawing.Point(11, 572);
            this.btnViewMessagePdInList.Name = "btnViewMessagePdInList";
            this.btnViewMessagePdInList.Size = new System.Drawing.Size(147, 29);
            this.btnViewMessagePdInList.TabIndex = 51;
            this.btnViewMessagePdInList.Text = "View messages for PD";
            this.btnViewMessagePdInList.UseVisualStyleBackColor = true;
            this.btnViewMessagePdInList.Click += new System.EventHandler(this.btnViewMessagePdInList_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectToolStripMenuItem,
            this.viewDataPDToolStripMenuItem,
            this.checkPDToolStripMenuItem,
            this.showMessageForPDToolStripMenuItem,
            this.checkAllPdsInListToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(197, 154);
            // 
            // selectToolStripMenuItem
            // 
            this.selectToolStripMenuItem.Image = global::LorroMex.Properties.Resources.velg1;
            this.selectToolStripMenuItem.Name = "selectToolStripMenuItem";
            this.selectToolStripMenuItem.Size = new System.Drawing.Size(196, 30);
            this.selectToolStripMenuItem.Text = "Select";
            this.selectToolStripMenuItem.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // viewDataPDToolStripMenuItem
            // 
            this.viewDataPDToolStripMenuItem.Image = global::LorroMex.Properties.Resources.data1;
            this.viewDataPDToolStripMenuItem.Name = "viewDataPDToolStripMenuItem";
            this.viewDataPDToolStripMenuItem.Size = new System.Drawing.Size(196, 30);
            this.viewDataPDToolStripMenuItem.Text = "View data PD";
            this.viewDataPDToolStripMenuItem.Click += new System.EventHandler(this.btnViewData_Click);
            // 
            // checkPDToolStripMenuItem
            // 
            this.checkPDToolStripMenuItem.Name = "checkPDToolStripMenuItem";
            this.checkPDToolStripMenuItem.Size = new System.Drawing.Size(196, 30);
            this.checkPDToolStripMenuItem.Text = "Check selected PD";
            this.checkPDToolStripMenuItem.Click += new System.EventHandler(this.checkPDToolStripMenuItem_Click);
            // 
            // showMessageForPDToolStripMenuItem
            // 
            this.showMessageForPDToolStripMenuItem.Name = "showMessageForPDToolStripMenuItem";
            this.showMessageForPDToolStripMenuItem.Size = new System.Drawing.Size(196, 30);
            this.showMessageForPDToolStripMenuItem.Text = "Show message for PD";
            this.showMessageForPDToolStripMenuItem.Click += new System.EventHandler(this.btnViewMessagePdInList_Click);
            // 
            // checkAllPdsInListToolStripMenuItem
            // 
            this.checkAllPdsInListToolStripMenuItem.Name = "checkAllPdsInListToolStripMenuItem";
            this.checkAllPdsInListToolStripMenuItem.Size = new System.Drawing.Size(196, 30);
            this.checkAllPdsInListToolStripMenuItem.Text = "Check Pd\'s in list";
            this.checkAllPdsInListToolStripMenuItem.Click += new System.EventHandler(this.btnCheckPdInList_Click);
            // 
            // btnIfcExport
            // 
            this.btnIfcExport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnIfcExport.BackColor = System.Drawing.SystemColors.Control;
            this.btnIfcExport.Location = new System.Drawing.Point(13, 554);
            this.btnIfcExport.Name = "btnIfcExport";
            this.btnIfcExport.Size = new System.Drawing.Size(145, 29);
            this.btnIfcExport.TabIndex = 52;
            this.btnIfcExport.Text = "IFC Export";
            this.btnIfcExport.UseVisualStyleBackColor = true;
            this.btnIfcExport.Click += new System.EventHandler(this.btnIfcExport_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSelect.Image = global::LorroMex.Properties.Resources.velg1;
            this.btnSelect.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSelect.Location = new System.Drawing.Point(12, 607);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(147, 29);
            this.btnSelect.TabIndex = 25;
            this.btnSelect.Text = "Select";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Image = global::LorroMex.Properties.Resources.exit;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(12, 677);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(147, 29);
            this.btnClose.TabIndex = 20;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnGeneratePD
            // 
            this.btnGeneratePD.Image = global::LorroMex.Properties.Resources.eksport1;
            this.btnGeneratePD.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGeneratePD.Location = new System.Drawing.Point(942, 698);
            this.btnGeneratePD.Name = "btnGeneratePD";
            this.btnGeneratePD.Size = new System.Drawing.Size(53, 29);
            this.btnGeneratePD.TabIndex = 59;
            this.btnGeneratePD.Text = "Generate PD";
            this.btnGeneratePD.UseVisualStyleBackColor = true;
            this.btnGeneratePD.Visible = false;
            this.btnGeneratePD.Click += new System.EventHandler(this.btnGeneratePD_Click);
            // 
            // btnCopyToNewItem
            // 
            this.btnCopyToNewItem.Image = global::LorroMex.Properties.Resources.copy1;
            this.btnCopyToNewItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCopyToNewItem.Location = new System.Drawing.Point(832, 698);
            this.btnCopyToNewItem.Name = "btnCopyToNewItem";
            this.btnCopyToNewItem.Size = new System.Drawing.Size(53, 29);
            this.btnCopyToNewItem.TabIndex = 58;
            this.btnCopyToNewItem.Text = "Make a new copy";
            this.btnCopyToNewItem.UseVisualStyleBackColor = true;
            this.btnCopyToNewItem.Click += new System.EventHandler(this.btnCopyToNewItem_Click);
            // 
            // btnCancelItemEditModus
            // 
            this.btnCancelItemEditModus.Image = global::LorroMex.Properties.Resources.cancel1;
            this.btnCancelItemEditModus.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancelItemEditModus.Location = new System.Drawing.Point(784, 698);
            this.btnCancelItemEditModus.Name = "btnCancelItemEditModus";
            this.btnCancelItemEditModus.Size = new System.Drawing.Size(42, 29);
            this.btnCancelItemEditModus.TabIndex = 56;
            this.btnCancelItemEditModus.Text = "Cancel";
            this.btnCancelItemEditModus.UseVisualStyleBackColor = true;
            this.btnCancelItemEditModus.Click += new System.EventHandler(this.btnCancelItemEditModus_Click);
            // 
            // btnSaveItem
            // 
            this.btnSaveItem.Image = global::LorroMex.Properties.Resources.save;
            this.btnSaveItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveItem.Location = new System.Drawing.Point(722, 698);
            this.btnSaveItem.Name = "btnSaveItem";
            this.btnSaveItem.Size = new System.Drawing.Size(46, 29);
            this.btnSaveItem.TabIndex = 55;
            this.btnSaveItem.Text = "Save";
            this.btnSaveItem.UseVisualStyleBackColor = true;
            this.btnSaveItem.Click += new System.EventHandler(this.btnSaveItem_Click);
            // 
            // btnEditItem
            // 
            this.btnEditItem.Image = global::LorroMex.Properties.Resources.licenseedit1;
            this.btnEditItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEditItem.Location = new System.Drawing.Point(685, 698);
            this.btnEditItem.Name = "btnEditItem";
            this.btnEditItem.Size = new System.Drawing.Size(47, 29);
            this.btnEditItem.TabIndex = 54;
            this.btnEditItem.Text = "Edit";
            this.btnEditItem.UseVisualStyleBackColor = true;
            this.btnEditItem.Click += new System.EventHandler(this.btnEditItem_Click);
            // 
            // btnNewItem
            // 
            this.btnNewItem.Image = global::LorroMex.Properties.Resources.ny1;
            this.btnNewItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNewItem.Location = new System.Drawing.Point(635, 698);
            this.btnNewItem.Name = "btnNewItem";
            this.btnNewItem.Size = new System.Drawing.Size(53, 29);
            this.btnNewItem.TabIndex = 53;
            this.btnNewItem.Text = "New";
            this.btnNewItem.UseVisualStyleBackColor = true;
            this.btnNewItem.Click += new System.EventHandler(this.btnNewItem_Click);
            // 
            // btnViewData
            // 
            this.btnViewData.BackColor = System.Drawing.SystemColors.Control;
            this.btnViewData.Image = global::LorroMex.Properties.Resources.data1;
            this.btnViewData.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnViewData.Location = new System.Drawing.Point(12, 47);
            this.btnViewData.Name = "btnViewData";
            this.btnViewData.Size = new System.Drawing.Size(147, 29);
            this.btnViewData.TabIndex = 35;
            this.btnViewData.Text = "View data PD";
            this.btnViewData.UseVisualStyleBackColor = true;
            this.btnViewData.Click += new System.EventHandler(this.btnViewData_Click);
            // 
            // btnPDListe
            // 
            this.btnPDListe.BackColor = System.Drawing.SystemColors.Control;
            this.btnPDListe.Image = global::LorroMex.Properties.Resources.list1;
            this.btnPDListe.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPDListe.Location = new System.Drawing.Point(12, 12);
            this.btnPDListe.Name = "btnPDListe";
            this.btnPDListe.Size = new System.Drawing.Size(147, 29);
            this.btnPDListe.TabIndex = 34;
            this.btnPDListe.Text = "List";
            this.btnPDListe.UseVisualStyleBackColor = true;
            this.btnPDListe.Click += new System.EventHandler(this.btnPDListe_Click);
            // 
            // btnFebFirst
            // 
            this.btnFebFirst.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnFebFirst.Image = global::LorroMex.Properties.Resources.PreviousFirst1;
            this.btnFebFirst.Location = new System.Drawing.Point(341, 700);
            this.btnFebFirst.Name = "btnFebFirst";
            this.btnFebFirst.Size = new System.Drawing.Size(24, 27);
            this.btnFebFirst.TabIndex = 29;
            this.btnFebFirst.UseVisualStyleBackColor = true;
            this.btnFebFirst.Click += new System.EventHandler(this.btnFebFirst_Click);
            // 
            // btnFebLast
            // 
            this.btnFebLast.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnFebLast.Image = global::LorroMex.Properties.Resources.siste1;
            this.btnFebLast.Location = new System.Drawing.Point(437, 700);
            this.btnFebLast.Name = "btnFebLast";
            this.btnFebLast.Size = new System.Drawing.Size(24, 27);
            this.btnFebLast.TabIndex = 32;
            this.btnFebLast.UseVisualStyleBackColor = true;
            this.btnFebLast.Click += new System.EventHandler(this.btnFebLast_Click);
            // 
            // btnFebNext
            // 
            this.btnFebNext.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnFebNext.Image = global::LorroMex.Properties.Resources.neste1;
            this.btnFebNext.Location = new System.Drawing.Point(403, 700);
            this.btnFebNext.Name = "btnFebNext";
            this.btnFebNext.Size = new System.Drawing.Size(24, 27);
            this.btnFebNext.TabIndex = 31;
            this.btnFebNext.UseVisualStyleBackColor = true;
            this.btnFebNext.Click += new System.EventHandler(this.btnFebNext_Click);
            // 
            // btnFebPrevious
            // 
            this.btnFebPrevious.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnFebPrevious.Image = global::LorroMex.Properties.Resources.Previous1;
            this.btnFebPrevious.Location = new System.Drawing.Point(373, 700);
            this.btnFebPrevious.Name = "btnFebPrevious";
            this.btnFebPrevious.Size = new System.Drawing.Size(24, 27);
            this.btnFebPrevious.TabIndex = 30;
            this.btnFebPrevious.UseVisualStyleBackColor = true;
            this.btnFebPrevious.Click += new System.EventHandler(this.btnFebPrevious_Click);
            // 
            // btnPDPrint
            // 
            this.btnPDPrint.Image = global::LorroMex.Properties.Resources.print1;
            this.btnPDPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPDPrint.Location = new System.Drawing.Point(12, 642);
            this.btnPDPrint.Name = "btnPDPrint";
            this.btnPDPrint.Size = new System.Drawing.Size(147, 29);
            this.btnPDPrint.TabIndex = 23;
            this.btnPDPrint.Text = "Print";
            this.btnPDPrint.UseVisualStyleBackColor = true;
            this.btnPDPrint.Click += new System.EventHandler(this.btnPDPrint_Click);
            // 
            // btnDeleteItem
            // 
            this.btnDeleteItem.Image = global::LorroMex.Properties.Resources.cancel1;
            this.btnDeleteItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDeleteItem.Location = new System.Drawing.Point(883, 698);
            this.btnDeleteItem.Name = "btnDeleteItem";
            this.btnDeleteItem.Size = new System.Drawing.Size(53, 29);
            this.btnDeleteItem.TabIndex = 60;
            this.btnDeleteItem.Text = "Delete";
            this.btnDeleteItem.UseVisualStyleBackColor = true;
            this.btnDeleteItem.Visible = false;
            this.btnDeleteItem.Click += new System.EventHandler(this.btnDeleteItem_Click);
            // 
            // ProtectiveDeviceGenerateBindingSopurce
            // 
            this.ProtectiveDeviceGenerateBindingSopurce.DataSource = typeof(LorroMex.ProtectiveDevice_VM);
            // 
            // btnImportExportOverride
            // 
            this.btnImportExportOverride.AutoSize = true;
            this.btnImportExportOverride.Location = new System.Drawing.Point(17, 135);
            this.btnImportExportOverride.Name = "btnImportExportOverride";
            this.btnImportExportOverride.Size = new System.Drawing.Size(125, 17);
            this.btnImportExportOverride.TabIndex = 70;
            this.btnImportExportOverride.Tag = "";
            this.btnImportExportOverride.Text = "Override all countries";
            this.btnImportExportOverride.UseVisualStyleBackColor = true;
            // 
            // LorroMexRegDlg
            // 
            this.AcceptButton = this.btnSelect;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(1007, 728);
            this.Controls.Add(this.grpExportImport);
            this.Controls.Add(this.btnDeleteItem);
            this.Controls.Add(this.btnGeneratePD);
            this.Controls.Add(this.btnCopyToNewItem);
            this.Controls.Add(this.btnCancelItemEditModus);
            this.Controls.Add(this.btnSaveItem);
            this.Controls.Add(this.btnEditItem);
            this.Controls.Add(this.btnNewItem);
            this.Controls.Add(this.btnIfcExport);
            this.Controls.Add(this.btnViewMessagePdInList);
            this.Controls.Add(this.btnPD_IT);
            this.Controls.Add(this.btnGfunction);
            this.Controls.Add(this.btnIfunction);
            this.Controls.Add(this.btnSfunction);
            this.Controls.Add(this.btnLfunction);
            this.Controls.Add(this.btnTrippingUnitData);
            this.Controls.Add(this.btnEANTrippingUnit);
            this.Controls.Add(this.btnTrippingUnit);
            this.Controls.Add(this.btnPd_IP);
            this.Controls.Add(this.btnPd_I2T);
            this.Controls.Add(this.btnBreakingCapacities);
            this.Controls.Add(this.btnEANBreakerUnit);
            this.Controls.Add(this.btnBreakerUnit);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnCheckPdInList);
            this.Controls.Add(this.btnViewData);
            this.Controls.Add(this.btnPDListe);
            this.Controls.Add(this.btnFebFirst);
            this.Controls.Add(this.btnFebLast);
            this.Controls.Add(this.btnFebNext);
            this.Controls.Add(this.btnFebPrevious);
            this.Controls.Add(this.lblStatic46);
            this.Controls.Add(this.lblStatic47);
            this.Controls.Add(this.txtFebNum);
            this.Controls.Add(this.txtFebPos);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnPDPrint);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1023, 767);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1023, 767);
            this.Name = "LorroMexRegDlg";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Protective device";
            this.Load += new System.EventHandler(this.LorroMexRegDlg_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LorroMexRegDlg_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_PD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.protectiveDeviceBindingSource)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.grpCriterias.ResumeLayout(false);
            this.grpCriterias.PerformLayout();
            this.grpDesignCriterias.ResumeLayout(false);
            this.grpDesignCriterias.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.grp3SelfProtectingLimit.ResumeLayout(false);
            this.grp3SelfProtectingLimit.PerformLayout();
            this.pnl3SelfProtectingLimit.ResumeLayout(false);
            this.pnl3SelfProtectingLimit.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox3NominalCurrent.ResumeLayout(false);
            this.groupBox3NominalCurrent.PerformLayout();
            this.groupBox3PerformanceClasses.ResumeLayout(false);
            this.groupBox3PerformanceClasses.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBUEans)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.breakerUnitEanBindingSource)).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.grp8NconductorProtection.ResumeLayout(false);
            this.grp8NconductorProtection.PerformLayout();
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.grp8InModules.ResumeLayout(false);
            this.grp8InModules.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.groupBox9InModules.ResumeLayout(false);
            this.groupBox9InModules.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTripModules)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trippingUnitInModuleBindingSource)).EndInit();
            this.groupBox23.ResumeLayout(false);
            this.groupBox23.PerformLayout();
            this.tabPage10.ResumeLayout(false);
            this.tabPage10.PerformLayout();
            this.grpPg10_InstantaneousTripping.ResumeLayout(false);
            this.grpPg10_InstantaneousTripping.PerformLayout();
            this.grpPg10_ThermalTripping.ResumeLayout(false);
            this.grpPg10_ThermalTripping.PerformLayout();
            this.grpPg10_RcdIn.ResumeLayout(false);
            this.grpPg10_RcdIn.PerformLayout();
            this.tabPage11.ResumeLayout(false);
            this.tabPage15.ResumeLayout(false);
            this.tabPage15.PerformLayout();
            this.grpPg15_CurrentTolerances.ResumeLayout(false);
            this.grpPg15_CurrentTolerances.PerformLayout();
            this.grpPg15_TimeTolerances.ResumeLayout(false);
            this.grpPg15_TimeTolerances.PerformLayout();
            this.groupBox15Instantaneous.ResumeLayout(false);
            this.groupBox15Instantaneous.PerformLayout();
            this.groupBox15ShortTime.ResumeLayout(false);
            this.groupBox15ShortTime.PerformLayout();
            this.groupBox15Thermal.ResumeLayout(false);
            this.groupBox15Thermal.PerformLayout();
            this.tabPage16.ResumeLayout(false);
            this.tabPage16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_BU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.breakerUnitBindingSource)).EndInit();
            this.tabPage17.ResumeLayout(false);
            this.tabPage17.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_TU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trippingUnitBindingSource)).EndInit();
            this.tabPage18.ResumeLayout(false);
            this.tabPage18.PerformLayout();
            this.pnlPg18_GenereatePDs.ResumeLayout(false);
            this.grpPg18_PossiblePds.ResumeLayout(false);
            this.grpPg18_PossiblePds.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPg18_ProtectiveDevices)).EndInit();
            this.grpPg18_TrippingUnit.ResumeLayout(false);
            this.grpPg18_BreakerUnit.ResumeLayout(false);
            this.grpPg18_BreakerUnit.PerformLayout();
            this.tabPage19.ResumeLayout(false);
            this.tabPage19.PerformLayout();
            this.pnlPg19_GenereatePDs.ResumeLayout(false);
            this.grpPg19_PossiblePds.ResumeLayout(false);
            this.grpPg19_PossiblePds.PerformLayout();
            this.grpPg19_BreakerUnit.ResumeLayout(false);
            this.grpPg19_BreakerUnit.PerformLayout();
            this.grpPg19_TrippingUnit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgPg19_ProtectiveDevices)).EndInit();
            this.grpExportImport.ResumeLayout(false);
            this.grpExportImport.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ProtectiveDeviceGenerateBindingSopurce)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
