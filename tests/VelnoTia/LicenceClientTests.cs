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
            // Admin logs on as FebDokFrm's log-on does it on a single licence
            app.UserLogOff();
            Assert.False(app.IsUserLoggedOn("Admin", false));
            Assert.True(app.UserLogOn("Admin"));
            // The count probes every seat, this process's own too (as closing and the users-logged-on list do)
            Assert.Equal(1, app.NumberOfUsersLoggedOn());
            Assert.Equal(new[] { "Admin" }, app.GetListOfUsersLoggedOn);

            Assert.Equal("check=False users=1 String_9 String_31", CheckInOtherProcess());
            app.UserLogOff();
            Assert.Equal("check=True users=1 String_9", CheckInOtherProcess());
        }

        [Fact]
        public void ASeatHeldByAnotherProcessStaysTakenUntilThatProcessEnds()
        {
            var app = StartTrial();
            app.UserLogOff();
            // Another copy takes the trial's one seat: Admin's log-on here is refused with the program's message
            using (var other = StartOtherProcess())
            {
                Assert.Equal("check=True users=1 String_9", ReadCheck(other));
                Assert.False(app.IsUserLoggedOn("Admin", false));
                using (var answerer = new DialogAnswerer())
                {
                    Assert.False(app.UserLogOn("Admin"));
                    Assert.Equal(new[] { "String_28" }, answerer.Boxes);
                }
                // This copy's log-off as it closes leaves the other's seat taken for the next copy
                app.UserLogOff();
                Assert.Equal("check=False users=1 String_9 String_31", CheckInOtherProcess());
                other.StandardInput.Close();
                other.WaitForExit();
            }
            Assert.Equal(0, app.NumberOfUsersLoggedOn());
        }

        private string CheckInOtherProcess()
        {
            using (var other = StartOtherProcess())
            {
                var check = ReadCheck(other);
                other.StandardInput.Close();
                other.WaitForExit();
                return check;
            }
        }

        /// <summary>
        /// A second start of the program on this machine: another process, because file locks
        /// only exclude other processes. It runs <see cref="RunAsAnotherCopy"/> until its input is closed.
        /// </summary>
        private Process StartOtherProcess()
        {
            var script = Path.Combine(_folder, "other.csx");
            File.WriteAllText(script, "Tests.VelnoTia.LicenceClientTests.RunAsAnotherCopy(\"" + _program + "\");\n");
            var start = new ProcessStartInfo("csharp", "-r:\"" + typeof(VelnoTiaApp).Assembly.Location + "\" -r:\"" + GetType().Assembly.Location + "\" \"" + script + "\"")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            };
            start.EnvironmentVariables["MONO_PATH"] = Path.GetDirectoryName(typeof(VelnoTiaApp).Assembly.Location);
            return Process.Start(start);
        }

        private static string ReadCheck(Process other)
        {
            string line;
            while ((line = other.StandardOutput.ReadLine()) != null && !line.StartsWith("check=")) { }
            return line?.Trim();
        }

        /// <summary>The other process: the program's licence check and its count, then it runs until its input closes</summary>
        public static void RunAsAnotherCopy(string program)
        {
            var app = new VelnoTiaApp();
            app.InitCoverName("", "Support", "License", "en-GB", program, "FebDok", 1, true);
            using (var answerer = new DialogAnswerer())
                Console.WriteLine("check=" + app.CheckLicense() + " users=" + app.NumberOfUsersLoggedOn() + string.Concat(answerer.Boxes.Select(box => " " + box)));
            Console.In.ReadToEnd();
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
