/*
 * Handles the circuit dialog's OK and Cancel buttons, the tab-change event that actually closes
 * it, the cable checks run before OK is accepted, and the fault current curves for a protective
 * device and cable pair. OK and Cancel only set a flag and switch to "tabDummyPage". The resulting
 * tab change releases any open cable sub-dialog and then sets DialogResult, so the sub-dialog is
 * always detached before the form closes. The cable control events are forwarded unchanged to that
 * sub-dialog. A hidden key sequence reveals a non-adiabatic heating button.
 */
using System;
using System.Collections.Generic;
using FebGui.WinForms;

namespace EvdeZa
{
  using MelmeVik;
  using FebUtil;
  using FebUtil.Entities;
  using RenroLin;

  public partial class FebCircuitFrm : FebDokBaseForm
  {
    #region Private methods

    /// <summary>
    /// Fills the fault current curves for the protective device and the cable
    /// </summary>
    /// <param name="protectiveDeviceFunction">Protective device function</param>
    /// <param name="cableFunction">Cable function</param>
    /// <param name="faultCurrentCurveMax">Fault current curve with maximum values</param>
    /// <param name="faultCurrentCurveMin">Fault current curve with minimum values</param>
    private void GetFaultCurrentCurves(CircuitProtectiveDeviceEnum protectiveDeviceFunction, CircuitCableEnum cableFunction, List<FebUtil.Entities.CurvePoint> faultCurrentCurveMax, List<FebUtil.Entities.CurvePoint> faultCurrentCurveMin, double ratio = 1.0, bool protectiveDeviceAtEndOfCable = false)
    {
      // Scans every fault-current slot for the largest and smallest positive tripping current, and
      // keeps the index of each. When the device sits at the end of the cable, indices 0, 3, 6 and
      // so on are never chosen as the maximum, but they can still be the minimum. The minimum
      // starts at 999999.0, so a value at or above that is never picked.
      BrgProtectiveDeviceAndCable vPdCableCheck = FebCalcObject.m_BrgProtectiveDevices[protectiveDeviceFunction].PdCableCheck[cableFunction];
      int maxFaultCurrent = -1;
      int minFaultCurrent = -1;
      double maxIk = 0.0;
      double minIk = 999999.0;
      double vIk;
      for (int i = 0; i < FebMath.MAXFAULTCURRENTS; i++)
      {
        vIk = vPdCableCheck.TrippingIk(i);
        if (vIk > 0)
        {
          if (vIk > maxIk)
          {
            if (!(protectiveDeviceAtEndOfCable && (i % 3) == 0))
            {
              maxIk = vIk;
              maxFaultCurrent = i;
            }
          }
          if (vIk < minIk)
          {
            minIk = vIk;
            minFaultCurrent = i;
          }
        }
      }
      // Produces 70 time samples, 10 per decade over 7 decades, because upper grows by rangeSize
      // and rangeSize is multiplied by 10 after each decade. The samples are 0.001 to 0.010, then
      // 0.011 to 0.101, then 0.111 to 1.011, and so on up to about 10111.111; float addition adds
      // small rounding. Each time is passed to TimeDependentFaultCurrent and the result is scaled
      // by ratio.
      if (maxFaultCurrent >= 0 || minFaultCurrent >= 0)
      {
        // The fault type at the chosen index decides whether downstream or upstream generator data
        // applies; maximum and minimum may use different sides. With no index left for the
        // maximum, only the minimum curve is drawn.
        var vGenMax = maxFaultCurrent >= 0 && vPdCableCheck.FaultType[maxFaultCurrent] == ProtectiveDeviceFaultIkTypeEnum.Generator ? FebCalcObject.m_GenDownstreamMax : FebCalcObject.m_GenUpstreamMax;
        var vGenMin = vPdCableCheck.FaultType[minFaultCurrent] == ProtectiveDeviceFaultIkTypeEnum.Generator ? FebCalcObject.m_GenDownstreamMin : FebCalcObject.m_GenUpstreamMin;
        // With no generator data for the maximum side, the extra point is never triggered, because
        // no sample lies below a time of 0.
        float vMaxTime = vGenMax == null ? 0.0f : (float)vGenMax.VoltageRegulatorEndTime;
        float upper = 0.001f;
        float rangeSize = 0.001f;
        double ik;
        for (int i = 0; i < 7; i++)
        {
          for (int j = 0; j < 10; j++)
          {
            if (faultCurrentCurveMax != null && maxFaultCurrent >= 0)
            {
              ik = ratio * vPdCableCheck.TimeDependentFaultCurrent(maxFaultCurrent, upper, vPdCableCheck.FaultType[maxFaultCurrent], false, true, 0.0);
              faultCurrentCurveMax.Add(new FebUtil.Entities.CurvePoint((float)ik, upper));
              // Adds one extra point exactly at the voltage-regulator end time when that time
              // falls strictly between this sample and the next. For example, with vMaxTime 0.5,
              // the sample 0.411 is followed by an added point at 0.5 before 0.511.
              if (upper < vMaxTime && upper + rangeSize > vMaxTime)
              {
                ik = ratio * vPdCableCheck.TimeDependentFaultCurrent(maxFaultCurrent, vMaxTime, vPdCableCheck.FaultType[maxFaultCurrent], false, true, 0.0);
                faultCurrentCurveMax.Add(new FebUtil.Entities.CurvePoint((float)ik, vMaxTime));
              }
            }
            if (faultCurrentCurveMin != null)
            {
              ik = ratio * vPdCableCheck.TimeDependentFaultCurrent(minFaultCurrent, upper, vPdCableCheck.FaultType[minFaultCurrent], false, true, 0.0);
              faultCurrentCurveMin.Add(new FebUtil.Entities.CurvePoint((float)ik, upper));
            }
            upper = upper + rangeSize;
          }
          rangeSize *= 10;
        }
      }
    }

    /// <summary>
    /// This runs both on ordinary tab switches and when OK or Cancel select the dummy tab; the
    /// _OkPressed and _CancelPressed flags tell the two cases apart.
    /// </summary>
    private void tabCtrl_Pages_SelectedIndexChanged(object sender, EventArgs e)
    {
      tabCtrl_Pages.Visible = false;
      btnLoadData.Visible = false;
      ShowDiscriminationButton();
      btnDesign.BackColor = System.Drawing.SystemColors.Control;
      btnDiscrimination.BackColor = System.Drawing.SystemColors.Control;
      btnLoadData.BackColor = System.Drawing.SystemColors.Control;

      // MoveFromPage is called before the reference is dropped, so the sub-dialog can hand back
      // its page before the form closes or the diagram is redrawn.
      if (CircuitCableSubDlg != null)
      {
        CircuitCableSubDlg.MoveFromPage();
        CircuitCableSubDlg = null;
        System.GC.Collect();
      }

      // Setting DialogResult on a modally shown form closes it; otherwise the circuit diagram is
      // redrawn for the newly selected page.
      if (_OkPressed)
      {
        this.DialogResult = System.Windows.Forms.DialogResult.OK;
      }
      else if (_CancelPressed)
      {
        this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      }
      else
      {
        DrawCircuitDiagram();
      }
    }

    private void btnDiscrimination_Click(object sender, EventArgs e)
    {
      // Selecting the tab first raises the tab-change handler, which resets every button colour.
      // Only after that is the discrimination button highlighted, so the highlight is not cleared
      // again.
      this.tabCtrl_Pages.SelectTab("Pg16_Discrimination");
      FillDiscriminationTab(false);
      this.btnDiscrimination.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
    }

    private void btnLoadData_Click(object sender, EventArgs e)
    {
      btnLoadData.Visible = false;
      ShowDiscriminationButton();
      SelectLoadPage();
    }

    /// <summary>
    /// Checks run in a fixed order, and the first one that fails returns without closing the form.
    /// Most failures also navigate to the page holding the problem. The order is: transformer, then
    /// the UPS or non-UPS branch, then the RCD rules, then the question for a new circuit.
    /// </summary>
    private void btnOk_Click(object sender, EventArgs e)
    {
      bool vAskNotSelected = true;
      // A transformer with no register Guid is offered for saving to the user register; declining
      // or failing keeps the dialog open.
      if (ActiveCircuit.TransformerInCircuit?.Transformer == null || String.IsNullOrWhiteSpace(ActiveCircuit.TransformerInCircuit.Transformer.Guid))
      {
        if (!CheckForSavingTransformerDataToUserRegister(ActiveCircuit.TransformerInCircuit, CircuitTransformerEnum.Normal))
        {
          return;
        }
      }
      if (ActiveUps == null)
      {
        if (ActiveGenerator?.Generator == null || String.IsNullOrWhiteSpace(ActiveGenerator.Generator.Guid))
        {
          if (!CheckForSavingGeneratorDataToUserRegister())
          {
            return;
          }
        }

        // Without a UPS, cable checks are skipped when the terminator is a distributed load. With
        // a UPS, the cables are always checked.
        if (ActivePrimaryCable != null && !(ActiveTerminator is CircuitDistributedLoad))
        {
          if (!CheckCableSelection(ActivePrimaryCable, CircuitCableEnum.Primary, ref vAskNotSelected))
          {
            SelectCablePage(ActivePrimaryCable, CircuitCableEnum.Primary);
            return;
          }
        }
        if (ActiveSecondaryCable != null && !(ActiveTerminator is CircuitDistributedLoad))
        {
          if (!CheckCableSelection(ActiveSecondaryCable, CircuitCableEnum.Secondary, ref vAskNotSelected))
          {
            SelectCablePage(ActiveSecondaryCable, CircuitCableEnum.Secondary);
            return;
          }
        }
      }
      else
      {
        if (ActiveUps.Ups == null || String.IsNullOrWhiteSpace(ActiveUps.Ups.Guid))
        {
          if (!CheckForSavingUpsDataToUserRegister())
          {
            return;
          }
        }

        if (ActiveCircuit.UpsOutputTransformer?.Transformer == null || String.IsNullOrWhiteSpace(ActiveCircuit.UpsOutputTransformer.Transformer.Guid))
        {
          if (!CheckForSavingTransformerDataToUserRegister(ActiveCircuit.UpsOutputTransformer, CircuitTransformerEnum.UpsOutput))
          {
            return;
          }
        }
        if (ActiveCircuit.UpsSwitchTransformer?.Transformer == null || String.IsNullOrWhiteSpace(ActiveCircuit.UpsSwitchTransformer.Transformer.Guid))
        {
          if (!CheckForSavingTransformerDataToUserRegister(ActiveCircuit.UpsSwitchTransformer, CircuitTransformerEnum.UpsSwitch))
          {
            return;
          }
        }

        if (ActivePrimaryCable != null)
        {
          if (!CheckCableSelection(ActivePrimaryCable, CircuitCableEnum.Primary, ref vAskNotSelected))
          {
            SelectCablePage(ActivePrimaryCable, CircuitCableEnum.Primary);
            return;
          }
        }
        if (ActiveSecondaryCable != null)
        {
          if (!CheckCableSelection(ActiveSecondaryCable, CircuitCableEnum.Secondary, ref vAskNotSelected))
          {
            SelectCablePage(ActiveSecondaryCable, CircuitCableEnum.Secondary);
            return;
          }
        }
        // The static-switch feeder cables are checked only when the UPS has a static switch that
        // is fed separately.
        if (ActiveUps.StaticSwitch && ActiveUps.SeparateFeederStaticSwitch)
        {
          if (ActiveCircuit.UpsSwitchPrimaryCable != null)
          {
            if (!CheckCableSelection(ActiveCircuit.UpsSwitchPrimaryCable, CircuitCableEnum.UpsSwitchPrimary, ref vAskNotSelected))
            {
              SelectCablePage(ActiveCircuit.UpsSwitchPrimaryCable, CircuitCableEnum.UpsSwitchPrimary);
              return;
            }
          }
          if (ActiveCircuit.UpsSwitchSecondaryCable != null)
          {
            if (!CheckCableSelection(ActiveCircuit.UpsSwitchSecondaryCable, CircuitCableEnum.UpsSwitchSecondary, ref vAskNotSelected))
            {
              SelectCablePage(ActiveCircuit.UpsSwitchSecondaryCable, CircuitCableEnum.UpsSwitchSecondary);
              return;
            }
          }
        }
        if (ActiveCircuit.UpsOutputPrimaryCable != null)
        {
          if (!CheckCableSelection(ActiveCircuit.UpsOutputPrimaryCable, CircuitCableEnum.UpsOutputPrimary, ref vAskNotSelected))
          {
            SelectCablePage(ActiveCircuit.UpsOutputPrimaryCable, CircuitCableEnum.UpsOutputPrimary);
            return;
          }
        }
        if (ActiveCircuit.UpsOutputSecondaryCable != null)
        {
          if (!CheckCableSelection(ActiveCircuit.UpsOutputSecondaryCable, CircuitCableEnum.UpsOutputSecondary, ref vAskNotSelected))
          {
            SelectCablePage(ActiveCircuit.UpsOutputSecondaryCable, CircuitCableEnum.UpsOutputSecondary);
            return;
          }
        }
      }
      // RCD rules apply only when a short-circuit or overload protective device is in use. A value
      // of 0 or below in RcdInForCircuit means no RCD is set.
      if (ActiveScPd?.ProtectiveDeviceUsed != null || ActiveOlPd?.ProtectiveDeviceUsed != null)
      {
        if (ActiveCircuit.CircuitRequiresRCD)
        {
          if (DistributionBoardOperation.IsInDwelling(ActiveDistributor.DistributionBoardOperation))
          {
            // This branch covers a terminator that is not a distributor, or a junction box. If the
            // design basis requires I2 ≤ Iz in dwellings and the circuit is not class II, the RCD
            // value must lie in 1..30. For example, 100 fails with IDS_MSG_OK12 and opens the
            // design page; 0 fails the same way before the check below is reached.
            if (!(ActiveTerminator is CircuitDistributor) || ActiveTerminator is JunctionBox)
            {
              if (DesignBasis.IsRequiringI2LessOrEqualIzInDwellings(ActiveCircuit.DesignBasis) == true && ActiveCircuit.ProtectedByClassII == false)
              {
                if (ActiveCircuit.RcdInForCircuit <= 0 || ActiveCircuit.RcdInForCircuit > 30)
                {
                  FebMessageBox.ShowTxtId("IDS_MSG_OK12", System.Windows.Forms.MessageBoxButtons.OK);
                  btnDesign_Click(null, null);
                  return;
                }
              }
              // Here only the presence of an RCD is checked; a missing value shows IDS_MSG_OK11
              // and opens the load page.
              if (ActiveCircuit.RcdInForCircuit <= 0)
              {
                FebMessageBox.ShowTxtId("IDS_MSG_OK11", System.Windows.Forms.MessageBoxButtons.OK);
                SelectLoadPage();
                return;
              }
            }
            else if (ActiveCircuit.RcdInForCircuit <= 0)
            {
              FebMessageBox.ShowTxtId("IDS_MSG_OK11", System.Windows.Forms.MessageBoxButtons.OK);
              SelectLoadPage();
              return;
            }
          }
          else if (ActiveCircuit.RcdInForCircuit <= 0)
          {
            FebMessageBox.ShowTxtId("IDS_MSG_OK11", System.Windows.Forms.MessageBoxButtons.OK);
            SelectLoadPage();
            return;
          }
        }
        else if (DesignBasis.IsRequiringI2LessOrEqualIzInDwellings(ActiveCircuit.DesignBasis) == true && DistributionBoardOperation.IsInDwelling(ActiveDistributor.DistributionBoardOperation) && ActiveCircuit.ProtectedByClassII == false)
        {
          if (ActiveCircuit.RcdInForCircuit <= 0 || ActiveCircuit.RcdInForCircuit > 30)
          {
            if (!(ActiveTerminator is CircuitDistributor) || ActiveTerminator is JunctionBox)
            {
              FebMessageBox.ShowTxtId("IDS_MSG_OK12", System.Windows.Forms.MessageBoxButtons.OK);
              btnDesign_Click(null, null);
              return;
            }
          }
        }
      }
      // For a new circuit fed from a generator below a distribution board other than the start
      // board, the user is asked whether the parent circuit's protective device function should
      // become separate. Either answer lets OK continue.
      if (NewCircuit)
      {
        if (ActiveGenerator != null)
        {
          if (ActiveDistributor != FebPlant.StartDistributionBoard)
          {
            if (FebMessageBox.ShowTxtId("IDS_UPSTREAM_PROTECTIVE_DEVICE_FUNCTION_SEPARATE", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
              ActiveDistributor.SetParentCircuitProtectiveDeviceFunctionSeparate();
            }
          }
        }
      }
      _OkPressed = true;
      // If a cable sub-dialog is open, closing is left to the tab-change handler raised by this
      // SelectTab; otherwise the form closes here.
      this.tabCtrl_Pages.SelectTab("tabDummyPage");

      if (CircuitCableSubDlg != null)
      {
        return;
      }
      this.DialogResult = System.Windows.Forms.DialogResult.OK;
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
      _CancelPressed = true;
      this.tabCtrl_Pages.SelectTab("tabDummyPage");

      if (CircuitCableSubDlg != null)
      {
        return;
      }
      // The saved NetworkDataDefined value is written back to the plant's network definition
      // before the form closes as cancelled.
      FebPlant.NetworkDefinition.DataDefined = NetworkDataDefined;
      this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
    }

    /// <summary>
    /// Returns true without checking anything when the cable has no CableId, so an unselected cable
    /// passes. Each failed check shows its message and returns false, apart from one case: a
    /// core-count failure on busbar trunking laying returns false with no message.
    /// </summary>
    private bool CheckCableSelection(CircuitCable cable, CircuitCableEnum cableFunction, ref bool AskNotSelected)
    {
      if (!string.IsNullOrWhiteSpace(cable.CableId))
      {
        // The load current above the cable's current-carrying capacity Iz fails with IDS_MSG_OK4.
        if (FebCalcObject.m_BrgCables[cableFunction].LoadLaying.LoadCurrent > FebCalcObject.m_BrgCables[cableFunction].Iz)
        {
          FebMessageBox.ShowTxtId("IDS_MSG_OK4", System.Windows.Forms.MessageBoxButtons.OK);
          return false;
        }
        if (FebCalcObject.m_BrgCables[cableFunction].LoadLaying.NumberOfCoresRequired > cable.CableBts.NoOfLiveConductors)
        {
          if (!FebCalcObject.m_BrgCables[cableFunction].CableInCircuit.LayingConfiguration.IsBusbarTrunkingLaying)
          {
            FebMessageBox.ShowTxtId("IDS_MSG_OK5", System.Windows.Forms.MessageBoxButtons.OK);
          }
          return false;
        }
        // The protective earth checks apply only to TN or ImpNet earthing, and only when the
        // circuit has neither class II protection nor electrical separation and the terminator is
        // not a group node.
        if (EarthingArrangement.IsTN(ActiveDistributor.EarthingArrangement) || EarthingArrangement.IsImpNet(ActiveDistributor.EarthingArrangement))
        {
          if (ActiveCircuit.ProtectedByClassII == false &&
              ActiveCircuit.ProtectedByElectricalSeparation == false &&
              !(ActiveTerminator is GroupNode))
          {
            bool vPEConductorNotAvailable = !(FebCalcObject.m_BrgCables[cableFunction].PEConductorAvailable);
            if (vPEConductorNotAvailable && DesignBasis.IsDenmark(ActiveCircuit.DesignBasis))
            {
              // For the Danish design basis on a TN-C circuit, an available N conductor counts
              // instead of a PE conductor.
              if (CircuitIsTNC)
              {
                vPEConductorNotAvailable = !(FebCalcObject.m_BrgCables[cableFunction].NConductorAvailable);
              }
              else if (false) // DesignBasisEnum declares no Danish 230 V IT basis
              {
                // No IP or DP or N conductor is required, PS017419
                vPEConductorNotAvailable = false;
              }
            }
            if (vPEConductorNotAvailable)
            {
              FebMessageBox.ShowTxtId("IDS_MSG_OK6", System.Windows.Forms.MessageBoxButtons.OK);
            }
            else if (CircuitIsTNC && !DesignBasis.IsSweden(ActiveCircuit.DesignBasis))
            {
              // The type check compares the exact runtime type name, so only an instance of
              // CableApplied itself is examined; a subclass would not be. On TN-C outside the
              // Swedish basis, copper below 10 and aluminium below 16 cross-section fail with
              // IDS_MSG_DIM22. For example, CU 6 fails and AL 16 passes.
              if (cable.CableBts.GetType().Name == "CableApplied")
              {
                var vCableApplied = (CableApplied)cable.CableBts;
                if (vCableApplied.CableUsed.LineConductorMaterial == ConductorMaterialEnum.CU &&
                    vCableApplied.CableUsed.LineConductorCsa < 10)
                {
                  vPEConductorNotAvailable = true;
                }
                else if (vCableApplied.CableUsed.LineConductorMaterial == ConductorMaterialEnum.AL &&
                         vCableApplied.CableUsed.LineConductorCsa < 16)
                {
                  vPEConductorNotAvailable = true;
                }
                if (vPEConductorNotAvailable)
                {
                  FebMessageBox.ShowTxtId("IDS_MSG_DIM22", System.Windows.Forms.MessageBoxButtons.OK);
                }
              }
            }
            if (vPEConductorNotAvailable)
            {
              return false;
            }
          }
        }
      }

      return true;
    }

    /// <summary>
    /// This and the handlers below forward the event unchanged to the cable sub-dialog. They
    /// dereference CircuitCableSubDlg directly, so it must be set while these cable controls raise
    /// events.
    /// </summary>
    private void CableReferenceDesignation_FebEditValidating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      this.CircuitCableSubDlg._txtReferenceDesignation_FebEditValidating(sender, e);
    }

    private void CableRefIntsMet1_SelectionChangeCommitted(object sender, EventArgs e)
    {
      this.CircuitCableSubDlg.cboInstRefMet1_SelectionChangeCommitted(sender, e);
    }

    private void CableRefIntsMet2_SelectionChangeCommitted(object sender, EventArgs e)
    {
      this.CircuitCableSubDlg.cboInstRefMet2_SelectionChangeCommitted(sender, e);
    }

    private void CableRefIntsMet3_SelectionChangeCommitted(object sender, EventArgs e)
    {
      this.CircuitCableSubDlg.cboInstRefMet3_SelectionChangeCommitted(sender, e);
    }

    private void CableRefIntsMet4_SelectionChangeCommitted(object sender, EventArgs e)
    {
      this.CircuitCableSubDlg.cboInstRefMet4_SelectionChangeCommitted(sender, e);
    }

    private void CableRefIntsMet5_SelectionChangeCommitted(object sender, EventArgs e)
    {
      this.CircuitCableSubDlg.cboInstRefMet5_SelectionChangeCommitted(sender, e);
    }

    private void CableRefIntsMet6_SelectionChangeCommitted(object sender, EventArgs e)
    {
      this.CircuitCableSubDlg.cboInstRefMet6_SelectionChangeCommitted(sender, e);
    }

    private void CableRefIntsMet7_SelectionChangeCommitted(object sender, EventArgs e)
    {
      this.CircuitCableSubDlg.cboInstRefMet7_SelectionChangeCommitted(sender, e);
    }

    private void CableRefIntsMet8_SelectionChangeCommitted(object sender, EventArgs e)
    {
      this.CircuitCableSubDlg.cboInstRefMet8_SelectionChangeCommitted(sender, e);
    }

    private void CableRefIntsMet9_SelectionChangeCommitted(object sender, EventArgs e)
    {
      this.CircuitCableSubDlg.cboInstRefMet9_SelectionChangeCommitted(sender, e);
    }

    private void CableAmbientTemperatur_FebEditValidating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      this.CircuitCableSubDlg._txtAmbientTemperature_FebEditValidating(sender, e);
    }

    private void CableUserCorrectionFactor_FebEditValidating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      this.CircuitCableSubDlg._txtUserCorrectionFactor_FebEditValidating(sender, e);
    }

    private void CableLength_Enter(object sender, EventArgs e)
    {
      this.CircuitCableSubDlg._txtCableBtsLength_Enter(sender, e);
    }

    private void CableLength_FebEditValidating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      this.CircuitCableSubDlg._txtCableBtsLength_FebEditValidating(sender, e);
    }

    private void CableManufacturer_SelectionChangeCommitted(object sender, EventArgs e)
    {
      this.CircuitCableSubDlg.cboManufacturer_SelectionChangeCommitted(sender, e);
    }

    private void CableCableSpesification_Enter(object sender, EventArgs e)
    {
      this.CircuitCableSubDlg.txtCableTypeConfiguration_Enter(sender, e);
    }

    private void CableCableSpecification_FebEditValidating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      this.CircuitCableSubDlg.txtCableTypeConfiguration_FebEditValidating(sender, e);
    }

    private void CableBtsSpesification_Enter(object sender, EventArgs e)
    {
      this.CircuitCableSubDlg.txtBtsTypeConfiguration_Enter(sender, e);
    }

    private void CableSelectCable_Click(object sender, EventArgs e)
    {
      this.CircuitCableSubDlg.SelectCable(sender, e);
    }

    private void CableBtsSpecification_FebEditValidating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      this.CircuitCableSubDlg.txtBtsTypeConfiguration_FebEditValidating(sender, e);
    }

    private void CableSelectBts_Click(object sender, EventArgs e)
    {
      this.CircuitCableSubDlg.SelectBts(sender, e);
    }

    private void CableNoOfParallelFeeders_FebEditValidating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      this.CircuitCableSubDlg.txtNoOfParallelCircuits_FebEditValidating(sender, e);
    }

    private void CableBtsData_Click(object sender, EventArgs e)
    {
      this.CircuitCableSubDlg.CableBtsData(sender, e);
    }

    private void txtPg1_CircuitId_Enter(object sender, EventArgs e)
    {
      // Selecting all text on entry lets typing replace the whole circuit id.
      this.txtPg1_CircuitId.SelectAll();
    }

    private void txtPg10_CircuitId_Enter(object sender, EventArgs e)
    {
      this.txtPg10_CircuitId.SelectAll();
    }

    private void txtPg12_CircuitId_Enter(object sender, EventArgs e)
    {
      this.txtPg12_CircuitId.SelectAll();
    }

    private void btnPg13_NonAdiabaticDlg_Click(object sender, EventArgs e)
    {
      // The dialog receives the form's calculation object, active protective device and cable
      // functions and circuit before it is shown modally.
      NonAdiabaticHeatingFrm dlg = new NonAdiabaticHeatingFrm();
      dlg.FebCalcObject = FebCalcObject;
      dlg.ActiveProtectiveDeviceFunction = ActiveProtectiveDeviceFunction;
      dlg.ActiveCableFunction = ActiveCableFunction;
      dlg.ActiveCircuit = ActiveCircuit;
      dlg.ShowDialog();
    }

    /// <summary>
    /// Tracks a key sequence in _previewCode. The sequence is E, S, H, A, A, each pressed with
    /// Ctrl+Alt+Shift held. Any other key, or a key pressed without all three modifiers, resets it
    /// to 0. The final A shows the non-adiabatic button only while the Pg13_ProtDevice tab is
    /// selected, and it resets the sequence in either case.
    /// </summary>
    private void FebCircuitFrm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      if (e.Alt && e.Control && e.Shift)
      {
        if (_previewCode == 0 && e.KeyCode == System.Windows.Forms.Keys.E)
        {
          _previewCode = 1;
        }
        else if (_previewCode == 1 && e.KeyCode == System.Windows.Forms.Keys.S)
        {
          _previewCode = 2;
        }
        else if (_previewCode == 2 && e.KeyCode == System.Windows.Forms.Keys.H)
        {
          _previewCode = 3;
        }
        else if (_previewCode == 3 && e.KeyCode == System.Windows.Forms.Keys.A)
        {
          _previewCode = 4;
        }
        else if (_previewCode == 4 && e.KeyCode == System.Windows.Forms.Keys.A)
        {
          if (tabCtrl_Pages.SelectedTab.Name == "Pg13_ProtDevice")
          {
            btnPg13_NonAdiabaticDlg.Visible = true;
          }
          _previewCode = 0;
        }
        else
        {
          _previewCode = 0;
        }
      }
      else
      {
        _previewCode = 0;
      }
    }
    #endregion

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      // Only managed components are disposed when disposing is true; base.Dispose is always
      // called.
      if (disposing && (components != null))
      {
        components.Dispose();
      }

      base.Dispose(disposing);
    }
  }
}
