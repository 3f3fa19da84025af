/*
 * Renumbers circuit reference designations, either for a given set of circuits or for every
 * circuit on a distributor and, recursively, on the distributors its circuits feed. The caller
 * must set ActiveCircuits and ActiveDistributor before showing the dialog, because Load already
 * reads them. OK sends a non-empty ActiveCircuits to RenameActiveCircuits, which only renames, and
 * otherwise calls RenameAndSortCircuits, which may also reorder. An id is the fixed prefix plus a
 * position, written as a number or as a letter where position 1 gives 'A' (1 + 64 = 65) and 26
 * gives 'Z'. A circuit whose UPS has a separate feeder static switch uses two positions, the first
 * going to the switch circuit.
 */
using FebGui.WinForms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MelmeVik;
using FebUtil.Entities;


namespace FebDefinition
{
    public partial class SortCircuitsFrm : FebDokBaseForm
    {

        public SortCircuitsFrm()
        {
            this.InitializeComponent();
            // Standard receives the form and its component container only after
            // InitializeComponent has created them.
            Standard(this, components);
        }

        public FebDokPlant FebPlant { get; set; }

        /// <summary>
        /// When non-empty, only these circuits are renumbered and none are moved; when empty, the
        /// whole distributor is sorted and renumbered.
        /// </summary>
        public List<FebCircuit> ActiveCircuits { get; set; }

        /// <summary>
        /// Used for the uniqueness check of new ids and as the root distributor of the recursive
        /// renumbering.
        /// </summary>
        public CircuitDistributor ActiveDistributor { get; set; }

        protected override void FebDokBaseForm_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            FebHelp.ShowHelp(FebHelp.HIDDH_INSTALLATION_CIRUIT_SORT, true);
            // Marking the event handled keeps it from being processed any further once the circuit
            // sort help topic is shown.
            hlpevent.Handled = true;
        }

        private void SortCircuitsFrm_Load(object sender, EventArgs e)
        {
            rbNumSeqOfCircId.Checked = true;
            txtStartPos.IntegerValue = 1;
            chkUseExistingCircOrder.Checked = true;
            // Keeping the existing order can only be chosen when the whole distributor is
            // renumbered and it is not busbar trunking; otherwise the checkbox stays checked but
            // disabled and its info text is hidden.
            if ((ActiveDistributor is CircuitBusbarTrunking) || (ActiveCircuits.Count > 0))
            {
                chkUseExistingCircOrder.Enabled = false;
                lblTxtInfo.Visible = false;
                // More than 26 circuits cannot all get one of the letters A to Z, so alphabetical
                // ids are disabled.
                if (ActiveCircuits.Count > 26)
                {
                    rbAlphaSeqOfCircId.Enabled = false;
                }
            }
            else
            {
                chkUseExistingCircOrder.Enabled = true;
                if (ActiveDistributor.DbCircuits.Count > 26)
                {
                    rbAlphaSeqOfCircId.Enabled = false;
                }
            }
        }

        private void chkUseExistingCircOrder_CheckedChanged(object sender, EventArgs e)
        {
            // The info text is shown only when the circuits are about to be reordered.
            lblTxtInfo.Visible = !chkUseExistingCircOrder.Checked;
        }

        private void rbNumSeqOfCircId_CheckedChanged(object sender, EventArgs e)
        {
            // The start position applies only to numeric ids, so the alphabetical option hides it
            // again.
            this.lblStartPos.Visible = true;
            this.txtStartPos.Visible = true;
            this.txtStartPos.Focus();
        }

        private void rbAlphaSeqOfCircId_CheckedChanged(object sender, EventArgs e)
        {
            this.lblStartPos.Visible = false;
            this.txtStartPos.Visible = false;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // A non-empty ActiveCircuits decides the path, whatever distributor is set.
            if (ActiveCircuits.Count > 0)
            {
                RenameActiveCircuits();
            }
            else
            {
                RenameAndSortCircuits();
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void RenameActiveCircuits()
        {
            int circuitPos;
            string circId;
            bool useNumId = rbNumSeqOfCircId.Checked;
            // Each circuit whose UPS has a separate feeder static switch adds one to the count,
            // because its switch circuit takes a position as well.
            int nCircuits = ActiveCircuits.Count;
            foreach (FebCircuit circuit in ActiveCircuits)
            {
                if (circuit.UpsInCircuit != null && circuit.UpsInCircuit.SeparateFeederStaticSwitch)
                {
                    ++nCircuits;
                }
            }
            // With more than 26 positions letters would run out, so numeric ids are forced even if
            // the letter option was chosen.
            if (nCircuits > 26)
            {
                useNumId = true;
            }
            if (useNumId)
            {
                // Position is incremented before each use, so a start of 5 makes the first id
                // prefix plus "5"; letter ids always start at 'A'.
                circuitPos = txtStartPos.IntegerValue - 1;
            }
            else
            {
                circuitPos = 0;
            }
            // Every designation in the set is blanked before any new one is assigned, so when a
            // new id is checked, circuits still waiting in the set no longer carry their old ids.
            foreach (FebCircuit circuit in ActiveCircuits)
            {
                circuit.ReferenceDesignation = "";
            }
            foreach (FebCircuit circuit in ActiveCircuits)
            {
                // Each pass takes the next position and repeats until IsCircuitIdUnambiguous
                // accepts the id. Positions whose id is taken are skipped, so with prefix "F" and
                // F1 and F2 held outside the set, the first circuit gets F3.
                while (true)
                {
                    if (circuit.UpsInCircuit != null && circuit.UpsInCircuit.SeparateFeederStaticSwitch)
                    {
                        ++circuitPos;
                        // Past 26 the id falls back to a number, since 27 + 64 = 91 is not a
                        // letter.
                        if (useNumId || circuitPos > 26)
                        {
                            circId = txtFixPrefixInCircId.StringValue + circuitPos.ToString();
                        }
                        else
                        {
                            circId = txtFixPrefixInCircId.StringValue + Convert.ToChar(circuitPos + 64).ToString();
                        }
                        if (!ActiveDistributor.IsCircuitIdUnambiguous(circId, circuit))
                        {
                            // A taken switch id restarts the pass, so the next position is tried
                            // for the switch before the circuit gets one.
                            continue;
                        }
                        circuit.UpsInCircuit.SwitchCircuit.ReferenceDesignation = circId;
                    }
                    ++circuitPos;
                    if (useNumId || circuitPos > 26)
                    {
                        circId = txtFixPrefixInCircId.StringValue + circuitPos.ToString();
                    }
                    else
                    {
                        circId = txtFixPrefixInCircId.StringValue + Convert.ToChar(circuitPos + 64).ToString();
                    }
                    // If the circuit's own id is taken the whole pass repeats, and the switch
                    // circuit is also given a new, later id.
                    if (ActiveDistributor.IsCircuitIdUnambiguous(circId, circuit))
                    {
                        break;
                    }
                }
                circuit.ReferenceDesignation = circId;
            }
        }

        private void RenameAndSortCircuits()
        {
            string prefix = txtFixPrefixInCircId.StringValue;
            // Recursion starts at the active distributor with the prefix typed in the dialog.
            RenameAndSortCircuitsOnDistributor(ActiveDistributor, prefix);
        }

        private void RenameAndSortCircuitsOnDistributor(CircuitDistributor distributor, string prefix)
        {
            int circuitPos;
            int nCircuits = distributor.DbCircuits.Count;
            bool useNumId = rbNumSeqOfCircId.Checked;

            foreach (FebCircuit circuit in distributor.DbCircuits)
            {
                if (circuit.UpsInCircuit != null && circuit.UpsInCircuit.SeparateFeederStaticSwitch)
                {
                    ++nCircuits;
                }
            }
            // The forced numeric rule is worked out separately for each distributor, so a
            // sub-distributor can use letters while its parent uses numbers, or the other way
            // round.
            if (nCircuits > 26)
            {
                useNumId = true;
            }
            if (useNumId)
            {
                circuitPos = txtStartPos.IntegerValue - 1;
            }
            else
            {
                circuitPos = 0;
            }
            // Only a distributor with a parent gets an incoming circuit id. When the feeding
            // circuit's devices are at its end, the id is the prefix, plus "0" for numeric ids
            // (prefix "F3." gives "F3.0"); otherwise it is blank.
            if (distributor.ParentDistributor != null)
            {
                if (distributor.FeedingCircuit.IsDevicesLocatedAtEndOfCircuit)
                {
                    distributor.IncomingCircuitId = prefix;
                    if (useNumId)
                    {
                        distributor.IncomingCircuitId += "0";
                    }
                }
                else
                {
                    distributor.IncomingCircuitId = "";
                }
            }

            if (chkUseExistingCircOrder.Checked)
            {
                // Existing order: positions follow the current DbCircuits order, switch circuit
                // first where present.
                foreach (FebCircuit circuit in distributor.DbCircuits)
                {
                    if (circuit.UpsInCircuit != null && circuit.UpsInCircuit.SeparateFeederStaticSwitch)
                    {
                        ++circuitPos;
                        if (useNumId)
                        {
                            circuit.UpsInCircuit.SwitchCircuit.ReferenceDesignation = prefix + circuitPos.ToString();
                        }
                        else
                        {
                            circuit.UpsInCircuit.SwitchCircuit.ReferenceDesignation = prefix + Convert.ToChar(circuitPos + 64).ToString();
                        }
                    }

                    ++circuitPos;
                    if (useNumId)
                    {
                        circuit.ReferenceDesignation = prefix + circuitPos.ToString();
                    }
                    else
                    {
                        circuit.ReferenceDesignation = prefix + Convert.ToChar(circuitPos + 64).ToString();
                    }
                }
            }
            else
            {
                // Circuits are bucketed by live conductor arrangement, and each bucket is sorted
                // by rating as it is filled.
                List<FebCircuit> sortedOnScPd = new List<FebCircuit>();
                List<FebCircuit> sortedOnOlPd = new List<FebCircuit>();
                List<FebCircuit> sortedOnImax = new List<FebCircuit>();
                List<FebCircuit> sortedRadiallOneConductorActive = new List<FebCircuit>();
                List<FebCircuit> sortedRadiallTwoConductorActive = new List<FebCircuit>();
                List<FebCircuit> sortedRadiallThreeConductorActive = new List<FebCircuit>();

                foreach (FebCircuit circuit in distributor.DbCircuits)
                {
                    switch (circuit.LiveConductorArrangement)
                    {
                        case LiveConductorArrangementEnum.L1_L2_N:
                            SortCircuitList(sortedOnScPd, circuit);
                            break;
                        case LiveConductorArrangementEnum.L1_L3_N:
                            SortCircuitList(sortedOnOlPd, circuit);
                            break;
                        case LiveConductorArrangementEnum.L2_L3_N:
                            SortCircuitList(sortedOnImax, circuit);
                            break;
                        case (LiveConductorArrangementEnum.L1_N):
                        case (LiveConductorArrangementEnum.L2_N):
                        case (LiveConductorArrangementEnum.L3_N):
                            SortCircuitList(sortedRadiallOneConductorActive, circuit);
                            break;
                        case (LiveConductorArrangementEnum.L1_L2):
                        case (LiveConductorArrangementEnum.L1_L3):
                        case (LiveConductorArrangementEnum.L2_L3):
                            SortCircuitList(sortedRadiallTwoConductorActive, circuit);
                            break;
                        case (LiveConductorArrangementEnum.L1_L2_L3):
                        case (LiveConductorArrangementEnum.L1_L2_L3_N):
                        case (LiveConductorArrangementEnum.L1_L2_L3_PEN):
                            SortCircuitList(sortedRadiallThreeConductorActive, circuit);
                            break;
                        // Lp_Lm circuits share the single-conductor bucket with L1_N, L2_N and
                        // L3_N.
                        case (LiveConductorArrangementEnum.Lp_Lm):
                            SortCircuitList(sortedRadiallOneConductorActive, circuit);
                            break;
                    }
                }
                // The list is rebuilt in bucket order: L1_L2_N, L1_L3_N, L2_L3_N, three-conductor,
                // single-conductor, then two-conductor. A circuit whose arrangement matches no
                // case was put in no bucket and so is not in DbCircuits afterwards.
                distributor.DbCircuits.Clear();
                distributor.DbCircuits.AddRange(sortedOnScPd);
                distributor.DbCircuits.AddRange(sortedOnOlPd);
                distributor.DbCircuits.AddRange(sortedOnImax);
                distributor.DbCircuits.AddRange(sortedRadiallThreeConductorActive);
                distributor.DbCircuits.AddRange(sortedRadiallOneConductorActive);
                distributor.DbCircuits.AddRange(sortedRadiallTwoConductorActive);

                // Numbering then follows the new order, in the same way as the existing-order
                // branch.
                foreach (FebCircuit circuit in distributor.DbCircuits)
                {
                    if (circuit.UpsInCircuit != null && circuit.UpsInCircuit.SeparateFeederStaticSwitch)
                    {
                        ++circuitPos;
                        if (useNumId)
                        {
                            circuit.UpsInCircuit.SwitchCircuit.ReferenceDesignation = prefix + circuitPos.ToString();
                        }
                        else
                        {
                            circuit.UpsInCircuit.SwitchCircuit.ReferenceDesignation = prefix + Convert.ToChar(circuitPos + 64).ToString();
                        }
                    }

                    ++circuitPos;
                    if (useNumId)
                    {
                        circuit.ReferenceDesignation = prefix + circuitPos.ToString();
                    }
                    else
                    {
                        circuit.ReferenceDesignation = prefix + Convert.ToChar(circuitPos + 64).ToString();
                    }
                }
            }

            // This runs after all ids on this distributor are set, so each child prefix uses the
            // new id. A circuit ending at a BranchNode, GroupNode or JunctionBox has that node
            // renumbered with its designation plus "." as prefix, so circuit F3 feeds F3.1, F3.2
            // and so on, counting again from the start position.
            foreach (FebCircuit circuit in distributor.DbCircuits)
            {
                if (distributor is DistributionBoard || distributor is CircuitBusbarTrunking)
                {

                    if (circuit.CircuitTerminator is BranchNode || circuit.CircuitTerminator is GroupNode || circuit.CircuitTerminator is JunctionBox)
                    {
                        RenameAndSortCircuitsOnDistributor((CircuitDistributor)circuit.CircuitTerminator, circuit.ReferenceDesignation + ".");
                    }
                }
            }
        }

        /// <summary>
        /// Inserts a circuit so the list stays in descending rating order. The rating is the
        /// short-circuit device's RatedInProtection, or else the overload device's, or else the
        /// terminator's Ib when neither gives a positive value.
        /// </summary>
        private void SortCircuitList(List<FebCircuit> sortedCircuits, FebCircuit circuit)
        {
            if (sortedCircuits.Count <= 0)
            {
                // An empty list needs no comparison.
                sortedCircuits.Add(circuit);
                return;
            }
            double cbRating = 0;
            if (circuit.ShortCircuitCircuitProtectiveDevice != null && circuit.ShortCircuitCircuitProtectiveDevice.ProtectiveDeviceUsed != null)
            {
                cbRating = circuit.ShortCircuitCircuitProtectiveDevice.ProtectiveDeviceUsed.RatedInProtection;
            }
            if (cbRating <= 0 && circuit.OverloadCircuitProtectiveDevice != null && circuit.OverloadCircuitProtectiveDevice.ProtectiveDeviceUsed != null)
            {
                cbRating = circuit.OverloadCircuitProtectiveDevice.ProtectiveDeviceUsed.RatedInProtection;
            }
            if (cbRating <= 0)
            {
                cbRating = circuit.CircuitTerminator.Ib;
            }

            for (int i = 0; i < sortedCircuits.Count; i++)
            {
                FebCircuit check = sortedCircuits[i];
                double checkCbRating = 0;
                if (check.ShortCircuitCircuitProtectiveDevice != null && check.ShortCircuitCircuitProtectiveDevice.ProtectiveDeviceUsed != null)
                {
                    checkCbRating = check.ShortCircuitCircuitProtectiveDevice.ProtectiveDeviceUsed.RatedInProtection;
                }
                if (checkCbRating <= 0 && check.OverloadCircuitProtectiveDevice != null && check.OverloadCircuitProtectiveDevice.ProtectiveDeviceUsed != null)
                {
                    checkCbRating = check.OverloadCircuitProtectiveDevice.ProtectiveDeviceUsed.RatedInProtection;
                }
                if (checkCbRating <= 0)
                {
                    checkCbRating = check.CircuitTerminator.Ib;
                }


                // The circuit goes before the first entry with a strictly lower rating, so equal
                // ratings keep their arrival order. With ratings [32, 16], a new 20 goes in at
                // index 1 and a new 16 goes after the existing 16.
                if (cbRating > checkCbRating)
                {
                    sortedCircuits.Insert(i, circuit);
                    return;
                }
            }
            // A rating no higher than any in the list puts the circuit at the end.
            sortedCircuits.Add(circuit);

        }
    }
}
