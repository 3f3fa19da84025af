namespace FebDefinition
{
	partial class FebMetaDataFrm
	{
		private void InitializeComponent()
		{
			btnAddresses = new FebGui.WinForms.FebButton();
			btnInstallation = new FebGui.WinForms.FebButton();
			tabCtrl_Pages = new FebGui.WinForms.FebTabControl();
			tabPg1_Installation = new System.Windows.Forms.TabPage();
			btnPg1_Log = new FebGui.WinForms.FebButton();
			label2 = new System.Windows.Forms.Label();
			txtPg1_InstallationComments = new FebGui.WinForms.FebEdit();
			grpPg1_Licensee = new System.Windows.Forms.GroupBox();
			lblPg1_LicenceNo = new System.Windows.Forms.Label();
			picPg1_LicenseeLogo = new System.Windows.Forms.PictureBox();
			txtPg1_LicenceNo = new FebGui.WinForms.FebEdit();
			btnPg1_UpdateLicense = new FebGui.WinForms.FebButton();
			txtPg1_LicenceeName = new FebGui.WinForms.FebEdit();
			btnPg1_ChangeLicense = new FebGui.WinForms.FebButton();
			lblPg1_LicenceeName = new System.Windows.Forms.Label();
			lblPg1_LicenceeFax = new System.Windows.Forms.Label();
			txtPg1_LicenceeDepartment = new FebGui.WinForms.FebEdit();
			txtPg1_LicenceeFax = new FebGui.WinForms.FebEdit();
			lblPg1_LicenceeDepartment = new System.Windows.Forms.Label();
			lblPg1_LicenceePhone = new System.Windows.Forms.Label();
			txtPg1_LicenceeStreet = new FebGui.WinForms.FebEdit();
			txtPg1_LicenceePhone = new FebGui.WinForms.FebEdit();
			lblPg1_LicenceeStreet = new System.Windows.Forms.Label();
			txtPg1_LicenceeCity = new FebGui.WinForms.FebEdit();
			txtPg1_LicenceePOB = new FebGui.WinForms.FebEdit();
			lblPg1_LicenceeZip = new System.Windows.Forms.Label();
			lblPg1_LicenceePOB = new System.Windows.Forms.Label();
			txtPg1_LicenceeZip = new FebGui.WinForms.FebEdit();
			lblPg1_SelectProject = new System.Windows.Forms.Label();
			lblPg1_DateLastModified = new System.Windows.Forms.Label();
			txtPg1_DateLastModified = new FebGui.WinForms.FebEdit();
			lblPg1_DateEstablished = new System.Windows.Forms.Label();
			txtPg1_DateEstablished = new FebGui.WinForms.FebEdit();
			lblPg1_InstallationOrderNo = new System.Windows.Forms.Label();
			txtPg1_InstallationOrderNo = new FebGui.WinForms.FebEdit();
			lblPg1_InstallationNumber = new System.Windows.Forms.Label();
			txtPg1_InstallationNumber = new FebGui.WinForms.FebEdit();
			treePg1_SelectProject = new System.Windows.Forms.TreeView();
			txtPg1_InstallationVersion = new FebGui.WinForms.FebEdit();
			lblPg1_InstallationVersion = new System.Windows.Forms.Label();
			lblPg1_InstallationName = new System.Windows.Forms.Label();
			txtPg1_InstallationName = new FebGui.WinForms.FebEdit();
			tabPg2_Addresses = new System.Windows.Forms.TabPage();
			grpPg2_InstallationPicture = new System.Windows.Forms.GroupBox();
			btnInstallationPictureRemove = new System.Windows.Forms.Button();
			btnPg2_InstallationPictureSelect = new System.Windows.Forms.Button();
			picPg2_InstallationPicture = new System.Windows.Forms.PictureBox();
			grpPg2_InstallationAddress = new System.Windows.Forms.GroupBox();
			grpPg2_Edok = new System.Windows.Forms.GroupBox();
			btnPg2_GetCadastralDocuments = new FebGui.WinForms.FebButton();
			rbGnrBnr = new System.Windows.Forms.RadioButton();
			rbSearchByStreet = new System.Windows.Forms.RadioButton();
			btnPg2_GetCadastralInformation = new FebGui.WinForms.FebButton();
			picPg2_InstallationAddressBoligmappa = new System.Windows.Forms.PictureBox();
			btnPg_InstallationAddressSelect = new FebGui.WinForms.FebButton();
			lblPg2_InstallationAddressEdokPlantId = new System.Windows.Forms.Label();
			txtPg2_InstallationAddressEdokPlantId = new FebGui.WinForms.FebEdit();
			lblPg2_InstallationAddressEdokNo = new System.Windows.Forms.Label();
			txtPg2_InstallationAddressEdokNo = new FebGui.WinForms.FebEdit();
			lblPg2_InstallationAddressAppartmentNo = new System.Windows.Forms.Label();
			txtPg2_InstallationAddressAppartmentNo = new FebGui.WinForms.FebEdit();
			lblPg2_InstallationAddressPropertyUnitNo = new System.Windows.Forms.Label();
			txtPg2_InstallationAddressPropertyUnitNo = new FebGui.WinForms.FebEdit();
			lblPg2_InstallationAddressSectionUnitNo = new System.Windows.Forms.Label();
			txtPg2_InstallationAddressSectionUnitNo = new FebGui.WinForms.FebEdit();
			lblPg2_InstallationAddressCadastralUnitNo = new System.Windows.Forms.Label();
			txtPg2_InstallationAddressCadastralUnitNo = new FebGui.WinForms.FebEdit();
			lblPg2_InstallationAddressLeasholdUnitNo = new System.Windows.Forms.Label();
			txtPg2_InstallationAddressLeasholdUnitNo = new FebGui.WinForms.FebEdit();
			lblPg2_InstallationAddressMunicipalityNo = new System.Windows.Forms.Label();
			txtPg2_InstallationAddressMunicipalityNo = new FebGui.WinForms.FebEdit();
			txtPg2_InstallationAddressCity = new FebGui.WinForms.FebEdit();
			lblPg2_InstallationAddressZip = new System.Windows.Forms.Label();
			txtPg2_InstallationAddressZip = new FebGui.WinForms.FebEdit();
			lblPg2_InstallationAddressPropertyName = new System.Windows.Forms.Label();
			txtPg2_InstallationAddressPropertyName = new FebGui.WinForms.FebEdit();
			lblPg2_InstallationAddressStreet = new System.Windows.Forms.Label();
			txtPg2_InstallationAddressStreet = new FebGui.WinForms.FebEdit();
			lblPg2_InstallationAddressPOB = new System.Windows.Forms.Label();
			txtPg2_InstallationAddressPOB = new FebGui.WinForms.FebEdit();
			grpPg2_Client = new System.Windows.Forms.GroupBox();
			lblPg2_ClientContactPerson = new System.Windows.Forms.Label();
			txtPg2_ClientContactPerson = new FebGui.WinForms.FebEdit();
			btnPg2_ClientSelect = new System.Windows.Forms.Button();
			txtPg2_ClientFax = new FebGui.WinForms.FebEdit();
			lblPg2_ClientFax = new System.Windows.Forms.Label();
			lblPg2_ClientPhone = new System.Windows.Forms.Label();
			txtPg2_ClientPhone = new FebGui.WinForms.FebEdit();
			lblPg2_ClientZip = new System.Windows.Forms.Label();
			txtPg2_ClientCity = new FebGui.WinForms.FebEdit();
			txtPg2_ClientZip = new FebGui.WinForms.FebEdit();
			lblPg2_ClientPOB = new System.Windows.Forms.Label();
			txtPg2_ClientPOB = new FebGui.WinForms.FebEdit();
			lblPg2_ClientStreet = new System.Windows.Forms.Label();
			txtPg2_ClientStreet = new FebGui.WinForms.FebEdit();
			lblPg2_ClientDepartment = new System.Windows.Forms.Label();
			txtPg2_ClientDepartment = new FebGui.WinForms.FebEdit();
			lblPg2_ClientName = new System.Windows.Forms.Label();
			txtPg2_ClientName = new FebGui.WinForms.FebEdit();
			tabPg3_Log = new System.Windows.Forms.TabPage();
			lblPg3_Log = new System.Windows.Forms.Label();
			txtPg3_Log = new FebGui.WinForms.FebEdit();
			lblInstallationName = new System.Windows.Forms.Label();
			btnCancel = new FebGui.WinForms.FebButton();
			btnOk = new FebGui.WinForms.FebButton();
			tabCtrl_Pages.SuspendLayout();
			tabPg1_Installation.SuspendLayout();
			grpPg1_Licensee.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)picPg1_LicenseeLogo).BeginInit();
			tabPg2_Addresses.SuspendLayout();
			grpPg2_InstallationPicture.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)picPg2_InstallationPicture).BeginInit();
			grpPg2_InstallationAddress.SuspendLayout();
			grpPg2_Edok.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)picPg2_InstallationAddressBoligmappa).BeginInit();
			grpPg2_Client.SuspendLayout();
			tabPg3_Log.SuspendLayout();
			SuspendLayout();
			// 
			// btnAddresses
			// 
			btnAddresses.BackColor = System.Drawing.SystemColors.Control;
			btnAddresses.Location = new System.Drawing.Point(846, 47);
			btnAddresses.Name = "btnAddresses";
			btnAddresses.Size = new System.Drawing.Size(149, 29);
			btnAddresses.TabIndex = 4;
			btnAddresses.Text = "Addresses";
			btnAddresses.UseVisualStyleBackColor = true;
			btnAddresses.Click += btnAddresses_Click;
			// 
			// btnInstallation
			// 
			btnInstallation.BackColor = System.Drawing.SystemColors.Control;
			btnInstallation.Location = new System.Drawing.Point(846, 12);
			btnInstallation.Name = "btnInstallation";
			btnInstallation.Size = new System.Drawing.Size(149, 29);
			btnInstallation.TabIndex = 59;
			btnInstallation.Text = "Installation";
			btnInstallation.UseVisualStyleBackColor = true;
			btnInstallation.Click += btnInstallation_Click;
			// 
			// tabCtrl_Pages
			// 
			tabCtrl_Pages.Alignment = System.Windows.Forms.TabAlignment.Right;
			tabCtrl_Pages.Controls.Add(tabPg1_Installation);
			tabCtrl_Pages.Controls.Add(tabPg2_Addresses);
			tabCtrl_Pages.Controls.Add(tabPg3_Log);
			tabCtrl_Pages.ItemSize = new System.Drawing.Size(19, 10);
			tabCtrl_Pages.Location = new System.Drawing.Point(16, 117);
			tabCtrl_Pages.Multiline = true;
			tabCtrl_Pages.Name = "tabCtrl_Pages";
			tabCtrl_Pages.SelectedIndex = 0;
			tabCtrl_Pages.Size = new System.Drawing.Size(992, 605);
			tabCtrl_Pages.TabIndex = 0;
			tabCtrl_Pages.TabStop = false;
			// 
			// tabPg1_Installation
			// 
			tabPg1_Installation.Controls.Add(btnPg1_Log);
			tabPg1_Installation.Controls.Add(label2);
			tabPg1_Installation.Controls.Add(txtPg1_InstallationComments);
			tabPg1_Installation.Controls.Add(grpPg1_Licensee);
			tabPg1_Installation.Controls.Add(lblPg1_SelectProject);
			tabPg1_Installation.Controls.Add(lblPg1_DateLastModified);
			tabPg1_Installation.Controls.Add(txtPg1_DateLastModified);
			tabPg1_Installation.Controls.Add(lblPg1_DateEstablished);
			tabPg1_Installation.Controls.Add(txtPg1_DateEstablished);
			tabPg1_Installation.Controls.Add(lblPg1_InstallationOrderNo);
			tabPg1_Installation.Controls.Add(txtPg1_InstallationOrderNo);
			tabPg1_Installation.Controls.Add(lblPg1_InstallationNumber);
			tabPg1_Installation.Controls.Add(txtPg1_InstallationNumber);
			tabPg1_Installation.Controls.Add(treePg1_SelectProject);
			tabPg1_Installation.Controls.Add(txtPg1_InstallationVersion);
			tabPg1_Installation.Controls.Add(lblPg1_InstallationVersion);
			tabPg1_Installation.Controls.Add(lblPg1_InstallationName);
			tabPg1_Installation.Controls.Add(txtPg1_InstallationName);
			tabPg1_Installation.Location = new System.Drawing.Point(4, 4);
			tabPg1_Installation.Name = "tabPg1_Installation";
			tabPg1_Installation.Padding = new System.Windows.Forms.Padding(3);
			tabPg1_Installation.Size = new System.Drawing.Size(974, 597);
			tabPg1_Installation.TabIndex = 0;
			tabPg1_Installation.Text = "Page1";
			tabPg1_Installation.UseVisualStyleBackColor = true;
			// 
			// btnPg1_Log
			// 
			btnPg1_Log.BackColor = System.Drawing.SystemColors.Control;
			btnPg1_Log.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			btnPg1_Log.Location = new System.Drawing.Point(591, 105);
			btnPg1_Log.Name = "btnPg1_Log";
			btnPg1_Log.Size = new System.Drawing.Size(86, 29);
			btnPg1_Log.TabIndex = 273;
			btnPg1_Log.Text = "Log";
			btnPg1_Log.UseVisualStyleBackColor = true;
			btnPg1_Log.Click += btnPg1_Log_Click;
			// 
			// label2
			// 
			label2.Location = new System.Drawing.Point(14, 433);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(229, 13);
			label2.TabIndex = 272;
			label2.Text = "Comments";
			// 
			// txtPg1_InstallationComments
			// 
			txtPg1_InstallationComments.AcceptsReturn = true;
			txtPg1_InstallationComments.BackColor = System.Drawing.Color.White;
			txtPg1_InstallationComments.DoubleValue = 0D;
			txtPg1_InstallationComments.FloatValue = 0F;
			txtPg1_InstallationComments.ForeColor = System.Drawing.Color.Black;
			txtPg1_InstallationComments.IntegerValue = 0;
			txtPg1_InstallationComments.Location = new System.Drawing.Point(17, 449);
			txtPg1_InstallationComments.MaxDoubleValue = 0D;
			txtPg1_InstallationComments.MaxFloatValue = 0F;
			txtPg1_InstallationComments.MaxIntValue = 0;
			txtPg1_InstallationComments.MaxNumberOfDesimals = 0;
			txtPg1_InstallationComments.MaxValueSet = false;
			txtPg1_InstallationComments.MinDoubleValue = 0D;
			txtPg1_InstallationComments.MinFloatValue = 0F;
			txtPg1_InstallationComments.MinIntValue = 0;
			txtPg1_InstallationComments.MinValueSet = false;
			txtPg1_InstallationComments.Multiline = true;
			txtPg1_InstallationComments.Multiplier = 1.0D;
			txtPg1_InstallationComments.Name = "txtPg1_InstallationComments";
			txtPg1_InstallationComments.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			txtPg1_InstallationComments.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			txtPg1_InstallationComments.Size = new System.Drawing.Size(929, 125);
			txtPg1_InstallationComments.StringValue = "";
			txtPg1_InstallationComments.TabIndex = 271;
			txtPg1_InstallationComments.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			txtPg1_InstallationComments.Validated += txtPg1_InstallationComments_Validated;
			// 
			// grpPg1_Licensee
			// 
			grpPg1_Licensee.Controls.Add(lblPg1_LicenceNo);
			grpPg1_Licensee.Controls.Add(picPg1_LicenseeLogo);
			grpPg1_Licensee.Controls.Add(txtPg1_LicenceNo);
			grpPg1_Licensee.Controls.Add(btnPg1_UpdateLicense);
			grpPg1_Licensee.Controls.Add(txtPg1_LicenceeName);
			grpPg1_Licensee.Controls.Add(btnPg1_ChangeLicense);
			grpPg1_Licensee.Controls.Add(lblPg1_LicenceeName);
			grpPg1_Licensee.Controls.Add(lblPg1_LicenceeFax);
			grpPg1_Licensee.Controls.Add(txtPg1_LicenceeDepartment);
			grpPg1_Licensee.Controls.Add(txtPg1_LicenceeFax);
			grpPg1_Licensee.Controls.Add(lblPg1_LicenceeDepartment);
			grpPg1_Licensee.Controls.Add(lblPg1_LicenceePhone);
			grpPg1_Licensee.Controls.Add(txtPg1_LicenceeStreet);
			grpPg1_Licensee.Controls.Add(txtPg1_LicenceePhone);
			grpPg1_Licensee.Controls.Add(lblPg1_LicenceeStreet);
			grpPg1_Licensee.Controls.Add(txtPg1_LicenceeCity);
			grpPg1_Licensee.Controls.Add(txtPg1_LicenceePOB);
			grpPg1_Licensee.Controls.Add(lblPg1_LicenceeZip);
			grpPg1_Licensee.Controls.Add(lblPg1_LicenceePOB);
			grpPg1_Licensee.Controls.Add(txtPg1_LicenceeZip);
			grpPg1_Licensee.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			grpPg1_Licensee.Location = new System.Drawing.Point(17, 140);
			grpPg1_Licensee.Name = "grpPg1_Licensee";
			grpPg1_Licensee.Size = new System.Drawing.Size(694, 267);
			grpPg1_Licensee.TabIndex = 270;
			grpPg1_Licensee.TabStop = false;
			grpPg1_Licensee.Text = "License Information";
			// 
			// lblPg1_LicenceNo
			// 
			lblPg1_LicenceNo.AutoSize = true;
			lblPg1_LicenceNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblPg1_LicenceNo.Location = new System.Drawing.Point(18, 40);
			lblPg1_LicenceNo.Name = "lblPg1_LicenceNo";
			lblPg1_LicenceNo.Size = new System.Drawing.Size(65, 13);
			lblPg1_LicenceNo.TabIndex = 251;
			lblPg1_LicenceNo.Text = "Licence No.";
			// 
			// picPg1_LicenseeLogo
			// 
			picPg1_LicenseeLogo.Location = new System.Drawing.Point(462, 37);
			picPg1_LicenseeLogo.Name = "picPg1_LicenseeLogo";
			picPg1_LicenseeLogo.Size = new System.Drawing.Size(219, 202);
			picPg1_LicenseeLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			picPg1_LicenseeLogo.TabIndex = 269;
			picPg1_LicenseeLogo.TabStop = false;
			// 
			// txtPg1_LicenceNo
			// 
			txtPg1_LicenceNo.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
			txtPg1_LicenceNo.DoubleValue = 0D;
			txtPg1_LicenceNo.FloatValue = 0F;
			txtPg1_LicenceNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			txtPg1_LicenceNo.ForeColor = System.Drawing.Color.Black;
			txtPg1_LicenceNo.IntegerValue = 0;
			txtPg1_LicenceNo.Location = new System.Drawing.Point(155, 37);
			txtPg1_LicenceNo.MaxDoubleValue = 0D;
			txtPg1_LicenceNo.MaxFloatValue = 0F;
			txtPg1_LicenceNo.MaxIntValue = 0;
			txtPg1_LicenceNo.MaxNumberOfDesimals = 0;
			txtPg1_LicenceNo.MaxValueSet = false;
			txtPg1_LicenceNo.MinDoubleValue = 0D;
			txtPg1_LicenceNo.MinFloatValue = 0F;
			txtPg1_LicenceNo.MinIntValue = 0;
			txtPg1_LicenceNo.MinValueSet = false;
			txtPg1_LicenceNo.Multiplier = 1.0D;
			txtPg1_LicenceNo.Name = "txtPg1_LicenceNo";
			txtPg1_LicenceNo.ReadOnly = true;
			txtPg1_LicenceNo.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			txtPg1_LicenceNo.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			txtPg1_LicenceNo.Size = new System.Drawing.Size(100, 20);
			txtPg1_LicenceNo.StringValue = "";
			txtPg1_LicenceNo.TabIndex = 250;
			txtPg1_LicenceNo.TabStop = false;
			txtPg1_LicenceNo.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// btnPg1_UpdateLicense
			// 
			btnPg1_UpdateLicense.BackColor = System.Drawing.SystemColors.Control;
			btnPg1_UpdateLicense.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			btnPg1_UpdateLicense.Location = new System.Drawing.Point(373, 210);
			btnPg1_UpdateLicense.Name = "btnPg1_UpdateLicense";
			btnPg1_UpdateLicense.Size = new System.Drawing.Size(67, 29);
			btnPg1_UpdateLicense.TabIndex = 268;
			btnPg1_UpdateLicense.Text = "Update";
			btnPg1_UpdateLicense.UseVisualStyleBackColor = true;
			btnPg1_UpdateLicense.Click += btnPg1_UpdateLicense_Click;
			// 
			// txtPg1_LicenceeName
			// 
			txtPg1_LicenceeName.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
			txtPg1_LicenceeName.DoubleValue = 0D;
			txtPg1_LicenceeName.FloatValue = 0F;
			txtPg1_LicenceeName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			txtPg1_LicenceeName.ForeColor = System.Drawing.Color.Black;
			txtPg1_LicenceeName.IntegerValue = 0;
			txtPg1_LicenceeName.Location = new System.Drawing.Point(155, 63);
			txtPg1_LicenceeName.MaxDoubleValue = 0D;
			txtPg1_LicenceeName.MaxFloatValue = 0F;
			txtPg1_LicenceeName.MaxIntValue = 0;
			txtPg1_LicenceeName.MaxNumberOfDesimals = 0;
			txtPg1_LicenceeName.MaxValueSet = false;
			txtPg1_LicenceeName.MinDoubleValue = 0D;
			txtPg1_LicenceeName.MinFloatValue = 0F;
			txtPg1_LicenceeName.MinIntValue = 0;
			txtPg1_LicenceeName.MinValueSet = false;
			txtPg1_LicenceeName.Multiplier = 1.0D;
			txtPg1_LicenceeName.Name = "txtPg1_LicenceeName";
			txtPg1_LicenceeName.ReadOnly = true;
			txtPg1_LicenceeName.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			txtPg1_LicenceeName.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			txtPg1_LicenceeName.Size = new System.Drawing.Size(290, 20);
			txtPg1_LicenceeName.StringValue = "";
			txtPg1_LicenceeName.TabIndex = 252;
			txtPg1_LicenceeName.TabStop = false;
			txtPg1_LicenceeName.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// btnPg1_ChangeLicense
			// 
			btnPg1_ChangeLicense.BackColor = System.Drawing.SystemColors.Control;
			btnPg1_ChangeLicense.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			btnPg1_ChangeLicense.Location = new System.Drawing.Point(378, 210);
			btnPg1_ChangeLicense.Name = "btnPg1_ChangeLicense";
			btnPg1_ChangeLicense.Size = new System.Drawing.Size(67, 29);
			btnPg1_ChangeLicense.TabIndex = 267;
			btnPg1_ChangeLicense.Text = "Change";
			btnPg1_ChangeLicense.UseVisualStyleBackColor = true;
			btnPg1_ChangeLicense.Click += btnPg1_ChangeLicense_Click;
			// 
			// lblPg1_LicenceeName
			// 
			lblPg1_LicenceeName.AutoSize = true;
			lblPg1_LicenceeName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblPg1_LicenceeName.Location = new System.Drawing.Point(18, 66);
			lblPg1_LicenceeName.Name = "lblPg1_LicenceeName";
			lblPg1_LicenceeName.Size = new System.Drawing.Size(35, 13);
			lblPg1_LicenceeName.TabIndex = 253;
			lblPg1_LicenceeName.Text = "Name";
			// 
			// lblPg1_LicenceeFax
			// 
			lblPg1_LicenceeFax.AutoSize = true;
			lblPg1_LicenceeFax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblPg1_LicenceeFax.Location = new System.Drawing.Point(18, 222);
			lblPg1_LicenceeFax.Name = "lblPg1_LicenceeFax";
			lblPg1_LicenceeFax.Size = new System.Drawing.Size(27, 13);
			lblPg1_LicenceeFax.TabIndex = 266;
			lblPg1_LicenceeFax.Text = "Fax:";
			// 
			// txtPg1_LicenceeDepartment
			// 
			txtPg1_LicenceeDepartment.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
			txtPg1_LicenceeDepartment.DoubleValue = 0D;
			txtPg1_LicenceeDepartment.FloatValue = 0F;
			txtPg1_LicenceeDepartment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			txtPg1_LicenceeDepartment.ForeColor = System.Drawing.Color.Black;
			txtPg1_LicenceeDepartment.IntegerValue = 0;
			txtPg1_LicenceeDepartment.Location = new System.Drawing.Point(155, 89);
			txtPg1_LicenceeDepartment.MaxDoubleValue = 0D;
			txtPg1_LicenceeDepartment.MaxFloatValue = 0F;
			txtPg1_LicenceeDepartment.MaxIntValue = 0;
			txtPg1_LicenceeDepartment.MaxNumberOfDesimals = 0;
			txtPg1_LicenceeDepartment.MaxValueSet = false;
			txtPg1_LicenceeDepartment.MinDoubleValue = 0D;
			txtPg1_LicenceeDepartment.MinFloatValue = 0F;
			txtPg1_LicenceeDepartment.MinIntValue = 0;
			txtPg1_LicenceeDepartment.MinValueSet = false;
			txtPg1_LicenceeDepartment.Multiplier = 1.0D;
			txtPg1_LicenceeDepartment.Name = "txtPg1_LicenceeDepartment";
			txtPg1_LicenceeDepartment.ReadOnly = true;
			txtPg1_LicenceeDepartment.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			txtPg1_LicenceeDepartment.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			txtPg1_LicenceeDepartment.Size = new System.Drawing.Size(290, 20);
			txtPg1_LicenceeDepartment.StringValue = "";
			txtPg1_LicenceeDepartment.TabIndex = 254;
			txtPg1_LicenceeDepartment.TabStop = false;
			txtPg1_LicenceeDepartment.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// txtPg1_LicenceeFax
			// 
			txtPg1_LicenceeFax.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
			txtPg1_LicenceeFax.DoubleValue = 0D;
			txtPg1_LicenceeFax.FloatValue = 0F;
			txtPg1_LicenceeFax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			txtPg1_LicenceeFax.ForeColor = System.Drawing.Color.Black;
			txtPg1_LicenceeFax.IntegerValue = 0;
			txtPg1_LicenceeFax.Location = new System.Drawing.Point(155, 219);
			txtPg1_LicenceeFax.MaxDoubleValue = 0D;
			txtPg1_LicenceeFax.MaxFloatValue = 0F;
			txtPg1_LicenceeFax.MaxIntValue = 0;
			txtPg1_LicenceeFax.MaxNumberOfDesimals = 0;
			txtPg1_LicenceeFax.MaxValueSet = false;
			txtPg1_LicenceeFax.MinDoubleValue = 0D;
			txtPg1_LicenceeFax.MinFloatValue = 0F;
			txtPg1_LicenceeFax.MinIntValue = 0;
			txtPg1_LicenceeFax.MinValueSet = false;
			txtPg1_LicenceeFax.Multiplier = 1.0D;
			txtPg1_LicenceeFax.Name = "txtPg1_LicenceeFax";
			txtPg1_LicenceeFax.ReadOnly = true;
			txtPg1_LicenceeFax.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			txtPg1_LicenceeFax.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			txtPg1_LicenceeFax.Size = new System.Drawing.Size(153, 20);
			txtPg1_LicenceeFax.StringValue = "";
			txtPg1_LicenceeFax.TabIndex = 265;
			txtPg1_LicenceeFax.TabStop = false;
			txtPg1_LicenceeFax.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// lblPg1_LicenceeDepartment
			// 
			lblPg1_LicenceeDepartment.AutoSize = true;
			lblPg1_LicenceeDepartment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblPg1_LicenceeDepartment.Location = new System.Drawing.Point(18, 92);
			lblPg1_LicenceeDepartment.Name = "lblPg1_LicenceeDepartment";
			lblPg1_LicenceeDepartment.Size = new System.Drawing.Size(62, 13);
			lblPg1_LicenceeDepartment.TabIndex = 255;
			lblPg1_LicenceeDepartment.Text = "Department";
			// 
			// lblPg1_LicenceePhone
			// 
			lblPg1_LicenceePhone.AutoSize = true;
			lblPg1_LicenceePhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblPg1_LicenceePhone.Location = new System.Drawing.Point(18, 196);
			lblPg1_LicenceePhone.Name = "lblPg1_LicenceePhone";
			lblPg1_LicenceePhone.Size = new System.Drawing.Size(25, 13);
			lblPg1_LicenceePhone.TabIndex = 264;
			lblPg1_LicenceePhone.Text = "Tel:";
			// 
			// txtPg1_LicenceeStreet
			// 
			txtPg1_LicenceeStreet.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
			txtPg1_LicenceeStreet.DoubleValue = 0D;
			txtPg1_LicenceeStreet.FloatValue = 0F;
			txtPg1_LicenceeStreet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			txtPg1_LicenceeStreet.ForeColor = System.Drawing.Color.Black;
			txtPg1_LicenceeStreet.IntegerValue = 0;
			txtPg1_LicenceeStreet.Location = new System.Drawing.Point(155, 115);
			txtPg1_LicenceeStreet.MaxDoubleValue = 0D;
			txtPg1_LicenceeStreet.MaxFloatValue = 0F;
			txtPg1_LicenceeStreet.MaxIntValue = 0;
			txtPg1_LicenceeStreet.MaxNumberOfDesimals = 0;
			txtPg1_LicenceeStreet.MaxValueSet = false;
			txtPg1_LicenceeStreet.MinDoubleValue = 0D;
			txtPg1_LicenceeStreet.MinFloatValue = 0F;
			txtPg1_LicenceeStreet.MinIntValue = 0;
			txtPg1_LicenceeStreet.MinValueSet = false;
			txtPg1_LicenceeStreet.Multiplier = 1.0D;
			txtPg1_LicenceeStreet.Name = "txtPg1_LicenceeStreet";
			txtPg1_LicenceeStreet.ReadOnly = true;
			txtPg1_LicenceeStreet.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			txtPg1_LicenceeStreet.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			txtPg1_LicenceeStreet.Size = new System.Drawing.Size(290, 20);
			txtPg1_LicenceeStreet.StringValue = "";
			txtPg1_LicenceeStreet.TabIndex = 256;
			txtPg1_LicenceeStreet.TabStop = false;
			txtPg1_LicenceeStreet.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// txtPg1_LicenceePhone
			// 
			txtPg1_LicenceePhone.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
			txtPg1_LicenceePhone.DoubleValue = 0D;
			txtPg1_LicenceePhone.FloatValue = 0F;
			txtPg1_LicenceePhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			txtPg1_LicenceePhone.ForeColor = System.Drawing.Color.Black;
			txtPg1_LicenceePhone.IntegerValue = 0;
			txtPg1_LicenceePhone.Location = new System.Drawing.Point(155, 193);
			txtPg1_LicenceePhone.MaxDoubleValue = 0D;
			txtPg1_LicenceePhone.MaxFloatValue = 0F;
			txtPg1_LicenceePhone.MaxIntValue = 0;
			txtPg1_LicenceePhone.MaxNumberOfDesimals = 0;
			txtPg1_LicenceePhone.MaxValueSet = false;
			txtPg1_LicenceePhone.MinDoubleValue = 0D;
			txtPg1_LicenceePhone.MinFloatValue = 0F;
			txtPg1_LicenceePhone.MinIntValue = 0;
			txtPg1_LicenceePhone.MinValueSet = false;
			txtPg1_LicenceePhone.Multiplier = 1.0D;
			txtPg1_LicenceePhone.Name = "txtPg1_LicenceePhone";
			txtPg1_LicenceePhone.ReadOnly = true;
			txtPg1_LicenceePhone.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			txtPg1_LicenceePhone.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			txtPg1_LicenceePhone.Size = new System.Drawing.Size(153, 20);
			txtPg1_LicenceePhone.StringValue = "";
			txtPg1_LicenceePhone.TabIndex = 263;
			txtPg1_LicenceePhone.TabStop = false;
			txtPg1_LicenceePhone.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// lblPg1_LicenceeStreet
			// 
			lblPg1_LicenceeStreet.AutoSize = true;
			lblPg1_LicenceeStreet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblPg1_LicenceeStreet.Location = new System.Drawing.Point(18, 118);
			lblPg1_LicenceeStreet.Name = "lblPg1_LicenceeStreet";
			lblPg1_LicenceeStreet.Size = new System.Drawing.Size(35, 13);
			lblPg1_LicenceeStreet.TabIndex = 257;
			lblPg1_LicenceeStreet.Text = "Street";
			// 
			// txtPg1_LicenceeCity
			// 
			txtPg1_LicenceeCity.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
			txtPg1_LicenceeCity.DoubleValue = 0D;
			txtPg1_LicenceeCity.FloatValue = 0F;
			txtPg1_LicenceeCity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			txtPg1_LicenceeCity.ForeColor = System.Drawing.Color.Black;
			txtPg1_LicenceeCity.IntegerValue = 0;
			txtPg1_LicenceeCity.Location = new System.Drawing.Point(261, 167);
			txtPg1_LicenceeCity.MaxDoubleValue = 0D;
			txtPg1_LicenceeCity.MaxFloatValue = 0F;
			txtPg1_LicenceeCity.MaxIntValue = 0;
			txtPg1_LicenceeCity.MaxNumberOfDesimals = 0;
			txtPg1_LicenceeCity.MaxValueSet = false;
			txtPg1_LicenceeCity.MinDoubleValue = 0D;
			txtPg1_LicenceeCity.MinFloatValue = 0F;
			txtPg1_LicenceeCity.MinIntValue = 0;
			txtPg1_LicenceeCity.MinValueSet = false;
			txtPg1_LicenceeCity.Multiplier = 1.0D;
			txtPg1_LicenceeCity.Name = "txtPg1_LicenceeCity";
			txtPg1_LicenceeCity.ReadOnly = true;
			txtPg1_LicenceeCity.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			txtPg1_LicenceeCity.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			txtPg1_LicenceeCity.Size = new System.Drawing.Size(184, 20);
			txtPg1_LicenceeCity.StringValue = "";
			txtPg1_LicenceeCity.TabIndex = 262;
			txtPg1_LicenceeCity.TabStop = false;
			txtPg1_LicenceeCity.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// txtPg1_LicenceePOB
			// 
			txtPg1_LicenceePOB.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
			txtPg1_LicenceePOB.DoubleValue = 0D;
			txtPg1_LicenceePOB.FloatValue = 0F;
			txtPg1_LicenceePOB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			txtPg1_LicenceePOB.ForeColor = System.Drawing.Color.Black;
			txtPg1_LicenceePOB.IntegerValue = 0;
			txtPg1_LicenceePOB.Location = new System.Drawing.Point(155, 141);
			txtPg1_LicenceePOB.MaxDoubleValue = 0D;
			txtPg1_LicenceePOB.MaxFloatValue = 0F;
			txtPg1_LicenceePOB.MaxIntValue = 0;
			txtPg1_LicenceePOB.MaxNumberOfDesimals = 0;
			txtPg1_LicenceePOB.MaxValueSet = false;
			txtPg1_LicenceePOB.MinDoubleValue = 0D;
			txtPg1_LicenceePOB.MinFloatValue = 0F;
			txtPg1_LicenceePOB.MinIntValue = 0;
			txtPg1_LicenceePOB.MinValueSet = false;
			txtPg1_LicenceePOB.Multiplier = 1.0D;
			txtPg1_LicenceePOB.Name = "txtPg1_LicenceePOB";
			txtPg1_LicenceePOB.ReadOnly = true;
			txtPg1_LicenceePOB.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			txtPg1_LicenceePOB.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			txtPg1_LicenceePOB.Size = new System.Drawing.Size(290, 20);
			txtPg1_LicenceePOB.StringValue = "";
			txtPg1_LicenceePOB.TabIndex = 258;
			txtPg1_LicenceePOB.TabStop = false;
			txtPg1_LicenceePOB.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// lblPg1_LicenceeZip
			// 
			lblPg1_LicenceeZip.AutoSize = true;
			lblPg1_LicenceeZip.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblPg1_LicenceeZip.Location = new System.Drawing.Point(18, 170);
			lblPg1_LicenceeZip.Name = "lblPg1_LicenceeZip";
			lblPg1_LicenceeZip.Size = new System.Drawing.Size(95, 13);
			lblPg1_LicenceeZip.TabIndex = 261;
			lblPg1_LicenceeZip.Text = "Post Code & Town";
			lblPg1_LicenceeZip.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			lblPg1_LicenceeZip.UseMnemonic = false;
			// 
			// lblPg1_LicenceePOB
			// 
			lblPg1_LicenceePOB.AutoSize = true;
			lblPg1_LicenceePOB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblPg1_LicenceePOB.Location = new System.Drawing.Point(18, 144);
			lblPg1_LicenceePOB.Name = "lblPg1_LicenceePOB";
			lblPg1_LicenceePOB.Size = new System.Drawing.Size(77, 13);
			lblPg1_LicenceePOB.TabIndex = 259;
			lblPg1_LicenceePOB.Text = "Post office box";
			// 
			// txtPg1_LicenceeZip
			// 
			txtPg1_LicenceeZip.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
			txtPg1_LicenceeZip.DoubleValue = 0D;
			txtPg1_LicenceeZip.FloatValue = 0F;
			txtPg1_LicenceeZip.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			txtPg1_LicenceeZip.ForeColor = System.Drawing.Color.Black;
			txtPg1_LicenceeZip.IntegerValue = 0;
			txtPg1_LicenceeZip.Location = new System.Drawing.Point(155, 167);
			txtPg1_LicenceeZip.MaxDoubleValue = 0D;
			txtPg1_LicenceeZip.MaxFloatValue = 0F;
			txtPg1_LicenceeZip.MaxIntValue = 0;
			txtPg1_LicenceeZip.MaxNumberOfDesimals = 0;
			txtPg1_LicenceeZip.MaxValueSet = false;
			txtPg1_LicenceeZip.MinDoubleValue = 0D;
			txtPg1_LicenceeZip.MinFloatValue = 0F;
			txtPg1_LicenceeZip.MinIntValue = 0;
			txtPg1_LicenceeZip.MinValueSet = false;
			txtPg1_LicenceeZip.Multiplier = 1.0D;
			txtPg1_LicenceeZip.Name = "txtPg1_LicenceeZip";
			txtPg1_LicenceeZip.ReadOnly = true;
			txtPg1_LicenceeZip.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			txtPg1_LicenceeZip.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			txtPg1_LicenceeZip.Size = new System.Drawing.Size(100, 20);
			txtPg1_LicenceeZip.StringValue = "";
			txtPg1_LicenceeZip.TabIndex = 260;
			txtPg1_LicenceeZip.TabStop = false;
			txtPg1_LicenceeZip.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// lblPg1_SelectProject
			// 
			lblPg1_SelectProject.Location = new System.Drawing.Point(723, 3);
			lblPg1_SelectProject.Name = "lblPg1_SelectProject";
			lblPg1_SelectProject.Size = new System.Drawing.Size(229, 13);
			lblPg1_SelectProject.TabIndex = 196;
			lblPg1_SelectProject.Text = "Select project";
			lblPg1_SelectProject.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblPg1_DateLastModified
			// 
			lblPg1_DateLastModified.AutoSize = true;
			lblPg1_DateLastModified.Location = new System.Drawing.Point(478, 74);
			lblPg1_DateLastModified.Name = "lblPg1_DateLastModified";
			lblPg1_DateLastModified.Size = new System.Drawing.Size(91, 13);
			lblPg1_DateLastModified.TabIndex = 195;
			lblPg1_DateLastModified.Text = "Date last modified";
			// 
			// txtPg1_DateLastModified
			// 
			txtPg1_DateLastModified.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
			txtPg1_DateLastModified.DoubleValue = 0D;
			txtPg1_DateLastModified.FloatValue = 0F;
			txtPg1_DateLastModified.ForeColor = System.Drawing.Color.Black;
			txtPg1_DateLastModified.IntegerValue = 0;
			txtPg1_DateLastModified.Location = new System.Drawing.Point(591, 71);
			txtPg1_DateLastModified.MaxDoubleValue = 0D;
			txtPg1_DateLastModified.MaxFloatValue = 0F;
			txtPg1_DateLastModified.MaxIntValue = 0;
			txtPg1_DateLastModified.MaxNumberOfDesimals = 0;
			txtPg1_DateLastModified.MaxValueSet = false;
			txtPg1_DateLastModified.MinDoubleValue = 0D;
			txtPg1_DateLastModified.MinFloatValue = 0F;
			txtPg1_DateLastModified.MinIntValue = 0;
			txtPg1_DateLastModified.MinValueSet = false;
			txtPg1_DateLastModified.Multiplier = 1.0D;
			txtPg1_DateLastModified.Name = "txtPg1_DateLastModified";
			txtPg1_DateLastModified.ReadOnly = true;
			txtPg1_DateLastModified.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			txtPg1_DateLastModified.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			txtPg1_DateLastModified.Size = new System.Drawing.Size(86, 20);
			txtPg1_DateLastModified.StringValue = "";
			txtPg1_DateLastModified.TabIndex = 194;
			txtPg1_DateLastModified.TabStop = false;
			txtPg1_DateLastModified.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// lblPg1_DateEstablished
			// 
			lblPg1_DateEstablished.AutoSize = true;
			lblPg1_DateEstablished.Location = new System.Drawing.Point(478, 48);
			lblPg1_DateEstablished.Name = "lblPg1_DateEstablished";
			lblPg1_DateEstablished.Size = new System.Drawing.Size(86, 13);
			lblPg1_DateEstablished.TabIndex = 193;
			lblPg1_DateEstablished.Text = "Date established";
			// 
			// txtPg1_DateEstablished
			// 
			txtPg1_DateEstablished.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
			txtPg1_DateEstablished.DoubleValue = 0D;
			txtPg1_DateEstablished.FloatValue = 0F;
			txtPg1_DateEstablished.ForeColor = System.Drawing.Color.Black;
			txtPg1_DateEstablished.IntegerValue = 0;
			txtPg1_DateEstablished.Location = new System.Drawing.Point(591, 45);
			txtPg1_DateEstablished.MaxDoubleValue = 0D;
			txtPg1_DateEstablished.MaxFloatValue = 0F;
			txtPg1_DateEstablished.MaxIntValue = 0;
			txtPg1_DateEstablished.MaxNumberOfDesimals = 0;
			txtPg1_DateEstablished.MaxValueSet = false;
			txtPg1_DateEstablished.MinDoubleValue = 0D;
			txtPg1_DateEstablished.MinFloatValue = 0F;
			txtPg1_DateEstablished.MinIntValue = 0;
			txtPg1_DateEstablished.MinValueSet = false;
			txtPg1_DateEstablished.Multiplier = 1.0D;
			txtPg1_DateEstablished.Name = "txtPg1_DateEstablished";
			txtPg1_DateEstablished.ReadOnly = true;
			txtPg1_DateEstablished.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			txtPg1_DateEstablished.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			txtPg1_DateEstablished.Size = new System.Drawing.Size(86, 20);
			txtPg1_DateEstablished.StringValue = "";
			txtPg1_DateEstablished.TabIndex = 192;
			txtPg1_DateEstablished.TabStop = false;
			txtPg1_DateEstablished.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// lblPg1_InstallationOrderNo
			// 
			lblPg1_InstallationOrderNo.AutoSize = true;
			lblPg1_InstallationOrderNo.Location = new System.Drawing.Point(14, 74);
			lblPg1_InstallationOrderNo.Name = "lblPg1_InstallationOrderNo";
			lblPg1_InstallationOrderNo.Size = new System.Drawing.Size(71, 13);
			lblPg1_InstallationOrderNo.TabIndex = 191;
			lblPg1_InstallationOrderNo.Text = "Order number";
			// 
			// txtPg1_InstallationOrderNo
			// 
			txtPg1_InstallationOrderNo.BackColor = System.Drawing.Color.White;
			txtPg1_InstallationOrderNo.DoubleValue = 0D;
			txtPg1_InstallationOrderNo.FloatValue = 0F;
			txtPg1_InstallationOrderNo.ForeColor = System.Drawing.Color.Black;
			txtPg1_InstallationOrderNo.IntegerValue = 0;
			txtPg1_InstallationOrderNo.Location = new System.Drawing.Point(151, 71);
			txtPg1_InstallationOrderNo.MaxDoubleValue = 0D;
			txtPg1_InstallationOrderNo.MaxFloatValue = 0F;
			txtPg1_InstallationOrderNo.MaxIntValue = 0;
			txtPg1_InstallationOrderNo.MaxLength = 15;
			txtPg1_InstallationOrderNo.MaxNumberOfDesimals = 0;
			txtPg1_InstallationOrderNo.MaxValueSet = false;
			txtPg1_InstallationOrderNo.MinDoubleValue = 0D;
			txtPg1_InstallationOrderNo.MinFloatValue = 0F;
			txtPg1_InstallationOrderNo.MinIntValue = 0;
			txtPg1_InstallationOrderNo.MinValueSet = false;
			txtPg1_InstallationOrderNo.Multiplier = 1.0D;
			txtPg1_InstallationOrderNo.Name = "txtPg1_InstallationOrderNo";
			txtPg1_InstallationOrderNo.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			txtPg1_InstallationOrderNo.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			txtPg1_InstallationOrderNo.Size = new System.Drawing.Size(92, 20);
			txtPg1_InstallationOrderNo.StringValue = "";
			txtPg1_InstallationOrderNo.TabIndex = 3;
			txtPg1_InstallationOrderNo.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			txtPg1_InstallationOrderNo.Validated += txtPg1_InstallationOrderNo_Validated;
			// 
			// lblPg1_InstallationNumber
			// 
			lblPg1_InstallationNumber.AutoSize = true;
			lblPg1_InstallationNumber.Location = new System.Drawing.Point(14, 48);
			lblPg1_InstallationNumber.Name = "lblPg1_InstallationNumber";
			lblPg1_InstallationNumber.Size = new System.Drawing.Size(131, 13);
			lblPg1_InstallationNumber.TabIndex = 189;
			lblPg1_InstallationNumber.Text = "Installation identity number";
			// 
			// txtPg1_InstallationNumber
			// 
			txtPg1_InstallationNumber.BackColor = System.Drawing.Color.White;
			txtPg1_InstallationNumber.DoubleValue = 0D;
			txtPg1_InstallationNumber.FloatValue = 0F;
			txtPg1_InstallationNumber.ForeColor = System.Drawing.Color.Black;
			txtPg1_InstallationNumber.IntegerValue = 0;
			txtPg1_InstallationNumber.Location = new System.Drawing.Point(151, 45);
			txtPg1_InstallationNumber.MaxDoubleValue = 0D;
			txtPg1_InstallationNumber.MaxFloatValue = 0F;
			txtPg1_InstallationNumber.MaxIntValue = 0;
			txtPg1_InstallationNumber.MaxLength = 20;
			txtPg1_InstallationNumber.MaxNumberOfDesimals = 0;
			txtPg1_InstallationNumber.MaxValueSet = false;
			txtPg1_InstallationNumber.MinDoubleValue = 0D;
			txtPg1_InstallationNumber.MinFloatValue = 0F;
			txtPg1_InstallationNumber.MinIntValue = 0;
			txtPg1_InstallationNumber.MinValueSet = false;
			txtPg1_InstallationNumber.Multiplier = 1.0D;
			txtPg1_InstallationNumber.Name = "txtPg1_InstallationNumber";
			txtPg1_InstallationNumber.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			txtPg1_InstallationNumber.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			txtPg1_InstallationNumber.Size = new System.Drawing.Size(92, 20);
			txtPg1_InstallationNumber.StringValue = "";
			txtPg1_InstallationNumber.TabIndex = 2;
			txtPg1_InstallationNumber.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			txtPg1_InstallationNumber.Validated += txtPg1_InstallationNumber_Validated;
			// 
			// treePg1_SelectProject
			// 
			treePg1_SelectProject.CheckBoxes = true;
			treePg1_SelectProject.Location = new System.Drawing.Point(717, 19);
			treePg1_SelectProject.Name = "treePg1_SelectProject";
			treePg1_SelectProject.Size = new System.Drawing.Size(229, 388);
			treePg1_SelectProject.TabIndex = 187;
			treePg1_SelectProject.AfterCheck += treePg1_SelectProject_AfterCheck;
			treePg1_SelectProject.AfterSelect += treePg1_SelectProject_AfterSelect;
			// 
			// txtPg1_InstallationVersion
			// 
			txtPg1_InstallationVersion.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
			txtPg1_InstallationVersion.DoubleValue = 0D;
			txtPg1_InstallationVersion.FloatValue = 0F;
			txtPg1_InstallationVersion.ForeColor = System.Drawing.Color.Black;
			txtPg1_InstallationVersion.IntegerValue = 0;
			txtPg1_InstallationVersion.Location = new System.Drawing.Point(591, 19);
			txtPg1_InstallationVersion.MaxDoubleValue = 0D;
			txtPg1_InstallationVersion.MaxFloatValue = 0F;
			txtPg1_InstallationVersion.MaxIntValue = 0;
			txtPg1_InstallationVersion.MaxNumberOfDesimals = 0;
			txtPg1_InstallationVersion.MaxValueSet = false;
			txtPg1_InstallationVersion.MinDoubleValue = 0D;
			txtPg1_InstallationVersion.MinFloatValue = 0F;
			txtPg1_InstallationVersion.MinIntValue = 0;
			txtPg1_InstallationVersion.MinValueSet = false;
			txtPg1_InstallationVersion.Multiplier = 1.0D;
			txtPg1_InstallationVersion.Name = "txtPg1_InstallationVersion";
			txtPg1_InstallationVersion.ReadOnly = true;
			txtPg1_InstallationVersion.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			txtPg1_InstallationVersion.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			txtPg1_InstallationVersion.Size = new System.Drawing.Size(53, 20);
			txtPg1_InstallationVersion.StringValue = "";
			txtPg1_InstallationVersion.TabIndex = 186;
			txtPg1_InstallationVersion.TabStop = false;
			txtPg1_InstallationVersion.Text = "0";
			txtPg1_InstallationVersion.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
			// 
			// lblPg1_InstallationVersion
			// 
			lblPg1_InstallationVersion.AutoSize = true;
			lblPg1_InstallationVersion.Location = new System.Drawing.Point(478, 22);
			lblPg1_InstallationVersion.Name = "lblPg1_InstallationVersion";
			lblPg1_InstallationVersion.Size = new System.Drawing.Size(42, 13);
			lblPg1_InstallationVersion.TabIndex = 185;
			lblPg1_InstallationVersion.Text = "Version";
			// 
			// lblPg1_InstallationName
			// 
			lblPg1_InstallationName.AutoSize = true;
			lblPg1_InstallationName.Location = new System.Drawing.Point(14, 22);
			lblPg1_InstallationName.Name = "lblPg1_InstallationName";
			lblPg1_InstallationName.Size = new System.Drawing.Size(86, 13);
			lblPg1_InstallationName.TabIndex = 184;
			lblPg1_InstallationName.Text = "Installation name";
			// 
			// txtPg1_InstallationName
			// 
			txtPg1_InstallationName.BackColor = System.Drawing.Color.White;
			txtPg1_InstallationName.DoubleValue = 0D;
			txtPg1_InstallationName.FloatValue = 0F;
			txtPg1_InstallationName.ForeColor = System.Drawing.Color.Black;
			txtPg1_InstallationName.IntegerValue = 0;
			txtPg1_InstallationName.Location = new System.Drawing.Point(151, 19);
			txtPg1_InstallationName.MaxDoubleValue = 0D;
			txtPg1_InstallationName.MaxFloatValue = 0F;
			txtPg1_InstallationName.MaxIntValue = 0;
			txtPg1_InstallationName.MaxLength = 40;
			txtPg1_InstallationName.MaxNumberOfDesimals = 0;
			txtPg1_InstallationName.MaxValueSet = false;
			txtPg1_InstallationName.MinDoubleValue = 0D;
			txtPg1_InstallationName.MinFloatValue = 0F;
			txtPg1_InstallationName.MinIntValue = 0;
			txtPg1_InstallationName.MinValueSet = false;
			txtPg1_InstallationName.Multiplier = 1.0D;
			txtPg1_InstallationName.Name = "txtPg1_InstallationName";
			txtPg1_InstallationName.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			txtPg1_InstallationName.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			txtPg1_InstallationName.Size = new System.Drawing.Size(306, 20);
			txtPg1_InstallationName.StringValue = "";
			txtPg1_InstallationName.TabIndex = 1;
			txtPg1_InstallationName.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			txtPg1_InstallationName.FebTextChanged += txtPg1_InstallationName_FebTextChanged;
			txtPg1_InstallationName.FebEditValidating += txtPg1_InstallationName_FebEditValidating;
			// 
			// tabPg2_Addresses
			// 
			tabPg2_Addresses.Controls.Add(grpPg2_InstallationPicture);
			tabPg2_Addresses.Controls.Add(grpPg2_InstallationAddress);
			tabPg2_Addresses.Controls.Add(grpPg2_Client);
			tabPg2_Addresses.Location = new System.Drawing.Point(4, 4);
			tabPg2_Addresses.Name = "tabPg2_Addresses";
			tabPg2_Addresses.Padding = new System.Windows.Forms.Padding(3);
			tabPg2_Addresses.Size = new System.Drawing.Size(974, 597);
			tabPg2_Addresses.TabIndex = 1;
			tabPg2_Addresses.Text = "Page2";
			tabPg2_Addresses.UseVisualStyleBackColor = true;
			// 
			// grpPg2_InstallationPicture
			// 
			grpPg2_InstallationPicture.Controls.Add(btnInstallationPictureRemove);
			grpPg2_InstallationPicture.Controls.Add(btnPg2_InstallationPictureSelect);
			grpPg2_InstallationPicture.Controls.Add(picPg2_InstallationPicture);
			grpPg2_InstallationPicture.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			grpPg2_InstallationPicture.Location = new System.Drawing.Point(536, 6);
			grpPg2_InstallationPicture.Name = "grpPg2_InstallationPicture";
			grpPg2_InstallationPicture.Size = new System.Drawing.Size(396, 279);
			grpPg2_InstallationPicture.TabIndex = 5;
			grpPg2_InstallationPicture.TabStop = false;
			grpPg2_InstallationPicture.Text = "Installation picture";
			// 
			// btnInstallationPictureRemove
			// 
			btnInstallationPictureRemove.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			btnInstallationPictureRemove.Location = new System.Drawing.Point(296, 14);
			btnInstallationPictureRemove.Name = "btnInstallationPictureRemove";
			btnInstallationPictureRemove.Size = new System.Drawing.Size(94, 23);
			btnInstallationPictureRemove.TabIndex = 50;
			btnInstallationPictureRemove.Text = "Remove";
			btnInstallationPictureRemove.UseVisualStyleBackColor = true;
			btnInstallationPictureRemove.Click += btnInstallationPictureRemove_Click;
			// 
			// btnPg2_InstallationPictureSelect
			// 
			btnPg2_InstallationPictureSelect.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			btnPg2_InstallationPictureSelect.Location = new System.Drawing.Point(180, 14);
			btnPg2_InstallationPictureSelect.Name = "btnPg2_InstallationPictureSelect";
			btnPg2_InstallationPictureSelect.Size = new System.Drawing.Size(96, 23);
			btnPg2_InstallationPictureSelect.TabIndex = 49;
			btnPg2_InstallationPictureSelect.Text = "Select";
			btnPg2_InstallationPictureSelect.UseVisualStyleBackColor = true;
			btnPg2_InstallationPictureSelect.Click += btnPg2_InstallationPictureSelect_Click;
			// 
			// picPg2_InstallationPicture
			// 
			picPg2_InstallationPicture.Location = new System.Drawing.Point(6, 38);
			picPg2_InstallationPicture.Name = "picPg2_InstallationPicture";
			picPg2_InstallationPicture.Size = new System.Drawing.Size(384, 235);
			picPg2_InstallationPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			picPg2_InstallationPicture.TabIndex = 0;
			picPg2_InstallationPicture.TabStop = false;
			// 
			// grpPg2_InstallationAddress
			// 
			grpPg2_InstallationAddress.Controls.Add(grpPg2_Edok);
			grpPg2_InstallationAddress.Controls.Add(btnPg_InstallationAddressSelect);
			grpPg2_InstallationAddress.Controls.Add(lblPg2_InstallationAddressEdokPlantId);
			grpPg2_InstallationAddress.Controls.Add(txtPg2_InstallationAddressEdokPlantId);
			grpPg2_InstallationAddress.Controls.Add(lblPg2_InstallationAddressEdokNo);
			grpPg2_InstallationAddress.Controls.Add(txtPg2_InstallationAddressEdokNo);
			grpPg2_InstallationAddress.Controls.Add(lblPg2_InstallationAddressAppartmentNo);
			grpPg2_InstallationAddress.Controls.Add(txtPg2_InstallationAddressAppartmentNo);
			grpPg2_InstallationAddress.Controls.Add(lblPg2_InstallationAddressPropertyUnitNo);
			grpPg2_InstallationAddress.Controls.Add(txtPg2_InstallationAddressPropertyUnitNo);
			grpPg2_InstallationAddress.Controls.Add(lblPg2_InstallationAddressSectionUnitNo);
			grpPg2_InstallationAddress.Controls.Add(txtPg2_InstallationAddressSectionUnitNo);
			grpPg2_InstallationAddress.Controls.Add(lblPg2_InstallationAddressCadastralUnitNo);
			grpPg2_InstallationAddress.Controls.Add(txtPg2_InstallationAddressCadastralUnitNo);
			grpPg2_InstallationAddress.Controls.Add(lblPg2_InstallationAddressLeasholdUnitNo);
			grpPg2_InstallationAddress.Controls.Add(txtPg2_InstallationAddressLeasholdUnitNo);
			grpPg2_InstallationAddress.Controls.Add(lblPg2_InstallationAddressMunicipalityNo);
			grpPg2_InstallationAddress.Controls.Add(txtPg2_InstallationAddressMunicipalityNo);
			grpPg2_InstallationAddress.Controls.Add(txtPg2_InstallationAddressCity);
			grpPg2_InstallationAddress.Controls.Add(lblPg2_InstallationAddressZip);
			grpPg2_InstallationAddress.Controls.Add(txtPg2_InstallationAddressZip);
			grpPg2_InstallationAddress.Controls.Add(lblPg2_InstallationAddressPropertyName);
			grpPg2_InstallationAddress.Controls.Add(txtPg2_InstallationAddressPropertyName);
			grpPg2_InstallationAddress.Controls.Add(lblPg2_InstallationAddressStreet);
			grpPg2_InstallationAddress.Controls.Add(txtPg2_InstallationAddressStreet);
			grpPg2_InstallationAddress.Controls.Add(lblPg2_InstallationAddressPOB);
			grpPg2_InstallationAddress.Controls.Add(txtPg2_InstallationAddressPOB);
			grpPg2_InstallationAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			grpPg2_InstallationAddress.Location = new System.Drawing.Point(6, 302);
			grpPg2_InstallationAddress.Name = "grpPg2_InstallationAddress";
			grpPg2_InstallationAddress.Size = new System.Drawing.Size(926, 268);
			grpPg2_InstallationAddress.TabIndex = 4;
			grpPg2_InstallationAddress.TabStop = false;
			grpPg2_InstallationAddress.Text = "Address";
			// 
			// grpPg2_Edok
			// 
			grpPg2_Edok.Controls.Add(btnPg2_GetCadastralDocuments);
			grpPg2_Edok.Controls.Add(rbGnrBnr);
			grpPg2_Edok.Controls.Add(rbSearchByStreet);
			grpPg2_Edok.Controls.Add(btnPg2_GetCadastralInformation);
			grpPg2_Edok.Controls.Add(picPg2_InstallationAddressBoligmappa);
			grpPg2_Edok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			grpPg2_Edok.Location = new System.Drawing.Point(566, 94);
			grpPg2_Edok.Name = "grpPg2_Edok";
			grpPg2_Edok.Size = new System.Drawing.Size(278, 165);
			grpPg2_Edok.TabIndex = 191;
			grpPg2_Edok.TabStop = false;
			// 
			// btnPg2_GetCadastralDocuments
			// 
			btnPg2_GetCadastralDocuments.BackColor = System.Drawing.SystemColors.Control;
			btnPg2_GetCadastralDocuments.Location = new System.Drawing.Point(169, 88);
			btnPg2_GetCadastralDocuments.Name = "btnPg2_GetCadastralDocuments";
			btnPg2_GetCadastralDocuments.Size = new System.Drawing.Size(84, 27);
			btnPg2_GetCadastralDocuments.TabIndex = 54;
			btnPg2_GetCadastralDocuments.Text = "Documents";
			btnPg2_GetCadastralDocuments.UseVisualStyleBackColor = true;
			btnPg2_GetCadastralDocuments.Click += btnPg2_GetCadastralDocuments_Click;
			// 
			// rbGnrBnr
			// 
			rbGnrBnr.Location = new System.Drawing.Point(18, 121);
			rbGnrBnr.Name = "rbGnrBnr";
			rbGnrBnr.Size = new System.Drawing.Size(254, 24);
			rbGnrBnr.TabIndex = 53;
			rbGnrBnr.TabStop = true;
			rbGnrBnr.Text = "Search by GNR,BNR";
			rbGnrBnr.UseVisualStyleBackColor = true;
			rbGnrBnr.CheckedChanged += rbGnrBnr_CheckedChanged;
			// 
			// rbSearchByStreet
			// 
			rbSearchByStreet.Location = new System.Drawing.Point(18, 91);
			rbSearchByStreet.Name = "rbSearchByStreet";
			rbSearchByStreet.Size = new System.Drawing.Size(254, 24);
			rbSearchByStreet.TabIndex = 52;
			rbSearchByStreet.TabStop = true;
			rbSearchByStreet.Text = "Search by street";
			rbSearchByStreet.UseVisualStyleBackColor = true;
			rbSearchByStreet.CheckedChanged += rbSearchByStreet_CheckedChanged;
			// 
			// btnPg2_GetCadastralInformation
			// 
			btnPg2_GetCadastralInformation.BackColor = System.Drawing.SystemColors.Control;
			btnPg2_GetCadastralInformation.Enabled = false;
			btnPg2_GetCadastralInformation.Location = new System.Drawing.Point(169, 22);
			btnPg2_GetCadastralInformation.Name = "btnPg2_GetCadastralInformation";
			btnPg2_GetCadastralInformation.Size = new System.Drawing.Size(84, 60);
			btnPg2_GetCadastralInformation.TabIndex = 49;
			btnPg2_GetCadastralInformation.Text = "Get\r\ncadastral\r\n \r\ninformation";
			btnPg2_GetCadastralInformation.UseVisualStyleBackColor = true;
			btnPg2_GetCadastralInformation.Click += btnPg2_GetCadadstralInformation_Click;
			// 
			// picPg2_InstallationAddressBoligmappa
			// 
			picPg2_InstallationAddressBoligmappa.Image = Properties.Resources.boligmappa1;
			picPg2_InstallationAddressBoligmappa.Location = new System.Drawing.Point(18, 19);
			picPg2_InstallationAddressBoligmappa.Name = "picPg2_InstallationAddressBoligmappa";
			picPg2_InstallationAddressBoligmappa.Size = new System.Drawing.Size(58, 58);
			picPg2_InstallationAddressBoligmappa.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			picPg2_InstallationAddressBoligmappa.TabIndex = 0;
			picPg2_InstallationAddressBoligmappa.TabStop = false;
			// 
			// btnPg_InstallationAddressSelect
			// 
			btnPg_InstallationAddressSelect.BackColor = System.Drawing.SystemColors.Control;
			btnPg_InstallationAddressSelect.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			btnPg_InstallationAddressSelect.Location = new System.Drawing.Point(177, 23);
			btnPg_InstallationAddressSelect.Name = "btnPg_InstallationAddressSelect";
			btnPg_InstallationAddressSelect.Size = new System.Drawing.Size(127, 23);
			btnPg_InstallationAddressSelect.TabIndex = 0;
			btnPg_InstallationAddressSelect.Text = "Select\r\nInstallation address";
			btnPg_InstallationAddressSelect.UseVisualStyleBackColor = true;
			btnPg_InstallationAddressSelect.Click += btnPg_InstallationAddressSelect_Click;
			// 
			// lblPg2_InstallationAddressEdokPlantId
			// 
			lblPg2_InstallationAddressEdokPlantId.AutoSize = true;
			lblPg2_InstallationAddressEdokPlantId.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblPg2_InstallationAddressEdokPlantId.Location = new System.Drawing.Point(297, 237);
			lblPg2_InstallationAddressEdokPlantId.Name = "lblPg2_InstallationAddressEdokPlantId";
			lblPg2_InstallationAddressEdokPlantId.Size = new System.Drawing.Size(74, 13);
			lblPg2_InstallationAddressEdokPlantId.TabIndex = 189;
			lblPg2_InstallationAddressEdokPlantId.Text = "Edok Plant Id.";
			// 
			// txtPg2_InstallationAddressEdokPlantId
			// 
			txtPg2_InstallationAddressEdokPlantId.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
			txtPg2_InstallationAddressEdokPlantId.DoubleValue = 0D;
			txtPg2_InstallationAddressEdokPlantId.FloatValue = 0F;
			txtPg2_InstallationAddressEdokPlantId.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			txtPg2_InstallationAddressEdokPlantId.ForeColor = System.Drawing.Color.Black;
			txtPg2_InstallationAddressEdokPlantId.IntegerValue = 0;
			txtPg2_InstallationAddressEdokPlantId.Location = new System.Drawing.Point(414, 234);
			txtPg2_InstallationAddressEdokPlantId.MaxDoubleValue = 0D;
			txtPg2_InstallationAddressEdokPlantId.MaxFloatValue = 0F;
			txtPg2_InstallationAddressEdokPlantId.MaxIntValue = 0;
			txtPg2_InstallationAddressEdokPlantId.MaxLength = 50;
			txtPg2_InstallationAddressEdokPlantId.MaxNumberOfDesimals = 0;
			txtPg2_InstallationAddressEdokPlantId.MaxValueSet = false;
			txtPg2_InstallationAddressEdokPlantId.MinDoubleValue = 0D;
			txtPg2_InstallationAddressEdokPlantId.MinFloatValue = 0F;
			txtPg2_InstallationAddressEdokPlantId.MinIntValue = 0;
			txtPg2_InstallationAddressEdokPlantId.MinValueSet = false;
			txtPg2_InstallationAddressEdokPlantId.Multiplier = 1.0D;
			txtPg2_InstallationAddressEdokPlantId.Name = "txtPg2_InstallationAddressEdokPlantId";
			txtPg2_InstallationAddressEdokPlantId.ReadOnly = true;
			txtPg2_InstallationAddressEdokPlantId.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			txtPg2_InstallationAddressEdokPlantId.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			txtPg2_InstallationAddressEdokPlantId.Size = new System.Drawing.Size(110, 20);
			txtPg2_InstallationAddressEdokPlantId.StringValue = "";
			txtPg2_InstallationAddressEdokPlantId.TabIndex = 13;
			txtPg2_InstallationAddressEdokPlantId.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// lblPg2_InstallationAddressEdokNo
			// 
			lblPg2_InstallationAddressEdokNo.AutoSize = true;
			lblPg2_InstallationAddressEdokNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblPg2_InstallationAddressEdokNo.Location = new System.Drawing.Point(6, 237);
			lblPg2_InstallationAddressEdokNo.Name = "lblPg2_InstallationAddressEdokNo";
			lblPg2_InstallationAddressEdokNo.Size = new System.Drawing.Size(50, 13);
			lblPg2_InstallationAddressEdokNo.TabIndex = 187;
			lblPg2_InstallationAddressEdokNo.Text = "Edok no.";
			// 
			// txtPg2_InstallationAddressEdokNo
			// 
			txtPg2_InstallationAddressEdokNo.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
			txtPg2_InstallationAddressEdokNo.DoubleValue = 0D;
			txtPg2_InstallationAddressEdokNo.FloatValue = 0F;
			txtPg2_InstallationAddressEdokNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			txtPg2_InstallationAddressEdokNo.ForeColor = System.Drawing.Color.Black;
			txtPg2_InstallationAddressEdokNo.IntegerValue = 0;
			txtPg2_InstallationAddressEdokNo.Location = new System.Drawing.Point(177, 234);
			txtPg2_InstallationAddressEdokNo.MaxDoubleValue = 0D;
			txtPg2_InstallationAddressEdokNo.MaxFloatValue = 0F;
			txtPg2_InstallationAddressEdokNo.MaxIntValue = 0;
			txtPg2_InstallationAddressEdokNo.MaxLength = 50;
			txtPg2_InstallationAddressEdokNo.MaxNumberOfDesimals = 0;
			txtPg2_InstallationAddressEdokNo.MaxValueSet = false;
			txtPg2_InstallationAddressEdokNo.MinDoubleValue = 0D;
			txtPg2_InstallationAddressEdokNo.MinFloatValue = 0F;
			txtPg2_InstallationAddressEdokNo.MinIntValue = 0;
			txtPg2_InstallationAddressEdokNo.MinValueSet = false;
			txtPg2_InstallationAddressEdokNo.Multiplier = 1.0D;
			txtPg2_InstallationAddressEdokNo.Name = "txtPg2_InstallationAddressEdokNo";
			txtPg2_InstallationAddressEdokNo.ReadOnly = true;
			txtPg2_InstallationAddressEdokNo.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			txtPg2_InstallationAddressEdokNo.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			txtPg2_InstallationAddressEdokNo.Size = new System.Drawing.Size(110, 20);
			txtPg2_InstallationAddressEdokNo.StringValue = "";
			txtPg2_InstallationAddressEdokNo.TabIndex = 9;
			txtPg2_InstallationAddressEdokNo.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// lblPg2_InstallationAddressAppartmentNo
			// 
			lblPg2_InstallationAddressAppartmentNo.AutoSize = true;
			lblPg2_InstallationAddressAppartmentNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblPg2_InstallationAddressAppartmentNo.Location = new System.Drawing.Point(297, 211);
			lblPg2_InstallationAddressAppartmentNo.Name = "lblPg2_InstallationAddressAppartmentNo";
			lblPg2_InstallationAddressAppartmentNo.Size = new System.Drawing.Size(79, 13);
			lblPg2_InstallationAddressAppartmentNo.TabIndex = 185;
			lblPg2_InstallationAddressAppartmentNo.Text = "Appartment no.";
			// 
			// txtPg2_InstallationAddressAppartmentNo
			// 
			txtPg2_InstallationAddressAppartmentNo.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
			txtPg2_InstallationAddressAppartmentNo.DoubleValue = 0D;
			txtPg2_InstallationAddressAppartmentNo.FloatValue = 0F;
			txtPg2_InstallationAddressAppartmentNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			txtPg2_InstallationAddressAppartmentNo.ForeColor = System.Drawing.Color.Black;
			txtPg2_InstallationAddressAppartmentNo.IntegerValue = 0;
			txtPg2_InstallationAddressAppartmentNo.Location = new System.Drawing.Point(414, 208);
			txtPg2_InstallationAddressAppartmentNo.MaxDoubleValue = 0D;
			txtPg2_InstallationAddressAppartmentNo.MaxFloatValue = 0F;
			txtPg2_InstallationAddressAppartmentNo.MaxIntValue = 0;
			txtPg2_InstallationAddressAppartmentNo.MaxLength = 10;
			txtPg2_InstallationAddressAppartmentNo.MaxNumberOfDesimals = 0;
			txtPg2_InstallationAddressAppartmentNo.MaxValueSet = false;
			txtPg2_InstallationAddressAppartmentNo.MinDoubleValue = 0D;
			txtPg2_InstallationAddressAppartmentNo.MinFloatValue = 0F;
			txtPg2_InstallationAddressAppartmentNo.MinIntValue = 0;
			txtPg2_InstallationAddressAppartmentNo.MinValueSet = false;
			txtPg2_InstallationAddressAppartmentNo.Multiplier = 1.0D;
			txtPg2_InstallationAddressAppartmentNo.Name = "txtPg2_InstallationAddressAppartmentNo";
			txtPg2_InstallationAddressAppartmentNo.ReadOnly = true;
			txtPg2_InstallationAddressAppartmentNo.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			txtPg2_InstallationAddressAppartmentNo.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			txtPg2_InstallationAddressAppartmentNo.Size = new System.Drawing.Size(110, 20);
			txtPg2_InstallationAddressAppartmentNo.StringValue = "";
			txtPg2_InstallationAddressAppartmentNo.TabIndex = 12;
			txtPg2_InstallationAddressAppartmentNo.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// lblPg2_InstallationAddressPropertyUnitNo
			// 
			lblPg2_InstallationAddressPropertyUnitNo.AutoSize = true;
			lblPg2_InstallationAddressPropertyUnitNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblPg2_InstallationAddressPropertyUnitNo.Location = new System.Drawing.Point(6, 211);
			lblPg2_InstallationAddressPropertyUnitNo.Name = "lblPg2_InstallationAddressPropertyUnitNo";
			lblPg2_InstallationAddressPropertyUnitNo.Size = new System.Drawing.Size(84, 13);
			lblPg2_InstallationAddressPropertyUnitNo.TabIndex = 183;
			lblPg2_InstallationAddressPropertyUnitNo.Text = "Property unit no.";
			// 
			// txtPg2_InstallationAddressPropertyUnitNo
			// 
			txtPg2_InstallationAddressPropertyUnitNo.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
			txtPg2_InstallationAddressPropertyUnitNo.DoubleValue = 0D;
			txtPg2_InstallationAddressPropertyUnitNo.FloatValue = 0F;
			txtPg2_InstallationAddressPropertyUnitNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			txtPg2_InstallationAddressPropertyUnitNo.ForeColor = System.Drawing.Color.Black;
			txtPg2_InstallationAddressPropertyUnitNo.IntegerValue = 0;
			txtPg2_InstallationAddressPropertyUnitNo.Location = new System.Drawing.Point(177, 208);
			txtPg2_InstallationAddressPropertyUnitNo.MaxDoubleValue = 0D;
			txtPg2_InstallationAddressPropertyUnitNo.MaxFloatValue = 0F;
			txtPg2_InstallationAddressPropertyUnitNo.MaxIntValue = 0;
			txtPg2_InstallationAddressPropertyUnitNo.MaxLength = 10;
			txtPg2_InstallationAddressPropertyUnitNo.MaxNumberOfDesimals = 0;
			txtPg2_InstallationAddressPropertyUnitNo.MaxValueSet = false;
			txtPg2_InstallationAddressPropertyUnitNo.MinDoubleValue = 0D;
			txtPg2_InstallationAddressPropertyUnitNo.MinFloatValue = 0F;
			txtPg2_InstallationAddressPropertyUnitNo.MinIntValue = 0;
			txtPg2_InstallationAddressPropertyUnitNo.MinValueSet = false;
			txtPg2_InstallationAddressPropertyUnitNo.Multiplier = 1.0D;
			txtPg2_InstallationAddressPropertyUnitNo.Name = "txtPg2_InstallationAddressPropertyUnitNo";
			txtPg2_InstallationAddressPropertyUnitNo.ReadOnly = true;
			txtPg2_InstallationAddressPropertyUnitNo.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			txtPg2_InstallationAddressPropertyUnitNo.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			txtPg2_InstallationAddressPropertyUnitNo.Size = new System.Drawing.Size(110, 20);
			txtPg2_InstallationAddressPropertyUnitNo.StringValue = "";
			txtPg2_InstallationAddressPropertyUnitNo.TabIndex = 8;
			txtPg2_InstallationAddressPropertyUnitNo.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			txtPg2_InstallationAddressPropertyUnitNo.FebEditValidating += txtPg2_InstallationAddressPropertyUnitNo_FebEditValidating;
			// 
			// lblPg2_InstallationAddressSectionUnitNo
			// 
			lblPg2_InstallationAddressSectionUnitNo.AutoSize = true;
			lblPg2_InstallationAddressSectionUnitNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblPg2_InstallationAddressSectionUnitNo.Location = new System.Drawing.Point(297, 185);
			lblPg2_InstallationAddressSectionUnitNo.Name = "lblPg2_InstallationAddressSectionUnitNo";
			lblPg2_InstallationAddressSectionUnitNo.Size = new System.Drawing.Size(81, 13);
			lblPg2_InstallationAddressSectionUnitNo.TabIndex = 181;
			lblPg2_InstallationAddressSectionUnitNo.Text = "Section unit no.";
			// 
			// txtPg2_InstallationAddressSectionUnitNo
			// 
			txtPg2_InstallationAddressSectionUnitNo.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
			txtPg2_InstallationAddressSectionUnitNo.DoubleValue = 0D;
			txtPg2_InstallationAddressSectionUnitNo.FloatValue = 0F;
			txtPg2_InstallationAddressSectionUnitNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			txtPg2_InstallationAddressSectionUnitNo.ForeColor = System.Drawing.Color.Black;
			txtPg2_InstallationAddressSectionUnitNo.IntegerValue = 0;
			txtPg2_InstallationAddressSectionUnitNo.Location = new System.Drawing.Point(414, 182);
			txtPg2_InstallationAddressSectionUnitNo.MaxDoubleValue = 0D;
			txtPg2_InstallationAddressSectionUnitNo.MaxFloatValue = 0F;
			txtPg2_InstallationAddressSectionUnitNo.MaxIntValue = 0;
			txtPg2_InstallationAddressSectionUnitNo.MaxLength = 10;
			txtPg2_InstallationAddressSectionUnitNo.MaxNumberOfDesimals = 0;
			txtPg2_InstallationAddressSectionUnitNo.MaxValueSet = false;
			txtPg2_InstallationAddressSectionUnitNo.MinDoubleValue = 0D;
			txtPg2_InstallationAddressSectionUnitNo.MinFloatValue = 0F;
			txtPg2_InstallationAddressSectionUnitNo.MinIntValue = 0;
			txtPg2_InstallationAddressSectionUnitNo.MinValueSet = false;
			txtPg2_InstallationAddressSectionUnitNo.Multiplier = 1.0D;
			txtPg2_InstallationAddressSectionUnitNo.Name = "txtPg2_InstallationAddressSectionUnitNo";
			txtPg2_InstallationAddressSectionUnitNo.ReadOnly = true;
			txtPg2_InstallationAddressSectionUnitNo.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			txtPg2_InstallationAddressSectionUnitNo.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			txtPg2_InstallationAddressSectionUnitNo.Size = new System.Drawing.Size(110, 20);
			txtPg2_InstallationAddressSectionUnitNo.StringValue = "";
			txtPg2_InstallationAddressSectionUnitNo.TabIndex = 11;
			txtPg2_InstallationAddressSectionUnitNo.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// lblPg2_InstallationAddressCadastralUnitNo
			// 
			lblPg2_InstallationAddressCadastralUnitNo.AutoSize = true;
			lblPg2_InstallationAddressCadastralUnitNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblPg2_InstallationAddressCadastralUnitNo.Location = new System.Drawing.Point(6, 185);
			lblPg2_InstallationAddressCadastralUnitNo.Name = "lblPg2_InstallationAddressCadastralUnitNo";
			lblPg2_InstallationAddressCadastralUnitNo.Size = new System.Drawing.Size(89, 13);
			lblPg2_InstallationAddressCadastralUnitNo.TabIndex = 179;
			lblPg2_InstallationAddressCadastralUnitNo.Text = "Cadastral unit no.";
			// 
			// txtPg2_InstallationAddressCadastralUnitNo
			// 
			txtPg2_InstallationAddressCadastralUnitNo.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
			txtPg2_InstallationAddressCadastralUnitNo.DoubleValue = 0D;
			txtPg2_InstallationAddressCadastralUnitNo.FloatValue = 0F;
			txtPg2_InstallationAddressCadastralUnitNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			txtPg2_InstallationAddressCadastralUnitNo.ForeColor = System.Drawing.Color.Black;
			txtPg2_InstallationAddressCadastralUnitNo.IntegerValue = 0;
			txtPg2_InstallationAddressCadastralUnitNo.Location = new System.Drawing.Point(177, 182);
			txtPg2_InstallationAddressCadastralUnitNo.MaxDoubleValue = 0D;
			txtPg2_InstallationAddressCadastralUnitNo.MaxFloatValue = 0F;
			txtPg2_InstallationAddressCadastralUnitNo.MaxIntValue = 0;
			txtPg2_InstallationAddressCadastralUnitNo.MaxLength = 10;
			txtPg2_InstallationAddressCadastralUnitNo.MaxNumberOfDesimals = 0;
			txtPg2_InstallationAddressCadastralUnitNo.MaxValueSet = false;
			txtPg2_InstallationAddressCadastralUnitNo.MinDoubleValue = 0D;
			txtPg2_InstallationAddressCadastralUnitNo.MinFloatValue = 0F;
			txtPg2_InstallationAddressCadastralUnitNo.MinIntValue = 0;
			txtPg2_InstallationAddressCadastralUnitNo.MinValueSet = false;
			txtPg2_InstallationAddressCadastralUnitNo.Multiplier = 1.0D;
			txtPg2_InstallationAddressCadastralUnitNo.Name = "txtPg2_InstallationAddressCadastralUnitNo";
			txtPg2_InstallationAddressCadastralUnitNo.ReadOnly = true;
			txtPg2_InstallationAddressCadastralUnitNo.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			txtPg2_InstallationAddressCadastralUnitNo.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			txtPg2_InstallationAddressCadastralUnitNo.Size = new System.Drawing.Size(110, 20);
			txtPg2_InstallationAddressCadastralUnitNo.StringValue = "";
			txtPg2_InstallationAddressCadastralUnitNo.TabIndex = 7;
			txtPg2_InstallationAddressCadastralUnitNo.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			txtPg2_InstallationAddressCadastralUnitNo.FebEditValidating += txtPg2_InstallationAddressCadastralUnitNo_FebEditValidating;
			// 
			// lblPg2_InstallationAddressLeasholdUnitNo
			// 
			lblPg2_InstallationAddressLeasholdUnitNo.AutoSize = true;
			lblPg2_InstallationAddressLeasholdUnitNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblPg2_InstallationAddressLeasholdUnitNo.Location = new System.Drawing.Point(297, 159);
			lblPg2_InstallationAddressLeasholdUnitNo.Name = "lblPg2_InstallationAddressLeasholdUnitNo";
			lblPg2_InstallationAddressLeasholdUnitNo.Size = new System.Drawing.Size(94, 13);
			lblPg2_InstallationAddressLeasholdUnitNo.TabIndex = 177;
			lblPg2_InstallationAddressLeasholdUnitNo.Text = "Leasehold unit no.";
			// 
			// txtPg2_InstallationAddressLeasholdUnitNo
			// 
			txtPg2_InstallationAddressLeasholdUnitNo.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
			txtPg2_InstallationAddressLeasholdUnitNo.DoubleValue = 0D;
			txtPg2_InstallationAddressLeasholdUnitNo.FloatValue = 0F;
			txtPg2_InstallationAddressLeasholdUnitNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			txtPg2_InstallationAddressLeasholdUnitNo.ForeColor = System.Drawing.Color.Black;
			txtPg2_InstallationAddressLeasholdUnitNo.IntegerValue = 0;
			txtPg2_InstallationAddressLeasholdUnitNo.Location = new System.Drawing.Point(414, 156);
			txtPg2_InstallationAddressLeasholdUnitNo.MaxDoubleValue = 0D;
			txtPg2_InstallationAddressLeasholdUnitNo.MaxFloatValue = 0F;
			txtPg2_InstallationAddressLeasholdUnitNo.MaxIntValue = 0;
			txtPg2_InstallationAddressLeasholdUnitNo.MaxLength = 10;
			txtPg2_InstallationAddressLeasholdUnitNo.MaxNumberOfDesimals = 0;
			txtPg2_InstallationAddressLeasholdUnitNo.MaxValueSet = false;
			txtPg2_InstallationAddressLeasholdUnitNo.MinDoubleValue = 0D;
			txtPg2_InstallationAddressLeasholdUnitNo.MinFloatValue = 0F;
			txtPg2_InstallationAddressLeasholdUnitNo.MinIntValue = 0;
			txtPg2_InstallationAddressLeasholdUnitNo.MinValueSet = false;
			txtPg2_InstallationAddressLeasholdUnitNo.Multiplier = 1.0D;
			txtPg2_InstallationAddressLeasholdUnitNo.Name = "txtPg2_InstallationAddressLeasholdUnitNo";
			txtPg2_InstallationAddressLeasholdUnitNo.ReadOnly = true;
			txtPg2_InstallationAddressLeasholdUnitNo.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			txtPg2_InstallationAddressLeasholdUnitNo.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			txtPg2_InstallationAddressLeasholdUnitNo.Size = new System.Drawing.Size(110, 20);
			txtPg2_InstallationAddressLeasholdUnitNo.StringValue = "";
			txtPg2_InstallationAddressLeasholdUnitNo.TabIndex = 10;
			txtPg2_InstallationAddressLeasholdUnitNo.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// lblPg2_InstallationAddressMunicipalityNo
			// 
			lblPg2_InstallationAddressMunicipalityNo.AutoSize = true;
			lblPg2_InstallationAddressMunicipalityNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblPg2_InstallationAddressMunicipalityNo.Location = new System.Drawing.Point(6, 159);
			lblPg2_InstallationAddressMunicipalityNo.Name = "lblPg2_InstallationAddressMunicipalityNo";
			lblPg2_InstallationAddressMunicipalityNo.Size = new System.Drawing.Size(80, 13);
			lblPg2_InstallationAddressMunicipalityNo.TabIndex = 175;
			lblPg2_InstallationAddressMunicipalityNo.Text = "Municipality no.";
			// 
			// txtPg2_InstallationAddressMunicipalityNo
			// 
			txtPg2_InstallationAddressMunicipalityNo.BackColor = System.Drawing.Color.White;
			txtPg2_InstallationAddressMunicipalityNo.DoubleValue = 0D;
			txtPg2_InstallationAddressMunicipalityNo.FloatValue = 0F;
			txtPg2_InstallationAddressMunicipalityNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			txtPg2_InstallationAddressMunicipalityNo.ForeColor = System.Drawing.Color.Black;
			txtPg2_InstallationAddressMunicipalityNo.IntegerValue = 0;
			txtPg2_InstallationAddressMunicipalityNo.Location = new System.Drawing.Point(177, 156);
			txtPg2_InstallationAddressMunicipalityNo.MaxDoubleValue = 0D;
			txtPg2_InstallationAddressMunicipalityNo.MaxFloatValue = 0F;
			txtPg2_InstallationAddressMunicipalityNo.MaxIntValue = 0;
			txtPg2_InstallationAddressMunicipalityNo.MaxLength = 10;
			txtPg2_InstallationAddressMunicipalityNo.MaxNumberOfDesimals = 0;
			txtPg2_InstallationAddressMunicipalityNo.MaxValueSet = false;
			txtPg2_InstallationAddressMunicipalityNo.MinDoubleValue = 0D;
			txtPg2_InstallationAddressMunicipalityNo.MinFloatValue = 0F;
			txtPg2_InstallationAddressMunicipalityNo.MinIntValue = 0;
			txtPg2_InstallationAddressMunicipalityNo.MinValueSet = false;
			txtPg2_InstallationAddressMunicipalityNo.Multiplier = 1.0D;
			txtPg2_InstallationAddressMunicipalityNo.Name = "txtPg2_InstallationAddressMunicipalityNo";
			txtPg2_InstallationAddressMunicipalityNo.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			txtPg2_InstallationAddressMunicipalityNo.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			txtPg2_InstallationAddressMunicipalityNo.Size = new System.Drawing.Size(110, 20);
			txtPg2_InstallationAddressMunicipalityNo.StringValue = "";
			txtPg2_InstallationAddressMunicipalityNo.TabIndex = 6;
			txtPg2_InstallationAddressMunicipalityNo.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			txtPg2_InstallationAddressMunicipalityNo.FebEditValidating += txtPg2_InstallationAddressMunicipalityNo_FebEditValidating;
			// 
			// txtPg2_InstallationAddressCity
			// 
			txtPg2_InstallationAddressCity.BackColor = System.Drawing.Color.White;
			txtPg2_InstallationAddressCity.DoubleValue = 0D;
			txtPg2_InstallationAddressCity.FloatValue = 0F;
			txtPg2_InstallationAddressCity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			txtPg2_InstallationAddressCity.ForeColor = System.Drawing.Color.Black;
			txtPg2_InstallationAddressCity.IntegerValue = 0;
			txtPg2_InstallationAddressCity.Location = new System.Drawing.Point(293, 130);
			txtPg2_InstallationAddressCity.MaxDoubleValue = 0D;
			txtPg2_InstallationAddressCity.MaxFloatValue = 0F;
			txtPg2_InstallationAddressCity.MaxIntValue = 0;
			txtPg2_InstallationAddressCity.MaxLength = 32;
			txtPg2_InstallationAddressCity.MaxNumberOfDesimals = 0;
			txtPg2_InstallationAddressCity.MaxValueSet = false;
			txtPg2_InstallationAddressCity.MinDoubleValue = 0D;
			txtPg2_InstallationAddressCity.MinFloatValue = 0F;
			txtPg2_InstallationAddressCity.MinIntValue = 0;
			txtPg2_InstallationAddressCity.MinValueSet = false;
			txtPg2_InstallationAddressCity.Multiplier = 1.0D;
			txtPg2_InstallationAddressCity.Name = "txtPg2_InstallationAddressCity";
			txtPg2_InstallationAddressCity.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			txtPg2_InstallationAddressCity.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			txtPg2_InstallationAddressCity.Size = new System.Drawing.Size(231, 20);
			txtPg2_InstallationAddressCity.StringValue = "";
			txtPg2_InstallationAddressCity.TabIndex = 5;
			txtPg2_InstallationAddressCity.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			txtPg2_InstallationAddressCity.FebEditValidating += txtPg2_InstallationAddressCity_FebEditValidating;
			// 
			// lblPg2_InstallationAddressZip
			// 
			lblPg2_InstallationAddressZip.AutoSize = true;
			lblPg2_InstallationAddressZip.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblPg2_InstallationAddressZip.Location = new System.Drawing.Point(6, 133);
			lblPg2_InstallationAddressZip.Name = "lblPg2_InstallationAddressZip";
			lblPg2_InstallationAddressZip.Size = new System.Drawing.Size(95, 13);
			lblPg2_InstallationAddressZip.TabIndex = 172;
			lblPg2_InstallationAddressZip.Text = "Post Code & Town";
			lblPg2_InstallationAddressZip.UseMnemonic = false;
			// 
			// txtPg2_InstallationAddressZip
			// 
			txtPg2_InstallationAddressZip.BackColor = System.Drawing.Color.White;
			txtPg2_InstallationAddressZip.DoubleValue = 0D;
			txtPg2_InstallationAddressZip.FloatValue = 0F;
			txtPg2_InstallationAddressZip.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			txtPg2_InstallationAddressZip.ForeColor = System.Drawing.Color.Black;
			txtPg2_InstallationAddressZip.IntegerValue = 0;
			txtPg2_InstallationAddressZip.Location = new System.Drawing.Point(177, 130);
			txtPg2_InstallationAddressZip.MaxDoubleValue = 0D;
			txtPg2_InstallationAddressZip.MaxFloatValue = 0F;
			txtPg2_InstallationAddressZip.MaxIntValue = 0;
			txtPg2_InstallationAddressZip.MaxLength = 10;
			txtPg2_InstallationAddressZip.MaxNumberOfDesimals = 0;
			txtPg2_InstallationAddressZip.MaxValueSet = false;
			txtPg2_InstallationAddressZip.MinDoubleValue = 0D;
			txtPg2_InstallationAddressZip.MinFloatValue = 0F;
			txtPg2_InstallationAddressZip.MinIntValue = 0;
			txtPg2_InstallationAddressZip.MinValueSet = false;
			txtPg2_InstallationAddressZip.Multiplier = 1.0D;
			txtPg2_InstallationAddressZip.Name = "txtPg2_InstallationAddressZip";
			txtPg2_InstallationAddressZip.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			txtPg2_InstallationAddressZip.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			txtPg2_InstallationAddressZip.Size = new System.Drawing.Size(110, 20);
			txtPg2_InstallationAddressZip.StringValue = "";
			txtPg2_InstallationAddressZip.TabIndex = 4;
			txtPg2_InstallationAddressZip.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			txtPg2_InstallationAddressZip.FebEditValidating += txtPg2_InstallationAddressZip_FebEditValidating;
			// 
			// lblPg2_InstallationAddressPropertyName
			// 
			lblPg2_InstallationAddressPropertyName.AutoSize = true;
			lblPg2_InstallationAddressPropertyName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblPg2_InstallationAddressPropertyName.Location = new System.Drawing.Point(6, 55);
			lblPg2_InstallationAddressPropertyName.Name = "lblPg2_InstallationAddressPropertyName";
			lblPg2_InstallationAddressPropertyName.Size = new System.Drawing.Size(75, 13);
			lblPg2_InstallationAddressPropertyName.TabIndex = 170;
			lblPg2_InstallationAddressPropertyName.Text = "Property name";
			// 
			// txtPg2_InstallationAddressPropertyName
			// 
			txtPg2_InstallationAddressPropertyName.BackColor = System.Drawing.Color.White;
			txtPg2_InstallationAddressPropertyName.DoubleValue = 0D;
			txtPg2_InstallationAddressPropertyName.FloatValue = 0F;
			txtPg2_InstallationAddressPropertyName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			txtPg2_InstallationAddressPropertyName.ForeColor = System.Drawing.Color.Black;
			txtPg2_InstallationAddressPropertyName.IntegerValue = 0;
			txtPg2_InstallationAddressPropertyName.Location = new System.Drawing.Point(177, 52);
			txtPg2_InstallationAddressPropertyName.MaxDoubleValue = 0D;
			txtPg2_InstallationAddressPropertyName.MaxFloatValue = 0F;
			txtPg2_InstallationAddressPropertyName.MaxIntValue = 0;
			txtPg2_InstallationAddressPropertyName.MaxLength = 40;
			txtPg2_InstallationAddressPropertyName.MaxNumberOfDesimals = 0;
			txtPg2_InstallationAddressPropertyName.MaxValueSet = false;
			txtPg2_InstallationAddressPropertyName.MinDoubleValue = 0D;
			txtPg2_InstallationAddressPropertyName.MinFloatValue = 0F;
			txtPg2_InstallationAddressPropertyName.MinIntValue = 0;
			txtPg2_InstallationAddressPropertyName.MinValueSet = false;
			txtPg2_InstallationAddressPropertyName.Multiplier = 1.0D;
			txtPg2_InstallationAddressPropertyName.Name = "txtPg2_InstallationAddressPropertyName";
			txtPg2_InstallationAddressPropertyName.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			txtPg2_InstallationAddressPropertyName.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			txtPg2_InstallationAddressPropertyName.Size = new System.Drawing.Size(347, 20);
			txtPg2_InstallationAddressPropertyName.StringValue = "";
			txtPg2_InstallationAddressPropertyName.TabIndex = 2;
			txtPg2_InstallationAddressPropertyName.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// lblPg2_InstallationAddressStreet
			// 
			lblPg2_InstallationAddressStreet.AutoSize = true;
			lblPg2_InstallationAddressStreet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblPg2_InstallationAddressStreet.Location = new System.Drawing.Point(6, 81);
			lblPg2_InstallationAddressStreet.Name = "lblPg2_InstallationAddressStreet";
			lblPg2_InstallationAddressStreet.Size = new System.Drawing.Size(35, 13);
			lblPg2_InstallationAddressStreet.TabIndex = 168;
			lblPg2_InstallationAddressStreet.Text = "Street";
			// 
			// txtPg2_InstallationAddressStreet
			// 
			txtPg2_InstallationAddressStreet.BackColor = System.Drawing.Color.White;
			txtPg2_InstallationAddressStreet.DoubleValue = 0D;
			txtPg2_InstallationAddressStreet.FloatValue = 0F;
			txtPg2_InstallationAddressStreet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			txtPg2_InstallationAddressStreet.ForeColor = System.Drawing.Color.Black;
			txtPg2_InstallationAddressStreet.IntegerValue = 0;
			txtPg2_InstallationAddressStreet.Location = new System.Drawing.Point(177, 78);
			txtPg2_InstallationAddressStreet.MaxDoubleValue = 0D;
			txtPg2_InstallationAddressStreet.MaxFloatValue = 0F;
			txtPg2_InstallationAddressStreet.MaxIntValue = 0;
			txtPg2_InstallationAddressStreet.MaxLength = 40;
			txtPg2_InstallationAddressStreet.MaxNumberOfDesimals = 0;
			txtPg2_InstallationAddressStreet.MaxValueSet = false;
			txtPg2_InstallationAddressStreet.MinDoubleValue = 0D;
			txtPg2_InstallationAddressStreet.MinFloatValue = 0F;
			txtPg2_InstallationAddressStreet.MinIntValue = 0;
			txtPg2_InstallationAddressStreet.MinValueSet = false;
			txtPg2_InstallationAddressStreet.Multiplier = 1.0D;
			txtPg2_InstallationAddressStreet.Name = "txtPg2_InstallationAddressStreet";
			txtPg2_InstallationAddressStreet.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			txtPg2_InstallationAddressStreet.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			txtPg2_InstallationAddressStreet.Size = new System.Drawing.Size(347, 20);
			txtPg2_InstallationAddressStreet.StringValue = "";
			txtPg2_InstallationAddressStreet.TabIndex = 3;
			txtPg2_InstallationAddressStreet.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			txtPg2_InstallationAddressStreet.FebEditValidating += txtPg2_InstallationAddressStreet_FebEditValidating;
			// 
			// lblPg2_InstallationAddressPOB
			// 
			lblPg2_InstallationAddressPOB.AutoSize = true;
			lblPg2_InstallationAddressPOB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblPg2_InstallationAddressPOB.Location = new System.Drawing.Point(6, 107);
			lblPg2_InstallationAddressPOB.Name = "lblPg2_InstallationAddressPOB";
			lblPg2_InstallationAddressPOB.Size = new System.Drawing.Size(77, 13);
			lblPg2_InstallationAddressPOB.TabIndex = 166;
			lblPg2_InstallationAddressPOB.Text = "Post office box";
			// 
			// txtPg2_InstallationAddressPOB
			// 
			txtPg2_InstallationAddressPOB.BackColor = System.Drawing.Color.White;
			txtPg2_InstallationAddressPOB.DoubleValue = 0D;
			txtPg2_InstallationAddressPOB.FloatValue = 0F;
			txtPg2_InstallationAddressPOB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			txtPg2_InstallationAddressPOB.ForeColor = System.Drawing.Color.Black;
			txtPg2_InstallationAddressPOB.IntegerValue = 0;
			txtPg2_InstallationAddressPOB.Location = new System.Drawing.Point(177, 104);
			txtPg2_InstallationAddressPOB.MaxDoubleValue = 0D;
			txtPg2_InstallationAddressPOB.MaxFloatValue = 0F;
			txtPg2_InstallationAddressPOB.MaxIntValue = 0;
			txtPg2_InstallationAddressPOB.MaxLength = 40;
			txtPg2_InstallationAddressPOB.MaxNumberOfDesimals = 0;
			txtPg2_InstallationAddressPOB.MaxValueSet = false;
			txtPg2_InstallationAddressPOB.MinDoubleValue = 0D;
			txtPg2_InstallationAddressPOB.MinFloatValue = 0F;
			txtPg2_InstallationAddressPOB.MinIntValue = 0;
			txtPg2_InstallationAddressPOB.MinValueSet = false;
			txtPg2_InstallationAddressPOB.Multiplier = 1.0D;
			txtPg2_InstallationAddressPOB.Name = "txtPg2_InstallationAddressPOB";
			txtPg2_InstallationAddressPOB.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			txtPg2_InstallationAddressPOB.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			txtPg2_InstallationAddressPOB.Size = new System.Drawing.Size(347, 20);
			txtPg2_InstallationAddressPOB.StringValue = "";
			txtPg2_InstallationAddressPOB.TabIndex = 1;
			txtPg2_InstallationAddressPOB.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// grpPg2_Client
			// 
			grpPg2_Client.Controls.Add(lblPg2_ClientContactPerson);
			grpPg2_Client.Controls.Add(txtPg2_ClientContactPerson);
			grpPg2_Client.Controls.Add(btnPg2_ClientSelect);
			grpPg2_Client.Controls.Add(txtPg2_ClientFax);
			grpPg2_Client.Controls.Add(lblPg2_ClientFax);
			grpPg2_Client.Controls.Add(lblPg2_ClientPhone);
			grpPg2_Client.Controls.Add(txtPg2_ClientPhone);
			grpPg2_Client.Controls.Add(lblPg2_ClientZip);
			grpPg2_Client.Controls.Add(txtPg2_ClientCity);
			grpPg2_Client.Controls.Add(txtPg2_ClientZip);
			grpPg2_Client.Controls.Add(lblPg2_ClientPOB);
			grpPg2_Client.Controls.Add(txtPg2_ClientPOB);
			grpPg2_Client.Controls.Add(lblPg2_ClientStreet);
			grpPg2_Client.Controls.Add(txtPg2_ClientStreet);
			grpPg2_Client.Controls.Add(lblPg2_ClientDepartment);
			grpPg2_Client.Controls.Add(txtPg2_ClientDepartment);
			grpPg2_Client.Controls.Add(lblPg2_ClientName);
			grpPg2_Client.Controls.Add(txtPg2_ClientName);
			grpPg2_Client.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			grpPg2_Client.Location = new System.Drawing.Point(6, 6);
			grpPg2_Client.Name = "grpPg2_Client";
			grpPg2_Client.Size = new System.Drawing.Size(524, 279);
			grpPg2_Client.TabIndex = 3;
			grpPg2_Client.TabStop = false;
			grpPg2_Client.Text = "Owner of installation";
			// 
			// lblPg2_ClientContactPerson
			// 
			lblPg2_ClientContactPerson.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblPg2_ClientContactPerson.Location = new System.Drawing.Point(16, 196);
			lblPg2_ClientContactPerson.Name = "lblPg2_ClientContactPerson";
			lblPg2_ClientContactPerson.Size = new System.Drawing.Size(164, 20);
			lblPg2_ClientContactPerson.TabIndex = 48;
			lblPg2_ClientContactPerson.Text = "Contact person";
			lblPg2_ClientContactPerson.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtPg2_ClientContactPerson
			// 
			txtPg2_ClientContactPerson.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
			txtPg2_ClientContactPerson.DoubleValue = 0D;
			txtPg2_ClientContactPerson.FloatValue = 0F;
			txtPg2_ClientContactPerson.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			txtPg2_ClientContactPerson.ForeColor = System.Drawing.Color.Black;
			txtPg2_ClientContactPerson.IntegerValue = 0;
			txtPg2_ClientContactPerson.Location = new System.Drawing.Point(186, 197);
			txtPg2_ClientContactPerson.MaxDoubleValue = 0D;
			txtPg2_ClientContactPerson.MaxFloatValue = 0F;
			txtPg2_ClientContactPerson.MaxIntValue = 0;
			txtPg2_ClientContactPerson.MaxNumberOfDesimals = 0;
			txtPg2_ClientContactPerson.MaxValueSet = false;
			txtPg2_ClientContactPerson.MinDoubleValue = 0D;
			txtPg2_ClientContactPerson.MinFloatValue = 0F;
			txtPg2_ClientContactPerson.MinIntValue = 0;
			txtPg2_ClientContactPerson.MinValueSet = false;
			txtPg2_ClientContactPerson.Multiplier = 1.0D;
			txtPg2_ClientContactPerson.Name = "txtPg2_ClientContactPerson";
			txtPg2_ClientContactPerson.ReadOnly = true;
			txtPg2_ClientContactPerson.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			txtPg2_ClientContactPerson.Size = new System.Drawing.Size(320, 20);
			txtPg2_ClientContactPerson.StringValue = "";
			txtPg2_ClientContactPerson.TabIndex = 47;
			txtPg2_ClientContactPerson.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// btnPg2_ClientSelect
			// 
			btnPg2_ClientSelect.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			btnPg2_ClientSelect.Location = new System.Drawing.Point(186, 38);
			btnPg2_ClientSelect.Name = "btnPg2_ClientSelect";
			btnPg2_ClientSelect.Size = new System.Drawing.Size(127, 23);
			btnPg2_ClientSelect.TabIndex = 0;
			btnPg2_ClientSelect.Text = "Select";
			btnPg2_ClientSelect.UseVisualStyleBackColor = true;
			btnPg2_ClientSelect.Click += btnPg2_ClientSelect_Click;
			// 
			// txtPg2_ClientFax
			// 
			txtPg2_ClientFax.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
			txtPg2_ClientFax.DoubleValue = 0D;
			txtPg2_ClientFax.FloatValue = 0F;
			txtPg2_ClientFax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			txtPg2_ClientFax.ForeColor = System.Drawing.Color.Black;
			txtPg2_ClientFax.IntegerValue = 0;
			txtPg2_ClientFax.Location = new System.Drawing.Point(408, 223);
			txtPg2_ClientFax.MaxDoubleValue = 0D;
			txtPg2_ClientFax.MaxFloatValue = 0F;
			txtPg2_ClientFax.MaxIntValue = 0;
			txtPg2_ClientFax.MaxNumberOfDesimals = 0;
			txtPg2_ClientFax.MaxValueSet = false;
			txtPg2_ClientFax.MinDoubleValue = 0D;
			txtPg2_ClientFax.MinFloatValue = 0F;
			txtPg2_ClientFax.MinIntValue = 0;
			txtPg2_ClientFax.MinValueSet = false;
			txtPg2_ClientFax.Multiplier = 1.0D;
			txtPg2_ClientFax.Name = "txtPg2_ClientFax";
			txtPg2_ClientFax.ReadOnly = true;
			txtPg2_ClientFax.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			txtPg2_ClientFax.Size = new System.Drawing.Size(98, 20);
			txtPg2_ClientFax.StringValue = "";
			txtPg2_ClientFax.TabIndex = 35;
			txtPg2_ClientFax.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// lblPg2_ClientFax
			// 
			lblPg2_ClientFax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblPg2_ClientFax.Location = new System.Drawing.Point(348, 223);
			lblPg2_ClientFax.Name = "lblPg2_ClientFax";
			lblPg2_ClientFax.Size = new System.Drawing.Size(54, 20);
			lblPg2_ClientFax.TabIndex = 34;
			lblPg2_ClientFax.Text = "Fax:";
			lblPg2_ClientFax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPg2_ClientPhone
			// 
			lblPg2_ClientPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblPg2_ClientPhone.Location = new System.Drawing.Point(16, 222);
			lblPg2_ClientPhone.Name = "lblPg2_ClientPhone";
			lblPg2_ClientPhone.Size = new System.Drawing.Size(164, 20);
			lblPg2_ClientPhone.TabIndex = 33;
			lblPg2_ClientPhone.Text = "Tel:";
			lblPg2_ClientPhone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtPg2_ClientPhone
			// 
			txtPg2_ClientPhone.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
			txtPg2_ClientPhone.DoubleValue = 0D;
			txtPg2_ClientPhone.FloatValue = 0F;
			txtPg2_ClientPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			txtPg2_ClientPhone.ForeColor = System.Drawing.Color.Black;
			txtPg2_ClientPhone.IntegerValue = 0;
			txtPg2_ClientPhone.Location = new System.Drawing.Point(186, 223);
			txtPg2_ClientPhone.MaxDoubleValue = 0D;
			txtPg2_ClientPhone.MaxFloatValue = 0F;
			txtPg2_ClientPhone.MaxIntValue = 0;
			txtPg2_ClientPhone.MaxNumberOfDesimals = 0;
			txtPg2_ClientPhone.MaxValueSet = false;
			txtPg2_ClientPhone.MinDoubleValue = 0D;
			txtPg2_ClientPhone.MinFloatValue = 0F;
			txtPg2_ClientPhone.MinIntValue = 0;
			txtPg2_ClientPhone.MinValueSet = false;
			txtPg2_ClientPhone.Multiplier = 1.0D;
			txtPg2_ClientPhone.Name = "txtPg2_ClientPhone";
			txtPg2_ClientPhone.ReadOnly = true;
			txtPg2_ClientPhone.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			txtPg2_ClientPhone.Size = new System.Drawing.Size(98, 20);
			txtPg2_ClientPhone.StringValue = "";
			txtPg2_ClientPhone.TabIndex = 32;
			txtPg2_ClientPhone.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// lblPg2_ClientZip
			// 
			lblPg2_ClientZip.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblPg2_ClientZip.Location = new System.Drawing.Point(16, 170);
			lblPg2_ClientZip.Name = "lblPg2_ClientZip";
			lblPg2_ClientZip.Size = new System.Drawing.Size(164, 20);
			lblPg2_ClientZip.TabIndex = 29;
			lblPg2_ClientZip.Text = "Post Code & Town";
			lblPg2_ClientZip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			lblPg2_ClientZip.UseMnemonic = false;
			// 
			// txtPg2_ClientCity
			// 
			txtPg2_ClientCity.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
			txtPg2_ClientCity.DoubleValue = 0D;
			txtPg2_ClientCity.FloatValue = 0F;
			txtPg2_ClientCity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			txtPg2_ClientCity.ForeColor = System.Drawing.Color.Black;
			txtPg2_ClientCity.IntegerValue = 0;
			txtPg2_ClientCity.Location = new System.Drawing.Point(290, 171);
			txtPg2_ClientCity.MaxDoubleValue = 0D;
			txtPg2_ClientCity.MaxFloatValue = 0F;
			txtPg2_ClientCity.MaxIntValue = 0;
			txtPg2_ClientCity.MaxNumberOfDesimals = 0;
			txtPg2_ClientCity.MaxValueSet = false;
			txtPg2_ClientCity.MinDoubleValue = 0D;
			txtPg2_ClientCity.MinFloatValue = 0F;
			txtPg2_ClientCity.MinIntValue = 0;
			txtPg2_ClientCity.MinValueSet = false;
			txtPg2_ClientCity.Multiplier = 1.0D;
			txtPg2_ClientCity.Name = "txtPg2_ClientCity";
			txtPg2_ClientCity.ReadOnly = true;
			txtPg2_ClientCity.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			txtPg2_ClientCity.Size = new System.Drawing.Size(216, 20);
			txtPg2_ClientCity.StringValue = "";
			txtPg2_ClientCity.TabIndex = 28;
			txtPg2_ClientCity.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// txtPg2_ClientZip
			// 
			txtPg2_ClientZip.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
			txtPg2_ClientZip.DoubleValue = 0D;
			txtPg2_ClientZip.FloatValue = 0F;
			txtPg2_ClientZip.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			txtPg2_ClientZip.ForeColor = System.Drawing.Color.Black;
			txtPg2_ClientZip.IntegerValue = 0;
			txtPg2_ClientZip.Location = new System.Drawing.Point(186, 171);
			txtPg2_ClientZip.MaxDoubleValue = 0D;
			txtPg2_ClientZip.MaxFloatValue = 0F;
			txtPg2_ClientZip.MaxIntValue = 0;
			txtPg2_ClientZip.MaxNumberOfDesimals = 0;
			txtPg2_ClientZip.MaxValueSet = false;
			txtPg2_ClientZip.MinDoubleValue = 0D;
			txtPg2_ClientZip.MinFloatValue = 0F;
			txtPg2_ClientZip.MinIntValue = 0;
			txtPg2_ClientZip.MinValueSet = false;
			txtPg2_ClientZip.Multiplier = 1.0D;
			txtPg2_ClientZip.Name = "txtPg2_ClientZip";
			txtPg2_ClientZip.ReadOnly = true;
			txtPg2_ClientZip.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			txtPg2_ClientZip.Size = new System.Drawing.Size(98, 20);
			txtPg2_ClientZip.StringValue = "";
			txtPg2_ClientZip.TabIndex = 27;
			txtPg2_ClientZip.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// lblPg2_ClientPOB
			// 
			lblPg2_ClientPOB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblPg2_ClientPOB.Location = new System.Drawing.Point(16, 144);
			lblPg2_ClientPOB.Name = "lblPg2_ClientPOB";
			lblPg2_ClientPOB.Size = new System.Drawing.Size(164, 20);
			lblPg2_ClientPOB.TabIndex = 26;
			lblPg2_ClientPOB.Text = "Post office box";
			lblPg2_ClientPOB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtPg2_ClientPOB
			// 
			txtPg2_ClientPOB.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
			txtPg2_ClientPOB.DoubleValue = 0D;
			txtPg2_ClientPOB.FloatValue = 0F;
			txtPg2_ClientPOB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			txtPg2_ClientPOB.ForeColor = System.Drawing.Color.Black;
			txtPg2_ClientPOB.IntegerValue = 0;
			txtPg2_ClientPOB.Location = new System.Drawing.Point(186, 145);
			txtPg2_ClientPOB.MaxDoubleValue = 0D;
			txtPg2_ClientPOB.MaxFloatValue = 0F;
			txtPg2_ClientPOB.MaxIntValue = 0;
			txtPg2_ClientPOB.MaxNumberOfDesimals = 0;
			txtPg2_ClientPOB.MaxValueSet = false;
			txtPg2_ClientPOB.MinDoubleValue = 0D;
			txtPg2_ClientPOB.MinFloatValue = 0F;
			txtPg2_ClientPOB.MinIntValue = 0;
			txtPg2_ClientPOB.MinValueSet = false;
			txtPg2_ClientPOB.Multiplier = 1.0D;
			txtPg2_ClientPOB.Name = "txtPg2_ClientPOB";
			txtPg2_ClientPOB.ReadOnly = true;
			txtPg2_ClientPOB.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			txtPg2_ClientPOB.Size = new System.Drawing.Size(320, 20);
			txtPg2_ClientPOB.StringValue = "";
			txtPg2_ClientPOB.TabIndex = 25;
			txtPg2_ClientPOB.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// lblPg2_ClientStreet
			// 
			lblPg2_ClientStreet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblPg2_ClientStreet.Location = new System.Drawing.Point(16, 118);
			lblPg2_ClientStreet.Name = "lblPg2_ClientStreet";
			lblPg2_ClientStreet.Size = new System.Drawing.Size(164, 20);
			lblPg2_ClientStreet.TabIndex = 24;
			lblPg2_ClientStreet.Text = "Street";
			lblPg2_ClientStreet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtPg2_ClientStreet
			// 
			txtPg2_ClientStreet.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
			txtPg2_ClientStreet.DoubleValue = 0D;
			txtPg2_ClientStreet.FloatValue = 0F;
			txtPg2_ClientStreet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			txtPg2_ClientStreet.ForeColor = System.Drawing.Color.Black;
			txtPg2_ClientStreet.IntegerValue = 0;
			txtPg2_ClientStreet.Location = new System.Drawing.Point(186, 119);
			txtPg2_ClientStreet.MaxDoubleValue = 0D;
			txtPg2_ClientStreet.MaxFloatValue = 0F;
			txtPg2_ClientStreet.MaxIntValue = 0;
			txtPg2_ClientStreet.MaxNumberOfDesimals = 0;
			txtPg2_ClientStreet.MaxValueSet = false;
			txtPg2_ClientStreet.MinDoubleValue = 0D;
			txtPg2_ClientStreet.MinFloatValue = 0F;
			txtPg2_ClientStreet.MinIntValue = 0;
			txtPg2_ClientStreet.MinValueSet = false;
			txtPg2_ClientStreet.Multiplier = 1.0D;
			txtPg2_ClientStreet.Name = "txtPg2_ClientStreet";
			txtPg2_ClientStreet.ReadOnly = true;
			txtPg2_ClientStreet.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			txtPg2_ClientStreet.Size = new System.Drawing.Size(320, 20);
			txtPg2_ClientStreet.StringValue = "";
			txtPg2_ClientStreet.TabIndex = 23;
			txtPg2_ClientStreet.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// lblPg2_ClientDepartment
			// 
			lblPg2_ClientDepartment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblPg2_ClientDepartment.Location = new System.Drawing.Point(16, 92);
			lblPg2_ClientDepartment.Name = "lblPg2_ClientDepartment";
			lblPg2_ClientDepartment.Size = new System.Drawing.Size(164, 20);
			lblPg2_ClientDepartment.TabIndex = 22;
			lblPg2_ClientDepartment.Text = "Department";
			lblPg2_ClientDepartment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtPg2_ClientDepartment
			// 
			txtPg2_ClientDepartment.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
			txtPg2_ClientDepartment.DoubleValue = 0D;
			txtPg2_ClientDepartment.FloatValue = 0F;
			txtPg2_ClientDepartment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			txtPg2_ClientDepartment.ForeColor = System.Drawing.Color.Black;
			txtPg2_ClientDepartment.IntegerValue = 0;
			txtPg2_ClientDepartment.Location = new System.Drawing.Point(186, 93);
			txtPg2_ClientDepartment.MaxDoubleValue = 0D;
			txtPg2_ClientDepartment.MaxFloatValue = 0F;
			txtPg2_ClientDepartment.MaxIntValue = 0;
			txtPg2_ClientDepartment.MaxNumberOfDesimals = 0;
			txtPg2_ClientDepartment.MaxValueSet = false;
			txtPg2_ClientDepartment.MinDoubleValue = 0D;
			txtPg2_ClientDepartment.MinFloatValue = 0F;
			txtPg2_ClientDepartment.MinIntValue = 0;
			txtPg2_ClientDepartment.MinValueSet = false;
			txtPg2_ClientDepartment.Multiplier = 1.0D;
			txtPg2_ClientDepartment.Name = "txtPg2_ClientDepartment";
			txtPg2_ClientDepartment.ReadOnly = true;
			txtPg2_ClientDepartment.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			txtPg2_ClientDepartment.Size = new System.Drawing.Size(320, 20);
			txtPg2_ClientDepartment.StringValue = "";
			txtPg2_ClientDepartment.TabIndex = 21;
			txtPg2_ClientDepartment.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// lblPg2_ClientName
			// 
			lblPg2_ClientName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblPg2_ClientName.Location = new System.Drawing.Point(16, 66);
			lblPg2_ClientName.Name = "lblPg2_ClientName";
			lblPg2_ClientName.Size = new System.Drawing.Size(164, 20);
			lblPg2_ClientName.TabIndex = 20;
			lblPg2_ClientName.Text = "Name";
			lblPg2_ClientName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtPg2_ClientName
			// 
			txtPg2_ClientName.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
			txtPg2_ClientName.DoubleValue = 0D;
			txtPg2_ClientName.FloatValue = 0F;
			txtPg2_ClientName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			txtPg2_ClientName.ForeColor = System.Drawing.Color.Black;
			txtPg2_ClientName.IntegerValue = 0;
			txtPg2_ClientName.Location = new System.Drawing.Point(186, 67);
			txtPg2_ClientName.MaxDoubleValue = 0D;
			txtPg2_ClientName.MaxFloatValue = 0F;
			txtPg2_ClientName.MaxIntValue = 0;
			txtPg2_ClientName.MaxNumberOfDesimals = 0;
			txtPg2_ClientName.MaxValueSet = false;
			txtPg2_ClientName.MinDoubleValue = 0D;
			txtPg2_ClientName.MinFloatValue = 0F;
			txtPg2_ClientName.MinIntValue = 0;
			txtPg2_ClientName.MinValueSet = false;
			txtPg2_ClientName.Multiplier = 1.0D;
			txtPg2_ClientName.Name = "txtPg2_ClientName";
			txtPg2_ClientName.ReadOnly = true;
			txtPg2_ClientName.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			txtPg2_ClientName.Size = new System.Drawing.Size(320, 20);
			txtPg2_ClientName.StringValue = "";
			txtPg2_ClientName.TabIndex = 0;
			txtPg2_ClientName.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// tabPg3_Log
			// 
			tabPg3_Log.Controls.Add(lblPg3_Log);
			tabPg3_Log.Controls.Add(txtPg3_Log);
			tabPg3_Log.Location = new System.Drawing.Point(4, 4);
			tabPg3_Log.Name = "tabPg3_Log";
			tabPg3_Log.Padding = new System.Windows.Forms.Padding(3);
			tabPg3_Log.Size = new System.Drawing.Size(974, 597);
			tabPg3_Log.TabIndex = 2;
			tabPg3_Log.Text = "Page 3";
			tabPg3_Log.UseVisualStyleBackColor = true;
			// 
			// lblPg3_Log
			// 
			lblPg3_Log.AutoSize = true;
			lblPg3_Log.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lblPg3_Log.Location = new System.Drawing.Point(418, 6);
			lblPg3_Log.Name = "lblPg3_Log";
			lblPg3_Log.Size = new System.Drawing.Size(45, 24);
			lblPg3_Log.TabIndex = 32;
			lblPg3_Log.Text = "Log";
			lblPg3_Log.UseMnemonic = false;
			// 
			// txtPg3_Log
			// 
			txtPg3_Log.AcceptsReturn = true;
			txtPg3_Log.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
			txtPg3_Log.DoubleValue = 0D;
			txtPg3_Log.FloatValue = 0F;
			txtPg3_Log.ForeColor = System.Drawing.Color.Black;
			txtPg3_Log.IntegerValue = 0;
			txtPg3_Log.Location = new System.Drawing.Point(9, 33);
			txtPg3_Log.MaxDoubleValue = 0D;
			txtPg3_Log.MaxFloatValue = 0F;
			txtPg3_Log.MaxIntValue = 0;
			txtPg3_Log.MaxNumberOfDesimals = 0;
			txtPg3_Log.MaxValueSet = false;
			txtPg3_Log.MinDoubleValue = 0D;
			txtPg3_Log.MinFloatValue = 0F;
			txtPg3_Log.MinIntValue = 0;
			txtPg3_Log.MinValueSet = false;
			txtPg3_Log.Multiline = true;
			txtPg3_Log.Multiplier = 1.0D;
			txtPg3_Log.Name = "txtPg3_Log";
			txtPg3_Log.ReadOnly = true;
			txtPg3_Log.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			txtPg3_Log.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			txtPg3_Log.Size = new System.Drawing.Size(950, 548);
			txtPg3_Log.StringValue = "";
			txtPg3_Log.TabIndex = 33;
			txtPg3_Log.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// lblInstallationName
			// 
			lblInstallationName.BackColor = System.Drawing.Color.FromArgb(0, 0, 192);
			lblInstallationName.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lblInstallationName.ForeColor = System.Drawing.Color.White;
			lblInstallationName.Location = new System.Drawing.Point(16, 13);
			lblInstallationName.Name = "lblInstallationName";
			lblInstallationName.Size = new System.Drawing.Size(824, 98);
			lblInstallationName.TabIndex = 62;
			lblInstallationName.Text = "INSTALLATION NAME 9012345678901234567890";
			lblInstallationName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			lblInstallationName.UseMnemonic = false;
			// 
			// btnCancel
			// 
			btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			btnCancel.Image = Properties.Resources.cancel1;
			btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			btnCancel.Location = new System.Drawing.Point(923, 82);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new System.Drawing.Size(71, 29);
			btnCancel.TabIndex = 57;
			btnCancel.Text = "Cancel";
			btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			btnCancel.UseVisualStyleBackColor = true;
			// 
			// btnOk
			// 
			btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			btnOk.Image = Properties.Resources.velg1;
			btnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			btnOk.Location = new System.Drawing.Point(846, 82);
			btnOk.Name = "btnOk";
			btnOk.Size = new System.Drawing.Size(71, 29);
			btnOk.TabIndex = 58;
			btnOk.Text = "Ok";
			btnOk.UseVisualStyleBackColor = true;
			btnOk.Click += btnOk_Click;
			// 
			// FebMetaDataFrm
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			ClientSize = new System.Drawing.Size(1007, 728);
			Controls.Add(tabCtrl_Pages);
			Controls.Add(lblInstallationName);
			Controls.Add(btnAddresses);
			Controls.Add(btnCancel);
			Controls.Add(btnInstallation);
			Controls.Add(btnOk);
			MaximumSize = new System.Drawing.Size(1023, 767);
			MinimumSize = new System.Drawing.Size(1023, 767);
			Name = "FebMetaDataFrm";
			ShowIcon = false;
			Text = "Installation definition";
			Load += FebMetaDataFrm_Load;
			tabCtrl_Pages.ResumeLayout(false);
			tabPg1_Installation.ResumeLayout(false);
			tabPg1_Installation.PerformLayout();
			grpPg1_Licensee.ResumeLayout(false);
			grpPg1_Licensee.PerformLayout();
			((System.ComponentModel.ISupportInitialize)picPg1_LicenseeLogo).EndInit();
			tabPg2_Addresses.ResumeLayout(false);
			grpPg2_InstallationPicture.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)picPg2_InstallationPicture).EndInit();
			grpPg2_InstallationAddress.ResumeLayout(false);
			grpPg2_InstallationAddress.PerformLayout();
			grpPg2_Edok.ResumeLayout(false);
			grpPg2_Edok.PerformLayout();
			((System.ComponentModel.ISupportInitialize)picPg2_InstallationAddressBoligmappa).EndInit();
			grpPg2_Client.ResumeLayout(false);
			grpPg2_Client.PerformLayout();
			tabPg3_Log.ResumeLayout(false);
			tabPg3_Log.PerformLayout();
			ResumeLayout(false);
		}
	}
}
