using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using VelnoTia;
using Xunit;

namespace Tests.VelnoTia
{
    [CollectionDefinition("Licence server")]
    public class LicenceServerCollection : ICollectionFixture<LicenceServerStandIn>
    {
    }

    /// <summary>
    /// The licence client as 006's FebDokFrm calls it (InitCoverName, CheckLicense, EditLicense),
    /// against the refusing licence-server stand-in. Each test is a machine of its own: a program
    /// name (10 characters, as the licence file holds) for which no licence file and no trial
    /// date exist yet.
    /// </summary>
    [Collection("Licence server")]
    public class LicenceClientTests : IDisposable
    {
        private readonly LicenceServerStandIn _server;
        private readonly string _program = "FEBT" + Guid.NewGuid().ToString("N").Substring(0, 6).ToUpperInvariant();
        private readonly string _folder;

        public LicenceClientTests(LicenceServerStandIn server)
        {
            _server = server;
            _folder = Path.Combine(Path.GetTempPath(), _program) + "/";
            Directory.CreateDirectory(_folder);
            using (var key = Registry.CurrentUser.CreateSubKey(@"Software\" + _program + @"\License"))
            {
                key.SetValue("LicensePath", _folder);
                key.SetValue("LicenseFile", "FebDok.lic");
                key.SetValue("LicenseServerUrl", _server.Url);
            }
        }

        private VelnoTiaApp Start()
        {
            var app = new VelnoTiaApp();
            Assert.True(app.InitCoverName("", "Support", "License", "en-GB", _program, "FebDok", 1, true));
            return app;
        }

        /// <summary>Starts the trial as the program does: the demo question is answered No</summary>
        private VelnoTiaApp StartTrial()
        {
            var app = Start();
            using (var answerer = new DialogAnswerer())
            {
                Assert.True(app.CheckLicense());
                Assert.Equal(new[] { "String_9" }, answerer.Boxes);
            }
            return app;
        }

        [Fact]
        public void WithoutLicenceFileTheClientStartsItsOwn45DayTrial()
        {
            Assert.Empty(Directory.GetFiles(_folder));

            var app = StartTrial();

            Assert.True(app.LicenseAdminDemo);
            Assert.Equal(DateTime.Today.AddDays(45), new DateTime(app.LicenseYearExpiring, app.LicenseMonthExpiring, app.LicenseDayExpiring));
            Assert.NotEmpty(Directory.GetFiles(_folder, "*FebDok.lic"));
            Assert.Contains("SupportInfo", _server.Log);
            app.UserLogOff();
        }

        [Fact]
        public void AnExpiredTrialIsRefused()
        {
            var app = StartTrial();
            app.LicenseDayExpiring = 1;
            app.LicenseYearExpiring = DateTime.Today.Year - 1;
            Assert.True(app.WriteLicenseFile());
            app.UserLogOff();

            var again = Start();
            using (var answerer = new DialogAnswerer())
            {
                Assert.False(again.CheckLicense());
                Assert.Equal(new[] { "String_33" }, answerer.Boxes);
            }
        }

        [Fact]
        public void TheLicenceDialogAsksTheServerAndShowsItsRefusal()
        {
            var app = StartTrial();
            using (var answerer = new DialogAnswerer(form =>
            {
                if (form.Name != "LicenseActivateDlg") return;
                form.Controls["txtLicenseNumber"].Text = "TEST-0001";
                form.Controls["txtActivateKey"].Text = "no key";
                ((Button)form.Controls["btnOK"]).PerformClick();
            }))
            {
                answerer.BoxAnswer = DialogResult.OK;
                Assert.False(app.EditLicense());
                Assert.Contains(answerer.Boxes, box => box.StartsWith("String_56") && box.Contains("not processed successfully"));
            }
            Assert.Contains("CompanyInfo for licence 'TEST-0001'", _server.Log);
            // The demo's seats are given up before the server is asked
            Assert.Equal(0, app.LicenseNumberOfLicenses);
            app.UserLogOff();
        }

        [Fact]
        public void TheTrialSeatIsCountedForOtherProcessesUntilLoggedOff()
        {
            var app = StartTrial();

            Assert.Equal("check=False users=1", CheckInOtherProcess());
            app.UserLogOff();
            Assert.Equal("check=True users=0", CheckInOtherProcess());
        }

        /// <summary>
        /// A second start of the program on this machine: another process, because file locks
        /// only exclude other processes
        /// </summary>
        private string CheckInOtherProcess()
        {
            var script = Path.Combine(_folder, "other.csx");
            File.WriteAllText(script,
                "var app = new VelnoTia.VelnoTiaApp();\n" +
                "app.InitCoverName(\"\", \"Support\", \"License\", \"en-GB\", \"" + _program + "\", \"FebDok\", 1, false);\n" +
                "var check = app.CheckLicense(false);\n" +
                "System.Console.WriteLine(\"check=\" + check + \" users=\" + app.NumberOfUsersLoggedOn());\n");
            var start = new ProcessStartInfo("csharp", "-r:\"" + typeof(VelnoTiaApp).Assembly.Location + "\" \"" + script + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            start.EnvironmentVariables["MONO_PATH"] = Path.GetDirectoryName(typeof(VelnoTiaApp).Assembly.Location);
            using (var process = Process.Start(start))
            {
                var output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output.Split('\n').Select(l => l.Trim()).LastOrDefault(l => l.StartsWith("check="));
            }
        }

        public void Dispose()
        {
            var demoKey = "@" + new string(_program.Reverse().ToArray()) + "@";
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\" + _program, false);
            Registry.CurrentUser.DeleteSubKeyTree(demoKey, false);
            try { Registry.ClassesRoot.DeleteSubKeyTree(demoKey, false); } catch (Exception) { }
            Directory.Delete(_folder, true);
        }
    }
}
