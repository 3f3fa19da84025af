/*
 * Drives the installation register form. It turns the selected installation's state into enabled
 * or visible buttons and menu items, writes a coloured status text, fills the detail tabs from the
 * installation and its addresses, and saves edits through the installation manager. It also
 * handles grid sorting, row selection, closing, searching and tab switching. SelInstallation,
 * bMultiSel, bNew and bChanged are shared state that several of these methods read: the selection
 * handler sets bMultiSel, and SetAllowBtns reads it. SetAllowBtns and SetStatus walk a nearly
 * identical first-match chain: opened, checked out, not stored as blob, no access, license
 * mismatch.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MelmeVik;
using FebGui;
using FebUtil;
using FebUtil.Entities;
using FebUtil.Operations;
using FebUtil.DbInterface.IManager;
using FebGui.WinForms;

namespace TalmeRa
{
	public partial class TalmeRaFrm : FebDokBaseForm
	{
		/// <summary>
		/// Enables buttons from the selected installation through a first-match if/else chain. Each
		/// branch sets setbtns so the default block near the end is skipped. Example: a reader, not
		/// in developer mode, selects an installation opened by someone else. The first branch
		/// enables Open (belongs, opener differs) and disables print, check-out, delete, copy and
		/// export.
		/// </summary>
		void SetAllowBtns()
		{
			bool setbtns = false;
			// True for the main user, any listed modifying or reading user, or an admin in
			// developer mode.
			bool bBelongsToUser = (
				 SelInstallation.MainUser == FebDokInstance.FebDokUser ||
				 SelInstallation.ModifyingUsersList.ContainsLogin(FebDokInstance.FebDokUser) ||
				 SelInstallation.ReadingUsersList.ContainsLogin(FebDokInstance.FebDokUser) ||
				 (FebDokInstance.FebDokAdmin && FebDokInstance.DeveloperMode)
			);

			bool bSelectedInstUserIsChkOutUser = SelInstallation.ModifyingUsersList.ContainsLogin(FebDokInstance.FebDokUser);
			if (!string.IsNullOrWhiteSpace(SelInstallation.OpenedByUser))
			{
				// && binds tighter than ||, so an admin in developer mode may always open. Anyone
				// else must belong to the installation and must not be the user who opened it.
				btnOpenInst.Enabled = FebDokInstance.FebDokAdmin && FebDokInstance.DeveloperMode || bBelongsToUser && SelInstallation.OpenedByUser != FebDokInstance.FebDokUser;
				btnCheckOut.Enabled = FebDokInstance.FebDokAdmin && FebDokInstance.DeveloperMode;
				btnInstPrint.Enabled = FebDokInstance.FebDokAdmin && FebDokInstance.DeveloperMode;
				btnDeleteInst.Enabled = FebDokInstance.FebDokAdmin && FebDokInstance.DeveloperMode;
				btnCopyInst.Enabled = FebDokInstance.FebDokAdmin && FebDokInstance.DeveloperMode;
				btnExportInst.Enabled = FebDokInstance.FebDokAdmin && FebDokInstance.DeveloperMode;
				setbtns = true;
			}
			else if (!string.IsNullOrWhiteSpace(SelInstallation.CheckedOutBy))
			{
				// A checked-out installation can still be opened or copied by users with access.
				// Delete stays open to the main user and to any admin, even outside developer
				// mode.
				btnOpenInst.Enabled = bBelongsToUser;
				btnCheckOut.Enabled = false;
				btnInstPrint.Enabled = false;
				btnDeleteInst.Enabled = ( (SelInstallation.MainUser == FebDokInstance.FebDokUser) || FebDokInstance.FebDokAdmin);
				btnCopyInst.Enabled = bBelongsToUser;
				btnExportInst.Enabled = false;
				setbtns = true;
			}
			else if (!SelInstallation.InstallationFileAsBlob)
			{
				// An installation not stored as a blob leaves only delete available.
				btnOpenInst.Enabled = false;
				btnCheckOut.Enabled = false;
				btnInstPrint.Enabled = false;

				//delete button is allowed for admin
				btnDeleteInst.Enabled = ( (SelInstallation.MainUser == FebDokInstance.FebDokUser) || FebDokInstance.FebDokAdmin);
				btnCopyInst.Enabled = false;
				btnExportInst.Enabled = false;
				setbtns = true;
			}
			else if (!bBelongsToUser)
			{
				// Users without access get every action disabled.
				btnOpenInst.Enabled = false;
				btnCheckOut.Enabled = false;
				btnInstPrint.Enabled = false;
				btnDeleteInst.Enabled = false;
				btnCopyInst.Enabled = false;
				btnExportInst.Enabled = false;
				setbtns = true;
			}
			else if (FebLicenseInfo.IsFeatureOptionMismatch(SelInstallation.InstallationLicenseOption, SelInstallation.DesignBasis))
			{
				//this is to disable opening of installation if the license option doesn't match
				//also if the installation is made on another computer (license number doesn't match)
				btnOpenInst.Enabled = bBelongsToUser && SelInstallation.LicenseNumber == FebLicenseInfo.LicenseNumber;
				// On a license mismatch only Open can remain. It does only when the installation's
				// license number equals the current license number (checked just above).
				btnCheckOut.Enabled = false;
				btnInstPrint.Enabled = false;

				btnDeleteInst.Enabled = ( (SelInstallation.MainUser == FebDokInstance.FebDokUser) || FebDokInstance.FebDokAdmin);
				btnCopyInst.Enabled = false;
				btnExportInst.Enabled = false;
				setbtns = true;
			}

			// Runs after the chain whatever branch matched. Check-in needs the main user or an
			// admin and a non-blank CheckedOutBy.
			if ((SelInstallation.MainUser == FebDokInstance.FebDokUser) || FebDokInstance.FebDokAdmin)
			{
				btnCheckIn.Enabled = !string.IsNullOrWhiteSpace(SelInstallation.CheckedOutBy);
			}
			else
			{
				btnCheckIn.Enabled = false;
			}

			//remove include from project button
			if(!bMultiSel && !string.IsNullOrWhiteSpace(SelInstallation.ProjectName))
			{
				// Removing from a project needs a single selection and a non-blank project name.
				removeFromProjectToolStripMenuItem.Enabled = true;
			}
			else
			{
				removeFromProjectToolStripMenuItem.Enabled = false;
			}


			if ((SelInstallation.MainUser == FebDokInstance.FebDokUser) || FebDokInstance.FebDokAdmin)
			{
				///don't show admin button if the installation is opened
				btnAdmin.Visible = string.IsNullOrWhiteSpace(SelInstallation.OpenedByUser);

				// For admins this chained assignment overwrites the chain's results with
				// DeveloperMode. btnOpenInst gets Visible rather than Enabled, so its enabled
				// state from above stands. Setting setbtns also suppresses the default block.
				if(FebDokInstance.FebDokAdmin)
				{
					///fulfill the purpose of glogal developer mode
					btnOpenInst.Visible = btnInstPrint.Enabled = btnImportInst.Enabled = btnDeleteInst.Enabled = btnDeleteInst.Enabled =
					btnCopyInst.Enabled = btnExportInst.Enabled = btnNewInst.Enabled = btnInstDef.Enabled = btnInstData.Enabled =
					btnCheckOut.Enabled = btnHistory.Enabled = FebDokInstance.DeveloperMode;

					setbtns = true;
				}
			}
			else
			{
				btnAdmin.Visible = false;
			}

			// Reached only when no case matched and one row is selected, meaning an accessible,
			// blob-stored, unopened, not checked-out, license-matching installation. Open, print,
			// copy and export are enabled; check-out and delete need the main user or an admin.
			if (!setbtns && !bMultiSel)
			{
				btnOpenInst.Enabled = true;
				btnCheckOut.Enabled = (SelInstallation.MainUser == FebDokInstance.FebDokUser || FebDokInstance.FebDokAdmin);
				btnInstPrint.Enabled = true;
				btnDeleteInst.Enabled = (SelInstallation.MainUser == FebDokInstance.FebDokUser || FebDokInstance.FebDokAdmin);
				btnCopyInst.Enabled = btnExportInst.Enabled = true;
			}

			// Menu items copy the buttons' final states, so this must stay after every assignment
			// above.
			openToolStripMenuItem.Enabled = btnOpenInst.Enabled;
			checkOutToolStripMenuItem.Enabled = btnCheckOut.Enabled;
			exportToolStripMenuItem.Enabled = btnExportInst.Enabled;
			deleteToolStripMenuItem.Enabled = btnDeleteInst.Enabled;
			copyToolStripMenuItem.Enabled = btnCopyInst.Enabled;
			adminToolStripMenuItem.Visible = btnAdmin.Visible;


		}

		/// <summary>
		/// Writes a styled status into txtStatus: three bold lines for a heading, a state word and
		/// the main user, then two regular detail lines. Colours and texts depend on the same kind
		/// of case chain as SetAllowBtns. All texts are resource strings looked up by key through
		/// FebText.GetRCString.
		/// </summary>
		void SetStatus()
		{
			string statPriv = "";
			string stat = "";
			string mainUserText = "";
			string mainUser = "";
			string statPriv2 = "";
			// Starts as a single space, so the last status line is a space unless the opened case
			// fills it.
			string statPriv3 = " ";

			Font fontBold = new Font("Arial", 8, FontStyle.Bold);
			Font fontRegular = new Font("Arial", 8, FontStyle.Regular);

			bool bBelongsToUser = (
					(SelInstallation.MainUser == FebDokInstance.FebDokUser) ||
					(SelInstallation.ModifyingUsersList.ContainsLogin(FebDokInstance.FebDokUser)) ||
					(SelInstallation.ReadingUsersList.ContainsLogin(FebDokInstance.FebDokUser)) ||
					(FebDokInstance.FebDokAdmin && FebDokInstance.DeveloperMode)
				);

			bool bSelectedInstUserIsChkOutUser = SelInstallation.ModifyingUsersList.ContainsLogin(FebDokInstance.FebDokUser);

			statPriv = FebText.GetRCString("msg_Installation_is");
			mainUserText = FebText.GetRCString("msg_Main_user");
			mainUser = SelInstallation.MainUser;

			// After clearing, each SelectedText assignment inserts at the caret and moves it past
			// the insert. The pieces therefore appear in the order written below, each in the font
			// set just before it.
			txtStatus.Text = "";

			if (!string.IsNullOrWhiteSpace(SelInstallation.OpenedByUser))
			{
				txtStatus.ForeColor = Color.White;
				txtStatus.BackColor = Color.Black;
				stat = FebText.GetRCString("txt_Opened_installations");

				// The opener's name is read through the binding source's current FebInst_VM.
				statPriv3 = FebText.GetRCString("msg_Opened_by") + " " + ((FebInst_VM)febInstVMBindingSource.Current).InternalInst.OpenedByUser;

			}
			else if (!string.IsNullOrWhiteSpace(SelInstallation.CheckedOutBy))
			{
				txtStatus.BackColor = Color.White;
				txtStatus.ForeColor = Color.Purple;
				stat = FebText.GetRCString("txt_Only_as_file");

				statPriv2 = FebText.GetRCString("msg_Only_as_file");

			}
			else if (!SelInstallation.InstallationFileAsBlob && bBelongsToUser)
			{
				// Unlike SetAllowBtns, this case also requires access. A non-blob installation the
				// user cannot access falls to the Without access case instead.
				txtStatus.BackColor = Color.White;
				txtStatus.ForeColor = Color.Purple;
				stat = FebText.GetRCString("txt_Only_as_file");

				statPriv2 = FebText.GetRCString("msg_Only_as_file");

			}
			else if (!bBelongsToUser)
			{
				txtStatus.BackColor = Color.White;
				txtStatus.ForeColor = Color.DarkGray;
				stat = FebText.GetRCString("txt_Without_access");

				statPriv2 = FebText.GetRCString("msg_Without_access");

			}
			else if (FebLicenseInfo.IsFeatureOptionMismatch(SelInstallation.InstallationLicenseOption, SelInstallation.DesignBasis))
			{
				// Both sub-cases show the same state text. The detail is msg_Requires_module when
				// the license number matches and msg_Requires_module2 otherwise, mirroring whether
				// SetAllowBtns leaves Open enabled.
				txtStatus.BackColor = Color.White;
				txtStatus.ForeColor = Color.Red;
				//this is to disable opening of installation if the license option doesn't match
				//also if the installation is made on another computer (license number doesn't match)
				if (bBelongsToUser && SelInstallation.LicenseNumber == FebLicenseInfo.LicenseNumber)
				{
					stat = FebText.GetRCString("txt_Requires_module");

					statPriv2 = FebText.GetRCString("msg_Requires_module");
				}
				else
				{
					stat = FebText.GetRCString("txt_Requires_module");
					statPriv2 = FebText.GetRCString("msg_Requires_module2");
				}


			}
			else
			{
				// Main user or admin gets Accessible with an empty detail line. Otherwise the
				// modifying list is tested before the reading list, so a user on both sees the
				// read/write text.
				txtStatus.BackColor = Color.White;
				txtStatus.ForeColor = Color.Black;
				if (SelInstallation.MainUser == FebDokInstance.FebDokUser || FebDokInstance.FebDokAdmin)
				{
					stat = FebText.GetRCString("txt_Accessible");
					statPriv2 = "";

				}
				else if (SelInstallation.ModifyingUsersList.ContainsLogin(FebDokInstance.FebDokUser) || SelInstallation.ReadingUsersList.ContainsLogin(FebDokInstance.FebDokUser))
				{
					stat = FebText.GetRCString("txt_Accessible");
					if (SelInstallation.ModifyingUsersList.ContainsLogin(FebDokInstance.FebDokUser))
					{
						statPriv2 = FebText.GetRCString("msg_AccessibleReadWrite");
					}
					else if (SelInstallation.ReadingUsersList.ContainsLogin(FebDokInstance.FebDokUser))
					{
						statPriv2 = FebText.GetRCString("msg_AccessibleRead");
					}
				}
			}

			// Each SelectionFont assignment styles only the text inserted right after it.
			txtStatus.SelectionFont = fontBold;
			txtStatus.SelectedText = statPriv + "\r\n";
			txtStatus.SelectionFont = fontBold;
			txtStatus.SelectedText = stat + "\r\n";
			txtStatus.SelectionFont = fontBold;
			txtStatus.SelectedText = mainUserText + " ";
			txtStatus.SelectionFont = fontBold;
			txtStatus.SelectedText = mainUser + "\r\n";

			//appears when file inst. cannot be opened and also directory cannot be found
			txtStatus.SelectionFont = fontRegular;
			txtStatus.SelectedText = statPriv2 + "\r\n";
			txtStatus.SelectionFont = fontRegular;
			txtStatus.SelectedText = statPriv3;



		}

		/// <summary>
		/// Copies the selected installation into the controls of tabs two to four. It records
		/// SelectedInstallationId first, then loads the client and installation addresses through
		/// their own lookups.
		/// </summary>
		void SetDataDlg()
		{
			SelectedInstallationId = SelInstallation.ID;



			//installation name
			txtPg2_InstallationName.StringValue = SelInstallation.Name;

			//plant number
			txtPg2_InstallationNumber.StringValue = SelInstallation.Number;

			//order number
			txtPg2_OrderNumber.StringValue = SelInstallation.OrderNumber;

			txtPg3_InstallationName.StringValue = SelInstallation.Name;
			txtPg3_EarthArr.StringValue = SelInstallation.SystemEarthingArrangement;
			txtPg3_CalculateFrom.StringValue = NetworkDefinitionEnumText.ToText(SelInstallation.InstallationStart);
			// SystemVoltage is cast explicitly because the control takes a double.
			txtPg3_DistrVoltage.DoubleValue = (double)SelInstallation.SystemVoltage;
			txtPg3_EstablishedDate.StringValue = SelInstallation.CreationDate.ToShortDateString();
			txtPg3_LastModifiedDate.StringValue = SelInstallation.LastModified.ToShortDateString();
			// With no conformity date, the field is blanked so a previously selected
			// installation's date does not remain.
			if(SelInstallation.DeclarationOfConformanceSentDate.HasValue)
			{
				txtPg3_StatementConformity.StringValue = SelInstallation.DeclarationOfConformanceSentDate.Value.ToShortDateString();
			}
            else
			{
				txtPg3_StatementConformity.StringValue = "";
			}


			// Each address lookup catches its own exceptions. A failing client lookup still lets
			// the installation address and the history tab be filled.
			GetClientAdressAndPerson();
			GetInstAdress();

			txtPg4_InstallationName.StringValue = SelInstallation.Name;
			txtPg4_MainUser.StringValue = SelInstallation.MainUser;
			// History is stored in an internal form and converted for display through
			// PlantHistory.
			txtPg4_Log.StringValue = PlantHistory.InternalHistoryToExternalHistory(SelInstallation.History);
			txtPg4_UsrMod.StringValue = SelInstallation.ModifyingUsersList.ToString();
			txtPg4_UsrRead.StringValue = SelInstallation.ReadingUsersList.ToString();


		}

		/// <summary>
		/// Looks up the client address by the installation's ClientAddress id and fills the client
		/// fields. The contact person is looked up only when the address exists. With no address
		/// every client field, contact person included, is blanked.
		/// </summary>
		void GetClientAdressAndPerson()
		{

			IAddress clientAdress = null;
			IContactPerson clientContactPerson = null;

			try
			{
				clientAdress = ureg.Addresses.FindById(SelInstallation.ClientAddress);
				if (clientAdress != null)
				{
					txtPg2_ClientName.StringValue = clientAdress.Name;
					txtPg2_ClientStreet.StringValue = clientAdress.StreetAddress;
					txtPg2_ClientPoBox.StringValue = clientAdress.PostBox;
					txtPg2_ClientZip.StringValue = clientAdress.ZipCode;
					txtPg2_ClientCity.StringValue = clientAdress.City;
					txtPg2_ClientPhone.StringValue = clientAdress.Phone;
					txtPg2_ClientFax.StringValue = clientAdress.Fax;
					txtPg2_ClientEmail.StringValue = clientAdress.Email;

					clientContactPerson = ureg.ContactPersons.FindById(SelInstallation.ClientContactPerson);
					if (clientContactPerson != null)
					{
						txtPg2_ClientContactPerson.StringValue = clientContactPerson.Name;
					}
				}
				else
				{
					txtPg2_ClientName.StringValue = "";
					txtPg2_ClientStreet.StringValue = "";
					txtPg2_ClientPoBox.StringValue = "";
					txtPg2_ClientZip.StringValue = "";
					txtPg2_ClientCity.StringValue = "";
					txtPg2_ClientPhone.StringValue = "";
					txtPg2_ClientFax.StringValue = "";
					txtPg2_ClientEmail.StringValue = "";
					txtPg2_ClientContactPerson.StringValue = "";
				}
			}
			catch (Exception e)
			{
				// Any lookup exception is shown as a message. Fields already written before the
				// failure keep their new values.
				MessageBox.Show(e.Message);
			}
		}


		/// <summary>
		/// Fills the four installation address fields from the installation's Address id, or blanks
		/// them when the address is not found.
		/// </summary>
		void GetInstAdress()
		{
			IAddress instAdress = null;

			try
			{
				instAdress = ureg.Addresses.FindById(SelInstallation.Address);
				if (instAdress != null)
				{
					txtPg3_InstStreet.StringValue = instAdress.StreetAddress;
					txtPg3_InstPoBox.StringValue = instAdress.PostBox;
					txtPg3_InstPostCode.StringValue = instAdress.ZipCode;
					txtPg3_InstTown.StringValue = instAdress.City;
				}
				else
				{
					txtPg3_InstStreet.StringValue = "";
					txtPg3_InstPoBox.StringValue = "";
					txtPg3_InstPostCode.StringValue = "";
					txtPg3_InstTown.StringValue = "";
				}
			}
			catch (Exception e)
			{
				MessageBox.Show(e.Message);
			}
		}

		/// <summary>
		/// Has an empty body, so SaveChanges writes SelInstallation as it currently stands.
		/// </summary>
		void GetDataDlg()
		{
		}

		/// <summary>
		/// Stamps LastModified with the local time, then inserts when bNew is set and updates
		/// otherwise. On an exception it shows the message under the caption Save and returns
		/// false, leaving bChanged and bNew as they were so the caller can keep the form open. On
		/// success it clears both flags and restores the buttons.
		/// </summary>
		bool SaveChanges()
		{
			GetDataDlg();
			SelInstallation.LastModified = DateTime.Now;

			try
			{
				if (bNew)
				{
					InstManager.Insert(SelInstallation, true, true);
				}
				else
				{
					InstManager.Update(SelInstallation, true, true);
				}
				// Read after the write, so SelectedInstallationId follows the ID the installation
				// holds after insert or update.
				SelectedInstallationId = SelInstallation.ID;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, @"Save");
				return false;
			}

			bChanged = false;
			bNew = false;

			// The name becomes read-only once the installation has been saved.
			txtPg2_InstallationName.ReadOnly = true;

			btnNewInst.Enabled = true;
			btnNewInst.BackColor = SystemColors.Control;
			btnNewInst.UseVisualStyleBackColor = true;

			btnClose.Enabled = true;

			btnInstPrint.Enabled = true;

			return true;
		}

		/// <summary>
		/// Toggles sorting on a header click. Clicking the column already sorted ascending sorts it
		/// descending. Any other click sorts ascending and clears the old column's glyph. Only
		/// data-bound columns are sorted.
		/// </summary>
		private void dataGridViewInst_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			DataGridViewColumn newColumn = dataGridViewInst.Columns[e.ColumnIndex];
			DataGridViewColumn oldColumn = dataGridViewInst.SortedColumn;
			ListSortDirection? direction;

			// If oldColumn is null, then the DataGridView is not sorted.
			if (oldColumn != null)
			{
				// Sort the same column again, reversing the SortOrder.
				if (oldColumn == newColumn &&
					dataGridViewInst.SortOrder == SortOrder.Ascending)
				{
					direction = ListSortDirection.Descending;
				}
				else
				{
					// Sort a new column and remove the old SortGlyph.
					direction = ListSortDirection.Ascending;
					// The old column's glyph is cleared because only the newly sorted column
					// should show one.
					oldColumn.HeaderCell.SortGlyphDirection =
						SortOrder.None;
				}
			}
			else
			{
				direction = ListSortDirection.Ascending;
			}

			// If no column has been selected, display an error dialog  box.
			if (newColumn == null)
			{
				MessageBox.Show("Select a single column and try again.",
					"Error: Invalid Selection", MessageBoxButtons.OK,
					MessageBoxIcon.Error);
			}
			else
			{
				if (newColumn.IsDataBound)
				{
					dataGridViewInst.Sort(newColumn, direction == ListSortDirection.Ascending ?
														ListSortDirection.Ascending : ListSortDirection.Descending);
					newColumn.HeaderCell.SortGlyphDirection =
						direction == ListSortDirection.Ascending ?
						SortOrder.Ascending : SortOrder.Descending;

					// Sorting can move a different row to the current position, so SelInstallation
					// is refreshed from the binding source. The selection handler is then rerun;
					// it ignores sender and e, so passing nulls is fine.
					SelInstallation = ((FebInst_VM)febInstVMBindingSource.Current).InternalInst;
					dataGridViewInst_SelectionChanged(null, null);


				}

			}

		}

		/// <summary>
		/// Ignored while a new installation is being created. Exactly one selected row clears
		/// bMultiSel, enables the single-item actions and runs DoSelectionChanged. Zero or several
		/// rows set bMultiSel and disable them without calling DoSelectionChanged.
		/// </summary>
		private void dataGridViewInst_SelectionChanged(object sender, EventArgs e)
		{
			if (bNew) return;


			if (dataGridViewInst.SelectedRows.Count == 1)
			{
				bMultiSel = false;
				btnInstDef.Enabled = !bMultiSel;
				btnInstData.Enabled = !bMultiSel;
				btnHistory.Enabled = !bMultiSel;
				btnOpenInst.Enabled = !bMultiSel;
				btnCopyInst.Enabled = !bMultiSel;
				btnCheckOut.Enabled = !bMultiSel;
				btnCheckIn.Enabled = !bMultiSel;

				openToolStripMenuItem.Enabled = !bMultiSel;
				exportToolStripMenuItem.Enabled = !bMultiSel;
				copyToolStripMenuItem.Enabled = !bMultiSel;
				checkOutToolStripMenuItem.Enabled = !bMultiSel;


				DoSelectionChanged();
			}
			else
			{
				bMultiSel = true;
				btnInstDef.Enabled = !bMultiSel;
				btnInstData.Enabled = !bMultiSel;
				btnHistory.Enabled = !bMultiSel;
				btnOpenInst.Enabled = !bMultiSel;
				btnCopyInst.Enabled = !bMultiSel;
				btnCheckOut.Enabled = !bMultiSel;
				btnCheckIn.Enabled = !bMultiSel;

				openToolStripMenuItem.Enabled = !bMultiSel;
				exportToolStripMenuItem.Enabled = !bMultiSel;
				copyToolStripMenuItem.Enabled = !bMultiSel;
				checkOutToolStripMenuItem.Enabled = !bMultiSel;

			}



		}

		/// <summary>
		/// Shows the entered row one-based, so row index 0 displays as 1.
		/// </summary>
		private void dataGridViewInst_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
			iRow = e.RowIndex;
			txtFebPos.Text = (iRow + 1).ToString();
		}

		/// <summary>
		/// With unsaved changes, OK saves and Cancel discards by clearing bChanged. A failed save
		/// or a busy background worker keeps the form open; for the worker, cancellation is only
		/// requested and the user must close again. Otherwise it writes the grid layout under
		/// InstallationReg and closes with OK.
		/// </summary>
		private void btnClose_Click(object sender, EventArgs e)
		{
			if (bChanged)
			{
				if (DialogResult.OK == MessageBox.Show(this, FebText.GetRCString("Msg_SaveChangedData"), "",
					  MessageBoxButtons.OKCancel))
				{
					if (!SaveChanges())
					{
						// Resetting DialogResult to None keeps a modal form from closing.
						DialogResult = DialogResult.None;
						return;
					}
				}
				else bChanged = false;
			}


			if(backgroundWorker1.IsBusy)
			{
				backgroundWorker1.CancelAsync();

				DialogResult = DialogResult.None;

				return;
			}

			SelInstallation = null;

			//write gridsettings
			FebGridSettings.WriteGridSettings("InstallationReg", dataGridViewInst);
			DialogResult = DialogResult.OK;
			Close();
		}

		/// <summary>
		/// Starts the worker only when idle, since RunWorkerAsync throws while the worker is busy.
		/// </summary>
		private void btnSearch_Click(object sender, EventArgs e)
		{
			if(!backgroundWorker1.IsBusy)
			backgroundWorker1.RunWorkerAsync();
		}

		private void btnReset_Click(object sender, EventArgs e)
		{
			// Clears the search text first, then starts the worker under the same idle check as
			// Search.
			txtSearch.Text = "";

			if(!backgroundWorker1.IsBusy)
			backgroundWorker1.RunWorkerAsync();
		}

		/// <summary>
		/// Each tab button follows one pattern. It selects its tab page by name and highlights
		/// itself with GradientActiveCaption. It resets the other three to Control and turns their
		/// visual-style colouring back on.
		/// </summary>
		private void btnInstList_Click(object sender, EventArgs e)
		{
			tabControl1.SelectTab("tabPage1");
			btnInstList.BackColor = SystemColors.GradientActiveCaption;
			btnInstDef.BackColor = SystemColors.Control;
			btnInstData.BackColor = SystemColors.Control;
			btnHistory.BackColor = SystemColors.Control;

			btnHistory.UseVisualStyleBackColor = true;
			btnInstData.UseVisualStyleBackColor = true;
			btnInstDef.UseVisualStyleBackColor = true;
		}

		private void btnInstDef_Click(object sender, EventArgs e)
		{
			tabControl1.SelectTab("tabPage2");
			btnInstDef.BackColor = SystemColors.GradientActiveCaption;
			btnInstList.BackColor = SystemColors.Control;
			btnInstData.BackColor = SystemColors.Control;
			btnHistory.BackColor = SystemColors.Control;

			btnInstList.UseVisualStyleBackColor = true;
			btnInstData.UseVisualStyleBackColor = true;
			btnHistory.UseVisualStyleBackColor = true;

			btnInstDef.Focus();
		}

		private void btnInstData_Click(object sender, EventArgs e)
		{
			tabControl1.SelectTab("tabPage3");
			btnInstData.BackColor = SystemColors.GradientActiveCaption;
			btnInstList.BackColor = SystemColors.Control;
			btnInstDef.BackColor = SystemColors.Control;
			btnHistory.BackColor = SystemColors.Control;

			btnInstList.UseVisualStyleBackColor = true;
			btnInstDef.UseVisualStyleBackColor = true;
			btnHistory.UseVisualStyleBackColor = true;

			btnInstData.Focus();

		}

		private void btnHistory_Click(object sender, EventArgs e)
		{
			tabControl1.SelectTab("tabPage4");
			btnHistory.BackColor = SystemColors.GradientActiveCaption;
			btnInstList.BackColor = SystemColors.Control;
			btnInstDef.BackColor = SystemColors.Control;
			btnInstData.BackColor = SystemColors.Control;

			btnInstData.UseVisualStyleBackColor = true;
			btnInstDef.UseVisualStyleBackColor = true;
			btnInstList.UseVisualStyleBackColor = true;

			btnHistory.Focus();
		}
	}
}
