/*
 * Builds an A4 portrait section report whose data comes from an XML file given through strXmlFile,
 * with a header title and a footer of installation and contractor details. InitializeComponent
 * lays out the controls and wires two handlers: ReportStart sets the page, loads the XML source
 * and the contractor logo once, then pageFooter_Format fills the footer on each page from that
 * same source. Throughout, a field value of "." counts as absent and yields empty text, and a
 * system voltage of "-1" suppresses the voltage line. strXmlFile must be set before the report
 * runs, and iStartPage and bMultiRpt before the footers are formatted.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using System.Data.Common;

using SolreRen.Rpt24;

#endregion

namespace SolreRen.Rpt24
{
	public class Rpt24_A4p : GrapeCity.ActiveReports.SectionReport
	{
		/// <summary>
		/// Created in ReportStart from strXmlFile and set as DataSource, replacing the source the
		/// designer assigns.
		/// </summary>
		private GrapeCity.ActiveReports.Data.XMLDataSource dsrpt;
		private Image imgLogoFile;

		/// <summary>
		/// Path of the XML file read in ReportStart; it is null until strXmlFile is set.
		/// </summary>
		private string xmlfile;
		public string strXmlFile
		{
			get { return xmlfile; }
			set { xmlfile = value; }

		}

		public Rpt24_A4p()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// The setter stores one less than the given value in fPageStart, and the getter returns
		/// that stored value, not the number passed in. For example, setting 5 stores 4.
		/// </summary>
		public int iStartPage
		{
			get { return (int)this.fPageStart.Value; }
			set { 
				this.fPageStart.Value =  (value - 1);
			}
		}

		/// <summary>
		/// When true, each footer prints a running page number built from fPageStart and the page
		/// number within this report.
		/// </summary>
		public bool bMultiRpt { get; set; } = false;


		#region Report Events
		/// <summary>
		/// Runs once before the data is read: it replaces the designer's landscape settings with
		/// portrait A4, binds the XML source and sets up the logo.
		/// </summary>
		private void Rpt24_A4p_ReportStart(object sender, EventArgs e)
		{
			string sPath = "";

			LblHeadTxt.Text = Properties.Resources.IDS_RappName_24;
			//set printer configuration
			try
			{
				// A failure in printer or paper setup only shows a message; the page settings
				// below still apply. For example, 21 cm is about 8.27 in, giving a width of 826,
				// and 29.7 cm gives a height of 1169.
				this.Document.Printer.PrinterName = "";
				// Set the defaults for everything
				this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
				// PaperSize expects hundredths of an inch, so the inch values are scaled by 100
				// before the cast to int. Errors here are shown and do not stop the run.
				this.Document.Printer.PaperSize = new System.Drawing.Printing.PaperSize("A4",
											(int)(SectionReport.CmToInch(21f) * 100),
											(int)(SectionReport.CmToInch(29.7f) * 100));
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Papersize error");
			}
			PageSettings.DefaultPaperSize = false;
			PageSettings.Margins.Bottom = SectionReport.CmToInch(1.0f);
			PageSettings.Margins.Left = SectionReport.CmToInch(2.0f);
			PageSettings.Margins.Right = SectionReport.CmToInch(1.0f);
			PageSettings.Margins.Top = SectionReport.CmToInch(1.0f);
			PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
			PageSettings.PaperHeight = SectionReport.CmToInch(29.7f);
			PageSettings.PaperWidth = SectionReport.CmToInch(21f);

			// The page is 21 cm wide and the margins are 2 cm and 1 cm, which leaves 18 cm; the
			// print area is set 0.14 cm narrower than that.
			PrintWidth = SectionReport.CmToInch(17.86f);

			try
			{
				// Each node matched by "//ProjectData" becomes a record; the footer's field paths
				// are read relative to it.
				dsrpt = new GrapeCity.ActiveReports.Data.XMLDataSource(this.strXmlFile, "//ProjectData");
				this.DataSource = dsrpt;

				sPath = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Contractor/LogoFile", false).ToString();
				// The picture is hidden when the path is "." or empty, so no logo frame is
				// printed.
				if (sPath != ".")
				{
					if (!string.IsNullOrEmpty(sPath))
					{
						imgLogoFile = FebUtil.Operations.BitmapService.GetImageForBitmapString(sPath);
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
				// Load errors are shown and then swallowed, so the report still runs with whatever
				// source DataSource holds.
				System.Windows.Forms.MessageBox.Show(ex.Message);
			}
		}// Rpt24_A4p_ReportStart

		/// <summary>
		/// Runs for each page footer and reads the current record's fields directly, because only
		/// some footer controls are bound through DataField.
		/// </summary>
		private void pageFooter_Format(object sender, EventArgs e)
		{
			// Picks the footer product logo by licence country: any country string that contains
			// "UK" gets one image, and all others get the other.
			if (CommonItems.strLicCountry.Contains("UK"))
			{
				bmpFebdokLogo.Image = (System.Drawing.Image)SolreRen.Properties.Resources.DesignGenie;
			}
			else
			{
				bmpFebdokLogo.Image = (System.Drawing.Image)SolreRen.Properties.Resources.febdok_logo;
			}

			txtDesc.Text = Properties.Resources.IDS_RappName_24;

			// With iStartPage set to 5, fPageStart holds 4, so page 1 prints "(5)" and page 3
			// prints "(7)".
			if (bMultiRpt)
				txtPageNo.Text = string.Format("({0})", ((int)fPageStart.Value + base.PageNumber));

			if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Installation/DesignBasis", false).ToString() != ".")
				txtSystemNek.Text = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Installation/DesignBasis", false).ToString();

			// Both values must be present. For example, a voltage of 230 and a system of "TN" give
			// "230 V TN"; otherwise the text box keeps its designer text.
			if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Installation/SystemVoltage", false).ToString() != "-1")
				if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Installation/DistributionSystem", false).ToString() != ".")
					txtSystemVolt.Text = string.Format("{0} V {1}",
						((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Installation/SystemVoltage", false).ToString(),
						((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Installation/DistributionSystem", false).ToString());
			// Each pair of parts is joined with one space, so when both parts are "." the result
			// is a single space, and a missing number leaves a trailing space.
			string rumpf = "", ende = "";
			if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Installation/StreetName", false).ToString() == ".") rumpf = "";
			else rumpf = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Installation/StreetName", false).ToString();

			if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Installation/StreetNumber", false).ToString()
				== ".") ende = "";
			else
				ende = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Installation/StreetNumber", false).ToString();

			this.txtInstStreet.Text = string.Format("{0} {1}", rumpf, ende);
			rumpf = ende = "";

			if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field(
				"Installation/PostalCode", false).ToString() == ".") rumpf = "";
			else rumpf = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Installation/PostalCode", false).ToString();

			if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Installation/PostalDistrict", false).ToString()
				== ".") ende = "";
			else ende = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Installation/PostalDistrict", false).ToString();

			txtInstPostTown.Text = string.Format("{0} {1}", rumpf, ende);
			rumpf = ende = "";

			// These controls are filled through their DataField bindings; the code only blanks
			// them when the bound value is ".".
			if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Installation/Name", false).ToString()
				== ".") this.txtInstName.Text = "";
			if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Contractor/Name", false).ToString()
				== ".") this.txtCtrName.Text = "";
			if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Contractor/Department", false).ToString()
				== ".") this.txtCtrDep.Text = "";
			if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Contractor/StreetAddress", false).ToString()
				== ".") this.txtCtrStreet.Text = "";
			if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Contractor/PostalCode", false).ToString()
				== ".") rumpf = "";
			else rumpf = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Contractor/PostalCode", false).ToString();
			if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Contractor/PostalDistrict", false).ToString()
				== ".") ende = "";
			else ende = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Contractor/PostalDistrict", false).ToString();

			this.txtCtrPostalTown.Text = string.Format("{0} {1}", rumpf, ende);
			rumpf = ende = "";

			if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Contractor/PhoneNumber", false).ToString() == ".") rumpf = "";
			else rumpf = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Contractor/PhoneNumber", false).ToString();

			// The phone resource string is used as a format whose {0} takes the number, or an
			// empty string when the value is ".".
			this.txtCtrPhone.Text = string.Format(Properties.Resources.IDS_PHONE_TXT, rumpf);
		}//pageFooter_Format
		#endregion



		#region ActiveReports Designer generated code

		#region ActiveReport Designer

		/// <summary>
		/// Only passes disposal to the base class; the logo image held in imgLogoFile is not
		/// disposed here.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: the landscape page, margins and sample data source set here are
		/// overridden in ReportStart. It also registers fPageStart and hooks the ReportStart and
		/// footer Format handlers.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt24_A4p));
			this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.crossSectionLine1 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
			this.crossSectionLine2 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
			this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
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
			this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.LblHeadTxt = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtPageNo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.fPageStart = new GrapeCity.ActiveReports.Data.Field();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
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
			((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LblHeadTxt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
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
			// textBox3
			// 
			resources.ApplyResources(this.textBox3, "textBox3");
			this.textBox3.Name = "textBox3";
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
			this.line1.Y1 = 0.5311024F;
			this.line1.Y2 = 0.5311024F;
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
			this.txtInstName.DataField = "Installation/Name";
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
			this.txtCtrName.DataField = "Contractor/Name";
			resources.ApplyResources(this.txtCtrName, "txtCtrName");
			this.txtCtrName.Name = "txtCtrName";
			// 
			// txtCtrDep
			// 
			this.txtCtrDep.CanGrow = false;
			this.txtCtrDep.DataField = "Contractor/Department";
			resources.ApplyResources(this.txtCtrDep, "txtCtrDep");
			this.txtCtrDep.Name = "txtCtrDep";
			// 
			// txtCtrStreet
			// 
			this.txtCtrStreet.CanGrow = false;
			this.txtCtrStreet.DataField = "Contractor/StreetAddress";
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
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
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
			// txtPageNo
			// 
			resources.ApplyResources(this.txtPageNo, "txtPageNo");
			this.txtPageNo.Name = "txtPageNo";
			// 
			// detail
			// 
			this.detail.CanShrink = true;
			this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox1,
            this.textBox2,
            this.textBox3});
			this.detail.Height = 7.765973F;
			this.detail.KeepTogether = true;
			this.detail.Name = "detail";
			// 
			// pageHeader
			// 
			this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.crossSectionLine1,
            this.crossSectionLine2,
            this.line1,
            this.LblHeadTxt});
			this.pageHeader.Height = 0.5847222F;
			this.pageHeader.Name = "pageHeader";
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
            this.label2,
            this.label1,
            this.label3,
            this.txtPageNo});
			this.pageFooter.Height = 1.605556F;
			this.pageFooter.Name = "pageFooter";
			this.pageFooter.Format += new System.EventHandler(this.pageFooter_Format);
			// 
			// fPageStart
			// 
			this.fPageStart.DefaultValue = null;
			this.fPageStart.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.Int;
			this.fPageStart.Formula = null;
			this.fPageStart.Name = "fPageStart";
			this.fPageStart.Tag = null;
			// 
			// Rpt24_A4p
			// 
			this.MasterReport = false;
			this.CalculatedFields.Add(this.fPageStart);
			GrapeCity.ActiveReports.Data.XMLDataSource dataSource1 = new GrapeCity.ActiveReports.Data.XMLDataSource();
			dataSource1.FileURL = "\\\\psf\\Home\\Documents\\Febdok_Component\\trunk\\SolreRen\\Documentation\\XML-Files\\FEBDOK_DocumentXML_Type15.xml";
			dataSource1.RecordsetPattern = "//ProjectData";
			this.DataSource = dataSource1;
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
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weig" +
						"ht: normal; font-size: 10pt; color: Black; ddo-char-set: 0; vertical-align: midd" +
						"le", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ddo-char-set: 204", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: it" +
						"alic", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			this.ReportStart += new System.EventHandler(this.Rpt24_A4p_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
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
			((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LblHeadTxt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

		#endregion

		private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
		private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
		private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSystemVolt;
		private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstName;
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
		private GrapeCity.ActiveReports.SectionReportModel.Line line1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDesc;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFebdokVersion;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFebdokDate;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape6;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape5;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape8;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape7;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape9;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSystemNek;
		private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfoPage;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape1;
		private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfoPageCount;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
		private GrapeCity.ActiveReports.SectionReportModel.Label label2;
		private GrapeCity.ActiveReports.SectionReportModel.Label label1;
		private GrapeCity.ActiveReports.SectionReportModel.Label label3;
		private GrapeCity.ActiveReports.SectionReportModel.Label LblHeadTxt;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPageNo;
		/// <summary>
		/// An Int calculated field with no formula, so its value is only what iStartPage assigns;
		/// until then it is unset.
		/// </summary>
		private GrapeCity.ActiveReports.Data.Field fPageStart;
	}
}
