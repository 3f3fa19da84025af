/*
 * Builds a landscape A4 section report that lists protective devices, one detail row for each
 * InstallationProtectiveDevice node of an XML file. It has a header of column captions and a
 * footer of project, customer and contractor data. The caller sets strXmlFile before the run, and
 * can also set iStartPage and bMultiRpt. ReportStart fixes the paper and margins, binds a new data
 * source on that file and loads the contractor logo. The header, detail and footer Format handlers
 * then read further values from that source through paths such as ../ProjectData/..., treat '.'
 * and '-1' as no value, and catch their own errors in a message box.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Data;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.SectionReportModel;
using System.Data.OleDb;
using FebUtil.Operations;
using System.Windows.Forms;

namespace SolreRen.Rpt13
{
    /// <summary>
    /// Summary description for Rpt13_A4L.
    /// </summary>
    public class Rpt13_A4L : GrapeCity.ActiveReports.SectionReport
	{
        /// <summary>
        /// Read only in ReportStart, so strXmlFile must be set before the report runs; a later
        /// change does not rebind the data already in use.
        /// </summary>
        private string xmlfile;
        /// <summary>
        /// Created in ReportStart and assigned to DataSource; the Format handlers reach the data
        /// through this.DataSource rather than through this field.
        /// </summary>
        private GrapeCity.ActiveReports.Data.XMLDataSource dsrpt;
        /// <summary>
        /// Image built from the contractor LogoFile string in ReportStart and shown in the footer
        /// picture bmpFirma.
        /// </summary>
        private Image imgLogoFile;
        
        /// <summary>
        /// The designer code hooks ReportStart and the three Format handlers here and sets default
        /// page settings, most of which ReportStart overrides.
        /// </summary>
        public Rpt13_A4L()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        /// <summary>
        /// Path handed to the XML data source in ReportStart; stored and returned without any
        /// checking.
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
        /// Page offset for continued numbering, kept in the fPageStart calculated field; the getter
        /// returns the stored value as it is, so after setting 5 it returns 4.
        /// </summary>
        public int iStartPage
        {
            get
            {
                return (int)fPageStart.Value;
            }

            set
            {
                // The stored value is one less than the requested first page, because the footer
                // adds PageNumber, which starts at 1: setting 5 makes page 1 print as (5).
                fPageStart.Value = value - 1;
            }
        }

        /// <summary>
        /// When true, the footer writes the offset page number into txtPageNo; when false,
        /// txtPageNo keeps its designer content.
        /// </summary>
        public bool bMultiRpt
        {
            get;
            set;
        }

        /// <summary>
        /// Runs once before any section is formatted. It sets the title, forces the page geometry,
        /// binds the data source and logo, and then colours the header cells.
        /// </summary>
        private void Rpt13_A4L_ReportStart(object sender, EventArgs e)
        {
            // Holds the logo string read from the contractor data below.
            string sEmpty = "";
            // The same resource text is reused as the footer description in pageFooter_Format.
            LblHeadTxt.Text = Properties.Resources.IDS_RappName_13;

            try
            {
                Document.Printer.PrinterName = "";

                PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
                // PaperSize measures in hundredths of an inch, so each CmToInch result is
                // multiplied by 100 and rounded before the cast; for example, 826.8 becomes 827
                // instead of being truncated to 826.
                Document.Printer.PaperSize = new System.Drawing.Printing.PaperSize("A4", (int)Math.Round(CmToInch(21.0f) * 100), (int)Math.Round(CmToInch(29.7f) * 100));
            }
            catch (Exception ex)
            {
                // A printer failure only shows a warning; the page settings below are still
                // applied.
                MessageBox.Show(ex.Message, "Papersize error");
            }

            // The page settings are set in code whatever the printer step did, with 1 cm margins
            // on all four sides.
            PageSettings.DefaultPaperSize = false;
            PageSettings.Margins.Bottom = CmToInch(1.0f);
            PageSettings.Margins.Left = CmToInch(1.0f);
            PageSettings.Margins.Right = CmToInch(1.0f);
            PageSettings.Margins.Top = CmToInch(1.0f);
            PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            PageSettings.PaperHeight = CmToInch(29.7f);
            PageSettings.PaperWidth  = CmToInch(21.0f);
            // Orientation is landscape, so the long 29.7 cm side runs across; 29.7 cm less two 1
            // cm margins leaves 27.7 cm, and the 27.56 cm print width fits inside it.
            this.PrintWidth = CmToInch(27.56f);

            try
            {
                // Each node matching //InstallationProtectiveDevice becomes one detail record, and
                // paths that start with ../ are read relative to the current record node.
                dsrpt = new GrapeCity.ActiveReports.Data.XMLDataSource(strXmlFile, "//InstallationProtectiveDevice");
                this.DataSource = dsrpt;
     
                // The code treats '.' as no value throughout this report; a '.' or an empty string
                // hides the company picture instead of loading it.
                if (((XMLDataSource)this.DataSource).Field("../ProjectData/Contractor/LogoFile", false).ToString() != ".")
                {
                    sEmpty = ((XMLDataSource)this.DataSource).Field("../ProjectData/Contractor/LogoFile", false).ToString();
                    if (!String.IsNullOrEmpty(sEmpty))
                    {
                        // BitmapService turns the stored string into an Image, which is shown in
                        // the footer picture.
                        imgLogoFile = BitmapService.GetImageForBitmapString(sEmpty);
                        bmpFirma.Image = imgLogoFile;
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
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                // Returning here skips the header colouring below, so those cells keep their
                // designer colours.
                return;
            }

            // Header colours come from CommonItems and replace the designer's fixed light blue;
            // rtfHead3 and richTextBox2 are not set here and keep their designer colour.
            rtfHead1.BackColor = CommonItems.clBackGround;
            rtfHead2.BackColor = CommonItems.clBackGround;

            textBox1.BackColor = CommonItems.clBackGround;
            textBox1.ForeColor = CommonItems.clForeGround;
            textBox2.BackColor = CommonItems.clBackGround;
            textBox2.ForeColor = CommonItems.clForeGround;
            textBox3.BackColor = CommonItems.clBackGround;
            textBox3.ForeColor = CommonItems.clForeGround;
            textBox4.BackColor = CommonItems.clBackGround;
            textBox4.ForeColor = CommonItems.clForeGround;
            textBox5.BackColor = CommonItems.clBackGround;
            textBox5.ForeColor = CommonItems.clForeGround;
            textBox6.BackColor = CommonItems.clBackGround;
            textBox6.ForeColor = CommonItems.clForeGround;
            textBox7.BackColor = CommonItems.clBackGround;
            textBox7.ForeColor = CommonItems.clForeGround;
        }

        /// <summary>
        /// Runs each time the page header is formatted, once per page; it changes only the vertical
        /// character offset of chosen characters in the rich text headings, never their text.
        /// </summary>
        private void pageHeader_Format(object sender, EventArgs e)
        {
            try
            {
                // This will assure the correct land becouse of differend dewice setting
                if (rtfHead1.Find("ru") != -1)      // return location of ru in the text. -1 =not found
                {
                    // Find is called again to get the start index, and the selection has to be set
                    // first because SelectionCharOffset applies only to the selected run.
                    rtfHead1.SelectionStart = rtfHead1.Find("ru");
                    rtfHead1.SelectionLength = 2;           // The "ru" length is 2 charecters
                    rtfHead1.SelectionCharOffset = -0.03f;  // Move the text slightly up
                }

                if (rtfHead2.Find("n") != -1)      // return location of n in the text. -1 =not found
                {
                    rtfHead2.SelectionStart = rtfHead2.Find("n");
                    rtfHead2.SelectionLength = 1;           // The "n" length is 1 charecter
                    rtfHead2.SelectionCharOffset = -0.03f;  // Move the text slightly up
                }

                // Unlike the two boxes above, rtfHead3 is not searched: the characters at indexes
                // 1 and 2 are always shifted, so a change to its text changes which characters
                // move.
                rtfHead3.SelectionStart = 1;
                rtfHead3.SelectionLength = 2;
                rtfHead3.SelectionCharOffset = -0.03f;
            }
            catch (Exception ex)
            {
                // Appending ex.Source helps trace which component threw, and the caption names the
                // report section.
                MessageBox.Show(ex.Message + "\n" + ex.Source, "Rpt13, Head");
            }
        }

        //This are all Value fields.
        private void detail_Format(object sender, EventArgs e)
        {

            // Runs once per detail record after the bound DataField values are filled in. Each
            // test reads the raw field and blanks the matching text box when the field is '-1' or
            // '.', so clearing Text affects only the current row.
            try
            { 
                // The field is read once for each sentinel compared; both reads return the same
                // current-record value.
                if (((XMLDataSource)this.DataSource).Field("Manufacturer", false).ToString() == "-1" || ((XMLDataSource)this.DataSource).Field("Manufacturer", false).ToString() == ".")
                {
                    txtManufacturer1.Text = "";
                }
                if (((XMLDataSource)this.DataSource).Field("BreakerUnitType", false).ToString() == "-1" || ((XMLDataSource)this.DataSource).Field("BreakerUnitType", false).ToString() == ".")
                {
                    txtBreakerUnitType1.Text = "";
                }
                if (((XMLDataSource)this.DataSource).Field("BreakerUnitUltimateCurrent", false).ToString() == "-1" || ((XMLDataSource)this.DataSource).Field("BreakerUnitUltimateCurrent", false).ToString() == ".")
                {
                    txtBreakerUnitUltimateCurrent1.Text = "";
                }
                if (((XMLDataSource)this.DataSource).Field("BreakerUnitPerformanceClass", false).ToString() == "-1" || ((XMLDataSource)this.DataSource).Field("BreakerUnitPerformanceClass", false).ToString() == ".")
                {
                    txtBreakerUnitPerformanceClass1.Text = "";
                }
                if (((XMLDataSource)this.DataSource).Field("TrippingUnit", false).ToString() == "-1" || ((XMLDataSource)this.DataSource).Field("TrippingUnit", false).ToString() == ".")
                {
                    txtTrippingUnit1.Text = "";
                }
                if (((XMLDataSource)this.DataSource).Field("NominalCurrent", false).ToString() == "-1" || ((XMLDataSource)this.DataSource).Field("NominalCurrent", false).ToString() == ".")
                {
                    txtNominalCurrent1.Text = "";
                }
                if (((XMLDataSource)this.DataSource).Field("ManufacturerArticleNumber", false).ToString() == "-1" || ((XMLDataSource)this.DataSource).Field("ManufacturerArticleNumber", false).ToString() == ".")
                {
                    txtManufacturerArticleNumber1.Text = "";
                }
                if (((XMLDataSource)this.DataSource).Field("GTIN", false).ToString() == "-1" || ((XMLDataSource)this.DataSource).Field("GTIN", false).ToString() == ".")
                {
                    txtGTIN1.Text = "";
                }
                if (((XMLDataSource)this.DataSource).Field("TotalCount", false).ToString() == "-1" || ((XMLDataSource)this.DataSource).Field("TotalCount", false).ToString() == ".")
                {
                    txtTotalCount1.Text = "";
                }

                // Only ResidualTrippingCurrent also treats '0' as empty, so a 0 here prints a
                // blank cell, while the other fields still print 0.
                if (((XMLDataSource)this.DataSource).Field("ResidualTrippingCurrent", false).ToString() == "-1" || ((XMLDataSource)this.DataSource).Field("ResidualTrippingCurrent", false).ToString() == "0" || ((XMLDataSource)this.DataSource).Field("ResidualTrippingCurrent", false).ToString() == ".")
                {
                    txtResidualTrippingCurrent.Text = "";
                }
                if (((XMLDataSource)this.DataSource).Field("PoleCombination", false).ToString() == "-1" || ((XMLDataSource)this.DataSource).Field("PoleCombination", false).ToString() == ".")
                {
                    txtPoleCombination.Text = "";
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\n" + ex.Source, "Rpt13, Detail");
            }
        }

        /// <summary>
        /// Fills the footer on every page from project-level nodes reached with ../ paths from the
        /// current record. sStreet and sNr are reused as scratch pairs for street and number,
        /// postcode and district, and finally the phone number.
        /// </summary>
        private void pageFooter_Format(object sender, EventArgs e)
        {

            string sStreet = "";
            string sNr = "";

            try
            {
                // This will find where to get the logo for the footer
                if (CommonItems.strLicCountry.Contains("UK"))
                {
                    // The choice rests on a substring test of the licence country text, so any
                    // value that contains 'UK' selects this image.
                    bmpFebdokLogo.Image = Properties.Resources.DesignGenie;
                }
                else
                {
                    bmpFebdokLogo.Image = Properties.Resources.febdok_logo;
                }

                txtDesc.Text = Properties.Resources.IDS_RappName_13;

                if (bMultiRpt)
                {
                    // Prints the offset stored through iStartPage plus the current page number in
                    // parentheses; a stored 4 on page 2 gives (6).
                    txtPageNo.Text = String.Format("({0})", ((int)fPageStart.Value + PageNumber));
                }

                // The version and date fill the {0} slot of resource format strings; if a format
                // string has no placeholder, String.Format quietly drops the value.
                txtFebdokVersion.Text = String.Format(Properties.Resources.IDS_FEBDOKVERSION_TXT, ((XMLDataSource)this.DataSource).Field("../FEBDOK/FEBDOKVersion", false).ToString());
                txtFebdokDate.Text    = String.Format(Properties.Resources.IDS_FEBDOKDATE_TXT,    ((XMLDataSource)this.DataSource).Field("../FEBDOK/FEBDOKVersionDate", false).ToString());

                // The design basis is written only when present, and with no else branch
                // txtSystemNek keeps its earlier text, unlike the customer and contractor lines
                // below, which are reset to empty.
                if (((XMLDataSource)this.DataSource).Field("../ProjectData/Installation/DesignBasis", false).ToString() != ".")
                {
                    txtSystemNek.Text = ((XMLDataSource)this.DataSource).Field("../ProjectData/Installation/DesignBasis", false).ToString();
                }

                // The voltage is tested against '-1' and the distribution system against '.', and
                // the two are joined as in 400 with TN-S giving '400 V TN-S'; otherwise the text
                // box keeps its previous content.
                if (((XMLDataSource)this.DataSource).Field("../ProjectData/Installation/SystemVoltage", false).ToString() != "-1" && ((XMLDataSource)this.DataSource).Field("../ProjectData/Installation/DistributionSystem", false).ToString() != ".")
                {
                    txtSystemVolt.Text = string.Format("{0} V {1}", ((XMLDataSource)this.DataSource).Field("../ProjectData/Installation/SystemVoltage", false).ToString(), ((XMLDataSource)this.DataSource).Field("../ProjectData/Installation/DistributionSystem", false).ToString());
                }

                if (((XMLDataSource)this.DataSource).Field("../ProjectData/Installation/StreetName", false).ToString() == ".")
                {
                    sStreet = "";
                }
                else
                {
                    sStreet = ((XMLDataSource)this.DataSource).Field("../ProjectData/Installation/StreetName", false).ToString();
                }
                if (((XMLDataSource)this.DataSource).Field("../ProjectData/Installation/StreetNumber", false).ToString() == ".")
                {
                    sNr = "";
                }
                else
                {
                    sNr = ((XMLDataSource)this.DataSource).Field("../ProjectData/Installation/StreetNumber", false).ToString();
                }

                // The street name and number are joined with one space, so when both are '.' the
                // line is a single space, and a name without a number ends in a trailing space.
                txtInstStreet.Text = string.Format("{0} {1}", sStreet, sNr);
                sStreet = sNr = "";

                if (((XMLDataSource)this.DataSource).Field("../ProjectData/Installation/PostalCode", false).ToString() == ".")
                {
                    sStreet = "";
                }
                else
                {
                    sStreet = ((XMLDataSource)this.DataSource).Field("../ProjectData/Installation/PostalCode", false).ToString();
                }
                if (((XMLDataSource)this.DataSource).Field("../ProjectData/Installation/PostalDistrict", false).ToString() == ".")
                {
                    sNr = "";
                }
                else
                {
                    sNr = ((XMLDataSource)this.DataSource).Field("../ProjectData/Installation/PostalDistrict", false).ToString();
                }

                // Postcode and district form one line in the same way; for example, 1234 and Town
                // give '1234 Town'.
                txtInstCity.Text = string.Format("{0} {1}", sStreet, sNr);
                sStreet = sNr = "";

                // Name and department lines are reset to empty on '.', so no value from an earlier
                // page stays on the current one.
                if (((XMLDataSource)this.DataSource).Field("../ProjectData/Customer/Name", false).ToString() != ".")
                {
                    txtCustName.Text = ((XMLDataSource)this.DataSource).Field("../ProjectData/Customer/Name", false).ToString();
                }
                else
                {
                    txtCustName.Text = "";
                }

                if (((XMLDataSource)this.DataSource).Field("../ProjectData/Customer/Department", false).ToString() != ".")
                {
                    txtCustDep.Text = ((XMLDataSource)this.DataSource).Field("../ProjectData/Customer/Department", false).ToString();
                }
                else
                {
                    txtCustDep.Text = "";
                }

                // The street and postal address are copied as whole strings, while the postcode
                // and district below are joined like the installation address.
                if (((XMLDataSource)this.DataSource).Field("../ProjectData/Customer/StreetAddress", false).ToString() == ".")
                {
                    txtCustStreet.Text = "";
                }
                else
                {
                    txtCustStreet.Text = ((XMLDataSource)this.DataSource).Field("../ProjectData/Customer/StreetAddress", false).ToString();
                }

                if (((XMLDataSource)this.DataSource).Field("../ProjectData/Customer/PostalAddress", false).ToString() == ".")
                {
                    txtCustPostAdr.Text = "";
                }
                else
                {
                    txtCustPostAdr.Text = ((XMLDataSource)this.DataSource).Field("../ProjectData/Customer/PostalAddress", false).ToString();
                }

                if (((XMLDataSource)this.DataSource).Field("../ProjectData/Customer/PostalCode", false).ToString() == ".")
                {
                    sStreet = "";
                }
                else
                {
                    sStreet = ((XMLDataSource)this.DataSource).Field("../ProjectData/Customer/PostalCode", false).ToString();
                }
                if (((XMLDataSource)this.DataSource).Field("../ProjectData/Customer/PostalDistrict", false).ToString() == ".")
                {
                    sNr = "";
                }
                else
                {
                    sNr = ((XMLDataSource)this.DataSource).Field("../ProjectData/Customer/PostalDistrict", false).ToString();
                }

                txtCustPostCity.Text = string.Format("{0} {1}", sStreet, sNr);
                sStreet = sNr = "";

                if (((XMLDataSource)this.DataSource).Field("../ProjectData/Contractor/Name", false).ToString() != ".")
                {
                    txtCtrName.Text = ((XMLDataSource)this.DataSource).Field("../ProjectData/Contractor/Name", false).ToString();
                }
                else
                {
                    txtCtrName.Text = "";
                }

                if (((XMLDataSource)this.DataSource).Field("../ProjectData/Contractor/Department", false).ToString() != ".")
                {
                    txtCtrDep.Text = ((XMLDataSource)this.DataSource).Field("../ProjectData/Contractor/Department", false).ToString();
                }
                else
                {
                    txtCtrDep.Text = "";
                }

                if (((XMLDataSource)this.DataSource).Field("../ProjectData/Contractor/StreetAddress", false).ToString() == ".")
                {
                    txtCtrStreet.Text = "";
                }
                else
                {
                    txtCtrStreet.Text = ((XMLDataSource)this.DataSource).Field("../ProjectData/Contractor/StreetAddress", false).ToString();
                }

                if (((XMLDataSource)this.DataSource).Field("../ProjectData/Contractor/PostalAddress", false).ToString() == ".")
                {
                    txtCtrPostal.Text = "";
                }
                else
                {
                    txtCtrPostal.Text = ((XMLDataSource)this.DataSource).Field("../ProjectData/Contractor/PostalAddress", false).ToString();
                }

                if (((XMLDataSource)this.DataSource).Field("../ProjectData/Contractor/PostalCode", false).ToString() == ".")
                {
                    sStreet = "";
                }
                else
                {
                    sStreet = ((XMLDataSource)this.DataSource).Field("../ProjectData/Contractor/PostalCode", false).ToString();
                }
                if (((XMLDataSource)this.DataSource).Field("../ProjectData/Contractor/PostalDistrict", false).ToString() == ".")
                {
                    sNr = "";
                }
                else
                {
                    sNr = ((XMLDataSource)this.DataSource).Field("../ProjectData/Contractor/PostalDistrict", false).ToString();
                }

                txtCtrPostalCity.Text = string.Format("{0} {1}", sStreet, sNr);
                sStreet = sNr = "";

                if (((XMLDataSource)this.DataSource).Field("../ProjectData/Contractor/PhoneNumber", false).ToString() == ".")
                {
                    sStreet = "";
                }
                else
                {
                    sStreet = ((XMLDataSource)this.DataSource).Field("../ProjectData/Contractor/PhoneNumber", false).ToString();
                }

                // The phone number, or an empty string when it is '.', fills the {0} slot of the
                // resource text, so the label part still prints when there is no number.
                txtCtrPhone.Text = string.Format(Properties.Resources.IDS_PHONE_TXT, sStreet);
            }
            catch (Exception ex)
            {
                // A failure stops the rest of the footer fill for this page, and the text boxes
                // after the failing step keep their previous contents.
                MessageBox.Show(ex.Message + "\n" + ex.Source, "Rpt13, Footer");
            }

        }

        protected override void Dispose(bool disposing)
        {
            // Disposal is passed straight on to SectionReport.
            base.Dispose(disposing);
        }

        #region ActiveReports Designer generated code

        /// <summary>
        /// Sections and controls are created and wired in InitializeComponent; their positions and
        /// sizes come from the resource file through ApplyResources.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSystemVolt;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox10;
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
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstStreet;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstCity;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox13;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustStreet;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustPostAdr;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustPostCity;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox9;
        /// <summary>
        /// Shows the run date and time through its {RunDateTime} format string.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfo1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDesc;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFebdokVersion;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFebdokDate;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape9;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSystemNek;
        /// <summary>
        /// Shows the report's own page number, which does not use the fPageStart offset.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfoPage;
        /// <summary>
        /// Shows the report's own page count, which does not use the fPageStart offset.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfoPageCount;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrPostal;
        /// <summary>
        /// Heading rich text box whose matched characters are shifted in pageHeader_Format.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfHead1;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionBox crossSectionBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfHead2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox7;
        /// <summary>
        /// Detail text boxes bound by DataField to child elements of each record and blanked in
        /// detail_Format for sentinel values.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtManufacturer1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBreakerUnitType1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBreakerUnitUltimateCurrent1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBreakerUnitPerformanceClass1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTrippingUnit1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNominalCurrent1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtManufacturerArticleNumber1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtGTIN1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTotalCount1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Label LblHeadTxt;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfHead3;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox richTextBox2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtResidualTrippingCurrent;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPoleCombination;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustDep;
        /// <summary>
        /// Int32 calculated field with no formula, so it holds only what iStartPage assigns; it is
        /// registered in CalculatedFields in InitializeComponent.
        /// </summary>
        private GrapeCity.ActiveReports.Data.Field fPageStart;
        /// <summary>
        /// Written only when bMultiRpt is true.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPageNo;

        /// <summary>
        /// Creates every control, sets data fields and borders, places the controls into the
        /// header, detail and footer sections, and hooks ReportStart and the Format events. The
        /// data source file and the page settings set here are defaults that ReportStart replaces
        /// at run time.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt13_A4L));
            GrapeCity.ActiveReports.Data.XMLDataSource xmlDataSource1 = new GrapeCity.ActiveReports.Data.XMLDataSource();
            this.txtManufacturer1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtBreakerUnitType1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtBreakerUnitUltimateCurrent1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtBreakerUnitPerformanceClass1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTrippingUnit1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNominalCurrent1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtManufacturerArticleNumber1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtGTIN1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTotalCount1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.crossSectionBox1 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionBox();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.rtfHead1 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.rtfHead2 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtSystemVolt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape5 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.textBox10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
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
            this.textBox8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtInstStreet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtInstCity = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox13 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCustName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCustStreet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCustPostAdr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCustPostCity = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.reportInfo1 = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.txtDesc = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtFebdokVersion = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtFebdokDate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape9 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.txtSystemNek = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.reportInfoPage = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.reportInfoPageCount = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.txtCtrPostal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.LblHeadTxt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.rtfHead3 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.richTextBox2 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.txtResidualTrippingCurrent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPoleCombination = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCustDep = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPageNo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.fPageStart = new GrapeCity.ActiveReports.Data.Field();
            ((System.ComponentModel.ISupportInitialize)(this.txtManufacturer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBreakerUnitType1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBreakerUnitUltimateCurrent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBreakerUnitPerformanceClass1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrippingUnit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNominalCurrent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManufacturerArticleNumber1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGTIN1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalCount1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSystemVolt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFebdokLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFirma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrDep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrStreet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPostalCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstStreet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustStreet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustPostAdr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustPostCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSystemNek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPageCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPostal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LblHeadTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResidualTrippingCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoleCombination)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustDep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // txtManufacturer1
            // 
            this.txtManufacturer1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtManufacturer1.CanGrow = false;
            this.txtManufacturer1.DataField = "Manufacturer";
            resources.ApplyResources(this.txtManufacturer1, "txtManufacturer1");
            this.txtManufacturer1.MultiLine = false;
            this.txtManufacturer1.Name = "txtManufacturer1";
            this.txtManufacturer1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtBreakerUnitType1
            // 
            this.txtBreakerUnitType1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtBreakerUnitType1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtBreakerUnitType1.CanGrow = false;
            this.txtBreakerUnitType1.DataField = "BreakerUnitType";
            resources.ApplyResources(this.txtBreakerUnitType1, "txtBreakerUnitType1");
            this.txtBreakerUnitType1.MultiLine = false;
            this.txtBreakerUnitType1.Name = "txtBreakerUnitType1";
            this.txtBreakerUnitType1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtBreakerUnitUltimateCurrent1
            // 
            this.txtBreakerUnitUltimateCurrent1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtBreakerUnitUltimateCurrent1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtBreakerUnitUltimateCurrent1.CanGrow = false;
            this.txtBreakerUnitUltimateCurrent1.DataField = "BreakerUnitUltimateCurrent";
            resources.ApplyResources(this.txtBreakerUnitUltimateCurrent1, "txtBreakerUnitUltimateCurrent1");
            this.txtBreakerUnitUltimateCurrent1.MultiLine = false;
            this.txtBreakerUnitUltimateCurrent1.Name = "txtBreakerUnitUltimateCurrent1";
            this.txtBreakerUnitUltimateCurrent1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtBreakerUnitPerformanceClass1
            // 
            this.txtBreakerUnitPerformanceClass1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtBreakerUnitPerformanceClass1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtBreakerUnitPerformanceClass1.CanGrow = false;
            this.txtBreakerUnitPerformanceClass1.DataField = "BreakerUnitPerformanceClass";
            resources.ApplyResources(this.txtBreakerUnitPerformanceClass1, "txtBreakerUnitPerformanceClass1");
            this.txtBreakerUnitPerformanceClass1.MultiLine = false;
            this.txtBreakerUnitPerformanceClass1.Name = "txtBreakerUnitPerformanceClass1";
            this.txtBreakerUnitPerformanceClass1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtTrippingUnit1
            // 
            this.txtTrippingUnit1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTrippingUnit1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTrippingUnit1.CanGrow = false;
            this.txtTrippingUnit1.DataField = "TrippingUnit";
            resources.ApplyResources(this.txtTrippingUnit1, "txtTrippingUnit1");
            this.txtTrippingUnit1.MultiLine = false;
            this.txtTrippingUnit1.Name = "txtTrippingUnit1";
            this.txtTrippingUnit1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtNominalCurrent1
            // 
            this.txtNominalCurrent1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtNominalCurrent1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtNominalCurrent1.CanGrow = false;
            this.txtNominalCurrent1.DataField = "NominalCurrent";
            resources.ApplyResources(this.txtNominalCurrent1, "txtNominalCurrent1");
            this.txtNominalCurrent1.MultiLine = false;
            this.txtNominalCurrent1.Name = "txtNominalCurrent1";
            this.txtNominalCurrent1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtManufacturerArticleNumber1
            // 
            this.txtManufacturerArticleNumber1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtManufacturerArticleNumber1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtManufacturerArticleNumber1.CanGrow = false;
            this.txtManufacturerArticleNumber1.DataField = "ManufacturerArticleNumber";
            resources.ApplyResources(this.txtManufacturerArticleNumber1, "txtManufacturerArticleNumber1");
            this.txtManufacturerArticleNumber1.MultiLine = false;
            this.txtManufacturerArticleNumber1.Name = "txtManufacturerArticleNumber1";
            this.txtManufacturerArticleNumber1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtGTIN1
            // 
            this.txtGTIN1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtGTIN1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtGTIN1.CanGrow = false;
            this.txtGTIN1.DataField = "GTIN";
            resources.ApplyResources(this.txtGTIN1, "txtGTIN1");
            this.txtGTIN1.MultiLine = false;
            this.txtGTIN1.Name = "txtGTIN1";
            this.txtGTIN1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtTotalCount1
            // 
            this.txtTotalCount1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTotalCount1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTotalCount1.CanGrow = false;
            this.txtTotalCount1.DataField = "TotalCount";
            resources.ApplyResources(this.txtTotalCount1, "txtTotalCount1");
            this.txtTotalCount1.MultiLine = false;
            this.txtTotalCount1.Name = "txtTotalCount1";
            this.txtTotalCount1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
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
            this.textBox3.MultiLine = false;
            this.textBox3.Name = "textBox3";
            this.textBox3.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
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
            // rtfHead1
            // 
            this.rtfHead1.AutoReplaceFields = true;
            this.rtfHead1.BackColor = System.Drawing.Color.FromArgb(223, 242, 252);
            this.rtfHead1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfHead1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfHead1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfHead1.CanGrow = false;
            this.rtfHead1.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtfHead1, "rtfHead1");
            this.rtfHead1.Multiline = false;
            this.rtfHead1.Name = "rtfHead1";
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
            // rtfHead2
            // 
            this.rtfHead2.AutoReplaceFields = true;
            this.rtfHead2.BackColor = System.Drawing.Color.FromArgb(223, 242, 252);
            this.rtfHead2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfHead2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfHead2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfHead2.CanGrow = false;
            this.rtfHead2.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtfHead2, "rtfHead2");
            this.rtfHead2.Multiline = false;
            this.rtfHead2.Name = "rtfHead2";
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
            // txtSystemVolt
            // 
            resources.ApplyResources(this.txtSystemVolt, "txtSystemVolt");
            this.txtSystemVolt.Name = "txtSystemVolt";
            // 
            // shape5
            // 
            resources.ApplyResources(this.shape5, "shape5");
            this.shape5.Name = "shape5";
            this.shape5.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            // 
            // textBox10
            // 
            this.textBox10.DataField = "../ProjectData/Installation/Name";
            resources.ApplyResources(this.textBox10, "textBox10");
            this.textBox10.Name = "textBox10";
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
            // textBox8
            // 
            this.textBox8.CanGrow = false;
            resources.ApplyResources(this.textBox8, "textBox8");
            this.textBox8.Name = "textBox8";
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
            resources.ApplyResources(this.txtInstCity, "txtInstCity");
            this.txtInstCity.Name = "txtInstCity";
            // 
            // textBox13
            // 
            resources.ApplyResources(this.textBox13, "textBox13");
            this.textBox13.Name = "textBox13";
            // 
            // txtCustName
            // 
            this.txtCustName.CanGrow = false;
            resources.ApplyResources(this.txtCustName, "txtCustName");
            this.txtCustName.MultiLine = false;
            this.txtCustName.Name = "txtCustName";
            // 
            // txtCustStreet
            // 
            resources.ApplyResources(this.txtCustStreet, "txtCustStreet");
            this.txtCustStreet.Name = "txtCustStreet";
            // 
            // txtCustPostAdr
            // 
            resources.ApplyResources(this.txtCustPostAdr, "txtCustPostAdr");
            this.txtCustPostAdr.Name = "txtCustPostAdr";
            // 
            // txtCustPostCity
            // 
            resources.ApplyResources(this.txtCustPostCity, "txtCustPostCity");
            this.txtCustPostCity.Name = "txtCustPostCity";
            // 
            // textBox9
            // 
            resources.ApplyResources(this.textBox9, "textBox9");
            this.textBox9.Name = "textBox9";
            // 
            // reportInfo1
            // 
            this.reportInfo1.CanGrow = false;
            this.reportInfo1.FormatString = "{RunDateTime}";
            resources.ApplyResources(this.reportInfo1, "reportInfo1");
            this.reportInfo1.MultiLine = false;
            this.reportInfo1.Name = "reportInfo1";
            // 
            // txtDesc
            // 
            this.txtDesc.CanGrow = false;
            resources.ApplyResources(this.txtDesc, "txtDesc");
            this.txtDesc.MultiLine = false;
            this.txtDesc.Name = "txtDesc";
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
            // txtSystemNek
            // 
            resources.ApplyResources(this.txtSystemNek, "txtSystemNek");
            this.txtSystemNek.Name = "txtSystemNek";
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
            // LblHeadTxt
            // 
            this.LblHeadTxt.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.LblHeadTxt, "LblHeadTxt");
            this.LblHeadTxt.Name = "LblHeadTxt";
            // 
            // rtfHead3
            // 
            this.rtfHead3.AutoReplaceFields = true;
            this.rtfHead3.BackColor = System.Drawing.Color.FromArgb(223, 242, 252);
            this.rtfHead3.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfHead3.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfHead3.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfHead3.CanGrow = false;
            this.rtfHead3.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtfHead3, "rtfHead3");
            this.rtfHead3.Multiline = false;
            this.rtfHead3.Name = "rtfHead3";
            // 
            // richTextBox2
            // 
            this.richTextBox2.AutoReplaceFields = true;
            this.richTextBox2.BackColor = System.Drawing.Color.FromArgb(223, 242, 252);
            this.richTextBox2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.richTextBox2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.richTextBox2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.richTextBox2.CanGrow = false;
            this.richTextBox2.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.richTextBox2, "richTextBox2");
            this.richTextBox2.Multiline = false;
            this.richTextBox2.Name = "richTextBox2";
            // 
            // txtResidualTrippingCurrent
            // 
            this.txtResidualTrippingCurrent.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtResidualTrippingCurrent.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtResidualTrippingCurrent.CanGrow = false;
            this.txtResidualTrippingCurrent.DataField = "ResidualTrippingCurrent";
            resources.ApplyResources(this.txtResidualTrippingCurrent, "txtResidualTrippingCurrent");
            this.txtResidualTrippingCurrent.MultiLine = false;
            this.txtResidualTrippingCurrent.Name = "txtResidualTrippingCurrent";
            this.txtResidualTrippingCurrent.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtPoleCombination
            // 
            this.txtPoleCombination.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtPoleCombination.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtPoleCombination.CanGrow = false;
            this.txtPoleCombination.DataField = "PoleCombination";
            resources.ApplyResources(this.txtPoleCombination, "txtPoleCombination");
            this.txtPoleCombination.MultiLine = false;
            this.txtPoleCombination.Name = "txtPoleCombination";
            this.txtPoleCombination.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtCustDep
            // 
            this.txtCustDep.CanGrow = false;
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
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtManufacturer1,
            this.txtBreakerUnitType1,
            this.txtBreakerUnitUltimateCurrent1,
            this.txtBreakerUnitPerformanceClass1,
            this.txtNominalCurrent1,
            this.txtManufacturerArticleNumber1,
            this.txtGTIN1,
            this.txtTotalCount1,
            this.txtTrippingUnit1,
            this.txtResidualTrippingCurrent,
            this.txtPoleCombination});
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
            this.rtfHead1,
            this.textBox2,
            this.textBox4,
            this.rtfHead2,
            this.textBox5,
            this.textBox6,
            this.textBox7,
            this.LblHeadTxt,
            this.rtfHead3,
            this.richTextBox2});
            this.pageHeader.Height = 0.7962434F;
            this.pageHeader.Name = "pageHeader";
            this.pageHeader.Format += new System.EventHandler(this.pageHeader_Format);
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtSystemVolt,
            this.shape5,
            this.textBox10,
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
            this.textBox8,
            this.txtInstStreet,
            this.txtInstCity,
            this.textBox13,
            this.txtCustName,
            this.txtCustStreet,
            this.txtCustPostAdr,
            this.txtCustPostCity,
            this.textBox9,
            this.reportInfo1,
            this.txtDesc,
            this.txtFebdokVersion,
            this.txtFebdokDate,
            this.shape9,
            this.txtSystemNek,
            this.reportInfoPage,
            this.reportInfoPageCount,
            this.txtCtrPostal,
            this.label1,
            this.label2,
            this.label3,
            this.txtCustDep,
            this.txtPageNo});
            this.pageFooter.Height = 1.188889F;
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
            // Rpt13_A4L
            // 
            this.MasterReport = false;
            this.CalculatedFields.Add(this.fPageStart);
            xmlDataSource1.FileURL = "C:\\Solledex\\FEBDOKversion\\FEBDOKfiles\\OtherFiles\\Reports\\FebDok_Dokuments_XML\\FEBDOK_DocumentXML_Type11.xml";
            xmlDataSource1.RecordsetPattern = "//InstallationProtectiveDevice";
            this.DataSource = xmlDataSource1;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.39375F;
            this.PageSettings.Margins.Left = 0.39375F;
            this.PageSettings.Margins.Right = 0.39375F;
            this.PageSettings.Margins.Top = 0.3937008F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 10.85039F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black; ddo-char-set: 0; vertical-align: middle", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ddo-char-set: 204", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.Rpt13_A4L_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.txtManufacturer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBreakerUnitType1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBreakerUnitUltimateCurrent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBreakerUnitPerformanceClass1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrippingUnit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNominalCurrent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManufacturerArticleNumber1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGTIN1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalCount1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSystemVolt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFebdokLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFirma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrDep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrStreet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPostalCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstStreet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustStreet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustPostAdr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustPostCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSystemNek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPageCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPostal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LblHeadTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResidualTrippingCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoleCombination)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustDep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
