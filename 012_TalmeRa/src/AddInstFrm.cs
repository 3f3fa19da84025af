/*
 * Shows installations from the user registry in a grid with a checkbox column and records which
 * ones the user checks or unchecks. On load the form resolves the registry, picks a filter from
 * GetForProject or GetForOrder, and fills the grid from InstList or from a database query,
 * pre-checking rows that match SelList. Rows flagged NameIsExisting, or opened by a user, are
 * greyed or inverted and their checkbox is painted blank. Checkbox clicks update either InstList
 * (synchronization mode) or the AddList/ClrList pair of IDs, which the caller reads after OK.
 */
using FebGui.WinForms;
using MelmeVik;
using FebUtil;
using FebUtil.DbInterface;
using FebUtil.DbInterface.IManager;
using FebUtil.Entities;
using FebUtil.Operations;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TalmeRa
{
    public partial class AddInstFrm : FebDokBaseForm
    {
        /// <summary>
        /// Registry used for queries; a caller may set it before showing the form, otherwise Load
        /// takes the global one.
        /// </summary>
        public IUserReg ureg;
        /// <summary>
        /// Installations already chosen: they widen the query filter and decide which rows start
        /// checked.
        /// </summary>
        public List<IFebdokInstallation> SelList { get; set; }
        /// <summary>
        /// If set before Load, these installations are shown instead of querying; Fill clears it
        /// afterwards, and in synchronization mode it is then reused to collect installations by
        /// checkbox state.
        /// </summary>
        public List<IFebdokInstallation> InstList;
        /// <summary>
        /// Net checkbox changes by installation ID outside synchronization mode; a click that
        /// reverses an earlier click removes the ID again instead of adding to the other list.
        /// </summary>
        public List<int> AddList = new List<int>();
        public List<int> ClrList = new List<int>();

        /// <summary>
        /// Each inner list is read positionally: element 0 as a Guid string, 3 as a name string and
        /// 4 as an int edition; other types there make the casts in Fill throw.
        /// </summary>
        public List<List<Object>> ListOfExistingInsts;
        
        private SortableBindingList<FebInst_VM> sortableList;
        public bool GetForProject { get; set; }
        public bool GetForOrder { get; set; }
        public bool ForSynchronization;

        public AddInstFrm()
        {
            InitializeComponent();
            Standard(this, components);
        }

        protected override void FebDokBaseForm_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            FebHelp.ShowHelp(FebHelp.HIDDH_INSTALLATION_REGISTER_PROJECT_SELECT, true);
            hlpevent.Handled = true;
        }

        /// <summary>
        /// True while Load fills the grid, so SelectionChanged does not show messages for
        /// selections caused by binding.
        /// </summary>
        bool bInit = false;

        private void AddInstFrm_Load(object sender, EventArgs e)
        {
            // If neither the caller nor the global registry supplies one, the form cancels and
            // closes before touching the grid.
            if (ureg == null)
            {
                ureg = FebDa_tabases.FebUserReg;
                if (ureg == null)
                {
                    MessageBox.Show("No database", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    DialogResult = DialogResult.Cancel;
                    Close();
                    return;
                }
            }
            bInit = true;
            // The checkbox column only matters in the three selection modes, so it is hidden
            // otherwise.
            if ((GetForProject || GetForOrder) || ForSynchronization)
            {
                dataGridView1.Columns["InProject"].Visible = true;
            }
            else
            {
                dataGridView1.Columns["InProject"].Visible = false;
            }
            dataGridView1.Columns["InProject"].HeaderText = FebText.GetRCString("txt_Selected");
            dataGridView1.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(210, 228, 242);
            FillFebInstGrid();
            bInit = false;
        }

        private IFebdokInstallation_Manager InstManager
        {
            get { return ureg.FebdokInstallations; }
        }

        /// <summary>
        /// Builds one OR of criteria. Project mode matches an empty or null project name, or any
        /// project name in SelList; if GetForProject is set, GetForOrder is ignored here. Order
        /// mode matches any order number in SelList, or an empty or null one. Without either flag,
        /// only installations with no order number match.
        /// </summary>
        private CriteriaBase<FE_FebdokInstallation> GetFilterDicInst()
        {
            List<CriteriaBase<FE_FebdokInstallation>> orc = new List<CriteriaBase<FE_FebdokInstallation>>();
            if (GetForProject)
            {
                orc.Add(CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.ProjectName, ""));
                orc.Add(CriteriaBase<FE_FebdokInstallation>.IsNull(FE_FebdokInstallation.ProjectName));
                if (SelList != null && SelList.Count > 0)
                {
                    foreach (IFebdokInstallation item in SelList)
                    {
                        orc.Add(CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.ProjectName, item.ProjectName));
                    }
                }
            }
            else if (GetForOrder)
            {
                if (SelList != null && SelList.Count > 0)
                {
                    foreach (IFebdokInstallation item in SelList)
                    {
                        orc.Add(CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.OrderNumber, item.OrderNumber));
                    }
                }
                orc.Add(CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.OrderNumber, ""));
                orc.Add(CriteriaBase<FE_FebdokInstallation>.IsNull(FE_FebdokInstallation.OrderNumber));
            }
            else
            {
                orc.Add(CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.OrderNumber, ""));
                orc.Add(CriteriaBase<FE_FebdokInstallation>.IsNull(FE_FebdokInstallation.OrderNumber));
            }
            return CriteriaBase<FE_FebdokInstallation>.Or(orc.ToArray());
        }

        private void FillFebInstGrid()
        {
            // A fresh list each call, sorted by ID with the highest first.
            sortableList = new SortableBindingList<FebInst_VM>();
            var sc = new SortCriteria<FE_FebdokInstallation>[] { new SortCriteria<FE_FebdokInstallation> { SortEnum = FE_FebdokInstallation.ID, SortAscending = false } };
            // A caller-supplied InstList skips the query entirely.
            if (InstList == null)
            {
                InstList = InstManager.FindAll(GetFilterDicInst(), 0, null, sc);
            }
            foreach (var cbl in InstList)
            {
                FebInst_VM item = new FebInst_VM(cbl);
                if (ListOfExistingInsts != null)
                {
                    // A row counts as a name clash when another entry, with a different Guid, has
                    // the same name and edition; e.g. entry {"g2",_,_,"A",3} flags installation
                    // "A" edition 3 whose Guid is "g1", but not one whose Guid is "g2".
                    int i = ListOfExistingInsts.FindIndex(ee => (string)ee[0] != cbl.Guid && (string)ee[3] == cbl.Name && (int)ee[4] == cbl.Edition);
                    item.NameIsExisting = i >= 0;
                }
                else
                {
                    item.NameIsExisting = false;
                }
                sortableList.Add(item);
            }
            febInstVMBindingSource.DataSource = sortableList;
            dataGridView1.DataSource = febInstVMBindingSource;
            // InstList is emptied once its items are wrapped, so in synchronization mode it starts
            // empty for CellClick to fill.
            InstList.Clear();

            if (SelList != null && SelList.Count > 0)
            {
                // All checkboxes are cleared first so only rows matching SelList end up checked.
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    dataGridView1.Rows[i].Cells["InProject"].Value = false;
                }
                foreach (var sitem in SelList)
                {
                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                    {
                        // Order mode matches rows by order number; every other mode,
                        // synchronization included, matches by project name, so several rows
                        // sharing one project are all checked.
                        if (GetForOrder)
                        {
                            if (((FebInst_VM)(dataGridView1.Rows[i].DataBoundItem)).InternalInst.OrderNumber == sitem.OrderNumber)
                            {
                                ((FebInst_VM)(dataGridView1.Rows[i].DataBoundItem)).IsSelected = true;
                                dataGridView1.Rows[i].Cells["InProject"].Value = true;
                            }
                        }
                        else if (((FebInst_VM)(dataGridView1.Rows[i].DataBoundItem)).ProjectName == sitem.ProjectName)
                        {
                            ((FebInst_VM)(dataGridView1.Rows[i].DataBoundItem)).IsSelected = true;
                            dataGridView1.Rows[i].Cells["InProject"].Value = true;
                        }
                    }
                }
            }
            // OK stays disabled until the first cell click re-evaluates it.
            btnOk.Enabled = false;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Looks up the row by its grid index in the binding list; the empty check avoids
            // indexing into an empty list.
            if (febInstVMBindingSource.List.Count == 0) return;
            // Opened-by-user takes precedence: such rows are white on black even when they also
            // clash by name.
            if (!string.IsNullOrWhiteSpace(((FebInst_VM)(febInstVMBindingSource.List[e.RowIndex])).OpenedByUser))
            {
                e.CellStyle.BackColor = Color.Black;
                e.CellStyle.ForeColor = Color.White;
            }
            else if (((FebInst_VM)(febInstVMBindingSource.List[e.RowIndex])).NameIsExisting)
            {
                e.CellStyle.ForeColor = Color.DarkGray;
                e.CellStyle.BackColor = Color.White;
            }
            else
            {
                e.CellStyle.ForeColor = Color.Black;
                e.CellStyle.BackColor = Color.White;
            }
        }

        private void dataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Column 0 is the InProject checkbox; RowIndex -1 is the header row, which is always
            // painted normally.
            if (e.ColumnIndex == 0 && e.RowIndex != -1)
            {
                if (((FebInst_VM)(dataGridView1.Rows[e.RowIndex].DataBoundItem)).NameIsExisting ||
                    !string.IsNullOrWhiteSpace(((FebInst_VM)(febInstVMBindingSource.List[e.RowIndex])).OpenedByUser))
                {
                    // Blank cells hide the checkbox for rows that cannot be chosen, though only
                    // NameIsExisting is enforced by CellClick.
                    MakeCellEmpty(e);
                }
            }
        }

        /// <summary>
        /// Paints only the background and the bottom and right grid lines; setting Handled stops
        /// the grid drawing the checkbox on top.
        /// </summary>
        private void MakeCellEmpty(DataGridViewCellPaintingEventArgs e)
        {
            using (
                Brush gridBrush = new SolidBrush(this.dataGridView1.GridColor),
                backColorBrush = new SolidBrush(e.CellStyle.BackColor))
            {
                using (Pen gridLinePen = new Pen(gridBrush))
                {
                    // Erase the cell.
                    e.Graphics.FillRectangle(backColorBrush, e.CellBounds);

                    // Draw the bottom and right borders.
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

        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            // Messages are skipped during Load and when the grid holds exactly one row.
            if (febInstVMBindingSource.List.Count == 1 || bInit) return;
            // Warns about rows locked by a user (naming that user) or clashing by name; the
            // selection itself is not changed.
            if (!string.IsNullOrWhiteSpace(((FebInst_VM)(febInstVMBindingSource.Current)).OpenedByUser))
            {
                FebMessageBox.Show(FebText.GetRCString("IDS_ANL_REG_TXT26") + " " + ((FebInst_VM)(febInstVMBindingSource.Current)).OpenedByUser,
                    MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
            }
            else if (((FebInst_VM)(febInstVMBindingSource.Current)).NameIsExisting)
            {
                FebMessageBox.ShowTxtId("IDS_ANL_REG_TXT24", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
            }
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Other columns skip the bookkeeping but still reach the OK-button update at the end.
            if (e.ColumnIndex == 0 && e.RowIndex != -1)
            {
                if (!((FebInst_VM)(dataGridView1.Rows[e.RowIndex].DataBoundItem)).NameIsExisting)
                {
                    // Reads the new checkbox state, which CurrentCellDirtyStateChanged has already
                    // committed.
                    bool isSelected = Convert.ToBoolean(dataGridView1.Rows[e.RowIndex].Cells["InProject"].Value);

                    ((FebInst_VM)(dataGridView1.Rows[e.RowIndex].DataBoundItem)).IsSelected = isSelected;
                    // Synchronization mode tracks objects by Guid in InstList: checking removes
                    // the installation, unchecking adds it once.
                    if (ForSynchronization)
                    {
                        IFebdokInstallation FebInst = ((FebInst_VM)(dataGridView1.Rows[e.RowIndex].DataBoundItem)).InternalInst;
                        if (isSelected)
                        {
                            try
                            {
                                var i = InstList.FindIndex(item => item.Guid == FebInst.Guid);
                                if (InstList.Count > 0 && i >= 0)
                                {
                                    InstList.RemoveAt(i);
                                }
                            }
                            catch (InvalidOperationException)
                            { }
                        }
                        else
                        {
                            try
                            {
                                var i = InstList.FindIndex(item => item.Guid == FebInst.Guid);
                                if (i < 0)
                                {
                                    InstList.Add(FebInst);
                                }
                            }
                            catch (InvalidOperationException)
                            { }
                        }
                    }
                    else
                    {
                        // Other modes track IDs. Example for ID 7: checking with an empty AddList
                        // puts 7 in ClrList; unchecking then finds 7 in ClrList and removes it,
                        // leaving both lists empty. Unchecking first would instead add 7 to
                        // AddList.
                        int InstId = ((FebInst_VM)(dataGridView1.Rows[e.RowIndex].DataBoundItem)).InternalInst.ID;
                        if (isSelected)
                        {
                            try
                            {
                                var i = AddList.FindIndex(item => item == InstId);
                                if (AddList.Count > 0 && i >= 0)
                                {
                                    AddList.RemoveAt(i);
                                }
                                else
                                {
                                    ClrList.Add(InstId);
                                }
                            }
                            catch (InvalidOperationException)
                            {
                                // The catch applies the same fallback as the else branch.
                                ClrList.Add(InstId);
                            }
                        }
                        else
                        {
                            try
                            {
                                var i = ClrList.FindIndex(item => item == InstId);
                                if (ClrList.Count > 0 && i >= 0)
                                {
                                    ClrList.RemoveAt(i);
                                }
                                else
                                {
                                    AddList.Add(InstId);
                                }
                            }
                            catch (InvalidOperationException)
                            {
                                AddList.Add(InstId);
                            }
                        }
                    }
                }
                else
                {
                    // Name-clash rows are forced back to unchecked, whatever the click did.
                    dataGridView1.Rows[e.RowIndex].Cells["InProject"].Value = false;
                }
            }
            // In synchronization mode OK needs at least one entry in InstList; project and order
            // modes always enable it after a click; with no mode set it stays disabled.
            btnOk.Enabled = (ForSynchronization && InstList.Count > 0) || GetForOrder || GetForProject;
        }

        private void dataGridView1_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Commits checkbox edits at once so the bound IsSelected value and the cell value
            // change on the click itself, not when the cell loses focus.
            if (this.dataGridView1.CurrentCell.ColumnIndex == 0)
            {
                this.dataGridView1.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }



    }
}
