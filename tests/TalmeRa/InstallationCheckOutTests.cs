/*
 * Runs the installation register's check-out, check-in, export, import and print buttons end to
 * end. Import builds a minimal plant, saves it as a .fdw file and takes it in through
 * TalmeRaFrm.SingleFileImport, so each test has an installation to act on. A Ui.Drive callback
 * works the register one step per call. A DialogAnswerer callback fills in each dialog the buttons
 * open, chosen by window type, and confirms it through Later; ChooseFile answers plain file
 * dialogs. The steps share file paths: the file checked out is the one checked back in, and the
 * export file is the one imported.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FebGui.WinForms;
using FebUtil.DbInterface;
using FebUtil.Entities;
using FebUtil.Operations;
using MelmeVik;
using TalmeRa;
using Tests.FebGui;
using Tests.VelnoTia;
using Xunit;

namespace Tests.TalmeRa
{
    /// <summary>
    /// An installation checked out to a .fdw file and checked in from it, then exported and the
    /// export imported as a new installation, all through the installation register's buttons.
    /// </summary>
    [Collection("WinForms")]
    public class InstallationCheckOutTests : IDisposable
    {
        private readonly Registers _registers = new Registers();

        public void Dispose() => _registers.Dispose();

        /// <summary>
        /// Walks the control tree depth first, each parent before its children, so fields nested in
        /// panels are found too.
        /// </summary>
        private static IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in AllControls(c))
                    yield return d;
            }
        }

        /// <summary>Answers the file dialog with the given file.</summary>
        private static void ChooseFile(Form dialog, string file)
        {
            // The exact type test skips subclasses of ComboBox, and the DropDown style is the
            // editable kind, so this finds the file name box. First throws if the dialog has none.
            var name = AllControls(dialog).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
            name.Text = file;
            // The confirm button is matched by its caption, whichever of the three the dialog
            // shows.
            AllControls(dialog).OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save" || b.Text == "OK").PerformClick();
        }

        /// <summary>Clicks the button once the answerer's turn is over, so that a message box the
        /// click opens is answered too.</summary>
        private static void Later(Form dialog, string button) =>
            dialog.BeginInvoke((Action)(() => Ui.Find<Button>(dialog, button).PerformClick()));

        private static IFebdokInstallation Stored(string name) =>
            FebDa_tabases.FebUserReg.FebdokInstallations.FindFirst(CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.Name, name));

        /// <summary>Takes a new installation into the register from a .fdw file.</summary>
        private void Import(string name, string orderNumber = null)
        {
            // An organization is set on the licensee when it has none, because the plant below
            // takes a deep copy of the licensee and adds it as organization and person.
            if (FebDokInstance.Licensee.Organization == null)
                FebDokInstance.Licensee.Organization = new Address { Guid = FebGuid.CreateGuid(), Name = "Installer" };
            var plant = new FebDokPlant();
            plant.PlantMetadata.FebDokVersion = FebDokVersionInfo.FebDokVersion;
            plant.PlantMetadata.FebDokVersionLimit = FebDokVersionInfo.FebDokVersion;
            plant.PlantMetadata.PlantLicensee = FebDokInstance.Licensee.CopyDeep();
            plant.AddOrganizationAndPersonInPlant(plant.PlantMetadata.PlantLicensee, 1);
            plant.RetrieveDefaultData();
            plant.PlantMetadata.Name = name;
            plant.PlantMetadata.OrderNumber = orderNumber;
            string given = Path.Combine(_registers.Dir, "given.fdw");
            Assert.True(FebDokFile.SaveFebDokPlantToExternalFile(plant, given));
            // SingleFileImport fills these by ref. The test checks only that it succeeds.
            string guid = null;
            FebDokPlant imported = null;
            int recordId = 0;
            TalmeRaClassReturn returned = TalmeRaClassReturn.Close;
            Assert.True(TalmeRaFrm.SingleFileImport(given, ref guid, ref imported, ref recordId, ref returned));
        }

        [Fact]
        public void AnInstallationIsCheckedOutAndInAndExportedAndImportedAsANewOne()
        {
            Import("Plant C1");
            string checkedOut = Path.Combine(_registers.Dir, "checked-out.fdw");
            string exported = Path.Combine(_registers.Dir, "exported.fdw");
            // afterCheckIn starts as "?", so the IsNullOrEmpty assert fails unless step 3 really
            // read an empty CheckedOutBy.
            string checkedOutBy = null, afterCheckIn = "?";
            int state = 0;
            using (var answerer = new DialogAnswerer(window =>
            {
                switch (window)
                {
                    case GetInstChkOut chkOut:
                        Ui.Find<FebEdit>(chkOut, "txtFileName").StringValue = checkedOut;
                        Later(chkOut, "btnOk");
                        break;
                    case GetInstChkInFile chkIn: // check in is chosen, the file being the one checked out
                        Later(chkIn, "btnOk");
                        break;
                    case ExpInstFrm export:
                        Ui.Find<FebEdit>(export, "txtFileName").StringValue = exported;
                        Later(export, "btnOk");
                        break;
                    case GetInstFromSingleFile import: // same name, other installation: taken in under a new name
                        Ui.Find<RadioButton>(import, "rbNewInst").Checked = true;
                        Ui.Find<FebEdit>(import, "txtInstNameNew").StringValue = "Plant C2";
                        Later(import, "btnOk");
                        break;
                    // The register window itself is left to the driver below.
                    case TalmeRaFrm _:
                        break;
                    default:
                        // Any other window is taken to be a file dialog. Check-in comes before the
                        // export, so it picks checked-out.fdw. The import comes after the export,
                        // so it picks exported.fdw.
                        ChooseFile(window, File.Exists(exported) ? exported : checkedOut);
                        break;
                }
            }) { BoxAnswer = DialogResult.OK })
            using (Ui.Drive<TalmeRaFrm>(form =>
            {
                var grid = Ui.Find<DataGridView>(form, "dataGridViewInst");
                if (!grid.Visible)
                    return false;
                var row = grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => (r.Cells["installationNameDataGridViewTextBoxColumn"].Value as string) == "Plant C1");
                // While Plant C1 is not among the listed rows, btn_All is clicked, and the row is
                // looked for again on the next call.
                if (row == null)
                {
                    Ui.Find<Button>(form, "btn_All").PerformClick();
                    return false;
                }
                // The current cell and the selection are both set, and one call passes before any
                // button is clicked, so the buttons act on Plant C1.
                if (!row.Selected)
                {
                    grid.CurrentCell = row.Cells[0];
                    row.Selected = true;
                    return false;
                }
                // Each state looks up its button here. State 0 clicks btnCheckOut. State 1 waits
                // for btnCheckIn to be enabled and only records CheckedOutBy. State 2 clicks
                // btnCheckIn. State 3 waits for btnExportInst, records CheckedOutBy again and
                // clicks the button. State 4 clicks btnImportInst. State 5 has "" and ends the
                // run.
                string button = new[] { "btnCheckOut", "btnCheckIn", "btnCheckIn", "btnExportInst", "btnImportInst", "" }[state];
                if (button == "")
                {
                    // The import goes on through its dialogs, so the form closes only once Plant
                    // C2 is stored.
                    if (Stored("Plant C2") == null)
                        return false;
                    form.Close();
                    return true;
                }
                // While the button is disabled the state does not advance, so each step waits for
                // the one before it to finish.
                if (!Ui.Find<Button>(form, button).Enabled)
                    return false;
                switch (state++)
                {
                    case 1:
                        checkedOutBy = Stored("Plant C1").CheckedOutBy;
                        return false;
                    case 3:
                        afterCheckIn = Stored("Plant C1").CheckedOutBy;
                        break;
                }
                Ui.Find<Button>(form, button).PerformClick();
                return false;
            }))
                new TalmeRaClass().InstallationRegister();

            // Check-out records the user in CheckedOutBy, and check-in clears it again.
            Assert.Equal("ola", checkedOutBy);
            Assert.True(string.IsNullOrEmpty(afterCheckIn));
            // The file checked in is marked as read (.fdwb).
            Assert.True(File.Exists(Path.ChangeExtension(checkedOut, ".fdwb")));
            // Taking the export in under a new name gives a second installation with its own Guid.
            Assert.NotEqual(Stored("Plant C1").Guid, Stored("Plant C2").Guid);
        }

        [Fact]
        public void ThePrintButtonPrintsTheListedInstallations()
        {
            // The order number is given so that the printed list can be checked for it.
            Import("Plant P1", "A-4711");
            string pdfFile = Path.Combine(_registers.Dir, "installations.pdf");
            using (var answerer = new DialogAnswerer())
            {
                using (DoCRegisterTests.SavePrintAsPdf(pdfFile))
                using (Ui.Drive<TalmeRaFrm>(form =>
                {
                    var grid = Ui.Find<DataGridView>(form, "dataGridViewInst");
                    // A visible but empty grid gets btn_All clicked, so the imported installation
                    // gets listed.
                    if (grid.Visible && grid.Rows.Count == 0)
                        Ui.Find<Button>(form, "btn_All").PerformClick();
                    if (!grid.Visible || grid.Rows.Count == 0 || !Ui.Find<Button>(form, "btnInstPrint").Enabled)
                        return false;
                    // Posted for the same reason as in the declaration print test: this callback
                    // returns before the print viewer opens, and the form closes after the click.
                    form.BeginInvoke((Action)(() => { Ui.Find<Button>(form, "btnInstPrint").PerformClick(); form.Close(); }));
                    return true;
                }))
                    new TalmeRaClass().InstallationRegister();
                // The print must not raise any message box.
                Assert.Empty(answerer.Boxes);
            }
            string pdf = DoCRegisterTests.PdfText(pdfFile);
            Assert.Contains("Plant P1", pdf);
            Assert.Contains("A-4711", pdf);
        }
    }
}
