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
using FebUtil.Operations;
using IxdeDex;
using MelmeVik;
using Microsoft.Win32;
using Tests.VelnoTia;
using Xunit;

namespace Tests.IxdeDex
{
    /// <summary>
    /// The program's start and main window. Each test is a machine whose licence folder is empty
    /// (so the program starts its own trial, the refusing licence-server stand-in answering) and
    /// whose registers are copies of those the setup step made: its Admin still has the initial
    /// password, and most tests add a second user Kari (password "Secret2").
    /// </summary>
    [Collection("Licence server")]
    public class ProgramTests : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "febdok-program-" + Guid.NewGuid().ToString("N"));
        private readonly RegistryKey _license = Registry.CurrentUser.CreateSubKey(@"Software\FebDok\License");
        private readonly object _oldLicensePath;
        private readonly object _oldServerUrl;
        // The start sets the thread's cultures to the interface language.
        private readonly CultureInfo _culture = Thread.CurrentThread.CurrentCulture;
        private readonly CultureInfo _uiCulture = Thread.CurrentThread.CurrentUICulture;

        public ProgramTests(LicenceServerStandIn server)
        {
            Directory.CreateDirectory(_dir);
            _oldLicensePath = _license.GetValue("LicensePath");
            _oldServerUrl = _license.GetValue("LicenseServerUrl");
            _license.SetValue("LicensePath", _dir + "/");
            _license.SetValue("LicenseServerUrl", server.Url);
            ProgramRunner.EmptyLicensees();
            FebDokInstance.FebDokUser = null;
        }

        public void Dispose()
        {
            // The main window and the start dialog it owns; the registers' dialogs are kept for the next start.
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f is FebDokFrm || f is AboutFebDok).ToList())
                form.Dispose();
            ProgramRunner.CloseRegisters();
            FebDokInstance.FebDokUser = null;
            Thread.CurrentThread.CurrentCulture = _culture;
            Thread.CurrentThread.CurrentUICulture = _uiCulture;
            _license.SetValue("LicensePath", _oldLicensePath);
            _license.SetValue("LicenseServerUrl", _oldServerUrl);
            _license.Dispose();
            Directory.Delete(_dir, true);
        }

        private void OpenRegisters(bool withKari = true)
        {
            string userRegFile = Path.Combine(_dir, "FebDok-USERreg.accdb");
            string torletraRegFile = Path.Combine(_dir, "FebDok-NELFOreg.accdb");
            File.Copy((string)FebDokKeys.KeyFebDokCurrentUser.GetValue("DbPath") + (string)FebDokKeys.KeyFebDokCurrentUser.GetValue("DbUserFileName"), userRegFile);
            File.Copy((string)FebDokKeys.KeyFebDokLocalMachine.GetValue("TorletraDb"), torletraRegFile);
            ProgramRunner.OpenRegisters(userRegFile, torletraRegFile);
            if (!withKari)
                return;
            var kari = FebDa_tabases.FebUserReg.UserPasswords.CreateDefault();
            kari.Login = "Kari";
            kari.FullName = "Kari Nordmann";
            kari.NewPassword = "Secret2";
            FebDa_tabases.FebUserReg.UserPasswords.Insert(kari);
        }

        /// <summary>
        /// Runs the main window; each new window is handed to the step (outside the answerer's
        /// tick, so that the step may open modal windows); message boxes are answered No, which
        /// takes the trial. Returns the message boxes shown; a failing step fails the test.
        /// </summary>
        private static List<string> Run(Action<Form> step)
        {
            Exception failure = null;
            using (var answerer = new DialogAnswerer(window => window.BeginInvoke(new Action(() =>
            {
                try { step(window); }
                catch (Exception e) { failure = failure ?? e; }
            }))))
            {
                ProgramRunner.Run();
                if (failure != null)
                    ExceptionDispatchInfo.Capture(failure).Throw();
                return answerer.Boxes;
            }
        }

        private static FebDokFrm MainWindow => ProgramRunner.MainWindow;

        /// <summary>
        /// Waits until the dialogs the main window makes in the background at its start are made,
        /// so that none is still being made when a test closes the window and lets go of the registers.
        /// </summary>
        private static void WaitForTheDialogsMadeInTheBackground()
        {
            var worker = (BackgroundWorker)typeof(FebDokFrm).GetField("backgroundWorkerLoadDialogs", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(MainWindow);
            DateTime deadline = DateTime.Now.AddSeconds(30);
            while (worker.IsBusy && DateTime.Now < deadline)
                Application.DoEvents();
        }

        private static void CloseMainWindow()
        {
            WaitForTheDialogsMadeInTheBackground();
            MainWindow.Close();
        }

        private static void LogOn(AboutFebDok logOn, string user, string password)
        {
            logOn.Controls.Find("cboUser", true)[0].Text = user;
            logOn.Controls.Find("txtPassword", true)[0].Text = password;
            ((Button)logOn.Controls.Find("btnOk", true)[0]).PerformClick();
        }

        [Fact]
        public void TheProgramsOwnStartRunsTheTrialAndStopsAtTheRegisterPasswordCheck()
        {
            ProgramRunner.CloseRegisters();
            bool windowShown = false;
            List<string> boxes;
            using (var answerer = new DialogAnswerer(window => windowShown = true))
            {
                ProgramRunner.RunProgram();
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
            Assert.Equal("Kari", FebDokInstance.FebDokUser);
        }

        [Fact]
        public void TheFirstLogOnChangesTheInitialPasswordAndGoesThroughUserAdministration()
        {
            OpenRegisters(withKari: false);
            var windows = new List<string>();
            var boxes = Run(window =>
            {
                windows.Add(window.GetType().Name);
                if (window is UserPasswordChangeFrm change)
                {
                    ((FebEdit)change.Controls.Find("txtPassword", true)[0]).StringValue = "Secret1";
                    ((FebEdit)change.Controls.Find("txtConfirmedPassword", true)[0]).StringValue = "Secret1";
                    ((Button)change.Controls.Find("btnOk", true)[0]).PerformClick();
                }
                else if (window.GetType().Name == "frm_UserAdmin")
                    ((Button)window.Controls.Find("btnClose", true)[0]).PerformClick();
                else if (window is AboutFebDok)
                    CloseMainWindow();
            });

            Assert.Equal(new[] { "String_9" }, boxes);
            Assert.Equal(new[] { "UserPasswordChangeFrm", "frm_UserAdmin", "FebDokFrm", "AboutFebDok" }, windows);
            Assert.Equal("Admin", FebDokInstance.FebDokUser);
            Assert.True(FebDa_tabases.FebUserReg.UserPasswords.VerifyUser("Admin", "Secret1"));
        }

        [Fact]
        public void AWrongPasswordIsRefusedAndCancellingTheLogOnEndsTheStart()
        {
            OpenRegisters();
            var windows = new List<string>();
            var boxes = Run(window =>
            {
                windows.Add(window.GetType().Name);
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
                if (window is AboutFebDok about && about.LoginMode)
                    LogOn(about, "Kari", "Secret2");
                else if (window is AboutFebDok start)
                    start.Controls.Find("pnlStart", true)[0].Controls.OfType<Button>()
                        .Single(b => (AboutSelectedEnum)b.Tag == AboutSelectedEnum.NewInstallation).PerformClick();
                else if (window.GetType().Name == "FebMetaDataFrm")
                {
                    var name = (FebEdit)window.Controls.Find("txtPg1_InstallationName", true)[0];
                    name.Focus();
                    name.Text = "Storgata skole";
                    window.SelectNextControl(name, true, true, true, true);
                    ((Button)window.Controls.Find("btnOk", true)[0]).PerformClick();
                }
                else if (window is FebPlantView view)
                {
                    plantView = view;
                    CloseMainWindow();
                }
            });

            Assert.NotNull(plantView);
            Assert.True(plantView.IsMdiChild);
            Assert.Equal("Storgata skole", plantView.FebPlant.PlantMetadata.Name);
            Assert.NotNull(FebDa_tabases.FebUserReg.FebdokInstallations.FindFirst(InstallationName: "Storgata skole"));
        }

        [Fact]
        public void TheRegistersMenuItemsOpenTheirRegisters()
        {
            OpenRegisters();
            // The protective device tables are left out: closing their empty register fails in LorroMex.
            var items = new[]
            {
                "FebDokMenuRegisterPlantRegister", "FebDokMenuRegisterAddressRegister", "FebDokMenuRegisterOrderRegister",
                "FebDokMenuRegisterDocRegister", "FebDokMenuRegisterCableRegister", "FebDokMenuRegisterBusbarTrunkingRegister",
                "FebDokMenuRegisterProtectiveDeviceRegister", "FebDokMenuRegisterGUTRegister",
            };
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
                    windows.Add(window.GetType().Name);
                    ((Button)country.Controls.Find("btnOk", true)[0]).PerformClick();
                }
                else if (!(window is FebDokFrm))
                {
                    windows.Add(window.GetType().Name);
                    window.Close();
                }
            });

            Assert.Equal(new[]
            {
                "TalmeRaFrm", "AddressRegFrm", "FebOrderRegFrm", "FebDoCRegFrm", "CountryLanguageSelect", "FrmKabelRegDlg",
                "FrmSkinneRegDlg", "LorroMexRegDlg", "FebPowSupplyRegFrm",
            }, windows);
        }
    }
}
