/*
 * Builds a landscape A4 listing of breaker unit records from an XML file; the caller supplies the
 * file path through strXmlFile before the report runs. When the report starts, the handler sets
 * the paper size and margins, replaces the designer's data source with one that selects every
 * BreakerUnitData node, and loads the contractor logo. For each record, detail_Format reads the
 * current node's fields, blanks placeholder values and colors the whole row red when the device is
 * marked obsolete. For each page, pageFooter_Format fills the footer with version and contractor
 * details read from nodes beside the records. Throughout, a field value of "." is handled as
 * absent.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.SectionReportModel;

using SolreRen.Properties;

namespace SolreRen.Rpt75
{
	/// <summary>
	/// Breaker unit data report
	/// </summary>
	public class Rpt75_A4L : SectionReport
	{
		/// <summary>
		/// Path to XML file
		/// </summary>
		private string xmlfile;
		/// <summary>
		/// Created in ReportStart and assigned to DataSource; the format handlers read fields
		/// through DataSource cast back to XMLDataSource, not through this field.
		/// </summary>
		private GrapeCity.ActiveReports.Data.XMLDataSource dsrpt;
		/// <summary>
		/// Holds the contractor logo loaded in ReportStart and shown by bmpFirma.
		/// </summary>
		private Image imgLogoFile;
		/// <summary>
		/// The single row section; InitializeComponent wires its Format event to detail_Format,
		/// which fills these controls once per record.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBreakerUnitClass;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtManufacturer;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkAvailableInNOR;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkAvailableInSWE;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkAvailableInDAN;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkAvailableInFIN;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkAvailableInENG;
		/// <summary>
		/// Column heading band; of its controls, code sets only the text of LblHeadTxt, while the
		/// other texts come from the resource file through ApplyResources.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
		private GrapeCity.ActiveReports.SectionReportModel.CrossSectionBox crossSectionBox1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6;
		private GrapeCity.ActiveReports.SectionReportModel.Label LblHeadTxt;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox7;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox11;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox12;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox14;
		/// <summary>
		/// Footer band; its Format event is wired to pageFooter_Format.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape5;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape7;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape6;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape2;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape4;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape3;
		/// <summary>
		/// Its image is replaced in each footer pass, chosen by the licence country.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Picture bmpFebdokLogo;
		/// <summary>
		/// Shows the logo file named in the XML, or is hidden when that value is empty or ".".
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Picture bmpFirma;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrName;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrDep;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrStreet;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrPostalCity;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrPhone;
		/// <summary>
		/// Designer format string is {RunDateTime}, so it prints when the report ran.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfo1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDesc;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFebdokVersion;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFebdokDate;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape9;
		/// <summary>
		/// Paired with reportInfoPageCount ({PageCount}) to print the page position, using
		/// {PageNumber}.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfoPage;
		private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfoPageCount;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrPostal;
		private GrapeCity.ActiveReports.SectionReportModel.Label label1;
		private GrapeCity.ActiveReports.SectionReportModel.Label label2;
		private GrapeCity.ActiveReports.SectionReportModel.Label label3;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape8;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox8;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox9;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox10;
		/// <summary>
		/// Filled in detail_Format together with the text boxes below.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTypeDesignationBreakingUnit;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUltimateRatedCurrent;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRatedVoltage;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPerformanceClass;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNominalCurrent;

		/// <summary>
		/// InitializeComponent builds the layout and wires ReportStart, detail.Format and
		/// pageFooter.Format, so all later work happens in those handlers.
		/// </summary>
		public Rpt75_A4L()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Link to XML file
		/// </summary>
		public string strXmlFile
		{
			// Read once, in ReportStart, to build the data source, so it must be set before the
			// report runs.
			get { return this.xmlfile; }
			// No check is made here; an empty or wrong path shows up as an error message when the
			// report starts.
			set { this.xmlfile = value; }
		}
		/// <summary>
		/// Perform tasks before report is rendered
		/// </summary>
		private void Rpt75_A4L_ReportStart(object sender, System.EventArgs e)
		{
			string strLogoFilePath = "";


			// Set header
			this.LblHeadTxt.Text = Resources.IDS_RappName_75;

			// Set paper to A4, Landscape
			try
			{
				// The printer and paper-size assignments sit inside this try block, so a failure
				// there shows a message and the PageSettings assignments below still run.
				this.Document.Printer.PrinterName = "";
				//Without this two lines runtime error 'report out of range' accour. Don't ask me why!!
				this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
				// Paper size is given in portrait order, width 21.0 cm and height 29.7 cm, and the
				// Landscape orientation below turns the page. The values are converted to
				// hundredths of an inch and rounded to whole numbers.
				this.Document.Printer.PaperSize = new System.Drawing.Printing.PaperSize("A4", (int)Math.Round(CmToInch(21.0f) * 100), (int)Math.Round(CmToInch(29.7f) * 100));


			}
			catch (Exception myexception)
			{
				// The report continues after this message; paper size then depends only on the
				// PageSettings values set next.
				MessageBox.Show(myexception.Message, "Papersize error");
			}
			// With the default paper size off, the report uses the sizes given below.
			this.PageSettings.DefaultPaperSize				= false;
			// Each margin is 1.0 cm, about 0.3937 inch.
			this.PageSettings.Margins.Bottom				= CmToInch(1.0f);
			this.PageSettings.Margins.Left					= CmToInch(1.0f);
			this.PageSettings.Margins.Right					= CmToInch(1.0f);
			this.PageSettings.Margins.Top					= CmToInch(1.0f);
			// The paper is given in portrait size and this setting turns it, so the printable
			// width is based on the 29.7 cm side.
			this.PageSettings.Orientation					= GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
			// 29.7 cm is about 11.693 inches; 21.0 cm gives about 8.268 inches, the same values
			// the designer stores.
			this.PageSettings.PaperHeight					= CmToInch(29.7f);
			this.PageSettings.PaperWidth					= CmToInch(21.0f);
			// 27.56 cm is about 10.850 inches; the landscape width of 29.7 cm minus two 1.0 cm
			// margins is 27.7 cm, leaving 0.14 cm to spare.
			this.PrintWidth									= CmToInch(27.56f);
			// End set paper to A4, Landscape
			try
			{
				// Init xml data source
				dsrpt = new GrapeCity.ActiveReports.Data.XMLDataSource(this.strXmlFile, "//BreakerUnitData");
				// Set datasource to use
				this.DataSource = dsrpt;


				// Insert contractors logo on footer 
				strLogoFilePath = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Contractor/LogoFile", false).ToString();
				// The path is read relative to the recordset node, so Contractor is a sibling of
				// the BreakerUnitData elements; "." and an empty value both hide the logo.
				if (strLogoFilePath != ".")
				{
					if (!string.IsNullOrEmpty(strLogoFilePath))
					{
						// Get bitmap from file
						imgLogoFile = FebUtil.Operations.BitmapService.GetImageForBitmapString(strLogoFilePath);
						// If loading the image throws, this line is skipped and the catch below
						// runs, so bmpFirma keeps its design-time image and stays visible.
						this.bmpFirma.Image = imgLogoFile;
					}
					else
					{
						// Hide contractor logo
						this.bmpFirma.Visible = false;
					}
				}
				else
				{
					// Hide contractor logo
					this.bmpFirma.Visible = false;
				}


			}
			catch (Exception myexception)
			{
				// Shows any failure from building the data source or loading the logo in an
				// untitled box; the report then goes on rendering.
				MessageBox.Show(myexception.Message);
			}
		}
		/// <summary>
		/// Runs once for each BreakerUnitData record and reads the fields of the current node; each
		/// control's color and value is set on every path, because the controls are reused for
		/// every row and would otherwise keep the previous row's values.
		/// </summary>
		private void detail_Format(object sender, EventArgs e)
		{
			// Only the exact string "1" marks the row obsolete; any other value, including "." or
			// "0", prints it in black.
			if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("ObsoleteDevice", false).ToString() == "1")
			{
				this.txtBreakerUnitClass.ForeColor = System.Drawing.Color.Red;
				this.txtManufacturer.ForeColor = System.Drawing.Color.Red;
				this.txtTypeDesignationBreakingUnit.ForeColor = System.Drawing.Color.Red;
				this.txtUltimateRatedCurrent.ForeColor = System.Drawing.Color.Red;
				this.txtRatedVoltage.ForeColor = System.Drawing.Color.Red;
				this.txtPerformanceClass.ForeColor = System.Drawing.Color.Red;
				this.txtNominalCurrent.ForeColor = System.Drawing.Color.Red;

				this.chkAvailableInNOR.ForeColor = System.Drawing.Color.Red;
				this.chkAvailableInDAN.ForeColor = System.Drawing.Color.Red;
				this.chkAvailableInENG.ForeColor = System.Drawing.Color.Red;
				this.chkAvailableInFIN.ForeColor = System.Drawing.Color.Red;
				this.chkAvailableInSWE.ForeColor = System.Drawing.Color.Red;
			}
			else
			{
				// Resets the colors so that a row after an obsolete one does not stay red.
				this.txtBreakerUnitClass.ForeColor = System.Drawing.Color.Black;
				this.txtManufacturer.ForeColor = System.Drawing.Color.Black;
				this.txtTypeDesignationBreakingUnit.ForeColor = System.Drawing.Color.Black;
				this.txtUltimateRatedCurrent.ForeColor = System.Drawing.Color.Black;
				this.txtRatedVoltage.ForeColor = System.Drawing.Color.Black;
				this.txtPerformanceClass.ForeColor = System.Drawing.Color.Black;
				this.txtNominalCurrent.ForeColor = System.Drawing.Color.Black;

				this.chkAvailableInNOR.ForeColor = System.Drawing.Color.Black;
				this.chkAvailableInDAN.ForeColor = System.Drawing.Color.Black;
				this.chkAvailableInENG.ForeColor = System.Drawing.Color.Black;
				this.chkAvailableInFIN.ForeColor = System.Drawing.Color.Black;
				this.chkAvailableInSWE.ForeColor = System.Drawing.Color.Black;
			}

			// Both "-1" and "." mean no class; any other code goes to
			// CommonItems.GetBreakerUnitClass for the text shown, and the field is read up to
			// three times.
			if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("BreakerUnitClass", false).ToString() == "-1" ||
			    			((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("BreakerUnitClass", false).ToString() == ".")
				this.txtBreakerUnitClass.Text = "";
			else
				this.txtBreakerUnitClass.Text = CommonItems.GetBreakerUnitClass(((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("BreakerUnitClass", false).ToString());

			// The same blanking rule as the class field, but the raw text is shown unchanged.
			if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Manufacturer", false).ToString() == "-1" ||
			    			((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Manufacturer", false).ToString() == ".")
				this.txtManufacturer.Text = "";
			else
				this.txtManufacturer.Text = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Manufacturer", false).ToString();

			if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("TypeDesignationBreakingUnit", false).ToString() == "-1" ||
				((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("TypeDesignationBreakingUnit", false).ToString() == ".")
				this.txtTypeDesignationBreakingUnit.Text = "";
			else
				this.txtTypeDesignationBreakingUnit.Text = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("TypeDesignationBreakingUnit", false).ToString();

			// Unlike the other fields, "0" rather than "-1" is the blank marker. The value is
			// parsed with the invariant culture and printed with one decimal in the current
			// culture, so "10" becomes 10.0 and "12.55" becomes 12.6 (with the current culture's
			// decimal separator).
			if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("UltimateRatedCurrent", false).ToString() == "0" ||
			    			((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("UltimateRatedCurrent", false).ToString() == ".")
				this.txtUltimateRatedCurrent.Text = "";
			else
				this.txtUltimateRatedCurrent.Text = String.Format("{0:0.0}", Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("UltimateRatedCurrent", false),
									System.Globalization.CultureInfo.InvariantCulture));

			// "-1" or "." blanks the cell; otherwise the raw text is shown.
			if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("RatedVoltage", false).ToString() == "-1" ||
				((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("RatedVoltage", false).ToString() == ".")
				this.txtRatedVoltage.Text = "";
			else
				this.txtRatedVoltage.Text = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("RatedVoltage", false).ToString();

			if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("PerformanceClass", false).ToString() == "-1" ||
			    			((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("PerformanceClass", false).ToString() == ".")
				this.txtPerformanceClass.Text = "";
			else
				this.txtPerformanceClass.Text = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("PerformanceClass", false).ToString();

			if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("NominalCurrent", false).ToString() == "-1" ||
			    			((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("NominalCurrent", false).ToString() == ".")
				this.txtNominalCurrent.Text = "";
			else
				this.txtNominalCurrent.Text = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("NominalCurrent", false).ToString();

			// Each availability box is checked only for "1"; anything else, including ".", leaves
			// it unchecked, and it is reset for every row.
			if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("AvailableInNOR", false).ToString() == "1")
				this.chkAvailableInNOR.Checked = true;
			else
				this.chkAvailableInNOR.Checked = false;

			if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("AvailableInDAN", false).ToString() == "1")
				this.chkAvailableInDAN.Checked = true;
			else
				this.chkAvailableInDAN.Checked = false;

			if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("AvailableInENG", false).ToString() == "1")
				this.chkAvailableInENG.Checked = true;
			else
				this.chkAvailableInENG.Checked = false;

			if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("AvailableInFIN", false).ToString() == "1")
				this.chkAvailableInFIN.Checked = true;
			else
				this.chkAvailableInFIN.Checked = false;

			if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("AvailableInSWE", false).ToString() == "1")
				this.chkAvailableInSWE.Checked = true;
			else
				this.chkAvailableInSWE.Checked = false;
		}
		/// <summary>
		/// Runs for each page footer. The logo choice happens before the try block, so it is
		/// outside the catch; the remaining values are read through ".." paths from the current
		/// record's parent.
		/// </summary>
		private void pageFooter_Format(object sender, EventArgs e)
		{
			// Used first for the postal code and later reused to hold the phone number.
			string strPostalCode = "";
			string strPostalDistrist = "";


			// Switch bitmap depending on what country specified in license file
			if (CommonItems.strLicCountry.Contains("UK"))
				this.bmpFebdokLogo.Image = Properties.Resources.DesignGenie;
			else
				this.bmpFebdokLogo.Image = Properties.Resources.febdok_logo;



			try
			{
				// The resource string supplies the surrounding text, with the version value as its
				// {0} argument; unlike the contractor fields, "." is not filtered here.
				this.txtFebdokVersion.Text = String.Format(Resources.IDS_FEBDOKVERSION_TXT, ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../FEBDOK/FEBDOKVersion", false).ToString());
				this.txtFebdokDate.Text = String.Format(Resources.IDS_FEBDOKDATE_TXT, ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../FEBDOK/FEBDOKVersionDate", false).ToString());

				// Init
				strPostalCode = strPostalDistrist = "";

				// A "." value for the name gives an empty box; the department, street and postal
				// address below follow the same rule.
				if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Contractor/Name", false).ToString() != ".")
				{
					this.txtCtrName.Text = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Contractor/Name", false).ToString();
				}
				else
				{
					this.txtCtrName.Text = "";
				}

				if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Contractor/Department", false).ToString() != ".")
				{
					this.txtCtrDep.Text = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Contractor/Department", false).ToString();
				}
				else
				{
					this.txtCtrDep.Text = "";
				}

				if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Contractor/StreetAddress", false).ToString() == ".")
				{
					this.txtCtrStreet.Text = "";
				}
				else
				{
					this.txtCtrStreet.Text = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Contractor/StreetAddress", false).ToString();
				}

				if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Contractor/PostalAddress", false).ToString() == ".")
				{
					this.txtCtrPostal.Text = "";
				}
				else
				{
					this.txtCtrPostal.Text = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Contractor/PostalAddress", false).ToString();
				}
				// Postal code
				if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Contractor/PostalCode", false).ToString() == ".")
				{
					strPostalCode = "";
				}
				else
				{
					strPostalCode = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Contractor/PostalCode", false).ToString();
				}


				// Postal district
				if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Contractor/PostalDistrict", false).ToString() == ".")
				{
					strPostalDistrist = "";
				}
				else
				{
					strPostalDistrist = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Contractor/PostalDistrict", false).ToString();
				}

				// Joins code and district with one space: "1234" and "Town" give "1234 Town",
				// while two blanks leave a lone space.
				this.txtCtrPostalCity.Text = String.Format("{0} {1}", strPostalCode, strPostalDistrist);

				// Clears both locals so the phone number starts blank before strPostalCode is
				// reused for it.
				strPostalCode = strPostalDistrist = "";

				// Phon#
				if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Contractor/PhoneNumber", false).ToString() == ".")
				{
					strPostalCode = "";
				}
				else
				{
					strPostalCode = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Contractor/PhoneNumber", false).ToString();
				}

				// The phone resource string wraps the number; a "." phone value gives the label
				// with an empty number.
				this.txtCtrPhone.Text = String.Format(Resources.IDS_PHONE_TXT, strPostalCode);

			}
			catch (Exception myexception)
			{
				// Because the footer is formatted for each page, this message can appear once for
				// every page whose footer fails.
				MessageBox.Show(myexception.Message, "Footer format");
			}
		}
		/// <summary>
		/// Adds nothing to the base class disposal.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}
		// NOTE: The following procedure is required by ActiveReports Designer
		// It can be modified using the ActiveReports Designer.
		// Do not modify it using the code editor.
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt75_A4L));
			GrapeCity.ActiveReports.Data.XMLDataSource xmlDataSource1 = new GrapeCity.ActiveReports.Data.XMLDataSource();
			this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.txtBreakerUnitClass = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtManufacturer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.chkAvailableInNOR = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.chkAvailableInSWE = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.chkAvailableInDAN = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.chkAvailableInFIN = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.chkAvailableInENG = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.txtTypeDesignationBreakingUnit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtUltimateRatedCurrent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtRatedVoltage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtPerformanceClass = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtNominalCurrent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.textBox12 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.crossSectionBox1 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionBox();
			this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.LblHeadTxt = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.textBox14 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			this.shape5 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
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
			this.txtDesc = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtFebdokVersion = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtFebdokDate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.shape9 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.reportInfoPage = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
			this.reportInfoPageCount = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
			this.txtCtrPostal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.shape8 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			((System.ComponentModel.ISupportInitialize)(this.txtBreakerUnitClass)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtManufacturer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkAvailableInNOR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkAvailableInSWE)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkAvailableInDAN)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkAvailableInFIN)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkAvailableInENG)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTypeDesignationBreakingUnit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUltimateRatedCurrent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRatedVoltage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPerformanceClass)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNominalCurrent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LblHeadTxt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bmpFebdokLogo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bmpFirma)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrDep)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrStreet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrPostalCity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrPhone)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDesc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFebdokVersion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFebdokDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.reportInfoPage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.reportInfoPageCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrPostal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// detail
			// 
			this.detail.ColumnSpacing = 0F;
			this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtBreakerUnitClass,
            this.txtManufacturer,
            this.chkAvailableInNOR,
            this.chkAvailableInSWE,
            this.chkAvailableInDAN,
            this.chkAvailableInFIN,
            this.chkAvailableInENG,
            this.txtTypeDesignationBreakingUnit,
            this.txtUltimateRatedCurrent,
            this.txtRatedVoltage,
            this.txtPerformanceClass,
            this.txtNominalCurrent});
			this.detail.Height = 0.2007874F;
			this.detail.KeepTogether = true;
			this.detail.Name = "detail";
			this.detail.Format += new System.EventHandler(this.detail_Format);
			// 
			// txtBreakerUnitClass
			// 
			this.txtBreakerUnitClass.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtBreakerUnitClass.CanGrow = false;
			resources.ApplyResources(this.txtBreakerUnitClass, "txtBreakerUnitClass");
			this.txtBreakerUnitClass.MultiLine = false;
			this.txtBreakerUnitClass.Name = "txtBreakerUnitClass";
			this.txtBreakerUnitClass.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// txtManufacturer
			// 
			this.txtManufacturer.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtManufacturer.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtManufacturer.CanGrow = false;
			resources.ApplyResources(this.txtManufacturer, "txtManufacturer");
			this.txtManufacturer.MultiLine = false;
			this.txtManufacturer.Name = "txtManufacturer";
			this.txtManufacturer.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// chkAvailableInNOR
			// 
			this.chkAvailableInNOR.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.chkAvailableInNOR.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.chkAvailableInNOR.CheckAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			resources.ApplyResources(this.chkAvailableInNOR, "chkAvailableInNOR");
			this.chkAvailableInNOR.Name = "chkAvailableInNOR";
			// 
			// chkAvailableInSWE
			// 
			this.chkAvailableInSWE.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.chkAvailableInSWE.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.chkAvailableInSWE.CheckAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			resources.ApplyResources(this.chkAvailableInSWE, "chkAvailableInSWE");
			this.chkAvailableInSWE.Name = "chkAvailableInSWE";
			// 
			// chkAvailableInDAN
			// 
			this.chkAvailableInDAN.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.chkAvailableInDAN.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.chkAvailableInDAN.CheckAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			resources.ApplyResources(this.chkAvailableInDAN, "chkAvailableInDAN");
			this.chkAvailableInDAN.Name = "chkAvailableInDAN";
			// 
			// chkAvailableInFIN
			// 
			this.chkAvailableInFIN.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.chkAvailableInFIN.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.chkAvailableInFIN.CheckAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			resources.ApplyResources(this.chkAvailableInFIN, "chkAvailableInFIN");
			this.chkAvailableInFIN.Name = "chkAvailableInFIN";
			// 
			// chkAvailableInENG
			// 
			this.chkAvailableInENG.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.chkAvailableInENG.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.chkAvailableInENG.CheckAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			resources.ApplyResources(this.chkAvailableInENG, "chkAvailableInENG");
			this.chkAvailableInENG.Name = "chkAvailableInENG";
			// 
			// txtTypeDesignationBreakingUnit
			// 
			this.txtTypeDesignationBreakingUnit.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtTypeDesignationBreakingUnit.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtTypeDesignationBreakingUnit.CanGrow = false;
			resources.ApplyResources(this.txtTypeDesignationBreakingUnit, "txtTypeDesignationBreakingUnit");
			this.txtTypeDesignationBreakingUnit.MultiLine = false;
			this.txtTypeDesignationBreakingUnit.Name = "txtTypeDesignationBreakingUnit";
			this.txtTypeDesignationBreakingUnit.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// txtUltimateRatedCurrent
			// 
			this.txtUltimateRatedCurrent.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtUltimateRatedCurrent.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtUltimateRatedCurrent.CanGrow = false;
			resources.ApplyResources(this.txtUltimateRatedCurrent, "txtUltimateRatedCurrent");
			this.txtUltimateRatedCurrent.MultiLine = false;
			this.txtUltimateRatedCurrent.Name = "txtUltimateRatedCurrent";
			this.txtUltimateRatedCurrent.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// txtRatedVoltage
			// 
			this.txtRatedVoltage.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtRatedVoltage.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtRatedVoltage.CanGrow = false;
			resources.ApplyResources(this.txtRatedVoltage, "txtRatedVoltage");
			this.txtRatedVoltage.MultiLine = false;
			this.txtRatedVoltage.Name = "txtRatedVoltage";
			this.txtRatedVoltage.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// txtPerformanceClass
			// 
			this.txtPerformanceClass.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtPerformanceClass.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtPerformanceClass.CanGrow = false;
			resources.ApplyResources(this.txtPerformanceClass, "txtPerformanceClass");
			this.txtPerformanceClass.MultiLine = false;
			this.txtPerformanceClass.Name = "txtPerformanceClass";
			this.txtPerformanceClass.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// txtNominalCurrent
			// 
			this.txtNominalCurrent.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtNominalCurrent.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtNominalCurrent.CanGrow = false;
			resources.ApplyResources(this.txtNominalCurrent, "txtNominalCurrent");
			this.txtNominalCurrent.MultiLine = false;
			this.txtNominalCurrent.Name = "txtNominalCurrent";
			this.txtNominalCurrent.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// pageHeader
			// 
			this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox12,
            this.crossSectionBox1,
            this.textBox3,
            this.textBox1,
            this.textBox2,
            this.LblHeadTxt,
            this.textBox14,
            this.textBox8,
            this.textBox9,
            this.textBox10,
            this.textBox4,
            this.textBox6,
            this.textBox7,
            this.textBox11});
			this.pageHeader.Height = 0.785827F;
			this.pageHeader.Name = "pageHeader";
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
			// crossSectionBox1
			// 
			this.crossSectionBox1.Bottom = 0F;
			resources.ApplyResources(this.crossSectionBox1, "crossSectionBox1");
			this.crossSectionBox1.LineWeight = 1F;
			this.crossSectionBox1.Name = "crossSectionBox1";
			this.crossSectionBox1.Right = 10.84646F;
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
			// LblHeadTxt
			// 
			this.LblHeadTxt.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.LblHeadTxt, "LblHeadTxt");
			this.LblHeadTxt.Name = "LblHeadTxt";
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
			// textBox10
			// 
			this.textBox10.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox10.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox10.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox10.CanGrow = false;
			resources.ApplyResources(this.textBox10, "textBox10");
			this.textBox10.MultiLine = false;
			this.textBox10.Name = "textBox10";
			this.textBox10.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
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
			// pageFooter
			// 
			this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape5,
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
            this.txtDesc,
            this.txtFebdokVersion,
            this.txtFebdokDate,
            this.shape9,
            this.reportInfoPage,
            this.reportInfoPageCount,
            this.txtCtrPostal,
            this.label1,
            this.label2,
            this.label3,
            this.shape8});
			this.pageFooter.Height = 1.188889F;
			this.pageFooter.Name = "pageFooter";
			this.pageFooter.Format += new System.EventHandler(this.pageFooter_Format);
			// 
			// shape5
			// 
			resources.ApplyResources(this.shape5, "shape5");
			this.shape5.Name = "shape5";
			this.shape5.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
			// 
			// shape7
			// 
			resources.ApplyResources(this.shape7, "shape7");
			this.shape7.Name = "shape7";
			this.shape7.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
			// 
			// shape6
			// 
			resources.ApplyResources(this.shape6, "shape6");
			this.shape6.Name = "shape6";
			this.shape6.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
			// 
			// shape2
			// 
			resources.ApplyResources(this.shape2, "shape2");
			this.shape2.Name = "shape2";
			this.shape2.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
			// 
			// shape4
			// 
			resources.ApplyResources(this.shape4, "shape4");
			this.shape4.Name = "shape4";
			this.shape4.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
			// 
			// shape3
			// 
			resources.ApplyResources(this.shape3, "shape3");
			this.shape3.Name = "shape3";
			this.shape3.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
			// 
			// bmpFebdokLogo
			// 
			resources.ApplyResources(this.bmpFebdokLogo, "bmpFebdokLogo");
			this.bmpFebdokLogo.ImageData = ((System.IO.Stream)(resources.GetObject("bmpFebdokLogo.ImageData")));
			this.bmpFebdokLogo.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.bmpFebdokLogo.Name = "bmpFebdokLogo";
			this.bmpFebdokLogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
			// 
			// bmpFirma
			// 
			resources.ApplyResources(this.bmpFirma, "bmpFirma");
			this.bmpFirma.ImageData = ((System.IO.Stream)(resources.GetObject("bmpFirma.ImageData")));
			this.bmpFirma.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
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
			// txtDesc
			// 
			this.txtDesc.CanGrow = false;
			resources.ApplyResources(this.txtDesc, "txtDesc");
			this.txtDesc.MultiLine = false;
			this.txtDesc.Name = "txtDesc";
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
			this.shape9.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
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
			// shape8
			// 
			resources.ApplyResources(this.shape8, "shape8");
			this.shape8.Name = "shape8";
			this.shape8.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
			// 
			// Rpt75_A4L
			// 
			this.MasterReport = false;
			xmlDataSource1.FileURL = "C:\\FEBDOKversion\\FEBDOKfiles\\OtherFiles\\Reports\\FebDok_Dokuments_XML\\FEBDOK_DocumentXML_Type73.xml";
			xmlDataSource1.RecordsetPattern = "//TrippingUnitData";
			this.DataSource = xmlDataSource1;
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Margins.Bottom = 0.39375F;
			this.PageSettings.Margins.Left = 0.39375F;
			this.PageSettings.Margins.Right = 0.39375F;
			this.PageSettings.Margins.Top = 0.39375F;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
			this.PageSettings.PaperHeight = 11.69291F;
			this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
			this.PageSettings.PaperWidth = 8.268056F;
			this.PrintWidth = 10.85039F;
			this.Sections.Add(this.pageHeader);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.pageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fon" +
			            "t-size: 10pt; color: Black; ddo-char-set: 0; vertical-align: middle", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ddo-char-set: 204", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic"
			                                                + "", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			this.ReportStart += new System.EventHandler(this.Rpt75_A4L_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.txtBreakerUnitClass)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtManufacturer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkAvailableInNOR)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkAvailableInSWE)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkAvailableInDAN)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkAvailableInFIN)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkAvailableInENG)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTypeDesignationBreakingUnit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUltimateRatedCurrent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRatedVoltage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPerformanceClass)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNominalCurrent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LblHeadTxt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bmpFebdokLogo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bmpFirma)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrDep)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrStreet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrPostalCity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrPhone)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDesc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFebdokVersion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFebdokDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.reportInfoPage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.reportInfoPageCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrPostal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
	}
}
