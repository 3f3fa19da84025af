/*
 * Renders an A0 portrait drawing sheet from an XML file as an ActiveReports section report, with
 * one printed page per drawing page. ReportStart sets the paper and margins, binds an
 * XMLDataSource whose records are the DrawingElement nodes of the file named by strXmlFile, and
 * loads the contractor logo, so strXmlFile must be set before the run starts. Records are grouped
 * on ../../PageNumber, and each group ends with a forced page break. Each record is painted onto
 * the current page by DoDetails through CommonItems.DrawFebGraphics rather than through visible
 * controls. The page footer prints project, contractor, installation and customer data read three
 * levels above the current record, blanks any value stored as ".", and, when bMultiRpt is set,
 * also prints a running page number offset by iStartPage.
 */
#pragma warning disable 1591

using System;

namespace SolreRen.Rpt1
{
    /// <summary>
    /// Sections run in the order pageHeader, groupHeader1, detail, groupFooter1, pageFooter, as
    /// added in InitializeComponent. Every XML path in the handlers assumes the current record is a
    /// DrawingElement node.
    /// </summary>
    public class Rpt01_A0p : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Created in ReportStart from strXmlFile and assigned as DataSource. Every Field lookup in
        /// the handlers goes through this.DataSource, which is this object once ReportStart has
        /// succeeded.
        /// </summary>
        GrapeCity.ActiveReports.Data.XMLDataSource dsrpt;
        /// <summary>
        /// Logo image for bmpFirma, loaded once in ReportStart and only when the LogoFile field is
        /// neither "." nor empty.
        /// </summary>
        System.Drawing.Image imgLogoFile;
        /// <summary>
        /// Backing store of strXmlFile. Only ReportStart reads it, so changing it after the report
        /// has started does not switch files.
        /// </summary>
        string xmlfile;
        /// <summary>
        /// Invisible section formatted once for each DrawingElement record. Its Format event is the
        /// hook that draws the element, and its only control, txtElementKind1, never prints.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        /// <summary>
        /// Has zero height in InitializeComponent, so it takes no space on the page.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        /// <summary>
        /// Contractor logo in the page footer. ReportStart hides it when no logo path is given.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Picture bmpFirma;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        /// <summary>
        /// Product logo in the page footer, set on every page from the license country.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Picture bmpFebdokLogo;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape1;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrDep;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrStreet;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrPostalCode;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrCity;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrPhone;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape3;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape4;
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
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox9;
        /// <summary>
        /// Prints the run date and time through its {RunDateTime} format string.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfo1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox10;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape6;
        /// <summary>
        /// Has no data binding; pageFooter_Format sets it to empty on every page.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDistributionBoardKind;
        /// <summary>
        /// Unbound footer box filled by groupHeader1_Format when a group starts. The footer prints
        /// whatever text it holds at that point.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRefDes;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFebdokVersion;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFebdokDate;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape8;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape9;
        /// <summary>
        /// Set in code to the SystemVoltage value followed by " V".
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSystemVolt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox11;
        /// <summary>
        /// Shows {PageNumber} counted within this report only, unlike txtPageNo, which adds the
        /// start offset.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfoPage;
        /// <summary>
        /// Shows {PageCount} of this report alone.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfoPageCount;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        /// <summary>
        /// Breaks on ../../PageNumber. Its height of about 44.65 in (113.4 cm), plus the 1.1 in
        /// footer, fills nearly all of the 116.9 cm between the top and bottom margins of the A0
        /// page, so each group occupies one sheet.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        /// <summary>
        /// Has zero height. Its NewPage.After setting starts a new page after every group, so
        /// elements from two drawing pages never share one sheet.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtElementKind1;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape10;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustDep;
        /// <summary>
        /// Int32 calculated field added to CalculatedFields in InitializeComponent. It carries the
        /// page offset that iStartPage writes and pageFooter_Format reads.
        /// </summary>
        GrapeCity.ActiveReports.Data.Field fPageStart;
        /// <summary>
        /// Receives the bracketed running number only when bMultiRpt is true.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPageNo;

        /// <summary>
        /// InitializeComponent builds the controls and default page settings, and it wires the
        /// ReportStart, ReportEnd, detail, group header and page footer handlers.
        /// </summary>
        public Rpt01_A0p()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Path of the XML file to print. ReportStart builds the data source from it and replaces
        /// the one set in InitializeComponent, so this must be assigned before the report runs.
        /// </summary>
        public string strXmlFile
        {
            set
            {
                xmlfile = value;
            }
            get
            {
                return xmlfile;
            }
        }

        /// <summary>
        /// Stores one less than the requested start, so the footer shows stored value plus
        /// PageNumber. For example, iStartPage = 5 stores 4, and page 1 prints as "(5)". The getter
        /// returns the stored value, not the number that was set.
        /// </summary>
        public int iStartPage
        {
            set
            {
                // Subtracting 1 is what makes the first page of this report carry the requested
                // number; without it every footer number would be one too high.
                fPageStart.Value = value - 1;
            }
            get
            {
                return (int)fPageStart.Value;
            }
        }

        /// <summary>
        /// False unless set. When true, the page footer writes the continued page number into
        /// txtPageNo.
        /// </summary>
        public bool bMultiRpt
        {
            set;
            get;
        }

        #region ActiveReports Designer generated code
#pragma warning disable 1591
        #endregion

        /// <summary>
        /// Runs once before any data is read. It fixes the page to A0 portrait with 1 cm margins
        /// and a 2 cm left margin, loads the XML source, and picks the contractor logo.
        /// </summary>
        private void Rpt01_A0p_ReportStart(object sender, System.EventArgs e)
        {
            string fileLogoFile = "";

            // PaperSize takes hundredths of an inch. 84.1 cm is about 33.11 in, which gives 3311,
            // and 118.9 cm gives 4681 once the cast drops the fraction.
            try
            {
                // Printer paper setup may fail; the failure is only shown, and the PageSettings
                // below still apply, so the layout stays A0 either way.
                this.Document.Printer.PaperSize = new System.Drawing.Printing.PaperSize ("A0",
                    (System.Int32)(GrapeCity.ActiveReports.SectionReport.CmToInch(84.1f) * 100),
                    (System.Int32)(GrapeCity.ActiveReports.SectionReport.CmToInch(118.9f) * 100));
                // With the custom paper kind, the page size comes from PaperWidth and PaperHeight
                // set below.
                this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
                // Runs only if the PaperSize assignment above did not throw.
                this.Document.Printer.PrinterName = "";
            }
            catch (Exception ex)
            {
                // Only the message is shown. The report keeps running with the page settings that
                // follow.
                System.Windows.Forms.MessageBox.Show(ex.Message, "Papersize error");
            }
            // These settings sit outside the try, so they apply even after a paper size error.
            // They overwrite the 8.5 by 11 inch defaults from InitializeComponent.
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            // The 2 cm left margin equals the designer value of 0.7874 in, and the 1 cm margins
            // match the designer's 0.39375 in to rounding.
            this.PageSettings.Margins.Bottom = GrapeCity.ActiveReports.SectionReport.CmToInch(1.0f);
            this.PageSettings.Margins.Left = GrapeCity.ActiveReports.SectionReport.CmToInch(2.0f);
            this.PageSettings.Margins.Right = GrapeCity.ActiveReports.SectionReport.CmToInch(1.0f);
            this.PageSettings.Margins.Top = GrapeCity.ActiveReports.SectionReport.CmToInch(1.0f);
            // Height and width repeat the 118.9 by 84.1 cm given to the printer PaperSize above.
            this.PageSettings.PaperHeight = GrapeCity.ActiveReports.SectionReport.CmToInch(118.9f);
            this.PageSettings.PaperWidth = GrapeCity.ActiveReports.SectionReport.CmToInch(84.1f);
            // 80.65 cm is 0.45 cm less than the 81.1 cm left between the 2 cm and 1 cm side
            // margins of the 84.1 cm wide sheet.
            this.PrintWidth = GrapeCity.ActiveReports.SectionReport.CmToInch(80.65f);
            try
            {
                // Each DrawingElement node becomes one record. The relative "../" paths used
                // elsewhere in this class start from that node.
                dsrpt = new GrapeCity.ActiveReports.Data.XMLDataSource(strXmlFile, "//DrawingElement");
                // This replaces the designer data source and its fixed FileURL, so strXmlFile
                // alone decides which file is read.
                this.DataSource = dsrpt;

                // Three levels up from a DrawingElement reaches the node that holds ProjectData
                // and FEBDOK. Field paths here and in the footer depend on that nesting.
                fileLogoFile = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/LogoFile", false).ToString();
                // "." is treated as a missing value and "" as an empty one; in both cases the logo
                // picture is hidden rather than left blank.
                if (fileLogoFile != ".")
                {
                    // A real path loads the image; an empty one hides the picture.
                    if (!string.IsNullOrEmpty(fileLogoFile))
                    {
                        imgLogoFile = FebUtil.Operations.BitmapService.GetImageForBitmapString(fileLogoFile);
                        // Only this branch assigns an image, since bmpFirma's ImageData starts as
                        // null in InitializeComponent.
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
            catch (Exception ex)
            {
                // A missing or unreadable XML file is reported and the report run is cancelled,
                // so no section reads from a missing data source.
                System.Windows.Forms.MessageBox.Show(ex.Message);
                this.Cancel();
            }


        }

        /// <summary>
        /// Called for each DrawingElement record as its detail section is formatted. All the work
        /// happens in DoDetails.
        /// </summary>
        private void detail_Format(object sender, System.EventArgs e)
        {
            DoDetails();
        }

        private void Rpt01_A0p_ReportEnd(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Runs for every page. Bound text boxes fill themselves from their DataField; this handler
        /// only blanks those whose source value is the "." empty marker, and sets the text that has
        /// no binding.
        /// </summary>
        private void pageFooter_Format(object sender, System.EventArgs e)
        {
            string strUK = "";
            string fstreet;
            string fstreetno;

            // Cleared on every page so that no text from its resources is printed.
            this.txtDistributionBoardKind.Text = "";
            // Worked example: with iStartPage = 5 (stored as 4), page 3 of this report prints
            // "(7)", because 4 + 3 = 7.
            if(bMultiRpt)
            {
                // Only a report that is part of a multi-report run gets the continued page number
                // in brackets. Otherwise txtPageNo keeps whatever text its resources give it.
                txtPageNo.Text = String.Format("({0})", (int)fPageStart.Value + this.PageNumber);
            }
            // The license country chooses the product logo. Any country string containing "UK"
            // gets the UK logo.
            strUK = CommonItems.strLicCountry;
            // Contains is case sensitive, so a country string with a lower-case "uk" selects the
            // other logo.
            if (strUK.Contains("UK"))
            {
                bmpFebdokLogo.Image = (System.Drawing.Image)Properties.Resources.DesignGenie;
            }
            else
            {
                bmpFebdokLogo.Image = (System.Drawing.Image)Properties.Resources.febdok_logo;
            }
            // The resource text is a format string that receives the value from
            // FEBDOK/FEBDOKVersion. No "." check is made here, unlike the address fields below.
            txtFebdokVersion.Text = String.Format(Properties.Resources.IDS_FEBDOKVERSION_TXT,
                ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../FEBDOK/FEBDOKVersion", false).ToString());
            txtFebdokDate.Text = String.Format(Properties.Resources.IDS_FEBDOKDATE_TXT,
                ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../FEBDOK/FEBDOKVersionDate", false).ToString());
            // No "." check is made here either, so an empty voltage prints as ". V".
            txtSystemVolt.Text = String.Format("{0} V", ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/SystemVoltage", false).ToString());

            // Each Field call is relative to the record that is current when the footer formats.
            // When all DrawingElement nodes share one ProjectData ancestor, any record yields the
            // same values.
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/PostalDistrict", false).ToString() == ".")
                txtCtrCity.Text = "";
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/PostalCode", false).ToString() == ".")
                txtCtrPostalCode.Text = "";
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/PhoneNumber", false).ToString() == ".")
                txtCtrPhone.Text = "";
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/Name", false).ToString() == ".")
                txtCtrName.Text = "";
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/Department", false).ToString() == ".")
                txtCtrDep.Text = "";
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/StreetAddress", false).ToString() == ".")
                txtCtrStreet.Text = "";

            // Street name and number are read separately so that a "." in either becomes an empty
            // part before the two are joined. With both empty the box holds a single space.
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/StreetName", false).ToString() == ".")
                fstreet = "";
            else
                fstreet = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/StreetName", false).ToString();
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/StreetNumber", false).ToString() == ".")
                fstreetno = "";
            else
                fstreetno = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/StreetNumber", false).ToString();

            // This overrides the bound StreetName value of txtInstStreet. "Main St" and "12" give
            // "Main St 12", and a "." name with "12" gives " 12".
            txtInstStreet.Text = String.Format("{0} {1}",
                fstreet, fstreetno);
            // The remaining installation and customer checks follow the same rule: the bound text
            // stays unless the source value is ".".
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/PostalCode", false).ToString() == ".")
                txtInstPostCode.Text = "";
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/PostalDistrict", false).ToString() == ".")
                txtInstCity.Text = "";
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Customer/Name", false).ToString() == ".")
                txtCustName.Text = "";
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Customer/StreetAddress", false).ToString() == ".")
                txtCustStreet.Text = "";
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Customer/PostalAddress", false).ToString() == ".")
                txtCustPostAdr.Text = "";
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Customer/PostalCode", false).ToString() == ".")
                txtCustPostCode.Text = "";
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Customer/PostalDistrict", false).ToString() == ".")
                txtCustCity.Text = "";
            // The customer department is checked like the others; its box is also fixed to one
            // line without growth.
            if(((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Customer/Department", false).ToString() == ".")
                txtCustDep.Text = "";
        }

        /// <summary>
        /// Runs once per drawing page, because the group breaks on ../../PageNumber and the group
        /// footer forces a new page after each group. A "." reference designation prints as an
        /// empty box.
        /// </summary>
        private void groupHeader1_Format(object sender, EventArgs e)
        {
            //RefDes "header"
            if(((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../ReferenceDesignation", false).ToString() != ".")
            {
                // Read from the same ancestor that holds the ../../PageNumber group key, so the
                // designation changes exactly when the group does.
                txtRefDes.Text = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../ReferenceDesignation", false).ToString();
            }
            else
            {
                // Cleared explicitly, so the previous page's designation does not carry over.
                txtRefDes.Text = "";
            }
        }

        /// <summary>
        /// Draws the current DrawingElement record straight onto CurrentPage. The detail section
        /// itself is invisible, so this call is the only output a record produces. Numeric fields
        /// use "-1" as the empty marker and text fields use "."; each empty field falls back to the
        /// default set below.
        /// </summary>
        void DoDetails()
        {
            // ElementKind is passed to DrawFebGraphics unchanged.
            string fkind;
            // After the margin offset these coordinates are in hundredths of a centimetre; a "-1"
            // source leaves them at 0.
            int fx1;
            int fy1;
            int fx2;
            int fy2;
            int frot;
            // Int16, to match the Convert.ToInt16 parse of LineThickness.
            Int16 fFrameWidth;
            string fFrameColor;
            string fFrameSyle;
            string fFillColor;
            string fFillstyle;
            int fTextHeight;
            string fTextColor;
            string fTextStr1;
            string fTextStr2;
            string fTextStr3;
            string fTextStr4;
            string fTextAlign;
            string fTextVertAlign;
            // Drawing origin in hundredths of a centimetre: the page margin converted to cm, times
            // 100, plus a fixed inset. With the 2 cm left margin set in ReportStart this is 200 +
            // 90 = 290.
            int fx1print = Convert.ToInt32(GrapeCity.ActiveReports.SectionReport.InchToCm((float)(CurrentPage.Margins.Left)) * 100) + 90;
            // Same for the top edge. With the 1 cm top margin this is 100 + 50 = 150. Element
            // coordinates from the XML are added to these two values, so they must be in the same
            // unit.
            int fy1print = Convert.ToInt32(GrapeCity.ActiveReports.SectionReport.InchToCm((float)(CurrentPage.Margins.Top)) * 100) + 50;
            // Every field read and the draw call share this try, so one bad field drops the whole
            // element, not just that value.
            try
            {
                // A record without an ElementKind is skipped and draws nothing.
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("ElementKind", false).ToString() == ".")
                {
                    //Skip the empty Values
                    return;
                }
                else
                {
                    // Any text other than "." is accepted as the kind without further checks.
                    fkind = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("ElementKind", false).ToString();
                }
                // X1pos of "-1" gives 0 here. That is the page corner, not the drawing origin,
                // because the margin offset is added only to real values.
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("X1pos", false).ToString() != "-1")
                {
                    // Parsed with the invariant culture, so the XML must use plain digits. A
                    // non-numeric value throws, is shown in a message box, and skips only this
                    // element.
                    fx1 = fx1print + Convert.ToInt32(((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("X1pos", false), System.Globalization.CultureInfo.InvariantCulture);
                }
                else
                {
                    fx1 = 0;
                }
                // With the 1 cm top margin, a Y1pos of "500" gives 150 + 500 = 650.
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Y1pos", false).ToString() != "-1")
                {
                    fy1 = fy1print + Convert.ToInt32(((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Y1pos", false), System.Globalization.CultureInfo.InvariantCulture);
                }
                else
                {
                    fy1 = 0;
                }
                // Both ends shift by the same origin, so the size given in the XML is kept: X1pos
                // 100 and X2pos 400 become 390 and 690, still 300 apart.
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("X2pos", false).ToString() != "-1")
                {
                    fx2 = fx1print + Convert.ToInt32(((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("X2pos", false), System.Globalization.CultureInfo.InvariantCulture);
                }
                else
                {
                    fx2 = 0;
                }
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Y2pos", false).ToString() != "-1")
                {
                    fy2 = fy1print + Convert.ToInt32(((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Y2pos", false), System.Globalization.CultureInfo.InvariantCulture);
                }
                else
                {
                    fy2 = 0;
                }
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Rotation", false).ToString() != "-1")
                {
                    // Parsed as Int16, so a rotation outside -32768..32767 throws
                    // OverflowException and the element is not drawn.
                    frot = Convert.ToInt16(((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Rotation", false), System.Globalization.CultureInfo.InvariantCulture);
                }
                else
                {
                    frot = 0;
                }
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("LineThickness", false).ToString() != "-1")
                {
                    // Also Int16; an out-of-range thickness skips the element the same way.
                    fFrameWidth = Convert.ToInt16(((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("LineThickness", false), System.Globalization.CultureInfo.InvariantCulture);
                }
                else
                {
                    // A LineThickness of "-1" gives 0 here, and that value goes to DrawFebGraphics
                    // as the frame width.
                    fFrameWidth = 0;
                }
                // Colour and style strings pass through unchecked; only the "." marker is replaced
                // by a default.
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("LineColour", false).ToString() != ".")
                {
                    fFrameColor = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("LineColour", false).ToString();
                }
                else
                {
                    fFrameColor = "Black";
                }
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("LineStyle", false).ToString() != ".")
                {
                    fFrameSyle = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("LineStyle", false).ToString();
                }
                else
                {
                    fFrameSyle = "Solid";
                }
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("FillColour", false).ToString() != ".")
                {
                    fFillColor = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("FillColour", false).ToString();
                }
                else
                {
                    // An element with no fill data gets the colour White with the style None.
                    fFillColor = "White";
                }
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("FillStyle", false).ToString() != ".")
                {
                    fFillstyle = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("FillStyle", false).ToString();
                }
                else
                {
                    fFillstyle = "None";
                }
                // TextHeight is parsed as Int32, so unlike Rotation and LineThickness it accepts
                // the full int range.
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("TextHeight", false).ToString() != "-1")
                {
                    fTextHeight = Convert.ToInt32(((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("TextHeight", false), System.Globalization.CultureInfo.InvariantCulture);
                }
                else
                {
                    fTextHeight = 6; //default value in designer
                }
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("TextColour", false).ToString() != ".")
                {
                    fTextColor = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("TextColour", false).ToString();
                }
                else
                {
                    fTextColor = "Black";
                }
                // When the fields are ".", the horizontal alignment defaults to Left and the
                // vertical alignment to Bottom.
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("TextAlignment", false).ToString() != ".")
                {
                    fTextAlign = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("TextAlignment", false).ToString();
                }
                else
                {
                    fTextAlign = "Left"; //default value
                }
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("TextVerticalAlignment", false).ToString() != ".")
                {
                    fTextVertAlign = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("TextVerticalAlignment", false).ToString();
                }
                else
                {
                    fTextVertAlign = "Bottom"; //default value
                }
                // Each of the four text lines becomes an empty string rather than null when its
                // field is ".", so DrawFebGraphics always receives four strings.
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Text1", false).ToString() != ".")
                {
                    fTextStr1 = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Text1", false).ToString();
                }
                else
                {
                    fTextStr1 = "";
                }
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Text2", false).ToString() != ".")
                {
                    fTextStr2 = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Text2", false).ToString();
                }
                else
                {
                    fTextStr2 = "";
                }
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Text3", false).ToString() != ".")
                {
                    fTextStr3 = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Text3", false).ToString();
                }
                else
                {
                    fTextStr3 = "";
                }
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Text4", false).ToString() != ".")
                {
                    fTextStr4 = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Text4", false).ToString();
                }
                else
                {
                    fTextStr4 = "";
                }
                //
                //Now all variables are filled, do the draw

                CommonItems.DrawFebGraphics(this.CurrentPage, fkind,
                    fx1, fy1, fx2, fy2, frot,
                    fFrameWidth, fFrameColor, fFrameSyle,
                    fFillColor, fFillstyle, fTextHeight, fTextColor,
                    fTextStr1, fTextStr2, fTextStr3, fTextStr4, fTextAlign, fTextVertAlign);
            }
            catch (Exception ex)
            {
                // Errors are reported per record and the report goes on with the next element. A
                // bad file can therefore raise one message box for each element.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }

        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void
        InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt01_A0p));
            GrapeCity.ActiveReports.Data.XMLDataSource xmlDataSource1 = new GrapeCity.ActiveReports.Data.XMLDataSource();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.bmpFirma = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.shape8 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape7 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape6 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape5 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape2 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape4 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape3 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.bmpFebdokLogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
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
            this.textBox10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDistributionBoardKind = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtRefDes = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtFebdokVersion = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtFebdokDate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape9 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.txtSystemVolt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.reportInfoPage = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.reportInfoPageCount = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.txtDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.txtElementKind1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape10 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.txtCustDep = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.fPageStart = new GrapeCity.ActiveReports.Data.Field();
            this.txtPageNo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFirma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFebdokLogo)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDistributionBoardKind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRefDes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSystemVolt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).BeginInit();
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
            // bmpFirma
            // 
            resources.ApplyResources(this.bmpFirma, "bmpFirma");
            this.bmpFirma.ImageData = null;
            this.bmpFirma.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.bmpFirma.Name = "bmpFirma";
            this.bmpFirma.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape8,
            this.shape7,
            this.shape6,
            this.shape5,
            this.shape2,
            this.shape4,
            this.shape3,
            this.shape1,
            this.line1,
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
            this.textBox10,
            this.txtDistributionBoardKind,
            this.txtRefDes,
            this.txtFebdokVersion,
            this.txtFebdokDate,
            this.shape9,
            this.txtSystemVolt,
            this.textBox11,
            this.reportInfoPage,
            this.reportInfoPageCount,
            this.label1,
            this.label2,
            this.txtDatum,
            this.txtCustDep,
            this.txtPageNo});
            this.pageFooter.Height = 1.096014F;
            this.pageFooter.Name = "pageFooter";
            this.pageFooter.Format += new System.EventHandler(this.pageFooter_Format);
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
            // shape5
            // 
            resources.ApplyResources(this.shape5, "shape5");
            this.shape5.Name = "shape5";
            this.shape5.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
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
            // shape1
            // 
            resources.ApplyResources(this.shape1, "shape1");
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            // 
            // line1
            // 
            resources.ApplyResources(this.line1, "line1");
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.X1 = 0F;
            this.line1.X2 = 7.020868F;
            this.line1.Y1 = 0F;
            this.line1.Y2 = 0F;
            // 
            // bmpFebdokLogo
            // 
            resources.ApplyResources(this.bmpFebdokLogo, "bmpFebdokLogo");
            this.bmpFebdokLogo.ImageData = null;
            this.bmpFebdokLogo.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.bmpFebdokLogo.Name = "bmpFebdokLogo";
            this.bmpFebdokLogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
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
            // textBox10
            // 
            this.textBox10.DataField = "../../../ProjectData/Installation/Name";
            resources.ApplyResources(this.textBox10, "textBox10");
            this.textBox10.Name = "textBox10";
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
            // textBox11
            // 
            this.textBox11.DataField = "../../../ProjectData/Installation/DistributionSystem";
            resources.ApplyResources(this.textBox11, "textBox11");
            this.textBox11.Name = "textBox11";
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
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape10});
            this.groupHeader1.DataField = "../../PageNumber";
            this.groupHeader1.Height = 44.64961F;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.Format += new System.EventHandler(this.groupHeader1_Format);
            // 
            // txtDatum
            // 
            resources.ApplyResources(this.txtDatum, "txtDatum");
            this.txtDatum.Name = "txtDatum";
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
            // 
            // txtElementKind1
            // 
            this.txtElementKind1.DataField = "ElementKind";
            resources.ApplyResources(this.txtElementKind1, "txtElementKind1");
            this.txtElementKind1.Name = "txtElementKind1";
            // 
            // shape10
            // 
            resources.ApplyResources(this.shape10, "shape10");
            this.shape10.Name = "shape10";
            this.shape10.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            // 
            // txtCustDep
            // 
            this.txtCustDep.CanGrow = false;
            this.txtCustDep.DataField = "../../../ProjectData/Customer/Department";
            resources.ApplyResources(this.txtCustDep, "txtCustDep");
            this.txtCustDep.MultiLine = false;
            this.txtCustDep.Name = "txtCustDep";
            // 
            // fPageStart
            // 
            this.fPageStart.DefaultValue = null;
            this.fPageStart.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.Int32;
            this.fPageStart.Formula = null;
            this.fPageStart.Name = "fPageStart";
            this.fPageStart.Tag = null;
            // 
            // txtPageNo
            // 
            resources.ApplyResources(this.txtPageNo, "txtPageNo");
            this.txtPageNo.Name = "txtPageNo";
            // 
            // Rpt01_A0p
            // 
            this.MasterReport = false;
            this.CalculatedFields.Add(this.fPageStart);
            xmlDataSource1.FileURL = "\\\\psf\\Home\\Documents\\FEBDOKversion\\FEBDOKfiles\\OtherFiles\\Reports\\FebDok_Dokuments_XML\\FEBDOK_" +
                "DocumentXML_Type01.xml";
            xmlDataSource1.RecordsetPattern = "//DrawingElement";
            this.DataSource = xmlDataSource1;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.39375F;
            this.PageSettings.Margins.Left = 0.7874016F;
            this.PageSettings.Margins.Right = 0.39375F;
            this.PageSettings.Margins.Top = 0.39375F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.PageSettings.PaperName = "Custom paper";
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 31.75197F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; f" +
                        "ont-size: 10pt; color: Black; ddo-char-set: 0; vertical-align: middle", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ddo-char-set: 204", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ita" +
                        "lic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.Rpt01_A0p_ReportStart);
            this.ReportEnd += new System.EventHandler(this.Rpt01_A0p_ReportEnd);
            ((System.ComponentModel.ISupportInitialize)(this.bmpFirma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFebdokLogo)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDistributionBoardKind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRefDes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSystemVolt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).EndInit();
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

        #region ActiveReports Designer generated code
#pragma warning restore 1591
        #endregion
    } //end of class Rpt01_A0p
} //end of root namespace

#pragma warning restore 1591
