/*
 * Builds a landscape A4 report that prints one table row per BusbarData element of an XML file,
 * with a page header of column captions and a footer holding contractor and program details. The
 * caller must set strXmlFile before the report runs, because ReportStart builds a new XML data
 * source from it and replaces the one set up in InitializeComponent. The engine then calls
 * detail_Format for each record and pageFooter_Format for each page, and both read fields from
 * that shared data source. Throughout, the string "." in the XML marks an absent value and is
 * shown as blank text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using FebUtil;
using FebUtil.Operations;
using DDCssLib;

namespace SolreRen.Rpt65
{
	/// <summary>
	/// A section report with three sections (page header, detail, page footer), added in that order
	/// in InitializeComponent.
	/// </summary>
	public class Rpt65_A4L : GrapeCity.ActiveReports.SectionReport
	{
		/// <summary>
		/// InitializeComponent points this source at a fixed file, but ReportStart replaces it with
		/// a new instance built on strXmlFile, so only that path is read when the report runs.
		/// </summary>
		private GrapeCity.ActiveReports.Data.XMLDataSource dsrpt;

		/// <summary>
		/// Backing field for strXmlFile; ReportStart reads it.
		/// </summary>
		string xmlfile;
		/// <summary>
		/// Holds the contractor logo decoded in ReportStart, which is also assigned to bmpFirma.
		/// </summary>
		private Image imgLogoFile;

		private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
		private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
		/// <summary>
		/// The textBoxN controls sit in the page header with no DataField, so they show only what
		/// ApplyResources gives them; ReportStart sets their colors once per run.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
		private GrapeCity.ActiveReports.SectionReportModel.CrossSectionBox crossSectionBox1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox7;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox8;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox9;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox11;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox12;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox13;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox14;
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape5;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape8;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape7;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape6;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape2;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape4;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape3;
		/// <summary>
		/// Its image is not set at design time; pageFooter_Format picks one on every page.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Picture bmpFebdokLogo;
		/// <summary>
		/// Shows the contractor logo; ReportStart hides it when the XML gives "." or an empty
		/// string.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Picture bmpFirma;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrName;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrDep;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrStreet;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrPostalCity;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrPhone;
		private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfo1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFebdokVersion;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFebdokDate;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape9;
		/// <summary>
		/// This control and reportInfoPageCount render the current page number and the total page
		/// count in the footer.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfoPage;
		private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfoPageCount;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrPostal;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDesc;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtManufacturer1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTypedesignation1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIPClass1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRatedVoltage1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNumberOfLiveConductors1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCrossSectionalAreaLiveConductors1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCrossSectionalAreaNConductor1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCrossSectionalAreaPEConductor1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtConductorMaterial1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNConductorLiveConductorRatio1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtArticleNumber1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLastModifiedDate1;
		private GrapeCity.ActiveReports.SectionReportModel.Label label21;
		private GrapeCity.ActiveReports.SectionReportModel.Label label22;
		private GrapeCity.ActiveReports.SectionReportModel.Label label23;
		/// <summary>
		/// Page header title; ReportStart fills it from the same resource string that
		/// pageFooter_Format puts into txtDesc.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label LblHeadTxt;
		public Rpt65_A4L()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Path of the XML file to print; it has to be set before ReportStart runs, because that
		/// handler creates the data source from it.
		/// </summary>
		public string strXmlFile
		{
			get { return xmlfile; }
			set { xmlfile = value; }
		}
		/// <summary>
		/// Runs once before any section is formatted; it fixes the page geometry, binds the data,
		/// loads the logo and then colors the header cells, in that order.
		/// </summary>
		private void Rpt65_A4L_ReportStart(object sender, System.EventArgs eArgs)
		{
			string strSpecial = "";

			LblHeadTxt.Text = Properties.Resources.IDS_RappName_65;


			// A printer failure here is only reported in a message box; the page settings after
			// the catch are still applied.
			try
			{
				this.Document.Printer.PrinterName = "";
				this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
				// PaperSize takes hundredths of an inch: 21 cm is 8.268 in, so 827, and 29.7 cm is
				// 11.693 in, so 1169.
				this.Document.Printer.PaperSize = new System.Drawing.Printing.PaperSize("A4", (int)Math.Round(CmToInch(21.0F) * 100), (int)Math.Round(CmToInch(29.7F) * 100));
			}
			catch (Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message, "Papersize error");
			}
			// These settings override the InitializeComponent values, for example its 0.7875 in
			// top margin becomes 1 cm (about 0.394 in).
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Margins.Bottom = CmToInch(1.0F);
			this.PageSettings.Margins.Left = CmToInch(1.0F);
			this.PageSettings.Margins.Right = CmToInch(1.0F);
			this.PageSettings.Margins.Top = CmToInch(1.0F);
			// Width and height keep their portrait values and the landscape orientation turns the
			// page, giving a 29.7 cm wide printing surface.
			this.PageSettings.Orientation = PageOrientation.Landscape;
			this.PageSettings.PaperHeight = CmToInch(29.7F);
			this.PageSettings.PaperWidth =  /* 210 */ CmToInch(21.0F);
			// 27.56 cm (about 10.85 in) fits inside the 27.7 cm left between the two 1 cm margins
			// on the 29.7 cm side.
			this.PrintWidth = CmToInch(27.56F);

			try
			{
				// Each element matching //BusbarData becomes one detail record; fields given as
				// "../Contractor/..." or "../FEBDOK/..." are read relative to that record's parent
				// element.
				dsrpt = new GrapeCity.ActiveReports.Data.XMLDataSource(strXmlFile, "//BusbarData");

				this.DataSource = dsrpt;

				// The logo is stored in the XML as a string that BitmapService turns into an
				// image.
				strSpecial = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Contractor/LogoFile", false).ToString();
				// Both "." and an empty value hide the picture, so no blank logo frame is printed.
				if (strSpecial != ".")
				{
					if (strSpecial.Length > 0)
					{
						imgLogoFile = BitmapService.GetImageForBitmapString(strSpecial);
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
				// Returning here also skips the header coloring below, so after a data error the
				// captions keep their design colors.
				MessageBox.Show(ex.Message);
				return;
			}

			// set the background
			textBox1.BackColor = CommonItems.clBackGround;
			textBox1.ForeColor = CommonItems.clForeGround;
			textBox2.BackColor = CommonItems.clBackGround;
			textBox2.ForeColor = CommonItems.clForeGround;
			textBox3.BackColor = CommonItems.clBackGround;
			textBox3.ForeColor = CommonItems.clForeGround;
			textBox4.BackColor = CommonItems.clBackGround;
			textBox4.ForeColor = CommonItems.clForeGround;
			textBox6.BackColor = CommonItems.clBackGround;
			textBox6.ForeColor = CommonItems.clForeGround;
			textBox7.BackColor = CommonItems.clBackGround;
			textBox7.ForeColor = CommonItems.clForeGround;
			textBox8.BackColor = CommonItems.clBackGround;
			textBox8.ForeColor = CommonItems.clForeGround;
			textBox9.BackColor = CommonItems.clBackGround;
			textBox9.ForeColor = CommonItems.clForeGround;
			textBox11.BackColor = CommonItems.clBackGround;
			textBox11.ForeColor = CommonItems.clForeGround;
			textBox12.BackColor = CommonItems.clBackGround;
			textBox12.ForeColor = CommonItems.clForeGround;
			textBox13.BackColor = CommonItems.clBackGround;
			textBox13.ForeColor = CommonItems.clForeGround;
			textBox14.BackColor = CommonItems.clBackGround;
			textBox14.ForeColor = CommonItems.clForeGround;
		}

		/// <summary>
		/// Runs for every detail record before it is rendered. The same controls are reused for
		/// each row, so both color branches are needed: without the black branch, one obsolete row
		/// would leave every later row red.
		/// </summary>
		private void detail_Format(object sender, System.EventArgs eArgs)
		{
			// If marked as OBSOLETE, show text in RED !!!!!!!
			if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("ObsoleteBusbar", false).ToString() == "1")
			{
				this.txtManufacturer1.ForeColor = Color.Red;
				this.txtTypedesignation1.ForeColor = Color.Red;
				this.txtIPClass1.ForeColor = Color.Red;
				this.txtRatedVoltage1.ForeColor = Color.Red;
				this.txtNumberOfLiveConductors1.ForeColor = Color.Red;
				this.txtCrossSectionalAreaLiveConductors1.ForeColor = Color.Red;
				this.txtCrossSectionalAreaNConductor1.ForeColor = Color.Red;
				this.txtCrossSectionalAreaPEConductor1.ForeColor = Color.Red;
				this.txtConductorMaterial1.ForeColor = Color.Red;
				this.txtNConductorLiveConductorRatio1.ForeColor = Color.Red;
				this.txtArticleNumber1.ForeColor = Color.Red;
				this.txtLastModifiedDate1.ForeColor = Color.Red;
			}
			else
			{
				this.txtManufacturer1.ForeColor = Color.Black;
				this.txtTypedesignation1.ForeColor = Color.Black;
				this.txtIPClass1.ForeColor = Color.Black;
				this.txtRatedVoltage1.ForeColor = Color.Black;
				this.txtNumberOfLiveConductors1.ForeColor = Color.Black;
				this.txtCrossSectionalAreaLiveConductors1.ForeColor = Color.Black;
				this.txtCrossSectionalAreaNConductor1.ForeColor = Color.Black;
				this.txtCrossSectionalAreaPEConductor1.ForeColor = Color.Black;
				this.txtConductorMaterial1.ForeColor = Color.Black;
				this.txtNConductorLiveConductorRatio1.ForeColor = Color.Black;
				this.txtArticleNumber1.ForeColor = Color.Black;
				this.txtLastModifiedDate1.ForeColor = Color.Black;
			}

			// Each bound control already holds the raw field value when this runs; overwriting it
			// with "" hides the "." placeholder on this row only, because the next record brings a
			// new value.
			if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Manufacturer", false).ToString() == ".")
				this.txtManufacturer1.Text = "";
			if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("TypeDesignation", false).ToString() == ".")
				this.txtTypedesignation1.Text = "";
			if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("IPClass", false).ToString() == ".")
				this.txtIPClass1.Text = "";
			if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("RatedVoltage", false).ToString() == ".")
				this.txtRatedVoltage1.Text = "";
			if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("NumberOfLiveConductors", false).ToString() == ".")
				this.txtNumberOfLiveConductors1.Text = "";
			if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("CrossSectionalAreaLineConductors", false).ToString() == ".")
				this.txtCrossSectionalAreaLiveConductors1.Text = "";
			// The N conductor cell is also blanked for the exact string "0"; a value such as "0.0"
			// does not match and is printed.
			if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("CrossSectionalAreaNConductor", false).ToString() == "." || ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("CrossSectionalAreaNConductor", false).ToString() == "0")
				this.txtCrossSectionalAreaNConductor1.Text = "";
			if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("CrossSectionalAreaPEConductor", false).ToString() == ".")
				this.txtCrossSectionalAreaPEConductor1.Text = "";
			if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("ConductorMaterialLineConductors", false).ToString() == ".")
				this.txtConductorMaterial1.Text = "";
			if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("NConductorLineConductorRatio", false).ToString() == ".")
				this.txtNConductorLiveConductorRatio1.Text = "";
			if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("ArticleNumber", false).ToString() == ".")
				this.txtArticleNumber1.Text = "";
			if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("LastModifiedDate", false).ToString() == ".")
				this.txtLastModifiedDate1.Text = "";
		}

		/// <summary>
		/// Runs for every page, so the logo choice and the contractor text are set again on each
		/// page from the data source.
		/// </summary>
		private void pageFooter_Format(object sender, EventArgs eArgs)
		{

			string strCode = "";
			string strDistrict = "";
			GrapeCity.ActiveReports.Data.XMLDataSource ds = (GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource;

			// A license country string that contains "UK" gets the DesignGenie image; any other
			// value gets the febdok logo.
			if (CommonItems.strLicCountry.Contains("UK"))
			{
				bmpFebdokLogo.Image = Properties.Resources.DesignGenie;
			}
			else
			{
				bmpFebdokLogo.Image = Properties.Resources.febdok_logo;
			}
			txtDesc.Text = Properties.Resources.IDS_RappName_65;
			// The version and its date are inserted into resource format strings, so the
			// surrounding wording comes from the resource file.
			txtFebdokVersion.Text = string.Format(Properties.Resources.IDS_FEBDOKVERSION_TXT, ds.Field("../FEBDOK/FEBDOKVersion", false).ToString());
			txtFebdokDate.Text = string.Format(Properties.Resources.IDS_FEBDOKDATE_TXT, ds.Field("../FEBDOK/FEBDOKVersionDate", false).ToString());

			// Each contractor field follows the same rule: "." becomes an empty string, and any
			// other value is shown as it is.
			if (ds.Field("../Contractor/Name", false).ToString() != ".")
				txtCtrName.Text = ds.Field("../Contractor/Name", false).ToString();
			else
				txtCtrName.Text = "";

			if (ds.Field("../Contractor/Department", false).ToString() != ".")
				txtCtrDep.Text = ds.Field("../Contractor/Department", false).ToString();
			else
				txtCtrDep.Text = "";

			if (ds.Field("../Contractor/StreetAddress", false).ToString() == ".")
				txtCtrStreet.Text = "";
			else
				txtCtrStreet.Text = ds.Field("../Contractor/StreetAddress", false).ToString();

			if (ds.Field("../Contractor/PostalAddress", false).ToString() == ".")
				txtCtrPostal.Text = "";
			else
				txtCtrPostal.Text = ds.Field("../Contractor/PostalAddress", false).ToString();

			if (ds.Field("../Contractor/PostalCode", false).ToString() == ".")
				strCode = "";
			else
				strCode = ds.Field("../Contractor/PostalCode", false).ToString();
			if (ds.Field("../Contractor/PostalDistrict", false).ToString() == ".")
				strDistrict = "";
			else
				strDistrict = ds.Field("../Contractor/PostalDistrict", false).ToString();
			// Postal code and district are joined with one space, for example "1234" and "Town"
			// give "1234 Town"; if both are ".", the box holds a single space.
			txtCtrPostalCity.Text = string.Format("{0} {1}", strCode, strDistrict);

			// strCode is reused for the phone number, so it is cleared first; the else branch
			// below always assigns it in any case.
			strCode = strDistrict = "";
			if (ds.Field("../Contractor/PhoneNumber", false).ToString() == ".")
				strCode = "";
			else
				strCode = ds.Field("../Contractor/PhoneNumber", false).ToString();
			txtCtrPhone.Text = string.Format(Properties.Resources.IDS_PHONE_TXT, strCode);

		}
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		#region ActiveReports Designer generated code
		/// <summary>
		/// Sets up the layout: it creates every control, binds the detail text boxes to their XML
		/// fields, sets A4 landscape defaults that ReportStart later overrides, adds the header,
		/// detail and footer sections, and connects the ReportStart handler and the two Format
		/// handlers. Adding or removing a Format subscription here changes whether the row coloring
		/// and footer filling run at all.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt65_A4L));
			this.dsrpt = new GrapeCity.ActiveReports.Data.XMLDataSource();
			this.txtManufacturer1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtTypedesignation1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtIPClass1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtRatedVoltage1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtNumberOfLiveConductors1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCrossSectionalAreaLiveConductors1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCrossSectionalAreaNConductor1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCrossSectionalAreaPEConductor1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtConductorMaterial1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtNConductorLiveConductorRatio1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtArticleNumber1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtLastModifiedDate1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.crossSectionBox1 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionBox();
			this.textBox8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox12 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox13 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox14 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.shape5 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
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
			this.txtCtrPostalCity = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCtrPhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.reportInfo1 = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
			this.txtFebdokVersion = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtFebdokDate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.shape9 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.reportInfoPage = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
			this.reportInfoPageCount = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
			this.txtCtrPostal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtDesc = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label21 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label22 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label23 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.LblHeadTxt = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			((System.ComponentModel.ISupportInitialize)(this.txtManufacturer1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTypedesignation1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIPClass1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRatedVoltage1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNumberOfLiveConductors1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCrossSectionalAreaLiveConductors1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCrossSectionalAreaNConductor1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCrossSectionalAreaPEConductor1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtConductorMaterial1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNConductorLiveConductorRatio1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtArticleNumber1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLastModifiedDate1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bmpFebdokLogo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bmpFirma)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrDep)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrStreet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrPostalCity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrPhone)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFebdokVersion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFebdokDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.reportInfoPage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.reportInfoPageCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrPostal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDesc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label23)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LblHeadTxt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// txtManufacturer1
			// 
			this.txtManufacturer1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtManufacturer1.CanGrow = false;
			this.txtManufacturer1.DataField = "Manufacturer";
			resources.ApplyResources(this.txtManufacturer1, "txtManufacturer1");
			this.txtManufacturer1.MultiLine = false;
			this.txtManufacturer1.Name = "txtManufacturer1";
			this.txtManufacturer1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// txtTypedesignation1
			// 
			this.txtTypedesignation1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtTypedesignation1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtTypedesignation1.CanGrow = false;
			this.txtTypedesignation1.DataField = "TypeDesignation";
			resources.ApplyResources(this.txtTypedesignation1, "txtTypedesignation1");
			this.txtTypedesignation1.MultiLine = false;
			this.txtTypedesignation1.Name = "txtTypedesignation1";
			this.txtTypedesignation1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// txtIPClass1
			// 
			this.txtIPClass1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtIPClass1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtIPClass1.CanGrow = false;
			this.txtIPClass1.DataField = "IPClass";
			resources.ApplyResources(this.txtIPClass1, "txtIPClass1");
			this.txtIPClass1.MultiLine = false;
			this.txtIPClass1.Name = "txtIPClass1";
			this.txtIPClass1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// txtRatedVoltage1
			// 
			this.txtRatedVoltage1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtRatedVoltage1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtRatedVoltage1.CanGrow = false;
			this.txtRatedVoltage1.DataField = "RatedVoltage";
			resources.ApplyResources(this.txtRatedVoltage1, "txtRatedVoltage1");
			this.txtRatedVoltage1.MultiLine = false;
			this.txtRatedVoltage1.Name = "txtRatedVoltage1";
			this.txtRatedVoltage1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// txtNumberOfLiveConductors1
			// 
			this.txtNumberOfLiveConductors1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtNumberOfLiveConductors1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtNumberOfLiveConductors1.CanGrow = false;
			this.txtNumberOfLiveConductors1.DataField = "NumberOfLiveConductors";
			resources.ApplyResources(this.txtNumberOfLiveConductors1, "txtNumberOfLiveConductors1");
			this.txtNumberOfLiveConductors1.MultiLine = false;
			this.txtNumberOfLiveConductors1.Name = "txtNumberOfLiveConductors1";
			this.txtNumberOfLiveConductors1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// txtCrossSectionalAreaLiveConductors1
			// 
			this.txtCrossSectionalAreaLiveConductors1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCrossSectionalAreaLiveConductors1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCrossSectionalAreaLiveConductors1.CanGrow = false;
			this.txtCrossSectionalAreaLiveConductors1.DataField = "CrossSectionalAreaLineConductors";
			resources.ApplyResources(this.txtCrossSectionalAreaLiveConductors1, "txtCrossSectionalAreaLiveConductors1");
			this.txtCrossSectionalAreaLiveConductors1.MultiLine = false;
			this.txtCrossSectionalAreaLiveConductors1.Name = "txtCrossSectionalAreaLiveConductors1";
			this.txtCrossSectionalAreaLiveConductors1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// txtCrossSectionalAreaNConductor1
			// 
			this.txtCrossSectionalAreaNConductor1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCrossSectionalAreaNConductor1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCrossSectionalAreaNConductor1.CanGrow = false;
			this.txtCrossSectionalAreaNConductor1.DataField = "CrossSectionalAreaNConductor";
			resources.ApplyResources(this.txtCrossSectionalAreaNConductor1, "txtCrossSectionalAreaNConductor1");
			this.txtCrossSectionalAreaNConductor1.MultiLine = false;
			this.txtCrossSectionalAreaNConductor1.Name = "txtCrossSectionalAreaNConductor1";
			this.txtCrossSectionalAreaNConductor1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// txtCrossSectionalAreaPEConductor1
			// 
			this.txtCrossSectionalAreaPEConductor1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCrossSectionalAreaPEConductor1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCrossSectionalAreaPEConductor1.CanGrow = false;
			this.txtCrossSectionalAreaPEConductor1.DataField = "CrossSectionalAreaPEConductor";
			resources.ApplyResources(this.txtCrossSectionalAreaPEConductor1, "txtCrossSectionalAreaPEConductor1");
			this.txtCrossSectionalAreaPEConductor1.MultiLine = false;
			this.txtCrossSectionalAreaPEConductor1.Name = "txtCrossSectionalAreaPEConductor1";
			this.txtCrossSectionalAreaPEConductor1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// txtConductorMaterial1
			// 
			this.txtConductorMaterial1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtConductorMaterial1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtConductorMaterial1.CanGrow = false;
			this.txtConductorMaterial1.DataField = "ConductorMaterialLineConductors";
			resources.ApplyResources(this.txtConductorMaterial1, "txtConductorMaterial1");
			this.txtConductorMaterial1.MultiLine = false;
			this.txtConductorMaterial1.Name = "txtConductorMaterial1";
			this.txtConductorMaterial1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// txtNConductorLiveConductorRatio1
			// 
			this.txtNConductorLiveConductorRatio1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtNConductorLiveConductorRatio1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtNConductorLiveConductorRatio1.CanGrow = false;
			this.txtNConductorLiveConductorRatio1.DataField = "NConductorLineConductorRatio";
			resources.ApplyResources(this.txtNConductorLiveConductorRatio1, "txtNConductorLiveConductorRatio1");
			this.txtNConductorLiveConductorRatio1.MultiLine = false;
			this.txtNConductorLiveConductorRatio1.Name = "txtNConductorLiveConductorRatio1";
			this.txtNConductorLiveConductorRatio1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// txtArticleNumber1
			// 
			this.txtArticleNumber1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtArticleNumber1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtArticleNumber1.CanGrow = false;
			this.txtArticleNumber1.DataField = "ArticleNumber";
			resources.ApplyResources(this.txtArticleNumber1, "txtArticleNumber1");
			this.txtArticleNumber1.MultiLine = false;
			this.txtArticleNumber1.Name = "txtArticleNumber1";
			this.txtArticleNumber1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// txtLastModifiedDate1
			// 
			this.txtLastModifiedDate1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtLastModifiedDate1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtLastModifiedDate1.CanGrow = false;
			this.txtLastModifiedDate1.DataField = "LastModifiedDate";
			resources.ApplyResources(this.txtLastModifiedDate1, "txtLastModifiedDate1");
			this.txtLastModifiedDate1.MultiLine = false;
			this.txtLastModifiedDate1.Name = "txtLastModifiedDate1";
			this.txtLastModifiedDate1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// textBox3
			// 
			this.textBox3.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox3.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox3.CanGrow = false;
			resources.ApplyResources(this.textBox3, "textBox3");
			this.textBox3.MultiLine = false;
			this.textBox3.Name = "textBox3";
			this.textBox3.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// textBox4
			// 
			this.textBox4.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox4.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox4.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox4.CanGrow = false;
			resources.ApplyResources(this.textBox4, "textBox4");
			this.textBox4.MultiLine = false;
			this.textBox4.Name = "textBox4";
			this.textBox4.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// crossSectionBox1
			// 
			this.crossSectionBox1.Bottom = 0F;
			resources.ApplyResources(this.crossSectionBox1, "crossSectionBox1");
			this.crossSectionBox1.LineWeight = 1F;
			this.crossSectionBox1.Name = "crossSectionBox1";
			this.crossSectionBox1.Radius = new GrapeCity.ActiveReports.Controls.CornersRadius(0F, null, null, null, null);
			this.crossSectionBox1.Right = 10.84646F;
			// 
			// textBox8
			// 
			this.textBox8.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox8.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox8.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox8.CanGrow = false;
			resources.ApplyResources(this.textBox8, "textBox8");
			this.textBox8.MultiLine = false;
			this.textBox8.Name = "textBox8";
			this.textBox8.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// textBox9
			// 
			this.textBox9.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox9.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox9.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox9.CanGrow = false;
			resources.ApplyResources(this.textBox9, "textBox9");
			this.textBox9.MultiLine = false;
			this.textBox9.Name = "textBox9";
			this.textBox9.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// textBox11
			// 
			this.textBox11.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox11.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox11.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox11.CanGrow = false;
			resources.ApplyResources(this.textBox11, "textBox11");
			this.textBox11.MultiLine = false;
			this.textBox11.Name = "textBox11";
			this.textBox11.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// textBox12
			// 
			this.textBox12.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox12.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox12.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox12.CanGrow = false;
			resources.ApplyResources(this.textBox12, "textBox12");
			this.textBox12.MultiLine = false;
			this.textBox12.Name = "textBox12";
			this.textBox12.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// textBox6
			// 
			this.textBox6.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox6.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox6.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox6.CanGrow = false;
			resources.ApplyResources(this.textBox6, "textBox6");
			this.textBox6.MultiLine = false;
			this.textBox6.Name = "textBox6";
			this.textBox6.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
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
			// textBox13
			// 
			this.textBox13.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox13.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox13.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox13.CanGrow = false;
			resources.ApplyResources(this.textBox13, "textBox13");
			this.textBox13.MultiLine = false;
			this.textBox13.Name = "textBox13";
			this.textBox13.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// textBox14
			// 
			this.textBox14.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox14.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox14.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox14.CanGrow = false;
			resources.ApplyResources(this.textBox14, "textBox14");
			this.textBox14.MultiLine = false;
			this.textBox14.Name = "textBox14";
			this.textBox14.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// textBox7
			// 
			this.textBox7.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox7.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox7.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox7.CanGrow = false;
			resources.ApplyResources(this.textBox7, "textBox7");
			this.textBox7.MultiLine = false;
			this.textBox7.Name = "textBox7";
			this.textBox7.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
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
			// shape5
			// 
			resources.ApplyResources(this.shape5, "shape5");
			this.shape5.Name = "shape5";
			this.shape5.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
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
			resources.ApplyResources(this.txtCtrName, "txtCtrName");
			this.txtCtrName.MultiLine = false;
			this.txtCtrName.Name = "txtCtrName";
			// 
			// txtCtrDep
			// 
			this.txtCtrDep.CanGrow = false;
			resources.ApplyResources(this.txtCtrDep, "txtCtrDep");
			this.txtCtrDep.Name = "txtCtrDep";
			// 
			// txtCtrStreet
			// 
			this.txtCtrStreet.CanGrow = false;
			resources.ApplyResources(this.txtCtrStreet, "txtCtrStreet");
			this.txtCtrStreet.Name = "txtCtrStreet";
			// 
			// txtCtrPostalCity
			// 
			this.txtCtrPostalCity.CanGrow = false;
			resources.ApplyResources(this.txtCtrPostalCity, "txtCtrPostalCity");
			this.txtCtrPostalCity.Name = "txtCtrPostalCity";
			// 
			// txtCtrPhone
			// 
			this.txtCtrPhone.CanGrow = false;
			resources.ApplyResources(this.txtCtrPhone, "txtCtrPhone");
			this.txtCtrPhone.Name = "txtCtrPhone";
			// 
			// reportInfo1
			// 
			this.reportInfo1.CanGrow = false;
			this.reportInfo1.FormatString = "{RunDateTime}";
			resources.ApplyResources(this.reportInfo1, "reportInfo1");
			this.reportInfo1.MultiLine = false;
			this.reportInfo1.Name = "reportInfo1";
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
			// txtCtrPostal
			// 
			this.txtCtrPostal.CanGrow = false;
			resources.ApplyResources(this.txtCtrPostal, "txtCtrPostal");
			this.txtCtrPostal.Name = "txtCtrPostal";
			// 
			// txtDesc
			// 
			resources.ApplyResources(this.txtDesc, "txtDesc");
			this.txtDesc.Name = "txtDesc";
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
			// detail
			// 
			this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtManufacturer1,
            this.txtTypedesignation1,
            this.txtIPClass1,
            this.txtRatedVoltage1,
            this.txtNumberOfLiveConductors1,
            this.txtCrossSectionalAreaLiveConductors1,
            this.txtCrossSectionalAreaNConductor1,
            this.txtCrossSectionalAreaPEConductor1,
            this.txtConductorMaterial1,
            this.txtNConductorLiveConductorRatio1,
            this.txtArticleNumber1,
            this.txtLastModifiedDate1});
			this.detail.Height = 0.2034722F;
			this.detail.KeepTogether = true;
			this.detail.Name = "detail";
			this.detail.Format += new System.EventHandler(this.detail_Format);
			// 
			// pageHeader
			// 
			this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox3,
            this.textBox4,
            this.crossSectionBox1,
            this.textBox8,
            this.textBox9,
            this.textBox11,
            this.textBox12,
            this.textBox6,
            this.textBox1,
            this.textBox13,
            this.textBox14,
            this.textBox7,
            this.textBox2,
            this.LblHeadTxt});
			this.pageHeader.Height = 0.5688977F;
			this.pageHeader.Name = "pageHeader";
			// 
			// pageFooter
			// 
			this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape5,
            this.shape8,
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
            this.txtCtrPostalCity,
            this.txtCtrPhone,
            this.reportInfo1,
            this.txtFebdokVersion,
            this.txtFebdokDate,
            this.shape9,
            this.reportInfoPage,
            this.reportInfoPageCount,
            this.txtCtrPostal,
            this.txtDesc,
            this.label21,
            this.label22,
            this.label23});
			this.pageFooter.Height = 1.192028F;
			this.pageFooter.Name = "pageFooter";
			this.pageFooter.Format += new System.EventHandler(this.pageFooter_Format);
			// 
			// Rpt65_A4L
			// 
			this.MasterReport = false;
			this.dsrpt.FileURL = "C:\\FEBDOKversion\\FEBDOKfiles\\OtherFiles\\Reports\\FebDok_Dokuments_XML\\FEBDOK_DocumentX" +
			    "ML_Type65.xml";
			this.dsrpt.RecordsetPattern = "//BusbarData";
			this.DataSource = this.dsrpt;
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Margins.Bottom = 0.39375F;
			this.PageSettings.Margins.Left = 0.39375F;
			this.PageSettings.Margins.Right = 0.39375F;
			this.PageSettings.Margins.Top = 0.7875F;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
			this.PageSettings.PaperHeight = 11.69291F;
			this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
			this.PageSettings.PaperWidth = 8.268056F;
			this.PrintWidth = 10.85039F;
			this.Sections.Add(this.pageHeader);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.pageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; " +
				"font-size: 10pt; color: Black; ddo-char-set: 0; vertical-align: middle", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ddo-char-set: 204", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic" +
				"", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			this.ReportStart += new System.EventHandler(this.Rpt65_A4L_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.txtManufacturer1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTypedesignation1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIPClass1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRatedVoltage1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNumberOfLiveConductors1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCrossSectionalAreaLiveConductors1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCrossSectionalAreaNConductor1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCrossSectionalAreaPEConductor1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtConductorMaterial1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNConductorLiveConductorRatio1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtArticleNumber1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLastModifiedDate1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bmpFebdokLogo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bmpFirma)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrDep)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrStreet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrPostalCity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrPhone)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFebdokVersion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFebdokDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.reportInfoPage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.reportInfoPageCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrPostal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDesc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LblHeadTxt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

	}
}
