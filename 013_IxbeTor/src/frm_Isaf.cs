/*
 * Drives the notice register window: a grid of notices read through IsafBL with its filter and
 * sort, and an editor whose controls are bound to the current notice, its installer, its utility
 * and its selected part. The shared _loading flag silences the selection, filter and edit handlers
 * while the form itself changes controls, so only user edits mark the notice dirty. Every action
 * that leaves or replaces the current notice first goes through AskSave. Saves, sends and imports
 * end with ForseListUpdate, RefreshList and ShowCurrent, in that order, so the grid and editor
 * show the stored state. In plant mode the list is hidden, and the notice keyed by the plant's
 * GUID is loaded or created.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using FebGui.WinForms;

namespace IxbeTor
{
    /// <summary>
    /// The register and editor of the installation notices: the list (filtered, sorted), the
    /// current notice with its parts and the utility's reply, and the actions new, save, delete,
    /// send (application, reply, finished work), import of a notice file, print and, opened for a
    /// plant, the transfer of the utility's reply to the installation. A utility user edits the
    /// reply, an installer the application.
    /// </summary>
    public partial class frm_Isaf : FebDokBaseForm
    {
        /// <summary>
        /// Business layer that holds the current notice (CurIsaf), the register list with its
        /// filter, sort and selected id, and all storage and send calls; the form reads every
        /// notice through it.
        /// </summary>
        private readonly IsafBL bl;
        /// <summary>
        /// GUID of the plant set by SetPlantMode; null means the whole register. It is read only in
        /// the Load handler, so SetPlantMode must be called before the form is shown.
        /// </summary>
        private string _plantGuid;
        /// <summary>
        /// Set only by the transfer button just before Close; the caller reads it afterwards
        /// through TransferToInstallationRequested.
        /// </summary>
        private bool _transferToInstallation;
        /// <summary>
        /// True while the code itself fills controls or rebinds sources. The Bind change handler,
        /// grid selection, filter, part and accept handlers ignore events while it is set, so
        /// programmatic changes neither mark the notice dirty nor load another notice.
        /// </summary>
        private bool _loading;

        /// <summary>
        /// A notice file to import when the form opens.
        /// </summary>
        public string ImportFile { get; set; }

        public frm_Isaf(bool localDb)
        {
            // localDb is passed straight to IsafBL; the form itself never reads it.
            bl = new IsafBL(localDb);
            InitializeComponent();
            Standard(this, components);
            // Bindings are added once, after the designer has created the controls and binding
            // sources. ShowCurrent later only swaps each source's DataSource, so the bindings
            // follow the new notice without being rebuilt.
            BindEditor();
        }

        /// <summary>
        /// Opens the form on the notice of a plant (its GUID) instead of the whole register.
        /// </summary>
        public void SetPlantMode(string isafGuid)
        {
            _plantGuid = isafGuid;
        }

        /// <summary>
        /// True when the user closed the form asking for the utility's reply to be copied into the
        /// installation.
        /// </summary>
        public bool TransferToInstallationRequested()
        {
            return _transferToInstallation;
        }

        public void PrintIsafForPlant(string isafGuid)
        {
            // An id of 0 is treated as no stored notice for the GUID, and printing is then skipped
            // without a message.
            int id = bl.GetIsafByGuid(isafGuid);
            if (id != 0)
                new IsafPrint(this).PrintFromPlant(bl, id);
        }

        private void BindEditor()
        {
            // Fields of the notice itself; ShowCurrent points bsIsaf at bl.CurIsaf.
            Bind(txtInstallationName, bsIsaf, "m_strInstallasjonNavn");
            Bind(txtReferenceNo, bsIsaf, "m_strReferanseNummer");
            Bind(txtInstallationNo, bsIsaf, "m_strAnleggNummer");
            Bind(txtNetStation, bsIsaf, "m_strNettstasjon");
            Bind(txtMeterNo, bsIsaf, "m_strMalerNummer");
            Bind(txtPartCount, bsIsaf, "m_lMeldingAntallAnlegg");
            Bind(txtInstallerEmail, bsIsaf, "m_strElentreprenorEpostMoi");
            Bind(txtUtilityEmail, bsIsaf, "m_strNettselskapEpostMoi");
            Bind(txtComments, bsIsaf, "m_strMeldingKommentarer");
            // The company names bind to their own sources, which ShowCurrent sets to
            // isaf.Installer and isaf.Utility after making sure neither is null.
            Bind(txtInstallerName, bsInstaller, "m_strFirmaNavn");
            Bind(txtUtilityName, bsUtility, "m_strFirmaNavn");
            // Check boxes bind Checked rather than Text, and Bind hooks CheckedChanged for them
            // accordingly.
            Bind(chkToUtility, bsIsaf, "m_bMeldingNettselskap", "Checked");
            Bind(chkToDle, bsIsaf, "m_bMeldingDle", "Checked");
            Bind(chkNewInstallation, bsIsaf, "m_bMeldingNyInstallasjon", "Checked");
            Bind(chkNewPart, bsIsaf, "m_bMeldingNyAnlegg", "Checked");
            Bind(chkTemporary, bsIsaf, "m_bMeldingMidlertidig", "Checked");
            Bind(chkProtectiveChange, bsIsaf, "m_bMeldingEndringVern", "Checked");
            Bind(chkUsageChange, bsIsaf, "m_bMeldingEndringBruk", "Checked");
            Bind(chkMeteringWork, bsIsaf, "m_bMeldingArbeid", "Checked");

            // Fields of the selected part; bsPart is pointed at bl.CurPartIsaf again whenever
            // cmbPart changes.
            Bind(txtPartName, bsPart, "m_strAnleggNavn");
            Bind(txtPartUse, bsPart, "m_strMeldingAnvendelse");
            Bind(txtStreet, bsPart, "m_strAnleggAdrGateNavn");
            Bind(txtHouseNo, bsPart, "m_strAnleggAdrHusNr");
            Bind(txtPostalCode, bsPart, "m_strAnleggAdrPostNr");
            Bind(txtMunicipality, bsPart, "m_strAnleggAdrKommuneNr");
            Bind(txtGnr, bsPart, "m_strAnleggAdrGardsNr");
            Bind(txtBnr, bsPart, "m_strAnleggAdrBruksNr");
            Bind(txtFnr, bsPart, "m_strAnleggAdrFesteNr");
            Bind(txtPartMeterNo, bsPart, "m_strMeldingMalerNummer");
            Bind(txtPower, bsPart, "m_rMeldingEffektbehov");
            Bind(txtPartComments, bsPart, "m_strMeldingKommentarerAnlegg");

            // These combo boxes bind SelectedIndex, so the stored values are list positions, and
            // the order of items in each combo must match them.
            Bind(cmbNetSystem, bsIsaf, "m_lNettselskapNettsystem", "SelectedIndex");
            Bind(cmbVoltage, bsIsaf, "m_lNettselskapSpenning", "SelectedIndex");
            Bind(txtIk3Max, bsIsaf, "m_rNettselskapIk3Max");
            Bind(txtIk2Min, bsIsaf, "m_rNettselskapIk2Min");
            Bind(txtIk1Max, bsIsaf, "m_rNettselskapIk1Max");
            Bind(txtIk1Min, bsIsaf, "m_rNettselskapIk1Min");
            Bind(txtReplyComments, bsIsaf, "m_strNettselskapKommentarer");
        }

        /// <summary>
        /// Binds a control to a field of the notice; every edit by the user marks the notice
        /// changed.
        /// </summary>
        private void Bind(Control control, BindingSource source, string member, string property = "Text")
        {
            // With formatting enabled, numeric and boolean fields convert to and from the
            // control's value; OnPropertyChanged writes each change into the object at once rather
            // than on validation.
            control.DataBindings.Add(property, source, member, true, DataSourceUpdateMode.OnPropertyChanged);
            // One handler per control that only marks the notice dirty; the value itself is
            // carried by the binding.
            EventHandler changed = (s, e) =>
            {
                // Skipped while _loading is set, so ShowCurrent filling the controls from a
                // freshly read notice does not make it look changed, and opening a notice then
                // closing asks nothing.
                if (!_loading && bl.CurIsaf != null)
                    bl.CurIsaf.SetDirty();
            };
            // The hooked event matches the bound property: CheckedChanged for check boxes,
            // SelectedIndexChanged for combo boxes, TextChanged for everything else.
            if (control is CheckBox)
                ((CheckBox)control).CheckedChanged += changed;
            else if (control is ComboBox)
                ((ComboBox)control).SelectedIndexChanged += changed;
            else
                control.TextChanged += changed;
        }

        private void frm_Isaf_Load(object sender, EventArgs e)
        {
            // Setting the filter combos can raise Filter_Changed, which returns early while the
            // flag is set, so the list is read only once, by RefreshList below.
            _loading = true;
            cmbFilterType.SelectedIndex = 0;
            cmbFilterState.SelectedIndex = 0;
            cmbFilterAccept.SelectedIndex = 0;
            _loading = false;

            // The transfer button appears only in plant mode, where there is an installation to
            // copy the reply into.
            btnTransfer.Visible = _plantGuid != null;
            if (_plantGuid != null)
            {
                // The plant's notice alone: the register list stays closed.
                splitContainer.Panel1Collapsed = true;
                int id = bl.GetIsafByGuid(_plantGuid);
                if (id != 0)
                {
                    bl.CurIsaf = bl.GetIsafFromBase(id);
                }
                else
                {
                    // A plant without a stored notice gets a new one carrying the plant's GUID as
                    // its internal id, so GetIsafByGuid finds it by the same GUID once it is
                    // saved.
                    bl.CreateNewCurrentIsaf();
                    bl.CurIsaf.m_strMeldingInternId = _plantGuid;
                }
                // Recorded as the list's selected id so RefreshList highlights this notice's row,
                // if it has one, and not another.
                bl.IsafsList.SelectedId = bl.CurIsaf.m_lFid;
            }
            RefreshList();
            // A caller-supplied import file is read after the list exists, so a successful import
            // can refresh it, and before ShowCurrent, which then fills the editor once.
            if (!string.IsNullOrEmpty(ImportFile))
                ImportMoiFile(ImportFile);
            ShowCurrent();
        }

        private void frm_Isaf_FormClosing(object sender, FormClosingEventArgs e)
        {
            // AskSave returns false only when the user picks Cancel, and the form then stays open.
            if (!AskSave())
                e.Cancel = true;
        }

        #region list
        /// <summary>
        /// Reads the register again with the filter and keeps the selection.
        /// </summary>
        private void RefreshList()
        {
            // Held for the whole rebuild: resetting DataSource clears and reselects rows, and the
            // SelectionChanged events this raises must not load notices or prompt to save.
            _loading = true;
            // UpdateIsafViewList applies the filter and search key held in bl.IsafsList; the icons
            // are then derived from each item's flags before the grid binds to the items.
            bl.UpdateIsafViewList();
            foreach (cIsafViewList.cIsafShortView item in bl.IsafsList.viewItems)
                SetIcons(item);
            // Clearing DataSource first makes the grid rebind even when viewItems is the same list
            // object as before.
            IsafGridView.DataSource = null;
            IsafGridView.DataSource = bl.IsafsList.viewItems;
            // FindItemByID gives the row index of the remembered id; SelectRow ignores any index
            // outside 0 to Rows.Count - 1 and leaves no row selected.
            SelectRow(bl.IsafsList.FindItemByID(bl.IsafsList.SelectedId));
            _loading = false;
            // Runs after _loading is cleared: when there is no current notice and the list has
            // rows, the notice with the list's selected id is loaded.
            if (bl.CurIsaf == null && bl.IsafsList.Count > 0)
                bl.CurIsaf = bl.GetIsafFromBase(bl.IsafsList.SelectedId);
        }

        private void SelectRow(int idx)
        {
            IsafGridView.ClearSelection();
            if (idx >= 0 && idx < IsafGridView.Rows.Count)
            {
                IsafGridView.Rows[idx].Selected = true;
                // Setting CurrentCell also scrolls the row into view; column 3 is used when the
                // grid has more than three columns, otherwise column 0.
                IsafGridView.CurrentCell = IsafGridView.Rows[idx].Cells[IsafGridView.Columns.Count > 3 ? 3 : 0];
            }
        }

        private static void SetIcons(cIsafViewList.cIsafShortView item)
        {
            // The icons are picked from flags and states. Sent and resent share one icon, recByDno
            // and sentByDno share another, and so do the two finished states. Any value not listed
            // gets the empty icon.
            item.IsafLst_IconElectronic = item.IsafLst_Electronic ? Properties.Resources.My_Computer_icon10 : Properties.Resources.Document_Write_icon10;
            switch (item.IsafLst_State)
            {
                case eIsafState.notSendt:
                    item.IsafLst_IconState = Properties.Resources.Button_Blank_Yellow_icon10;
                    break;
                case eIsafState.sent:
                case eIsafState.reSentToDno:
                    item.IsafLst_IconState = Properties.Resources.Actions_go_next_icon10;
                    break;
                case eIsafState.recByDno:
                case eIsafState.sentByDno:
                    item.IsafLst_IconState = Properties.Resources.back_icon_yellow10;
                    break;
                case eIsafState.finishedParts:
                case eIsafState.finished:
                    item.IsafLst_IconState = Properties.Resources.Button_Blank_Green_icon10;
                    break;
                default:
                    item.IsafLst_IconState = Properties.Resources.empty10;
                    break;
            }
            switch (item.IsafLst_Approved)
            {
                case eAcceptState.accepted:
                    item.IsafLst_IconApproved = Properties.Resources.velg10;
                    break;
                case eAcceptState.rejected:
                    item.IsafLst_IconApproved = Properties.Resources.Button_Blank_Red_icon10;
                    break;
                case eAcceptState.InfoNeeded:
                case eAcceptState.infoSendt:
                    item.IsafLst_IconApproved = Properties.Resources.warning16;
                    break;
                default:
                    item.IsafLst_IconApproved = Properties.Resources.empty10;
                    break;
            }
            item.IsafLst_IconUtility = item.IsafLst_ToUtility ? Properties.Resources.utility10 : Properties.Resources.empty10;
            item.IsafLst_IconDLE = item.IsafLst_ToDle ? Properties.Resources.inspect10 : Properties.Resources.empty10;
        }

        /// <summary>
        /// The first columns follow cIsafShortView.eSortKey, the rest are kept out of sight.
        /// </summary>
        private void IsafGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // The number of eSortKey names decides how many leading columns stay visible. For
            // example, with five names, columns 0 to 4 show and the rest hide, so the order of the
            // view item's properties must follow the enum.
            int shown = Enum.GetValues(typeof(cIsafViewList.cIsafShortView.eSortKey)).Length;
            for (int i = 0; i < IsafGridView.Columns.Count; i++)
            {
                IsafGridView.Columns[i].Visible = i < shown;
                if (i < shown)
                    IsafGridView.Columns[i].HeaderText = FebText.TranslateText(((cIsafViewList.cIsafShortView.eSortKey)i).ToString().Replace('_', ' '));
            }
        }

        private void IsafGridView_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (bl.IsafsList.viewItems == null)
                return;
            // Sort receives the clicked column index, which lines up with the eSortKey position
            // for the visible columns. Reassigning DataSource shows the new order, and the
            // remembered id is reselected under _loading, so no reload or save prompt occurs.
            bl.IsafsList.Sort(e.ColumnIndex);
            _loading = true;
            IsafGridView.DataSource = bl.IsafsList.viewItems;
            SelectRow(bl.IsafsList.FindItemByID(bl.IsafsList.SelectedId));
            _loading = false;
        }

        private void IsafGridView_SelectionChanged(object sender, EventArgs e)
        {
            if (_loading || IsafGridView.SelectedRows.Count == 0)
                return;
            int idx = IsafGridView.SelectedRows[0].Index;
            // The row index maps straight into viewItems because the grid is bound to that list in
            // its current order.
            int id = bl.IsafsList.viewItems[idx].IsafLst_ID;
            // Reselecting the current notice's row, as RefreshList does after a save, needs no
            // reload.
            if (bl.CurIsaf != null && bl.CurIsaf.m_lFid == id)
                return;
            // On Cancel the grid goes back to the row of the notice still being edited, under
            // _loading, so the reselection is ignored by this handler.
            if (!AskSave())
            {
                _loading = true;
                SelectRow(bl.IsafsList.FindItemByID(bl.IsafsList.SelectedId));
                _loading = false;
                return;
            }
            // The list's selected id is updated before loading, so later refreshes and sorts keep
            // this row selected.
            bl.IsafsList.SetIdByIdx(idx);
            bl.CurIsaf = bl.GetIsafFromBase(id);
            ShowCurrent();
        }

        private void Filter_Changed(object sender, EventArgs e)
        {
            if (_loading)
                return;
            cIsafViewList.cFilter filter = bl.IsafsList.Filter;
            // Combo positions map directly to the filter enum values; Math.Max turns an unselected
            // combo (-1) into the first value.
            filter.IsafType = (cIsafViewList.eType)Math.Max(cmbFilterType.SelectedIndex, 0);
            filter.IsafState = (cIsafViewList.eState)Math.Max(cmbFilterState.SelectedIndex, 0);
            // The accept combo has an extra first entry: index 0 or no selection gives undefined,
            // and otherwise the state is the index minus one, so index 2 gives the eAcceptState
            // with value 1.
            filter.AcceptState = cmbFilterAccept.SelectedIndex <= 0 ? eAcceptState.undefined : (eAcceptState)(cmbFilterAccept.SelectedIndex - 1);
            filter.SendToUtility = btnFilterUtility.Checked;
            filter.SendToInspectorate = btnFilterDle.Checked;
            bl.IsafsList.SearchKey = txtSearch.Text;
            RefreshList();
        }
        #endregion

        #region editor
        /// <summary>
        /// Shows the current notice. A notice without installer or utility gets the licensee and
        /// an empty company to fill in, and at least one part.
        /// </summary>
        private void ShowCurrent()
        {
            // The whole fill runs under _loading, so the defaults set here and the rebinding
            // neither mark the notice dirty nor run the part and accept handlers.
            _loading = true;
            cIsafLong isaf = bl.CurIsaf;
            tabEdit.Enabled = isaf != null;
            if (isaf != null)
            {
                // The defaults are written into the notice object without SetDirty, so they alone
                // do not cause a save prompt.
                if (isaf.Installer == null)
                    isaf.Installer = bl.GetLicensee() ?? new cCompany();
                if (isaf.Utility == null)
                    isaf.Utility = new cCompany();
                // The part count is raised to at least one, and the parts list is padded to match,
                // each new part numbered in three digits from its position. With two parts stored
                // and a count of 4, parts 003 and 004 are added.
                if (isaf.m_lMeldingAntallAnlegg < 1)
                    isaf.m_lMeldingAntallAnlegg = 1;
                while (isaf.parts.Count < isaf.m_lMeldingAntallAnlegg)
                    isaf.parts.Add(new cIsafPart { m_strAnleggIdFebDok = (isaf.parts.Count + 1).ToString("000") });
                // A CurPart at or past the count falls back to the first part, so
                // cmbPart.SelectedIndex and bl.CurPartIsaf stay in range.
                if (isaf.CurPart >= isaf.m_lMeldingAntallAnlegg)
                    isaf.CurPart = 0;

                // Swapping DataSource moves every binding made in BindEditor onto this notice.
                bsIsaf.DataSource = isaf;
                bsInstaller.DataSource = isaf.Installer;
                bsUtility.DataSource = isaf.Utility;
                cmbPart.Items.Clear();
                // Only the first m_lMeldingAntallAnlegg parts are offered in cmbPart, even when
                // the list holds more.
                for (int i = 0; i < isaf.m_lMeldingAntallAnlegg; i++)
                    cmbPart.Items.Add(isaf.parts[i].m_strAnleggIdFebDok + " " + isaf.parts[i].m_strAnleggNavn);
                // Under _loading this skips the part switch in cmbPart_SelectedIndexChanged;
                // bsPart is set directly on the next line.
                cmbPart.SelectedIndex = isaf.CurPart;
                bsPart.DataSource = bl.CurPartIsaf;
                // The accept combo is not data-bound: its index is the eAcceptState value cast to
                // int, and cmbAccept_SelectedIndexChanged writes it back the same way.
                cmbAccept.SelectedIndex = (int)isaf.m_lNettselskapMeldingInnvilget;
                // The property grids show the same objects as the text controls; an edit there
                // goes through pg_PropertyValueChanged, which rebuilds the whole editor.
                pgIsaf.SelectedObject = isaf;
                pgPart.SelectedObject = bl.CurPartIsaf;
                lblState.Text = FebText.TranslateText("State") + ": " + FebText.TranslateText(isaf.State.ToString())
                    + "   " + FebText.TranslateText("Version") + ": " + isaf.m_strMeldingVersjonSoknad;
            }
            // Also runs when there is no current notice, so the notice buttons are disabled then.
            SetAccess();
            _loading = false;
        }

        /// <summary>
        /// A utility writes the reply, an installer the application; the other side is read only.
        /// </summary>
        private void SetAccess()
        {
            // Only the direct children of each tab are reached, so a control nested inside a panel
            // keeps its state.
            bool utility = bl.IsUtility;
            foreach (Control c in new Control[] { tabApplication, tabPart })
                foreach (Control ctl in c.Controls)
                    SetReadOnly(ctl, utility);
            foreach (Control ctl in tabReply.Controls)
                SetReadOnly(ctl, !utility);
            // Set after the loops, so the part selector stays usable for both sides even if it is
            // a direct child of a tab the loops disabled.
            cmbPart.Enabled = true;

            cIsafLong isaf = bl.CurIsaf;
            eIsafState state = isaf != null ? isaf.State : eIsafState.none;
            btnSave.Enabled = btnDelete.Enabled = btnPrint.Enabled = isaf != null;
            btnNew.Enabled = !utility;
            // Sending is blocked for manual and finished notices; sending finished work also needs
            // an installer user and an accepted reply.
            btnSend.Enabled = isaf != null && state != eIsafState.manual && state != eIsafState.finished;
            btnSendFinal.Enabled = !utility && isaf != null && isaf.m_lNettselskapMeldingInnvilget == eAcceptState.accepted && state != eIsafState.finished;
            // Transfer needs a reply date from the utility; DateTime.MinValue counts as none.
            btnTransfer.Enabled = isaf != null && isaf.m_tNettselskapSendtDato > DateTime.MinValue;
        }

        private static void SetReadOnly(Control ctl, bool readOnly)
        {
            // Combo boxes have no read-only mode, so they are disabled instead; controls of other
            // types are left unchanged.
            if (ctl is TextBox)
                ((TextBox)ctl).ReadOnly = readOnly;
            else if (ctl is PriletixRoCheckBox)
                ((PriletixRoCheckBox)ctl).ReadOnly = readOnly;
            else if (ctl is ComboBox)
                ctl.Enabled = !readOnly;
        }

        private void cmbPart_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_loading || bl.CurIsaf == null || cmbPart.SelectedIndex < 0)
                return;
            // Validate pushes any pending edit into the part being left before bsPart moves to the
            // new one.
            Validate();
            // ShowCurrent also sets CurPart before reading bl.CurPartIsaf, and the two rebinds
            // below read the part after the change.
            bl.CurIsaf.CurPart = cmbPart.SelectedIndex;
            _loading = true;
            bsPart.DataSource = bl.CurPartIsaf;
            pgPart.SelectedObject = bl.CurPartIsaf;
            _loading = false;
        }

        private void txtPostalCode_Leave(object sender, EventArgs e)
        {
            string postalName, municNo;
            // An unknown code, or no current notice, clears the place name. A found code fills the
            // municipality only when that box is empty, so a number the user typed is kept.
            if (bl.CurIsaf == null || !bl.GetPostalCodeName(txtPostalCode.Text, out postalName, out municNo))
            {
                lblPostalName.Text = "";
                return;
            }
            lblPostalName.Text = postalName;
            if (string.IsNullOrEmpty(txtMunicipality.Text))
                txtMunicipality.Text = municNo;
        }

        private void cmbAccept_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_loading || bl.CurIsaf == null)
                return;
            // A cleared combo (-1) gives undefined; otherwise the index is cast as ShowCurrent
            // expects. The notice is marked dirty here because this combo has no binding.
            bl.CurIsaf.m_lNettselskapMeldingInnvilget = cmbAccept.SelectedIndex < 0 ? eAcceptState.undefined : (eAcceptState)cmbAccept.SelectedIndex;
            bl.CurIsaf.SetDirty();
        }

        private void pg_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            // Property grid edits change the object directly, so the notice is marked dirty and
            // the editor is redrawn; for example, a raised part count adds parts and cmbPart
            // entries.
            bl.CurIsaf.SetDirty();
            ShowCurrent();
        }

        /// <summary>
        /// Asks to save a changed notice. False when the user cancels.
        /// </summary>
        private bool AskSave()
        {
            // Validate commits the focused control's value first, so a change still being typed
            // counts in IsDirty.
            Validate();
            if (bl.CurIsaf == null || !bl.CurIsaf.IsDirty())
                return true;
            // Yes saves; No only drops the dirty mark, so the unsaved values stay in the in-memory
            // notice. Cancel, or closing the message box, returns false.
            switch (MessageBox.Show(this, FebText.TranslateText("Save the changes of the notice?"), Text, MessageBoxButtons.YesNoCancel))
            {
                case DialogResult.Yes:
                    Save();
                    return true;
                case DialogResult.No:
                    bl.CurIsaf.SetDirty(false);
                    return true;
                default:
                    return false;
            }
        }

        private void Save()
        {
            Validate();
            // ForseListUpdate comes before RefreshList here, as after every send and import that
            // changes the stored notices, so the grid shows the saved state.
            bl.SaveCurrentIsaf();
            bl.ForseListUpdate();
            RefreshList();
            ShowCurrent();
        }
        #endregion

        #region actions
        private void btnNew_Click(object sender, EventArgs e)
        {
            if (!AskSave())
                return;
            bl.CreateNewCurrentIsaf();
            // A new notice is marked dirty at once, so leaving it asks about saving even if
            // nothing was typed.
            bl.CurIsaf.SetDirty();
            ShowCurrent();
            tabEdit.SelectedTab = tabApplication;
            txtInstallationName.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (bl.CurIsaf != null)
                Save();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (bl.CurIsaf == null)
                return;
            if (MessageBox.Show(this, FebText.TranslateText("Delete the notice?"), Text, MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            // A notice with id 0 has no stored record, so only the in-memory object is dropped.
            if (bl.CurIsaf.m_lFid != 0)
                bl.DeleteIsaf(bl.CurIsaf.m_lFid);
            bl.CurIsaf = null;
            // -1 drops the remembered selection before the list is read again.
            bl.IsafsList.SelectedId = -1;
            RefreshList();
            ShowCurrent();
        }

        /// <summary>
        /// The notice file is written to the notice folder of the settings (MeldingPath), else to
        /// the temp folder, named after the notice's GUID.
        /// </summary>
        private string NoticeFileName()
        {
            string folder = bl.MeldingPath;
            // An empty or missing folder setting falls back to the temp folder. The file is named
            // after the internal id, so sending the same notice again writes to the same file.
            if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
                folder = Path.GetTempPath();
            return Path.Combine(folder, bl.CurIsaf.m_strMeldingInternId + ".moi");
        }

        /// <summary>
        /// An installer sends the application (again after a request for information), a utility
        /// its reply. The notice is saved first.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            if (bl.CurIsaf == null)
                return;
            // A changed or never-stored notice (id 0) is saved first, so the file and the register
            // hold the same content.
            if (bl.CurIsaf.IsDirty() || bl.CurIsaf.m_lFid == 0)
                Save();
            string file = NoticeFileName();
            if (bl.IsUtility)
            {
                bl.SendAckFromDno(file);
            }
            else
            {
                // When the utility asked for more information, sending again changes the answer
                // state to infoSendt before the application is written.
                if (bl.CurIsaf.m_lNettselskapMeldingInnvilget == eAcceptState.InfoNeeded)
                    bl.CurIsaf.m_lNettselskapMeldingInnvilget = eAcceptState.infoSendt;
                bl.SendApplicationToDno(file);
            }
            bl.ForseListUpdate();
            RefreshList();
            ShowCurrent();
        }

        private void btnSendFinal_Click(object sender, EventArgs e)
        {
            if (bl.CurIsaf == null)
                return;
            if (bl.CurIsaf.IsDirty())
                Save();
            // The dialog gets this form and the current notice; only OK writes the finished-work
            // file.
            var dlg = new frm_SendFinal { _parent = this, isaf = bl.CurIsaf };
            if (dlg.ShowDialog(this) == DialogResult.OK)
                bl.SendFinalMiaToDno(NoticeFileName());
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            dlg.Dispose();
            bl.ForseListUpdate();
            RefreshList();
            ShowCurrent();
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // Pending edits are settled before the register can change through the import.
            if (!AskSave())
                return;
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                ImportMoiFile(openFileDialog.FileName);
                ShowCurrent();
            }
        }

        private void ImportMoiFile(string fileName)
        {
            IsafBL.eMiaImportState result;
            try
            {
                // The using block closes the stream when GetAndSaveMiaIsaf returns or throws. Any
                // exception from opening or reading is shown as its message and ends the import.
                using (FileStream fs = File.OpenRead(fileName))
                    result = bl.GetAndSaveMiaIsaf(fs);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Text);
                return;
            }
            string text;
            // Each import state maps to a message that is translated when shown; any state not
            // listed reports that the file is not a notice for this user.
            switch (result)
            {
                case IsafBL.eMiaImportState.NewMiaFromInstaller:
                    text = "A new notice from the installer is imported.";
                    break;
                case IsafBL.eMiaImportState.NewVersFromInstaller:
                    text = "A new version of the notice is imported.";
                    break;
                case IsafBL.eMiaImportState.NewReplyFromDNO:
                    text = "The reply of the utility is imported.";
                    break;
                case IsafBL.eMiaImportState.NewFinalFromInstaller:
                    text = "The report of finished work is imported.";
                    break;
                case IsafBL.eMiaImportState.ErrAlreadyInBase:
                    text = "The notice is already in the register.";
                    break;
                case IsafBL.eMiaImportState.ErrMissingOriginal:
                    text = "The notice this file answers is not in the register.";
                    break;
                case IsafBL.eMiaImportState.ErrUnecpectedVersion:
                    text = "The file answers another version of the notice.";
                    break;
                case IsafBL.eMiaImportState.ErrMustBeAcceptedBeforeFinal:
                    text = "The notice must be accepted before the work is reported finished.";
                    break;
                case IsafBL.eMiaImportState.ErrFinalized:
                case IsafBL.eMiaImportState.ErrPartFinalized:
                    text = "The work is already reported finished.";
                    break;
                default:
                    text = "The file is not a notice for this user.";
                    break;
            }
            // Only the four success states read the list again; the error states only show their
            // message.
            if (result == IsafBL.eMiaImportState.NewMiaFromInstaller || result == IsafBL.eMiaImportState.NewVersFromInstaller
                || result == IsafBL.eMiaImportState.NewReplyFromDNO || result == IsafBL.eMiaImportState.NewFinalFromInstaller)
            {
                bl.ForseListUpdate();
                RefreshList();
            }
            MessageBox.Show(this, FebText.TranslateText(text), Text);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (!AskSave() || bl.IsafsList.Count == 0)
                return;
            // Print is given the list index of the selected notice, whereas PrintIsafForPlant
            // passes a notice id.
            new IsafPrint(this).Print(bl, bl.IsafsList.GetIdx());
        }

        private void btnTransfer_Click(object sender, EventArgs e)
        {
            if (!AskSave())
                return;
            // The flag is set only after AskSave succeeds; Close then runs FormClosing, which can
            // still cancel the close.
            _transferToInstallation = true;
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
