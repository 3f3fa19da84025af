/*
 * Fills the trip-unit settings area of the circuit form from the tripping unit of
 * AdjustementProtectiveDeviceApplied. It builds one section per call: electronic long-time
 * (thermal), short-time and instantaneous protection, plus the thermal and magnetic settings of a
 * thermal-magnetic unit. Each method reads which adjustments the tripping unit defines, takes
 * current values and limits from ActiveAdjustmentDevice, shows or hides labels and picks either a
 * combo box or a numeric text box for each setting. Discrete settings (a fixed list or a positive
 * step) go through SetComboBoxRange. Continuous ones are loaded into the text box with bounds, a
 * display multiplier and an out-of-range mark. The methods read chk_ShowAmpere and the section use
 * boxes at call time and only push state into controls, so the controls reflect the device values
 * as they were at that call.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

using RenroLin;
using SelteVel;
using TalmeRa;
using MelmeVik;
using FebUtil;
using FebUtil.Entities;
using FebGui.WinForms;
using LorroMex;
using FebDokCable;
using FebBusbar;

namespace EvdeZa
{
   public partial class FebCircuitFrm : FebDokBaseForm
   {
      /// <summary>
      /// Shows the long-time section of an electronic unit when its use box is ticked and the L
      /// protection has a current or a time adjustment. The current row and the time row are each
      /// built or hidden on their own. With the use box unticked, no control is touched, and the
      /// section keeps whatever visibility it already had.
      /// </summary>
      public void ShowElectronicOverloadSettings()
      {
         // Reset to 1.0 on every call, before the use box is checked, so it holds 1.0 even when
         // the rest of the section is skipped.
         ThermalValueCurrentFactor = 1.0d;
         if (chk_Thermal_Use.Checked)
         {
            // Either adjustment is enough to show the section. If both are null, only pnl_Thermal
            // is hidden, and grp_Thermal and lbl_Indication keep their current visibility.
            if (AdjustementProtectiveDeviceApplied.TrippingUnit.LProtection.IAdjustment != null
              || AdjustementProtectiveDeviceApplied.TrippingUnit.LProtection.TAdjustment != null)
            {
               lbl_Indication.Visible = true;
               grp_Thermal.Visible = true;
               pnl_Thermal.Visible = true;
               // The unit label follows the ampere toggle: with it on, the field uses the rated
               // current as multiplier, and with it off, the multiplier is 1 and the stored set
               // value is shown as is.
               lbl_Thermal_I_Unit.Visible = chk_ShowAmpere.Checked;
               if (AdjustementProtectiveDeviceApplied.TrippingUnit.LProtection.IAdjustment != null)
               {
                  lbl_Thermal_I.Visible = true;
                  lbl_Thermal_I_Designation.Text = AdjustementProtectiveDeviceApplied.TrippingUnit.LProtection.IAdjustment.Designation;
                  // A fixed list of values or a positive step makes the setting discrete, so the
                  // combo box is used. Example: StepValue 0.05 picks the combo, while
                  // SpecificValues false with StepValue 0 picks the free text box.
                  // RatedInProtection is passed as the factor, the same value the text box takes
                  // as multiplier in ampere view.
                  if (AdjustementProtectiveDeviceApplied.TrippingUnit.LProtection.IAdjustment.SpecificValues || AdjustementProtectiveDeviceApplied.TrippingUnit.LProtection.IAdjustment.StepValue > 0.0f)
                  {
                     cbo_Thermal_I.Visible = true;
                     txt_Thermal_I.Visible = false;
                     SetComboBoxRange(cbo_Thermal_I, AdjustementProtectiveDeviceApplied.TrippingUnit.LProtection.IAdjustment, AdjustementProtectiveDeviceApplied.RatedInProtection, ActiveAdjustmentDevice.ThermalSetValueMin, ActiveAdjustmentDevice.ThermalSetValueMax, ActiveAdjustmentDevice.ThermalSetValue);
                  }
                  else
                  {
                     cbo_Thermal_I.Visible = false;
                     txt_Thermal_I.Visible = true;
                     // In ampere view the field takes RatedInProtection as multiplier, e.g. 250
                     // for a device rated 250, and keeps one decimal. In raw view the multiplier
                     // is 1 and three decimals are kept.
                     if (chk_ShowAmpere.Checked)
                     {
                        txt_Thermal_I.MaxNumberOfDesimals = 1;
                        txt_Thermal_I.Multiplier = (double)AdjustementProtectiveDeviceApplied.RatedInProtection;
                     }
                     else
                     {
                        txt_Thermal_I.MaxNumberOfDesimals = 3;
                        txt_Thermal_I.Multiplier = 1.0d;
                     }
                     // Both bound flags are cleared before the new minimum, maximum and value are
                     // written, and raised again only once all three are in place, so the bounds
                     // are switched as one set.
                     txt_Thermal_I.MinValueSet = false;
                     txt_Thermal_I.MaxValueSet = false;
                     txt_Thermal_I.MinDoubleValue = ActiveAdjustmentDevice.ThermalSetValueMin;
                     txt_Thermal_I.MaxDoubleValue = ActiveAdjustmentDevice.ThermalSetValueMax;
                     txt_Thermal_I.DoubleValue = ActiveAdjustmentDevice.ThermalSetValue;
                     txt_Thermal_I.MinValueSet = true;
                     txt_Thermal_I.MaxValueSet = true;
                     // A minimum above the maximum is an empty range that no value can satisfy, so
                     // the field becomes read-only with the normal colour instead of editable.
                     if (ActiveAdjustmentDevice.ThermalSetValueMin > ActiveAdjustmentDevice.ThermalSetValueMax)
                     {
                        txt_Thermal_I.ReadOnly = true;
                        txt_Thermal_I.ReadOnlyColour = FebEditColourType.Normal;
                     }
                     else
                     {
                        txt_Thermal_I.ReadOnly = false;
                        // An out-of-range stored value is kept but flagged. Example: with min 0.4
                        // and max 1.0, a stored 1.05 or 0.3 sets MarkField, while 0.4 and 1.0 do
                        // not, because both bounds are inclusive.
                        if (ActiveAdjustmentDevice.ThermalSetValue < ActiveAdjustmentDevice.ThermalSetValueMin || ActiveAdjustmentDevice.ThermalSetValue > ActiveAdjustmentDevice.ThermalSetValueMax)
                           txt_Thermal_I.MarkField = true;
                        else
                           txt_Thermal_I.MarkField = false;
                     }
                  }
               }
               else
               {
                  // Without a current adjustment every control of the current row is hidden,
                  // including the unit label that the ampere toggle just made visible.
                  lbl_Thermal_I.Visible = false;
                  lbl_Thermal_I_Designation.Visible = false;
                  cbo_Thermal_I.Visible = false;
                  txt_Thermal_I.Visible = false;
                  lbl_Thermal_I_Unit.Visible = false;
               }

               // The time row is decided independently of the current row, so a unit with only a
               // time adjustment shows just this row, and one with only a current adjustment shows
               // just the other.
               if (AdjustementProtectiveDeviceApplied.TrippingUnit.LProtection.TAdjustment != null)
               {
                  lbl_Thermal_T.Visible = true;
                  lbl_Thermal_T_Designation.Text = AdjustementProtectiveDeviceApplied.TrippingUnit.LProtection.TAdjustment.Designation;
                  // Unlike the current unit label, the time unit label is shown whatever the
                  // ampere toggle says.
                  lbl_Thermal_T_Unit.Visible = true;
                  if (AdjustementProtectiveDeviceApplied.TrippingUnit.LProtection.TAdjustment.SpecificValues || AdjustementProtectiveDeviceApplied.TrippingUnit.LProtection.TAdjustment.StepValue > 0.0f)
                  {
                     cbo_Thermal_T.Visible = true;
                     txt_Thermal_T.Visible = false;
                     // Time delays are not scaled by any current, so the factor passed is 1.0.
                     SetComboBoxRange(cbo_Thermal_T, AdjustementProtectiveDeviceApplied.TrippingUnit.LProtection.TAdjustment, 1.0f, ActiveAdjustmentDevice.ThermalTimeDelayMin, ActiveAdjustmentDevice.ThermalTimeDelayMax, ActiveAdjustmentDevice.ThermalTimeDelay);
                  }
                  else
                  {
                     cbo_Thermal_T.Visible = false;
                     txt_Thermal_T.Visible = true;
                     // The time field always uses multiplier 1 and three decimals, independent of
                     // the ampere toggle.
                     txt_Thermal_T.MaxNumberOfDesimals = 3;
                     txt_Thermal_T.Multiplier = 1.0d;
                     txt_Thermal_T.MinValueSet = false;
                     txt_Thermal_T.MaxValueSet = false;
                     txt_Thermal_T.MinDoubleValue = ActiveAdjustmentDevice.ThermalTimeDelayMin;
                     txt_Thermal_T.MaxDoubleValue = ActiveAdjustmentDevice.ThermalTimeDelayMax;
                     txt_Thermal_T.DoubleValue = ActiveAdjustmentDevice.ThermalTimeDelay;
                     txt_Thermal_T.MinValueSet = true;
                     txt_Thermal_T.MaxValueSet = true;
                     // The same empty-range rule as the current field applies: a minimum above the
                     // maximum makes the field read-only.
                     if (ActiveAdjustmentDevice.ThermalTimeDelayMin > ActiveAdjustmentDevice.ThermalTimeDelayMax)
                     {
                        txt_Thermal_T.ReadOnly = true;
                        txt_Thermal_T.ReadOnlyColour = FebEditColourType.Normal;
                     }
                     else
                     {
                        txt_Thermal_T.ReadOnly = false;
                        // Example: with min 3 and max 24, a stored delay of 30 or 2 marks the
                        // field, while 3, 24 and anything between do not.
                        if (ActiveAdjustmentDevice.ThermalTimeDelay < ActiveAdjustmentDevice.ThermalTimeDelayMin || ActiveAdjustmentDevice.ThermalTimeDelay > ActiveAdjustmentDevice.ThermalTimeDelayMax)
                           txt_Thermal_T.MarkField = true;
                        else
                           txt_Thermal_T.MarkField = false;
                     }
                  }
               }
               else
               {
                  // No time adjustment, so the whole time row is hidden while the current row
                  // keeps the state set above.
                  lbl_Thermal_T.Visible = false;
                  lbl_Thermal_T_Designation.Visible = false;
                  cbo_Thermal_T.Visible = false;
                  txt_Thermal_T.Visible = false;
                  lbl_Thermal_T_Unit.Visible = false;
               }
            }
            else
               pnl_Thermal.Visible = false;
         }
      }

      /// <summary>
      /// Shows the short-time section when its use box is ticked and the S protection has a
      /// current, time or I2t adjustment. The time row shows the I2t adjustment when it exists and
      /// the I2t function is applied on the active device. Otherwise it shows the plain time
      /// adjustment, and failing that it shows nothing. With the use box unticked, both the I2t
      /// checkbox and the panel are hidden.
      /// </summary>
      public void ShowElectronicShortTimeSettings()
      {
         if (chk_ShortTime_Use.Checked)
         {
            if (AdjustementProtectiveDeviceApplied.TrippingUnit.SProtection.IAdjustment != null
              || AdjustementProtectiveDeviceApplied.TrippingUnit.SProtection.TAdjustment != null
              || AdjustementProtectiveDeviceApplied.TrippingUnit.SProtection.I2TAdjustment != null)
            {
               lbl_Indication.Visible = true;
               grp_ShortTime.Visible = true;
               pnl_ShortTime.Visible = true;
               // The I2t checkbox is offered only when the unit defines an I2t adjustment. Which
               // delay row is shown depends on SI2tFunctionApplied further down, not on this
               // checkbox.
               chk_ShortTime_I2t_Use.Visible = AdjustementProtectiveDeviceApplied.TrippingUnit.SProtection.I2TAdjustment != null;

               // Same rule as the long-time row: the unit label appears only in ampere view.
               lbl_ShortTime_I_Unit.Visible = chk_ShowAmpere.Checked;

               if (AdjustementProtectiveDeviceApplied.TrippingUnit.SProtection.IAdjustment != null)
               {
                  lbl_ShortTime_I.Visible = true;
                  lbl_ShortTime_I_Designation.Text = AdjustementProtectiveDeviceApplied.TrippingUnit.SProtection.IAdjustment.Designation;
                  if (AdjustementProtectiveDeviceApplied.TrippingUnit.SProtection.IAdjustment.SpecificValues || AdjustementProtectiveDeviceApplied.TrippingUnit.SProtection.IAdjustment.StepValue > 0.0f)
                  {
                     cbo_ShortTime_I.Visible = true;
                     txt_ShortTime_I.Visible = false;
                     // The short-time current uses ShortTimeCurrentFactor rather than
                     // RatedInProtection, both as the combo factor here and as the text box
                     // multiplier below. The double is narrowed to float for this call.
                     SetComboBoxRange(cbo_ShortTime_I, AdjustementProtectiveDeviceApplied.TrippingUnit.SProtection.IAdjustment, (float)ActiveAdjustmentDevice.ShortTimeCurrentFactor, ActiveAdjustmentDevice.ShortTimeSetValueMin, ActiveAdjustmentDevice.ShortTimeSetValueMax, ActiveAdjustmentDevice.ShortTimeSetValue);
                  }
                  else
                  {
                     cbo_ShortTime_I.Visible = false;
                     txt_ShortTime_I.Visible = true;
                     if (chk_ShowAmpere.Checked)
                     {
                        txt_ShortTime_I.MaxNumberOfDesimals = 1;
                        // In ampere view the multiplier is ShortTimeCurrentFactor with one
                        // decimal. In raw view it is 1 with three decimals.
                        txt_ShortTime_I.Multiplier = ActiveAdjustmentDevice.ShortTimeCurrentFactor;
                     }
                     else
                     {
                        txt_ShortTime_I.MaxNumberOfDesimals = 3;
                        txt_ShortTime_I.Multiplier = 1.0d;
                     }
                     // Bounds and value are written with both flags off and switched back on
                     // afterwards, in the same order as the long-time field.
                     txt_ShortTime_I.MinValueSet = false;
                     txt_ShortTime_I.MaxValueSet = false;
                     txt_ShortTime_I.MinDoubleValue = ActiveAdjustmentDevice.ShortTimeSetValueMin;
                     txt_ShortTime_I.MaxDoubleValue = ActiveAdjustmentDevice.ShortTimeSetValueMax;
                     txt_ShortTime_I.DoubleValue = ActiveAdjustmentDevice.ShortTimeSetValue;
                     txt_ShortTime_I.MinValueSet = true;
                     txt_ShortTime_I.MaxValueSet = true;
                     // A minimum above the maximum leaves no valid value, so the field is
                     // read-only in the normal colour.
                     if (ActiveAdjustmentDevice.ShortTimeSetValueMin > ActiveAdjustmentDevice.ShortTimeSetValueMax)
                     {
                        txt_ShortTime_I.ReadOnly = true;
                        txt_ShortTime_I.ReadOnlyColour = FebEditColourType.Normal;
                     }
                     else
                     {
                        txt_ShortTime_I.ReadOnly = false;
                        // Example: with min 1.5 and max 10, a stored 12 marks the field and a
                        // stored 10 does not.
                        if (ActiveAdjustmentDevice.ShortTimeSetValue < ActiveAdjustmentDevice.ShortTimeSetValueMin || ActiveAdjustmentDevice.ShortTimeSetValue > ActiveAdjustmentDevice.ShortTimeSetValueMax)
                           txt_ShortTime_I.MarkField = true;
                        else
                           txt_ShortTime_I.MarkField = false;
                     }
                  }
               }
               else
               {
                  // No current adjustment (the section is shown for a time or I2t adjustment
                  // alone), so the current row is hidden entirely.
                  lbl_ShortTime_I.Visible = false;
                  lbl_ShortTime_I_Designation.Visible = false;
                  cbo_ShortTime_I.Visible = false;
                  txt_ShortTime_I.Visible = false;
                  lbl_ShortTime_I_Unit.Visible = false;
               }

               // I2t takes precedence only when the function is also applied. Example: with both
               // I2T and T adjustments defined, SI2tFunctionApplied true shows I2t with the
               // ShortTimeI2tTimeDelay limits, and false falls through to T with the
               // ShortTimeTimeDelay limits. Both cases fill the same cbo_ShortTime_T and
               // txt_ShortTime_T controls.
               if (AdjustementProtectiveDeviceApplied.TrippingUnit.SProtection.I2TAdjustment != null && ActiveAdjustmentDevice.SI2tFunctionApplied)
               {
                  lbl_ShortTime_T.Visible = true;
                  // Because the time row is shared, the designation text is what tells the user
                  // whether the I2t or the plain delay is being shown.
                  lbl_ShortTime_T_Designation.Text = AdjustementProtectiveDeviceApplied.TrippingUnit.SProtection.I2TAdjustment.Designation;
                  lbl_ShortTime_T_Unit.Visible = true;
                  if (AdjustementProtectiveDeviceApplied.TrippingUnit.SProtection.I2TAdjustment.SpecificValues || AdjustementProtectiveDeviceApplied.TrippingUnit.SProtection.I2TAdjustment.StepValue > 0.0f)
                  {
                     cbo_ShortTime_T.Visible = true;
                     txt_ShortTime_T.Visible = false;
                     // I2t delays are passed with factor 1.0, the same as every time setting in
                     // this form.
                     SetComboBoxRange(cbo_ShortTime_T, AdjustementProtectiveDeviceApplied.TrippingUnit.SProtection.I2TAdjustment, 1.0f, ActiveAdjustmentDevice.ShortTimeI2tTimeDelayMin, ActiveAdjustmentDevice.ShortTimeI2tTimeDelayMax, ActiveAdjustmentDevice.ShortTimeI2tTimeDelay);
                  }
                  else
                  {
                     cbo_ShortTime_T.Visible = false;
                     txt_ShortTime_T.Visible = true;
                     txt_ShortTime_T.MaxNumberOfDesimals = 3;
                     txt_Thermal_T.Multiplier = 1.0d;
                     txt_ShortTime_T.MinValueSet = false;
                     txt_ShortTime_T.MaxValueSet = false;
                     // The I2t limits and delay come from their own fields on the active device,
                     // separate from the plain short-time delay.
                     txt_ShortTime_T.MinDoubleValue = ActiveAdjustmentDevice.ShortTimeI2tTimeDelayMin;
                     txt_ShortTime_T.MaxDoubleValue = ActiveAdjustmentDevice.ShortTimeI2tTimeDelayMax;
                     txt_ShortTime_T.DoubleValue = ActiveAdjustmentDevice.ShortTimeI2tTimeDelay;
                     txt_ShortTime_T.MinValueSet = true;
                     txt_ShortTime_T.MaxValueSet = true;
                     // An empty I2t range makes the field read-only rather than marked.
                     if (ActiveAdjustmentDevice.ShortTimeI2tTimeDelayMin > ActiveAdjustmentDevice.ShortTimeI2tTimeDelayMax)
                     {
                        txt_ShortTime_T.ReadOnly = true;
                        txt_ShortTime_T.ReadOnlyColour = FebEditColourType.Normal;
                     }
                     else
                     {
                        txt_ShortTime_T.ReadOnly = false;
                        // Example: with min 0.1 and max 0.4, a stored 0.5 marks the field.
                        if (ActiveAdjustmentDevice.ShortTimeI2tTimeDelay < ActiveAdjustmentDevice.ShortTimeI2tTimeDelayMin || ActiveAdjustmentDevice.ShortTimeI2tTimeDelay > ActiveAdjustmentDevice.ShortTimeI2tTimeDelayMax)
                           txt_ShortTime_T.MarkField = true;
                        else
                           txt_ShortTime_T.MarkField = false;
                     }
                  }
               }
               else if (AdjustementProtectiveDeviceApplied.TrippingUnit.SProtection.TAdjustment != null)
               {
                  // Reached when there is no I2t adjustment, or when there is one but
                  // SI2tFunctionApplied is false.
                  lbl_ShortTime_T.Visible = true;
                  lbl_ShortTime_T_Designation.Text = AdjustementProtectiveDeviceApplied.TrippingUnit.SProtection.TAdjustment.Designation;
                  lbl_ShortTime_T_Unit.Visible = true;
                  if (AdjustementProtectiveDeviceApplied.TrippingUnit.SProtection.TAdjustment.SpecificValues || AdjustementProtectiveDeviceApplied.TrippingUnit.SProtection.TAdjustment.StepValue > 0.0f)
                  {
                     cbo_ShortTime_T.Visible = true;
                     txt_ShortTime_T.Visible = false;
                     // Uses the plain short-time delay limits and value from the active device,
                     // with factor 1.0.
                     SetComboBoxRange(cbo_ShortTime_T, AdjustementProtectiveDeviceApplied.TrippingUnit.SProtection.TAdjustment, 1.0f, ActiveAdjustmentDevice.ShortTimeTimeDelayMin, ActiveAdjustmentDevice.ShortTimeTimeDelayMax, ActiveAdjustmentDevice.ShortTimeTimeDelay); ;
                  }
                  else
                  {
                     cbo_ShortTime_T.Visible = false;
                     txt_ShortTime_T.Visible = true;
                     txt_ShortTime_T.MaxNumberOfDesimals = 3;
                     txt_Thermal_T.Multiplier = 1.0d;
                     txt_ShortTime_T.MinValueSet = false;
                     txt_ShortTime_T.MaxValueSet = false;
                     // The plain delay limits replace whatever the I2t branch may have loaded into
                     // the same text box on an earlier call.
                     txt_ShortTime_T.MinDoubleValue = ActiveAdjustmentDevice.ShortTimeTimeDelayMin;
                     txt_ShortTime_T.MaxDoubleValue = ActiveAdjustmentDevice.ShortTimeTimeDelayMax;
                     txt_ShortTime_T.DoubleValue = ActiveAdjustmentDevice.ShortTimeTimeDelay;
                     txt_ShortTime_T.MinValueSet = true;
                     txt_ShortTime_T.MaxValueSet = true;
                     // An empty range makes the field read-only.
                     if (ActiveAdjustmentDevice.ShortTimeTimeDelayMin > ActiveAdjustmentDevice.ShortTimeTimeDelayMax)
                     {
                        txt_ShortTime_T.ReadOnly = true;
                        txt_ShortTime_T.ReadOnlyColour = FebEditColourType.Normal;
                     }
                     else
                     {
                        txt_ShortTime_T.ReadOnly = false;
                        // Example: with min 0.05 and max 0.5, a stored 0.6 marks the field.
                        if (ActiveAdjustmentDevice.ShortTimeTimeDelay < ActiveAdjustmentDevice.ShortTimeTimeDelayMin || ActiveAdjustmentDevice.ShortTimeTimeDelay > ActiveAdjustmentDevice.ShortTimeTimeDelayMax)
                           txt_ShortTime_T.MarkField = true;
                        else
                           txt_ShortTime_T.MarkField = false;
                     }
                  }
               }
               else
               {
                  // Neither delay adjustment is usable, so the time row is hidden, while the
                  // current row and the I2t checkbox keep the state set above.
                  lbl_ShortTime_T.Visible = false;
                  lbl_ShortTime_T_Designation.Visible = false;
                  cbo_ShortTime_T.Visible = false;
                  txt_ShortTime_T.Visible = false;
                  lbl_ShortTime_T_Unit.Visible = false;
               }
            }
            else
               pnl_ShortTime.Visible = false;
         }
         else
         {
            // With short time unticked, the I2t checkbox is hidden together with the panel, so it
            // cannot be toggled while the section is off.
            chk_ShortTime_I2t_Use.Visible = false;
            pnl_ShortTime.Visible = false;
         }
      }

      public void ShowElectronicInstantaneousSettings()
      {
         if (chk_Instantaneous_Use.Checked)
         {
            // The use box stays visible only if Selectable or SIseparate is set. Otherwise it is
            // hidden while still ticked, so it can no longer be unticked from the form.
            chk_Instantaneous_Use.Visible = (AdjustementProtectiveDeviceApplied.TrippingUnit.IProtection.Selectable || AdjustementProtectiveDeviceApplied.TrippingUnit.IProtection.SIseparate);
            if (AdjustementProtectiveDeviceApplied.TrippingUnit.IProtection.IAdjustment != null)
            {
               lbl_Indication.Visible = true;
               grp_Instantaneous.Visible = true;
               pnl_Instantaneous.Visible = true;
               lbl_Instantaneous_I_Designation.Text = AdjustementProtectiveDeviceApplied.TrippingUnit.IProtection.IAdjustment.Designation;
               // The unit label appears only in ampere view, matching the multiplier choice below.
               lbl_Instantaneous_I_Unit.Visible = chk_ShowAmpere.Checked;
               if (AdjustementProtectiveDeviceApplied.TrippingUnit.IProtection.IAdjustment.SpecificValues || AdjustementProtectiveDeviceApplied.TrippingUnit.IProtection.IAdjustment.StepValue > 0.0f)
               {
                  cbo_Instantaneous_I.Visible = true;
                  txt_Instantaneous_I.Visible = false;
                  // The factor is InstantaneousCurrentFactor narrowed to float, the same value the
                  // text box uses as multiplier in ampere view.
                  SetComboBoxRange(cbo_Instantaneous_I, AdjustementProtectiveDeviceApplied.TrippingUnit.IProtection.IAdjustment, (float)ActiveAdjustmentDevice.InstantaneousCurrentFactor, ActiveAdjustmentDevice.InstantaneousSetValueMin, ActiveAdjustmentDevice.InstantaneousSetValueMax, ActiveAdjustmentDevice.InstantaneousSetValue);
               }
               else
               {
                  cbo_Instantaneous_I.Visible = false;
                  txt_Instantaneous_I.Visible = true;
                  // Example: in ampere view the field takes InstantaneousCurrentFactor as
                  // multiplier with one decimal, and in raw view it takes 1 with three decimals.
                  if (chk_ShowAmpere.Checked)
                  {
                     txt_Instantaneous_I.MaxNumberOfDesimals = 1;
                     txt_Instantaneous_I.Multiplier = ActiveAdjustmentDevice.InstantaneousCurrentFactor;
                  }
                  else
                  {
                     txt_Instantaneous_I.MaxNumberOfDesimals = 3;
                     txt_Instantaneous_I.Multiplier = 1.0d;
                  }
                  // Flags are cleared, the bounds and value written, then the flags raised, as in
                  // the other sections.
                  txt_Instantaneous_I.MinValueSet = false;
                  txt_Instantaneous_I.MaxValueSet = false;
                  txt_Instantaneous_I.MinDoubleValue = ActiveAdjustmentDevice.InstantaneousSetValueMin;
                  txt_Instantaneous_I.MaxDoubleValue = ActiveAdjustmentDevice.InstantaneousSetValueMax;
                  txt_Instantaneous_I.DoubleValue = ActiveAdjustmentDevice.InstantaneousSetValue;
                  txt_Instantaneous_I.MinValueSet = true;
                  txt_Instantaneous_I.MaxValueSet = true;
                  // A minimum above the maximum leaves no valid value, so the field is read-only
                  // in the normal colour.
                  if (ActiveAdjustmentDevice.InstantaneousSetValueMin > ActiveAdjustmentDevice.InstantaneousSetValueMax)
                  {
                     txt_Instantaneous_I.ReadOnly = true;
                     txt_Instantaneous_I.ReadOnlyColour = FebEditColourType.Normal;
                  }
                  else
                  {
                     txt_Instantaneous_I.ReadOnly = false;
                     // Example: with min 2 and max 12, a stored 15 marks the field.
                     if (ActiveAdjustmentDevice.InstantaneousSetValue < ActiveAdjustmentDevice.InstantaneousSetValueMin || ActiveAdjustmentDevice.InstantaneousSetValue > ActiveAdjustmentDevice.InstantaneousSetValueMax)
                        txt_Instantaneous_I.MarkField = true;
                     else
                        txt_Instantaneous_I.MarkField = false;
                  }
               }
            }
            else
               pnl_Instantaneous.Visible = false;
         }
         else
            pnl_Instantaneous.Visible = false;
      }

      /// <summary>
      /// Shows the thermal setting of a thermal-magnetic unit in the controls of the electronic
      /// long-time current row. It checks no use box and no null adjustment, so
      /// ThermalMagnetic.ThermalAdjustment must exist before the call or its dereference throws.
      /// The whole time row is always hidden here, since this setting has no delay.
      /// </summary>
      public void ShowThermalMagneticThermalSettings()
      {
         pnl_Thermal.Visible = true;
         lbl_Thermal_I_Designation.Text = AdjustementProtectiveDeviceApplied.TrippingUnit.ThermalMagnetic.ThermalAdjustment.Designation;
         // The unit label is hidden even in ampere view, although the text box below still
         // switches its multiplier on the ampere toggle.
         lbl_Thermal_I_Unit.Visible = false;
         lbl_Thermal_T.Visible = false;
         lbl_Thermal_T_Designation.Visible = false;
         lbl_Thermal_T_Unit.Visible = false;
         cbo_Thermal_T.Visible = false;
         txt_Thermal_T.Visible = false;
         if (AdjustementProtectiveDeviceApplied.TrippingUnit.ThermalMagnetic.ThermalAdjustment.SpecificValues || AdjustementProtectiveDeviceApplied.TrippingUnit.ThermalMagnetic.ThermalAdjustment.StepValue > 0.0f)
         {
            cbo_Thermal_I.Visible = true;
            txt_Thermal_I.Visible = false;
            // Same limits and factor as the electronic long-time row: ThermalSetValue bounds with
            // RatedInProtection as factor.
            SetComboBoxRange(cbo_Thermal_I, AdjustementProtectiveDeviceApplied.TrippingUnit.ThermalMagnetic.ThermalAdjustment, AdjustementProtectiveDeviceApplied.RatedInProtection, ActiveAdjustmentDevice.ThermalSetValueMin, ActiveAdjustmentDevice.ThermalSetValueMax, ActiveAdjustmentDevice.ThermalSetValue);
         }
         else
         {
            cbo_Thermal_I.Visible = false;
            txt_Thermal_I.Visible = true;

            // Ampere view uses RatedInProtection as multiplier with one decimal, and raw view uses
            // 1 with three decimals. Assigning the multiplier before the decimals has no effect on
            // the result.
            if (chk_ShowAmpere.Checked)
            {
               txt_Thermal_I.Multiplier = AdjustementProtectiveDeviceApplied.RatedInProtection;
               txt_Thermal_I.MaxNumberOfDesimals = 1;
            }
            else
            {
               txt_Thermal_I.Multiplier = 1.0d;
               txt_Thermal_I.MaxNumberOfDesimals = 3;
            }

            // Flags off, bounds and value written, flags on, in the same order as the electronic
            // fields.
            txt_Thermal_I.MinValueSet = false;
            txt_Thermal_I.MaxValueSet = false;
            txt_Thermal_I.MinDoubleValue = ActiveAdjustmentDevice.ThermalSetValueMin;
            txt_Thermal_I.MaxDoubleValue = ActiveAdjustmentDevice.ThermalSetValueMax;
            txt_Thermal_I.DoubleValue = ActiveAdjustmentDevice.ThermalSetValue;
            txt_Thermal_I.MinValueSet = true;
            txt_Thermal_I.MaxValueSet = true;
            // An empty range (min above max) makes the field read-only rather than marked.
            if (ActiveAdjustmentDevice.ThermalSetValueMin > ActiveAdjustmentDevice.ThermalSetValueMax)
            {
               txt_Thermal_I.ReadOnly = true;
               txt_Thermal_I.ReadOnlyColour = FebEditColourType.Normal;
            }
            else
            {
               txt_Thermal_I.ReadOnly = false;
               // Example: with min 0.7 and max 1.0, a stored 0.6 marks the field.
               if (ActiveAdjustmentDevice.ThermalSetValue < ActiveAdjustmentDevice.ThermalSetValueMin || ActiveAdjustmentDevice.ThermalSetValue > ActiveAdjustmentDevice.ThermalSetValueMax)
                  txt_Thermal_I.MarkField = true;
               else
                  txt_Thermal_I.MarkField = false;
            }
         }
      }

      /// <summary>
      /// Shows the magnetic setting of a thermal-magnetic unit in the instantaneous controls,
      /// reusing the Instantaneous limits and current factor of the active device. It checks
      /// neither a use box nor a null MagneticAdjustment, so that adjustment must exist, and
      /// pnl_Instantaneous is shown unconditionally.
      /// </summary>
      public void ShowThermalMagneticInstantaneousSettings()
      {
         pnl_Instantaneous.Visible = true;
         lbl_Instantaneous_I_Designation.Text = AdjustementProtectiveDeviceApplied.TrippingUnit.ThermalMagnetic.MagneticAdjustment.Designation;
         // The unit label is hidden whatever the ampere toggle says, as in the thermal-magnetic
         // thermal row.
         lbl_Instantaneous_I_Unit.Visible = false;
         if (AdjustementProtectiveDeviceApplied.TrippingUnit.ThermalMagnetic.MagneticAdjustment.SpecificValues || AdjustementProtectiveDeviceApplied.TrippingUnit.ThermalMagnetic.MagneticAdjustment.StepValue > 0.0f)
         {
            cbo_Instantaneous_I.Visible = true;
            txt_Instantaneous_I.Visible = false;
            // InstantaneousCurrentFactor, narrowed to float, is the factor for the magnetic list
            // too.
            SetComboBoxRange(cbo_Instantaneous_I, AdjustementProtectiveDeviceApplied.TrippingUnit.ThermalMagnetic.MagneticAdjustment, (float)ActiveAdjustmentDevice.InstantaneousCurrentFactor, ActiveAdjustmentDevice.InstantaneousSetValueMin, ActiveAdjustmentDevice.InstantaneousSetValueMax, ActiveAdjustmentDevice.InstantaneousSetValue);
         }
         else
         {
            cbo_Instantaneous_I.Visible = false;
            txt_Instantaneous_I.Visible = true;
            if (chk_ShowAmpere.Checked)
            {
               txt_Instantaneous_I.MaxNumberOfDesimals = 1;
               // In ampere view the multiplier is InstantaneousCurrentFactor with one decimal, and
               // otherwise it is 1 with three decimals.
               txt_Instantaneous_I.Multiplier = ActiveAdjustmentDevice.InstantaneousCurrentFactor;
            }
            else
            {
               txt_Instantaneous_I.MaxNumberOfDesimals = 3;
               txt_Instantaneous_I.Multiplier = 1.0d;
            }
            // Bounds are switched with both flags off and enabled only after the value is written.
            txt_Instantaneous_I.MinValueSet = false;
            txt_Instantaneous_I.MaxValueSet = false;
            txt_Instantaneous_I.MinDoubleValue = ActiveAdjustmentDevice.InstantaneousSetValueMin;
            txt_Instantaneous_I.MaxDoubleValue = ActiveAdjustmentDevice.InstantaneousSetValueMax;
            txt_Instantaneous_I.DoubleValue = ActiveAdjustmentDevice.InstantaneousSetValue;
            txt_Instantaneous_I.MinValueSet = true;
            txt_Instantaneous_I.MaxValueSet = true;
            // A minimum above the maximum makes the magnetic field read-only in the normal colour.
            if (ActiveAdjustmentDevice.InstantaneousSetValueMin > ActiveAdjustmentDevice.InstantaneousSetValueMax)
            {
               txt_Instantaneous_I.ReadOnly = true;
               txt_Instantaneous_I.ReadOnlyColour = FebEditColourType.Normal;
            }
            else
            {
               txt_Instantaneous_I.ReadOnly = false;
               // Example: with min 5 and max 10, a stored 4 marks the field, while 5 and 10 do
               // not.
               if (ActiveAdjustmentDevice.InstantaneousSetValue < ActiveAdjustmentDevice.InstantaneousSetValueMin || ActiveAdjustmentDevice.InstantaneousSetValue > ActiveAdjustmentDevice.InstantaneousSetValueMax)
                  txt_Instantaneous_I.MarkField = true;
               else
                  txt_Instantaneous_I.MarkField = false;
            }
         }
      }
   }
}
