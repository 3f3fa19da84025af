/*
 * Drives the main window's file and register jobs through its menus and then checks the registers,
 * the registry's recent list and the backup folder. Each test hands Run a callback that reacts to
 * each window by its type. Until polls steps on a WinForms timer, so dialogs opened modally from
 * inside a handler can still be answered from their own message loop. The first exception thrown
 * in such a step is kept in _failure, and every test asserts it is null after Run returns. Item
 * walks the main menu by item names, and ChooseFile answers a file dialog by typing the path and
 * confirming.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FebGui.WinForms;
using FebUtil.Entities;
using FebUtil.Operations;
using IxdeDex;
using MelmeVik;
using RalriRex;
using RalriRex.StepFile;
using TalmeRa;
using Tests.VelnoTia;
using Xunit;

namespace Tests.IxdeDex
{
    /// <summary>The main window's file and register-file jobs, driven from its menus as a user would.</summary>
    [Collection("Licence server")]
    public class MainWindowFileTests : ProgramSession
    {
        public MainWindowFileTests(LicenceServerStandIn server) : base(server)
        {
        }

        /// <summary>
        /// Walks from a top-level menu down through drop-down items by name. A missing last name
        /// yields null, and a missing earlier name throws on the next lookup.
        /// </summary>
        private static ToolStripMenuItem Item(string menu, params string[] path)
        {
            var item = (ToolStripMenuItem)MainWindow.MainMenuStrip.Items[menu];
            foreach (string name in path)
                item = (ToolStripMenuItem)item.DropDownItems[name];
            return item;
        }

        /// <summary>A plant of Kari's saved in the installation register as a new plant is saved (after the start has set the program's version).</summary>
        private static void SavePlant(string name)
        {
            var plant = new FebDokPlant();
            plant.PlantMetadata.FebDokVersion = FebDokVersionInfo.FebDokVersion;
            plant.PlantMetadata.FebDokVersionLimit = FebDokVersionInfo.FebDokVersion;
            plant.PlantMetadata.PlantLicensee = FebDokInstance.Licensee.CopyDeep();
            plant.RetrieveDefaultData();
            plant.PlantMetadata.Name = name;
            plant.PlantMetadata.MainUserSignature = "Kari";
            // The id is passed by ref starting at zero, and a failed save fails the test here,
            // before any window depends on the plant.
            int id = 0;
            Assert.True(FebDokFile.SavePlant(plant, ref id));
        }

        /// <summary>
        /// Holds the first exception thrown by an Until step; the ?? keeps the earliest cause
        /// rather than a later consequence of it.
        /// </summary>
        private Exception _failure;

        /// <summary>Runs the step every 100 ms from the message loop (a modal window's, too) until it returns true.</summary>
        private void Until(Func<bool> step)
        {
            // A WinForms timer raises Tick on the UI thread's message loop, so the step also runs
            // while a modal ShowDialog loop is pumping, which a blocking wait inside the window
            // handler could not allow.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                bool done;
                // A throwing step counts as done, so the timer stops and the test fails on
                // _failure instead of polling forever.
                try { done = step(); }
                catch (Exception failure) { _failure = _failure ?? failure; done = true; }
                if (done)
                {
                    // Stopped before it is disposed so no further Tick follows the one that
                    // finished.
                    timer.Stop();
                    timer.Dispose();
                }
            };
            // Until returns at once; the first step runs about 100 ms later, from whatever loop is
            // pumping then.
            timer.Start();
        }

        /// <summary>Selects the installation in the register's list once it is listed, and clicks Open once it is enabled.</summary>
        private static bool OpenInstallation(TalmeRaFrm register, string name)
        {
            // Find searches nested containers; [0] throws if the grid is not there at all.
            var grid = (DataGridView)register.Controls.Find("dataGridViewInst", true)[0];
            // Rows may still be loading after the All click, so a missing row returns false and
            // the next tick tries again.
            var row = grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => (r.Cells["installationNameDataGridViewTextBoxColumn"].Value as string) == name);
            if (row == null)
                return false;
            // The current cell moves only when it is elsewhere, so repeated ticks do not keep
            // resetting the selection.
            if (grid.CurrentRow != row)
                grid.CurrentCell = row.Cells[0];
            var open = (Button)register.Controls.Find("btnOpenInst", true)[0];
            // Open may still be disabled right after the selection, so a disabled button also
            // means a retry.
            if (!open.Enabled)
                return false;
            // True is returned only after the click, so Open is clicked exactly once and the
            // polling ends.
            open.PerformClick();
            return true;
        }

        [Fact]
        public void AnInstallationIsOpenedFromTheRegisterAndAgainFromTheRecentListWhichExitSaves()
        {
            OpenRegisters();
            // The recent list is emptied first, so its first entry afterwards can only come from
            // this test's open.
            FebDokKeys.KeyFebDokCurrentUser.DeleteSubKey("RecentOpenedInstallations", false);
            var opened = new List<string>();
            // Separates the first plant view, opened from the register, from the second, opened
            // from the recent list.
            bool closedOnce = false;
            var boxes = Run(window =>
            {
                // The start window appears twice: first in login mode, then as the start dialog,
                // whose panel buttons carry an AboutSelectedEnum in their Tag.
                if (window is AboutFebDok about && about.LoginMode)
                    LogOn(about, "Kari", "Secret2");
                else if (window is AboutFebDok start)
                {
                    SavePlant("Storgata skole");
                    // Single throws unless exactly one start-panel button is tagged
                    // OpenInstallation.
                    start.Controls.Find("pnlStart", true)[0].Controls.OfType<Button>()
                        .Single(b => (AboutSelectedEnum)b.Tag == AboutSelectedEnum.OpenInstallation).PerformClick();
                }
                else if (window is TalmeRaFrm register)
                {
                    ((Button)register.Controls.Find("btn_All", true)[0]).PerformClick();
                    // The list is filled after the All click, so selection and Open are polled
                    // instead of done straight away.
                    Until(() => OpenInstallation(register, "Storgata skole"));
                }
                else if (window is FebPlantView view)
                {
                    // Every plant view records its plant's name, so the assertion sees both opens,
                    // not just the last.
                    opened.Add(view.FebPlant.PlantMetadata.Name);
                    if (!closedOnce)
                    {
                        closedOnce = true;
                        // Closing the plant is what puts it in the recent list, so the first
                        // recent item is checked only after the close.
                        PlantViewTests.ClickItem(view, "FebPlantToolStripClosePlant");
                        var recent = Item("FebDokMenuPlant", "FebDokMenuPlantMRUlist", "FebDokMenuPlantMRU1");
                        Assert.Equal("Storgata skole", recent.Text);
                        recent.PerformClick();
                    }
                    else
                    {
                        WaitForTheDialogsMadeInTheBackground();
                        // The second view ends the run through the Plant menu's Exit, which also
                        // writes the recent list the final assertion reads.
                        Item("FebDokMenuPlant", "FebDokMenuPlantExit").PerformClick();
                    }
                }
            });

            Assert.Null(_failure);
            // Exactly one message box, String_9, over the whole run; any other box fails the test.
            Assert.Equal(new[] { "String_9" }, boxes);
            Assert.Equal(new[] { "Storgata skole", "Storgata skole" }, opened);
            // The recent list the next start shows.
            Assert.Equal("Storgata skole", FebDokKeys.KeyFebDokCurrentUser.OpenSubKey("RecentOpenedInstallations")?.GetValue("MRU 0"));
        }

        [Fact]
        public void ANewInstallationStaysMarkedOpenedThroughItsSave_TheRecentListOpensItNoSecondTime()
        {
            OpenRegisters();
            var marks = new List<string>();
            int views = 0;
            // Looked up afresh on every call, so each mark shows the register row as it is at that
            // moment; an empty value is what the final assertion expects once nothing holds it
            // open.
            string OpenedBy() => FebDa_tabases.FebUserReg.FebdokInstallations.FindFirst(InstallationName: "Storgata skole").OpenedByUser;
            var boxes = Run(window =>
            {
                // NewInstallation handles the windows that create the installation and returns
                // false for all others. Only the first plant view runs the job, but views counts
                // every plant view, so a second open from the recent list would make it 2.
                if (!NewInstallation(window, "Storgata skole") && window is FebPlantView view && ++views == 1)
                {
                    // Mark taken while the new installation is open, before its definition is
                    // confirmed and saved.
                    marks.Add(OpenedBy());
                    // The definition of the installation confirmed (Ok: changed), saved from the Plant menu; then the installation picked in the recent list.
                    PlantViewTests.ClickItem(view, "FebPlantMenuPlantPlantDefinition");
                    PlantViewTests.ClickItem(view, "FebPlantMenuPlantSavePlant");
                    // Mark taken after the save, which must still name the user.
                    marks.Add(OpenedBy());
                    // Choosing the recent entry for the installation already open must not open a
                    // second view, which views == 1 then proves.
                    Item("FebDokMenuPlant", "FebDokMenuPlantMRUlist", "FebDokMenuPlantMRU1").PerformClick();
                    WaitForTheDialogsMadeInTheBackground();
                    Item("FebDokMenuPlant", "FebDokMenuPlantExit").PerformClick();
                }
            });

            Assert.Null(_failure);
            Assert.Equal(new[] { "String_9" }, boxes);
            Assert.Equal(new[] { "Kari", "Kari" }, marks);
            Assert.Equal(1, views);
            // After Exit the row no longer names anyone.
            Assert.Equal("", OpenedBy());
        }

        [Fact]
        public void AnInstallationOpenedToViewOnly_ClosedByItsWindow_IsNoLongerMarkedOpened()
        {
            OpenRegisters();
            var marks = new List<string>();
            string OpenedBy() => FebDa_tabases.FebUserReg.FebdokInstallations.FindFirst(InstallationName: "Storgata skole").OpenedByUser;
            Run(window =>
            {
                if (window is AboutFebDok about && about.LoginMode)
                    LogOn(about, "Kari", "Secret2");
                else if (window is AboutFebDok start)
                {
                    // The start dialog is closed and the plant opened straight from its register
                    // ID through ViewPlant, without the register window.
                    start.Close();
                    SavePlant("Storgata skole");
                    MainWindow.ViewPlant(FebDa_tabases.FebUserReg.FebdokInstallations.FindFirst(InstallationName: "Storgata skole").ID);
                }
                else if (window is FebPlantView view)
                {
                    marks.Add(OpenedBy());
                    // Closed with the window's close button, not the Plant menu.
                    view.Close();
                    // Read straight after Close returns, so the mark has to be cleared during the
                    // close itself, not later.
                    marks.Add(OpenedBy());
                    WaitForTheDialogsMadeInTheBackground();
                    Item("FebDokMenuPlant", "FebDokMenuPlantExit").PerformClick();
                }
            });

            Assert.Null(_failure);
            // The user's name while the view is open, then empty once it is closed.
            Assert.Equal(new[] { "Kari", "" }, marks);
        }

        /// <summary>
        /// An IFC file of a plant whose start board =H1 feeds a heater (10 A) through a cable and a
        /// protective device of the register, written as the plant view's IFC export writes it.
        /// </summary>
        private static void WriteIfcFile(string file)
        {
            var plant = new FebDokPlant();
            plant.PlantMetadata.FebDokVersion = FebDokVersionInfo.FebDokVersion;
            plant.PlantMetadata.PlantLicensee = FebDokInstance.Licensee.CopyDeep();
            plant.RetrieveDefaultData();
            plant.PlantMetadata.Name = "Lagerhall";
            // The board's reference is what the import test later finds on the imported plant.
            DistributionBoard board = plant.StartDistributionBoard;
            board.ReferenceDesignation = "=H1";
            // The heater's Ib of 10 drives the choice of device below; its conductor arrangement
            // follows the board's.
            var heater = new CircuitFixedLoad { FixedLoadType = FixedLoadTypeEnum.Heater, Ib = 10, LiveConductorArrangement = board.LiveConductorArrangement };
            // The circuit is fed from the board and shares its design basis and arrangement; at
            // this point the heater is its only element.
            var circuit = new FebCircuit { FebPlant = plant, FedFrom = board, DesignBasis = board.DesignBasis, LiveConductorArrangement = board.LiveConductorArrangement, FirstConnectedElement = heater };
            // A 25 m cable taken from the register by its cable ID, inserted directly upstream of
            // the heater.
            circuit.InsertDeviceUpstreamOfDevice(new CircuitCable { Length = 25, CableBts = new CableApplied { CableUsed = FebDa_tabases.FebTorletraReg.Cables.FullFindFirst(CableId: "PFSP 3G2,5") } }, heater);
            // First throws if the register has no protective device rated for at least 10 A,
            // matching the heater's Ib.
            IProtectiveDevice device = FebDa_tabases.FebTorletraReg.ProtectiveDevices.FullFindAll().First(d => d.RatedInProtection >= 10);
            // Inserted upstream of the circuit's current first element rather than of the heater,
            // so the device goes ahead of whatever the cable insertion left first.
            circuit.InsertDeviceUpstreamOfDevice(new CircuitProtectiveDevice { ProtectiveDeviceUsed = new ProtectiveDeviceApplied(device) }, circuit.FirstConnectedElement);
            // The ID is generated from the board before the circuit is added to DbCircuits.
            circuit.ReferenceDesignation = FebDokIdentifiers.GenerateCircuitId(board, true);
            board.DbCircuits.Add(circuit);
            // Lists refreshed after the circuit is added, before the export reads the plant.
            plant.OverviewLists.UpdateListOfCablesBtsPdsInDistributor(board);
            var export = new global::RalriRex.RalriRexExport.RalriRexExport();
            export.CreateIfcObjects(plant, false);
            // The step file is written from the export's entities under the plant's name and
            // edition; a failed write fails the test.
            Assert.True(new IfcStepFile { IfcEntities = export.IfcEntities }.WriteStepFile(file, plant.PlantMetadata.NameAndEdition));
        }

        /// <summary>Types the file name into Mono's file dialog and clicks its Open button.</summary>
        private static void ChooseFile(Form dialog, string file)
        {
            // Collected recursively because the dialog's combo box and buttons sit inside nested
            // containers.
            var controls = AllControls(dialog).ToList();
            // The exact type check skips derived combo boxes, and the DropDown style picks the
            // editable one that takes a typed path.
            controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
            // Accepts Open, Save or OK, so the same helper answers both load and save dialogs.
            controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save" || b.Text == "OK").PerformClick();
        }

        /// <summary>
        /// Depth-first and lazy: each control is yielded before its own children.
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

        [Fact]
        public void AnIfcFileIsImportedAsANewInstallation()
        {
            OpenRegisters();
            string file = Path.Combine(_dir, "Lagerhall.ifc");
            var windows = new List<string>();
            FebPlantView plantView = null;
            // Records whether the item was unavailable under the trial's licence, before the
            // option is switched on.
            bool hidden = false;
            var boxes = Run(window =>
            {
                if (window is AboutFebDok about && about.LoginMode)
                    LogOn(about, "Kari", "Secret2");
                else if (window is AboutFebDok start)
                {
                    start.Close();
                    WriteIfcFile(file);
                    var import = Item("FebDokMenuPlant", "FebDokMenuPlantIfcImport");
                    // The trial's licence has no IFC option, so its menu hides the item; behind the
                    // licence check, the menu of a licence with the option offers it.
                    hidden = !import.Available;
                    // The IFC option is set directly and the menus rebuilt, so the item becomes
                    // available without a licence change.
                    FebLicenseInfo.OptionIFC = true;
                    MainWindow.UpdateMenues();
                    Assert.True(import.Available);
                    import.PerformClick();
                }
                else if (window is FebMessage || window is FebDokFrm)
                    return;
                // Mono's file dialog
                else if (window.GetType().Name == "DialogForm")
                {
                    windows.Add("FileDialog");
                    // The path written above is typed into the file dialog, which starts the
                    // import.
                    ChooseFile(window, file);
                }
                else if (window is ProtectiveDeviceDefaultSelectFrm defaults)
                {
                    // The protective device defaults dialog is accepted through its AcceptButton,
                    // as Enter would do.
                    windows.Add(window.GetType().Name);
                    ((Button)defaults.AcceptButton).PerformClick();
                }
                else if (window is FebPlantView view)
                {
                    windows.Add(window.GetType().Name);
                    // Kept so the imported plant can still be checked after the main window is
                    // closed.
                    plantView = view;
                    CloseMainWindow();
                }
                else
                    windows.Add(window.GetType().Name);
            });

            // Put back to false before any assertion, so a failing assert does not leave the
            // option on for later tests.
            FebLicenseInfo.OptionIFC = false;
            Assert.Null(_failure);
            Assert.True(hidden);
            Assert.Equal(new[] { "String_9" }, boxes);
            // Only windows not filtered out above are listed, in the order they appeared.
            Assert.Equal(new[] { "FileDialog", "ProtectiveDeviceDefaultSelectFrm", "FebPlantView" }, windows);
            Assert.Equal("Lagerhall", plantView.FebPlant.PlantMetadata.Name);
            Assert.Equal("=H1", plantView.FebPlant.StartDistributionBoard.ReferenceDesignation);
            // Exactly one circuit on the imported start board, the one WriteIfcFile built.
            Assert.Single(((CircuitDistributor)plantView.FebPlant.StartDistributionBoard).DbCircuits);
            Assert.NotNull(FebDa_tabases.FebUserReg.FebdokInstallations.FindFirst(InstallationName: "Lagerhall"));
        }

        /// <summary>The administrator, who alone may restore, export and import, with a password of his own.</summary>
        private static void GiveAdminAPassword()
        {
            // Cast to UserPassword to set NewPassword, then written back with Update.
            var admin = (UserPassword)FebDa_tabases.FebUserReg.UserPasswords.FindByLogin("Admin");
            admin.NewPassword = "Secret1";
            FebDa_tabases.FebUserReg.UserPasswords.Update(admin);
        }

        /// <summary>
        /// Names are sorted and joined with ';', so two snapshots compare as strings whatever order
        /// the rows were inserted in.
        /// </summary>
        private static string Addresses() =>
            string.Join(";", FebDa_tabases.FebUserReg.Addresses.FindAll().Select(a => a.Name).OrderBy(n => n));

        /// <summary>
        /// Drives the register file window the menu opens as a user does: a backup runs by itself;
        /// a save has everything selected and is started; a load has its file chosen (the session's
        /// step answers the file dialog) and is started unless the file is refused. Closes the
        /// window when its job is done and returns its last message.
        /// </summary>
        private Func<string> DriveRegisterFileWindow()
        {
            // Set only when the window is closed, and read through the returned function.
            string message = null;
            // 0: nothing done yet; 1: file selection clicked, waiting for the file to be read; 2:
            // job running, waiting for Close to become enabled.
            int state = 0;
            Until(() =>
            {
                // Only a visible window counts, so a window left from an earlier job is not
                // driven.
                var form = Application.OpenForms.OfType<StoreRegDataToFileFrm>().FirstOrDefault(f => f.Visible);
                if (form == null)
                    return false;
                var start = (Button)form.Controls.Find("btnStart", true)[0];
                var close = (Button)form.Controls.Find("btnClose", true)[0];
                var text = (FebEdit)form.Controls.Find("txtMessage", true)[0];
                // A backup save starts by itself, so it goes straight to waiting for Close.
                if (state == 0 && form.SavingData && form.Backup)
                    state = 2;
                else if (state == 0 && form.SavingData && ((FebEdit)form.Controls.Find("txt1_1Address", true)[0]).IntegerValue > 0)
                {
                    // Counted: everything is selected and saved.
                    ((Button)form.Controls.Find("btnSelAll", true)[0]).PerformClick();
                    // Select All comes first, so every counted register is included in the save.
                    start.PerformClick();
                    state = 2;
                }
                else if (state == 0 && form.Text == FebText.GetRCString("ID_REG_HENT"))
                {
                    // Counted: the file is chosen in a modal dialog, clicked from the message loop.
                    state = 1;
                    // BeginInvoke posts the click, so this tick returns before the modal file
                    // dialog starts its own loop. The test's window callback then answers the
                    // dialog.
                    form.BeginInvoke(new Action(((Button)form.Controls.Find("btnSel", true)[0]).PerformClick));
                }
                else if (state == 1 && (start.Enabled || text.StringValue != ""))
                {
                    // The file is read: started, or refused with a message.
                    if (start.Enabled)
                        start.PerformClick();
                    // Whether started or refused, the job ends the same way: Close becomes enabled
                    // and the message is read.
                    state = 2;
                }
                else if (state == 2 && close.Enabled)
                {
                    // The message is read before Close, while the window still exists.
                    message = text.StringValue;
                    form.Close();
                    return true;
                }
                return false;
            });
            // Returns a reader rather than the value, because the caller clicks the menu only
            // after this, and the message exists only once the polling has closed the window.
            return () => message;
        }

        [Fact]
        public void TheRegistersAreBackedUpAndRestoredFromTheMenu()
        {
            OpenRegisters();
            // Admin logs on with this password below.
            GiveAdminAPassword();
            string backupDir = Path.Combine(_dir, "Backup");
            string backupFile = null;
            string before = null, changed = null, restored = null, backupMessage = null, restoreMessage = null;
            var boxes = Run(window =>
            {
                if (window is AboutFebDok about && about.LoginMode)
                    LogOn(about, "Admin", "Secret1");
                else if (window is AboutFebDok start)
                {
                    start.Close();
                    // The backup folder as the preferences set it in the register's version row.
                    var version = FebDa_tabases.FebUserReg.Versions.FindById(1);
                    // The backup folder is set in the version row that the backup reads.
                    version.BackupPath = backupDir + "\\";
                    FebDa_tabases.FebUserReg.Versions.Update(version);
                    // Inserted before the backup, so the backup holds it and the before snapshot
                    // includes it.
                    FebDa_tabases.FebUserReg.Addresses.Insert(new Address { Name = "Kunde AS", City = "Oslo" });
                    before = Addresses();

                    var backup = DriveRegisterFileWindow();
                    Item("FebDokMenuRegister", "FebDokMenuRegisterBackup").PerformClick();
                    backupMessage = backup();
                    // Single requires the backup to have written exactly one .frg file into the
                    // folder.
                    backupFile = Directory.GetFiles(backupDir, "*.frg").Single();

                    // Added after the backup, so a real restore must remove it, which before ==
                    // restored then shows.
                    FebDa_tabases.FebUserReg.Addresses.Insert(new Address { Name = "Ny Kunde AS", City = "Bergen" });
                    changed = Addresses();
                    var restore = DriveRegisterFileWindow();
                    Item("FebDokMenuRegister", "FebDokMenuRegisterBackupRestore").PerformClick();
                    restoreMessage = restore();
                    restored = Addresses();
                    CloseMainWindow();
                }
                else if (window.GetType().Name == "DialogForm")
                    ChooseFile(window, backupFile);
            });

            Assert.Null(_failure);
            Assert.Equal(new[] { "String_9" }, boxes);
            Assert.Equal(FebText.GetRCString("IDS_REGDUMP_13"), backupMessage);
            // The version row records today as the backup date.
            Assert.Equal(DateTime.Today, FebDa_tabases.FebUserReg.Versions.FindById(1).BackupDate.Date);
            Assert.NotEqual(before, changed);
            Assert.Equal(FebText.GetRCString("IDS_REGDUMP_11"), restoreMessage);
            Assert.Equal(before, restored);
        }

        [Fact]
        public void TheRegistersAreExportedToAFileAndImportedFromTheMenu()
        {
            OpenRegisters();
            GiveAdminAPassword();
            string exportFile = null;
            string exportMessage = null, importMessage = null, exported = null, imported = null;
            // The exported file is written under the user database path, not the test folder, so
            // the finally block deletes it.
            try
            {
                var boxes = Run(window =>
                {
                    if (window is AboutFebDok about && about.LoginMode)
                        LogOn(about, "Admin", "Secret1");
                    else if (window is AboutFebDok start)
                    {
                        start.Close();
                        int id = FebDa_tabases.FebUserReg.Addresses.Insert(new Address { Name = "Kunde AS", City = "Oslo" });
                        exported = Addresses();
                        string exportDir = FebDokInstance.UserDbPath + "Export";
                        // Files already there are listed first, so Except leaves only the file
                        // this export made.
                        var before = Directory.Exists(exportDir) ? Directory.GetFiles(exportDir, "*.frg") : new string[0];

                        var export = DriveRegisterFileWindow();
                        Item("FebDokMenuRegister", "FebDokMenuRegisterFileExport").PerformClick();
                        exportMessage = export();
                        exportFile = Directory.GetFiles(exportDir, "*.frg").Except(before).Single();

                        // The address is deleted after the export, so it can only come back
                        // through the import.
                        FebDa_tabases.FebUserReg.Addresses.DeleteById(id);
                        var import = DriveRegisterFileWindow();
                        Item("FebDokMenuRegister", "FebDokMenuRegisterFileImport").PerformClick();
                        importMessage = import();
                        imported = Addresses();
                        CloseMainWindow();
                    }
                    else if (window.GetType().Name == "DialogForm")
                        ChooseFile(window, exportFile);
                });

                Assert.Null(_failure);
                Assert.Equal(new[] { "String_9" }, boxes);
            }
            finally
            {
                if (exportFile != null)
                    File.Delete(exportFile);
            }
            Assert.Equal(FebText.GetRCString("IDS_REGDUMP_13"), exportMessage);
            Assert.Equal(FebText.GetRCString("IDS_REGDUMP_11"), importMessage);
            Assert.Contains("Kunde AS", exported);
            // The import brings the address list back to exactly what was exported.
            Assert.Equal(exported, imported);
        }

        /// <summary>Closes the start dialog and gives the version row a backup every seven days, with its
        /// other values as <paramref name="set"/> sets them.</summary>
        private static void BackupEverySevenDays(Form start, Action<IVersion> set)
        {
            start.Close();
            var version = FebDa_tabases.FebUserReg.Versions.FindById(1);
            // Period set to seven days; set then supplies the row's other values before the single
            // Update.
            version.BackupTimePeriod = 7;
            set(version);
            FebDa_tabases.FebUserReg.Versions.Update(version);
        }

        /// <summary>The Plant menu's Exit, or the window's own close.</summary>
        private static void Exit(bool byTheMenu)
        {
            if (byTheMenu)
                Item("FebDokMenuPlant", "FebDokMenuPlantExit").PerformClick();
            else
                MainWindow.Close();
        }

        /// <summary>The menu's Exit and the window's close each compact, back up and log off.</summary>
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void ExitBacksUpTheRegistersAsTheVersionRowAsksAndLogsOff(bool byTheMenu)
        {
            OpenRegisters();
            string backupDir = Path.Combine(_dir, "Backup");
            bool loggedOn = false;
            string backupMessage = null;
            var boxes = Run(window =>
            {
                if (window is AboutFebDok about && about.LoginMode)
                    LogOn(about, "Kari", "Secret2");
                else if (window is AboutFebDok start)
                {
                    // A backup every seven days, the last one long ago, into the backup folder.
                    BackupEverySevenDays(start, version => version.BackupPath = backupDir + "\\");
                    // A lock file in the test folder is taken to show the logged-on session; the
                    // final assertion expects none after Exit.
                    loggedOn = Directory.GetFiles(_dir, "*Lock*").Any();
                    WaitForTheDialogsMadeInTheBackground();
                    // Polling starts before Exit, because the backup window opens during Exit, and
                    // the menu's Exit or the window's close would otherwise give nothing the
                    // chance to drive it.
                    var backup = DriveRegisterFileWindow();
                    Exit(byTheMenu);
                    backupMessage = backup();
                }
            });

            Assert.Null(_failure);
            Assert.Equal(new[] { "String_9" }, boxes);
            Assert.Equal(FebText.GetRCString("IDS_REGDUMP_13"), backupMessage);
            // The automatic backup's file name carries _BACKUP_, and exactly one is written.
            Assert.Single(Directory.GetFiles(backupDir, "*_BACKUP_*.frg"));
            Assert.Equal(DateTime.Today, FebDa_tabases.FebUserReg.Versions.FindById(1).BackupDate.Date);
            Assert.True(loggedOn);
            Assert.Empty(Directory.GetFiles(_dir, "*Lock*"));
        }

        /// <summary>Within the version row's backup period (seven days, the last backup yesterday) Exit and the window's close make no backup.</summary>
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void ExitMakesNoBackupWithinTheVersionRowsPeriod(bool byTheMenu)
        {
            OpenRegisters();
            bool backupShown = false;
            Run(window =>
            {
                if (window is AboutFebDok about && about.LoginMode)
                    LogOn(about, "Kari", "Secret2");
                else if (window is AboutFebDok start)
                {
                    // Last backup yesterday: one day into a seven-day period, so no backup is due.
                    BackupEverySevenDays(start, version => version.BackupDate = DateTime.Today.AddDays(-1));
                    WaitForTheDialogsMadeInTheBackground();
                    Exit(byTheMenu);
                }
                else if (window is StoreRegDataToFileFrm backup)
                {
                    // A backup window is closed so the run still ends, and the flag then fails the
                    // test.
                    backupShown = true;
                    backup.Close();
                }
            });

            Assert.False(backupShown, "an automatic backup was started one day after the last one");
            // The version row's backup date stays yesterday, because no backup ran.
            Assert.Equal(DateTime.Today.AddDays(-1), FebDa_tabases.FebUserReg.Versions.FindById(1).BackupDate.Date);
        }
    }
}
