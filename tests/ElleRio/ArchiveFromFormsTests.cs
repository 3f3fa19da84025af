/*
 * Exercises the archive through the plant view's own menus against the local archive server.
 * PlantViewSession switches the process to a licensed Norwegian start with user Kari, opens a
 * plant in the main window and restores each changed setting in Dispose. Run clicks a private menu
 * item and hands each window that opens to the test's step, which fills the metadata form, presses
 * its lookup or document buttons and answers the archive dialogs; the tests then check the fields,
 * the dialogs' texts and the plant's address.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElleRio;
using Document = ElleRio.BoligMappa.Document;
using FebGui.WinForms;
using FebUtil.Entities;
using FebUtil.Operations;
using IxdeDex;
using MelmeVik;
using SolmeRa;
using SolmeRa.DbUtils.Helpers;
using Tests.FebGui;
using Tests.IxdeDex;
using Tests.VelnoTia;
using Xunit;

namespace Tests.ElleRio
{
    /// <summary>
    /// The plant view as the main window opens it, behind the start's checks (as PlantViewTests
    /// opens it, on copies of the registers, with its plant): a licensed Norwegian start whose
    /// user Kari has an archive login. Run runs one of the view's menu commands.
    /// </summary>
    public abstract class PlantViewSession : IDisposable
    {
        protected readonly string _dir = Path.Combine(Path.GetTempPath(), "febdok-plantsession-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Field initializers run before the constructor body, so these four capture the
        /// process-wide user and licence settings before the constructor changes any of them;
        /// Dispose writes each one back so later tests in the same process start from the same
        /// state.
        /// </summary>
        private readonly string _oldUser = FebDokInstance.FebDokUser;
        private readonly string _oldLicenseNumber = FebLicenseInfo.LicenseNumber;
        private readonly CountryEnum _oldCountry = FebLicenseInfo.LicenseCountry;
        private readonly bool _oldIsafOption = FebLicenseInfo.OptionIsafNewApplication;
        // The registers' copies and the main window, as PlantViewTests opens them.
        private readonly PlantViewTests _session;

        protected PlantViewSession()
        {
            FebLicenseInfo.LicenseCountry = CountryEnum.no;
            FebLicenseInfo.LicenseNumber = "12345";
            _session = new PlantViewTests();
            Directory.CreateDirectory(_dir);
            // Kari is added only after the session exists, so the insert goes into the register
            // the session installed and not into the one in use before. Her EdokLogin and
            // EdokPassword are the credentials ArchiveTests also uses against the archive server.
            var kari = FebDa_tabases.FebUserReg.UserPasswords.CreateDefault();
            kari.Login = "Kari";
            kari.NewPassword = "Secret2";
            kari.EdokLogin = "installer";
            kari.EdokPassword = "secret";
            FebDa_tabases.FebUserReg.UserPasswords.Insert(kari);
            FebDokInstance.FebDokUser = "Kari";
        }

        public void Dispose()
        {
            // The session is disposed first, while the test's user and licence are still in place,
            // and only then are the process settings put back; the recursive delete also removes
            // anything a test wrote into the directory.
            _session.Dispose();
            FebDokInstance.FebDokUser = _oldUser;
            FebLicenseInfo.LicenseNumber = _oldLicenseNumber;
            FebLicenseInfo.LicenseCountry = _oldCountry;
            FebLicenseInfo.OptionIsafNewApplication = _oldIsafOption;
            Directory.Delete(_dir, true);
        }

        /// <summary>PlantViewTests' plant at this address.</summary>
        protected static FebDokPlant Plant(Address address)
        {
            // PlantViewTests.Plant also hands back a sub-board and a lighting circuit, which these
            // tests do not use. The address replaces the plant's whole PlantAddress, so its
            // archive numbers start empty unless the given Address carries them, as in the
            // unknown-address and print tests.
            FebDokPlant plant = PlantViewTests.Plant(out DistributionBoard subBoard, out FebCircuit lighting);
            plant.PlantMetadata.PlantAddress = address;
            return plant;
        }

        /// <summary>The plant opened in the main window as the Plant menu opens one.</summary>
        protected FebPlantView Open(FebDokPlant plant) => _session.Open(plant);

        /// <summary>
        /// Clicks a menu item of the plant view (offered as the view sets its menus); each window
        /// it opens is handed to the step; message boxes are answered (No unless told) and
        /// collected. A failing step fails the test.
        /// </summary>
        protected static List<string> Run(FebPlantView view, string menuItem, Action<Form> step, DialogResult boxAnswer = DialogResult.No)
        {
            // The menu item is a private field of FebPlantView read by reflection, so menuItem
            // must be that field's exact name; a wrong name gives a null FieldInfo and a
            // NullReferenceException here instead of an assertion message.
            var item = (ToolStripMenuItem)typeof(FebPlantView).GetField(menuItem, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
            // PerformClick does nothing on a hidden or disabled item, so this check turns an
            // unavailable command into a named failure instead of a run in which no window opens.
            Assert.True(item.Available && item.Enabled, menuItem + " is not offered");
            Exception failure = null;
            // Each window is given to the step through BeginInvoke, so the step runs from that
            // window's own message loop once it is shown. A throwing step keeps only the first
            // exception and closes its window, which ends that modal loop so the click below can
            // return.
            using (var answerer = new DialogAnswerer(window => window.BeginInvoke(new Action(() =>
            {
                try { step(window); }
                catch (Exception e) { failure = failure ?? e; window.Close(); }
            }))) { BoxAnswer = boxAnswer })
            {
                // The windows the command shows modally must close before PerformClick returns. A
                // failure is then rethrown through ExceptionDispatchInfo, so the test reports the
                // step's own stack trace.
                item.PerformClick();
                if (failure != null)
                    System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
                return answerer.Boxes;
            }
        }
    }

    /// <summary>
    /// The archive as the program reaches it: the plant view's metadata form, whose archive
    /// buttons look the property up and list its documents, and its print dialog, whose "Send to
    /// EDOK" sends the printed documents; the archive is the stand-in.
    /// </summary>
    [Collection("Archive server")]
    public class ArchiveFromFormsTests : PlantViewSession
    {
        /// <summary>The stand-in runs, the user's settings pointing at it.</summary>
        public ArchiveFromFormsTests(ArchiveServerStandIn server)
        {
        }

        /// <summary>Types into a field of the metadata form and leaves it, as a user does.</summary>
        private static void Type(Form form, string field, string text)
        {
            // Setting Text alone runs no leave or validation handlers. Focusing the field first
            // and then moving focus on (forward, tab stops only, nested, wrapping) makes its
            // Leave, Validating and Validated handlers run as they do when a user tabs out.
            var edit = Ui.Find<FebEdit>(form, field);
            edit.Focus();
            edit.Text = text;
            form.SelectNextControl(edit, true, true, true, true);
        }

        private static string Field(Form form, string field) => Ui.Find<FebEdit>(form, field).StringValue;

        [Fact]
        public void MetadataForm_LooksThePropertyUpByTheInstallationAddress()
        {
            FebDokPlant plant = Plant(new Address { StreetAddress = "Storgata 5", ZipCode = "0155", City = "Oslo", MunicipalityNumber = "0301" });
            FebPlantView view = Open(plant);
            var seen = new Dictionary<string, string>();
            var boxes = Run(view, "FebPlantMenuPlantPlantDefinition", window =>
            {
                if (window is EdokDlg found)
                {
                    seen["status"] = Ui.Find<Label>(found, "lblStatus").Text;
                    Ui.Find<Button>(found, "btnOK").PerformClick();
                }
                else if (window.GetType().Name == "FebMetaDataFrm")
                {
                    Ui.Find<Button>(window, "btnAddresses").PerformClick();
                    Type(window, "txtPg2_InstallationAddressStreet", "Storgata 5");
                    // The lookup opens EdokDlg while this branch is still inside the click, so the
                    // EdokDlg branch above runs first, and the fields read next already hold the
                    // property that its OK chose.
                    Ui.Find<Button>(window, "btnPg2_GetCadastralInformation").PerformClick();
                    foreach (string field in new[] { "EdokNo", "EdokPlantId", "CadastralUnitNo", "PropertyUnitNo", "PropertyName" })
                        seen[field] = Field(window, "txtPg2_InstallationAddress" + field);
                    Ui.Find<Button>(window, "btnOk").PerformClick();
                }
            });

            // No message box appeared during the command. The property name is the owner's first
            // and family names together, which EdokDlg returns separately as Kari and Nordmann in
            // ArchiveTests.
            Assert.Empty(boxes);
            Assert.Equal("Properties found: 1", seen["status"]);
            Assert.Equal("BM-0301-0001", seen["EdokNo"]);
            Assert.Equal("100101", seen["EdokPlantId"]);
            Assert.Equal("207", seen["CadastralUnitNo"]);
            Assert.Equal("52", seen["PropertyUnitNo"]);
            Assert.Equal("Kari Nordmann", seen["PropertyName"]);
            Assert.Equal("BM-0301-0001", plant.PlantMetadata.PlantAddress.EdokNumber);
            Assert.Equal("100101", plant.PlantMetadata.PlantAddress.EdokPlantId);
        }

        [Fact]
        public void MetadataForm_LooksThePropertyUpByCadastralNumbers()
        {
            FebDokPlant plant = Plant(new Address { StreetAddress = "Storgata", ZipCode = "0155", City = "Oslo", MunicipalityNumber = "0301" });
            FebPlantView view = Open(plant);
            var seen = new Dictionary<string, string>();
            Run(view, "FebPlantMenuPlantPlantDefinition", window =>
            {
                if (window is EdokDlg found)
                    Ui.Find<Button>(found, "btnOK").PerformClick();
                else if (window.GetType().Name == "FebMetaDataFrm")
                {
                    Ui.Find<Button>(window, "btnAddresses").PerformClick();
                    // Checking rbGnrBnr makes the lookup use the cadastral unit 207 and property
                    // unit 53 typed below instead of the street.
                    Ui.Find<RadioButton>(window, "rbGnrBnr").Checked = true;
                    Type(window, "txtPg2_InstallationAddressCadastralUnitNo", "207");
                    Type(window, "txtPg2_InstallationAddressPropertyUnitNo", "53");
                    Ui.Find<Button>(window, "btnPg2_GetCadastralInformation").PerformClick();
                    foreach (string field in new[] { "Street", "Zip", "City", "SectionUnitNo", "EdokNo", "EdokPlantId" })
                        seen[field] = Field(window, "txtPg2_InstallationAddress" + field);
                    Ui.Find<Button>(window, "btnCancel").PerformClick();
                }
            });

            // The numbered street, the zip and the upper-case city come back from the archive for
            // property 207/53, replacing the plant's numberless street and mixed-case city.
            Assert.Equal("Storgata 7", seen["Street"]);
            Assert.Equal("0155", seen["Zip"]);
            Assert.Equal("OSLO", seen["City"]);
            Assert.Equal("2", seen["SectionUnitNo"]);
            Assert.Equal("BM-0301-0002", seen["EdokNo"]);
            Assert.Equal("100102", seen["EdokPlantId"]);
        }

        [Fact]
        public void MetadataForm_UnknownAddress_ShowsThatNoPropertyIsFoundAndKeepsNoArchiveNumbers()
        {
            // The plant starts with the archive numbers of the first property, so the empty fields
            // asserted below show that a failed lookup clears them rather than keeping the old
            // ones.
            FebDokPlant plant = Plant(new Address { StreetAddress = "Storgata 5", ZipCode = "0155", City = "Oslo", MunicipalityNumber = "0301",
                CadastralUnitNumber = "207", PropertyUnitNumber = "52", EdokNumber = "BM-0301-0001", EdokPlantId = "100101" });
            FebPlantView view = Open(plant);
            var seen = new Dictionary<string, string>();
            Run(view, "FebPlantMenuPlantPlantDefinition", window =>
            {
                if (window is EdokDlg found)
                {
                    seen["status"] = Ui.Find<Label>(found, "lblStatus").Text;
                    seen["ok"] = Ui.Find<Button>(found, "btnOK").Enabled.ToString();
                    Ui.Find<Button>(found, "btnCancel").PerformClick();
                }
                else if (window.GetType().Name == "FebMetaDataFrm")
                {
                    Ui.Find<Button>(window, "btnAddresses").PerformClick();
                    Type(window, "txtPg2_InstallationAddressStreet", "Ukjentveien 99");
                    Ui.Find<Button>(window, "btnPg2_GetCadastralInformation").PerformClick();
                    foreach (string field in new[] { "EdokNo", "EdokPlantId", "CadastralUnitNo" })
                        seen[field] = Field(window, "txtPg2_InstallationAddress" + field);
                    Ui.Find<Button>(window, "btnCancel").PerformClick();
                }
            });

            Assert.Equal("No property found", seen["status"]);
            Assert.Equal("False", seen["ok"]);
            Assert.Equal("", seen["EdokNo"]);
            Assert.Equal("", seen["EdokPlantId"]);
            Assert.Equal("", seen["CadastralUnitNo"]);
        }

        [Fact]
        public void PrintDialog_SendsThePrintedDocumentsToTheArchive_WhereTheMetadataFormListsThem()
        {
            FebDokPlant plant = Plant(new Address { StreetAddress = "Storgata 7", ZipCode = "0155", City = "OSLO", MunicipalityNumber = "0301",
                CadastralUnitNumber = "207", PropertyUnitNumber = "53", SectionUnitNumber = "2", EdokNumber = "BM-0301-0002", EdokPlantId = "100102" });
            FebPlantView view = Open(plant);
            string sent = null;
            var boxes = Run(view, "FebPlantMenuReportsPrintDocuments", window =>
            {
                if (window is global::IxdeDex.PrintDocuments.FebPrintDlg print)
                {
                    Ui.Find<CheckBox>(print, "chkPrintDoc_1").Checked = true;
                    Ui.Find<Button>(print, "btnSendEdok").PerformClick();
                    print.Close();
                }
                else if (window is global::SolreRen.SendToEdok send)
                {
                    ((Button)send.AcceptButton).PerformClick();
                    // strPdfFile is read after the accept button has sent the document and holds
                    // the path of the PDF that went to the archive.
                    sent = send.strPdfFile;
                }
            });
            // A second command opens the metadata form again. Its documents button lists the
            // property's documents from the archive, and the grid's data source is copied to an
            // array before the list is closed.
            Document[] listed = null;
            Run(view, "FebPlantMenuPlantPlantDefinition", window =>
            {
                if (window is GetEdokDokuments documents)
                {
                    listed = ((IEnumerable<Document>)Ui.Find<DataGridView>(documents, "dgvDocuments").DataSource).ToArray();
                    Ui.Find<Button>(documents, "btnClose").PerformClick();
                }
                else if (window.GetType().Name == "FebMetaDataFrm")
                {
                    Ui.Find<Button>(window, "btnAddresses").PerformClick();
                    Ui.Find<Button>(window, "btnPg2_GetCadastralDocuments").PerformClick();
                    Ui.Find<Button>(window, "btnCancel").PerformClick();
                }
            });

            // The print command's message boxes are checked only here; an empty list means sending
            // raised no box. The listed file name must match the sent file, which stays on disk
            // and starts with the PDF header.
            Assert.Empty(boxes);
            Document document = Assert.Single(listed);
            Assert.Equal("Solberg school", document.Title);
            Assert.Equal(Path.GetFileName(sent), document.FileName);
            Assert.StartsWith("%PDF", File.ReadAllText(sent));
        }
    }
}
