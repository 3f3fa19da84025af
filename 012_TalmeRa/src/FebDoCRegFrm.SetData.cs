/*
 * Fills the document form from the data layer and keeps its buttons in step with the record that
 * is selected. When the background load finishes, the handler shows the grid, sets which commands
 * are enabled from the license checks, and starts a new record on its own when the list is empty.
 * Each change of grid selection copies the current row's InternalDoC into SelDoC, and SetDataDlg
 * then writes every page of the form from it, using three address helpers. The shared flags bNew
 * and bInit decide whether these fills run at all and mark when the controls are being set by
 * code. The tab buttons switch pages by tab name and mark the active button by its colour.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;

using FebUtil.Entities;
using FebUtil.Operations;
using FebGui.WinForms;
using TalmeRa.Properties;
using SolreRen;


namespace TalmeRa
{
    public partial class FebDoCRegFrm : FebDokBaseForm
    {
        #region Init

        /// <summary>
        /// Runs on the UI thread once the background load is done. It hides the progress bar, shows
        /// the grid, turns the Cancel-style button into Close, and enables commands according to
        /// whether records exist and whose license they belong to.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // While a new record is being created, the form is left as it is so the loaded list
            // does not overwrite the record in progress.
            if (bNew)
            {
                return;
            }

            progressBar1.Value = 1;
            progressBar1.Visible = false;


            dataGridViewDoC.Invalidate();
            dataGridViewDoC.Visible = true;
            btnClose.Text = FebText.GetRCString("txt_Close");
            btnClose.Image = Resources.exit;

            // A selected document blocks New and its menu entry when it carries a foreign license.
            // With no selection, New is allowed only when the license number for documents matches
            // the license of the running installation.
            if (SelDoC != null)
            {
                btnDoCNew.Enabled = !SelDoC.ForeignLicense;
                contextMenuStrip1.Items["newToolStripMenuItem"].Enabled = !SelDoC.ForeignLicense;
            }
            else
            {
                btnDoCNew.Enabled = (LicenseNumberForDoC == FebLicenseInfo.LicenseNumber);
                contextMenuStrip1.Items["newToolStripMenuItem"].Enabled = (LicenseNumberForDoC == FebLicenseInfo.LicenseNumber);
            }

            // bNew has already caused an early return, so only bChanged can enable Save at this
            // point.
            if (bChanged || bNew)
            {
                btnSave.Enabled = true;
            }

            // With at least one row, the count is shown and the editing commands are enabled.
            // Print, Delete and the delete menu entry stay off for a document with a foreign
            // license, while the view and navigation commands are always turned on.
            if (doCVMBindingSource != null && doCVMBindingSource.Count > 0)
            {
                txtFebNum.Text = doCVMBindingSource.Count.ToString();

                if (!SelDoC.ForeignLicense)
                {
                    btnDoCPrint.Enabled = true;
                    btnDoCDelete.Enabled = true;
                }

                btnDoC.Enabled = true;
                btnInstallation.Enabled = true;
                btnRespLicens.Enabled = true;
                btnDoCList.Enabled = true;
                contextMenuStrip1.Items["deleteToolStripMenuItem"].Enabled = !SelDoC.ForeignLicense;
                contextMenuStrip1.Items["statementOfConformanceToolStripMenuItem"].Enabled = true;
                contextMenuStrip1.Items["installationToolStripMenuItem"].Enabled = true;
                contextMenuStrip1.Items["responsibleLicenceToolStripMenuItem"].Enabled = true;

                // The binding position is set back to the index of the current item.
                int intPos = doCVMBindingSource.IndexOf((DoC_VM)doCVMBindingSource.Current);
                doCVMBindingSource.Position = intPos;
            }
            else
            {
                // With an empty list and creation allowed, the list and New buttons are disabled
                // before the New handler is called directly with the string "init" as sender, so
                // the user starts on a fresh record instead of an empty grid.
                if (btnDoCNew.Enabled)
                {
                    btnDoCList.Enabled = false;
                    btnDoCNew.Enabled = false;
                    btnDoCNew_Click("init", new EventArgs());
                }
            }
        }

        #endregion

        // MOUSE EVENTS

        private void dataGridViewDoC_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

            // Each header click toggles or restarts the sort. Clicking the column that is already
            // sorted ascending sorts it descending. Clicking it again while it is descending fails
            // the ascending test and sorts it ascending. Clicking a different column always sorts
            // that column ascending and clears the old column's arrow.
            DataGridViewColumn newColumn = dataGridViewDoC.Columns[e.ColumnIndex];

            DataGridViewColumn oldColumn = dataGridViewDoC.SortedColumn;
            ListSortDirection direction;

            // If oldColumn is null, then the DataGridView is not sorted. 
            if (oldColumn != null)
            {
                // Sort the same column again, reversing the SortOrder.
                if (oldColumn == newColumn &&
                    dataGridViewDoC.SortOrder == System.Windows.Forms.SortOrder.Ascending)
                {
                    direction = ListSortDirection.Descending;
                }
                else
                {
                    // Sort a new column and remove the old SortGlyph.
                    direction = ListSortDirection.Ascending;
                    // The previous column's arrow is cleared here because the grid does not reset
                    // manual glyphs on its own when another column is sorted.
                    oldColumn.HeaderCell.SortGlyphDirection =
                        System.Windows.Forms.SortOrder.None;
                }
            }
            else
            {
                // An unsorted grid always starts the clicked column in ascending order.
                direction = ListSortDirection.Ascending;
            }

            // If no column has been selected, display an error dialog  box.
            if (newColumn == null)
            {
                MessageBox.Show("Select a single column and try again.",
                    "Error: Invalid Selection", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Only data-bound columns are sorted. Clicks on other columns change neither the
                // order nor the arrow, although the old column's arrow may already have been
                // cleared above.
                if (newColumn.IsDataBound)
                {
                    dataGridViewDoC.Sort(newColumn, direction);
                    // The arrow is set by hand after Sort so the header matches the direction that
                    // was chosen.
                    newColumn.HeaderCell.SortGlyphDirection =
                        direction == ListSortDirection.Ascending
                        ? System.Windows.Forms.SortOrder.Ascending
                        : System.Windows.Forms.SortOrder.Descending;
                }
            }
        }

        #region SetData

        /// <summary>
        /// Selection events are ignored while a new record is being edited, so the form fields are
        /// not reloaded from the grid row.
        /// </summary>
        private void dataGridViewDoC_SelectionChanged(object sender, EventArgs e)
        {
            if (bNew) { return; }
            DoSelectionChanged();
        }

        /// <summary>
        /// Loads the current grid row into SelDoC and refreshes every page from it. It returns
        /// early on an empty list or a row without a document, and in that case the controls keep
        /// their previous contents.
        /// </summary>
        private void DoSelectionChanged()
        {
            if (doCVMBindingSource.Count == 0)
            {
                return;
            }

            SelDoC = ((DoC_VM)doCVMBindingSource.Current).InternalDoC;

            if (SelDoC == null)
            {
                return;
            }

            if (doCVMBindingSource.Count > 0)
            {
                // bInit is true only while SetDataDlg writes the controls. Code that reads it
                // during that call can tell a fill from the record apart from a user edit.
                bInit = true;
                SetDataDlg();
                bInit = false;
            }
        }


        /// <summary>
        /// Copies SelDoC into the controls of every page, including the duplicated installation
        /// name and order number on page 6. Besides setting text, it also sets visibility and
        /// enabled state from the document's flags. It expects SelDoC to be non-null.
        /// </summary>
        private void SetDataDlg()
        {
            // PAGE 1 --------------------------
            txtInstName.Text = SelDoC.InstallationName;
            // The same values are written to both page 1 and page 6, so the two pages show
            // identical data after a fill.
            txtInstNamePg6.Text = SelDoC.InstallationName;
            txtOrderNo.Text = SelDoC.OrderNumber;
            txtOrderNoPg6.Text = SelDoC.OrderNumber;
            chkAnnexToDoC.Checked = SelDoC.DocAnnex;

            if (SelDoC.DocAnnex)
            {
                btnAttachment.Visible = true;
            }
            else
            {
                btnAttachment.Visible = false;
            }

            chkAppToNek400.Checked = SelDoC.DocNek400;
            chkAppToOtherStd.Checked = SelDoC.DocOtherStandards;
            txtOtherStdComments.Visible = SelDoC.DocOtherStandards;
            txtOtherStdComments.Text = SelDoC.DocOtherStandardComments;
            txtInstDescription.Text = SelDoC.DocDescription;
            btnAttachment.Enabled = SelDoC.DocAnnex;
            txtDocAnnexComments.Text = SelDoC.DocAnnexComments;

            txtOtherTechSpec.Text = SelDoC.DocTechnicalSpecification;

            // The combo lists editions in reverse order, so the index is 6 minus the edition:
            // edition 6 selects the first entry and edition 4 the third. When NEK 400 does not
            // apply, the edition is set back to 0 on the document itself, so this fill also
            // changes the model.
            if (chkAppToNek400.Checked)
            {
                cboNekStd.SelectedIndex = 6 - SelDoC.DocNek400Edition;
                cboNekStd.Visible = true;
            }
            else
            {
                SelDoC.DocNek400Edition = 0;
                cboNekStd.Visible = false;
            }

            // DateTimePicker.Value throws when a date falls outside the picker's MinDate and
            // MaxDate. The catch leaves the picker unchecked instead of stopping the fill. A new
            // record is given today's date.
            try
            {
                if (bNew)
                {
                    dtDistributedTo.Value = DateTime.Now;
                    dtDistributedTo.Checked = true;
                }
                else if (SelDoC.DocSentClientDate.HasValue)
                {
                    dtDistributedTo.Value = SelDoC.DocSentClientDate.Value;
                    dtDistributedTo.Checked = true;
                }
                else
                {
                    dtDistributedTo.Checked = false;
                }
            }
            catch (Exception)
            {
                dtDistributedTo.Checked = false;
            }

            // These radio buttons are only ever set to checked here, never cleared. If more than
            // one flag is true, the assignment made last is the one that remains.
            if (SelDoC.DocNewInstallation)
            {
                rbNewInst.Checked = true;
            }
            if (SelDoC.DocModifications)
            {
                rbModifications.Checked = true;
            }
            if (SelDoC.DocExtension)
            {
                rbExtensions.Checked = true;
            }

            // --------------------------

            GetInstAdress();
            GetClientAdress();
            GetInspectorateAdress();

            // Nothing is cleared when InstallerAddress is null, unlike the other three address
            // blocks, so these boxes keep whatever they showed before.
            IAddress LicAdress = SelDoC.InstallerAddress;

            if (LicAdress != null)
            {
                txtLicName.Text = LicAdress.Name;
                txtLicenceNo.Text = LicAdress.LicenseNumber;
                txtLicDep.Text = LicAdress.Department;
                txtLicPoBox.Text = LicAdress.PostBox;
                txtLicStreet.Text = LicAdress.StreetAddress;
                txtLicZip.Text = LicAdress.ZipCode;
                txtLicCity.Text = LicAdress.City;
                txtLicPhone.Text = LicAdress.Phone;
                txtLicFax.Text = LicAdress.Fax;
            }



            // The page 6 buttons depend on IsIwafExisting. The shared-contract and
            // special-conditions buttons are made visible or hidden again further down by their
            // own flags, and those later settings are the ones that remain.
            btnFormOnInstWork.Visible = SelDoC.IsIwafExisting;
            btnDnoUtil.Visible = SelDoC.IsIwafExisting;
            btnSpecialCond.Visible = SelDoC.IsIwafExisting;
            btnSharedContract.Visible = SelDoC.IsIwafExisting;
            btnFormOnInstWork.Enabled = SelDoC.IsIwafExisting;
            btnDnoUtil.Enabled = SelDoC.IsIwafExisting;
            btnSpecialCond.Enabled = SelDoC.SpecialConditions;
            btnSharedContract.Enabled = SelDoC.SharedContract;

            txtSpecialCondComments.Text = SelDoC.SpecialConditionsComments;
            txtSharedContractComments.Text = SelDoC.SharedContractComments;

            // PAGE 6 --------------------------            

            if (SelDoC.IwafNewInstallation)
            {
                rbNewInstPg6.Checked = true;
                txtPowerNewPg6.FloatValue = SelDoC.IwafPowerDemand;
                txtAmpsNewPg6.FloatValue = SelDoC.IwafCurrentDemand;

                txtPowerNewPg6.Visible = true;
                txtAmpsNewPg6.Visible = true;
                txtPowerExtPg6.Visible = false;
                txtAmpsExtPg6.Visible = false;
                txtPowerModPg6.Visible = false;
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
            // Same layout switch as above, for an extension. Only the extension boxes and labels
            // are shown.
            if (SelDoC.IwafExtension)
            {
                rbExtensionsPg6.Checked = true;
                txtPowerExtPg6.FloatValue = SelDoC.IwafPowerDemand;
                txtAmpsExtPg6.FloatValue = SelDoC.IwafCurrentDemand;

                txtPowerNewPg6.Visible = false;
                txtAmpsNewPg6.Visible = false;
                txtPowerExtPg6.Visible = true;
                txtAmpsExtPg6.Visible = true;
                txtPowerModPg6.Visible = false;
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
            // Same layout switch for modifications. This block runs last, so its layout wins if
            // several Iwaf flags are true.
            if (SelDoC.IwafModifications)
            {
                rbModificationsPg6.Checked = true;
                txtPowerModPg6.FloatValue = SelDoC.IwafPowerDemand;
                txtAmpsModPg6.FloatValue = SelDoC.IwafCurrentDemand;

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

            // These settings override the earlier IsIwafExisting visibility. Whether the two
            // buttons show depends only on SharedContract and SpecialConditions.
            chkSharedWorkPg6.Checked = SelDoC.SharedContract;
            if (SelDoC.SharedContract)
            {
                btnSharedContract.Visible = true;
            }
            else
            {
                btnSharedContract.Visible = false;
            }
            chkSpecialCondPg6.Checked = SelDoC.SpecialConditions;
            if (SelDoC.SpecialConditions)
            {
                btnSpecialCond.Visible = true;
            }
            else
            {
                btnSpecialCond.Visible = false;
            }
            txtApplicatioPg6.Text = SelDoC.IwafUtilization;
            txtRefNoUtilPg6.Text = SelDoC.IwafReferenceNumber;
            txtCommentsPg6.Text = SelDoC.IwafComments;

            // dates on the Instalation work page

            if (SelDoC.IwafExpectedStartDate.HasValue)
            {
                dtExpStartPg6.Value = (DateTime)SelDoC.IwafExpectedStartDate;
            }
            else
            {
                dtExpStartPg6.Checked = false;
            }

            if (SelDoC.IwafExpectedEndDate.HasValue)
            {
                dtExpectedFinnishPg6.Value = (DateTime)SelDoC.IwafExpectedEndDate;
            }
            else
            {
                dtExpectedFinnishPg6.Checked = false;
            }

            if (SelDoC.IwafSentInspectorateDate.HasValue)
            {
                dtStatementSentPg6.Value = (DateTime)SelDoC.IwafSentInspectorateDate;
            }
            else
            {
                dtStatementSentPg6.Checked = false;
            }

            if (SelDoC.IwafSentClientDate.HasValue)
            {
                dtCopySentInstPg6.Value = (DateTime)SelDoC.IwafSentClientDate;
            }
            else
            {
                dtCopySentInstPg6.Checked = false;
            }
        }

        #endregion

        #region HandleAdressPages

        /// <summary>
        /// Reads the installation address into the InstallationAdress field and its text boxes, or
        /// blanks all twelve boxes when there is none. The field is set to null first, so if
        /// reading the address throws, the field stays null and the error message is shown in a
        /// dialog.
        /// </summary>
        private void GetInstAdress()
        {
            InstallationAdress = null;

            try
            {
                InstallationAdress = SelDoC.InstallationAddress;

                if (InstallationAdress != null)
                {
                    txtInstallationName.Text = InstallationAdress.PropertyName;
                    txtInstStreet.Text = InstallationAdress.StreetAddress;
                    txtInstPostCode.Text = InstallationAdress.ZipCode;
                    txtInstTown.Text = InstallationAdress.City;
                    txtInstCountry.Text = InstallationAdress.Country;
                    txtMunicipalityNumber.Text = InstallationAdress.MunicipalityNumber;
                    txtCadastralUnitNumber.Text = InstallationAdress.CadastralUnitNumber;
                    txtPropertyUnitNumber.Text = InstallationAdress.PropertyUnitNumber;
                    txtEdokNr.Text = InstallationAdress.EdokNumber;
                    txtLeaseHoldUnitNumber.Text = InstallationAdress.LeaseholdUnitNumber;
                    txtSectionUnitNumber.Text = InstallationAdress.SectionUnitNumber;
                    txtEdokPlantId.Text = InstallationAdress.EdokPlantId;
                }
                else
                {
                    // Every box is blanked so values from the previously selected document do not
                    // carry over.
                    txtInstallationName.Text = "";
                    txtInstStreet.Text = "";
                    txtInstPostCode.Text = "";
                    txtInstTown.Text = "";
                    txtInstCountry.Text = "";
                    txtMunicipalityNumber.Text = "";
                    txtCadastralUnitNumber.Text = "";
                    txtPropertyUnitNumber.Text = "";
                    txtEdokNr.Text = "";
                    txtLeaseHoldUnitNumber.Text = "";
                    txtSectionUnitNumber.Text = "";
                    txtEdokPlantId.Text = "";
                }
            }
            catch (Exception eX)
            {
                MessageBox.Show(eX.Message);
            }
        }

        #endregion

        #region HandleAdressPages

        /// <summary>
        /// Same pattern for the client address. It resets CustomerAdress, fills or blanks eight
        /// boxes, and reports any exception in a message box.
        /// </summary>
        private void GetClientAdress()
        {
            CustomerAdress = null;

            try
            {
                CustomerAdress = SelDoC.ClientAddress;

                if (CustomerAdress != null)
                {
                    txtClientName.Text = CustomerAdress.Name;
                    txtClientDepartment.Text = CustomerAdress.Department;
                    txtClientStreet.Text = CustomerAdress.StreetAddress;
                    txtClientPoBox.Text = CustomerAdress.PostBox;
                    txtClientZip.Text = CustomerAdress.ZipCode;
                    txtClientCity.Text = CustomerAdress.City;
                    txtClientPhone.Text = CustomerAdress.Phone;
                    txtClientFax.Text = CustomerAdress.Fax;
                }
                else
                {
                    txtClientName.Text = "";
                    txtClientDepartment.Text = "";
                    txtClientStreet.Text = "";
                    txtClientPoBox.Text = "";
                    txtClientZip.Text = "";
                    txtClientCity.Text = "";
                    txtClientPhone.Text = "";
                    txtClientFax.Text = "";
                }
            }
            catch (Exception eX)
            {
                MessageBox.Show(eX.Message);
            }
        }

        #endregion

        #region HandleAdress

        /// <summary>
        /// Same pattern for the inspectorate address, which also includes an email. Exceptions are
        /// swallowed here with no message, so the boxes may be left partly filled and
        /// InspectorateAdress left null.
        /// </summary>
        private void GetInspectorateAdress()
        {
            InspectorateAdress = null;

            try
            {
                InspectorateAdress = SelDoC.InspectorateAddress;

                if (InspectorateAdress != null)
                {
                    txtDnoName.Text = InspectorateAdress.Name;
                    txtDnoDep.Text = InspectorateAdress.Department;
                    txtDnoStreet.Text = InspectorateAdress.StreetAddress;
                    txtDnoPoBox.Text = InspectorateAdress.PostBox;
                    txtDnoZip.Text = InspectorateAdress.ZipCode;
                    txtDnoTown.Text = InspectorateAdress.City;
                    txtDnoTel.Text = InspectorateAdress.Phone;
                    txtDnoFax.Text = InspectorateAdress.Fax;
                    txtDnoEmail.Text = InspectorateAdress.Email;
                }
                else
                {
                    txtDnoName.Text = "";
                    txtDnoDep.Text = "";
                    txtDnoStreet.Text = "";
                    txtDnoPoBox.Text = "";
                    txtDnoZip.Text = "";
                    txtDnoTown.Text = "";
                    txtDnoTel.Text = "";
                    txtDnoFax.Text = "";
                    txtDnoEmail.Text = "";
                }

            }
            catch (Exception)
            {

            }
        }

        #endregion

        #region ButtonsTable

        /// <summary>
        /// Each of these tab buttons selects its page by tab name, highlights itself with
        /// GradientActiveCaption, and resets the other buttons. Setting BackColor turns off the
        /// visual-style background, so UseVisualStyleBackColor is set back to true on every button
        /// except the active one. The tab names must match the designer's tab page names, or
        /// SelectTab will not find them.
        /// </summary>
        private void btnDoCList_Click(object sender, EventArgs e)
        {
            tabControl1.SelectTab("tabPage1");
            btnDoCList.BackColor = SystemColors.GradientActiveCaption;
            btnDoC.BackColor = SystemColors.Control;
            btnAttachment.BackColor = SystemColors.Control;
            btnInstallation.BackColor = SystemColors.Control;
            btnRespLicens.BackColor = SystemColors.Control;
            btnFormOnInstWork.BackColor = SystemColors.Control;
            btnDnoUtil.BackColor = SystemColors.Control;
            btnSpecialCond.BackColor = SystemColors.Control;
            btnSharedContract.BackColor = SystemColors.Control;
            btnSharedContract.UseVisualStyleBackColor = true;
            btnSpecialCond.UseVisualStyleBackColor = true;
            btnDoC.UseVisualStyleBackColor = true;
            btnInstallation.UseVisualStyleBackColor = true;
            btnAttachment.UseVisualStyleBackColor = true;
            btnRespLicens.UseVisualStyleBackColor = true;
            btnFormOnInstWork.UseVisualStyleBackColor = true;
            btnDnoUtil.UseVisualStyleBackColor = true;
        }

        /// <summary>
        /// Shows the second tab page (tabPage2) and highlights btnDoC, resetting the other buttons
        /// in the same way as above.
        /// </summary>
        private void btnDoC_Click(object sender, EventArgs e)
        {
            tabControl1.SelectTab("tabPage2");
            btnDoC.BackColor = SystemColors.GradientActiveCaption;
            btnDoCList.BackColor = SystemColors.Control;
            btnAttachment.BackColor = SystemColors.Control;
            btnInstallation.BackColor = SystemColors.Control;
            btnRespLicens.BackColor = SystemColors.Control;
            btnFormOnInstWork.BackColor = SystemColors.Control;
            btnDnoUtil.BackColor = SystemColors.Control;
            btnSpecialCond.BackColor = SystemColors.Control;
            btnSharedContract.BackColor = SystemColors.Control;
            btnSharedContract.UseVisualStyleBackColor = true;
            btnSpecialCond.UseVisualStyleBackColor = true;
            btnDoCList.UseVisualStyleBackColor = true;
            btnInstallation.UseVisualStyleBackColor = true;
            btnAttachment.UseVisualStyleBackColor = true;
            btnRespLicens.UseVisualStyleBackColor = true;
            btnFormOnInstWork.UseVisualStyleBackColor = true;
            btnDnoUtil.UseVisualStyleBackColor = true;
        }

        /// <summary>
        /// Shows the third tab page (tabPage3) and highlights btnAttachment. This button is only
        /// visible when the document has an annex.
        /// </summary>
        private void btnAttachment_Click(object sender, EventArgs e)
        {
            tabControl1.SelectTab("tabPage3");
            btnAttachment.BackColor = SystemColors.GradientActiveCaption;
            btnDoCList.BackColor = SystemColors.Control;
            btnDoC.BackColor = SystemColors.Control;
            btnInstallation.BackColor = SystemColors.Control;
            btnRespLicens.BackColor = SystemColors.Control;
            btnFormOnInstWork.BackColor = SystemColors.Control;
            btnDnoUtil.BackColor = SystemColors.Control;
            btnSpecialCond.BackColor = SystemColors.Control;
            btnSharedContract.BackColor = SystemColors.Control;
            btnSharedContract.UseVisualStyleBackColor = true;
            btnSpecialCond.UseVisualStyleBackColor = true;
            btnDoC.UseVisualStyleBackColor = true;
            btnDoCList.UseVisualStyleBackColor = true;
            btnInstallation.UseVisualStyleBackColor = true;
            btnRespLicens.UseVisualStyleBackColor = true;
            btnFormOnInstWork.UseVisualStyleBackColor = true;
            btnDnoUtil.UseVisualStyleBackColor = true;
        }

        /// <summary>
        /// Shows the fourth tab page (tabPage4) and highlights btnInstallation.
        /// </summary>
        private void btnInstallation_Click(object sender, EventArgs e)
        {
            tabControl1.SelectTab("tabPage4");
            btnInstallation.BackColor = SystemColors.GradientActiveCaption;
            btnAttachment.BackColor = SystemColors.Control;
            btnDoCList.BackColor = SystemColors.Control;
            btnDoC.BackColor = SystemColors.Control;
            btnRespLicens.BackColor = SystemColors.Control;
            btnFormOnInstWork.BackColor = SystemColors.Control;
            btnDnoUtil.BackColor = SystemColors.Control;
            btnSpecialCond.BackColor = SystemColors.Control;
            btnSharedContract.BackColor = SystemColors.Control;
            btnSharedContract.UseVisualStyleBackColor = true;
            btnSpecialCond.UseVisualStyleBackColor = true;
            btnDoC.UseVisualStyleBackColor = true;
            btnDoCList.UseVisualStyleBackColor = true;
            btnRespLicens.UseVisualStyleBackColor = true;
            btnAttachment.UseVisualStyleBackColor = true;
            btnFormOnInstWork.UseVisualStyleBackColor = true;
            btnDnoUtil.UseVisualStyleBackColor = true;
        }

        /// <summary>
        /// Shows the fifth tab page (tabPage5) and highlights btnRespLicens. The page 6 buttons are
        /// reset here but have no handlers in this part of the class.
        /// </summary>
        private void btnRespLicens_Click(object sender, EventArgs e)
        {
            tabControl1.SelectTab("tabPage5");
            btnRespLicens.BackColor = SystemColors.GradientActiveCaption;
            btnInstallation.BackColor = SystemColors.Control;
            btnAttachment.BackColor = SystemColors.Control;
            btnDoCList.BackColor = SystemColors.Control;
            btnDoC.BackColor = SystemColors.Control;
            btnFormOnInstWork.BackColor = SystemColors.Control;
            btnDnoUtil.BackColor = SystemColors.Control;
            btnSpecialCond.BackColor = SystemColors.Control;
            btnSharedContract.BackColor = SystemColors.Control;
            btnSharedContract.UseVisualStyleBackColor = true;
            btnSpecialCond.UseVisualStyleBackColor = true;
            btnDoC.UseVisualStyleBackColor = true;
            btnDoCList.UseVisualStyleBackColor = true;
            btnInstallation.UseVisualStyleBackColor = true;
            btnAttachment.UseVisualStyleBackColor = true;
            btnFormOnInstWork.UseVisualStyleBackColor = true;
            btnDnoUtil.UseVisualStyleBackColor = true;
        }
        #endregion
    }
}
