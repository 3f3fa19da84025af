/*
 * Lets the user pick one property from the document archive for an installation. The caller sets
 * the credential, mode and address or cadastral fields before the dialog loads. Load then signs in
 * to a FebEdok, runs one lookup and binds the matches as EdokRel_VM rows, enabling OK only when at
 * least one row came back. On OK, btnOK_Click overwrites those same fields with the chosen row's
 * values, so the caller reads its results from the fields it filled in.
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
    /// Looks the installation's property up in the document archive, by its address or (with
    /// bCheckGnrBnr) by its cadastral numbers, and lists the properties found. On OK the chosen
    /// property's address, numbers, archive number, plant id and owner are handed back in the
    /// same fields.
    /// </summary>
    public class EdokDlg : FebDokBaseForm
    {
        /// <summary>
        /// Read only in Load, where they go to FebEdok.Init, so they must be set before the dialog
        /// is shown.
        /// </summary>
        public string UserName;
        public string Password;
        public bool bDemo;
        /// <summary>
        /// Knr is sent with either lookup; only the cadastral lookup uses Gnr through Lnr.
        /// </summary>
        public bool bCheckGnrBnr;

        /// <summary>
        /// These fields are both lookup input and output: after OK they hold the chosen property's
        /// values, and on Cancel they keep what the caller set.
        /// </summary>
        public string City;
        public string PostalCode;
        public string StreetAddress;
        public string Knr;
        public string Gnr;
        public string Bnr;
        public string Fnr;
        public string Snr;
        public string Lnr;

        /// <summary>
        /// Written only by btnOK_Click, so they keep their earlier values when the dialog is
        /// cancelled.
        /// </summary>
        public string EdokNr;
        public long PlantId;
        public string OwnerName;
        public string OwnerFamilyName;

        private IContainer components = null;
        private Label lblSearch;
        private Label lblStatus;
        private DataGridView dgvProperties;
        private Button btnOK;
        private Button btnCancel;

        public EdokDlg()
        {
            InitializeComponent();
            Standard(this, components);
        }

        private void InitializeComponent()
        {
            components = new Container();
            lblSearch = new Label { Name = "lblSearch", Dock = DockStyle.Top, Height = 28, Padding = new Padding(6) };
            dgvProperties = new DataGridView
            {
                Name = "dgvProperties",
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
                MultiSelect = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                BackgroundColor = SystemColors.Window,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells,
            };
            lblStatus = new Label { Name = "lblStatus", Dock = DockStyle.Left, Width = 420, TextAlign = ContentAlignment.MiddleLeft };
            btnOK = new Button { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK, Enabled = false, Dock = DockStyle.Right };
            btnCancel = new Button { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
            var bottom = new Panel { Dock = DockStyle.Bottom, Height = 32, Padding = new Padding(6, 4, 6, 4) };
            bottom.Controls.AddRange(new Control[] { lblStatus, btnOK, btnCancel });

            Controls.Add(dgvProperties);
            Controls.Add(lblSearch);
            Controls.Add(bottom);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(760, 320);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Property in the document archive";
            Load += new EventHandler(EdokDlg_Load);
            btnOK.Click += new EventHandler(btnOK_Click);
            dgvProperties.DataBindingComplete += (s, e) =>
            {
                if (dgvProperties.Columns.Contains("InternalPlant"))
                    dgvProperties.Columns["InternalPlant"].Visible = false;
            };
            dgvProperties.CellDoubleClick += (s, e) =>
            {
                if (e.RowIndex >= 0)
                    btnOK.PerformClick();
            };
        }

        private void EdokDlg_Load(object sender, EventArgs e)
        {
            lblSearch.Text = bCheckGnrBnr
                ? string.Format("{0}: {1}/{2}/{3}/{4}/{5}", FebText.TranslateText("Cadastral numbers"), Knr, Gnr, Bnr, Fnr, Snr)
                : string.Format("{0}: {1}, {2} {3}", FebText.TranslateText("Address"), StreetAddress, PostalCode, City);

            var ws = new FebEdok { bEdokDemo = bDemo };
            // A failed sign-in stops here with a status message, leaving the grid empty and OK
            // disabled.
            if (!ws.Init(UserName, Password))
            {
                lblStatus.Text = FebText.TranslateText("Can not connect to the document archive");
                return;
            }
            Plant[] found;
            // A lookup error is shown as status text instead of closing the dialog, and OK stays
            // disabled.
            try
            {
                found = bCheckGnrBnr
                    ? ws.LookupPropertyByMatrikkel(Knr, Gnr, Bnr, Fnr, Snr, Lnr)
                    : ws.LookupPropertyByAddress(StreetAddress, PostalCode, City, Knr);
            }
            catch (Exception ex)
            {
                lblStatus.Text = ex.Message;
                return;
            }
            if (found.Length == 0)
            {
                lblStatus.Text = FebText.TranslateText("No property found");
                return;
            }
            // Each Plant is wrapped in an EdokRel_VM row; the DataBindingComplete handler hides
            // InternalPlant, which btnOK_Click casts back to Plant for the owner names.
            dgvProperties.DataSource = found.Select(p => new EdokRel_VM(p)).ToList();
            lblStatus.Text = string.Format("{0}: {1}", FebText.TranslateText("Properties found"), found.Length);
            btnOK.Enabled = true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (dgvProperties.CurrentRow == null)
            {
                // Resetting DialogResult cancels the close that btnOK's DialogResult.OK would
                // cause, so the dialog stays open when no row is current.
                DialogResult = DialogResult.None;
                return;
            }
            var row = (EdokRel_VM)dgvProperties.CurrentRow.DataBoundItem;
            var plant = row.InternalPlant as Plant;
            EdokNr = row.BoligmappaNr;
            PlantId = row.PlantId;
            StreetAddress = row.StreetAddress;
            PostalCode = row.PostalCode;
            City = row.City;
            // Municipality numbers have four digits ("0301").
            Knr = row.Knr == 0 ? "" : row.Knr.ToString("0000");
            // Cadastral numbers go through NumberText, so Gnr 12 becomes "12" and 0 becomes an
            // empty string.
            Gnr = NumberText(row.Gnr);
            Bnr = NumberText(row.Bnr);
            Fnr = NumberText(row.Fnr);
            Snr = NumberText(row.Snr);
            // When InternalPlant is not a Plant, the owner names are cleared rather than left at
            // the caller's values.
            OwnerName = plant != null ? plant.OwnerFirstName : "";
            OwnerFamilyName = plant != null ? plant.OwnerLastName : "";
        }

        /// <summary>The numbers are text in the installation's address; 0 is no number.</summary>
        private static string NumberText(int number)
        {
            return number == 0 ? "" : number.ToString();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
