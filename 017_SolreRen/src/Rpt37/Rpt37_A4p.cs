/*
 * Builds a paginated A4 portrait report from an XML file. Each record is a CircuitSubPart element,
 * printed as one table row under a group header keyed on the grandparent's ReferenceDesignation.
 * ReportStart sets up paper, colours, the logo and two data sources. PageStart counts pages within
 * the current group and places one of two sub-reports in the group header; groupHeader1_Format,
 * detail_Format and detail_BeforePrint then fill and size each row, and pageFooter_Format fills
 * the address and page-number block. These handlers share bFirst, iDetailHeight and iGrPageNumber,
 * so they depend on the engine's event order, and a field holding "." (or "-1" for numeric
 * columns) is printed blank.
 */
using System;
using MelmeVik;
using System.Drawing;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Xml;
using DDCssLib;
using SolreRen.Properties;
using FebUtil.Operations;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Data;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using DataField = GrapeCity.ActiveReports.Data.Field;
using FieldTypeEnum = GrapeCity.ActiveReports.Data.FieldTypeEnum;
using ARControl = GrapeCity.ActiveReports.SectionReportModel.ARControl;
using BorderLineStyle = GrapeCity.ActiveReports.BorderLineStyle;
using Color = System.Drawing.Color;
using ComboBox = System.Windows.Forms.ComboBox;
using Label = GrapeCity.ActiveReports.SectionReportModel.Label;
using Line = GrapeCity.ActiveReports.SectionReportModel.Line;
using NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage;
using PageOrientation = GrapeCity.ActiveReports.Document.Section.PageOrientation;
using PaddingEx = GrapeCity.ActiveReports.PaddingEx;
using Picture = GrapeCity.ActiveReports.SectionReportModel.Picture;
using RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle;
using SizeModes = GrapeCity.ActiveReports.SectionReportModel.SizeModes;
using Shape = GrapeCity.ActiveReports.SectionReportModel.Shape;
using SubReport = GrapeCity.ActiveReports.SectionReportModel.SubReport;
using TextBox = GrapeCity.ActiveReports.SectionReportModel.TextBox;

namespace SolreRen.Rpt37
{
    /// <summary>
    /// Circuit summary report, A4 portrait.
    /// </summary>
    public class Rpt37_A4p : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// True while the next row is the first one printed for a circuit on the current page. Only
        /// that row keeps its circuit ID and description text; later rows of the same circuit are
        /// blanked. It is set back to true by the constructor, by PageStart and when detail_Format
        /// sees the circuit change.
        /// </summary>
        private bool bFirst;
        /// <summary>
        /// Running sum of InchToCm of each printed row height since the page began.
        /// detail_BeforePrint adds to it, PageStart zeroes it, and detail_Format compares it with
        /// 15 to decide when to force a page break.
        /// </summary>
        private float iDetailHeight;
        /// <summary>
        /// Sub-report placed in subReport1 on the first page of a group; created in ReportStart and
        /// disposed in ReportEnd.
        /// </summary>
        private Rpt37_Sub1 rpt;
        /// <summary>
        /// Sub-report used instead of rpt on the second and later pages of a group.
        /// </summary>
        private Rpt37_SubPg2 rpt2;
        /// <summary>
        /// Pages printed so far for the current group: PageStart adds one and groupFooter1_Format
        /// sets it back to 0, so a value of 1 marks a group's first page.
        /// </summary>
        private int iGrPageNumber;
        /// <summary>
        /// Count of rows formatted on the current page, incremented by detail_Format and zeroed by
        /// PageStart.
        /// </summary>
        private int iRecCount;

        /// <summary>
        /// ReferenceDesignation of the current group, read from the record's grandparent in
        /// groupHeader1_Format and groupFooter1_Format and used for the bookmark path.
        /// </summary>
        private string strFord = "";

        /// <summary>
        /// Main data source whose records are the //CircuitSubPart nodes; detail_Format reads its
        /// CurrentPosition and NodeList to look at neighbouring records.
        /// </summary>
        private GrapeCity.ActiveReports.Data.XMLDataSource dsrpt;
        /// <summary>
        /// Contractor logo built in ReportStart from the LogoFile field and shown in bmpFirma.
        /// </summary>
        private Image imgLogoFile;
        /// <summary>
        /// Second source over the same file. PageStart replaces its NodeList with the current
        /// record's grandparent nodes and hands it to both sub-reports.
        /// </summary>
        private GrapeCity.ActiveReports.Data.XMLDataSource xmlDS;

        /// <summary>
        /// Path of the XML file. It must be set through strXmlFile before the report starts,
        /// because ReportStart opens both data sources from it.
        /// </summary>
        private string xmlfile;

        /// <summary>
        ///     Graphical object representing the entire side boundaries of the ActiveReport
        /// </summary>
        private Detail detail;

        /// <summary>
        ///     GrapeCity ActiveReports TextBox object
        ///     TextBox: txtCircuitID1
        /// </summary>
        private TextBox txtCircuitID1;

        /// <summary>
        ///     GrapeCity ActiveReports TextBox object
        ///     TextBox: txtCircuitLoadDescription1
        /// </summary>
        private TextBox txtCircuitLoadDescription1;

        /// <summary>
        ///     GrapeCity ActiveReports TextBox object
        ///     TextBox: txtKindOfDevice
        /// </summary>
        private TextBox txtKindOfDevice;

        /// <summary>
        ///     GrapeCity ActiveReports TextBox object
        ///     TextBox: txtInA
        /// </summary>
        private TextBox txtInA;

        /// <summary>
        ///     GrapeCity ActiveReports TextBox object
        ///     TextBox: txtKar
        /// </summary>
        private TextBox txtKar;

        /// <summary>
        ///     GrapeCity ActiveReports TextBox object
        ///     TextBox: txtKabelS
        /// </summary>
        private TextBox txtKabelS;

        /// <summary>
        ///     GrapeCity ActiveReports TextBox object
        ///     TextBox: txtKabelL
        /// </summary>
        private TextBox txtKabelL;

        /// <summary>
        ///     GrapeCity ActiveReports TextBox object
        ///     TextBox: txtRefInst
        /// </summary>
        private TextBox txtRefInst;

        /// <summary>
        ///     GrapeCity ActiveReports TextBox object
        ///     TextBox: txtCircuitTerminalNumber1
        /// </summary>
        private TextBox txtCircuitTerminalNumber1;

        /// <summary>
        ///     GrapeCity ActiveReports TextBox object
        ///     TextBox: txtJfbItem
        /// </summary>
        private TextBox txtJfbItem;

        /// <summary>
        ///     Graphical object representing page formatting at the start of each page
        /// </summary>
        private PageHeader pageHeader;

        /// <summary>
        ///     Graphical object representing page formatting at the end of each page
        /// </summary>
        private PageFooter pageFooter;

        /// <summary>
        ///     GrapeCity ActiveReports Line object
        ///     Line: line1
        /// </summary>
        private Line line1;

        /// <summary>
        ///     Graphical object repsenting the main header section of the report
        /// </summary>
        private GroupHeader groupHeader1;

        /// <summary>
        ///     GrapeCity ActiveReports SubReport object
        ///     SubReport: subReport1
        /// </summary>
        private SubReport subReport1;

        /// <summary>
        ///     GrapeCity ActiveReports TextBox object
        ///     TextBox: textBox2
        /// </summary>
        private TextBox textBox2;

        /// <summary>
        ///     GrapeCity ActiveReports TextBox object
        ///     TextBox: textBox3
        /// </summary>
        private TextBox textBox3;

        /// <summary>
        ///     GrapeCity ActiveReports TextBox object
        ///     TextBox: textBox4
        /// </summary>
        private TextBox textBox4;

        /// <summary>
        ///     GrapeCity ActiveReports TextBox object
        ///     TextBox: textBox5
        /// </summary>
        private TextBox textBox5;

        /// <summary>
        ///     GrapeCity ActiveReports TextBox object
        ///     TextBox: textBox7
        /// </summary>
        private TextBox textBox7;

        /// <summary>
        ///     GrapeCity ActiveReports TextBox object
        ///     TextBox: textBox8
        /// </summary>
        private TextBox textBox8;

        /// <summary>
        ///     GrapeCity ActiveReports TextBox object
        ///     TextBox: textBox11
        /// </summary>
        private TextBox textBox11;

        /// <summary>
        ///     GrapeCity ActiveReports TextBox object
        ///     TextBox: textBox12
        /// </summary>
        private TextBox textBox12;

        /// <summary>
        ///     GrapeCity ActiveReports TextBox object
        ///     TextBox: textBox13
        /// </summary>
        private TextBox textBox13;

        /// <summary>
        ///     GrapeCity ActiveReports TextBox object
        ///     TextBox: textBox14
        /// </summary>
        private TextBox textBox14;

        /// <summary>
        ///     GrapeCity ActiveReports TextBox object
        ///     TextBox: textBox15
        /// </summary>
        private TextBox textBox15;

        /// <summary>
        ///     GrapeCity ActiveReports TextBox object
        ///     TextBox: textBox16
        /// </summary>
        private TextBox textBox16;

        /// <summary>
        ///     GrapeCity ActiveReports TextBox object
        ///     TextBox: textBox17
        /// </summary>
        private TextBox textBox17;

        /// <summary>
        ///     GrapeCity ActiveReports TextBox object
        ///     TextBox: textBox18
        /// </summary>
        private TextBox textBox18;

        /// <summary>
        ///     Graphical object repsenting the main footer section of the report
        /// </summary>
        private GroupFooter groupFooter1;

        /// <summary>
        ///     GrapeCity ActiveReports Shape object
        ///     Shape: shape6
        /// </summary>
        private Shape shape6;

        /// <summary>
        ///     GrapeCity ActiveReports TextBox object
        ///     TextBox: txtSystemVolt
        /// </summary>
        private TextBox txtSystemVolt;

        /// <summary>
        ///     GrapeCity ActiveReports Shape object
        ///     Shape: shape5
        /// </summary>
        private Shape shape5;

        /// <summary>
        ///     GrapeCity ActiveReports TextBox object
        ///     TextBox: txtInstName
        /// </summary>
        private TextBox txtInstName;

        /// <summary>
        ///     GrapeCity ActiveReports Shape object
        ///     Shape: shape8
        /// </summary>
        private Shape shape8;

        /// <summary>
        ///     GrapeCity ActiveReports Shape object
        ///     Shape: shape7
        /// </summary>
        private Shape shape7;

        /// <summary>
        ///     GrapeCity ActiveReports Shape object
        ///     Shape: shape2
        /// </summary>
        private Shape shape2;

        /// <summary>
        ///     GrapeCity ActiveReports Picture object
        ///     Picture: bmpFebdokLogo
        /// </summary>
        private Picture bmpFebdokLogo;

        /// <summary>
        ///     GrapeCity ActiveReports Picture object
        ///     Picture: bmpFirma
        /// </summary>
        private Picture bmpFirma;

        /// <summary>
        ///     GrapeCity ActiveReports TextBox object
        ///     TextBox: txtCtrName
        /// </summary>
        private TextBox txtCtrName;

        /// <summary>
        ///     GrapeCity ActiveReports TextBox object
        ///     TextBox: txtCtrDep
        /// </summary>
        private TextBox txtCtrDep;

        /// <summary>
        ///     GrapeCity ActiveReports TextBox object
        ///     TextBox: txtCtrStreet
        /// </summary>
        private TextBox txtCtrStreet;

        /// <summary>
        ///     GrapeCity ActiveReports TextBox object
        ///     TextBox: txtCtrPostalTown
        /// </summary>
        private TextBox txtCtrPostalTown;

        /// <summary>
        ///     GrapeCity ActiveReports TextBox object
        ///     TextBox: txtCtrPhone
        /// </summary>
        private TextBox txtCtrPhone;

        /// <summary>
        ///     GrapeCity ActiveReports TextBox object
        ///     TextBox: textBox1
        /// </summary>
        private TextBox textBox1;

        /// <summary>
        ///     GrapeCity ActiveReports TextBox object
        ///     TextBox: txtInstStreet
        /// </summary>
        private TextBox txtInstStreet;

        /// <summary>
        ///     GrapeCity ActiveReports TextBox object
        ///     TextBox: txtInstPostTown
        /// </summary>
        private TextBox txtInstPostTown;

        /// <summary>
        ///     GrapeCity ActiveReports TextBox object
        ///     TextBox: textBox9
        /// </summary>
        private TextBox textBox9;

        /// <summary>
        ///     GrapeCity ActiveReports ReportInfo object
        ///     ReportInfo: reportInfo1
        /// </summary>
        private ReportInfo reportInfo1;

        /// <summary>
        ///     GrapeCity ActiveReports TextBox object
        ///     TextBox: txtDesc
        /// </summary>
        private TextBox txtDesc;

        /// <summary>
        ///     GrapeCity ActiveReports TextBox object
        ///     TextBox: txtFebdokVersion
        /// </summary>
        private TextBox txtFebdokVersion;

        /// <summary>
        ///     GrapeCity ActiveReports TextBox object
        ///     TextBox: txtFebdokDate
        /// </summary>
        private TextBox txtFebdokDate;

        /// <summary>
        ///     GrapeCity ActiveReports Shape object
        ///     Shape: shape9
        /// </summary>
        private Shape shape9;

        /// <summary>
        ///     GrapeCity ActiveReports TextBox object
        ///     TextBox: txtSystemNek
        /// </summary>
        private TextBox txtSystemNek;

        /// <summary>
        ///     GrapeCity ActiveReports ReportInfo object
        ///     ReportInfo: reportInfoPage
        /// </summary>
        private ReportInfo reportInfoPage;

        /// <summary>
        ///     GrapeCity ActiveReports ReportInfo object
        ///     ReportInfo: reportInfoPageCount
        /// </summary>
        private ReportInfo reportInfoPageCount;

        /// <summary>
        ///     GrapeCity ActiveReports Shape object
        ///     Shape: shape1
        /// </summary>
        private Shape shape1;

        /// <summary>
        ///     GrapeCity ActiveReports Label object
        ///     Label: label1
        /// </summary>
        private Label label1;

        /// <summary>
        ///     GrapeCity ActiveReports Label object
        ///     Label: label2
        /// </summary>
        private Label label2;

        /// <summary>
        ///     GrapeCity ActiveReports TextBox object
        ///     TextBox: textBox6
        /// </summary>
        private TextBox textBox6;

        /// <summary>
        ///     GrapeCity ActiveReports Label object
        ///     Label: LblHeadTxt
        /// </summary>
        private Label LblHeadTxt;

        /// <summary>
        ///     GrapeCity ActiveReports DataField object
        ///     DataField: fPageStart
        /// </summary>
        private DataField fPageStart;

        /// <summary>
        ///     GrapeCity ActiveReports TextBox object
        ///     TextBox: txtPageNo
        /// </summary>
        private TextBox txtPageNo;

        /// <summary>
        /// Builds the section layout and marks the next row as a circuit's first. strXmlFile, and
        /// optionally iStartPage and bMultiRpt, have to be set before the report runs.
        /// </summary>
        public Rpt37_A4p()
        {
            // Required for Windows Form Designer support
            InitializeComponent();
            bFirst = true;    //  first time in the repeating main header set to true
        }

        /// <summary>
        ///     Get/Set Le nom du fichier XML
        /// </summary>
        public string strXmlFile
        {
            get { return xmlfile; }
            set { xmlfile = value; }
        }

        /// <summary>
        ///     Sets the page number
        /// </summary>
        public int iStartPage
        {
            // Stores one less than the given start page in the calculated field fPageStart, so the
            // getter returns value - 1. pageFooter_Format adds PageNumber to this, so a start of 5
            // on page 1 gives 4 + 1 = 5.
            set { fPageStart.Value = value - 1; }

            // The unboxing cast throws if fPageStart.Value was never set and is still null; this
            // getter is only read in the footer when bMultiRpt is true.
            get { return (int) fPageStart.Value; }
        }

        /// <summary>
        ///     Include Installation Summary if more than one part is printed
        /// </summary>
        public bool bMultiRpt { get; set; }

        /// <summary>
        ///     Lecture des données
        /// </summary>
        private string SplitXMLString(string strItem, string strXML)
        {
            // Returns the text between the first <strItem> and the first </strItem> in strXML by
            // plain string search, not XML parsing. For "CircuitID" in "<CircuitID>7</CircuitID>",
            // iItemLength is 9 and the text starts at 0 + 9 + 2 = 11. The closing tag starts at
            // 12, so the result is the one character "7". If the closing tag is absent, the
            // computed length is negative and Substring throws ArgumentOutOfRangeException.
            int iItemLength;
            int iStartPos;
            int iEndPos;
            string strResult = "";

            iItemLength = strItem.Length;

            iStartPos = strXML.IndexOf("<" + strItem + ">");
            iEndPos = strXML.IndexOf("</" + strItem + ">");
            strResult = strXML.Substring(iStartPos + iItemLength + 2,
                iEndPos - (iStartPos + iItemLength + 2));
            return strResult;
        }

        /// <summary>
        ///     Sélection des couleurs en fonction des propriétés du PC
        /// </summary>
        private void Rpt37_A4p_ReportStart(object sender, EventArgs e)
        {
            // Both sub-reports are created first, before any step that can fail, so ReportEnd can
            // always dispose them; PageStart chooses between them for each page.
            rpt = new Rpt37_Sub1();
            rpt2 = new Rpt37_SubPg2();
            string strLogo = "";
            LblHeadTxt.Text = Resources.IDS_RappName_37;

            // Each of the fourteen text boxes in groupHeader1 gets the shared background and
            // foreground colours from CommonItems.
            textBox2.BackColor = CommonItems.clBackGround;
            textBox2.ForeColor = CommonItems.clForeGround;

            textBox3.BackColor = CommonItems.clBackGround;
            textBox3.ForeColor = CommonItems.clForeGround;

            textBox4.BackColor = CommonItems.clBackGround;
            textBox4.ForeColor = CommonItems.clForeGround;

            textBox5.BackColor = CommonItems.clBackGround;
            textBox5.ForeColor = CommonItems.clForeGround;

            textBox7.BackColor = CommonItems.clBackGround;
            textBox7.ForeColor = CommonItems.clForeGround;

            textBox8.BackColor = CommonItems.clBackGround;
            textBox8.ForeColor = CommonItems.clForeGround;

            textBox11.BackColor = CommonItems.clBackGround;
            textBox11.ForeColor = CommonItems.clForeGround;

            textBox14.BackColor = CommonItems.clBackGround;
            textBox14.ForeColor = CommonItems.clForeGround;

            textBox15.BackColor = CommonItems.clBackGround;
            textBox15.ForeColor = CommonItems.clForeGround;

            textBox16.BackColor = CommonItems.clBackGround;
            textBox16.ForeColor = CommonItems.clForeGround;

            textBox12.BackColor = CommonItems.clBackGround;
            textBox12.ForeColor = CommonItems.clForeGround;

            textBox13.BackColor = CommonItems.clBackGround;
            textBox13.ForeColor = CommonItems.clForeGround;

            textBox17.BackColor = CommonItems.clBackGround;
            textBox17.ForeColor = CommonItems.clForeGround;

            textBox18.BackColor = CommonItems.clBackGround;
            textBox18.ForeColor = CommonItems.clForeGround;

            // Printer setup is wrapped so that a failure only shows a message box; the
            // PageSettings below still run. PaperSize takes hundredths of an inch, hence the
            // factor 100 and the truncating int cast.
            try
            {
                Document.Printer.PrinterName = "";
                PageSettings.PaperKind = PaperKind.Custom;
                Document.Printer.PaperSize = new PaperSize("A4", (int) (CmToInch(21f) * 100), (int) (CmToInch(29.7f) * 100));
            }
            catch (Exception eSetPrinterDefaults)
            {
                MessageBox.Show(eSetPrinterDefaults.Message, "Papersize error");
            }
            // With DefaultPaperSize off, the explicit PaperHeight and PaperWidth below are used;
            // these values replace those set in InitializeComponent.
            PageSettings.DefaultPaperSize = false;
            PageSettings.Margins.Bottom = CmToInch(1);
            PageSettings.Margins.Left = CmToInch(2);
            PageSettings.Margins.Right = CmToInch(1);
            PageSettings.Margins.Top = CmToInch(1);
            PageSettings.Orientation = PageOrientation.Portrait;
            PageSettings.PaperHeight = CmToInch(29.7f);
            PageSettings.PaperWidth = CmToInch(21f);
            // Printable width: 21 cm of paper minus the 2 cm left and 1 cm right margins leaves 18
            // cm, so 17.86 cm fits inside it.
            PrintWidth = CmToInch(17.86f);

            //  Lesen der Daten
            try
            {
                // Each record is one CircuitSubPart element, and field paths elsewhere are
                // relative to it. "../" reaches the parent, which carries CircuitID, and "../../"
                // reaches the grandparent, which carries ReferenceDesignation and the system data.
                dsrpt = new XMLDataSource(strXmlFile, "//CircuitSubPart");
                                   DataSource = dsrpt;
                strLogo = ((XMLDataSource) DataSource).
                                   Field("../../../ProjectData/Contractor/LogoFile", false).
                                   ToString();

                // A LogoFile of "." or an empty string hides the logo picture instead of loading
                // it.
                if (strLogo != ".")
                {
                    if (!string.IsNullOrEmpty(strLogo))
                    {
                        // BitmapService turns the stored logo string into an Image, which is kept
                        // in imgLogoFile and shown by bmpFirma.
                        imgLogoFile = FebUtil.Operations.BitmapService.GetImageForBitmapString(strLogo);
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
            catch (Exception excNoReport)
            {
                // If the file cannot be opened or read, the message is shown and the run is
                // cancelled; the return skips creating xmlDS.
                MessageBox.Show(excNoReport.Message);
                Cancel();
                return;
            }
            // Opened on the same file. Its NodeList is overwritten on every page in PageStart, so
            // the //Circuit pattern only sets up the object.
            xmlDS = new XMLDataSource(strXmlFile, "//Circuit");
        }

        /// <summary>
        /// Releases both sub-reports and their documents, then forces a full collection and waits
        /// for finalizers so their resources are freed before the report finishes.
        /// </summary>
        private void Rpt37_A4p_ReportEnd(object sender, EventArgs e)
        {
            //  Beendet das Sub-Reportobjekt rpt (falts ein freigegeben wird)
            rpt.Document.Dispose();
            rpt2.Document.Dispose();
            rpt.Dispose();
            rpt2.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        ///     Formattage de l'entête avant d'imprimére la section Header
        /// </summary>
        private void Rpt37_A4p_PageStart(object sender, EventArgs e)
        {
            // Datenquelle für Schützfelder
            xmlDS.NodeList = (XmlNodeList) ((XMLDataSource) DataSource).Field("../..", true);

            // Both sub-reports share xmlDS, whose node list was just set to the grandparent of the
            // current record. Whichever one is placed in subReport1 therefore reads the data of
            // the group being printed.
            rpt.DataSource = xmlDS;
            rpt2.DataSource = xmlDS;

            // ***  for repeating the main group header
            bFirst = true;

            //  *** Nr. of printed pages for a group
            iGrPageNumber = iGrPageNumber + 1;

            // *** Nr. of records printed for a group
            iRecCount = 0;

            // Zeroed so that the row-height budget checked in detail_Format starts fresh on each
            // page.
            iDetailHeight = 0;

            //  damit wir wissen, welche Unterreport wir anderen müssen
            if (iGrPageNumber == 1)
            {
                // On a group's first page the page header is shown and subReport1 gets rpt. On
                // later pages of the same group, counted since groupFooter1_Format last reset
                // iGrPageNumber to 0, the header is hidden and rpt2 is used.
                pageHeader.Visible = true;
                subReport1.Report = rpt;
            }
            else
            {
                pageHeader.Visible = false;
                subReport1.Report = rpt2;
            }
        }

        /// <summary>
        /// Runs at each group break on ../../ReferenceDesignation. Because the header repeats on
        /// every page, it also runs at each page start within a group.
        /// </summary>
        private void groupHeader1_Format(object sender, EventArgs e)
        {
            // damit Seitenumbruch bei Stromkreisverteiler funktioniert

            strFord = (((XMLDataSource) DataSource).Field("../../ReferenceDesignation", false)).ToString();
            // The bookmark is the report's resource name, a backslash, and then the
            // ReferenceDesignation, so the bookmark tree has one child entry per group.
            groupHeader1.AddBookmark(Resources.IDS_RappName_37 + "\\" + strFord);

            // DesignBasis and the voltage line are written into page footer boxes. If the field
            // holds ".", the box is not touched and keeps whatever text it already had.
            if (((XMLDataSource) DataSource).Field("../../DesignBasis", false).ToString() != ".")
            {
                txtSystemNek.Text = ((XMLDataSource) DataSource).Field("../../DesignBasis", false).ToString();
            }

            // The voltage line needs a NominalVoltage other than "-1" and a DistributionType other
            // than "."; for 230 and TN the box shows "230 V TN".
            if (((XMLDataSource) DataSource).Field("../../NominalVoltage", false).ToString() != "-1" &&
                ((XMLDataSource) DataSource).Field("../../DistributionType", false).ToString() != ".")
            {
                txtSystemVolt.Text = string.Format("{0} V {1}",
                    ((XMLDataSource) DataSource).Field("../../NominalVoltage", false).ToString(),
                    ((XMLDataSource) DataSource).Field("../../DistributionType", false).ToString());
            }
        }

        /// <summary>
        /// Runs after detail_Format for each row, once the grown heights are known. Every box in
        /// the row is set to the taller of the two measured boxes so the cell borders line up, and
        /// that height is added to iDetailHeight.
        /// </summary>
        private void detail_BeforePrint(object sender, EventArgs e)
        {
            float newHeight;
            float textBoxHeight1;
            float textBoxHeight2;

            textBoxHeight1 = txtCircuitLoadDescription1.Height;
            textBoxHeight2 = txtCircuitID1.Height;

            // Only the description and circuit ID boxes are measured; for example, heights 0.21
            // and 0.42 set all ten boxes to 0.42.
            newHeight = Math.Max(textBoxHeight1, textBoxHeight2);
            // Converted with InchToCm so the running total can be compared with the threshold of
            // 15 in detail_Format.
            iDetailHeight = iDetailHeight + InchToCm(newHeight);

            txtCircuitLoadDescription1.Height = newHeight;
            txtCircuitID1.Height = newHeight;
            txtKindOfDevice.Height = newHeight;
            txtInA.Height = newHeight;
            txtKar.Height = newHeight;
            txtKabelS.Height = newHeight;
            txtKabelL.Height = newHeight;
            txtRefInst.Height = newHeight;
            txtCircuitTerminalNumber1.Height = newHeight;
            txtJfbItem.Height = newHeight;
        }

        /// <summary>
        /// Decides per row whether the circuit ID and description are shown, whether their bottom
        /// border is drawn, and whether to break the page. It does this by comparing the current
        /// record with its neighbours in dsrpt.NodeList, then blanks placeholder values in the
        /// other columns.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            int iNaechst;
            int iAnzahl;
            string strcircIDakt = "";
            string strcircIDnaechst = "";
            string strcircIDvorher = "";
            string strFordakt = "";
            string strFornaechst = "";
            // Threshold for iDetailHeight. Once the rows already printed on this page add up to 15
            // or more, a row that is not the last record forces a page break after itself.
            int iZeilenhoehe = 15;

            iRecCount = iRecCount + 1;

            // A record whose parent has CircuitID "." is hidden and skips the rest of this method.
            // The next line makes the section visible again for the following rows.
            if (((XMLDataSource) DataSource).Field("../CircuitID", false).ToString() == ".")
            {
                detail.Visible = false;
                return;
            }
            detail.Visible = true;

            // CurrentPosition is this record's index in NodeList, as used with Item below. Only
            // when a following record exists are the next record's values compared; the last
            // record takes the else branch.
            iNaechst = dsrpt.CurrentPosition;
            iAnzahl = dsrpt.Count;

            if (iNaechst < iAnzahl - 1)
            {
                // The circuit IDs and ReferenceDesignations of this record and the next are cut
                // from the parent's and grandparent's InnerXml with SplitXMLString.
                strcircIDakt = SplitXMLString("CircuitID", dsrpt.NodeList.Item(iNaechst).ParentNode.InnerXml);
                strcircIDnaechst = SplitXMLString("CircuitID", dsrpt.NodeList.Item(iNaechst + 1).ParentNode.InnerXml);
                strFordakt = SplitXMLString("ReferenceDesignation",
                    dsrpt.NodeList.Item(iNaechst).ParentNode.ParentNode.InnerXml);
                strFornaechst = SplitXMLString("ReferenceDesignation",
                    dsrpt.NodeList.Item(iNaechst + 1).ParentNode.ParentNode.InnerXml);

                // Cleared first because the same section object formats every row, so a break set
                // for an earlier row would otherwise stay in effect.
                detail.NewPage = NewPage.None;

                // Next record is in the same circuit. When there is room on the page, the ID and
                // description cells stay open at the bottom if the next row also has the same
                // ReferenceDesignation, so consecutive rows of one circuit read as one merged
                // cell.
                if (strcircIDakt.CompareTo(strcircIDnaechst) == 0)
                {
                    if (iDetailHeight < iZeilenhoehe)
                    {
                        if (strFordakt.CompareTo(strFornaechst) == 0)
                        {
                            txtCircuitID1.Border.BottomStyle = BorderLineStyle.None;
                            txtCircuitLoadDescription1.Border.BottomStyle = BorderLineStyle.None;
                        }
                        else
                        {
                            txtCircuitID1.Border.BottomStyle = BorderLineStyle.Solid;
                            txtCircuitLoadDescription1.Border.BottomStyle = BorderLineStyle.Solid;
                        }
                        // Only the first row of the circuit on this page keeps its ID and
                        // description text; bFirst is consumed here and the following rows are
                        // blanked.
                        if (bFirst)
                        {
                            bFirst = false;
                        }
                        else
                        {
                            txtCircuitID1.Text = "";
                            txtCircuitLoadDescription1.Text = "";
                        }
                    }
                    else
                    {
                        // Page budget reached inside a circuit. The border closes the cell and the
                        // page breaks after this row; PageStart then sets bFirst to true, so the
                        // circuit's ID is printed again on the next page.
                        txtCircuitID1.Border.BottomStyle = BorderLineStyle.Solid;
                        txtCircuitLoadDescription1.Border.BottomStyle = BorderLineStyle.Solid;

                        if (!bFirst)
                        {
                            txtCircuitID1.Text = "";
                            txtCircuitLoadDescription1.Text = "";
                        }
                        detail.NewPage = NewPage.After;
                    }
                }
                else
                {
                    // Next record starts another circuit, so the cell is closed with a bottom
                    // border, and bFirst is set so that circuit's first row shows its ID.
                    if (iDetailHeight < iZeilenhoehe)
                    {
                        txtCircuitID1.Border.BottomStyle = BorderLineStyle.Solid;
                        txtCircuitLoadDescription1.Border.BottomStyle = BorderLineStyle.Solid;

                        if (!bFirst)
                        {
                            txtCircuitID1.Text = "";
                            txtCircuitLoadDescription1.Text = "";
                        }
                        bFirst = true;
                    }
                    else
                    {
                        txtCircuitID1.Border.BottomStyle = BorderLineStyle.Solid;
                        txtCircuitLoadDescription1.Border.BottomStyle = BorderLineStyle.Solid;

                        if (!bFirst)
                        {
                            txtCircuitID1.Text = "";
                            txtCircuitLoadDescription1.Text = "";
                        }
                        // As in the page-full branch above, the next circuit then starts on a new
                        // page.
                        detail.NewPage = NewPage.After;
                    }
                }
            }
            else
            {
                // Last record: with no next row to compare, the cell is closed and no page break
                // is set here.
                txtCircuitID1.Border.BottomStyle = BorderLineStyle.Solid;
                txtCircuitLoadDescription1.Border.BottomStyle = BorderLineStyle.Solid;
            }

            // For any record after the first, the previous record's circuit ID is read for the
            // check below; on the first record strcircIDvorher stays empty.
            if (iNaechst > 0)
            {
                strcircIDvorher = SplitXMLString("CircuitID", dsrpt.NodeList.Item(iNaechst - 1).ParentNode.InnerXml);
                strcircIDakt = SplitXMLString("CircuitID", dsrpt.NodeList.Item(iNaechst).ParentNode.InnerXml);
                SplitXMLString("ReferenceDesignation",
                    dsrpt.NodeList.Item(iNaechst - 1).ParentNode.ParentNode.InnerXml);
            }

            // Extra blanking for rows that continue the previous circuit. On the last record,
            // strFordakt and strFornaechst are both still empty, so the third test passes there.
            if (strcircIDakt.CompareTo(strcircIDvorher) == 0 && !bFirst && strFordakt.CompareTo(strFornaechst) == 0)
            {
                txtCircuitID1.Text = "";
                txtCircuitLoadDescription1.Text = "";
            }

            // GetKindOfDevice maps the stored kind to the shown text; a stored "-1" is also
            // coloured red, and every other value black.
            txtKindOfDevice.Text =
                CommonItems.GetKindOfDevice(((XMLDataSource) DataSource).Field("ProtectiveDeviceKind", false).ToString());

            if (((XMLDataSource) DataSource).Field("ProtectiveDeviceKind", false).ToString() == "-1")
                txtKindOfDevice.ForeColor = Color.Red;
            else
                txtKindOfDevice.ForeColor = Color.Black;

            // An RCD tripping current of "0" or "-1" is printed as empty.
            if (txtJfbItem.Value.ToString() == "0" || txtJfbItem.Value.ToString() == "-1")
            {
                txtJfbItem.Text = "";
            }

            if (txtCircuitTerminalNumber1.Value.ToString() == ".")
            {
                txtCircuitTerminalNumber1.Text = "";
            }

            if (txtCircuitLoadDescription1.Value.ToString() == ".")
            {
                txtCircuitLoadDescription1.Text = "";
            }

            if (txtKar.Value.ToString() == ".")
            {
                txtKar.Text = "";
            }

            // When the set value is "-1", the nominal current field is shown instead. If that is
            // also "." or "-1", the next check blanks the cell.
            if (((XMLDataSource) DataSource).Field("ProtectiveDeviceNominalCurrentSetValue", false).ToString() == "-1")
            {
                txtInA.Value = ((XMLDataSource) DataSource).Field("ProtectiveDeviceNominalCurrent", false);
            }

            if (txtInA.Value.ToString() == "." || txtInA.Value.ToString() == "-1")
            {
                txtInA.Text = "";
            }

            // Cable size, cable length and installation method follow the same rule: "." or "-1"
            // prints as empty.
            if (txtKabelS.Value.ToString() == "." || txtKabelS.Value.ToString() == "-1")
            {
                txtKabelS.Text = "";
            }

            if (txtKabelL.Value.ToString() == "." || txtKabelL.Value.ToString() == "-1")
            {
                txtKabelL.Text = "";
            }

            if (txtRefInst.Value.ToString() == "." || txtRefInst.Value.ToString() == "-1")
            {
                txtRefInst.Text = "";
            }
        }

        /// <summary>
        /// The group footer has zero height and NewPage.After, so each ReferenceDesignation group
        /// ends with a page break. Resetting iGrPageNumber makes the next PageStart treat the
        /// coming page as a group's first.
        /// </summary>
        private void groupFooter1_Format(object sender, EventArgs e)
        {
            iGrPageNumber = 0;
            strFord = (((XMLDataSource) DataSource).Field("../../ReferenceDesignation", false)).ToString();
        }

        /// <summary>
        /// Fills the footer on every page. The product logo resource depends on whether the license
        /// country string contains "UK".
        /// </summary>
        private void pageFooter_Format(object sender, EventArgs e)
        {
            if (CommonItems.strLicCountry.Contains("UK"))
            {
                bmpFebdokLogo.Image = Resources.DesignGenie;
            }
            else
            {
                bmpFebdokLogo.Image = Resources.febdok_logo;
            }

            txtDesc.Text = Resources.IDS_RappName_37;

            // With bMultiRpt set, the footer shows the page number continued from earlier parts in
            // brackets. For example, iStartPage set to 5 stores 4, so page 3 shows "(7)".
            if (bMultiRpt)
            {
                txtPageNo.Text = string.Format("({0})", iStartPage + PageNumber);
            }

            string strStreet = "";
            string strHausnr = "";
            // Street name and number, then postal code and district, are read from
            // ProjectData/Installation. Each "." becomes an empty string and the two parts are
            // joined with a space, so two empty parts give a single space.
            if (((XMLDataSource) DataSource).Field("../../../ProjectData/Installation/StreetName", false).ToString() ==
                ".")
            {
                strStreet = "";
            }
            else
            {
                strStreet = ((XMLDataSource) DataSource).Field("../../../ProjectData/Installation/StreetName", false).ToString
                    ();
            }
            if (((XMLDataSource) DataSource).Field("../../../ProjectData/Installation/StreetNumber", false).ToString() ==
                ".")
            {
                strHausnr = "";
            }
            else
            {
                strHausnr = ((XMLDataSource) DataSource).Field("../../../ProjectData/Installation/StreetNumber", false).
                    ToString
                    ();
            }
            txtInstStreet.Text = string.Format("{0} {1}", strStreet, strHausnr);


            // strStreet and strHausnr are reused as the first and second part of each line that
            // follows.
            strStreet = strHausnr = "";
            if (((XMLDataSource) DataSource).Field("../../../ProjectData/Installation/PostalCode", false).ToString() ==
                ".")
            {
                strStreet = "";
            }
            else
            {
                strStreet = ((XMLDataSource) DataSource).Field("../../../ProjectData/Installation/PostalCode", false).
                    ToString
                    ();
            }
            if (((XMLDataSource) DataSource).Field("../../../ProjectData/Installation/PostalDistrict", false).ToString
                () == ".")
            {
                strHausnr = "";
            }
            else
            {
                strHausnr = ((XMLDataSource) DataSource).Field("../../../ProjectData/Installation/PostalDistrict", false)
                                                        .ToString
                    ();
            }
            txtInstPostTown.Text = string.Format("{0} {1}", strStreet, strHausnr);

            strStreet = strHausnr = "";
            // Name, department and street are bound fields, so only the "." case needs handling:
            // the box is emptied, and otherwise the bound value stays.
            if (((XMLDataSource) DataSource).Field("../../../ProjectData/Installation/Name", false).ToString() == ".")
            {
                txtInstName.Text = "";
            }

            if (((XMLDataSource) DataSource).Field("../../../ProjectData/Contractor/Name", false).ToString() == ".")
            {
                txtCtrName.Text = "";
            }

            if (((XMLDataSource) DataSource).Field("../../../ProjectData/Contractor/Department", false).ToString() == ".")
            {
                txtCtrDep.Text = "";
            }

            if (((XMLDataSource) DataSource).Field("../../../ProjectData/Contractor/StreetAddress", false).ToString() ==
                ".")
            {
                txtCtrStreet.Text = "";
            }

            // Contractor postal code and district are joined like the installation address above.
            if (((XMLDataSource) DataSource).Field("../../../ProjectData/Contractor/PostalCode", false).ToString() == ".")
            {
                strStreet = "";
            }
            else
            {
                strStreet = ((XMLDataSource) DataSource).Field("../../../ProjectData/Contractor/PostalCode", false).ToString
                    ();
            }
            if (((XMLDataSource) DataSource).Field("../../../ProjectData/Contractor/PostalDistrict", false).ToString() ==
                ".")
            {
                strHausnr = "";
            }
            else
            {
                strHausnr = ((XMLDataSource) DataSource).Field("../../../ProjectData/Contractor/PostalDistrict", false).ToString
                    ();
            }
            txtCtrPostalTown.Text = string.Format("{0} {1}", strStreet, strHausnr);

            strStreet = strHausnr = "";
            if (((XMLDataSource) DataSource).Field("../../../ProjectData/Contractor/PhoneNumber", false).ToString() ==
                ".")
            {
                strStreet = "";
            }
            else
            {
                strStreet = ((XMLDataSource) DataSource).Field("../../../ProjectData/Contractor/PhoneNumber", false).ToString
                    ();
            }
            // The phone number is inserted into the format string from resources; "." gives that
            // format with an empty number.
            txtCtrPhone.Text = string.Format(Resources.IDS_PHONE_TXT, strStreet);
        }

        /// <summary>
        /// Wired to PageEnd in InitializeComponent and does nothing.
        /// </summary>
        private void Rpt37_A4p_PageEnd(object sender, EventArgs e)
        {
        }

        /// <summary>
        ///     Release the resources.
        /// </summary>
        /// <param name="disposing">Whether to release the managed resources.</param>
        protected override void Dispose(bool disposing)
        {
            // Adds nothing to the base disposal; the sub-reports are released in ReportEnd.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: creates the controls, binds row boxes to fields relative to each
        /// CircuitSubPart record, and adds the sections in order page header, group header, detail,
        /// group footer, page footer. groupHeader1 groups on ../../ReferenceDesignation, repeats on
        /// every page and keeps together. The data source and page settings set here are replaced
        /// in ReportStart, and fPageStart is the calculated Int32 field behind iStartPage.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt37_A4p));
            var xmlDataSource1 = new GrapeCity.ActiveReports.Data.XMLDataSource();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.txtCircuitID1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCircuitLoadDescription1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtKindOfDevice = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtInA = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtKar = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtKabelS = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtKabelL = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtRefInst = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCircuitTerminalNumber1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtJfbItem = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.LblHeadTxt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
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
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtInstStreet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtInstPostTown = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.reportInfo1 = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.txtDesc = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtFebdokVersion = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtFebdokDate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape9 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.txtSystemNek = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.reportInfoPage = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.reportInfoPageCount = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPageNo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.subReport1 = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox12 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox13 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox14 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox15 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox16 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox17 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox18 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.fPageStart = new GrapeCity.ActiveReports.Data.Field();
            ((System.ComponentModel.ISupportInitialize)(this.txtCircuitID1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCircuitLoadDescription1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKindOfDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKabelS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKabelL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRefInst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCircuitTerminalNumber1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJfbItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LblHeadTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSystemVolt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFebdokLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFirma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrDep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrStreet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPostalTown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstStreet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstPostTown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSystemNek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPageCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            //
            // txtCircuitID1
            //
            this.txtCircuitID1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCircuitID1.DataField = "../CircuitID";
            resources.ApplyResources(this.txtCircuitID1, "txtCircuitID1");
            this.txtCircuitID1.Name = "txtCircuitID1";
            this.txtCircuitID1.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            //
            // txtCircuitLoadDescription1
            //
            this.txtCircuitLoadDescription1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCircuitLoadDescription1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCircuitLoadDescription1.DataField = "../CircuitLoadDescription";
            resources.ApplyResources(this.txtCircuitLoadDescription1, "txtCircuitLoadDescription1");
            this.txtCircuitLoadDescription1.Name = "txtCircuitLoadDescription1";
            this.txtCircuitLoadDescription1.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            //
            // txtKindOfDevice
            //
            this.txtKindOfDevice.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtKindOfDevice.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtKindOfDevice.CanGrow = false;
            this.txtKindOfDevice.DataField = "ProtectiveDeviceKind";
            resources.ApplyResources(this.txtKindOfDevice, "txtKindOfDevice");
            this.txtKindOfDevice.Name = "txtKindOfDevice";
            //
            // txtInA
            //
            this.txtInA.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtInA.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtInA.DataField = "ProtectiveDeviceNominalCurrentSetValue";
            resources.ApplyResources(this.txtInA, "txtInA");
            this.txtInA.Name = "txtInA";
            //
            // txtKar
            //
            this.txtKar.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtKar.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtKar.DataField = "ProtectiveDeviceCurveDesignation";
            resources.ApplyResources(this.txtKar, "txtKar");
            this.txtKar.Name = "txtKar";
            //
            // txtKabelS
            //
            this.txtKabelS.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtKabelS.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtKabelS.DataField = "CableConductorCrossSectionalArea";
            resources.ApplyResources(this.txtKabelS, "txtKabelS");
            this.txtKabelS.Name = "txtKabelS";
            //
            // txtKabelL
            //
            this.txtKabelL.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtKabelL.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtKabelL.DataField = "CableLength";
            resources.ApplyResources(this.txtKabelL, "txtKabelL");
            this.txtKabelL.Name = "txtKabelL";
            //
            // txtRefInst
            //
            this.txtRefInst.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtRefInst.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtRefInst.DataField = "CableReferenceInstallationMethod";
            resources.ApplyResources(this.txtRefInst, "txtRefInst");
            this.txtRefInst.Name = "txtRefInst";
            //
            // txtCircuitTerminalNumber1
            //
            this.txtCircuitTerminalNumber1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCircuitTerminalNumber1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCircuitTerminalNumber1.DataField = "../CircuitTerminalNumber";
            resources.ApplyResources(this.txtCircuitTerminalNumber1, "txtCircuitTerminalNumber1");
            this.txtCircuitTerminalNumber1.Name = "txtCircuitTerminalNumber1";
            //
            // txtJfbItem
            //
            this.txtJfbItem.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtJfbItem.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtJfbItem.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtJfbItem.DataField = "RCDTrippingCurrent";
            resources.ApplyResources(this.txtJfbItem, "txtJfbItem");
            this.txtJfbItem.Name = "txtJfbItem";
            //
            // LblHeadTxt
            //
            this.LblHeadTxt.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.LblHeadTxt, "LblHeadTxt");
            this.LblHeadTxt.Name = "LblHeadTxt";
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
            this.txtInstName.DataField = "../../../ProjectData/Installation/Name";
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
            this.bmpFebdokLogo.LineColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.bmpFebdokLogo.Name = "bmpFebdokLogo";
            this.bmpFebdokLogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            //
            // bmpFirma
            //
            resources.ApplyResources(this.bmpFirma, "bmpFirma");
            this.bmpFirma.ImageData = null;
            this.bmpFirma.LineColor = System.Drawing.Color.FromArgb(255, 255, 255);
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
            // textBox1
            //
            this.textBox1.CanGrow = false;
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            //
            // txtInstStreet
            //
            resources.ApplyResources(this.txtInstStreet, "txtInstStreet");
            this.txtInstStreet.Name = "txtInstStreet";
            //
            // txtInstPostTown
            //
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
            // txtDesc
            //
            resources.ApplyResources(this.txtDesc, "txtDesc");
            this.txtDesc.Name = "txtDesc";
            //
            // txtFebdokVersion
            //
            this.txtFebdokVersion.DataField = "../../../FEBDOK/FEBDOKVersion";
            resources.ApplyResources(this.txtFebdokVersion, "txtFebdokVersion");
            this.txtFebdokVersion.Name = "txtFebdokVersion";
            //
            // txtFebdokDate
            //
            this.txtFebdokDate.DataField = "../../../FEBDOK/FEBDOKVersionDate";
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
            // textBox6
            //
            resources.ApplyResources(this.textBox6, "textBox6");
            this.textBox6.Name = "textBox6";
            //
            // txtPageNo
            //
            resources.ApplyResources(this.txtPageNo, "txtPageNo");
            this.txtPageNo.Name = "txtPageNo";
            //
            // detail
            //
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtCircuitID1,
            this.txtCircuitLoadDescription1,
            this.txtKindOfDevice,
            this.txtInA,
            this.txtKar,
            this.txtKabelS,
            this.txtKabelL,
            this.txtRefInst,
            this.txtCircuitTerminalNumber1,
            this.txtJfbItem});
            this.detail.Height = 0.2104167F;
            this.detail.Name = "detail";
            this.detail.BeforePrint += new System.EventHandler(this.detail_BeforePrint);
            this.detail.Format += new System.EventHandler(this.detail_Format);
            //
            // pageHeader
            //
            this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.LblHeadTxt});
            this.pageHeader.Height = 0.4583831F;
            this.pageHeader.Name = "pageHeader";
            //
            // pageFooter
            //
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.line1,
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
            this.textBox1,
            this.txtInstStreet,
            this.txtInstPostTown,
            this.textBox9,
            this.reportInfo1,
            this.txtDesc,
            this.txtFebdokVersion,
            this.txtFebdokDate,
            this.shape9,
            this.txtSystemNek,
            this.reportInfoPage,
            this.reportInfoPageCount,
            this.shape1,
            this.label1,
            this.label2,
            this.textBox6,
            this.txtPageNo});
            this.pageFooter.Height = 1.208333F;
            this.pageFooter.Name = "pageFooter";
            this.pageFooter.Format += new System.EventHandler(this.pageFooter_Format);
            //
            // groupHeader1
            //
            this.groupHeader1.CanShrink = true;
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.subReport1,
            this.textBox2,
            this.textBox3,
            this.textBox4,
            this.textBox5,
            this.textBox7,
            this.textBox8,
            this.textBox11,
            this.textBox12,
            this.textBox13,
            this.textBox14,
            this.textBox15,
            this.textBox16,
            this.textBox17,
            this.textBox18});
            this.groupHeader1.DataField = "../../ReferenceDesignation";
            this.groupHeader1.Height = 1.011598F;
            this.groupHeader1.KeepTogether = true;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            this.groupHeader1.Format += new System.EventHandler(this.groupHeader1_Format);
            //
            // subReport1
            //
            this.subReport1.CloseBorder = false;
            resources.ApplyResources(this.subReport1, "subReport1");
            this.subReport1.Name = "subReport1";
            this.subReport1.Report = null;
            //
            // textBox2
            //
            this.textBox2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.Name = "textBox2";
            //
            // textBox3
            //
            this.textBox3.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox3.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox3.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox3, "textBox3");
            this.textBox3.Name = "textBox3";
            //
            // textBox4
            //
            this.textBox4.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox4.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox4.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox4, "textBox4");
            this.textBox4.Name = "textBox4";
            //
            // textBox5
            //
            this.textBox5.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox5.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox5.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox5, "textBox5");
            this.textBox5.Name = "textBox5";
            //
            // textBox7
            //
            this.textBox7.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox7.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox7.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox7.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox7, "textBox7");
            this.textBox7.Name = "textBox7";
            //
            // textBox8
            //
            this.textBox8.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox8.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox8.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox8, "textBox8");
            this.textBox8.Name = "textBox8";
            //
            // textBox11
            //
            this.textBox11.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox11.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox11.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox11, "textBox11");
            this.textBox11.Name = "textBox11";
            //
            // textBox12
            //
            this.textBox12.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox12.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox12.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox12, "textBox12");
            this.textBox12.Name = "textBox12";
            //
            // textBox13
            //
            this.textBox13.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox13.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox13.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox13.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox13, "textBox13");
            this.textBox13.Name = "textBox13";
            //
            // textBox14
            //
            this.textBox14.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox14.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox14.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox14, "textBox14");
            this.textBox14.Name = "textBox14";
            //
            // textBox15
            //
            this.textBox15.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox15.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox15.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox15, "textBox15");
            this.textBox15.Name = "textBox15";
            //
            // textBox16
            //
            this.textBox16.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox16.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox16.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox16, "textBox16");
            this.textBox16.Name = "textBox16";
            //
            // textBox17
            //
            this.textBox17.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox17.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox17.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox17, "textBox17");
            this.textBox17.Name = "textBox17";
            //
            // textBox18
            //
            this.textBox18.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox18.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox18.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox18.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox18, "textBox18");
            this.textBox18.Name = "textBox18";
            //
            // groupFooter1
            //
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
            this.groupFooter1.PrintAtBottom = true;
            this.groupFooter1.Format += new System.EventHandler(this.groupFooter1_Format);
            //
            // fPageStart
            //
            this.fPageStart.DefaultValue = null;
            this.fPageStart.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.Int32;
            this.fPageStart.Formula = null;
            this.fPageStart.Name = "fPageStart";
            this.fPageStart.Tag = null;
            //
            // Rpt37_A4p
            //
            this.MasterReport = false;
            this.CalculatedFields.Add(this.fPageStart);
            xmlDataSource1.FileURL = "\\\\psf\\Home\\Documents\\Febdok_Component\\trunk\\SolreRen\\Documentation\\XML-Files" +
    "\\FEBDOK_DocumentXML_Type37.xml";
            xmlDataSource1.RecordsetPattern = "//CircuitSubPart";
            this.DataSource = xmlDataSource1;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.39375F;
            this.PageSettings.Margins.Left = 0.7875F;
            this.PageSettings.Margins.Right = 0.39375F;
            this.PageSettings.Margins.Top = 0.39375F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.268056F;
            this.PrintWidth = 7.0315F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: norm" +
                    "al; font-size: 10pt; color: Black; ddo-char-set: 204", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ddo-char-set: 204", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: i" +
                    "talic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.Rpt37_A4p_ReportStart);
            this.ReportEnd += new System.EventHandler(this.Rpt37_A4p_ReportEnd);
            this.PageStart += new System.EventHandler(this.Rpt37_A4p_PageStart);
            this.PageEnd += new System.EventHandler(this.Rpt37_A4p_PageEnd);
            ((System.ComponentModel.ISupportInitialize)(this.txtCircuitID1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCircuitLoadDescription1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKindOfDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKabelS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKabelL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRefInst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCircuitTerminalNumber1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJfbItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LblHeadTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSystemVolt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFebdokLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFirma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrDep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrStreet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPostalTown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstStreet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstPostTown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSystemNek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPageCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
