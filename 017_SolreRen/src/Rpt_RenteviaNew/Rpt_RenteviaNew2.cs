/*
 * Builds a section report whose detail section prints one record's certificate id and installation
 * comments, then starts a new page, under a footer that numbers pages from an offset set before
 * the run. Rendered pages are cached to disk in the system temp folder. The detail handler reads
 * the current record through the data source cast to XMLDataSource, so any other data source type
 * throws an InvalidCastException.
 */
using System;
using System.ComponentModel;
using GrapeCity.ActiveReports.Data;
using GrapeCity.ActiveReports.SectionReportModel;

namespace SolreRen.Rpt_RenteviaNew
{
    /// <summary>
    /// Second part of the certificate (document 77): one page per BS7671Certificate record with the
    /// certificate id and the comments on the installation, numbered on from the pages of part one.
    /// RptRenteviaNew sets its DataSource and iStartPage before each run.
    /// </summary>
    public class Rpt_RenteviaNew2 : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Offset added to the report's own page number; if iStartPage is never set it stays 0, so
        /// numbering starts at 1.
        /// </summary>
        private int iPageNo = 0;

        public Rpt_RenteviaNew2()
        {
            InitializeComponent();
            this.Document.CacheToDisk = true;
            this.Document.CacheToDiskLocation = System.IO.Path.GetTempPath();
        }

        /// <summary>Number of the certificate's pages printed before this part.</summary>
        public int iStartPage
        {
            set { iPageNo = value; }
        }

        private void detail_Format(object sender, EventArgs e)
        {
            // A comments value of exactly "." is printed as a blank box instead.
            if (((XMLDataSource)this.DataSource).Field("InstallationComments", false).ToString() == ".")
                this.txtInstallationComments.Text = "";
        }

        private void pageFooter_Format(object sender, EventArgs e)
        {
            // With iStartPage set to 3, this part's first page reads "Page 4".
            this.txtPageInfo.Text = string.Format("Page {0}", this.PageNumber + iPageNo);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        private Detail detail;
        private PageFooter pageFooter;
        private TextBox txtCertificateId;
        private TextBox txtInstallationComments;
        private TextBox txtPageInfo;

        private void InitializeComponent()
        {
            this.detail = new Detail();
            this.pageFooter = new PageFooter();
            this.txtCertificateId = new TextBox();
            this.txtInstallationComments = new TextBox();
            this.txtPageInfo = new TextBox();
            ((ISupportInitialize)(this)).BeginInit();
            this.txtCertificateId.DataField = "CertificateId";
            this.txtCertificateId.Name = "txtCertificateId";
            this.txtInstallationComments.CanGrow = true;
            this.txtInstallationComments.DataField = "InstallationComments";
            this.txtInstallationComments.Name = "txtInstallationComments";
            this.detail.Controls.AddRange(new ARControl[] { this.txtCertificateId, this.txtInstallationComments });
            this.detail.Height = 2F;
            this.detail.Name = "detail";
            this.detail.NewPage = NewPage.After;
            this.detail.Format += new EventHandler(this.detail_Format);
            this.pageFooter.Controls.AddRange(new ARControl[] { this.txtPageInfo });
            this.pageFooter.Height = 0.25F;
            this.pageFooter.Name = "pageFooter";
            this.pageFooter.Format += new EventHandler(this.pageFooter_Format);
            this.MasterReport = false;
            this.PrintWidth = 7.372618F;
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            ((ISupportInitialize)(this)).EndInit();
        }
    }
}
