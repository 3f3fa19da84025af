/*
 * Defines a landscape A4 section report that lists order records read from an XML file and prints
 * contractor details, version text and page numbers in a page footer. InitializeComponent builds
 * the page header, detail and footer sections and hooks the ReportStart, detail Format and footer
 * Format handlers. The caller sets strXmlFile after construction. When ReportStart fires it
 * replaces the designer's XML source with one built from that path, sets paper size and margins,
 * and loads the contractor logo. For each record, detail_Format fills the derived cells and blanks
 * placeholder values; for each page, pageFooter_Format fills the footer from the contractor and
 * version nodes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using FebUtil.Operations;
using System.Windows.Forms;
using GrapeCity.ActiveReports.Export.Pdf.Section;
using GrapeCity.ActiveReports.Data;

namespace SolreRen.Rpt51
{
    /// <summary>
    /// Only the three event handlers below add behaviour; the rest is layout from
    /// InitializeComponent and the resource file.
    /// </summary>
    public class Rpt51_A4L : GrapeCity.ActiveReports.SectionReport
    {		
        #region Variable Definition

        /// <summary>
        /// Backing store for strXmlFile, which ReportStart reads to build the report's data source.
        /// </summary>
        private string xmlfile;
        /// <summary>
        /// Built in ReportStart from xmlfile with "//Ordre" as the record pattern, so each matching
        /// Ordre element becomes one detail record.
        /// </summary>
        GrapeCity.ActiveReports.Data.XMLDataSource dsrpt;          

        /// <summary>
        /// Holds the decoded contractor logo that ReportStart assigns to bmpFirma; it stays null
        /// when no logo string is present.
        /// </summary>
        System.Drawing.Image imgLogoFile = null;

        #endregion Variable Definition

        /// <summary>
        /// Detail section; detail_Format runs for every Ordre record before it is rendered.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail = null;
        /// <summary>
        /// The constructor only runs the designer setup, so strXmlFile is still unset here and must
        /// be assigned before the report is run.
        /// </summary>
        public Rpt51_A4L()
        {
            //
            // Required for Windows Form Designer support.
            //
            InitializeComponent();
        }
		
        /// <summary>
        /// Path of the XML file. ReportStart reads it only once, when the report starts, so a later
        /// change has no effect on a run already in progress.
        /// </summary>
        public string strXmlFile
        {
            get
            {
                return xmlfile;
            }
            set
            {
                xmlfile = value;
            }
        }

        /// <summary>
        /// Setup report
        /// </summary>
        private void Rpt51_A4L_ReportStart(object sender, EventArgs e)
        {
            // Stays empty unless the LogoFile field is read successfully.
            string strLogofile = "";
         
            // The header title comes from the same resource string that pageFooter_Format writes
            // into txtDesc.
            this.LblHeadTxt.Text = Properties.Resources.IDS_RappName_51;

            //Default Application's PaperSize must by set
            try
            {
                // The printer name is cleared before the custom paper size is applied. If any of
                // these steps throws, a message box is shown and the page settings below still
                // run.
                this.Document.Printer.PrinterName = "";
                this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
                // The PaperSize constructor takes hundredths of an inch. For example, 21 cm is
                // 8.2677 in, which gives 826, and 29.7 cm is 11.693 in, which gives 1169, after
                // the int cast truncates.
                this.Document.Printer.PaperSize = new System.Drawing.Printing.PaperSize("A4",
                    (int)(SectionReport.CmToInch(21f) * 100),
                    (int)(SectionReport.CmToInch(29.7f) * 100));
            }
            catch(System.Exception ex)
            {
                MessageBox.Show(ex.Message ,"Papersize error");
            }

            // Turning off the default paper size makes the explicit PaperHeight and PaperWidth
            // below apply.
            this.PageSettings.DefaultPaperSize = false;

            // Each 1 cm margin is 0.3937 in. These values replace the designer margins, including
            // its 0.7875 in top margin.
            this.PageSettings.Margins.Bottom = SectionReport.CmToInch(1.0f);	//Value must by cm/2.54f
            this.PageSettings.Margins.Left = SectionReport.CmToInch(1.0f);
            this.PageSettings.Margins.Right = SectionReport.CmToInch(1.0f);
            this.PageSettings.Margins.Top = SectionReport.CmToInch(1.0f);

            // Landscape is set explicitly, and height and width are given in portrait terms: 29.7 cm
            // high and 21 cm wide.
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = SectionReport.CmToInch(29.7f); //Application's default value IN CM's
            this.PageSettings.PaperWidth = SectionReport.CmToInch(21f);
            // The landscape width of 29.7 cm minus two 1 cm margins is 27.7 cm. A print width of
            // 27.56 cm (10.85 in) therefore fits with 0.14 cm to spare.
            this.PrintWidth = SectionReport.CmToInch(27.56f);

            try
            {
                // init datasource
                this.dsrpt = new GrapeCity.ActiveReports.Data.XMLDataSource(this.strXmlFile, "//Ordre");
                // Assigning this replaces the designer's data source, whose file path and pattern
                // only apply when this line is not reached.
                this.DataSource = this.dsrpt; 

                //Test read a value
                strLogofile = ((XMLDataSource)this.DataSource).Field("../Contractor/LogoFile", false).ToString();
                // In this XML a lone "." means no value. Both "." and an empty string hide the
                // company picture instead of loading an image.
                if (strLogofile != ".")
                {
                    if (!string.IsNullOrEmpty(strLogofile))
                    {
                        // BitmapService turns the LogoFile string into an Image. Any exception it
                        // throws is caught below.
                        this.imgLogoFile = BitmapService.GetImageForBitmapString(strLogofile);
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
            catch(System.Exception ex)
            {
                // Returning here skips the header colour setup. Whatever DataSource was assigned
                // before the failure stays in place and the report still runs.
                MessageBox.Show(ex.Message);
                return;
            }
            //
            //set report colors
            //
            this.textBox1.BackColor = CommonItems.clBackGround;
            this.textBox1.ForeColor = CommonItems.clForeGround;
            this.textBox2.BackColor = CommonItems.clBackGround;
            this.textBox2.ForeColor = CommonItems.clForeGround;
            this.textBox3.BackColor = CommonItems.clBackGround;
            this.textBox3.ForeColor = CommonItems.clForeGround;
            this.textBox4.BackColor = CommonItems.clBackGround;
            this.textBox4.ForeColor = CommonItems.clForeGround;
            this.textBox5.BackColor = CommonItems.clBackGround;
            this.textBox5.ForeColor = CommonItems.clForeGround;
            this.textBox6.BackColor = CommonItems.clBackGround;
            this.textBox6.ForeColor = CommonItems.clForeGround;
            this.textBox7.BackColor = CommonItems.clBackGround;
            this.textBox7.ForeColor = CommonItems.clForeGround;
            // textBox11 is the eighth header box and gets the same colour pair. The detail and
            // footer text boxes keep their designer colours.
            this.textBox11.BackColor = CommonItems.clBackGround;
            this.textBox11.ForeColor = CommonItems.clForeGround;
        }

        /// <summary>
        /// The work-type flags are checked in a fixed order, so the first flag equal to "1" wins.
        /// For example, InvoiceWork "1" together with OfferWork "1" shows the invoice text, and no
        /// flag at "1" leaves the cell empty.
        /// </summary>
        private void detail_Format(object sender, System.EventArgs eArgs)
        {
            //***TYPE WORK TEXT
            if (((XMLDataSource)this.DataSource).Field("InvoiceWork", false).ToString() == "1")
            {
                // Nothing is printed when InvoiceWork holds any value other than exactly "1", such
                // as "true" or " 1".
                this.txtTypeWork.Text = Properties.Resources.IDS_InvoiceWork;
            }
            else if (((XMLDataSource)this.DataSource).Field("ServiceWork", false).ToString() == "1")
            {
                // ServiceWork is only consulted when InvoiceWork is not "1".
                this.txtTypeWork.Text = Properties.Resources.IDS_ServiceWork;
            }
            else if (((XMLDataSource)this.DataSource).Field("OfferWork", false).ToString() == "1")
            {
                // OfferWork is the last flag checked.
                this.txtTypeWork.Text = Properties.Resources.IDS_OfferWork;
            }
            else
                this.txtTypeWork.Text = "";
            //***YES / NO FEB CALCULATION
            if (((XMLDataSource)this.DataSource).Field("FebDokCalculating", false).ToString() == "0")
                this.txtFebCalc.Text = Properties.Resources.IDS_No;
            else
                this.txtFebCalc.Text = Properties.Resources.IDS_Yes;

            // The bound boxes take Value from their DataField. A "." placeholder or a "-1"
            // sentinel is replaced by empty text, so neither marker reaches the page. Only
            // FebDokCalculating "0" prints No above; any other value, including ".", prints Yes.
            if (this.txtOrderNumber1.Value.ToString() == "."
                || this.txtOrderNumber1.Value.ToString() == "-1")
            {
                this.txtOrderNumber1.Text = "";
            }
            // Applies the same "." and "-1" blanking to the installation number.
            if (this.txtInstallationNumber1.Value.ToString() == "."
               || this.txtInstallationNumber1.Value.ToString() == "-1")
            {
                this.txtInstallationNumber1.Text = "";
            }
            // Applies the same blanking to the installation name.
            if (this.txtInstallationName1.Value.ToString() == "."
                || this.txtInstallationName1.Value.ToString() == "-1")
            {
                this.txtInstallationName1.Text = "";
            }
            // Customer name is bound to the nested Customer/Name path and is blanked the same way.
            if (this.txtCustomerName.Value.ToString() == "."
                || this.txtCustomerName.Value.ToString() == "-1")
            {
                this.txtCustomerName.Text = "";
            } 
            // The date boxes are compared as their string form, so only the exact texts "." or
            // "-1" are cleared.
            if (this.txtStartingDate1.Value.ToString() == "."
                || this.txtStartingDate1.Value.ToString() == "-1")
            {
                this.txtStartingDate1.Text = "";
            }
            // End date uses the same rule as the start date.
            if (this.txtEndingDate1.Value.ToString() == "."
                || this.txtEndingDate1.Value.ToString() == "-1")
            {
                this.txtEndingDate1.Text = "";
            }
        }

        /// <summary>
        /// Runs once per page. It rereads every contractor field through paths relative to the
        /// current Ordre record ("../Contractor/..."), so the footer reflects the record current
        /// when the page is formatted.
        /// </summary>
        private void pageFooter_Format(object sender, System.EventArgs eArgs)
        {
            string strPostalCode = "";
            string strPostalDistrict = "";
            string strPhone = "";

            // Footer description repeats the header title resource.
            this.txtDesc.Text = Properties.Resources.IDS_RappName_51;

            // A substring test, so any licence country string containing "UK" selects the
            // alternate logo resource.
            if (CommonItems.strLicCountry.Contains("UK"))
            {
                this.bmpFebdokLogo.Image = Properties.Resources.DesignGenie;
            }
            else
            {
                this.bmpFebdokLogo.Image = Properties.Resources.febdok_logo;
            }
            // The version and its date are inserted into resource format strings. A "."
            // placeholder is not filtered here and prints as is.
            this.txtFebdokVersion.Text = string.Format(Properties.Resources.IDS_FEBDOKVERSION_TXT, ((XMLDataSource)this.DataSource).Field("../FEBDOK/FEBDOKVersion", false).ToString());
            this.txtFebdokDate.Text = string.Format(Properties.Resources.IDS_FEBDOKDATE_TXT, ((XMLDataSource)this.DataSource).Field("../FEBDOK/FEBDOKVersionDate", false).ToString());


            // Name and department follow the footer rule: "." becomes empty text, and any other
            // value is copied through.
            if (((XMLDataSource)this.DataSource).Field("../Contractor/Name", false).ToString() != ".")
                this.txtCtrName.Text = ((XMLDataSource)this.DataSource).Field("../Contractor/Name", false).ToString();
            else
                this.txtCtrName.Text = "";

            if (((XMLDataSource)this.DataSource).Field("../Contractor/Department", false).ToString() != ".")
                this.txtCtrDep.Text = ((XMLDataSource)this.DataSource).Field("../Contractor/Department", false).ToString();
            else
                this.txtCtrDep.Text = "";

            // Street and postal address use the same rule with the comparison inverted.
            if (((XMLDataSource)this.DataSource).Field("../Contractor/StreetAddress", false).ToString() == ".")
                this.txtCtrStreet.Text = "";
            else
                this.txtCtrStreet.Text = ((XMLDataSource)this.DataSource).Field("../Contractor/StreetAddress", false).ToString();

            if (((XMLDataSource)this.DataSource).Field("../Contractor/PostalAddress", false).ToString() == ".")
                this.txtCtrPostal.Text = "";
            else
                this.txtCtrPostal.Text = ((XMLDataSource)this.DataSource).Field("../Contractor/PostalAddress", false).ToString();

            // The postal code and district are collected into locals so they can be joined on one
            // line.
            if (((XMLDataSource)this.DataSource).Field("../Contractor/PostalCode", false).ToString() == ".")
                strPostalCode = "";
            else
                strPostalCode = ((XMLDataSource)this.DataSource).Field("../Contractor/PostalCode", false).ToString();

            if (((XMLDataSource)this.DataSource).Field("../Contractor/PostalDistrict", false).ToString() == ".")
                strPostalDistrict = "";
            else
                strPostalDistrict = ((XMLDataSource)this.DataSource).Field("../Contractor/PostalDistrict", false).ToString();

            // For example, code "1234" and district "Town" give "1234 Town". With both parts empty
            // the box holds a single space.
            this.txtCtrPostalCity.Text = String.Format("{0} {1}", strPostalCode, strPostalDistrict);
            strPostalCode = strPostalDistrict = "";

            if (((XMLDataSource)this.DataSource).Field("../Contractor/PhoneNumber", false).ToString() == ".")
                strPhone = "";
            else
                strPhone = ((XMLDataSource)this.DataSource).Field("../Contractor/PhoneNumber", false).ToString();
            // The phone template is applied even when the number is empty, so its fixed text still
            // prints.
            this.txtCtrPhone.Text = String.Format(Properties.Resources.IDS_PHONE_TXT, strPhone);
        }

        /// <summary>
        /// Adds nothing to the base disposal; the logo image in imgLogoFile is not released here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReports Designer generated code
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader = null;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter = null;

        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionBox crossSectionBox1;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape5;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape8;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape7;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape6;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape2;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape4;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape3;
        private GrapeCity.ActiveReports.SectionReportModel.Picture bmpFebdokLogo;
        private GrapeCity.ActiveReports.SectionReportModel.Picture bmpFirma;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrDep;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrStreet;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrPostalCity;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrPhone;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfo1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFebdokVersion;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFebdokDate;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape9;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfoPage;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfoPageCount;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrPostal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDesc;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtOrderNumber1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstallationNumber1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstallationName1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustomerName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtStartingDate1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEndingDate1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTypeWork;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFebCalc;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Label LblHeadTxt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox11;

        /// <summary>
        /// Creates every control, places them in the page header, detail and footer, and applies
        /// layout from the resource file. It hooks the three event handlers and registers the
        /// sections in header, detail, footer order. The data source, margins and paper values set
        /// here are designer defaults that ReportStart overwrites once it runs.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt51_A4L));
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.textBox11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.shape5 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape8 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape7 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape6 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape2 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape4 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape3 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.bmpFebdokLogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.bmpFirma = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.txtCtrName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrDep = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrStreet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrPostalCity = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrPhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.reportInfo1 = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.txtFebdokVersion = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtFebdokDate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape9 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.reportInfoPage = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.reportInfoPageCount = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.txtCtrPostal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDesc = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.LblHeadTxt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtOrderNumber1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtInstallationNumber1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtInstallationName1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCustomerName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtStartingDate1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEndingDate1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTypeWork = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtFebCalc = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.crossSectionBox1 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionBox();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFebdokLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFirma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrDep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrStreet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPostalCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPageCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPostal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LblHeadTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderNumber1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstallationNumber1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstallationName1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartingDate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndingDate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTypeWork)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebCalc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtOrderNumber1,
            this.txtInstallationNumber1,
            this.txtInstallationName1,
            this.txtCustomerName,
            this.txtStartingDate1,
            this.txtEndingDate1,
            this.txtTypeWork,
            this.txtFebCalc});
            this.detail.Height = 0.2007874F;
            this.detail.Name = "detail";
            this.detail.KeepTogether = true;
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox3,
            this.textBox2,
            this.textBox4,
            this.textBox5,
            this.textBox1,
            this.textBox6,
            this.textBox7,
            this.crossSectionBox1,
            this.textBox11,
            this.LblHeadTxt});
            this.pageHeader.Height = 0.6503937F;
            this.pageHeader.Name = "pageHeader";
            // 
            // textBox11
            // 
            this.textBox11.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox11.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox11.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox11.CanGrow = false;
            resources.ApplyResources(this.textBox11, "textBox11");
            this.textBox11.Name = "textBox11";
            this.textBox11.MultiLine = false;
            this.textBox11.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape5,
            this.shape8,
            this.shape7,
            this.shape6,
            this.shape2,
            this.shape4,
            this.shape3,
            this.bmpFebdokLogo,
            this.bmpFirma,
            this.txtCtrName,
            this.txtCtrDep,
            this.txtCtrStreet,
            this.txtCtrPostalCity,
            this.txtCtrPhone,
            this.reportInfo1,
            this.txtFebdokVersion,
            this.txtFebdokDate,
            this.shape9,
            this.reportInfoPage,
            this.reportInfoPageCount,
            this.txtCtrPostal,
            this.txtDesc,
            this.label2,
            this.label1,
            this.label3});
            this.pageFooter.Height = 1.202264F;
            this.pageFooter.Name = "pageFooter";
            this.pageFooter.Format += new System.EventHandler(this.pageFooter_Format);
            // 
            // shape5
            // 
            resources.ApplyResources(this.shape5, "shape5");
            this.shape5.Name = "shape5";
            this.shape5.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            // 
            // shape8
            // 
            resources.ApplyResources(this.shape8, "shape8");
            this.shape8.Name = "shape8";
            this.shape8.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            // 
            // shape7
            // 
            resources.ApplyResources(this.shape7, "shape7");
            this.shape7.Name = "shape7";
            this.shape7.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            // 
            // shape6
            // 
            resources.ApplyResources(this.shape6, "shape6");
            this.shape6.Name = "shape6";
            this.shape6.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            // 
            // shape2
            // 
            resources.ApplyResources(this.shape2, "shape2");
            this.shape2.Name = "shape2";
            this.shape2.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            // 
            // shape4
            // 
            resources.ApplyResources(this.shape4, "shape4");
            this.shape4.Name = "shape4";
            this.shape4.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            // 
            // shape3
            // 
            resources.ApplyResources(this.shape3, "shape3");
            this.shape3.Name = "shape3";
            this.shape3.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            // 
            // bmpFebdokLogo
            // 
            resources.ApplyResources(this.bmpFebdokLogo, "bmpFebdokLogo");
            this.bmpFebdokLogo.ImageData = null;
            this.bmpFebdokLogo.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.bmpFebdokLogo.Name = "bmpFebdokLogo";
            this.bmpFebdokLogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            // 
            // bmpFirma
            // 
            resources.ApplyResources(this.bmpFirma, "bmpFirma");
            this.bmpFirma.ImageData = null;
            this.bmpFirma.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.bmpFirma.Name = "bmpFirma";
            this.bmpFirma.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            // 
            // txtCtrName
            // 
            this.txtCtrName.CanGrow = false;
            resources.ApplyResources(this.txtCtrName, "txtCtrName");
            this.txtCtrName.MultiLine = false;
            this.txtCtrName.Name = "txtCtrName";
            // 
            // txtCtrDep
            // 
            this.txtCtrDep.CanGrow = false;
            resources.ApplyResources(this.txtCtrDep, "txtCtrDep");
            this.txtCtrDep.Name = "txtCtrDep";
            // 
            // txtCtrStreet
            // 
            this.txtCtrStreet.CanGrow = false;
            resources.ApplyResources(this.txtCtrStreet, "txtCtrStreet");
            this.txtCtrStreet.Name = "txtCtrStreet";
            // 
            // txtCtrPostalCity
            // 
            this.txtCtrPostalCity.CanGrow = false;
            resources.ApplyResources(this.txtCtrPostalCity, "txtCtrPostalCity");
            this.txtCtrPostalCity.Name = "txtCtrPostalCity";
            // 
            // txtCtrPhone
            // 
            this.txtCtrPhone.CanGrow = false;
            resources.ApplyResources(this.txtCtrPhone, "txtCtrPhone");
            this.txtCtrPhone.Name = "txtCtrPhone";
            // 
            // reportInfo1
            // 
            this.reportInfo1.CanGrow = false;
            this.reportInfo1.FormatString = "{RunDateTime}";
            resources.ApplyResources(this.reportInfo1, "reportInfo1");
            this.reportInfo1.Name = "reportInfo1";
            this.reportInfo1.MultiLine = false;
            // 
            // txtFebdokVersion
            // 
            resources.ApplyResources(this.txtFebdokVersion, "txtFebdokVersion");
            this.txtFebdokVersion.Name = "txtFebdokVersion";
            // 
            // txtFebdokDate
            // 
            resources.ApplyResources(this.txtFebdokDate, "txtFebdokDate");
            this.txtFebdokDate.Name = "txtFebdokDate";
            // 
            // shape9
            // 
            resources.ApplyResources(this.shape9, "shape9");
            this.shape9.Name = "shape9";
            this.shape9.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            // 
            // reportInfoPage
            // 
            this.reportInfoPage.FormatString = "{PageNumber}";
            resources.ApplyResources(this.reportInfoPage, "reportInfoPage");
            this.reportInfoPage.Name = "reportInfoPage";
            // 
            // reportInfoPageCount
            // 
            this.reportInfoPageCount.FormatString = "{PageCount}";
            resources.ApplyResources(this.reportInfoPageCount, "reportInfoPageCount");
            this.reportInfoPageCount.Name = "reportInfoPageCount";
            // 
            // txtCtrPostal
            // 
            this.txtCtrPostal.CanGrow = false;
            resources.ApplyResources(this.txtCtrPostal, "txtCtrPostal");
            this.txtCtrPostal.Name = "txtCtrPostal";
            // 
            // txtDesc
            // 
            resources.ApplyResources(this.txtDesc, "txtDesc");
            this.txtDesc.Name = "txtDesc";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // LblHeadTxt
            // 
            this.LblHeadTxt.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.LblHeadTxt, "LblHeadTxt");
            this.LblHeadTxt.Name = "LblHeadTxt";
            // 
            // txtOrderNumber1
            // 
            this.txtOrderNumber1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtOrderNumber1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtOrderNumber1.CanGrow = false;
            this.txtOrderNumber1.DataField = "OrderNumber";
            resources.ApplyResources(this.txtOrderNumber1, "txtOrderNumber1");
            this.txtOrderNumber1.MultiLine = false;
            this.txtOrderNumber1.Name = "txtOrderNumber1";
            this.txtOrderNumber1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtInstallationNumber1
            // 
            this.txtInstallationNumber1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtInstallationNumber1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtInstallationNumber1.CanGrow = false;
            this.txtInstallationNumber1.DataField = "InstallationNumber";
            resources.ApplyResources(this.txtInstallationNumber1, "txtInstallationNumber1");
            this.txtInstallationNumber1.MultiLine = false;
            this.txtInstallationNumber1.Name = "txtInstallationNumber1";
            this.txtInstallationNumber1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtInstallationName1
            // 
            this.txtInstallationName1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtInstallationName1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtInstallationName1.CanGrow = false;
            this.txtInstallationName1.DataField = "InstallationName";
            resources.ApplyResources(this.txtInstallationName1, "txtInstallationName1");
            this.txtInstallationName1.MultiLine = false;
            this.txtInstallationName1.Name = "txtInstallationName1";
            this.txtInstallationName1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCustomerName.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCustomerName.CanGrow = false;
            this.txtCustomerName.DataField = "Customer/Name";
            resources.ApplyResources(this.txtCustomerName, "txtCustomerName");
            this.txtCustomerName.MultiLine = false;
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtStartingDate1
            // 
            this.txtStartingDate1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtStartingDate1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtStartingDate1.CanGrow = false;
            this.txtStartingDate1.DataField = "StartingDate";
            resources.ApplyResources(this.txtStartingDate1, "txtStartingDate1");
            this.txtStartingDate1.MultiLine = false;
            this.txtStartingDate1.Name = "txtStartingDate1";
            this.txtStartingDate1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtEndingDate1
            // 
            this.txtEndingDate1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtEndingDate1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtEndingDate1.CanGrow = false;
            this.txtEndingDate1.DataField = "EndingDate";
            resources.ApplyResources(this.txtEndingDate1, "txtEndingDate1");
            this.txtEndingDate1.MultiLine = false;
            this.txtEndingDate1.Name = "txtEndingDate1";
            this.txtEndingDate1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtTypeWork
            // 
            this.txtTypeWork.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTypeWork.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTypeWork.CanGrow = false;
            resources.ApplyResources(this.txtTypeWork, "txtTypeWork");
            this.txtTypeWork.MultiLine = false;
            this.txtTypeWork.Name = "txtTypeWork";
            this.txtTypeWork.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtFebCalc
            // 
            this.txtFebCalc.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtFebCalc.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtFebCalc.CanGrow = false;
            resources.ApplyResources(this.txtFebCalc, "txtFebCalc");
            this.txtFebCalc.MultiLine = false;
            this.txtFebCalc.Name = "txtFebCalc";
            this.txtFebCalc.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // textBox3
            // 
            this.textBox3.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox3.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox3.CanGrow = false;
            resources.ApplyResources(this.textBox3, "textBox3");
            this.textBox3.MultiLine = false;
            this.textBox3.Name = "textBox3";
            this.textBox3.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // textBox2
            // 
            this.textBox2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox2.CanGrow = false;
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.MultiLine = false;
            this.textBox2.Name = "textBox2";
            this.textBox2.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // textBox4
            // 
            this.textBox4.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox4.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox4.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox4.CanGrow = false;
            resources.ApplyResources(this.textBox4, "textBox4");
            this.textBox4.MultiLine = false;
            this.textBox4.Name = "textBox4";
            this.textBox4.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // textBox5
            // 
            this.textBox5.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox5.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox5.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox5.CanGrow = false;
            resources.ApplyResources(this.textBox5, "textBox5");
            this.textBox5.MultiLine = false;
            this.textBox5.Name = "textBox5";
            this.textBox5.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // textBox1
            // 
            this.textBox1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox1.CanGrow = false;
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.MultiLine = false;
            this.textBox1.Name = "textBox1";
            this.textBox1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // textBox6
            // 
            this.textBox6.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox6.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox6.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox6.CanGrow = false;
            resources.ApplyResources(this.textBox6, "textBox6");
            this.textBox6.MultiLine = false;
            this.textBox6.Name = "textBox6";
            this.textBox6.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // textBox7
            // 
            this.textBox7.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox7.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox7.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox7.CanGrow = false;
            resources.ApplyResources(this.textBox7, "textBox7");
            this.textBox7.MultiLine = false;
            this.textBox7.Name = "textBox7";
            this.textBox7.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // crossSectionBox1
            // 
            this.crossSectionBox1.Bottom = 0F;
            resources.ApplyResources(this.crossSectionBox1, "crossSectionBox1");
            this.crossSectionBox1.LineWeight = 1F;
            this.crossSectionBox1.Name = "crossSectionBox1";
            this.crossSectionBox1.Radius = new GrapeCity.ActiveReports.Controls.CornersRadius(0F, null, null, null, null);
            this.crossSectionBox1.Right = 10.84646F;
            // 
            // Rpt51_A4L
            // 
            //
            // Document
            //
            //
            XMLDataSource informationxmlDataSource1 = new GrapeCity.ActiveReports.Data.XMLDataSource();
            informationxmlDataSource1.FileURL = "C:\\FebDok4_Files\\Reports\\FebDok_Dokuments_XML\\FEBDOK_DocumentXML_Type51.xml";
            informationxmlDataSource1.RecordsetPattern = "//Ordre";
            //
            // this
            //
            this.MasterReport = false;
            this.DataSource = informationxmlDataSource1;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.39375F;
            this.PageSettings.Margins.Left = 0.39375F;
            this.PageSettings.Margins.Right = 0.39375F;
            this.PageSettings.Margins.Top = 0.7875F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.268056F;
            this.PrintWidth = 10.85039F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(detail);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(
            new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight" +
                            ": normal; font-size: 10pt; color: Black; ddo-char-set: 0; vertical-align: mid" +
                            "dle", "Normal"));
            this.StyleSheet.Add(
            new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ddo-char-set: 204", "Heading1", "Normal"));
            this.StyleSheet.Add(
            new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-styl" +
                            "e: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(
            new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.Rpt51_A4L_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFebdokLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFirma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrDep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrStreet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPostalCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPageCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPostal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LblHeadTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderNumber1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstallationNumber1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstallationName1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartingDate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndingDate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTypeWork)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebCalc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).EndInit();     
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
