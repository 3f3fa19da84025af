/*
 * A dialog that reassigns the phases of the single- and two-phase circuits under a distributor so
 * that they rotate across L1, L2 and L3, starting from a line the user picks. On OK, the chosen
 * line becomes a starting single-phase and two-phase arrangement.
 * LiveConductorArrangementDistributorUpdate then rewrites the circuits of ActiveDistributor and,
 * if asked, recurses into its sub-distributors. After that, FebCalcObject recalculates currents,
 * ratings and losses for the plant. The caller must set ActiveDistributor and FebCalcObject before
 * OK is pressed, because the OK handler dereferences both.
 */
using System;
using System.Windows.Forms;
using MelmeVik;
using FebGui.WinForms;
using FebUtil.Entities;

namespace FebDefinition
{
    public partial class LiveConductorArrangementUpdate : FebDokBaseForm
    {
        /// <summary>
        /// This is the root of the rewrite, and it is also the distributor whose lines decide the
        /// single-phase rotation at every recursion depth.
        /// </summary>
        public CircuitDistributor ActiveDistributor { get; set; }
        public RenroLin.RenroLinClass FebCalcObject { get; set; }

        public LiveConductorArrangementUpdate()
        {
            InitializeComponent();
            Standard(this, components);
        }

        private void LiveConductorArrangementUpdate_Load(object sender, EventArgs e)
        {
            // Preselects L1 so OK always has a selection; index 0 maps to L1_N and L1_L2 in
            // btnOk_Click.
            cboFirstLine.SelectedIndex = 0;
        }

        private void chkSubDistributors_Click(object sender, EventArgs e)
        {
            // Moving one step only affects the sub-distributor pass, so it is enabled only while
            // that pass is on. Unchecking also clears it, because a disabled but checked box would
            // still shift the sub-distributors' start phases.
            if (chkSubDistributors.Checked)
            {
                chkMoveOneStep.Enabled = true;
                return;
            }

            chkMoveOneStep.Checked = false;
            chkMoveOneStep.Enabled = false;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            LiveConductorArrangementEnum firstSinglePhaseLCA;
            LiveConductorArrangementEnum firstDoublePhaseLCA;
            // Maps the picked line to the arrangement the first circuit of each kind receives: L1
            // gives L1_N and L1_L2, L2 gives L2_N and L2_L3, and any other index, L3 included,
            // gives L3_N and L1_L3.
            switch (cboFirstLine.SelectedIndex)
            {
                case 0:
                    firstSinglePhaseLCA = LiveConductorArrangementEnum.L1_N;
                    firstDoublePhaseLCA = LiveConductorArrangementEnum.L1_L2;
                    break;
                case 1:
                    firstSinglePhaseLCA = LiveConductorArrangementEnum.L2_N;
                    firstDoublePhaseLCA = LiveConductorArrangementEnum.L2_L3;
                    break;
                default:
                    firstSinglePhaseLCA = LiveConductorArrangementEnum.L3_N;
                    firstDoublePhaseLCA = LiveConductorArrangementEnum.L1_L3;
                    break;
            }

            // The arrangements are rewritten before the recalculations below, so those see the new
            // phases.
            LiveConductorArrangementDistributorUpdate(ActiveDistributor, firstSinglePhaseLCA, firstDoublePhaseLCA);

            // Recalculation starts from the plant's start distribution board rather than the
            // edited distributor, so the whole network is refreshed.
            FebCalcObject.UpdateAggregatedLoadCurrents(FebCalcObject.m_Plant.StartDistributionBoard);
            // findes sammelastströmmer i Forsyningsnettets alle komponenter

            FebCalcObject.UpdateRatedInOverloadPd(FebCalcObject.m_Plant.StartDistributionBoard);
            // bestemmer .Iz for Forsyningsnettets alle komponenter med unntak av hovedsikring

            FebCalcObject.FindLossesDownstreamDistributor(FebCalcObject.m_Plant.StartDistributionBoard);

            FebMessageBox.ShowTxtId("IDS_FASEKOBL_MSG2", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);

            // DialogResult is set before Close so the caller reads OK.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Walks the distributor's circuits in order and gives each non-three-phase circuit a phase
        /// that follows on from the previous one. It then optionally repeats the walk for
        /// sub-distributors, with the same or shifted starting values.
        /// </summary>
        private void LiveConductorArrangementDistributorUpdate(CircuitDistributor distributor, LiveConductorArrangementEnum firstSinglePhaseLCA, LiveConductorArrangementEnum firstDoublePhaseLCA)
        {
            // firstCopy is shared by both kinds: whichever non-three-phase circuit comes first
            // takes its starting value. Every later circuit rotates on from circuitLead, which
            // holds the previous circuit's result.
            var firstCopy = true;
            // The rotation starts from the distributor's own arrangement.
            var circuitLead = distributor.LiveConductorArrangement;

            foreach (var circuit in distributor.DbCircuits)
            {
                // Three-phase circuits are left as they are and do not move circuitLead.
                if (LiveConductorArrangement.Is3Line(circuit.LiveConductorArrangement)) continue;

                var circuitTrail = circuit.LiveConductorArrangement;

                switch (circuitTrail)
                {
                    case LiveConductorArrangementEnum.L1_L2:
                    case LiveConductorArrangementEnum.L1_L3:
                    case LiveConductorArrangementEnum.L2_L3:
                        if (firstCopy)
                        {
                            circuitLead = firstDoublePhaseLCA;
                            firstCopy = false;
                        }
                        else
                        {
                            // The two-phase rotation runs L1_L2 to L1_L3 to L2_L3 and back to
                            // L1_L2. A single-phase lead moves to a pair too, for example L1_N
                            // gives L1_L3. A three-phase lead keeps the circuit's own pair.
                            switch (circuitLead)
                            {
                                case LiveConductorArrangementEnum.L1_L2_L3:
                                case LiveConductorArrangementEnum.L1_L2_L3_N:
                                    circuitLead = circuitTrail;
                                    break;
                                case LiveConductorArrangementEnum.L1_L2:
                                case LiveConductorArrangementEnum.L1_N:
                                    circuitLead = LiveConductorArrangementEnum.L1_L3;
                                    break;
                                case LiveConductorArrangementEnum.L1_L3:
                                case LiveConductorArrangementEnum.L2_N:
                                    circuitLead = LiveConductorArrangementEnum.L2_L3;
                                    break;
                                case LiveConductorArrangementEnum.L2_L3:
                                case LiveConductorArrangementEnum.L3_N:
                                    circuitLead = LiveConductorArrangementEnum.L1_L2;
                                    break;
                            }
                        }
                        break;
                    case LiveConductorArrangementEnum.L1_N:
                    case LiveConductorArrangementEnum.L2_N:
                    case LiveConductorArrangementEnum.L3_N:
                        if (firstCopy)
                        {
                            circuitLead = firstSinglePhaseLCA;
                            firstCopy = false;
                        }
                        else
                        {
                            // The single-phase rotation steps to the next line that
                            // ActiveDistributor carries: L1_N goes to L2_N if ActiveDistributor
                            // has L2, and to L3_N otherwise.
                            switch (circuitLead)
                            {
                                case LiveConductorArrangementEnum.L1_L2_L3:
                                    circuitLead = circuitTrail;
                                    break;
                                case LiveConductorArrangementEnum.L1_N:
                                    if (LiveConductorArrangement.IsWithL2(ActiveDistributor.LiveConductorArrangement))
                                    {
                                        circuitLead = LiveConductorArrangementEnum.L2_N;
                                    }
                                    else
                                    {
                                        circuitLead = LiveConductorArrangementEnum.L3_N;
                                    }
                                    break;
                                case LiveConductorArrangementEnum.L2_N:
                                    if (LiveConductorArrangement.IsWithL3(ActiveDistributor.LiveConductorArrangement))
                                    {
                                        circuitLead = LiveConductorArrangementEnum.L3_N;
                                    }
                                    else
                                    {
                                        circuitLead = LiveConductorArrangementEnum.L1_N;
                                    }
                                    break;
                                case LiveConductorArrangementEnum.L3_N:
                                    if (LiveConductorArrangement.IsWithL1(ActiveDistributor.LiveConductorArrangement))
                                    {
                                        circuitLead = LiveConductorArrangementEnum.L1_N;
                                    }
                                    else
                                    {
                                        circuitLead = LiveConductorArrangementEnum.L2_N;
                                    }
                                    break;
                            }
                        }
                        break;
                }
                // Only changed circuits are written, to both the terminator and the circuit.
                // Example: L1 is picked, the circuits are L3_N, L2_N and L1_L2, and
                // ActiveDistributor carries L2. L3_N becomes L1_N; L2_N stays, since L1_N steps to
                // L2_N; and L1_L2 becomes L2_L3, because the lead L2_N maps to it.
                if (circuitLead != circuitTrail)
                {
                    circuit.CircuitTerminator.LiveConductorArrangement = circuitLead;
                    circuit.LiveConductorArrangement = circuitLead;
                }
            }

            // This pass runs after this board's circuits are rewritten, so a sub-distributor that
            // is now line-and-neutral or two-line is skipped on its new value. The other
            // sub-distributors recurse, and each recursion repeats this pass for the whole
            // subtree.
            if (chkSubDistributors.Checked)
            {
                foreach (var subDistributionBoard in distributor.DbCircuits)
                {
                    if (!(subDistributionBoard.CircuitTerminator is CircuitDistributor)) continue;

                    var subCircuitLCA = subDistributionBoard.CircuitTerminator.LiveConductorArrangement;

                    if (LiveConductorArrangement.IsLineAndN(subCircuitLCA) || LiveConductorArrangement.Is2LineOnly(subCircuitLCA))
                    {
                        continue;
                    }

                    // The shifts reassign the parameters, so they accumulate across sibling
                    // sub-distributors. With L1 picked, the first sibling gets L2_N and L2_L3, the
                    // second L3_N and L1_L3, and the third L1_N and L1_L2.
                    if (chkMoveOneStep.Checked)
                    {
                        switch (firstSinglePhaseLCA)
                        {
                            case LiveConductorArrangementEnum.L1_N:
                                firstSinglePhaseLCA = LiveConductorArrangementEnum.L2_N;
                                break;
                            case LiveConductorArrangementEnum.L2_N:
                                firstSinglePhaseLCA = LiveConductorArrangementEnum.L3_N;
                                break;
                            default:
                                firstSinglePhaseLCA = LiveConductorArrangementEnum.L1_N;
                                break;
                        }
                        switch (firstDoublePhaseLCA)
                        {
                            case LiveConductorArrangementEnum.L1_L2:
                                firstDoublePhaseLCA = LiveConductorArrangementEnum.L2_L3;
                                break;
                            case LiveConductorArrangementEnum.L2_L3:
                                firstDoublePhaseLCA = LiveConductorArrangementEnum.L1_L3;
                                break;
                            default:
                                firstDoublePhaseLCA = LiveConductorArrangementEnum.L1_L2;
                                break;
                        }
                    }

                    // The shifted values reach only the callee and later siblings; the callee's
                    // own shifts stay local to its call.
                    LiveConductorArrangementDistributorUpdate((CircuitDistributor)subDistributionBoard.CircuitTerminator, firstSinglePhaseLCA, firstDoublePhaseLCA);
                }
            }
        }
    }
}
