/*
 * Renders a portrait A4 report from an XML file whose records are DrawingElement nodes, drawing
 * each element straight onto the current page instead of through bound controls. ReportStart sets
 * paper size, margins and print width in centimetres, opens the XML file named by strXmlFile into
 * dsrpt and loads the contractor logo, so strXmlFile must be set before the report runs. Each
 * detail pass reads one element's geometry and style, fills in defaults for placeholder values and
 * hands them to CommonItems.DrawFebGraphics. The group header is keyed on the page number above
 * each element and refreshes the reference designation. The page footer fills project, contractor
 * and version text, blanking values that are ".".
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Windows.Forms;
using FebUtil.Operations;
using SolreRen;

namespace SolreRen.Rpt1
{
    /// <summary>
    /// Summary description for Rpt01_A4p.
    /// </summary>
    public partial class Rpt01_A4p : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Created in ReportStart from strXmlFile. Every Format handler reads fields through it, so
        /// they all depend on ReportStart having opened the file.
        /// </summary>
        private GrapeCity.ActiveReports.Data.XMLDataSource dsrpt;
        private Image imgLogoFile;

        private string xmlfile;

        public Rpt01_A4p()
        {
            //
            // Required for Windows Form Designer support
            //
            try
            {
                // An exception here is shown in a message box and swallowed, so the constructor
                // still returns.
                InitializeComponent();
            }
            catch (Exception rpt)
            {
                MessageBox.Show(rpt.Message, " rpt init");
            }

        }

        /// <summary>
        /// Read only by ReportStart, so it has to be set before the report starts.
        /// </summary>
        public string strXmlFile
        {
            set { xmlfile = value; }
            get { return xmlfile; }
        }

        /// <summary>
        /// The setter stores value minus one in the fPageStart calculated field, and the getter
        /// returns that stored number rather than what was set. For example, setting 5 stores 4,
        /// and the getter then returns 4.
        /// </summary>
        public Int32 iStartPage
        {
            set { fPageStart.Value = (value - 1); }
            get { return (Int32)fPageStart.Value; }
        }
        /// <summary>
        /// When true, the page footer writes a running page number into txtPageNo. When false,
        /// txtPageNo is left as the designer set it.
        /// </summary>
        public bool bMultiRpt { set; get; }

        private void Rpt01_A4p_ReportStart(object sender, EventArgs e)
        {
            // Stays empty if the data source fails to open, and the logo step below then hides
            // bmpFirma.
            string strLogoPath = "";

            // Damit wird das Papierformat ausgewählt
            try
            {
                this.Document.Printer.PrinterName = "";
                this.PageSettings.PaperKind = PaperKind.Custom;
                // PaperSize takes hundredths of an inch, hence the factor of 100 on the converted
                // centimetre sizes.
                this.Document.Printer.PaperSize = new PaperSize("A4",(int) (CmToInch(21f) * 100f),(int) (CmToInch(29.7f) * 100f));
            }
            catch (Exception rpt)
            {
                MessageBox.Show(rpt.Message, "Papersize error");
            }
            // These run-time settings replace the designer's landscape orientation, margins and
            // paper size. Layout changes made only in the designer are overwritten here.
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;

            this.PageSettings.Margins.Bottom = CmToInch(1f);
            this.PageSettings.Margins.Left = CmToInch(2f);
            this.PageSettings.Margins.Right = CmToInch(1f);
            this.PageSettings.Margins.Top = CmToInch(1f);
            this.PageSettings.PaperHeight = CmToInch(29.7f);
            this.PageSettings.PaperWidth = CmToInch(21f);

            this.PrintWidth = CmToInch(17.82f);

            // XML muss sein
            try
            {
                // The record set is every DrawingElement node, so each detail pass handles one
                // element and the "../.." style paths reach up from it to page and project data. A
                // failure here cancels the report run, so the footer and details never call Field
                // on a missing data source.
                dsrpt = new GrapeCity.ActiveReports.Data.XMLDataSource(strXmlFile, "//DrawingElement");
                this.DataSource = dsrpt;
                // "." is the placeholder this report uses for an absent text value, and it is
                // tested for again in the logo step and the page footer.
                strLogoPath = this.dsrpt.Field("../../../ProjectData/Contractor/LogoFile").ToString();
            }
            catch (Exception rpt)
            {
                MessageBox.Show(rpt.Message, "New XML datasource");
                this.Cancel();
            }
            // set logo for Firma ()


            try
            {
                // There are three outcomes: "." or an empty path hides bmpFirma, and any other
                // path is turned into an image by BitmapService. A load failure is only reported
                // in a message box.
                if (strLogoPath != ".")
                {
                    if (!string.IsNullOrEmpty(strLogoPath))
                    {
                        imgLogoFile = BitmapService.GetImageForBitmapString(strLogoPath);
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
            catch (Exception write)
            {
                MessageBox.Show(write.Message, "Init Firma logo");
            }
        }

        private void Rpt01_A4p_ReportEnd(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs for each page footer. The bound DataField paths have already filled the contractor
        /// and installation boxes. This handler overrides only those whose source value is exactly
        /// "." and builds the texts that need formatting.
        /// </summary>
        private void pageFooter_Format(object sender, EventArgs e)
        {
            if (this.bMultiRpt)
            {
                // The shown number is the stored start minus one plus the page number. With
                // iStartPage = 5, fPageStart holds 4, so page 1 shows "(5)" and page 3 shows
                // "(7)".
                this.txtPageNo.Text = string.Format("({0})", ((Int32)fPageStart.Value + this.PageNumber));
            }
            txtDistributionBoardKind.Text = "";
            // The logo is chosen again on every page. Any licence country string containing "UK"
            // selects the other logo resource.
            if (CommonItems.strLicCountry.Contains("UK"))
            {
                this.bmpFebdokLogo.Image = SolreRen.Properties.Resources.DesignGenie;
            }
            else
            {
                this.bmpFebdokLogo.Image = SolreRen.Properties.Resources.febdok_logo;
            }
            this.txtFebdokVersion.Text = string.Format(SolreRen.Properties.Resources.IDS_FEBDOKVERSION_TXT, this.dsrpt.Field("../../../FEBDOK/FEBDOKVersion").ToString());
            this.txtFebdokDate.Text = string.Format(SolreRen.Properties.Resources.IDS_FEBDOKDATE_TXT, this.dsrpt.Field("../../../FEBDOK/FEBDOKVersionDate").ToString());
            // The voltage gets a " V" suffix, so a value of 400 is shown as "400 V".
            this.txtSystemVolt.Text = string.Format("{0} V", this.dsrpt.Field("../../../ProjectData/Installation/SystemVoltage").ToString());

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

            // Street name and number are joined with one space, and a "." part becomes empty. For
            // example, "Park Road" with "." gives "Park Road " with a trailing space.
            string strStreet = "";
            string strStrNumber = "";
            if (this.dsrpt.Field("../../../ProjectData/Installation/StreetName").ToString() == ".")
            {
                strStreet = "";
            }
            else
            {
                strStreet = this.dsrpt.Field("../../../ProjectData/Installation/StreetName").ToString();
            }
            if (this.dsrpt.Field("../../../ProjectData/Installation/StreetNumber").ToString() == ".")
            {
                strStrNumber = "";
            }
            else
            {
                strStrNumber = this.dsrpt.Field("../../../ProjectData/Installation/StreetNumber").ToString();
            }
            txtInstStreet.Text =string.Format("{0} {1}",strStreet,strStrNumber);


            if (this.dsrpt.Field("../../../ProjectData/Installation/PostalCode").ToString() == ".")
            {
                this.txtInstPostCode.Text = "";
            }


            if (this.dsrpt.Field("../../../ProjectData/Installation/PostalDistrict").ToString() == ".")
            {
                this.txtInstCity.Text = "";
            }
        }

        /// <summary>
        /// Reads the current DrawingElement record and draws it on CurrentPage through
        /// CommonItems.DrawFebGraphics. Numeric fields use "-1" and text fields use "." to mean
        /// absent, and each absent field gets a fixed default.
        /// </summary>
        private void DoDetails()
        {
            string xKind = "";
            Int32 ix1 = 0;
            Int32 iy1 = 0;
            Int32 ix2 = 0;
            Int32 iy2 = 0;
            Int32 iRot = 0;
            Int16 iLine = 0;
            string xLineColor = "";
            string xLineStyle = "";
            string xFillColor = "";
            string xFillStyle = "";
            Int32 iTextHeight = 0;
            string xTextColor = "";
            string xTextAlign = "";
            string xTextVertAlign = "";
            string xTxt1 = "";
            string xTxt2 = "";
            string xTxt3 = "";
            string xTxt4 = "";

            Int32 iXOffset = 0;
            Int32 iYOffset = 0;

            // The margins are turned back to centimetres, scaled by 100 and shifted by a fixed
            // amount. With the 2 cm left and 1 cm top margins set in ReportStart, this gives
            // offsets of 290 and 150, which are added to every coordinate.
            iXOffset = Convert.ToInt32((InchToCm(CurrentPage.Margins.Left) * 100)) + 90;
            iYOffset = Convert.ToInt32((InchToCm(CurrentPage.Margins.Top) * 100)) + 50;


            try
            {
                // An element whose kind is "." ends the pass with nothing drawn.
                if (this.dsrpt.Field("ElementKind").ToString() == ".")
                {
                    return;
                }

                xKind = this.dsrpt.Field("ElementKind").ToString();
                // A "-1" coordinate becomes 0 and does not get the margin offset. Any other value
                // is offset, so X1pos "120" becomes 410 with the 290 offset.
                if (this.dsrpt.Field("X1pos").ToString() != "-1")
                {
                    ix1 = iXOffset + Convert.ToInt32(this.dsrpt.Field("X1pos"), CultureInfo.InvariantCulture);
                }
                else
                {
                    ix1 = 0;
                }

                if (this.dsrpt.Field("Y1pos").ToString() != "-1")
                {
                    iy1 = iYOffset + Convert.ToInt32(this.dsrpt.Field("Y1pos"), CultureInfo.InvariantCulture);
                }
                else
                {
                    iy1 = 0;
                }

                if (this.dsrpt.Field("X2pos").ToString() != "-1")
                {
                    ix2 = iXOffset + Convert.ToInt32(this.dsrpt.Field("X2pos"), CultureInfo.InvariantCulture);
                }
                else
                {
                    ix2 = 0;
                }

                if (this.dsrpt.Field("Y2pos").ToString() != "-1")
                {
                    iy2 = iYOffset + Convert.ToInt32(this.dsrpt.Field("Y2pos"), CultureInfo.InvariantCulture);
                }
                else
                {
                    iy2 = 0;
                }

                if (this.dsrpt.Field("Rotation").ToString() != "-1")
                {
                    // Rotation is parsed as Int16 and widened to Int32, so a value outside the
                    // Int16 range throws into the catch below.
                    iRot = Convert.ToInt16(this.dsrpt.Field("Rotation"), CultureInfo.InvariantCulture);
                }
                else
                {
                    iRot = 0;
                }

                if (this.dsrpt.Field("LineThickness").ToString() != "-1")
                {
                    iLine = Convert.ToInt16(this.dsrpt.Field("LineThickness"), CultureInfo.InvariantCulture);
                }
                else
                {
                    iLine = 0;
                }

                // The style defaults are a black solid line, a white fill with no fill style,
                // black text, Left and Bottom alignment, and a text height of 6.
                if (this.dsrpt.Field("LineColour").ToString() != ".")
                {
                    xLineColor = this.dsrpt.Field("LineColour").ToString();
                }
                else
                {
                    xLineColor = "Black";
                }

                if (this.dsrpt.Field("LineStyle").ToString() != ".")
                {
                    xLineStyle = this.dsrpt.Field("LineStyle").ToString();
                }
                else
                {
                    xLineStyle = "Solid";
                }

                if (this.dsrpt.Field("FillColour").ToString() != ".")
                {
                    xFillColor = this.dsrpt.Field("FillColour").ToString();
                }
                else
                {
                    xFillColor = "White";
                }

                if (this.dsrpt.Field("FillStyle").ToString() != ".")
                {
                    xFillStyle = this.dsrpt.Field("FillStyle").ToString();
                }
                else
                {
                    xFillStyle = "None";
                }

                if (this.dsrpt.Field("TextHeight").ToString() != "-1")
                {
                    iTextHeight = Convert.ToInt32(this.dsrpt.Field("TextHeight"), CultureInfo.InvariantCulture);
                }
                else
                {
                    iTextHeight = 6;
                }

                if (this.dsrpt.Field("TextColour").ToString() != ".")
                {
                    xTextColor = this.dsrpt.Field("TextColour").ToString();
                }
                else
                {
                    xTextColor = "Black";
                }

                if (this.dsrpt.Field("TextAlignment").ToString() != ".")
                {
                    xTextAlign = this.dsrpt.Field("TextAlignment").ToString();
                }
                else
                {
                    xTextAlign = "Left";
                }

                if (this.dsrpt.Field("TextVerticalAlignment").ToString() != ".")
                {
                    xTextVertAlign = this.dsrpt.Field("TextVerticalAlignment").ToString();
                }
                else
                {
                    xTextVertAlign = "Bottom";
                }

                if (this.dsrpt.Field("Text1").ToString() != ".")
                {
                    xTxt1 = this.dsrpt.Field("Text1").ToString();
                }
                else
                {
                    xTxt1 = "";
                }

                if (this.dsrpt.Field("Text2").ToString() != ".")
                {
                    xTxt2 = this.dsrpt.Field("Text2").ToString();
                }
                else
                {
                    xTxt2 = "";
                }

                if (this.dsrpt.Field("Text3").ToString() != ".")
                {
                    xTxt3 = this.dsrpt.Field("Text3").ToString();
                }
                else
                {
                    xTxt3 = "";
                }

                if (this.dsrpt.Field("Text4").ToString() != ".")
                {
                    xTxt4 = this.dsrpt.Field("Text4").ToString();
                }
                else
                {
                    xTxt4 = "";
                }
                // All arguments are positional. The two alignment values go after the four texts,
                // not in the order they were read above.
                CommonItems.DrawFebGraphics(this.CurrentPage, xKind, ix1, iy1, ix2, iy2, iRot, iLine, xLineColor, xLineStyle, xFillColor, xFillStyle, iTextHeight, xTextColor, xTxt1, xTxt2, xTxt3, xTxt4, xTextAlign, xTextVertAlign);
            }
            catch (Exception hack)
            {
                // A failure in parsing or drawing is shown in a message box for that element, and
                // the report then moves on to the next record.
                MessageBox.Show(hack.Message);
            }
        }

        /// <summary>
        /// The detail section is hidden in the designer, so this call produces the only output for
        /// each record.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            DoDetails();
        }

        private void groupHeader1_Format(object sender, EventArgs e)
        {
            // The group breaks on the page number two levels above the element, so the reference
            // designation is reread for each page group, and "." blanks it.
            if (this.dsrpt.Field("../../ReferenceDesignation").ToString() != ".")
            {
                txtRefDes.Text = this.dsrpt.Field("../../ReferenceDesignation").ToString();
            }
            else
            {
                txtRefDes.Text = "";
            }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }


    }
}
