/*
 * Drives four chained combo boxes that describe how a circuit cable or busbar is laid, writing
 * each choice into CircuitCableBts.LayingConfiguration and recalculating capacity with CalculateIz
 * when a value really changes. FillPage binds the first combo and hands its current code to
 * SetInstRefMet1. When the first code changes, SetInstRefMet1 resets codes 2–4 and the ambient
 * temperature to defaults, then rebinds and shows or hides the other combos. Moving into or out of
 * a BTS method also clears the chosen cable or busbar and reloads the matching manufacturer list.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using FebUtil;
using FebGui;
using TalmeRa;
using LorroMex;
using RenroLin;
using MelmeVik;
using FebDokCable;
using FebBusbar;
using SelteVel;
using FebUtil.Entities;
using FebDefinition;

namespace EvdeZa
{
  public class CircuitCableDK52ADlg : CircuitCableDlg
  {
    public override void FillPage()
    {
      base.FillPage();
      // The items offered depend on the design basis and on utilization factor times Ib of the
      // active terminator. For example, 0.8 × 100 passes 80.
      cboInstRefMet1.DataSource = IzObjectStatic.GetArrayOfWiringCode1Items(CircuitCableBts.DesignBasis, ActiveTerminator.UtilizationFactor * ActiveTerminator.Ib);
      cboInstRefMet1.DisplayMember = "Description";
      cboInstRefMet1.ValueMember = "WiringCode";
      // Passing the stored WiringCode1 as the "old" value means SetInstRefMet1 sees no change. The
      // saved codes 2–4 and the temperature are kept rather than reset to defaults.
      cboInstRefMet1.SelectedValue = CircuitCableBts.LayingConfiguration.WiringCode1;
      // Method changes the associated values as to the current WiringCode1
      SetInstRefMet1(CircuitCableBts.LayingConfiguration.WiringCode1);
    }

    public override void MoveFromPage()
    {
      base.MoveFromPage();
    }

    public override void cboInstRefMet1_SelectionChangeCommitted(System.Object sender, System.EventArgs e)
    {
      // The old value is captured before the write so SetInstRefMet1 can tell a real change and
      // detect a switch to or from a BTS method.
      RefInstMethodsEnum oldWiringCode1 = CircuitCableBts.LayingConfiguration.WiringCode1;

      CircuitCableBts.LayingConfiguration.WiringCode1 = (RefInstMethodsEnum)cboInstRefMet1.SelectedValue;
      if (CircuitCableBts.LayingConfiguration.WiringCode1 != oldWiringCode1)
      {
        SetInstRefMet1(oldWiringCode1);
      }
    }

    public override void cboInstRefMet2_SelectionChangeCommitted(System.Object sender, System.EventArgs e)
    {
      ParallelCircuitsEnum oldWiringCode2 = CircuitCableBts.LayingConfiguration.WiringCode2;

      CircuitCableBts.LayingConfiguration.WiringCode2 = (ParallelCircuitsEnum)cboInstRefMet2.SelectedValue;
      // A null sender marks a call from code. The visibility is refreshed even when the code is
      // unchanged, but CalculateIz is skipped below.
      if (CircuitCableBts.LayingConfiguration.WiringCode2 != oldWiringCode2 || sender == null)
      {
        if (CircuitCableBts.LayingConfiguration.WiringCode2 != ParallelCircuitsEnum.NoParallelCircuits)
        {
          cboInstRefMet4.Visible = true;
        }
        else
        {
          // Set one and only WiringCode4 value that is allowed.
          CircuitCableBts.LayingConfiguration.WiringCode4 = WiringCode4Enum.OnWall;
          cboInstRefMet4.Visible = false;
          txtMaxAllowedIb.Visible = false;
          lblMaxAllowedIb.Visible = false;
          lblMaxAllowedIbUnit.Visible = false;
        }
        cboInstRefMet4.SelectedValue = CircuitCableBts.LayingConfiguration.WiringCode4;
        if (sender != null)
        {
          CalculateIz();
        }
      }
    }

    public override void cboInstRefMet3_SelectionChangeCommitted(System.Object sender, System.EventArgs e)
    {
      WiringCode3Enum oldWiringCode3 = CircuitCableBts.LayingConfiguration.WiringCode3;

      CircuitCableBts.LayingConfiguration.WiringCode3 = (WiringCode3Enum)cboInstRefMet3.SelectedValue;
      if (CircuitCableBts.LayingConfiguration.WiringCode3 != oldWiringCode3)
      {
        // SetInstRefMet1 also calls this with null arguments after rebinding. It recalculates only
        // if the bound selection differs from the stored code 3.
        CalculateIz();
      }
    }

    public override void cboInstRefMet4_SelectionChangeCommitted(System.Object sender, System.EventArgs e)
    {
      WiringCode4Enum oldWiringCode4 = CircuitCableBts.LayingConfiguration.WiringCode4;

      CircuitCableBts.LayingConfiguration.WiringCode4 = (WiringCode4Enum)cboInstRefMet4.SelectedValue;
      if (CircuitCableBts.LayingConfiguration.WiringCode4 != oldWiringCode4)
      {
        CalculateIz();
      }

      // This runs on every commit, changed or not, so the maximum-Ib display always follows the
      // current code 4.
      CheckCableTypeSelection();
    }


    protected override void CheckCableTypeSelection()
    {
      if (CircuitCableBts.LayingConfiguration.WiringCode4 == WiringCode4Enum.Ladder)
      {
        // For Ladder the shown maximum is the load current divided by 0.75. For example, 60 gives
        // 80.
        txtMaxAllowedIb.DoubleValue = _FebCalcObject.m_BrgCables[CircuitCableFunction].LoadLaying.LoadCurrent / 0.75;
        txtMaxAllowedIb.Visible = true;
        lblMaxAllowedIb.Visible = true;
        lblMaxAllowedIbUnit.Visible = true;
      }
      else
      {
        txtMaxAllowedIb.Visible = false;
        lblMaxAllowedIb.Visible = false;
        lblMaxAllowedIbUnit.Visible = false;
      }
    }

    protected override void SetInstRefMet1(RefInstMethodsEnum oldWiringCode1)
    {
      // The caller has already stored the new code 1, so this flag tests the newly selected
      // method, not the previous one.
      bool wasBtsMount = WiringCodes.IsRefInstMethodBTS(CircuitCableBts.LayingConfiguration.WiringCode1);
      bool showAmbTemperatureInput = true;

      // Combos 2 and 3 are unbound first and are rebound only when their code is relevant, so a
      // hidden combo keeps no stale list.
      cboInstRefMet2.DataSource = null;
      cboInstRefMet3.DataSource = null;
      if (CircuitCableBts.LayingConfiguration.WiringCode1 != oldWiringCode1)
      {
        CircuitCableBts.LayingConfiguration.WiringCode2 = WiringCodes.DefaultParallelCircuits(CircuitCableBts.LayingConfiguration.WiringCode1);
        CircuitCableBts.LayingConfiguration.WiringCode3 = WiringCodes.DefaultWiringCode3(CircuitCableBts.LayingConfiguration.WiringCode1, ActiveTerminator.NoOfDesignConductors, CableKind, CableInsulationMaterial);
        // The default for code 4 depends on code 2, so code 2 must be defaulted first.
        CircuitCableBts.LayingConfiguration.WiringCode4 = WiringCodes.DefaultWiringCode4(CircuitCableBts.LayingConfiguration.WiringCode1, CircuitCableBts.LayingConfiguration.WiringCode2, CircuitCableBts.LayingConfiguration.WiringCode5, null);
        CircuitCableBts.LayingConfiguration.AmbientTemperature = WiringCodes.DefaultAmbientTemperature(CircuitCableBts.LayingConfiguration.WiringCode1);

        // The selected cable or busbar is dropped only when either the new or the old method is
        // BTS. A change between two non-BTS methods keeps it.
        if (wasBtsMount || WiringCodes.IsRefInstMethodBTS(oldWiringCode1))
        {
          CircuitCableBts.CableBts = null;
          txtCableTypeConfiguration.StringValue = "";
          txtBtsTypeConfiguration.StringValue = "";
          CableManufacturer = "";
          if (wasBtsMount)
          {
            FillBtsManufacturers();
          }
          else
          {
            FillCableManufacturers();
          }
        }
      }

      // This is recomputed on every call, even when code 1 is unchanged.
      MaxNumberOfParallelCables = WiringCodes.MaxNumberOfParallelCables(CircuitCableBts.LayingConfiguration.WiringCode1);

      switch (CircuitCableBts.LayingConfiguration.WiringCode1)
      {
        // These two methods hide the ambient temperature and the user correction factor inputs.
        case RefInstMethodsEnum.DK_801A:
        case RefInstMethodsEnum.DK_801B:
          showAmbTemperatureInput = false;
          break;
        // This method overrides both defaults and stored values with NotRelevant, so combos 2, 3
        // and 4 are all hidden below.
        case RefInstMethodsEnum.DK_52A5:
          CircuitCableBts.LayingConfiguration.WiringCode2 = ParallelCircuitsEnum.NotRelevant;
          CircuitCableBts.LayingConfiguration.WiringCode3 = WiringCode3Enum.NotRelevant;
          CircuitCableBts.LayingConfiguration.WiringCode4 = WiringCode4Enum.NotRelevant;
          break;
      }

      if (CircuitCableBts.LayingConfiguration.WiringCode2 != ParallelCircuitsEnum.NotRelevant)
      {
        cboInstRefMet2.DataSource = IzObjectStatic.GetArrayOfWiringCode2Items(CircuitCableBts.LayingConfiguration.WiringCode1);
        cboInstRefMet2.DisplayMember = "Description";
        cboInstRefMet2.ValueMember = "WiringCode";
        cboInstRefMet2.SelectedValue = CircuitCableBts.LayingConfiguration.WiringCode2;
        cboInstRefMet2.Visible = true;
      }
      else
      {
        cboInstRefMet2.Visible = false;
      }
      if (CircuitCableBts.LayingConfiguration.WiringCode3 != WiringCode3Enum.NotRelevant)
      {
        // The list is built for three conductors, unlike the default at the top, which uses the
        // terminator's design conductor count.
        cboInstRefMet3.DataSource = IzObjectStatic.GetArrayOfWiringCode3Items(CircuitCableBts.LayingConfiguration.WiringCode1, 3, null, null);
        cboInstRefMet3.DisplayMember = "Description";
        cboInstRefMet3.ValueMember = "WiringCode";
        cboInstRefMet3.SelectedValue = CircuitCableBts.LayingConfiguration.WiringCode3;
        cboInstRefMet3.Visible = true;
        // The handler is invoked by hand because setting SelectedValue from code does not raise
        // SelectionChangeCommitted.
        cboInstRefMet3_SelectionChangeCommitted(null, null);
      }
      else
      {
        cboInstRefMet3.Visible = false;
      }
      if (CircuitCableBts.LayingConfiguration.WiringCode4 != WiringCode4Enum.NotRelevant)
      {
        cboInstRefMet4.DataSource = IzObjectStatic.GetArrayOfWiringCode4Items(CircuitCableBts.LayingConfiguration.WiringCode1, CircuitCableBts.LayingConfiguration.WiringCode2, CircuitCableBts.LayingConfiguration.WiringCode5, null);
        cboInstRefMet4.DisplayMember = "Description";
        cboInstRefMet4.ValueMember = "WiringCode";
        cboInstRefMet4.SelectedValue = CircuitCableBts.LayingConfiguration.WiringCode4;
        // Combo 4 is visible only when parallel circuits exist, matching the rule in the combo-2
        // handler.
        cboInstRefMet4.Visible = CircuitCableBts.LayingConfiguration.WiringCode2 != ParallelCircuitsEnum.NoParallelCircuits;
      }
      else
      {
        cboInstRefMet4.Visible = false;
      }

      txtAmbientTemperature.Visible = showAmbTemperatureInput;
      lblAmbientTemperature.Visible = showAmbTemperatureInput;
      lblAmbientTemperatureUnit.Visible = showAmbTemperatureInput;
      txtUserCorrectionFactor.Visible = showAmbTemperatureInput;
      lblUserCorrectionFactor.Visible = showAmbTemperatureInput;
      txtAmbientTemperature.DoubleValue = CircuitCableBts.LayingConfiguration.AmbientTemperature;

      // Capacity is computed once every code and the temperature are settled.
      CalculateIz();

      //Switch to correct case (BTS or not)
      txtCableTypeConfiguration.Visible = !wasBtsMount;
      lblCableTypeConfiguration.Visible = !wasBtsMount;
      // The select buttons stay hidden when the plant is opened for viewing only.
      btnSelectCable.Visible = !wasBtsMount && !(CircuitDlg.FebPlant.ViewPlantOnly);

      txtBtsTypeConfiguration.Visible = wasBtsMount;
      lblBtsTypeConfiguration.Visible = wasBtsMount;
      btnSelectBts.Visible = wasBtsMount && !(CircuitDlg.FebPlant.ViewPlantOnly);

      base.SetInstRefMet1(oldWiringCode1);

      // This comes last so the maximum-Ib fields reflect the final code 4.
      CheckCableTypeSelection();
    }

    /// <summary>
    /// The empty override replaces the base behaviour. Code 2 is handled by SetInstRefMet1 and the
    /// combo-2 handler instead.
    /// </summary>
    protected override void SetInstRefMet2(ParallelCircuitsEnum oldWiringCode2)
    {
    }

    public CircuitCableDK52ADlg()
    {
    }
  }
}
