/*
 * Renders an A4 portrait section report from an XML file. Each DrawingElement node is one record,
 * and the detail event draws it onto the current page through CommonItems.DrawFebGraphics rather
 * than through bound controls. Records are grouped by the ancestor ReferenceDesignation and then
 * by CircuitID, and both group footers force a page break after them. On each new circuit group,
 * the two sub-reports are re-bound to the CircuitProtectiveDevice and DiscriminationResult nodes
 * two levels above the current element. The caller must set strXmlFile before the run, since
 * ReportStart opens every data source from it, and a field reading "." counts as absent
 * throughout.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Resources;
using System.Windows.Forms;
using System.Xml;
using DDCssLib;
using SolreRen.Properties;
using FebUtil.Operations;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Data;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

namespace SolreRen.Rpt14
{
    /// <summary>
    /// Every event handler reads fields through paths relative to the current DrawingElement record
    /// of dsrpt, so the handlers only work after ReportStart has built it.
    /// </summary>
    public class Rpt14_A4p : SectionReport
    {
        /// <summary>
        /// Path of the XML input. It is only read in ReportStart, so changing it after the run has
        /// started does not affect the data sources already opened.
        /// </summary>
        private string xmlfile;
        /// <summary>
        /// Main record source over every DrawingElement node, also assigned as the report's
        /// DataSource. If it is still null after ReportStart, the run was cancelled.
        /// </summary>
        private XMLDataSource dsrpt;
        /// <summary>
        /// Contractor logo decoded in ReportStart and shown in bmpFirma. It stays null when no logo
        /// value is given.
        /// </summary>
        private System.Drawing.Image imgLogoFile;
        /// <summary>
        /// Created once per run in ReportStart, bound to xmlDS2 for each circuit group and disposed
        /// in ReportEnd.
        /// </summary>
        private Rpt14_Vern1 rptVern1;
        /// <summary>
        /// Created once per run in ReportStart, bound to xmlDS3 for each circuit group and disposed
        /// in ReportEnd.
        /// </summary>
        private Rpt14_Vern2 rptVern2;

        public Rpt14_A4p()
        {
            //
            // Required for designer support
            //
            InitializeComponent();
        }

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
        /// Page offset for multi-report numbering. The setter stores value - 1 in the calculated
        /// field fPageStart, so setting 5 stores 4; the getter returns the stored value.
        /// </summary>
        public int iStartPage
        {
            get => (int)fPageStart.Value;
            set
        {
            fPageStart.Value = value - 1;
        }
        }
        /// <summary>
        /// When true, the page footer prints a page number in parentheses that continues from
        /// iStartPage.
        /// </summary>
        public bool bMultiRpt { get; set; }

        /// <summary>
        /// Runs before any section formats. It fixes paper and margins, creates the sub-reports and
        /// opens the XML data sources, and every later handler depends on this having completed.
        /// </summary>
        private void Rpt14_A4p_ReportStart(object sender, EventArgs e)
        {
            System.String strDF;
            strDF = "";
            // Set Papersize und Margins

            try
            {

                Document.Printer.PrinterName = "";
                PageSettings.PaperKind = PaperKind.Custom;
                // PaperSize takes width and height in hundredths of an inch, hence the factor 100
                // applied to the converted A4 centimetre sizes.
                Document.Printer.PaperSize = new PaperSize("A4", (int)(CmToInch(21) * 100), (int)(CmToInch(29.7F) * 100));

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Papersize error");
            }

            // These settings replace the landscape layout and margins set in InitializeComponent.
            // PrintWidth of 17.86 cm fits inside 21 cm paper minus the 2 cm and 1 cm side margins,
            // which leave 18 cm.
            PageSettings.DefaultPaperSize = false;
            PageSettings.Margins.Bottom = CmToInch(1);
            PageSettings.Margins.Left = CmToInch(2);
            PageSettings.Margins.Right = CmToInch(1);
            PageSettings.Margins.Top = CmToInch(1);
            PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            PageSettings.PaperHeight = CmToInch(29.7F);
            PageSettings.PaperWidth = CmToInch(21);

            PrintWidth = CmToInch(17.86F);

            //Create sub report objects

            rptVern1 = new Rpt14_Vern1();
            rptVern2 = new Rpt14_Vern2();

            //get file path and create dataset

            try
            {

                // The record pattern makes each DrawingElement node one detail record. xmlDS2 and
                // xmlDS3 are opened on the same file, and groupCircuit_Format replaces their node
                // lists for each circuit.
                dsrpt = new XMLDataSource(strXmlFile, "//DrawingElement");
                DataSource = dsrpt;
                xmlDS2 = new XMLDataSource(strXmlFile, "//CircuitProtectiveDevice");
                xmlDS3 = new XMLDataSource(strXmlFile, "//DiscriminationResult");
                // The logo path is read relative to the first record. A value of "." or an empty
                // value hides the picture instead of loading an image.
                strDF = dsrpt.Field("../../../../ProjectData/Contractor/LogoFile").ToString();
                if (strDF != ".")
                {
                    if (!string.IsNullOrEmpty(strDF))
                    {
                        imgLogoFile = BitmapService.GetImageForBitmapString(strDF);
                        bmpFirma.Image = imgLogoFile;
                    }

                    else
                        bmpFirma.Visible = false;
                }

                else
                    bmpFirma.Visible = false;
            }

            catch (Exception ex)
            {
                // Any failure while opening the XML shows a message. When dsrpt could not be
                // built, the run is cancelled, since later events read it.
                MessageBox.Show(ex.Message);
                if (dsrpt == null)
                {
                    this.Cancel();
                }
            }
        }

        /// <summary>
        /// Disposes both sub-reports and their documents, clears the references, then forces a
        /// garbage collection and waits for finalizers. The sub-report fields are null afterwards,
        /// so nothing may use them after the run.
        /// </summary>
        private void Rpt14_A4p_ReportEnd(object sender, EventArgs e)
        {
            rptVern1.Document.Dispose();
            rptVern2.Document.Dispose();
            rptVern1.Dispose();
            rptVern2.Dispose();

            rptVern1 = null;
            rptVern2 = null;

            dsrpt = null;



            xmlDS2 = null;
            xmlDS3 = null;

            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Each detail record is drawn by DoDetails instead of through bound controls.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            DoDetails();
        }

        /// <summary>
        /// Fills the footer from the record that is current when the footer formats. Any exception
        /// is shown and then rethrown, which stops the report run.
        /// </summary>
        private void pageFooter_Format(object sender, EventArgs e)
        {
            try
            {
                txtDistributionBoardKind.Text = CommonItems.GetDistrBoardKind(dsrpt.Field("../../../DistributionBoardKind").ToString());
                // A licence country containing "UK" selects the alternative logo resource; every
                // other country gets the default one.
                if (CommonItems.strLicCountry.Contains("UK"))
                    bmpFebdokLogo.Image = Resources.DesignGenie;
                else
                    bmpFebdokLogo.Image = Resources.febdok_logo;

                if (bMultiRpt)
                {
                    // fPageStart holds iStartPage - 1, so with iStartPage set to 5, page 1 shows
                    // "(5)" and page 2 shows "(6)".
                    txtPageNo.Text = string.Format("({0})", (int)fPageStart.Value + PageNumber);
                }

                // Voltage and distribution type are shown only when both exist; for example, 400
                // with type TN gives "400 V TN". Otherwise the box keeps its existing text.
                if (dsrpt.Field("../../../NominalVoltage").ToString() != "-1" && dsrpt.Field("../../../DistributionType").ToString() != ".")
                    txtSystemVolt.Text = string.Format("{0} V {1}", dsrpt.Field("../../../NominalVoltage").ToString(),
                        dsrpt.Field("../../../DistributionType").ToString());

                string strTmp;
                string strTmp2;

                // Street name and number are joined with a space after each "." is turned into an
                // empty string, so a missing number leaves a trailing space instead of a dot.
                if (dsrpt.Field("../../../../ProjectData/Installation/StreetName").ToString() == ".")
                    strTmp = "";
                else
                    strTmp = dsrpt.Field("../../../../ProjectData/Installation/StreetName").ToString();

                if (dsrpt.Field("../../../../ProjectData/Installation/StreetNumber").ToString() == ".")
                    strTmp2 = "";
                else
                    strTmp2 = dsrpt.Field("../../../../ProjectData/Installation/StreetNumber").ToString();

                txtInstStreet.Text = string.Format("{0} {1}", strTmp, strTmp2);
                // The temporaries are reset before reuse so one address line cannot carry values
                // into the next.
                strTmp = strTmp2 = "";

                if (dsrpt.Field("../../../../ProjectData/Installation/PostalCode").ToString() == ".")
                    strTmp = "";
                else
                    strTmp = dsrpt.Field("../../../../ProjectData/Installation/PostalCode").ToString();

                if (dsrpt.Field("../../../../ProjectData/Installation/PostalDistrict").ToString() == ".")
                    strTmp2 = "";
                else
                    strTmp2 = dsrpt.Field("../../../../ProjectData/Installation/PostalDistrict").ToString();

                txtInstPostTown.Text = string.Format("{0} {1}", strTmp, strTmp2);
                strTmp = strTmp2 = "";

                // These boxes get their value through DataField. The code only blanks them when
                // the value is ".", so a present value shows as bound.
                if (dsrpt.Field("../../../../ProjectData/Installation/Name").ToString() == ".")
                    txtInstName.Text = "";

                if (dsrpt.Field("../../../../ProjectData/Contractor/Name").ToString() == ".")
                    txtCtrName.Text = "";

                if (dsrpt.Field("../../../../ProjectData/Contractor/Department").ToString() == ".")
                    txtCtrDep.Text = "";

                if (dsrpt.Field("../../../../ProjectData/Contractor/StreetAddress").ToString() == ".")
                    txtCtrStreet.Text = "";

                if (dsrpt.Field("../../../../ProjectData/Contractor/PostalCode").ToString() == ".")
                    strTmp = "";
                else
                    strTmp = dsrpt.Field("../../../../ProjectData/Contractor/PostalCode").ToString();

                if (dsrpt.Field("../../../../ProjectData/Contractor/PostalDistrict").ToString() == ".")
                    strTmp2 = "";
                else
                    strTmp2 = dsrpt.Field("../../../../ProjectData/Contractor/PostalDistrict").ToString();

                txtCtrPostalTown.Text = string.Format("{0} {1}", strTmp, strTmp2);
                strTmp = strTmp2 = "";

                if (dsrpt.Field("../../../../ProjectData/Contractor/PhoneNumber").ToString() == ".")
                    strTmp = "";
                else
                    strTmp = dsrpt.Field("../../../../ProjectData/Contractor/PhoneNumber").ToString();

                // Resources.IDS_PHONE_TXT serves as a format string whose argument is the phone
                // number, or an empty string when absent.
                txtCtrPhone.Text = string.Format(Resources.IDS_PHONE_TXT, strTmp);
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Runs when a new CircuitID group starts. Both node lists are taken two levels above the
        /// current DrawingElement, so each sub-report shows only the nodes under that ancestor.
        /// </summary>
        private void groupCircuit_Format(object sender, EventArgs e)
        {
            try
            {
                // Field with true returns the matching node list rather than text. Assigning it to
                // NodeList re-points the existing data source without reopening the file.
                xmlDS2.NodeList = (XmlNodeList)dsrpt.Field("../../CircuitProtectiveDevice", true);
                xmlDS3.NodeList = (XmlNodeList)dsrpt.Field("../../DiscriminationResult", true);
                // DataSource is set before the report is handed to the sub-report control, so the
                // control receives a report already bound to this circuit's nodes.
                rptVern1.DataSource = xmlDS2;
                subVern1.Report = rptVern1;

                rptVern2.DataSource = xmlDS3;
                subVern2.Report = rptVern2;
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Runs when the ReferenceDesignation ancestor changes. A present designation is shown and
        /// added as a bookmark under the report-name resource, with the backslash separating the
        /// two bookmark levels.
        /// </summary>
        private void groupDbBoard_Format(object sender, EventArgs e)
        {
            if (dsrpt.Field("../../../ReferenceDesignation").ToString() != ".")
            {
                txtRefDes.Text = dsrpt.Field("../../../ReferenceDesignation").ToString();
                groupDbBoard.AddBookmark(Resources.IDS_RappName_14 + "\\" + txtRefDes.Text);
            }

            else
                txtRefDes.Text = "";

            // DesignBasis is written only when present; otherwise txtSystemNek is left unchanged.
            if (dsrpt.Field("../../DesignBasis").ToString() != ".")
            {
                txtSystemNek.Text = dsrpt.Field("../../DesignBasis").ToString();
            }
        }

        /// <summary>
        /// Reads every drawing attribute of the current record and substitutes a default where a
        /// numeric field reads "-1" or a text field reads ".". It then offsets the coordinates by
        /// the page margins and passes everything to CommonItems.DrawFebGraphics together with
        /// CurrentPage.
        /// </summary>
        private void DoDetails()
        {
            string strElement = ""; // Name of the drawing element
            int X1pos = 0;          // Start X position in 1/100 cm
            int Y1pos = 0;          // Start Y position in 1/100 cm
            int X2pos = 0;          // End X position in 1/100 cm
            int Y2pos = 0;          // End Y position in 1/100 cm
            int iRotation = 0;      // Rotation
            short sLThickness = 0;    // Line thickness

            string strLColor = "";  // Line color
            string strLStyle = "";  // Line style
            string strFColor = "";  // Fill color
            string strFStyle = "";  // Fill style
            int TxtHeight = 0;      // Text height
            string TxtColor = "";   // Text color
            string strTxt1 = "";    // Text to display
            string strTxt2 = "";
            string strTxt3 = "";
            string strTxt4 = "";
            string strAlign = "";   // Text alignment
            string strVAlign = "";  // Text vertical alignment

            // Margins are held in inches, so they are converted to the 1/100 cm unit of the
            // coordinates. The top origin is pushed down by a further 10 units, or 0.1 cm.
            int iStartX = Convert.ToInt32(InchToCm(CurrentPage.Margins.Left) * 100);
            int iStartY = Convert.ToInt32((InchToCm(CurrentPage.Margins.Top) * 100) + 10);


            try
            {
                // A record without ElementKind is skipped entirely, so nothing is drawn for it.
                if (dsrpt.Field("ElementKind").ToString() == ".")
                    return;
                // Set object parameters according the read element parameters

                strElement = dsrpt.Field("ElementKind").ToString();

                // A present coordinate is parsed with invariant culture and shifted, so X1pos 150
                // becomes iStartX + 150. A value of "-1" becomes a plain 0 with no margin offset.
                if (dsrpt.Field("X1pos").ToString() != "-1")
                    X1pos = iStartX + Convert.ToInt32(dsrpt.Field("X1pos"), System.Globalization.CultureInfo.InvariantCulture);
                else
                    X1pos = 0;

                if (dsrpt.Field("Y1pos").ToString() != "-1")
                    Y1pos = iStartY + Convert.ToInt32(dsrpt.Field("Y1pos"), System.Globalization.CultureInfo.InvariantCulture);
                else
                    Y1pos = 0;

                if (dsrpt.Field("X2pos").ToString() != "-1")
                    X2pos = iStartX + Convert.ToInt32(dsrpt.Field("X2pos"), System.Globalization.CultureInfo.InvariantCulture);
                else
                    X2pos = 0;

                if (dsrpt.Field("Y2pos").ToString() != "-1")
                    Y2pos = iStartY + Convert.ToInt32(dsrpt.Field("Y2pos"), System.Globalization.CultureInfo.InvariantCulture);
                else
                    Y2pos = 0;

                // Rotation and line thickness are parsed as 16-bit values. Anything outside
                // -32768..32767 throws, which lands in the catch, and that element is not drawn.
                if (dsrpt.Field("Rotation").ToString() != "-1")
                    iRotation = Convert.ToInt16(dsrpt.Field("Rotation"), System.Globalization.CultureInfo.InvariantCulture);
                else
                    iRotation = 0;

                if (dsrpt.Field("LineThickness").ToString() != "-1")
                    sLThickness = Convert.ToInt16(dsrpt.Field("LineThickness"), System.Globalization.CultureInfo.InvariantCulture);
                else
                    sLThickness = 0;

                // Missing style fields fall back to a black solid line, white fill and fill style
                // None.
                if (dsrpt.Field("LineColour").ToString() != ".")
                    strLColor = dsrpt.Field("LineColour").ToString();
                else
                    strLColor = "Black";

                if (dsrpt.Field("LineStyle").ToString() != ".")
                    strLStyle = dsrpt.Field("LineStyle").ToString();
                else
                    strLStyle = "Solid";

                if (dsrpt.Field("FillColour").ToString() != ".")
                    strFColor = dsrpt.Field("FillColour").ToString();
                else
                    strFColor = "White";

                if (dsrpt.Field("FillStyle").ToString() != ".")
                    strFStyle = dsrpt.Field("FillStyle").ToString();
                else
                    strFStyle = "None";

                // Missing text settings default to height 6, black colour, Left alignment and
                // Bottom vertical alignment.
                if (dsrpt.Field("TextHeight").ToString() != "-1")
                    TxtHeight = Convert.ToInt32(dsrpt.Field("TextHeight"), System.Globalization.CultureInfo.InvariantCulture);
                else
                    TxtHeight = 6;

                if (dsrpt.Field("TextColour").ToString() != ".")
                    TxtColor = dsrpt.Field("TextColour").ToString();
                else
                    TxtColor = "Black";

                if (dsrpt.Field("TextAlignment").ToString() != ".")
                    strAlign = dsrpt.Field("TextAlignment").ToString();
                else
                    strAlign = "Left";

                if (dsrpt.Field("TextVerticalAlignment").ToString() != ".")
                    strVAlign = dsrpt.Field("TextVerticalAlignment").ToString();
                else
                    strVAlign = "Bottom";

                if (dsrpt.Field("Text1").ToString() != ".")
                    strTxt1 = dsrpt.Field("Text1").ToString();
                else
                    strTxt1 = "";

                if (dsrpt.Field("Text2").ToString() != ".")
                    strTxt2 = dsrpt.Field("Text2").ToString();
                else
                    strTxt2 = "";

                if (dsrpt.Field("Text3").ToString() != ".")
                    strTxt3 = dsrpt.Field("Text3").ToString();
                else
                    strTxt3 = "";

                if (dsrpt.Field("Text4").ToString() != ".")
                    strTxt4 = dsrpt.Field("Text4").ToString();
                else
                    strTxt4 = "";

                CommonItems.DrawFebGraphics(CurrentPage, strElement, X1pos, Y1pos, X2pos, Y2pos, iRotation, sLThickness, strLColor, strLStyle, strFColor, strFStyle,
                                                 TxtHeight, TxtColor, strTxt1, strTxt2, strTxt3, strTxt4, strAlign, strVAlign);
            }

            catch (Exception ex)
            {
                // Any parse or drawing error shows a message titled with the method name and is
                // then swallowed, so the report continues with the next record.
                MessageBox.Show(ex.Message, "Rpt14_DoDetails");
            }
        }

        #region ActiveReports Designer generated code
        /// <summary>
        /// Adds no cleanup of its own; the sub-reports are released in ReportEnd.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and binds several text boxes by DataField. Sections run in this
        /// order: page header, board group, circuit group, drawing group, detail and the matching
        /// footers, and the board and circuit footers each start a new page after them. The
        /// landscape page settings and design-time data source set here are replaced in
        /// ReportStart.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt14_A4p));
            var xmlDataSource1 = new GrapeCity.ActiveReports.Data.XMLDataSource();
            this.subVern1 = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.subVern2 = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCircuitID1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape6 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.txtSystemVolt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape5 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.txtInstName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape8 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape7 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape2 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.bmpFebdokLogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.bmpFirma = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.txtCtrName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrDep = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrStreet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrPostalTown = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrPhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtInstStreet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtInstPostTown = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.reportInfo1 = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.txtDistributionBoardKind = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtRefDes = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtFebdokVersion = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtFebdokDate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape9 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.txtSystemNek = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.reportInfoPage = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.reportInfoPageCount = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtElementKind1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape3 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.txtPageNo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.groupCircit = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooterCircuit = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.groupDbBoard = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooterDbBoard = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.fPageStart = new GrapeCity.ActiveReports.Data.Field();
            this.groupHeaderDrawing = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooterDrawing = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCircuitID1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSystemVolt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFebdokLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFirma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrDep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrStreet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPostalTown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstStreet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstPostTown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDistributionBoardKind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRefDes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSystemNek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPageCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtElementKind1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // subVern1
            // 
            this.subVern1.CloseBorder = false;
            resources.ApplyResources(this.subVern1, "subVern1");
            this.subVern1.Name = "subVern1";
            this.subVern1.Report = null;
            // 
            // subVern2
            // 
            this.subVern2.CloseBorder = false;
            resources.ApplyResources(this.subVern2, "subVern2");
            this.subVern2.Name = "subVern2";
            this.subVern2.Report = null;
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            // 
            // textBox2
            // 
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.Name = "textBox2";
            // 
            // txtCircuitID1
            // 
            this.txtCircuitID1.DataField = "../../CircuitID";
            resources.ApplyResources(this.txtCircuitID1, "txtCircuitID1");
            this.txtCircuitID1.Name = "txtCircuitID1";
            // 
            // shape6
            // 
            resources.ApplyResources(this.shape6, "shape6");
            this.shape6.Name = "shape6";
            this.shape6.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            // 
            // txtSystemVolt
            // 
            resources.ApplyResources(this.txtSystemVolt, "txtSystemVolt");
            this.txtSystemVolt.Name = "txtSystemVolt";
            // 
            // shape5
            // 
            resources.ApplyResources(this.shape5, "shape5");
            this.shape5.Name = "shape5";
            this.shape5.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            // 
            // txtInstName
            // 
            this.txtInstName.DataField = "../../../../ProjectData/Installation/Name";
            resources.ApplyResources(this.txtInstName, "txtInstName");
            this.txtInstName.Name = "txtInstName";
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
            // shape2
            // 
            resources.ApplyResources(this.shape2, "shape2");
            this.shape2.Name = "shape2";
            this.shape2.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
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
            this.txtCtrName.DataField = "../../../../ProjectData/Contractor/Name";
            resources.ApplyResources(this.txtCtrName, "txtCtrName");
            this.txtCtrName.Name = "txtCtrName";
            // 
            // txtCtrDep
            // 
            this.txtCtrDep.CanGrow = false;
            this.txtCtrDep.DataField = "../../../../ProjectData/Contractor/Department";
            resources.ApplyResources(this.txtCtrDep, "txtCtrDep");
            this.txtCtrDep.Name = "txtCtrDep";
            // 
            // txtCtrStreet
            // 
            this.txtCtrStreet.CanGrow = false;
            this.txtCtrStreet.DataField = "../../../../ProjectData/Contractor/StreetAddress";
            resources.ApplyResources(this.txtCtrStreet, "txtCtrStreet");
            this.txtCtrStreet.Name = "txtCtrStreet";
            // 
            // txtCtrPostalTown
            // 
            this.txtCtrPostalTown.CanGrow = false;
            resources.ApplyResources(this.txtCtrPostalTown, "txtCtrPostalTown");
            this.txtCtrPostalTown.Name = "txtCtrPostalTown";
            // 
            // txtCtrPhone
            // 
            this.txtCtrPhone.CanGrow = false;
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
            resources.ApplyResources(this.txtInstStreet, "txtInstStreet");
            this.txtInstStreet.Name = "txtInstStreet";
            // 
            // txtInstPostTown
            // 
            this.txtInstPostTown.DataField = "../../../../ProjectData/Installation/PostalCode";
            resources.ApplyResources(this.txtInstPostTown, "txtInstPostTown");
            this.txtInstPostTown.Name = "txtInstPostTown";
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
            this.txtRefDes.DataField = "../../../ReferenceDesignation";
            resources.ApplyResources(this.txtRefDes, "txtRefDes");
            this.txtRefDes.Name = "txtRefDes";
            // 
            // txtFebdokVersion
            // 
            this.txtFebdokVersion.DataField = "../../../../FEBDOK/FEBDOKVersion";
            resources.ApplyResources(this.txtFebdokVersion, "txtFebdokVersion");
            this.txtFebdokVersion.Name = "txtFebdokVersion";
            // 
            // txtFebdokDate
            // 
            this.txtFebdokDate.DataField = "../../../../FEBDOK/FEBDOKVersionDate";
            resources.ApplyResources(this.txtFebdokDate, "txtFebdokDate");
            this.txtFebdokDate.Name = "txtFebdokDate";
            // 
            // shape9
            // 
            resources.ApplyResources(this.shape9, "shape9");
            this.shape9.Name = "shape9";
            this.shape9.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            // 
            // txtSystemNek
            // 
            resources.ApplyResources(this.txtSystemNek, "txtSystemNek");
            this.txtSystemNek.Name = "txtSystemNek";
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
            // shape1
            // 
            resources.ApplyResources(this.shape1, "shape1");
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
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
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // txtElementKind1
            // 
            this.txtElementKind1.DataField = "ElementKind";
            resources.ApplyResources(this.txtElementKind1, "txtElementKind1");
            this.txtElementKind1.Name = "txtElementKind1";
            // 
            // shape3
            // 
            resources.ApplyResources(this.shape3, "shape3");
            this.shape3.Name = "shape3";
            this.shape3.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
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
            this.detail.Height = 0.2353182F;
            this.detail.Name = "detail";
            this.detail.Visible = false;
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0.01968504F;
            this.pageHeader.Name = "pageHeader";
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape1,
            this.shape6,
            this.txtSystemVolt,
            this.shape5,
            this.txtInstName,
            this.shape8,
            this.shape7,
            this.shape2,
            this.bmpFebdokLogo,
            this.bmpFirma,
            this.txtCtrName,
            this.txtCtrDep,
            this.txtCtrStreet,
            this.txtCtrPostalTown,
            this.txtCtrPhone,
            this.textBox8,
            this.txtInstStreet,
            this.txtInstPostTown,
            this.textBox9,
            this.reportInfo1,
            this.txtDistributionBoardKind,
            this.txtRefDes,
            this.txtFebdokVersion,
            this.txtFebdokDate,
            this.shape9,
            this.txtSystemNek,
            this.reportInfoPage,
            this.reportInfoPageCount,
            this.label1,
            this.label2,
            this.label3,
            this.txtPageNo});
            this.pageFooter.Height = 1.181102F;
            this.pageFooter.Name = "pageFooter";
            this.pageFooter.Format += new System.EventHandler(this.pageFooter_Format);
            // 
            // groupCircit
            // 
            this.groupCircit.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape3,
            this.subVern1,
            this.subVern2,
            this.textBox1,
            this.textBox2,
            this.txtCircuitID1});
            this.groupCircit.DataField = "../../CircuitID";
            this.groupCircit.Height = 9.68504F;
            this.groupCircit.Name = "groupCircit";
            this.groupCircit.Format += new System.EventHandler(this.groupCircuit_Format);
            // 
            // groupFooterCircuit
            // 
            this.groupFooterCircuit.Height = 0F;
            this.groupFooterCircuit.Name = "groupFooterCircuit";
            this.groupFooterCircuit.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
            // 
            // groupDbBoard
            // 
            this.groupDbBoard.DataField = "../../../ReferenceDesignation";
            this.groupDbBoard.Height = 0F;
            this.groupDbBoard.Name = "groupDbBoard";
            this.groupDbBoard.Format += new System.EventHandler(this.groupDbBoard_Format);
            // 
            // groupFooterDbBoard
            // 
            this.groupFooterDbBoard.Height = 0F;
            this.groupFooterDbBoard.Name = "groupFooterDbBoard";
            this.groupFooterDbBoard.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
            // 
            // fPageStart
            // 
            this.fPageStart.DefaultValue = null;
            this.fPageStart.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.Int;
            this.fPageStart.Formula = null;
            this.fPageStart.Name = "fPageStart";
            this.fPageStart.Tag = null;
            // 
            // groupHeaderDrawing
            // 
            this.groupHeaderDrawing.DataField = "./DrawingElement";
            this.groupHeaderDrawing.Height = 0F;
            this.groupHeaderDrawing.KeepTogether = true;
            this.groupHeaderDrawing.Name = "groupHeaderDrawing";
            // 
            // groupFooterDrawing
            // 
            this.groupFooterDrawing.Height = 0F;
            this.groupFooterDrawing.Name = "groupFooterDrawing";
            // 
            // Rpt14_A4p
            // 
            this.MasterReport = false;
            this.CalculatedFields.Add(this.fPageStart);
            xmlDataSource1.FileURL = "\\\\devhost.example\\Home\\Documents\\Febdok_Component\\trunk\\SolreRen\\Documentation\\XML-Fi" +
    "les\\FEBDOK_DocumentXML_Type14.xml";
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
            this.PrintWidth = 7.0315F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupDbBoard);
            this.Sections.Add(this.groupCircit);
            this.Sections.Add(this.groupHeaderDrawing);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooterDrawing);
            this.Sections.Add(this.groupFooterCircuit);
            this.Sections.Add(this.groupFooterDbBoard);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size" +
            ": 10pt; color: Black; ddo-char-set: 0; vertical-align: middle", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ddo-char-set: 204", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.Rpt14_A4p_ReportStart);
            this.ReportEnd += new System.EventHandler(this.Rpt14_A4p_ReportEnd);
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCircuitID1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSystemVolt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFebdokLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFirma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrDep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrStreet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPostalTown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstStreet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstPostTown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDistributionBoardKind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRefDes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSystemNek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPageCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtElementKind1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        /// <summary>
        /// Opened in ReportStart; their NodeList is swapped for each circuit group before they are
        /// bound to the sub-reports.
        /// </summary>
        private GrapeCity.ActiveReports.Data.XMLDataSource xmlDS2;
        private GrapeCity.ActiveReports.Data.XMLDataSource xmlDS3;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subVern1;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subVern2;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSystemVolt;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstName;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape8;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape7;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape2;
        private GrapeCity.ActiveReports.SectionReportModel.Picture bmpFebdokLogo;
        private GrapeCity.ActiveReports.SectionReportModel.Picture bmpFirma;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrDep;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrStreet;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrPostalTown;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrPhone;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstStreet;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstPostTown;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox9;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfo1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDistributionBoardKind;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRefDes;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFebdokVersion;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFebdokDate;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape9;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSystemNek;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfoPage;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfoPageCount;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupCircit;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooterCircuit;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCircuitID1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtElementKind1;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape3;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupDbBoard;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooterDbBoard;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPageNo;
        /// <summary>
        /// Calculated integer field holding the page-number offset written through iStartPage and
        /// added to PageNumber in the footer.
        /// </summary>
        private GrapeCity.ActiveReports.Data.Field fPageStart;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeaderDrawing;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooterDrawing;

    }
}
