/*
 * Each test shows one of the register's table dialogs modally and checks what it showed or stored.
 * The fields give every test its own register copies, through `Registers`, and a new
 * `FebProtectiveDeviceRegister`; the constructor adds a selectivity table and a backup table for
 * the C and B devices. A test builds a `UiScript` before it calls the register, because that call
 * blocks until the dialog closes. The script's steps copy what they read into locals and end by
 * closing the dialog. The register call then returns, `Check` rethrows any step failure, and only
 * then do the asserts run.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FebUtil.Entities;
using FebUtil.Operations;
using LorroMex;
using SolmeRa;
using SolmeRa.DbUtils.Helpers;
using Tests.FebGui;
using Xunit;

namespace Tests.LorroMex
{
    /// <summary>
    /// The selectivity and backup tables between the catalogue's ABB S200 C16 (upstream) and B10
    /// (downstream), as the circuit dialog asks for them through FebProtectiveDeviceRegister.
    /// </summary>
    [Collection("WinForms")]
    public class TableDialogTests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so `FebDa_tabases` already points at
        /// this test's register copies when `_c16` and `_b10` are looked up.
        /// </summary>
        private readonly Registers _registers = new Registers();
        /// <summary>
        /// A new register per test, so dialogs it keeps from one call cannot carry over into
        /// another test.
        /// </summary>
        private readonly FebProtectiveDeviceRegister _register = new FebProtectiveDeviceRegister();
        private readonly IProtectiveDevice _c16;
        private readonly IProtectiveDevice _b10;

        public TableDialogTests()
        {
            // The first catalogue device with this tripping unit type; later tests compare its
            // Guid and ID with what the dialogs choose.
            _c16 = FebDa_tabases.FebTorletraReg.ProtectiveDevices.FindFirst(TrippingUnitType: "S200 C");
            _b10 = FebDa_tabases.FebTorletraReg.ProtectiveDevices.FindFirst(TrippingUnitType: "S200 B");
            // A manufacturer's tables for the pair: the selective limit and the backup
            // (combined breaking) current in kA, for In 16 A upstream and 10 A downstream.
            AddTable(true, 0.8f);
            // `DiscriminationTable` false makes this the backup table of the pair, and true at the
            // line above makes the selectivity table.
            AddTable(false, 6f);
        }

        public void Dispose()
        {
            // The register keeps its dialogs for the next call; they are disposed here.
            _register.PdRegDlg = null;
            // Both dialog references are released before `_registers.Dispose` clears the shared
            // registers and deletes the copied files.
            _register.PdTableRegDlg = null;
            _registers.Dispose();
        }

        /// <summary>
        /// Builds a one-cell table: one upstream current (16), one downstream current (10), and
        /// `TableData` row 0 holding the single value. Both tables share voltage 400 and the same
        /// device types and differ only in `DiscriminationTable` and the value.
        /// </summary>
        private static void AddTable(bool selectivity, float value)
        {
            FebDa_tabases.FebTorletraReg.ProtectiveDeviceTables.FullInsertSingle(new ProtectiveDeviceTable
            {
                ManufacturerUpstream = "ABB", BreakerTypeUpstream = "S200", UltimateRatedInUpstream = 63, ReleaseTypeUpstream = "C", PerformanceClass1Upstream = "10kA",
                ManufacturerDownstream = "ABB", BreakerTypeDownstream = "S200", UltimateRatedInDownstream = 63, ReleaseTypeDownstream = "B", PerformanceClass1Downstream = "10kA",
                VoltageLevel = 400, DiscriminationTable = selectivity, ThermalFactor = 1, ShortTimeFactor = 1, InstantaneousFactor = 1,
                ShortTimeSetting = -1, ShortTimeTimeSetting = -1, InstantaneousSetting = -1, Originator = "NO",
                InUpstream = new List<float> { 16 }, InDownstream = new List<float> { 10 }, NoRatedInUpstream = 1, NoRatedInDownstream = 1,
                TableData = new Dictionary<int, List<float>> { { 0, new List<float> { value } } },
            });
        }

        [Fact]
        public void SelectivityTableOfTheDevicePairIsShown()
        {
            // The step writes its readings here; asserting inside the step would only be caught by
            // the script and reported through `Check`.
            string tableType = null, upstream = null, downstream = null, values = null;
            bool dataPage = false;
            var script = new UiScript<LorroMexTableDlg>((Action<LorroMexTableDlg>)(dlg =>
            {
                RegisterDialogTests.Shot(dlg, "LorroMexTableDlg.png");
                // True when the dialog opened on the page named tabPage2, the data page.
                dataPage = Ui.Find<TabControl>(dlg, "tabControl1").SelectedTab.Name == "tabPage2";
                tableType = Ui.Find<Label>(dlg, "lblTableType").Text;
                // Each grid row becomes "breaker type, space, release code", so the single C
                // device row reads "S200 C".
                upstream = string.Join(";", Ui.Find<DataGridView>(dlg, "dataGridViewUpstream").Rows.Cast<DataGridViewRow>().Select(r => ((ProtectiveDeviceTableBreakerUnitSelected)r.DataBoundItem).BreakerType + " " + ((ProtectiveDeviceTableBreakerUnitSelected)r.DataBoundItem).ReleaseTypeCode));
                downstream = string.Join(";", Ui.Find<DataGridView>(dlg, "dataGridViewDownstream").Rows.Cast<DataGridViewRow>().Select(r => ((ProtectiveDeviceTableBreakerUnitSelected)r.DataBoundItem).BreakerType + " " + ((ProtectiveDeviceTableBreakerUnitSelected)r.DataBoundItem).ReleaseTypeCode));
                // Each data row becomes "InDownstream:Val00"; with the one 10 A row holding 0.8
                // this reads "10:0.8" when the decimal separator is a point.
                values = string.Join(";", Ui.Find<DataGridView>(dlg, "dataGridViewTableData").Rows.Cast<DataGridViewRow>().Select(r => ((TableData_VM)r.DataBoundItem).InDownstream + ":" + ((TableData_VM)r.DataBoundItem).Val00));
                // Closing the dialog ends its modal loop, so `ShowActualProtectiveDeviceTable`
                // below can return.
                Dialogs.Click(dlg, "btnClose");
            }));
            // The script's timer is disposed as soon as the register call returns, before `Check`
            // reports any step failure.
            using (script)
                _register.ShowActualProtectiveDeviceTable(_c16.Guid, _b10.Guid, 400, true);
            script.Check();
            Assert.True(dataPage);
            Assert.Equal("Selectivity", tableType);
            Assert.Equal("S200 C", upstream);
            Assert.Equal("S200 B", downstream);
            // The expected text is formatted with "0.0#" under the current culture, so the decimal
            // separator matches what the grid shows.
            Assert.Equal("10:" + 0.8f.ToString("0.0#"), values);
        }

        /// <summary>
        /// A selectivity table at 230 V with values for the first of its two downstream currents
        /// only: the page shows the row that has values.
        /// </summary>
        [Fact]
        public void TableWithFewerValueRowsThanDownstreamCurrentsIsShown()
        {
            // A 230 V table, so it is the only match for the 230 passed below; the constructor's
            // tables are at 400. It lists downstream currents 10 and 13 but holds a value row only
            // for index 0.
            FebDa_tabases.FebTorletraReg.ProtectiveDeviceTables.FullInsertSingle(new ProtectiveDeviceTable
            {
                ManufacturerUpstream = "ABB", BreakerTypeUpstream = "S200", UltimateRatedInUpstream = 63, ReleaseTypeUpstream = "C", PerformanceClass1Upstream = "10kA",
                ManufacturerDownstream = "ABB", BreakerTypeDownstream = "S200", UltimateRatedInDownstream = 63, ReleaseTypeDownstream = "B", PerformanceClass1Downstream = "10kA",
                VoltageLevel = 230, DiscriminationTable = true, ThermalFactor = 1, ShortTimeFactor = 1, InstantaneousFactor = 1,
                ShortTimeSetting = -1, ShortTimeTimeSetting = -1, InstantaneousSetting = -1, Originator = "NO",
                InUpstream = new List<float> { 16 }, InDownstream = new List<float> { 10, 13 }, NoRatedInUpstream = 1, NoRatedInDownstream = 2,
                TableData = new Dictionary<int, List<float>> { { 0, new List<float> { 0.5f } } },
            });
            string values = null;
            var script = new UiScript<LorroMexTableDlg>((Action<LorroMexTableDlg>)(dlg =>
            {
                values = string.Join(";", Ui.Find<DataGridView>(dlg, "dataGridViewTableData").Rows.Cast<DataGridViewRow>().Select(r => ((TableData_VM)r.DataBoundItem).InDownstream + ":" + ((TableData_VM)r.DataBoundItem).Val00));
                Dialogs.Click(dlg, "btnClose");
            }));
            using (script)
                _register.ShowActualProtectiveDeviceTable(_c16.Guid, _b10.Guid, 230, true);
            script.Check();
            // Only the 10 A row is expected; a row for 13 would add ";13:" and some value, and the
            // comparison would fail.
            Assert.Equal("10:" + 0.5f.ToString("0.0#"), values);
        }

        /// <summary>
        /// For the circuit's downstream B10 the backup tables are listed and checked against the
        /// fault current; the table that holds is taken, and the upstream device is chosen among
        /// the devices that table allows.
        /// </summary>
        [Fact]
        public void UpstreamDeviceIsChosenByTheBackupTable()
        {
            string verdict = null;
            List<float> offered = null;
            // Four steps in order: wait until the table list is filled and btnShowAll is enabled;
            // press btnCheckTables; wait until btnSelectTable appears; then read the first row's
            // OkCol verdict and select that table.
            var tables = new UiScript<LorroMexTableDlg>(
                (Func<LorroMexTableDlg, bool>)(dlg => Ui.Find<DataGridView>(dlg, "dataGridView1").Rows.Count > 0 && Ui.Find<Button>(dlg, "btnShowAll").Enabled),
                (Action<LorroMexTableDlg>)(dlg => Dialogs.Click(dlg, "btnCheckTables")),
                (Func<LorroMexTableDlg, bool>)(dlg => Ui.Find<Button>(dlg, "btnSelectTable").Visible),
                (Action<LorroMexTableDlg>)(dlg =>
                {
                    verdict = (string)Ui.Find<DataGridView>(dlg, "dataGridView1").Rows[0].Cells["OkCol"].Value;
                    Dialogs.Click(dlg, "btnSelectTable");
                }));
            // A second script drives the device dialog that opens after a table is selected; both
            // timers run during the one register call below.
            var devices = new UiScript<LorroMexRegDlg>((Action<LorroMexRegDlg>)(dlg =>
            {
                // Records the rated currents of the devices the dialog offers before selecting
                // one.
                offered = Ui.Find<DataGridView>(dlg, "dataGridView_PD").Rows.Cast<DataGridViewRow>().Select(r => ((ProtectiveDevice_VM)r.DataBoundItem).RatedInProtection).ToList();
                Dialogs.Click(dlg, "btnSelect");
            }));
            bool chosen;
            using (tables)
            using (devices)
                chosen = _register.SelectUpstreamProtectiveDeviceByBackupTable(false, CountryEnum.no, _b10.Guid, 400, 10, 3);
            tables.Check();
            devices.Check();
            Assert.Equal("OK", verdict);
            // Only 16 A is offered, the single upstream current of the backup table.
            Assert.Equal(new[] { 16f }, offered);
            Assert.True(chosen);
            // The selected upstream device's record ID must be the C device found in the
            // constructor.
            Assert.Equal(_c16.ID, _register.UpstreamProtectiveDeviceSelectedRecordId);
        }

        /// <summary>
        /// The selectivity table heads a group with a second table (for a 20 A upstream setting);
        /// deleting it makes the second table the head, which keeps the group's values.
        /// </summary>
        [Fact]
        public void DeletingAGroupHeadMakesTheOtherTableHead()
        {
            var tables = FebDa_tabases.FebTorletraReg.ProtectiveDeviceTables;
            // Before the member is added, the constructor's selectivity table is the only ABB
            // table with `DiscriminationTable` set, so `Single` finds it.
            IProtectiveDeviceTable head = tables.FullFindAll(ManufacturerUpstream: "ABB").Single(t => t.DiscriminationTable);
            var member = new ProtectiveDeviceTable
            {
                ManufacturerUpstream = "ABB", BreakerTypeUpstream = "S200", UltimateRatedInUpstream = 63, ReleaseTypeUpstream = "C", PerformanceClass1Upstream = "10kA", NominalInUpstream = 20,
                ManufacturerDownstream = "ABB", BreakerTypeDownstream = "S200", UltimateRatedInDownstream = 63, ReleaseTypeDownstream = "B", PerformanceClass1Downstream = "10kA",
                VoltageLevel = 400, DiscriminationTable = true, ThermalFactor = 1, ShortTimeFactor = 1, InstantaneousFactor = 1,
                ShortTimeSetting = -1, ShortTimeTimeSetting = -1, InstantaneousSetting = -1, Originator = "NO", NoRatedInUpstream = 1, NoRatedInDownstream = 1,
            };
            // The member is stored before it is linked, so the update below writes the group link
            // to a record that already exists. The member itself has no `TableData`.
            tables.Insert(member);
            // A member joins the group by carrying the head's Guid in `TableGUID` and the head's
            // ID in `TableNumber`.
            member.TableGUID = head.Guid;
            member.TableNumber = head.ID;
            tables.Update(member);
            var script = new UiScript<LorroMexTableDlg>(
                (Func<LorroMexTableDlg, bool>)(dlg => Ui.Find<DataGridView>(dlg, "dataGridView1").Rows.Count > 0 && Ui.Find<Button>(dlg, "btnShowAll").Enabled),
                (Action<LorroMexTableDlg>)(dlg =>
                {
                    DataGridView grid = Ui.Find<DataGridView>(dlg, "dataGridView1");
                    // The head's row is found by Guid rather than by position, since the step does
                    // not rely on the grid's order.
                    int row = grid.Rows.Cast<DataGridViewRow>().First(r => ((ProtectiveDeviceTable_VM)r.DataBoundItem).InternalPdt.Guid == head.Guid).Index;
                    grid.CurrentCell = grid.Rows[row].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                    // The delete prompt is answered by the message box timer started below.
                    Dialogs.Click(dlg, "btnDeleteItem");
                }),
                (Action<LorroMexTableDlg>)(dlg => Dialogs.Click(dlg, "btnClose")));
            // The answering timer is started first and disposed last, so it covers every box the
            // dialog raises.
            using (Dialogs.AnswerMessageBoxes(new List<string>()))
            using (script)
                _register.FebBibProtectiveDeviceTables();
            script.Check();
            // After the delete, exactly one ABB selectivity table must remain.
            IProtectiveDeviceTable left = tables.FullFindAll(ManufacturerUpstream: "ABB").Single(t => t.DiscriminationTable);
            Assert.Equal(member.Guid, left.Guid);
            // The new head refers to itself, by Guid and by ID.
            Assert.Equal(left.Guid, left.TableGUID);
            Assert.Equal(left.ID, left.TableNumber);
            // The member had no values of its own, so 0.8 here can only be the group's values kept
            // from the deleted head.
            Assert.Equal(new[] { 0.8f }, left.TableData.Values.SelectMany(v => v));
        }

        /// <summary>
        /// The per-current box, ticked while editing the selectivity table and then cancelled, is
        /// not offered on a new table that has no upstream currents yet.
        /// </summary>
        [Fact]
        public void PerCurrentBoxWaitsForTheNewTablesUpstreamCurrents()
        {
            // Starts true so the final assertion fails if the step never reaches the line that
            // reads the box.
            bool offered = true;
            var script = new UiScript<LorroMexTableDlg>(
                (Func<LorroMexTableDlg, bool>)(dlg => Ui.Find<DataGridView>(dlg, "dataGridView1").Rows.Count > 0 && Ui.Find<Button>(dlg, "btnShowAll").Enabled),
                (Action<LorroMexTableDlg>)(dlg =>
                {
                    DataGridView grid = Ui.Find<DataGridView>(dlg, "dataGridView1");
                    // Opens the selectivity table for editing; the backup table's row is passed
                    // over.
                    int row = grid.Rows.Cast<DataGridViewRow>().First(r => ((ProtectiveDeviceTable_VM)r.DataBoundItem).InternalPdt.DiscriminationTable).Index;
                    grid.CurrentCell = grid.Rows[row].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                    Dialogs.Click(dlg, "btnEditItem");
                }),
                (Action<LorroMexTableDlg>)(dlg =>
                {
                    CheckBox perCurrent = Ui.Find<CheckBox>(dlg, "chkPg2_UseIrForSelectingValue");
                    Assert.True(perCurrent.Visible && perCurrent.Enabled, "per-current box is not offered");
                    // Raises the box's click handling through reflection, as a mouse click would,
                    // while the box is not on screen.
                    typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(perCurrent, new object[] { EventArgs.Empty });
                    Dialogs.Click(dlg, "btnCancelItemEditModus");
                    // Cancelling the edit and starting a new table in the same dialog is what
                    // checks that the earlier tick does not carry over.
                    Dialogs.Click(dlg, "btnNewItem");
                    // Read while the new table is being edited; the box must be disabled because
                    // the new table has no upstream currents yet.
                    offered = perCurrent.Enabled;
                    // The new table is cancelled before closing so nothing is stored.
                    Dialogs.Click(dlg, "btnCancelItemEditModus");
                    Dialogs.Click(dlg, "btnClose");
                }));
            using (Dialogs.AnswerMessageBoxes(new List<string>()))
            using (script)
                _register.FebBibProtectiveDeviceTables();
            script.Check();
            Assert.False(offered);
        }

        /// <summary>
        /// Export from the Registers menu: the manufacturer's two tables go to an external register
        /// (a catalogue register without tables) once each, with their values.
        /// </summary>
        [Fact]
        public void ExportCopiesTheManufacturersTablesOnce()
        {
            // The export target is a temporary copy of the installed catalogue register file,
            // deleted in the finally block.
            string file = Path.Combine(Path.GetTempPath(), "febdok-export-" + Guid.NewGuid().ToString("N") + ".accdb");
            File.Copy((string)FebDokKeys.KeyFebDokLocalMachine.GetValue("TorletraDb"), file);
            try
            {
                var external = new TorletraReg(ConnectionStrings.GetAccdbConnectionString(file), true);
                // Reused twice: once for the first load and once after the manufacturer choice, so
                // each time the next step waits for the list.
                Func<LorroMexTableDlg, bool> listed = dlg => Ui.Find<DataGridView>(dlg, "dataGridView1").Rows.Count > 0 && Ui.Find<Button>(dlg, "btnShowAll").Enabled;
                var script = new UiScript<LorroMexTableDlg>(
                    listed,
                    (Action<LorroMexTableDlg>)(dlg => Ui.Find<ComboBox>(dlg, "cboManufacturer_PdU").SelectedItem = "ABB"),
                    listed,
                    (Action<LorroMexTableDlg>)(dlg =>
                    {
                        // Raises the box's leave handling, as moving the focus away would, before
                        // Export is pressed.
                        typeof(Control).GetMethod("OnLeave", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                            .Invoke(Ui.Find<ComboBox>(dlg, "cboManufacturer_PdU"), new object[] { EventArgs.Empty });
                        Dialogs.Click(dlg, "btnExport");
                        Dialogs.Click(dlg, "btnClose");
                    }));
                using (script)
                    _register.ProtectiveDeviceTableRegisterExport(external);
                script.Check();

                // Each exported table becomes "DiscriminationTable:values", sorted so the backup
                // table ("False:6.0") comes before the selectivity table ("True:0.8"). Exactly two
                // entries means each table was written once.
                Assert.Equal(new[] { "False:" + 6f.ToString("0.0#"), "True:" + 0.8f.ToString("0.0#") }, external.ProtectiveDeviceTables.FullFindAll(ManufacturerUpstream: "ABB")
                    .Select(t => t.DiscriminationTable + ":" + string.Join(";", t.TableData.Values.SelectMany(row => row).Select(v => v.ToString("0.0#")))).OrderBy(t => t));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
