/*
 * Shows and edits the selected breaker unit on pages 3 to 6 of the registry dialog, and creates
 * and saves units. Fill methods copy SelBreakerUnit into the controls with bInit set, and event
 * handlers write each change straight back into the unit. bInit and BreakerUnitEditable stop those
 * handlers from writing while a page is being filled. BreakerUnitDataMod decides whether the
 * controls are editable or read-only. Rated currents are chosen in two lists (RatedInListSelected
 * and RatedInListSource), and ApplyNominalCurrents turns them into the unit's EAN rows.
 * SaveBreakerUnit reads the key fields again, rebuilds the rows, refuses duplicates, then inserts
 * or updates the unit and selects it again in the refreshed list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FebGui.WinForms;
using FebUtil.DbInterface;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;
using FebUtil.Operations;

namespace LorroMex
{
    public partial class LorroMexRegDlg
    {
        /// <summary>
        /// The breaker unit as it was when editing began; Cancel puts it back.
        /// </summary>
        private BreakerUnit OriginalBreakerUnit;

        /// <summary>
        /// The EAN row shown on page 4.
        /// </summary>
        private IBreakerUnitEan SelBreakerUnitEan;

        /// <summary>
        /// Every write handler tests this guard. While bInit is set it is false, so values a fill
        /// method puts into the controls are not copied back into the unit. Unlike
        /// BreakerUnitDataMod it does not look at the originator. That check lives in
        /// BreakerUnitDataMod, which FillTabPage3 and FillTabPage4 use to make controls read-only
        /// or disabled.
        /// </summary>
        private bool BreakerUnitEditable
        {
            get { return !bInit && EditModus_BU && SelBreakerUnit != null; }
        }

        /// <summary>
        /// Breaker unit data may be changed in edit mode for a new unit or one of the licence
        /// country.
        /// </summary>
        private bool BreakerUnitDataMod
        {
            // The Originator is read only after the null test, so when no unit is selected the
            // result is false rather than an exception.
            get { return EditModus_BU && SelBreakerUnit != null && (NewItem || IsOwnRecord(SelBreakerUnit.Originator)); }
        }

        #region TabPage 3 Breaker unit

        /// <summary>
        /// Loads the unit into the page only when no fill is already running and a unit is
        /// selected. The read-only states, combo visibility and tab order are set on every call.
        /// Calling it again therefore switches the page between view and edit mode without
        /// reloading the values.
        /// </summary>
        private void FillTabPage3()
        {
            // Computed once, so every control in this pass gets the same editable state.
            bool DataMod = BreakerUnitDataMod;
            // Switched off for the whole fill and switched on again just before the focus move at
            // the end, so every value written below is set while it is off.
            FebEdit.CheckMaxMin = false;
            IBreakerUnit bu = SelBreakerUnit;
            if (!bInit && bu != null)
            {
                // While this is true, BreakerUnitEditable is false, so the Click and Validating
                // handlers raised by the assignments below do not write back into the unit.
                bInit = true;
                txt3Manufacturer.StringValue = bu.Manufacturer;
                txt3TypeId.StringValue = bu.Type;
                SetNum(txt3UltimateRatedCurrent, bu.RatedIn);
                txt3BreakerClass.StringValue = bu.BreakerClass.ToText();
                cbo3BreakerClass.SelectedValue = bu.BreakerClass;
                txt3Standard.StringValue = bu.Standard;
                // FindStringExact gives -1 when the unit's standard is not among the combo's
                // items, which leaves the combo with no selection.
                cbo3Standard.SelectedIndex = cbo3Standard.FindStringExact(bu.Standard);
                SetNum(txt3RatedVoltage, bu.Un);
                SetNum(txt3MaxAllowedVoltage, bu.Umax);
                txt3DataOriginator.StringValue = bu.Originator;
                // The "d" format gives the short date pattern of the current culture.
                txt3DateLastModified.StringValue = string.Format("{0:d}", bu.LastModified);

                chk3PublicationReleased.Checked = bu.ReleasedForPublication;
                chk3FebdokPublished.Checked = bu.PublishedForUse;
                // The values of both publication boxes are always loaded, but the boxes are shown
                // only for Febbib usage.
                chk3PublicationReleased.Visible = RegistryUsage == RegistryUsageEnum.Febbib;
                chk3FebdokPublished.Visible = RegistryUsage == RegistryUsageEnum.Febbib;
                chk3VerifiedBySupplier.Checked = bu.DataVerified;
                chk3PDNotInITSystem.Checked = bu.NotForUseInIT;
                chk3PDDiscriminationUse.Checked = bu.DiscriminationUse;
                chk3PDLimitingBreakerUnit.Checked = bu.LimitingDevice;

                chk3Avail_NO.Checked = bu.AvailableInNO;
                chk3Avail_SE.Checked = bu.AvailableInSE;
                chk3Avail_DK.Checked = bu.AvailableInDK;
                chk3Avail_FI.Checked = bu.AvailableInFI;
                chk3Avail_UK.Checked = bu.AvailableInUK;
                chk3Obsolete_NO.Checked = bu.ObsoleteNO;
                chk3Obsolete_SE.Checked = bu.ObsoleteSE;
                chk3Obsolete_DK.Checked = bu.ObsoleteDK;
                chk3Obsolete_FI.Checked = bu.ObsoleteFI;
                chk3Obsolete_UK.Checked = bu.ObsoleteUK;
                chk3Avail_1p.Checked = bu.ExistAs1p;
                chk3Avail_2p.Checked = bu.ExistAs2p;
                chk3Avail_3p.Checked = bu.ExistAs3p;
                chk3Avail_4p.Checked = bu.ExistAs4p;
                chk3Avail_1pN.Checked = bu.ExistAs1pN;
                chk3Avail_3pN.Checked = bu.ExistAs3pN;
                chk3_230V.Checked = bu.Uop230V;
                chk3_400V.Checked = bu.Uop400V;
                chk3_440V.Checked = bu.Uop440V;
                chk3_500V.Checked = bu.Uop500V;
                chk3_690V.Checked = bu.Uop690V;
                chk3_1000V.Checked = bu.Uop1000V;

                // The class strings, check boxes and text boxes are parallel arrays of seven, and
                // index i in each refers to the same class. A class counts as present when its
                // string is not blank. For example, "A", "", "  " ticks only the first box, and
                // the blank strings are still copied into their text boxes.
                string[] classes = PerformanceClasses(bu);
                CheckBox[] classChecks = PerformanceClassChecks;
                FebEdit[] classEdits = PerformanceClassEdits;
                for (int i = 0; i < 7; i++)
                {
                    classChecks[i].Checked = !string.IsNullOrWhiteSpace(classes[i]);
                    classEdits[i].StringValue = classes[i];
                }

                txt3WebLink_NO.StringValue = bu.WebPageNO;
                txt3WebLink_SE.StringValue = bu.WebPageSE;
                txt3WebLink_DK.StringValue = bu.WebPageDK;
                txt3WebLink_FI.StringValue = bu.WebPageFI;
                txt3WebLink_UK.StringValue = bu.WebPageUK;
                // Each Show button is enabled when its link is not null or empty. A link of spaces
                // therefore still enables it.
                btn3ShowWeb_NO.Enabled = !string.IsNullOrEmpty(bu.WebPageNO);
                btn3ShowWeb_SE.Enabled = !string.IsNullOrEmpty(bu.WebPageSE);
                btn3ShowWeb_DK.Enabled = !string.IsNullOrEmpty(bu.WebPageDK);
                btn3ShowWeb_FI.Enabled = !string.IsNullOrEmpty(bu.WebPageFI);
                btn3ShowWeb_UK.Enabled = !string.IsNullOrEmpty(bu.WebPageUK);

                // The self-protection limit of current limiting units.
                bool selfProtecting = bu.SelfProtectingCurrent > 0;
                // The group appears only for limiting units. The panel inside it appears only when
                // a current is stored, so a unit with current 0 shows the box unticked and the
                // panel hidden, whatever its time values are.
                grp3SelfProtectingLimit.Visible = bu.LimitingDevice;
                chk3SelfProtectingLimit.Checked = selfProtecting;
                pnl3SelfProtectingLimit.Visible = selfProtecting;
                SetNum(txt3SelfProtectingCurrent, bu.SelfProtectingCurrent);
                SetNum(txt3SelfProtectingTime, bu.SelfProtectingTime);
                SetNum(txt3SelfProtectingCurrentTolerance, bu.SelfProtectingCurrentTolerance);
                SetNum(txt3SelfProtectingTimeTolerance, bu.SelfProtectingTimeTolerance);

                // Called while bInit is still true, with the same DataMod used for the rest of the
                // page.
                FillNominalCurrentLists(DataMod);
                bInit = false;
            }

            // Everything from here runs even when the block above was skipped.
            foreach (FebEdit txt in new[] { txt3Manufacturer, txt3TypeId, txt3UltimateRatedCurrent, txt3RatedVoltage, txt3MaxAllowedVoltage,
                txt3WebLink_NO, txt3WebLink_SE, txt3WebLink_DK, txt3WebLink_FI, txt3WebLink_UK,
                txt3SelfProtectingCurrent, txt3SelfProtectingTime, txt3SelfProtectingCurrentTolerance, txt3SelfProtectingTimeTolerance })
                txt.ReadOnly = !DataMod;
            foreach (FebEdit txt in PerformanceClassEdits)
                txt.ReadOnly = !DataMod;
            foreach (CheckBox chk in PerformanceClassChecks.Concat(new[] { chk3PublicationReleased, chk3FebdokPublished, chk3VerifiedBySupplier,
                chk3PDNotInITSystem, chk3PDDiscriminationUse, chk3PDLimitingBreakerUnit, chk3SelfProtectingLimit,
                chk3Avail_NO, chk3Avail_SE, chk3Avail_DK, chk3Avail_FI, chk3Avail_UK,
                chk3Obsolete_NO, chk3Obsolete_SE, chk3Obsolete_DK, chk3Obsolete_FI, chk3Obsolete_UK,
                chk3Avail_1p, chk3Avail_2p, chk3Avail_3p, chk3Avail_4p, chk3Avail_1pN, chk3Avail_3pN,
                chk3_230V, chk3_400V, chk3_440V, chk3_500V, chk3_690V, chk3_1000V }))
                chk.Enabled = DataMod;
            // In edit mode the combos take the place of the read-only texts for class and
            // standard.
            txt3BreakerClass.Visible = !DataMod;
            txt3Standard.Visible = !DataMod;
            cbo3BreakerClass.Visible = DataMod;
            cbo3Standard.Visible = DataMod;

            // The previous tab list is undone first with false, then cleared, rebuilt with
            // whichever class and standard controls are visible now, and applied with true.
            SetTabOrder(TabCtrlList, false);
            TabCtrlList.Clear();
            TabCtrlList.Add(txt3Manufacturer);
            TabCtrlList.Add(txt3TypeId);
            TabCtrlList.Add(txt3UltimateRatedCurrent);
            // The cast gives both branches of the conditional the common type Control.
            TabCtrlList.Add(DataMod ? (Control)cbo3BreakerClass : txt3BreakerClass);
            TabCtrlList.Add(DataMod ? (Control)cbo3Standard : txt3Standard);
            TabCtrlList.Add(txt3RatedVoltage);
            TabCtrlList.Add(txt3MaxAllowedVoltage);
            // Interleaves each performance class check box with its text box, so tabbing goes
            // tick, name, tick, name.
            for (int i = 0; i < 7; i++)
            {
                TabCtrlList.Add(PerformanceClassChecks[i]);
                TabCtrlList.Add(PerformanceClassEdits[i]);
            }
            TabCtrlList.Add(txt3WebLink_NO);
            TabCtrlList.Add(txt3WebLink_SE);
            TabCtrlList.Add(txt3WebLink_DK);
            TabCtrlList.Add(txt3WebLink_FI);
            TabCtrlList.Add(txt3WebLink_UK);
            SetTabOrder(TabCtrlList, true);
            FebEdit.CheckMaxMin = true;
            // Focus goes to the first field only when the data can be changed.
            if (DataMod)
                txt3Manufacturer.Focus();
        }

        /// <summary>
        /// A new array on each call, in the same order as PerformanceClasses, so index 0 is class 1
        /// and index 6 is class 7.
        /// </summary>
        private CheckBox[] PerformanceClassChecks
        {
            get { return new[] { chk3PerfClass_1, chk3PerfClass_2, chk3PerfClass_3, chk3PerfClass_4, chk3PerfClass_5, chk3PerfClass_6, chk3PerfClass_7 }; }
        }

        private FebEdit[] PerformanceClassEdits
        {
            get { return new[] { txt3Performance_1, txt3Performance_2, txt3Performance_3, txt3Performance_4, txt3Performance_5, txt3Performance_6, txt3Performance_7 }; }
        }

        /// <summary>
        /// Returns the seven class strings in index order. Entries may be empty or null, and
        /// callers test them with IsNullOrWhiteSpace or IsNullOrEmpty.
        /// </summary>
        private static string[] PerformanceClasses(IBreakerUnit bu)
        {
            return new[] { bu.PerformanceClass1, bu.PerformanceClass2, bu.PerformanceClass3, bu.PerformanceClass4, bu.PerformanceClass5, bu.PerformanceClass6, bu.PerformanceClass7 };
        }

        /// <summary>
        /// Indexes 0 to 5 map to classes 1 to 6. Index 6, and any value outside 0 to 5, falls to
        /// the default and writes class 7.
        /// </summary>
        private void SetPerformanceClass(int index, string value)
        {
            switch (index)
            {
                case 0: SelBreakerUnit.PerformanceClass1 = value; break;
                case 1: SelBreakerUnit.PerformanceClass2 = value; break;
                case 2: SelBreakerUnit.PerformanceClass3 = value; break;
                case 3: SelBreakerUnit.PerformanceClass4 = value; break;
                case 4: SelBreakerUnit.PerformanceClass5 = value; break;
                case 5: SelBreakerUnit.PerformanceClass6 = value; break;
                default: SelBreakerUnit.PerformanceClass7 = value; break;
            }
        }

        /// <summary>
        /// The unit's rated currents In are those of its EAN rows. In edit mode the standard
        /// currents up to the unit's ultimate rated current are offered beside them.
        /// </summary>
        private void FillNominalCurrentLists(bool dataMod)
        {
            // Both lists are unbound before their backing lists are cleared and refilled.
            lst3NominalCurrentSelected.DataSource = null;
            lst3NominalCurrentSource.DataSource = null;
            RatedInListSelected.Clear();
            RatedInListSource.Clear();
            // The selected currents are the distinct RatedInProtection values of the EAN rows.
            // Rows (A, 16), (B, 16) and (A, 25) give the currents 16 and 25, shown after sorting
            // as 25, 16.
            if (SelBreakerUnit.BUEans != null)
                foreach (float ratedIn in SelBreakerUnit.BUEans.Select(ean => ean.RatedInProtection).Distinct())
                    RatedInListSelected.Add(new RatedInItem(ratedIn));
            RatedInListSelected.Sort((a, b) => a.RatedIn > b.RatedIn ? -1 : 1);
            // The list is bound to a copy, so later changes to RatedInListSelected appear only
            // after the next rebind.
            lst3NominalCurrentSelected.DataSource = RatedInListSelected.ToList();
            lst3NominalCurrentSelected.DisplayMember = "RatedInText";
            lst3NominalCurrentSelected.ValueMember = "RatedIn";
            // In view mode the list stays visible but disabled, and the source list and its
            // buttons are hidden.
            lst3NominalCurrentSelected.Enabled = dataMod;

            lst3NominalCurrentSource.Visible = dataMod;
            btn3AddIn.Visible = dataMod;
            btn3RemoveIn.Visible = dataMod;
            txt3NominalCurrentAmpereValue.Visible = dataMod;
            lbl3NominalCurrentAmpereValue.Visible = dataMod;
            btn3NominalCurrentAmpereValue.Visible = dataMod;
            if (dataMod)
            {
                // Offers each standard current from ProtectiveDeviceRatedIn that is not above the
                // unit's ultimate current (all of them when that is 0 or less) and not already
                // selected. With RatedIn 20, standard currents 10, 16, 20, 25 and 16 selected, the
                // source list becomes 20, 10.
                foreach (float ratedIn in ProtectiveDeviceRatedIn)
                    if ((SelBreakerUnit.RatedIn <= 0 || ratedIn <= SelBreakerUnit.RatedIn) && !RatedInListSelected.Exists(item => item.RatedIn == ratedIn))
                        RatedInListSource.Add(new RatedInItem(ratedIn));
                RatedInListSource.Sort((a, b) => a.RatedIn > b.RatedIn ? -1 : 1);
                lst3NominalCurrentSource.DataSource = RatedInListSource.ToList();
                lst3NominalCurrentSource.DisplayMember = "RatedInText";
                lst3NominalCurrentSource.ValueMember = "RatedIn";
                btn3AddIn.Enabled = RatedInListSource.Count > 0;
                btn3RemoveIn.Enabled = RatedInListSelected.Count > 0;
                // The button for a typed current starts disabled; the text-changed handler enables
                // it once a usable value is typed.
                btn3NominalCurrentAmpereValue.Enabled = false;
            }
        }

        /// <summary>
        /// Writes the chosen currents into the EAN rows: a row per current and performance class,
        /// rows of currents no longer chosen are dropped.
        /// </summary>
        private void ApplyNominalCurrents()
        {
            // Outside edit mode this does nothing, so viewing a unit never changes its rows.
            if (!BreakerUnitDataMod)
                return;
            IBreakerUnit bu = SelBreakerUnit;
            if (bu.BUEans == null)
                bu.BUEans = new List<IBreakerUnitEan>();
            // Rows are kept or dropped by exact float equality between a row's current and the
            // chosen currents.
            List<float> chosen = RatedInListSelected.Select(item => item.RatedIn).ToList();
            // Three steps, in this order: drop rows with currents no longer chosen, add the
            // missing class and current pairs, then drop rows whose class is no longer one of the
            // seven. With classes A and B, chosen 16 and 25, and rows (A, 10) and (A, 16), the
            // result is (A, 16), (A, 25), (B, 16) and (B, 25).
            bu.BUEans.RemoveAll(ean => !chosen.Contains(ean.RatedInProtection));
            foreach (string pc in PerformanceClasses(bu).Where(pc => !string.IsNullOrWhiteSpace(pc)))
            {
                foreach (float ratedIn in chosen)
                {
                    // A pair that already has a row keeps it, so its article and EAN numbers
                    // survive. New rows carry the unit's ID, which is 0 for a unit made by
                    // NewBreakerUnit.
                    if (!bu.BUEans.Exists(ean => ean.RatedInProtection == ratedIn && ean.PerformanceClass == pc))
                        bu.BUEans.Add(new BreakerUnitEan { BreakerUnitID = bu.ID, PerformanceClass = pc, RatedInProtection = ratedIn });
                }
            }
            bu.BUEans.RemoveAll(ean => !PerformanceClasses(bu).Contains(ean.PerformanceClass));
        }

        /// <summary>
        /// Moves one current between the two lists. A null item, meaning nothing selected, does
        /// nothing. Every entry with the same current is removed from the source list, and a new
        /// item is added to the target only if the target lacks that current. Both lists are then
        /// sorted in descending order. A typed current that is not in the source list is still
        /// added to the target.
        /// </summary>
        private void MoveRatedIn(List<RatedInItem> from, List<RatedInItem> to, RatedInItem item)
        {
            if (item == null)
                return;
            from.RemoveAll(i => i.RatedIn == item.RatedIn);
            if (!to.Exists(i => i.RatedIn == item.RatedIn))
                to.Add(new RatedInItem(item.RatedIn));
            from.Sort((a, b) => a.RatedIn > b.RatedIn ? -1 : 1);
            to.Sort((a, b) => a.RatedIn > b.RatedIn ? -1 : 1);
        }

        /// <summary>
        /// Rebinds both lists to fresh copies. The buttons are enabled by list count here; the
        /// SelectedIndexChanged handlers later set them by selection.
        /// </summary>
        private void RebindNominalCurrentLists()
        {
            lst3NominalCurrentSelected.DataSource = RatedInListSelected.ToList();
            lst3NominalCurrentSelected.DisplayMember = "RatedInText";
            lst3NominalCurrentSelected.ValueMember = "RatedIn";
            lst3NominalCurrentSource.DataSource = RatedInListSource.ToList();
            lst3NominalCurrentSource.DisplayMember = "RatedInText";
            lst3NominalCurrentSource.ValueMember = "RatedIn";
            btn3AddIn.Enabled = RatedInListSource.Count > 0;
            btn3RemoveIn.Enabled = RatedInListSelected.Count > 0;
        }

        private void btn3AddIn_Click(object sender, EventArgs e)
        {
            // Only the lists change here. The EAN rows follow when focus leaves the group or when
            // the unit is saved, both through ApplyNominalCurrents.
            if (!BreakerUnitEditable) return;
            MoveRatedIn(RatedInListSource, RatedInListSelected, lst3NominalCurrentSource.SelectedItem as RatedInItem);
            RebindNominalCurrentLists();
        }

        private void btn3RemoveIn_Click(object sender, EventArgs e)
        {
            if (!BreakerUnitEditable) return;
            MoveRatedIn(RatedInListSelected, RatedInListSource, lst3NominalCurrentSelected.SelectedItem as RatedInItem);
            RebindNominalCurrentLists();
        }

        /// <summary>
        /// A double click does the same as the Add or Remove button, including the editable check.
        /// </summary>
        private void lst3NominalCurrentSource_MouseDoubleClick(object sender, MouseEventArgs e) { btn3AddIn_Click(sender, e); }
        private void lst3NominalCurrentSelected_MouseDoubleClick(object sender, MouseEventArgs e) { btn3RemoveIn_Click(sender, e); }

        private void lst3NominalCurrentSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Enabled by the current selection, which overrides the count-based state set by the
            // last rebind.
            btn3AddIn.Enabled = lst3NominalCurrentSource.SelectedItem != null;
        }

        private void lst3NominalCurrentSelected_SelectedIndexChanged(object sender, EventArgs e)
        {
            btn3RemoveIn.Enabled = lst3NominalCurrentSelected.SelectedItem != null;
        }

        /// <summary>
        /// A current that is not in the standard series is typed and added with its button.
        /// </summary>
        private void txt3NominalCurrentAmpereValue_FebTextChanged(object sender, TextChangedEventArgs e)
        {
            // The button is enabled only for a positive value that is not already selected. Typing
            // 63 when 63 is selected disables it, and so does 0 or a negative value.
            float value = Num(txt3NominalCurrentAmpereValue);
            btn3NominalCurrentAmpereValue.Enabled = value > 0 && !RatedInListSelected.Exists(item => item.RatedIn == value);
        }

        private void btn3NominalCurrentAmpereValue_Click(object sender, EventArgs e)
        {
            float value = Num(txt3NominalCurrentAmpereValue);
            if (!BreakerUnitEditable || value <= 0)
                return;
            // A new item is passed, so a typed value that is also in the source list is removed
            // from there as well.
            MoveRatedIn(RatedInListSource, RatedInListSelected, new RatedInItem(value));
            RebindNominalCurrentLists();
            // The box is reset to 0 so it is ready for the next current.
            SetNum(txt3NominalCurrentAmpereValue, 0);
        }

        private void groupBox3NominalCurrent_Leave(object sender, EventArgs e)
        {
            // The rows are rebuilt once, when focus leaves the whole group, rather than on each
            // move.
            ApplyNominalCurrents();
        }

        /// <summary>
        /// Leaving the page in edit mode needs the unit's manufacturer, type and ultimate rated
        /// current.
        /// </summary>
        private void tabPage3_Validating(object sender, CancelEventArgs e)
        {
            // Cancelling keeps the user on page 3 until the required fields are filled. Outside
            // edit mode, leaving the page is never blocked.
            if (BreakerUnitDataMod && !BreakerUnitComplete())
                e.Cancel = true;
        }

        /// <summary>
        /// Reads the controls, not the unit, so the check works even when a field's validating
        /// handler has not yet stored its value. The ultimate rated current must be above 0.
        /// </summary>
        private bool BreakerUnitComplete()
        {
            return !string.IsNullOrWhiteSpace(txt3Manufacturer.StringValue)
                && !string.IsNullOrWhiteSpace(txt3TypeId.StringValue)
                && Num(txt3UltimateRatedCurrent) > 0;
        }

        /// <summary>
        /// A required text left empty keeps the focus in its field.
        /// </summary>
        private void txt3Manufacturer_FebEditValidating(object sender, CancelEventArgs e)
        {
            if (!BreakerUnitEditable) return;
            // A value of only spaces counts as empty. A valid value is stored trimmed.
            if (string.IsNullOrWhiteSpace(txt3Manufacturer.StringValue)) { e.Cancel = true; return; }
            SelBreakerUnit.Manufacturer = txt3Manufacturer.StringValue.Trim();
        }

        private void txt3TypeId_FebEditValidating(object sender, CancelEventArgs e)
        {
            if (!BreakerUnitEditable) return;
            if (string.IsNullOrWhiteSpace(txt3TypeId.StringValue)) { e.Cancel = true; return; }
            // Same rule as the manufacturer: whitespace cancels, and a valid value is stored
            // trimmed.
            SelBreakerUnit.Type = txt3TypeId.StringValue.Trim();
        }

        private void txt3UltimateRatedCurrent_FebEditValidating(object sender, CancelEventArgs e)
        {
            if (!BreakerUnitEditable) return;
            // Zero or a negative current cancels, keeping the focus in the field.
            if (Num(txt3UltimateRatedCurrent) <= 0) { e.Cancel = true; return; }
            SelBreakerUnit.RatedIn = Num(txt3UltimateRatedCurrent);
        }

        private void txt3RatedVoltage_FebEditValidating(object sender, CancelEventArgs e)
        {
            // No check here, so any number, 0 included, is stored.
            if (BreakerUnitEditable) SelBreakerUnit.Un = Num(txt3RatedVoltage);
        }

        /// <summary>
        /// The highest allowed voltage cannot be below the rated voltage.
        /// </summary>
        private void txt3MaxAllowedVoltage_FebEditValidating(object sender, CancelEventArgs e)
        {
            if (!BreakerUnitEditable) return;
            // A maximum of 0 is accepted as not given. Otherwise it may not be below the rated
            // voltage: with Un 400, a maximum of 230 cancels and 440 is stored.
            if (Num(txt3MaxAllowedVoltage) > 0 && Num(txt3MaxAllowedVoltage) < Num(txt3RatedVoltage)) { e.Cancel = true; return; }
            SelBreakerUnit.Umax = Num(txt3MaxAllowedVoltage);
        }

        private void cbo3BreakerClass_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The selected value is cast to BreakerClassEnum; when there is no selection, nothing
            // is written.
            if (BreakerUnitEditable && cbo3BreakerClass.SelectedValue != null)
                SelBreakerUnit.BreakerClass = (BreakerClassEnum)cbo3BreakerClass.SelectedValue;
        }

        private void cbo3Standard_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The standard is stored as the selected item's text.
            if (BreakerUnitEditable && cbo3Standard.SelectedItem != null)
                SelBreakerUnit.Standard = cbo3Standard.SelectedItem.ToString();
        }

        /// <summary>
        /// Handles a click on one of the seven class boxes. Its text box becomes editable only
        /// while the box is ticked. Unticking clears the name in the control and the unit, and
        /// ApplyNominalCurrents then drops that class's EAN rows. Ticking stores the text box's
        /// current text, which may still be blank; focus moves to the box so the name can be typed.
        /// </summary>
        private void PerformanceClassChanged(int index)
        {
            if (!BreakerUnitEditable) return;
            CheckBox chk = PerformanceClassChecks[index];
            FebEdit txt = PerformanceClassEdits[index];
            // This replaces, for this class, the read-only state FillTabPage3 set from DataMod
            // alone.
            txt.ReadOnly = !chk.Checked;
            if (!chk.Checked)
                txt.StringValue = "";
            SetPerformanceClass(index, chk.Checked ? txt.StringValue : "");
            ApplyNominalCurrents();
            if (chk.Checked)
                txt.Focus();
        }

        private void chk3PerfClass_1_Click(object sender, EventArgs e) { PerformanceClassChanged(0); }
        private void chk3PerfClass_2_Click(object sender, EventArgs e) { PerformanceClassChanged(1); }
        private void chk3PerfClass_3_Click(object sender, EventArgs e) { PerformanceClassChanged(2); }
        private void chk3PerfClass_4_Click(object sender, EventArgs e) { PerformanceClassChanged(3); }
        private void chk3PerfClass_5_Click(object sender, EventArgs e) { PerformanceClassChanged(4); }
        private void chk3PerfClass_6_Click(object sender, EventArgs e) { PerformanceClassChanged(5); }
        private void chk3PerfClass_7_Click(object sender, EventArgs e) { PerformanceClassChanged(6); }

        /// <summary>
        /// Renaming a performance class renames it in the EAN and breaking capacity rows too.
        /// </summary>
        private void PerformanceClassTyped(int index)
        {
            if (!BreakerUnitEditable) return;
            string old = PerformanceClasses(SelBreakerUnit)[index];
            string value = PerformanceClassEdits[index].StringValue.Trim();
            SetPerformanceClass(index, value);
            if (!string.IsNullOrEmpty(old) && old != value)
            {
                if (SelBreakerUnit.BUEans != null)
                    foreach (IBreakerUnitEan ean in SelBreakerUnit.BUEans.Where(ean => ean.PerformanceClass == old))
                        ean.PerformanceClass = value;
                if (SelBreakerUnit.BUIcs != null)
                    foreach (IBreakerUnitIc ic in SelBreakerUnit.BUIcs.Where(ic => ic.PerformanceClass == old))
                        ic.PerformanceClass = value;
            }
            ApplyNominalCurrents();
        }

        private void txt3Performance_1_FebEditValidating(object sender, CancelEventArgs e) { PerformanceClassTyped(0); }
        private void txt3Performance_2_FebEditValidating(object sender, CancelEventArgs e) { PerformanceClassTyped(1); }
        private void txt3Performance_3_FebEditValidating(object sender, CancelEventArgs e) { PerformanceClassTyped(2); }
        private void txt3Performance_4_FebEditValidating(object sender, CancelEventArgs e) { PerformanceClassTyped(3); }
        private void txt3Performance_5_FebEditValidating(object sender, CancelEventArgs e) { PerformanceClassTyped(4); }
        private void txt3Performance_6_FebEditValidating(object sender, CancelEventArgs e) { PerformanceClassTyped(5); }
        private void txt3Performance_7_FebEditValidating(object sender, CancelEventArgs e) { PerformanceClassTyped(6); }

        /// <summary>
        /// The flag handlers below copy a check box's state into the matching unit property, and do
        /// so only while the unit is editable.
        /// </summary>
        private void chk3PublicationReleased_Click(object sender, EventArgs e) { if (BreakerUnitEditable) SelBreakerUnit.ReleasedForPublication = chk3PublicationReleased.Checked; }
        private void chk3FebdokPublished_Click(object sender, EventArgs e) { if (BreakerUnitEditable) SelBreakerUnit.PublishedForUse = chk3FebdokPublished.Checked; }
        private void chk3VerifiedBySupplier_Click(object sender, EventArgs e) { if (BreakerUnitEditable) SelBreakerUnit.DataVerified = chk3VerifiedBySupplier.Checked; }
        private void chk3PDNotInITSystem_Click(object sender, EventArgs e) { if (BreakerUnitEditable) SelBreakerUnit.NotForUseInIT = chk3PDNotInITSystem.Checked; }
        private void chk3PDDiscriminationUse_Click(object sender, EventArgs e) { if (BreakerUnitEditable) SelBreakerUnit.DiscriminationUse = chk3PDDiscriminationUse.Checked; }

        /// <summary>
        /// Only current limiting units have a self-protection limit.
        /// </summary>
        private void chk3PDLimitingBreakerUnit_Click(object sender, EventArgs e)
        {
            // Unticking also clears the self-protection box and calls its handler directly.
            // Setting Checked in code does not raise Click, so without that call the stored limit
            // values would not be zeroed.
            if (!BreakerUnitEditable) return;
            SelBreakerUnit.LimitingDevice = chk3PDLimitingBreakerUnit.Checked;
            grp3SelfProtectingLimit.Visible = chk3PDLimitingBreakerUnit.Checked;
            if (!chk3PDLimitingBreakerUnit.Checked)
            {
                chk3SelfProtectingLimit.Checked = false;
                chk3SelfProtectingLimit_Click(sender, e);
            }
        }

        /// <summary>
        /// Unticking zeroes all four self-protection values in both the unit and the controls.
        /// Ticking only shows the panel; the values are stored by the Validated handlers of its
        /// fields.
        /// </summary>
        private void chk3SelfProtectingLimit_Click(object sender, EventArgs e)
        {
            if (!BreakerUnitEditable) return;
            pnl3SelfProtectingLimit.Visible = chk3SelfProtectingLimit.Checked;
            if (!chk3SelfProtectingLimit.Checked)
            {
                SelBreakerUnit.SelfProtectingCurrent = 0;
                SelBreakerUnit.SelfProtectingTime = 0;
                SelBreakerUnit.SelfProtectingCurrentTolerance = 0;
                SelBreakerUnit.SelfProtectingTimeTolerance = 0;
                SetNum(txt3SelfProtectingCurrent, 0);
                SetNum(txt3SelfProtectingTime, 0);
                SetNum(txt3SelfProtectingCurrentTolerance, 0);
                SetNum(txt3SelfProtectingTimeTolerance, 0);
            }
        }

        /// <summary>
        /// These run after validation has succeeded, and they store whatever number is in the field
        /// with no range check.
        /// </summary>
        private void txt3SelfProtectingCurrent_Validated(object sender, EventArgs e) { if (BreakerUnitEditable) SelBreakerUnit.SelfProtectingCurrent = Num(txt3SelfProtectingCurrent); }
        private void txt3SelfProtectingTime_Validated(object sender, EventArgs e) { if (BreakerUnitEditable) SelBreakerUnit.SelfProtectingTime = Num(txt3SelfProtectingTime); }
        private void txt3SelfProtectingCurrentTolerance_Validated(object sender, EventArgs e) { if (BreakerUnitEditable) SelBreakerUnit.SelfProtectingCurrentTolerance = Num(txt3SelfProtectingCurrentTolerance); }
        private void txt3SelfProtectingTimeTolerance_Validated(object sender, EventArgs e) { if (BreakerUnitEditable) SelBreakerUnit.SelfProtectingTimeTolerance = Num(txt3SelfProtectingTimeTolerance); }

        private void chk3Avail_NO_Click(object sender, EventArgs e) { if (BreakerUnitEditable) SelBreakerUnit.AvailableInNO = chk3Avail_NO.Checked; }
        private void chk3Avail_SE_Click(object sender, EventArgs e) { if (BreakerUnitEditable) SelBreakerUnit.AvailableInSE = chk3Avail_SE.Checked; }
        private void chk3Avail_DK_Click(object sender, EventArgs e) { if (BreakerUnitEditable) SelBreakerUnit.AvailableInDK = chk3Avail_DK.Checked; }
        private void chk3Avail_FI_Click(object sender, EventArgs e) { if (BreakerUnitEditable) SelBreakerUnit.AvailableInFI = chk3Avail_FI.Checked; }
        private void chk3Avail_UK_Click(object sender, EventArgs e) { if (BreakerUnitEditable) SelBreakerUnit.AvailableInUK = chk3Avail_UK.Checked; }
        private void chk3Obsolete_NO_Click(object sender, EventArgs e) { if (BreakerUnitEditable) SelBreakerUnit.ObsoleteNO = chk3Obsolete_NO.Checked; }
        private void chk3Obsolete_SE_Click(object sender, EventArgs e) { if (BreakerUnitEditable) SelBreakerUnit.ObsoleteSE = chk3Obsolete_SE.Checked; }
        private void chk3Obsolete_DK_Click(object sender, EventArgs e) { if (BreakerUnitEditable) SelBreakerUnit.ObsoleteDK = chk3Obsolete_DK.Checked; }
        private void chk3Obsolete_FI_Click(object sender, EventArgs e) { if (BreakerUnitEditable) SelBreakerUnit.ObsoleteFI = chk3Obsolete_FI.Checked; }
        private void chk3Obsolete_UK_Click(object sender, EventArgs e) { if (BreakerUnitEditable) SelBreakerUnit.ObsoleteUK = chk3Obsolete_UK.Checked; }
        private void chk3Avail_1p_Click(object sender, EventArgs e) { if (BreakerUnitEditable) SelBreakerUnit.ExistAs1p = chk3Avail_1p.Checked; }
        private void chk3Avail_2p_Click(object sender, EventArgs e) { if (BreakerUnitEditable) SelBreakerUnit.ExistAs2p = chk3Avail_2p.Checked; }
        private void chk3Avail_3p_Click(object sender, EventArgs e) { if (BreakerUnitEditable) SelBreakerUnit.ExistAs3p = chk3Avail_3p.Checked; }
        private void chk3Avail_4p_Click(object sender, EventArgs e) { if (BreakerUnitEditable) SelBreakerUnit.ExistAs4p = chk3Avail_4p.Checked; }
        private void chk3Avail_1pN_Click(object sender, EventArgs e) { if (BreakerUnitEditable) SelBreakerUnit.ExistAs1pN = chk3Avail_1pN.Checked; }
        private void chk3Avail_3pN_Click(object sender, EventArgs e) { if (BreakerUnitEditable) SelBreakerUnit.ExistAs3pN = chk3Avail_3pN.Checked; }
        private void chk3_230V_Click(object sender, EventArgs e) { if (BreakerUnitEditable) SelBreakerUnit.Uop230V = chk3_230V.Checked; }
        private void chk3_400V_Click(object sender, EventArgs e) { if (BreakerUnitEditable) SelBreakerUnit.Uop400V = chk3_400V.Checked; }
        private void chk3_440V_Click(object sender, EventArgs e) { if (BreakerUnitEditable) SelBreakerUnit.Uop440V = chk3_440V.Checked; }
        private void chk3_500V_Click(object sender, EventArgs e) { if (BreakerUnitEditable) SelBreakerUnit.Uop500V = chk3_500V.Checked; }
        private void chk3_690V_Click(object sender, EventArgs e) { if (BreakerUnitEditable) SelBreakerUnit.Uop690V = chk3_690V.Checked; }
        private void chk3_1000V_Click(object sender, EventArgs e) { if (BreakerUnitEditable) SelBreakerUnit.Uop1000V = chk3_1000V.Checked; }

        /// <summary>
        /// Each link handler updates its Show button even in view mode, before the editable test.
        /// The link is stored as typed, without trimming.
        /// </summary>
        private void txt3WebLink_NO_FebEditValidating(object sender, CancelEventArgs e) { btn3ShowWeb_NO.Enabled = !string.IsNullOrEmpty(txt3WebLink_NO.StringValue); if (BreakerUnitEditable) SelBreakerUnit.WebPageNO = txt3WebLink_NO.StringValue; }
        private void txt3WebLink_SE_FebEditValidating(object sender, CancelEventArgs e) { btn3ShowWeb_SE.Enabled = !string.IsNullOrEmpty(txt3WebLink_SE.StringValue); if (BreakerUnitEditable) SelBreakerUnit.WebPageSE = txt3WebLink_SE.StringValue; }
        private void txt3WebLink_DK_FebEditValidating(object sender, CancelEventArgs e) { btn3ShowWeb_DK.Enabled = !string.IsNullOrEmpty(txt3WebLink_DK.StringValue); if (BreakerUnitEditable) SelBreakerUnit.WebPageDK = txt3WebLink_DK.StringValue; }
        private void txt3WebLink_FI_FebEditValidating(object sender, CancelEventArgs e) { btn3ShowWeb_FI.Enabled = !string.IsNullOrEmpty(txt3WebLink_FI.StringValue); if (BreakerUnitEditable) SelBreakerUnit.WebPageFI = txt3WebLink_FI.StringValue; }
        private void txt3WebLink_UK_FebEditValidating(object sender, CancelEventArgs e) { btn3ShowWeb_UK.Enabled = !string.IsNullOrEmpty(txt3WebLink_UK.StringValue); if (BreakerUnitEditable) SelBreakerUnit.WebPageUK = txt3WebLink_UK.StringValue; }

        #endregion

        #region TabPage 4 Article and EAN numbers of the breaker unit

        private void FillTabPage4()
        {
            // DataMod is read before the null check; with no unit selected the method returns
            // without touching the page.
            bool DataMod = BreakerUnitDataMod;
            if (SelBreakerUnit == null)
                return;
            // Set so the grid's SelectionChanged raised by the binding below is ignored; the
            // current row is loaded explicitly at the end.
            bInit = true;
            if (SelBreakerUnit.BUEans == null)
                SelBreakerUnit.BUEans = new List<IBreakerUnitEan>();
            // The grid shows a list built from BUEans, ordered by class and then current. Rows
            // added to BUEans later appear only after the page is filled again.
            breakerUnitEanBindingSource.DataSource = SelBreakerUnit.BUEans.OrderBy(ean => ean.PerformanceClass).ThenBy(ean => ean.RatedInProtection).ToList();
            dataGridViewBUEans.DataSource = breakerUnitEanBindingSource;
            chk4HigherUn.Checked = SelBreakerUnit.UseBreakingCapacityForHigherVoltageInIT;
            chk4HigherUn.Enabled = DataMod;
            // A fuse has only the single pole numbers.
            bool fuse = BreakerClassEnumStatic.IsFuse(SelBreakerUnit.BreakerClass);
            foreach (Control c in new Control[] { txt4Articlenumber_2p, txt4Articlenumber_3p, txt4Articlenumber_4p, txt4Articlenumber_1pN, txt4Articlenumber_3pN,
                txt4EANnumber_2p, txt4EANnumber_3p, txt4EANnumber_4p, txt4EANnumber_1pN, txt4EANnumber_3pN,
                lbl4_ArtEan_2p, lbl4_ArtEan_3p, lbl4_ArtEan_4p, lbl4_ArtEan_1pN, lbl4_ArtEan_3pN })
                c.Visible = !fuse;
            // The read-only state is set on all twelve fields, hidden ones included.
            foreach (FebEdit txt in EanEdits)
                txt.ReadOnly = !DataMod;
            txt4PowerLossPole.ReadOnly = !DataMod;
            bInit = false;
            // Called after bInit is cleared, so the handler loads the row that is current now.
            dataGridViewBUEans_SelectionChanged(this, EventArgs.Empty);
        }

        private FebEdit[] EanEdits
        {
            get
            {
                return new[] { txt4Articlenumber_1p, txt4Articlenumber_2p, txt4Articlenumber_3p, txt4Articlenumber_4p, txt4Articlenumber_1pN, txt4Articlenumber_3pN,
                    txt4EANnumber_1p, txt4EANnumber_2p, txt4EANnumber_3p, txt4EANnumber_4p, txt4EANnumber_1pN, txt4EANnumber_3pN };
            }
        }

        private void dataGridViewBUEans_SelectionChanged(object sender, EventArgs e)
        {
            // Skipped while a fill is running; FillTabPage4 calls it itself afterwards.
            if (bInit)
                return;
            SelBreakerUnitEan = breakerUnitEanBindingSource.Current as IBreakerUnitEan;
            // Set while the fields are loaded. Some of the edit handlers write on every text
            // change, and without this they would copy the values being shown back into the row.
            bInit = true;
            IBreakerUnitEan ean = SelBreakerUnitEan;
            // With no current row, for example an empty grid, every field is cleared and the power
            // loss is set to 0.
            txt4Articlenumber_1p.StringValue = ean != null ? ean.ArtNo1p : "";
            txt4Articlenumber_2p.StringValue = ean != null ? ean.ArtNo2p : "";
            txt4Articlenumber_3p.StringValue = ean != null ? ean.ArtNo3p : "";
            txt4Articlenumber_4p.StringValue = ean != null ? ean.ArtNo4p : "";
            txt4Articlenumber_1pN.StringValue = ean != null ? ean.ArtNo1pN : "";
            txt4Articlenumber_3pN.StringValue = ean != null ? ean.ArtNo3pN : "";
            txt4EANnumber_1p.StringValue = ean != null ? ean.EanNo1p : "";
            txt4EANnumber_2p.StringValue = ean != null ? ean.EanNo2p : "";
            txt4EANnumber_3p.StringValue = ean != null ? ean.EanNo3p : "";
            txt4EANnumber_4p.StringValue = ean != null ? ean.EanNo4p : "";
            txt4EANnumber_1pN.StringValue = ean != null ? ean.EanNo1pN : "";
            txt4EANnumber_3pN.StringValue = ean != null ? ean.EanNo3pN : "";
            SetNum(txt4PowerLossPole, ean != null ? ean.PowerLoss : 0);
            bInit = false;
        }

        private bool EanEditable
        {
            // Writing also needs a selected EAN row, so with an empty grid no field handler does
            // anything.
            get { return BreakerUnitEditable && SelBreakerUnitEan != null; }
        }

        /// <summary>
        /// Most fields store their value on validation. The 4p and 1pN article fields and the 2p
        /// EAN field store on every text change instead.
        /// </summary>
        private void txt4Articlenumber_1p_FebEditValidating(object sender, CancelEventArgs e) { if (EanEditable) SelBreakerUnitEan.ArtNo1p = txt4Articlenumber_1p.StringValue; }
        private void txt4Articlenumber_2p_FebEditValidating(object sender, CancelEventArgs e) { if (EanEditable) SelBreakerUnitEan.ArtNo2p = txt4Articlenumber_2p.StringValue; }
        private void txt4Articlenumber_3p_FebEditValidating(object sender, CancelEventArgs e) { if (EanEditable) SelBreakerUnitEan.ArtNo3p = txt4Articlenumber_3p.StringValue; }
        private void txt4Articlenumber_4p_FebTextChanged(object sender, TextChangedEventArgs e) { if (EanEditable) SelBreakerUnitEan.ArtNo4p = txt4Articlenumber_4p.StringValue; }
        private void txt4Articlenumber_1pN_FebTextChanged(object sender, TextChangedEventArgs e) { if (EanEditable) SelBreakerUnitEan.ArtNo1pN = txt4Articlenumber_1pN.StringValue; }
        private void txt4Articlenumber_3pN_FebEditValidating(object sender, CancelEventArgs e) { if (EanEditable) SelBreakerUnitEan.ArtNo3pN = txt4Articlenumber_3pN.StringValue; }
        private void txt4EANnumber_1p_FebEditValidating(object sender, CancelEventArgs e) { if (EanEditable) SelBreakerUnitEan.EanNo1p = txt4EANnumber_1p.StringValue; }
        private void txt4EANnumber_2p_FebTextChanged(object sender, TextChangedEventArgs e) { if (EanEditable) SelBreakerUnitEan.EanNo2p = txt4EANnumber_2p.StringValue; }
        private void txt4EANnumber_3p_FebEditValidating(object sender, CancelEventArgs e) { if (EanEditable) SelBreakerUnitEan.EanNo3p = txt4EANnumber_3p.StringValue; }
        private void txt4EANnumber_4p_FebEditValidating(object sender, CancelEventArgs e) { if (EanEditable) SelBreakerUnitEan.EanNo4p = txt4EANnumber_4p.StringValue; }
        private void txt4EANnumber_1pN_FebEditValidating(object sender, CancelEventArgs e) { if (EanEditable) SelBreakerUnitEan.EanNo1pN = txt4EANnumber_1pN.StringValue; }
        private void txt4EANnumber_3pN_FebEditValidating(object sender, CancelEventArgs e) { if (EanEditable) SelBreakerUnitEan.EanNo3pN = txt4EANnumber_3pN.StringValue; }
        /// <summary>
        /// The power loss is stored as the number read from the field.
        /// </summary>
        private void txt4PowerLossPole_FebEditValidating(object sender, CancelEventArgs e) { if (EanEditable) SelBreakerUnitEan.PowerLoss = Num(txt4PowerLossPole); }

        /// <summary>
        /// The checkbox's enabled state is set from BreakerUnitDataMod in FillTabPage4; this
        /// handler writes only while the unit is editable.
        /// </summary>
        private void chk4HigherUn_Click(object sender, EventArgs e)
        {
            if (BreakerUnitEditable)
                SelBreakerUnit.UseBreakingCapacityForHigherVoltageInIT = chk4HigherUn.Checked;
        }

        #endregion

        #region TabPage 5 and 6 Breaking capacities, let-through curves

        private void FillTabPage5()
        {
            // With no unit selected the page is left as it was.
            if (SelBreakerUnit == null)
                return;
            // An empty list is created first, so the control is never handed a unit without one.
            if (SelBreakerUnit.BUIcs == null)
                SelBreakerUnit.BUIcs = new List<IBreakerUnitIc>();
            // All properties are set before FillControl, which is called last.
            pg5BreakingCapacities.ProtectiveDeviceRegisterUsage = ListUsage;
            pg5BreakingCapacities.SelPD = SelProtectiveDevice;
            pg5BreakingCapacities.SelBreakerUnit = SelBreakerUnit;
            pg5BreakingCapacities.EditModus = BreakerUnitDataMod;
            pg5BreakingCapacities.FillControl();
        }

        /// <summary>
        /// Shows the unit's peak current (Ip) or let-through energy (I²t) curves against the
        /// prospective current, with the conductors' k²S² values of the circuit.
        /// </summary>
        private void FillTabPage6(bool peakCurrent)
        {
            if (SelBreakerUnit == null)
                return;
            // Only the list for the curve kind being shown is created.
            if (peakCurrent && SelBreakerUnit.Curves_IpI == null)
                SelBreakerUnit.Curves_IpI = new List<IProtectiveDeviceCurve>();
            if (!peakCurrent && SelBreakerUnit.Curves_I2t == null)
                SelBreakerUnit.Curves_I2t = new List<IProtectiveDeviceCurve>();
            // The page heading is taken from the caption of the button for that curve kind.
            lblHead_pg6.Text = peakCurrent ? btnPd_IP.Text : btnPd_I2T.Text;
            pg6I2t.DlgForIpeak = peakCurrent;
            pg6I2t.ProtectiveDeviceRegisterUsage = ListUsage;
            pg6I2t.SelBreakerUnit = SelBreakerUnit;
            pg6I2t.SelPD = SelProtectiveDevice;
            pg6I2t.PdCurves = peakCurrent ? SelBreakerUnit.Curves_IpI : SelBreakerUnit.Curves_I2t;
            pg6I2t.LineConductorI2t = LineConductorI2t;
            pg6I2t.PEConductorI2t = PEConductorI2t;
            pg6I2t.EditModus = BreakerUnitDataMod;
            // The control is given the unit's distinct EAN currents only in edit mode and when
            // there is at least one; otherwise it gets null.
            List<float> ratings = SelBreakerUnit.BUEans != null ? SelBreakerUnit.BUEans.Select(ean => ean.RatedInProtection).Distinct().ToList() : new List<float>();
            pg6I2t.NominalCurrents = BreakerUnitDataMod && ratings.Count > 0 ? ratings : null;
            List<float> voltages = new List<float>();
            // The voltage levels follow the ticked operating-voltage boxes in ascending order;
            // ticking 230 V and 690 V gives [230, 690]. The list is passed only in edit mode and
            // when at least one box is ticked.
            if (SelBreakerUnit.Uop230V) voltages.Add(230f);
            if (SelBreakerUnit.Uop400V) voltages.Add(400f);
            if (SelBreakerUnit.Uop440V) voltages.Add(440f);
            if (SelBreakerUnit.Uop500V) voltages.Add(500f);
            if (SelBreakerUnit.Uop690V) voltages.Add(690f);
            if (SelBreakerUnit.Uop1000V) voltages.Add(1000f);
            pg6I2t.VoltageLevels = BreakerUnitDataMod && voltages.Count > 0 ? voltages : null;
            pg6I2t.FillControl();
        }

        #endregion

        #region New, save breaker unit

        private void NewBreakerUnit(IBreakerUnit from)
        {
            // With a source unit, its data is copied and the IDs of its EAN and breaking capacity
            // rows are set to 0. With no source, the unit starts with empty row and curve lists
            // and is marked available only in the database originator's country.
            BreakerUnit bu = new BreakerUnit();
            if (from != null)
            {
                bu.CopyData(from);
                if (bu.BUEans != null) bu.BUEans.ForEach(ean => ean.ID = 0);
                if (bu.BUIcs != null) bu.BUIcs.ForEach(ic => ic.ID = 0);
            }
            else
            {
                bu.BUEans = new List<IBreakerUnitEan>();
                bu.BUIcs = new List<IBreakerUnitIc>();
                bu.Curves_I2t = new List<IProtectiveDeviceCurve>();
                bu.Curves_IpI = new List<IProtectiveDeviceCurve>();
                // For example, with DatabaseOriginator se only AvailableInSE is set, and the
                // Originator further down becomes "SE".
                bu.AvailableInNO = DatabaseOriginator == CountryEnum.no;
                bu.AvailableInSE = DatabaseOriginator == CountryEnum.se;
                bu.AvailableInDK = DatabaseOriginator == CountryEnum.dk;
                bu.AvailableInFI = DatabaseOriginator == CountryEnum.fi;
                bu.AvailableInUK = DatabaseOriginator == CountryEnum.uk;
            }
            // ID, Guid, originator and publication flags are set after the copy, so a new unit
            // never keeps the source unit's values for them.
            bu.ID = 0;
            bu.Guid = null;
            bu.Originator = DatabaseOriginator.ToString().ToUpper();
            bu.ReleasedForPublication = false;
            bu.PublishedForUse = false;
            SelBreakerUnit = bu;
            NewItem = true;
            EditModus_BU = true;
            // There is no earlier state to restore for a new unit.
            OriginalBreakerUnit = null;
            ShowPage(tabPage3);
        }

        /// <summary>
        /// Refuses a unit without manufacturer, type or ultimate rated current, and a second unit
        /// of the same manufacturer, type and current; otherwise writes it with its rows.
        /// </summary>
        private bool SaveBreakerUnit()
        {
            IBreakerUnit bu = SelBreakerUnit;
            // Returns false without a message when there is no unit or no edit in progress.
            if (bu == null || !EditModus_BU)
                return false;
            // Refused with a warning and page 3 shown, so the missing field can be filled.
            if (!BreakerUnitComplete())
            {
                FebMessageBox.ShowTxtId("IDS_MISSING_REGISTRY_INFORMATION", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ShowPage(tabPage3);
                return false;
            }
            // Read again from the controls, so the stored values match the screen even when a
            // field's validating handler has not run.
            bu.Manufacturer = txt3Manufacturer.StringValue.Trim();
            bu.Type = txt3TypeId.StringValue.Trim();
            bu.RatedIn = Num(txt3UltimateRatedCurrent);
            bu.Un = Num(txt3RatedVoltage);
            bu.Umax = Num(txt3MaxAllowedVoltage);
            // An empty class 1 is taken from its text box.
            if (string.IsNullOrWhiteSpace(bu.PerformanceClass1))
                bu.PerformanceClass1 = txt3Performance_1.StringValue;
            // The rows are rebuilt from the chosen currents before anything is written.
            ApplyNominalCurrents();

            IReg reg = WriteRegister;
            // A duplicate is any stored unit with the same manufacturer, type and ultimate current
            // but a different Guid. A new unit's Guid is null, so a match that has a Guid refuses
            // it; an edited unit that finds itself passes.
            IBreakerUnit twin = reg.BreakerUnits.FindFirst(Manufacturer: bu.Manufacturer, Type: bu.Type, RatedIn: bu.RatedIn);
            if (twin != null && twin.Guid != bu.Guid)
            {
                FebMessageBox.ShowTxtId("IDS_MSG_ALREADY_EXIST", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // The license number is recorded as the modifier on both insert and update.
            bu.ModifiedBy = FebLicenseInfo.LicenseNumber;
            if (NewItem)
            {
                // Febdok usage makes the unit self-defined; any other usage gives it the
                // TorletraReg definition type.
                bu.DefinitionType = RegistryUsage == RegistryUsageEnum.Febdok ? DefinitionEnum.SelfDefined : DefinitionEnum.TorletraReg;
                bu.SelfDefined = RegistryUsage == RegistryUsageEnum.Febdok;
                reg.BreakerUnits.FullInsert(bu);
            }
            else
            {
                reg.BreakerUnits.FullUpdate(bu, false);
            }
            EditModus_BU = false;
            // The Guid is read after the insert or update and kept across the refresh, so the
            // saved unit can be found and selected again in the reloaded list.
            string guid = bu.Guid;
            ShowRegisterWith(reg);
            SelectInList(breakerUnitBindingSource, dataGridView_BU, vm => ((BreakerUnit_VM)vm).InternalBu.Guid == guid);
            SelectBreakerUnitFromList();
            ShowPage(tabPage3);
            return true;
        }

        #endregion
    }
}
