/*
 * Builds an A4 landscape list with one detail row per InstallationSupplyApplicationForm element of
 * the XML file named by strXmlFile. ReportStart reads strXmlFile, so it must be set before the
 * report runs. ReportStart then sets up the page and makes an XMLDataSource over that file the
 * report's data source. detail_Format then runs once per form element and copies its fields into
 * the row's controls, turning the markers "." and "-1" into empty text through Value.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Data;
using GrapeCity.ActiveReports.SectionReportModel;
using TextBox = GrapeCity.ActiveReports.SectionReportModel.TextBox;
using Label = GrapeCity.ActiveReports.SectionReportModel.Label;
using CheckBox = GrapeCity.ActiveReports.SectionReportModel.CheckBox;

namespace SolreRen.Rpt59
{
    /// <summary>
    /// Overview of installation supply application forms for a network operator (document 59): one row
    /// per InstallationSupplyApplicationForm of the Type59 file that 013's IsafPrint writes, naming the
    /// contractor of each form. Rpt60_A4L is the contractor's version, which names the operator instead.
    /// </summary>
    public class Rpt59_A4L : GrapeCity.ActiveReports.SectionReport
    {
        private XMLDataSource dsrpt;
        private string xmlfile;

        public Rpt59_A4L()
        {
            InitializeComponent();
        }

        public string strXmlFile
        {
            get { return xmlfile; }
            set { xmlfile = value; }
        }

        protected virtual string strRptName
        {
            get { return Properties.Resources.IDS_RappName_59; }
        }

        /// <summary>The party column: the contractor for the network operator's list.</summary>
        protected virtual string strPartyField
        {
            get { return "ContractorName"; }
        }

        /// <summary>
        /// Reads the text of the element at xpath, relative to the current form element. The
        /// markers "." and "-1" both give "", while "0", an empty text or any other value is
        /// returned as it stands.
        /// </summary>
        private string Value(string xpath)
        {
            string s = dsrpt.Field(xpath, false).ToString();
            return s == "." || s == "-1" ? "" : s;
        }

        private void Rpt59_A4L_ReportStart(object sender, EventArgs e)
        {
            LblHeadTxt.Text = strRptName;
            try
            {
                this.Document.Printer.PrinterName = "";
                this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
                // PaperSize takes hundredths of an inch: 21 cm is 8.27 in, which the int cast
                // truncates to 826, and 29.7 cm gives 1169. A failure here only shows a message;
                // the page settings below are still applied.
                this.Document.Printer.PaperSize = new System.Drawing.Printing.PaperSize("A4", (int)(SectionReport.CmToInch(21f) * 100), (int)(SectionReport.CmToInch(29.7f) * 100));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Papersize error");
            }
            PageSettings.DefaultPaperSize = false;
            PageSettings.Margins.Bottom = SectionReport.CmToInch(1.0f);
            PageSettings.Margins.Left = SectionReport.CmToInch(1.0f);
            PageSettings.Margins.Right = SectionReport.CmToInch(1.0f);
            PageSettings.Margins.Top = SectionReport.CmToInch(2.0f);
            PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            PageSettings.PaperHeight = SectionReport.CmToInch(29.7f);
            PageSettings.PaperWidth = SectionReport.CmToInch(21f);
            // On the landscape page the 29.7 cm side runs across, and taking away the 1 cm left
            // and right margins leaves 27.7 cm, so a print width of 27.56 cm fits.
            PrintWidth = SectionReport.CmToInch(27.56f);
            try
            {
                // Every InstallationSupplyApplicationForm element at any depth becomes one record.
                // If the file cannot be opened, the message is shown and the report is cancelled.
                dsrpt = new XMLDataSource(this.strXmlFile, "//InstallationSupplyApplicationForm");
                this.DataSource = dsrpt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                this.Cancel();
            }
        }

        private void detail_Format(object sender, EventArgs e)
        {
            // The party column reads whichever element strPartyField names, so overriding that
            // property changes this column without touching the handler.
            txtParty.Text = Value(strPartyField);
            txtAddress.Text = Value("InstallationAddress");
            txtReference.Text = Value("ReferenceNumber");
            txtNetStation.Text = Value("NetStation");
            txtMeter.Text = Value("MeterID");
            txtInstallation.Text = Value("InstallationID");
            txtSent.Text = Value("InstallationSupplyApplicationFormSent");
            txtRecieved.Text = Value("InstallationSupplyApplicationFormRecieved");
            txtAccepted.Text = Value("InstallationSupplyApplicationFormAccepted");
            // The check boxes bypass Value: they are ticked only when the text is exactly "1", so
            // ".", "-1", "0" and empty text all leave them clear.
            chkOperator.Checked = dsrpt.Field("ForDistributionNetworkOperator", false).ToString() == "1";
            chkInspectorate.Checked = dsrpt.Field("ForInspectorate", false).ToString() == "1";
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;
        private Label LblHeadTxt;
        private TextBox txtParty;
        private TextBox txtAddress;
        private TextBox txtReference;
        private TextBox txtNetStation;
        private TextBox txtMeter;
        private TextBox txtInstallation;
        private TextBox txtSent;
        private TextBox txtRecieved;
        private TextBox txtAccepted;
        private CheckBox chkOperator;
        private CheckBox chkInspectorate;
        private ReportInfo reportInfoPage;

        /// <summary>
        /// Creates the three sections and their controls inside BeginInit and EndInit. It also
        /// wires detail_Format to the detail section's Format event and the start handler to
        /// ReportStart.
        /// </summary>
        private void InitializeComponent()
        {
            this.pageHeader = new PageHeader();
            this.detail = new Detail();
            this.pageFooter = new PageFooter();
            this.LblHeadTxt = new Label();
            this.txtParty = new TextBox();
            this.txtAddress = new TextBox();
            this.txtReference = new TextBox();
            this.txtNetStation = new TextBox();
            this.txtMeter = new TextBox();
            this.txtInstallation = new TextBox();
            this.txtSent = new TextBox();
            this.txtRecieved = new TextBox();
            this.txtAccepted = new TextBox();
            this.chkOperator = new CheckBox();
            this.chkInspectorate = new CheckBox();
            this.reportInfoPage = new ReportInfo();
            ((ISupportInitialize)(this)).BeginInit();
            this.pageHeader.Controls.AddRange(new ARControl[] { this.LblHeadTxt });
            this.pageHeader.Height = 0.5F;
            this.pageHeader.Name = "pageHeader";
            this.detail.Controls.AddRange(new ARControl[] { this.txtParty, this.txtAddress, this.txtReference, this.txtNetStation, this.txtMeter, this.txtInstallation, this.txtSent, this.txtRecieved, this.txtAccepted, this.chkOperator, this.chkInspectorate });
            this.detail.Height = 0.2F;
            this.detail.Name = "detail";
            this.detail.Format += new EventHandler(this.detail_Format);
            this.reportInfoPage.FormatString = Properties.Resources.IDS_PAGEINFO;
            this.reportInfoPage.Name = "reportInfoPage";
            this.pageFooter.Controls.AddRange(new ARControl[] { this.reportInfoPage });
            this.pageFooter.Height = 0.25F;
            this.pageFooter.Name = "pageFooter";
            this.MasterReport = false;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.ReportStart += new EventHandler(this.Rpt59_A4L_ReportStart);
            ((ISupportInitialize)(this)).EndInit();
        }
    }
}
