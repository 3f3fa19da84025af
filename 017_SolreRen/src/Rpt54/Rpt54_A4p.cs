/*
 * Builds a portrait A4 section report from an XML file, with one detail record per //Ordre
 * element. Each record fills the detail section with installation address, customer data, order
 * dates, work text and four checkboxes. The page footer shows contractor data and version fields
 * read from nodes above the record through "../" paths. The caller must set strXmlFile before the
 * report runs. ReportStart then replaces the designer page settings, opens an XMLDataSource on
 * that file and loads the contractor logo. After that, detail_Format runs for each record and
 * pageFooter_Format for each page, and both cast DataSource back to XMLDataSource, so DataSource
 * must stay that type.
 */
#region usings

using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using DDCssLib;
using FebUtil.Operations;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Data;
using GrapeCity.ActiveReports.SectionReportModel;

#endregion

namespace SolreRen.Rpt54
{
	public class Rpt54_A4p : SectionReport
	{
		#region"Local variables"
		/// <summary>
		/// Backing field for strXmlFile. It is read only in ReportStart, when the data source is
		/// built.
		/// </summary>
		private string xmlfile;
		/// <summary>
		/// Data source created in ReportStart and assigned to DataSource, which both Format
		/// handlers cast back to XMLDataSource.
		/// </summary>
		private XMLDataSource dsrpt;
		/// <summary>
		/// Image built from the contractor LogoFile string. It is set only when that value is
		/// neither "." nor empty.
		/// </summary>
		private Image imgLogoFile;
		#endregion

		#region"Konstruktør"
		public Rpt54_A4p()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		}
		#endregion

		#region"PublicVariables"
		/// <summary>
		/// Path of the XML input. It must be set before the report runs, because ReportStart reads
		/// it once to build the data source.
		/// </summary>
		public string strXmlFile
		{
			get { return xmlfile; }
			set { xmlfile = value; }
		}
		#endregion

		#region ActiveReport Designer prescribed method
		#region ActiveReports Designer generated code
		private Shape shape3;
		private Label label2;
		private Label label3;
		private Label label4;
		private Line line2;
		private Line line3;
		private Line line4;
		private TextBox txtAnlCity;
		private TextBox txtAnlPhone;
		private Label label5;
		private Label label6;
		private Shape shape4;
		private Label label7;
		private Label label8;
		private Label label9;
		private Label label10;
		private Label label11;
		private Label label12;
		private Label label13;
		private Label label14;
		private Line line5;
		private Line line6;
		private Line line7;
		private Line line8;
		private Line line9;
		private Line line10;
		private Line line11;
		private Line line12;
		private TextBox txtCustName;
		private TextBox txtCustStreet;
		private TextBox txtCustBox;
		private TextBox txtCustCity;
		private TextBox txtCustPhone;
		private TextBox txtCustFax;
		private TextBox txtCustContPerson;
		private TextBox txtCustMail;
		private Shape shape10;
		private Label label15;
		private Label label16;
		private Label label17;
		private Label label18;
		private Line line13;
		private Line line14;
		private Line line15;
		private Line line16;
		private TextBox txtOrderNumber1;
		private TextBox txtInstallationNumber1;
		private TextBox txtStartingDate1;
		private TextBox txtEndingDate1;
		private Label label19;
		private Shape shape11;
		private TextBox txtWorkDescription1;
		private Label label20;
		private Shape shape12;
		private TextBox txtCommentsToElectrician1;
		private CheckBox chkRegning;
		private CheckBox chkTilbud;
		private CheckBox chkService;
		private CheckBox chkFebCalc;
        private PageHeader pageHeader;
        private CrossSectionBox crossSectionBox1;
        private PageFooter pageFooter;
		private Shape shape6;
		private Shape shape5;
		private TextBox txtInstName;
		private Shape shape8;
		private Shape shape7;
		private Shape shape2;
		private Picture bmpFebdokLogo;
		private Picture bmpFirma;
		private TextBox textBox9;
		private ReportInfo reportInfo1;
		private TextBox txtDesc;
		private TextBox txtFebdokVersion;
		private TextBox txtFebdokDate;
		private Shape shape9;
		private ReportInfo reportInfoPage;
		private ReportInfo reportInfoPageCount;
		private Shape shape1;
		private TextBox txtCtrDep;
		private TextBox txtCtrPhone;
		private TextBox txtCtrPostalCity;
		private TextBox txtCtrPostal;
		private TextBox txtCtrStreet;
		private TextBox txtCtrName;
		private Label label21;
		private Label label22;
		private Label label23;
		private Label LblHeadTxt;
		private TextBox txtAnlStreet;

		/// <summary>
		/// Creates every control, puts them into pageHeader, detail and pageFooter, and attaches
		/// ReportStart, detail_Format and pageFooter_Format. Positions and sizes are loaded from
		/// resources by the control name string, so renaming a control needs a matching resource
		/// key. The data source file and the landscape page settings set here are replaced at
		/// ReportStart.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt54_A4p));
            GrapeCity.ActiveReports.Data.XMLDataSource xmlDataSource = new GrapeCity.ActiveReports.Data.XMLDataSource();
            this.shape3 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtAnlCity = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAnlPhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.shape4 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line9 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line10 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line11 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line12 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtCustName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCustStreet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCustBox = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCustCity = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCustPhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCustFax = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCustContPerson = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCustMail = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape10 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label15 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label17 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label18 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line13 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line14 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line15 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line16 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtOrderNumber1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtInstallationNumber1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtStartingDate1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEndingDate1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label19 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.shape11 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.txtWorkDescription1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label20 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.shape12 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.txtCommentsToElectrician1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.chkRegning = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkTilbud = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkService = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkFebCalc = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.crossSectionBox1 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionBox();
            this.shape6 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape5 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.txtInstName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape8 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape7 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape2 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.bmpFebdokLogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.bmpFirma = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.textBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.reportInfo1 = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.txtDesc = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtFebdokVersion = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtFebdokDate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape9 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.reportInfoPage = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.reportInfoPageCount = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.txtCtrDep = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrPhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrPostalCity = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrPostal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrStreet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label21 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label22 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label23 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.LblHeadTxt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtAnlStreet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnlCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnlPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustStreet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustContPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderNumber1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstallationNumber1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartingDate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndingDate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWorkDescription1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommentsToElectrician1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRegning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTilbud)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFebCalc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFebdokLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFirma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPageCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrDep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPostalCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPostal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrStreet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LblHeadTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnlStreet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // shape3
            // 
            this.shape3.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.shape3, "shape3");
            this.shape3.Name = "shape3";
            this.shape3.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape3.Style = GrapeCity.ActiveReports.SectionReportModel.ShapeType.RoundRect;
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
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // line2
            // 
            resources.ApplyResources(this.line2, "line2");
            this.line2.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.X1 = 0.9472441F;
            this.line2.X2 = 3.36378F;
            this.line2.Y1 = 0.6358267F;
            this.line2.Y2 = 0.6358267F;
            // 
            // line3
            // 
            resources.ApplyResources(this.line3, "line3");
            this.line3.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.X1 = 1.738976F;
            this.line3.X2 = 3.36378F;
            this.line3.Y1 = 0.7972441F;
            this.line3.Y2 = 0.7972442F;
            // 
            // line4
            // 
            resources.ApplyResources(this.line4, "line4");
            this.line4.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.X1 = 0.9472441F;
            this.line4.X2 = 3.36378F;
            this.line4.Y1 = 0.9586616F;
            this.line4.Y2 = 0.9586616F;
            // 
            // txtAnlCity
            // 
            this.txtAnlCity.CanGrow = false;
            resources.ApplyResources(this.txtAnlCity, "txtAnlCity");
            this.txtAnlCity.MultiLine = false;
            this.txtAnlCity.Name = "txtAnlCity";
            // 
            // txtAnlPhone
            // 
            this.txtAnlPhone.CanGrow = false;
            resources.ApplyResources(this.txtAnlPhone, "txtAnlPhone");
            this.txtAnlPhone.MultiLine = false;
            this.txtAnlPhone.Name = "txtAnlPhone";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            this.label5.Padding = new GrapeCity.ActiveReports.PaddingEx(5, 0, 0, 0);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            this.label6.Padding = new GrapeCity.ActiveReports.PaddingEx(5, 0, 0, 0);
            // 
            // shape4
            // 
            this.shape4.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.shape4, "shape4");
            this.shape4.Name = "shape4";
            this.shape4.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape4.Style = GrapeCity.ActiveReports.SectionReportModel.ShapeType.RoundRect;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // line5
            // 
            resources.ApplyResources(this.line5, "line5");
            this.line5.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.X1 = 0.8326773F;
            this.line5.X2 = 3.36378F;
            this.line5.Y1 = 1.703938F;
            this.line5.Y2 = 1.703938F;
            // 
            // line6
            // 
            resources.ApplyResources(this.line6, "line6");
            this.line6.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.X1 = 0.9472441F;
            this.line6.X2 = 3.36378F;
            this.line6.Y1 = 1.865355F;
            this.line6.Y2 = 1.865355F;
            // 
            // line7
            // 
            resources.ApplyResources(this.line7, "line7");
            this.line7.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.X1 = 0.9472441F;
            this.line7.X2 = 3.36378F;
            this.line7.Y1 = 2.026772F;
            this.line7.Y2 = 2.026772F;
            // 
            // line8
            // 
            resources.ApplyResources(this.line8, "line8");
            this.line8.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.line8.LineWeight = 1F;
            this.line8.Name = "line8";
            this.line8.X1 = 1.738976F;
            this.line8.X2 = 3.36378F;
            this.line8.Y1 = 2.18819F;
            this.line8.Y2 = 2.18819F;
            // 
            // line9
            // 
            resources.ApplyResources(this.line9, "line9");
            this.line9.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.line9.LineWeight = 1F;
            this.line9.Name = "line9";
            this.line9.X1 = 0.9472441F;
            this.line9.X2 = 3.36378F;
            this.line9.Y1 = 2.349607F;
            this.line9.Y2 = 2.349607F;
            // 
            // line10
            // 
            resources.ApplyResources(this.line10, "line10");
            this.line10.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.line10.LineWeight = 1F;
            this.line10.Name = "line10";
            this.line10.X1 = 0.9472441F;
            this.line10.X2 = 3.36378F;
            this.line10.Y1 = 2.511024F;
            this.line10.Y2 = 2.511024F;
            // 
            // line11
            // 
            resources.ApplyResources(this.line11, "line11");
            this.line11.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.line11.LineWeight = 1F;
            this.line11.Name = "line11";
            this.line11.X1 = 1.551575F;
            this.line11.X2 = 3.36378F;
            this.line11.Y1 = 2.672441F;
            this.line11.Y2 = 2.672442F;
            // 
            // line12
            // 
            resources.ApplyResources(this.line12, "line12");
            this.line12.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.line12.LineWeight = 1F;
            this.line12.Name = "line12";
            this.line12.X1 = 0.8326773F;
            this.line12.X2 = 3.36378F;
            this.line12.Y1 = 2.833858F;
            this.line12.Y2 = 2.833858F;
            // 
            // txtCustName
            // 
            this.txtCustName.CanGrow = false;
            resources.ApplyResources(this.txtCustName, "txtCustName");
            this.txtCustName.MultiLine = false;
            this.txtCustName.Name = "txtCustName";
            // 
            // txtCustStreet
            // 
            this.txtCustStreet.CanGrow = false;
            resources.ApplyResources(this.txtCustStreet, "txtCustStreet");
            this.txtCustStreet.MultiLine = false;
            this.txtCustStreet.Name = "txtCustStreet";
            // 
            // txtCustBox
            // 
            this.txtCustBox.CanGrow = false;
            resources.ApplyResources(this.txtCustBox, "txtCustBox");
            this.txtCustBox.MultiLine = false;
            this.txtCustBox.Name = "txtCustBox";
            // 
            // txtCustCity
            // 
            this.txtCustCity.CanGrow = false;
            resources.ApplyResources(this.txtCustCity, "txtCustCity");
            this.txtCustCity.MultiLine = false;
            this.txtCustCity.Name = "txtCustCity";
            // 
            // txtCustPhone
            // 
            this.txtCustPhone.CanGrow = false;
            resources.ApplyResources(this.txtCustPhone, "txtCustPhone");
            this.txtCustPhone.MultiLine = false;
            this.txtCustPhone.Name = "txtCustPhone";
            // 
            // txtCustFax
            // 
            this.txtCustFax.CanGrow = false;
            resources.ApplyResources(this.txtCustFax, "txtCustFax");
            this.txtCustFax.MultiLine = false;
            this.txtCustFax.Name = "txtCustFax";
            // 
            // txtCustContPerson
            // 
            this.txtCustContPerson.CanGrow = false;
            resources.ApplyResources(this.txtCustContPerson, "txtCustContPerson");
            this.txtCustContPerson.MultiLine = false;
            this.txtCustContPerson.Name = "txtCustContPerson";
            // 
            // txtCustMail
            // 
            this.txtCustMail.CanGrow = false;
            resources.ApplyResources(this.txtCustMail, "txtCustMail");
            this.txtCustMail.MultiLine = false;
            this.txtCustMail.Name = "txtCustMail";
            // 
            // shape10
            // 
            this.shape10.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.shape10, "shape10");
            this.shape10.Name = "shape10";
            this.shape10.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape10.Style = GrapeCity.ActiveReports.SectionReportModel.ShapeType.RoundRect;
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // line13
            // 
            resources.ApplyResources(this.line13, "line13");
            this.line13.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.line13.LineWeight = 1F;
            this.line13.Name = "line13";
            this.line13.X1 = 1.342914F;
            this.line13.X2 = 3.36378F;
            this.line13.Y1 = 3.230316F;
            this.line13.Y2 = 3.230316F;
            // 
            // line14
            // 
            resources.ApplyResources(this.line14, "line14");
            this.line14.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.line14.LineWeight = 1F;
            this.line14.Name = "line14";
            this.line14.X1 = 2.061811F;
            this.line14.X2 = 3.36378F;
            this.line14.Y1 = 3.55315F;
            this.line14.Y2 = 3.55315F;
            // 
            // line15
            // 
            resources.ApplyResources(this.line15, "line15");
            this.line15.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.line15.LineWeight = 1F;
            this.line15.Name = "line15";
            this.line15.X1 = 2.061811F;
            this.line15.X2 = 3.36378F;
            this.line15.Y1 = 3.714568F;
            this.line15.Y2 = 3.714568F;
            // 
            // line16
            // 
            resources.ApplyResources(this.line16, "line16");
            this.line16.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.line16.LineWeight = 1F;
            this.line16.Name = "line16";
            this.line16.X1 = 2.061811F;
            this.line16.X2 = 3.36378F;
            this.line16.Y1 = 3.391733F;
            this.line16.Y2 = 3.391732F;
            // 
            // txtOrderNumber1
            // 
            this.txtOrderNumber1.CanGrow = false;
            this.txtOrderNumber1.DataField = "OrderNumber";
            resources.ApplyResources(this.txtOrderNumber1, "txtOrderNumber1");
            this.txtOrderNumber1.MultiLine = false;
            this.txtOrderNumber1.Name = "txtOrderNumber1";
            // 
            // txtInstallationNumber1
            // 
            this.txtInstallationNumber1.CanGrow = false;
            this.txtInstallationNumber1.DataField = "InstallationNumber";
            resources.ApplyResources(this.txtInstallationNumber1, "txtInstallationNumber1");
            this.txtInstallationNumber1.MultiLine = false;
            this.txtInstallationNumber1.Name = "txtInstallationNumber1";
            // 
            // txtStartingDate1
            // 
            this.txtStartingDate1.CanGrow = false;
            this.txtStartingDate1.DataField = "StartingDate";
            resources.ApplyResources(this.txtStartingDate1, "txtStartingDate1");
            this.txtStartingDate1.MultiLine = false;
            this.txtStartingDate1.Name = "txtStartingDate1";
            // 
            // txtEndingDate1
            // 
            this.txtEndingDate1.CanGrow = false;
            this.txtEndingDate1.DataField = "EndingDate";
            resources.ApplyResources(this.txtEndingDate1, "txtEndingDate1");
            this.txtEndingDate1.MultiLine = false;
            this.txtEndingDate1.Name = "txtEndingDate1";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            this.label19.Padding = new GrapeCity.ActiveReports.PaddingEx(5, 0, 0, 0);
            // 
            // shape11
            // 
            this.shape11.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.shape11, "shape11");
            this.shape11.Name = "shape11";
            this.shape11.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape11.Style = GrapeCity.ActiveReports.SectionReportModel.ShapeType.RoundRect;
            // 
            // txtWorkDescription1
            // 
            this.txtWorkDescription1.CanGrow = false;
            this.txtWorkDescription1.DataField = "WorkDescription";
            resources.ApplyResources(this.txtWorkDescription1, "txtWorkDescription1");
            this.txtWorkDescription1.Name = "txtWorkDescription1";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            this.label20.Padding = new GrapeCity.ActiveReports.PaddingEx(5, 0, 0, 0);
            // 
            // shape12
            // 
            this.shape12.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.shape12, "shape12");
            this.shape12.Name = "shape12";
            this.shape12.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape12.Style = GrapeCity.ActiveReports.SectionReportModel.ShapeType.RoundRect;
            // 
            // txtCommentsToElectrician1
            // 
            this.txtCommentsToElectrician1.CanGrow = false;
            this.txtCommentsToElectrician1.DataField = "CommentsToElectrician";
            resources.ApplyResources(this.txtCommentsToElectrician1, "txtCommentsToElectrician1");
            this.txtCommentsToElectrician1.Name = "txtCommentsToElectrician1";
            // 
            // chkRegning
            // 
            this.chkRegning.CheckAlignment = System.Drawing.ContentAlignment.MiddleRight;
            resources.ApplyResources(this.chkRegning, "chkRegning");
            this.chkRegning.Name = "chkRegning";
            // 
            // chkTilbud
            // 
            this.chkTilbud.CheckAlignment = System.Drawing.ContentAlignment.MiddleRight;
            resources.ApplyResources(this.chkTilbud, "chkTilbud");
            this.chkTilbud.Name = "chkTilbud";
            // 
            // chkService
            // 
            this.chkService.CheckAlignment = System.Drawing.ContentAlignment.MiddleRight;
            resources.ApplyResources(this.chkService, "chkService");
            this.chkService.Name = "chkService";
            // 
            // chkFebCalc
            // 
            this.chkFebCalc.CheckAlignment = System.Drawing.ContentAlignment.MiddleRight;
            resources.ApplyResources(this.chkFebCalc, "chkFebCalc");
            this.chkFebCalc.Name = "chkFebCalc";
            // 
            // crossSectionBox1
            // 
            this.crossSectionBox1.Bottom = 0.01023616F;
            resources.ApplyResources(this.crossSectionBox1, "crossSectionBox1");
            this.crossSectionBox1.LineWeight = 1F;
            this.crossSectionBox1.Name = "crossSectionBox1";
            this.crossSectionBox1.Radius = new GrapeCity.ActiveReports.Controls.CornersRadius(0F, null, null, null, null);
            this.crossSectionBox1.Right = 7.0315F;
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
            // txtInstName
            // 
            this.txtInstName.DataField = "InstallationAddress/Name";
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
            this.txtFebdokVersion.DataField = "../FEBDOK/FEBDOKVersion";
            resources.ApplyResources(this.txtFebdokVersion, "txtFebdokVersion");
            this.txtFebdokVersion.Name = "txtFebdokVersion";
            // 
            // txtFebdokDate
            // 
            this.txtFebdokDate.DataField = "../FEBDOK/FEBDOKVersionDate";
            resources.ApplyResources(this.txtFebdokDate, "txtFebdokDate");
            this.txtFebdokDate.Name = "txtFebdokDate";
            // 
            // shape9
            // 
            resources.ApplyResources(this.shape9, "shape9");
            this.shape9.Name = "shape9";
            this.shape9.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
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
            // txtCtrDep
            // 
            this.txtCtrDep.CanGrow = false;
            resources.ApplyResources(this.txtCtrDep, "txtCtrDep");
            this.txtCtrDep.Name = "txtCtrDep";
            // 
            // txtCtrPhone
            // 
            this.txtCtrPhone.CanGrow = false;
            resources.ApplyResources(this.txtCtrPhone, "txtCtrPhone");
            this.txtCtrPhone.Name = "txtCtrPhone";
            // 
            // txtCtrPostalCity
            // 
            this.txtCtrPostalCity.CanGrow = false;
            resources.ApplyResources(this.txtCtrPostalCity, "txtCtrPostalCity");
            this.txtCtrPostalCity.Name = "txtCtrPostalCity";
            // 
            // txtCtrPostal
            // 
            this.txtCtrPostal.CanGrow = false;
            resources.ApplyResources(this.txtCtrPostal, "txtCtrPostal");
            this.txtCtrPostal.Name = "txtCtrPostal";
            // 
            // txtCtrStreet
            // 
            this.txtCtrStreet.CanGrow = false;
            resources.ApplyResources(this.txtCtrStreet, "txtCtrStreet");
            this.txtCtrStreet.Name = "txtCtrStreet";
            // 
            // txtCtrName
            // 
            this.txtCtrName.CanGrow = false;
            resources.ApplyResources(this.txtCtrName, "txtCtrName");
            this.txtCtrName.MultiLine = false;
            this.txtCtrName.Name = "txtCtrName";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // LblHeadTxt
            // 
            this.LblHeadTxt.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.LblHeadTxt, "LblHeadTxt");
            this.LblHeadTxt.Name = "LblHeadTxt";
            // 
            // txtAnlStreet
            // 
            this.txtAnlStreet.CanGrow = false;
            resources.ApplyResources(this.txtAnlStreet, "txtAnlStreet");
            this.txtAnlStreet.MultiLine = false;
            this.txtAnlStreet.Name = "txtAnlStreet";
            // 
            // detail
            // 
            this.detail.CanShrink = true;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape3,
            this.label2,
            this.label3,
            this.label4,
            this.line2,
            this.line3,
            this.line4,
            this.txtAnlStreet,
            this.txtAnlCity,
            this.txtAnlPhone,
            this.label5,
            this.label6,
            this.shape4,
            this.label7,
            this.label8,
            this.label9,
            this.label10,
            this.label11,
            this.label12,
            this.label13,
            this.label14,
            this.line5,
            this.line6,
            this.line7,
            this.line8,
            this.line9,
            this.line10,
            this.line11,
            this.line12,
            this.txtCustName,
            this.txtCustStreet,
            this.txtCustBox,
            this.txtCustCity,
            this.txtCustPhone,
            this.txtCustFax,
            this.txtCustContPerson,
            this.txtCustMail,
            this.shape10,
            this.label15,
            this.label16,
            this.label17,
            this.label18,
            this.line13,
            this.line14,
            this.line15,
            this.line16,
            this.txtOrderNumber1,
            this.txtInstallationNumber1,
            this.txtStartingDate1,
            this.txtEndingDate1,
            this.label19,
            this.shape11,
            this.txtWorkDescription1,
            this.label20,
            this.shape12,
            this.txtCommentsToElectrician1,
            this.chkRegning,
            this.chkTilbud,
            this.chkService,
            this.chkFebCalc});
            this.detail.Height = 8.549306F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.crossSectionBox1,
            this.LblHeadTxt});
            this.pageHeader.Height = 0.4472222F;
            this.pageHeader.Name = "pageHeader";
            // 
            // pageFooter
            // 
            this.pageFooter.CanShrink = true;
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape6,
            this.shape5,
            this.txtInstName,
            this.shape8,
            this.shape7,
            this.shape2,
            this.bmpFebdokLogo,
            this.bmpFirma,
            this.textBox9,
            this.reportInfo1,
            this.txtDesc,
            this.txtFebdokVersion,
            this.txtFebdokDate,
            this.shape9,
            this.reportInfoPage,
            this.reportInfoPageCount,
            this.shape1,
            this.txtCtrDep,
            this.txtCtrPhone,
            this.txtCtrPostalCity,
            this.txtCtrPostal,
            this.txtCtrStreet,
            this.txtCtrName,
            this.label21,
            this.label22,
            this.label23});
            this.pageFooter.Height = 1.215278F;
            this.pageFooter.Name = "pageFooter";
            this.pageFooter.Format += new System.EventHandler(this.pageFooter_Format);
            // 
            // Rpt54_A4p
            // 
            this.MasterReport = false;
            xmlDataSource.FileURL = "\\\\Mac\\Home\\Documents\\Febdok_Component\\trunk\\SolreRen\\Documentation\\XML-Fil" +
                "es\\FEBDOK_DocumentXML_Type51.xml";
            xmlDataSource.RecordsetPattern = "//Ordre";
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
            this.PrintWidth = 7.062208F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-s" +
                        "ize: 10pt; color: Black; ddo-char-set: 0; vertical-align: middle", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ddo-char-set: 204", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.Rpt54_A4p_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnlCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnlPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustStreet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustContPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderNumber1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstallationNumber1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartingDate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndingDate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWorkDescription1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommentsToElectrician1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRegning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTilbud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFebCalc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFebdokLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFirma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPageCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrDep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPostalCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPostal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrStreet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LblHeadTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnlStreet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

		#endregion

		#region"ActiveReport Designer Events"
		/// <summary>
		/// Detail section. It is created in InitializeComponent and holds all the per-record
		/// controls.
		/// </summary>
		private Detail detail;

		/// <summary>
		/// Sets things up in this order: heading text, printer paper, page margins and size, data
		/// source and logo, then heading label colours. If opening the data source or loading the
		/// logo throws, the message is shown and the method returns early, so the label colour step
		/// is skipped.
		/// </summary>
		private void Rpt54_A4p_ReportStart(object sender, EventArgs e)
		{
			string strMsg = "";
			LblHeadTxt.Text = Properties.Resources.IDS_RappName_54;

			try
			{
				// PaperSize takes hundredths of an inch, so each CmToInch result is multiplied by
				// 100 and rounded; for example, 21 cm is about 8.27 in, giving 827, and 29.7 cm
				// gives 1169. If the printer setup throws, only a message is shown and page layout
				// continues.
				Document.Printer.PrinterName = "";
				PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
				Document.Printer.PaperSize = new System.Drawing.Printing.PaperSize("A4", (int)Math.Round(CmToInch(21f) * 100f), (int)Math.Round(CmToInch(29.7f) * 100f));
			}
			catch (Exception ep)
			{
				System.Windows.Forms.MessageBox.Show(ep.Message, "Papersize error");
			}

			// Replaces the designer landscape layout with portrait A4 and margins of 2 cm on the
			// left and 1 cm elsewhere. PrintWidth is 17.86 cm against 21 − 2 − 1 = 18 cm of usable
			// width, which leaves 0.14 cm to spare.
			PageSettings.DefaultPaperSize = false;
			PageSettings.Margins.Bottom = CmToInch(1f);
			PageSettings.Margins.Left = CmToInch(2f);
			PageSettings.Margins.Right = CmToInch(1f);
			PageSettings.Margins.Top = CmToInch(1f);
			PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
			PageSettings.PaperHeight = CmToInch(29.7f);
			PageSettings.PaperWidth = CmToInch(21f);
			PrintWidth = CmToInch(17.86f);

			try
			{
				// Each Ordre element becomes one detail record, and "../Contractor/..." paths are
				// resolved from that element.
				dsrpt = new XMLDataSource(strXmlFile, "//Ordre");

				DataSource = dsrpt;

				strMsg = dsrpt.Field("../Contractor/LogoFile", false).ToString();
				// A value of "." or an empty string hides the picture. Any other value is turned
				// into an image by BitmapService, and an exception from that call reaches the
				// catch below.
				if (strMsg != ".")
				{
					if (!string.IsNullOrEmpty(strMsg))
					{
						imgLogoFile = BitmapService.GetImageForBitmapString(strMsg);
						bmpFirma.Image = imgLogoFile;
					}
					else
					{
						this.bmpFirma.Visible = false;
					}
				}
				else
				{
					this.bmpFirma.Visible = false;
				}
			}
			catch (Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message);
				return;
			}

			// Gives the four section heading labels the shared background and foreground colours
			// from CommonItems.
			label5.BackColor = CommonItems.clBackGround;
			label5.ForeColor = CommonItems.clForeGround;

			label6.BackColor = CommonItems.clBackGround;
			label6.ForeColor = CommonItems.clForeGround;

			label19.BackColor = CommonItems.clBackGround;
			label19.ForeColor = CommonItems.clForeGround;

			label20.BackColor = CommonItems.clBackGround;
			label20.ForeColor = CommonItems.clForeGround;
		}

		/// <summary>
		/// Runs once per record. A field equal to "." or "-1" counts as missing. For labelled
		/// fields, missing gives ":" alone and present gives ": value". Setting Text here replaces
		/// what the designer DataField binding would show for those boxes.
		/// </summary>
		private void detail_Format(object sender, EventArgs e)
		{
			string StrMsg = "";
			string Strgt1 = "";

			// A box is checked only when the field text is exactly "1". Any other value, including
			// ".", leaves it unchecked.
			if (((XMLDataSource)DataSource).Field("InvoiceWork", false).ToString() == "1")
			{
				this.chkRegning.Checked = true;
			}
			else
			{
				this.chkRegning.Checked = false;
			}

			if (((XMLDataSource)DataSource).Field("OfferWork", false).ToString() == "1")
			{
				this.chkTilbud.Checked = true;
			}
			else
			{
				this.chkTilbud.Checked = false;
			}

			if (((XMLDataSource)DataSource).Field("ServiceWork", false).ToString() == "1")
			{
				this.chkService.Checked = true;
			}
			else
			{
				this.chkService.Checked = false;
			}

			if (((XMLDataSource)DataSource).Field("FebDokCalculating", false).ToString() == "1")
			{
				this.chkFebCalc.Checked = true;
			}
			else
			{
				this.chkFebCalc.Checked = false;
			}

			// Ordrenummer
			StrMsg = ((XMLDataSource)DataSource).Field("OrderNumber", false).ToString();
			// For example, OrderNumber "1234" prints ": 1234", while "-1" or "." prints ":".
			if (StrMsg == "." || StrMsg == "-1")
			{
				this.txtOrderNumber1.Text = ":";
			}
			else
			{
				this.txtOrderNumber1.Text = string.Format(": {0}", ((XMLDataSource)DataSource).Field("OrderNumber", false).ToString());
			}

			// Installasjonsnummer
			StrMsg = ((XMLDataSource)DataSource).Field("InstallationNumber", false).ToString();
			if (StrMsg == "." || StrMsg == "-1")
			{
				this.txtInstallationNumber1.Text = ":";
			}
			else
			{
				this.txtInstallationNumber1.Text = string.Format(": {0}", ((XMLDataSource)DataSource).Field("InstallationNumber", false).ToString());
			}

			// Startdato
			StrMsg = ((XMLDataSource)DataSource).Field("StartingDate", false).ToString();
			if (StrMsg == "." || StrMsg == "-1")
			{
				this.txtStartingDate1.Text = ":";
			}
			else
			{
				this.txtStartingDate1.Text = string.Format(": {0}", ((XMLDataSource)DataSource).Field("StartingDate", false).ToString());
			}

			// Sluttdato
			StrMsg = ((XMLDataSource)DataSource).Field("EndingDate", false).ToString();
			if (StrMsg == "." || StrMsg == "-1")
			{
				this.txtEndingDate1.Text = ":";
			}
			else
			{
				this.txtEndingDate1.Text = string.Format(": {0}", ((XMLDataSource)DataSource).Field("EndingDate", false).ToString());
			}

			// Litt om arbeidet som skal utføres
			StrMsg = ((XMLDataSource)DataSource).Field("WorkDescription", false).ToString();
			// The free-text fields get no colon prefix and become empty when missing.
			if (StrMsg == "." || StrMsg == "-1")
			{
				this.txtWorkDescription1.Text = "";
			}
			else
			{
				this.txtWorkDescription1.Text = string.Format("{0}", ((XMLDataSource)DataSource).Field("WorkDescription", false).ToString());
			}

			// Tilleggsinformasjon til elektroentreprenøren
			StrMsg = ((XMLDataSource)DataSource).Field("CommentsToElectrician", false).ToString();
			if (StrMsg == "." || StrMsg == "-1")
			{
				this.txtCommentsToElectrician1.Text = "";
			}
			else
			{
				this.txtCommentsToElectrician1.Text = string.Format("{0}", ((XMLDataSource)DataSource).Field("CommentsToElectrician", false).ToString());
			}

			// Anlegget finnes
			StrMsg = ((XMLDataSource)DataSource).Field("InstallationAddress/StreetName", false).ToString();
			// Street name and number are joined with a space. For example, "Storgata" and "5" give
			// ": Storgata 5", a missing number gives ": Storgata " with a trailing space, and a
			// missing name with number "5" gives ": 5".
			Strgt1 = ((XMLDataSource)DataSource).Field("InstallationAddress/StreetNumber", false).ToString();
			if (StrMsg == "." || StrMsg == "-1")
			{
				StrMsg = ":";
			}
			else
			{
				StrMsg = ": " + ((XMLDataSource)DataSource).Field("InstallationAddress/StreetName", false).ToString();
			}
			if (Strgt1 == "." || Strgt1 == "-1")
			{
				Strgt1 = "";
			}
			this.txtAnlStreet.Text = string.Format("{0} {1}", StrMsg, Strgt1);

			// Clears both temporaries before the next pair of fields; both are reassigned straight
			// after.
			StrMsg = Strgt1 = "";
			// Postal code and district are combined with the same rule as the street: the code
			// carries the colon and a missing district becomes empty.
			StrMsg = ((XMLDataSource)DataSource).Field("InstallationAddress/PostalCode", false).ToString();
			Strgt1 = ((XMLDataSource)DataSource).Field("InstallationAddress/PostalDistrict", false).ToString();
			if (StrMsg == "." || StrMsg == "-1")
			{
				StrMsg = ":";
			}
			else
			{
				StrMsg = ": " + ((XMLDataSource)DataSource).Field("InstallationAddress/PostalCode", false).ToString();
			}
			if (Strgt1 == "." || Strgt1 == "-1")
			{
				Strgt1 = "";
			}
			this.txtAnlCity.Text = string.Format("{0} {1}", StrMsg, Strgt1);

			// Clears both temporaries before the phone field.
			StrMsg = Strgt1 = "";
			// Telefonnr
			StrMsg = ((XMLDataSource)DataSource).Field("InstallationAddress/PhoneNumber", false).ToString();
			if (StrMsg == "." || StrMsg == "-1")
			{
				this.txtAnlPhone.Text = ":";
			}
			else
			{
				this.txtAnlPhone.Text = string.Format(": {0}", ((XMLDataSource)DataSource).Field("InstallationAddress/PhoneNumber", false).ToString());
			}

			// Tilbud/regning til
			StrMsg = ((XMLDataSource)DataSource).Field("Customer/Name", false).ToString();
			if (StrMsg == "." || StrMsg == "-1")
			{
				this.txtCustName.Text = ":";
			}
			else
			{
				this.txtCustName.Text = string.Format(": {0}", ((XMLDataSource)DataSource).Field("Customer/Name", false).ToString());
			}

			// Gateadresse
			StrMsg = ((XMLDataSource)DataSource).Field("Customer/StreetAddress", false).ToString();
			if (StrMsg == "." || StrMsg == "-1")
			{
				this.txtCustStreet.Text = ":";
			}
			else
			{
				this.txtCustStreet.Text = string.Format(": {0}", ((XMLDataSource)DataSource).Field("Customer/StreetAddress", false).ToString());
			}

			// Postboks
			StrMsg = ((XMLDataSource)DataSource).Field("Customer/PostalAddress", false).ToString();
			if (StrMsg == "." || StrMsg == "-1")
			{
				this.txtCustBox.Text = ":";
			}
			else
			{
				this.txtCustBox.Text = string.Format(": {0}", ((XMLDataSource)DataSource).Field("Customer/PostalAddress", false).ToString());
			}

			// Poststed
			StrMsg = ((XMLDataSource)DataSource).Field("Customer/PostalCode", false).ToString();
			// Customer postal code and district follow the same joining rule as the installation
			// address.
			Strgt1 = ((XMLDataSource)DataSource).Field("Customer/PostalDistrict", false).ToString();
			if (StrMsg == "." || StrMsg == "-1")
			{
				StrMsg = ":";
			}
			else
			{
				StrMsg = ": " + ((XMLDataSource)DataSource).Field("Customer/PostalCode", false).ToString();
			}
			if (Strgt1 == "." || Strgt1 == "-1")
			{
				Strgt1 = "";
			}
			this.txtCustCity.Text = string.Format("{0} {1}", StrMsg, Strgt1);

			// Clears both temporaries before the remaining customer fields.
			StrMsg = Strgt1 = "";

			// Telefonnummer
			StrMsg = ((XMLDataSource)DataSource).Field("Customer/PhoneNumber", false).ToString();
			if (StrMsg == "." || StrMsg == "-1")
			{
				this.txtCustPhone.Text = ":";
			}
			else
			{
				this.txtCustPhone.Text = string.Format(": {0}", ((XMLDataSource)DataSource).Field("Customer/PhoneNumber", false).ToString());
			}

			// Faxnr
			StrMsg = ((XMLDataSource)DataSource).Field("Customer/FaxNumber", false).ToString();
			if (StrMsg == "." || StrMsg == "-1")
			{
				this.txtCustFax.Text = ":";
			}
			else
			{
				this.txtCustFax.Text = string.Format(": {0}", ((XMLDataSource)DataSource).Field("Customer/FaxNumber", false).ToString());
			}

			// Kontaktperson
			StrMsg = ((XMLDataSource)DataSource).Field("Customer/ContactPersonName", false).ToString();
			if (StrMsg == "." || StrMsg == "-1")
			{
				this.txtCustContPerson.Text = ":";
			}
			else
			{
				this.txtCustContPerson.Text = string.Format(": {0}", ((XMLDataSource)DataSource).Field("Customer/ContactPersonName", false).ToString());
			}

			// Email
			StrMsg = ((XMLDataSource)DataSource).Field("Customer/EmailAddress", false).ToString();
			if (StrMsg == "." || StrMsg == "-1")
			{
				this.txtCustMail.Text = ":";
			}
			else
			{
				this.txtCustMail.Text = string.Format(": {0}", ((XMLDataSource)DataSource).Field("Customer/EmailAddress", false).ToString());
			}
		}
		#endregion

		/// <summary>
		/// Runs for each page footer and reads contractor fields through "../". Unlike
		/// detail_Format, only "." counts as missing here, so "-1" prints as it is. Missing values
		/// give an empty string with no colon.
		/// </summary>
		private void pageFooter_Format(object sender, EventArgs e)
		{
			string StrMsg = "";
			string Strgt1 = "";

			// Footer description uses the same resource string as the page heading.
			this.txtDesc.Text = Properties.Resources.IDS_RappName_54;

			// Chooses between two logo resources by whether the licence country string contains
			// "UK"; string.Contains compares case-sensitively.
			if (CommonItems.strLicCountry.Contains("UK"))
			{
				this.bmpFebdokLogo.Image = Properties.Resources.DesignGenie;
			}
			else
			{
				this.bmpFebdokLogo.Image = Properties.Resources.febdok_logo;
			}
			// Version and date are inserted into format resources without the "." check, so a
			// missing node prints whatever Field returns.
			this.txtFebdokVersion.Text = string.Format(Properties.Resources.IDS_FEBDOKVERSION_TXT, ((XMLDataSource)DataSource).Field("../FEBDOK/FEBDOKVersion", false).ToString());
			this.txtFebdokDate.Text = string.Format(Properties.Resources.IDS_FEBDOKDATE_TXT, ((XMLDataSource)DataSource).Field("../FEBDOK/FEBDOKVersionDate", false).ToString());

			if (((XMLDataSource)DataSource).Field("../Contractor/Name", false).ToString() != ".")
			{
				this.txtCtrName.Text = ((XMLDataSource)DataSource).Field("../Contractor/Name", false).ToString();
			}
			else
			{
				this.txtCtrName.Text = "";
			}
			if (((XMLDataSource)DataSource).Field("../Contractor/Department", false).ToString() != ".")
			{
				this.txtCtrDep.Text = ((XMLDataSource)DataSource).Field("../Contractor/Department", false).ToString();
			}
			else
			{
				this.txtCtrDep.Text = "";
			}
			if (((XMLDataSource)DataSource).Field("../Contractor/StreetAddress", false).ToString() == ".")
			{
				this.txtCtrStreet.Text = "";
			}
			else
			{
				this.txtCtrStreet.Text = ((XMLDataSource)DataSource).Field("../Contractor/StreetAddress", false).ToString();
			}
			if (((XMLDataSource)DataSource).Field("../Contractor/PostalAddress", false).ToString() == ".")
			{
				this.txtCtrPostal.Text = "";
			}
			else
			{
				this.txtCtrPostal.Text = ((XMLDataSource)DataSource).Field("../Contractor/PostalAddress", false).ToString();
			}
			if (((XMLDataSource)DataSource).Field("../Contractor/PostalCode", false).ToString() == ".")
			{
				StrMsg = "";
			}
			else
			{
				StrMsg = ((XMLDataSource)DataSource).Field("../Contractor/PostalCode", false).ToString();
			}
			if (((XMLDataSource)DataSource).Field("../Contractor/PostalDistrict", false).ToString() == ".")
			{
				Strgt1 = "";
			}
			else
			{
				Strgt1 = ((XMLDataSource)DataSource).Field("../Contractor/PostalDistrict", false).ToString();
			}
			// Code and district are joined with a space, so when both are missing the box holds a
			// single space.
			this.txtCtrPostalCity.Text = string.Format("{0} {1}", StrMsg, Strgt1);
			// Clears both temporaries before the phone field.
			StrMsg = Strgt1 = "";
			if (((XMLDataSource)DataSource).Field("../Contractor/PhoneNumber", false).ToString() == ".")
			{
				StrMsg = "";
			}
			else
			{
				StrMsg = ((XMLDataSource)DataSource).Field("../Contractor/PhoneNumber", false).ToString();
			}
			// The phone number is always passed through IDS_PHONE_TXT, even when empty, so the
			// formatted text still prints.
			this.txtCtrPhone.Text = string.Format(Properties.Resources.IDS_PHONE_TXT, StrMsg);
		}

		#region"Message Handlers"

		/// <summary>
		/// Dispose of this instance.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only forwards to the base class; no other cleanup is done here.
			base.Dispose(disposing);
		}
		#endregion
	}
}
