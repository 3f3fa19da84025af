/*
 * Drives the main form's plant menu, its register dialogs and its setup actions. The
 * recent-installations list (RecentUsedInstallations) is mirrored in the MRUmenuList items and in
 * registry values under the current user's key. SetMRUlist loads the list from the registry,
 * AddToMRUlist moves an entry to the front, and SaveMRUlist writes it back. When FebDokAdmin is
 * set, the list is hidden and never saved. Register handlers show a dialog and turn its result
 * into opening, viewing or creating a plant. Backup, restore, export and import all go through
 * StoreRegDataToFileFrm, differing only in two flags and a path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Resources;
using Microsoft.Win32;
using System.Reflection;
using System.IO;
using System.Runtime.InteropServices;
using MelmeVik;
using FebUtil.Entities;
using IDbConnection = System.Data.IDbConnection;
using System.Threading;
using FebUtil.Operations;
using FebUtil.DbInterface;
using FebUserAdmin;
using SolreRen;
using FebPreferences;
using SelteVel;
using static EvdeZa.FebStaticDlgs;
using static FebUtil.Operations.FebDa_tabases;
using BSDialog;
using TalmeRa;
using VelnoTia;
using FebGui.WinForms;


namespace IxdeDex
{
    public partial class FebDokFrm : FebDokBaseForm
    {
        #region Menu definition

        #region Plant

        #region R E C E N TLY   U S E D   I N S T A L L A T I O N S

        /// <summary>
        /// Each of the ten MRU handlers opens the list entry at its item number minus one, so MRU1
        /// maps to index 0 and MRU10 to index 9. An item is only visible when the list has an entry
        /// at that index.
        /// </summary>
        private void FebDokMenuPlantMRU1_Click(object sender, System.EventArgs e)
        {
            OpenPlantFromMRUlist(0);
        }

        private void FebDokMenuPlantMRU2_Click(object sender, System.EventArgs e)
        {
            OpenPlantFromMRUlist(1);
        }

        private void FebDokMenuPlantMRU3_Click(object sender, System.EventArgs e)
        {
            OpenPlantFromMRUlist(2);
        }

        private void FebDokMenuPlantMRU4_Click(object sender, System.EventArgs e)
        {
            OpenPlantFromMRUlist(3);
        }

        private void FebDokMenuPlantMRU5_Click(object sender, System.EventArgs e)
        {
            OpenPlantFromMRUlist(4);
        }

        private void FebDokMenuPlantMRU6_Click(object sender, System.EventArgs e)
        {
            OpenPlantFromMRUlist(5);
        }

        private void FebDokMenuPlantMRU7_Click(object sender, System.EventArgs e)
        {
            OpenPlantFromMRUlist(6);
        }

        private void FebDokMenuPlantMRU8_Click(object sender, System.EventArgs e)
        {
            OpenPlantFromMRUlist(7);
        }

        private void FebDokMenuPlantMRU9_Click(object sender, System.EventArgs e)
        {
            OpenPlantFromMRUlist(8);
        }

        private void FebDokMenuPlantMRU10_Click(object sender, System.EventArgs e)
        {
            OpenPlantFromMRUlist(9);
        }

        private void FebDokMenuPlantClearMRUlist_Click(object sender, System.EventArgs e)
        {
            // Empties the list and hides all ten menu items. For non-admin users, saving
            // afterwards writes an empty string into every registry slot.
            RecentUsedInstallations.Clear();
            for (int i = 0; i < MRUmenuList.GetLength(0); i++)
            {
                MRUmenuList[i].Visible = false;
            }
            if (!FebDokInstance.FebDokAdmin)
                SaveMRUlist();
        }

        /// <summary>
        /// Splits an entry such as "Pump_Vs002" into the tag "Pump" and edition 2. The edition is
        /// the three characters after "_Vs", so they must be digits. Without the marker the whole
        /// entry is the tag and the edition is 0.
        /// </summary>
        private void OpenPlantFromMRUlist(int indexNo)
        {
            var containsVersion = RecentUsedInstallations[indexNo].IndexOf("_Vs");
            string planttag;
            int? version;
            if (containsVersion < 0)
            {
                planttag = RecentUsedInstallations[indexNo];
                version = 0;
            }
            else
            {
                planttag = RecentUsedInstallations[indexNo].Substring(0, containsVersion);
                version = Convert.ToInt32(RecentUsedInstallations[indexNo].Substring(containsVersion + 3, 3));
            }
            // The lookup sets only two positional filters, the tag (second argument) and the
            // edition (twentieth argument). Every other position is null.
            var installation = FebUserReg.FebdokInstallations.FindFirst(null, planttag, null, null,
                                                                       null, null, null, null, null,
                                                                       null, null, null, null, null,
                                                                       null, null, null, null, null, version,
                                                                       null, null, null, null, null,
                                                                       null, null, null, null, null,
                                                                       null, null, null, null, null);
            // An entry whose installation no longer exists is ignored without any message.
            if (installation == null)
                return;
            // Refuses without a message when the installation is opened by or checked out to
            // someone. It also refuses when the current user is neither main user nor in the
            // modifying or reading lists, unless admin and developer mode are both on.
            if (!String.IsNullOrWhiteSpace(installation.OpenedByUser)
                || !String.IsNullOrWhiteSpace(installation.CheckedOutBy)
                || ((installation.MainUser != FebDokInstance.FebDokUser)
                    && !installation.ModifyingUsersList.ContainsLogin(FebDokInstance.FebDokUser)
                    && !installation.ReadingUsersList.ContainsLogin(FebDokInstance.FebDokUser) &&
                    !(FebDokInstance.FebDokAdmin && FebDokInstance.DeveloperMode)))
                return;
            OpenPlant((int)installation.ID);
        }

        /// <summary>
        /// Moves the plant's name-and-edition to the front, removing an earlier copy first. For
        /// example, [A, B, C] plus B becomes [B, A, C], while plus D gives [D, A, B, C]. The count
        /// grows by at most one per call, so trimming the single eleventh entry keeps the list at
        /// ten.
        /// </summary>
        public void AddToMRUlist(FebDokPlant febPlant)
        {
            int i = 0;
            for (; i < RecentUsedInstallations.Count; i++)
            {
                if (RecentUsedInstallations[i] == febPlant.PlantMetadata.NameAndEdition)
                {
                    RecentUsedInstallations.RemoveAt(i);
                    break;
                }
            }
            RecentUsedInstallations.Insert(0, febPlant.PlantMetadata.NameAndEdition);
            if (RecentUsedInstallations.Count > 10)
                RecentUsedInstallations.RemoveRange(10, 1);
            // Relabels the items from the front, because every entry shifted position after the
            // insert.
            for (i = 0; i < Math.Min(10, RecentUsedInstallations.Count); i++)
            {
                MRUmenuList[i].Text = RecentUsedInstallations[i];
                MRUmenuList[i].Visible = true;
            }
        }

        /// <summary>
        /// CreateSubKey opens the key or creates it if missing. Values are named "MRU 0" to "MRU
        /// 9".
        /// </summary>
        public void SaveMRUlist()
        {
            var key = FebDokKeys.KeyFebDokCurrentUser.CreateSubKey("RecentOpenedInstallations");
            if (key == null)
                return;
            for (int i = 0; i < RecentUsedInstallations.Count; i++)
                key.SetValue("MRU " + i, RecentUsedInstallations[i]);
            // Blanks the unused slots so entries from an earlier, longer list do not come back on
            // the next load.
            for (int i = RecentUsedInstallations.Count; i < 10; i++)
                key.SetValue("MRU " + i, "");
        }

        /// <summary>
        /// Rebuilds the list from the registry on each call. For admin users the whole submenu is
        /// hidden and the list is left untouched.
        /// </summary>
        private void SetMRUlist()
        {
            if (FebDokInstance.FebDokAdmin)
            {
                FebDokMenuPlantMRUlist.Visible = false;
                return;
            }
            FebDokMenuPlantMRUlist.Visible = true;
            RecentUsedInstallations.Clear();
            var key = FebDokKeys.KeyFebDokCurrentUser.OpenSubKey("RecentOpenedInstallations");
            if (key != null)
            {
                for (int i = 0; i < 10; i++)
                {
                    // Reads the raw stored text, with "" as the default for a missing value. Blank
                    // values are skipped, so gaps between slots close up and entries keep their
                    // order.
                    var str = (string)key.GetValue("MRU " + i, "",
                                                                      RegistryValueOptions.
                                                                          DoNotExpandEnvironmentNames);
                    if (!string.IsNullOrWhiteSpace(str))
                        RecentUsedInstallations.Add(str);
                }
            }
            for (int i = 0; i < Math.Min(10, RecentUsedInstallations.Count); i++)
            {
                MRUmenuList[i].Text = RecentUsedInstallations[i];
                MRUmenuList[i].Visible = true;
            }
        }

        #endregion

        #region R E G I S T E R   /   I N S T A L L A T I O N

        /// <summary>
        /// The installation register reports how it was closed. Open edits the selected plant. View
        /// and checked-out both display it read-only through ViewPlant, using the plant the dialog
        /// already loaded if there is one.
        /// </summary>
        private void FebDokMenuRegisterPlantRegister_Click(object sender, System.EventArgs e)
        {
            TalmeRa.TalmeRaClass talmeRa = new TalmeRa.TalmeRaClass();
            switch (talmeRa.InstallationRegister())
            {
                case TalmeRa.TalmeRaClassReturn.OpenInstallation: // ausgewählte Anlage öffnen
                    OpenPlant(talmeRa.SelectedInstallationId);
                    break;

                case TalmeRa.TalmeRaClassReturn.ViewInstallation: // ausgewählten Order öffnen
                    if (talmeRa.FebPlant == null)
                    {
                        // Loads the plant only when the dialog did not supply one. A null result
                        // (the plant could not be opened) shows nothing.
                        FebDokPlant plant = FebDokFile.OpenPlant(talmeRa.SelectedInstallationId, true, true, false);
                        if (plant != null)
                            ViewPlant(plant, talmeRa.SelectedInstallationId);
                    }
                    else
                        ViewPlant(talmeRa.FebPlant, talmeRa.SelectedInstallationId);
                    break;

                case TalmeRa.TalmeRaClassReturn.NewInstallation: // new anlage
                    // Passes a null sender, so the new-plant handler starts without a preselected
                    // order.
                    FebDokMenuPlantNewPlant_Click(null, null);
                    break;

                case TalmeRa.TalmeRaClassReturn.CheckedOutInstallation: // plant wieder aktivieren
                    if (talmeRa.FebPlant == null)
                    {
                        FebDokPlant plant = FebDokFile.OpenPlant(talmeRa.SelectedInstallationId, true, true, false);
                        if (plant != null)
                            ViewPlant(plant, talmeRa.SelectedInstallationId);
                    }
                    else
                        ViewPlant(talmeRa.FebPlant, talmeRa.SelectedInstallationId);
                    break;

                case TalmeRa.TalmeRaClassReturn.Close: // register cancel
                    break;
            }
        }

        private void FebDokMenuRegisterAddressRegister_Click(object sender, System.EventArgs e)
        {
            FebAddress.FebAddressIntrf febAddr = new FebAddress.FebAddressIntrf(false);
            febAddr.AddressRegister();
        }

        /// <summary>
        /// Works like the installation register, except that the admin flag is passed in and a new
        /// plant is seeded from the chosen order.
        /// </summary>
        private void FebDokMenuRegisterOrderRegister_Click(object sender, System.EventArgs e)
        {
            TalmeRa.TalmeRaClass talmeRa = new TalmeRa.TalmeRaClass();
            switch (talmeRa.OrderRegister(FebDokInstance.FebDokAdmin))
            {
                case TalmeRa.TalmeRaClassReturn.OpenInstallation: // ausgewählte Anlage öffnen
                    OpenPlant(talmeRa.SelectedInstallationId);
                    break;

                case TalmeRa.TalmeRaClassReturn.ViewInstallation: // ausgewählten Auftrag öffnen
                    if (talmeRa.FebPlant == null)
                    {
                        FebDokPlant plant = FebDokFile.OpenPlant(talmeRa.SelectedInstallationId, true, true, false);
                        if (plant != null)
                            ViewPlant(plant, talmeRa.SelectedInstallationId);
                    }
                    else
                        ViewPlant(talmeRa.FebPlant, talmeRa.SelectedInstallationId);
                    break;

                case TalmeRa.TalmeRaClassReturn.NewInstallation:
                    // new anlage mit dem ausgesuchten Auftrag und allen (soweit vorhanden) Daten
                    FebDokMenuPlantNewPlant_Click(talmeRa.SelectedOrder, null);
                    break;

                case TalmeRa.TalmeRaClassReturn.CheckedOutInstallation: // plant wieder aktivieren
                    if (talmeRa.FebPlant == null)
                    {
                        FebDokPlant plant = FebDokFile.OpenPlant(talmeRa.SelectedInstallationId, true, true, false);
                        if (plant != null)
                            ViewPlant(plant, talmeRa.SelectedInstallationId);
                    }
                    else
                        ViewPlant(talmeRa.FebPlant, talmeRa.SelectedInstallationId);
                    break;

                case TalmeRa.TalmeRaClassReturn.Close: // register cancel
                    break;
            }
        }

        private void FebDokMenuRegisterIsafRegister_Click(object sender, System.EventArgs e)
        {
            IxbeTor.IxbeTorInterf ixbeTorRegister = new IxbeTor.IxbeTorInterf(false);
            ixbeTorRegister.ShowIsafRegister(FebDokInstance.FebDokAdmin);
        }

        private void FebDokMenuRegisterDocRegister_Click(object sender, EventArgs e)
        {
            var talmeRa = new TalmeRa.TalmeRaClass();
            talmeRa.ShowDoCRegister();
        }

        private void FebDokMenuRegisterBS7671CertificateRegister_Click(object sender, System.EventArgs e)
        {
            BSCertDialog certDlg = new BSCertDialog();
            certDlg.BSCertDlg();
        }

        private void FebDokMenuRegisterCableRegister_Click(object sender, EventArgs e)
        {
            // A null country means the selection was cancelled, and the cable register is not
            // shown.
            var country = SelectCountry();
            if (country == null)
                return;
            FebCableRegisterDlg.CableRegister(RegistryUsageEnum.Febdok, (CountryEnum)country, "", false);
        }

        private void FebDokMenuRegisterBusbarTrunkingRegister_Click(object sender, EventArgs e)
        {
            FebBusbarTrunkingRegisterDlg.BtsRegister(RegistryUsageEnum.Febdok, false);
        }

        private void FebDokMenuRegisterProtectiveDeviceRegister_Click(object sender, EventArgs e)
        {
            FebProtectiveDeviceRegisterDlg.ProtectiveDeviceRegister();
        }

        private void FebDokMenuRegisterProtectiveDeviceTableRegister_Click(object sender, EventArgs e)
        {
            FebProtectiveDeviceRegisterDlg.ShowProtectiveDeviceTables(LorroMex.ProtectiveDeviceTablesShowEnum.AllTables);
        }

        private void FebDokMenuRegisterGUTRegister_Click(object sender, EventArgs e)
        {
            TalmeRa.FebPowSupplyRegFrm FebPowSupplyRegFrm = new TalmeRa.FebPowSupplyRegFrm();
            FebPowSupplyRegFrm.ShowDialog();
        }

        /// <summary>
        /// Builds a file name such as
        /// &lt;Name&gt;_BACKUP_&lt;major.minor.build&gt;_&lt;license&gt;_&lt;14-digit
        /// timestamp&gt;.frg inside the backup folder. If no folder can be found or created, it
        /// aborts.
        /// </summary>
        private void FebDokMenuRegisterBackup_Click(object sender, EventArgs e)
        {
            var strPath = GetBackupPath();
            {
                if (strPath == null)
                    return;
                // The timestamp is read once, so the file name and the stored BackupDate carry the
                // same instant.
                var thisInvokingTime = DateTime.Now;
                strPath += ApplicationName.Name +
                            "_BACKUP_" + FebDokVersionInfo.FebDokVersion.ToString(3) +
                            "_" + FebLicenseInfo.LicenseNumber +
                            "_" + thisInvokingTime.ToString("yyyyMMddHHmmss") + ".frg";
                StoreRegDataToFileFrm storeToFileFrm = new StoreRegDataToFileFrm { Backup = true, SavingData = true, strPath = strPath };
                storeToFileFrm.ShowDialog();
                storeToFileFrm.Dispose();

                // free memory
                GC.Collect();

                // Version record 1 holds both the backup folder and the last backup time.
                // GetBackupPath has already required it to exist.
                var versionInfo = FebUserReg.Versions.FindById(1);
                versionInfo.BackupDate = thisInvokingTime;
                FebUserReg.Versions.Update(versionInfo);
            }
        }

        /// <summary>
        /// Uses the configured folder from version record 1. If that is blank, it falls back to
        /// "Backup\" under the global or local database path, depending on UsingGlobalDb. The
        /// result always ends in a backslash.
        /// </summary>
        public string GetBackupPath()
        {
            var versionInfo = FebUserReg.Versions.FindById(1);
            if (versionInfo == null)
                return null;
            var bkpPath = versionInfo.BackupPath;
            if (String.IsNullOrWhiteSpace(bkpPath))
            {
                bkpPath = FebDokInstance.UsingGlobalDb ? FebDokInstance.DbPathGlobal : FebDokInstance.DbPath;
                if (bkpPath[bkpPath.Length - 1] != '\\')
                    bkpPath += "\\";
                bkpPath += "Backup\\";
            }
            if (bkpPath[bkpPath.Length - 1] != '\\')
                bkpPath += "\\";
            // File.Exists returns false for a directory path, so this block runs on every call.
            // CreateDirectory returns an existing directory unchanged.
            if (!File.Exists(bkpPath))
            {
                try
                {
                    var directory = Directory.CreateDirectory(bkpPath);
                    if (!directory.Exists)
                    {
                        FebMessageBox.Show(
                                FebText.GetRCString("msg_Directory_not_created") + bkpPath,
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                MessageBoxDefaultButton.Button1);
                        // A null return tells callers to give up. The user has already seen the
                        // message naming the folder.
                        return null;
                    }
                }
                catch (Exception)
                {
                    FebMessageBox.Show(
                            FebText.GetRCString("msg_Directory_not_created") + bkpPath,
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                            MessageBoxDefaultButton.Button1);
                    return null;
                }
            }
            return bkpPath;
        }

        /// <summary>
        /// Backup set and SavingData cleared puts the shared form into restore mode. The form
        /// receives the backup folder rather than a file name.
        /// </summary>
        private void FebDokMenuRegisterBackupRestore_Click(object sender, EventArgs e)
        {
            var strPath = GetBackupPath();
            StoreRegDataToFileFrm storeToFileFrm = new StoreRegDataToFileFrm {Backup = true, SavingData = false, strPath = strPath};
            storeToFileFrm.ShowDialog();
            storeToFileFrm.Dispose();

            // free memory
            GC.Collect();
        }

        /// <summary>
        /// AspClient licenses export into a per-client folder, Clients\&lt;license&gt;\Export\. All
        /// other licenses use Export\ directly under the user database path.
        /// </summary>
        private void FebDokMenuRegisterFileExport_Click(object sender, EventArgs e)
        {
            string strPath = FebDokInstance.UserDbPath + "Export\\";
            if (FebLicenseInfo.LicenseKind == LicenseVersionEnum.AspClient)
                strPath = FebDokInstance.UserDbPath + "Clients\\" + FebLicenseInfo.LicenseNumber + "\\Export\\";
            if (!File.Exists(strPath))
            {
                Directory.CreateDirectory(strPath);
            }
            strPath += ApplicationName.Name +
                       "_Export_" + FebDokVersionInfo.FebDokVersion.ToString(3) +
                       "_" + FebLicenseInfo.LicenseNumber +
                       "_" + (DateTime.Now.ToString("yyyyMMddHHmmss"));
            // The name follows the backup pattern with "_Export_" in place of "_BACKUP_", with a
            // fresh timestamp for each export.
            strPath += ".frg";
            StoreRegDataToFileFrm storeToFileFrm = new StoreRegDataToFileFrm {Backup = false, SavingData = true, strPath = strPath};
            storeToFileFrm.ShowDialog();
            storeToFileFrm.Dispose();

            // free memory
            GC.Collect();
        }

        /// <summary>
        /// Import always starts in the plain Export\ folder, whatever the license kind, and hands
        /// the form a folder rather than a file.
        /// </summary>
        private void FebDokMenuRegisterFileImport_Click(object sender, EventArgs e)
        {
            string strPath = FebDokInstance.UserDbPath + "Export\\";
            if (!File.Exists(strPath))
            {
                Directory.CreateDirectory(strPath);
            }
            StoreRegDataToFileFrm storeToFileFrm = new StoreRegDataToFileFrm {Backup = false, SavingData = false, strPath = strPath};
            storeToFileFrm.ShowDialog();
            storeToFileFrm.Dispose();

            // free memory
            GC.Collect();
        }

        private void FebDokMenuRegisterManufacturerTestDevices_Click(object sender, EventArgs e)
        {
        }

        private void FebDokMenuRegisterFebBibSubscription_Click(object sender, EventArgs e)
        {
        }
        

        #endregion

        #region M A I N   S E T U P

        /// <summary>
        /// After the preferences are confirmed, it finds the licensee's address record again. If
        /// there is no record, it returns before copying IDs or reloading preferences.
        /// </summary>
        private void FebDokMenuSetupPreferences_Click(object sender, System.EventArgs e)
        {
            var pref = new FebPreferencesClass();
            var dr = pref.FebPreferencesDlg(FebDokInstance.FebDokUser, 0, FebDokLicense);
            if (dr == DialogResult.OK)
            {
                var strLicenseId = FebUserReg.Addresses.FindById(FebLicenseInfo.RecordId);
                if (strLicenseId == null)
                {
                    // Falls back to matching the licensee's organization by name, department,
                    // street, post box and city when the stored record ID finds nothing.
                    strLicenseId = FebUserReg.Addresses.FindFirst(
                        null, FebDokInstance.Licensee.Organization.Name,
                        FebDokInstance.Licensee.Organization.Department,
                        FebDokInstance.Licensee.Organization.StreetAddress,
                        FebDokInstance.Licensee.Organization.PostBox,
                        FebDokInstance.Licensee.Organization.City);
                    if (strLicenseId == null)
                        return;
                }
                // Copies the record's ID, Guid and logo into the licensee before the preferences
                // are reloaded, so the reload sees the matched address.
                FebLicenseInfo.RecordId = strLicenseId.ID;
                FebDokInstance.Licensee.Organization.ID = strLicenseId.ID;
                FebDokInstance.Licensee.Organization.Guid = strLicenseId.Guid;
                FebDokInstance.Licensee.Organization.CompanyLogo = strLicenseId.CompanyLogo;
                FebDokInstance.Licensee.Organization.CompanyLogoType = strLicenseId.CompanyLogoType;
                FebDokInstance.GetUserPreferences();
            }
        }

        /// <summary>
        /// Switches the UI language only when the dialog returns OK and the country differs.
        /// Otherwise the method returns here without touching the worker, the license or the recent
        /// list.
        /// </summary>
        private void FebDokMenuSetupLanguageChange_Click(object sender, System.EventArgs e)
        {
            var countryLanguageSelect = new CountryLanguageSelect { Country = FebDokInstance.UserInterfaceLanguage };
            using (var languageForm = countryLanguageSelect)
            {
                if (languageForm.ShowDialog() != DialogResult.OK || languageForm.Country == FebDokInstance.UserInterfaceLanguage)
                    return;
                FebDokInstance.UserInterfaceLanguage = languageForm.Country;
                // Only persists the choice to the registry when it is marked as default. Otherwise
                // the language applies to this session only.
                if (languageForm.SetAsDefault)
                    FebDokKeys.KeyFebDokCurrentUser.SetValue("LanguageVersion", FebDokInstance.UserInterfaceLanguage.ToLanguageCode());
                // The dialog-loading worker must finish before texts are switched, and it is
                // started again at the end. RunWorkerAsync throws while the worker is still busy.
                // Its steps on this thread and its completion, which clears IsBusy, run only while
                // messages are pumped.
                while (backgroundWorkerLoadDialogs.IsBusy)
                {
                    Application.DoEvents();
                    Thread.Sleep(250);
                }
                SetUserInterfaceLanguage(languageForm.Country);
                // Sprachänderungen in geöffneten Anlagen mitteilen
                foreach (Form plantChild in MdiChildren)
                    ((FebPlantView)plantChild).TranslateText();
                // These two items take their text from their Tag and are retranslated here, after
                // the rest of the menus.
                FebDokMenuSetupFebDokUpdates.Text = FebText.TranslateText((String)FebDokMenuSetupFebDokUpdates.Tag);
                FebDokMenuSetupUserSwitch.Text = FebText.TranslateText((String)FebDokMenuSetupUserSwitch.Tag);
                UpdateMenues();
            }
            // Keeps the license component in the same language as the UI.
            if (FebDokLicense != null)
            {
                FebDokLicense.SetLanguage(FebDokInstance.UserInterfaceLanguage.ToLanguageCode());
            }
            // Rebuilds the recent list menu after the language change, from the list as it stands.
            if (!FebDokInstance.FebDokAdmin)
                SaveMRUlist();
            SetMRUlist();
            // Restarts the dialog-loading worker that the loop above waited on, so the dialogs are
            // loaded again in the new language.
            backgroundWorkerLoadDialogs.RunWorkerAsync();
        }

        /// <summary>
        /// The stored password changes only on OK. The dialog receives the current password to
        /// check against.
        /// </summary>
        private void FebDokMenuSetupPasswordChange_Click(object sender, System.EventArgs e)
        {
            UserPasswordChangeFrm dlgUserPasswordChange = new UserPasswordChangeFrm();
            dlgUserPasswordChange.UserName = FebDokInstance.FebDokUser;
            dlgUserPasswordChange.OldPassword = FebDokInstance.FebDokUserPassword;
            if (dlgUserPasswordChange.ShowDialog() == DialogResult.OK)
            {
                FebDokInstance.FebDokUserPassword = dlgUserPasswordChange.Password;
            }
            dlgUserPasswordChange.Dispose();
        }

        /// <summary>
        /// Keeps the current user, password and local-install flag so they can be restored if the
        /// new login fails. The outgoing user's recent list is saved before the dialog can change
        /// users.
        /// </summary>
        private void FebDokMenuSetupUserSwitch_Click(object sender, System.EventArgs e)
        {
            LoginMode = true;
            var tmpFebDokUser = FebDokInstance.FebDokUser;
            var tmpFebDokUserPassWord = FebDokInstance.FebDokUserPassword;

            var tmpUserMayInstallLocally = FebDokInstance.UserMayInstallLocally;
            if (!FebDokInstance.FebDokAdmin)
                SaveMRUlist();
            var law = new AboutFebDok() { FebMainFrm = this, LoginMode = true, SwitchUserMode = true, FebDokLicense = FebDokLicense};
            if (law.ShowDialog(this) == DialogResult.OK)
            {
                // The current user is logged off first. Multiuser licenses on the global database
                // also log off every user entry.
                FebDokLicense.UserLogOff();
                bool login;
                if (FebDokLicense.LicenseMultiuserLicense && FebDokInstance.UsingGlobalDb)
                {
                    FebDokLicense.AllUserLogOff();
                    login = FebDokLicense.IsAllUserLoggedOn(FebDokInstance.FebDokUser);
                }
                else
                    login = FebDokLicense.IsUserLoggedOn(FebDokInstance.FebDokUser, true);
                // login ends up true in two cases: the check reports the user already logged on,
                // or UserLogOn returns false. Either way the saved previous user is restored and
                // logged on again.
                if (!login)
                    login = !FebDokLicense.UserLogOn(FebDokInstance.FebDokUser);
                if (login)
                {
                    FebDokInstance.FebDokUser = tmpFebDokUser;
                    FebDokInstance.FebDokUserPassword = tmpFebDokUserPassWord;
                    FebDokInstance.UserMayInstallLocally = tmpUserMayInstallLocally;
                    FebDokLicense.UserLogOn(FebDokInstance.FebDokUser);
                }
                if (FebDokLicense.LicenseMultiuserLicense && FebDokInstance.UsingGlobalDb)
                    FebDokLicense.AllUserLogOn(FebDokInstance.FebDokUser);
                if (FebDokInstance.FebDokAdmin)
                    License_GetLicenseInformation(false);
                SetLicenseeFromUser();
                FebDokInstance.GetUserPreferences();
                // Clears the OpenedByUser marker on every installation held under the now-current
                // user name.
                FebUserReg.FebdokInstallations.UpdateAll(
                    new Dictionary<FE_FebdokInstallation, object> {
                        {FE_FebdokInstallation.OpenedByUser, ""}},
                    CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.OpenedByUser,
                                                             FebDokInstance.FebDokUser));
                if (FebDokInstance.FebDokAdmin)
                {
                    if (FebLicenseInfo.LicenseKind != LicenseVersionEnum.AspClient)
                        License_GetLicenseInformation(true);
                    // Admins get an empty, hidden list. The clear handler does not save it because
                    // the user is admin.
                    FebDokMenuPlantClearMRUlist_Click(null, null);
                }
                else
                {
                    // Non-admins load the list saved under their own registry key.
                    SetMRUlist();
                }
                UpdateMenues();
                ShowStatusText();
                FebDokMenuHelpAbout_Click(null, null);
            }
            // LoginMode stays true for the whole dialog and the relogin, and is reset whether or
            // not the switch was confirmed.
            law.Dispose();

            LoginMode = false;
        }

        private void FebDokMenuSetupUserLoggedOn_Click(object sender, System.EventArgs e)
        {
            AdmMsgDlg.FebdokLicens = FebDokLicense;
            AdmMsgDlg.bIsClient = !FebDokInstance.FebDokAdmin;
            AdmMsgDlg.bShowUsrLoggedOn = true;
            AdmMsgDlg.ShowDialog();
        }

        private void FebDokMenuSetupUserAdministration_Click(object sender, System.EventArgs e)
        {
            // A false result from user administration ends the application through the exit
            // handler.
            if (ShowUserAdmin() == false)
            {
                FebDokMenuPlantExit_Click(null, null);
            }
        }

        /// <summary>
        /// A cancelled or failed license edit closes the main form. After a successful edit, a
        /// NetworkWithDepartments license whose department count check fails closes it too.
        /// </summary>
        private void FebDokMenuSetupLicenseHandling_Click(object sender, System.EventArgs e)
        {
            if (FebDokLicense.EditLicense())
            {
                License_GetLicenseInformation(true);
                License_UpdateLicenseAddress(true);
                if (FebLicenseInfo.LicenseKind == LicenseVersionEnum.NetworkWithDepartments && !License_CheckNumberOfDepartments())
                    Close();
                if (FebLicenseInfo.LicenseKind == LicenseVersionEnum.AspHost)
                    License_CheckAspHostClients();
                FebLicenseInfo.LanguageEN = true;
            }
            else
            {
                Close();
            }
        }
        
        private void FebDokMenuSetupAdminMessage_Click(object sender, System.EventArgs e)
        {
            AdmMsgDlg.FebdokLicens = FebDokLicense;
            AdmMsgDlg.bIsClient = false;
            AdmMsgDlg.bShowUsrLoggedOn = true;
            AdmMsgDlg.ShowDialog();
        }

        private void FebDokMenuSetupAspHostAdministration_Click(object sender, System.EventArgs e)
        {
            FebUserAdmin.AspHostAdm aspHostAdm = new FebUserAdmin.AspHostAdm();
            aspHostAdm.AspHostAdmDlgShow(FebDokInstance.ProgramPath, FebDokInstance.DbPath, FebDokInstance.UserDb, FebDokLicense);
        }

        private void FebDokMenuSetupLicenseMerging_Click(object sender, System.EventArgs e)
        {
            FebUserAdmin.LicenseInstallationMerging licInstallMerg = new FebUserAdmin.LicenseInstallationMerging();
            licInstallMerg.LicenseInstallationMergingDlgShow(FebDokInstance.LicenseSupport.Organization.Name);
        }

        private void FebDokMenuSetupFebDokUpdates_Click(object sender, System.EventArgs e)
        {
            // A beta version starts the updater that sits beside the running assembly. Other
            // versions start the one in ProgramPath.
            var path = Assembly.GetExecutingAssembly().Location;
            path = path.Substring(0, path.Length - 10); // remove the executable name FEBDOK.exe, the backslash stays
            // True only for the "Single" installation flag.
            bool lizensedToFebUpdate = FebLicenseInfo.InstallationFlag == "Single" &&
                                       true;
            if (FebDokVersionInfo.FebDokBetaVersion)
                ExternalProcess.StartInfo.FileName = path + "Febupdate.exe";
            else
                ExternalProcess.StartInfo.FileName = FebDokInstance.ProgramPath + "FebUpdate.exe";
            // The arguments are built in this order: license number, three-part version, language,
            // access flag, user name, single-install flag, then "Database" or "Program". Example:
            // "<license> 1.2.3 <language> 1 <user> 0 Program".
            ExternalProcess.StartInfo.Arguments = FebLicenseInfo.LicenseNumber + " ";
            ExternalProcess.StartInfo.Arguments += FebDokVersionInfo.FebDokVersion.ToString(3) + " ";
            ExternalProcess.StartInfo.Arguments += FebDokInstance.UserInterfaceLanguage.ToString();
            // The access flag is 0 for local clients. For everyone else it is 1 when FebDokAdmin
            // is set or the installation is "Single", and 0 otherwise.
            if (FebLicenseInfo.LicenseLocalClient)
                ExternalProcess.StartInfo.Arguments += " 0 ";
            else if (((false) || (FebDokInstance.FebDokAdmin)) || (lizensedToFebUpdate))
                ExternalProcess.StartInfo.Arguments += " 1 ";
            else
                ExternalProcess.StartInfo.Arguments += " 0 ";
            ExternalProcess.StartInfo.Arguments += FebDokInstance.FebDokUser;
            if (lizensedToFebUpdate)
                ExternalProcess.StartInfo.Arguments += " 1";
            else
                ExternalProcess.StartInfo.Arguments += " 0";

            // Tells the updater whether a database update is pending or a program update is
            // wanted.
            if (FebDokInstance.FebDokDatabaseUpdateAvailable)
            {
                ExternalProcess.StartInfo.Arguments += " Database";
            }
            else
                ExternalProcess.StartInfo.Arguments += " Program";

            // A start failure, such as a missing updater file, only shows the exception text, and
            // the application keeps running.
            try
            {
                ExternalProcess.Start();
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
        }
        #endregion
        #endregion
        #endregion
    }
}
