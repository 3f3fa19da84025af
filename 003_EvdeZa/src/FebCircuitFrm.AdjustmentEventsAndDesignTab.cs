/*
 * Carries protective-device adjustments from the form's controls into the active device and builds
 * the design-and-protection tab of the circuit form. Adjustment handlers funnel into
 * UpdateProtectiveDeviceByAdjustments, which writes each visible setting into
 * ActiveAdjustmentDevice. It reruns fault calculations unless the discrimination page is selected,
 * then refreshes the view through ProtectiveDeviceAdjustmentsUpdate. Cable buttons change the
 * shared ActiveCable and ActiveCableFunction pair, then refill the adjustment tab and redraw the
 * diagram. FillDesignAndProtectionTab works out which protection options the active generator,
 * transformer, UPS, terminator and cables allow, writes some results back to ActiveCircuit, and
 * sets the visibility and state of the checkboxes.
 */
using System;
using System.Windows.Forms;

using FebUtil;
using FebUtil.Entities;

using RenroLin;

using MelmeVik;

using FebGui;
using FebGui.WinForms;
using static EvdeZa.FebStaticDlgs;

using TalmeRa;

namespace EvdeZa
{
    public partial class FebCircuitFrm 
    {
        /// <summary>
        /// Settings are handled in a fixed order: thermal current, thermal delay, short-time
        /// current, short-time delay, instantaneous current. For each one the combo box is used
        /// when visible, otherwise the text box. A combo value is written only when the plant uses
        /// open design or the item is not flagged OutsideRange; otherwise the device keeps its
        /// previous value. A current of 0 or less typed into a text box ends the method early,
        /// after refreshing the view, so the later settings and the fault calculation are skipped.
        /// </summary>
        private void UpdateProtectiveDeviceByAdjustments()
        {

            if (cbo_Thermal_I.Visible)
            {
                // The thermal combo's SelectedItem is cast without a null check, so this branch
                // expects an item to be selected.
                if (FebPlant.PlantDesignCriteriaData.PlantOpenDesign || !((AdjustmentRangeItem)cbo_Thermal_I.SelectedItem).OutsideRange)
                    ActiveAdjustmentDevice.ThermalSetValue = ((AdjustmentRangeItem)cbo_Thermal_I.SelectedItem).ItemValue;

            }
            else if (txt_Thermal_I.Visible)
            {
                // Here the value is stored before it is tested, so a thermal entry of 0 or less
                // ends up on the device before the early return. The short-time and instantaneous
                // branches test first and leave the device unchanged.
                ActiveAdjustmentDevice.ThermalSetValue = txt_Thermal_I.DoubleValue;
                if (ActiveAdjustmentDevice.ThermalSetValue <= 0) { ProtectiveDeviceAdjustmentsUpdate(); return; }
            }

            if (cbo_Thermal_T.Visible)
            {
                if (FebPlant.PlantDesignCriteriaData.PlantOpenDesign || !((AdjustmentRangeItem)cbo_Thermal_T.SelectedItem).OutsideRange)
                    ActiveAdjustmentDevice.ThermalTimeDelay = ((AdjustmentRangeItem)cbo_Thermal_T.SelectedItem).ItemValue;
            }
            else if (txt_Thermal_T.Visible)
            {
                ActiveAdjustmentDevice.ThermalTimeDelay = txt_Thermal_T.DoubleValue;
            }

            if (cbo_ShortTime_I.Visible)
            {
                if (FebPlant.PlantDesignCriteriaData.PlantOpenDesign || !((AdjustmentRangeItem)cbo_ShortTime_I.SelectedItem).OutsideRange)
                    ActiveAdjustmentDevice.ShortTimeSetValue = ((AdjustmentRangeItem)cbo_ShortTime_I.SelectedItem).ItemValue;
            }
            else if (txt_ShortTime_I.Visible)
            {
                // Tested before assignment: 0 or less keeps the old ShortTimeSetValue and skips
                // the instantaneous setting and the fault calculation.
                if (txt_ShortTime_I.DoubleValue <= 0) { ProtectiveDeviceAdjustmentsUpdate(); return; }
                ActiveAdjustmentDevice.ShortTimeSetValue = txt_ShortTime_I.DoubleValue;
            }

            if (cbo_ShortTime_T.Visible)
            {
                // Unlike the thermal and short-time current combos, this one may have no
                // selection; in that case nothing is written.
                if (cbo_ShortTime_T.SelectedItem != null)
                {
                    if (FebPlant.PlantDesignCriteriaData.PlantOpenDesign || !((AdjustmentRangeItem)cbo_ShortTime_T.SelectedItem).OutsideRange)
                    {
                        // One delay control feeds two device properties: the I2t delay when the
                        // I2t box is ticked, otherwise the plain short-time delay.
                        // chk_ShortTime_I2t_Use_Click refills this combo to match.
                        if (chk_ShortTime_I2t_Use.Checked)
                            ActiveAdjustmentDevice.ShortTimeI2tTimeDelay = ((AdjustmentRangeItem)cbo_ShortTime_T.SelectedItem).ItemValue;
                        else
                            ActiveAdjustmentDevice.ShortTimeTimeDelay = ((AdjustmentRangeItem)cbo_ShortTime_T.SelectedItem).ItemValue;
                    }
                }
            }
            else if (txt_ShortTime_T.Visible)
            {
                // The delay text box has no positivity test, so any typed value, including 0, is
                // stored.
                if (chk_ShortTime_I2t_Use.Checked)
                    ActiveAdjustmentDevice.ShortTimeI2tTimeDelay = txt_ShortTime_T.DoubleValue;
                else
                    ActiveAdjustmentDevice.ShortTimeTimeDelay = txt_ShortTime_T.DoubleValue;
            }



            if (cbo_Instantaneous_I.Visible)
            {
                if (cbo_Instantaneous_I.SelectedItem != null)
                {
                    if (FebPlant.PlantDesignCriteriaData.PlantOpenDesign || !((AdjustmentRangeItem)cbo_Instantaneous_I.SelectedItem).OutsideRange)
                        ActiveAdjustmentDevice.InstantaneousSetValue = ((AdjustmentRangeItem)cbo_Instantaneous_I.SelectedItem).ItemValue;
                }
            }
            else if (txt_Instantaneous_I.Visible)
            {
                if (txt_Instantaneous_I.DoubleValue <= 0) { ProtectiveDeviceAdjustmentsUpdate(); return; }
                ActiveAdjustmentDevice.InstantaneousSetValue = txt_Instantaneous_I.DoubleValue;
            }
            // While the discrimination page is selected, fault calculations are skipped, but the
            // adjustments view below is still refreshed.
            if (tabCtrl_Pages.SelectedTab.Name != "Pg16_Discrimination")
            {
                DoFaultCalculationsAndChecks(false);
            }

            ProtectiveDeviceAdjustmentsUpdate();
        }
   
        /// <summary>
        /// The fault calculation and tab refill run only when SelectProtectiveDevice returns true.
        /// The adjustment tab is filled after the calculation, so it shows the results for the new
        /// device.
        /// </summary>
        private void btnPg15_Select_Click(object sender, System.EventArgs e)
        {
            if (SelectProtectiveDevice())
            {
                DoFaultCalculationsAndChecks(true);
                FillProtectiveDeviceAdjustmentTab();
            }
        }

        /// <summary>
        /// Detaching the device also clears its error and warning circuit lists, so stale results
        /// are not kept. The user is then sent to the load page before the recalculation and
        /// redraw.
        /// </summary>
        private void btnPg15_Remove_Click(object sender, System.EventArgs e)
        {
            ActiveProtectiveDevice.ProtectiveDeviceUsed = null;
            ActiveProtectiveDevice.ListOfErrorCircuits.Clear();
            ActiveProtectiveDevice.ListOfWarningCircuits.Clear();
            tabCtrl_Pages.SelectTab("Pg1_Load");
            FillLoadTab();
            ShowDiscriminationButton(); 
            DoFaultCalculationsAndChecks(false);


            DrawCircuitDiagram();
        }

        private void btnPg15_Data_Click(object sender, System.EventArgs e)
        {
            // The K2S2 values come from the calculation object's cable entry for the current cable
            // function and are cast to float for the register dialog.
            FebProtectiveDeviceRegisterDlg.ShowProtectiveDeviceInstance(DesignBasis.Country(ActiveCircuit.DesignBasis),
                                                                        ActiveProtectiveDevice,
                                                                        (float)FebCalcObject.m_BrgCables[ActiveCableFunction].K2S2LiveConductor,
                                                                        (float)FebCalcObject.m_BrgCables[ActiveCableFunction].K2S2PEConductor);
        }

        private void btnPg15_CurrentTime_Click(object sender, System.EventArgs e)
        {
            tabCtrl_Pages.SelectTab("Pg13_ProtDevice");
            FillProtectiveDeviceTab();
        }

        /// <summary>
        /// Without a UPS this button always selects the primary cable. With a UPS the cable depends
        /// on the active protective-device function. For a function not listed in the switch,
        /// ActiveCable and ActiveCableFunction keep their previous values, but the tab is still
        /// refilled and redrawn.
        /// </summary>
        private void btnPg15_Cable1_Click(object sender, EventArgs e)
        {
            if (ActiveUps == null)
            {
                ActiveCable = ActivePrimaryCable;
                ActiveCableFunction = CircuitCableEnum.Primary;
            }
            else
            {
                switch (ActiveProtectiveDeviceFunction)
                {
                    case CircuitProtectiveDeviceEnum.ShortCircuit:
                        ActiveCable = ActivePrimaryCable;
                        ActiveCableFunction = CircuitCableEnum.Primary;
                        break;
                    case CircuitProtectiveDeviceEnum.Overload:
                        ActiveCable = ActiveCircuit.UpsOutputPrimaryCable;
                        ActiveCableFunction = CircuitCableEnum.UpsOutputPrimary;
                        break;
                    case CircuitProtectiveDeviceEnum.UpsSwitch:
                        ActiveCable = ActiveCircuit.UpsSwitchPrimaryCable;
                        ActiveCableFunction = CircuitCableEnum.UpsSwitchPrimary;
                        break;
                }
            }

            FillProtectiveDeviceAdjustmentTab();
            DrawCircuitDiagram();
        }

        /// <summary>
        /// Secondary-cable counterpart of the first cable button, with the same UPS-dependent
        /// mapping and the same fall-through when no case matches.
        /// </summary>
        private void btnPg15_Cable2_Click(object sender, EventArgs e)
        {
            if (ActiveUps == null)
            {
                ActiveCable = ActiveSecondaryCable;
                ActiveCableFunction = CircuitCableEnum.Secondary;
            }
            else
            {
                switch (ActiveProtectiveDeviceFunction)
                {
                    case CircuitProtectiveDeviceEnum.ShortCircuit:
                        ActiveCable = ActiveSecondaryCable;
                        ActiveCableFunction = CircuitCableEnum.Secondary;
                        break;
                    case CircuitProtectiveDeviceEnum.Overload:
                        ActiveCable = ActiveCircuit.UpsOutputSecondaryCable;
                        ActiveCableFunction = CircuitCableEnum.UpsOutputSecondary;
                        break;
                    case CircuitProtectiveDeviceEnum.UpsSwitch:
                        ActiveCable = ActiveCircuit.UpsSwitchSecondaryCable;
                        ActiveCableFunction = CircuitCableEnum.UpsSwitchSecondary;
                        break;
                }
            }
            FillProtectiveDeviceAdjustmentTab();
            DrawCircuitDiagram();
        }

        /// <summary>
        /// Selects the UPS output primary cable without checking for a UPS.
        /// ActiveCircuit.UpsOutputPrimaryCable is taken as it is.
        /// </summary>
        private void btnPg15_Cable3_Click(object sender, EventArgs e)
        {
            ActiveCable = ActiveCircuit.UpsOutputPrimaryCable;
            ActiveCableFunction = CircuitCableEnum.UpsOutputPrimary;
            FillProtectiveDeviceAdjustmentTab();
            DrawCircuitDiagram();
        }

        /// <summary>
        /// Selects the UPS output secondary cable. Like the third button, it does not depend on the
        /// UPS or on the device function.
        /// </summary>
        private void btnPg15_Cable4_Click(object sender, EventArgs e)
        {
            ActiveCable = ActiveCircuit.UpsOutputSecondaryCable;
            ActiveCableFunction = CircuitCableEnum.UpsOutputSecondary;
            FillProtectiveDeviceAdjustmentTab();
            DrawCircuitDiagram();
        }
       
        /// <summary>
        /// Shared event handler, so any control can be wired straight to the adjustment update
        /// without its own method.
        /// </summary>
        private void UpdateProtectiveDeviceByAdjustmentsEvent(object sender, EventArgs e)
        {
            UpdateProtectiveDeviceByAdjustments();
        }

        /// <summary>
        /// The L function flag is copied before the update, so the recalculation sees the new
        /// state.
        /// </summary>
        private void chk_Thermal_Use_Click(object sender, EventArgs e)
        {
            ActiveAdjustmentDevice.LFunctionApplied = chk_Thermal_Use.Checked;
            UpdateProtectiveDeviceByAdjustments();
        }

        /// <summary>
        /// When short-time is ticked and the tripping unit's S protection is flagged SIseparate,
        /// instantaneous is unticked. Setting Checked in code does not raise Click, so the
        /// instantaneous handler does not run. Both device flags are therefore copied here from the
        /// boxes.
        /// </summary>
        private void chk_ShortTime_Use_Click(object sender, EventArgs e)
        {
            if (chk_ShortTime_Use.Checked && AdjustementProtectiveDeviceApplied.TrippingUnit.SProtection.SIseparate)
                chk_Instantaneous_Use.Checked = false;

            ActiveAdjustmentDevice.SFunctionApplied = chk_ShortTime_Use.Checked;
            ActiveAdjustmentDevice.IFunctionApplied = chk_Instantaneous_Use.Checked;
            UpdateProtectiveDeviceByAdjustments();
        }

        /// <summary>
        /// Toggling I2t switches the text box limits and default to the applied device's I2t or
        /// plain delay range. The combo is cleared and given one item built from that range's
        /// minimum times 1000, truncated to int; for example, a minimum of 0.1 gives 100.
        /// </summary>
        private void chk_ShortTime_I2t_Use_Click(object sender, EventArgs e)
        {
            ActiveAdjustmentDevice.SI2tFunctionApplied = chk_ShortTime_I2t_Use.Checked;
            cbo_ShortTime_T.Items.Clear();

            if (ActiveAdjustmentDevice.SI2tFunctionApplied)
            {
                txt_ShortTime_T.MinDoubleValue = AdjustementProtectiveDeviceApplied.ShortTimeI2tDelayAdjustmentMin;
                txt_ShortTime_T.MaxDoubleValue = AdjustementProtectiveDeviceApplied.ShortTimeI2tDelayAdjustmentMax;
                txt_ShortTime_T.DoubleValue = AdjustementProtectiveDeviceApplied.ShortTimeI2tDelayAdjustmentMin;

                cbo_ShortTime_T.Items.Add(new AdjustmentRangeItem((int)(1000 * AdjustementProtectiveDeviceApplied.ShortTimeI2tDelayAdjustmentMin), 1000, 1, false));
            }
            else
            {

                txt_ShortTime_T.MinDoubleValue = AdjustementProtectiveDeviceApplied.ShortTimeDelayAdjustmentMin;
                txt_ShortTime_T.MaxDoubleValue = AdjustementProtectiveDeviceApplied.ShortTimeDelayAdjustmentMax;
                txt_ShortTime_T.DoubleValue = AdjustementProtectiveDeviceApplied.ShortTimeDelayAdjustmentMin;

                cbo_ShortTime_T.Items.Add(new AdjustmentRangeItem((int)(1000 * AdjustementProtectiveDeviceApplied.ShortTimeDelayAdjustmentMin), 1000, 1, false));
            }
            // Index 0 is the only item, so the update that follows writes the new minimum into the
            // chosen delay property whenever the combo is visible.
            cbo_ShortTime_T.SelectedIndex = 0;
            cbo_ShortTime_T.DisplayMember = "ItemValueText1";


            UpdateProtectiveDeviceByAdjustments();

        }




        /// <summary>
        /// Mirrors the short-time handler: ticking instantaneous with IProtection.SIseparate
        /// unticks short-time, and both flags are copied because the programmatic change raises no
        /// Click.
        /// </summary>
        private void chk_Instantaneous_Use_Click(object sender, EventArgs e)
        {
            if (chk_Instantaneous_Use.Checked && AdjustementProtectiveDeviceApplied.TrippingUnit.IProtection.SIseparate)
                {
                    chk_ShortTime_Use.Checked = false;
                }

                ActiveAdjustmentDevice.IFunctionApplied = chk_Instantaneous_Use.Checked;
                ActiveAdjustmentDevice.SFunctionApplied = chk_ShortTime_Use.Checked;
                UpdateProtectiveDeviceByAdjustments();
        }

        /// <summary>
        /// Only the display changes here. No device value is written and no fault calculation runs.
        /// </summary>
        private void chk_ShowAmpere_Click(object sender, EventArgs e)
        {
            ProtectiveDeviceAdjustmentsUpdate();
        }

        /// <summary>
        /// The tab control stays hidden from the start of this method until its last line. Flags
        /// are decided first, then written to the circuit, and the Show helpers run last.
        /// </summary>
        public void FillDesignAndProtectionTab()
        {

            tabCtrl_Pages.Visible = false;


            // Short-circuit proof laying is allowed with a generator or an input transformer. It
            // is also allowed for fixed loads other than luminaire, fixed load and heater.
            // Otherwise it needs no UPS, a terminator that is not a variable load, and a primary
            // cable with Length of 3 or less.
            bool shortCircuitProofPossible = false;
            bool rcdLocationPossible = false;

            SetTabOrderDesign();

            chkPg9_ShortCircuitProof.Checked = ActiveCircuit.ShortCircuitAndEarthFaultProofLaid;

            if (ActiveGenerator != null || ActiveInputTransformer != null)
            {
                shortCircuitProofPossible = true;
            }
            else
            {
                if ((ActiveTerminator is CircuitFixedLoad) &&
                    ((CircuitFixedLoad)ActiveTerminator).FixedLoadType != FixedLoadTypeEnum.Luminaire &&
                    ((CircuitFixedLoad)ActiveTerminator).FixedLoadType != FixedLoadTypeEnum.FixedLoad &&
                    ((CircuitFixedLoad)ActiveTerminator).FixedLoadType != FixedLoadTypeEnum.Heater)
                {
                    shortCircuitProofPossible = true;
                }
                else
                {
                    if (ActiveUps == null && !(ActiveTerminator is CircuitVariableLoad))
                    {
                        if (ActivePrimaryCable != null)
                        {
                            shortCircuitProofPossible = ActivePrimaryCable.Length <= 3;
                               
                        }

                    }
                }
            }

            // When the primary cable has a CableBts, its SingleCoreUnit flag overrides the result
            // above.
            if (shortCircuitProofPossible && ActivePrimaryCable != null && ActivePrimaryCable.CableBts != null)
            {
                shortCircuitProofPossible = ActivePrimaryCable.CableBts.SingleCoreUnit;
            }

            // The checkbox was already set from the stored value, so it can still show ticked. It
            // is hidden further down when the option is not possible.
            if (!shortCircuitProofPossible)
            {
                ActiveCircuit.ShortCircuitAndEarthFaultProofLaid = false;
            }


            ShowProtectiveDeviceFunction();

            // The Swedish basis forced the reduced touch-voltage option off and the Saudi and
            // African bases hid it; DesignBasisEnum declares none of them. The UK bases only hide
            // the checkbox and keep the stored value.
            if (false)
            {
                ActiveCircuit.ReducedTouchVoltageLimit = false;
                chkPg9_Max25Vtouch.Checked = false;
                chkPg9_Max25Vtouch.Visible = false;
            }
            else if (ActiveCircuit.DesignBasis.IsUK())
            {
                chkPg9_Max25Vtouch.Visible = false;
            }
            else
            {
                chkPg9_Max25Vtouch.Visible = true;
            }


            // The station equipment option is shown only for motor loads outside UK design bases.
            if (ActiveTerminator is CircuitMotorLoad && !ActiveCircuit.DesignBasis.IsUK())
            {
                chkPg9_StationEquip.Visible = true;
            }
            else
            {
                chkPg9_StationEquip.Visible = false;
            }


            // Runs after the short-circuit-proof flag has been settled on ActiveCircuit, so the
            // calculation uses that value.
            DoFaultCalculationsAndChecks(false);

            // With a generator the RCD/RCM group is hidden. Distribution boards with IT or TN-C
            // earthing cannot take an RCD. Every other terminator can.
            if (ActiveGenerator != null)
            {
                grpPg9_RcdRcm.Visible = false;
                rcdLocationPossible = false;
            }
            else
            {
                grpPg9_RcdRcm.Visible = true;
                if (ActiveTerminator is DistributionBoard)
                {
                    if (((CircuitDistributor)ActiveTerminator).EarthingArrangement == EarthingArrangementEnum.IT ||
                        ((CircuitDistributor)ActiveTerminator).EarthingArrangement == EarthingArrangementEnum.TN_C)
                    {
                        rcdLocationPossible = false;
                    }
                    else
                    {
                        rcdLocationPossible = true;
                    }
                }
                else
                {
                    rcdLocationPossible = true;
                }
            }
            chkPg9_Rcd.Visible = rcdLocationPossible;

            // Electrical separation is ruled out when a parent distributor's feeding circuit is
            // already separated. It also needs an input transformer. Distribution boards, branch
            // nodes and group nodes additionally need IT earthing and Dwelling operation. Other
            // terminators qualify unless they are a CircuitDistributor that is not a JunctionBox.
            bool electricalSeparationLocationPossible = true;
            if (ActiveDistributor.ParentDistributor != null)
            {
                electricalSeparationLocationPossible = !ActiveDistributor.FeedingCircuit.ProtectedByElectricalSeparation;
               
            }

            if (electricalSeparationLocationPossible)
            {
                if (ActiveInputTransformer == null)
                {
                    electricalSeparationLocationPossible = false;
                }
                else if (ActiveTerminator is DistributionBoard || ActiveTerminator is BranchNode || ActiveTerminator is GroupNode)
                {
                    electricalSeparationLocationPossible = ((CircuitDistributor)ActiveTerminator).EarthingArrangement == EarthingArrangementEnum.IT &&
                                                           ((CircuitDistributor)ActiveTerminator).DistributionBoardOperation == DistributionBoardOperationEnum.Dwelling;
                }
                else
                {
                    electricalSeparationLocationPossible = !(ActiveTerminator is CircuitDistributor) || ActiveTerminator is JunctionBox;
                }
            }

            // A generator clears the stored separation flag as well as the option.
            if (ActiveGenerator != null)
            {
                ActiveCircuit.ProtectedByElectricalSeparation = false;
                electricalSeparationLocationPossible = false;
            }

            if (electricalSeparationLocationPossible)
            {
                chkPg9_ElectricalSeparation.Enabled = true;
                chkPg9_ElectricalSeparation.Visible = true;
            }
            else
            {
                // The box stays visible but disabled when the circuit is already protected by
                // separation, so an existing setting stays on screen.
                chkPg9_ElectricalSeparation.Enabled = false;
                chkPg9_ElectricalSeparation.Visible = ActiveCircuit.ProtectedByElectricalSeparation;
            }


            if (ActiveGenerator != null)
            {
                ActiveCircuit.ProtectedByClassII = false;
                chkPg9_DoubleReinfIns.Visible = false;
            }
            else
            {
                chkPg9_DoubleReinfIns.Visible = true;
            }
            chkPg9_DoubleReinfIns.Checked = ActiveCircuit.ProtectedByClassII;

            // Earth electrode and bonding controls are hidden for IT distributors and for
            // generator circuits. Their Checked state is still set below.
            if (ActiveDistributor.EarthingArrangement == EarthingArrangementEnum.IT || ActiveGenerator != null)
            {
                chkPg9_EarthElectrode.Visible = false;
                cboPg9_EarthElectrodeType.Visible = false;
                lblPg9_EarthElectrodeType.Visible = false;
                chkPg9_EquipotentialBonding.Visible = false;
            }
            else
            {
                chkPg9_EarthElectrode.Visible = true;
                cboPg9_EarthElectrodeType.Visible = ActiveTerminator.EarthElectrode != EarthElectrodeEnum.NoElectrode;
                lblPg9_EarthElectrodeType.Visible = ActiveTerminator.EarthElectrode != EarthElectrodeEnum.NoElectrode;
                chkPg9_EquipotentialBonding.Visible = true;

                // For a high-voltage feeding circuit this reads ActiveInputTransformer, which must
                // then be non-null.
                chkPg9_EarthElectrode.Enabled = !HighVoltageFeedingCircuit || ActiveInputTransformer.NeutralEarthed;
                if (ActiveCircuit.ProtectedByElectricalSeparation)
                    chkPg9_EarthElectrode.Enabled = false;
                else if (ActiveTerminator is CircuitDistributor && ActiveInputTransformer != null && !ActiveInputTransformer.NeutralEarthed)
                {
                    if (((CircuitDistributor)ActiveTerminator).EarthingArrangement.IsTN() ||
                        ((CircuitDistributor)ActiveTerminator).EarthingArrangement.IsImpNet())
                    {
                        chkPg9_EarthElectrode.Enabled = false;

                        // A TN or IsImpNet distributor fed by a transformer with an unearthed
                        // neutral cannot be left without an electrode. NoElectrode becomes
                        // Unspecified, so the electrode box below shows ticked.
                        if (ActiveTerminator.EarthElectrode == EarthElectrodeEnum.NoElectrode)
                            ActiveTerminator.EarthElectrode = EarthElectrodeEnum.Unspecified;
                    }

                }
                else
                    chkPg9_EarthElectrode.Enabled = true;
            }
            chkPg9_EarthElectrode.Checked = ActiveTerminator.EarthElectrode != EarthElectrodeEnum.NoElectrode;
            chkPg9_EquipotentialBonding.Checked = ActiveTerminator.EquipotentialBonding;
            // These lines set Enabled again from separation and Class II alone: either one
            // disables both the earth electrode and bonding boxes.
            chkPg9_EarthElectrode.Enabled = !ActiveCircuit.ProtectedByElectricalSeparation && !ActiveCircuit.ProtectedByClassII;
            chkPg9_EquipotentialBonding.Enabled = !ActiveCircuit.ProtectedByElectricalSeparation && !ActiveCircuit.ProtectedByClassII;

            ShowRequiringRcd(rcdLocationPossible);

            chkPg9_CablePrimary.Checked = ActivePrimaryCable != null;
            chkPg9_CableSecondary.Checked = ActiveSecondaryCable != null;

            chkPg9_CablePrimary.Visible = !HighVoltageFeedingCircuit;
   
            // The three downstream flags are reset, then at most one is ticked from the element
            // upstream of the secondary cable. The first matching test wins: switching devices,
            // then RCD/RCM, then any CircuitProtectiveDevice.
            chkPg9_CableDownstreamSwitch.Checked = false;
            chkPg9_CableDownstreamRcdRcm.Checked = false;
            chkPg9_CableDownstreamOlPd.Checked = false;
            if (ActiveSecondaryCable != null)
            {
                if (ActiveSecondaryCable.ConnectedUpstreamInCircuit is CircuitLoadSwitch ||
                    ActiveSecondaryCable.ConnectedUpstreamInCircuit is CircuitLoadSwitchDisconnector ||
                    ActiveSecondaryCable.ConnectedUpstreamInCircuit is CircuitDisconnector ||
                    ActiveSecondaryCable.ConnectedUpstreamInCircuit is CircuitContactor)
                {
                    chkPg9_CableDownstreamSwitch.Checked = true;
                }
                else if (ActiveSecondaryCable.ConnectedUpstreamInCircuit is CircuitRCD ||
                          ActiveSecondaryCable.ConnectedUpstreamInCircuit is CircuitRCM)
                {
                    chkPg9_CableDownstreamRcdRcm.Checked = true;
                }
                else if (ActiveSecondaryCable.ConnectedUpstreamInCircuit is CircuitProtectiveDevice)
                {
                    chkPg9_CableDownstreamOlPd.Checked = true;
                }
            }

            chkPg9_RcdLocAtLoad.Checked = (ActiveRcd != null || ActiveRcm != null) && ActiveCircuit.IsRcdRcmAtEnd;
            chkPg9_SwitchLocAtLoad.Checked = (ActiveSwitch != null || ActiveMeter != null) && ActiveCircuit.IsSwitchMeterAtEnd;
            // This value can be replaced below when an SPD exists and the circuit is not
            // high-voltage fed.
            chkPg9_SpdLocAtLoad.Checked = ActiveSpd != null && ActiveCircuit.IsDeviceLocatedAtEndOfCircuit(ActiveSpd);
            chkPg9_ShortCircuitProof.Visible = shortCircuitProofPossible;

            // The Show helpers run after every flag above has been written to ActiveCircuit and
            // the controls.
            ShowLocationOfOverloadProtectionDevice();
            ShowSwitches();
            ShowSwitchSelection();
            ShowRcdRcm();
            ShowCablePrimary();
            ShowCableSecondary();

            ShowProtectiveDeviceInEachConductor();
            ShowFel();
            ShowEarthFault();

            // Placed after the Show helpers so this hide is applied last.
            if (HighVoltageFeedingCircuit && ActiveCircuit.ShortCircuitAndEarthFaultProofLaid && ActiveOlPd != null)
                grpPg9_OlPd.Visible = false;

            
            if (HighVoltageFeedingCircuit)
            {
                grpPg9_Spd.Visible = false;
            }
            else
            {
                if (ActiveSpd != null)
                {
                    grpPg9_Spd.Visible = true;
                    chkPg9_SpdMounted.Checked = true;

                    txtPg9_RefDesSpd.StringValue = ActiveSpd.ReferenceDesignation;

                    txtPg9_RefDesSpd.Visible = true;
                    lblPg9_RefDesSpd.Visible = true;
                    cboPg9_SpdType.Visible = true;

                    // The SPD counts as at the end when it is downstream of the primary cable, or
                    // else of the input transformer. With neither, it stays false.
                    bool spdIsAtEnd = false;
                    if (ActivePrimaryCable != null)
                    {
                        spdIsAtEnd = ActiveCircuit.IsObjectDownstreamOfObject(ActiveSpd, ActivePrimaryCable);
                    }
                    else if (ActiveInputTransformer != null)
                    {
                        spdIsAtEnd = ActiveCircuit.IsObjectDownstreamOfObject(ActiveSpd, ActiveInputTransformer);
                    }
                    chkPg9_SpdLocAtLoad.Checked = spdIsAtEnd;
                    // Moving the SPD to the load end is allowed only when a short-circuit
                    // protective device exists.
                    chkPg9_SpdLocAtLoad.Enabled = ActiveScPd != null;
                    chkPg9_SpdLocAtLoad.Visible = true;
                }
                else
                {
                    grpPg9_Spd.Visible = true;
                    chkPg9_SpdMounted.Checked = false;

                    txtPg9_RefDesSpd.Visible = false;
                    lblPg9_RefDesSpd.Visible = false;
                    cboPg9_SpdType.Visible = false;

                    chkPg9_SpdLocAtLoad.Visible = false;
                }

            }
            // Focus goes to the device group, the page is marked as visited, and only then is the
            // tab control shown again.
            this.ActiveControl = grpPg9_PdInCircuit;
            PageVisitedDesignAndProtection = true;
            tabCtrl_Pages.Visible = true;
        }

        /// <summary>
        /// A group node with no cable, short-circuit device, RCD, RCM, switch or meter gets a new
        /// combined protective device with an F-prefixed designation. The circuit function is set
        /// to Combined as well. If any one of those components is present, nothing changes.
        /// </summary>
        public void CheckForComponentForGroupNode()
        {
            if (ActiveTerminator is GroupNode)
                {
                    if (ActivePrimaryCable == null &&
                        ActiveScPd == null &&
                        ActiveRcd == null &&
                        ActiveRcm == null &&
                        ActiveSwitch == null &&
                        ActiveMeter == null)
                    {
                        ActiveScPd = new CircuitProtectiveDevice();
                        ActiveScPd.ReferenceDesignation = GetNew81346Designation("F");
                        ActiveScPd.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;
                        ActiveCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;
                        ShowProtectiveDeviceFunction();
                    }
                }
        }

    }
}
