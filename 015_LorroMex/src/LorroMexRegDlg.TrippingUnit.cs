/*
 * Edits a register tripping unit across tab pages 8 to 15: identity and functions, module
 * currents, article numbers, thermal-magnetic data, L/S/I/G functions and the time/current curve.
 * Handlers write straight into SelTrippingUnit, and only while TrippingUnitEditable holds, so
 * values that the Fill methods set while bInit is on are never written back. Page 9 numbers and
 * the read-only state of pages 10, 11 and 15 follow the stricter TrippingUnitDataMod.
 * EnsureTrippingUnitParts gives a unit the parts its class needs before a page uses them. Page 15
 * redraws through dlg15CurveUpdate unless SubDialogUpdating is set. NewTrippingUnit starts an edit
 * and SaveTrippingUnit checks and writes it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FebGui.Graphs;
using FebGui.WinForms;
using FebUtil.DbInterface;
using FebUtil.Entities;
using FebUtil.Operations;

namespace LorroMex
{
    public partial class LorroMexRegDlg
    {
        /// <summary>
        /// The tripping unit as it was when editing began; Cancel puts it back.
        /// </summary>
        private TrippingUnit OriginalTrippingUnit;

        /// <summary>
        /// The module row shown on page 9.
        /// </summary>
        private ITrippingUnitInModule SelTrippingUnitModule;

        /// <summary>
        /// True only when the dialog is not filling controls (bInit), the unit is in edit mode and
        /// a unit is selected. Every handler below checks it first, so filling a page never writes
        /// values back into the unit.
        /// </summary>
        private bool TrippingUnitEditable
        {
            get { return !bInit && EditModus_TU && SelTrippingUnit != null; }
        }

        /// <summary>
        /// Tripping unit data may be changed in edit mode for a new unit or one of the licence
        /// country (the rule FillTabPage8 applies).
        /// </summary>
        private bool TrippingUnitDataMod
        {
            // Unlike TrippingUnitEditable, this also demands a new unit or an Originator equal to
            // the upper-cased database originator. With DatabaseOriginator se the required text is
            // "SE", so a unit whose Originator is "DK" stays unchangeable here.
            get { return EditModus_TU && SelTrippingUnit != null && (NewItem || SelTrippingUnit.Originator == DatabaseOriginator.ToString().ToUpper()); }
        }

        #region TabPage 8 Unit

        private void txt8Manufacturer_FebEditValidating(object sender, CancelEventArgs e)
        {
            if (!TrippingUnitEditable) return;
            // A blank manufacturer cancels validation, so focus stays in the field; anything else
            // is stored trimmed.
            if (string.IsNullOrWhiteSpace(txt8Manufacturer.StringValue)) { e.Cancel = true; return; }
            SelTrippingUnit.Manufacturer = txt8Manufacturer.StringValue.Trim();
        }

        private void txt8TypeId_FebEditValidating(object sender, CancelEventArgs e)
        {
            if (!TrippingUnitEditable) return;
            // Same rule as the manufacturer: a type is required and is stored trimmed.
            if (string.IsNullOrWhiteSpace(txt8TypeId.StringValue)) { e.Cancel = true; return; }
            SelTrippingUnit.Type = txt8TypeId.StringValue.Trim();
        }

        /// <summary>
        /// Fuses and thermal-magnetic units are told apart by their curve designation (B, C, gG...),
        /// so it is required where the field is shown.
        /// </summary>
        private void txt8CurveDesignation_FebEditValidating(object sender, CancelEventArgs e)
        {
            if (!TrippingUnitEditable) return;
            // A hidden field is not required, and whatever it holds is still stored trimmed.
            if (txt8CurveDesignation.Visible && string.IsNullOrWhiteSpace(txt8CurveDesignation.StringValue)) { e.Cancel = true; return; }
            SelTrippingUnit.CurveDesignation = txt8CurveDesignation.StringValue.Trim();
        }

        /// <summary>
        /// A new class changes what the unit holds: electronic units have L/S/I/G protections,
        /// the others thermal-magnetic data with their curves.
        /// </summary>
        private void cbo8TrippingClass_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (!TrippingUnitEditable || cbo8TrippingClass.SelectedValue == null) return;
            // The class is set before EnsureTrippingUnitParts so the parts created match the new
            // class. FillTabPage8 then shows the page with them. Parts of the former class are not
            // removed.
            SelTrippingUnit.TrippingClass = (TrippingClassEnum)cbo8TrippingClass.SelectedValue;
            EnsureTrippingUnitParts(SelTrippingUnit);
            FillTabPage8();
            SetButtons();
        }

        private void cbo8Standard_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Stores the chosen item's text; nothing changes when no item is chosen.
            if (TrippingUnitEditable && cbo8Standard.SelectedItem != null)
                SelTrippingUnit.Standard = cbo8Standard.SelectedItem.ToString();
        }

        /// <summary>
        /// Gives the unit the parts its class needs: the thermal-magnetic data with upper and lower
        /// curve, or a protection for each L/S/I/G function that is ticked.
        /// </summary>
        private static void EnsureTrippingUnitParts(ITrippingUnit tu)
        {
            // Only adds what is missing: a protection for each ticked function of an electronic
            // class, or else the thermal-magnetic block once. Parts that exist, including those of
            // a former class, are kept. New parts take tu.ID, which is 0 for a unit made by
            // NewTrippingUnit.
            if (TrippingClass.IsElectronic(tu.TrippingClass))
            {
                if (tu.Lcurve && tu.LProtection == null) tu.LProtection = NewProtection(ProtectionTypeEnum.Type_L, tu.ID);
                if (tu.Scurve && tu.SProtection == null) tu.SProtection = NewProtection(ProtectionTypeEnum.Type_S, tu.ID);
                if (tu.Icurve && tu.IProtection == null) tu.IProtection = NewProtection(ProtectionTypeEnum.Type_I, tu.ID);
                if (tu.Gcurve && tu.GProtection == null) tu.GProtection = NewProtection(ProtectionTypeEnum.Type_G, tu.ID);
            }
            else if (tu.ThermalMagnetic == null)
            {
                // New thermal-magnetic data start at a defined temperature of 30, with both
                // adjustments typed and empty upper and lower curves. Pages 10 and 15 can then add
                // points to lists that already exist.
                tu.ThermalMagnetic = new ThermalMagneticTrippingUnit
                {
                    TrippingUnitID = tu.ID,
                    DefinedAtTemperature = 30,
                    ThermalAdjustment = new LSIGRadjustment { AdjustmentType = AdjustmentTypeEnum.ThermalAdjustment },
                    MagneticAdjustment = new LSIGRadjustment { AdjustmentType = AdjustmentTypeEnum.MagneticAdjustment },
                    UpperCurve = new ProtectiveDeviceCurve { TrippingUnitID = tu.ID, CurveType = CurveTypeEnum.TrippingUnit_Upper, Curve = new List<CurvePoint>() },
                    LowerCurve = new ProtectiveDeviceCurve { TrippingUnitID = tu.ID, CurveType = CurveTypeEnum.TrippingUnit_Lower, Curve = new List<CurvePoint>() },
                };
            }
        }

        /// <summary>
        /// Builds a protection of the given type with its current, time and I2t adjustments. Each
        /// adjustment is tagged with its type and otherwise left at its defaults.
        /// </summary>
        private static ILSIGRprotection NewProtection(ProtectionTypeEnum type, int trippingUnitId)
        {
            return new LSIGRprotection
            {
                TrippingUnitID = trippingUnitId,
                ProtectionType = type,
                IAdjustment = new LSIGRadjustment { AdjustmentType = AdjustmentTypeEnum.Protection_I },
                TAdjustment = new LSIGRadjustment { AdjustmentType = AdjustmentTypeEnum.Protection_T },
                I2TAdjustment = new LSIGRadjustment { AdjustmentType = AdjustmentTypeEnum.Protection_I2T },
            };
        }

        private void chk8Lfunction_Click(object sender, EventArgs e)
        {
            if (!TrippingUnitEditable) return;
            SelTrippingUnit.Lcurve = chk8Lfunction.Checked;
            // Unticking drops the L protection. Ticking lets EnsureTrippingUnitParts create a
            // fresh one, so settings made before the box was unticked do not come back.
            if (!SelTrippingUnit.Lcurve) SelTrippingUnit.LProtection = null;
            EnsureTrippingUnitParts(SelTrippingUnit);
            SetButtons();
        }

        private void chk8Sfunction_Click(object sender, EventArgs e)
        {
            if (!TrippingUnitEditable) return;
            SelTrippingUnit.Scurve = chk8Sfunction.Checked;
            // Same handling as L for the S function.
            if (!SelTrippingUnit.Scurve) SelTrippingUnit.SProtection = null;
            EnsureTrippingUnitParts(SelTrippingUnit);
            SetButtons();
        }

        private void chk8Ifunction_Click(object sender, EventArgs e)
        {
            if (!TrippingUnitEditable) return;
            SelTrippingUnit.Icurve = chk8Ifunction.Checked;
            if (!SelTrippingUnit.Icurve) SelTrippingUnit.IProtection = null;
            EnsureTrippingUnitParts(SelTrippingUnit);
            SetButtons();
        }

        private void chk8Gfunction_Click(object sender, EventArgs e)
        {
            if (!TrippingUnitEditable) return;
            SelTrippingUnit.Gcurve = chk8Gfunction.Checked;
            // Same handling as L for the G function.
            if (!SelTrippingUnit.Gcurve) SelTrippingUnit.GProtection = null;
            EnsureTrippingUnitParts(SelTrippingUnit);
            SetButtons();
        }

        /// <summary>
        /// Without N-protection its options are off and locked.
        /// </summary>
        private void chk8Nprot_Included_Click(object sender, EventArgs e)
        {
            if (!TrippingUnitEditable) return;
            SelTrippingUnit.HasNProtection = chk8Nprot_Included.Checked;
            // Unticking clears the three N options in both the unit and their boxes, so no option
            // stays set without N-protection.
            if (!chk8Nprot_Included.Checked)
            {
                SelTrippingUnit.HasNProtectionSelect = false;
                SelTrippingUnit.HasNProtection50 = false;
                SelTrippingUnit.HasNProtection100 = false;
                chk8Nprot_Selectable.Checked = false;
                chk8Nprot_50.Checked = false;
                chk8Nprot_100.Checked = false;
            }
            // Enabling follows the main box both ways, so ticking it again unlocks the options but
            // leaves them unticked.
            chk8Nprot_Selectable.Enabled = chk8Nprot_Included.Checked;
            chk8Nprot_50.Enabled = chk8Nprot_Included.Checked;
            chk8Nprot_100.Enabled = chk8Nprot_Included.Checked;
        }

        /// <summary>
        /// These one-line handlers copy a box into the matching flag of the unit only while
        /// editing; outside edit mode a click changes the box alone.
        /// </summary>
        private void chk8Nprot_Selectable_Click(object sender, EventArgs e) { if (TrippingUnitEditable) SelTrippingUnit.HasNProtectionSelect = chk8Nprot_Selectable.Checked; }
        private void chk8Nprot_50_Click(object sender, EventArgs e) { if (TrippingUnitEditable) SelTrippingUnit.HasNProtection50 = chk8Nprot_50.Checked; }
        private void chk8Nprot_100_Click(object sender, EventArgs e) { if (TrippingUnitEditable) SelTrippingUnit.HasNProtection100 = chk8Nprot_100.Checked; }
        private void chk8Avail_NO_Click(object sender, EventArgs e) { if (TrippingUnitEditable) SelTrippingUnit.AvailableInNO = chk8Avail_NO.Checked; }
        private void chk8Avail_SE_Click(object sender, EventArgs e) { if (TrippingUnitEditable) SelTrippingUnit.AvailableInSE = chk8Avail_SE.Checked; }
        private void chk8Avail_DK_Click(object sender, EventArgs e) { if (TrippingUnitEditable) SelTrippingUnit.AvailableInDK = chk8Avail_DK.Checked; }
        private void chk8Avail_FI_Click(object sender, EventArgs e) { if (TrippingUnitEditable) SelTrippingUnit.AvailableInFI = chk8Avail_FI.Checked; }
        private void chk8Avail_UK_Click(object sender, EventArgs e) { if (TrippingUnitEditable) SelTrippingUnit.AvailableInUK = chk8Avail_UK.Checked; }
        private void chk8Obsolete_NO_Click(object sender, EventArgs e) { if (TrippingUnitEditable) SelTrippingUnit.ObsoleteNO = chk8Obsolete_NO.Checked; }
        private void chk8Obsolete_SE_Click(object sender, EventArgs e) { if (TrippingUnitEditable) SelTrippingUnit.ObsoleteSE = chk8Obsolete_SE.Checked; }
        private void chk8Obsolete_DK_Click(object sender, EventArgs e) { if (TrippingUnitEditable) SelTrippingUnit.ObsoleteDK = chk8Obsolete_DK.Checked; }
        private void chk8Obsolete_FI_Click(object sender, EventArgs e) { if (TrippingUnitEditable) SelTrippingUnit.ObsoleteFI = chk8Obsolete_FI.Checked; }
        private void chk8Obsolete_UK_Click(object sender, EventArgs e) { if (TrippingUnitEditable) SelTrippingUnit.ObsoleteUK = chk8Obsolete_UK.Checked; }
        private void chk8AtexCertified_Click(object sender, EventArgs e) { if (TrippingUnitEditable) SelTrippingUnit.AtexVerified = chk8AtexCertified.Checked; }
        private void chk8AvailableForZoneSelectivity_Click(object sender, EventArgs e) { if (TrippingUnitEditable) SelTrippingUnit.ZoneDiscriminationAvailable = chk8AvailableForZoneSelectivity.Checked; }
        private void chk8DataVerifiedBySupplier_Click(object sender, EventArgs e) { if (TrippingUnitEditable) SelTrippingUnit.DataVerified = chk8DataVerifiedBySupplier.Checked; }
        private void chk8UnitDataCanBeUsedInDiscrimination_Click(object sender, EventArgs e) { if (TrippingUnitEditable) SelTrippingUnit.DiscriminationUse = chk8UnitDataCanBeUsedInDiscrimination.Checked; }
        private void chk8PublicationReleased_Click(object sender, EventArgs e) { if (TrippingUnitEditable) SelTrippingUnit.ReleasedForPublication = chk8PublicationReleased.Checked; }
        private void chk8FebdokPublished_Click(object sender, EventArgs e) { if (TrippingUnitEditable) SelTrippingUnit.PublishedForUse = chk8FebdokPublished.Checked; }

        /// <summary>
        /// The show button follows whether a link is typed, even outside edit mode. The link itself
        /// is stored on every keystroke, but only while editing.
        /// </summary>
        private void txt8WebLink_NO_FebTextChanged(object sender, TextChangedEventArgs e) { btn8ShowWeb_NO.Enabled = !string.IsNullOrEmpty(txt8WebLink_NO.StringValue); if (TrippingUnitEditable) SelTrippingUnit.WebPageNO = txt8WebLink_NO.StringValue; }
        private void txt8WebLink_SE_FebTextChanged(object sender, TextChangedEventArgs e) { btn8ShowWeb_SE.Enabled = !string.IsNullOrEmpty(txt8WebLink_SE.StringValue); if (TrippingUnitEditable) SelTrippingUnit.WebPageSE = txt8WebLink_SE.StringValue; }
        private void txt8WebLink_DK_FebTextChanged(object sender, TextChangedEventArgs e) { btn8ShowWeb_DK.Enabled = !string.IsNullOrEmpty(txt8WebLink_DK.StringValue); if (TrippingUnitEditable) SelTrippingUnit.WebPageDK = txt8WebLink_DK.StringValue; }
        private void txt8WebLink_FI_FebTextChanged(object sender, TextChangedEventArgs e) { btn8ShowWeb_FI.Enabled = !string.IsNullOrEmpty(txt8WebLink_FI.StringValue); if (TrippingUnitEditable) SelTrippingUnit.WebPageFI = txt8WebLink_FI.StringValue; }
        private void txt8WebLink_UK_FebTextChanged(object sender, TextChangedEventArgs e) { btn8ShowWeb_UK.Enabled = !string.IsNullOrEmpty(txt8WebLink_UK.StringValue); if (TrippingUnitEditable) SelTrippingUnit.WebPageUK = txt8WebLink_UK.StringValue; }

        /// <summary>
        /// Electronic units may come in current modules; unticking drops the modules.
        /// </summary>
        private void chk8InModules_Click(object sender, EventArgs e)
        {
            if (!TrippingUnitEditable) return;
            // Unticking replaces the modules with an empty list, not null, so all module article
            // numbers are dropped with them.
            if (!chk8InModules.Checked)
                SelTrippingUnit.Modules = new List<ITrippingUnitInModule>();
            else if (SelTrippingUnit.Modules == null || SelTrippingUnit.Modules.Count == 0)
            {
                // FillTabPage8 ticks the box from the modules, so a first module is needed; it is
                // the largest standard current until the user chooses others.
                SelTrippingUnit.Modules = new List<ITrippingUnitInModule> { new TrippingUnitInModule { TrippingUnitID = SelTrippingUnit.ID, ModuleIn = ProtectiveDeviceRatedIn.Last() } };
            }
            // Refilling page 8 shows the new module state and ticks the box from it.
            FillTabPage8();
        }

        /// <summary>
        /// Writes the module list into the unit: a module per chosen current, keeping the article
        /// numbers of the modules that stay.
        /// </summary>
        private void ApplyModules()
        {
            // Acts only in edit mode with modules on. The chosen currents are read from
            // RatedInListSelected.
            if (!TrippingUnitEditable || !chk8InModules.Checked)
                return;
            // When the unit already has a list, it is changed in place and then replaced by a
            // sorted copy.
            List<ITrippingUnitInModule> modules = SelTrippingUnit.Modules ?? new List<ITrippingUnitInModule>();
            List<float> chosen = RatedInListSelected.Select(item => item.RatedIn).ToList();
            // Example: modules of 10, 16 and 25 with 16, 25 and 32 chosen. The 10 module is
            // removed, 16 and 25 keep their article numbers, 32 is added, and the result is
            // ordered 16, 25, 32. Matching uses exact float equality.
            modules.RemoveAll(m => !chosen.Contains(m.ModuleIn));
            foreach (float ratedIn in chosen.Where(r => !modules.Exists(m => m.ModuleIn == r)))
                modules.Add(new TrippingUnitInModule { TrippingUnitID = SelTrippingUnit.ID, ModuleIn = ratedIn });
            SelTrippingUnit.Modules = modules.OrderBy(m => m.ModuleIn).ToList();
        }

        private void btn8AddIn_Click(object sender, EventArgs e)
        {
            if (!TrippingUnitEditable) return;
            // MoveRatedIn gets both lists and the highlighted item, which is null when none is
            // highlighted. ApplyModules then rebuilds the modules from RatedInListSelected before
            // the page is refilled.
            MoveRatedIn(RatedInListSource, RatedInListSelected, lst8NominalCurrentSource.SelectedItem as RatedInItem);
            ApplyModules();
            FillTabPage8();
        }

        /// <summary>
        /// The last module cannot be removed; unticking the box drops them all.
        /// </summary>
        private void btn8RemoveIn_Click(object sender, EventArgs e)
        {
            // At least one current must stay selected; with one left the click does nothing.
            if (!TrippingUnitEditable || RatedInListSelected.Count <= 1) return;
            MoveRatedIn(RatedInListSelected, RatedInListSource, lst8NominalCurrentSelected.SelectedItem as RatedInItem);
            ApplyModules();
            FillTabPage8();
        }

        private void lst8NominalCurrentSource_MouseDoubleClick(object sender, MouseEventArgs e) { btn8AddIn_Click(sender, e); }
        private void lst8NominalCurrentSelected_MouseDoubleClick(object sender, MouseEventArgs e) { btn8RemoveIn_Click(sender, e); }

        private void lst8NominalCurrentSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            btn8AddIn.Enabled = lst8NominalCurrentSource.SelectedItem != null;
        }

        private void lst8NominalCurrentSelected_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Disabled when only one selected current is left, matching the guard in
            // btn8RemoveIn_Click.
            btn8RemoveIn.Enabled = lst8NominalCurrentSelected.SelectedItem != null && RatedInListSelected.Count > 1;
        }

        private void txt8InModuleAmpereValue_FebTextChanged(object sender, TextChangedEventArgs e)
        {
            float value = Num(txt8InModuleAmpereValue);
            // A typed current can be added only when it is positive and not already selected.
            // Typing 40 with 40 already in the list keeps the button off.
            btn8InModuleAmpereValue.Enabled = value > 0 && !RatedInListSelected.Exists(item => item.RatedIn == value);
        }

        private void btn8InModuleAmpereValue_Click(object sender, EventArgs e)
        {
            float value = Num(txt8InModuleAmpereValue);
            if (!TrippingUnitEditable || value <= 0) return;
            // The typed current is passed as a new RatedInItem. The field is set back to 0 after
            // the modules are applied.
            MoveRatedIn(RatedInListSource, RatedInListSelected, new RatedInItem(value));
            ApplyModules();
            SetNum(txt8InModuleAmpereValue, 0);
            FillTabPage8();
        }

        private void grp8InModules_Leave(object sender, EventArgs e)
        {
            // Leaving the group writes the module list into the unit, so it is current before
            // another page or the save reads it.
            ApplyModules();
        }

        #endregion

        #region TabPage 9 Art.nr.

        private void dataGridViewTripModules_SelectionChanged(object sender, EventArgs e)
        {
            // Ignored while the dialog is filling controls.
            if (bInit)
                return;
            // Runs before SelTrippingUnitModule changes. At this point the fields still hold the
            // previous module's numbers, which would otherwise be lost or written into the newly
            // shown module.
            GetModuleNumbers();
            SelTrippingUnitModule = trippingUnitInModuleBindingSource.Current as ITrippingUnitInModule;
            ITrippingUnitInModule m = SelTrippingUnitModule;
            // With no current row, all twelve fields are cleared.
            txt9ModuleArtnr_1p.StringValue = m != null ? m.ArtNo1p : "";
            txt9ModuleArtnr_2p.StringValue = m != null ? m.ArtNo2p : "";
            txt9ModuleArtnr_3p.StringValue = m != null ? m.ArtNo3p : "";
            txt9ModuleArtnr_4p.StringValue = m != null ? m.ArtNo4p : "";
            txt9ModuleArtnr_1pN.StringValue = m != null ? m.ArtNo1pN : "";
            txt9ModuleArtnr_3pN.StringValue = m != null ? m.ArtNo3pN : "";
            txt9ModuleEANnr_1p.StringValue = m != null ? m.EanNo1p : "";
            txt9ModuleEANnr_2p.StringValue = m != null ? m.EanNo2p : "";
            txt9ModuleEANnr_3p.StringValue = m != null ? m.EanNo3p : "";
            txt9ModuleEANnr_4p.StringValue = m != null ? m.EanNo4p : "";
            txt9ModuleEANnr_1pN.StringValue = m != null ? m.EanNo1pN : "";
            txt9ModuleEANnr_3pN.StringValue = m != null ? m.EanNo3pN : "";
        }

        /// <summary>
        /// The numbers typed for the shown module go into it before another module is shown or the
        /// unit is saved.
        /// </summary>
        private void GetModuleNumbers()
        {
            ITrippingUnitInModule m = SelTrippingUnitModule;
            // Writes only where unit data may be changed, so a unit of another originator keeps
            // its numbers even in edit mode.
            if (!TrippingUnitDataMod || m == null)
                return;
            m.ArtNo1p = txt9ModuleArtnr_1p.StringValue;
            m.ArtNo2p = txt9ModuleArtnr_2p.StringValue;
            m.ArtNo3p = txt9ModuleArtnr_3p.StringValue;
            m.ArtNo4p = txt9ModuleArtnr_4p.StringValue;
            m.ArtNo1pN = txt9ModuleArtnr_1pN.StringValue;
            m.ArtNo3pN = txt9ModuleArtnr_3pN.StringValue;
            m.EanNo1p = txt9ModuleEANnr_1p.StringValue;
            m.EanNo2p = txt9ModuleEANnr_2p.StringValue;
            m.EanNo3p = txt9ModuleEANnr_3p.StringValue;
            m.EanNo4p = txt9ModuleEANnr_4p.StringValue;
            m.EanNo1pN = txt9ModuleEANnr_1pN.StringValue;
            m.EanNo3pN = txt9ModuleEANnr_3pN.StringValue;
        }

        /// <summary>
        /// The unit's own article and EAN numbers typed on page 9.
        /// </summary>
        private void GetDataPage9()
        {
            // Reads only while page 9 is the current tab, so fields of a page not on screen are
            // never copied into the unit.
            if (!TrippingUnitDataMod || tabControl1.SelectedTab != tabPage9)
                return;
            ITrippingUnit tu = SelTrippingUnit;
            tu.ArtNo1p = txt9TrippArtnr_1p.StringValue;
            tu.ArtNo2p = txt9TrippArtnr_2p.StringValue;
            tu.ArtNo3p = txt9TrippArtnr_3p.StringValue;
            tu.ArtNo4p = txt9TrippArtnr_4p.StringValue;
            tu.ArtNo1pN = txt9TrippArtnr_1pN.StringValue;
            tu.ArtNo3pN = txt9TrippArtnr_3pN.StringValue;
            tu.EanNo1p = txt9TrippEANnr_1p.StringValue;
            tu.EanNo2p = txt9TrippEANnr_2p.StringValue;
            tu.EanNo3p = txt9TrippEANnr_3p.StringValue;
            tu.EanNo4p = txt9TrippEANnr_4p.StringValue;
            tu.EanNo1pN = txt9TrippEANnr_1pN.StringValue;
            tu.EanNo3pN = txt9TrippEANnr_3pN.StringValue;
            // Stores the shown module's numbers too, which a save needs because no selection
            // change has written them yet.
            GetModuleNumbers();
        }

        #endregion

        #region TabPage 10 Thermal-magnetic data

        private void FillTabPage10()
        {
            ITrippingUnit tu = SelTrippingUnit;
            if (tu == null)
                return;
            // For a changeable unit the thermal-magnetic part is created if missing. A unit
            // without one, such as an electronic unit outside edit mode, leaves the page
            // untouched.
            bool DataMod = TrippingUnitDataMod;
            if (DataMod)
                EnsureTrippingUnitParts(tu);
            IThermalMagneticTrippingUnit tm = tu.ThermalMagnetic;
            if (tm == null)
                return;
            // bInit keeps the handlers from writing while fields are set. Turning CheckMaxMin off
            // lets SetNum show values outside limits left over from an earlier field entry.
            bInit = true;
            FebEdit.CheckMaxMin = false;
            // A block counts as present when one of its currents is above zero. The tick boxes,
            // read-only states and adjustment controls below all follow these two flags.
            bool thermal = tm.I1 > 0 || tm.I2 > 0;
            bool instantaneous = tm.I4 > 0 || tm.I5 > 0;
            chkPg10_ThermalTripping.Checked = thermal;
            chkPg10_InstantaneousTripping.Checked = instantaneous;
            chkPg10_AdjustedToThermal.Checked = tm.MagneticReleaseAdjustedByThermalSetting;
            SetNum(txtPg10_Thermal_I1, tm.I1);
            SetNum(txtPg10_Thermal_I2, tm.I2);
            SetNum(txtPg10_Thermal_T2, tm.T2);
            SetNum(txtPg10_Instantaneous_I4, tm.I4);
            SetNum(txtPg10_Instantaneous_I5, tm.I5);
            SetNum(txtPg10_Instantaneous_T5, tm.T5);
            SetNum(txtPg10_Temp, tm.DefinedAtTemperature);
            SetNum(txtPg10_CorrectionFactor, tm.TemperatureCorrectionFactor);
            chkPg10_Rcd_10mA.Checked = tm.RCD10;
            chkPg10_Rcd_30mA.Checked = tm.RCD30;
            chkPg10_Rcd_100mA.Checked = tm.RCD100;
            chkPg10_Rcd_300mA.Checked = tm.RCD300;
            chkPg10_Rcd_500mA.Checked = tm.RCD500;
            chkPg10_Rcd_1A.Checked = tm.RCD1000;
            // Only RCBOs have a rated residual current.
            grpPg10_RcdIn.Visible = tu.TrippingClass == TrippingClassEnum.RCBO;

            // Values can be changed only for a changeable unit and only in a present block; while
            // I1 and I2 are both 0, the thermal fields stay read-only.
            foreach (FebEdit txt in new[] { txtPg10_Thermal_I1, txtPg10_Thermal_I2, txtPg10_Thermal_T2 })
                txt.ReadOnly = !(DataMod && thermal);
            foreach (FebEdit txt in new[] { txtPg10_Instantaneous_I4, txtPg10_Instantaneous_I5, txtPg10_Instantaneous_T5 })
                txt.ReadOnly = !(DataMod && instantaneous);
            txtPg10_Temp.ReadOnly = !DataMod;
            txtPg10_CorrectionFactor.ReadOnly = !DataMod;
            foreach (CheckBox chk in new[] { chkPg10_ThermalTripping, chkPg10_InstantaneousTripping, chkPg10_AdjustedToThermal,
                chkPg10_Rcd_10mA, chkPg10_Rcd_30mA, chkPg10_Rcd_100mA, chkPg10_Rcd_300mA, chkPg10_Rcd_500mA, chkPg10_Rcd_1A })
                chk.Enabled = DataMod;
            // Set after the loop above so it overrides that loop's value: linking the magnetic
            // release to the thermal setting needs instantaneous tripping and a thermal
            // adjustment.
            chkPg10_AdjustedToThermal.Enabled = DataMod && instantaneous && tm.HasThermalAdjustment;

            // A missing adjustment is shown as a new empty one of the right type. It reaches the
            // unit only when the Leave handler copies TUA back.
            Pg10_TrippingUnitAdjustmentThermal.TUA = tm.ThermalAdjustment ?? new LSIGRadjustment { AdjustmentType = AdjustmentTypeEnum.ThermalAdjustment };
            Pg10_TrippingUnitAdjustmentThermal.Active = tm.HasThermalAdjustment;
            Pg10_TrippingUnitAdjustmentThermal.EditModus = DataMod && thermal;
            Pg10_TrippingUnitAdjustmentThermal.Visible = thermal;
            Pg10_TrippingUnitAdjustmentThermal.FillControl();
            Pg10_TrippingUnitAdjustmentInstantaneous.TUA = tm.MagneticAdjustment ?? new LSIGRadjustment { AdjustmentType = AdjustmentTypeEnum.MagneticAdjustment };
            Pg10_TrippingUnitAdjustmentInstantaneous.Active = tm.HasMagneticAdjustment;
            Pg10_TrippingUnitAdjustmentInstantaneous.EditModus = DataMod && instantaneous;
            Pg10_TrippingUnitAdjustmentInstantaneous.Visible = instantaneous;
            Pg10_TrippingUnitAdjustmentInstantaneous.FillControl();
            // Limit checks and handler writes resume only after every field is set.
            FebEdit.CheckMaxMin = true;
            bInit = false;
        }

        private IThermalMagneticTrippingUnit EditedThermalMagnetic
        {
            // Null unless editing is allowed and the unit has thermal-magnetic data, so every page
            // 10 and 15 handler using it does nothing otherwise.
            get { return TrippingUnitEditable && SelTrippingUnit.ThermalMagnetic != null ? SelTrippingUnit.ThermalMagnetic : null; }
        }

        private void chkPg10_ThermalTripping_Click(object sender, EventArgs e)
        {
            IThermalMagneticTrippingUnit tm = EditedThermalMagnetic;
            if (tm == null) return;
            // Unticking zeroes I1, I2 and T2 and turns the thermal adjustment off.
            if (!chkPg10_ThermalTripping.Checked)
            {
                tm.I1 = tm.I2 = tm.T2 = 0;
                tm.HasThermalAdjustment = false;
            }
            else if (tm.I1 <= 0)
            {
                // The conventional currents of EN 60898 as a start.
                tm.I1 = 1.13f;
                tm.I2 = 1.45f;
                tm.T2 = 3600f;
            }
            // FillTabPage10 derives the box from I1 and I2, so only values above zero keep it
            // ticked after the refill. Values already set are kept when I1 is above zero.
            FillTabPage10();
        }

        private void chkPg10_InstantaneousTripping_Click(object sender, EventArgs e)
        {
            IThermalMagneticTrippingUnit tm = EditedThermalMagnetic;
            if (tm == null) return;
            if (!chkPg10_InstantaneousTripping.Checked)
            {
                // Unticking zeroes I4, I5 and T5 and clears both the magnetic adjustment and the
                // link to the thermal setting.
                tm.I4 = tm.I5 = tm.T5 = 0;
                tm.HasMagneticAdjustment = false;
                tm.MagneticReleaseAdjustedByThermalSetting = false;
            }
            else if (tm.I5 <= 0)
            {
                // Only the time gets a start value, 0.1, when I5 is not set.
                tm.T5 = 0.1f;
            }
            FillTabPage10();
        }

        private void chkPg10_AdjustedToThermal_Click(object sender, EventArgs e)
        {
            IThermalMagneticTrippingUnit tm = EditedThermalMagnetic;
            if (tm != null) tm.MagneticReleaseAdjustedByThermalSetting = chkPg10_AdjustedToThermal.Checked;
        }

        private void Pg10_TrippingUnitAdjustmentThermal_Leave(object sender, EventArgs e)
        {
            IThermalMagneticTrippingUnit tm = EditedThermalMagnetic;
            if (tm == null) return;
            // Copies the control's state back when focus leaves it, then enables the dependent box
            // by the same rule as FillTabPage10.
            tm.HasThermalAdjustment = Pg10_TrippingUnitAdjustmentThermal.Active;
            tm.ThermalAdjustment = Pg10_TrippingUnitAdjustmentThermal.TUA;
            chkPg10_AdjustedToThermal.Enabled = tm.HasThermalAdjustment && chkPg10_InstantaneousTripping.Checked;
        }

        private void Pg10_TrippingUnitAdjustmentInstantaneous_Leave(object sender, EventArgs e)
        {
            IThermalMagneticTrippingUnit tm = EditedThermalMagnetic;
            if (tm == null) return;
            // Copies the instantaneous adjustment back when focus leaves its control.
            tm.HasMagneticAdjustment = Pg10_TrippingUnitAdjustmentInstantaneous.Active;
            tm.MagneticAdjustment = Pg10_TrippingUnitAdjustmentInstantaneous.TUA;
        }

        /// <summary>
        /// Sets the range a current or time may take before it is typed: the non-tripping current I1
        /// lies below the tripping current I2, I4 below I5; times are positive.
        /// </summary>
        private static void SetRange(FebEdit txt, float min, float max)
        {
            // A max of 0 or less means no upper limit. Entering I1 with I2 at 1.45 allows 0.01 to
            // 1.45; with I2 still 0, only the lower bound 0.01 holds.
            SetLimits(txt, min, max > 0 ? (float?)max : null);
        }

        private void txtPg10_Thermal_I1_Enter(object sender, EventArgs e) { SetRange(txtPg10_Thermal_I1, 0.01f, Num(txtPg10_Thermal_I2)); }
        /// <summary>
        /// I2 must be at least I1 and has no upper limit; the times have only a small positive
        /// minimum.
        /// </summary>
        private void txtPg10_Thermal_I2_Enter(object sender, EventArgs e) { SetRange(txtPg10_Thermal_I2, Num(txtPg10_Thermal_I1), 0); }
        private void txtPg10_Thermal_T2_Enter(object sender, EventArgs e) { SetRange(txtPg10_Thermal_T2, 0.001f, 0); }
        private void txtPg10_Instantaneous_I4_Enter(object sender, EventArgs e) { SetRange(txtPg10_Instantaneous_I4, 0.01f, Num(txtPg10_Instantaneous_I5)); }
        private void txtPg10_Instantaneous_I5_Enter(object sender, EventArgs e) { SetRange(txtPg10_Instantaneous_I5, Num(txtPg10_Instantaneous_I4), 0); }
        private void txtPg10_Instantaneous_T5_Enter(object sender, EventArgs e) { SetRange(txtPg10_Instantaneous_T5, 0.0001f, 0); }

        /// <summary>
        /// I1 and I2 with the time T2 are also the first points of the lower and upper curve.
        /// </summary>
        private void txtPg10_Thermal_I1_Validated(object sender, EventArgs e)
        {
            IThermalMagneticTrippingUnit tm = EditedThermalMagnetic;
            if (tm == null) return;
            tm.I1 = Num(txtPg10_Thermal_I1);
            // With I1 at 1.13 and T2 at 3600, the first point of the lower curve becomes (1.13,
            // 3600).
            SetFirstCurvePoint(tm.LowerCurve, tm.I1, tm.T2);
        }

        private void txtPg10_Thermal_I2_Validated(object sender, EventArgs e)
        {
            IThermalMagneticTrippingUnit tm = EditedThermalMagnetic;
            if (tm == null) return;
            tm.I2 = Num(txtPg10_Thermal_I2);
            SetFirstCurvePoint(tm.UpperCurve, tm.I2, tm.T2);
        }

        private void txtPg10_Thermal_T2_Validated(object sender, EventArgs e)
        {
            IThermalMagneticTrippingUnit tm = EditedThermalMagnetic;
            if (tm == null) return;
            tm.T2 = Num(txtPg10_Thermal_T2);
            // A new T2 moves the first point of both curves.
            SetFirstCurvePoint(tm.LowerCurve, tm.I1, tm.T2);
            SetFirstCurvePoint(tm.UpperCurve, tm.I2, tm.T2);
        }

        private static void SetFirstCurvePoint(IProtectiveDeviceCurve curve, float current, float time)
        {
            // Nothing is written while the current or the time is not above zero. Otherwise point
            // 0 is replaced, or added to an empty curve, and later points are left alone.
            if (curve == null || current <= 0 || time <= 0)
                return;
            if (curve.Curve == null)
                curve.Curve = new List<CurvePoint>();
            if (curve.Curve.Count == 0)
                curve.Curve.Add(new CurvePoint(current, time));
            else
                curve.Curve[0] = new CurvePoint(current, time);
        }

        private void txtPg10_Instantaneous_I4_Validated(object sender, EventArgs e) { IThermalMagneticTrippingUnit tm = EditedThermalMagnetic; if (tm != null) tm.I4 = Num(txtPg10_Instantaneous_I4); }
        private void txtPg10_Instantaneous_I5_Validated(object sender, EventArgs e) { IThermalMagneticTrippingUnit tm = EditedThermalMagnetic; if (tm != null) tm.I5 = Num(txtPg10_Instantaneous_I5); }
        private void txtPg10_Instantaneous_T5_Validated(object sender, EventArgs e) { IThermalMagneticTrippingUnit tm = EditedThermalMagnetic; if (tm != null) tm.T5 = Num(txtPg10_Instantaneous_T5); }
        private void txtPg10_Temp_Validated(object sender, EventArgs e) { IThermalMagneticTrippingUnit tm = EditedThermalMagnetic; if (tm != null) tm.DefinedAtTemperature = Num(txtPg10_Temp); }
        private void txtPg10_CorrectionFactor_Validated(object sender, EventArgs e) { IThermalMagneticTrippingUnit tm = EditedThermalMagnetic; if (tm != null) tm.TemperatureCorrectionFactor = Num(txtPg10_CorrectionFactor); }
        private void chkPg10_Rcd_10mA_Click(object sender, EventArgs e) { IThermalMagneticTrippingUnit tm = EditedThermalMagnetic; if (tm != null) tm.RCD10 = chkPg10_Rcd_10mA.Checked; }
        private void chkPg10_Rcd_30mA_Click(object sender, EventArgs e) { IThermalMagneticTrippingUnit tm = EditedThermalMagnetic; if (tm != null) tm.RCD30 = chkPg10_Rcd_30mA.Checked; }
        private void chkPg10_Rcd_100mA_Click(object sender, EventArgs e) { IThermalMagneticTrippingUnit tm = EditedThermalMagnetic; if (tm != null) tm.RCD100 = chkPg10_Rcd_100mA.Checked; }
        private void chkPg10_Rcd_300mA_Click(object sender, EventArgs e) { IThermalMagneticTrippingUnit tm = EditedThermalMagnetic; if (tm != null) tm.RCD300 = chkPg10_Rcd_300mA.Checked; }
        private void chkPg10_Rcd_500mA_Click(object sender, EventArgs e) { IThermalMagneticTrippingUnit tm = EditedThermalMagnetic; if (tm != null) tm.RCD500 = chkPg10_Rcd_500mA.Checked; }
        private void chkPg10_Rcd_1A_Click(object sender, EventArgs e) { IThermalMagneticTrippingUnit tm = EditedThermalMagnetic; if (tm != null) tm.RCD1000 = chkPg10_Rcd_1A.Checked; }

        #endregion

        #region TabPage 11 L/S/I/G functions

        /// <summary>
        /// Shows one protection function of an electronic unit; in edit mode a missing one is
        /// created first.
        /// </summary>
        private void FillTabPage11(ILSIGRprotection protection, ProtectionTypeEnum type)
        {
            if (SelTrippingUnit == null)
                return;
            // A changeable unit that lacks the function gets a new protection stored in the
            // matching slot; type G and any other type go into GProtection.
            if (protection == null && TrippingUnitDataMod)
            {
                protection = NewProtection(type, SelTrippingUnit.ID);
                switch (type)
                {
                    case ProtectionTypeEnum.Type_L: SelTrippingUnit.LProtection = protection; break;
                    case ProtectionTypeEnum.Type_S: SelTrippingUnit.SProtection = protection; break;
                    case ProtectionTypeEnum.Type_I: SelTrippingUnit.IProtection = protection; break;
                    default: SelTrippingUnit.GProtection = protection; break;
                }
            }
            // With no protection, which happens outside edit mode, the page is not shown.
            if (protection == null)
                return;
            switch (type)
            {
                case ProtectionTypeEnum.Type_L: lblHead_pg11.Text = btnLfunction.Text; break;
                case ProtectionTypeEnum.Type_S: lblHead_pg11.Text = btnSfunction.Text; break;
                case ProtectionTypeEnum.Type_I: lblHead_pg11.Text = btnIfunction.Text; break;
                default: lblHead_pg11.Text = btnGfunction.Text; break;
            }
            // One control shows all four functions; only its data and the heading change.
            pg11Lfunction.TUF = protection;
            pg11Lfunction.EditModus = TrippingUnitDataMod;
            pg11Lfunction.FillControl();
            ShowPage(tabPage11);
        }

        #endregion

        #region TabPage 15 Time/current curve

        private FebEdit[] UpperCurrents { get { return Pg15Edits("txt15Upper_I"); } }
        private FebEdit[] UpperTimes { get { return Pg15Edits("txt15Upper_T"); } }
        private FebEdit[] LowerCurrents { get { return Pg15Edits("txt15Lower_I"); } }
        private FebEdit[] LowerTimes { get { return Pg15Edits("txt15Lower_T"); } }

        private FebEdit[] Pg15Edits(string prefix)
        {
            // Looks fields up by name, prefix plus 1 to 16, so the page must hold all sixteen of
            // each kind.
            FebEdit[] edits = new FebEdit[16];
            for (int i = 0; i < 16; i++)
                edits[i] = (FebEdit)tabPage15.Controls[prefix + (i + 1)];
            return edits;
        }

        /// <summary>
        /// The 0-based point a curve field stands for, from its name (txt15Upper_I7 is point 6).
        /// </summary>
        private static int PointIndex(object field)
        {
            string name = ((Control)field).Name;
            return int.Parse(name.Substring(name.LastIndexOf('_') + 2)) - 1;
        }

        /// <summary>
        /// The active point of the upper or lower curve, as the curve fields were last entered.
        /// </summary>
        private bool ActiveCurveUpper = true;
        /// <summary>
        /// Stays -1 until a curve field is entered, and while it is -1 btnPg15InsertPoint_Click
        /// does nothing.
        /// </summary>
        private int ActiveCurvePoint = -1;

        /// <summary>
        /// Shows the unit's time/current band: for a thermal-magnetic unit or fuse its curve points
        /// (editable in edit mode), for an electronic unit the settings of its functions.
        /// </summary>
        private void FillTabPage15()
        {
            ITrippingUnit tu = SelTrippingUnit;
            if (tu == null)
                return;
            bool electronic = TrippingClass.IsElectronic(tu.TrippingClass);
            // Points can be changed only for non-electronic units; electronic curves come from the
            // function settings.
            bool DataMod = TrippingUnitDataMod && !electronic;
            if (TrippingUnitDataMod)
                EnsureTrippingUnitParts(tu);
            // SubDialogUpdating stops dlg15CurveUpdate and SetCurvePoint while fields are set, and
            // the single redraw comes at the end.
            SubDialogUpdating = true;
            FebEdit.CheckMaxMin = false;

            // Setting groups appear only for the functions an electronic unit actually has.
            groupBox15Thermal.Visible = electronic && tu.LProtection != null;
            groupBox15ShortTime.Visible = electronic && tu.SProtection != null;
            groupBox15Instantaneous.Visible = electronic && tu.IProtection != null;
            chk15UseL.Visible = electronic && tu.LProtection != null;
            chk15UseS.Visible = electronic && tu.SProtection != null;
            chk15UseI.Visible = electronic && tu.IProtection != null;
            // Every refill ticks each shown function again, so earlier choices in the Use boxes
            // are reset.
            chk15UseL.Checked = chk15UseL.Visible;
            chk15UseS.Checked = chk15UseS.Visible;
            chk15UseI.Checked = chk15UseI.Visible;
            if (electronic)
            {
                SetSetting(tu.LProtection != null ? tu.LProtection.IAdjustment : null, lbl15LI, lbl15LdesI, lbl15LunitI, cbo15LsetI, txt15LsetI);
                SetSetting(tu.LProtection != null ? tu.LProtection.TAdjustment : null, lbl15LT, lbl15LdesT, lbl15LunitT, cbo15LsetT, txt15LsetT);
                SetSetting(tu.SProtection != null ? tu.SProtection.IAdjustment : null, lbl15SI, lbl15SdesI, lbl15SunitI, cbo15SsetI, txt15SsetI);
                // The I2t option shows only when the S protection has an I2T adjustment and its
                // I2Tadjustment flag is set; it always starts unticked.
                chk15SI2t.Visible = tu.SProtection != null && tu.SProtection.I2TAdjustment != null && tu.SProtection.I2Tadjustment;
                chk15SI2t.Checked = false;
                SetSetting(tu.SProtection != null ? tu.SProtection.TAdjustment : null, lbl15ST, lbl15SdesT, lbl15SunitT, cbo15SsetT, txt15SsetT);
                SetSetting(tu.IProtection != null ? tu.IProtection.IAdjustment : null, null, lbl15IdesI, lbl15IunitI, cbo15IsetI, txt15IsetI);
            }

            IThermalMagneticTrippingUnit tm = tu.ThermalMagnetic;
            // Only non-electronic units with thermal-magnetic data show curve points; otherwise
            // null is passed and all point fields are hidden.
            bool points = !electronic && tm != null;
            FillCurveFields(points && tm.UpperCurve != null ? tm.UpperCurve.Curve : null, UpperCurrents, UpperTimes, DataMod);
            FillCurveFields(points && tm.LowerCurve != null ? tm.LowerCurve.Curve : null, LowerCurrents, LowerTimes, DataMod);
            foreach (Control c in new Control[] { lblPg15_UpperCurve, lblPg15_LowerCurve, lblPg15_UpperCurve_I, lblPg15_LowerCurve_I, lblPg15_UpperCurve_Time, lblPg15_LowerCurve_Time })
                c.Visible = points;
            btnPg15InsertPoint.Visible = DataMod;
            btnPg15_DefineMiddleCurve.Visible = DataMod;
            grpPg15_CurrentTolerances.Visible = DataMod;
            grpPg15_TimeTolerances.Visible = DataMod;
            // Copy and paste are always hidden here.
            btnPg15CurvesCopy.Visible = false;
            btnPg15CurvesPaste.Visible = false;
            // Viewing in amperes needs the device's rated current. Without it the box is disabled
            // and unticked, so the curve falls back to multiples of In.
            chk15ViewCurveInAmps.Enabled = SelProtectiveDevice != null && SelProtectiveDevice.RatedInProtection > 0;
            if (!chk15ViewCurveInAmps.Enabled)
                chk15ViewCurveInAmps.Checked = false;
            FebEdit.CheckMaxMin = true;
            SubDialogUpdating = false;
            dlg15CurveUpdate();
        }

        /// <summary>
        /// Shows an adjustment's setting: a list of its settings, or a field for a continuous one;
        /// nothing when the function has no such adjustment.
        /// </summary>
        private void SetSetting(ILSIGRadjustment adjustment, Label caption, Label designation, Label unit, ComboBox cbo, FebEdit txt)
        {
            // An adjustment counts only with specific values or an upper value above zero. With
            // UpperValue 0 and no specific values, the whole row is hidden.
            bool exists = adjustment != null && (adjustment.SpecificValues || adjustment.UpperValue > 0);
            if (caption != null) caption.Visible = exists;
            designation.Visible = exists;
            unit.Visible = exists;
            cbo.Visible = false;
            txt.Visible = false;
            if (!exists)
                return;
            designation.Text = string.IsNullOrEmpty(adjustment.Designation) ? "" : adjustment.Designation;
            // Listed or stepped settings go into the combo box, built with RatedInForCurve so they
            // read in amperes when the curve does. Continuous settings get the field, limited to
            // lower..upper and starting at the lower value.
            if (adjustment.SpecificValues || adjustment.StepValue > 0)
            {
                SetComboBoxRange(cbo, adjustment, RatedInForCurve(), adjustment.GetMinValue(), null, null);
                cbo.Visible = true;
            }
            else
            {
                SetLimits(txt, adjustment.LowerValue, adjustment.UpperValue);
                SetNum(txt, adjustment.LowerValue);
                txt.Visible = true;
            }
        }

        private static void FillCurveFields(List<CurvePoint> curve, FebEdit[] currents, FebEdit[] times, bool dataMod)
        {
            for (int i = 0; i < 16; i++)
            {
                bool has = curve != null && i < curve.Count;
                SetNum(currents[i], has ? curve[i].X : 0);
                SetNum(times[i], has ? curve[i].Y : 0);
                // The first point is the conventional current and time of page 10.
                bool editable = dataMod && i > 0 && curve != null && i <= curve.Count;
                currents[i].ReadOnly = !editable;
                times[i].ReadOnly = !editable;
                currents[i].Visible = curve != null;
                times[i].Visible = curve != null;
            }
        }

        /// <summary>
        /// The rated current of the device when the curve is viewed in amperes, else 1.
        /// </summary>
        private float RatedInForCurve()
        {
            // A result of 1 gives all values as multiples of In; a rated current of 63 with the
            // box ticked gives 63.
            return chk15ViewCurveInAmps.Checked && SelProtectiveDevice != null && SelProtectiveDevice.RatedInProtection > 0 ? SelProtectiveDevice.RatedInProtection : 1f;
        }

        private static float SettingValue(ComboBox cbo, FebEdit txt, float fallback)
        {
            // The combo counts when it is shown with a range item, then a shown field, then the
            // fallback. The fallback is 1 for the thermal setting and 0 for the others.
            if (cbo.Visible && cbo.SelectedItem is AdjustmentRangeItem)
                return ((AdjustmentRangeItem)cbo.SelectedItem).ItemValue;
            if (txt.Visible)
                return Num(txt);
            return fallback;
        }

        /// <summary>
        /// Draws the unit's upper and lower time/current curve with the chosen settings and
        /// functions; in amperes for the device's rated current when that is chosen.
        /// </summary>
        private void dlg15CurveUpdate()
        {
            // Skipped while the page is being filled; FillTabPage15 calls it once at the end.
            if (SubDialogUpdating || SelTrippingUnit == null)
                return;
            ITrippingUnit tu = SelTrippingUnit;
            float multiplicator = RatedInForCurve();
            bool electronic = TrippingClass.IsElectronic(tu.TrippingClass);
            float thermal = SettingValue(cbo15LsetI, txt15LsetI, 1f);
            float thermalDelay = SettingValue(cbo15LsetT, txt15LsetT, 0f);
            float shortTime = SettingValue(cbo15SsetI, txt15SsetI, 0f);
            float shortTimeDelay = SettingValue(cbo15SsetT, txt15SsetT, 0f);
            float instantaneous = SettingValue(cbo15IsetI, txt15IsetI, 0f);
            // I2t counts only when its box is shown and ticked. The short-time delay then goes
            // into the I2t argument and the plain delay argument is 0, so the delay is never
            // passed twice.
            bool i2t = chk15SI2t.Visible && chk15SI2t.Checked;
            // Non-electronic units always use all functions; electronic units use only the ticked
            // ones.
            List<CurvePoint> upper = tu.GetUpperCurve(multiplicator, electronic, thermal, shortTime, instantaneous, thermalDelay,
                i2t ? 0 : shortTimeDelay, i2t ? shortTimeDelay : 0, !electronic || chk15UseL.Checked, !electronic || chk15UseS.Checked, i2t, !electronic || chk15UseI.Checked);
            List<CurvePoint> lower = tu.GetLowerCurve(multiplicator, electronic, thermal, shortTime, instantaneous, thermalDelay,
                i2t ? 0 : shortTimeDelay, i2t ? shortTimeDelay : 0, !electronic || chk15UseL.Checked, !electronic || chk15UseS.Checked, i2t, !electronic || chk15UseI.Checked);

            panel15Graph.CurveList.Clear();
            // The time axis starts at 0.001 s over 7 decades. The current axis starts at 0.1, or
            // at a tenth of the rated current, over 5 decades: 63 gives 6.3 to 630000.
            panel15Graph.Dim = new GraphDimensions { xLower = multiplicator > 1 ? multiplicator / 10f : 0.1f, yLower = 0.001f, xDecades = 5, yDecades = 7 };
            // When both curves are empty nothing is added and the graph is drawn empty. Only the
            // curve holding the active point marks it; the other gets -1.
            if (upper.Count > 0 || lower.Count > 0)
            {
                panel15Graph.CurveList.Add(new FilledCurve
                {
                    Type = multiplicator > 1 ? CurveType.TrippingCurveInAmps : CurveType.TrippingCurve,
                    UpperCurve = upper,
                    LowerCurve = lower,
                    ShowDots = chkPg15ViewCurvePoints.Checked,
                    ActiveUpperDotIndex = ActiveCurveUpper ? ActiveCurvePoint : -1,
                    ActiveLowerDotIndex = ActiveCurveUpper ? -1 : ActiveCurvePoint,
                    LineConductor = LineConductorI2t,
                    PEConductor = PEConductorI2t,
                    RatedIn = multiplicator,
                    Name = tu.Type,
                });
            }
            panel15Graph.Refresh();
        }

        private void chk15UseL_Click(object sender, EventArgs e) { dlg15CurveUpdate(); }
        private void chk15UseS_Click(object sender, EventArgs e) { dlg15CurveUpdate(); }
        private void chk15UseI_Click(object sender, EventArgs e) { dlg15CurveUpdate(); }
        private void chkPg15ViewCurvePoints_Click(object sender, EventArgs e) { dlg15CurveUpdate(); }

        /// <summary>
        /// The settings lists show amperes or multiples of In with the curve.
        /// </summary>
        private void chk15ViewCurveInAmps_Click(object sender, EventArgs e)
        {
            // Refilling rebuilds the setting lists with the new multiplicator and redraws.
            FillTabPage15();
        }

        private void MarkActivePoint(object field, bool upper)
        {
            ActiveCurveUpper = upper;
            // The index comes from the field's name, so one handler serves every field of a
            // column.
            ActiveCurvePoint = PointIndex(field);
            dlg15CurveUpdate();
        }

        private void txt15Upper_Click(object sender, EventArgs e) { MarkActivePoint(sender, true); }
        private void txt15Lower_Click(object sender, EventArgs e) { MarkActivePoint(sender, false); }

        /// <summary>
        /// Entering a point's current limits it to lie between its neighbours; its time to lie below
        /// the previous point's time.
        /// </summary>
        private void txt15Iupper_Enter(object sender, EventArgs e) { LimitPointField((FebEdit)sender, UpperCurrents, true); MarkActivePoint(sender, true); }
        private void txt15Ilower_Enter(object sender, EventArgs e) { LimitPointField((FebEdit)sender, LowerCurrents, true); MarkActivePoint(sender, false); }
        private void txt15Tupper_Enter(object sender, EventArgs e) { LimitPointField((FebEdit)sender, UpperTimes, false); MarkActivePoint(sender, true); }
        private void txt15Tlower_Enter(object sender, EventArgs e) { LimitPointField((FebEdit)sender, LowerTimes, false); MarkActivePoint(sender, false); }

        private static void LimitPointField(FebEdit field, FebEdit[] column, bool current)
        {
            // A current field at index 3, between fields holding 2.0 and 5.0, may take 2.0 to 5.0.
            // An empty next field (0) removes the upper limit, and index 15 has no next field.
            int index = PointIndex(field);
            float previous = index > 0 ? Num(column[index - 1]) : 0;
            float next = index < 15 ? Num(column[index + 1]) : 0;
            if (current)
                // Currents rise along the curve (equal for a vertical step).
                SetLimits(field, previous, next > 0 ? (float?)next : null);
            else
                // Times fall along the curve.
                SetLimits(field, null, previous > 0 ? (float?)previous : null);
        }

        /// <summary>
        /// Writes a typed point into the curve; a point past the end is appended once both its
        /// current and time are given.
        /// </summary>
        private void SetCurvePoint(bool upper, object field, bool current, float value)
        {
            IThermalMagneticTrippingUnit tm = EditedThermalMagnetic;
            // Ignored outside edit mode or while the page is being filled.
            if (tm == null || SubDialogUpdating)
                return;
            IProtectiveDeviceCurve curve = upper ? tm.UpperCurve : tm.LowerCurve;
            if (curve == null)
                return;
            if (curve.Curve == null)
                curve.Curve = new List<CurvePoint>();
            int index = PointIndex(field);
            // For an existing point, only the edited coordinate is replaced.
            if (index < curve.Curve.Count)
            {
                CurvePoint p = curve.Curve[index];
                curve.Curve[index] = current ? new CurvePoint(value, p.Y) : new CurvePoint(p.X, value);
            }
            else if (index == curve.Curve.Count)
            {
                // The empty row after the last point is appended only when both of its fields are
                // above zero, and the refill then opens the row after it. Fields further down are
                // ignored.
                float x = (upper ? UpperCurrents : LowerCurrents)[index].FloatValue;
                float y = (upper ? UpperTimes : LowerTimes)[index].FloatValue;
                if (x > 0 && y > 0)
                {
                    curve.Curve.Add(new CurvePoint(x, y));
                    FillTabPage15();
                }
            }
            dlg15CurveUpdate();
        }

        private void txt15Iupper_FebEditValidating(object sender, CancelEventArgs e) { SetCurvePoint(true, sender, true, ((FebEdit)sender).FloatValue); }
        private void txt15Tupper_FebEditValidating(object sender, CancelEventArgs e) { SetCurvePoint(true, sender, false, ((FebEdit)sender).FloatValue); }
        private void txt15Ilower_FebEditValidating(object sender, CancelEventArgs e) { SetCurvePoint(false, sender, true, ((FebEdit)sender).FloatValue); }
        private void txt15Tlower_FebEditValidating(object sender, CancelEventArgs e) { SetCurvePoint(false, sender, false, ((FebEdit)sender).FloatValue); }

        /// <summary>
        /// Inserts a point after the active one, halfway to the next, in the curve of the active
        /// point (at most 16 points).
        /// </summary>
        private void btnPg15InsertPoint_Click(object sender, EventArgs e)
        {
            IThermalMagneticTrippingUnit tm = EditedThermalMagnetic;
            if (tm == null || ActiveCurvePoint < 0)
                return;
            IProtectiveDeviceCurve curve = ActiveCurveUpper ? tm.UpperCurve : tm.LowerCurve;
            // Allows at most 16 points, matching the sixteen field rows, and the active point must
            // exist in the active curve.
            if (curve == null || curve.Curve == null || curve.Curve.Count >= 16 || ActiveCurvePoint >= curve.Curve.Count)
                return;
            CurvePoint p = curve.Curve[ActiveCurvePoint];
            // Past the last point, a next point at double the current and half the time is
            // assumed.
            CurvePoint n = ActiveCurvePoint + 1 < curve.Curve.Count ? curve.Curve[ActiveCurvePoint + 1] : new CurvePoint(p.X * 2, p.Y / 2);
            // Inserts the geometric mean of both coordinates: between (2, 100) and (4, 1) it
            // inserts (2.83, 10).
            curve.Curve.Insert(ActiveCurvePoint + 1, new CurvePoint((float)Math.Sqrt(p.X * n.X), (float)Math.Sqrt(p.Y * n.Y)));
            // The new point becomes the active one, so repeated clicks keep splitting the gap
            // after it.
            ActiveCurvePoint++;
            FillTabPage15();
        }

        /// <summary>
        /// Takes the points of the upper fields as the middle curve and makes the upper and lower
        /// curve from it with the current and time tolerances (+ for upper, - for lower).
        /// </summary>
        private void btnPg15_DefineMiddleCurve_Click(object sender, EventArgs e)
        {
            IThermalMagneticTrippingUnit tm = EditedThermalMagnetic;
            if (tm == null || tm.UpperCurve == null || tm.LowerCurve == null)
                return;
            List<CurvePoint> middle = new List<CurvePoint>();
            FebEdit[] currents = UpperCurrents, times = UpperTimes;
            // Rows whose current or time is not above zero are skipped, so gaps close up.
            for (int i = 0; i < 16; i++)
                if (Num(currents[i]) > 0 && Num(times[i]) > 0)
                    middle.Add(new CurvePoint(Num(currents[i]), Num(times[i])));
            if (middle.Count == 0)
                return;
            // Tolerances are percentages. A point (3, 10) with current ±10 and time ±20 gives
            // (3.3, 12) on the upper curve and (2.7, 8) on the lower, and both curves are replaced
            // entirely.
            float iPlus = Num(txtPg15_CurrentTolerancePlus) / 100f, iMinus = Num(txtPg15_CurrentToleranceMinus) / 100f;
            float tPlus = Num(txtPg15_TimeTolerancePlus) / 100f, tMinus = Num(txtPg15_TimeToleranceMinus) / 100f;
            tm.UpperCurve.Curve = middle.Select(p => new CurvePoint(p.X * (1 + iPlus), p.Y * (1 + tPlus))).ToList();
            tm.LowerCurve.Curve = middle.Select(p => new CurvePoint(p.X * (1 - iMinus), p.Y * (1 - tMinus))).ToList();
            FillTabPage15();
        }

        #endregion

        #region New, save tripping unit

        private void NewTrippingUnit(ITrippingUnit from)
        {
            TrippingUnit tu = new TrippingUnit();
            if (from != null)
            {
                // A copy keeps the source's data, but identity, originator and publication flags
                // are reset below.
                tu.CopyData(from);
            }
            else
            {
                // A blank unit starts as MCB with no modules and is available only in the database
                // originator's country.
                tu.TrippingClass = TrippingClassEnum.MCB;
                tu.Modules = new List<ITrippingUnitInModule>();
                tu.AvailableInNO = DatabaseOriginator == CountryEnum.no;
                tu.AvailableInSE = DatabaseOriginator == CountryEnum.se;
                tu.AvailableInDK = DatabaseOriginator == CountryEnum.dk;
                tu.AvailableInFI = DatabaseOriginator == CountryEnum.fi;
                tu.AvailableInUK = DatabaseOriginator == CountryEnum.uk;
            }
            // ID 0 and no Guid mark the unit as not yet stored. The parts created next take this
            // ID of 0.
            tu.ID = 0;
            tu.Guid = null;
            tu.Originator = DatabaseOriginator.ToString().ToUpper();
            tu.ReleasedForPublication = false;
            tu.PublishedForUse = false;
            EnsureTrippingUnitParts(tu);
            SelTrippingUnit = tu;
            NewItem = true;
            EditModus_TU = true;
            // A new unit has no original state.
            OriginalTrippingUnit = null;
            ShowPage(tabPage8);
        }

        /// <summary>
        /// Refuses a unit without manufacturer, type or (where shown) curve designation, and a
        /// second unit of the same manufacturer and type; otherwise writes it with its parts.
        /// </summary>
        private bool SaveTrippingUnit()
        {
            ITrippingUnit tu = SelTrippingUnit;
            if (tu == null || !EditModus_TU)
                return false;
            // Reads page 9 and the shown module first.
            GetDataPage9();
            // Reads page 8 again, so a value still in a focused field is taken even if its
            // Validating has not run.
            if (tabControl1.SelectedTab == tabPage8)
            {
                tu.Manufacturer = txt8Manufacturer.StringValue.Trim();
                tu.Type = txt8TypeId.StringValue.Trim();
                tu.CurveDesignation = txt8CurveDesignation.StringValue.Trim();
            }
            // A curve designation is required except for motor protection and circuit breaker
            // classes.
            bool curveRequired = !(TrippingClass.IsMotorProtection(tu.TrippingClass) || TrippingClass.IsCircuitBreaker(tu.TrippingClass));
            if (string.IsNullOrWhiteSpace(tu.Manufacturer) || string.IsNullOrWhiteSpace(tu.Type) || (curveRequired && string.IsNullOrWhiteSpace(tu.CurveDesignation)))
            {
                FebMessageBox.ShowTxtId("IDS_MISSING_REGISTRY_INFORMATION", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ShowPage(tabPage8);
                return false;
            }
            IReg reg = WriteRegister;
            // Allows one unit per manufacturer and type. A match with a different Guid refuses the
            // save, while a match with the same Guid is the unit itself.
            ITrippingUnit twin = reg.TrippingUnits.FindFirst(Manufacturer: tu.Manufacturer, Type: tu.Type);
            if (twin != null && twin.Guid != tu.Guid)
            {
                FebMessageBox.ShowTxtId("IDS_MSG_ALREADY_EXIST", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            tu.ModifiedBy = FebLicenseInfo.LicenseNumber;
            if (NewItem)
            {
                // Register usage decides whether a new unit is self-defined.
                tu.DefinitionType = RegistryUsage == RegistryUsageEnum.Febdok ? DefinitionEnum.SelfDefined : DefinitionEnum.TorletraReg;
                tu.SelfDefined = RegistryUsage == RegistryUsageEnum.Febdok;
                reg.TrippingUnits.FullInsert(tu);
            }
            else
            {
                reg.TrippingUnits.FullUpdate(tu);
            }
            // Edit mode ends before the register is shown again.
            EditModus_TU = false;
            // The Guid is read after the write and then used to find and select the saved row in
            // the refreshed list.
            string guid = tu.Guid;
            ShowRegisterWith(reg);
            SelectInList(trippingUnitBindingSource, dataGridView_TU, vm => ((TrippingUnit_VM)vm).InternalTu.Guid == guid);
            SelectTrippingUnitFromList();
            ShowPage(tabPage8);
            return true;
        }

        #endregion
    }
}
