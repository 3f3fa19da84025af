/*
 * Event handlers for the load page of the circuit form. Each one copies an edited control value
 * onto ActiveTerminator, ActiveCircuit or ActiveDistributor, usually only when it differs from the
 * stored value, and then reruns the matching work: DoFaultCalculationsAndChecks,
 * CheckDimensioning, FindLossesInCircuit or the ShowIbPnSn refresh. Enter handlers set min and max
 * bounds on an edit control from the current model just before the user types, and the matching
 * Validating handlers store the value. Many handlers cast ActiveTerminator to one subtype, so they
 * throw InvalidCastException if they run while a different kind of terminator is active. When
 * FebEdit.TabPressed is set, focus is steered to the next field that still needs input.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using RenroLin;
using FebDokCable;
using SelteVel;
using FebGui;
using FebGui.WinForms;
using MelmeVik;
using static EvdeZa.FebStaticDlgs;
using FebUtil.Entities;
using FebUtil;
using FebDefinition;
namespace EvdeZa
{
    public partial class FebCircuitFrm : FebGui.WinForms.FebDokBaseForm
    {
        /// <summary>
        /// Sets the allowed range for the apparent power entry when it gets focus. The limit is a
        /// fraction of a factor built from the live conductor arrangement and the adjusted Un. For
        /// example, if that factor works out to 400, an unskilled-operated supplying distributor
        /// caps Sn at 0.125 × 400 = 50.
        /// </summary>
        private void txtPg1_Sn_Enter(object sender, EventArgs e)
        {
            double MaxSn;
            double MinSn;
            double NoOfLiveConductorsFactor;

            // With an input transformer or a UPS in the circuit, the factor uses the terminator's
            // own live conductor arrangement instead of the circuit's.
            if (ActiveInputTransformer != null || ActiveCircuit.UpsInCircuit != null)
            {
                NoOfLiveConductorsFactor = FebMath.GetNoOfLiveConductorsFactor(ActiveTerminator.LiveConductorArrangement, ActiveTerminator);
            }
            else
            {
                NoOfLiveConductorsFactor = FebMath.GetNoOfLiveConductorsFactor(ActiveCircuit.LiveConductorArrangement, ActiveTerminator);
            }

            NoOfLiveConductorsFactor = NoOfLiveConductorsFactor * FebMath.GetAdjustedValue(ActiveTerminator.Un);
            MinSn = 0;

            // The supplying distributor's operation is checked first, so an unskilled-operated
            // supplier gives the 0.125 cap whatever the terminator type is.
            if (DistributionBoardOperation.IsUnskilledOperated(ActiveDistributor.DistributionBoardOperation))
            {
                MaxSn = 0.125 * NoOfLiveConductorsFactor;
            }
            else
            {
                if (ActiveTerminator is DistributionBoard || ActiveTerminator is BranchNode || ActiveTerminator is GroupNode)
                {
                    // Only an unskilled-operated downstream board gets a limit (0.250 × factor).
                    // The cast throws if any of these three types is not a CircuitDistributor.
                    if (DistributionBoardOperation.IsUnskilledOperated(((CircuitDistributor)ActiveTerminator).DistributionBoardOperation))
                    {
                        MaxSn = 0.250 * NoOfLiveConductorsFactor;
                    }
                    else
                    {
                        // 100000 works as a practical "no limit" value. The busbar-trunking branch
                        // and the final else below give the same result.
                        MaxSn = 100000;
                    }
                }
                else if (ActiveTerminator is CircuitRingLoad)
                {
                    MaxSn = 0.032 * NoOfLiveConductorsFactor;
                }
                else if (ActiveDistributor is CircuitBusbarTrunking && !string.IsNullOrWhiteSpace(((CircuitBusbarTrunking)ActiveDistributor).TypeDesignation))
                {
                    MaxSn = 100000;
                }
                else
                {
                    MaxSn = 100000;
                }
            }

            // MaxValueSet turns the upper bound on. The validating handler turns it off again in
            // its zero-Sn path.
            txtLoadSn.MinDoubleValue = MinSn;
            txtLoadSn.MaxDoubleValue = MaxSn;
            txtLoadSn.MaxValueSet = true;
        }

        /// <summary>
        /// Stores a newly typed Sn. A zero or negative entry clears Sn. If Ib is also unset, focus
        /// moves to the Ib field and the handler stops, so the load must then be given as a
        /// current.
        /// </summary>
        private void txtPg1_Sn_FebEditValidating(object sender, CancelEventArgs e)
        {
            if (txtLoadSn.DoubleValue <= 0)
            {
                this.ActiveTerminator.Sn = 0;
                if (ActiveTerminator.Ib <= 0)
                {
                    txtLoadIb.Select();
                    return;
                }

                ShowIbPnSn(true);
                txtLoadSn.MaxValueSet = false;
            }

            // After the zero path has cleared Sn, an entry of exactly 0 no longer differs from the
            // stored value, so this block is skipped for it.
            if (txtLoadSn.DoubleValue != ActiveTerminator.Sn)
            {
                // PdefinedByI is cleared before the adjusted Sn is stored, so the ShowIbPnSn
                // refresh runs with the flag off.
                ActiveTerminator.PdefinedByI = false;
                ActiveTerminator.Sn = FebMath.GetAdjustedValue(txtLoadSn.DoubleValue);

                ShowIbPnSn(true);
                // A transformer Sn at or below 0.001 counts as unset and is seeded with the load
                // Sn. Any transformer that already has a rating keeps it.
                if (ActiveInputTransformer != null)
                {
                    if (ActiveInputTransformer.Sn <= 0.001)
                    {
                        ActiveInputTransformer.Sn = ActiveTerminator.Sn;
                    }
                }
                if (ActiveCircuit.UpsOutputTransformer != null)
                {
                    if (ActiveCircuit.UpsOutputTransformer.Sn <= 0.001)
                    {
                        ActiveCircuit.UpsOutputTransformer.Sn = ActiveTerminator.Sn;
                    }
                }
                if (ActiveCircuit.UpsSwitchTransformer != null)
                {
                    if (ActiveCircuit.UpsSwitchTransformer.Sn <= 0.001)
                    {
                        ActiveCircuit.UpsSwitchTransformer.Sn = ActiveTerminator.Sn;
                    }
                }
            }

            // With a transformer or UPS present, Tab jumps to the Un field. Otherwise the normal
            // tab order applies.
            if (FebEdit.TabPressed)
            {
                if (ActiveInputTransformer != null || ActiveCircuit.UpsInCircuit != null)
                {
                    txtLoadUn.Select();
                }
            }
        }

        /// <summary>
        /// Stores Un at once and keeps the old value in OldVn. OldVn is needed both for the range
        /// test and for scaling a new transformer's rating.
        /// </summary>
        private void txtPg1_Un_FebEditValidating(object sender, CancelEventArgs e)
        {
            double OldVn = ActiveTerminator.Un;
            ActiveTerminator.Un = txtLoadUn.DoubleValue;

            if (ActiveTerminator.Un != OldVn)
            {
                if (ActiveUps != null)
                {
                    // A transformer is inserted automatically only when all of these hold: a UPS
                    // is present, the new Un is outside the distributor's range, the old Un was
                    // inside it, and neither an output nor an input transformer exists yet.
                    if (!FebMath.IsVoltageWithinRange(ActiveTerminator.Un, ActiveDistributor.Un))
                    {
                        if (FebMath.IsVoltageWithinRange(OldVn, ActiveDistributor.Un))
                        {
                            if (ActiveCircuit.UpsOutputTransformer == null && ActiveInputTransformer == null)
                            {
                                // Below 360 V an output-feeder transformer goes between the UPS
                                // and the terminator. Otherwise a primary-feeder transformer goes
                                // upstream of the UPS.
                                if (ActiveTerminator.Un < 360)
                                {
                                    ActiveUps.OutputFeederTransformer = true;
                                    CircuitTransformer NewTransformer = new CircuitTransformer();
                                    NewTransformer.ReferenceDesignation = GetNew81346Designation("T");
                                    // Rating scales with the voltage change. For example, a 100
                                    // UPS with Un changed from 400 to 230 gives 100 × 230 / 400 =
                                    // 57.5.
                                    NewTransformer.Sn = ActiveUps.Sn * ActiveTerminator.Un / OldVn;
                                    NewTransformer.UnPrimary = ActiveUps.UnSecondary;
                                    NewTransformer.UnSecondary = ActiveTerminator.Un;
                                    // A three-line terminator gets Dd0. Any other arrangement gets
                                    // no vector group.
                                    if (LiveConductorArrangement.Is3Line(ActiveTerminator.LiveConductorArrangement))
                                    {
                                        NewTransformer.VectorGroup = VectorGroupEnum.Dd0;
                                    }
                                    else
                                    {
                                        NewTransformer.VectorGroup = VectorGroupEnum.none;
                                    }
                                    ActiveCircuit.InsertDeviceUpstreamOfDevice(NewTransformer, ActiveTerminator);
                                }
                                else
                                {
                                    ActiveUps.PrimaryFeederTransformer = true;
                                    CircuitTransformer NewTransformer = new CircuitTransformer();
                                    NewTransformer.ReferenceDesignation = GetNew81346Designation("T");
                                    // This branch scales by the distributor's Un over OldVn
                                    // instead of the new terminator voltage.
                                    NewTransformer.Sn = ActiveUps.Sn * ActiveDistributor.Un / OldVn;
                                    // For a two-line-plus-neutral circuit, the primary is fed at
                                    // the distributor's line-to-neutral voltage instead of its Un.
                                    if (LiveConductorArrangement.Is2LineAndN(ActiveCircuit.LiveConductorArrangement))
                                    {
                                        NewTransformer.UnPrimary = ActiveDistributor.LineNeutralVoltage;
                                    }
                                    else
                                    {
                                        NewTransformer.UnPrimary = ActiveDistributor.Un;
                                    }
                                    NewTransformer.UnSecondary = ActiveUps.UnPrimary;
                                    if (LiveConductorArrangement.Is3Line(ActiveTerminator.LiveConductorArrangement))
                                    {
                                        NewTransformer.VectorGroup = VectorGroupEnum.Yy0;
                                    }
                                    else
                                    {
                                        NewTransformer.VectorGroup = VectorGroupEnum.none;
                                    }
                                    ActiveCircuit.InsertDeviceUpstreamOfDevice(NewTransformer, ActiveUps);
                                }
                                // Redraws because the circuit now holds an extra device.
                                DrawCircuitDiagram();
                            }
                        }
                    }
                }
                // Runs on every Un change, whether or not a transformer was inserted. With a UPS,
                // the board earthing arrangement is also reapplied.
                ShowIbPnSn(true);
                if (ActiveUps != null)
                {
                    SetDistributionBoardEarthingArrangement(false);
                }
            }
            // This runs on every validation, even when Un did not change. Line-and-neutral
            // arrangements convert Un to the line-to-line value; all others use Un as it is.
            if (ActiveUps != null || ActiveInputTransformer != null)
            {
                if (LiveConductorArrangement.IsLineAndN(ActiveTerminator.LiveConductorArrangement))
                {
                    ActiveTerminator.SystemReferenceVoltage = FebMath.LineNeutralToLineLineRatedVoltage(ActiveTerminator.Un);
                }
                else
                {
                    ActiveTerminator.SystemReferenceVoltage = ActiveTerminator.Un;
                }
            }

            // Tab order after Un: a control load goes to Ib if Ib is unset, otherwise to its
            // conductor count. Then a missing Sn comes first, then motor efficiency, then a
            // distributor's utilization factor.
            if (FebEdit.TabPressed)
            {
                if (ActiveTerminator is CircuitControlLoad)
                {
                    if (ActiveTerminator.Ib <= 0)
                    {
                        txtLoadIb.Select();
                        return;
                    }
                    else
                    {
                        txtPg1_Ctrl_NoOfConductors.Select();
                        return;
                    }
                }

                if (ActiveTerminator.Sn <= 0)
                {
                    txtPg1_Db_Sn.Select();
                    return;
                }

                if (ActiveTerminator is CircuitMotorLoad)
                {
                    txtPg1_Motor_Efficiency.Select();
                    return;
                }

                if (ActiveTerminator is CircuitDistributor)
                {
                    txtLoadUtilFactor.Select();
                    return;
                }
            }
        }

        /// <summary>
        /// A changed utilization factor first recomputes the circuit losses, then rechecks
        /// dimensioning.
        /// </summary>
        private void txtPg1_UtilFactor_FebEditValidating(object sender, CancelEventArgs e)
        {
            if (txtLoadUtilFactor.DoubleValue != ActiveTerminator.UtilizationFactor)
            {
                ActiveTerminator.UtilizationFactor = txtLoadUtilFactor.DoubleValue;

                this.FebCalcObject.FindLossesInCircuit(ActiveCircuit, false);
                this.CheckDimensioning(false);
            }
        }

        /// <summary>
        /// A diversity factor change only rechecks dimensioning; losses are not recomputed here.
        /// </summary>
        private void txtPg1_DiversityFactor_FebEditValidating(object sender, CancelEventArgs e)
        {
            if (txtLoadDiversityFactor.DoubleValue != ActiveTerminator.DiversityFactor)
            {
                ActiveTerminator.DiversityFactor = txtLoadDiversityFactor.DoubleValue;

                this.CheckDimensioning(false);
            }
        }

        #region Bustrunking

        /// <summary>
        /// Opens the busbar trunking register with the load's requirements and a default laying
        /// configuration. A positive return means a busbar was chosen.
        /// </summary>
        private void btnPg1_SelectBts_Click(object sender, EventArgs e)
        {
            LoadLayingConfiguration LoadInfo = new LoadLayingConfiguration();
            LoadInfo.NumberOfLiveConductors = ActiveTerminator.NoOfLineConductors;
            // A control load asks for its own core count. Every other terminator asks for its
            // design conductor count.
            if (ActiveTerminator is CircuitControlLoad)
            {
                LoadInfo.NumberOfCoresRequired = ((CircuitControlLoad)ActiveTerminator).NoOfCores;
            }
            else
            {
                LoadInfo.NumberOfCoresRequired = ActiveTerminator.NoOfDesignConductors;
            }

            LoadInfo.LoadCurrent = ActiveTerminator.Ib;
            LoadInfo.MinVoltageLevel = ActiveTerminator.Un;

            CircuitLayingConfiguration CircuitInfo = new CircuitLayingConfiguration();
            CircuitInfo.DesignBasis = ActiveCircuit.DesignBasis;
            // A UK design basis uses reference method C, all others use A1. Both use one circuit,
            // spaced laying and a user correction factor of 1.
            if (DesignBasis.IsUK(ActiveCircuit.DesignBasis))
            {
                CircuitInfo.WiringCode1 = RefInstMethodsEnum.C;
            }
            else
            {
                CircuitInfo.WiringCode1 = RefInstMethodsEnum.A1;
            }

            CircuitInfo.WiringCode2 = ParallelCircuitsEnum.NoParallelCircuits;
            CircuitInfo.WiringCode3 = WiringCode3Enum.Spaced;
            // This cast requires the active terminator to be a CircuitBusbarTrunking.
            CircuitInfo.AmbientTemperature = ((CircuitBusbarTrunking)ActiveTerminator).AmbientTemperature;
            CircuitInfo.UserCorrectionFactor = 1;

            // The earthing flags come from the distributor: one tells whether it is TN, the other
            // whether it is anything other than TN-S. The frequency is passed as a float.
            if (FebBusbarTrunkingRegisterDlg.SelectBts(false, (float)ActiveCircuit.FebPlant.NetworkDefinition.SystemFrequency, ActiveTerminator.CircuitTerminationType, CableBtsSelectEnum.SupplyFeeder, LoadInfo, CircuitInfo, EarthingArrangement.IsTN(ActiveDistributor.EarthingArrangement), !EarthingArrangement.IsTN_S(ActiveDistributor.EarthingArrangement), true) > 0)
            {
                // Wraps the selected busbar, applies the correction factors for the system
                // frequency, stores it on the terminator, fills the display fields and buttons,
                // then reruns the fault calculations.
                BtsApplied NewBtsApplied = new BtsApplied();
                NewBtsApplied.BtsUsed = FebBusbarTrunkingRegisterDlg.SelBusbar;
                NewBtsApplied.SetCorrectionfactors(FebPlant.NetworkDefinition.SystemFrequency);

                txtPg1_BtsManufacturer.StringValue = NewBtsApplied.BtsUsed.Manufacturer;
                txtPg1_BtsType.StringValue = NewBtsApplied.BtsUsed.BusbarTrunkingId;

                ((CircuitBusbarTrunking)ActiveTerminator).BtsUsed = NewBtsApplied;
                txtPg1_BtsIz.DoubleValue = ((CircuitBusbarTrunking)ActiveTerminator).BtsUsed.BtsUsed.CurrentCarryingCapacity;

                btnPg1_RemoveBts.Visible = true;
                btnPg1_DataBts.Visible = true;
                btnPg1_RemoveBts.Enabled = true;

                this.DoFaultCalculationsAndChecks(false);
            }
        }

        /// <summary>
        /// Clears the chosen busbar and its text fields. The remove button stays visible but
        /// disabled, and the data button is hidden.
        /// </summary>
        private void btnPg1_RemoveBts_Click(object sender, EventArgs e)
        {
            txtPg1_BtsManufacturer.StringValue = "";
            txtPg1_BtsType.StringValue = "";
            ((CircuitBusbarTrunking)ActiveTerminator).BtsUsed = null;

            btnPg1_RemoveBts.Enabled = false;
            btnPg1_DataBts.Visible = false;
            this.DoFaultCalculationsAndChecks(false);
        }

        private void btnPg1_DataBts_Click(object sender, EventArgs e)
        {
            // Dereferences BtsUsed directly. In this file the data button is shown after a
            // selection and hidden on removal.
            FebBusbarTrunkingRegisterDlg.ShowBtsInstance(((CircuitBusbarTrunking)ActiveTerminator).BtsUsed.BtsUsed, (float)ActiveCircuit.FebPlant.NetworkDefinition.SystemFrequency);
        }

        #endregion

        #region Distribution Board

        /// <summary>
        /// A busbar combo copies its value into the matching board combo and reuses that combo's
        /// handler, so both paths apply the change the same way.
        /// </summary>
        private void cboPg1_Bts_EarthingArrangement_SelectionChangeCommitted(object sender, EventArgs e)
        {
            cboPg1_Db_EarthingArrangement.SelectedValue = cboPg1_Bts_EarthingArrangement.SelectedValue;
            cboPg1_Db_EarthingArrangement_SelectionChangeCommitted(sender, e);
        }

        private void cboPg1_Bts_LiveConductorArrangement_SelectionChangeCommitted(object sender, EventArgs e)
        {
            cboPg1_Db_LiveConductorArrangement.SelectedValue = cboPg1_Bts_LiveConductorArrangement.SelectedValue;
            cboPg1_Db_LiveConductorArrangement_SelectionChangeCommitted(sender, e);
        }

        #endregion

        #region Bts

        /// <summary>
        /// The minimum length is at least 1 and never below LengthToLeft. For example, LengthToLeft
        /// 12.5 gives a minimum of 12.5, and 0 gives 1.
        /// </summary>
        private void txtPg1_Bts_Length_Enter(object sender, EventArgs e)
        {
            txtPg1_Bts_Length.MinDoubleValue = Math.Max(1, ((CircuitBusbarTrunking)ActiveTerminator).LengthToLeft);
        }

        private void txtPg1_Bts_Length_FebEditValidating(object sender, CancelEventArgs e)
        {
            if (txtPg1_Bts_Length.DoubleValue != ((CircuitBusbarTrunking)ActiveTerminator).Length)
            {
                ((CircuitBusbarTrunking)ActiveTerminator).Length = txtPg1_Bts_Length.DoubleValue;
                this.DoFaultCalculationsAndChecks(false);
            }
        }

        /// <summary>
        /// LengthToLeft may not exceed the current length. When the length is still 0, the cap is
        /// 1000.
        /// </summary>
        private void txtPg1_Bts_LengthToLeft_Enter(object sender, EventArgs e)
        {
            if (((CircuitBusbarTrunking)ActiveTerminator).Length > 0)
            {
                txtPg1_Bts_LengthToLeft.MaxDoubleValue = ((CircuitBusbarTrunking)ActiveTerminator).Length;
            }
            else
            {
                txtPg1_Bts_LengthToLeft.MaxDoubleValue = 1000;
            }
        }

        private void txtPg1_Bts_LengthToLeft_FebEditValidating(object sender, CancelEventArgs e)
        {
            if (txtPg1_Bts_LengthToLeft.DoubleValue != ((CircuitBusbarTrunking)ActiveTerminator).LengthToLeft)
            {
                ((CircuitBusbarTrunking)ActiveTerminator).LengthToLeft = txtPg1_Bts_LengthToLeft.DoubleValue;
                this.DoFaultCalculationsAndChecks(false);
            }
        }

        /// <summary>
        /// The tap-off count is stored on every validation and triggers no recalculation.
        /// </summary>
        private void txtPg1_Bts_NoOfTapoffs_FebEditValidating(object sender, CancelEventArgs e)
        {
            ((CircuitBusbarTrunking)ActiveTerminator).NoOfTapOffs = txtPg1_Bts_NoOfTapoffs.IntegerValue;
        }

        private void txtPg1_Bts_Tmp_FebEditValidating(object sender, CancelEventArgs e)
        {
            if (txtPg1_Bts_Tmp.DoubleValue != ((CircuitBusbarTrunking)ActiveTerminator).AmbientTemperature)
            {
                ((CircuitBusbarTrunking)ActiveTerminator).AmbientTemperature = txtPg1_Bts_Tmp.DoubleValue;
                this.DoFaultCalculationsAndChecks(false);
            }
        }

        /// <summary>
        /// End feeding forces LengthToLeft to 1 and hides its field; that value also meets the
        /// length minimum of max(1, LengthToLeft). Clearing end feeding resets LengthToLeft to 0
        /// and shows the field again.
        /// </summary>
        private void chkPg1_Bts_EndFed_Click(object sender, EventArgs e)
        {
            if (chkPg1_Bts_EndFed.Checked)
            {
                ((CircuitBusbarTrunking)ActiveTerminator).EndPointFeeding = true;
                ((CircuitBusbarTrunking)ActiveTerminator).LengthToLeft = 1; //Force the use of a leftward length of 1m when end point fed is selected
            }
            else
            {
                ((CircuitBusbarTrunking)ActiveTerminator).EndPointFeeding = false;
                ((CircuitBusbarTrunking)ActiveTerminator).LengthToLeft = 0;
            }

            txtPg1_Bts_LengthToLeft.DoubleValue = ((CircuitBusbarTrunking)ActiveTerminator).LengthToLeft;
            txtPg1_Bts_LengthToLeft.Visible = !chkPg1_Bts_EndFed.Checked;
            lblPg1_BtsLengthToLeft.Visible = !chkPg1_Bts_EndFed.Checked;
            lblPg1_BtsLengthToLeft_Unit.Visible = !chkPg1_Bts_EndFed.Checked;
            this.DoFaultCalculationsAndChecks(false);
        }

        /// <summary>
        /// Only records the form-level flag; nothing is recalculated here.
        /// </summary>
        private void chkPg1_Bts_ReDistribute_Click(object sender, EventArgs e)
        {
            ReDistributeTapOffs = chkPg1_Bts_ReDistribute.Checked;
        }

        #endregion

        #region Motor

        /// <summary>
        /// Efficiency only refreshes the Ib/Pn/Sn display through ShowIbPnSn(false) and runs no
        /// fault checks.
        /// </summary>
        private void txtPg1_Motor_Efficiency_FebEditValidating(object sender, CancelEventArgs e)
        {
            if (txtPg1_Motor_Efficiency.DoubleValue != ((CircuitMotorLoad)ActiveTerminator).Efficiency)
            {
                ((CircuitMotorLoad)ActiveTerminator).Efficiency = txtPg1_Motor_Efficiency.DoubleValue;
                this.ShowIbPnSn(false);
            }
        }

        private void txtPg1_Motor_Startcurrent_FebEditValidating(object sender, CancelEventArgs e)
        {
            if (txtPg1_Motor_Startcurrent.DoubleValue != ((CircuitMotorLoad)ActiveTerminator).StartCurrentRatio)
            {
                ((CircuitMotorLoad)ActiveTerminator).StartCurrentRatio = txtPg1_Motor_Startcurrent.DoubleValue;
                this.DoFaultCalculationsAndChecks(false);
            }
        }

        /// <summary>
        /// A positive starting time reveals the explosive-area checkbox. A zero time hides every Te
        /// control, unchecks the box and resets TeTime to 0, so no stale Te value stays behind.
        /// </summary>
        private void txtPg1_Motor_StartingTime_FebEditValidating(object sender, CancelEventArgs e)
        {
            if (txtPg1_Motor_StartingTime.DoubleValue != ((CircuitMotorLoad)ActiveTerminator).StartingTime)
            {
                ((CircuitMotorLoad)ActiveTerminator).StartingTime = txtPg1_Motor_StartingTime.DoubleValue;
                if (((CircuitMotorLoad)ActiveTerminator).StartingTime > 0)
                {
                    chkPg1_Motor_LocEXArea.Visible = true;
                }
                else
                {
                    txtPg1_Motor_TeTime.Visible = false;
                    lblPg1_Motor_TeTime.Visible = false;
                    lblPg1_Motor_TeTime_Unit.Visible = false;
                    chkPg1_Motor_LocEXArea.Visible = false;
                    chkPg1_Motor_LocEXArea.Checked = false;
                    ((CircuitMotorLoad)ActiveTerminator).TeTime = 0;
                }
                this.DoFaultCalculationsAndChecks(false);
            }
        }

        private void txtPg1_Motor_TeTime_Enter(object sender, EventArgs e)
        {
            // Te may not be set shorter than the motor's starting time.
            txtPg1_Motor_TeTime.MinDoubleValue = ((CircuitMotorLoad)ActiveTerminator).StartingTime;
        }

        private void txtPg1_Motor_TeTime_FebEditValidating(object sender, CancelEventArgs e)
        {
            if (txtPg1_Motor_TeTime.DoubleValue != ((CircuitMotorLoad)ActiveTerminator).TeTime)
            {
                ((CircuitMotorLoad)ActiveTerminator).TeTime = txtPg1_Motor_TeTime.DoubleValue;
                this.DoFaultCalculationsAndChecks(false);
            }
        }

        /// <summary>
        /// Ticking the box seeds TeTime at 5 above the starting time; for example, a starting time
        /// of 8 gives 13. That value already meets the minimum set on Enter. Unticking resets
        /// TeTime to 0.
        /// </summary>
        private void chkPg1_Motor_LocEXArea_Click(object sender, EventArgs e)
        {
            if (chkPg1_Motor_LocEXArea.Checked)
            {
                ((CircuitMotorLoad)ActiveTerminator).TeTime = ((CircuitMotorLoad)ActiveTerminator).StartingTime + 5;
            }
            else
            {
                ((CircuitMotorLoad)ActiveTerminator).TeTime = 0;
            }
            txtPg1_Motor_TeTime.DoubleValue = ((CircuitMotorLoad)ActiveTerminator).TeTime;
            txtPg1_Motor_TeTime.Visible = chkPg1_Motor_LocEXArea.Checked;
            lblPg1_Motor_TeTime.Visible = chkPg1_Motor_LocEXArea.Checked;
            lblPg1_Motor_TeTime_Unit.Visible = chkPg1_Motor_LocEXArea.Checked;

            this.DoFaultCalculationsAndChecks(false);
            // Focus moves to the Te field after the recalculation, so the user can adjust the
            // seeded value.
            if (chkPg1_Motor_LocEXArea.Checked)
            {
                txtPg1_Motor_TeTime.Select();
            }
        }

        #endregion

        #region Controland & Signal

        /// <summary>
        /// A changed core count rechecks dimensioning with the flag set to true, unlike the other
        /// handlers here.
        /// </summary>
        private void txtPg1_Ctrl_NoOfConductors_FebEditValidating(object sender, CancelEventArgs e)
        {
            if (txtPg1_Ctrl_NoOfConductors.IntegerValue != ((CircuitControlLoad)ActiveTerminator).NoOfCores)
            {
                ((CircuitControlLoad)ActiveTerminator).NoOfCores = txtPg1_Ctrl_NoOfConductors.IntegerValue;
                this.CheckDimensioning(true);
            }
        }

        #endregion

        #region Others

        /// <summary>
        /// Stores the new fixed-load type. The diagram is always redrawn, but fault checks rerun
        /// only in the case below.
        /// </summary>
        private void cboPg1_Others_TerminationPoint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ((CircuitFixedLoad)ActiveTerminator).FixedLoadType = (FixedLoadTypeEnum)cboPg1_Others_TerminationPoint.SelectedValue;
            // A circuit laid as short-circuit and earth-fault proof loses that status when the new
            // type needs a short-circuit protective device. Its protective function is then reset
            // to ShortCircuit before the checks rerun.
            if (ActiveCircuit.ShortCircuitAndEarthFaultProofLaid && !FixedLoadType.DoNotNeedShortCircuitProtectiveDevice(((CircuitFixedLoad)ActiveTerminator).FixedLoadType))
            {
                ActiveCircuit.ShortCircuitAndEarthFaultProofLaid = false; //Needs a new laying when changed from not needing a device to  needing 
                ActiveCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.ShortCircuit; //If a device has been explicitly calculated to be need for sc protection because of a short travel distance when this setting is change then we need this initial setting.
                this.DoFaultCalculationsAndChecks(false);
            }
            DrawCircuitDiagram();
        }

        /// <summary>
        /// A change in socket outlets reruns the fault checks and updates the dialog title.
        /// </summary>
        private void chkPg1_Others_HasSocketOutlet_Click(object sender, EventArgs e)
        {
            ((CircuitVariableLoad)ActiveTerminator).HasSocketOutlets = chkPg1_Others_HasSocketOutlet.Checked;
            this.DoFaultCalculationsAndChecks(false);
            this.SetDlgTitle();
        }

        #endregion

        #region Additional calculations for buildings and transformers

        /// <summary>
        /// Ticking the box makes the distributor unskilled-operated, which also tightens the Sn cap
        /// set when the Sn field is entered. For a new circuit ending in a DistributionBoard, it
        /// also adds a meter (P) and a Type 2 SPD (F) before the end of the circuit if they are
        /// missing.
        /// </summary>
        private void chkPg1_Dwelling_Click(object sender, EventArgs e)
        {
            if (chkPg1_Dwelling.Checked)
            {
                ActiveDistributor.DistributionBoardOperation = DistributionBoardOperationEnum.Unskilled;
                if (ActiveTerminator is DistributionBoard && NewCircuit)
                {
                    if (ActiveMeter == null)
                    {
                        ActiveMeter = new CircuitMeter();
                        ActiveMeter.ReferenceDesignation = this.GetNew81346Designation("P");
                        ActiveCircuit.InsertBeforeEndOfCircuit(ActiveMeter);
                    }
                    if (ActiveSpd == null)
                    {
                        ActiveSpd = new CircuitSPD();
                        ActiveSpd.SpdType = SpdTypeEnum.Type2;
                        ActiveSpd.ReferenceDesignation = this.GetNew81346Designation("F");
                        ActiveCircuit.InsertBeforeEndOfCircuit(ActiveSpd);
                    }
                }
            }
            else
            {
                // Unticking restores the operation saved in
                // OriginalParentDistributionBoardOperation. Any meter or SPD added earlier is left
                // in place.
                ActiveDistributor.DistributionBoardOperation = OriginalParentDistributionBoardOperation;
            }
            this.DoFaultCalculationsAndChecks(false);
        }

        private void chkPg1_AllowSmallPEN_Click(object sender, EventArgs e)
        {
            // Stores whether any PEN conductor size is allowed, then reruns the fault checks.
            ActiveCircuit.AllowAnyPENsize =  chkPg1_AllowSmallPEN.Checked;
            this.DoFaultCalculationsAndChecks(false);
        }

        /// <summary>
        /// Return toggles the checkbox and calls the click handler directly with null event
        /// arguments, so that handler must not use e.
        /// </summary>
        private void chkPg1_Trafo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                chkPg1_Trafo.Checked = !chkPg1_Trafo.Checked;
                chkPg1_Trafo_Click(sender, null);
            }
        }

        #endregion
    }
}
