/*
 * Prints each //Check node of an XML file as a detail row on A4 portrait pages, grouped by
 * checklist id and then by check group name. ReportStart fixes paper and margins, binds the report
 * to the file, and builds two subreports with their own data sources. On every page the header
 * hands both subreports the main source's current nodes and shows A only on a checklist's first
 * page and B on later ones. iGrPageNumber carries that position: PageStart raises it and
 * groupFooter2 resets it, and because that footer forces a new page, each checklist counts again
 * from 1. strXmlFile must be set before the report runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using DDCssLib;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Data;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using System.Resources;

namespace SolreRen.Rpt35
{
    /// <summary>
    /// Headerreport for A4p portrait print
    /// </summary>
    public class Rpt35_A4p : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Path read through strXmlFile by ReportStart for the main data source and both subreport
        /// sources.
        /// </summary>
        private string xmlfile;
        private GrapeCity.ActiveReports.Data.XMLDataSource dsrpt;
        public int iRptNo;
        /// <summary>
        /// Page position within the current checklist; zeroed in ReportStart and groupFooter2,
        /// raised in PageStart, tested in pageHeader_Format.
        /// </summary>
        private int iGrPageNumber;
        /// <summary>
        /// Created once per run in ReportStart and reattached to the subreport controls on every
        /// page header.
        /// </summary>
        private Rpt35_A rptA;
        private Rpt35_B rptB;
        /// <summary>
        /// Built on the same file and pattern as the main source, but their NodeList is overwritten
        /// on each page header.
        /// </summary>
        private XMLDataSource xmlDS_A;
        private XMLDataSource xmlDS_B;


        public Rpt35_A4p()
        {
            InitializeComponent();
        }

        /// <summary>
        /// XmlFile :: xml-file for datasource
        /// </summary>
        public string strXmlFile
        {
            get { return xmlfile; }
            set { xmlfile = value; }
        }

        /// <summary>
        /// Stores value minus one in fPageStart, so the getter returns one less than was set:
        /// setting 5 stores 4, and the footer then prints (4 + 1) = "(5)" on page 1.
        /// </summary>
        public int iStartPage
        {
            get { return (int)fPageStart.Value; }
            set { fPageStart.Value = (value - 1); }
        }

        /// <summary>
        /// When true, the footer writes the offset page number into txtPageNo; otherwise that box
        /// is not touched.
        /// </summary>
        public bool bMultiRpt { get; set; }

        #region ReportEvents

        private void Rpt35_A4p_ReportStart(object sender, EventArgs e)
        {
            iGrPageNumber = 0;

            //set printer to A4 portrait
            try
            {
                // A failure anywhere in this block only shows a message; the report then continues
                // with the settings that follow.
                Document.Printer.PrinterName = "";

                PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
                // Size is in hundredths of an inch: 21 cm is about 8.27 in, giving 826 after
                // truncation, and 29.7 cm gives 1169.
                Document.Printer.PaperSize =
                    new PaperSize("A4", (int)(GrapeCity.ActiveReports.SectionReport.CmToInch(21) * 100), (int)(GrapeCity.ActiveReports.SectionReport.CmToInch(29.7F) * 100)); //210 x 297mm
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Papersize error");
            }

            // Left margin 2 cm, others 1 cm; these replace the designer values set in
            // InitializeComponent.
            PageSettings.DefaultPaperSize = false;
            PageSettings.Margins.Bottom = (GrapeCity.ActiveReports.SectionReport.CmToInch(1));
            PageSettings.Margins.Left = (GrapeCity.ActiveReports.SectionReport.CmToInch(2));
            PageSettings.Margins.Right = (GrapeCity.ActiveReports.SectionReport.CmToInch(1));
            PageSettings.Margins.Top = (GrapeCity.ActiveReports.SectionReport.CmToInch(1));
            PageSettings.Orientation = PageOrientation.Portrait;


            PageSettings.PaperHeight = (GrapeCity.ActiveReports.SectionReport.CmToInch(29.7F));
            PageSettings.PaperWidth = (GrapeCity.ActiveReports.SectionReport.CmToInch(21F));

            // Paper 21 cm less 2 cm and 1 cm margins leaves 18 cm, so 17.86 cm fits inside.
            PrintWidth = GrapeCity.ActiveReports.SectionReport.CmToInch(17.86F); //180mm - marginals

            try
            {
                // If this throws, a message is shown and DataSource keeps the one assigned in
                // InitializeComponent.
                dsrpt = new XMLDataSource(strXmlFile, "//Check");
                DataSource = dsrpt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            rptA = new Rpt35_A();
            rptB = new Rpt35_B();
            xmlDS_A = new XMLDataSource(strXmlFile, "//Check");
            xmlDS_B = new XMLDataSource(strXmlFile, "//Check");
        }


        private void Rpt35_A4p_PageStart(object sender, EventArgs e)
        {
            iGrPageNumber++;
        }


        private void detail_Format(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// PageHeader - data filling
        /// </summary>
        private void pageHeader_Format(object sender, EventArgs e)
        {
            // Both subreport sources receive the node set the main source returns for path "." at
            // the moment the header formats.
            xmlDS_A.NodeList = (XmlNodeList)((XMLDataSource)this.DataSource).Field(".", true);
            xmlDS_B.NodeList = (XmlNodeList)((XMLDataSource)this.DataSource).Field(".", true);
            rptA.DataSource = xmlDS_A;
            rptB.DataSource = xmlDS_B;
            subDetA.Report = rptA;
            subDetB.Report = rptB;

            // Both subreports are placed at the top left, so whichever one is visible takes the
            // same spot.
            PointF point = new PointF(0F, 0F);
            subDetA.Location = point;

            // A value of 1 means this is the first page since ReportStart or the last groupFooter2
            // reset.
            if (iGrPageNumber == 1)
            {
                subDetA.Visible = true;
                subDetB.Visible = false;

                point.Y = subDetA.Location.Y + subDetA.Height + GrapeCity.ActiveReports.SectionReport.CmToInch(0.3F);
            }
            else
            {
                subDetA.Visible = false;
                subDetB.Visible = true;
                subDetB.Location = point;

                point.Y = subDetB.Location.Y + subDetB.Height + GrapeCity.ActiveReports.SectionReport.CmToInch(0.3F);
            }
        }


        private void Rpt35_A4p_ReportEnd(object sender, EventArgs e)
        {
        }


        private void detail_BeforePrint(object sender, EventArgs e)
        {
            // Makes both bordered cells of a row equally tall so their borders line up: heights
            // 0.4 and 0.2 both become 0.4.
            float hgt = Math.Max(txtCheckDescription.Height, txtCheckInstruction1.Height);
            txtCheckInstruction1.Height = hgt;
            txtCheckDescription.Height = hgt;
        }

        #endregion

        /// <summary>
        /// PageFooter - filling for version label and page numbers 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pageFooter_Format(object sender, EventArgs e)
        {
            try
            {
                // The logo depends on whether the license country string contains "UK"; any
                // failure is only reported and the footer continues.
                if (CommonItems.strLicCountry.Contains("UK"))
                {
                    bmpFebdokLogo.Image = SolreRen.Properties.Resources.DesignGenie;
                }
                else
                {
                    bmpFebdokLogo.Image = SolreRen.Properties.Resources.febdok_logo;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Pagefooter:1 rpt35");
            }

            if (bMultiRpt)
            {
                txtPageNo.Text = String.Format("({0})", (int)fPageStart.Value + PageNumber); //  fPageStart
            }

            try
            {
                // Values come from attributes two levels above the Check node and from elements
                // three levels up; an exception skips the remaining assignments in this block.
                txt5sVer.Text = String.Format(SolreRen.Properties.Resources.IDS_5SVER_TXT,
                                          ((XMLDataSource)this.DataSource).Field("../../@Version", false).ToString(),
                                          ((XMLDataSource)this.DataSource).Field("../../@CopyRight", false).ToString());

                txtVersion.Text = String.Format(SolreRen.Properties.Resources.IDS_FEBDOKVERSION_TXT,
                                          ((XMLDataSource)this.DataSource).Field("../../../FEBDOK/FEBDOKVersion", false).ToString());

                txtFebdokDate.Text = String.Format(SolreRen.Properties.Resources.IDS_FEBDOKDATE_TXT,
                                          ((XMLDataSource)this.DataSource).Field("../../../FEBDOK/FEBDOKVersionDate", false).ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Pagefooter:2 rpt35");
            }
        }

        /// <summary>
        /// groupheader - datafield for checklist-signature  (folderparent: /CheckListId)
        /// </summary> 
        private void groupHeader2_Format(object sender, EventArgs e)
        {
            try
            {
                // Fills the subtitles from the layout node two levels above the current Check each
                // time the checklist header formats, including its repeat on each page.
                txtCheckListSubTitle.Text = ((XMLDataSource)this.DataSource).Field("../../CheckListReportLayout/CheckListSubTitle", false).ToString();
                txtCheckListSubTitle2.Text = ((XMLDataSource)this.DataSource).Field("../../CheckListReportLayout/CheckListSubTitle2", false).ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "groupHeader2_Format rpt35");
            }
        }


        private void groupFooter2_Format(object sender, EventArgs e)
        {
            // Reset here so the page start after this footer's forced page break sets the counter
            // to 1 for the next checklist.
            iGrPageNumber = 0;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReports Designer generated code
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCheckDescription;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        /// <summary>
        /// Only one of these two page header subreports is visible on a page, chosen by
        /// iGrPageNumber.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subDetA;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subDetB;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfo1;
        private GrapeCity.ActiveReports.SectionReportModel.Picture bmp5SLogo;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtVersion;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFebdokDate;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt5sVer;
        private GrapeCity.ActiveReports.SectionReportModel.Picture bmpFebdokLogo;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCheckListSubTitle;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCheckListSubTitle2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCheckGroupName1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtHead6;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCheckInstruction1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader2;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPageNo;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        /// <summary>
        /// Int32 calculated field holding iStartPage minus one, added to PageNumber when bMultiRpt
        /// is set.
        /// </summary>
        private GrapeCity.ActiveReports.Data.Field fPageStart;


        /// <summary>
        /// Builds the controls and sections in print order: page header, checklist group
        /// (CheckListId), check group (CheckGroupName, repeated on every page), detail, their
        /// footers, then page footer. reportInfo1 counts pages per checklist group. The design-time
        /// data source and page settings here are replaced in ReportStart.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt35_A4p));
            GrapeCity.ActiveReports.Data.XMLDataSource xmlDS = new GrapeCity.ActiveReports.Data.XMLDataSource();
            this.txtCheckDescription = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCheckInstruction1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.subDetA = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.subDetB = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.reportInfo1 = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.bmp5SLogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.txtVersion = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtFebdokDate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txt5sVer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.bmpFebdokLogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.txtCheckListSubTitle = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCheckListSubTitle2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCheckGroupName1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtHead6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPageNo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.groupHeader2 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter2 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.fPageStart = new GrapeCity.ActiveReports.Data.Field();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckInstruction1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmp5SLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt5sVer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFebdokLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckListSubTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckListSubTitle2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckGroupName1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHead6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // txtCheckDescription
            // 
            this.txtCheckDescription.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCheckDescription.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCheckDescription.DataField = "CheckDescription";
            resources.ApplyResources(this.txtCheckDescription, "txtCheckDescription");
            this.txtCheckDescription.Name = "txtCheckDescription";
            this.txtCheckDescription.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtCheckInstruction1
            // 
            this.txtCheckInstruction1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCheckInstruction1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCheckInstruction1.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCheckInstruction1.DataField = "CheckInstruction";
            resources.ApplyResources(this.txtCheckInstruction1, "txtCheckInstruction1");
            this.txtCheckInstruction1.Name = "txtCheckInstruction1";
            this.txtCheckInstruction1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // subDetA
            // 
            this.subDetA.CloseBorder = false;
            resources.ApplyResources(this.subDetA, "subDetA");
            this.subDetA.Name = "subDetA";
            this.subDetA.Report = null;
            // 
            // subDetB
            // 
            this.subDetB.CloseBorder = false;
            resources.ApplyResources(this.subDetB, "subDetB");
            this.subDetB.Name = "subDetB";
            this.subDetB.Report = null;
            // 
            // reportInfo1
            // 
            this.reportInfo1.CanGrow = false;
            this.reportInfo1.FormatString = "Side {PageNumber} av {PageCount}";
            resources.ApplyResources(this.reportInfo1, "reportInfo1");
            this.reportInfo1.MultiLine = false;
            this.reportInfo1.Name = "reportInfo1";
            this.reportInfo1.SummaryGroup = "groupHeader2";
            this.reportInfo1.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            // 
            // bmp5SLogo
            // 
            resources.ApplyResources(this.bmp5SLogo, "bmp5SLogo");
            this.bmp5SLogo.ImageData = ((System.IO.Stream)(resources.GetObject("bmp5SLogo.ImageData")));
            this.bmp5SLogo.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.bmp5SLogo.Name = "bmp5SLogo";
            this.bmp5SLogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            // 
            // txtVersion
            // 
            resources.ApplyResources(this.txtVersion, "txtVersion");
            this.txtVersion.Name = "txtVersion";
            // 
            // txtFebdokDate
            // 
            resources.ApplyResources(this.txtFebdokDate, "txtFebdokDate");
            this.txtFebdokDate.Name = "txtFebdokDate";
            // 
            // line1
            // 
            resources.ApplyResources(this.line1, "line1");
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.X1 = 0F;
            this.line1.X2 = 7.0208678F;
            this.line1.Y1 = 0F;
            this.line1.Y2 = 0F;
            // 
            // txt5sVer
            // 
            resources.ApplyResources(this.txt5sVer, "txt5sVer");
            this.txt5sVer.Name = "txt5sVer";
            // 
            // bmpFebdokLogo
            // 
            resources.ApplyResources(this.bmpFebdokLogo, "bmpFebdokLogo");
            this.bmpFebdokLogo.ImageData = null;
            this.bmpFebdokLogo.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.bmpFebdokLogo.Name = "bmpFebdokLogo";
            this.bmpFebdokLogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            // 
            // txtCheckListSubTitle
            // 
            this.txtCheckListSubTitle.CanGrow = false;
            this.txtCheckListSubTitle.DataField = "../../CheckListReportLayout/CheckListSubTitle";
            resources.ApplyResources(this.txtCheckListSubTitle, "txtCheckListSubTitle");
            this.txtCheckListSubTitle.MultiLine = false;
            this.txtCheckListSubTitle.Name = "txtCheckListSubTitle";
            // 
            // txtCheckListSubTitle2
            // 
            this.txtCheckListSubTitle2.CanGrow = false;
            this.txtCheckListSubTitle2.DataField = "../../CheckListReportLayout/CheckListSubTitle2";
            resources.ApplyResources(this.txtCheckListSubTitle2, "txtCheckListSubTitle2");
            this.txtCheckListSubTitle2.MultiLine = false;
            this.txtCheckListSubTitle2.Name = "txtCheckListSubTitle2";
            // 
            // textBox4
            // 
            this.textBox4.CanGrow = false;
            this.textBox4.DataField = "../../CheckListId";
            resources.ApplyResources(this.textBox4, "textBox4");
            this.textBox4.MultiLine = false;
            this.textBox4.Name = "textBox4";
            // 
            // txtCheckGroupName1
            // 
            this.txtCheckGroupName1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCheckGroupName1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCheckGroupName1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCheckGroupName1.CanGrow = false;
            this.txtCheckGroupName1.DataField = "../CheckGroupName";
            resources.ApplyResources(this.txtCheckGroupName1, "txtCheckGroupName1");
            this.txtCheckGroupName1.MultiLine = false;
            this.txtCheckGroupName1.Name = "txtCheckGroupName1";
            this.txtCheckGroupName1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtHead6
            // 
            this.txtHead6.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtHead6.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtHead6.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtHead6.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtHead6.CanGrow = false;
            resources.ApplyResources(this.txtHead6, "txtHead6");
            this.txtHead6.Name = "txtHead6";
            this.txtHead6.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtPageNo
            // 
            resources.ApplyResources(this.txtPageNo, "txtPageNo");
            this.txtPageNo.Name = "txtPageNo";
            // 
            // detail
            // 
            this.detail.CanShrink = true;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtCheckDescription,
            this.txtCheckInstruction1});
            this.detail.Height = 0.20625F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            this.detail.BeforePrint += new System.EventHandler(this.detail_BeforePrint);
            // 
            // pageHeader
            // 
            this.pageHeader.CanShrink = true;
            this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.subDetA,
            this.subDetB});
            this.pageHeader.Height = 2.479167F;
            this.pageHeader.Name = "pageHeader";
            this.pageHeader.Format += new System.EventHandler(this.pageHeader_Format);
            // 
            // pageFooter
            // 
            this.pageFooter.CanShrink = true;
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.reportInfo1,
            this.bmp5SLogo,
            this.txtVersion,
            this.txtFebdokDate,
            this.line1,
            this.txt5sVer,
            this.bmpFebdokLogo,
            this.txtCheckListSubTitle,
            this.txtCheckListSubTitle2,
            this.textBox4,
            this.txtPageNo});
            this.pageFooter.Height = 0.46875F;
            this.pageFooter.Name = "pageFooter";
            this.pageFooter.Format += new System.EventHandler(this.pageFooter_Format);
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtCheckGroupName1,
            this.txtHead6});
            this.groupHeader1.DataField = "../CheckGroupName";
            this.groupHeader1.Height = 0.3149606F;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // groupHeader2
            // 
            this.groupHeader2.DataField = "../../CheckListId";
            this.groupHeader2.Height = 0F;
            this.groupHeader2.Name = "groupHeader2";
            this.groupHeader2.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            this.groupHeader2.Format += new System.EventHandler(this.groupHeader2_Format);
            // 
            // groupFooter2
            // 
            this.groupFooter2.Height = 0F;
            this.groupFooter2.Name = "groupFooter2";
            this.groupFooter2.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
            this.groupFooter2.Format += new System.EventHandler(this.groupFooter2_Format);
            // 
            // fPageStart
            // 
            this.fPageStart.DefaultValue = null;
            this.fPageStart.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.Int32;
            this.fPageStart.Formula = null;
            this.fPageStart.Name = "fPageStart";
            this.fPageStart.Tag = null;
            // 
            // Rpt35_A4p
            // 
            this.MasterReport = false;
            this.CalculatedFields.Add(this.fPageStart);
            xmlDS.FileURL = "\\\\psf\\Home\\Documents\\Febdok_Component\\trunk\\SolreRen\\Documentation\\XML-Files\\FEBDOK_DocumentXML_Type29.xml";
            xmlDS.RecordsetPattern = "//Check";
            this.DataSource = xmlDS;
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
            this.Sections.Add(this.groupHeader2);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.groupFooter2);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fo" +
                        "nt-size: 10pt; color: Black; ddo-char-set: 204", "Normal"));
            this.StyleSheet.Add(new StyleSheetRule("font-size: 16pt; font-weight: bold; ddo-char-set: 204", "Heading1", "Normal"));
            this.StyleSheet.Add(new StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ita" +
                        "lic", "Heading2", "Normal"));
            this.StyleSheet.Add(new StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.Rpt35_A4p_ReportStart);
            this.ReportEnd += new System.EventHandler(this.Rpt35_A4p_ReportEnd);
            this.PageStart += new System.EventHandler(this.Rpt35_A4p_PageStart);
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckInstruction1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmp5SLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt5sVer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFebdokLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckListSubTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckListSubTitle2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckGroupName1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHead6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
