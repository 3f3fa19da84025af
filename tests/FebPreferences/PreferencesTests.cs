/*
 * Opens the preferences dialog the way Setup → Preferences does, for a signed-in user. Registry
 * values under Software\FebDok and its Setting key are snapshotted in the constructor and restored
 * in Dispose, because OK writes there. RunPreferences registers a step, answers message boxes with
 * OK, hands any other window to a callback, and returns the dialog's result. The tests save
 * choices with OK and then check them by reopening the dialog, creating a new plant, reading the
 * user record, reading the registry, or checking a message sent through a local SMTP sink.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FebGui.WinForms;
using FebPreferences;
using FebUtil.DbInterface;
using FebUtil.Entities;
using FebUtil.Operations;
using Microsoft.Win32;
using Tests.FebGui;
using Tests.VelnoTia;
using Xunit;

namespace Tests.FebPreferences
{
    /// <summary>
    /// The preferences dialog as Setup → Preferences opens it (FebPreferencesClass.FebPreferencesDlg,
    /// page 0) for the administrator, behind the start's checks (Tests.TalmeRa.Registers).
    /// </summary>
    [Collection("WinForms")]
    public class PreferencesTests : IDisposable
    {
        /// <summary>
        /// Field initializers run in textual order, so the registers are set up before the registry
        /// keys are opened.
        /// </summary>
        private readonly Tests.TalmeRa.Registers _registers = new Tests.TalmeRa.Registers();
        /// <summary>
        /// CreateSubKey opens the key, or creates it if it is missing. Both keys stay open for the
        /// test's life, as the note in Restore explains.
        /// </summary>
        private readonly RegistryKey _febDok = Registry.CurrentUser.CreateSubKey(@"Software\FebDok");
        private readonly RegistryKey _setting = Registry.CurrentUser.CreateSubKey(@"Software\FebDok\Setting");
        private readonly Dictionary<string, object> _oldFebDok;
        private readonly Dictionary<string, object> _oldSetting;

        public PreferencesTests()
        {
            FebLicenseInfo.LicenseCountry = CountryEnum.no;
            FebLicenseInfo.DesignBasisNO = true;
            // The administrator is the one signed in: the dialog reads the signed-in user's preferences
            global::MelmeVik.FebDokInstance.FebDokUser = "Admin";
            // OK writes the user's settings and new-plant defaults; they are put back afterwards
            _oldFebDok = Values(_febDok);
            _oldSetting = Values(_setting);
        }

        /// <summary>
        /// Takes a snapshot of every value in the key, by name.
        /// </summary>
        private static Dictionary<string, object> Values(RegistryKey key) => key.GetValueNames().ToDictionary(n => n, n => key.GetValue(n));

        private static void Restore(RegistryKey key, Dictionary<string, object> values)
        {
            // Values added during the test are removed first. Then every snapshot value is written
            // back: int values as DWord and all others as String.
            foreach (string name in key.GetValueNames().Where(n => !values.ContainsKey(n)))
                key.DeleteValue(name);
            foreach (var value in values)
                key.SetValue(value.Key, value.Value, value.Value is int ? RegistryValueKind.DWord : RegistryValueKind.String);
            // Not disposed: under Mono, closing a key drops the values the program's own open key
            // (FebDokKeys) reads
        }

        public void Dispose()
        {
            // The registry is restored and the static colours are reset before the registers are
            // disposed.
            Restore(_febDok, _oldFebDok);
            Restore(_setting, _oldSetting);
            FebColors.SetOriginalColours();
            _registers.Dispose();
        }

        /// <summary>Runs the dialog; each step is played on it until it returns true</summary>
        private static DialogResult RunPreferences(Func<FebPrefDlg, bool> step, Action<Form> onOtherWindow = null)
        {
            // The answerer is created before the dialog opens and disposed only after
            // FebPreferencesDlg returns, so it covers every box raised while the dialog is open.
            // The call opens page 0 for "Admin".
            using (var answerer = new DialogAnswerer(onOtherWindow ?? (f => { })) { BoxAnswer = DialogResult.OK })
            {
                Ui.Drive(step);
                return new FebPreferencesClass().FebPreferencesDlg("Admin", 0, null);
            }
        }

        [Fact]
        public void ACableTypeAColourAndTheSystemVoltageChosenAreSavedByOkAndShownOnReopening()
        {
            string chosenCable = null;
            // The flag makes the step run its actions once. Any replay while the colour list's own
            // loop is running returns false at once.
            bool busy = false;
            var result = RunPreferences(dialog =>
            {
                // The colour list opened below runs its own loop, in which this is not played again
                if (busy)
                    return false;
                busy = true;
                Ui.Find<FebEdit>(dialog, "txt_SystemVoltage").FloatValue = 230;
                Ui.Find<Button>(dialog, "btnCableTypes").PerformClick();
                var cables = Ui.Find<DataGridView>(dialog, "list_CableTypesPg3");
                cables.ClearSelection();
                // The first available cable type is selected on its own and its name kept, so the
                // saved list can be compared with it.
                cables.Rows[0].Selected = true;
                chosenCable = (string)cables.Rows[0].Cells[0].Value;
                Ui.Find<Button>(dialog, "btn_AddPg3").PerformClick();
                Ui.Find<Button>(dialog, "btnColorSelect").PerformClick();
                // The Modify button opens the colour list, answered below
                Ui.Find<Button>(dialog, "btnOverviewDiagramBack").PerformClick();
                Ui.Find<Button>(dialog, "btnOk").PerformClick();
                return true;
            }, window =>
            {
                var select = window as FebColourSelect;
                if (select != null)
                {
                    // The colour list is answered with yellow and closed with OK.
                    select.SelectedColour = Color.Yellow;
                    select.DialogResult = DialogResult.OK;
                }
            });

            Assert.Equal(DialogResult.OK, result);
            // The saved cable list goes to the admin's CableListNO, matching the Norwegian licence
            // set in the constructor. The colour goes to the user's dialog colours, and the system
            // voltage goes to Setting\Usys as an int.
            IUserPassword admin = FebDa_tabases.FebUserReg.UserPasswords.FindByLogin("Admin");
            Assert.Equal(chosenCable, admin.CableListNO);
            Assert.Equal(Color.Yellow.ToArgb(), admin.DialogColors[DialogColor.OverviewDiagramBackground].ToArgb());
            Assert.Equal(230, (int)_setting.GetValue("Usys"));

            // The static colours are reset before reopening, so the yellow shown has to come from
            // the saved preferences and not from what is left in memory.
            FebColors.SetOriginalColours();
            string[] shownCables = null;
            Color shownColour = Color.Empty;
            float shownVoltage = 0;
            RunPreferences(dialog =>
            {
                // Reopening reads the selected cable list, the colour panel and the voltage field
                // as the dialog shows them, then cancels.
                shownCables = Ui.Find<DataGridView>(dialog, "list_SelCableTypesPg3").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToArray();
                shownColour = Ui.Find<Panel>(dialog, "pnlOverviewDiagramBack").BackColor;
                shownVoltage = Ui.Find<FebEdit>(dialog, "txt_SystemVoltage").FloatValue;
                Ui.Find<Button>(dialog, "btnCancel").PerformClick();
                return true;
            });
            Assert.Equal(new[] { chosenCable }, shownCables);
            Assert.Equal(Color.Yellow.ToArgb(), shownColour.ToArgb());
            Assert.Equal(230f, shownVoltage);
        }

        /// <summary>A user name with no password record (e.g. removed in user administration) still gets the dialog</summary>
        [Fact]
        public void TheDialogOpensForAUserWithoutAPasswordRecord()
        {
            // The precondition is that no record exists for "Nobody", so the dialog has to open
            // without one.
            Assert.Null(FebDa_tabases.FebUserReg.UserPasswords.FindByLogin("Nobody"));
            bool shown = false;
            DialogResult result;
            // Mono validates every field when a dialog closes, so the hidden autosave count, not
            // loaded for this user, raises its range window: it is cancelled
            using (new DialogAnswerer(f => { if (!(f is FebPrefDlg)) f.DialogResult = DialogResult.Cancel; }))
            {
                // The step just records that the dialog appeared and cancels, so the result must
                // be Cancel.
                Ui.Drive<FebPrefDlg>(dialog =>
                {
                    shown = true;
                    Ui.Find<Button>(dialog, "btnCancel").PerformClick();
                    return true;
                });
                result = new FebPreferencesClass().FebPreferencesDlg("Nobody", 0, null);
            }
            Assert.True(shown);
            Assert.Equal(DialogResult.Cancel, result);
        }

        /// <summary>The earthing system chosen (TT) is the one a new plant gets, with its three line conductors</summary>
        [Fact]
        public void TheEarthingSystemChosenIsTheOneANewPlantGets()
        {
            RunPreferences(dialog =>
            {
                var earthing = Ui.Find<ComboBox>(dialog, "cboEarthingSystem");
                // TT is found by the text the combo box shows for it.
                earthing.SelectedIndex = earthing.Items.IndexOf(EarthingArrangement.ToText(EarthingArrangementEnum.TT));
                Ui.Find<Button>(dialog, "btnOk").PerformClick();
                return true;
            });

            var plant = new global::MelmeVik.FebDokPlant();
            // A fresh plant picks up its defaults through RetrieveDefaultData, which here reflects
            // what OK has just stored.
            plant.RetrieveDefaultData();
            Assert.Equal(EarthingArrangementEnum.TT, plant.NetworkDefinition.SystemEarthingArrangement);
            Assert.Equal(EarthingArrangementEnum.TT, plant.StartDistributionBoard.EarthingArrangement);
            Assert.Equal(LiveConductorArrangementEnum.L1_L2_L3, plant.StartDistributionBoard.LiveConductorArrangement);
        }

        /// <summary>The second TN-C-S entry, picked straight from TT, is kept: a new plant gets L1-L2-L3-N</summary>
        [Fact]
        public void TheSecondTnCsEntryPickedFromTtIsTheOneANewPlantGets()
        {
            RunPreferences(dialog =>
            {
                var earthing = Ui.Find<ComboBox>(dialog, "cboEarthingSystem");
                earthing.SelectedIndex = earthing.Items.IndexOf(EarthingArrangement.ToText(EarthingArrangementEnum.TT));
                // The last entry is picked right after TT, with no other change in between, before
                // OK is pressed.
                earthing.SelectedIndex = earthing.Items.Count - 1;
                Ui.Find<Button>(dialog, "btnOk").PerformClick();
                return true;
            });

            var plant = new global::MelmeVik.FebDokPlant();
            plant.RetrieveDefaultData();
            Assert.Equal(LiveConductorArrangementEnum.L1_L2_L3_N, plant.StartDistributionBoard.LiveConductorArrangement);
        }

        [Fact]
        public void TheTestMailButtonSendsThroughTheServerTypedIn()
        {
            string dir = Path.Combine(_registers.Dir, "mail");
            Directory.CreateDirectory(dir);
            // The same SMTP sink script is used, found from the repository root. Its folder lies
            // under the registers' folder, so it goes away with them.
            string script = Path.Combine(LicenceServerStandIn.RepositoryRoot, "tests", "FebGui", "smtp_sink.py");
            using (Process sink = Process.Start(new ProcessStartInfo("python3", "\"" + script + "\" \"" + dir + "\" 60") { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                int port = int.Parse(sink.StandardOutput.ReadLine());
                bool clicked = false;
                string[] boxes = null;
                // The answerer records the text of every message box it answers, so the single
                // success box can be checked later.
                using (var answerer = new DialogAnswerer { BoxAnswer = DialogResult.OK })
                {
                    Ui.Drive<FebPrefDlg>(dialog =>
                    {
                        if (!clicked)
                        {
                            Ui.Find<Button>(dialog, "btnFilePathFeat").PerformClick();
                            // The SMTP server, port, sender and test recipient are typed into the
                            // fields after the mail configuration is set to Smtp.
                            Ui.Find<ComboBox>(dialog, "cboMailConfig").SelectedValue = SmtpConfigurationEnum.Smtp;
                            Ui.Find<FebEdit>(dialog, "txtMailServer").StringValue = "127.0.0.1";
                            Ui.Find<FebEdit>(dialog, "txtMailPort").IntegerValue = port;
                            Ui.Find<FebEdit>(dialog, "txtMailFrom").StringValue = "installer@example.org";
                            Ui.Find<FebEdit>(dialog, "txtMailtoTest").StringValue = "receiver@example.org";
                            Ui.Find<Button>(dialog, "btnTestMail").PerformClick();
                            clicked = true;
                            return false;
                        }
                        // After Test Mail, the step waits until at least one box has been recorded
                        // and no other window is still visible, and only then cancels.
                        if (answerer.Boxes.Count == 0 || Application.OpenForms.Cast<Form>().Any(f => f != dialog && f.Visible))
                            return false;
                        Ui.Find<Button>(dialog, "btnCancel").PerformClick();
                        return true;
                    });
                    new FebPreferencesClass().FebPreferencesDlg("Admin", 0, null);
                    boxes = answerer.Boxes.ToArray();
                }
                // The sink is killed only if it is still running.
                if (!sink.HasExited)
                    sink.Kill();

                // Exactly one box must have been shown, and it must be the success message naming
                // the recipient.
                Assert.Equal(new[] { "The test mail was sent to receiver@example.org." }, boxes);
                string message = File.ReadAllText(Directory.GetFiles(dir, "message-*.eml").Single());
                Assert.Contains("To: receiver@example.org", message);
                Assert.Contains("From: installer@example.org", message);
                Assert.Contains("Subject: FEBDOK test mail", message);
            }
        }
    }
}
