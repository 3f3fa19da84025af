namespace TalmeRa
{
	partial class FebOrderRegFrm
	{
		private System.ComponentModel.IContainer components;
		private FebGui.WinForms.FebButton btnNew;
		private FebGui.WinForms.FebButton btnDelete;
		private FebGui.WinForms.FebButton btnNewInstallation;
		private FebGui.WinForms.FebButton btnOpenInstallation;
		private FebGui.WinForms.FebButton btnClose;
		private System.Windows.Forms.Label lblSearch;
		private System.Windows.Forms.TextBox txtSearch;
		private System.Windows.Forms.BindingSource orderVMBindingSource;
		private System.Windows.Forms.DataGridView dataGridViewOrder;
		private System.Windows.Forms.DataGridViewTextBoxColumn colOrderNumber;
		private System.Windows.Forms.DataGridViewTextBoxColumn colInstallationName;
		private System.Windows.Forms.DataGridViewTextBoxColumn colInstallationNumber;
		private System.Windows.Forms.DataGridViewTextBoxColumn colInstallationType;
		private System.Windows.Forms.DataGridViewTextBoxColumn colStartingDate;
		private System.Windows.Forms.DataGridViewTextBoxColumn colEndDate;
		private System.Windows.Forms.GroupBox grpOrder;
		private System.Windows.Forms.Label lblOrderNumber;
		private FebGui.WinForms.FebEdit txtOrderNumber;
		private System.Windows.Forms.Label lblInstallationName;
		private FebGui.WinForms.FebEdit txtInstallationName;
		private System.Windows.Forms.Label lblInstallationNumber;
		private FebGui.WinForms.FebEdit txtInstallationNumber;
		private System.Windows.Forms.Label lblClient;
		private FebGui.WinForms.FebEdit txtClient;
		private FebGui.WinForms.FebButton btnSelectClient;
		private System.Windows.Forms.Label lblInstallationAddress;
		private FebGui.WinForms.FebEdit txtInstallationAddress;
		private FebGui.WinForms.FebButton btnSelectInstallationAddress;
		private System.Windows.Forms.Label lblStart;
		private System.Windows.Forms.DateTimePicker dtpStart;
		private System.Windows.Forms.Label lblEnd;
		private System.Windows.Forms.DateTimePicker dtpEnd;
		private System.Windows.Forms.CheckBox chkAsInvoice;
		private System.Windows.Forms.CheckBox chkAsOffer;
		private System.Windows.Forms.CheckBox chkAsService;
		private System.Windows.Forms.Label lblDescription;
		private FebGui.WinForms.FebEdit txtDescription;
		private System.Windows.Forms.Label lblComments;
		private FebGui.WinForms.FebEdit txtComments;
		private FebGui.WinForms.FebButton btnSave;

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
			this.btnNew = new FebGui.WinForms.FebButton(this.components);
			this.btnDelete = new FebGui.WinForms.FebButton(this.components);
			this.btnNewInstallation = new FebGui.WinForms.FebButton(this.components);
			this.btnOpenInstallation = new FebGui.WinForms.FebButton(this.components);
			this.btnClose = new FebGui.WinForms.FebButton(this.components);
			this.lblSearch = new System.Windows.Forms.Label();
			this.txtSearch = new System.Windows.Forms.TextBox();
			this.orderVMBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.dataGridViewOrder = new System.Windows.Forms.DataGridView();
			this.colOrderNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colInstallationName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colInstallationNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colInstallationType = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colStartingDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colEndDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grpOrder = new System.Windows.Forms.GroupBox();
			this.lblOrderNumber = new System.Windows.Forms.Label();
			this.txtOrderNumber = new FebGui.WinForms.FebEdit();
			this.lblInstallationName = new System.Windows.Forms.Label();
			this.txtInstallationName = new FebGui.WinForms.FebEdit();
			this.lblInstallationNumber = new System.Windows.Forms.Label();
			this.txtInstallationNumber = new FebGui.WinForms.FebEdit();
			this.lblClient = new System.Windows.Forms.Label();
			this.txtClient = new FebGui.WinForms.FebEdit();
			this.btnSelectClient = new FebGui.WinForms.FebButton(this.components);
			this.lblInstallationAddress = new System.Windows.Forms.Label();
			this.txtInstallationAddress = new FebGui.WinForms.FebEdit();
			this.btnSelectInstallationAddress = new FebGui.WinForms.FebButton(this.components);
			this.lblStart = new System.Windows.Forms.Label();
			this.dtpStart = new System.Windows.Forms.DateTimePicker();
			this.lblEnd = new System.Windows.Forms.Label();
			this.dtpEnd = new System.Windows.Forms.DateTimePicker();
			this.chkAsInvoice = new System.Windows.Forms.CheckBox();
			this.chkAsOffer = new System.Windows.Forms.CheckBox();
			this.chkAsService = new System.Windows.Forms.CheckBox();
			this.lblDescription = new System.Windows.Forms.Label();
			this.txtDescription = new FebGui.WinForms.FebEdit();
			this.lblComments = new System.Windows.Forms.Label();
			this.txtComments = new FebGui.WinForms.FebEdit();
			this.btnSave = new FebGui.WinForms.FebButton(this.components);
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewOrder)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.orderVMBindingSource)).BeginInit();
			this.grpOrder.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnNew
			// 
			this.btnNew.Image = global::TalmeRa.Properties.Resources.ny1;
			this.btnNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnNew.Location = new System.Drawing.Point(9, 6);
			this.btnNew.Name = "btnNew";
			this.btnNew.Size = new System.Drawing.Size(147, 29);
			this.btnNew.TabIndex = 0;
			this.btnNew.Text = "New";
			this.btnNew.UseVisualStyleBackColor = true;
			this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.Image = global::TalmeRa.Properties.Resources.fjerne1;
			this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnDelete.Location = new System.Drawing.Point(9, 41);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(147, 29);
			this.btnDelete.TabIndex = 1;
			this.btnDelete.Text = "Delete";
			this.btnDelete.UseVisualStyleBackColor = true;
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// btnNewInstallation
			// 
			this.btnNewInstallation.Image = global::TalmeRa.Properties.Resources.house1;
			this.btnNewInstallation.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnNewInstallation.Location = new System.Drawing.Point(9, 90);
			this.btnNewInstallation.Name = "btnNewInstallation";
			this.btnNewInstallation.Size = new System.Drawing.Size(147, 29);
			this.btnNewInstallation.TabIndex = 2;
			this.btnNewInstallation.Text = "New installation";
			this.btnNewInstallation.UseVisualStyleBackColor = true;
			this.btnNewInstallation.Click += new System.EventHandler(this.btnNewInstallation_Click);
			// 
			// btnOpenInstallation
			// 
			this.btnOpenInstallation.Image = global::TalmeRa.Properties.Resources.Open_16;
			this.btnOpenInstallation.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnOpenInstallation.Location = new System.Drawing.Point(9, 125);
			this.btnOpenInstallation.Name = "btnOpenInstallation";
			this.btnOpenInstallation.Size = new System.Drawing.Size(147, 29);
			this.btnOpenInstallation.TabIndex = 3;
			this.btnOpenInstallation.Text = "Open installation";
			this.btnOpenInstallation.UseVisualStyleBackColor = true;
			this.btnOpenInstallation.Click += new System.EventHandler(this.btnOpenInstallation_Click);
			// 
			// btnClose
			// 
			this.btnClose.Image = global::TalmeRa.Properties.Resources.exit;
			this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnClose.Location = new System.Drawing.Point(9, 560);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(147, 29);
			this.btnClose.TabIndex = 4;
			this.btnClose.Text = "Close";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// lblSearch
			// 
			this.lblSearch.Location = new System.Drawing.Point(168, 11);
			this.lblSearch.Name = "lblSearch";
			this.lblSearch.Size = new System.Drawing.Size(60, 13);
			this.lblSearch.Text = "Search";
			// 
			// txtSearch
			// 
			this.txtSearch.Location = new System.Drawing.Point(234, 8);
			this.txtSearch.Name = "txtSearch";
			this.txtSearch.Size = new System.Drawing.Size(250, 20);
			this.txtSearch.TabIndex = 20;
			this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
			// 
			// dataGridViewOrder
			// 
			this.dataGridViewOrder.AllowUserToAddRows = false;
			this.dataGridViewOrder.AllowUserToDeleteRows = false;
			this.dataGridViewOrder.AutoGenerateColumns = false;
			this.dataGridViewOrder.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewOrder.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.colOrderNumber,
			this.colInstallationName,
			this.colInstallationNumber,
			this.colInstallationType,
			this.colStartingDate,
			this.colEndDate});
			this.dataGridViewOrder.DataSource = this.orderVMBindingSource;
			this.dataGridViewOrder.Location = new System.Drawing.Point(168, 36);
			this.dataGridViewOrder.MultiSelect = false;
			this.dataGridViewOrder.Name = "dataGridViewOrder";
			this.dataGridViewOrder.ReadOnly = true;
			this.dataGridViewOrder.RowHeadersVisible = false;
			this.dataGridViewOrder.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewOrder.Size = new System.Drawing.Size(690, 250);
			this.dataGridViewOrder.TabIndex = 21;
			this.dataGridViewOrder.SelectionChanged += new System.EventHandler(this.dataGridViewOrder_SelectionChanged);
			// 
			// colOrderNumber
			// 
			this.colOrderNumber.DataPropertyName = "OrderNumber";
			this.colOrderNumber.HeaderText = "Order number";
			this.colOrderNumber.Name = "colOrderNumber";
			this.colOrderNumber.ReadOnly = true;
			this.colOrderNumber.Width = 110;
			// 
			// colInstallationName
			// 
			this.colInstallationName.DataPropertyName = "InstallationName";
			this.colInstallationName.HeaderText = "Installation name";
			this.colInstallationName.Name = "colInstallationName";
			this.colInstallationName.ReadOnly = true;
			this.colInstallationName.Width = 200;
			// 
			// colInstallationNumber
			// 
			this.colInstallationNumber.DataPropertyName = "InstallationNumber";
			this.colInstallationNumber.HeaderText = "Installation number";
			this.colInstallationNumber.Name = "colInstallationNumber";
			this.colInstallationNumber.ReadOnly = true;
			this.colInstallationNumber.Width = 110;
			// 
			// colInstallationType
			// 
			this.colInstallationType.DataPropertyName = "InstallationType";
			this.colInstallationType.HeaderText = "Type";
			this.colInstallationType.Name = "colInstallationType";
			this.colInstallationType.ReadOnly = true;
			this.colInstallationType.Width = 90;
			// 
			// colStartingDate
			// 
			this.colStartingDate.DataPropertyName = "StartingDate";
			this.colStartingDate.HeaderText = "Start";
			this.colStartingDate.Name = "colStartingDate";
			this.colStartingDate.ReadOnly = true;
			this.colStartingDate.Width = 80;
			// 
			// colEndDate
			// 
			this.colEndDate.DataPropertyName = "EndDate";
			this.colEndDate.HeaderText = "End";
			this.colEndDate.Name = "colEndDate";
			this.colEndDate.ReadOnly = true;
			this.colEndDate.Width = 80;
			// 
			// orderVMBindingSource
			// 
			this.orderVMBindingSource.DataSource = typeof(Order_VM);
			// 
			// lblOrderNumber
			// 
			this.lblOrderNumber.Location = new System.Drawing.Point(9, 22);
			this.lblOrderNumber.Name = "lblOrderNumber";
			this.lblOrderNumber.Size = new System.Drawing.Size(140, 13);
			this.lblOrderNumber.Text = "Order number *";
			// 
			// txtOrderNumber
			// 
			this.txtOrderNumber.Location = new System.Drawing.Point(155, 19);
			this.txtOrderNumber.MaxLength = 20;
			this.txtOrderNumber.Name = "txtOrderNumber";
			this.txtOrderNumber.Size = new System.Drawing.Size(150, 20);
			this.txtOrderNumber.TabIndex = 30;
			this.txtOrderNumber.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// lblInstallationName
			// 
			this.lblInstallationName.Location = new System.Drawing.Point(9, 48);
			this.lblInstallationName.Name = "lblInstallationName";
			this.lblInstallationName.Size = new System.Drawing.Size(140, 13);
			this.lblInstallationName.Text = "Installation name *";
			// 
			// txtInstallationName
			// 
			this.txtInstallationName.Location = new System.Drawing.Point(155, 45);
			this.txtInstallationName.MaxLength = 40;
			this.txtInstallationName.Name = "txtInstallationName";
			this.txtInstallationName.Size = new System.Drawing.Size(300, 20);
			this.txtInstallationName.TabIndex = 31;
			this.txtInstallationName.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// lblInstallationNumber
			// 
			this.lblInstallationNumber.Location = new System.Drawing.Point(9, 74);
			this.lblInstallationNumber.Name = "lblInstallationNumber";
			this.lblInstallationNumber.Size = new System.Drawing.Size(140, 13);
			this.lblInstallationNumber.Text = "Installation number";
			// 
			// txtInstallationNumber
			// 
			this.txtInstallationNumber.Location = new System.Drawing.Point(155, 71);
			this.txtInstallationNumber.MaxLength = 20;
			this.txtInstallationNumber.Name = "txtInstallationNumber";
			this.txtInstallationNumber.Size = new System.Drawing.Size(150, 20);
			this.txtInstallationNumber.TabIndex = 32;
			this.txtInstallationNumber.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// lblClient
			// 
			this.lblClient.Location = new System.Drawing.Point(9, 100);
			this.lblClient.Name = "lblClient";
			this.lblClient.Size = new System.Drawing.Size(140, 13);
			this.lblClient.Text = "Client";
			// 
			// txtClient
			// 
			this.txtClient.Location = new System.Drawing.Point(155, 97);
			this.txtClient.MaxLength = 200;
			this.txtClient.Name = "txtClient";
			this.txtClient.ReadOnly = true;
			this.txtClient.TabStop = false;
			this.txtClient.Size = new System.Drawing.Size(470, 20);
			this.txtClient.TabIndex = 33;
			this.txtClient.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// btnSelectClient
			// 
			this.btnSelectClient.Location = new System.Drawing.Point(631, 96);
			this.btnSelectClient.Name = "btnSelectClient";
			this.btnSelectClient.Size = new System.Drawing.Size(50, 23);
			this.btnSelectClient.TabIndex = 34;
			this.btnSelectClient.Text = "...";
			this.btnSelectClient.UseVisualStyleBackColor = true;
			this.btnSelectClient.Click += new System.EventHandler(this.btnSelectClient_Click);
			// 
			// lblInstallationAddress
			// 
			this.lblInstallationAddress.Location = new System.Drawing.Point(9, 126);
			this.lblInstallationAddress.Name = "lblInstallationAddress";
			this.lblInstallationAddress.Size = new System.Drawing.Size(140, 13);
			this.lblInstallationAddress.Text = "Installation address";
			// 
			// txtInstallationAddress
			// 
			this.txtInstallationAddress.Location = new System.Drawing.Point(155, 123);
			this.txtInstallationAddress.MaxLength = 200;
			this.txtInstallationAddress.Name = "txtInstallationAddress";
			this.txtInstallationAddress.ReadOnly = true;
			this.txtInstallationAddress.TabStop = false;
			this.txtInstallationAddress.Size = new System.Drawing.Size(470, 20);
			this.txtInstallationAddress.TabIndex = 35;
			this.txtInstallationAddress.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// btnSelectInstallationAddress
			// 
			this.btnSelectInstallationAddress.Location = new System.Drawing.Point(631, 122);
			this.btnSelectInstallationAddress.Name = "btnSelectInstallationAddress";
			this.btnSelectInstallationAddress.Size = new System.Drawing.Size(50, 23);
			this.btnSelectInstallationAddress.TabIndex = 36;
			this.btnSelectInstallationAddress.Text = "...";
			this.btnSelectInstallationAddress.UseVisualStyleBackColor = true;
			this.btnSelectInstallationAddress.Click += new System.EventHandler(this.btnSelectInstallationAddress_Click);
			// 
			// lblStart
			// 
			this.lblStart.Location = new System.Drawing.Point(9, 152);
			this.lblStart.Name = "lblStart";
			this.lblStart.Size = new System.Drawing.Size(140, 13);
			this.lblStart.Text = "Starting date";
			// 
			// dtpStart
			// 
			this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpStart.Location = new System.Drawing.Point(155, 149);
			this.dtpStart.Name = "dtpStart";
			this.dtpStart.ShowCheckBox = true;
			this.dtpStart.Size = new System.Drawing.Size(120, 20);
			this.dtpStart.TabIndex = 37;
			// 
			// lblEnd
			// 
			this.lblEnd.Location = new System.Drawing.Point(300, 152);
			this.lblEnd.Name = "lblEnd";
			this.lblEnd.Size = new System.Drawing.Size(80, 13);
			this.lblEnd.Text = "End date";
			// 
			// dtpEnd
			// 
			this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpEnd.Location = new System.Drawing.Point(380, 149);
			this.dtpEnd.Name = "dtpEnd";
			this.dtpEnd.ShowCheckBox = true;
			this.dtpEnd.Size = new System.Drawing.Size(120, 20);
			this.dtpEnd.TabIndex = 38;
			// 
			// chkAsInvoice
			// 
			this.chkAsInvoice.Location = new System.Drawing.Point(155, 176);
			this.chkAsInvoice.Name = "chkAsInvoice";
			this.chkAsInvoice.Size = new System.Drawing.Size(120, 20);
			this.chkAsInvoice.TabIndex = 39;
			this.chkAsInvoice.Text = "Invoice work";
			// 
			// chkAsOffer
			// 
			this.chkAsOffer.Location = new System.Drawing.Point(280, 176);
			this.chkAsOffer.Name = "chkAsOffer";
			this.chkAsOffer.Size = new System.Drawing.Size(120, 20);
			this.chkAsOffer.TabIndex = 40;
			this.chkAsOffer.Text = "Offer";
			// 
			// chkAsService
			// 
			this.chkAsService.Location = new System.Drawing.Point(405, 176);
			this.chkAsService.Name = "chkAsService";
			this.chkAsService.Size = new System.Drawing.Size(120, 20);
			this.chkAsService.TabIndex = 41;
			this.chkAsService.Text = "Service work";
			// 
			// lblDescription
			// 
			this.lblDescription.Location = new System.Drawing.Point(9, 204);
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.Size = new System.Drawing.Size(140, 13);
			this.lblDescription.Text = "Description";
			// 
			// txtDescription
			// 
			this.txtDescription.Location = new System.Drawing.Point(155, 201);
			this.txtDescription.MaxLength = 255;
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.Multiline = true;
			this.txtDescription.Size = new System.Drawing.Size(526, 40);
			this.txtDescription.TabIndex = 42;
			this.txtDescription.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// lblComments
			// 
			this.lblComments.Location = new System.Drawing.Point(9, 250);
			this.lblComments.Name = "lblComments";
			this.lblComments.Size = new System.Drawing.Size(140, 13);
			this.lblComments.Text = "Comments";
			// 
			// txtComments
			// 
			this.txtComments.Location = new System.Drawing.Point(155, 247);
			this.txtComments.MaxLength = 255;
			this.txtComments.Name = "txtComments";
			this.txtComments.Multiline = true;
			this.txtComments.Size = new System.Drawing.Size(526, 40);
			this.txtComments.TabIndex = 43;
			this.txtComments.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(606, 295);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 23);
			this.btnSave.TabIndex = 44;
			this.btnSave.Text = "Save";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// grpOrder
			// 
			this.grpOrder.Controls.Add(this.lblOrderNumber);
			this.grpOrder.Controls.Add(this.txtOrderNumber);
			this.grpOrder.Controls.Add(this.lblInstallationName);
			this.grpOrder.Controls.Add(this.txtInstallationName);
			this.grpOrder.Controls.Add(this.lblInstallationNumber);
			this.grpOrder.Controls.Add(this.txtInstallationNumber);
			this.grpOrder.Controls.Add(this.lblClient);
			this.grpOrder.Controls.Add(this.txtClient);
			this.grpOrder.Controls.Add(this.btnSelectClient);
			this.grpOrder.Controls.Add(this.lblInstallationAddress);
			this.grpOrder.Controls.Add(this.txtInstallationAddress);
			this.grpOrder.Controls.Add(this.btnSelectInstallationAddress);
			this.grpOrder.Controls.Add(this.lblStart);
			this.grpOrder.Controls.Add(this.dtpStart);
			this.grpOrder.Controls.Add(this.lblEnd);
			this.grpOrder.Controls.Add(this.dtpEnd);
			this.grpOrder.Controls.Add(this.chkAsInvoice);
			this.grpOrder.Controls.Add(this.chkAsOffer);
			this.grpOrder.Controls.Add(this.chkAsService);
			this.grpOrder.Controls.Add(this.lblDescription);
			this.grpOrder.Controls.Add(this.txtDescription);
			this.grpOrder.Controls.Add(this.lblComments);
			this.grpOrder.Controls.Add(this.txtComments);
			this.grpOrder.Controls.Add(this.btnSave);
			this.grpOrder.Location = new System.Drawing.Point(168, 292);
			this.grpOrder.Name = "grpOrder";
			this.grpOrder.Size = new System.Drawing.Size(690, 326);
			this.grpOrder.TabIndex = 22;
			this.grpOrder.TabStop = false;
			this.grpOrder.Text = "Order";
			// 
			// FebOrderRegFrm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(870, 630);
			this.Controls.Add(this.btnNew);
			this.Controls.Add(this.btnDelete);
			this.Controls.Add(this.btnNewInstallation);
			this.Controls.Add(this.btnOpenInstallation);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.lblSearch);
			this.Controls.Add(this.txtSearch);
			this.Controls.Add(this.dataGridViewOrder);
			this.Controls.Add(this.grpOrder);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FebOrderRegFrm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Order register";
			this.Load += new System.EventHandler(this.FebOrderRegFrm_Load);
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewOrder)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.orderVMBindingSource)).EndInit();
			this.grpOrder.ResumeLayout(false);
			this.grpOrder.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
