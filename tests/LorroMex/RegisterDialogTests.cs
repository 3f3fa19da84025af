using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FebUtil.Entities;
using FebUtil.Operations;
using LorroMex;
using Tests.FebGui;
using Xunit;
using FebEdit = FebGui.WinForms.FebEdit;
using FebCurvePanel = FebGui.Graphs.FebCurvePanel;
using FilledCurve = FebGui.Graphs.FilledCurve;

namespace Tests.LorroMex
{
    /// <summary>
    /// The protective device register as the main window's register menu opens it, through
    /// FebProtectiveDeviceRegister, on the shipped catalogue.
    /// </summary>
    [Collection("WinForms")]
    public class RegisterDialogTests : IDisposable
    {
        private readonly Registers _registers = new Registers();
        private readonly FebProtectiveDeviceRegister _register = new FebProtectiveDeviceRegister();

        public void Dispose()
        {
            // The register keeps its dialogs for the next call; they are disposed here.
            _register.PdRegDlg = null;
            _register.PdTableRegDlg = null;
            _registers.Dispose();
        }

        private static List<ProtectiveDevice_VM> Listed(Form dlg)
        {
            return Ui.Find<DataGridView>(dlg, "dataGridView_PD").Rows.Cast<DataGridViewRow>().Select(r => (ProtectiveDevice_VM)r.DataBoundItem).ToList();
        }

        [Fact]
        public void DevicesAreSearchedByManufacturerAndType()
        {
            List<float> ratings = null;
            var script = new UiScript<LorroMexRegDlg>((Action<LorroMexRegDlg>)(dlg =>
            {
                Shot(dlg, "LorroMexRegDlg.png");
                // A row further down than the search leaves is clicked first.
                DataGridView grid = Ui.Find<DataGridView>(dlg, "dataGridView_PD");
                grid.CurrentCell = grid.Rows[grid.Rows.Count - 1].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                Ui.Find<ComboBox>(dlg, "cboManufacturer").SelectedItem = "ABB";
                Ui.Find<ComboBox>(dlg, "cboTrippingUnit").SelectedItem = "S200 C";
                ratings = Listed(dlg).Select(vm => vm.RatedInProtection).ToList();
                Dialogs.Click(dlg, "btnClose");
            }));
            using (script)
                _register.ProtectiveDeviceRegister();
            script.Check();
            Assert.Equal(new[] { 16f }, ratings);
        }

        [Fact]
        public void TheBreakingCapacitiesPageShowsTheBreakersCapacities()
        {
            string[] shown = null;
            var script = new UiScript<LorroMexRegDlg>((Action<LorroMexRegDlg>)(dlg =>
            {
                Ui.Find<ComboBox>(dlg, "cboManufacturer").SelectedItem = "ABB";
                Ui.Find<ComboBox>(dlg, "cboTrippingUnit").SelectedItem = "S200 B";
                Dialogs.Click(dlg, "btnViewData");
                Dialogs.Click(dlg, "btnBreakingCapacities");
                // Icn and Ics (EN 60898), and Icu (EN 60947, the Icw fields on this page), at 230 V and 400 V.
                shown = new[] { "txt5Icu_B1", "txt5Icu_B2", "txt5Ics_B1", "txt5Ics_B2", "txt5Icw_B1", "txt5Icw_B2" }.Select(name => Ui.Find<FebEdit>(dlg, name).Text).ToArray();
                Dialogs.Click(dlg, "btnClose");
            }));
            using (script)
                _register.ProtectiveDeviceRegister();
            script.Check();
            Assert.Equal(Enumerable.Repeat(10.0.ToString("F1"), 6), shown);
        }

        /// <summary>
        /// A new device is made of a library breaker unit and tripping unit (with its curve), saved
        /// as the user's own device, found again by manufacturer and type, its rated current changed
        /// and then deleted.
        /// </summary>
        [Fact]
        public void DeviceIsAddedFoundEditedAndDeleted()
        {
            var boxes = new List<string>();
            List<float> found = null;
            float? savedRating = null, editedRating = null;
            int curvePoints = 0;
            Func<float?> rating = () => FebDa_tabases.FebUserReg.ProtectiveDevices.FindAll(TrippingUnitType: "S200 B").Select(pd => (float?)pd.RatedInProtection).SingleOrDefault();
            var script = new UiScript<LorroMexRegDlg>(
                (Action<LorroMexRegDlg>)(dlg => Dialogs.Click(dlg, "btnNewItem")),
                (Action<LorroMexRegDlg>)(dlg => Dialogs.Click(dlg, "btnPg2_SelectBreakerUnit")),
                (Action<LorroMexRegDlg>)(dlg => Dialogs.Click(dlg, "btnPg2_SelectTrippingUnit")),
                (Action<LorroMexRegDlg>)(dlg =>
                {
                    DataGridView tus = Ui.Find<DataGridView>(dlg, "dataGridView_TU");
                    int row = tus.Rows.Cast<DataGridViewRow>().First(r => ((TrippingUnit_VM)r.DataBoundItem).TrippingUnitType == "S200 B").Index;
                    Dialogs.DoubleClickRow(dlg, "dataGridView_TU", row, "dataGridView_TU_MouseDoubleClick");
                }),
                (Action<LorroMexRegDlg>)(dlg =>
                {
                    Dialogs.Click(dlg, "btnPD_IT");
                    curvePoints = Ui.Find<FebCurvePanel>(dlg, "panel15Graph").CurveList.OfType<FilledCurve>().Sum(c => c.UpperCurve.Count);
                    Dialogs.Click(dlg, "btnViewData");
                    Ui.Find<FebEdit>(dlg, "txt2NominalCurrent").DoubleValue = 13;
                    Dialogs.Click(dlg, "btnSaveItem");
                    savedRating = rating();
                }),
                (Action<LorroMexRegDlg>)(dlg =>
                {
                    Dialogs.Click(dlg, "btnPDListe");
                    Ui.Find<ComboBox>(dlg, "cboManufacturer").SelectedItem = "ABB";
                    Ui.Find<ComboBox>(dlg, "cboTrippingUnit").SelectedItem = "S200 B";
                    found = Listed(dlg).Select(vm => vm.RatedInProtection).ToList();
                    Dialogs.Click(dlg, "btnEditItem");
                    Ui.Find<FebEdit>(dlg, "txt2NominalCurrent").DoubleValue = 20;
                    Dialogs.Click(dlg, "btnSaveItem");
                    editedRating = rating();
                }),
                (Action<LorroMexRegDlg>)(dlg => Dialogs.Click(dlg, "btnDeleteItem")),
                (Action<LorroMexRegDlg>)(dlg => Dialogs.Click(dlg, "btnClose")));
            using (Dialogs.AnswerMessageBoxes(boxes))
            using (Ui.Drive<ProtectiveDeviceBreakerUnitSelectFrm>(select => { Dialogs.Click(select, "btnOk"); return true; }))
            using (script)
                _register.ProtectiveDeviceRegister();
            script.Check();
            Assert.Equal(13f, savedRating);
            Assert.Equal(new[] { 13f }, found);
            Assert.Equal(20f, editedRating);
            Assert.True(curvePoints > 2, "curve points: " + curvePoints);
            Assert.Equal(new[] { "Delete item" }, boxes);
            Assert.Null(rating());
            // The device's units came along into the user _register.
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
            var boxes = new List<string>();
            bool stillEditing = false;
            var script = new UiScript<LorroMexRegDlg>(
                (Action<LorroMexRegDlg>)(dlg => Dialogs.Click(dlg, "btnNewItem")),
                (Action<LorroMexRegDlg>)(dlg =>
                {
                    Ui.Find<FebEdit>(dlg, "txt8TypeId").StringValue = "Z 10";
                    Ui.Find<FebEdit>(dlg, "txt8CurveDesignation").StringValue = "Z";
                    Dialogs.Click(dlg, "btnSaveItem");
                }),
                (Action<LorroMexRegDlg>)(dlg =>
                {
                    stillEditing = Ui.Find<Button>(dlg, "btnSaveItem").Enabled;
                    Dialogs.Click(dlg, "btnCancelItemEditModus");
                    Dialogs.Click(dlg, "btnClose");
                }));
            using (Dialogs.AnswerMessageBoxes(boxes))
            using (script)
                _register.TrippingUnitRegister();
            script.Check();
            Assert.Equal(new[] { "Missing registry information" }, boxes);
            Assert.True(stillEditing);
            Assert.Null(FebDa_tabases.FebUserReg.TrippingUnits.FindFirst(Type: "Z 10"));
        }

        /// <summary>
        /// A new electronic tripping unit with an I function: the I page offers no point b, which
        /// only S has.
        /// </summary>
        [Fact]
        public void IFunctionOffersNoPointB()
        {
            string page = null;
            bool pointB = true;
            OnANewElectronicUnit(dlg =>
            {
                CheckBox i = Ui.Find<CheckBox>(dlg, "chk8Ifunction");
                Assert.True(i.Visible && i.Enabled, "I function is not offered");
                Click(i);
                Dialogs.Click(dlg, "btnIfunction");
                page = Ui.Find<Label>(dlg, "lblHead_pg11").Text;
                pointB = Ui.Find<GroupBox>(dlg, "grp_S_PointB").Visible;
            });
            Assert.Equal("I function", page);
            Assert.False(pointB);
        }

        /// <summary>
        /// A new electronic unit with S and G functions: points c and d of the I2t curve are shown
        /// only while the shown function includes the curve.
        /// </summary>
        [Fact]
        public void I2tPointsAreShownOnlyWhenTheCurveIsIncluded()
        {
            var shown = new List<bool>();
            OnANewElectronicUnit(dlg =>
            {
                Click(Ui.Find<CheckBox>(dlg, "chk8Sfunction"));
                Click(Ui.Find<CheckBox>(dlg, "chk8Gfunction"));
                Dialogs.Click(dlg, "btnSfunction");
                shown.Add(Ui.Find<GroupBox>(dlg, "grp_SG_PointC").Visible);
                Click(Ui.Find<CheckBox>(dlg, "chk_SG_I2t_Included"));
                shown.Add(Ui.Find<GroupBox>(dlg, "grp_SG_PointD").Visible);
                Dialogs.Click(dlg, "btnGfunction");
                shown.Add(Ui.Find<GroupBox>(dlg, "grp_SG_PointC").Visible);
            });
            Assert.Equal(new[] { false, true, false }, shown);
        }

        /// <summary>
        /// Opens the tripping-unit register, starts a new unit of the electronic class, runs the
        /// steps on it, then cancels the new unit and closes the register.
        /// </summary>
        private void OnANewElectronicUnit(Action<LorroMexRegDlg> steps)
        {
            var script = new UiScript<LorroMexRegDlg>(
                (Action<LorroMexRegDlg>)(dlg => Dialogs.Click(dlg, "btnNewItem")),
                (Action<LorroMexRegDlg>)(dlg =>
                {
                    ComboBox cls = Ui.Find<ComboBox>(dlg, "cbo8TrippingClass");
                    cls.SelectedValue = TrippingClassEnum.ElectronicStandard;
                    typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(cls, new object[] { EventArgs.Empty });
                    steps(dlg);
                    Dialogs.Click(dlg, "btnCancelItemEditModus");
                    Dialogs.Click(dlg, "btnClose");
                }));
            // Leaving a page's first field, still empty, asks for a value in its bounds: OK takes it.
            using (Ui.Drive<global::FebGui.WinForms.FebMinMax>(w => { Dialogs.Click(w, "btnOK"); return false; }))
            using (script)
                _register.TrippingUnitRegister();
            script.Check();
        }

        private static void Click(Control control) =>
            typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });

        /// <summary>
        /// Saves a picture of the dialog (in the temp folder) for a look.
        /// </summary>
        internal static void Shot(Form form, string file)
        {
            Application.DoEvents();
            Rectangle area = Rectangle.Intersect(form.RectangleToScreen(form.ClientRectangle), Screen.PrimaryScreen.Bounds);
            using (Bitmap shot = new Bitmap(area.Width, area.Height))
            {
                using (Graphics g = Graphics.FromImage(shot))
                    g.CopyFromScreen(area.Location, Point.Empty, area.Size);
                shot.Save(Path.Combine(Path.GetTempPath(), file), ImageFormat.Png);
            }
        }
    }
}
