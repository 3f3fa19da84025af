using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FebGui.WinForms;
using FebUserAdmin;
using FebUtil.DbInterface;
using FebUtil.Entities;
using FebUtil.Operations;
using Microsoft.Win32;
using Tests.FebGui;
using Tests.VelnoTia;
using VelnoTia;
using Xunit;

namespace Tests.FebUserAdmin
{
    /// <summary>
    /// Licence merging and the ASP-host administration as the Setup menu opens them, behind the
    /// start's checks (Tests.TalmeRa.Registers); the licence client asks the refusing licence-server
    /// stand-in.
    /// </summary>
    [Collection("Licence server")]
    public class LicenceAdministrationTests : IDisposable
    {
        /// <summary>
        /// Field initializers run in order, so the registers exist before FebUserReg is read into
        /// _ureg.
        /// </summary>
        private readonly Tests.TalmeRa.Registers _registers = new Tests.TalmeRa.Registers();
        private readonly IUserReg _ureg = FebDa_tabases.FebUserReg;
        private readonly LicenceServerStandIn _server;

        public LicenceAdministrationTests(LicenceServerStandIn server)
        {
            _server = server;
        }

        public void Dispose()
        {
            // The licence number is static, so it is cleared here to keep it from leaking into
            // other tests.
            FebLicenseInfo.LicenseNumber = "";
            _registers.Dispose();
        }

        private static void Merge(LicenseInstallationMergingFrm form, string key)
        {
            // Types the key and presses Merge. The result shows up only as a message box, which
            // the answerer records.
            Ui.Find<FebEdit>(form, "txtMergingLicenseKey").StringValue = key;
            Ui.Find<Button>(form, "btnMerge").PerformClick();
        }

        [Fact]
        public void MergingMovesTheInstallationsOfTheOldLicenceNumberToTheCurrentOne()
        {
            // NEW-2 is the current licence number that merged installations should end up with.
            FebLicenseInfo.LicenseNumber = "NEW-2";
            // One installation uses the old number OLD-1 and one uses an unrelated number, so the
            // test can show that only OLD-1 moves.
            int school = _ureg.FebdokInstallations.Insert(new FebdokInstallation { Name = "Skole", LicenseNumber = "OLD-1" }, true, true);
            int hall = _ureg.FebdokInstallations.Insert(new FebdokInstallation { Name = "Hall", LicenseNumber = "OTHER-3" }, true, true);
            string[] boxes;
            using (var answerer = new DialogAnswerer { BoxAnswer = DialogResult.OK })
            {
                Steps.Play<LicenseInstallationMergingFrm>(() => new LicenseInstallationMerging().LicenseInstallationMergingDlgShow("Support AS"),
                    // A licence number alone is not a merging key
                    form => Merge(form, "OLD-1"),
                    form => Merge(form, "FebDok_Installation_License_Merging_OLD-1"));
                boxes = answerer.Boxes.ToArray();
            }

            // The bare number fails first, and the full merging key then succeeds, in that order.
            Assert.Equal(new[] { FebText.GetRCString("IDS_LICENSE_MERGING_FAILED"), FebText.GetRCString("IDS_LICENSE_MERGING_OK") }, boxes);
            Assert.Equal("NEW-2", _ureg.FebdokInstallations.FindById(school).LicenseNumber);
            Assert.Equal("OTHER-3", _ureg.FebdokInstallations.FindById(hall).LicenseNumber);
        }

        [Fact]
        public void TheCheckOfANewAspClientGetsTheServersRefusal()
        {
            // A random program name gives the test its own registry key, so the licence settings
            // of other runs are never touched.
            string program = "FEBA" + Guid.NewGuid().ToString("N").Substring(0, 6).ToUpperInvariant();
            string folder = Path.Combine(_registers.Dir, "License") + "/";
            Directory.CreateDirectory(folder);
            using (var key = Registry.CurrentUser.CreateSubKey(@"Software\" + program + @"\License"))
            {
                key.SetValue("LicensePath", folder);
                key.SetValue("LicenseFile", "FebDok.lic");
                key.SetValue("LicenseServerUrl", _server.Url);
            }
            var app = new VelnoTiaApp();
            Assert.True(app.InitCoverName("", "Support", "License", "en-GB", program, "FebDok", 1, true));
            bool panelOpen = true;
            using (new DialogAnswerer { BoxAnswer = DialogResult.OK })
            {
                Steps.Play<AspHostAdmFrm>(() => new AspHostAdm().AspHostAdmDlgShow(_registers.Dir + "/", _registers.Dir + "/", "FebDok-USERreg.accdb", app),
                    form =>
                    {
                        // Adds a new client, types its licence number and asks the server to check
                        // it.
                        Ui.Find<Button>(form, "btnAddNewClient").PerformClick();
                        Ui.Find<FebEdit>(form, "txtClientLicense").StringValue = "54321";
                        Ui.Find<Button>(form, "btnCheckCLient").PerformClick();
                    },
                    form =>
                    {
                        // On the next step the new-client panel's visibility is read before
                        // closing.
                        panelOpen = Ui.Find<GroupBox>(form, "grpNewClient").Visible;
                        Ui.Find<Button>(form, "btnClose").PerformClick();
                    });
            }
            // The program's registry tree is removed once the form has closed.
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\" + program);

            // The client takes the refusal as "not a client of this host": the panel closes and nothing is stored
            Assert.Contains("refused AnswerEncryptedRequest CheckAspClient", _server.Log);
            Assert.False(panelOpen);
            // No address with licence number 54321 was stored.
            Assert.Empty(_ureg.Addresses.FindAll(CriteriaBase<FE_Address>.Equals(FE_Address.LicenseNumber, "54321")));
        }
    }
}
