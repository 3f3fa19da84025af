/*
 * Builds and edits a grid of values for one table type, with a row per downstream nominal current
 * and a column per upstream nominal current. Selecting downstream units rebuilds ListOfTableRows
 * and the grid columns, and leaves the grid hidden. The check button counts every upstream and
 * downstream performance-class pairing against FebDa_tabases.ListOfNewTables, and shows the grid
 * only if some pairing has no table yet. Cell events grey the label column, lock cells, parse
 * edits and push each edit into the rows below and the columns to its left. The radio buttons set
 * SelectedTableType and start backgroundWorker1 to reload a manufacturer combo box.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using FebGui;
using FebGui.WinForms;
using SolreRen.Entities;
using SolreRen.SYL;
using SolreRen.SYL.OP;
using FebUtil.Entities;
using FebUtil.Operations;

namespace LorroMex
{
    public partial class LorroMexTableDlgNew : FebDokBaseForm
    {
        /// <summary>
        /// Rebinds the downstream grid and merges the sorted nominal currents of DownstreamPdtBuS
        /// into ListOfTableRows, which keeps ascending InDownstream order. It then rebuilds the
        /// visible columns from TableDataNew_VM.UpstreamNominalIn and rebinds the table grid. Rows
        /// already in the list keep their TableValues, and only missing currents get new rows.
        /// </summary>
        private void ShowDownstreamProtectiveDeviceTableBreakerUnitSelected()
        {
            iProtectiveDeviceTableBindingSourceDownstream.DataSource = DownstreamPdtBuS;

            dataGridViewDownstream.DataSource = iProtectiveDeviceTableBindingSourceDownstream;

            // Saving stays disabled until the check button confirms that at least one device
            // pairing still lacks a table.
            btnSaveItem.Enabled = false;
            btnPg2_CheckExistance.Visible = UpstreamPdtBuS.Count > 0 && DownstreamPdtBuS.Count > 0;

            // The table grid is detached from its data here and reattached at the end, after the
            // row list and columns are rebuilt.
            dataGridViewTableData.DataSource = null;
            TableDataBindingSource.DataSource = null;

            List<float> downstreamSelectedIns = new List<float>();
            // The list starts empty, so GetTotalListOfIns returns every downstream nominal current
            // once, in ascending order.
            GetTotalListOfIns(DownstreamPdtBuS, downstreamSelectedIns);

            if (downstreamSelectedIns.Count > 0)
            {
                if (ListOfTableRows.Count > 0)
                {
                    TableDataNew_VM item;

                    //
                    // Recalculate list of table rows so every value downstream that is in list of values is in order and not to delete
                    //

                    //
                    // Insert value int to list if needed
                    //
                    foreach (float f in downstreamSelectedIns)
                    {
                        // Each value goes before the first row with a larger InDownstream, or is
                        // skipped on an exact float match. For example, rows 10, 20, 32 with
                        // selected 16 and 25 become 10, 16, 20, 25, 32.
                        bool placed = false;
                        for (int i = 0; i < ListOfTableRows.Count; i++)
                        {
                            if (f < ListOfTableRows[i].InDownstream)
                            {
                                item = new TableDataNew_VM(SelectedTableType, f);
                                ListOfTableRows.Insert(i, item);
                                placed = true;
                                break;
                            }
                            if (f == ListOfTableRows[i].InDownstream)
                            {
                                placed = true;
                                break;
                            }
                        }
                        // The value is larger than every existing row, so it goes at the end,
                        // which keeps the order.
                        if (!placed)
                        {
                            item = new TableDataNew_VM(SelectedTableType, f);
                            ListOfTableRows.Add(item);
                        }
                    }

                    //
                    // Delete additional values from table (caused by changes in GUI e.g. Change of Ic value)
                    //
                    for (int i = ListOfTableRows.Count - 1; ListOfTableRows[i].InDownstream > downstreamSelectedIns[downstreamSelectedIns.Count - 1] || ListOfTableRows[i].InDownstream < 0; i--)
                    {
                        // Removal runs from the end and stops at the first row that is neither
                        // above the largest selected current nor negative. Rows between selected
                        // values stay, so in the example 32 is removed and 10 and 20 remain. The
                        // largest selected value was just ensured in the list, so the loop stops
                        // at that row.
                        ListOfTableRows.RemoveAt(i);
                    }
                }
                else
                {
                    //
                    // If we don`t have values in List of table rows we will just add values from downstream to list
                    //
                    foreach (float f in downstreamSelectedIns)
                    {
                        // With no rows yet, the sorted list gives the rows directly, with no
                        // merging needed.
                        TableDataNew_VM item = new TableDataNew_VM(SelectedTableType, f);
                        ListOfTableRows.Add(item);
                    }
                }
            }

            dataGridViewTableData.DataSource = null;
            TableDataBindingSource.DataSource = null;

            // Columns 1 to 25 form a fixed pool of upstream columns, so the grid must have at
            // least 26 columns. All are hidden first, so that a shorter upstream list leaves no
            // stale columns visible.
            for (int i = 1; i <= 25; i++)
            {
                dataGridViewTableData.Columns[i].Visible = false;
            }

            //
            // Setting visible columns and their headernames (values) according to values from upstream
            //
            for (int i = 1; i <= TableDataNew_VM.UpstreamNominalIn.Count; i++)
            {
                // Column i shows UpstreamNominalIn[i - 1]. Formatting, CellEnter and validation
                // all rely on this offset of one between grid column and TableValues index.
                dataGridViewTableData.Columns[i].HeaderText = TableDataNew_VM.UpstreamNominalIn[i - 1].ToString();
                dataGridViewTableData.Columns[i].Visible = true;
            }

            TableDataBindingSource.DataSource = ListOfTableRows;

            dataGridViewTableData.DataSource = TableDataBindingSource;

            TableDataBindingSource.Position = 0;

            // In new mode, the cell at index UpstreamNominalIn.Count - 1 of the first row becomes
            // current, but only when there is at least one column and one row to select.
            if (NewModus && TableDataNew_VM.UpstreamNominalIn.Count > 0 && ListOfTableRows.Count > 0)
            {
                dataGridViewTableData.CurrentCell =
                    dataGridViewTableData.Rows[0].Cells[TableDataNew_VM.UpstreamNominalIn.Count - 1];
            }

            // The grid is editable only in edit or new mode. grpDataForTable_VisibleChanged
            // applies the same rule to the detail fields.
            dataGridViewTableData.ReadOnly = !EditModus && !NewModus;
            // Both stay hidden until btnPg2_CheckExistance_Click shows the grid.
            dataGridViewTableData.Visible = false;
            grpDataForTable.Visible = false;
        }

        /// <summary>
        /// Appends each NominalIns value of every unit to listOfIns by insertion sort and drops
        /// exact duplicates. For example, units with [25, 16] and [16, 40] give [16, 25, 40]. The
        /// result is sorted only if listOfIns starts empty or sorted.
        /// </summary>
        private void GetTotalListOfIns(List<ProtectiveDeviceTableBreakerUnitSelectedNew> pdtbusList, List<float> listOfIns)
        {
            foreach (ProtectiveDeviceTableBreakerUnitSelectedNew pdtbus in pdtbusList)
            {
                // Units without a NominalIns list add nothing.
                if (pdtbus.NominalIns == null) continue;
                foreach (float f in pdtbus.NominalIns)
                {
                    bool placed = false;
                    for (int i = 0; i < listOfIns.Count; i++)
                    {
                        if (f < listOfIns[i])
                        {
                            listOfIns.Insert(i, f);
                            placed = true;
                            break;
                        }
                        if (f == listOfIns[i])
                        {
                            placed = true;
                            break;
                        }
                    }
                    if (!placed)
                        listOfIns.Add(f);
                }
            }
        }

        /// <summary>
        /// Changing the table type hides the grid and disables saving, so the existence check must
        /// run again for the new type.
        /// </summary>
        private void cboPg2_TableType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            btnPg2_CheckExistance.Visible = UpstreamPdtBuS.Count > 0 && DownstreamPdtBuS.Count > 0;
            btnSaveItem.Enabled = false;


            if (SelTable == ProtectiveDeviceTablesShowEnum.DiscriminationTables)
            {
                lblTableType.Text = FebText.GetRCString("txt_Discrimination");
            }
            else
            {
                lblTableType.Text = FebText.GetRCString("txt_Backup");
            }

            dataGridViewTableData.Visible = false;
        }

        /// <summary>
        /// A voltage change invalidates the last existence check in the same way.
        /// </summary>
        private void cboPg2_VoltageLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnPg2_CheckExistance.Visible = UpstreamPdtBuS.Count > 0 && DownstreamPdtBuS.Count > 0;
            btnSaveItem.Enabled = false;
            dataGridViewTableData.Visible = false;
        }

        /// <summary>
        /// Clears ListOfAlredyDefinedTables and refills it with one matching table per device
        /// pairing.
        /// </summary>
        private void btnPg2_CheckExistance_Click(object sender, EventArgs e)
        {
            int cnt = 0;
            ListOfAlredyDefinedTables.Clear();
            foreach (ProtectiveDeviceTableBreakerUnitSelectedNew pdtbusUpstream in UpstreamPdtBuS)
            {
                foreach (string pfcUpstream in pdtbusUpstream.PerformanceClasses)
                {
                    foreach (ProtectiveDeviceTableBreakerUnitSelectedNew pdtbusDownstream in DownstreamPdtBuS)
                    {
                        foreach (string pfcDownstream in pdtbusDownstream.PerformanceClasses)
                        {
                            // cnt counts every pairing. For example, two upstream units with 1 and
                            // 2 performance classes and one downstream unit with 2 classes give (1
                            // + 2) × 2 = 6 pairings.
                            cnt++;
                            // A table matches only if all ten manufacturer, breaker unit, tripping
                            // unit, ultimate rated In and performance class fields agree on both
                            // sides. Only the first match is kept.
                            List<IProtectiveDeviceSelectivityAndBackup> foundProtectiveDeviceSelectivityAndBackup = FebDa_tabases.ListOfNewTables.FindAll(item => item.ManufacturerUpstream == pdtbusUpstream.Manufacturer &&
                                                                                                      item.BreakerUnitTypeUpstream == pdtbusUpstream.BreakerUnit &&
                                                                                                      item.TrippingUnitTypeUpstream == pdtbusUpstream.TrippingUnit &&
                                                                                                      item.UltimateRatedInUpstream == pdtbusUpstream.UltimateRatedIn &&
                                                                                                      item.PerformanceClassUpstream == pfcUpstream &&
                                                                                                      item.ManufacturerDownstream == pdtbusDownstream.Manufacturer &&
                                                                                                      item.BreakerUnitTypeDownstream == pdtbusDownstream.BreakerUnit &&
                                                                                                      item.TrippingUnitTypeDownstream == pdtbusDownstream.TrippingUnit &&
                                                                                                      item.UltimateRatedInDownstream == pdtbusDownstream.UltimateRatedIn &&
                                                                                                      item.PerformanceClassDownstream == pfcDownstream);
                            if (foundProtectiveDeviceSelectivityAndBackup.Count > 0)
                            {
                                ListOfAlredyDefinedTables.Add(
                                    foundProtectiveDeviceSelectivityAndBackup[
                                        0]);
                            }
                        }
                    }
                }
            }

            // If every pairing already has a table, the grid stays hidden and saving stays
            // disabled. With no performance classes, cnt and the count are both zero, so the
            // message also shows.
            if (ListOfAlredyDefinedTables.Count == cnt)
            {
                FebMessageBox.ShowTxtId("IDS_PROTECTION_DEVICE_TABLE_TXT11", MessageBoxButtons.OK,
                    MessageBoxIcon.None,
                    MessageBoxDefaultButton.Button1);
                return;
            }

            // At least one pairing lacks a table, so the grid is revealed for entry.
            btnSaveItem.Enabled = true;
            dataGridViewTableData.Visible = true;
            btnPg2_CheckExistance.Visible = false;
        }

        /// <summary>
        /// Column 0 holds the downstream current and is greyed without replacing its value. Data
        /// cells show TableValues[column - 1], or "X" where that value is null.
        /// </summary>
        private void dataGridViewTableData_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                e.CellStyle.BackColor = SystemColors.Control;
                return;
            }
            else
            {
                if (RegisterUsage != ProtectiveDeviceTablesRegisterUsageEnum.New &&
                    RegisterUsage != ProtectiveDeviceTablesRegisterUsageEnum.FebBib)
                {
                    // Outside the New and FebBib register usages, the first data cell of the first
                    // row is marked yellow.
                    if (e.RowIndex == 0 && e.ColumnIndex == 1)
                        e.CellStyle.BackColor = Color.Yellow;
                }
            }

            // The list check keeps the handler from indexing ListOfTableRows while the binding
            // source has no rows.
            if (TableDataBindingSource.List.Count > 0)
            {
                if (ListOfTableRows[e.RowIndex].TableValues[e.ColumnIndex - 1] == null)
                {
                    e.Value = "X";
                    return;
                }
                e.Value = ListOfTableRows[e.RowIndex].TableValues[e.ColumnIndex - 1].ToString();
            }
        }

        /// <summary>
        /// In every row but the first, a cell is locked if it is in column 0 or if the row's
        /// downstream current exceeds the column's upstream current. For example, row 32 under
        /// column 25 is locked. Nothing here clears ReadOnly again.
        /// </summary>
        private void dataGridViewTableData_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > 0)
            {
                if (e.ColumnIndex == 0 ||
                    ListOfTableRows[e.RowIndex].InDownstream > TableDataNew_VM.UpstreamNominalIn[e.ColumnIndex - 1])
                {
                    dataGridViewTableData.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
                }
            }
        }

        /// <summary>
        /// Parses an edited cell and writes the value into the edited cell, then caps the cells
        /// below and to its left.
        /// </summary>
        private void dataGridViewTableData_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            int row = e.RowIndex;
            int col = e.ColumnIndex - 1;

            if (row < 0 || col < 0)
                return;

            // Locked cells and the "X" placeholder are not parsed, so an unchanged null cell
            // passes validation.
            if (dataGridViewTableData.Rows[row].Cells[e.ColumnIndex].ReadOnly)
                return;

            if (e.FormattedValue.ToString() == "X")
                return;

            float f;
            NumberFormatInfo dotFormat = new NumberFormatInfo() { NumberDecimalSeparator = "," };
            NumberFormatInfo commaFormat = new NumberFormatInfo() { NumberDecimalSeparator = "." };
            // The text is parsed first with a comma as decimal separator, then with a dot, so both
            // "0,5" and "0.5" give 0.5. NumberStyles.Float allows no group separators.
            if (!float.TryParse(e.FormattedValue.ToString(), System.Globalization.NumberStyles.Float, dotFormat, out f) &&
                !float.TryParse(e.FormattedValue.ToString(), System.Globalization.NumberStyles.Float, commaFormat, out f))
            {
                FebMessageBox.ShowTxtId("Wrong number", MessageBoxButtons.OK,
                    MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                // Cancelling keeps the focus in the cell until the user enters a valid number.
                e.Cancel = true;
                return;
            }

            float absFloatValue = Math.Abs(f);

            // A nullable comparison is used, so a null stored value always counts as a change.
            if (f != ListOfTableRows[row].TableValues[col])
            {
                // From the edited row downward, each cell in this column that is null or larger in
                // magnitude than |f| becomes f. This applies only where the row's downstream
                // current does not exceed the column's upstream current.
                for (int i = row; i < ListOfTableRows.Count; i++)
                {
                    if (ListOfTableRows[i].TableValues[col] == null || Math.Abs((float)ListOfTableRows[i].TableValues[col]) > absFloatValue)
                    {
                        if (ListOfTableRows[i].InDownstream <= TableDataNew_VM.UpstreamNominalIn[col])
                        {
                            ListOfTableRows[i].TableValues[col] = f;
                            dataGridViewTableData.Rows[i].Cells[e.ColumnIndex].Value = f.ToString();

                            // The same cap is applied to the columns to the left, which hold
                            // smaller upstream indices. For example, f = 5 turns a lower neighbour
                            // of 8 or null into 5, but leaves 3 unchanged.
                            for (int n = 0; n < col; n++)
                            {
                                if (ListOfTableRows[i].TableValues[n] == null || Math.Abs((float)ListOfTableRows[i].TableValues[n]) > absFloatValue)
                                {
                                    ListOfTableRows[i].TableValues[n] = f;
                                    dataGridViewTableData.Rows[i].Cells[n + 1].Value = f.ToString();

                                }
                            }
                        }
                    }
                }

                // The edited cell is written even if the loop skipped it, for example when f is
                // larger in magnitude than the old value.
                ListOfTableRows[row].TableValues[col] = f;
                dataGridViewTableData.Rows[row].Cells[col + 1].Value = f.ToString();
                dataGridViewTableData.Refresh();
            }
        }

        private void dataGridViewTableData_KeyDown(object sender, KeyEventArgs e)
        {
            // col is the current cell's index within its row, so 0 is the downstream column and
            // Count is the last upstream column.
            int col = dataGridViewTableData.CurrentRow.Cells.IndexOf(dataGridViewTableData.CurrentCell);

            // && binds tighter than ||, so Return moves the cursor in any column, while Right does
            // so only from the last visible upstream column.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return ||e.KeyCode == Keys.Right && col == TableDataNew_VM.UpstreamNominalIn.Count)
            {
                int row = dataGridViewTableData.Rows.IndexOf(dataGridViewTableData.CurrentRow);
                // When the row index is the last table row, the cursor wraps to the
                // first row of the previous column. Otherwise it goes down one row in the same
                // column.
                if (row >= ListOfTableRows.Count - 1)
                    dataGridViewTableData.CurrentCell = dataGridViewTableData.Rows[0].Cells[col - 1];
                else dataGridViewTableData.CurrentCell = dataGridViewTableData.Rows[row + 1].Cells[col];
            }
        }

        /// <summary>
        /// Acts only when the table list has rows. The listed controls are switched off and back on
        /// within this handler, so they end enabled.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            if (iProtectiveDeviceTableBindingSource.Count > 0)
            {
                btnExport.Enabled = false;
                btnPDTables.Enabled = false;
                btnData.Enabled = false;
                btnShowAll.Enabled = false;
                btnClear.Enabled = false;
                btnClose.Enabled = false;
                grpTableType.Enabled = false;
                grpVoltageLevels.Enabled = false;
                dataGridView1.Enabled = false;
                btnExport.Enabled = true;
                btnPDTables.Enabled = true;
                btnData.Enabled = true;
                btnShowAll.Enabled = true;
                btnClear.Enabled = true;
                btnClose.Enabled = true;
                grpTableType.Enabled = true;
                grpVoltageLevels.Enabled = true;
                dataGridView1.Enabled = true;
            }
        }

        /// <summary>
        /// Follows the same enable and disable sequence as btnExport_Click, with btnImport in place
        /// of btnExport.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            if (iProtectiveDeviceTableBindingSource.Count > 0)
            {
                btnImport.Enabled = false;
                btnPDTables.Enabled = false;
                btnData.Enabled = false;
                btnShowAll.Enabled = false;
                btnClear.Enabled = false;

                btnClose.Enabled = false;
                grpTableType.Enabled = false;
                grpVoltageLevels.Enabled = false;
                dataGridView1.Enabled = false;
                btnImport.Enabled = true;
                btnPDTables.Enabled = true;
                btnData.Enabled = true;
                btnShowAll.Enabled = true;
                btnClear.Enabled = true;

                btnClose.Enabled = true;
                grpTableType.Enabled = true;
                grpVoltageLevels.Enabled = true;
                dataGridView1.Enabled = true;
            }
        }

        /// <summary>
        /// When the group becomes visible, its text boxes and check boxes follow the grid's rule:
        /// they are editable only in edit or new mode. Hiding the group changes nothing.
        /// </summary>
        private void grpDataForTable_VisibleChanged(object sender, EventArgs e)
        {
            if (grpDataForTable.Visible)
            {
                txtThermalFactor.ReadOnly = !EditModus && !NewModus;
                txtShortTimeMinimumRelation.ReadOnly = !EditModus && !NewModus;
                txtShortTimeMinimumTimeDelay.ReadOnly = !EditModus && !NewModus;
                txtShortTimeUpstreamInBigger.ReadOnly = !EditModus && !NewModus;
                txtShortTimeUpstreamDtBigger.ReadOnly = !EditModus && !NewModus;
                txtInstantaneousFactor.ReadOnly = !EditModus && !NewModus;

                txtShortTimeUpstreamInBigger.ReadOnly = !EditModus && !NewModus;
                chkShortTimeI2tDownstreamOff.Enabled = EditModus || NewModus;
                chkShortTimeUpstreamOff.Enabled = EditModus || NewModus;
                chkShortTimeUpstreamI2tOn.Enabled = EditModus || NewModus;
                chkShortTimeUpstreamInOnMax.Enabled = EditModus || NewModus;
                chkShortTimeUpstreamInBigger.Enabled = EditModus || NewModus;
                chkShortTimeUpstreamDtOnMax.Enabled = EditModus || NewModus;
                chkShortTimeUpstreamDtBigger.Enabled = EditModus || NewModus;

                chkInstantaneousUpstreamOff.Enabled = EditModus || NewModus;
                chkInstantaneousUpstreamInOnMax.Enabled = EditModus || NewModus;
                chkInstantaneousUpstreamInBigger.Enabled = EditModus || NewModus;
            }
        }

        /// <summary>
        /// The headings follow the grid, so they appear and disappear with each of its visibility
        /// changes.
        /// </summary>
        private void dataGridViewTableData_VisibleChanged(object sender, EventArgs e)
        {
            lblPg2_DownstreamHeading.Visible = dataGridViewTableData.Visible;
            lblPg2_UpstreamHeading.Visible = dataGridViewTableData.Visible;
        }

        /// <summary>
        /// SelTable must be set before UpdateGrid runs, because UpdateGrid chooses between the S
        /// and B table types from it.
        /// </summary>
        private void rbSelectivity_Click(object sender, EventArgs e)
        {
            SelTable = ProtectiveDeviceTablesShowEnum.DiscriminationTables;
            UpdateGrid();
        }

        private void rbBackup_Click(object sender, EventArgs e)
        {
            SelTable = ProtectiveDeviceTablesShowEnum.BackupTables;
            UpdateGrid();
        }

        /// <summary>
        /// The voltage handlers only call UpdateGrid, which reads the checked radio button
        /// directly.
        /// </summary>
        private void rb230V_Click(object sender, EventArgs e)
        {
            UpdateGrid();
        }

        private void rb400V_Click(object sender, EventArgs e)
        {
            UpdateGrid();
        }

        private void rb440V_Click(object sender, EventArgs e)
        {
            UpdateGrid();
        }

        private void rb500V_Click(object sender, EventArgs e)
        {
            UpdateGrid();
        }

        private void rb690V_Click(object sender, EventArgs e)
        {
            UpdateGrid();
        }

        private void rb1000V_Click(object sender, EventArgs e)
        {
            UpdateGrid();
        }

        /// <summary>
        /// Maps the table kind and the checked voltage to SelectedTableType, with 1000 V as the
        /// fallback. For example, BackupTables with rb440V checked gives B440.
        /// </summary>
        private void UpdateGrid()
        {
            if (SelTable == ProtectiveDeviceTablesShowEnum.DiscriminationTables)
            {
                if (rb230V.Checked)
                    SelectedTableType = ProtectiveDeviceSelectivityAndBackupTypeEnum.S230;
                else if (rb400V.Checked)
                    SelectedTableType = ProtectiveDeviceSelectivityAndBackupTypeEnum.S400;
                else if (rb440V.Checked)
                    SelectedTableType = ProtectiveDeviceSelectivityAndBackupTypeEnum.S440;
                else if (rb500V.Checked)
                    SelectedTableType = ProtectiveDeviceSelectivityAndBackupTypeEnum.S500;
                else if (rb690V.Checked)
                    SelectedTableType = ProtectiveDeviceSelectivityAndBackupTypeEnum.S690;
                else
                    SelectedTableType = ProtectiveDeviceSelectivityAndBackupTypeEnum.S1000;
            }
            else
            {
                if (rb230V.Checked)
                    SelectedTableType = ProtectiveDeviceSelectivityAndBackupTypeEnum.B230;
                else if (rb400V.Checked)
                    SelectedTableType = ProtectiveDeviceSelectivityAndBackupTypeEnum.B400;
                else if (rb440V.Checked)
                    SelectedTableType = ProtectiveDeviceSelectivityAndBackupTypeEnum.B440;
                else if (rb500V.Checked)
                    SelectedTableType = ProtectiveDeviceSelectivityAndBackupTypeEnum.B500;
                else if (rb690V.Checked)
                    SelectedTableType = ProtectiveDeviceSelectivityAndBackupTypeEnum.B690;
                else
                    SelectedTableType = ProtectiveDeviceSelectivityAndBackupTypeEnum.B1000;
            }

            // Reloads the upstream manufacturer combo box if it has text, and otherwise the
            // downstream one. While the worker is busy, only SelectedTableType changes.
            if (cboManufacturer_PdU.Text != "" && !backgroundWorker1.IsBusy)
                backgroundWorker1.RunWorkerAsync(ComboBoxEnum.ManufacturerUP);
            else if (cboManufacturer_PdD.Text != "" && !backgroundWorker1.IsBusy)
                backgroundWorker1.RunWorkerAsync(ComboBoxEnum.ManufacturerDN);
        }

        /// <summary>
        /// Disposes the designer's component container before the base form's resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
