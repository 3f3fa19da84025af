/*
 * Edits a protective device on the dialog's device page and runs the list's new, copy, edit, save,
 * cancel and delete buttons for devices, breaker units and tripping units, choosing the branch by
 * ListUsage. FillTabPage2 puts the selected device into the controls while bInit is held, so the
 * change handlers, which all test DeviceEditable, leave the device alone during the fill.
 * Afterwards the check boxes and article fields write straight into SelProtectiveDevice as the
 * user changes them, and GetDataPage2 collects the remaining fields before any step that refills
 * the page or saves. Editing starts from a snapshot in OriginalProtectiveDevice that Cancel copies
 * back. Saving checks the required data, copies missing units into the write register, refuses
 * duplicates, then reloads the list and reselects the device.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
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
        /// The device as it was when editing began; Cancel puts it back.
        /// </summary>
        private ProtectiveDevice OriginalProtectiveDevice;

        /// <summary>
        /// Set while the tripping unit list is open to choose the tripping unit of the device being
        /// edited.
        /// </summary>
        private bool SelectingTrippingUnit;

        #region TabPage 2 Protective device

        /// <summary>
        /// Fills the device page from the selected device. Fields are editable in edit mode for a
        /// new device or one of the licence country; the class fields become combo boxes then.
        /// </summary>
        private void FillTabPage2()
        {
            // DataMod stays false unless the device is filled below, so a call while bInit is
            // already set, or with no device, leaves every field locked.
            bool DataMod = false;
            // Turned off while values are put into the fields, so the edit boxes do not check
            // limits on values set by code; it is switched back on at the end.
            FebEdit.CheckMaxMin = false;
            IProtectiveDevice pd = SelProtectiveDevice;
            if (!bInit && pd != null)
            {
                // Held for the whole fill so that handlers fired by these assignments see
                // DeviceEditable as false and write nothing back into the device.
                bInit = true;
                // Editable only in device edit mode, and then only for a new device or a record
                // whose originator IsOwnRecord accepts.
                DataMod = EditModus_PD && (NewItem || IsOwnRecord(pd.Originator));

                txt2Manufacturer.StringValue = pd.Manufacturer;
                txt2BreakerUnit.StringValue = pd.BreakerUnitType;
                SetNum(txt2UltimateRatedCurrent, pd.BreakerUnitRatedIn);
                txt2PerformanceClass.StringValue = pd.PerformanceClass;
                SetNum(txt2NominalCurrent, pd.RatedInProtection);
                txt2TrippingUnit.StringValue = pd.TrippingUnitType;
                SetNum(txt2RCDTrippingCurrent, pd.InRCD);
                txt2BreakerClass.StringValue = pd.BreakerClass.ToText();
                txt2TrippingClass.StringValue = pd.TrippingClass.ToText();
                // Each class is written both as text for the read-only view and as the selected
                // value of the combo used in edit mode, so whichever control is visible is
                // current.
                cboPg2_BreakerClass.SelectedValue = pd.BreakerClass;
                cboPg2_TrippingClass.SelectedValue = pd.TrippingClass;
                txt2DataOriginator.StringValue = pd.Originator;
                txt2DateLastModified.StringValue = string.Format("{0:d}", pd.LastModified);

                chk2VerifiedBySupplier.Checked = pd.DataVerified;
                chk2PublicationReleased.Checked = pd.ReleasedForPublication;
                chk2FebdokPublished.Checked = pd.PublishedForUse;
                // The two publication check boxes are shown only when the register is used as
                // Febbib.
                chk2PublicationReleased.Visible = RegistryUsage == RegistryUsageEnum.Febbib;
                chk2FebdokPublished.Visible = RegistryUsage == RegistryUsageEnum.Febbib;

                chk2Avail_NO.Checked = pd.AvailableInNO;
                chk2Avail_SE.Checked = pd.AvailableInSE;
                chk2Avail_DK.Checked = pd.AvailableInDK;
                chk2Avail_FI.Checked = pd.AvailableInFI;
                chk2Avail_UK.Checked = pd.AvailableInUK;
                chk2Obsolete_NO.Checked = pd.ObsoleteNO;
                chk2Obsolete_SE.Checked = pd.ObsoleteSE;
                chk2Obsolete_DK.Checked = pd.ObsoleteDK;
                chk2Obsolete_FI.Checked = pd.ObsoleteFI;
                chk2Obsolete_UK.Checked = pd.ObsoleteUK;

                txt2WebLink_NO.StringValue = pd.WebPageNO;
                txt2WebLink_SE.StringValue = pd.WebPageSE;
                txt2WebLink_DK.StringValue = pd.WebPageDK;
                txt2WebLink_FI.StringValue = pd.WebPageFI;
                txt2WebLink_UK.StringValue = pd.WebPageUK;
                // Each web button is enabled only when its link is non-empty; the text-changed
                // handlers further down keep this in step while the user types.
                btn2ShowWeb_NO.Enabled = !string.IsNullOrEmpty(pd.WebPageNO);
                btn2ShowWeb_SE.Enabled = !string.IsNullOrEmpty(pd.WebPageSE);
                btn2ShowWeb_DK.Enabled = !string.IsNullOrEmpty(pd.WebPageDK);
                btn2ShowWeb_FI.Enabled = !string.IsNullOrEmpty(pd.WebPageFI);
                btn2ShowWeb_UK.Enabled = !string.IsNullOrEmpty(pd.WebPageUK);

                chk2Avail_1p.Checked = pd.ExistAs1p;
                chk2Avail_2p.Checked = pd.ExistAs2p;
                chk2Avail_3p.Checked = pd.ExistAs3p;
                chk2Avail_4p.Checked = pd.ExistAs4p;
                chk2Avail_1pN.Checked = pd.ExistAs1pN;
                chk2Avail_3pN.Checked = pd.ExistAs3pN;
                txt2ArtNr1p.StringValue = pd.ArtNo1p;
                txt2ArtNr2p.StringValue = pd.ArtNo2p;
                txt2ArtNr3p.StringValue = pd.ArtNo3p;
                txt2ArtNr4p.StringValue = pd.ArtNo4p;
                txt2ArtNr1pN.StringValue = pd.ArtNo1pN;
                txt2ArtNr3pN.StringValue = pd.ArtNo3pN;
                txt2EanNr1p.StringValue = pd.EanNo1p;
                txt2EanNr2p.StringValue = pd.EanNo2p;
                txt2EanNr3p.StringValue = pd.EanNo3p;
                txt2EanNr4p.StringValue = pd.EanNo4p;
                txt2EanNr1pN.StringValue = pd.EanNo1pN;
                txt2EanNr3pN.StringValue = pd.EanNo3pN;

                // The RCD current belongs to RCBOs only; MCBs and fuses have a performance class
                // given by their breaker unit.
                bool rcd = pd.TrippingClass == TrippingClassEnum.RCBO || pd.InRCD > 0;
                // Example: a device with TrippingClass RCBO, or with any InRCD above zero, shows
                // the RCD current; in edit mode the row is shown for every class so a value can be
                // typed.
                lbl2RCDTrippingCurrent.Visible = rcd || DataMod;
                lbl2RCDTrippingCurrentAmp.Visible = rcd || DataMod;
                txt2RCDTrippingCurrent.Visible = rcd || DataMod;
                bInit = false;
            }

            // Only the rating, the RCD current and the device's own data are edited here; the
            // breaker unit and tripping unit are chosen with their buttons.
            txt2NominalCurrent.ReadOnly = !DataMod;
            txt2RCDTrippingCurrent.ReadOnly = !DataMod;
            // In edit mode the read-only text of each class is swapped for its combo box, and the
            // unit selection buttons appear only then.
            txt2BreakerClass.Visible = !DataMod;
            txt2TrippingClass.Visible = !DataMod;
            cboPg2_BreakerClass.Visible = DataMod;
            cboPg2_TrippingClass.Visible = DataMod;
            btnPg2_SelectBreakerUnit.Visible = DataMod;
            btnPg2_SelectTrippingUnit.Visible = DataMod;
            // Outside edit mode the check boxes are disabled rather than read-only, because their
            // Click handlers write to the device directly.
            foreach (CheckBox chk in new[] { chk2VerifiedBySupplier, chk2PublicationReleased, chk2FebdokPublished,
                chk2Avail_NO, chk2Avail_SE, chk2Avail_DK, chk2Avail_FI, chk2Avail_UK,
                chk2Obsolete_NO, chk2Obsolete_SE, chk2Obsolete_DK, chk2Obsolete_FI, chk2Obsolete_UK,
                chk2Avail_1p, chk2Avail_2p, chk2Avail_3p, chk2Avail_4p, chk2Avail_1pN, chk2Avail_3pN })
                chk.Enabled = DataMod;
            // Web links, article numbers and EAN numbers become read-only, not hidden, outside
            // edit mode.
            foreach (FebEdit txt in new[] { txt2WebLink_NO, txt2WebLink_SE, txt2WebLink_DK, txt2WebLink_FI, txt2WebLink_UK,
                txt2ArtNr1p, txt2ArtNr2p, txt2ArtNr3p, txt2ArtNr4p, txt2ArtNr1pN, txt2ArtNr3pN,
                txt2EanNr1p, txt2EanNr2p, txt2EanNr3p, txt2EanNr4p, txt2EanNr1pN, txt2EanNr3pN })
                txt.ReadOnly = !DataMod;

            // The previous list is passed to SetTabOrder with false before it is cleared and
            // rebuilt, and the new list is passed with true afterwards.
            SetTabOrder(TabCtrlList, false);
            TabCtrlList.Clear();
            // The selection buttons and class combos head the tab order only when they are
            // visible.
            if (DataMod)
            {
                TabCtrlList.Add(btnPg2_SelectBreakerUnit);
                TabCtrlList.Add(btnPg2_SelectTrippingUnit);
                TabCtrlList.Add(cboPg2_BreakerClass);
                TabCtrlList.Add(cboPg2_TrippingClass);
            }
            TabCtrlList.Add(txt2NominalCurrent);
            TabCtrlList.Add(txt2RCDTrippingCurrent);
            TabCtrlList.Add(chk2Avail_NO);
            TabCtrlList.Add(chk2Avail_SE);
            TabCtrlList.Add(chk2Avail_DK);
            TabCtrlList.Add(chk2Avail_FI);
            TabCtrlList.Add(chk2Avail_UK);
            TabCtrlList.Add(chk2Obsolete_NO);
            TabCtrlList.Add(chk2Obsolete_SE);
            TabCtrlList.Add(chk2Obsolete_DK);
            TabCtrlList.Add(chk2Obsolete_FI);
            TabCtrlList.Add(chk2Obsolete_UK);
            TabCtrlList.Add(txt2WebLink_NO);
            TabCtrlList.Add(txt2WebLink_SE);
            TabCtrlList.Add(txt2WebLink_DK);
            TabCtrlList.Add(txt2WebLink_FI);
            TabCtrlList.Add(txt2WebLink_UK);
            SetTabOrder(TabCtrlList, true);
            FebEdit.CheckMaxMin = true;
            // Focus goes to the rating only in edit mode, as the first field the user types.
            if (DataMod)
                txt2NominalCurrent.Focus();
        }

        /// <summary>
        /// Takes the values typed on the device page into the device.
        /// </summary>
        private void GetDataPage2()
        {
            // Callers have already checked that a device is selected. Check boxes are not read
            // here because their Click handlers store them at once.
            IProtectiveDevice pd = SelProtectiveDevice;
            // Rating and RCD current are taken only here, so any step that refills the page must
            // call this first or lose what was typed.
            pd.RatedInProtection = Num(txt2NominalCurrent);
            pd.InRCD = Num(txt2RCDTrippingCurrent);
            // The web links are stored only here; their text-changed handlers just enable the
            // buttons.
            pd.WebPageNO = txt2WebLink_NO.StringValue;
            pd.WebPageSE = txt2WebLink_SE.StringValue;
            pd.WebPageDK = txt2WebLink_DK.StringValue;
            pd.WebPageFI = txt2WebLink_FI.StringValue;
            pd.WebPageUK = txt2WebLink_UK.StringValue;
            // Article and EAN numbers are also stored by their Validating handlers; taking them
            // again here covers a field that still has focus.
            pd.ArtNo1p = txt2ArtNr1p.StringValue;
            pd.ArtNo2p = txt2ArtNr2p.StringValue;
            pd.ArtNo3p = txt2ArtNr3p.StringValue;
            pd.ArtNo4p = txt2ArtNr4p.StringValue;
            pd.ArtNo1pN = txt2ArtNr1pN.StringValue;
            pd.ArtNo3pN = txt2ArtNr3pN.StringValue;
            pd.EanNo1p = txt2EanNr1p.StringValue;
            pd.EanNo2p = txt2EanNr2p.StringValue;
            pd.EanNo3p = txt2EanNr3p.StringValue;
            pd.EanNo4p = txt2EanNr4p.StringValue;
            pd.EanNo1pN = txt2EanNr1pN.StringValue;
            pd.EanNo3pN = txt2EanNr3pN.StringValue;
        }

        /// <summary>
        /// True only outside a fill, in device edit mode and with a device selected. Every handler
        /// below tests it before writing.
        /// </summary>
        private bool DeviceEditable
        {
            get { return !bInit && EditModus_PD && SelProtectiveDevice != null; }
        }

        /// <summary>
        /// Each Click copies the new state of its check box into the matching device flag
        /// immediately, so undoing it later depends on the snapshot in OriginalProtectiveDevice.
        /// </summary>
        private void chk2VerifiedBySupplier_Click(object sender, EventArgs e) { if (DeviceEditable) SelProtectiveDevice.DataVerified = chk2VerifiedBySupplier.Checked; }
        private void chk2PublicationReleased_Click(object sender, EventArgs e) { if (DeviceEditable) SelProtectiveDevice.ReleasedForPublication = chk2PublicationReleased.Checked; }
        private void chk2FebdokPublished_Click(object sender, EventArgs e) { if (DeviceEditable) SelProtectiveDevice.PublishedForUse = chk2FebdokPublished.Checked; }
        private void chk2Avail_NO_Click(object sender, EventArgs e) { if (DeviceEditable) SelProtectiveDevice.AvailableInNO = chk2Avail_NO.Checked; }
        private void chk2Avail_SE_Click(object sender, EventArgs e) { if (DeviceEditable) SelProtectiveDevice.AvailableInSE = chk2Avail_SE.Checked; }
        private void chk2Avail_DK_Click(object sender, EventArgs e) { if (DeviceEditable) SelProtectiveDevice.AvailableInDK = chk2Avail_DK.Checked; }
        private void chk2Avail_FI_Click(object sender, EventArgs e) { if (DeviceEditable) SelProtectiveDevice.AvailableInFI = chk2Avail_FI.Checked; }
        private void chk2Avail_UK_Click(object sender, EventArgs e) { if (DeviceEditable) SelProtectiveDevice.AvailableInUK = chk2Avail_UK.Checked; }
        private void chk2Obsolete_NO_Click(object sender, EventArgs e) { if (DeviceEditable) SelProtectiveDevice.ObsoleteNO = chk2Obsolete_NO.Checked; }
        private void chk2Obsolete_SE_Click(object sender, EventArgs e) { if (DeviceEditable) SelProtectiveDevice.ObsoleteSE = chk2Obsolete_SE.Checked; }
        private void chk2Obsolete_DK_Click(object sender, EventArgs e) { if (DeviceEditable) SelProtectiveDevice.ObsoleteDK = chk2Obsolete_DK.Checked; }
        private void chk2Obsolete_FI_Click(object sender, EventArgs e) { if (DeviceEditable) SelProtectiveDevice.ObsoleteFI = chk2Obsolete_FI.Checked; }
        private void chk2Obsolete_UK_Click(object sender, EventArgs e) { if (DeviceEditable) SelProtectiveDevice.ObsoleteUK = chk2Obsolete_UK.Checked; }
        private void chk2Avail_1p_Click(object sender, EventArgs e) { if (DeviceEditable) SelProtectiveDevice.ExistAs1p = chk2Avail_1p.Checked; }
        private void chk2Avail_2p_Click(object sender, EventArgs e) { if (DeviceEditable) SelProtectiveDevice.ExistAs2p = chk2Avail_2p.Checked; }
        private void chk2Avail_3p_Click(object sender, EventArgs e) { if (DeviceEditable) SelProtectiveDevice.ExistAs3p = chk2Avail_3p.Checked; }
        private void chk2Avail_4p_Click(object sender, EventArgs e) { if (DeviceEditable) SelProtectiveDevice.ExistAs4p = chk2Avail_4p.Checked; }
        private void chk2Avail_1pN_Click(object sender, EventArgs e) { if (DeviceEditable) SelProtectiveDevice.ExistAs1pN = chk2Avail_1pN.Checked; }
        private void chk2Avail_3pN_Click(object sender, EventArgs e) { if (DeviceEditable) SelProtectiveDevice.ExistAs3pN = chk2Avail_3pN.Checked; }

        /// <summary>
        /// Each Validating handler stores its field when focus leaves it and never cancels the
        /// event.
        /// </summary>
        private void txt2ArtNr1p_FebEditValidating(object sender, CancelEventArgs e) { if (DeviceEditable) SelProtectiveDevice.ArtNo1p = txt2ArtNr1p.StringValue; }
        private void txt2ArtNr2p_FebEditValidating(object sender, CancelEventArgs e) { if (DeviceEditable) SelProtectiveDevice.ArtNo2p = txt2ArtNr2p.StringValue; }
        private void txt2ArtNr3p_FebEditValidating(object sender, CancelEventArgs e) { if (DeviceEditable) SelProtectiveDevice.ArtNo3p = txt2ArtNr3p.StringValue; }
        private void txt2ArtNr4p_FebEditValidating(object sender, CancelEventArgs e) { if (DeviceEditable) SelProtectiveDevice.ArtNo4p = txt2ArtNr4p.StringValue; }
        private void txt2ArtNr1pN_FebEditValidating(object sender, CancelEventArgs e) { if (DeviceEditable) SelProtectiveDevice.ArtNo1pN = txt2ArtNr1pN.StringValue; }
        private void txt2ArtNr3pN_FebEditValidating(object sender, CancelEventArgs e) { if (DeviceEditable) SelProtectiveDevice.ArtNo3pN = txt2ArtNr3pN.StringValue; }
        private void txt2EanNr1p_FebEditValidating(object sender, CancelEventArgs e) { if (DeviceEditable) SelProtectiveDevice.EanNo1p = txt2EanNr1p.StringValue; }
        private void txt2EanNr2p_FebEditValidating(object sender, CancelEventArgs e) { if (DeviceEditable) SelProtectiveDevice.EanNo2p = txt2EanNr2p.StringValue; }
        private void txt2EanNr3p_FebEditValidating(object sender, CancelEventArgs e) { if (DeviceEditable) SelProtectiveDevice.EanNo3p = txt2EanNr3p.StringValue; }
        private void txt2EanNr4p_FebEditValidating(object sender, CancelEventArgs e) { if (DeviceEditable) SelProtectiveDevice.EanNo4p = txt2EanNr4p.StringValue; }
        private void txt2EanNr1pN_FebEditValidating(object sender, CancelEventArgs e) { if (DeviceEditable) SelProtectiveDevice.EanNo1pN = txt2EanNr1pN.StringValue; }
        private void txt2EanNr3pN_FebEditValidating(object sender, CancelEventArgs e) { if (DeviceEditable) SelProtectiveDevice.EanNo3pN = txt2EanNr3pN.StringValue; }

        /// <summary>
        /// Only the matching web button is updated here; the link itself reaches the device in
        /// GetDataPage2.
        /// </summary>
        private void txt2WebLink_NO_FebTextChanged(object sender, TextChangedEventArgs e) { btn2ShowWeb_NO.Enabled = !string.IsNullOrEmpty(txt2WebLink_NO.StringValue); }
        private void txt2WebLink_SE_FebTextChanged(object sender, TextChangedEventArgs e) { btn2ShowWeb_SE.Enabled = !string.IsNullOrEmpty(txt2WebLink_SE.StringValue); }
        private void txt2WebLink_DK_FebTextChanged(object sender, TextChangedEventArgs e) { btn2ShowWeb_DK.Enabled = !string.IsNullOrEmpty(txt2WebLink_DK.StringValue); }
        private void txt2WebLink_FI_FebTextChanged(object sender, TextChangedEventArgs e) { btn2ShowWeb_FI.Enabled = !string.IsNullOrEmpty(txt2WebLink_FI.StringValue); }
        private void txt2WebLink_UK_FebTextChanged(object sender, TextChangedEventArgs e) { btn2ShowWeb_UK.Enabled = !string.IsNullOrEmpty(txt2WebLink_UK.StringValue); }

        private void cboPg2_BreakerClass_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectedValue is null when nothing is chosen; otherwise it is cast to
            // BreakerClassEnum and stored at once.
            if (DeviceEditable && cboPg2_BreakerClass.SelectedValue != null)
                SelProtectiveDevice.BreakerClass = (BreakerClassEnum)cboPg2_BreakerClass.SelectedValue;
        }

        private void cboPg2_TrippingClass_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (DeviceEditable && cboPg2_TrippingClass.SelectedValue != null)
            {
                SelProtectiveDevice.TrippingClass = (TrippingClassEnum)cboPg2_TrippingClass.SelectedValue;
                // After the class change the page is refilled from the device, so every field
                // shows what the device now holds.
                FillTabPage2();
            }
        }

        /// <summary>
        /// Chooses the device's breaker unit with its performance class and rating from the product
        /// library.
        /// </summary>
        private void btnPg2_SelectBreakerUnit_Click(object sender, EventArgs e)
        {
            // Outside device edit mode, or during a fill, the button does nothing.
            if (!DeviceEditable)
                return;
            // Typed values are stored first because TakeBreakerUnit refills the page from the
            // device.
            GetDataPage2();
            using (ProtectiveDeviceBreakerUnitSelectFrm select = new ProtectiveDeviceBreakerUnitSelectFrm())
            {
                // The dialog is given the device being edited.
                select.ActivePd = SelProtectiveDevice;
                // Cancel, or OK without a unit, ends here; the device keeps only what GetDataPage2
                // just stored.
                if (select.ShowDialog(this) != DialogResult.OK || select.BreakerUnit == null)
                    return;
                // The unit is looked up again by ID in the library for its full data; if that
                // lookup returns null, the dialog's own object is used.
                IBreakerUnit bu = FebDa_tabases.FebTorletraReg.BreakerUnits.FullFindById(select.BreakerUnit.ID) ?? select.BreakerUnit;
                TakeBreakerUnit(bu, select.PerformanceClass, select.NominalIn);
            }
        }

        private void TakeBreakerUnit(IBreakerUnit bu, string performanceClass, float nominalIn)
        {
            IProtectiveDevice pd = SelProtectiveDevice;
            // The unit is linked to the device and its manufacturer, type, class and rating are
            // copied. The performance class and device rating come from the choice made in the
            // dialog.
            pd.AppendBreakerUnit(bu);
            pd.BreakerClass = bu.BreakerClass;
            pd.Manufacturer = bu.Manufacturer;
            pd.BreakerUnitType = bu.Type;
            pd.BreakerUnitRatedIn = bu.RatedIn;
            pd.PerformanceClass = performanceClass;
            // This overwrites any rating typed before; for example, choosing a unit with nominal
            // 16 sets the device rating to 16.
            pd.RatedInProtection = nominalIn;
            // SelBreakerUnit follows the new unit, then the page is refilled and the buttons are
            // updated.
            SelBreakerUnit = bu;
            FillTabPage2();
            SetButtons();
        }

        /// <summary>
        /// Opens the tripping unit list of the library; a double click there takes the unit into
        /// the device.
        /// </summary>
        private void btnPg2_SelectTrippingUnit_Click(object sender, EventArgs e)
        {
            if (!DeviceEditable)
                return;
            GetDataPage2();
            // Stays set until TakeTrippingUnit or Cancel clears it.
            SelectingTrippingUnit = true;
            // The full list is read again from the library register each time the selector opens.
            AllTrippingUnits = FebDa_tabases.FebTorletraReg.TrippingUnits.FullFindAll();
            bool selfDefined = chkSelDefinedDevices.Checked;
            // The self-defined filter box is cleared only for this fill and then restored, so the
            // user's setting survives.
            chkSelDefinedDevices.Checked = false;
            FillTrippingUnitCombos(null);
            chkSelDefinedDevices.Checked = selfDefined;
            // With a breaker unit already chosen, the manufacturer combo is preset to the device's
            // manufacturer. FindStringExact returns -1 when no entry matches, and the combo then
            // stays as it was.
            if (SelProtectiveDevice.BreakerUnit != null)
            {
                // bInit is held while the index changes, and the combos are then filled once,
                // explicitly, from that manufacturer.
                bInit = true;
                int index = cboManufacturerTU.FindStringExact(SelProtectiveDevice.Manufacturer);
                if (index >= 0)
                    cboManufacturerTU.SelectedIndex = index;
                bInit = false;
                FillTrippingUnitCombos(cboManufacturerTU);
            }
            // The choice is finished on that page; the device page returns only through
            // TakeTrippingUnit or Cancel.
            tabControl1.SelectedTab = tabPage17;
        }

        private void TakeTrippingUnit(ITrippingUnit tu)
        {
            // Cleared first so the selector page no longer works for the device.
            SelectingTrippingUnit = false;
            IProtectiveDevice pd = SelProtectiveDevice;
            pd.AppendTrippingUnit(tu);
            // Class, type and curve designation always come from the chosen unit.
            pd.TrippingClass = tu.TrippingClass;
            pd.TrippingUnitType = tu.Type;
            pd.TrippingCurveDesignation = tu.CurveDesignation;
            // The manufacturer comes from the tripping unit only when it is still empty, so one
            // already set, such as the breaker unit's, is kept.
            if (string.IsNullOrEmpty(pd.Manufacturer))
                pd.Manufacturer = tu.Manufacturer;
            SelTrippingUnit = tu;
            ShowPage(tabPage2);
        }

        #endregion

        #region New, edit, save, cancel, copy and delete

        private void btnNewItem_Click(object sender, EventArgs e)
        {
            // Any ListUsage other than breaker unit or tripping unit is handled as a protective
            // device.
            switch (ListUsage)
            {
                case ProtectiveDeviceRegisterUsageEnum.BreakerUnit: NewBreakerUnit(null); break;
                case ProtectiveDeviceRegisterUsageEnum.TrippingUnit: NewTrippingUnit(null); break;
                default: NewProtectiveDevice(null); break;
            }
            SetButtons();
        }

        private void btnCopyToNewItem_Click(object sender, EventArgs e)
        {
            switch (ListUsage)
            {
                // Nothing is copied when no item of the current kind is selected, but the buttons
                // are still refreshed.
                case ProtectiveDeviceRegisterUsageEnum.BreakerUnit: if (SelBreakerUnit != null) NewBreakerUnit(SelBreakerUnit); break;
                case ProtectiveDeviceRegisterUsageEnum.TrippingUnit: if (SelTrippingUnit != null) NewTrippingUnit(SelTrippingUnit); break;
                default: if (SelProtectiveDevice != null) NewProtectiveDevice(SelProtectiveDevice); break;
            }
            SetButtons();
        }

        private void btnEditItem_Click(object sender, EventArgs e)
        {
            // Cleared first so the opened page treats the item as existing. With nothing selected,
            // the method returns before the buttons are refreshed.
            NewItem = false;
            switch (ListUsage)
            {
                case ProtectiveDeviceRegisterUsageEnum.BreakerUnit:
                    if (SelBreakerUnit == null) return;
                    // The snapshot is a separate object filled by CopyData, so edits to the
                    // selected item do not reach it.
                    OriginalBreakerUnit = new BreakerUnit();
                    OriginalBreakerUnit.CopyData(SelBreakerUnit);
                    EditModus_BU = true;
                    ShowPage(tabPage3);
                    break;
                case ProtectiveDeviceRegisterUsageEnum.TrippingUnit:
                    if (SelTrippingUnit == null) return;
                    OriginalTrippingUnit = new TrippingUnit();
                    OriginalTrippingUnit.CopyData(SelTrippingUnit);
                    EditModus_TU = true;
                    ShowPage(tabPage8);
                    break;
                default:
                    if (SelProtectiveDevice == null) return;
                    OriginalProtectiveDevice = new ProtectiveDevice();
                    OriginalProtectiveDevice.CopyData(SelProtectiveDevice);
                    // The unit links are set on the snapshot explicitly, next to CopyData, and
                    // Cancel restores them the same way.
                    OriginalProtectiveDevice.BreakerUnit = SelProtectiveDevice.BreakerUnit;
                    OriginalProtectiveDevice.TrippingUnit = SelProtectiveDevice.TrippingUnit;
                    EditModus_PD = true;
                    ShowPage(tabPage2);
                    break;
            }
            SetButtons();
        }

        private void btnSaveItem_Click(object sender, EventArgs e)
        {
            // The field being typed in is validated first, so its value is in the object.
            ValidateChildren();
            bool saved;
            switch (ListUsage)
            {
                case ProtectiveDeviceRegisterUsageEnum.BreakerUnit: saved = SaveBreakerUnit(); break;
                case ProtectiveDeviceRegisterUsageEnum.TrippingUnit: saved = SaveTrippingUnit(); break;
                default: saved = SaveProtectiveDevice(); break;
            }
            // Only a successful save clears NewItem, so after a refused save the next attempt
            // still inserts.
            if (saved)
                NewItem = false;
            SetButtons();
        }

        private void btnCancelItemEditModus_Click(object sender, EventArgs e)
        {
            switch (ListUsage)
            {
                case ProtectiveDeviceRegisterUsageEnum.BreakerUnit:
                    EditModus_BU = false;
                    // A new, unsaved unit is dropped; an existing one gets its snapshot data back
                    // in place.
                    if (NewItem) SelBreakerUnit = null;
                    else if (OriginalBreakerUnit != null) SelBreakerUnit.CopyData(OriginalBreakerUnit);
                    NewItem = false;
                    SelectBreakerUnitFromList();
                    break;
                case ProtectiveDeviceRegisterUsageEnum.TrippingUnit:
                    EditModus_TU = false;
                    if (NewItem) SelTrippingUnit = null;
                    else if (OriginalTrippingUnit != null) SelTrippingUnit.CopyData(OriginalTrippingUnit);
                    NewItem = false;
                    SelectTrippingUnitFromList();
                    break;
                default:
                    EditModus_PD = false;
                    // Any tripping unit choice still in progress is abandoned.
                    SelectingTrippingUnit = false;
                    // An existing device is restored in place from the snapshot, links included.
                    // For example, if the rating went from 16 to 20 and SE availability was
                    // ticked, Cancel brings back 16 and the earlier SE flag. For a new device
                    // nothing is copied back.
                    if (!NewItem && OriginalProtectiveDevice != null)
                    {
                        SelProtectiveDevice.CopyData(OriginalProtectiveDevice);
                        SelProtectiveDevice.BreakerUnit = OriginalProtectiveDevice.BreakerUnit;
                        SelProtectiveDevice.TrippingUnit = OriginalProtectiveDevice.TrippingUnit;
                    }
                    NewItem = false;
                    SelectProtectiveDeviceFromList();
                    break;
            }
            ShowListPage();
        }

        private void btnDeleteItem_Click(object sender, EventArgs e)
        {
            string originator;
            // SelectedObject returns the selected item of the current list and gives its
            // originator.
            object selected = SelectedObject(out originator);
            // Only an own record can be deleted; a foreign record or an empty selection ends
            // silently.
            if (selected == null || !IsOwnRecord(originator))
                return;
            // Deletion goes ahead only on a Yes answer to the confirmation message.
            if (FebMessageBox.ShowTxtId("IDS_DELETE_ITEM", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            switch (ListUsage)
            {
                case ProtectiveDeviceRegisterUsageEnum.BreakerUnit:
                    // Units are removed with FullDelete, devices by ID through DeleteById.
                    nrm.BreakerUnits.FullDelete(SelBreakerUnit);
                    SelBreakerUnit = null;
                    break;
                case ProtectiveDeviceRegisterUsageEnum.TrippingUnit:
                    nrm.TrippingUnits.FullDelete(SelTrippingUnit);
                    SelTrippingUnit = null;
                    break;
                default:
                    nrm.ProtectiveDevices.DeleteById(SelProtectiveDevice.ID);
                    SelProtectiveDevice = null;
                    break;
            }
            // The register is read again so the list no longer shows the deleted item.
            ReadRegister();
            ShowListPage();
        }

        /// <summary>
        /// Starts a new device, empty or as a copy of another one (with a new identity).
        /// </summary>
        private void NewProtectiveDevice(IProtectiveDevice from)
        {
            ProtectiveDevice pd = new ProtectiveDevice();
            // For a copy, the unit links are set explicitly next to CopyData.
            if (from != null)
            {
                pd.CopyData(from);
                pd.BreakerUnit = from.BreakerUnit;
                pd.TrippingUnit = from.TrippingUnit;
            }
            // A zero ID and a null Guid make it a new record: SaveProtectiveDevice inserts it, and
            // the duplicate check cannot mistake the source device for this one.
            pd.ID = 0;
            pd.Guid = null;
            // The originator becomes the database country in upper case, which makes the record
            // the user's own.
            pd.Originator = DatabaseOriginator.ToString().ToUpper();
            // Publication flags are never carried over to a new device.
            pd.ReleasedForPublication = false;
            pd.PublishedForUse = false;
            // Country availability is preset only for an empty device; a copy keeps the source's
            // country flags.
            if (from == null)
                SetCountryAvailability(pd);
            SelProtectiveDevice = pd;
            SelBreakerUnit = pd.BreakerUnit;
            SelTrippingUnit = pd.TrippingUnit;
            NewItem = true;
            EditModus_PD = true;
            // With no snapshot, Cancel has nothing to copy back.
            OriginalProtectiveDevice = null;
            ShowPage(tabPage2);
        }

        private void SetCountryAvailability(IProtectiveDevice pd)
        {
            // Exactly one flag is set when DatabaseOriginator is one of these five. For example,
            // se gives AvailableInSE true and the other four false; any other value leaves all
            // five false.
            pd.AvailableInNO = DatabaseOriginator == CountryEnum.no;
            pd.AvailableInSE = DatabaseOriginator == CountryEnum.se;
            pd.AvailableInDK = DatabaseOriginator == CountryEnum.dk;
            pd.AvailableInFI = DatabaseOriginator == CountryEnum.fi;
            pd.AvailableInUK = DatabaseOriginator == CountryEnum.uk;
        }

        /// <summary>
        /// Refuses a device without breaker unit, tripping unit or rating, and one that the register
        /// already holds with the same units, class and ratings; otherwise writes it.
        /// </summary>
        private bool SaveProtectiveDevice()
        {
            IProtectiveDevice pd = SelProtectiveDevice;
            // Nothing is saved outside device edit mode or when no device is selected.
            if (pd == null || !EditModus_PD)
                return false;
            GetDataPage2();
            // Both units and a manufacturer are required; otherwise the user is sent back to the
            // device page.
            if (pd.BreakerUnit == null || pd.TrippingUnit == null || string.IsNullOrEmpty(pd.Manufacturer))
            {
                FebMessageBox.ShowTxtId("IDS_MISSING_REGISTRY_INFORMATION", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ShowPage(tabPage2);
                return false;
            }
            // A rating of zero or less is refused, and focus is put on the rating field.
            if (pd.RatedInProtection <= 0)
            {
                FebMessageBox.ShowTxtId("IDS_MISSING_REGISTRY_INFORMATION", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ShowPage(tabPage2);
                txt2NominalCurrent.Focus();
                return false;
            }

            // WriteRegister decides which register receives the device. The units are made present
            // there before the duplicate search compares unit IDs.
            IReg reg = WriteRegister;
            EnsureUnitsInRegister(reg, pd);
            // A twin has the same breaker unit, tripping unit, performance class, rating and RCD
            // current.
            IProtectiveDevice twin = reg.ProtectiveDevices.FindFirst(BreakerUnitID: pd.BreakerUnitID, TrippingUnitID: pd.TrippingUnitID,
                PerformanceClass: pd.PerformanceClass, RatedInProtection: pd.RatedInProtection, InRCD: pd.InRCD);
            // A match with the same Guid is the device itself being updated and is allowed. For a
            // new device, whose Guid is null, any match is refused.
            if (twin != null && twin.Guid != pd.Guid)
            {
                FebMessageBox.ShowTxtId("IDS_MSG_ALREADY_EXIST", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            pd.ModifiedBy = FebLicenseInfo.LicenseNumber;
            if (NewItem)
            {
                // Under Febdok a new device is marked self-defined; otherwise it becomes a library
                // record. Insert returns the new ID, which is stored on the device.
                pd.DefinitionType = RegistryUsage == RegistryUsageEnum.Febdok ? DefinitionEnum.SelfDefined : DefinitionEnum.TorletraReg;
                pd.SelfDefined = RegistryUsage == RegistryUsageEnum.Febdok;
                pd.ID = reg.ProtectiveDevices.Insert(pd);
            }
            else
            {
                // An existing device is updated in the same register.
                reg.ProtectiveDevices.Update(pd);
            }
            // Edit mode ends before the list is rebuilt.
            EditModus_PD = false;
            // Kept in a local because ShowRegisterWith rebuilds the list, and the row is then
            // found again by Guid.
            string guid = pd.Guid;
            ShowRegisterWith(reg);
            SelectInList(protectiveDeviceBindingSource, dataGridView_PD, vm => ((ProtectiveDevice_VM)vm).InternalPd.Guid == guid);
            SelectProtectiveDeviceFromList();
            ShowPage(tabPage2);
            return true;
        }

        /// <summary>
        /// A device of the user register needs its breaker unit and tripping unit there too; they
        /// are copied from the library, with their data, under the same identity.
        /// </summary>
        private void EnsureUnitsInRegister(IReg reg, IProtectiveDevice pd)
        {
            // Units are looked up by Guid, so a unit already in reg is reused, not inserted again.
            // The null checks in SaveProtectiveDevice ensure that both units exist here.
            IBreakerUnit bu = reg.BreakerUnits.FullFindByGuid(pd.BreakerUnit.Guid);
            if (bu == null)
            {
                BreakerUnit copy = new BreakerUnit();
                copy.CopyData(pd.BreakerUnit);
                // A missing unit is copied with its data, marked self-defined and inserted.
                copy.DefinitionType = DefinitionEnum.SelfDefined;
                reg.BreakerUnits.FullInsert(copy, false);
                bu = copy;
            }
            // The device is linked to the register's own instance, whether it was found or just
            // inserted.
            pd.AppendBreakerUnit(bu);
            ITrippingUnit tu = reg.TrippingUnits.FullFindByGuid(pd.TrippingUnit.Guid);
            if (tu == null)
            {
                TrippingUnit copy = new TrippingUnit();
                copy.CopyData(pd.TrippingUnit);
                copy.DefinitionType = DefinitionEnum.SelfDefined;
                reg.TrippingUnits.FullInsert(copy, false);
                tu = copy;
            }
            pd.AppendTrippingUnit(tu);
        }

        /// <summary>
        /// Lists the register just written to (the user register shows the self-defined ones).
        /// </summary>
        private void ShowRegisterWith(IReg reg)
        {
            bInit = true;
            // Checked only when reg is the user register and not the same object as the library
            // register. bInit is held while the box changes, and the list is then read once,
            // explicitly.
            chkSelDefinedDevices.Checked = reg == FebDa_tabases.FebUserReg && reg != FebDa_tabases.FebTorletraReg;
            bInit = false;
            ReadRegister();
        }

        private static void SelectInList(BindingSource source, DataGridView grid, Func<object, bool> match)
        {
            // A linear search of the binding source selects only the first match; with no match,
            // nothing changes.
            for (int i = 0; i < source.Count; i++)
            {
                if (match(source[i]))
                {
                    // Moving Position selects the item in the source, and the grid's current cell
                    // is set as well so the row is highlighted.
                    source.Position = i;
                    // The index check guards against a grid with fewer rows than the source.
                    if (i < grid.Rows.Count)
                    {
                        // The first visible cell is used because DataGridView refuses an invisible
                        // cell as CurrentCell.
                        DataGridViewCell cell = grid.Rows[i].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
                        if (cell != null)
                            grid.CurrentCell = cell;
                    }
                    return;
                }
            }
        }

        #endregion
    }
}
