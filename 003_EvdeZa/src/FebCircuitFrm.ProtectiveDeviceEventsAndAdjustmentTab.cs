/*
 * Lets the user pick which cable and protective device of the active circuit the protective-device
 * page checks, and fills the protective-device adjustment page. The cable buttons set ActiveCable
 * and ActiveCableFunction from the UPS state and the active protective device function, then
 * refill the page and redraw the diagram. The backup-table handler finds the upstream circuit's
 * device and derives a nominal current and the largest tripping fault current. It lets the user
 * choose a replacement from a register dialog, installs it, rechecks the upstream circuit and
 * reruns the fault calculations. The fault-current mark and unmark handlers share
 * _FaultCurrentMarkColour, so each unmark must follow a mark on the same field.
 */
using RenroLin;
using FebGui.WinForms;
using MelmeVik;
using static EvdeZa.FebStaticDlgs;
using FebUtil.DbInterface;
using FebUtil.Entities;
using FebUtil.Operations;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace EvdeZa
{
    public partial class FebCircuitFrm : FebDokBaseForm
    {
        #region [F3] Protective Device and Cables

        /// <summary>
        /// Without a UPS the primary cable is always chosen. With a UPS the choice follows the
        /// active device function: the short-circuit device takes the primary cable, the overload
        /// device takes the UPS output primary cable, and the UPS switch takes the UPS switch
        /// primary cable.
        /// </summary>
        private void btnPg13_Cable1_Click(object sender, EventArgs e)
        {
            if (ActiveUps == null)
            {
                ActiveCable = ActivePrimaryCable;
                ActiveCableFunction = CircuitCableEnum.Primary;
            }
            else
            {
                // A function not listed in this switch leaves ActiveCable and ActiveCableFunction
                // as they were, but the page and the diagram are still refreshed below.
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
            // Both refreshes run after every selection, so the page values and the diagram follow
            // the newly active cable.
            FillProtectiveDeviceTab();
            DrawCircuitDiagram();
        }

        /// <summary>
        /// This mirrors the first cable button for the secondary side: the plain secondary cable,
        /// the UPS output secondary cable or the UPS switch secondary cable, chosen the same way.
        /// </summary>
        private void btnPg13_Cable2_Click(object sender, EventArgs e)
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
            FillProtectiveDeviceTab();
            DrawCircuitDiagram();
        }

        /// <summary>
        /// The third and fourth buttons skip the UPS and function checks and always select the UPS
        /// output cables. They read them from ActiveCircuit directly.
        /// </summary>
        private void btnPg13_Cable3_Click(object sender, EventArgs e)
        {
            ActiveCable = ActiveCircuit.UpsOutputPrimaryCable;
            ActiveCableFunction = CircuitCableEnum.UpsOutputPrimary;
            FillProtectiveDeviceTab();
            DrawCircuitDiagram();
        }

        private void btnPg13_Cable4_Click(object sender, EventArgs e)
        {
            ActiveCable = ActiveCircuit.UpsOutputSecondaryCable;
            ActiveCableFunction = CircuitCableEnum.UpsOutputSecondary;
            FillProtectiveDeviceTab();
            DrawCircuitDiagram();
        }

        /// <summary>
        /// The adjustment page is selected by its tab name before its controls are filled.
        /// </summary>
        private void btnPg13_Adjustment_Click(object sender, EventArgs e)
        {
            this.tabCtrl_Pages.SelectTab("Pg15_ProtDeviceAdj");
            this.FillProtectiveDeviceAdjustmentTab();
        }

        /// <summary>
        /// Replaces the protective device of the upstream circuit with one the user picks from a
        /// backup table. The table is searched using a nominal current and the largest tripping
        /// fault current of the active device and cable.
        /// </summary>
        private void btnPg13_FindBackupTable_Click(object sender, EventArgs e)
        {
            float NominalCircuitCurrent = 0;
            double ProtectiveDeviceIk;
            CircuitProtectiveDevice ProtectiveDevice;
            FebCircuit UpstreamCircuit;

            // Both variables start as the active circuit and device and are passed by ref, so the
            // lookup overwrites them with the upstream circuit and its device.
            UpstreamCircuit = this.ActiveCircuit;
            ProtectiveDevice = this.ActiveProtectiveDevice;
            this.FebCalcObject.FindUpstreamCircuitProtectiveDevice(ref UpstreamCircuit, ref ProtectiveDevice);

            // If the lookup handed back the same device object, or null, there is no upstream
            // device to replace, and the handler stops.
            if (ReferenceEquals(ProtectiveDevice, this.ActiveProtectiveDevice)
                    || ProtectiveDevice == null)
            {
                return;
            }

            // The nominal current comes from one of three places. It is the thermal set value if
            // the upstream device already has a device in use. Otherwise it is the upstream
            // terminator's Ib, multiplied by the transformer ratio when the upstream circuit has a
            // transformer and the device is not a UPS input. For example, Ib 100 A with ratio 0.5
            // gives 50 A.
            if (ProtectiveDevice.ProtectiveDeviceUsed != null)
            {
                NominalCircuitCurrent = (float)ProtectiveDevice.ThermalSetValueInAmp;
            }
            else if (ProtectiveDevice.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.UpsInput
                        || UpstreamCircuit.TransformerInCircuit == null)
            {
                NominalCircuitCurrent = (float)UpstreamCircuit.CircuitTerminator.Ib;
            }
            else
            {
                NominalCircuitCurrent = (float)(UpstreamCircuit.CircuitTerminator.Ib * UpstreamCircuit.TransformerInCircuit.TransformerRatio());
            }

            // Keeps the largest of the MAXFAULTCURRENTS tripping currents for the active function
            // and cable. If none exceeds zero, the value stays 0.
            ProtectiveDeviceIk = 0.0F;
            for (int idxIk = 0; idxIk < FebMath.MAXFAULTCURRENTS; idxIk++)
            {
                ProtectiveDeviceIk = Math.Max(ProtectiveDeviceIk, this.FebCalcObject.m_BrgProtectiveDevices[this.ActiveProtectiveDeviceFunction].PdCableCheck[this.ActiveCableFunction].TrippingIk(idxIk));
            }

            // The dialog returns true when an upstream device was selected. The chosen record id
            // and the user-defined flag are then read from its static properties.
            if (FebProtectiveDeviceRegisterDlg.SelectUpstreamProtectiveDeviceByBackupTable(FebDokInstance.ShowObsoleteProtectiveDevices,
                            DesignBasis.Country(this.ActiveCircuit.DesignBasis),
                            this.ActiveProtectiveDevice.ProtectiveDeviceUsed.Guid,
                            (float)this.ActiveProtectiveDevice.OperationalVoltage,
                            NominalCircuitCurrent,
                            (float)ProtectiveDeviceIk))
            {
                // Records come from the main register by default. They come from the user register
                // when the chosen device is user-defined.
                FebUtil.DbInterface.IManager.IProtectiveDevice_Manager ProtectiveDeviceManager = FebDa_tabases.FebTorletraReg.ProtectiveDevices;
                if (FebProtectiveDeviceRegisterDlg.UserDefinedPd)
                    ProtectiveDeviceManager = FebDa_tabases.FebUserReg.ProtectiveDevices;

                // Only the first record found for the selected id is used to build the applied
                // device.
                List<FebUtil.Entities.IProtectiveDevice> res = ProtectiveDeviceManager.FullFindAll((int)FebProtectiveDeviceRegisterDlg.UpstreamProtectiveDeviceSelectedRecordId);
                ProtectiveDeviceApplied NewProtectiveDevice = new ProtectiveDeviceApplied(res[0]);

                // The event is copied to a local before the null check, so the check and the call
                // use the same delegate. The new device is assigned only inside this branch, so
                // with no subscriber nothing changes.
                EventHandler<FebCircuitFrmUpdatePdArgs> UpdatePdList = this.UpdateUpstreamCircuitProtectiveDeviceToList;
                if (UpdatePdList != null)
                {
                    FebCircuitFrmUpdatePdArgs UpdatePdArgs = new FebCircuitFrmUpdatePdArgs();

                    UpdatePdArgs.UpstreamCircuit = UpstreamCircuit;
                    UpdatePdArgs.UpstreamCircuitProtectiveDevice = ProtectiveDevice;
                    // The device is swapped and its error and warning lists are cleared before
                    // subscribers are notified. This way the list update sees the new device
                    // without results from the old one.
                    ProtectiveDevice.ProtectiveDeviceUsed = NewProtectiveDevice;
                    ProtectiveDevice.ListOfErrorCircuits.Clear();
                    ProtectiveDevice.ListOfWarningCircuits.Clear();
                    UpdatePdArgs.AddDeviceToList = true;
                    UpdatePdList(this, UpdatePdArgs);

                    // A separate calculation object is built on the plant to recheck the upstream
                    // circuit. The impedance matrices are constructed and established, then the
                    // distributor and circuit are set, and only then is the circuit checked with
                    // the new device.
                    RenroLinClass BrgObject = new RenroLinClass();

                    BrgObject.m_Plant = this.FebPlant;
                    BrgObject.SetActiveDistributor(UpstreamCircuit.FedFrom);
                    BrgObject.ConstructImpedanceMatrices();
                    BrgObject.EstablishImpedanceMatrices();
                    BrgObject.SetActiveDistributor(UpstreamCircuit.FedFrom);
                    BrgObject.SetActiveCircuit(UpstreamCircuit, false);
                    BrgObject.CheckCircuit(UpstreamCircuit, ProtectiveDevice);

                    // If the replaced device is the UPS switch device held by the calculation
                    // object, that entry is replaced by a deep copy of the updated device. When no
                    // UPS switch device is held, the comparison is false.
                    if (ProtectiveDevice.Guid == this.FebCalcObject.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpsSwitch].ProtectiveDeviceInCircuit?.Guid)
                        this.FebCalcObject.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpsSwitch].ProtectiveDeviceInCircuit = (CircuitProtectiveDevice)ProtectiveDevice.CopyDeep(true);

                    // The fault calculations and checks are rerun for the active circuit before
                    // the page is refilled, so the page shows results that include the new
                    // upstream device.
                    this.DoFaultCalculationsAndChecks(false);
                    this.FillProtectiveDeviceTab();
                }
            }
        }

        /// <summary>
        /// Opens the backup table for the upstream backup device that the cable check recorded for
        /// the active function and cable. The table is shown together with the active device.
        /// </summary>
        private void btnPg13_ShowBackupTable_Click(object sender, EventArgs e)
        {
            FebProtectiveDeviceRegisterDlg.ShowActualProtectiveDeviceTable(this.FebCalcObject.m_BrgProtectiveDevices[this.ActiveProtectiveDeviceFunction].PdCableCheck[this.ActiveCableFunction].UpstreamBackupPdGuid,
                                this.ActiveProtectiveDevice.ProtectiveDeviceUsed.Guid,
                                (float)this.ActiveProtectiveDevice.OperationalVoltage, false);
        }

        /// <summary>
        /// This is shared by the twelve handlers below. faultNumber indexes both the fault location
        /// and fault type arrays of the active function and cable. The field's read-only colour is
        /// saved in the single _FaultCurrentMarkColour before the field turns violet. Marking a
        /// second field before unmarking the first overwrites the saved colour.
        /// </summary>
        private void txtPg13_FaultCurrentMark(object sender, int faultNumber)
        {
            this.CircuitDiagram.ShowFaultMarkForFaultCode = faultNumber;
            this.CircuitDiagram.ShowFaultMarkForFaultedCable = this.FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].FaultLocation[this.ActiveCableFunction][faultNumber];
            this.CircuitDiagram.ShowFaultMarkForFaultType = this.FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].PdCableCheck[this.ActiveCableFunction].FaultType[faultNumber];
            _FaultCurrentMarkColour = ((FebEdit)sender).ReadOnlyColour;
            ((FebEdit)sender).ReadOnlyColour = FebEditColourType.Violet;
            this.CircuitDiagram.ShowFaultMarks = true;
            this.CircuitDiagram.Refresh();
        }

        /// <summary>
        /// Restores the colour saved by the most recent mark and hides the fault marks on the
        /// diagram.
        /// </summary>
        private void txtPg13_FaultCurrentUnmark(object sender, EventArgs e)
        {
            ((FebEdit)sender).ReadOnlyColour = _FaultCurrentMarkColour;
            this.CircuitDiagram.ShowFaultMarks = false;
            this.CircuitDiagram.Refresh();
        }

        /// <summary>
        /// Each numbered handler passes its fixed fault index, 0 to 11, to the shared mark method.
        /// </summary>
        private void txtPg13_FaultCurrentMark_0(object sender, EventArgs e)
        {
            this.txtPg13_FaultCurrentMark(sender, 0);
        }

        private void txtPg13_FaultCurrentMark_1(object sender, EventArgs e)
        {
            this.txtPg13_FaultCurrentMark(sender, 1);
        }

        private void txtPg13_FaultCurrentMark_2(object sender, EventArgs e)
        {
            this.txtPg13_FaultCurrentMark(sender, 2);
        }

        private void txtPg13_FaultCurrentMark_3(object sender, EventArgs e)
        {
            this.txtPg13_FaultCurrentMark(sender, 3);
        }

        private void txtPg13_FaultCurrentMark_4(object sender, EventArgs e)
        {
            this.txtPg13_FaultCurrentMark(sender, 4);
        }

        private void txtPg13_FaultCurrentMark_5(object sender, EventArgs e)
        {
            this.txtPg13_FaultCurrentMark(sender, 5);
        }

        private void txtPg13_FaultCurrentMark_6(object sender, EventArgs e)
        {
            this.txtPg13_FaultCurrentMark(sender, 6);
        }

        private void txtPg13_FaultCurrentMark_7(object sender, EventArgs e)
        {
            this.txtPg13_FaultCurrentMark(sender, 7);
        }

        private void txtPg13_FaultCurrentMark_8(object sender, EventArgs e)
        {
            this.txtPg13_FaultCurrentMark(sender, 8);
        }

        private void txtPg13_FaultCurrentMark_9(object sender, EventArgs e)
        {
            this.txtPg13_FaultCurrentMark(sender, 9);
        }

        private void txtPg13_FaultCurrentMark_10(object sender, EventArgs e)
        {
            this.txtPg13_FaultCurrentMark(sender, 10);
        }

        private void txtPg13_FaultCurrentMark_11(object sender, EventArgs e)
        {
            this.txtPg13_FaultCurrentMark(sender, 11);
        }

        #endregion

        #region [F5] Adjustment

        /// <summary>
        /// Hides the tab control while it copies the active device's data into the page-15
        /// controls. It then points the generic adjustment fields at those controls and runs
        /// ProtectiveDeviceAdjustmentsUpdate before showing the tab control again.
        /// </summary>
        public void FillProtectiveDeviceAdjustmentTab()
        {
            this.tabCtrl_Pages.Visible = false;

            this.SetTabOrderProtectiveDeviceAdjustment();

            this.btnPg15_Adjustment.BackColor = FebColors.CircuitDlgDiagramMarkingSymbolColour;

            // By De Morgan this is false only when the terminator is a distributed load and the
            // function is overload; in that one case the reference designation is hidden.
            this.txtPg15_RefDesignation.Visible = !(this.ActiveTerminator is CircuitDistributedLoad)
                                                || !(this.ActiveProtectiveDeviceFunction == CircuitProtectiveDeviceEnum.Overload);
            this.lblPg15_RefDesignation.Visible = !(this.ActiveTerminator is CircuitDistributedLoad)
                                                || !(this.ActiveProtectiveDeviceFunction == CircuitProtectiveDeviceEnum.Overload);
            this.txtPg15_RefDesignation.StringValue = (ActiveProtectiveDevice).ReferenceDesignation;
            this.txtPg15_BreakerClass.StringValue = BreakerClassEnumText.ToText(ActiveProtectiveDevice.ProtectiveDeviceUsed.BreakerClass);
            this.txtPg15_Manufacturer.StringValue = ActiveProtectiveDevice.ProtectiveDeviceUsed.Manufacturer;
            this.txtPg15_BreakerUnit.StringValue = ActiveProtectiveDevice.ProtectiveDeviceUsed.BreakerUnitType;
            this.txtPg15_UltRatCurr.DoubleValue = ActiveProtectiveDevice.ProtectiveDeviceUsed.BreakerUnitRatedIn;
            this.txtPg15_NomCurr.DoubleValue = ActiveProtectiveDevice.ProtectiveDeviceUsed.RatedInProtection;
            this.txtPg15_Performance.StringValue = ActiveProtectiveDevice.ProtectiveDeviceUsed.PerformanceClass;
            this.txtPg15_TrippClass.StringValue = TrippingClassEnumText.ToText(ActiveProtectiveDevice.ProtectiveDeviceUsed.TrippingClass);
            this.txtPg15_TrippUnit.StringValue = ActiveProtectiveDevice.ProtectiveDeviceUsed.TrippingUnitType;
            this.txtPg15_RcdTrippCurr.DoubleValue = (float)ActiveProtectiveDevice.ProtectiveDeviceUsed.InRCD;

            {
                bool ShowUltRat = false;
                bool ShowNom = false;
                bool ShowRCD = false;
                bool ShowPerf = false;
                // Fuses and MCBs show only the nominal current. Every other tripping class also
                // shows the ultimate rated current and the performance class. The RCBO test runs
                // separately, so it adds the RCD tripping current whatever the first branch chose.
                if ((TrippingClass.IsFuse(ActiveProtectiveDevice.ProtectiveDeviceUsed.TrippingClass))
                        || (TrippingClass.IsMCB(ActiveProtectiveDevice.ProtectiveDeviceUsed.TrippingClass)))
                {
                    ShowNom = true;
                }
                else
                {
                    ShowUltRat = true;
                    ShowPerf = true;
                    ShowNom = true;
                }
                if (TrippingClass.IsRCBO(ActiveProtectiveDevice.ProtectiveDeviceUsed.TrippingClass))
                {
                    ShowRCD = true;
                }

                this.txtPg15_UltRatCurr.Visible = ShowUltRat;
                this.txtPg15_NomCurr.Visible = ShowNom;
                this.txtPg15_Performance.Visible = ShowPerf;
                this.txtPg15_RcdTrippCurr.Visible = ShowRCD;
                this.lblPg15_UltRatCurr.Visible = ShowUltRat;
                this.lblPg15_NomCurr.Visible = ShowNom;
                this.lblPg15_Performance.Visible = ShowPerf;
                this.lblPg15_RcdTrippCurr.Visible = ShowRCD;

                // The performance class has no unit label, so only three unit labels are switched.
                this.lblPg15_UltRatCurr_Unit.Visible = ShowUltRat;
                this.lblPg15_NomCurr_Unit.Visible = ShowNom;
                this.lblPg15_RcdTrippCurr_Unit.Visible = ShowRCD;
            }


            this.chkPg15_Thermal_Use.Checked = ActiveProtectiveDevice.LFunctionApplied;
            this.chkPg15_ShortTime_Use.Checked = ActiveProtectiveDevice.SFunctionApplied;
            this.chkPg15_ShortTime_I2t_Use.Checked = ActiveProtectiveDevice.SI2tFunctionApplied;
            this.chkPg15_Instantaneous_Use.Checked = ActiveProtectiveDevice.IFunctionApplied;

            this.chkPg15_ShowAmpere.Checked = false;

            // The device and its applied data are recorded as the adjustment target for the update
            // below.
            this.ActiveAdjustmentDevice = this.ActiveProtectiveDevice;
            this.AdjustementProtectiveDeviceApplied = this.ActiveProtectiveDevice.ProtectiveDeviceUsed;

            // The generic adjustment fields are pointed at the page-15 controls so that the shared
            // adjustment code works on this page. These assignments must come before
            // ProtectiveDeviceAdjustmentsUpdate.
            this.txt_Instantaneous_I = this.txtPg15_Instantaneous_I;
            this.txt_ShortTime_I = this.txtPg15_ShortTime_I;
            this.txt_ShortTime_T = this.txtPg15_ShortTime_T;
            this.txt_Thermal_I = this.txtPg15_Thermal_I;
            this.txt_Thermal_T = this.txtPg15_Thermal_T;
            this.lbl_Instantaneous_I = this.lblPg15_Instantaneous_I;
            this.lbl_Instantaneous_I_Designation = this.lblPg15_Instantaneous_I_Designation;
            this.lbl_Instantaneous_I_Unit = this.lblPg15_Instantaneous_I_Unit;
            this.lbl_ShortTime_I = this.lblPg15_ShortTime_I;
            this.lbl_ShortTime_I_Designation = this.lblPg15_ShortTime_I_Designation;
            this.lbl_ShortTime_I_Unit = this.lblPg15_ShortTime_I_Unit;
            this.lbl_ShortTime_T = this.lblPg15_ShortTime_T;
            this.lbl_ShortTime_T_Designation = this.lblPg15_ShortTime_T_Designation;
            this.lbl_ShortTime_T_Unit = this.lblPg15_ShortTime_T_Unit;
            this.lbl_Thermal_I = this.lblPg15_Thermal_I;
            this.lbl_Thermal_I_Designation = this.lblPg15_Thermal_I_Designation;
            this.lbl_Thermal_I_Unit = this.lblPg15_Thermal_I_Unit;
            this.lbl_Thermal_T = this.lblPg15_Thermal_T;
            this.lbl_Thermal_T_Designation = this.lblPg15_Thermal_T_Designation;
            this.lbl_Thermal_T_Unit = this.lblPg15_Thermal_T_Unit;
            this.lbl_Indication = this.lblPg15_Indication;
            this.cbo_Instantaneous_I = this.cboPg15_Instantaneous_I;
            this.cbo_ShortTime_I = this.cboPg15_ShortTime_I;
            this.cbo_ShortTime_T = this.cboPg15_ShortTime_T;
            this.cbo_Thermal_I = this.cboPg15_Thermal_I;
            this.cbo_Thermal_T = this.cboPg15_Thermal_T;
            this.chk_Instantaneous_Use = this.chkPg15_Instantaneous_Use;
            this.chk_ShortTime_I2t_Use = this.chkPg15_ShortTime_I2t_Use;
            this.chk_ShortTime_Use = this.chkPg15_ShortTime_Use;
            this.chk_Thermal_Use = this.chkPg15_Thermal_Use;
            this.chk_ShowAmpere = this.chkPg15_ShowAmpere;
            this.pnl_Thermal = this.pnlPg15_Thermal;
            this.pnl_ShortTime = this.pnlPg15_ShortTime;
            this.pnl_Instantaneous = this.pnlPg15_Instantaneous;
            this.grp_Thermal = this.grpPg15_Thermal;
            this.grp_ShortTime = this.grpPg15_ShortTime;
            this.grp_Instantaneous = this.grpPg15_Instantaneous;

            // The calculation entry for the active function gets KeepSetValues before the
            // adjustment update runs.
            this.FebCalcObject.m_BrgProtectiveDevices[this.ActiveProtectiveDeviceFunction].KeepSetValues = true;

            this.ProtectiveDeviceAdjustmentsUpdate();

            this.tabCtrl_Pages.Visible = true;
            this.btnPg15_CurrentTime.Select();

            this.ShowProtectiveDeviceDlgButtons(this.btnPg15_Adjustment, this.btnPg15_Cable1, this.btnPg15_Cable2, this.btnPg15_Cable3, this.btnPg15_Cable4);


            // The select and remove buttons are hidden when the plant is opened for viewing only.
            this.btnPg15_Select.Visible = !this.FebPlant.ViewPlantOnly;
            this.btnPg15_Remove.Visible = !this.FebPlant.ViewPlantOnly;
        }

        /// <summary>
        /// Asks the adjustment for the range items between minValue and maxValue around setValue,
        /// scaled by multiplicator. It replaces the combo box items with them and selects the index
        /// the adjustment reports. The double arguments are narrowed to float first.
        /// </summary>
        private void SetComboBoxRange(FebComboBox cboRangeBox, ILSIGRadjustment Adjustment, float multiplicator, double minValue, double maxValue, double setValue)
        {
            int SelectedRangeIndex;
            List<AdjustmentRangeItem> RangeList = Adjustment.GetAdjustmentRangeList((float)minValue, (float)maxValue,
                                        (float)setValue, multiplicator, out SelectedRangeIndex);
            cboRangeBox.Items.Clear();
            foreach (AdjustmentRangeItem RangeItem in RangeList)
            {
                cboRangeBox.Items.Add(RangeItem);
            }
            // An index of -1 from the adjustment leaves the combo box with no selection. Each item
            // is displayed through its ItemValueText1 property.
            cboRangeBox.SelectedIndex = SelectedRangeIndex;
            cboRangeBox.DisplayMember = "ItemValueText1";
        }

        #endregion
    }
}
