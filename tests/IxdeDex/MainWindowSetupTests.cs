/*
 * Drives the main window's Setup and Help menus through ProgramSession. RunJob gives Run a
 * callback that logs on at the login-mode AboutFebDok, closes the start box that follows, and
 * waits until that box is disposed and the background dialogs are made. It then runs the job
 * against MainWindow and closes the main window if the job left it open. Any other window except
 * the main window goes to the test's onWindow handler. Windows that open without blocking are let
 * in by Pump, which keeps messages flowing until a condition holds. Tests that log on as Admin
 * first give that account a password with SetAdminPassword.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FebGui.WinForms;
using FebUtil.Entities;
using FebUtil.Operations;
using IxdeDex;
using MelmeVik;
using Tests.FebGui;
using Tests.VelnoTia;
using Xunit;

namespace Tests.IxdeDex
{
    /// <summary>The main window's Setup and Help menus, driven as a user drives them after logging on.</summary>
    [Collection("Licence server")]
    public class MainWindowSetupTests : ProgramSession
    {
        /// <summary>
        /// Kept so the licence test can read the server's Log.
        /// </summary>
        private readonly LicenceServerStandIn _server;

        public MainWindowSetupTests(LicenceServerStandIn server) : base(server)
        {
            _server = server;
        }

        /// <summary>
        /// Logs the user on, closes the start dialog and hands the main window to the job; every
        /// other window the job opens goes to onWindow. Returns the message boxes shown.
        /// </summary>
        private static List<string> RunJob(string user, string password, Action job, Action<Form> onWindow)
        {
            // Set once the start box has been handled. After that, a later AboutFebDok, such as a
            // switch-user login or the About box, goes to onWindow instead of being taken as the
            // start.
            bool started = false;
            return Run(window =>
            {
                if (window is AboutFebDok about && about.LoginMode && !started)
                    LogOn(about, user, password);
                else if (window is AboutFebDok start && !started)
                {
                    started = true;
                    start.Close();
                    // The job runs only after the start box is disposed, or after Pump's 20 s have
                    // run out.
                    Pump(() => start.IsDisposed);
                    WaitForTheDialogsMadeInTheBackground();
                    job();
                    // The job may already have closed the main window; CloseMainWindow is called
                    // only if it has not.
                    if (!MainWindow.IsDisposed)
                        CloseMainWindow();
                }
                else if (!(window is FebDokFrm))
                    onWindow(window);
            });
        }

        /// <summary>Lets the windows the job opened without waiting for them (non-modal) come up and be answered.</summary>
        private static void Pump(Func<bool> done)
        {
            // Pump gives up after 20 s without failing. The test's assertions then catch a window
            // that never came.
            DateTime deadline = DateTime.Now.AddSeconds(20);
            while (!done() && DateTime.Now < deadline)
            {
                // DoEvents processes the pending messages on this thread, which lets a modeless
                // window show up and be answered before done is checked again.
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        /// <summary>
        /// If no item has that name, Item returns null and this throws a NullReferenceException.
        /// </summary>
        private static void Click(string item) => Item(MainWindow.MainMenuStrip.Items, item).PerformClick();

        /// <summary>
        /// Searches depth first. A direct hit in the collection wins; otherwise each menu item's
        /// drop-down is searched in turn and the first match is returned. It returns null if
        /// nothing matches.
        /// </summary>
        private static ToolStripItem Item(ToolStripItemCollection items, string name) =>
            items[name] ?? items.OfType<ToolStripMenuItem>().Select(i => Item(i.DropDownItems, name)).FirstOrDefault(i => i != null);

        /// <summary>
        /// Takes the first match, searching all child controls. It throws if there is none, but
        /// unlike Ui.Find it accepts duplicates.
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        /// <summary>The setup's register keeps the administrator's initial password; here Admin gets one to log on with.</summary>
        private static void SetAdminPassword()
        {
            IUserPassword admin = FebDa_tabases.FebUserReg.UserPasswords.FindByLogin("Admin");
            admin.NewPassword = "Secret1";
            FebDa_tabases.FebUserReg.UserPasswords.Update(admin, false);
        }

        [Fact]
        public void ACableTypeChosenInThePreferencesIsThereOnReopening()
        {
            OpenRegisters();
            string chosen = null;
            string[] shown = null;
            // Preferences is opened twice. The first time, chosen is still null, so a cable type
            // is added and saved. The second time, the selected list is read and the dialog is
            // cancelled.
            RunJob("Kari", "Secret2", () =>
            {
                Click("FebDokMenuSetupPreferences");
                Click("FebDokMenuSetupPreferences");
            }, window =>
            {
                if (window.Name != "FebPrefDlg")
                    return;
                if (chosen == null)
                {
                    Find<Button>(window, "btnCableTypes").PerformClick();
                    var cables = Find<DataGridView>(window, "list_CableTypesPg3");
                    // The selection is cleared so that only row 0 is selected when Add is clicked.
                    cables.ClearSelection();
                    cables.Rows[0].Selected = true;
                    chosen = (string)cables.Rows[0].Cells[0].Value;
                    Find<Button>(window, "btn_AddPg3").PerformClick();
                    Find<Button>(window, "btnOk").PerformClick();
                }
                else
                {
                    shown = Find<DataGridView>(window, "list_SelCableTypesPg3").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToArray();
                    Find<Button>(window, "btnCancel").PerformClick();
                }
            });

            Assert.NotNull(chosen);
            // The reopened dialog lists exactly the one cable type that was chosen.
            Assert.Equal(new[] { chosen }, shown);
        }

        [Fact]
        public void ChangingTheLanguageChangesTheMenusTextsAndTheRecentListStaysAsItWas()
        {
            OpenRegisters();
            // The recent list is reset to a single entry so the test can tell that it is unchanged
            // after the language change.
            FebDokKeys.KeyFebDokCurrentUser.DeleteSubKey("RecentOpenedInstallations", false);
            FebDokKeys.KeyFebDokCurrentUser.CreateSubKey("RecentOpenedInstallations").SetValue("MRU 0", "Storgata skole");
            string before = null, after = null;
            string[] recent = null;
            RunJob("Kari", "Secret2", () =>
            {
                before = MainWindow.MainMenuStrip.Items["FebDokMenuSetup"].Text;
                Click("FebDokMenuSetupLanguageChange");
                after = MainWindow.MainMenuStrip.Items["FebDokMenuSetup"].Text;
                // Only available items whose names start with FebDokMenuPlantMRU are counted, so
                // other entries in the drop-down are left out.
                recent = ((ToolStripMenuItem)Item(MainWindow.MainMenuStrip.Items, "FebDokMenuPlantMRUlist")).DropDownItems.Cast<ToolStripItem>()
                    .Where(i => i.Available && i.Name.StartsWith("FebDokMenuPlantMRU")).Select(i => i.Text).ToArray();
            }, window =>
            {
                if (window is CountryLanguageSelect select)
                {
                    Find<RadioButton>(select, "rbuk").Checked = true;
                    Find<Button>(select, "btnOk").PerformClick();
                }
            });

            Assert.Equal(CountryEnum.uk, FebDokInstance.UserInterfaceLanguage);
            // The Setup menu text is Norwegian before the change and English after it.
            Assert.Equal(new[] { "Oppsett", "Setup" }, new[] { before, after });
            Assert.Equal(new[] { "Storgata skole" }, recent);
        }

        [Fact]
        public void ChangingTheLanguageWhileTheDialogsAreMadeAnewWaitsForThemAndChangesIt()
        {
            OpenRegisters();
            // The first dialog is answered with UK and the second with Norwegian. Assert.Empty
            // below checks that both dialogs appeared.
            var languages = new Queue<string>(new[] { "rbuk", "rbno" });
            string after = null;
            RunJob("Kari", "Secret2", () =>
            {
                // The first change makes the dialogs anew in the background; the item is taken
                // again before the worker has disabled it.
                Click("FebDokMenuSetupLanguageChange");
                // The item is still enabled right after the first click, and that is what lets the
                // second click in.
                Assert.True(Item(MainWindow.MainMenuStrip.Items, "FebDokMenuSetupLanguageChange").Enabled);
                var ui = System.Threading.Thread.CurrentThread;
                bool done = false;
                // A wait that never ends is broken off after 30 s, so that the test fails.
                using (new System.Threading.Timer(_ => { if (!done) ui.Interrupt(); }, null, 30000, System.Threading.Timeout.Infinite))
                {
                    Click("FebDokMenuSetupLanguageChange");
                    done = true;
                }
                after = MainWindow.MainMenuStrip.Items["FebDokMenuSetup"].Text;
            }, window =>
            {
                if (window is CountryLanguageSelect select)
                {
                    Find<RadioButton>(select, languages.Dequeue()).Checked = true;
                    Find<Button>(select, "btnOk").PerformClick();
                }
            });

            Assert.Empty(languages);
            Assert.Equal(CountryEnum.no, FebDokInstance.UserInterfaceLanguage);
            // The final language is Norwegian, which was the second choice. So the second change
            // came into effect and was not lost to the first one.
            Assert.Equal("Oppsett", after);
        }

        [Fact]
        public void ThePasswordIsChangedFromTheMenu()
        {
            OpenRegisters();
            RunJob("Kari", "Secret2", () => Click("FebDokMenuSetupPasswordChange"), window =>
            {
                if (window is UserPasswordChangeFrm change)
                {
                    // Both fields are filled through FebEdit.StringValue before OK is pressed.
                    Find<FebEdit>(change, "txtPassword").StringValue = "Secret3";
                    Find<FebEdit>(change, "txtConfirmedPassword").StringValue = "Secret3";
                    Find<Button>(change, "btnOk").PerformClick();
                }
            });

            Assert.True(FebDa_tabases.FebUserReg.UserPasswords.VerifyUser("Kari", "Secret3"));
            // The old password no longer verifies, so it was replaced and not just added to.
            Assert.False(FebDa_tabases.FebUserReg.UserPasswords.VerifyUser("Kari", "Secret2"));
        }

        [Fact]
        public void AnotherUserLogsOnThroughSwitchUser()
        {
            OpenRegisters();
            SetAdminPassword();
            string status = null;
            var windows = new List<string>();
            RunJob("Kari", "Secret2", () =>
            {
                Click("FebDokMenuSetupUserSwitch");
                // Pump waits until both windows of the switch, the login box and then the start
                // box, have reached onWindow.
                Pump(() => windows.Count == 2);
                // Collects the text of every item in the main window's status strips so the new
                // user's name can be found there.
                status = string.Join(" ", MainWindow.Controls.OfType<StatusStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).Select(i => i.Text));
            }, window =>
            {
                windows.Add(window.GetType().Name);
                if (window is AboutFebDok about && about.LoginMode)
                    LogOn(about, "Admin", "Secret1");
                else if (window is AboutFebDok about2)
                    about2.Close();
            });

            // Switching user shows two AboutFebDok windows and nothing else.
            Assert.Equal(new[] { "AboutFebDok", "AboutFebDok" }, windows);
            Assert.Equal("Admin", FebDokInstance.FebDokUser);
            Assert.Contains("Admin", status);
        }

        [Fact]
        public void TheAdministratorOpensTheUserAdministrationFromTheMenu()
        {
            OpenRegisters();
            SetAdminPassword();
            var windows = new List<string>();
            RunJob("Admin", "Secret1", () =>
            {
                Click("FebDokMenuSetupUserAdministration");
                // Opening the user administration leaves the main window open.
                Assert.False(MainWindow.IsDisposed);
            }, window =>
            {
                windows.Add(window.GetType().Name);
                if (window.GetType().Name == "frm_UserAdmin")
                    Find<Button>(window, "btnClose").PerformClick();
            });

            Assert.Equal(new[] { "frm_UserAdmin" }, windows);
        }

        [Fact]
        public void AUserMadeInTheUserAdministrationGetsTheInstallersEmailOfTheAdministrator()
        {
            OpenRegisters();
            SetAdminPassword();
            IUserPassword admin = FebDa_tabases.FebUserReg.UserPasswords.FindByLogin("Admin");
            // The administrator's addresses are saved before logging on, so that a user made in
            // that session can take them over.
            admin.DefaultDnoIsafEmail = "nett@example.no";
            admin.InstallerIsafEmail = "installator@example.no";
            FebDa_tabases.FebUserReg.UserPasswords.Update(admin, false);
            RunJob("Admin", "Secret1", () => Click("FebDokMenuSetupUserAdministration"), window =>
            {
                if (window.GetType().Name != "frm_UserAdmin")
                    return;
                Find<Button>(window, "btn_Com_NewUser").PerformClick();
                Find<TextBox>(window, "txt_Usr_Name").Text = "Ola Hansen";
                Find<TextBox>(window, "txt_Usr_UserID").Text = "ola";
                Find<TextBox>(window, "txt_Usr_PassWord").Text = "hemmelig1";
                Find<Button>(window, "btn_Usr_Save").PerformClick();
                Find<Button>(window, "btnClose").PerformClick();
            });

            // The new user gets the administrator's InstallerIsafEmail.
            Assert.Equal("installator@example.no", FebDa_tabases.FebUserReg.UserPasswords.FindByLogin("ola").InstallerIsafEmail);
        }

        [Fact]
        public void TheLicenceServersRefusalShowsAndTheTrialStays()
        {
            OpenRegisters();
            SetAdminPassword();
            var boxes = RunJob("Admin", "Secret1", () => Click("FebDokMenuSetupLicenseHandling"), window =>
            {
                if (window.Name != "LicenseActivateDlg")
                    return;
                // Controls[name] looks only at the dialog's direct children, so these fields have
                // to sit directly on the form.
                window.Controls["txtLicenseNumber"].Text = "TEST-0002";
                window.Controls["txtActivateKey"].Text = "no key";
                ((Button)window.Controls["btnOK"]).PerformClick();
            });

            // The box text starts with the String_56 key and contains the server's refusal. The
            // trial stays in place afterwards.
            Assert.Contains(boxes, box => box.StartsWith("String_56") && box.Contains("not processed successfully"));
            Assert.Contains("CompanyInfo for licence 'TEST-0002'", _server.Log);
            Assert.True(FebLicenseInfo.DemoVersion);
        }

        [Fact]
        public void AnAdminMessageSavedFromTheMenuIsShownToTheUsers()
        {
            OpenRegisters();
            string shown = null;
            RunJob("Kari", "Secret2", () =>
            {
                Click("FebDokMenuSetupAdminMessage");
                // The main window shows the message in the same dialog, made read-only, on its next check
                System.Threading.Thread.Sleep(1100);
                // CheckAdminMessage shows the message dialog modally, so a WinForms timer is
                // started first to read and close it from inside that dialog's loop. The timer
                // stops at the first visible AdminMsgNetUser.
                var timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    AdminMsgNetUser message = Application.OpenForms.OfType<AdminMsgNetUser>().FirstOrDefault(f => f.Visible);
                    if (message == null)
                        return;
                    timer.Stop();
                    TextBox header = Find<TextBox>(message, "txtHeader");
                    // Built as "Enabled Header: Text". A leading False means the header is
                    // read-only.
                    shown = header.Enabled + " " + header.Text + ": " + Find<TextBox>(message, "txtText").Text;
                    message.Close();
                };
                timer.Start();
                MainWindow.CheckAdminMessage();
                // The timer is disposed only after CheckAdminMessage has returned, once its dialog
                // has been closed.
                timer.Dispose();
            }, window =>
            {
                if (window is AdminMsgNetUser message)
                {
                    Find<TextBox>(message, "txtHeader").Text = "Service";
                    Find<TextBox>(message, "txtText").Text = "The server stops at noon.";
                    Find<Button>(message, "btnSave").PerformClick();
                }
            });

            Assert.Equal("False Service: The server stops at noon.", shown);
        }

        [Fact]
        public void UpdatesStartsTheUpdaterWithTheArgumentsOfTheSession()
        {
            OpenRegisters();
            ProcessStartInfo started = null;
            RunJob("Kari", "Secret2", () =>
            {
                Click("FebDokMenuSetupFebDokUpdates");
                // The updater process is read from the private _externalProcess field. It is
                // killed if still running, so it doesn't outlive the test.
                var process = (Process)typeof(FebDokFrm).GetField("_externalProcess", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(MainWindow);
                started = process.StartInfo;
                if (!process.HasExited)
                    process.Kill();
            }, window => window.Close());

            Assert.Equal(FebDokInstance.ProgramPath + "FebUpdate.exe", started.FileName);
            // Seven space-separated arguments, the count FebUpdate's Main takes, ending with the
            // logged-on user and Program.
            Assert.Equal(FebLicenseInfo.LicenseNumber + " 6.0.223 no 1 Kari 1 Program", started.Arguments);
        }

        [Fact]
        public void HelpShowsTheMainWindowsHelpPageAndAboutTheAboutBox()
        {
            OpenRegisters();
            var windows = new List<string>();
            // XdgOpenArgument runs the whole session and returns the address that the program
            // hands to xdg-open.
            string handed = Ui.XdgOpenArgument(() => RunJob("Kari", "Secret2", () =>
            {
                Click("FebDokMenuHelpNOFebDokHelp");
                // Each Pump waits until the window just opened has been recorded and closed before
                // the next menu item is clicked.
                Pump(() => windows.Count == 1);
                Click("FebDokMenuHelpNOAbout");
                Pump(() => windows.Count == 2);
            }, window =>
            {
                // Records the window type together with the About box's title or, for the help
                // window, the text of its first control.
                windows.Add(window.GetType().Name + ": " + (window is AboutFebDok ? window.Text : window.Controls[0].Text));
                window.Close();
            }));

            Assert.Equal(new[] { "HelpForm: " + FebHelp.HelpPath + "#Support/TOC_FEBDOK_.htm", "AboutFebDok: About " + ApplicationName.Name }, windows);
            // The help file has to exist on disk, not only appear in the address.
            Assert.True(System.IO.File.Exists(FebHelp.HelpPath), FebHelp.HelpPath);
            // The desktop's browser gets the page as a file:// address, with its topic.
            Assert.Equal("file://" + FebHelp.HelpPath + "#Support/TOC_FEBDOK_.htm", handed);
        }
    }
}
