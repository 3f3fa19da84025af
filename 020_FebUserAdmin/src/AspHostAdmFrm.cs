/*
 * Lets a host manage client licences. A grid lists every address flagged as a licence department,
 * except dummy ones, with each row's licence count, licence-agreement status and client
 * administrator contact. Adding a client takes two steps. Check tests the licence number against
 * existing addresses and VelnoTia. Save then activates the licence, writes the client's address
 * and administrator, creates the client's database by file copy or SQL clone, and copies the
 * backup settings. Edit changes only the administrator. Remove deactivates the licence, clears the
 * address flags and backs up the client's data. SelAspHost and SelAdr follow the current grid row,
 * and EditPerson switches Save between edit and add.
 */
using FebGui.WinForms;
using TalmeRa;
using MelmeVik;
using FebUtil.Operations;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace FebUserAdmin
{
	public class AspHostAdmFrm : FebDokBaseForm
	{
		/// <summary>
		/// Licence service used to check, activate and deactivate clients and to read licence and
		/// subscription data. The caller must set it before the form loads, because Load calls
		/// ListData, which uses it on every row.
		/// </summary>
		public VelnoTia.VelnoTiaApp VelnoTia;
		/// <summary>
		/// Taken from FebDa_tabases.FebUserReg in Load. Every handler reads and writes the host's
		/// address and contact-person tables through it.
		/// </summary>
		private FebUtil.DbInterface.IUserReg UserReg;
		/// <summary>
		/// Address of the selected client. It is set by ListData, by a selection change and by the
		/// add path of Save. Its ID scopes the administrator lookups in Remove and in edit-mode
		/// Save.
		/// </summary>
		private FebUtil.Entities.IAddress SelAdr;
		/// <summary>
		/// View model of the current grid row. It is null when the binding source has no current
		/// item, so Edit and Remove depend on ListData disabling them for an empty list.
		/// </summary>
		private AspHostAdm_VM SelAspHost;
		private FebUtil.Entities.IContactPerson SelPerson;
		/// <summary>
		/// True only from an Edit click until the next HideEditFields call. While true, Save
		/// updates the administrator contact instead of adding a new client.
		/// </summary>
		private bool EditPerson;
		/// <summary>
		/// Prefix of the template database path, which is ProgramPath + "Extra\\Database\\" +
		/// UserDatabaseName. It is joined without a separator, so it needs a trailing backslash.
		/// </summary>
		public string ProgramPath = "";
		/// <summary>
		/// Root of the per-client folders, built as DatabasePath + "Clients\\&lt;licence&gt;\\".
		/// For example, "D:\\Db\\" with licence "1234" gives "D:\\Db\\Clients\\1234\\".
		/// </summary>
		public string DatabasePath = "";
		/// <summary>
		/// File name of the user database. A client's copy is named "&lt;licence&gt;_" + this name
		/// inside that client's folder.
		/// </summary>
		public string UserDatabaseName = "";

		private IContainer components;

		private BindingSource AspHostAdmSource;

		private Button btnEditClient;

		private Button btnClose;

		private Button btnRemoveClient;

		private Button btnAddNewClient;

		private GroupBox grpNewClient;

		private Button btnSaveClient;

		private Button btnCheckCLient;

		private GroupBox grpClientAdministrator;

		private Label lblClientAdministratorEmail;

		private Label lblClientAdministratorName;

		private Label lblClientAdministratorTelephone;

		private Label lblClientLicenseNo;

		private DataGridView dataGrid;

		private DataGridViewTextBoxColumn clientLicenseDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn clientNameDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn clientNumberOfLicensesDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn clientAdministratorNameDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn clientAdministratorTelephoneDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn clientAdministratorEmailDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn clientLicenseAgreementDataGridViewTextBoxColumn;

		private Label lblClients;

		private FebEdit txtClientLicense;

		private FebEdit txtClientAdministratorEmail;

		private FebEdit txtClientAdministratorTelephone;

		private FebEdit txtClientAdministratorName;

		private Label lbl_Client_Admin_Name;

		public AspHostAdmFrm()
		{
			this.InitializeComponent();
			// Runs after InitializeComponent so that the base form's setup receives the container
			// the designer has filled.
			base.Standard(this, this.components);
		}

		protected override void FebDokBaseForm_HelpRequested(object sender, HelpEventArgs hlpevent)
		{
			// Marks help requests as handled, so F1 on this form does nothing further.
			hlpevent.Handled = true;
		}

		private void AspHostAdmFrm_Load(object sender, EventArgs e)
		{
			this.UserReg = FebDa_tabases.FebUserReg;
			// Without a user register the form shows an error and closes with Cancel, before any
			// grid or licence work is done.
			if (this.UserReg == null)
			{
				MessageBox.Show("No database", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				base.DialogResult = DialogResult.Cancel;
				base.Close();
			}
			else
			{
				// Each designer header text is used as the translation key. The column lookups use
				// the designer Name values, so renaming a column in the designer means changing
				// these strings too.
				this.dataGrid.Columns["clientLicenseDataGridViewTextBoxColumn"].HeaderText = FebText.TranslateText(this.dataGrid.Columns["clientLicenseDataGridViewTextBoxColumn"].HeaderText);
				this.dataGrid.Columns["clientNameDataGridViewTextBoxColumn"].HeaderText = FebText.TranslateText(this.dataGrid.Columns["clientNameDataGridViewTextBoxColumn"].HeaderText);
				this.dataGrid.Columns["clientNumberOfLicensesDataGridViewTextBoxColumn"].HeaderText = FebText.TranslateText(this.dataGrid.Columns["clientNumberOfLicensesDataGridViewTextBoxColumn"].HeaderText);
				this.dataGrid.Columns["clientAdministratorNameDataGridViewTextBoxColumn"].HeaderText = FebText.TranslateText(this.dataGrid.Columns["clientAdministratorNameDataGridViewTextBoxColumn"].HeaderText);
				this.dataGrid.Columns["clientAdministratorTelephoneDataGridViewTextBoxColumn"].HeaderText = FebText.TranslateText(this.dataGrid.Columns["clientAdministratorTelephoneDataGridViewTextBoxColumn"].HeaderText);
				this.dataGrid.Columns["clientAdministratorEmailDataGridViewTextBoxColumn"].HeaderText = FebText.TranslateText(this.dataGrid.Columns["clientAdministratorEmailDataGridViewTextBoxColumn"].HeaderText);
				this.dataGrid.Columns["clientLicenseAgreementDataGridViewTextBoxColumn"].HeaderText = FebText.TranslateText(this.dataGrid.Columns["clientLicenseAgreementDataGridViewTextBoxColumn"].HeaderText);
				// ListData fills the grid and hides the edit group. ValidateSaveAspClient then
				// enables Save only when the administrator name box holds text.
				this.ListData();
				this.ValidateSaveAspClient();
			}
		}

		/// <summary>
		/// Starts the add flow. Only the licence box and the Check button are usable at first. The
		/// administrator group stays hidden until Check succeeds, and Add stays disabled until
		/// HideEditFields or a failed check turns it back on.
		/// </summary>
		private void btnAddNewClient_Click(object sender, EventArgs e)
		{
			this.grpNewClient.Visible = true;
			this.grpClientAdministrator.Visible = false;
			this.btnAddNewClient.Enabled = false;
			this.btnCheckCLient.Visible = true;
			this.btnCheckCLient.Enabled = true;
			this.ValidateSaveAspClient();
			this.txtClientLicense.ReadOnly = false;
			this.txtClientLicense.StringValue = "";
			this.txtClientAdministratorName.StringValue = "";
			this.txtClientAdministratorTelephone.StringValue = "";
			this.txtClientAdministratorEmail.StringValue = "";
			this.txtClientLicense.Focus();
		}

		/// <summary>
		/// Loads the selected row into the boxes. The licence box is read-only and Check is hidden,
		/// because only the administrator contact can change in edit mode. SelAspHost must not be
		/// null, which holds because ListData enables Edit only when rows exist.
		/// </summary>
		private void btnEditClient_Click(object sender, EventArgs e)
		{
			this.EditPerson = true;
			this.grpNewClient.Visible = true;
			this.grpClientAdministrator.Visible = true;
			this.txtClientLicense.ReadOnly = true;
			this.btnCheckCLient.Visible = false;
			this.txtClientLicense.StringValue = this.SelAspHost.ClientLicense;
			this.txtClientAdministratorName.StringValue = this.SelAspHost.ClientAdministratorName;
			this.txtClientAdministratorTelephone.StringValue = this.SelAspHost.ClientAdministratorTelephone;
			this.txtClientAdministratorEmail.StringValue = this.SelAspHost.ClientAdministratorEmail;
			this.txtClientAdministratorName.Focus();
		}

		private void btnRemoveClient_Click(object sender, EventArgs e)
		{
			// Resets edit mode before asking for confirmation. If the user declines, nothing else
			// changes.
			this.HideEditFields();
			if (FebMessageBox.Show(FebText.GetRCString("IDS_ASP_ADMIN_TXT5"), MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
			{
				return;
			}
			this.grpNewClient.Visible = false;
			// Nothing below runs unless deactivation succeeds. On failure the grid is not
			// reloaded.
			if (this.VelnoTia.DeactivateAspClient(this.SelAspHost.ClientLicense))
			{
				// Clearing the licence number and the department flag drops this address from the
				// next ListData. It also lets Check accept the same licence again later.
				FebUtil.Entities.IAddress addresse = this.UserReg.Addresses.FindFirst(FebUtil.DbInterface.CriteriaBase<FebUtil.Entities.FE_Address>.Equals(FebUtil.Entities.FE_Address.LicenseNumber, this.SelAspHost.ClientLicense));
				if (addresse != null)
				{
					addresse.LicenseNumber = "";
					addresse.IsLicenseDepartment = false;
					this.UserReg.Addresses.Update(addresse, false, true);
				}
				// Looks up the administrator by the selected address ID and the stored name. Only
				// the administrator flag is cleared; the contact record itself stays.
				if (!string.IsNullOrEmpty(this.SelAspHost.ClientAdministratorName))
				{
					List<FebUtil.DbInterface.CriteriaBase<FebUtil.Entities.FE_ContactPerson>> criterias = new List<FebUtil.DbInterface.CriteriaBase<FebUtil.Entities.FE_ContactPerson>>();
					criterias.Add(FebUtil.DbInterface.CriteriaBase<FebUtil.Entities.FE_ContactPerson>.Equals(FebUtil.Entities.FE_ContactPerson.AddressId, this.SelAdr.ID));
					criterias.Add(FebUtil.DbInterface.CriteriaBase<FebUtil.Entities.FE_ContactPerson>.Equals(FebUtil.Entities.FE_ContactPerson.Name, this.SelAspHost.ClientAdministratorName));
					FebUtil.Entities.IContactPerson person = this.UserReg.ContactPersons.FindFirst(FebUtil.DbInterface.CriteriaBase<FebUtil.Entities.FE_ContactPerson>.And(criterias.ToArray()));
					if (person != null)
					{
						person.ClientAdministrator = false;
						this.UserReg.ContactPersons.Update(person, false, true);
					}
				}
				try
				{
					// Path of the client's database file. For example, DatabasePath "D:\\Db\\",
					// licence "1234" and UserDatabaseName "UserReg.mdb" give
					// "D:\\Db\\Clients\\1234\\1234_UserReg.mdb".
					string path = string.Concat(new string[]
					{this.DatabasePath, "Clients\\", this.SelAspHost.ClientLicense, "\\", this.SelAspHost.ClientLicense, "_", this.UserDatabaseName});
					// The backup name is made by replacing ".mdb" with "_Backup_" plus a timestamp
					// in yyyyMMddHHmmss format and ".mdb".
					string backup = path.Replace(".mdb", "_Backup_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".mdb");
					string str = ((string)FebDokKeys.KeyFebDokLocalMachine.GetValue("DatabaseType", ""));
					string upperInvariant = str.ToUpperInvariant();
					// The DatabaseType registry value is compared in upper case. Only "MDB" copies
					// the file. "SQL" or any other value skips the copy, but every type still goes
					// on to the export below.
					if (upperInvariant != "SQL")
					{
						if (upperInvariant == "MDB")
						{
							File.Copy(path, backup, true);
						}
					}
					// Opens the client's own register by its licence number and exports it to a
					// ".frg" file. The file name contains the program version to three parts and
					// the same kind of timestamp.
					StoreRegDataToFileFrm storeRegDataToFileFrm = new StoreRegDataToFileFrm();
					storeRegDataToFileFrm.Backup = true;
					storeRegDataToFileFrm.SavingData = true;
					storeRegDataToFileFrm.ureg = FebDa_tabases.GetUserReg(FebDa_tabases.DbPassword, this.SelAspHost.ClientLicense, FebUtil.DbInterface.Operator.FebDok);
					storeRegDataToFileFrm.strPath = path.Replace(".mdb", "_Backup_" + FebDokVersionInfo.FebDokVersion.ToString(3) + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".frg");
					storeRegDataToFileFrm.ShowDialog();
				}
				catch (Exception exception)
				{
					// Any failure in the copy, the register lookup or the export shows one
					// message. The grid is still reloaded afterwards.
					FebMessageBox.Show(FebText.GetRCString("IDS_ASP_ADMIN_TXT7"), MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
				}
				this.ListData();
			}
		}

		private void btnCheckCLient_Click(object sender, EventArgs e)
		{
			// An empty licence number does nothing and leaves the add state as it was.
			if (string.IsNullOrEmpty(this.txtClientLicense.StringValue))
			{
				return;
			}
			List<FebUtil.DbInterface.CriteriaBase<FebUtil.Entities.FE_Address>> criterias = new List<FebUtil.DbInterface.CriteriaBase<FebUtil.Entities.FE_Address>>();
			criterias.Add(FebUtil.DbInterface.CriteriaBase<FebUtil.Entities.FE_Address>.Equals(FebUtil.Entities.FE_Address.IsLicenseDepartment, true));
			criterias.Add(FebUtil.DbInterface.CriteriaBase<FebUtil.Entities.FE_Address>.Equals(FebUtil.Entities.FE_Address.LicenseNumber, this.txtClientLicense.StringValue));
			// Rejects a licence number that is already on a licence-department address. It shows a
			// message, hides the edit group and turns Add back on.
			if (this.UserReg.Addresses.FindFirst(FebUtil.DbInterface.CriteriaBase<FebUtil.Entities.FE_Address>.And(criterias.ToArray())) != null)
			{
				FebMessageBox.Show(FebText.GetRCString("IDS_ASP_ADMIN_TXT6"), MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
				this.grpNewClient.Visible = false;
				this.btnAddNewClient.Enabled = true;
				return;
			}
			// A licence accepted by VelnoTia unlocks the administrator step, and Check is disabled
			// so the number is not checked again. A rejected licence hides the group and turns Add
			// back on.
			if (this.VelnoTia.CheckAspClient(this.txtClientLicense.StringValue))
			{
				this.btnCheckCLient.Enabled = false;
				this.ValidateSaveAspClient();
				this.grpClientAdministrator.Visible = true;
				this.txtClientAdministratorName.Focus();
				return;
			}
			this.grpNewClient.Visible = false;
			this.btnAddNewClient.Enabled = true;
		}

		private void btnSaveClient_Click(object sender, EventArgs e)
		{
			// In edit mode an empty administrator name saves nothing. HideEditFields at the end
			// still leaves edit mode.
			if (this.EditPerson)
			{
				if (!string.IsNullOrEmpty(this.txtClientAdministratorName.StringValue))
				{
					// Matches on the selected address ID plus the entered name. A contact with the
					// same name is reused and updated; a new name inserts a new contact.
					List<FebUtil.DbInterface.CriteriaBase<FebUtil.Entities.FE_ContactPerson>> criterias = new List<FebUtil.DbInterface.CriteriaBase<FebUtil.Entities.FE_ContactPerson>>();
					criterias.Add(FebUtil.DbInterface.CriteriaBase<FebUtil.Entities.FE_ContactPerson>.Equals(FebUtil.Entities.FE_ContactPerson.AddressId, this.SelAdr.ID));
					criterias.Add(FebUtil.DbInterface.CriteriaBase<FebUtil.Entities.FE_ContactPerson>.Equals(FebUtil.Entities.FE_ContactPerson.Name, this.txtClientAdministratorName.StringValue));
					FebUtil.Entities.IContactPerson person = this.UserReg.ContactPersons.FindFirst(FebUtil.DbInterface.CriteriaBase<FebUtil.Entities.FE_ContactPerson>.And(criterias.ToArray()));
					if (person == null)
					{
						this.SelPerson = new FebUtil.Entities.ContactPerson();
					}
					else
					{
						this.SelPerson = person;
					}
					this.SelPerson.AddressId = this.SelAdr.ID;
					this.SelPerson.Name = this.txtClientAdministratorName.StringValue;
					this.SelPerson.MobilePhone = this.txtClientAdministratorTelephone.StringValue;
					this.SelPerson.EmailAddress = this.txtClientAdministratorEmail.StringValue;
					this.SelPerson.ClientAdministrator = true;
					if (person == null)
					{
						this.UserReg.ContactPersons.Insert(this.SelPerson, true, true);
					}
					else
					{
						this.UserReg.ContactPersons.Update(this.SelPerson, false, true);
					}
					// When the name differs from the row's stored administrator, the old contact
					// found by its stored ID loses the flag. For example, if the row shows A and B
					// is entered, B is saved as administrator and A is cleared, leaving one
					// flagged contact for this address.
					if (this.SelAspHost.ClientAdministratorName != this.txtClientAdministratorName.StringValue)
					{
						person = this.UserReg.ContactPersons.FindById(this.SelAspHost.ClientAdministratorId);
						if (person != null)
						{
							person.ClientAdministrator = false;
							this.UserReg.ContactPersons.Update(person, false, true);
						}
					}
					this.ListData();
				}
			}
			else if (this.VelnoTia.ActivateAspClient(this.txtClientLicense.StringValue))
			{
				// This loads the client's company data into the VelnoTia properties read
				// below. They stay pointed at the client until the host's own licence is reloaded
				// further down.
				this.VelnoTia.GetLicenseCompanyInformation(this.txtClientLicense.StringValue);
				int designOptions = 0;
				int languageOptions = 0;
				int featureOptions = 0;
				this.VelnoTia.GetLicenseLicenseOptionsForAspClient(this.txtClientLicense.StringValue, out designOptions, out languageOptions, out featureOptions);
				// Matches on company name plus whichever of department, street, post box and
				// postcode are non-empty. Empty licence fields therefore widen the match. With
				// only a name and a postcode, any address with that name and postcode is reused.
				List<FebUtil.DbInterface.CriteriaBase<FebUtil.Entities.FE_Address>> criterias = new List<FebUtil.DbInterface.CriteriaBase<FebUtil.Entities.FE_Address>>();
				criterias.Add(FebUtil.DbInterface.CriteriaBase<FebUtil.Entities.FE_Address>.Equals(FebUtil.Entities.FE_Address.Name, this.VelnoTia.LicenseCompanyName));
				if (!string.IsNullOrEmpty(this.VelnoTia.LicenseDepartmentName))
				{
					criterias.Add(FebUtil.DbInterface.CriteriaBase<FebUtil.Entities.FE_Address>.Equals(FebUtil.Entities.FE_Address.Department, this.VelnoTia.LicenseDepartmentName));
				}
				if (!string.IsNullOrEmpty(this.VelnoTia.LicenseStreet))
				{
					criterias.Add(FebUtil.DbInterface.CriteriaBase<FebUtil.Entities.FE_Address>.Equals(FebUtil.Entities.FE_Address.StreetAddress, this.VelnoTia.LicenseStreet));
				}
				if (!string.IsNullOrEmpty(this.VelnoTia.LicensePostOfficeBox))
				{
					criterias.Add(FebUtil.DbInterface.CriteriaBase<FebUtil.Entities.FE_Address>.Equals(FebUtil.Entities.FE_Address.PostBox, this.VelnoTia.LicensePostOfficeBox));
				}
				if (!string.IsNullOrEmpty(this.VelnoTia.LicensePostcode))
				{
					criterias.Add(FebUtil.DbInterface.CriteriaBase<FebUtil.Entities.FE_Address>.Equals(FebUtil.Entities.FE_Address.ZipCode, this.VelnoTia.LicensePostcode));
				}
				FebUtil.Entities.IAddress address = this.UserReg.Addresses.FindFirst(FebUtil.DbInterface.CriteriaBase<FebUtil.Entities.FE_Address>.And(criterias.ToArray()));
				// A matched address is overwritten with the licence data. Otherwise a new address
				// is inserted.
				if (address == null)
				{
					this.SelAdr = new FebUtil.Entities.Address();
				}
				else
				{
					this.SelAdr = address;
				}
				this.SelAdr.Name = this.VelnoTia.LicenseCompanyName;
				this.SelAdr.Department = this.VelnoTia.LicenseDepartmentName;
				this.SelAdr.StreetAddress = this.VelnoTia.LicenseStreet;
				this.SelAdr.PostBox = this.VelnoTia.LicensePostOfficeBox;
				this.SelAdr.ZipCode = this.VelnoTia.LicensePostcode;
				this.SelAdr.City = this.VelnoTia.LicensePostName;
				this.SelAdr.Phone = this.VelnoTia.LicensePhone;
				this.SelAdr.Fax = this.VelnoTia.LicenseFax;
				this.SelAdr.Mobile = this.VelnoTia.LicenseMobilePhone;
				this.SelAdr.RegistrationNumber = this.VelnoTia.LicenseOrganizationNo;
				this.SelAdr.RegistrationNumberSec = this.VelnoTia.LicenseCompanyNo;
				this.SelAdr.Email = this.VelnoTia.LicenseEmail;
				this.SelAdr.LicenseNumber = this.txtClientLicense.Text;
				// The licence number together with this flag makes the address show up in
				// ListData, and makes Check reject the same licence again.
				this.SelAdr.IsLicenseDepartment = true;
				this.SelAdr.LicenseDesignOptions = this.VelnoTia.LicenseDesignOption;
				this.SelAdr.LicenseLanguageOptions = this.VelnoTia.LicenseLanguageOption;
				this.SelAdr.LicenseFeatureOptions = this.VelnoTia.LicenseFeatureOption;
				if (address == null)
				{
					this.UserReg.Addresses.Insert(this.SelAdr, true, true);
				}
				else
				{
					this.UserReg.Addresses.Update(this.SelAdr, false, true);
				}
				// Reloads the saved address with the same criteria, so SelAdr is the stored record
				// whose ID then links the administrator contact.
				address = this.UserReg.Addresses.FindFirst(FebUtil.DbInterface.CriteriaBase<FebUtil.Entities.FE_Address>.And(criterias.ToArray()));
				this.SelAdr = address;
				// The administrator and the client database are created only when a name was
				// entered. Save is enabled only in that case anyway.
				if (!string.IsNullOrEmpty(this.txtClientAdministratorName.StringValue))
				{
					List<FebUtil.DbInterface.CriteriaBase<FebUtil.Entities.FE_ContactPerson>> criterias1 = new List<FebUtil.DbInterface.CriteriaBase<FebUtil.Entities.FE_ContactPerson>>();
					criterias1.Add(FebUtil.DbInterface.CriteriaBase<FebUtil.Entities.FE_ContactPerson>.Equals(FebUtil.Entities.FE_ContactPerson.AddressId, this.SelAdr.ID));
					criterias1.Add(FebUtil.DbInterface.CriteriaBase<FebUtil.Entities.FE_ContactPerson>.Equals(FebUtil.Entities.FE_ContactPerson.Name, this.txtClientAdministratorName.StringValue));
					FebUtil.Entities.IContactPerson person = this.UserReg.ContactPersons.FindFirst(FebUtil.DbInterface.CriteriaBase<FebUtil.Entities.FE_ContactPerson>.And(criterias1.ToArray()));
					if (person == null)
					{
						this.SelPerson = new FebUtil.Entities.ContactPerson();
					}
					else
					{
						this.SelPerson = person;
					}
					this.SelPerson.AddressId = this.SelAdr.ID;
					this.SelPerson.Name = this.txtClientAdministratorName.StringValue;
					this.SelPerson.MobilePhone = this.txtClientAdministratorTelephone.StringValue;
					this.SelPerson.EmailAddress = this.txtClientAdministratorEmail.StringValue;
					this.SelPerson.ClientAdministrator = true;
					if (person == null)
					{
						this.UserReg.ContactPersons.Insert(this.SelPerson, true, true);
					}
					else
					{
						this.UserReg.ContactPersons.Update(this.SelPerson, false, true);
					}
					// The client folder is built in two levels, Clients and then the licence, and
					// each level is created if missing. If either creation fails, a message is
					// shown and database creation is skipped. The activation and the records saved
					// above stay in place.
					string installationDB = string.Concat(this.ProgramPath, "Extra\\Database\\", this.UserDatabaseName);
					string databaseUserPath = this.DatabasePath + "Clients\\";
					bool directoryReady = true;
					if (!Directory.Exists(databaseUserPath))
					{
						try
						{
							Directory.CreateDirectory(databaseUserPath);
						}
						catch (Exception exception)
						{
							FebMessageBox.Show(FebText.GetRCString("IDS_ASP_ADMIN_TXT8"), MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
							directoryReady = false;
						}
					}
					if (directoryReady)
					{
						databaseUserPath = databaseUserPath + this.txtClientLicense.StringValue + "\\";
						if (!Directory.Exists(databaseUserPath))
						{
							try
							{
								Directory.CreateDirectory(databaseUserPath);
							}
							catch (Exception exception1)
							{
								FebMessageBox.Show(FebText.GetRCString("IDS_ASP_ADMIN_TXT9"), MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
								directoryReady = false;
							}
						}
					}
					if (directoryReady)
					{
						// "MDB" copies the template file to "<licence>_" + UserDatabaseName,
						// overwriting any existing file. "SQL" clones a template database on the
						// server. Any other value creates no database.
						string str = ((string)FebDokKeys.KeyFebDokLocalMachine.GetValue("DatabaseType", ""));
						string upperInvariant = str.ToUpperInvariant();
						if (upperInvariant != "SQL")
						{
							if (upperInvariant == "MDB")
							{
								databaseUserPath = databaseUserPath + this.txtClientLicense.StringValue + "_" + this.UserDatabaseName;
								try
								{
									File.Copy(installationDB, databaseUserPath, true);
								}
								catch (Exception exception2)
								{
									FebMessageBox.Show(FebText.GetRCString("IDS_ASP_ADMIN_TXT10"), MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
								}
							}
						}
						else
						{
							string character = "SQL_PASSWORD_PLACEHOLDER";
							// The outer Format fills the data source from the registry. The
							// doubled braces survive as {0} for the database name, filled later. A
							// data source "srv" gives "Data Source=srv; Database={0}; ...", which
							// is then formatted with the template or client database name.
							string BaseConnectionString = string.Format("Data Source={0}; Database={{0}}; Persist Security Info=True; User ID=FebdokUser; Password=" + character + "; MultipleActiveResultSets=True", FebDokKeys.KeyFebDokLocalMachine.GetValue("SqlDataSource", ""));
							string databaseName = string.Format("FebDok_UserReg_{0}", this.txtClientLicense.StringValue);
							// Creates the empty FebDok_UserReg_<licence> database through the
							// template connection, then clones the template's contents into it.
							SolmeRa.Custom.HarryPorter harryPorter = new SolmeRa.Custom.HarryPorter(null, null);
							harryPorter.CreateDatabase(databaseName, string.Format(BaseConnectionString, "FebDok_UserRegTempl"), null, null);
							harryPorter.CloneDatabases(string.Format(BaseConnectionString, "FebDok_UserRegTempl"), string.Format(BaseConnectionString, databaseName), false, false);
						}
					}
				}
				// Backup settings are copied from the host's version record with ID 1. The host
				// record's BackupPath is first set to UserDbPath + "Clients\\" + host licence +
				// "\\".
				FebUtil.Entities.IVersion version = FebDa_tabases.FebUserReg.Versions.FindById(1);
				if (version != null)
				{
					version.BackupPath = string.Concat(FebDokInstance.UserDbPath, "Clients\\", FebLicenseInfo.LicenseNumber, "\\");
					FebUtil.DbInterface.IUserReg mUserReg = FebDa_tabases.GetUserReg(FebDa_tabases.DbPassword, this.txtClientLicense.StringValue, FebUtil.DbInterface.Operator.FebDok);
					if (mUserReg != null)
					{
						FebUtil.Entities.IVersion ClientVersion = mUserReg.Versions.FindById(1);
						// A negative host period turns backup off for the client, with period -1
						// and an empty path. Otherwise the client gets the host's period and a
						// path of the host path followed by "Clients\\" and the host licence.
						if (version.BackupTimePeriod < 0)
						{
							ClientVersion.BackupTimePeriod = -1;
							ClientVersion.BackupPath = "";
						}
						else
						{
							ClientVersion.BackupPath = string.Concat(version.BackupPath.ToPath(), "Clients\\", FebLicenseInfo.LicenseNumber, "\\");
							ClientVersion.BackupTimePeriod = version.BackupTimePeriod;
						}
						mUserReg.Versions.Update(ClientVersion);
					}
				}
				// Reloads the host's own licence data so that later reads of the VelnoTia
				// properties refer to the host again, not to the client just added.
				this.VelnoTia.GetLicenseCompanyInformation(FebLicenseInfo.LicenseNumber);
				this.ListData();
			}
			// Runs after every outcome, including a failed activation. It leaves edit mode and
			// hides the administrator group, but grpNewClient stays visible unless ListData has
			// hidden it.
			this.HideEditFields();
		}

		private void dataGrid_SelectionChanged(object sender, EventArgs e)
		{
			// Current is null for an empty list, and SelAdr then becomes null as well. Changing
			// rows during an edit drops edit mode through HideEditFields.
			this.SelAspHost = (AspHostAdm_VM)this.AspHostAdmSource.Current;
			this.SelAdr = this.SelAspHost != null ? this.SelAspHost.ClientAddress : null;
			this.HideEditFields();
		}

		protected override void Dispose(bool disposing)
		{
			// The components container owns the binding source. The child controls are disposed by
			// the base form.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. AutoGenerateColumns is off, so the grid shows only the seven named
		/// columns, each bound through DataPropertyName to an AspHostAdm_VM property. Close is both
		/// Accept and Cancel button and returns DialogResult.Cancel.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.AspHostAdmSource = new System.Windows.Forms.BindingSource(this.components);
			this.btnEditClient = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.btnRemoveClient = new System.Windows.Forms.Button();
			this.btnAddNewClient = new System.Windows.Forms.Button();
			this.grpNewClient = new System.Windows.Forms.GroupBox();
			this.txtClientLicense = new FebGui.WinForms.FebEdit();
			this.btnSaveClient = new System.Windows.Forms.Button();
			this.btnCheckCLient = new System.Windows.Forms.Button();
			this.grpClientAdministrator = new System.Windows.Forms.GroupBox();
			this.lbl_Client_Admin_Name = new System.Windows.Forms.Label();
			this.txtClientAdministratorEmail = new FebGui.WinForms.FebEdit();
			this.txtClientAdministratorTelephone = new FebGui.WinForms.FebEdit();
			this.txtClientAdministratorName = new FebGui.WinForms.FebEdit();
			this.lblClientAdministratorEmail = new System.Windows.Forms.Label();
			this.lblClientAdministratorName = new System.Windows.Forms.Label();
			this.lblClientAdministratorTelephone = new System.Windows.Forms.Label();
			this.lblClientLicenseNo = new System.Windows.Forms.Label();
			this.dataGrid = new System.Windows.Forms.DataGridView();
			this.clientLicenseDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clientNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clientNumberOfLicensesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clientAdministratorNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clientAdministratorTelephoneDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clientAdministratorEmailDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clientLicenseAgreementDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.lblClients = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.AspHostAdmSource)).BeginInit();
			this.grpNewClient.SuspendLayout();
			this.grpClientAdministrator.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// AspHostAdmSource
			// 
			this.AspHostAdmSource.DataSource = typeof(AspHostAdm_VM);
			// 
			// btnEditClient
			// 
			this.btnEditClient.Image = global::FebUserAdmin.Properties.Resources.licenseedit1;
			this.btnEditClient.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnEditClient.Location = new System.Drawing.Point(100, 384);
			this.btnEditClient.Name = "btnEditClient";
			this.btnEditClient.Size = new System.Drawing.Size(174, 30);
			this.btnEditClient.TabIndex = 11;
			this.btnEditClient.Text = "Edit client";
			this.btnEditClient.UseMnemonic = false;
			this.btnEditClient.UseVisualStyleBackColor = true;
			this.btnEditClient.Click += new System.EventHandler(this.btnEditClient_Click);
			// 
			// btnClose
			// 
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Image = global::FebUserAdmin.Properties.Resources.exit;
			this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnClose.Location = new System.Drawing.Point(100, 460);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(174, 30);
			this.btnClose.TabIndex = 10;
			this.btnClose.Text = "Close";
			this.btnClose.UseMnemonic = false;
			this.btnClose.UseVisualStyleBackColor = true;
			// 
			// btnRemoveClient
			// 
			this.btnRemoveClient.Image = global::FebUserAdmin.Properties.Resources.slett1;
			this.btnRemoveClient.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnRemoveClient.Location = new System.Drawing.Point(100, 422);
			this.btnRemoveClient.Name = "btnRemoveClient";
			this.btnRemoveClient.Size = new System.Drawing.Size(174, 30);
			this.btnRemoveClient.TabIndex = 9;
			this.btnRemoveClient.Text = "Remove client";
			this.btnRemoveClient.UseMnemonic = false;
			this.btnRemoveClient.UseVisualStyleBackColor = true;
			this.btnRemoveClient.Click += new System.EventHandler(this.btnRemoveClient_Click);
			// 
			// btnAddNewClient
			// 
			this.btnAddNewClient.Image = global::FebUserAdmin.Properties.Resources.ny1;
			this.btnAddNewClient.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnAddNewClient.Location = new System.Drawing.Point(100, 346);
			this.btnAddNewClient.Name = "btnAddNewClient";
			this.btnAddNewClient.Size = new System.Drawing.Size(174, 30);
			this.btnAddNewClient.TabIndex = 8;
			this.btnAddNewClient.Text = "Add new client";
			this.btnAddNewClient.UseMnemonic = false;
			this.btnAddNewClient.UseVisualStyleBackColor = true;
			this.btnAddNewClient.Click += new System.EventHandler(this.btnAddNewClient_Click);
			// 
			// grpNewClient
			// 
			this.grpNewClient.Controls.Add(this.txtClientLicense);
			this.grpNewClient.Controls.Add(this.btnSaveClient);
			this.grpNewClient.Controls.Add(this.btnCheckCLient);
			this.grpNewClient.Controls.Add(this.grpClientAdministrator);
			this.grpNewClient.Controls.Add(this.lblClientLicenseNo);
			this.grpNewClient.Location = new System.Drawing.Point(456, 333);
			this.grpNewClient.Name = "grpNewClient";
			this.grpNewClient.Size = new System.Drawing.Size(465, 156);
			this.grpNewClient.TabIndex = 12;
			this.grpNewClient.TabStop = false;
			this.grpNewClient.Text = "Client data";
			// 
			// txtClientLicense
			// 
			this.txtClientLicense.BackColor = System.Drawing.Color.White;
			this.txtClientLicense.DoubleValue = 0;
			this.txtClientLicense.FloatValue = 0F;
			this.txtClientLicense.ForeColor = System.Drawing.Color.Black;
			this.txtClientLicense.IntegerValue = 0;
			this.txtClientLicense.Location = new System.Drawing.Point(184, 19);
			this.txtClientLicense.MaxDoubleValue = 0;
			this.txtClientLicense.MaxFloatValue = 0F;
			this.txtClientLicense.MaxIntValue = 0;
			this.txtClientLicense.MaxNumberOfDesimals = 0;
			this.txtClientLicense.MaxValueSet = false;
			this.txtClientLicense.MinDoubleValue = 0;
			this.txtClientLicense.MinFloatValue = 0F;
			this.txtClientLicense.MinIntValue = 0;
			this.txtClientLicense.MinValueSet = false;
			this.txtClientLicense.Multiplier = 1;
			this.txtClientLicense.Name = "txtClientLicense";
			this.txtClientLicense.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			this.txtClientLicense.Size = new System.Drawing.Size(126, 20);
			this.txtClientLicense.StringValue = "";
			this.txtClientLicense.TabIndex = 5;
			this.txtClientLicense.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// btnSaveClient
			// 
			this.btnSaveClient.Image = global::FebUserAdmin.Properties.Resources.save;
			this.btnSaveClient.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSaveClient.Location = new System.Drawing.Point(339, 120);
			this.btnSaveClient.Name = "btnSaveClient";
			this.btnSaveClient.Size = new System.Drawing.Size(115, 30);
			this.btnSaveClient.TabIndex = 4;
			this.btnSaveClient.Text = "Save client";
			this.btnSaveClient.UseMnemonic = false;
			this.btnSaveClient.UseVisualStyleBackColor = true;
			this.btnSaveClient.Click += new System.EventHandler(this.btnSaveClient_Click);
			// 
			// btnCheckCLient
			// 
			this.btnCheckCLient.Image = global::FebUserAdmin.Properties.Resources.question1;
			this.btnCheckCLient.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnCheckCLient.Location = new System.Drawing.Point(339, 17);
			this.btnCheckCLient.Name = "btnCheckCLient";
			this.btnCheckCLient.Size = new System.Drawing.Size(115, 30);
			this.btnCheckCLient.TabIndex = 3;
			this.btnCheckCLient.Text = "Check client";
			this.btnCheckCLient.UseMnemonic = false;
			this.btnCheckCLient.UseVisualStyleBackColor = true;
			this.btnCheckCLient.Click += new System.EventHandler(this.btnCheckCLient_Click);
			// 
			// grpClientAdministrator
			// 
			this.grpClientAdministrator.Controls.Add(this.lbl_Client_Admin_Name);
			this.grpClientAdministrator.Controls.Add(this.txtClientAdministratorEmail);
			this.grpClientAdministrator.Controls.Add(this.txtClientAdministratorTelephone);
			this.grpClientAdministrator.Controls.Add(this.txtClientAdministratorName);
			this.grpClientAdministrator.Controls.Add(this.lblClientAdministratorEmail);
			this.grpClientAdministrator.Controls.Add(this.lblClientAdministratorName);
			this.grpClientAdministrator.Controls.Add(this.lblClientAdministratorTelephone);
			this.grpClientAdministrator.Location = new System.Drawing.Point(10, 43);
			this.grpClientAdministrator.Name = "grpClientAdministrator";
			this.grpClientAdministrator.Size = new System.Drawing.Size(300, 107);
			this.grpClientAdministrator.TabIndex = 1;
			this.grpClientAdministrator.TabStop = false;
			this.grpClientAdministrator.Text = "Client administrator";
			// 
			// lbl_Client_Admin_Name
			// 
			this.lbl_Client_Admin_Name.AutoSize = true;
			this.lbl_Client_Admin_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lbl_Client_Admin_Name.ForeColor = System.Drawing.Color.Red;
			this.lbl_Client_Admin_Name.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lbl_Client_Admin_Name.Location = new System.Drawing.Point(103, 19);
			this.lbl_Client_Admin_Name.Name = "lbl_Client_Admin_Name";
			this.lbl_Client_Admin_Name.Size = new System.Drawing.Size(13, 17);
			this.lbl_Client_Admin_Name.TabIndex = 7;
			this.lbl_Client_Admin_Name.Text = "*";
			// 
			// txtClientAdministratorEmail
			// 
			this.txtClientAdministratorEmail.BackColor = System.Drawing.Color.White;
			this.txtClientAdministratorEmail.DoubleValue = 0;
			this.txtClientAdministratorEmail.FloatValue = 0F;
			this.txtClientAdministratorEmail.ForeColor = System.Drawing.Color.Black;
			this.txtClientAdministratorEmail.IntegerValue = 0;
			this.txtClientAdministratorEmail.Location = new System.Drawing.Point(116, 74);
			this.txtClientAdministratorEmail.MaxDoubleValue = 0;
			this.txtClientAdministratorEmail.MaxFloatValue = 0F;
			this.txtClientAdministratorEmail.MaxIntValue = 0;
			this.txtClientAdministratorEmail.MaxNumberOfDesimals = 0;
			this.txtClientAdministratorEmail.MaxValueSet = false;
			this.txtClientAdministratorEmail.MinDoubleValue = 0;
			this.txtClientAdministratorEmail.MinFloatValue = 0F;
			this.txtClientAdministratorEmail.MinIntValue = 0;
			this.txtClientAdministratorEmail.MinValueSet = false;
			this.txtClientAdministratorEmail.Multiplier = 1;
			this.txtClientAdministratorEmail.Name = "txtClientAdministratorEmail";
			this.txtClientAdministratorEmail.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			this.txtClientAdministratorEmail.Size = new System.Drawing.Size(178, 20);
			this.txtClientAdministratorEmail.StringValue = "";
			this.txtClientAdministratorEmail.TabIndex = 6;
			this.txtClientAdministratorEmail.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// txtClientAdministratorTelephone
			// 
			this.txtClientAdministratorTelephone.BackColor = System.Drawing.Color.White;
			this.txtClientAdministratorTelephone.DoubleValue = 0;
			this.txtClientAdministratorTelephone.FloatValue = 0F;
			this.txtClientAdministratorTelephone.ForeColor = System.Drawing.Color.Black;
			this.txtClientAdministratorTelephone.IntegerValue = 0;
			this.txtClientAdministratorTelephone.Location = new System.Drawing.Point(116, 47);
			this.txtClientAdministratorTelephone.MaxDoubleValue = 0;
			this.txtClientAdministratorTelephone.MaxFloatValue = 0F;
			this.txtClientAdministratorTelephone.MaxIntValue = 0;
			this.txtClientAdministratorTelephone.MaxNumberOfDesimals = 0;
			this.txtClientAdministratorTelephone.MaxValueSet = false;
			this.txtClientAdministratorTelephone.MinDoubleValue = 0;
			this.txtClientAdministratorTelephone.MinFloatValue = 0F;
			this.txtClientAdministratorTelephone.MinIntValue = 0;
			this.txtClientAdministratorTelephone.MinValueSet = false;
			this.txtClientAdministratorTelephone.Multiplier = 1;
			this.txtClientAdministratorTelephone.Name = "txtClientAdministratorTelephone";
			this.txtClientAdministratorTelephone.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			this.txtClientAdministratorTelephone.Size = new System.Drawing.Size(178, 20);
			this.txtClientAdministratorTelephone.StringValue = "";
			this.txtClientAdministratorTelephone.TabIndex = 5;
			this.txtClientAdministratorTelephone.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// txtClientAdministratorName
			// 
			this.txtClientAdministratorName.BackColor = System.Drawing.Color.White;
			this.txtClientAdministratorName.DoubleValue = 0;
			this.txtClientAdministratorName.FloatValue = 0F;
			this.txtClientAdministratorName.ForeColor = System.Drawing.Color.Black;
			this.txtClientAdministratorName.IntegerValue = 0;
			this.txtClientAdministratorName.Location = new System.Drawing.Point(116, 20);
			this.txtClientAdministratorName.MaxDoubleValue = 0;
			this.txtClientAdministratorName.MaxFloatValue = 0F;
			this.txtClientAdministratorName.MaxIntValue = 0;
			this.txtClientAdministratorName.MaxNumberOfDesimals = 0;
			this.txtClientAdministratorName.MaxValueSet = false;
			this.txtClientAdministratorName.MinDoubleValue = 0;
			this.txtClientAdministratorName.MinFloatValue = 0F;
			this.txtClientAdministratorName.MinIntValue = 0;
			this.txtClientAdministratorName.MinValueSet = false;
			this.txtClientAdministratorName.Multiplier = 1;
			this.txtClientAdministratorName.Name = "txtClientAdministratorName";
			this.txtClientAdministratorName.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			this.txtClientAdministratorName.Size = new System.Drawing.Size(178, 20);
			this.txtClientAdministratorName.StringValue = "";
			this.txtClientAdministratorName.TabIndex = 4;
			this.txtClientAdministratorName.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			this.txtClientAdministratorName.FebTextChanged += new FebGui.WinForms.FebTextChangedEventHandler(this.txtClientAdministratorName_FebTextChanged);
			// 
			// lblClientAdministratorEmail
			// 
			this.lblClientAdministratorEmail.AutoSize = true;
			this.lblClientAdministratorEmail.Location = new System.Drawing.Point(6, 77);
			this.lblClientAdministratorEmail.Name = "lblClientAdministratorEmail";
			this.lblClientAdministratorEmail.Size = new System.Drawing.Size(32, 13);
			this.lblClientAdministratorEmail.TabIndex = 3;
			this.lblClientAdministratorEmail.Text = "Email";
			this.lblClientAdministratorEmail.UseMnemonic = false;
			// 
			// lblClientAdministratorName
			// 
			this.lblClientAdministratorName.AutoSize = true;
			this.lblClientAdministratorName.Location = new System.Drawing.Point(6, 23);
			this.lblClientAdministratorName.Name = "lblClientAdministratorName";
			this.lblClientAdministratorName.Size = new System.Drawing.Size(35, 13);
			this.lblClientAdministratorName.TabIndex = 1;
			this.lblClientAdministratorName.Text = "Name";
			this.lblClientAdministratorName.UseMnemonic = false;
			// 
			// lblClientAdministratorTelephone
			// 
			this.lblClientAdministratorTelephone.AutoSize = true;
			this.lblClientAdministratorTelephone.Location = new System.Drawing.Point(6, 50);
			this.lblClientAdministratorTelephone.Name = "lblClientAdministratorTelephone";
			this.lblClientAdministratorTelephone.Size = new System.Drawing.Size(38, 13);
			this.lblClientAdministratorTelephone.TabIndex = 2;
			this.lblClientAdministratorTelephone.Text = "Mobile";
			this.lblClientAdministratorTelephone.UseMnemonic = false;
			// 
			// lblClientLicenseNo
			// 
			this.lblClientLicenseNo.AutoSize = true;
			this.lblClientLicenseNo.Location = new System.Drawing.Point(7, 23);
			this.lblClientLicenseNo.MaximumSize = new System.Drawing.Size(150, 0);
			this.lblClientLicenseNo.MinimumSize = new System.Drawing.Size(150, 0);
			this.lblClientLicenseNo.Name = "lblClientLicenseNo";
			this.lblClientLicenseNo.Size = new System.Drawing.Size(150, 13);
			this.lblClientLicenseNo.TabIndex = 0;
			this.lblClientLicenseNo.Text = "Licensenumber for client";
			this.lblClientLicenseNo.UseMnemonic = false;
			// 
			// dataGrid
			// 
			this.dataGrid.AllowUserToAddRows = false;
			this.dataGrid.AllowUserToDeleteRows = false;
			this.dataGrid.AllowUserToOrderColumns = true;
			this.dataGrid.AutoGenerateColumns = false;
			this.dataGrid.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]
			{this.clientLicenseDataGridViewTextBoxColumn,
			this.clientNameDataGridViewTextBoxColumn,
			this.clientNumberOfLicensesDataGridViewTextBoxColumn,
			this.clientAdministratorNameDataGridViewTextBoxColumn,
			this.clientAdministratorTelephoneDataGridViewTextBoxColumn,
			this.clientAdministratorEmailDataGridViewTextBoxColumn,
			this.clientLicenseAgreementDataGridViewTextBoxColumn});
			this.dataGrid.DataSource = this.AspHostAdmSource;
			this.dataGrid.Location = new System.Drawing.Point(16, 44);
			this.dataGrid.MultiSelect = false;
			this.dataGrid.Name = "dataGrid";
			this.dataGrid.ReadOnly = true;
			this.dataGrid.RowHeadersVisible = false;
			this.dataGrid.Size = new System.Drawing.Size(905, 270);
			this.dataGrid.TabIndex = 13;
			this.dataGrid.SelectionChanged += new System.EventHandler(this.dataGrid_SelectionChanged);
			// 
			// clientLicenseDataGridViewTextBoxColumn
			// 
			this.clientLicenseDataGridViewTextBoxColumn.DataPropertyName = "ClientLicense";
			this.clientLicenseDataGridViewTextBoxColumn.HeaderText = "License No.";
			this.clientLicenseDataGridViewTextBoxColumn.Name = "clientLicenseDataGridViewTextBoxColumn";
			this.clientLicenseDataGridViewTextBoxColumn.ReadOnly = true;
			this.clientLicenseDataGridViewTextBoxColumn.Width = 80;
			// 
			// clientNameDataGridViewTextBoxColumn
			// 
			this.clientNameDataGridViewTextBoxColumn.DataPropertyName = "ClientName";
			this.clientNameDataGridViewTextBoxColumn.HeaderText = "Client name";
			this.clientNameDataGridViewTextBoxColumn.Name = "clientNameDataGridViewTextBoxColumn";
			this.clientNameDataGridViewTextBoxColumn.ReadOnly = true;
			this.clientNameDataGridViewTextBoxColumn.Width = 200;
			// 
			// clientNumberOfLicensesDataGridViewTextBoxColumn
			// 
			this.clientNumberOfLicensesDataGridViewTextBoxColumn.DataPropertyName = "ClientNumberOfLicenses";
			this.clientNumberOfLicensesDataGridViewTextBoxColumn.HeaderText = "No. of licenses";
			this.clientNumberOfLicensesDataGridViewTextBoxColumn.Name = "clientNumberOfLicensesDataGridViewTextBoxColumn";
			this.clientNumberOfLicensesDataGridViewTextBoxColumn.ReadOnly = true;
			this.clientNumberOfLicensesDataGridViewTextBoxColumn.Width = 60;
			// 
			// clientAdministratorNameDataGridViewTextBoxColumn
			// 
			this.clientAdministratorNameDataGridViewTextBoxColumn.DataPropertyName = "ClientAdministratorName";
			this.clientAdministratorNameDataGridViewTextBoxColumn.HeaderText = "Adm. name";
			this.clientAdministratorNameDataGridViewTextBoxColumn.Name = "clientAdministratorNameDataGridViewTextBoxColumn";
			this.clientAdministratorNameDataGridViewTextBoxColumn.ReadOnly = true;
			this.clientAdministratorNameDataGridViewTextBoxColumn.Width = 125;
			// 
			// clientAdministratorTelephoneDataGridViewTextBoxColumn
			// 
			this.clientAdministratorTelephoneDataGridViewTextBoxColumn.DataPropertyName = "ClientAdministratorTelephone";
			this.clientAdministratorTelephoneDataGridViewTextBoxColumn.HeaderText = "Adm. telephone";
			this.clientAdministratorTelephoneDataGridViewTextBoxColumn.Name = "clientAdministratorTelephoneDataGridViewTextBoxColumn";
			this.clientAdministratorTelephoneDataGridViewTextBoxColumn.ReadOnly = true;
			this.clientAdministratorTelephoneDataGridViewTextBoxColumn.Width = 80;
			// 
			// clientAdministratorEmailDataGridViewTextBoxColumn
			// 
			this.clientAdministratorEmailDataGridViewTextBoxColumn.DataPropertyName = "ClientAdministratorEmail";
			this.clientAdministratorEmailDataGridViewTextBoxColumn.HeaderText = "Adm. email";
			this.clientAdministratorEmailDataGridViewTextBoxColumn.Name = "clientAdministratorEmailDataGridViewTextBoxColumn";
			this.clientAdministratorEmailDataGridViewTextBoxColumn.ReadOnly = true;
			this.clientAdministratorEmailDataGridViewTextBoxColumn.Width = 175;
			// 
			// clientLicenseAgreementDataGridViewTextBoxColumn
			// 
			this.clientLicenseAgreementDataGridViewTextBoxColumn.DataPropertyName = "ClientLicenseAgreementData";
			this.clientLicenseAgreementDataGridViewTextBoxColumn.HeaderText = "License agreement";
			this.clientLicenseAgreementDataGridViewTextBoxColumn.Name = "clientLicenseAgreementDataGridViewTextBoxColumn";
			this.clientLicenseAgreementDataGridViewTextBoxColumn.ReadOnly = true;
			this.clientLicenseAgreementDataGridViewTextBoxColumn.Width = 180;
			// 
			// lblClients
			// 
			this.lblClients.AutoSize = true;
			this.lblClients.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblClients.Location = new System.Drawing.Point(12, 17);
			this.lblClients.Name = "lblClients";
			this.lblClients.Size = new System.Drawing.Size(73, 24);
			this.lblClients.TabIndex = 14;
			this.lblClients.Text = "Clients";
			this.lblClients.UseMnemonic = false;
			// 
			// AspHostAdmFrm
			// 
			this.AcceptButton = this.btnClose;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(939, 507);
			this.Controls.Add(this.lblClients);
			this.Controls.Add(this.dataGrid);
			this.Controls.Add(this.grpNewClient);
			this.Controls.Add(this.btnEditClient);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnRemoveClient);
			this.Controls.Add(this.btnAddNewClient);
			this.Name = "AspHostAdmFrm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "FEBDOK ASP Host Administration";
			this.Load += new System.EventHandler(this.AspHostAdmFrm_Load);
			((System.ComponentModel.ISupportInitialize)(this.AspHostAdmSource)).EndInit();
			this.grpNewClient.ResumeLayout(false);
			this.grpNewClient.PerformLayout();
			this.grpClientAdministrator.ResumeLayout(false);
			this.grpClientAdministrator.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Rebuilds the whole client list from the database on every call, with no incremental
		/// update. Each address becomes one row, with its licence count, agreement text and
		/// administrator added from VelnoTia and the contact table.
		/// </summary>
		private void ListData()
		{
			List<FebUtil.DbInterface.CriteriaBase<FebUtil.Entities.FE_Address>> criterias = new List<FebUtil.DbInterface.CriteriaBase<FebUtil.Entities.FE_Address>>();
			// Lists licence-department addresses, leaving out the dummy departments.
			criterias.Add(FebUtil.DbInterface.CriteriaBase<FebUtil.Entities.FE_Address>.Equals(FebUtil.Entities.FE_Address.IsLicenseDepartment, true));
			criterias.Add(FebUtil.DbInterface.CriteriaBase<FebUtil.Entities.FE_Address>.Equals(FebUtil.Entities.FE_Address.IsLicenseDepartmentDummy, false));
			List<FebUtil.Entities.IAddress> entitiesFound = this.UserReg.Addresses.FindAll(FebUtil.DbInterface.CriteriaBase<FebUtil.Entities.FE_Address>.And(criterias.ToArray()), 0, null, new FebUtil.DbInterface.SortCriteria<FebUtil.Entities.FE_Address>[0]);
			SortableBindingList<AspHostAdm_VM> ahab = new SortableBindingList<AspHostAdm_VM>();
			foreach (FebUtil.Entities.IAddress e in entitiesFound)
			{
				AspHostAdm_VM aha = new AspHostAdm_VM(e);
				ahab.Add(aha);
				// The host's own licence row takes the count from the host licence. Every other
				// row asks VelnoTia for that client's subscription.
				if (aha.ClientLicense == FebLicenseInfo.LicenseNumber)
				{
					aha.ClientNumberOfLicenses = this.VelnoTia.LicenseNumberOfLicenses;
				}
				else
				{
					aha.ClientNumberOfLicenses = this.VelnoTia.GetSubscriptionForClient(aha.ClientLicense);
				}
				// No agreement date gives an empty text. A date already past gives the expired
				// text. A date within the next 28 days gives the expiring text. A later date
				// leaves the property untouched. For example, a date 10 days ahead shows expiring,
				// while one 40 days ahead shows nothing.
				DateTime? clientLicAgreementDate = this.VelnoTia.GetLicenseAgreementDateForClient(aha.ClientLicense);
				if (clientLicAgreementDate.HasValue)
				{
					DateTime agreementDate = DateTime.Now.AddDays(28);
					DateTime? nullable = clientLicAgreementDate;
					if (nullable.HasValue)
					{
						DateTime dt = DateTime.Now;
						if (dt > nullable.GetValueOrDefault())
						{
							aha.ClientLicenseAgreementData = FebText.GetRCString("IDS_LICENSE_AGREEMENT_EXPIRED_ASP", clientLicAgreementDate.Value.ToShortDateString());
						}
						else
						{
							dt = agreementDate;
							nullable = clientLicAgreementDate;
							if (nullable.HasValue ? dt > nullable.GetValueOrDefault() : false)
							{
								aha.ClientLicenseAgreementData = FebText.GetRCString("IDS_LICENSE_AGREEMENT_EXPIRING_ASP", clientLicAgreementDate.Value.ToShortDateString());
							}
						}
					}
				}
				else
				{
					aha.ClientLicenseAgreementData = "";
				}
				List<FebUtil.DbInterface.CriteriaBase<FebUtil.Entities.FE_ContactPerson>> criterias1 = new List<FebUtil.DbInterface.CriteriaBase<FebUtil.Entities.FE_ContactPerson>>();
				criterias1.Add(FebUtil.DbInterface.CriteriaBase<FebUtil.Entities.FE_ContactPerson>.Equals(FebUtil.Entities.FE_ContactPerson.ClientAdministrator, true));
				criterias1.Add(FebUtil.DbInterface.CriteriaBase<FebUtil.Entities.FE_ContactPerson>.Equals(FebUtil.Entities.FE_ContactPerson.AddressId, e.ID));
				// Takes the first contact flagged as administrator for this address. With none,
				// the administrator fields keep what the view model constructor set.
				FebUtil.Entities.IContactPerson p = this.UserReg.ContactPersons.FindFirst(FebUtil.DbInterface.CriteriaBase<FebUtil.Entities.FE_ContactPerson>.And(criterias1.ToArray()));
				if (p != null)
				{
					aha.ClientAdministratorId = p.ID;
					aha.ClientAdministratorName = p.Name;
					aha.ClientAdministratorTelephone = p.MobilePhone;
					aha.ClientAdministratorEmail = p.EmailAddress;
				}
			}
			// Replacing the data source resets the grid to the new list. Edit and Remove are
			// usable only when at least one row exists.
			this.AspHostAdmSource.DataSource = ahab;
			this.dataGrid.DataSource = this.AspHostAdmSource;
			this.btnEditClient.Enabled = this.AspHostAdmSource.Count > 0;
			this.btnRemoveClient.Enabled = this.AspHostAdmSource.Count > 0;
			this.grpNewClient.Visible = false;
			// Sets the selection state directly after moving to the first row, rather than relying
			// on SelectionChanged. When the list is empty, SelAspHost and SelAdr keep their
			// previous values.
			if (this.AspHostAdmSource.Count > 0)
			{
				this.AspHostAdmSource.MoveFirst();
				this.SelAspHost = (AspHostAdm_VM)this.AspHostAdmSource.Current;
				this.SelAdr = this.SelAspHost.ClientAddress;
			}
		}

		/// <summary>
		/// Returns the form to its ready-to-add state: leaves edit mode, makes the licence box
		/// editable, hides the administrator group and turns Add back on. grpNewClient visibility
		/// is left unchanged.
		/// </summary>
		private void HideEditFields()
		{
			this.EditPerson = false;
			this.lblClientLicenseNo.Visible = true;
			this.txtClientLicense.Visible = true;
			this.txtClientLicense.ReadOnly = false;
			this.grpClientAdministrator.Visible = false;
			this.btnAddNewClient.Enabled = true;
		}

		/// <summary>
		/// Each change to the administrator name re-evaluates whether Save is allowed.
		/// </summary>
		private void txtClientAdministratorName_FebTextChanged(object sender, TextChangedEventArgs e)
		{
			this.ValidateSaveAspClient();
		}

		/// <summary>
		/// The administrator name is the only condition for enabling Save, in both add and edit
		/// mode.
		/// </summary>
		private void ValidateSaveAspClient()
		{
			this.btnSaveClient.Enabled = !string.IsNullOrEmpty(this.txtClientAdministratorName.StringValue);
		}
	}
}
