using FebGui.WinForms;
namespace VelnoTia
{
	internal partial class LicenseInstallDlg
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label lblLicenseNumber;
		private System.Windows.Forms.Label lblLicenseCode;
		private System.Windows.Forms.Label lblNumberOfLicensesInstalled;
		private System.Windows.Forms.Label lblNumberOfLicensesAvailable;
		private System.Windows.Forms.Label lblNumberOfLicenseDepartments;
		private System.Windows.Forms.Label lblNumberOfLicencesTransfered;
		private System.Windows.Forms.GroupBox grpLicensee;
		private System.Windows.Forms.Button btnLicenseInstall;
		private System.Windows.Forms.Button btnLicenseUninstall;
		private System.Windows.Forms.Button btnFinished;
		private FebEdit txtLicenseNumber;
		private FebEdit txtLicenseCode;
		private FebEdit txtLicenseeName;
		private FebEdit txtLicenseeDepartment;
		private FebEdit txtLicenseeAddress;
		private FebEdit txtLicenseePOB;
		private FebEdit txtLicenseeZipCode;
		private FebEdit txtLicenseeZipName;
		private FebEdit txtLicenseeCountry;
		private FebEdit txtNumberOfLicensesInstalled;
		private FebEdit txtNumberOfLicensesAvailable;
		private FebEdit txtNumberOfLicenseDepartments;
		private FebEdit txtNumberOfLicencesTransfered;
		private FebEdit txtLicensePropertyName;
		private FebEdit txtLicenseVersion;
		private System.Windows.Forms.Label lblLicenseVersion;
		private FebEdit txtTotalNumberOfAccessRights;
		private System.Windows.Forms.Label lblTotalNumberOfAccessRights;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.txtLicenseeZipCode = new FebEdit();
			this.txtLicenseePOB = new FebEdit();
			this.txtLicenseeZipName = new FebEdit();
			this.txtLicenseeCountry = new FebEdit();
			this.lblNumberOfLicencesTransfered = new System.Windows.Forms.Label();
			this.txtNumberOfLicensesInstalled = new FebEdit();
			this.txtNumberOfLicensesAvailable = new FebEdit();
			this.txtNumberOfLicenseDepartments = new FebEdit();
			this.txtNumberOfLicencesTransfered = new FebEdit();
			this.txtLicenseNumber = new FebEdit();
			this.txtLicenseCode = new FebEdit();
			this.lblLicenseNumber = new System.Windows.Forms.Label();
			this.lblLicenseCode = new System.Windows.Forms.Label();
			this.grpLicensee = new System.Windows.Forms.GroupBox();
			this.txtLicensePropertyName = new FebEdit();
			this.txtLicenseeAddress = new FebEdit();
			this.txtLicenseeDepartment = new FebEdit();
			this.txtLicenseeName = new FebEdit();
			this.lblNumberOfLicensesInstalled = new System.Windows.Forms.Label();
			this.lblNumberOfLicensesAvailable = new System.Windows.Forms.Label();
			this.lblNumberOfLicenseDepartments = new System.Windows.Forms.Label();
			this.btnLicenseInstall = new System.Windows.Forms.Button();
			this.btnLicenseUninstall = new System.Windows.Forms.Button();
			this.btnFinished = new System.Windows.Forms.Button();
			this.txtLicenseVersion = new FebEdit();
			this.lblLicenseVersion = new System.Windows.Forms.Label();
			this.txtTotalNumberOfAccessRights = new FebEdit();
			this.lblTotalNumberOfAccessRights = new System.Windows.Forms.Label();
			this.grpLicensee.SuspendLayout();
			this.SuspendLayout();
			// 
			// txtLicenseeZipCode
			// 
			this.txtLicenseeZipCode.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.txtLicenseeZipCode.ReadOnlyColour = FebEditColourType.Normal;
			this.txtLicenseeZipCode.ForeColor = System.Drawing.Color.Black;
			this.txtLicenseeZipCode.Location = new System.Drawing.Point(7, 165);
			this.txtLicenseeZipCode.Name = "txtLicenseeZipCode";
			this.txtLicenseeZipCode.ReadOnly = true;
			this.txtLicenseeZipCode.Size = new System.Drawing.Size(84, 21);
			this.txtLicenseeZipCode.TabIndex = 4;
			this.txtLicenseeZipCode.TabStop = false;
			// 
			// txtLicenseePOB
			// 
			this.txtLicenseePOB.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.txtLicenseePOB.ReadOnlyColour = FebEditColourType.Normal;
			this.txtLicenseePOB.ForeColor = System.Drawing.Color.Black;
			this.txtLicenseePOB.Location = new System.Drawing.Point(8, 136);
			this.txtLicenseePOB.Name = "txtLicenseePOB";
			this.txtLicenseePOB.ReadOnly = true;
			this.txtLicenseePOB.Size = new System.Drawing.Size(514, 21);
			this.txtLicenseePOB.TabIndex = 3;
			this.txtLicenseePOB.TabStop = false;
			// 
			// txtLicenseeZipName
			// 
			this.txtLicenseeZipName.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.txtLicenseeZipName.ReadOnlyColour = FebEditColourType.Normal;
			this.txtLicenseeZipName.ForeColor = System.Drawing.Color.Black;
			this.txtLicenseeZipName.Location = new System.Drawing.Point(99, 165);
			this.txtLicenseeZipName.Name = "txtLicenseeZipName";
			this.txtLicenseeZipName.ReadOnly = true;
			this.txtLicenseeZipName.Size = new System.Drawing.Size(422, 21);
			this.txtLicenseeZipName.TabIndex = 5;
			this.txtLicenseeZipName.TabStop = false;
			// 
			// txtLicenseeCountry
			// 
			this.txtLicenseeCountry.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.txtLicenseeCountry.ReadOnlyColour = FebEditColourType.Normal;
			this.txtLicenseeCountry.ForeColor = System.Drawing.Color.Black;
			this.txtLicenseeCountry.Location = new System.Drawing.Point(7, 194);
			this.txtLicenseeCountry.Name = "txtLicenseeCountry";
			this.txtLicenseeCountry.ReadOnly = true;
			this.txtLicenseeCountry.Size = new System.Drawing.Size(514, 21);
			this.txtLicenseeCountry.TabIndex = 6;
			this.txtLicenseeCountry.TabStop = false;
			// 
			// lblNumberOfLicencesTransfered
			// 
			this.lblNumberOfLicencesTransfered.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.lblNumberOfLicencesTransfered.Location = new System.Drawing.Point(41, 449);
			this.lblNumberOfLicencesTransfered.Name = "lblNumberOfLicencesTransfered";
			this.lblNumberOfLicencesTransfered.Size = new System.Drawing.Size(408, 24);
			this.lblNumberOfLicencesTransfered.TabIndex = 6;
			// 
			// txtNumberOfLicensesInstalled
			// 
			this.txtNumberOfLicensesInstalled.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.txtNumberOfLicensesInstalled.ReadOnlyColour = FebEditColourType.Normal;
			this.txtNumberOfLicensesInstalled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.txtNumberOfLicensesInstalled.ForeColor = System.Drawing.Color.Black;
			this.txtNumberOfLicensesInstalled.Location = new System.Drawing.Point(455, 359);
			this.txtNumberOfLicensesInstalled.Name = "txtNumberOfLicensesInstalled";
			this.txtNumberOfLicensesInstalled.ReadOnly = true;
			this.txtNumberOfLicensesInstalled.Size = new System.Drawing.Size(111, 21);
			this.txtNumberOfLicensesInstalled.TabIndex = 7;
			this.txtNumberOfLicensesInstalled.TabStop = false;
			// 
			// txtNumberOfLicensesAvailable
			// 
			this.txtNumberOfLicensesAvailable.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.txtNumberOfLicensesAvailable.ReadOnlyColour = FebEditColourType.Normal;
			this.txtNumberOfLicensesAvailable.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.txtNumberOfLicensesAvailable.ForeColor = System.Drawing.Color.Black;
			this.txtNumberOfLicensesAvailable.Location = new System.Drawing.Point(455, 389);
			this.txtNumberOfLicensesAvailable.Name = "txtNumberOfLicensesAvailable";
			this.txtNumberOfLicensesAvailable.ReadOnly = true;
			this.txtNumberOfLicensesAvailable.Size = new System.Drawing.Size(111, 21);
			this.txtNumberOfLicensesAvailable.TabIndex = 8;
			this.txtNumberOfLicensesAvailable.TabStop = false;
			// 
			// txtNumberOfLicenseDepartments
			// 
			this.txtNumberOfLicenseDepartments.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.txtNumberOfLicenseDepartments.ReadOnlyColour = FebEditColourType.Normal;
			this.txtNumberOfLicenseDepartments.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.txtNumberOfLicenseDepartments.ForeColor = System.Drawing.Color.Black;
			this.txtNumberOfLicenseDepartments.Location = new System.Drawing.Point(455, 419);
			this.txtNumberOfLicenseDepartments.Name = "txtNumberOfLicenseDepartments";
			this.txtNumberOfLicenseDepartments.ReadOnly = true;
			this.txtNumberOfLicenseDepartments.Size = new System.Drawing.Size(111, 21);
			this.txtNumberOfLicenseDepartments.TabIndex = 9;
			this.txtNumberOfLicenseDepartments.TabStop = false;
			// 
			// txtNumberOfLicencesTransfered
			// 
			this.txtNumberOfLicencesTransfered.BackColor = System.Drawing.Color.White;
			this.txtNumberOfLicencesTransfered.ReadOnlyColour = FebEditColourType.Normal;
			this.txtNumberOfLicencesTransfered.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.txtNumberOfLicencesTransfered.ForeColor = System.Drawing.Color.Black;
			this.txtNumberOfLicencesTransfered.Location = new System.Drawing.Point(455, 449);
			this.txtNumberOfLicencesTransfered.Name = "txtNumberOfLicencesTransfered";
			this.txtNumberOfLicencesTransfered.Size = new System.Drawing.Size(111, 21);
			this.txtNumberOfLicencesTransfered.TabIndex = 10;
			this.txtNumberOfLicencesTransfered.TextChanged += new System.EventHandler(this.txtNumberOfLicencesTransfered_TextChanged);
			// 
			// txtLicenseNumber
			// 
			this.txtLicenseNumber.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.txtLicenseNumber.ReadOnlyColour = FebEditColourType.Normal;
			this.txtLicenseNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.txtLicenseNumber.ForeColor = System.Drawing.Color.Black;
			this.txtLicenseNumber.Location = new System.Drawing.Point(197, 27);
			this.txtLicenseNumber.Name = "txtLicenseNumber";
			this.txtLicenseNumber.ReadOnly = true;
			this.txtLicenseNumber.Size = new System.Drawing.Size(91, 21);
			this.txtLicenseNumber.TabIndex = 11;
			this.txtLicenseNumber.TabStop = false;
			// 
			// txtLicenseCode
			// 
			this.txtLicenseCode.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.txtLicenseCode.ReadOnlyColour = FebEditColourType.Normal;
			this.txtLicenseCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.txtLicenseCode.ForeColor = System.Drawing.Color.Black;
			this.txtLicenseCode.Location = new System.Drawing.Point(394, 62);
			this.txtLicenseCode.Name = "txtLicenseCode";
			this.txtLicenseCode.ReadOnly = true;
			this.txtLicenseCode.Size = new System.Drawing.Size(172, 21);
			this.txtLicenseCode.TabIndex = 12;
			this.txtLicenseCode.TabStop = false;
			this.txtLicenseCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lblLicenseNumber
			// 
			this.lblLicenseNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.lblLicenseNumber.Location = new System.Drawing.Point(41, 27);
			this.lblLicenseNumber.Name = "lblLicenseNumber";
			this.lblLicenseNumber.Size = new System.Drawing.Size(150, 24);
			this.lblLicenseNumber.TabIndex = 0;
			// 
			// lblLicenseCode
			// 
			this.lblLicenseCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.lblLicenseCode.Location = new System.Drawing.Point(294, 61);
			this.lblLicenseCode.Name = "lblLicenseCode";
			this.lblLicenseCode.Size = new System.Drawing.Size(95, 24);
			this.lblLicenseCode.TabIndex = 1;
			// 
			// grpLicensee
			// 
			this.grpLicensee.Controls.Add(this.txtLicensePropertyName);
			this.grpLicensee.Controls.Add(this.txtLicenseeCountry);
			this.grpLicensee.Controls.Add(this.txtLicenseeZipName);
			this.grpLicensee.Controls.Add(this.txtLicenseeZipCode);
			this.grpLicensee.Controls.Add(this.txtLicenseePOB);
			this.grpLicensee.Controls.Add(this.txtLicenseeAddress);
			this.grpLicensee.Controls.Add(this.txtLicenseeDepartment);
			this.grpLicensee.Controls.Add(this.txtLicenseeName);
			this.grpLicensee.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.grpLicensee.Location = new System.Drawing.Point(44, 89);
			this.grpLicensee.Name = "grpLicensee";
			this.grpLicensee.Size = new System.Drawing.Size(545, 226);
			this.grpLicensee.TabIndex = 2;
			this.grpLicensee.TabStop = false;
			// 
			// txtLicensePropertyName
			// 
			this.txtLicensePropertyName.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.txtLicensePropertyName.ReadOnlyColour = FebEditColourType.Normal;
			this.txtLicensePropertyName.ForeColor = System.Drawing.Color.Black;
			this.txtLicensePropertyName.Location = new System.Drawing.Point(7, 78);
			this.txtLicensePropertyName.MaxLength = 40;
			this.txtLicensePropertyName.Name = "txtLicensePropertyName";
			this.txtLicensePropertyName.ReadOnly = true;
			this.txtLicensePropertyName.Size = new System.Drawing.Size(514, 21);
			this.txtLicensePropertyName.TabIndex = 7;
			this.txtLicensePropertyName.TabStop = false;
			// 
			// txtLicenseeAddress
			// 
			this.txtLicenseeAddress.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.txtLicenseeAddress.ReadOnlyColour = FebEditColourType.Normal;
			this.txtLicenseeAddress.ForeColor = System.Drawing.Color.Black;
			this.txtLicenseeAddress.Location = new System.Drawing.Point(8, 107);
			this.txtLicenseeAddress.Name = "txtLicenseeAddress";
			this.txtLicenseeAddress.ReadOnly = true;
			this.txtLicenseeAddress.Size = new System.Drawing.Size(514, 21);
			this.txtLicenseeAddress.TabIndex = 2;
			this.txtLicenseeAddress.TabStop = false;
			// 
			// txtLicenseeDepartment
			// 
			this.txtLicenseeDepartment.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.txtLicenseeDepartment.ReadOnlyColour = FebEditColourType.Normal;
			this.txtLicenseeDepartment.ForeColor = System.Drawing.Color.Black;
			this.txtLicenseeDepartment.Location = new System.Drawing.Point(8, 49);
			this.txtLicenseeDepartment.Name = "txtLicenseeDepartment";
			this.txtLicenseeDepartment.ReadOnly = true;
			this.txtLicenseeDepartment.Size = new System.Drawing.Size(514, 21);
			this.txtLicenseeDepartment.TabIndex = 1;
			this.txtLicenseeDepartment.TabStop = false;
			// 
			// txtLicenseeName
			// 
			this.txtLicenseeName.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.txtLicenseeName.ReadOnlyColour = FebEditColourType.Normal;
			this.txtLicenseeName.ForeColor = System.Drawing.Color.Black;
			this.txtLicenseeName.Location = new System.Drawing.Point(8, 20);
			this.txtLicenseeName.MaxLength = 40;
			this.txtLicenseeName.Name = "txtLicenseeName";
			this.txtLicenseeName.ReadOnly = true;
			this.txtLicenseeName.Size = new System.Drawing.Size(514, 21);
			this.txtLicenseeName.TabIndex = 0;
			this.txtLicenseeName.TabStop = false;
			this.txtLicenseeName.Leave += new System.EventHandler(this.txtLicenseeName_Leave);
			// 
			// lblNumberOfLicensesInstalled
			// 
			this.lblNumberOfLicensesInstalled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.lblNumberOfLicensesInstalled.Location = new System.Drawing.Point(41, 362);
			this.lblNumberOfLicensesInstalled.Name = "lblNumberOfLicensesInstalled";
			this.lblNumberOfLicensesInstalled.Size = new System.Drawing.Size(408, 24);
			this.lblNumberOfLicensesInstalled.TabIndex = 3;
			// 
			// lblNumberOfLicensesAvailable
			// 
			this.lblNumberOfLicensesAvailable.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.lblNumberOfLicensesAvailable.Location = new System.Drawing.Point(41, 389);
			this.lblNumberOfLicensesAvailable.Name = "lblNumberOfLicensesAvailable";
			this.lblNumberOfLicensesAvailable.Size = new System.Drawing.Size(408, 24);
			this.lblNumberOfLicensesAvailable.TabIndex = 4;
			// 
			// lblNumberOfLicenseDepartments
			// 
			this.lblNumberOfLicenseDepartments.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.lblNumberOfLicenseDepartments.Location = new System.Drawing.Point(41, 419);
			this.lblNumberOfLicenseDepartments.Name = "lblNumberOfLicenseDepartments";
			this.lblNumberOfLicenseDepartments.Size = new System.Drawing.Size(408, 24);
			this.lblNumberOfLicenseDepartments.TabIndex = 5;
			// 
			// btnLicenseInstall
			// 
			this.btnLicenseInstall.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.btnLicenseInstall.Location = new System.Drawing.Point(44, 492);
			this.btnLicenseInstall.Name = "btnLicenseInstall";
			this.btnLicenseInstall.Size = new System.Drawing.Size(299, 27);
			this.btnLicenseInstall.TabIndex = 13;
			this.btnLicenseInstall.UseVisualStyleBackColor = true;
			this.btnLicenseInstall.Click += new System.EventHandler(this.btnLicenseInstall_Click);
			// 
			// btnLicenseUninstall
			// 
			this.btnLicenseUninstall.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.btnLicenseUninstall.Location = new System.Drawing.Point(44, 541);
			this.btnLicenseUninstall.Name = "btnLicenseUninstall";
			this.btnLicenseUninstall.Size = new System.Drawing.Size(299, 27);
			this.btnLicenseUninstall.TabIndex = 14;
			this.btnLicenseUninstall.UseVisualStyleBackColor = true;
			this.btnLicenseUninstall.Click += new System.EventHandler(this.btnLicenseUninstall_Click);
			// 
			// btnFinished
			// 
			this.btnFinished.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnFinished.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.btnFinished.Location = new System.Drawing.Point(372, 541);
			this.btnFinished.Name = "btnFinished";
			this.btnFinished.Size = new System.Drawing.Size(194, 27);
			this.btnFinished.TabIndex = 15;
			this.btnFinished.UseVisualStyleBackColor = true;
			// 
			// txtLicenseVersion
			// 
			this.txtLicenseVersion.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.txtLicenseVersion.ReadOnlyColour = FebEditColourType.Normal;
			this.txtLicenseVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.txtLicenseVersion.ForeColor = System.Drawing.Color.Black;
			this.txtLicenseVersion.Location = new System.Drawing.Point(395, 28);
			this.txtLicenseVersion.Name = "txtLicenseVersion";
			this.txtLicenseVersion.ReadOnly = true;
			this.txtLicenseVersion.Size = new System.Drawing.Size(171, 21);
			this.txtLicenseVersion.TabIndex = 17;
			this.txtLicenseVersion.TabStop = false;
			this.txtLicenseVersion.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lblLicenseVersion
			// 
			this.lblLicenseVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.lblLicenseVersion.Location = new System.Drawing.Point(294, 27);
			this.lblLicenseVersion.Name = "lblLicenseVersion";
			this.lblLicenseVersion.Size = new System.Drawing.Size(95, 24);
			this.lblLicenseVersion.TabIndex = 16;
			// 
			// txtTotalNumberOfAccessRights
			// 
			this.txtTotalNumberOfAccessRights.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.txtTotalNumberOfAccessRights.ReadOnlyColour = FebEditColourType.Normal;
			this.txtTotalNumberOfAccessRights.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.txtTotalNumberOfAccessRights.ForeColor = System.Drawing.Color.Black;
			this.txtTotalNumberOfAccessRights.Location = new System.Drawing.Point(454, 332);
			this.txtTotalNumberOfAccessRights.Name = "txtTotalNumberOfAccessRights";
			this.txtTotalNumberOfAccessRights.ReadOnly = true;
			this.txtTotalNumberOfAccessRights.Size = new System.Drawing.Size(111, 21);
			this.txtTotalNumberOfAccessRights.TabIndex = 19;
			this.txtTotalNumberOfAccessRights.TabStop = false;
			// 
			// lblTotalNumberOfAccessRights
			// 
			this.lblTotalNumberOfAccessRights.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.lblTotalNumberOfAccessRights.Location = new System.Drawing.Point(40, 335);
			this.lblTotalNumberOfAccessRights.Name = "lblTotalNumberOfAccessRights";
			this.lblTotalNumberOfAccessRights.Size = new System.Drawing.Size(408, 24);
			this.lblTotalNumberOfAccessRights.TabIndex = 18;
			// 
			// LicenseInstallDlg
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(627, 584);
			this.Controls.Add(this.txtTotalNumberOfAccessRights);
			this.Controls.Add(this.lblTotalNumberOfAccessRights);
			this.Controls.Add(this.txtLicenseVersion);
			this.Controls.Add(this.lblLicenseVersion);
			this.Controls.Add(this.btnFinished);
			this.Controls.Add(this.btnLicenseUninstall);
			this.Controls.Add(this.btnLicenseInstall);
			this.Controls.Add(this.txtLicenseCode);
			this.Controls.Add(this.txtLicenseNumber);
			this.Controls.Add(this.txtNumberOfLicencesTransfered);
			this.Controls.Add(this.txtNumberOfLicenseDepartments);
			this.Controls.Add(this.txtNumberOfLicensesAvailable);
			this.Controls.Add(this.txtNumberOfLicensesInstalled);
			this.Controls.Add(this.lblNumberOfLicencesTransfered);
			this.Controls.Add(this.lblNumberOfLicenseDepartments);
			this.Controls.Add(this.lblNumberOfLicensesAvailable);
			this.Controls.Add(this.lblNumberOfLicensesInstalled);
			this.Controls.Add(this.grpLicensee);
			this.Controls.Add(this.lblLicenseCode);
			this.Controls.Add(this.lblLicenseNumber);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "LicenseInstallDlg";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Load += new System.EventHandler(this.LicenseInstallDlg_Load);
			this.grpLicensee.ResumeLayout(false);
			this.grpLicensee.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
