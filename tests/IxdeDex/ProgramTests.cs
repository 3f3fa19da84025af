/*
 * These tests run the program's start and act as its user. Each test prepares the registers and
 * hands Run a callback that receives every window the program shows. In that callback the test
 * logs on, clicks menu items or closes windows, and Run returns the message boxes that were
 * answered. Afterwards the tests check those boxes, the order of the windows and the static state
 * the program leaves in FebDa_tabases and FebDokInstance. All tests share that static state, the
 * registry keys and _dir, so the SQL test saves every registry value it changes and restores it in
 * a finally block.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using FebGui.WinForms;
using FebToSql;
using FebUtil.DbInterface;
using FebUtil.Entities;
using FebUtil.Operations;
using IxdeDex;
using MelmeVik;
using Microsoft.Win32;
using SolmeRa;
using SolmeRa.DbUtils.Helpers;
using Tests.VelnoTia;
using Xunit;

namespace Tests.IxdeDex
{
    /// <summary>The program's start and main window.</summary>
    [Collection("Licence server")]
    public class ProgramTests : ProgramSession
    {
        /// <summary>
        /// The "Licence server" collection makes xUnit run these tests one after another and share
        /// the server fixture passed to the base. Their shared statics and registry keys need that.
        /// </summary>
        public ProgramTests(LicenceServerStandIn server) : base(server)
        {
        }

        [Fact]
        public void TheProgramsOwnStartRunsTheTrialAndStopsAtTheRegisterPasswordCheck()
        {
            // With the registers closed, RunProgram takes the program's own start. The test
            // expects one message box, a *FebDok.lic file written to _dir, FebTorletraReg still
            // null and no window shown.
            ProgramRunner.CloseRegisters();
            bool windowShown = false;
            List<string> boxes;
            // The answerer calls this for each window the program shows; here it only notes that
            // one appeared.
            using (var answerer = new DialogAnswerer(window => windowShown = true))
            {
                ProgramRunner.RunProgram();
                // Boxes is read inside the using block, before the answerer is disposed.
                boxes = answerer.Boxes;
            }

            Assert.Equal(new[] { "String_9" }, boxes);
            Assert.NotEmpty(Directory.GetFiles(_dir, "*FebDok.lic"));
            Assert.Null(FebDa_tabases.FebTorletraReg);
            Assert.False(windowShown);
        }

        [Fact]
        public void AUserLogsOnAndTheMainWindowOpensWithTheStartDialog()
        {
            OpenRegisters();
            var windows = new List<string>();
            // AboutFebDok is shown twice. The first time it is in LoginMode and the user logs on.
            // The second time it is the start dialog over FebDokFrm, and closing the main window
            // there ends the run. The window list asserted below records that order.
            var boxes = Run(window =>
            {
                windows.Add(window.GetType().Name);
                if (window is AboutFebDok about && about.LoginMode)
                    LogOn(about, "Kari", "Secret2");
                else if (window is AboutFebDok)
                    CloseMainWindow();
            });

            Assert.Equal(new[] { "String_9" }, boxes);
            Assert.Equal(new[] { "AboutFebDok", "FebDokFrm", "AboutFebDok" }, windows);
            // The logged-on login stays in the static FebDokInstance.FebDokUser after the program
            // has ended.
            Assert.Equal("Kari", FebDokInstance.FebDokUser);
        }

        [Fact]
        public void TheFirstLogOnChangesTheInitialPasswordAndGoesThroughUserAdministration()
        {
            // Without the test user only Admin exists, still with its initial password, so the
            // start opens the password change dialog first.
            OpenRegisters(withKari: false);
            var windows = new List<string>();
            int changes = 0;
            var boxes = Run(window =>
            {
                windows.Add(window.GetType().Name);
                if (window is UserPasswordChangeFrm change)
                {
                    // The first run's change to Secret1 (after a refused pair of different passwords); then
                    // Setup -> Change password to Secret1 again, refused.
                    if (changes == 0)
                        ChangePassword(change, "Secret1", "Secret0");
                    ChangePassword(change, "Secret1", "Secret1");
                    // The change count goes from 0 to 1 on the first visit, where the accepted
                    // change lets the dialog go on by itself. On the Setup visit the count reaches
                    // 2, and since that change is refused the dialog is closed here.
                    if (++changes == 2)
                        change.Close();
                }
                else if (window.GetType().Name == "frm_UserAdmin")
                    ((Button)window.Controls.Find("btnClose", true)[0]).PerformClick();
                else if (window is AboutFebDok start)
                {
                    // The start dialog is closed before the Setup item is clicked. The main window
                    // is closed only after the change dialog that the click opens has been
                    // handled.
                    start.Close();
                    var setup = (ToolStripMenuItem)MainWindow.MainMenuStrip.Items["FebDokMenuSetup"];
                    setup.DropDownItems["FebDokMenuSetupPasswordChange"].PerformClick();
                    CloseMainWindow();
                }
            });

            // The windows the start let go of are finalized, as the collector may do at any time.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            // The log-on after user administration finds the trial's seat held by this copy (String_28).
            Assert.Equal(new[] { "String_9", FebText.GetRCString("IDS_PWD_MSG4"), "String_28", FebText.GetRCString("IDS_PWD_MSG3") }, boxes);
            // The window order is the first-run change dialog, user administration, the main
            // window with its start dialog, and then the change dialog opened from Setup.
            Assert.Equal(new[] { "UserPasswordChangeFrm", "frm_UserAdmin", "FebDokFrm", "AboutFebDok", "UserPasswordChangeFrm" }, windows);
            // The session belongs to Admin, and the user register accepts the password that the
            // first change set.
            Assert.Equal("Admin", FebDokInstance.FebDokUser);
            Assert.True(FebDa_tabases.FebUserReg.UserPasswords.VerifyUser("Admin", "Secret1"));
        }

        /// <summary>
        /// Fills both password boxes and presses OK. The dialog itself decides whether the pair is
        /// accepted or refused with a message box.
        /// </summary>
        private static void ChangePassword(UserPasswordChangeFrm change, string password, string confirmed)
        {
            ((FebEdit)change.Controls.Find("txtPassword", true)[0]).StringValue = password;
            ((FebEdit)change.Controls.Find("txtConfirmedPassword", true)[0]).StringValue = confirmed;
            ((Button)change.Controls.Find("btnOk", true)[0]).PerformClick();
        }

        [Fact]
        public void AWrongPasswordIsRefusedAndCancellingTheLogOnEndsTheStart()
        {
            OpenRegisters();
            var windows = new List<string>();
            var boxes = Run(window =>
            {
                windows.Add(window.GetType().Name);
                // Only the log-on window is handled. The wrong password raises the second box, and
                // Cancel ends the start before any other window opens, so no user is set.
                if (window is AboutFebDok about && about.LoginMode)
                {
                    LogOn(about, "Kari", "Secret3");
                    ((Button)about.Controls.Find("btnCancel", true)[0]).PerformClick();
                }
            });

            Assert.Equal(new[] { "String_9", "Wrong user name or password" }, boxes);
            Assert.Equal(new[] { "AboutFebDok" }, windows);
            Assert.Null(FebDokInstance.FebDokUser);
        }

        [Fact]
        public void ANewInstallationIsDefinedSavedInTheRegisterAndOpened()
        {
            OpenRegisters();
            FebPlantView plantView = null;
            Run(window =>
            {
                // NewInstallation, from the session base, handles the windows for defining and
                // saving an installation. A window it does not handle that is a FebPlantView is
                // the opened plant, and the main window is closed once that view appears.
                if (!NewInstallation(window, "Storgata skole") && window is FebPlantView view)
                {
                    plantView = view;
                    CloseMainWindow();
                }
            });

            // The view is an MDI child of the main window and holds the named plant, and the user
            // register has an installation record with that name.
            Assert.NotNull(plantView);
            Assert.True(plantView.IsMdiChild);
            Assert.Equal("Storgata skole", plantView.FebPlant.PlantMetadata.Name);
            Assert.NotNull(FebDa_tabases.FebUserReg.FebdokInstallations.FindFirst(InstallationName: "Storgata skole"));
        }

        [Fact]
        public void TheRegistersMenuItemsOpenTheirRegisters()
        {
            OpenRegisters();
            // These are names under the Register menu, clicked in this order; the expected window
            // list below follows the same order.
            var items = new[]
            {
                "FebDokMenuRegisterPlantRegister", "FebDokMenuRegisterAddressRegister", "FebDokMenuRegisterOrderRegister",
                "FebDokMenuRegisterDocRegister", "FebDokMenuRegisterCableRegister", "FebDokMenuRegisterBusbarTrunkingRegister",
                "FebDokMenuRegisterProtectiveDeviceRegister", "FebDokMenuRegisterProtectiveDeviceTableRegister", "FebDokMenuRegisterGUTRegister",
            };
            // Every window is recorded except FebDokFrm and the two AboutFebDok shows, which the
            // first branches handle.
            var windows = new List<string>();
            Run(window =>
            {
                if (window is AboutFebDok about && about.LoginMode)
                    LogOn(about, "Kari", "Secret2");
                else if (window is AboutFebDok start)
                {
                    start.Close();
                    // The cable, busbar and protective device registers are offered once their dialogs are made.
                    WaitForTheDialogsMadeInTheBackground();
                    var registers = (ToolStripMenuItem)MainWindow.MainMenuStrip.Items["FebDokMenuRegister"];
                    foreach (string item in items)
                        registers.DropDownItems[item].PerformClick();
                    CloseMainWindow();
                }
                else if (window is CountryLanguageSelect country)
                {
                    // The cable item asks for country and language first, so CountryLanguageSelect
                    // comes just before FrmKabelRegDlg. Pressing OK moves on to the register
                    // dialog.
                    windows.Add(window.GetType().Name);
                    ((Button)country.Controls.Find("btnOk", true)[0]).PerformClick();
                }
                else if (window.GetType().Name == "LorroMexTableDlg")
                {
                    // Closed by its Close button: Mono validates every field of a window closed by its title bar,
                    // and the fields of the table data need a selected table, which the empty register has not.
                    windows.Add(window.GetType().Name);
                    ((Button)window.Controls.Find("btnClose", true)[0]).PerformClick();
                }
                else if (!(window is FebDokFrm))
                {
                    windows.Add(window.GetType().Name);
                    // Every other register window is closed as soon as it appears.
                    window.Close();
                }
            });

            // The trace is one window per item: plant register TalmeRaFrm, address, order and
            // documents, then cable giving CountryLanguageSelect and FrmKabelRegDlg, busbar
            // FrmSkinneRegDlg, protective devices LorroMexRegDlg, their tables LorroMexTableDlg,
            // and GUT FebPowSupplyRegFrm. That makes nine items and ten windows.
            Assert.Equal(new[]
            {
                "TalmeRaFrm", "AddressRegFrm", "FebOrderRegFrm", "FebDoCRegFrm", "CountryLanguageSelect", "FrmKabelRegDlg",
                "FrmSkinneRegDlg", "LorroMexRegDlg", "LorroMexTableDlg", "FebPowSupplyRegFrm",
            }, windows);
        }

        /// <summary>
        /// In SQL mode (the registers ported to the SQL Server stand-in, its catalogs in a folder of
        /// this test) the status bar says so; with a catalogue file newer than the catalogue on SQL
        /// the start offers the update, which brings the file's rows to SQL and takes the offer away.
        /// </summary>
        [Fact]
        public void InSqlModeTheStartOffersTheNewerCatalogueAndItsUpdateBringsItToSql()
        {
            OpenRegisters();
            var machine = FebDokKeys.KeyFebDokLocalMachine;
            string[] names = { "ProgramPath", "DatabaseType", "SqlDataSource", "TorletraDb" };
            // The four machine values and the user's DbPath are read first so the finally block
            // can restore them. A value that does not exist reads as null.
            object[] oldValues = names.Select(n => machine.GetValue(n)).ToArray();
            object dbPath = FebDokKeys.KeyFebDokCurrentUser.GetValue("DbPath");
            try
            {
                // The copies OpenRegisters made (Kari in the user register) are ported as a first-time port.
                FebDokKeys.KeyFebDokCurrentUser.SetValue("DbPath", _dir + "/");
                machine.SetValue("TorletraDb", Path.Combine(_dir, "FebDok-NELFOreg.accdb"));
                machine.SetValue("ProgramPath", _dir + "/");
                Environment.SetEnvironmentVariable("FEBDOK_SQL_DIR", Path.Combine(_dir, "server"));
                // The porter is shown and started the way a user would start it. Messages are
                // pumped until its start button reads "Done" or two minutes have passed. Leaving
                // the using block disposes the window.
                using (var porter = new FebToSqlFrm("Data Source=localhost;Integrated Security=True", true))
                {
                    porter.Show();
                    var start = (Button)porter.Controls.Find("btnStart", true)[0];
                    start.PerformClick();
                    DateTime deadline = DateTime.Now.AddMinutes(2);
                    while (start.Text != "Done" && DateTime.Now < deadline)
                        Application.DoEvents();
                }
                // Before the statics are reopened, every version in the catalogue they hold gets a
                // register date 30 days past the first version's. The final assertion expects that
                // date on SQL.
                DateTime newer = FebDa_tabases.FebTorletraReg.Versions.FindFirst().RegisterDateTorletra.AddDays(30);
                FebDa_tabases.FebTorletraReg.Versions.UpdateAll(new Dictionary<FE_Version, object> { { FE_Version.RegisterDateTorletra, newer } }, null);
                DbTypeInformation.SyncDbTypeInformation();
                // Both registers are reopened from the connection strings that ConnectionStrings
                // gives after the type information has been synced.
                FebDa_tabases.FebUserReg = new UserReg(ConnectionStrings.GetDbConnectionString(RegEnum.UserReg, "", Operator.FebDok), true);
                FebDa_tabases.FebTorletraReg = new TorletraReg(ConnectionStrings.GetDbConnectionString(RegEnum.TorletraReg, "", Operator.FebDok), true);

                string status = null;
                bool offered = false, porterOpen = true;
                ToolStripItem toolbarUpdate = null;
                var boxes = Run(window =>
                {
                    if (window is AboutFebDok about && about.LoginMode)
                    {
                        // The start reads in the background whether the catalogue on SQL is older, while the user types.
                        WaitForTheDialogsMadeInTheBackground("backgroundWorkerLicenseUpdate");
                        LogOn(about, "Kari", "Secret2");
                    }
                    else if (window is AboutFebDok start)
                    {
                        // The status text and toolbar item are read from the main window while the
                        // start dialog is up. The offer counts only if the dialog's update button
                        // is visible and the toolbar item is available.
                        status = ((StatusStrip)MainWindow.Controls.Find("FebDokStatusStrip", true)[0]).Items["FebDokStatusStripConnectionType"].Text;
                        toolbarUpdate = ((ToolStrip)MainWindow.Controls.Find("FebDokToolStrip", true)[0]).Items["FebDokToolStripSqlUpdateAvailable"];
                        var update = (Button)start.Controls.Find("btnUpdateSqlTorletraReg", true)[0];
                        offered = update.Visible && toolbarUpdate.Available;
                        // OK answers the confirmation box that the update click raises, which is
                        // the second box expected.
                        Answerer.BoxAnswer = DialogResult.OK;
                        update.PerformClick();
                        // The porter's window runs the update and closes itself; then the offer goes.
                        DateTime deadline = DateTime.Now.AddSeconds(30);
                        // Messages are pumped for up to 30 seconds, until no FebToSqlFrm is open
                        // and the toolbar item is gone. porterOpen records whether the porter was
                        // still open, and any porter left open is then closed.
                        while ((Application.OpenForms.OfType<FebToSqlFrm>().Any() || toolbarUpdate.Available) && DateTime.Now < deadline)
                            Application.DoEvents();
                        porterOpen = Application.OpenForms.OfType<FebToSqlFrm>().Any();
                        foreach (FebToSqlFrm porter in Application.OpenForms.OfType<FebToSqlFrm>().ToList())
                            porter.Close();
                        CloseMainWindow();
                    }
                });

                Assert.Equal(new[] { "String_9", "Sqlnelforeg updatsql" }, boxes);
                Assert.Contains("DatabaseType: SQL", status);
                Assert.True(offered);
                Assert.False(porterOpen);
                Assert.False(toolbarUpdate.Available);
                // A new TorletraReg on the same connection string reads the versions back, and
                // each one must carry the moved date.
                Assert.All(new TorletraReg(ConnectionStrings.GetDbConnectionString(RegEnum.TorletraReg, "", Operator.FebDok), true).Versions.FindAll(),
                    version => Assert.Equal(newer, version.RegisterDateTorletra));
            }
            finally
            {
                Environment.SetEnvironmentVariable("FEBDOK_SQL_DIR", null);
                FebDokKeys.KeyFebDokCurrentUser.SetValue("DbPath", dbPath);
                for (int i = 0; i < names.Length; i++)
                {
                    // A value that was absent before is deleted, because SetValue refuses null.
                    // The false argument stops DeleteValue from throwing when the value is
                    // missing.
                    if (oldValues[i] == null) machine.DeleteValue(names[i], false);
                    else machine.SetValue(names[i], oldValues[i]);
                }
            }
        }
    }
}
