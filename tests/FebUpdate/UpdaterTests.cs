using System;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using FebUpdate;
using FebUtil.DbInterface;
using FebUtil.Entities;
using FebUtil.Operations;
using Microsoft.Win32;
using SolmeRa;
using SolmeRa.DbUtils.Helpers;
using Tests.VelnoTia;
using VelnoTia.NlsLogic.LsModels;
using Xunit;

namespace Tests.FebUpdate
{
    /// <summary>
    /// FebUpdate.exe started as the main program starts it (Program.Main with its 7 arguments),
    /// behind the registers' password check: the user register of the setup is opened with its
    /// public constructor and handed to FebDa_tabases. The update list is asked of the refusing
    /// licence-server stand-in, which the License setting LicenseServerUrl points at.
    /// </summary>
    [Collection("Licence server")]
    public class UpdaterTests : IDisposable
    {
        private static readonly FieldInfo UserDbSelection =
            typeof(FebDa_tabases).GetField("_currentUserDbSelection", BindingFlags.NonPublic | BindingFlags.Static);

        private readonly LicenceServerStandIn _server;
        private readonly RegistryKey _license;
        private readonly object _oldUrl;
        private readonly IUserReg _oldUserReg = FebDa_tabases.FebUserReg;
        private readonly object _oldSelection = UserDbSelection.GetValue(null);

        public UpdaterTests(LicenceServerStandIn server)
        {
            _server = server;
            _license = Registry.CurrentUser.CreateSubKey(@"Software\FebDok\License");
            _oldUrl = _license.GetValue("LicenseServerUrl");
            _license.SetValue("LicenseServerUrl", _server.Url);

            FebDa_tabases.FebUserReg = new UserReg(ConnectionStrings.GetDbConnectionString(RegEnum.UserReg, "", Operator.FebDok), false);
            UserDbSelection.SetValue(null, "");
        }

        /// <summary>Runs FebUpdate.exe's Main; returns the message boxes it showed</summary>
        private string[] RunUpdater(params string[] args)
        {
            using (var answerer = new DialogAnswerer { BoxAnswer = DialogResult.OK })
            {
                typeof(FebUpdateDlg).Assembly.EntryPoint.Invoke(null, new object[] { args });
                return answerer.Boxes.ToArray();
            }
        }

        [Fact]
        public void TheUpdaterShowsTheServersRefusalOfTheUpdateListAndCloses()
        {
            var boxes = RunUpdater("12345", "9.1.0", "NOR", "1", "Admin", "0", "Program");

            Assert.Equal(new[] { "Call to remote server failed: The request reached the server computer, but was not processed successfully." }, boxes);
            Assert.Contains("UpdateInfo for licence '12345'", _server.Log);
        }

        [Fact]
        public void WithAnotherNumberOfArgumentsTheUpdaterAsksWithEveryFieldEmpty()
        {
            var boxes = RunUpdater("12345", "9.1.0", "NOR", "1", "Admin", "0");

            Assert.Single(boxes);
            Assert.Contains("UpdateInfo for licence ''", _server.Log);
        }

        /// <summary>
        /// A scheduled update whose message has no start time hands its error to the caller.
        /// </summary>
        [Fact]
        public async Task AScheduledUpdateWithoutStartTimeFailsToItsCaller()
        {
            await Assert.ThrowsAsync<ArgumentOutOfRangeException>(() => new FebUpdater().RunScheduledUpdate(new Update(), new AdminMessage()));
        }

        public void Dispose()
        {
            FebDa_tabases.FebUserReg = _oldUserReg;
            UserDbSelection.SetValue(null, _oldSelection);
            if (_oldUrl == null)
                _license.DeleteValue("LicenseServerUrl", false);
            else
                _license.SetValue("LicenseServerUrl", _oldUrl);
            _license.Dispose();
        }
    }
}
