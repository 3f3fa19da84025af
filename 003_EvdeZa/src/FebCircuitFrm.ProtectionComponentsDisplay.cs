/*
 * Partial form code that refreshes the protection part of the circuit dialog (residual current
 * devices, primary and secondary cables, switch and meter, per-conductor protection and FEL) from
 * the active circuit, and writes user edits back. Each Show method reads the Active* devices and
 * circuit flags. It may add, remove or default devices and reference designations, then sets the
 * checked, enabled and visible state of the page controls; several end with ConfigurateCircuit.
 * The protective-device radio handlers change the device set and rerun the Show methods in a fixed
 * order, followed by UPS current checks, fault calculations and a diagram redraw. Two helpers walk
 * up the feeding chain to the nearest UPS to decide whether it limits the load current and by what
 * factor. Validating handlers cancel when IsUnambiguousReferenceDesignationProvided returns false,
 * and the Validated handlers then store the value.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using FebGui.WinForms;

using RenroLin;
using MelmeVik;
using LorroMex;
using FebUtil.Entities;

namespace EvdeZa
{
    public partial class FebCircuitFrm : FebDokBaseForm
    {
        /// Rcd/Rcm content:
        /// - Focus on Rcd or Rcm?
        /// - Release currents
        /// - Location of RCD/RCM
        public void ShowRcdRcm()
        {
            // Decides whether the release current controls and the at-load location box are shown;
            // it is set only when an RCD or RCM remains.
            bool bShowRcd_RcdTypes_ReleaseCurrent = false;
            // Stays false unless the TT-close-coupled case finds a transformer in the circuit; the
            // no-primary-cable and junction-box cases later force the location checkbox to this
            // value.
            bool bRcdLocAtLoad = false;
            // Cleared in the TT-close-coupled case, so that further down the RCD checkbox is
            // disabled when there is no RCM.
            bool bEnableRcd = true;

            // enable RCD and/or RCM
            chkPg9_RcdLocAtLoad.Enabled = true;
            // The after-switch option starts hidden and enabled; only the switch and meter checks
            // near the end show it again, and the contactor-motor case disables it.
            this.chkPg9_RcdLocAfterSwitch.Visible = false;
            this.chkPg9_RcdLocAfterSwitch.Enabled = true;

            // The location starts from the circuit's stored flag and may be overridden by the
            // cases below.
            chkPg9_RcdLocAtLoad.Checked = this.ActiveCircuit.IsRcdRcmAtEnd;

            // TT-CloseCoupled
            if ((ActiveTerminator is CircuitDistributor) &&
                EarthingArrangement.IsTT(((CircuitDistributor)ActiveTerminator).EarthingArrangement))
            {
                // A TT terminator fed from a TN or IsImpNet distributor makes an RCD mandatory.
                // Any RCM is removed, and an RCD with a new "F" designation is created if missing.
                // Its location is locked, at the load only when the circuit has a transformer.
                if (EarthingArrangement.IsTN(ActiveDistributor.EarthingArrangement) ||
                    EarthingArrangement.IsImpNet(ActiveDistributor.EarthingArrangement))
                {
                    this.ActiveCircuit.RemoveDeviceFromCircuit(ActiveRcm);
                    ActiveRcm = null;
                    chkPg9_RcdLocAtLoad.Checked = false;

                    if (ActiveRcd == null)
                    {
                        ActiveRcd = new CircuitRCD();
                        ActiveRcd.ReferenceDesignation = GetNew81346Designation("F");
                    }

                    bEnableRcd = false;
                    // Location of Residual current protection device
                    chkPg9_RcdLocAtLoad.Enabled = false;
                    if (ActiveCircuit.TransformerInCircuit != null)
                    {
                        chkPg9_RcdLocAtLoad.Checked = true;
                        bRcdLocAtLoad = true;
                    }
                }
            }

            // RCD and RCM exclude each other. When both are set, the RCD is kept, because this
            // branch clears ActiveRcm before the RCM branch below tests it.
            if (ActiveRcd != null)
            {
                // there is an RCD installed
                // so it should not be an RCM

                this.ActiveCircuit.RemoveDeviceFromCircuit(ActiveRcm);
                ActiveRcm = null;
                // Blocks switching to an RCM while an RCD is present.
                chkPg9_Rcm.Enabled = false;

                cboPg9_RcdType.Visible = true;
                lblPg9_RcdType.Visible = true;
                bShowRcd_RcdTypes_ReleaseCurrent = true;

                // A release current not yet set gets 30.0; a set value, also below 30.0, is kept.
                if (ActiveRcd.RatedResidualReleaseCurrent <= 0.0)
                    ActiveRcd.RatedResidualReleaseCurrent = 30.0;
            }
            else
            {
                // there is no RCD installed
                chkPg9_Rcm.Enabled = !ActiveCircuit.ProtectiveDeviceInEachConductor;

                cboPg9_RcdType.Visible = false;
                lblPg9_RcdType.Visible = false;
            }

            // With no RCM, the RCD checkbox is enabled only when the circuit has no protective
            // device in each conductor and the TT-close-coupled case has not fixed the RCD.
            if (ActiveRcm != null)
            {
                // there is an RCM installed
                // so it should not be an RCD

                this.ActiveCircuit.RemoveDeviceFromCircuit(ActiveRcd);
                ActiveRcd = null;
                // Blocks switching to an RCD while an RCM is present.
                chkPg9_Rcd.Enabled = false;
                bShowRcd_RcdTypes_ReleaseCurrent = true;

                // The same default of 30.0 applies to the RCM warning current.
                if (ActiveRcm.RatedResidualWarningCurrent <= 0.0)
                    ActiveRcm.RatedResidualWarningCurrent = 30.0;
            }
            else
            {
                // there is no RCM installed
                chkPg9_Rcd.Enabled = (!ActiveCircuit.ProtectiveDeviceInEachConductor && bEnableRcd);
            }
            chkPg9_RcdLocAtLoad.Visible = bShowRcd_RcdTypes_ReleaseCurrent;

            // TT-CloseCoupled
            if ((ActivePrimaryCable == null) && !HighVoltageFeedingCircuit)
            {
                // Without a primary cable and outside a high-voltage feeding circuit, the location
                // follows bRcdLocAtLoad, which is at the load only in the TT-close-coupled
                // transformer case.
                chkPg9_RcdLocAtLoad.Checked = bRcdLocAtLoad;
                chkPg9_RcdLocAtLoad.Visible = !bRcdLocAtLoad;
            }

            if (ActiveTerminator is JunctionBox)
            {
                // Junction box fed from a junction box: no RCD or RCM can be chosen, and the
                // location takes the forced value.
                if (ActiveDistributor is JunctionBox)
                {
                    chkPg9_RcdLocAtLoad.Checked = bRcdLocAtLoad;
                    chkPg9_Rcd.Enabled = false;
                    chkPg9_Rcm.Enabled = false;
                }
                else if ((ActiveRcd != null) || (ActiveRcm != null))
                {
                    // A junction box terminator with an existing RCD or RCM keeps the forced
                    // location, and the choice is locked.
                    chkPg9_RcdLocAtLoad.Checked = bRcdLocAtLoad;
                    chkPg9_RcdLocAtLoad.Enabled = false;
                }
            }
            else if (ActiveDistributor is JunctionBox)
            {
                // The same lock applies when only the distributor is a junction box.
                if ((ActiveRcd != null) || (ActiveRcm != null))
                {
                    chkPg9_RcdLocAtLoad.Checked = bRcdLocAtLoad;
                    chkPg9_RcdLocAtLoad.Enabled = false;
                }
            }

            // With no device left, every control goes back to its initial state, and the
            // designation and location inputs are hidden.
            if ((ActiveRcd == null) && (ActiveRcm == null))
            {
                // Initial
                chkPg9_Rcd.Checked = false;
                chkPg9_Rcm.Checked = false;
                // TT
                chkPg9_RcdLocAtLoad.Checked = false;
                chkPg9_RcdLocAfterSwitch.Checked = false;

                txtPg9_ReleaseCurrent.DoubleValue = 0.0;
                txtPg9_RefDesRcdRcm.StringValue = "";
                txtPg9_RefDesRcdRcm.Visible = false;
                lblPg9_RefDesRcdRcm.Visible = false;
                chkPg9_RcdLocAtLoad.Visible = false;
            }
            else
            {
                // A missing designation is filled with prefix "F" for an RCD or "B" for an RCM,
                // then shown. The single current box shows the RCD release current or the RCM
                // warning current.
                if (ActiveRcd != null)
                {
                    chkPg9_Rcd.Checked = true;
                    chkPg9_Rcm.Checked = false;

                    if (string.IsNullOrWhiteSpace(ActiveRcd.ReferenceDesignation))
                        ActiveRcd.ReferenceDesignation = GetNew81346Designation("F");
                    txtPg9_RefDesRcdRcm.StringValue = ActiveRcd.ReferenceDesignation;

                    txtPg9_ReleaseCurrent.DoubleValue = ActiveRcd.RatedResidualReleaseCurrent;
                }
                else
                {
                    chkPg9_Rcd.Checked = false;
                    chkPg9_Rcm.Checked = true;

                    if (string.IsNullOrWhiteSpace(ActiveRcm.ReferenceDesignation))
                        ActiveRcm.ReferenceDesignation = GetNew81346Designation("B");
                    txtPg9_RefDesRcdRcm.StringValue = ActiveRcm.ReferenceDesignation;

                    txtPg9_ReleaseCurrent.DoubleValue = ActiveRcm.RatedResidualWarningCurrent;
                }
                // The location box is hidden when the circuit is protected by electrical
                // separation.
                txtPg9_RefDesRcdRcm.Visible = true;
                lblPg9_RefDesRcdRcm.Visible = true;
                //TT
                chkPg9_RcdLocAtLoad.Visible = !ActiveCircuit.ProtectedByElectricalSeparation;
            }

            // Location of RCD after Switch
            // TT
            if (chkPg9_RcdLocAtLoad.Checked)
            {
                // For the at-load location, the after-switch option is offered only when a switch
                // or meter is also at the end. A contactor switching a motor load forces it
                // checked and locked.
                if (((ActiveSwitch != null) || (ActiveMeter != null)) && ActiveCircuit.IsSwitchMeterAtEnd)
                {
                    this.chkPg9_RcdLocAfterSwitch.Visible = true;
                    if ((ActiveSwitch != null) && (ActiveSwitch is CircuitContactor) && (ActiveTerminator is CircuitMotorLoad))
                    {
                        this.chkPg9_RcdLocAfterSwitch.Checked = true;
                        this.chkPg9_RcdLocAfterSwitch.Enabled = false;
                    }
                }
                else
                {
                    this.chkPg9_RcdLocAfterSwitch.Checked = false;
                }
            }
            else if (((ActiveSwitch != null) || (ActiveMeter != null)) &&
                     !ActiveCircuit.IsSwitchMeterAtEnd && ((ActiveRcd != null) || (ActiveRcm != null)))
            {
                // For the upstream location, the option is offered when a switch or meter lies
                // upstream and a residual current device exists, with the same contactor-motor
                // lock.
                this.chkPg9_RcdLocAfterSwitch.Visible = true;
                if ((ActiveSwitch != null) && (ActiveSwitch is CircuitContactor) && (ActiveTerminator is CircuitMotorLoad))
                {
                    this.chkPg9_RcdLocAfterSwitch.Checked = true;
                    this.chkPg9_RcdLocAfterSwitch.Enabled = false;
                }
            }
            else
            {
                // No switch or meter pairing applies, so the option is cleared.
                this.chkPg9_RcdLocAfterSwitch.Checked = false;
            }

            txtPg9_ReleaseCurrent.Visible = bShowRcd_RcdTypes_ReleaseCurrent;
            lblPg9_ReleaseCurrent.Visible = bShowRcd_RcdTypes_ReleaseCurrent;
            lblPg9_ReleaseCurrentUnit.Visible = bShowRcd_RcdTypes_ReleaseCurrent;
            ConfigurateCircuit();
        }

        /// Primary cable content:
        /// select primary cable 
        /// enter cable parameters

        public void ShowCablePrimary()
        {
            // A primary cable fits a group node, a busbar trunking whose overload device is not at
            // the end, or a distribution board fed from a branch node. It also needs a switch,
            // meter, protective device, RCD or RCM. Example: a group node with only an RCM
            // qualifies; a group node with no device does not.
            bool bPrimaryCablePossible = ((ActiveTerminator is GroupNode) ||
                                          ((ActiveTerminator is CircuitBusbarTrunking) &&
                                           !ActiveCircuit.IsOverloadCircuitProtectiveDeviceAtEnd) ||
                                          ((ActiveDistributor is BranchNode) &&
                                           (ActiveTerminator is DistributionBoard))
                                         )
                                         &&
                                         ((ActiveSwitch != null) ||
                                          (ActiveMeter != null) ||
                                          (ActiveCircuit.ProtectiveDeviceFunction !=
                                           CircuitProtectiveDeviceFunctionEnum.NoDevice) ||
                                          (ActiveRcd != null) ||
                                          (ActiveRcm != null)
                                         );

            // An input transformer always allows a primary cable.
            if (ActiveInputTransformer != null)
            {
                bPrimaryCablePossible = true;
            }

            // When no primary cable is possible, none exists and there is no input transformer,
            // the UPS check runs and the primary cable checkbox is forced on.
            if (!bPrimaryCablePossible && (this.ActivePrimaryCable == null) && (ActiveInputTransformer == null))
            {
                if (IsUpstreamDeviceUpstreamOfUps())
                {
                    // If an upstream UPS without output protection supplies more current than the
                    // design current Ib, Ib is raised to that current and Sn is recomputed from
                    // it. For example, a factor of 1.0, Ib 16.0 and Un 230.0 give 3.68 before
                    // GetAdjustedValue.
                    if (ActiveTerminator.Ib < UpsInSecondaryDownstream())
                    {
                        ActiveTerminator.Ib = UpsInSecondaryDownstream();
                        ActiveTerminator.PdefinedByI = true;
                        ActiveTerminator.Sn = FebMath.GetAdjustedValue(
                            FebMath.GetNoOfLiveConductorsFactor(ActiveTerminator.LiveConductorArrangement,
                                ActiveTerminator) * ActiveTerminator.Ib * ActiveTerminator.Un / 1000.0);
                        if ((ActiveInputTransformer != null) && (ActiveInputTransformer.Sn <= 0.001))
                            ActiveInputTransformer.Sn = ActiveTerminator.Sn;
                        CheckDimensioning(true);
                    }
                }

                this.chkPg9_CablePrimary.Checked = true;
                // Setting Checked in code raises CheckedChanged but not Click, so the click
                // handler is called directly with a null sender and null arguments.
                chkPg9_CablePrimary_Click(null, null);
            }
            else
            {
                // Otherwise the checkbox is only enabled or disabled; its checked state is left as
                // it is.
                chkPg9_CablePrimary.Enabled = bPrimaryCablePossible || (ActiveInputTransformer != null);
            }
        }

        /// Secondary cable content:
        /// select secondary cable 
        /// enter cable parameters

        public void ShowCableSecondary()
        {
            // Snapshot of the end-of-circuit device flags and of the three downstream options; the
            // option values are compared at the end to detect changes made during this call.
            bool bOlPdAtEnd = ActiveCircuit.IsOverloadCircuitProtectiveDeviceAtEnd;
            bool bRcdAtEnd = ActiveCircuit.IsRcdRcmAtEnd;
            bool bSwitchAtEnd = ActiveCircuit.IsSwitchMeterAtEnd;
            bool bMcbDownstream = chkPg9_CableDownstreamOlPd.Checked;
            bool bRcdDownstream = chkPg9_CableDownstreamRcdRcm.Checked;
            bool bSwitchDownstream = chkPg9_CableDownstreamSwitch.Checked;

            // A high-voltage feeding circuit hides the secondary cable group and sets the checkbox
            // from whether a secondary cable exists. It clears the RCD and switch downstream
            // options; the overload option is left as is.
            if (HighVoltageFeedingCircuit)
            {
                chkPg9_CableSecondary.Checked = (ActiveSecondaryCable != null);
                this.chkPg9_CableDownstreamRcdRcm.Checked = false;
                this.chkPg9_CableDownstreamSwitch.Checked = false;
                this.grpPg9_SecondaryCable.Visible = false;
            }

            // Here the name holds whether any overload device, switch or meter, or RCD or RCM sits
            // at the end of the circuit.
            bool bPrimaryCablePossible = bOlPdAtEnd || bSwitchAtEnd || bRcdAtEnd;
            // CSRF is true for a short-circuit- and earth-fault-proof laid circuit with an input
            // transformer whose distributor is not the high-voltage distribution board. It locks
            // the secondary cable checkbox and the overload downstream option.
            var CSRF = ActiveCircuit.ShortCircuitAndEarthFaultProofLaid && (ActiveInputTransformer != null) &&
                       (ActiveDistributor != FebPlant.HighVoltageDistributionBoard);

            chkPg9_CableSecondary.Enabled = bPrimaryCablePossible || (ActiveInputTransformer != null);
            if (CSRF)
            {
                chkPg9_CableSecondary.Enabled = false;
            }
            if (ActiveSecondaryCable != null)
            {
                if (bPrimaryCablePossible)
                {
                    grpPg9_SecondaryCable.Visible = !HighVoltageFeedingCircuit;

                    // For a circuit that is not proof-laid, when exactly one device kind is at the
                    // end, its downstream option is checked. A switch alone counts only without an
                    // input transformer.
                    if (!ActiveCircuit.ShortCircuitAndEarthFaultProofLaid)
                    {
                        if (bOlPdAtEnd)
                        {
                            if (!bSwitchAtEnd && !bRcdAtEnd)
                                this.chkPg9_CableDownstreamOlPd.Checked = true;
                        }
                        else if (bRcdAtEnd)
                        {
                            if (!bSwitchAtEnd && !bOlPdAtEnd)
                                this.chkPg9_CableDownstreamRcdRcm.Checked = true;
                        }
                        else if (bSwitchAtEnd && (ActiveInputTransformer == null) && !bOlPdAtEnd && !bRcdAtEnd)
                        {
                            this.chkPg9_CableDownstreamSwitch.Checked = true;
                        }
                    }
                    // An option checked for a device kind that is not at the end leads to another
                    // option being checked. Overload goes to RCD/RCM if that is at the end, else
                    // to switch. RCD/RCM goes to overload (unless CSRF), else to switch. Switch
                    // goes to overload (unless CSRF), else to RCD/RCM. Only the first matching
                    // case is handled.
                    if (!bOlPdAtEnd && chkPg9_CableDownstreamOlPd.Checked)
                    {
                        if (bRcdAtEnd) chkPg9_CableDownstreamRcdRcm.Checked = true;
                        else chkPg9_CableDownstreamSwitch.Checked = true;
                    }
                    else if (!bRcdAtEnd && chkPg9_CableDownstreamRcdRcm.Checked)
                    {
                        if (bOlPdAtEnd && !CSRF) chkPg9_CableDownstreamOlPd.Checked = true;
                        else chkPg9_CableDownstreamSwitch.Checked = true;
                    }
                    else if (!bSwitchAtEnd && chkPg9_CableDownstreamSwitch.Checked)
                    {
                        if (bOlPdAtEnd && !CSRF) chkPg9_CableDownstreamOlPd.Checked = true;
                        else chkPg9_CableDownstreamRcdRcm.Checked = true;
                    }
                    // If nothing is checked yet, the first kind at the end wins, in the order
                    // overload, RCD/RCM, switch.
                    if (!ActiveCircuit.ShortCircuitAndEarthFaultProofLaid && !chkPg9_CableDownstreamOlPd.Checked &&
                        !chkPg9_CableDownstreamRcdRcm.Checked && !chkPg9_CableDownstreamSwitch.Checked)
                    {
                        if (bOlPdAtEnd)
                        {
                            this.chkPg9_CableDownstreamOlPd.Checked = true;
                        }
                        else if (bRcdAtEnd)
                        {
                            this.chkPg9_CableDownstreamRcdRcm.Checked = true;
                        }
                        else if (bSwitchAtEnd)
                        {
                            this.chkPg9_CableDownstreamSwitch.Checked = true;
                        }
                    }
                }
                else
                {
                    // With no device at the end and no input transformer, the secondary cable is
                    // removed from the circuit and its controls are cleared.
                    if (ActiveInputTransformer == null)
                    {
                        this.ActiveCircuit.RemoveDeviceFromCircuit(ActiveSecondaryCable);
                        ActiveSecondaryCable = null;
                        chkPg9_CableSecondary.Checked = false;
                        grpPg9_SecondaryCable.Visible = false;
                    }
                }
            }
            else
            {
                this.grpPg9_SecondaryCable.Visible = false;
            }
            // If any option changed during this call and there is an input transformer, all three
            // options are cleared.
            if (bMcbDownstream != chkPg9_CableDownstreamOlPd.Checked ||
                bRcdDownstream != chkPg9_CableDownstreamRcdRcm.Checked ||
                bSwitchDownstream != chkPg9_CableDownstreamSwitch.Checked)
            {
                if (ActiveInputTransformer != null)
                {
                    this.chkPg9_CableDownstreamOlPd.Checked = false;
                    this.chkPg9_CableDownstreamRcdRcm.Checked = false;
                    this.chkPg9_CableDownstreamSwitch.Checked = false;
                }
            }
            // The name is reused for a proof-laid circuit with an input transformer, which
            // disables all three options. Otherwise each option is enabled only if its device kind
            // is at the end; the overload option also needs CSRF to be false.
            bPrimaryCablePossible = ActiveCircuit.ShortCircuitAndEarthFaultProofLaid && (ActiveInputTransformer != null);
            chkPg9_CableDownstreamOlPd.Enabled = !bPrimaryCablePossible && bOlPdAtEnd && !CSRF;
            chkPg9_CableDownstreamRcdRcm.Enabled = !bPrimaryCablePossible && bRcdAtEnd;
            chkPg9_CableDownstreamSwitch.Enabled = !bPrimaryCablePossible && bSwitchAtEnd;
            ConfigurateCircuit();
        }

        /// Switch content:
        /// select reference designation
        /// select position

        public void ShowSwitchSelection()
        {
            // Set only on the paths where the user may choose whether the switch or meter sits at
            // the load.
            bool bShowSwitchLocAtLoad = false;

            if ((ActiveSwitch != null) || (ActiveMeter != null))
            {
                if (ActiveSwitch != null)
                {
                    // Missing designations are generated with prefix "Q" for the switch and "P"
                    // for the meter.
                    if (string.IsNullOrWhiteSpace(ActiveSwitch.ReferenceDesignation))
                        ActiveSwitch.ReferenceDesignation = GetNew81346Designation("Q");
                    txtPg9_RefDesSwitch.StringValue = ActiveSwitch.ReferenceDesignation;
                }

                if (ActiveMeter != null)
                {
                    if (string.IsNullOrWhiteSpace(ActiveMeter.ReferenceDesignation))
                        ActiveMeter.ReferenceDesignation = GetNew81346Designation("P");
                    txtPg9_RefDesMeter.StringValue = ActiveMeter.ReferenceDesignation;
                }

                // With a primary cable or input transformer, the location is read from the
                // circuit. It is checked when the meter, or the switch if there is no meter, is
                // downstream of either of them.
                if ((ActivePrimaryCable != null) || (ActiveInputTransformer != null))
                {
                    if (ActiveMeter != null)
                    {
                        chkPg9_SwitchLocAtLoad.Checked =
                            (ActiveCircuit.IsObjectDownstreamOfObject(ActiveMeter, ActivePrimaryCable) ||
                             ActiveCircuit.IsObjectDownstreamOfObject(ActiveMeter, ActiveInputTransformer));
                    }
                    else if (ActiveSwitch != null)
                    {
                        chkPg9_SwitchLocAtLoad.Checked =
                            (ActiveCircuit.IsObjectDownstreamOfObject(ActiveSwitch, ActivePrimaryCable) ||
                             ActiveCircuit.IsObjectDownstreamOfObject(ActiveSwitch, ActiveInputTransformer));
                    }

                    else
                    {
                        chkPg9_SwitchLocAtLoad.Checked = false;
                    }

                    // The location option is shown for high-voltage feeding circuits. Otherwise it
                    // stays hidden and unchecked only for a contactor switching a motor load whose
                    // overload device is not at the end and whose protective function is Overload,
                    // OverloadEnd or Combined.
                    if (HighVoltageFeedingCircuit)
                    {
                        bShowSwitchLocAtLoad = true;
                    }
                    else if (ActiveSwitch != null)
                    {
                        if ((ActiveSwitch is CircuitContactor) && (ActiveTerminator is CircuitMotorLoad) &&
                            !ActiveCircuit.IsOverloadCircuitProtectiveDeviceAtEnd &&
                            ((ActiveCircuit.ProtectiveDeviceFunction ==
                              CircuitProtectiveDeviceFunctionEnum.Overload) ||
                             (ActiveCircuit.ProtectiveDeviceFunction ==
                              CircuitProtectiveDeviceFunctionEnum.OverloadEnd) ||
                             (ActiveCircuit.ProtectiveDeviceFunction ==
                              CircuitProtectiveDeviceFunctionEnum.Combined)))
                            this.chkPg9_SwitchLocAtLoad.Checked = false;
                        else
                            bShowSwitchLocAtLoad = true;
                    }
                    else
                        bShowSwitchLocAtLoad = true;
                }
                else
                {
                    // With no primary cable and no input transformer, the location is cleared and
                    // stays hidden.
                    chkPg9_SwitchLocAtLoad.Checked = false;
                }
            }
            else
            {
                chkPg9_SwitchLocAtLoad.Checked = false;
            }

            this.chkPg9_SwitchLocAtLoad.Visible = bShowSwitchLocAtLoad;

            // Designation fields appear only for devices that exist.
            txtPg9_RefDesSwitch.Visible = ActiveSwitch != null;
            lblPg9_RefDesSwitch.Visible = ActiveSwitch != null;

            txtPg9_RefDesMeter.Visible = ActiveMeter != null;
            lblPg9_RefDesMeter.Visible = ActiveMeter != null;
        }

        /// Protective device in each conductor content

        public void ShowProtectiveDeviceInEachConductor()
        {
            // The option applies only without an input transformer and with a primary cable that
            // has CableBts set and more than one parallel feeder. For example, 2 feeders show it
            // and 1 hides it.
            bool visible = false;
            if ((ActiveInputTransformer == null) && (ActivePrimaryCable != null) &&
                (ActivePrimaryCable.CableBts != null) && (ActivePrimaryCable.NoOfParallelFeeders > 1))
            {
                visible = true;
            }
            // When the option does not apply, the circuit flags are reset to no device in each
            // conductor and PE broken in parallel conductors, and the hidden checkboxes show these
            // values.
            if (!visible)
            {
                ActiveCircuit.ProtectiveDeviceInEachConductor = false;
                ActiveCircuit.PEbrokenInParallelConductorsForEarthFault = true;
            }
            chkPg9_PdInEveryConductor.Checked = ActiveCircuit.ProtectiveDeviceInEachConductor;
            chkPg9_BrInCpcOnEarthFault.Checked = ActiveCircuit.PEbrokenInParallelConductorsForEarthFault;

            chkPg9_PdInEveryConductor.Visible = visible;
            // The PE option is shown only while a protective device in each conductor is on and
            // the option applies.
            chkPg9_BrInCpcOnEarthFault.Visible = ActiveCircuit.ProtectiveDeviceInEachConductor && visible;
        }

        /// Earth fault content (IT)

        public void ShowEarthFault()
        {
            // Earth-fault content consists of refreshing the dialog title.
            SetDlgTitle();
        }

        /// FEL content
        /// 
        /// FEL checked? 
        /// Allow at I2 max. 0.9 * Iz? 
        /// Allow at test current (= Idesign) <= ....?

        public void ShowFel()
        {
            // Visibility flags for the FEL controls; they are raised only inside the branch below.
            bool visFel = false;
            bool visI2 = false;
            bool visItest = false;
            if (false) // DesignBasisEnum declares no Technical basis
            {
                bool bA4 = this.ActivePrimaryCable.CableConductorCrossSectionalArea <= 4.0;
                if (!bA4)
                {
                    if ((this.ActiveSecondaryCable != null) && (this.ActiveSecondaryCable.CableBts != null) &&
                        (this.ActiveSecondaryCable.CableBts is CableApplied))
                    {
                        bA4 = this.ActiveSecondaryCable.CableConductorCrossSectionalArea <= 4.0;
                    }
                }
                if (bA4)
                {
                    visFel = true;
                    if (ActiveCircuit.FelDesign)
                    {
                        visI2 = true;
                        visItest = ActiveCircuit.FelI2Iz;
                    }
                    else
                        ActiveCircuit.FelI2Iz = false;
                }
            }
            // Control values always come from the circuit's FEL settings, whatever their
            // visibility.
            chkPg9_SelToFEL.Checked = ActiveCircuit.FelDesign;
            chkPg9_PdI2LessIz.Checked = ActiveCircuit.FelI2Iz;
            txtPg9_LowTestCurrForEquip.DoubleValue = ActiveCircuit.FelIdesignIz;
            chkPg9_SelToFEL.Visible = visFel;
            chkPg9_PdI2LessIz.Visible = visI2;
            txtPg9_LowTestCurrForEquip.Visible = visItest;
            lblPg9_LowTestCurrForEquip.Visible = visItest;
            lblPg9_LowTestCurrForEquipUnit.Visible = visItest;
        }

        /// Upstream: is ups upstream of device?

        public bool IsUpstreamDeviceUpstreamOfUps()
        {
            // Walks from the active distributor's feeding circuit up through each
            // FedFrom.FeedingCircuit until none is left; each visited circuit needs FedFrom set.
            // Only the nearest UPS decides: the result is true when it has no output protective
            // device, and false when it has one or when no UPS is found.
            for (MelmeVik.FebCircuit activeDistributorFeedingCircuit = ActiveDistributor.FeedingCircuit;
                activeDistributorFeedingCircuit != null;
                activeDistributorFeedingCircuit = activeDistributorFeedingCircuit.FedFrom.FeedingCircuit
            )
            {
                if (activeDistributorFeedingCircuit.UpsInCircuit != null)
                {
                    if (activeDistributorFeedingCircuit.UpsInCircuit.OutputProtectiveDevice)
                        return false;
                    return true;
                }
            }
            return false;
        }

        /// Upstream: Ups in secondary downstream

        public double UpsInSecondaryDownstream()
        {
            // The factor starts at 1.0 and takes in the input transformer ratio when there is one.
            double upsInSecondary = 1.0;
            if (this.ActiveInputTransformer != null)
            {
                upsInSecondary = ActiveInputTransformer.TransformerRatio(true);
            }

            // Same walk as IsUpstreamDeviceUpstreamOfUps. At the nearest UPS the factor is
            // multiplied by its output transformer ratio, if it feeds through one, and then by
            // InSecondary. Example: input ratio 2.0, no output transformer and InSecondary 50.0
            // give 100.0. Without any UPS, only the ratio (or 1.0) is returned.
            for (MelmeVik.FebCircuit activeDistributorFeedingCircuit = ActiveDistributor.FeedingCircuit;
                activeDistributorFeedingCircuit != null;
                activeDistributorFeedingCircuit = activeDistributorFeedingCircuit.FedFrom.FeedingCircuit
            )
            {
                if (activeDistributorFeedingCircuit.UpsInCircuit != null)
                {
                    if (activeDistributorFeedingCircuit.UpsInCircuit.OutputFeederTransformer)
                    {
                        upsInSecondary *= activeDistributorFeedingCircuit.UpsOutputTransformer.TransformerRatio(true);
                    }

                    upsInSecondary *= activeDistributorFeedingCircuit.UpsInCircuit.InSecondary;
                    return upsInSecondary;
                }
            }
            return upsInSecondary;
        }

        /// <summary>
        /// Cancelling keeps focus in the box and skips its Validated handler. The new text is
        /// checked against the current designation of the RCD or the RCM, depending on the RCD
        /// checkbox.
        /// </summary>
        private void txtPg9_RefDesRcdRcm_FebEditValidating(object sender, CancelEventArgs e)
        {
            if (chkPg9_Rcd.Checked)
                e.Cancel = !IsUnambiguousReferenceDesignationProvided(txtPg9_RefDesRcdRcm.StringValue,
                    ActiveCircuit.RcdInCircuit.ReferenceDesignation);
            else
                e.Cancel = !IsUnambiguousReferenceDesignationProvided(txtPg9_RefDesRcdRcm.StringValue,
                    ActiveCircuit.RcmInCircuit.ReferenceDesignation);
        }

        private void txtPg9_RefDesSpd_FebEditValidating(object sender, CancelEventArgs e)
        {
            e.Cancel = !IsUnambiguousReferenceDesignationProvided(txtPg9_RefDesSpd.StringValue,
                ActiveCircuit.SpdInCircuit.ReferenceDesignation);
        }

        private void txtPg9_RefDesSwitch_FebEditValidating(object sender, CancelEventArgs e)
        {
            e.Cancel = !IsUnambiguousReferenceDesignationProvided(txtPg9_RefDesSwitch.StringValue,
                ActiveCircuit.SwitchInCircuit.ReferenceDesignation);
        }

        private void txtPg9_RefDesMeter_FebEditValidating(object sender, CancelEventArgs e)
        {
            e.Cancel = !IsUnambiguousReferenceDesignationProvided(txtPg9_RefDesMeter.StringValue,
                ActiveCircuit.MeterInCircuit.ReferenceDesignation);
        }

        /// <summary>
        /// Stores the accepted designation on the device selected by the RCD checkbox; only an RCD
        /// change reruns the fault calculations.
        /// </summary>
        private void txtPg9_RefDesRcdRcm_Validated(object sender, EventArgs e)
        {
            if (chkPg9_Rcd.Checked)
            {
                ActiveRcd.ReferenceDesignation = txtPg9_RefDesRcdRcm.StringValue;
                DoFaultCalculationsAndChecks(false);
            }
            else
            {
                ActiveRcm.ReferenceDesignation = txtPg9_RefDesRcdRcm.StringValue;
            }
        }

        private void txtPg9_RefDesSpd_Validated(object sender, EventArgs e)
        {
            ActiveSpd.ReferenceDesignation = txtPg9_RefDesSpd.StringValue;
        }

        private void txtPg9_RefDesSwitch_Validated(object sender, EventArgs e)
        {
            ActiveSwitch.ReferenceDesignation = txtPg9_RefDesSwitch.StringValue;
        }

        private void txtPg9_RefDesMeter_Validated(object sender, EventArgs e)
        {
            ActiveMeter.ReferenceDesignation = txtPg9_RefDesMeter.StringValue;
        }

        /// <summary>
        /// Before editing, the release current range is set to a minimum of 0.0. For an IT
        /// distributor with a positive minimum earth-fault design current, that value becomes the
        /// maximum (e.g. 300.0 allows 0.0 to 300.0); otherwise there is no maximum.
        /// </summary>
        private void txtPg9_ReleaseCurrent_Enter(object sender, EventArgs e)
        {
            txtPg9_ReleaseCurrent.MinDoubleValue = 0.0;
            txtPg9_ReleaseCurrent.MinValueSet = true;
            if (EarthingArrangement.IsIT(ActiveDistributor.EarthingArrangement) &&
                (FebPlant.NetworkDefinition.IdesignEarthFaultMin > 0.0))
            {
                txtPg9_ReleaseCurrent.MaxValueSet = false;
                txtPg9_ReleaseCurrent.MaxDoubleValue = FebPlant.NetworkDefinition.IdesignEarthFaultMin;
                txtPg9_ReleaseCurrent.MaxValueSet = true;
            }
            else
            {
                txtPg9_ReleaseCurrent.MaxValueSet = false;
            }
        }

        /// <summary>
        /// Sets the same range as txtPg9_ReleaseCurrent_Enter: it clears the maximum first and sets
        /// it again only in the IT case.
        /// </summary>
        private void txtPg9_ReleaseCurrent_Enter_1(object sender, EventArgs e)
        {
            txtPg9_ReleaseCurrent.MinDoubleValue = 0.0;
            txtPg9_ReleaseCurrent.MinValueSet = true;
            txtPg9_ReleaseCurrent.MaxValueSet = false;
            if (EarthingArrangement.IsIT(ActiveDistributor.EarthingArrangement) &&
                (FebPlant.NetworkDefinition.IdesignEarthFaultMin > 0.0))
            {
                txtPg9_ReleaseCurrent.MaxDoubleValue = FebPlant.NetworkDefinition.IdesignEarthFaultMin;
                txtPg9_ReleaseCurrent.MaxValueSet = true;
            }
        }

        /// <summary>
        /// The value is written as the RCD release current when the RCD checkbox is checked, else
        /// as the RCM warning current; only the RCD path recalculates faults.
        /// </summary>
        private void txtPg9_ReleaseCurrent_Validated(object sender, EventArgs e)
        {
            if (chkPg9_Rcd.Checked)
            {
                ActiveRcd.RatedResidualReleaseCurrent = txtPg9_ReleaseCurrent.DoubleValue;
                DoFaultCalculationsAndChecks(false);
            }
            else
            {
                ActiveRcm.RatedResidualWarningCurrent = txtPg9_ReleaseCurrent.DoubleValue;
            }
        }

        private void txtPg9_LowTestCurrForEquip_Validated(object sender, EventArgs e)
        {
            // Stores the FEL design current and reruns the fault calculations.
            ActiveCircuit.FelIdesignIz = txtPg9_LowTestCurrForEquip.DoubleValue;
            DoFaultCalculationsAndChecks(false);
        }

        private void rbPg9_Pd_None_Click(object sender, EventArgs e)
        {
            // Selecting no protective device drops both the short-circuit and the overload device,
            // and a junction box terminator loses its stationary-equipment flag.
            ActiveScPd = null;
            ActiveOlPd = null;
            ActiveCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.NoDevice;
            if (ActiveTerminator is JunctionBox)
            {
                ActiveTerminator.StationaryEquipment = false;
                chkPg9_StationEquip.Checked = false;
            }
            // A high-voltage feeding circuit that is not proof-laid loses its secondary cable.
            if (HighVoltageFeedingCircuit && !ActiveCircuit.ShortCircuitAndEarthFaultProofLaid)
            {
                ActiveSecondaryCable = null;
            }

            // ConfigurateCircuit runs before and after the refresh chain. The cable checks run
            // after ShowRcdRcm has settled which RCD or RCM exists.
            ConfigurateCircuit();
            ShowLocationOfOverloadProtectionDevice();
            ShowSwitches();
            ShowRcdRcm();
            ShowCablePrimary();
            ShowCableSecondary();
            ShowSwitchSelection();
            ShowProtectiveDeviceInEachConductor();
            ConfigurateCircuit();

            // a UPS upstream may require a higher design current of the load
            double upsCurrent = 0.0;
            // The UPS limit applies only when an upstream UPS has no output protection and its
            // current exceeds Ib. In that case Ib, Sn and the dimensioning are updated; otherwise
            // only the fault calculations run.
            bool bUpsLimited = IsUpstreamDeviceUpstreamOfUps();
            if (bUpsLimited)
            {
                upsCurrent = UpsInSecondaryDownstream();
                bUpsLimited = ActiveTerminator.Ib < upsCurrent;
            }

            if (bUpsLimited)
            {
                ActiveTerminator.Ib = UpsInSecondaryDownstream();
                ActiveTerminator.PdefinedByI = true;
                double liveConductorsFactor =
                    FebMath.GetNoOfLiveConductorsFactor(ActiveTerminator.LiveConductorArrangement, ActiveTerminator);
                ActiveTerminator.Sn = FebMath.GetAdjustedValue(
                    liveConductorsFactor * ActiveTerminator.Ib * ActiveTerminator.Un / 1000.0);
                // An input transformer whose Sn is at most 0.001 takes the load's recalculated Sn.
                if ((ActiveInputTransformer != null) && (ActiveInputTransformer.Sn <= 0.001))
                    ActiveInputTransformer.Sn = ActiveTerminator.Sn;
                CheckDimensioning(true);
            }
            else
            {
                DoFaultCalculationsAndChecks(false);
            }

            DrawCircuitDiagram();
        }

        private void rbPg9_Pd_Combined_Click(object sender, EventArgs e)
        {
            // With the Combined function one protective device serves both roles, so any overload
            // device is dropped.
            ActiveCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;
            // A missing device is created with a new designation and inserted upstream of the
            // circuit's first connected element, which places it at the start of the circuit.
            if (ActiveScPd == null)
            {
                ActiveScPd = new CircuitProtectiveDevice();
                GetNew81346DesignationForProtectiveDevice(ActiveScPd);
                ActiveCircuit.InsertDeviceUpstreamOfDevice(ActiveScPd, ActiveCircuit.FirstConnectedElement);
            }
            ActiveScPd.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;
            ActiveOlPd = null;
            if (ActiveTerminator is JunctionBox)
            {
                ActiveTerminator.StationaryEquipment = false;
                chkPg9_StationEquip.Checked = false;
            }

            ConfigurateCircuit();
            ShowLocationOfOverloadProtectionDevice();
            ShowSwitches();
            ShowRcdRcm();
            ShowCablePrimary();
            ShowCableSecondary();
            ShowSwitchSelection();
            ShowProtectiveDeviceInEachConductor();
            // Fault calculations always run here, without the UPS current check that
            // rbPg9_Pd_None_Click performs.
            DoFaultCalculationsAndChecks(false);
            ShowEarthFault();
            DrawCircuitDiagram();
        }
    }
}
