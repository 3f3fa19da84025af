using System;
using System.IO;
using System.Windows.Forms;
using FebUtil.Operations;
using MelmeVik;
using RalriRex.StepFile;

namespace RalriRex.RalriRexExport
{
    /// <summary>
    /// Export options and file name for writing FebPlant as an IFC 4 step file. OK creates the IFC
    /// objects with RalriRexExport and writes them through IfcStepFile.
    /// </summary>
    public class IfcFileExportFrm : Form
    {
        private CheckBox chkDetailedDescription;
        private TextBox txtFileName;
        private Button btnBrowse;
        private Button btnOk;
        private Button btnCancel;

        public FebDokPlant FebPlant { get; set; }

        public IfcFileExportFrm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.txtFileName = new TextBox { Left = 12, Top = 12, Width = 360 };
            this.btnBrowse = new Button { Left = 378, Top = 10, Width = 30, Text = "..." };
            this.chkDetailedDescription = new CheckBox { Left = 12, Top = 42, Width = 396, Text = "Detailed description of protective devices" };
            this.btnOk = new Button { Left = 252, Top = 74, Width = 75, Text = "OK" };
            this.btnCancel = new Button { Left = 333, Top = 74, Width = 75, Text = "Cancel", DialogResult = DialogResult.Cancel };
            this.btnBrowse.Click += new EventHandler(this.btnBrowse_Click);
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.Controls.AddRange(new Control[] { this.txtFileName, this.btnBrowse, this.chkDetailedDescription, this.btnOk, this.btnCancel });
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(420, 108);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "IFC export";
            this.Load += new EventHandler(this.IfcFileExportFrm_Load);
        }

        private void IfcFileExportFrm_Load(object sender, EventArgs e)
        {
            // Same folder as the IFC import starts in.
            string IFCpath = (string)FebDokKeys.KeyFebDokLocalMachine?.GetValue("IFCpath", "");
            string folder = string.IsNullOrWhiteSpace(IFCpath) ? Environment.GetFolderPath(Environment.SpecialFolder.Personal) : IFCpath + "\\.Exchange";
            txtFileName.Text = Path.Combine(folder, FebPlant.PlantMetadata.NameAndEdition + ".ifc");
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlgExportFile = new SaveFileDialog();
            dlgExportFile.FileName = txtFileName.Text;
            dlgExportFile.DefaultExt = "ifc";
            dlgExportFile.AddExtension = true;
            dlgExportFile.Filter = "Febdok Ifc files (*.ifc)|*.ifc";
            if (dlgExportFile.ShowDialog(this) == DialogResult.OK)
            {
                txtFileName.Text = dlgExportFile.FileName;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtFileName.Text)) { return; }

            RalriRexExport ifcExport = new RalriRexExport();
            ifcExport.CreateIfcObjects(FebPlant, chkDetailedDescription.Checked);
            IfcStepFile stepFile = new IfcStepFile() { IfcEntities = ifcExport.IfcEntities };
            // WriteStepFile reports its own errors; the dialog stays open after a failure.
            if (stepFile.WriteStepFile(txtFileName.Text, FebPlant.PlantMetadata.NameAndEdition))
            {
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
