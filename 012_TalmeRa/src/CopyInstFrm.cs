using System;
using System.ComponentModel;
using System.Windows.Forms;
using FebGui.WinForms;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;
using MelmeVik;
using FebUtil.Operations;
using static FebUtil.Operations.FebDa_tabases;

namespace TalmeRa
{
	/// <summary>
	/// Copies an installation into the register as a new installation: under its own name with the
	/// next free version number, or under a new name. The copy gets new Guids, belongs to the
	/// current user and starts without the original's declarations and supply application.
	/// Set febplant (and IDbPLant, the registered original, when there is one) before showing it;
	/// after OK, PlantRecordId is the record of the copy.
	/// </summary>
	public partial class CopyInstFrm : FebDokBaseForm
	{
		public FebDokPlant febplant { get; set; }
		public IFebdokInstallation IDbPLant { get; set; }
		/// <summary>
		/// The original is only viewed (checked out, or without the licence options): the copy then
		/// has to take a new name.
		/// </summary>
		public bool ViewFebPlantOnly { get; set; }
		/// <summary>
		/// The copy is taken from a file in developer mode: it is recorded as imported from the
		/// file rather than copied from a registered installation.
		/// </summary>
		public bool DeveloperModeCopy { get; set; }
		public int PlantRecordId { get; private set; }

		public CopyInstFrm()
		{
			InitializeComponent();
			Standard(this, components);
		}

		protected override void FebDokBaseForm_HelpRequested(object sender, HelpEventArgs hlpevent)
		{
			FebHelp.ShowHelp(FebHelp.HIDDH_INSTALLATION_REGISTER_GET_EXISTING, true);
			hlpevent.Handled = true;
		}

		private void CopyInstFrm_Load(object sender, EventArgs e)
		{
			txtInstallationName.StringValue = febplant.PlantMetadata.Name;
			txtVersion.IntegerValue = febplant.PlantMetadata.NameEdition;
			txtVersionKeep.IntegerValue = FebDokPlantMetadata.GetUnambiguousNameEdition(febplant.PlantMetadata.Name, febplant.PlantMetadata.NameEdition);

			rbKeepInst.Enabled = !ViewFebPlantOnly;
			rbKeepInst.Checked = !ViewFebPlantOnly;
			rbNewInst.Checked = ViewFebPlantOnly;
			rbInst_Click(sender, e);
		}

		private void rbInst_Click(object sender, EventArgs e)
		{
			txtInstNameNew.Enabled = rbNewInst.Checked;
			if (rbNewInst.Checked)
				txtInstNameNew.Focus();
		}

		private void txtInstNameNew_FebEditValidating(object sender, CancelEventArgs e)
		{
			// Path and quote characters become underscores, as when a file is taken in.
			string newInstName = txtInstNameNew.StringValue.Replace("\\", "_").Replace("/", "_").Replace("\"", "_").Replace(":", "_");
			txtInstNameNew.StringValue = newInstName;
			// Once the copy is made (OK), the name is its own: Mono validates the box again as the dialog closes.
			if (DialogResult != DialogResult.OK && NameIsTaken(newInstName))
			{
				FebMessageBox.ShowTxtId("IDS_ANL_REG_TXT24", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
				e.Cancel = true;
			}
		}

		private static bool NameIsTaken(string name)
		{
			return FebUserReg.FebdokInstallations.FindFirst(null, name) != null;
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			if (rbNewInst.Checked)
			{
				string newInstName = txtInstNameNew.StringValue.Trim();
				// A new name must be given and must not be in the register yet.
				if (newInstName.Length == 0 || NameIsTaken(newInstName))
				{
					FebMessageBox.ShowTxtId("IDS_ANL_REG_TXT24", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
					txtInstNameNew.Focus();
					return;
				}
				febplant.PlantMetadata.Name = newInstName;
				febplant.PlantMetadata.NameEdition = 0;
			}
			else
			{
				febplant.PlantMetadata.NameEdition = FebDokPlantMetadata.GetUnambiguousNameEdition(febplant.PlantMetadata.Name, febplant.PlantMetadata.NameEdition);
			}

			FebDokIdentifiers.GenerateNewGuids(febplant);
			febplant.DeclarationOfConformancesInPlant.Clear();
			febplant.IsafForPlant = null;
			febplant.PlantMetadata.DocSentDateTime = null;
			febplant.PlantMetadata.IsafSentDateTime = null;

			febplant.PlantMetadata.MainUserSignature = FebDokInstance.FebDokUser;
			febplant.PlantMetadata.EditingUsersSignatures = FebDokInstance.UsersWithWritingAccess;
			febplant.PlantMetadata.ReadingUsersSignatures = FebDokInstance.UsersWithReadingAccess;
			if (DeveloperModeCopy || IDbPLant == null)
				febplant.PlantMetadata.AddToHistory(PlantHistoryEnum.ImportedFrom, null);
			else
				febplant.PlantMetadata.AddToHistory(PlantHistoryEnum.CopiedFrom, IDbPLant.Name);

			FebDokSubClass.CheckListOfAddresses(febplant.OrganizationsInPlant);
			FebDokSubClass.CheckListOfContactPersons(febplant.OrganizationAndPersonsInPlant);

			// Record id 0: SavePlant makes a new record and hands its id back.
			int idnumber = 0;
			if (FebDokFile.SavePlant(febplant, ref idnumber, false, false, false))
			{
				PlantRecordId = idnumber;
				DialogResult = DialogResult.OK;
			}
			else
			{
				DialogResult = DialogResult.Cancel;
			}
			Close();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}
	}
}
