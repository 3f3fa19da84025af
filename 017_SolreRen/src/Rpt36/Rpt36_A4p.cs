/*
 * Prints one page per ProjectData element of an XML file, filling plant, address, voltage and
 * customer boxes and a footer with contractor details and an optional page offset. For a
 * multi-report run the caller sets strXmlFile, bMultiRpt and iStartPage before running.
 * ReportStart sets the A4 geometry, opens the data source and loads the contractor logo;
 * detail_Format and pageFooter_Format then read the current record through Value. strRptName is
 * virtual, so a subclass changes the heading and footer text without touching the layout.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Data;
using GrapeCity.ActiveReports.SectionReportModel;
using TextBox = GrapeCity.ActiveReports.SectionReportModel.TextBox;
using Label = GrapeCity.ActiveReports.SectionReportModel.Label;

namespace SolreRen.Rpt36
{
    /// <summary>
    /// UPS inquiry form (document 36): one page per ProjectData record of the Type15 file with the plant
    /// data a supplier needs (installation, address, system voltage and distribution system, design basis,
    /// customer), under the footer the other forms print (Rpt24/Rpt25). Rpt39_A4p, the generator inquiry,
    /// prints the same page under its own title.
    /// </summary>
    public class Rpt36_A4p : GrapeCity.ActiveReports.SectionReport
    {
        private XMLDataSource dsrpt;
        private string xmlfile;

        public Rpt36_A4p()
        {
            InitializeComponent();
        }

        public string strXmlFile
        {
            get { return xmlfile; }
            set { xmlfile = value; }
        }

        /// <summary>Stores value - 1, so that with bMultiRpt the footer prints start page plus page number.</summary>
        public int iStartPage
        {
            get { return (int)this.fPageStart.Value; }
            // For example, assigning 5 stores 4, so the footer of page 1 prints "(5)" and page 2
            // prints "(6)"; the getter returns the stored 4.
            set { this.fPageStart.Value = value - 1; }
        }

        /// <summary>
        /// Off by default, so a single-report run prints no bracketed page number.
        /// </summary>
        public bool bMultiRpt { get; set; } = false;

        /// <summary>Heading and footer description of the form.</summary>
        protected virtual string strRptName
        {
            get { return Properties.Resources.IDS_RappName_36; }
        }

        /// <summary>A field of the current record, with the writer's "." and "-1" markers as empty.</summary>
        private string Value(string xpath)
        {
            string s = dsrpt.Field(xpath, false).ToString();
            // For example, a StreetNumber of "-1" yields "", so the street line in detail_Format
            // shows only the street name once Trim drops the trailing space.
            return s == "." || s == "-1" ? "" : s;
        }

        private void Rpt36_A4p_ReportStart(object sender, EventArgs e)
        {
            LblHeadTxt.Text = strRptName;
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
            PageSettings.Margins.Left = SectionReport.CmToInch(2.0f);
            PageSettings.Margins.Right = SectionReport.CmToInch(1.0f);
            PageSettings.Margins.Top = SectionReport.CmToInch(1.0f);
            PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            PageSettings.PaperHeight = SectionReport.CmToInch(29.7f);
            PageSettings.PaperWidth = SectionReport.CmToInch(21f);
            PrintWidth = SectionReport.CmToInch(17.86f);

            try
            {
                dsrpt = new XMLDataSource(this.strXmlFile, "//ProjectData");
                this.DataSource = dsrpt;
                // A "." or empty path hides the picture instead of leaving an empty frame in the
                // footer.
                string sPath = dsrpt.Field("Contractor/LogoFile", false).ToString();
                if (sPath != "." && !string.IsNullOrEmpty(sPath))
                    bmpFirma.Image = FebUtil.Operations.BitmapService.GetImageForBitmapString(sPath);
                else
                    bmpFirma.Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                // Only a failure to create the data source cancels; an error while loading the
                // logo shows its message, and the report still runs.
                if (dsrpt == null)
                    this.Cancel();
            }
        }

        private void detail_Format(object sender, EventArgs e)
        {
            txtInstName.Text = Value("Installation/Name");
            txtInstStreet.Text = string.Format("{0} {1}", Value("Installation/StreetName"), Value("Installation/StreetNumber")).Trim();
            txtInstPostTown.Text = string.Format("{0} {1}", Value("Installation/PostalCode"), Value("Installation/PostalDistrict")).Trim();
            // Voltage and system are joined only when a voltage exists, so "230" and "TN" give
            // "230 V TN"; a blank or marked voltage leaves the box empty even when a system is
            // given.
            txtSystemVolt.Text = Value("Installation/SystemVoltage") == "" ? "" : string.Format("{0} V {1}", Value("Installation/SystemVoltage"), Value("Installation/DistributionSystem"));
            txtSystemNek.Text = Value("Installation/DesignBasis");
            txtCustName.Text = Value("Customer/Name");
        }

        private void pageFooter_Format(object sender, EventArgs e)
        {
            // Chooses between two resource images depending on whether the licence country text
            // contains "UK".
            bmpFebdokLogo.Image = CommonItems.strLicCountry.Contains("UK") ? Properties.Resources.DesignGenie : Properties.Resources.febdok_logo;
            txtDesc.Text = strRptName;
            // The page offset plus the engine's page number gives the position in the combined
            // output, and only multi-report runs print it.
            if (bMultiRpt)
                txtPageNo.Text = string.Format("({0})", (int)fPageStart.Value + this.PageNumber);
            txtCtrName.Text = Value("Contractor/Name");
            txtCtrPhone.Text = string.Format(Properties.Resources.IDS_PHONE_TXT, Value("Contractor/PhoneNumber"));
            // Unlike the other fields, this one is read raw, so a "." marker would print as is;
            // the path steps up from ProjectData to a sibling element.
            txtFebdokVersion.Text = string.Format(Properties.Resources.IDS_FEBDOKVERSION_TXT, dsrpt.Field("../FEBDOK/FEBDOKVersion", false).ToString());
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;
        private Label LblHeadTxt;
        private TextBox txtInstName;
        private TextBox txtInstStreet;
        private TextBox txtInstPostTown;
        private TextBox txtSystemVolt;
        private TextBox txtSystemNek;
        private TextBox txtCustName;
        private Picture bmpFebdokLogo;
        private Picture bmpFirma;
        private TextBox txtDesc;
        private TextBox txtCtrName;
        private TextBox txtCtrPhone;
        private TextBox txtFebdokVersion;
        private ReportInfo reportInfoPage;
        private TextBox txtPageNo;
        private Field fPageStart;

        private void InitializeComponent()
        {
            this.pageHeader = new PageHeader();
            this.detail = new Detail();
            this.pageFooter = new PageFooter();
            this.LblHeadTxt = new Label();
            this.txtInstName = new TextBox();
            this.txtInstStreet = new TextBox();
            this.txtInstPostTown = new TextBox();
            this.txtSystemVolt = new TextBox();
            this.txtSystemNek = new TextBox();
            this.txtCustName = new TextBox();
            this.bmpFebdokLogo = new Picture();
            this.bmpFirma = new Picture();
            this.txtDesc = new TextBox();
            this.txtCtrName = new TextBox();
            this.txtCtrPhone = new TextBox();
            this.txtFebdokVersion = new TextBox();
            this.reportInfoPage = new ReportInfo();
            this.txtPageNo = new TextBox();
            this.fPageStart = new Field();
            ((ISupportInitialize)(this)).BeginInit();
            this.pageHeader.Controls.AddRange(new ARControl[] { this.LblHeadTxt });
            this.pageHeader.Height = 0.5847222F;
            this.pageHeader.Name = "pageHeader";
            this.detail.Controls.AddRange(new ARControl[] { this.txtInstName, this.txtInstStreet, this.txtInstPostTown, this.txtSystemVolt, this.txtSystemNek, this.txtCustName });
            this.detail.Height = 7.765973F;
            this.detail.Name = "detail";
            this.detail.Format += new EventHandler(this.detail_Format);
            this.reportInfoPage.FormatString = "{PageNumber}";
            this.reportInfoPage.Name = "reportInfoPage";
            this.pageFooter.Controls.AddRange(new ARControl[] { this.bmpFebdokLogo, this.bmpFirma, this.txtDesc, this.txtCtrName, this.txtCtrPhone, this.txtFebdokVersion, this.reportInfoPage, this.txtPageNo });
            this.pageFooter.Height = 1.605556F;
            this.pageFooter.Name = "pageFooter";
            this.pageFooter.Format += new EventHandler(this.pageFooter_Format);
            this.fPageStart.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.Int32;
            this.fPageStart.Name = "fPageStart";
            this.CalculatedFields.Add(this.fPageStart);
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 7.031497F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.ReportStart += new EventHandler(this.Rpt36_A4p_ReportStart);
            ((ISupportInitialize)(this)).EndInit();
        }
    }
}
