/*
 * Builds one combined certificate document from an XML file by running three sub-reports and
 * copying their pages into this report. At report start the XML at strXmlFile is loaded with one
 * record per BS7671Certificate element, and the sub-reports are created. Each time the JobId group
 * header formats, every sub-report gets a fresh data source limited to the current certificate
 * node, runs, and has its pages appended in order. Each sub-report is given a page offset equal to
 * the pages already produced for that group. At report end the sub-reports are disposed and the
 * last page is dropped, while the footer reads the certificate id and version from the current
 * record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Data;
using System.Resources;

using FebUtil;

using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Data;
using GrapeCity.ActiveReports.SectionReportModel;

namespace SolreRen.Rpt_RenteviaNew
{
    /// <summary>
    /// Summary description for RptRenteviaNew.
    /// </summary>
    public class RptRenteviaNew : GrapeCity.ActiveReports.SectionReport
    {
        private string xmlfile;
        /// <summary>
        /// Copied only to the first sub-report at report start, so it must be set before the run.
        /// </summary>
        public bool bRentevia = true;

        private XMLDataSource dsrpt;

        Rpt_RenteviaNew1 rpt_1;
        Rpt_RenteviaNew2 rpt_2;
        Rpt_RenteviaNew3L rpt_3;

        public RptRenteviaNew()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
          }

        /// <summary>
        /// Path to Xml document
        /// </summary>
        public string strXmlFile
        {
            get { return xmlfile; }
            set { xmlfile = value; }
        }

        private void RptRenteviaNew_ReportStart(object sender, System.EventArgs eArgs)
        {
            // To customize the paper size for the Document, use the Document's Printer 
            // PaperSize property.
            try
            {
                // The cast truncates rather than rounds: 21 cm is 8.2677 in, giving 826
                // hundredths, and 29.7 cm gives 1169.
                this.Document.Printer.PaperSize =
                    new System.Drawing.Printing.PaperSize("A4", (int) (SectionReport.CmToInch(21) * 100),
                        (int) (SectionReport.CmToInch(29.7f) * 100));
                this.PageSettings.PaperKind = PaperKind.Custom;
                this.Document.Printer.PrinterName = "";
            }
            catch (System.Exception ex)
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

            // If the XML cannot be loaded, the run is cancelled and the method returns before the
            // sub-reports are created, so they stay null.
            try
            {
                dsrpt = new XMLDataSource(this.strXmlFile, "//BS7671Certificate");
                this.DataSource = dsrpt;
            }
            catch (System.Exception ex2)
            {
                System.Windows.Forms.MessageBox.Show(ex2.Message);
                this.Cancel();
                return;
            }

            rpt_1 = new Rpt_RenteviaNew1();
            rpt_1.bRentevia = bRentevia;
            rpt_2 = new Rpt_RenteviaNew2();
            rpt_3 = new Rpt_RenteviaNew3L();

            // This line is reached only when the XML loaded, and it switches PaperKind back to A4
            // after the Custom value set above.
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
        }

        private void RptRenteviaNew_ReportEnd(object sender, System.EventArgs eArgs)
        {
            // The null checks cover a run cancelled at report start. Disposal comes after the
            // sub-reports' pages have already been added to this document.
            if (rpt_1 != null) rpt_1.Dispose();
            if (rpt_2 != null) rpt_2.Dispose();
            if (rpt_3 != null) rpt_3.Dispose();

            // report has an extra blank page for  some reason
            if (this.Document.Pages.Count > 0)
            {
                this.Document.Pages.RemoveAt(this.Document.Pages.Count - 1);
            }
        
        }


        private void groupHeader1_Format(object sender, System.EventArgs eArgs)
        {
            // Each sub-report needs its own data source. Setting NodeList to the node of the
            // current master record, read with Field(".", true), makes the sub-report print only
            // that certificate rather than every match in the file.
            XMLDataSource dsrpt1 = new XMLDataSource(this.strXmlFile, "//BS7671Certificate");
            dsrpt1.NodeList = (System.Xml.XmlNodeList)((XMLDataSource)this.DataSource).Field(".", true);

            rpt_1.DataSource = dsrpt1;
            rpt_1.iStartPage = 0;
            rpt_1.Run();

            XMLDataSource dsrpt2,
                      dsrpt3;


            // Pages are appended in run order, so the first sub-report's pages come first in the
            // combined document.
            for (int i = 0; i < rpt_1.Document.Pages.Count; i++)
            {
                this.Document.Pages.Add(rpt_1.Document.Pages[i]);
            }

            dsrpt2 = new XMLDataSource(this.strXmlFile, "//BS7671Certificate");
            dsrpt2.NodeList = (System.Xml.XmlNodeList)((XMLDataSource)this.DataSource).Field(".", true);

            rpt_2.DataSource = dsrpt2;

            // The offset equals the pages already produced for this certificate: if the first
            // sub-report made 2 pages, the second starts from 2, and with 3 more the third starts
            // from 5.
            rpt_2.iStartPage = rpt_1.Document.Pages.Count;
            rpt_2.Run();
            
            for (int i = 0; i < rpt_2.Document.Pages.Count; i++)
            {
                this.Document.Pages.Add(rpt_2.Document.Pages[i]);
            }

            dsrpt3 = new XMLDataSource(this.strXmlFile, "//Circuit");
            // The circuit report's rows are the Circuit nodes found under the DistributionBoard
            // elements of the current certificate, one record each.
            dsrpt3.NodeList = (System.Xml.XmlNodeList)((XMLDataSource)this.DataSource).Field("DistributionBoard//Circuit", true);

            rpt_3.DataSource = dsrpt3;
            rpt_3.iStartPage = rpt_1.Document.Pages.Count + rpt_2.Document.Pages.Count;

            rpt_3.Run();

            for(int i=0; i<rpt_3.Document.Pages.Count; i++)
            {
                this.Document.Pages.Add(rpt_3.Document.Pages[i]);
            }
           
        }

        private void pageFooter_Format(object sender, System.EventArgs eArgs)
        {
            // Both values come from the current record. The version path steps up to the
            // certificate's parent and reads its FEBDOK/FEBDOKVersion child.
            this.txtGuid.Text = ((XMLDataSource)this.DataSource).Field("Certificate_GUID", false).ToString();
            this.txtVersion.Text = ((XMLDataSource)this.DataSource).Field("../FEBDOK/FEBDOKVersion", false).ToString();
        }

        #region ActiveReports Designer generated code
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        private Detail detail = null;
        private PageHeader pageHeader = null;
        private PageFooter pageFooter = null;
        private ReportInfo reportInfo1 = null;
        private GroupHeader groupHeader1 = null;
        private GroupFooter groupFooter1 = null;
        private Label lblGuid = null;
        private TextBox txtGuid = null;
        private Label lblVersion = null;
        private TextBox txtVersion = null;

        /// <summary>
        /// The design-time file and pattern set below are replaced at report start by a data source
        /// built from strXmlFile.
        /// </summary>
        private void InitializeComponent()
        {
            ResourceManager resources = new ResourceManager(typeof(RptRenteviaNew));
            XMLDataSource rpt_DataSource = new XMLDataSource();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.reportInfo1 = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.lblGuid = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtGuid = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblVersion = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtVersion = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGuid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGuid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.CanShrink = true;
            this.detail.ColumnSpacing = 0F;
            this.detail.Height = 0F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.reportInfo1,
            this.lblGuid,
            this.txtGuid,
            this.lblVersion,
            this.txtVersion});
            this.pageFooter.Height = 0.24375F;
            this.pageFooter.Name = "pageFooter";
            this.pageFooter.Format += new System.EventHandler(this.pageFooter_Format);
            // 
            // reportInfo1
            // 
            this.reportInfo1.FormatString = "Page {PageNumber} of {PageCount}";
            this.reportInfo1.Height = 0.2F;
            this.reportInfo1.Left = 0F;
            this.reportInfo1.Name = "reportInfo1";
            this.reportInfo1.Style = "font-weight: bold; ddo-char-set: 1";
            this.reportInfo1.Top = 0.02440945F;
            this.reportInfo1.Width = 1.093701F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.CanShrink = true;
            this.groupHeader1.DataField = "JobId";
            this.groupHeader1.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            this.groupHeader1.Height = 0F;
            this.groupHeader1.KeepTogether = true;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.Format += new System.EventHandler(this.groupHeader1_Format);
            // 
            // groupFooter1
            // 
            this.groupFooter1.CanShrink = true;
            this.groupFooter1.Height = 0F;
            this.groupFooter1.KeepTogether = true;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // lblGuid
            // 
            this.lblGuid.Height = 0.2F;
            this.lblGuid.HyperLink = null;
            this.lblGuid.Left = 1.094095F;
            this.lblGuid.Name = "lblGuid";
            this.lblGuid.Style = "font-size: 8pt; ddo-char-set: 1";
            this.lblGuid.Text = "Certificate unique Id:";
            this.lblGuid.Top = 0.02480315F;
            this.lblGuid.Width = 1.071354F;
            // 
            // txtGuid
            // 
            this.txtGuid.Height = 0.2F;
            this.txtGuid.Left = 2.165354F;
            this.txtGuid.Name = "txtGuid";
            this.txtGuid.Style = "font-size: 8pt; white-space: nowrap; ddo-char-set: 1; ddo-wrap-mode: nowrap";
            this.txtGuid.Top = 0.02480315F;
            this.txtGuid.Width = 1.699213F;
            // 
            // lblVersion
            // 
            this.lblVersion.Height = 0.2F;
            this.lblVersion.HyperLink = null;
            this.lblVersion.Left = 3.887795F;
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Style = "font-size: 8pt; white-space: nowrap; ddo-char-set: 1; ddo-wrap-mode: nowrap";
            this.lblVersion.Text = "Certificate produced by designgenie ver.";
            this.lblVersion.Top = 0.02440945F;
            this.lblVersion.Width = 2.066929F;
            // 
            // txtVersion
            // 
            this.txtVersion.Height = 0.2F;
            this.txtVersion.Left = 5.954725F;
            this.txtVersion.Name = "txtVersion";
            this.txtVersion.Style = "font-size: 8pt; white-space: nowrap; ddo-char-set: 1; ddo-wrap-mode: nowrap";
            this.txtVersion.Top = 0.02480315F;
            this.txtVersion.Width = 1.403937F;
            // 
            // RptRenteviaNew
            // 
            this.MasterReport = false;
            rpt_DataSource.FileURL = "C:\\FEBDOKversion\\FEBDOKfiles\\OtherFiles\\Reports\\FebDok_Dokuments_XML\\FEBDOK_Docume" +
        "ntXML_Type77.xml";
            rpt_DataSource.RecordsetPattern = "//BS7671Certificate";
            this.DataSource = rpt_DataSource;
            this.PageSettings.Margins.Bottom = 0.39375F;
            this.PageSettings.Margins.Left = 0.39375F;
            this.PageSettings.Margins.Right = 0.39375F;
            this.PageSettings.Margins.Top = 0.39375F;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.372618F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal" +
                        "; font-size: 10pt; color: Black; ddo-char-set: 0", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ddo-char-set: 0", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style" +
                        ": italic; ddo-char-set: 0", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ddo-char-set: 0", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.RptRenteviaNew_ReportStart);
            this.ReportEnd += new System.EventHandler(this.RptRenteviaNew_ReportEnd);
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGuid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGuid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
