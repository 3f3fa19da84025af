/*
 * Picks a protective device for the active circuit from the device register dialog and lets the
 * user remove it or view its data. SelectProtectiveDevice recalculates fault currents, then walks
 * the cable chain for the active device function to find the load current, the lowest Iz limit
 * (scaled by transformer ratios) and the cables for the minimum and maximum cutoff currents. These
 * values go to the register dialog. While the dialog is open, btnPg13_Select_LorroMexRegCheckPd
 * checks each candidate by placing a copy of the device into FebCalcObject, running the check and
 * restoring the device that was there. The calculation slot and the plant's
 * UpsI2tCalculationMethod are changed only while the dialog is open, and both are restored on both
 * exit paths.
 */
using System;
using System.Windows.Forms;
using FebGui.WinForms;
using MelmeVik;
using static EvdeZa.FebStaticDlgs;
using FebUtil;
using FebUtil.Entities;
using FebUtil.Operations;
using FebDokCable;
using SelteVel;
using RenroLin;
using LorroMex;
using System.Linq;

namespace EvdeZa
{
  public partial class FebCircuitFrm : FebDokBaseForm
  {


    /// <summary>
    /// Returns true when the user picks a device from the register, after it is stored on
    /// ActiveProtectiveDevice. Returns false on cancel and leaves the device unchanged.
    /// </summary>
    private bool SelectProtectiveDevice()
    {
      // Runs before any m_BrgCables or m_BrgProtectiveDevices value is read below, so the load
      // currents, Iz values and cutoff currents come from this calculation.
      FebCalcObject.CalculateFaultCurrents();

      // Only distribution boards, branch nodes and group nodes carry their own operation; any
      // other terminator is treated as Skilled. The cast relies on these three types being
      // CircuitDistributors.
      DistributionBoardOperationEnum dbOperation = ActiveTerminator is DistributionBoard || ActiveTerminator is BranchNode || ActiveTerminator is GroupNode ? ((CircuitDistributor)ActiveTerminator).DistributionBoardOperation : DistributionBoardOperationEnum.Skilled;

      bool IsClassII = false;
      double dblCableFaultCurrent;
      // 999999 is a sentinel for "no limit found yet". Every candidate limit is folded in with
      // Math.Min, and the sentinel is turned back into 0 after the switch.
      double dblMinimumCableLimitValue = 999999;
      double dblProtectiveDeviceCutoffCurrentMaximum;
      double dblProtectiveDeviceCutoffCurrentMinimum;
      double dblTransformerRatio;
      CircuitCableEnum eCableIkMax = CircuitCableEnum.Primary;
      CircuitCableEnum eCableIk_Min = CircuitCableEnum.Primary;

      // The flag stays false unless the distributor is in a dwelling and the design basis requires
      // the I2 <= Iz rule in dwellings.
      if (DistributionBoardOperation.IsInDwelling(this.ActiveDistributor.DistributionBoardOperation) && DesignBasis.IsRequiringI2LessOrEqualIzInDwellings(this.ActiveCircuit.DesignBasis))
      {
        // Applies to terminators that are not distributors, plus junction boxes, which are the
        // only distributor kind let through here.
        if (!(this.ActiveTerminator is CircuitDistributor) || (this.ActiveTerminator is JunctionBox))
        {
          if (ActiveInputTransformer != null)
          {
            // With electrical separation, the flag is set only for the primary cable, or when the
            // overload device is not at the end, and only if the circuit is not already protected
            // by Class II.
            if (ActiveCircuit.ProtectedByElectricalSeparation)
              IsClassII = (ActiveCableFunction == CircuitCableEnum.Primary || !ActiveCircuit.IsOverloadCircuitProtectiveDeviceAtEnd) && !ActiveCircuit.ProtectedByClassII;
            else
              IsClassII = !ActiveCircuit.ProtectedByClassII;
          }
          else
            IsClassII = !ActiveCircuit.ProtectedByClassII;

          // An RCD on the circuit always clears the flag, whatever was decided above.
          if (ActiveRcd != null)
            IsClassII = false;

          // A motor load seen from its secondary cable also clears the flag.
          if (ActiveCableFunction == CircuitCableEnum.Secondary && ActiveTerminator is CircuitMotorLoad)
            IsClassII = false;           
        }
      }

      // Each case sets three things: dblCableFaultCurrent (a load current), the lowest Iz among
      // the cables the device must protect, and the cables used for the cutoff-current lookups at
      // the end.
      switch (ActiveProtectiveDeviceFunction)
      {
        case CircuitProtectiveDeviceEnum.UpstreamShortCircuit:
        case CircuitProtectiveDeviceEnum.UpstreamOverload:
          // The load current comes from the primary cable when the device sits on the primary,
          // otherwise from the secondary.
          dblCableFaultCurrent = FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].LocationId == CircuitCableEnum.Primary || FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].LocationId == CircuitCableEnum.Primary ? FebCalcObject.m_BrgCables[CircuitCableEnum.Primary].LoadLaying.LoadCurrent : FebCalcObject.m_BrgCables[CircuitCableEnum.Secondary].LoadLaying.LoadCurrent;
          // Only cables with a positive Iz can lower the limit, so a cable with Iz of 0 never
          // forces the minimum to 0.
          if (FebCalcObject.m_BrgCables[CircuitCableEnum.Primary].Iz > 0)
            dblMinimumCableLimitValue = System.Math.Min(dblMinimumCableLimitValue, FebCalcObject.m_BrgCables[CircuitCableEnum.Primary].Iz);
          if (this.ActiveUps != null)
          {
            if (this.ActiveUps.PrimaryFeederTransformer)
            {
              // Secondary-side Iz is multiplied by the input transformer ratio before the
              // comparison, to express it on the device's side. Example: primary Iz 40, secondary
              // Iz 63, ratio 0.5 gives Min(40, 31.5) = 31.5.
              dblTransformerRatio = this.ActiveInputTransformer.TransformerRatio(false);
              if (FebCalcObject.m_BrgCables[CircuitCableEnum.Secondary].Iz > 0)
                dblMinimumCableLimitValue = System.Math.Min(dblMinimumCableLimitValue, dblTransformerRatio * FebCalcObject.m_BrgCables[CircuitCableEnum.Secondary].Iz);
              eCableIkMax = CircuitCableEnum.Secondary;
            }
            else
              dblTransformerRatio = 1;

            // The UPS output cables also limit the device only when the static switch has no
            // separate feeder and there is no output device, or it sits at the end.
            if (this.ActiveUps.StaticSwitch && !this.ActiveUps.SeparateFeederStaticSwitch && (!this.ActiveUps.OutputProtectiveDevice || this.ActiveUps.OutputProtectiveDeviceAtEnd))
            {
              if (this.ActiveUps.OutputFeederTransformer)
              {
                if (this.ActiveCircuit.UpsOutputPrimaryCable != null && FebCalcObject.m_BrgCables[CircuitCableEnum.UpsOutputPrimary].Iz > 0)
                  dblMinimumCableLimitValue = System.Math.Min(dblMinimumCableLimitValue, dblTransformerRatio * FebCalcObject.m_BrgCables[CircuitCableEnum.UpsOutputPrimary].Iz);
                // The output secondary Iz is scaled by both the input ratio and the output
                // transformer ratio, because it lies behind two transformers.
                if (this.ActiveCircuit.UpsOutputSecondaryCable != null && FebCalcObject.m_BrgCables[CircuitCableEnum.UpsOutputSecondary].Iz > 0)
                  dblMinimumCableLimitValue = System.Math.Min(dblMinimumCableLimitValue, dblTransformerRatio * this.ActiveCircuit.UpsOutputTransformer.TransformerRatio(false) * FebCalcObject.m_BrgCables[CircuitCableEnum.UpsOutputSecondary].Iz);
                eCableIkMax = CircuitCableEnum.UpsOutputSecondary;
              }
              else
              {
                if (FebCalcObject.m_BrgCables[CircuitCableEnum.UpsOutputPrimary].Iz > 0)
                  dblMinimumCableLimitValue = System.Math.Min(dblMinimumCableLimitValue, dblTransformerRatio * FebCalcObject.m_BrgCables[CircuitCableEnum.UpsOutputPrimary].Iz);
                eCableIkMax = CircuitCableEnum.UpsOutputPrimary;
              }
            }
          }
          else
          {
            if (this.ActiveSecondaryCable != null)
            {
              if (this.ActiveTerminator is CircuitDistributedLoad)
              {
                // A distributed load sets the limit to 0 directly. Because 0 is not the sentinel,
                // it stays 0 and is not divided by parallel cables later.
                dblMinimumCableLimitValue = 0;
                eCableIkMax = CircuitCableEnum.Primary;
              }
              else
              {
                if (this.ActiveInputTransformer != null)
                {
                  // With an input transformer, the secondary Iz is scaled by the ratio only when
                  // the device's location is the primary cable.
                  if (FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].LocationId == CircuitCableEnum.Primary || FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].LocationId == CircuitCableEnum.Primary)
                    dblMinimumCableLimitValue = System.Math.Min(dblMinimumCableLimitValue, ActiveInputTransformer.TransformerRatio(false) * FebCalcObject.m_BrgCables[CircuitCableEnum.Secondary].Iz);
                  else
                    dblMinimumCableLimitValue = System.Math.Min(dblMinimumCableLimitValue, FebCalcObject.m_BrgCables[CircuitCableEnum.Secondary].Iz);
                }
                else
                  dblMinimumCableLimitValue = System.Math.Min(dblMinimumCableLimitValue, FebCalcObject.m_BrgCables[CircuitCableEnum.Secondary].Iz);
                eCableIkMax = CircuitCableEnum.Secondary;
              }
            }
            else
              eCableIkMax = CircuitCableEnum.Primary;
          }

          // Busbar trunking fed from the distributor also limits the device. Its Iz is looked up
          // with a fixed laying configuration: method G for UK design bases and C otherwise, no
          // parallel circuits, a correction factor of 1 and the trunking's own ambient
          // temperature.
          if (this.ActiveTerminator is CircuitBusbarTrunking && FebCalcObject.m_BrgBts[BrgBtsEnum.BtsInDistributor].BtsInCircuit.BtsUsed != null)
          {
            SelteVel.CircuitLayingConfiguration c = new SelteVel.CircuitLayingConfiguration();
            c.DesignBasis = ActiveCircuit.DesignBasis;
            if (DesignBasis.IsUK(ActiveCircuit.DesignBasis))
              c.WiringCode1 = SelteVel.RefInstMethodsEnum.G;
            else
              c.WiringCode1 = SelteVel.RefInstMethodsEnum.C;
            c.WiringCode2 = SelteVel.ParallelCircuitsEnum.NoParallelCircuits;
            c.WiringCode3 = SelteVel.WiringCode3Enum.NotRelevant;
            c.AmbientTemperature = ((CircuitBusbarTrunking)ActiveTerminator).AmbientTemperature;
            c.UserCorrectionFactor = 1;
            dblMinimumCableLimitValue = System.Math.Min(dblMinimumCableLimitValue, FebCalcObject.m_BrgBts[BrgBtsEnum.BtsInDistributor].BtsInCircuit.BtsUsed.FindIz(c, null, null, null));
          }
          break;

        case CircuitProtectiveDeviceEnum.ShortCircuit:
        case CircuitProtectiveDeviceEnum.Overload:
          // For downstream devices, the load current starts from the cable at the device's
          // location. The UPS and distributed-load branches below may replace it.
          dblCableFaultCurrent = FebCalcObject.m_BrgCables[FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].LocationId].LoadLaying.LoadCurrent;

          if (this.ActiveUps != null)
          {
            // With the output device at the end behind an output transformer, the minimum cutoff
            // is taken on the UPS output secondary. The primary Iz is scaled with
            // TransformerRatio(true), unlike the false argument used elsewhere.
            if (this.ActiveUps.OutputProtectiveDeviceAtEnd && this.ActiveUps.OutputFeederTransformer)
            {
              eCableIk_Min = CircuitCableEnum.UpsOutputSecondary;
              dblCableFaultCurrent = FebCalcObject.m_BrgCables[CircuitCableEnum.UpsOutputSecondary].LoadLaying.LoadCurrent;
              if (this.ActiveCircuit.UpsOutputPrimaryCable != null)
              {
                if (FebCalcObject.m_BrgCables[CircuitCableEnum.UpsOutputPrimary].Iz > 0)
                  dblMinimumCableLimitValue = System.Math.Min(dblMinimumCableLimitValue, this.ActiveCircuit.UpsOutputTransformer.TransformerRatio(true) * FebCalcObject.m_BrgCables[CircuitCableEnum.UpsOutputPrimary].Iz);
                eCableIkMax = CircuitCableEnum.UpsOutputPrimary;
              }
              // When both output cables exist, this later assignment wins, so the maximum cutoff
              // uses the secondary cable.
              if (this.ActiveCircuit.UpsOutputSecondaryCable != null)
              {
                if (FebCalcObject.m_BrgCables[CircuitCableEnum.UpsOutputSecondary].Iz > 0)
                  dblMinimumCableLimitValue = System.Math.Min(dblMinimumCableLimitValue, FebCalcObject.m_BrgCables[CircuitCableEnum.UpsOutputSecondary].Iz);
                eCableIkMax = CircuitCableEnum.UpsOutputSecondary;
              }
            }
            else
            {
              // Otherwise both the minimum cutoff and the load current come from the UPS output
              // primary.
              eCableIk_Min = CircuitCableEnum.UpsOutputPrimary;
              dblCableFaultCurrent = FebCalcObject.m_BrgCables[CircuitCableEnum.UpsOutputPrimary].LoadLaying.LoadCurrent;
              if (this.ActiveCircuit.UpsOutputPrimaryCable != null)
              {
                if (FebCalcObject.m_BrgCables[CircuitCableEnum.UpsOutputPrimary].Iz > 0)
                  dblMinimumCableLimitValue = System.Math.Min(dblMinimumCableLimitValue, FebCalcObject.m_BrgCables[CircuitCableEnum.UpsOutputPrimary].Iz);
                eCableIkMax = CircuitCableEnum.UpsOutputPrimary;
              }
              if (this.ActiveCircuit.UpsOutputSecondaryCable != null)
              {
                if (FebCalcObject.m_BrgCables[CircuitCableEnum.UpsOutputSecondary].Iz > 0)
                  dblMinimumCableLimitValue = System.Math.Min(dblMinimumCableLimitValue, this.ActiveCircuit.UpsOutputTransformer.TransformerRatio(false) * FebCalcObject.m_BrgCables[CircuitCableEnum.UpsOutputSecondary].Iz);
                eCableIkMax = CircuitCableEnum.UpsOutputSecondary;
              }
            }
          }
          else
          {
            // A distributed load uses the secondary cable for the load current and for both cutoff
            // lookups, and adds no Iz limit, so the limit ends as 0.
            if (this.ActiveTerminator is CircuitDistributedLoad)
            {
              dblCableFaultCurrent = FebCalcObject.m_BrgCables[CircuitCableEnum.Secondary].LoadLaying.LoadCurrent;
              eCableIkMax = CircuitCableEnum.Secondary;
              eCableIk_Min = CircuitCableEnum.Secondary;
            }
            else
            {
              // With the overload device at the end, the minimum cutoff is taken on the secondary
              // cable. Both cables' Iz count toward the limit.
              if (this.ActiveCircuit.IsOverloadCircuitProtectiveDeviceAtEnd)
              {
                eCableIk_Min = CircuitCableEnum.Secondary;
                // Without an input transformer, the primary Iz is always considered. The secondary
                // cable is added only if it exists, and it then becomes the maximum-cutoff cable.
                if (this.ActiveInputTransformer == null)
                {
                  if (FebCalcObject.m_BrgCables[CircuitCableEnum.Primary].Iz > 0)
                    dblMinimumCableLimitValue = System.Math.Min(dblMinimumCableLimitValue, FebCalcObject.m_BrgCables[CircuitCableEnum.Primary].Iz);
                  if (this.ActiveSecondaryCable != null)
                  {
                    if (FebCalcObject.m_BrgCables[CircuitCableEnum.Secondary].Iz > 0)
                      dblMinimumCableLimitValue = System.Math.Min(dblMinimumCableLimitValue, FebCalcObject.m_BrgCables[CircuitCableEnum.Secondary].Iz);
                    eCableIkMax = CircuitCableEnum.Secondary;
                  }
                }
                else
                {
                  // With an input transformer, the primary Iz is converted with
                  // TransformerRatio(true) before being compared with the secondary Iz.
                  if (this.ActivePrimaryCable != null)
                  {
                    if (FebCalcObject.m_BrgCables[CircuitCableEnum.Primary].Iz > 0)
                      dblMinimumCableLimitValue = System.Math.Min(dblMinimumCableLimitValue, this.ActiveInputTransformer.TransformerRatio(true) * FebCalcObject.m_BrgCables[CircuitCableEnum.Primary].Iz);
                    eCableIkMax = CircuitCableEnum.Primary;
                  }
                  if (this.ActiveSecondaryCable != null)
                  {
                    if (FebCalcObject.m_BrgCables[CircuitCableEnum.Secondary].Iz > 0)
                      dblMinimumCableLimitValue = System.Math.Min(dblMinimumCableLimitValue, FebCalcObject.m_BrgCables[CircuitCableEnum.Secondary].Iz);
                    eCableIkMax = CircuitCableEnum.Secondary;
                  }
                }
              }
              else
              {
                // When the device is not at the end, cable limits are collected only if the device
                // lies downstream of the input transformer. Otherwise the sentinel survives and
                // the limit becomes 0.
                if (this.ActiveInputTransformer != null)
                {
                  if (this.ActiveCircuit.IsObjectDownstreamOfObject(FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].ProtectiveDeviceInCircuit, this.ActiveInputTransformer))
                  {
                    if (this.ActivePrimaryCable != null)
                    {
                      if (FebCalcObject.m_BrgCables[CircuitCableEnum.Primary].Iz > 0)
                        dblMinimumCableLimitValue = System.Math.Min(dblMinimumCableLimitValue, this.ActiveInputTransformer.TransformerRatio(true) * FebCalcObject.m_BrgCables[CircuitCableEnum.Primary].Iz);
                      eCableIkMax = CircuitCableEnum.Secondary;
                    }
                    if (this.ActiveSecondaryCable != null)
                    {
                      if (FebCalcObject.m_BrgCables[CircuitCableEnum.Secondary].Iz > 0)
                        dblMinimumCableLimitValue = System.Math.Min(dblMinimumCableLimitValue, FebCalcObject.m_BrgCables[CircuitCableEnum.Secondary].Iz);
                      eCableIkMax = CircuitCableEnum.Secondary;
                    }
                  }
                }
                else
                {
                  if (this.ActivePrimaryCable != null)
                  {
                    if (FebCalcObject.m_BrgCables[CircuitCableEnum.Primary].Iz > 0)
                      dblMinimumCableLimitValue = System.Math.Min(dblMinimumCableLimitValue, FebCalcObject.m_BrgCables[CircuitCableEnum.Primary].Iz);
                    eCableIkMax = CircuitCableEnum.Secondary;
                  }
                  if (this.ActiveSecondaryCable != null)
                  {
                    if (FebCalcObject.m_BrgCables[CircuitCableEnum.Secondary].Iz > 0)
                      dblMinimumCableLimitValue = System.Math.Min(dblMinimumCableLimitValue, FebCalcObject.m_BrgCables[CircuitCableEnum.Secondary].Iz);
                    eCableIkMax = CircuitCableEnum.Secondary;
                  }
                }
              }
            }
          }
          break;

        // This case reads ActiveUps without a null check, so it relies on a UPS being present
        // whenever the function is UpsSwitch.
        case CircuitProtectiveDeviceEnum.UpsSwitch:
          eCableIkMax = CircuitCableEnum.UpsSwitchPrimary;
          eCableIk_Min = CircuitCableEnum.UpsSwitchPrimary;
          dblCableFaultCurrent = FebCalcObject.m_BrgCables[CircuitCableEnum.UpsSwitchPrimary].LoadLaying.LoadCurrent;
          if (FebCalcObject.m_BrgCables[CircuitCableEnum.UpsSwitchPrimary].Iz > 0)
            dblMinimumCableLimitValue = System.Math.Min(dblMinimumCableLimitValue, FebCalcObject.m_BrgCables[CircuitCableEnum.UpsSwitchPrimary].Iz);
          // The switch transformer ratio is kept in dblTransformerRatio, so every output cable Iz
          // added below is also scaled by it.
          if (this.ActiveUps.SwitchFeederTransformer)
          {
            dblTransformerRatio = this.ActiveCircuit.UpsSwitchTransformer.TransformerRatio(false);
            if (FebCalcObject.m_BrgCables[CircuitCableEnum.UpsSwitchSecondary].Iz > 0)
              dblMinimumCableLimitValue = System.Math.Min(dblMinimumCableLimitValue, dblTransformerRatio * FebCalcObject.m_BrgCables[CircuitCableEnum.UpsSwitchSecondary].Iz);
          }
          else
            dblTransformerRatio = 1;

          // Output cables limit the switch device only when there is no output device or it sits
          // at the end. Otherwise only the choice of maximum-cutoff cable may change.
          if (!this.ActiveUps.OutputProtectiveDevice || this.ActiveUps.OutputProtectiveDeviceAtEnd)
          {
            if (this.ActiveUps.OutputFeederTransformer)
            {
              eCableIkMax = CircuitCableEnum.UpsOutputSecondary;
              if (this.ActiveCircuit.UpsOutputPrimaryCable != null && FebCalcObject.m_BrgCables[CircuitCableEnum.UpsOutputPrimary].Iz > 0)
                dblMinimumCableLimitValue = System.Math.Min(dblMinimumCableLimitValue, dblTransformerRatio * FebCalcObject.m_BrgCables[CircuitCableEnum.UpsOutputPrimary].Iz);
              if (this.ActiveCircuit.UpsOutputSecondaryCable != null && FebCalcObject.m_BrgCables[CircuitCableEnum.UpsOutputSecondary].Iz > 0)
                dblMinimumCableLimitValue = System.Math.Min(dblMinimumCableLimitValue, dblTransformerRatio * this.ActiveCircuit.UpsOutputTransformer.TransformerRatio(false) * FebCalcObject.m_BrgCables[CircuitCableEnum.UpsOutputSecondary].Iz);
            }
            else
            {
              if (FebCalcObject.m_BrgCables[CircuitCableEnum.UpsOutputPrimary].Iz > 0)
                dblMinimumCableLimitValue = System.Math.Min(dblMinimumCableLimitValue, dblTransformerRatio * FebCalcObject.m_BrgCables[CircuitCableEnum.UpsOutputPrimary].Iz);
              eCableIkMax = CircuitCableEnum.UpsOutputPrimary;
            }
          }
          else
          {
            if (this.ActiveCircuit.UpsSwitchSecondaryCable != null)
              eCableIkMax = CircuitCableEnum.UpsSwitchSecondary;
          }
          break;

        // Any other function gets a load current of 0, no Iz limit (0 after the sentinel check)
        // and primary cables for both lookups.
        default:
          dblCableFaultCurrent = 0;
          break;
      }

      // No cable contributed a limit, so 0 is passed on instead of the sentinel.
      if (dblMinimumCableLimitValue == 999999)
      {
        dblMinimumCableLimitValue = 0;
      }

      // With a device in each parallel conductor, each device sees one share. Example: a load
      // current of 80 A over 2 parallel cables gives 40 A, and a limit of 31.5 A gives 15.75 A.
      // The divisor is the parallel count of the maximum-cutoff cable.
      if (this.ActiveCircuit.ProtectiveDeviceInEachConductor)
      {
        dblCableFaultCurrent = dblCableFaultCurrent / FebCalcObject.m_BrgCables[eCableIkMax].CableLaying.NumberOfParallelCables;
        if (!(this.ActiveTerminator is CircuitDistributedLoad))
          dblMinimumCableLimitValue = dblMinimumCableLimitValue / FebCalcObject.m_BrgCables[eCableIkMax].CableLaying.NumberOfParallelCables;
      }

      // The fault currents for the minimum-cutoff cable are transferred first, then the maximum
      // cutoff is read for that same cable. Each read follows the transfer for its own cable
      // argument.
      FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].TransferFaultCurrents(FebCalcObject, eCableIk_Min);
      // UPS fault currents are added when there is an upstream UPS, or when the circuit has a UPS
      // and this is the Overload device.
      if (FebCalcObject.m_UpsUpstream != null || (this.ActiveUps != null && ActiveProtectiveDeviceFunction == CircuitProtectiveDeviceEnum.Overload))
        FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].TransferUpsFaultCurrents(FebCalcObject, eCableIk_Min);
      dblProtectiveDeviceCutoffCurrentMaximum = FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].IkMax(FebCalcObject, eCableIk_Min);

      FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].TransferFaultCurrents(FebCalcObject, eCableIkMax);
      if (FebCalcObject.m_UpsUpstream != null || (this.ActiveUps != null && ActiveProtectiveDeviceFunction == CircuitProtectiveDeviceEnum.Overload))
        FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].TransferUpsFaultCurrents(FebCalcObject, eCableIkMax);
      dblProtectiveDeviceCutoffCurrentMinimum = FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].IkMin(FebCalcObject, eCableIkMax);

      // The register raises LorroMexRegCheckPd for each candidate it evaluates. The handler must be
      // detached on both exit paths, otherwise a later selection from another circuit would run
      // this form's check twice or against stale state.
      FebStaticDlgs.FebProtectiveDeviceRegisterDlg.LorroMexRegCheckPd += btnPg13_Select_LorroMexRegCheckPd;

      // A shallow copy marked "DUMMY" takes the device's place in the calculation object while the
      // dialog runs. This keeps candidate checks from working on the real device. It is swapped
      // back on both exit paths.
      CircuitProtectiveDevice tempPd = (CircuitProtectiveDevice)this.ActiveProtectiveDevice.CopyShallow();
      tempPd.ReferenceDesignation = "DUMMY";
      FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].ProtectiveDeviceInCircuit = tempPd;

      // The plant-wide I2t method is forced to NewMethod for the dialog's checks. The saved value
      // is written back on both exit paths.
      UpsI2tCalculationMethodEnum eSavedUpsI2tCalculationMethod = FebPlant.PlantDesignCriteriaData.UpsI2tCalculationMethod;
      FebPlant.PlantDesignCriteriaData.UpsI2tCalculationMethod = UpsI2tCalculationMethodEnum.NewMethod;

      // The register gets all derived values as floats, plus the k²S² values of the maximum-cutoff
      // cable. It returns true only when a device was chosen.
      if (FebStaticDlgs.FebProtectiveDeviceRegisterDlg.SelectProtectiveDevice(this.ActiveCircuit.DesignBasis, this.ActiveTerminator.CircuitTerminationType,
        this.ActiveProtectiveDevice.ProtectiveDeviceFunction, this.ActiveDistributor.DistributionBoardOperation, dbOperation, IsClassII,
        (float)dblCableFaultCurrent, (float)dblMinimumCableLimitValue, (float)dblProtectiveDeviceCutoffCurrentMaximum, (float)dblProtectiveDeviceCutoffCurrentMinimum,
        (float)FebCalcObject.m_BrgCables[eCableIkMax].K2S2LiveConductor, (float)FebCalcObject.m_BrgCables[eCableIkMax].K2S2PEConductor, this.FebPlant.OverviewLists.ListOfProtectiveDevices))
      {
        // The handler is detached and the state restored first, before any work on the selection,
        // so later calls see the real device again.
        FebStaticDlgs.FebProtectiveDeviceRegisterDlg.LorroMexRegCheckPd -= btnPg13_Select_LorroMexRegCheckPd;

        FebPlant.PlantDesignCriteriaData.UpsI2tCalculationMethod = eSavedUpsI2tCalculationMethod;

        FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].ProtectiveDeviceInCircuit = ActiveProtectiveDevice;

        // An applied object already in the plant's list, matched by guid and last-modified stamp,
        // is reused. Otherwise a new one is built from the first register entry with that guid:
        // the user register for user-defined devices, the other register otherwise.
        var selPdApplied = FebPlant.OverviewLists.GetProtectiveDeviceAppliedObject(FebStaticDlgs.FebProtectiveDeviceRegisterDlg.SelectedProtectiveDeviceGuid, FebStaticDlgs.FebProtectiveDeviceRegisterDlg.SelPd.LastModified);
        if (selPdApplied == null)
        {
          if (FebStaticDlgs.FebProtectiveDeviceRegisterDlg.UserDefinedPd)
          {
            selPdApplied = new ProtectiveDeviceApplied(FebUtil.Operations.FebDa_tabases.FebUserReg.ProtectiveDevices.FullFindAll(null, FebStaticDlgs.FebProtectiveDeviceRegisterDlg.SelectedProtectiveDeviceGuid)[0]);
          }
          else
          {
            selPdApplied = new ProtectiveDeviceApplied(FebUtil.Operations.FebDa_tabases.FebTorletraReg.ProtectiveDevices.FullFindAll(null, FebStaticDlgs.FebProtectiveDeviceRegisterDlg.SelectedProtectiveDeviceGuid)[0]);
          }
        }

        // The recent list holds at most 10 distinct guids. A guid already listed is not re-added.
        // When the list is full, the oldest entry (index 0) is dropped before the new one is
        // appended, so 10 stays 10.
        if (FebDokInstance.RecentSelectedProtectiveDevices == null)
        {
          FebDokInstance.RecentSelectedProtectiveDevices = new UsersList(selPdApplied.Guid);
        }
        else if (!FebDokInstance.RecentSelectedProtectiveDevices.ContainsLogin(selPdApplied.Guid))
        {
          if (FebDokInstance.RecentSelectedProtectiveDevices.ListOfLogins.Count == 10)
          {
            //remove first one if we have 10 already
            FebDokInstance.RecentSelectedProtectiveDevices.RemoveLogin(FebDokInstance.RecentSelectedProtectiveDevices.ListOfLogins[0]);
          }
          FebDokInstance.RecentSelectedProtectiveDevices.AddLogin(selPdApplied.Guid);
        }

        // The previous device is kept only to decide below whether the reference designation must
        // change.
        ProtectiveDeviceApplied previousPd = this.ActiveProtectiveDevice.ProtectiveDeviceUsed;
        this.ActiveProtectiveDevice.ProtectiveDeviceUsed = selPdApplied;
        // Error and warning circuit lists belonged to the previous device, so they are emptied for
        // the new one.
        this.ActiveProtectiveDevice.ListOfErrorCircuits.Clear();
        this.ActiveProtectiveDevice.ListOfWarningCircuits.Clear();

        // A new EN 81346 designation is made only when designations are in use, and only if there
        // was no device before or the tripping class changed. In the first case the designation is
        // blanked before a new one is requested.
        if (FebPlant.PlantDesignCriteriaData.EN81346Usage != EN81346UsageEnum.NoUsage)
        {
          if (previousPd == null)
          {

            this.ActiveProtectiveDevice.ReferenceDesignation = "";
            GetNew81346DesignationForProtectiveDevice(ActiveProtectiveDevice);
          }
          else if (selPdApplied.TrippingClass != previousPd.TrippingClass)
          {
            GetNew81346DesignationForProtectiveDevice(ActiveProtectiveDevice);
          }
        }

        ShowDiscriminationButton();
        return true;
      }

      // Cancel path: same detach and restores as on success, and ActiveProtectiveDevice is left
      // untouched.
      FebStaticDlgs.FebProtectiveDeviceRegisterDlg.LorroMexRegCheckPd -= btnPg13_Select_LorroMexRegCheckPd;
      FebPlant.PlantDesignCriteriaData.UpsI2tCalculationMethod = eSavedUpsI2tCalculationMethod;
      FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].ProtectiveDeviceInCircuit = ActiveProtectiveDevice;
      return false;
    }

    /// <summary>
    /// Called by the register for each candidate while SelectProtectiveDevice's dialog is open. It
    /// fills the event args with the check result, adjustment ranges, Ic and messages, then puts
    /// the calculation object back as it found it.
    /// </summary>
    public void btnPg13_Select_LorroMexRegCheckPd(object sender, LorroMexRegEventArgs e)
    {
      // During selection this is the "DUMMY" copy. It is saved so the slot can be restored at the
      // end and the next candidate starts from the same device.
      var saveProtectiveDeviceInCircuit = FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].ProtectiveDeviceInCircuit;

      // Each candidate gets its own shallow copy, so the check never writes its
      // ProtectiveDeviceUsed onto the saved device.
      var tempPd = (CircuitProtectiveDevice)saveProtectiveDeviceInCircuit.CopyShallow();
      var pdApplied = e.ProtectiveDeviceUsed;
      // The candidate is given the active device's plant before it is attached and checked.
      pdApplied.FebPlant = ActiveProtectiveDevice.FebPlant;
      tempPd.ProtectiveDeviceUsed = pdApplied;

      FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].ProtectiveDeviceInCircuit = tempPd;
      
      // The check runs on the copy in the slot. The function and both false flags are passed as
      // they stand.
      FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].CheckProtectiveDevice(FebCalcObject, ActiveProtectiveDeviceFunction, false, false);
      
      // The status and the set-value ranges are read from the copy after the check, so they
      // reflect this candidate only.
      e.CheckPdResultCode = tempPd.CheckedStatus;
      // Each range is written as min, hyphen, max in amps, and as an empty string when that
      // function is not adjustable on the candidate.
      if (pdApplied.IsThermalAdjustable(tempPd.LFunctionApplied))
      {
        e.LongTimeAdjustment = tempPd.ThermalSetValueMinInAmp.ToString(2) + "-" + tempPd.ThermalSetValueMaxInAmp.ToString(2);
      }
      else
      {
        e.LongTimeAdjustment = "";
      }

      if (pdApplied.IsShortTimeAdjustable(tempPd.SFunctionApplied))
      {
        e.ShortTimeAdjustment = tempPd.ShortTimeSetValueMinAtUpperInAmp.ToString(2) + "-" + tempPd.ShortTimeSetValueMaxAtUpperInAmp.ToString(2);
      }
      else
      {
        e.ShortTimeAdjustment = "";
      }
      if (pdApplied.IsInstantaneousAdjustable(tempPd.IFunctionApplied))
      {
        e.InstantaneousAdjustment = tempPd.InstantaneousSetValueMinAtUpperInAmp.ToString(2) + "-" + tempPd.InstantaneousSetValueMaxAtUpperInAmp.ToString(2);
      }
      else
      {
        e.InstantaneousAdjustment = "";
      }
      // Ic comes from the active cable's check entry, not from the cutoff cables chosen in
      // SelectProtectiveDevice.
      e.IcActual = FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].PdCableCheck[ActiveCableFunction].Ic;
      e.ErrorMessages = FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].ErrorMessagesComplete(FebCalcObject);
      e.WarningMessages = FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].WarningMessagesComplete(FebCalcObject);
      // Restoring here keeps the slot holding the same device between candidates and when the
      // dialog closes.
      FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].ProtectiveDeviceInCircuit = saveProtectiveDeviceInCircuit;
    }

    /// <summary>
    /// Clears the device and its error and warning circuits, returns to the load tab and refills
    /// it. The fault calculations and checks run after the device is cleared, then the diagram is
    /// redrawn.
    /// </summary>
    private void btnPg13_Remove_Click(object sender, EventArgs e)
    {
      this.ActiveProtectiveDevice.ProtectiveDeviceUsed = null;
      this.ActiveProtectiveDevice.ListOfErrorCircuits.Clear();
      this.ActiveProtectiveDevice.ListOfWarningCircuits.Clear();
      this.tabCtrl_Pages.SelectTab("Pg1_Load");
      this.FillLoadTab();
      this.ShowDiscriminationButton();
      this.DoFaultCalculationsAndChecks(false);
      this.DrawCircuitDiagram();
    }

    private void btnPg13_Data_Click(object sender, EventArgs e)
    {
      // Shows the device's data for the country of the circuit's design basis, with the k²S²
      // values of the active cable.
      FebStaticDlgs.FebProtectiveDeviceRegisterDlg.ShowProtectiveDeviceInstance(DesignBasis.Country(this.ActiveCircuit.DesignBasis), this.ActiveProtectiveDevice, (float)FebCalcObject.m_BrgCables[ActiveCableFunction].K2S2LiveConductor, (float)FebCalcObject.m_BrgCables[ActiveCableFunction].K2S2PEConductor);
    }
  }
}
