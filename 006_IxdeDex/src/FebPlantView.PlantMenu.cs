/*
 * Handles the plant window's Plant menu and the closing of that window. The menu's close command
 * and the FormClosing handler share the same ask-and-save logic. The close command sets
 * _closeConfirmed before calling Close(), so the FormClosing handler skips its own prompt. Both
 * close paths then delete the temp file and blank OpenedByUser on the installation record. Other
 * commands open dialogs for export, check-out, metadata, user access and the content views, create
 * an order, or refresh cable and busbar data in the plant's overview lists from the registers.
 * Changes to the plant are reported through PlantModified.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using IxdeDex.Properties;
using FebGui.WinForms;
using TalmeRa;
using MelmeVik;
using FebUtil;
using FebUtil.DbInterface;
using FebUtil.DbInterface.IManager;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;
using FebUtil.Operations;
using IxdeDex;
using FebDefinition;
using FebDokCable;

namespace IxdeDex
{
    public partial class FebPlantView : FebDokBaseForm
    {
        /// <summary>
        /// Set only by the close menu command, just before Close(), so that FormClosing does not
        /// ask a second time. Nothing shown here resets it.
        /// </summary>
        private bool _closeConfirmed;

        /// <summary>
        /// Asks Yes/No/Cancel before closing. Cancel, or a failed save, keeps the form open. In
        /// view-only mode there is no prompt and the form closes directly.
        /// </summary>
        private void FebPlantMenuPlantClosePlant_Click(object sender, EventArgs e)
        {
            // An intermediate version is always offered the save prompt (IDS_FEB_SAVE9), even if
            // nothing was modified. The normal branch below asks only when there are unsaved
            // changes.
            if (FebPlant.IntermediateVersion && !FebPlant.ViewPlantOnly)
            {
                DialogResult dlgResult = FebMessageBox.ShowTxtId("IDS_FEB_SAVE9", _FebPlant.PlantMetadata.NameAndEdition, MessageBoxButtons.YesNoCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                if (dlgResult == DialogResult.Cancel)
                    return;
                else if (dlgResult == DialogResult.Yes)
                {
                    // Save and check file
                    if (!SavePlant(false, false))
                    {
                        // On a failed save in the intermediate case, the temp file is removed and
                        // the Windows menu hidden, even though the form stays open.
                        FebDokFile.RemoveTempFile(_FebPlantRecordId);
                        ((FebDokFrm) this.MdiParent).FebDokMenuWindows.Visible = false;
                        return;
                    }
                }
            }
            else if (!FebPlant.ViewPlantOnly)
            {
                // A temporary save still counts as unsaved work here, so the user is asked even
                // when PlantModified is false.
                if (PlantModified || _PlantTemporarySaved)
                {
                    DialogResult dlgResult = FebMessageBox.ShowTxtId("IDS_FEB_SAVE1", _FebPlant.PlantMetadata.NameAndEdition, MessageBoxButtons.YesNoCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                    if (dlgResult == DialogResult.Cancel)
                        return;
                    else if (dlgResult == DialogResult.Yes)
                    {
                        // This is the only SavePlant call in this file whose second argument is
                        // true. If the save fails, the method returns before the temp file is
                        // removed, so the file stays in place.
                        if (!SavePlant(false, true))
                            return;
                    }
                }
            }
            // Reached on No, after a successful save, and in view-only mode.
            FebDokFile.RemoveTempFile(_FebPlantRecordId);
            var dictValues = new Dictionary<FE_FebdokInstallation, object>();
            dictValues.Add(FE_FebdokInstallation.OpenedByUser, "");
            // Writes an empty string into OpenedByUser on the installation row whose ID equals
            // _FebPlantRecordId.
            FebDa_tabases.FebUserReg.FebdokInstallations.UpdateAll(dictValues, CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.ID, _FebPlantRecordId));
            if (FebPlant.ViewPlantOnly)
            {
                // In view-only mode a second row, identified by _FebPlantRecordIdViewing, has
                // OpenedByUser blanked too.
                FebDa_tabases.FebUserReg.FebdokInstallations.UpdateAll(dictValues, CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.ID, _FebPlantRecordIdViewing));
            }
            // These flags are cleared and _closeConfirmed is set before Close(). Otherwise the
            // FormClosing handler raised by Close() would show the save prompt again. That handler
            // still repeats the temp-file removal and the database update.
            PlantModified = false;
            _PlantTemporarySaved = false;
            _closeConfirmed = true;
            this.Close();
        }

        /// <summary>
        /// Runs on every close attempt, including the one started by the menu command. The prompt
        /// is skipped when the MDI parent reports ForcedCloseDown or when the menu has already
        /// confirmed the close.
        /// </summary>
        private void FebPlantView_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!((FebDokFrm) this.MdiParent).ForcedCloseDown && !_closeConfirmed)
            {
                if (FebPlant.IntermediateVersion && !FebPlant.ViewPlantOnly)
                {
                    // This prompt is Yes/No only, with no Cancel. The only way this handler stops
                    // a close is a failed save, which sets e.Cancel.
                    if (FebMessageBox.ShowTxtId("IDS_FEB_SAVE9", _FebPlant.PlantMetadata.NameAndEdition, MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // Save and check file
                        if (!SavePlant(false, false))
                        {
                            FebDokFile.RemoveTempFile(_FebPlantRecordId);
                            ((FebDokFrm) this.MdiParent).FebDokMenuWindows.Visible = false;
                            e.Cancel = true;
                            return;
                        }
                    }
                }
                else if (!FebPlant.ViewPlantOnly)
                {
                    // Both branches of this handler call SavePlant(false, false). The menu path's
                    // normal branch uses true as the second argument.
                    if (PlantModified || _PlantTemporarySaved)
                    {
                        if (FebMessageBox.ShowTxtId("IDS_FEB_SAVE1", _FebPlant.PlantMetadata.NameAndEdition, MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            if (!SavePlant(false, false))
                            {
                                FebDokFile.RemoveTempFile(_FebPlantRecordId);
                                ((FebDokFrm) this.MdiParent).FebDokMenuWindows.Visible = false;
                                e.Cancel = true;
                                return;
                            }
                        }
                    }
                }
            }
            // Cleanup for every close that is not cancelled: the temp file, OpenedByUser on the
            // plant row, and, in view-only mode, the viewing row.
            FebDokFile.RemoveTempFile(_FebPlantRecordId);
            var dictValues = new Dictionary<FE_FebdokInstallation, object>();
            dictValues.Add(FE_FebdokInstallation.OpenedByUser, "");
            FebDa_tabases.FebUserReg.FebdokInstallations.UpdateAll(dictValues, CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.ID, _FebPlantRecordId));
            if (FebPlant.ViewPlantOnly)
                FebDa_tabases.FebUserReg.FebdokInstallations.UpdateAll(dictValues, CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.ID, _FebPlantRecordIdViewing));
            ((FebDokFrm) this.MdiParent).FebDokMenuWindows.Visible = false;
        }

        /// <summary>
        /// Opens the export dialog for this single plant, with multi-select off and a suggested
        /// file path.
        /// </summary>
        private void FebPlantMenuPlantExportPlant_Click(object sender, EventArgs e)
        {
            ExpInstFrm expInstDlg;
            expInstDlg = new ExpInstFrm();
            expInstDlg.IsCalledFromPlanView = true;
            expInstDlg.bMultiSel = false;
            expInstDlg.PlantRecordID = _FebPlantRecordId;
            expInstDlg.febplant = _FebPlant;

            // The path is the Personal folder plus the name and edition with '/' and '\' turned
            // into '_', then "_Exported_", the date and ".fdw". For example, "Main/2" becomes
            // "Main_2_Exported_" followed by the date. The "yyy" year format gives at least three
            // digits, so a four-digit year prints in full.
            expInstDlg.strPath = string.Format("{0}\\{1}_Exported_{2}.fdw", 
                Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                expInstDlg.febplant.PlantMetadata.NameAndEdition.Replace('/', '_').Replace('\\', '_'),
                DateTime.Now.ToString("yyy-MM-dd")
                );

            // A confirmed export clears both unsaved-change flags, the same as a save does.
            if (expInstDlg.ShowDialog(this) == DialogResult.OK)
            {
                PlantModified = false;
                _PlantTemporarySaved = false;
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            expInstDlg.Dispose();
        }

        /// <summary>
        /// Same path pattern as export, but with "_CheckedOut_" and no file extension. After OK,
        /// the check-out is recorded in the database.
        /// </summary>
        private void FebPlantMenuPlantCheckOutPlant_Click(object sender, EventArgs e)
        {
            GetInstChkOut GetInstCkOut;
            GetInstCkOut = new GetInstChkOut();
            GetInstCkOut.PlantRecordID = _FebPlantRecordId;
            GetInstCkOut.febplant = _FebPlant;
            GetInstCkOut.strPath = string.Format("{0}\\{1}_CheckedOut_{2}", 
                Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                GetInstCkOut.febplant.PlantMetadata.NameAndEdition.Replace('/', '_').Replace('\\', '_'),
                DateTime.Now.ToString("yyy-MM-dd")
                );

            if (GetInstCkOut.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    // Writes the current user and the current time to CheckedOutBy and
                    // CheckedOutDate on the plant's installation row.
                    var dictValues = new Dictionary<FE_FebdokInstallation, object>();
                    dictValues.Add(FE_FebdokInstallation.CheckedOutBy, FebDokInstance.FebDokUser);
                    dictValues.Add(FE_FebdokInstallation.CheckedOutDate, DateTime.Now);
                    FebDa_tabases.FebUserReg.FebdokInstallations.UpdateAll(dictValues, CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.ID, _FebPlantRecordId));
                    // The in-memory flag and the menus change only after UpdateAll returns. Any
                    // exception skips them and is shown as a plain message box.
                    FebPlant.CheckedOut = true;
                    UpdatePlantMenues();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            GetInstCkOut.Dispose();
        }

        /// <summary>
        /// The dialog edits a deep copy of the metadata, so cancelling leaves the plant unchanged.
        /// On OK, the fields are copied back one by one.
        /// </summary>
        private void FebPlantMenuPlantPlantDefinition_Click(object sender, EventArgs e)
        {
            FebMetaDataFrm PlantInitalizationFrm = new FebMetaDataFrm();
            PlantInitalizationFrm.PlantMetaData = FebPlant.PlantMetadata.CopyDeep(true);
            PlantInitalizationFrm.FebPlant = FebPlant;
            PlantInitalizationFrm.IsNewDef = false;

            if (PlantInitalizationFrm.ShowDialog() == DialogResult.OK)
            {
                // Client
                if (FebPlant.PlantMetadata.PlantLicensee != null)
                    FebPlant.AddOrganizationAndPersonInPlant(FebPlant.PlantMetadata.PlantLicensee, -1);
                // The old licensee was passed to AddOrganizationAndPersonInPlant with -1 just
                // above, and the new one follows with 1. Client and address are swapped in the
                // same way, and each call is guarded against null.
                FebPlant.PlantMetadata.PlantLicensee = PlantInitalizationFrm.PlantMetaData.PlantLicensee;
                FebPlant.PlantMetadata.PlantLicenseeAssociationMember = PlantInitalizationFrm.PlantMetaData.PlantLicenseeAssociationMember;
                if (FebPlant.PlantMetadata.PlantLicensee != null)
                    FebPlant.AddOrganizationAndPersonInPlant(FebPlant.PlantMetadata.PlantLicensee, 1);
                if (FebPlant.PlantMetadata.PlantClient != null)
                    FebPlant.AddOrganizationAndPersonInPlant(FebPlant.PlantMetadata.PlantClient, -1);
                FebPlant.PlantMetadata.PlantClient = PlantInitalizationFrm.PlantMetaData.PlantClient;
                if (FebPlant.PlantMetadata.PlantClient != null)
                    FebPlant.AddOrganizationAndPersonInPlant(FebPlant.PlantMetadata.PlantClient, 1);

                if (FebPlant.PlantMetadata.PlantAddress != null)
                    FebPlant.AddOrganizationInPlant(FebPlant.PlantMetadata.PlantAddress, -1);
                FebPlant.PlantMetadata.PlantAddress = PlantInitalizationFrm.PlantMetaData.PlantAddress;
                if (FebPlant.PlantMetadata.PlantAddress != null)
                {
                    // An address with an empty or whitespace GUID gets a new IFC GUID before it is
                    // passed to AddOrganizationInPlant.
                    if (String.IsNullOrWhiteSpace(FebPlant.PlantMetadata.PlantAddress.Guid))
                        FebPlant.PlantMetadata.PlantAddress.Guid = FebGuid.CreateIfcGuid(null);
                    FebPlant.AddOrganizationInPlant(FebPlant.PlantMetadata.PlantAddress, 1);
                }

                FebPlant.PlantMetadata.Name = PlantInitalizationFrm.PlantMetaData.Name;
                FebPlant.PlantMetadata.NameEdition = PlantInitalizationFrm.PlantMetaData.NameEdition;
                FebPlant.PlantMetadata.InstallationNumber = PlantInitalizationFrm.PlantMetaData.InstallationNumber;
                FebPlant.PlantMetadata.OrderNumber = PlantInitalizationFrm.PlantMetaData.OrderNumber;
                FebPlant.PlantMetadata.ProjectId = PlantInitalizationFrm.PlantMetaData.ProjectId;
                FebPlant.PlantMetadata.ProjectName = PlantInitalizationFrm.PlantMetaData.ProjectName;
                FebPlant.PlantMetadata.PlantPicture = PlantInitalizationFrm.PlantMetaData.PlantPicture;
                FebPlant.PlantMetadata.PlantPictureType = PlantInitalizationFrm.PlantMetaData.PlantPictureType;
                FebPlant.PlantMetadata.PlantComments = PlantInitalizationFrm.PlantMetaData.PlantComments;

                // Menus and the window title are refreshed because the name and edition may have
                // changed.
                PlantModified = true;
                UpdatePlantMenues();
                SetWindowTitle();
            }
        }

        /// <summary>
        /// UpdateCableBtsPdInPlant runs on the start board, and on the high-voltage board when one
        /// exists, before the two non-modal content windows open.
        /// </summary>
        private void FebPlantMenuPlantUsedDevices_Click(object sender, EventArgs e)
        {
            UpdateCableBtsPdInPlant(FebPlant.StartDistributionBoard);
            if (FebPlant.HighVoltageDistributionBoard != null)
            {
                UpdateCableBtsPdInPlant(FebPlant.HighVoltageDistributionBoard);
            }

            FebInstContent ViewInstallationContent = new FebInstContent();
            ViewInstallationContent.FebPlant = _FebPlant;
            ViewInstallationContent.PlantView = this;

            ViewInstallationContent.Show();

            PlantOverviewFrm ViewPlantOverview = new PlantOverviewFrm(_FebPlant, FebCalcObject);
            ViewPlantOverview.Show();
        }

        /// <summary>
        /// Builds an order from the plant metadata after confirmation. Address, client
        /// organization, contact person and start date are set only when present. The order is
        /// inserted with a new ID, and that ID is shown to the user.
        /// </summary>
        private void FebPlantMenuPlantOrderGenerate_Click(object sender, EventArgs e)
        {
            if (FebMessageBox.ShowTxtId("IDS_ORD_REG_TXT15", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                return;

            IOrder Order = new Order();
            Order.OrderNumber = FebDokInstance.GetNewOrderId();
            Order.InstallationName = FebPlant.PlantMetadata.Name;
            Order.InstallationNumber = FebPlant.PlantMetadata.InstallationNumber;
            Order.FebdokInstallation = true;
            if (FebPlant.PlantMetadata.PlantAddress != null)
                Order.InstallationAddress = FebPlant.PlantMetadata.PlantAddress.ID;
            if (FebPlant.PlantMetadata.PlantClient != null)
            {
                if (FebPlant.PlantMetadata.PlantClient.Organization != null)
                    Order.ClientAddress = FebPlant.PlantMetadata.PlantClient.Organization.ID;
                if (FebPlant.PlantMetadata.PlantClient.Person != null)
                    Order.ClientContactPerson = FebPlant.PlantMetadata.PlantClient.Person.ID;
            }
            if (FebPlant.PlantMetadata.CreatedDateTime.HasValue)
                Order.StartingDate = FebPlant.PlantMetadata.CreatedDateTime.Value;
            FebDa_tabases.FebUserReg.Orders.Insert(Order, true);

            FebMessageBox.ShowTxtId("IDS_ORD_REG_TXT16", Order.OrderNumber, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// The dialog starts from the stored main user, or from the current user when that
        /// signature is empty or whitespace.
        /// </summary>
        private void FebPlantMenuPlantUserAccess_Click(object sender, EventArgs e)
        {
            InstUserAccess UserAccCtrl = new InstUserAccess(); ;
            if (string.IsNullOrWhiteSpace(_FebPlant.PlantMetadata.MainUserSignature))
                UserAccCtrl.UserName = MelmeVik.FebDokInstance.FebDokUser;
            else
                UserAccCtrl.UserName = _FebPlant.PlantMetadata.MainUserSignature;
            UserAccCtrl.LstModUsers = _FebPlant.PlantMetadata.EditingUsersSignatures;
            UserAccCtrl.LstReadUsers = _FebPlant.PlantMetadata.ReadingUsersSignatures;
            UserAccCtrl.bShowSetOwnAll = false;
            // Only OK writes the three values back and marks the plant modified.
            if (UserAccCtrl.ShowDialog() == DialogResult.OK)
            {
                _FebPlant.PlantMetadata.MainUserSignature = UserAccCtrl.UserName;
                _FebPlant.PlantMetadata.EditingUsersSignatures = UserAccCtrl.LstModUsers;
                _FebPlant.PlantMetadata.ReadingUsersSignatures = UserAccCtrl.LstReadUsers;
                PlantModified = true;
            }
        }

        /// <summary>
        /// Answering No aborts. Otherwise the distribution boards are updated first and then each
        /// register update runs in turn.
        /// </summary>
        private void FebPlantMenuPlantPlantRegisterUpdate_Click(object sender, EventArgs e)
        {
            if (FebMessageBox.ShowTxtId("IDS_REG_DATA_UPDATE1", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button1) == DialogResult.No)
                return;

            UpdateCableBtsPdInPlant(FebPlant.StartDistributionBoard);
            if (FebPlant.HighVoltageDistributionBoard != null)
            {
                UpdateCableBtsPdInPlant(FebPlant.HighVoltageDistributionBoard);
            }

            // Each of these updates may set PlantModified. The confirmation message is shown
            // whether or not anything changed.
            UpdateCableRegisterInPlant();
            UpdateBtsRegisterInPlant();
            UpdatePdRegisterInPlant();
            UpdatePdTableRegisterInPlant();
            UpdateGeneratorRegisterInPlant();
            UpdateTransformerRegisterInPlant();
            UpdateUpsRegisterInPlant();

            FebMessageBox.ShowTxtId("IDS_REG_DATA_UPDATE2", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Replaces each applied cable in the overview list with the register's version when that
        /// version is at least as new, or when forceUpdate is true.
        /// </summary>
        public void UpdateCableRegisterInPlant(bool forceUpdate = false)
        {
            foreach (CableAppliedCount cableCnt in _FebPlant.OverviewLists.ListOfCables)
            {
                ICable cableApplied = cableCnt.CableAppliedInstance.CableUsed;
                // Cables with a total length of zero or less are skipped.
                if (cableCnt.TotalLength <= 0)
                    continue;
                // A cable that is not self-defined is looked up in the FebTorletraReg register,
                // first by GUID and then by manufacturer and CableId. A self-defined cable is
                // looked up in the user register by GUID only.
                if (cableApplied.DefinitionType != DefinitionEnum.SelfDefined)
                {
                    ICable cableFromReg = FebDa_tabases.FebTorletraReg.Cables.FindByGuid(cableApplied.Guid);
                    if (cableFromReg == null)
                    {
                        cableFromReg = FebDa_tabases.FebTorletraReg.Cables.FindFirst(Manufacturer: cableApplied.Manufacturer, CableId: cableApplied.CableId);
                    }
                    if (cableFromReg != null)
                    {
                        // The test is >=, so equal timestamps also replace the cable. For example,
                        // with both values equal, the register instance replaces the applied one
                        // and PlantModified becomes true even though nothing newer came in.
                        if ((cableFromReg.LastModified >= cableApplied.LastModified) || forceUpdate)
                        {
                            cableCnt.CableAppliedInstance.CableUsed = cableFromReg;
                            PlantModified = true;
                        }
                    }
                }
                else
                {
                    ICable cableFromReg = FebDa_tabases.FebUserReg.Cables.FindByGuid(cableApplied.Guid);
                    if ((cableFromReg != null) && ((cableFromReg.LastModified >= cableApplied.LastModified) || forceUpdate))
                    {
                        cableCnt.CableAppliedInstance.CableUsed = cableFromReg;
                        PlantModified = true;
                    }
                }
            }
        }

        /// <summary>
        /// Same scheme for busbar trunking, with three differences. Only a negative total length is
        /// skipped, so zero-length entries are processed. The register lookup is by manufacturer
        /// and BusbarTrunkingId only. The timestamp test is strict.
        /// </summary>
        public void UpdateBtsRegisterInPlant(bool forceUpdate = false)
        {
            foreach (BtsAppliedCount btsCnt in _FebPlant.OverviewLists.ListOfBTSs)
            {
                IBusbarTrunking btsApplied = btsCnt.BtsAppliedInstance.BtsUsed;
                if (btsCnt.TotalLength < 0)
                    continue;
                if (btsApplied.DefinitionType != DefinitionEnum.SelfDefined)
                {
                    IBusbarTrunking btsUsed = FebDa_tabases.FebTorletraReg.BusbarTrunkings.FindFirst(Manufacturer: btsApplied.Manufacturer, BusbarTrunkingId: btsApplied.BusbarTrunkingId);
                    if (btsUsed != null)
                    {
                        // With >, equal timestamps leave the applied busbar in place unless
                        // forceUpdate is true.
                        if ((btsUsed.LastModified > btsApplied.LastModified) || forceUpdate)
                        {
                            btsCnt.BtsAppliedInstance.BtsUsed = btsUsed;
                            PlantModified = true;
                        }
                    }
                }
                else
                {
                    // A self-defined busbar is looked up in the user register by GUID.
                    IBusbarTrunking btsUsed = FebDa_tabases.FebUserReg.BusbarTrunkings.FindFirst(GUID: btsApplied.Guid);
                    if ((btsUsed != null) && ((btsUsed.LastModified > btsApplied.LastModified) || forceUpdate))
                    {
                        btsCnt.BtsAppliedInstance.BtsUsed = btsUsed;
                        PlantModified = true;
                    }
                }
            }
        }
    }
}
