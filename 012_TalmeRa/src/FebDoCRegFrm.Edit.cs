/*
 * Event handlers for the declaration-of-conformance register form. The left-hand buttons switch
 * tab pages, highlighting the active one. Checkbox, radio and picker handlers copy values straight
 * into the shared SelDoC record and mark the form dirty through FebEdit_TextChanged, which does
 * nothing while bInit is set. New, Save, Delete and Close form a small state machine over bNew,
 * bChanged and the enabled state of the buttons. After each change to the record set,
 * backgroundWorker1 is started, and GetDataDlg gathers the remaining control values just before
 * SaveChanges writes through DoCManager.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MelmeVik;
using SolreRen;
using FebUtil;
using FebUtil.DbInterface;
using FebGui;
using FebGui.WinForms;
using FebAddress;
using FebUtil.Operations;

namespace TalmeRa
{
    public partial class FebDoCRegFrm : FebDokBaseForm
    {
        #region Page6
        /// <summary>
        /// Switches to tabPage6 and makes this button the only highlighted one. Every other tab
        /// button is set back to the Control color with visual-style background, so only one button
        /// looks active at a time.
        /// </summary>
        private void btnFormOnInstWork_Click(object sender, EventArgs e)
        {
            this.tabControl1.SelectTab("tabPage6");
            this.btnFormOnInstWork.BackColor = SystemColors.GradientActiveCaption;
            this.btnRespLicens.BackColor = System.Drawing.SystemColors.Control;
            this.btnAttachment.BackColor = System.Drawing.SystemColors.Control;
            this.btnInstallation.BackColor = System.Drawing.SystemColors.Control;
            this.btnDoCList.BackColor = System.Drawing.SystemColors.Control;
            this.btnDoC.BackColor = System.Drawing.SystemColors.Control;
            this.btnDnoUtil.BackColor = System.Drawing.SystemColors.Control;
            this.btnSpecialCond.BackColor = System.Drawing.SystemColors.Control;
            this.btnSharedContract.BackColor = System.Drawing.SystemColors.Control;

            this.btnSharedContract.UseVisualStyleBackColor = true;
            this.btnSpecialCond.UseVisualStyleBackColor = true;
            this.btnDoC.UseVisualStyleBackColor = true;
            this.btnDoCList.UseVisualStyleBackColor = true;
            this.btnInstallation.UseVisualStyleBackColor = true;
            this.btnAttachment.UseVisualStyleBackColor = true;
            this.btnRespLicens.UseVisualStyleBackColor = true;
            this.btnDnoUtil.UseVisualStyleBackColor = true;
        }
        #endregion

        #region Page7
        /// <summary>
        /// Loads the inspectorate address before tabPage7 is shown, so the page has it when it
        /// appears. The buttons are then recolored the same way as the other tab buttons.
        /// </summary>
        private void btnDnoUtil_Click(object sender, EventArgs e)
        {
            GetInspectorateAdress();
            this.tabControl1.SelectTab("tabPage7");
            this.btnDnoUtil.BackColor = SystemColors.GradientActiveCaption;
            this.btnFormOnInstWork.BackColor = System.Drawing.SystemColors.Control;
            this.btnRespLicens.BackColor = System.Drawing.SystemColors.Control;
            this.btnAttachment.BackColor = System.Drawing.SystemColors.Control;
            this.btnInstallation.BackColor = System.Drawing.SystemColors.Control;
            this.btnDoCList.BackColor = System.Drawing.SystemColors.Control;
            this.btnDoC.BackColor = System.Drawing.SystemColors.Control;
            this.btnSpecialCond.BackColor = System.Drawing.SystemColors.Control;
            this.btnSharedContract.BackColor = System.Drawing.SystemColors.Control;

            this.btnSharedContract.UseVisualStyleBackColor = true;
            this.btnSpecialCond.UseVisualStyleBackColor = true;
            this.btnDoC.UseVisualStyleBackColor = true;
            this.btnDoCList.UseVisualStyleBackColor = true;
            this.btnInstallation.UseVisualStyleBackColor = true;
            this.btnAttachment.UseVisualStyleBackColor = true;
            this.btnRespLicens.UseVisualStyleBackColor = true;
            this.btnFormOnInstWork.UseVisualStyleBackColor = true;
        }
        #endregion

        #region Page8
        /// <summary>
        /// Shows tabPage8 and highlights only this button, resetting the other tab buttons to the
        /// default look.
        /// </summary>
        private void btnSpecialCond_Click(object sender, EventArgs e)
        {
            this.tabControl1.SelectTab("tabPage8");
            this.btnSpecialCond.BackColor = SystemColors.GradientActiveCaption;
            this.btnDnoUtil.BackColor = System.Drawing.SystemColors.Control;
            this.btnFormOnInstWork.BackColor = System.Drawing.SystemColors.Control;
            this.btnRespLicens.BackColor = System.Drawing.SystemColors.Control;
            this.btnAttachment.BackColor = System.Drawing.SystemColors.Control;
            this.btnInstallation.BackColor = System.Drawing.SystemColors.Control;
            this.btnDoCList.BackColor = System.Drawing.SystemColors.Control;
            this.btnDoC.BackColor = System.Drawing.SystemColors.Control;
            this.btnSharedContract.BackColor = System.Drawing.SystemColors.Control;

            this.btnSharedContract.UseVisualStyleBackColor = true;
            this.btnDoC.UseVisualStyleBackColor = true;
            this.btnDoCList.UseVisualStyleBackColor = true;
            this.btnInstallation.UseVisualStyleBackColor = true;
            this.btnAttachment.UseVisualStyleBackColor = true;
            this.btnRespLicens.UseVisualStyleBackColor = true;
            this.btnFormOnInstWork.UseVisualStyleBackColor = true;
            this.btnDnoUtil.UseVisualStyleBackColor = true;
        }
        #endregion

        #region Page9
        /// <summary>
        /// Shows tabPage9 and highlights only this button, resetting the other tab buttons to the
        /// default look.
        /// </summary>
        private void btnSharedContract_Click(object sender, EventArgs e)
        {
            this.tabControl1.SelectTab("tabPage9");
            this.btnSharedContract.BackColor = SystemColors.GradientActiveCaption;
            this.btnSpecialCond.BackColor = System.Drawing.SystemColors.Control;
            this.btnDnoUtil.BackColor = System.Drawing.SystemColors.Control;
            this.btnFormOnInstWork.BackColor = System.Drawing.SystemColors.Control;
            this.btnRespLicens.BackColor = System.Drawing.SystemColors.Control;
            this.btnAttachment.BackColor = System.Drawing.SystemColors.Control;
            this.btnInstallation.BackColor = System.Drawing.SystemColors.Control;
            this.btnDoCList.BackColor = System.Drawing.SystemColors.Control;
            this.btnDoC.BackColor = System.Drawing.SystemColors.Control;

            this.btnDoC.UseVisualStyleBackColor = true;
            this.btnDoCList.UseVisualStyleBackColor = true;
            this.btnInstallation.UseVisualStyleBackColor = true;
            this.btnAttachment.UseVisualStyleBackColor = true;
            this.btnRespLicens.UseVisualStyleBackColor = true;
            this.btnFormOnInstWork.UseVisualStyleBackColor = true;
            this.btnDnoUtil.UseVisualStyleBackColor = true;
            this.btnSpecialCond.UseVisualStyleBackColor = true;
        }
        #endregion
        /// <summary>
        /// Unchecking hides the edition combo and sets the stored edition to 0, the value
        /// GetDataDlg also writes when the box is off.
        /// </summary>
        private void chkAppToNek400_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAppToNek400.Checked)
            {
                cboNekStd.Visible = true;
            }
            else
            {
                cboNekStd.Visible = false;
                SelDoC.DocNek400Edition = 0;
            }
        }

        /// <summary>
        /// Marks the form dirty first. Flags are written only by the radio that became checked,
        /// because the radio being unchecked raises this event too and must not overwrite them.
        /// This keeps exactly one of the three installation-type flags true.
        /// </summary>
        private void rbNewInst_CheckedChanged(object sender, EventArgs e)
        {
            FebEdit_TextChanged(sender, e);
            if (rbNewInst.Checked)
            {
                SelDoC.DocNewInstallation = true;
                SelDoC.DocModifications = false;
                SelDoC.DocExtension = false;
            }
        }

        /// <summary>
        /// Same pattern as rbNewInst: only the newly checked radio writes, making Extension the
        /// single true flag.
        /// </summary>
        private void rbExtensions_CheckedChanged(object sender, EventArgs e)
        {
            FebEdit_TextChanged(sender, e);
            if (rbExtensions.Checked)
            {
                SelDoC.DocNewInstallation = false;
                SelDoC.DocModifications = false;
                SelDoC.DocExtension = true;
            }
        }

        /// <summary>
        /// Same pattern as rbNewInst: only the newly checked radio writes, making Modifications the
        /// single true flag.
        /// </summary>
        private void rbModifications_CheckedChanged(object sender, EventArgs e)
        {
            FebEdit_TextChanged(sender, e);
            if (rbModifications.Checked)
            {
                SelDoC.DocNewInstallation = false;
                SelDoC.DocModifications = true;
                SelDoC.DocExtension = false;
            }
        }

        /// <summary>
        /// Stores the annex flag. The attachment tab button is shown and enabled only while the box
        /// is checked, so the annex page can be reached only while an annex is declared.
        /// </summary>
        private void chkAnnexToDoC_CheckedChanged(object sender, EventArgs e)
        {
            FebEdit_TextChanged(sender, e);
            SelDoC.DocAnnex = chkAnnexToDoC.Checked;
            if (chkAnnexToDoC.Checked)
            {
                btnAttachment.Visible = true;
                btnAttachment.Enabled = true;
            }
            else
            {
                btnAttachment.Visible = false;
                btnAttachment.Enabled = false;
            }
        }

        /// <summary>
        /// Copies the checkbox into the record on every change. Showing or hiding the comment box
        /// is done in chkAppToOtherStd_Click.
        /// </summary>
        private void chkAppToOtherStd_CheckedChanged(object sender, EventArgs e)
        {
            FebEdit_TextChanged(sender, e);
            SelDoC.DocOtherStandards = chkAppToOtherStd.Checked;
        }

        private void dtDistributedTo_ValueChanged(object sender, EventArgs e)
        {
            // The value is taken only while the picker's checkbox is ticked; changing the date
            // with it unticked neither stores anything nor marks the form dirty.
            if (dtDistributedTo.Checked)
            {
                SelDoC.DocSentClientDate = dtDistributedTo.Value;
                FebEdit_TextChanged(sender, e);
            }
        }

        private void cboNekStd_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignored while bInit is set, so filling the combo during load does not mark the
            // record changed.
            if (bInit) return;

            FebEdit_TextChanged(sender, e);
            // The list appears to run from newest to oldest edition: index 0 stores 6, and index 2
            // stores 6 - 2 = 4. GetDataDlg applies the same formula.
            SelDoC.DocNek400Edition = 6 - cboNekStd.SelectedIndex;
        }

        private void btnSelInstAddress_Click(object sender, EventArgs e)
        {
            // Opens the address picker. A record id of 0 or less means nothing was chosen, and the
            // record is then left untouched.
            FebAddressIntrf f = new FebAddressIntrf(false);
            f.SelectInstallationAddress();
            if (f.SelectedAddressRecordId > 0)
            {
                // Stores the id and the resolved address object together so both stay in step.
                // Dirty and Save are set directly rather than through FebEdit_TextChanged, so they
                // apply whatever bInit is. GetInstAdress then refreshes the shown address.
                SelDoC.InstallationAddressId = (int)f.SelectedAddressRecordId;
                SelDoC.InstallationAddress = ureg.Addresses.FindById(SelDoC.InstallationAddressId);
                bChanged = true;
                btnSave.Enabled = true;
                GetInstAdress();
            }
        }

        private void btnSelectClient_Click(object sender, EventArgs e)
        {
            // Same flow as the installation address picker, but it also takes the contact person
            // chosen in the dialog and resolves it through ureg.ContactPersons.
            FebAddressIntrf f = new FebAddressIntrf(false);
            f.SelectCompanyPersonAddress(false);
            if (f.SelectedAddressRecordId > 0)
            {
                SelDoC.ClientAddressId = (int)f.SelectedAddressRecordId;
                SelDoC.ClientAddress = ureg.Addresses.FindById(SelDoC.ClientAddressId);
                SelDoC.ClientContactPersonId = (int)f.SelectedContactPersonRecordId;
                SelDoC.ClientContactPerson = ureg.ContactPersons.FindById(SelDoC.ClientContactPersonId);
                bChanged = true;
                btnSave.Enabled = true;
                GetClientAdress();
            }
        }

        private void btnDoCNew_Click(object sender, EventArgs e)
        {
            // Marks the form new and dirty before anything else, so btnDoCDelete acts as Cancel
            // and Save is on.
            bNew = true;
            bChanged = true;

            // The new record starts with the licence holder as installer address and contact
            // person, and is time-stamped now.
            DoC_VM doCVM = new DoC_VM(new FebUtil.Entities.DeclarationOfConformance
            {
                LastModified = DateTime.Now,
                InstallerAddressId = FebLicenseInfo.RecordId,
                InstallerContactPersonId = FebLicenseInfo.ContactPersonRecordId
            });

            // When the form was opened for a plant that has a Guid, the record is linked to that
            // plant. It is also pre-filled with the plant's name, order number, and the owner and
            // installation address records.
            if (_FebPlant != null && !string.IsNullOrWhiteSpace(_FebPlant.PlantMetadata.Guid))
            {
                var doc = doCVM.InternalDoC;
                doc.FebdokGuid = _FebPlant.PlantMetadata.Guid;
                doc.InstallationName = _FebPlant.PlantMetadata.Name;
                doc.OrderNumber = _FebPlant.PlantMetadata.OrderNumber;
                doc.ClientAddressId = RecordIdOwner;
                doc.InstallationAddressId = RecordIdInstallation;
                doc.ClientAddress = ureg.Addresses.FindById(RecordIdOwner);
                doc.InstallationAddress = ureg.Addresses.FindById(RecordIdInstallation);
            }
            doCVM.InternalDoC.DocLicense = FebLicenseInfo.LicenseNumber;
            doCVM.InternalDoC.DocLicenseMember = FebLicenseInfo.Member;
            doCVM.InternalDoC.ForeignLicense = false;

            // The view model is appended and made current, and SelDoC is pointed at its inner
            // record, so later handlers and SetDataDlg work on the new entry.
            iRow = doCVMBindingSource.Add(doCVM);
            doCVMBindingSource.Position = iRow;
            SelDoC = doCVM.InternalDoC;
            // While the record is unsaved, the delete button reads Cancel, Close and Print are
            // off, and only Save or Cancel leave this state.
            btnDoCDelete.Enabled = true;
            btnDoCDelete.Text = FebText.GetRCString("IDS_FEB_CANCEL");
            btnSave.Enabled = true;
            btnClose.Enabled = false;
            btnDoCPrint.Enabled = false;
            SetDataDlg();
            tabControl1.SelectTab("tabPage2");
            btnDoCList.BackColor = SystemColors.Control;
            btnDoC.BackColor = SystemColors.GradientActiveCaption;
            btnDoCList.UseVisualStyleBackColor = true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The timestamp is set before SaveChanges so it is part of the written record. If
            // saving fails, the method returns early and bNew, bChanged and the button states stay
            // as they were, so the user can retry.
            SelDoC.LastModified = DateTime.Now;
            if (!SaveChanges()) return;
            bChanged = false;
            bNew = false;
            btnDoCDelete.Text = FebText.GetRCString("IDS_FEB_DELETE");
            btnDoCDelete.BackColor = SystemColors.Control;
            btnDoCDelete.UseVisualStyleBackColor = true;
            btnClose.Enabled = true;
            btnDoCPrint.Enabled = true;
            btnSave.Enabled = false;
            // The worker is started only when it is idle; a click during a running pass does not
            // queue a second one.
            if (!backgroundWorker1.IsBusy) backgroundWorker1.RunWorkerAsync();

        }

        /// <summary>
        /// Returns true on success and false after showing the exception message, which is how
        /// btnSave_Click decides whether to reset the form state. Control values are copied into
        /// SelDoC first.
        /// </summary>
        private bool SaveChanges()
        {
            GetDataDlg();
            try
            {
                if (bNew)
                {
                    // For new records the sent date is rebuilt from its parts down to whole
                    // seconds, which drops any fraction of a second. For example, 10:15:30.742
                    // becomes 10:15:30.
                    if (SelDoC.DocSentClientDate.HasValue)
                    {
                        DateTime docSentClientDate = SelDoC.DocSentClientDate.Value;
                        SelDoC.DocSentClientDate = new DateTime(docSentClientDate.Year, docSentClientDate.Month, docSentClientDate.Day, docSentClientDate.Hour, docSentClientDate.Minute, docSentClientDate.Second);
                    }
                    // bNew selects Insert for a record not yet stored and Update for an existing
                    // one.
                    DoCManager.Insert(SelDoC, true, true);
                }
                else
                {
                    DoCManager.Update(SelDoC, false, true);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Save");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Copies every text and check control into SelDoC. Any exception is shown in a message box
        /// and swallowed here, so SaveChanges still goes on to Insert or Update afterwards.
        /// </summary>
        private void GetDataDlg()
        {
            try
            {
                SelDoC.InstallationName = txtInstName.Text;
                SelDoC.OrderNumber = txtOrderNo.Text;
                SelDoC.DocAnnex = chkAnnexToDoC.Checked;
                SelDoC.DocNek400 = chkAppToNek400.Checked;
                SelDoC.DocOtherStandards = chkAppToOtherStd.Checked;
                SelDoC.DocDescription = txtInstDescription.Text;
                SelDoC.DocNek400 = chkAppToNek400.Checked;
                SelDoC.DocOtherStandardComments = txtOtherStdComments.Text;
                // The edition follows the same rule as cboNekStd_SelectedIndexChanged: 6 minus the
                // combo index while the standard applies, otherwise 0.
                if (SelDoC.DocNek400)
                {

                    SelDoC.DocNek400Edition = 6 - cboNekStd.SelectedIndex;
                }
                else
                {
                    SelDoC.DocNek400Edition = 0;
                }
                if (dtDistributedTo.Checked)
                {
                    SelDoC.DocSentClientDate = dtDistributedTo.Value;
                }
                // Only the checked radio sets its flag here; clearing the other two flags is left
                // to the radio CheckedChanged handlers.
                if (rbNewInst.Checked) SelDoC.DocNewInstallation = true;
                if (rbModifications.Checked) SelDoC.DocModifications = true;
                if (rbExtensions.Checked) SelDoC.DocExtension = true;
                SelDoC.DocAnnexComments = txtDocAnnexComments.Text;
                SelDoC.DocTechnicalSpecification = txtOtherTechSpec.Text;
                SelDoC.SpecialConditionsComments = txtSpecialCondComments.Text;
                SelDoC.SharedContractComments = txtSharedContractComments.Text;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Shared dirty marker wired to many controls. While bInit is set, programmatic filling of
        /// controls does not enable Save.
        /// </summary>
        private void FebEdit_TextChanged(object sender, EventArgs e)
        {
            if (!bInit)
            {
                bChanged = true;
                btnSave.Enabled = true;
            }
        }

        private void btnDoCDelete_Click(object sender, EventArgs e)
        {
            // For an unsaved new record this button is Cancel. With more rows it removes the
            // current row, restores the Delete caption and buttons, starts the worker and shows
            // the list. If the new row is the only one, the form closes.
            if (bNew)
            {
                bNew = false;
                bChanged = false;
                if (doCVMBindingSource.Count > 1)
                {
                    doCVMBindingSource.RemoveCurrent();
                    doCVMBindingSource.MoveFirst();
                    btnDoCDelete.Text = FebText.GetRCString("IDS_FEB_DELETE");
                    btnDoCDelete.BackColor = SystemColors.Control;
                    btnDoCDelete.UseVisualStyleBackColor = true;
                    btnClose.Enabled = true;
                    btnDoCPrint.Enabled = true;
                    if (!backgroundWorker1.IsBusy) backgroundWorker1.RunWorkerAsync();
                    btnDoCList_Click(sender, EventArgs.Empty);
                    return;
                }
                Close();
                return;
            }

            // For a stored record, the user is asked to confirm, with the installation name put
            // into the message.
            if (MessageBox.Show
                (string.Format(FebText.GetRCString("msg_DeleteAsk"), SelDoC.InstallationName), FebText.GetRCString("txt_Delete"),
                MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                try
                {

                    // Records tied to a plant Guid are only flagged RecordDeleted and updated, so
                    // the row stays in the store. Other records are deleted by ID and removed from
                    // the binding source.
                    if (_FebPlant != null && !string.IsNullOrWhiteSpace(_FebPlant.PlantMetadata.Guid))
                    {
                        SelDoC.RecordDeleted = true;
                        DoCManager.Update(SelDoC, false, true);
                    }
                    else
                    {
                        DoCManager.DeleteById(SelDoC.ID);
                        doCVMBindingSource.RemoveCurrent();
                    }
                    if (!backgroundWorker1.IsBusy) backgroundWorker1.RunWorkerAsync();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                // The list page is shown after a confirmed delete even if the delete threw.
                btnDoCList_Click(sender, EventArgs.Empty);
            }

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // While the worker runs, the close request cancels it and sets DialogResult to None so
            // the form stays open. A second click after the worker stops then closes it.
            if (backgroundWorker1.IsBusy)
            {
                backgroundWorker1.CancelAsync();
                this.DialogResult = DialogResult.None;
            }
            else
            {
                // Otherwise the selection is cleared, the grid layout is saved under the "DoCReg"
                // key, and the form closes with OK.
                SelDoC = null;
                FebGridSettings.WriteGridSettings("DoCReg", dataGridViewDoC);
                this.DialogResult = DialogResult.OK;
                Close();
            }
        }
        #region Page6
        /// <summary>
        /// The Iwaf flags follow the same one-true rule as the page-two radios. Only the power and
        /// amps boxes and labels for the chosen type are shown, so each type has its own set of
        /// fields.
        /// </summary>
        private void rbNewInstPg6_CheckedChanged(object sender, EventArgs e)
        {
            FebEdit_TextChanged(sender, e);
            if (rbNewInstPg6.Checked)
            {
                SelDoC.IwafNewInstallation = true;
                SelDoC.IwafModifications = false;
                SelDoC.IwafExtension = false;

                txtPowerNewPg6.Visible = true;
                txtAmpsNewPg6.Visible = true;
                txtPowerExtPg6.Visible = false;
                txtPowerModPg6.Visible = false;
                txtAmpsExtPg6.Visible = false;
                txtAmpsModPg6.Visible = false;

                lblPowerNewPg6.Visible = true;
                lblPowerNewPg6_Unit.Visible = true;
                lblAmpsNewPg6.Visible = true;
                lblPowerExtPg6.Visible = false;
                lblPowerExtPg6_Unit.Visible = false;
                lblAmpsExtPg6.Visible = false;
                lblPowerModPg6.Visible = false;
                lblPowerModPg6_Unit.Visible = false;
                lblAmpsModPg6.Visible = false;
            }
        }

        /// <summary>
        /// Extension variant: sets IwafExtension alone and shows only the extension power and amps
        /// fields with their labels.
        /// </summary>
        private void rbExtensionsPg6_CheckedChanged(object sender, EventArgs e)
        {
            FebEdit_TextChanged(sender, e);
            if (rbExtensionsPg6.Checked)
            {
                SelDoC.IwafNewInstallation = false;
                SelDoC.IwafModifications = false;
                SelDoC.IwafExtension = true;

                txtPowerNewPg6.Visible = false;
                txtAmpsNewPg6.Visible = false;
                txtPowerExtPg6.Visible = true;
                txtPowerModPg6.Visible = false;
                txtAmpsExtPg6.Visible = true;
                txtAmpsModPg6.Visible = false;

                lblPowerNewPg6.Visible = false;
                lblPowerNewPg6_Unit.Visible = false;
                lblAmpsNewPg6.Visible = false;
                lblPowerExtPg6.Visible = true;
                lblPowerExtPg6_Unit.Visible = true;
                lblAmpsExtPg6.Visible = true;
                lblPowerModPg6.Visible = false;
                lblPowerModPg6_Unit.Visible = false;
                lblAmpsModPg6.Visible = false;
            }
        }

        /// <summary>
        /// Modification variant: sets IwafModifications alone and shows only the modification power
        /// and amps fields with their labels.
        /// </summary>
        private void rbModificationsPg6_CheckedChanged(object sender, EventArgs e)
        {
            FebEdit_TextChanged(sender, e);
            if (rbModificationsPg6.Checked)
            {
                SelDoC.IwafNewInstallation = false;
                SelDoC.IwafModifications = true;
                SelDoC.IwafExtension = false;

                txtPowerNewPg6.Visible = false;
                txtAmpsNewPg6.Visible = false;
                txtPowerExtPg6.Visible = false;
                txtPowerModPg6.Visible = true;
                txtAmpsExtPg6.Visible = false;
                txtAmpsModPg6.Visible = true;

                lblPowerNewPg6.Visible = false;
                lblPowerNewPg6_Unit.Visible = false;
                lblAmpsNewPg6.Visible = false;
                lblPowerExtPg6.Visible = false;
                lblPowerExtPg6_Unit.Visible = false;
                lblAmpsExtPg6.Visible = false;
                lblPowerModPg6.Visible = true;
                lblPowerModPg6_Unit.Visible = true;
                lblAmpsModPg6.Visible = true;
            }
        }
        #endregion

        /// <summary>
        /// Limits the description to roughly 300 characters of printed space. Anything over 300
        /// characters is too big right away. Otherwise each line break is counted as a full
        /// 75-character row, and the text after the last break is added.
        /// </summary>
        private void txtInstDescription_TextChanged(object sender, EventArgs e)
        {
            bool bTooBig = false;
            string sText = "";
            int iCountCrLf = 0;
            int iIdxCRLF = 0;

            if (!bInit)
            {
                bChanged = true;
                btnSave.Enabled = true;
                sText = txtInstDescription.StringValue;

                // If a lot of characters - go directly to bTooBig
                if(sText.Length>300) { bTooBig = true; }
                else
                {
                    // Count number of returns
                    iCountCrLf = 0;
                    // Each pass cuts the text up to and including the found CRLF, so after the
                    // loop sText holds only the last row. For example, three breaks and an
                    // 80-character last row give 3*75+80 = 305, which is more than 300 and counts
                    // as too big.
                    iIdxCRLF = sText.IndexOf("\r\n");
                    while (iIdxCRLF >= 0)
                    {
                        iCountCrLf++;
                        sText = sText.Remove(0, iIdxCRLF + 2);
                        iIdxCRLF = sText.IndexOf("\r\n");
                    }

                    // Check for char count if every row has 75 chars
                    if((iCountCrLf*75)+sText.Length > 300) { bTooBig = true; }

                    // Restore sText
                    sText = txtInstDescription.StringValue;
                
                }

                // Too big
                if (bTooBig)
                {
                    // Too-big text is moved to the top of the annex comments, above a dashed
                    // separator line, and the description is replaced by a see-attachment text.
                    // Checking the annex box makes the attachment button available before
                    // btnAttachment_Click opens that page.
                    chkAnnexToDoC.Checked = true;
                    txtDocAnnexComments.StringValue = sText + "\r\n------------------\r\n" + txtDocAnnexComments.StringValue;
                    sText = FebText.GetRCString("txt_See_attachment");
                    txtInstDescription.StringValue = sText;
                    btnAttachment_Click(sender, e);
                    txtDocAnnexComments.Focus();
                }
            }
        }
        #region Page9

        private void txtDocAnnexComments_Enter(object sender, EventArgs e)
        {
            // On entering the annex box, the caret is put just before the separator, which is the
            // end of the text most recently moved in. A zero-length selection only places the
            // caret and selects nothing.
            int index = txtDocAnnexComments.StringValue.IndexOf("\r\n------------------\r\n");
            if (index >= 0)
            {
                txtDocAnnexComments.Select(index, 0);
            }
        }

        #endregion

        private void chkAppToOtherStd_Click(object sender, EventArgs e)
        {
            // Hiding the comment box also clears it, so a comment cannot stay stored once the
            // other standards box is unchecked.
            txtOtherStdComments.Visible = chkAppToOtherStd.Checked;
            if (!txtOtherStdComments.Visible) txtOtherStdComments.Text = "";
            FebEdit_TextChanged(sender, e);
        }

        private void dataGridViewDoC_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click first selects the row under the pointer and syncs the binding position
            // and SelDoC, so context-menu commands act on that row. HitTest gives -1 for headers
            // and empty space, and those clicks are ignored.
            if (e.Button == MouseButtons.Right)
            {
                int iRowIdx = ((DataGridView)sender).HitTest(e.X, e.Y).RowIndex;
                if (iRowIdx >= 0)
                {
                    ((DataGridView)sender).Rows[iRowIdx].Selected = true;
                    doCVMBindingSource.Position = iRowIdx;
                    SelDoC = ((DoC_VM)doCVMBindingSource.Current).InternalDoC;
                    DoSelectionChanged();
                    contextMenuStrip1.Show((DataGridView)sender, e.Location);
                }
            }
        }


        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (!backgroundWorker1.IsBusy) backgroundWorker1.RunWorkerAsync();
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Clears the search text before the worker runs; otherwise it runs exactly as
            // btnSearch_Click does.
            txtSearch.Text = "";
            if (!backgroundWorker1.IsBusy) backgroundWorker1.RunWorkerAsync();
        }

        private void dataGridViewDoC_DoubleClick(object sender, EventArgs e)
        {

        }

        private void dataGridViewDoC_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks (row -1) and an empty list are ignored; any other double click opens
            // the current record through btnDoC_Click.
            if (e.RowIndex < 0) return;
            if (doCVMBindingSource.Count == 0) return;
            btnDoC_Click(sender, e);
        }

        /// <summary>
        /// Standard form disposal: the designer's component container is released only on an
        /// explicit dispose, then the base form disposes the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
