/*
 * Starts the Python archive server once for the "Archive server" test collection and points the
 * user's EdokUrl setting at it, then drives the archive dialogs directly. EdokDlg looks a property
 * up by address or by cadastral numbers while a step answers it from inside its modal loop.
 * FebEdok sends a PDF whose listing is read back through GetEdokDokuments and whose copy is
 * checked in the server's store directory.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ElleRio;
using FebUtil.Operations;
using Tests.FebGui;
using Xunit;

namespace Tests.ElleRio
{
    /// <summary>
    /// The archive stand-in (stubs/ArchiveServer) on a free port with a store of its own, and the
    /// user setting EdokUrl pointing at it while the tests run.
    /// </summary>
    public class ArchiveServerStandIn : IDisposable
    {
        private readonly Process _server;
        private readonly object _oldUrl;
        public readonly string Store = Path.Combine(Path.GetTempPath(), "febdok-archive-" + Guid.NewGuid().ToString("N"));

        public ArchiveServerStandIn()
        {
            string script = null;
            // Walks up from the test assembly's folder until one of its ancestors holds the server
            // script, so the tests find it however deep the build output sits.
            for (DirectoryInfo dir = new FileInfo(typeof(ArchiveServerStandIn).Assembly.Location).Directory; dir != null && script == null; dir = dir.Parent)
                if (File.Exists(Path.Combine(dir.FullName, "stubs/ArchiveServer/archive_server.py")))
                    script = Path.Combine(dir.FullName, "stubs/ArchiveServer/archive_server.py");
            // Redirecting the output needs UseShellExecute off, and python3 must be on the path.
            // With --port 0 the server takes a free port and writes its number as its first output
            // line, which ReadLine waits for; its store is a fresh temporary directory.
            _server = Process.Start(new ProcessStartInfo("python3", "\"" + script + "\" --port 0 --store \"" + Store + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            int port = int.Parse(_server.StandardOutput.ReadLine());
            // The previous EdokUrl is kept so Dispose can restore it, or remove the value when
            // there was none.
            _oldUrl = FebDokKeys.KeyFebDokCurrentUser.GetValue("EdokUrl");
            FebDokKeys.KeyFebDokCurrentUser.SetValue("EdokUrl", "http://127.0.0.1:" + port + "/BoligmappaApi.asmx");
        }

        public void Dispose()
        {
            if (_oldUrl != null)
                FebDokKeys.KeyFebDokCurrentUser.SetValue("EdokUrl", _oldUrl);
            else
                FebDokKeys.KeyFebDokCurrentUser.DeleteValue("EdokUrl", false);
            // The server is killed only if it is still running; then its store is deleted with
            // everything the tests uploaded.
            if (!_server.HasExited)
                _server.Kill();
            Directory.Delete(Store, true);
        }
    }

    /// <summary>
    /// xUnit creates one ArchiveServerStandIn for every test class marked with this collection,
    /// passes it to their constructors and disposes it after the last one. Classes in one
    /// collection run one at a time, so they share the server and the EdokUrl setting without
    /// overlapping.
    /// </summary>
    [CollectionDefinition("Archive server")]
    public class ArchiveServerCollection : ICollectionFixture<ArchiveServerStandIn>
    {
    }

    /// <summary>
    /// The archive dialogs as the metadata form opens them (FebMetaDataFrm's cadastral buttons),
    /// with an archive login of the user.
    /// </summary>
    [Collection("Archive server")]
    public class ArchiveTests
    {
        private readonly ArchiveServerStandIn _server;

        public ArchiveTests(ArchiveServerStandIn server)
        {
            _server = server;
        }

        private static EdokDlg LookUp(Action<EdokDlg> fill, Func<EdokDlg, bool> answer)
        {
            // bDemo false makes the dialog use the configured archive service with the given
            // login. The answer is registered with Ui.Drive before ShowDialog, which blocks until
            // the dialog closes.
            var dlg = new EdokDlg { UserName = "installer", Password = "secret", bDemo = false };
            fill(dlg);
            Ui.Drive<EdokDlg>(answer);
            dlg.ShowDialog();
            return dlg;
        }

        /// <summary>Takes the first property found; with none, the dialog is cancelled.</summary>
        private static bool ChooseFirst(EdokDlg dlg)
        {
            // An empty status means the search has not reported yet, so false is returned with the
            // dialog untouched. Otherwise OK takes the first property when it is enabled, and
            // Cancel is pressed when it is not.
            if (Ui.Find<Label>(dlg, "lblStatus").Text == "")
                return false;
            Ui.Find<Button>(dlg, Ui.Find<Button>(dlg, "btnOK").Enabled ? "btnOK" : "btnCancel").PerformClick();
            return true;
        }

        [Fact]
        public void PropertyIsFoundByAddress()
        {
            EdokDlg dlg = LookUp(d =>
            {
                d.StreetAddress = "Storgata 5";
                d.PostalCode = "0155";
                d.City = "Oslo";
                d.Knr = "0301";
            }, ChooseFirst);

            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal("BM-0301-0001", dlg.EdokNr);
            Assert.Equal(100101, dlg.PlantId);
            Assert.Equal("207", dlg.Gnr);
            Assert.Equal("52", dlg.Bnr);
            Assert.Equal("Kari", dlg.OwnerName);
            Assert.Equal("Nordmann", dlg.OwnerFamilyName);
        }

        [Fact]
        public void PropertyIsFoundByCadastralNumbers()
        {
            EdokDlg dlg = LookUp(d =>
            {
                d.bCheckGnrBnr = true;
                d.Knr = "0301";
                d.Gnr = "207";
                d.Bnr = "53";
            }, ChooseFirst);

            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(100102, dlg.PlantId);
            Assert.Equal("Storgata 7", dlg.StreetAddress);
            Assert.Equal("0155", dlg.PostalCode);
            Assert.Equal("2", dlg.Snr);
        }

        [Fact]
        public void UnknownAddress_ShowsThatNoPropertyIsFound()
        {
            string status = null;
            // status starts null and okEnabled true, so the assertions fail if the step never ran.
            bool okEnabled = true;
            EdokDlg dlg = LookUp(d =>
            {
                d.StreetAddress = "Ukjentveien 99";
                d.PostalCode = "9999";
                d.City = "Ingensteds";
            }, d =>
            {
                status = Ui.Find<Label>(d, "lblStatus").Text;
                okEnabled = Ui.Find<Button>(d, "btnOK").Enabled;
                Ui.Find<Button>(d, "btnCancel").PerformClick();
                return true;
            });

            Assert.Equal("No property found", status);
            Assert.False(okEnabled);
            Assert.Equal(DialogResult.Cancel, dlg.DialogResult);
        }

        [Fact]
        public void SentPdfIsListedAmongThePlantsDocuments()
        {
            var edok = new FebEdok { bEdokDemo = false };
            Assert.True(edok.Init("installer", "secret"));
            Func<int> listed = () =>
            {
                // rows starts at -1, so a listing whose step never ran fails either count check.
                int rows = -1;
                Ui.Drive<GetEdokDokuments>(d =>
                {
                    rows = Ui.Find<DataGridView>(d, "dgvDocuments").Rows.Count;
                    Ui.Find<Button>(d, "btnClose").PerformClick();
                    return true;
                });
                new GetEdokDokuments { ws = edok, EdokNr = "BM-4601-0001", PlantId = 0 }.ShowDialog();
                return rows;
            };
            // Before the send, the listing for BM-4601-0001 is empty; after sending to plant
            // 460201, the same listing has one row.
            Assert.Equal(0, listed());

            string pdf = Path.Combine(_server.Store, "Installation.pdf");
            Directory.CreateDirectory(_server.Store);
            // The minimal PDF is written into the store directory itself, while the server keeps
            // uploads in a subfolder named after the plant id, so the GetFiles below sees only the
            // sent copy, which must match byte for byte.
            File.WriteAllBytes(pdf, System.Text.Encoding.ASCII.GetBytes("%PDF-1.4\n%%EOF\n"));
            var status = edok.SendDocument(460201, pdf, "Installation documentation", "ORD-7");

            Assert.True(status.Success, status.Message);
            Assert.Equal(1, listed());
            var document = edok.GetDocuments(460201).Single();
            Assert.Equal("Installation documentation", document.Title);
            Assert.Equal("Installation.pdf", document.FileName);
            Assert.Equal(File.ReadAllBytes(pdf), File.ReadAllBytes(Directory.GetFiles(Path.Combine(_server.Store, "460201")).Single()));
        }
    }
}
