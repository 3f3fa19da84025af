namespace TalmeRa
{
    partial class AddInstFrm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.InProject = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.internalInstDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.installationNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.projectNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.designBasisDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.distributionSystemDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.usysDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.startDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.openedByUserDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.lastModDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.febInstVMBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.febInstVMBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.InProject,
            this.internalInstDataGridViewTextBoxColumn,
            this.installationNameDataGridViewTextBoxColumn,
            this.projectNameDataGridViewTextBoxColumn,
            this.designBasisDataGridViewTextBoxColumn,
            this.distributionSystemDataGridViewTextBoxColumn,
            this.usysDataGridViewTextBoxColumn,
            this.startDataGridViewTextBoxColumn,
            this.openedByUserDataGridViewCheckBoxColumn,
            this.lastModDateDataGridViewTextBoxColumn});
            this.dataGridView1.DataSource = this.febInstVMBindingSource;
            this.dataGridView1.Location = new System.Drawing.Point(12, 12);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(927, 498);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            this.dataGridView1.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridView1_CellPainting);
            this.dataGridView1.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridView1_CurrentCellDirtyStateChanged);
            this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::TalmeRa.Properties.Resources.cancel1;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(715, 516);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(109, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseMnemonic = false;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Image = global::TalmeRa.Properties.Resources.velg1;
            this.btnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOk.Location = new System.Drawing.Point(830, 516);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(109, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.UseMnemonic = false;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // InProject
            // 
            this.InProject.DataPropertyName = "IsSelected";
            this.InProject.FalseValue = "false";
            this.InProject.HeaderText = "Selected";
            this.InProject.IndeterminateValue = "false";
            this.InProject.Name = "InProject";
            this.InProject.TrueValue = "true";
            this.InProject.Width = 80;
            // 
            // internalInstDataGridViewTextBoxColumn
            // 
            this.internalInstDataGridViewTextBoxColumn.DataPropertyName = "InternalInst";
            this.internalInstDataGridViewTextBoxColumn.HeaderText = "InternalInst";
            this.internalInstDataGridViewTextBoxColumn.Name = "internalInstDataGridViewTextBoxColumn";
            this.internalInstDataGridViewTextBoxColumn.ReadOnly = true;
            this.internalInstDataGridViewTextBoxColumn.Visible = false;
            // 
            // installationNameDataGridViewTextBoxColumn
            // 
            this.installationNameDataGridViewTextBoxColumn.DataPropertyName = "InstallationName";
            this.installationNameDataGridViewTextBoxColumn.HeaderText = "InstallationName";
            this.installationNameDataGridViewTextBoxColumn.Name = "installationNameDataGridViewTextBoxColumn";
            this.installationNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // projectNameDataGridViewTextBoxColumn
            // 
            this.projectNameDataGridViewTextBoxColumn.DataPropertyName = "ProjectName";
            this.projectNameDataGridViewTextBoxColumn.HeaderText = "ProjectName";
            this.projectNameDataGridViewTextBoxColumn.Name = "projectNameDataGridViewTextBoxColumn";
            this.projectNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // designBasisDataGridViewTextBoxColumn
            // 
            this.designBasisDataGridViewTextBoxColumn.DataPropertyName = "DesignBasis";
            this.designBasisDataGridViewTextBoxColumn.HeaderText = "DesignBasis";
            this.designBasisDataGridViewTextBoxColumn.Name = "designBasisDataGridViewTextBoxColumn";
            this.designBasisDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // distributionSystemDataGridViewTextBoxColumn
            // 
            this.distributionSystemDataGridViewTextBoxColumn.DataPropertyName = "DistributionSystem";
            this.distributionSystemDataGridViewTextBoxColumn.HeaderText = "DistributionSystem";
            this.distributionSystemDataGridViewTextBoxColumn.Name = "distributionSystemDataGridViewTextBoxColumn";
            this.distributionSystemDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // usysDataGridViewTextBoxColumn
            // 
            this.usysDataGridViewTextBoxColumn.DataPropertyName = "Usys";
            this.usysDataGridViewTextBoxColumn.HeaderText = "Usys";
            this.usysDataGridViewTextBoxColumn.Name = "usysDataGridViewTextBoxColumn";
            this.usysDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // startDataGridViewTextBoxColumn
            // 
            this.startDataGridViewTextBoxColumn.DataPropertyName = "Start";
            this.startDataGridViewTextBoxColumn.HeaderText = "Start";
            this.startDataGridViewTextBoxColumn.Name = "startDataGridViewTextBoxColumn";
            this.startDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // openedByUserDataGridViewCheckBoxColumn
            // 
            this.openedByUserDataGridViewCheckBoxColumn.DataPropertyName = "OpenedByUser";
            this.openedByUserDataGridViewCheckBoxColumn.HeaderText = "OpenedByUser";
            this.openedByUserDataGridViewCheckBoxColumn.Name = "openedByUserDataGridViewCheckBoxColumn";
            this.openedByUserDataGridViewCheckBoxColumn.ReadOnly = true;
            this.openedByUserDataGridViewCheckBoxColumn.Visible = false;
            // 
            // lastModDateDataGridViewTextBoxColumn
            // 
            this.lastModDateDataGridViewTextBoxColumn.DataPropertyName = "LastModDate";
            this.lastModDateDataGridViewTextBoxColumn.HeaderText = "LastModDate";
            this.lastModDateDataGridViewTextBoxColumn.Name = "lastModDateDataGridViewTextBoxColumn";
            this.lastModDateDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // febInstVMBindingSource
            // 
            this.febInstVMBindingSource.DataSource = typeof(FebInst_VM);
            // 
            // AddInstFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(951, 551);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.dataGridView1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddInstFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "AddInstFrm";
            this.Load += new System.EventHandler(this.AddInstFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.febInstVMBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.BindingSource febInstVMBindingSource;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.DataGridViewCheckBoxColumn InProject;
        private System.Windows.Forms.DataGridViewTextBoxColumn internalInstDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn installationNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn projectNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn designBasisDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn distributionSystemDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn usysDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn startDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn openedByUserDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn lastModDateDataGridViewTextBoxColumn;
    }
}
