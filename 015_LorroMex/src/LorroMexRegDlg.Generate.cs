/*
 * Builds protective devices from a breaker unit and one or more tripping units of the same
 * manufacturer, lists them in a grid and writes the ticked ones to the register. Page 18 starts
 * from a selected breaker unit and narrows the choice by type and ultimate rated current. Page 19
 * starts from a selected tripping unit and lets more units of its maker be added. On both pages
 * the list handlers cascade into each other, and the shared bInit flag stops a handler from
 * running while code refills a list. The define button fills GeneratedDevices through
 * DefineDevices, the grid check box toggles single devices, and the generate button hands the
 * ticked ones to WriteGenerated; both pages share GeneratedDevices and
 * ProtectiveDeviceGenerateBindingSopurce, so each page resets them when it opens.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FebGui.WinForms;
using FebUtil.DbInterface;
using FebUtil.Entities;
using FebUtil.Operations;

namespace LorroMex
{
    public partial class LorroMexRegDlg
    {
        /// <summary>
        /// The devices defined on page 18 or 19 from the chosen units, classes and currents, to be
        /// written by Generate.
        /// </summary>
        private SortableBindingList<ProtectiveDevice_VM> GeneratedDevices = new SortableBindingList<ProtectiveDevice_VM>();

        /// <summary>
        /// Opens the page that makes devices from the selected breaker unit (page 18) or tripping
        /// unit (page 19).
        /// </summary>
        private void btnGeneratePD_Click(object sender, EventArgs e)
        {
            // Nothing opens unless a unit of the kind the register lists is selected.
            if (ListUsage == ProtectiveDeviceRegisterUsageEnum.BreakerUnit && SelBreakerUnit != null)
                FillTabPage18();
            else if (ListUsage == ProtectiveDeviceRegisterUsageEnum.TrippingUnit && SelTrippingUnit != null)
                FillTabPage19();
        }

        /// <summary>
        /// The rated currents In of a breaker unit's devices: those of its EAN rows, or the standard
        /// currents up to its ultimate rated current when it has none.
        /// </summary>
        private List<float> NominalCurrents(IBreakerUnit bu, IEnumerable<string> performanceClasses)
        {
            // The class filter is skipped when performanceClasses is null, but an empty collection
            // filters out every EAN row. Example: rows (A, 10), (A, 16) and (B, 16) with classes
            // {A} give 10 and 16; with {B} they give just 16.
            List<float> currents = bu.BUEans != null
                ? bu.BUEans.Where(ean => performanceClasses == null || performanceClasses.Contains(ean.PerformanceClass)).Select(ean => ean.RatedInProtection).Distinct().ToList()
                : new List<float>();
            // This fallback ignores the classes. When there are no EAN rows, or none for the
            // chosen classes, the standard currents up to the unit's ultimate rated current are
            // used; a unit with RatedIn 63 then offers every standard current of at most 63.
            if (currents.Count == 0)
                currents = ProtectiveDeviceRatedIn.Where(r => r <= bu.RatedIn).ToList();
            // Sorted ascending, so every list built from this reads from low to high.
            return currents.OrderBy(r => r).ToList();
        }

        private static List<float> ModuleCurrents(IEnumerable<ITrippingUnit> tus)
        {
            // Takes the distinct module currents of all given units, in ascending order; units
            // without a module list add nothing. An empty result is what hides the module list on
            // both pages.
            return tus.Where(tu => tu.Modules != null).SelectMany(tu => tu.Modules.Select(m => m.ModuleIn)).Distinct().OrderBy(r => r).ToList();
        }

        private static void FillList(ListBox lst, IEnumerable<object> items, bool selectAll)
        {
            // Refills the list box without a redraw for each item.
            lst.BeginUpdate();
            lst.Items.Clear();
            foreach (object item in items)
                lst.Items.Add(item);
            // With selectAll every item is selected; a single-selection box can't hold that, so it
            // gets only its first item, and an empty list gets no selection. These selections can
            // raise the box's selection events, so callers that want the cascade to run once set
            // bInit around the call and then run the handler themselves.
            if (selectAll && lst.SelectionMode != SelectionMode.One)
                for (int i = 0; i < lst.Items.Count; i++)
                    lst.SetSelected(i, true);
            else if (lst.Items.Count > 0)
                lst.SelectedIndex = 0;
            lst.EndUpdate();
        }

        /// <summary>
        /// A device of these units, class and currents; with modules the rated current is the
        /// module's.
        /// </summary>
        private ProtectiveDevice_VM DefineDevice(IBreakerUnit bu, ITrippingUnit tu, string performanceClass, float ratedIn)
        {
            // The device links the two units and copies the maker, types and classes from them;
            // the performance class and current come from the caller.
            ProtectiveDevice pd = new ProtectiveDevice();
            pd.AppendBreakerUnit(bu);
            pd.AppendTrippingUnit(tu);
            pd.Manufacturer = bu.Manufacturer;
            pd.BreakerUnitType = bu.Type;
            pd.BreakerUnitRatedIn = bu.RatedIn;
            pd.BreakerClass = bu.BreakerClass;
            pd.TrippingClass = tu.TrippingClass;
            pd.TrippingUnitType = tu.Type;
            pd.TrippingCurveDesignation = tu.CurveDesignation;
            pd.PerformanceClass = performanceClass;
            pd.RatedInProtection = ratedIn;
            // A new device is marked with the current database originator, upper-cased; an
            // existing device keeps its own originator, copied below.
            pd.Originator = DatabaseOriginator.ToString().ToUpper();
            // A device is available in a country only when both units are, and it counts as
            // verified only when both units are. The pole variants come from the breaker unit
            // alone.
            pd.AvailableInNO = bu.AvailableInNO && tu.AvailableInNO;
            pd.AvailableInSE = bu.AvailableInSE && tu.AvailableInSE;
            pd.AvailableInDK = bu.AvailableInDK && tu.AvailableInDK;
            pd.AvailableInFI = bu.AvailableInFI && tu.AvailableInFI;
            pd.AvailableInUK = bu.AvailableInUK && tu.AvailableInUK;
            pd.ExistAs1p = bu.ExistAs1p;
            pd.ExistAs2p = bu.ExistAs2p;
            pd.ExistAs3p = bu.ExistAs3p;
            pd.ExistAs4p = bu.ExistAs4p;
            pd.ExistAs1pN = bu.ExistAs1pN;
            pd.ExistAs3pN = bu.ExistAs3pN;
            pd.DataVerified = bu.DataVerified && tu.DataVerified;
            // Article and EAN numbers come only from the EAN row with exactly this class and
            // current. When the current was a fallback or a module current with no such row, they
            // stay unset.
            IBreakerUnitEan ean = bu.BUEans != null ? bu.BUEans.FirstOrDefault(x => x.PerformanceClass == performanceClass && x.RatedInProtection == ratedIn) : null;
            if (ean != null)
            {
                pd.ArtNo1p = ean.ArtNo1p; pd.ArtNo2p = ean.ArtNo2p; pd.ArtNo3p = ean.ArtNo3p; pd.ArtNo4p = ean.ArtNo4p; pd.ArtNo1pN = ean.ArtNo1pN; pd.ArtNo3pN = ean.ArtNo3pN;
                pd.EanNo1p = ean.EanNo1p; pd.EanNo2p = ean.EanNo2p; pd.EanNo3p = ean.EanNo3p; pd.EanNo4p = ean.EanNo4p; pd.EanNo1pN = ean.EanNo1pN; pd.EanNo3pN = ean.EanNo3pN;
            }
            ProtectiveDevice_VM vm = new ProtectiveDevice_VM(pd);
            // Matches a registered device with the same pair of units, class and current, so
            // generating again updates that device instead of adding a duplicate. Its ID, Guid,
            // RCD value, originator and definition type are kept.
            IProtectiveDevice existing = AllProtectiveDevices.FirstOrDefault(x => x.BreakerUnitID == bu.ID && x.TrippingUnitID == tu.ID && x.PerformanceClass == performanceClass && x.RatedInProtection == ratedIn);
            if (existing != null)
            {
                pd.ID = existing.ID;
                pd.Guid = existing.Guid;
                pd.InRCD = existing.InRCD;
                pd.Originator = existing.Originator;
                pd.DefinitionType = existing.DefinitionType;
                vm.IsPdExisting = true;
            }
            // Every defined device starts ticked; the grid check box can untick it.
            vm.IsPdIncluded = true;
            return vm;
        }

        /// <summary>
        /// Every combination of the chosen breaker units, classes, currents and tripping units; a
        /// current above a unit's ultimate rated current, or not among a unit's module currents
        /// when it comes in modules, gives no device.
        /// </summary>
        private void DefineDevices(IEnumerable<IBreakerUnit> bus, IEnumerable<string> classes, IEnumerable<float> currents, IEnumerable<ITrippingUnit> tus, IEnumerable<float> moduleCurrents)
        {
            List<ProtectiveDevice_VM> devices = new List<ProtectiveDevice_VM>();
            // For each breaker unit, only those chosen classes that PerformanceClasses lists for
            // that unit are used.
            foreach (IBreakerUnit bu in bus)
                foreach (string pc in classes.Where(c => PerformanceClasses(bu).Contains(c)))
                    foreach (ITrippingUnit tu in tus)
                    {
                        // A tripping unit with modules takes the chosen module currents it
                        // actually has; one without modules takes the chosen rated currents this
                        // breaker unit offers for the class. Example: chosen currents 16, 32 and
                        // 80 against unit currents 10, 16 and 32 give 16 and 32; chosen module
                        // currents 40 and 100 against modules of 40 and 63 give 40.
                        bool modules = tu.Modules != null && tu.Modules.Count > 0;
                        IEnumerable<float> ratings = modules
                            ? moduleCurrents.Where(r => tu.Modules.Exists(m => m.ModuleIn == r))
                            : currents.Where(r => NominalCurrents(bu, new[] { pc }).Contains(r));
                        // No device may exceed the breaker unit's ultimate rated current; with
                        // RatedIn 63, a module current of 100 gives no device.
                        foreach (float ratedIn in ratings.Where(r => r <= bu.RatedIn))
                            devices.Add(DefineDevice(bu, tu, pc, ratedIn));
                    }
            // The list is replaced rather than appended to, so each define shows only the current
            // selection, and the binding source is pointed at the new list.
            GeneratedDevices = new SortableBindingList<ProtectiveDevice_VM>(devices);
            ProtectiveDeviceGenerateBindingSopurce.DataSource = GeneratedDevices;
        }

        private void CountGenerated(FebEdit newCount, FebEdit existingCount)
        {
            // Only ticked devices are counted. New and existing devices are told apart by
            // IsPdExisting, which is set in DefineDevice or after a write.
            newCount.IntegerValue = GeneratedDevices.Count(vm => vm.IsPdIncluded && !vm.IsPdExisting);
            existingCount.IntegerValue = GeneratedDevices.Count(vm => vm.IsPdIncluded && vm.IsPdExisting);
        }

        /// <summary>
        /// Writes the included devices: new ones are added, existing ones updated from their units.
        /// </summary>
        private int WriteGenerated()
        {
            // The register is read once, so every insert and update goes to the same register.
            IReg reg = WriteRegister;
            List<IProtectiveDevice> toInsert = new List<IProtectiveDevice>();
            List<IProtectiveDevice> toUpdate = new List<IProtectiveDevice>();
            foreach (ProtectiveDevice_VM vm in GeneratedDevices.Where(vm => vm.IsPdIncluded))
            {
                IProtectiveDevice pd = vm.InternalPd;
                // Every written device, new or updated, is stamped with the licence number.
                pd.ModifiedBy = FebLicenseInfo.LicenseNumber;
                if (vm.IsPdExisting)
                    toUpdate.Add(pd);
                else
                {
                    // Only new devices get a definition type: SelfDefined when the registry is
                    // used for Febdok, otherwise TorletraReg. Existing devices keep the type
                    // copied in DefineDevice.
                    pd.DefinitionType = RegistryUsage == RegistryUsageEnum.Febdok ? DefinitionEnum.SelfDefined : DefinitionEnum.TorletraReg;
                    pd.SelfDefined = RegistryUsage == RegistryUsageEnum.Febdok;
                    toInsert.Add(pd);
                }
            }
            // All inserts run before any update.
            foreach (IProtectiveDevice pd in toInsert)
                reg.ProtectiveDevices.Insert(pd);
            foreach (IProtectiveDevice pd in toUpdate)
                reg.ProtectiveDevices.Update(pd);
            // Reloads the device list from the register, so a later define finds the written
            // devices as existing. When the register is the shared one, the shared device list is
            // refreshed too.
            AllProtectiveDevices = reg.ProtectiveDevices.FullFindAll();
            if (reg == FebDa_tabases.FebTorletraReg)
                FebDa_tabases.ListOfProtectiveDevices = AllProtectiveDevices;
            // Written devices are flagged as existing, so the counts and any repeated write treat
            // them as updates.
            foreach (ProtectiveDevice_VM vm in GeneratedDevices.Where(vm => vm.IsPdIncluded))
                vm.IsPdExisting = true;
            // Returns the number of ticked devices written, inserts and updates together.
            return toInsert.Count + toUpdate.Count;
        }

        #region TabPage 18 Devices from a breaker unit

        private List<IBreakerUnit> Pg18BreakerUnits()
        {
            string type = lstPg18_BreakerUnit.SelectedItem as string;
            // The manufacturer must match exactly here, unlike the case-insensitive match used for
            // tripping units.
            List<IBreakerUnit> bus = AllBreakerUnits.Where(bu => bu.Manufacturer == SelBreakerUnit.Manufacturer && bu.Type == type).ToList();
            // With no ultimate rated current selected, SelectedItem is null and every rated
            // current of the type is kept.
            if (lstPg18_UltmateRatedCurrent.SelectedItem is float)
                bus = bus.Where(bu => bu.RatedIn == (float)lstPg18_UltmateRatedCurrent.SelectedItem).ToList();
            return bus;
        }

        private List<ITrippingUnit> Pg18TrippingUnits()
        {
            // Every tripping unit of the breaker unit's manufacturer, compared without regard to
            // case, may pair with it.
            return AllTrippingUnits.Where(tu => string.Equals(tu.Manufacturer, SelBreakerUnit.Manufacturer, StringComparison.OrdinalIgnoreCase)).ToList();
        }

        private void FillTabPage18()
        {
            // bInit holds back the type list's handler while the list is refilled and set to the
            // selected unit's type. The handler is then run once by hand to fill the ultimate
            // rated currents.
            bInit = true;
            lbl_Pg18_Head.Text = SelBreakerUnit.Manufacturer + " " + SelBreakerUnit.Type;
            FillList(lstPg18_BreakerUnit, AllBreakerUnits.Where(bu => bu.Manufacturer == SelBreakerUnit.Manufacturer).Select(bu => bu.Type).Distinct().OrderBy(t => t).Cast<object>(), false);
            lstPg18_BreakerUnit.SelectedItem = SelBreakerUnit.Type;
            bInit = false;
            lstPg18_BreakerUnit_SelectedIndexChanged(this, EventArgs.Empty);
            // The same is done for the ultimate rated current, whose handler cascades on to the
            // classes, the rated currents and the module currents.
            bInit = true;
            lstPg18_UltmateRatedCurrent.SelectedItem = SelBreakerUnit.RatedIn;
            bInit = false;
            lstPg18_UltmateRatedCurrent_SelectedValueChanged(this, EventArgs.Empty);
            // Devices defined earlier are dropped, and the grid is bound to the empty list.
            GeneratedDevices = new SortableBindingList<ProtectiveDevice_VM>();
            ProtectiveDeviceGenerateBindingSopurce.DataSource = GeneratedDevices;
            dgPg18_ProtectiveDevices.DataSource = ProtectiveDeviceGenerateBindingSopurce;
            ShowPage(tabPage18);
        }

        private void lstPg18_BreakerUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also returns while no breaker unit is selected, because the lists are built from its
            // manufacturer.
            if (bInit || SelBreakerUnit == null) return;
            string type = lstPg18_BreakerUnit.SelectedItem as string;
            // Offers the ultimate rated currents of this type with the first one selected, then
            // runs the next step of the cascade.
            FillList(lstPg18_UltmateRatedCurrent, AllBreakerUnits.Where(bu => bu.Manufacturer == SelBreakerUnit.Manufacturer && bu.Type == type).Select(bu => bu.RatedIn).Distinct().OrderBy(r => r).Cast<object>(), false);
            lstPg18_UltmateRatedCurrent_SelectedValueChanged(sender, e);
        }

        private void lstPg18_UltmateRatedCurrent_SelectedValueChanged(object sender, EventArgs e)
        {
            if (bInit || SelBreakerUnit == null) return;
            List<IBreakerUnit> bus = Pg18BreakerUnits();
            // Offers every non-blank class of the matching units, all selected.
            FillList(lstPg18_PerformanceClass, bus.SelectMany(bu => PerformanceClasses(bu)).Where(pc => !string.IsNullOrWhiteSpace(pc)).Distinct().Cast<object>(), true);
            lstPg18_PerformanceClass_SelectedIndexChanged(sender, e);
            // Module currents come from every tripping unit of the manufacturer, all selected; the
            // list and its label are shown only when there is at least one.
            FillList(lstPg18_InModules, ModuleCurrents(Pg18TrippingUnits()).Cast<object>(), true);
            bool modules = lstPg18_InModules.Items.Count > 0;
            lstPg18_InModules.Visible = modules;
            lblPg18_InModules.Visible = modules;
        }

        private void lstPg18_PerformanceClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bInit || SelBreakerUnit == null) return;
            List<string> classes = lstPg18_PerformanceClass.SelectedItems.Cast<string>().ToList();
            // Merges the rated currents of all matching units for the chosen classes, in ascending
            // order and all selected. With no class chosen each unit falls back to its standard
            // currents, but the panel then stays hidden.
            FillList(lstPg18_NominalCurrent, Pg18BreakerUnits().SelectMany(bu => NominalCurrents(bu, classes)).Distinct().OrderBy(r => r).Cast<object>(), true);
            lstPg18_NominalCurrent_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// The define and generate buttons are shown once a class and a current are chosen.
        /// </summary>
        private void lstPg18_NominalCurrent_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bInit) return;
            // A chosen module current can stand in for a rated current.
            pnlPg18_GenereatePDs.Visible = lstPg18_PerformanceClass.SelectedItems.Count > 0 && (lstPg18_NominalCurrent.SelectedItems.Count > 0 || lstPg18_InModules.SelectedItems.Count > 0);
        }

        private void lstPg18_InModules_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the module currents checks again whether the panel may show.
            lstPg18_NominalCurrent_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Hiding the panel drops devices defined from an earlier choice.
        /// </summary>
        private void pnlPg18_GenereatePDs_VisibleChanged(object sender, EventArgs e)
        {
            // Runs whenever the panel shows or hides. GeneratedDevices itself is left as is, but
            // the generate button and counters are reset, so devices must be defined again before
            // they can be written.
            btnPg18_GeneratePD.Enabled = false;
            txtPg18_NewPDs.IntegerValue = 0;
            txtPg18_ExistingPDs.IntegerValue = 0;
            txtPg18_HandledPDs.IntegerValue = 0;
        }

        private void btnPg18_DefinePDs_Click(object sender, EventArgs e)
        {
            // Devices are defined from the selections as they stand now.
            DefineDevices(Pg18BreakerUnits(), lstPg18_PerformanceClass.SelectedItems.Cast<string>(), lstPg18_NominalCurrent.SelectedItems.Cast<float>(),
                Pg18TrippingUnits(), lstPg18_InModules.SelectedItems.Cast<float>());
            dgPg18_ProtectiveDevices.DataSource = ProtectiveDeviceGenerateBindingSopurce;
            CountGenerated(txtPg18_NewPDs, txtPg18_ExistingPDs);
            // Enabled whenever any device was defined, even if all are unticked later; in that
            // case WriteGenerated writes none.
            btnPg18_GeneratePD.Enabled = GeneratedDevices.Count > 0;
        }

        private void btnPg18_GeneratePD_Click(object sender, EventArgs e)
        {
            txtPg18_HandledPDs.IntegerValue = WriteGenerated();
            // Redraws the grid so that written rows show as existing. The button stays off until
            // the next define, so the same list isn't written twice without one.
            ProtectiveDeviceGenerateBindingSopurce.ResetBindings(false);
            btnPg18_GeneratePD.Enabled = false;
        }

        /// <summary>
        /// The check box column takes a device in or out of the generation.
        /// </summary>
        private void dgPg18_ProtectiveDevices_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header (row index below zero) and on other columns are ignored; only
            // the IsPdIncluded column toggles a device.
            if (e.RowIndex < 0 || dgPg18_ProtectiveDevices.Columns[e.ColumnIndex] != IsPdIncluded)
                return;
            ProtectiveDevice_VM vm = dgPg18_ProtectiveDevices.Rows[e.RowIndex].DataBoundItem as ProtectiveDevice_VM;
            if (vm == null) return;
            // The flag is toggled by hand, then the row is refreshed and the counts are redone.
            vm.IsPdIncluded = !vm.IsPdIncluded;
            ProtectiveDeviceGenerateBindingSopurce.ResetItem(e.RowIndex);
            CountGenerated(txtPg18_NewPDs, txtPg18_ExistingPDs);
        }

        #endregion

        #region TabPage 19 Devices from tripping units

        /// <summary>
        /// Holds the tripping units chosen on page 19. It starts with the selected unit, and
        /// removing units never leaves it empty.
        /// </summary>
        private List<ITrippingUnit> Pg19SelectedUnits = new List<ITrippingUnit>();

        private List<IBreakerUnit> Pg19BreakerUnits()
        {
            // Every breaker unit of the tripping unit's maker, compared without regard to case,
            // may pair with the chosen units.
            return AllBreakerUnits.Where(bu => string.Equals(bu.Manufacturer, SelTrippingUnit.Manufacturer, StringComparison.OrdinalIgnoreCase)).ToList();
        }

        private void FillTabPage19()
        {
            lbl_Pg19_Head.Text = SelTrippingUnit.Manufacturer + " " + SelTrippingUnit.Type;
            // Opening the page always starts again from the selected tripping unit alone.
            Pg19SelectedUnits = new List<ITrippingUnit> { SelTrippingUnit };
            FillPg19TrippingUnits();
            List<IBreakerUnit> bus = Pg19BreakerUnits();
            // bInit stops each selection made by FillList from running the class handler, which
            // then runs once.
            bInit = true;
            FillList(lstPg19_PerformanceClass, bus.SelectMany(bu => PerformanceClasses(bu)).Where(pc => !string.IsNullOrWhiteSpace(pc)).Distinct().Cast<object>(), true);
            bInit = false;
            lstPg19_PerformanceClass_SelectedValueChanged(this, EventArgs.Empty);
            // Devices defined earlier are dropped, and the grid is bound to the empty list.
            GeneratedDevices = new SortableBindingList<ProtectiveDevice_VM>();
            ProtectiveDeviceGenerateBindingSopurce.DataSource = GeneratedDevices;
            dgPg19_ProtectiveDevices.DataSource = ProtectiveDeviceGenerateBindingSopurce;
            ShowPage(tabPage19);
        }

        /// <summary>
        /// The units of the manufacturer are offered; the chosen ones are listed apart.
        /// </summary>
        private void FillPg19TrippingUnits()
        {
            bInit = true;
            // The list items are tripping unit objects, shown by their Type.
            lstPg19_TrippingUnit_Available.DisplayMember = "Type";
            lstPg19_TrippingUnit_Selected.DisplayMember = "Type";
            // Units already chosen are left out of the available list.
            FillList(lstPg19_TrippingUnit_Available, AllTrippingUnits.Where(tu => string.Equals(tu.Manufacturer, SelTrippingUnit.Manufacturer, StringComparison.OrdinalIgnoreCase) && !Pg19SelectedUnits.Contains(tu)).OrderBy(tu => tu.Type).Cast<object>(), false);
            FillList(lstPg19_TrippingUnit_Selected, Pg19SelectedUnits.OrderBy(tu => tu.Type).Cast<object>(), false);
            // Offers only the module currents of the chosen units, all selected; the list is
            // hidden when none of those units has modules.
            FillList(lstPg19_InModules, ModuleCurrents(Pg19SelectedUnits).Cast<object>(), true);
            bool modules = lstPg19_InModules.Items.Count > 0;
            lstPg19_InModules.Visible = modules;
            lblPg19_InModules.Visible = modules;
            // Remove starts enabled only when two or more units are chosen, so at least one always
            // stays.
            btnPg19_Add.Enabled = lstPg19_TrippingUnit_Available.Items.Count > 0;
            btnPg19_Remove.Enabled = lstPg19_TrippingUnit_Selected.Items.Count > 1;
            bInit = false;
            // With the lists rebuilt, the panel's visibility is checked again.
            lstPg19_NominalCurrent_SelectedValueChanged(this, EventArgs.Empty);
        }

        private void btnPg19_Add_Click(object sender, EventArgs e)
        {
            // Adds the selected available units; nothing is added when none is selected.
            Pg19SelectedUnits.AddRange(lstPg19_TrippingUnit_Available.SelectedItems.Cast<ITrippingUnit>());
            FillPg19TrippingUnits();
        }

        /// <summary>
        /// At least one tripping unit stays chosen.
        /// </summary>
        private void btnPg19_Remove_Click(object sender, EventArgs e)
        {
            List<ITrippingUnit> remove = lstPg19_TrippingUnit_Selected.SelectedItems.Cast<ITrippingUnit>().ToList();
            // Removing every chosen unit is refused; with two chosen and both selected, nothing
            // happens.
            if (remove.Count >= Pg19SelectedUnits.Count)
                return;
            Pg19SelectedUnits.RemoveAll(tu => remove.Contains(tu));
            FillPg19TrippingUnits();
        }

        private void lstPg19_TrippingUnit_Available_SelectedValueChanged(object sender, EventArgs e)
        {
            btnPg19_Add.Enabled = lstPg19_TrippingUnit_Available.SelectedItems.Count > 0;
        }

        private void lstPg19_TrippingUnit_Selected_SelectedValueChanged(object sender, EventArgs e)
        {
            // Remove needs a selection that leaves at least one chosen unit unselected.
            btnPg19_Remove.Enabled = lstPg19_TrippingUnit_Selected.SelectedItems.Count > 0 && lstPg19_TrippingUnit_Selected.SelectedItems.Count < lstPg19_TrippingUnit_Selected.Items.Count;
        }

        private void lstPg19_PerformanceClass_SelectedValueChanged(object sender, EventArgs e)
        {
            if (bInit || SelTrippingUnit == null) return;
            // An empty class list makes every unit fall back to its standard currents, and the
            // panel stays hidden because no class is chosen.
            List<string> classes = lstPg19_PerformanceClass.SelectedItems.Cast<string>().ToList();
            // bInit keeps each selection from running the visibility check again; the check runs
            // once afterwards.
            bInit = true;
            FillList(lstPg19_NominalCurrent, Pg19BreakerUnits().SelectMany(bu => NominalCurrents(bu, classes)).Distinct().OrderBy(r => r).Cast<object>(), true);
            bInit = false;
            lstPg19_NominalCurrent_SelectedValueChanged(sender, e);
        }

        private void lstPg19_NominalCurrent_SelectedValueChanged(object sender, EventArgs e)
        {
            if (bInit) return;
            // Besides a class and a rated or module current, at least one tripping unit must be
            // chosen.
            pnlPg19_GenereatePDs.Visible = lstPg19_PerformanceClass.SelectedItems.Count > 0 && Pg19SelectedUnits.Count > 0
                && (lstPg19_NominalCurrent.SelectedItems.Count > 0 || lstPg19_InModules.SelectedItems.Count > 0);
        }

        private void lstPg19_InModules_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the module currents checks again whether the panel may show.
            lstPg19_NominalCurrent_SelectedValueChanged(sender, e);
        }

        private void pnlPg19_GenereatePDs_VisibleChanged(object sender, EventArgs e)
        {
            // As on page 18, the generated list stays, but devices must be defined again before
            // they can be written.
            btnPg19_GeneratePD.Enabled = false;
            txtPg19_NewPDs.IntegerValue = 0;
            txtPg19_ExistingPDs.IntegerValue = 0;
            txtPg19_HandledPDs.IntegerValue = 0;
        }

        private void btnPg19_DefinePDs_Click(object sender, EventArgs e)
        {
            DefineDevices(Pg19BreakerUnits(), lstPg19_PerformanceClass.SelectedItems.Cast<string>(), lstPg19_NominalCurrent.SelectedItems.Cast<float>(),
                Pg19SelectedUnits, lstPg19_InModules.SelectedItems.Cast<float>());
            dgPg19_ProtectiveDevices.DataSource = ProtectiveDeviceGenerateBindingSopurce;
            CountGenerated(txtPg19_NewPDs, txtPg19_ExistingPDs);
            btnPg19_GeneratePD.Enabled = GeneratedDevices.Count > 0;
        }

        private void btnPg19_GeneratePD_Click(object sender, EventArgs e)
        {
            txtPg19_HandledPDs.IntegerValue = WriteGenerated();
            // Redraws the grid so that written rows show as existing, and the button stays off
            // until the next define.
            ProtectiveDeviceGenerateBindingSopurce.ResetBindings(false);
            btnPg19_GeneratePD.Enabled = false;
        }

        private void dgPg19_ProtectiveDevices_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // On this grid the include check box column is dataGridViewCheckBoxColumn1.
            if (e.RowIndex < 0 || dgPg19_ProtectiveDevices.Columns[e.ColumnIndex] != dataGridViewCheckBoxColumn1)
                return;
            ProtectiveDevice_VM vm = dgPg19_ProtectiveDevices.Rows[e.RowIndex].DataBoundItem as ProtectiveDevice_VM;
            if (vm == null) return;
            vm.IsPdIncluded = !vm.IsPdIncluded;
            ProtectiveDeviceGenerateBindingSopurce.ResetItem(e.RowIndex);
            CountGenerated(txtPg19_NewPDs, txtPg19_ExistingPDs);
        }

        #endregion
    }
}
