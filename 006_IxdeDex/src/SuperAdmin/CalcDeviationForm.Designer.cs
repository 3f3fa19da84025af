namespace IxdeDex.SuperAdmin
{
    partial class CalcDeviationForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPlants = new System.Windows.Forms.TabPage();
            this.btnPreferences = new System.Windows.Forms.Button();
            this.btnCalcAll = new System.Windows.Forms.Button();
            this.plantGrid = new System.Windows.Forms.DataGridView();
            this.plantSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabProperties = new System.Windows.Forms.TabPage();
            this.lblPlantName = new System.Windows.Forms.Label();
            this.btnExport = new System.Windows.Forms.Button();
            this.propGrid = new System.Windows.Forms.DataGridView();
            this.propertySource = new System.Windows.Forms.BindingSource(this.components);
            this.btnBackToPlants1 = new System.Windows.Forms.Button();
            this.tabPreferences = new System.Windows.Forms.TabPage();
            this.lblThreshold = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbThreshold = new System.Windows.Forms.TrackBar();
            this.btnBackToPlants2 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.tvPropertyTypes = new FebGui.WinForms.Controls.TristateTreeView();
            this.propertyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.febdokVerDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.expectedValueDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.calcValueDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descriptionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CalcButtons = new System.Windows.Forms.DataGridViewButtonColumn();
            this.resultDataGridViewTextBoxColumn = new FebGui.WinForms.DataGridViewCustomColumn();
            this.Details = new FebGui.WinForms.DataGridViewDisableButtonColumn();
            this.tabControl.SuspendLayout();
            this.tabPlants.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plantGrid)).BeginInit();
            this.tabProperties.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.propGrid)).BeginInit();
            this.tabPreferences.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plantSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertySource)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPlants);
            this.tabControl.Controls.Add(this.tabProperties);
            this.tabControl.Controls.Add(this.tabPreferences);
            this.tabControl.Location = new System.Drawing.Point(12, 12);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(776, 436);
            this.tabControl.TabIndex = 0;
            // 
            // tabPlants
            // 
            this.tabPlants.Controls.Add(this.btnPreferences);
            this.tabPlants.Controls.Add(this.btnCalcAll);
            this.tabPlants.Controls.Add(this.plantGrid);
            this.tabPlants.Location = new System.Drawing.Point(4, 22);
            this.tabPlants.Name = "tabPlants";
            this.tabPlants.Padding = new System.Windows.Forms.Padding(3);
            this.tabPlants.Size = new System.Drawing.Size(768, 410);
            this.tabPlants.TabIndex = 0;
            this.tabPlants.Text = "Plants";
            this.tabPlants.UseVisualStyleBackColor = true;
            // 
            // btnPreferences
            // 
            this.btnPreferences.Location = new System.Drawing.Point(591, 381);
            this.btnPreferences.Name = "btnPreferences";
            this.btnPreferences.Size = new System.Drawing.Size(75, 23);
            this.btnPreferences.TabIndex = 2;
            this.btnPreferences.Text = "Preferences";
            this.btnPreferences.UseVisualStyleBackColor = true;
            this.btnPreferences.Click += new System.EventHandler(this.btnPreferences_Click);
            // 
            // btnCalcAll
            // 
            this.btnCalcAll.Location = new System.Drawing.Point(687, 381);
            this.btnCalcAll.Name = "btnCalcAll";
            this.btnCalcAll.Size = new System.Drawing.Size(75, 23);
            this.btnCalcAll.TabIndex = 1;
            this.btnCalcAll.Text = "Calculate All";
            this.btnCalcAll.UseVisualStyleBackColor = true;
            this.btnCalcAll.Click += new System.EventHandler(this.btnCalcAll_Click);
            // 
            // plantGrid
            // 
            this.plantGrid.AllowUserToAddRows = false;
            this.plantGrid.AllowUserToDeleteRows = false;
            this.plantGrid.AllowUserToResizeRows = false;
            this.plantGrid.AutoGenerateColumns = false;
            this.plantGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.plantGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameDataGridViewTextBoxColumn,
            this.descriptionDataGridViewTextBoxColumn,
            this.CalcButtons,
            this.resultDataGridViewTextBoxColumn,
            this.Details});
            this.plantGrid.DataSource = this.plantSource;
            this.plantGrid.Location = new System.Drawing.Point(6, 6);
            this.plantGrid.MultiSelect = false;
            this.plantGrid.Name = "plantGrid";
            this.plantGrid.ReadOnly = true;
            this.plantGrid.RowHeadersVisible = false;
            this.plantGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.plantGrid.Size = new System.Drawing.Size(756, 369);
            this.plantGrid.TabIndex = 0;
            this.plantGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.plantGrid_CellClick);
            this.plantGrid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.plantGrid_CellFormatting);
            // 
            // plantSource
            // 
            this.plantSource.DataSource = typeof(CalcPlant_VM);
            // 
            // tabProperties
            // 
            this.tabProperties.Controls.Add(this.lblPlantName);
            this.tabProperties.Controls.Add(this.btnExport);
            this.tabProperties.Controls.Add(this.propGrid);
            this.tabProperties.Controls.Add(this.btnBackToPlants1);
            this.tabProperties.Location = new System.Drawing.Point(4, 22);
            this.tabProperties.Name = "tabProperties";
            this.tabProperties.Padding = new System.Windows.Forms.Padding(3);
            this.tabProperties.Size = new System.Drawing.Size(768, 410);
            this.tabProperties.TabIndex = 1;
            this.tabProperties.Text = "Properties";
            this.tabProperties.UseVisualStyleBackColor = true;
            // 
            // lblPlantName
            // 
            this.lblPlantName.AutoSize = true;
            this.lblPlantName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPlantName.Location = new System.Drawing.Point(7, 7);
            this.lblPlantName.Name = "lblPlantName";
            this.lblPlantName.Size = new System.Drawing.Size(89, 17);
            this.lblPlantName.TabIndex = 3;
            this.lblPlantName.Text = "Plant name";
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(686, 382);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 2;
            this.btnExport.Text = "Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // propGrid
            // 
            this.propGrid.AllowUserToAddRows = false;
            this.propGrid.AllowUserToDeleteRows = false;
            this.propGrid.AllowUserToResizeRows = false;
            this.propGrid.AutoGenerateColumns = false;
            this.propGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.propGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.propertyDataGridViewTextBoxColumn,
            this.febdokVerDataGridViewTextBoxColumn,
            this.expectedValueDataGridViewTextBoxColumn,
            this.calcValueDataGridViewTextBoxColumn});
            this.propGrid.DataSource = this.propertySource;
            this.propGrid.Location = new System.Drawing.Point(6, 27);
            this.propGrid.Name = "propGrid";
            this.propGrid.ReadOnly = true;
            this.propGrid.RowHeadersVisible = false;
            this.propGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.propGrid.Size = new System.Drawing.Size(756, 348);
            this.propGrid.TabIndex = 1;
            this.propGrid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.propGrid_CellFormatting);
            this.propGrid.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.propGrid_CellMouseDoubleClick);
            this.propGrid.CellToolTipTextNeeded += new System.Windows.Forms.DataGridViewCellToolTipTextNeededEventHandler(this.propGrid_CellToolTipTextNeeded);
            // 
            // propertySource
            // 
            this.propertySource.DataSource = typeof(CalcPlantProperty_VM);
            // 
            // btnBackToPlants1
            // 
            this.btnBackToPlants1.Location = new System.Drawing.Point(6, 381);
            this.btnBackToPlants1.Name = "btnBackToPlants1";
            this.btnBackToPlants1.Size = new System.Drawing.Size(75, 23);
            this.btnBackToPlants1.TabIndex = 0;
            this.btnBackToPlants1.Text = "<- Back";
            this.btnBackToPlants1.UseVisualStyleBackColor = true;
            this.btnBackToPlants1.Click += new System.EventHandler(this.btnBackToPlants_Click);
            // 
            // tabPreferences
            // 
            this.tabPreferences.Controls.Add(this.lblThreshold);
            this.tabPreferences.Controls.Add(this.label2);
            this.tabPreferences.Controls.Add(this.tbThreshold);
            this.tabPreferences.Controls.Add(this.btnBackToPlants2);
            this.tabPreferences.Controls.Add(this.label1);
            this.tabPreferences.Controls.Add(this.tvPropertyTypes);
            this.tabPreferences.Location = new System.Drawing.Point(4, 22);
            this.tabPreferences.Name = "tabPreferences";
            this.tabPreferences.Size = new System.Drawing.Size(768, 410);
            this.tabPreferences.TabIndex = 2;
            this.tabPreferences.Text = "Preferences";
            this.tabPreferences.UseVisualStyleBackColor = true;
            // 
            // lblThreshold
            // 
            this.lblThreshold.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblThreshold.AutoSize = true;
            this.lblThreshold.Location = new System.Drawing.Point(729, 29);
            this.lblThreshold.Name = "lblThreshold";
            this.lblThreshold.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblThreshold.Size = new System.Drawing.Size(21, 13);
            this.lblThreshold.TabIndex = 5;
            this.lblThreshold.Text = "5%";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(433, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Threshold";
            // 
            // tbThreshold
            // 
            this.tbThreshold.Location = new System.Drawing.Point(436, 26);
            this.tbThreshold.Maximum = 20;
            this.tbThreshold.Minimum = 1;
            this.tbThreshold.Name = "tbThreshold";
            this.tbThreshold.Size = new System.Drawing.Size(277, 45);
            this.tbThreshold.TabIndex = 3;
            this.tbThreshold.Value = 5;
            this.tbThreshold.Scroll += new System.EventHandler(this.tbThreshold_Scroll);
            // 
            // btnBackToPlants2
            // 
            this.btnBackToPlants2.Location = new System.Drawing.Point(3, 381);
            this.btnBackToPlants2.Name = "btnBackToPlants2";
            this.btnBackToPlants2.Size = new System.Drawing.Size(75, 23);
            this.btnBackToPlants2.TabIndex = 2;
            this.btnBackToPlants2.Text = "<- Back";
            this.btnBackToPlants2.UseVisualStyleBackColor = true;
            this.btnBackToPlants2.Click += new System.EventHandler(this.btnBackToPlants_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Properties";
            // 
            // tvPropertyTypes
            // 
            this.tvPropertyTypes.Location = new System.Drawing.Point(3, 26);
            this.tvPropertyTypes.Name = "tvPropertyTypes";
            this.tvPropertyTypes.Size = new System.Drawing.Size(410, 349);
            this.tvPropertyTypes.TabIndex = 0;
            this.tvPropertyTypes.TriStateStyleProperty = FebGui.WinForms.Controls.TristateTreeView.TriStateStyles.Standard;
            // 
            // propertyDataGridViewTextBoxColumn
            // 
            this.propertyDataGridViewTextBoxColumn.DataPropertyName = "Property";
            this.propertyDataGridViewTextBoxColumn.HeaderText = "Property";
            this.propertyDataGridViewTextBoxColumn.Name = "propertyDataGridViewTextBoxColumn";
            this.propertyDataGridViewTextBoxColumn.ReadOnly = true;
            this.propertyDataGridViewTextBoxColumn.Width = 300;
            // 
            // febdokVerDataGridViewTextBoxColumn
            // 
            this.febdokVerDataGridViewTextBoxColumn.DataPropertyName = "FebdokVer";
            this.febdokVerDataGridViewTextBoxColumn.HeaderText = "FebdokVer";
            this.febdokVerDataGridViewTextBoxColumn.Name = "febdokVerDataGridViewTextBoxColumn";
            this.febdokVerDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // expectedValueDataGridViewTextBoxColumn
            // 
            this.expectedValueDataGridViewTextBoxColumn.DataPropertyName = "ExpectedValue";
            this.expectedValueDataGridViewTextBoxColumn.HeaderText = "ExpectedValue";
            this.expectedValueDataGridViewTextBoxColumn.Name = "expectedValueDataGridViewTextBoxColumn";
            this.expectedValueDataGridViewTextBoxColumn.ReadOnly = true;
            this.expectedValueDataGridViewTextBoxColumn.Width = 150;
            // 
            // calcValueDataGridViewTextBoxColumn
            // 
            this.calcValueDataGridViewTextBoxColumn.DataPropertyName = "CalcValue";
            this.calcValueDataGridViewTextBoxColumn.HeaderText = "CalcValue";
            this.calcValueDataGridViewTextBoxColumn.Name = "calcValueDataGridViewTextBoxColumn";
            this.calcValueDataGridViewTextBoxColumn.ReadOnly = true;
            this.calcValueDataGridViewTextBoxColumn.Width = 150;
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.HeaderText = "Name";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.ReadOnly = true;
            this.nameDataGridViewTextBoxColumn.Width = 210;
            // 
            // descriptionDataGridViewTextBoxColumn
            // 
            this.descriptionDataGridViewTextBoxColumn.DataPropertyName = "Description";
            this.descriptionDataGridViewTextBoxColumn.HeaderText = "Description";
            this.descriptionDataGridViewTextBoxColumn.Name = "descriptionDataGridViewTextBoxColumn";
            this.descriptionDataGridViewTextBoxColumn.ReadOnly = true;
            this.descriptionDataGridViewTextBoxColumn.Width = 315;
            // 
            // CalcButtons
            // 
            this.CalcButtons.HeaderText = "";
            this.CalcButtons.Name = "CalcButtons";
            this.CalcButtons.ReadOnly = true;
            this.CalcButtons.Text = "Calculate";
            this.CalcButtons.UseColumnTextForButtonValue = true;
            this.CalcButtons.Width = 63;
            // 
            // resultDataGridViewTextBoxColumn
            // 
            this.resultDataGridViewTextBoxColumn.DataPropertyName = "Result";
            this.resultDataGridViewTextBoxColumn.HeaderText = "Result";
            this.resultDataGridViewTextBoxColumn.Name = "resultDataGridViewTextBoxColumn";
            this.resultDataGridViewTextBoxColumn.ReadOnly = true;
            this.resultDataGridViewTextBoxColumn.Width = 84;
            // 
            // Details
            // 
            this.Details.HeaderText = "";
            this.Details.Name = "Details";
            this.Details.ReadOnly = true;
            this.Details.Text = "Details";
            this.Details.UseColumnTextForButtonValue = true;
            this.Details.Width = 63;
            // 
            // CalcDeviationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.tabControl);
            this.Name = "CalcDeviationForm";
            this.Text = "CalcDeviationForm";
            this.tabControl.ResumeLayout(false);
            this.tabPlants.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.plantGrid)).EndInit();
            this.tabProperties.ResumeLayout(false);
            this.tabProperties.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.propGrid)).EndInit();
            this.tabPreferences.ResumeLayout(false);
            this.tabPreferences.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plantSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertySource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPlants;
        private System.Windows.Forms.TabPage tabProperties;
        private System.Windows.Forms.DataGridView plantGrid;
        private System.Windows.Forms.TabPage tabPreferences;
        private System.Windows.Forms.Button btnCalcAll;
        private System.Windows.Forms.DataGridView propGrid;
        private System.Windows.Forms.Button btnBackToPlants1;
        private FebGui.WinForms.Controls.TristateTreeView tvPropertyTypes;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TrackBar tbThreshold;
        private System.Windows.Forms.Button btnBackToPlants2;
        private System.Windows.Forms.BindingSource plantSource;
        private System.Windows.Forms.BindingSource propertySource;
        private System.Windows.Forms.DataGridViewTextBoxColumn propertyDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn febdokVerDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn expectedValueDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn calcValueDataGridViewTextBoxColumn;
        private System.Windows.Forms.Label lblThreshold;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnPreferences;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Label lblPlantName;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn descriptionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewButtonColumn CalcButtons;
        private FebGui.WinForms.DataGridViewCustomColumn resultDataGridViewTextBoxColumn;
        private FebGui.WinForms.DataGridViewDisableButtonColumn Details;        
    }
}
