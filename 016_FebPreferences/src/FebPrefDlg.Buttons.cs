/*
 * Handles the button, radio-button and checkbox events of the preferences dialog. Each navigation
 * button selects its tab page, highlights itself and resets the other navigation buttons, and the
 * licensee button also fills its page from the license and organization data. The cable and
 * protective-device pages move rows between an available grid and a selected grid, mirroring the
 * moves in the SelCables and SelPD lists. btnOk_Click later joins those lists with semicolons and
 * saves them together with user, registry, backup and logo settings. The cable radio buttons set
 * CableLanguage, which decides which per-country cable list OK overwrites.
 */
using FebGui.WinForms;
using MelmeVik;
using FebUtil;
using FebUtil.DbInterface;
using FebUtil.Entities;
using FebUtil.Operations;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace FebPreferences
{
	public partial class FebPrefDlg : FebDokBaseForm
	{
		/// <summary>
		/// Shows tabPage8 and marks btnColorSelect as the active button with the
		/// GradientActiveCaption color. The other navigation buttons get Control color with
		/// visual-style drawing turned back on, so only this one looks highlighted.
		/// btnLicensee_Click repeats the pattern with its own button left out, so adding a
		/// navigation button means updating both lists.
		/// </summary>
		private void btnColorSelect_Click(object sender, EventArgs e)
		{
			this.tabControl1.SelectTab("tabPage8");
			this.btnColorSelect.BackColor = SystemColors.GradientActiveCaption;
			this.tabControl1.TabPages["tabPage8"].Focus();
			this.btnInstallation.BackColor = SystemColors.Control;
			this.btnCableTypes.BackColor = SystemColors.Control;
			this.btnPd.BackColor = SystemColors.Control;
			this.btnUtility.BackColor = SystemColors.Control;
			this.btnUserRights.BackColor = SystemColors.Control;
			this.btnLicensee.BackColor = SystemColors.Control;
			this.btnSupport.BackColor = SystemColors.Control;
			this.btnFilePathFeat.BackColor = SystemColors.Control;
			this.btnFilePathFeat.UseVisualStyleBackColor = true;
			this.btnInstallation.UseVisualStyleBackColor = true;
			this.btnCableTypes.UseVisualStyleBackColor = true;
			this.btnPd.UseVisualStyleBackColor = true;
			this.btnUtility.UseVisualStyleBackColor = true;
			this.btnUserRights.UseVisualStyleBackColor = true;
			this.btnLicensee.UseVisualStyleBackColor = true;
			this.btnSupport.UseVisualStyleBackColor = true;
		}

		/// <summary>
		/// Returns image 1 of iml_CheckUncheck for true and image 0 for false, so the image list
		/// must hold at least two images or the indexer throws.
		/// </summary>
		private Image SetCheckBox(bool enb)
		{
			Image result;
			if (!enb)
			{
				result = this.iml_CheckUncheck.Images[0];
			}
			else
			{
				result = this.iml_CheckUncheck.Images[1];
			}
			return result;
		}

		/// <summary>
		/// Besides switching to tabPage9, reloads every licensee field on each press. The page
		/// therefore shows the current FebDokInstance.Licensee and FebLicenseInfo values rather
		/// than whatever was loaded when the dialog opened.
		/// </summary>
		private void btnLicensee_Click(object sender, EventArgs e)
		{
			this.tabControl1.SelectTab("tabPage9");
			this.btnLicensee.BackColor = SystemColors.GradientActiveCaption;
			this.tabControl1.TabPages["tabPage9"].Focus();
			this.btnFilePathFeat.BackColor = SystemColors.Control;
			this.btnInstallation.BackColor = SystemColors.Control;
			this.btnCableTypes.BackColor = SystemColors.Control;
			this.btnPd.BackColor = SystemColors.Control;
			this.btnUtility.BackColor = SystemColors.Control;
			this.btnUserRights.BackColor = SystemColors.Control;
			this.btnColorSelect.BackColor = SystemColors.Control;
			this.btnSupport.BackColor = SystemColors.Control;
			this.btnFilePathFeat.UseVisualStyleBackColor = true;
			this.btnInstallation.UseVisualStyleBackColor = true;
			this.btnCableTypes.UseVisualStyleBackColor = true;
			this.btnPd.UseVisualStyleBackColor = true;
			this.btnUtility.UseVisualStyleBackColor = true;
			this.btnUserRights.UseVisualStyleBackColor = true;
			this.btnColorSelect.UseVisualStyleBackColor = true;
			this.btnSupport.UseVisualStyleBackColor = true;
			this.txtPg9_Name.StringValue = FebDokInstance.Licensee.Organization.Name;
			this.txtPg9_Department.StringValue = FebDokInstance.Licensee.Organization.Department;
			this.txtPg9_StreetAddress.StringValue = FebDokInstance.Licensee.Organization.StreetAddress;
			this.txtPg9_PostOfficeBox.StringValue = FebDokInstance.Licensee.Organization.PostBox;
			this.txtPg9_PostalCode.StringValue = FebDokInstance.Licensee.Organization.ZipCode;
			this.txtPg9_PostalCodeName.StringValue = FebDokInstance.Licensee.Organization.City;
			this.txtPg9_Contry.StringValue = FebDokInstance.Licensee.Organization.Country;
			this.txtPg9_Phone.StringValue = FebDokInstance.Licensee.Organization.Phone;
			this.txtPg9_Mobile.StringValue = FebDokInstance.Licensee.Organization.Mobile;
			this.txtPg9_Fax.StringValue = FebDokInstance.Licensee.Organization.Fax;
			this.txtPg9_EMail.StringValue = FebDokInstance.Licensee.Organization.Email;
			this.txtPg9_Web.StringValue = FebDokInstance.Licensee.Organization.WebPage;
			this.txtPg9_OrgNo.StringValue = FebDokInstance.Licensee.Organization.RegistrationNumber;
			this.txtPg9_LicenseNo.StringValue = FebLicenseInfo.LicenseNumber;
			this.txtPg9_LicenseType.StringValue = FebLicenseInfo.LicenseKind.ToString();
			// The total comes from LicInfo, while the other counts on this page come from
			// FebLicenseInfo.
			this.txtPg9_TotalNumberOfAccessRights.IntegerValue = LicInfo.LicenseTotalNumberOfLicenses;
			this.txtPg9_NumberOfAccessRights.IntegerValue = FebLicenseInfo.NumberOfAccessRights;
			this.txtPg9_NumberOfLicenseDepartments.IntegerValue = FebLicenseInfo.NumberOfDepartments;
			// The department count and its label are visible only for NetworkWithDepartments
			// licenses; for other kinds the value is still written but stays hidden.
			this.txtPg9_NumberOfLicenseDepartments.Visible = (FebLicenseInfo.LicenseKind == LicenseVersionEnum.NetworkWithDepartments);
			this.lblPg9_NumberOfLicenseDepartments.Visible = (FebLicenseInfo.LicenseKind == LicenseVersionEnum.NetworkWithDepartments);
			this.picPg9_Lan_Nor.Image = this.SetCheckBox(FebLicenseInfo.LanguageNO);
			this.picPg9_Lan_Swe.Image = this.SetCheckBox(FebLicenseInfo.LanguageSE);
			this.picPg9_Lan_Dan.Image = this.SetCheckBox(FebLicenseInfo.LanguageDK);
			this.picPg9_Lan_Fin.Image = this.SetCheckBox(FebLicenseInfo.LanguageFI);
			this.picPg9_Lan_Eng.Image = this.SetCheckBox(FebLicenseInfo.LanguageEN);
			this.picPg9_Dim_Nor.Image = this.SetCheckBox(FebLicenseInfo.DesignBasisNO);
			this.picPg9_Dim_Swe.Image = this.SetCheckBox(FebLicenseInfo.DesignBasisSE);
			this.picPg9_Dim_Dan.Image = this.SetCheckBox(FebLicenseInfo.DesignBasisDK);
			this.picPg9_Dim_Fin.Image = this.SetCheckBox(FebLicenseInfo.DesignBasisFI);
			this.picPg9_Dim_Eng.Image = this.SetCheckBox(FebLicenseInfo.DesignBasisUK);
			// Generator and impedance-earthed net stay visible in both states, while the IFC,
			// subscription and manufacturer-test rows below are hidden when not licensed, so those
			// only ever appear with image 1.
			this.picPg9_GenCmplt.Image = this.SetCheckBox(FebLicenseInfo.OptionGenerator);
			this.picPg9_ImpEarthNet.Image = this.SetCheckBox(FebLicenseInfo.OptionImpedanceEarthedNet);
			this.picPg9_Ifc.Image = this.SetCheckBox(FebLicenseInfo.OptionIFC);
			this.picPg9_Ifc.Visible = FebLicenseInfo.OptionIFC;
			this.lblPg9_Ifc.Visible = FebLicenseInfo.OptionIFC;
			this.picPg9_FebBibSubscription.Image = this.SetCheckBox(FebLicenseInfo.OptionFebBibSubscription);
			this.picPg9_FebBibSubscription.Visible = FebLicenseInfo.OptionFebBibSubscription;
			this.lblPg9_FebBibSubscription.Visible = FebLicenseInfo.OptionFebBibSubscription;
			this.picPg9_ManufacturerTest.Image = this.SetCheckBox(FebLicenseInfo.OptionManufacturerTest);
			this.picPg9_ManufacturerTest.Visible = FebLicenseInfo.OptionManufacturerTest;
			this.lblPg9_ManufacturerTest.Visible = FebLicenseInfo.OptionManufacturerTest;
			// The logo shows only when the license country is no and the Member flag is set.
			this.imgPg9_Torletra_logo.Visible = (FebLicenseInfo.LicenseCountry == CountryEnum.no && FebLicenseInfo.Member);
		}

		/// <summary>
		/// Commits the dialog. The user record is written only when usrpw is non-null, and the
		/// address only when SelUserAdress is non-null. Registry, backup and logo steps share one
		/// try block, so an exception there shows a "Save" box and skips the rest of that block,
		/// yet DialogResult is still set to OK.
		/// </summary>
		private void btnOk_Click(object sender, EventArgs e)
		{
			this.strCableTypes = null;
			this.strPdTypes = null;
			// Snapshots the selected lists; joining ["A","B"] below yields "A;B", and an empty
			// selection yields "".
			this.strCableTypes = this.SelCables.ToArray();
			this.strPdTypes = this.SelPD.ToArray();
			string cableList = "";
			string pdList = "";
			cableList = string.Join(";", this.strCableTypes);
			pdList = string.Join(";", this.strPdTypes);
			string.Join(";", new object[]
			{
				this.ModifyingUsers
			});
			string.Join(";", new object[]
			{
				this.ReadingUsers
			});
			if (this.usrpw != null)
			{
				// Only the list for the current CableLanguage is overwritten; the other countries'
				// lists on usrpw keep their stored values.
				switch (this.CableLanguage)
				{
				case CountryEnum.no:
					this.usrpw.CableListNO = cableList;
					break;
				case CountryEnum.dk:
					this.usrpw.CableListDK = cableList;
					break;
				case CountryEnum.fi:
					this.usrpw.CableListFI = cableList;
					break;
				case CountryEnum.se:
					this.usrpw.CableListSE = cableList;
					break;
				case CountryEnum.uk:
					this.usrpw.CableListUK = cableList;
					break;
				}
				this.usrpw.ProtectiveDeviceList = pdList;
				this.usrpw.EdokLogin = this.txt_UserNamePg2.StringValue;
				this.usrpw.EdokPassword = this.txt_PasswordPg2.StringValue;
				// A value of 0 is stored when auto-save is unchecked, whatever the count box
				// holds.
				if (this.chk_AutoSavePg2.Checked)
				{
					this.usrpw.NumberOfModificationsAutomaticSaving = (short)this.txtNumberOfMod.IntegerValue;
				}
				else
				{
					this.usrpw.NumberOfModificationsAutomaticSaving = 0;
				}
				this.usrpw.CircuitPrefix = this.txtPrefix.StringValue;
				this.usrpw.CableObsolete = this.chk_ShowObsoletePg3.Checked;
				this.usrpw.ProtectiveDeviceObsolete = this.chk_ShowObsoletePg4.Checked;
				this.usrpw.UserModifyingList = this.ModifyingUsers;
				this.usrpw.UserReadingList = this.ReadingUsers;
				this.usrpw.ShowStartupDlg = true;
				this.usrpw.DefaultDnoIsafEmail = this.txt_EmailSupplyPg5.Text;
				this.usrpw.InstallerIsafEmail = this.txt_EmailInstallerReturn.Text;
				// Both casts need the combo to hold a selected value of the matching enum type.
				this.usrpw.SmtpConfiguration = (SmtpConfigurationEnum)this.cboMailConfig.SelectedValue;
				this.usrpw.SmtpServer = this.txtMailServer.StringValue;
				this.usrpw.SmtpServerPort = (short)this.txtMailPort.IntegerValue;
				this.usrpw.SmtpServerLogin = this.txtMailUserName.StringValue;
				this.usrpw.SmtpServerPassword = StringEncrypt.Encrypt(this.txtMailPassword.StringValue);
				this.usrpw.SmtpSSL = this.chkUseSSL.Checked;
				this.usrpw.SmtpAuthentication = (SmtpAuthenticationEnum)this.cboMailAuthMethod.SelectedValue;
				// With no selection, the stored default supplier and contact keep their previous
				// values.
				if (this.SelDnoAdress != null)
				{
					this.usrpw.DefaultDno = this.SelDnoAdress.Guid;
				}
				if (this.SelDnoUser != null)
				{
					this.usrpw.DefaultDnoContactPerson = this.SelDnoUser.Guid;
				}
				// Only the Admin login can change InstallationGenerateOrder on its own record.
				if (this.UserName == "Admin")
				{
					this.usrpw.InstallationGenerateOrder = this.chk_InstGenerateOrder.Checked;
				}
				// When Admin changed the project-registration choice, Admin's ApplyProjectReg
				// follows the checkbox (1 or 0). Every other user in usrlst gets 1 plus Admin's
				// generate-order setting and is saved at once.
				if (this.bUseProjectChanged && this.UserName == "Admin")
				{
					if (this.chk_UseProjRegPg2.Checked)
					{
						this.usrpw.ApplyProjectReg = 1;
					}
					else
					{
						this.usrpw.ApplyProjectReg = 0;
					}
					foreach (IUserPassword user in this.usrlst)
					{
						if (user.Login != "Admin")
						{
							user.ApplyProjectReg = 1;
							user.InstallationGenerateOrder = this.chk_InstGenerateOrder.Checked;
							user.InstallationGenerateOrder = this.chk_InstGenerateOrder.Checked;
							this.ureg.UserPasswords.Update(user, false);
						}
					}
				}
				// Runs RetrieveDefaultColors on usrpw just before the update, so whatever it sets
				// on the record is saved with it.
				FebColors.RetrieveDefaultColors(this.usrpw);
				this.ureg.UserPasswords.Update(this.usrpw, false);
			}
			if (this.SelUserAdress != null)
			{
				this.ureg.Addresses.Update(this.SelUserAdress, false, true);
			}
			try
			{
				// All registry writes are skipped when the current-user key is null.
				if (FebDokKeys.KeyFebDokCurrentUser != null)
				{
					// Stored in tenths, but rounding happens before the multiply: 50.4 converts to
					// 50, giving 500.
					int frequency = Convert.ToInt32(this.txt_Frequency.FloatValue) * 10;
					int systemVoltage = Convert.ToInt32(this.txt_SystemVoltage.FloatValue);
					int earthingSystem = this.cboEarthingSystem.SelectedIndex;
					int calculateFrom = this.cboCalculateFrom.SelectedIndex;
					FebDokGraphicInstance.DisplaySave = this.chk_InstSaveDisplay.Checked;
					if (FebDokGraphicInstance.DisplaySave)
					{
						// DisplaySet is stored as the strings "TRUE" or "FALSE", not as a DWord.
						FebDokKeys.KeyFebDokCurrentUser.SetValue("DisplaySet", "TRUE", RegistryValueKind.String);
					}
					else
					{
						FebDokKeys.KeyFebDokCurrentUser.SetValue("DisplaySet", "FALSE", RegistryValueKind.String);
					}
					// Here the multiply comes before rounding, so 2.5 becomes 25 and keeps one
					// decimal of precision.
					int warnLevelTotal = Convert.ToInt32(this.num_WarnLevTotal.Value * 10m);
					int warnLevelDistrBoard = Convert.ToInt32(this.num_WarnLevDistrBoard.Value * 10m);
					// If the Setting subkey is missing, OpenSubKey returns null and the next
					// SetValue throws, which the outer catch reports.
					RegistryKey settingKey = FebDokKeys.KeyFebDokCurrentUser.OpenSubKey("Setting", true);
					settingKey.SetValue("Freq", frequency, RegistryValueKind.DWord);
					settingKey.SetValue("Usys", systemVoltage, RegistryValueKind.DWord);
					// The short-circuit values are written as strings formatted with this.culture,
					// so readers must parse them with a compatible culture.
					settingKey.SetValue("Ik3pMax", this.LVnet.Ik3pMax.ToString(3, this.culture), RegistryValueKind.String);
					settingKey.SetValue("Ik1pMax", this.LVnet.Ik1pMax.ToString(3, this.culture), RegistryValueKind.String);
					settingKey.SetValue("Ij1pMax", this.LVnet.Ij1pMax.ToString(3, this.culture), RegistryValueKind.String);
					settingKey.SetValue("Ik2pMin", this.LVnet.Ik2pMin.ToString(3, this.culture), RegistryValueKind.String);
					settingKey.SetValue("Ik1pMin", this.LVnet.Ik1pMin.ToString(3, this.culture), RegistryValueKind.String);
					settingKey.SetValue("Ij1pMin", this.LVnet.Ij1pMin.ToString(3, this.culture), RegistryValueKind.String);
					settingKey.SetValue("CosphiIk3pMax", this.LVnet.CosphiIk3pMax.ToString(3, this.culture), RegistryValueKind.String);
					settingKey.SetValue("CosphiIk1pMax", this.LVnet.CosphiIk1pMax.ToString(3, this.culture), RegistryValueKind.String);
					settingKey.SetValue("CosphiIj1pMax", this.LVnet.CosphiIj1pMax.ToString(3, this.culture), RegistryValueKind.String);
					settingKey.SetValue("CosphiIk2pMin", this.LVnet.CosphiIk2pMin.ToString(3, this.culture), RegistryValueKind.String);
					settingKey.SetValue("CosphiIk1pMin", this.LVnet.CosphiIk1pMin.ToString(3, this.culture), RegistryValueKind.String);
					settingKey.SetValue("CosphiIj1pMin", this.LVnet.CosphiIj1pMin.ToString(3, this.culture), RegistryValueKind.String);
					settingKey.SetValue("Fordsys", earthingSystem, RegistryValueKind.DWord);
					settingKey.SetValue("Trafo", calculateFrom, RegistryValueKind.DWord);
					settingKey.SetValue("Uspft", warnLevelTotal, RegistryValueKind.DWord);
					settingKey.SetValue("Uspff", warnLevelDistrBoard, RegistryValueKind.DWord);
					if (this.chk_UseSumOfLoads.Checked)
					{
						settingKey.SetValue("Spff", 1, RegistryValueKind.DWord);
					}
					else
					{
						settingKey.SetValue("Spff", 0, RegistryValueKind.DWord);
					}
					FebDokKeys.KeyFebDokCurrentUser.SetValue("MeldingPath", this.txt_FolderLocPg5.Text, RegistryValueKind.String);
				}
				// Backup settings go to the department databases only on the ASP admin host and
				// only after the backup path was browsed.
				if (FebDokInstance.FebDokAdminAspHost && this.BackupDataModified)
				{
					bool useClientsFolder = true;
					string backupRoot = "";
					// When the path changed, a new path under the DbPath root is replaced by the
					// shared Clients folder. With root C:\Db\ and license 1234, that gives
					// C:\Db\Clients\1234\Backup\; a path elsewhere such as D:\Bak\ gives
					// D:\Bak\1234\.
					if (this.SelVersionUreg.BackupPath != this.txt_BackupPath.StringValue)
					{
						backupRoot = ((string)FebDokKeys.KeyFebDokCurrentUser.GetValue("DbPath", "")).ToPath();
						if (this.txt_BackupPath.StringValue.ToPath().StartsWith(backupRoot))
						{
							backupRoot += "Clients\\";
						}
						else
						{
							backupRoot = this.txt_BackupPath.StringValue.ToPath();
							useClientsFolder = false;
						}
					}
					// Visits addresses marked as license departments, excluding the license
					// address itself.
					foreach (IAddress address in FebDa_tabases.FebUserReg.Addresses.FindAll(CriteriaBase<FE_Address>.And(new CriteriaBase<FE_Address>[]
					{
						CriteriaBase<FE_Address>.Equals(FE_Address.IsLicenseDepartment, true),
						CriteriaBase<FE_Address>.Equals(FE_Address.IsLicenseAddress, false)
					}), 0, null, new SortCriteria<FE_Address>[0]))
					{
						// Each department has its own try, so one failure shows a message and the
						// loop continues with the next department.
						try
						{
							IUserReg userReg = FebDa_tabases.GetUserReg(FebDa_tabases.DbPassword, address.LicenseNumber, Operator.FebDok);
							// Only version id 1 is updated; departments without it are skipped
							// silently.
							IVersion version = userReg.Versions.FindById(1);
							if (version != null)
							{
								if (this.SelVersionUreg.BackupPath != this.txt_BackupPath.StringValue)
								{
									string backupPath = backupRoot + address.LicenseNumber + "\\";
									if (useClientsFolder)
									{
										backupPath += "Backup\\";
									}
									if (!Directory.Exists(backupPath))
									{
										Directory.CreateDirectory(backupPath);
									}
									version.BackupPath = backupPath;
								}
								// A value of -1 turns automatic backup off; the day count is
								// parsed from the combo text, so non-numeric text throws into the
								// per-department catch.
								if (this.chk_AutoBackup.Checked)
								{
									version.BackupTimePeriod = Convert.ToInt32(this.cbo_DaysBackupPg2.Text);
								}
								else
								{
									version.BackupTimePeriod = -1;
								}
								userReg.Versions.Update(version);
							}
						}
						catch (Exception ex)
						{
							FebMessageBox.Show(ex.Message, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
						}
					}
				}
				// The current user's version is saved on every OK, unlike the departments, which
				// are updated only after a browse.
				this.SelVersionUreg.BackupPath = this.txt_BackupPath.StringValue;
				if (this.chk_AutoBackup.Checked)
				{
					this.SelVersionUreg.BackupTimePeriod = Convert.ToInt32(this.cbo_DaysBackupPg2.Text);
				}
				else
				{
					this.SelVersionUreg.BackupTimePeriod = -1;
				}
				this.VersionManagerUreg.Update(this.SelVersionUreg);
				// For an admin on a department license whose own address has a logo, copies that
				// logo and its type to each address returned by this FindAll whose CompanyLogo is
				// empty or whitespace; existing logos are left alone.
				if (FebDokInstance.FebDokAdmin && FebLicenseInfo.LicenseKind == LicenseVersionEnum.NetworkWithDepartments && !string.IsNullOrWhiteSpace(this.SelUserAdress.CompanyLogo))
				{
					foreach (IAddress address in FebDa_tabases.FebUserReg.Addresses.FindAll(null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, true, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null))
					{
						if (string.IsNullOrWhiteSpace(address.CompanyLogo))
						{
							address.CompanyLogo = this.SelUserAdress.CompanyLogo;
							address.CompanyLogoType = this.SelUserAdress.CompanyLogoType;
							FebDa_tabases.FebUserReg.Addresses.Update(address, false, true);
						}
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Save");
			}
			// Set even after a reported error; on a modally shown form this also closes it.
			base.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Persists nothing; edits made in the form's in-memory lists and address object are simply
		/// left unsaved.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
			base.Close();
		}

		/// <summary>
		/// A confirmed choice marks BackupDataModified so OK pushes the path to the departments,
		/// and it enables the auto-backup controls. A trailing backslash is appended, so D:\Bak
		/// becomes D:\Bak\ and the concatenations in OK form valid paths.
		/// </summary>
		private void btn_BackupBrowsePg2_Click(object sender, EventArgs e)
		{
			FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
			folderBrowserDialog.ShowNewFolderButton = true;
			folderBrowserDialog.Description = "Select backuppath";
			folderBrowserDialog.SelectedPath = this.txt_BackupPath.StringValue;
			if (folderBrowserDialog.ShowDialog(this) == DialogResult.OK)
			{
				this.BackupDataModified = true;
				this.chk_AutoBackup.Enabled = true;
				this.cbo_DaysBackupPg2.Enabled = true;
				this.txt_BackupPath.StringValue = folderBrowserDialog.SelectedPath;
				if (!this.txt_BackupPath.StringValue.EndsWith("\\"))
				{
					this.txt_BackupPath.StringValue += "\\";
				}
			}
		}

		/// <summary>
		/// Loads a logo into SelUserAdress only in memory; the address is written to the database
		/// by OK. Cancelling the file dialog returns without changes.
		/// </summary>
		private void btn_BrowseLogoPg2_Click(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.DefaultExt = "jpg";
			openFileDialog.Filter = "Image-File (*.jpg;*.bmp;*.png)|*.jpg;*.bmp;*.png";
			openFileDialog.Title = "Select image";
			string fileName = "";
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				fileName = openFileDialog.FileName;
			}
			else
			{
				return;
			}
			try
			{
				// The preview is decoded from the same string that is stored, so it shows exactly
				// what will be saved.
				string bitmapString = BitmapService.GetBitmapStringForBitmapFile(fileName, 35000);
				this.picCompanyLogo.Image = BitmapService.GetImageForBitmapString(bitmapString);
				this.SelUserAdress.CompanyLogo = bitmapString;
				// Takes the text after the last dot: for C:\img\logo.png the length is 15 and the
				// dot is at 11, so 3 characters from index 12 give "png".
				int length = fileName.Length;
				int dotIndex = fileName.LastIndexOf(".");
				int extensionLength = length - (dotIndex + 1);
				this.SelUserAdress.CompanyLogoType = fileName.Substring(dotIndex + 1, extensionLength);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Clears only the logo in memory; CompanyLogoType keeps its old value, and the change is
		/// saved by OK.
		/// </summary>
		private void btn_RemoveLogoPg2_Click(object sender, EventArgs e)
		{
			this.picCompanyLogo.Image = null;
			this.SelUserAdress.CompanyLogo = "";
		}

		/// <summary>
		/// CheckedChanged fires on the button being unchecked as well as checked; the Checked test
		/// makes only the newly chosen language refill the selected list and then the available
		/// list.
		/// </summary>
		private void rb_NorPg3_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rb_NorPg3.Checked)
			{
				this.CableLanguage = CountryEnum.no;
				this.FillSelCabletypes();
				this.FillCableTypes();
			}
		}

		/// <summary>
		/// Same pattern for the se cable language.
		/// </summary>
		private void rb_SwePg3_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rb_SwePg3.Checked)
			{
				this.CableLanguage = CountryEnum.se;
				this.FillSelCabletypes();
				this.FillCableTypes();
			}
		}

		private void rb_DanPg3_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rb_DanPg3.Checked)
			{
				this.CableLanguage = CountryEnum.dk;
				this.FillSelCabletypes();
				this.FillCableTypes();
			}
		}

		private void rb_FinPg3_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rb_FinPg3.Checked)
			{
				this.CableLanguage = CountryEnum.fi;
				this.FillSelCabletypes();
				this.FillCableTypes();
			}
		}

		/// <summary>
		/// This button maps to the uk cable language.
		/// </summary>
		private void rb_Bs7671Pg3_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rb_Bs7671Pg3.Checked)
			{
				this.CableLanguage = CountryEnum.uk;
				this.FillSelCabletypes();
				this.FillCableTypes();
			}
		}

		/// <summary>
		/// Moves each selected available row into the selected grid and appends its text to
		/// SelCables, so the list and grid stay in step for OK.
		/// </summary>
		private void btn_AddPg3_Click(object sender, EventArgs e)
		{
			string item = "";
			foreach (DataGridViewRow dataGridViewRow in this.list_CableTypesPg3.SelectedRows)
			{
				item = (string)dataGridViewRow.Cells[0].FormattedValue;
				this.SelCables.Add(item);
				this.list_SelCableTypesPg3.Rows.Add(new object[]
				{
					item
				});
				this.list_CableTypesPg3.Rows.Remove(dataGridViewRow);
				item = "";
			}
			// Remove is enabled whenever any cable is selected; Add is enabled only while fewer
			// than 25 are selected.
			this.btn_RemovePg3.Enabled = (this.list_SelCableTypesPg3.Rows.Count > 0);
			this.btn_AddPg3.Enabled = (this.list_SelCableTypesPg3.Rows.Count < 25);
			// Sorting descending and then ascending on column 0 leaves the selected grid in
			// ascending order.
			this.list_SelCableTypesPg3.Sort(this.list_SelCableTypesPg3.Columns[0], ListSortDirection.Descending);
			this.list_SelCableTypesPg3.Sort(this.list_SelCableTypesPg3.Columns[0], ListSortDirection.Ascending);
		}

		/// <summary>
		/// Reverse move: SelCables.Remove drops the first entry equal to the row text, and the row
		/// returns to the available grid, which is then left in ascending order.
		/// </summary>
		private void btn_RemovePg3_Click(object sender, EventArgs e)
		{
			string item = "";
			foreach (DataGridViewRow dataGridViewRow in this.list_SelCableTypesPg3.SelectedRows)
			{
				item = (string)dataGridViewRow.Cells[0].FormattedValue;
				this.SelCables.Remove(item);
				this.list_CableTypesPg3.Rows.Add(new object[]
				{
					item
				});
				this.list_SelCableTypesPg3.Rows.Remove(dataGridViewRow);
			}
			this.btn_RemovePg3.Enabled = (this.list_SelCableTypesPg3.Rows.Count > 0);
			this.btn_AddPg3.Enabled = (this.list_SelCableTypesPg3.Rows.Count < 25);
			this.list_CableTypesPg3.Sort(this.list_CableTypesPg3.Columns[0], ListSortDirection.Descending);
			this.list_CableTypesPg3.Sort(this.list_CableTypesPg3.Columns[0], ListSortDirection.Ascending);
		}

		/// <summary>
		/// Refills the available cable grid when the obsolete filter changes; the checkbox state
		/// itself is saved by OK as CableObsolete.
		/// </summary>
		private void chk_ShowObsoletePg3_CheckedChanged(object sender, EventArgs e)
		{
			this.FillCableTypes();
		}

		private void chk_ShowObsoletePg4_CheckedChanged(object sender, EventArgs e)
		{
			this.FillPDTypes();
		}

		/// <summary>
		/// Moves protective devices into the default grid and SelPD the same way as cables, but
		/// with no 25-item limit and no button state updates.
		/// </summary>
		private void btn_AddPg4_Click(object sender, EventArgs e)
		{
			string item = "";
			foreach (DataGridViewRow dataGridViewRow in this.list_PdPg4.SelectedRows)
			{
				item = (string)dataGridViewRow.Cells[0].FormattedValue;
				this.SelPD.Add(item);
				this.list_DefPdPg4.Rows.Add(new object[]
				{
					item
				});
				this.list_PdPg4.Rows.Remove(dataGridViewRow);
				item = "";
			}
			this.list_DefPdPg4.Sort(this.list_DefPdPg4.Columns[0], ListSortDirection.Descending);
			this.list_DefPdPg4.Sort(this.list_DefPdPg4.Columns[0], ListSortDirection.Ascending);
		}
	}
}
