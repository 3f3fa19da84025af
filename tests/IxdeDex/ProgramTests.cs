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
    /// <summary>The program's start and main window.</summary>
    [Collection("Licence server")]
    public class ProgramTests : ProgramSession
    {
        public ProgramTests(LicenceServerStandIn server) : base(server)
        {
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
                    if (++changes == 2)
                        change.Close();
                }
                else if (window.GetType().Name == "frm_UserAdmin")
                    ((Button)window.Controls.Find("btnClose", true)[0]).PerformClick();
                else if (window is AboutFebDok start)
                {
                    start.Close();
                    var setup = (ToolStripMenuItem)MainWindow.MainMenuStrip.Items["FebDokMenuSetup"];
                    setup.DropDownItems["FebDokMenuSetupPasswordChange"].PerformClick();
                    CloseMainWindow();
                }
            });

            // The windows the start let go of are finalized, as the collector may do at any time.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Assert.Equal(new[] { "String_9", FebText.GetRCString("IDS_PWD_MSG4"), FebText.GetRCString("IDS_PWD_MSG3") }, boxes);
            Assert.Equal(new[] { "UserPasswordChangeFrm", "frm_UserAdmin", "FebDokFrm", "AboutFebDok", "UserPasswordChangeFrm" }, windows);
            Assert.Equal("Admin", FebDokInstance.FebDokUser);
            Assert.True(FebDa_tabases.FebUserReg.UserPasswords.VerifyUser("Admin", "Secret1"));
        }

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
            var items = new[]
            {
                "FebDokMenuRegisterPlantRegister", "FebDokMenuRegisterAddressRegister", "FebDokMenuRegisterOrderRegister",
                "FebDokMenuRegisterDocRegister", "FebDokMenuRegisterCableRegister", "FebDokMenuRegisterBusbarTrunkingRegister",
                "FebDokMenuRegisterProtectiveDeviceRegister", "FebDokMenuRegisterProtectiveDeviceTableRegister", "FebDokMenuRegisterGUTRegister",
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
                    window.Close();
                }
            });

            Assert.Equal(new[]
            {
                "TalmeRaFrm", "AddressRegFrm", "FebOrderRegFrm", "FebDoCRegFrm", "CountryLanguageSelect", "FrmKabelRegDlg",
                "FrmSkinneRegDlg", "LorroMexRegDlg", "LorroMexTableDlg", "FebPowSupplyRegFrm",
            }, windows);
        }
    }
}
