/*
 * Lists the plant's root distribution board plus each circuit element with a non-blank reference
 * designation, then lets the user search, sort and pick one row. On load a background worker walks
 * the plant from its high-voltage or starting board through AddDistributorToList, copies the rows
 * into a sortable list while a progress bar advances, and binds that list to the grid. The worker
 * changes controls only through Invoke, and the completion handler shows the grid and re-enables
 * the buttons. Each closing button records its action in UsedRefDesRespons, and the selected row
 * stays in SelUsedRefDes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using FebDefinition.Properties;
using FebGui.WinForms;
using MelmeVik;
using FebUtil.Operations;

namespace FebDefinition
{
    public partial class UsedRefDesFrm : FebDokBaseForm
    {
        /// <summary>
        /// Must be set before the form loads, because the worker reads its network definition and
        /// boards straight away.
        /// </summary>
        public FebDokPlant FebPlant { get; set; }
        /// <summary>
        /// Read once in Load to show or hide the two selection buttons, so it has to be set before
        /// the form is shown.
        /// </summary>
        public bool ShowSelectButtons { get; set; }

        public enum UsedRefDesFrmResult
        {
            /// <summary>
            /// Left in place by Load and by the Close button.
            /// </summary>
            Normal,
            /// <summary>
            /// Set by the set-as-active-board button.
            /// </summary>
            SetActiveDistributor,
            /// <summary>
            /// Set by the data-for-circuit button.
            /// </summary>
            SetActiveCircuit
        }

        public UsedRefDesFrmResult UsedRefDesRespons { get; set; }
        public UsedRefDes_VM SelUsedRefDes { get; set; }

        /// <summary>
        /// Collected by the worker in walk order; Load clears it so that reopening the form does
        /// not add rows twice.
        /// </summary>
        readonly List<UsedRefDes_VM> UsedRefDes = new List<UsedRefDes_VM>();
        /// <summary>
        /// Rebuilt on every worker run and bound to the grid; the search button looks through it.
        /// </summary>
        private SortableBindingList<UsedRefDes_VM> sortableList;

        public UsedRefDesFrm()
        {
            InitializeComponent();
            Standard(this, components);
        }

        /// <summary>
        /// Marking the event handled keeps the help request from passing on to parent controls.
        /// </summary>
        protected override void FebDokBaseForm_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            FebHelp.ShowHelp(FebHelp.HIDDH_INSTALLATION_USED_ID, true);
            hlpevent.Handled = true;
        }

        private void UsedRefDesFrm_Load(object sender, EventArgs e)
        {
            btnDataForCircuit.Visible = ShowSelectButtons;
            btnSetAsActiveDboard.Visible = ShowSelectButtons;
            UsedRefDesRespons = UsedRefDesFrmResult.Normal;
            dataGridView1.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
            UsedRefDes.Clear();

            // The worker shows the hidden progress bar through Invoke, which runs on this thread
            // only once the bar's window exists; it is made here.
            progressBar1.Handle.ToString();

            // The guard keeps a load that comes while a walk is still running from starting a
            // second one.
            if (!backgroundWorker1.IsBusy)
                backgroundWorker1.RunWorkerAsync();
        }


        /// <summary>
        /// For each circuit, follows the element chain downstream and keeps elements that have a
        /// designation; a UPS in the circuit adds its switch circuit's chain under that circuit. A
        /// circuit that ends in another board recurses into it, and every nested call passes true.
        /// </summary>
        private void AddDistributorToList(CircuitDistributor distributor, bool LowVoltageDistributor)
        {
            // Only the first circuit is recursed for sure; after that, level0Fed takes the
            // caller's flag. A high-voltage board (false) descends through its first circuit only,
            // while a low-voltage board (true) descends through every circuit.
            bool level0Fed = true;
            foreach (FebCircuit circuit in distributor.DbCircuits)
            {
                FebObject element = circuit.FirstConnectedElement;
                while (element != null)
                {
                    if (!string.IsNullOrWhiteSpace(element.ReferenceDesignation))
                        UsedRefDes.Add(new UsedRefDes_VM(element, distributor, circuit));
                    element = element.ConnectedDownstreamInCircuit;
                }

                if (circuit.UpsInCircuit != null)
                {
                    var upsCircuit = circuit.UpsInCircuit.SwitchCircuit;
                    // The switch circuit may be null, in which case this chain is skipped.
                    var upselement = upsCircuit?.FirstConnectedElement;
                    while (upselement != null)
                    {
                        if (!string.IsNullOrWhiteSpace(upselement.ReferenceDesignation))
                            UsedRefDes.Add(new UsedRefDes_VM(upselement, distributor, upsCircuit));
                        upselement = upselement.ConnectedDownstreamInCircuit;
                    }
                }

                if (circuit.CircuitTerminator is CircuitDistributor && level0Fed)
                    AddDistributorToList((CircuitDistributor)circuit.CircuitTerminator, true);

                level0Fed = LowVoltageDistributor;
            }
        }

        /// <summary>
        /// Runs off the UI thread, so each control change is sent through Invoke. Buttons stay
        /// disabled until RunWorkerCompleted turns them back on.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            var worker = sender as BackgroundWorker;
            dataGridView1.Invoke((MethodInvoker)delegate
            {
                dataGridView1.Visible = false;
            });
            btnClose.Invoke((MethodInvoker) delegate
            {
                btnClose.Enabled = false;
            });
            btnDataForCircuit.Invoke((MethodInvoker) delegate { btnDataForCircuit.Enabled = false; });
            btnSearch.Invoke((MethodInvoker) delegate { btnSearch.Enabled = false; });
            btnSetAsActiveDboard.Invoke((MethodInvoker) delegate { btnSetAsActiveDboard.Enabled = false; });
            
            sortableList = new SortableBindingList<UsedRefDes_VM>();

            // The root board is listed first with no distributor or circuit, whatever its
            // designation, and its row therefore has no circuit.
            if (FebPlant.NetworkDefinition is HighVoltageNetwork)
            {
                UsedRefDes.Add(new UsedRefDes_VM(FebPlant.HighVoltageDistributionBoard, null, null));
                AddDistributorToList(FebPlant.HighVoltageDistributionBoard, false);
            }
            else
            {
                UsedRefDes.Add(new UsedRefDes_VM(FebPlant.StartDistributionBoard, null, null));
                AddDistributorToList(FebPlant.StartDistributionBoard, true);
            }

            if (UsedRefDes.Count > 0)
            {
                // The bar counts from 1 to the row count and steps once for each row copied. With
                // 3 rows it starts at 1 and moves to 2, then 3.
                progressBar1.Invoke((MethodInvoker)delegate
                {
                    progressBar1.Visible = true;
                    progressBar1.Minimum = 1;
                    progressBar1.Maximum = UsedRefDes.Count;
                    progressBar1.Step = 1;
                    progressBar1.Value = 1;
                });
            }
            foreach (var item in UsedRefDes)
            {
                // On cancellation the loop stops early, but the rows copied so far are still bound
                // below.
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    break;
                }
                progressBar1.Invoke((MethodInvoker)delegate
                {
                    progressBar1.PerformStep();
                });
                sortableList.Add(item);
            }
            // Binding happens on the UI thread because the grid redraws from the binding source.
            dataGridView1.Invoke((MethodInvoker)delegate
            {
                usedRefDesVMBindingSource.DataSource = sortableList;
                dataGridView1.DataSource = usedRefDesVMBindingSource;
            });
        }

        /// <summary>
        /// Runs on the UI thread once the walk ends, so controls are changed directly. The select
        /// buttons come back only if a row is already selected, by the same rules as
        /// SelectionChanged.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progressBar1.Value = 1;
            progressBar1.Visible = false;
            dataGridView1.Invalidate();
            dataGridView1.Visible = true;
            btnClose.Enabled = true;
            btnSearch.Enabled = true;
            if (SelUsedRefDes != null)
            {
                btnSetAsActiveDboard.Enabled = SelUsedRefDes.CircuitObject is CircuitDistributor;
                btnDataForCircuit.Enabled = SelUsedRefDes.Circuit != null;
            }
        }

        /// <summary>
        /// Skips an empty list, where Current holds no row.
        /// </summary>
        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            if (usedRefDesVMBindingSource.Count == 0)
                return;

            SelUsedRefDes = (UsedRefDes_VM)usedRefDesVMBindingSource.Current;
            if (SelUsedRefDes == null)
                return;

            // Only a row whose object is a board can become the active board, and only a row with
            // a circuit can open circuit data; the root board row has none.
            btnSetAsActiveDboard.Enabled = SelUsedRefDes.CircuitObject is CircuitDistributor;
            btnDataForCircuit.Enabled = SelUsedRefDes.Circuit != null;
        }

        /// <summary>
        /// The same column clicked while ascending turns descending; any other click sorts
        /// ascending. Clicking A three times gives ascending, then descending, then ascending
        /// again.
        /// </summary>
        private void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var newColumn = dataGridView1.Columns[e.ColumnIndex];
            var oldColumn = dataGridView1.SortedColumn;
            ListSortDirection direction;

            // If oldColumn is null, then the DataGridView is not sorted.
            if (oldColumn != null)
            {
                // Sort the same column again, reversing the SortOrder.
                if (oldColumn == newColumn &&
                    dataGridView1.SortOrder == SortOrder.Ascending)
                {
                    direction = ListSortDirection.Descending;
                }
                else
                {
                    // Sort a new column and remove the old SortGlyph.
                    direction = ListSortDirection.Ascending;
                    oldColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
                }
            }
            else
            {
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
                // Only columns bound to a property are sorted; the glyph then shows the new
                // direction.
                if (newColumn.IsDataBound)
                {
                    dataGridView1.Sort(newColumn, direction);
                    newColumn.HeaderCell.SortGlyphDirection =
                        direction == ListSortDirection.Ascending ?
                        SortOrder.Ascending : SortOrder.Descending;

                }
            }
        }

        /// <summary>
        /// Moves to the first row in sortableList's order whose designation starts with the typed
        /// text, compared case for case. The box upper-cases input, so typing "=a1" finds "=A1.Q2".
        /// Empty text matches the first row.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                var found = sortableList.First(item => item.ReferenceDesignation.Length >= txtSearch.StringValue.Length && item.ReferenceDesignation.Substring(0, txtSearch.StringValue.Length) == txtSearch.StringValue);
                var index = sortableList.IndexOf(found);
                usedRefDesVMBindingSource.Position = index;
            }
            catch (InvalidOperationException)
            {
                return;
            }
        }

        /// <summary>
        /// Keeps the selected row in SelUsedRefDes and leaves the result in UsedRefDesRespons for
        /// after the form closes.
        /// </summary>
        private void btnSetAsActiveDboard_Click(object sender, EventArgs e)
        {
            UsedRefDesRespons = UsedRefDesFrmResult.SetActiveDistributor;
            Close();
        }

        private void btnDataForCircuit_Click(object sender, EventArgs e)
        {
            UsedRefDesRespons = UsedRefDesFrmResult.SetActiveCircuit;
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            UsedRefDesRespons = UsedRefDesFrmResult.Normal;
            Close();
        }
    }
}
