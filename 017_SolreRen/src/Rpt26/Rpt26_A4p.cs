/*
 * Lays out and fills an A4 portrait section report from an XML project file. The caller sets
 * strXmlFile, and optionally iStartPage and bMultiRpt, before the report runs. ReportStart then
 * fixes the paper and margins, binds an XMLDataSource on //ProjectData and loads or hides the
 * contractor logo. Each page footer's Format event reads that same data source to build the
 * address, system and page-number texts. Throughout, the XML value "." marks an empty field and is
 * replaced by an empty string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

namespace SolreRen.Rpt26
{
    /// <summary>
    /// Summary description for Rpt26.
    /// </summary>
    public class Rpt26_A4p : GrapeCity.ActiveReports.SectionReport
    {

        /// <summary>
        /// Backing store for strXmlFile; ReportStart passes it to the XMLDataSource, so it must be
        /// set before the report runs.
        /// </summary>
        private string xmlfile;

        public string strXmlFile
        {
            get
            {
                return this.xmlfile;
            }
            set
            {
                this.xmlfile = value;
            }
        }


        /// <summary>
        /// Page offset used when several reports are numbered as one sequence; it is stored in the
        /// calculated field fPageStart rather than in a plain field.
        /// </summary>
        public int iStartPage
        {
            get
            {
                // Returns the stored offset, which is one less than the value last given to the
                // setter: setting 5 stores 4 and reading gives 4.
                return (int)this.fPageStart.Value;
            }
            set
            {
                // Stores value - 1 so that adding the 1-based PageNumber in the footer gives the
                // running number: 5 + page 1 is 4 + 1 = 5.
                this.fPageStart.Value = value - 1;
            }
        }

        /// <summary>
        /// When true, the footer writes the offset page number into txtPageNo; when false,
        /// txtPageNo keeps its designer text.
        /// </summary>
        public bool bMultiRpt { get; set; }


        /// <summary>
        /// Runtime data source created in ReportStart; it replaces the designer's xmlDataSource1
        /// and is read again by every footer Format call.
        /// </summary>
        private GrapeCity.ActiveReports.Data.XMLDataSource dsrpt;
        /// <summary>
        /// Holds the contractor logo loaded in ReportStart for as long as the report instance
        /// lives.
        /// </summary>
        private System.Drawing.Image imgLogoFile;

        #region ActiveReports Designer generated code

        private Detail detail;
        private PageHeader pageHeader;
        private CrossSectionLine crossSectionLine1;
        private CrossSectionLine crossSectionLine2;
        private Line line1;
        private PageFooter pageFooter;
        private Shape shape6;
        private TextBox txtSystemVolt;
        private Shape shape5;
        private TextBox txtInstName;
        private Shape shape8;
        private Shape shape7;
        private Shape shape2;
        /// <summary>
        /// Its image is chosen again on every footer format from the licence country.
        /// </summary>
        private Picture bmpFebdokLogo;
        /// <summary>
        /// Shows the contractor logo, or is hidden when the LogoFile field is "." or empty.
        /// </summary>
        private Picture bmpFirma;
        private TextBox txtCtrName;
        private TextBox txtCtrDep;
        private TextBox txtCtrStreet;
        private TextBox txtCtrPostalTown;
        private TextBox txtCtrPhone;
        private TextBox textBox8;
        private TextBox txtInstStreet;
        private TextBox txtInstPostTown;
        private TextBox textBox9;
        private ReportInfo reportInfo1;
        private TextBox txtDesc;
        private TextBox txtFebdokVersion;
        private TextBox txtFebdokDate;
        private Shape shape9;
        private TextBox txtSystemNek;
        private ReportInfo reportInfoPage;
        private ReportInfo reportInfoPageCount;
        private Shape shape1;
        private TextBox textBox3;
        private TextBox txtHead2;
        /// <summary>
        /// Like the other RichTextBox controls, set up with AutoReplaceFields enabled and a solid
        /// bottom border.
        /// </summary>
        private RichTextBox richTextBox1;
        private TextBox textBox1;
        private RichTextBox richTextBox2;
        private TextBox textBox2;
        private RichTextBox richTextBox3;
        private TextBox textBox4;
        private RichTextBox richTextBox4;
        private TextBox textBox5;
        private RichTextBox richTextBox5;
        private TextBox textBox6;
        private RichTextBox richTextBox6;
        private TextBox textBox7;
        private RichTextBox richTextBox7;
        private TextBox textBox10;
        private RichTextBox richTextBox8;
        private TextBox textBox11;
        private RichTextBox richTextBox9;
        private TextBox textBox12;
        private TextBox textBox14;
        private RichTextBox richTextBox11;
        private TextBox textBox13;
        private RichTextBox richTextBox10;
        private RichTextBox richTextBox12;
        private TextBox textBox15;
        private RichTextBox richTextBox15;
        private TextBox textBox18;
        private TextBox textBox17;
        private RichTextBox richTextBox14;
        private TextBox textBox16;
        private RichTextBox richTextBox13;
        private TextBox textBox19;
        private RichTextBox richTextBox16;
        private TextBox textBox25;
        private RichTextBox richTextBox22;
        private TextBox textBox24;
        private RichTextBox richTextBox21;
        private TextBox textBox23;
        private RichTextBox richTextBox20;
        private RichTextBox richTextBox19;
        private TextBox textBox22;
        private TextBox textBox21;
        private RichTextBox richTextBox18;
        private TextBox textBox20;
        private RichTextBox richTextBox17;
        private TextBox textBox26;
        private RichTextBox richTextBox23;
        private RichTextBox richTextBox24;
        private TextBox textBox27;
        private RichTextBox richTextBox26;
        private TextBox textBox29;
        private RichTextBox richTextBox25;
        private TextBox textBox28;
        private RichTextBox richTextBox27;
        private TextBox textBox30;
        private RichTextBox richTextBox29;
        private TextBox textBox32;
        private RichTextBox richTextBox28;
        private TextBox textBox31;
        private RichTextBox richTextBox30;
        private TextBox textBox33;
        private RichTextBox richTextBox32;
        private TextBox textBox35;
        private RichTextBox richTextBox31;
        private TextBox textBox34;
        private RichTextBox richTextBox33;
        private TextBox textBox36;
        private RichTextBox richTextBox34;
        private TextBox textBox37;
        private RichTextBox richTextBox38;
        private TextBox textBox41;
        private RichTextBox richTextBox37;
        private TextBox textBox40;
        private RichTextBox richTextBox36;
        private TextBox textBox39;
        private RichTextBox richTextBox35;
        private TextBox textBox38;
        private RichTextBox richTextBox39;
        private TextBox textBox42;
        private RichTextBox richTextBox40;
        private RichTextBox richTextBox45;
        private TextBox textBox48;
        private RichTextBox richTextBox44;
        private TextBox textBox47;
        private RichTextBox richTextBox43;
        private TextBox textBox46;
        private RichTextBox richTextBox42;
        private TextBox textBox45;
        private RichTextBox richTextBox41;
        private TextBox textBox44;
        private TextBox textBox43;
        private RichTextBox richTextBox46;
        private TextBox textBox49;
        private RichTextBox richTextBox48;
        private TextBox textBox51;
        private RichTextBox richTextBox47;
        private TextBox textBox50;
        private Label label1;
        private Label label2;
        private Label label3;
        /// <summary>
        /// Gets "(n)" text only in multi-report mode.
        /// </summary>
        private TextBox txtPageNo;
        /// <summary>
        /// Int32 calculated field registered in CalculatedFields; backs iStartPage.
        /// </summary>
        private GrapeCity.ActiveReports.Data.Field fPageStart;
        #endregion




        /// <summary>
        /// InitializeComponent also attaches ReportStart and the page footer Format handler, so
        /// neither runs without this call.
        /// </summary>
        public Rpt26_A4p()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }




        /// <summary>
        /// Runs once before data is read and overrides the designer's page settings and data
        /// source.
        /// </summary>
        private void Rpt26_A4p_ReportStart(object sender, EventArgs e)
        {
            string sURL = "";
            try
            {
                // Einstellungen für den Drucker.
                Document.Printer.PrinterName = "";
                // The printer paper is set to a custom A4 size in hundredths of an inch: 21 cm
                // gives about 826 and 29.7 cm gives about 1169.
                PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
                Document.Printer.PaperSize = new System.Drawing.Printing.PaperSize("A4",
                (int)(GrapeCity.ActiveReports.SectionReport.CmToInch(21) * 100), (int)(GrapeCity.ActiveReports.SectionReport.CmToInch(29.7f) * 100));
            }
            catch (System.Exception ex)
            {
                // A printer failure is only reported; the page settings below still apply and the
                // run continues.
                System.Windows.Forms.MessageBox.Show(ex.Message, "Papersize error");
            }
            // With this off, the report's own paper size and margins apply instead of the printer
            // default.
            PageSettings.DefaultPaperSize = false;
            PageSettings.Margins.Bottom = CmToInch(0.8f);
            // Left 2 cm and right 1 cm leave 18 cm of the 21 cm width, so the 17.86 cm print width
            // fits with 0.14 cm spare.
            PageSettings.Margins.Left = CmToInch(2f);
            PageSettings.Margins.Right = CmToInch(1f);
            PageSettings.Margins.Top = CmToInch(0.8f);
            PageSettings.Orientation = PageOrientation.Portrait;
            PageSettings.PaperHeight = CmToInch(29.7f);
            PageSettings.PaperWidth = CmToInch(21f);
            this.PrintWidth = CmToInch(17.86f);



            try
            {
                // Each //ProjectData node becomes one record; field paths such as
                // "Contractor/LogoFile" are relative to it.
                dsrpt = new GrapeCity.ActiveReports.Data.XMLDataSource(strXmlFile,
                    "//ProjectData");
                this.DataSource = dsrpt;

                // Logo Datei
                sURL = this.dsrpt.Field("Contractor/LogoFile").ToString();
                // A "." value and an empty value both hide the logo picture; only a real value is
                // turned into an image.
                if (sURL != ".")
                {
                    if (!String.IsNullOrEmpty(sURL))
                    {
                        // The field string goes to BitmapService, and the result is kept in
                        // imgLogoFile before it is shown.
                        imgLogoFile = FebUtil.Operations.BitmapService.GetImageForBitmapString(sURL);
                        this.bmpFirma.Image = imgLogoFile;
                    }
                    else
                    {
                        this.bmpFirma.Visible = false;
                    }
                }
                else
                {
                    this.bmpFirma.Visible = false;
                }


            }
            catch (System.Exception ex)
            {
                // On failure the header colours below are not applied and the report run is
                // cancelled, so the footer never reads dsrpt.
                System.Windows.Forms.MessageBox.Show(ex.Message);
                this.Cancel();
                return;
            }

            // The header boxes take the shared colours in CommonItems, so they match the
            // application's colour settings.
            txtHead2.BackColor = SolreRen.CommonItems.clBackGround;
            txtHead2.ForeColor = SolreRen.CommonItems.clForeGround;

            textBox3.BackColor = SolreRen.CommonItems.clBackGround;
            textBox3.ForeColor = SolreRen.CommonItems.clForeGround;

        }




        /// <summary>
        /// Runs for every page and rebuilds the footer texts from dsrpt each time.
        /// </summary>
        private void pageFooter_Format(object sender, System.EventArgs e)
        {
            // Any licence country string containing "UK" gets the DesignGenie image, and all
            // others get the febdok logo.
            if (SolreRen.CommonItems.strLicCountry.Contains("UK"))
                bmpFebdokLogo.Image = SolreRen.Properties.Resources.DesignGenie;
            else
                bmpFebdokLogo.Image = SolreRen.Properties.Resources.febdok_logo;

            if (bMultiRpt)
            {
                // Example: with iStartPage set to 5, fPageStart holds 4, so page 3 prints "(7)".
                this.txtPageNo.Text = string.Format("({0})", (int)fPageStart.Value + PageNumber);
            }

            // Systembasierung
            if (dsrpt.Field("Installation/DesignBasis").ToString() != ".")
                txtSystemNek.Text = dsrpt.Field("Installation/DesignBasis").ToString();

            // Systemdaten
            if (dsrpt.Field("Installation/SystemVoltage").ToString() != "-1"
                && dsrpt.Field("Installation/DistributionSystem").ToString() != ".")
                txtSystemVolt.Text = String.Format("{0} V {1}",
                    dsrpt.Field("Installation/SystemVoltage").ToString(),
                    dsrpt.Field("Installation/DistributionSystem").ToString());

            // Installation
            string s1 = "";
            // Reused as scratch for each two-part line; "." values become "" before formatting.
            string s2 = "";

            if (dsrpt.Field("Installation/StreetName").ToString() == ".")
                s1 = "";
            else
                s1 = dsrpt.Field("Installation/StreetName").ToString();

            if (dsrpt.Field("Installation/StreetNumber").ToString() == ".")
                s2 = "";
            else
                s2 = dsrpt.Field("Installation/StreetNumber").ToString();

            // Joined with one space even if one part is empty, so street "Main" with number "."
            // prints "Main ".
            txtInstStreet.Text = String.Format("{0} {1}", s1, s2);

            s1 = s2 = "";
            // The postal code and district are joined the same way: code "0150" with district "."
            // gives "0150 ".
            if (dsrpt.Field("Installation/PostalCode").ToString() == ".")
                s1 = "";
            else
                s1 = dsrpt.Field("Installation/PostalCode").ToString();

            if (dsrpt.Field("Installation/PostalDistrict").ToString() == ".")
                s2 = "";
            else
                s2 = dsrpt.Field("Installation/PostalDistrict").ToString();

            // Like the other address lines, built by hand because this box has no DataField
            // binding.
            txtInstPostTown.Text = String.Format("{0} {1}", s1, s2);


            s1 = s2 = "";
            // txtInstName is bound to Installation/Name, so it is only overwritten when the bound
            // value is the "." marker.
            if (dsrpt.Field("Installation/Name").ToString() == ".")
                txtInstName.Text = "";


            // Firma
            if (dsrpt.Field("Contractor/Name").ToString() == ".")
                txtCtrName.Text = "";

            // The contractor name, department and street boxes are data-bound the same way and are
            // cleared only for ".".
            if (dsrpt.Field("Contractor/Department").ToString() == ".")
                txtCtrDep.Text = "";

            if (dsrpt.Field("Contractor/StreetAddress").ToString() == ".")
                txtCtrStreet.Text = "";


            // s1 and s2 were reset above, so a "." here leaves an empty part rather than a value
            // from the installation.
            if (dsrpt.Field("Contractor/PostalCode").ToString() == ".")
                s1 = "";
            else
                s1 = dsrpt.Field("Contractor/PostalCode").ToString();

            if (dsrpt.Field("Contractor/PostalDistrict").ToString() == ".")
                s2 = "";
            else
                s2 = dsrpt.Field("Contractor/PostalDistrict").ToString();

            // Unbound box; it is filled the same way as the installation postal line.
            txtCtrPostalTown.Text = String.Format("{0} {1}", s1, s2);

            s1 = s2 = "";
            if (dsrpt.Field("Contractor/PhoneNumber").ToString() == ".")
                s1 = "";
            else
                s1 = dsrpt.Field("Contractor/PhoneNumber").ToString();
            // The phone number, or "" for ".", fills placeholder {0} of the localized
            // IDS_PHONE_TXT format string.
            txtCtrPhone.Text = String.Format(Properties.Resources.IDS_PHONE_TXT, s1);

        }


        protected override void Dispose(bool disposing)
        {
            // Adds no cleanup of its own; imgLogoFile and dsrpt are not released here.
            base.Dispose(disposing);
        }


        #region ActiveReports Designer generated code





        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ReportStart += new System.EventHandler(this.Rpt26_A4p_ReportStart);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt26_A4p));
            GrapeCity.ActiveReports.Data.XMLDataSource xmlDataSource1 = new GrapeCity.ActiveReports.Data.XMLDataSource();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.crossSectionLine1 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine2 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.shape6 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.txtSystemVolt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape5 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.txtInstName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape8 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape7 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape2 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.bmpFebdokLogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.bmpFirma = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.txtCtrName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrDep = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrStreet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrPostalTown = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrPhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtInstStreet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtInstPostTown = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.reportInfo1 = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.txtDesc = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtFebdokVersion = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtFebdokDate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape9 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.txtSystemNek = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.reportInfoPage = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.reportInfoPageCount = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtHead2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox1 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox2 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox3 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox4 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox5 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox6 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox7 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox8 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox9 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox12 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox14 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox11 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox13 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox10 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.richTextBox12 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox15 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox15 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox18 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox17 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox14 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox16 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox13 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox19 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox16 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox25 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox22 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox24 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox21 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox23 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox20 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.richTextBox19 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox22 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox21 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox18 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox20 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox17 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox26 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox23 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.richTextBox24 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox27 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox26 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox29 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox25 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox28 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox27 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox30 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox29 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox32 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox28 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox31 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox30 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox33 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox32 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox35 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox31 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox34 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox33 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox36 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox34 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox37 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox38 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox41 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox37 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox40 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox36 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox39 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox35 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox38 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox39 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox42 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox40 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.richTextBox45 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox48 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox44 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox47 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox43 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox46 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox42 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox45 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox41 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox44 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox43 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox46 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox49 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox48 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox51 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox47 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox50 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtPageNo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.fPageStart = ((GrapeCity.ActiveReports.Data.Field)(new GrapeCity.ActiveReports.Data.Field()));
            ((System.ComponentModel.ISupportInitialize)(this.txtSystemVolt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFebdokLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFirma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrDep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrStreet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPostalTown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstStreet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstPostTown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSystemNek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPageCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHead2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.richTextBox48.AutoReplaceFields = true;
            this.richTextBox48.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.richTextBox48.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.richTextBox48, "richTextBox48");
            this.richTextBox48.Name = "richTextBox48";
            this.textBox51.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox51.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox51, "textBox51");
            this.textBox51.Name = "textBox51";
            this.richTextBox47.AutoReplaceFields = true;
            this.richTextBox47.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.richTextBox47.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.richTextBox47, "richTextBox47");
            this.richTextBox47.Name = "richTextBox47";
            this.textBox50.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox50.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox50, "textBox50");
            this.textBox50.Name = "textBox50";
            this.richTextBox46.AutoReplaceFields = true;
            this.richTextBox46.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.richTextBox46.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.richTextBox46, "richTextBox46");
            this.richTextBox46.Name = "richTextBox46";
            this.textBox49.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox49.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox49, "textBox49");
            this.textBox49.Name = "textBox49";
            this.richTextBox45.AutoReplaceFields = true;
            this.richTextBox45.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.richTextBox45.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.richTextBox45, "richTextBox45");
            this.richTextBox45.Name = "richTextBox45";
            this.textBox48.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox48.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox48, "textBox48");
            this.textBox48.Name = "textBox48";
            this.richTextBox44.AutoReplaceFields = true;
            this.richTextBox44.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.richTextBox44.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.richTextBox44, "richTextBox44");
            this.richTextBox44.Name = "richTextBox44";
            this.textBox47.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox47.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox47, "textBox47");
            this.textBox47.Name = "textBox47";
            this.richTextBox43.AutoReplaceFields = true;
            this.richTextBox43.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.richTextBox43.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.richTextBox43, "richTextBox43");
            this.richTextBox43.Name = "richTextBox43";
            this.textBox46.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox46.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox46, "textBox46");
            this.textBox46.Name = "textBox46";
            this.richTextBox42.AutoReplaceFields = true;
            this.richTextBox42.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.richTextBox42.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.richTextBox42, "richTextBox42");
            this.richTextBox42.Name = "richTextBox42";
            this.textBox45.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox45.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox45, "textBox45");
            this.textBox45.Name = "textBox45";
            this.richTextBox41.AutoReplaceFields = true;
            this.richTextBox41.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.richTextBox41.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.richTextBox41, "richTextBox41");
            this.richTextBox41.Name = "richTextBox41";
            this.textBox44.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox44.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox44, "textBox44");
            this.textBox44.Name = "textBox44";
            this.richTextBox40.AutoReplaceFields = true;
            this.richTextBox40.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.richTextBox40.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.richTextBox40, "richTextBox40");
            this.richTextBox40.Name = "richTextBox40";
            this.textBox43.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox43.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox43, "textBox43");
            this.textBox43.Name = "textBox43";
            this.richTextBox38.AutoReplaceFields = true;
            this.richTextBox38.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.richTextBox38.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.richTextBox38, "richTextBox38");
            this.richTextBox38.Name = "richTextBox38";
            this.textBox41.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox41.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox41, "textBox41");
            this.textBox41.Name = "textBox41";
            this.richTextBox37.AutoReplaceFields = true;
            this.richTextBox37.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.richTextBox37.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.richTextBox37, "richTextBox37");
            this.richTextBox37.Name = "richTextBox37";
            this.textBox40.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox40.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox40, "textBox40");
            this.textBox40.Name = "textBox40";
            this.richTextBox36.AutoReplaceFields = true;
            this.richTextBox36.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.richTextBox36.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.richTextBox36, "richTextBox36");
            this.richTextBox36.Name = "richTextBox36";
            this.textBox39.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox39.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox39, "textBox39");
            this.textBox39.Name = "textBox39";
            this.richTextBox35.AutoReplaceFields = true;
            this.richTextBox35.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.richTextBox35.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.richTextBox35, "richTextBox35");
            this.richTextBox35.Name = "richTextBox35";
            this.textBox38.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox38.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox38, "textBox38");
            this.textBox38.Name = "textBox38";
            this.richTextBox34.AutoReplaceFields = true;
            this.richTextBox34.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.richTextBox34.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.richTextBox34, "richTextBox34");
            this.richTextBox34.Name = "richTextBox34";
            this.textBox37.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox37.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox37, "textBox37");
            this.textBox37.Name = "textBox37";
            this.richTextBox33.AutoReplaceFields = true;
            this.richTextBox33.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.richTextBox33.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.richTextBox33, "richTextBox33");
            this.richTextBox33.Name = "richTextBox33";
            this.textBox36.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox36.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox36, "textBox36");
            this.textBox36.Name = "textBox36";
            this.richTextBox32.AutoReplaceFields = true;
            this.richTextBox32.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.richTextBox32.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.richTextBox32, "richTextBox32");
            this.richTextBox32.Name = "richTextBox32";
            this.textBox35.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox35.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox35, "textBox35");
            this.textBox35.Name = "textBox35";
            this.richTextBox31.AutoReplaceFields = true;
            this.richTextBox31.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.richTextBox31.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.richTextBox31, "richTextBox31");
            this.richTextBox31.Name = "richTextBox31";
            this.textBox34.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox34.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox34, "textBox34");
            this.textBox34.Name = "textBox34";
            this.richTextBox30.AutoReplaceFields = true;
            this.richTextBox30.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.richTextBox30.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.richTextBox30, "richTextBox30");
            this.richTextBox30.Name = "richTextBox30";
            this.textBox33.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox33.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox33, "textBox33");
            this.textBox33.Name = "textBox33";
            this.richTextBox29.AutoReplaceFields = true;
            this.richTextBox29.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.richTextBox29.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.richTextBox29, "richTextBox29");
            this.richTextBox29.Name = "richTextBox29";
            this.textBox32.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox32.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox32, "textBox32");
            this.textBox32.Name = "textBox32";
            this.richTextBox28.AutoReplaceFields = true;
            this.richTextBox28.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.richTextBox28.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.richTextBox28, "richTextBox28");
            this.richTextBox28.Name = "richTextBox28";
            this.textBox31.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox31.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox31, "textBox31");
            this.textBox31.Name = "textBox31";
            this.richTextBox27.AutoReplaceFields = true;
            this.richTextBox27.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.richTextBox27.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.richTextBox27, "richTextBox27");
            this.richTextBox27.Name = "richTextBox27";
            this.textBox30.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox30.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox30, "textBox30");
            this.textBox30.Name = "textBox30";
            this.richTextBox26.AutoReplaceFields = true;
            this.richTextBox26.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.richTextBox26.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.richTextBox26, "richTextBox26");
            this.richTextBox26.Name = "richTextBox26";
            this.textBox29.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox29.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox29, "textBox29");
            this.textBox29.Name = "textBox29";
            this.richTextBox25.AutoReplaceFields = true;
            this.richTextBox25.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.richTextBox25.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.richTextBox25, "richTextBox25");
            this.richTextBox25.Name = "richTextBox25";
            this.textBox28.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox28.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox28, "textBox28");
            this.textBox28.Name = "textBox28";
            this.richTextBox24.AutoReplaceFields = true;
            this.richTextBox24.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.richTextBox24.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.richTextBox24, "richTextBox24");
            this.richTextBox24.Name = "richTextBox24";
            this.richTextBox23.AutoReplaceFields = true;
            this.richTextBox23.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.richTextBox23.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.richTextBox23, "richTextBox23");
            this.richTextBox23.Name = "richTextBox23";
            this.richTextBox22.AutoReplaceFields = true;
            this.richTextBox22.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.richTextBox22.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.richTextBox22, "richTextBox22");
            this.richTextBox22.Name = "richTextBox22";
            this.richTextBox21.AutoReplaceFields = true;
            this.richTextBox21.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.richTextBox21.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.richTextBox21, "richTextBox21");
            this.richTextBox21.Name = "richTextBox21";
            this.richTextBox20.AutoReplaceFields = true;
            this.richTextBox20.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.richTextBox20.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.richTextBox20, "richTextBox20");
            this.richTextBox20.Name = "richTextBox20";
            this.richTextBox19.AutoReplaceFields = true;
            this.richTextBox19.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.richTextBox19.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.richTextBox19, "richTextBox19");
            this.richTextBox19.Name = "richTextBox19";
            this.richTextBox18.AutoReplaceFields = true;
            this.richTextBox18.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.richTextBox18.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.richTextBox18, "richTextBox18");
            this.richTextBox18.Name = "richTextBox18";
            this.richTextBox17.AutoReplaceFields = true;
            this.richTextBox17.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.richTextBox17.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.richTextBox17, "richTextBox17");
            this.richTextBox17.Name = "richTextBox17";
            this.richTextBox16.AutoReplaceFields = true;
            this.richTextBox16.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.richTextBox16.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.richTextBox16, "richTextBox16");
            this.richTextBox16.Name = "richTextBox16";
            this.richTextBox15.AutoReplaceFields = true;
            this.richTextBox15.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.richTextBox15.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.richTextBox15, "richTextBox15");
            this.richTextBox15.Name = "richTextBox15";
            this.richTextBox14.AutoReplaceFields = true;
            this.richTextBox14.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.richTextBox14.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.richTextBox14, "richTextBox14");
            this.richTextBox14.Name = "richTextBox14";
            this.richTextBox13.AutoReplaceFields = true;
            this.richTextBox13.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.richTextBox13.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.richTextBox13, "richTextBox13");
            this.richTextBox13.Name = "richTextBox13";
            this.richTextBox12.AutoReplaceFields = true;
            this.richTextBox12.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.richTextBox12.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.richTextBox12, "richTextBox12");
            this.richTextBox12.Name = "richTextBox12";
            this.richTextBox11.AutoReplaceFields = true;
            this.richTextBox11.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.richTextBox11.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.richTextBox11, "richTextBox11");
            this.richTextBox11.Name = "richTextBox11";
            this.richTextBox10.AutoReplaceFields = true;
            this.richTextBox10.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.richTextBox10.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.richTextBox10, "richTextBox10");
            this.richTextBox10.Name = "richTextBox10";
            this.richTextBox9.AutoReplaceFields = true;
            this.richTextBox9.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.richTextBox9.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.richTextBox9, "richTextBox9");
            this.richTextBox9.Name = "richTextBox9";
            this.richTextBox8.AutoReplaceFields = true;
            this.richTextBox8.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.richTextBox8.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.richTextBox8, "richTextBox8");
            this.richTextBox8.Name = "richTextBox8";
            this.richTextBox7.AutoReplaceFields = true;
            this.richTextBox7.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.richTextBox7.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.richTextBox7, "richTextBox7");
            this.richTextBox7.Name = "richTextBox7";
            this.richTextBox6.AutoReplaceFields = true;
            this.richTextBox6.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.richTextBox6.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.richTextBox6, "richTextBox6");
            this.richTextBox6.Name = "richTextBox6";
            this.richTextBox5.AutoReplaceFields = true;
            this.richTextBox5.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.richTextBox5.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.richTextBox5, "richTextBox5");
            this.richTextBox5.Name = "richTextBox5";
            this.richTextBox4.AutoReplaceFields = true;
            this.richTextBox4.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.richTextBox4.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.richTextBox4, "richTextBox4");
            this.richTextBox4.Name = "richTextBox4";
            this.richTextBox3.AutoReplaceFields = true;
            this.richTextBox3.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.richTextBox3.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.richTextBox3, "richTextBox3");
            this.richTextBox3.Name = "richTextBox3";
            this.richTextBox2.AutoReplaceFields = true;
            this.richTextBox2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.richTextBox2.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.richTextBox2, "richTextBox2");
            this.richTextBox2.Name = "richTextBox2";
            this.richTextBox1.AutoReplaceFields = true;
            this.richTextBox1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.richTextBox1.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.richTextBox1, "richTextBox1");
            this.richTextBox1.Name = "richTextBox1";
            this.textBox27.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox27.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox27, "textBox27");
            this.textBox27.Name = "textBox27";
            this.textBox26.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox26.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox26, "textBox26");
            this.textBox26.Name = "textBox26";
            this.textBox25.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox25.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox25, "textBox25");
            this.textBox25.Name = "textBox25";
            this.textBox24.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox24.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox24, "textBox24");
            this.textBox24.Name = "textBox24";
            this.textBox23.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox23.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox23, "textBox23");
            this.textBox23.Name = "textBox23";
            this.textBox22.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox22.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox22, "textBox22");
            this.textBox22.Name = "textBox22";
            this.textBox21.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox21.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox21, "textBox21");
            this.textBox21.Name = "textBox21";
            this.textBox20.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox20.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox20, "textBox20");
            this.textBox20.Name = "textBox20";
            this.textBox19.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox19.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox19, "textBox19");
            this.textBox19.Name = "textBox19";
            this.textBox18.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox18.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox18, "textBox18");
            this.textBox18.Name = "textBox18";
            this.textBox17.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox17.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox17, "textBox17");
            this.textBox17.Name = "textBox17";
            this.textBox16.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox16.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox16, "textBox16");
            this.textBox16.Name = "textBox16";
            this.textBox15.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox15.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox15, "textBox15");
            this.textBox15.Name = "textBox15";
            this.textBox14.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox14.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox14, "textBox14");
            this.textBox14.Name = "textBox14";
            this.textBox13.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox13.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox13, "textBox13");
            this.textBox13.Name = "textBox13";
            this.textBox12.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox12.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox12, "textBox12");
            this.textBox12.Name = "textBox12";
            this.textBox11.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox11.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox11, "textBox11");
            this.textBox11.Name = "textBox11";
            this.textBox10.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox10.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox10, "textBox10");
            this.textBox10.Name = "textBox10";
            this.textBox7.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox7.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox7, "textBox7");
            this.textBox7.Name = "textBox7";
            this.textBox6.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox6.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox6, "textBox6");
            this.textBox6.Name = "textBox6";
            this.textBox5.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox5.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox5, "textBox5");
            this.textBox5.Name = "textBox5";
            this.textBox4.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox4.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox4, "textBox4");
            this.textBox4.Name = "textBox4";
            this.textBox2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.Name = "textBox2";
            this.textBox1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            this.textBox3.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox3.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox3.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox3.CanGrow = false;
            resources.ApplyResources(this.textBox3, "textBox3");
            this.textBox3.MultiLine = false;
            this.textBox3.Name = "textBox3";
            this.textBox3.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            this.txtHead2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtHead2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtHead2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtHead2.CanGrow = false;
            resources.ApplyResources(this.txtHead2, "txtHead2");
            this.txtHead2.MultiLine = false;
            this.txtHead2.Name = "txtHead2";
            this.txtHead2.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            this.richTextBox39.AutoReplaceFields = true;
            this.richTextBox39.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.richTextBox39.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.richTextBox39, "richTextBox39");
            this.richTextBox39.Name = "richTextBox39";
            this.textBox42.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox42.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox42, "textBox42");
            this.textBox42.Name = "textBox42";
            this.crossSectionLine1.Bottom = 0F;
            resources.ApplyResources(this.crossSectionLine1, "crossSectionLine1");
            this.crossSectionLine1.LineWeight = 1F;
            this.crossSectionLine1.Name = "crossSectionLine1";
            this.crossSectionLine2.Bottom = 0F;
            resources.ApplyResources(this.crossSectionLine2, "crossSectionLine2");
            this.crossSectionLine2.LineWeight = 1F;
            this.crossSectionLine2.Name = "crossSectionLine2";
            resources.ApplyResources(this.line1, "line1");
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.X1 = 0F;
            this.line1.X2 = 7.031497F;
            this.line1.Y1 = 0F;
            this.line1.Y2 = 0F;
            resources.ApplyResources(this.shape6, "shape6");
            this.shape6.Name = "shape6";
            this.shape6.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            resources.ApplyResources(this.txtSystemVolt, "txtSystemVolt");
            this.txtSystemVolt.Name = "txtSystemVolt";
            resources.ApplyResources(this.shape5, "shape5");
            this.shape5.Name = "shape5";
            this.shape5.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.txtInstName.DataField = "Installation/Name";
            resources.ApplyResources(this.txtInstName, "txtInstName");
            this.txtInstName.Name = "txtInstName";
            resources.ApplyResources(this.shape8, "shape8");
            this.shape8.Name = "shape8";
            this.shape8.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            resources.ApplyResources(this.shape7, "shape7");
            this.shape7.Name = "shape7";
            this.shape7.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            resources.ApplyResources(this.shape2, "shape2");
            this.shape2.Name = "shape2";
            this.shape2.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            resources.ApplyResources(this.bmpFebdokLogo, "bmpFebdokLogo");
            this.bmpFebdokLogo.ImageData = null;
            this.bmpFebdokLogo.LineColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.bmpFebdokLogo.Name = "bmpFebdokLogo";
            this.bmpFebdokLogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            resources.ApplyResources(this.bmpFirma, "bmpFirma");
            this.bmpFirma.ImageData = null;
            this.bmpFirma.LineColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.bmpFirma.Name = "bmpFirma";
            this.bmpFirma.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            this.txtCtrName.CanGrow = false;
            this.txtCtrName.DataField = "Contractor/Name";
            resources.ApplyResources(this.txtCtrName, "txtCtrName");
            this.txtCtrName.Name = "txtCtrName";
            this.txtCtrDep.CanGrow = false;
            this.txtCtrDep.DataField = "Contractor/Department";
            resources.ApplyResources(this.txtCtrDep, "txtCtrDep");
            this.txtCtrDep.Name = "txtCtrDep";
            this.txtCtrStreet.CanGrow = false;
            this.txtCtrStreet.DataField = "Contractor/StreetAddress";
            resources.ApplyResources(this.txtCtrStreet, "txtCtrStreet");
            this.txtCtrStreet.Name = "txtCtrStreet";
            this.txtCtrPostalTown.CanGrow = false;
            resources.ApplyResources(this.txtCtrPostalTown, "txtCtrPostalTown");
            this.txtCtrPostalTown.Name = "txtCtrPostalTown";
            this.txtCtrPhone.CanGrow = false;
            resources.ApplyResources(this.txtCtrPhone, "txtCtrPhone");
            this.txtCtrPhone.Name = "txtCtrPhone";
            this.textBox8.CanGrow = false;
            resources.ApplyResources(this.textBox8, "textBox8");
            this.textBox8.Name = "textBox8";
            resources.ApplyResources(this.txtInstStreet, "txtInstStreet");
            this.txtInstStreet.Name = "txtInstStreet";
            resources.ApplyResources(this.txtInstPostTown, "txtInstPostTown");
            this.txtInstPostTown.Name = "txtInstPostTown";
            resources.ApplyResources(this.textBox9, "textBox9");
            this.textBox9.Name = "textBox9";
            this.reportInfo1.CanGrow = false;
            this.reportInfo1.FormatString = "{RunDateTime}";
            resources.ApplyResources(this.reportInfo1, "reportInfo1");
            this.reportInfo1.MultiLine = false;
            this.reportInfo1.Name = "reportInfo1";
            resources.ApplyResources(this.txtDesc, "txtDesc");
            this.txtDesc.Name = "txtDesc";
            this.txtFebdokVersion.DataField = "../FEBDOK/FEBDOKVersion";
            resources.ApplyResources(this.txtFebdokVersion, "txtFebdokVersion");
            this.txtFebdokVersion.Name = "txtFebdokVersion";
            this.txtFebdokDate.DataField = "../FEBDOK/FEBDOKVersionDate";
            resources.ApplyResources(this.txtFebdokDate, "txtFebdokDate");
            this.txtFebdokDate.Name = "txtFebdokDate";
            resources.ApplyResources(this.shape9, "shape9");
            this.shape9.Name = "shape9";
            this.shape9.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            resources.ApplyResources(this.txtSystemNek, "txtSystemNek");
            this.txtSystemNek.Name = "txtSystemNek";
            this.reportInfoPage.FormatString = "{PageNumber}";
            resources.ApplyResources(this.reportInfoPage, "reportInfoPage");
            this.reportInfoPage.Name = "reportInfoPage";
            this.reportInfoPageCount.FormatString = "{PageCount}";
            resources.ApplyResources(this.reportInfoPageCount, "reportInfoPageCount");
            this.reportInfoPageCount.Name = "reportInfoPageCount";
            resources.ApplyResources(this.shape1, "shape1");
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            resources.ApplyResources(this.txtPageNo, "txtPageNo");
            this.txtPageNo.Name = "txtPageNo";
            this.detail.CanShrink = true;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.richTextBox48,
            this.textBox51,
            this.richTextBox47,
            this.textBox50,
            this.richTextBox46,
            this.textBox49,
            this.richTextBox45,
            this.textBox48,
            this.richTextBox44,
            this.textBox47,
            this.richTextBox43,
            this.textBox46,
            this.richTextBox42,
            this.textBox45,
            this.richTextBox41,
            this.textBox44,
            this.richTextBox40,
            this.textBox43,
            this.richTextBox38,
            this.textBox41,
            this.richTextBox37,
            this.textBox40,
            this.richTextBox36,
            this.textBox39,
            this.richTextBox35,
            this.textBox38,
            this.richTextBox34,
            this.textBox37,
            this.richTextBox33,
            this.textBox36,
            this.richTextBox32,
            this.textBox35,
            this.richTextBox31,
            this.textBox34,
            this.richTextBox30,
            this.textBox33,
            this.richTextBox29,
            this.textBox32,
            this.richTextBox28,
            this.textBox31,
            this.richTextBox27,
            this.textBox30,
            this.richTextBox26,
            this.textBox29,
            this.richTextBox25,
            this.textBox28,
            this.richTextBox24,
            this.richTextBox23,
            this.richTextBox22,
            this.richTextBox21,
            this.richTextBox20,
            this.richTextBox19,
            this.richTextBox18,
            this.richTextBox17,
            this.richTextBox16,
            this.richTextBox15,
            this.richTextBox14,
            this.richTextBox13,
            this.richTextBox12,
            this.richTextBox11,
            this.richTextBox10,
            this.richTextBox9,
            this.richTextBox8,
            this.richTextBox7,
            this.richTextBox6,
            this.richTextBox5,
            this.richTextBox4,
            this.richTextBox3,
            this.richTextBox2,
            this.richTextBox1,
            this.textBox27,
            this.textBox26,
            this.textBox25,
            this.textBox24,
            this.textBox23,
            this.textBox22,
            this.textBox21,
            this.textBox20,
            this.textBox19,
            this.textBox18,
            this.textBox17,
            this.textBox16,
            this.textBox15,
            this.textBox14,
            this.textBox13,
            this.textBox12,
            this.textBox11,
            this.textBox10,
            this.textBox7,
            this.textBox6,
            this.textBox5,
            this.textBox4,
            this.textBox2,
            this.textBox1,
            this.textBox3,
            this.txtHead2,
            this.richTextBox39,
            this.textBox42});
            this.detail.Height = 9.839371F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.pageHeader.CanShrink = true;
            this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.crossSectionLine1,
            this.crossSectionLine2,
            this.line1 });
            this.pageHeader.Height = 0.01388889F;
            this.pageHeader.Name = "pageHeader";
            this.pageFooter.CanShrink = true;
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape6,
            this.txtSystemVolt,
            this.shape5,
            this.txtInstName,
            this.shape8,
            this.shape7,
            this.shape2,
            this.bmpFebdokLogo,
            this.bmpFirma,
            this.txtCtrName,
            this.txtCtrDep,
            this.txtCtrStreet,
            this.txtCtrPostalTown,
            this.txtCtrPhone,
            this.textBox8,
            this.txtInstStreet,
            this.txtInstPostTown,
            this.textBox9,
            this.reportInfo1,
            this.txtDesc,
            this.txtFebdokVersion,
            this.txtFebdokDate,
            this.shape9,
            this.txtSystemNek,
            this.reportInfoPage,
            this.reportInfoPageCount,
            this.shape1,
            this.label1,
            this.label2,
            this.label3,
            this.txtPageNo});
            this.pageFooter.Height = 1.188195F;
            this.pageFooter.Name = "pageFooter";
            this.pageFooter.Format += new System.EventHandler(this.pageFooter_Format);
            // 
            // fPageStart
            // 
            this.fPageStart.DefaultValue = null;
            this.fPageStart.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.Int32;
            this.fPageStart.Formula = null;
            this.fPageStart.Name = "fPageStart";
            this.fPageStart.Tag = null;
            // 
            // Rpt26
            // 
            this.MasterReport = false;
            this.CalculatedFields.Add(this.fPageStart);
            xmlDataSource1.FileURL = "\\\\psf\\Home\\Documents\\Febdok_Component\\trunk\\SolreRen\\Documentation\\XML-Files\\FEBDOK_DocumentXML_Type15.xml";
            xmlDataSource1.RecordsetPattern = "//ProjectData";
            this.DataSource = xmlDataSource1;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.39375f;
            this.PageSettings.Margins.Left = 0.39375f;
            this.PageSettings.Margins.Right = 0.39375f;
            this.PageSettings.Margins.Top = 0.7875f;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 7.0315f;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: " +
                        "10pt; color: Black; vertical-align: middle; ddo-char-set: 0", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ddo-char-set: 0", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic; ddo-" +
                        "char-set: 0", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ddo-char-set: 0", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.txtSystemVolt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFebdokLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFirma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrDep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrStreet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPostalTown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstStreet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstPostTown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSystemNek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPageCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHead2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

    }
}
