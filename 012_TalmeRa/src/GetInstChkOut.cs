/*
 * Asks where to write a checked-out installation, offering strPath plus ".fdw" and a save dialog
 * to change it. On OK a history entry is added, and the plant is saved in the register with the
 * check-out flag. The external file is written only if that save succeeds; afterwards strPath
 * holds the chosen full file name for the caller. Any exception is shown in a message box and ends
 * the dialog with Cancel.
 */
using System;
using System.IO;
using System.Windows.Forms;
using FebGui.WinForms;
using MelmeVik;

namespace TalmeRa
{
	/// <summary>
	/// Checks an installation out to a .fdw file: the register marks it as checked out by the
	/// current user and the file keeps the installation's Guids, so it can be checked in again.
	/// Set PlantRecordID, febplant and strPath (the file name without extension) before showing it.
	/// </summary>
	public partial class GetInstChkOut : FebDokBaseForm
	{
		public int PlantRecordID { get; set; }
		public FebDokPlant febplant { get; set; }
		public string strPath { get; set; }

		public GetInstChkOut()
		{
			InitializeComponent();
			Standard(this, components);
		}

		private void GetInstChkOut_Load(object sender, EventArgs e)
		{
			txtInstallationName.StringValue = febplant.PlantMetadata.NameAndEdition;
			// strPath comes without extension, so C:\x\Plant becomes C:\x\Plant.fdw.
			txtFileName.StringValue = strPath + ".fdw";
		}

		private void btnSel_Click(object sender, EventArgs e)
		{
			using (SaveFileDialog dlg = new SaveFileDialog())
			{
				// The current text is split into folder and name so the dialog opens on it;
				// AddExtension adds .fdw to a name typed without it.
				dlg.InitialDirectory = Path.GetDirectoryName(txtFileName.StringValue);
				dlg.FileName = Path.GetFileName(txtFileName.StringValue);
				dlg.DefaultExt = "fdw";
				dlg.AddExtension = true;
				dlg.Filter = "Febdok files (*.fdw)|*.fdw";
				if (dlg.ShowDialog(this) == DialogResult.OK)
					txtFileName.StringValue = dlg.FileName;
			}
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			string fileName = txtFileName.StringValue;
			// With an empty or blank name the form stays open and nothing is saved.
			if (string.IsNullOrWhiteSpace(fileName))
				return;
			try
			{
				// SavePlant takes the id by ref, so it gets a local copy; whatever it writes back
				// is not stored in PlantRecordID.
				int plantRecordId = PlantRecordID;
				// The entry is added before both saves, so the register and the file both carry
				// it.
				febplant.PlantMetadata.AddToHistory(PlantHistoryEnum.CheckedOutTo, fileName);
				// The last argument marks the registered installation as checked out by this user.
				if (FebDokFile.SavePlant(febplant, ref plantRecordId, false, false, true)
					&& FebDokFile.SaveFebDokPlantToExternalFile(febplant, fileName, null))
				{
					// Reached only when both saves succeed; strPath now holds the full name with
					// extension, no longer the path without it.
					strPath = fileName;
					DialogResult = DialogResult.OK;
				}
				else
				{
					DialogResult = DialogResult.Cancel;
				}
			}
			catch (Exception ex)
			{
				// Errors from either save end up here; the message is shown and the caller gets
				// Cancel.
				MessageBox.Show(ex.Message);
				DialogResult = DialogResult.Cancel;
			}
			Close();
		}

		#region Windows Form Designer generated code
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		private FebGui.WinForms.FebEdit txtInstallationName;
		private System.Windows.Forms.Label label2;
		private FebGui.WinForms.FebEdit txtFileName;
		private FebGui.WinForms.FebButton btnSel;
		private FebGui.WinForms.FebButton btnOk;
		/// <summary>
		/// btnCancel has DialogResult Cancel, so it closes the form without running btnOk_Click.
		/// </summary>
		private FebGui.WinForms.FebButton btnCancel;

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
			this.txtInstallationName = new FebGui.WinForms.FebEdit();
			this.label2 = new System.Windows.Forms.Label();
			this.txtFileName = new FebGui.WinForms.FebEdit();
			this.btnSel = new FebGui.WinForms.FebButton(this.components);
			this.btnOk = new FebGui.WinForms.FebButton(this.components);
			this.btnCancel = new FebGui.WinForms.FebButton(this.components);
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(120, 13);
			this.label1.Text = "Installation";
			// 
			// txtInstallationName
			// 
			this.txtInstallationName.Location = new System.Drawing.Point(138, 12);
			this.txtInstallationName.Name = "txtInstallationName";
			this.txtInstallationName.ReadOnly = true;
			this.txtInstallationName.Size = new System.Drawing.Size(420, 20);
			this.txtInstallationName.TabStop = false;
			this.txtInstallationName.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(12, 41);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(120, 13);
			this.label2.Text = "Check out to";
			// 
			// txtFileName
			// 
			this.txtFileName.Location = new System.Drawing.Point(138, 38);
			this.txtFileName.Name = "txtFileName";
			this.txtFileName.Size = new System.Drawing.Size(390, 20);
			this.txtFileName.TabIndex = 0;
			this.txtFileName.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// btnSel
			// 
			this.btnSel.Location = new System.Drawing.Point(532, 36);
			this.btnSel.Name = "btnSel";
			this.btnSel.Size = new System.Drawing.Size(26, 23);
			this.btnSel.TabIndex = 1;
			this.btnSel.Text = "...";
			this.btnSel.Click += new System.EventHandler(this.btnSel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(402, 72);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.TabIndex = 2;
			this.btnOk.Text = "OK";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(483, 72);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Cancel";
			// 
			// GetInstChkOut
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(570, 107);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.txtInstallationName);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txtFileName);
			this.Controls.Add(this.btnSel);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "GetInstChkOut";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Check out installation";
			this.Load += new System.EventHandler(this.GetInstChkOut_Load);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
