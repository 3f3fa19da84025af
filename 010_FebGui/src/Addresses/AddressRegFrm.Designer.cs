namespace FebAddress
{
	partial class AddressRegFrm
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label lblSearch;
		private System.Windows.Forms.TextBox txtSearch;
		private System.Windows.Forms.DataGridView dataGridViewAddress;
		private System.Windows.Forms.DataGridViewTextBoxColumn colName;
		private System.Windows.Forms.DataGridViewTextBoxColumn colStreetAddress;
		private System.Windows.Forms.DataGridViewTextBoxColumn colZipCode;
		private System.Windows.Forms.DataGridViewTextBoxColumn colCity;
		private System.Windows.Forms.DataGridViewTextBoxColumn colPhone;
		private System.Windows.Forms.DataGridViewTextBoxColumn colEmail;
		private System.Windows.Forms.GroupBox grpAddress;
		private System.Windows.Forms.Label lblName;
		private FebGui.WinForms.FebEdit txtName;
		private System.Windows.Forms.Label lblDepartment;
		private FebGui.WinForms.FebEdit txtDepartment;
		private System.Windows.Forms.Label lblStreetAddress;
		private FebGui.WinForms.FebEdit txtStreetAddress;
		private System.Windows.Forms.Label lblPostBox;
		private FebGui.WinForms.FebEdit txtPostBox;
		private System.Windows.Forms.Label lblZipCode;
		private FebGui.WinForms.FebEdit txtZipCode;
		private System.Windows.Forms.Label lblCity;
		private FebGui.WinForms.FebEdit txtCity;
		private System.Windows.Forms.Label lblCountry;
		private FebGui.WinForms.FebEdit txtCountry;
		private System.Windows.Forms.Label lblPhone;
		private FebGui.WinForms.FebEdit txtPhone;
		private System.Windows.Forms.Label lblMobile;
		private FebGui.WinForms.FebEdit txtMobile;
		private System.Windows.Forms.Label lblEmail;
		private FebGui.WinForms.FebEdit txtEmail;
		private System.Windows.Forms.Label lblWebPage;
		private FebGui.WinForms.FebEdit txtWebPage;
		private System.Windows.Forms.Label lblComments;
		private FebGui.WinForms.FebEdit txtComments;
		private System.Windows.Forms.GroupBox grpPersons;
		private System.Windows.Forms.ListBox lstPersons;
		private System.Windows.Forms.Panel pnlPerson;
		private System.Windows.Forms.Label lblPersonName;
		private FebGui.WinForms.FebEdit txtPersonName;
		private System.Windows.Forms.Label lblJobTitle;
		private FebGui.WinForms.FebEdit txtJobTitle;
		private System.Windows.Forms.Label lblDirectPhone;
		private FebGui.WinForms.FebEdit txtDirectPhone;
		private System.Windows.Forms.Label lblMobilePhone;
		private FebGui.WinForms.FebEdit txtMobilePhone;
		private System.Windows.Forms.Label lblPersonEmail;
		private FebGui.WinForms.FebEdit txtPersonEmail;
		private FebGui.WinForms.FebButton btnNewPerson;
		private FebGui.WinForms.FebButton btnSavePerson;
		private FebGui.WinForms.FebButton btnDeletePerson;
		private FebGui.WinForms.FebButton btnNew;
		private FebGui.WinForms.FebButton btnSave;
		private FebGui.WinForms.FebButton btnDelete;
		private FebGui.WinForms.FebButton btnSelect;
		private FebGui.WinForms.FebButton btnClose;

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
			this.lblSearch = new System.Windows.Forms.Label();
			this.txtSearch = new System.Windows.Forms.TextBox();
			this.dataGridViewAddress = new System.Windows.Forms.DataGridView();
			this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colStreetAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colZipCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colCity = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colPhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grpAddress = new System.Windows.Forms.GroupBox();
			this.lblName = new System.Windows.Forms.Label();
			this.txtName = new FebGui.WinForms.FebEdit();
			this.lblDepartment = new System.Windows.Forms.Label();
			this.txtDepartment = new FebGui.WinForms.FebEdit();
			this.lblStreetAddress = new System.Windows.Forms.Label();
			this.txtStreetAddress = new FebGui.WinForms.FebEdit();
			this.lblPostBox = new System.Windows.Forms.Label();
			this.txtPostBox = new FebGui.WinForms.FebEdit();
			this.lblZipCode = new System.Windows.Forms.Label();
			this.txtZipCode = new FebGui.WinForms.FebEdit();
			this.lblCity = new System.Windows.Forms.Label();
			this.txtCity = new FebGui.WinForms.FebEdit();
			this.lblCountry = new System.Windows.Forms.Label();
			this.txtCountry = new FebGui.WinForms.FebEdit();
			this.lblPhone = new System.Windows.Forms.Label();
			this.txtPhone = new FebGui.WinForms.FebEdit();
			this.lblMobile = new System.Windows.Forms.Label();
			this.txtMobile = new FebGui.WinForms.FebEdit();
			this.lblEmail = new System.Windows.Forms.Label();
			this.txtEmail = new FebGui.WinForms.FebEdit();
			this.lblWebPage = new System.Windows.Forms.Label();
			this.txtWebPage = new FebGui.WinForms.FebEdit();
			this.lblComments = new System.Windows.Forms.Label();
			this.txtComments = new FebGui.WinForms.FebEdit();
			this.grpPersons = new System.Windows.Forms.GroupBox();
			this.lstPersons = new System.Windows.Forms.ListBox();
			this.pnlPerson = new System.Windows.Forms.Panel();
			this.lblPersonName = new System.Windows.Forms.Label();
			this.txtPersonName = new FebGui.WinForms.FebEdit();
			this.lblJobTitle = new System.Windows.Forms.Label();
			this.txtJobTitle = new FebGui.WinForms.FebEdit();
			this.lblDirectPhone = new System.Windows.Forms.Label();
			this.txtDirectPhone = new FebGui.WinForms.FebEdit();
			this.lblMobilePhone = new System.Windows.Forms.Label();
			this.txtMobilePhone = new FebGui.WinForms.FebEdit();
			this.lblPersonEmail = new System.Windows.Forms.Label();
			this.txtPersonEmail = new FebGui.WinForms.FebEdit();
			this.btnNewPerson = new FebGui.WinForms.FebButton(this.components);
			this.btnSavePerson = new FebGui.WinForms.FebButton(this.components);
			this.btnDeletePerson = new FebGui.WinForms.FebButton(this.components);
			this.btnNew = new FebGui.WinForms.FebButton(this.components);
			this.btnSave = new FebGui.WinForms.FebButton(this.components);
			this.btnDelete = new FebGui.WinForms.FebButton(this.components);
			this.btnSelect = new FebGui.WinForms.FebButton(this.components);
			this.btnClose = new FebGui.WinForms.FebButton(this.components);
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewAddress)).BeginInit();
			this.grpAddress.SuspendLayout();
			this.grpPersons.SuspendLayout();
			this.pnlPerson.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblSearch
			// 
			this.lblSearch.Location = new System.Drawing.Point(9, 11);
			this.lblSearch.Name = "lblSearch";
			this.lblSearch.Size = new System.Drawing.Size(60, 13);
			this.lblSearch.Text = "Search";
			// 
			// txtSearch
			// 
			this.txtSearch.Location = new System.Drawing.Point(75, 8);
			this.txtSearch.Name = "txtSearch";
			this.txtSearch.Size = new System.Drawing.Size(250, 20);
			this.txtSearch.TabIndex = 0;
			this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
			// 
			// dataGridViewAddress
			// 
			this.dataGridViewAddress.AllowUserToAddRows = false;
			this.dataGridViewAddress.AllowUserToDeleteRows = false;
			this.dataGridViewAddress.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewAddress.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.colName,
			this.colStreetAddress,
			this.colZipCode,
			this.colCity,
			this.colPhone,
			this.colEmail});
			this.dataGridViewAddress.Location = new System.Drawing.Point(9, 34);
			this.dataGridViewAddress.MultiSelect = false;
			this.dataGridViewAddress.Name = "dataGridViewAddress";
			this.dataGridViewAddress.ReadOnly = true;
			this.dataGridViewAddress.RowHeadersVisible = false;
			this.dataGridViewAddress.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewAddress.Size = new System.Drawing.Size(830, 220);
			this.dataGridViewAddress.TabIndex = 1;
			this.dataGridViewAddress.SelectionChanged += new System.EventHandler(this.dataGridViewAddress_SelectionChanged);
			this.dataGridViewAddress.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewAddress_CellDoubleClick);
			// 
			// colName
			// 
			this.colName.HeaderText = "Name";
			this.colName.Name = "colName";
			this.colName.ReadOnly = true;
			this.colName.Width = 200;
			// 
			// colStreetAddress
			// 
			this.colStreetAddress.HeaderText = "Street address";
			this.colStreetAddress.Name = "colStreetAddress";
			this.colStreetAddress.ReadOnly = true;
			this.colStreetAddress.Width = 170;
			// 
			// colZipCode
			// 
			this.colZipCode.HeaderText = "Postal code";
			this.colZipCode.Name = "colZipCode";
			this.colZipCode.ReadOnly = true;
			this.colZipCode.Width = 70;
			// 
			// colCity
			// 
			this.colCity.HeaderText = "City";
			this.colCity.Name = "colCity";
			this.colCity.ReadOnly = true;
			this.colCity.Width = 120;
			// 
			// colPhone
			// 
			this.colPhone.HeaderText = "Phone";
			this.colPhone.Name = "colPhone";
			this.colPhone.ReadOnly = true;
			this.colPhone.Width = 100;
			// 
			// colEmail
			// 
			this.colEmail.HeaderText = "E-mail";
			this.colEmail.Name = "colEmail";
			this.colEmail.ReadOnly = true;
			this.colEmail.Width = 150;
			// 
			// lblName
			// 
			this.lblName.Location = new System.Drawing.Point(9, 22);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(140, 13);
			this.lblName.Text = "Name *";
			// 
			// txtName
			// 
			this.txtName.Location = new System.Drawing.Point(155, 19);
			this.txtName.MaxLength = 40;
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(250, 20);
			this.txtName.TabIndex = 2;
			this.txtName.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// lblDepartment
			// 
			this.lblDepartment.Location = new System.Drawing.Point(9, 46);
			this.lblDepartment.Name = "lblDepartment";
			this.lblDepartment.Size = new System.Drawing.Size(140, 13);
			this.lblDepartment.Text = "Department";
			// 
			// txtDepartment
			// 
			this.txtDepartment.Location = new System.Drawing.Point(155, 43);
			this.txtDepartment.MaxLength = 40;
			this.txtDepartment.Name = "txtDepartment";
			this.txtDepartment.Size = new System.Drawing.Size(250, 20);
			this.txtDepartment.TabIndex = 3;
			this.txtDepartment.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// lblStreetAddress
			// 
			this.lblStreetAddress.Location = new System.Drawing.Point(9, 70);
			this.lblStreetAddress.Name = "lblStreetAddress";
			this.lblStreetAddress.Size = new System.Drawing.Size(140, 13);
			this.lblStreetAddress.Text = "Street address";
			// 
			// txtStreetAddress
			// 
			this.txtStreetAddress.Location = new System.Drawing.Point(155, 67);
			this.txtStreetAddress.MaxLength = 60;
			this.txtStreetAddress.Name = "txtStreetAddress";
			this.txtStreetAddress.Size = new System.Drawing.Size(250, 20);
			this.txtStreetAddress.TabIndex = 4;
			this.txtStreetAddress.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// lblPostBox
			// 
			this.lblPostBox.Location = new System.Drawing.Point(9, 94);
			this.lblPostBox.Name = "lblPostBox";
			this.lblPostBox.Size = new System.Drawing.Size(140, 13);
			this.lblPostBox.Text = "Post box";
			// 
			// txtPostBox
			// 
			this.txtPostBox.Location = new System.Drawing.Point(155, 91);
			this.txtPostBox.MaxLength = 40;
			this.txtPostBox.Name = "txtPostBox";
			this.txtPostBox.Size = new System.Drawing.Size(250, 20);
			this.txtPostBox.TabIndex = 5;
			this.txtPostBox.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// lblZipCode
			// 
			this.lblZipCode.Location = new System.Drawing.Point(9, 118);
			this.lblZipCode.Name = "lblZipCode";
			this.lblZipCode.Size = new System.Drawing.Size(140, 13);
			this.lblZipCode.Text = "Postal code";
			// 
			// txtZipCode
			// 
			this.txtZipCode.Location = new System.Drawing.Point(155, 115);
			this.txtZipCode.MaxLength = 10;
			this.txtZipCode.Name = "txtZipCode";
			this.txtZipCode.Size = new System.Drawing.Size(80, 20);
			this.txtZipCode.TabIndex = 6;
			this.txtZipCode.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// lblCity
			// 
			this.lblCity.Location = new System.Drawing.Point(9, 142);
			this.lblCity.Name = "lblCity";
			this.lblCity.Size = new System.Drawing.Size(140, 13);
			this.lblCity.Text = "City";
			// 
			// txtCity
			// 
			this.txtCity.Location = new System.Drawing.Point(155, 139);
			this.txtCity.MaxLength = 40;
			this.txtCity.Name = "txtCity";
			this.txtCity.Size = new System.Drawing.Size(250, 20);
			this.txtCity.TabIndex = 7;
			this.txtCity.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// lblCountry
			// 
			this.lblCountry.Location = new System.Drawing.Point(9, 166);
			this.lblCountry.Name = "lblCountry";
			this.lblCountry.Size = new System.Drawing.Size(140, 13);
			this.lblCountry.Text = "Country";
			// 
			// txtCountry
			// 
			this.txtCountry.Location = new System.Drawing.Point(155, 163);
			this.txtCountry.MaxLength = 40;
			this.txtCountry.Name = "txtCountry";
			this.txtCountry.Size = new System.Drawing.Size(250, 20);
			this.txtCountry.TabIndex = 8;
			this.txtCountry.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// lblPhone
			// 
			this.lblPhone.Location = new System.Drawing.Point(9, 190);
			this.lblPhone.Name = "lblPhone";
			this.lblPhone.Size = new System.Drawing.Size(140, 13);
			this.lblPhone.Text = "Phone";
			// 
			// txtPhone
			// 
			this.txtPhone.Location = new System.Drawing.Point(155, 187);
			this.txtPhone.MaxLength = 20;
			this.txtPhone.Name = "txtPhone";
			this.txtPhone.Size = new System.Drawing.Size(150, 20);
			this.txtPhone.TabIndex = 9;
			this.txtPhone.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// lblMobile
			// 
			this.lblMobile.Location = new System.Drawing.Point(9, 214);
			this.lblMobile.Name = "lblMobile";
			this.lblMobile.Size = new System.Drawing.Size(140, 13);
			this.lblMobile.Text = "Mobile";
			// 
			// txtMobile
			// 
			this.txtMobile.Location = new System.Drawing.Point(155, 211);
			this.txtMobile.MaxLength = 20;
			this.txtMobile.Name = "txtMobile";
			this.txtMobile.Size = new System.Drawing.Size(150, 20);
			this.txtMobile.TabIndex = 10;
			this.txtMobile.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// lblEmail
			// 
			this.lblEmail.Location = new System.Drawing.Point(9, 238);
			this.lblEmail.Name = "lblEmail";
			this.lblEmail.Size = new System.Drawing.Size(140, 13);
			this.lblEmail.Text = "E-mail";
			// 
			// txtEmail
			// 
			this.txtEmail.Location = new System.Drawing.Point(155, 235);
			this.txtEmail.MaxLength = 60;
			this.txtEmail.Name = "txtEmail";
			this.txtEmail.Size = new System.Drawing.Size(250, 20);
			this.txtEmail.TabIndex = 11;
			this.txtEmail.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// lblWebPage
			// 
			this.lblWebPage.Location = new System.Drawing.Point(9, 262);
			this.lblWebPage.Name = "lblWebPage";
			this.lblWebPage.Size = new System.Drawing.Size(140, 13);
			this.lblWebPage.Text = "Web page";
			// 
			// txtWebPage
			// 
			this.txtWebPage.Location = new System.Drawing.Point(155, 259);
			this.txtWebPage.MaxLength = 60;
			this.txtWebPage.Name = "txtWebPage";
			this.txtWebPage.Size = new System.Drawing.Size(250, 20);
			this.txtWebPage.TabIndex = 12;
			this.txtWebPage.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// lblComments
			// 
			this.lblComments.Location = new System.Drawing.Point(9, 286);
			this.lblComments.Name = "lblComments";
			this.lblComments.Size = new System.Drawing.Size(140, 13);
			this.lblComments.Text = "Comment";
			// 
			// txtComments
			// 
			this.txtComments.Location = new System.Drawing.Point(155, 283);
			this.txtComments.MaxLength = 255;
			this.txtComments.Name = "txtComments";
			this.txtComments.Size = new System.Drawing.Size(330, 20);
			this.txtComments.TabIndex = 13;
			this.txtComments.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// lstPersons
			// 
			this.lstPersons.Location = new System.Drawing.Point(9, 19);
			this.lstPersons.Name = "lstPersons";
			this.lstPersons.Size = new System.Drawing.Size(306, 95);
			this.lstPersons.TabIndex = 14;
			this.lstPersons.SelectedIndexChanged += new System.EventHandler(this.lstPersons_SelectedIndexChanged);
			// 
			// lblPersonName
			// 
			this.lblPersonName.Location = new System.Drawing.Point(6, 6);
			this.lblPersonName.Name = "lblPersonName";
			this.lblPersonName.Size = new System.Drawing.Size(100, 13);
			this.lblPersonName.Text = "Name *";
			// 
			// txtPersonName
			// 
			this.txtPersonName.Location = new System.Drawing.Point(112, 3);
			this.txtPersonName.MaxLength = 40;
			this.txtPersonName.Name = "txtPersonName";
			this.txtPersonName.Size = new System.Drawing.Size(200, 20);
			this.txtPersonName.TabIndex = 15;
			this.txtPersonName.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// lblJobTitle
			// 
			this.lblJobTitle.Location = new System.Drawing.Point(6, 30);
			this.lblJobTitle.Name = "lblJobTitle";
			this.lblJobTitle.Size = new System.Drawing.Size(100, 13);
			this.lblJobTitle.Text = "Job title";
			// 
			// txtJobTitle
			// 
			this.txtJobTitle.Location = new System.Drawing.Point(112, 27);
			this.txtJobTitle.MaxLength = 40;
			this.txtJobTitle.Name = "txtJobTitle";
			this.txtJobTitle.Size = new System.Drawing.Size(200, 20);
			this.txtJobTitle.TabIndex = 16;
			this.txtJobTitle.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// lblDirectPhone
			// 
			this.lblDirectPhone.Location = new System.Drawing.Point(6, 54);
			this.lblDirectPhone.Name = "lblDirectPhone";
			this.lblDirectPhone.Size = new System.Drawing.Size(100, 13);
			this.lblDirectPhone.Text = "Phone";
			// 
			// txtDirectPhone
			// 
			this.txtDirectPhone.Location = new System.Drawing.Point(112, 51);
			this.txtDirectPhone.MaxLength = 20;
			this.txtDirectPhone.Name = "txtDirectPhone";
			this.txtDirectPhone.Size = new System.Drawing.Size(150, 20);
			this.txtDirectPhone.TabIndex = 17;
			this.txtDirectPhone.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// lblMobilePhone
			// 
			this.lblMobilePhone.Location = new System.Drawing.Point(6, 78);
			this.lblMobilePhone.Name = "lblMobilePhone";
			this.lblMobilePhone.Size = new System.Drawing.Size(100, 13);
			this.lblMobilePhone.Text = "Mobile";
			// 
			// txtMobilePhone
			// 
			this.txtMobilePhone.Location = new System.Drawing.Point(112, 75);
			this.txtMobilePhone.MaxLength = 20;
			this.txtMobilePhone.Name = "txtMobilePhone";
			this.txtMobilePhone.Size = new System.Drawing.Size(150, 20);
			this.txtMobilePhone.TabIndex = 18;
			this.txtMobilePhone.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// lblPersonEmail
			// 
			this.lblPersonEmail.Location = new System.Drawing.Point(6, 102);
			this.lblPersonEmail.Name = "lblPersonEmail";
			this.lblPersonEmail.Size = new System.Drawing.Size(100, 13);
			this.lblPersonEmail.Text = "E-mail";
			// 
			// txtPersonEmail
			// 
			this.txtPersonEmail.Location = new System.Drawing.Point(112, 99);
			this.txtPersonEmail.MaxLength = 60;
			this.txtPersonEmail.Name = "txtPersonEmail";
			this.txtPersonEmail.Size = new System.Drawing.Size(200, 20);
			this.txtPersonEmail.TabIndex = 19;
			this.txtPersonEmail.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// pnlPerson
			// 
			this.pnlPerson.Controls.Add(this.lblPersonName);
			this.pnlPerson.Controls.Add(this.txtPersonName);
			this.pnlPerson.Controls.Add(this.lblJobTitle);
			this.pnlPerson.Controls.Add(this.txtJobTitle);
			this.pnlPerson.Controls.Add(this.lblDirectPhone);
			this.pnlPerson.Controls.Add(this.txtDirectPhone);
			this.pnlPerson.Controls.Add(this.lblMobilePhone);
			this.pnlPerson.Controls.Add(this.txtMobilePhone);
			this.pnlPerson.Controls.Add(this.lblPersonEmail);
			this.pnlPerson.Controls.Add(this.txtPersonEmail);
			this.pnlPerson.Location = new System.Drawing.Point(3, 120);
			this.pnlPerson.Name = "pnlPerson";
			this.pnlPerson.Size = new System.Drawing.Size(318, 130);
			this.pnlPerson.TabIndex = 20;
			// 
			// btnNewPerson
			// 
			this.btnNewPerson.Location = new System.Drawing.Point(9, 280);
			this.btnNewPerson.Name = "btnNewPerson";
			this.btnNewPerson.Size = new System.Drawing.Size(95, 23);
			this.btnNewPerson.TabIndex = 21;
			this.btnNewPerson.Text = "New";
			this.btnNewPerson.UseVisualStyleBackColor = true;
			this.btnNewPerson.Click += new System.EventHandler(this.btnNewPerson_Click);
			// 
			// btnSavePerson
			// 
			this.btnSavePerson.Location = new System.Drawing.Point(114, 280);
			this.btnSavePerson.Name = "btnSavePerson";
			this.btnSavePerson.Size = new System.Drawing.Size(95, 23);
			this.btnSavePerson.TabIndex = 22;
			this.btnSavePerson.Text = "Save";
			this.btnSavePerson.UseVisualStyleBackColor = true;
			this.btnSavePerson.Click += new System.EventHandler(this.btnSavePerson_Click);
			// 
			// btnDeletePerson
			// 
			this.btnDeletePerson.Location = new System.Drawing.Point(219, 280);
			this.btnDeletePerson.Name = "btnDeletePerson";
			this.btnDeletePerson.Size = new System.Drawing.Size(95, 23);
			this.btnDeletePerson.TabIndex = 23;
			this.btnDeletePerson.Text = "Delete";
			this.btnDeletePerson.UseVisualStyleBackColor = true;
			this.btnDeletePerson.Click += new System.EventHandler(this.btnDeletePerson_Click);
			// 
			// grpAddress
			// 
			this.grpAddress.Controls.Add(this.lblName);
			this.grpAddress.Controls.Add(this.txtName);
			this.grpAddress.Controls.Add(this.lblDepartment);
			this.grpAddress.Controls.Add(this.txtDepartment);
			this.grpAddress.Controls.Add(this.lblStreetAddress);
			this.grpAddress.Controls.Add(this.txtStreetAddress);
			this.grpAddress.Controls.Add(this.lblPostBox);
			this.grpAddress.Controls.Add(this.txtPostBox);
			this.grpAddress.Controls.Add(this.lblZipCode);
			this.grpAddress.Controls.Add(this.txtZipCode);
			this.grpAddress.Controls.Add(this.lblCity);
			this.grpAddress.Controls.Add(this.txtCity);
			this.grpAddress.Controls.Add(this.lblCountry);
			this.grpAddress.Controls.Add(this.txtCountry);
			this.grpAddress.Controls.Add(this.lblPhone);
			this.grpAddress.Controls.Add(this.txtPhone);
			this.grpAddress.Controls.Add(this.lblMobile);
			this.grpAddress.Controls.Add(this.txtMobile);
			this.grpAddress.Controls.Add(this.lblEmail);
			this.grpAddress.Controls.Add(this.txtEmail);
			this.grpAddress.Controls.Add(this.lblWebPage);
			this.grpAddress.Controls.Add(this.txtWebPage);
			this.grpAddress.Controls.Add(this.lblComments);
			this.grpAddress.Controls.Add(this.txtComments);
			this.grpAddress.Location = new System.Drawing.Point(9, 260);
			this.grpAddress.Name = "grpAddress";
			this.grpAddress.Size = new System.Drawing.Size(500, 318);
			this.grpAddress.TabIndex = 24;
			this.grpAddress.TabStop = false;
			this.grpAddress.Text = "Address";
			// 
			// grpPersons
			// 
			this.grpPersons.Controls.Add(this.lstPersons);
			this.grpPersons.Controls.Add(this.pnlPerson);
			this.grpPersons.Controls.Add(this.btnNewPerson);
			this.grpPersons.Controls.Add(this.btnSavePerson);
			this.grpPersons.Controls.Add(this.btnDeletePerson);
			this.grpPersons.Location = new System.Drawing.Point(515, 260);
			this.grpPersons.Name = "grpPersons";
			this.grpPersons.Size = new System.Drawing.Size(324, 318);
			this.grpPersons.TabIndex = 25;
			this.grpPersons.TabStop = false;
			this.grpPersons.Text = "Contact persons";
			// 
			// btnNew
			// 
			this.btnNew.Location = new System.Drawing.Point(9, 588);
			this.btnNew.Name = "btnNew";
			this.btnNew.Size = new System.Drawing.Size(110, 23);
			this.btnNew.TabIndex = 26;
			this.btnNew.Text = "New";
			this.btnNew.UseVisualStyleBackColor = true;
			this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(125, 588);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(110, 23);
			this.btnSave.TabIndex = 27;
			this.btnSave.Text = "Save";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.Location = new System.Drawing.Point(241, 588);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(110, 23);
			this.btnDelete.TabIndex = 28;
			this.btnDelete.Text = "Delete";
			this.btnDelete.UseVisualStyleBackColor = true;
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// btnSelect
			// 
			this.btnSelect.Location = new System.Drawing.Point(613, 588);
			this.btnSelect.Name = "btnSelect";
			this.btnSelect.Size = new System.Drawing.Size(110, 23);
			this.btnSelect.TabIndex = 29;
			this.btnSelect.Text = "Select";
			this.btnSelect.UseVisualStyleBackColor = true;
			this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
			// 
			// btnClose
			// 
			this.btnClose.Location = new System.Drawing.Point(729, 588);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(110, 23);
			this.btnClose.TabIndex = 30;
			this.btnClose.Text = "Close";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			// 
			// AddressRegFrm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(848, 621);
			this.Controls.Add(this.lblSearch);
			this.Controls.Add(this.txtSearch);
			this.Controls.Add(this.dataGridViewAddress);
			this.Controls.Add(this.grpAddress);
			this.Controls.Add(this.grpPersons);
			this.Controls.Add(this.btnNew);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.btnDelete);
			this.Controls.Add(this.btnSelect);
			this.Controls.Add(this.btnClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AddressRegFrm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Address register";
			this.Load += new System.EventHandler(this.AddressRegFrm_Load);
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewAddress)).EndInit();
			this.pnlPerson.ResumeLayout(false);
			this.grpPersons.ResumeLayout(false);
			this.grpAddress.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
