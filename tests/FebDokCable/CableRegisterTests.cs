using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FebDokCable;
using FebGui.WinForms;
using FebUtil.DbInterface;
using FebUtil.Entities;
using FebUtil.Operations;
using SelteVel;
using SolmeRa;
using SolmeRa.DbUtils.Helpers;
using Tests.FebGui;
using Xunit;

namespace Tests.FebDokCable
{
    /// <summary>
    /// The cable register as the circuit dialog and the main window open it (FebCableRegister), on
    /// copies of the registers the setup step made, opened with their public constructors behind
    /// the start's checks.
    /// </summary>
    [Collection("WinForms")]
    public class CableRegisterTests : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "febdok-cable-" + Guid.NewGuid().ToString("N"));

        public CableRegisterTests()
        {
            string userRegFile = (string)FebDokKeys.KeyFebDokCurrentUser.GetValue("DbPath") + (string)FebDokKeys.KeyFebDokCurrentUser.GetValue("DbUserFileName");
            string torletraRegFile = (string)FebDokKeys.KeyFebDokLocalMachine.GetValue("TorletraDb");
            Directory.CreateDirectory(_dir);
            string user = Path.Combine(_dir, Path.GetFileName(userRegFile));
            string library = Path.Combine(_dir, Path.GetFileName(torletraRegFile));
            File.Copy(userRegFile, user);
            File.Copy(torletraRegFile, library);
            FebDa_tabases.FebUserReg = new UserReg(ConnectionStrings.GetAccdbConnectionString(user), true);
            FebDa_tabases.FebTorletraReg = new TorletraReg(ConnectionStrings.GetAccdbConnectionString(library), true);
        }

        public void Dispose()
        {
            FebDa_tabases.FebUserReg = null;
            FebDa_tabases.FebTorletraReg = null;
            Directory.Delete(_dir, true);
        }

        /// <summary>
        /// The list is loaded in the background; the grid is hidden meanwhile.
        /// </summary>
        private static bool Loaded(Form dlg)
        {
            return Ui.Find<DataGridView>(dlg, "dataGridViewCables").Visible;
        }

        private static string[] ListedCables(Form dlg)
        {
            return Ui.Find<DataGridView>(dlg, "dataGridViewCables").Rows.Cast<DataGridViewRow>()
                .Select(row => (string)row.Cells["CableId"].Value).ToArray();
        }

        /// <summary>
        /// A 17 A circuit laid by method A1 (NEK 400): PVC copper 1.5 mm² carries 14.5 A, 2.5 mm²
        /// 19.5 A. The register lists only cables that carry the load, the type combo narrows the
        /// list, and Select hands back the chosen cable's id.
        /// </summary>
        [Fact]
        public void SelectCable_ListsCablesOfTheTypeThatCarryTheLoad_AndReturnsTheChosenId()
        {
            var circuit = new CircuitLayingConfiguration { DesignBasis = DesignBasisEnum.NEK400_2018, WiringCode1 = RefInstMethodsEnum.A1 };
            var load = new LoadLayingConfiguration { NumberOfLiveConductors = 2, MaxCableLoading = 1.0, LoadCurrent = 17 };
            string[] all = null, pfsp = null;
            DateTime deadline = DateTime.Now.AddSeconds(30);
            var register = new FebCableRegister();
            using (Ui.Drive<FrmKabelRegDlg>(dlg =>
            {
                // Each step waits for the background load, at most until the deadline.
                string[] listed = ListedCables(dlg);
                bool waiting = DateTime.Now < deadline;
                if (waiting && (!Loaded(dlg) || listed.Length == 0))
                    return false;
                if (all == null)
                {
                    all = listed;
                    Ui.Find<ComboBox>(dlg, "cboCableType").SelectedItem = "PFSP";
                    return false;
                }
                if (waiting && listed.Any(cable => !cable.StartsWith("PFSP")))
                    return false;
                pfsp = listed;
                Button select = Ui.Find<Button>(dlg, "btnSelectCable");
                (select.Enabled ? select : Ui.Find<Button>(dlg, "btnClose")).PerformClick();
                return true;
            }))
            {
                long id = register.SelectCable("", false, 50f, "", CircuitTerminationTypeEnum.FixedLoad, CableBtsSelectEnum.NormalFeeder,
                    load, circuit, new ProtectiveDeviceLayingConfiguration(), false, true, false, false, false, false, false, 1);

                Assert.Equal(new[] { "PFSP 3G2,5", "TFXP 4x50" }, all.OrderBy(c => c));
                Assert.Equal(new[] { "PFSP 3G2,5" }, pfsp);
                Assert.Equal(FebDa_tabases.FebTorletraReg.Cables.FindByCableId("PFSP 3G2,5").ID, id);
            }
        }

        /// <summary>
        /// From the Registers menu (Norway): with a later cable's row clicked, the type combo
        /// narrows the list to the two PFSP cables (no stale row left behind).
        /// </summary>
        [Fact]
        public void CableRegister_NarrowsTheListWhileALaterRowIsCurrent()
        {
            string[] pfsp = null;
            bool clicked = false;
            DateTime deadline = DateTime.Now.AddSeconds(30);
            using (Ui.Drive<FrmKabelRegDlg>(dlg =>
            {
                string[] listed = ListedCables(dlg);
                bool waiting = DateTime.Now < deadline;
                if (waiting && (!Loaded(dlg) || listed.Length < 2))
                    return false;
                if (!clicked)
                {
                    DataGridView grid = Ui.Find<DataGridView>(dlg, "dataGridViewCables");
                    grid.CurrentCell = grid.Rows[listed.ToList().IndexOf("TFXP 4x50")].Cells["CableId"];
                    Ui.Find<ComboBox>(dlg, "cboCableType").SelectedItem = "PFSP";
                    clicked = true;
                    return false;
                }
                if (waiting && listed.Any(cable => cable == null || !cable.StartsWith("PFSP")))
                    return false;
                pfsp = listed;
                Ui.Find<Button>(dlg, "btnClose").PerformClick();
                return true;
            }))
                new FebCableRegister().CableRegister(RegistryUsageEnum.Febdok, CountryEnum.no, "", false);

            Assert.Equal(new[] { "PFSP 3G1,5", "PFSP 3G2,5" }, pfsp);
        }

        /// <summary>
        /// From the Registers menu, the user's own cables, and the impedances calculated for all
        /// cables in the list: a cable whose screen is wider than the cable itself is refused with
        /// its message and not saved.
        /// </summary>
        [Fact]
        public void CableRegister_CalculatingAllUserCablesShowsTheMessageOfACableThatFails()
        {
            ICable cable = FebDa_tabases.FebTorletraReg.Cables.FindByCableId("TFXP 4x50");
            cable.CableId = cable.TypeDesignation = "!TFXP 4x50";
            cable.DefinitionType = DefinitionEnum.SelfDefined;
            cable.ScreenDiameter = 2 * cable.CableOuterDiameter;
            FebDa_tabases.FebUserReg.Cables.Insert(cable);
            DateTime modified = FebDa_tabases.FebUserReg.Cables.FindByCableId("!TFXP 4x50").LastModified;
            System.Collections.Generic.List<string> boxes = null;
            DateTime deadline = DateTime.Now.AddSeconds(30);
            using (Ui.Drive<FrmKabelRegDlg>(dlg =>
            {
                // The step ticks on inside the message box's loop: it clicks once.
                if (boxes != null || DateTime.Now < deadline && !Loaded(dlg))
                    return false;
                CheckBox userDefined = Ui.Find<CheckBox>(dlg, "chkUserDefined");
                if (!userDefined.Checked)
                {
                    userDefined.Checked = true;
                    return false;
                }
                if (DateTime.Now < deadline && !ListedCables(dlg).SequenceEqual(new[] { "!TFXP 4x50" }))
                    return false;
                using (var answerer = new Tests.VelnoTia.DialogAnswerer { BoxAnswer = DialogResult.OK })
                {
                    boxes = answerer.Boxes;
                    Ui.Find<Button>(dlg, "btnKabelCalculate").PerformClick();
                }
                Ui.Find<Button>(dlg, "btnClose").PerformClick();
                return true;
            }))
                new FebCableRegister().CableRegister(RegistryUsageEnum.Febdok, CountryEnum.no, "", false);

            Assert.Equal(new[] { FebText.GetRCString("IDS_KABEL_MSG2") }, boxes);
            Assert.Equal(modified, FebDa_tabases.FebUserReg.Cables.FindByCableId("!TFXP 4x50").LastModified);
        }

        /// <summary>
        /// A cable of a circuit is shown on the data and impedance pages; the reactance is the
        /// stored inductance times ω = 2π·50.
        /// </summary>
        [Fact]
        public void ShowCableInstance_ShowsTheCablesDataAndReactance()
        {
            ICable cable = FebDa_tabases.FebTorletraReg.Cables.FindByCableId("TFXP 4x50");
            string id = null;
            float area = 0, xpos = 0;
            using (Ui.Drive<FrmKabelRegDlg>(dlg =>
            {
                id = Ui.Find<FebEdit>(dlg, "txtKabelId").StringValue;
                area = Ui.Find<FebEdit>(dlg, "txtKabelFaseArea").FloatValue;
                xpos = Ui.Find<FebEdit>(dlg, "txtKabelXpos").FloatValue;
                Ui.Find<Button>(dlg, "btnClose").PerformClick();
                return true;
            }))
            {
                new FebCableRegister().ShowCableInstance(cable, 50f, DesignBasisEnum.NEK400_2018);
            }
            Assert.Equal("TFXP 4x50", id);
            Assert.Equal(50f, area);
            Assert.Equal(cable.Lpos * 2 * Math.PI * 50, xpos, 3);
        }
    }
}
