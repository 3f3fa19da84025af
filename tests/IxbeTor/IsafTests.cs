/*
 * Runs the notice register against private copies of the user and Torletra registers and checks
 * saving, sending, reply import, the register's image columns and printing. The constructor copies
 * both register files named in the registry into a new temp directory and points the static
 * FebDa_tabases registers at the copies. It also starts a Python SMTP sink that reports its port
 * on its first output line and inserts a utility, a licensee, a contact and the contact's user
 * settings. Dispose clears the static registers, kills the sink if it is still running and deletes
 * the directory. Window tests register Ui.Drive callbacks first, then open the register, and
 * assert only after it returns.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FebGui.WinForms;
using FebUtil.Entities;
using FebUtil.Operations;
using IxbeTor;
using SolmeRa;
using SolmeRa.DbUtils.Helpers;
using Tests.FebGui;
using Xunit;

namespace Tests.IxbeTor
{
    /// <summary>
    /// The register of installation notices on copies of the registers setup made (opened as the
    /// port code opens them), an installer licensee whose user settings name a default utility
    /// and the local SMTP sink as mail server.
    /// </summary>
    [Collection("WinForms")]
    public class IsafTests : IDisposable
    {
        /// <summary>
        /// A new directory for each test instance, so register copies, mail files and exports never
        /// mix between tests.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "febdok-isaf-" + Guid.NewGuid().ToString("N"));
        private readonly UserReg _userReg;
        private readonly Process _sink;
        private readonly int _licensee, _contact, _utility;

        public IsafTests()
        {
            // The registry names the working register files; only copies of them are opened below,
            // so the tests never write to the originals.
            string userRegFile = (string)FebDokKeys.KeyFebDokCurrentUser.GetValue("DbPath") + (string)FebDokKeys.KeyFebDokCurrentUser.GetValue("DbUserFileName");
            string torletraRegFile = (string)FebDokKeys.KeyFebDokLocalMachine.GetValue("TorletraDb");
            Directory.CreateDirectory(_dir);
            File.Copy(userRegFile, Path.Combine(_dir, Path.GetFileName(userRegFile)));
            File.Copy(torletraRegFile, Path.Combine(_dir, Path.GetFileName(torletraRegFile)));
            _userReg = new UserReg(ConnectionStrings.GetAccdbConnectionString(Path.Combine(_dir, Path.GetFileName(userRegFile))), true);
            // Static, so every path the windows take uses the copies; Dispose sets both back to
            // null.
            FebDa_tabases.FebUserReg = _userReg;
            FebDa_tabases.FebTorletraReg = new TorletraReg(ConnectionStrings.GetAccdbConnectionString(Path.Combine(_dir, Path.GetFileName(torletraRegFile))), true);

            string script = Path.Combine(FindDir("tests/FebGui"), "smtp_sink.py");
            // The sink gets the test directory for its message files, so the mail test can read
            // them from there.
            _sink = Process.Start(new ProcessStartInfo("python3", "\"" + script + "\" \"" + _dir + "\" 60") { UseShellExecute = false, RedirectStandardOutput = true });
            // Blocks until the sink prints its port; int.Parse throws if the first line isn't a
            // number, which fails setup.
            int port = int.Parse(_sink.StandardOutput.ReadLine());

            var utility = new Address { Name = "Nett AS", StreetAddress = "Kraftveien 1", ZipCode = "0150", City = "Oslo", Email = "post@nett.example.org" };
            _utility = _userReg.Addresses.Insert(utility);
            _licensee = _userReg.Addresses.Insert(new Address { Name = "Elektro AS", StreetAddress = "Storgata 1", ZipCode = "0150", City = "Oslo", LicenseNumber = "12345" });
            _contact = _userReg.ContactPersons.Insert(new ContactPerson { AddressId = _licensee, Name = "Ola Installer", EmailAddress = "installer@example.org", UserLogin = "ola" });
            // The contact's user settings send mail to the sink on the loopback address and name
            // the default utility by its address record's guid.
            _userReg.UserPasswords.Insert(new UserPassword
            {
                Login = "ola", SmtpServer = "127.0.0.1", SmtpServerPort = (short)port,
                DefaultDno = _userReg.Addresses.FindById(_utility).Guid, DefaultDnoIsafEmail = "utility@example.org", InstallerIsafEmail = "installer@example.org",
            });
            // The licence's record ids point at the licensee and contact inserted above.
            FebLicenseInfo.RecordId = _licensee;
            FebLicenseInfo.ContactPersonRecordId = _contact;
        }

        public void Dispose()
        {
            FebDa_tabases.FebUserReg = null;
            FebDa_tabases.FebTorletraReg = null;
            if (!_sink.HasExited)
                _sink.Kill();
            Directory.Delete(_dir, true);
        }

        /// <summary>
        /// Walks up from the test assembly's folder until the relative path exists under an
        /// ancestor, so the script is found at any build output depth, and throws when no ancestor
        /// has it.
        /// </summary>
        private static string FindDir(string relative)
        {
            for (DirectoryInfo dir = new FileInfo(typeof(IsafTests).Assembly.Location).Directory; dir != null; dir = dir.Parent)
                if (Directory.Exists(Path.Combine(dir.FullName, relative)))
                    return Path.Combine(dir.FullName, relative);
            throw new DirectoryNotFoundException(relative);
        }

        private static ToolStripItem Tool(Form form, string name)
        {
            return Ui.Find<ToolStrip>(form, "toolStrip").Items[name];
        }

        /// <summary>
        /// Every field the notice file carries reads back as stored (ids, change times and the
        /// kept previous versions are the register's own).
        /// </summary>
        private static void AssertSameContent(object expected, object actual, params string[] registerOnly)
        {
            // Compares every public property except the named ones, reading each through
            // reflection on the expected object's type.
            foreach (var property in expected.GetType().GetProperties().Where(p => !registerOnly.Contains(p.Name)))
            {
                object e = property.GetValue(expected), a = property.GetValue(actual);
                // Strings count null as empty, and nullable dates compare only their Date part, so
                // a lost time of day is not a difference; every other type uses object Equals.
                if (property.PropertyType == typeof(string))
                    Assert.True(((string)e ?? "") == ((string)a ?? ""), property.Name + ": " + e + " / " + a);
                else if (property.PropertyType == typeof(DateTime?))
                    Assert.True(((DateTime?)e)?.Date == ((DateTime?)a)?.Date, property.Name + ": " + e + " / " + a);
                else
                    Assert.True(Equals(e, a), property.Name + ": " + e + " / " + a);
            }
        }

        [Fact]
        public void ApplicationFormOfAPlant_IsSavedAndSentAsANoticeFileThatReadsBackTheSame()
        {
            // The plant's form as FebPlantView makes it before it opens the register for the plant.
            string guid = FebGuid.CreateGuid();
            var form = new InstallationSupplyApplicationForm
            {
                Guid = guid, InstallationName = "Villa Nordmann", IsafHandledElectronicly = 1, ApplicationNoOfPartInstallations = 1,
                InstallerAddressId = _licensee, InstallerContactId = _contact, InstallerEmailIsaf = "installer@example.org",
                UtilityAddressId = _utility, UtilityEmailIsaf = "utility@example.org",
            };
            // A single part installation, so the file and the register each have parts[0] to
            // compare.
            form.PartInstallations.Add(new InstallationSupplyApplicationFormPartInstallation());
            _userReg.InstallationSupplyApplicationForms.FullInsertMultiple(new List<IInstallationSupplyApplicationForm> { form });

            // The callback fills the comments, the new-installation flag and the part's street and
            // postal code on the second tab, then saves, sends and closes; it returns true once it
            // has acted, whereas later tests return false while their window isn't ready.
            Ui.Drive<frm_Isaf>(frm =>
            {
                Ui.Find<TextBox>(frm, "txtComments").Text = "New kitchen circuits";
                Ui.Find<CheckBox>(frm, "chkNewInstallation").Checked = true;
                Ui.Find<TabControl>(frm, "tabEdit").SelectedIndex = 1;
                Ui.Find<TextBox>(frm, "txtStreet").Text = "Storgata 5";
                Ui.Find<TextBox>(frm, "txtPostalCode").Text = "0155";
                Tool(frm, "btnSave").PerformClick();
                Tool(frm, "btnSend").PerformClick();
                Tool(frm, "btnClose").PerformClick();
                return true;
            });
            // Opens the register on this guid; since nothing was transferred, the result is
            // expected to be false.
            bool transfer = new IxbeTorInterf(false).ShowIsafForPlant(guid);

            Assert.False(transfer);
            IInstallationSupplyApplicationForm stored = _userReg.InstallationSupplyApplicationForms.FindFirst(GUID: guid);
            Assert.Equal("New kitchen circuits", stored.ApplicationComments);
            Assert.True(stored.IsafNewInstallation);
            // The first send sets version A and today's sent date.
            Assert.Equal("A", stored.ApplicationSentVersion);
            Assert.Equal(DateTime.Today, stored.ApplicationSentDate.Value.Date);
            Assert.Equal("Storgata 5", _userReg.InstallationSupplyApplicationFormPartInstallations.FindAll(IsafId: stored.ID).Single().AddressStreetName);

            // The send leaves the notice file in the temp directory, named after the guid with
            // .moi; it is deleted once read.
            string file = Path.Combine(Path.GetTempPath(), guid + ".moi");
            cIsafLong fromFile;
            using (FileStream fs = File.OpenRead(file))
            {
                var moa = new cMoa(fs);
                // The file is marked toDNO and carries the notice's guid.
                Assert.Equal(cMoa.eState.toDNO, moa.State);
                Assert.Equal(guid, moa.IsafId);
                fromFile = moa.GetMiaIsaf(null);
            }
            File.Delete(file);
            // The same notice read from the register through IsafBL, for a field-by-field
            // comparison with the file.
            cIsafLong fromRegister = new IsafBL().GetIsafFromBase(stored.ID);
            AssertSameContent(fromRegister, fromFile, "m_lFid", "m_tModifiedDate", "m_lEntreprenor", "m_lEntreprenorPerson", "m_lNettselskap",
                "m_lNettselskapPerson", "m_strMeldingVersjonSoknadOld", "m_strNettselskapVersjonTilbakemeldOld");
            // The first part installation is compared the same way, leaving out its own
            // register-only fields.
            AssertSameContent(fromRegister.parts[0], fromFile.parts[0], "m_lFid", "m_lMeldingFid", "m_tModifiedDate", "m_lAnleggEier",
                "m_lAnleggEierPerson", "m_lNettKunde", "m_lNettKundePerson", "m_strMeldingVersjonFerdigOld");
            // The file carries the utility's and installer's names, although their register ids
            // are left out of the comparison.
            Assert.Equal("Nett AS", fromFile.Utility.m_strFirmaNavn);
            Assert.Equal("Ola Installer", fromFile.Installer.Contact.Name);

            // Single requires exactly one message in the sink; it must be addressed to the utility
            // and name the notice file.
            string mail = File.ReadAllText(Directory.GetFiles(_dir, "message-*.eml").Single());
            Assert.Contains("To: utility@example.org", mail);
            Assert.Contains(guid + ".moi", mail);
        }

        [Fact]
        public void ReplyFile_FillsInTheReplyAndKeepsTheApplication_AndAReplyToAnotherVersionIsRefused()
        {
            var bl = new IsafBL();
            // m_lFid holds the new record id only after SaveCurrentIsaf has run.
            bl.CreateNewCurrentIsaf();
            bl.CurIsaf.m_strInstallasjonNavn = "Hytte";
            bl.CurIsaf.m_strMeldingVersjonSoknad = "A";
            bl.CurIsaf.m_tMeldingSendtDato = DateTime.Today;
            bl.SaveCurrentIsaf();
            int id = bl.CurIsaf.m_lFid;

            // The utility's copy, with its reply (and a change the installer owns).
            cIsafLong reply = bl.GetIsafFromBase(id);
            // A field the installer owns, which the import is expected to leave as stored.
            reply.m_strInstallasjonNavn = "Changed by the utility";
            reply.m_lNettselskapMeldingInnvilget = eAcceptState.accepted;
            reply.m_lNettselskapNettsystem = 3;
            reply.m_rNettselskapIk3Max = 1234.5f;
            reply.m_tNettselskapSendtDato = DateTime.Today;
            reply.m_strNettselskapVersjonTilbakemeld = "A";
            string file = Path.Combine(_dir, "reply.moi");
            // Written with the fromDNO state, the way a utility's reply file arrives.
            new cMoa().WriteMiaFile(file, reply, cMoa.eState.fromDNO);

            using (FileStream fs = File.OpenRead(file))
                Assert.Equal(IsafBL.eMiaImportState.NewReplyFromDNO, new IsafBL().GetAndSaveMiaIsaf(fs));
            cIsafLong stored = new IsafBL().GetIsafFromBase(id);
            Assert.Equal("Hytte", stored.m_strInstallasjonNavn);
            Assert.Equal(eAcceptState.accepted, stored.m_lNettselskapMeldingInnvilget);
            Assert.Equal(3, stored.m_lNettselskapNettsystem);
            Assert.Equal(1234.5f, stored.m_rNettselskapIk3Max);
            // After the reply is saved, the notice's State is sentByDno.
            Assert.Equal(eIsafState.sentByDno, stored.State);

            // Version B was never sent for this notice, so importing a reply to it returns
            // ErrUnecpectedVersion.
            reply.m_strMeldingVersjonSoknad = "B";
            new cMoa().WriteMiaFile(file, reply, cMoa.eState.fromDNO);
            using (FileStream fs = File.OpenRead(file))
                Assert.Equal(IsafBL.eMiaImportState.ErrUnecpectedVersion, new IsafBL().GetAndSaveMiaIsaf(fs));
        }
        [Fact]
        public void RegisterShowsTheNoticesIconsAndReportFinishedThePartsMarksAsImages()
        {
            var bl = new IsafBL();
            bl.CreateNewCurrentIsaf();
            // Only the accept state is set before saving.
            bl.CurIsaf.m_lNettselskapMeldingInnvilget = eAcceptState.accepted;
            bl.SaveCurrentIsaf();

            DataGridViewColumn icons = null, marks = null;
            Ui.Drive<frm_Isaf>(frm =>
            {
                icons = Ui.Find<DataGridView>(frm, "IsafGridView").Columns["IsafLst_IconState"];
                // BeginInvoke posts the click to the message loop, so the dialog opens after this
                // callback has returned rather than inside it.
                frm.BeginInvoke(new Action(() => Tool(frm, "btnSendFinal").PerformClick()));
                return true;
            });
            // The dialog's callback reads the marks column and closes the dialog.
            Ui.Drive<frm_SendFinal>(dlg =>
            {
                marks = Ui.Find<DataGridView>(dlg, "SendFinal_GridView").Columns["Ferdigmeldes"];
                dlg.Close();
                return true;
            });
            Ui.Drive<frm_Isaf>(frm =>
            {
                // Returns false until the marks column is read and the register is the only open
                // form, and only then closes the register.
                if (marks == null || Application.OpenForms.Count > 1)
                    return false;
                frm.Close();
                return true;
            });
            // Opening the register lets the callbacks run; the asserts follow once it returns.
            new IxbeTorInterf(false).ShowIsafRegister();

            // The state icons and the final-report marks are both image columns.
            Assert.IsType<DataGridViewImageColumn>(icons);
            Assert.IsType<DataGridViewImageColumn>(marks);
        }

        [Fact]
        public void RegisterPrintsTheSelectedFormThroughTheReportPart()
        {
            var bl = new IsafBL();
            bl.CreateNewCurrentIsaf();
            // An installation number for the report data to be searched for.
            bl.CurIsaf.m_strAnleggNummer = "INST-4711";
            bl.SaveCurrentIsaf();

            string reportData = null;
            Ui.Drive<frm_Isaf>(frm =>
            {
                // Posted through BeginInvoke, like the final-report click above, so the print
                // dialog opens after this callback returns.
                frm.BeginInvoke(new Action(() => Tool(frm, "btnPrint").PerformClick()));
                return true;
            });
            Ui.Drive<PrintRegDlg>(dlg =>
            {
                // OK with the dialog's defaults prints the selected notice.
                Ui.Find<Button>(dlg, "btnOK").PerformClick();
                return true;
            });
            Ui.Drive<global::SolreRen.PrintFebdok2>(preview =>
            {
                // The report reads the form from this file while its preview is open.
                reportData = File.ReadAllText(Path.Combine(Path.GetTempPath(), "FEBDOK_DocumentXML_Type21.xml"));
                preview.Close();
                return true;
            });
            Ui.Drive<frm_Isaf>(frm =>
            {
                // Waits until the report data has been read and the preview has closed before
                // closing the register.
                if (reportData == null || Application.OpenForms.Count > 1)
                    return false;
                frm.Close();
                return true;
            });
            new IxbeTorInterf(false).ShowIsafRegister();

            // The installation number appears as the INSTALLASJONSID element in the XML the report
            // reads.
            Assert.Contains("<INSTALLASJONSID>INST-4711</INSTALLASJONSID>", reportData);
        }
    }
}
