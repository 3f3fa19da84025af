/*
 * Lets the user choose rated currents by moving entries between a source list of standard ratings
 * and a selected list, then writes the chosen values back on OK. The caller sets NominalIn and
 * MaxNominalIn before showing the form, because Load reads both to fill the lists. Add and remove
 * unbind both list boxes, move one RatedInItem between the backing lists, re-sort descending and
 * rebind. Double-clicking either list reuses the matching button handler.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace LorroMex
{
    public partial class ListOfNominalInFrm : Form
    {
        /// <summary>
        /// Serves as both input and output: Load reads it, and OK clears and refills this same list
        /// instance, so a list the caller assigned here is changed in place.
        /// </summary>
        public List<float> NominalIn { get; set; } = new List<float>();
        /// <summary>
        /// Upper bound for both lists. Values above it are dropped on Load, so left at 0 no
        /// standard rating qualifies, since the smallest is 1.
        /// </summary>
        public float MaxNominalIn { get; set; }

        #region (Private)
        List<RatedInItem> RatedInListSource = new List<RatedInItem>();
        List<RatedInItem> RatedInListSelected = new List<RatedInItem>();

        #region  defaultProtectiveDeviceRatedIn
        /// <summary>
        /// Standard ratings table in ascending order, built on first access to
        /// ProtectiveDeviceRatedIn.
        /// </summary>
        private float[] _ProtectiveDeviceRatedIn;
        private float[] ProtectiveDeviceRatedIn
        {
            get
            {
                if (_ProtectiveDeviceRatedIn == null)
                {
                    _ProtectiveDeviceRatedIn = new[] {
                        1f ,1.25f, 1.6f, 2f , 2.5f, 3f   , 4f ,6f   , 10f ,13f,
                        15f, 16f , 20f , 25f, 32f , 40f  , 50f, 63f , 80f , 100f,
                        125f, 160f,200f, 250f,320f, 400f , 500f,630f, 800f,
                        1000f,1250f,1600f,2000f,2500f,3200f,4000f,5000f,6300f,8000f,10000f};
                }
                return _ProtectiveDeviceRatedIn;
            }
        }
        #endregion
        #endregion

        public ListOfNominalInFrm()
        {
            InitializeComponent();
        }
        private void ListOfNominalInFrm_Load(object sender, EventArgs e)
        {
            // Incoming values above the limit are discarded. For example, with MaxNominalIn 100,
            // NominalIn {16, 125} leaves only 16 selected.
            foreach (var ratedIn in NominalIn)
            {
                if (ratedIn <= MaxNominalIn)
                    RatedInListSelected.Add(new RatedInItem(ratedIn));
            }
            // The comparator orders larger ratings first, so both lists show the highest current
            // at the top.
            RatedInListSelected.Sort((a, b) => a.RatedIn > b.RatedIn ? -1 : 1);

            #region RatedIn
            foreach (var ratedIn in ProtectiveDeviceRatedIn)
            {
                // A standard value already selected is skipped, so each value sits in only one
                // list. With MaxNominalIn 20 there are 13 qualifying ratings, and with 16 selected
                // the source gets 12. The match uses exact float equality.
                if (ratedIn <= MaxNominalIn && !RatedInListSelected.Exists(item => item.RatedIn == ratedIn))
                    RatedInListSource.Add(new RatedInItem(ratedIn));
            }
            RatedInListSource.Sort((a, b) => a.RatedIn > b.RatedIn ? -1 : 1);

            // Binding happens after both lists are filled and sorted. DisplayMember and
            // ValueMember name RatedInItem properties.
            lstNominalCurrentSelected.DataSource = RatedInListSelected;
            lstNominalCurrentSelected.DisplayMember = "RatedInText";
            lstNominalCurrentSelected.ValueMember = "RatedIn";
            lstNominalCurrentSource.DataSource = RatedInListSource;
            lstNominalCurrentSource.DisplayMember = "RatedInText";
            lstNominalCurrentSource.ValueMember = "RatedIn";
            btnAddIn.Enabled = RatedInListSource.Count > 0;
            btnRemoveIn.Enabled = RatedInListSelected.Count > 0;
            #endregion
        }
        private void lstNominalCurrentSelected_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Enabled whenever the list is bound, whatever is selected; btnRemoveIn_Click does its
            // own null-selection check.
            btnRemoveIn.Enabled = lstNominalCurrentSelected.DataSource != null;
        }
        private void lstNominalCurrentSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstNominalCurrentSource.DataSource != null)
            {
                // Add is disabled if the highlighted source value is already in the selected list.
                btnAddIn.Enabled = !RatedInListSelected.Exists(item => item.RatedIn == ((RatedInItem)lstNominalCurrentSource.SelectedItem).RatedIn);
            }
        }
        private void lstNominalCurrentSource_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Null sender and args are passed because the click handlers do not read them.
            btnAddIn_Click(null, null);
        }
        private void lstNominalCurrentSelected_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btnRemoveIn_Click(null, null);
        }
        private void btnAddIn_Click(object sender, EventArgs e)
        {
            if (lstNominalCurrentSource.SelectedItem == null) return;
            try
            {
                var rsink = (RatedInItem)lstNominalCurrentSource.SelectedItem;
                // Both lists are unbound before the backing lists change, because a plain List
                // gives the ListBox no change notice; rebinding afterwards refreshes what is
                // shown.
                lstNominalCurrentSelected.DataSource = null;
                lstNominalCurrentSource.DataSource = null;
                RatedInListSource.Remove(rsink);
                RatedInListSelected.Add(rsink);
                RatedInListSelected.Sort((a, b) => a.RatedIn > b.RatedIn ? -1 : 1);
                lstNominalCurrentSelected.DataSource = RatedInListSelected;
                lstNominalCurrentSelected.DisplayMember = "RatedInText";
                lstNominalCurrentSelected.ValueMember = "RatedIn";
                lstNominalCurrentSource.DataSource = RatedInListSource;
                lstNominalCurrentSource.DisplayMember = "RatedInText";
                lstNominalCurrentSource.ValueMember = "RatedIn";
                // The selected list has just gained an item, so index 0 always exists here.
                lstNominalCurrentSelected.SelectedIndex = 0;
                btnRemoveIn.Enabled = true;
                if (RatedInListSource.Count > 0)
                {
                    lstNominalCurrentSource.SelectedIndex = 0;
                    btnAddIn.Enabled = true;
                }
                else
                {
                    // An empty source list gets no selection, and Add is disabled until something
                    // is removed back.
                    lstNominalCurrentSource.SelectedIndex = -1;
                    btnAddIn.Enabled = false;
                }
            }
            catch { }
        }
        private void btnRemoveIn_Click(object sender, EventArgs e)
        {
            if (lstNominalCurrentSelected.SelectedItem == null) return;
            try
            {
                var rsink = (RatedInItem)lstNominalCurrentSelected.SelectedItem;
                lstNominalCurrentSelected.DataSource = null;
                lstNominalCurrentSource.DataSource = null;
                RatedInListSelected.Remove(rsink);
                RatedInListSource.Add(rsink);
                RatedInListSource.Sort((a, b) => a.RatedIn > b.RatedIn ? -1 : 1);
                lstNominalCurrentSelected.DataSource = RatedInListSelected;
                lstNominalCurrentSelected.DisplayMember = "RatedInText";
                lstNominalCurrentSelected.ValueMember = "RatedIn";
                lstNominalCurrentSource.DataSource = RatedInListSource;
                lstNominalCurrentSource.DisplayMember = "RatedInText";
                lstNominalCurrentSource.ValueMember = "RatedIn";
                // The source list has just gained the removed item, so index 0 is valid and Add
                // can be enabled.
                lstNominalCurrentSource.SelectedIndex = 0;
                btnAddIn.Enabled = true;
                if (RatedInListSelected.Count > 0)
                {
                    lstNominalCurrentSelected.SelectedIndex = 0;
                    btnRemoveIn.Enabled = true;
                }
                else
                {
                    lstNominalCurrentSelected.SelectedIndex = -1;
                    btnRemoveIn.Enabled = false;
                }
            }
            catch { }
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The selected items replace the caller's values rather than being merged with them,
            // again sorted largest first.
            NominalIn.Clear();
            foreach (var item in RatedInListSelected)
            {
                NominalIn.Add(item.RatedIn);
            }
            NominalIn.Sort((a, b) => a > b ? -1 : 1);
            // Setting DialogResult closes a modally shown form with OK; Cancel gets the same
            // effect from its designer DialogResult.
            DialogResult = DialogResult.OK;
        }
    }
}
