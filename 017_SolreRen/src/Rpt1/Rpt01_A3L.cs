/*
 * Lays out one landscape A3 drawing report from an XML project file. Each DrawingElement record is
 * drawn straight onto the current page, and each printed sheet gets a footer with contractor,
 * installation and customer data. ReportStart must run first, because it points the report at
 * strXmlFile, builds dsrpt and loads the contractor logo. The footer, group header and detail
 * handlers then read fields through dsrpt, using paths relative to the current DrawingElement.
 * Records are grouped by the PageNumber two levels up, and each group ends with a page break, so
 * one group yields one sheet; a field value of "." is treated as absent, and "-1" as an absent
 * number.
 */
namespace SolreRen.Rpt1
{
    using DDCssLib;
    using SolreRen.Properties;
    using FebUtil.Operations;
    using GrapeCity.ActiveReports;
    using GrapeCity.ActiveReports.Controls;
    using GrapeCity.ActiveReports.Data;
    using GrapeCity.ActiveReports.Document.Section;
    using GrapeCity.ActiveReports.SectionReportModel;
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Resources;

    /// <summary>
    /// A SectionReport whose printed output comes from the page footer controls, the group frame
    /// and the graphics drawn in DoDetails; the detail band itself is hidden.
    /// </summary>
    public class Rpt01_A3L : SectionReport
    {
        private PageFooter pageFooter;
        private PageHeader pageHeader;
        private GroupHeader groupHeader1;
        private GroupFooter groupFooter1;
        private Detail detail;
        /// <summary>
        /// Calculated Long field holding the page offset written through iStartPage; the footer
        /// adds PageNumber to it only when bMultiRpt is true.
        /// </summary>
        private Field fPageStart;
        /// <summary>
        /// Contractor logo image loaded in ReportStart from the LogoFile field and shown in
        /// bmpFirma.
        /// </summary>
        private Image imgLogoFile;
        /// <summary>
        /// Data source built in ReportStart over strXmlFile, with one record per DrawingElement;
        /// every Field path in the handlers is resolved against the current record.
        /// </summary>
        private XMLDataSource dsrpt;
        private Label label1;
        private Label label2;
        private ReportInfo reportInfo1;
        private ReportInfo reportInfoPage;
        private ReportInfo reportInfoPageCount;
        private Shape shape1;
        private Shape shape2;
        private Shape shape3;
        private Shape shape4;
        private Shape shape5;
        private Shape shape6;
        private Shape shape7;
        private Shape shape8;
        private Shape shape9;
        private TextBox textBox6;
        private TextBox textBox8;
        private TextBox textBox9;
        private TextBox textBox10;
        private TextBox textBox11;
        private TextBox textBox13;
        private TextBox txtCtrCity;
        private TextBox txtCtrDep;
        private TextBox txtCtrName;
        private TextBox txtCtrPhone;
        private TextBox txtCtrPostalCode;
        private TextBox txtCtrStreet;
        private TextBox txtCustCity;
        private TextBox txtCustDep;
        private TextBox txtCustName;
        private TextBox txtCustPostAdr;
        private TextBox txtCustPostCode;
        private TextBox txtCustStreet;
        private TextBox txtDatum;
        private TextBox txtDistributionBoardKind;
        /// <summary>
        /// Bound to ElementKind inside the hidden detail band, so it is never printed.
        /// </summary>
        private TextBox txtElementKind1;
        private TextBox txtFebdokDate;
        private TextBox txtFebdokVersion;
        private TextBox txtInstCity;
        private TextBox txtInstPostCode;
        private TextBox txtInstStreet;
        /// <summary>
        /// Shows the continued page number in parentheses, and is filled only in multi-report runs.
        /// </summary>
        private TextBox txtPageNo;
        /// <summary>
        /// Lives in the page footer but is set from the group header handler, so each sheet shows
        /// the reference designation of its own group.
        /// </summary>
        private TextBox txtRefDes;
        private TextBox txtSystemVolt;
        /// <summary>
        /// Path of the XML file read in ReportStart; it has to be assigned through strXmlFile
        /// before the report runs.
        /// </summary>
        private string xmlfile;
        /// <summary>
        /// Product logo in the footer, chosen on each page from two resource images by the license
        /// country.
        /// </summary>
        private Picture bmpFebdokLogo;
        /// <summary>
        /// Contractor logo picture, hidden when the LogoFile field is empty or ".".
        /// </summary>
        private Picture bmpFirma;

        /// <summary>
        /// Builds the controls and sections through InitializeComponent; no project data is read
        /// until ReportStart.
        /// </summary>
        public Rpt01_A3L()
        {
            this.InitializeComponent();
        }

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
        /// The setter stores value minus one, so that offset plus PageNumber starts at the given
        /// number: setting 5 stores 4, and page 1 prints "(5)". The getter returns the stored
        /// offset, 4 in that case.
        /// </summary>
        public int iStartPage
        {
            get { return (int)this.fPageStart.Value; }
            set { this.fPageStart.Value = value - 1; }
        }

        /// <summary>
        /// When true, the footer writes the continued page number into txtPageNo; when false, this
        /// handler leaves txtPageNo untouched.
        /// </summary>
        public bool bMultiRpt { get; set; }

        #region Event handlers

        /// <summary>
        /// Fixes the page geometry, then swaps the designer data source for one over strXmlFile and
        /// loads the contractor logo.
        /// </summary>
        private void Rpt01_A3L_ReportStart(object sender, EventArgs e)
        {
            string tmpLogo = "";
            Document.Printer.PrinterName = "";
            PageSettings.PaperKind = PaperKind.Custom;
            // Paper size is given in hundredths of an inch and truncated to int: 29.7 cm gives
            // 1169 and 42 cm gives 1653, and the landscape orientation is set after this.
            Document.Printer.PaperSize = new PaperSize("A3", (int)(CmToInch(29.7f) * 100f), (int)(CmToInch((float)42.0) * 100f));
            PageSettings.PaperKind = PaperKind.Custom;
            PageSettings.Orientation = PageOrientation.Landscape;
            PageSettings.Margins.Top = CmToInch(2f);
            PageSettings.Margins.Bottom = CmToInch(1f);
            PageSettings.Margins.Left = CmToInch(1f);
            PageSettings.Margins.Right = CmToInch(1f);
            PageSettings.PaperWidth = CmToInch(29.7f);
            PageSettings.PaperHeight = CmToInch((float)42.0);
            // Printable width is 39.89 cm, just under the 40 cm left between the 1 cm side margins
            // of the 42 cm landscape width.
            this.PrintWidth = CmToInch(39.89f);

            try
            {

                // The pattern makes each DrawingElement node one record, and this replaces the
                // data source set in InitializeComponent.
                this.dsrpt = new XMLDataSource(strXmlFile, "//DrawingElement");
                this.DataSource = this.dsrpt;
                // Three levels up from a DrawingElement lies the node that holds ProjectData; the
                // logo path is read while the first record is current.
                tmpLogo = this.dsrpt.Field("../../../ProjectData/Contractor/LogoFile").ToString();
                // Both "." and an empty string mean no logo, and in either case the picture is
                // hidden rather than left blank.
                if (tmpLogo != ".")
                {
                    if (!string.IsNullOrEmpty(tmpLogo))
                    {
                        // BitmapService turns the stored string into an image.
                        this.imgLogoFile = BitmapService.GetImageForBitmapString(tmpLogo);
                        bmpFirma.Image = this.imgLogoFile;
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
            catch (Exception eErr)
            {
                // On failure the message is shown and the report run is cancelled, so the footer
                // and detail code never read from a missing data source.
                System.Windows.Forms.MessageBox.Show(eErr.Message);
                this.Cancel();
                return;
            }

        }

        /// <summary>
        /// Registered for ReportEnd, but does no work.
        /// </summary>
        private void Rpt01_A3L_ReportEnd(object sender, EventArgs e)
        {
 
        }

        /// <summary>
        /// Runs for each page footer. The contractor, installation and customer text boxes are
        /// bound to their fields in InitializeComponent, so this handler only blanks those whose
        /// value is "." and fills the controls that have no binding.
        /// </summary>
        private void pageFooter_Format(object sender, EventArgs e)
        {
            // Cleared on every page; nothing in this report writes a value into it.
            this.txtDistributionBoardKind.Text = "";
            if (bMultiRpt)
            {
                // For example, an offset of 4 on the report's third page gives "(7)".
                this.txtPageNo.Text = string.Format("({0})", (int)this.fPageStart.Value + this.PageNumber);
            }
            
            // The license country held in CommonItems decides which of two logo resources is
            // shown.
            if (CommonItems.strLicCountry.Contains("UK"))
            {
                this.bmpFebdokLogo.Image = Resources.DesignGenie;
            }
            else
            {
                this.bmpFebdokLogo.Image = Resources.febdok_logo;
            }
            // Version and date texts come from resource format strings, with the values from the
            // FEBDOK node inserted.
            this.txtFebdokVersion.Text = string.Format(Resources.IDS_FEBDOKVERSION_TXT, this.dsrpt.Field("../../../FEBDOK/FEBDOKVersion").ToString());
            this.txtFebdokDate.Text = string.Format(Resources.IDS_FEBDOKDATE_TXT, this.dsrpt.Field("../../../FEBDOK/FEBDOKVersionDate").ToString());
            // A SystemVoltage of 400 prints as "400 V".
            this.txtSystemVolt.Text = string.Format("{0} V", this.dsrpt.Field("../../../ProjectData/Installation/SystemVoltage").ToString());
            //Contractor
            if (this.dsrpt.Field("../../../ProjectData/Contractor/PostalDistrict").ToString() == ".")
            {
                this.txtCtrCity.Text = "";
            }
            if (this.dsrpt.Field("../../../ProjectData/Contractor/PostalCode").ToString() == ".")
            {
                this.txtCtrPostalCode.Text = "";
            }
            if (this.dsrpt.Field("../../../ProjectData/Contractor/PhoneNumber").ToString() == ".")
            {
                this.txtCtrPhone.Text = "";
            }
            if (this.dsrpt.Field("../../../ProjectData/Contractor/Name").ToString() == ".")
            {
                this.txtCtrName.Text = "";
            }
            if (this.dsrpt.Field("../../../ProjectData/Contractor/Department").ToString() == ".")
            {
                this.txtCtrDep.Text = "";
            }
            if (this.dsrpt.Field("../../../ProjectData/Contractor/StreetAddress").ToString() == ".")
            {
                this.txtCtrStreet.Text = "";
            }

            //Installation
            string tmpStreet = "";
            string tmpNo = "";
            // Street name and number are joined with one space, and a "." part becomes empty, so
            // name "Ring" with number "." prints "Ring ". This overwrites the StreetName binding
            // of txtInstStreet.
            if (this.dsrpt.Field("../../../ProjectData/Installation/StreetName").ToString() == ".")
            {
                tmpStreet = "";
            }
            else
            {
                tmpStreet = this.dsrpt.Field("../../../ProjectData/Installation/StreetName").ToString();
            }
            if (this.dsrpt.Field("../../../ProjectData/Installation/StreetNumber").ToString() == ".")
            {
                tmpNo = "";
            }
            else
            {
                tmpNo = this.dsrpt.Field("../../../ProjectData/Installation/StreetNumber").ToString();
            }
            this.txtInstStreet.Text = string.Format("{0} {1}", tmpStreet, tmpNo);
            if (this.dsrpt.Field("../../../ProjectData/Installation/PostalCode").ToString() == ".")
            {
                this.txtInstPostCode.Text = "";
            }
            if (this.dsrpt.Field("../../../ProjectData/Installation/PostalDistrict").ToString() == ".")
            {
                this.txtInstCity.Text = "";
            }
            //Customer
            if (this.dsrpt.Field("../../../ProjectData/Customer/Name").ToString() == ".")
            {
                this.txtCustName.Text = "";
            }
            if (this.dsrpt.Field("../../../ProjectData/Customer/StreetAddress").ToString() == ".")
            {
                this.txtCustStreet.Text = "";
            }
            if (this.dsrpt.Field("../../../ProjectData/Customer/PostalAddress").ToString() == ".")
            {
                this.txtCustPostAdr.Text = "";
            }
            if (this.dsrpt.Field("../../../ProjectData/Customer/PostalCode").ToString() == ".")
            {
                this.txtCustPostCode.Text = "";
            }
            if (this.dsrpt.Field("../../../ProjectData/Customer/PostalDistrict").ToString() == ".")
            {
                this.txtCustCity.Text = "";
            }
            if (this.dsrpt.Field("../../../ProjectData/Customer/Department").ToString() == ".")
            {
                this.txtCustDep.Text = "";
            }
        }

        /// <summary>
        /// The detail band is hidden, so its only effect is the drawing that DoDetails does for the
        /// current DrawingElement.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            this.DoDetails();
        }

        /// <summary>
        /// Runs once per group, that is once for each PageNumber value of the parent element.
        /// </summary>
        private void groupHeader1_Format(object sender, EventArgs e)
        {
            // ReferenceDesignation sits two levels above the DrawingElement, and "." prints as
            // blank.
            if (this.dsrpt.Field("../../ReferenceDesignation").ToString() != ".")
            {
                this.txtRefDes.Text = this.dsrpt.Field("../../ReferenceDesignation").ToString();
            }
            else
            {
                this.txtRefDes.Text = "";
            }
        }
        #endregion

        #region Other procedures

        /// <summary>
        /// Reads every drawing attribute of the current DrawingElement, puts defaults in place of
        /// missing values, and passes the result to CommonItems.DrawFebGraphics, which draws on
        /// CurrentPage.
        /// </summary>
        private void DoDetails()
        {
            string strElementKind = "";
            int iX1Pos = 0;
            int iY1Pos = 0;
            int iX2Pos = 0;
            int iY2Pos = 0;
            int iRotation = 0;
            short iLstroke = 0;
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
            string strTextAlign = "";
            string strTextVAlign = "";
            // Offsets are in hundredths of a centimetre: a 1 cm left margin gives 100 + 90 = 190,
            // and the 2 cm top margin gives 200 + 50 = 250. Convert.ToInt32 rounds the float
            // rather than truncating it.
            int iLeftMargin = System.Convert.ToInt32(InchToCm(this.CurrentPage.Margins.Left) * 100f) + 90;
            int iTopMargin = System.Convert.ToInt32(InchToCm(this.CurrentPage.Margins.Top) * 100f) + 50;
            /*-----------------------------------------------------------------------
             * Get element data from XML file
             *-----------------------------------------------------------------------*/
            try
            {
                // A record without an ElementKind draws nothing.
                if (this.dsrpt.Field("ElementKind").ToString() == ".")
                {
                    return;
                }
                else
                {
                    strElementKind = this.dsrpt.Field("ElementKind").ToString();
                    // "-1" marks a missing coordinate, which becomes 0 with no margin added;
                    // otherwise X1pos 500 becomes 690 with the 1 cm left margin. Values are parsed
                    // with the invariant culture, and text that is not numeric throws into the
                    // catch below.
                    if (this.dsrpt.Field("X1pos").ToString() != "-1")
                    {
                        iX1Pos = iLeftMargin + System.Convert.ToInt32(this.dsrpt.Field("X1pos"), System.Globalization.CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        iX1Pos = 0;
                    }
                    if (this.dsrpt.Field("Y1pos").ToString() != "-1")
                    {
                        iY1Pos = iTopMargin + System.Convert.ToInt32(this.dsrpt.Field("Y1pos"), System.Globalization.CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        iY1Pos = 0;
                    }
                    if (this.dsrpt.Field("X2pos").ToString() != "-1")
                    {
                        iX2Pos = iLeftMargin + System.Convert.ToInt32(this.dsrpt.Field("X2pos"), System.Globalization.CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        iX2Pos = 0;
                    }
                    if (this.dsrpt.Field("Y2pos").ToString() != "-1")
                    {
                        iY2Pos = iTopMargin + System.Convert.ToInt32(this.dsrpt.Field("Y2pos"), System.Globalization.CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        iY2Pos = 0;
                    }
                    if (this.dsrpt.Field("Rotation").ToString() != "-1")
                    {
                        // Rotation is parsed as a 16-bit value, so a number outside the Int16
                        // range throws an OverflowException, which is caught below.
                        iRotation = System.Convert.ToInt16(this.dsrpt.Field("Rotation"), System.Globalization.CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        iRotation = 0;
                    }
                    if (this.dsrpt.Field("LineThickness").ToString() != "-1")
                    {
                        // Line thickness is held as a short for DrawFebGraphics.
                        iLstroke = System.Convert.ToInt16(this.dsrpt.Field("LineThickness"), System.Globalization.CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        iLstroke = 0;
                    }
                    // Missing style values fall back to fixed defaults: black solid lines, white
                    // fill with fill style None, a text height of 6, and black text aligned left
                    // and bottom.
                    if (this.dsrpt.Field("LineColour").ToString() != ".")
                    {
                        strLineColour = this.dsrpt.Field("LineColour").ToString();
                    }
                    else
                    {
                        strLineColour = "Black";
                    }
                    if (this.dsrpt.Field("LineStyle").ToString() != ".")
                    {
                        strLineStyle = this.dsrpt.Field("LineStyle").ToString();
                    }
                    else
                    {
                        strLineStyle = "Solid";
                    }
                    if (this.dsrpt.Field("FillColour").ToString() != ".")
                    {
                        strFillColour = this.dsrpt.Field("FillColour").ToString();
                    }
                    else
                    {
                        strFillColour = "White";
                    }
                    if (this.dsrpt.Field("FillStyle").ToString() != ".")
                    {
                        strFillStyle = this.dsrpt.Field("FillStyle").ToString();
                    }
                    else
                    {
                        strFillStyle = "None";
                    }
                    if (this.dsrpt.Field("TextHeight").ToString() != "-1")
                    {
                        iTextHeight = System.Convert.ToInt32(this.dsrpt.Field("TextHeight"), System.Globalization.CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        iTextHeight = 6;
                    }
                    if (this.dsrpt.Field("TextColour").ToString() != ".")
                    {
                        strTextColour = this.dsrpt.Field("TextColour").ToString();
                    }
                    else
                    {
                        strTextColour = "Black";
                    }
                    if (this.dsrpt.Field("TextAlignment").ToString() != ".")
                    {
                        strTextAlign = this.dsrpt.Field("TextAlignment").ToString();
                    }
                    else
                    {
                        strTextAlign = "Left";
                    }
                    if (this.dsrpt.Field("TextVerticalAlignment").ToString() != ".")
                    {
                        strTextVAlign = this.dsrpt.Field("TextVerticalAlignment").ToString();
                    }
                    else
                    {
                        strTextVAlign = "Bottom";
                    }

                    // Missing text lines become empty strings.
                    if (this.dsrpt.Field("Text1").ToString() != ".")
                    {
                        strText1 = this.dsrpt.Field("Text1").ToString();
                    }
                    else
                    {
                        strText1 = "";
                    }
                    if (this.dsrpt.Field("Text2").ToString() != ".")
                    {
                        strText2 = this.dsrpt.Field("Text2").ToString();
                    }
                    else
                    {
                        strText2 = "";
                    }
                    if (this.dsrpt.Field("Text3").ToString() != ".")
                    {
                        strText3 = this.dsrpt.Field("Text3").ToString();
                    }
                    else
                    {
                        strText3 = "";
                    }
                    if (this.dsrpt.Field("Text4").ToString() != ".")
                    {
                        strText4 = this.dsrpt.Field("Text4").ToString();
                    }
                    else
                    {
                        strText4 = "";
                    }
                    // Coordinates passed here already include the margin offsets, and a 0
                    // coordinate stands for a missing value.
                    CommonItems.DrawFebGraphics(this.CurrentPage, strElementKind, iX1Pos, iY1Pos, iX2Pos, iY2Pos, iRotation, iLstroke, strLineColour,
                        strLineStyle, strFillColour, strFillStyle, iTextHeight, strTextColour, strText1, strText2, strText3, strText4, strTextAlign, strTextVAlign);
                }
            }
            catch (Exception ErrDet)
            {
                // Unlike ReportStart, a failure here only skips this element. The report keeps
                // running, and the next record is still drawn.
                System.Windows.Forms.MessageBox.Show(ErrDet.Message);
                return;
            }
        }
        #endregion

        /// <summary>
        /// Only forwards to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: creates the controls, applies their positions and texts from the
        /// resource file, binds the footer text boxes to ProjectData paths, and adds the sections
        /// in the order page header, group header, detail, group footer, page footer. The group
        /// header groups on ../../PageNumber, and the group footer forces a new page after each
        /// group. The page settings here match those that ReportStart applies again. The data
        /// source set here is replaced before any record is read, and fPageStart is registered as a
        /// calculated field with no formula.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt01_A3L));
            GrapeCity.ActiveReports.Data.XMLDataSource xmlDataSource1 = new GrapeCity.ActiveReports.Data.XMLDataSource();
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
            this.reportInfoPage = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.reportInfoPageCount = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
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
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPageCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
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
            this.shape5.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, ((float?)(null)), ((float?)(null)), ((float?)(null)), ((float?)(null)));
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
            this.shape8.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, ((float?)(null)), ((float?)(null)), ((float?)(null)), ((float?)(null)));
            // 
            // shape7
            // 
            resources.ApplyResources(this.shape7, "shape7");
            this.shape7.Name = "shape7";
            this.shape7.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, ((float?)(null)), ((float?)(null)), ((float?)(null)), ((float?)(null)));
            // 
            // shape6
            // 
            resources.ApplyResources(this.shape6, "shape6");
            this.shape6.Name = "shape6";
            this.shape6.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, ((float?)(null)), ((float?)(null)), ((float?)(null)), ((float?)(null)));
            // 
            // shape2
            // 
            resources.ApplyResources(this.shape2, "shape2");
            this.shape2.Name = "shape2";
            this.shape2.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, ((float?)(null)), ((float?)(null)), ((float?)(null)), ((float?)(null)));
            // 
            // shape4
            // 
            resources.ApplyResources(this.shape4, "shape4");
            this.shape4.Name = "shape4";
            this.shape4.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, ((float?)(null)), ((float?)(null)), ((float?)(null)), ((float?)(null)));
            // 
            // shape3
            // 
            resources.ApplyResources(this.shape3, "shape3");
            this.shape3.Name = "shape3";
            this.shape3.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, ((float?)(null)), ((float?)(null)), ((float?)(null)), ((float?)(null)));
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
            this.shape9.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, ((float?)(null)), ((float?)(null)), ((float?)(null)), ((float?)(null)));
            // 
            // txtSystemVolt
            // 
            resources.ApplyResources(this.txtSystemVolt, "txtSystemVolt");
            this.txtSystemVolt.Name = "txtSystemVolt";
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
            // txtDatum
            // 
            resources.ApplyResources(this.txtDatum, "txtDatum");
            this.txtDatum.Name = "txtDatum";
            // 
            // shape1
            // 
            resources.ApplyResources(this.shape1, "shape1");
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, ((float?)(null)), ((float?)(null)), ((float?)(null)), ((float?)(null)));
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
            this.reportInfoPage,
            this.reportInfoPageCount,
            this.label1,
            this.label2,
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
            this.groupHeader1.Height = 9.30315F;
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
            this.fPageStart.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.Long;
            this.fPageStart.Formula = null;
            this.fPageStart.Name = "fPageStart";
            this.fPageStart.Tag = null;
            // 
            // Rpt01_A3L
            // 
            this.MasterReport = false;
            this.CalculatedFields.Add(this.fPageStart);
            xmlDataSource1.FileURL = "\\\\psf\\Home\\Documents\\FEBDOKversion\\FEBDOKfiles\\OtherFiles\\Reports\\FebDok_Dokuments_XML\\FEBDOK" +
    "_DocumentXML_Type01.xml";
            xmlDataSource1.RecordsetPattern = "//DrawingElement";
            this.DataSource = xmlDataSource1;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.39375F;
            this.PageSettings.Margins.Left = 0.39375F;
            this.PageSettings.Margins.Right = 0.39375F;
            this.PageSettings.Margins.Top = 0.7875F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 16.53543F;
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A3;
            this.PageSettings.PaperWidth = 11.69291F;
            this.PrintWidth = 15.70472F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 1" +
                        "0pt; color: Black; ddo-char-set: 0; vertical-align: middle", "Normal"));
            this.StyleSheet.Add(new StyleSheetRule("font-size: 16pt; font-weight: bold; ddo-char-set: 204", "Heading1", "Normal"));
            this.StyleSheet.Add(new StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.Rpt01_A3L_ReportStart);
            this.ReportEnd += new System.EventHandler(this.Rpt01_A3L_ReportEnd);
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
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPageCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtElementKind1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustDep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
