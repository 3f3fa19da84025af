/*
 * Drives the power-supply register, whose three tabs hold UPS units, generators and transformers.
 * The first test runs the same add, refuse, edit and delete steps on each tab in turn. A Kind per
 * tab names its controls, its grid column and its database lookup. The second test types full data
 * on the generator and transformer tabs and checks the stored numbers. Both tests wait while the
 * form's background worker loads, and both fill fields through Type, which raises a field's
 * Validating handlers the way leaving the field does.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FebGui.WinForms;
using FebUtil.DbInterface;
using FebUtil.Entities;
using FebUtil.Operations;
using TalmeRa;
using Tests.FebGui;
using Tests.VelnoTia;
using Xunit;

namespace Tests.TalmeRa
{
    /// <summary>
    /// The power-supply register as the main window's register menu opens it (all three tabs):
    /// on each tab a unit is added, edited and deleted.
    /// </summary>
    [Collection("WinForms")]
    public class PowerSupplyRegisterTests : IDisposable
    {
        private readonly Registers _registers = new Registers();

        public void Dispose() => _registers.Dispose();

        /// <summary>
        /// Reads the private backgroundWorker1 by reflection. GetField gives null if no such field
        /// exists, and the call then throws.
        /// </summary>
        private static bool Loading(FebPowSupplyRegFrm form) =>
            ((BackgroundWorker)typeof(FebPowSupplyRegFrm).GetField("backgroundWorker1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).IsBusy;

        /// <summary>Types into a field and leaves it, so its validating handler runs.</summary>
        private static void Type(Form form, string field, string text)
        {
            // Setting Text does not raise Validating. OnValidating is protected, so it is invoked
            // by reflection with a fresh CancelEventArgs, and the handler's Cancel is never looked
            // at.
            FebEdit edit = Ui.Find<FebEdit>(form, field);
            edit.Text = text;
            typeof(Control).GetMethod("OnValidating", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(edit, new object[] { new CancelEventArgs() });
        }

        /// <summary>What the test does on one tab of the register, and how it reads the rows.</summary>
        private sealed class Kind
        {
            /// <summary>
            /// Tab is the tab page, Prefix starts each field name, Grid is the list, and Exists is
            /// the resource key of the box that refuses a duplicate.
            /// </summary>
            public string Tab, Prefix, Grid, Exists;
            /// <summary>
            /// The column holding the type designation, which is named differently in each grid.
            /// </summary>
            public string TypeColumn;
            /// <summary>
            /// Maps a type designation to the stored unit's name, or null when none is stored.
            /// </summary>
            public Func<string, string> StoredName;
        }

        [Fact]
        public void OnEachTabAUnitIsAddedEditedAndDeletedAndOneLikeAnExistingIsRefused()
        {
            IUserReg ureg = FebDa_tabases.FebUserReg;
            // One unit of each kind with type T1 is stored beforehand. Typing the same
            // manufacturer and T1 in step 1 repeats an existing pair, and the last step checks
            // that T1 survives.
            ureg.UserUps.Insert(new UserUps { UpsName = "A", UpsManufacturer = "ABB", UpsTypeDesignation = "T1" });
            ureg.UserGenerators.Insert(new UserGenerator { GeneratorName = "A", GeneratorManufacturer = "ABB", GeneratorTypeDesignation = "T1" });
            ureg.UserTransformers.Insert(new UserTransformer { TransformerName = "A", TransformerManufacturer = "ABB", TransformerTypeDesignation = "T1" });
            var kinds = new[]
            {
                new Kind { Tab = "tabPageUps", Prefix = "txtUps_", Grid = "dataGridViewUps", Exists = "IDS_EXIST_UPS",
                    TypeColumn = "UpsTypeDesignation",
                    StoredName = type => ureg.UserUps.FindFirst(CriteriaBase<FE_UserUps>.Equals(FE_UserUps.TypeDesignation, type))?.UpsName },
                new Kind { Tab = "tabPageGen", Prefix = "txtGen_", Grid = "dataGridViewGen", Exists = "IDS_EXIST_GENERATOR",
                    TypeColumn = "Type",
                    StoredName = type => ureg.UserGenerators.FindFirst(CriteriaBase<FE_UserGenerator>.Equals(FE_UserGenerator.TypeDesignation, type))?.GeneratorName },
                new Kind { Tab = "tabPageTrafo", Prefix = "txtTrafo_", Grid = "dataGridViewTrafo", Exists = "IDS_EXIST_TRANSFORMER",
                    TypeColumn = "typeDataGridViewTextBoxColumn",
                    StoredName = type => ureg.UserTransformers.FindFirst(CriteriaBase<FE_UserTransformer>.Equals(FE_UserTransformer.TypeDesignation, type))?.TransformerName },
            };
            // k is the kind, and state is the step on its tab. The last step resets state and
            // moves k on.
            int k = 0, state = 0;
            // Each array holds one entry per kind, indexed by k.
            var saveWhenEmpty = new bool[3];
            var added = new string[3];
            var edited = new string[3];
            using (var answerer = new DialogAnswerer { BoxAnswer = DialogResult.OK })
            {
                using (Ui.Drive<FebPowSupplyRegFrm>(form =>
                {
                    if (Loading(form))
                        return false;
                    Kind kind = kinds[k];
                    var save = Ui.Find<Button>(form, "btnSave");
                    switch (state++)
                    {
                        case 0:
                            // Step 0 only switches the tab, so the tab is shown before btnNew is
                            // clicked.
                            Ui.Find<TabControl>(form, "tabControl1").SelectedTab = Ui.Find<TabPage>(form, kind.Tab);
                            return false;
                        case 1: // a new unit: nothing typed, nothing to save; the pair of an existing one is refused
                            Ui.Find<Button>(form, "btnNew").PerformClick();
                            // Save is read right after btnNew, before any typing, and is expected
                            // disabled on all three tabs.
                            saveWhenEmpty[k] = save.Enabled;
                            Type(form, kind.Prefix + "Manufacturer", "ABB");
                            // T1 after ABB gives the pre-inserted pair, which the form refuses
                            // with the kind's Exists box. T2 then makes the pair free, and Save
                            // stores it with the name Reserve.
                            Type(form, kind.Prefix + "Type", "T1");
                            Type(form, kind.Prefix + "Type", "T2");
                            Type(form, kind.Prefix + "Name", "Reserve");
                            save.PerformClick();
                            return false;
                        case 2: // edit the new one
                            // The new unit's stored name, expected to be Reserve.
                            added[k] = kind.StoredName("T2");
                            var grid = Ui.Find<DataGridView>(form, kind.Grid);
                            // Single throws unless exactly one row has T2, so a duplicate save
                            // would fail here.
                            var row = grid.Rows.Cast<DataGridViewRow>().Single(r => (r.Cells[kind.TypeColumn].Value as string) == "T2");
                            grid.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                            Ui.Find<Button>(form, "btnEdit").PerformClick();
                            // Only the name changes, so the unit keeps type T2 and the lookups in
                            // step 3 still find it.
                            Type(form, kind.Prefix + "Name", "Reserve 2");
                            save.PerformClick();
                            return false;
                        case 3: // delete it, confirmed
                            edited[k] = kind.StoredName("T2");
                            var grid2 = Ui.Find<DataGridView>(form, kind.Grid);
                            var row2 = grid2.Rows.Cast<DataGridViewRow>().Single(r => (r.Cells[kind.TypeColumn].Value as string) == "T2");
                            grid2.CurrentCell = row2.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                            // The IDS_DELETE_ITEM box is confirmed by BoxAnswer OK.
                            Ui.Find<Button>(form, "btnDelete").PerformClick();
                            return false;
                        default:
                            // Checked before the next tab, so a failure shows on the kind that
                            // caused it.
                            Assert.Null(kind.StoredName("T2"));
                            Assert.NotNull(kind.StoredName("T1"));
                            // Restarting at state 0 switches to the next kind's tab. After the
                            // third kind, the form is closed.
                            state = 0;
                            if (++k < kinds.Length)
                                return false;
                            Ui.Find<Button>(form, "btnClose").PerformClick();
                            return true;
                    }
                }))
                    new FebPowSupplyRegFrm().ShowDialog();

                string delete = FebText.GetRCString("IDS_DELETE_ITEM");
                // Six texts in order: the UPS Exists box, delete, the generator Exists box,
                // delete, the transformer Exists box, delete.
                Assert.Equal(kinds.SelectMany(kind => new[] { FebText.GetRCString(kind.Exists), delete }), answerer.Boxes);
            }
            Assert.Equal(new[] { false, false, false }, saveWhenEmpty);
            Assert.Equal(new[] { "Reserve", "Reserve", "Reserve" }, added);
            Assert.Equal(new[] { "Reserve 2", "Reserve 2", "Reserve 2" }, edited);
        }

        [Fact]
        public void AGeneratorAndATransformerAreSavedWithTheTypedValues()
        {
            var tabs = new[] { "tabPageGen", "tabPageTrafo" };
            // Each array alternates field name and text, and the loop takes them in pairs, so the
            // lengths must be even (20 and 16). "0,01" and "1,1" have a comma as decimal
            // separator, and they come back as 0.01 and 1.1 in the asserts.
            var typed = new[]
            {
                new[] { "txtGen_Name", "G1", "txtGen_Manufacturer", "Cummins", "txtGen_Type", "C100", "txtGen_Sn", "100", "txtGen_Un", "400", "txtGen_Ra", "0,01", "txtGen_SubtransientReactance", "12",
                        "txtGen_TransientReactance", "20", "txtGen_SyncronousReactance", "250", "txtGen_SubtransientTimeConstant", "20" },
                new[] { "txtTrafo_Name", "T1", "txtTrafo_Manufacturer", "ABB", "txtTrafo_Type", "TR 100", "txtTrafo_Sn", "100", "txtTrafo_Unp", "10000", "txtTrafo_Uns", "400",
                        "txtTrafo_Ez", "6", "txtTrafo_Er", "1,1" },
            };
            int k = 0, state = 0;
            using (new DialogAnswerer { BoxAnswer = DialogResult.OK })
            using (Ui.Drive<FebPowSupplyRegFrm>(form =>
            {
                if (Loading(form))
                    return false;
                switch (state++)
                {
                    case 0:
                        Ui.Find<TabControl>(form, "tabControl1").SelectedTab = Ui.Find<TabPage>(form, tabs[k]);
                        return false;
                    case 1:
                        Ui.Find<Button>(form, "btnNew").PerformClick();
                        for (int i = 0; i < typed[k].Length; i += 2)
                            Type(form, typed[k][i], typed[k][i + 1]);
                        Ui.Find<Button>(form, "btnSave").PerformClick();
                        return false;
                    default:
                        // The last step only moves on: back to state 0 for the transformer tab,
                        // then Close.
                        state = 0;
                        if (++k < tabs.Length)
                            return false;
                        Ui.Find<Button>(form, "btnClose").PerformClick();
                        return true;
                }
            }))
                new FebPowSupplyRegFrm().ShowDialog();

            IUserReg ureg = FebDa_tabases.FebUserReg;
            // Found by the type designation C100 typed above.
            var generator = ureg.UserGenerators.FindFirst(CriteriaBase<FE_UserGenerator>.Equals(FE_UserGenerator.TypeDesignation, "C100"));
            // These six values are stored exactly as typed.
            Assert.Equal(new[] { 100f, 400f, 12f, 20f, 250f, 20f },
                new[] { generator.RatedTotalPower, generator.RatedVoltage, generator.SubtransientReactance, generator.TransientReactance, generator.SyncronousReactance, generator.SubtransientTimeConstant });
            // Ra is typed in ohms and stored per unit: 0.01 * 1000 * 100 / 400².
            Assert.Equal(0.00625, generator.StatorResistance, 6);
            // The typed ohm value is kept as well, next to the per-unit value.
            Assert.Equal(0.01, generator.StatorResistanceInOhm, 6);
            var transformer = ureg.UserTransformers.FindFirst(CriteriaBase<FE_UserTransformer>.Equals(FE_UserTransformer.TypeDesignation, "TR 100"));
            // Er, typed as "1,1", is stored unchanged.
            Assert.Equal(1.1f, transformer.ShortCircuitVoltageR);
            // ex = sqrt(ek² - er²) = sqrt(36 - 1.21).
            Assert.Equal(5.898, transformer.ShortCircuitVoltageX, 3);
        }
    }
}
