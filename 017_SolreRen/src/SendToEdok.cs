/*
 * Holds the plant and login data the caller puts in its public fields before showing the dialog,
 * since the Load handler reads them once to build the caption and the summary label. Send exports
 * the report document to a PDF in the temp folder, connects with the user name and password, and
 * sends the file with the plant id, plant name and order number. Any failure shows a message and
 * keeps the dialog open; only a send that succeeds lets the OK result close it.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GrapeCity.ActiveReports.Export.Pdf.Section;

namespace SolreRen
{
    /// <summary>
    /// Dialog of FebPrint.PrintToEdok: shows the plant the combined document goes to and, on Send,
    /// exports the document as PDF into the temp folder and sends it to the e-documentation
    /// service through ElleRio.FebEdok (bDemo: its demo site).
    /// </summary>
    public class SendToEdok : Form
    {
        /// <summary>
        /// Chooses between the normal and the demo connection of the sending object.
        /// </summary>
        public bool bDemo;
        public RptInit.Init rptDoc;
        public string UserName;
        public string Password;
        public string EdokNr;
        public long PlantId;
        public string Snr;
        public string Bnr;
        public string Fnr;
        public string Gnr;
        public string Knr;
        public string Lnr;
        public string PostalCode;
        public string StreetAddress;
        public string PlantName;
        public string strLicCountry;
        public string OrderNr;

        /// <summary>The PDF written by the last Send, or null.</summary>
        public string strPdfFile;

        private Label lblPlant;
        private Button btnSend;
        private Button btnCancel;

        public SendToEdok()
        {
            lblPlant = new Label { Dock = DockStyle.Fill, Padding = new Padding(8) };
            btnSend = new Button { Text = "Send", DialogResult = DialogResult.OK };
            btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnSend);
            Controls.Add(lblPlant);
            Controls.Add(buttons);
            ClientSize = new Size(420, 220);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            AcceptButton = btnSend;
            CancelButton = btnCancel;
            Load += new EventHandler(SendToEdok_Load);
            btnSend.Click += new EventHandler(btnSend_Click);
        }

        private void SendToEdok_Load(object sender, EventArgs e)
        {
            // The caption depends on the licence country; since + binds tighter than ?:, the demo
            // mark is added only to the second title.
            Text = strLicCountry == "UK" ? "designgenie" : "Febdok" + (bDemo ? " (demo)" : "");
            // Lines are the plant name, street with postal code, the numbers
            // Knr/Gnr/Bnr/Fnr/Snr/Lnr joined by slashes (for example 3/12/4/0/1/2), the EDOK
            // number with the plant id, and the page count, which is empty when no document is
            // set.
            lblPlant.Text = string.Format("{0}\r\n{1} {2}\r\n{3}/{4}/{5}/{6}/{7}/{8}\r\nEDOK {9} ({10})\r\n{11}",
                PlantName, StreetAddress, PostalCode, Knr, Gnr, Bnr, Fnr, Snr, Lnr, EdokNr, PlantId,
                rptDoc == null ? "" : rptDoc.Document.Pages.Count + " pages");
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            try
            {
                // The file name uses only the EDOK number, so a later send with the same number
                // overwrites the file.
                strPdfFile = Path.Combine(Path.GetTempPath(), "FEBDOK_Edok_" + EdokNr + ".pdf");
                PdfExport pdf = new PdfExport();
                pdf.Options.Title = PlantName;
                pdf.Export(rptDoc.Document, strPdfFile);
                var edok = new ElleRio.FebEdok { bEdokDemo = bDemo };
                // A failed login ends the send before anything is transmitted.
                if (!edok.Init(UserName, Password))
                {
                    MessageBox.Show(FebGui.WinForms.FebText.TranslateText("Can not connect to the document archive"));
                    // The Send button has already set the result to OK; resetting it to None keeps
                    // the dialog open so the user can retry or cancel.
                    DialogResult = DialogResult.None;
                    return;
                }
                // The returned status carries the reason shown when the archive refuses the
                // document.
                var st = edok.SendDocument(PlantId, strPdfFile, PlantName, OrderNr);
                if (!st.Success)
                {
                    MessageBox.Show(st.Message);
                    DialogResult = DialogResult.None;
                }
            }
            catch (Exception ex)
            {
                // Export and send errors, including a missing document, land here and also keep
                // the dialog open.
                MessageBox.Show(ex.Message);
                DialogResult = DialogResult.None;
            }
        }
    }
}
