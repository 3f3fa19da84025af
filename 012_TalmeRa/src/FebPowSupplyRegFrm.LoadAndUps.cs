/*
 * Loads the UPS, generator or transformer records for the active tab on a BackgroundWorker and
 * binds them to that tab's grid, then wires the UPS grid's selection, detail display, editing,
 * deletion, sorting and validation. DoWork hides the active grid, disables the command buttons and
 * dispatches to one fill method; the fill methods touch controls only through Invoke because they
 * run off the UI thread. Each fill method leaves the row to select in the shared field iRow, which
 * RunWorkerCompleted reads on the UI thread to position the binding source and scroll the grid. In
 * SelectMode, rows whose ratings do not match the Required* values are flagged NotSelectable,
 * which greys them and blocks selecting them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using FebGui.WinForms;
using MelmeVik;
using SolreRen;
using FebUtil;
using FebUtil.DbInterface;
using FebUtil.DbInterface.IManager;
using FebUtil.Entities;
using FebUtil.Operations;

namespace TalmeRa
{
    public partial class FebPowSupplyRegFrm : FebDokBaseForm
    {
        /// <summary>
        /// Runs on the worker thread: queries the UPS records with the current filter, wraps each
        /// in a view model, optionally marks mismatches, binds the list and sets iRow for
        /// RunWorkerCompleted.
        /// </summary>
        void workerUpsFill(BackgroundWorker bwAsync, DoWorkEventArgs e)
        {
            SortableBindingList<Ups_VM> sortableList = new SortableBindingList<Ups_VM>();

            List<IUserUps> locallist = UpsManager.FindAll(GetFilterDicUps(), 0, null, new SortCriteria<FE_UserUps>[0]);

            // With an empty result the progress bar is left untouched, since a Maximum of 0 would
            // be below the Minimum of 1.
            if (locallist.Count > 0)
            {
                progressBar1.Invoke(new MethodInvoker(delegate
                {
                    progressBar1.Visible = true;
                    // The bar runs from 1 to Count and starts at 1, so with 5 records it reaches 5
                    // after the fifth PerformStep and further steps stay clamped at Maximum.
                    progressBar1.Minimum = 1;
                    progressBar1.Maximum = locallist.Count;
                    progressBar1.Step = 1;
                    progressBar1.Value = 1;
                }));
            }

            foreach (IUserUps p in locallist)
            {
                // Abbruch, wenn das BackgroundWorkerObjekt dies anfordert (notwendig!)
                if (bwAsync.CancellationPending)
                {
                    e.Cancel = true;
                    // Breaking here still binds the partial list below; e.Cancel is what tells
                    // RunWorkerCompleted that the run was cancelled.
                    break;
                }

                // If it is time to report the progress, do it:
                progressBar1.Invoke(new MethodInvoker(delegate
                {
                    progressBar1.PerformStep();
                }));

                Ups_VM oneelem = new Ups_VM(p);

                // Voltages must lie within ±10% of the required values, inclusive at the bounds:
                // with RequiredVoltagePrimary 400 the range is 360 to 440, so a 440 V unit passes
                // and a 230 V unit is flagged. Conductor counts must match exactly, and each
                // required feature must be present; a feature that is not required never flags a
                // unit.
                if (SelectMode)
                {
                    // The first check assigns and the rest OR into the flag, so one failing
                    // criterion is enough and the flag starts fresh for each element.
                    oneelem.NotSelectable = p.RatedVoltagePrimary < 0.9f * RequiredVoltagePrimary;
                    oneelem.NotSelectable |= p.RatedVoltageSecondary < 0.9f * RequiredVoltageSecondary;
                    oneelem.NotSelectable |= p.RatedVoltagePrimary > 1.1f * RequiredVoltagePrimary;
                    oneelem.NotSelectable |= p.RatedVoltageSecondary > 1.1f * RequiredVoltageSecondary;

                    oneelem.NotSelectable |= p.NoOfLiveConductorsPrimary != RequiredLiveConductorsPrimary;
                    oneelem.NotSelectable |= p.NoOfLiveConductorsSecondary != RequiredLiveConductorsSecondary;

                    oneelem.NotSelectable |= RequiredUpsStaticSwitch && !p.UpsStaticSwitch;
                    oneelem.NotSelectable |= RequiredUpsInternalTransformers && !p.UpsInternalTransformers;
                    oneelem.NotSelectable |= RequiredUpsInternalInputTransformer && !p.UpsInternalInputTransformers;
                    oneelem.NotSelectable |= RequiredUpsInternalOutputTransformer && !p.UpsInternalOutputTransformers;
                    oneelem.NotSelectable |= RequiredUpsInternalSwitchTransformer && !p.UpsInternalSwitchTransformers;
                }

                sortableList.Add(oneelem);
            }

            // The binding source and grid belong to the UI thread, so the finished list is swapped
            // in through Invoke in a single step.
            dataGridViewUps.Invoke(new MethodInvoker(delegate
            {
                upsVMBindingSource.DataSource = sortableList;
                dataGridViewUps.DataSource = upsVMBindingSource;
            }));

            // Only outside registration mode is a preset UPS searched by Guid; if it is missing,
            // or in registration mode, iRow falls back to 0, which RunWorkerCompleted treats as
            // "use the binding source's current row".
            if (!bRegmode && UpsToShow != null)
            {
                // search the Ups to show
                Ups_VM found = sortableList.FirstOrDefault(item => item.Guid == UpsToShow.Guid);

                if (found != null)
                {
                    iRow = sortableList.IndexOf(found);
                }
                else
                    iRow = 0;
            }
            else
                iRow = 0;
        }

        /// <summary>
        /// Same flow as workerUpsFill for generators; in SelectMode only the single RatedVoltage is
        /// checked, against the primary required voltage with the same ±10% band.
        /// </summary>
        void workerGenFill(BackgroundWorker bwAsync, DoWorkEventArgs e)
        {
            SortableBindingList<Gen_VM> sortableList = new SortableBindingList<Gen_VM>();

            List<IUserGenerator> locallist = GenManager.FindAll(GetFilterDicGen(), 0, null, new SortCriteria<FE_UserGenerator>[0]);

            if (locallist.Count > 0)
            {
                progressBar1.Invoke(new MethodInvoker(delegate
                {
                    progressBar1.Visible = true;
                    progressBar1.Minimum = 1;
                    progressBar1.Maximum = locallist.Count;
                    progressBar1.Step = 1;
                    progressBar1.Value = 1;
                }));
            }

            foreach (IUserGenerator p in locallist)
            {
                // Abbruch, wenn das BackgroundWorkerObjekt dies anfordert (notwendig!)
                if (bwAsync.CancellationPending)
                {
                    e.Cancel = true;
                    break;
                }

                // If it is time to report the progress, do it:
                progressBar1.Invoke(new MethodInvoker(delegate
                {
                    progressBar1.PerformStep();
                }));

                Gen_VM oneelem = new Gen_VM(p);

                if (SelectMode)
                {
                    oneelem.NotSelectable = p.RatedVoltage < 0.9f * RequiredVoltagePrimary;
                    oneelem.NotSelectable |= p.RatedVoltage > 1.1f * RequiredVoltagePrimary;
                }

                sortableList.Add(oneelem);
            }

            dataGridViewGen.Invoke(new MethodInvoker(delegate
            {
                genVMBindingSource.DataSource = sortableList;
                dataGridViewGen.DataSource = genVMBindingSource;
            }));

            if (!bRegmode && GenToShow != null)
            {
                // search the Generator to show
                Gen_VM found = sortableList.FirstOrDefault(item => item.InternalGen.Guid == GenToShow.Guid);

                if (found != null)
                {
                    iRow = sortableList.IndexOf(found);
                }
                else
                    iRow = 0;
            }
            else
                iRow = 0;
        }

        /// <summary>
        /// Same flow as workerUpsFill for transformers, checking both voltages with the ±10% band
        /// plus a vector-group rule.
        /// </summary>
        void workerTrafoFill(BackgroundWorker bwAsync, DoWorkEventArgs e)
        {
            SortableBindingList<Trafo_VM> sortableList = new SortableBindingList<Trafo_VM>();

            List<IUserTransformer> locallist = TrafoManager.FindAll(GetFilterDicTrafo(), 0, null, new SortCriteria<FE_UserTransformer>[0]);

            if (locallist.Count > 0)
            {
                progressBar1.Invoke(new MethodInvoker(delegate
                {
                    progressBar1.Visible = true;
                    progressBar1.Minimum = 1;
                    progressBar1.Maximum = locallist.Count;
                    progressBar1.Step = 1;
                    progressBar1.Value = 1;
                }));
            }

            foreach (IUserTransformer p in locallist)
            {
                // Abbruch, wenn das BackgroundWorkerObjekt dies anfordert (notwendig!)
                if (bwAsync.CancellationPending)
                {
                    e.Cancel = true;
                    break;
                }

                // If it is time to report the progress, do it:
                progressBar1.Invoke(new MethodInvoker(delegate
                {
                    progressBar1.PerformStep();
                }));

                Trafo_VM oneelem = new Trafo_VM(p);

                if (SelectMode)
                {
                    oneelem.NotSelectable = p.RatedVoltagePrimary < 0.9f * RequiredVoltagePrimary;
                    oneelem.NotSelectable |= p.RatedVoltageSecondary < 0.9f * RequiredVoltageSecondary;
                    oneelem.NotSelectable |= p.RatedVoltagePrimary > 1.1f * RequiredVoltagePrimary;
                    oneelem.NotSelectable |= p.RatedVoltageSecondary > 1.1f * RequiredVoltageSecondary;
                    // When no vector group is required the transformer must have none; when one is
                    // required any transformer with some group passes, because the specific group
                    // is not compared.
                    if (RequiredTransformerVectorGroup == VectorGroupEnum.none)
                    {
                        oneelem.NotSelectable |= p.VectorGroup != VectorGroupEnum.none;
                    }
                    else
                    {
                        oneelem.NotSelectable |= p.VectorGroup == VectorGroupEnum.none;
                    }
                }

                sortableList.Add(oneelem);
            }

            dataGridViewTrafo.Invoke(new MethodInvoker(delegate
            {
                trafoVMBindingSource.DataSource = sortableList;
                dataGridViewTrafo.DataSource = trafoVMBindingSource;
            }));

            if (!bRegmode && TrafoToShow != null)
            {
                // search the Transformer to show
                Trafo_VM found = sortableList.FirstOrDefault(item => item.InternalTrafo.Guid == TrafoToShow.Guid);

                if (found != null)
                {
                    iRow = sortableList.IndexOf(found);
                }
                else
                    iRow = 0;
            }
            else
                iRow = 0;
        }

        /// <summary>
        /// Runs on the worker thread, so every control change goes through Invoke; the None tab is
        /// handled as the UPS tab.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker bwAsync = sender as BackgroundWorker;

            if (ActiveTab == FebPowerSupplyRegEnum.Ups || ActiveTab == FebPowerSupplyRegEnum.None)
            {
                // The grid is hidden while its data source is replaced and shown again in
                // RunWorkerCompleted.
                dataGridViewUps.Invoke(new MethodInvoker(delegate
                {
                    dataGridViewUps.Visible = false;
                }));
            }
            if (ActiveTab == FebPowerSupplyRegEnum.Generator)
            {
                dataGridViewGen.Invoke(new MethodInvoker(delegate
                {
                    dataGridViewGen.Visible = false;
                }));
            }
            if (ActiveTab == FebPowerSupplyRegEnum.Trafo)
            {
                dataGridViewTrafo.Invoke(new MethodInvoker(delegate
                {
                    dataGridViewTrafo.Visible = false;
                }));
            }

            // All command buttons are disabled for the duration of the load; RunWorkerCompleted
            // re-enables btnNew always and the others only when rows were loaded.
            btnSelect.Invoke(new MethodInvoker(delegate
            {
                btnSelect.Enabled = false;
            }));
            btnDelete.Invoke(new MethodInvoker(delegate
            {
                btnDelete.Enabled = false;
            }));
            btnNew.Invoke(new MethodInvoker(delegate
            {
                btnNew.Enabled = false;
            }));
            btnCancelEdit.Invoke(new MethodInvoker(delegate
            {
                btnCancelEdit.Enabled = false;
            }));
            btnEdit.Invoke(new MethodInvoker(delegate
            {
                btnEdit.Enabled = false;
            }));
            btnSave.Invoke(new MethodInvoker(delegate
            {
                btnSave.Enabled = false;
            }));

            // The final else covers any other tab value by loading UPS records.
            if (ActiveTab == FebPowerSupplyRegEnum.Ups || ActiveTab == FebPowerSupplyRegEnum.None)
                workerUpsFill(bwAsync, e);
            else if (ActiveTab == FebPowerSupplyRegEnum.Trafo)
                workerTrafoFill(bwAsync, e);
            else if (ActiveTab == FebPowerSupplyRegEnum.Generator)
                workerGenFill(bwAsync, e);
            else
                workerUpsFill(bwAsync, e);
        }

        private void BackgroundWork(BackgroundWorker bwAsync, DoWorkEventArgs e)
        {
        }

        /// <summary>
        /// Runs on the UI thread after DoWork ends, so controls are used directly; it reads the
        /// iRow value left by the fill method.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progressBar1.Value = 1;
            progressBar1.Visible = false;

            if (ActiveTab == FebPowerSupplyRegEnum.Ups || ActiveTab == FebPowerSupplyRegEnum.None)
            {
                dataGridViewUps.Update();
                dataGridViewUps.Invalidate();
                dataGridViewUps.Visible = true;
                if (upsVMBindingSource != null && upsVMBindingSource.Count > 0)
                {
                    btnDelete.Enabled = true;
                    btnSelect.Enabled = true;
                    btnEdit.Enabled = true;
                    contextMenuStrip1.Items["deleteToolStripMenuItem"].Enabled = true;
                    contextMenuStrip1.Items["selectToolStripMenuItem"].Enabled = true;
                    contextMenuStrip1.Items["editToolStripMenuItem"].Enabled = true;

                    // In registration mode, or when no preset row was found (iRow 0), the binding
                    // source's current row is used instead, but only with more than one row; with
                    // a single row iRow stays 0.
                    if (bRegmode || iRow == 0)
                    {
                        if (upsVMBindingSource.Count > 1)
                        {
                            iRow = upsVMBindingSource.IndexOf((Ups_VM)upsVMBindingSource.Current);
                        }
                    }
                    upsVMBindingSource.Position = iRow;
                    // Keeps up to eight rows above the selection visible: iRow 20 makes row 12 the
                    // first displayed, iRow 3 gives 0.
                    dataGridViewUps.FirstDisplayedScrollingRowIndex = Math.Max(iRow - 8, 0);
                    dataGridViewUps.Focus();
                }
            }
            else if (ActiveTab == FebPowerSupplyRegEnum.Generator)
            {
                dataGridViewGen.Update();
                dataGridViewGen.Invalidate();
                dataGridViewGen.Visible = true;
                if (genVMBindingSource != null && genVMBindingSource.Count > 0)
                {
                    btnDelete.Enabled = true;
                    btnSelect.Enabled = true;
                    btnEdit.Enabled = true;
                    contextMenuStrip1.Items["deleteToolStripMenuItem"].Enabled = true;
                    contextMenuStrip1.Items["selectToolStripMenuItem"].Enabled = true;
                    contextMenuStrip1.Items["editToolStripMenuItem"].Enabled = true;

                    if (bRegmode || iRow == 0)
                    {
                        if (genVMBindingSource.Count > 1)
                        {
                            iRow = genVMBindingSource.IndexOf((Gen_VM)genVMBindingSource.Current);
                        }
                    }
                    genVMBindingSource.Position = iRow;
                    dataGridViewGen.FirstDisplayedScrollingRowIndex = Math.Max(iRow - 8, 0);
                    dataGridViewGen.Focus();
                }
            }
            else if (ActiveTab == FebPowerSupplyRegEnum.Trafo)
            {
                dataGridViewTrafo.Update();
                dataGridViewTrafo.Invalidate();
                dataGridViewTrafo.Visible = true;
                if (trafoVMBindingSource != null && trafoVMBindingSource.Count > 0)
                {
                    btnDelete.Enabled = true;
                    btnSelect.Enabled = true;
                    btnEdit.Enabled = true;
                    contextMenuStrip1.Items["deleteToolStripMenuItem"].Enabled = true;
                    contextMenuStrip1.Items["selectToolStripMenuItem"].Enabled = true;
                    contextMenuStrip1.Items["editToolStripMenuItem"].Enabled = true;

                    if (bRegmode || iRow == 0)
                    {
                        if (trafoVMBindingSource.Count > 1)
                        {
                            iRow = trafoVMBindingSource.IndexOf((Trafo_VM)trafoVMBindingSource.Current);
                        }
                    }
                    trafoVMBindingSource.Position = iRow;
                    dataGridViewTrafo.FirstDisplayedScrollingRowIndex = Math.Max(iRow - 8, 0);
                    dataGridViewTrafo.Focus();
                }
            }

            // btnNew is enabled even when the load returned no rows, so a first record can be
            // created in an empty list.
            btnNew.Enabled = true;
        }

        /// <summary>
        /// Copies the current row into SelUps, refreshes the detail fields and, in SelectMode,
        /// enables Select only for a selectable row.
        /// </summary>
        private void dataGridViewUps_SelectionChanged(object sender, EventArgs e)
        {
            // This prevents problems that you get the information for the first entry
            // after you have sorted the items by a button
            if (upsVMBindingSource.Count == 0)
                return;

            // With an empty list Current is null and this dereference would throw, hence the Count
            // guard above.
            SelUps = ((Ups_VM)upsVMBindingSource.Current).InternalUps;
            if (SelUps != null)
            {
                ShowUpsData();

                if (SelectMode)
                {
                    btnSelect.Enabled = !((Ups_VM)upsVMBindingSource.Current).NotSelectable;
                }
            }
        }

        /// <summary>
        /// Fills the UPS detail controls from SelUps and sets their editability from bChanged and
        /// bRegmode.
        /// </summary>
        void ShowUpsData()
        {
            txtUps_Name.StringValue = SelUps.UpsName;
            txtUps_Manufacturer.StringValue = SelUps.UpsManufacturer;
            txtUps_Type.StringValue = SelUps.UpsTypeDesignation;
            txtUps_Sn.FloatValue = SelUps.RatedTotalPower;
            txtUps_Unp.FloatValue = SelUps.RatedVoltagePrimary;
            txtUps_Uns.FloatValue = SelUps.RatedVoltageSecondary;
            // The combo lists conductor counts starting at two: 2 conductors is index 0, 3 is
            // index 1, 4 is index 2; GetUpsData applies the reverse offset.
            cboUps_Unp.SelectedIndex = SelUps.NoOfLiveConductorsPrimary - 2;
            cboUps_Uns.SelectedIndex =SelUps.NoOfLiveConductorsSecondary - 2;
            txtUps_Inp.FloatValue = SelUps.RatedCurrentPrimary;
            txtUps_Ins.FloatValue = SelUps.RatedCurrentSecondary;
            txtUps_CosPhi.FloatValue = SelUps.RatedPowerFactor;
            txtUps_Ikst.FloatValue = SelUps.ShortTimeCurrentMax;
            txtUps_Iklt.FloatValue = SelUps.LongTimeCurrentMax;
            txtUps_IOverload.FloatValue = SelUps.OverloadCurrentMax;
            txtUps_Tst.FloatValue = SelUps.ShortTimeTimeMax;
            txtUps_Tit.FloatValue = SelUps.LongTimeTimeMax;
            // Setting the opposite value first makes Checked change twice, so any CheckedChanged
            // handler runs and ends with the stored state even when it equals the box's previous
            // state.
            chkUps_StaticSwitch.Checked = !SelUps.UpsStaticSwitch;
            chkUps_StaticSwitch.Checked = SelUps.UpsStaticSwitch;
            chkUps_StaticSwitchInternalProtected.Checked = !SelUps.UpsStaticSwitchInternalProtected;
            chkUps_StaticSwitchInternalProtected.Checked = SelUps.UpsStaticSwitchInternalProtected;
            txtUps_StaticSwitchI2t.FloatValue = SelUps.LetThroughEnergyMax;
            txtUps_StaticSwitchIpeak.FloatValue = SelUps.LetThroughCurrentMax;
            txtUps_StaticSwitchTmax.FloatValue = SelUps.LetThroughCurrentTimeMax;
            chkUps_InternalTransformers.Checked = !SelUps.UpsInternalTransformers;
            chkUps_InternalTransformers.Checked = SelUps.UpsInternalTransformers;
            chkUps_InternalInputTransformers.Checked = SelUps.UpsInternalInputTransformers;
            chkUps_InternalSwitchTransformers.Checked = SelUps.UpsInternalSwitchTransformers;
            chkUps_InternalOutputTransformers.Checked = SelUps.UpsInternalOutputTransformers;
            lblUps_Inp_Number.Text = SelUps.NoOfLiveConductorsPrimary.ToString() + " x";
            lblUps_Ins_Number.Text = SelUps.NoOfLiveConductorsSecondary.ToString() + " x";
            lblUps_ChargingCurrent_Number.Text = SelUps.NoOfLiveConductorsSecondary.ToString() + " x";
            // Charging current is the primary current minus the current implied by RatedTotalPower
            // scaled by 1000 and the primary voltage, with FebMath.SQR3 in the divisor for more
            // than two conductors. Two-conductor example: power 10, voltage 250, current 50 gives
            // 10000/250 = 40 and 50 − 40 = 10; with current 30 the result −10 is clamped to 0.
            if (SelUps.NoOfLiveConductorsPrimary > 2)
                txtUps_ChargingCurrent.FloatValue = (float)Math.Max(0.0, FebMath.GetAdjustedValue(
                    SelUps.RatedCurrentPrimary - FebMath.GetAdjustedValue(1000.0f * SelUps.RatedTotalPower / (FebMath.SQR3 * SelUps.RatedVoltagePrimary))));
            else
                txtUps_ChargingCurrent.FloatValue = (float)Math.Max(0, FebMath.GetAdjustedValue(
                    SelUps.RatedCurrentPrimary - FebMath.GetAdjustedValue(1000.0 * SelUps.RatedTotalPower / SelUps.RatedVoltagePrimary)));

            // Fields are editable only while bChanged is set; the three transformer-detail
            // checkboxes set above are not switched here.
            txtUps_Name.ReadOnly = !bChanged;
            txtUps_Manufacturer.ReadOnly = !bChanged;
            txtUps_Type.ReadOnly = !bChanged;
            txtUps_Sn.ReadOnly = !bChanged;
            txtUps_Unp.ReadOnly = !bChanged;
            txtUps_Uns.ReadOnly = !bChanged;
            txtUps_Inp.ReadOnly = !bChanged;
            txtUps_Ins.ReadOnly = true;  // in any case - no editing in table
            txtUps_CosPhi.ReadOnly = !bChanged;
            txtUps_Ikst.ReadOnly = !bChanged;
            txtUps_Iklt.ReadOnly = !bChanged;
            txtUps_IOverload.ReadOnly = !bChanged;
            txtUps_Tst.ReadOnly = !bChanged;
            txtUps_Tit.ReadOnly = !bChanged;
            txtUps_StaticSwitchI2t.ReadOnly = !bChanged;
            txtUps_StaticSwitchIpeak.ReadOnly = !bChanged;
            txtUps_StaticSwitchTmax.ReadOnly = !bChanged;
            chkUps_StaticSwitch.Enabled = bChanged;
            chkUps_StaticSwitchInternalProtected.Enabled = bChanged;
            chkUps_InternalTransformers.Enabled = bChanged;
            // The conductor combos appear only when editing in registration mode; otherwise the
            // labels show the fixed count as "N x", while editing they show just "x" because the
            // count then comes from the combo.
            cboUps_Unp.Visible = bChanged && bRegmode;
            cboUps_Uns.Visible = bChanged && bRegmode;
            if (!bChanged || !bRegmode)
            {
                lblUps_Unp_Number.Text = lblUps_Inp_Number.Text;
                lblUps_Uns_Number.Text = lblUps_Ins_Number.Text;
            }
            else
            {
                lblUps_Unp_Number.Text = "x";
                lblUps_Uns_Number.Text = "x";
            }
        }
        /// <summary>
        /// Writes the detail controls back into SelUps, the reverse of ShowUpsData; the calculated
        /// charging current is not stored.
        /// </summary>
        void GetUpsData(bool bAdding = false)
        {
            SelUps.UpsName = txtUps_Name.StringValue;
            SelUps.UpsManufacturer = txtUps_Manufacturer.StringValue;
            SelUps.UpsTypeDesignation = txtUps_Type.StringValue;
            SelUps.RatedTotalPower = txtUps_Sn.FloatValue;
            SelUps.RatedVoltagePrimary = txtUps_Unp.FloatValue;
            SelUps.RatedVoltageSecondary = txtUps_Uns.FloatValue;
            // Index 0 maps back to 2 conductors, matching the −2 offset used when displaying.
            SelUps.NoOfLiveConductorsPrimary = cboUps_Unp.SelectedIndex + 2;
            SelUps.NoOfLiveConductorsSecondary = cboUps_Uns.SelectedIndex + 2;
            SelUps.RatedCurrentPrimary = txtUps_Inp.FloatValue;
            SelUps.RatedCurrentSecondary = txtUps_Ins.FloatValue;
            SelUps.RatedPowerFactor = txtUps_CosPhi.FloatValue;
            SelUps.ShortTimeCurrentMax = txtUps_Ikst.FloatValue;
            SelUps.LongTimeCurrentMax = txtUps_Iklt.FloatValue;
            SelUps.OverloadCurrentMax = txtUps_IOverload.FloatValue;
            SelUps.ShortTimeTimeMax = txtUps_Tst.FloatValue;
            SelUps.LongTimeTimeMax = txtUps_Tit.FloatValue;
            SelUps.LetThroughCurrentMax = txtUps_StaticSwitchIpeak.FloatValue;
            SelUps.LetThroughEnergyMax = txtUps_StaticSwitchI2t.FloatValue;
            SelUps.LetThroughCurrentTimeMax = txtUps_StaticSwitchTmax.FloatValue;
            SelUps.UpsStaticSwitch = chkUps_StaticSwitch.Checked;
            SelUps.UpsStaticSwitchInternalProtected = chkUps_StaticSwitchInternalProtected.Checked;
            SelUps.UpsInternalTransformers = chkUps_InternalTransformers.Checked;
            SelUps.UpsInternalInputTransformers = chkUps_InternalInputTransformers.Checked;
            SelUps.UpsInternalSwitchTransformers = chkUps_InternalSwitchTransformers.Checked;
            SelUps.UpsInternalOutputTransformers = chkUps_InternalOutputTransformers.Checked;
        }

        /// <summary>
        /// Asks once for confirmation, then deletes every selected row by ID; a failing delete
        /// shows its message and the loop goes on with the next row.
        /// </summary>
        void DeleteUps()
        {
            if (MessageBox.Show(FebText.GetRCString("IDS_DELETE_ITEM"), FebText.GetRCString("IDS_FEB_DELETE"),
                            MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                foreach (DataGridViewRow p in dataGridViewUps.SelectedRows)
                {
                    Ups_VM oneElement = (Ups_VM)(p.DataBoundItem);
                    try
                    {
                        UpsManager.DeleteById(oneElement.InternalUps.ID);
                    }

                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }

                // need new list
                if (!backgroundWorker1.IsBusy)
                {
                    backgroundWorker1.RunWorkerAsync();
                }
            }
        }

        /// <summary>
        /// Rows flagged NotSelectable in SelectMode are drawn in light grey, all others in black.
        /// </summary>
        private void DataGridViewUps_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The grid can paint once more while the reload puts a shorter list in its place.
            if (e.RowIndex >= upsVMBindingSource.List.Count) return;
            if (((Ups_VM)upsVMBindingSource.List[e.RowIndex]).NotSelectable)
                e.CellStyle.ForeColor = Color.LightGray;
            else
                e.CellStyle.ForeColor = Color.Black;
        }

        /// <summary>
        /// A right click on a data row first selects it and moves the binding source there, so
        /// SelUps and the context menu refer to the clicked row; clicks on the header (row −1) are
        /// ignored.
        /// </summary>
        private void dataGridViewUps_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                var hti_selected = (sender as DataGridView).HitTest(e.X, e.Y);
                int row = hti_selected.RowIndex;
                if (row >= 0)
                {
                    (sender as DataGridView).Rows[row].Selected = true;
                    upsVMBindingSource.Position = row;
                    SelUps = ((Ups_VM)upsVMBindingSource.Current).InternalUps;
                    contextMenuStrip1.Show(sender as DataGridView, e.Location);
                }
            }
        }

        /// <summary>
        /// A double click only acts while the Select button is visible; it closes the form with OK
        /// only when no load is running and the row is selectable.
        /// </summary>
        private void dataGridViewUps_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (!btnSelect.Visible)
                return;

            var hti_selected = (sender as DataGridView).HitTest(e.X, e.Y);
            int row = hti_selected.RowIndex;
            if (row >= 0)
            {
                (sender as DataGridView).Rows[row].Selected = true;
                upsVMBindingSource.Position = row;
                SelUps = ((Ups_VM)upsVMBindingSource.Current).InternalUps;
                if (!backgroundWorker1.IsBusy && !((Ups_VM)upsVMBindingSource.Current).NotSelectable)
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Clicking the already sorted ascending column sorts it descending; any other click sorts
        /// ascending and clears the previous column's glyph.
        /// </summary>
        private void dataGridViewUps_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridViewColumn newColumn = dataGridViewUps.Columns[e.ColumnIndex];
            DataGridViewColumn oldColumn = dataGridViewUps.SortedColumn;
            ListSortDirection direction;
            if (oldColumn != null)
            {
                if (oldColumn == newColumn && dataGridViewUps.SortOrder == SortOrder.Ascending)
                {
                    direction = ListSortDirection.Descending;
                }
                else
                {
                    direction = ListSortDirection.Ascending;
                    oldColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
                }
            }
            else
            {
                direction = ListSortDirection.Ascending;
            }
            if (newColumn == null)
            {
                MessageBox.Show("Select a single column and try again.", "Error: Invalid Selection", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Only data-bound columns are sorted; the sort goes through the grid's bound
            // SortableBindingList.
            if (newColumn.IsDataBound == true)
            {
                this.dataGridViewUps.Sort(newColumn, direction);
                newColumn.HeaderCell.SortGlyphDirection =
                    direction == ListSortDirection.Ascending ?
                    SortOrder.Ascending : SortOrder.Descending;
            }
        }

        /// <summary>
        /// Save is enabled as soon as any one of name, manufacturer or type holds non-whitespace
        /// text; the name field has no duplicate check.
        /// </summary>
        private void txtUps_Name_FebEditValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (bNew || bChanged)
            {
                // User has to enter one string
                btnSave.Enabled = (!string.IsNullOrWhiteSpace(txtUps_Name.StringValue)) ||
                    (!string.IsNullOrWhiteSpace(txtUps_Manufacturer.StringValue)) ||
                    (!string.IsNullOrWhiteSpace(txtUps_Type.StringValue));
            }
        }

        private void txtUps_Manufacturer_FebEditValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (bNew || bChanged)
            {
                // When IsUpsExisting reports a match, validation is cancelled and the Save state
                // is left as it was.
                if (IsUpsExisting())
                {
                    e.Cancel = true;
                    return;
                }

                // User has to enter one string
                btnSave.Enabled = (!string.IsNullOrWhiteSpace(txtUps_Name.StringValue)) ||
                      (!string.IsNullOrWhiteSpace(txtUps_Manufacturer.StringValue)) ||
                      (!string.IsNullOrWhiteSpace(txtUps_Type.StringValue));
            }
        }

        private void txtUps_Type_FebEditValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (bNew || bChanged)
            {
                if (IsUpsExisting())
                {
                    e.Cancel = true;
                    return;
                }

                // User has to enter one string
                btnSave.Enabled = (!string.IsNullOrWhiteSpace(txtUps_Name.StringValue)) ||
                    (!string.IsNullOrWhiteSpace(txtUps_Manufacturer.StringValue)) ||
                    (!string.IsNullOrWhiteSpace(txtUps_Type.StringValue));
            }
        }

        /// <summary>
        /// The power is stored in SelUps right away, then both voltage validators run again with
        /// null sender and arguments, so those handlers must not use either.
        /// </summary>
        private void txtUps_Sn_FebEditValidating(object sender, CancelEventArgs e)
        {
            SelUps.RatedTotalPower = txtUps_Sn.FloatValue;
            txtUps_Unp_FebEditValidating(null, null);
            txtUps_Uns_FebEditValidating(null, null);
        }


    }
}
