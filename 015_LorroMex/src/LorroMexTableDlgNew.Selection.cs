/*
 * Part of a WinForms dialog for browsing, filtering, checking and choosing protective-device
 * selectivity and backup tables, and for starting a new or edited table. The upstream (_PdU) and
 * downstream (_PdD) combo boxes, the voltage-level check boxes and the check-tables button start
 * backgroundWorker1. Each passes a tag saying what triggered the run: a ComboBoxEnum value, "V" or
 * "CheckPD". RunWorkerCompleted then turns the controls back on. Grid selection, sorting,
 * right-clicks and the previous/next buttons keep SelectedDpdsb and txtFebPos in step with
 * iProtectiveDeviceTableBindingSource. The bInit flag stops handlers from starting the worker
 * while the controls are being reset in code.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FebBase.CommonClasses;
using FebGui.WinForms;
using SolreRen;
using SolreRen.csDynData;
using FebUtil;
using FebUtil.DbInterface.DbManager;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;
using FebUtil.Entities.BaseClasses.CrossRef;
using FebUtil.Helper;
using FebUtil.Manager;
using FebUtil.Security;

namespace LorroMex
{
    public partial class LorroMexTableDlgNew
        : FebDokBaseForm
    {
        private bool FilterProtectiveDeviceSelectivityAndBackup(IProtectiveDeviceSelectivityAndBackup item)
        {
            // Each field filter that is null accepts any item for that field, and a filter that is
            // set must match the item's value, or the item is rejected at once. Rated currents are
            // compared by calling Equals on the item's value; the other fields use !=.
            if (null != ManufacturerUpstream && item.ManufacturerUpstream != ManufacturerUpstream) return false;
            if (null != BreakerUnitTypeUpstream && item.BreakerUnitTypeUpstream != BreakerUnitTypeUpstream) return false;
            if (UltimateRatedInUpstream != null && !item.UltimateRatedInUpstream.Equals(UltimateRatedInUpstream)) return false;
            if (null != PerformanceClassUpstream && item.PerformanceClassUpstream != PerformanceClassUpstream) return false;
            if (null != TrippingUnitTypeUpstream && item.TrippingUnitTypeUpstream != TrippingUnitTypeUpstream) return false;
            if (null != TrippingCurveDesignationUpstream && item.TrippingCurveDesignationUpstream != TrippingCurveDesignationUpstream) return false;
            if (null != ManufacturerDownstream && item.ManufacturerDownstream != ManufacturerDownstream) return false;
            if (null != BreakerUnitTypeDownstream && item.BreakerUnitTypeDownstream != BreakerUnitTypeDownstream) return false;
            if (UltimateRatedInDownstream != null && !item.UltimateRatedInDownstream.Equals(UltimateRatedInDownstream)) return false;
            if (null != PerformanceClassDownstream && item.PerformanceClassDownstream != PerformanceClassDownstream) return false;
            if (null != TrippingUnitTypeDownstream && item.TrippingUnitTypeDownstream != TrippingUnitTypeDownstream) return false;
            if (null != TrippingCurveDesignationDownstream && item.TrippingCurveDesignationDownstream != TrippingCurveDesignationDownstream) return false;

            // An item that passes every field filter is kept only if at least one checked voltage
            // level has a non-null selectivity or backup value on the item. For example, with only
            // Selectivity400V checked, an item whose Selectivity400V is set passes even if all its
            // backup values are null. With no voltage box checked, the method returns false for
            // every item.
            if (Selectivity230V && item.Selectivity230V != null) return true;
            if (Selectivity400V && item.Selectivity400V != null) return true;
            if (Selectivity440V && item.Selectivity440V != null) return true;
            if (Selectivity500V && item.Selectivity500V != null) return true;
            if (Selectivity690V && item.Selectivity690V != null) return true;
            if (Selectivity1000V && item.Selectivity1000V != null) return true;

            if (Backup230V && item.Backup230V != null) return true;
            if (Backup400V && item.Backup400V != null) return true;
            if (Backup440V && item.Backup440V != null) return true;
            if (Backup500V && item.Backup500V != null) return true;
            if (Backup690V && item.Backup690V != null) return true;
            if (Backup1000V && item.Backup1000V != null) return true;

            return false;
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread once the worker has finished. It hides and resets the progress
            // bar, then turns the buttons, groups and context menu entries back on, including
            // those btnCheckTables_Click turns off.
            progressBar1.Value = 1;
            progressBar1.Visible = false;

            grpTableType.Enabled = true;
            grpVoltageLevels.Enabled = true;
            btnShowAll.Enabled = true;
            btnPDTables.Enabled = true;
            btnClose.Text = FebText.GetRCString("txt_Close");
            btnClose.Image = Properties.Resources.exit;
            btnClear.Enabled = true;

            contextMenuStrip1.Items["showAllToolStripMenuItem"].Enabled = true;
            contextMenuStrip1.Items["clearChoicesToolStripMenuItem"].Enabled = true;
            contextMenuStrip1.Items["checkTablesToolStripMenuItem"].Enabled = true;

            // In PD-tables mode the select button is shown and the binding source is moved to its
            // first row, so Current is set before the check below.
            if (PdTablesIsChecked)
            {
                btnSelectTable.Visible = true;
                iProtectiveDeviceTableBindingSource.MoveFirst();
                contextMenuStrip1.Items["selectBackuptableToolStripMenuItem"].Visible = true;
            }

            // The data button and its menu entry are enabled only when there is a current row.
            // They stay disabled when the run left the list empty.
            if (iProtectiveDeviceTableBindingSource.Current != null)
            {
                btnData.Enabled = true;
                contextMenuStrip1.Items["tabledataToolStripMenuItem"].Enabled = true;
            }
            else
            {
                btnData.Enabled = false;
                contextMenuStrip1.Items["tabledataToolStripMenuItem"].Enabled = false;
            }
            
        }

        /// <summary>
        /// Tags passed to RunWorkerAsync to say which combo box changed. The UP members come from
        /// the _PdU boxes and the DN members from the _PdD boxes. None comes from a manufacturer
        /// box that was left with empty text.
        /// </summary>
        enum ComboBoxEnum { None, ManufacturerUP, BreakerUnitTypeUP, UltimateRatedCurrentUP, PerformanceClassUP, TrippingUnitTypeUP, ManufacturerDN, BreakerUnitTypeDN, UltimateRatedCurrentDN, PerformanceClassDN, TrippingUnitTypeDN}

        private void cboManufacturer_PdU_SelectedIndexChanged(object sender, EventArgs e)
        {
            // bInit is true while btnClear_Click resets the boxes, so those programmatic changes
            // start no worker run.
            if (bInit) return;
            // RunWorkerAsync throws InvalidOperationException if the worker is already busy. A
            // change made during a run is therefore dropped, not queued.
            if (!backgroundWorker1.IsBusy)
                backgroundWorker1.RunWorkerAsync(ComboBoxEnum.ManufacturerUP);
        }

        private void cboManufacturer_PdU_Leave(object sender, EventArgs e)
        {
            if (bInit) return;
            // Leaving the box with its text cleared starts a run tagged None. Leaving it with any
            // text in it does nothing here.
            if (!backgroundWorker1.IsBusy && string.IsNullOrEmpty(cboManufacturer_PdU.Text))
                backgroundWorker1.RunWorkerAsync(ComboBoxEnum.None);
        }

        private void cboBreakerUnit_PdU_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bInit) return;

            if (!backgroundWorker1.IsBusy)
                backgroundWorker1.RunWorkerAsync(ComboBoxEnum.BreakerUnitTypeUP);
        }

        private void cboUltimateRatedCurrent_PdU_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bInit) return;

            if (!backgroundWorker1.IsBusy)
                backgroundWorker1.RunWorkerAsync(ComboBoxEnum.UltimateRatedCurrentUP);
        }

        private void cboPerformanceClass_PdU_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bInit) return;

            if (!backgroundWorker1.IsBusy)
                backgroundWorker1.RunWorkerAsync(ComboBoxEnum.PerformanceClassUP);
        }

        private void cboTrippingType_PdU_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bInit) return;

            if (!backgroundWorker1.IsBusy)
                backgroundWorker1.RunWorkerAsync(ComboBoxEnum.TrippingUnitTypeUP);
        }

        /// <summary>
        /// The downstream handlers follow the upstream ones and differ only in the tag they pass.
        /// </summary>
        private void cboManufacturer_PdD_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bInit) return;

            if (!backgroundWorker1.IsBusy)
                backgroundWorker1.RunWorkerAsync(ComboBoxEnum.ManufacturerDN);
        }

        private void cboManufacturer_PdD_Leave(object sender, EventArgs e)
        {
            if (bInit) return;

            if (!backgroundWorker1.IsBusy && string.IsNullOrEmpty(cboManufacturer_PdD.Text))
                backgroundWorker1.RunWorkerAsync(ComboBoxEnum.None);
        }

        private void cboBreakerUnit_PdD_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bInit) return;

            if (!backgroundWorker1.IsBusy)
                backgroundWorker1.RunWorkerAsync(ComboBoxEnum.BreakerUnitTypeDN);
        }

        private void cboUltimateRatedCurrent_PdD_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bInit) return;

            if (!backgroundWorker1.IsBusy)
                backgroundWorker1.RunWorkerAsync(ComboBoxEnum.UltimateRatedCurrentDN);
        }

        private void cboPerformanceClass_PdD_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bInit) return;

            if (!backgroundWorker1.IsBusy)
                backgroundWorker1.RunWorkerAsync(ComboBoxEnum.PerformanceClassDN);
        }

        private void cboTrippingType_PdD_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bInit) return;

            if (!backgroundWorker1.IsBusy)
                backgroundWorker1.RunWorkerAsync(ComboBoxEnum.TrippingUnitTypeDN);
        }

        private void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A click on the column that is already sorted ascending flips it to descending. Any
            // other click sorts ascending and clears the sort arrow on the column sorted before.
            DataGridViewColumn newColumn = dataGridView1.Columns[e.ColumnIndex];
            DataGridViewColumn oldColumn = dataGridView1.SortedColumn;
            ListSortDirection direction;

            if (oldColumn != null)
            {
                if (oldColumn == newColumn &&
                    dataGridView1.SortOrder == SortOrder.Ascending)
                {
                    direction = ListSortDirection.Descending;
                }
                else
                {
                    direction = ListSortDirection.Ascending;
                    oldColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
                }
            }
            else
            {
                direction = ListSortDirection.Ascending;
            }

            if (newColumn != null)
            {
                dataGridView1.Sort(newColumn, direction);
                newColumn.HeaderCell.SortGlyphDirection =
                    direction == ListSortDirection.Ascending ?
                    SortOrder.Ascending : SortOrder.Descending;
            }
            else
            {
                MessageBox.Show("Select a single column and try again.",
                    "Error: Invalid Selection", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // After sorting, the position is taken back from the one-based txtFebPos, so the same
            // row index stays selected even if a different record now sits there. For example,
            // txtFebPos 3 gives Position 2, and SelectedDpdsb becomes whatever record is now
            // third.
            iProtectiveDeviceTableBindingSource.Position = txtFebPos.IntegerValue - 1;
            SelectedDpdsb = (IProtectiveDeviceSelectivityAndBackup)iProtectiveDeviceTableBindingSource.Current;
        }

        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            // Keeps SelectedDpdsb equal to the binding source's current record, or null when the
            // list is empty. In that case the position box and the menu are left unchanged.
            if (iProtectiveDeviceTableBindingSource.Current == null)
                SelectedDpdsb = null;
            else
                SelectedDpdsb = (IProtectiveDeviceSelectivityAndBackup)iProtectiveDeviceTableBindingSource.Current;

            if (null == SelectedDpdsb)
                return;

            // txtFebPos shows the position counting from one, while the binding source counts from
            // zero.
            txtFebPos.IntegerValue = iProtectiveDeviceTableBindingSource.Position + 1;

            if (PdTablesIsChecked)
               contextMenuStrip1.Items["selectBackuptableToolStripMenuItem"].Enabled = btnSelectTable.Enabled;
            
        }

        private void btnShowAll_Click(object sender, EventArgs e)
        {
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Setting bInit stops the Text and Items changes below from firing the combo-box
            // handlers and starting the worker. It is set back to false only at the end of this
            // method.
            bInit = true;

            cboManufacturer_PdU.Text = ""; cboManufacturer_PdU.Items.Clear();
            cboBreakerUnit_PdU.Text = ""; cboBreakerUnit_PdU.Items.Clear();
            cboUltimateRatedCurrent_PdU.Text = ""; cboUltimateRatedCurrent_PdU.Items.Clear();
            cboPerformanceClass_PdU.Text = ""; cboPerformanceClass_PdU.Items.Clear();
            cboTrippingType_PdU.Text = ""; cboTrippingType_PdU.Items.Clear();

            cboManufacturer_PdD.Text = ""; cboManufacturer_PdD.Items.Clear();
            cboBreakerUnit_PdD.Text = ""; cboBreakerUnit_PdD.Items.Clear();
            cboUltimateRatedCurrent_PdD.Text = ""; cboUltimateRatedCurrent_PdD.Items.Clear();
            cboPerformanceClass_PdD.Text = ""; cboPerformanceClass_PdD.Items.Clear();
            cboTrippingType_PdD.Text = ""; cboTrippingType_PdD.Items.Clear();

            iProtectiveDeviceTableBindingSource.Clear();
            dataGridView1.Rows.Clear();
            dataGridView1.DataSource = null;

            iProtectiveDeviceTableBindingSourceDownstream.Clear();
            iProtectiveDeviceTableBindingSourceUpstream.Clear();

            dataGridViewUpstream.Rows.Clear();
            dataGridViewUpstream.DataSource = null;

            dataGridViewDownstream.Rows.Clear();
            dataGridViewDownstream.DataSource = null;

            // After clearing, only the two manufacturer boxes are filled again, each with the
            // distinct values from PdsbManager. The other boxes stay empty.
            foreach (string sItem in PdsbManager.FindDistinctValues(FE_ProtectiveDeviceSelectivityAndBackup.ManufacturerUpstream, null))
                cboManufacturer_PdU.Items.Add(sItem);

            foreach (string sItem in PdsbManager.FindDistinctValues(FE_ProtectiveDeviceSelectivityAndBackup.ManufacturerDownstream, null))
                cboManufacturer_PdD.Items.Add(sItem);

            btnData.Enabled = false;
            contextMenuStrip1.Items["tabledataToolStripMenuItem"].Enabled = false;

            grpVoltageLevels.Enabled = false;

            // Calls the PD-tables handler directly, passing the string "Reset" as the sender.
            btnPDTables_Click("Reset", EventArgs.Empty);
            bInit = false;
        }

        private void chkVoltageLevel_Click(object sender, EventArgs e)
        {
            if (bInit) return;

            // Voltage-level changes start the worker with the string tag "V" rather than a
            // ComboBoxEnum value.
            if (!backgroundWorker1.IsBusy)
                backgroundWorker1.RunWorkerAsync("V");
        }

        private void dataGridViewUpstream_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }

        private void dataGridViewDownstream_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }
        
        internal string GetReleaseTypeString(string str)
        {
            // The value is trimmed before it is compared, but the default branch returns the
            // original string untrimmed. For example, " _FDW_2 " maps to the localized text for
            // TXT2, "_FDW_0" maps to "*", and "_FDW_9" is returned as "_FDW_9".
            switch (str.Trim())
            {
                case "_FDW_0": return "*";
                case "_FDW_1": return FebText.GetRCString("IDS_PROTECTION_DEVICE_TABLE_TXT1");
                case "_FDW_2": return FebText.GetRCString("IDS_PROTECTION_DEVICE_TABLE_TXT2");
                case "_FDW_3": return FebText.GetRCString("IDS_PROTECTION_DEVICE_TABLE_TXT3");
                case "_FDW_4": return FebText.GetRCString("IDS_PROTECTION_DEVICE_TABLE_TXT4");
                case "_FDW_5": return FebText.GetRCString("IDS_PROTECTION_DEVICE_TABLE_TXT5");
                case "_FDW_6": return FebText.GetRCString("IDS_PROTECTION_DEVICE_TABLE_TXT6");
                case "_FDW_7": return FebText.GetRCString("IDS_PROTECTION_DEVICE_TABLE_TXT7");
                default: return str;
            }
        }

        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }

        private void btnFebPrevious_Click(object sender, EventArgs e)
        {
            // Moving back from the first record wraps to the last one. The new current record is
            // then copied into SelectedDpdsb before the data page is refilled.
            if (iProtectiveDeviceTableBindingSource.Position > 0)
                iProtectiveDeviceTableBindingSource.MovePrevious();
            else
                iProtectiveDeviceTableBindingSource.MoveLast();
           
            SelectedDpdsb = (IProtectiveDeviceSelectivityAndBackup)iProtectiveDeviceTableBindingSource.Current;
            FillDataPage();
        }

        private void btnFebNext_Click(object sender, EventArgs e)
        {
            // Moving forward from the last record wraps to the first. For example, with Count 5
            // and Position 4, MoveFirst is called.
            if (iProtectiveDeviceTableBindingSource.Position < (iProtectiveDeviceTableBindingSource.Count-1) )
                iProtectiveDeviceTableBindingSource.MoveNext();
            else
                iProtectiveDeviceTableBindingSource.MoveFirst();
            
            SelectedDpdsb = (IProtectiveDeviceSelectivityAndBackup)iProtectiveDeviceTableBindingSource.Current;
            FillDataPage();
        }

        private void FindTable()
        {
            // Looks up the upstream device by passing ProtectiveDeviceGuidUpstream as the second
            // argument, with every other criterion null. If nothing is found, the method returns
            // without changing anything.
            var protectiveDevices = PDManager.FullFindAll(null, ProtectiveDeviceGuidUpstream, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
            if (0 >= protectiveDevices.Count)
                return;

            var protectiveDevices1 = PDManager.FullFindAll(null, ProtectiveDeviceGuidDownstream, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
            if (0 >= protectiveDevices1.Count)
                return;

            // When several devices match, only the first of each list is used. Its
            // RatedInProtection is copied into the rated-current properties before the data page
            // is refilled.
            var protectiveDeviceUpstream = protectiveDevices[0];

            var protectiveDeviceDownstream = protectiveDevices1[0];

            RatedInUpstream = protectiveDeviceUpstream.RatedInProtection;
            RatedInDownstream = protectiveDeviceDownstream.RatedInProtection;
            FillDataPage();
        }

        private void btnCheckTables_Click(object sender, EventArgs e)
        {
            // Does nothing when there are no rows. Otherwise it moves to the first row and turns
            // off the menu entries, and RunWorkerCompleted turns them back on after the "CheckPD"
            // run.
            if (iProtectiveDeviceTableBindingSource.Count > 0)
            {
                iProtectiveDeviceTableBindingSource.MoveFirst();

                contextMenuStrip1.Items["tabledataToolStripMenuItem"].Enabled = false;
                contextMenuStrip1.Items["showAllToolStripMenuItem"].Enabled = false;
                contextMenuStrip1.Items["clearChoicesToolStripMenuItem"].Enabled = false;
                contextMenuStrip1.Items["checkTablesToolStripMenuItem"].Enabled = false;
                contextMenuStrip1.Items["selectBackuptableToolStripMenuItem"].Visible = false;

                if (!backgroundWorker1.IsBusy)
                {
                    backgroundWorker1.RunWorkerAsync("CheckPD");
                }
            }
        }

        private void btnSelectTable_Click(object sender, EventArgs e)
        {
            SelectedDpdsb = (IProtectiveDeviceSelectivityAndBackup)iProtectiveDeviceTableBindingSource.Current;

            // The upstream performance class is read from SelPdTable, not from the grid's selected
            // record. It becomes an empty string when that value is null or empty.
            string sPerformanceClass = "";

            if (!string.IsNullOrEmpty(SelPdTable.PerformanceClassUpstream))
                sPerformanceClass = SelPdTable.PerformanceClassUpstream;

            // The dialog closes with OK, storing the chosen record id, only when
            // SelectProtectiveDeviceCriteriaDefined returns true. Otherwise it stays open.
            if (LorroMexClassInstance.SelectProtectiveDeviceCriteriaDefined(Country,
                SelectedDpdsb.ManufacturerUpstream,
                SelectedDpdsb.BreakerUnitTypeUpstream,
                SelectedDpdsb.UltimateRatedInUpstream,
                MinRatedInProtectionUpstream,
                sPerformanceClass,
                SelectedDpdsb.TrippingUnitTypeUpstream))
            {
                ProtectiveDeviceInstanceRecordId = LorroMexClassInstance.SelectedProtectiveDeviceRecordId;
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void dataGridView1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // HitTest returns -1 for the header or for empty space below the rows, so
                // right-clicks there are ignored.
                int selectedRowIndex = ((DataGridView)sender).HitTest(e.X, e.Y).RowIndex;
                if (selectedRowIndex >= 0)
                {
                    ((DataGridView)sender).Rows[selectedRowIndex].Selected = true;
                    // Moving the binding source to the clicked row keeps Current and SelectedDpdsb
                    // in step with the row the context menu will act on.
                    iProtectiveDeviceTableBindingSource.Position = selectedRowIndex;
                    SelectedDpdsb = (IProtectiveDeviceSelectivityAndBackup)iProtectiveDeviceTableBindingSource.Current;

                    // The menu is shown only when the list has rows and a table is loaded in
                    // SelPdTable.
                    if (iProtectiveDeviceTableBindingSource.Count < 1 || SelPdTable == null)
                        return;

                    
                    contextMenuStrip1.Show((DataGridView)sender, e.Location);
                }
            }
        }

        private void btnNewItem_Click(object sender, EventArgs e)
        {
            btnPDTables.Enabled = false;
            btnData.Enabled = false;
            btnNewItem.Enabled = false;
            btnEditItem.Enabled = false;
            // In new mode, save stays disabled while cancel is enabled, which differs from edit
            // mode, where save is enabled at once.
            btnSaveItem.Enabled = false;
            btnCancelItemEditModus.Enabled = true;
            btnCopyToNewItem.Enabled = false;
            btnDeleteItem.Enabled = false;

            cboPg2_TableType.Visible = true;
            lblPg2_TableType.Visible = true;
            cboPg2_VoltageLevel.Visible = true;
            lblPg2_VoltageLevel.Visible = true;

            grpTableType.Visible = false;
            grpVoltageLevels.Visible = false;
            dataGridView1.Enabled = false;

            btnPg2_SelectUpstream.Enabled = true;
            btnPg2_SelectDownstream.Enabled = true;
            btnPg2_CopyToDownstream.Enabled = true;

            // The new table starts with the current local time as LastModified and the database
            // originator in upper case.
            SelPdTable = new ProtectiveDeviceSelectivityAndBackup
                             {
                                 LastModified = DateTime.Now,
                                 Originator = DatabaseOriginator.ToString().ToUpper()
                             };

            // Default picks for the new table: the first table type and the second voltage level.
            cboPg2_TableType.SelectedIndex = 0;
            cboPg2_VoltageLevel.SelectedIndex = 1;
            // Reuses the existing common-tables list by clearing it, and creates one only the
            // first time.
            if (null == ListOfCommonTables)
                ListOfCommonTables = new List<IProtectiveDeviceSelectivityAndBackup>();
            else
                ListOfCommonTables.Clear();

            // Both mode flags are set before btnData_Click runs, so that handler already sees the
            // dialog in new-item editing mode. The table grid and its group are hidden only after
            // it returns.
            NewModus = true;
            EditModus = true;
            btnData_Click(sender, e);
            dataGridViewTableData.Visible = false;
            grpDataForTable.Visible = false;
        }

        private void btnEditItem_Click(object sender, EventArgs e)
        {
            btnPDTables.Enabled = false;
            btnData.Enabled = false;
            btnNewItem.Enabled = false;
            btnEditItem.Enabled = false;
            btnSaveItem.Enabled = true;
            btnCancelItemEditModus.Enabled = true;
            btnCopyToNewItem.Enabled = false;
            btnDeleteItem.Enabled = false;

            btnPg2_SelectUpstream.Enabled = true;
            btnPg2_SelectDownstream.Enabled = true;
            btnPg2_CopyToDownstream.Enabled = true;

            // OriginalPdTable keeps the unedited object, and edits go to a fresh copy filled by
            // CopyData.
            OriginalPdTable = SelPdTable;
            SelPdTable = new ProtectiveDeviceSelectivityAndBackup();
            SelPdTable.CopyData(OriginalPdTable);

            grpTableType.Visible = false;
            grpVoltageLevels.Visible = false;
            dataGridView1.Enabled = false;

            // NewModus is cleared and EditModus set before btnData_Click, so the data page opens
            // for editing an existing table.
            NewModus = false;
            EditModus = true;
            btnData_Click(sender, e);
            // The visibility handler is called directly with null arguments to refresh the data
            // group.
            grpDataForTable_VisibleChanged(null, null);
        }
    }

}
