namespace LorroMex
{
    #region Usings

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using FebGui.WinForms;
    using FebUtil.DbInterface;
    using FebUtil.Entities;
    using FebUtil.Operations;

    #endregion

    /// <summary>
    /// Select breaker unit and performance class and nominal in credentials from database
    /// </summary>
    public partial class ProtectiveDeviceBreakerUnitSelectFrm : FebDokBaseForm
    {
        #region Public/private methods
        
        /// <summary>
        /// Constructor
        /// </summary>
        public ProtectiveDeviceBreakerUnitSelectFrm()
        {
            InitializeComponent();
            this.Standard(this, this.components);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Active protective device
        /// </summary>
        public IProtectiveDevice ActivePd { get; set; }

        /// <summary>
        /// True if the selected breaker unit is a fuse or an MCB
        /// </summary>
        private bool IsFuseOrMCB { get; set; }

        /// <summary>
        /// Selected breaker unit
        /// </summary>
        public IBreakerUnit BreakerUnit { get; set; }

        /// <summary>
        /// Selected performance class
        /// </summary>
        public string PerformanceClass { get; set; }

        /// <summary>
        /// Selected nominal current
        /// </summary>
        public float NominalIn { get; set; }

        #endregion

        #region Private methods

        /// <summary>
        /// Event connected to form, loading the form shuold be done in this method
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArg</param>
        private void ProtectiveDeviceBreakerUnitSelectFrm_Load(object sender, EventArgs e)
        {
            // Fill manufacturer combobox
            var bulist = FebDa_tabases.FebTorletraReg.BreakerUnits.FindAll().Select(buList => buList.Manufacturer).Distinct().ToList();

            foreach (var item in bulist)
            {
                cboManufacturer.Items.Add(item);
            }

            // The combo box is sorted, so the alphabetically first manufacturer is preselected. An
            // empty register throws here.
            cboManufacturer.SelectedIndex = 0;

            // Refresh on selection change
            this.cboManufacturer_SelectionChangeCommitted(sender, e);
        }

        /// <summary>
        /// Help method to refresh the container based upon what is selected in the selection change committed
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArg</param>
        private void cboManufacturer_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Types of the previously chosen manufacturer must be removed before refilling.
            cboBreakerUnit.Items.Clear();
            // Several rows share a type, one per rated current, so duplicates are removed.
            var bulist = FebDa_tabases.FebTorletraReg.BreakerUnits.FindAll(Manufacturer:cboManufacturer.SelectedItem.ToString()).Select(buList => buList.Type).Distinct().ToList();

            foreach (var item in bulist)
            {
                cboBreakerUnit.Items.Add(item);
             }

            cboBreakerUnit.SelectedIndex = 0;

            // Refresh on selection change
            this.cboBreakerUnit_SelectionChangeCommitted(sender, e);
        }

        /// <summary>
        /// Help method to refresh the container based upon what is selected in the selection change committed
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArg</param>
        private void cboBreakerUnit_SelectionChangeCommitted(object sender, EventArgs e)
        {
            var breakerUnitList = FebDa_tabases.FebTorletraReg.BreakerUnits.FindAll(
                CriteriaBase<FE_BreakerUnit>.And(new[]
                {
                    CriteriaBase<FE_BreakerUnit>.Equals(FE_BreakerUnit.Manufacturer, cboManufacturer.SelectedItem.ToString()),
                    CriteriaBase<FE_BreakerUnit>.Equals(FE_BreakerUnit.Type, cboBreakerUnit.SelectedItem.ToString())
                }),
                0,
                null,
                new[] { new SortCriteria<FE_BreakerUnit> { SortEnum = FE_BreakerUnit.RatedIn, SortAscending = true } });

            this.cboUltimateRatedIn.DataSource = breakerUnitList;
            this.cboUltimateRatedIn.DisplayMember = "RatedIn";
            this.cboUltimateRatedIn.ValueMember = "RatedIn";
            // The register query sorts by RatedIn ascending, so the lowest ultimate rated current
            // is preselected. An empty result throws here.
            this.cboUltimateRatedIn.SelectedValue = breakerUnitList[0].RatedIn;
            this.cboUltimateRatedIn.Enabled = true;

            // Only the first unit of the type decides whether it is a fuse or MCB, so every rated
            // current of one type is treated the same way.
            if (BreakerClassEnumStatic.IsMCB(breakerUnitList[0].BreakerClass) || BreakerClassEnumStatic.IsFuse(breakerUnitList[0].BreakerClass))
            {
                this.IsFuseOrMCB = true;
                this.cboPerformanceClass.Visible = false;
                this.lblPerformanceClass.Visible = false;
                this.cboNominalIn.Visible = false;
                this.lblNominalIn.Visible = false;

                // Fuses and MCBs get no class or nominal choice: the class is fixed at "B" and the
                // nominal current equals the rated current.
                this.PerformanceClass = "B";
                this.NominalIn = breakerUnitList[0].RatedIn;
            }
            else
            {
                this.IsFuseOrMCB = false;
                this.cboPerformanceClass.Visible = true;
                this.lblPerformanceClass.Visible = true;
                this.cboNominalIn.Visible = true;
                this.lblNominalIn.Visible = true;

                // Refresh on selection change
                this.cboUltimateRatedIn_SelectionChangeCommitted(sender, e);
            }
        }

        /// <summary>
        /// Help method to refresh the container based upon what is selected in the selection change committed
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArg</param>
        private void cboUltimateRatedIn_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.cboPerformanceClass.Items.Clear();

            // With a data source bound, the selected item is the register row itself.
            var breakerUnit = (IBreakerUnit)this.cboUltimateRatedIn.SelectedItem;

            // PerformanceClass1 is always listed; classes 2 to 7 are added only when they are not
            // blank.
            cboPerformanceClass.Items.Add(breakerUnit.PerformanceClass1);

            if (!string.IsNullOrWhiteSpace(breakerUnit.PerformanceClass2))
            {
                cboPerformanceClass.Items.Add(breakerUnit.PerformanceClass2);
            }

            if (!string.IsNullOrWhiteSpace(breakerUnit.PerformanceClass3))
            {
                cboPerformanceClass.Items.Add(breakerUnit.PerformanceClass3);
            }

            if (!string.IsNullOrWhiteSpace(breakerUnit.PerformanceClass4))
            {
                cboPerformanceClass.Items.Add(breakerUnit.PerformanceClass4);
            }

            if (!string.IsNullOrWhiteSpace(breakerUnit.PerformanceClass5))
            {
                cboPerformanceClass.Items.Add(breakerUnit.PerformanceClass5);
            }

            if (!string.IsNullOrWhiteSpace(breakerUnit.PerformanceClass6))
            {
                cboPerformanceClass.Items.Add(breakerUnit.PerformanceClass6);
            }

            if (!string.IsNullOrWhiteSpace(breakerUnit.PerformanceClass7))
            {
                cboPerformanceClass.Items.Add(breakerUnit.PerformanceClass7);
            }

            cboPerformanceClass.SelectedIndex = 0;

            // Nominal currents come from the EAN rows of this unit under PerformanceClass1.
            var breakerUnitEanList = FebDa_tabases.FebTorletraReg.BreakerUnitEans.FindAll(BreakerUnitID: breakerUnit.ID, PerformanceClass: breakerUnit.PerformanceClass1);

            var nominalInList = new List<RatedInItem>();

            foreach (var breakerUnitEan in breakerUnitEanList)
            {
                nominalInList.Add(new RatedInItem(breakerUnitEan.RatedInProtection));
            }

            this.cboNominalIn.DataSource = nominalInList;
            this.cboNominalIn.DisplayMember = "RatedInText";
            this.cboNominalIn.ValueMember = "RatedIn";
            // An empty EAN list throws here, so each non-fuse, non-MCB unit needs at least one EAN
            // row.
            this.cboNominalIn.SelectedValue = nominalInList[0].RatedIn;
            this.cboNominalIn.Enabled = true;
        }

        /// <summary>
        /// Connected to Ok event
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArg</param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            this.BreakerUnit = (IBreakerUnit)this.cboUltimateRatedIn.SelectedItem;
                                           
            // Fuse and MCB values are taken again from the unit chosen at click time, because
            // changing the rated current afterwards does not update the values set when the type
            // was picked.
            if (this.IsFuseOrMCB)
            {
                this.NominalIn = this.BreakerUnit.RatedIn;
                this.PerformanceClass = "B";
            }
            else
            {
                // SelectedValue holds RatedIn, the ValueMember of the bound items.
                this.NominalIn = (float)cboNominalIn.SelectedValue;
                this.PerformanceClass = cboPerformanceClass.SelectedItem.ToString();
            }
        }

        #endregion
    }
}
