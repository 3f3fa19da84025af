/*
 * Builds a landscape A0 section report that draws the elements described in an XML file straight
 * onto each page, with a title block in the page footer. The caller sets strXmlFile, and
 * optionally iStartPage and bMultiRpt, before the report runs. ReportStart binds an XMLDataSource
 * over every DrawingElement node and loads the contractor logo. Then detail_Format calls DoDetails
 * once per element, which reads position and style fields, fills defaults and passes them to
 * CommonItems.DrawFebGraphics. Group breaks on the parent page number give each drawing page its
 * own sheet, and the footer fills project, contractor, installation and customer data on every
 * page.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Drawing;
using System.Windows.Forms;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.Data;
using GrapeCity.ActiveReports.Extensibility;
using GrapeCity.ActiveReports.Export;
using GrapeCity.ActiveReports.Export.Pdf;
using GrapeCity.ActiveReports.Export.Pdf.Section;
using FebUtil.Operations;
using SolreRen.Properties;

namespace SolreRen
{
    namespace Rpt1
    {
        /// <summary>
        /// Summary description for Rpt01_A0L.
        /// </summary>
        public class Rpt01_A0L : GrapeCity.ActiveReports.SectionReport
        {
            /// <summary>
            /// Created in ReportStart and assigned to DataSource. Every later read goes through
            /// DataSource cast back to XMLDataSource, so both refer to this same object during a
            /// run.
            /// </summary>
            XMLDataSource dsrpt;
            
            /// <summary>
            /// Holds the contractor logo. It is set only when the LogoFile field is neither "." nor
            /// empty, and stays null otherwise.
            /// </summary>
            Image imgLogoFile;

            /// <summary>
            /// Backing store for strXmlFile. Nothing validates it here; a bad path surfaces only
            /// when ReportStart builds the data source.
            /// </summary>
            string xmlfile;
            /// <summary>
            /// Must be set before the report runs, because ReportStart hands this path to the
            /// XMLDataSource constructor.
            /// </summary>
            public string strXmlFile
            {
                get { return xmlfile; }
                set { xmlfile = value; }
            }

            public int iStartPage
            {
                get { return (int)fPageStart.Value; }
                // Stores one less than the requested start page, so the first page's footer number
                // is fPageStart.Value + PageNumber, which equals the requested start. Example:
                // iStartPage = 5 stores 4, and page 1 shows "(5)". The getter returns the stored
                // value, not the value that was set.
                set { this.fPageStart.Value = value - 1; }
            }

            /// <summary>
            /// When true, the footer writes the offset page number in brackets into txtPageNo. When
            /// false, txtPageNo keeps whatever text its resources give it.
            /// </summary>
            public bool bMultiRpt { get; set; }


            /// <summary>
            /// InitializeComponent has to run first, because the page settings below overwrite the
            /// values it assigns.
            /// </summary>
            public Rpt01_A0L()
            {
                //
                // Required for Windows Form Designer support.
                //
                InitializeComponent();
                // Only the printer and paper-size setup is guarded here. The margin and size
                // assignments after the catch always run.
                try
                {
                    // An empty printer name leaves the report without a bound printer, so the
                    // layout does not depend on which printer is installed.
                    this.Document.Printer.PrinterName = "";
                    // A custom paper kind goes with the explicit PaperSize set next, in place of a
                    // predefined size.
                    this.PageSettings.PaperKind = PaperKind.Custom;
                    // The A0 paper size is set in hundredths of an inch, converted from 84.1 ×
                    // 118.9 cm. If the printer rejects it, a message is shown and the page
                    // settings below are still applied.
                    this.Document.Printer.PaperSize = new PaperSize("A0", (int)(SectionReport.CmToInch(84.1f) * 100.0f), (int)(SectionReport.CmToInch(118.9f) * 100.0f));
                }

                catch (Exception ex)
                {
                    // The message box blocks until it is dismissed, and construction then goes on
                    // with the remaining page settings.
                    MessageBox.Show(ex.Message, "Papersize error");
                }

                // These assignments override the inch values set in InitializeComponent. The
                // designer values there are raw centimetre figures (118.9, 84.1) that only these
                // CmToInch calls make correct.
                this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
                // CmToInch divides by 2.54, so 1.0 cm becomes about 0.394 inch.
                this.PageSettings.Margins.Bottom = SectionReport.CmToInch(1.0f);
                // Left and right margins are equal, so the drawing area is centred across the
                // sheet width.
                this.PageSettings.Margins.Left = SectionReport.CmToInch(0.8f);
                this.PageSettings.Margins.Right = SectionReport.CmToInch(0.8f);
                // The 2.0 cm top margin also feeds mtop in DoDetails, so changing it moves every
                // drawn element down or up.
                this.PageSettings.Margins.Top = SectionReport.CmToInch(2.0f);
                // 118.9 cm is about 46.81 inch and 84.1 cm about 33.11 inch. With Landscape set
                // above, the longer side runs across the page.
                this.PageSettings.PaperHeight = CmToInch(118.9f);
                // CmToInch without a qualifier is the same inherited static helper used on the
                // lines above.
                this.PageSettings.PaperWidth = CmToInch(84.1f);
                // The print width of 116.6 cm is the 118.9 cm landscape width minus the two 0.8 cm
                // side margins, less a small remainder.
                this.PrintWidth = SectionReport.CmToInch(116.6f);
            }

            /// <summary>
            /// Replaces the designer data source with the file from strXmlFile, so strXmlFile must
            /// be set before the report runs. Each DrawingElement node becomes one detail record.
            /// </summary>
            private void Rpt01_A0L_ReportStart(object sender, EventArgs e)
            {
                // Starts empty so the checks below hide the picture if the field read returns
                // nothing usable.
                string sLogoFile = "";

                // One try covers both the data-source setup and the logo load, so a failure in
                // either cancels the whole run.
                try
                {
                    //---------------Set datasource 
                    dsrpt = new XMLDataSource(strXmlFile, "//DrawingElement");
                    // Replacing DataSource also redirects every DataField binding set in
                    // InitializeComponent, because those bindings read from whichever source is
                    // current.
                    this.DataSource = dsrpt;

                    // The relative path climbs from the current DrawingElement to the project
                    // data. Every ../../../ path in this class relies on the same nesting depth.
                    sLogoFile = ((XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/LogoFile", false).ToString();

                    // Both "." and an empty string mean there is no logo, and the picture is
                    // hidden instead of left blank.
                    if (sLogoFile != ".")
                    {
                        // Only a real value reaches the image conversion; an empty string goes to
                        // the else branch and hides the picture.
                        if (!string.IsNullOrEmpty(sLogoFile))
                        {
                            // Any exception thrown while turning the stored value into an image
                            // lands in the catch below and cancels the report.
                            imgLogoFile = BitmapService.GetImageForBitmapString(sLogoFile);
                            bmpFirma.Image = imgLogoFile;
                        }
                        else
                            bmpFirma.Visible = false;
                    }
                    else
                        bmpFirma.Visible = false;
                }

                catch   (Exception ex)
                {
                    // Any failure while loading the data or the logo is shown in a message box and
                    // not rethrown; the report run is then cancelled, so no section reads from a
                    // missing data source.
                    MessageBox.Show(ex.Message);
                    // Cancel stops the run after the message, so the sections never format against
                    // a half-built data source.
                    this.Cancel();
                }
            }

            /// <summary>
            /// Runs for every page. Bound text boxes show the raw field value, so fields holding
            /// "." are blanked here afterwards.
            /// </summary>
            private void pageFooter_Format(object sender, EventArgs e)
            {
                // Cleared on every page, so this box never shows the text that its resources
                // supply.
                txtDistributionBoardKind.Text = "";

                //----Add part no to page number
                if (bMultiRpt)
                    txtPageNo.Text = string.Format("({0})", ((int)this.fPageStart.Value + this.PageNumber));

                //---------set logo
                if (CommonItems.strLicCountry.Contains("UK"))
                    bmpFebdokLogo.Image = Resources.DesignGenie;
                else
                    bmpFebdokLogo.Image = Resources.febdok_logo;

                //---- Update febdok version
                txtFebdokVersion.Text = string.Format(Resources.IDS_FEBDOKVERSION_TXT, ((XMLDataSource)this.DataSource).Field("../../../FEBDOK/FEBDOKVersion", false).ToString());
                // The version and the date are read from the same parent level and placed into
                // their format resources. None of the three values here is checked for the "."
                // sentinel.
                txtFebdokDate.Text = string.Format(Resources.IDS_FEBDOKDATE_TXT, ((XMLDataSource)this.DataSource).Field("../../../FEBDOK/FEBDOKVersionDate", false).ToString());
                // The voltage is shown with a " V" suffix; for example, a SystemVoltage of 230
                // gives "230 V".
                txtSystemVolt.Text = string.Format("{0} V", ((XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/SystemVoltage", false).ToString());

                //----- Column 1
                if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/PostalDistrict", false).ToString() == ".")      //Postal district
                    txtCtrCity.Text = "";

                // Each check reads the same path that the matching text box is bound to in
                // InitializeComponent. If a DataField path changes, the string here has to change
                // with it, or the sentinel is no longer blanked.
                if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/PostalCode", false).ToString() == ".")      //Postal code
                    txtCtrPostalCode.Text = "";

                // Only the exact value "." is blanked. Any other value, including an empty one,
                // keeps what the binding put in the box.
                if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/PhoneNumber", false).ToString() == ".")      //Phone
                    txtCtrPhone.Text = "";

                // Blanking happens after binding because the footer Format event runs once the
                // bound values are in the controls.
                if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/Name", false).ToString() == ".")      //name
                    txtCtrName.Text = "";

                // The department box is single-line and cannot grow, so a long value is cut off
                // and does not push later lines down.
                if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/Department", false).ToString() == ".")      //Dep
                    txtCtrDep.Text = "";


                // The contractor street is handled the same way as the other contractor fields
                // above.
                if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/StreetAddress", false).ToString() == ".")      //street address
                    txtCtrStreet.Text = "";

                //---Installation part
                string sInstStreetName = "";
                // Both parts start empty, so a "." in either field adds nothing but the separating
                // space.
                string sInstStreetNumber = "";

                // The street name and number are combined in code, not through the data binding,
                // so an empty part leaves only the separating space.
                if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/StreetName", false).ToString() == ".")      //Street name
                    sInstStreetName = "";
                else
                    sInstStreetName = ((XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/StreetName", false).ToString();

                // Example: StreetName "Main St" with StreetNumber "." gives "Main St " with a
                // trailing space, and both "." give a single space.
                if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/StreetNumber", false).ToString() == ".")      //Street number
                    sInstStreetNumber = "";
                else
                    sInstStreetNumber = ((XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/StreetNumber", false).ToString();

                // This overwrites the value bound from StreetName, so the box shows both name and
                // number.
                txtInstStreet.Text = string.Format("{0} {1}", sInstStreetName, sInstStreetNumber);

                // The installation postal code and district are blanked the same way as the
                // contractor fields, and they keep their bound values otherwise.
                if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/PostalCode", false).ToString() == ".")      //Postal code
                    txtInstPostCode.Text = "";

                // This path matches the DataField of txtInstCity, so the two must stay in step.
                if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/PostalDistrict", false).ToString() == ".")      //Postal district
                    txtInstCity.Text = "";

                //----- Customer
                if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Customer/Name", false).ToString() == ".")      //Name
                    txtCustName.Text = "";

                // The customer block follows the contractor pattern. Each box is bound to a
                // Customer child node and emptied only when that node reads ".".
                if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Customer/StreetAddress", false).ToString() == ".")      //StreetAddress
                    txtCustStreet.Text = "";

                // The postal address is a separate node from the street address and is checked on
                // its own.
                if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Customer/PostalAddress", false).ToString() == ".")      //Postal address
                    txtCustPostAdr.Text = "";

                // The postal code is blanked only for the exact sentinel value.
                if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Customer/PostalCode", false).ToString() == ".")      //postal code
                    txtCustPostCode.Text = "";

                // The district feeds txtCustCity, which is bound to the PostalDistrict path.
                if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Customer/PostalDistrict", false).ToString() == ".")      //City
                    txtCustCity.Text = "";

                // The department is the last customer field. Like the contractor department, its
                // box is single-line and cannot grow.
                if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Customer/Department", false).ToString() == ".")      //Department
                    txtCustDep.Text = "";
            }

            /// <summary>
            /// Runs once for each DrawingElement record and leaves all the work to DoDetails.
            /// </summary>
            private void detail_Format(object sender, EventArgs e)
            {
                DoDetails();
            }

            /// <summary>
            /// Wired to ReportEnd in InitializeComponent and does no work.
            /// </summary>
            private void Rpt01_A0L_ReportEnd(object sender, EventArgs e)
            {

            }

            /// <summary>
            /// The group breaks on the page number, and groupFooter1 forces a new page after each
            /// group. Each drawing page in the XML therefore prints on its own sheet.
            /// </summary>
            private void groupHeader1_Format(object sender, EventArgs e)
            {
                // The reference designation is read from the parent level, two steps up from the
                // element. "." becomes an empty string.
                if (((XMLDataSource)this.DataSource).Field("../../ReferenceDesignation", false).ToString() != ".")
                    this.txtRefDes.Text = ((XMLDataSource)this.DataSource).Field("../../ReferenceDesignation", false).ToString();
                else
                    this.txtRefDes.Text = "";
            }

            /// <summary>
            /// Reads one DrawingElement record, fills in defaults for missing style values, and
            /// draws it. Text defaults to an empty string, line colour to Black, fill to White with
            /// style None, and alignment to Left and Bottom.
            /// </summary>
            private void DoDetails()
            {
                // Always overwritten before use once ElementKind passes the sentinel check.
                string sElementKind = "";               
                // Each coordinate holds the XML value plus mleft or mtop, or 0 when the XML marks
                // it unset.
                int x1, y1, x2, y2;
                int nRot;                               //rotation around first point
                Int16 nLineThickness;                      //line thickness
                string sLineColor;                       //line colour
                string sLineStyle;                       //line style
                string sFillColor;                       //fill colour
                string sFillStyle;                       //fill style
                // Falls back to 6 when TextHeight is "-1".
                int nFontSize;                            //font size
                string sFontColor;                       //text colour
                string sTxt1;                            //text
                string sTxt2;                            //text
                string sTxt3;                            //text
                string sTxt4;                            //text
                string sTextAlignment;                  //TextAlignment
                string sTextVerAlignment;               //TextVerticalAlignment

                // Converts the left margin to hundredths of a centimetre and adds a fixed offset
                // of 90, so the XML positions are read as 1/100 cm from the drawing frame.
                // Example: a 0.8 cm margin gives 80 + 40 + 50 = 170.
                int mleft = Convert.ToInt32(InchToCm(CurrentPage.Margins.Left) * 100.0f) + 40 + 50;
                // The top origin works the same way with a fixed offset of 50. Example: a 2.0 cm
                // top margin gives 200 + 50 = 250.
                int mtop = Convert.ToInt32(InchToCm(CurrentPage.Margins.Top) * 100.0f) + 50;

                // All reads and the draw call share one try. A bad element shows a message and
                // draws nothing, and the next record still formats normally.
                try
                {

                    // Records without an ElementKind draw nothing. Field returns "." for an empty
                    // node, and that same sentinel is tested throughout this class.
                    if (((XMLDataSource)this.DataSource).Field("ElementKind", false).ToString() == ".")
                        return;

                    // Reads the same field a second time to keep its value once the sentinel check
                    // has passed.
                    sElementKind = ((XMLDataSource)this.DataSource).Field("ElementKind", false).ToString();

                    // A value of "-1" marks an unset coordinate. It becomes 0 with no margin
                    // offset, so a missing point is not shifted by the origin.
                    if (((XMLDataSource)this.DataSource).Field("X1pos", false).ToString() != "-1")
                        x1 = mleft + Convert.ToInt32(((XMLDataSource)this.DataSource).Field("X1pos", false), System.Globalization.CultureInfo.InvariantCulture);
                    else
                        x1 = 0;
                    // Worked example: Y1pos "300" with mtop 250 gives y1 = 550, and X1pos "100"
                    // with mleft 170 gives x1 = 270.
                    if (((XMLDataSource)this.DataSource).Field("Y1pos", false).ToString() != "-1")
                        y1 = mtop + Convert.ToInt32(((XMLDataSource)this.DataSource).Field("Y1pos", false), System.Globalization.CultureInfo.InvariantCulture);
                    else
                        y1 = 0;
                    // The second point follows the same rule, so an element with only its first
                    // point set passes (0, 0) as the second point.
                    if (((XMLDataSource)this.DataSource).Field("X2pos", false).ToString() != "-1")
                        x2 = mleft + Convert.ToInt32(((XMLDataSource)this.DataSource).Field("X2pos", false), System.Globalization.CultureInfo.InvariantCulture);
                    else
                        x2 = 0;
                    // The unset test is an exact string match, so "-1.0" or " -1" is parsed
                    // instead. A value that is not an integer makes Convert throw a
                    // FormatException, which lands in the catch.
                    if (((XMLDataSource)this.DataSource).Field("Y2pos", false).ToString() != "-1")
                        y2 = mtop + Convert.ToInt32(((XMLDataSource)this.DataSource).Field("Y2pos", false), System.Globalization.CultureInfo.InvariantCulture);
                    else
                        y2 = 0;
                    // Convert.ToInt16 throws OverflowException for values outside the short range.
                    // The catch below then shows a message and skips drawing this element.
                    if (((XMLDataSource)this.DataSource).Field("Rotation", false).ToString() != "-1")
                        nRot = Convert.ToInt16(((XMLDataSource)this.DataSource).Field("Rotation", false), System.Globalization.CultureInfo.InvariantCulture);
                    else
                        nRot = 0;
                    // Line thickness is kept as Int16 because DrawFebGraphics takes it in that
                    // form. Out-of-range values throw, as for rotation.
                    if (((XMLDataSource)this.DataSource).Field("LineThickness", false).ToString() != "-1")
                        nLineThickness = Convert.ToInt16(((XMLDataSource)this.DataSource).Field("LineThickness", false), System.Globalization.CultureInfo.InvariantCulture);
                    else
                        nLineThickness = 0;

                    // Colour and style strings are passed through unchanged, and DrawFebGraphics
                    // decides how to read them.
                    if (((XMLDataSource)this.DataSource).Field("LineColour", false).ToString() != ".")
                        sLineColor = ((XMLDataSource)this.DataSource).Field("LineColour", false).ToString();
                    else
                        sLineColor = "Black";

                    // The line style falls back to "Solid" when the field is ".".
                    if (((XMLDataSource)this.DataSource).Field("LineStyle", false).ToString() != ".")
                        sLineStyle = ((XMLDataSource)this.DataSource).Field("LineStyle", false).ToString();
                    else
                        sLineStyle = "Solid";

                    // The fill colour and fill style are defaulted separately, so a colour given
                    // without a style still falls back to the "None" style.
                    if (((XMLDataSource)this.DataSource).Field("FillColour", false).ToString() != ".")
                        sFillColor = ((XMLDataSource)this.DataSource).Field("FillColour", false).ToString();
                    else
                        sFillColor = "White";

                    // The fill style falls back to "None" when the field is ".".
                    if (((XMLDataSource)this.DataSource).Field("FillStyle", false).ToString() != ".")
                        sFillStyle = ((XMLDataSource)this.DataSource).Field("FillStyle", false).ToString();
                    else
                        sFillStyle = "None";

                    // A TextHeight of "-1" means unset and falls back to 6. Other values are
                    // parsed with the invariant culture so the result does not depend on the
                    // machine's locale.
                    if (((XMLDataSource)this.DataSource).Field("TextHeight", false).ToString() != "-1")
                        nFontSize = Convert.ToInt32(((XMLDataSource)this.DataSource).Field("TextHeight", false), System.Globalization.CultureInfo.InvariantCulture);
                    else
                        nFontSize = 6;

                    // The text colour falls back to Black, the same as the line colour.
                    if (((XMLDataSource)this.DataSource).Field("TextColour", false).ToString() != ".")
                        sFontColor = ((XMLDataSource)this.DataSource).Field("TextColour", false).ToString();
                    else
                        sFontColor = "Black";

                    // The horizontal and vertical alignment fall back independently to Left and
                    // Bottom.
                    if (((XMLDataSource)this.DataSource).Field("TextAlignment", false).ToString() != ".")
                        sTextAlignment = ((XMLDataSource)this.DataSource).Field("TextAlignment", false).ToString();
                    else
                        sTextAlignment = "Left";

                    // The vertical alignment falls back to Bottom when the field is ".".
                    if (((XMLDataSource)this.DataSource).Field("TextVerticalAlignment", false).ToString() != ".")
                        sTextVerAlignment = ((XMLDataSource)this.DataSource).Field("TextVerticalAlignment", false).ToString();
                    else
                        sTextVerAlignment = "Bottom";

                    // All four text slots are always passed, with "." turned into an empty string,
                    // so DrawFebGraphics never receives the sentinel.
                    if (((XMLDataSource)this.DataSource).Field("Text1", false).ToString() != ".")
                        sTxt1 = ((XMLDataSource)this.DataSource).Field("Text1", false).ToString();
                    else
                        sTxt1 = "";
                    // The second text slot follows the same rule as the first.
                    if (((XMLDataSource)this.DataSource).Field("Text2", false).ToString() != ".")
                        sTxt2 = ((XMLDataSource)this.DataSource).Field("Text2", false).ToString();
                    else
                        sTxt2 = "";
                    // The third text slot follows the same rule as the first.
                    if (((XMLDataSource)this.DataSource).Field("Text3", false).ToString() != ".")
                        sTxt3 = ((XMLDataSource)this.DataSource).Field("Text3", false).ToString();
                    else
                        sTxt3 = "";
                    // The fourth text slot follows the same rule as the first.
                    if (((XMLDataSource)this.DataSource).Field("Text4", false).ToString() != ".")
                        sTxt4 = ((XMLDataSource)this.DataSource).Field("Text4", false).ToString();
                    else
                        sTxt4 = "";

                    // Draws straight onto the current page instead of through report controls. The
                    // detail section itself is hidden, so only these graphics appear for each
                    // element.
                    CommonItems.DrawFebGraphics(CurrentPage, sElementKind,  x1, y1, x2, y2, nRot, nLineThickness,
                        sLineColor, sLineStyle, sFillColor, sFillStyle, nFontSize, sFontColor, sTxt1, sTxt2, sTxt3, sTxt4,
                         sTextAlignment, sTextVerAlignment);

                }

                catch (Exception ex)
                {
                    // One message box is shown for each failing element, and each box blocks the
                    // run until it is dismissed.
                    MessageBox.Show(ex.Message);
                }
            }

            /// <summary>
            /// Only forwards to the base class, so disposal adds no cleanup of its own.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                base.Dispose(disposing);
            }

            #region ActiveReports Designer generated code
            
            /// <summary>
            /// The detail section is hidden and holds only txtElementKind1, so nothing bound to it
            /// prints; its Format event drives the drawing.
            /// </summary>
            private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
            private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
            /// <summary>
            /// The footer holds the whole title block: frames, logos, contractor, installation and
            /// customer boxes, and the page counters.
            /// </summary>
            private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
            private GrapeCity.ActiveReports.SectionReportModel.Shape shape8;
            private GrapeCity.ActiveReports.SectionReportModel.Shape shape7;
            private GrapeCity.ActiveReports.SectionReportModel.Shape shape6;
            private GrapeCity.ActiveReports.SectionReportModel.Shape shape5;
            private GrapeCity.ActiveReports.SectionReportModel.Shape shape2;
            private GrapeCity.ActiveReports.SectionReportModel.Shape shape4;
            private GrapeCity.ActiveReports.SectionReportModel.Shape shape3;
            private GrapeCity.ActiveReports.SectionReportModel.Shape shape1;
            private GrapeCity.ActiveReports.SectionReportModel.Line line1;
            private GrapeCity.ActiveReports.SectionReportModel.Picture bmpFebdokLogo;
            /// <summary>
            /// The contractor logo picture, which ReportStart fills or hides.
            /// </summary>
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
            private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox10;
            /// <summary>
            /// Emptied in every footer Format, so it always prints empty.
            /// </summary>
            private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDistributionBoardKind;
            /// <summary>
            /// Filled in groupHeader1_Format from the parent's ReferenceDesignation.
            /// </summary>
            private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRefDes;
            private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFebdokVersion;
            private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFebdokDate;
            private GrapeCity.ActiveReports.SectionReportModel.Shape shape9;
            private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSystemVolt;
            private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox11;
            private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfoPage;
            private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfoPageCount;
            private GrapeCity.ActiveReports.SectionReportModel.Label label1;
            private GrapeCity.ActiveReports.SectionReportModel.Label label2;
            /// <summary>
            /// Breaks on ../../PageNumber. Its 30.65 inch height reserves the drawing area that
            /// DoDetails paints over.
            /// </summary>
            private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
            /// <summary>
            /// Zero height with NewPage After, so a new sheet starts when each page group ends.
            /// </summary>
            private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
            private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDatum;
            private GrapeCity.ActiveReports.SectionReportModel.TextBox txtElementKind1;
            private GrapeCity.ActiveReports.SectionReportModel.Shape shape10;
            private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustDep;
            /// <summary>
            /// A numeric calculated field that keeps the page offset written by the iStartPage
            /// setter.
            /// </summary>
            private GrapeCity.ActiveReports.Data.Field fPageStart;
            /// <summary>
            /// Written only when bMultiRpt is true, using the offset page number.
            /// </summary>
            private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPageNo;


            /// <summary>
            /// Designer setup. ApplyResources loads the positions and texts of the controls from
            /// the resource file, and the sections are added in header, group header, detail, group
            /// footer and footer order. The data source, paper and print width set here are
            /// replaced by the constructor and ReportStart.
            /// </summary>
            private void InitializeComponent()
            {
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt01_A0L));
                GrapeCity.ActiveReports.Data.XMLDataSource xmlDataSource1 = new GrapeCity.ActiveReports.Data.XMLDataSource();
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
                this.txtDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
                this.txtElementKind1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
                this.shape10 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
                this.txtCustDep = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
                this.txtPageNo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
                this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
                this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
                this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
                this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
                this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
                this.fPageStart = new GrapeCity.ActiveReports.Data.Field();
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
                // txtDatum
                // 
                resources.ApplyResources(this.txtDatum, "txtDatum");
                this.txtDatum.Name = "txtDatum";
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
                this.pageFooter.Height = 1.054331F;
                this.pageFooter.Name = "pageFooter";
                this.pageFooter.Format += new System.EventHandler(this.pageFooter_Format);
                // 
                // groupHeader1
                // 
                this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape10});
                this.groupHeader1.DataField = "../../PageNumber";
                this.groupHeader1.Height = 30.64961F;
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
                this.fPageStart.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.Numeric;
                this.fPageStart.Formula = null;
                this.fPageStart.Name = "fPageStart";
                this.fPageStart.Tag = null;
                // 
                // Rpt01_A0L
                // 
                this.MasterReport = false;
                this.CalculatedFields.Add(this.fPageStart);
                xmlDataSource1.FileURL = "\\\\psf\\Home\\Documents\\FEBDOKversion\\FEBDOKfiles\\OtherFiles\\Reports\\FebDok_Dokuments_XML\\FEB" +
                    "DOK_DocumentXML_Type01.xml";
                xmlDataSource1.RecordsetPattern = "//DrawingElement";
                this.DataSource = xmlDataSource1;
                this.PageSettings.DefaultPaperSize = false;
                this.PageSettings.Margins.Top = 2F;
                this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
                this.PageSettings.PaperHeight = 118.9F;
                this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
                this.PageSettings.PaperName = "Custom paper";
                this.PageSettings.PaperWidth = 84.1F;
                this.PrintWidth = 45.90551F;
                this.Sections.Add(this.pageHeader);
                this.Sections.Add(this.groupHeader1);
                this.Sections.Add(this.detail);
                this.Sections.Add(this.groupFooter1);
                this.Sections.Add(this.pageFooter);
                this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font" +
                        "-size: 10pt; color: Black; ddo-char-set: 0; vertical-align: middle", "Normal"));
                this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ddo-char-set: 204", "Heading1", "Normal"));
                this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ita" +
                        "lic", "Heading2", "Normal"));
                this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
                this.ReportStart += new System.EventHandler(this.Rpt01_A0L_ReportStart);
                this.ReportEnd += new System.EventHandler(this.Rpt01_A0L_ReportEnd);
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

            #endregion
        }
    }
}
