/*
 * Lets a user fill in check reports. A combo box lists the CheckReports instances the caller
 * passes in; choosing one flattens its groups and items into CheckReport_VM rows, and those rows
 * are bound to the grid. Clicks on the Done, NotDone and NotApplicable cells keep those three
 * choices exclusive, and a group-dependent item hides or shows the sub-items that follow it.
 * Custom painting turns the check boxes on group header rows into text and blanks cells that don't
 * apply. Validation checks typed measured values. After each fill or click, CheckAllItemsHandled
 * unlocks the signature and date only if every row is handled; both fields write back to the
 * selected report when they validate.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FebUtil.Entities;
using FebUtil.Operations;
using FebGui.WinForms;
using FebUtil;
using MelmeVik;
using FebUtil.DbInterface;
using System.Xml.Linq;
using System.Globalization;

namespace TalmeRa
{
    public partial class ChkReportFillFrm : FebDokBaseForm
    {
        /// <summary>
        /// Plant context for the form. It must be set before the form loads, because the Load
        /// handler reads its ViewPlantOnly flag without a null check.
        /// </summary>
        FebDokPlant _FebPlant;
        public FebDokPlant       FebPlant       { get { return _FebPlant;        } set { _FebPlant = value; } }

        /// <summary>
        /// Passed on to the template chooser when a new report is added, so the choice is limited
        /// to templates for this design basis.
        /// </summary>
        DesignBasisEnum _DesignBasis = DesignBasisEnum.FEB91;
        public DesignBasisEnum DesignBasis { get { return _DesignBasis; } set { _DesignBasis = value; } }

        /// <summary>
        /// Optional. When set, its termination type and reference designation are appended to the
        /// window title on load.
        /// </summary>
        CircuitDistributor _Distributor;
        public CircuitDistributor Distributor { get { return _Distributor; } set { _Distributor = value; } }
        
        /// <summary>
        /// Optional. Its reference designation is added to the title only when Distributor is also
        /// set.
        /// </summary>
        FebCircuit _Circuit;
        public FebCircuit Circuit     { get { return _Circuit;         } set { _Circuit     = value; } }

        /// <summary>
        /// The reports being edited. The form adds to and removes from this same list in place, so
        /// whoever passed it in sees the changes after the dialog closes.
        /// </summary>
        public List<CheckReportInstance> CheckReports = new List<CheckReportInstance>();
        /// <summary>
        /// Flattened rows for the selected report, in grid order. Every handler indexes it with the
        /// grid's row index, so it must hold exactly one entry per grid row, in the same order.
        /// </summary>
        List<CheckReport_VM> SelChkRptItems;

        /// <summary>
        /// The report shown in the grid. FillCombo, the combo's selection event and
        /// btnNewInst_Click set it; the signature and date handlers write to it.
        /// </summary>
        CheckReportInstance SelChkRpt { get; set; }

        /// <summary>
        /// Taken from FebDa_tabases on load. If it is null the form closes with a Cancel result.
        /// </summary>
        IUserReg ureg;
        ITorletraReg nreg;

        public ChkReportFillFrm()
        {
            // Creates the controls and wires the grid, combo, button and validation events
            // declared in the designer part.
            InitializeComponent();
            this.Standard(this, components);
        }

        /// <summary>
        /// Shows the check-report filling help topic. Setting Handled stops the help request from
        /// going any further.
        /// </summary>
        protected override void FebDokBaseForm_HelpRequested(Object sender, HelpEventArgs hlpevent)
        {
            FebGui.WinForms.FebHelp.ShowHelp(FebGui.WinForms.FebHelp.HIDDH_CHECK_REPORT_FILLING, true);
            hlpevent.Handled = true;
        }

        /// <summary>
        /// Closes the form before anything is filled if there is no user database. Otherwise it
        /// builds the title, loads the combo and, for a view-only plant, hides the buttons that
        /// change data.
        /// </summary>
        private void ChkReportFillFrm_Load(object sender, EventArgs e)
        {
            ureg = FebDa_tabases.FebUserReg;
            nreg = FebDa_tabases.FebTorletraReg;

            // Setting DialogResult before Close lets a caller using ShowDialog see Cancel. The
            // return stops the title and combo from being filled on a form that is closing.
            if (ureg == null)
            {
                MessageBox.Show("No database", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
                Close();
                return;
            }
            if (Distributor != null)
            {
                string txt = this.Text;
                // Example: a title "Edit data on checklist/-report" becomes that text plus ":
                // ", the translated termination type, ": " and the distributor's reference
                // designation.
                txt += ":    " + CircuitTerminationTypeTextText.ToText(Distributor.CircuitTerminationType, null) + ": " + Distributor.ReferenceDesignation;
                if (Circuit != null)
                {
                    txt += "     " + FebText.TranslateText("Circuit Id:") + " " + Circuit.ReferenceDesignation;
                }
                this.Text = txt;
            }
            FillCombo();

            // Only the OK, add and remove buttons are hidden. The grid still accepts clicks, but
            // without OK the caller does not get an OK result.
            if (FebPlant.ViewPlantOnly)
            {
                btnOk.Visible = false;
                btnNewInst.Visible = false;
                btnRemoveRpt.Visible = false;
            }
        }

        /// <summary>
        /// Rebuilds the combo from CheckReports and selects the first entry. If the list is null or
        /// empty, the combo is left unbound and the grid is not refilled.
        /// </summary>
        void FillCombo()
        {
            // Clearing the data source first lets the combo rebind to the new list, even when the
            // same reports are listed again after an add or a remove.
            cboRptName.DataSource = null;
            ArrayList ArrLst = new ArrayList();
            if (CheckReports != null && CheckReports.Count > 0)
            {
                // Each report is wrapped so the combo can show its Name and return the report
                // itself as ChkRpt through SelectedValue.
                foreach (CheckReportInstance cc in CheckReports)
                    ArrLst.Add(new LocalCheckReportItem(cc));

                cboRptName.DataSource = ArrLst;
                cboRptName.DisplayMember = "Name";
                cboRptName.ValueMember = "ChkRpt";
                // The first entry is always selected, so after any rebuild the grid shows the
                // first report in the list.
                cboRptName.SelectedIndex = 0;
                SelChkRpt = (CheckReportInstance)cboRptName.SelectedValue;
                FillList();
            }
        }
        /// <summary>
        /// Turns the selected report into grid rows: for each group, one header row followed by one
        /// row per item. Group and sub-group numbers are assigned here, and the click handler
        /// relies on them to find related rows.
        /// </summary>
        void FillList()
        {
            // GroupNumberSubGroup is never reset between groups, so every group-dependent item in
            // the report gets its own sub-group number.
            int GroupNumber = 0, SubGroupNumber = 0, GroupNumberSubGroup = 0;
            bool ShowGroup = true, Visible = true;

            // No report is selected; the grid keeps whatever it was showing.
            if (SelChkRpt == null)
                return;


            SelChkRptItems = new List<CheckReport_VM>();
            // Read for its side effect: it joins the groups and items of a report read from a
            // plant file to its template. Windows has read it already for the list's text; Mono's
            // list reads that text only when it draws.
            var checkReport = SelChkRpt.CheckReport;

            // GroupNumber counts from 1. Example: the third group gets 3 for its header row and
            // for all of its items.
            foreach (CheckReportGroupInstance cg in SelChkRpt.CheckReportGroups)
            {
                GroupNumber++;
                SubGroupNumber = 0;
                ShowGroup = true;

                // The extra row uses the group's own item and has sub-group 0. It comes before the
                // group's items, so the sub-group scan in the click handler stops on it.
                CheckReportItemInstance header = new CheckReportItemInstance();
                header.CheckReportItem = cg.CheckReportItem;
                SelChkRptItems.Add(new CheckReport_VM(header,
                                                       GroupNumber,
                                                       SubGroupNumber,
                                                       ShowGroup
                                                     )
                                    );

                // Visible resets for each group, so sub-items at the start of a group that have no
                // group-dependent item before them stay visible.
                SubGroupNumber = 0;
                Visible = true;
                foreach (CheckReportItemInstance cri in cg.CheckReportItems)
                {
                    if (cri.CheckReportItem != null)
                    {
                        // A group-dependent item opens a new sub-group. The sub-items after it are
                        // visible when it is activating and its CheckReportItemDone is 0, or when
                        // it is not activating and that value is 1.
                        if (cri.CheckReportItem.CheckReportGroupDependent)
                        {
                            GroupNumberSubGroup++;
                            SubGroupNumber = GroupNumberSubGroup;
                            ShowGroup = true;
                            Visible = (cri.CheckReportItem.CheckReportGroupDependentActivate && cri.CheckReportItemDone == 0) ||
                                      (!cri.CheckReportItem.CheckReportGroupDependentActivate && cri.CheckReportItemDone == 1);
                        }
                        else if (cri.CheckReportItem.SubItem)
                        {
                            SubGroupNumber = GroupNumberSubGroup;
                            ShowGroup = Visible;
                            if(!Visible) cri.CheckReportItemDone = -2;

                        }
                        else
                        {
                            SubGroupNumber = 0;
                            ShowGroup = true;
                        }
                    }
                    else
                    {
                        SubGroupNumber = 0;
                        ShowGroup = true;
                    }

                    // Example: a group with A (group-dependent), B and C (sub-items) and D
                    // (ordinary) produces rows with sub-groups 0 (header), n, n, n, 0, where n is
                    // A's number.
                    SelChkRptItems.Add(new CheckReport_VM(      cri, 
                                                                GroupNumber, 
                                                                SubGroupNumber,
                                                                ShowGroup
                                                           )
                            );
                    
                }
            }
            // Rebinding replaces every grid row, so the rows and SelChkRptItems line up again
            // index for index.
            checkReportVMBindingSource.DataSource = SelChkRptItems;
            dataGridChkItem.DataSource = checkReportVMBindingSource;
            // Wrapping, together with resizing the rows to fit all cells, lets long descriptions
            // and comments show in full instead of being cut off.
            dataGridChkItem.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dataGridChkItem.AutoResizeRows(DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders);
            // Row visibility is set after binding, because binding creates new rows that are all
            // visible.
            for (int i = 0; i < SelChkRptItems.Count; i++)
             {
                 dataGridChkItem.Rows[i].Visible = SelChkRptItems[i].Visible;
             }

            txtChkReportSignature.StringValue = SelChkRpt.CheckReportSignature;
            // A report with no date shows today in the picker but unchecked, so nothing is written
            // back unless the user ticks it.
            if (SelChkRpt.CheckReportDate != null)
            {
                dtChkDate.Value = SelChkRpt.CheckReportDate.Value;
                dtChkDate.Checked = true;
            }
            else
            {
                dtChkDate.Value = DateTime.Now;
                dtChkDate.Checked = false;
            }

            // Runs last, so a report whose rows are not all handled has its signature cleared and
            // the signature and date locked, even though they were just loaded.
            CheckAllItemsHandled();
        }

        /// <summary>
        /// SelectionChangeCommitted fires only when the user picks an entry, not when FillCombo
        /// sets SelectedIndex, so the grid is not filled twice.
        /// </summary>
        private void cboRptName_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cboRptName.Items.Count > 0)
            {
                SelChkRpt = (CheckReportInstance)cboRptName.SelectedValue;
                FillList();
            }
        }

        /// <summary>
        /// Lets the user choose a template, then creates a new, empty instance of it dated now,
        /// with the template's version and guid and a fresh instance guid.
        /// </summary>
        private void btnNewInst_Click(object sender, EventArgs e)
        {
            SelCheckListFrm frm = new SelCheckListFrm();
            frm.DesignBasis = DesignBasis;
            // Cancelling the chooser leaves the list and the current selection unchanged.
            if (frm.ShowDialog() != DialogResult.OK) return;

            if (CheckReports == null) { CheckReports = new List<CheckReportInstance>(); }

            SelChkRpt = new CheckReportInstance();
            SelChkRpt.CheckReport = frm.SelChkRpt;
            SelChkRpt.CheckReportDate = DateTime.Now;
            SelChkRpt.CheckReportVersion = frm.SelChkRpt.Version;
            SelChkRpt.CheckReportGuid = frm.SelChkRpt.Guid;
            SelChkRpt.CheckReportInstanceGuid = FebGuid.CreateGuid();

            CheckReports.Add(SelChkRpt);
            // FillCombo then selects the first entry, so SelChkRpt is set back to the first report
            // in the list, which is the new one only if the list was empty.
            FillCombo();

        }

        /// <summary>
        /// Handles both single and double clicks on cell content. The action depends on the clicked
        /// column's Name. Other columns fall through, and only the handled-state check runs.
        /// </summary>
        private void dataGridChkItem_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewCheckBoxCell Done;
            DataGridViewCheckBoxCell NotDone;
            DataGridViewCheckBoxCell NotApplicable;
            bool Visible;

            // A click on ShowGroup does something only on a header row. It collapses or expands
            // every non-header row of the same group.
            if (dataGridChkItem.Columns[e.ColumnIndex].Name == "ShowGroup")
            {
                bool showgroup;
                if (SelChkRptItems[e.RowIndex].Header == true)
                {
                    DataGridViewCheckBoxCell cb = ((DataGridViewCheckBoxCell)dataGridChkItem.Rows[e.RowIndex].Cells["ShowGroup"]);
                    // The new state is the opposite of the box's current value. The box has not
                    // yet taken the click's value when content-click fires.
                    showgroup = !((bool)cb.Value);
                    for (int i = 0; i < SelChkRptItems.Count; i++)
                    {
                        if (SelChkRptItems[i].GroupNumber == SelChkRptItems[e.RowIndex].GroupNumber)
                        {
                            SelChkRptItems[i].ShowGroup = showgroup;
                            if(SelChkRptItems[i].Header == false)
                            {
                                SelChkRptItems[i].Visible = showgroup;
                                dataGridChkItem.Rows[i].Visible = showgroup;
                            }

                        }
                    }
                }
            }
            else if (dataGridChkItem.Columns[e.ColumnIndex].Name == "Done")
            {
                // A group-dependent item marked Done shows its sub-items if it activates on Done,
                // and hides them if it does not.
                if (SelChkRptItems[e.RowIndex].CRII.CheckReportItem.CheckReportGroupDependent)
                {
                    Done = ((DataGridViewCheckBoxCell)dataGridChkItem.Rows[e.RowIndex].Cells["Done"]);
                    NotDone = ((DataGridViewCheckBoxCell)dataGridChkItem.Rows[e.RowIndex].Cells["NotDone"]);
                    NotApplicable = ((DataGridViewCheckBoxCell)dataGridChkItem.Rows[e.RowIndex].Cells["NotApplicable"]);
                    NotDone.Value = false;
                    NotApplicable.Value = false;
                    Done.Value = true;
                    Visible = SelChkRptItems[e.RowIndex].CRII.CheckReportItem.CheckReportGroupDependentActivate;
                    // The scan starts at the next row and stops at the first row with a different
                    // sub-group number. Header and ordinary rows have 0, so only the unbroken run
                    // of this item's sub-items is touched.
                    for (int i = e.RowIndex + 1; i < SelChkRptItems.Count && SelChkRptItems[i].SubGroupNumber == SelChkRptItems[e.RowIndex].SubGroupNumber; i++)
                    {
                        SelChkRptItems[i].Visible = Visible;
                        // Hiding a sub-item clears its answers, comment and measured value in both
                        // the view model and the grid cells. Marking it -2 lets a later show tell
                        // it apart from rows the user answered.
                        if (!Visible)
                        {
                            SelChkRptItems[i].Done = false;
                            SelChkRptItems[i].NotDone = false;
                            SelChkRptItems[i].NotApplicable = false;
                            SelChkRptItems[i].Comments = "";
                            SelChkRptItems[i].MeasuredValue = 0;
                            SelChkRptItems[i].UnitOfMeasure = "";
                            ((DataGridViewCheckBoxCell)dataGridChkItem.Rows[i].Cells["NotDone"]).Value = false;
                            ((DataGridViewCheckBoxCell)dataGridChkItem.Rows[i].Cells["NotApplicable"]).Value = false;
                            ((DataGridViewCheckBoxCell)dataGridChkItem.Rows[i].Cells["Done"]).Value = false;
                            ((DataGridViewTextBoxCell)dataGridChkItem.Rows[i].Cells["Comments"]).Value = "";
                            // Only rows that take a measured value have their value and unit cells
                            // reset, so text stays out of cells that are painted blank.
                            if (SelChkRptItems[i].ItemWithMeasuredValue)
                            {
                                ((DataGridViewTextBoxCell)dataGridChkItem.Rows[i].Cells["MeasuredValue"]).Value = SelChkRptItems[i].MeasuredValue.ToString();
                                ((DataGridViewTextBoxCell)dataGridChkItem.Rows[i].Cells["UnitOfMeasure"]).Value = "";
                            }
                            SelChkRptItems[i].CRII.CheckReportItemDone = -2;
                        }
                        else
                        {
                            // A sub-item that comes back after being hidden goes from -2 to -1.
                            // Rows already answered keep their value.
                            if (SelChkRptItems[i].CRII.CheckReportItemDone == -2)
                            {
                                SelChkRptItems[i].CRII.CheckReportItemDone = -1;
                            }
                        }

                        dataGridChkItem.Rows[i].Visible = Visible;
                    }
                }
                else if (SelChkRptItems[e.RowIndex].MeasuredValueRequired)
                {
                    if (SelChkRptItems[e.RowIndex].MeasuredValue <= 0)
                    {
                        Done = ((DataGridViewCheckBoxCell)dataGridChkItem.Rows[e.RowIndex].Cells["Done"]);
                        NotDone = ((DataGridViewCheckBoxCell)dataGridChkItem.Rows[e.RowIndex].Cells["NotDone"]);
                        NotApplicable = ((DataGridViewCheckBoxCell)dataGridChkItem.Rows[e.RowIndex].Cells["NotApplicable"]);
                        NotDone.Value = true;
                        NotApplicable.Value = false;
                        Done.Value = false;
                        try
                        {
                            dataGridChkItem.CurrentCell = dataGridChkItem.Rows[e.RowIndex].Cells["MeasuredValue"];
                        }
                        catch (Exception)
                        {
                            //Vi kan ikke sette curentcell her.
                        }
                        // Returning here skips the handled-state check at the end, because the row
                        // was not accepted as Done.
                        return;
                    }
                    else
                    {
                        Done = ((DataGridViewCheckBoxCell)dataGridChkItem.Rows[e.RowIndex].Cells["Done"]);
                        NotDone = ((DataGridViewCheckBoxCell)dataGridChkItem.Rows[e.RowIndex].Cells["NotDone"]);
                        NotApplicable = ((DataGridViewCheckBoxCell)dataGridChkItem.Rows[e.RowIndex].Cells["NotApplicable"]);
                        NotDone.Value = false;
                        NotApplicable.Value = false;
                        Done.Value = true;
                    }
                }
                else if (SelChkRptItems[e.RowIndex].CommentingMandatory)
                {
                    if (SelChkRptItems[e.RowIndex].Comments == "")
                    {
                        MessageBox.Show(FebText.GetRCString("IDS_CHECK_REPORT_TXT8"), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Done = ((DataGridViewCheckBoxCell)dataGridChkItem.Rows[e.RowIndex].Cells["Done"]);
                        Done.Value = false;
                    }
                    else
                    {
                        Done = ((DataGridViewCheckBoxCell)dataGridChkItem.Rows[e.RowIndex].Cells["Done"]);
                        NotDone = ((DataGridViewCheckBoxCell)dataGridChkItem.Rows[e.RowIndex].Cells["NotDone"]);
                        NotApplicable = ((DataGridViewCheckBoxCell)dataGridChkItem.Rows[e.RowIndex].Cells["NotApplicable"]);
                        NotDone.Value = false;
                        NotApplicable.Value = false;
                        Done.Value = true;
                    }
                }
                else
                {
                    Done = ((DataGridViewCheckBoxCell)dataGridChkItem.Rows[e.RowIndex].Cells["Done"]);
                    NotDone = ((DataGridViewCheckBoxCell)dataGridChkItem.Rows[e.RowIndex].Cells["NotDone"]);
                    NotApplicable = ((DataGridViewCheckBoxCell)dataGridChkItem.Rows[e.RowIndex].Cells["NotApplicable"]);
                    NotDone.Value = false;
                    NotApplicable.Value = false;
                    Done.Value = true;
                }
            }
            else if (dataGridChkItem.Columns[e.ColumnIndex].Name == "NotDone")
            {
                // A group-dependent item marked NotDone uses the reverse rule: its sub-items show
                // only if it does not activate on Done.
                if (SelChkRptItems[e.RowIndex].CRII.CheckReportItem.CheckReportGroupDependent)
                {
                    NotDone = ((DataGridViewCheckBoxCell)dataGridChkItem.Rows[e.RowIndex].Cells["NotDone"]);
                    Done = ((DataGridViewCheckBoxCell)dataGridChkItem.Rows[e.RowIndex].Cells["Done"]);
                    NotApplicable = ((DataGridViewCheckBoxCell)dataGridChkItem.Rows[e.RowIndex].Cells["NotApplicable"]);
                    NotDone.Value = true;
                    NotApplicable.Value = false;
                    Done.Value = true;
                    Visible = !SelChkRptItems[e.RowIndex].CRII.CheckReportItem.CheckReportGroupDependentActivate;
                    for (int i = e.RowIndex + 1; i < SelChkRptItems.Count && SelChkRptItems[i].SubGroupNumber == SelChkRptItems[e.RowIndex].SubGroupNumber; i++)
                    {
                        SelChkRptItems[i].Visible = Visible;
                        if (!Visible)
                        {
                            SelChkRptItems[i].Done = false;
                            SelChkRptItems[i].NotDone = false;
                            SelChkRptItems[i].NotApplicable = false;
                            SelChkRptItems[i].Comments = "";
                            SelChkRptItems[i].MeasuredValue = 0;
                            SelChkRptItems[i].UnitOfMeasure = "";
                            ((DataGridViewCheckBoxCell)dataGridChkItem.Rows[i].Cells["NotDone"]).Value = false;
                            ((DataGridViewCheckBoxCell)dataGridChkItem.Rows[i].Cells["NotApplicable"]).Value = false;
                            ((DataGridViewCheckBoxCell)dataGridChkItem.Rows[i].Cells["Done"]).Value = false;
                            ((DataGridViewTextBoxCell)dataGridChkItem.Rows[i].Cells["Comments"]).Value = "";
                            if (SelChkRptItems[i].ItemWithMeasuredValue)
                            {
                                ((DataGridViewTextBoxCell)dataGridChkItem.Rows[i].Cells["MeasuredValue"]).Value = SelChkRptItems[i].MeasuredValue.ToString();
                                ((DataGridViewTextBoxCell)dataGridChkItem.Rows[i].Cells["UnitOfMeasure"]).Value = "";
                            }

                            SelChkRptItems[i].CRII.CheckReportItemDone = -2;
                        }
                        else
                        {
                            if (SelChkRptItems[i].CRII.CheckReportItemDone == -2)
                            {
                                SelChkRptItems[i].CRII.CheckReportItemDone = -1;
                            }
                        }

                        dataGridChkItem.Rows[i].Visible = Visible;
                    }
                }

                // Whatever branch ran above, the clicked row ends with only NotDone ticked.
                Done = ((DataGridViewCheckBoxCell)dataGridChkItem.Rows[e.RowIndex].Cells["Done"]);
                NotDone = ((DataGridViewCheckBoxCell)dataGridChkItem.Rows[e.RowIndex].Cells["NotDone"]);
                NotApplicable = ((DataGridViewCheckBoxCell)dataGridChkItem.Rows[e.RowIndex].Cells["NotApplicable"]);
                Done.Value = false;
                NotApplicable.Value = false;
                NotDone.Value = true;
            }

            else if (dataGridChkItem.Columns[e.ColumnIndex].Name == "NotApplicable")
            {
                // NotApplicable on a group-dependent item always hides and clears its sub-items,
                // whether or not it activates on Done.
                if (SelChkRptItems[e.RowIndex].CRII.CheckReportItem.CheckReportGroupDependent)
                {
                    NotDone = ((DataGridViewCheckBoxCell)dataGridChkItem.Rows[e.RowIndex].Cells["NotDone"]);
                    Done = ((DataGridViewCheckBoxCell)dataGridChkItem.Rows[e.RowIndex].Cells["Done"]);
                    NotApplicable = ((DataGridViewCheckBoxCell)dataGridChkItem.Rows[e.RowIndex].Cells["NotApplicable"]);
                    NotDone.Value = false;
                    NotApplicable.Value = true;
                    Done.Value = false;
                    Visible = false;

                    for (int i = e.RowIndex + 1; i < SelChkRptItems.Count && SelChkRptItems[i].SubGroupNumber == SelChkRptItems[e.RowIndex].SubGroupNumber; i++)
                    {
                        SelChkRptItems[i].Visible = Visible;
                        SelChkRptItems[i].Done = false;
                        SelChkRptItems[i].NotDone = false;
                        SelChkRptItems[i].NotApplicable = false;
                        SelChkRptItems[i].Comments = "";
                        SelChkRptItems[i].MeasuredValue = 0;
                        SelChkRptItems[i].UnitOfMeasure = "";
                        ((DataGridViewCheckBoxCell)dataGridChkItem.Rows[i].Cells["NotDone"]).Value = false;
                        ((DataGridViewCheckBoxCell)dataGridChkItem.Rows[i].Cells["NotApplicable"]).Value = false;
                        ((DataGridViewCheckBoxCell)dataGridChkItem.Rows[i].Cells["Done"]).Value = false;
                        ((DataGridViewTextBoxCell)dataGridChkItem.Rows[i].Cells["Comments"]).Value = "";
                        if (SelChkRptItems[i].ItemWithMeasuredValue)
                        {
                            ((DataGridViewTextBoxCell)dataGridChkItem.Rows[i].Cells["MeasuredValue"]).Value = SelChkRptItems[i].MeasuredValue.ToString();
                            ((DataGridViewTextBoxCell)dataGridChkItem.Rows[i].Cells["UnitOfMeasure"]).Value = "";
                        }
                        dataGridChkItem.Rows[i].Visible = Visible;
                        SelChkRptItems[i].CRII.CheckReportItemDone = -2;
                    }
                }
                // The clicked row ends with only NotApplicable ticked.
                Done = ((DataGridViewCheckBoxCell)dataGridChkItem.Rows[e.RowIndex].Cells["Done"]);
                NotDone = ((DataGridViewCheckBoxCell)dataGridChkItem.Rows[e.RowIndex].Cells["NotDone"]);
                NotApplicable = ((DataGridViewCheckBoxCell)dataGridChkItem.Rows[e.RowIndex].Cells["NotApplicable"]);
                Done.Value = false;
                NotDone.Value = false;
                NotApplicable.Value = true;
            }
            // Runs after every click so the signature and date lock or unlock as soon as the last
            // row is handled or one is cleared again.
            CheckAllItemsHandled();
        }

        /// <summary>
        /// Custom painting per cell. Header rows are drawn beige and show header text in place of
        /// check boxes. Cells that don't apply to an item are blanked, and cells that must be
        /// filled are drawn light blue.
        /// </summary>
        private void dataGridChkItem_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Row index -1 is the column header row, which has no entry in SelChkRptItems.
            if (e.RowIndex >= 0)
            {
                CheckReport_VM crv = SelChkRptItems[e.RowIndex];
                if (crv.Header == true)
                {
                    e.CellStyle.BackColor = Color.Beige;
                }

                switch (dataGridChkItem.Columns[e.ColumnIndex].Name)
                {
                    case "ShowGroup":
                        if (!crv.Header)
                        {
                            // Only header rows show the ShowGroup box. On item rows it is painted
                            // over, so there is nothing to click.
                            MakeCellEmpty(e);
                        }
                        break;
                    case "Done":
                        if (crv.Header)
                        {
                            WriteTextInCell(e, crv.HeaderDone);
                        }
                        break;
                    case "NotDone":
                        if (crv.Header)
                        {
                            WriteTextInCell(e, crv.HeaderNotDone);
                        }
                        break;
                    case "NotApplicable":
                        if (crv.Header)
                        {
                            WriteTextInCell(e, crv.HeaderNotApplicable);
                        }
                        else
                        {
                            // The NotApplicable box is blanked on items where that answer is not
                            // allowed.
                            if (!crv.NotApplicableApplicable)
                            {
                                MakeCellEmpty(e);
                            }
                        }

                        break;
                    case "MeasuredValue":
                        if (crv.Header)
                        {
                            WriteTextInCell(e, crv.HeaderMeasuredValue);
                        }
                        else
                        {
                            // Rows that neither take nor need a measured value get a grey, empty
                            // value cell.
                            if (!crv.ItemWithMeasuredValue && !crv.MeasuredValueRequired)
                            {
                                e.CellStyle.BackColor = Color.LightGray;
                                MakeCellEmpty(e);
                            }

                            else
                            {
                                if (crv.MeasuredValueRequired )
                                {
                                    e.CellStyle.BackColor = Color.LightBlue;
                                    // The cell is painted fully with the new colour and marked
                                    // handled, so the grid's default painting does not draw over
                                    // it.
                                    e.Paint(e.CellBounds, DataGridViewPaintParts.All);
                                    e.Handled = true;
                                }
                            }
                        }
                        break;
                    case "UnitOfMeasure":
                        if (crv.Header)
                        {
                            // A header row shows the unit caption only when its group has a
                            // measured-value heading. Otherwise the cell is blank.
                            if (!string.IsNullOrWhiteSpace(crv.HeaderMeasuredValue)) // I forhold til "Målt verdi" skal denne være enheter
                            {
                                WriteTextInCell(e, FebText.GetRCString("txt_UnitOfMeasure"));
                            }
                            else
                            {
                                WriteTextInCell(e, "");
                            }
                        }
                        else
                        {
                            if (!crv.ItemWithMeasuredValue && !crv.MeasuredValueRequired)
                            {
                                e.CellStyle.BackColor = Color.LightGray;
                                MakeCellEmpty(e);
                            }
                            
                            else
                            {
                                if (crv.MeasuredValueRequired )
                                {
                                    e.CellStyle.BackColor = Color.LightBlue;
                                    e.Paint(e.CellBounds, DataGridViewPaintParts.All);
                                    e.Handled = true;
                                }
                            }
                        }
                        break;
                    case "Comments":
                        if (crv.Header)
                        {
                            WriteTextInCell(e, crv.HeaderComments);
                        }
                        else
                        {
                            // A light blue comment cell marks rows where Done needs a comment.
                            if (crv.CommentingMandatory)
                            {
                                e.CellStyle.BackColor = Color.LightBlue;
                                e.Paint(e.CellBounds, DataGridViewPaintParts.All);
                                e.Handled = true;
                            }
                        }
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Checks text typed into the MeasuredValue cell on rows that take a value. Setting
        /// e.Cancel keeps the user in the cell until the input is accepted.
        /// </summary>
        private void dataGridChkItem_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                CheckReport_VM crv = SelChkRptItems[e.RowIndex];
                switch (dataGridChkItem.Columns[e.ColumnIndex].Name)
                {
                    case "MeasuredValue":
                        if (crv.ItemWithMeasuredValue || crv.MeasuredValueRequired)
                        {
                            // Windows hands the typed text; Mono the value parsed from it.
                            String sValue = Convert.ToString(e.FormattedValue);
                            // An empty cell is refused when a value is required and the row is
                            // already Done. In every other case it becomes 0.0.
                            if (sValue == "")
                            {
                                if (crv.MeasuredValueRequired && crv.Done)
                                {
                                    MessageBox.Show(FebText.GetRCString("IDS_CHECK_REPORT_TXT9"), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    e.Cancel = true;
                                }
                                else
                                {
                                    dataGridChkItem.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 0.0;
                                }
                            }
                            else
                            {

                                try
                                {
                                    // A comma is turned into a point and the text is read with
                                    // en-GB rules, so "3,5" and "3.5" both give 3.5.
                                    CultureInfo inf = new CultureInfo("en-GB");

                                    sValue = sValue.Replace(",", ".");
                                    float val = Convert.ToSingle(sValue, inf);
                                    // Negative values are always refused. The message depends on
                                    // whether the row requires a value.
                                    if (val < 0)
                                    {
                                        if(crv.MeasuredValueRequired)
                                        {
                                            FebMessageBox.ShowTxtId("IDS_CHECK_REPORT_TXT9", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                        }
                                        else
                                        {
                                            FebMessageBox.Show(FebText.GetRCString("IDS_FEBEDIT_MIN") + ": 0.0", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                        }
                                        e.Cancel = true;
                                    }
                                    else if (val == 0.0 && crv.MeasuredValueRequired && crv.Done)
                                    {
                                        FebMessageBox.ShowTxtId("IDS_CHECK_REPORT_TXT9", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                        e.Cancel = true;
                                    }
                                    dataGridChkItem.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = val;
                                }
                                catch (Exception)
                                {
                                    MessageBox.Show(FebText.GetRCString("IDS_CHECK_REPORT_TXT9"), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    e.Cancel = true;
                                }
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Handling the event stops the grid from showing its own error dialog when a cell value
        /// can't be converted to or from the bound property.
        /// </summary>
        private void dataGridChkItem_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// Fills the cell with its background colour, then redraws only its bottom and right grid
        /// lines, so check boxes or text are hidden but the grid stays drawn. Handled keeps the
        /// default painting from running after it.
        /// </summary>
        void MakeCellEmpty(DataGridViewCellPaintingEventArgs e)
        {
            using (Brush gridBrush = new SolidBrush(this.dataGridChkItem.GridColor),
                         backColorBrush = new SolidBrush(e.CellStyle.BackColor))
            {
                using (Pen gridLinePen = new Pen(gridBrush))
                {
                    e.Graphics.FillRectangle(backColorBrush, e.CellBounds);
                    e.Graphics.DrawLine(gridLinePen, e.CellBounds.Left,
                           e.CellBounds.Bottom - 1, e.CellBounds.Right - 1,
                           e.CellBounds.Bottom - 1);

                    e.Graphics.DrawLine(gridLinePen, e.CellBounds.Right - 1,
                        e.CellBounds.Top, e.CellBounds.Right - 1,
                        e.CellBounds.Bottom);

                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// Blanks the cell first, then draws the text 2 pixels in from the top-left corner in the
        /// cell's font and fore colour.
        /// </summary>
        void WriteTextInCell(DataGridViewCellPaintingEventArgs e, string strText)
        {
            this.MakeCellEmpty(e);
            using (Brush foreColorBrush = new SolidBrush(e.CellStyle.ForeColor))
            {
                e.Graphics.DrawString(strText, e.CellStyle.Font, foreColorBrush, e.CellBounds.X + 2, e.CellBounds.Y + 2, System.Drawing.StringFormat.GenericDefault);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // For a form shown with ShowDialog, closing without setting a result gives Cancel.
            Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it. The edits are already in
            // CheckReports.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void dataGridChkItem_SelectionChanged(object sender, EventArgs e)
        {
            // The binding source's Current follows the grid's current row, so this shows that
            // row's instruction. When the grid is empty there is no row to read.
            if (checkReportVMBindingSource.Count > 0)
            {
                CheckReport_VM row = (CheckReport_VM)checkReportVMBindingSource.Current;
                txtItemExplanation.StringValue = row.ItemInstruction;
            }
        }
        /// <summary>
        /// Unlocks the signature box and date picker only when every row is handled. If one row is
        /// not, the report's signature is cleared and both controls are locked. An empty list
        /// counts as all handled.
        /// </summary>
        void CheckAllItemsHandled()
        {
            foreach (CheckReport_VM crpt in SelChkRptItems)
            {
                if (!crpt.IsHandled)
                {
                    SelChkRpt.CheckReportSignature = "";
                    txtChkReportSignature.StringValue = "";
                    txtChkReportSignature.ReadOnly = true;
                    // Only the picker is unchecked here. The report's date becomes null later,
                    // when the picker's Validating handler runs.
                    dtChkDate.Checked = false;
                    dtChkDate.Enabled = false;
                    return;
                }
            }
            txtChkReportSignature.ReadOnly = false;
            dtChkDate.Enabled = true;
        }
        private void btnRemoveRpt_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < CheckReports.Count; i++)
            {
                // This matches the selected instance itself and removes only that entry.
                if (CheckReports[i] == SelChkRpt)
                {
                    CheckReports.RemoveAt(i);
                    break;
                }
            }
            // The grid is unbound first, so if no reports remain it shows no rows, because
            // FillCombo then binds nothing.
            dataGridChkItem.DataSource = null;
            FillCombo();
        }

        /// <summary>
        /// Copies the typed signature to the selected report when the box validates. A change is
        /// saved only after focus leaves the box.
        /// </summary>
        private void txtChkReportSignature_FebEditValidating(object sender, CancelEventArgs e)
        {
            if (SelChkRpt != null)
            {
                SelChkRpt.CheckReportSignature = txtChkReportSignature.StringValue;
            }
        }

        /// <summary>
        /// A checked picker stores its date on the report; an unchecked one sets the report's date
        /// to null.
        /// </summary>
        private void dtChkDate_Validating(object sender, CancelEventArgs e)
        {
            if (SelChkRpt != null && dtChkDate.Checked)
            {
                SelChkRpt.CheckReportDate = dtChkDate.Value;
            }
            else if (SelChkRpt != null)
            {
                SelChkRpt.CheckReportDate = null;
            }
        }

    }
}
