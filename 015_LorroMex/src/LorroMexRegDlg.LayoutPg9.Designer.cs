namespace LorroMex
{
    public partial class LorroMexRegDlg : FebGui.WinForms.FebDokBaseForm
    {
        private void InitializeComponentPart7()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.chk8Obsolete_SE.Size = new System.Drawing.Size(65, 17);
            this.chk8Obsolete_SE.TabIndex = 1;
            this.chk8Obsolete_SE.Text = "Sweden";
            this.chk8Obsolete_SE.UseVisualStyleBackColor = true;
            this.chk8Obsolete_SE.Click += new System.EventHandler(this.chk8Obsolete_SE_Click);
            // 
            // chk8Obsolete_NO
            // 
            this.chk8Obsolete_NO.AutoSize = true;
            this.chk8Obsolete_NO.Enabled = false;
            this.chk8Obsolete_NO.Location = new System.Drawing.Point(7, 20);
            this.chk8Obsolete_NO.Name = "chk8Obsolete_NO";
            this.chk8Obsolete_NO.Size = new System.Drawing.Size(62, 17);
            this.chk8Obsolete_NO.TabIndex = 0;
            this.chk8Obsolete_NO.Text = "Norway";
            this.chk8Obsolete_NO.UseVisualStyleBackColor = true;
            this.chk8Obsolete_NO.Click += new System.EventHandler(this.chk8Obsolete_NO_Click);
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.chk8Avail_UK);
            this.groupBox19.Controls.Add(this.chk8Avail_FI);
            this.groupBox19.Controls.Add(this.chk8Avail_DK);
            this.groupBox19.Controls.Add(this.chk8Avail_SE);
            this.groupBox19.Controls.Add(this.chk8Avail_NO);
            this.groupBox19.Location = new System.Drawing.Point(303, 206);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(129, 156);
            this.groupBox19.TabIndex = 12;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "Availability";
            // 
            // chk8Avail_UK
            // 
            this.chk8Avail_UK.AutoSize = true;
            this.chk8Avail_UK.Enabled = false;
            this.chk8Avail_UK.Location = new System.Drawing.Point(7, 114);
            this.chk8Avail_UK.Name = "chk8Avail_UK";
            this.chk8Avail_UK.Size = new System.Drawing.Size(41, 17);
            this.chk8Avail_UK.TabIndex = 4;
            this.chk8Avail_UK.Text = "UK";
            this.chk8Avail_UK.UseVisualStyleBackColor = true;
            this.chk8Avail_UK.Click += new System.EventHandler(this.chk8Avail_UK_Click);
            // 
            // chk8Avail_FI
            // 
            this.chk8Avail_FI.AutoSize = true;
            this.chk8Avail_FI.Enabled = false;
            this.chk8Avail_FI.Location = new System.Drawing.Point(7, 91);
            this.chk8Avail_FI.Name = "chk8Avail_FI";
            this.chk8Avail_FI.Size = new System.Drawing.Size(60, 17);
            this.chk8Avail_FI.TabIndex = 3;
            this.chk8Avail_FI.Text = "Finland";
            this.chk8Avail_FI.UseVisualStyleBackColor = true;
            this.chk8Avail_FI.Click += new System.EventHandler(this.chk8Avail_FI_Click);
            // 
            // chk8Avail_DK
            // 
            this.chk8Avail_DK.AutoSize = true;
            this.chk8Avail_DK.Enabled = false;
            this.chk8Avail_DK.Location = new System.Drawing.Point(7, 67);
            this.chk8Avail_DK.Name = "chk8Avail_DK";
            this.chk8Avail_DK.Size = new System.Drawing.Size(69, 17);
            this.chk8Avail_DK.TabIndex = 2;
            this.chk8Avail_DK.Text = "Denmark";
            this.chk8Avail_DK.UseVisualStyleBackColor = true;
            this.chk8Avail_DK.Click += new System.EventHandler(this.chk8Avail_DK_Click);
            // 
            // chk8Avail_SE
            // 
            this.chk8Avail_SE.AutoSize = true;
            this.chk8Avail_SE.Enabled = false;
            this.chk8Avail_SE.Location = new System.Drawing.Point(7, 44);
            this.chk8Avail_SE.Name = "chk8Avail_SE";
            this.chk8Avail_SE.Size = new System.Drawing.Size(65, 17);
            this.chk8Avail_SE.TabIndex = 1;
            this.chk8Avail_SE.Text = "Sweden";
            this.chk8Avail_SE.UseVisualStyleBackColor = true;
            this.chk8Avail_SE.Click += new System.EventHandler(this.chk8Avail_SE_Click);
            // 
            // chk8Avail_NO
            // 
            this.chk8Avail_NO.AutoSize = true;
            this.chk8Avail_NO.Enabled = false;
            this.chk8Avail_NO.Location = new System.Drawing.Point(7, 20);
            this.chk8Avail_NO.Name = "chk8Avail_NO";
            this.chk8Avail_NO.Size = new System.Drawing.Size(62, 17);
            this.chk8Avail_NO.TabIndex = 0;
            this.chk8Avail_NO.Text = "Norway";
            this.chk8Avail_NO.UseVisualStyleBackColor = true;
            this.chk8Avail_NO.Click += new System.EventHandler(this.chk8Avail_NO_Click);
            // 
            // grp8InModules
            // 
            this.grp8InModules.Controls.Add(this.lbl8InModuleAmpereValue);
            this.grp8InModules.Controls.Add(this.btn8InModuleAmpereValue);
            this.grp8InModules.Controls.Add(this.txt8InModuleAmpereValue);
            this.grp8InModules.Controls.Add(this.lst8NominalCurrentSource);
            this.grp8InModules.Controls.Add(this.lbl8InSource);
            this.grp8InModules.Controls.Add(this.btn8RemoveIn);
            this.grp8InModules.Controls.Add(this.btn8AddIn);
            this.grp8InModules.Controls.Add(this.chk8InModules);
            this.grp8InModules.Controls.Add(this.lbl8InSelected);
            this.grp8InModules.Controls.Add(this.lst8NominalCurrentSelected);
            this.grp8InModules.Location = new System.Drawing.Point(571, 206);
            this.grp8InModules.Name = "grp8InModules";
            this.grp8InModules.Size = new System.Drawing.Size(224, 240);
            this.grp8InModules.TabIndex = 19;
            this.grp8InModules.TabStop = false;
            this.grp8InModules.Text = "In modules";
            this.grp8InModules.Leave += new System.EventHandler(this.grp8InModules_Leave);
            // 
            // lbl8InModuleAmpereValue
            // 
            this.lbl8InModuleAmpereValue.Location = new System.Drawing.Point(85, 156);
            this.lbl8InModuleAmpereValue.Name = "lbl8InModuleAmpereValue";
            this.lbl8InModuleAmpereValue.Size = new System.Drawing.Size(46, 25);
            this.lbl8InModuleAmpereValue.TabIndex = 145;
            this.lbl8InModuleAmpereValue.Text = "In [A]";
            this.lbl8InModuleAmpereValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl8InModuleAmpereValue.UseMnemonic = false;
            this.lbl8InModuleAmpereValue.Visible = false;
            // 
            // btn8InModuleAmpereValue
            // 
            this.btn8InModuleAmpereValue.Location = new System.Drawing.Point(88, 210);
            this.btn8InModuleAmpereValue.Name = "btn8InModuleAmpereValue";
            this.btn8InModuleAmpereValue.Size = new System.Drawing.Size(43, 23);
            this.btn8InModuleAmpereValue.TabIndex = 36;
            this.btn8InModuleAmpereValue.Text = "Add";
            this.btn8InModuleAmpereValue.UseVisualStyleBackColor = true;
            this.btn8InModuleAmpereValue.Visible = false;
            this.btn8InModuleAmpereValue.Click += new System.EventHandler(this.btn8InModuleAmpereValue_Click);
            // 
            // txt8InModuleAmpereValue
            // 
            this.txt8InModuleAmpereValue.BackColor = System.Drawing.Color.White;
            this.txt8InModuleAmpereValue.DoubleValue = 0;
            this.txt8InModuleAmpereValue.FloatValue = 0F;
            this.txt8InModuleAmpereValue.ForeColor = System.Drawing.Color.Black;
            this.txt8InModuleAmpereValue.IntegerValue = 0;
            this.txt8InModuleAmpereValue.Location = new System.Drawing.Point(88, 184);
            this.txt8InModuleAmpereValue.MaxDoubleValue = 0;
            this.txt8InModuleAmpereValue.MaxFloatValue = 0F;
            this.txt8InModuleAmpereValue.MaxIntValue = 0;
            this.txt8InModuleAmpereValue.MaxNumberOfDesimals = 2;
            this.txt8InModuleAmpereValue.MaxValueSet = false;
            this.txt8InModuleAmpereValue.MinDoubleValue = 0;
            this.txt8InModuleAmpereValue.MinFloatValue = 0F;
            this.txt8InModuleAmpereValue.MinIntValue = 0;
            this.txt8InModuleAmpereValue.MinValueSet = true;
            this.txt8InModuleAmpereValue.Multiplier = 1D;
            this.txt8InModuleAmpereValue.Name = "txt8InModuleAmpereValue";
            this.txt8InModuleAmpereValue.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt8InModuleAmpereValue.Size = new System.Drawing.Size(43, 20);
            this.txt8InModuleAmpereValue.StringValue = "";
            this.txt8InModuleAmpereValue.TabIndex = 144;
            this.txt8InModuleAmpereValue.Text = "0,";
            this.txt8InModuleAmpereValue.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txt8InModuleAmpereValue.Visible = false;
            this.txt8InModuleAmpereValue.FebTextChanged += new FebGui.WinForms.FebTextChangedEventHandler(this.txt8InModuleAmpereValue_FebTextChanged);
            // 
            // lst8NominalCurrentSource
            // 
            this.lst8NominalCurrentSource.FormattingEnabled = true;
            this.lst8NominalCurrentSource.Location = new System.Drawing.Point(147, 61);
            this.lst8NominalCurrentSource.Name = "lst8NominalCurrentSource";
            this.lst8NominalCurrentSource.Size = new System.Drawing.Size(69, 160);
            this.lst8NominalCurrentSource.TabIndex = 143;
            this.lst8NominalCurrentSource.SelectedIndexChanged += new System.EventHandler(this.lst8NominalCurrentSource_SelectedIndexChanged);
            this.lst8NominalCurrentSource.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lst8NominalCurrentSource_MouseDoubleClick);
            // 
            // lbl8InSource
            // 
            this.lbl8InSource.AutoSize = true;
            this.lbl8InSource.Location = new System.Drawing.Point(152, 40);
            this.lbl8InSource.Name = "lbl8InSource";
            this.lbl8InSource.Size = new System.Drawing.Size(43, 13);
            this.lbl8InSource.TabIndex = 142;
            this.lbl8InSource.Text = "In(s) [A]";
            // 
            // btn8RemoveIn
            // 
            this.btn8RemoveIn.Image = global::LorroMex.Properties.Resources.neste2;
            this.btn8RemoveIn.Location = new System.Drawing.Point(91, 97);
            this.btn8RemoveIn.Name = "btn8RemoveIn";
            this.btn8RemoveIn.Size = new System.Drawing.Size(35, 30);
            this.btn8RemoveIn.TabIndex = 140;
            this.btn8RemoveIn.UseVisualStyleBackColor = true;
            this.btn8RemoveIn.Click += new System.EventHandler(this.btn8RemoveIn_Click);
            // 
            // btn8AddIn
            // 
            this.btn8AddIn.Image = global::LorroMex.Properties.Resources.neste4;
            this.btn8AddIn.Location = new System.Drawing.Point(91, 62);
            this.btn8AddIn.Name = "btn8AddIn";
            this.btn8AddIn.Size = new System.Drawing.Size(35, 29);
            this.btn8AddIn.TabIndex = 138;
            this.btn8AddIn.UseVisualStyleBackColor = true;
            this.btn8AddIn.Click += new System.EventHandler(this.btn8AddIn_Click);
            // 
            // chk8InModules
            // 
            this.chk8InModules.AutoSize = true;
            this.chk8InModules.Enabled = false;
            this.chk8InModules.Location = new System.Drawing.Point(10, 19);
            this.chk8InModules.Name = "chk8InModules";
            this.chk8InModules.Size = new System.Drawing.Size(67, 17);
            this.chk8InModules.TabIndex = 137;
            this.chk8InModules.Text = "Included";
            this.chk8InModules.UseVisualStyleBackColor = true;
            this.chk8InModules.Click += new System.EventHandler(this.chk8InModules_Click);
            // 
            // lbl8InSelected
            // 
            this.lbl8InSelected.AutoSize = true;
            this.lbl8InSelected.Location = new System.Drawing.Point(7, 40);
            this.lbl8InSelected.Name = "lbl8InSelected";
            this.lbl8InSelected.Size = new System.Drawing.Size(43, 13);
            this.lbl8InSelected.TabIndex = 1;
            this.lbl8InSelected.Text = "In(s) [A]";
            // 
            // lst8NominalCurrentSelected
            // 
            this.lst8NominalCurrentSelected.FormattingEnabled = true;
            this.lst8NominalCurrentSelected.Location = new System.Drawing.Point(7, 60);
            this.lst8NominalCurrentSelected.Name = "lst8NominalCurrentSelected";
            this.lst8NominalCurrentSelected.Size = new System.Drawing.Size(69, 160);
            this.lst8NominalCurrentSelected.TabIndex = 0;
            this.lst8NominalCurrentSelected.SelectedIndexChanged += new System.EventHandler(this.lst8NominalCurrentSelected_SelectedIndexChanged);
            this.lst8NominalCurrentSelected.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lst8NominalCurrentSelected_MouseDoubleClick);
            // 
            // label147
            // 
            this.label147.AutoSize = true;
            this.label147.Location = new System.Drawing.Point(6, 121);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(43, 13);
            this.label147.TabIndex = 10;
            this.label147.Text = "Type Id";
            // 
            // txt8TypeId
            // 
            this.txt8TypeId.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt8TypeId.DoubleValue = 0;
            this.txt8TypeId.FloatValue = 0F;
            this.txt8TypeId.ForeColor = System.Drawing.Color.Black;
            this.txt8TypeId.IntegerValue = 0;
            this.txt8TypeId.Location = new System.Drawing.Point(155, 118);
            this.txt8TypeId.MaxDoubleValue = 0;
            this.txt8TypeId.MaxFloatValue = 0F;
            this.txt8TypeId.MaxIntValue = 0;
            this.txt8TypeId.MaxLength = 30;
            this.txt8TypeId.MaxNumberOfDesimals = 0;
            this.txt8TypeId.MaxValueSet = false;
            this.txt8TypeId.MinDoubleValue = 0;
            this.txt8TypeId.MinFloatValue = 0F;
            this.txt8TypeId.MinIntValue = 0;
            this.txt8TypeId.MinValueSet = false;
            this.txt8TypeId.Multiplier = 1D;
            this.txt8TypeId.Name = "txt8TypeId";
            this.txt8TypeId.ReadOnly = true;
            this.txt8TypeId.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt8TypeId.Size = new System.Drawing.Size(215, 20);
            this.txt8TypeId.StringValue = "";
            this.txt8TypeId.TabIndex = 1;
            this.txt8TypeId.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txt8TypeId.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt8TypeId_FebEditValidating);
            // 
            // label148
            // 
            this.label148.AutoSize = true;
            this.label148.Location = new System.Drawing.Point(6, 95);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(70, 13);
            this.label148.TabIndex = 8;
            this.label148.Text = "Manufacturer";
            // 
            // txt8Manufacturer
            // 
            this.txt8Manufacturer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt8Manufacturer.DoubleValue = 0;
            this.txt8Manufacturer.FloatValue = 0F;
            this.txt8Manufacturer.ForeColor = System.Drawing.Color.Black;
            this.txt8Manufacturer.IntegerValue = 0;
            this.txt8Manufacturer.Location = new System.Drawing.Point(155, 92);
            this.txt8Manufacturer.MaxDoubleValue = 0;
            this.txt8Manufacturer.MaxFloatValue = 0F;
            this.txt8Manufacturer.MaxIntValue = 0;
            this.txt8Manufacturer.MaxLength = 10;
            this.txt8Manufacturer.MaxNumberOfDesimals = 0;
            this.txt8Manufacturer.MaxValueSet = false;
            this.txt8Manufacturer.MinDoubleValue = 0;
            this.txt8Manufacturer.MinFloatValue = 0F;
            this.txt8Manufacturer.MinIntValue = 0;
            this.txt8Manufacturer.MinValueSet = false;
            this.txt8Manufacturer.Multiplier = 1D;
            this.txt8Manufacturer.Name = "txt8Manufacturer";
            this.txt8Manufacturer.ReadOnly = true;
            this.txt8Manufacturer.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt8Manufacturer.Size = new System.Drawing.Size(215, 20);
            this.txt8Manufacturer.StringValue = "";
            this.txt8Manufacturer.TabIndex = 0;
            this.txt8Manufacturer.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txt8Manufacturer.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt8Manufacturer_FebEditValidating);
            // 
            // tabPage9
            // 
            this.tabPage9.BackColor = System.Drawing.SystemColors.Window;
            this.tabPage9.Controls.Add(this.lblHead_pg9);
            this.tabPage9.Controls.Add(this.groupBox9InModules);
            this.tabPage9.Controls.Add(this.groupBox23);
            this.tabPage9.Location = new System.Drawing.Point(4, 4);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(825, 664);
            this.tabPage9.TabIndex = 8;
            this.tabPage9.Text = "Pg9";
            // 
            // lblHead_pg9
            // 
            this.lblHead_pg9.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHead_pg9.Location = new System.Drawing.Point(3, 21);
            this.lblHead_pg9.Name = "lblHead_pg9";
            this.lblHead_pg9.Size = new System.Drawing.Size(756, 24);
            this.lblHead_pg9.TabIndex = 136;
            this.lblHead_pg9.Text = "Data";
            // 
            // groupBox9InModules
            // 
            this.groupBox9InModules.Controls.Add(this.dataGridViewTripModules);
            this.groupBox9InModules.Controls.Add(this.label169);
            this.groupBox9InModules.Controls.Add(this.txt9ModuleEANnr_1p);
            this.groupBox9InModules.Controls.Add(this.txt9ModuleEANnr_2p);
            this.groupBox9InModules.Controls.Add(this.label170);
            this.groupBox9InModules.Controls.Add(this.label171);
            this.groupBox9InModules.Controls.Add(this.label172);
            this.groupBox9InModules.Controls.Add(this.txt9ModuleEANnr_3p);
            this.groupBox9InModules.Controls.Add(this.label173);
            this.groupBox9InModules.Controls.Add(this.txt9ModuleArtnr_3pN);
            this.groupBox9InModules.Controls.Add(this.label174);
            this.groupBox9InModules.Controls.Add(this.txt9ModuleEANnr_4p);
            this.groupBox9InModules.Controls.Add(this.label175);
            this.groupBox9InModules.Controls.Add(this.txt9ModuleArtnr_1pN);
            this.groupBox9InModules.Controls.Add(this.label176);
            this.groupBox9InModules.Controls.Add(this.txt9ModuleEANnr_1pN);
            this.groupBox9InModules.Controls.Add(this.txt9ModuleArtnr_4p);
            this.groupBox9InModules.Controls.Add(this.txt9ModuleArtnr_1p);
            this.groupBox9InModules.Controls.Add(this.txt9ModuleEANnr_3pN);
            this.groupBox9InModules.Controls.Add(this.txt9ModuleArtnr_2p);
            this.groupBox9InModules.Controls.Add(this.txt9ModuleArtnr_3p);
            this.groupBox9InModules.Location = new System.Drawing.Point(373, 101);
            this.groupBox9InModules.Name = "groupBox9InModules";
            this.groupBox9InModules.Size = new System.Drawing.Size(313, 345);
            this.groupBox9InModules.TabIndex = 1;
            this.groupBox9InModules.TabStop = false;
            this.groupBox9InModules.Text = "In modules";
            // 
            // dataGridViewTripModules
            // 
            this.dataGridViewTripModules.AllowUserToAddRows = false;
            this.dataGridViewTripModules.AllowUserToDeleteRows = false;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTripModules.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewTripModules.AutoGenerateColumns = false;
            this.dataGridViewTripModules.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTripModules.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewTripModules.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewTripModules.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.moduleInDataGridViewTextBoxColumn,
            this.trippingUnitIDDataGridViewTextBoxColumn1,
            this.artNo1pDataGridViewTextBoxColumn1,
            this.artNo2pDataGridViewTextBoxColumn1,
            this.artNo3pDataGridViewTextBoxColumn1,
            this.artNo4pDataGridViewTextBoxColumn1,
            this.artNo1pNDataGridViewTextBoxColumn1,
            this.artNo3pNDataGridViewTextBoxColumn1,
            this.eanNo1pDataGridViewTextBoxColumn1,
            this.eanNo2pDataGridViewTextBoxColumn1,
            this.eanNo3pDataGridViewTextBoxColumn1,
            this.eanNo4pDataGridViewTextBoxColumn1,
            this.eanNo1pNDataGridViewTextBoxColumn1,
            this.eanNo3pNDataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn41});
            this.dataGridViewTripModules.DataSource = this.trippingUnitInModuleBindingSource;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTripModules.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewTripModules.Location = new System.Drawing.Point(9, 20);
            this.dataGridViewTripModules.Name = "dataGridViewTripModules";
            this.dataGridViewTripModules.ReadOnly = true;
            this.dataGridViewTripModules.RowHeadersVisible = false;
            this.dataGridViewTripModules.RowHeadersWidth = 62;
            this.dataGridViewTripModules.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewTripModules.Size = new System.Drawing.Size(195, 127);
            this.dataGridViewTripModules.TabIndex = 0;
            this.dataGridViewTripModules.SelectionChanged += new System.EventHandler(this.dataGridViewTripModules_SelectionChanged);
            // 
            // moduleInDataGridViewTextBoxColumn
            // 
            this.moduleInDataGridViewTextBoxColumn.DataPropertyName = "ModuleIn";
            this.moduleInDataGridViewTextBoxColumn.FillWeight = 150F;
            this.moduleInDataGridViewTextBoxColumn.HeaderText = "Nominal current [A]";
            this.moduleInDataGridViewTextBoxColumn.MinimumWidth = 8;
            this.moduleInDataGridViewTextBoxColumn.Name = "moduleInDataGridViewTextBoxColumn";
            this.moduleInDataGridViewTextBoxColumn.ReadOnly = true;
            this.moduleInDataGridViewTextBoxColumn.Width = 150;
            // 
            // trippingUnitIDDataGridViewTextBoxColumn1
            // 
            this.trippingUnitIDDataGridViewTextBoxColumn1.DataPropertyName = "TrippingUnitID";
            this.trippingUnitIDDataGridViewTextBoxColumn1.HeaderText = "TrippingUnitID";
            this.trippingUnitIDDataGridViewTextBoxColumn1.MinimumWidth = 8;
            this.trippingUnitIDDataGridViewTextBoxColumn1.Name = "trippingUnitIDDataGridViewTextBoxColumn1";
            this.trippingUnitIDDataGridViewTextBoxColumn1.ReadOnly = true;
            this.trippingUnitIDDataGridViewTextBoxColumn1.Visible = false;
            this.trippingUnitIDDataGridViewTextBoxColumn1.Width = 150;
            // 
            // artNo1pDataGridViewTextBoxColumn1
            // 
            this.artNo1pDataGridViewTextBoxColumn1.DataPropertyName = "ArtNo1p";
            this.artNo1pDataGridViewTextBoxColumn1.HeaderText = "ArtNo1p";
            this.artNo1pDataGridViewTextBoxColumn1.MinimumWidth = 8;
            this.artNo1pDataGridViewTextBoxColumn1.Name = "artNo1pDataGridViewTextBoxColumn1";
            this.artNo1pDataGridViewTextBoxColumn1.ReadOnly = true;
            this.artNo1pDataGridViewTextBoxColumn1.Visible = false;
            this.artNo1pDataGridViewTextBoxColumn1.Width = 150;
            // 
            // artNo2pDataGridViewTextBoxColumn1
            // 
            this.artNo2pDataGridViewTextBoxColumn1.DataPropertyName = "ArtNo2p";
            this.artNo2pDataGridViewTextBoxColumn1.HeaderText = "ArtNo2p";
            this.artNo2pDataGridViewTextBoxColumn1.MinimumWidth = 8;
            this.artNo2pDataGridViewTextBoxColumn1.Name = "artNo2pDataGridViewTextBoxColumn1";
            this.artNo2pDataGridViewTextBoxColumn1.ReadOnly = true;
            this.artNo2pDataGridViewTextBoxColumn1.Visible = false;
            this.artNo2pDataGridViewTextBoxColumn1.Width = 150;
            // 
            // artNo3pDataGridViewTextBoxColumn1
            // 
            this.artNo3pDataGridViewTextBoxColumn1.DataPropertyName = "ArtNo3p";
            this.artNo3pDataGridViewTextBoxColumn1.HeaderText = "ArtNo3p";
            this.artNo3pDataGridViewTextBoxColumn1.MinimumWidth = 8;
            this.artNo3pDataGridViewTextBoxColumn1.Name = "artNo3pDataGridViewTextBoxColumn1";
            this.artNo3pDataGridViewTextBoxColumn1.ReadOnly = true;
            this.artNo3pDataGridViewTextBoxColumn1.Visible = false;
            this.artNo3pDataGridViewTextBoxColumn1.Width = 150;
            // 
            // artNo4pDataGridViewTextBoxColumn1
            // 
            this.artNo4pDataGridViewTextBoxColumn1.DataPropertyName = "ArtNo4p";
            this.artNo4pDataGridViewTextBoxColumn1.HeaderText = "ArtNo4p";
            this.artNo4pDataGridViewTextBoxColumn1.MinimumWidth = 8;
            this.artNo4pDataGridViewTextBoxColumn1.Name = "artNo4pDataGridViewTextBoxColumn1";
            this.artNo4pDataGridViewTextBoxColumn1.ReadOnly = true;
            this.artNo4pDataGridViewTextBoxColumn1.Visible = false;
            this.artNo4pDataGridViewTextBoxColumn1.Width = 150;
            // 
            // artNo1pNDataGridViewTextBoxColumn1
            // 
            this.artNo1pNDataGridViewTextBoxColumn1.DataPropertyName = "ArtNo1pN";
            this.artNo1pNDataGridViewTextBoxColumn1.HeaderText = "ArtNo1pN";
            this.artNo1pNDataGridViewTextBoxColumn1.MinimumWidth = 8;
            this.artNo1pNDataGridViewTextBoxColumn1.Name = "artNo1pNDataGridViewTextBoxColumn1";
            this.artNo1pNDataGridViewTextBoxColumn1.ReadOnly = true;
            this.artNo1pNDataGridViewTextBoxColumn1.Visible = false;
            this.artNo1pNDataGridViewTextBoxColumn1.Width = 150;
            // 
            // artNo3pNDataGridViewTextBoxColumn1
            // 
            this.artNo3pNDataGridViewTextBoxColumn1.DataPropertyName = "ArtNo3pN";
            this.artNo3pNDataGridViewTextBoxColumn1.HeaderText = "ArtNo3pN";
            this.artNo3pNDataGridViewTextBoxColumn1.MinimumWidth = 8;
            this.artNo3pNDataGridViewTextBoxColumn1.Name = "artNo3pNDataGridViewTextBoxColumn1";
            this.artNo3pNDataGridViewTextBoxColumn1.ReadOnly = true;
            this.artNo3pNDataGridViewTextBoxColumn1.Visible = false;
            this.artNo3pNDataGridViewTextBoxColumn1.Width = 150;
            // 
            // eanNo1pDataGridViewTextBoxColumn1
            // 
            this.eanNo1pDataGridViewTextBoxColumn1.DataPropertyName = "EanNo1p";
            this.eanNo1pDataGridViewTextBoxColumn1.HeaderText = "EanNo1p";
            this.eanNo1pDataGridViewTextBoxColumn1.MinimumWidth = 8;
            this.eanNo1pDataGridViewTextBoxColumn1.Name = "eanNo1pDataGridViewTextBoxColumn1";
            this.eanNo1pDataGridViewTextBoxColumn1.ReadOnly = true;
            this.eanNo1pDataGridViewTextBoxColumn1.Visible = false;
            this.eanNo1pDataGridViewTextBoxColumn1.Width = 150;
            // 
            // eanNo2pDataGridViewTextBoxColumn1
            // 
            this.eanNo2pDataGridViewTextBoxColumn1.DataPropertyName = "EanNo2p";
            this.eanNo2pDataGridViewTextBoxColumn1.HeaderText = "EanNo2p";
            this.eanNo2pDataGridViewTextBoxColumn1.MinimumWidth = 8;
            this.eanNo2pDataGridViewTextBoxColumn1.Name = "eanNo2pDataGridViewTextBoxColumn1";
            this.eanNo2pDataGridViewTextBoxColumn1.ReadOnly = true;
            this.eanNo2pDataGridViewTextBoxColumn1.Visible = false;
            this.eanNo2pDataGridViewTextBoxColumn1.Width = 150;
            // 
            // eanNo3pDataGridViewTextBoxColumn1
            // 
            this.eanNo3pDataGridViewTextBoxColumn1.DataPropertyName = "EanNo3p";
            this.eanNo3pDataGridViewTextBoxColumn1.HeaderText = "EanNo3p";
            this.eanNo3pDataGridViewTextBoxColumn1.MinimumWidth = 8;
            this.eanNo3pDataGridViewTextBoxColumn1.Name = "eanNo3pDataGridViewTextBoxColumn1";
            this.eanNo3pDataGridViewTextBoxColumn1.ReadOnly = true;
            this.eanNo3pDataGridViewTextBoxColumn1.Visible = false;
            this.eanNo3pDataGridViewTextBoxColumn1.Width = 150;
            // 
            // eanNo4pDataGridViewTextBoxColumn1
            // 
            this.eanNo4pDataGridViewTextBoxColumn1.DataPropertyName = "EanNo4p";
            this.eanNo4pDataGridViewTextBoxColumn1.HeaderText = "EanNo4p";
            this.eanNo4pDataGridViewTextBoxColumn1.MinimumWidth = 8;
            this.eanNo4pDataGridViewTextBoxColumn1.Name = "eanNo4pDataGridViewTextBoxColumn1";
            this.eanNo4pDataGridViewTextBoxColumn1.ReadOnly = true;
            this.eanNo4pDataGridViewTextBoxColumn1.Visible = false;
            this.eanNo4pDataGridViewTextBoxColumn1.Width = 150;
            // 
            // eanNo1pNDataGridViewTextBoxColumn1
            // 
            this.eanNo1pNDataGridViewTextBoxColumn1.DataPropertyName = "EanNo1pN";
            this.eanNo1pNDataGridViewTextBoxColumn1.HeaderText = "EanNo1pN";
            this.eanNo1pNDataGridViewTextBoxColumn1.MinimumWidth = 8;
            this.eanNo1pNDataGridViewTextBoxColumn1.Name = "eanNo1pNDataGridViewTextBoxColumn1";
            this.eanNo1pNDataGridViewTextBoxColumn1.ReadOnly = true;
            this.eanNo1pNDataGridViewTextBoxColumn1.Visible = false;
            this.eanNo1pNDataGridViewTextBoxColumn1.Width = 150;
            // 
            // eanNo3pNDataGridViewTextBoxColumn1
            // 
            this.eanNo3pNDataGridViewTextBoxColumn1.DataPropertyName = "EanNo3pN";
            this.eanNo3pNDataGridViewTextBoxColumn1.HeaderText = "EanNo3pN";
            this.eanNo3pNDataGridViewTextBoxColumn1.MinimumWidth = 8;
            this.eanNo3pNDataGridViewTextBoxColumn1.Name = "eanNo3pNDataGridViewTextBoxColumn1";
            this.eanNo3pNDataGridViewTextBoxColumn1.ReadOnly = true;
            this.eanNo3pNDataGridViewTextBoxColumn1.Visible = false;
            this.eanNo3pNDataGridViewTextBoxColumn1.Width = 150;
            // 
            // dataGridViewTextBoxColumn41
            // 
            this.dataGridViewTextBoxColumn41.DataPropertyName = "ID";
            this.dataGridViewTextBoxColumn41.HeaderText = "ID";
            this.dataGridViewTextBoxColumn41.MinimumWidth = 8;
            this.dataGridViewTextBoxColumn41.Name = "dataGridViewTextBoxColumn41";
            this.dataGridViewTextBoxColumn41.ReadOnly = true;
            this.dataGridViewTextBoxColumn41.Visible = false;
            this.dataGridViewTextBoxColumn41.Width = 150;
            // 
            // trippingUnitInModuleBindingSource
            // 
            this.trippingUnitInModuleBindingSource.DataSource = typeof(FebUtil.Entities.TrippingUnitInModule);
            // 
            // label169
            // 
            this.label169.AutoSize = true;
            this.label169.Location = new System.Drawing.Point(6, 159);
            this.label169.Name = "label169";
            this.label169.Size = new System.Drawing.Size(74, 13);
            this.label169.TabIndex = 98;
            this.label169.Text = "Article number";
            // 
            // txt9ModuleEANnr_1p
            // 
            this.txt9ModuleEANnr_1p.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt9ModuleEANnr_1p.DoubleValue = 0;
            this.txt9ModuleEANnr_1p.FloatValue = 0F;
            this.txt9ModuleEANnr_1p.ForeColor = System.Drawing.Color.Black;
            this.txt9ModuleEANnr_1p.IntegerValue = 0;
            this.txt9ModuleEANnr_1p.Location = new System.Drawing.Point(186, 180);
            this.txt9ModuleEANnr_1p.MaxDoubleValue = 0;
            this.txt9ModuleEANnr_1p.MaxFloatValue = 0F;
            this.txt9ModuleEANnr_1p.MaxIntValue = 0;
            this.txt9ModuleEANnr_1p.MaxNumberOfDesimals = 0;
            this.txt9ModuleEANnr_1p.MaxValueSet = false;
            this.txt9ModuleEANnr_1p.MinDoubleValue = 0;
            this.txt9ModuleEANnr_1p.MinFloatValue = 0F;
            this.txt9ModuleEANnr_1p.MinIntValue = 0;
            this.txt9ModuleEANnr_1p.MinValueSet = false;
            this.txt9ModuleEANnr_1p.Multiplier = 1D;
            this.txt9ModuleEANnr_1p.Name = "txt9ModuleEANnr_1p";
            this.txt9ModuleEANnr_1p.ReadOnly = true;
            this.txt9ModuleEANnr_1p.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt9ModuleEANnr_1p.Size = new System.Drawing.Size(108, 20);
            this.txt9ModuleEANnr_1p.StringValue = "";
            this.txt9ModuleEANnr_1p.TabIndex = 7;
            this.txt9ModuleEANnr_1p.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // txt9ModuleEANnr_2p
            // 
            this.txt9ModuleEANnr_2p.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt9ModuleEANnr_2p.DoubleValue = 0;
            this.txt9ModuleEANnr_2p.FloatValue = 0F;
            this.txt9ModuleEANnr_2p.ForeColor = System.Drawing.Color.Black;
            this.txt9ModuleEANnr_2p.IntegerValue = 0;
            this.txt9ModuleEANnr_2p.Location = new System.Drawing.Point(186, 206);
            this.txt9ModuleEANnr_2p.MaxDoubleValue = 0;
            this.txt9ModuleEANnr_2p.MaxFloatValue = 0F;
            this.txt9ModuleEANnr_2p.MaxIntValue = 0;
            this.txt9ModuleEANnr_2p.MaxNumberOfDesimals = 0;
            this.txt9ModuleEANnr_2p.MaxValueSet = false;
            this.txt9ModuleEANnr_2p.MinDoubleValue = 0;
            this.txt9ModuleEANnr_2p.MinFloatValue = 0F;
            this.txt9ModuleEANnr_2p.MinIntValue = 0;
            this.txt9ModuleEANnr_2p.MinValueSet = false;
            this.txt9ModuleEANnr_2p.Multiplier = 1D;
            this.txt9ModuleEANnr_2p.Name = "txt9ModuleEANnr_2p";
            this.txt9ModuleEANnr_2p.ReadOnly = true;
            this.txt9ModuleEANnr_2p.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt9ModuleEANnr_2p.Size = new System.Drawing.Size(108, 20);
            this.txt9ModuleEANnr_2p.StringValue = "";
            this.txt9ModuleEANnr_2p.TabIndex = 8;
            this.txt9ModuleEANnr_2p.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label170
            // 
            this.label170.AutoSize = true;
            this.label170.Location = new System.Drawing.Point(139, 313);
            this.label170.Name = "label170";
            this.label170.Size = new System.Drawing.Size(33, 13);
            this.label170.TabIndex = 116;
            this.label170.Text = "3p+N";
            // 
            // label171
            // 
            this.label171.AutoSize = true;
            this.label171.Location = new System.Drawing.Point(183, 159);
            this.label171.Name = "label171";
            this.label171.Size = new System.Drawing.Size(67, 13);
            this.label171.TabIndex = 100;
            this.label171.Text = "EAN number";
            // 
            // label172
            // 
            this.label172.AutoSize = true;
            this.label172.Location = new System.Drawing.Point(139, 287);
            this.label172.Name = "label172";
            this.label172.Size = new System.Drawing.Size(33, 13);
            this.label172.TabIndex = 115;
            this.label172.Text = "1p+N";
            // 
            // txt9ModuleEANnr_3p
            // 
            this.txt9ModuleEANnr_3p.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt9ModuleEANnr_3p.DoubleValue = 0;
            this.txt9ModuleEANnr_3p.FloatValue = 0F;
            this.txt9ModuleEANnr_3p.ForeColor = System.Drawing.Color.Black;
            this.txt9ModuleEANnr_3p.IntegerValue = 0;
            this.txt9ModuleEANnr_3p.Location = new System.Drawing.Point(186, 232);
            this.txt9ModuleEANnr_3p.MaxDoubleValue = 0;
            this.txt9ModuleEANnr_3p.MaxFloatValue = 0F;
            this.txt9ModuleEANnr_3p.MaxIntValue = 0;
            this.txt9ModuleEANnr_3p.MaxNumberOfDesimals = 0;
            this.txt9ModuleEANnr_3p.MaxValueSet = false;
            this.txt9ModuleEANnr_3p.MinDoubleValue = 0;
            this.txt9ModuleEANnr_3p.MinFloatValue = 0F;
            this.txt9ModuleEANnr_3p.MinIntValue = 0;
            this.txt9ModuleEANnr_3p.MinValueSet = false;
            this.txt9ModuleEANnr_3p.Multiplier = 1D;
            this.txt9ModuleEANnr_3p.Name = "txt9ModuleEANnr_3p";
            this.txt9ModuleEANnr_3p.ReadOnly = true;
            this.txt9ModuleEANnr_3p.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt9ModuleEANnr_3p.Size = new System.Drawing.Size(108, 20);
            this.txt9ModuleEANnr_3p.StringValue = "";
            this.txt9ModuleEANnr_3p.TabIndex = 9;
            this.txt9ModuleEANnr_3p.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label173
            // 
            this.label173.AutoSize = true;
            this.label173.Location = new System.Drawing.Point(144, 261);
            this.label173.Name = "label173";
            this.label173.Size = new System.Drawing.Size(19, 13);
            this.label173.TabIndex = 114;
            this.label173.Text = "4p";
            // 
            // txt9ModuleArtnr_3pN
            // 
            this.txt9ModuleArtnr_3pN.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt9ModuleArtnr_3pN.DoubleValue = 0;
            this.txt9ModuleArtnr_3pN.FloatValue = 0F;
            this.txt9ModuleArtnr_3pN.ForeColor = System.Drawing.Color.Black;
            this.txt9ModuleArtnr_3pN.IntegerValue = 0;
            this.txt9ModuleArtnr_3pN.Location = new System.Drawing.Point(9, 310);
            this.txt9ModuleArtnr_3pN.MaxDoubleValue = 0;
            this.txt9ModuleArtnr_3pN.MaxFloatValue = 0F;
            this.txt9ModuleArtnr_3pN.MaxIntValue = 0;
            this.txt9ModuleArtnr_3pN.MaxNumberOfDesimals = 0;
            this.txt9ModuleArtnr_3pN.MaxValueSet = false;
            this.txt9ModuleArtnr_3pN.MinDoubleValue = 0;
            this.txt9ModuleArtnr_3pN.MinFloatValue = 0F;
            this.txt9ModuleArtnr_3pN.MinIntValue = 0;
            this.txt9ModuleArtnr_3pN.MinValueSet = false;
            this.txt9ModuleArtnr_3pN.Multiplier = 1D;
            this.txt9ModuleArtnr_3pN.Name = "txt9ModuleArtnr_3pN";
            this.txt9ModuleArtnr_3pN.ReadOnly = true;
            this.txt9ModuleArtnr_3pN.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt9ModuleArtnr_3pN.Size = new System.Drawing.Size(108, 20);
            this.txt9ModuleArtnr_3pN.StringValue = "";
            this.txt9ModuleArtnr_3pN.TabIndex = 6;
            this.txt9ModuleArtnr_3pN.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label174
            // 
            this.label174.AutoSize = true;
            this.label174.Location = new System.Drawing.Point(144, 235);
            this.label174.Name = "label174";
            this.label174.Size = new System.Drawing.Size(19, 13);
            this.label174.TabIndex = 113;
            this.label174.Text = "3p";
            // 
            // txt9ModuleEANnr_4p
            // 
            this.txt9ModuleEANnr_4p.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt9ModuleEANnr_4p.DoubleValue = 0;
            this.txt9ModuleEANnr_4p.FloatValue = 0F;
            this.txt9ModuleEANnr_4p.ForeColor = System.Drawing.Color.Black;
            this.txt9ModuleEANnr_4p.IntegerValue = 0;
            this.txt9ModuleEANnr_4p.Location = new System.Drawing.Point(186, 258);
            this.txt9ModuleEANnr_4p.MaxDoubleValue = 0;
            this.txt9ModuleEANnr_4p.MaxFloatValue = 0F;
            this.txt9ModuleEANnr_4p.MaxIntValue = 0;
            this.txt9ModuleEANnr_4p.MaxNumberOfDesimals = 0;
            this.txt9ModuleEANnr_4p.MaxValueSet = false;
            this.txt9ModuleEANnr_4p.MinDoubleValue = 0;
            this.txt9ModuleEANnr_4p.MinFloatValue = 0F;
            this.txt9ModuleEANnr_4p.MinIntValue = 0;
            this.txt9ModuleEANnr_4p.MinValueSet = false;
            this.txt9ModuleEANnr_4p.Multiplier = 1D;
            this.txt9ModuleEANnr_4p.Name = "txt9ModuleEANnr_4p";
            this.txt9ModuleEANnr_4p.ReadOnly = true;
            this.txt9ModuleEANnr_4p.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt9ModuleEANnr_4p.Size = new System.Drawing.Size(108, 20);
            this.txt9ModuleEANnr_4p.StringValue = "";
            this.txt9ModuleEANnr_4p.TabIndex = 10;
            this.txt9ModuleEANnr_4p.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label175
            // 
            this.label175.AutoSize = true;
            this.label175.Location = new System.Drawing.Point(144, 209);
            this.label175.Name = "label175";
            this.label175.Size = new System.Drawing.Size(19, 13);
            this.label175.TabIndex = 112;
            this.label175.Text = "2p";
            // 
            // txt9ModuleArtnr_1pN
            // 
            this.txt9ModuleArtnr_1pN.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt9ModuleArtnr_1pN.DoubleValue = 0;
            this.txt9ModuleArtnr_1pN.FloatValue = 0F;
            this.txt9ModuleArtnr_1pN.ForeColor = System.Drawing.Color.Black;
            this.txt9ModuleArtnr_1pN.IntegerValue = 0;
            this.txt9ModuleArtnr_1pN.Location = new System.Drawing.Point(9, 284);
            this.txt9ModuleArtnr_1pN.MaxDoubleValue = 0;
            this.txt9ModuleArtnr_1pN.MaxFloatValue = 0F;
            this.txt9ModuleArtnr_1pN.MaxIntValue = 0;
            this.txt9ModuleArtnr_1pN.MaxNumberOfDesimals = 0;
            this.txt9ModuleArtnr_1pN.MaxValueSet = false;
            this.txt9ModuleArtnr_1pN.MinDoubleValue = 0;
            this.txt9ModuleArtnr_1pN.MinFloatValue = 0F;
            this.txt9ModuleArtnr_1pN.MinIntValue = 0;
            this.txt9ModuleArtnr_1pN.MinValueSet = false;
            this.txt9ModuleArtnr_1pN.Multiplier = 1D;
            this.txt9ModuleArtnr_1pN.Name = "txt9ModuleArtnr_1pN";
            this.txt9ModuleArtnr_1pN.ReadOnly = true;
            this.txt9ModuleArtnr_1pN.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt9ModuleArtnr_1pN.Size = new System.Drawing.Size(108, 20);
            this.txt9ModuleArtnr_1pN.StringValue = "";
            this.txt9ModuleArtnr_1pN.TabIndex = 5;
            this.txt9ModuleArtnr_1pN.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label176
            // 
            this.label176.AutoSize = true;
            this.label176.Location = new System.Drawing.Point(144, 183);
            this.label176.Name = "label176";
            this.label176.Size = new System.Drawing.Size(19, 13);
            this.label176.TabIndex = 111;
            this.label176.Text = "1p";
            // 
            // txt9ModuleEANnr_1pN
            // 
            this.txt9ModuleEANnr_1pN.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt9ModuleEANnr_1pN.DoubleValue = 0;
            this.txt9ModuleEANnr_1pN.FloatValue = 0F;
            this.txt9ModuleEANnr_1pN.ForeColor = System.Drawing.Color.Black;
            this.txt9ModuleEANnr_1pN.IntegerValue = 0;
            this.txt9ModuleEANnr_1pN.Location = new System.Drawing.Point(186, 284);
            this.txt9ModuleEANnr_1pN.MaxDoubleValue = 0;
            this.txt9ModuleEANnr_1pN.MaxFloatValue = 0F;
            this.txt9ModuleEANnr_1pN.MaxIntValue = 0;
            this.txt9ModuleEANnr_1pN.MaxNumberOfDesimals = 0;
            this.txt9ModuleEANnr_1pN.MaxValueSet = false;
            this.txt9ModuleEANnr_1pN.MinDoubleValue = 0;
            this.txt9ModuleEANnr_1pN.MinFloatValue = 0F;
            this.txt9ModuleEANnr_1pN.MinIntValue = 0;
            this.txt9ModuleEANnr_1pN.MinValueSet = false;
            this.txt9ModuleEANnr_1pN.Multiplier = 1D;
            this.txt9ModuleEANnr_1pN.Name = "txt9ModuleEANnr_1pN";
            this.txt9ModuleEANnr_1pN.ReadOnly = true;
            this.txt9ModuleEANnr_1pN.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt9ModuleEANnr_1pN.Size = new System.Drawing.Size(108, 20);
            this.txt9ModuleEANnr_1pN.StringValue = "";
            this.txt9ModuleEANnr_1pN.TabIndex = 11;
            this.txt9ModuleEANnr_1pN.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // txt9ModuleArtnr_4p
            // 
            this.txt9ModuleArtnr_4p.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt9ModuleArtnr_4p.DoubleValue = 0;
            this.txt9ModuleArtnr_4p.FloatValue = 0F;
            this.txt9ModuleArtnr_4p.ForeColor = System.Drawing.Color.Black;
            this.txt9ModuleArtnr_4p.IntegerValue = 0;
            this.txt9ModuleArtnr_4p.Location = new System.Drawing.Point(9, 258);
            this.txt9ModuleArtnr_4p.MaxDoubleValue = 0;
            this.txt9ModuleArtnr_4p.MaxFloatValue = 0F;
            this.txt9ModuleArtnr_4p.MaxIntValue = 0;
            this.txt9ModuleArtnr_4p.MaxNumberOfDesimals = 0;
            this.txt9ModuleArtnr_4p.MaxValueSet = false;
            this.txt9ModuleArtnr_4p.MinDoubleValue = 0;
            this.txt9ModuleArtnr_4p.MinFloatValue = 0F;
            this.txt9ModuleArtnr_4p.MinIntValue = 0;
            this.txt9ModuleArtnr_4p.MinValueSet = false;
            this.txt9ModuleArtnr_4p.Multiplier = 1D;
            this.txt9ModuleArtnr_4p.Name = "txt9ModuleArtnr_4p";
            this.txt9ModuleArtnr_4p.ReadOnly = true;
            this.txt9ModuleArtnr_4p.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt9ModuleArtnr_4p.Size = new System.Drawing.Size(108, 20);
            this.txt9ModuleArtnr_4p.StringValue = "";
            this.txt9ModuleArtnr_4p.TabIndex = 4;
            this.txt9ModuleArtnr_4p.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // txt9ModuleArtnr_1p
            // 
            this.txt9ModuleArtnr_1p.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt9ModuleArtnr_1p.DoubleValue = 0;
            this.txt9ModuleArtnr_1p.FloatValue = 0F;
            this.txt9ModuleArtnr_1p.ForeColor = System.Drawing.Color.Black;
            this.txt9ModuleArtnr_1p.IntegerValue = 0;
            this.txt9ModuleArtnr_1p.Location = new System.Drawing.Point(9, 180);
            this.txt9ModuleArtnr_1p.MaxDoubleValue = 0;
            this.txt9ModuleArtnr_1p.MaxFloatValue = 0F;
            this.txt9ModuleArtnr_1p.MaxIntValue = 0;
            this.txt9ModuleArtnr_1p.MaxNumberOfDesimals = 0;
            this.txt9ModuleArtnr_1p.MaxValueSet = false;
            this.txt9ModuleArtnr_1p.MinDoubleValue = 0;
            this.txt9ModuleArtnr_1p.MinFloatValue = 0F;
            this.txt9ModuleArtnr_1p.MinIntValue = 0;
            this.txt9ModuleArtnr_1p.MinValueSet = false;
            this.txt9ModuleArtnr_1p.Multiplier = 1D;
            this.txt9ModuleArtnr_1p.Name = "txt9ModuleArtnr_1p";
            this.txt9ModuleArtnr_1p.ReadOnly = true;
            this.txt9ModuleArtnr_1p.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt9ModuleArtnr_1p.Size = new System.Drawing.Size(108, 20);
            this.txt9ModuleArtnr_1p.StringValue = "";
            this.txt9ModuleArtnr_1p.TabIndex = 1;
            this.txt9ModuleArtnr_1p.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // txt9ModuleEANnr_3pN
            // 
            this.txt9ModuleEANnr_3pN.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt9ModuleEANnr_3pN.DoubleValue = 0;
            this.txt9ModuleEANnr_3pN.FloatValue = 0F;
            this.txt9ModuleEANnr_3pN.ForeColor = System.Drawing.Color.Black;
            this.txt9ModuleEANnr_3pN.IntegerValue = 0;
            this.txt9ModuleEANnr_3pN.Location = new System.Drawing.Point(186, 310);
            this.txt9ModuleEANnr_3pN.MaxDoubleValue = 0;
            this.txt9ModuleEANnr_3pN.MaxFloatValue = 0F;
            this.txt9ModuleEANnr_3pN.MaxIntValue = 0;
            this.txt9ModuleEANnr_3pN.MaxNumberOfDesimals = 0;
            this.txt9ModuleEANnr_3pN.MaxValueSet = false;
            this.txt9ModuleEANnr_3pN.MinDoubleValue = 0;
            this.txt9ModuleEANnr_3pN.MinFloatValue = 0F;
            this.txt9ModuleEANnr_3pN.MinIntValue = 0;
            this.txt9ModuleEANnr_3pN.MinValueSet = false;
            this.txt9ModuleEANnr_3pN.Multiplier = 1D;
            this.txt9ModuleEANnr_3pN.Name = "txt9ModuleEANnr_3pN";
            this.txt9ModuleEANnr_3pN.ReadOnly = true;
            this.txt9ModuleEANnr_3pN.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt9ModuleEANnr_3pN.Size = new System.Drawing.Size(108, 20);
            this.txt9ModuleEANnr_3pN.StringValue = "";
            this.txt9ModuleEANnr_3pN.TabIndex = 12;
            this.txt9ModuleEANnr_3pN.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // txt9ModuleArtnr_2p
            // 
            this.txt9ModuleArtnr_2p.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt9ModuleArtnr_2p.DoubleValue = 0;
            this.txt9ModuleArtnr_2p.FloatValue = 0F;
            this.txt9ModuleArtnr_2p.ForeColor = System.Drawing.Color.Black;
            this.txt9ModuleArtnr_2p.IntegerValue = 0;
            this.txt9ModuleArtnr_2p.Location = new System.Drawing.Point(9, 206);
            this.txt9ModuleArtnr_2p.MaxDoubleValue = 0;
            this.txt9ModuleArtnr_2p.MaxFloatValue = 0F;
            this.txt9ModuleArtnr_2p.MaxIntValue = 0;
            this.txt9ModuleArtnr_2p.MaxNumberOfDesimals = 0;
            this.txt9ModuleArtnr_2p.MaxValueSet = false;
            this.txt9ModuleArtnr_2p.MinDoubleValue = 0;
            this.txt9ModuleArtnr_2p.MinFloatValue = 0F;
            this.txt9ModuleArtnr_2p.MinIntValue = 0;
            this.txt9ModuleArtnr_2p.MinValueSet = false;
            this.txt9ModuleArtnr_2p.Multiplier = 1D;
            this.txt9ModuleArtnr_2p.Name = "txt9ModuleArtnr_2p";
            this.txt9ModuleArtnr_2p.ReadOnly = true;
            this.txt9ModuleArtnr_2p.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt9ModuleArtnr_2p.Size = new System.Drawing.Size(108, 20);
            this.txt9ModuleArtnr_2p.StringValue = "";
            this.txt9ModuleArtnr_2p.TabIndex = 2;
            this.txt9ModuleArtnr_2p.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // txt9ModuleArtnr_3p
            // 
            this.txt9ModuleArtnr_3p.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt9ModuleArtnr_3p.DoubleValue = 0;
            this.txt9ModuleArtnr_3p.FloatValue = 0F;
            this.txt9ModuleArtnr_3p.ForeColor = System.Drawing.Color.Black;
            this.txt9ModuleArtnr_3p.IntegerValue = 0;
            this.txt9ModuleArtnr_3p.Location = new System.Drawing.Point(9, 232);
            this.txt9ModuleArtnr_3p.MaxDoubleValue = 0;
            this.txt9ModuleArtnr_3p.MaxFloatValue = 0F;
            this.txt9ModuleArtnr_3p.MaxIntValue = 0;
            this.txt9ModuleArtnr_3p.MaxNumberOfDesimals = 0;
            this.txt9ModuleArtnr_3p.MaxValueSet = false;
            this.txt9ModuleArtnr_3p.MinDoubleValue = 0;
            this.txt9ModuleArtnr_3p.MinFloatValue = 0F;
            this.txt9ModuleArtnr_3p.MinIntValue = 0;
            this.txt9ModuleArtnr_3p.MinValueSet = false;
            this.txt9ModuleArtnr_3p.Multiplier = 1D;
            this.txt9ModuleArtnr_3p.Name = "txt9ModuleArtnr_3p";
            this.txt9ModuleArtnr_3p.ReadOnly = true;
            this.txt9ModuleArtnr_3p.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt9ModuleArtnr_3p.Size = new System.Drawing.Size(108, 20);
            this.txt9ModuleArtnr_3p.StringValue = "";
            this.txt9ModuleArtnr_3p.TabIndex = 3;
            this.txt9ModuleArtnr_3p.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.label165);
            this.groupBox23.Controls.Add(this.txt9TrippEANnr_1p);
            this.groupBox23.Controls.Add(this.txt9TrippEANnr_2p);
            this.groupBox23.Controls.Add(this.lbl9_ArtEan_3pN);
            this.groupBox23.Controls.Add(this.label166);
            this.groupBox23.Controls.Add(this.lbl9_ArtEan_1pN);
            this.groupBox23.Controls.Add(this.txt9TrippEANnr_3p);
            this.groupBox23.Controls.Add(this.lbl9_ArtEan_4p);
            this.groupBox23.Controls.Add(this.txt9TrippArtnr_3pN);
            this.groupBox23.Controls.Add(this.lbl9_ArtEan_3p);
            this.groupBox23.Controls.Add(this.txt9TrippEANnr_4p);
            this.groupBox23.Controls.Add(this.lbl9_ArtEan_2p);
            this.groupBox23.Controls.Add(this.txt9TrippArtnr_1pN);
            this.groupBox23.Controls.Add(this.lbl9_ArtEan_1p);
            this.groupBox23.Controls.Add(this.txt9TrippEANnr_1pN);
            this.groupBox23.Controls.Add(this.txt9TrippArtnr_4p);
            this.groupBox23.Controls.Add(this.txt9TrippArtnr_1p);
            this.groupBox23.Controls.Add(this.txt9TrippEANnr_3pN);
            this.groupBox23.Controls.Add(this.txt9TrippArtnr_2p);
            this.groupBox23.Controls.Add(this.txt9TrippArtnr_3p);
            this.groupBox23.Location = new System.Drawing.Point(19, 95);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(310, 202);
            this.groupBox23.TabIndex = 0;
            this.groupBox23.TabStop = false;
            this.groupBox23.Text = "Tripping unit";
            // 
            // label165
            // 
            this.label165.AutoSize = true;
            this.label165.Location = new System.Drawing.Point(6, 17);
            this.label165.Name = "label165";
            this.label165.Size = new System.Drawing.Size(74, 13);
            this.label165.TabIndex = 77;
            this.label165.Text = "Article number";
            // 
            // txt9TrippEANnr_1p
            // 
            this.txt9TrippEANnr_1p.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt9TrippEANnr_1p.DoubleValue = 0;
            this.txt9TrippEANnr_1p.FloatValue = 0F;
            this.txt9TrippEANnr_1p.ForeColor = System.Drawing.Color.Black;
            this.txt9TrippEANnr_1p.IntegerValue = 0;
            this.txt9TrippEANnr_1p.Location = new System.Drawing.Point(186, 37);
            this.txt9TrippEANnr_1p.MaxDoubleValue = 0;
            this.txt9TrippEANnr_1p.MaxFloatValue = 0F;
            this.txt9TrippEANnr_1p.MaxIntValue = 0;
            this.txt9TrippEANnr_1p.MaxNumberOfDesimals = 0;
            this.txt9TrippEANnr_1p.MaxValueSet = false;
            this.txt9TrippEANnr_1p.MinDoubleValue = 0;
            this.txt9TrippEANnr_1p.MinFloatValue = 0F;
            this.txt9TrippEANnr_1p.MinIntValue = 0;
            this.txt9TrippEANnr_1p.MinValueSet = false;
            this.txt9TrippEANnr_1p.Multiplier = 1D;
            this.txt9TrippEANnr_1p.Name = "txt9TrippEANnr_1p";
            this.txt9TrippEANnr_1p.ReadOnly = true;
            this.txt9TrippEANnr_1p.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt9TrippEANnr_1p.Size = new System.Drawing.Size(108, 20);
            this.txt9TrippEANnr_1p.StringValue = "";
            this.txt9TrippEANnr_1p.TabIndex = 6;
            this.txt9TrippEANnr_1p.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // txt9TrippEANnr_2p
            // 
            this.txt9TrippEANnr_2p.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt9TrippEANnr_2p.DoubleValue = 0;
            this.txt9TrippEANnr_2p.FloatValue = 0F;
            this.txt9TrippEANnr_2p.ForeColor = System.Drawing.Color.Black;
            this.txt9TrippEANnr_2p.IntegerValue = 0;
            this.txt9TrippEANnr_2p.Location = new System.Drawing.Point(186, 63);
            this.txt9TrippEANnr_2p.MaxDoubleValue = 0;
            this.txt9TrippEANnr_2p.MaxFloatValue = 0F;
            this.txt9TrippEANnr_2p.MaxIntValue = 0;
            this.txt9TrippEANnr_2p.MaxNumberOfDesimals = 0;
            this.txt9TrippEANnr_2p.MaxValueSet = false;
            this.txt9TrippEANnr_2p.MinDoubleValue = 0;
            this.txt9TrippEANnr_2p.MinFloatValue = 0F;
            this.txt9TrippEANnr_2p.MinIntValue = 0;
            this.txt9TrippEANnr_2p.MinValueSet = false;
            this.txt9TrippEANnr_2p.Multiplier = 1D;
            this.txt9TrippEANnr_2p.Name = "txt9TrippEANnr_2p";
            this.txt9TrippEANnr_2p.ReadOnly = true;
            this.txt9TrippEANnr_2p.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt9TrippEANnr_2p.Size = new System.Drawing.Size(108, 20);
            this.txt9TrippEANnr_2p.StringValue = "";
            this.txt9TrippEANnr_2p.TabIndex = 7;
            this.txt9TrippEANnr_2p.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // lbl9_ArtEan_3pN
            // 
            this.lbl9_ArtEan_3pN.AutoSize = true;
            this.lbl9_ArtEan_3pN.Location = new System.Drawing.Point(139, 170);
            this.lbl9_ArtEan_3pN.Name = "lbl9_ArtEan_3pN";
            this.lbl9_ArtEan_3pN.Size = new System.Drawing.Size(33, 13);
            this.lbl9_ArtEan_3pN.TabIndex = 95;
            this.lbl9_ArtEan_3pN.Text = "3p+N";
            // 
            // label166
            // 
            this.label166.AutoSize = true;
            this.label166.Location = new System.Drawing.Point(183, 17);
            this.label166.Name = "label166";
            this.label166.Size = new System.Drawing.Size(67, 13);
            this.label166.TabIndex = 79;
            this.label166.Text = "EAN number";
            // 
            // lbl9_ArtEan_1pN
            // 
            this.lbl9_ArtEan_1pN.AutoSize = true;
            this.lbl9_ArtEan_1pN.Location = new System.Drawing.Point(139, 144);
            this.lbl9_ArtEan_1pN.Name = "lbl9_ArtEan_1pN";
            this.lbl9_ArtEan_1pN.Size = new System.Drawing.Size(33, 13);
            this.lbl9_ArtEan_1pN.TabIndex = 94;
            this.lbl9_ArtEan_1pN.Text = "1p+N";
            // 
            // txt9TrippEANnr_3p
            // 
            this.txt9TrippEANnr_3p.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt9TrippEANnr_3p.DoubleValue = 0;
            this.txt9TrippEANnr_3p.FloatValue = 0F;
            this.txt9TrippEANnr_3p.ForeColor = System.Drawing.Color.Black;
            this.txt9TrippEANnr_3p.IntegerValue = 0;
            this.txt9TrippEANnr_3p.Location = new System.Drawing.Point(186, 89);
            this.txt9TrippEANnr_3p.MaxDoubleValue = 0;
            this.txt9TrippEANnr_3p.MaxFloatValue = 0F;
            this.txt9TrippEANnr_3p.MaxIntValue = 0;
            this.txt9TrippEANnr_3p.MaxNumberOfDesimals = 0;
            this.txt9TrippEANnr_3p.MaxValueSet = false;
            this.txt9TrippEANnr_3p.MinDoubleValue = 0;
            this.txt9TrippEANnr_3p.MinFloatValue = 0F;
            this.txt9TrippEANnr_3p.MinIntValue = 0;
            this.txt9TrippEANnr_3p.MinValueSet = false;
            this.txt9TrippEANnr_3p.Multiplier = 1D;
        }
    }
}
