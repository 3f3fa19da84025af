/*
 * Builds a section report that prints order records from an XML file. Each //Ordre element becomes
 * one detail record showing installation address, customer details, order and installation
 * numbers, dates, four work-type ticks and a work description, under a page header title and above
 * a footer with contractor details, logos and version text. ReportStart opens the file named by
 * strXmlFile as the shared data source dsrpt, replacing the designer's source, and forces portrait
 * A4 geometry over the designer's landscape settings. detail_Format and pageFooter_Format then
 * read fields from dsrpt as each section is formatted, so both rely on ReportStart having assigned
 * it. Missing values arrive as "." or "-1" and become blank or colon-only text.
 */
using DDCssLib;
using SolreRen.Properties;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Controls;
using GrapeCity.ActiveReports.Data;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace SolreRen.Rpt53
{
	/// <summary>
	/// Run-time behaviour lives in three event handlers wired in InitializeComponent: ReportStart
	/// when the run begins, then Format for each detail record and each page footer.
	/// </summary>
	public class Rpt53_A4p : SectionReport
	{
		/// <summary>
		/// Backing field for strXmlFile. If an exception is thrown while opening this file or
		/// reading its logo field, a message box shows it and ReportStart ends early.
		/// </summary>
		private string xmlfile;

		/// <summary>
		/// Data source created in ReportStart and read by both Format handlers. Field paths are
		/// XPath relative to the current //Ordre record, and "../" paths reach the record's parent,
		/// where the Contractor and FEBDOK elements are read.
		/// </summary>
		private XMLDataSource dsrpt;

		/// <summary>
		/// Image built from the Contractor/LogoFile string and shown in bmpFirma. It stays null
		/// when the logo is absent.
		/// </summary>
		private Image imgLogoFile;

		/// <summary>
		/// Controls created in InitializeComponent. Most of their positions, sizes and texts are
		/// loaded from the resource file by ApplyResources.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape3;
		private GrapeCity.ActiveReports.SectionReportModel.Label label2;
		private GrapeCity.ActiveReports.SectionReportModel.Label label3;
		private GrapeCity.ActiveReports.SectionReportModel.Label label4;
		private GrapeCity.ActiveReports.SectionReportModel.Line line2;
		private GrapeCity.ActiveReports.SectionReportModel.Line line3;
		private GrapeCity.ActiveReports.SectionReportModel.Line line4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAnlStreet;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAnlCity;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAnlPhone;
		private GrapeCity.ActiveReports.SectionReportModel.Label label5;
		private GrapeCity.ActiveReports.SectionReportModel.Label label6;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape4;
		private GrapeCity.ActiveReports.SectionReportModel.Label label7;
		private GrapeCity.ActiveReports.SectionReportModel.Label label8;
		private GrapeCity.ActiveReports.SectionReportModel.Label label9;
		private GrapeCity.ActiveReports.SectionReportModel.Label label10;
		private GrapeCity.ActiveReports.SectionReportModel.Label label11;
		private GrapeCity.ActiveReports.SectionReportModel.Label label12;
		private GrapeCity.ActiveReports.SectionReportModel.Label label13;
		private GrapeCity.ActiveReports.SectionReportModel.Label label14;
		private GrapeCity.ActiveReports.SectionReportModel.Line line5;
		private GrapeCity.ActiveReports.SectionReportModel.Line line6;
		private GrapeCity.ActiveReports.SectionReportModel.Line line7;
		private GrapeCity.ActiveReports.SectionReportModel.Line line8;
		private GrapeCity.ActiveReports.SectionReportModel.Line line9;
		private GrapeCity.ActiveReports.SectionReportModel.Line line10;
		private GrapeCity.ActiveReports.SectionReportModel.Line line11;
		private GrapeCity.ActiveReports.SectionReportModel.Line line12;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustName;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustStreet;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustBox;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustCity;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustPhone;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustFax;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustContPerson;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustMail;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape10;
		private GrapeCity.ActiveReports.SectionReportModel.Label label15;
		private GrapeCity.ActiveReports.SectionReportModel.Label label16;
		private GrapeCity.ActiveReports.SectionReportModel.Label label17;
		private GrapeCity.ActiveReports.SectionReportModel.Label label18;
		private GrapeCity.ActiveReports.SectionReportModel.Line line13;
		private GrapeCity.ActiveReports.SectionReportModel.Line line14;
		private GrapeCity.ActiveReports.SectionReportModel.Line line15;
		private GrapeCity.ActiveReports.SectionReportModel.Line line16;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtOrderNumber1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstallationNumber1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtStartingDate1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEndingDate1;
		private GrapeCity.ActiveReports.SectionReportModel.Label label19;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape11;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtWorkDescription1;
		private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
		private GrapeCity.ActiveReports.SectionReportModel.CrossSectionBox crossSectionBox1;
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape6;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape5;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstName;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape8;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape7;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape2;
		private GrapeCity.ActiveReports.SectionReportModel.Picture bmpFebdokLogo;
		private GrapeCity.ActiveReports.SectionReportModel.Picture bmpFirma;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox9;
		private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfo1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDesc;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFebdokVersion;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFebdokDate;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape9;
		private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfoPage;
		private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfoPageCount;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrDep;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrPhone;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrPostalCity;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrPostal;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrStreet;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrName;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkRegning;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkTilbud;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkService;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkFebCalc;
		private GrapeCity.ActiveReports.SectionReportModel.Label label21;
		private GrapeCity.ActiveReports.SectionReportModel.Label label22;
		private GrapeCity.ActiveReports.SectionReportModel.Label label23;
		private GrapeCity.ActiveReports.SectionReportModel.Label LblHeadTxt;

		/// <summary>
		/// Only builds the controls. The XML file is not opened until the report starts, so
		/// strXmlFile may be set after construction.
		/// </summary>
		public Rpt53_A4p()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Must hold the XML path before the report runs, because ReportStart reads it when the run
		/// begins.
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

		private void Rpt53_A4p_ReportStart(object sender, EventArgs e)
		{
			string str;
			// The header title uses the same resource string as the footer's txtDesc, so the two
			// always match.
			LblHeadTxt.Text = Resources.IDS_RappName_53;
			try
			{
				// An empty printer name is assigned before the paper size. If either step throws,
				// a box titled "Papersize error" appears and the page settings below still run.
				base.Document.Printer.PrinterName = "";
				base.PageSettings.PaperKind = PaperKind.Custom;
				// PaperSize takes hundredths of an inch, but CmToInch returns inches, so the values
				// are scaled by 100 to give 827 by 1169; the PageSettings values below carry the
				// same A4 size.
				base.Document.Printer.PaperSize = new PaperSize("A4", (int)Math.Round(CmToInch(21f) * 100f), (int)Math.Round(CmToInch(29.7f) * 100f));
			}
			catch (Exception exception)
			{
				MessageBox.Show(exception.Message, "Papersize error");
			}
			// These settings overwrite the designer's landscape A4 and its margins. The usable
			// width is 21 − 2 − 1 = 18 cm, so the 17.86 cm print width fits with 0.14 cm to spare.
			// Any print width above 18 cm would not fit between these margins.
			base.PageSettings.DefaultPaperSize = false;
			base.PageSettings.Margins.Bottom = CmToInch(1f);
			base.PageSettings.Margins.Left = CmToInch(2f);
			base.PageSettings.Margins.Right = CmToInch(1f);
			base.PageSettings.Margins.Top = CmToInch(1f);
			base.PageSettings.Orientation = PageOrientation.Portrait;
			base.PageSettings.PaperHeight = CmToInch(29.7f);
			base.PageSettings.PaperWidth = CmToInch(21f);
			base.PrintWidth = CmToInch(17.86f);
			try
			{
				// "//Ordre" matches Ordre elements at any depth, and each match is one detail
				// record.
				dsrpt = new XMLDataSource(strXmlFile, "//Ordre");
				base.DataSource = dsrpt;
				// The logo field is read relative to the first record. Both "." and an empty
				// string hide the picture instead of loading it.
				str = dsrpt.Field("../Contractor/LogoFile").ToString();
				if (str != ".")
				{
					if (!string.IsNullOrEmpty(str))
					{
						// The string is passed to GetImageForBitmapString, and the resulting image
						// goes straight into the footer picture.
						imgLogoFile = FebUtil.Operations.BitmapService.GetImageForBitmapString(str);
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
			catch (Exception exception1)
			{
				// Returning here also skips the colour setup below, so label5, label6 and label19
				// keep their designer colours.
				MessageBox.Show(exception1.Message);
				return;
			}
			// These three labels take whatever colours CommonItems holds when the report starts.
			label5.BackColor = CommonItems.clBackGround;
			label5.ForeColor = CommonItems.clForeGround;
			label6.BackColor = CommonItems.clBackGround;
			label6.ForeColor = CommonItems.clForeGround;
			label19.BackColor = CommonItems.clBackGround;
			label19.ForeColor = CommonItems.clForeGround;
		}

		/// <summary>
		/// Runs before each record is laid out. Text set here replaces the value bound through
		/// DataField on the order, date and description boxes, so the ": "-prefixed form is what
		/// prints.
		/// </summary>
		private void detail_Format(object sender, EventArgs e)
		{
			string str;
			string str1;

			// A box is ticked only when its field is exactly "1". "0", "." or any other text
			// leaves it unticked. All four are set on every call, so no tick carries over to the
			// next record.
			if (dsrpt.Field("InvoiceWork").ToString() != "1")
			{
				chkRegning.Checked = false;
			}
			else
			{
				chkRegning.Checked = true;
			}
			if (dsrpt.Field("OfferWork").ToString() != "1")
			{
				chkTilbud.Checked = false;
			}
			else
			{
				chkTilbud.Checked = true;
			}
			if (dsrpt.Field("ServiceWork").ToString() != "1")
			{
				chkService.Checked = false;
			}
			else
			{
				chkService.Checked = true;
			}
			if (dsrpt.Field("FebDokCalculating").ToString() != "1")
			{
				chkFebCalc.Checked = false;
			}
			else
			{
				chkFebCalc.Checked = true;
			}
			// "." and "-1" both mean absent. For example, OrderNumber "1234" prints ": 1234",
			// while "-1" prints only ":" so the colon still shows with no value.
			if (dsrpt.Field("OrderNumber").ToString() == "." || dsrpt.Field("OrderNumber").ToString() == "-1")
			{
				txtOrderNumber1.Text = ":";
			}
			else
			{
																txtOrderNumber1.Text = $": {dsrpt.Field("OrderNumber")}";
			}
			if (dsrpt.Field("InstallationNumber").ToString() == "." || dsrpt.Field("InstallationNumber").ToString() == "-1")
			{
				txtInstallationNumber1.Text = ":";
			}
			else
			{
																txtInstallationNumber1.Text = $": {dsrpt.Field("InstallationNumber")}";
			}
			if (dsrpt.Field("StartingDate").ToString() == "." || dsrpt.Field("StartingDate").ToString() == "-1")
			{
				txtStartingDate1.Text = ":";
			}
			else
			{
																txtStartingDate1.Text = $": {dsrpt.Field("StartingDate")}";
			}
			if (dsrpt.Field("EndingDate").ToString() == "." || dsrpt.Field("EndingDate").ToString() == "-1")
			{
				txtEndingDate1.Text = ":";
			}
			else
			{
																txtEndingDate1.Text = $": {dsrpt.Field("EndingDate")}";
			}
			// Unlike the other fields, the work description has no colon prefix and is simply
			// blank when absent.
			if (dsrpt.Field("WorkDescription").ToString() == "." || dsrpt.Field("WorkDescription").ToString() == "-1")
			{
				txtWorkDescription1.Text = "";
			}
			else
			{
																txtWorkDescription1.Text = $"{dsrpt.Field("WorkDescription")}";
			}
			// Street name and number share one line: the name gets the ": " prefix and the number
			// follows after a space. "Main Street" and "5" give ": Main Street 5". An absent name
			// with "5" gives ": 5". An absent number gives ": Main Street " with a trailing space.
			str = dsrpt.Field("InstallationAddress/StreetName").ToString();
			str1 = dsrpt.Field("InstallationAddress/StreetNumber").ToString();
			if (str == "." || str == "-1")
			{
				str = ":";
			}
			else
			{
				str = string.Concat(": ", dsrpt.Field("InstallationAddress/StreetName"));
			}
			if (str1 == "." || str1 == "-1")
			{
				str1 = "";
			}
			txtAnlStreet.Text = $"{str} {str1}";
			str = (str1 = "");
			// Postal code and district are joined the same way. "1234" and "Town" give ": 1234
			// Town", and both absent give ": ".
			str = dsrpt.Field("InstallationAddress/PostalCode").ToString();
			str1 = dsrpt.Field("InstallationAddress/PostalDistrict").ToString();
			if (str == "." || str == "-1")
			{
				str = ":";
			}
			else
			{
				str = string.Concat(": ", dsrpt.Field("InstallationAddress/PostalCode"));
			}
			if (str1 == "." || str1 == "-1")
			{
				str1 = "";
			}
			txtAnlCity.Text = $"{str} {str1}";
			str = (str1 = "");
			// Single-field rule again: the value is shown with a ": " prefix, or just ":" when it
			// is "." or "-1".
			if (dsrpt.Field("InstallationAddress/PhoneNumber").ToString() == "." || dsrpt.Field("InstallationAddress/PhoneNumber").ToString() == "-1")
			{
				txtAnlPhone.Text = ":";
			}
			else
			{
																txtAnlPhone.Text = $": {dsrpt.Field("InstallationAddress/PhoneNumber")}";
			}
			// The customer block uses the same absent markers and colon prefixes as the
			// installation block above.
			if (dsrpt.Field("Customer/Name").ToString() == "." || dsrpt.Field("Customer/Name").ToString() == "-1")
			{
				txtCustName.Text = ":";
			}
			else
			{
																txtCustName.Text = $": {dsrpt.Field("Customer/Name")}";
			}
			if (dsrpt.Field("Customer/StreetAddress").ToString() == "." || dsrpt.Field("Customer/StreetAddress").ToString() == "-1")
			{
				txtCustStreet.Text = ":";
			}
			else
			{
																txtCustStreet.Text = $": {dsrpt.Field("Customer/StreetAddress")}";
			}
			if (dsrpt.Field("Customer/PostalAddress").ToString() == "." || dsrpt.Field("Customer/PostalAddress").ToString() == "-1")
			{
				txtCustBox.Text = ":";
			}
			else
			{
																txtCustBox.Text = $": {dsrpt.Field("Customer/PostalAddress")}";
			}
			// The customer city line joins code and district exactly as the installation city line
			// does.
			str = dsrpt.Field("Customer/PostalCode").ToString();
			str1 = dsrpt.Field("Customer/PostalDistrict").ToString();
			if (str == "." || str == "-1")
			{
				str = ":";
			}
			else
			{
				str = string.Concat(": ", dsrpt.Field("Customer/PostalCode"));
			}
			if (str1 == "." || str1 == "-1")
			{
				str1 = "";
			}
			txtCustCity.Text = $"{str} {str1}";
			str = (str1 = "");
			if (dsrpt.Field("Customer/PhoneNumber").ToString() == "." || dsrpt.Field("Customer/PhoneNumber").ToString() == "-1")
			{
				txtCustPhone.Text = ":";
			}
			else
			{
																txtCustPhone.Text = $": {dsrpt.Field("Customer/PhoneNumber")}";
			}
			if (dsrpt.Field("Customer/FaxNumber").ToString() == "." || dsrpt.Field("Customer/FaxNumber").ToString() == "-1")
			{
				txtCustFax.Text = ":";
			}
			else
			{
																txtCustFax.Text = $": {dsrpt.Field("Customer/FaxNumber")}";
			}
			if (dsrpt.Field("Customer/ContactPersonName").ToString() == "." || dsrpt.Field("Customer/ContactPersonName").ToString() == "-1")
			{
				txtCustContPerson.Text = ":";
			}
			else
			{
																txtCustContPerson.Text = $": {dsrpt.Field("Customer/ContactPersonName")}";
			}
			if (dsrpt.Field("Customer/EmailAddress").ToString() == "." || dsrpt.Field("Customer/EmailAddress").ToString() == "-1")
			{
				txtCustMail.Text = ":";
			}
			else
			{
																txtCustMail.Text = $": {dsrpt.Field("Customer/EmailAddress")}";
			}
		}

		/// <summary>
		/// Runs for each page footer. Contractor fields treat only "." as absent, not "-1", and
		/// absent values become empty text with no colon prefix.
		/// </summary>
		private void pageFooter_Format(object sender, EventArgs e)
		{
			string str;
			string str1;
			txtDesc.Text = Resources.IDS_RappName_53;
			// Contains is a substring test, so any licence country string holding "UK" selects
			// Resources.DesignGenie. Any other value uses the febdok_logo resource.
			if (CommonItems.strLicCountry.Contains("UK"))
			{
				bmpFebdokLogo.Image = Resources.DesignGenie;
			}
			else
			{
				bmpFebdokLogo.Image = Resources.febdok_logo;
			}
			// The version and date are inserted into resource templates with string.Format, so
			// each template needs a {0} placeholder. The result replaces the DataField binding on
			// these boxes.
			txtFebdokVersion.Text = string.Format(Resources.IDS_FEBDOKVERSION_TXT, dsrpt.Field("../FEBDOK/FEBDOKVersion").ToString());
			txtFebdokDate.Text = string.Format(Resources.IDS_FEBDOKDATE_TXT, dsrpt.Field("../FEBDOK/FEBDOKVersionDate").ToString());
			// Name and department print as read, or empty when ".".
			if (dsrpt.Field("../Contractor/Name").ToString() != ".")
			{
				txtCtrName.Text = dsrpt.Field("../Contractor/Name").ToString();
			}
			else
			{
				txtCtrName.Text = "";
			}
			if (dsrpt.Field("../Contractor/Department").ToString() != ".")
			{
				txtCtrDep.Text = dsrpt.Field("../Contractor/Department").ToString();
			}
			else
			{
				txtCtrDep.Text = "";
			}
			if (dsrpt.Field("../Contractor/StreetAddress").ToString() == ".")
			{
				txtCtrStreet.Text = "";
			}
			else
			{
				txtCtrStreet.Text = dsrpt.Field("../Contractor/StreetAddress").ToString();
			}
			if (dsrpt.Field("../Contractor/PostalAddress").ToString() == ".")
			{
				txtCtrPostal.Text = "";
			}
			else
			{
				txtCtrPostal.Text = dsrpt.Field("../Contractor/PostalAddress").ToString();
			}
			// Code and district are joined with one space. "1234" and "Town" give "1234 Town". If
			// both are absent the box holds a single space.
			str = ((dsrpt.Field("../Contractor/PostalCode").ToString() != ".") ? dsrpt.Field("../Contractor/PostalCode").ToString() : "");
			str1 = ((dsrpt.Field("../Contractor/PostalDistrict").ToString() != ".") ? dsrpt.Field("../Contractor/PostalDistrict").ToString() : "");
			txtCtrPostalCity.Text = $"{str} {str1}";
			str = (str1 = "");
			// An absent phone number inserts an empty string into the template, so the template's
			// fixed text still prints.
			str = ((dsrpt.Field("../Contractor/PhoneNumber").ToString() != ".") ? dsrpt.Field("../Contractor/PhoneNumber").ToString() : "");
			txtCtrPhone.Text = string.Format(Resources.IDS_PHONE_TXT, str);
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer-built layout. ApplyResources loads each control's position, size and text from
		/// this type's resource file, so layout changes belong there. Sections are added in header,
		/// detail, footer order, and the three handlers are wired near the end. The designer data
		/// source and page settings set here are replaced in ReportStart. Text boxes with CanGrow
		/// false keep their fixed height however long the value is. The dashed lines sit at fixed
		/// inch coordinates beside the field rows, so moving a row means moving its line too.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt53_A4p));
			GrapeCity.ActiveReports.Data.XMLDataSource xmlDataSource = new GrapeCity.ActiveReports.Data.XMLDataSource();
			this.shape3 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.txtAnlStreet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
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
			this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAnlStreet)).BeginInit();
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
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.shape3.BackColor = System.Drawing.Color.White;
			resources.ApplyResources(this.shape3, "shape3");
			this.shape3.Name = "shape3";
			this.shape3.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
			this.shape3.Style = GrapeCity.ActiveReports.SectionReportModel.ShapeType.RoundRect;
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			resources.ApplyResources(this.line2, "line2");
			this.line2.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
			this.line2.LineWeight = 1F;
			this.line2.Name = "line2";
			this.line2.X1 = 0.9826772F;
			this.line2.X2 = 3.399213F;
			this.line2.Y1 = 0.527198F;
			this.line2.Y2 = 0.527198F;
			resources.ApplyResources(this.line3, "line3");
			this.line3.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
			this.line3.LineWeight = 1F;
			this.line3.Name = "line3";
			this.line3.X1 = 1.78504F;
			this.line3.X2 = 3.399213F;
			this.line3.Y1 = 0.6992447F;
			this.line3.Y2 = 0.6992449F;
			resources.ApplyResources(this.line4, "line4");
			this.line4.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
			this.line4.LineWeight = 1F;
			this.line4.Name = "line4";
			this.line4.X1 = 0.9826772F;
			this.line4.X2 = 3.399213F;
			this.line4.Y1 = 0.8500328F;
			this.line4.Y2 = 0.8500328F;
			this.txtAnlStreet.CanGrow = false;
			resources.ApplyResources(this.txtAnlStreet, "txtAnlStreet");
			this.txtAnlStreet.MultiLine = false;
			this.txtAnlStreet.Name = "txtAnlStreet";
			this.txtAnlCity.CanGrow = false;
			resources.ApplyResources(this.txtAnlCity, "txtAnlCity");
			this.txtAnlCity.MultiLine = false;
			this.txtAnlCity.Name = "txtAnlCity";
			this.txtAnlPhone.CanGrow = false;
			resources.ApplyResources(this.txtAnlPhone, "txtAnlPhone");
			this.txtAnlPhone.MultiLine = false;
			this.txtAnlPhone.Name = "txtAnlPhone";
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			this.label5.Padding = new GrapeCity.ActiveReports.PaddingEx(5, 0, 0, 0);
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			this.label6.Padding = new GrapeCity.ActiveReports.PaddingEx(5, 0, 0, 0);
			this.shape4.BackColor = System.Drawing.Color.White;
			resources.ApplyResources(this.shape4, "shape4");
			this.shape4.Name = "shape4";
			this.shape4.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
			this.shape4.Style = GrapeCity.ActiveReports.SectionReportModel.ShapeType.RoundRect;
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			resources.ApplyResources(this.label9, "label9");
			this.label9.Name = "label9";
			resources.ApplyResources(this.label10, "label10");
			this.label10.Name = "label10";
			resources.ApplyResources(this.label11, "label11");
			this.label11.Name = "label11";
			resources.ApplyResources(this.label12, "label12");
			this.label12.Name = "label12";
			resources.ApplyResources(this.label13, "label13");
			this.label13.Name = "label13";
			resources.ApplyResources(this.label14, "label14");
			this.label14.Name = "label14";
			resources.ApplyResources(this.line5, "line5");
			this.line5.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
			this.line5.LineWeight = 1F;
			this.line5.Name = "line5";
			this.line5.X1 = 0.8681105F;
			this.line5.X2 = 3.399213F;
			this.line5.Y1 = 1.595276F;
			this.line5.Y2 = 1.595276F;
			resources.ApplyResources(this.line6, "line6");
			this.line6.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
			this.line6.LineWeight = 1F;
			this.line6.Name = "line6";
			this.line6.X1 = 0.9826772F;
			this.line6.X2 = 3.399213F;
			this.line6.Y1 = 1.756694F;
			this.line6.Y2 = 1.756694F;
			resources.ApplyResources(this.line7, "line7");
			this.line7.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
			this.line7.LineWeight = 1F;
			this.line7.Name = "line7";
			this.line7.X1 = 0.9826772F;
			this.line7.X2 = 3.399213F;
			this.line7.Y1 = 1.918111F;
			this.line7.Y2 = 1.918111F;
			resources.ApplyResources(this.line8, "line8");
			this.line8.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
			this.line8.LineWeight = 1F;
			this.line8.Name = "line8";
			this.line8.X1 = 1.78504F;
			this.line8.X2 = 3.399213F;
			this.line8.Y1 = 2.079528F;
			this.line8.Y2 = 2.079528F;
			resources.ApplyResources(this.line9, "line9");
			this.line9.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
			this.line9.LineWeight = 1F;
			this.line9.Name = "line9";
			this.line9.X1 = 0.9826772F;
			this.line9.X2 = 3.399213F;
			this.line9.Y1 = 2.240945F;
			this.line9.Y2 = 2.240945F;
			resources.ApplyResources(this.line10, "line10");
			this.line10.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
			this.line10.LineWeight = 1F;
			this.line10.Name = "line10";
			this.line10.X1 = 0.9826772F;
			this.line10.X2 = 3.399213F;
			this.line10.Y1 = 2.402363F;
			this.line10.Y2 = 2.402363F;
			resources.ApplyResources(this.line11, "line11");
			this.line11.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
			this.line11.LineWeight = 1F;
			this.line11.Name = "line11";
			this.line11.X1 = 1.253544F;
			this.line11.X2 = 3.399213F;
			this.line11.Y1 = 2.56378F;
			this.line11.Y2 = 2.56378F;
			resources.ApplyResources(this.line12, "line12");
			this.line12.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
			this.line12.LineWeight = 1F;
			this.line12.Name = "line12";
			this.line12.X1 = 0.8681105F;
			this.line12.X2 = 3.399213F;
			this.line12.Y1 = 2.725197F;
			this.line12.Y2 = 2.725197F;
			this.txtCustName.CanGrow = false;
			resources.ApplyResources(this.txtCustName, "txtCustName");
			this.txtCustName.MultiLine = false;
			this.txtCustName.Name = "txtCustName";
			this.txtCustStreet.CanGrow = false;
			resources.ApplyResources(this.txtCustStreet, "txtCustStreet");
			this.txtCustStreet.MultiLine = false;
			this.txtCustStreet.Name = "txtCustStreet";
			this.txtCustBox.CanGrow = false;
			resources.ApplyResources(this.txtCustBox, "txtCustBox");
			this.txtCustBox.MultiLine = false;
			this.txtCustBox.Name = "txtCustBox";
			this.txtCustCity.CanGrow = false;
			resources.ApplyResources(this.txtCustCity, "txtCustCity");
			this.txtCustCity.MultiLine = false;
			this.txtCustCity.Name = "txtCustCity";
			this.txtCustPhone.CanGrow = false;
			resources.ApplyResources(this.txtCustPhone, "txtCustPhone");
			this.txtCustPhone.MultiLine = false;
			this.txtCustPhone.Name = "txtCustPhone";
			this.txtCustFax.CanGrow = false;
			resources.ApplyResources(this.txtCustFax, "txtCustFax");
			this.txtCustFax.MultiLine = false;
			this.txtCustFax.Name = "txtCustFax";
			this.txtCustContPerson.CanGrow = false;
			resources.ApplyResources(this.txtCustContPerson, "txtCustContPerson");
			this.txtCustContPerson.MultiLine = false;
			this.txtCustContPerson.Name = "txtCustContPerson";
			this.txtCustMail.CanGrow = false;
			resources.ApplyResources(this.txtCustMail, "txtCustMail");
			this.txtCustMail.MultiLine = false;
			this.txtCustMail.Name = "txtCustMail";
			this.shape10.BackColor = System.Drawing.Color.White;
			resources.ApplyResources(this.shape10, "shape10");
			this.shape10.Name = "shape10";
			this.shape10.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
			this.shape10.Style = GrapeCity.ActiveReports.SectionReportModel.ShapeType.RoundRect;
			resources.ApplyResources(this.label15, "label15");
			this.label15.Name = "label15";
			resources.ApplyResources(this.label16, "label16");
			this.label16.Name = "label16";
			resources.ApplyResources(this.label17, "label17");
			this.label17.Name = "label17";
			resources.ApplyResources(this.label18, "label18");
			this.label18.Name = "label18";
			resources.ApplyResources(this.line13, "line13");
			this.line13.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
			this.line13.LineWeight = 1F;
			this.line13.Name = "line13";
			this.line13.X1 = 1.378347F;
			this.line13.X2 = 3.399213F;
			this.line13.Y1 = 3.042914F;
			this.line13.Y2 = 3.042914F;
			resources.ApplyResources(this.line14, "line14");
			this.line14.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
			this.line14.LineWeight = 1F;
			this.line14.Name = "line14";
			this.line14.X1 = 2.097244F;
			this.line14.X2 = 3.399213F;
			this.line14.Y1 = 3.365748F;
			this.line14.Y2 = 3.365748F;
			resources.ApplyResources(this.line15, "line15");
			this.line15.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
			this.line15.LineWeight = 1F;
			this.line15.Name = "line15";
			this.line15.X1 = 2.097244F;
			this.line15.X2 = 3.399213F;
			this.line15.Y1 = 3.527166F;
			this.line15.Y2 = 3.527166F;
			resources.ApplyResources(this.line16, "line16");
			this.line16.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
			this.line16.LineWeight = 1F;
			this.line16.Name = "line16";
			this.line16.X1 = 2.097244F;
			this.line16.X2 = 3.399213F;
			this.line16.Y1 = 3.204331F;
			this.line16.Y2 = 3.20433F;
			this.txtOrderNumber1.CanGrow = false;
			this.txtOrderNumber1.DataField = "OrderNumber";
			resources.ApplyResources(this.txtOrderNumber1, "txtOrderNumber1");
			this.txtOrderNumber1.MultiLine = false;
			this.txtOrderNumber1.Name = "txtOrderNumber1";
			this.txtInstallationNumber1.CanGrow = false;
			this.txtInstallationNumber1.DataField = "InstallationNumber";
			resources.ApplyResources(this.txtInstallationNumber1, "txtInstallationNumber1");
			this.txtInstallationNumber1.MultiLine = false;
			this.txtInstallationNumber1.Name = "txtInstallationNumber1";
			this.txtStartingDate1.CanGrow = false;
			this.txtStartingDate1.DataField = "StartingDate";
			resources.ApplyResources(this.txtStartingDate1, "txtStartingDate1");
			this.txtStartingDate1.MultiLine = false;
			this.txtStartingDate1.Name = "txtStartingDate1";
			this.txtEndingDate1.CanGrow = false;
			this.txtEndingDate1.DataField = "EndingDate";
			resources.ApplyResources(this.txtEndingDate1, "txtEndingDate1");
			this.txtEndingDate1.MultiLine = false;
			this.txtEndingDate1.Name = "txtEndingDate1";
			resources.ApplyResources(this.label19, "label19");
			this.label19.Name = "label19";
			this.label19.Padding = new GrapeCity.ActiveReports.PaddingEx(5, 0, 0, 0);
			this.shape11.BackColor = System.Drawing.Color.White;
			resources.ApplyResources(this.shape11, "shape11");
			this.shape11.Name = "shape11";
			this.shape11.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
			this.shape11.Style = GrapeCity.ActiveReports.SectionReportModel.ShapeType.RoundRect;
			this.txtWorkDescription1.CanGrow = false;
			this.txtWorkDescription1.DataField = "WorkDescription";
			resources.ApplyResources(this.txtWorkDescription1, "txtWorkDescription1");
			this.txtWorkDescription1.Name = "txtWorkDescription1";
			this.chkRegning.CheckAlignment = System.Drawing.ContentAlignment.MiddleRight;
			resources.ApplyResources(this.chkRegning, "chkRegning");
			this.chkRegning.Name = "chkRegning";
			this.chkTilbud.CheckAlignment = System.Drawing.ContentAlignment.MiddleRight;
			resources.ApplyResources(this.chkTilbud, "chkTilbud");
			this.chkTilbud.Name = "chkTilbud";
			this.chkService.CheckAlignment = System.Drawing.ContentAlignment.MiddleRight;
			resources.ApplyResources(this.chkService, "chkService");
			this.chkService.Name = "chkService";
			this.chkFebCalc.CheckAlignment = System.Drawing.ContentAlignment.MiddleRight;
			resources.ApplyResources(this.chkFebCalc, "chkFebCalc");
			this.chkFebCalc.Name = "chkFebCalc";
			this.crossSectionBox1.Bottom = 0.02083333F;
			resources.ApplyResources(this.crossSectionBox1, "crossSectionBox1");
			this.crossSectionBox1.LineWeight = 1F;
			this.crossSectionBox1.Name = "crossSectionBox1";
			this.crossSectionBox1.Radius = new GrapeCity.ActiveReports.Controls.CornersRadius(0F, null, null, null, null);
			this.crossSectionBox1.Right = 7.0315F;
			this.shape6.Name = "shape6";
			resources.ApplyResources(this.shape6, "shape6");
			this.shape6.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
			this.shape5.Name = "shape5";
			resources.ApplyResources(this.shape5, "shape5");
			this.shape5.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
			this.txtInstName.DataField = "InstallationAddress/Name";
			resources.ApplyResources(this.txtInstName, "txtInstName");
			this.txtInstName.Name = "txtInstName";
			this.shape8.Name = "shape8";
			resources.ApplyResources(this.shape8, "shape8");
			this.shape8.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
			this.shape7.Name = "shape7";
			resources.ApplyResources(this.shape7, "shape7");
			this.shape7.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
			this.shape2.Name = "shape2";
			resources.ApplyResources(this.shape2, "shape2");
			this.shape2.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
			resources.ApplyResources(this.bmpFebdokLogo, "bmpFebdokLogo");
			this.bmpFebdokLogo.ImageData = null;
			this.bmpFebdokLogo.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.bmpFebdokLogo.Name = "bmpFebdokLogo";
			this.bmpFebdokLogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
			resources.ApplyResources(this.bmpFirma, "bmpFirma");
			this.bmpFirma.ImageData = null;
			this.bmpFirma.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.bmpFirma.Name = "bmpFirma";
			this.bmpFirma.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
			resources.ApplyResources(this.textBox9, "textBox9");
			this.textBox9.Name = "textBox9";
			this.reportInfo1.CanGrow = false;
			this.reportInfo1.FormatString = "{RunDateTime}";
			resources.ApplyResources(this.reportInfo1, "reportInfo1");
			this.reportInfo1.MultiLine = false;
			this.reportInfo1.Name = "reportInfo1";
			resources.ApplyResources(this.txtDesc, "txtDesc");
			this.txtDesc.Name = "txtDesc";
			this.txtFebdokVersion.DataField = "../FEBDOK/FEBDOKVersion";
			resources.ApplyResources(this.txtFebdokVersion, "txtFebdokVersion");
			this.txtFebdokVersion.Name = "txtFebdokVersion";
			this.txtFebdokDate.DataField = "../FEBDOK/FEBDOKVersionDate";
			resources.ApplyResources(this.txtFebdokDate, "txtFebdokDate");
			this.txtFebdokDate.Name = "txtFebdokDate";
			this.shape9.Name = "shape9";
			resources.ApplyResources(this.shape9, "shape9");
			this.shape9.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
			this.reportInfoPage.FormatString = "{PageNumber}";
			resources.ApplyResources(this.reportInfoPage, "reportInfoPage");
			this.reportInfoPage.Name = "reportInfoPage";
			this.reportInfoPageCount.FormatString = "{PageCount}";
			resources.ApplyResources(this.reportInfoPageCount, "reportInfoPageCount");
			this.reportInfoPageCount.Name = "reportInfoPageCount";
			this.shape1.Name = "shape1";
			resources.ApplyResources(this.shape1, "shape1");
			this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
			this.txtCtrDep.CanGrow = false;
			resources.ApplyResources(this.txtCtrDep, "txtCtrDep");
			this.txtCtrDep.Name = "txtCtrDep";
			this.txtCtrPhone.CanGrow = false;
			resources.ApplyResources(this.txtCtrPhone, "txtCtrPhone");
			this.txtCtrPhone.Name = "txtCtrPhone";
			this.txtCtrPostalCity.CanGrow = false;
			resources.ApplyResources(this.txtCtrPostalCity, "txtCtrPostalCity");
			this.txtCtrPostalCity.Name = "txtCtrPostalCity";
			this.txtCtrPostal.CanGrow = false;
			resources.ApplyResources(this.txtCtrPostal, "txtCtrPostal");
			this.txtCtrPostal.Name = "txtCtrPostal";
			this.txtCtrStreet.CanGrow = false;
			resources.ApplyResources(this.txtCtrStreet, "txtCtrStreet");
			this.txtCtrStreet.Name = "txtCtrStreet";
			this.txtCtrName.CanGrow = false;
			resources.ApplyResources(this.txtCtrName, "txtCtrName");
			this.txtCtrName.MultiLine = false;
			this.txtCtrName.Name = "txtCtrName";
			resources.ApplyResources(this.label21, "label21");
			this.label21.Name = "label21";
			resources.ApplyResources(this.label22, "label22");
			this.label22.Name = "label22";
			resources.ApplyResources(this.label23, "label23");
			this.label23.Name = "label23";
			this.LblHeadTxt.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.LblHeadTxt, "LblHeadTxt");
			this.LblHeadTxt.Name = "LblHeadTxt";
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
				this.chkRegning,
				this.chkTilbud,
				this.chkService,
				this.chkFebCalc});
			this.detail.Height = 5.518056F;
			this.detail.Name = "detail";
			this.detail.Format += new System.EventHandler(this.detail_Format);
			this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.crossSectionBox1,
				this.LblHeadTxt});
			this.pageHeader.Height = 0.46875F;
			this.pageHeader.Name = "pageHeader";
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
			this.MasterReport = false;
			xmlDataSource.FileURL = "C:\\FebDok4_Files\\Reports\\FebDok_Dokuments_XML\\FEBDOK_DocumentXML_Type51.xml";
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
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black; ddo-char-set: 0; vertical-align: middle", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ddo-char-set: 204", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			this.ReportStart += new System.EventHandler(this.Rpt53_A4p_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAnlStreet)).EndInit();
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
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
	}
}
