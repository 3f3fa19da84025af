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
    /// What the tests of the program's start, main window and plant view share. Each test is a machine whose licence folder is empty
    /// (so the program starts its own trial, the refusing licence-server stand-in answering) and
    /// whose registers are copies of those the setup step made: its Admin still has the initial
    /// password, and most tests add a second user Kari (password "Secret2").
    /// </summary>
    public abstract class ProgramSession : IDisposable
    {
        protected readonly string _dir = Path.Combine(Path.GetTempPath(), "febdok-program-" + Guid.NewGuid().ToString("N"));
        private readonly RegistryKey _license = Registry.CurrentUser.CreateSubKey(@"Software\FebDok\License");
        private readonly object _oldLicensePath;
        private readonly object _oldServerUrl;
        // The start sets the thread's cultures to the interface language.
        private readonly CultureInfo _culture = Thread.CurrentThread.CurrentCulture;
        private readonly CultureInfo _uiCulture = Thread.CurrentThread.CurrentUICulture;

        protected ProgramSession(LicenceServerStandIn server)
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

        protected void OpenRegisters(bool withKari = true)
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

        /// <summary>The answerer of the running Run: a step may change its BoxAnswer.</summary>
        protected static DialogAnswerer Answerer { get; private set; }

        /// <summary>
        /// Runs the main window; each new window is handed to the step (outside the answerer's
        /// tick, so that the step may open modal windows); message boxes are answered No, which
        /// takes the trial. Returns the message boxes shown; a failing step fails the test.
        /// </summary>
        protected static List<string> Run(Action<Form> step)
        {
            Exception failure = null;
            using (var answerer = Answerer = new DialogAnswerer(window => window.BeginInvoke(new Action(() =>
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

        protected static FebDokFrm MainWindow => ProgramRunner.MainWindow;

        /// <summary>
        /// Waits until the dialogs the main window makes in the background at its start are made,
        /// so that none is still being made when a test closes the window and lets go of the registers
        /// (or until another of its start's workers is done).
        /// </summary>
        protected static void WaitForTheDialogsMadeInTheBackground(string workerName = "backgroundWorkerLoadDialogs")
        {
            var worker = (BackgroundWorker)typeof(FebDokFrm).GetField(workerName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(MainWindow);
            DateTime deadline = DateTime.Now.AddSeconds(30);
            while (worker.IsBusy && DateTime.Now < deadline)
                Application.DoEvents();
        }

        protected static void CloseMainWindow()
        {
            WaitForTheDialogsMadeInTheBackground();
            MainWindow.Close();
        }

        /// <summary>
        /// Kari logs on, clicks New installation in the start dialog and defines the installation
        /// by its name (Ok), as the window given asks; false for any other window.
        /// </summary>
        protected static bool NewInstallation(Form window, string installationName)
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
                name.Text = installationName;
                window.SelectNextControl(name, true, true, true, true);
                ((Button)window.Controls.Find("btnOk", true)[0]).PerformClick();
            }
            else
                return false;
            return true;
        }

        protected static void LogOn(AboutFebDok logOn, string user, string password)
        {
            logOn.Controls.Find("cboUser", true)[0].Text = user;
            logOn.Controls.Find("txtPassword", true)[0].Text = password;
            ((Button)logOn.Controls.Find("btnOk", true)[0]).PerformClick();
        }
    }
}
