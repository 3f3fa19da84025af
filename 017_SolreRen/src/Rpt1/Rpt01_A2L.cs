/*
 * Renders one large landscape drawing sheet per page from an XML file, with each DrawingElement
 * node as one record. ReportStart sizes the page, opens the XML named by strXmlFile and loads the
 * contractor logo. Records are grouped by the page number two levels up, and the group footer
 * forces a new page after each group. For each record, the hidden detail section reads the
 * element's geometry and style fields and draws them straight onto the current page. The page
 * footer then fills the title block with contractor, installation and customer data, and can also
 * show a continued page number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;

using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Data;
using GrapeCity.ActiveReports.SectionReportModel;
using System.Windows.Forms;

using System.Globalization;
using SolreRen;
using DDCssLib;
using FebUtil;

using TextBox = GrapeCity.ActiveReports.SectionReportModel.TextBox;
using Label = GrapeCity.ActiveReports.SectionReportModel.Label;
using Shape = GrapeCity.ActiveReports.SectionReportModel.Shape;

namespace SolreRen.Rpt1
{
    public class Rpt01_A2L : GrapeCity.ActiveReports.SectionReport
    {
            
        /// <summary>
        /// Built in ReportStart and read afterwards by the footer, group header and detail
        /// handlers, which all resolve their field paths relative to the current DrawingElement
        /// record.
        /// </summary>
        private XMLDataSource dsrpt;
        private Image imgLogoFile;
        
        private string xmlfile;
        /// <summary>
        /// Path of the XML file that ReportStart opens, so it must be set before the report runs.
        /// </summary>
        public string strXmlFile
        {
            get { return xmlfile; }
            set { xmlfile= value; }
        }

        // Parameterliste
        Field fPageStart;
        /// <summary>
        /// The setter stores value-1 and the getter returns the stored value, so setting 5 reads
        /// back as 4. Set it whenever bMultiRpt is true, because the footer reads the field.
        /// </summary>
        public int iStartPage 
        { 
            get {return (Int32) fPageStart.Value; }
            set {fPageStart.Value = value-1; }
        }
        
        /// <summary>
        /// When true, the footer writes a page number offset by iStartPage into txtPageNo; when
        /// false, txtPageNo keeps its designer content.
        /// </summary>
        public bool bMultiRpt { get; set; }

        public Rpt01_A2L()
            {
                InitializeComponent();
            }

        /// <summary>
        /// Runs once before any section formats. It replaces the designer's page setup and data
        /// source, and cancels the report if the XML cannot be opened.
        /// </summary>
        private void Rpt01_A2L_ReportStart(object sender, EventArgs e)
            {
                String strTmp="";
                
                try
                    {
                        Document.Printer.PrinterName = ("");
                        this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
                                              
                        // PaperSize takes hundredths of an inch, so 42 cm is 16.535 in, giving
                        // 1653, and 59.4 cm gives 2338. The casts truncate.
                        Document.Printer.PaperSize = new PaperSize("A2",(int)(CmToInch(42) * 100), (int)(CmToInch(59.4f) * 100));
                        this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
                                              
                        
                    }
                catch (Exception ex)
                {
                    // A failure here only shows a message; the page settings below are still
                    // applied.
                    MessageBox.Show(ex.Message, "Papersize error");
                }
                // In landscape, the 59.4 cm side runs across the page, which is why PrintWidth can
                // exceed the 42 cm paper width.
                this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape; // Landscape
                this.PageSettings.Margins.Bottom = CmToInch(1);
                this.PageSettings.Margins.Left   = CmToInch(1);
                this.PageSettings.Margins.Right  = CmToInch(1);
                this.PageSettings.Margins.Top    = CmToInch(2);
                //
                this.PageSettings.PaperHeight = CmToInch(59.4f);
                this.PageSettings.PaperWidth  = CmToInch(42);
                
                // 59.4 cm minus the 1 cm left and 1 cm right margins leaves 57.4 cm, so a 57.2 cm
                // print width fits with 0.2 cm spare.
                this.PrintWidth  = CmToInch(57.2f);
              
                try
                    {
                        // Each //DrawingElement node becomes one record, and paths such as
                        // ../../../ProjectData climb from that node to the shared project data.
                        dsrpt = new XMLDataSource(this.strXmlFile, "//DrawingElement");
                        this.DataSource = dsrpt;
                        // Throughout this class, a field value of "." is handled as "no value",
                        // the same as empty.
                        strTmp = this.dsrpt.Field("../../../ProjectData/Contractor/LogoFile", false).ToString();
                        if (strTmp != ".")
                        {
                        
                            if (!string.IsNullOrEmpty(strTmp))
                                {
                                   imgLogoFile = FebUtil.Operations.BitmapService.GetImageForBitmapString(strTmp);
                                   // bmpFirma keeps showing the image; it is hidden only when the
                                   // logo path is "." or empty.
                                   bmpFirma.Image = imgLogoFile;
                                } 
                            else
                                { this.bmpFirma.Visible = false; }
                        }
                        else
                            { this.bmpFirma.Visible = false; }
                    }
                catch (Exception Ex)
                    {
                       MessageBox.Show(Ex.Message);
                       // Any failure to open or read the XML stops the report after the message,
                       // so no page is rendered.
                       this.Cancel();
                    }
            }

        private void Rpt01_A2L_ReportEnd(object sender, EventArgs e)
            {
            }
        
        /// <summary>
        /// Runs for every page. The bound footer text boxes already show their data fields, and
        /// this handler overwrites the ones whose source is "." with blanks and sets the fields
        /// that need formatting.
        /// </summary>
        private void pageFooter_Format(object sender, EventArgs e)
        {
            
            // Cleared on every page, so this box never shows text.
            this.txtDistributionBoardKind.Text = "";
            {
                if (bMultiRpt)
                {
                  // PageNumber starts at 1, so with iStartPage set to 5 the stored value is 4, and
                  // the first page shows "(5)", the second "(6)".
                  this.txtPageNo.Text = string.Format("({0})", (Int32) fPageStart.Value + PageNumber );
                }
            
                // The logo is chosen by a substring test on the licence country, so any country
                // string containing "UK" gets the first resource.
                if (CommonItems.strLicCountry.Contains("UK"))
                {
                    this.bmpFebdokLogo.Image = SolreRen.Properties.Resources.DesignGenie;
                }
                else
                {
                    this.bmpFebdokLogo.Image = SolreRen.Properties.Resources.febdok_logo;
                }
            
            
                // The resource strings supply the surrounding wording, and the XML value fills
                // their {0} placeholder.
                this.txtFebdokVersion.Text = string.Format(SolreRen.Properties.Resources.IDS_FEBDOKVERSION_TXT,
                                                           this.dsrpt.Field("../../../FEBDOK/FEBDOKVersion", false).ToString());
                this.txtFebdokDate.Text = string.Format(SolreRen.Properties.Resources.IDS_FEBDOKDATE_TXT,
                                                        this.dsrpt.Field("../../../FEBDOK/FEBDOKVersionDate", false).ToString());
                this.txtSystemVolt.Text = string.Format("{0} V", this.dsrpt.Field("../../../ProjectData/Installation/SystemVoltage", false).ToString());
                // Each check below blanks one bound text box when its source field is ".", so the
                // sentinel never appears on the sheet.
                if (this.dsrpt.Field("../../../ProjectData/Contractor/PostalDistrict", false).ToString() == ".")
                    this.txtCtrCity.Text = "";
                
                if (this.dsrpt.Field("../../../ProjectData/Contractor/PostalCode", false).ToString() == ".")
                    this.txtCtrPostalCode.Text = "";
                
                if (this.dsrpt.Field("../../../ProjectData/Contractor/PhoneNumber", false).ToString() == ".")
                    this.txtCtrPhone.Text = "";
                
                if (this.dsrpt.Field("../../../ProjectData/Contractor/Name", false).ToString() == ".")
                    this.txtCtrName.Text = "";  
                
                if (this.dsrpt.Field("../../../ProjectData/Contractor/Department", false).ToString() == ".")
                    this.txtCtrDep.Text = "";
                
                if (this.dsrpt.Field("../../../ProjectData/Contractor/StreetAddress", false).ToString() == ".")
                    this.txtCtrStreet.Text = "";

                // The installation street is built by hand rather than from txtInstStreet's bound
                // StreetName field, so the house number is included.
                string sStreet="";
                string sNumber="";
                if (this.dsrpt.Field("../../../ProjectData/Installation/StreetName", false).ToString() == ".")
                    sStreet = "";
                else
                    sStreet = this.dsrpt.Field("../../../ProjectData/Installation/StreetName", false).ToString();
                if (this.dsrpt.Field("../../../ProjectData/Installation/StreetNumber", false).ToString() == ".")
                    sNumber = "";
                else
                    sNumber = this.dsrpt.Field("../../../ProjectData/Installation/StreetNumber", false).ToString(); 

                // For example, "High Street" and "7" give "High Street 7", and a number of "."
                // gives "High Street " with a trailing space.
                this.txtInstStreet.Text = String.Format("{0} {1}", sStreet, sNumber);
                
                if (this.dsrpt.Field("../../../ProjectData/Installation/PostalCode", false).ToString() == ".")
                    this.txtInstPostCode.Text = "";
                
                if (this.dsrpt.Field("../../../ProjectData/Installation/PostalDistrict", false).ToString() == ".")
                    this.txtInstCity.Text = "";
            
            
                if (this.dsrpt.Field("../../../ProjectData/Customer/Name", false).ToString() == ".")
                    this.txtCustName.Text = "";
                
                if (this.dsrpt.Field("../../../ProjectData/Customer/StreetAddress", false).ToString() == ".")
                    this.txtCustStreet.Text = "";
                
                if (this.dsrpt.Field("../../../ProjectData/Customer/PostalAddress", false).ToString() == ".")
                    this.txtCustPostAdr.Text = "";
                
                if (this.dsrpt.Field("../../../ProjectData/Customer/PostalCode", false).ToString() == ".")
                    this.txtCustPostCode.Text = "";
                
                if (this.dsrpt.Field("../../../ProjectData/Customer/PostalDistrict", false).ToString() == ".")
                    this.txtCustCity.Text = "";
                
                if (this.dsrpt.Field("../../../ProjectData/Customer/Department", false).ToString() == ".")
                    this.txtCustDep.Text = "";                
            }

        }
        
        /// <summary>
        /// The detail section is invisible, so each record produces no visible row; this handler
        /// exists only to draw the record's element onto the page.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
           DoDetails();
        }

        /// <summary>
        /// The group breaks on ../../PageNumber, and groupFooter1 starts a new page after each
        /// group. Every source page therefore gets its own sheet, headed by that page's reference
        /// designation.
        /// </summary>
        private void groupHeader1_Format(object sender, EventArgs e)
        {
                
                
            if (this.dsrpt.Field("../../ReferenceDesignation", false).ToString()!= ".")
            {
                this.txtRefDes.Text = this.dsrpt.Field("../../ReferenceDesignation", false).ToString();
            }
            else
            {
                this.txtRefDes.Text = "";
            }

        }

        /// <summary>
        /// Reads the current record's drawing attributes, substitutes defaults for missing values,
        /// and passes everything to CommonItems.DrawFebGraphics along with the current page.
        /// </summary>
        private void DoDetails()
        {
            string tID = "";
            int x1pos = 0;
            int y1pos = 0;
            int x2pos = 0;
            int y2pos = 0;
            int rotation = 0;
            Int16 linethickness = 0;
            string linecolour = "";
            string linestyle = "";
            string fillcolour = "";
            string fillstyle = "";
            int TxtHeight = 0;
            string TxtColour = "";
            string text1 = "";
            string text2 = "";
            string text3 = "";
            string text4 = "";
            string Align = "";
            string VertAlign = "";

            // The margin is converted back to centimetres and scaled by 100. A 1 cm left margin
            // gives 100, plus 90 gives 190; the 2 cm top margin gives 200 + 50 = 250. These
            // offsets are added to every stored coordinate.
            Int32 iStartX = Convert.ToInt32(InchToCm (CurrentPage.Margins.Left) * 100) + 90;  // pageHeaderarea
            Int32 iStartY = Convert.ToInt32(InchToCm(CurrentPage.Margins.Top) * 100) + 50; // pageHeaderarea

            try
            {
                // A record without an ElementKind is skipped, and nothing is drawn for it.
                if (this.dsrpt.Field("ElementKind", false).ToString() == ".")
                    return;
                else
                    tID = this.dsrpt.Field("ElementKind", false).ToString();

                // A coordinate of -1 becomes 0 rather than being offset. Any other value is
                // offset, so X1pos 500 becomes 690.
                if (this.dsrpt.Field("X1pos", false).ToString() != "-1")
                    x1pos = iStartX + Convert.ToInt32(this.dsrpt.Field("X1pos", false), CultureInfo.InvariantCulture);
                else
                    x1pos = 0;
                if (this.dsrpt.Field("Y1pos", false).ToString() != "-1")
                    y1pos = iStartY + Convert.ToInt32(this.dsrpt.Field("Y1pos", false), CultureInfo.InvariantCulture);
                else
                    y1pos = 0;
                if (this.dsrpt.Field("X2pos", false).ToString() != "-1")
                    x2pos = iStartX + Convert.ToInt32(this.dsrpt.Field("X2pos", false), CultureInfo.InvariantCulture);
                else
                    x2pos = 0;
                if (this.dsrpt.Field("Y2pos", false).ToString() != "-1")
                    y2pos = iStartY + Convert.ToInt32(this.dsrpt.Field("Y2pos", false), CultureInfo.InvariantCulture);
                else
                    y2pos = 0;
                // Rotation is parsed as a 16-bit value, so text outside -32768 to 32767 throws and
                // lands in the catch below.
                if (this.dsrpt.Field("Rotation", false).ToString() != "-1")
                    rotation = Convert.ToInt16(this.dsrpt.Field("Rotation", false), CultureInfo.InvariantCulture);
                else
                    rotation = 0;

                if (this.dsrpt.Field("LineThickness", false).ToString() != "-1")
                    linethickness = Convert.ToInt16(this.dsrpt.Field("LineThickness", false), CultureInfo.InvariantCulture);
                else
                    linethickness = 0;
                // Missing style values fall back to black solid lines, a white fill with fill
                // style None, black text, 6 as the text height, and left and bottom alignment.
                if (this.dsrpt.Field("LineColour", false).ToString() != ".")
                    linecolour = this.dsrpt.Field("LineColour", false).ToString();
                else
                    linecolour = "Black";
                if (this.dsrpt.Field("LineStyle", false).ToString() != ".")
                    linestyle = this.dsrpt.Field("LineStyle", false).ToString();
                else
                    linestyle = "Solid";
                if (this.dsrpt.Field("FillColour", false).ToString() != ".")
                    fillcolour = this.dsrpt.Field("FillColour", false).ToString();
                else
                    fillcolour = "White";
                if (this.dsrpt.Field("FillStyle", false).ToString() != ".")
                    fillstyle = this.dsrpt.Field("FillStyle", false).ToString();
                else
                    fillstyle = "None";
                if (this.dsrpt.Field("TextHeight", false).ToString() != "-1")
                    TxtHeight = Convert.ToInt32(this.dsrpt.Field("TextHeight", false), CultureInfo.InvariantCulture);
                else
                    TxtHeight = 6;
                if (this.dsrpt.Field("TextColour", false).ToString() != ".")
                    TxtColour = this.dsrpt.Field("TextColour", false).ToString();
                else
                    TxtColour = "Black";
                if (this.dsrpt.Field("TextAlignment", false).ToString() != ".")
                    Align = this.dsrpt.Field("TextAlignment", false).ToString();
                else
                    Align = "Left";
                if (this.dsrpt.Field("TextVerticalAlignment", false).ToString() != ".")
                    VertAlign = this.dsrpt.Field("TextVerticalAlignment", false).ToString();
                else
                    VertAlign = "Bottom";
                // The four text fields default to empty strings, so DrawFebGraphics always
                // receives non-null text.
                if (this.dsrpt.Field("Text1", false).ToString() != ".")
                    text1 = this.dsrpt.Field("Text1", false).ToString();
                else
                    text1 = "";
                if (this.dsrpt.Field("Text2", false).ToString() != ".")
                    text2 = this.dsrpt.Field("Text2", false).ToString();
                else
                    text2 = "";
                if (this.dsrpt.Field("Text3", false).ToString() != ".")
                    text3 = this.dsrpt.Field("Text3", false).ToString();
                else
                    text3 = "";
                if (this.dsrpt.Field("Text4", false).ToString() != ".")
                    text4 = this.dsrpt.Field("Text4", false).ToString();
                else
                    text4 = "";
                // Drawing goes onto CurrentPage directly, so the element's position comes only
                // from these coordinates and not from where the detail section lies.
                CommonItems.DrawFebGraphics(this.CurrentPage, tID, x1pos, y1pos, x2pos, y2pos, rotation,
                                            linethickness, linecolour, linestyle, fillcolour, fillstyle,
                                            TxtHeight, TxtColour, text1, text2, text3, text4, Align, VertAlign);

            }
            catch (Exception Ex)
            {
                // A bad value shows a message and skips only this element; later records still
                // draw.
                MessageBox.Show(Ex.Message);
            }
        }
        
        /// <summary>
        /// Adds nothing beyond the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
            {
                base.Dispose(disposing);
            }
        
      
        #region Designer generated code

        /// <summary>
        /// Builds the designer layout: a hidden detail section, a 14.09 in group header holding the
        /// page frame, and a footer title block. Its data source, margins and paper size are all
        /// replaced in ReportStart.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt01_A2L));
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
            this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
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
            this.shape10 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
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
            // shape1
            // 
            resources.ApplyResources(this.shape1, "shape1");
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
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
            // shape10
            // 
            resources.ApplyResources(this.shape10, "shape10");
            this.shape10.Name = "shape10";
            this.shape10.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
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
            this.shape1,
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
            this.shape10});
            this.groupHeader1.DataField = "../../PageNumber";
            this.groupHeader1.Height = 14.09449F;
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
            this.fPageStart.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.Integer;
            this.fPageStart.Formula = null;
            this.fPageStart.Name = "fPageStart";
            this.fPageStart.Tag = null;
            // 
            // Rpt01_A2L
            // 
            this.MasterReport = false;
            this.CalculatedFields.Add(this.fPageStart);
            xmlDataSource1.FileURL = "\\\\psf\\Home\\Documents\\FEBDOKversion\\FEBDOKfiles\\OtherFiles\\Reports\\FebDok_Dokuments_XML\\" +
    "FEBDOK_DocumentXML_Type01.xml";
            xmlDataSource1.RecordsetPattern = "//DrawingElement";
            this.DataSource = xmlDataSource1;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.39375F;
            this.PageSettings.Margins.Left = 0.39370079F;
            this.PageSettings.Margins.Right = 0.39375F;
            this.PageSettings.Margins.Top = 0.78740156F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.PageSettings.PaperName = "Custom paper";
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 22.51969F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weig" +
                        "ht: normal; font-size: 10pt; color: Black; ddo-char-set: 0; vertical-align: mi" +
                        "ddle", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ddo-char-set: 204", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-sty" +
                        "le: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.Rpt01_A2L_ReportStart);
            this.ReportEnd += new System.EventHandler(this.Rpt01_A2L_ReportEnd);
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
        #endregion


        private Detail detail;
        private PageHeader pageHeader;
        private PageFooter pageFooter;
        private Shape shape8;
        private Shape shape7;
        private Shape shape6;
        private Shape shape5;
        private Shape shape2;
        private Shape shape4;
        private Shape shape3;
        private Shape shape1;
        /// <summary>
        /// Its image is chosen per page by the licence-country test in the footer handler.
        /// </summary>
        private Picture bmpFebdokLogo;
        /// <summary>
        /// Receives the contractor logo in ReportStart, or is hidden when none is given.
        /// </summary>
        private Picture bmpFirma;
        private TextBox txtCtrName;
        private TextBox txtCtrDep;
        private TextBox txtCtrStreet;
        private TextBox txtCtrPostalCode;
        private TextBox txtCtrCity;
        private TextBox textBox6;
        private TextBox txtCtrPhone;
        private TextBox textBox8;
        private TextBox txtInstStreet;
        private TextBox txtInstPostCode;
        private TextBox txtInstCity;
        private TextBox textBox13;
        private TextBox txtCustName;
        private TextBox txtCustStreet;
        private TextBox txtCustPostAdr;
        private TextBox txtCustPostCode;
        private TextBox txtCustCity;
        private TextBox textBox9;
        private ReportInfo reportInfo1;
        private TextBox textBox10;
        private TextBox txtDistributionBoardKind;
        /// <summary>
        /// Set per group from ../../ReferenceDesignation, and blank when that value is ".".
        /// </summary>
        private TextBox txtRefDes;
        private TextBox txtFebdokVersion;
        private TextBox txtFebdokDate;
        private Shape shape9;
        private TextBox txtSystemVolt;
        private TextBox textBox11;
        private ReportInfo reportInfoPage;
        private ReportInfo reportInfoPageCount;
        private Label label1;
        private Label label2;
        private GroupHeader groupHeader1;
        private GroupFooter groupFooter1;
        private TextBox txtDatum;
        /// <summary>
        /// Bound to ElementKind, but its section is hidden, so it never prints.
        /// </summary>
        private TextBox txtElementKind1;
        private Shape shape10;
        private TextBox txtCustDep;
        /// <summary>
        /// Written only when bMultiRpt is true.
        /// </summary>
        private TextBox txtPageNo;
        
    }
}
