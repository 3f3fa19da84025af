using System;
using System.Windows.Forms;
using FebUtil.Entities;
using FebGui.WinForms;

using MelmeVik;
using RenroLin;

namespace IxdeDex
{
    /// <summary>
    /// Dialog where the user sets or modifies the diversity factor
    /// for the direct circuits of a distribution board
    /// </summary>
    public partial class FebDiversityFrm : FebDokBaseForm
    {
        /// <summary>
        /// The box that we are evaluating
        /// </summary>
        public CircuitDistributor ActiveDistributor{ get; set; }
        /// <summary>
        /// Just for steady state calculation
        /// </summary>
        public RenroLinClass FebCalcObject { get; set; }
        /// <summary>
        /// Just dialog stuff (OK)
        /// </summary>
        public FebDiversityFrm()
        {
            InitializeComponent();
            this.Standard(this, components);
            txtDiversityFactor.DoubleValue = 1.0;
            txtModFactor.DoubleValue = 1.0;
        }
        /// <summary>
        /// For help purposes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="hlpevent"></param>
        protected override void FebDokBaseForm_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            FebHelp.ShowHelp(FebHelp.HIDDH_INSTALLATION_DISTRIBUTION_BOARD_DIVERSITY, true);
            hlpevent.Handled = true;
        }
        /// <summary>
        /// Initial setting.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FebDiversityFrm_Load(object sender, EventArgs e)
        {
            // Starts from the board's own factor. The modification factor keeps its default of
            // 1.0.
            txtDiversityFactor.DoubleValue = (ActiveDistributor as CircuitTermination).DiversityFactor;
            rbDiversityFactor.Checked = true;           
            // Called directly because setting the other radio button does not fire this handler.
            // The modification input must start out hidden.
            rbModFactor_CheckedChanged(null, null);
        }
        /// <summary>
        /// Modify the diversity factor
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            ModifyDiversityFactor(ActiveDistributor);
            this.DialogResult = DialogResult.OK;
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        private void rbDiversityFactor_CheckedChanged(object sender, EventArgs e)
        {
            txtDiversityFactor.Visible = rbDiversityFactor.Checked;
            lblDivFactor.Visible = rbDiversityFactor.Checked;
        }
        /// <summary>
        /// Show the modification factor input when that option is selected
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbModFactor_CheckedChanged(object sender, EventArgs e)
        {
            txtModFactor.Visible = rbModFactor.Checked;
            lblModfactor.Visible = rbModFactor.Checked;
        }
        /// <summary>
        /// Modify the diversity factor for all circuits
        /// </summary>
        /// <param name="distributor">Distribution board to be modified</param>
        private void ModifyDiversityFactor(CircuitDistributor distributor)
        {
            bool mod;
            Double losses;
            foreach (FebCircuit sub in distributor.DbCircuits)
            {
                // Junction boxes that feed a direct circuit or a distributor are left alone. Spare
                // circuits, generators and distributors are skipped too.
                if (sub.CircuitTerminator is JunctionBox)
                {
                    // JunctionBoxLoadTypeEnum declares neither direct-connected usage.
                    mod = true;
                }
                else
                {
                    mod = ((sub.CircuitTerminator is CircuitSpareCircuit)== false) 
                        && ((sub.CircuitTerminator is CircuitGenerator) == false)
                        && ((sub.CircuitTerminator is CircuitDistributor) == false);
                }
                if (mod)
                {
                    // Losses are read before the change so that only the difference is added to
                    // the board afterwards.
                    losses = sub.Losses(false);
                    // Old load currents must be removed before the factor changes and
                    // re-established after it, or the board's totals keep the contribution from
                    // the old factor.
                    FebCalcObject.EstablishLoadCurrents(EstablishLoadCurrentsEnum.ForAggregationOriginal, sub);
                    // The modify option multiplies each circuit's own factor, clamps it to 0.1–1.0
                    // and rounds to two decimals. With a modification factor of 1.5, 0.8 becomes
                    // 1.0; with 0.1, 0.8 becomes 0.1.
                    if (rbDiversityFactor.Checked)
                        sub.CircuitTerminator.DiversityFactor = txtDiversityFactor.DoubleValue;
                    else
                        sub.CircuitTerminator.DiversityFactor = Math.Round(Math.Max(0.1, Math.Min(1.0,txtModFactor.DoubleValue * sub.CircuitTerminator.DiversityFactor)), 2);
                    FebCalcObject.EstablishLoadCurrents(EstablishLoadCurrentsEnum.ForAggregationActual, sub);
                    // The board is re-aggregated after each circuit changes, not once at the end.
                    FebCalcObject.AggregateLoadCurrents(AggregateLoadCurrentsEnum.AddDifference, distributor, null);
                    distributor.AddLosses(FebCalcObject.FindLossesInCircuit(sub, false) - losses);
                }
            }
            // Boxes below this board are handled after its own circuits, recursing to any depth.
            foreach (FebCircuit sub in distributor.DbCircuits)
            {
                if (sub.CircuitTerminator is JunctionBox)
                {
                    ModifyDiversityFactor(sub.CircuitTerminator as CircuitDistributor);
                }
            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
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
