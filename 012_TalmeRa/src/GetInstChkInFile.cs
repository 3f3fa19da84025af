/*
 * Shows an installation read from a file beside the registered one, and lets the user check it in,
 * only view it, or leave it. The caller sets the properties; Load copies them into read-only
 * fields and allows check-in only when bExistWithSameGuid is true. btnOk_Click turns the chosen
 * radio button into the DialogResult the caller reads after the form closes. On check-in, the
 * file's plant takes the registered users and gets a history entry. Its address and contact lists
 * are checked, then UpdatePlant writes it over the registered installation, and only then is the
 * file marked as read.
 */
using System;
using System.Windows.Forms;
using FebGui.WinForms;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;
using FebUtil.Operations;
using MelmeVik;

namespace TalmeRa
{
	/// <summary>
	/// Checks a checked-out installation in from its .fdw file. Only a file with the Guid of the
	/// selected installation can be checked in; its data replace the registered installation, which
	/// is then no longer checked out. OK means checked in, Yes means view the file only. Set
	/// febplant, IDbPLant, bExistWithSameGuid, bViewOnlyPossible and strFileName before showing it.
	/// </summary>
	public partial class GetInstChkInFile : FebDokBaseForm
	{
		public FebDokPlant febplant { get; set; }
		public IFebdokInstallation IDbPLant { get; set; }
		public bool bViewOnlyPossible { get; set; }
		public bool bExistWithSameGuid { get; set; }
		public string strFileName { get; set; }

		public GetInstChkInFile()
		{
			InitializeComponent();
			Standard(this, components);
		}

		private void GetInstChkInFile_Load(object sender, EventArgs e)
		{
			txtFileName.StringValue = strFileName;
			txtInstallationName.StringValue = febplant.PlantMetadata.NameAndEdition;
			txtFileDateMod.StringValue = febplant.PlantMetadata.LastModifiedDateTime.ToString();
			// IDbPLant must also implement IEntityWithLastModified, or this cast throws
			// InvalidCastException.
			txtRegDateMod.StringValue = ((IEntityWithLastModified)IDbPLant).LastModified.ToString();
			lblOtherInstallation.Visible = !bExistWithSameGuid;

			// When the Guids differ, check-in is disabled and "not check in" is preselected, so OK
			// can only give Cancel, or Yes if viewing is allowed.
			rbCheckIn.Enabled = bExistWithSameGuid;
			// Viewing depends only on bViewOnlyPossible, not on whether the Guids match.
			rbView.Enabled = bViewOnlyPossible;
			rbCheckIn.Checked = bExistWithSameGuid;
			rbNotInclude.Checked = !bExistWithSameGuid;
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			if (rbView.Checked)
			{
				DialogResult = DialogResult.Yes;
			}
			else if (rbCheckIn.Checked)
			{
				// The registered installation keeps its users; the history of the file carries on.
				febplant.PlantMetadata.MainUserSignature = IDbPLant.MainUser;
				febplant.PlantMetadata.EditingUsersSignatures = IDbPLant.ModifyingUsersList;
				febplant.PlantMetadata.ReadingUsersSignatures = IDbPLant.ReadingUsersList;
				// The entry is added before UpdatePlant, so the plant passed to it already carries
				// the entry.
				febplant.PlantMetadata.AddToHistory(PlantHistoryEnum.CheckedInFrom, strFileName);

				// Both lists are checked before the update, so UpdatePlant receives the checked
				// lists.
				FebDokSubClass.CheckListOfAddresses(febplant.OrganizationsInPlant);
				FebDokSubClass.CheckListOfContactPersons(febplant.OrganizationAndPersonsInPlant);

				// The last argument clears the check-out mark.
				if (FebDokFile.UpdatePlant(febplant, IDbPLant, true))
				{
					// The file is marked as read only after a successful update; if the update
					// fails, the file is left as it is.
					FebDokFile.MakeFebDokFileAsRead(strFileName);
					DialogResult = DialogResult.OK;
				}
				else
				{
					DialogResult = DialogResult.Cancel;
				}
			}
			else
			{
				// Reached when "not check in" is chosen, which is the preset when the Guids
				// differ.
				DialogResult = DialogResult.Cancel;
			}
			// Every branch closes the form, so the caller always gets one of Yes, OK or Cancel.
			Close();
		}

		#region Windows Form Designer generated code
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		private FebGui.WinForms.FebEdit txtFileName;
		private System.Windows.Forms.Label label2;
		private FebGui.WinForms.FebEdit txtInstallationName;
		private System.Windows.Forms.Label lblOtherInstallation;
		private System.Windows.Forms.Label label5;
		private FebGui.WinForms.FebEdit txtFileDateMod;
		private System.Windows.Forms.Label label6;
		private FebGui.WinForms.FebEdit txtRegDateMod;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton rbCheckIn;
		private System.Windows.Forms.RadioButton rbView;
		private System.Windows.Forms.RadioButton rbNotInclude;
		private FebGui.WinForms.FebButton btnOk;

		/// <summary>
		/// components holds btnOk, which is created with it, so btnOk is disposed here along with
		/// the form.
		/// </summary>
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
			this.label1 = new System.Windows.Forms.Label();
			this.txtFileName = new FebGui.WinForms.FebEdit();
			this.label2 = new System.Windows.Forms.Label();
			this.txtInstallationName = new FebGui.WinForms.FebEdit();
			this.lblOtherInstallation = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.txtFileDateMod = new FebGui.WinForms.FebEdit();
			this.label6 = new System.Windows.Forms.Label();
			this.txtRegDateMod = new FebGui.WinForms.FebEdit();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.rbCheckIn = new System.Windows.Forms.RadioButton();
			this.rbView = new System.Windows.Forms.RadioButton();
			this.rbNotInclude = new System.Windows.Forms.RadioButton();
			this.btnOk = new FebGui.WinForms.FebButton(this.components);
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(244, 13);
			this.label1.Text = "File";
			// 
			// txtFileName
			// 
			this.txtFileName.Location = new System.Drawing.Point(262, 12);
			this.txtFileName.Name = "txtFileName";
			this.txtFileName.ReadOnly = true;
			this.txtFileName.Size = new System.Drawing.Size(410, 20);
			this.txtFileName.TabStop = false;
			this.txtFileName.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(12, 41);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(244, 13);
			this.label2.Text = "Installation name";
			// 
			// txtInstallationName
			// 
			this.txtInstallationName.Location = new System.Drawing.Point(262, 38);
			this.txtInstallationName.Name = "txtInstallationName";
			this.txtInstallationName.ReadOnly = true;
			this.txtInstallationName.Size = new System.Drawing.Size(410, 20);
			this.txtInstallationName.TabStop = false;
			this.txtInstallationName.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// lblOtherInstallation
			// 
			this.lblOtherInstallation.ForeColor = System.Drawing.Color.Red;
			this.lblOtherInstallation.Location = new System.Drawing.Point(12, 64);
			this.lblOtherInstallation.Name = "lblOtherInstallation";
			this.lblOtherInstallation.Size = new System.Drawing.Size(660, 13);
			this.lblOtherInstallation.Text = "The installation on the file is not the selected installation and cannot be checked in";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(12, 88);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(244, 13);
			this.label5.Text = "The installation on the file is modified";
			// 
			// txtFileDateMod
			// 
			this.txtFileDateMod.Location = new System.Drawing.Point(262, 85);
			this.txtFileDateMod.Name = "txtFileDateMod";
			this.txtFileDateMod.ReadOnly = true;
			this.txtFileDateMod.Size = new System.Drawing.Size(167, 20);
			this.txtFileDateMod.TabStop = false;
			this.txtFileDateMod.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(12, 114);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(244, 13);
			this.label6.Text = "The installation in the register is modified";
			// 
			// txtRegDateMod
			// 
			this.txtRegDateMod.Location = new System.Drawing.Point(262, 111);
			this.txtRegDateMod.Name = "txtRegDateMod";
			this.txtRegDateMod.ReadOnly = true;
			this.txtRegDateMod.Size = new System.Drawing.Size(167, 20);
			this.txtRegDateMod.TabStop = false;
			this.txtRegDateMod.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.rbCheckIn);
			this.groupBox1.Controls.Add(this.rbView);
			this.groupBox1.Controls.Add(this.rbNotInclude);
			this.groupBox1.Location = new System.Drawing.Point(12, 143);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(660, 108);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Do you want to:";
			// 
			// rbCheckIn
			// 
			this.rbCheckIn.Location = new System.Drawing.Point(16, 19);
			this.rbCheckIn.Name = "rbCheckIn";
			this.rbCheckIn.Size = new System.Drawing.Size(620, 24);
			this.rbCheckIn.TabIndex = 0;
			this.rbCheckIn.Text = "Check the installation on the file in, replacing the installation data in the register?";
			// 
			// rbView
			// 
			this.rbView.Location = new System.Drawing.Point(16, 47);
			this.rbView.Name = "rbView";
			this.rbView.Size = new System.Drawing.Size(620, 24);
			this.rbView.TabIndex = 1;
			this.rbView.Text = "Only view the installation on the file";
			// 
			// rbNotInclude
			// 
			this.rbNotInclude.Location = new System.Drawing.Point(16, 75);
			this.rbNotInclude.Name = "rbNotInclude";
			this.rbNotInclude.Size = new System.Drawing.Size(620, 24);
			this.rbNotInclude.TabIndex = 2;
			this.rbNotInclude.Text = "Not check in the installation on the file?";
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(597, 263);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.TabIndex = 1;
			this.btnOk.Text = "OK";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// GetInstChkInFile
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(684, 298);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.txtFileName);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txtInstallationName);
			this.Controls.Add(this.lblOtherInstallation);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.txtFileDateMod);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.txtRegDateMod);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.btnOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "GetInstChkInFile";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Check in installation from file";
			this.Load += new System.EventHandler(this.GetInstChkInFile_Load);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
