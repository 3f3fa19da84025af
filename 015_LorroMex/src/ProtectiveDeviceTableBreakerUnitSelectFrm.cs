/*
 * Lets the user build a list of breaker unit entries from the shared device cache through
 * cascading filters. Choosing a manufacturer fills the types, and choosing a type fills the
 * ratings, performance classes and tripping types. Add turns the current choices into an entry,
 * skipping duplicates, and Remove takes selected entries out. The caller sets PdtBuS before
 * showing the form and reads it back after OK; Cancel leaves the working copy unread. The whole
 * form relies on FebDa_tabases.ListOfProtectiveDevices having been loaded; otherwise every list
 * stays empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FebGui.WinForms;
using FebUtil.Entities;
using FebUtil.Operations;

namespace LorroMex
{
    /// <summary>
    /// Chooses the breaker units one side of a protective device table covers: each entry is a
    /// manufacturer's breaker unit type with its ultimate rated current, performance classes and
    /// tripping type, taken from the devices of the product library.
    /// </summary>
    public class ProtectiveDeviceTableBreakerUnitSelectFrm : FebDokBaseForm
    {
        /// <summary>
        /// The working list that Add and Remove change and ShowEntries displays.
        /// </summary>
        private List<ProtectiveDeviceTableBreakerUnitSelected> _PdtBuS = new List<ProtectiveDeviceTableBreakerUnitSelected>();

        /// <summary>
        /// The entries: read when the form opens, replaced by the chosen ones on OK. The caller's
        /// list is not changed.
        /// </summary>
        public List<ProtectiveDeviceTableBreakerUnitSelected> PdtBuS
        {
            get { return _PdtBuS; }
            // Only the list is copied; the entry objects themselves are shared with the caller. A
            // null value becomes an empty list.
            set { _PdtBuS = value != null ? new List<ProtectiveDeviceTableBreakerUnitSelected>(value) : new List<ProtectiveDeviceTableBreakerUnitSelected>(); }
        }

        public ProtectiveDeviceTableBreakerUnitSelectFrm()
        {
            InitializeComponent();
            this.Standard(this, this.components);
        }

        private static List<IProtectiveDevice> Devices
        {
            // If the cache has not been loaded, an empty list is returned and all combos stay
            // empty.
            get { return FebDa_tabases.ListOfProtectiveDevices ?? new List<IProtectiveDevice>(); }
        }

        private void ProtectiveDeviceTableBreakerUnitSelectFrm_Load(object sender, EventArgs e)
        {
            cboManufacturer.Items.Clear();
            // Manufacturers are distinct ignoring case, so "abc" and "ABC" give one item, keeping
            // the first spelling seen.
            foreach (string manufacturer in Devices.Select(pd => pd.Manufacturer).Where(m => !string.IsNullOrEmpty(m)).Distinct(StringComparer.OrdinalIgnoreCase).OrderBy(m => m))
                cboManufacturer.Items.Add(manufacturer);
            // Setting the index raises SelectedIndexChanged, which fills the breaker types and in
            // turn the ratings, classes and tripping types.
            if (cboManufacturer.Items.Count > 0)
                cboManufacturer.SelectedIndex = 0;
            ShowEntries();
        }

        private List<IProtectiveDevice> DevicesOfType()
        {
            // Both filters compare the combo texts ignoring case.
            string manufacturer = cboManufacturer.Text;
            string type = cboBreakerType.Text;
            return Devices.Where(pd => string.Equals(pd.Manufacturer, manufacturer, StringComparison.OrdinalIgnoreCase)
                                    && string.Equals(pd.BreakerUnitType, type, StringComparison.OrdinalIgnoreCase)).ToList();
        }

        private void cboManufacturer_SelectedIndexChanged(object sender, EventArgs e)
        {
            cboBreakerType.Items.Clear();
            foreach (string type in Devices.Where(pd => string.Equals(pd.Manufacturer, cboManufacturer.Text, StringComparison.OrdinalIgnoreCase))
                                           .Select(pd => pd.BreakerUnitType).Distinct(StringComparer.OrdinalIgnoreCase).OrderBy(t => t))
                cboBreakerType.Items.Add(type);
            if (cboBreakerType.Items.Count > 0)
                cboBreakerType.SelectedIndex = 0;
        }

        /// <summary>
        /// The ratings, classes and tripping types of the type. A miniature breaker or a fuse is
        /// told by its curve designation, other breakers by the generic tripping types.
        /// </summary>
        private void cboBreakerType_SelectedIndexChanged(object sender, EventArgs e)
        {
            List<IProtectiveDevice> devices = DevicesOfType();
            cboUltimateRatedIn.Items.Clear();
            // Ratings are compared as exact floats and sorted ascending, so 63 and 63.0 merge but
            // 63 and 63.5 do not.
            foreach (float ratedIn in devices.Select(pd => pd.BreakerUnitRatedIn).Distinct().OrderBy(r => r))
                cboUltimateRatedIn.Items.Add(ratedIn);
            if (cboUltimateRatedIn.Items.Count > 0)
                cboUltimateRatedIn.SelectedIndex = 0;
            lstPerformanceClasses.Items.Clear();
            foreach (string pc in devices.Select(pd => pd.PerformanceClass).Where(pc => !string.IsNullOrEmpty(pc)).Distinct().OrderBy(pc => pc))
                lstPerformanceClasses.Items.Add(pc);
            // All performance classes start selected, so Add covers every class unless the user
            // deselects some.
            for (int i = 0; i < lstPerformanceClasses.Items.Count; i++)
                lstPerformanceClasses.SetSelected(i, true);
            cboReleaseType.Items.Clear();
            // Only the first device of the type decides whether curve designations or the generic
            // tripping types are offered.
            bool curve = devices.Count > 0 && (BreakerClassEnumStatic.IsMCB(devices[0].BreakerClass) || BreakerClassEnumStatic.IsFuse(devices[0].BreakerClass));
            // "*" always heads the list, so the index set below is always valid.
            cboReleaseType.Items.Add("*");
            if (curve)
            {
                foreach (string designation in devices.Select(pd => pd.TrippingCurveDesignation).Where(d => !string.IsNullOrEmpty(d)).Distinct().OrderBy(d => d))
                    cboReleaseType.Items.Add(designation);
            }
            else if (ProtectiveDeviceTableBreakerUnitSelected.ReleaseTypes != null)
            {
                // All but the first shared ReleaseTypes follow "*".
                foreach (string releaseType in ProtectiveDeviceTableBreakerUnitSelected.ReleaseTypes.Skip(1))
                    cboReleaseType.Items.Add(releaseType);
            }
            cboReleaseType.SelectedIndex = 0;
            // Add stays disabled for a type with no devices.
            btnAdd.Enabled = devices.Count > 0;
        }

        /// <summary>
        /// Adds the chosen type as an entry; the same type, rating and tripping type is listed once.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (cboUltimateRatedIn.SelectedItem == null || lstPerformanceClasses.SelectedItems.Count == 0)
                return;
            ProtectiveDeviceTableBreakerUnitSelected entry = new ProtectiveDeviceTableBreakerUnitSelected
            {
                Guid = FebGuid.CreateGuid(),
                Manufacturer = cboManufacturer.Text,
                BreakerType = cboBreakerType.Text,
                UltimateRatedIn = (float)cboUltimateRatedIn.SelectedItem,
                ReleaseType = cboReleaseType.Text,
            };
            foreach (string pc in lstPerformanceClasses.SelectedItems)
                entry.InsertPerformanceClass(pc);
            // The key ignores the performance classes. Adding the same type, rating and tripping
            // type with other classes is silently ignored, and the first entry keeps its classes.
            if (_PdtBuS.Exists(x => string.Equals(x.Manufacturer, entry.Manufacturer, StringComparison.OrdinalIgnoreCase)
                                 && string.Equals(x.BreakerType, entry.BreakerType, StringComparison.OrdinalIgnoreCase)
                                 && x.UltimateRatedIn == entry.UltimateRatedIn && x.ReleaseTypeCode == entry.ReleaseTypeCode))
                return;
            _PdtBuS.Add(entry);
            ShowEntries();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // Each list item wraps its entry, so the entry objects themselves are removed from the
            // working list.
            foreach (ProtectiveDeviceTableBreakerUnitSelected entry in lstEntries.SelectedItems.Cast<EntryItem>().Select(item => item.Entry).ToList())
                _PdtBuS.Remove(entry);
            ShowEntries();
        }

        private void ShowEntries()
        {
            lstEntries.Items.Clear();
            foreach (ProtectiveDeviceTableBreakerUnitSelected entry in _PdtBuS)
                lstEntries.Items.Add(new EntryItem(entry));
            btnRemove.Enabled = _PdtBuS.Count > 0;
            // OK needs at least one entry, so an empty list can only be left with Cancel.
            btnOk.Enabled = _PdtBuS.Count > 0;
        }

        /// <summary>
        /// Wraps an entry for the list box; its ToString gives the shown text, for example "Maker
        /// Type 63 A [classes] *".
        /// </summary>
        private class EntryItem
        {
            public ProtectiveDeviceTableBreakerUnitSelected Entry { get; private set; }

            public EntryItem(ProtectiveDeviceTableBreakerUnitSelected entry)
            {
                Entry = entry;
            }

            public override string ToString()
            {
                return string.Format("{0} {1} {2} A [{3}] {4}", Entry.Manufacturer, Entry.BreakerType, Entry.UltimateRatedIn, Entry.AllPerformanceClasses, Entry.ReleaseType);
            }
        }

        private System.ComponentModel.IContainer components = null;
        private Label lblManufacturer;
        private ComboBox cboManufacturer;
        private Label lblBreakerType;
        private ComboBox cboBreakerType;
        private Label lblUltimateRatedIn;
        private ComboBox cboUltimateRatedIn;
        private Label lblPerformanceClasses;
        private ListBox lstPerformanceClasses;
        private Label lblReleaseType;
        private ComboBox cboReleaseType;
        private FebButton btnAdd;
        private FebButton btnRemove;
        private ListBox lstEntries;
        private FebButton btnOk;
        private FebButton btnCancel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed-size dialog. OK and Cancel close it through their DialogResult, and the
        /// SelectedIndexChanged handlers drive the filter cascade.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblManufacturer = new System.Windows.Forms.Label();
            this.cboManufacturer = new System.Windows.Forms.ComboBox();
            this.lblBreakerType = new System.Windows.Forms.Label();
            this.cboBreakerType = new System.Windows.Forms.ComboBox();
            this.lblUltimateRatedIn = new System.Windows.Forms.Label();
            this.cboUltimateRatedIn = new System.Windows.Forms.ComboBox();
            this.lblPerformanceClasses = new System.Windows.Forms.Label();
            this.lstPerformanceClasses = new System.Windows.Forms.ListBox();
            this.lblReleaseType = new System.Windows.Forms.Label();
            this.cboReleaseType = new System.Windows.Forms.ComboBox();
            this.btnAdd = new FebGui.WinForms.FebButton();
            this.btnRemove = new FebGui.WinForms.FebButton();
            this.lstEntries = new System.Windows.Forms.ListBox();
            this.btnOk = new FebGui.WinForms.FebButton();
            this.btnCancel = new FebGui.WinForms.FebButton();
            this.SuspendLayout();
            // 
            // lblManufacturer
            // 
            this.lblManufacturer.AutoSize = true;
            this.lblManufacturer.Location = new System.Drawing.Point(12, 15);
            this.lblManufacturer.Name = "lblManufacturer";
            this.lblManufacturer.Text = "Manufacturer";
            // 
            // cboManufacturer
            // 
            this.cboManufacturer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboManufacturer.Location = new System.Drawing.Point(140, 12);
            this.cboManufacturer.Name = "cboManufacturer";
            this.cboManufacturer.Size = new System.Drawing.Size(180, 21);
            this.cboManufacturer.TabIndex = 0;
            this.cboManufacturer.SelectedIndexChanged += new System.EventHandler(this.cboManufacturer_SelectedIndexChanged);
            // 
            // lblBreakerType
            // 
            this.lblBreakerType.AutoSize = true;
            this.lblBreakerType.Location = new System.Drawing.Point(12, 42);
            this.lblBreakerType.Name = "lblBreakerType";
            this.lblBreakerType.Text = "Breaker unit";
            // 
            // cboBreakerType
            // 
            this.cboBreakerType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBreakerType.Location = new System.Drawing.Point(140, 39);
            this.cboBreakerType.Name = "cboBreakerType";
            this.cboBreakerType.Size = new System.Drawing.Size(180, 21);
            this.cboBreakerType.TabIndex = 1;
            this.cboBreakerType.SelectedIndexChanged += new System.EventHandler(this.cboBreakerType_SelectedIndexChanged);
            // 
            // lblUltimateRatedIn
            // 
            this.lblUltimateRatedIn.AutoSize = true;
            this.lblUltimateRatedIn.Location = new System.Drawing.Point(12, 69);
            this.lblUltimateRatedIn.Name = "lblUltimateRatedIn";
            this.lblUltimateRatedIn.Text = "Ultimate rated current [A]";
            // 
            // cboUltimateRatedIn
            // 
            this.cboUltimateRatedIn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUltimateRatedIn.Location = new System.Drawing.Point(140, 66);
            this.cboUltimateRatedIn.Name = "cboUltimateRatedIn";
            this.cboUltimateRatedIn.Size = new System.Drawing.Size(80, 21);
            this.cboUltimateRatedIn.TabIndex = 2;
            // 
            // lblPerformanceClasses
            // 
            this.lblPerformanceClasses.AutoSize = true;
            this.lblPerformanceClasses.Location = new System.Drawing.Point(12, 96);
            this.lblPerformanceClasses.Name = "lblPerformanceClasses";
            this.lblPerformanceClasses.Text = "Performance classes";
            // 
            // lstPerformanceClasses
            // 
            this.lstPerformanceClasses.Location = new System.Drawing.Point(140, 93);
            this.lstPerformanceClasses.Name = "lstPerformanceClasses";
            this.lstPerformanceClasses.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstPerformanceClasses.Size = new System.Drawing.Size(80, 69);
            this.lstPerformanceClasses.TabIndex = 3;
            // 
            // lblReleaseType
            // 
            this.lblReleaseType.AutoSize = true;
            this.lblReleaseType.Location = new System.Drawing.Point(12, 173);
            this.lblReleaseType.Name = "lblReleaseType";
            this.lblReleaseType.Text = "Tripping type";
            // 
            // cboReleaseType
            // 
            this.cboReleaseType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReleaseType.Location = new System.Drawing.Point(140, 170);
            this.cboReleaseType.Name = "cboReleaseType";
            this.cboReleaseType.Size = new System.Drawing.Size(180, 21);
            this.cboReleaseType.TabIndex = 4;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(330, 166);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(90, 27);
            this.btnAdd.TabIndex = 5;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lstEntries
            // 
            this.lstEntries.Location = new System.Drawing.Point(12, 202);
            this.lstEntries.Name = "lstEntries";
            this.lstEntries.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstEntries.Size = new System.Drawing.Size(408, 134);
            this.lstEntries.TabIndex = 6;
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(12, 344);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(90, 27);
            this.btnRemove.TabIndex = 7;
            this.btnRemove.Text = "Remove";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(234, 344);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(90, 27);
            this.btnOk.TabIndex = 8;
            this.btnOk.Text = "OK";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(330, 344);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 27);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancel";
            // 
            // ProtectiveDeviceTableBreakerUnitSelectFrm
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(432, 383);
            this.Controls.Add(this.lblManufacturer);
            this.Controls.Add(this.cboManufacturer);
            this.Controls.Add(this.lblBreakerType);
            this.Controls.Add(this.cboBreakerType);
            this.Controls.Add(this.lblUltimateRatedIn);
            this.Controls.Add(this.cboUltimateRatedIn);
            this.Controls.Add(this.lblPerformanceClasses);
            this.Controls.Add(this.lstPerformanceClasses);
            this.Controls.Add(this.lblReleaseType);
            this.Controls.Add(this.cboReleaseType);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.lstEntries);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProtectiveDeviceTableBreakerUnitSelectFrm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Breaker units of the table";
            this.Load += new System.EventHandler(this.ProtectiveDeviceTableBreakerUnitSelectFrm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
