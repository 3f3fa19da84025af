/*
 * Builds and filters the dialog's three register lists: protective devices, breaker units and
 * tripping units. Each list starts from the full set and is narrowed by the check boxes. These
 * cover country availability, obsolescence and self-defined status; for devices the caller's
 * criteria or the circuit's limits apply as well. The filter combo boxes narrow each list further,
 * and their items are refilled from what the other boxes leave. The shared bInit flag silences the
 * selection-change handlers while combos and grids are refilled, and each refill ends by taking
 * the current grid row as the selected device or unit. Devices can also be checked against the
 * circuit, one at a time or all together, through a background worker that hands each check back
 * to the dialog's thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using FebGui.WinForms;
using FebUtil.Entities;
using FebUtil.Operations;
using MelmeVik;

namespace LorroMex
{
    public partial class LorroMexRegDlg
    {
        #region Availability in the country

        /// <summary>
        /// Picks the flag for the dialog's country; with no country set, every item counts as
        /// available. Any country value other than the four named ones falls to the uk flag. For
        /// example, Country = se with flags (true, false, true, true, true) gives false.
        /// </summary>
        private bool IsAvailable(bool no, bool se, bool dk, bool fi, bool uk)
        {
            if (Country == null)
                return true;
            switch (Country.Value)
            {
                case CountryEnum.no: return no;
                case CountryEnum.se: return se;
                case CountryEnum.dk: return dk;
                case CountryEnum.fi: return fi;
                default: return uk;
            }
        }

        /// <summary>
        /// Without a country, an item is obsolete if it is obsolete anywhere: flags (false, true,
        /// false, false, false) give true with Country null but false with Country = no. With a
        /// country set, the per-country choice of IsAvailable is reused, since both read one flag
        /// per country.
        /// </summary>
        private bool IsObsolete(bool no, bool se, bool dk, bool fi, bool uk)
        {
            if (Country == null)
                return no || se || dk || fi || uk;
            return IsAvailable(no, se, dk, fi, uk);
        }

        #endregion

        #region Page 1: protective device list

        /// <summary>
        /// The devices the check boxes and the caller's criteria allow, before the combo boxes:
        /// available in the country (unless all manufacturers are shown), obsolete or not, only
        /// self-defined ones from the user register, and in the choosing usages the circuit's
        /// limits.
        /// </summary>
        private List<IProtectiveDevice> BaseProtectiveDevices()
        {
            // Each step below only wraps the sequence in another lazy Where; nothing is evaluated
            // until the ToList at the end.
            IEnumerable<IProtectiveDevice> pds = AllProtectiveDevices;
            if (!chkShowAllManufacturers.Checked)
                pds = pds.Where(pd => IsAvailable(pd.AvailableInNO, pd.AvailableInSE, pd.AvailableInDK, pd.AvailableInFI, pd.AvailableInUK));
            bool obsolete = chkShowObsolete.Checked;
            // Keeps only items whose obsolete state equals the box: checked lists only obsolete
            // devices, unchecked lists only current ones, never both.
            pds = pds.Where(pd => IsObsolete(pd.ObsoleteNO, pd.ObsoleteSE, pd.ObsoleteDK, pd.ObsoleteFI, pd.ObsoleteUK) == obsolete);
            // The self-defined filter applies in every usage, on top of the country and obsolete
            // filters.
            if (chkSelDefinedDevices.Checked)
                pds = pds.Where(pd => pd.DefinitionType == DefinitionEnum.SelfDefined);

            // The caller's criteria apply only in this usage. Each one is skipped when empty or
            // zero, so a caller that sets none gets the unfiltered base set.
            if (RegistryUsage == RegistryUsageEnum.SelectCriteriaDefined)
            {
                // Manufacturer and breaker unit type must match the whole text, ignoring case.
                if (!string.IsNullOrEmpty(ProtectiveDeviceManufacturer))
                    pds = pds.Where(pd => string.Equals(pd.Manufacturer, ProtectiveDeviceManufacturer, StringComparison.OrdinalIgnoreCase));
                if (!string.IsNullOrEmpty(ProtectiveDeviceBreakerUnitType))
                    pds = pds.Where(pd => string.Equals(pd.BreakerUnitType, ProtectiveDeviceBreakerUnitType, StringComparison.OrdinalIgnoreCase));
                // The breaker unit rating is compared for exact float equality, so 63 matches only
                // devices whose BreakerUnitRatedIn is exactly 63.
                if (ProtectiveDeviceBreakerUnitRatedIn > 0)
                    pds = pds.Where(pd => pd.BreakerUnitRatedIn == ProtectiveDeviceBreakerUnitRatedIn);
                // The table dialog passes the smallest rated current the upstream device may have.
                if (ProtectiveDeviceRatedInProtection > 0)
                    pds = pds.Where(pd => pd.RatedInProtection >= ProtectiveDeviceRatedInProtection);
                if (!string.IsNullOrEmpty(ProtectiveDevicePerformanceClasses))
                {
                    // The table gives the classes as one text, for example "10kA, 15kA".
                    List<string> classes = ProtectiveDevicePerformanceClasses.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries).Select(c => c.Trim()).ToList();
                    // A device passes when its class equals any listed class, ignoring case. A
                    // text made only of separators, such as ", ;", leaves an empty list, so no
                    // device passes.
                    pds = pds.Where(pd => classes.Exists(c => string.Equals(c, pd.PerformanceClass, StringComparison.OrdinalIgnoreCase)));
                }
                // "*" and "_FDW_0" are treated like an empty release type and add no tripping
                // filter.
                string release = ProtectiveDeviceReleaseType;
                if (!string.IsNullOrEmpty(release) && release != "*" && release != "_FDW_0")
                {
                    // The tables name a tripping type by a code ("_FDW_n") or, for miniature
                    // breakers and fuses, by the curve designation.
                    if (release == "_FDW_1")
                        pds = pds.Where(pd => TrippingClass.IsElectronic(pd.TrippingClass));
                    else if (release == "_FDW_3" || release == "_FDW_4")
                        pds = pds.Where(pd => !TrippingClass.IsElectronic(pd.TrippingClass));
                    else if (release.StartsWith("_FDW_"))
                    {
                        // The shared table of release types is filled on first use, before a
                        // throwaway instance maps the code to a tripping class.
                        if (ProtectiveDeviceTableBreakerUnitSelected.ReleaseTypes == null)
                            ProtectiveDeviceTableBreakerUnitSelected.SetReleaseTypes();
                        TrippingClassEnum? trippingClass = new ProtectiveDeviceTableBreakerUnitSelected { ReleaseTypeCode = release }.ReleaseTrippingEnum;
                        // A code that maps to no tripping class adds no filter rather than hiding
                        // every device.
                        if (trippingClass.HasValue)
                            pds = pds.Where(pd => pd.TrippingClass == trippingClass.Value);
                    }
                    else
                        pds = pds.Where(pd => string.Equals(pd.TrippingCurveDesignation, release, StringComparison.OrdinalIgnoreCase));
                }
            }
            else if (RegistryUsage == RegistryUsageEnum.SelectInstance && !chkShowWithoutLimitations.Checked)
            {
                // Overload protection: Ib <= In; an RCBO is needed when the circuit asks for one.
                if (Ib > 0)
                    pds = pds.Where(pd => pd.RatedInProtection >= Ib);
                // An Ib of zero or less sets no lower bound. With Ib = 20, a device rated 16 is
                // dropped while those rated 20 or 25 stay. When RequiresRcbo is set, only devices
                // with InRCD above zero remain.
                if (RequiresRcbo)
                    pds = pds.Where(pd => pd.InRCD > 0);
            }
            // Materialised here because FillProtectiveDeviceCombos filters the result eight times.
            // Without it, every pass would rerun all the filters above, and the lambdas would read
            // the dialog's properties and check boxes anew each time.
            return pds.ToList();
        }

        /// <summary>
        /// The criteria of the combo boxes; an empty text is no criterion.
        /// </summary>
        private static bool Matches(ComboBox cbo, string value)
        {
            // The text is compared, not the selected item, so a value typed into the box also
            // filters; the comparison ignores case.
            return string.IsNullOrEmpty(cbo.Text) || string.Equals(cbo.Text, value, StringComparison.OrdinalIgnoreCase);
        }

        private static string FloatText(float value)
        {
            // The rated-current combo items and the values matched against them both go through
            // this one formatting. A rating of 6.3 therefore appears as "6,3" under a comma
            // culture and still matches its own item exactly.
            return value.ToString(CultureInfo.CurrentCulture);
        }

        private List<IProtectiveDevice> FilterProtectiveDevices(IEnumerable<IProtectiveDevice> pds, ComboBox except)
        {
            // Applies every combo criterion except the one for the box passed as except, so that
            // box can be filled with all values the other boxes allow, not just its current
            // choice. With one manufacturer chosen, refilling cboManufacturer still offers the
            // other makers that fit the remaining choices. Passing null applies all seven
            // criteria.
            return pds.Where(pd =>
                (except == cboBreakerClass || Matches(cboBreakerClass, pd.BreakerClass.ToText())) &&
                (except == cboTrippingClass || Matches(cboTrippingClass, pd.TrippingClass.ToText())) &&
                (except == cboManufacturer || Matches(cboManufacturer, pd.Manufacturer)) &&
                (except == cboBreakerUnit || Matches(cboBreakerUnit, pd.BreakerUnitType)) &&
                (except == cboUltimateRatedCurrent || Matches(cboUltimateRatedCurrent, FloatText(pd.BreakerUnitRatedIn))) &&
                (except == cboTrippingUnit || Matches(cboTrippingUnit, pd.TrippingUnitType)) &&
                (except == cboPerformanceClass || Matches(cboPerformanceClass, pd.PerformanceClass))).ToList();
        }

        /// <summary>
        /// Refills the items of a filter combo box with the values the other criteria leave, keeping
        /// the chosen text; the first item is empty (no criterion).
        /// </summary>
        private static void RefillCombo(ComboBox cbo, IEnumerable<string> values)
        {
            // The chosen text is read before the items are cleared, since clearing drops the
            // current selection.
            string text = cbo.Text;
            cbo.BeginUpdate();
            cbo.Items.Clear();
            // The empty first item lets the user turn the criterion off.
            cbo.Items.Add("");
            // Empty values are left out, and values differing only in case are merged, keeping the
            // first spelling met.
            foreach (string value in values.Where(v => !string.IsNullOrEmpty(v)).Distinct(StringComparer.OrdinalIgnoreCase).OrderBy(v => v))
                cbo.Items.Add(value);
            cbo.EndUpdate();
            int index = cbo.FindStringExact(text);
            // Setting SelectedIndex raises SelectedIndexChanged, which is why callers set bInit
            // first. A text no longer among the items falls back to the empty item, dropping that
            // criterion.
            cbo.SelectedIndex = index >= 0 ? index : 0;
        }

        /// <summary>
        /// Refills the device combo boxes from what the other choices leave and lists the devices
        /// of all choices. The devices of the plant come first when a device is chosen for a
        /// circuit.
        /// </summary>
        private void FillProtectiveDeviceCombos(ComboBox changed)
        {
            // The previous flag is saved and restored at the end, so a call made while bInit is
            // already set leaves it set.
            bool init = bInit;
            bInit = true;
            // The base list is computed once and shared by all the combo refills and the final
            // list.
            List<IProtectiveDevice> baseList = BaseProtectiveDevices();
            // The box the user just changed is not refilled, so its items and its choice stay as
            // they are.
            if (changed != cboBreakerClass) RefillCombo(cboBreakerClass, FilterProtectiveDevices(baseList, cboBreakerClass).Select(pd => pd.BreakerClass.ToText()));
            if (changed != cboTrippingClass) RefillCombo(cboTrippingClass, FilterProtectiveDevices(baseList, cboTrippingClass).Select(pd => pd.TrippingClass.ToText()));
            if (changed != cboManufacturer) RefillCombo(cboManufacturer, FilterProtectiveDevices(baseList, cboManufacturer).Select(pd => pd.Manufacturer));
            if (changed != cboBreakerUnit) RefillCombo(cboBreakerUnit, FilterProtectiveDevices(baseList, cboBreakerUnit).Select(pd => pd.BreakerUnitType));
            if (changed != cboUltimateRatedCurrent)
            {
                // Ratings are ordered as numbers before they become text. RefillCombo would order
                // the texts instead, putting "10" and "16" before "6".
                List<float> ratings = FilterProtectiveDevices(baseList, cboUltimateRatedCurrent).Select(pd => pd.BreakerUnitRatedIn).Distinct().OrderBy(v => v).ToList();
                string text = cboUltimateRatedCurrent.Text;
                cboUltimateRatedCurrent.Items.Clear();
                cboUltimateRatedCurrent.Items.Add("");
                foreach (float rating in ratings)
                    cboUltimateRatedCurrent.Items.Add(FloatText(rating));
                int index = cboUltimateRatedCurrent.FindStringExact(text);
                cboUltimateRatedCurrent.SelectedIndex = index >= 0 ? index : 0;
            }
            if (changed != cboTrippingUnit) RefillCombo(cboTrippingUnit, FilterProtectiveDevices(baseList, cboTrippingUnit).Select(pd => pd.TrippingUnitType));
            if (changed != cboPerformanceClass) RefillCombo(cboPerformanceClass, FilterProtectiveDevices(baseList, cboPerformanceClass).Select(pd => pd.PerformanceClass));

            // The listed devices meet all criteria, ordered by manufacturer, breaker unit type,
            // tripping unit type and rating.
            List<IProtectiveDevice> shown = FilterProtectiveDevices(baseList, null)
                .OrderBy(pd => pd.Manufacturer).ThenBy(pd => pd.BreakerUnitType).ThenBy(pd => pd.TrippingUnitType).ThenBy(pd => pd.RatedInProtection).ToList();
            if (ProtectiveDevicesInPlant != null && RegistryUsage == RegistryUsageEnum.SelectInstance)
            {
                // Guids of the devices already applied in the plant; entries without an applied
                // instance are skipped.
                List<string> inPlant = ProtectiveDevicesInPlant.Where(p => p.ProtectiveDeviceAppliedInstance != null).Select(p => p.ProtectiveDeviceAppliedInstance.Guid).ToList();
                // Moves the plant's devices to the top while both halves keep their order. With
                // plant devices B and D in the sorted list A, B, C, D, the result is B, D, A, C.
                shown = shown.Where(pd => inPlant.Contains(pd.Guid)).Concat(shown.Where(pd => !inPlant.Contains(pd.Guid))).ToList();
            }
            // The view models are created anew on every refill, so results of earlier checks are
            // not carried over.
            PdList = new SortableBindingList<ProtectiveDevice_VM>(shown.Select(pd => new ProtectiveDevice_VM(pd)));
            protectiveDeviceBindingSource.Position = 0;
            protectiveDeviceBindingSource.DataSource = PdList;
            dataGridView_PD.DataSource = protectiveDeviceBindingSource;
            // bInit is restored before the selection is read. The binding events raised during the
            // rebind were ignored, so the current row is taken explicitly, once.
            bInit = init;
            SelectProtectiveDeviceFromList();
        }

        /// <summary>
        /// Takes the current row of the device list as the selected device.
        /// </summary>
        private void SelectProtectiveDeviceFromList()
        {
            // With no current row, for example after filtering to an empty list, the device and
            // both its units are cleared.
            ProtectiveDevice_VM vm = protectiveDeviceBindingSource.Current as ProtectiveDevice_VM;
            SelProtectiveDevice = vm != null ? vm.InternalPd : null;
            // The breaker and tripping unit selections follow the chosen device.
            SelBreakerUnit = SelProtectiveDevice != null ? SelProtectiveDevice.BreakerUnit : null;
            SelTrippingUnit = SelProtectiveDevice != null ? SelProtectiveDevice.TrippingUnit : null;
            ShowPosition();
            SetButtons();
        }

        /// <summary>
        /// Each combo handler refills the others only for user changes. While bInit is set, the
        /// change comes from a refill and would otherwise start another refill.
        /// </summary>
        private void cboBreakerClass_SelectedIndexChanged(object sender, EventArgs e) { if (!bInit) FillProtectiveDeviceCombos(cboBreakerClass); }
        private void cboTrippingClass_SelectedIndexChanged(object sender, EventArgs e) { if (!bInit) FillProtectiveDeviceCombos(cboTrippingClass); }
        private void cboManufacturer_SelectedIndexChanged(object sender, EventArgs e) { if (!bInit) FillProtectiveDeviceCombos(cboManufacturer); }
        private void cboBreakerUnit_SelectedIndexChanged(object sender, EventArgs e) { if (!bInit) FillProtectiveDeviceCombos(cboBreakerUnit); }
        private void cboUltimateRatedCurrent_SelectedIndexChanged(object sender, EventArgs e) { if (!bInit) FillProtectiveDeviceCombos(cboUltimateRatedCurrent); }
        private void cboTrippingUnit_SelectedIndexChanged(object sender, EventArgs e) { if (!bInit) FillProtectiveDeviceCombos(cboTrippingUnit); }
        private void cboPerformanceClass_SelectedIndexChanged(object sender, EventArgs e) { if (!bInit) FillProtectiveDeviceCombos(cboPerformanceClass); }

        /// <summary>
        /// Empties the combo boxes, so every device the check boxes allow is listed.
        /// </summary>
        private void btnClearChoices_Click(object sender, EventArgs e)
        {
            // Clearing each text raises change events, so bInit is held until all seven boxes are
            // empty; then one refill of every box runs.
            bInit = true;
            foreach (ComboBox cbo in new[] { cboBreakerClass, cboTrippingClass, cboManufacturer, cboBreakerUnit, cboUltimateRatedCurrent, cboTrippingUnit, cboPerformanceClass })
                cbo.Text = "";
            bInit = false;
            FillProtectiveDeviceCombos(null);
        }

        /// <summary>
        /// Lists every device: the choices are cleared and the circuit's limits and the country are
        /// left out.
        /// </summary>
        private void btnShowAllDevices_Click(object sender, EventArgs e)
        {
            // The check boxes are set under bInit, and the clear handler then refills once.
            // Unchecking obsolete means only current devices are listed.
            bInit = true;
            chkShowAllManufacturers.Checked = true;
            chkShowWithoutLimitations.Checked = true;
            chkShowObsolete.Checked = false;
            bInit = false;
            btnClearChoices_Click(sender, e);
        }

        private void chkShowAllManufacturers_MouseClick(object sender, MouseEventArgs e)
        {
            // The check boxes change the base list, so every combo is refilled and none is held
            // back.
            FillProtectiveDeviceCombos(null);
        }

        private void chkShowObsolete_MouseClick(object sender, MouseEventArgs e)
        {
            FillProtectiveDeviceCombos(null);
        }

        private void chkShowWithoutLimitations_Click_1(object sender, EventArgs e)
        {
            FillProtectiveDeviceCombos(null);
        }

        /// <summary>
        /// Switches between the product library and the user's self-defined units and devices in
        /// the user register.
        /// </summary>
        private void chkSelDefinedDevices_Click(object sender, EventArgs e)
        {
            // The register is read again before the list page is shown, so the list is built from
            // the newly read data.
            ReadRegister();
            ShowListPage();
        }

        private void protectiveDeviceBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // While a device is edited, the grid's current row must not replace the device under
            // edit. During refills the selection is instead taken once at the end.
            if (!bInit && !EditModus_PD)
                SelectProtectiveDeviceFromList();
        }

        private void dataGridView_PD_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            ShowPosition();
        }

        private void dataGridView_PD_SelectionChanged(object sender, EventArgs e)
        {
            if (!bInit && !EditModus_PD)
                SelectProtectiveDeviceFromList();
        }

        /// <summary>
        /// A double click chooses the device when the register is opened for choosing, and shows
        /// its data otherwise.
        /// </summary>
        private void dataGridView_PD_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double clicks on the column headers or below the last row give a row index of -1 and
            // do nothing.
            if (dataGridView_PD.HitTest(e.X, e.Y).RowIndex < 0)
                return;
            // Whether btnSelect is visible decides between choosing the device and showing its
            // data.
            if (btnSelect.Visible)
                btnSelect_Click(sender, e);
            else
                btnViewData_Click(sender, e);
        }

        private void dataGridView_PD_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Marking the key handled keeps the grid from also moving to the next row.
                e.Handled = true;
                if (btnSelect.Visible)
                    btnSelect_Click(sender, e);
                else
                    btnViewData_Click(sender, e);
            }
        }

        /// <summary>
        /// The right button opens the list's menu on the row under the mouse.
        /// </summary>
        private void dataGridView_PD_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;
            DataGridView.HitTestInfo hit = dataGridView_PD.HitTest(e.X, e.Y);
            if (hit.RowIndex < 0)
                return;
            // The clicked row is made current first, so the menu items, which act on the binding
            // source's current item, use this row. A click on the row header gives column -1, so
            // column 0 is used instead.
            dataGridView_PD.CurrentCell = dataGridView_PD.Rows[hit.RowIndex].Cells[Math.Max(0, hit.ColumnIndex)];
            contextMenuStrip1.Show(dataGridView_PD, e.Location);
        }

        /// <summary>
        /// Sorts the list by the clicked column, ascending first and descending on the next click.
        /// </summary>
        private void SortGrid(DataGridView grid, BindingSource source, DataGridViewCellMouseEventArgs e)
        {
            DataGridViewColumn column = grid.Columns[e.ColumnIndex];
            // Columns not bound to a property cannot be sorted by name and are ignored.
            if (string.IsNullOrEmpty(column.DataPropertyName))
                return;
            // Only an ascending glyph turns into descending; a column with no glyph or a
            // descending one sorts ascending. Repeated clicks therefore go ascending, descending,
            // ascending.
            ListSortDirection direction = column.HeaderCell.SortGlyphDirection == SortOrder.Ascending ? ListSortDirection.Descending : ListSortDirection.Ascending;
            // BindingSource.Sort takes a "Property ASC" or "Property DESC" text.
            source.Sort = column.DataPropertyName + (direction == ListSortDirection.Ascending ? " ASC" : " DESC");
            // All glyphs are cleared so that only the sorted column shows one.
            foreach (DataGridViewColumn c in grid.Columns)
                c.HeaderCell.SortGlyphDirection = SortOrder.None;
            column.HeaderCell.SortGlyphDirection = direction == ListSortDirection.Ascending ? SortOrder.Ascending : SortOrder.Descending;
        }

        private void dataGridView_PD_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            SortGrid(dataGridView_PD, protectiveDeviceBindingSource, e);
        }

        /// <summary>
        /// The check result is coloured: red for errors, yellow for warnings, green when the device
        /// passed; devices of the plant are shown in bold when a device is chosen for a circuit.
        /// </summary>
        private void dataGridView_PD_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Skips the header row and any row index outside PdList.
            if (e.RowIndex < 0 || e.RowIndex >= PdList.Count)
                return;
            ProtectiveDevice_VM vm = dataGridView_PD.Rows[e.RowIndex].DataBoundItem as ProtectiveDevice_VM;
            if (vm == null)
                return;
            // Only the IsValid column is coloured, and only for devices already checked; unchecked
            // rows keep the grid's colours.
            if (dataGridView_PD.Columns[e.ColumnIndex] == IsValid && vm.CheckResultCode.HasValue)
            {
                switch (vm.CheckResultCode.Value)
                {
                    case ProtectiveDeviceErrorWarningEnum.Errors: e.CellStyle.BackColor = Color.Red; break;
                    case ProtectiveDeviceErrorWarningEnum.Warnings: e.CellStyle.BackColor = Color.Yellow; break;
                    case ProtectiveDeviceErrorWarningEnum.OK: e.CellStyle.BackColor = Color.LightGreen; break;
                }
            }
            // Membership in the plant is found by the device Guid, the same key used to order the
            // list.
            if (ProtectiveDevicesInPlant != null && RegistryUsage == RegistryUsageEnum.SelectInstance &&
                ProtectiveDevicesInPlant.Exists(p => p.ProtectiveDeviceAppliedInstance != null && p.ProtectiveDeviceAppliedInstance.Guid == vm.InternalPd.Guid))
            {
                e.CellStyle.Font = new Font(dataGridView_PD.Font, FontStyle.Bold);
            }
        }

        #endregion

        #region Checking devices against the circuit

        /// <summary>
        /// Checks one device through the register class's event (the circuit dialog answers it) and
        /// writes the result into its row. False when nobody answers.
        /// </summary>
        private bool CheckProtectiveDevice(ProtectiveDevice_VM vm)
        {
            // Without a register class instance there is no event to send, and the row is left
            // unchanged.
            if (LorroMexClassInstance == null)
                return false;
            LorroMexRegEventArgs args = new LorroMexRegEventArgs(vm.InternalPd);
            // False means no handler answered; the row then keeps its earlier result.
            if (!LorroMexClassInstance.SendLorroMexRegCheckPdEvent(args))
                return false;
            vm.CheckResultCode = args.CheckPdResultCode;
            // Any result code other than the three known ones shows an empty text.
            switch (args.CheckPdResultCode)
            {
                case ProtectiveDeviceErrorWarningEnum.OK: vm.CheckResult = FebText.GetRCString("txt_Ok"); break;
                case ProtectiveDeviceErrorWarningEnum.Warnings: vm.CheckResult = FebText.GetRCString("txt_Warning"); break;
                case ProtectiveDeviceErrorWarningEnum.Errors: vm.CheckResult = FebText.GetRCString("txt_Error"); break;
                default: vm.CheckResult = ""; break;
            }
            // Ic is shown with one decimal in the user's culture, so 12.34 becomes "12.3" or
            // "12,3"; zero or less shows as empty.
            vm.Ic = args.IcActual > 0 ? args.IcActual.ToString("0.0", CultureInfo.CurrentCulture) : "";
            vm.ThermalAdjustment = args.LongTimeAdjustment;
            vm.ShortTimeAdjustment = args.ShortTimeAdjustment;
            vm.InstantaneousAdjustment = args.InstantaneousAdjustment;
            vm.ErrorMessages = args.ErrorMessages;
            vm.WarningMessages = args.WarningMessages;
            return true;
        }

        private void checkPDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProtectiveDevice_VM vm = protectiveDeviceBindingSource.Current as ProtectiveDevice_VM;
            // Only the current row is redrawn, and only when the check got an answer.
            if (vm != null && CheckProtectiveDevice(vm))
                protectiveDeviceBindingSource.ResetCurrentItem();
        }

        /// <summary>
        /// Checks every listed device; the list is locked and a progress bar shown meanwhile.
        /// </summary>
        private void btnCheckPdInList_Click(object sender, EventArgs e)
        {
            // A second start while a run is busy, or a start on an empty list, is ignored.
            if (backgroundWorker1.IsBusy || PdList.Count == 0)
                return;
            // The criteria and buttons are locked so the list cannot be refilled, or a device
            // chosen, while the run goes through it.
            grpCriterias.Enabled = false;
            btnCheckPdInList.Enabled = false;
            btnSelect.Enabled = false;
            progressBar1.Minimum = 0;
            progressBar1.Maximum = PdList.Count;
            progressBar1.Value = 0;
            progressBar1.Visible = true;
            // A copy of the list is handed over, so the worker walks a fixed set of rows.
            backgroundWorker1.RunWorkerAsync(PdList.ToList());
        }

        /// <summary>
        /// The check itself runs on the dialog's thread (the circuit dialog answers it), one device
        /// at a time, so the dialog stays responsive between devices.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // This method runs on the worker thread; only the loop and the cancel check stay here.
            List<ProtectiveDevice_VM> devices = (List<ProtectiveDevice_VM>)e.Argument;
            foreach (ProtectiveDevice_VM vm in devices)
            {
                // Cancellation is looked at between devices, never during a check.
                if (backgroundWorker1.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                // Invoke blocks until the dialog's thread has run the check. Checks therefore
                // never overlap, and the dialog handles other messages between them.
                Invoke(new MethodInvoker(() =>
                {
                    CheckProtectiveDevice(vm);
                    // The progress value is held at Maximum, since ProgressBar throws when Value
                    // goes past it.
                    progressBar1.Value = Math.Min(progressBar1.Maximum, progressBar1.Value + 1);
                }));
            }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the dialog's thread after the worker ends, also when it ended with an
            // exception or was cancelled.
            progressBar1.Visible = false;
            grpCriterias.Enabled = true;
            btnCheckPdInList.Enabled = true;
            // The results were written into the view models without rebinding, so all rows are
            // refreshed at once here.
            protectiveDeviceBindingSource.ResetBindings(false);
            SetButtons();
            // An exception thrown during a check arrives here through e.Error and is shown as a
            // warning.
            if (e.Error != null)
                FebMessageBox.Show(e.Error.Message, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Shows the errors (red) and warnings (blue) of the current device's check.
        /// </summary>
        private void btnViewMessagePdInList_Click(object sender, EventArgs e)
        {
            ProtectiveDevice_VM vm = protectiveDeviceBindingSource.Current as ProtectiveDevice_VM;
            if (vm == null)
                return;
            // A device not yet checked is checked first. If nobody answers, its messages stay null
            // and show as empty.
            if (!vm.CheckResultCode.HasValue)
                CheckProtectiveDevice(vm);
            using (ViewPdMessages messages = new ViewPdMessages())
            {
                messages.RedMessages = vm.ErrorMessages ?? "";
                messages.BlueMessages = vm.WarningMessages ?? "";
                messages.ShowDialog(this);
            }
        }

        #endregion

        #region Page 16: breaker unit list

        private List<IBreakerUnit> FilterBreakerUnits(ComboBox except)
        {
            // The breaker unit list uses the country and self-defined check boxes, but no obsolete
            // filter and none of the caller's criteria.
            IEnumerable<IBreakerUnit> bus = AllBreakerUnits;
            if (!chkShowAllManufacturers.Checked)
                bus = bus.Where(bu => IsAvailable(bu.AvailableInNO, bu.AvailableInSE, bu.AvailableInDK, bu.AvailableInFI, bu.AvailableInUK));
            if (chkSelDefinedDevices.Checked)
                bus = bus.Where(bu => bu.DefinitionType == DefinitionEnum.SelfDefined);
            // There is no shared base list here: each call starts again from AllBreakerUnits, once
            // per combo and once for the list.
            return bus.Where(bu =>
                (except == cboBreakerClassBU || Matches(cboBreakerClassBU, bu.BreakerClass.ToText())) &&
                (except == cboManufacturerBU || Matches(cboManufacturerBU, bu.Manufacturer)) &&
                (except == cboBreakerUnitBU || Matches(cboBreakerUnitBU, bu.Type)) &&
                (except == cboUltimateRatedCurrentBU || Matches(cboUltimateRatedCurrentBU, FloatText(bu.RatedIn)))).ToList();
        }

        private void FillBreakerUnitCombos(ComboBox changed)
        {
            // Same pattern as for devices: bInit is saved and restored, the changed box keeps its
            // items, and the other boxes get the values the rest allow.
            bool init = bInit;
            bInit = true;
            if (changed != cboBreakerClassBU) RefillCombo(cboBreakerClassBU, FilterBreakerUnits(cboBreakerClassBU).Select(bu => bu.BreakerClass.ToText()));
            if (changed != cboManufacturerBU) RefillCombo(cboManufacturerBU, FilterBreakerUnits(cboManufacturerBU).Select(bu => bu.Manufacturer));
            if (changed != cboBreakerUnitBU) RefillCombo(cboBreakerUnitBU, FilterBreakerUnits(cboBreakerUnitBU).Select(bu => bu.Type));
            if (changed != cboUltimateRatedCurrentBU)
            {
                string text = cboUltimateRatedCurrentBU.Text;
                cboUltimateRatedCurrentBU.Items.Clear();
                cboUltimateRatedCurrentBU.Items.Add("");
                // Ratings are ordered numerically before formatting, as in the device list.
                foreach (float rating in FilterBreakerUnits(cboUltimateRatedCurrentBU).Select(bu => bu.RatedIn).Distinct().OrderBy(v => v))
                    cboUltimateRatedCurrentBU.Items.Add(FloatText(rating));
                int index = cboUltimateRatedCurrentBU.FindStringExact(text);
                cboUltimateRatedCurrentBU.SelectedIndex = index >= 0 ? index : 0;
            }
            // New view models are built on each refill, sorted by manufacturer, type and rating.
            BuList = new SortableBindingList<BreakerUnit_VM>(FilterBreakerUnits(null).OrderBy(bu => bu.Manufacturer).ThenBy(bu => bu.Type).ThenBy(bu => bu.RatedIn).Select(bu => new BreakerUnit_VM(bu)));
            breakerUnitBindingSource.DataSource = BuList;
            dataGridView_BU.DataSource = breakerUnitBindingSource;
            bInit = init;
            SelectBreakerUnitFromList();
        }

        private void SelectBreakerUnitFromList()
        {
            // Outside the breaker unit usage the selection is left alone, so SelBreakerUnit keeps
            // the unit of the chosen device.
            if (ListUsage != ProtectiveDeviceRegisterUsageEnum.BreakerUnit)
                return;
            BreakerUnit_VM vm = breakerUnitBindingSource.Current as BreakerUnit_VM;
            SelBreakerUnit = vm != null ? vm.InternalBu : null;
            ShowPosition();
            SetButtons();
        }

        private void cboBreakerClassBU_SelectedIndexChanged(object sender, EventArgs e) { if (!bInit) FillBreakerUnitCombos(cboBreakerClassBU); }
        private void cboManufacturerBU_SelectedIndexChanged(object sender, EventArgs e) { if (!bInit) FillBreakerUnitCombos(cboManufacturerBU); }
        private void cboBreakerUnitBU_SelectedIndexChanged(object sender, EventArgs e) { if (!bInit) FillBreakerUnitCombos(cboBreakerUnitBU); }
        private void cboUltimateRatedCurrentBU_SelectedIndexChanged(object sender, EventArgs e) { if (!bInit) FillBreakerUnitCombos(cboUltimateRatedCurrentBU); }

        private void btnPg16ClearChoices_Click(object sender, EventArgs e)
        {
            // The texts are emptied under bInit, then every box is refilled once.
            bInit = true;
            foreach (ComboBox cbo in new[] { cboBreakerClassBU, cboManufacturerBU, cboBreakerUnitBU, cboUltimateRatedCurrentBU })
                cbo.Text = "";
            bInit = false;
            FillBreakerUnitCombos(null);
        }

        private void dataGridView_BU_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            ShowPosition();
        }

        private void dataGridView_BU_SelectionChanged(object sender, EventArgs e)
        {
            if (!bInit && !EditModus_BU)
                SelectBreakerUnitFromList();
        }

        private void dataGridView_BU_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The unit page opens only for a hit row with a selected unit. SelBreakerUnit is set
            // from this list only in the breaker unit usage.
            if (dataGridView_BU.HitTest(e.X, e.Y).RowIndex >= 0 && SelBreakerUnit != null)
                ShowPage(tabPage3);
        }

        private void dataGridView_BU_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            SortGrid(dataGridView_BU, breakerUnitBindingSource, e);
        }

        #endregion

        #region Page 17: tripping unit list

        private List<ITrippingUnit> FilterTrippingUnits(ComboBox except)
        {
            // Tripping units are filtered like breaker units, with two combo criteria: tripping
            // class and manufacturer.
            IEnumerable<ITrippingUnit> tus = AllTrippingUnits;
            if (!chkShowAllManufacturers.Checked)
                tus = tus.Where(tu => IsAvailable(tu.AvailableInNO, tu.AvailableInSE, tu.AvailableInDK, tu.AvailableInFI, tu.AvailableInUK));
            if (chkSelDefinedDevices.Checked)
                tus = tus.Where(tu => tu.DefinitionType == DefinitionEnum.SelfDefined);
            return tus.Where(tu =>
                (except == cboTrippingClassTU || Matches(cboTrippingClassTU, tu.TrippingClass.ToText())) &&
                (except == cboManufacturerTU || Matches(cboManufacturerTU, tu.Manufacturer))).ToList();
        }

        private void FillTrippingUnitCombos(ComboBox changed)
        {
            bool init = bInit;
            bInit = true;
            if (changed != cboTrippingClassTU) RefillCombo(cboTrippingClassTU, FilterTrippingUnits(cboTrippingClassTU).Select(tu => tu.TrippingClass.ToText()));
            if (changed != cboManufacturerTU) RefillCombo(cboManufacturerTU, FilterTrippingUnits(cboManufacturerTU).Select(tu => tu.Manufacturer));
            // The list is ordered by manufacturer, then type.
            TuList = new SortableBindingList<TrippingUnit_VM>(FilterTrippingUnits(null).OrderBy(tu => tu.Manufacturer).ThenBy(tu => tu.Type).Select(tu => new TrippingUnit_VM(tu)));
            trippingUnitBindingSource.DataSource = TuList;
            dataGridView_TU.DataSource = trippingUnitBindingSource;
            bInit = init;
            SelectTrippingUnitFromList();
        }

        private void SelectTrippingUnitFromList()
        {
            // While the list is used to choose a device's tripping unit, the choice is taken only by
            // a double click.
            if (ListUsage != ProtectiveDeviceRegisterUsageEnum.TrippingUnit || SelectingTrippingUnit)
                return;
            TrippingUnit_VM vm = trippingUnitBindingSource.Current as TrippingUnit_VM;
            SelTrippingUnit = vm != null ? vm.InternalTu : null;
            ShowPosition();
            SetButtons();
        }

        private void cboTrippingClassTU_SelectedIndexChanged(object sender, EventArgs e) { if (!bInit) FillTrippingUnitCombos(cboTrippingClassTU); }
        private void cboManufacturerTU_SelectedIndexChanged(object sender, EventArgs e) { if (!bInit) FillTrippingUnitCombos(cboManufacturerTU); }

        private void btnPg17_ClearChoices_Click(object sender, EventArgs e)
        {
            // The texts are emptied under bInit, then both boxes are refilled once.
            bInit = true;
            foreach (ComboBox cbo in new[] { cboTrippingClassTU, cboManufacturerTU })
                cbo.Text = "";
            bInit = false;
            FillTrippingUnitCombos(null);
        }

        private void dataGridView_TU_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            ShowPosition();
        }

        private void dataGridView_TU_SelectionChanged(object sender, EventArgs e)
        {
            if (!bInit && !EditModus_TU)
                SelectTrippingUnitFromList();
        }

        /// <summary>
        /// A double click shows the unit, or takes it into the device being edited when the list
        /// was opened to choose its tripping unit.
        /// </summary>
        private void dataGridView_TU_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (dataGridView_TU.HitTest(e.X, e.Y).RowIndex < 0)
                return;
            // In choosing mode, the double-clicked row goes into the device being edited; this is
            // the only way the choice is taken there.
            if (SelectingTrippingUnit)
            {
                TrippingUnit_VM vm = trippingUnitBindingSource.Current as TrippingUnit_VM;
                if (vm != null)
                    TakeTrippingUnit(vm.InternalTu);
                return;
            }
            // Otherwise the unit's page opens, but only if a unit is selected.
            if (SelTrippingUnit != null)
                ShowPage(tabPage8);
        }

        private void dataGridView_TU_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            SortGrid(dataGridView_TU, trippingUnitBindingSource, e);
        }

        #endregion
    }
}
