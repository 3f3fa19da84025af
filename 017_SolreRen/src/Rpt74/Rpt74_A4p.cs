/*
 * Builds a printable A4 portrait report from an XML file, with one detail pass per
 * TrippingUnitData record. The caller sets strXmlFile before the report runs. ReportStart then
 * creates the three subreports, replaces the designer's page geometry and data source, and loads
 * the contractor logo. For each record, detail_Format binds the subreports to that record's child
 * nodes, chooses between the thermal-magnetic and electronic subreport by TrippingUnitClass, and
 * shows, hides or fills the fields. pageFooter_Format fills version and contractor text, and
 * ReportEnd disposes the subreports. Throughout, a field value of "." is treated as absent and is
 * shown as blank or hidden.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Resources;
using System.Windows.Forms;
using System.Xml;
using DDCssLib;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Data;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using SolreRen.Properties;
using SolreRen.Rpt72;
using FebUtil.Operations;
using Image = System.Drawing.Image;
using Label = GrapeCity.ActiveReports.SectionReportModel.Label;
using TextBox = GrapeCity.ActiveReports.SectionReportModel.TextBox;
using CheckBox = GrapeCity.ActiveReports.SectionReportModel.CheckBox;

namespace SolreRen.Rpt74
{
	public class Rpt74_A4p : SectionReport
	{
		/// <summary>
		/// Backing store for strXmlFile; read again by every detail pass, which opens per-record
		/// subreport sources from the same file.
		/// </summary>
		private string xmlfile;

		/// <summary>
		/// Main data source bound in ReportStart; every Field call in this class goes through it
		/// via base.DataSource.
		/// </summary>
		private XMLDataSource dsrpt;

		/// <summary>
		/// Contractor logo decoded once per run in ReportStart and then shown by bmpFirma on every
		/// footer.
		/// </summary>
		private Image imgLogoFile;

		/// <summary>
		/// Curve subreport, rebound to new data on each detail pass; PageStart also raises its
		/// bNewPage flag.
		/// </summary>
		private Rpt_Curve sub2;

		/// <summary>
		/// Thermal-magnetic subreport; shown only for classes outside 5 to 10.
		/// </summary>
		private Rpt_Tmd sub3;

		/// <summary>
		/// Electronic subreport; shown only for classes 5 to 10, with pageBreak_Etu enabled before
		/// it.
		/// </summary>
		private Rpt_Etu sub4;

		private GrapeCity.ActiveReports.SectionReportModel.Detail detail;

		private Label label_Manufacturer;

		private TextBox txtManufacturer;

		private Label lbl_Head1;

		private CheckBox chk_ObsoleteDevice;

		private Label lbl_LastModifiedDate;

		private TextBox txtLastModifiedDate;

		private Label label_TrippingUnitClass;

		private TextBox txtTrippingUnitClass;

		private Label label_Availability;

		private TextBox txtAvailability;

		private Label label_TypeDesignationTrippingUnit;

		private TextBox txtTypeDesignationTrippingUnit;

		private CheckBox chk_ATEXCertifiedDevice;

		private Label label_Standard;

		private TextBox txtStandard;

		private CheckBox chk_UseDataInDiscriminationAnalysis;

		private Label label_GTIN;

		private Label label_ArticleNumber;

		private Label label_GTIN_1p;

		private TextBox txtGTIN_1p;

		private Label label_ArticleNumber_1p;

		private TextBox txtArticleNumber_1p;

		private Label label_GTIN_2p;

		private TextBox txtGTIN_2p;

		private Label label_ArticleNumber_2p;

		private TextBox txtArticleNumber_2p;

		private Label label_GTIN_3p;

		private TextBox txtGTIN_3p;

		private Label label_ArticleNumber_3p;

		private TextBox txtArticleNumber_3p;

		private Label label_GTIN_4p;

		private TextBox txtGTIN_4p;

		private Label label_ArticleNumber_4p;

		private TextBox txtArticleNumber_4p;

		private Label label_GTIN_1pN;

		private TextBox txtGTIN_1pN;

		private Label label_ArticleNumber_1pN;

		private TextBox txtArticleNumber_1pN;

		private Label label_GTIN_3pN;

		private TextBox txtGTIN_3pN;

		private Label label_ArticleNumber_3pN;

		private TextBox txtArticleNumber_3pN;

		/// <summary>
		/// Page break placed before the curve subreport in the detail section.
		/// </summary>
		private PageBreak pageBreak_Curve;

		private SubReport subRpt_Curve;

		private SubReport subRpt_TmD;

		/// <summary>
		/// Enabled only when the electronic subreport is shown, so the extra page break is skipped
		/// for thermal-magnetic units.
		/// </summary>
		private PageBreak pageBreak_Etu;

		private SubReport subRpt_Etu;

		private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;

		/// <summary>
		/// Receives the report title in ReportStart, but the designer hides it and gives the page
		/// header zero height.
		/// </summary>
		private Label LblHeadTxt;

		private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;

		private Shape shape6;

		private Shape shape5;

		private Shape shape8;

		private Shape shape7;

		private Shape shape2;

		private Picture bmpFebdokLogo;

		private Picture bmpFirma;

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

		/// <summary>
		/// Must be set before the report runs; ReportStart and detail_Format both open
		/// XMLDataSource objects on this path.
		/// </summary>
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

		public Rpt74_A4p()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Runs once per report run, before any section is formatted, so the page setup and data
		/// binding here apply to the whole run.
		/// </summary>
		private void Rpt74_A4p_ReportStart(object sender, EventArgs e)
		{
			string text = "";
			// The subreports are created fresh on every run because ReportEnd disposes them;
			// reusing them across runs would touch disposed objects.
			sub2 = new Rpt_Curve();
			sub3 = new Rpt_Tmd();
			sub4 = new Rpt_Etu();
			LblHeadTxt.Text = Properties.Resources.IDS_RappName_74;
			try
			{
				base.Document.Printer.PrinterName = "";
				// PaperSize takes hundredths of an inch, so each CmToInch result is scaled by 100
				// and rounded; 21 cm is 8.2677 in, giving 827, and 29.7 cm gives 1169.
				base.PageSettings.PaperKind = PaperKind.Custom;
				base.Document.Printer.PaperSize = new PaperSize("A4", (int)Math.Round(CmToInch(21f) * 100f), (int)Math.Round(CmToInch(29.7f) * 100f));
			}
			catch (Exception ex)
			{
				// A printer or paper failure is only reported; setup continues, so the report can
				// still render with the page settings below.
				MessageBox.Show(ex.Message, "Papersize error");
			}
			// These settings replace the designer's landscape A4 values with portrait and
			// centimetre-based margins (1 cm top, right and bottom, 2 cm left).
			base.PageSettings.DefaultPaperSize = false;
			base.PageSettings.Margins.Bottom = CmToInch(1f);
			base.PageSettings.Margins.Left = CmToInch(2f);
			base.PageSettings.Margins.Right = CmToInch(1f);
			base.PageSettings.Margins.Top = CmToInch(1f);
			base.PageSettings.Orientation = PageOrientation.Portrait;
			base.PageSettings.PaperHeight = CmToInch(29.7f);
			base.PageSettings.PaperWidth = CmToInch(21f);
			// The usable width is 21 − 2 − 1 = 18 cm, so a 17.86 cm print width fits inside the
			// margins with 0.14 cm to spare.
			base.PrintWidth = CmToInch(17.86f);
			try
			{
				// Each node matching //TrippingUnitData becomes one detail record; this replaces
				// the designer's data source, which points at a fixed file.
				dsrpt = new XMLDataSource(strXmlFile, "//TrippingUnitData");
				base.DataSource = dsrpt;
				// The path is relative to the current record, so it reads the Contractor element
				// beside TrippingUnitData; passing false returns the value rather than a node
				// list.
				text = ((XMLDataSource)base.DataSource).Field("../Contractor/LogoFile", false).ToString();
				// A "." or an empty value both hide the logo picture rather than leaving an empty
				// frame.
				if (text != ".")
				{
					if (!string.IsNullOrEmpty(text))
					{
						imgLogoFile = BitmapService.GetImageForBitmapString(text);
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
			catch (Exception ex2)
			{
				MessageBox.Show(ex2.Message);
				return;
			}
			// Header cells take their colours from shared CommonItems settings, not from the
			// designer resources.
			lbl_Head1.BackColor = CommonItems.clBackGround;
			lbl_Head1.ForeColor = CommonItems.clForeGround;
			label_GTIN.BackColor = CommonItems.clBackGround;
			label_GTIN.ForeColor = CommonItems.clForeGround;
			label_ArticleNumber.BackColor = CommonItems.clBackGround;
			label_ArticleNumber.ForeColor = CommonItems.clForeGround;
		}

		/// <summary>
		/// Runs once per TrippingUnitData record; controls are reused between records, so every
		/// field is either rewritten or hidden here to avoid showing the previous record's values.
		/// </summary>
		private void detail_Format(object sender, EventArgs e)
		{
			// The constructor pattern is superseded by assigning NodeList, so each subreport
			// receives only the child nodes of the current record (Field with true returns a node
			// list).
			XMLDataSource curveSource = new XMLDataSource(strXmlFile, "//DrawingElement");
			curveSource.NodeList = (XmlNodeList)((XMLDataSource)base.DataSource).Field("ProtectiveDeviceCurve/DrawingElement", true);
			sub2.DataSource = curveSource;
			subRpt_Curve.Report = sub2;
			XMLDataSource tmdSource = new XMLDataSource(strXmlFile, "//ThermalMagneticTrippingUnit");
			tmdSource.NodeList = (XmlNodeList)((XMLDataSource)base.DataSource).Field("ThermalMagneticTrippingUnit", true);
			sub3.DataSource = tmdSource;
			subRpt_TmD.Report = sub3;
			XMLDataSource etuSource = new XMLDataSource(strXmlFile, "//ElectronicTrippingUnit");
			etuSource.NodeList = (XmlNodeList)((XMLDataSource)base.DataSource).Field("ElectronicTrippingUnit", true);
			sub4.DataSource = etuSource;
			subRpt_Etu.Report = sub4;
			// The raw class string is passed to both subreports before the switch decides which
			// one is visible.
			string text = ((XMLDataSource)base.DataSource).Field("TrippingUnitClass", false).ToString();
			sub3.strTrpUclass = text;
			sub4.strTrpUclass = text;
			// Classes "5" to "10" show the electronic subreport with a page break; every other
			// value, including "." or an empty string, falls to the thermal-magnetic layout. For
			// example, "7" hides subRpt_TmD and enables pageBreak_Etu.
			switch (text)
			{
			case "5":
			case "6":
			case "7":
			case "8":
				subRpt_TmD.Visible = false;
				subRpt_Etu.Visible = true;
				pageBreak_Etu.Enabled = true;
				break;
			case "9":
			case "10":
				subRpt_TmD.Visible = false;
				subRpt_Etu.Visible = true;
				pageBreak_Etu.Enabled = true;
				break;
			case "0":
			case "1":
			case "2":
				subRpt_TmD.Visible = true;
				subRpt_Etu.Visible = false;
				pageBreak_Etu.Enabled = false;
				break;
			default:
				subRpt_TmD.Visible = true;
				subRpt_Etu.Visible = false;
				pageBreak_Etu.Enabled = false;
				break;
			}
			// A value of "0" is treated as absent here, the same as ".".
			if (((XMLDataSource)base.DataSource).Field("Manufacturer", false).ToString() == "0" || ((XMLDataSource)base.DataSource).Field("Manufacturer", false).ToString() == ".")
			{
				label_Manufacturer.Visible = false;
				txtManufacturer.Visible = false;
			}
			else
			{
				label_Manufacturer.Visible = true;
				txtManufacturer.Visible = true;
				txtManufacturer.Text = ((XMLDataSource)base.DataSource).Field("Manufacturer", false).ToString();
			}
			if (((XMLDataSource)base.DataSource).Field("TypeDesignationTrippingUnit", false).ToString() == "0" || ((XMLDataSource)base.DataSource).Field("TypeDesignationTrippingUnit", false).ToString() == ".")
			{
				label_TypeDesignationTrippingUnit.Visible = false;
				txtTypeDesignationTrippingUnit.Visible = false;
			}
			else
			{
				label_TypeDesignationTrippingUnit.Visible = true;
				txtTypeDesignationTrippingUnit.Visible = true;
				txtTypeDesignationTrippingUnit.Text = ((XMLDataSource)base.DataSource).Field("TypeDesignationTrippingUnit", false).ToString();
			}
			// The table is hidden only when all six GTIN values are "."; article numbers are not
			// part of this test.
			if (((XMLDataSource)base.DataSource).Field("GTIN_1p", false).ToString() == "." && ((XMLDataSource)base.DataSource).Field("GTIN_2p", false).ToString() == "." && ((XMLDataSource)base.DataSource).Field("GTIN_3p", false).ToString() == "." && ((XMLDataSource)base.DataSource).Field("GTIN_4p", false).ToString() == "." && ((XMLDataSource)base.DataSource).Field("GTIN_1pN", false).ToString() == "." && ((XMLDataSource)base.DataSource).Field("GTIN_3pN", false).ToString() == ".")
			{
				label_GTIN.Visible = false;
				label_GTIN_1p.Visible = false;
				txtGTIN_1p.Visible = false;
				label_GTIN_2p.Visible = false;
				txtGTIN_2p.Visible = false;
				label_GTIN_3p.Visible = false;
				txtGTIN_3p.Visible = false;
				label_GTIN_4p.Visible = false;
				txtGTIN_4p.Visible = false;
				label_GTIN_1pN.Visible = false;
				txtGTIN_1pN.Visible = false;
				label_GTIN_3pN.Visible = false;
				txtGTIN_3pN.Visible = false;
				label_ArticleNumber.Visible = false;
				label_ArticleNumber_1p.Visible = false;
				txtArticleNumber_1p.Visible = false;
				label_ArticleNumber_2p.Visible = false;
				txtArticleNumber_2p.Visible = false;
				label_ArticleNumber_3p.Visible = false;
				txtArticleNumber_3p.Visible = false;
				label_ArticleNumber_4p.Visible = false;
				txtArticleNumber_4p.Visible = false;
				label_ArticleNumber_1pN.Visible = false;
				txtArticleNumber_1pN.Visible = false;
				label_ArticleNumber_3pN.Visible = false;
				txtArticleNumber_3pN.Visible = false;
			}
			else
			{
				label_GTIN.Visible = true;
				label_GTIN_1p.Visible = true;
				txtGTIN_1p.Visible = true;
				label_GTIN_2p.Visible = true;
				txtGTIN_2p.Visible = true;
				label_GTIN_3p.Visible = true;
				txtGTIN_3p.Visible = true;
				label_GTIN_4p.Visible = true;
				txtGTIN_4p.Visible = true;
				label_GTIN_1pN.Visible = true;
				txtGTIN_1pN.Visible = true;
				label_GTIN_3pN.Visible = true;
				txtGTIN_3pN.Visible = true;
				label_ArticleNumber.Visible = true;
				label_ArticleNumber_1p.Visible = true;
				txtArticleNumber_1p.Visible = true;
				label_ArticleNumber_2p.Visible = true;
				txtArticleNumber_2p.Visible = true;
				label_ArticleNumber_3p.Visible = true;
				txtArticleNumber_3p.Visible = true;
				label_ArticleNumber_4p.Visible = true;
				txtArticleNumber_4p.Visible = true;
				label_ArticleNumber_1pN.Visible = true;
				txtArticleNumber_1pN.Visible = true;
				label_ArticleNumber_3pN.Visible = true;
				txtArticleNumber_3pN.Visible = true;
			}
			if (((XMLDataSource)base.DataSource).Field("GTIN_1p", false).ToString() == ".")
			{
				// Blanking the text stops the previous record's GTIN from showing through when
				// this one is absent.
				txtGTIN_1p.Text = "";
			}
			else
			{
				label_GTIN_1p.Visible = true;
				txtGTIN_1p.Visible = true;
				txtGTIN_1p.Text = ((XMLDataSource)base.DataSource).Field("GTIN_1p", false).ToString();
			}
			if (((XMLDataSource)base.DataSource).Field("ArticleNumber_1p", false).ToString() == ".")
			{
				txtArticleNumber_1p.Text = "";
			}
			else
			{
				label_ArticleNumber_1p.Visible = true;
				txtArticleNumber_1p.Visible = true;
				txtArticleNumber_1p.Text = ((XMLDataSource)base.DataSource).Field("ArticleNumber_1p", false).ToString();
			}
			if (((XMLDataSource)base.DataSource).Field("GTIN_2p", false).ToString() == ".")
			{
				txtGTIN_2p.Text = "";
			}
			else
			{
				label_GTIN_2p.Visible = true;
				txtGTIN_2p.Visible = true;
				txtGTIN_2p.Text = ((XMLDataSource)base.DataSource).Field("GTIN_2p", false).ToString();
			}
			if (((XMLDataSource)base.DataSource).Field("ArticleNumber_2p", false).ToString() == ".")
			{
				txtArticleNumber_2p.Text = "";
			}
			else
			{
				label_ArticleNumber_2p.Visible = true;
				txtArticleNumber_2p.Visible = true;
				txtArticleNumber_2p.Text = ((XMLDataSource)base.DataSource).Field("ArticleNumber_2p", false).ToString();
			}
			if (((XMLDataSource)base.DataSource).Field("GTIN_3p", false).ToString() == ".")
			{
				txtGTIN_3p.Text = "";
			}
			else
			{
				label_GTIN_3p.Visible = true;
				txtGTIN_3p.Visible = true;
				txtGTIN_3p.Text = ((XMLDataSource)base.DataSource).Field("GTIN_3p", false).ToString();
			}
			if (((XMLDataSource)base.DataSource).Field("ArticleNumber_3p", false).ToString() == ".")
			{
				txtArticleNumber_3p.Text = "";
			}
			else
			{
				label_ArticleNumber_3p.Visible = true;
				txtArticleNumber_3p.Visible = true;
				txtArticleNumber_3p.Text = ((XMLDataSource)base.DataSource).Field("ArticleNumber_3p", false).ToString();
			}
			if (((XMLDataSource)base.DataSource).Field("GTIN_4p", false).ToString() == ".")
			{
				txtGTIN_4p.Text = "";
			}
			else
			{
				label_GTIN_4p.Visible = true;
				txtGTIN_4p.Visible = true;
				txtGTIN_4p.Text = ((XMLDataSource)base.DataSource).Field("GTIN_4p", false).ToString();
			}
			if (((XMLDataSource)base.DataSource).Field("ArticleNumber_4p", false).ToString() == ".")
			{
				txtArticleNumber_4p.Text = "";
			}
			else
			{
				label_ArticleNumber_4p.Visible = true;
				txtArticleNumber_4p.Visible = true;
				txtArticleNumber_4p.Text = ((XMLDataSource)base.DataSource).Field("ArticleNumber_4p", false).ToString();
			}
			if (((XMLDataSource)base.DataSource).Field("GTIN_1pN", false).ToString() == ".")
			{
				txtGTIN_1pN.Text = "";
			}
			else
			{
				label_GTIN_1pN.Visible = true;
				txtGTIN_1pN.Visible = true;
				txtGTIN_1pN.Text = ((XMLDataSource)base.DataSource).Field("GTIN_1pN", false).ToString();
			}
			if (((XMLDataSource)base.DataSource).Field("ArticleNumber_1pN", false).ToString() == ".")
			{
				txtArticleNumber_1pN.Text = "";
			}
			else
			{
				label_ArticleNumber_1pN.Visible = true;
				txtArticleNumber_1pN.Visible = true;
				txtArticleNumber_1pN.Text = ((XMLDataSource)base.DataSource).Field("ArticleNumber_1pN", false).ToString();
			}
			if (((XMLDataSource)base.DataSource).Field("GTIN_3pN", false).ToString() == ".")
			{
				txtGTIN_3pN.Text = "";
			}
			else
			{
				label_GTIN_3pN.Visible = true;
				txtGTIN_3pN.Visible = true;
				txtGTIN_3pN.Text = ((XMLDataSource)base.DataSource).Field("GTIN_3pN", false).ToString();
			}
			if (((XMLDataSource)base.DataSource).Field("ArticleNumber_3pN", false).ToString() == ".")
			{
				txtArticleNumber_3pN.Text = "";
			}
			else
			{
				label_ArticleNumber_3pN.Visible = true;
				txtArticleNumber_3pN.Visible = true;
				txtArticleNumber_3pN.Text = ((XMLDataSource)base.DataSource).Field("ArticleNumber_3pN", false).ToString();
			}
			// Only "0" and "1" change the box; any other value leaves the checked state set by the
			// previous record.
			if (((XMLDataSource)base.DataSource).Field("ObsoleteDevice", false).ToString() == "0")
			{
				chk_ObsoleteDevice.Checked = false;
			}
			else if (((XMLDataSource)base.DataSource).Field("ObsoleteDevice", false).ToString() == "1")
			{
				chk_ObsoleteDevice.Checked = true;
			}
			// Both "0" and "." hide the date row.
			if (((XMLDataSource)base.DataSource).Field("LastModifiedDate", false).ToString() == "0" || ((XMLDataSource)base.DataSource).Field("LastModifiedDate", false).ToString() == ".")
			{
				lbl_LastModifiedDate.Visible = false;
				txtLastModifiedDate.Visible = false;
			}
			else
			{
				lbl_LastModifiedDate.Visible = true;
				txtLastModifiedDate.Visible = true;
				txtLastModifiedDate.Text = ((XMLDataSource)base.DataSource).Field("LastModifiedDate", false).ToString();
			}
			// Only "." hides the class; "0" is a valid class and is shown through
			// CommonItems.GetTrippingUnitClass, not as the raw code.
			if (((XMLDataSource)base.DataSource).Field("TrippingUnitClass", false).ToString() == ".")
			{
				label_TrippingUnitClass.Visible = false;
				txtTrippingUnitClass.Visible = false;
			}
			else
			{
				label_TrippingUnitClass.Visible = true;
				txtTrippingUnitClass.Visible = true;
				txtTrippingUnitClass.Text = CommonItems.GetTrippingUnitClass(((XMLDataSource)base.DataSource).Field("TrippingUnitClass", false).ToString());
			}
			// Both "0" and "." count as no availability.
			if (((XMLDataSource)base.DataSource).Field("Availability", false).ToString() == "0" || ((XMLDataSource)base.DataSource).Field("Availability", false).ToString() == ".")
			{
				label_Availability.Visible = false;
				txtAvailability.Visible = false;
			}
			else
			{
				label_Availability.Visible = true;
				txtAvailability.Visible = true;
				txtAvailability.Text = ((XMLDataSource)base.DataSource).Field("Availability", false).ToString();
			}
			// As with ObsoleteDevice, only "0" and "1" change the box; other values keep the
			// earlier state.
			if (((XMLDataSource)base.DataSource).Field("ATEXCertifiedDevice", false).ToString() == "0")
			{
				chk_ATEXCertifiedDevice.Checked = false;
			}
			else if (((XMLDataSource)base.DataSource).Field("ATEXCertifiedDevice", false).ToString() == "1")
			{
				chk_ATEXCertifiedDevice.Checked = true;
			}
			// Both "0" and "." hide the standard row.
			if (((XMLDataSource)base.DataSource).Field("Standard", false).ToString() == "0" || ((XMLDataSource)base.DataSource).Field("Standard", false).ToString() == ".")
			{
				label_Standard.Visible = false;
				txtStandard.Visible = false;
			}
			else
			{
				label_Standard.Visible = true;
				txtStandard.Visible = true;
				txtStandard.Text = ((XMLDataSource)base.DataSource).Field("Standard", false).ToString();
			}
			// Only "0" and "1" change the box; any other value keeps the state from the last
			// record that set it.
			if (((XMLDataSource)base.DataSource).Field("UseDataInDiscriminationAnalysis", false).ToString() == "0")
			{
				chk_UseDataInDiscriminationAnalysis.Checked = false;
			}
			else if (((XMLDataSource)base.DataSource).Field("UseDataInDiscriminationAnalysis", false).ToString() == "1")
			{
				chk_UseDataInDiscriminationAnalysis.Checked = true;
			}
		}

		/// <summary>
		/// Raised at the start of every main-report page so the curve subreport can tell that a new
		/// page has begun.
		/// </summary>
		private void Rpt74_A4p_PageStart(object sender, EventArgs e)
		{
			sub2.bNewPage = true;
		}

		/// <summary>
		/// Disposes the three subreports created in ReportStart; a later run recreates them there
		/// before use.
		/// </summary>
		private void Rpt74_A4p_ReportEnd(object sender, EventArgs e)
		{
			sub2.Dispose();
			sub3.Dispose();
			sub4.Dispose();
			GC.Collect();
		}

		/// <summary>
		/// Formatted on every page, so the version and contractor values are read from the current
		/// record's context each time.
		/// </summary>
		private void pageFooter_Format(object sender, EventArgs e)
		{
			string text = "";
			string text2 = "";
			// License countries containing "UK" get one logo resource and all others get the
			// other.
			if (CommonItems.strLicCountry.Contains("UK"))
			{
				bmpFebdokLogo.Image = Resources.DesignGenie;
			}
			else
			{
				bmpFebdokLogo.Image = Resources.febdok_logo;
			}
			try
			{
				// Version and version date are inserted into localized format strings from the
				// resources.
				txtFebdokVersion.Text = string.Format(Properties.Resources.IDS_FEBDOKVERSION_TXT, ((XMLDataSource)base.DataSource).Field("../FEBDOK/FEBDOKVersion", false).ToString());
				txtFebdokDate.Text = string.Format(Properties.Resources.IDS_FEBDOKDATE_TXT, ((XMLDataSource)base.DataSource).Field("../FEBDOK/FEBDOKVersionDate", false).ToString());
				// Both temporaries are cleared so the postal line never carries values over from
				// an earlier page.
				text = (text2 = "");
				if (((XMLDataSource)base.DataSource).Field("../Contractor/Name", false).ToString() != ".")
				{
					txtCtrName.Text = ((XMLDataSource)base.DataSource).Field("../Contractor/Name", false).ToString();
				}
				else
				{
					txtCtrName.Text = "";
				}
				if (((XMLDataSource)base.DataSource).Field("../Contractor/Department", false).ToString() != ".")
				{
					txtCtrDep.Text = ((XMLDataSource)base.DataSource).Field("../Contractor/Department", false).ToString();
				}
				else
				{
					txtCtrDep.Text = "";
				}
				if (((XMLDataSource)base.DataSource).Field("../Contractor/StreetAddress", false).ToString() == ".")
				{
					txtCtrStreet.Text = "";
				}
				else
				{
					txtCtrStreet.Text = ((XMLDataSource)base.DataSource).Field("../Contractor/StreetAddress", false).ToString();
				}
				if (((XMLDataSource)base.DataSource).Field("../Contractor/PostalAddress", false).ToString() == ".")
				{
					txtCtrPostal.Text = "";
				}
				else
				{
					txtCtrPostal.Text = ((XMLDataSource)base.DataSource).Field("../Contractor/PostalAddress", false).ToString();
				}
				if (((XMLDataSource)base.DataSource).Field("../Contractor/PostalCode", false).ToString() == ".")
				{
					text = "";
				}
				else
				{
					text = ((XMLDataSource)base.DataSource).Field("../Contractor/PostalCode", false).ToString();
				}
				if (((XMLDataSource)base.DataSource).Field("../Contractor/PostalDistrict", false).ToString() == ".")
				{
					text2 = "";
				}
				else
				{
					text2 = ((XMLDataSource)base.DataSource).Field("../Contractor/PostalDistrict", false).ToString();
				}
				// Code and district are joined with a space; for example "1234" and "Town" give
				// "1234 Town", and two "." values give a single space.
				txtCtrPostalCity.Text = $"{text} {text2}";
				// Reset again because the phone line reuses the same temporary.
				text = (text2 = "");
				if (((XMLDataSource)base.DataSource).Field("../Contractor/PhoneNumber", false).ToString() == ".")
				{
					text = "";
				}
				else
				{
					text = ((XMLDataSource)base.DataSource).Field("../Contractor/PhoneNumber", false).ToString();
				}
				// The phone number is always passed through the phone template, so an absent
				// number still prints the template text around an empty value.
				txtCtrPhone.Text = string.Format(Properties.Resources.IDS_PHONE_TXT, text);
			}
			catch (Exception ex)
			{
				// An error stops the remaining footer fields for this page, which keep whatever
				// they showed before.
				MessageBox.Show(ex.Message, "Footer format");
			}
		}

		/// <summary>
		/// Adds nothing to base disposal; the subreports are released in ReportEnd instead.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: creates and places the controls and applies localized resources. The
		/// subreports start with no report, and the thermal-magnetic and electronic ones start
		/// hidden. It also wires the detail and footer Format handlers plus ReportStart, ReportEnd
		/// and PageStart. Its data source and landscape page settings are overwritten in
		/// ReportStart when the report runs.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(Rpt74_A4p));
			XMLDataSource xMLDataSource = new XMLDataSource();
			label_Manufacturer = new Label();
			txtManufacturer = new TextBox();
			lbl_Head1 = new Label();
			chk_ObsoleteDevice = new CheckBox();
			lbl_LastModifiedDate = new Label();
			txtLastModifiedDate = new TextBox();
			label_TrippingUnitClass = new Label();
			txtTrippingUnitClass = new TextBox();
			label_Availability = new Label();
			txtAvailability = new TextBox();
			label_TypeDesignationTrippingUnit = new Label();
			txtTypeDesignationTrippingUnit = new TextBox();
			chk_ATEXCertifiedDevice = new CheckBox();
			label_Standard = new Label();
			txtStandard = new TextBox();
			chk_UseDataInDiscriminationAnalysis = new CheckBox();
			label_GTIN = new Label();
			label_ArticleNumber = new Label();
			label_GTIN_1p = new Label();
			txtGTIN_1p = new TextBox();
			label_ArticleNumber_1p = new Label();
			txtArticleNumber_1p = new TextBox();
			label_GTIN_2p = new Label();
			txtGTIN_2p = new TextBox();
			label_ArticleNumber_2p = new Label();
			txtArticleNumber_2p = new TextBox();
			label_GTIN_3p = new Label();
			txtGTIN_3p = new TextBox();
			label_ArticleNumber_3p = new Label();
			txtArticleNumber_3p = new TextBox();
			label_GTIN_4p = new Label();
			txtGTIN_4p = new TextBox();
			label_ArticleNumber_4p = new Label();
			txtArticleNumber_4p = new TextBox();
			label_GTIN_1pN = new Label();
			txtGTIN_1pN = new TextBox();
			label_ArticleNumber_1pN = new Label();
			txtArticleNumber_1pN = new TextBox();
			label_GTIN_3pN = new Label();
			txtGTIN_3pN = new TextBox();
			label_ArticleNumber_3pN = new Label();
			txtArticleNumber_3pN = new TextBox();
			pageBreak_Curve = new PageBreak();
			subRpt_Curve = new SubReport();
			subRpt_TmD = new SubReport();
			pageBreak_Etu = new PageBreak();
			subRpt_Etu = new SubReport();
			LblHeadTxt = new Label();
			shape6 = new Shape();
			shape5 = new Shape();
			shape8 = new Shape();
			shape7 = new Shape();
			shape2 = new Shape();
			bmpFebdokLogo = new Picture();
			bmpFirma = new Picture();
			reportInfo1 = new ReportInfo();
			txtDesc = new TextBox();
			txtFebdokVersion = new TextBox();
			txtFebdokDate = new TextBox();
			shape9 = new Shape();
			reportInfoPage = new ReportInfo();
			reportInfoPageCount = new ReportInfo();
			shape1 = new Shape();
			txtCtrDep = new TextBox();
			txtCtrPhone = new TextBox();
			txtCtrPostalCity = new TextBox();
			txtCtrPostal = new TextBox();
			txtCtrStreet = new TextBox();
			txtCtrName = new TextBox();
			label21 = new Label();
			label22 = new Label();
			label23 = new Label();
			detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			((ISupportInitialize)label_Manufacturer).BeginInit();
			((ISupportInitialize)txtManufacturer).BeginInit();
			((ISupportInitialize)lbl_Head1).BeginInit();
			((ISupportInitialize)chk_ObsoleteDevice).BeginInit();
			((ISupportInitialize)lbl_LastModifiedDate).BeginInit();
			((ISupportInitialize)txtLastModifiedDate).BeginInit();
			((ISupportInitialize)label_TrippingUnitClass).BeginInit();
			((ISupportInitialize)txtTrippingUnitClass).BeginInit();
			((ISupportInitialize)label_Availability).BeginInit();
			((ISupportInitialize)txtAvailability).BeginInit();
			((ISupportInitialize)label_TypeDesignationTrippingUnit).BeginInit();
			((ISupportInitialize)txtTypeDesignationTrippingUnit).BeginInit();
			((ISupportInitialize)chk_ATEXCertifiedDevice).BeginInit();
			((ISupportInitialize)label_Standard).BeginInit();
			((ISupportInitialize)txtStandard).BeginInit();
			((ISupportInitialize)chk_UseDataInDiscriminationAnalysis).BeginInit();
			((ISupportInitialize)label_GTIN).BeginInit();
			((ISupportInitialize)label_ArticleNumber).BeginInit();
			((ISupportInitialize)label_GTIN_1p).BeginInit();
			((ISupportInitialize)txtGTIN_1p).BeginInit();
			((ISupportInitialize)label_ArticleNumber_1p).BeginInit();
			((ISupportInitialize)txtArticleNumber_1p).BeginInit();
			((ISupportInitialize)label_GTIN_2p).BeginInit();
			((ISupportInitialize)txtGTIN_2p).BeginInit();
			((ISupportInitialize)label_ArticleNumber_2p).BeginInit();
			((ISupportInitialize)txtArticleNumber_2p).BeginInit();
			((ISupportInitialize)label_GTIN_3p).BeginInit();
			((ISupportInitialize)txtGTIN_3p).BeginInit();
			((ISupportInitialize)label_ArticleNumber_3p).BeginInit();
			((ISupportInitialize)txtArticleNumber_3p).BeginInit();
			((ISupportInitialize)label_GTIN_4p).BeginInit();
			((ISupportInitialize)txtGTIN_4p).BeginInit();
			((ISupportInitialize)label_ArticleNumber_4p).BeginInit();
			((ISupportInitialize)txtArticleNumber_4p).BeginInit();
			((ISupportInitialize)label_GTIN_1pN).BeginInit();
			((ISupportInitialize)txtGTIN_1pN).BeginInit();
			((ISupportInitialize)label_ArticleNumber_1pN).BeginInit();
			((ISupportInitialize)txtArticleNumber_1pN).BeginInit();
			((ISupportInitialize)label_GTIN_3pN).BeginInit();
			((ISupportInitialize)txtGTIN_3pN).BeginInit();
			((ISupportInitialize)label_ArticleNumber_3pN).BeginInit();
			((ISupportInitialize)txtArticleNumber_3pN).BeginInit();
			((ISupportInitialize)LblHeadTxt).BeginInit();
			((ISupportInitialize)bmpFebdokLogo).BeginInit();
			((ISupportInitialize)bmpFirma).BeginInit();
			((ISupportInitialize)reportInfo1).BeginInit();
			((ISupportInitialize)txtDesc).BeginInit();
			((ISupportInitialize)txtFebdokVersion).BeginInit();
			((ISupportInitialize)txtFebdokDate).BeginInit();
			((ISupportInitialize)reportInfoPage).BeginInit();
			((ISupportInitialize)reportInfoPageCount).BeginInit();
			((ISupportInitialize)txtCtrDep).BeginInit();
			((ISupportInitialize)txtCtrPhone).BeginInit();
			((ISupportInitialize)txtCtrPostalCity).BeginInit();
			((ISupportInitialize)txtCtrPostal).BeginInit();
			((ISupportInitialize)txtCtrStreet).BeginInit();
			((ISupportInitialize)txtCtrName).BeginInit();
			((ISupportInitialize)label21).BeginInit();
			((ISupportInitialize)label22).BeginInit();
			((ISupportInitialize)label23).BeginInit();
			((ISupportInitialize)this).BeginInit();
			componentResourceManager.ApplyResources(label_Manufacturer, "label_Manufacturer");
			label_Manufacturer.Name = "label_Manufacturer";
			txtManufacturer.CanGrow = false;
			componentResourceManager.ApplyResources(txtManufacturer, "txtManufacturer");
			txtManufacturer.MultiLine = false;
			txtManufacturer.Name = "txtManufacturer";
			componentResourceManager.ApplyResources(lbl_Head1, "lbl_Head1");
			lbl_Head1.Name = "lbl_Head1";
			lbl_Head1.Padding = new PaddingEx(1, 0, 0, 0);
			componentResourceManager.ApplyResources(chk_ObsoleteDevice, "chk_ObsoleteDevice");
			chk_ObsoleteDevice.Name = "chk_ObsoleteDevice";
			chk_ObsoleteDevice.Padding = new PaddingEx(3, 0, 0, 0);
			componentResourceManager.ApplyResources(lbl_LastModifiedDate, "lbl_LastModifiedDate");
			lbl_LastModifiedDate.Name = "lbl_LastModifiedDate";
			txtLastModifiedDate.CanGrow = false;
			componentResourceManager.ApplyResources(txtLastModifiedDate, "txtLastModifiedDate");
			txtLastModifiedDate.MultiLine = false;
			txtLastModifiedDate.Name = "txtLastModifiedDate";
			componentResourceManager.ApplyResources(label_TrippingUnitClass, "label_TrippingUnitClass");
			label_TrippingUnitClass.Name = "label_TrippingUnitClass";
			txtTrippingUnitClass.CanGrow = false;
			componentResourceManager.ApplyResources(txtTrippingUnitClass, "txtTrippingUnitClass");
			txtTrippingUnitClass.MultiLine = false;
			txtTrippingUnitClass.Name = "txtTrippingUnitClass";
			componentResourceManager.ApplyResources(label_Availability, "label_Availability");
			label_Availability.Name = "label_Availability";
			txtAvailability.CanGrow = false;
			componentResourceManager.ApplyResources(txtAvailability, "txtAvailability");
			txtAvailability.MultiLine = false;
			txtAvailability.Name = "txtAvailability";
			componentResourceManager.ApplyResources(label_TypeDesignationTrippingUnit, "label_TypeDesignationTrippingUnit");
			label_TypeDesignationTrippingUnit.Name = "label_TypeDesignationTrippingUnit";
			txtTypeDesignationTrippingUnit.CanGrow = false;
			componentResourceManager.ApplyResources(txtTypeDesignationTrippingUnit, "txtTypeDesignationTrippingUnit");
			txtTypeDesignationTrippingUnit.MultiLine = false;
			txtTypeDesignationTrippingUnit.Name = "txtTypeDesignationTrippingUnit";
			componentResourceManager.ApplyResources(chk_ATEXCertifiedDevice, "chk_ATEXCertifiedDevice");
			chk_ATEXCertifiedDevice.Name = "chk_ATEXCertifiedDevice";
			chk_ATEXCertifiedDevice.Padding = new PaddingEx(3, 0, 0, 0);
			componentResourceManager.ApplyResources(label_Standard, "label_Standard");
			label_Standard.Name = "label_Standard";
			txtStandard.CanGrow = false;
			componentResourceManager.ApplyResources(txtStandard, "txtStandard");
			txtStandard.MultiLine = false;
			txtStandard.Name = "txtStandard";
			componentResourceManager.ApplyResources(chk_UseDataInDiscriminationAnalysis, "chk_UseDataInDiscriminationAnalysis");
			chk_UseDataInDiscriminationAnalysis.Name = "chk_UseDataInDiscriminationAnalysis";
			chk_UseDataInDiscriminationAnalysis.Padding = new PaddingEx(3, 0, 0, 0);
			label_GTIN.Border.LeftStyle = BorderLineStyle.Solid;
			label_GTIN.Border.TopStyle = BorderLineStyle.Solid;
			componentResourceManager.ApplyResources(label_GTIN, "label_GTIN");
			label_GTIN.Name = "label_GTIN";
			label_ArticleNumber.Border.LeftStyle = BorderLineStyle.Solid;
			label_ArticleNumber.Border.RightStyle = BorderLineStyle.Solid;
			label_ArticleNumber.Border.TopStyle = BorderLineStyle.Solid;
			componentResourceManager.ApplyResources(label_ArticleNumber, "label_ArticleNumber");
			label_ArticleNumber.Name = "label_ArticleNumber";
			label_GTIN_1p.Border.LeftStyle = BorderLineStyle.Solid;
			label_GTIN_1p.Border.TopStyle = BorderLineStyle.Solid;
			componentResourceManager.ApplyResources(label_GTIN_1p, "label_GTIN_1p");
			label_GTIN_1p.Name = "label_GTIN_1p";
			label_GTIN_1p.Padding = new PaddingEx(40, 0, 0, 0);
			txtGTIN_1p.Border.LeftStyle = BorderLineStyle.Solid;
			txtGTIN_1p.Border.TopStyle = BorderLineStyle.Solid;
			txtGTIN_1p.CanGrow = false;
			componentResourceManager.ApplyResources(txtGTIN_1p, "txtGTIN_1p");
			txtGTIN_1p.MultiLine = false;
			txtGTIN_1p.Name = "txtGTIN_1p";
			txtGTIN_1p.Padding = new PaddingEx(2, 0, 0, 0);
			label_ArticleNumber_1p.Border.LeftStyle = BorderLineStyle.Solid;
			label_ArticleNumber_1p.Border.TopStyle = BorderLineStyle.Solid;
			componentResourceManager.ApplyResources(label_ArticleNumber_1p, "label_ArticleNumber_1p");
			label_ArticleNumber_1p.Name = "label_ArticleNumber_1p";
			label_ArticleNumber_1p.Padding = new PaddingEx(40, 0, 0, 0);
			txtArticleNumber_1p.Border.LeftStyle = BorderLineStyle.Solid;
			txtArticleNumber_1p.Border.RightStyle = BorderLineStyle.Solid;
			txtArticleNumber_1p.Border.TopStyle = BorderLineStyle.Solid;
			txtArticleNumber_1p.CanGrow = false;
			componentResourceManager.ApplyResources(txtArticleNumber_1p, "txtArticleNumber_1p");
			txtArticleNumber_1p.MultiLine = false;
			txtArticleNumber_1p.Name = "txtArticleNumber_1p";
			txtArticleNumber_1p.Padding = new PaddingEx(2, 0, 0, 0);
			label_GTIN_2p.Border.LeftStyle = BorderLineStyle.Solid;
			label_GTIN_2p.Border.TopStyle = BorderLineStyle.Solid;
			componentResourceManager.ApplyResources(label_GTIN_2p, "label_GTIN_2p");
			label_GTIN_2p.Name = "label_GTIN_2p";
			label_GTIN_2p.Padding = new PaddingEx(40, 0, 0, 0);
			txtGTIN_2p.Border.LeftStyle = BorderLineStyle.Solid;
			txtGTIN_2p.Border.TopStyle = BorderLineStyle.Solid;
			txtGTIN_2p.CanGrow = false;
			componentResourceManager.ApplyResources(txtGTIN_2p, "txtGTIN_2p");
			txtGTIN_2p.MultiLine = false;
			txtGTIN_2p.Name = "txtGTIN_2p";
			txtGTIN_2p.Padding = new PaddingEx(2, 0, 0, 0);
			label_ArticleNumber_2p.Border.LeftStyle = BorderLineStyle.Solid;
			label_ArticleNumber_2p.Border.TopStyle = BorderLineStyle.Solid;
			componentResourceManager.ApplyResources(label_ArticleNumber_2p, "label_ArticleNumber_2p");
			label_ArticleNumber_2p.Name = "label_ArticleNumber_2p";
			label_ArticleNumber_2p.Padding = new PaddingEx(40, 0, 0, 0);
			txtArticleNumber_2p.Border.LeftStyle = BorderLineStyle.Solid;
			txtArticleNumber_2p.Border.RightStyle = BorderLineStyle.Solid;
			txtArticleNumber_2p.Border.TopStyle = BorderLineStyle.Solid;
			txtArticleNumber_2p.CanGrow = false;
			componentResourceManager.ApplyResources(txtArticleNumber_2p, "txtArticleNumber_2p");
			txtArticleNumber_2p.MultiLine = false;
			txtArticleNumber_2p.Name = "txtArticleNumber_2p";
			txtArticleNumber_2p.Padding = new PaddingEx(2, 0, 0, 0);
			label_GTIN_3p.Border.LeftStyle = BorderLineStyle.Solid;
			label_GTIN_3p.Border.TopStyle = BorderLineStyle.Solid;
			componentResourceManager.ApplyResources(label_GTIN_3p, "label_GTIN_3p");
			label_GTIN_3p.Name = "label_GTIN_3p";
			label_GTIN_3p.Padding = new PaddingEx(40, 0, 0, 0);
			txtGTIN_3p.Border.LeftStyle = BorderLineStyle.Solid;
			txtGTIN_3p.Border.TopStyle = BorderLineStyle.Solid;
			txtGTIN_3p.CanGrow = false;
			componentResourceManager.ApplyResources(txtGTIN_3p, "txtGTIN_3p");
			txtGTIN_3p.MultiLine = false;
			txtGTIN_3p.Name = "txtGTIN_3p";
			txtGTIN_3p.Padding = new PaddingEx(2, 0, 0, 0);
			label_ArticleNumber_3p.Border.LeftStyle = BorderLineStyle.Solid;
			label_ArticleNumber_3p.Border.TopStyle = BorderLineStyle.Solid;
			componentResourceManager.ApplyResources(label_ArticleNumber_3p, "label_ArticleNumber_3p");
			label_ArticleNumber_3p.Name = "label_ArticleNumber_3p";
			label_ArticleNumber_3p.Padding = new PaddingEx(40, 0, 0, 0);
			txtArticleNumber_3p.Border.LeftStyle = BorderLineStyle.Solid;
			txtArticleNumber_3p.Border.RightStyle = BorderLineStyle.Solid;
			txtArticleNumber_3p.Border.TopStyle = BorderLineStyle.Solid;
			txtArticleNumber_3p.CanGrow = false;
			componentResourceManager.ApplyResources(txtArticleNumber_3p, "txtArticleNumber_3p");
			txtArticleNumber_3p.MultiLine = false;
			txtArticleNumber_3p.Name = "txtArticleNumber_3p";
			txtArticleNumber_3p.Padding = new PaddingEx(2, 0, 0, 0);
			label_GTIN_4p.Border.LeftStyle = BorderLineStyle.Solid;
			label_GTIN_4p.Border.TopStyle = BorderLineStyle.Solid;
			componentResourceManager.ApplyResources(label_GTIN_4p, "label_GTIN_4p");
			label_GTIN_4p.Name = "label_GTIN_4p";
			label_GTIN_4p.Padding = new PaddingEx(40, 0, 0, 0);
			txtGTIN_4p.Border.LeftStyle = BorderLineStyle.Solid;
			txtGTIN_4p.Border.TopStyle = BorderLineStyle.Solid;
			txtGTIN_4p.CanGrow = false;
			componentResourceManager.ApplyResources(txtGTIN_4p, "txtGTIN_4p");
			txtGTIN_4p.MultiLine = false;
			txtGTIN_4p.Name = "txtGTIN_4p";
			txtGTIN_4p.Padding = new PaddingEx(2, 0, 0, 0);
			label_ArticleNumber_4p.Border.LeftStyle = BorderLineStyle.Solid;
			label_ArticleNumber_4p.Border.TopStyle = BorderLineStyle.Solid;
			componentResourceManager.ApplyResources(label_ArticleNumber_4p, "label_ArticleNumber_4p");
			label_ArticleNumber_4p.Name = "label_ArticleNumber_4p";
			label_ArticleNumber_4p.Padding = new PaddingEx(40, 0, 0, 0);
			txtArticleNumber_4p.Border.LeftStyle = BorderLineStyle.Solid;
			txtArticleNumber_4p.Border.RightStyle = BorderLineStyle.Solid;
			txtArticleNumber_4p.Border.TopStyle = BorderLineStyle.Solid;
			txtArticleNumber_4p.CanGrow = false;
			componentResourceManager.ApplyResources(txtArticleNumber_4p, "txtArticleNumber_4p");
			txtArticleNumber_4p.MultiLine = false;
			txtArticleNumber_4p.Name = "txtArticleNumber_4p";
			txtArticleNumber_4p.Padding = new PaddingEx(2, 0, 0, 0);
			label_GTIN_1pN.Border.LeftStyle = BorderLineStyle.Solid;
			label_GTIN_1pN.Border.TopStyle = BorderLineStyle.Solid;
			componentResourceManager.ApplyResources(label_GTIN_1pN, "label_GTIN_1pN");
			label_GTIN_1pN.Name = "label_GTIN_1pN";
			label_GTIN_1pN.Padding = new PaddingEx(40, 0, 0, 0);
			txtGTIN_1pN.Border.LeftStyle = BorderLineStyle.Solid;
			txtGTIN_1pN.Border.TopStyle = BorderLineStyle.Solid;
			txtGTIN_1pN.CanGrow = false;
			componentResourceManager.ApplyResources(txtGTIN_1pN, "txtGTIN_1pN");
			txtGTIN_1pN.MultiLine = false;
			txtGTIN_1pN.Name = "txtGTIN_1pN";
			txtGTIN_1pN.Padding = new PaddingEx(2, 0, 0, 0);
			label_ArticleNumber_1pN.Border.LeftStyle = BorderLineStyle.Solid;
			label_ArticleNumber_1pN.Border.TopStyle = BorderLineStyle.Solid;
			componentResourceManager.ApplyResources(label_ArticleNumber_1pN, "label_ArticleNumber_1pN");
			label_ArticleNumber_1pN.Name = "label_ArticleNumber_1pN";
			label_ArticleNumber_1pN.Padding = new PaddingEx(40, 0, 0, 0);
			txtArticleNumber_1pN.Border.LeftStyle = BorderLineStyle.Solid;
			txtArticleNumber_1pN.Border.RightStyle = BorderLineStyle.Solid;
			txtArticleNumber_1pN.Border.TopStyle = BorderLineStyle.Solid;
			txtArticleNumber_1pN.CanGrow = false;
			componentResourceManager.ApplyResources(txtArticleNumber_1pN, "txtArticleNumber_1pN");
			txtArticleNumber_1pN.MultiLine = false;
			txtArticleNumber_1pN.Name = "txtArticleNumber_1pN";
			txtArticleNumber_1pN.Padding = new PaddingEx(2, 0, 0, 0);
			label_GTIN_3pN.Border.BottomStyle = BorderLineStyle.Solid;
			label_GTIN_3pN.Border.LeftStyle = BorderLineStyle.Solid;
			label_GTIN_3pN.Border.TopStyle = BorderLineStyle.Solid;
			componentResourceManager.ApplyResources(label_GTIN_3pN, "label_GTIN_3pN");
			label_GTIN_3pN.Name = "label_GTIN_3pN";
			label_GTIN_3pN.Padding = new PaddingEx(40, 0, 0, 0);
			txtGTIN_3pN.Border.BottomStyle = BorderLineStyle.Solid;
			txtGTIN_3pN.Border.LeftStyle = BorderLineStyle.Solid;
			txtGTIN_3pN.Border.TopStyle = BorderLineStyle.Solid;
			txtGTIN_3pN.CanGrow = false;
			componentResourceManager.ApplyResources(txtGTIN_3pN, "txtGTIN_3pN");
			txtGTIN_3pN.MultiLine = false;
			txtGTIN_3pN.Name = "txtGTIN_3pN";
			txtGTIN_3pN.Padding = new PaddingEx(2, 0, 0, 0);
			label_ArticleNumber_3pN.Border.BottomStyle = BorderLineStyle.Solid;
			label_ArticleNumber_3pN.Border.LeftStyle = BorderLineStyle.Solid;
			label_ArticleNumber_3pN.Border.TopStyle = BorderLineStyle.Solid;
			componentResourceManager.ApplyResources(label_ArticleNumber_3pN, "label_ArticleNumber_3pN");
			label_ArticleNumber_3pN.Name = "label_ArticleNumber_3pN";
			label_ArticleNumber_3pN.Padding = new PaddingEx(40, 0, 0, 0);
			txtArticleNumber_3pN.Border.BottomStyle = BorderLineStyle.Solid;
			txtArticleNumber_3pN.Border.LeftStyle = BorderLineStyle.Solid;
			txtArticleNumber_3pN.Border.RightStyle = BorderLineStyle.Solid;
			txtArticleNumber_3pN.Border.TopStyle = BorderLineStyle.Solid;
			txtArticleNumber_3pN.CanGrow = false;
			componentResourceManager.ApplyResources(txtArticleNumber_3pN, "txtArticleNumber_3pN");
			txtArticleNumber_3pN.MultiLine = false;
			txtArticleNumber_3pN.Name = "txtArticleNumber_3pN";
			txtArticleNumber_3pN.Padding = new PaddingEx(2, 0, 0, 0);
			componentResourceManager.ApplyResources(pageBreak_Curve, "pageBreak_Curve");
			pageBreak_Curve.Name = "pageBreak_Curve";
			pageBreak_Curve.Size = new SizeF(6.5f, 0.01f);
			subRpt_Curve.CanShrink = false;
			subRpt_Curve.CloseBorder = false;
			componentResourceManager.ApplyResources(subRpt_Curve, "subRpt_Curve");
			subRpt_Curve.Name = "subRpt_Curve";
			subRpt_Curve.Report = null;
			subRpt_TmD.CloseBorder = false;
			componentResourceManager.ApplyResources(subRpt_TmD, "subRpt_TmD");
			subRpt_TmD.Name = "subRpt_TmD";
			subRpt_TmD.Report = null;
			subRpt_TmD.Visible = false;
			componentResourceManager.ApplyResources(pageBreak_Etu, "pageBreak_Etu");
			pageBreak_Etu.Name = "pageBreak_Etu";
			pageBreak_Etu.Size = new SizeF(6.5f, 0.01f);
			subRpt_Etu.CloseBorder = false;
			componentResourceManager.ApplyResources(subRpt_Etu, "subRpt_Etu");
			subRpt_Etu.Name = "subRpt_Etu";
			subRpt_Etu.Report = null;
			subRpt_Etu.Visible = false;
			LblHeadTxt.Border.BottomStyle = BorderLineStyle.Solid;
			componentResourceManager.ApplyResources(LblHeadTxt, "LblHeadTxt");
			LblHeadTxt.Name = "LblHeadTxt";
			LblHeadTxt.Visible = false;
			componentResourceManager.ApplyResources(shape6, "shape6");
			shape6.Name = "shape6";
			shape6.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999f, null, null, null, null);
			componentResourceManager.ApplyResources(shape5, "shape5");
			shape5.Name = "shape5";
			shape5.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999f, null, null, null, null);
			componentResourceManager.ApplyResources(shape8, "shape8");
			shape8.Name = "shape8";
			shape8.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999f, null, null, null, null);
			componentResourceManager.ApplyResources(shape7, "shape7");
			shape7.Name = "shape7";
			shape7.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999f, null, null, null, null);
			componentResourceManager.ApplyResources(shape2, "shape2");
			shape2.Name = "shape2";
			shape2.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999f, null, null, null, null);
			componentResourceManager.ApplyResources(bmpFebdokLogo, "bmpFebdokLogo");
			bmpFebdokLogo.ImageData = null;
			bmpFebdokLogo.LineColor = Color.FromArgb(255, 255, 255);
			bmpFebdokLogo.Name = "bmpFebdokLogo";
			bmpFebdokLogo.SizeMode = SizeModes.Zoom;
			componentResourceManager.ApplyResources(bmpFirma, "bmpFirma");
			bmpFirma.ImageData = null;
			bmpFirma.LineColor = Color.FromArgb(255, 255, 255);
			bmpFirma.Name = "bmpFirma";
			bmpFirma.SizeMode = SizeModes.Zoom;
			reportInfo1.CanGrow = false;
			reportInfo1.FormatString = "{RunDateTime}";
			componentResourceManager.ApplyResources(reportInfo1, "reportInfo1");
			reportInfo1.MultiLine = false;
			reportInfo1.Name = "reportInfo1";
			componentResourceManager.ApplyResources(txtDesc, "txtDesc");
			txtDesc.Name = "txtDesc";
			txtFebdokVersion.DataField = "../FEBDOK/FEBDOKVersion";
			componentResourceManager.ApplyResources(txtFebdokVersion, "txtFebdokVersion");
			txtFebdokVersion.Name = "txtFebdokVersion";
			txtFebdokDate.DataField = "../FEBDOK/FEBDOKVersionDate";
			componentResourceManager.ApplyResources(txtFebdokDate, "txtFebdokDate");
			txtFebdokDate.Name = "txtFebdokDate";
			componentResourceManager.ApplyResources(shape9, "shape9");
			shape9.Name = "shape9";
			shape9.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999f, null, null, null, null);
			reportInfoPage.FormatString = "{PageNumber}";
			componentResourceManager.ApplyResources(reportInfoPage, "reportInfoPage");
			reportInfoPage.Name = "reportInfoPage";
			reportInfoPageCount.FormatString = "{PageCount}";
			componentResourceManager.ApplyResources(reportInfoPageCount, "reportInfoPageCount");
			reportInfoPageCount.Name = "reportInfoPageCount";
			componentResourceManager.ApplyResources(shape1, "shape1");
			shape1.Name = "shape1";
			shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999f, null, null, null, null);
			txtCtrDep.CanGrow = false;
			componentResourceManager.ApplyResources(txtCtrDep, "txtCtrDep");
			txtCtrDep.Name = "txtCtrDep";
			txtCtrPhone.CanGrow = false;
			componentResourceManager.ApplyResources(txtCtrPhone, "txtCtrPhone");
			txtCtrPhone.Name = "txtCtrPhone";
			txtCtrPostalCity.CanGrow = false;
			componentResourceManager.ApplyResources(txtCtrPostalCity, "txtCtrPostalCity");
			txtCtrPostalCity.Name = "txtCtrPostalCity";
			txtCtrPostal.CanGrow = false;
			componentResourceManager.ApplyResources(txtCtrPostal, "txtCtrPostal");
			txtCtrPostal.Name = "txtCtrPostal";
			txtCtrStreet.CanGrow = false;
			componentResourceManager.ApplyResources(txtCtrStreet, "txtCtrStreet");
			txtCtrStreet.Name = "txtCtrStreet";
			txtCtrName.CanGrow = false;
			componentResourceManager.ApplyResources(txtCtrName, "txtCtrName");
			txtCtrName.MultiLine = false;
			txtCtrName.Name = "txtCtrName";
			componentResourceManager.ApplyResources(label21, "label21");
			label21.Name = "label21";
			componentResourceManager.ApplyResources(label22, "label22");
			label22.Name = "label22";
			componentResourceManager.ApplyResources(label23, "label23");
			label23.Name = "label23";
			detail.CanShrink = true;
			detail.Controls.AddRange(new ARControl[47]
			{
				label_Manufacturer,
				txtManufacturer,
				lbl_Head1,
				chk_ObsoleteDevice,
				lbl_LastModifiedDate,
				txtLastModifiedDate,
				label_TrippingUnitClass,
				txtTrippingUnitClass,
				label_Availability,
				txtAvailability,
				label_TypeDesignationTrippingUnit,
				txtTypeDesignationTrippingUnit,
				chk_ATEXCertifiedDevice,
				label_Standard,
				txtStandard,
				chk_UseDataInDiscriminationAnalysis,
				label_GTIN,
				label_ArticleNumber,
				label_GTIN_1p,
				txtGTIN_1p,
				label_ArticleNumber_1p,
				txtArticleNumber_1p,
				label_GTIN_2p,
				txtGTIN_2p,
				label_ArticleNumber_2p,
				txtArticleNumber_2p,
				label_GTIN_3p,
				txtGTIN_3p,
				label_ArticleNumber_3p,
				txtArticleNumber_3p,
				label_GTIN_4p,
				txtGTIN_4p,
				label_ArticleNumber_4p,
				txtArticleNumber_4p,
				label_GTIN_1pN,
				txtGTIN_1pN,
				label_ArticleNumber_1pN,
				txtArticleNumber_1pN,
				label_GTIN_3pN,
				txtGTIN_3pN,
				label_ArticleNumber_3pN,
				txtArticleNumber_3pN,
				pageBreak_Curve,
				subRpt_Curve,
				subRpt_TmD,
				pageBreak_Etu,
				subRpt_Etu
			});
			detail.Height = 3.941586f;
			detail.KeepTogether = true;
			detail.Name = "detail";
			detail.Format += new EventHandler(detail_Format);
			pageHeader.Controls.AddRange(new ARControl[1]
			{
				LblHeadTxt
			});
			pageHeader.Height = 0f;
			pageHeader.Name = "pageHeader";
			pageFooter.CanShrink = true;
			pageFooter.Controls.AddRange(new ARControl[24]
			{
				shape6,
				shape5,
				shape8,
				shape7,
				shape2,
				bmpFebdokLogo,
				bmpFirma,
				reportInfo1,
				txtDesc,
				txtFebdokVersion,
				txtFebdokDate,
				shape9,
				reportInfoPage,
				reportInfoPageCount,
				shape1,
				txtCtrDep,
				txtCtrPhone,
				txtCtrPostalCity,
				txtCtrPostal,
				txtCtrStreet,
				txtCtrName,
				label21,
				label22,
				label23
			});
			pageFooter.Height = 1.121528f;
			pageFooter.Name = "pageFooter";
			pageFooter.Format += new EventHandler(pageFooter_Format);
			base.MasterReport = false;
			xMLDataSource.FileURL = "C:\\FEBDOKversion\\FEBDOKfiles\\OtherFiles\\Reports\\FebDok_Dokuments_XML\\FEBDOK_DocumentXML_Type74.xml";
			xMLDataSource.RecordsetPattern = "//TrippingUnitData";
			base.DataSource = xMLDataSource;
			base.PageSettings.DefaultPaperSize = false;
			base.PageSettings.Margins.Bottom = 0.39375f;
			base.PageSettings.Margins.Left = 0.39375f;
			base.PageSettings.Margins.Right = 0.39375f;
			base.PageSettings.Margins.Top = 0.7875f;
			base.PageSettings.Orientation = PageOrientation.Landscape;
			base.PageSettings.PaperHeight = 11.69291f;
			base.PageSettings.PaperKind = PaperKind.A4;
			base.PageSettings.PaperWidth = 8.268056f;
			base.PrintWidth = 7.062208f;
			base.Sections.Add(pageHeader);
			base.Sections.Add(detail);
			base.Sections.Add(pageFooter);
			base.StyleSheet.Add(new StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black; ddo-char-set: 0; vertical-align: middle", "Normal"));
			base.StyleSheet.Add(new StyleSheetRule("font-size: 16pt; font-weight: bold; ddo-char-set: 204", "Heading1", "Normal"));
			base.StyleSheet.Add(new StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
			base.StyleSheet.Add(new StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			base.ReportStart += Rpt74_A4p_ReportStart;
			base.ReportEnd += Rpt74_A4p_ReportEnd;
			base.PageStart += Rpt74_A4p_PageStart;
			((ISupportInitialize)label_Manufacturer).EndInit();
			((ISupportInitialize)txtManufacturer).EndInit();
			((ISupportInitialize)lbl_Head1).EndInit();
			((ISupportInitialize)chk_ObsoleteDevice).EndInit();
			((ISupportInitialize)lbl_LastModifiedDate).EndInit();
			((ISupportInitialize)txtLastModifiedDate).EndInit();
			((ISupportInitialize)label_TrippingUnitClass).EndInit();
			((ISupportInitialize)txtTrippingUnitClass).EndInit();
			((ISupportInitialize)label_Availability).EndInit();
			((ISupportInitialize)txtAvailability).EndInit();
			((ISupportInitialize)label_TypeDesignationTrippingUnit).EndInit();
			((ISupportInitialize)txtTypeDesignationTrippingUnit).EndInit();
			((ISupportInitialize)chk_ATEXCertifiedDevice).EndInit();
			((ISupportInitialize)label_Standard).EndInit();
			((ISupportInitialize)txtStandard).EndInit();
			((ISupportInitialize)chk_UseDataInDiscriminationAnalysis).EndInit();
			((ISupportInitialize)label_GTIN).EndInit();
			((ISupportInitialize)label_ArticleNumber).EndInit();
			((ISupportInitialize)label_GTIN_1p).EndInit();
			((ISupportInitialize)txtGTIN_1p).EndInit();
			((ISupportInitialize)label_ArticleNumber_1p).EndInit();
			((ISupportInitialize)txtArticleNumber_1p).EndInit();
			((ISupportInitialize)label_GTIN_2p).EndInit();
			((ISupportInitialize)txtGTIN_2p).EndInit();
			((ISupportInitialize)label_ArticleNumber_2p).EndInit();
			((ISupportInitialize)txtArticleNumber_2p).EndInit();
			((ISupportInitialize)label_GTIN_3p).EndInit();
			((ISupportInitialize)txtGTIN_3p).EndInit();
			((ISupportInitialize)label_ArticleNumber_3p).EndInit();
			((ISupportInitialize)txtArticleNumber_3p).EndInit();
			((ISupportInitialize)label_GTIN_4p).EndInit();
			((ISupportInitialize)txtGTIN_4p).EndInit();
			((ISupportInitialize)label_ArticleNumber_4p).EndInit();
			((ISupportInitialize)txtArticleNumber_4p).EndInit();
			((ISupportInitialize)label_GTIN_1pN).EndInit();
			((ISupportInitialize)txtGTIN_1pN).EndInit();
			((ISupportInitialize)label_ArticleNumber_1pN).EndInit();
			((ISupportInitialize)txtArticleNumber_1pN).EndInit();
			((ISupportInitialize)label_GTIN_3pN).EndInit();
			((ISupportInitialize)txtGTIN_3pN).EndInit();
			((ISupportInitialize)label_ArticleNumber_3pN).EndInit();
			((ISupportInitialize)txtArticleNumber_3pN).EndInit();
			((ISupportInitialize)LblHeadTxt).EndInit();
			((ISupportInitialize)bmpFebdokLogo).EndInit();
			((ISupportInitialize)bmpFirma).EndInit();
			((ISupportInitialize)reportInfo1).EndInit();
			((ISupportInitialize)txtDesc).EndInit();
			((ISupportInitialize)txtFebdokVersion).EndInit();
			((ISupportInitialize)txtFebdokDate).EndInit();
			((ISupportInitialize)reportInfoPage).EndInit();
			((ISupportInitialize)reportInfoPageCount).EndInit();
			((ISupportInitialize)txtCtrDep).EndInit();
			((ISupportInitialize)txtCtrPhone).EndInit();
			((ISupportInitialize)txtCtrPostalCity).EndInit();
			((ISupportInitialize)txtCtrPostal).EndInit();
			((ISupportInitialize)txtCtrStreet).EndInit();
			((ISupportInitialize)txtCtrName).EndInit();
			((ISupportInitialize)label21).EndInit();
			((ISupportInitialize)label22).EndInit();
			((ISupportInitialize)label23).EndInit();
			((ISupportInitialize)this).EndInit();
		}
	}
}
