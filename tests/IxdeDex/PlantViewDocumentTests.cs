/*
 * Drives an installation's plant view through its menus and dialogs as a user would: board data,
 * check lists, the content list and its CSV export, save, close and reopen, FDW and IFC export,
 * copies, declarations, printing to PDF, help, the checks' errors and the register update. Each
 * test builds the plant with PlantViewTests.Plant, opens it through its own session and clicks
 * menu items with Click. Click hands each window the click opens to a step run on that window's
 * message loop, and returns the texts of the message boxes shown. Save and reopen results are
 * compared through Summary strings.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using FebGui.WinForms;
using FebUtil.Entities;
using FebUtil.Operations;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.Export.Pdf.Section;
using IxdeDex;
using MelmeVik;
using SolreRen;
using Tests.FebGui;
using Tests.VelnoTia;
using Xunit;

namespace Tests.IxdeDex
{
    /// <summary>
    /// The plant view's board data, content, file and print jobs, driven from its menus as a user
    /// would, on the plant PlantViewTests types by hand and opened as PlantViewTests opens it.
    /// </summary>
    public class PlantViewDocumentTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for every test, so each test gets its own session, and
        /// Dispose ends it after that test.
        /// </summary>
        private readonly PlantViewTests _session = new PlantViewTests();

        public void Dispose() => _session.Dispose();

        /// <summary>
        /// Searches every descendant, not just direct children. Single throws on zero or several
        /// matches and the cast throws on a wrong type, so a renamed or retyped control fails at
        /// the lookup rather than later.
        /// </summary>
        private static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true).Single();

        /// <summary>Clicks an item of the plant view's menus; the windows it opens go to the step (outside the answerer's tick).</summary>
        private static List<string> Click(FebPlantView view, string menuItem, Action<Form> step, DialogResult boxAnswer = DialogResult.No)
        {
            // Holds the first exception any step throws; the ?? keeps a later failure from
            // replacing it.
            Exception failure = null;
            // Windows open before the click, such as the main window and the plant view, are kept
            // out of the step, so it sees only the windows this menu item opens.
            var before = Application.OpenForms.Cast<Form>().ToList();
            using (var answerer = new DialogAnswerer(window =>
            {
                if (!before.Contains(window))
                    window.BeginInvoke(new Action(() =>
                    {
                        // A failing step closes its window, so a modal dialog returns and the
                        // click can finish; the failure is rethrown below.
                        try { step(window); }
                        catch (Exception e) { failure = failure ?? e; window.Close(); }
                    }));
            }) { BoxAnswer = boxAnswer })
            {
                // DoEvents then pumps messages still queued after the click, so steps posted to
                // windows that stay open get their turn before the failure check.
                PlantViewTests.ClickItem(view, menuItem);
                Application.DoEvents();
                // Capture().Throw() rethrows the step's own exception with its original stack
                // trace, so the test reports where inside the step it failed.
                if (failure != null)
                    System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
                // Read before the using block disposes the answerer.
                return answerer.Boxes;
            }
        }

        /// <summary>
        /// The step records every window. It cancels each one except the board data, where four
        /// buttons each open a child dialog that is cancelled in turn; then the description is
        /// typed and OK clicked.
        /// </summary>
        [Fact]
        public void DistributionBoardData_OpensItsDialogsAndOkKeepsTheChangeInThePlant()
        {
            FebDokPlant plant = PlantViewTests.Plant(out DistributionBoard subBoard, out FebCircuit lighting);
            // 20 A drawn through the board, more than the 2,5 mm² cable of its feeding circuit =W1 carries: a warning.
            ((CircuitFixedLoad)lighting.CircuitTerminator).Ib = 20;
            FebPlantView view = _session.Open(plant);
            // Makes the sub-board the active distributor, so the board data menu opens its data;
            // the description assertion below checks subBoard.
            view.SetActiveDistributor(subBoard);
            var windows = new List<string>();
            string warnings = null;
            var boxes = Click(view, "FebPlantMenuNetworkDistributionBoardData", window =>
            {
                windows.Add(window.GetType().Name);
                // The messages window's text is read before the branch below cancels it.
                if (window is global::LorroMex.ViewPdMessages)
                    warnings = Find<FebEdit>(window, "txtBlueMessages").Text;
                if (!(window is DistributorDataFrm boardData))
                {
                    window.DialogResult = DialogResult.Cancel;
                    return;
                }
                // Each PerformClick opens a modal dialog whose step cancels it before the next
                // button is clicked, so the recorded windows follow the order of these buttons.
                foreach (string button in new[] { "btnDiversity", "btnCircuitConfigurator", "btnCheckList", "btnMessages" })
                    Find<Button>(boardData, button).PerformClick();
                Describe(boardData, "Gym hall");
            });

            Assert.Empty(boxes);
            Assert.Equal(new[] { "DistributorDataFrm", "FebDiversityFrm", "DistributionBoardConfiguratorFrm", "ChkReportFillFrm", "ViewPdMessages" }, windows);
            // Exactly one message, followed by its CRLF line ending.
            Assert.Equal(FebText.GetRCString("IDS_FRD_MSG2") + "\r\n", warnings);
            Assert.Equal("Gym hall", subBoard.Description);
            // OK in the board data marks the plant as changed.
            Assert.True(view.PlantModified);
        }

        [Fact]
        public void DistributionBoardData_OfABoardWithAnSpd_ClosesWithOkAndTheSpdKeepsItsDesignation()
        {
            FebDokPlant plant = PlantViewTests.Plant(out DistributionBoard subBoard, out FebCircuit lighting);
            // Puts an SPD into the sub-board's feeding circuit, so its board data has a
            // designation field for it.
            subBoard.FeedingCircuit.InsertBeforeEndOfCircuit(new CircuitSPD { ReferenceDesignation = "=F9" });
            FebPlantView view = _session.Open(plant);
            view.SetActiveDistributor(subBoard);
            var windows = new List<string>();
            var boxes = Click(view, "FebPlantMenuNetworkDistributionBoardData", window =>
            {
                windows.Add(window.GetType().Name);
                // The SPD's designation is left as it is: the field is entered and left.
                Find<FebEdit>(window, "txtSpdRefDes").Focus();
                // The cast throws if any other window reaches the step, and the windows assertion
                // expects this one only.
                Describe((DistributorDataFrm)window, "Gym hall");
            });

            Assert.Empty(boxes);
            Assert.Equal(new[] { "DistributorDataFrm" }, windows);
            Assert.Equal("Gym hall", subBoard.Description);
            // Entering and leaving the field must not clear or rewrite the designation.
            Assert.Equal("=F9", subBoard.FeedingCircuit.SpdInCircuit.ReferenceDesignation);
        }

        /// <summary>Clicks a cell of the check list's grid as a user clicks a tick box.</summary>
        private static void ClickCell(DataGridView grid, string column, int row) =>
            typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.Columns[column].Index, row) });

        /// <summary>
        /// Fills a board's check list from the template, saves, closes and reopens the
        /// installation, then reads the same rows back from the reopened check list.
        /// </summary>
        [Fact]
        public void ABoardsCheckList_FilledFromTheCatalogueTemplate_IsShownAgainAfterReopening()
        {
            FebDokPlant plant = PlantViewTests.Plant(out DistributionBoard subBoard, out FebCircuit lighting);
            // The licensee a new installation gets, as the start leaves it.
            FebDokInstance.Licensee.Organization.LicenseNumber = FebLicenseInfo.LicenseNumber;
            // The plant's licensee is the instance's licensee, whose licence number was set on the
            // line above.
            plant.PlantMetadata.PlantLicensee = FebDokInstance.Licensee;
            FebPlantView view = _session.Open(plant);
            var templates = new List<string>();
            // The board's data, its check list, a new list from the catalogue's template: an item
            // ticked done, 250 typed into a measurement's cell and that item ticked done; OK, OK.
            var boxes = Click(view, "FebPlantMenuNetworkDistributionBoardData", window =>
            {
                // The check list opens on top of the board data, and the branches below run inside
                // it; OK on the board data only comes after the check list has closed.
                if (window is DistributorDataFrm boardData)
                {
                    Find<Button>(boardData, "btnCheckList").PerformClick();
                    Find<Button>(boardData, "btnOK").PerformClick();
                }
                else if (window is global::TalmeRa.SelCheckListFrm select)
                {
                    // Collects every template name offered; the assertion below expects only one.
                    templates.AddRange(Find<DataGridView>(select, "dataGridViewCheckItems").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["nameDataGridViewTextBoxColumn"].Value as string));
                    Find<Button>(select, "btnOk").PerformClick();
                }
                else if (window is global::TalmeRa.ChkReportFillFrm checkList)
                {
                    // After a new list is made, the grid holds the template's items: row 1 is
                    // ticked, and row 7 gets 250 as its measurement and is ticked.
                    Find<Button>(checkList, "btnNewInst").PerformClick();
                    var grid = Find<DataGridView>(checkList, "dataGridChkItem");
                    // ClickCell uses reflection to call the protected OnCellContentClick, raising
                    // the same event a real click on the tick box raises.
                    ClickCell(grid, "Done", 1);
                    grid.CurrentCell = grid.Rows[7].Cells["MeasuredValue"];
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = "250";
                    // Moving the current cell ends the edit, so "250" is committed to
                    // MeasuredValue before row 7 is ticked.
                    grid.CurrentCell = grid.Rows[7].Cells["Comments"];
                    ClickCell(grid, "Done", 7);
                    Find<Button>(checkList, "btnOk").PerformClick();
                }
            });
            // Every window the save opens is closed at once.
            boxes.AddRange(Click(view, "FebPlantMenuPlantSavePlant", window => window.Close()));
            // Read after the save, so it is the record the register holds for the saved
            // installation.
            int recordId = view.FebPlantRecordId;
            boxes.AddRange(Click(view, "FebPlantMenuPlantClosePlant", window => window.Close()));
            // Opens the saved record from the main window; DoEvents lets the new view finish
            // opening before it is looked up.
            Application.OpenForms.OfType<FebDokFrm>().Single().OpenPlant(recordId);
            Application.DoEvents();
            // Single also proves the first view was closed, since only one plant view may be open.
            FebPlantView reopened = Application.OpenForms.OfType<FebPlantView>().Single();

            var shown = new List<string>();
            boxes.AddRange(Click(reopened, "FebPlantMenuNetworkDistributionBoardData", window =>
            {
                if (window is DistributorDataFrm boardData)
                {
                    Find<Button>(boardData, "btnCheckList").PerformClick();
                    // Cancel leaves the board data unchanged after the check list has been read.
                    Find<Button>(boardData, "btnCancel").PerformClick();
                }
                else if (window is global::TalmeRa.ChkReportFillFrm checkList)
                {
                    var grid = Find<DataGridView>(checkList, "dataGridChkItem");
                    // Rows 1 and 7 were ticked and row 2 was not, so the row 2 entry checks that
                    // an untouched item stays False with a measured value of 0.
                    foreach (int row in new[] { 1, 2, 7 })
                        shown.Add(grid.Rows[row].Cells["ItemName"].Value + ":" + grid.Rows[row].Cells["Done"].Value + ":" + grid.Rows[row].Cells["MeasuredValue"].FormattedValue);
                    Find<Button>(checkList, "btnCancel").PerformClick();
                }
            }));

            Assert.Empty(boxes);
            Assert.Equal(new[] { "Sluttkontroll fordeling" }, templates);
            Assert.Equal(new[] { "Merking:True:0", "Berøringsbeskyttelse:False:0", "Isolasjonsresistans:True:250" }, shown);
        }

        /// <summary>
        /// The second click opens the existing report directly, so only the fill window is handled;
        /// confirming it must not add a second use of the report.
        /// </summary>
        [Fact]
        public void ABoardsCheckReport_ConfirmedAgainFromTheReportsMenu_IsStillCountedOnceInThePlant()
        {
            FebDokPlant plant = PlantViewTests.Plant(out DistributionBoard subBoard, out FebCircuit lighting);
            FebPlantView view = _session.Open(plant);
            // Reports, the board's check report: a new list from the catalogue's template, OK; then
            // the same menu again and OK without a change.
            var boxes = Click(view, "FebPlantMenuReportsCheckReportDistributionBoard", window =>
            {
                if (window is global::TalmeRa.SelCheckListFrm select)
                    Find<Button>(select, "btnOk").PerformClick();
                else if (window is global::TalmeRa.ChkReportFillFrm checkList)
                {
                    Find<Button>(checkList, "btnNewInst").PerformClick();
                    Find<Button>(checkList, "btnOk").PerformClick();
                }
            });
            // No template selection is handled here: the report made by the first click is
            // reopened.
            boxes.AddRange(Click(view, "FebPlantMenuReportsCheckReportDistributionBoard", window =>
            {
                if (window is global::TalmeRa.ChkReportFillFrm checkList)
                    Find<Button>(checkList, "btnOk").PerformClick();
            }));

            Assert.Empty(boxes);
            // One report in the plant, counted once, even though it was confirmed twice.
            Assert.Equal(new[] { 1 }, plant.CheckReportGuidAndVersionsInPlant.Select(c => c.CountInUse));
        }

        [Fact]
        public void InstallationContent_ListsTheUsedDevicesAndExportsThemAsCsv()
        {
            FebDokPlant plant = PlantViewTests.Plant(out DistributionBoard subBoard, out FebCircuit lighting);
            FebPlantView view = _session.Open(plant);
            // A GUID in "N" format gives a unique temp name, so parallel or leftover files don't
            // collide.
            string csvFile = Path.Combine(Path.GetTempPath(), "h6-" + Guid.NewGuid().ToString("N") + ".csv");
            // The item is shown in developer mode only, which a hidden value guards: it is clicked where it is.
            ((ToolStripItem)typeof(FebPlantView).GetField("FebPlantMenuPlantUsedDevices", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view)).PerformClick();
            // The code after PerformClick finds the content window open, so it opens modelessly
            // and is driven here without Click.
            var content = Application.OpenForms.OfType<FebInstContent>().Single();
            var products = Find<TreeView>(content, "treeView_Product");
            // Selecting the first product node fills the cable and protective device grids counted
            // below.
            products.SelectedNode = products.Nodes[0];
            // One cable row, because both circuits use the same cable type; two protective device
            // rows.
            Assert.Equal(1, Find<DataGridView>(content, "dataGrid_Cable").RowCount);
            Assert.Equal(2, Find<DataGridView>(content, "dataGrid_Pd").RowCount);

            // The export item is a private field, read by reflection and clicked.
            var export = (ToolStripMenuItem)typeof(FebInstContent).GetField("exportAllToolStripMenuItem", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(content);
            List<string> boxes;
            // This answerer has no filter for windows already open; it posts SaveAs to every
            // window it reports.
            using (var answerer = new DialogAnswerer(window => window.BeginInvoke(new Action(() => SaveAs(window, csvFile)))))
            {
                export.PerformClick();
                boxes = answerer.Boxes;
            }
            Assert.Empty(boxes);
            // The cable list (the PFSP of =W1 and =W2, 40 m) and the protective devices, each under its header.
            string[] csv = File.ReadAllLines(csvFile);
            File.Delete(csvFile);
            // Five lines: a cable header and one cable row, then a device header and two device
            // rows.
            Assert.Equal(5, csv.Length);
            Assert.StartsWith("NumberOfInstances,TotalLength,Manufacturer,CableId,", csv[0]);
            // 2 instances with a total length of 40, as the count and total length columns of the
            // header give.
            Assert.StartsWith("2,40,Nexans,PFSP 3G2,5,", csv[1]);
            Assert.Contains(csv, line => line.StartsWith("1,ABB,S200,S200 B,63,10kA,10,0,S200 10.00 A,B,4p,"));

            Find<Button>(content, "btnClose").PerformClick();
            // Close disposes the content window rather than hiding it.
            Assert.True(content.IsDisposed);
        }

        /// <summary>
        /// Saves a changed installation, closes and reopens it, and checks that the reopened plant,
        /// its FDW export read back, and its IFC export all carry the same installation.
        /// </summary>
        [Fact]
        public void SaveCloseAndReopenGiveTheSameInstallationWhichExportsToFdwAndIfc()
        {
            FebDokPlant plant = PlantViewTests.Plant(out DistributionBoard subBoard, out FebCircuit lighting);
            // The licensee a new installation gets, as the start leaves it, whose licence has the IFC option.
            FebDokInstance.Licensee.Organization.LicenseNumber = FebLicenseInfo.LicenseNumber;
            plant.PlantMetadata.PlantLicensee = FebDokInstance.Licensee;
            // Turns on the IFC option, so the IFC export item can be used.
            FebLicenseInfo.OptionIFC = true;
            // Supplied from a low-voltage network, whose short-circuit currents the IFC export writes.
            plant.NetworkDefinition = new LowVoltageNetwork { FebPlant = plant, SystemVoltage = 400, SystemFrequency = 50, SystemEarthingArrangement = EarthingArrangementEnum.TN_S,
                Ik3pMax = 10, Ik1pMax = 6, Ik2pMin = 4, Ik1pMin = 3, CosphiIk3pMax = 0.5, CosphiIk1pMax = 0.5, DataDefined = true };
            // With no high-voltage board and no parent above the start board, the low-voltage
            // network defined above feeds the start board directly.
            plant.HighVoltageDistributionBoard = null;
            plant.StartDistributionBoard.ParentDistributor = null;
            FebPlantView view = _session.Open(plant);
            // A change made in the board data, saved from the Plant menu.
            var boxes = Click(view, "FebPlantMenuNetworkDistributionBoardData", window => Describe((DistributorDataFrm)window, "Main board"));
            // Saved after the board data change, so the record holds "Main board".
            boxes.AddRange(Click(view, "FebPlantMenuPlantSavePlant", window => window.Close()));
            int recordId = view.FebPlantRecordId;
            // Taken after the save, as the reference the reopened and exported plants must match.
            string summary = Summary(plant);
            Assert.Contains("=H1 Main board [", summary);
            Assert.True(recordId > 0);
            boxes.AddRange(Click(view, "FebPlantMenuPlantClosePlant", window => window.Close()));
            // Closing from the Plant menu disposes the view.
            Assert.True(view.IsDisposed);

            var main = Application.OpenForms.OfType<FebDokFrm>().Single();
            main.OpenPlant(recordId);
            Application.DoEvents();
            FebPlantView reopened = Application.OpenForms.OfType<FebPlantView>().Single();
            // The reopened plant must give exactly the same boards, circuits, cables and devices
            // as the saved one.
            Assert.Equal(summary, Summary(reopened.FebPlant));

            string fdwFile = Path.Combine(Path.GetTempPath(), "h6-" + Guid.NewGuid().ToString("N") + ".fdw");
            // The IFC file has the FDW file's name with its own extension.
            string ifcFile = Path.ChangeExtension(fdwFile, ".ifc");
            // The box answer OK is passed for this export, whose message is the only box the
            // assertion below allows.
            boxes.AddRange(Click(reopened, "FebPlantMenuPlantExportPlant", window =>
            {
                Find<FebEdit>(window, "txtFileName").StringValue = fdwFile;
                Find<Button>(window, "btnOk").PerformClick();
            }, DialogResult.OK));
            // Its window is found by content: its only TextBox gets the path and its only "OK"
            // button is clicked.
            boxes.AddRange(Click(reopened, "FebPlantMenuPlantIfcExport", window =>
            {
                Descendants(window).OfType<TextBox>().Single().Text = ifcFile;
                Descendants(window).OfType<Button>().Single(b => b.Text == "OK").PerformClick();
            }));

            // Across all the clicks, only the FDW export's message box appears.
            Assert.Equal(new[] { FebText.GetRCString("IDS_MSG_INSTALLATION_EXPORT") }, boxes);
            // Reading the exported FDW file back gives the same summary as the saved installation.
            Assert.Equal(summary, Summary(FebDokFile.GetFebDokPlantFromExternalFile(fdwFile)));
            string ifc = File.ReadAllText(ifcFile);
            File.Delete(fdwFile);
            File.Delete(ifcFile);
            // An IFC file is a STEP file, so it opens with the ISO-10303-21 header.
            Assert.StartsWith("ISO-10303-21;", ifc);
            foreach (string value in new[] { "Solberg school", "=H1.2", "=W2" })
                Assert.Contains(value, ifc);
        }

        /// <summary>
        /// The test plant opened, its board data changed and saved from the Plant menu, as a copy needs;
        /// returns the message boxes shown.
        /// </summary>
        private List<string> OpenAndSave(out FebPlantView view)
        {
            // Builds the test plant, gives it the instance's licensee, opens it, changes the board
            // description to "Main board" through the board data and saves it, so the plant has a
            // register record.
            FebDokPlant plant = PlantViewTests.Plant(out DistributionBoard subBoard, out FebCircuit lighting);
            FebDokInstance.Licensee.Organization.LicenseNumber = FebLicenseInfo.LicenseNumber;
            plant.PlantMetadata.PlantLicensee = FebDokInstance.Licensee;
            view = _session.Open(plant);
            var boxes = Click(view, "FebPlantMenuNetworkDistributionBoardData", window => Describe((DistributorDataFrm)window, "Main board"));
            boxes.AddRange(Click(view, "FebPlantMenuPlantSavePlant", window => window.Close()));
            return boxes;
        }

        [Fact]
        public void ADeclarationMadeInItsWindow_IsSavedWithTheInstallationAndReopenedWithItsClient()
        {
            var boxes = OpenAndSave(out FebPlantView view);
            // Insert returns the new address's id, which is used to look the record up again as
            // the plant's client.
            int client = FebDa_tabases.FebUserReg.Addresses.Insert(new Address { Name = "Kunde AS", StreetAddress = "Storgata 1" });
            view.FebPlant.PlantMetadata.PlantClient = new OrganizationAndPerson { Organization = FebDa_tabases.FebUserReg.Addresses.FindById(client) };
            // The window opens on a new declaration of the installation and its client: saved and closed.
            var buttons = new Queue<string>(new[] { "btnSave", "btnClose" });
            // Drive calls the callback with the declaration window and stops once it returns true.
            // The callback waits while the form is loading or while the next button in the queue
            // is disabled, then clicks Save and, on a later call, Close.
            using (Tests.FebGui.Ui.Drive<global::TalmeRa.FebDoCRegFrm>(form =>
            {
                if (Tests.TalmeRa.DoCRegisterTests.Loading(form) || !Find<Button>(form, buttons.Peek()).Enabled)
                    return false;
                Find<Button>(form, buttons.Dequeue()).PerformClick();
                return buttons.Count == 0;
            }))
                boxes.AddRange(Click(view, "FebPlantMenuReportsDocPlant", window => { }));
            // Saving again after the declaration, so the reopened plant can hold it.
            boxes.AddRange(Click(view, "FebPlantMenuPlantSavePlant", window => window.Close()));
            int recordId = view.FebPlantRecordId;
            boxes.AddRange(Click(view, "FebPlantMenuPlantClosePlant", window => window.Close()));

            Application.OpenForms.OfType<FebDokFrm>().Single().OpenPlant(recordId);
            Application.DoEvents();
            // Single requires exactly one declaration in the reopened plant.
            var declaration = Application.OpenForms.OfType<FebPlantView>().Single().FebPlant.DeclarationOfConformancesInPlant.Single();
            Assert.Empty(boxes);
            Assert.Equal("Kunde AS", declaration.Client.Organization.Name);
        }

        [Fact]
        public void AnInstallationOpenedFromTheRegisterAndClosed_LeavesTheNextOneItsMenus()
        {
            var boxes = OpenAndSave(out FebPlantView view);
            // The installation is closed, opened again from the register, closed once more, and
            // then a new unsaved plant is opened with record id 0.
            boxes.AddRange(Click(view, "FebPlantMenuPlantClosePlant", window => window.Close()));
            var main = Application.OpenForms.OfType<FebDokFrm>().Single();
            main.OpenPlant(view.FebPlantRecordId);
            Application.DoEvents();
            // The view opened from the register is reached as the main window's active MDI child.
            boxes.AddRange(Click((FebPlantView)main.ActiveMdiChild, "FebPlantMenuPlantClosePlant", window => window.Close()));
            // This overload hands the new view back through view, replacing the closed one the
            // later click would otherwise use.
            main.OpenPlant(PlantViewTests.Plant(out DistributionBoard subBoard, out FebCircuit lighting), 0, out view);
            Application.DoEvents();

            // The next view's own items are in the main window's menu, shown and enabled.
            boxes.AddRange(Click(view, "FebPlantMenuNetworkDistributionBoardData", window => window.Close()));
            Assert.Empty(boxes);
        }

        [Fact]
        public void CloseInstallation_SaveYes_SavesAndClosesTheViewOpenedFromTheRegister()
        {
            var boxes = OpenAndSave(out FebPlantView view);
            boxes.AddRange(Click(view, "FebPlantMenuPlantClosePlant", window => window.Close()));
            Application.OpenForms.OfType<FebDokFrm>().Single().OpenPlant(view.FebPlantRecordId);
            Application.DoEvents();
            // Only the visible plant view is taken, since Single alone could match more than one
            // open view.
            view = Application.OpenForms.OfType<FebPlantView>().Single(v => v.Visible);
            boxes.AddRange(Click(view, "FebPlantMenuNetworkDistributionBoardData", window => Describe((DistributorDataFrm)window, "Main board 2")));
            // The installation, read back, names no licence number: it is taken over (the start gives none here).
            boxes.AddRange(Click(view, "FebPlantMenuPlantClosePlant", window => Find<Button>(window, "btnButton1").PerformClick(), DialogResult.Yes));

            // Closing with unsaved changes asks once about saving; answering Yes gives that box
            // and no other.
            Assert.Equal(new[] { FebText.GetRCString("IDS_FEB_SAVE1") }, boxes);
            Assert.True(view.IsDisposed, "the view stays open");
            // Reading the record again shows the changed description was written before the view
            // closed.
            Assert.Contains("=H1 Main board 2 [", Summary(FebDokFile.OpenPlant(view.FebPlantRecordId, false)));
        }

        [Fact]
        public void CopyInstallation_SavesTheSavedInstallationAgainAsANewEdition()
        {
            var boxes = OpenAndSave(out FebPlantView view);
            var windows = new List<string>();
            // The copy window's default choice is kept and confirmed with OK.
            boxes.AddRange(Click(view, "FebPlantMenuPlantCopyPlant", window =>
            {
                windows.Add(window.GetType().Name);
                // The copy keeps the name, as a new edition.
                Find<Button>(window, "btnOk").PerformClick();
            }));

            Assert.Empty(boxes);
            Assert.Equal(new[] { "CopyInstFrm" }, windows);
            // Both rows share the name but differ in edition and guid, so the copy is a new record
            // and not an overwrite.
            var rows = FebDa_tabases.FebUserReg.FebdokInstallations.FindAll();
            Assert.Equal(new[] { "Solberg school", "Solberg school" }, rows.Select(r => r.Name));
            Assert.NotEqual(rows[0].Edition, rows[1].Edition);
            Assert.NotEqual(rows[0].Guid, rows[1].Guid);
        }

        [Fact]
        public void CopyInstallation_UnderANewNameRefusesATakenNameOnceAndMakesTheCopyWithoutAMessage()
        {
            var boxes = OpenAndSave(out FebPlantView view);
            boxes.AddRange(Click(view, "FebPlantMenuPlantCopyPlant", window =>
            {
                // Selects a copy under a new name; the loop then tries the saved installation's
                // own name first, then a new one.
                Find<RadioButton>(window, "rbNewInst").PerformClick();
                foreach (string name in new[] { "Solberg school", "Lager Nord" })
                {
                    Find<FebEdit>(window, "txtInstNameNew").Text = name;
                    Find<Button>(window, "btnOk").PerformClick();
                }
            }));

            // The taken name is refused once, before any copy; the new one is copied without a message.
            Assert.Single(boxes);
            // Exactly two records remain: the original and the copy under the new name.
            Assert.Equal(new[] { "Solberg school", "Lager Nord" }, FebDa_tabases.FebUserReg.FebdokInstallations.FindAll().Select(r => r.Name));
        }

        /// <summary>
        /// Prints, in two runs, every document kind the print dialog offers. For each print it
        /// records the documents listed in the master XML and the pages each one fills in the
        /// viewer, and exports the first print to PDF for a text check.
        /// </summary>
        [Fact]
        public void Print_EachDocumentKindOfThePrintDialogIsPrintedThroughSolreRenToPdf()
        {
            // In the Norwegian interface, as the start sets the thread's cultures (FebDokFrm.SetUserInterfaceLanguage).
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("nb-NO");
            FebDokPlant plant = PlantViewTests.Plant(out DistributionBoard subBoard, out FebCircuit lighting);
            FebPlantView view = _session.Open(plant);
            // The PDF goes to a unique temp file that is deleted after its text is read.
            string pdfFile = Path.Combine(Path.GetTempPath(), "h6-" + Guid.NewGuid().ToString("N") + ".pdf");
            // Numbers of the document check boxes that are shown and enabled.
            var offered = new List<int>();
            // Per print: each document of the master file by number, with the pages it fills.
            var printed = new List<(string Number, string Name, int Pages)>();
            var boxes = Click(view, "FebPlantMenuReportsPrintDocuments", window =>
            {
                // Each print opens a viewer; the master XML written to the temp folder lists the
                // printed documents, with their number in column 0 and their name in column 5.
                if (window is PrintFebdok2 viewer)
                {
                    var master = new System.Data.DataSet();
                    master.ReadXml(Path.GetTempPath() + "FEBDOK_DocumentXML_Master.xml");
                    // Each printed document starts at a bookmark labelled with its name.
                    var marks = viewer.pdoc.Document.Bookmarks.Cast<Bookmark>().ToList();
                    foreach (System.Data.DataRow row in master.Tables[0].Rows)
                    {
                        // FindIndex gives -1 when no bookmark carries the name; the page count
                        // then becomes 0.
                        int mark = marks.FindIndex(m => m.Label == (string)row.ItemArray[5]);
                        // A document ends where the next bookmark starts, or after the last page
                        // for the last one; for example a bookmark on page 3 followed by one on
                        // page 5 gives 2 pages.
                        int next = mark + 1 < marks.Count ? marks[mark + 1].PageNumber : viewer.pdoc.Document.Pages.Count + 1;
                        printed.Add(((string)row.ItemArray[0], (string)row.ItemArray[5], mark < 0 ? 0 : next - marks[mark].PageNumber));
                    }
                    // Only the first print, which holds every document except 38, is exported to
                    // the PDF.
                    if (!File.Exists(pdfFile))
                        new PdfExport().Export(viewer.pdoc.Document, pdfFile);
                    // Closing the viewer lets the print return to the dialog for the next run.
                    viewer.Close();
                    return;
                }
                // Any other window, such as a message box, gets no action from this step.
                if (!(window is global::IxdeDex.PrintDocuments.FebPrintDlg dialog))
                    return;
                // Every document offered, for all boards and circuits; then the landscape overview, which excludes the portrait one.
                var documents = Descendants(dialog).OfType<CheckBox>().Where(c => c.Name.StartsWith("chkPrintDoc_") && c.Visible && c.Enabled).ToList();
                // The document number is the suffix after "chkPrintDoc_", for example 38 from
                // chkPrintDoc_38.
                offered.AddRange(documents.Select(c => int.Parse(c.Name.Substring("chkPrintDoc_".Length))));
                // Two runs: every offered document except 38, then 38 alone, because 38 cannot be
                // printed with the portrait overview.
                foreach (string[] print in new[] { documents.Select(c => c.Name).Where(n => n != "chkPrintDoc_38").ToArray(), new[] { "chkPrintDoc_38" } })
                {
                    // All boxes are cleared before each run, so a run prints only its own list.
                    documents.ForEach(c => c.Checked = false);
                    foreach (string document in print)
                        Find<CheckBox>(dialog, document).Checked = true;
                    // Every radio button ending in "_All" is chosen, so documents are printed for
                    // all boards and circuits.
                    foreach (RadioButton all in Descendants(dialog).OfType<RadioButton>().Where(r => r.Name.EndsWith("_All")))
                        all.Checked = true;
                    Find<Button>(dialog, "btnPrintOk").PerformClick();
                }
                // Closed after both runs.
                dialog.Close();
            }, DialogResult.OK);

            // The documents this plant has nothing for: extra circuit texts (16) and settings of adjustable devices (28).
            var blank = new[] { 16, 28 };
            // Exactly one box; its first line is the no-print message and each later line names a
            // document ending in its number.
            string[] blankListed = boxes.Single().Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(FebText.GetRCString("IDS_MSG_NOPRINT"), blankListed[0]);
            // The trailing digits of each listed name must be 16 and 28, in that order.
            Assert.Equal(blank.Select(n => n.ToString()), blankListed.Skip(1).Select(name => Regex.Match(name, @"\d+$").Value));
            // Every other document offered is printed (38, the landscape overview, as 1) and fills pages.
            Assert.Equal(offered.Except(blank).Select(n => n == 38 ? "1" : n.ToString()).OrderBy(n => n), printed.Select(d => d.Number).OrderBy(n => n));
            Assert.All(printed, document => Assert.True(document.Pages > 0, document.Name));
            // The dialog offers 24 document kinds for this plant.
            Assert.Equal(24, offered.Count);

            // Reads the PDF as ISO-8859-1 and keeps the text of each "(…) Tj" text operator, one
            // per line, so the values can be searched.
            string pdf = string.Join("\n", Regex.Matches(File.ReadAllText(pdfFile, Encoding.GetEncoding("ISO-8859-1")), @"\((.*)\) Tj").Cast<Match>().Select(m => m.Groups[1].Value));
            File.Delete(pdfFile);
            // The installation's values: its name, boards, circuits, cable, devices, the fault currents calculated (kA), and
            // the lighting's Pn, its terminal voltage and voltage drop, as the culture writes them.
            foreach (string value in new[] { "Solberg school", "=H1.2", "=W2", "Nexans PFSP 3G2,5", "S200 B   10,00 A", "Lighting hall", "14,766",
                "4,2 kW", "398,4 V", "0,40 %" })
                Assert.Contains(value, pdf);
        }

        [Fact]
        public void PrintOrderedByBoard_PrintsTheBoardDocumentsOncePerBoard()
        {
            // The plant's board and circuit are not needed here, so both out values are discarded.
            FebPlantView view = _session.Open(PlantViewTests.Plant(out _, out _));
            var printed = new List<string>();
            var boxes = Click(view, "FebPlantMenuReportsPrintDocuments", window =>
            {
                if (window is PrintFebdok2 viewer)
                {
                    var master = new System.Data.DataSet();
                    master.ReadXml(Path.GetTempPath() + "FEBDOK_DocumentXML_Master.xml");
                    printed.AddRange(master.Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => (string)r.ItemArray[0]));
                    viewer.Close();
                }
                else if (window is global::IxdeDex.PrintDocuments.FebPrintDlg dialog)
                {
                    // Two documents of a board (7 and 8), then "Order by distribution board", which two offer.
                    Find<CheckBox>(dialog, "chkPrintDoc_7").Checked = true;
                    // With two board documents chosen, the order-by-board option is shown and then
                    // ticked.
                    Find<CheckBox>(dialog, "chkPrintDoc_8").Checked = true;
                    Assert.True(Find<CheckBox>(dialog, "chkPrintOrderDb").Visible);
                    Find<CheckBox>(dialog, "chkPrintOrderDb").Checked = true;
                    Find<Button>(dialog, "btnPrintOk").PerformClick();
                    dialog.Close();
                }
            });

            // Each viewer's master XML lists its documents by number, so one print run yields 7
            // and 8 for each of the three boards.
            Assert.Empty(boxes);
            // The two documents of the high-voltage board, of the start board and of the sub-board.
            Assert.Equal(new[] { "7", "8", "7", "8", "7", "8" }, printed);
        }

        [Fact]
        public void PrintSupplyApplication_WritesTheUtilitysReplyFeederKindInTheReply()
        {
            FebDokPlant plant = PlantViewTests.Plant(out _, out _);
            // Applied for as an earth cable (0); the utility's reply gives an overhead line (1).
            plant.IsafForPlant = new InstallationSupplyApplicationForm { Guid = FebGuid.CreateGuid(), ApplicationBranchFeederKind = 0, UtilityReplyBranchFeederKind = 1 };
            // One part installation is added to the application, so its document can be printed.
            plant.IsafForPlant.PartInstallations.Add(new InstallationSupplyApplicationFormPartInstallation());
            FebPlantView view = _session.Open(plant);
            System.Xml.Linq.XDocument written = null;
            var boxes = Click(view, "FebPlantMenuReportsPrintDocuments", window =>
            {
                if (window is PrintFebdok2 viewer)
                {
                    // Document 21 is written to this temp XML before the viewer opens.
                    written = System.Xml.Linq.XDocument.Load(Path.GetTempPath() + "FEBDOK_XmlDocument_1.xml");
                    viewer.Close();
                }
                else if (window is global::IxdeDex.PrintDocuments.FebPrintDlg dialog)
                {
                    // The application's document must be shown and enabled before it is ticked and
                    // printed.
                    var document = Find<CheckBox>(dialog, "chkPrintDoc_21");
                    Assert.True(document.Visible && document.Enabled);
                    document.Checked = true;
                    Find<Button>(dialog, "btnPrintOk").PerformClick();
                    dialog.Close();
                }
            });

            Assert.Empty(boxes);
            // Kind 0 from the application is written as "J" and kind 1 from the reply as "L", each
            // in its own element.
            Assert.Equal("J", written.Descendants("STIKKL_J_L").Single().Value);
            Assert.Equal("L", written.Descendants("NS_STIKKL_J_L").Single().Value);
        }

        [Fact]
        public void F1InThePrintDialogOpensItsHelp()
        {
            // The help the start sets (FebDokFrm.SetUserInterfaceLanguage).
            FebHelp.SetHelpPath("nb-NO");
            // The plant's board and circuit are not needed here, so both out values are discarded.
            FebPlantView view = _session.Open(PlantViewTests.Plant(out _, out _));
            // XdgOpenArgument returns the argument handed on while the click runs, which here is
            // the help page F1 opens.
            string handed = Ui.XdgOpenArgument(() => Click(view, "FebPlantMenuReportsPrintDocuments", window =>
            {
                // F1 on its OK button: Mono's X11 driver sends WM_HELP to the focused control.
                if (window is global::IxdeDex.PrintDocuments.FebPrintDlg dialog)
                {
                    Button ok = Find<Button>(dialog, "btnPrintOk");
                    // WndProc is protected, so it is called by reflection with a message built for
                    // the OK button's handle.
                    typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ok, new object[] { Message.Create(ok.Handle, 0x53, IntPtr.Zero, IntPtr.Zero) });
                }
                // Every window is closed after the step, including the print dialog once the help
                // message is sent.
                window.Close();
            }));

            // The help path must end in the printing topic's anchor.
            Assert.EndsWith("#Utskrifter/UTSKRIFTER_Utskrifter.htm", handed);
        }

        [Fact]
        public void ACircuitWithoutItsCableIsShownWithTheErrorTheChecksReport()
        {
            FebDokPlant plant = PlantViewTests.Plant(out DistributionBoard subBoard, out FebCircuit lighting);
            // The circuit loses its cable, so the checks have no cable to report for it.
            lighting.RemoveDeviceFromCircuit(lighting.PrimaryCable);
            // 14 A drawn through its 10 A device: an error of the checks.
            ((CircuitFixedLoad)lighting.CircuitTerminator).Ib = 14;
            // The same menu field is clicked as in the content test, and here the plant overview
            // is taken from the open forms.
            FebPlantView view = _session.Open(plant);
            // The item is shown in developer mode only, which a hidden value guards: it is clicked where it is.
            ((ToolStripItem)typeof(FebPlantView).GetField("FebPlantMenuPlantUsedDevices", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view)).PerformClick();
            var overview = Application.OpenForms.OfType<PlantOverviewFrm>().Single();
            // The tab holding the errors and warnings tree is selected, so the tree is shown.
            var errors = Find<TreeView>(overview, "tvErrorsAndWarnings");
            ((TabControl)errors.Parent.Parent).SelectedTab = (TabPage)errors.Parent;
            // =W2 is listed among the circuits with errors; selected, its report shows the errors and no cable.
            TreeNode w2 = errors.Nodes.Cast<TreeNode>().Where(c => c.ImageKey == "Error").SelectMany(c => c.Nodes.Cast<TreeNode>()).Single(n => n.Text == "=W2");
            // Selecting the circuit's node fills the report box.
            errors.SelectedNode = w2;
            string report = Find<RichTextBox>(overview, "rtbContent").Text;
            // The report names the error group the circuit's node sits under.
            Assert.Contains(w2.Parent.Text, report);
            Assert.Contains("Cable\nNot selected", report);
            // The short-circuit device must also carry check errors in the model itself, not only
            // in the window.
            Assert.True(lighting.ShortCircuitCircuitProtectiveDevice.HasCheckErrors);
        }

        [Fact]
        public void UpdateFromTheRegisters_GivesThePlantsTransformerTheRegistersNewerData()
        {
            FebDokPlant plant = PlantViewTests.Plant(out DistributionBoard subBoard, out FebCircuit lighting);
            // The 400 kVA supply transformer was taken from the user register in 2020; the
            // register's record of it has since been changed to 500 kVA.
            CircuitTransformer transformer = plant.HighVoltageDistributionBoard.DbCircuits.Single().TransformerInCircuit;
            // A fresh guid ties the plant's transformer to the register record inserted below.
            transformer.Transformer.Guid = Guid.NewGuid().ToString();
            transformer.Transformer.LastModified = new DateTime(2020, 1, 1);
            var newer = new UserTransformer();
            newer.Copy(transformer.Transformer);
            // The register copy differs only in its rated power, so the update can be seen in Sn.
            newer.RatedTotalPower = 500;
            FebDa_tabases.FebUserReg.UserTransformers.Insert(newer, false);
            FebPlantView view = _session.Open(plant);

            // Yes answers the question the update asks; the step does nothing with the windows.
            var boxes = Click(view, "FebPlantMenuPlantPlantRegisterUpdate", window => { }, DialogResult.Yes);

            // Two boxes appear, in this order: the update question, then the update message.
            Assert.Equal(new[] { FebText.GetRCString("IDS_REG_DATA_UPDATE1"), FebText.GetRCString("IDS_REG_DATA_UPDATE2") }, boxes);
            // Compared to 3 decimal places.
            Assert.Equal(500, transformer.Sn, 3);
        }

        /// <summary>The installation's boards and circuits with their loads, cables and devices.</summary>
        private static string Summary(FebDokPlant plant)
        {
            // The list of boards is filled by walking down from the start board.
            var boards = new List<CircuitDistributor>();
            plant.StartDistributionBoard.AddToDistributorList(boards, false);
            // Gives "Name: board designation description [circuit, …]; …", each circuit as its
            // designation, terminator type, cable length in m, cable id and rated current in A.
            // The cast requires every circuit's primary cable to be a CableApplied.
            return plant.PlantMetadata.Name + ": " + string.Join("; ", boards.Select(board => board.ReferenceDesignation + " " + board.Description + " [" + string.Join(", ", board.DbCircuits.Select(circuit =>
                circuit.ReferenceDesignation + " " + circuit.CircuitTerminator.GetType().Name + " " + circuit.PrimaryCable.Length + " m " + ((CableApplied)circuit.PrimaryCable.CableBts).CableUsed.CableId
                + " " + circuit.ShortCircuitCircuitProtectiveDevice.ProtectiveDeviceUsed.RatedInProtection + " A")) + "]"));
        }

        /// <summary>Types the board's description in its board data and clicks OK.</summary>
        private static void Describe(DistributorDataFrm boardData, string text)
        {
            var description = Find<FebEdit>(boardData, "txtDescription");
            // Focus first, then SelectNextControl afterwards, so the field's enter and leave
            // handling runs as it would when a user tabs through it, before OK.
            description.Focus();
            description.Text = text;
            boardData.SelectNextControl(description, true, true, true, true);
            Find<Button>(boardData, "btnOK").PerformClick();
        }

        /// <summary>
        /// Pre-order walk over the whole tree, the control itself first.
        /// </summary>
        private static IEnumerable<Control> Descendants(Control c) => new[] { c }.Concat(c.Controls.Cast<Control>().SelectMany(Descendants));

        /// <summary>Types the file's path into Mono's save dialog and clicks Save.</summary>
        private static void SaveAs(Form fileDialog, string file)
        {
            var controls = Descendants(fileDialog).ToList();
            // The exact ComboBox type whose style is not DropDownList is the editable file name
            // box; subclasses and drop-down-only lists are left out.
            controls.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle != ComboBoxStyle.DropDownList).Text = file;
            // The button is found by its "Save" caption.
            controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
        }
    }
}
