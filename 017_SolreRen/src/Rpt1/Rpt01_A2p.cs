/*
 * Builds an A2 portrait sheet from an XML file in which each DrawingElement node is one record. At
 * report start the page is sized, the file named by strXmlFile is opened as the data source and
 * the contractor logo is loaded from it. Records are grouped by their page number so each group
 * fills its own page. For every record DoDetails reads the element's geometry and style, fills
 * defaults for missing values and hands them to CommonItems.DrawFebGraphics with the current page.
 * The page footer fills an address and version block from project data found above the current
 * record, and throughout the code a field value of "." counts as empty.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using GrapeCity.ActiveReports.SectionReportModel;
using System.Globalization;
using System.Windows.Forms;
using FebUtil.Operations;
using GrapeCity.ActiveReports;
namespace SolreRen.Rpt1
{
    /// <summary>
    /// The sections run in the order page header, group header, detail, group footer, page footer.
    /// The page header and group footer have zero height, so a page holds only the group header
    /// frame, the drawn elements and the footer block.
    /// </summary>
    public class Rpt01_A2p : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Opened in ReportStart on strXmlFile and replaces the designer data source; every Field
        /// lookup below casts this.DataSource back to this type.
        /// </summary>
        GrapeCity.ActiveReports.Data.XMLDataSource dsrpt;
        /// <summary>
        /// Contractor logo built from the LogoFile field; stays null when that field is "." or
        /// empty.
        /// </summary>
        Image imgLogoFile;
        string xmlfile;
        GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox11;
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
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrPostalCode;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrCity;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrPhone;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstStreet;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstPostCode;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstCity;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox13;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustStreet;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustPostAdr;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustPostCode;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustCity;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox9;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfo1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDistributionBoardKind;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRefDes;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFebdokVersion;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFebdokDate;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape9;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSystemVolt;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfoPageCount;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfoPage;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        /// <summary>
        /// Groups records by ../../PageNumber, the page number two levels above each element;
        /// groupFooter1 has NewPage.After, so each group ends its page. Its height of 21.378 in
        /// (about 54.30 cm) plus the 1.095 in (about 2.78 cm) footer is 57.08 cm, which fits within
        /// the 57.4 cm left between the 1 cm top and bottom margins, so one group fills one page.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDatum;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtElementKind1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustDep;
        /// <summary>
        /// Filled only when bMultiRpt is true, with the offset page number in parentheses.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPageNo;
        /// <summary>
        /// Calculated Int field used as a page offset store: iStartPage writes into it and
        /// pageFooter_Format adds it to PageNumber.
        /// </summary>
        private GrapeCity.ActiveReports.Data.Field fPageStart;
        public Rpt01_A2p()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Must be set before the report runs, because ReportStart opens this path, and a failure
        /// to open it cancels the run.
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
        /// Set this to the number the first page should show. The value is stored minus one so that
        /// adding the 1-based PageNumber gives the right number: setting 5 stores 4, page 1 then
        /// shows (5) and page 3 shows (7). The getter returns the stored offset, 4 in this case,
        /// not 5.
        /// </summary>
        public int iStartPage
        {
            get
            {
                return (int)fPageStart.Value;
            }
            set
            {
                fPageStart.Value = value-1;
            }
        }
        /// <summary>
        /// When true, the footer prints the offset page number; when false, txtPageNo keeps its
        /// designer text.
        /// </summary>
        public bool bMultiRpt
        {
            get;
            set;
        }

        /// <summary>
        /// Sets page geometry and the data source before any section is formatted, overwriting the
        /// paper and data settings from InitializeComponent.
        /// </summary>
        private void Rpt01_A2p_ReportStart(object sender, EventArgs e)
        {
            string strFile = "";

            this.Document.Printer.PrinterName = "";

            // Paper size A2
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            // PaperSize takes hundredths of an inch, while CmToInch returns plain inches. The inch
            // values are therefore scaled by 100 here, whereas PaperWidth and PaperHeight below take
            // the inch values directly.
            this.Document.Printer.PaperSize = new System.Drawing.Printing.PaperSize("A2",
                (int)(CmToInch(42.00f) * 100), (int)(CmToInch(59.40f) * 100));

            // Width check: 42 cm of paper minus the 2 cm left and 1 cm right margins leaves 39 cm,
            // so the 38.9 cm PrintWidth fits with 0.1 cm to spare. A wider print width would not
            // fit the page.
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.Margins.Bottom = CmToInch(1.00f);
            this.PageSettings.Margins.Left = CmToInch(2.00f);
            this.PageSettings.Margins.Right = CmToInch(1.00f);
            this.PageSettings.Margins.Top = CmToInch(1.00f);
            this.PageSettings.PaperHeight = CmToInch(59.40f);
            this.PageSettings.PaperWidth = CmToInch(42.00f);
            this.PrintWidth = CmToInch(38.90f);

            // Any failure while opening the XML or loading the logo is shown in a message box,
            // and the report run is cancelled, so no section reads from a missing data source.
            try
            {
                // The recordset pattern makes each DrawingElement node one record, so relative
                // paths such as ../../../ProjectData are resolved upward from that node.
                dsrpt = new GrapeCity.ActiveReports.Data.XMLDataSource(strXmlFile, "//DrawingElement");
                this.DataSource = dsrpt;
                // Both "." and an empty string hide the logo picture instead of loading an image.
                strFile = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/LogoFile").ToString();

                if (strFile != ".")
                {
                    if (!string.IsNullOrEmpty(strFile))
                    {
                        // Any exception raised while turning the string into an image falls into
                        // the catch below and cancels the run.
                        imgLogoFile = BitmapService.GetImageForBitmapString(strFile);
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
                MessageBox.Show(ex.Message);
                this.Cancel();
            }

        }

        private void Rpt01_A2p_ReportEnd(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs for each page. Text boxes that have a DataField already show their bound value, and
        /// this handler only overrides some of them or sets unbound ones.
        /// </summary>
        private void pageFooter_Format(object sender, EventArgs e)
        {
            // Cleared on every page so the designer text is not printed.
            txtDistributionBoardKind.Text = "";

            // For example, with fPageStart 4 and PageNumber 2 this prints (6).
            if (bMultiRpt)
                txtPageNo.Text = string.Format("({0})", ((int)fPageStart.Value + this.PageNumber).ToString());

            // Contains matches a substring, so any country string that includes UK selects the
            // first logo.
            if (CommonItems.strLicCountry.Contains("UK"))
            {
                bmpFebdokLogo.Image = SolreRen.Properties.Resources.DesignGenie;
            }
            else
            {
                bmpFebdokLogo.Image = SolreRen.Properties.Resources.febdok_logo;
            }
            // Version and date are placed into format strings taken from the resources, so their
            // wording and layout are set there.
            txtFebdokVersion.Text = string.Format(Properties.Resources.IDS_FEBDOKVERSION_TXT, ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../FEBDOK/FEBDOKVersion").ToString());
            txtFebdokDate.Text = string.Format(Properties.Resources.IDS_FEBDOKDATE_TXT, ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../FEBDOK/FEBDOKVersionDate").ToString());
            txtSystemVolt.Text = string.Format("{0} V", ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/SystemVoltage").ToString());

            // For bound text boxes, "." marks a missing value. The box is blanked so the dot is
            // not printed; any other value is left as the binding supplies it.
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/PostalDistrict").ToString() == ".")
                txtCtrCity.Text = "";
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/PostalCode").ToString() == ".")
                txtCtrPostalCode.Text = "";
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/PhoneNumber").ToString() == ".")
                txtCtrPhone.Text = "";
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/Name").ToString() == ".")
                txtCtrName.Text = "";
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/Department").ToString() == ".")
                txtCtrDep.Text = "";
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/StreetAddress").ToString() == ".")
                txtCtrStreet.Text = "";
            // The installation street line is built from two fields and overrides the StreetName
            // binding of txtInstStreet. With name "High St" and number "12" it reads "High St 12".
            // With the number missing it ends in a space, and with both missing it is a single
            // space.
            string strStreetName = "";
            string strStreetNo = "";
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/StreetName").ToString() == ".")
                strStreetName = "";
            else
                strStreetName = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/StreetName").ToString();

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/StreetNumber").ToString() == ".")
                strStreetNo = "";
            else
                strStreetNo = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/StreetNumber").ToString();

            txtInstStreet.Text = string.Format("{0} {1}", strStreetName, strStreetNo);
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/PostalCode").ToString() == ".")
                txtInstPostCode.Text = "";
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/PostalDistrict").ToString() == ".")
                txtInstCity.Text = "";
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Customer/Name").ToString() == ".")
                txtCustName.Text = "";
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Customer/StreetAddress").ToString() == ".")
                txtCustStreet.Text = "";
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Customer/PostalAddress").ToString() == ".")
                txtCustPostAdr.Text = "";
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Customer/PostalCode").ToString() == ".")
                txtCustPostCode.Text = "";
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Customer/PostalDistrict").ToString() == ".")
                txtCustCity.Text = "";
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Customer/Department").ToString() == ".")
                txtCustDep.Text = "";

        }

        /// <summary>
        /// Called once per DrawingElement record. The detail section is hidden in
        /// InitializeComponent, so the visible output comes only from what DoDetails draws on the
        /// page.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            DoDetails();
        }

        /// <summary>
        /// Runs when a new page-number group starts and shows the reference designation two levels
        /// above the element, or a blank when it is ".".
        /// </summary>
        private void groupHeader1_Format(object sender, EventArgs e)
        {
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../ReferenceDesignation").ToString() != ".")
                txtRefDes.Text = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../ReferenceDesignation").ToString();
            else
                txtRefDes.Text = "";
        }

        /// <summary>
        /// Reads one element record, maps missing values to defaults and passes them with
        /// CurrentPage to CommonItems.DrawFebGraphics. Numeric fields use -1 and text fields "." to
        /// mean missing. The argument order must match that method exactly, since swapping two
        /// string or int arguments still compiles.
        /// </summary>
        private void DoDetails()
        {
            string strElementKind = "";
            int iX1pos = 0;
            int iY1pos = 0;
            int iX2pos = 0;
            int iY2pos = 0;
            int iRotation = 0;
            Int16 iLineThickness = 0;
            string strLineColour = "";
            string strLineStyle = "";
            string strFillColour = "";
            string strFillStyle = "";
            int iTextHeight = 0;
            string strTextColour = "";
            string strText1 = "";
            string strText2 = "";
            string strText3 = "";
            string strText4 = "";
            string strTextOrientation = "";
            string strTextAlignment = "";
            string strTextVertAlignment = "";

            // With the 2 cm left margin set in ReportStart, xofs = 200 + 90 = 290, and with the 1
            // cm top margin, yofs = 100 + 50 = 150. Convert.ToInt32 rounds to the nearest value,
            // so a round-trip result such as 199.9999 still gives 200.
            int xofs = Convert.ToInt32(InchToCm(CurrentPage.Margins.Left) * 100) + 90;  // Translate to new origo compared with old report (main report)
            int yofs = Convert.ToInt32(InchToCm(CurrentPage.Margins.Top) * 100) + 50;

            try
            {
                // A record without an element kind is skipped, and nothing is drawn for it.
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("ElementKind").ToString() == ".")
                    return;

                strElementKind = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("ElementKind").ToString();

                // Coordinates are shifted only when present: X1pos 1000 becomes 1290, while -1
                // becomes 0 with no offset. Invariant culture keeps parsing independent of the
                // machine locale. A non-numeric value throws and lands in the catch.
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("X1pos").ToString() != "-1")
                    iX1pos = xofs + Convert.ToInt32(((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("X1pos"), CultureInfo.InvariantCulture);
                else
                    iX1pos = 0;
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Y1pos").ToString() != "-1")
                    iY1pos = yofs + Convert.ToInt32(((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Y1pos"), CultureInfo.InvariantCulture);
                else
                    iY1pos = 0;
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("X2pos").ToString() != "-1")
                    iX2pos = xofs + Convert.ToInt32(((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("X2pos"), CultureInfo.InvariantCulture);
                else
                    iX2pos = 0;
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Y2pos").ToString() != "-1")
                    iY2pos = yofs + Convert.ToInt32(((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Y2pos"), CultureInfo.InvariantCulture);
                else
                    iY2pos = 0;
                // Parsed as a 16-bit value, so a rotation outside -32768..32767 throws instead of
                // being stored.
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Rotation").ToString() != "-1")
                    iRotation = Convert.ToInt16(((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Rotation"), CultureInfo.InvariantCulture);
                else
                    iRotation = 0;
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("LineThickness").ToString() != "-1")
                    iLineThickness = Convert.ToInt16(((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("LineThickness"), CultureInfo.InvariantCulture);
                else
                    iLineThickness = 0;
                // Style defaults when a field is absent: black solid lines, white fill with style
                // None, text height 6, black text aligned left and bottom.
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("LineColour").ToString() != ".")
                    strLineColour = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("LineColour").ToString();
                else
                    strLineColour = "Black";
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("LineStyle").ToString() != ".")
                    strLineStyle = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("LineStyle").ToString();
                else
                    strLineStyle = "Solid";
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("FillColour").ToString() != ".")
                    strFillColour = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("FillColour").ToString();
                else
                    strFillColour = "White";
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("FillStyle").ToString() != ".")
                    strFillStyle = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("FillStyle").ToString();
                else
                    strFillStyle = "None";
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("TextHeight").ToString() != "-1")
                    iTextHeight = Convert.ToInt32(((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("TextHeight"), CultureInfo.InvariantCulture);
                else
                    iTextHeight = 6;
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("TextColour").ToString() != ".")
                    strTextColour = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("TextColour").ToString();
                else
                    strTextColour = "Black";
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("TextAlignment").ToString() != ".")
                    strTextAlignment = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("TextAlignment").ToString();
                else
                    strTextAlignment = "Left";
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("TextVerticalAlignment").ToString() != ".")
                    strTextVertAlignment = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("TextVerticalAlignment").ToString();
                else
                    strTextVertAlignment = "Bottom";

                // Up to four text lines are passed on, and missing ones become empty strings.
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Text1").ToString() != ".")
                    strText1 = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Text1").ToString();
                else
                    strText1 = "";
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Text2").ToString() != ".")
                    strText2 = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Text2").ToString();
                else
                    strText2 = "";
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Text3").ToString() != ".")
                    strText3 = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Text3").ToString();
                else
                    strText3 = "";
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Text4").ToString() != ".")
                    strText4 = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Text4").ToString();
                else
                    strText4 = "";
                CommonItems.DrawFebGraphics(CurrentPage, strElementKind, iX1pos, iY1pos, iX2pos, iY2pos, iRotation, iLineThickness,
                            strLineColour, strLineStyle, strFillColour, strFillStyle, iTextHeight, strTextColour, strText1, strText2, strText3, strText4,
                            strTextAlignment, strTextVertAlignment);

            }
            catch (Exception ex)
            {
                // Unlike ReportStart, a failure here only shows a message and skips this element
                // while the report keeps running, so a file with several bad records shows one
                // message box per record.
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Forwards to the base class and adds no cleanup of its own.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReports Designer generated code




        /// <summary>
        /// The data source, the 8.5 x 11 inch paper and the margins set here are replaced in
        /// ReportStart, so page layout changes belong there. Controls take their positions and text
        /// from the resource file through ApplyResources. The footer holds the address and version
        /// block, and the group header holds only the frame shape1. fPageStart is registered as a
        /// calculated field so the page offset can be stored on the report.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt01_A2p));
            GrapeCity.ActiveReports.Data.XMLDataSource dataSource1 = new GrapeCity.ActiveReports.Data.XMLDataSource();
            this.textBox11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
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
            this.txtCtrPostalCode = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrCity = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrPhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtInstStreet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtInstPostCode = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtInstCity = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox13 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCustName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCustStreet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCustPostAdr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCustPostCode = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCustCity = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.reportInfo1 = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.txtDistributionBoardKind = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtRefDes = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtFebdokVersion = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtFebdokDate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape9 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.txtSystemVolt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.reportInfoPageCount = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.reportInfoPage = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.txtElementKind1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCustDep = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPageNo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.fPageStart = new GrapeCity.ActiveReports.Data.Field();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFebdokLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFirma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrDep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrStreet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPostalCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstStreet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstPostCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustStreet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustPostAdr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustPostCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDistributionBoardKind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRefDes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSystemVolt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPageCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtElementKind1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustDep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // textBox11
            // 
            this.textBox11.DataField = "../../../ProjectData/Installation/DistributionSystem";
            resources.ApplyResources(this.textBox11, "textBox11");
            this.textBox11.Name = "textBox11";
            // 
            // shape5
            // 
            resources.ApplyResources(this.shape5, "shape5");
            this.shape5.Name = "shape5";
            this.shape5.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            // 
            // textBox10
            // 
            this.textBox10.DataField = "../../../ProjectData/Installation/Name";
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
            this.txtCtrName.DataField = "../../../ProjectData/Contractor/Name";
            resources.ApplyResources(this.txtCtrName, "txtCtrName");
            this.txtCtrName.Name = "txtCtrName";
            // 
            // txtCtrDep
            // 
            this.txtCtrDep.CanGrow = false;
            this.txtCtrDep.DataField = "../../../ProjectData/Contractor/Department";
            resources.ApplyResources(this.txtCtrDep, "txtCtrDep");
            this.txtCtrDep.MultiLine = false;
            this.txtCtrDep.Name = "txtCtrDep";
            // 
            // txtCtrStreet
            // 
            this.txtCtrStreet.CanGrow = false;
            this.txtCtrStreet.DataField = "../../../ProjectData/Contractor/StreetAddress";
            resources.ApplyResources(this.txtCtrStreet, "txtCtrStreet");
            this.txtCtrStreet.Name = "txtCtrStreet";
            // 
            // txtCtrPostalCode
            // 
            this.txtCtrPostalCode.CanGrow = false;
            this.txtCtrPostalCode.DataField = "../../../ProjectData/Contractor/PostalCode";
            resources.ApplyResources(this.txtCtrPostalCode, "txtCtrPostalCode");
            this.txtCtrPostalCode.MultiLine = false;
            this.txtCtrPostalCode.Name = "txtCtrPostalCode";
            // 
            // txtCtrCity
            // 
            this.txtCtrCity.CanGrow = false;
            this.txtCtrCity.DataField = "../../../ProjectData/Contractor/PostalDistrict";
            resources.ApplyResources(this.txtCtrCity, "txtCtrCity");
            this.txtCtrCity.Name = "txtCtrCity";
            // 
            // textBox6
            // 
            this.textBox6.CanGrow = false;
            resources.ApplyResources(this.textBox6, "textBox6");
            this.textBox6.Name = "textBox6";
            // 
            // txtCtrPhone
            // 
            this.txtCtrPhone.CanGrow = false;
            this.txtCtrPhone.DataField = "../../../ProjectData/Contractor/PhoneNumber";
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
            this.txtInstStreet.DataField = "../../../ProjectData/Installation/StreetName";
            resources.ApplyResources(this.txtInstStreet, "txtInstStreet");
            this.txtInstStreet.Name = "txtInstStreet";
            // 
            // txtInstPostCode
            // 
            this.txtInstPostCode.DataField = "../../../ProjectData/Installation/PostalCode";
            resources.ApplyResources(this.txtInstPostCode, "txtInstPostCode");
            this.txtInstPostCode.Name = "txtInstPostCode";
            // 
            // txtInstCity
            // 
            this.txtInstCity.DataField = "../../../ProjectData/Installation/PostalDistrict";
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
            this.txtCustName.DataField = "../../../ProjectData/Customer/Name";
            resources.ApplyResources(this.txtCustName, "txtCustName");
            this.txtCustName.Name = "txtCustName";
            // 
            // txtCustStreet
            // 
            this.txtCustStreet.DataField = "../../../ProjectData/Customer/StreetAddress";
            resources.ApplyResources(this.txtCustStreet, "txtCustStreet");
            this.txtCustStreet.Name = "txtCustStreet";
            // 
            // txtCustPostAdr
            // 
            this.txtCustPostAdr.DataField = "../../../ProjectData/Customer/PostalAddress";
            resources.ApplyResources(this.txtCustPostAdr, "txtCustPostAdr");
            this.txtCustPostAdr.Name = "txtCustPostAdr";
            // 
            // txtCustPostCode
            // 
            this.txtCustPostCode.DataField = "../../../ProjectData/Customer/PostalCode";
            resources.ApplyResources(this.txtCustPostCode, "txtCustPostCode");
            this.txtCustPostCode.Name = "txtCustPostCode";
            // 
            // txtCustCity
            // 
            this.txtCustCity.DataField = "../../../ProjectData/Customer/PostalDistrict";
            resources.ApplyResources(this.txtCustCity, "txtCustCity");
            this.txtCustCity.Name = "txtCustCity";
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
            // txtDistributionBoardKind
            // 
            resources.ApplyResources(this.txtDistributionBoardKind, "txtDistributionBoardKind");
            this.txtDistributionBoardKind.Name = "txtDistributionBoardKind";
            // 
            // txtRefDes
            // 
            resources.ApplyResources(this.txtRefDes, "txtRefDes");
            this.txtRefDes.Name = "txtRefDes";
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
            // txtSystemVolt
            // 
            resources.ApplyResources(this.txtSystemVolt, "txtSystemVolt");
            this.txtSystemVolt.Name = "txtSystemVolt";
            // 
            // reportInfoPageCount
            // 
            this.reportInfoPageCount.FormatString = "{PageCount}";
            resources.ApplyResources(this.reportInfoPageCount, "reportInfoPageCount");
            this.reportInfoPageCount.Name = "reportInfoPageCount";
            // 
            // reportInfoPage
            // 
            this.reportInfoPage.FormatString = "{PageNumber}";
            resources.ApplyResources(this.reportInfoPage, "reportInfoPage");
            this.reportInfoPage.Name = "reportInfoPage";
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
            // txtDatum
            // 
            resources.ApplyResources(this.txtDatum, "txtDatum");
            this.txtDatum.Name = "txtDatum";
            // 
            // shape1
            // 
            resources.ApplyResources(this.shape1, "shape1");
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            // 
            // txtElementKind1
            // 
            this.txtElementKind1.DataField = "ElementKind";
            resources.ApplyResources(this.txtElementKind1, "txtElementKind1");
            this.txtElementKind1.Name = "txtElementKind1";
            // 
            // txtCustDep
            // 
            this.txtCustDep.CanGrow = false;
            this.txtCustDep.DataField = "../../../ProjectData/Customer/Department";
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
            this.txtElementKind1});
            this.detail.Height = 0.2362205F;
            this.detail.Name = "detail";
            this.detail.Visible = false;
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
            this.shape8,
            this.textBox11,
            this.shape5,
            this.textBox10,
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
            this.txtCtrPostalCode,
            this.txtCtrCity,
            this.textBox6,
            this.txtCtrPhone,
            this.textBox8,
            this.txtInstStreet,
            this.txtInstPostCode,
            this.txtInstCity,
            this.textBox13,
            this.txtCustName,
            this.txtCustStreet,
            this.txtCustPostAdr,
            this.txtCustPostCode,
            this.txtCustCity,
            this.textBox9,
            this.reportInfo1,
            this.txtDistributionBoardKind,
            this.txtRefDes,
            this.txtFebdokVersion,
            this.txtFebdokDate,
            this.shape9,
            this.txtSystemVolt,
            this.reportInfoPageCount,
            this.reportInfoPage,
            this.label2,
            this.label1,
            this.txtDatum,
            this.txtCustDep,
            this.txtPageNo});
            this.pageFooter.Height = 1.095139F;
            this.pageFooter.Name = "pageFooter";
            this.pageFooter.Format += new System.EventHandler(this.pageFooter_Format);
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape1});
            this.groupHeader1.DataField = "../../PageNumber";
            this.groupHeader1.Height = 21.37795F;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.Format += new System.EventHandler(this.groupHeader1_Format);
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
            // 
            // fPageStart
            // 
            this.fPageStart.DefaultValue = null;
            this.fPageStart.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.Int;
            this.fPageStart.Formula = null;
            this.fPageStart.Name = "fPageStart";
            this.fPageStart.Tag = null;
            // 
            // Rpt01_A2p
            // 
            this.MasterReport = false;
            this.CalculatedFields.Add(this.fPageStart);
            dataSource1.FileURL = "\\\\psf\\Home\\Documents\\FEBDOKversion\\FEBDOKfiles\\OtherFiles\\Reports\\FebDok_Dokuments" +
    "_XML\\FEBDOK_DocumentXML_Type01.xml";
            dataSource1.RecordsetPattern = "//DrawingElement";
            this.DataSource = dataSource1;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.39375F;
            this.PageSettings.Margins.Left = 0.7874016F;
            this.PageSettings.Margins.Right = 0.39375F;
            this.PageSettings.Margins.Top = 0.3937008F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.PageSettings.PaperName = "Custom paper";
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 15.31496F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: norma" +
                    "l; font-size: 10pt; color: Black; ddo-char-set: 0; vertical-align: middle", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ddo-char-set: 204", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-styl" +
                    "e: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.Rpt01_A2p_ReportStart);
            this.ReportEnd += new System.EventHandler(this.Rpt01_A2p_ReportEnd);
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFebdokLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFirma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrDep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrStreet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPostalCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstStreet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstPostCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustStreet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustPostAdr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustPostCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDistributionBoardKind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRefDes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSystemVolt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPageCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtElementKind1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustDep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
