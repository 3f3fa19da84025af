/*
 * Renders a landscape A4 section report from the XML file named by strXmlFile, with one detail
 * band for each node matching //StatementOfConformance. ReportStart runs first: it sets paper size
 * and margins, replaces the designer's fixed data source with one built from strXmlFile, loads the
 * contractor logo and colours the header cells. Then detail_Format blanks any bound cell whose
 * field reads "." for each record. On every page, pageFooter_Format fills the footer from the
 * Contractor and FEBDOK nodes, reached by "../" paths relative to the current record. Throughout,
 * the value "." is handled as an absent field.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using GrapeCity.ActiveReports.Data;
using SolreRen;

namespace SolreRen.Rpt61
{
	public class Rpt61_A4L : GrapeCity.ActiveReports.SectionReport
	{
        /// <summary>
        /// Path of the XML file read in ReportStart. It must be assigned before the report runs,
        /// because ReportStart replaces the designer's default file path with it.
        /// </summary>
        public string strXmlFile
        {
            get { return xmlfile; }
            set { xmlfile = value; }
        }
        private string xmlfile;
        /// <summary>
        /// Data source built from strXmlFile in ReportStart and set as DataSource, so every field
        /// read in the format handlers goes through it.
        /// </summary>
        private XMLDataSource dsrpt;
        
        /// <summary>
        /// Company logo decoded from the LogoFile field and shown in bmpFirma.
        /// </summary>
        private Image imgLogoFile;
		private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
		private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5;
		private GrapeCity.ActiveReports.SectionReportModel.CrossSectionBox crossSectionBox1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox7;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox8;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox9;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox11;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox12;
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape5;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape8;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape7;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape6;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape2;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape4;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape3;
		/// <summary>
		/// Product logo, picked again on each page in pageFooter_Format.
		/// </summary>
		private Picture bmpFebdokLogo;
		/// <summary>
		/// Holds the XML-supplied logo and is hidden when the LogoFile field is empty or ".".
		/// </summary>
		private Picture bmpFirma;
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
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstallationName1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtOrderNumber1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtClientName1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstallationAddressName1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstallationAddressPostalCode1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDistributionNetworkOperator1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSentToClient1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSentToDistributionNetworkOperator1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLastModifiedDate1;
		private GrapeCity.ActiveReports.SectionReportModel.Label label21;
		private GrapeCity.ActiveReports.SectionReportModel.Label label22;
		private GrapeCity.ActiveReports.SectionReportModel.Label label23;
		private GrapeCity.ActiveReports.SectionReportModel.Label LblHeadTxt;

		/// <summary>
		/// Only builds the layout; no data is read until the report runs and ReportStart fires.
		/// </summary>
		public Rpt61_A4L()
		{			
			InitializeComponent();
		}

        /// <summary>
        /// Wired to ReportStart in InitializeComponent, so it runs before any section is formatted.
        /// The data source assigned here is what detail_Format and pageFooter_Format read from.
        /// </summary>
        private void Rpt61_A4L_ReportStart(object sender, EventArgs e)
        {
            string sDummy = "";

            LblHeadTxt.Text = Properties.Resources.IDS_RappName_61;

            try
            {
                // The printer settings sit inside a try, so a failing printer setup only shows a
                // message and the page layout below is still applied.
                this.Document.Printer.PrinterName = "";

                this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
                // PaperSize takes hundredths of an inch: 21 cm is 8.268 in, which rounds to 827,
                // and 29.7 cm is 11.693 in, which rounds to 1169.
                this.Document.Printer.PaperSize = new System.Drawing.Printing.PaperSize("A4", (int)Math.Round(SectionReport.CmToInch(21.00f) * 100), (int)Math.Round(SectionReport.CmToInch(29.70f) * 100));
            }
            catch (Exception ePrintEr)
            {
                MessageBox.Show(ePrintEr.Message, "Papersize error");
            }
          
            // Turning off the default paper size lets the explicit PaperWidth and PaperHeight
            // below take effect.
            this.PageSettings.DefaultPaperSize = false;
            // Papier vorschieben in cm

            this.PageSettings.Margins.Bottom = SectionReport.CmToInch(1.00f);
            this.PageSettings.Margins.Left = SectionReport.CmToInch(1.00f);
            this.PageSettings.Margins.Right = SectionReport.CmToInch(1.00f);
            this.PageSettings.Margins.Top = SectionReport.CmToInch(1.00f);
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperWidth = SectionReport.CmToInch(21.00f);
            this.PageSettings.PaperHeight = SectionReport.CmToInch(29.70f);
            // Width and height keep the portrait A4 values while Orientation turns the page. The
            // 27.56 cm print width fits inside the landscape width of 29.7 cm minus two 1 cm
            // margins, which leaves 27.7 cm.
            PrintWidth = SectionReport.CmToInch(27.56f);

            try
            {
                //Load the xml data file.
                dsrpt = new GrapeCity.ActiveReports.Data.XMLDataSource(strXmlFile, "//StatementOfConformance");
                // Assigning DataSource here replaces the designer's xmlDataSource1, whose fixed
                // file path stays in use only if this line is not reached.
                DataSource = dsrpt;

                // The "../" path climbs from the record node to its parent to reach the Contractor
                // logo, which is read once for the whole report.
                sDummy = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Contractor/LogoFile", false).ToString();

                // A "." or empty value hides the picture instead of leaving an empty frame; any
                // other value is decoded into an image.
                if (sDummy != ".")
                {
                    if(!string.IsNullOrEmpty(sDummy))
                    {
                        imgLogoFile = FebUtil.Operations.BitmapService.GetImageForBitmapString(sDummy);

                        bmpFirma.Image = imgLogoFile;
                    }
                    else
                    {
                        bmpFirma.Visible = false;
                    }
                }
                else
                {
                    bmpFirma.Visible = false;
                }
            }
            catch (Exception ex)
            {
                //Error occurred while trying to create an instance of XMLDataSource Object.
                //Error message is displayed.
                MessageBox.Show(ex.Message);
                // Returning here skips the colour assignments below, so the header cells keep
                // their designer colours.
                return;
            }

            // The header text boxes take the shared background and foreground colours from
            // CommonItems; LblHeadTxt is not recoloured.
            textBox2.BackColor = CommonItems.clBackGround;
            textBox2.ForeColor = CommonItems.clForeGround;
            textBox3.BackColor = CommonItems.clBackGround;
            textBox3.ForeColor = CommonItems.clForeGround;
            textBox4.BackColor = CommonItems.clBackGround;
            textBox4.ForeColor = CommonItems.clForeGround;
            textBox5.BackColor = CommonItems.clBackGround;
            textBox5.ForeColor = CommonItems.clForeGround;
            textBox7.BackColor = CommonItems.clBackGround;
            textBox7.ForeColor = CommonItems.clForeGround;
            textBox8.BackColor = CommonItems.clBackGround;
            textBox8.ForeColor = CommonItems.clForeGround;
            textBox9.BackColor = CommonItems.clBackGround;
            textBox9.ForeColor = CommonItems.clForeGround;
            textBox11.BackColor = CommonItems.clBackGround;
            textBox11.ForeColor = CommonItems.clForeGround;
            textBox12.BackColor = CommonItems.clBackGround;
            textBox12.ForeColor = CommonItems.clForeGround;
        }

        /// <summary>
        /// Runs for every record, after the text boxes already hold their bound DataField values;
        /// each check replaces a "." value with empty text. The nine checks are independent, so a
        /// new column needs both a text box with its DataField and a matching check here.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("InstallationName", false).ToString() == ".")
            {
                txtInstallationName1.Text = "";
            }
            
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("OrderNumber", false).ToString() == ".")
            {
                txtOrderNumber1.Text = "";
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("ClientName", false).ToString() == ".")
            {
                txtClientName1.Text = "";
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("InstallationAddressName", false).ToString() == ".")
            {
                txtInstallationAddressName1.Text = "";
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("InstallationAddressPostalCode", false).ToString() == ".")
            {
                txtInstallationAddressPostalCode1.Text = "";
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("DistributionNetworkOperator", false).ToString() == ".")
            {
                txtDistributionNetworkOperator1.Text = "";
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("SentToClient", false).ToString() == ".")
            {
                txtSentToClient1.Text = "";
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("SentToDistributionNetworkOperator", false).ToString() == ".")
            {

                txtSentToDistributionNetworkOperator1.Text = "";
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("LastModifiedDate", false).ToString() == ".")
            {
                txtLastModifiedDate1.Text = "";
            }
            
        }

        /// <summary>
        /// Runs for each page footer and reads from the data source's current position, reaching
        /// the contractor and FEBDOK nodes by "../" paths from it.
        /// </summary>
        private void pageFooter_Format(object sender, EventArgs e)
        {
            string sPostalCode = "";
            string sPostalDistrict = "";
            
            // The product logo depends on the licence country string: any value containing "UK"
            // selects the DesignGenie image, and every other value selects the febdok image.
            if (CommonItems.strLicCountry.Contains("UK"))
                bmpFebdokLogo.Image = SolreRen.Properties.Resources.DesignGenie;
            else
                bmpFebdokLogo.Image = SolreRen.Properties.Resources.febdok_logo;

            txtDesc.Text = Properties.Resources.IDS_RappName_61;
            
            // The resource strings are format templates that receive the version and the date as
            // {0}; these two fields are passed on without the "." check used for the contractor
            // fields.
            txtFebdokVersion.Text = string.Format(Properties.Resources.IDS_FEBDOKVERSION_TXT, ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../FEBDOK/FEBDOKVersion", false).ToString());
            txtFebdokDate.Text = string.Format(Properties.Resources.IDS_FEBDOKDATE_TXT, ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../FEBDOK/FEBDOKVersionDate", false).ToString());

            // Each contractor field is read twice, once for the "." check and once for its value.
            // Name and Department test with != and the others with ==, which gives the same
            // result.
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Contractor/Name", false).ToString() != ".")
            {
                txtCtrName.Text = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Contractor/Name", false).ToString();    
            }
            else
            {
                txtCtrName.Text = "";
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Contractor/Department", false).ToString() != ".")
            {
                txtCtrDep.Text = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Contractor/Department", false).ToString();    
            }
            else
            {
                txtCtrDep.Text = "";
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Contractor/StreetAddress", false).ToString() == ".")
            {
                txtCtrStreet.Text = "";
            }
            else
            {
                txtCtrStreet.Text = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Contractor/StreetAddress", false).ToString();    
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Contractor/PostalAddress", false).ToString() == ".")
            {
                txtCtrPostal.Text = "";
            }
            else
            {
                txtCtrPostal.Text = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Contractor/PostalAddress", false).ToString();    
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Contractor/PostalCode", false).ToString() == ".")
            {
                sPostalCode = "";
            }
            else
            {
                sPostalCode = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Contractor/PostalCode", false).ToString(); 
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Contractor/PostalDistrict", false).ToString() == ".")
            {
                sPostalDistrict = "";
            }
            else
            {
                sPostalDistrict = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Contractor/PostalDistrict", false).ToString();
            }

            // Code and district are joined with one space, so "1234" and "Town" give "1234 Town";
            // if both are absent, the text is a single space.
            txtCtrPostalCity.Text = string.Format("{0} {1}", sPostalCode, sPostalDistrict);

            // Both locals are cleared so that sPostalCode can be reused to hold the phone number.
            sPostalCode = sPostalDistrict = "";

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Contractor/PhoneNumber", false).ToString() == ".")
            {
                sPostalCode = "";
            }
            else
            {
                sPostalCode = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Contractor/PhoneNumber", false).ToString();    
            }
            
            // The phone number is inserted as {0} into the IDS_PHONE_TXT template, so an absent
            // number still prints the template's fixed text.
            txtCtrPhone.Text = string.Format(Properties.Resources.IDS_PHONE_TXT, sPostalCode);
        }
        #region ReportsCode

        /// <summary>
        /// Delegates entirely to the base report's disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReports Designer generated code
        /// <summary>
        /// Creates the controls and fills the page header, detail and page footer sections, adding
        /// them in that order. It also wires detail_Format, pageFooter_Format and
        /// Rpt61_A4L_ReportStart, and positions and texts come from the resource file through
        /// ApplyResources. ReportStart overrides its paper settings, margins and fixed XML path,
        /// and the detail band is kept together on one page.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt61_A4L));
            GrapeCity.ActiveReports.Data.XMLDataSource xmlDataSource1 = new GrapeCity.ActiveReports.Data.XMLDataSource();
            this.txtInstallationName1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtOrderNumber1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtClientName1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtInstallationAddressName1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtInstallationAddressPostalCode1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDistributionNetworkOperator1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtSentToClient1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtSentToDistributionNetworkOperator1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtLastModifiedDate1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.crossSectionBox1 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionBox();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox12 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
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
            this.label21 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label22 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label23 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.LblHeadTxt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstallationName1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderNumber1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClientName1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstallationAddressName1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstallationAddressPostalCode1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDistributionNetworkOperator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSentToClient1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSentToDistributionNetworkOperator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastModifiedDate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.label21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LblHeadTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // txtInstallationName1
            // 
            this.txtInstallationName1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtInstallationName1.CanGrow = false;
            this.txtInstallationName1.DataField = "InstallationName";
            resources.ApplyResources(this.txtInstallationName1, "txtInstallationName1");
            this.txtInstallationName1.MultiLine = false;
            this.txtInstallationName1.Name = "txtInstallationName1";
            this.txtInstallationName1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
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
            // txtClientName1
            // 
            this.txtClientName1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtClientName1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtClientName1.CanGrow = false;
            this.txtClientName1.DataField = "ClientName";
            resources.ApplyResources(this.txtClientName1, "txtClientName1");
            this.txtClientName1.MultiLine = false;
            this.txtClientName1.Name = "txtClientName1";
            this.txtClientName1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtInstallationAddressName1
            // 
            this.txtInstallationAddressName1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtInstallationAddressName1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtInstallationAddressName1.CanGrow = false;
            this.txtInstallationAddressName1.DataField = "InstallationAddressName";
            resources.ApplyResources(this.txtInstallationAddressName1, "txtInstallationAddressName1");
            this.txtInstallationAddressName1.MultiLine = false;
            this.txtInstallationAddressName1.Name = "txtInstallationAddressName1";
            this.txtInstallationAddressName1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtInstallationAddressPostalCode1
            // 
            this.txtInstallationAddressPostalCode1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtInstallationAddressPostalCode1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtInstallationAddressPostalCode1.CanGrow = false;
            this.txtInstallationAddressPostalCode1.DataField = "InstallationAddressPostalCode";
            resources.ApplyResources(this.txtInstallationAddressPostalCode1, "txtInstallationAddressPostalCode1");
            this.txtInstallationAddressPostalCode1.MultiLine = false;
            this.txtInstallationAddressPostalCode1.Name = "txtInstallationAddressPostalCode1";
            this.txtInstallationAddressPostalCode1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtDistributionNetworkOperator1
            // 
            this.txtDistributionNetworkOperator1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtDistributionNetworkOperator1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtDistributionNetworkOperator1.CanGrow = false;
            this.txtDistributionNetworkOperator1.DataField = "DistributionNetworkOperator";
            resources.ApplyResources(this.txtDistributionNetworkOperator1, "txtDistributionNetworkOperator1");
            this.txtDistributionNetworkOperator1.MultiLine = false;
            this.txtDistributionNetworkOperator1.Name = "txtDistributionNetworkOperator1";
            this.txtDistributionNetworkOperator1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtSentToClient1
            // 
            this.txtSentToClient1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtSentToClient1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtSentToClient1.CanGrow = false;
            this.txtSentToClient1.DataField = "SentToClient";
            resources.ApplyResources(this.txtSentToClient1, "txtSentToClient1");
            this.txtSentToClient1.MultiLine = false;
            this.txtSentToClient1.Name = "txtSentToClient1";
            this.txtSentToClient1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtSentToDistributionNetworkOperator1
            // 
            this.txtSentToDistributionNetworkOperator1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtSentToDistributionNetworkOperator1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtSentToDistributionNetworkOperator1.CanGrow = false;
            this.txtSentToDistributionNetworkOperator1.DataField = "SentToDistributionNetworkOperator";
            resources.ApplyResources(this.txtSentToDistributionNetworkOperator1, "txtSentToDistributionNetworkOperator1");
            this.txtSentToDistributionNetworkOperator1.MultiLine = false;
            this.txtSentToDistributionNetworkOperator1.Name = "txtSentToDistributionNetworkOperator1";
            this.txtSentToDistributionNetworkOperator1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtLastModifiedDate1
            // 
            this.txtLastModifiedDate1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtLastModifiedDate1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtLastModifiedDate1.CanGrow = false;
            this.txtLastModifiedDate1.DataField = "LastModifiedDate";
            resources.ApplyResources(this.txtLastModifiedDate1, "txtLastModifiedDate1");
            this.txtLastModifiedDate1.MultiLine = false;
            this.txtLastModifiedDate1.Name = "txtLastModifiedDate1";
            this.txtLastModifiedDate1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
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
            // crossSectionBox1
            // 
            this.crossSectionBox1.Bottom = 0F;
            resources.ApplyResources(this.crossSectionBox1, "crossSectionBox1");
            this.crossSectionBox1.LineWeight = 1F;
            this.crossSectionBox1.Name = "crossSectionBox1";
            this.crossSectionBox1.Radius = new GrapeCity.ActiveReports.Controls.CornersRadius(new System.Nullable<float>(0F), null, null, null, null);
            this.crossSectionBox1.Right = 10.84646F;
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
            // textBox8
            // 
            this.textBox8.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox8.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox8.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox8.CanGrow = false;
            resources.ApplyResources(this.textBox8, "textBox8");
            this.textBox8.MultiLine = false;
            this.textBox8.Name = "textBox8";
            this.textBox8.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // textBox9
            // 
            this.textBox9.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox9.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox9.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox9.CanGrow = false;
            resources.ApplyResources(this.textBox9, "textBox9");
            this.textBox9.MultiLine = false;
            this.textBox9.Name = "textBox9";
            this.textBox9.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // textBox11
            // 
            this.textBox11.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox11.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox11.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox11.CanGrow = false;
            resources.ApplyResources(this.textBox11, "textBox11");
            this.textBox11.MultiLine = false;
            this.textBox11.Name = "textBox11";
            this.textBox11.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // textBox12
            // 
            this.textBox12.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox12.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox12.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox12.CanGrow = false;
            resources.ApplyResources(this.textBox12, "textBox12");
            this.textBox12.MultiLine = false;
            this.textBox12.Name = "textBox12";
            this.textBox12.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // shape5
            // 
            resources.ApplyResources(this.shape5, "shape5");
            this.shape5.Name = "shape5";
            this.shape5.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(new System.Nullable<float>(9.999999F), null, null, null, null);
            // 
            // shape8
            // 
            resources.ApplyResources(this.shape8, "shape8");
            this.shape8.Name = "shape8";
            this.shape8.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(new System.Nullable<float>(9.999999F), null, null, null, null);
            // 
            // shape7
            // 
            resources.ApplyResources(this.shape7, "shape7");
            this.shape7.Name = "shape7";
            this.shape7.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(new System.Nullable<float>(9.999999F), null, null, null, null);
            // 
            // shape6
            // 
            resources.ApplyResources(this.shape6, "shape6");
            this.shape6.Name = "shape6";
            this.shape6.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(new System.Nullable<float>(9.999999F), null, null, null, null);
            // 
            // shape2
            // 
            resources.ApplyResources(this.shape2, "shape2");
            this.shape2.Name = "shape2";
            this.shape2.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(new System.Nullable<float>(9.999999F), null, null, null, null);
            // 
            // shape4
            // 
            resources.ApplyResources(this.shape4, "shape4");
            this.shape4.Name = "shape4";
            this.shape4.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(new System.Nullable<float>(9.999999F), null, null, null, null);
            // 
            // shape3
            // 
            resources.ApplyResources(this.shape3, "shape3");
            this.shape3.Name = "shape3";
            this.shape3.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(new System.Nullable<float>(9.999999F), null, null, null, null);
            // 
            // bmpFebdokLogo
            // 
            resources.ApplyResources(this.bmpFebdokLogo, "bmpFebdokLogo");
            this.bmpFebdokLogo.ImageData = null;
            this.bmpFebdokLogo.LineColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.bmpFebdokLogo.Name = "bmpFebdokLogo";
            this.bmpFebdokLogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            // 
            // bmpFirma
            // 
            resources.ApplyResources(this.bmpFirma, "bmpFirma");
            this.bmpFirma.ImageData = null;
            this.bmpFirma.LineColor = System.Drawing.Color.FromArgb(255, 255, 255);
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
            this.reportInfo1.MultiLine = false;
            this.reportInfo1.Name = "reportInfo1";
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
            this.shape9.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(new System.Nullable<float>(9.999999F), null, null, null, null);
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
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // LblHeadTxt
            // 
            this.LblHeadTxt.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.LblHeadTxt, "LblHeadTxt");
            this.LblHeadTxt.Name = "LblHeadTxt";
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtInstallationName1,
            this.txtOrderNumber1,
            this.txtClientName1,
            this.txtInstallationAddressName1,
            this.txtInstallationAddressPostalCode1,
            this.txtDistributionNetworkOperator1,
            this.txtSentToClient1,
            this.txtSentToDistributionNetworkOperator1,
            this.txtLastModifiedDate1});
            this.detail.Height = 0.2043307F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox3,
            this.textBox4,
            this.textBox5,
            this.crossSectionBox1,
            this.textBox2,
            this.textBox7,
            this.textBox8,
            this.textBox9,
            this.textBox11,
            this.textBox12,
            this.LblHeadTxt});
            this.pageHeader.Height = 0.5902777F;
            this.pageHeader.Name = "pageHeader";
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
            this.label21,
            this.label22,
            this.label23});
            this.pageFooter.Height = 1.192028F;
            this.pageFooter.Name = "pageFooter";
            this.pageFooter.Format += new System.EventHandler(this.pageFooter_Format);
            // 
            // Rpt61_A4L
            // 
            this.MasterReport = false;
            xmlDataSource1.FileURL = "C:\\FebDok4_Files\\Reports\\FebDok_Dokuments_XML\\FEBDOK_DocumentXML_Type61.xml";
            xmlDataSource1.RecordsetPattern = "//StatementOfConformance";
            this.DataSource = xmlDataSource1;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.39375F;
            this.PageSettings.Margins.Left = 0.39375F;
            this.PageSettings.Margins.Right = 0.39375F;
            this.PageSettings.Margins.Top = 0.7875F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 10.85039F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal" +
                        "; font-size: 10pt; color: Black; ddo-char-set: 0; vertical-align: middle", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ddo-char-set: 204", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ital" +
                        "ic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.Rpt61_A4L_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.txtInstallationName1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderNumber1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClientName1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstallationAddressName1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstallationAddressPostalCode1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDistributionNetworkOperator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSentToClient1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSentToDistributionNetworkOperator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastModifiedDate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.label21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LblHeadTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
        #endregion
    }
}
