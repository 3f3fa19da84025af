using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FebUtil.DbInterface;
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
    /// The protective device register as the main window's register menu opens it
    /// (FebProtectiveDeviceRegister), on copies of the registers the setup step made, opened with
    /// their public constructors behind the start's checks.
    /// </summary>
    [Collection("WinForms")]
    public class RegisterDialogTests : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "febdok-lorromex-" + Guid.NewGuid().ToString("N"));

        public RegisterDialogTests()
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
            FebDa_tabases.ListOfProtectiveDevices = null;
            FebDa_tabases.ListOfTables = null;
            FebLicenseInfo.LicenseCountry = CountryEnum.no;
        }

        public void Dispose()
        {
            FebDa_tabases.FebUserReg = null;
            FebDa_tabases.FebTorletraReg = null;
            FebDa_tabases.ListOfProtectiveDevices = null;
            FebDa_tabases.ListOfTables = null;
            Directory.Delete(_dir, true);
        }

        [Fact]
        public void DevicesAreSearchedByManufacturerAndType()
        {
            List<float> ratings = null;
            var register = new FebProtectiveDeviceRegister();
            using (Ui.Drive<LorroMexRegDlg>(dlg =>
            {
                Shot(dlg, "LorroMexRegDlg.png");
                Ui.Find<ComboBox>(dlg, "cboManufacturer").SelectedItem = "ABB";
                Ui.Find<ComboBox>(dlg, "cboTrippingUnit").SelectedItem = "S200 C";
                ratings = Ui.Find<DataGridView>(dlg, "dataGridView_PD").Rows.Cast<DataGridViewRow>()
                    .Select(r => ((ProtectiveDevice_VM)r.DataBoundItem).RatedInProtection).ToList();
                Ui.Find<Button>(dlg, "btnClose").PerformClick();
                return true;
            }))
            {
                register.ProtectiveDeviceRegister();
            }
            Assert.Equal(new[] { 16f }, ratings);
        }

        /// <summary>
        /// Runs the steps one at a time, one per tick of the dialog's message loop; a step that opens
        /// a modal dialog is not run again while that dialog's loop ticks.
        /// </summary>
        private static Timer Steps<T>(params Action<T>[] steps) where T : Form
        {
            int next = 0;
            bool busy = false;
            return Ui.Drive<T>(form =>
            {
                if (busy)
                    return false;
                busy = true;
                try
                {
                    Console.WriteLine("STEP " + next);
                    var spd = form.GetType().GetField("SelProtectiveDevice", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form) as IProtectiveDevice;
                    if (spd != null) Console.WriteLine("PD bu=" + (spd.BreakerUnit?.Type) + " tu=" + (spd.TrippingUnit?.Type) + " m=" + spd.Manufacturer + " In=" + spd.RatedInProtection);
                    steps[next++](form);
                }
                catch (Exception ex) { Console.WriteLine("STEPFAIL " + ex); }
                finally
                {
                    busy = false;
                }
                return next >= steps.Length;
            });
        }

        /// <summary>
        /// Answers the message boxes the dialogs show (Yes, else OK) and collects their texts.
        /// </summary>
        private static Timer AnswerMessageBoxes(List<string> texts)
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Name == "MessageBoxForm").ToList())
                {
                    FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    texts.Add((string)text?.GetValue(box) ?? box.Text);
                    Console.WriteLine("BOX " + texts.Last());
                    Button[] buttons = box.Controls.OfType<Button>().ToArray();
                    Button answer = buttons.FirstOrDefault(b => b.DialogResult == DialogResult.Yes) ?? buttons.FirstOrDefault(b => b.DialogResult == DialogResult.OK);
                    if (answer != null)
                        answer.PerformClick();
                    else
                        box.Close();
                }
            };
            timer.Start();
            return timer;
        }

        private static void Click(Control parent, string button)
        {
            Button b = Ui.Find<Button>(parent, button);
            Assert.True(b.Visible && b.Enabled, button + " is not offered");
            b.PerformClick();
        }

        private static List<ProtectiveDevice_VM> Listed(Form dlg)
        {
            return Ui.Find<DataGridView>(dlg, "dataGridView_PD").Rows.Cast<DataGridViewRow>().Select(r => (ProtectiveDevice_VM)r.DataBoundItem).ToList();
        }

        /// <summary>
        /// Double-clicks a row of a grid through the grid's own handler.
        /// </summary>
        private static void DoubleClickRow(Form dlg, string gridName, int row, string handler)
        {
            DataGridView grid = Ui.Find<DataGridView>(dlg, gridName);
            grid.CurrentCell = grid.Rows[row].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            Rectangle cell = grid.GetCellDisplayRectangle(grid.CurrentCell.ColumnIndex, row, false);
            MethodInfo method = dlg.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance);
            method.Invoke(dlg, new object[] { grid, new MouseEventArgs(MouseButtons.Left, 2, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0) });
        }

        /// <summary>
        /// In the main window's register a new device is made of a library breaker unit and
        /// tripping unit (with its curve), saved as the user's own device, found again by manufacturer
        /// and type, its rated current changed and then deleted.
        /// </summary>
        [Fact]
        public void DeviceIsAddedFoundEditedAndDeleted()
        {
            var register = new FebProtectiveDeviceRegister();
            var boxes = new List<string>();
            List<float> found = null;
            float? savedRating = null, editedRating = null;
            int curvePoints = 0;
            using (AnswerMessageBoxes(boxes))
            using (Ui.Drive<ProtectiveDeviceBreakerUnitSelectFrm>(select => { Click(select, "btnOk"); return true; }))
            using (Steps<LorroMexRegDlg>(
                dlg => Click(dlg, "btnNewItem"),
                dlg => Click(dlg, "btnPg2_SelectBreakerUnit"),
                dlg => Click(dlg, "btnPg2_SelectTrippingUnit"),
                dlg =>
                {
                    DataGridView tus = Ui.Find<DataGridView>(dlg, "dataGridView_TU");
                    int row = tus.Rows.Cast<DataGridViewRow>().First(r => ((TrippingUnit_VM)r.DataBoundItem).TrippingUnitType == "S200 B").Index;
                    DoubleClickRow(dlg, "dataGridView_TU", row, "dataGridView_TU_MouseDoubleClick");
                },
                dlg =>
                {
                    Click(dlg, "btnPD_IT");
                    curvePoints = Ui.Find<global::FebGui.Graphs.FebCurvePanel>(dlg, "panel15Graph").CurveList.OfType<global::FebGui.Graphs.FilledCurve>().Sum(c => c.UpperCurve.Count);
                    Click(dlg, "btnViewData");
                    Ui.Find<global::FebGui.WinForms.FebEdit>(dlg, "txt2NominalCurrent").FloatValue = 13;
                    Click(dlg, "btnSaveItem");
                    savedRating = FebDa_tabases.FebUserReg.ProtectiveDevices.FindAll(TrippingUnitType: "S200 B").Select(pd => (float?)pd.RatedInProtection).SingleOrDefault();
                },
                dlg =>
                {
                    Click(dlg, "btnPDListe");
                    Ui.Find<ComboBox>(dlg, "cboManufacturer").SelectedItem = "ABB";
                    Ui.Find<ComboBox>(dlg, "cboTrippingUnit").SelectedItem = "S200 B";
                    found = Listed(dlg).Select(vm => vm.RatedInProtection).ToList();
                    Click(dlg, "btnEditItem");
                    Ui.Find<global::FebGui.WinForms.FebEdit>(dlg, "txt2NominalCurrent").FloatValue = 20;
                    Click(dlg, "btnSaveItem");
                    editedRating = FebDa_tabases.FebUserReg.ProtectiveDevices.FindAll(TrippingUnitType: "S200 B").Select(pd => (float?)pd.RatedInProtection).SingleOrDefault();
                },
                dlg => Click(dlg, "btnDeleteItem"),
                dlg => Click(dlg, "btnClose")))
            {
                register.ProtectiveDeviceRegister();
            }
            Assert.Equal(13f, savedRating);
            Assert.Equal(new[] { 13f }, found);
            Assert.Equal(20f, editedRating);
            Assert.True(curvePoints > 2, "curve points: " + curvePoints);
            Assert.Single(boxes);
            Assert.Empty(FebDa_tabases.FebUserReg.ProtectiveDevices.FindAll(TrippingUnitType: "S200 B"));
            // The device's units came along into the user register.
            Assert.NotNull(FebDa_tabases.FebUserReg.TrippingUnits.FindFirst(Type: "S200 B"));
            Assert.NotNull(FebDa_tabases.FebUserReg.BreakerUnits.FindFirst(Type: "S200"));
        }

        /// <summary>
        /// A tripping unit without manufacturer is refused on Save: the dialog says so and stays in
        /// edit mode, and nothing is written.
        /// </summary>
        [Fact]
        public void TrippingUnitWithoutManufacturerIsRefused()
        {
            var register = new FebProtectiveDeviceRegister();
            var boxes = new List<string>();
            bool stillEditing = false;
            using (AnswerMessageBoxes(boxes))
            using (Steps<LorroMexRegDlg>(
                dlg => Click(dlg, "btnNewItem"),
                dlg =>
                {
                    Ui.Find<global::FebGui.WinForms.FebEdit>(dlg, "txt8TypeId").StringValue = "Z 10";
                    Ui.Find<global::FebGui.WinForms.FebEdit>(dlg, "txt8CurveDesignation").StringValue = "Z";
                    Click(dlg, "btnSaveItem");
                },
                dlg =>
                {
                    stillEditing = Ui.Find<Button>(dlg, "btnSaveItem").Enabled;
                    Click(dlg, "btnCancelItemEditModus");
                    Click(dlg, "btnClose");
                }))
            {
                register.TrippingUnitRegister();
            }
            Assert.Equal(new[] { "Missing registry information" }, boxes);
            Assert.True(stillEditing);
            Assert.Null(FebDa_tabases.FebUserReg.TrippingUnits.FindFirst(Type: "Z 10"));
        }

        private static void Shot(Form form, string file)
        {
            Application.DoEvents();
            Rectangle area = form.RectangleToScreen(form.ClientRectangle);
            using (Bitmap shot = new Bitmap(area.Width, area.Height))
            {
                using (Graphics g = Graphics.FromImage(shot))
                    g.CopyFromScreen(area.Location, Point.Empty, area.Size);
                shot.Save(Path.Combine(Path.GetTempPath(), file), ImageFormat.Png);
            }
        }
    }
}
