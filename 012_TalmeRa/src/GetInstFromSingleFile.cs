/*
 * Settles how an installation read from a file is brought into the register when it matches an
 * existing entry, either by identifier or by name and edition. The caller sets the public
 * properties before showing the dialog. Load fills the read-only fields and enables the allowed
 * choices, each radio click shows or hides the inputs that choice needs, and OK acts on the
 * checked choice. Replace overwrites the register entry but keeps its users and history, while the
 * keep and new choices save the plant as a new installation with fresh identifiers. The caller
 * reads DialogResult: Cancel when nothing is included or saving fails, Yes for view only, OK after
 * a successful save.
 */
using System;
using System.Windows.Forms;
using MelmeVik;
using FebUtil.Entities;
using FebUtil.Operations;
using static FebUtil.Operations.FebDa_tabases;
using FebGui.WinForms;
using FebUtil.Entities.BaseClasses;

namespace TalmeRa
{
	public partial class GetInstFromSingleFile : FebDokBaseForm
	{
		/// <summary>
		/// Plant read from the file; OK changes its metadata before saving it.
		/// </summary>
		public FebDokPlant febplant { get; set; }
		public bool bViewOnlyPossible { get; set; }
		public bool bExistWithSameGuid { get; set; }
		public string strFileName { get; set; }
		/// <summary>
		/// Matching register entry; Load casts it to IEntityWithLastModified, so it must be set and
		/// implement that interface before the form loads.
		/// </summary>
		public IFebdokInstallation IDbPLant { get; set; }

		#region Constructor
		public GetInstFromSingleFile()
		{
			InitializeComponent();
			Standard(this, components);
		}
		#endregion

		#region HelpRequested
		protected override void FebDokBaseForm_HelpRequested(object sender, HelpEventArgs hlpevent)
		{
			FebHelp.ShowHelp(FebHelp.HIDDH_INSTALLATION_REGISTER_GET_EXISTING, true);
			hlpevent.Handled = true;
		}
		#endregion

		private void GetInstFromSingleFile_Load(object sender, EventArgs e)
		{
			rbView.Enabled = bViewOnlyPossible;

			// Version row is shown only for a positive edition, so edition 0 hides it.
			txtVersion.Visible = (febplant.PlantMetadata.NameEdition > 0);
			lblVersion.Visible = (febplant.PlantMetadata.NameEdition > 0);

			lblExistWithSameGuid.Visible = bExistWithSameGuid;
			// Exactly one explanation is shown; both labels sit at the same spot on the form.
			lblExistWithSameNameAndEdition.Visible = (!bExistWithSameGuid);

			// Replacing is offered only when the register entry has the same identifier.
			rbReplace.Enabled = bExistWithSameGuid;
			// View is enabled when the file's licensee feature options match the start
			// distribution board's design basis, or when the file's licence number equals the
			// current licence number.
			rbView.Enabled = !FebLicenseInfo.IsFeatureOptionMismatch(febplant.PlantMetadata.PlantLicenseeFeatureOptions, DesignBasis.ToText(((FebObject)febplant.StartDistributionBoard).DesignBasis)) ||
				(febplant.PlantMetadata.PlantLicensee.Organization.LicenseNumber == FebLicenseInfo.LicenseNumber);

			txtFileName.StringValue = strFileName;
			txtInstallationName.StringValue = febplant.PlantMetadata.Name;
			txtVersion.IntegerValue = febplant.PlantMetadata.NameEdition;
			txtFileDateMod.StringValue = febplant.PlantMetadata.LastModifiedDateTime.ToString();
			txtRegDateMod.StringValue = ((IEntityWithLastModified)IDbPLant).LastModified.ToString();
			txtInstNameKeep.StringValue = febplant.PlantMetadata.Name;

			// Not include is the default, so pressing OK without choosing cancels.
			rbNotInclude.Checked = true;
			rbReplace.Checked = false;
			rbKeepInst.Checked = false;
			rbNewInst.Checked = false;
			rbView.Checked = false;
			rbNotInclude.Focus();
		}

		/// <summary>
		/// Hides the keep and new inputs and empties the new name, so only the new-installation
		/// choice ever carries a typed name.
		/// </summary>
		private void rbNotInclude_Click(object sender, EventArgs e)
		{
			txtInstNameKeep.Visible = false;
			txtVersionKeep.Visible = false;
			txtInstNameNew.Visible = false;
			lblInstNameKeep.Visible = false;
			lblVersionKeep.Visible = false;
			lblInstNameNew.Visible = false;
			txtInstNameNew.StringValue = "";
		}

		private void rbReplace_Click(object sender, EventArgs e)
		{
			txtInstNameKeep.Visible = false;
			txtVersionKeep.Visible = false;
			txtInstNameNew.Visible = false;
			lblInstNameKeep.Visible = false;
			lblVersionKeep.Visible = false;
			lblInstNameNew.Visible = false;
			txtInstNameNew.StringValue = "";
		}

		private void rbKeepInst_Click(object sender, EventArgs e)
		{
			txtInstNameKeep.Visible = true;
			txtVersionKeep.Visible = true;
			txtInstNameNew.Visible = false;
			lblInstNameKeep.Visible = true;
			lblVersionKeep.Visible = true;
			lblInstNameNew.Visible = false;
			// Edition shown for keeping the name is computed from the file's name and edition; OK
			// writes exactly this value into NameEdition.
			txtVersionKeep.IntegerValue = FebDokPlantMetadata.GetUnambiguousNameEdition(febplant.PlantMetadata.Name, febplant.PlantMetadata.NameEdition);
			txtInstNameNew.StringValue = "";
		}

		private void rbNewInst_Click(object sender, EventArgs e)
		{
			txtInstNameKeep.Visible = false;
			txtVersionKeep.Visible = false;
			txtInstNameNew.Visible = true;
			lblInstNameKeep.Visible = false;
			lblVersionKeep.Visible = false;
			lblInstNameNew.Visible = true;
			// The new name is not cleared here, so a name typed earlier is still there when the
			// user returns.
			txtInstNameNew.Focus();
		}

		private void rbView_Click(object sender, EventArgs e)
		{
			txtInstNameKeep.Visible = false;
			txtVersionKeep.Visible = false;
			txtInstNameNew.Visible = false;
			lblInstNameKeep.Visible = false;
			lblVersionKeep.Visible = false;
			lblInstNameNew.Visible = false;
			txtInstNameNew.StringValue = "";
		}

		/// <summary>
		/// Replaces backslash, slash, double quote and colon with underscores, e.g. "A/B:C" becomes
		/// "A_B_C". A name equal to the file's own name, ignoring case, skips the lookup. Otherwise
		/// a register hit shows a message and cancels. The cleaned name is written back in both
		/// cases.
		/// </summary>
		private void txtInstNameNew_FebEditValidating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			string newInstName = txtInstNameNew.StringValue;

			newInstName = newInstName.Replace("\\", "_");
			newInstName = newInstName.Replace("/", "_");
			newInstName = newInstName.Replace("\"", "_");
			newInstName = newInstName.Replace(":", "_");

			if (newInstName.ToUpper() != febplant.PlantMetadata.Name.ToUpper())
			{
				if (FebUserReg.FebdokInstallations.FindFirst(null, newInstName) != null)
				{
					FebMessageBox.ShowTxtId("IDS_ANL_REG_TXT24", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
					e.Cancel = true;
				}
			}

			txtInstNameNew.StringValue = newInstName;
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			if (rbNotInclude.Checked)
			{
				DialogResult = DialogResult.Cancel;
			}
			else if (rbView.Checked)
			{
				DialogResult = DialogResult.Yes;
			}
			else if (rbReplace.Checked)
			{
				// Replace keeps the register entry's main user, editors, readers and history
				// rather than those on the file.
				febplant.PlantMetadata.MainUserSignature = IDbPLant.MainUser;
				febplant.PlantMetadata.EditingUsersSignatures = IDbPLant.ModifyingUsersList;
				febplant.PlantMetadata.ReadingUsersSignatures = IDbPLant.ReadingUsersList;
				febplant.PlantMetadata.PlantHistory = IDbPLant.History;

				// When the name or edition differs from the register entry, the edition is
				// recomputed from the file's name.
				if (febplant.PlantMetadata.Name != IDbPLant.Name || febplant.PlantMetadata.NameEdition != IDbPLant.Edition)
				{
					// here also t find the correct EditionYear
					febplant.PlantMetadata.NameEdition = FebDokPlantMetadata.GetUnambiguousNameEdition(febplant.PlantMetadata.Name, febplant.PlantMetadata.NameEdition);
				}

				// Update evt. InspectionBody and TestCompany
				FebDokSubClass.CheckListOfAddresses(febplant.OrganizationsInPlant);
				FebDokSubClass.CheckListOfContactPersons(febplant.OrganizationAndPersonsInPlant);

				// The file is marked as read only when the update succeeds.
				if (FebDokFile.UpdatePlant(febplant, IDbPLant, false))
				{
					FebDokFile.MakeFebDokFileAsRead(strFileName);
					DialogResult = DialogResult.OK;
				}
				else
				{
					DialogResult = DialogResult.Cancel;
				}
			}
			else
			{   // On top of new installation
				if (rbKeepInst.Checked)
				{
					// keep
					febplant.PlantMetadata.NameEdition = txtVersionKeep.IntegerValue;
				}
				else if (rbNewInst.Checked)
				{
					// new
					febplant.PlantMetadata.Name = txtInstNameNew.StringValue;
					febplant.PlantMetadata.NameEdition = 0;
				}

				// Fresh identifiers are needed so the saved plant does not match the register
				// entry it clashed with.
				FebDokIdentifiers.GenerateNewGuids(febplant);

				// The copy starts with no declarations of conformance, no ISAF data and no sent
				// timestamps.
				febplant.DeclarationOfConformancesInPlant.Clear();
				febplant.IsafForPlant = null;
				febplant.PlantMetadata.DocSentDateTime = null;
				febplant.PlantMetadata.IsafSentDateTime = null;

				// Ownership passes to the current user and access lists, and the history records
				// the import from this file.
				febplant.PlantMetadata.MainUserSignature = FebDokInstance.FebDokUser;
				febplant.PlantMetadata.EditingUsersSignatures = FebDokInstance.UsersWithWritingAccess;
				febplant.PlantMetadata.ReadingUsersSignatures = FebDokInstance.UsersWithReadingAccess;
				febplant.PlantMetadata.AddToHistory(PlantHistoryEnum.ImportedFrom, strFileName);

				// Update evt. InspectionBody and TestCompany
				FebDokSubClass.CheckListOfAddresses(febplant.OrganizationsInPlant);
				FebDokSubClass.CheckListOfContactPersons(febplant.OrganizationAndPersonsInPlant);

				var idnumber = 0;
				if (FebDokFile.SavePlant(febplant, ref idnumber, false, false, false))
				{
					FebDokFile.MakeFebDokFileAsRead(strFileName);
					DialogResult = DialogResult.OK;
				}
				else
				{
					DialogResult = DialogResult.Cancel;
				}
			}

			// DialogResult is set on every branch before closing.
			Close();
		}
	}
}
