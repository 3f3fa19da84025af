/*
 * Offers the active circuit the live conductor arrangements its distributor can feed and binds
 * them to the circuit combo boxes on two pages, then passes on to the load's arrangement. A
 * committed change of the distribution board's arrangement is handled the other way: it is stored
 * on the active terminator and the dependent checks, fault calculations, diagram and ratings are
 * refreshed.
 */
using System;
using System.Collections;
using FebGui.WinForms;
using FebUtil.Entities;

namespace EvdeZa
{
    public partial class FebCircuitFrm
    {
        private void SetLiveConductorArrangementCircuit()
        {
            // Leaves the load's own arrangement alone; only the list and enabling of the load
            // combo are refreshed.
            SetLiveConductorArrangementCircuit(false);
        }

        /// <summary>
        /// Offers the circuit the live conductor arrangements its distributor can feed: every
        /// arrangement whose conductors the distributor has (a PEN distributor feeds them all), only
        /// Lp_Lm on DC. The load arrangements follow; with setLiveConductorArrangementLoad a load that
        /// is not a distribution board takes the circuit's arrangement.
        /// </summary>
        private void SetLiveConductorArrangementCircuit(bool setLiveConductorArrangementLoad)
        {
            // One list serves as DataSource for both combo boxes, so both always offer the same
            // items.
            ArrayList liveConductorArrangementEnumItemArrayList = new ArrayList();
            LiveConductorArrangementEnum distributorArrangement = ActiveDistributor.LiveConductorArrangement;

            // On DC the circuit is forced to Lp_Lm whatever it held, so the list has one item and
            // both combos end up disabled.
            if (EarthingArrangement.IsDC(ActiveDistributor.EarthingArrangement))
            {
                liveConductorArrangementEnumItemArrayList.Add(new LiveConductorArrangementEnumItem(LiveConductorArrangementEnum.Lp_Lm));
                ActiveCircuit.LiveConductorArrangement = LiveConductorArrangementEnum.Lp_Lm;
            }
            else
            {
                foreach (LiveConductorArrangementEnum value in Enum.GetValues(typeof(LiveConductorArrangementEnum)))
                {
                    // These two are never offered on AC, even behind a PEN distributor.
                    if (value == LiveConductorArrangementEnum.Lp_Lm || value == LiveConductorArrangementEnum.L1_L2_L3_PEN)
                        continue;
                    // A candidate is kept if the distributor has PEN, or if every conductor the
                    // candidate uses is also in the distributor. For example, a candidate with L2
                    // is dropped when the distributor lacks L2.
                    if (LiveConductorArrangement.IsWithPEN(distributorArrangement) ||
                        ((!LiveConductorArrangement.IsWithL1(value) || LiveConductorArrangement.IsWithL1(distributorArrangement)) &&
                         (!LiveConductorArrangement.IsWithL2(value) || LiveConductorArrangement.IsWithL2(distributorArrangement)) &&
                         (!LiveConductorArrangement.IsWithL3(value) || LiveConductorArrangement.IsWithL3(distributorArrangement)) &&
                         (!LiveConductorArrangement.IsWithN(value) || LiveConductorArrangement.IsWithN(distributorArrangement))))
                    {
                        liveConductorArrangementEnumItemArrayList.Add(new LiveConductorArrangementEnumItem(value));
                    }
                }
            }

            cboPg1_LiveConductorArrangementCircuit.DataSource = liveConductorArrangementEnumItemArrayList;
            cboPg1_LiveConductorArrangementCircuit.DisplayMember = "LiveConductorArrangementEnumText";
            cboPg1_LiveConductorArrangementCircuit.ValueMember = "LiveConductorArrangement";
            // Set after DisplayMember and ValueMember so the value is matched against the
            // LiveConductorArrangement of each item.
            cboPg1_LiveConductorArrangementCircuit.SelectedValue = ActiveCircuit.LiveConductorArrangement;
            cboPg1_LiveConductorArrangementCircuit.Enabled = cboPg1_LiveConductorArrangementCircuit.Items.Count > 1;

            cboPg10_LiveConductorArrangementCircuit.DataSource = liveConductorArrangementEnumItemArrayList;
            cboPg10_LiveConductorArrangementCircuit.DisplayMember = "LiveConductorArrangementEnumText";
            cboPg10_LiveConductorArrangementCircuit.ValueMember = "LiveConductorArrangement";
            cboPg10_LiveConductorArrangementCircuit.SelectedValue = ActiveCircuit.LiveConductorArrangement;
            // Counting the Pg1 combo gives the same result, since both combos are bound to the
            // same list.
            cboPg10_LiveConductorArrangementCircuit.Enabled = cboPg1_LiveConductorArrangementCircuit.Items.Count > 1;

            // Runs last because the load's choices depend on the circuit arrangement set above.
            SetLiveConductorArrangementLoad(setLiveConductorArrangementLoad);
        }

        /// <summary>
        /// The distribution board's (and busbar's) arrangement: the same follow-up steps as a change
        /// of its earthing arrangement.
        /// </summary>
        private void cboPg1_Db_LiveConductorArrangement_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Returns early when the selection is unchanged, so no recalculation or redraw runs.
            if (ActiveTerminator.LiveConductorArrangement == (LiveConductorArrangementEnum)cboPg1_Db_LiveConductorArrangement.SelectedValue)
                return;

            ActiveTerminator.LiveConductorArrangement = (LiveConductorArrangementEnum)cboPg1_Db_LiveConductorArrangement.SelectedValue;
            if (ActiveUps != null)
            {
                // Runs only when a UPS is present; its cable load currents are recomputed from the
                // terminator's Ib.
                FebCalcObject.SetUpsCableLoadCurrents(ActiveTerminator.Ib);
            }
            CheckTransformerData();
            CheckUpsSinglePhase();
            ShowPENsize();
            DoFaultCalculationsAndChecks(false);
            DrawCircuitDiagram();
            ShowIbPnSn(true);
        }
    }
}
