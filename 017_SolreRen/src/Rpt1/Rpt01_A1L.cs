/*
 * Renders one A1 landscape drawing sheet from an XML file whose //DrawingElement nodes become the
 * report's records. ReportStart sets the paper and margins, replaces the designer's data source
 * with one built from strXmlFile, and loads the contractor logo, so strXmlFile has to be set
 * before the report runs. Records are grouped by the PageNumber two levels above each element, and
 * the group footer forces a new page after each group, so each group prints on its own sheet. The
 * detail handler draws each element straight onto the current page. The page footer fills a title
 * block with project, contractor, installation and customer data and blanks any field whose text
 * is ".".
 */
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Data;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using SolreRen.Properties;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using FebUtil.Operations;
using System.Globalization;

namespace SolreRen.Rpt1
{
	public partial class Rpt01_A1L : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Built in ReportStart from strXmlFile; it replaces the XMLDataSource the designer
        /// attaches, and every later Field lookup goes through this.DataSource.
        /// </summary>
        GrapeCity.ActiveReports.Data.XMLDataSource dsrpt = null;
        /// <summary>
        /// Contractor logo decoded in ReportStart and shown by bmpFirma; stays null when the
        /// LogoFile field is empty or ".".
        /// </summary>
        Image imgLogoFile = null;
        String xmlfile;

        /// <summary>
        /// Path of the XML file, read only in ReportStart, so it must be assigned before the report
        /// is run.
        /// </summary>
        public String strXmlFile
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
        /// Backed by the calculated field fPageStart. The setter stores one less than it is given,
        /// and the getter returns that stored value, so setting 5 and reading it back gives 4.
        /// </summary>
        public int iStartPage
        {
            get { return (int)fPageStart.Value; }
            set { fPageStart.Value = value - 1; } // This is used to start each document (except for the first)
            // one page earlier....(easy way to stack the documents without blank page in between
        }

        /// <summary>
        /// Only when true does the footer fill txtPageNo with a running number; otherwise txtPageNo
        /// keeps the text from the designer resources.
        /// </summary>
        public bool bMultiRpt { get; set; }

        /// <summary>
        /// Builds only the designer layout; paper setup and data binding wait for ReportStart.
        /// </summary>
        public Rpt01_A1L()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Runs once before any section is formatted. It sets up A1 paper, opens the XML file and
		/// loads the contractor logo. Any failure is shown in a message box. If the data could not
		/// be read the report is cancelled, otherwise it continues without the logo.
		/// </summary>
		private void Rpt01_A1L_ReportStart(object sender, EventArgs e)
		{
            // pks carries A1 in hundredths of an inch, the unit PaperSize takes: 59.4 cm is about
            // 23.386 in, which gives 2338 after the cast truncates, and 84.1 cm is about 33.110
            // in, which gives 3311.
            PaperSize pks;

            // Force printout on local printer(s) (not on windows terminal services printers)
            this.Document.Printer.PrinterName = "";

            // Ok, this *Definitly* is the weirdest way to set custom paper size!!!
            // This must be done before(!) the the PaperSize is set further down...
            pks = new PaperSize("A1",
                (int)(GrapeCity.ActiveReports.SectionReport.CmToInch(59.4f) * 100),
                (int)(GrapeCity.ActiveReports.SectionReport.CmToInch(84.1f) * 100));

            this.Document.Printer.PaperSize = pks;

            // The width stays the short 59.4 cm side and Landscape turns the sheet, so the
            // printable width runs along the 84.1 cm edge.
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.PageSettings.Orientation = PageOrientation.Landscape;

            // 1.0 cm is about 0.3937 in on three sides and 2.0 cm is about 0.7874 in at the top;
            // DoDetails reads these back through CurrentPage.Margins to offset every drawn
            // element.
            this.PageSettings.Margins.Bottom = GrapeCity.ActiveReports.SectionReport.CmToInch(1.0f);
            this.PageSettings.Margins.Left = GrapeCity.ActiveReports.SectionReport.CmToInch(1.0f);
            this.PageSettings.Margins.Right = GrapeCity.ActiveReports.SectionReport.CmToInch(1.0f);
            this.PageSettings.Margins.Top = GrapeCity.ActiveReports.SectionReport.CmToInch(2.0f);

            this.PageSettings.PaperHeight = GrapeCity.ActiveReports.SectionReport.CmToInch(84.1f);
            this.PageSettings.PaperWidth = GrapeCity.ActiveReports.SectionReport.CmToInch(59.4f);

            // 84.1 cm minus the 1.0 cm left and right margins leaves 82.1 cm, so 81.99 cm stays
            // about 0.11 cm inside it.
            this.PrintWidth = GrapeCity.ActiveReports.SectionReport.CmToInch(81.99f); // Fits exact the 84.1cm page...
            // bDataOk turns true only after the data source is built and the LogoFile field is
            // read. An exception before that point cancels the report; one after it, while the
            // logo is decoded, only shows a message, and the sheet prints without a logo.
            bool bDataOk = false;
            try
            {
                dsrpt = new GrapeCity.ActiveReports.Data.XMLDataSource(strXmlFile, "//DrawingElement");
                this.DataSource = dsrpt;
                
                // The path climbs three levels from the current DrawingElement to ProjectData. A
                // text of "." or an empty string hides bmpFirma; any other text goes to
                // BitmapService for decoding.
                String strLogofile = dsrpt.Field("../../../ProjectData/Contractor/LogoFile", false).ToString();
                bDataOk = true;
                if (strLogofile != ".")
                {
                    if (!string.IsNullOrEmpty(strLogofile))
                    {
                        imgLogoFile = BitmapService.GetImageForBitmapString(strLogofile);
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
                MessageBox.Show(ex.Message);
                if (!bDataOk)
                {
                    this.Cancel();
                }
            }
        }

        private void Rpt01_A1L_ReportEnd(object sender, EventArgs e)
        {

        }

		/// <summary>
		/// Runs for each page footer. Bound text boxes already hold their DataField values. This
		/// handler fills the unbound ones and clears any bound box whose source text is ".", so a
		/// lone dot never shows in the title block.
		/// </summary>
		private void pageFooter_Format(object sender, EventArgs e)
		{
            // Reset text...
            txtDistributionBoardKind.Text = "";

            if (bMultiRpt)
            {
                // Example: with iStartPage set to 5, the stored value is 4, so page 1 shows "(5)"
                // and page 3 shows "(7)".
                txtPageNo.Text = string.Format("({0})", (int)fPageStart.Value + this.PageNumber);
            }

            // The licence country picks which built-in logo resource appears; the check runs again
            // on every footer.
            if (CommonItems.strLicCountry.Contains("UK"))
            {
                bmpFebdokLogo.Image = Properties.Resources.DesignGenie;
            }
            else
            {
                bmpFebdokLogo.Image = Properties.Resources.febdok_logo;
            }

            // Version, version date and voltage come from nodes three levels up and are formatted
            // through resource strings. Unlike the fields below, a "." here is not blanked: a
            // voltage of "." prints as ". V".
            txtFebdokVersion.Text = string.Format(Resources.IDS_FEBDOKVERSION_TXT, ((XMLDataSource)this.DataSource).Field("../../../FEBDOK/FEBDOKVersion", false).ToString());
            txtFebdokDate.Text = string.Format(Resources.IDS_FEBDOKDATE_TXT, ((XMLDataSource)this.DataSource).Field("../../../FEBDOK/FEBDOKVersionDate", false).ToString());
            txtSystemVolt.Text = string.Format("{0} V", ((XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/SystemVoltage", false).ToString());

            // Each check compares the raw text with "." and clears only its own box; otherwise the
            // box keeps the value from its DataField binding.
            if    (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/PostalDistrict", false).ToString() == ".")
            {
                txtCtrCity.Text = "";
            }
            if    (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/PostalCode", false).ToString() == ".")
            {
                txtCtrPostalCode.Text = "";
            }
            if    (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/PhoneNumber", false).ToString() == ".")
            {
                txtCtrPhone.Text = "";
            }
            if    (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/Name", false).ToString() == ".")
            {
                txtCtrName.Text = "";
            }
            if    (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/Department", false).ToString() == ".")
            {
                txtCtrDep.Text = "";
            }
            if    (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/StreetAddress", false).ToString() == ".")
            {
                txtCtrStreet.Text = "";
            }
            
            // txtInstStreet is bound to StreetName alone but is overwritten here with the name and
            // number joined by a space. Each "." part becomes empty, so StreetName "." with
            // StreetNumber "12" gives " 12", and two "." parts give a single space.
            String strInstStreet = "";
            String strInstNo = "";
            if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/StreetName", false).ToString() == ".")
            {
                strInstStreet = "";
            }
            else
            {
                strInstStreet = ((XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/StreetName", false).ToString();
            }

            if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/StreetNumber", false).ToString() == ".")
            {
                strInstNo = "";
            }
            else
            {
                strInstNo = ((XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/StreetNumber", false).ToString();
            }
            txtInstStreet.Text = string.Format("{0} {1}", strInstStreet, strInstNo);

            if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/PostalCode", false).ToString() == ".")
            {
                txtInstPostCode.Text = "";
            }
            if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/PostalDistrict", false).ToString() == ".")
            {
                txtInstCity.Text = "";
            }

            if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Customer/Name", false).ToString() == ".")
            {
                txtCustName.Text = "";
            }
            if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Customer/StreetAddress", false).ToString() == ".")
            {
                txtCustStreet.Text = "";
            }
            if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Customer/PostalAddress", false).ToString() == ".")
            {
                txtCustPostAdr.Text = "";
            }
            if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Customer/PostalCode", false).ToString() == ".")
            {
                txtCustPostCode.Text = "";
            }
            if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Customer/PostalDistrict", false).ToString() == ".")
            {
                txtCustCity.Text = "";
            }
            if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Customer/Department", false).ToString() == ".")
            {
                txtCustDep.Text = "";
            }
        }

        /// <summary>
        /// Called for each detail record; the section is set invisible in the designer, and
        /// DoDetails draws the element onto CurrentPage.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            DoDetails();
        }


        /// <summary>
        /// ReferenceDesignation is read two levels above the current element, the same level as the
        /// PageNumber group key; a "." shows as an empty box.
        /// </summary>
        private void groupHeader1_Format(object sender, EventArgs e)
        {
            if (((XMLDataSource)this.DataSource).Field("../../ReferenceDesignation", false).ToString() != ".")
            {
                txtRefDes.Text = ((XMLDataSource)this.DataSource).Field("../../ReferenceDesignation", false).ToString();
            }
            else
            {
                txtRefDes.Text = "";
            }
        }

        /// <summary>
        /// Reads one DrawingElement record into drawing parameters and hands them to
        /// CommonItems.DrawFebGraphics. Numeric fields use "-1" and text fields use "." to mean not
        /// given, and those get a fixed default. Positions are added to margins expressed in
        /// hundredths of a centimetre.
        /// </summary>
        private void DoDetails()
        {
            String strElementKind = "";
            int X1 = 0;
            int Y1 = 0;
            int X2 = 0;
            int Y2 = 0;
            int iRotation = 0; // in int
            Int16 LineThickness = 0; // in int

            String LineColour="";
            String LineStyle="";
            String FillColour="";
            String FillStyle="";
            int TextHeight=0;
            String TextColour="";
            String Text1="";
            String Text2="";
            String Text3="";
            String Text4="";
            String TextAlignment="";
            String TextVerticalAlignment="";

            // With the 1.0 cm left and 2.0 cm top margins from ReportStart, this gives 100 + 90 =
            // 190 and 200 + 50 = 250, rounded by Convert.ToInt32.
            int iMarginLeft = Convert.ToInt32(SectionReport.InchToCm(this.CurrentPage.Margins.Left) * 100) + 90;
            int iMarginTop = Convert.ToInt32(SectionReport.InchToCm(this.CurrentPage.Margins.Top) * 100) + 50;

            try
            {
                // A record with no element kind is skipped with no drawing and no message.
                if (((XMLDataSource)this.DataSource).Field("ElementKind", false).ToString() == ".")
                {
                    return;
                }

                strElementKind = ((XMLDataSource)this.DataSource).Field("ElementKind", false).ToString();

                // A position of "-1" becomes 0 without the margin offset instead of 190; any other
                // value is parsed as an integer, so X1pos 300 gives X1 = 490. Text that is not an
                // integer makes Convert throw, and the catch below drops the whole element.
                if (((XMLDataSource)this.DataSource).Field("X1pos", false).ToString() != "-1")
                {
                    X1 = iMarginLeft + Convert.ToInt32(((XMLDataSource)this.DataSource).Field("X1pos", false), CultureInfo.InvariantCulture);
                }
                else
                {
                    X1 = 0;
                }

                if (((XMLDataSource)this.DataSource).Field("Y1pos", false).ToString() != "-1")
                {
                    Y1 = iMarginTop + Convert.ToInt32(((XMLDataSource)this.DataSource).Field("Y1pos", false), CultureInfo.InvariantCulture);
                }
                else
                {
                    Y1 = 0;
                }

                if (((XMLDataSource)this.DataSource).Field("X2pos", false).ToString() != "-1")
                {
                    X2 = iMarginLeft + Convert.ToInt32(((XMLDataSource)this.DataSource).Field("X2pos", false), CultureInfo.InvariantCulture);
                }
                else
                {
                    X2 = 0;
                }

                if (((XMLDataSource)this.DataSource).Field("Y2pos", false).ToString() != "-1")
                {
                    Y2 = iMarginTop + Convert.ToInt32(((XMLDataSource)this.DataSource).Field("Y2pos", false), CultureInfo.InvariantCulture);
                }
                else
                {
                    Y2 = 0;
                }

                // Rotation is parsed as a 16-bit value and widened to int; text outside the Int16
                // range throws and lands in the catch.
                if (((XMLDataSource)this.DataSource).Field("Rotation", false).ToString() != "-1")
                {
                    iRotation = Convert.ToInt16(((XMLDataSource)this.DataSource).Field("Rotation", false), CultureInfo.InvariantCulture);
                }
                else
                {
                    iRotation = 0;
                }

                if (((XMLDataSource)this.DataSource).Field("LineThickness", false).ToString() != "-1")
                {
                    LineThickness = Convert.ToInt16(((XMLDataSource)this.DataSource).Field("LineThickness", false), CultureInfo.InvariantCulture);
                }
                else
                {
                    LineThickness = 0;
                }

                // The defaults on "." are a Black line, Solid style, White fill and None fill
                // style; the names are passed on as text for DrawFebGraphics to interpret.
                if (((XMLDataSource)this.DataSource).Field("LineColour", false).ToString() != ".")
                {
                    LineColour = ((XMLDataSource)this.DataSource).Field("LineColour", false).ToString();
                }
                else
                {
                    LineColour = "Black";
                }

                if (((XMLDataSource)this.DataSource).Field("LineStyle", false).ToString() != ".")
                {
                    LineStyle = ((XMLDataSource)this.DataSource).Field("LineStyle", false).ToString();
                }
                else
                {
                    LineStyle = "Solid";
                }

                if (((XMLDataSource)this.DataSource).Field("FillColour", false).ToString() != ".")
                {
                    FillColour = ((XMLDataSource)this.DataSource).Field("FillColour", false).ToString();
                }
                else
                {
                    FillColour = "White";
                }

                if (((XMLDataSource)this.DataSource).Field("FillStyle", false).ToString() != ".")
                {
                    FillStyle = ((XMLDataSource)this.DataSource).Field("FillStyle", false).ToString();
                }
                else
                {
                    FillStyle = "None";
                }

                // TextHeight falls back to 6 on "-1" and, like the positions, is parsed with the
                // invariant culture.
                if (((XMLDataSource)this.DataSource).Field("TextHeight", false).ToString() != "-1")
                {
                    TextHeight = Convert.ToInt32(((XMLDataSource)this.DataSource).Field("TextHeight", false), CultureInfo.InvariantCulture);
                }
                else
                {
                    TextHeight = 6;
                }

                if (((XMLDataSource)this.DataSource).Field("TextColour", false).ToString() != ".")
                {
                    TextColour = ((XMLDataSource)this.DataSource).Field("TextColour", false).ToString();
                }
                else
                {
                    TextColour = "Black";
                }

                if (((XMLDataSource)this.DataSource).Field("TextAlignment", false).ToString() != ".")
                {
                    TextAlignment = ((XMLDataSource)this.DataSource).Field("TextAlignment", false).ToString();
                }
                else
                {
                    TextAlignment = "Left";
                }

                if (((XMLDataSource)this.DataSource).Field("TextVerticalAlignment", false).ToString() != ".")
                {
                    TextVerticalAlignment = ((XMLDataSource)this.DataSource).Field("TextVerticalAlignment", false).ToString();
                }
                else
                {
                    TextVerticalAlignment = "Bottom";
                }

                // An element can carry up to four text lines, and each becomes empty on ".".
                if (((XMLDataSource)this.DataSource).Field("Text1", false).ToString() != ".")
                {
                    Text1 = ((XMLDataSource)this.DataSource).Field("Text1", false).ToString();
                }
                else
                {
                    Text1 = "";
                }

                if (((XMLDataSource)this.DataSource).Field("Text2", false).ToString() != ".")
                {
                    Text2 = ((XMLDataSource)this.DataSource).Field("Text2", false).ToString();
                }
                else
                {
                    Text2 = "";
                }

                if (((XMLDataSource)this.DataSource).Field("Text3", false).ToString() != ".")
                {
                    Text3 = ((XMLDataSource)this.DataSource).Field("Text3", false).ToString();
                }
                else
                {
                    Text3 = "";
                }

                if (((XMLDataSource)this.DataSource).Field("Text4", false).ToString() != ".")
                {
                    Text4 = ((XMLDataSource)this.DataSource).Field("Text4", false).ToString();
                }
                else
                {
                    Text4 = "";
                }

                // OK, do the graphics....
                CommonItems.DrawFebGraphics(this.CurrentPage, strElementKind, X1, Y1, X2, Y2, iRotation, LineThickness, LineColour, LineStyle, FillColour, FillStyle, TextHeight, TextColour,
                                            Text1, Text2, Text3, Text4, TextAlignment, TextVerticalAlignment);


            }
            catch (Exception ex)
            {
                // One message box appears per failing element, and formatting moves on to the next
                // record, so a file with many bad elements shows many boxes.
                MessageBox.Show(ex.Message);
            }
        }

    }
}
