/*
 * Runs the dialog's background work for the protective-device table grid and takes one of two
 * paths depending on the worker argument. With "CheckPD" it reloads the records matching
 * SearchFilter from PdsbManager, binds them to the grid and walks the binding source row by row
 * with a progress bar, stopping if cancellation is requested. With any other argument, compared
 * against ComboBoxEnum values, it clears the combo boxes that come after the changed one in the
 * upstream and downstream chains. It then copies the remaining combo texts and the chosen table
 * type into the filter properties, filters FebDa_tabases.ListOfNewTables, refills the empty combo
 * boxes from the result and rebinds the grid. Control updates go through Invoke because the method
 * runs on the worker thread, and Invoke blocks until the UI thread has run each delegate, so the
 * steps happen in the order written.
 */
using System.Linq;
using System.Windows.Forms;

namespace LorroMex
{
    using System;
    using System.Drawing;

    using FebGui.WinForms;

    using MelmeVik;

    using FebUtil.DbInterface;
    using FebUtil.DbInterface.IManager;
    using FebUtil.Entities;
    using FebUtil.Operations;

    public partial class LorroMexTableDlgNew : FebDokBaseForm
    {
        /// <summary>
        /// The argument is tested with Equals against a string and against ComboBoxEnum values. An
        /// enum value never equals a string, so every ComboBoxEnum argument falls through to the
        /// filter path. An argument that matches none of the ComboBoxEnum values tested below
        /// clears only the combo boxes whose text is already empty.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Cast with as; the result is only used inside the "CheckPD" loop, to read
            // CancellationPending.
            var backgroundWorker = sender as System.ComponentModel.BackgroundWorker;

            // Reset on every run, in both paths. Only a "CheckPD" run that finishes without a
            // cancel sets it back to true, so any refiltering of the grid drops an earlier
            // completed check.
            this.PdTablesIsChecked = false;

            // While the work runs, the selection and filter controls are disabled and
            // btnSelectTable is hidden, so no new search can start against the lists this method
            // is rebuilding.
            this.btnSelectTable.Invoke((MethodInvoker)(() => { this.btnSelectTable.Visible = false; }));
            this.grpTableType.Invoke((MethodInvoker)(() => { this.grpTableType.Enabled = false; }));
            this.grpVoltageLevels.Invoke((MethodInvoker)(() => { this.grpVoltageLevels.Enabled = false; }));
            this.btnShowAll.Invoke((MethodInvoker)(() => { this.btnShowAll.Enabled = false; }));
            this.btnData.Invoke((MethodInvoker)(() => { this.btnData.Enabled = false; }));
            this.btnPDTables.Invoke((MethodInvoker)(() => { this.btnPDTables.Enabled = false; }));

            // For the duration of the run the close button shows the localized "txt_Cancel" text
            // and the cancel image.
            this.btnClose.Invoke((MethodInvoker)(() =>
            {
                this.btnClose.Text = FebText.GetRCString("txt_Cancel");
                this.btnClose.Image = Properties.Resources.cancel1;
            }));

            this.btnClear.Invoke((MethodInvoker)(() => { this.btnClear.Enabled = false; }));

            if (e.Argument.Equals("CheckPD"))
            {
                // The grid is unbound before ListOfExistingTables is cleared and refilled, so the
                // list changes made on the worker thread raise no updates in the bound grid.
                this.dataGridView1.Invoke((MethodInvoker)(() =>
                {
                    this.dataGridView1.DataSource = null;
                    this.iProtectiveDeviceTableBindingSource.DataSource = null;
                }));

                // An existing list is reused and a missing one is created; either way it starts
                // empty before the records are added.
                if (this.ListOfExistingTables != null)
                {
                    this.ListOfExistingTables.Clear();
                }
                else
                {
                    this.ListOfExistingTables = new SortableBindingList<IProtectiveDeviceSelectivityAndBackup>();
                }

                // Each returned record is added to ListOfExistingTables; the grid is then bound
                // and moved to the first row once.
                foreach (
                    var pdsb in this.PdsbManager.FindAll(this.SearchFilter, 0, null, new SortCriteria<FE_ProtectiveDeviceSelectivityAndBackup>[0]))
                {
                    // Each result is cast to IProtectiveDeviceSelectivityAndBackup, so FindAll
                    // must return items that implement it or the cast throws.
                    this.ListOfExistingTables.Add((IProtectiveDeviceSelectivityAndBackup)pdsb);
                }

                this.dataGridView1.Invoke(
                    (MethodInvoker)(() =>
                    {
                        this.iProtectiveDeviceTableBindingSource.DataSource = this.ListOfExistingTables;
                        this.dataGridView1.DataSource = this.iProtectiveDeviceTableBindingSource;
                        this.iProtectiveDeviceTableBindingSource.MoveFirst();
                        // BindingSource.Current is null when the list is empty, so SelectedDpdsb
                        // becomes null if FindAll returned no records.
                        this.SelectedDpdsb = (IProtectiveDeviceSelectivityAndBackup)this.iProtectiveDeviceTableBindingSource.Current;
                    }));

                // Minimum and Value start at 1, so PerformStep once per row moves the bar up to
                // Count. Maximum is kept at least 1, so an empty list still leaves Value inside
                // the range.
                this.progressBar1.Invoke((MethodInvoker)(() =>
                {
                    this.progressBar1.Visible = true;
                    this.progressBar1.Minimum = 1;
                    // Worked example: with 3 rows, Maximum is 3 and Value starts at 1. The loop
                    // steps Value to 2 and then 3, and the third PerformStep leaves it at 3
                    // because ProgressBar clamps Value at Maximum. With 0 rows, Maximum is 1 and
                    // the loop never steps.
                    this.progressBar1.Maximum = Math.Max(1, this.iProtectiveDeviceTableBindingSource.Count);
                    this.progressBar1.Step = 1;
                    this.progressBar1.Value = 1;
                }));

                // The grid stays hidden while the loop moves the current row through every record.
                // It is shown again after the loop, whether the loop ended normally or by a
                // cancel.
                dataGridView1.Invoke((MethodInvoker)(() => { this.dataGridView1.Visible = false; }));

                // Count is read on each pass from the worker thread. Each pass stores the current
                // row in SelectedDpdsb, then steps the bar and moves to the next row. MoveNext
                // stays on the last row at the end, so a full run leaves SelectedDpdsb on the last
                // record, and a cancel on zero-based pass k leaves it on row k.
                for (var i = 0; i < this.iProtectiveDeviceTableBindingSource.Count; i++)
                {
                    this.SelectedDpdsb = (IProtectiveDeviceSelectivityAndBackup)this.iProtectiveDeviceTableBindingSource.Current;

                    // Reacting to Cancel relies on the worker having WorkerSupportsCancellation
                    // set. After a cancel the flag below stays false, so a partial check offers
                    // no table.
                    if (backgroundWorker.CancellationPending)
                    {
                        // Setting e.Cancel makes the worker's completed event report the run as
                        // cancelled.
                        e.Cancel = true;
                        break;
                    }

                    this.progressBar1.Invoke(
                        (MethodInvoker)(() => { this.progressBar1.PerformStep(); }));


                    // Invoke waits until MoveNext has run on the UI thread, so the next pass reads
                    // Current only after the move.
                    this.dataGridView1.Invoke(
                        (MethodInvoker)(() => { this.iProtectiveDeviceTableBindingSource.MoveNext(); }));
                }

                // False after a cancel and true once every row was visited, which includes the
                // case of no rows at all.
                this.PdTablesIsChecked = !e.Cancel;

                dataGridView1.Invoke((MethodInvoker)(() => { this.dataGridView1.Visible = true; }));

                // The "CheckPD" path ends here; none of the combo-box clearing, filter building or
                // refiltering below runs for it.
                return;
            }


            // The five upstream combo boxes form a chain: manufacturer, breaker unit, ultimate
            // rated current, performance class, tripping type. Each one loses its text and items
            // when the argument is None, when the argument names an earlier combo in the chain, or
            // when its own text is empty. For example, UltimateRatedCurrentUP clears performance
            // class and tripping type and keeps the first three unless they are empty. A
            // downstream argument such as ManufacturerDN clears no upstream combo that still has
            // text.
            this.cboManufacturer_PdU.Invoke(
                (MethodInvoker)
                    (() =>
                        {
                            // Manufacturer heads the chain, so only None or an empty text clears
                            // it.
                            if (e.Argument.Equals(ComboBoxEnum.None) || string.IsNullOrEmpty(this.cboManufacturer_PdU.Text))
                            {
                                this.cboManufacturer_PdU.Text = "";
                                this.cboManufacturer_PdU.Items.Clear();
                            }
                        }));

            this.cboBreakerUnit_PdU.Invoke(
                (MethodInvoker)
                    (() =>
                        {
                            // Breaker unit follows the manufacturer, so ManufacturerUP clears it
                            // as well.
                            if (e.Argument.Equals(ComboBoxEnum.None) || e.Argument.Equals(ComboBoxEnum.ManufacturerUP) || string.IsNullOrEmpty(this.cboBreakerUnit_PdU.Text))
                            {
                                this.cboBreakerUnit_PdU.Text = "";
                                this.cboBreakerUnit_PdU.Items.Clear();
                            }
                        }));

            this.cboUltimateRatedCurrent_PdU.Invoke(
                (MethodInvoker)
                    (() =>
                        {
                            if (e.Argument.Equals(ComboBoxEnum.None) || e.Argument.Equals(ComboBoxEnum.ManufacturerUP) || e.Argument.Equals(ComboBoxEnum.BreakerUnitTypeUP) || string.IsNullOrEmpty(this.cboUltimateRatedCurrent_PdU.Text))
                            {
                                this.cboUltimateRatedCurrent_PdU.Text = "";
                                this.cboUltimateRatedCurrent_PdU.Items.Clear();
                            }
                        }));

            this.cboPerformanceClass_PdU.Invoke(
                (MethodInvoker)
                    (() =>
                        {
                            if (e.Argument.Equals(ComboBoxEnum.None) || e.Argument.Equals(ComboBoxEnum.ManufacturerUP) || e.Argument.Equals(ComboBoxEnum.BreakerUnitTypeUP) || e.Argument.Equals(ComboBoxEnum.UltimateRatedCurrentUP) || string.IsNullOrEmpty(this.cboPerformanceClass_PdU.Text))
                            {
                                this.cboPerformanceClass_PdU.Text = "";
                                this.cboPerformanceClass_PdU.Items.Clear();
                            }
                        }));


            this.cboTrippingType_PdU.Invoke(
                (MethodInvoker)
                    (() =>
                        {
                            // Tripping type is last in the chain, so None or any of the four
                            // upstream arguments before it clears it.
                            if (e.Argument.Equals(ComboBoxEnum.None) || e.Argument.Equals(ComboBoxEnum.ManufacturerUP) || e.Argument.Equals(ComboBoxEnum.BreakerUnitTypeUP) || e.Argument.Equals(ComboBoxEnum.UltimateRatedCurrentUP) || e.Argument.Equals(ComboBoxEnum.PerformanceClassUP) || string.IsNullOrEmpty(this.cboTrippingType_PdU.Text))
                            {
                                this.cboTrippingType_PdU.Text = "";
                                this.cboTrippingType_PdU.Items.Clear();
                            }
                        }));


            // The downstream chain follows the same rules with the DN values. In
            // SelectUpstreamDevice mode this whole block is skipped: the downstream combo boxes
            // keep their text and items and are not refilled below, but their texts are still read
            // into the downstream properties.
            if (this.RegisterUsage != ProtectiveDeviceTablesRegisterUsageEnum.SelectUpstreamDevice)
            {
                this.cboManufacturer_PdD.Invoke(
                    (MethodInvoker)
                        (() =>
                            {
                                if (e.Argument.Equals(ComboBoxEnum.None) || string.IsNullOrEmpty(this.cboManufacturer_PdD.Text))
                                {
                                    this.cboManufacturer_PdD.Text = "";
                                    this.cboManufacturer_PdD.Items.Clear();
                                }
                            }));

                this.cboBreakerUnit_PdD.Invoke(
                    (MethodInvoker)
                        (() =>
                            {
                                // Breaker unit is cleared by ManufacturerDN in the same way its
                                // upstream twin is cleared by ManufacturerUP.
                                if (e.Argument.Equals(ComboBoxEnum.None) || e.Argument.Equals(ComboBoxEnum.ManufacturerDN) || string.IsNullOrEmpty(this.cboBreakerUnit_PdD.Text))
                                {
                                    this.cboBreakerUnit_PdD.Text = "";
                                    this.cboBreakerUnit_PdD.Items.Clear();
                                }
                            }));

                this.cboUltimateRatedCurrent_PdD.Invoke(
                    (MethodInvoker)
                        (() =>
                            {
                                if (e.Argument.Equals(ComboBoxEnum.None) || e.Argument.Equals(ComboBoxEnum.ManufacturerDN) || e.Argument.Equals(ComboBoxEnum.BreakerUnitTypeDN) || string.IsNullOrEmpty(this.cboUltimateRatedCurrent_PdD.Text))
                                {
                                    this.cboUltimateRatedCurrent_PdD.Text = "";
                                    this.cboUltimateRatedCurrent_PdD.Items.Clear();
                                }
                            }));

                this.cboPerformanceClass_PdD.Invoke(
                    (MethodInvoker)
                        (() =>
                            {
                                if (e.Argument.Equals(ComboBoxEnum.None) || e.Argument.Equals(ComboBoxEnum.ManufacturerDN) || e.Argument.Equals(ComboBoxEnum.BreakerUnitTypeDN) || e.Argument.Equals(ComboBoxEnum.UltimateRatedCurrentDN) || string.IsNullOrEmpty(this.cboPerformanceClass_PdD.Text))
                                {
                                    this.cboPerformanceClass_PdD.Text = "";
                                    this.cboPerformanceClass_PdD.Items.Clear();
                                }
                            }));


                this.cboTrippingType_PdD.Invoke(
                    (MethodInvoker)
                        (() =>
                            {
                                if (e.Argument.Equals(ComboBoxEnum.None) || e.Argument.Equals(ComboBoxEnum.ManufacturerDN) || e.Argument.Equals(ComboBoxEnum.BreakerUnitTypeDN) || e.Argument.Equals(ComboBoxEnum.UltimateRatedCurrentDN) || e.Argument.Equals(ComboBoxEnum.PerformanceClassDN) || string.IsNullOrEmpty(this.cboTrippingType_PdD.Text))
                                {
                                    this.cboTrippingType_PdD.Text = "";
                                    this.cboTrippingType_PdD.Items.Clear();
                                }
                            }));
            }


            // The grid is unbound again before ListOfExistingTables is cleared and then replaced
            // by a new filtered list.
            this.dataGridView1.Invoke((MethodInvoker)(() =>
                {
                    this.dataGridView1.DataSource = null;
                    this.iProtectiveDeviceTableBindingSource.DataSource = null;
                }));

            // ListOfExistingTables still holds the previous run's result at this point. In
            // SelectUpstreamDevice mode, when that result was empty, the downstream tripping-type
            // combo is cut to a single item with key "_FDW_0" and the text GetReleaseTypeString
            // returns for it, unless the selected key already contains "_FDW_0". This runs before
            // the combo texts are read, so TrippingUnitTypeDownstream picks up that item's text.
            if (this.RegisterUsage == ProtectiveDeviceTablesRegisterUsageEnum.SelectUpstreamDevice && this.ListOfExistingTables.Count < 1)
            {
                this.cboTrippingType_PdD.Invoke((MethodInvoker)(() =>
                    {
                        var x = (string)((FebGui.WinForms.ComboItemWrapper)this.cboTrippingType_PdD.SelectedItem).Key;
                        if (!x.Contains("_FDW_0"))
                        {
                            x = "_FDW_0";
                            var newItem = new FebGui.WinForms.ComboItemWrapper(x, this.GetReleaseTypeString(x));
                            this.cboTrippingType_PdD.Items.Clear();
                            this.cboTrippingType_PdD.Items.Add(newItem);

                            this.cboTrippingType_PdD.Text = newItem.Text;
                            // Selecting index 0 makes the new wrapper the SelectedItem, and the
                            // key check above reads that item on a later run.
                            this.cboTrippingType_PdD.SelectedIndex = 0;
                        }
                    }));
            }



            if (this.ListOfExistingTables != null)
            {
                this.ListOfExistingTables.Clear();
            }
            else
            {
                this.ListOfExistingTables = new SortableBindingList<IProtectiveDeviceSelectivityAndBackup>();
            }

            // Every filter property is reset to null before being read from the combo boxes. A
            // combo with empty text therefore leaves its property null instead of keeping the
            // value from the previous run.
            this.ManufacturerUpstream = null;
            this.BreakerUnitTypeUpstream = null;
            this.UltimateRatedInUpstream = null;
            this.PerformanceClassUpstream = null;
            this.TrippingUnitTypeUpstream = null;
            this.TrippingCurveDesignationUpstream = null;

            this.ManufacturerDownstream = null;
            this.BreakerUnitTypeDownstream = null;
            this.UltimateRatedInDownstream = null;
            this.PerformanceClassDownstream = null;
            this.TrippingUnitTypeDownstream = null;
            this.TrippingCurveDesignationDownstream = null;

            // All twelve voltage flags are cleared, and the switch then sets at most one: the
            // backup flag for a B type or the selectivity flag for an S type, at the matching
            // voltage. For example, S400 sets only Selectivity400V, and a SelectedTableType not
            // listed leaves all twelve false.
            this.Selectivity230V = false;
            this.Selectivity400V = false;
            this.Selectivity440V = false;
            this.Selectivity500V = false;
            this.Selectivity690V = false;
            this.Selectivity1000V = false;

            this.Backup230V = false;
            this.Backup400V = false;
            this.Backup440V = false;
            this.Backup500V = false;
            this.Backup690V = false;
            this.Backup1000V = false;

            switch (this.SelectedTableType)
            {
                case ProtectiveDeviceSelectivityAndBackupTypeEnum.B230:
                    {
                        this.Backup230V = true;
                        break;
                    }
                case ProtectiveDeviceSelectivityAndBackupTypeEnum.B400:
                    {
                        this.Backup400V = true;
                        break;
                    }
                case ProtectiveDeviceSelectivityAndBackupTypeEnum.B440:
                    {
                        this.Backup440V = true;
                        break;
                    }
                case ProtectiveDeviceSelectivityAndBackupTypeEnum.B500:
                    {
                        this.Backup500V = true;
                        break;
                    }
                case ProtectiveDeviceSelectivityAndBackupTypeEnum.B690:
                    {
                        this.Backup690V = true;
                        break;
                    }
                case ProtectiveDeviceSelectivityAndBackupTypeEnum.B1000:
                    {
                        this.Backup1000V = true;
                        break;
                    }
                case ProtectiveDeviceSelectivityAndBackupTypeEnum.S230:
                    {
                        this.Selectivity230V = true;
                        break;
                    }
                case ProtectiveDeviceSelectivityAndBackupTypeEnum.S400:
                    {
                        this.Selectivity400V = true;
                        break;
                    }
                case ProtectiveDeviceSelectivityAndBackupTypeEnum.S440:
                    {
                        this.Selectivity440V = true;
                        break;
                    }
                case ProtectiveDeviceSelectivityAndBackupTypeEnum.S500:
                    {
                        this.Selectivity500V = true;
                        break;
                    }
                case ProtectiveDeviceSelectivityAndBackupTypeEnum.S690:
                    {
                        this.Selectivity690V = true;
                        break;
                    }
                case ProtectiveDeviceSelectivityAndBackupTypeEnum.S1000:
                    {
                        this.Selectivity1000V = true;
                        break;
                    }
            }

            // The texts are read after the clearing step, so a combo emptied by the chain
            // contributes null. Text values are copied as shown.
            this.cboManufacturer_PdU.Invoke(
                (MethodInvoker)
                    (() =>
                        {
                            if (!string.IsNullOrEmpty(this.cboManufacturer_PdU.Text))
                            {
                                this.ManufacturerUpstream = this.cboManufacturer_PdU.Text;
                            }
                        }));

            this.cboBreakerUnit_PdU.Invoke(
                (MethodInvoker)
                    (() =>
                        {
                            if (!string.IsNullOrEmpty(this.cboBreakerUnit_PdU.Text))
                            {
                                this.BreakerUnitTypeUpstream = this.cboBreakerUnit_PdU.Text;
                            }
                        }));

            this.cboUltimateRatedCurrent_PdU.Invoke(
                (MethodInvoker)
                    (() =>
                        {
                            if (!string.IsNullOrEmpty(this.cboUltimateRatedCurrent_PdU.Text))
                            {
                                // The ultimate rated current is turned into a number with ToFloat.
                                // Its combo items are written with ToString when refilled, so the
                                // round trip goes through that text.
                                this.UltimateRatedInUpstream = this.cboUltimateRatedCurrent_PdU.Text.ToFloat();
                            }
                        }));

            this.cboPerformanceClass_PdU.Invoke(
                (MethodInvoker)
                    (() =>
                        {
                            if (!string.IsNullOrEmpty(this.cboPerformanceClass_PdU.Text))
                            {
                                this.PerformanceClassUpstream = this.cboPerformanceClass_PdU.Text;
                            }
                        }));

            this.cboTrippingType_PdU.Invoke(
                (MethodInvoker)
                    (() =>
                        {
                            if (!string.IsNullOrEmpty(this.cboTrippingType_PdU.Text))
                            {
                                this.TrippingUnitTypeUpstream = this.cboTrippingType_PdU.Text;
                            }
                        }));

            // The downstream texts are read even in SelectUpstreamDevice mode, where those combo
            // boxes were neither cleared nor refilled.
            this.cboManufacturer_PdD.Invoke(
                (MethodInvoker)
                    (() =>
                        {
                            if (!string.IsNullOrEmpty(this.cboManufacturer_PdD.Text))
                            {
                                this.ManufacturerDownstream = this.cboManufacturer_PdD.Text;
                            }
                        }));

            this.cboBreakerUnit_PdD.Invoke(
                (MethodInvoker)
                    (() =>
                        {
                            if (!string.IsNullOrEmpty(this.cboBreakerUnit_PdD.Text))
                            {
                                this.BreakerUnitTypeDownstream = this.cboBreakerUnit_PdD.Text;
                            }
                        }));

            this.cboUltimateRatedCurrent_PdD.Invoke(
                (MethodInvoker)
                    (() =>
                        {
                            if (!string.IsNullOrEmpty(this.cboUltimateRatedCurrent_PdD.Text))
                            {
                                this.UltimateRatedInDownstream = this.cboUltimateRatedCurrent_PdD.Text.ToFloat();
                            }
                        }));

            this.cboPerformanceClass_PdD.Invoke(
                (MethodInvoker)
                    (() =>
                        {
                            if (!string.IsNullOrEmpty(this.cboPerformanceClass_PdD.Text))
                            {
                                this.PerformanceClassDownstream = this.cboPerformanceClass_PdD.Text;
                            }
                        }));

            this.cboTrippingType_PdD.Invoke(
                (MethodInvoker)
                    (() =>
                        {
                            if (!string.IsNullOrEmpty(this.cboTrippingType_PdD.Text))
                            {
                                this.TrippingUnitTypeDownstream = this.cboTrippingType_PdD.Text;
                            }
                        }));


            // Every filter property and voltage flag has been set by this point. The list is
            // rebuilt only after that, through the FilterProtectiveDeviceSelectivityAndBackup
            // predicate passed to FindAll.
            this.ListOfExistingTables = null;
            
            // Distinct with SelectivityAndBackupComparer keeps one record from each group that the
            // comparer treats as equal. The result becomes a new SortableBindingList that replaces
            // the old one.
            this.ListOfExistingTables = new SortableBindingList<IProtectiveDeviceSelectivityAndBackup>(FebDa_tabases.ListOfNewTables.FindAll(this.FilterProtectiveDeviceSelectivityAndBackup).Distinct(new SelectivityAndBackupComparer()));

            // Only combo boxes with empty text get items, taken as the distinct values of the
            // matching property across the filtered list. An empty text already triggered the
            // clearing above, so the items go into an emptied list. A combo that still holds a
            // choice keeps its items, so the chain narrows one step at a time as values are
            // picked.
            this.cboManufacturer_PdU.Invoke(
                (MethodInvoker)
                    (() =>
                        {
                            if (string.IsNullOrEmpty(this.cboManufacturer_PdU.Text))
                            {
                                foreach (
                                    var value in
                                        this.ListOfExistingTables.Select(pdt => pdt.ManufacturerUpstream).Distinct())
                                {
                                    this.cboManufacturer_PdU.Items.Add(value);
                                }
                            }
                        }));

            this.cboBreakerUnit_PdU.Invoke(
                (MethodInvoker)
                    (() =>
                        {
                            if (string.IsNullOrEmpty(this.cboBreakerUnit_PdU.Text))
                            {
                                foreach (
                                    var bu in
                                        this.ListOfExistingTables.Select(pdt => pdt.BreakerUnitTypeUpstream).Distinct())
                                {
                                    this.cboBreakerUnit_PdU.Items.Add(bu);
                                }
                            }
                        }));

            this.cboUltimateRatedCurrent_PdU.Invoke(
                (MethodInvoker)
                    (() =>
                        {
                            if (string.IsNullOrEmpty(this.cboUltimateRatedCurrent_PdU.Text))
                            {
                                foreach (
                                    var value in
                                        this.ListOfExistingTables.Select(pdt => pdt.UltimateRatedInUpstream).Distinct())
                                {
                                    // Only positive currents are offered, and each one is added as
                                    // its ToString text.
                                    if (value > 0)
                                    {
                                        this.cboUltimateRatedCurrent_PdU.Items.Add(value.ToString());
                                    }
                                }
                            }
                        }));

            this.cboPerformanceClass_PdU.Invoke(
                (MethodInvoker)
                    (() =>
                        {
                            if (string.IsNullOrEmpty(this.cboPerformanceClass_PdU.Text))
                            {
                                foreach (
                                    var item in
                                        this.ListOfExistingTables.Select(pdt => pdt.PerformanceClassUpstream).Distinct())
                                {
                                    // Null and whitespace-only performance classes are left out,
                                    // so the list shows no blank entry.
                                    if (!string.IsNullOrWhiteSpace(item))
                                    {
                                        this.cboPerformanceClass_PdU.Items.Add(item);
                                    }
                                }
                            }
                        }));

            this.cboTrippingType_PdU.Invoke(
                (MethodInvoker)
                    (() =>
                        {
                            // Here a whitespace-only text also counts as empty, unlike the
                            // IsNullOrEmpty checks on the other combo boxes.
                            if (string.IsNullOrWhiteSpace(this.cboTrippingType_PdU.Text))
                            {
                                foreach (
                                    var pct in
                                        this.ListOfExistingTables.Select(pdt => pdt.TrippingUnitTypeUpstream).Distinct())
                                {
                                    if (!string.IsNullOrWhiteSpace(pct))
                                    {
                                        this.cboTrippingType_PdU.Items.Add(pct);
                                    }
                                }
                            }
                        }));


            // The downstream combo boxes are refilled by the same rules from the downstream
            // properties, except in SelectUpstreamDevice mode.
            if (this.RegisterUsage != ProtectiveDeviceTablesRegisterUsageEnum.SelectUpstreamDevice)
            {
                this.cboManufacturer_PdD.Invoke(
                    (MethodInvoker)
                        (() =>
                            {
                                if (string.IsNullOrEmpty(this.cboManufacturer_PdD.Text))
                                {
                                    foreach (
                                        var value in
                                            this.ListOfExistingTables.Select(pdt => pdt.ManufacturerDownstream).Distinct())
                                    {
                                        this.cboManufacturer_PdD.Items.Add(value);
                                    }
                                }
                            }));

                this.cboBreakerUnit_PdD.Invoke(
                    (MethodInvoker)
                        (() =>
                            {
                                if (string.IsNullOrEmpty(this.cboBreakerUnit_PdD.Text))
                                {
                                    foreach (
                                        var bu in
                                            this.ListOfExistingTables.Select(pdt => pdt.BreakerUnitTypeDownstream).Distinct())
                                    {
                                        this.cboBreakerUnit_PdD.Items.Add(bu);
                                    }
                                }
                            }));

                this.cboUltimateRatedCurrent_PdD.Invoke(
                    (MethodInvoker)
                        (() =>
                            {
                                if (string.IsNullOrEmpty(this.cboUltimateRatedCurrent_PdD.Text))
                                {
                                    foreach (
                                        var value in
                                            this.ListOfExistingTables.Select(pdt => pdt.UltimateRatedInDownstream).Distinct())
                                    {
                                        // As upstream, zero or negative downstream currents are
                                        // not offered.
                                        if (value > 0)
                                        {
                                            this.cboUltimateRatedCurrent_PdD.Items.Add(value.ToString());
                                        }                                        
                                    }
                                }
                            }));

                this.cboPerformanceClass_PdD.Invoke(
                    (MethodInvoker)
                        (() =>
                            {
                                if (string.IsNullOrEmpty(this.cboPerformanceClass_PdD.Text))
                                {
                                    foreach (
                                        var item in
                                            this.ListOfExistingTables.Select(pdt => pdt.PerformanceClassDownstream).Distinct())
                                    {
                                        if (!string.IsNullOrWhiteSpace(item))
                                        {
                                            this.cboPerformanceClass_PdD.Items.Add(item);
                                        }
                                    }
                                }
                            }));
                this.cboTrippingType_PdD.Invoke(
                    (MethodInvoker)
                        (() =>
                            {
                                if (string.IsNullOrWhiteSpace(this.cboTrippingType_PdD.Text))
                                {
                                    foreach (
                                        var pct in
                                            this.ListOfExistingTables.Select(pdt => pdt.TrippingUnitTypeDownstream)
                                                .Distinct())
                                    {
                                        // Blank downstream tripping types are skipped, as on the
                                        // upstream side.
                                        if (!string.IsNullOrWhiteSpace(pct))
                                        {
                                            this.cboTrippingType_PdD.Items.Add(pct);
                                        }
                                    }
                                }
                            }));
            }



            // The grid is bound to the new list. When there are rows, the first becomes current
            // and SelectedDpdsb follows it. With no rows, SelectedDpdsb keeps whatever it held
            // before this run.
            this.dataGridView1.Invoke((MethodInvoker)(() =>
                {
                    this.iProtectiveDeviceTableBindingSource.DataSource = this.ListOfExistingTables;
                    this.dataGridView1.DataSource = this.iProtectiveDeviceTableBindingSource;

                    if (this.ListOfExistingTables.Count > 0)
                    {
                        this.iProtectiveDeviceTableBindingSource.MoveFirst();
                        this.SelectedDpdsb = (IProtectiveDeviceSelectivityAndBackup)this.iProtectiveDeviceTableBindingSource.Current;
                    }
                }));

            // txtFebNum shows the number of rows left after filtering and duplicate removal, and
            // shows 0 when nothing matched.
            this.txtFebNum.Invoke((MethodInvoker)(() => { this.txtFebNum.IntegerValue = this.iProtectiveDeviceTableBindingSource.Count; }));
        }
    }
}
