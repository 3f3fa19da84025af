/*
 * Lays out a fixed A4 guidance page: a heading label and a block of text loaded from the embedded
 * resources, with no data bound. The report start handler replaces the designer's page setup with
 * metric values. The footer handler numbers each page by adding the offset given through
 * iStartPage, so the numbering can continue a count begun elsewhere.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Data;

using FebUtil;

using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;

namespace SolreRen.Rpt_RENTEVIA
{
    /// <summary>
    /// Summary description for Rpt_Rentevia4.
    /// </summary>
    public class Rpt_Rentevia4 : GrapeCity.ActiveReports.SectionReport
    {

        private string xmlfile;
        /// <summary>
        /// Offset added to the report's own page number in the footer; it stays 0 unless iStartPage
        /// is set before the run.
        /// </summary>
        private int iPageNo = 0;

        public Rpt_Rentevia4()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Rendered pages are cached to disk in the user's temp folder.
            this.Document.CacheToDisk = true;
            this.Document.CacheToDiskLocation = System.IO.Path.GetTempPath();
        }


        /// <summary>
        /// Start page offset
        /// </summary>
        public Int32 iStartPage
        {
            set { iPageNo = value; }
        }
        

        /// <summary>
        /// Path to Xml document
        /// </summary>
        public string strXmlFile
        {
            get { return xmlfile; }
            set { xmlfile = value; }
        }

        private void Rpt_Rentevia4_ReportStart(object sender, System.EventArgs eArgs)
        {
            // To customize the paper size for the Document, use the Document's Printer 
            // PaperSize property.
            try
            {
                // PaperSize takes hundredths of an inch: 21 cm is 8.2677 in, so 826.77 rounds to
                // 827, and 29.7 cm gives 1169.29, which rounds to 1169.
                this.Document.Printer.PaperSize =
                    new System.Drawing.Printing.PaperSize("A4", (int) Math.Round(SectionReport.CmToInch(21) * 100),
                        (int) Math.Round(SectionReport.CmToInch(29.7f) * 100));
                this.PageSettings.PaperKind = PaperKind.Custom;
                this.Document.Printer.PrinterName = "";
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Papersize error");
            }


            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = SectionReport.CmToInch(1);
            this.PageSettings.Margins.Left = SectionReport.CmToInch(1.5f);
            this.PageSettings.Margins.Right = SectionReport.CmToInch(1);
            this.PageSettings.Margins.Top = SectionReport.CmToInch(1);
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = SectionReport.CmToInch(29.7f);
            this.PageSettings.PaperWidth = SectionReport.CmToInch(21);
            // The printable width of 18.02 cm fits inside the 18.5 cm left on a 21 cm page after
            // the 1.5 cm left and 1 cm right margins.
            this.PrintWidth = SectionReport.CmToInch(18.02f);
        }

        /// <summary>
        /// With iPageNo set to 3, the first page of this report prints as Page 4.
        /// </summary>
        private void pageFooter_Format(object sender, System.EventArgs eArgs)
        {
            // Sets the Text property of the txtPageInfo text box each time a page is rendered
            this.txtPageInfo.Text =
                string.Format("Page {0}", this.PageNumber + iPageNo);
        }

        #region ActiveReports Designer generated code
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        private Detail detail = null;
        private Label label2 = null;
        private TextBox textBox15 = null;
        private PageHeader pageHeader = null;
        private PageFooter pageFooter = null;
        private TextBox txtPageInfo = null;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt_Rentevia4));
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox15 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.txtPageInfo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.CanShrink = true;
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label2,
            this.textBox15});
            this.detail.Height = 5.394444F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            // 
            // label2
            // 
            this.label2.Height = 0.5145669F;
            this.label2.HyperLink = null;
            this.label2.Left = 0F;
            this.label2.Name = "label2";
            this.label2.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.label2.Style = "background-color: White; color: #1A87C8; font-size: 11pt; ddo-char-set: 1";
            this.label2.Text = "ELECTRICAL INSTALLATION CERTIFICATE\r\nGUIDANCE FOR RECIPIENTS (to be appended to th" +
    "e Certificate)";
            this.label2.Top = 0.9685039F;
            this.label2.Width = 7.083072F;
            // 
            // textBox15
            // 
            this.textBox15.Height = 3.7F;
            this.textBox15.Left = 0F;
            this.textBox15.Name = "textBox15";
            this.textBox15.Style = "color: #1A87C8; font-size: 8pt; font-weight: normal; ddo-char-set: 1";
            this.textBox15.Text = resources.GetString("textBox15.Text");
            this.textBox15.Top = 1.483071F;
            this.textBox15.Width = 7.083071F;
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtPageInfo});
            this.pageFooter.Height = 0.2708333F;
            this.pageFooter.Name = "pageFooter";
            this.pageFooter.Format += new System.EventHandler(this.pageFooter_Format);
            // 
            // txtPageInfo
            // 
            this.txtPageInfo.Height = 0.2F;
            this.txtPageInfo.Left = 5.322835F;
            this.txtPageInfo.Name = "txtPageInfo";
            this.txtPageInfo.Style = "text-align: right";
            this.txtPageInfo.Top = 0F;
            this.txtPageInfo.Width = 1.760236F;
            // 
            // Rpt_Rentevia4
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.39375F;
            this.PageSettings.Margins.Left = 0.5902778F;
            this.PageSettings.Margins.Right = 0.39375F;
            this.PageSettings.Margins.Top = 0.39375F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.268056F;
            this.PrintWidth = 7.094489F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal" +
                        "; font-size: 10pt; color: Black; ddo-char-set: 204", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ddo-char-set: 204", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style" +
                        ": italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.Rpt_Rentevia4_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
