/*
 * Runs the dialog's grid refresh and its table check on a BackgroundWorker thread, sending control
 * updates to the UI thread through Invoke. DoWork first locks the dialog and turns Close into
 * Cancel, then takes one of two paths by its argument. "CheckPD" loads the full tables and marks
 * each grid row OK or not. A ComboBoxEnum value resets the dependent filter combos, queries the
 * matching tables and refills the empty combos from the results. RunWorkerCompleted then calls
 * EnableDialogAfterGridUpdating, which unlocks the dialog and shows the table-selection controls
 * only when a check ran to its end. SearchFilter, ListOfExistingTables and SelPdTable are shared
 * by both paths and by the completion step.
 */
using MelmeVik;
using System;
using System.Linq;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

using FebGui.WinForms;
using FebUtil.Operations;
using FebUtil.DbInterface;
using FebUtil.Entities;
using FebUtil.DbInterface.IManager;

namespace LorroMex
{
    public partial class LorroMexTableDlg : FebDokBaseForm
    {
        /// <summary>
        /// The argument is either the string "CheckPD" or a ComboBoxEnum naming which filter combo
        /// changed, and the two cases take separate paths below.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            var worker = sender as System.ComponentModel.BackgroundWorker;

            // Cleared before any work so that a run that is cancelled, or that stops with an
            // exception, never leaves the select-table controls enabled afterwards.
            PdTablesIsChecked = false;
            // Control.Invoke blocks until the delegate has run on the UI thread, so each control
            // is locked before the worker goes on.
            btnSelectTable.Invoke(new MethodInvoker(delegate
            {
                btnSelectTable.Visible = false;
            }));

            grpTableType.Invoke(new MethodInvoker(delegate
            {
                grpTableType.Enabled = false;
            }));
            grpVoltageLevels.Invoke(new MethodInvoker(delegate
            {
                grpVoltageLevels.Enabled = false;
            }));
            btnShowAll.Invoke(new MethodInvoker(delegate
            {
                btnShowAll.Enabled = false;
            }));
            btnData.Invoke(new MethodInvoker(delegate
            {
                btnData.Enabled = false;
            }));
            btnPDTables.Invoke(new MethodInvoker(delegate
            {
                btnPDTables.Enabled = false;
            }));
            // The Close button shows Cancel with its own image while the worker runs;
            // EnableDialogAfterGridUpdating puts back the close text and image.
            btnClose.Invoke(new MethodInvoker(delegate
            {
                btnClose.Text = FebText.GetRCString("txt_Cancel");
                btnClose.Image = global::LorroMex.Properties.Resources.cancel1;
            }));
            btnClear.Invoke(new MethodInvoker(delegate
            {
                btnClear.Enabled = false;
            }));

            // The check path does not rebuild SearchFilter; it reuses the filter last built by the
            // listing path below, so it checks the same set of tables the grid was showing.
            if (e.Argument.Equals("CheckPD"))
            {
                // The grid is unbound before the list is cleared and refilled, so the list can
                // change on this worker thread while no control is bound to it.
                dataGridView1.Invoke(new MethodInvoker(delegate
                {
                    dataGridView1.DataSource = null;
                    iProtectiveDeviceTableBindingSource.DataSource = null;
                }));

                // An existing list instance is cleared and reused, so it is created only on the
                // first run.
                if (ListOfExistingTables != null)
                    ListOfExistingTables.Clear();
                else
                    ListOfExistingTables = new SortableBindingList<ProtectiveDeviceTable_VM>();

                // FullFindAll is used here, while the listing path uses LazyFindAll. The loop
                // below reads InUpstream, InDownstream and TableData from each result.
                foreach (var item in PDTManager.FullFindAll(SearchFilter))
                {
                    ListOfExistingTables.Add(new ProtectiveDeviceTable_VM(item));
                }
                // MoveFirst makes row 0 current. The loop walks the rows through Current and
                // MoveNext rather than by index, so this starting position matters.
                dataGridView1.Invoke(new MethodInvoker(() =>
                {
                    iProtectiveDeviceTableBindingSource.DataSource = ListOfExistingTables;
                    dataGridView1.DataSource = iProtectiveDeviceTableBindingSource;
                    iProtectiveDeviceTableBindingSource.MoveFirst();
                    var temp_vm = iProtectiveDeviceTableBindingSource.Current as ProtectiveDeviceTable_VM;
                    SelPdTable = temp_vm.InternalPdt;
                }));
                // With Minimum and Value at 1 and Step at 1, five tables reach Maximum 5 after
                // four steps. The fifth PerformStep is clamped to Maximum by ProgressBar.
                progressBar1.Invoke(new MethodInvoker(() =>
                {
                    progressBar1.Visible = true;
                    progressBar1.Minimum = 1;
                    progressBar1.Maximum = iProtectiveDeviceTableBindingSource.Count;
                    progressBar1.Step = 1;
                    progressBar1.Value = 1;
                }));
                // The grid stays hidden for the whole loop and is shown again after it, whether
                // the loop finished or was cancelled.
                dataGridView1.Invoke(new MethodInvoker(() =>
                {
                    dataGridView1.Visible = false;
                }));
                // i only counts the rows. The row being checked is always the binding source's
                // Current, which is advanced at the end of each pass.
                for (int i = 0; i < iProtectiveDeviceTableBindingSource.Count; i++)
                {
                    var temp_vm = iProtectiveDeviceTableBindingSource.Current as ProtectiveDeviceTable_VM;
                    SelPdTable = temp_vm.InternalPdt;

                    // Cancellation is checked once per row before any work on it, so the rows
                    // after the cancel point are never marked.
                    if (worker.CancellationPending == true)
                    {
                        e.Cancel = true;
                        break;
                    }
                    progressBar1.Invoke(new MethodInvoker(() =>
                    {
                        progressBar1.PerformStep();
                    }));

                    // Column
                    if (SelPdTable.InUpstream != null)
                    {
                        // The column is the first upstream current that is at least
                        // RatedInUpstream. It falls back to the last column when none is large
                        // enough. Example: InUpstream [16, 25, 40] with 20 gives 1, and with 50
                        // gives 2.
                        ColumnNumberActual = SelPdTable.InUpstream.Count - 1;
                        // An empty InUpstream gives Count - 1 = -1 and the loop does not run, so
                        // the table is later marked not OK.
                        for (int j = 0; j < (SelPdTable.InUpstream?.Count); j++)
                        {
                            if (RatedInUpstream <= SelPdTable.InUpstream[j])
                            {
                                ColumnNumberActual = j;
                                break;
                            }
                        }
                    }
                    else
                    {
                        
                        // -1 has no matching element in TableData, so a table without upstream
                        // currents is marked as not OK below.
                        ColumnNumberActual = -1;
                    }

                    // Row
                    if (SelPdTable.InDownstream != null)
                    {
                        // The row is chosen the same way from InDownstream and RatedInDownstream.
                        // An empty list gives -1, and a rating above every entry falls back to the
                        // last row.
                        RowNumberActual = SelPdTable.InDownstream.Count - 1;
                        for (int j = 0; j < (SelPdTable.InDownstream?.Count); j++)
                        {
                            if (RatedInDownstream <= SelPdTable.InDownstream[j])
                            {
                                RowNumberActual = j;
                                break;
                            }
                        }
                    }
                    else
                    {  
                        RowNumberActual = -1;
                    }
                    // maximum tripping current with closest In
                    

                    if (RowNumberActual >= 0 && ColumnNumberActual >= 0 && SelPdTable.TableData[RowNumberActual][ColumnNumberActual] >= MinIc)
                    {
                        // OK requires both indexes to be valid and the TableData entry at row and
                        // column to be at least MinIc. The earlier index checks short-circuit, so
                        // -1 never reaches TableData.
                        temp_vm.OK = "OK";
                        // The grid cell is written through CurrentRow, which follows the binding
                        // source's Current. The view model's OK is set too, so the value stays
                        // with the bound item.
                        dataGridView1.Invoke(new MethodInvoker(() =>
                        {
                            dataGridView1.CurrentRow.Cells["OkCol"].Value = "OK";
                            dataGridView1.CurrentRow.Cells["OkCol"].Style.BackColor = Color.White;
                        }));
                        
                    }
                    else
                    {
                        // A failed row gets the localized IDS_NO text, and its cell is shown in
                        // red.
                        temp_vm.OK = FebText.GetRCString("IDS_NO");
                        dataGridView1.Invoke(new MethodInvoker(() =>
                        {
                            dataGridView1.CurrentRow.Cells["OkCol"].Value = FebText.GetRCString("IDS_NO");
                            dataGridView1.CurrentRow.Cells["OkCol"].Style.BackColor = Color.Red;
                        }));
                        
                    }
                    // MoveNext runs on the UI thread because it moves the grid's current row. On
                    // the last row it does not advance, so Current ends on the last row.
                    dataGridView1.Invoke(new MethodInvoker(() =>
                    {
                        iProtectiveDeviceTableBindingSource.MoveNext();
                    }));
                }
                // True only when the loop covered every row without a cancel. The completion step
                // uses it to decide whether table selection is offered.
                PdTablesIsChecked = !e.Cancel;
                dataGridView1.Invoke(new MethodInvoker(delegate
                {
                    dataGridView1.Visible = true;
                }));
                // Returning here skips the combo and listing path completely.
                return;
            }

            // The combos form a chain: Manufacturer, BreakerUnit, UltimateRatedCurrent,
            // PerformanceClass and TrippingType. A change on one level clears every level after
            // it, and None clears them all. Example: BreakerUnitTypeUP keeps manufacturer and
            // breaker unit but clears the last three. Any combo with empty text is also cleared.
            cboManufacturer_PdU.Invoke(new MethodInvoker(delegate
            {
                // Clearing the upstream manufacturer also disables export and import. Nothing in
                // this file enables them again.
                if (e.Argument.Equals(ComboBoxEnum.None) || string.IsNullOrEmpty(cboManufacturer_PdU.Text))
                {
                    cboManufacturer_PdU.Text = "";
                    cboManufacturer_PdU.Items.Clear();
                    btnExport.Enabled = false;
                    btnImport.Enabled = false;
                }
            }));
            cboBreakerUnit_PdU.Invoke(new MethodInvoker(delegate
            {
                if (e.Argument.Equals(ComboBoxEnum.None) || e.Argument.Equals(ComboBoxEnum.ManufacturerUP) || string.IsNullOrEmpty(cboBreakerUnit_PdU.Text))
                {
                    cboBreakerUnit_PdU.Text = "";
                    cboBreakerUnit_PdU.Items.Clear();
                }
            }));
            cboUltimateRatedCurrent_PdU.Invoke(new MethodInvoker(delegate
            {
                if (e.Argument.Equals(ComboBoxEnum.None) || e.Argument.Equals(ComboBoxEnum.ManufacturerUP) || e.Argument.Equals(ComboBoxEnum.BreakerUnitTypeUP) || string.IsNullOrEmpty(cboUltimateRatedCurrent_PdU.Text))
                {
                    cboUltimateRatedCurrent_PdU.Text = "";
                    cboUltimateRatedCurrent_PdU.Items.Clear();
                }
            }));
            cboPerformanceClass_PdU.Invoke(new MethodInvoker(delegate
            {
                if (e.Argument.Equals(ComboBoxEnum.None) || e.Argument.Equals(ComboBoxEnum.ManufacturerUP) || e.Argument.Equals(ComboBoxEnum.BreakerUnitTypeUP) || e.Argument.Equals(ComboBoxEnum.UltimateRatedCurrentUP) || string.IsNullOrEmpty(cboPerformanceClass_PdU.Text))
                {
                    cboPerformanceClass_PdU.Text = "";
                    cboPerformanceClass_PdU.Items.Clear();
                }
            }));
            cboTrippingType_PdU.Invoke(new MethodInvoker(delegate
            {
                if (e.Argument.Equals(ComboBoxEnum.None) || e.Argument.Equals(ComboBoxEnum.ManufacturerUP) || e.Argument.Equals(ComboBoxEnum.BreakerUnitTypeUP) || e.Argument.Equals(ComboBoxEnum.UltimateRatedCurrentUP) || e.Argument.Equals(ComboBoxEnum.PerformanceClassUP) || string.IsNullOrEmpty(cboTrippingType_PdU.Text))
                {
                    cboTrippingType_PdU.Text = "";
                    cboTrippingType_PdU.Items.Clear();
                }
            }));

            // The downstream combos are reset and refilled only when the dialog is not selecting
            // an upstream device. In that mode they keep whatever state they already have.
            if (RegisterUsage != ProtectiveDeviceTablesRegisterUsageEnum.SelectUpstreamDevice)
            {
                cboManufacturer_PdD.Invoke(new MethodInvoker(delegate
                {
                    if (e.Argument.Equals(ComboBoxEnum.None) || string.IsNullOrEmpty(cboManufacturer_PdD.Text))
                    {
                        cboManufacturer_PdD.Text = "";
                        cboManufacturer_PdD.Items.Clear();
                    }
                }));
                cboBreakerUnit_PdD.Invoke(new MethodInvoker(delegate
                {
                    if (e.Argument.Equals(ComboBoxEnum.None) || e.Argument.Equals(ComboBoxEnum.ManufacturerDN) || string.IsNullOrEmpty(cboBreakerUnit_PdD.Text))
                    {
                        cboBreakerUnit_PdD.Text = "";
                        cboBreakerUnit_PdD.Items.Clear();
                    }
                }));
                cboUltimateRatedCurrent_PdD.Invoke(new MethodInvoker(delegate
                {
                    if (e.Argument.Equals(ComboBoxEnum.None) || e.Argument.Equals(ComboBoxEnum.ManufacturerDN) || e.Argument.Equals(ComboBoxEnum.BreakerUnitTypeDN) || string.IsNullOrEmpty(cboUltimateRatedCurrent_PdD.Text))
                    {
                        cboUltimateRatedCurrent_PdD.Text = "";
                        cboUltimateRatedCurrent_PdD.Items.Clear();
                    }
                }));
                cboPerformanceClass_PdD.Invoke(new MethodInvoker(delegate
                {
                    if (e.Argument.Equals(ComboBoxEnum.None) || e.Argument.Equals(ComboBoxEnum.ManufacturerDN) || e.Argument.Equals(ComboBoxEnum.BreakerUnitTypeDN) || e.Argument.Equals(ComboBoxEnum.UltimateRatedCurrentDN) || string.IsNullOrEmpty(cboPerformanceClass_PdD.Text))
                    {
                        cboPerformanceClass_PdD.Text = "";
                        cboPerformanceClass_PdD.Items.Clear();
                    }
                }));
                cboTrippingType_PdD.Invoke(new MethodInvoker(delegate
                {
                    if (e.Argument.Equals(ComboBoxEnum.None) || e.Argument.Equals(ComboBoxEnum.ManufacturerDN) || e.Argument.Equals(ComboBoxEnum.BreakerUnitTypeDN) || e.Argument.Equals(ComboBoxEnum.UltimateRatedCurrentDN) || e.Argument.Equals(ComboBoxEnum.PerformanceClassDN) || string.IsNullOrEmpty(cboTrippingType_PdD.Text))
                    {
                        cboTrippingType_PdD.Text = "";
                        cboTrippingType_PdD.Items.Clear();
                    }
                }));
            }

            // The filter is rebuilt only after the resets above, and the check path later reuses
            // this same filter.
            SearchFilter = GetFilterDic();
            dataGridView1.Invoke(new MethodInvoker(delegate
            {
                dataGridView1.DataSource = null;
                iProtectiveDeviceTableBindingSource.DataSource = null;
            }));
            
            if (ListOfExistingTables != null)
                ListOfExistingTables.Clear();
            else
                ListOfExistingTables = new SortableBindingList<ProtectiveDeviceTable_VM>();
            
            // The list is refilled on the worker thread while the grid is unbound.
            foreach (var item in PDTManager.LazyFindAll(SearchFilter))
            {
                ListOfExistingTables.Add(new ProtectiveDeviceTable_VM(item));
            }

            // When an upstream device is being selected and nothing matches, the downstream
            // tripping type is forced to "_FDW_0" and the query is repeated once.
            if (RegisterUsage == ProtectiveDeviceTablesRegisterUsageEnum.SelectUpstreamDevice && ListOfExistingTables.Count < 1)
            {
                cboTrippingType_PdD.Invoke(new MethodInvoker(delegate
                {
                    // This reads the selected wrapper's Key. If the key already contains "_FDW_0",
                    // nothing changes and the result stays empty.
                    var temp_strg = ((ComboItemWrapper)cboTrippingType_PdD.SelectedItem).Key.ToString();
                    if (!temp_strg.Contains("_FDW_0"))
                    {
                        temp_strg = "_FDW_0";
                        var temp_otw = new ComboItemWrapper(temp_strg, GetReleaseTypeString(temp_strg));
                        cboTrippingType_PdD.Items.Clear();
                        cboTrippingType_PdD.Items.Add(temp_otw);
                        cboTrippingType_PdD.Text = temp_otw.Text;
                        cboTrippingType_PdD.SelectedIndex = 0;

                        // This second query runs inside the Invoke delegate, so the UI thread
                        // waits for it to finish.
                        SearchFilter = GetFilterDic();
                        ListOfExistingTables.Clear();

                        foreach (var item in PDTManager.LazyFindAll(SearchFilter))
                        {
                            ListOfExistingTables.Add(new ProtectiveDeviceTable_VM(item));
                        }
                    }
                }));
            }

            // Only combos whose text is empty are refilled, with distinct values from the current
            // results. A combo that keeps a choice also keeps its old items.
            cboManufacturer_PdU.Invoke(new MethodInvoker(delegate
            {
                if (string.IsNullOrEmpty(cboManufacturer_PdU.Text))
                {
                    foreach (var item in ListOfExistingTables.Select(pdt => pdt.InternalPdt.ManufacturerUpstream).Distinct())
                    {
                        cboManufacturer_PdU.Items.Add(item);
                    }
                }
            }));
            cboBreakerUnit_PdU.Invoke(new MethodInvoker(delegate
            {
                if (string.IsNullOrEmpty(cboBreakerUnit_PdU.Text))
                {
                    foreach (var item in ListOfExistingTables.Select(pdt => pdt.InternalPdt.BreakerTypeUpstream).Distinct())
                    {
                        cboBreakerUnit_PdU.Items.Add(item);
                    }
                }
            }));
            cboUltimateRatedCurrent_PdU.Invoke(new MethodInvoker(delegate
            {
                if (string.IsNullOrEmpty(cboUltimateRatedCurrent_PdU.Text))
                {
                    foreach (var item in ListOfExistingTables.Select(pdt => pdt.InternalPdt.UltimateRatedInUpstream).Distinct())
                    {
                        // Only positive ultimate rated currents are offered, and they are added as
                        // strings.
                        if( item >0)
                        cboUltimateRatedCurrent_PdU.Items.Add(item.ToString());
                    }
                }
            }));
            cboPerformanceClass_PdU.Invoke(new MethodInvoker(delegate
            {
                if (string.IsNullOrEmpty(cboPerformanceClass_PdU.Text))
                {
                    foreach (var item in ListOfExistingTables.Select(pdt => pdt.InternalPdt.PerformanceClass1Upstream).Distinct())
                    {
                        // Blank or whitespace performance classes are skipped, so they never
                        // appear as choices.
                        if (!string.IsNullOrWhiteSpace(item))
                            cboPerformanceClass_PdU.Items.Add(item);
                    }
                }
            }));
            cboTrippingType_PdU.Invoke(new MethodInvoker(delegate
            {
                if (string.IsNullOrWhiteSpace(cboTrippingType_PdU.Text))
                {
                    foreach (var item in ListOfExistingTables.Select(pdt => pdt.InternalPdt.ReleaseTypeUpstream).Distinct())
                    {
                        var temp_cmwu = new ComboItemWrapper(item, GetReleaseTypeString(item));
                        cboTrippingType_PdU.Items.Add(temp_cmwu);
                    }
                }
            }));

            // This repeats the upstream refill for the downstream combos, under the same
            // RegisterUsage condition as the resets.
            if (RegisterUsage != ProtectiveDeviceTablesRegisterUsageEnum.SelectUpstreamDevice)
            {
                cboManufacturer_PdD.Invoke(new MethodInvoker(delegate
                {
                    if (string.IsNullOrEmpty(cboManufacturer_PdD.Text))
                    {
                        foreach (var item in ListOfExistingTables.Select(pdt => pdt.InternalPdt.ManufacturerDownstream).Distinct())
                        {
                            cboManufacturer_PdD.Items.Add(item);
                        }
                    }
                }));
                cboBreakerUnit_PdD.Invoke(new MethodInvoker(delegate
                {
                    if (string.IsNullOrEmpty(cboBreakerUnit_PdD.Text))
                    {
                        foreach (var item in ListOfExistingTables.Select(pdt => pdt.InternalPdt.BreakerTypeDownstream).Distinct())
                        {
                            cboBreakerUnit_PdD.Items.Add(item);
                        }
                    }
                }));
                cboUltimateRatedCurrent_PdD.Invoke(new MethodInvoker(delegate
                {
                    if (string.IsNullOrEmpty(cboUltimateRatedCurrent_PdD.Text))
                    {
                        foreach (var item in ListOfExistingTables.Select(pdt => pdt.InternalPdt.UltimateRatedInDownstream).Distinct())
                        {
                            if( item>0)
                            cboUltimateRatedCurrent_PdD.Items.Add(item.ToString());
                        }
                    }
                }));
                cboPerformanceClass_PdD.Invoke(new MethodInvoker(delegate
                {
                    if (string.IsNullOrEmpty(cboPerformanceClass_PdD.Text))
                    {
                        foreach (var item in ListOfExistingTables.Select(pdt => pdt.InternalPdt.PerformanceClass1Downstream).Distinct())
                        {
                            if (!string.IsNullOrWhiteSpace(item))
                                cboPerformanceClass_PdD.Items.Add(item);
                        }
                    }
                }));
                cboTrippingType_PdD.Invoke(new MethodInvoker(delegate
                {
                    if (string.IsNullOrWhiteSpace(cboTrippingType_PdD.Text))
                    {
                        foreach (var item in ListOfExistingTables.Select(pdt => pdt.InternalPdt.ReleaseTypeDownstream).Distinct())
                        {
                            var temp_cmwd = new ComboItemWrapper(item, GetReleaseTypeString(item));
                            cboTrippingType_PdD.Items.Add(temp_cmwd);
                        }
                    }
                }));
            }
            // MoveFirst and the SelPdTable update run only when the list is not empty. With no
            // matches, SelPdTable keeps its earlier value.
            dataGridView1.Invoke(new MethodInvoker(delegate
            {
                iProtectiveDeviceTableBindingSource.DataSource = ListOfExistingTables;
                dataGridView1.DataSource = iProtectiveDeviceTableBindingSource;
                
                if (ListOfExistingTables.Count > 0)
                {
                    iProtectiveDeviceTableBindingSource.MoveFirst();
                    var temp_vm = iProtectiveDeviceTableBindingSource.Current as ProtectiveDeviceTable_VM;
                    SelPdTable = temp_vm.InternalPdt;
                }
            }));
            txtFebNum.Invoke(new MethodInvoker(delegate
            {
                // Shows how many tables the binding source now holds, which is zero when nothing
                // matched.
                txtFebNum.IntegerValue = iProtectiveDeviceTableBindingSource.Count;
            }));
        }

        /// <summary>
        /// No progress events are handled here, because DoWork sets the progress bar directly
        /// through Invoke.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        /// <summary>
        /// Runs when DoWork ends, whether it completed, was cancelled or threw; e.Error and
        /// e.Cancelled are not inspected. It accesses controls directly and relies on
        /// BackgroundWorker raising this event on the context that started the run.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progressBar1.Value = 1;
            progressBar1.Visible = false;
            EnableDialogAfterGridUpdating();
        }

        /// <summary>
        /// Undoes the locking done at the start of DoWork. btnData and the table-data menu item
        /// depend on there being a current row, and export and import are left as they are.
        /// </summary>
        private void EnableDialogAfterGridUpdating()
        {
            grpTableType.Enabled = true;
            grpVoltageLevels.Enabled = true;
            btnShowAll.Enabled = true;
            btnPDTables.Enabled = true;
            btnClose.Text = FebText.GetRCString("txt_Close");
            btnClose.Image = global::LorroMex.Properties.Resources.exit;
            btnClear.Enabled = true;
            contextMenuStrip1.Items[("showAllToolStripMenuItem")].Enabled = true;
            contextMenuStrip1.Items[("clearChoicesToolStripMenuItem")].Enabled = true;
            contextMenuStrip1.Items[("checkTablesToolStripMenuItem")].Enabled = true;
            // Only a check that ran to the end shows the select button and its menu item.
            // MoveFirst returns Current from the last checked row to the first.
            if (PdTablesIsChecked)
            {
                btnSelectTable.Visible = true;
                iProtectiveDeviceTableBindingSource.MoveFirst();
                contextMenuStrip1.Items[("selectBackuptableToolStripMenuItem")].Visible = true;
            }
            // Current is null when the list is empty, so table data can only be opened when some
            // table is current.
            if (iProtectiveDeviceTableBindingSource.Current != null)
            {
                btnData.Enabled = true;
                contextMenuStrip1.Items[("tabledataToolStripMenuItem")].Enabled = true;
            }
            else
            {
                btnData.Enabled = false;
                contextMenuStrip1.Items[("tabledataToolStripMenuItem")].Enabled = false;
            }
        }
    }
}
