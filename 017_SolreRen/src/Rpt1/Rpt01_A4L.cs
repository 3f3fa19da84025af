/*
 * Renders a landscape A4 drawing report from an XML file, treating every DrawingElement node as
 * one record and handing each record, with CurrentPage, to CommonItems.DrawFebGraphics instead of
 * showing it through report controls. ReportStart sets paper, margins and the XML data source from
 * strXmlFile, so that property must be set before the report runs. Records are grouped by the
 * PageNumber two levels above each element, and a page break follows every group, so each run of
 * records sharing a page number gets its own sheet with its reference designation. The page footer
 * fills a title block from ProjectData and FEBDOK nodes three levels up, blanking any field whose
 * value is a single dot, and adds a continuation page number when bMultiRpt is set.
 */
using DDCssLib;
using System;
using FebUtil.Operations;
using System.Drawing.Imaging;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using System.Drawing.Printing;
using System.Linq;
using FebUtil;

namespace SolreRen.Rpt1
{
	/// <summary>
	/// Summary description for Rpt01_A4L.
	/// </summary>
	public class Rpt01_A4L : GrapeCity.ActiveReports.SectionReport
	{
		// Fields
		private GrapeCity.ActiveReports.Data.XMLDataSource dsrpt = null;
		/// <summary>
		/// Logo image decoded in ReportStart from the contractor's LogoFile value and shown in
		/// bmpFirma; it stays null when that value is empty or a dot.
		/// </summary>
		private Image imgLogoFile = null;
		/// <summary>
		/// Backing store for strXmlFile, read once in ReportStart to build the data source.
		/// </summary>
		private string xmlfile;

        /// <summary>
        /// Detail section is set invisible in InitializeComponent; the handler wired to its Format
        /// event does the drawing for each record through DoDetails.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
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
        /// <summary>
        /// Footer reference designation; it has no DataField and is set per group by
        /// groupHeader1_Format.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRefDes;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFebdokVersion;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFebdokDate;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape9;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSystemVolt;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfoPageCount;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        /// <summary>
        /// Groups on ../../PageNumber; with groupFooter1's NewPage.After, a new sheet starts
        /// whenever that value changes between consecutive records.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDatum;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtElementKind1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustDep;
        /// <summary>
        /// Calculated integer field with default 0 holding the offset for continuation numbering;
        /// written through iStartPage.
        /// </summary>
        private GrapeCity.ActiveReports.Data.Field fPageStart;
        /// <summary>
        /// Shows the continuation page number in brackets; filled only when bMultiRpt is true.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPageNo;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfoPage;

        // public properties
        public string strXmlFile
        {
            // Must be assigned before the report runs: ReportStart builds the XMLDataSource from
            // this path, and a failure there shows the message and cancels the report.
            get { return xmlfile; }
            set { xmlfile = value; }
        }

        /// <summary>
        /// First page number for the footer's continuation counter.
        /// </summary>
        public int iStartPage 
        { 
            // Returns the stored offset, which is one less than the value last assigned.
            get {return (int)this.fPageStart.Value; }
            // Stores one less than the requested start so that adding the 1-based PageNumber gives
            // the requested number on the first page: setting 5 stores 4, page 1 shows (5) and
            // page 2 shows (6).
            set { this.fPageStart.Value = value - 1; }
        }

        /// <summary>
        /// When true, pageFooter_Format writes the offset page number into txtPageNo; when false
        /// that box is left untouched.
        /// </summary>
        public bool bMultiRpt { get; set; }

		public Rpt01_A4L()
		{
			// Builds only the controls and sections; the real data source and paper settings are
			// applied later in ReportStart.
			InitializeComponent();
		}

        /// <summary>
        /// Runs before any section is formatted: fixes the paper geometry, swaps the design-time
        /// data source for the file in strXmlFile and prepares the contractor logo.
        /// </summary>
        private void Rpt01_A4L_ReportStart(object sender, EventArgs e)
        {
            // Paper size is given in truncated hundredths of an inch: 21 cm becomes 826 and 29.7
            // cm becomes 1169. An error here only shows a message, and the layout setup below
            // still runs.
            try
            {
                //Papersize benutzerdefiniert
                this.Document.Printer.PaperSize = new System.Drawing.Printing.PaperSize("A4",
                (int)(SectionReport.CmToInch(21) * 100), (int)(SectionReport.CmToInch(29.7f) * 100));
                this.PageSettings.PaperKind = PaperKind.Custom;

                //Standarddrucker
                this.Document.Printer.PrinterName = "";
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Papersize error");
            }            
            // Width and height stay in portrait order (21 x 29.7 cm) while orientation is
            // landscape; the 1 cm left and 2 cm top margins set here also feed the drawing offsets
            // in DoDetails.
            this.PageSettings.Orientation = PageOrientation.Landscape;

            this.PageSettings.Margins.Bottom = SectionReport.CmToInch(1);
            this.PageSettings.Margins.Left = SectionReport.CmToInch(1);
            this.PageSettings.Margins.Right = SectionReport.CmToInch(1);
            this.PageSettings.Margins.Top = SectionReport.CmToInch(2);
            this.PageSettings.PaperHeight = SectionReport.CmToInch(29.7f);
            this.PageSettings.PaperWidth = SectionReport.CmToInch(21);
            this.PrintWidth = SectionReport.CmToInch(27.56f);

            try
            {
                // Each //DrawingElement node becomes one record, and every other path in this
                // report is relative to it, so ../../../ProjectData reaches the project data three
                // levels up.
                dsrpt = new GrapeCity.ActiveReports.Data.XMLDataSource(strXmlFile, "//DrawingElement");
                this.DataSource = dsrpt;

                // A single dot is handled like an empty value: both hide the logo picture instead
                // of loading an image.
                String strLogo = (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../../../ProjectData/Contractor/LogoFile")).ToString();
                if (strLogo != ".")
                {
                    if (!string.IsNullOrEmpty(strLogo))
                    {
                        // BitmapService turns the stored logo string into an Image; any exception
                        // here lands in the catch below and cancels the report.
                        imgLogoFile = BitmapService.GetImageForBitmapString(strLogo);
                        bmpFirma.Image = imgLogoFile;
                    }
                    else
                        bmpFirma.Visible = false;
                }
                else
                    bmpFirma.Visible = false;
            }
            catch (Exception fex)
            {
                // A missing or unreadable XML file or a bad logo string ends the run after showing
                // the message.
                MessageBox.Show(fex.Message);
                this.Cancel();
            }
        }

        private void Rpt01_A4L_ReportEnd(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Formats the title block on every page. Most boxes fill themselves from their DataField
        /// paths; this handler adds the computed texts and then clears any bound box whose source
        /// field holds a single dot.
        /// </summary>
        private void pageFooter_Format(object sender, EventArgs e)
        {

            // Errors in page numbering or logo selection are swallowed so the rest of the footer
            // is still filled.
            try
            {
                // This box is always cleared. With bMultiRpt set, the bracketed number is
                // fPageStart plus the 1-based PageNumber, so an offset of 4 on page 3 gives (7).
                txtDistributionBoardKind.Text = "";

                // Vortsetzungsseiten
                if (bMultiRpt)
                    txtPageNo.Text = String.Format("({0})",
                        (int)this.fPageStart.Value + this.PageNumber);


                // The product logo depends on the licence country string: any value containing UK
                // selects the DesignGenie resource, every other value the febdok_logo resource.
                if (CommonItems.strLicCountry.Contains("UK"))
                    this.bmpFebdokLogo.Image = Properties.Resources.DesignGenie;
                else
                    this.bmpFebdokLogo.Image = Properties.Resources.febdok_logo;
                
            }
            catch (Exception)
            {
            }

            // Version, version date and system voltage are inserted into format strings; these
            // calls sit outside the try, so an exception here leaves the handler.
            txtFebdokVersion.Text = string.Format(Properties.Resources.IDS_FEBDOKVERSION_TXT,
                                                  (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../../../FEBDOK/FEBDOKVersion")).ToString());

            txtFebdokDate.Text = string.Format(Properties.Resources.IDS_FEBDOKDATE_TXT,
                                               (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../../../FEBDOK/FEBDOKVersionDate")).ToString());

            txtSystemVolt.Text = string.Format("{0} V",
                                               (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../../../ProjectData/Installation/SystemVoltage")).ToString());

            // Each check reads the same path as the box's DataField; a single dot means no value,
            // so the box is cleared rather than printing the dot.
            if ((((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../../../ProjectData/Contractor/PostalDistrict")).ToString() == ".")
                txtCtrCity.Text = "";

            if ((((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../../../ProjectData/Contractor/PostalCode")).ToString() == ".")
                txtCtrPostalCode.Text = "";

            if ((((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../../../ProjectData/Contractor/PhoneNumber")).ToString() == ".")
                txtCtrPhone.Text = "";

            if ((((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../../../ProjectData/Contractor/Name")).ToString() == ".")
                txtCtrName.Text = "";

            if ((((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../../../ProjectData/Contractor/Department")).ToString() == ".")
                txtCtrDep.Text = "";

            if ((((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../../../ProjectData/Contractor/StreetAddress")).ToString() == ".")
                txtCtrStreet.Text = "";

            // The installation street box is rebuilt from name and number joined by a space,
            // overriding its StreetName binding; a dot part becomes empty, so Main and 12 give
            // "Main 12" while a dot number gives "Main ".
            string strStreet = "";
            string strStreetNumber = "";
            if ((((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../../../ProjectData/Installation/StreetName")).ToString() == ".")
                strStreet = "";
            else
                strStreet = (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../../../ProjectData/Installation/StreetName")).ToString();

            if ((((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../../../ProjectData/Installation/StreetNumber")).ToString() == ".")
               strStreetNumber = "";
            else
                strStreetNumber = (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../../../ProjectData/Installation/StreetNumber")).ToString();
                txtInstStreet.Text = string.Format("{0} {1}",strStreet,strStreetNumber);


            if ((((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../../../ProjectData/Installation/PostalCode")).ToString() == ".")
                txtInstPostCode.Text = "";

            if ((((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../../../ProjectData/Installation/PostalDistrict")).ToString() == ".")
                txtInstCity.Text = "";

            if ((((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../../../ProjectData/Customer/Name")).ToString() == ".")
                txtCustName.Text = "";

            if ((((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../../../ProjectData/Customer/StreetAddress")).ToString() == ".")
                txtCustStreet.Text = "";

            if ((((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../../../ProjectData/Customer/PostalAddress")).ToString() == ".")
                txtCustPostAdr.Text = "";

            if ((((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../../../ProjectData/Customer/PostalCode")).ToString() == ".")
                txtCustPostCode.Text = "";

            if ((((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../../../ProjectData/Customer/PostalDistrict")).ToString() == ".")
                txtCustCity.Text = "";

            if ((((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../../../ProjectData/Customer/Department")).ToString() == ".")
                txtCustDep.Text = "";
        }

        /// <summary>
        /// Called once per DrawingElement record; all drawing work is in DoDetails.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            DoDetails();
        }

        /// <summary>
        /// Runs at the start of each page group and shows that group's ReferenceDesignation from
        /// two levels above the element; a dot prints as empty.
        /// </summary>
        private void groupHeader1_Format(object sender, EventArgs e)
        {
            if ((((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../../ReferenceDesignation")).ToString() != ".")
                txtRefDes.Text = (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../../ReferenceDesignation")).ToString();
            else
                txtRefDes.Text = "";
        }

        /// <summary>
        /// Reads one DrawingElement record, replaces missing values with defaults and passes
        /// everything to CommonItems.DrawFebGraphics with the current page. Numeric fields mark a
        /// missing value with -1, text fields with a single dot.
        /// </summary>
        void DoDetails()
        {
            string pType = "";
            int xPos1 = 0, yPos1 = 0, xPos2 = 0, yPos2 = 0;
            int rotation = 0;
            short LineThickness = 0;
            string LineColour = "";
            string LineStyle = "";
            string FillColour = "";
            string FillStyle = "";
            int TextHeight = 0;
            string TextColour = "";
            string txt1 = "";
            string txt2 = "";
            string txt3 = "";
            string txt4 = "";
            string TextAlignment = "";
            string TextVerticalAlignment = "";

            // Origin offset in hundredths of a centimetre: each margin converted back to cm, times
            // 100 and rounded, plus a fixed 90 across and 50 down. With 1 cm left and 2 cm top
            // margins, iLeft is 190 and iTop is 250.
            int iLeft = Convert.ToInt32(InchToCm(CurrentPage.Margins.Left) * 100) + 90;
            int iTop = Convert.ToInt32(InchToCm(CurrentPage.Margins.Top) * 100) + 50;

            GrapeCity.ActiveReports.Data.XMLDataSource ds = (GrapeCity.ActiveReports.Data.XMLDataSource)DataSource;

            // Any parse failure, such as a non-integer coordinate, jumps to the catch, shows the
            // message and skips drawing this element.
            try
            {
                // A record whose ElementKind is a dot draws nothing.
                if ((ds.Field("ElementKind")).ToString() == ".")
                    return;

                pType = (ds.Field("ElementKind")).ToString();

                // A coordinate of -1 yields 0 without the margin offset; any other value is parsed
                // with the invariant culture and shifted by iLeft or iTop, so X1pos 500 becomes
                // 690.
                if ((ds.Field("X1pos")).ToString() != "-1")
                    xPos1 = iLeft + Convert.ToInt32((ds.Field("X1pos")), System.Globalization.CultureInfo.InvariantCulture);
                else
                    xPos1 = 0;

                if ((ds.Field("Y1pos")).ToString() != "-1")
                    yPos1 = iTop + Convert.ToInt32((ds.Field("Y1pos")), System.Globalization.CultureInfo.InvariantCulture);
                else
                    yPos1 = 0;

                if ((ds.Field("X2pos")).ToString() != "-1")
                    xPos2 = iLeft + Convert.ToInt32((ds.Field("X2pos")), System.Globalization.CultureInfo.InvariantCulture);
                else
                    xPos2 = 0;

                if ((ds.Field("Y2pos")).ToString() != "-1")
                    yPos2 = iTop + Convert.ToInt32((ds.Field("Y2pos")), System.Globalization.CultureInfo.InvariantCulture);
                else
                    yPos2 = 0;

                // Rotation and line thickness are parsed as 16-bit values, so a number outside the
                // short range throws and the element is skipped.
                if ((ds.Field("Rotation")).ToString() != "-1")
                    rotation = Convert.ToInt16((ds.Field("Rotation")), System.Globalization.CultureInfo.InvariantCulture);
                else
                    rotation = 0;

                if ((ds.Field("LineThickness")).ToString() != "-1")
                    LineThickness = Convert.ToInt16((ds.Field("LineThickness")), System.Globalization.CultureInfo.InvariantCulture);
                else
                    LineThickness = 0;

                // Missing style values fall back to fixed defaults: black solid lines, white fill
                // with style None, text height 6, and black text aligned left and bottom.
                if ((ds.Field("LineColour")).ToString() != ".")
                    LineColour = (ds.Field("LineColour")).ToString();
                else
                    LineColour = "Black";

                if ((ds.Field("LineStyle")).ToString() != ".")
                    LineStyle = (ds.Field("LineStyle")).ToString();
                else
                    LineStyle = "Solid";

                if ((ds.Field("FillColour")).ToString() != ".")
                    FillColour = (ds.Field("FillColour")).ToString();
                else
                    FillColour = "White";

                if ((ds.Field("FillStyle")).ToString() != ".")
                    FillStyle = (ds.Field("FillStyle")).ToString();
                else
                    FillStyle = "None";

                if ((ds.Field("TextHeight")).ToString() != "-1")
                    TextHeight = Convert.ToInt32((ds.Field("TextHeight")), System.Globalization.CultureInfo.InvariantCulture);
                else
                    TextHeight = 6;

                if ((ds.Field("TextColour")).ToString() != ".")
                    TextColour = (ds.Field("TextColour")).ToString();
                else
                    TextColour = "Black";

                if ((ds.Field("TextAlignment")).ToString() != ".")
                    TextAlignment = (ds.Field("TextAlignment")).ToString();
                else
                    TextAlignment = "Left";

                if ((ds.Field("TextVerticalAlignment")).ToString() != ".")
                    TextVerticalAlignment = (ds.Field("TextVerticalAlignment")).ToString();
                else
                    TextVerticalAlignment = "Bottom";

                // Missing text lines become empty strings rather than the dot.
                if ((ds.Field("Text1")).ToString() != ".")
                    txt1 = (ds.Field("Text1")).ToString();
                else
                    txt1 = "";

                if ((ds.Field("Text2")).ToString() != ".")
                    txt2 = (ds.Field("Text2")).ToString();
                else
                    txt2 = "";

                if ((ds.Field("Text3")).ToString() != ".")
                    txt3 = (ds.Field("Text3")).ToString();
                else
                    txt3 = "";

                if ((ds.Field("Text4")).ToString() != ".")
                    txt4 = (ds.Field("Text4")).ToString();
                else
                    txt4 = "";

                // Passes twenty arguments in a fixed positional order, with the two alignment
                // values after the four text lines; keep this order when editing either side.
                CommonItems.DrawFebGraphics(
                        CurrentPage,
                        pType,
                        xPos1,
                        yPos1,
                        xPos2,
                        yPos2,
                        rotation,
                        LineThickness,
                        LineColour,
                        LineStyle,
                        FillColour,
                        FillStyle,
                        TextHeight,
                        TextColour,
                        txt1,
                        txt2,
                        txt3,
                        txt4,
                        TextAlignment,
                        TextVerticalAlignment);
                
            }
            catch (Exception excep)
            {
                MessageBox.Show(excep.Message);
            }
        }

        private void Rpt01_A4L_PageEnd(object sender, EventArgs e)
        {

        }
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}
		
		#region ActiveReports Component Designer generated code
		/// <summary>
		/// Designer-built layout: creates every control, binds most footer boxes to ProjectData
		/// paths three levels above each element, and adds sections in the order page header, group
		/// header, detail, group footer, page footer. The design-time XML source and A4 settings
		/// set here are replaced in ReportStart; fPageStart is registered as a calculated field
		/// with default 0, and the ReportStart, ReportEnd and PageEnd handlers are hooked at the
		/// end.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt01_A4L));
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
            this.reportInfoPageCount = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.txtElementKind1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCustDep = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPageNo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.reportInfoPage = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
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
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtElementKind1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustDep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPage)).BeginInit();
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
            this.txtCtrName.MultiLine = false;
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
            this.txtCustName.CanGrow = false;
            this.txtCustName.DataField = "../../../ProjectData/Customer/Name";
            resources.ApplyResources(this.txtCustName, "txtCustName");
            this.txtCustName.MultiLine = false;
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
            this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(null, null, null, null, null);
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
            // reportInfoPage
            // 
            this.reportInfoPage.FormatString = "{PageNumber}";
            resources.ApplyResources(this.reportInfoPage, "reportInfoPage");
            this.reportInfoPage.Name = "reportInfoPage";
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtElementKind1});
            this.detail.Height = 0.2910435F;
            this.detail.KeepTogether = true;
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
            this.label1,
            this.label2,
            this.txtDatum,
            this.txtCustDep,
            this.txtPageNo,
            this.reportInfoPage});
            this.pageFooter.Height = 1.181102F;
            this.pageFooter.Name = "pageFooter";
            this.pageFooter.Format += new System.EventHandler(this.pageFooter_Format);
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape1});
            this.groupHeader1.DataField = "../../PageNumber";
            this.groupHeader1.Height = 5.897638F;
            this.groupHeader1.KeepTogether = true;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.Format += new System.EventHandler(this.groupHeader1_Format);
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.KeepTogether = true;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
            // 
            // fPageStart
            // 
            this.fPageStart.DefaultValue = "0";
            this.fPageStart.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.Int;
            this.fPageStart.Formula = null;
            this.fPageStart.Name = "fPageStart";
            this.fPageStart.Tag = null;
            // 
            // Rpt01_A4L
            // 
            this.MasterReport = false;
            this.CalculatedFields.Add(this.fPageStart);
            xmlDataSource1.FileURL = "\\\\psf\\Home\\Documents\\Febdok_Component\\trunk\\SolreRen\\Documentation\\XML-Files" +
    "\\FEBDOK_DocumentXML_Type01.xml";
            xmlDataSource1.RecordsetPattern = "//DrawingElement";
            this.DataSource = xmlDataSource1;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.39375F;
            this.PageSettings.Margins.Left = 0.39375F;
            this.PageSettings.Margins.Right = 0.39375F;
            this.PageSettings.Margins.Top = 0.7875F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 10.85F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font" +
                        "-size: 10pt; color: Black; ddo-char-set: 0; vertical-align: middle", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ddo-char-set: 204", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ital" +
                        "ic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.Rpt01_A4L_ReportStart);
            this.ReportEnd += new System.EventHandler(this.Rpt01_A4L_ReportEnd);
            this.PageEnd += new System.EventHandler(this.Rpt01_A4L_PageEnd);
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
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtElementKind1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustDep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
    }
}
