/*
 * Shows, read-only, the documents the archive holds for one plant. The caller passes a FebEdok
 * that is already initialized, plus either PlantId or EdokNr. Load turns EdokNr into a plant id
 * through GetPlant only when PlantId is 0, then fetches and binds the documents with the Id column
 * hidden. Every failure ends as status text, and the form stays open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ElleRio.BoligMappa;
using FebGui.WinForms;

namespace ElleRio
{
    /// <summary>
    /// Lists the documents the archive holds for the installation's plant. ws is the archive,
    /// already signed in; the plant is PlantId or, when that is 0, the plant of the archive
    /// number EdokNr.
    /// </summary>
    public class GetEdokDokuments : FebDokBaseForm
    {
        /// <summary>
        /// Supplied by the caller and neither created nor disposed here; Load only checks that it
        /// is set and initialized.
        /// </summary>
        public FebEdok ws;
        /// <summary>
        /// Only adds " (demo)" to the title; the archive mode is whatever ws was set up with.
        /// </summary>
        public bool bDemo;
        public string EdokNr;
        /// <summary>
        /// Load writes back the id it resolves from EdokNr, so the caller can read it afterwards.
        /// </summary>
        public long PlantId;

        private IContainer components = null;
        private Label lblStatus;
        private DataGridView dgvDocuments;
        private Button btnClose;

        public GetEdokDokuments()
        {
            InitializeComponent();
            Standard(this, components);
        }

        private void InitializeComponent()
        {
            components = new Container();
            dgvDocuments = new DataGridView
            {
                Name = "dgvDocuments",
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                BackgroundColor = SystemColors.Window,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
            };
            lblStatus = new Label { Name = "lblStatus", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };
            btnClose = new Button { Name = "btnClose", Text = "Close", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
            var bottom = new Panel { Dock = DockStyle.Bottom, Height = 32, Padding = new Padding(6, 4, 6, 4) };
            bottom.Controls.AddRange(new Control[] { lblStatus, btnClose });

            Controls.Add(dgvDocuments);
            Controls.Add(bottom);
            CancelButton = btnClose;
            ClientSize = new Size(640, 300);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Documents in the document archive";
            Load += new EventHandler(GetEdokDokuments_Load);
            dgvDocuments.DataBindingComplete += (s, e) =>
            {
                if (dgvDocuments.Columns.Contains("Id"))
                    dgvDocuments.Columns["Id"].Visible = false;
            };
        }

        private void GetEdokDokuments_Load(object sender, EventArgs e)
        {
            Text += bDemo ? " (demo)" : "";
            if (ws == null || !ws.IsInitialized)
            {
                lblStatus.Text = FebText.TranslateText("Can not connect to the document archive");
                return;
            }
            try
            {
                // A nonzero PlantId wins, and EdokNr is ignored. With PlantId 0 and EdokNr set,
                // GetPlant is asked, and a null plant leaves 0.
                if (PlantId == 0 && !string.IsNullOrWhiteSpace(EdokNr))
                {
                    Plant plant = ws.GetPlant(EdokNr);
                    PlantId = plant != null ? plant.PlantId : 0;
                }
                if (PlantId == 0)
                {
                    lblStatus.Text = FebText.TranslateText("No property found");
                    return;
                }
                Document[] documents = ws.GetDocuments(PlantId);
                // The grid is bound even when the result is empty, and the status text tells the
                // two cases apart.
                dgvDocuments.DataSource = documents.ToList();
                lblStatus.Text = documents.Length == 0
                    ? FebText.TranslateText("No documents")
                    : string.Format("{0}: {1}", FebText.TranslateText("Documents"), documents.Length);
            }
            catch (Exception ex)
            {
                // Any exception from GetPlant or GetDocuments ends here as its message.
                lblStatus.Text = ex.Message;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
