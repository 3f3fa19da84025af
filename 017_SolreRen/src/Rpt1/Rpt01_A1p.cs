/*
 * Renders one A1 drawing sheet from an XML file in which each DrawingElement node is one record.
 * ReportStart runs first: it sets the page to A1 portrait, replaces the designer's data source
 * with one built from strXmlFile, and loads the contractor logo. For each record, the hidden
 * detail section reads the element's fields, substitutes defaults for the "." and "-1"
 * placeholders, shifts coordinates past the page margins, and passes everything to
 * CommonItems.DrawFebGraphics to draw on the current page. The group header, keyed on the
 * PageNumber two levels up, fills the reference designation on each sheet. The footer fills the
 * title block on every page, blanks any field whose value is ".", and can print a running page
 * number offset by fPageStart.
 */
using System;
using System.Linq;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Export;
using GrapeCity.ActiveReports.Export.Pdf.Page;
using System.Data.SqlClient;
using System.Data;
using System.Globalization;
using GrapeCity.ActiveReports.SectionReportModel;
using GrapeCity.ActiveReports.Data;
using GrapeCity.ActiveReports;
using System.Drawing;

namespace SolreRen.Rpt1
{
    /// <summary>
    /// Summary description for Rpt01_A1p.
    /// </summary>
    public partial class Rpt01_A1p : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Built in ReportStart from strXmlFile; every later field read goes through this source,
        /// cast back from DataSource.
        /// </summary>
        XMLDataSource dsrpt;
        /// <summary>
        /// Holds the loaded logo in a field so the image stays referenced for as long as the report
        /// renders.
        /// </summary>
        Image imgLogoFile;

        string xmlfile;
        /// <summary>
        /// Path to the XML document. Set it before the report runs, because ReportStart builds the
        /// data source from it; a failed load ends in the catch there, which cancels the run.
        /// </summary>
        public string strXmlFile
        {
            set { xmlfile = value; }
            get { return xmlfile; }
        }

        /// <summary>
        /// The setter stores one less than the value given, and the getter returns the stored
        /// value. Example: setting 5 stores 4 in fPageStart, so the first page of this report
        /// prints "(5)" when bMultiRpt is true.
        /// </summary>
        public int iStartPage
        {
            get { return (int)fPageStart.Value; }
            set { fPageStart.Value = value - 1; }
        }

        /// <summary>
        /// When true, the footer writes the continuing page number into txtPageNo; otherwise
        /// txtPageNo keeps the text from its resources.
        /// </summary>
        public bool bMultiRpt { get; set; }

        public Rpt01_A1p()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
           }

        /// <summary>
        /// Runs before any section is formatted, so the page size, margins and data source are in
        /// place before the detail and footer read fields.
        /// </summary>
        private void Rpt01_A1p_ReportStart(object sender, EventArgs e)
        {
           String strImagePath = "";

             // The PaperSize constructor takes hundredths of an inch, hence the multiplication by
             // 100; the int cast truncates any fraction.
             Document.Printer.PrinterName = "";
             PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
             Document.Printer.PaperSize = new System.Drawing.Printing.PaperSize("A1", (int)(CmToInch(59.4F) * 100F), (int)(CmToInch(84.1F) * 100F));

             PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
   
             PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
             // These margin and size values overwrite the designer's letter-size settings. Detail
             // drawing later derives its origin offset from the left and top margins set here.
             PageSettings.Margins.Bottom = CmToInch(1F);
             PageSettings.Margins.Left = CmToInch(2F);
             PageSettings.Margins.Right = CmToInch(1F);
             PageSettings.Margins.Top = CmToInch(1F);
             PageSettings.PaperHeight = CmToInch(84.1F);
             PageSettings.PaperWidth = CmToInch(59.4F);
            // A printable width of 56.3 cm fits inside the 59.4 cm paper width less the 2 cm left
            // and 1 cm right margins.
            PrintWidth = CmToInch(56.3F);

            try
            {
                // Each node matched by "//DrawingElement" becomes one detail record; the "../"
                // paths used elsewhere resolve relative to that node.
                dsrpt = new XMLDataSource(strXmlFile,"//DrawingElement");
                this.DataSource = dsrpt;

                // A logo path of "." is the document's marker for no value, the same marker the
                // footer checks for.
                strImagePath = (string)((XMLDataSource)DataSource).Field("../../../ProjectData/Contractor/LogoFile", false).ToString();

                // Parses as (strImagePath == ".") == false, so the branch runs only when the path
                // is not the "." placeholder.
                if (strImagePath == "." == false)
                {
                    if (!String.IsNullOrEmpty(strImagePath))
                    {
                         // Both the "." case and the empty case hide bmpFirma instead of leaving
                         // an empty picture frame.
                         imgLogoFile= FebUtil.Operations.BitmapService.GetImageForBitmapString(strImagePath);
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
         // A failure while loading the data or the logo is shown to the user, and the report
         // run is cancelled, so no section reads from a missing data source.
         System.Windows.Forms.MessageBox.Show(ex.Message);
         this.Cancel();
            }


         }

        private void Rpt01_A1p_ReportEnd(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Called for every page. Fields are resolved three levels up from the current record to
        /// reach the shared ProjectData and FEBDOK nodes, so every page shows the same title block.
        /// </summary>
        private void pageFooter_Format(object sender, EventArgs e)
        {
            String strThisVersion = "";
            String strThisVersionDate = "";
            String strInstallationStreetName="";
            String strInstallationStreetNumber="";

            // Cleared on each page, so the text from the control's resources never shows.
            txtDistributionBoardKind.Text = "";

            if(bMultiRpt)
            {
                // The page number is PageNumber plus the stored offset. Example: with fPageStart
                // 4, the second page prints "(6)".
                txtPageNo.Text = string.Format("({0})", (int)fPageStart.Value + this.PageNumber);
            }

            // string.Contains is an ordinal, case-sensitive match, so the alternate logo appears
            // only when the license country includes "UK" in exactly that case.
            if(CommonItems.strLicCountry.Contains("UK"))
            {
                bmpFebdokLogo.Image = (Image)Properties.Resources.DesignGenie;    
            }
            else
            {
                bmpFebdokLogo.Image = (Image)Properties.Resources.febdok_logo;
            }
           
            // The resource strings serve as format patterns, and the XML value is placed into
            // their {0} slot.
            strThisVersion = String.Format(Properties.Resources.IDS_FEBDOKVERSION_TXT, ((XMLDataSource)DataSource).Field("../../../FEBDOK/FEBDOKVersion", false).ToString());
            strThisVersionDate = String.Format(Properties.Resources.IDS_FEBDOKDATE_TXT, ((XMLDataSource)DataSource).Field("../../../FEBDOK/FEBDOKVersionDate", false).ToString());

            txtFebdokVersion.Text = strThisVersion;
            txtFebdokDate.Text = strThisVersionDate;

            // There is no "." check on this field; the voltage is printed as read, followed by "
            // V".
            txtSystemVolt.Text = String.Format( "{0} V",((XMLDataSource)DataSource).Field("../../../ProjectData/Installation/SystemVoltage", false).ToString()) ;

            // The text boxes below are bound through DataField in the designer. Where the XML
            // holds the "." placeholder, the box is set to empty so that "." is not printed; other
            // values are left as bound.
            if (((XMLDataSource)DataSource).Field("../../../ProjectData/Contractor/PostalDistrict", false).ToString() == ".")
            {
                txtCtrCity.Text = "";
            }


            if (((XMLDataSource)DataSource).Field("../../../ProjectData/Contractor/PostalCode", false).ToString() == ".")
            {
                txtCtrPostalCode.Text = "";
            }


            if (((XMLDataSource)DataSource).Field("../../../ProjectData/Contractor/PhoneNumber", false).ToString() == ".")
            {
                txtCtrPhone.Text = "";
            }

            if (((XMLDataSource)DataSource).Field("../../../ProjectData/Contractor/Name", false).ToString() == ".")
            {
                txtCtrName.Text = "";
            }

            if (((XMLDataSource)DataSource).Field("../../../ProjectData/Contractor/Department", false).ToString() == ".")
            {
                txtCtrDep.Text = "";
            }

            if (((XMLDataSource)DataSource).Field("../../../ProjectData/Contractor/StreetAddress", false).ToString() == ".")
            {
                txtCtrStreet.Text = "";
            }


            // The street name and number are read separately, each turned from "." into empty, and
            // then joined with one space. If the number is missing, the text ends with a trailing
            // space.
            if (((XMLDataSource)DataSource).Field("../../../ProjectData/Installation/StreetName", false).ToString() == ".")
            {
                strInstallationStreetName = "";
            }
            else
            {
                strInstallationStreetName = ((XMLDataSource)DataSource).Field("../../../ProjectData/Installation/StreetName", false).ToString();
            }

            if (((XMLDataSource)DataSource).Field("../../../ProjectData/Installation/StreetNumber", false).ToString() == ".")
            {
                strInstallationStreetNumber = "";
            }
            else
            {
                strInstallationStreetNumber = ((XMLDataSource)DataSource).Field("../../../ProjectData/Installation/StreetNumber", false).ToString();
            }
            // Replaces the designer binding of txtInstStreet, which would otherwise show only the
            // street name.
            txtInstStreet.Text = String.Format("{0} {1}", strInstallationStreetName, strInstallationStreetNumber);

            if (((XMLDataSource)DataSource).Field("../../../ProjectData/Installation/PostalCode", false).ToString() == ".")
            {
                txtInstPostCode.Text = "";
            }

            if (((XMLDataSource)DataSource).Field("../../../ProjectData/Installation/PostalDistrict", false).ToString() == ".")
            {
                txtInstCity.Text = "";
            }

            if (((XMLDataSource)DataSource).Field("../../../ProjectData/Customer/Name", false).ToString() == ".")
            {
                txtCustName.Text = "";
            }

            if (((XMLDataSource)DataSource).Field("../../../ProjectData/Customer/StreetAddress", false).ToString() == ".")
            {
                txtCustStreet.Text = "";
            }

            if (((XMLDataSource)DataSource).Field("../../../ProjectData/Customer/PostalAddress", false).ToString() == ".")
            {
                txtCustPostAdr.Text = "";
            }

            if (((XMLDataSource)DataSource).Field("../../../ProjectData/Customer/PostalCode", false).ToString() == ".")
            {
                txtCustPostCode.Text = "";
            }

            if (((XMLDataSource)DataSource).Field("../../../ProjectData/Customer/PostalDistrict", false).ToString() == ".")
            {
                txtCustCity.Text = "";
            }

            if (((XMLDataSource)DataSource).Field("../../../ProjectData/Customer/Department", false).ToString() == ".")
            {
                txtCustDep.Text = "";
            }

        }

        /// <summary>
        /// The detail section is hidden in the designer, so this event produces no section output
        /// of its own; the elements appear only through DoDetails drawing on the page.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            DoDetails();
        }


        /// <summary>
        /// The group breaks whenever the PageNumber two levels up changes, and the group footer
        /// forces a new page after each group, so each XML page becomes its own printed sheet.
        /// </summary>
        private void groupHeader1_Format(object sender, EventArgs e)
        {

            // A "." designation prints as empty; any other value is copied as it stands.
            if (((XMLDataSource)DataSource).Field("../../ReferenceDesignation", false).ToString() != ".")
            {
                txtRefDes.Text = ((XMLDataSource)DataSource).Field("../../ReferenceDesignation", false).ToString();
            }
            else
            {
                txtRefDes.Text = "";
            }

        }

        /// <summary>
        /// DoDrawingGraphics
        /// </summary>
        private void DoDetails()
        {
            String strType = "";
            int iX1 = 0;
            int iY1 = 0;
            int iX2 = 0;
            int iY2 = 0;
            int iRotation = 0;
            Int16 iLineThickness = 0;
            String strLineColour = "";
            String strLineStyle = "";
            String strFillColour = "";
            String strFillStyle = "";
            int iTextHeight = 0;
            String strTextColour = "";
            String strText1 = "";
            String strText2 = "";
            String strText3 = "";
            String strText4 = "";
            String strAlignment = "";
            String strVerticalAlignment = "";

            // The origin for element coordinates is each margin in centimetres times 100, plus a
            // fixed inset (90 horizontal, 50 vertical). Example: with the 2 cm left margin from
            // ReportStart, iBorderX is 200 + 90 = 290.
            int iBorderX = Convert.ToInt32(InchToCm(base.CurrentPage.Margins.Left) * 100F)+ 90;
            int iBorderY = Convert.ToInt32(InchToCm(base.CurrentPage.Margins.Top) * 100F)+ 50;

            try
            {
     // An ElementKind of "." means the record has no element, and it is skipped without drawing.
     if (((XMLDataSource)DataSource).Field("ElementKind", false).ToString() == ".")
                { return ; }

                strType = ((XMLDataSource)DataSource).Field("ElementKind", false).ToString();
                // The value "-1" marks an unset coordinate, which becomes 0 with no border offset
                // added. Example: X1pos "120" with iBorderX 290 gives 410. Parsing uses the
                // invariant culture, so the result does not depend on the machine's locale.
                if (((XMLDataSource)DataSource).Field("X1pos", false).ToString() != "-1")
                {
                    iX1 = iBorderX + Convert.ToInt32(((XMLDataSource)DataSource).Field("X1pos", false), CultureInfo.InvariantCulture);
                }
                else
                {
                    iX1 = 0;
                }

                if (((XMLDataSource)DataSource).Field("Y1pos", false).ToString() != "-1")
                {
                    iY1 = iBorderY + Convert.ToInt32(((XMLDataSource)DataSource).Field("Y1pos", false), CultureInfo.InvariantCulture);
                }
                else
                {
                    iY1 = 0;
                }

                if (((XMLDataSource)DataSource).Field("X2pos", false).ToString() != "-1")
                {
                    iX2 = iBorderX + Convert.ToInt32(((XMLDataSource)DataSource).Field("X2pos", false), CultureInfo.InvariantCulture);
                }
                else
                {
                    iX2 = 0;
                }

                if (((XMLDataSource)DataSource).Field("Y2pos", false).ToString() != "-1")
                {
                    iY2 = iBorderY + Convert.ToInt32(((XMLDataSource)DataSource).Field("Y2pos", false), CultureInfo.InvariantCulture);
                }
                else
                {
                    iY2 = 0;
                }

                if (((XMLDataSource)DataSource).Field("Rotation", false).ToString() != "-1")
                {
                    // Convert.ToInt16 throws for values outside the Int16 range. The exception is
                    // caught below, and the element is not drawn.
                    iRotation = Convert.ToInt16(((XMLDataSource)DataSource).Field("Rotation", false), CultureInfo.InvariantCulture);
                }
                else
                {
                    iRotation = 0;
                }


                if (((XMLDataSource)DataSource).Field("LineThickness", false).ToString() != "-1")
                {
                    iLineThickness = Convert.ToInt16(((XMLDataSource)DataSource).Field("LineThickness", false), CultureInfo.InvariantCulture);
                }
                else
                {
                    iLineThickness = 0;
                }

                // Missing string properties fall back to fixed defaults: black line, solid style,
                // white fill and no fill pattern.
                if (((XMLDataSource)DataSource).Field("LineColour", false).ToString() != ".")
                {
                    strLineColour = ((XMLDataSource)DataSource).Field("LineColour", false).ToString();
                }
                else
                {
                    strLineColour = "Black";
                }

                if (((XMLDataSource)DataSource).Field("LineStyle", false).ToString() != ".")
                {
                    strLineStyle = ((XMLDataSource)DataSource).Field("LineStyle", false).ToString();
                }
                else
                {
                    strLineStyle = "Solid";
                }

                if (((XMLDataSource)DataSource).Field("FillColour", false).ToString() != ".")
                {
                    strFillColour = ((XMLDataSource)DataSource).Field("FillColour", false).ToString();
                }
                else
                {
                    strFillColour = "White";
                }

                if (((XMLDataSource)DataSource).Field("FillStyle", false).ToString() != ".")
                {
                    strFillStyle = ((XMLDataSource)DataSource).Field("FillStyle", false).ToString();
                }
                else
                {
                    strFillStyle = "None";
                }

                // A missing text height defaults to 6; the other text settings default to black,
                // left and bottom alignment.
                if (((XMLDataSource)DataSource).Field("TextHeight", false).ToString() != "-1")
                {
                    iTextHeight = Convert.ToInt32(((XMLDataSource)DataSource).Field("TextHeight", false), CultureInfo.InvariantCulture);
                }
                else
                {
                    iTextHeight = 6;
                }

                if (((XMLDataSource)DataSource).Field("TextColour", false).ToString() != ".")
                {
                    strTextColour = ((XMLDataSource)DataSource).Field("TextColour", false).ToString();
                }
                else
                {
                    strTextColour = "Black";
                }

                if (((XMLDataSource)DataSource).Field("TextAlignment", false).ToString() != ".")
                {
                    strAlignment = ((XMLDataSource)DataSource).Field("TextAlignment", false).ToString();
                }
                else
                {
                    strAlignment = "Left";
                }

                if (((XMLDataSource)DataSource).Field("TextVerticalAlignment", false).ToString() != ".")
                {
                    strVerticalAlignment = ((XMLDataSource)DataSource).Field("TextVerticalAlignment", false).ToString();
                }
                else
                {
                    strVerticalAlignment = "Bottom";
                }

                // Each of the four text lines becomes empty when the XML holds ".", so
                // placeholders are never drawn as text.
                if (((XMLDataSource)DataSource).Field("Text1", false).ToString() != ".")
                {
                    strText1 = ((XMLDataSource)DataSource).Field("Text1", false).ToString();
                }
                else
                {
                    strText1 = "";
                }

                if (((XMLDataSource)DataSource).Field("Text2", false).ToString() != ".")
                {
                    strText2 = ((XMLDataSource)DataSource).Field("Text2", false).ToString();
                }
                else
                {
                    strText2 = "";
                }

                if (((XMLDataSource)DataSource).Field("Text3", false).ToString() != ".")
                {
                    strText3 = ((XMLDataSource)DataSource).Field("Text3", false).ToString();
                }
                else
                {
                    strText3 = "";
                }

                if (((XMLDataSource)DataSource).Field("Text4", false).ToString() != ".")
                {
                    strText4 = ((XMLDataSource)DataSource).Field("Text4", false).ToString();
                }
                else
                {
                    strText4 = "";
                }

                // Every value collected above goes out in a single call, together with the page
                // currently being rendered.
                CommonItems.DrawFebGraphics(base.CurrentPage, strType, iX1, iY1, iX2, iY2, iRotation,
                    iLineThickness, strLineColour, strLineStyle, strFillColour, strFillStyle,
                    iTextHeight, strTextColour, strText1, strText2, strText3, strText4, strAlignment, strVerticalAlignment);
            }

            catch (Exception ex)
            {
                // An error is shown for the failing record only. Unlike a failure in ReportStart,
                // the run continues with the next record.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

    }
}
