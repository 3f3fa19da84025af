/*
 * Builds a portrait A4 ActiveReports section report that lists trunking systems from an XML file:
 * one detail row per InstallationTrunkingSystem node, a page header of column headings and a
 * footer with installation, contractor and page details. The caller sets strXmlFile, and
 * optionally iStartPage and bMultiRpt, before running it. ReportStart replaces the designer's page
 * settings, builds the XML data source from that file and loads the contractor logo. The header,
 * detail and footer Format handlers then read fields from that same source, turning "."
 * placeholders (and "-1" for some numbers) into blank text. The page-number offset is kept in the
 * fPageStart calculated field, which is written through iStartPage and read by the footer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DDCssLib;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using FebUtil.Operations;

namespace SolreRen.Rpt12
{
    /// <summary>
    /// The designer code below sets a landscape layout and a fixed data file, but ReportStart
    /// replaces both before any section is formatted.
    /// </summary>
    public class Rpt12_A4p : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Backing field for strXmlFile; it must hold a readable path before the report runs,
        /// because ReportStart builds the data source from it.
        /// </summary>
        string xmlfile;
        /// <summary>
        /// Keeps the contractor logo decoded in ReportStart so it stays available while bmpFirma
        /// shows it.
        /// </summary>
        Image imgLogoFile;

        #region Properties

        /// <summary>
        /// Gets or set Xml File path.
        /// </summary>
        public string strXmlFile
        {
            get { return xmlfile; }
            set { xmlfile = value; }
        }

        /// <summary>
        /// Gets or set Start page number.
        /// </summary>
        public int iStartPage
        {
            // Returns the stored offset, not the number that was set: after setting 5 this returns
            // 4.
            get { return (int)fPageStart.Value; }
            // Stores one less than the requested first page because the footer adds PageNumber,
            // which starts at 1; setting 5 stores 4, so page 1 prints (5).
            set { fPageStart.Value = value - 1; }
        }

        /// <summary>
        /// Gets or set MultiRpt means this report is used in multiple reports or individual.
        /// </summary>
        public bool bMultiRpt
        {
            // When true, the footer prints a running page number in parentheses, offset by
            // fPageStart, for use inside a combined document.
            get;
            set;
        }

        #endregion

        public Rpt12_A4p()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        #region ActiveReports Designer generated code

        /// <summary>
        /// Designer layout: ApplyResources supplies each control's position, size and text from the
        /// resource file. DataField paths starting with "../" are relative XPath from each record
        /// node. Detail controls bound to a field show it directly, and the Format handlers only
        /// override them.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt12_A4p));
            GrapeCity.ActiveReports.Data.XMLDataSource xmlDataSource = new GrapeCity.ActiveReports.Data.XMLDataSource();
            this.txtTotalCircuitLength1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCableNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTrunkingSystemDescription1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.crossSectionLine1 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine2 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtArtNrHeader = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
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
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.LblHeadTxt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtManufacturer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtHeadIP = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtRowIP = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPageNo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.fPageStart = new GrapeCity.ActiveReports.Data.Field();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalCircuitLength1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCableNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrunkingSystemDescription1)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LblHeadTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManufacturer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeadIP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRowIP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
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
            this.txtTotalCircuitLength1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtCableNumber
            // 
            this.txtCableNumber.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCableNumber.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCableNumber.CanGrow = false;
            resources.ApplyResources(this.txtCableNumber, "txtCableNumber");
            this.txtCableNumber.MultiLine = false;
            this.txtCableNumber.Name = "txtCableNumber";
            this.txtCableNumber.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtTrunkingSystemDescription1
            // 
            this.txtTrunkingSystemDescription1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTrunkingSystemDescription1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTrunkingSystemDescription1.CanGrow = false;
            this.txtTrunkingSystemDescription1.DataField = "TrunkingSystemDescription";
            resources.ApplyResources(this.txtTrunkingSystemDescription1, "txtTrunkingSystemDescription1");
            this.txtTrunkingSystemDescription1.MultiLine = false;
            this.txtTrunkingSystemDescription1.Name = "txtTrunkingSystemDescription1";
            this.txtTrunkingSystemDescription1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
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
            this.line1.X2 = 7.052363F;
            this.line1.Y1 = 0.4165355F;
            this.line1.Y2 = 0.4165355F;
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
            this.textBox1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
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
            this.txtArtNrHeader.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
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
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // LblHeadTxt
            // 
            this.LblHeadTxt.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.LblHeadTxt, "LblHeadTxt");
            this.LblHeadTxt.Name = "LblHeadTxt";
            // 
            // textBox2
            // 
            this.textBox2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox2.CanGrow = false;
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.MultiLine = false;
            this.textBox2.Name = "textBox2";
            this.textBox2.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtManufacturer
            // 
            this.txtManufacturer.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtManufacturer.CanGrow = false;
            this.txtManufacturer.CountNullValues = true;
            this.txtManufacturer.DataField = "Manufacturer";
            resources.ApplyResources(this.txtManufacturer, "txtManufacturer");
            this.txtManufacturer.MultiLine = false;
            this.txtManufacturer.Name = "txtManufacturer";
            this.txtManufacturer.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtHeadIP
            // 
            this.txtHeadIP.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtHeadIP.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtHeadIP.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtHeadIP.CanGrow = false;
            resources.ApplyResources(this.txtHeadIP, "txtHeadIP");
            this.txtHeadIP.MultiLine = false;
            this.txtHeadIP.Name = "txtHeadIP";
            this.txtHeadIP.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtRowIP
            // 
            this.txtRowIP.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtRowIP.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtRowIP.CanGrow = false;
            this.txtRowIP.DataField = "IP";
            resources.ApplyResources(this.txtRowIP, "txtRowIP");
            this.txtRowIP.MultiLine = false;
            this.txtRowIP.Name = "txtRowIP";
            this.txtRowIP.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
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
            this.txtManufacturer,
            this.txtTotalCircuitLength1,
            this.txtCableNumber,
            this.txtTrunkingSystemDescription1,
            this.txtRowIP});
            this.detail.Height = 0.2006944F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox2,
            this.crossSectionLine1,
            this.crossSectionLine2,
            this.line1,
            this.textBox3,
            this.textBox1,
            this.txtArtNrHeader,
            this.LblHeadTxt,
            this.txtHeadIP});
            this.pageHeader.Height = 0.6173611F;
            this.pageHeader.Name = "pageHeader";
            this.pageHeader.Format += new System.EventHandler(this.pageHeader_Format);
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
            this.label3,
            this.txtPageNo});
            this.pageFooter.Height = 1.188889F;
            this.pageFooter.Name = "pageFooter";
            this.pageFooter.Format += new System.EventHandler(this.pageFooter_Format);
            // 
            // fPageStart
            // 
            this.fPageStart.DefaultValue = null;
            this.fPageStart.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.Int32;
            this.fPageStart.Formula = null;
            this.fPageStart.Name = "fPageStart";
            this.fPageStart.Tag = null;
            // 
            // Rpt12_A4p
            // 
            this.MasterReport = false;
            this.CalculatedFields.Add(this.fPageStart);
            xmlDataSource.FileURL = "\\\\psf\\Home\\Documents\\FEBDOKversion\\FEBDOKfiles\\OtherFiles\\Reports\\FebDok_Dokuments_XML\\FEBDOK_DocumentXML_Type11.xml";
            xmlDataSource.RecordsetPattern = "//InstallationTrunkingSystem";
            this.DataSource = xmlDataSource;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.39375F;
            this.PageSettings.Margins.Left = 0.39375F;
            this.PageSettings.Margins.Right = 0.39375F;
            this.PageSettings.Margins.Top = 0.7875F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.268056F;
            this.PrintWidth = 7.0315F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black; ddo-char-set: 0; vertical-align: middle", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ddo-char-set: 204", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.Rpt12_A4p_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalCircuitLength1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCableNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrunkingSystemDescription1)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LblHeadTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManufacturer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeadIP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRowIP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        /// <summary>
        /// Data source created in ReportStart; every Format handler reads it back through
        /// this.DataSource, so those handlers depend on ReportStart having succeeded.
        /// </summary>
        private GrapeCity.ActiveReports.Data.XMLDataSource dsrpt;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTotalCircuitLength1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCableNumber;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine1;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine2;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtArtNrHeader;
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
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDesc;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFebdokVersion;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFebdokDate;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape9;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSystemNek;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfoPage;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfoPageCount;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTrunkingSystemDescription1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Label LblHeadTxt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtManufacturer;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRowIP;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtHeadIP;
        /// <summary>
        /// Int32 calculated field with no formula, used only as storage for the page offset written
        /// by iStartPage.
        /// </summary>
        private GrapeCity.ActiveReports.Data.Field fPageStart;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPageNo;

        #endregion

        #region Data and Event Handlers

        /// <summary>
        /// Runs once before any section is formatted: sets the title, paper and margins, binds the
        /// XML file and logo, then colours the header boxes.
        /// </summary>
        private void Rpt12_A4p_ReportStart(object sender, EventArgs e)
        {
            string logoFile = "";

            LblHeadTxt.Text = Properties.Resources.IDS_RappName_12;
            try
            {
                Document.Printer.PrinterName = "";
                PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
                // PaperSize takes hundredths of an inch, truncated by the cast: 21 cm is 8.2677
                // in, which gives 826, and 29.7 cm is 11.6929 in, which gives 1169.
                Document.Printer.PaperSize = new System.Drawing.Printing.PaperSize("A4", (int)(SectionReport.CmToInch(21.0f) * 100), (int)(SectionReport.CmToInch(29.7f) * 100));
            }
            catch (Exception ex)
            {
                // A paper-size failure only shows a message; the report still continues with the
                // margins and data setup below.
                MessageBox.Show(ex.Message, @"Papersize error");
            }

            // Overrides the designer's landscape settings with portrait A4, a 2 cm left margin and
            // 1 cm on the other sides; the 17.86 cm print width fits inside the 18 cm left between
            // the margins.
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = SectionReport.CmToInch(1.0f);
            this.PageSettings.Margins.Left = SectionReport.CmToInch(2.0f);
            this.PageSettings.Margins.Right = SectionReport.CmToInch(1.0f);
            this.PageSettings.Margins.Top = SectionReport.CmToInch(1.0f);
            this.PageSettings.Orientation = PageOrientation.Portrait;
            this.PageSettings.PaperHeight = SectionReport.CmToInch(29.7f);
            this.PageSettings.PaperWidth = SectionReport.CmToInch(21.0f);
            this.PrintWidth = SectionReport.CmToInch(17.86f);
            try
            {
                // Each InstallationTrunkingSystem node becomes one detail row; the
                // "../ProjectData/..." paths used elsewhere are resolved from that node.
                dsrpt = new GrapeCity.ActiveReports.Data.XMLDataSource(strXmlFile, "//InstallationTrunkingSystem");
                this.DataSource = dsrpt;

                //image for logo file
                logoFile = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../ProjectData/Contractor/LogoFile").ToString();
                // "." is the XML's marker for no value; either that or an empty string hides the
                // logo picture instead of loading it.
                if (logoFile != ".")
                {
                    if (!string.IsNullOrEmpty(logoFile))
                    {
                        imgLogoFile = BitmapService.GetImageForBitmapString(logoFile);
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
                // Any failure in binding or loading the logo is shown to the user.
                MessageBox.Show(ex.Message);

                // Returning here skips the colour assignments below, so the header boxes keep
                // their designer colours.
                return;
            }
            // Highlighted column headings take the shared background and foreground colours from
            // CommonItems.
            txtArtNrHeader.BackColor = CommonItems.clBackGround;
            txtArtNrHeader.ForeColor = CommonItems.clForeGround;

            textBox1.BackColor = CommonItems.clBackGround;
            textBox1.ForeColor = CommonItems.clForeGround;

            textBox3.BackColor = CommonItems.clBackGround;
            textBox3.ForeColor = CommonItems.clForeGround;
        }

        /// <summary>
        /// Format the HEader.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pageHeader_Format(object sender, EventArgs e)
        {
            // A DesignBasisCountry of "1" selects the Elnummer heading; detail_Format makes the
            // same test to choose which field fills the column, so the two checks must stay in
            // step.
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../ProjectData/Installation/DesignBasisCountry").ToString() == "1")
            {
                txtArtNrHeader.Text = Properties.Resources.IDS_Elnummer;
            }
            else
            {
                txtArtNrHeader.Text = Properties.Resources.IDS_Artikkelnummer;
            }
        }

        /// <summary>
        /// Format the detail.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void detail_Format(object sender, EventArgs e)
        {
            // Bound boxes already show their field, so this handler only blanks "." placeholders,
            // except for txtCableNumber, which has no DataField and is always set here.
            string strvalue = "";
            //Manufacturer
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Manufacturer").ToString() == ".")
            {
                txtManufacturer.Text = "";
            }

            //Trunking/Fitting duct system
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("TrunkingSystemDescription").ToString() == ".")
            {
                txtTrunkingSystemDescription1.Text = "";
            }

            //Protection Of The Enclosure In The Installation
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("IP").ToString() == ".")
            {
                txtRowIP.Text = "";
            }
            else
            {
                // txtRowIP is also bound to IP, but its text is set explicitly in both branches.
                txtRowIP.Text = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("IP").ToString();
            }

            //total circuit length
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("TotalCircuitLength").ToString() == "." ||
               ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("TotalCircuitLength").ToString() == "-1")
            {
                // Besides ".", a length of "-1" also counts as no value and prints blank.
                txtTotalCircuitLength1.Text = "";
            }

            //Designation of Manufacturer_Article number
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../ProjectData/Installation/DesignBasisCountry").ToString() == "1")
            {
                // Country "1" reads the Elnummer field, and any other value reads
                // ManufacturerArticleNumber, matching the heading chosen in pageHeader_Format.
                strvalue = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Elnummer").ToString();
            }
            else
            {
                strvalue = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("ManufacturerArticleNumber").ToString();
            }

            // Whichever field was read, "." becomes blank text.
            if (strvalue != ".")
            {
                txtCableNumber.Text = strvalue;
            }
            else
            {
                txtCableNumber.Text = "";
            }
        }

        /// <summary>
        /// Format the page footer.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pageFooter_Format(object sender, EventArgs e)
        {
            // The footer logo depends on the licence country: any country string containing "UK"
            // gets the DesignGenie image, and every other country gets the febdok logo.
            if (CommonItems.strLicCountry.Contains("UK"))
            {
                bmpFebdokLogo.Image=(System.Drawing.Image)(Properties.Resources.DesignGenie);
            }
            else
            {
                bmpFebdokLogo.Image=(System.Drawing.Image)(Properties.Resources.febdok_logo);
            }

            txtDesc.Text = Properties.Resources.IDS_RappName_12;

            // The running number is the stored offset plus the current page: with iStartPage 5 the
            // offset is 4, so page 3 prints "(7)". When false, txtPageNo keeps its designer text.
            if (bMultiRpt == true)
                txtPageNo.Text = string.Format("({0})", ((int)fPageStart.Value + this.PageNumber).ToString());
          
                 
            // DesignBasis is written only when present; for "." the box keeps its designer text
            // instead of being cleared.
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../ProjectData/Installation/DesignBasis").ToString() != ".")
            {
                txtSystemNek.Text = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../ProjectData/Installation/DesignBasis").ToString();
            }

            // Both parts are required: voltage "400" with distribution "IT" prints "400 V IT",
            // while a voltage of "-1" or a distribution of "." leaves the designer text.
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../ProjectData/Installation/SystemVoltage").ToString() != "-1" &&
               ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../ProjectData/Installation/DistributionSystem").ToString() != ".")
            {
                txtSystemVolt.Text = string.Format("{0} V {1}", ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../ProjectData/Installation/SystemVoltage").ToString(),
                    ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../ProjectData/Installation/DistributionSystem").ToString());
            }

            // These two strings are reused as temporaries for each two-part footer line and reset
            // to empty after each use.
            string strStreetName = "";
            string strStreetNo = "";
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../ProjectData/Installation/StreetName").ToString() == ".")
            {
                strStreetName = "";
            }
            else
            {
                strStreetName = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../ProjectData/Installation/StreetName").ToString();
            }
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../ProjectData/Installation/StreetNumber").ToString() == ".")
            {
                strStreetNo = "";
            }
            else
            {
                strStreetNo = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../ProjectData/Installation/StreetNumber").ToString();
            }
            // If both parts are missing, the box shows a single space rather than empty text.
            txtInstStreet.Text = string.Format("{0} {1}", strStreetName, strStreetNo);

            strStreetName = strStreetNo = "";
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../ProjectData/Installation/PostalCode").ToString() == ".")
            {
                strStreetName = "";
            }
            else
            {
                strStreetName = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../ProjectData/Installation/PostalCode").ToString();
            }
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../ProjectData/Installation/PostalDistrict").ToString() == ".")
            {
                strStreetNo = "";
            }
            else
            {
                strStreetNo = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../ProjectData/Installation/PostalDistrict").ToString();
            }
            txtInstPostTown.Text = string.Format("{0} {1}", strStreetName, strStreetNo);
            strStreetName = strStreetNo = "";

            //installaltion
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../ProjectData/Installation/Name").ToString() == ".")
            {
                // The installation name is bound through DataField, so it is only cleared when the
                // XML holds the "." placeholder.
                txtInstName.Text = "";
            }

            //Contractor 
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../ProjectData/Contractor/Name").ToString() == ".")
            {
                txtCtrName.Text = "";
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../ProjectData/Contractor/Department").ToString() == ".")
            {
                txtCtrDep.Text = "";
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../ProjectData/Contractor/StreetAddress").ToString() == ".")
            {
                txtCtrStreet.Text = "";
            }

            // The contractor postal line is built the same way as the installation one: code and
            // district joined by a space, with "." parts blanked.
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../ProjectData/Contractor/PostalCode").ToString() == ".")
            {
                strStreetName = "";
            }
            else
            {
                strStreetName = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../ProjectData/Contractor/PostalCode").ToString();
            }
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../ProjectData/Contractor/PostalDistrict").ToString() == ".")
            {
                strStreetNo = "";
            }
            else
            {
                strStreetNo = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../ProjectData/Contractor/PostalDistrict").ToString();
            }
            txtCtrPostalTown.Text = string.Format("{0} {1}", strStreetName, strStreetNo);
            strStreetName = strStreetNo = "";

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../ProjectData/Contractor/PhoneNumber").ToString() == ".")
            {
                strStreetName = "";
            }
            else
            {
                strStreetName = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../ProjectData/Contractor/PhoneNumber").ToString();
            }
            // The phone number, or empty text, is inserted into the IDS_PHONE_TXT resource format
            // string, which supplies the label around it.
            txtCtrPhone.Text = String.Format(Properties.Resources.IDS_PHONE_TXT, strStreetName);
        }

        /// <summary>
        /// Adds no cleanup of its own; imgLogoFile is not disposed here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        #endregion
    }
}
