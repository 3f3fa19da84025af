/*
 * Drives the declaration-of-conformity register form through its buttons, then checks what the
 * database holds afterwards. Each form test passes Ui.Drive a callback that is called again and
 * again while the form is open. The callback returns false to be called once more and true when it
 * is done, and a state counter chooses the step. DialogAnswerer answers the message boxes the
 * steps raise and records their texts for the asserts. The installation register tests also use
 * SavePrintAsPdf and PdfText, so that a print can be checked through the text of a saved PDF.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using FebGui.WinForms;
using FebUtil.DbInterface;
using FebUtil.Entities;
using FebUtil.Operations;
using GrapeCity.ActiveReports.Export.Pdf.Section;
using SolreRen;
using TalmeRa;
using Tests.FebGui;
using Tests.VelnoTia;
using Xunit;

namespace Tests.TalmeRa
{
    /// <summary>
    /// The declaration-of-conformity register as the main window's register menu opens it
    /// (TalmeRaClass.ShowDoCRegister).
    /// </summary>
    [Collection("WinForms")]
    public class DoCRegisterTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so every test gets a fresh
        /// Registers. Its Dir holds the files the test writes, and Dispose releases it after the
        /// test.
        /// </summary>
        private readonly Registers _registers = new Registers();

        public void Dispose() => _registers.Dispose();

        /// <summary>
        /// Reads the declaration from the database by order number, not through the form. It gives
        /// null once the declaration is deleted, which the final asserts rely on.
        /// </summary>
        private static IDeclarationOfConformance Stored(string orderNumber) =>
            FebDa_tabases.FebUserReg.DeclarationOfConformances.FindFirst(CriteriaBase<FE_DeclarationOfConformance>.Equals(FE_DeclarationOfConformance.OrderNumber, orderNumber));

        /// <summary>True while the form loads its list in the background.</summary>
        internal static bool Loading(FebDoCRegFrm form) =>
            ((BackgroundWorker)typeof(FebDoCRegFrm).GetField("backgroundWorker1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).IsBusy;

        [Fact]
        public void ADeclarationIsAddedEditedFoundAndDeleted()
        {
            // state picks the step the next callback runs. found and all start at -1, so their
            // asserts fail if their steps never ran.
            int state = 0;
            int found = -1, all = -1;
            string edited = null;
            using (var answerer = new DialogAnswerer { BoxAnswer = DialogResult.OK })
            {
                using (Ui.Drive<FebDoCRegFrm>(form =>
                {
                    // A step is put off while the background worker fills the grid, because the
                    // rows read below would still be changing.
                    if (Loading(form))
                        return false;
                    var grid = Ui.Find<DataGridView>(form, "dataGridViewDoC");
                    // The increment happens before the step runs, so the next call always runs the
                    // following step, whatever this one returns.
                    switch (state++)
                    {
                        case 0: // the empty register opens on a new declaration
                            Ui.Find<FebEdit>(form, "txtInstName").Text = "Lagerhall";
                            Ui.Find<FebEdit>(form, "txtOrderNo").Text = "2026/0007";
                            // The form's save gives Lagerhall the current time. The declaration
                            // inserted next is dated a day back, so Lagerhall stays the newest,
                            // and it is the one the delete step removes.
                            Ui.Find<Button>(form, "btnSave").PerformClick();
                            // one more, older, from another order
                            FebDa_tabases.FebUserReg.DeclarationOfConformances.Insert(new DeclarationOfConformance { InstallationName = "Skole", OrderNumber = "2025/0003", LastModified = DateTime.Now.AddDays(-1) }, true, false);
                            return false;
                        case 1: // edit
                            Ui.Find<FebEdit>(form, "txtInstDescription").Text = "Ny tavle";
                            Ui.Find<Button>(form, "btnSave").PerformClick();
                            return false;
                        case 2: // search by order number, from the number typed on, the last row current
                            // The description is read from the database after the previous step's
                            // save, and "Ny tavle" is expected.
                            edited = Stored("2026/0007")?.DocDescription;
                            Ui.Find<Button>(form, "btnDoCList").PerformClick();
                            // DataGridView throws when a cell in a hidden column is made current,
                            // so the first visible cell of the last row is taken.
                            grid.CurrentCell = grid.Rows[grid.Rows.Count - 1].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                            // "2026" matches 2026/0007 but not 2025/0003, so step 3 counts one
                            // row.
                            Ui.Find<FebEdit>(form, "txtSearch").Text = "2026";
                            Ui.Find<Button>(form, "btnSearch").PerformClick();
                            return false;
                        case 3:
                            found = grid.Rows.Count;
                            // Reset lists both declarations again, so step 4 counts all = 2.
                            Ui.Find<Button>(form, "btnReset").PerformClick();
                            return false;
                        case 4: // delete the newest, confirmed
                            all = grid.Rows.Count;
                            // Delete raises the msg_DeleteAsk box formatted with the installation
                            // name, and BoxAnswer OK confirms it.
                            Ui.Find<Button>(form, "btnDoCDelete").PerformClick();
                            return false;
                        default:
                            Ui.Find<Button>(form, "btnClose").PerformClick();
                            return true;
                    }
                }))
                    new TalmeRaClass().ShowDoCRegister();

                // Exactly one box in the whole run: the save, edit and search steps must raise
                // none.
                Assert.Equal(new[] { string.Format(FebText.GetRCString("msg_DeleteAsk"), "Lagerhall") }, answerer.Boxes);
            }
            Assert.Equal("Ny tavle", edited);
            Assert.Equal(1, found);
            Assert.Equal(2, all);
            Assert.Null(Stored("2026/0007"));
            Assert.NotNull(Stored("2025/0003"));
        }

        /// <summary>
        /// An address gone from the register clears the contact person of its own party only (an
        /// installation has none), as the declaration is read to be opened.
        /// </summary>
        [Fact]
        public void ADeletedAddressClearsOnlyItsOwnPartysContactPerson()
        {
            IUserReg ureg = FebDa_tabases.FebUserReg;
            // Two parties, each with its own address and one contact person, plus an installation
            // address. The declaration refers to all of them by id.
            int installer = ureg.Addresses.Insert(new Address { Name = "Elektro AS" }), client = ureg.Addresses.Insert(new Address { Name = "Kunde AS" });
            int fitter = ureg.ContactPersons.Insert(new ContactPerson { AddressId = installer, Name = "Ola Installer" }), buyer = ureg.ContactPersons.Insert(new ContactPerson { AddressId = client, Name = "Kari Kunde" });
            ureg.DeclarationOfConformances.Insert(new DeclarationOfConformance { OrderNumber = "2026/0007", InstallerAddressId = installer, InstallerContactPersonId = fitter,
                ClientAddressId = client, ClientContactPersonId = buyer, InstallationAddressId = ureg.Addresses.Insert(new Address { Name = "Lagerhall" }) }, true, false);
            // Reads the declaration in full by its Guid, the read the summary above ties the
            // clearing to. Returns the installer and client contact ids, in that order.
            Func<int[]> people = () => { var doc = ureg.DeclarationOfConformances.FullFindByGuid(Stored("2026/0007").Guid); return new[] { doc.InstallerContactPersonId, doc.ClientContactPersonId }; };

            // Removing the installation address leaves both contact ids as they were, giving {
            // fitter, buyer }.
            ureg.Addresses.DeleteById(Stored("2026/0007").InstallationAddressId);
            Assert.Equal(new[] { fitter, buyer }, people());
            // Removing the installer's address zeroes only the installer contact id, giving { 0,
            // buyer }.
            ureg.Addresses.DeleteById(installer);
            Assert.Equal(new[] { 0, buyer }, people());
        }

        /// <summary>
        /// Exports the document of the print viewer (SolreRen's PrintFebdok2) to the PDF file as its
        /// "Save PDF" button does, once the viewer shows it, and closes the viewer.
        /// </summary>
        internal static Timer SavePrintAsPdf(string pdfFile) => Ui.Drive<PrintFebdok2>(viewer =>
        {
            // pdoc stays null until the viewer has its document, and until then the driver is
            // asked again.
            if (viewer.pdoc == null)
                return false;
            // The export runs while the viewer is still open. Close then ends the viewer, and
            // returning true stops the driving.
            new PdfExport().Export(viewer.pdoc.Document, pdfFile);
            viewer.Close();
            return true;
        });

        /// <summary>The texts a PDF file shows.</summary>
        internal static string PdfText(string pdfFile) =>
            string.Join("\n", Regex.Matches(File.ReadAllText(pdfFile, Encoding.GetEncoding("ISO-8859-1")), @"\((.*)\) Tj").Cast<Match>().Select(m => m.Groups[1].Value));

        [Fact]
        public void ThePrintButtonPrintsTheListedDeclarations()
        {
            // Gives the print one declaration, with an installation name and an order number to
            // look for in the PDF.
            FebDa_tabases.FebUserReg.DeclarationOfConformances.Insert(new DeclarationOfConformance { InstallationName = "Lagerhall", OrderNumber = "2026/0007", LastModified = DateTime.Now }, true, false);
            string pdfFile = Path.Combine(_registers.Dir, "declarations.pdf");
            using (var answerer = new DialogAnswerer())
            {
                // Two drivers run at once: one waits for the print viewer and the other drives the
                // register. Both end when the register closes.
                using (SavePrintAsPdf(pdfFile))
                using (Ui.Drive<FebDoCRegFrm>(form =>
                {
                    // The print is put off while the list loads or is empty, until the inserted
                    // declaration shows as a row.
                    if (Loading(form) || Ui.Find<DataGridView>(form, "dataGridViewDoC").Rows.Count == 0)
                        return false;
                    // The click and the close are posted instead of run here. This callback
                    // returns true first, so its driving is over before the print viewer opens,
                    // and the form closes after the click returns.
                    form.BeginInvoke((Action)(() => { Ui.Find<Button>(form, "btnDoCPrint").PerformClick(); form.Close(); }));
                    return true;
                }))
                    new TalmeRaClass().ShowDoCRegister();
                // The print must not raise any message box.
                Assert.Empty(answerer.Boxes);
            }
            // PdfText collects the strings shown by the PDF's Tj text operators. Both values must
            // therefore appear as literal text in the file.
            string pdf = PdfText(pdfFile);
            Assert.Contains("Lagerhall", pdf);
            Assert.Contains("2026/0007", pdf);
        }
    }
}
