/*
 * Tests the busbar register dialog by driving it through Ui.Drive with step delegates, each test
 * working on a per-test temporary copy of the user and library registers. The constructor copies
 * both database files and points the static FebDa_tabases registers at the copies, and Dispose
 * clears those statics and deletes the folder. SelectFor and ListedBusbars give the tests a shared
 * way to open the selection dialog for a given load and ambient temperature and to read back the
 * listed ids. Each delegate works the controls, records what it sees, and returns true once it has
 * closed the dialog.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FebBusbar;
using FebGui.WinForms;
using FebUtil.Entities;
using FebUtil.Operations;
using SelteVel;
using SolmeRa;
using SolmeRa.DbUtils.Helpers;
using Tests.FebGui;
using Tests.VelnoTia;
using Xunit;

namespace Tests.FebBusbar
{
    /// <summary>
    /// The busbar trunking register as the circuit dialog opens it (FebBusbarTrunkingRegister), on
    /// copies of the registers the setup step made, opened with their public constructors behind
    /// the start's checks. The catalogue holds one system, Schneider Electric KSA400 (copper,
    /// 3 live conductors, 400 A; temperature factors 1 at 30 °C, 0.94 at 40 °C).
    /// </summary>
    [Collection("WinForms")]
    public class BusbarRegisterTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so the GUID gives every test its own folder
        /// and no test sees another's stored or deleted rows.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "febdok-busbar-" + Guid.NewGuid().ToString("N"));

        public BusbarRegisterTests()
        {
            // The user file path is DbPath and DbUserFileName joined by plain concatenation, so
            // DbPath must already end with a separator.
            string userRegFile = (string)FebDokKeys.KeyFebDokCurrentUser.GetValue("DbPath") + (string)FebDokKeys.KeyFebDokCurrentUser.GetValue("DbUserFileName");
            string torletraRegFile = (string)FebDokKeys.KeyFebDokLocalMachine.GetValue("TorletraDb");
            Directory.CreateDirectory(_dir);
            string user = Path.Combine(_dir, Path.GetFileName(userRegFile));
            string library = Path.Combine(_dir, Path.GetFileName(torletraRegFile));
            File.Copy(userRegFile, user);
            File.Copy(torletraRegFile, library);
            // Replacing the shared static registers means every store and delete in the tests goes
            // to the copies and never to the files named in the keys.
            FebDa_tabases.FebUserReg = new UserReg(ConnectionStrings.GetAccdbConnectionString(user), true);
            FebDa_tabases.FebTorletraReg = new TorletraReg(ConnectionStrings.GetAccdbConnectionString(library), true);
        }

        public void Dispose()
        {
            // The statics are cleared before the folder is deleted, so no later code can still
            // reach registers whose files are gone.
            FebDa_tabases.FebUserReg = null;
            FebDa_tabases.FebTorletraReg = null;
            Directory.Delete(_dir, true);
        }

        private static string[] ListedBusbars(Form dlg)
        {
            // Ids come back in grid row order, so tests can assert an exact sequence.
            return Ui.Find<DataGridView>(dlg, "dataGridViewBusbar").Rows.Cast<DataGridViewRow>()
                .Select(row => (string)row.Cells["BusbarTrunkingId"].Value).ToArray();
        }

        private static long SelectFor(double loadCurrent, double ambientTemperature, Func<Form, bool> step)
        {
            // With a correction factor of 1, only the ambient temperature changes the corrected
            // capacity the dialog compares with the load.
            var circuit = new CircuitLayingConfiguration { DesignBasis = DesignBasisEnum.NEK400_2018, AmbientTemperature = ambientTemperature, UserCorrectionFactor = 1 };
            var load = new LoadLayingConfiguration { LoadCurrent = loadCurrent };
            using (Ui.Drive<FrmSkinneRegDlg>(step))
            {
                return new FebBusbarTrunkingRegister().SelectBts(false, 50f, CircuitTerminationTypeEnum.DistributionBoard, CableBtsSelectEnum.NormalFeeder,
                    load, circuit, true, false, true);
            }
        }

        /// <summary>
        /// The material and phase combos narrow the list; Select hands back the chosen system's id.
        /// </summary>
        [Fact]
        public void SelectBts_SearchesByMaterialAndPhases_AndReturnsTheChosenId()
        {
            string[] listed = null;
            long id = SelectFor(300, 30, dlg =>
            {
                Ui.Find<ComboBox>(dlg, "cboMaterial").SelectedItem = "CU";
                Ui.Find<ComboBox>(dlg, "cboBusbarPhases").SelectedItem = "3";
                listed = ListedBusbars(dlg);
                Button select = Ui.Find<Button>(dlg, "btnSelect");
                (select.Visible && select.Enabled ? select : Ui.Find<Button>(dlg, "btnClose")).PerformClick();
                return true;
            });

            Assert.Equal(new[] { "KSA400" }, listed);
            // The expected id is looked up in the library register copy rather than written as a
            // constant.
            Assert.Equal(FebDa_tabases.FebTorletraReg.BusbarTrunkings.FindFirst(BusbarTrunkingId: "KSA400").ID, id);
        }

        /// <summary>
        /// At 40 °C the 400 A system carries 0.94 × 400 = 376 A, less than a 390 A load, so it is
        /// not offered and nothing is chosen.
        /// </summary>
        [Fact]
        public void SelectBts_LeavesOutSystemsWhoseCorrectedCapacityIsBelowTheLoad()
        {
            string[] listed = null;
            long id = SelectFor(390, 40, dlg =>
            {
                listed = ListedBusbars(dlg);
                Ui.Find<Button>(dlg, "btnClose").PerformClick();
                return true;
            });

            Assert.Empty(listed);
            // The selection returns 0 when the dialog is closed without a choice.
            Assert.Equal(0, id);
        }

        /// <summary>
        /// From the Registers menu: two new busbars are stored (the list then holds only the user's
        /// own, marked with a leading !, fewer rows than before) and the second is deleted.
        /// </summary>
        [Fact]
        public void NewBusbarsAreStoredAndTheSecondDeleted()
        {
            int step = 0;
            string[] stored = null, left = null;
            // DialogResult.Yes is set as the answer to message boxes, which here lets the delete
            // confirmation go through.
            using (var answerer = new DialogAnswerer { BoxAnswer = DialogResult.Yes })
            using (Ui.Drive<FrmSkinneRegDlg>(dlg =>
            {
                Button newOrStore = Ui.Find<Button>(dlg, "btnSkinneNew");
                // The step counter shows the delegate runs again after each false return, and each
                // step carries out one action on the dialog.
                switch (step++)
                {
                    case 0:
                    case 2:
                        newOrStore.PerformClick();
                        // step has already been incremented, so the first pass (step 1) writes
                        // EGEN1 and the third (step 3) writes EGEN2.
                        Ui.Find<FebEdit>(dlg, "txtSkiTyp").StringValue = step == 1 ? "EGEN1" : "EGEN2";
                        foreach (string edit in new[] { "txtSkiMsp", "txtSkiFtv", "txtSkiPetv", "txtSkiBel", "txtSkiIcv", "txtSkiIkp" })
                            Ui.Find<FebEdit>(dlg, edit).FloatValue = 100;
                        Ui.Find<FebEdit>(dlg, "txtSkiIp").StringValue = "IP55";
                        // Validating commits the typed values before the next step clicks the same
                        // button to store them.
                        dlg.ValidateChildren();
                        return false;
                    case 1:
                    case 3:
                        newOrStore.PerformClick();
                        // After the second store this holds both user rows, which the first
                        // assertion checks.
                        stored = ListedBusbars(dlg);
                        return false;
                    case 4:
                        // Row 1 is the second listed row, !EGEN2, so that is the one deleted.
                        Ui.Find<DataGridView>(dlg, "dataGridViewBusbar").CurrentCell = Ui.Find<DataGridView>(dlg, "dataGridViewBusbar").Rows[1].Cells["BusbarTrunkingId"];
                        Ui.Find<Button>(dlg, "btnSkinneDelete").PerformClick();
                        return false;
                    default:
                        left = ListedBusbars(dlg);
                        Ui.Find<Button>(dlg, "btnClose").PerformClick();
                        return true;
                }
            }))
                new FebBusbarTrunkingRegister().BtsRegister(RegistryUsageEnum.Febdok, false);

            Assert.Equal(new[] { "!EGEN1", "!EGEN2" }, stored);
            Assert.Equal(new[] { "!EGEN1" }, left);
        }

        /// <summary>
        /// A busbar of a circuit is shown on the data page.
        /// </summary>
        [Fact]
        public void ShowBtsInstance_ShowsTheSystemsData()
        {
            // The same library row feeds both the dialog and the expected values below.
            IBusbarTrunking busbar = FebDa_tabases.FebTorletraReg.BusbarTrunkings.FindFirst(BusbarTrunkingId: "KSA400");
            string type = null, ip = null;
            float rated = 0;
            using (Ui.Drive<FrmSkinneRegDlg>(dlg =>
            {
                type = Ui.Find<FebEdit>(dlg, "txtSkiTyp").StringValue;
                ip = Ui.Find<FebEdit>(dlg, "txtSkiIp").StringValue;
                // txtSkiBel holds the 400 A rating, so it is read as a float.
                rated = Ui.Find<FebEdit>(dlg, "txtSkiBel").FloatValue;
                Ui.Find<Button>(dlg, "btnClose").PerformClick();
                return true;
            }))
            {
                new FebBusbarTrunkingRegister().ShowBtsInstance(busbar, 50f);
            }
            Assert.Equal("KSA400", type);
            Assert.Equal("IP55", ip);
            Assert.Equal(400f, rated);
        }
    }
}
