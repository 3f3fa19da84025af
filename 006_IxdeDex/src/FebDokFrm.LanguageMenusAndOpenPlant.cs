/*
 * Runs the user administration dialog and carries its results into the licence and into newly
 * created users. It also switches the UI culture, sets menu visibility from licence and session
 * flags, and opens plants for editing or read-only viewing. ShowUserAdmin takes a snapshot of the
 * licensee address's LastModified and of the highest user ID before the dialog runs, then compares
 * against them afterwards to find what the dialog changed or added. SetUserInterfaceLanguage drops
 * cached dialogs so they are rebuilt with the new culture. Every OpenPlant and ViewPlant path ends
 * in InitialOpenPlant with a FebPlantView bound to this form; only the editing path adds the plant
 * to the MRU list.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using EvdeZa;
using FebGui.WinForms;
using MelmeVik;
using FebUtil.DbInterface;
using FebUtil.DbInterface.IManager;
using FebUtil.Entities;
using FebUtil.Operations;

namespace IxdeDex
{
	public partial class FebDokFrm : FebDokBaseForm
	{
		/// <summary>
		/// Returns false as soon as RunUserAdmin returns false, leaving the licence and users
		/// untouched; otherwise applies the follow-up updates below and returns true.
		/// </summary>
		public bool ShowUserAdmin()
		{
			// Baseline used when no licensee address is found, so any later LastModified read
			// after the dialog counts as a change.
			DateTime licenseeModified = new DateTime(1990, 1, 1);
			IAddress_Manager addresses = FebDa_tabases.FebUserReg.Addresses;
			// Snapshot of the address the licence data is later copied from, so edits made inside
			// the dialog can be detected by comparing timestamps.
			IAddress licensee = addresses.FindFirst(null,
				null, null, null, null, null, null, null, null, null, null, null, null, null,
				null,
				null, null, null, null, null,
				true, null, null, null, null, null, null, null, null, null, null,
				null, null, null, null, null, null, null,
				null,
				null, null, null, null, null, null, null, null,
				null,
				null, null, null, null, null, null,
				null, null, null);
			if (licensee != null)
			{
				licenseeModified = licensee.LastModified;
			}

			ITableManager<IUserPassword, FE_UserPassword> userPasswords = FebDa_tabases.FebUserReg.UserPasswords;
			// Sorting by ID descending puts the highest ID at index 0.
			List<IUserPassword> users = userPasswords.FindAll(null, 0, null, new SortCriteria<FE_UserPassword>[]
			{
				new SortCriteria<FE_UserPassword> { SortAscending = false, SortEnum = FE_UserPassword.ID }
			});
			// Highest user ID before the dialog, or 0 on an empty table; afterwards only users
			// with a larger ID are initialised, e.g. with IDs 1 to 7 present, a user added as 8 is
			// picked up.
			int lastUserId = users.Count > 0 ? users[0].ID : 0;

			if (!new FebUserAdmin.UserAdmin(false).RunUserAdmin())
			{
				return false;
			}

			// The licence is rewritten only for non-AspClient licences, and only when the
			// address's LastModified is strictly later than the snapshot.
			if (FebLicenseInfo.LicenseKind != LicenseVersionEnum.AspClient)
			{
				// Re-read because the dialog may have edited or replaced the licensee address.
				addresses = FebDa_tabases.FebUserReg.Addresses;
				licensee = addresses.FindFirst(null,
					null, null, null, null, null, null, null, null, null, null, null, null, null,
					null,
					null, null, null, null, null,
					true, null, null, null, null, null, null, null, null, null, null,
					null, null, null, null, null, null, null,
					null,
					null, null, null, null, null, null, null, null,
					null,
					null, null, null, null, null, null,
					null, null, null);
				if (licensee != null && licensee.LastModified > licenseeModified)
				{
					FebDokInstance.Licensee.Organization = licensee;
					FebDokLicense.LicenseCompanyNo = licensee.RegistrationNumberSec;
					FebDokLicense.LicenseDepartmentName = licensee.Department;
					FebDokLicense.ModifyLicense(licensee.StreetAddress, licensee.PostBox, licensee.ZipCode, licensee.City, licensee.Country, licensee.Phone, licensee.Fax, licensee.Mobile, licensee.Email, licensee.RegistrationNumber);
				}
			}

			// An empty sort array leaves the result unordered; every user returned here is treated
			// as new.
			users = userPasswords.FindAll(CriteriaBase<FE_UserPassword>.IsMoreThan(FE_UserPassword.ID, lastUserId), 0, null, new SortCriteria<FE_UserPassword>[0]);
			foreach (IUserPassword user in users)
			{
				// New users inherit the current instance settings, while the protective device and
				// cable lists are cleared and their obsolete flags reset.
				user.NumberOfModificationsAutomaticSaving = (short)FebDokInstance.NumberOfModificationsAutomaticSaving;
				user.CircuitPrefix = FebDokInstance.CircuitPrefix;
				user.UserReadingList = FebDokInstance.UsersWithReadingAccess;
				user.UserModifyingList = FebDokInstance.UsersWithWritingAccess;
				user.InstallationGenerateOrder = FebDokInstance.InstallationGenerateOrder;
				user.ShowStartupDlg = true;
				user.ApplyProjectReg = 1;
				user.ProtectiveDeviceObsolete = false;
				user.ProtectiveDeviceList = "";
				user.CableObsolete = false;
				user.CableListDK = "";
				user.CableListFI = "";
				user.CableListNO = "";
				user.CableListSE = "";
				user.CableListUK = "";
				user.DefaultDno = FebDokInstance.DefaultDnoAddressGuid;
				user.DefaultDnoIsafEmail = FebDokInstance.DefaultDnoIsafEmail;
				user.DefaultDnoContactPerson = FebDokInstance.DefaultDnoContactPersonGuid;
				user.InstallerIsafEmail = FebDokInstance.LicenseeIsafEmail;
			}
			// Skipped when no user was added; otherwise all new users are saved in one batch
			// before SMTP info is applied to users.
			if (users.Count > 0)
			{
				FebDa_tabases.FebUserReg.UserPasswords.UpdateMultiple(users, false);
				new FebPreferences.FebPreferencesClass().UpdateSmtpInfoOnUsers();
			}

			// With department licences, each department's projects are renamed to that
			// department's name. This uses Licensee.Organization, which may have just been
			// replaced above.
			if (FebLicenseInfo.LicenseKind == LicenseVersionEnum.NetworkWithDepartments)
			{
				addresses = FebDa_tabases.FebUserReg.Addresses;
				List<IAddress> departments = addresses.FindAll(null,
					null, null, null, null, null, null, null, null, null, null, null, null, null,
					null,
					null, null, null, null, null,
					false, true, null, null, null, null, null, null, null, null, null,
					null, null, null, null, null, null, null,
					null,
					null, null, null, null, null, null, null, null,
					null,
					null, null, null, null, null, null,
					null, null, null);
				foreach (IAddress department in departments)
				{
					// Blank names and the licensee organisation's own name are skipped, so those
					// projects keep their names.
					if (!string.IsNullOrWhiteSpace(department.Name) && department.Name != FebDokInstance.Licensee.Organization.Name)
					{
						IProject_Manager projectManager = FebDa_tabases.FebUserReg.Projects;
						// The department's LicenseDepartmentId is passed as both filters of the
						// project query.
						List<IProject> projects = projectManager.FindAll(null, null, department.LicenseDepartmentId, null, null, null, department.LicenseDepartmentId);
						foreach (IProject project in projects)
						{
							project.Name = department.Name;
						}
						FebDa_tabases.FebUserReg.Projects.UpdateMultiple(projects, false);
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Preselects the current UI language; returns null unless the dialog ends with OK.
		/// </summary>
		public CountryEnum? SelectCountry()
		{
			CountryLanguageSelect dialog = new CountryLanguageSelect
			{
				Country = FebDokInstance.UserInterfaceLanguage,
				CountrySelect = true
			};
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				return dialog.Country;
			}
			return null;
		}

		/// <summary>
		/// Sets the resource culture and both thread cultures, so number and date formatting change
		/// along with texts. A country value not matched below leaves the culture as it was but
		/// still refreshes dialogs when requested.
		/// </summary>
		public void SetUserInterfaceLanguage(CountryEnum country, bool UpdateDialogues = true)
		{
			switch (country)
			{
				case CountryEnum.dk:
					Properties.Resources.Culture = new CultureInfo("da-DK");
					Thread.CurrentThread.CurrentUICulture = Properties.Resources.Culture;
					Thread.CurrentThread.CurrentCulture = Properties.Resources.Culture;
					FebHelp.SetHelpPath("nb-NO");
					break;
				case CountryEnum.fi:
					Properties.Resources.Culture = new CultureInfo("fi-FI");
					Thread.CurrentThread.CurrentUICulture = Properties.Resources.Culture;
					Thread.CurrentThread.CurrentCulture = Properties.Resources.Culture;
					FebHelp.SetHelpPath("fi-FI");
					break;
				case CountryEnum.no:
					Properties.Resources.Culture = new CultureInfo("nb-NO");
					Thread.CurrentThread.CurrentUICulture = Properties.Resources.Culture;
					Thread.CurrentThread.CurrentCulture = Properties.Resources.Culture;
					FebHelp.SetHelpPath("nb-NO");
					break;
				case CountryEnum.se:
					Properties.Resources.Culture = new CultureInfo("sv-SE");
					Thread.CurrentThread.CurrentUICulture = Properties.Resources.Culture;
					Thread.CurrentThread.CurrentCulture = Properties.Resources.Culture;
					FebHelp.SetHelpPath("nb-NO");
					break;
				case CountryEnum.uk:
					Properties.Resources.Culture = new CultureInfo("en-GB");
					Thread.CurrentThread.CurrentUICulture = Properties.Resources.Culture;
					Thread.CurrentThread.CurrentCulture = Properties.Resources.Culture;
					FebHelp.SetHelpPath("en-GB");
					break;
			}
			// Nulling the cached dialogs forces them to be rebuilt with the new culture on next
			// use. The form's own controls are translated in place, and GC.Collect reclaims the
			// dropped dialogs.
			if (UpdateDialogues)
			{
				AdmMsgDlg = null;
				FebStaticDlgs.EvdeZa = null;
				if (FebStaticDlgs.FebProtectiveDeviceRegisterDlg != null)
				{
					FebStaticDlgs.FebProtectiveDeviceRegisterDlg.PdRegDlg = null;
					FebStaticDlgs.FebProtectiveDeviceRegisterDlg.PdTableRegDlg = null;
				}
				if (FebStaticDlgs.FebCableRegisterDlg != null)
				{
					FebStaticDlgs.FebCableRegisterDlg.CableRegDlg = null;
				}
				if (FebStaticDlgs.FebBusbarTrunkingRegisterDlg != null)
				{
					FebStaticDlgs.FebBusbarTrunkingRegisterDlg.BtsRegDlg = null;
				}
				FebText.TranslateControls(this, components);
				GC.Collect();
			}
		}

		/// <summary>
		/// Recomputes every listed menu item from current licence and instance flags, with no
		/// stored state, so it can be re-run whenever those flags or the UI language change.
		/// </summary>
		public void UpdateMenues()
		{
			// True if the licence has at least one of the four design bases.
			bool anyDesignBasis = FebLicenseInfo.DesignBasisDK || FebLicenseInfo.DesignBasisNO || FebLicenseInfo.DesignBasisSE || FebLicenseInfo.DesignBasisUK;
			CountryEnum language = FebDokInstance.UserInterfaceLanguage;
			// Help and user manual entries are mutually exclusive: dk/no/se show help, fi/uk show
			// the manual, and any other language shows neither.
			bool showFebDokHelp = language == CountryEnum.dk || language == CountryEnum.no || language == CountryEnum.se;
			bool showUserManual = language == CountryEnum.fi || language == CountryEnum.uk;

			FebDokMenuPlantNewPlant.Visible = !FebDokInstance.FebDokAdmin;
			FebDokMenuPlantIfcImport.Visible = FebLicenseInfo.OptionIFC;
			FebDokMenuPlantIfcImportSeparator.Visible = FebLicenseInfo.OptionIFC;
			FebDokMenuRegisterDocRegister.Visible = anyDesignBasis;
			FebDokMenuRegisterOrderRegister.Visible = anyDesignBasis;
			FebDokMenuRegisterBS7671CertificateRegister.Visible = FebLicenseInfo.DesignBasisUK;
			FebDokMenuRegisterIsafRegister.Visible = FebLicenseInfo.DesignBasisNO && (FebLicenseInfo.OptionIsafNewApplication || IsIsafExisting);
			FebDokMenuRegisterBackup.Visible = FebLicenseInfo.LicenseKind != LicenseVersionEnum.AspClient;
			// Restore requires admin rights plus either a non-AspClient licence or automatic
			// backup.
			FebDokMenuRegisterBackupRestore.Visible = (FebLicenseInfo.LicenseKind != LicenseVersionEnum.AspClient || FebDokInstance.AutomaticBackup) && FebDokInstance.FebDokAdmin;
			FebDokMenuRegisterFileExport.Enabled = FebDokInstance.FebDokAdmin;
			FebDokMenuRegisterFileImport.Enabled = FebDokInstance.FebDokAdmin;
			FebDokMenuRegisterManufacturerTestDevices.Visible = FebLicenseInfo.OptionManufacturerTest;
			FebDokMenuRegisterFebBibSubscription.Visible = FebLicenseInfo.OptionFebBibSubscription;
			FebDokMenuSetupUserAdministration.Visible = FebDokInstance.FebDokAdmin && string.IsNullOrWhiteSpace(FebDokInstance.ProgramPathGlobal);
			FebDokMenuSetupUserLoggedOn.Visible = FebLicenseInfo.LicenseKind != LicenseVersionEnum.Single || FebDokInstance.DeveloperMode;
			// AspHost needs host admin rights, other non-Asp kinds need admin rights, and
			// AspClient never shows licence handling.
			FebDokMenuSetupLicenseHandling.Visible = (FebLicenseInfo.LicenseKind == LicenseVersionEnum.AspHost && FebDokInstance.FebDokAdminAspHost)
				|| (FebLicenseInfo.LicenseKind != LicenseVersionEnum.AspHost && FebLicenseInfo.LicenseKind != LicenseVersionEnum.AspClient && FebDokInstance.FebDokAdmin);
			FebDokMenuSetupAspHostAdministration.Visible = FebDokInstance.FebDokAdminAspHost;
			FebDokMenuSetupLicenseMerging.Visible = FebDokInstance.FebDokAdmin && !FebLicenseInfo.LicenseLocalClient;
			FebDokMenuSetupFebDokUpdates.Visible = FebDokInstance.FebDokUpdateAvailable && !FebLicenseInfo.DemoVersion;
			// Shown for network licence kinds whose installation flag is "Single", or in developer
			// mode.
			FebDokMenuSetupSelectServerPath.Visible = ((FebLicenseInfo.LicenseKind == LicenseVersionEnum.Network || FebLicenseInfo.LicenseKind == LicenseVersionEnum.NetworkWithDepartments) && FebLicenseInfo.InstallationFlag == "Single")
				|| FebDokInstance.DeveloperMode;
			FebDokMenuSetupSynchronizeFromLocalToServer.Visible = FebDokInstance.MayUsingGlobalDb;
			FebDokMenuSetupSynchronizeFromServerToLocal.Visible = FebDokInstance.MayUsingGlobalDb;
			// Only the help menu of the licence country is visible; its items follow the UI
			// language flags computed above.
			FebDokMenuHelpDK.Visible = FebLicenseInfo.LicenseCountry == CountryEnum.dk;
			FebDokMenuHelpFI.Visible = FebLicenseInfo.LicenseCountry == CountryEnum.fi;
			FebDokMenuHelpNO.Visible = FebLicenseInfo.LicenseCountry == CountryEnum.no;
			FebDokMenuHelpSE.Visible = FebLicenseInfo.LicenseCountry == CountryEnum.se;
			FebDokMenuHelpUK.Visible = FebLicenseInfo.LicenseCountry == CountryEnum.uk;
			FebDokMenuHelpDKFebDokHelp.Visible = showFebDokHelp;
			FebDokMenuHelpDKUserManual.Visible = showUserManual;
			FebDokMenuHelpFIFebDokHelp.Visible = showFebDokHelp;
			FebDokMenuHelpFIUserManual.Visible = showUserManual;
			FebDokMenuHelpNOFebDokHelp.Visible = showFebDokHelp;
			FebDokMenuHelpNOUserManual.Visible = showUserManual;
			FebDokMenuHelpSEFebDokHelp.Visible = showFebDokHelp;
			FebDokMenuHelpSEUserManual.Visible = showUserManual;
			FebDokMenuHelpUKFebDokHelp.Visible = showFebDokHelp;
			FebDokMenuHelpUKUserManual.Visible = showUserManual;
			// The super admin menu and its items are visible only with the super admin flag.
			if (FebDokInstance.FebDokAdminTorletraSuper)
			{
				FebDokMenuSuperAdmin.Visible = true;
				// Compact/repair appears only when the registry DatabaseType is "MDB", which is
				// also the default when the value is absent.
				FebDokMenuSuperAdminCompactRepair.Visible = (string)FebDokKeys.KeyFebDokLocalMachine.GetValue("DatabaseType", "MDB") == "MDB";
				FebDokMenuSuperAdminConvertProtectiveDeviceTables.Visible = FebDokInstance.DeveloperMode;
				FebDokMenuSuperAdminLoadCheckReportsToDatabase.Visible = FebDokInstance.DeveloperMode;
				FebDokMenuSuperAdminRemoveCtrlCharsFromDatabase.Visible = true;
				FebDokMenuSuperAdminDatabaseLayerSettings.Visible = true;
				FebDokMenuSuperAdmiCreateGuid.Visible = true;
			}
			else
			{
				// Only the parent is hidden; child item visibility is left as it was.
				FebDokMenuSuperAdmin.Visible = false;
			}
			FebDokMenuRegisterFrgToXml.Visible = FebDokInstance.DeveloperMode;
			FebDokMenuPlantFdwToXml.Visible = FebDokInstance.DeveloperMode;
			FebDokToolStripNewInstallation.Visible = !FebDokInstance.FebDokAdmin;
			FebDokToolStripExit.Visible = FebDokInstance.DeveloperMode;
			FebDokMenuWindows.Visible = false;
		}

		/// <summary>
		/// Loads the plant record and returns silently when loading yields null; the created view
		/// is discarded.
		/// </summary>
		public void OpenPlant(int plantId)
		{
			FebDokPlant plant = FebDokFile.OpenPlant(plantId, false, true, false);
			if (plant == null)
			{
				return;
			}
			OpenPlant(plant, plantId, out FebPlantView plantView);
		}

		/// <summary>
		/// A plant without a main user signature is given the current user as main user and the
		/// instance's reading and writing lists. Existing signatures are kept. The rebranding check
		/// runs before InitialOpenPlant, and the plant is added to the MRU list last.
		/// </summary>
		public void OpenPlant(FebDokPlant plant, int plantId, out FebPlantView plantView)
		{
			if (string.IsNullOrWhiteSpace(plant.PlantMetadata.MainUserSignature))
			{
				plant.PlantMetadata.MainUserSignature = FebDokInstance.FebDokUser;
				plant.PlantMetadata.EditingUsersSignatures = FebDokInstance.UsersWithWritingAccess;
				plant.PlantMetadata.ReadingUsersSignatures = FebDokInstance.UsersWithReadingAccess;
			}
			plantView = new FebPlantView(this);
			plantView.FebPlant = plant;
			plantView.FebPlantRecordId = plantId;
			plant.OverviewLists.CheckForRebrandingOfProtectiveDevices();
			InitialOpenPlant(plantView);
			AddToMRUlist(plant);
		}

		/// <summary>
		/// Read-only opening of an already loaded plant. FebPlantRecordId stays 0 and the real ID
		/// goes to FebPlantRecordIdViewing, keeping viewing apart from editing. A null plant is
		/// ignored, and the plant is not added to the MRU list.
		/// </summary>
		public void ViewPlant(FebDokPlant FebPlant, int PlantRecordId)
		{
			if (FebPlant != null)
			{
				FebPlant.ViewPlantOnly = true;
				FebPlantView plantView = new FebPlantView(this);
				plantView.FebPlant = FebPlant;
				plantView.FebPlantRecordId = 0;
				plantView.FebPlantRecordIdViewing = PlantRecordId;
				InitialOpenPlant(plantView);
			}
		}

		/// <summary>
		/// Same read-only setup as above, but the plant is loaded first with the second OpenPlant
		/// argument true, unlike the editing path; a null result is ignored.
		/// </summary>
		public void ViewPlant(int PlantRecordId)
		{
			FebDokPlant plant = FebDokFile.OpenPlant(PlantRecordId, true, true, false);
			if (plant != null)
			{
				plant.ViewPlantOnly = true;
				FebPlantView plantView = new FebPlantView(this);
				plantView.FebPlant = plant;
				plantView.FebPlantRecordId = 0;
				plantView.FebPlantRecordIdViewing = PlantRecordId;
				InitialOpenPlant(plantView);
			}
		}
	}
}
