using System;
using System.ComponentModel;
using System.Drawing.Printing;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Data;
using GrapeCity.ActiveReports.SectionReportModel;

namespace SolreRen.Rpt_Lanmebex
{
    /// <summary>
    /// Certificate master of document 70, the alternate brand (as RptRenteviaNew is for 77): per
    /// certificate (JobId group) it runs the certificate pages Lanmebex1 and the circuit schedule
    /// Lanmebex2L, each on the current certificate record, and appends their pages to its own document
    /// in that order.
    /// </summary>
    public class Rpt_Lanmebex : GrapeCity.ActiveReports.SectionReport
    {
        private string xmlfile;
        private XMLDataSource dsrpt;
        Lanmebex1 rpt_1;
        Lanmebex2L rpt_3;

        public Rpt_Lanmebex()
        {
            InitializeComponent();
        }

        public string strXmlFile
        {
            get { return xmlfile; }
            set { xmlfile = value; }
        }

        private void Rpt_Lanmebex_ReportStart(object sender, EventArgs eArgs)
        {
            try
            {
                this.Document.Printer.PaperSize = new PaperSize("A4", (int)(SectionReport.CmToInch(21) * 100), (int)(SectionReport.CmToInch(29.7f) * 100));
                this.PageSettings.PaperKind = PaperKind.Custom;
                this.Document.Printer.PrinterName = "";
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Papersize error");
            }
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = SectionReport.CmToInch(1);
            this.PageSettings.Margins.Left = SectionReport.CmToInch(1.5f);
            this.PageSettings.Margins.Right = SectionReport.CmToInch(1);
            this.PageSettings.Margins.Top = SectionReport.CmToInch(1);
            this.PageSettings.PaperHeight = SectionReport.CmToInch(29.7f);
            this.PageSettings.PaperWidth = SectionReport.CmToInch(21);
            this.PrintWidth = SectionReport.CmToInch(18.02f);

            try
            {
                dsrpt = new XMLDataSource(this.strXmlFile, "//BS7671Certificate");
                this.DataSource = dsrpt;
            }
            catch (Exception ex2)
            {
                System.Windows.Forms.MessageBox.Show(ex2.Message);
                this.Cancel();
                return;
            }

            rpt_1 = new Lanmebex1();
            rpt_3 = new Lanmebex2L();
        }

        private void Rpt_Lanmebex_ReportEnd(object sender, EventArgs eArgs)
        {
            if (rpt_1 != null) rpt_1.Dispose();
            if (rpt_3 != null) rpt_3.Dispose();
            // The master's own page (only its empty bands) comes last; the certificate pages stay.
            if (this.Document.Pages.Count > 0)
            {
                this.Document.Pages.RemoveAt(this.Document.Pages.Count - 1);
            }
        }

        /// <summary>
        /// Runs once per JobId group, with each part reading only the current certificate record (the
        /// circuit schedule: the circuits under its distribution boards).
        /// </summary>
        private void groupHeader1_Format(object sender, EventArgs eArgs)
        {
            XMLDataSource dsrpt1 = new XMLDataSource(this.strXmlFile, "//BS7671Certificate");
            dsrpt1.NodeList = (System.Xml.XmlNodeList)((XMLDataSource)this.DataSource).Field(".", true);
            rpt_1.DataSource = dsrpt1;
            rpt_1.strXmlFile = this.strXmlFile;
            rpt_1.iStartPage = 0;
            rpt_1.Run();
            for (int i = 0; i < rpt_1.Document.Pages.Count; i++)
            {
                this.Document.Pages.Add(rpt_1.Document.Pages[i]);
            }

            XMLDataSource dsrpt3 = new XMLDataSource(this.strXmlFile, "//Circuit");
            dsrpt3.NodeList = (System.Xml.XmlNodeList)((XMLDataSource)this.DataSource).Field("DistributionBoard//Circuit", true);
            rpt_3.DataSource = dsrpt3;
            rpt_3.strXmlFile = this.strXmlFile;
            rpt_3.iStartPage = rpt_1.Document.Pages.Count;
            rpt_3.Run();
            for (int i = 0; i < rpt_3.Document.Pages.Count; i++)
            {
                this.Document.Pages.Add(rpt_3.Document.Pages[i]);
            }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        private Detail detail;
        private GroupHeader groupHeader1;
        private GroupFooter groupFooter1;

        private void InitializeComponent()
        {
            this.detail = new Detail();
            this.groupHeader1 = new GroupHeader();
            this.groupFooter1 = new GroupFooter();
            ((ISupportInitialize)(this)).BeginInit();
            this.detail.Height = 0F;
            this.detail.Name = "detail";
            this.groupHeader1.DataField = "JobId";
            this.groupHeader1.Height = 0F;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.Format += new EventHandler(this.groupHeader1_Format);
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            this.MasterReport = false;
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.ReportStart += new EventHandler(this.Rpt_Lanmebex_ReportStart);
            this.ReportEnd += new EventHandler(this.Rpt_Lanmebex_ReportEnd);
            ((ISupportInitialize)(this)).EndInit();
        }
    }
}
