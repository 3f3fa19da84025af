/*
 * Builds a landscape A4 ActiveReports section report that lists tripping-unit records read from an
 * XML file, whose path is set through strXmlFile before the report runs. InitializeComponent lays
 * out three sections and hooks up the ReportStart and Format events: a page header of headings, a
 * one-row detail section and a footer with contractor, logo, version and page-number boxes. At
 * ReportStart the page is resized in centimetres and an XMLDataSource over //TrippingUnitData
 * replaces the designer's data source. That source is kept in dsrpt and read by both Format
 * handlers. The detail handler turns "1" flags into checked boxes and red text for each record,
 * and the footer handler reads nodes one level above the current record through "../" paths.
 */
namespace SolreRen.Rpt73
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using MessageBox = System.Windows.Forms.MessageBox;
    using System.Collections.Generic;
    using System.Drawing.Printing;
    using GrapeCity.ActiveReports;
    using GrapeCity.ActiveReports.SectionReportModel;
    using FebUtil.Operations;
    using GrapeCity.ActiveReports.Document.Section;
    using DDCssLib;

    /// <summary>
    /// This class generates the A4 Landscape document for Type 73
    /// </summary>
    public class Rpt73_A4L : GrapeCity.ActiveReports.SectionReport
    {
        private string xmlfile;       // XML File name
        /// <summary>
        /// Created in ReportStart and read by detail_Format and pageFooter_Format, so those
        /// handlers depend on ReportStart having run first; Field paths are resolved relative to
        /// the current TrippingUnitData record.
        /// </summary>
        private GrapeCity.ActiveReports.Data.XMLDataSource dsrpt;   // XML DataSource for the Report.
        /// <summary>
        /// Holds the contractor logo built from the LogoFile string; it is only assigned when that
        /// string is neither "." nor null or empty.
        /// </summary>
        private Image imgLogoFile;              // Variable for Company Logo File.
        private Detail detail;       // Detail Section.
        private TextBox txtTrippingUnitClass;       // Field for Tripping Unit Class.        
        private TextBox txtManufacturer;            // Field for Manufactuer.        
        private TextBox txtLastModifiedDate;        // Field for Last Modification Date.        
        private TextBox txtTypeDesignationTrippingUnit; //Field for Type Designation
        private PageHeader pageHeader;              // Page Header Section.
        private CrossSectionBox crossSectionBox1;   // Crosssection field for headings.        
        /// <summary>
        /// Header cells; their borders, padding and no-grow settings are set in InitializeComponent
        /// and their text is applied from the resource file.
        /// </summary>
        private TextBox textBox3;
        private TextBox textBox1; 
        private TextBox textBox2; 
        private TextBox textBox4; 
        private TextBox textBox5; 
        private TextBox textBox6;
        private Label LblHeadTxt;                   // Field for Report name.
        private PageFooter pageFooter;              // Page Footer Section
        private Shape shape5;                       // Shape for contractor's details.
        private Shape shape7;                       // Shape for company logo.
        private Shape shape6;                       // Shape for FEBDOK Version.
        private Shape shape2;                       // Shape for FEBDOK logo.
        private Shape shape4;                       // Shape for signature by the Compang.
        private Shape shape3;                       // Shape for Date.
        private Picture bmpFebdokLogo;              // Picture for FEBDOK Logo.
        private Picture bmpFirma;                   // Picture for Company Logo.
        private TextBox txtCtrName;                 // Field for Contractor Name.
        private TextBox txtCtrDep;                  // Field for Contractor's Department.
        private TextBox txtCtrStreet;               // Field for Contractor Streetname.
        private TextBox txtCtrPostalCity;           // Field for Contractor Postal address and City.
        private TextBox txtCtrPhone;                // Field for contractor phone number.
        private ReportInfo reportInfo1;             // Date Field.
        private TextBox txtDesc;                    // Field for Description text.
        private TextBox txtFebdokVersion;           // Field for FEBDOK Version name.
        private TextBox txtFebdokDate;              // Field for FEBDOK Date.
        private Shape shape9;                       // Shape for Page Number.
        private ReportInfo reportInfoPage;          // Field for Page number.
        private ReportInfo reportInfoPageCount;     // Field for Page count.
        private TextBox txtCtrPostal;               // Field for contractor's Postal Code.
        private Label label1;
        private Label label2;
        private Label label3;
        private TextBox textBox7;
        private TextBox textBox11;
        private TextBox textBox12;
        private TextBox textBox14;
        /// <summary>
        /// Detail-section check boxes; detail_Format sets both their Checked state and their colour
        /// for every record.
        /// </summary>
        private CheckBox chkObsoleteDevice;
        private CheckBox chkAvailableInNOR;
        private CheckBox chkAvailableInSWE;
        private CheckBox chkAvailableInDAN;
        private CheckBox chkAvailableInFIN;
        private CheckBox chkAvailableInENG;
        private Shape shape8;

        /// <summary>
        /// InitializeComponent creates the controls and wires the event handlers; strXmlFile must
        /// be assigned after construction and before the report runs, because ReportStart reads it.
        /// </summary>
        public Rpt73_A4L()
        {
            //
            // Required for Visual Designer support.
            //
            this.InitializeComponent();
        }                 

        /// <summary>
        /// Variable to store the xml file name.
        /// </summary>
        public string strXmlFile
        { 
            // Plain pass-through to xmlfile with no validation; a bad or null path only surfaces
            // when ReportStart builds the data source, and is then shown in a message box.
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
        /// Sets the values for the controls of the report during ReportStart.
        /// </summary>
        private void Rpt73_A4L_ReportStart(object sender, EventArgs e)
        {
            // The heading comes from the string resources and is set outside the try blocks, so it
            // is filled even if the paper or data setup below fails.
            LblHeadTxt.Text = SolreRen.Properties.Resources.IDS_RappName_73;               
             
            // Printer and paper setup can throw; the error is shown to the user and ReportStart
            // carries on with the page settings below.
            try
            {               
                this.Document.Printer.PrinterName = "";
                this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
                // PaperSize takes hundredths of an inch and the casts truncate: 21 cm is 8.2677
                // in, giving 826, and 29.7 cm is 11.6929 in, giving 1169.
                this.Document.Printer.PaperSize = new PaperSize("A4",
                                                          (int)(GrapeCity.ActiveReports.SectionReport.CmToInch(21) * 100),
                                                          (int)(GrapeCity.ActiveReports.SectionReport.CmToInch(29.7f) * 100));
            }
            catch (Exception pssEx)
            {
                // The exception is not rethrown, so a paper error never stops the report.
                MessageBox.Show(pssEx.Message, "Papersize error");
            }
            
            // Each margin is 1 cm, which is 0.3937 in, matching the 0.39375 in values from the
            // designer.
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = GrapeCity.ActiveReports.SectionReport.CmToInch(1);
            this.PageSettings.Margins.Left = GrapeCity.ActiveReports.SectionReport.CmToInch(1);
            this.PageSettings.Margins.Right = GrapeCity.ActiveReports.SectionReport.CmToInch(1);
            this.PageSettings.Margins.Top = GrapeCity.ActiveReports.SectionReport.CmToInch(1);
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            // The paper is given in portrait terms (height 29.7 cm, width 21 cm) and Landscape turns
            // it so the page is 29.7 cm wide. These values replace the inch values set in InitializeComponent.
            this.PageSettings.PaperHeight = GrapeCity.ActiveReports.SectionReport.CmToInch(29.7f);
            this.PageSettings.PaperWidth = GrapeCity.ActiveReports.SectionReport.CmToInch(21);
            // On the 29.7 cm landscape page with 1 cm margins on each side, 27.7 cm is usable;
            // 27.56 cm (10.85 in) leaves about 0.14 cm to spare.
            this.PrintWidth = GrapeCity.ActiveReports.SectionReport.CmToInch(27.56f);

            // Creation of XMLDataSource for XMLFIle                
            try
            {                
                // Each //TrippingUnitData element anywhere in the file becomes one record, and
                // each record produces one detail row.
                this.dsrpt = new GrapeCity.ActiveReports.Data.XMLDataSource(this.strXmlFile,
                                                                            "//TrippingUnitData");   
                // Replaces the designer data source, so the report reads the file given in
                // strXmlFile.
                this.DataSource = dsrpt;

                //For logo
                string strLogoFile = this.dsrpt.Field("../Contractor/LogoFile", false).ToString();
                // A "." value, like a null or empty string, hides the company picture instead of
                // loading an image.
                if (strLogoFile != ".")
                {
                    if (!(string.IsNullOrEmpty(strLogoFile)))
                    {
                        // BitmapService turns the stored logo string into an Image; any error it
                        // throws is caught below.
                        imgLogoFile = BitmapService.GetImageForBitmapString(strLogoFile);
                        bmpFirma.Image = imgLogoFile;
                    }
                    else
                    {
                        bmpFirma.Visible = false;
                    }
                }
                else
                {
                    // Hiding the control rather than leaving it empty keeps the picture frame from
                    // being drawn.
                    bmpFirma.Visible = false;
                }                
            }
            catch (Exception ex)
            {
                // Any failure in building the source or loading the logo is reported and
                // ReportStart returns normally.
                MessageBox.Show(ex.Message);
            }            
        }

        /// <summary>
        /// Format Event for Page Header Section.
        /// </summary>
        private void pageHeader_Format(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Format Event for Detail Section.
        /// </summary>
       
        private void detail_Format(object sender, EventArgs e)
        {
            // Detail controls are reused for every record, so both branches set all ten colours;
            // without the black branch, red from an obsolete record would carry over to the rows
            // after it.
            if (this.dsrpt.Field("ObsoleteDevice", false).ToString() == "1")
            {
                txtTrippingUnitClass.ForeColor = Color.Red;
                txtManufacturer.ForeColor = Color.Red;
                chkAvailableInNOR.ForeColor = Color.Red;
                chkAvailableInDAN.ForeColor = Color.Red;
                chkAvailableInENG.ForeColor = Color.Red;
                chkAvailableInFIN.ForeColor = Color.Red;
                chkAvailableInSWE.ForeColor = Color.Red;
                txtTypeDesignationTrippingUnit.ForeColor = Color.Red;
                chkObsoleteDevice.ForeColor = Color.Red;
                txtLastModifiedDate.ForeColor = Color.Red;
            }
            else
            {
                txtTrippingUnitClass.ForeColor = Color.Black;
                txtManufacturer.ForeColor = Color.Black;
                chkAvailableInNOR.ForeColor = Color.Black;
                chkAvailableInDAN.ForeColor = Color.Black;
                chkAvailableInENG.ForeColor = Color.Black;
                chkAvailableInFIN.ForeColor = Color.Black;
                chkAvailableInSWE.ForeColor = Color.Black;
                txtTypeDesignationTrippingUnit.ForeColor = Color.Black;
                chkObsoleteDevice.ForeColor = Color.Black;
                txtLastModifiedDate.ForeColor = Color.Black;
            }
            
            // "-1" and "." are both treated as no value and shown as blank; any other code is
            // turned into display text by CommonItems.GetTrippingUnitClass. For example, "-1"
            // leaves the cell empty.
            if (this.dsrpt.Field("TrippingUnitClass", false).ToString() == "-1" || this.dsrpt.Field("TrippingUnitClass", false).ToString() == ".")
            {
                txtTrippingUnitClass.Text = "";
            }
            else
            {
                txtTrippingUnitClass.Text = CommonItems.GetTrippingUnitClass(this.dsrpt.Field("TrippingUnitClass", false).ToString());
            }

            // Same blank-on "-1" or "." rule, but the raw string is shown unchanged.
            if (this.dsrpt.Field("Manufacturer", false).ToString() == "-1" || this.dsrpt.Field("Manufacturer", false).ToString() == ".")
            {
                txtManufacturer.Text = "";
            }
            else
            {
                txtManufacturer.Text = this.dsrpt.Field("Manufacturer", false).ToString();
            }

            // Same blank rule as above for the type designation.
            if (this.dsrpt.Field("TypeDesignationTrippingUnit", false).ToString() == "-1" || this.dsrpt.Field("TypeDesignationTrippingUnit", false).ToString() == ".")
            {
                txtTypeDesignationTrippingUnit.Text = "";
            }
            else
            {
                txtTypeDesignationTrippingUnit.Text = this.dsrpt.Field("TypeDesignationTrippingUnit", false).ToString();
            }

            // Checked only for the exact string "1"; values such as "0", "." or "true" leave the
            // box unchecked.
            if (this.dsrpt.Field("ObsoleteDevice", false).ToString() == "1")
            {
                chkObsoleteDevice.Checked = true;
            }
            else
            {
                chkObsoleteDevice.Checked = false;
            }

            // The date string is shown as stored, with no parsing or reformatting.
            if (this.dsrpt.Field("LastModifiedDate", false).ToString() == "-1" || this.dsrpt.Field("LastModifiedDate", false).ToString() == ".")
            {
                txtLastModifiedDate.Text = "";
            }
            else
            {
                txtLastModifiedDate.Text = this.dsrpt.Field("LastModifiedDate", false).ToString();
            }

            // Each flag sets both states explicitly so a check from the previous record never
            // lingers on the reused control.
            if (this.dsrpt.Field("AvailableInNOR", false).ToString() == "1")
            {
                chkAvailableInNOR.Checked = true;  
            }
            else
            {
                chkAvailableInNOR.Checked = false; 
            }

            // Same exact-"1" rule as the other availability flags.
            if (this.dsrpt.Field("AvailableInDAN", false).ToString() == "1")
            {
                chkAvailableInDAN.Checked = true;                
            }
            else 
            {
                chkAvailableInDAN.Checked = false;
            }

            // Same exact-"1" rule as the other availability flags.
            if (this.dsrpt.Field("AvailableInENG", false).ToString() == "1")
            {
                chkAvailableInENG.Checked = true;
            }
            else
            {
                chkAvailableInENG.Checked = false;
            }

            // Same exact-"1" rule as the other availability flags.
            if (this.dsrpt.Field("AvailableInFIN", false).ToString() == "1")
            {
                chkAvailableInFIN.Checked = true;                
            }
            else 
            {
                chkAvailableInFIN.Checked = false;
            }
            
            // Same exact-"1" rule as the other availability flags.
            if (this.dsrpt.Field("AvailableInSWE", false).ToString() == "1")
            {
                chkAvailableInSWE.Checked = true;  
            }
            else
            {
                chkAvailableInSWE.Checked = false;
            }
        }

        /// <summary>
        /// Format Event for Page Footer Section.
        /// </summary>
        private void pageFooter_Format(object sender, EventArgs e)
        {
            //For FEBDOK Logo.
            string strCtrPostalCode = "";
            string strCtrPostalDistrict = "";
            string phNumber = "";

            // Contains is a substring test, so any licence country string that includes "UK"
            // selects the alternative logo.
            if (CommonItems.strLicCountry.Contains("UK"))
            {
                bmpFebdokLogo.Image = SolreRen.Properties.Resources.DesignGenie;
            }
            else
            {
                this.bmpFebdokLogo.Image = SolreRen.Properties.Resources.febdok_logo;
            }

            // The footer is formatted on every page. If a read fails partway through, the later
            // footer boxes keep whatever text they had on the page before.
            try
            {
                // FEBDOK version and date come from the FEBDOK node beside the current record and
                // are inserted into the resource templates through string.Format.
                this.txtFebdokVersion.Text = string.Format(SolreRen.Properties.Resources.IDS_FEBDOKVERSION_TXT,
                                         (this.dsrpt.Field("../FEBDOK/FEBDOKVersion", false)).ToString());

                this.txtFebdokDate.Text = string.Format(SolreRen.Properties.Resources.IDS_FEBDOKDATE_TXT,
                                         this.dsrpt.Field("../FEBDOK/FEBDOKVersionDate", false).ToString());

                // Resets the locals before each footer is built, because one handler call serves
                // each page.
                strCtrPostalCode = strCtrPostalDistrict = phNumber = "";

                //For contractor details.
                if (this.dsrpt.Field("../Contractor/Name", false).ToString() != ".")
                {
                    txtCtrName.Text = this.dsrpt.Field("../Contractor/Name", false).ToString();
                }
                else
                {
                    txtCtrName.Text = "";
                }
                
                // Contractor fields use "." alone as the no-value marker; unlike the detail
                // fields, "-1" is shown as it stands.
                if (this.dsrpt.Field("../Contractor/Department", false).ToString() != ".")
                {
                    txtCtrDep.Text = this.dsrpt.Field("../Contractor/Department", false).ToString();
                }
                else
                {
                    txtCtrDep.Text = "";
                }

                if (this.dsrpt.Field("../Contractor/StreetAddress", false).ToString() == ".")
                {
                    txtCtrStreet.Text = "";
                }
                else
                {
                    txtCtrStreet.Text = this.dsrpt.Field("../Contractor/StreetAddress", false).ToString();
                }

                if (this.dsrpt.Field("../Contractor/PostalAddress", false).ToString() == ".")
                {
                    txtCtrPostal.Text = "";
                }
                else
                {
                    txtCtrPostal.Text = this.dsrpt.Field("../Contractor/PostalAddress", false).ToString();
                }

                // Postal code and district are collected separately and then joined into one
                // footer line.
                if (this.dsrpt.Field("../Contractor/PostalCode", false).ToString() == ".")
                {
                    strCtrPostalCode = "";
                }
                else
                {
                    strCtrPostalCode = this.dsrpt.Field("../Contractor/PostalCode", false).ToString();
                }

                if (this.dsrpt.Field("../Contractor/PostalDistrict", false).ToString() == ".")
                {
                     strCtrPostalDistrict = "";
                }
                else
                {
                    strCtrPostalDistrict = this.dsrpt.Field("../Contractor/PostalDistrict", false).ToString();
                }

                // Joined with one space: code "0150" and district "Oslo" give "0150 Oslo", and a
                // missing code leaves a leading space before the district.
                string strCtrPostalCodeDist = string.Format("{0} {1}", 
                                                          strCtrPostalCode,
                                                        strCtrPostalDistrict);
                this.txtCtrPostalCity.Text = strCtrPostalCodeDist;
                strCtrPostalCode = strCtrPostalDistrict = "";

                // The phone number follows the same "." rule as the other contractor fields.
                if (this.dsrpt.Field("../Contractor/PhoneNumber", false).ToString() == ".")
                {
                    phNumber = "";
                }
                else
                {
                    phNumber = this.dsrpt.Field("../Contractor/PhoneNumber", false).ToString();
                }

                // The phone template is filled even when no number exists, so its fixed text still
                // prints.
                this.txtCtrPhone.Text = string.Format(SolreRen.Properties.Resources.IDS_PHONE_TXT, phNumber);
            }
            catch (Exception exFooter)
            {
                // Because this handler runs once per page, a persistent error can show this
                // message once for every page.
                MessageBox.Show(exFooter.Message, "Footer format");
            }           
        }

        /// <summary>
        /// Clean up any resources begin used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Assigns all the required values to the control variables.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt73_A4L));
            GrapeCity.ActiveReports.Data.XMLDataSource xmlDataSource1 = new GrapeCity.ActiveReports.Data.XMLDataSource();
            this.crossSectionBox1 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionBox();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.LblHeadTxt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtTrippingUnitClass = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtManufacturer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtLastModifiedDate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTypeDesignationTrippingUnit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape5 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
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
            this.txtDesc = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtFebdokVersion = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtFebdokDate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape9 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.reportInfoPage = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.reportInfoPageCount = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.txtCtrPostal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox12 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox14 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.chkObsoleteDevice = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkAvailableInNOR = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkAvailableInSWE = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkAvailableInDAN = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkAvailableInFIN = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkAvailableInENG = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.shape8 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LblHeadTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrippingUnitClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManufacturer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastModifiedDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTypeDesignationTrippingUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFebdokLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFirma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrDep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrStreet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPostalCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPageCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPostal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkObsoleteDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAvailableInNOR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAvailableInSWE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAvailableInDAN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAvailableInFIN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAvailableInENG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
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
            // textBox3
            // 
            this.textBox3.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox3.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox3.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox3.CanGrow = false;
            resources.ApplyResources(this.textBox3, "textBox3");
            this.textBox3.Name = "textBox3";
            this.textBox3.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            this.textBox3.MultiLine = false;
            // 
            // textBox1
            // 
            this.textBox1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox1.CanGrow = false;
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            this.textBox1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            this.textBox1.MultiLine = false;
            // 
            // textBox2
            // 
            this.textBox2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox2.CanGrow = false;
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.Name = "textBox2";
            this.textBox2.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            this.textBox2.MultiLine = false;
            // 
            // textBox4
            // 
            this.textBox4.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox4.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox4.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox4.CanGrow = false;
            resources.ApplyResources(this.textBox4, "textBox4");
            this.textBox4.Name = "textBox4";
            this.textBox4.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            this.textBox4.MultiLine = false;
            // 
            // textBox5
            // 
            this.textBox5.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox5.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox5.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox5.CanGrow = false;
            resources.ApplyResources(this.textBox5, "textBox5");
            this.textBox5.Name = "textBox5";
            this.textBox5.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            this.textBox5.MultiLine = false;
            // 
            // textBox6
            // 
            this.textBox6.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox6.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox6.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox6.CanGrow = false;
            resources.ApplyResources(this.textBox6, "textBox6");
            this.textBox6.Name = "textBox6";
            this.textBox6.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            this.textBox6.MultiLine = false;
            // 
            // LblHeadTxt
            // 
            this.LblHeadTxt.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.LblHeadTxt, "LblHeadTxt");
            this.LblHeadTxt.Name = "LblHeadTxt";
            // 
            // txtTrippingUnitClass
            // 
            this.txtTrippingUnitClass.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTrippingUnitClass.CanGrow = false;
            resources.ApplyResources(this.txtTrippingUnitClass, "txtTrippingUnitClass");
            this.txtTrippingUnitClass.Name = "txtTrippingUnitClass";
            this.txtTrippingUnitClass.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            this.txtTrippingUnitClass.MultiLine = false;
            // 
            // txtManufacturer
            // 
            this.txtManufacturer.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtManufacturer.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtManufacturer.CanGrow = false;
            resources.ApplyResources(this.txtManufacturer, "txtManufacturer");
            this.txtManufacturer.Name = "txtManufacturer";
            this.txtManufacturer.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            this.txtManufacturer.MultiLine = false;
            // 
            // txtLastModifiedDate
            // 
            this.txtLastModifiedDate.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtLastModifiedDate.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtLastModifiedDate.CanGrow = false;
            resources.ApplyResources(this.txtLastModifiedDate, "txtLastModifiedDate");
            this.txtLastModifiedDate.Name = "txtLastModifiedDate";
            this.txtLastModifiedDate.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            this.txtLastModifiedDate.MultiLine = false;
            // 
            // txtTypeDesignationTrippingUnit
            // 
            this.txtTypeDesignationTrippingUnit.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTypeDesignationTrippingUnit.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTypeDesignationTrippingUnit.CanGrow = false;
            resources.ApplyResources(this.txtTypeDesignationTrippingUnit, "txtTypeDesignationTrippingUnit");
            this.txtTypeDesignationTrippingUnit.Name = "txtTypeDesignationTrippingUnit";
            this.txtTypeDesignationTrippingUnit.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            this.txtTypeDesignationTrippingUnit.MultiLine = false;
            // 
            // shape5
            // 
            resources.ApplyResources(this.shape5, "shape5");
            this.shape5.Name = "shape5";
            this.shape5.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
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
            this.txtCtrName.Name = "txtCtrName";
            this.txtCtrName.MultiLine = false;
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
            // txtDesc
            // 
            this.txtDesc.CanGrow = false;
            resources.ApplyResources(this.txtDesc, "txtDesc");
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.MultiLine = false;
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
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // textBox7
            // 
            this.textBox7.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox7.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox7.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox7.CanGrow = false;
            resources.ApplyResources(this.textBox7, "textBox7");
            this.textBox7.Name = "textBox7";
            this.textBox7.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            this.textBox7.MultiLine = false;
            // 
            // textBox11
            // 
            this.textBox11.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox11.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox11.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox11.CanGrow = false;
            resources.ApplyResources(this.textBox11, "textBox11");
            this.textBox11.Name = "textBox11";
            this.textBox11.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            this.textBox11.MultiLine = false;
            // 
            // textBox12
            // 
            this.textBox12.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox12.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox12.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox12.CanGrow = false;
            resources.ApplyResources(this.textBox12, "textBox12");
            this.textBox12.Name = "textBox12";
            this.textBox12.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            this.textBox12.MultiLine = false;
            // 
            // textBox14
            // 
            this.textBox14.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox14.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox14.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox14.CanGrow = false;
            resources.ApplyResources(this.textBox14, "textBox14");
            this.textBox14.Name = "textBox14";
            this.textBox14.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            this.textBox14.MultiLine = false;
            // 
            // chkObsoleteDevice
            // 
            this.chkObsoleteDevice.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkObsoleteDevice.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkObsoleteDevice.CheckAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            resources.ApplyResources(this.chkObsoleteDevice, "chkObsoleteDevice");
            this.chkObsoleteDevice.Name = "chkObsoleteDevice";
            // 
            // chkAvailableInNOR
            // 
            this.chkAvailableInNOR.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkAvailableInNOR.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkAvailableInNOR.CheckAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            resources.ApplyResources(this.chkAvailableInNOR, "chkAvailableInNOR");
            this.chkAvailableInNOR.Name = "chkAvailableInNOR";
            // 
            // chkAvailableInSWE
            // 
            this.chkAvailableInSWE.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkAvailableInSWE.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkAvailableInSWE.CheckAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            resources.ApplyResources(this.chkAvailableInSWE, "chkAvailableInSWE");
            this.chkAvailableInSWE.Name = "chkAvailableInSWE";
            // 
            // chkAvailableInDAN
            // 
            this.chkAvailableInDAN.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkAvailableInDAN.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkAvailableInDAN.CheckAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            resources.ApplyResources(this.chkAvailableInDAN, "chkAvailableInDAN");
            this.chkAvailableInDAN.Name = "chkAvailableInDAN";
            // 
            // chkAvailableInFIN
            // 
            this.chkAvailableInFIN.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkAvailableInFIN.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkAvailableInFIN.CheckAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            resources.ApplyResources(this.chkAvailableInFIN, "chkAvailableInFIN");
            this.chkAvailableInFIN.Name = "chkAvailableInFIN";
            // 
            // chkAvailableInENG
            // 
            this.chkAvailableInENG.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkAvailableInENG.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkAvailableInENG.CheckAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            resources.ApplyResources(this.chkAvailableInENG, "chkAvailableInENG");
            this.chkAvailableInENG.Name = "chkAvailableInENG";
            // 
            // shape8
            // 
            resources.ApplyResources(this.shape8, "shape8");
            this.shape8.Name = "shape8";
            this.shape8.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtTrippingUnitClass,
            this.txtManufacturer,
            this.txtTypeDesignationTrippingUnit,
            this.chkObsoleteDevice,
            this.txtLastModifiedDate,
            this.chkAvailableInNOR,
            this.chkAvailableInSWE,
            this.chkAvailableInDAN,
            this.chkAvailableInFIN,
            this.chkAvailableInENG});
            this.detail.Height = 0.2007874F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.crossSectionBox1,
            this.textBox3,
            this.textBox1,
            this.textBox2,
            this.textBox4,
            this.textBox5,
            this.textBox6,
            this.LblHeadTxt,
            this.textBox7,
            this.textBox11,
            this.textBox12,
            this.textBox14});
            this.pageHeader.Height = 0.785827F;
            this.pageHeader.Name = "pageHeader";
            this.pageHeader.Format += new System.EventHandler(this.pageHeader_Format);
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape5,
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
            this.txtDesc,
            this.txtFebdokVersion,
            this.txtFebdokDate,
            this.shape9,
            this.reportInfoPage,
            this.reportInfoPageCount,
            this.txtCtrPostal,
            this.label1,
            this.label2,
            this.label3,
            this.shape8});
            this.pageFooter.Height = 1.188889F;
            this.pageFooter.Name = "pageFooter";
            this.pageFooter.Format += new System.EventHandler(this.pageFooter_Format);
            // 
            // Rpt73_A4L
            // 
            this.MasterReport = false;
            xmlDataSource1.FileURL = "C:\\FEBDOKversion\\FEBDOKfiles\\OtherFiles\\Reports\\FebDok_Dokuments_XML\\FEBDOK_DocumentXML_Type73.xml";
            xmlDataSource1.RecordsetPattern = "//TrippingUnitData";
            this.DataSource = xmlDataSource1;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.39375F;
            this.PageSettings.Margins.Left = 0.39375F;
            this.PageSettings.Margins.Right = 0.39375F;
            this.PageSettings.Margins.Top = 0.39375F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.268056F;
            this.PrintWidth = 10.85039F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black; ddo-char-set: 0; vertical-align: middle", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ddo-char-set: 204", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style" +
            ": italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.Rpt73_A4L_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LblHeadTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrippingUnitClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManufacturer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastModifiedDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTypeDesignationTrippingUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFebdokLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFirma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrDep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrStreet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPostalCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPageCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPostal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkObsoleteDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAvailableInNOR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAvailableInSWE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAvailableInDAN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAvailableInFIN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAvailableInENG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
