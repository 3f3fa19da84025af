/*
 * Exports one installation to a single file through a short, fixed sequence. On load, the
 * read-only name box and the proposed path are filled in. The "..." button replaces the path from
 * a save-file dialog, or from a folder browser when bMultiSel is set. On OK, the export is written
 * into the history and the register copy is saved. Only then are the users and identifiers
 * rewritten on the same plant object and the result written to the chosen path.
 */
using System;
using System.IO;
using System.Windows.Forms;
using FebGui.WinForms;
using MelmeVik;

namespace TalmeRa
{
	/// <summary>
	/// Exports one installation of the register to a .fdw file. The export is recorded in the
	/// registered installation's history; the file gets new Guids and the current user, so it does
	/// not share its identity with the registered installation. Set febplant, PlantRecordID and
	/// strPath (the proposed file) before showing it.
	/// </summary>
	public partial class ExpInstFrm : FebDokBaseForm
	{
		public FebDokPlant febplant { get; set; }
		public int PlantRecordID { get; set; }
		/// <summary>
		/// The path is the file when one installation is exported, the folder when several are.
		/// </summary>
		public string strPath { get; set; }
		public bool bMultiSel { get; set; }

		public ExpInstFrm()
		{
			InitializeComponent();
			Standard(this, components);
		}

		private void ExpInstFrm_Load(object sender, EventArgs e)
		{
			// The null-conditional chain leaves the box empty when febplant has not been set yet.
			txtInstallationName.StringValue = febplant?.PlantMetadata.NameAndEdition ?? "";
			txtFileName.StringValue = strPath;
		}

		private void btnSel_Click(object sender, EventArgs e)
		{
			// A folder is picked instead of a file; the return keeps the file dialog from opening
			// after it.
			if (bMultiSel)
			{
				using (FolderBrowserDialog dlg = new FolderBrowserDialog { SelectedPath = txtFileName.StringValue })
				{
					if (dlg.ShowDialog(this) == DialogResult.OK)
						txtFileName.StringValue = dlg.SelectedPath;
				}
				return;
			}
			using (SaveFileDialog dlg = new SaveFileDialog())
			{
				// The current text is split so the dialog opens in its folder with its name
				// prefilled.
				dlg.InitialDirectory = Path.GetDirectoryName(txtFileName.StringValue);
				dlg.FileName = Path.GetFileName(txtFileName.StringValue);
				dlg.DefaultExt = "fdw";
				// A bare name gets the default extension, so "plant1" comes back as "plant1.fdw".
				dlg.AddExtension = true;
				dlg.Filter = "Febdok files (*.fdw)|*.fdw";
				if (dlg.ShowDialog(this) == DialogResult.OK)
					txtFileName.StringValue = dlg.FileName;
			}
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			strPath = txtFileName.StringValue;
			// A blank path returns without closing, so the dialog stays open for another try.
			if (string.IsNullOrWhiteSpace(strPath))
				return;
			try
			{
				// A local copy is passed by ref, so any id SavePlant writes back never reaches
				// PlantRecordID.
				int plantRecordId = PlantRecordID;
				febplant.PlantMetadata.AddToHistory(PlantHistoryEnum.ExportedTo, strPath);
				FebDokFile.SavePlant(febplant, ref plantRecordId, false, false, false);

				// These changes come after the register save, so they reach only the exported
				// file; the caller's febplant object still carries them afterwards.
				febplant.PlantMetadata.MainUserSignature = FebDokInstance.FebDokUser;
				febplant.PlantMetadata.EditingUsersSignatures = FebDokInstance.UsersWithWritingAccess;
				febplant.PlantMetadata.ReadingUsersSignatures = FebDokInstance.UsersWithReadingAccess;
				FebDokIdentifiers.GenerateNewGuids(febplant);
				if (FebDokFile.SaveFebDokPlantToExternalFile(febplant, strPath, null))
				{
					FebMessageBox.ShowTxtId("IDS_MSG_INSTALLATION_EXPORT", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
					DialogResult = DialogResult.OK;
				}
				else
				{
					// A false result cancels quietly, with no message.
					DialogResult = DialogResult.Cancel;
				}
			}
			catch (Exception objEx)
			{
				// Any exception from either save shows its message; by then the register save may
				// already hold the history entry.
				MessageBox.Show(objEx.Message);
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
			this.label2.Text = "Export to";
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
			// ExpInstFrm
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
			this.Name = "ExpInstFrm";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Export installation";
			this.Load += new System.EventHandler(this.ExpInstFrm_Load);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
