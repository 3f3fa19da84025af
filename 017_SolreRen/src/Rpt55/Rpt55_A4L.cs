/*
 * Lays out a landscape A4 report with a page header, one detail row per Address record of an XML
 * file, and a page footer with the contractor's details. InitializeComponent builds the controls
 * and hooks three handlers. ReportStart runs first: it overrides the design-time paper settings,
 * replaces the design-time data source with one read from strXmlFile, and loads or hides the
 * contractor's logo. After that, detail_Format and pageFooter_Format read fields from that data
 * source. Both handlers treat a value of "." as empty and blank the matching box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GrapeCity.ActiveReports;
using FebUtil.Operations;

namespace SolreRen.Rpt55
{
    public class Rpt55_A4L : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Backing field for strXmlFile. It must hold the XML path before the report runs, because
        /// ReportStart builds the data source from it.
        /// </summary>
        private string xmlfile;
        /// <summary>
        /// Data source created in ReportStart. Its recordset pattern "//Address" makes each
        /// matching node one detail row.
        /// </summary>
        private GrapeCity.ActiveReports.Data.XMLDataSource dsrpt;
        /// <summary>
        /// Image built from the contractor's LogoFile string and shown in bmpFirma.
        /// </summary>
        private System.Drawing.Image imgLogoFile;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionBox crossSectionBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox11;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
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
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtName1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDepartment1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPostalAddress1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPostalCode1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPostalDistrict1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPhoneNumber1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label21;
        private GrapeCity.ActiveReports.SectionReportModel.Label label22;
        private GrapeCity.ActiveReports.SectionReportModel.Label label23;
        private GrapeCity.ActiveReports.SectionReportModel.Label LblHeadTxt;
        /// <summary>
        /// InitializeComponent also attaches the ReportStart, detail Format and page footer Format
        /// handlers, so they depend on it having run.
        /// </summary>
        public Rpt55_A4L() { InitializeComponent(); }

        public string strXmlFile { get { return xmlfile; } set { xmlfile = value; } }

        /// <summary>
        /// The steps run in order: header text, paper, data source and logo, then header colours. A
        /// failure in the data-source block returns early, so the colours below it are not applied.
        /// </summary>
        private void Rpt55_A4L_ReportStart(object sender, System.EventArgs e)
        {
            string strCntDateReturn = "";
            LblHeadTxt.Text = Properties.Resources.IDS_RappName_55;
            try
            {
                // PaperSize takes hundredths of an inch. For example, 21 cm becomes 8.2677 in,
                // times 100 gives 826.77, truncated to 826. In the same way, 29.7 cm gives 1169. A
                // failure here only shows a message, and setup continues.
                this.Document.Printer.PrinterName = "";
                this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
                this.Document.Printer.PaperSize = new System.Drawing.Printing.PaperSize("A4", (int)
                    (GrapeCity.ActiveReports.SectionReport.CmToInch(21) * 100), (int)
                        (GrapeCity.ActiveReports.SectionReport.CmToInch(29.7f) * 100));
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Papersize error");
            }
            // Every margin is 1 cm, about 0.3937 in. This replaces the design-time values,
            // including the larger top margin.
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = GrapeCity.ActiveReports.SectionReport.CmToInch(1);
            this.PageSettings.Margins.Left = GrapeCity.ActiveReports.SectionReport.CmToInch(1);
            this.PageSettings.Margins.Right = GrapeCity.ActiveReports.SectionReport.CmToInch(1);
            this.PageSettings.Margins.Top = GrapeCity.ActiveReports.SectionReport.CmToInch(1);
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            // Height and width are given in portrait; the landscape orientation turns the page to
            // 21 cm high by 29.7 cm wide.
            this.PageSettings.PaperHeight = GrapeCity.ActiveReports.SectionReport.CmToInch(29.7f);
            this.PageSettings.PaperWidth = GrapeCity.ActiveReports.SectionReport.CmToInch(21);
            // The landscape width of 29.7 cm, less two 1 cm margins, leaves 27.7 cm. The 27.56 cm
            // print width fits inside that with 0.14 cm to spare.
            this.PrintWidth = GrapeCity.ActiveReports.SectionReport.CmToInch(27.56f);

            try
            {
                // Assigning this source to DataSource discards the design-time source set in
                // InitializeComponent.
                dsrpt = new GrapeCity.ActiveReports.Data.XMLDataSource(this.strXmlFile, "//Address");
                this.DataSource = dsrpt;
                // The path is relative to the current Address node and goes up to its sibling
                // Contractor element.
                strCntDateReturn = (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Contractor/LogoFile", false)).ToString();
                // Both "." and an empty string hide the logo picture. Only a real string is passed
                // to BitmapService to build an image.
                if (strCntDateReturn != ".")
                {
                    if (!string.IsNullOrEmpty(strCntDateReturn))
                    {
                        imgLogoFile = BitmapService.GetImageForBitmapString(strCntDateReturn);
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
            catch (System.Exception ex)
            {
                // Any failure while loading the data or the logo ends ReportStart here, after
                // showing the message.
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return;
            }

            // The five header text boxes all take the shared background and foreground colours
            // from CommonItems.
            textBox3.BackColor = CommonItems.clBackGround;
            textBox3.ForeColor = CommonItems.clForeGround;
            textBox4.BackColor = CommonItems.clBackGround;
            textBox4.ForeColor = CommonItems.clForeGround;
            textBox5.BackColor = CommonItems.clBackGround;
            textBox5.ForeColor = CommonItems.clForeGround;
            textBox1.BackColor = CommonItems.clBackGround;
            textBox1.ForeColor = CommonItems.clForeGround;
            textBox11.BackColor = CommonItems.clBackGround;
            textBox11.ForeColor = CommonItems.clForeGround;
        }

        /// <summary>
        /// Each box is bound to its field through DataField. This handler runs for each detail row
        /// and blanks any box whose field reads ".". Otherwise the bound value stays as printed.
        /// </summary>
        private void detail_Format(object sender, System.EventArgs e)
        {
            if ((((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Name", false)).ToString() == ".") txtName1.Text = "";
            if ((((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Department", false)).ToString() == ".") txtDepartment1.Text = "";
            if ((((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("PostalAddress", false)).ToString() == ".") txtPostalAddress1.Text = "";
            if ((((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("PostalCode", false)).ToString() == ".") txtPostalCode1.Text = "";
            if ((((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("PostalDistrict", false)).ToString() == ".") txtPostalDistrict1.Text = "";
            if ((((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("PhoneNumber", false)).ToString() == ".") txtPhoneNumber1.Text = "";
        }
        /// <summary>
        /// Runs for each page footer and fills the description, the logo, the version lines and the
        /// contractor block. The contractor fields are read again on every page.
        /// </summary>
        private void pageFooter_Format(object sender, System.EventArgs e)
        {
            string strPostal;
            string strDistrict;
            txtDesc.Text = Properties.Resources.IDS_RappName_55;
            // The license country setting picks which of two logo resources appears in the footer.
            if (CommonItems.strLicCountry.Contains("UK")) bmpFebdokLogo.Image = SolreRen.Properties.Resources.DesignGenie;
            else bmpFebdokLogo.Image = SolreRen.Properties.Resources.febdok_logo;
            // The version and its date are inserted into resource format strings. These two fields
            // have no "." check, so a "." would print as is.
            txtFebdokVersion.Text = string.Format(Properties.Resources.IDS_FEBDOKVERSION_TXT,
                (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../FEBDOK/FEBDOKVersion", false)).ToString());
            txtFebdokDate.Text = string.Format(Properties.Resources.IDS_FEBDOKDATE_TXT,
                (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../FEBDOK/FEBDOKVersionDate", false)).ToString());
            // Name, department, street and postal address each show the field's value, or an empty
            // string when the field reads ".".
            if ((((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Contractor/Name", false)).ToString() != ".")
                txtCtrName.Text = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Contractor/Name", false).ToString();
            else txtCtrName.Text = "";
            if ((((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Contractor/Department", false)).ToString() != ".")
                txtCtrDep.Text = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Contractor/Department", false).ToString();
            else
                txtCtrDep.Text = "";
            if ((((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Contractor/StreetAddress", false)).ToString() == ".")
                txtCtrStreet.Text = "";
            else
                txtCtrStreet.Text = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Contractor/StreetAddress", false).ToString();
            if ((((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Contractor/PostalAddress", false)).ToString() == ".")
                txtCtrPostal.Text = "";
            else
                txtCtrPostal.Text = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Contractor/PostalAddress", false).ToString();
            if ((((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Contractor/PostalCode", false)).ToString() == ".")
                strPostal = "";
            else
                strPostal = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Contractor/PostalCode", false).ToString();
            if ((((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Contractor/PostalDistrict", false)).ToString() == ".")
                strDistrict = "";
            else
                strDistrict = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Contractor/PostalDistrict", false).ToString();
            // Postal code and district share one line separated by a space. For example, "1234"
            // and "Town" give "1234 Town". If the code is missing, the result is " Town". If both
            // are missing, it is a single space.
            txtCtrPostalCity.Text = string.Format("{0} {1}", strPostal, strDistrict);
            // strPostal is cleared and reused to hold the phone number.
            strPostal = strDistrict = "";
            if ((((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Contractor/PhoneNumber", false)).ToString() == ".")
                strPostal = "";
            else
                strPostal = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Contractor/PhoneNumber", false).ToString();
            // The phone number, or an empty string, is inserted into the IDS_PHONE_TXT template,
            // so the label text still appears when the number is missing.
            txtCtrPhone.Text = string.Format(Properties.Resources.IDS_PHONE_TXT, strPostal);
        }
        /// <summary>
        /// Only forwards to the base class. The logo image held in imgLogoFile is not disposed
        /// here.
        /// </summary>
        protected override void Dispose(bool disposing) { base.Dispose(disposing); }

        /// <summary>
        /// Creates the controls and places them through the resource manager. It adds the sections
        /// in the order header, detail, footer and attaches the three event handlers. The A4 paper,
        /// margins and data source set here are design-time values that ReportStart replaces when
        /// the report runs.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt55_A4L));
            GrapeCity.ActiveReports.Data.XMLDataSource xmldatasource1 = new GrapeCity.ActiveReports.Data.XMLDataSource();
            this.txtName1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDepartment1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPostalAddress1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPostalCode1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPostalDistrict1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPhoneNumber1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.crossSectionBox1 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionBox();
            this.textBox11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtName1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepartment1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostalAddress1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostalCode1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostalDistrict1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneNumber1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.label21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LblHeadTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // txtName1
            // 
            this.txtName1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtName1.CanGrow = false;
            this.txtName1.DataField = "Name";
            resources.ApplyResources(this.txtName1, "txtName1");
            this.txtName1.MultiLine = false;
            this.txtName1.Name = "txtName1";
            this.txtName1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtDepartment1
            // 
            this.txtDepartment1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtDepartment1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtDepartment1.CanGrow = false;
            this.txtDepartment1.DataField = "Department";
            resources.ApplyResources(this.txtDepartment1, "txtDepartment1");
            this.txtDepartment1.MultiLine = false;
            this.txtDepartment1.Name = "txtDepartment1";
            this.txtDepartment1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtPostalAddress1
            // 
            this.txtPostalAddress1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtPostalAddress1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtPostalAddress1.CanGrow = false;
            this.txtPostalAddress1.DataField = "PostalAddress";
            resources.ApplyResources(this.txtPostalAddress1, "txtPostalAddress1");
            this.txtPostalAddress1.MultiLine = false;
            this.txtPostalAddress1.Name = "txtPostalAddress1";
            this.txtPostalAddress1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtPostalCode1
            // 
            this.txtPostalCode1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtPostalCode1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtPostalCode1.CanGrow = false;
            this.txtPostalCode1.DataField = "PostalCode";
            resources.ApplyResources(this.txtPostalCode1, "txtPostalCode1");
            this.txtPostalCode1.MultiLine = false;
            this.txtPostalCode1.Name = "txtPostalCode1";
            this.txtPostalCode1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtPostalDistrict1
            // 
            this.txtPostalDistrict1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtPostalDistrict1.CanGrow = false;
            this.txtPostalDistrict1.DataField = "PostalDistrict";
            resources.ApplyResources(this.txtPostalDistrict1, "txtPostalDistrict1");
            this.txtPostalDistrict1.MultiLine = false;
            this.txtPostalDistrict1.Name = "txtPostalDistrict1";
            // 
            // txtPhoneNumber1
            // 
            this.txtPhoneNumber1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtPhoneNumber1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtPhoneNumber1.CanGrow = false;
            this.txtPhoneNumber1.DataField = "PhoneNumber";
            resources.ApplyResources(this.txtPhoneNumber1, "txtPhoneNumber1");
            this.txtPhoneNumber1.MultiLine = false;
            this.txtPhoneNumber1.Name = "txtPhoneNumber1";
            this.txtPhoneNumber1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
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
            // crossSectionBox1
            // 
            this.crossSectionBox1.Bottom = 0F;
            resources.ApplyResources(this.crossSectionBox1, "crossSectionBox1");
            this.crossSectionBox1.LineWeight = 1F;
            this.crossSectionBox1.Name = "crossSectionBox1";
            this.crossSectionBox1.Radius = new GrapeCity.ActiveReports.Controls.CornersRadius(((System.Nullable<float>)(0F)), null, null, null, null);
            this.crossSectionBox1.Right = 10.84646F;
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
            // shape5
            // 
            resources.ApplyResources(this.shape5, "shape5");
            this.shape5.Name = "shape5";
            this.shape5.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(((System.Nullable<float>)(9.999999F)), null, null, null, null);
            // 
            // shape8
            // 
            resources.ApplyResources(this.shape8, "shape8");
            this.shape8.Name = "shape8";
            this.shape8.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(((System.Nullable<float>)(9.999999F)), null, null, null, null);
            // 
            // shape7
            // 
            resources.ApplyResources(this.shape7, "shape7");
            this.shape7.Name = "shape7";
            this.shape7.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(((System.Nullable<float>)(9.999999F)), null, null, null, null);
            // 
            // shape6
            // 
            resources.ApplyResources(this.shape6, "shape6");
            this.shape6.Name = "shape6";
            this.shape6.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(((System.Nullable<float>)(9.999999F)), null, null, null, null);
            // 
            // shape2
            // 
            resources.ApplyResources(this.shape2, "shape2");
            this.shape2.Name = "shape2";
            this.shape2.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(((System.Nullable<float>)(9.999999F)), null, null, null, null);
            // 
            // shape4
            // 
            resources.ApplyResources(this.shape4, "shape4");
            this.shape4.Name = "shape4";
            this.shape4.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(((System.Nullable<float>)(9.999999F)), null, null, null, null);
            // 
            // shape3
            // 
            resources.ApplyResources(this.shape3, "shape3");
            this.shape3.Name = "shape3";
            this.shape3.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(((System.Nullable<float>)(9.999999F)), null, null, null, null);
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
            this.shape9.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(((System.Nullable<float>)(9.999999F)), null, null, null, null);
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
            this.txtName1,
            this.txtDepartment1,
            this.txtPostalAddress1,
            this.txtPostalCode1,
            this.txtPostalDistrict1,
            this.txtPhoneNumber1});
            this.detail.Height = 0.2047244F;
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
            this.textBox1,
            this.crossSectionBox1,
            this.textBox11,
            this.LblHeadTxt});
            this.pageHeader.Height = 0.5772473F;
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
            // Rpt55_A4L
            // 
            this.MasterReport = false;
            xmldatasource1.FileURL = "C:\\FebDok4_Files\\Reports\\FebDok_Dokuments_XML\\FEBDOK_DocumentXML_Type55.xml";
            xmldatasource1.RecordsetPattern = "//Address";
            this.DataSource = xmldatasource1;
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
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fon" +
                        "t-size: 10pt; color: Black; ddo-char-set: 0; vertical-align: middle", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ddo-char-set: 204", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: " +
                        "italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.Rpt55_A4L_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.txtName1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepartment1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostalAddress1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostalCode1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostalDistrict1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneNumber1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.label21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LblHeadTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
