namespace FebToSql
{
	partial class FebToSqlFrm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.DataGridView dgvQueue;
		private System.Windows.Forms.BindingSource gridVMBindingSource;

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
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FebToSqlFrm));
			this.dgvQueue = new System.Windows.Forms.DataGridView();
			this.dgvcActive = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.dgvcStatus = new System.Windows.Forms.DataGridViewImageColumn();
			this.dgvcSource = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcEdit = new System.Windows.Forms.DataGridViewButtonColumn();
			this.dgvcProgress = new FebGui.WinForms.DataGridViewProgressColumn();
			this.gridVMBindingSource = new System.Windows.Forms.BindingSource();
			this.btnStart = new System.Windows.Forms.Button();
			this.txtSqlConnectionServer = new System.Windows.Forms.TextBox();
			this.btnBrowseSqlConStr = new System.Windows.Forms.Button();
			this.lblTargetSqlServer = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnSwitchDataSource = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.dgvQueue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridVMBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// dgvQueue
			// 
			this.dgvQueue.AllowUserToAddRows = false;
			this.dgvQueue.AllowUserToDeleteRows = false;
			this.dgvQueue.AllowUserToResizeColumns = false;
			this.dgvQueue.AllowUserToResizeRows = false;
			this.dgvQueue.AutoGenerateColumns = false;
			this.dgvQueue.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvQueue.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.dgvcActive,
			this.dgvcStatus,
			this.dgvcSource,
			this.dgvcEdit,
			this.dgvcProgress});
			this.dgvQueue.DataSource = this.gridVMBindingSource;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvQueue.DefaultCellStyle = dataGridViewCellStyle1;
			this.dgvQueue.Location = new System.Drawing.Point(10, 12);
			this.dgvQueue.Name = "dgvQueue";
			this.dgvQueue.RowHeadersVisible = false;
			this.dgvQueue.Size = new System.Drawing.Size(586, 67);
			this.dgvQueue.TabIndex = 0;
			this.dgvQueue.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvQueue_CellContentClick);
			this.dgvQueue.CellToolTipTextNeeded += new System.Windows.Forms.DataGridViewCellToolTipTextNeededEventHandler(this.dgvQueue_CellToolTipTextNeeded);
			this.dgvQueue.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dgvQueue_RowPrePaint);
			// 
			// dgvcActive
			// 
			this.dgvcActive.DataPropertyName = "Selected";
			this.dgvcActive.HeaderText = "";
			this.dgvcActive.Name = "dgvcActive";
			this.dgvcActive.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvcActive.Width = 30;
			// 
			// dgvcStatus
			// 
			this.dgvcStatus.DataPropertyName = "StatusImage";
			this.dgvcStatus.HeaderText = "";
			this.dgvcStatus.Name = "dgvcStatus";
			this.dgvcStatus.ReadOnly = true;
			this.dgvcStatus.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvcStatus.Width = 30;
			// 
			// dgvcSource
			// 
			this.dgvcSource.DataPropertyName = "Source";
			this.dgvcSource.HeaderText = "Source";
			this.dgvcSource.Name = "dgvcSource";
			this.dgvcSource.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvcSource.Width = 403;
			// 
			// dgvcEdit
			// 
			this.dgvcEdit.HeaderText = "";
			this.dgvcEdit.Name = "dgvcEdit";
			this.dgvcEdit.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvcEdit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.dgvcEdit.Text = "...";
			this.dgvcEdit.UseColumnTextForButtonValue = true;
			this.dgvcEdit.Width = 20;
			// 
			// dgvcProgress
			// 
			this.dgvcProgress.DataPropertyName = "Progress";
			this.dgvcProgress.HeaderText = "Progress";
			this.dgvcProgress.Name = "dgvcProgress";
			this.dgvcProgress.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvcProgress.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// gridVMBindingSource
			// 
			this.gridVMBindingSource.DataSource = typeof(FebToSql.DbToBePorted_VM);
			// 
			// btnStart
			// 
			this.btnStart.Location = new System.Drawing.Point(512, 137);
			this.btnStart.Name = "btnStart";
			this.btnStart.Size = new System.Drawing.Size(84, 27);
			this.btnStart.TabIndex = 4;
			this.btnStart.Text = "Start";
			this.btnStart.UseVisualStyleBackColor = true;
			this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
			// 
			// txtSqlConnectionServer
			// 
			this.txtSqlConnectionServer.Enabled = false;
			this.txtSqlConnectionServer.Location = new System.Drawing.Point(110, 94);
			this.txtSqlConnectionServer.Name = "txtSqlConnectionServer";
			this.txtSqlConnectionServer.Size = new System.Drawing.Size(462, 20);
			this.txtSqlConnectionServer.TabIndex = 4;
			// 
			// btnBrowseSqlConStr
			// 
			this.btnBrowseSqlConStr.Location = new System.Drawing.Point(572, 93);
			this.btnBrowseSqlConStr.Name = "btnBrowseSqlConStr";
			this.btnBrowseSqlConStr.Size = new System.Drawing.Size(24, 22);
			this.btnBrowseSqlConStr.TabIndex = 1;
			this.btnBrowseSqlConStr.Text = "...";
			this.btnBrowseSqlConStr.UseVisualStyleBackColor = true;
			this.btnBrowseSqlConStr.Click += new System.EventHandler(this.btnBrowseSqlConStr_Click);
			// 
			// lblTargetSqlServer
			// 
			this.lblTargetSqlServer.AutoSize = true;
			this.lblTargetSqlServer.Location = new System.Drawing.Point(7, 98);
			this.lblTargetSqlServer.Name = "lblTargetSqlServer";
			this.lblTargetSqlServer.Size = new System.Drawing.Size(97, 13);
			this.lblTargetSqlServer.TabIndex = 6;
			this.lblTargetSqlServer.Text = "Target SQL-server:";
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(422, 137);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(84, 27);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Visible = false;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnSwitchDataSource
			// 
			this.btnSwitchDataSource.Location = new System.Drawing.Point(329, 137);
			this.btnSwitchDataSource.Name = "btnSwitchDataSource";
			this.btnSwitchDataSource.Size = new System.Drawing.Size(177, 27);
			this.btnSwitchDataSource.TabIndex = 2;
			this.btnSwitchDataSource.Text = "Switch data source to SQL";
			this.btnSwitchDataSource.UseVisualStyleBackColor = true;
			this.btnSwitchDataSource.Visible = false;
			this.btnSwitchDataSource.Click += new System.EventHandler(this.btnSwitchDataSource_Click);
			// 
			// FebToSqlFrm
			// 
			this.AcceptButton = this.btnStart;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(608, 175);
			this.Controls.Add(this.lblTargetSqlServer);
			this.Controls.Add(this.btnBrowseSqlConStr);
			this.Controls.Add(this.txtSqlConnectionServer);
			this.Controls.Add(this.btnSwitchDataSource);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnStart);
			this.Controls.Add(this.dgvQueue);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "FebToSqlFrm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "FebDok SQL porter";
			((System.ComponentModel.ISupportInitialize)(this.dgvQueue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridVMBindingSource)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Button btnStart;
		private System.Windows.Forms.TextBox txtSqlConnectionServer;
		private System.Windows.Forms.Button btnBrowseSqlConStr;
		private System.Windows.Forms.Label lblTargetSqlServer;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.DataGridViewCheckBoxColumn dgvcActive;
		private System.Windows.Forms.DataGridViewImageColumn dgvcStatus;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSource;
		private System.Windows.Forms.DataGridViewButtonColumn dgvcEdit;
		private FebGui.WinForms.DataGridViewProgressColumn dgvcProgress;
		private System.Windows.Forms.Button btnSwitchDataSource;
	}
}
