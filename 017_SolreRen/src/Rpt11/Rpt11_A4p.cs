/*
 * Prints one row per cable from an XML document as an ActiveReports section report on A4 portrait
 * pages. ReportStart builds an XMLDataSource from the path in strXmlFile with the record pattern
 * //InstallationCable. It also replaces the designer's landscape page setup and loads the
 * contractor logo. Each detail row shows the cable type description, the total circuit length and
 * an article number. The page header picks the article-number caption, and the footer fills
 * installation and contractor details, design basis and voltage, treating a field value of "." as
 * empty. strXmlFile must be set before the report runs, because every format handler reads from
 * the dsrpt that ReportStart creates.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using GrapeCity.ActiveReports.Data;
using GrapeCity.ActiveReports.Document.Section;
using FebUtil.Operations;
using MelmeVik;
using GrapeCity.ActiveReports.SectionReportModel;
using TextBox = GrapeCity.ActiveReports.SectionReportModel.TextBox;
using Label = GrapeCity.ActiveReports.SectionReportModel.Label;

namespace SolreRen.Rpt11
{
    public class Rpt11_A4p : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// XML file path for the data source; it is read only in ReportStart, when dsrpt is built.
        /// </summary>
        public string strXmlFile
        {
            get
            {
                return (xmlfile);
            }
            set
            {
                xmlfile = value;
            }
        }

        /// <summary>
        /// The setter stores one less than the given value in fPageStart, so the getter returns
        /// value - 1, not the value that was set. The footer adds PageNumber to the stored value,
        /// so setting 5 stores 4 and page 1 prints "(5)".
        /// </summary>
        public int iStartPage
        {
            get
            {
                return (int)this.fPageStart.Value;
            }
            set
            {
                this.fPageStart.Value = value - 1;
            }
        }

        /// <summary>
        /// When true, pageFooter_Format writes the running page number into txtPageNo; when false,
        /// txtPageNo keeps its designer text.
        /// </summary>
        public bool bMultiRpt { get; set; }

        public Rpt11_A4p()
        {
            InitializeComponent();
        }

        #region ActiveReports Designer generated code

        /// <summary>
        /// Runs once before any section is formatted, so dsrpt must be set here for the detail,
        /// header and footer handlers.
        /// </summary>
        private void Rpt11_A4p_ReportStart(object sender, EventArgs e)
        {
            String strLogoFile = "";

            LblHeadTxt.Text = Properties.Resources.IDS_RappName_11;

            try
            {
                // A failure in the printer or paper setup only shows a message, and the report
                // still runs with the page settings below.
                this.Document.Printer.PrinterName = "";
                this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
                // PaperSize takes hundredths of an inch, truncated to int: 21 cm is 8.2677 in,
                // giving 826, and 29.7 cm is 11.6929 in, giving 1169.
                this.Document.Printer.PaperSize = new System.Drawing.Printing.PaperSize("A4", (int)(GrapeCity.ActiveReports.SectionReport.CmToInch(21f) * 100f), (int)(GrapeCity.ActiveReports.SectionReport.CmToInch(29.7f) * 100f));
            }
            catch (Exception ers)
            {
                MessageBox.Show(ers.Message, "Papersize error");
            }

            // These values override the landscape orientation and margins set in
            // InitializeComponent: portrait, with a 2 cm left margin and 1 cm on the other sides.
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = GrapeCity.ActiveReports.SectionReport.CmToInch(1.0f);
            this.PageSettings.Margins.Left = GrapeCity.ActiveReports.SectionReport.CmToInch(2.0f);
            this.PageSettings.Margins.Right = GrapeCity.ActiveReports.SectionReport.CmToInch(1.0f);
            this.PageSettings.Margins.Top = GrapeCity.ActiveReports.SectionReport.CmToInch(1.0f);
            this.PageSettings.Orientation = PageOrientation.Portrait;
            this.PageSettings.PaperHeight = GrapeCity.ActiveReports.SectionReport.CmToInch(29.7f);
            this.PageSettings.PaperWidth = GrapeCity.ActiveReports.SectionReport.CmToInch(21.0f);
            // The usable width is 21 - 2 - 1 = 18 cm, so a 17.86 cm print width leaves 0.14 cm
            // spare; widening it past 18 cm would overflow the margins.
            PrintWidth = GrapeCity.ActiveReports.SectionReport.CmToInch(17.86f);
            try
            {
                // Replaces the designer data source; each InstallationCable element becomes one
                // detail record, and paths starting with "../" read the sibling ProjectData from
                // that record.
                dsrpt = new XMLDataSource(strXmlFile, "//InstallationCable");
                DataSource = this.dsrpt;

                strLogoFile = this.dsrpt.Field("../ProjectData/Contractor/LogoFile").ToString();

                // Both "." and an empty string hide the logo picture; any other value is passed to
                // BitmapService to build the image.
                if (strLogoFile != ".")
                {
                    if (strLogoFile != "")
                    {
                        this.imgLogoFile = FebUtil.Operations.BitmapService.GetImageForBitmapString(strLogoFile);

                        bmpFirma.Image = this.imgLogoFile;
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
            catch (Exception ex1)
            {
                // The report is cancelled only when dsrpt was never created; if only the logo step
                // failed, the report still runs, but the return skips the header colouring below.
                MessageBox.Show(ex1.Message);
                if (this.dsrpt == null)
                {
                    this.Cancel();
                }
                return;
            }


            // The three header cells take shared background and foreground colours from
            // CommonItems.
            txtArtNrHeader.BackColor = CommonItems.clBackGround;
            txtArtNrHeader.ForeColor = CommonItems.clForeGround;

            textBox1.BackColor = CommonItems.clBackGround;
            textBox1.ForeColor = CommonItems.clForeGround;

            textBox3.BackColor = CommonItems.clBackGround;
            textBox3.ForeColor = CommonItems.clForeGround;
        }


        #region Active Reports Designer generated code extension
        /// <summary>
        /// Shared by every format handler, which call Field on it without a null check.
        /// </summary>
        private GrapeCity.ActiveReports.Data.XMLDataSource dsrpt;
        private System.Drawing.Image imgLogoFile;
        private string xmlfile;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private Shape shape6;
        private TextBox txtSystemVolt;
        private Shape shape5;
        private TextBox txtInstName;
        private Shape shape8;
        private Shape shape7;
        private Shape shape2;
        private Picture bmpFebdokLogo;
        private Picture bmpFirma;
        private TextBox txtCtrName;
        private TextBox txtCtrDep;
        private TextBox txtCtrStreet;
        private TextBox txtCtrPostalTown;
        private TextBox txtCtrPhone;
        private TextBox textBox8;
        private TextBox txtInstStreet;
        private TextBox txtInstPostTown;
        private TextBox textBox9;
        private ReportInfo reportInfo1;
        private TextBox txtDesc;
        private TextBox txtFebdokVersion;
        private TextBox txtFebdokDate;
        private Shape shape9;
        private TextBox txtSystemNek;
        private ReportInfo reportInfoPage;
        private ReportInfo reportInfoPageCount;
        private Shape shape1;
        private CrossSectionLine crossSectionLine1;
        private CrossSectionLine crossSectionLine2;
        private Line line1;
        private TextBox textBox3;
        private TextBox textBox1;
        private TextBox txtArtNrHeader;
        private TextBox txtCableTypeDescription1;
        private TextBox txtTotalCircuitLength1;
        private TextBox txtCableNumber;
        private Label label1;
        private Label label2;
        private TextBox textBox2;
        private Label LblHeadTxt;
        /// <summary>
        /// Calculated int field that holds the start page minus one; see iStartPage.
        /// </summary>
        private Field fPageStart;
        private TextBox txtPageNo;
        #endregion

        /// <summary>
        /// Builds the designer layout and a design-time data source; ReportStart later replaces
        /// both the data source and the page setup.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt11_A4p));
            GrapeCity.ActiveReports.Data.XMLDataSource designDataSource = new GrapeCity.ActiveReports.Data.XMLDataSource();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.txtCableTypeDescription1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTotalCircuitLength1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCableNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.crossSectionLine1 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine2 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtArtNrHeader = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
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
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.LblHeadTxt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.fPageStart = new GrapeCity.ActiveReports.Data.Field();
            this.txtPageNo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtCableTypeDescription1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalCircuitLength1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCableNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArtNrHeader)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSystemNek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPageCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LblHeadTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.CanShrink = true;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtCableTypeDescription1,
            this.txtTotalCircuitLength1,
            this.txtCableNumber});
            this.detail.Height = 0.2007874F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // txtCableTypeDescription1
            // 
            this.txtCableTypeDescription1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCableTypeDescription1.CanGrow = false;
            this.txtCableTypeDescription1.DataField = "CableTypeDescription";
            resources.ApplyResources(this.txtCableTypeDescription1, "txtCableTypeDescription1");
            this.txtCableTypeDescription1.MultiLine = false;
            this.txtCableTypeDescription1.Name = "txtCableTypeDescription1";
            this.txtCableTypeDescription1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtTotalCircuitLength1
            // 
            this.txtTotalCircuitLength1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTotalCircuitLength1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTotalCircuitLength1.CanGrow = false;
            this.txtTotalCircuitLength1.DataField = "TotalCircuitLength";
            resources.ApplyResources(this.txtTotalCircuitLength1, "txtTotalCircuitLength1");
            this.txtTotalCircuitLength1.MultiLine = false;
            this.txtTotalCircuitLength1.Name = "txtTotalCircuitLength1";
            this.txtTotalCircuitLength1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 1, 0);
            // 
            // txtCableNumber
            // 
            this.txtCableNumber.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCableNumber.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCableNumber.CanGrow = false;
            resources.ApplyResources(this.txtCableNumber, "txtCableNumber");
            this.txtCableNumber.MultiLine = false;
            this.txtCableNumber.Name = "txtCableNumber";
            this.txtCableNumber.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 1, 0);
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.crossSectionLine1,
            this.crossSectionLine2,
            this.line1,
            this.textBox3,
            this.textBox1,
            this.txtArtNrHeader,
            this.LblHeadTxt});
            this.pageHeader.Height = 0.7429297F;
            this.pageHeader.Name = "pageHeader";
            this.pageHeader.Format += new System.EventHandler(this.pageHeader_Format);
            // 
            // crossSectionLine1
            // 
            this.crossSectionLine1.Bottom = 0F;
            resources.ApplyResources(this.crossSectionLine1, "crossSectionLine1");
            this.crossSectionLine1.LineWeight = 1F;
            this.crossSectionLine1.Name = "crossSectionLine1";
            // 
            // crossSectionLine2
            // 
            this.crossSectionLine2.Bottom = 0F;
            resources.ApplyResources(this.crossSectionLine2, "crossSectionLine2");
            this.crossSectionLine2.LineWeight = 1F;
            this.crossSectionLine2.Name = "crossSectionLine2";
            // 
            // line1
            // 
            resources.ApplyResources(this.line1, "line1");
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.X1 = 0F;
            this.line1.X2 = 7.031497F;
            this.line1.Y1 = 0.542126F;
            this.line1.Y2 = 0.542126F;
            // 
            // textBox3
            // 
            this.textBox3.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox3.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox3.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox3.CanGrow = false;
            resources.ApplyResources(this.textBox3, "textBox3");
            this.textBox3.MultiLine = false;
            this.textBox3.Name = "textBox3";
            this.textBox3.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // textBox1
            // 
            this.textBox1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox1.CanGrow = false;
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.MultiLine = false;
            this.textBox1.Name = "textBox1";
            this.textBox1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 1);
            // 
            // txtArtNrHeader
            // 
            this.txtArtNrHeader.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtArtNrHeader.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtArtNrHeader.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtArtNrHeader.CanGrow = false;
            resources.ApplyResources(this.txtArtNrHeader, "txtArtNrHeader");
            this.txtArtNrHeader.MultiLine = false;
            this.txtArtNrHeader.Name = "txtArtNrHeader";
            this.txtArtNrHeader.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 1, 0);
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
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
            this.textBox2,
            this.txtPageNo});
            this.pageFooter.Height = 1.188889F;
            this.pageFooter.Name = "pageFooter";
            this.pageFooter.Format += new System.EventHandler(this.pageFooter_Format);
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
            this.txtInstName.DataField = "../ProjectData/Installation/Name";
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
            this.txtCtrName.DataField = "../ProjectData/Contractor/Name";
            resources.ApplyResources(this.txtCtrName, "txtCtrName");
            this.txtCtrName.Name = "txtCtrName";
            // 
            // txtCtrDep
            // 
            this.txtCtrDep.CanGrow = false;
            this.txtCtrDep.DataField = "../ProjectData/Contractor/Department";
            resources.ApplyResources(this.txtCtrDep, "txtCtrDep");
            this.txtCtrDep.Name = "txtCtrDep";
            // 
            // txtCtrStreet
            // 
            this.txtCtrStreet.CanGrow = false;
            this.txtCtrStreet.DataField = "../ProjectData/Contractor/StreetAddress";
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
            this.txtFebdokVersion.DataField = "../../FEBDOK/FEBDOKVersion";
            resources.ApplyResources(this.txtFebdokVersion, "txtFebdokVersion");
            this.txtFebdokVersion.Name = "txtFebdokVersion";
            // 
            // txtFebdokDate
            // 
            this.txtFebdokDate.DataField = "../../FEBDOK/FEBDOKVersionDate";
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
            // textBox2
            // 
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.Name = "textBox2";
            // 
            // LblHeadTxt
            // 
            this.LblHeadTxt.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.LblHeadTxt, "LblHeadTxt");
            this.LblHeadTxt.Name = "LblHeadTxt";
            // 
            // fPageStart
            // 
            this.fPageStart.DefaultValue = null;
            this.fPageStart.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.Int;
            this.fPageStart.Formula = null;
            this.fPageStart.Name = "fPageStart";
            this.fPageStart.Tag = null;
            // 
            // txtPageNo
            // 
            resources.ApplyResources(this.txtPageNo, "txtPageNo");
            this.txtPageNo.Name = "txtPageNo";
            // 
            // Rpt11_A4p
            // 
            this.MasterReport = false;
            this.CalculatedFields.Add(this.fPageStart);
            designDataSource.FileURL = "\\\\psf\\Home\\Documents\\Febdok_Component\\trunk\\SolreRen\\Documentation\\XML-Files\\FEBD" +
    "OK_DocumentXML_Type11.xml";
            designDataSource.RecordsetPattern = "//InstallationCable";
            this.DataSource = designDataSource;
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
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal" +
                        "; font-size: 10pt; color: Black; ddo-char-set: 0; vertical-align: middle", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ddo-char-set: 204", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ital" +
                        "ic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.Rpt11_A4p_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.txtCableTypeDescription1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalCircuitLength1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCableNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArtNrHeader)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSystemNek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPageCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LblHeadTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs for each cable record; bound text boxes show their DataField value unless
        /// overwritten here.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            String strArtNr = "";

            // A value of "." marks a missing description and is blanked instead of printed.
            if (this.dsrpt.Field("CableTypeDescription").ToString() == ".")
            {
                this.txtCableTypeDescription1.Text = "";
            }

            try
            {
                if (this.dsrpt.Field("TotalCircuitLength").ToString() == ".")
                {
                    this.txtTotalCircuitLength1.Text = "";
                }
                else
                {
                    // "-1" marks a missing length and is also blanked. Other values are parsed
                    // with the invariant culture and shown with one decimal: "12.345" becomes
                    // "12.3" and "7" becomes "7.0". The output follows the current culture's
                    // decimal separator.
                    if (this.dsrpt.Field("TotalCircuitLength").ToString() == "-1")
                    {
                        this.txtTotalCircuitLength1.Text = "";
                    }
                    else
                    {
                        this.txtTotalCircuitLength1.Text = string.Format("{0:#0.0}", Convert.ToDouble((dsrpt.Field("TotalCircuitLength")), System.Globalization.CultureInfo.InvariantCulture));
                    }
                }
            }
            catch (Exception ers)
            {
                // A parse failure only shows a message and leaves the bound text in place.
                MessageBox.Show(ers.Message, "Err rpt11");
            }

            // DesignBasisCountry "1" takes the article number from Elnummer, and any other value
            // from ManufacturerArticleNumber. pageHeader_Format uses the same test to choose the
            // column caption, so both must change together.
            if (this.dsrpt.Field("../ProjectData/Installation/DesignBasisCountry").ToString() == "1")
            {
                strArtNr = this.dsrpt.Field("Elnummer").ToString();

            }
            else
            {
                strArtNr = this.dsrpt.Field("ManufacturerArticleNumber").ToString();
            }

            if (strArtNr != ".")
            {
                this.txtCableNumber.Text = strArtNr;
            }
            else
            {
                this.txtCableNumber.Text = "";
            }
        }

        /// <summary>
        /// Runs for each page footer and reads its ProjectData fields relative to the current
        /// record.
        /// </summary>
        private void pageFooter_Format(object sender, EventArgs e)
        {
            String strPostalCode = "";
            String strPostalDistrict = "";

            /* FEBDOK Logo */

            if (CommonItems.strLicCountry.Contains("UK"))
            {
                // Special Logo for UK
                this.bmpFebdokLogo.Image = Properties.Resources.DesignGenie;
            }
            else
            {
                this.bmpFebdokLogo.Image = Properties.Resources.febdok_logo;
            }

            if (this.bMultiRpt)
            {
                // Adds the stored start offset to the page number, so an offset of 4 on page 3
                // prints "(7)".
                this.txtPageNo.Text = String.Format("({0})", (int)this.fPageStart.Value + this.PageNumber);
            }


            this.txtDesc.Text = Properties.Resources.IDS_RappName_11;

            // When the design basis is ".", txtSystemNek keeps its designer text.
            if (this.dsrpt.Field("../ProjectData/Installation/DesignBasis").ToString() != ".")
            {
                this.txtSystemNek.Text = this.dsrpt.Field("../ProjectData/Installation/DesignBasis").ToString();
            }

            // Voltage text is written only when the voltage is not "-1" and the distribution
            // system is not "."; for example, 230 and TN-S give "230 V TN-S".
            if ((this.dsrpt.Field("../ProjectData/Installation/SystemVoltage").ToString() != "-1") &&
                (this.dsrpt.Field("../ProjectData/Installation/DistributionSystem").ToString() != "."))
            {
                this.txtSystemVolt.Text = String.Format("{0} V {1}",
                                                   this.dsrpt.Field("../ProjectData/Installation/SystemVoltage").ToString(),
                                                   this.dsrpt.Field("../ProjectData/Installation/DistributionSystem").ToString());
            }






            string strFirst = "";
            string strSecond = "";

            if (this.dsrpt.Field("../ProjectData/Installation/StreetName").ToString() == ".")
            {
                strFirst = "";
            }
            else
            {
                strFirst = this.dsrpt.Field("../ProjectData/Installation/StreetName").ToString();
            }

            if (this.dsrpt.Field("../ProjectData/Installation/StreetNumber").ToString() == ".")
            {
                strSecond = "";
            }
            else
            {
                strSecond = this.dsrpt.Field("../ProjectData/Installation/StreetNumber").ToString();
            }

            // When both parts are missing, this still writes a single space, not an empty string.
            this.txtInstStreet.Text = string.Format("{0} {1}", strFirst, strSecond);

            strFirst = strSecond = "";

            if (this.dsrpt.Field("../ProjectData/Installation/PostalCode").ToString() == ".")
            {
                strFirst = "";
            }
            else
            {
                strFirst = this.dsrpt.Field("../ProjectData/Installation/PostalCode").ToString();
            }

            if (this.dsrpt.Field("../ProjectData/Installation/PostalDistrict").ToString() == ".")
            {
                strSecond = "";
            }
            else
            {
                strSecond = this.dsrpt.Field("../ProjectData/Installation/PostalDistrict").ToString();
            }

            this.txtInstPostTown.Text = string.Format("{0} {1}", strFirst, strSecond);

            strFirst = strSecond = "";



            // txtInstName is bound to this field through DataField and is only overwritten when
            // the field holds ".".
            if (this.dsrpt.Field("../ProjectData/Installation/Name").ToString() == ".")
            {
                this.txtInstName.Text = "";
            }

            if (this.dsrpt.Field("../ProjectData/Contractor/Name").ToString() == ".")
            {
                this.txtCtrName.Text = "";
            }



            if (this.dsrpt.Field("../ProjectData/Contractor/Department").ToString() == ".")
            {
                this.txtCtrDep.Text = "";
            }

            if (this.dsrpt.Field("../ProjectData/Contractor/StreetAddress").ToString() == ".")
            {
                this.txtCtrStreet.Text = "";
            }

            // The contractor postal line joins the code and district with a space, each blanked
            // when ".".
            if (this.dsrpt.Field("../ProjectData/Contractor/PostalCode").ToString() == ".")
            {
                strPostalCode = "";
            }
            else
            {
                strPostalCode = this.dsrpt.Field("../ProjectData/Contractor/PostalCode").ToString();
            }

            if (this.dsrpt.Field("../ProjectData/Contractor/PostalDistrict").ToString() == ".")
            {
                strPostalDistrict = "";
            }
            else
            {
                strPostalDistrict = this.dsrpt.Field("../ProjectData/Contractor/PostalDistrict").ToString();
            }

            this.txtCtrPostalTown.Text = string.Format("{0} {1}", strPostalCode, strPostalDistrict);

            // strPostalCode is reused below to hold the phone number.
            strPostalCode = "";
            strPostalDistrict = "";

            if (this.dsrpt.Field("../ProjectData/Contractor/PhoneNumber").ToString() == ".")
            {
                strPostalCode = "";
            }
            else
            {
                strPostalCode = this.dsrpt.Field("../ProjectData/Contractor/PhoneNumber").ToString();
            }

            // IDS_PHONE_TXT is used as a format string, with the phone number, or an empty string,
            // placed at {0}.
            this.txtCtrPhone.Text = string.Format(Properties.Resources.IDS_PHONE_TXT, strPostalCode);
        }

        /// <summary>
        /// Picks the article-number caption with the same DesignBasisCountry test that
        /// detail_Format uses to choose between Elnummer and ManufacturerArticleNumber.
        /// </summary>
        private void pageHeader_Format(object sender, EventArgs e)
        {
            if (this.dsrpt.Field("../ProjectData/Installation/DesignBasisCountry").ToString() == "1")
            {
               this.txtArtNrHeader.Text = Properties.Resources.IDS_Elnummer;

            }
            else
            {
                this.txtArtNrHeader.Text = Properties.Resources.IDS_Artikkelnummer;
            }
        }
    }
}
