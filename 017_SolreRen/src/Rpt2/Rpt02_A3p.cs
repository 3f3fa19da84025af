/*
 * Builds an A3 portrait section report from the XML file named by strXmlFile, with each
 * DrawingElement node as one record. ReportStart sets the paper, margins and data source, and
 * loads the contractor logo. Records are grouped by the PageNumber two levels up, and each group
 * ends with a forced page break. For each record, the hidden detail section draws one element
 * straight onto the current page through CommonItems.DrawFebGraphics. The group header fills the
 * reference designation, voltage and design basis, and the page footer fills the title block from
 * ProjectData. Throughout, a field value of "." is treated as an absent node.
 */
#region Using directives

using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using DDCssLib;
using FebUtil.Operations;
using GrapeCity.ActiveReports.Data;
using System.Globalization;
using SolreRen.Properties;

#endregion

namespace SolreRen.Rpt2
{
	/// <summary>
	/// A3 portrait report that draws the drawing elements of an XML project document.
	/// </summary>
	public class Rpt02_A3p : GrapeCity.ActiveReports.SectionReport
	{
        /// <summary>
        /// XML source built in ReportStart from strXmlFile; it replaces the design-time source
        /// assigned in InitializeComponent.
        /// </summary>
        private GrapeCity.ActiveReports.Data.XMLDataSource dsrpt;
        /// <summary>
        /// Contractor logo decoded from the LogoFile text in ReportStart and placed in bmpFirma.
        /// </summary>
        private System.Drawing.Image imgLogoFile;
		/// <summary>
		/// Path of the XML file to read; it must be set before the report runs, because ReportStart
		/// opens it.
		/// </summary>
		private string xmlfile;

        /// <summary>
        /// Record section; it is hidden, and its Format event only draws graphics onto the page.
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
        /// <summary>
        /// Product logo; its image is picked by licence country each time the page footer is
        /// formatted.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Picture bmpFebdokLogo;
        /// <summary>
        /// Contractor logo picture; it is hidden when LogoFile is absent or empty.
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
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDistributionBoardKind;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRefDes;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFebdokVersion;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFebdokDate;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape9;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSystemVolt;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfoPage;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfoPageCount;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDatum;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSystemNek;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtElementKind1;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustDep;
        /// <summary>
        /// Int calculated field that holds the page offset for numbering across several reports; it
        /// stores one less than the start page.
        /// </summary>
        private Field fPageStart;
        /// <summary>
        /// Shows the continued page number in parentheses; it is filled only when bMultiRpt is
        /// true.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPageNo;

        public string strXmlFile
        {
            get { return xmlfile; }
            set { xmlfile = value; }
        }

        /// <summary>
        /// Setting 5 stores 4 in fPageStart, so the first page prints as (5); the getter returns
        /// the stored value, one less than what was set.
        /// </summary>
        public int iStartPage
        {
            get { return (int)fPageStart.Value; }
            set { fPageStart.Value = value - 1; }
        }

        /// <summary>
        /// When true, the page footer prints fPageStart + PageNumber in txtPageNo.
        /// </summary>
        public bool bMultiRpt { get; set; }


		/// <summary>
		/// Builds only the designer layout; strXmlFile, iStartPage and bMultiRpt are read later, in
		/// ReportStart and in the page footer.
		/// </summary>
		public Rpt02_A3p()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		// report start event ------------------------------------------------
		private void Rpt02_A3p_ReportStart(System.Object sender, System.EventArgs eArgs)
		{
            string s = "";
			PageSettings.DefaultPaperSize = false;
			Document.Printer.PrinterName  = "";

			PageSettings.PaperKind = PaperKind.Custom;
			// A custom paper size is given in hundredths of an inch: 29.7 cm is about 11.69 in and
			// 42 cm about 16.54 in, which gives 1169 by 1653.
			Document.Printer.PaperSize = new System.Drawing.Printing.PaperSize("A3", (int)(GrapeCity.ActiveReports.SectionReport.CmToInch (29.7f) * 100), (int)(GrapeCity.ActiveReports.SectionReport.CmToInch (42f) * 100));
			PageSettings.Orientation = PageOrientation.Portrait;

			// Margins are 2 cm on the left and 1 cm elsewhere; DoDetails reads the left and top
			// margins back from the page to offset element coordinates.
			PageSettings.Margins.Bottom = SectionReport.CmToInch (1f);
			PageSettings.Margins.Left   = SectionReport.CmToInch (2f);
			PageSettings.Margins.Right  = SectionReport.CmToInch (1f);
			PageSettings.Margins.Top    = SectionReport.CmToInch (1f);
			PageSettings.PaperHeight    = SectionReport.CmToInch (42f);
			PageSettings.PaperWidth     = SectionReport.CmToInch (29.7f);
			// 29.7 cm minus the 2 cm and 1 cm margins leaves 26.7 cm, so the 26.55 cm print width
			// fits inside the margins.
			this.PrintWidth = SectionReport.CmToInch (26.55f);

            try
            {
                // Each DrawingElement node becomes one record, and other fields are XPath
                // expressions relative to it, so ../../../ProjectData reaches project data three
                // levels up.
                dsrpt = new GrapeCity.ActiveReports.Data.XMLDataSource(this.strXmlFile, "//DrawingElement"); //FEBDOK Type 2
                DataSource = dsrpt;
                s = dsrpt.Field("../../../ProjectData/Contractor/LogoFile").ToString();
                // A "." value and an empty string both hide the logo picture; only a non-empty
                // value is decoded into an image.
                if (s != ".")
                {
                    if (!string.IsNullOrEmpty(s))
                    {
                        imgLogoFile = BitmapService.GetImageForBitmapString(s);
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
                // Any failure here is only shown to the user; the report then runs with whatever
                // was set before the exception.
                MessageBox.Show(ex.Message);
            }


        }

        /// <summary>
        /// Runs once per group, and a group is one page node because the group breaks on
        /// ../../PageNumber; it fills that page's header values.
        /// </summary>
        private void groupHeader1_Format(object sender, EventArgs e)
        {
            if (((XMLDataSource)this.DataSource).Field("../../ReferenceDesignation").ToString() != ".")
            {
                txtRefDes.Text = ((XMLDataSource)this.DataSource).Field("../../ReferenceDesignation").ToString();
            }
            else
            {
                txtRefDes.Text = "";
            }
            // The bookmark uses the raw field value, so an absent designation still adds a
            // bookmark, under the resource name followed by ".".
            string strBookmark = ((XMLDataSource)this.DataSource).Field("../../ReferenceDesignation").ToString();
            this.groupHeader1.AddBookmark(Resources.IDS_RappName_2 + "\\" + strBookmark);
            // The voltage gets a unit suffix; for example, 230 is shown as "230 V".
            txtSystemVolt.Text = string.Format("{0} V", ((XMLDataSource)this.DataSource).Field("../../NominalVoltage").ToString());
            txtSystemNek.Text = ((XMLDataSource)this.DataSource).Field("../../DesignBasis").ToString();
        }

        /// <summary>
        /// The detail section is hidden in InitializeComponent, so this event only draws the
        /// current record's element on the page.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            DoDetails();
        }



        /// <summary>
        /// Fills the title block of each page from the current record. Text boxes bound by
        /// DataField would show "." for absent nodes, so each such box is blanked here when its
        /// field reads ".".
        /// </summary>
        private void pageFooter_Format(object sender, EventArgs e)
        {

            // Only the presence of DistributionType matters; the text shown is a fixed resource
            // string, not the field value.
            if (((XMLDataSource)this.DataSource).Field("../../DistributionType").ToString() != ".")
            {
                txtDistributionBoardKind.Text = Resources.IDS_DISTRIBUTIONBOARDKIND_TXT;
            }
            else
            {
                txtDistributionBoardKind.Text = "";
            }

            // Example: with iStartPage set to 10, fPageStart holds 9, so page 3 of this report
            // prints as (12).
            if (bMultiRpt)
            {
                txtPageNo.Text = string.Format("({0})", (int)fPageStart.Value + PageNumber);
            }
            // The logo comes from the licence country text, not from the XML.
            if (CommonItems.strLicCountry.Contains("UK"))
            {
                bmpFebdokLogo.Image = SolreRen.Properties.Resources.DesignGenie;
            }
            else
            {
                bmpFebdokLogo.Image = SolreRen.Properties.Resources.febdok_logo;
            }
            // The resource strings are format patterns that receive the version and the version
            // date read from the FEBDOK node.
            txtFebdokVersion.Text = string.Format(Resources.IDS_FEBDOKVERSION_TXT, ((XMLDataSource)this.DataSource).Field("../../../FEBDOK/FEBDOKVersion").ToString()); //Febdok Version
            txtFebdokDate.Text = string.Format(Resources.IDS_FEBDOKDATE_TXT, ((XMLDataSource)this.DataSource).Field("../../../FEBDOK/FEBDOKVersionDate").ToString()); //Febdok Version Date

            if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/PostalDistrict").ToString() == ".")
            {
                txtCtrCity.Text = "";
            }
            if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/PostalCode").ToString() == ".")
            {
                txtCtrPostalCode.Text = "";
            }
            if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/PhoneNumber").ToString() == ".")
            {
                txtCtrPhone.Text = "";
            }
            if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/Name").ToString() == ".")
            {
                txtCtrName.Text = "";
            }
            if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/Department").ToString() == ".")
            {
                txtCtrDep.Text = "";
            }
            if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/StreetAddress").ToString() == ".")
            {
                txtCtrStreet.Text = "";
            }
            string sStreetname;
            string sStreetNumber;
            // The installation street is built from name and number, with absent parts left empty;
            // when both are absent the box shows a single space. This text replaces the StreetName
            // DataField binding.
            if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/StreetName").ToString() == ".")
            {
                sStreetname = "";
            }
            else
            {
                sStreetname = ((XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/StreetName").ToString();
            }
            if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/StreetNumber").ToString() == ".")
            {
                sStreetNumber = "";
            }
            else
            {
                sStreetNumber = ((XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/StreetNumber").ToString();
            }
            txtInstStreet.Text = string.Format("{0} {1}", sStreetname, sStreetNumber);

            if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/PostalCode").ToString() == ".")
            {
                txtInstPostCode.Text = "";
            }
            if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/PostalDistrict").ToString() == ".")
            {
                txtInstCity.Text = "";
            }
            if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Customer/Name").ToString() == ".")
            {
                txtCustName.Text = "";
            }
            if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Customer/StreetAddress").ToString() == ".")
            {
                txtCustStreet.Text = "";
            }
            if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Customer/PostalAddress").ToString() == ".")
            {
                txtCustPostAdr.Text = "";
            }
            if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Customer/PostalCode").ToString() == ".")
            {
                txtCustPostCode.Text = "";
            }
            if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Customer/PostalDistrict").ToString() == ".")
            {
                txtCustCity.Text = "";
            }
            if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Customer/Department").ToString() == ".")
            {
                txtCustDep.Text = "";
            }

        }

        /// <summary>
        /// Reads one DrawingElement record and turns its fields into drawing arguments, using
        /// defaults for absent values. It then passes them to CommonItems.DrawFebGraphics, which
        /// draws on CurrentPage. Any exception is shown in a message box, and that element is not
        /// drawn.
        /// </summary>
        private void DoDetails()
        {
            string s1;
            int xpos1, ypos1, xpos2, ypos2;
            int rotation;
            short linethickness;
            string linecolor;
            string linestyle;
            string fillcolour;
            string fillstyle;
            int textheight;
            string textcolour;
            string text1;
            string text2;
            string text3;
            string text4;
            string alignment;
            string valignment;
            // Offsets are in hundredths of a centimetre. The 2 cm left margin gives 200, and the 1
            // cm top margin plus 50 gives 150. So X1pos 300 becomes 500 and Y1pos 100 becomes 250.
            int borderarea = Convert.ToInt32(InchToCm(CurrentPage.Margins.Left) * 100);
            int page_height = Convert.ToInt32(InchToCm(CurrentPage.Margins.Top) * 100) + 50;

            try
            {
                // A record without ElementKind draws nothing.
                if (((XMLDataSource)DataSource).Field("ElementKind").ToString()  == ".")
                    return;

                s1 = ((XMLDataSource)DataSource).Field("ElementKind").ToString();
                // "-1" marks an unset value and yields 0 with no margin offset. Other values are
                // parsed with the invariant culture, whatever the system locale.
                if (((XMLDataSource)DataSource).Field("X1pos").ToString() != "-1")
                    xpos1 = borderarea + Convert.ToInt32(((XMLDataSource)DataSource).Field("X1pos"),CultureInfo.InvariantCulture);
                else
                    xpos1 = 0;
                if (((XMLDataSource)DataSource).Field("Y1pos").ToString() != "-1")
                    ypos1 = page_height + Convert.ToInt32(((XMLDataSource)DataSource).Field("Y1pos"), CultureInfo.InvariantCulture);
                else
                    ypos1 = 0;
                if (((XMLDataSource)DataSource).Field("X2pos").ToString() != "-1")
                    xpos2 = borderarea + Convert.ToInt32(((XMLDataSource)DataSource).Field("X2pos"), CultureInfo.InvariantCulture);
                else
                    xpos2 = 0;
                if (((XMLDataSource)DataSource).Field("Y2pos").ToString() != "-1")
                    ypos2 = page_height + Convert.ToInt32(((XMLDataSource)DataSource).Field("Y2pos"), CultureInfo.InvariantCulture);
                else
                    ypos2 = 0;
                // Rotation and LineThickness follow the same "-1" rule; both are parsed as 16-bit
                // values, so they must fit in a short.
                if (((XMLDataSource)DataSource).Field("Rotation").ToString() != "-1")
                    rotation = Convert.ToInt16(((XMLDataSource)DataSource).Field("Rotation"), CultureInfo.InvariantCulture);
                else
                    rotation = 0;
                if (((XMLDataSource)DataSource).Field("LineThickness").ToString() != "-1")
                    linethickness = Convert.ToInt16(((XMLDataSource)DataSource).Field("LineThickness"), CultureInfo.InvariantCulture);
                else
                    linethickness = 0;
                // Absent styling fields fall back to a Black line, Solid line style, White fill,
                // fill style None, text height 6, Black text, Left alignment and Bottom vertical
                // alignment.
                if (((XMLDataSource)DataSource).Field("LineColour").ToString() != ".")
                    linecolor = ((XMLDataSource)DataSource).Field("LineColour").ToString();
                else
                    linecolor = "Black";

                if (((XMLDataSource)DataSource).Field("LineStyle").ToString() != ".")
                    linestyle = ((XMLDataSource)DataSource).Field("LineStyle").ToString();
                else
                    linestyle = "Solid";

                if (((XMLDataSource)DataSource).Field("FillColour").ToString() != ".")
                    fillcolour = ((XMLDataSource)DataSource).Field("FillColour").ToString();
                else
                    fillcolour = "White";

                if (((XMLDataSource)DataSource).Field("FillStyle").ToString() != ".")
                    fillstyle = ((XMLDataSource)DataSource).Field("FillStyle").ToString();
                else
                    fillstyle = "None";
                if (((XMLDataSource)DataSource).Field("TextHeight").ToString() != "-1")
                    textheight = Convert.ToInt32(((XMLDataSource)DataSource).Field("TextHeight"), CultureInfo.InvariantCulture);
                else
                    textheight = 6;
                if (((XMLDataSource)DataSource).Field("TextColour").ToString() != ".")
                    textcolour = ((XMLDataSource)DataSource).Field("TextColour").ToString();
                else
                    textcolour = "Black";
                if (((XMLDataSource)DataSource).Field("TextAlignment").ToString() != ".")
                    alignment = ((XMLDataSource)DataSource).Field("TextAlignment").ToString();
                else
                    alignment = "Left";
                if (((XMLDataSource)DataSource).Field("TextVerticalAlignment").ToString() != ".")
                    valignment = ((XMLDataSource)DataSource).Field("TextVerticalAlignment").ToString();
                else
                    valignment = "Bottom";
                // Each of the four text lines defaults to an empty string when absent.
                if (((XMLDataSource)DataSource).Field("Text1").ToString() != ".")
                    text1 = ((XMLDataSource)DataSource).Field("Text1").ToString();
                else
                    text1 = "";
                if (((XMLDataSource)DataSource).Field("Text2").ToString() != ".")
                    text2 = ((XMLDataSource)DataSource).Field("Text2").ToString();
                else
                    text2 = "";
                if (((XMLDataSource)DataSource).Field("Text3").ToString() != ".")
                    text3 = ((XMLDataSource)DataSource).Field("Text3").ToString();
                else
                    text3 = "";
                if (((XMLDataSource)DataSource).Field("Text4").ToString() != ".")
                    text4 = ((XMLDataSource)DataSource).Field("Text4").ToString();
                else
                    text4 = "";

                // The positions passed here already include the margin offsets computed above.
                // Drawing goes to CurrentPage rather than to report controls, which is why the
                // detail section can stay hidden.
                CommonItems.DrawFebGraphics(this.CurrentPage , s1, xpos1, ypos1, xpos2, ypos2, rotation, linethickness, linecolor, linestyle, 
                    fillcolour, fillstyle, textheight, textcolour, text1, text2, text3, text4, alignment, valignment );
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Designer layout. The page footer holds the title-block boxes, most bound by DataField.
        /// The group header holds only a frame shape and breaks on ../../PageNumber, and the group
        /// footer starts a new page after each group. ReportStart replaces the design-time data
        /// source and A3 page settings set here. fPageStart is registered as an Int calculated
        /// field, and the ReportStart handler is attached at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt02_A3p));
            GrapeCity.ActiveReports.Data.XMLDataSource grapeCityActiveReports_DDDataSources_xmlDataSource1 = new GrapeCity.ActiveReports.Data.XMLDataSource();
            this.shape8 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.textBox11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape5 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.textBox10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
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
            this.txtSystemNek = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtElementKind1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtSystemNek)).BeginInit();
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
            this.txtCtrName.Name = "txtCtrName";
            // 
            // txtCtrDep
            // 
            this.txtCtrDep.CanGrow = false;
            this.txtCtrDep.DataField = "../../../ProjectData/Contractor/Department";
            resources.ApplyResources(this.txtCtrDep, "txtCtrDep");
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
            // txtSystemNek
            // 
            resources.ApplyResources(this.txtSystemNek, "txtSystemNek");
            this.txtSystemNek.Name = "txtSystemNek";
            // 
            // txtElementKind1
            // 
            this.txtElementKind1.DataField = "ElementKind";
            resources.ApplyResources(this.txtElementKind1, "txtElementKind1");
            this.txtElementKind1.Name = "txtElementKind1";
            // 
            // shape1
            // 
            resources.ApplyResources(this.shape1, "shape1");
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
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
            this.detail.Height = 0.2500007F;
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
            this.txtSystemNek,
            this.txtCustDep,
            this.txtPageNo});
            this.pageFooter.Height = 1.188889F;
            this.pageFooter.Name = "pageFooter";
            this.pageFooter.Format += new System.EventHandler(this.pageFooter_Format);
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape1});
            this.groupHeader1.DataField = "../../PageNumber";
            this.groupHeader1.Height = 14.51181F;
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
            // Rpt02_A3p
            // 
            this.MasterReport = false;
            this.CalculatedFields.Add(this.fPageStart);
            grapeCityActiveReports_DDDataSources_xmlDataSource1.FileURL = "\\\\psf\\Home\\Documents\\FEBDOKversion\\FEBDOKfiles\\OtherFiles\\Reports\\FebDok_Dokuments_" +
    "XML\\FEBDOK_DocumentXML_Type02.xml";
            grapeCityActiveReports_DDDataSources_xmlDataSource1.RecordsetPattern = "//DrawingElement";
            this.DataSource = grapeCityActiveReports_DDDataSources_xmlDataSource1;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.39375F;
            this.PageSettings.Margins.Left = 0.7875F;
            this.PageSettings.Margins.Right = 0.39375F;
            this.PageSettings.Margins.Top = 0.39375F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 16.53543F;
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A3;
            this.PageSettings.PaperWidth = 11.69306F;
            this.PrintWidth = 10.45276F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fon" +
                        "t-size: 10pt; color: Black; ddo-char-set: 0; vertical-align: middle", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ddo-char-set: 204", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic" +
                        "", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.Rpt02_A3p_ReportStart);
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
            ((System.ComponentModel.ISupportInitialize)(this.txtSystemNek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtElementKind1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustDep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        /// <summary>
        /// Passes disposal to the base report, with no cleanup of its own.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
