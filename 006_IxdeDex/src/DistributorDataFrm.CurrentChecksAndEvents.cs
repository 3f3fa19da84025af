/*
 * Shows the aggregated load currents of the active distributor per conductor, plus the sums of
 * downstream overload device ratings for a branch node. Each value is compared with the Ib, Iz and
 * protective device fields, and the edit fields are coloured Blue for warnings and Red for errors.
 * Six flags record the worst result of each check type; they enable the messages button and choose
 * the text in the messages dialog. The other handlers write edited values back into
 * ActiveDistributor and manage earth electrode, equipotential bonding and SPD state. They also
 * open the diversity, configurator and check report dialogs, and on OK place the SPD in the
 * feeding circuit or remove it.
 */
using System;
using FebUtil.Entities;
using System.Windows.Forms;
using FebGui.WinForms;
using MelmeVik;

namespace IxdeDex
{
    public partial class DistributorDataFrm : FebDokBaseForm
    {
        /// <summary>
        /// Resets all six flags and the shared field colours, then fills and checks one row per
        /// conductor present. Indices 0 to 3 of AggregatedLoadCurrents are L1, L2, L3 and N, and
        /// indices 0 to 2 of SumRatedInProtectiveDeviceDownstream are L1 to L3. Rows for absent
        /// conductors are hidden, and nothing in this method makes them visible again. It runs
        /// again after the diversity dialog, so the reset must come before any check.
        /// </summary>
        private void ShowAggregatedCurrents()
        {
            // The checks below can only raise a flag, never lower it. Without this reset, a
            // warning from an earlier call would keep btnMessages enabled after the values
            // changed.
            FlagIsumIb = ProtectiveDeviceErrorWarningEnum.OK;
            FlagIsumIz = ProtectiveDeviceErrorWarningEnum.OK;
            FlagIsumIn = ProtectiveDeviceErrorWarningEnum.OK;
            FlagSumInOlPdIb = ProtectiveDeviceErrorWarningEnum.OK;
            FlagSumInOlPdIz = ProtectiveDeviceErrorWarningEnum.OK;
            FlagSumInOlPdIn = ProtectiveDeviceErrorWarningEnum.OK;
            txtIb.ReadOnlyColour = FebEditColourType.Normal;
            txtIz.ReadOnlyColour = FebEditColourType.Normal;
            // The short-circuit device field is reset only when it holds a positive rating;
            // otherwise it keeps its current colour.
            if (txtInScPd.DoubleValue > 0)
                txtInScPd.ReadOnlyColour = FebEditColourType.Normal;
            // A DC earthing arrangement shows the L1 row even when the live conductor arrangement
            // has no L1; the L2 row below follows the same rule, while L3 and N do not.
            if (LiveConductorArrangement.IsWithL1(ActiveDistributor.LiveConductorArrangement) || EarthingArrangement.IsDC(ActiveDistributor.EarthingArrangement))
            {
                txtIsumL1.ReadOnlyColour = FebEditColourType.Normal;
                txtIsumL1.DoubleValue = ActiveDistributor.AggregatedLoadCurrents[0].Magnitude;
                // All three checks may colour the same field. A Red set by CheckIsumIn is never
                // turned back to Blue, because every Blue assignment is skipped when the field is
                // already Red.
                CheckIsumIb(txtIsumL1);
                CheckIsumIz(txtIsumL1);
                CheckIsumIn(txtIsumL1);
            }
            else
            {
                txtIsumL1.Visible = false;
                lblIsumL1.Visible = false;
                lblIsumL1Unit.Visible = false;
            }
            if (LiveConductorArrangement.IsWithL2(ActiveDistributor.LiveConductorArrangement) || EarthingArrangement.IsDC(ActiveDistributor.EarthingArrangement))
            {
                txtIsumL2.ReadOnlyColour = FebEditColourType.Normal;
                txtIsumL2.DoubleValue = ActiveDistributor.AggregatedLoadCurrents[1].Magnitude;
                CheckIsumIb(txtIsumL2);
                CheckIsumIz(txtIsumL2);
                CheckIsumIn(txtIsumL2);
            }
            else
            {
                txtIsumL2.Visible = false;
                lblIsumL2.Visible = false;
                lblIsumL2Unit.Visible = false;
            }
            if (LiveConductorArrangement.IsWithL3(ActiveDistributor.LiveConductorArrangement))
            {
                txtIsumL3.ReadOnlyColour = FebEditColourType.Normal;
                txtIsumL3.DoubleValue = ActiveDistributor.AggregatedLoadCurrents[2].Magnitude;
                CheckIsumIb(txtIsumL3);
                CheckIsumIz(txtIsumL3);
                CheckIsumIn(txtIsumL3);
            }
            else
            {
                txtIsumL3.Visible = false;
                lblIsumL3.Visible = false;
                lblIsumL3Unit.Visible = false;
            }
            if (LiveConductorArrangement.IsWithN(ActiveDistributor.LiveConductorArrangement))
            {
                txtIsumN.ReadOnlyColour = FebEditColourType.Normal;
                txtIsumN.DoubleValue = ActiveDistributor.AggregatedLoadCurrents[3].Magnitude;
                CheckIsumIb(txtIsumN);
                CheckIsumIz(txtIsumN);
                CheckIsumIn(txtIsumN);
            }
            else
            {
                txtIsumN.Visible = false;
                lblIsumN.Visible = false;
                lblIsumNUnit.Visible = false;
            }
            // Only a BranchNode has downstream rating sums, so for any other distributor the whole
            // group is hidden. This part covers L1 to L3 only and has no DC exception.
            if (ActiveDistributor is BranchNode)
            {
                if (LiveConductorArrangement.IsWithL1(ActiveDistributor.LiveConductorArrangement))
                {
                    // The cast relies on the is check above.
                    txtInSumL1.DoubleValue = ((BranchNode)ActiveDistributor).SumRatedInProtectiveDeviceDownstream[0];
                    CheckSumInOlPdIb(txtInSumL1);
                    CheckSumInOlPdIz(txtInSumL1);
                    CheckSumInOlPdIn(txtInSumL1);
                }
                else
                {
                    txtInSumL1.Visible = false;
                    lblInSumL1.Visible = false;
                    lblInSumL1Unit.Visible = false;
                }
                if (LiveConductorArrangement.IsWithL2(ActiveDistributor.LiveConductorArrangement))
                {
                    txtInSumL2.DoubleValue = ((BranchNode)ActiveDistributor).SumRatedInProtectiveDeviceDownstream[1];
                    CheckSumInOlPdIb(txtInSumL2);
                    CheckSumInOlPdIz(txtInSumL2);
                    CheckSumInOlPdIn(txtInSumL2);
                }
                else
                {
                    txtInSumL2.Visible = false;
                    lblInSumL2.Visible = false;
                    lblInSumL2Unit.Visible = false;
                }
                if (LiveConductorArrangement.IsWithL3(ActiveDistributor.LiveConductorArrangement))
                {
                    txtInSumL3.DoubleValue = ((BranchNode)ActiveDistributor).SumRatedInProtectiveDeviceDownstream[2];
                    CheckSumInOlPdIb(txtInSumL3);
                    CheckSumInOlPdIz(txtInSumL3);
                    CheckSumInOlPdIn(txtInSumL3);
                }
                else
                {
                    txtInSumL3.Visible = false;
                    lblInSumL3.Visible = false;
                    lblInSumL3Unit.Visible = false;
                }
            }
            else
                grpInSumOlPd.Visible = false;
            // The button is enabled when any of the six checks raised a warning or an error for
            // any conductor.
            btnMessages.Enabled = FlagIsumIb != ProtectiveDeviceErrorWarningEnum.OK ||
                FlagIsumIz != ProtectiveDeviceErrorWarningEnum.OK ||
                FlagIsumIn != ProtectiveDeviceErrorWarningEnum.OK ||
                FlagSumInOlPdIb != ProtectiveDeviceErrorWarningEnum.OK || 
                FlagSumInOlPdIz != ProtectiveDeviceErrorWarningEnum.OK || 
                FlagSumInOlPdIn != ProtectiveDeviceErrorWarningEnum.OK;
        }
        #region private methods for checking aggregated currents and setting edit field colours
        /// <summary>
        /// Warns when a conductor current exceeds Ib, comparing both values rounded to three
        /// decimals. For example, 16.0004 and 16.0002 both round to 16.000, so no warning is
        /// raised. An Ib of zero or less skips the check, and this check only ever sets Warnings.
        /// </summary>
        private void CheckIsumIb(FebEdit txtIsum)
        {
            if (txtIb.DoubleValue > 0.0 && Math.Round(txtIsum.DoubleValue, 3) > Math.Round(txtIb.DoubleValue,3))
            {
                if (txtIsum.ReadOnlyColour != FebEditColourType.Red)
                    txtIsum.ReadOnlyColour = FebEditColourType.Blue;
                if (txtIb.ReadOnlyColour != FebEditColourType.Red)
                    txtIb.ReadOnlyColour = FebEditColourType.Blue;
                FlagIsumIb = ProtectiveDeviceErrorWarningEnum.Warnings;
            }
        }
        /// <summary>
        /// Same rule as CheckIsumIb but against Iz and without rounding; an Iz of zero or less
        /// skips it.
        /// </summary>
        private void CheckIsumIz(FebEdit txtIsum)
        {
            if (txtIz.DoubleValue > 0.0 && txtIsum.DoubleValue > txtIz.DoubleValue)
            {
                if (txtIsum.ReadOnlyColour != FebEditColourType.Red)
                    txtIsum.ReadOnlyColour = FebEditColourType.Blue;
                if (txtIz.ReadOnlyColour != FebEditColourType.Red)
                    txtIz.ReadOnlyColour = FebEditColourType.Blue;
                FlagIsumIz = ProtectiveDeviceErrorWarningEnum.Warnings;
            }
        }
        private void CheckIsumIn(FebEdit txtIsum)
        {
            // The current is compared with the larger of the two device ratings. With a
            // short-circuit rating of 63, no overload device and Isum 70, the result is Red and
            // Errors. With an overload rating of 50, a short-circuit rating of 63 and Isum 70, the
            // result is Blue and Warnings. Isum 55 raises nothing, because 55 does not exceed 63.
            Double maxProtectiveDeviceSetting = Math.Max(InShortCircuitDevice, InOverloadDevice);
            if (maxProtectiveDeviceSetting > 0.0 && txtIsum.DoubleValue > maxProtectiveDeviceSetting)
            {
                if (InOverloadDevice <= 0.0)
                {
                    txtIsum.ReadOnlyColour = FebEditColourType.Red;
                    txtInScPd.ReadOnlyColour = FebEditColourType.Red;
                    FlagIsumIn = ProtectiveDeviceErrorWarningEnum.Errors;
                }
                else
                {
                    if (txtIsum.ReadOnlyColour != FebEditColourType.Red)
                        txtIsum.ReadOnlyColour = FebEditColourType.Blue;
                    if (txtInScPd.ReadOnlyColour != FebEditColourType.Red)
                        txtInScPd.ReadOnlyColour = FebEditColourType.Blue;
                    // A Errors result from an earlier conductor is not downgraded to Warnings.
                    if (FlagIsumIn != ProtectiveDeviceErrorWarningEnum.Errors)
                        FlagIsumIn = ProtectiveDeviceErrorWarningEnum.Warnings;
                }
            }
        }

        /// <summary>
        /// Unlike CheckIsumIb, there is no zero check and no rounding here, so any positive sum
        /// exceeds an Ib of 0 and warns.
        /// </summary>
        private void CheckSumInOlPdIb(FebEdit txtIsumInOlPd)
        {
            if (txtIsumInOlPd.DoubleValue > txtIb.DoubleValue)
            {
                if (txtIsumInOlPd.ReadOnlyColour != FebEditColourType.Red)
                    txtIsumInOlPd.ReadOnlyColour = FebEditColourType.Blue;
                if (txtIb.ReadOnlyColour != FebEditColourType.Red)
                    txtIb.ReadOnlyColour = FebEditColourType.Blue;
                FlagSumInOlPdIb = ProtectiveDeviceErrorWarningEnum.Warnings;
            }
        }
        private void CheckSumInOlPdIz(FebEdit txtIsumInOlPd)
        {
            if (txtIsumInOlPd.DoubleValue > txtIz.DoubleValue)
            {
                // Without an overload device, a sum above Iz is an error and both fields turn Red.
                // With one, it is only a warning.
                if (InOverloadDevice <= 0.0)
                {
                    txtIsumInOlPd.ReadOnlyColour = FebEditColourType.Red;
                    txtIz.ReadOnlyColour = FebEditColourType.Red;
                    FlagSumInOlPdIz = ProtectiveDeviceErrorWarningEnum.Errors;
                }
                else
                {
                    if (txtIsumInOlPd.ReadOnlyColour != FebEditColourType.Red)
                        txtIsumInOlPd.ReadOnlyColour = FebEditColourType.Blue;
                    if (txtIz.ReadOnlyColour != FebEditColourType.Red)
                        txtIz.ReadOnlyColour = FebEditColourType.Blue;
                    if (FlagSumInOlPdIz != ProtectiveDeviceErrorWarningEnum.Errors)
                        FlagSumInOlPdIz = ProtectiveDeviceErrorWarningEnum.Warnings;
                }
            }
        }
        /// <summary>
        /// With an overload device, the sum is compared with its rating and only warns. Without
        /// one, it is compared with the short-circuit rating and counts as an error. For example,
        /// no overload device, a short-circuit rating of 32 and a sum of 40 give Red and Errors.
        /// </summary>
        private void CheckSumInOlPdIn(FebEdit txtIsumInOlPd)
        {
            if (InOverloadDevice > 0.0)
            {
                if (txtIsumInOlPd.DoubleValue > InOverloadDevice)
                {
                    if (txtIsumInOlPd.ReadOnlyColour != FebEditColourType.Red)
                        txtIsumInOlPd.ReadOnlyColour = FebEditColourType.Blue;
                    if (txtInScPd.ReadOnlyColour != FebEditColourType.Red)
                        txtInScPd.ReadOnlyColour = FebEditColourType.Blue;
                    if (FlagSumInOlPdIn != ProtectiveDeviceErrorWarningEnum.Errors)
                        FlagSumInOlPdIn = ProtectiveDeviceErrorWarningEnum.Warnings;
                }
            }
            else if (txtIsumInOlPd.DoubleValue > InShortCircuitDevice)
            {
                txtIsumInOlPd.ReadOnlyColour = FebEditColourType.Red;
                txtInScPd.ReadOnlyColour = FebEditColourType.Red;
                FlagSumInOlPdIn = ProtectiveDeviceErrorWarningEnum.Errors;
            }
        }
        #endregion
        #region attribute event handlers
        #region public property event handlers
        /// <summary>
        /// The check runs only when the value differs from the stored designation, so an unchanged
        /// designation is not rejected. Cancelling keeps focus in the field, and no message is
        /// shown here.
        /// </summary>
        private void txtRefDes_FebEditValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //
            // If the reference designation has changed, we have to check the new reference designation.
            //
            if (txtRefDes.StringValue != ActiveDistributor.ReferenceDesignation && FebDokIdentifiers.IsReferenceDesignationUnambiguous(txtRefDes.StringValue, FebPlant, ActiveDistributor.FeedingCircuit, false) == false)
            {
                e.Cancel = true; // reference designation not unambiguous
            }
        }
        private void txtRefDes_Validated(object sender, System.EventArgs e)
        {
            // Validated is raised only when Validating was not cancelled, so the stored
            // designation has passed the check above.
            ActiveDistributor.ReferenceDesignation = txtRefDes.StringValue;
        }
        private void txtDescription_Validated(object sender, System.EventArgs e)
        {
            ActiveDistributor.Description = txtDescription.StringValue;
        }
        #endregion
        /// <summary>
        /// Checking the box sets the electrode to Unspecified, forces equipotential bonding on and
        /// shows the type combo. Unchecking it sets NoElectrode and hides the combo, but leaves
        /// bonding as it is.
        /// </summary>
        private void chkEarthElectrode_Click(object sender, System.EventArgs e)
        {
            if (chkEarthElectrode.Checked)
            {
                ActiveDistributor.EarthElectrode = EarthElectrodeEnum.Unspecified;
                ActiveDistributor.EquipotentialBonding = true;
                chkEquipBond.Checked = true;
                // Setting SelectedValue in code does not raise SelectionChangeCommitted, so the
                // handler below runs only for user choices.
                cboEarthElectrType.SelectedValue = ActiveDistributor.EarthElectrode;
                cboEarthElectrType.Visible = true;
                lblEarthElectrType.Visible = true;
            }
            else
            {
                ActiveDistributor.EarthElectrode = EarthElectrodeEnum.NoElectrode;
                cboEarthElectrType.Visible = false;
                lblEarthElectrType.Visible = false;
            }
        }
        private void cboEarthElectrType_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            ActiveDistributor.EarthElectrode = (EarthElectrodeEnum)cboEarthElectrType.SelectedValue;
        }
        /// <summary>
        /// Turning bonding off also clears the electrode, so the model never keeps an electrode
        /// without bonding through these handlers.
        /// </summary>
        private void chkEquipBond_Click(object sender, System.EventArgs e)
        {
            ActiveDistributor.EquipotentialBonding = chkEquipBond.Checked;
            if (!ActiveDistributor.EquipotentialBonding)
            {
                ActiveDistributor.EarthElectrode = EarthElectrodeEnum.NoElectrode;
                cboEarthElectrType.SelectedValue = ActiveDistributor.EarthElectrode;
                cboEarthElectrType.Visible = false;
                lblEarthElectrType.Visible = false;
                // Setting Checked in code does not raise Click, so chkEarthElectrode_Click does
                // not run again here.
                chkEarthElectrode.Checked = false;
            }
        }
        /// <summary>
        /// Same pattern as the designation check, but an ambiguous circuit id shows a message
        /// before focus is kept in the field.
        /// </summary>
        private void txtIncomingCircuitId_FebEditValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (txtIncomingCircuitId.StringValue != ActiveDistributor.IncomingCircuitId && ActiveDistributor.IsCircuitIdUnambiguous(txtIncomingCircuitId.StringValue, null) == false)
            {
                FebMessageBox.ShowTxtId("IDS_MSG_KURS", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                e.Cancel = true;
            }
        }
        private void txtIncomingCircuitId_Validated(object sender, System.EventArgs e)
        {
            ActiveDistributor.IncomingCircuitId = txtIncomingCircuitId.StringValue;
        }
        private void txtTemperature_Validated(object sender, System.EventArgs e)
        {
            ActiveDistributor.AmbientTemperature = txtTemperature.DoubleValue;
        }
        /// <summary>
        /// Toggles on ActiveSpd rather than on the checkbox state. When there is no SPD, it takes
        /// the feeding circuit's existing SPD or creates a new Unspecified one and loads its
        /// fields; otherwise it drops ActiveSpd. The circuit itself is changed only in btnOK_Click.
        /// </summary>
        private void chkSpdMounted_Click(object sender, EventArgs e)
        {
            if (ActiveSpd == null)
            {
                // A distributor without a feeding circuit gets a new SPD, through the
                // null-conditional access.
                if (ActiveDistributor.FeedingCircuit?.SpdInCircuit != null)
                {
                    this.ActiveSpd = ActiveDistributor.FeedingCircuit.SpdInCircuit;
                }
                else
                {
                    this.ActiveSpd = new CircuitSPD();
                    this.ActiveSpd.SpdType = SpdTypeEnum.Unspecified;
                }
                this.txtSpdRefDes.StringValue = this.ActiveSpd.ReferenceDesignation;
                this.cboSpdType.SelectedValue = this.ActiveSpd.SpdType;
            }
            else
            {
                this.ActiveSpd = null;
            }
            this.txtSpdRefDes.Visible = chkSpdMounted.Checked;
            this.lblSpdRefDes.Visible = chkSpdMounted.Checked;
            this.cboSpdType.Visible = chkSpdMounted.Checked;
        }
        /// <summary>
        /// Relies on ActiveSpd being set, which chkSpdMounted_Click does before the combo is shown.
        /// </summary>
        private void cboSpdType_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            this.ActiveSpd.SpdType = (SpdTypeEnum)cboSpdType.SelectedValue;
        }
        /// <summary>
        /// The designation is checked for uniqueness in the scope of the distributor's feeding
        /// circuit, as for the distributor's own designation.
        /// </summary>
        private void txtSpdRefDes_FebEditValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //
            // If the reference designation has changed, we have to check the new reference designation.
            //
            if (this.txtSpdRefDes.StringValue != ActiveSpd?.ReferenceDesignation && FebDokIdentifiers.IsReferenceDesignationUnambiguous(this.txtSpdRefDes.StringValue, FebPlant, ActiveDistributor.FeedingCircuit, false) == false)
            {
                e.Cancel = true; // reference designation not unambiguous
            }
        }
        private void txtSpdRefDes_Validated(object sender, System.EventArgs e)
        {
            // Closing the form validates every field, the hidden SPD field without an SPD too.
            if (ActiveSpd != null)
                ActiveSpd.ReferenceDesignation = this.txtSpdRefDes.StringValue;
        }
        /// <summary>
        /// Each of the three radio buttons stores one fixed operation value on the distributor.
        /// </summary>
        private void rb_SkilledPerson_Click(object sender, EventArgs e)
        {
            ActiveDistributor.DistributionBoardOperation = DistributionBoardOperationEnum.Skilled;
        }
        private void rb_OrdinaryPerson_Click(object sender, EventArgs e)
        {
            ActiveDistributor.DistributionBoardOperation = DistributionBoardOperationEnum.Unskilled;
        }
        private void rb_Dwelling_Click(object sender, EventArgs e)
        {
            ActiveDistributor.DistributionBoardOperation = DistributionBoardOperationEnum.Dwelling;
        }
        /// <summary>
        /// On OK, marks the plant as modified and refreshes the currents, flags and losses shown
        /// here; Cancel leaves the form unchanged.
        /// </summary>
        private void btnDiversity_Click(object sender, System.EventArgs e)
        {
            FebDiversityFrm fDiversity = new FebDiversityFrm();
            fDiversity.ActiveDistributor = ActiveDistributor;
            fDiversity.FebCalcObject = FebCalcObject;
            if (fDiversity.ShowDialog() == DialogResult.OK)
            {
                this.PlantView.PlantModified = true;
                ShowAggregatedCurrents(); // refresh after changes in diversity etc.
                txtLosses.DoubleValue = ActiveDistributor.Losses;
            }
        }
        /// <summary>
        /// OK in the configurator closes this form with DialogResult.Yes instead of OK, so the SPD
        /// placement in btnOK_Click is not run.
        /// </summary>
        private void btnCircuitConfigurator_Click(object sender, System.EventArgs e)
        {
            DistributionBoardConfiguratorFrm cfrm = new DistributionBoardConfiguratorFrm();
            cfrm.FebPlant = FebPlant;
            cfrm.PlantView = PlantView;
            cfrm.ActiveDistributor = ActiveDistributor;
            cfrm.DesignBasis = ActiveDistributor.DesignBasis;
            if (cfrm.ShowDialog() == DialogResult.OK)
            {
                this.DialogResult = DialogResult.Yes;
                this.Close();
            }
        }
        private void btnCheckList_Click(object sender, EventArgs e)
        {
            // The dialog gets CopyDeep(true) results rather than the distributor's instances, and
            // the distributor's list is rebuilt only if the dialog returns OK.
            TalmeRa.ChkReportFillFrm chkFrm = new TalmeRa.ChkReportFillFrm();
            chkFrm.DesignBasis = ActiveDistributor.DesignBasis;
            chkFrm.FebPlant = FebPlant;
            foreach (CheckReportInstance cr in ActiveDistributor.CheckReportsInDistributor)
            {
                chkFrm.CheckReports.Add(cr.CopyDeep(true));
            }
            if (chkFrm.ShowDialog() == DialogResult.OK)
            {
                // This distributor's old reports are counted down before its list is rebuilt.
                foreach (CheckReportInstance cr in ActiveDistributor.CheckReportsInDistributor)
                {
                    // Each old report is registered with a count of -1 and no report object.
                    FebPlant.AddCheckReportGuidAndVersionToList(cr.CheckReport.Guid, cr.CheckReport.Version,null,-1);
                }
                ActiveDistributor.CheckReportsInDistributor.Clear();
                foreach (CheckReportInstance cr in chkFrm.CheckReports)
                {
                    // Each returned instance is registered with a count of +1, and its CheckReport
                    // is replaced by the report the plant list returns.
                    cr.CheckReport = FebPlant.AddCheckReportGuidAndVersionToList(cr.CheckReport.Guid, cr.CheckReport.Version, cr.CheckReport, 1);
                    ActiveDistributor.CheckReportsInDistributor.Add(cr);
                    // Set inside the loop, so an OK that returns an empty list does not mark the
                    // plant as modified.
                    this.PlantView.PlantModified = true;
                }
            }
        }
        /// <summary>
        /// Builds an error text and a warning text from the six flags. A flag holds one state, so
        /// its message appears in at most one of the two lists, with the same resource text in
        /// either. Errors are passed as red messages and warnings as blue ones.
        /// </summary>
        private void btnMessages_Click(object sender, System.EventArgs e)
        {
            LorroMex.ViewPdMessages fViewMessages = new LorroMex.ViewPdMessages();
            fViewMessages.Text = FebText.GetRCString("IDS_FEILMSG_FRD");
            String sWarnings = "", sErrors = "";
            if (FlagIsumIb == ProtectiveDeviceErrorWarningEnum.Warnings)
                sWarnings += FebText.GetRCString("IDS_FRD_MSG3") + "\r\n";
            if (FlagIsumIz == ProtectiveDeviceErrorWarningEnum.Warnings)
                sWarnings += FebText.GetRCString("IDS_FRD_MSG2") + "\r\n";
            if (FlagIsumIn == ProtectiveDeviceErrorWarningEnum.Warnings)
                sWarnings += FebText.GetRCString("IDS_FRD_MSG1") + "\r\n";
            if (FlagSumInOlPdIb == ProtectiveDeviceErrorWarningEnum.Warnings)
                sWarnings += FebText.GetRCString("IDS_FRD_MSG5") + "\r\n";
            if (FlagSumInOlPdIz == ProtectiveDeviceErrorWarningEnum.Warnings)
                sWarnings += FebText.GetRCString("IDS_FRD_MSG6") + "\r\n";
            if (FlagSumInOlPdIn == ProtectiveDeviceErrorWarningEnum.Warnings)
                sWarnings += FebText.GetRCString("IDS_FRD_MSG4") + "\r\n";
            if (FlagIsumIb == ProtectiveDeviceErrorWarningEnum.Errors)
                sErrors += FebText.GetRCString("IDS_FRD_MSG3") + "\r\n";
            if (FlagIsumIz == ProtectiveDeviceErrorWarningEnum.Errors)
                sErrors += FebText.GetRCString("IDS_FRD_MSG2") + "\r\n";
            if (FlagIsumIn == ProtectiveDeviceErrorWarningEnum.Errors)
                sErrors += FebText.GetRCString("IDS_FRD_MSG1") + "\r\n";
            if (FlagSumInOlPdIb == ProtectiveDeviceErrorWarningEnum.Errors)
                sErrors += FebText.GetRCString("IDS_FRD_MSG5") + "\r\n";
            if (FlagSumInOlPdIz == ProtectiveDeviceErrorWarningEnum.Errors)
                sErrors += FebText.GetRCString("IDS_FRD_MSG6") + "\r\n";
            if (FlagSumInOlPdIn == ProtectiveDeviceErrorWarningEnum.Errors)
                sErrors += FebText.GetRCString("IDS_FRD_MSG4") + "\r\n";
            fViewMessages.RedMessages = sErrors;
            fViewMessages.BlueMessages = sWarnings;
            fViewMessages.ShowDialog();
        }
        /// <summary>
        /// For the start distribution board, ActiveSpd, which may be null, is assigned directly.
        /// Otherwise an SPD is removed and reinserted in the feeding circuit: upstream of the meter
        /// when IsSwitchMeterAtEnd is set, else before the end of the circuit. Without an SPD, the
        /// circuit's SPD is removed only if it sits at the end of the circuit.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            if (ActiveDistributor == FebPlant.StartDistributionBoard)
            {
                ((DistributionBoard)ActiveDistributor).ProtectedBySPD = ActiveSpd;
            }
            else if (ActiveSpd != null)
            {
                if (ActiveDistributor.FeedingCircuit.SpdInCircuit != null)
                {
                    // Removing first keeps an SPD taken from this circuit in chkSpdMounted_Click
                    // from being inserted a second time.
                    ActiveDistributor.FeedingCircuit.RemoveDeviceFromCircuit(ActiveSpd);
                }
                if (ActiveDistributor.FeedingCircuit.MeterInCircuit != null)
                {
                    if (ActiveDistributor.FeedingCircuit.IsSwitchMeterAtEnd)
                    {
                        ActiveDistributor.FeedingCircuit.InsertDeviceUpstreamOfDevice(ActiveSpd, ActiveDistributor.FeedingCircuit.MeterInCircuit);
                    }
                    else
                    {
                        ActiveDistributor.FeedingCircuit.InsertBeforeEndOfCircuit(ActiveSpd);
                    }
                }
                else
                {
                    ActiveDistributor.FeedingCircuit.InsertBeforeEndOfCircuit(ActiveSpd);
                }
            }
            else if (ActiveDistributor.FeedingCircuit?.SpdInCircuit != null)
            {
                if (ActiveDistributor.FeedingCircuit.IsDeviceLocatedAtEndOfCircuit(ActiveDistributor.FeedingCircuit.SpdInCircuit))
                {
                    ActiveDistributor.FeedingCircuit.RemoveDeviceFromCircuit(ActiveDistributor.FeedingCircuit.SpdInCircuit);
                }
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        #endregion
        /// <summary>
        /// Releases the designer's component container before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
