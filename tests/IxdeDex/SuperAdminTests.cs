/*
 * These tests drive the super-admin menu through a full program run. RunSuperAdmin opens the
 * registers and runs the program with a window callback. The callback logs on, closes the start
 * dialog, waits for the background dialogs and hands the menu to the test's action, and it sends
 * every other window except the main one to the test's onWindow. The callback's work is posted to
 * the window's message queue. Any exception it throws is kept and rethrown after Run returns, so
 * an assertion fails the test instead of breaking the message loop. Tests that change registry
 * values or an environment variable restore them in finally blocks; copied register files go under
 * _dir.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using FebGui.WinForms;
using FebUtil.Operations;
using IxdeDex;
using IxdeDex.SuperAdmin;
using MelmeVik;
using RenroLin.PlantCalc;
using SolmeRa;
using SolmeRa.Custom;
using SolmeRa.DbUtils.DbAdapters;
using SolmeRa.DbUtils.Helpers;
using Tests.VelnoTia;
using Xunit;

namespace Tests.IxdeDex
{
    /// <summary>
    /// The main window's super-admin menu. The program shows it only while
    /// FebDokInstance.FebDokAdminTorletraSuper is set, and nothing in the program sets that flag
    /// from data: the tests set it before the user logs on, and the program's own menu rule
    /// (UpdateMenues) does the rest. Each test logs on as Kari, closes the start dialog and
    /// clicks its item.
    /// </summary>
    [Collection("Licence server")]
    public class SuperAdminTests : ProgramSession, IDisposable
    {
        /// <summary>
        /// Each RunSuperAdmin call assigns this field, so an action running inside the callback can
        /// change BoxAnswer before its click, as the compact test does.
        /// </summary>
        private static DialogAnswerer _answerer;

        public SuperAdminTests(LicenceServerStandIn server) : base(server)
        {
            FebDokInstance.FebDokAdminTorletraSuper = true;
        }

        /// <summary>
        /// Both static flags are cleared, because DeveloperMode is set by two tests, so later tests
        /// in the collection start without them. The explicit interface method cannot call itself
        /// by simple name, so Dispose() binds to the session's own Dispose.
        /// </summary>
        void IDisposable.Dispose()
        {
            FebDokInstance.FebDokAdminTorletraSuper = false;
            FebDokInstance.DeveloperMode = false;
            Dispose();
        }

        /// <summary>
        /// Logs on as Kari, closes the start dialog and hands the main window's super-admin menu to
        /// the action, then every other window to onWindow; message boxes are answered with the
        /// answerer's BoxAnswer (No, which takes the trial, unless the action changes it).
        /// Returns the message boxes shown.
        /// </summary>
        private List<string> RunSuperAdmin(Action<ToolStripMenuItem> action, Action<Form> onWindow = null)
        {
            OpenRegisters();
            Exception failure = null;
            // Runs an action and keeps only the first exception, because later failures are often
            // caused by the first one.
            Action<Action> guarded = a => { try { a(); } catch (Exception e) { failure = failure ?? e; } };
            // BeginInvoke posts the handling to the window's message queue, so it runs after the
            // answerer's callback has returned and the window has started showing.
            using (_answerer = new DialogAnswerer(window => window.BeginInvoke(new Action(() => guarded(() =>
            {
                if (window is AboutFebDok about && about.LoginMode)
                    LogOn(about, "Kari", "Secret2");
                else if (window is AboutFebDok start)
                {
                    start.Close();
                    // The background dialogs are waited for so the menu's items are settled before
                    // the action reads or clicks them.
                    WaitForTheDialogsMadeInTheBackground();
                    try
                    {
                        action((ToolStripMenuItem)MainWindow.MainMenuStrip.Items["FebDokMenuSuperAdmin"]);
                    }
                    finally
                    {
                        // The main window is closed even when the action throws, so Run can return
                        // and the kept failure can be rethrown.
                        CloseMainWindow();
                    }
                }
                else if (!(window is FebDokFrm))
                    onWindow?.Invoke(window);
            })))))
            {
                ProgramRunner.Run();
                if (failure != null)
                    ExceptionDispatchInfo.Capture(failure).Throw();
                return _answerer.Boxes;
            }
        }

        /// <summary>
        /// Searches the whole control tree and takes the first match; if nothing matches, indexing
        /// [0] throws.
        /// </summary>
        private static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true)[0];

        /// <summary>
        /// Pumps messages so the program's event handlers and background callbacks can run. It
        /// gives up after 30 seconds and then fails through the assertion.
        /// </summary>
        private static void WaitUntil(Func<bool> condition)
        {
            DateTime deadline = DateTime.Now.AddSeconds(30);
            while (!condition() && DateTime.Now < deadline)
                Application.DoEvents();
            Assert.True(condition());
        }

        /// <summary>
        /// The box gets focus before its text is set, as it would when a user types into it.
        /// </summary>
        private static void Type(Control edit, string text)
        {
            edit.Focus();
            edit.Text = text;
        }

        /// <summary>Types the file's path into a file dialog's name box and presses its Open button.</summary>
        private static void ChooseFile(Form fileDialog, string path)
        {
            // The file name box is the one editable combo box (DropDown style) among the dialog's
            // descendants. The dialog's AcceptButton is its Open button.
            var name = Descendants(fileDialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown);
            name.Focus();
            name.Text = path;
            ((Button)fileDialog.AcceptButton).PerformClick();
        }

        /// <summary>
        /// Lists the whole tree depth first, each control before its children.
        /// </summary>
        private static IEnumerable<Control> Descendants(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));

        /// <summary>
        /// A form whose type is declared inside CommonDialog is taken to be a file dialog.
        /// </summary>
        private static bool IsFileDialog(Form window) => window.GetType().DeclaringType == typeof(CommonDialog);

        [Fact]
        public void TheMenuShowsTheItemsTheProgramsRuleGivesASuperAdmin()
        {
            var shown = new List<string>();
            // An item counts only when both the menu and the item are Available, so this reads
            // exactly what the program's menu rule has set.
            RunSuperAdmin(menu => shown.AddRange(menu.DropDownItems.Cast<ToolStripItem>().Where(i => menu.Available && i.Available).Select(i => i.Name)));

            // Compact/repair only on MDB registers (the setup's are ACCDB); the table conversion
            // and the check report loading only in developer mode.
            Assert.Equal(new[]
            {
                "FebDokMenuSuperAdminRemoveCtrlCharsFromDatabase", "FebDokMenuSuperAdminConvertPlantsToVs6", "FebDokMenuSuperAdminDatabaseLayerSettings",
                "FebDokMenuSuperAdmiCreateGuid", "checkPlantCalculationsToolStripMenuItem", "FebDokMenuSuperAdminAccdbPorter",
            }, shown);
        }

        [Fact]
        public void CreateGuidMakesANewIfcGuidAtEachClick()
        {
            var guids = new List<string>();
            RunSuperAdmin(menu => menu.DropDownItems["FebDokMenuSuperAdmiCreateGuid"].PerformClick(), window =>
            {
                var generate = Find<Button>(window, "btnGenerateGuid");
                generate.PerformClick();
                guids.Add(Find<Control>(window, "txtGuid").Text);
                generate.PerformClick();
                guids.Add(Find<Control>(window, "txtGuid").Text);
                window.Close();
            });

            // Two clicks give two different texts, each 22 characters long, which is the length of
            // the IFC compressed GUID form.
            Assert.Equal(2, guids.Distinct().Count());
            Assert.All(guids, g => Assert.Equal(22, g.Length));
        }

        [Fact]
        public void DatabaseLayerSettingsAreStoredForTheUser()
        {
            var key = FebDokKeys.KeyFebDokCurrentUser;
            object timeout = key.GetValue("SqlTimeout"), bytes = key.GetValue("InstallationFileBytes");
            var shown = new List<int>();
            try
            {
                // The timeout is deleted so the dialog shows its own default, which is expected to
                // be 20.
                key.DeleteValue("SqlTimeout", false);
                RunSuperAdmin(menu => menu.DropDownItems["FebDokMenuSuperAdminDatabaseLayerSettings"].PerformClick(), window =>
                {
                    shown.Add(Find<FebEdit>(window, "txtTimeOut").IntegerValue);
                    Type(Find<FebEdit>(window, "txtTimeOut"), "45");
                    Type(Find<FebEdit>(window, "txtInstallationFileBytes"), "20000000");
                    Find<Button>(window, "btnOK").PerformClick();
                });

                Assert.Equal(new[] { 20 }, shown);
                // The expected values are ints and the values read are objects, so these checks
                // pass only if the values are stored as numbers, not as text.
                Assert.Equal(45, key.GetValue("SqlTimeout"));
                Assert.Equal(20000000, key.GetValue("InstallationFileBytes"));
            }
            finally
            {
                // Each value is put back as it was, and deleted if it did not exist before.
                if (timeout == null) key.DeleteValue("SqlTimeout", false); else key.SetValue("SqlTimeout", timeout);
                if (bytes == null) key.DeleteValue("InstallationFileBytes", false); else key.SetValue("InstallationFileBytes", bytes);
            }
        }

        [Fact]
        public void CompactAndRepairOfMdbRegistersCompactsTheUserRegister()
        {
            var machine = FebDokKeys.KeyFebDokLocalMachine;
            object databaseType = machine.GetValue("DatabaseType");
            try
            {
                // With MDB as the database type, the compact and repair item is offered.
                machine.SetValue("DatabaseType", "MDB");
                var boxes = RunSuperAdmin(menu =>
                {
                    Assert.True(menu.DropDownItems["FebDokMenuSuperAdminCompactRepair"].Available);
                    // Yes confirms the box that the click raises before the compaction starts.
                    _answerer.BoxAnswer = DialogResult.Yes;
                    menu.DropDownItems["FebDokMenuSuperAdminCompactRepair"].PerformClick();
                });

                Assert.Equal(new[] { "String_9", "Compact repair mdb start", "Compact repair mdb end" }, boxes);
                // After compaction the user register still opens and still finds the test user's
                // login.
                Assert.NotNull(FebDa_tabases.FebUserReg.UserPasswords.FindByLogin("Kari"));
            }
            finally
            {
                machine.SetValue("DatabaseType", databaseType);
            }
        }

        [Fact]
        public void CheckReportsAreLoadedFromTheirXmlFileIntoTheCatalogue()
        {
            string xml = Path.Combine(_dir, "checklist.xml");
            // The XML holds one check list, CL-1, with one group of two checks. Only the first
            // check is marked mandatory, and the two checks have different description types.
            File.WriteAllText(xml, "<CheckList Version=\"2.1\" Language=\"NOR\" CopyRight=\"Elektro AS\"><CheckListId>CL-1</CheckListId><CheckListName>Bolig</CheckListName>" +
                "<CheckGroup><CheckGroupId>G-1</CheckGroupId><CheckGroupName>Tavle</CheckGroupName>" +
                "<Check><CheckId>C-1</CheckId><CheckName>Merking</CheckName><DescriptionType>Yes</DescriptionType><Mandatory>true</Mandatory></Check>" +
                "<Check><CheckId>C-2</CheckId><CheckName>Isolasjon</CheckName><DescriptionType>Done</DescriptionType></Check></CheckGroup></CheckList>");
            // The load item is offered only in developer mode; Dispose clears the flag again.
            FebDokInstance.DeveloperMode = true;
            bool finished = false;
            RunSuperAdmin(menu => menu.DropDownItems["FebDokMenuSuperAdminLoadCheckReportsToDatabase"].PerformClick(), window =>
            {
                // The click first opens a file dialog, which gets the XML path. The import window
                // then selects the file, starts the import and reports whether its finished label
                // is shown.
                if (IsFileDialog(window))
                    ChooseFile(window, xml);
                else
                {
                    Find<Button>(window, "btnSelect").PerformClick();
                    Find<Button>(window, "btnStart").PerformClick();
                    finished = Find<Control>(window, "txtImportFinished").Visible;
                    window.Close();
                }
            });

            Assert.True(finished);
            var report = FebDa_tabases.FebTorletraReg.CheckReports.FindFirst(CheckReportGuid: "CL-1");
            // The name comes from CheckListName, and the version and language come from the root
            // element's attributes. IsTorletra is expected to be False.
            Assert.Equal("Bolig|2.1|NOR|False", report.Name + "|" + report.Version + "|" + report.Language + "|" + report.IsTorletra);
            var items = FebDa_tabases.FebTorletraReg.CheckReportContents.FindAll(CheckReportId: report.ID)
                .OrderBy(c => c.CheckReportItemSortOrder).Select(c => FebDa_tabases.FebTorletraReg.CheckReportItems.FindById(c.CheckReportItemId));
            // Ordered by sort order, the contents expected are the group row (group flag True) and
            // then the two checks. The test expects Type 0 for DescriptionType Yes and 1 for Done.
            // Mandatory is True only where the XML says true and False where the element is
            // absent.
            Assert.Equal(new[] { "Tavle|True|0|False", "Merking|False|0|True", "Isolasjon|False|1|False" },
                items.Select(i => i.Name + "|" + i.CheckReportGroup + "|" + i.Type + "|" + i.Mandatory));
        }

        /// <summary>Opening the chosen register file with the program's password meets the register password check, which refuses.</summary>
        [Fact]
        public void RemovingControlCharactersStopsAtTheRegisterPasswordCheck()
        {
            string file = Path.Combine(_dir, "FebDok-USERreg.mdb");
            // The user register is copied under an .mdb name in _dir so the file dialog can choose
            // it.
            File.Copy((string)FebDokKeys.KeyFebDokCurrentUser.GetValue("DbPath") + (string)FebDokKeys.KeyFebDokCurrentUser.GetValue("DbUserFileName"), file);
            Exception refused = null;
            // Record.Exception keeps what the click throws, so the run goes on and the main window
            // is still closed.
            RunSuperAdmin(menu => refused = Record.Exception(() => menu.DropDownItems["FebDokMenuSuperAdminRemoveCtrlCharsFromDatabase"].PerformClick()),
                window => ChooseFile(window, file));

            Assert.StartsWith("An error occurred opening the UserReg database", refused?.Message);
        }

        /// <summary>
        /// The conversion reads the files that versions before 6 wrote; a plant whose stored file is
        /// no such file is counted as not available and marked so, to be tried again on a later run.
        /// </summary>
        [Fact]
        public void APlantWhoseOldFileCannotBeReadIsCountedAndMarkedNotAvailable()
        {
            var counts = new List<int>();
            int plantId = 0;
            RunSuperAdmin(menu =>
            {
                var plant = new FebDokPlant();
                // The plant is saved with the current version and licensee, so its stored file is
                // of version 6.
                plant.PlantMetadata.FebDokVersion = FebDokVersionInfo.FebDokVersion;
                plant.PlantMetadata.PlantLicensee = FebDokInstance.Licensee.CopyDeep();
                plant.RetrieveDefaultData();
                plant.PlantMetadata.Name = "Storgata skole";
                Assert.True(FebDokFile.SavePlant(plant, ref plantId));
                // Its record says version 5 saved it, its file is of version 6.
                var saved = FebDa_tabases.FebUserReg.FebdokInstallations.FindById(plantId);
                // Recording the save as 5.10.03 puts this plant in the set the conversion picks.
                saved.InstallationVersionSaved = "5.10.03";
                FebDa_tabases.FebUserReg.FebdokInstallations.Update(saved);
                menu.DropDownItems["FebDokMenuSuperAdminConvertPlantsToVs6"].PerformClick();
            }, window =>
            {
                // The counts are read in this order: to be converted, converted, failed, and not
                // available.
                counts.Add(Find<FebEdit>(window, "txtNoOfInstallationsToBeConverted").IntegerValue);
                Find<Button>(window, "btnStartConvertion").PerformClick();
                foreach (string count in new[] { "txtNoOfInstallationsConverted", "txtNoOfInstallationsFailedToBeConverted", "txtNoOfINstallationsWithNotAvailable" })
                    counts.Add(Find<FebEdit>(window, count).IntegerValue);
                Find<Button>(window, "btnCLose").PerformClick();
            });

            // The trace is one plant to convert, none converted, one failed and one not available,
            // and its record is marked "NotAvail.".
            Assert.Equal(new[] { 1, 0, 1, 1 }, counts);
            Assert.Equal("NotAvail.", FebDa_tabases.FebUserReg.FebdokInstallations.FindById(plantId).InstallationVersionSaved);
        }

        /// <summary>
        /// The check's tables lie in the SQL Server stand-in; the program's IxdeDex.exe.config names
        /// them. The test process is not IxdeDex.exe, so its configuration is the runner's: the
        /// connection string the shipped config gives is handed to the check as it keeps it.
        /// </summary>
        [Fact]
        public void PlantCalculationCheckShowsTheValuesThatDeviateFromTheCheckedOnes()
        {
            Environment.SetEnvironmentVariable("FEBDOK_SQL_DIR", Path.Combine(_dir, "server"));
            // The configuration is opened from the assembly that holds FebDokFrm, not from the
            // test runner's own configuration file.
            var config = ConfigurationManager.OpenExeConfiguration(typeof(FebDokFrm).Assembly.Location);
            // The app setting CalcDeviationCsName names the connection string entry that the check
            // uses.
            string connectionString = config.ConnectionStrings.ConnectionStrings[config.AppSettings.Settings["CalcDeviationCsName"].Value].ConnectionString;
            // The connection string is written into CalcDeviationConfig.ThisInstance through its
            // non-public _connectionString property.
            typeof(CalcDeviationConfig).GetProperty("_connectionString", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(CalcDeviationConfig.ThisInstance, connectionString);
            var builder = new SqlConnectionStringBuilder(connectionString);
            // The database named by the connection string's InitialCatalog is created first, and
            // then the two tables the check reads.
            new HarryPorter(null, null).CreateDatabase(builder.InitialCatalog, connectionString, null, null);
            var server = new CustomQueryManager(DbAdapterDispenser.GetAdapter(connectionString, false));
            server.NonQuery("CREATE TABLE FdwFiles (FdwFile_ID int IDENTITY(1,1) NOT NULL, Name nvarchar(255) NOT NULL, Description nvarchar(max), LastModified datetime NOT NULL, BinaryData varbinary(max), Active bit NOT NULL)");
            server.NonQuery("CREATE TABLE PropertyValues (FdwFile_ID int NOT NULL, FebdokVersion nvarchar(20), ComponentPosition nvarchar(400), Property nvarchar(100), Value float, Verified bit)");
            var deviating = new List<string>();
            string plantName = null;
            try
            {
                RunSuperAdmin(menu =>
                {
                    // A plant checked by hand, stored after its network's maximum fault current was halved.
                    var plant = Tests.SqlClient.SqlServerTests.NewPlant();
                    // The values are computed before Ik3pMax is halved, so the stored rows hold
                    // the checked values while the saved file holds the changed plant.
                    List<CalcProp> checkedValues = PlantCalcParser.Go(plant).ToList();
                    ((LowVoltageNetwork)plant.NetworkDefinition).Ik3pMax /= 2;
                    string file = Path.Combine(_dir, "plant.fdw");
                    Assert.True(FebDokFile.SaveFebDokPlantToExternalFile(plant, file));
                    var repository = new PlantCalcCom(connectionString);
                    repository.InsertFdwFile(new CalcFdwFile { Name = "T1", FileContent = File.ReadAllBytes(file), LastModified = DateTime.Now, Active = true });
                    // Every value is tied to the single file row and marked as verified.
                    checkedValues.ForEach(v => { v.PlantId = repository.LazyGetFdwFiles().Single().ID; v.FebdokVersion = "6.0.223"; v.Verified = true; });
                    repository.InsertPropertyValues(checkedValues);
                    menu.DropDownItems["checkPlantCalculationsToolStripMenuItem"].PerformClick();
                    // The check window is not handled by onWindow; it is taken from the open forms
                    // after the click.
                    var check = Application.OpenForms.OfType<CalcDeviationForm>().Single();
                    var plants = Find<DataGridView>(check, "plantGrid");
                    // The plant grid fills asynchronously, so the test waits for its one row and
                    // then for the result cell to show text.
                    WaitUntil(() => plants.Rows.Count == 1);
                    Find<Button>(check, "btnCalcAll").PerformClick();
                    WaitUntil(() => ((CalcPlant_VM)plants.Rows[0].DataBoundItem).Result?.Mode == DataGridView_CustomContent_Mode.Text);
                    // A click on the plant's Details cell.
                    typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(plants, new object[] { new DataGridViewCellEventArgs(plants.Columns["Details"].Index, 0) });
                    plantName = Find<Label>(check, "lblPlantName").Text;
                    var properties = Find<DataGridView>(check, "propGrid");
                    // Each row of the property grid names one property whose value deviates.
                    deviating.AddRange(properties.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["propertyDataGridViewTextBoxColumn"].Value));
                    check.Close();
                });
            }
            finally
            {
                Environment.SetEnvironmentVariable("FEBDOK_SQL_DIR", null);
            }

            Assert.Equal("T1", plantName);
            // The maximum fault currents at the board deviate, the minimum ones and the rest do not.
            Assert.Equal(new[] { "Distributor.Ik2pMax", "Distributor.Ik3pMax", "Distributor.IpkMax" }, deviating.OrderBy(p => p));
        }

        [Fact]
        public void AccdbPorterCopiesAnMdbUserRegisterIntoAnAccdbFile()
        {
            // The target is an existing register file (the setup's, without Kari): it is emptied and filled.
            string mdb = Path.Combine(_dir, "old", "FebDok-USERreg.mdb");
            string accdb = Path.Combine(_dir, "new", "FebDok-USERreg.accdb");
            Directory.CreateDirectory(Path.GetDirectoryName(mdb));
            Directory.CreateDirectory(Path.GetDirectoryName(accdb));
            File.Copy((string)FebDokKeys.KeyFebDokCurrentUser.GetValue("DbPath") + (string)FebDokKeys.KeyFebDokCurrentUser.GetValue("DbUserFileName"), accdb);
            var log = new List<string>();
            RunSuperAdmin(menu =>
            {
                // The source is the user register that OpenRegisters has just made in _dir, which
                // holds the test user. It is copied here because OpenRegisters runs at the start
                // of RunSuperAdmin.
                File.Copy(Path.Combine(_dir, "FebDok-USERreg.accdb"), mdb);
                menu.DropDownItems["FebDokMenuSuperAdminAccdbPorter"].PerformClick();
            }, window =>
            {
                Type(Find<TextBox>(window, "txtMdbPath"), mdb);
                Type(Find<TextBox>(window, "txtMdwPath"), Path.Combine(_dir, "old", "FebDok.mdw"));
                Type(Find<TextBox>(window, "txtAccdbPath"), accdb);
                Find<Button>(window, "btnPort").PerformClick();
                var lines = Find<ListBox>(window, "lbLog").Items;
                // Porting runs in the background, so the test waits until "Done" is logged before
                // reading the whole log.
                WaitUntil(() => lines.Contains("Done"));
                log.AddRange(lines.Cast<string>());
                window.Close();
            });

            Assert.Contains(log, l => l.StartsWith("Ported [UserPassword]"));
            var ported = new UserReg(ConnectionStrings.GetAccdbConnectionString(accdb), false);
            // The new file, opened through an ACCDB connection string, holds both logins from the
            // source.
            Assert.Equal(new[] { "Admin", "Kari" }, ported.UserPasswords.FindAll(null).Select(u => u.Login).OrderBy(l => l));
        }

        /// <summary>The chosen table register is opened with the program's password; the register password check refuses it, and the conversion cannot start.</summary>
        [Fact]
        public void ConvertingProtectiveDeviceTablesStopsAtTheRegisterPasswordCheck()
        {
            string file = Path.Combine(_dir, "Tables.mdb");
            // The catalogue register is copied under an .mdb name in _dir so it can be chosen in
            // the file dialog.
            File.Copy((string)FebDokKeys.KeyFebDokLocalMachine.GetValue("TorletraDb"), file);
            FebDokInstance.DeveloperMode = true;
            Exception refused = null;
            RunSuperAdmin(menu => menu.DropDownItems["FebDokMenuSuperAdminConvertProtectiveDeviceTables"].PerformClick(), window =>
            {
                if (IsFileDialog(window))
                    ChooseFile(window, file);
                else
                {
                    Find<Button>(window, "btnSelect").PerformClick();
                    // The exception from the start click is recorded so the window can still be
                    // closed.
                    refused = Record.Exception(() => Find<Button>(window, "btnStart").PerformClick());
                    window.Close();
                }
            });

            // The test expects Tables_New.mdb beside the chosen file, and the start click to throw
            // a NullReferenceException.
            Assert.True(File.Exists(Path.Combine(_dir, "Tables_New.mdb")));
            Assert.IsType<NullReferenceException>(refused);
        }
    }
}
