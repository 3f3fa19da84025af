/*
 * Fills an A4 portrait section report from an XML project file with installation, contractor and
 * customer address blocks, a contractor logo, an installation photo and a numbered footer. The
 * caller sets strXmlFile, and optionally iStartPage, before the report runs. ReportStart fixes the
 * paper and margins, builds the XMLDataSource held in dsrpt and loads the logo. detail_Format then
 * reads its fields from that same dsrpt, so it depends on ReportStart having got that far.
 * Throughout, a field whose text is "." means no value and is printed blank.
 */
using GrapeCity.ActiveReports.Document.Section;
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using FebUtil.Operations;
using System.Drawing;
using GrapeCity.ActiveReports.Data;

namespace SolreRen.Rpt15
{
    public class Rpt15_A4p : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Path of the XML file that ReportStart opens; nothing checks it before the data source is
        /// built.
        /// </summary>
        private string xmlfile = "";
        /// <summary>
        /// Data source built in ReportStart and shared with detail_Format, which reads every field
        /// through it and assumes it is set.
        /// </summary>
        private GrapeCity.ActiveReports.Data.XMLDataSource dsrpt;
        private Image imgLogoFile;

        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.Picture bmpFebdokLogo;
        private GrapeCity.ActiveReports.SectionReportModel.Picture bmpFirma;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape2;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstName;
        private GrapeCity.ActiveReports.SectionReportModel.Picture picture1;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape3;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape4;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrDep;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrStreet;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrPostal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrCity;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrCountry;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrPhone;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrPerson;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstName2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstPerson;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstStreet;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstCity;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstCountry;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustStreet;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustCity;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustCountry;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustPhone;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustDep;
        /// <summary>
        /// Calculated Int32 field with no formula that holds the page-number offset. Only
        /// iStartPage and the footer handler use it.
        /// </summary>
        private GrapeCity.ActiveReports.Data.Field fPageStart;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPageNo;

        public Rpt15_A4p()
        {
            InitializeComponent();
        }

        public string strXmlFile
        {
            set { xmlfile = value; }
            get { return xmlfile; }
        }
        /// <summary>
        /// Stores one less than the wanted first page number, so the footer's offset plus
        /// PageNumber starts there. Reading it back returns the stored offset: set 5, read 4.
        /// </summary>
        public int iStartPage
        {
            set { fPageStart.Value = value - 1; }
            get { return (int)fPageStart.Value; }
        }

        /// <summary>
        /// Runs once before any section is formatted. A paper-size failure only shows a message and
        /// goes on. A data-source or logo failure shows a message and returns before the colour
        /// settings are applied.
        /// </summary>
        private void Rpt15_A4p_ReportStart(object sender, EventArgs e)
        {
            string strPath = "";
            // **** Check if defined papersize is available ****
            try
            {
                this.Document.Printer.PrinterName = "";
                this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
                // The PaperSize dimensions are the CmToInch results times 100, rounded to whole
                // numbers.
                this.Document.Printer.PaperSize = new PaperSize("A4", (int)Math.Round(CmToInch(21f) * 100), (int)Math.Round(CmToInch(29.7f) * 100));
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "Papersize error");
            }

            // ****Page Settings for A4 Portrait
            this.PageSettings.DefaultPaperSize = false;
            // These values replace the designer's landscape margins and orientation set in
            // InitializeComponent, so layout changes belong here.
            this.PageSettings.Margins.Bottom = CmToInch(1f);
            this.PageSettings.Margins.Left = CmToInch(2f);
            this.PageSettings.Margins.Right = CmToInch(1f);
            this.PageSettings.Margins.Top = CmToInch(1f);
            this.PageSettings.Orientation = PageOrientation.Portrait;
            this.PageSettings.PaperHeight = CmToInch(29.7f);
            this.PageSettings.PaperWidth = CmToInch(21f);
            this.PrintWidth = CmToInch(17.86f); // 21- Right/Left 

            try
            {   // Create the datasource from the xml-file
                // Each record matches the //ProjectData pattern. Assigning this source replaces
                // the one set in InitializeComponent.
                dsrpt = new XMLDataSource(strXmlFile, @"//ProjectData");
                this.DataSource = dsrpt;

                // A "." or an empty LogoFile hides the logo box instead of loading an image.
                strPath = dsrpt.Field("Contractor/LogoFile").ToString();

                // Show Logo
                if (strPath != ".")
                {
                    if (!String.IsNullOrEmpty(strPath))
                    {
                        imgLogoFile = BitmapService.GetImageForBitmapString(strPath);
                        bmpFirma.Image = imgLogoFile;
                    }
                    else
                        bmpFirma.Visible = false;
                }
                else
                    bmpFirma.Visible = false;
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
                // The report is cancelled only when the data source was never created. If only the
                // logo failed, the report still runs, but the colour settings below are skipped.
                if (dsrpt == null)
                {
                    this.Cancel();
                }
                return;
            }

            // *** Designs ****
            textBox2.BackColor = CommonItems.clBackGround;
            // Only the three fixed-text boxes take the shared background and foreground colours.
            textBox2.ForeColor = CommonItems.clForeGround;
            textBox3.BackColor = CommonItems.clBackGround;
            textBox3.ForeColor = CommonItems.clForeGround;
            textBox4.BackColor = CommonItems.clBackGround;
            textBox4.ForeColor = CommonItems.clForeGround;
        }

        /// <summary>
        /// Builds the composite address lines that have no DataField from their parts. It blanks
        /// the bound boxes whose field holds the "." placeholder and shows or hides the
        /// installation photo.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            string sPostCode = "";
            string sPostDistrict = "";

            string sStreet = "";
            string sNumber = "";
            string sSubNumber = "";

            // ** INSTALLATION
            if (dsrpt.Field("Installation/StreetName").ToString() == ".")
                sStreet = "";
            else
                sStreet = dsrpt.Field("Installation/StreetName").ToString();

            if (dsrpt.Field("Installation/StreetNumber").ToString() == ".")
                sNumber = "";
            else
                sNumber = dsrpt.Field("Installation/StreetNumber").ToString();

            if (dsrpt.Field("Installation/StreetSubNumber").ToString() == ".")
                sSubNumber = "";
            else
                sSubNumber = dsrpt.Field("Installation/StreetSubNumber").ToString();

            // Empty parts still leave their separating spaces: street "Main", number "12" and an
            // empty sub-number give "Main 12 ".
            txtInstStreet.Text = String.Format("{0} {1} {2}", sStreet, sNumber, sSubNumber);
            // Resetting the locals keeps values from one block out of the next.
            sSubNumber = sNumber = sStreet = "";


            if (dsrpt.Field("Installation/PostalCode").ToString() == ".")
                sPostCode = "";
            else
                sPostCode = dsrpt.Field("Installation/PostalCode").ToString();

            if (dsrpt.Field("Installation/PostalDistrict").ToString() == ".")
                sPostDistrict = "";
            else
                sPostDistrict = dsrpt.Field("Installation/PostalDistrict").ToString();

            txtInstCity.Text = String.Format("{0} {1}", sPostCode, sPostDistrict);
            sPostCode = sPostDistrict = "";

            // These boxes are bound through DataField in InitializeComponent. Here they are only
            // cleared when the value is the placeholder.
            if (dsrpt.Field("Installation/Name").ToString() == ".")
                txtInstName.Text = "";

            if (dsrpt.Field("Installation/AddressName").ToString() == ".")
                txtInstName2.Text = "";

            if (dsrpt.Field("Installation/Country").ToString() == ".")
                txtInstCountry.Text = "";

            if (dsrpt.Field("Installation/ContactPersonName").ToString() == ".")
                txtInstPerson.Text = "";


            // ******* CONTRACTOR ********
            if (dsrpt.Field("Contractor/Name").ToString() == ".")
                txtCtrName.Text = "";

            if (dsrpt.Field("Contractor/Department").ToString() == ".")
                txtCtrDep.Text = "";

            if (dsrpt.Field("Contractor/StreetAddress").ToString() == ".")
                txtCtrStreet.Text = "";

            if (dsrpt.Field("Contractor/PostalAddress").ToString() == ".")
                txtCtrPostal.Text = "";

            if (dsrpt.Field("Contractor/PostalCode").ToString() == ".")
                sPostCode = "";
            else
                sPostCode = dsrpt.Field("Contractor/PostalCode").ToString();

            if (dsrpt.Field("Contractor/PostalDistrict").ToString() == ".")
                sPostDistrict = "";
            else
                sPostDistrict = dsrpt.Field("Contractor/PostalDistrict").ToString();

            txtCtrCity.Text = String.Format("{0} {1}", sPostCode, sPostDistrict);
            sPostCode = sPostDistrict = "";

            if (dsrpt.Field("Contractor/Country").ToString() == ".")
                txtCtrCountry.Text = "";

            // sPostCode is reused as a holder for the phone number.
            if (dsrpt.Field("Contractor/PhoneNumber").ToString() == ".")
                sPostCode = "";
            else
                sPostCode = dsrpt.Field("Contractor/PhoneNumber").ToString();

            // The phone number goes into the {0} slot of the resource format string. A "." number
            // yields the format text with an empty slot.
            txtCtrPhone.Text = String.Format(SolreRen.Properties.Resources.IDS_PHONE_TXT, sPostCode);

            if (dsrpt.Field("Contractor/ContactPersonName").ToString() == ".")
                txtCtrPerson.Text = "";

            // ******* CUSTOMER ********
            if (dsrpt.Field("Customer/PhoneNumber").ToString() == ".")
                sPostCode = "";
            else
                sPostCode = dsrpt.Field("Customer/PhoneNumber").ToString();

            txtCustPhone.Text = String.Format(SolreRen.Properties.Resources.IDS_PHONE_TXT, sPostCode);

            if (dsrpt.Field("Customer/PostalCode").ToString() == ".")
                sPostCode = "";
            else
                sPostCode = dsrpt.Field("Customer/PostalCode").ToString();

            if (dsrpt.Field("Customer/PostalDistrict").ToString() == ".")
                sPostDistrict = "";
            else
                sPostDistrict = dsrpt.Field("Customer/PostalDistrict").ToString();

            txtCustCity.Text = String.Format("{0} {1}", sPostCode, sPostDistrict);
            sPostCode = sPostDistrict = "";

            if (dsrpt.Field("Customer/Name").ToString() == ".")
                txtCustName.Text = "";

            if (dsrpt.Field("Customer/Department").ToString() == ".")
                txtCustDep.Text = "";

            if (dsrpt.Field("Customer/StreetAddress").ToString() == ".")
                txtCustStreet.Text = "";

            if (dsrpt.Field("Customer/Country").ToString() == ".")
                txtCustCountry.Text = "";

            // *** Picture 
            if (dsrpt.Field("Installation/InstallationPictureFile").ToString() != ".")
            {
                // The photo box is shown whenever the path is not ".", even if loading then fails
                // or is skipped.
                picture1.Visible = true;
                try
                {

                    string strPictureFile = dsrpt.Field("Installation/InstallationPictureFile").ToString();
                    // An image is loaded only when the picture-type field is non-empty. Otherwise
                    // the box stays visible with whatever image it already had.
                    if (!String.IsNullOrEmpty(dsrpt.Field("Installation/InstallationPictureFileType").ToString()))
                    {
                        // Wraps the loaded image in a new Bitmap, so the resolution change below
                        // applies to this copy.
                        Bitmap bmpInstPhoto = new Bitmap(BitmapService.GetImageForBitmapString(strPictureFile));
                        // Sets the horizontal and vertical DPI metadata to 640 and 480, which can
                        // change how Zoom scales the image in the box.
                        bmpInstPhoto.SetResolution(640, 480);
                        picture1.Image = bmpInstPhoto;
                    }
                }
                catch (Exception)
                {
                }
            }
            else
                picture1.Visible = false;
        }

        /// <summary>
        /// Runs for each page footer. The image choice depends only on whether the licence country
        /// string contains "UK".
        /// </summary>
        private void pageFooter_Format(object sender, EventArgs e)
        {

            if (CommonItems.strLicCountry.Contains("UK")) // Designgenie is only usefull for UK
                bmpFebdokLogo.Image = SolreRen.Properties.Resources.DesignGenie;
            else
                bmpFebdokLogo.Image = SolreRen.Properties.Resources.febdok_logo;

            // With iStartPage set to 3 the offset is 2, so the first page prints 3 and the second
            // prints 4.
            txtPageNo.Text = string.Format("{0}", (int)fPageStart.Value + this.PageNumber);
        }

        /// <summary>
        /// Disposes nothing of its own. imgLogoFile and the photo bitmap are left to the base class
        /// and the garbage collector.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and sections and sets designer defaults. The margins, orientation
        /// and data source set here are overwritten in ReportStart.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt15_A4p));
            GrapeCity.ActiveReports.Data.XMLDataSource xmlDataSource1 = new GrapeCity.ActiveReports.Data.XMLDataSource();
            this.shape5 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape2 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.bmpFirma = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtInstName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.picture1 = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.shape3 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape4 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrDep = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrStreet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrPostal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrCity = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrCountry = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrPhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrPerson = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtInstName2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtInstPerson = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtInstStreet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtInstCity = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtInstCountry = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCustName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCustStreet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCustCity = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCustCountry = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCustPhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.bmpFebdokLogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.txtCustDep = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPageNo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.fPageStart = new GrapeCity.ActiveReports.Data.Field();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFirma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrDep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrStreet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPostal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstName2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstStreet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustStreet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFebdokLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustDep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // shape5
            // 
            resources.ApplyResources(this.shape5, "shape5");
            this.shape5.Name = "shape5";
            this.shape5.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape5.Style = GrapeCity.ActiveReports.SectionReportModel.ShapeType.RoundRect;
            // 
            // shape2
            // 
            this.shape2.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.shape2, "shape2");
            this.shape2.Name = "shape2";
            this.shape2.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape2.Style = GrapeCity.ActiveReports.SectionReportModel.ShapeType.RoundRect;
            // 
            // bmpFirma
            // 
            resources.ApplyResources(this.bmpFirma, "bmpFirma");
            this.bmpFirma.ImageData = null;
            this.bmpFirma.LineColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.bmpFirma.Name = "bmpFirma";
            this.bmpFirma.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            // 
            // shape1
            // 
            this.shape1.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.shape1, "shape1");
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape1.Style = GrapeCity.ActiveReports.SectionReportModel.ShapeType.RoundRect;
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            // 
            // txtInstName
            // 
            this.txtInstName.CanGrow = false;
            this.txtInstName.DataField = "Installation/Name";
            resources.ApplyResources(this.txtInstName, "txtInstName");
            this.txtInstName.MultiLine = false;
            this.txtInstName.Name = "txtInstName";
            // 
            // picture1
            // 
            resources.ApplyResources(this.picture1, "picture1");
            this.picture1.ImageData = null;
            this.picture1.Name = "picture1";
            this.picture1.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            // 
            // shape3
            // 
            resources.ApplyResources(this.shape3, "shape3");
            this.shape3.Name = "shape3";
            this.shape3.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape3.Style = GrapeCity.ActiveReports.SectionReportModel.ShapeType.RoundRect;
            // 
            // shape4
            // 
            resources.ApplyResources(this.shape4, "shape4");
            this.shape4.Name = "shape4";
            this.shape4.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape4.Style = GrapeCity.ActiveReports.SectionReportModel.ShapeType.RoundRect;
            // 
            // textBox2
            // 
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.Name = "textBox2";
            // 
            // textBox3
            // 
            resources.ApplyResources(this.textBox3, "textBox3");
            this.textBox3.Name = "textBox3";
            // 
            // textBox4
            // 
            resources.ApplyResources(this.textBox4, "textBox4");
            this.textBox4.Name = "textBox4";
            // 
            // txtCtrName
            // 
            this.txtCtrName.CanGrow = false;
            this.txtCtrName.DataField = "Contractor/Name";
            resources.ApplyResources(this.txtCtrName, "txtCtrName");
            this.txtCtrName.MultiLine = false;
            this.txtCtrName.Name = "txtCtrName";
            // 
            // txtCtrDep
            // 
            this.txtCtrDep.CanGrow = false;
            this.txtCtrDep.DataField = "Contractor/Department";
            resources.ApplyResources(this.txtCtrDep, "txtCtrDep");
            this.txtCtrDep.MultiLine = false;
            this.txtCtrDep.Name = "txtCtrDep";
            // 
            // txtCtrStreet
            // 
            this.txtCtrStreet.CanGrow = false;
            this.txtCtrStreet.DataField = "Contractor/StreetAddress";
            resources.ApplyResources(this.txtCtrStreet, "txtCtrStreet");
            this.txtCtrStreet.MultiLine = false;
            this.txtCtrStreet.Name = "txtCtrStreet";
            // 
            // txtCtrPostal
            // 
            this.txtCtrPostal.CanGrow = false;
            this.txtCtrPostal.DataField = "Contractor/PostalAddress";
            resources.ApplyResources(this.txtCtrPostal, "txtCtrPostal");
            this.txtCtrPostal.MultiLine = false;
            this.txtCtrPostal.Name = "txtCtrPostal";
            // 
            // txtCtrCity
            // 
            this.txtCtrCity.CanGrow = false;
            resources.ApplyResources(this.txtCtrCity, "txtCtrCity");
            this.txtCtrCity.MultiLine = false;
            this.txtCtrCity.Name = "txtCtrCity";
            // 
            // txtCtrCountry
            // 
            this.txtCtrCountry.CanGrow = false;
            this.txtCtrCountry.DataField = "Contractor/Country";
            resources.ApplyResources(this.txtCtrCountry, "txtCtrCountry");
            this.txtCtrCountry.MultiLine = false;
            this.txtCtrCountry.Name = "txtCtrCountry";
            // 
            // txtCtrPhone
            // 
            this.txtCtrPhone.CanGrow = false;
            resources.ApplyResources(this.txtCtrPhone, "txtCtrPhone");
            this.txtCtrPhone.MultiLine = false;
            this.txtCtrPhone.Name = "txtCtrPhone";
            // 
            // txtCtrPerson
            // 
            this.txtCtrPerson.CanGrow = false;
            this.txtCtrPerson.DataField = "Contractor/ContactPersonName";
            resources.ApplyResources(this.txtCtrPerson, "txtCtrPerson");
            this.txtCtrPerson.MultiLine = false;
            this.txtCtrPerson.Name = "txtCtrPerson";
            // 
            // txtInstName2
            // 
            this.txtInstName2.CanGrow = false;
            this.txtInstName2.DataField = "Installation/AddressName";
            resources.ApplyResources(this.txtInstName2, "txtInstName2");
            this.txtInstName2.MultiLine = false;
            this.txtInstName2.Name = "txtInstName2";
            // 
            // txtInstPerson
            // 
            this.txtInstPerson.CanGrow = false;
            this.txtInstPerson.DataField = "Installation/ContactPersonName";
            resources.ApplyResources(this.txtInstPerson, "txtInstPerson");
            this.txtInstPerson.MultiLine = false;
            this.txtInstPerson.Name = "txtInstPerson";
            // 
            // txtInstStreet
            // 
            this.txtInstStreet.CanGrow = false;
            resources.ApplyResources(this.txtInstStreet, "txtInstStreet");
            this.txtInstStreet.MultiLine = false;
            this.txtInstStreet.Name = "txtInstStreet";
            // 
            // txtInstCity
            // 
            this.txtInstCity.CanGrow = false;
            resources.ApplyResources(this.txtInstCity, "txtInstCity");
            this.txtInstCity.MultiLine = false;
            this.txtInstCity.Name = "txtInstCity";
            // 
            // txtInstCountry
            // 
            this.txtInstCountry.CanGrow = false;
            this.txtInstCountry.DataField = "Installation/Country";
            resources.ApplyResources(this.txtInstCountry, "txtInstCountry");
            this.txtInstCountry.MultiLine = false;
            this.txtInstCountry.Name = "txtInstCountry";
            // 
            // txtCustName
            // 
            this.txtCustName.CanGrow = false;
            this.txtCustName.DataField = "Customer/Name";
            resources.ApplyResources(this.txtCustName, "txtCustName");
            this.txtCustName.MultiLine = false;
            this.txtCustName.Name = "txtCustName";
            // 
            // txtCustStreet
            // 
            this.txtCustStreet.CanGrow = false;
            this.txtCustStreet.DataField = "Customer/StreetAddress";
            resources.ApplyResources(this.txtCustStreet, "txtCustStreet");
            this.txtCustStreet.MultiLine = false;
            this.txtCustStreet.Name = "txtCustStreet";
            // 
            // txtCustCity
            // 
            resources.ApplyResources(this.txtCustCity, "txtCustCity");
            this.txtCustCity.Name = "txtCustCity";
            // 
            // txtCustCountry
            // 
            this.txtCustCountry.DataField = "Customer/Country";
            resources.ApplyResources(this.txtCustCountry, "txtCustCountry");
            this.txtCustCountry.Name = "txtCustCountry";
            // 
            // txtCustPhone
            // 
            resources.ApplyResources(this.txtCustPhone, "txtCustPhone");
            this.txtCustPhone.Name = "txtCustPhone";
            // 
            // bmpFebdokLogo
            // 
            resources.ApplyResources(this.bmpFebdokLogo, "bmpFebdokLogo");
            this.bmpFebdokLogo.ImageData = null;
            this.bmpFebdokLogo.LineColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.bmpFebdokLogo.Name = "bmpFebdokLogo";
            this.bmpFebdokLogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            // 
            // txtCustDep
            // 
            this.txtCustDep.CanGrow = false;
            this.txtCustDep.DataField = "Customer/Department";
            resources.ApplyResources(this.txtCustDep, "txtCustDep");
            this.txtCustDep.MultiLine = false;
            this.txtCustDep.Name = "txtCustDep";
            // 
            // txtPageNo
            // 
            resources.ApplyResources(this.txtPageNo, "txtPageNo");
            this.txtPageNo.Name = "txtPageNo";
            // 
            // detail
            // 
            this.detail.CanShrink = true;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape5,
            this.shape2,
            this.bmpFirma,
            this.shape1,
            this.textBox1,
            this.txtInstName,
            this.picture1,
            this.shape3,
            this.shape4,
            this.textBox2,
            this.textBox3,
            this.textBox4,
            this.txtCtrName,
            this.txtCtrDep,
            this.txtCtrStreet,
            this.txtCtrPostal,
            this.txtCtrCity,
            this.txtCtrCountry,
            this.txtCtrPhone,
            this.txtCtrPerson,
            this.txtInstName2,
            this.txtInstPerson,
            this.txtInstStreet,
            this.txtInstCity,
            this.txtInstCountry,
            this.txtCustName,
            this.txtCustStreet,
            this.txtCustCity,
            this.txtCustCountry,
            this.txtCustPhone,
            this.txtCustDep});
            this.detail.Height = 9.646528F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.bmpFebdokLogo,
            this.txtPageNo});
            this.pageFooter.Height = 0.4826389F;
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
            // Rpt15_A4p
            // 
            this.MasterReport = false;
            this.CalculatedFields.Add(this.fPageStart);
            xmlDataSource1.FileURL = "\\\\psf\\Home\\Documents\\Febdok_Component\\trunk\\SolreRen\\Documentation\\XML-Files\\FEBDOK_DocumentXML_Type15.xml";
            xmlDataSource1.RecordsetPattern = "//ProjectData";
            this.DataSource = xmlDataSource1;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.39375F;
            this.PageSettings.Margins.Left = 0.39375F;
            this.PageSettings.Margins.Right = 0.39375F;
            this.PageSettings.Margins.Top = 0.7875F;
            this.PageSettings.Orientation = PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.268056F;
            this.PrintWidth = 7.086614F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black; ddo-char-set: 0; vertical-align: middle", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ddo-char-set: 204", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.Rpt15_A4p_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.bmpFirma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrDep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrStreet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPostal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrCountry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstName2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstStreet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstCountry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustStreet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustCountry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFebdokLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustDep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
