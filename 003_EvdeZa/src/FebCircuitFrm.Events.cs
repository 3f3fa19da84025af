/*
 * Handles the circuit form's events for the protective-device page and the discrimination page.
 * The handlers copy checkbox and combo values into the active circuit objects (ActiveCircuit,
 * ActiveTerminator, ActiveSpd, ActiveMeter, ActiveSwitch and others). They then re-run a fixed
 * chain of Show* methods, DoFaultCalculationsAndChecks and, where the drawing changes,
 * DrawCircuitDiagram. FillDiscriminationTab points the shared lbl_/txt_/cbo_/chk_ control fields
 * at the page-16 controls and rebuilds DiscriminationDevices and DiscriminationList through
 * FebCalcObject. The grid, the combos and the graph panel then read those two collections. A grid
 * cell click replaces the all-device plot with a comparison of one upstream/downstream pair, and
 * btnPg16_ShowITCurves brings the all-device plot back.
 */
using RenroLin;
using FebBusbar;
using FebDefinition;
using FebDokCable;
using SelteVel;
using TalmeRa;
using MelmeVik;
using LorroMex;
using static EvdeZa.FebStaticDlgs;
using FebUtil;
using FebUtil.Entities;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace EvdeZa
{
    public partial class  FebCircuitFrm : FebGui.WinForms.FebDokBaseForm
    {
        /// <summary>
        /// Turns "protective device in every conductor" on or off. On, it removes the Rcd/Rcm and
        /// allows only the Combined and Separate functions; off, it hides the earth-fault option
        /// and refreshes the dependent views.
        /// </summary>
        private void chkPg9_PdInEveryConductor_Click(object sender, EventArgs e)
        {
            // Both circuit flags follow the same checkbox, so the PE-broken flag is always reset
            // to false when the option is turned off.
            ActiveCircuit.ProtectiveDeviceInEachConductor = chkPg9_PdInEveryConductor.Checked;
            ActiveCircuit.PEbrokenInParallelConductorsForEarthFault = chkPg9_PdInEveryConductor.Checked;
            if (ActiveCircuit.ProtectiveDeviceInEachConductor)
            {
                // Rcd and Rcm objects and their checkboxes are dropped together so the form and
                // the circuit model stay in step.
                ActiveRcd = null;
                ActiveRcm = null;
                chkPg9_Rcd.Checked = false;
                chkPg9_Rcm.Checked = false;
                // Every function radio is cleared first, so the single Checked = true set further
                // down is the only selection left.
                rbPg9_Pd_None.Checked = false;
                rbPg9_Pd_Combined.Checked = false;
                rbPg9_Pd_Separate.Checked = false;
                rbPg9_Pd_ShortCirc.Checked = false;
                rbPg9_Pd_Overload.Checked = false;

                // Only Combined and Separate stay selectable in this mode; None, ShortCirc and
                // Overload are disabled.
                rbPg9_Pd_None.Enabled = false;
                rbPg9_Pd_Combined.Enabled = true;
                rbPg9_Pd_Separate.Enabled = true;
                rbPg9_Pd_ShortCirc.Enabled = false;
                rbPg9_Pd_Overload.Enabled = false;

                // Checked and shown to match the PE-broken flag, which was just set to true above.
                chkPg9_BrInCpcOnEarthFault.Checked = true;
                chkPg9_BrInCpcOnEarthFault.Visible = true;

                // Restores the function the circuit already had. Combined maps to Combined, and
                // every other value maps to Separate, including ShortCirc and Overload, which are
                // disabled here.
                if (ActiveCircuit.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.Combined)
                {
                    rbPg9_Pd_Combined.Checked = true;
                    rbPg9_Pd_Combined_Click(sender, e);
                }
                else
                {
                    rbPg9_Pd_Separate.Checked = true;
                    // With NoDevice there is no separate device setup to apply, so only the
                    // circuit is reconfigured and the Separate click handler is not run.
                    if (ActiveCircuit.ProtectiveDeviceFunction != CircuitProtectiveDeviceFunctionEnum.NoDevice)
                        rbPg9_Pd_Separate_Click(sender, e);
                    else
                        ConfigurateCircuit();
                }
            }
            else
            {
                // The PE-broken flag was set to false above, so its checkbox is hidden. The views
                // are refreshed in the same order as the earth-fault handler below, plus a redraw.
                chkPg9_BrInCpcOnEarthFault.Visible = false;
                ShowLocationOfOverloadProtectionDevice();
                ShowRcdRcm();
                ShowSwitchSelection();
                DoFaultCalculationsAndChecks(false);
                ShowEarthFault();
                DrawCircuitDiagram();
            }
        }

        /// <summary>
        /// Changes only the PE-broken flag and recalculates; the diagram is not redrawn because the
        /// circuit's devices do not change.
        /// </summary>
        private void chkPg9_BrInCpcOnEarthFault_Click(object sender, EventArgs e)
        {
            ActiveCircuit.PEbrokenInParallelConductorsForEarthFault = chkPg9_BrInCpcOnEarthFault.Checked;
            ShowLocationOfOverloadProtectionDevice();
            ShowRcdRcm();
            ShowSwitchSelection();
            DoFaultCalculationsAndChecks(false);
            ShowEarthFault();
        }

        /// <summary>
        /// Switches the FEL design on or off, updates the FEL display, then re-runs the fault
        /// checks with the new setting.
        /// </summary>
        private void chkPg9_SelToFEL_Click(object sender, EventArgs e)
        {
            ActiveCircuit.FelDesign = chkPg9_SelToFEL.Checked;
            ShowFel();
            DoFaultCalculationsAndChecks(false);
        }

        /// <summary>
        /// With I2Iz unchecked, the FEL check needs FelIdesignIz instead. If that value is not yet
        /// positive, focus moves to its text box and the calculation waits for input.
        /// </summary>
        private void chkPg9_PdI2LessIz_Click(object sender, EventArgs e)
        {
            ActiveCircuit.FelI2Iz = chkPg9_PdI2LessIz.Checked;
            ShowFel();
            if (!ActiveCircuit.FelI2Iz && ActiveCircuit.FelIdesignIz <= 0)
                txtPg9_LowTestCurrForEquip.Select();
            else
                DoFaultCalculationsAndChecks(false);
        }

        private void cboPg9_EarthElectrodeType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectedValue is cast straight to the enum, so the combo must be bound to
            // EarthElectrodeEnum values.
            ActiveTerminator.EarthElectrode = (EarthElectrodeEnum)cboPg9_EarthElectrodeType.SelectedValue;
        }

        private void cboPg9_SpdType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Same pattern as the earth-electrode combo: the bound value must be a SpdTypeEnum.
            ActiveSpd.SpdType = (SpdTypeEnum)cboPg9_SpdType.SelectedValue;
        }

        /// <summary>
        /// Rebuilds the switch and meter devices from the chosen combination. Existing objects are
        /// reused when their kind still fits, so their reference designations are kept.
        /// </summary>
        private void cboPg9_SwitchType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            bool needsMeter = false;
            bool needsContactor = false;
            bool needsDisconnector = false;
            bool needsLoadSwitch = false;
            bool needsLoadSwitchDisconnector = false;

            // Both devices are detached from the circuit first, while the ActiveMeter/ActiveSwitch
            // references are kept so a matching object can be reused below.
            ActiveCircuit.RemoveDeviceFromCircuit(ActiveMeter);
            ActiveCircuit.RemoveDeviceFromCircuit(ActiveSwitch);

            // Each combination sets at most one switch-kind flag, plus optionally the meter flag.
            // A value without a case, such as NoComponent, leaves every flag false, and both
            // devices are then cleared below.
            switch ((CircuitSwitchMeterTypeEnum)cboPg9_SwitchType.SelectedValue)
            {
                case CircuitSwitchMeterTypeEnum.Contactor:
                    needsContactor = true;
                    break;

                case CircuitSwitchMeterTypeEnum.Disconnector:
                    needsDisconnector = true;
                    break;

                case CircuitSwitchMeterTypeEnum.LoadSwitch:
                    needsLoadSwitch = true;
                    break;
                case CircuitSwitchMeterTypeEnum.LoadSwitchAndMeter:
                    needsLoadSwitch = true;
                    needsMeter = true;
                    break;

                case CircuitSwitchMeterTypeEnum.LoadSwitchDisconnector:
                    needsLoadSwitchDisconnector = true;
                    break;

                case CircuitSwitchMeterTypeEnum.LoadSwitchDisconnectorAndMeter:
                    needsLoadSwitchDisconnector = true;
                    needsMeter = true;
                    break;

                case CircuitSwitchMeterTypeEnum.Meter:
                    needsMeter = true;
                    break;
                case CircuitSwitchMeterTypeEnum.MeterAndLoadSwitch:
                    needsLoadSwitch = true;
                    needsMeter = true;
                    break;
                case CircuitSwitchMeterTypeEnum.MeterAndLoadSwitchDisconnector:
                    needsLoadSwitchDisconnector = true;
                    needsMeter = true;
                    break;

                case CircuitSwitchMeterTypeEnum.NoComponent:
                    // NoComponent sets no flag, so both ActiveMeter and ActiveSwitch end up null
                    // after this switch.
                    CheckForComponentForGroupNode();
                    break;
            }

            // create new elements, if necessary
            if (needsMeter)
            {
                // A new meter gets a fresh "P" designation; an existing meter keeps its own.
                if (ActiveMeter == null)
                {
                    ActiveMeter = new CircuitMeter();
                    ActiveMeter.ReferenceDesignation = GetNew81346Designation("P");
                }
            }
            else
                ActiveMeter = null;

            // A switch of another class is discarded before the null check, so a new object of the
            // required class is created with a fresh "Q" designation. Example: going from
            // LoadSwitch to LoadSwitchAndMeter keeps the same CircuitLoadSwitch and its
            // designation and only adds a meter.
            if (needsContactor)
            {
                if (ActiveSwitch != null && !(ActiveSwitch is CircuitContactor))
                    ActiveSwitch = null;
                if (ActiveSwitch == null)
                {
                    ActiveSwitch = new CircuitContactor();
                    ActiveSwitch.ReferenceDesignation = GetNew81346Designation("Q");
                }
            }
            else if (needsDisconnector)
            {
                if (ActiveSwitch != null && !(ActiveSwitch is CircuitDisconnector))
                    ActiveSwitch = null;
                if (ActiveSwitch == null)
                {
                    ActiveSwitch = new CircuitDisconnector();
                    ActiveSwitch.ReferenceDesignation = GetNew81346Designation("Q");
                }
            }
            else if (needsLoadSwitch)
            {
                if (ActiveSwitch != null && !(ActiveSwitch is CircuitLoadSwitch))
                    ActiveSwitch = null;
                if (ActiveSwitch == null)
                {
                    ActiveSwitch = new CircuitLoadSwitch();
                    ActiveSwitch.ReferenceDesignation = GetNew81346Designation("Q");
                }
            }
            else if (needsLoadSwitchDisconnector)
            {
                if (ActiveSwitch != null && !(ActiveSwitch is CircuitLoadSwitchDisconnector))
                    ActiveSwitch = null;
                if (ActiveSwitch == null)
                {
                    ActiveSwitch = new CircuitLoadSwitchDisconnector();
                    ActiveSwitch.ReferenceDesignation = GetNew81346Designation("Q");
                }
            }
            else
                ActiveSwitch = null;

            // With no meter, switch, Rcd or Rcm left, nothing can sit between those devices and
            // the cable, so both "cable downstream" boxes are cleared.
            if (ActiveMeter == null &&
                ActiveSwitch == null &&
                ActiveRcd == null &&
                ActiveRcm == null)
            {
                chkPg9_CableDownstreamRcdRcm.Checked = false;
                chkPg9_CableDownstreamSwitch.Checked = false;
                // Without an input transformer, the cable is put downstream of the overload
                // device. If that device is not at the end of the circuit, the secondary cable and
                // its group are also removed.
                if (ActiveInputTransformer == null)
                {
                    if (ActiveCircuit.IsOverloadCircuitProtectiveDeviceAtEnd)
                        chkPg9_CableDownstreamOlPd.Checked = true;
                    else
                    {
                        ActiveSecondaryCable = null;
                        chkPg9_CableSecondary.Checked = false;
                        grpPg9_SecondaryCable.Visible = false;
                        chkPg9_CableDownstreamOlPd.Checked = true;
                    }
                }
            }
            // Runs only after all Active* device fields are settled. Then the switch selection is
            // shown and the diagram is redrawn.
            ConfigurateCircuit();
            ShowSwitchSelection();
            DrawCircuitDiagram();
        }

        /// <summary>
        /// Builds the discrimination page. It rebinds the shared control fields, gathers the device
        /// chain and its pairwise results, fills the combos and grid, and plots every device's
        /// time-current band. The parameter is passed on to FindDiscriminationDevices through the
        /// checkbox.
        /// </summary>
        private void FillDiscriminationTab(bool useSwitchInputFeeder = false)
        {
            // The tab control is hidden while controls are swapped and data is rebound; it is
            // shown again at the end of the method.
            tabCtrl_Pages.Visible = false;
            SetTabOrderDiscrimination();

            // The generic fields are pointed at the page-16 controls. Code that works through
            // these shared fields, such as the adjustment update started from the set-values
            // combo, then acts on this page.
            txt_Instantaneous_I = txtPg16_Instantaneous_I;
            txt_ShortTime_I = txtPg16_ShortTime_I;
            txt_ShortTime_T = txtPg16_ShortTime_T;
            txt_Thermal_I = txtPg16_Thermal_I;
            txt_Thermal_T = txtPg16_Thermal_T;

            lbl_Instantaneous_I = lblPg16_Instantaneous_I;
            lbl_Instantaneous_I_Designation = lblPg16_Instantaneous_I_Designation;
            lbl_Instantaneous_I_Unit = lblPg16_Instantaneous_I_Unit;
            lbl_ShortTime_I = lblPg16_ShortTime_I;
            lbl_ShortTime_I_Designation = lblPg16_ShortTime_I_Designation;
            lbl_ShortTime_I_Unit = lblPg16_ShortTime_I_Unit;
            lbl_ShortTime_T = lblPg16_ShortTime_T;
            lbl_ShortTime_T_Designation = lblPg16_ShortTime_T_Designation;
            lbl_ShortTime_T_Unit = lblPg16_ShortTime_T_Unit;
            lbl_Thermal_I = lblPg16_Thermal_I;
            lbl_Thermal_I_Designation = lblPg16_Thermal_I_Designation;
            lbl_Thermal_I_Unit = lblPg16_Thermal_I_Unit;
            lbl_Thermal_T = lblPg16_Thermal_T;
            lbl_Thermal_T_Designation = lblPg16_Thermal_T_Designation;
            lbl_Thermal_T_Unit = lblPg16_Thermal_T_Unit;
            lbl_Indication = lblPg16_Indication;

            cbo_Instantaneous_I = cboPg16_Instantaneous_I;
            cbo_ShortTime_I = cboPg16_ShortTime_I;
            cbo_ShortTime_T = cboPg16_ShortTime_T;
            cbo_Thermal_I = cboPg16_Thermal_I;
            cbo_Thermal_T = cboPg16_Thermal_T;

            chk_Instantaneous_Use = chkPg16_Instantaneous_Use;
            chk_ShortTime_I2t_Use = chkPg16_ShortTime_I2t_Use;
            chk_ShortTime_Use = chkPg16_ShortTime_Use;
            chk_Thermal_Use = chkPg16_Thermal_Use;
            chk_ShowAmpere = chkPg16_ShowAmpere;

            pnl_Thermal = pnlPg16_Thermal;
            pnl_ShortTime = pnlPg16_ShortTime;
            pnl_Instantaneous = pnlPg16_Instantaneous;

            grp_Thermal = grpPg16_Thermal;
            grp_ShortTime = grpPg16_ShortTime;
            grp_Instantaneous = grpPg16_Instantaneous;

            // The checkbox carries the requested state into FindDiscriminationDevices below, even
            // when it ends up hidden.
            chkPg16_UseInputFeederDevice.Checked = useSwitchInputFeeder;
            // The option is offered only for a UPS with a separate feeder static switch and a used
            // short-circuit device. It needs more than two devices when an overload device is also
            // used, otherwise more than one. These counts come from the device set as it stood
            // before the clear below.
            if (ActiveUps != null)
            {
                if (ActiveUps.SeparateFeederStaticSwitch)
                {
                    if (ActiveScPd?.ProtectiveDeviceUsed != null)
                        chkPg16_UseInputFeederDevice.Visible = (ActiveOlPd?.ProtectiveDeviceUsed != null && DiscriminationDevices.Count > 2) || (ActiveOlPd?.ProtectiveDeviceUsed == null && DiscriminationDevices.Count > 1);
                    else
                        chkPg16_UseInputFeederDevice.Visible = false;
                }
                else
                    chkPg16_UseInputFeederDevice.Visible = false;
            }
            else
                chkPg16_UseInputFeederDevice.Visible = false;


            Discrimination_PD_VM deviceData;
            // Both collections are emptied and filled by FindDiscriminationDevices; everything
            // after this reads only those two.
            DiscriminationDevices.Clear();
            DiscriminationList.Clear();
            FebCalcObject.FindDiscriminationDevices(ActiveCircuit, DiscriminationDevices, DiscriminationList, false, chkPg16_UseInputFeederDevice.Checked);

            cboPg16_SetValuesDevice.Items.Clear();
            cboPg16_ShowDeviceData.Items.Clear();
            // "---" is a placeholder at index 0, which the show-device handler treats as "no
            // selection".
            cboPg16_ShowDeviceData.Items.Add("---");
            // The binding is detached before the loop and reattached after it, so the grid picks
            // up the rebuilt list.
            bsPg16_Discrimination.DataSource = null;
            for (int i = 0; i < DiscriminationDevices.Count; i++)
            {
                // Devices are looked up by letter keys built from 65 + i, so i = 0 gives "A" and i
                // = 2 gives "C". The combos list Designation, and later lookups use that text as
                // the key, so each Designation must match its dictionary key.
                deviceData = DiscriminationDevices[char.ConvertFromUtf32(65 + i)];
                cboPg16_ShowDeviceData.Items.Add(deviceData.Designation);
                // Only adjustable devices can be chosen for setting values, so the set-values
                // groups are shown only if at least one exists.
                if (deviceData.PD.IsAdjustable)
                    cboPg16_SetValuesDevice.Items.Add(deviceData.Designation);
            }
            grpPg16_SetValues.Visible = cboPg16_SetValuesDevice.Items.Count > 0;

            bsPg16_Discrimination.DataSource = DiscriminationList;
            dgwPg16_Discrimination.DataSource = bsPg16_Discrimination;

            grp_Thermal.Visible = grpPg16_SetValues.Visible;
            grp_ShortTime.Visible = grpPg16_SetValues.Visible;
            grp_Instantaneous.Visible = grpPg16_SetValues.Visible;

            // The first adjustable device is selected and its handler is run directly, with null
            // arguments, to load its settings. Without adjustable devices, the discrimination
            // limit is computed here and the grid is redrawn.
            if (cboPg16_SetValuesDevice.Items.Count > 0)
            {
                cboPg16_SetValuesDevice.SelectedIndex = 0;
                cboPg16_SetValuesDevice_SelectionChangeCommitted(null, null);
            }
            else
            {
                FebCalcObject.FindDiscriminationLimit(DiscriminationList);
                dgwPg16_Discrimination.Refresh();
            }
            ShowDiscriminationCurves();
            DrawCircuitDiagram();
            
            // The full time-current plot is already shown, so the button stays disabled until a
            // grid click replaces the plot.
            btnPg16_ShowITCurves.Enabled = false;
            tabCtrl_Pages.Visible = true;
            btnLoadData.Visible = true;
            btnDiscrimination.Visible = false;
        }

        /// <summary>
        /// Rebuilds the whole page, because the input-feeder choice changes which devices
        /// FindDiscriminationDevices returns.
        /// </summary>
        private void chkPg16_UseInputFeederDevice_Click(object sender, EventArgs e)
        {
            FillDiscriminationTab(chkPg16_UseInputFeederDevice.Checked);
        }

        /// <summary>
        /// Reacts only to clicks on the curve-type column of a valid row. It plots, or opens a
        /// table for, the upstream/downstream pair of that row, depending on the row's curve type.
        /// </summary>
        private void dgwPg16_Discrimination_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Guards against header clicks (index -1), columns beyond index 5 and rows outside
            // DiscriminationList.
            if (e.ColumnIndex < 0 || e.ColumnIndex > 5 ||
                e.RowIndex < 0 || e.RowIndex >= DiscriminationList.Count)
                return;

            if (dgwPg16_Discrimination.Columns[e.ColumnIndex].Name == "CurveTypeDesignation")
            {
                IProtectiveDeviceCurve iCurveUpstream, iCurveDownstream;
                double curveValue;
                var upstreamDevice = DiscriminationList[e.RowIndex].UpstreamDevice;
                var downstreamDevice = DiscriminationList[e.RowIndex].DownstreamDevice;
                var type = DiscriminationList[e.RowIndex].CurveType;

                switch (type)
                {
                    case (int)CurveTypeEnum.BreakerUnit_IpI:
                        iCurveDownstream = downstreamDevice.PD.GetIpICurve(downstreamDevice.OperationalVoltage);
                        if (iCurveDownstream != null && iCurveDownstream.Curve != null)
                        {
                            curveValue = 0;
                            if (upstreamDevice.CPD.SFunctionApplied)
                                curveValue = upstreamDevice.CPD.ShortTimeSetValueAtLowerInAmp * upstreamDevice.NoOfParallelDevices;
                            else if (upstreamDevice.CPD.IFunctionApplied)
                                curveValue = upstreamDevice.CPD.InstantaneousSetValueAtLowerInAmp * upstreamDevice.NoOfParallelDevices;

                            // Refers the upstream current to the downstream side: it is multiplied
                            // by the upstream voltage and divided by the downstream voltage, with
                            // line-neutral voltages first converted to line-line. Example: S set
                            // at 2000 A, two parallel devices, 400 V line-line on both sides gives
                            // 4000 * 400 / 400 = 4000.
                            if (upstreamDevice.LineLineConnected)
                                curveValue *= upstreamDevice.OperationalVoltage;
                            else
                                curveValue *= FebMath.LineNeutralToLineLineRatedVoltage(upstreamDevice.OperationalVoltage);

                            if (downstreamDevice.LineLineConnected)
                                curveValue /= downstreamDevice.OperationalVoltage;
                            else
                                curveValue /= FebMath.LineNeutralToLineLineRatedVoltage(downstreamDevice.OperationalVoltage);

                            if (curveValue > 0)
                            {
                                // Shared across the downstream parallel devices and divided by
                                // 1000. With one downstream device, 4000 becomes 4.
                                curveValue = curveValue / downstreamDevice.NoOfParallelDevices / 1000;
                                List<CurvePoint> curveUpstream = new List<CurvePoint>();
                                // A horizontal line across the x range, from 0.0001 to 1000.
                                curveUpstream.Add(new CurvePoint(0.0001f, (float)curveValue));
                                curveUpstream.Add(new CurvePoint(1000, (float)curveValue));

                                List<CurvePoint> curveDiscrimination = new List<CurvePoint>();
                                // The vertical marker spans y from 0.001 to 100, which is the full
                                // height of the 0.001-based, five-decade axis set just below.
                                curveDiscrimination.Add(new CurvePoint((float)(DiscriminationList[e.RowIndex].DiscriminationValue / 1000d), 0.001f));
                                curveDiscrimination.Add(new CurvePoint((float)(DiscriminationList[e.RowIndex].DiscriminationValue / 1000d), 100));

                                pnlPg16_Discrimination.CurveList.Clear();
                                pnlPg16_Discrimination.Dim = new FebGui.Graphs.GraphDimensions()
                                {
                                    xLower = 0.001f,
                                    yLower = 0.001f,
                                    xDecades = 5,
                                    yDecades = 5
                                };
                                pnlPg16_Discrimination.CurveList.Add(new FebGui.Graphs.SingleCurve()
                                {
                                    Type = FebGui.Graphs.CurveType.DiscriminationCurrentTime,
                                    Curve = iCurveDownstream.Curve,
                                    CurveColor = downstreamDevice.CurveColor,
                                    ShowDots = false,
                                    Name = FebGui.WinForms.FebText.GetRCString("IDS_CURVES_IpeakVsIk") + " " + downstreamDevice.Designation
                                });
                                pnlPg16_Discrimination.CurveList.Add(new FebGui.Graphs.SingleCurve()
                                {
                                    Type = FebGui.Graphs.CurveType.DiscriminationCurrentTime,
                                    Curve = curveUpstream,
                                    CurveColor = upstreamDevice.CurveColor,
                                    ShowDots = false,
                                    Name = FebGui.WinForms.FebText.GetRCString("IDS_CURVES_ProtectiveDeviceI4") + " " + upstreamDevice.Designation
                                });
                                pnlPg16_Discrimination.CurveList.Add(new FebGui.Graphs.SingleCurve()
                                {
                                    Type = FebGui.Graphs.CurveType.DiscriminationCurrentTime,
                                    Curve = curveDiscrimination,
                                    CurveColor = System.Drawing.Color.Blue,
                                    ShowDots = false,
                                    Name = FebGui.WinForms.FebText.GetRCString("IDS_CURVES_DiscriminationResult")
                                });
                                pnlPg16_Discrimination.Refresh();
                                // A single-pair plot now replaces the full plot, so the button
                                // that restores it becomes active.
                                btnPg16_ShowITCurves.Enabled = true;
                            }
                        }
                        break;

                    // Compares the I2t curves of both devices; the plot is drawn if at least one
                    // of them is available.
                    case (int)CurveTypeEnum.MeltingCurveBreakingCurve:
                        iCurveUpstream = upstreamDevice.PD.GetI2tCurve(upstreamDevice.OperationalVoltage);
                        iCurveDownstream = downstreamDevice.PD.GetI2tCurve(downstreamDevice.OperationalVoltage);
                        if (iCurveUpstream != null || iCurveDownstream != null)
                        {
                            pnlPg16_Discrimination.CurveList.Clear();
                            // The y axis starts at 100 and spans seven decades, up to 1e9. The
                            // discrimination marker below uses the same range.
                            pnlPg16_Discrimination.Dim = new FebGui.Graphs.GraphDimensions()
                            {
                                xLower = 0.001f,
                                yLower = 100f,
                                xDecades = 5,
                                yDecades = 7
                            };
                            if (iCurveUpstream != null)
                            {
                                // Scales the upstream curve by its parallel-device count times the
                                // voltage ratio. For example, 2 devices at 690 V upstream against
                                // 400 V downstream gives 2 * 690 / 400 = 3.45.
                                var no = upstreamDevice.NoOfParallelDevices * upstreamDevice.OperationalVoltage / downstreamDevice.OperationalVoltage;
                                // A fuse is drawn as a filled band between its Curve and
                                // MeltingCurve. Any other device is drawn as a single
                                // let-through-energy line from Curve alone.
                                if (TrippingClass.IsFuse(upstreamDevice.PD.TrippingClass))
                                {
                                    if (iCurveUpstream.Curve != null || iCurveUpstream.MeltingCurve != null)
                                    {
                                        List<FebGui.Graphs.Curve> upstreamCurves = pnlPg16_Discrimination.CurveList;
                                        FebGui.Graphs.FilledCurve upstreamCurve = new FebGui.Graphs.FilledCurve();
                                        upstreamCurve.Type = FebGui.Graphs.CurveType.DiscriminationCurrentTime;
                                        upstreamCurve.UpperCurve = upstreamDevice.CPD.ModifyProtectiveDeviceCurve(iCurveUpstream.Curve, (float)no, upstreamDevice.NoOfParallelDevices);
                                        upstreamCurve.LowerCurve = upstreamDevice.CPD.ModifyProtectiveDeviceCurve(iCurveUpstream.MeltingCurve, (float)no, upstreamDevice.NoOfParallelDevices);
                                        upstreamCurve.CurveColor = upstreamDevice.CurveColor;
                                        upstreamCurve.ShowDots = false;
                                        upstreamCurve.LineConductor = 0;
                                        upstreamCurve.PEConductor = 0;
                                        upstreamCurve.RatedIn = (float)upstreamDevice.CPD.ThermalSetValueInAmp;
                                        upstreamCurve.Name = FebGui.WinForms.FebText.GetRCString("IDS_CURVES_I2tVsIk") + " " + upstreamDevice.Designation;
                                        upstreamCurves.Add(upstreamCurve);
                                    }
                                }
                                else
                                {
                                    if (iCurveUpstream.Curve != null)
                                    {
                                        List<FebGui.Graphs.Curve> upstreamCurves = pnlPg16_Discrimination.CurveList;
                                        FebGui.Graphs.SingleCurve upstreamCurve = new FebGui.Graphs.SingleCurve();
                                        upstreamCurve.Type = FebGui.Graphs.CurveType.LetThroughEnergy;
                                        upstreamCurve.Curve = upstreamDevice.CPD.ModifyProtectiveDeviceCurve(iCurveUpstream.Curve, (float)no, upstreamDevice.NoOfParallelDevices);
                                        upstreamCurve.CurveColor = upstreamDevice.CurveColor;
                                        upstreamCurve.ShowDots = false;
                                        upstreamCurve.Name = FebGui.WinForms.FebText.GetRCString("IDS_CURVES_I2tVsIk") + " " + upstreamDevice.Designation;
                                        upstreamCurves.Add(upstreamCurve);
                                    }
                                }
                            }
                            if (iCurveDownstream != null)
                            {
                                // The downstream curve is scaled by its own parallel count only,
                                // without a voltage ratio.
                                var no = downstreamDevice.NoOfParallelDevices;
                                if (TrippingClass.IsFuse(downstreamDevice.PD.TrippingClass))
                                {
                                    if (iCurveDownstream.Curve != null || iCurveDownstream.MeltingCurve != null)
                                    {
                                        List<FebGui.Graphs.Curve> downstreamCurves = pnlPg16_Discrimination.CurveList;
                                        FebGui.Graphs.FilledCurve downstreamCurve = new FebGui.Graphs.FilledCurve();
                                        downstreamCurve.Type = FebGui.Graphs.CurveType.DiscriminationCurrentTime;
                                        downstreamCurve.UpperCurve = downstreamDevice.CPD.ModifyProtectiveDeviceCurve(iCurveDownstream.Curve, no, upstreamDevice.NoOfParallelDevices);
                                        downstreamCurve.LowerCurve = downstreamDevice.CPD.ModifyProtectiveDeviceCurve(iCurveDownstream.MeltingCurve, no, upstreamDevice.NoOfParallelDevices);
                                        downstreamCurve.CurveColor = downstreamDevice.CurveColor;
                                        downstreamCurve.ShowDots = false;
                                        downstreamCurve.LineConductor = 0;
                                        downstreamCurve.PEConductor = 0;
                                        downstreamCurve.RatedIn = (float)downstreamDevice.CPD.ThermalSetValueInAmp;
                                        downstreamCurve.Name = FebGui.WinForms.FebText.GetRCString("IDS_CURVES_I2tVsIk") + " " + downstreamDevice.Designation;
                                        downstreamCurves.Add(downstreamCurve);
                                    }
                                }
                                else
                                {
                                    if (iCurveDownstream.Curve != null)
                                    {
                                        List<FebGui.Graphs.Curve> downstreamCurves = pnlPg16_Discrimination.CurveList;
                                        FebGui.Graphs.SingleCurve downstreamCurve = new FebGui.Graphs.SingleCurve();
                                        downstreamCurve.Type = FebGui.Graphs.CurveType.LetThroughEnergy;
                                        downstreamCurve.Curve = downstreamDevice.CPD.ModifyProtectiveDeviceCurve(iCurveDownstream.Curve, no, upstreamDevice.NoOfParallelDevices);
                                        downstreamCurve.CurveColor = downstreamDevice.CurveColor;
                                        downstreamCurve.ShowDots = false;
                                        downstreamCurve.Name = FebGui.WinForms.FebText.GetRCString("IDS_CURVES_I2tVsIk") + " " + downstreamDevice.Designation;
                                        downstreamCurves.Add(downstreamCurve);
                                    }
                                }
                            }
                            // A vertical line at the discrimination value, divided by 1000 like
                            // the Ip-I case, spanning the whole 100 to 1e9 y range.
                            List<CurvePoint> curveDiscrimination = new List<CurvePoint>();
                            curveDiscrimination.Add(new CurvePoint((float)(DiscriminationList[e.RowIndex].DiscriminationValue / 1000d), 100));
                            curveDiscrimination.Add(new CurvePoint((float)(DiscriminationList[e.RowIndex].DiscriminationValue / 1000d), 1000000000));
                            pnlPg16_Discrimination.CurveList.Add(new FebGui.Graphs.SingleCurve()
                            {
                                Type = FebGui.Graphs.CurveType.DiscriminationCurrentTime,
                                Curve = curveDiscrimination,
                                CurveColor = System.Drawing.Color.Blue,
                                ShowDots = false,
                                Name = FebGui.WinForms.FebText.GetRCString("IDS_CURVES_DiscriminationResult")
                            });
                            pnlPg16_Discrimination.Refresh();
                            btnPg16_ShowITCurves.Enabled = true;
                        }
                        break;

                    case (int)CurveTypeEnum.BreakerUnit_I2t:
                        // No plot here: it opens the device table for both devices' GUIDs, with
                        // the downstream voltage and both thermal set values.
                        FebStaticDlgs.FebProtectiveDeviceRegisterDlg.ShowActualProtectiveDeviceTable(upstreamDevice.PD.Guid, downstreamDevice.PD.Guid, 
                            (float)downstreamDevice.OperationalVoltage, true, 
                            (float)upstreamDevice.CPD.ThermalSetValue, (float)downstreamDevice.CPD.ThermalSetValue);
                        break;
                }
            }
        }

        /// <summary>
        /// Restores the all-device time-current plot after a pair plot and disables the button
        /// again.
        /// </summary>
        private void btnPg16_ShowITCurves_Click(object sender, EventArgs e)
        {
            ShowDiscriminationCurves();
            btnPg16_ShowITCurves.Enabled = false;
        }

        private void cboPg16_ShowDeviceData_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Index 0 is the "---" placeholder. After the dialog closes, the box is reset to it so
            // the same device can be chosen again.
            if (cboPg16_ShowDeviceData.SelectedIndex > 0)
            {
                var deviceData = DiscriminationDevices[(string)cboPg16_ShowDeviceData.SelectedItem];
                FebStaticDlgs.FebProtectiveDeviceRegisterDlg.ShowProtectiveDeviceInstance(FebUtil.Entities.DesignBasis.Country(deviceData.CPD.DesignBasis), deviceData.CPD, 0f, 0f);
                cboPg16_ShowDeviceData.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Also called with null arguments from FillDiscriminationTab. It sets both adjustment
        /// fields before ProtectiveDeviceAdjustmentsUpdate, which depends on them.
        /// </summary>
        private void cboPg16_SetValuesDevice_SelectionChangeCommitted(object sender, EventArgs e)
        {
            var deviceData = DiscriminationDevices[(string)cboPg16_SetValuesDevice.SelectedItem];
            ActiveAdjustmentDevice = deviceData.CPD;
            AdjustementProtectiveDeviceApplied = deviceData.PD;
            ProtectiveDeviceAdjustmentsUpdate();
        }

        /// <summary>
        /// Plots one filled band per device in DiscriminationDevices, between its upper and lower
        /// current-time curves. Each band is labelled with the device's letter key rather than its
        /// designation.
        /// </summary>
        public void ShowDiscriminationCurves()
        {
            pnlPg16_Discrimination.CurveList.Clear();
            // The x axis runs from 1 over five decades, up to 100000. The y axis runs from 0.001
            // over seven decades, up to 10000.
            pnlPg16_Discrimination.Dim = new FebGui.Graphs.GraphDimensions()
            {
                xLower = 1f,
                yLower = 0.001f,
                xDecades = 5,
                yDecades = 7
            };
            foreach (KeyValuePair<string, Discrimination_PD_VM> device in DiscriminationDevices)
            {
                pnlPg16_Discrimination.CurveList.Add(new FebGui.Graphs.FilledCurve()
                {
                    Type = FebGui.Graphs.CurveType.DiscriminationCurrentTime,
                    UpperCurve = device.Value.CPD.CurrentTimeCurveUpper(true),
                    LowerCurve = device.Value.CPD.CurrentTimeCurveLower(true),
                    CurveColor = device.Value.CurveColor,
                    ShowDots = false,
                    LineConductor = 0,
                    PEConductor = 0,
                    RatedIn = (float)device.Value.CPD.ThermalSetValueInAmp,
                    Name = FebGui.WinForms.FebText.GetRCString("IDS_CURVES_TimeVsCurrent") + " " + device.Key
                });
            }
            pnlPg16_Discrimination.Refresh();
        }
    }
}
