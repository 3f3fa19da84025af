/*
 * Fills two tab pages of the registry dialog from the selected tripping unit, SelTrippingUnit. The
 * unit page covers identity, curve functions, neutral protection, availability per country and web
 * links. The article page covers article and EAN numbers for the unit and its rated-current
 * modules. Both pages use one edit rule, DataMod: EditModus_TU must be on and the unit's
 * Originator must equal the database country's enum name in upper case. Both methods hold
 * FebEdit.CheckMaxMin false while they work and rebuild the shared TabCtrlList for their own page.
 * When bInit is set or no unit is selected, no field is filled and only the tab order is rebuilt.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FebGui.WinForms;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;

namespace LorroMex
{
    public partial class LorroMexRegDlg
    {
        #region TabPage 8 Unit
        /// <summary>
        /// Loads the unit page and sets each control's visibility, enabled state and read-only
        /// state. These depend on the tripping class helpers, the edit rule, the registry usage and
        /// the database country. It then builds the Tab sequence for the page and, in edit mode,
        /// moves focus to the first field.
        /// </summary>
        private void FillTabPage8()
        {
            // Stays false when bInit is set or no unit is selected. The tab order below then uses
            // the plain text boxes, and no control receives focus.
            var DataMod = false;
            // Held false while the page is being filled and set back to true only at the very end,
            // after the tab order is built.
            FebEdit.CheckMaxMin = false;
            if (!bInit)
            {
                if (SelTrippingUnit != null)
                {
                    // The comparison is ordinal and case-sensitive against the upper-cased enum
                    // name. Example: with EditModus_TU on and DatabaseOriginator CountryEnum.no,
                    // the target is "NO". A unit with Originator "NO" is editable, while "SE" or a
                    // lower-case "no" is not.
                    DataMod = (EditModus_TU && (SelTrippingUnit.Originator == DatabaseOriginator.ToString().ToUpper()));

                    // Name --------------------------------
                    txt8Manufacturer.StringValue = SelTrippingUnit.Manufacturer;

                    // Type -------------------
                    txt8TypeId.StringValue = SelTrippingUnit.Type;

                    // Type og tripmodel -------------------
                    txt8CurveDesignation.StringValue = SelTrippingUnit.CurveDesignation;

                    // Styrtype -------------------
                    txt8TrippingClass.StringValue = TrippingClassEnumText.ToText(SelTrippingUnit.TrippingClass);

                    // Standard -------------------
                    txt8Standard.StringValue = SelTrippingUnit.Standard;

                    // DataOriginator -------------------
                    txt8DataOriginator.StringValue = SelTrippingUnit.Originator;

                    // DateLastModified -------------------
                    txt8DateLastModified.StringValue = string.Format("{0:d}", SelTrippingUnit.LastModified);// date modified

                    // Matches rule for publication for general use
                    chk8PublicationReleased.Checked = SelTrippingUnit.ReleasedForPublication;

                    // Published
                    chk8FebdokPublished.Checked = SelTrippingUnit.PublishedForUse;

                    // Lfunction
                    chk8Lfunction.Checked = SelTrippingUnit.Lcurve;

                    // Sfunction
                    chk8Sfunction.Checked = SelTrippingUnit.Scurve;

                    // Ifunction
                    chk8Ifunction.Checked = SelTrippingUnit.Icurve;

                    // Gfunction
                    chk8Gfunction.Checked = SelTrippingUnit.Gcurve;

                    // N-protection included
                    chk8Nprot_Included.Checked = SelTrippingUnit.HasNProtection;

                    // N-protection selectable
                    chk8Nprot_Selectable.Checked = SelTrippingUnit.HasNProtectionSelect;

                    // N-protection 50%
                    chk8Nprot_50.Checked = SelTrippingUnit.HasNProtection50;

                    // N-protection 100%
                    chk8Nprot_100.Checked = SelTrippingUnit.HasNProtection100;

                    // Available in NO
                    chk8Avail_NO.Checked = SelTrippingUnit.AvailableInNO;

                    // Available in DK
                    chk8Avail_DK.Checked = SelTrippingUnit.AvailableInDK;

                    // Available in FI
                    chk8Avail_FI.Checked = SelTrippingUnit.AvailableInFI;
                   
                    // Available in SE
                    chk8Avail_SE.Checked = SelTrippingUnit.AvailableInSE;

                    // Available in UK
                    chk8Avail_UK.Checked = SelTrippingUnit.AvailableInUK;

                    // Trip Unit is obsolete in DK
                    chk8Obsolete_DK.Checked = SelTrippingUnit.ObsoleteDK;

                    // Trip Unit is obsolete in FI
                    chk8Obsolete_FI.Checked = SelTrippingUnit.ObsoleteFI;

                    // Trip Unit is obsolete in NO
                    chk8Obsolete_NO.Checked = SelTrippingUnit.ObsoleteNO;

                    // Trip Unit is obsolete in SE
                    chk8Obsolete_SE.Checked = SelTrippingUnit.ObsoleteSE;

                    // Trip Unit is obsolete in UK
                    chk8Obsolete_UK.Checked = SelTrippingUnit.ObsoleteUK;

                    // AtexVerified
                    chk8AtexCertified.Checked = SelTrippingUnit.AtexVerified;

                    // DataVerified
                    chk8DataVerifiedBySupplier.Checked = SelTrippingUnit.DataVerified;

                    // Data can be applied in discrimination template
                    chk8UnitDataCanBeUsedInDiscrimination.Checked = SelTrippingUnit.DiscriminationUse;

                    // Available for zone selective interlocking
                    chk8AvailableForZoneSelectivity.Checked = SelTrippingUnit.ZoneDiscriminationAvailable;

                    // Weblink in NO
                    txt8WebLink_NO.StringValue = SelTrippingUnit.WebPageNO;

                    // Weblink in SE
                    txt8WebLink_SE.StringValue = SelTrippingUnit.WebPageSE;

                    // Weblink in DK
                    txt8WebLink_DK.StringValue = SelTrippingUnit.WebPageDK;

                    // Weblink in FI
                    txt8WebLink_FI.StringValue = SelTrippingUnit.WebPageFI;

                    // Weblink in UK
                    txt8WebLink_UK.StringValue = SelTrippingUnit.WebPageUK;
                    // Each web button is enabled only when its link is neither null nor empty. A
                    // link of spaces alone still enables it.
                    btn8ShowWeb_NO.Enabled = !string.IsNullOrEmpty(SelTrippingUnit.WebPageNO);
                    btn8ShowWeb_SE.Enabled = !string.IsNullOrEmpty(SelTrippingUnit.WebPageSE);
                    btn8ShowWeb_DK.Enabled = !string.IsNullOrEmpty(SelTrippingUnit.WebPageDK);
                    btn8ShowWeb_FI.Enabled = !string.IsNullOrEmpty(SelTrippingUnit.WebPageFI);
                    btn8ShowWeb_UK.Enabled = !string.IsNullOrEmpty(SelTrippingUnit.WebPageUK);

                    // The two publication checkboxes are visible only when the dialog runs with
                    // RegistryUsageEnum.Febbib.
                    chk8PublicationReleased.Visible = (RegistryUsage == RegistryUsageEnum.Febbib);
                    chk8FebdokPublished.Visible = (RegistryUsage == RegistryUsageEnum.Febbib);
                    chk8Lfunction.Visible = TrippingClass.IsElectronic(SelTrippingUnit.TrippingClass);
                    chk8Sfunction.Visible = TrippingClass.IsElectronic(SelTrippingUnit.TrippingClass);
                    chk8Ifunction.Visible = TrippingClass.IsElectronic(SelTrippingUnit.TrippingClass);
                    chk8Gfunction.Visible = TrippingClass.IsElectronic(SelTrippingUnit.TrippingClass);
                    grp8NconductorProtection.Visible = (TrippingClass.IsCircuitBreaker(SelTrippingUnit.TrippingClass) || TrippingClass.IsMotorProtection(SelTrippingUnit.TrippingClass) || TrippingClass.IsBimetal(SelTrippingUnit.TrippingClass));
                    // Ticked only for an electronic class with at least one module, and a null
                    // Modules list counts as none. A non-electronic unit that has modules stays
                    // unticked, and its modules are not listed here.
                    chk8InModules.Checked = (TrippingClass.IsElectronic(SelTrippingUnit.TrippingClass)) && (SelTrippingUnit.Modules != null && SelTrippingUnit.Modules.Count > 0);
                    grp8InModules.Visible = chk8InModules.Checked;

                    // Both list boxes are unbound before their backing lists are cleared and
                    // refilled. A List<T> raises no change events, so rebinding after filling is
                    // what makes the list boxes show the new contents.
                    lst8NominalCurrentSelected.DataSource = null;
                    lst8NominalCurrentSource.DataSource = null;
                    RatedInListSource.Clear();
                    RatedInListSelected.Clear();

                    // Collapsed size, just enough for the checkbox. It is lengthened below when
                    // modules are listed and widened when the source list is needed.
                    grp8InModules.Size = new Size(84, 40);

                    // With modules present, the group is lengthened to show the selected list and
                    // the checkbox is locked. The edit branch below unlocks it again for an
                    // editable electronic unit.
                    if (chk8InModules.Checked)
                    {
                        grp8InModules.Size = new Size(84, 240);
                        grp8InModules.Visible = true;
                        chk8InModules.Enabled = false;
                        // Adds one RatedInItem per module, using each module's ModuleIn value, in
                        // the order the unit stores them.
                        foreach (var cin in SelTrippingUnit.Modules)
                        {
                            RatedInListSelected.Add(new RatedInItem(cin.ModuleIn));
                        }
                        // Bound only after the list is complete. DisplayMember and ValueMember are
                        // property names looked up on RatedInItem, so they must match RatedInText
                        // and RatedIn exactly.
                        lst8NominalCurrentSelected.DataSource = RatedInListSelected;
                        lst8NominalCurrentSelected.DisplayMember = "RatedInText";
                        lst8NominalCurrentSelected.ValueMember = "RatedIn";
                        lst8NominalCurrentSelected.Enabled = DataMod;
                    }
                    else
                    {
                        grp8InModules.Visible = false;
                    }

                    // Breakers and motor protection hide the curve designation. Only these classes
                    // can get the module editor, and only in edit mode with an electronic class.
                    // Every other class shows the curve designation and skips the module editor.
                    if (TrippingClass.IsMotorProtection(SelTrippingUnit.TrippingClass) || TrippingClass.IsCircuitBreaker(SelTrippingUnit.TrippingClass))
                    {
                        lbl8CurveDesignation.Visible = false;
                        txt8CurveDesignation.Visible = false;
                        // When the unit is not editable, the module group keeps the size,
                        // visibility and locked checkbox set above.
                        if (DataMod) // Data mod
                        {
                            // Non-electronic breakers and motor protection never get the module
                            // editor, even in edit mode.
                            if (TrippingClass.IsElectronic(SelTrippingUnit.TrippingClass)) // Electronic
                            {
                                // In edit mode the group is shown and the checkbox is unlocked
                                // even when the unit has no modules, so a module list can be
                                // started from here.
                                grp8InModules.Visible = true;
                                chk8InModules.Enabled = true;
                                if (chk8InModules.Checked)
                                {
                                    // Widened from 84 to 224 to fit the source list beside the
                                    // selected list.
                                    grp8InModules.Size = new Size(224, 240);
                                    lst8NominalCurrentSource.DataSource = null;
                                    RatedInListSource.Clear();

                                    // The source list holds every value in ProtectiveDeviceRatedIn
                                    // that is not already selected. Example: values 40, 63 and 100
                                    // with a module at 63 selected leave 40 and 100.
                                    foreach (var RatedIn in ProtectiveDeviceRatedIn)
                                    {
                                        if (!RatedInListSelected.Exists(item => item.RatedIn == RatedIn))
                                        {
                                            RatedInListSource.Add(new RatedInItem(RatedIn));
                                        }
                                    }
                                    // Sorts by RatedIn in descending order, so the example above
                                    // is shown as 100, then 40.
                                    RatedInListSource.Sort((a, b) => { return a.RatedIn > b.RatedIn ? -1 : 1; });
                                    lst8NominalCurrentSource.DataSource = RatedInListSource;
                                    lst8NominalCurrentSource.DisplayMember = "RatedInText";
                                    lst8NominalCurrentSource.ValueMember = "RatedIn";
                                    lst8NominalCurrentSource.Visible = true;
                                    // The first, and therefore largest, remaining value is
                                    // preselected and Add is enabled. When every value is already
                                    // selected, nothing is preselected and Add is disabled.
                                    if (RatedInListSource.Count > 0)
                                    {
                                        lst8NominalCurrentSource.SelectedItem = RatedInListSource[0];
                                        btn8AddIn.Enabled = true;
                                    }
                                    else
                                    {
                                        lst8NominalCurrentSource.SelectedItem = null;
                                        btn8AddIn.Enabled = false;
                                    }

                                    // Remove starts enabled only when at least two modules are
                                    // listed, and the preselection is the second entry, index 1. A
                                    // lone module starts with Remove disabled and nothing
                                    // selected.
                                    if (RatedInListSelected.Count > 1)
                                    {
                                        lst8NominalCurrentSelected.SelectedItem = RatedInListSelected[1];
                                        btn8RemoveIn.Enabled = true;
                                    }
                                    else
                                    {
                                        lst8NominalCurrentSelected.SelectedItem = null;
                                        btn8RemoveIn.Enabled = false;
                                    }
                                    // The ampere value entry is shown for every editable
                                    // electronic breaker or motor protection unit, whether or not
                                    // modules are ticked.
                                    txt8InModuleAmpereValue.Visible = true;
                                    lbl8InModuleAmpereValue.Visible = true;
                                }
                                else
                                {
                                    // With modules unticked, the group stays at the collapsed
                                    // checkbox size.
                                    grp8InModules.Size = new Size(84, 40);
                                    txt8InModuleAmpereValue.Visible = true;
                                    lbl8InModuleAmpereValue.Visible = true;
                                }
                            }
                        }
                    }
                    else
                    {
                        lbl8CurveDesignation.Visible = true;
                        txt8CurveDesignation.Visible = true;
                    }
                    cbo8TrippingClass.SelectedValue = SelTrippingUnit.TrippingClass;
                    // FindStringExact returns -1 when the stored standard is not in the combo's
                    // items. Assigning that clears the selection.
                    cbo8Standard.SelectedIndex = cbo8Standard.FindStringExact(SelTrippingUnit.Standard);

                    // Must have
                    txt8Manufacturer.ReadOnly = !DataMod;
                    txt8TypeId.ReadOnly = !DataMod;
                    txt8CurveDesignation.ReadOnly = !DataMod;

                    // In view mode the class and standard appear as plain text boxes, and in edit
                    // mode the combo boxes replace them. The tab order below makes the same
                    // choice.
                    txt8TrippingClass.Visible = !DataMod;
                    txt8Standard.Visible = !DataMod;
                    cbo8TrippingClass.Visible = DataMod;
                    cbo8Standard.Visible = DataMod;

                    chk8PublicationReleased.Enabled = DataMod;
                    chk8FebdokPublished.Enabled = DataMod;
                    // The function checkboxes need both edit rights and an electronic class.
                    chk8Lfunction.Enabled = (DataMod && TrippingClass.IsElectronic(SelTrippingUnit.TrippingClass));
                    chk8Sfunction.Enabled = (DataMod && TrippingClass.IsElectronic(SelTrippingUnit.TrippingClass));
                    chk8Ifunction.Enabled = (DataMod && TrippingClass.IsElectronic(SelTrippingUnit.TrippingClass));
                    chk8Gfunction.Enabled = (DataMod && TrippingClass.IsElectronic(SelTrippingUnit.TrippingClass));
                    grp8NconductorProtection.Visible = TrippingClass.IsElectronic(SelTrippingUnit.TrippingClass);
                    chk8Nprot_Included.Enabled = (DataMod && TrippingClass.IsElectronic(SelTrippingUnit.TrippingClass));
                    // The three neutral-protection options are enabled from the stored
                    // HasNProtection value, not from the current check state of
                    // chk8Nprot_Included.
                    chk8Nprot_Selectable.Enabled = ((DataMod && TrippingClass.IsElectronic(SelTrippingUnit.TrippingClass)) && SelTrippingUnit.HasNProtection);
                    chk8Nprot_50.Enabled = ((DataMod && TrippingClass.IsElectronic(SelTrippingUnit.TrippingClass)) && SelTrippingUnit.HasNProtection);
                    chk8Nprot_100.Enabled = ((DataMod && TrippingClass.IsElectronic(SelTrippingUnit.TrippingClass)) && SelTrippingUnit.HasNProtection);
                    chk8AtexCertified.Enabled = DataMod;
                    chk8AvailableForZoneSelectivity.Enabled = DataMod;
                    chk8DataVerifiedBySupplier.Enabled = DataMod;
                    chk8UnitDataCanBeUsedInDiscrimination.Enabled = DataMod;
                    // The availability and obsolete checkboxes loosen the owner rule per country.
                    // In edit mode a checkbox is enabled when the unit belongs to this database or
                    // when this database is that checkbox's country. Example: with database dk and
                    // Originator "SE", only the DK pair is enabled. With Originator "DK", all ten
                    // are enabled.
                    chk8Avail_NO.Enabled = (EditModus_TU && ((SelTrippingUnit.Originator == DatabaseOriginator.ToString().ToUpper()) || DatabaseOriginator == CountryEnum.no));
                    chk8Avail_SE.Enabled = (EditModus_TU && ((SelTrippingUnit.Originator == DatabaseOriginator.ToString().ToUpper()) || DatabaseOriginator == CountryEnum.se));
                    chk8Avail_DK.Enabled = (EditModus_TU && ((SelTrippingUnit.Originator == DatabaseOriginator.ToString().ToUpper()) || DatabaseOriginator == CountryEnum.dk));
                    chk8Avail_FI.Enabled = (EditModus_TU && ((SelTrippingUnit.Originator == DatabaseOriginator.ToString().ToUpper()) || DatabaseOriginator == CountryEnum.fi));
                    chk8Avail_UK.Enabled = (EditModus_TU && ((SelTrippingUnit.Originator == DatabaseOriginator.ToString().ToUpper()) || DatabaseOriginator == CountryEnum.uk));
                    chk8Obsolete_NO.Enabled = (EditModus_TU && ((SelTrippingUnit.Originator == DatabaseOriginator.ToString().ToUpper()) || DatabaseOriginator == CountryEnum.no));
                    chk8Obsolete_SE.Enabled = (EditModus_TU && ((SelTrippingUnit.Originator == DatabaseOriginator.ToString().ToUpper()) || DatabaseOriginator == CountryEnum.se));
                    chk8Obsolete_DK.Enabled = (EditModus_TU && ((SelTrippingUnit.Originator == DatabaseOriginator.ToString().ToUpper()) || DatabaseOriginator == CountryEnum.dk));
                    chk8Obsolete_FI.Enabled = (EditModus_TU && ((SelTrippingUnit.Originator == DatabaseOriginator.ToString().ToUpper()) || DatabaseOriginator == CountryEnum.fi));
                    chk8Obsolete_UK.Enabled = (EditModus_TU && ((SelTrippingUnit.Originator == DatabaseOriginator.ToString().ToUpper()) || DatabaseOriginator == CountryEnum.uk));
                    // Read-only is the negation of the same per-country rule. A link is editable
                    // only in edit mode, and only when the unit is owned here or the link is for
                    // this database's country.
                    txt8WebLink_NO.ReadOnly = (!EditModus_TU || (!(SelTrippingUnit.Originator == DatabaseOriginator.ToString().ToUpper()) && !(DatabaseOriginator == CountryEnum.no)));
                    txt8WebLink_SE.ReadOnly = (!EditModus_TU || (!(SelTrippingUnit.Originator == DatabaseOriginator.ToString().ToUpper()) && !(DatabaseOriginator == CountryEnum.se)));
                    txt8WebLink_DK.ReadOnly = (!EditModus_TU || (!(SelTrippingUnit.Originator == DatabaseOriginator.ToString().ToUpper()) && !(DatabaseOriginator == CountryEnum.dk)));
                    txt8WebLink_FI.ReadOnly = (!EditModus_TU || (!(SelTrippingUnit.Originator == DatabaseOriginator.ToString().ToUpper()) && !(DatabaseOriginator == CountryEnum.fi)));
                    txt8WebLink_UK.ReadOnly = (!EditModus_TU || (!(SelTrippingUnit.Originator == DatabaseOriginator.ToString().ToUpper()) && !(DatabaseOriginator == CountryEnum.uk)));
                }
            }

            // Tabulator list for Unit page
            //
            // ------------------- Desele tabulator settings, to get correct sequences
            SetTabOrder(TabCtrlList, false);
            // --------- Tabulator sequence for not protected unit
            TabCtrlList.Clear();
            // The adds below define the page's Tab sequence. This part also runs when nothing was
            // filled, with DataMod false.
            TabCtrlList.Add(txt8Manufacturer);
            TabCtrlList.Add(txt8TypeId);
            TabCtrlList.Add(txt8CurveDesignation);
            // Only the visible pair goes into the sequence, either the combos or the text boxes,
            // matching the swap made above.
            if (DataMod)
            {
                TabCtrlList.Add(cbo8TrippingClass);
                TabCtrlList.Add(cbo8Standard);
            }
            else
            {
                TabCtrlList.Add(txt8TrippingClass);
                TabCtrlList.Add(txt8Standard);
            }
            TabCtrlList.Add(chk8Lfunction);
            TabCtrlList.Add(chk8Sfunction);
            TabCtrlList.Add(chk8Ifunction);
            TabCtrlList.Add(chk8Gfunction);
            TabCtrlList.Add(chk8Nprot_Included);
            TabCtrlList.Add(chk8Nprot_Selectable);
            TabCtrlList.Add(chk8Nprot_50);
            TabCtrlList.Add(chk8Nprot_100);
            TabCtrlList.Add(chk8Avail_NO);
            TabCtrlList.Add(chk8Avail_SE);
            TabCtrlList.Add(chk8Avail_DK);
            TabCtrlList.Add(chk8Avail_FI);
            TabCtrlList.Add(chk8Avail_UK);
            TabCtrlList.Add(chk8Obsolete_NO);
            TabCtrlList.Add(chk8Obsolete_SE);
            TabCtrlList.Add(chk8Obsolete_DK);
            TabCtrlList.Add(chk8Obsolete_FI);
            TabCtrlList.Add(chk8Obsolete_UK);
            TabCtrlList.Add(chk8AtexCertified);
            TabCtrlList.Add(chk8AvailableForZoneSelectivity);
            TabCtrlList.Add(chk8DataVerifiedBySupplier);
            TabCtrlList.Add(chk8UnitDataCanBeUsedInDiscrimination);
            TabCtrlList.Add(txt8WebLink_NO);
            TabCtrlList.Add(txt8WebLink_SE);
            TabCtrlList.Add(txt8WebLink_DK);
            TabCtrlList.Add(txt8WebLink_FI);
            TabCtrlList.Add(txt8WebLink_UK);
            // The sequence is applied only after the whole list has been built.
            SetTabOrder(TabCtrlList, true);
            FebEdit.CheckMaxMin = true;
            // Focus moves to the manufacturer field only in edit mode. In view mode focus is left
            // where it was.
            if (DataMod)
            {
                txt8Manufacturer.Focus();
            }
        }
        #endregion

        #region TabPage 9 Art.nr.
        /// <summary>
        /// Loads the article and EAN page for the unit and its modules. It applies the owner edit
        /// rule without the per-country exceptions of the unit page and then builds this page's Tab
        /// sequence.
        /// </summary>
        private void FillTabPage9()
        {

            var DataMod = false;
            FebEdit.CheckMaxMin = false;
            if (!bInit)
            {
                if (SelTrippingUnit != null)
                {

                    // There is no per-country exception here. A unit owned by another country's
                    // database is therefore read-only on this page even in edit mode.
                    DataMod = (EditModus_TU && SelTrippingUnit.Originator == DatabaseOriginator.ToString().ToUpper());

                    // Read-only is set on all 24 text boxes, unit and module ones alike, before
                    // any text is loaded.
                    txt9TrippArtnr_1p.ReadOnly = (!DataMod);
                    txt9TrippArtnr_2p.ReadOnly = (!DataMod);
                    txt9TrippArtnr_3p.ReadOnly = (!DataMod);
                    txt9TrippArtnr_4p.ReadOnly = (!DataMod);
                    txt9TrippArtnr_1pN.ReadOnly = (!DataMod);
                    txt9TrippArtnr_3pN.ReadOnly = (!DataMod);
                    txt9TrippEANnr_1p.ReadOnly = (!DataMod);
                    txt9TrippEANnr_2p.ReadOnly = (!DataMod);
                    txt9TrippEANnr_3p.ReadOnly = (!DataMod);
                    txt9TrippEANnr_4p.ReadOnly = (!DataMod);
                    txt9TrippEANnr_1pN.ReadOnly = (!DataMod);
                    txt9TrippEANnr_3pN.ReadOnly = (!DataMod);

                    txt9ModuleArtnr_1p.ReadOnly = (!DataMod);
                    txt9ModuleArtnr_2p.ReadOnly = (!DataMod);
                    txt9ModuleArtnr_3p.ReadOnly = (!DataMod);
                    txt9ModuleArtnr_4p.ReadOnly = (!DataMod);
                    txt9ModuleArtnr_1pN.ReadOnly = (!DataMod);
                    txt9ModuleArtnr_3pN.ReadOnly = (!DataMod);
                    txt9ModuleEANnr_1p.ReadOnly = (!DataMod);
                    txt9ModuleEANnr_2p.ReadOnly = (!DataMod);
                    txt9ModuleEANnr_3p.ReadOnly = (!DataMod);
                    txt9ModuleEANnr_4p.ReadOnly = (!DataMod);
                    txt9ModuleEANnr_1pN.ReadOnly = (!DataMod);
                    txt9ModuleEANnr_3pN.ReadOnly = (!DataMod);

                    // Art | Eanmr
                    txt9TrippArtnr_1p.Text = SelTrippingUnit.ArtNo1p;
                    txt9TrippArtnr_2p.Text = SelTrippingUnit.ArtNo2p;
                    txt9TrippArtnr_3p.Text = SelTrippingUnit.ArtNo3p;
                    txt9TrippArtnr_4p.Text = SelTrippingUnit.ArtNo4p;
                    txt9TrippArtnr_1pN.Text = SelTrippingUnit.ArtNo1pN;
                    txt9TrippArtnr_3pN.Text = SelTrippingUnit.ArtNo3pN;
                    txt9TrippEANnr_2p.Text = SelTrippingUnit.EanNo2p;
                    txt9TrippEANnr_1p.Text = SelTrippingUnit.EanNo1p;
                    txt9TrippEANnr_3p.Text = SelTrippingUnit.EanNo3p;
                    txt9TrippEANnr_4p.Text = SelTrippingUnit.EanNo4p;
                    txt9TrippEANnr_1pN.Text = SelTrippingUnit.EanNo1pN;
                    txt9TrippEANnr_3pN.Text = SelTrippingUnit.EanNo3pN;

                    // Modules (In, Art | Eanmr
                    trippingUnitInModuleBindingSource.DataSource = SelTrippingUnit.Modules;

                    // Fuses keep only the single-pole article and EAN fields. Every two-, three-
                    // and four-pole field, every neutral variant and their labels are hidden. The
                    // hidden boxes still receive their values above and stay in the tab list
                    // below.
                    txt9TrippArtnr_2p.Visible = (!TrippingClass.IsFuse(SelTrippingUnit.TrippingClass));
                    txt9TrippArtnr_3p.Visible = (!TrippingClass.IsFuse(SelTrippingUnit.TrippingClass));
                    txt9TrippArtnr_4p.Visible = (!TrippingClass.IsFuse(SelTrippingUnit.TrippingClass));
                    txt9TrippArtnr_1pN.Visible = (!TrippingClass.IsFuse(SelTrippingUnit.TrippingClass));
                    txt9TrippArtnr_3pN.Visible = (!TrippingClass.IsFuse(SelTrippingUnit.TrippingClass));
                    txt9TrippEANnr_2p.Visible = (!TrippingClass.IsFuse(SelTrippingUnit.TrippingClass));
                    txt9TrippEANnr_3p.Visible = (!TrippingClass.IsFuse(SelTrippingUnit.TrippingClass));
                    txt9TrippEANnr_4p.Visible = (!TrippingClass.IsFuse(SelTrippingUnit.TrippingClass));
                    txt9TrippEANnr_1pN.Visible = (!TrippingClass.IsFuse(SelTrippingUnit.TrippingClass));
                    txt9TrippEANnr_3pN.Visible = (!TrippingClass.IsFuse(SelTrippingUnit.TrippingClass));
                    lbl9_ArtEan_2p.Visible = (!TrippingClass.IsFuse(SelTrippingUnit.TrippingClass));
                    lbl9_ArtEan_3p.Visible = (!TrippingClass.IsFuse(SelTrippingUnit.TrippingClass));
                    lbl9_ArtEan_4p.Visible = (!TrippingClass.IsFuse(SelTrippingUnit.TrippingClass));
                    lbl9_ArtEan_1pN.Visible = (!TrippingClass.IsFuse(SelTrippingUnit.TrippingClass));
                    lbl9_ArtEan_3pN.Visible = (!TrippingClass.IsFuse(SelTrippingUnit.TrippingClass));
                    // The module group is shown only when Modules is non-null and non-empty. The
                    // binding source above is assigned the list even when it is null or empty.
                    groupBox9InModules.Visible = ((SelTrippingUnit.Modules != null && SelTrippingUnit.Modules.Count > 0));
                }
            }


            // Tabulator list for Unit page
            //
            // ------------------- Desele tabulator settings, to get correct sequences
            SetTabOrder(TabCtrlList, false);
            // --------- Tabulator sequence for not protected unit
            TabCtrlList.Clear();
            // Unit numbers come first, then the modules grid, then the module numbers. Tabbing
            // therefore passes through the grid before reaching the module fields.
            TabCtrlList.Add(txt9TrippArtnr_1p);
            TabCtrlList.Add(txt9TrippArtnr_2p);
            TabCtrlList.Add(txt9TrippArtnr_3p);
            TabCtrlList.Add(txt9TrippArtnr_4p);
            TabCtrlList.Add(txt9TrippArtnr_1pN);
            TabCtrlList.Add(txt9TrippArtnr_3pN);
            TabCtrlList.Add(txt9TrippEANnr_1p);
            TabCtrlList.Add(txt9TrippEANnr_2p);
            TabCtrlList.Add(txt9TrippEANnr_3p);
            TabCtrlList.Add(txt9TrippEANnr_4p);
            TabCtrlList.Add(txt9TrippEANnr_1pN);
            TabCtrlList.Add(txt9TrippEANnr_3pN);
            TabCtrlList.Add(dataGridViewTripModules);
            TabCtrlList.Add(txt9ModuleArtnr_1p);
            TabCtrlList.Add(txt9ModuleArtnr_2p);
            TabCtrlList.Add(txt9ModuleArtnr_3p);
            TabCtrlList.Add(txt9ModuleArtnr_4p);
            TabCtrlList.Add(txt9ModuleArtnr_1pN);
            TabCtrlList.Add(txt9ModuleArtnr_3pN);
            TabCtrlList.Add(txt9ModuleEANnr_1p);
            TabCtrlList.Add(txt9ModuleEANnr_2p);
            TabCtrlList.Add(txt9ModuleEANnr_3p);
            TabCtrlList.Add(txt9ModuleEANnr_4p);
            TabCtrlList.Add(txt9ModuleEANnr_1pN);
            TabCtrlList.Add(txt9ModuleEANnr_3pN);
            // The sequence is applied once it is complete, and CheckMaxMin is restored only after
            // that.
            SetTabOrder(TabCtrlList, true);
            FebEdit.CheckMaxMin = true;
            // Focus goes to the first single-pole article field only when the unit is editable.
            if (DataMod)
            {
                txt9TrippArtnr_1p.Focus();
            }
        }
        #endregion
    }
}
