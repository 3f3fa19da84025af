#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using RenroLin;
using FebGui.Graphs;
using FebGui.WinForms;
using TalmeRa;
using MelmeVik;
using FebUtil.Entities;

#endregion

namespace EvdeZa {
  public partial class FebCircuitFrm : FebDokBaseForm {

    // *** Public methods, propertise, functions ***
    // ----------------------------------------------
    #region // *** Public methods ***

    public void ProtectiveDeviceAdjustmentsUpdate()
    {
      // Hidden up front; only the thermal-magnetic branch below turns it back on, when at least
      // one of its adjustments exists.
      this.lbl_Indication.Visible = false;
      if (this.AdjustementProtectiveDeviceApplied != null) {
        if (TrippingClass.IsElectronic(this.AdjustementProtectiveDeviceApplied.TrippingClass)) {
          if (this.AdjustementProtectiveDeviceApplied.TrippingUnit.LProtection != null) {
            // The overload group and its checkbox follow Selectable alone. The short-time and
            // instantaneous groups below are also shown when SIseparate is set.
            this.grp_Thermal.Visible             = this.AdjustementProtectiveDeviceApplied.TrippingUnit.LProtection.Selectable;
            this.chk_Thermal_Use.Enabled         = this.AdjustementProtectiveDeviceApplied.TrippingUnit.LProtection.Selectable;
            // The checked state is read from ActiveAdjustmentDevice, not from the applied device
            // whose protections decide visibility.
            this.chk_Thermal_Use.Checked         = this.ActiveAdjustmentDevice.LFunctionApplied; /* Overload function active/not active */
            this.chk_Thermal_Use.Visible         = true;
            this.ShowElectronicOverloadSettings();
          } else {
            // Hiding pnl_Thermal as well keeps settings from a previously shown device off screen.
            this.grp_Thermal.Visible         = false;
            this.chk_Thermal_Use.Checked     = false;
            this.chk_Thermal_Use.Enabled     = false;
            this.pnl_Thermal.Visible         = false;
          }

          if (this.AdjustementProtectiveDeviceApplied.TrippingUnit.SProtection != null) {
            // Shown when the short-time protection is either selectable or SIseparate.
            this.grp_ShortTime.Visible       = this.AdjustementProtectiveDeviceApplied.TrippingUnit.SProtection.Selectable || this.AdjustementProtectiveDeviceApplied.TrippingUnit.SProtection.SIseparate;
            this.chk_ShortTime_Use.Enabled   = this.AdjustementProtectiveDeviceApplied.TrippingUnit.SProtection.Selectable || this.AdjustementProtectiveDeviceApplied.TrippingUnit.SProtection.SIseparate;
            this.chk_ShortTime_Use.Checked   = this.ActiveAdjustmentDevice.SFunctionApplied; /* Shordtime function active/not active */
            this.chk_ShortTime_Use.Visible   = true;
            this.ShowElectronicShortTimeSettings();
          } else {
            this.grp_ShortTime.Visible       = false;
            this.chk_ShortTime_Use.Checked   = false;
            this.chk_ShortTime_Use.Enabled   = false;
            this.pnl_ShortTime.Visible       = false;
          }

          // Same rule as short time: the group appears when the instantaneous protection is
          // selectable or SIseparate.
          if (this.AdjustementProtectiveDeviceApplied.TrippingUnit.IProtection != null) {
            this.grp_Instantaneous.Visible   = this.AdjustementProtectiveDeviceApplied.TrippingUnit.IProtection.Selectable || this.AdjustementProtectiveDeviceApplied.TrippingUnit.IProtection.SIseparate;
            this.chk_Instantaneous_Use.Enabled = this.AdjustementProtectiveDeviceApplied.TrippingUnit.IProtection.Selectable || this.AdjustementProtectiveDeviceApplied.TrippingUnit.IProtection.SIseparate;
            this.chk_Instantaneous_Use.Checked = this.ActiveAdjustmentDevice.IFunctionApplied; /* Instantaneous active/not active */
            this.chk_Instantaneous_Use.Visible = true;
            this.ShowElectronicInstantaneousSettings();
          } else {
            this.grp_Instantaneous.Visible   = false;
            this.chk_Instantaneous_Use.Checked = false;
            this.chk_Instantaneous_Use.Enabled = false;
            this.pnl_Instantaneous.Visible   = false;
          }
        } else {
          // Thermal-magnetic units have no Use checkboxes and no short-time stage, so those
          // controls are always hidden here.
          this.chk_Thermal_Use.Visible       = false;
          this.chk_ShortTime_Use.Visible     = false;
          this.chk_Instantaneous_Use.Visible = false;
          this.grp_ShortTime.Visible         = false;
          // ThermalMagnetic is dereferenced without a null check, so a non-electronic applied
          // device is expected to carry it.
          if (this.AdjustementProtectiveDeviceApplied.TrippingUnit.ThermalMagnetic.ThermalAdjustment != null) {
            this.lbl_Indication.Visible = true;
            this.grp_Thermal.Visible = true;
            this.ShowThermalMagneticThermalSettings();
          } else {
            this.grp_Thermal.Visible = false;
          }
          // The magnetic adjustment, when present, is shown in the instantaneous group.
          if (this.AdjustementProtectiveDeviceApplied.TrippingUnit.ThermalMagnetic.MagneticAdjustment != null) {
            this.lbl_Indication.Visible     = true;
            this.grp_Instantaneous.Visible  = true;
            this.ShowThermalMagneticInstantaneousSettings();
          } else {
            this.grp_Instantaneous.Visible  = false;
          }
        }
      }
      // All three unit labels start hidden and are re-shown only in ampere mode, further down.
      this.lbl_Thermal_I_Unit.Visible       = false;
      this.lbl_ShortTime_I_Unit.Visible     = false;
      this.lbl_Instantaneous_I_Unit.Visible = false;

      // Stays 0 when the active function matches no case below, and then no load curve is built.
      double currentload = 0;
      List<CurvePoint> upper_curve = null; /* curves for normal operation--> 'kurz' */
      List<CurvePoint> lower_curve = null;
      List<CurvePoint> addload = null;
      List<CurvePoint> izcurve = null;
      List<CurvePoint> motor_te = null;
      // Created empty rather than null because they are handed to GetFaultCurrentCurves and are
      // always added to the graph, even if they stay empty.
      var ikmax_f = new List<CurvePoint>();
      var ikmin_f = new List<CurvePoint>();

      
      // The discrimination page is recognised by its tab name string.
      if (tabCtrl_Pages.SelectedTab.Name != "Pg16_Discrimination") {

        switch (this.ActiveProtectiveDeviceFunction) {
          case CircuitProtectiveDeviceEnum.ShortCircuit:
          case CircuitProtectiveDeviceEnum.UpstreamShortCircuit:
          case CircuitProtectiveDeviceEnum.UpstreamOverload:
            // Short-circuit and both upstream functions take the load current of the primary
            // cable.
            currentload = this.FebCalcObject.m_BrgCables[CircuitCableEnum.Primary].LoadLaying.LoadCurrent;
            break;
          case CircuitProtectiveDeviceEnum.Overload:
            if (this.ActiveUps != null) {
              // For a UPS circuit, OutputProtectiveDeviceAtEnd selects the UPS output cable;
              // otherwise the primary cable is used.
              if (this.ActiveUps.OutputProtectiveDeviceAtEnd) {
                currentload = this.FebCalcObject.m_BrgCables[CircuitCableEnum.UpsOutputPrimary].LoadLaying.LoadCurrent;
              }
              else { /* upspd_at_upsinput */
                currentload = this.FebCalcObject.m_BrgCables[CircuitCableEnum.Primary].LoadLaying.LoadCurrent;
              }
            }
            else { /* not UPS */
              // Without a UPS, the secondary cable is used only when it is active and the overload
              // device sits at the end; otherwise the primary cable is used.
              if (this.FebCalcObject.m_BrgCables[CircuitCableEnum.Secondary].IsActive &&
                  this.ActiveCircuit.IsOverloadCircuitProtectiveDeviceAtEnd) {
                currentload = this.FebCalcObject.m_BrgCables[CircuitCableEnum.Secondary].LoadLaying.LoadCurrent;
              }
              else {
                currentload = this.FebCalcObject.m_BrgCables[CircuitCableEnum.Primary].LoadLaying.LoadCurrent;
              }
            }
            break;
          case CircuitProtectiveDeviceEnum.UpsSwitch:
            // The UPS switch function reads the UpsSwitchPrimary cable.
            currentload = this.FebCalcObject.m_BrgCables[CircuitCableEnum.UpsSwitchPrimary].LoadLaying.LoadCurrent;
            break;
        }

        // The load curve starts at (load, 10000 s), the top of the graph's time axis. Without
        // motor data it ends at 0.001 s, giving a vertical line.
        if (currentload > 0) {
          addload = new List<CurvePoint>();
          addload.Add(new CurvePoint((float)currentload, 10000.0f));

          if (this.ActiveTerminator is CircuitMotorLoad) {
            if (((CircuitMotorLoad)this.ActiveTerminator).StartCurrentRatio > 0) {
              if (((CircuitMotorLoad)this.ActiveTerminator).StartingTime > 0)
              {
                // Motor start builds a step. For example, a 20 A load with ratio 6 and a 5 s start
                // gives (20, 10000), (20, 5), (120, min(1, 1.25) = 1), (120, 0.001). The start
                // point is capped at 1 s.
                addload.Add(new CurvePoint((float)currentload, (float)((CircuitMotorLoad)this.ActiveTerminator).StartingTime));
                addload.Add(new CurvePoint((float)(currentload * ((CircuitMotorLoad)this.ActiveTerminator).StartCurrentRatio), Math.Min(1.000f, (float)0.25f * (float)((CircuitMotorLoad)this.ActiveTerminator).StartingTime)));
                addload.Add(new CurvePoint((float)(currentload * ((CircuitMotorLoad)this.ActiveTerminator).StartCurrentRatio), 0.001f));
              }
              else {
                // A start ratio without a starting time falls back to the plain vertical load
                // line.
                addload.Add(new CurvePoint((float)currentload, 0.001f));
              }
              // The Te line is horizontal at TeTime seconds, spanning 0.001 to 1000000 on the
              // current axis, and is built only when a start ratio is set.
              if (((CircuitMotorLoad)this.ActiveTerminator).TeTime > 0) {
                motor_te = new List<CurvePoint>();
                motor_te.Add(new CurvePoint(0.001f, (float)((CircuitMotorLoad)this.ActiveTerminator).TeTime));
                motor_te.Add(new CurvePoint(1000000f, (float)((CircuitMotorLoad)this.ActiveTerminator).TeTime));
              }
            }
            else /* no starting */
              addload.Add(new CurvePoint((float)currentload, 0.001f));
          }
          else { /* no motor */
            addload.Add(new CurvePoint((float)currentload, 0.001f));
          }
        }

        double izvalue = 0.0;
        // No Iz line is drawn for a cable that does not exist or for a distributed load.
        if (this.FebCalcObject.m_BrgCables[ActiveCableFunction].IsExisting && !(this.ActiveTerminator is CircuitDistributedLoad)) {
          // For example, an Iz of 60 A with a RatedCurrentFactor of 1.2 gives 50 A. With two
          // parallel cables and a device in each conductor, the next step gives 25 A per cable.
          izvalue = this.FebCalcObject.m_BrgCables[ActiveCableFunction].Iz / this.FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].PdCableCheck[ActiveCableFunction].RatedCurrentFactor;

          if (this.ActiveCircuit.ProtectiveDeviceInEachConductor) { /* Iz is: number of cable * Iz of one cable --> reverse calculation */
            izvalue /= this.FebCalcObject.m_BrgCables[ActiveCableFunction].CableLaying.NumberOfParallelCables;
          }
          // A zero or negative result leaves izcurve null, so no Iz line is plotted.
          if (izvalue > 0) {
            izcurve = new List<CurvePoint>();
            izcurve.Add(new CurvePoint((float)izvalue, 10000.0f));
            izcurve.Add(new CurvePoint((float)izvalue, 0.001f));
          }
        }

        // The two lists are passed in for the fault-current curves; whatever they hold afterwards
        // is plotted below as the Ik max and Ik min lines.
        this.GetFaultCurrentCurves(
          this.ActiveProtectiveDeviceFunction,
          this.ActiveCableFunction,
          ikmax_f,
          ikmin_f,
          1.0,
          false);

        /* Protective Device Curves */
        upper_curve = this.ActiveAdjustmentDevice.CurrentTimeCurveUpper(chk_ShowAmpere.Checked);
        // The upper and lower tripping curves come in amperes or per unit, following
        // chk_ShowAmpere.
        lower_curve = this.ActiveAdjustmentDevice.CurrentTimeCurveLower(chk_ShowAmpere.Checked);

        // The colour is reset before the check so that a red mark from an earlier device does not
        // persist.
        this.txtPg15_RatCurrCable.ReadOnlyColour = FebEditColourType.Normal;
        this.txtPg15_RatCurrCable.DoubleValue = this.ActiveProtectiveDevice.ThermalSetValueInAmp;
        // Only the first error code of the cable check decides the red marking.
        if (this.FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].PdCableCheck[ActiveCableFunction].ErrorCodes[0] > 0)
          this.txtPg15_RatCurrCable.ReadOnlyColour = FebEditColourType.Red;

      }
      else {
        // On the discrimination tab, no load, Iz or fault curves are built and the page-15 graph
        // is left untouched; only the combo-box display members below still change.
        this.FebCalcObject.FindDiscriminationLimit(this.DiscriminationList);
        this.dgwPg16_Discrimination.Refresh();
        this.ShowDiscriminationCurves();
      }

      if (chk_ShowAmpere.Checked) {
        // Ampere mode shows the second text of each setting item.
        this.cbo_Thermal_I.DisplayMember       = "ItemValueText2";
        this.cbo_ShortTime_I.DisplayMember     = "ItemValueText2";
        this.cbo_Instantaneous_I.DisplayMember = "ItemValueText2";

        if (tabCtrl_Pages.SelectedTab.Name != "Pg16_Discrimination") {
          this.pnlPg15_CurrentTime.CurveList.Clear();
          // The x axis starts at a tenth of the rated current and spans four decades; for a 100 A
          // rating that is 10 A to 100000 A. The y axis spans 0.001 s to 10000 s.
          this.pnlPg15_CurrentTime.Dim = new GraphDimensions { xLower = this.ActiveAdjustmentDevice.ProtectiveDeviceUsed.RatedInProtection / 10f, yLower = 0.001f, xDecades = 4, yDecades = 7 };

          // The tripping band is filled between the upper and lower curves. In ampere mode the
          // conductor k²S² values and the rated current are passed unscaled.
          this.pnlPg15_CurrentTime.CurveList.Add(new FilledCurve {
            Type = CurveType.TrippingCurveInAmps,
            UpperCurve = upper_curve,
            LowerCurve = lower_curve,
            ShowDots = false,
            LineConductor = (float)this.FebCalcObject.m_BrgCables[this.ActiveCableFunction].K2S2LiveConductor,
            PEConductor = (float)this.FebCalcObject.m_BrgCables[this.ActiveCableFunction].K2S2PEConductor,
            RatedIn = this.ActiveAdjustmentDevice.ProtectiveDeviceUsed.RatedInProtection,
            Name = FebText.GetRCString("IDS_CURVES_TimeVsCurrent"),
          });

          // The load, Iz and Te curves are added only when they were built above.
          if (addload != null) {
            this.pnlPg15_CurrentTime.CurveList.Add(new SingleCurve {
              Type = CurveType.TrippingCurveInAmps,
              Curve = addload,
              CurveColor = Color.Red,
              ShowDots = false,
              Name = FebText.GetRCString("IDS_CURVES_Load"),
            });
          }
          if (izcurve != null) {
            this.pnlPg15_CurrentTime.CurveList.Add(new SingleCurve {
              Type = CurveType.TrippingCurveInAmps,
              Curve = izcurve,
              CurveColor = Color.Orange,
              ShowDots = false,
              Name = FebText.GetRCString("IDS_CURVES_Iz"),
            });
          }
          if (motor_te != null) {
            this.pnlPg15_CurrentTime.CurveList.Add(new SingleCurve {
              Type = CurveType.TrippingCurveInAmps,
              Curve = motor_te,
              CurveColor = Color.Pink,
              ShowDots = false,
              Name = FebText.GetRCString("IDS_CURVES_MotorTeTime"),
            });
          }

          // The fault-current curves are always added, even when their lists are empty.
          this.pnlPg15_CurrentTime.CurveList.Add(new SingleCurve {
            Type      = CurveType.TrippingCurveInAmps,
            Curve     = ikmax_f,
            CurveColor = Color.Yellow,
            ShowDots  = false,
            Name      = FebText.GetRCString("IDS_CURVES_IkMax")
          });

          this.pnlPg15_CurrentTime.CurveList.Add(new SingleCurve {
            Type      = CurveType.TrippingCurveInAmps,
            Curve     = ikmin_f,
            CurveColor = Color.Blue,
            ShowDots  = false,
            Name      = FebText.GetRCString("IDS_CURVES_IkMin")
          });

          // The redraw happens only after the curve list has been fully rebuilt.
          this.pnlPg15_CurrentTime.Refresh();
        }

        // In ampere mode a unit label is shown only when the matching protection has a current
        // adjustment.
        if (this.AdjustementProtectiveDeviceApplied != null) {
          if (TrippingClass.IsElectronic(this.AdjustementProtectiveDeviceApplied.TrippingClass)) {
            if (this.AdjustementProtectiveDeviceApplied.TrippingUnit.LProtection != null) {
              lbl_Thermal_I_Unit.Visible = this.AdjustementProtectiveDeviceApplied.TrippingUnit.LProtection.IAdjustment != null;
            }
            if (this.AdjustementProtectiveDeviceApplied.TrippingUnit.SProtection != null) {
              lbl_ShortTime_I_Unit.Visible = this.AdjustementProtectiveDeviceApplied.TrippingUnit.SProtection.IAdjustment != null;
            }
            if (this.AdjustementProtectiveDeviceApplied.TrippingUnit.IProtection != null) {
              lbl_Instantaneous_I_Unit.Visible = this.AdjustementProtectiveDeviceApplied.TrippingUnit.IProtection.IAdjustment != null;
            }
          }
          else {
            // The short-time unit label is not touched here and stays hidden from the earlier
            // reset.
            lbl_Thermal_I_Unit.Visible = this.AdjustementProtectiveDeviceApplied.TrippingUnit.ThermalMagnetic.ThermalAdjustment != null;
            lbl_Instantaneous_I_Unit.Visible = this.AdjustementProtectiveDeviceApplied.TrippingUnit.ThermalMagnetic.MagneticAdjustment != null;
          }
        }
        else {
          // Without an applied device the labels stay hidden, as after the reset above.
          lbl_Thermal_I_Unit.Visible = false;
          lbl_Instantaneous_I_Unit.Visible = false;
        }

      }
      else {
        // Per-unit mode shows the first text of each setting item.
        this.cbo_Thermal_I.DisplayMember       = "ItemValueText1";
        this.cbo_ShortTime_I.DisplayMember     = "ItemValueText1";
        this.cbo_Instantaneous_I.DisplayMember = "ItemValueText1";

        if (tabCtrl_Pages.SelectedTab.Name != "Pg16_Discrimination") {
          /* Lastkurve and Iz-Kurve should be calculate for In=1 ? */
          if (addload != null) {
            // X values are divided in place by the rated current; for example, a 20 A load under a
            // 100 A rating plots at 0.2. The lists are rebuilt on every call, so they are never
            // scaled twice.
            for (int i = 0; i < addload.Count; i++) {
              addload[i].X = (addload[i].X / this.ActiveAdjustmentDevice.ProtectiveDeviceUsed.RatedInProtection);
            }
          }
          if (izcurve != null) {
            for (int i = 0; i < izcurve.Count; i++) {
              izcurve[i].X = (izcurve[i].X / this.ActiveAdjustmentDevice.ProtectiveDeviceUsed.RatedInProtection);
            }
          }
          // The fault-current lists are scaled the same way so that every curve shares the
          // per-unit axis.
          for (int i = 0; i < ikmax_f.Count; i++) {
            ikmax_f[i].X = (ikmax_f[i].X / this.ActiveAdjustmentDevice.ProtectiveDeviceUsed.RatedInProtection);
          }
          for (int i = 0; i < ikmin_f.Count; i++) {
            ikmin_f[i].X = (ikmin_f[i].X / this.ActiveAdjustmentDevice.ProtectiveDeviceUsed.RatedInProtection);
          }

          this.pnlPg15_CurrentTime.CurveList.Clear();
          // The per-unit axis is fixed at 0.1 to 1000 times the rating, with the same time range
          // as ampere mode.
          this.pnlPg15_CurrentTime.Dim     = new GraphDimensions { xLower = 0.1f, yLower = 0.001f, xDecades = 4, yDecades = 7 };
          this.pnlPg15_CurrentTime.CurveList.Add(new FilledCurve {
            Type        = CurveType.TrippingCurve,
            UpperCurve  = upper_curve,
            LowerCurve  = lower_curve,
            ShowDots    = false,  
            // The rating line sits at 1, and k²S² is divided by the rating squared so that the
            // conductor curves, I = √(k²S²/t), share the per-unit axis.
            LineConductor = (float)(this.FebCalcObject.m_BrgCables[this.ActiveCableFunction].K2S2LiveConductor / (this.ActiveAdjustmentDevice.ProtectiveDeviceUsed.RatedInProtection * this.ActiveAdjustmentDevice.ProtectiveDeviceUsed.RatedInProtection)),
            PEConductor = (float)(this.FebCalcObject.m_BrgCables[this.ActiveCableFunction].K2S2PEConductor / (this.ActiveAdjustmentDevice.ProtectiveDeviceUsed.RatedInProtection * this.ActiveAdjustmentDevice.ProtectiveDeviceUsed.RatedInProtection)),
            RatedIn = 1,
            Name = FebText.GetRCString("IDS_CURVES_TimeVsCurrent"),
          });

          // The optional curves are added only when present, as in ampere mode, but with the
          // per-unit curve type.
          if (addload != null) {
            this.pnlPg15_CurrentTime.CurveList.Add(new SingleCurve {
              Type        = CurveType.TrippingCurve,
              Curve       = addload,
              CurveColor  = Color.Red,
              ShowDots    = false,
              Name        = FebText.GetRCString("IDS_CURVES_Load"),
            });
          }
          if (izcurve != null) {
            this.pnlPg15_CurrentTime.CurveList.Add(new SingleCurve {
              Type        = CurveType.TrippingCurve,
              Curve       = izcurve,
              CurveColor  = Color.Orange,
              ShowDots    = false,
              Name        = FebText.GetRCString("IDS_CURVES_Iz"),
            });
          }
          if (motor_te != null) {
            this.pnlPg15_CurrentTime.CurveList.Add(new SingleCurve {
              Type        = CurveType.TrippingCurve,
              Curve       = motor_te,
              CurveColor  = Color.Pink,
              ShowDots    = false,
              Name        = FebText.GetRCString("IDS_CURVES_MotorTeTime"),
            });
          }

          // The fault-current curves are added unconditionally here too.
          this.pnlPg15_CurrentTime.CurveList.Add(new SingleCurve {
            Type        = CurveType.TrippingCurve,
            Curve       = ikmax_f,
            CurveColor  = Color.Yellow,
            ShowDots    = false,  
            Name        = FebText.GetRCString("IDS_CURVES_IkMax")
          });
          this.pnlPg15_CurrentTime.CurveList.Add(new SingleCurve {
            Type        = CurveType.TrippingCurve,
            Curve       = ikmin_f,
            CurveColor  = Color.Blue,
            ShowDots    = false,
            Name        = FebText.GetRCString("IDS_CURVES_IkMin")
          });
          // Redrawn once after all per-unit curves are in place.
          this.pnlPg15_CurrentTime.Refresh();
        }
      }
    }
    #endregion
  }
}
