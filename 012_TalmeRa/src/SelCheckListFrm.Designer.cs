namespace TalmeRa
{
    partial class SelCheckListFrm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridViewCheckItems = new System.Windows.Forms.DataGridView();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.versionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.checkLstVMBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnCancel = new FebGui.WinForms.FebButton(this.components);
            this.btnOk = new FebGui.WinForms.FebButton(this.components);
            this.btnImportXml = new FebGui.WinForms.FebButton(this.components);
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCheckItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkLstVMBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewCheckItems
            // 
            this.dataGridViewCheckItems.AllowUserToAddRows = false;
            this.dataGridViewCheckItems.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dataGridViewCheckItems.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewCheckItems.AutoGenerateColumns = false;
            this.dataGridViewCheckItems.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewCheckItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewCheckItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameDataGridViewTextBoxColumn,
            this.versionDataGridViewTextBoxColumn});
            this.dataGridViewCheckItems.DataSource = this.checkLstVMBindingSource;
            this.dataGridViewCheckItems.Location = new System.Drawing.Point(38, 56);
            this.dataGridViewCheckItems.MultiSelect = false;
            this.dataGridViewCheckItems.Name = "dataGridViewCheckItems";
            this.dataGridViewCheckItems.ReadOnly = true;
            this.dataGridViewCheckItems.RowHeadersVisible = false;
            this.dataGridViewCheckItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewCheckItems.Size = new System.Drawing.Size(588, 267);
            this.dataGridViewCheckItems.TabIndex = 47;
            this.dataGridViewCheckItems.SelectionChanged += new System.EventHandler(this.dataGridViewCheckItems_SelectionChanged);
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.HeaderText = "Name";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.ReadOnly = true;
            this.nameDataGridViewTextBoxColumn.Width = 200;
            // 
            // versionDataGridViewTextBoxColumn
            // 
            this.versionDataGridViewTextBoxColumn.DataPropertyName = "Version";
            this.versionDataGridViewTextBoxColumn.HeaderText = "Version";
            this.versionDataGridViewTextBoxColumn.Name = "versionDataGridViewTextBoxColumn";
            this.versionDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // checkLstVMBindingSource
            // 
            this.checkLstVMBindingSource.DataSource = typeof(CheckLst_VM);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Image = global::TalmeRa.Properties.Resources.cancel1;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(38, 354);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(145, 29);
            this.btnCancel.TabIndex = 56;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseMnemonic = false;
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.Image = global::TalmeRa.Properties.Resources.velg1;
            this.btnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOk.Location = new System.Drawing.Point(481, 354);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(145, 29);
            this.btnOk.TabIndex = 55;
            this.btnOk.Text = "Select";
            this.btnOk.UseMnemonic = false;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnImportXml
            // 
            this.btnImportXml.Image = global::TalmeRa.Properties.Resources.data_up_16;
            this.btnImportXml.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImportXml.Location = new System.Drawing.Point(252, 354);
            this.btnImportXml.Name = "btnImportXml";
            this.btnImportXml.Size = new System.Drawing.Size(145, 29);
            this.btnImportXml.TabIndex = 57;
            this.btnImportXml.Text = "Import XML";
            this.btnImportXml.UseMnemonic = false;
            this.btnImportXml.UseVisualStyleBackColor = true;
            this.btnImportXml.Click += new System.EventHandler(this.btnImportXml_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(38, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(135, 13);
            this.label1.TabIndex = 58;
            this.label1.Text = "Available checklist/-reports";
            this.label1.UseMnemonic = false;
            // 
            // SelCheckListFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(675, 428);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnImportXml);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.dataGridViewCheckItems);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelCheckListFrm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select checklist/-report";
            this.Load += new System.EventHandler(this.SelCheckListFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCheckItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkLstVMBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridViewCheckItems;
        private FebGui.WinForms.FebButton btnCancel;
        private FebGui.WinForms.FebButton btnOk;
        private FebGui.WinForms.FebButton btnImportXml;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.BindingSource checkLstVMBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn versionDataGridViewTextBoxColumn;
    }
}
