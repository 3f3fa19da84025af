/*
 * Shows administrator messages, forces a shutdown when their logout window is reached, and handles
 * several super-admin menu actions. It also acts on a file passed at startup and copies selected
 * installations between two user registers. CheckAdminMessage reads the first admin message and
 * compares the current time against its start, message, logout and end times.
 * SynchronizeToFromLocalDatabase first lets the user pick installations, then syncs addresses and
 * projects. Their GUID-to-ID dictionaries are used to rewrite each installation's foreign keys
 * before the installations and their files are written to the target register.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TalmeRa;
using LorroMex;
using SolreRen;
using MelmeVik;
using FebGui.WinForms;
using FebUtil.Entities;
using FebUtil.Operations;
using FebUtil.DbInterface;



namespace IxdeDex
{
//==========================================================================================

	public partial class FebDokFrm : FebDokBaseForm
	{
        //----------------------------------------------------
        /// <summary> Get possible Admin Messages for this user </summary>
        public void CheckAdminMessage(bool bStartupLogin = false)
        {
            if (false && !FebDokInstance.DeveloperMode)
                return; // Unlimited are not affected by Admin Messages
            // Admin users never see the message indicator, so it is hidden before leaving.
            if (FebDokInstance.FebDokAdmin)
            {
                this.FebdoktoolStripMessage.Visible = false;
                return; // FebdokAdmin is not affected by Admin Messages
            }
            IUserReg userReg = null;

            // Without a user register there is nothing to read; the indicator keeps whatever
            // visibility it already had.
            userReg = FebDa_tabases.FebUserReg;

            if (userReg == null)
            {
                return;
            }
            try
            {
                // A failed lookup is swallowed and the method exits silently, leaving AdmMsg and
                // the indicator unchanged.
                AdmMsg = userReg.AdminMessages.FindFirst();
            }
            catch (Exception)
            {
                return;
            }

            // A message is active only strictly between StartTime and EndTime. Example: StartTime
            // 8:00, MessageTime 9:00, LogOutTime 10:00, EndTime 11:00. At 7:59 or 11:00 the
            // indicator is hidden, at 9:30 the dialog is shown, and at 10:30 the application is
            // shut down.
            if (AdmMsg == null || DateTime.Now <= AdmMsg.StartTime || DateTime.Now >= AdmMsg.EndTime)
            {
                FebdoktoolStripMessage.Visible = false;
                return; // No message active right now
            }
            // Past the logout time the application is closed down. The loop runs from the last
            // open form down to index 2, so the first two forms in Application.OpenForms are left
            // for Application.Exit.
            if (DateTime.Now > AdmMsg.LogOutTime && DateTime.Now < AdmMsg.EndTime)
            {
                FormCollection FormCollection = Application.OpenForms;

                for (int i = FormCollection.Count - 1; i > 1; i--)
                {
                    FormCollection[i].Close();
                }

                // Only during a startup login is the maintenance program launched before exiting.
                if (bStartupLogin)
                    ShowMaintFrm();

                // The flag is set before Application.Exit so that code reacting to the closing can
                // tell a forced shutdown from a normal one.
                ForcedCloseDown = true;
                Application.Exit();
            }
            AdmMsgDlg.bIsClient = true;
            AdmMsgDlg.bShowUsrLoggedOn = false;
            AdmMsgDlg.FebdokLicens = FebDokLicense;
            // The dialog is shown at most once per session. AdmMsgRead blocks later calls, and
            // AdmMsgDlgOpen blocks a nested call made while the modal dialog is still open. Once
            // it has been read, the indicator becomes visible so the message can be reopened.
            if (DateTime.Now > AdmMsg.MessageTime && DateTime.Now < AdmMsg.EndTime)
            {
                // Show first login
                if (!AdmMsgRead && !AdmMsgDlgOpen)
                {
                    AdmMsgDlgOpen = true;
                    AdmMsgDlg.ShowDialog(this);
                    AdmMsgRead = true;
                    AdmMsgDlgOpen = false;
                    this.FebdoktoolStripMessage.Visible = true;
                }
            }

        }

        //------------------------------------------------------------------
        private void ShowMaintFrm()
        {
            // In beta builds the maintenance program is taken from the executing assembly's
            // folder, found by trimming a fixed number of trailing characters from the assembly
            // path. Other builds use the installed program path.
            string Path = Assembly.GetExecutingAssembly().Location;
            Path = Path.Substring(0,Path.Length-10);

            if(FebDokVersionInfo.FebDokBetaVersion)
            {
                // For testing
                ExternalProcess.StartInfo.FileName = Path + "FebMaint.exe";
            }
            else
            {
                ExternalProcess.StartInfo.FileName = FebDokInstance.ProgramPath + "FebMaint.exe";
            }
           
            // If the process cannot be started, its error text is shown to the user instead of
            // being thrown.
            try
            {
                ExternalProcess.Start();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        private void FebDokMenuSuperAdminCompactRepair_Click(object sender, EventArgs e)
        {
            // The user register is compacted only after the user confirms. The result message
            // depends on whether CompactAndRepair reports success.
            if (FebMessageBox.ShowTxtId("IDS_COMPACT_REPAIR_MDB_START", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (FebDa_tabases.FebUserReg.CompactAndRepair())
                {
                    FebMessageBox.ShowTxtId("IDS_COMPACT_REPAIR_MDB_END");
                }
                else
                {
                    FebMessageBox.Show("UserReg couldn't be CompactAndRepair-ed");
                }
            }
            // In developer mode on a beta build, the second register is compacted as well,
            // whatever the confirmation answer was and without reporting a result.
            if (FebDokInstance.DeveloperMode && FebDokVersionInfo.FebDokBetaVersion)
            {
                FebDa_tabases.FebTorletraReg.CompactAndRepair();
            }
        }

        //-------------------------------------------------------------------------------
        /// <summary> Click on menu item "Convert Protective Device Tables" </summary>
        private void FebDokMenuSuperAdminConvertProtectiveDeviceTables_Click(object sender, EventArgs e)
        {
            // The conversion runs inside a modal dialog, which is disposed once it closes.
            ProtectiveDeviceTablesConvert objPdTablesConvERT = new ProtectiveDeviceTablesConvert();
            objPdTablesConvERT.ShowDialog();
            objPdTablesConvERT.Dispose();
        }

        //-------------------------------------------------------------------------------
        /// <summary> Click on menu item "Load Check Reports To Database" </summary>
        private void FebDokMenuSuperAdminLoadCheckReportsToDatabase_Click(object sender, EventArgs e)
        {
            // The loading runs inside a modal dialog, which is disposed once it closes.
            LoadCheckReportToDatabase objLoadCheckReportToDatabase = new LoadCheckReportToDatabase();
            objLoadCheckReportToDatabase.ShowDialog();
            objLoadCheckReportToDatabase.Dispose();
        }
        //-------------------------------------------------
        private void toolStripMsgPicBtn_Click(object sender, EventArgs e)
        {
            // Reopens the current admin message on demand with the same dialog settings as
            // CheckAdminMessage. The AdmMsgRead and AdmMsgDlgOpen flags are not touched here.
            AdmMsgDlg.bIsClient = true;
            AdmMsgDlg.FebdokLicens = FebDokLicense;
            AdmMsgDlg.bShowUsrLoggedOn = false;

            if (!AdmMsgDlg.Disposing)
                AdmMsgDlg.ShowDialog(this);
        }

        //-------------------------------------------------------------------
        private void CheckOpenArgument()
        {
            // The argument is matched by substring, so the extension may appear anywhere in the
            // path. Only the first matching branch runs.
            if (_OpenArgument == null)
                return;
            if (_OpenArgument.Contains(".fdw"))
            {
                FebDokPlant plant = null;
                string strInstId = null;
                int PlantId = 0;
                TalmeRaClassReturn returnVal = default(TalmeRaClassReturn);
                // On a successful import, the installation is looked up by the GUID the import
                // returned. It is opened only if no user has it open. If it is checked out, it is
                // opened read-only. If its license option mismatches, it is viewed when it belongs
                // to this license and the plant register is opened otherwise. All other
                // installations are opened for editing.
                if (TalmeRaFrm.SingleFileImport(_OpenArgument, ref strInstId, ref plant, ref PlantId, ref returnVal))
                {
                    IFebdokInstallation inst = FebDa_tabases.FebUserReg.FebdokInstallations.FindFirst(GUID: strInstId);
                    if (String.IsNullOrWhiteSpace(inst.OpenedByUser))
                    {
                        if (!String.IsNullOrWhiteSpace(inst.CheckedOutBy))
                        {
                            this.ViewPlant(inst.ID);
                        }
                        else if (FebLicenseInfo.IsFeatureOptionMismatch(inst.InstallationLicenseOption, inst.DesignBasis))
                        {
                            if (inst.LicenseNumber == FebLicenseInfo.LicenseNumber)
                                this.ViewPlant(inst.ID);
                            else
                                FebDokMenuRegisterPlantRegister_Click(null, null);
                        }
                        else
                        {
                            this.OpenPlant(inst.ID);
                        }
                    }
                }
                else if (returnVal == TalmeRaClassReturn.NewInstallation)
                {
                    // An Installation that didn't exist in our database, has been added, open it readonly

                    this.ViewPlant(plant, PlantId);
                }
            }
            else if (_OpenArgument.Contains(".moi"))
            {
                // The file is imported with the admin flag of the current instance.
                IxbeTor.IxbeTorInterf  objIsafInterf = new IxbeTor.IxbeTorInterf(false);
                objIsafInterf.ImportIsafFile(_OpenArgument, FebDokInstance.FebDokAdmin);
            }
            else if (_OpenArgument.Contains(".frg"))
            {
                StoreRegDataToFileFrm frmStoreRegDataToFileFrm = new StoreRegDataToFileFrm();
                // The case-sensitive text BACKUP in the path marks the file as a backup. The
                // dialog loads from the given path instead of saving or asking for a file.
                frmStoreRegDataToFileFrm.Backup = _OpenArgument.Contains("BACKUP");
                frmStoreRegDataToFileFrm.SavingData = false;
                frmStoreRegDataToFileFrm.SelectFile = false;
                frmStoreRegDataToFileFrm.strPath = _OpenArgument;
                frmStoreRegDataToFileFrm.ShowDialog();
                frmStoreRegDataToFileFrm.Dispose();
                GC.Collect();
            }
            // Clearing the argument makes the startup file be handled only once.
            _OpenArgument = null;
        }

        public void SynchronizeToFromLocalDatabase(bool fromServer)
        {
            /*
            1. synk adresses, datetime created and datetime last changed
            2. synk Contaktpersons, datetime created and datetime last changed
            3. synk Project, datetime created and datetime last changed
            4. synk Installations
            */

            IUserReg objUserReg = null;
            // Data is read from objUserReg and written to objUserRegServer. The global-database
            // setting and fromServer decide which of the current register and the other register
            // plays each role. objUserRegWhatToSync supplies the backup date: it is the target
            // when fromServer is true and the source otherwise.
            IUserReg objUserRegServer = null;
            IUserReg objUserRegWhatToSync = null;   // This can be local or to the server depending on the function direction

          
            if (FebDokInstance.UsingGlobalDb)
            {
                if (fromServer)
                {
                    objUserReg = FebDa_tabases.FebUserReg;
                    objUserRegServer = FebDa_tabases.GetUserReg(FebDa_tabases.DbPassword, "");
                    objUserRegWhatToSync = objUserRegServer;
                }
                else
                {
                    objUserReg = FebDa_tabases.GetUserReg(FebDa_tabases.DbPassword, "");
                    objUserRegServer = FebDa_tabases.FebUserReg;
                    objUserRegWhatToSync = objUserReg;
                }
            }
            else
            {
                if (fromServer)
                {
                    objUserReg = FebDa_tabases.GetUserReg(FebDa_tabases.DbPassword, "Global");
                    objUserRegServer = FebDa_tabases.FebUserReg;
                    objUserRegWhatToSync = objUserRegServer;
                }
                else
                {
                    objUserReg = FebDa_tabases.FebUserReg;
                    objUserRegServer = FebDa_tabases.GetUserReg(FebDa_tabases.DbPassword, "Global");
                    objUserRegWhatToSync = objUserReg;
                }
            }
            
            // Get the last backup date
            DateTime dtLastBackupDate;
            // The version record with ID 2 holds the last backup date. Without it, 1990-01-01 is
            // used, so every record counts as changed since the last backup.
            IVersion localDbInfo = objUserRegWhatToSync.Versions.FindById(2);
            if (localDbInfo != null)
                dtLastBackupDate = localDbInfo.BackupDate;
            else
                dtLastBackupDate = new DateTime(1990, 1, 1);

            // Get the installs already existing in the other database
            List<IFebdokInstallation> installations = new List<IFebdokInstallation>();
            // Only GUID, ID, LastModified, ProjectId and Number of the target's installations are
            // read, in that order. The dictionary is keyed by element 0 (the GUID), and element 1
            // later supplies the target ID. Duplicate GUIDs in the target make ToDictionary throw.
            var checkedOutInstallsData = objUserRegServer.FebdokInstallations.FindSelectedValues(new List<FE_FebdokInstallation> { FE_FebdokInstallation.Guid, FE_FebdokInstallation.ID, FE_FebdokInstallation.LastModified, FE_FebdokInstallation.ProjectId, FE_FebdokInstallation.Number }, null);
            var checkedOutInstalls = checkedOutInstallsData.ToDictionary(a => (string)a.ElementAt(0));

            // Get the Data to set onto the updated installs
            List<CriteriaBase<FE_FebdokInstallation>> orCriteriaList = new List<CriteriaBase<FE_FebdokInstallation>>();
            orCriteriaList.Add(CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.CheckedOutBy, FebDokInstance.FebDokUser));
            orCriteriaList.Add(CriteriaBase<FE_FebdokInstallation>.And(CriteriaBase<FE_FebdokInstallation>.Or(CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.OpenedByUser, ""), CriteriaBase<FE_FebdokInstallation>.IsNull(FE_FebdokInstallation.OpenedByUser))));
            orCriteriaList.Add(CriteriaBase<FE_FebdokInstallation>.And(CriteriaBase<FE_FebdokInstallation>.Or(CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.OpenedByUser, ""), CriteriaBase<FE_FebdokInstallation>.IsNull(FE_FebdokInstallation.OpenedByUser))));
            // The candidates are source installations that match every criterion in the list:
            // checked out by the current user and with OpenedByUser empty or null.
            installations = objUserReg.FebdokInstallations.FindAll(CriteriaBase<FE_FebdokInstallation>.And(orCriteriaList.ToArray()));

            // Update the installs which are not marked as opened
            // Get the one in use from our local database
            TalmeRa.AddInstFrm frm = new AddInstFrm();
            // The user narrows the candidate list in a selection dialog that is aware of
            // installations already in the target. Cancelling or selecting nothing ends the method
            // before any data is changed.
            frm.ureg = objUserReg;
            frm.GetForProject = false;
            frm.GetForOrder = false;
            frm.ForSynchronization = true;
            frm.InstList = installations;
            if (checkedOutInstallsData.Count > 0)
                frm.ListOfExistingInsts = checkedOutInstallsData;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                installations = frm.InstList;
                frm.Dispose();
                if (installations.Count <= 0)
                    return;   // No installs to sync
            }
            else
            {
                frm.Dispose();
                return;
            }

            #region Addresses
            /// Adresses ====================================
            Dictionary<string, int> addressGuidToNewIdDict = null;
            // Addresses and projects are synchronized first, because the installation loop below
            // depends on the GUID-to-new-ID dictionaries they fill.
            this.SynchronizeAddressesToFromLocalDatabase(objUserReg, objUserRegServer, fromServer, dtLastBackupDate, ref addressGuidToNewIdDict);
            #endregion Addresses ========================================

            #region Projects
            Dictionary<string, IProject> GuidToProjectDict = null;
            Dictionary<int, string> IdToProjectGuidDict = null;
            this.SynchronizeProjectsToFromLocalDatabase(objUserReg, objUserRegServer, fromServer, dtLastBackupDate, ref GuidToProjectDict, ref IdToProjectGuidDict);
            #endregion Projects

            #region Installations
            IInstallationFile InstFile = null;
            List<IFebdokInstallation> instToInsert = new List<IFebdokInstallation>();
            List<IFebdokInstallation> instToUpdate = new List<IFebdokInstallation>();

            /// Get all exisitng Addresses in the server database
            Dictionary<int, string> oldAdressIdToGuidDict = objUserReg.Addresses.FindAll().ToDictionary(addr => addr.ID, gui => gui.Guid);
            // Contact persons are not copied here. They are matched by GUID against the contact
            // persons already in the target, so an installation whose contact person's GUID is
            // missing there makes the lookup throw KeyNotFoundException.
            Dictionary<int, string> oldContactPersonIdToGuidDict = objUserReg.ContactPersons.FindAll().ToDictionary(cp => cp.ID, gu => gu.Guid);
            Dictionary<string, int> toNewContactPersonIdDict = objUserRegServer.ContactPersons.FindAll().ToDictionary(gui => gui.Guid, ccp => ccp.ID);
            
            // Get the Files
            Dictionary<string, IInstallationFile> fileDict = new Dictionary<string, IInstallationFile>();

            // The progress window counts installations, one step per loop pass.
            FebMessage message = new FebMessage();
            message.Show();
            message.SetMessage("Synchronizing installations");
            message.SetTotalCount(installations.Count);
            message.SetActualCount(0);
            List<int> instIdToModify = new List<int>();

            Int32 count = 0;
            foreach (IFebdokInstallation inst in installations)
            {
                count++;
                message.SetActualCount(count);
                instIdToModify.Add(inst.ID);
                // Each foreign key is translated through its GUID. Example: Address 7 in the
                // source maps to GUID A1, and A1 maps to 15 in the target, so inst.Address becomes
                // 15. Zero or negative values mean no reference and are kept as they are.
                if (inst.Address > 0)
                    inst.Address = addressGuidToNewIdDict[oldAdressIdToGuidDict[inst.Address]];
                if (inst.ClientAddress > 0)
                    inst.ClientAddress = addressGuidToNewIdDict[oldAdressIdToGuidDict[inst.ClientAddress]];
                if (inst.ClientContactPerson > 0)
                    inst.ClientContactPerson = toNewContactPersonIdDict[oldContactPersonIdToGuidDict[inst.ClientContactPerson]];
                if (inst.ProjectId > 0)
                    inst.ProjectId = GuidToProjectDict[IdToProjectGuidDict[inst.ProjectId]].ID;


                #region Files
                // The file lookup uses the source ID, so it has to run before the ID is replaced
                // with the target ID further down.
                InstFile = objUserReg.InstallationFiles.FindFirst(InstallationId: inst.ID);
                if (InstFile != null)
                    fileDict.Add(inst.Guid, InstFile);
                #endregion

                // Installations whose GUID already exists in the target are updated, and the rest
                // are inserted. Both are written with check-out fields cleared.
                if (checkedOutInstalls.ContainsKey(inst.Guid))
                {
                    inst.CheckedOutBy = "";
                    inst.CheckedOutDate = null;
                    instToUpdate.Add(inst);
                }
                else
                {
                    instToInsert.Add(inst);
                    inst.CheckedOutBy = "";
                    inst.CheckedOutDate = null;
                }
            }
            // When fromServer is true, the source rows are kept and stamped as checked out by the
            // current user. The in-memory objects are then cleared again so the target copies are
            // not marked. Otherwise the source rows are deleted by their original IDs.
            if (fromServer)
            {
                // Mark the instllations so we know about them
                foreach (IFebdokInstallation inst in installations)
                {
                    inst.CheckedOutBy = FebDokInstance.FebDokUser;
                    inst.CheckedOutDate = DateTime.Now;
                }
                objUserReg.FebdokInstallations.UpdateMultiple(installations);
                foreach (IFebdokInstallation inst in installations)
                {
                    inst.CheckedOutBy = "";
                    inst.CheckedOutDate = null;
                }
            }
            else
                objUserReg.FebdokInstallations.DeleteAll(instIdToModify);
            
            if (instToInsert.Count > 0)
                objUserRegServer.FebdokInstallations.InsertMultiple(instToInsert);
            if (instToUpdate.Count > 0)
            {
                foreach (IFebdokInstallation inst in instToUpdate)
                {
                    // Updates must address the target's row, so each ID is replaced with element 1
                    // of the stored target values.
                    inst.ID = (int)checkedOutInstalls[inst.Guid][1];
                }
                objUserRegServer.FebdokInstallations.UpdateMultiple(instToUpdate);
            }
            instToInsert = null;
            instToUpdate = null;


            // Should be all new so just add
            Dictionary<string, int> guidToInstIdListFromOtherDb = objUserRegServer.FebdokInstallations.FindAll().ToDictionary(gui => gui.Guid, inGuidDef => inGuidDef.ID);
            Dictionary<int, int> InstIfFilesInOtherDb = objUserRegServer.InstallationFiles.FindAll(CriteriaBase<FE_InstallationFile>.IsMoreThan(FE_InstallationFile.InstallationId, 0)).ToDictionary(InstId => InstId.InstallationId, AutoId => AutoId.ID);

            List<IInstallationFile> filesToInsert = new List<IInstallationFile>();
            List<IInstallationFile> filesToUpdate = new List<IInstallationFile>();
            List<int> idsToDelete = new List<int>();

            foreach (KeyValuePair<string, IInstallationFile> installFile in fileDict)
            {
                InstFile = installFile.Value;
                idsToDelete.Add(InstFile.ID);
                // Each file is re-pointed to its installation's target ID. It updates the target's
                // existing file for that installation or is inserted as a new one. Both lists are
                // flushed in batches of 50, and the remainders are written after the progress
                // window closes.
                if (guidToInstIdListFromOtherDb.ContainsKey(installFile.Key))
                {
                    InstFile.InstallationId = guidToInstIdListFromOtherDb[installFile.Key];
                    if (InstIfFilesInOtherDb.ContainsKey(InstFile.InstallationId))
                    {
                        InstFile.ID = InstIfFilesInOtherDb[InstFile.InstallationId];
                        filesToUpdate.Add(InstFile);
                        if (filesToUpdate.Count == 50)
                        {
                            objUserRegServer.InstallationFiles.UpdateMultiple(filesToUpdate);
                            filesToUpdate.Clear();
                        }
                    }
                    else
                    {
                        filesToInsert.Add(InstFile);
                        if (filesToInsert.Count == 50)
                        {
                            objUserRegServer.InstallationFiles.InsertMultiple(filesToInsert);
                            filesToInsert.Clear();
                        }
                    }
                }
            }

            // The source file rows are deleted only when fromServer is false, matching the
            // deletion of the source installations above.
            if(!fromServer)
                objUserReg.InstallationFiles.DeleteAll(idsToDelete);

            message.Hide();
            message.Dispose();
            message = null;

            if (filesToInsert.Count > 0)
            {
                objUserRegServer.InstallationFiles.InsertMultiple(filesToInsert);
            }
            if (filesToUpdate.Count > 0)
            {
                objUserRegServer.InstallationFiles.UpdateMultiple(filesToUpdate);
            }
            #endregion Installations

            // Clean Up ==================================
            IdToProjectGuidDict = null;
            InstFile = null;
            installations = null;
            instToInsert = null;
            instToUpdate = null;
            addressGuidToNewIdDict = null;
            oldAdressIdToGuidDict = null;
            oldContactPersonIdToGuidDict = null;
            toNewContactPersonIdDict = null;
            fileDict = null;
            checkedOutInstalls = null;
            guidToInstIdListFromOtherDb = null;
            InstIfFilesInOtherDb = null;
            filesToInsert = null;
            filesToUpdate = null;
            orCriteriaList = null;

            GC.Collect();
            // ============================================
            FebMessageBox.Show("Synchronizing is finished");
        }
    }
}
