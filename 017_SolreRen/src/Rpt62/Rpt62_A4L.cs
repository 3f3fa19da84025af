/*
 * Prints an A4 landscape list with one row per Installation element of the XML file named by
 * strXmlFile, ten text columns across. InitializeComponent builds one text box for each entry of
 * Fields, and ReportStart sets up the page and opens the XMLDataSource. detail_Format then fills
 * the boxes for each record by pairing the two arrays index for index.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Data;
using GrapeCity.ActiveReports.SectionReportModel;
using TextBox = GrapeCity.ActiveReports.SectionReportModel.TextBox;
using Label = GrapeCity.ActiveReports.SectionReportModel.Label;

namespace SolreRen.Rpt62
{
    /// <summary>
    /// List of installations (document 62): one row per Installation element of the Type62 file that
    /// the installation register's print button writes (012 TalmeRaFrm.WriteInstDataTag), A4 landscape.
    /// </summary>
    public class Rpt62_A4L : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>The columns of a row, left to right: the fields of the Installation element.</summary>
        private static readonly string[] Fields =
        {
            "InstallationName", "OrderID", "InstallationID", "ProjectName", "Customer/Name", "InstallationAddress/Name",
            "Version", "EstablishedDate", "LastModifiedDate", "DeclarationOfConformanceSent",
        };

        private XMLDataSource dsrpt;
        private string xmlfile;

        public Rpt62_A4L()
        {
            InitializeComponent();
        }

        public string strXmlFile
        {
            get { return xmlfile; }
            set { xmlfile = value; }
        }

        private void Rpt62_A4L_ReportStart(object sender, EventArgs e)
        {
            LblHeadTxt.Text = Properties.Resources.IDS_RappName_62;
            try
            {
                this.Document.Printer.PrinterName = "";
                this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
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
            PageSettings.Margins.Top = SectionReport.CmToInch(1.0f);
            PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            PageSettings.PaperHeight = SectionReport.CmToInch(29.7f);
            PageSettings.PaperWidth = SectionReport.CmToInch(21f);
            // 27.56 cm is 10.85 in, the same as the heading label's width, and the ten columns of
            // 1.08 in take 10.8 in of it.
            PrintWidth = SectionReport.CmToInch(27.56f);
            try
            {
                // Every Installation element at any depth becomes a record. If the file cannot be
                // opened, a message is shown and the report is cancelled.
                dsrpt = new XMLDataSource(this.strXmlFile, "//Installation");
                this.DataSource = dsrpt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                this.Cancel();
            }
        }

        /// <summary>A date that is not set is written as "."; it prints empty.</summary>
        private void detail_Format(object sender, EventArgs e)
        {
            // txtColumns[i] is the box made for Fields[i], because both arrays come from Fields in
            // the same order. Adding or moving an entry in Fields moves its box along with it.
            for (int i = 0; i < Fields.Length; i++)
            {
                string s = dsrpt.Field(Fields[i], false).ToString();
                // Only "." is blanked here, so a "-1" in any field prints as "-1".
                txtColumns[i].Text = s == "." ? "" : s;
            }
        }

        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;
        private Label LblHeadTxt;
        private TextBox[] txtColumns;
        private ReportInfo reportInfoPage;

        /// <summary>
        /// Box names drop the slash, so "Customer/Name" gives txtCustomerName. Column i starts at i
        /// × 1.08 in, so the last column, index 9, spans 9.72 in to 10.8 in.
        /// </summary>
        private void InitializeComponent()
        {
            this.pageHeader = new PageHeader();
            this.detail = new Detail();
            this.pageFooter = new PageFooter();
            this.LblHeadTxt = new Label();
            this.txtColumns = Fields.Select((field, i) => new TextBox { Name = "txt" + field.Replace("/", ""), Left = i * 1.08F, Width = 1.08F, Height = 0.2F }).ToArray();
            this.reportInfoPage = new ReportInfo();
            ((ISupportInitialize)(this)).BeginInit();
            this.LblHeadTxt.Width = 10.85F;
            this.LblHeadTxt.Height = 0.3F;
            this.pageHeader.Controls.AddRange(new ARControl[] { this.LblHeadTxt });
            this.pageHeader.Height = 0.5F;
            this.pageHeader.Name = "pageHeader";
            this.detail.Controls.AddRange(this.txtColumns);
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
            this.ReportStart += new EventHandler(this.Rpt62_A4L_ReportStart);
            ((ISupportInitialize)(this)).EndInit();
        }
    }
}
