/*
 * Builds a printable table of per-distribution-board fault-current values, with one detail row per
 * DistributionBoard element of an XML file, and a footer of project, customer and contractor data.
 * The caller sets strXmlFile, PrintOrientation and optionally iStartPage and bMultiRpt before the
 * report runs. ReportStart then picks the paper and margins, binds the XML source and loads the
 * company logo. For each page the header handler adjusts the column headings and sets the zfor
 * flag, which the detail handler then reads to choose what the last two columns show. The footer
 * handler fills the project text on each page. Every handler reads values through the same
 * XMLDataSource and treats "." (and "-1" for numbers) as an empty value.
 */
namespace SolreRen.Rpt19
{
	using SolreRen;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Linq;
	using System.Threading;
	using GrapeCity.ActiveReports;
	using GrapeCity.ActiveReports.Data;
	using GrapeCity.ActiveReports.Document.Section;
	using GrapeCity.ActiveReports.SectionReportModel;

	/// <summary>
	/// Section report whose layout comes from InitializeComponent and whose content is set in four
	/// event handlers: ReportStart, then the pageHeader, detail and pageFooter Format events as the
	/// engine lays out each page.
	/// </summary>
	public class Rpt19_A4L_A3p : GrapeCity.ActiveReports.SectionReport
	{
		/// <summary>
		/// Path of the XML file; read only in ReportStart, where it becomes the data source, so it
		/// must be set before the report runs.
		/// </summary>
		private string xmlfile;
		/// <summary>
		/// Data source built in ReportStart; its recordset pattern "//DistributionBoard" makes each
		/// matching element one detail row.
		/// </summary>
		private GrapeCity.ActiveReports.Data.XMLDataSource dsrpt;
		/// <summary>
		/// Company logo decoded from the XML in ReportStart and shown in bmpFirma.
		/// </summary>
		private System.Drawing.Image imgLogoFile;
		/// <summary>
		/// Set to true in pageHeader_Format when the design basis starts with "SFS" or "SS". No
		/// shown code resets it, so once set it stays true for the rest of this report instance.
		/// detail_Format reads it to decide what txtItem1 and txtItem2 hold.
		/// </summary>
		private bool zfor;

		/// <summary>
		/// The caller must still assign strXmlFile and PrintOrientation afterwards, because
		/// ReportStart reads both.
		/// </summary>
		public Rpt19_A4L_A3p()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Only ReportStart reads this value, where it is handed to XMLDataSource as the file to
		/// load.
		/// </summary>
		public string strXmlFile {
			get {
				return xmlfile;
			}
			set {
				xmlfile = value;
			}
		}

		/// <summary>
		/// Landscape selects an A4 landscape page. Any other value selects the A3 portrait branch
		/// in ReportStart.
		/// </summary>
		internal FebPrint.PrintOrientation PrintOrientation { get; set; }
		/// <summary>
		/// Start page offset stored in the calculated field fPageStart. The setter stores value - 1
		/// and the getter returns the stored number unchanged, so setting 5 stores 4 and reading it
		/// back gives 4. The footer adds PageNumber to the stored value, so page 1 then prints as
		/// "(5)".
		/// </summary>
		public int iStartPage {
			get {
				return (int)this.fPageStart.Value;
			}
			set {
				this.fPageStart.Value = value - 1;
			}
		}
		/// <summary>
		/// When true, the footer writes the offset page number into txtPageNo. When false,
		/// txtPageNo keeps whatever text it had.
		/// </summary>
		public bool bMultiRpt { get; set; }
		/// <summary>
		/// Runs once before any section is formatted. It sets the page geometry, replaces the data
		/// source, loads the logo and applies the shared colours, in that order. The colour step
		/// runs only if the data step did not throw.
		/// </summary>
		private void Rpt19_A4L_A3p_ReportStart(object sender, System.EventArgs e)
		{
			// Holds the raw logo string read from the XML. It stays "" if the field read throws
			// first.
			string strTriaxign = "";
			this.LblHeadTxt.Text = SolreRen.Properties.Resources.IDS_RappName_19;

			// Turning off the default paper size lets the custom PaperKind and sizes below take
			// effect.
			this.PageSettings.DefaultPaperSize = false;
			if (PrintOrientation == FebPrint.PrintOrientation.Landscape) {
				try {
					this.Document.Printer.PrinterName = "";
					this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
					// PaperSize takes hundredths of an inch, truncated by the int cast. 21 cm is
					// 8.268 in, giving 826, and 29.7 cm is 11.693 in, giving 1169. An exception
					// here is only shown in a message box, and setup continues with the margins.
					this.Document.Printer.PaperSize = new System.Drawing.Printing.PaperSize("A4", (int)(SectionReport.CmToInch(21) * 100), (int)(SectionReport.CmToInch(29.7f) * 100));

				} catch (Exception ex) {
					System.Windows.Forms.MessageBox.Show(ex.Message, "Papersize error");
				}

				// A margin of 1 cm on every side. The paper is given in portrait dimensions (21 x
				// 29.7 cm) with Orientation set to Landscape, so the printable width is the long
				// side: 29.7 - 2 = 27.7 cm.
				this.PageSettings.Margins.Bottom = SectionReport.CmToInch(1.0f);
				this.PageSettings.Margins.Left = SectionReport.CmToInch(1.0f);
				this.PageSettings.Margins.Right = SectionReport.CmToInch(1.0f);
				this.PageSettings.Margins.Top = SectionReport.CmToInch(1.0f);
				this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
				this.PageSettings.PaperHeight = SectionReport.CmToInch(29.7f);
				this.PageSettings.PaperWidth = SectionReport.CmToInch(21);

				// 27.56 cm (about 10.85 in) fits inside the 27.7 cm left between the landscape
				// margins.
				this.PrintWidth = SectionReport.CmToInch(27.56f);
			} else {
				// Unlike the landscape branch, this branch has no try block, so an exception while
				// setting the printer or paper propagates out of ReportStart.
				this.Document.Printer.PrinterName = "";
				this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
				// A3 in hundredths of an inch: 29.7 cm gives 1169 and 42 cm gives 1653 after
				// truncation.
				this.Document.Printer.PaperSize = new System.Drawing.Printing.PaperSize("A3", (int)(SectionReport.CmToInch(29.7f) * 100), (int)(SectionReport.CmToInch(42) * 100));

				this.PageSettings.Margins.Bottom = SectionReport.CmToInch(1.0f);
				// The left margin of 1.5 cm plus the right margin of 0.5 cm leave 29.7 - 2.0 =
				// 27.7 cm. The same 27.56 cm print width as the landscape branch therefore fits,
				// and both orientations share one column layout.
				this.PageSettings.Margins.Left = SectionReport.CmToInch(1.5f);
				this.PageSettings.Margins.Right = SectionReport.CmToInch(0.5f);
				this.PageSettings.Margins.Top = SectionReport.CmToInch(1.0f);
				this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
				this.PageSettings.PaperHeight = SectionReport.CmToInch(42);
				this.PageSettings.PaperWidth = SectionReport.CmToInch(29.7f);

				this.PrintWidth = SectionReport.CmToInch(27.56f);
			}


			try {
				// Replaces the designer's data source with the caller's file. The recordset
				// pattern matches the one used in InitializeComponent, so the detail controls'
				// DataField names still resolve.
				this.dsrpt = new GrapeCity.ActiveReports.Data.XMLDataSource(this.strXmlFile, "//DistributionBoard");
				this.DataSource = this.dsrpt;

				// The "../" path reads relative to the current DistributionBoard record, so
				// project-level data sits beside the boards in the XML. Field(..., false) returns
				// an object that is turned into a string before the comparisons below.
				strTriaxign = ((XMLDataSource)this.DataSource).Field("../ProjectData/Contractor/LogoFile", false).ToString();
				// A value of "." or an empty string hides the picture instead of trying to decode
				// it.
				if ((strTriaxign != ".")) {
					if (!string.IsNullOrEmpty(strTriaxign)) {
						// The logo string is converted to an image by the shared bitmap service.
						// Any exception it raises lands in the catch below.
						this.imgLogoFile = FebUtil.Operations.BitmapService.GetImageForBitmapString(strTriaxign);
						this.bmpFirma.Image = this.imgLogoFile;
					} else {
						this.bmpFirma.Visible = false;
					}
				} else {
					this.bmpFirma.Visible = false;
				}
			} catch (Exception ex) {
				// The return skips the colour assignments below, so after a data or logo failure
				// the controls keep their designer colours.
				System.Windows.Forms.MessageBox.Show(ex.Message);
				return;
			}

			// The header text boxes take their background and foreground colours from CommonItems,
			// overriding the designer's fixed colours. The rich text boxes further down only get
			// the background, so their text colour comes from their RTF content.
			this.textBox1.BackColor = CommonItems.clBackGround;
			this.textBox1.ForeColor = CommonItems.clForeGround;
			this.textBox2.BackColor = CommonItems.clBackGround;
			this.textBox2.ForeColor = CommonItems.clForeGround;
			this.textBox3.BackColor = CommonItems.clBackGround;
			this.textBox3.ForeColor = CommonItems.clForeGround;
			this.textBox4.BackColor = CommonItems.clBackGround;
			this.textBox4.ForeColor = CommonItems.clForeGround;
			this.textBox5.BackColor = CommonItems.clBackGround;
			this.textBox5.ForeColor = CommonItems.clForeGround;
			this.textBox6.BackColor = CommonItems.clBackGround;
			this.textBox6.ForeColor = CommonItems.clForeGround;
			this.textBox7.BackColor = CommonItems.clBackGround;
			this.textBox7.ForeColor = CommonItems.clForeGround;
			this.textBox11.BackColor = CommonItems.clBackGround;
			this.textBox11.ForeColor = CommonItems.clForeGround;
			this.textBox12.BackColor = CommonItems.clBackGround;
			this.textBox12.ForeColor = CommonItems.clForeGround;

			this.textBox14.BackColor = CommonItems.clBackGround;
			this.textBox14.ForeColor = CommonItems.clForeGround;
			this.textBox15.BackColor = CommonItems.clBackGround;
			this.textBox15.ForeColor = CommonItems.clForeGround;
			this.txtHeading1.BackColor = CommonItems.clBackGround;
			this.txtHeading1.ForeColor = CommonItems.clForeGround;
			this.txtHeading3.BackColor = CommonItems.clBackGround;
			this.txtHeading3.ForeColor = CommonItems.clForeGround;
			//--RTFs
			this.rtfHead_Ik3pmax.BackColor = CommonItems.clBackGround;
			this.rtfHead_Ik3pmin.BackColor = CommonItems.clBackGround;
			this.rtfHead_Ik2pmax.BackColor = CommonItems.clBackGround;
			this.rtfHead_Ik2pmin.BackColor = CommonItems.clBackGround;
			this.rtfHead_Ik1pmax.BackColor = CommonItems.clBackGround;
			this.rtfHead_Ik1pmin.BackColor = CommonItems.clBackGround;
			this.rtfHead_Ijfpmax.BackColor = CommonItems.clBackGround;
			this.rtfHead_Ijfpmin.BackColor = CommonItems.clBackGround;
			this.rtfIk1.BackColor = CommonItems.clBackGround;
			this.rtfIk2.BackColor = CommonItems.clBackGround;
			this.rtfIk3.BackColor = CommonItems.clBackGround;
			this.rtfIk4.BackColor = CommonItems.clBackGround;
			this.rtfIk5.BackColor = CommonItems.clBackGround;
			this.rtfIk6.BackColor = CommonItems.clBackGround;
			this.rtfIk7.BackColor = CommonItems.clBackGround;
			this.rtfIk8.BackColor = CommonItems.clBackGround;
		}
		/// <summary>
		/// Runs each time a page header is laid out, before that page's detail rows. It lowers part
		/// of each rich-text heading, picks the heading texts for the last two columns from the
		/// design basis, and sets zfor for detail_Format.
		/// </summary>
		private void pageHeader_Format(object sender, System.EventArgs e)
		{
			// The length of the lowered character run depends on the UI culture, because the
			// localized heading texts differ. en-GB lowers 7 characters from index 1. fi-FI lowers
			// 6.
			if (Thread.CurrentThread.CurrentUICulture.Name == "en-GB") {
				// A negative SelectionCharOffset moves the selected characters below the baseline.
				// The selection starts at index 1, so the first character stays on the baseline.
				this.rtfHead_Ik3pmax.SelectionStart = 1;
				this.rtfHead_Ik3pmax.SelectionLength = 7;
				this.rtfHead_Ik3pmax.SelectionCharOffset = -0.03f;

				this.rtfHead_Ik3pmin.SelectionStart = 1;
				this.rtfHead_Ik3pmin.SelectionLength = 7;
				this.rtfHead_Ik3pmin.SelectionCharOffset = -0.03f;

				this.rtfHead_Ik2pmax.SelectionStart = 1;
				this.rtfHead_Ik2pmax.SelectionLength = 7;
				this.rtfHead_Ik2pmax.SelectionCharOffset = -0.03f;

				this.rtfHead_Ik2pmin.SelectionStart = 1;
				this.rtfHead_Ik2pmin.SelectionLength = 7;
				this.rtfHead_Ik2pmin.SelectionCharOffset = -0.03f;

				this.rtfHead_Ik1pmax.SelectionStart = 1;
				this.rtfHead_Ik1pmax.SelectionLength = 7;
				this.rtfHead_Ik1pmax.SelectionCharOffset = -0.03f;

				this.rtfHead_Ik1pmin.SelectionStart = 1;
				this.rtfHead_Ik1pmin.SelectionLength = 7;
				this.rtfHead_Ik1pmin.SelectionCharOffset = -0.03f;

				this.rtfHead_Ijfpmax.SelectionStart = 1;
				this.rtfHead_Ijfpmax.SelectionLength = 7;
				this.rtfHead_Ijfpmax.SelectionCharOffset = -0.03f;

				this.rtfHead_Ijfpmin.SelectionStart = 1;
				this.rtfHead_Ijfpmin.SelectionLength = 7;
				this.rtfHead_Ijfpmin.SelectionCharOffset = -0.03f;
			} else if (Thread.CurrentThread.CurrentUICulture.Name == "fi-FI") {
				this.rtfHead_Ik3pmax.SelectionStart = 1;
				this.rtfHead_Ik3pmax.SelectionLength = 6;
				this.rtfHead_Ik3pmax.SelectionCharOffset = -0.03f;

				this.rtfHead_Ik3pmin.SelectionStart = 1;
				this.rtfHead_Ik3pmin.SelectionLength = 6;
				this.rtfHead_Ik3pmin.SelectionCharOffset = -0.03f;

				this.rtfHead_Ik2pmax.SelectionStart = 1;
				this.rtfHead_Ik2pmax.SelectionLength = 6;
				this.rtfHead_Ik2pmax.SelectionCharOffset = -0.03f;

				this.rtfHead_Ik2pmin.SelectionStart = 1;
				this.rtfHead_Ik2pmin.SelectionLength = 6;
				this.rtfHead_Ik2pmin.SelectionCharOffset = -0.03f;

				this.rtfHead_Ik1pmax.SelectionStart = 1;
				this.rtfHead_Ik1pmax.SelectionLength = 6;
				this.rtfHead_Ik1pmax.SelectionCharOffset = -0.03f;

				this.rtfHead_Ik1pmin.SelectionStart = 1;
				this.rtfHead_Ik1pmin.SelectionLength = 6;
				this.rtfHead_Ik1pmin.SelectionCharOffset = -0.03f;

				this.rtfHead_Ijfpmax.SelectionStart = 1;
				this.rtfHead_Ijfpmax.SelectionLength = 6;
				this.rtfHead_Ijfpmax.SelectionCharOffset = -0.03f;

				this.rtfHead_Ijfpmin.SelectionStart = 1;
				this.rtfHead_Ijfpmin.SelectionLength = 6;
				this.rtfHead_Ijfpmin.SelectionCharOffset = -0.03f;
			} else {
				// Cultures other than en-GB and fi-FI lower 6 characters for the Ik headings but 7
				// for the two Ijf headings below.
				this.rtfHead_Ik3pmax.SelectionStart = 1;
				this.rtfHead_Ik3pmax.SelectionLength = 6;
				this.rtfHead_Ik3pmax.SelectionCharOffset = -0.03f;

				this.rtfHead_Ik3pmin.SelectionStart = 1;
				this.rtfHead_Ik3pmin.SelectionLength = 6;
				this.rtfHead_Ik3pmin.SelectionCharOffset = -0.03f;

				this.rtfHead_Ik2pmax.SelectionStart = 1;
				this.rtfHead_Ik2pmax.SelectionLength = 6;
				this.rtfHead_Ik2pmax.SelectionCharOffset = -0.03f;

				this.rtfHead_Ik2pmin.SelectionStart = 1;
				this.rtfHead_Ik2pmin.SelectionLength = 6;
				this.rtfHead_Ik2pmin.SelectionCharOffset = -0.03f;

				this.rtfHead_Ik1pmax.SelectionStart = 1;
				this.rtfHead_Ik1pmax.SelectionLength = 6;
				this.rtfHead_Ik1pmax.SelectionCharOffset = -0.03f;

				this.rtfHead_Ik1pmin.SelectionStart = 1;
				this.rtfHead_Ik1pmin.SelectionLength = 6;
				this.rtfHead_Ik1pmin.SelectionCharOffset = -0.03f;

				this.rtfHead_Ijfpmax.SelectionStart = 1;
				this.rtfHead_Ijfpmax.SelectionLength = 7;
				this.rtfHead_Ijfpmax.SelectionCharOffset = -0.03f;

				this.rtfHead_Ijfpmin.SelectionStart = 1;
				this.rtfHead_Ijfpmin.SelectionLength = 7;
				this.rtfHead_Ijfpmin.SelectionCharOffset = -0.03f;

			}
			// Each of the eight column headings rtfIk1 to rtfIk8 lowers one character, the one at
			// index 1.
			this.rtfIk1.SelectionStart = 1;
			this.rtfIk1.SelectionLength = 1;
			this.rtfIk1.SelectionCharOffset = -0.03f;

			this.rtfIk2.SelectionStart = 1;
			this.rtfIk2.SelectionLength = 1;
			this.rtfIk2.SelectionCharOffset = -0.03f;

			this.rtfIk3.SelectionStart = 1;
			this.rtfIk3.SelectionLength = 1;
			this.rtfIk3.SelectionCharOffset = -0.03f;

			this.rtfIk4.SelectionStart = 1;
			this.rtfIk4.SelectionLength = 1;
			this.rtfIk4.SelectionCharOffset = -0.03f;

			this.rtfIk5.SelectionStart = 1;
			this.rtfIk5.SelectionLength = 1;
			this.rtfIk5.SelectionCharOffset = -0.03f;

			this.rtfIk6.SelectionStart = 1;
			this.rtfIk6.SelectionLength = 1;
			this.rtfIk6.SelectionCharOffset = -0.03f;

			this.rtfIk7.SelectionStart = 1;
			this.rtfIk7.SelectionLength = 1;
			this.rtfIk7.SelectionCharOffset = -0.03f;

			this.rtfIk8.SelectionStart = 1;
			this.rtfIk8.SelectionLength = 1;
			this.rtfIk8.SelectionCharOffset = -0.03f;

			// The three prefixes are tested in order, and only the first match applies. "BS" only
			// sets the heading to "Zs". "SFS" and "SS" also set zfor, so detail_Format shows the
			// Zfor value in that column. Any other basis falls to the else branch.
			if ((((XMLDataSource)this.DataSource).Field("../ProjectData/Installation/DesignBasis", false).ToString().StartsWith("BS"))) {

				this.txtHeading3.Text = "";
				this.txtHeading1.Text = "Zs";
			} else if ((((XMLDataSource)this.DataSource).Field("../ProjectData/Installation/DesignBasis", false).ToString().StartsWith("SFS"))) {
				// This is the only assignment of zfor shown. It happens during header formatting,
				// which comes before the detail rows of the same page.
				zfor = true;

				this.txtHeading3.Text = "";
				this.txtHeading1.Text = "Zs";
			} else if ((((XMLDataSource)this.DataSource).Field("../ProjectData/Installation/DesignBasis", false).ToString().StartsWith("SS"))) {
				zfor = true;

				// Unlike the "SFS" case, the heading comes from the IDS_ZFOR resource instead of
				// the fixed text "Zs".
				this.txtHeading1.Text = SolreRen.Properties.Resources.IDS_ZFOR;
				this.txtHeading3.Text = "";
			} else {
				// rtfHead9 copies the RTF of rtfIk8, which was lowered just above. The same
				// one-character offset is then applied to rtfHead9 itself.
				this.rtfHead9.RTF = this.rtfIk8.RTF;
				this.rtfHead9.SelectionStart = 1;
				this.rtfHead9.SelectionLength = 1;
				this.rtfHead9.SelectionCharOffset = -0.03f;

				// In this branch the last two columns are headed by the IDS_DubbelJordfel resource
				// and "cos phi". detail_Format fills them from Ik2peMin and CosPhi2peMin.
				this.txtHeading3.Text = "cos phi";
				this.txtHeading1.Text = SolreRen.Properties.Resources.IDS_DubbelJordfel;
			}

			// Only the exact string "DC" matches. It blanks txtHeading3 and ten of the header text
			// boxes. textBox3 and the rich-text headings keep their text.
			if ((((XMLDataSource)this.DataSource).Field("../ProjectData/Installation/DistributionSystem", false).ToString() == "DC")) {
				this.txtHeading3.Text = "";
				this.textBox1.Text = "";
				this.textBox2.Text = "";
				this.textBox4.Text = "";
				this.textBox5.Text = "";
				this.textBox6.Text = "";
				this.textBox7.Text = "";
				this.textBox11.Text = "";
				this.textBox12.Text = "";
				this.textBox14.Text = "";
				this.textBox15.Text = "";
			}
		}
		/// <summary>
		/// Runs once per DistributionBoard record. It reformats each numeric field to fixed
		/// decimals and blanks any field whose raw text is "-1" or ".". txtItem1 and txtItem2 have
		/// no DataField, so this handler is what gives them text.
		/// </summary>
		private void detail_Format(object sender, System.EventArgs e)
		{
			// zfor comes from the header handler of the current or an earlier page. The
			// comparisons are on the raw string, so only the exact texts "-1" and "." count as
			// empty.
			if (zfor) {
				if (((XMLDataSource)this.DataSource).Field("Zfor", false).ToString() == "-1" || ((XMLDataSource)this.DataSource).Field("Zfor", false).ToString() == ".") {
					this.txtItem1.Text = "";
				} else {
					// Parsing uses the invariant culture, but string.Format writes with the
					// current culture. For example, "1.23456" becomes "1.2346", and under fi-FI it
					// prints as "1,2346".
					this.txtItem1.Text = string.Format("{0:0.0000}", System.Convert.ToDouble(((XMLDataSource)this.DataSource).Field("Zfor", false), System.Globalization.CultureInfo.InvariantCulture));
				}
				this.txtItem2.Text = "";
			} else if (((XMLDataSource)this.DataSource).Field("../ProjectData/Installation/DesignBasis", false).ToString().StartsWith("BS") || FebUtil.Operations.FebLicenseInfo.DesignBasisFI) {
				if (((XMLDataSource)this.DataSource).Field("Zfor", false).ToString() == "-1" || ((XMLDataSource)this.DataSource).Field("Zfor", false).ToString() == ".") {
					this.txtItem1.Text = "";
				} else {
					this.txtItem1.Text = string.Format("{0:0.000}", System.Convert.ToDouble(((XMLDataSource)this.DataSource).Field("Zfor", false), System.Globalization.CultureInfo.InvariantCulture));
				}
				this.txtItem2.Text = "";
			}

			//--Fyll textfält
			try {
				// The reference designation is copied as text with no number parsing. "-1" and "."
				// both blank it.
				if (((XMLDataSource)this.DataSource).Field("DistributionBoardReferenceDesignation", false).ToString() != "-1" && ((XMLDataSource)this.DataSource).Field("DistributionBoardReferenceDesignation", false).ToString() != ".") {
					this.txtDistributionBoardReferenceDesignation1.Text = string.Format("{0}", ((XMLDataSource)this.DataSource).Field("DistributionBoardReferenceDesignation", false).ToString());
				} else {
					this.txtDistributionBoardReferenceDesignation1.Text = "";
				}

				if (((XMLDataSource)this.DataSource).Field("Ik3pMax", false).ToString() != "-1" && ((XMLDataSource)this.DataSource).Field("Ik3pMax", false).ToString() != ".") {
					this.txtIk3pMax1.Text = string.Format("{0:0.000}", System.Convert.ToDouble(((XMLDataSource)this.DataSource).Field("Ik3pMax", false), System.Globalization.CultureInfo.InvariantCulture));
				} else {
					this.txtIk3pMax1.Text = "";
				}
				// The cos phi values use two decimals. For example, "0.856" becomes "0.86".
				if (((XMLDataSource)this.DataSource).Field("CosPhi3pMax", false).ToString() != "-1" && ((XMLDataSource)this.DataSource).Field("CosPhi3pMax", false).ToString() != ".") {
					this.txtCosPhi3pMax1.Text = string.Format("{0:0.00}", System.Convert.ToDouble(((XMLDataSource)this.DataSource).Field("CosPhi3pMax", false), System.Globalization.CultureInfo.InvariantCulture));
				} else {
					this.txtCosPhi3pMax1.Text = "";
				}
				if (((XMLDataSource)this.DataSource).Field("Ik3pMin", false).ToString() != "-1" && ((XMLDataSource)this.DataSource).Field("Ik3pMin", false).ToString() != ".") {
					this.txtIk3pMin1.Text = string.Format("{0:0.000}", System.Convert.ToDouble(((XMLDataSource)this.DataSource).Field("Ik3pMin", false), System.Globalization.CultureInfo.InvariantCulture));
				} else {
					this.txtIk3pMin1.Text = "";
				}
				if (((XMLDataSource)this.DataSource).Field("CosPhi3pMin", false).ToString() != "-1" && ((XMLDataSource)this.DataSource).Field("CosPhi3pMin", false).ToString() != ".") {
					this.txtCosPhi3pMin1.Text = string.Format("{0:0.00}", System.Convert.ToDouble(((XMLDataSource)this.DataSource).Field("CosPhi3pMin", false), System.Globalization.CultureInfo.InvariantCulture));
				} else {
					this.txtCosPhi3pMin1.Text = "";
				}

				if (((XMLDataSource)this.DataSource).Field("Ik2pMax", false).ToString() != "-1" && ((XMLDataSource)this.DataSource).Field("Ik2pMax", false).ToString() != ".") {
					this.txtIk2pMax1.Text = string.Format("{0:0.000}", System.Convert.ToDouble(((XMLDataSource)this.DataSource).Field("Ik2pMax", false), System.Globalization.CultureInfo.InvariantCulture));
				} else {
					this.txtIk2pMax1.Text = "";
				}
				if (((XMLDataSource)this.DataSource).Field("CosPhi2pMax", false).ToString() != "-1" && ((XMLDataSource)this.DataSource).Field("CosPhi2pMax", false).ToString() != ".") {
					this.txtCosPhi2pMax1.Text = string.Format("{0:0.00}", System.Convert.ToDouble(((XMLDataSource)this.DataSource).Field("CosPhi2pMax", false), System.Globalization.CultureInfo.InvariantCulture));
				} else {
					this.txtCosPhi2pMax1.Text = "";
				}
				if (((XMLDataSource)this.DataSource).Field("Ik2pMin", false).ToString() != "-1" && ((XMLDataSource)this.DataSource).Field("Ik2pMin", false).ToString() != ".") {
					this.txtIk2pMin1.Text = string.Format("{0:0.000}", System.Convert.ToDouble(((XMLDataSource)this.DataSource).Field("Ik2pMin", false), System.Globalization.CultureInfo.InvariantCulture));
				} else {
					this.txtIk2pMin1.Text = "";
				}
				if (((XMLDataSource)this.DataSource).Field("CosPhi2pMin", false).ToString() != "-1" && ((XMLDataSource)this.DataSource).Field("CosPhi2pMin", false).ToString() != ".") {
					this.txtCosPhi2pMin1.Text = string.Format("{0:0.00}", System.Convert.ToDouble(((XMLDataSource)this.DataSource).Field("CosPhi2pMin", false), System.Globalization.CultureInfo.InvariantCulture));
				} else {
					this.txtCosPhi2pMin1.Text = "";
				}

				if (((XMLDataSource)this.DataSource).Field("Ik1pMax", false).ToString() != "-1" && ((XMLDataSource)this.DataSource).Field("Ik1pMax", false).ToString() != ".") {
					this.txtIk1pMax1.Text = string.Format("{0:0.000}", System.Convert.ToDouble(((XMLDataSource)this.DataSource).Field("Ik1pMax", false), System.Globalization.CultureInfo.InvariantCulture));
				} else {
					this.txtIk1pMax1.Text = "";
				}
				if (((XMLDataSource)this.DataSource).Field("CosPhi1pMax", false).ToString() != "-1" && ((XMLDataSource)this.DataSource).Field("CosPhi1pMax", false).ToString() != ".") {
					this.txtCosPhi1pMax1.Text = string.Format("{0:0.00}", System.Convert.ToDouble(((XMLDataSource)this.DataSource).Field("CosPhi1pMax", false), System.Globalization.CultureInfo.InvariantCulture));
				} else {
					this.txtCosPhi1pMax1.Text = "";
				}
				if (((XMLDataSource)this.DataSource).Field("Ik1pMin", false).ToString() != "-1" && ((XMLDataSource)this.DataSource).Field("Ik1pMin", false).ToString() != ".") {
					this.txtIk1pMin1.Text = string.Format("{0:0.000}", System.Convert.ToDouble(((XMLDataSource)this.DataSource).Field("Ik1pMin", false), System.Globalization.CultureInfo.InvariantCulture));
				} else {
					this.txtIk1pMin1.Text = "";
				}
				if (((XMLDataSource)this.DataSource).Field("CosPhi1pMin", false).ToString() != "-1" && ((XMLDataSource)this.DataSource).Field("CosPhi1pMin", false).ToString() != ".") {
					this.txtCosPhi1pMin1.Text = string.Format("{0:0.00}", System.Convert.ToDouble(((XMLDataSource)this.DataSource).Field("CosPhi1pMin", false), System.Globalization.CultureInfo.InvariantCulture));
				} else {
					this.txtCosPhi1pMin1.Text = "";
				}
				if (((XMLDataSource)this.DataSource).Field("Ik1peMax", false).ToString() != "-1" && ((XMLDataSource)this.DataSource).Field("Ik1peMax", false).ToString() != ".") {
					this.txtIk1peMax1.Text = string.Format("{0:0.000}", System.Convert.ToDouble(((XMLDataSource)this.DataSource).Field("Ik1peMax", false), System.Globalization.CultureInfo.InvariantCulture));
				} else {
					this.txtIk1peMax1.Text = "";
				}
				if (((XMLDataSource)this.DataSource).Field("CosPhi1peMax", false).ToString() != "-1" && ((XMLDataSource)this.DataSource).Field("CosPhi1peMax", false).ToString() != ".") {
					this.txtCosPhi1peMax1.Text = string.Format("{0:0.00}", System.Convert.ToDouble(((XMLDataSource)this.DataSource).Field("CosPhi1peMax", false), System.Globalization.CultureInfo.InvariantCulture));
				} else {
					this.txtCosPhi1peMax1.Text = "";
				}
				if (((XMLDataSource)this.DataSource).Field("Ik1peMin", false).ToString() != "-1" && ((XMLDataSource)this.DataSource).Field("Ik1peMin", false).ToString() != ".") {
					this.txtIk1peMin1.Text = string.Format("{0:0.000}", System.Convert.ToDouble(((XMLDataSource)this.DataSource).Field("Ik1peMin", false), System.Globalization.CultureInfo.InvariantCulture));
				} else {
					this.txtIk1peMin1.Text = "";
				}
				if (((XMLDataSource)this.DataSource).Field("CosPhi1peMin", false).ToString() != "-1" && ((XMLDataSource)this.DataSource).Field("CosPhi1peMin", false).ToString() != ".") {
					this.txtCosPhi1peMin1.Text = string.Format("{0:0.00}", System.Convert.ToDouble(((XMLDataSource)this.DataSource).Field("CosPhi1peMin", false), System.Globalization.CultureInfo.InvariantCulture));
				} else {
					this.txtCosPhi1peMin1.Text = "";
				}

				// When zfor is false, the last two columns hold Ik2peMin with three decimals and
				// CosPhi2peMin with two, in line with the headings set in pageHeader_Format's else
				// branch.
				if (zfor == false) {
					if (((XMLDataSource)this.DataSource).Field("Ik2peMin", false).ToString() != "-1" && ((XMLDataSource)this.DataSource).Field("Ik2peMin", false).ToString() != ".") {
						this.txtItem1.Text = string.Format("{0:0.000}", System.Convert.ToDouble(((XMLDataSource)this.DataSource).Field("Ik2peMin", false), System.Globalization.CultureInfo.InvariantCulture));
					} else {
						this.txtItem1.Text = "";
					}
					if (((XMLDataSource)this.DataSource).Field("CosPhi2peMin", false).ToString() != "-1" && ((XMLDataSource)this.DataSource).Field("CosPhi2peMin", false).ToString() != ".") {
						this.txtItem2.Text = string.Format("{0:0.00}", System.Convert.ToDouble(((XMLDataSource)this.DataSource).Field("CosPhi2peMin", false), System.Globalization.CultureInfo.InvariantCulture));
					} else {
						this.txtItem2.Text = "";
					}
				}

				// IkPeakMax uses the same three-decimal format and the same "-1"/"." rule as the
				// other current values.
				if (((XMLDataSource)this.DataSource).Field("IkPeakMax", false).ToString() != "-1" && ((XMLDataSource)this.DataSource).Field("IkPeakMax", false).ToString() != ".") {
					this.txtIkPeakMax1.Text = string.Format("{0:0.000}", System.Convert.ToDouble(((XMLDataSource)this.DataSource).Field("IkPeakMax", false), System.Globalization.CultureInfo.InvariantCulture));
				} else {
					this.txtIkPeakMax1.Text = "";
				}
			} catch (Exception ex) {
				// One failing field ends the handler. Fields after it in this method are not
				// reformatted for this row, and a message box appears for each row that fails.
				System.Windows.Forms.MessageBox.Show(ex.Message, "Rpt19 Detail");
			}
		}
		/// <summary>
		/// Runs for each page footer. It chooses the product logo, sets the page number and version
		/// lines, and writes the installation, customer and contractor blocks. Each "." value is
		/// written as empty text.
		/// </summary>
		private void pageFooter_Format(object sender, System.EventArgs e)
		{
			string strCorrHouseNo = "";
			string strCorrPostalDistr = "";
			try {
				// Contains("UK") matches any license country string with "UK" anywhere in it.
				// Matching strings get the DesignGenie resource image, and all others get the
				// febdok_logo image.
				if (CommonItems.strLicCountry.Contains("UK")) {
					bmpFebdokLogo.Image = SolreRen.Properties.Resources.DesignGenie;
				} else {
					bmpFebdokLogo.Image = SolreRen.Properties.Resources.febdok_logo;
				}
				//--sätter labels
				this.txtDesc.Text = SolreRen.Properties.Resources.IDS_RappName_19;
				// Adds the stored offset to PageNumber. With iStartPage set to 3, the stored value
				// is 2, and page 4 prints as "(6)".
				if (bMultiRpt == true) {
					this.txtPageNo.Text = string.Format("({0})", (int)this.fPageStart.Value + this.PageNumber);
				}
				// Each format string comes from resources and receives the raw field text. A "."
				// value is not filtered out here.
				this.txtFebdokVersion.Text = string.Format(SolreRen.Properties.Resources.IDS_FEBDOKVERSION_TXT, ((XMLDataSource)this.DataSource).Field("../FEBDOK/FEBDOKVersion", false).ToString());
				this.txtFebdokDate.Text = string.Format(SolreRen.Properties.Resources.IDS_FEBDOKDATE_TXT, ((XMLDataSource)this.DataSource).Field("../FEBDOK/FEBDOKVersionDate", false).ToString());
				//--fyller textfält
				if ((((XMLDataSource)this.DataSource).Field("../ProjectData/Installation/DesignBasis", false).ToString() != ".")) {
					this.txtSystemNek.Text = ((XMLDataSource)this.DataSource).Field("../ProjectData/Installation/DesignBasis", false).ToString();
				}
				// Writes the voltage and the system type side by side. For example, "400" and "DC"
				// become "400 V DC". The check tests SystemVoltage against "-1" and
				// DistributionSystem against ".", and only when both pass is the text written.
				if ((((XMLDataSource)this.DataSource).Field("../ProjectData/Installation/SystemVoltage", false).ToString() != "-1" && ((XMLDataSource)this.DataSource).Field("../ProjectData/Installation/DistributionSystem", false).ToString() != ".")) {
					this.txtSystemVolt.Text = string.Format("{0} V {1}", ((XMLDataSource)this.DataSource).Field("../ProjectData/Installation/SystemVoltage", false).ToString(), ((XMLDataSource)this.DataSource).Field("../ProjectData/Installation/DistributionSystem", false).ToString());
				}

				// The local names do not match their contents. strCorrHouseNo and
				// strCorrPostalDistr are reused as two general-purpose slots, here for the street
				// name and street number.
				if (((XMLDataSource)this.DataSource).Field("../ProjectData/Installation/StreetName", false).ToString() == ".") {
					strCorrHouseNo = "";
				} else {
					strCorrHouseNo = ((XMLDataSource)this.DataSource).Field("../ProjectData/Installation/StreetName", false).ToString();
				}
				if (((XMLDataSource)this.DataSource).Field("../ProjectData/Installation/StreetNumber", false).ToString() == ".") {
					strCorrPostalDistr = "";
				} else {
					strCorrPostalDistr = ((XMLDataSource)this.DataSource).Field("../ProjectData/Installation/StreetNumber", false).ToString();
				}
				// A name "A" with a number "12" gives "A 12". When both are ".", the result is a
				// single space.
				this.txtInstStreet.Text = string.Format("{0} {1}", strCorrHouseNo, strCorrPostalDistr);
				// Both slots are cleared before reuse, so a value from this pair cannot carry over
				// into the postal code and district below.
				strCorrHouseNo = strCorrPostalDistr = "";
				if (((XMLDataSource)this.DataSource).Field("../ProjectData/Installation/PostalCode", false).ToString() == ".") {
					strCorrHouseNo = "";
				} else {
					strCorrHouseNo = ((XMLDataSource)this.DataSource).Field("../ProjectData/Installation/PostalCode", false).ToString();
				}
				if (((XMLDataSource)this.DataSource).Field("../ProjectData/Installation/PostalDistrict", false).ToString() == ".") {
					strCorrPostalDistr = "";
				} else {
					strCorrPostalDistr = ((XMLDataSource)this.DataSource).Field("../ProjectData/Installation/PostalDistrict", false).ToString();
				}

				this.txtInstCity.Text = string.Format("{0} {1}", strCorrHouseNo, strCorrPostalDistr);
				strCorrHouseNo = strCorrPostalDistr = "";

				// For customer name and department, "." becomes empty text. Any other value,
				// including "", is copied unchanged.
				if (((XMLDataSource)this.DataSource).Field("../ProjectData/Customer/Name", false).ToString() != ".") {
					this.txtCustName.Text = ((XMLDataSource)this.DataSource).Field("../ProjectData/Customer/Name", false).ToString();
				} else {
					this.txtCustName.Text = "";
				}
				if (((XMLDataSource)this.DataSource).Field("../ProjectData/Customer/Department", false).ToString() != ".") {
					this.txtCustDep.Text = ((XMLDataSource)this.DataSource).Field("../ProjectData/Customer/Department", false).ToString();
				} else {
					this.txtCustDep.Text = "";
				}

				if (((XMLDataSource)this.DataSource).Field("../ProjectData/Customer/StreetAddress", false).ToString() == ".") {
					this.txtCustStreet.Text = "";
				} else {
					this.txtCustStreet.Text = ((XMLDataSource)this.DataSource).Field("../ProjectData/Customer/StreetAddress", false).ToString();
				}
				if (((XMLDataSource)this.DataSource).Field("../ProjectData/Customer/PostalAddress", false).ToString() == ".") {
					this.txtCustPostAdr.Text = "";
				} else {
					this.txtCustPostAdr.Text = ((XMLDataSource)this.DataSource).Field("../ProjectData/Customer/PostalAddress", false).ToString();
				}

				if (((XMLDataSource)this.DataSource).Field("../ProjectData/Customer/PostalCode", false).ToString() == ".") {
					strCorrHouseNo = "";
				} else {
					strCorrHouseNo = ((XMLDataSource)this.DataSource).Field("../ProjectData/Customer/PostalCode", false).ToString();
				}
				if (((XMLDataSource)this.DataSource).Field("../ProjectData/Customer/PostalDistrict", false).ToString() == ".") {
					strCorrPostalDistr = "";
				} else {
					strCorrPostalDistr = ((XMLDataSource)this.DataSource).Field("../ProjectData/Customer/PostalDistrict", false).ToString();
				}

				// Joins the customer postal code and district with a space, following the same
				// pattern as the installation's city line.
				this.txtCustPostCity.Text = string.Format("{0} {1}", strCorrHouseNo, strCorrPostalDistr);
				strCorrHouseNo = strCorrPostalDistr = "";


				// The contractor block follows the customer block field for field. Its postal-code
				// line goes into txtCtrPostalCity.
				if (((XMLDataSource)this.DataSource).Field("../ProjectData/Contractor/Name", false).ToString() != ".") {
					this.txtCtrName.Text = ((XMLDataSource)this.DataSource).Field("../ProjectData/Contractor/Name", false).ToString();
				} else {
					this.txtCtrName.Text = "";
				}
				if (((XMLDataSource)this.DataSource).Field("../ProjectData/Contractor/Department", false).ToString() != ".") {
					this.txtCtrDep.Text = ((XMLDataSource)this.DataSource).Field("../ProjectData/Contractor/Department", false).ToString();
				} else {
					this.txtCtrDep.Text = "";
				}

				if (((XMLDataSource)this.DataSource).Field("../ProjectData/Contractor/StreetAddress", false).ToString() == ".") {
					this.txtCtrStreet.Text = "";
				} else {
					this.txtCtrStreet.Text = ((XMLDataSource)this.DataSource).Field("../ProjectData/Contractor/StreetAddress", false).ToString();
				}
				if (((XMLDataSource)this.DataSource).Field("../ProjectData/Contractor/PostalAddress", false).ToString() == ".") {
					this.txtCtrPostal.Text = "";
				} else {
					this.txtCtrPostal.Text = ((XMLDataSource)this.DataSource).Field("../ProjectData/Contractor/PostalAddress", false).ToString();
				}

				if (((XMLDataSource)this.DataSource).Field("../ProjectData/Contractor/PostalCode", false).ToString() == ".") {
					strCorrHouseNo = "";
				} else {
					strCorrHouseNo = ((XMLDataSource)this.DataSource).Field("../ProjectData/Contractor/PostalCode", false).ToString();
				}
				if (((XMLDataSource)this.DataSource).Field("../ProjectData/Contractor/PostalDistrict", false).ToString() == ".") {
					strCorrPostalDistr = "";
				} else {
					strCorrPostalDistr = ((XMLDataSource)this.DataSource).Field("../ProjectData/Contractor/PostalDistrict", false).ToString();
				}

				this.txtCtrPostalCity.Text = string.Format("{0} {1}", strCorrHouseNo, strCorrPostalDistr);
				strCorrHouseNo = strCorrPostalDistr = "";


				// The first slot is reused for the phone number. "." becomes "" before the
				// IDS_PHONE_TXT format string is applied.
				if (((XMLDataSource)this.DataSource).Field("../ProjectData/Contractor/PhoneNumber", false).ToString() == ".") {
					strCorrHouseNo = "";
				} else {
					strCorrHouseNo = ((XMLDataSource)this.DataSource).Field("../ProjectData/Contractor/PhoneNumber", false).ToString();
				}
				this.txtCtrPhone.Text = string.Format(SolreRen.Properties.Resources.IDS_PHONE_TXT, strCorrHouseNo);
			} catch (Exception ex) {
				// Any exception in the footer ends filling for that page and shows the message and
				// its source. Footer fields not reached keep their earlier text.
				System.Windows.Forms.MessageBox.Show(ex.Message + "\n" + ex.Source, "Rpt13, Footer");
			}
		}


		/// <summary>
		/// Adds nothing to the base disposal. The logo image in imgLogoFile is not disposed here.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}
		//--Kod tillagd av verktyget

		#region ActiveReport Designer generated code
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDistributionBoardReferenceDesignation1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIk3pMax1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCosPhi3pMax1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIk3pMin1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCosPhi3pMin1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIk2pMax1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCosPhi2pMax1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIk2pMin1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCosPhi2pMin1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIk1pMax1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCosPhi1pMax1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIk1pMin1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCosPhi1pMin1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIk1peMin1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIk1peMax1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCosPhi1peMax1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCosPhi1peMin1;
		/// <summary>
		/// No DataField is bound. detail_Format fills it with either Zfor or Ik2peMin, depending on
		/// zfor and the design basis.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtItem1;
		/// <summary>
		/// No DataField is bound. detail_Format either blanks it or fills it with CosPhi2peMin.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtItem2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIkPeakMax1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
		private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfHead_Ik3pmin;
		private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfHead_Ik3pmax;
		private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfIk1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
		private GrapeCity.ActiveReports.SectionReportModel.CrossSectionBox crossSectionBox1;
		private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfIk2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
		private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfHead_Ik2pmax;
		private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfIk3;
		private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfHead_Ik2pmin;
		private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfHead_Ik1pmax;
		private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfHead_Ik1pmin;
		private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfHead_Ijfpmax;
		private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfHead_Ijfpmin;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtHeading1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5;
		private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfIk4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6;
		private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfIk5;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox7;
		private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfIk6;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox11;
		private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfIk7;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox12;
		private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfIk8;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox14;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtHeading3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox15;
		/// <summary>
		/// Holds rtfIk8's RTF only when the design basis matches none of "BS", "SFS" and "SS".
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfHead9;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSystemVolt;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape5;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox10;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape8;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape7;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape6;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape2;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape4;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape3;
		private GrapeCity.ActiveReports.SectionReportModel.Picture bmpFebdokLogo;
		private GrapeCity.ActiveReports.SectionReportModel.Picture bmpFirma;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrName;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrDep;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrStreet;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrPostalCity;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrPhone;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox8;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstStreet;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstCity;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox13;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustName;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustStreet;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustPostAdr;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustPostCity;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox9;
		private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfo1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDesc;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFebdokVersion;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFebdokDate;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape9;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSystemNek;
		private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfoPage;
		private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfoPageCount;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrPostal;
		private GrapeCity.ActiveReports.SectionReportModel.Label label1;
		private GrapeCity.ActiveReports.SectionReportModel.Label label2;
		private GrapeCity.ActiveReports.SectionReportModel.Label label3;
		private GrapeCity.ActiveReports.SectionReportModel.Label LblHeadTxt;
		private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
		private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustDep;
		/// <summary>
		/// Written only when bMultiRpt is true. It shows fPageStart plus PageNumber in parentheses.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPageNo;
		/// <summary>
		/// Integer calculated field with no formula. Its value comes only from the iStartPage
		/// setter, and the footer reads it through Value.
		/// </summary>
		private GrapeCity.ActiveReports.Data.Field fPageStart;

		/// <summary>
		/// Builds every control, places them in the header, detail and footer sections, and
		/// attaches the ReportStart and Format handlers. It also sets a default landscape page, 8.5
		/// x 11 in, with a print width of 10.85039 in (27.56 cm) and an XML source using the same
		/// "//DistributionBoard" pattern. ReportStart later replaces both with the caller's
		/// settings. Each control is wrapped in BeginInit/EndInit so its resources apply as one
		/// batch.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt19_A4L_A3p));
			GrapeCity.ActiveReports.Data.XMLDataSource xmlDataSource1 = new GrapeCity.ActiveReports.Data.XMLDataSource();
			this.txtDistributionBoardReferenceDesignation1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtIk3pMax1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCosPhi3pMax1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtIk3pMin1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCosPhi3pMin1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtIk2pMax1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCosPhi2pMax1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtIk2pMin1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCosPhi2pMin1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtIk1pMax1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCosPhi1pMax1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtIk1pMin1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCosPhi1pMin1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtIk1peMin1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtIk1peMax1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCosPhi1peMax1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCosPhi1peMin1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtItem1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtItem2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtIkPeakMax1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.rtfHead_Ik3pmin = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
			this.rtfHead_Ik3pmax = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
			this.rtfIk1 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
			this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.crossSectionBox1 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionBox();
			this.rtfIk2 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
			this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.rtfHead_Ik2pmax = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
			this.rtfIk3 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
			this.rtfHead_Ik2pmin = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
			this.rtfHead_Ik1pmax = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
			this.rtfHead_Ik1pmin = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
			this.rtfHead_Ijfpmax = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
			this.rtfHead_Ijfpmin = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
			this.txtHeading1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.rtfIk4 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
			this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.rtfIk5 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
			this.textBox7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.rtfIk6 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
			this.textBox11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.rtfIk7 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
			this.textBox12 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.rtfIk8 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
			this.textBox14 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtHeading3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox15 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.rtfHead9 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
			this.txtSystemVolt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.shape5 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.textBox10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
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
			this.textBox8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtInstStreet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtInstCity = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox13 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCustName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCustStreet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCustPostAdr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCustPostCity = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.reportInfo1 = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
			this.txtDesc = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtFebdokVersion = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtFebdokDate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.shape9 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.txtSystemNek = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.reportInfoPage = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
			this.reportInfoPageCount = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
			this.txtCtrPostal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.LblHeadTxt = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtCustDep = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtPageNo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			this.fPageStart = new GrapeCity.ActiveReports.Data.Field();
			((System.ComponentModel.ISupportInitialize)(this.txtDistributionBoardReferenceDesignation1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIk3pMax1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCosPhi3pMax1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIk3pMin1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCosPhi3pMin1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIk2pMax1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCosPhi2pMax1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIk2pMin1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCosPhi2pMin1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIk1pMax1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCosPhi1pMax1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIk1pMin1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCosPhi1pMin1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIk1peMin1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIk1peMax1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCosPhi1peMax1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCosPhi1peMin1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIkPeakMax1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHeading1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHeading3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSystemVolt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bmpFebdokLogo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bmpFirma)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrDep)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrStreet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrPostalCity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrPhone)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInstStreet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInstCity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustStreet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustPostAdr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustPostCity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDesc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFebdokVersion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFebdokDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSystemNek)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.reportInfoPage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.reportInfoPageCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrPostal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LblHeadTxt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustDep)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// txtDistributionBoardReferenceDesignation1
			// 
			this.txtDistributionBoardReferenceDesignation1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtDistributionBoardReferenceDesignation1.CanGrow = false;
			this.txtDistributionBoardReferenceDesignation1.DataField = "DistributionBoardReferenceDesignation";
			resources.ApplyResources(this.txtDistributionBoardReferenceDesignation1, "txtDistributionBoardReferenceDesignation1");
			this.txtDistributionBoardReferenceDesignation1.MultiLine = false;
			this.txtDistributionBoardReferenceDesignation1.Name = "txtDistributionBoardReferenceDesignation1";
			this.txtDistributionBoardReferenceDesignation1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// txtIk3pMax1
			// 
			this.txtIk3pMax1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtIk3pMax1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtIk3pMax1.CanGrow = false;
			this.txtIk3pMax1.DataField = "Ik3pMax";
			resources.ApplyResources(this.txtIk3pMax1, "txtIk3pMax1");
			this.txtIk3pMax1.MultiLine = false;
			this.txtIk3pMax1.Name = "txtIk3pMax1";
			// 
			// txtCosPhi3pMax1
			// 
			this.txtCosPhi3pMax1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCosPhi3pMax1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCosPhi3pMax1.CanGrow = false;
			this.txtCosPhi3pMax1.DataField = "CosPhi3pMax";
			resources.ApplyResources(this.txtCosPhi3pMax1, "txtCosPhi3pMax1");
			this.txtCosPhi3pMax1.MultiLine = false;
			this.txtCosPhi3pMax1.Name = "txtCosPhi3pMax1";
			// 
			// txtIk3pMin1
			// 
			this.txtIk3pMin1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtIk3pMin1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtIk3pMin1.CanGrow = false;
			this.txtIk3pMin1.DataField = "Ik3pMin";
			resources.ApplyResources(this.txtIk3pMin1, "txtIk3pMin1");
			this.txtIk3pMin1.MultiLine = false;
			this.txtIk3pMin1.Name = "txtIk3pMin1";
			// 
			// txtCosPhi3pMin1
			// 
			this.txtCosPhi3pMin1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCosPhi3pMin1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCosPhi3pMin1.CanGrow = false;
			this.txtCosPhi3pMin1.DataField = "CosPhi3pMin";
			resources.ApplyResources(this.txtCosPhi3pMin1, "txtCosPhi3pMin1");
			this.txtCosPhi3pMin1.MultiLine = false;
			this.txtCosPhi3pMin1.Name = "txtCosPhi3pMin1";
			// 
			// txtIk2pMax1
			// 
			this.txtIk2pMax1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtIk2pMax1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtIk2pMax1.CanGrow = false;
			this.txtIk2pMax1.DataField = "Ik2pMax";
			resources.ApplyResources(this.txtIk2pMax1, "txtIk2pMax1");
			this.txtIk2pMax1.MultiLine = false;
			this.txtIk2pMax1.Name = "txtIk2pMax1";
			// 
			// txtCosPhi2pMax1
			// 
			this.txtCosPhi2pMax1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCosPhi2pMax1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCosPhi2pMax1.CanGrow = false;
			this.txtCosPhi2pMax1.DataField = "CosPhi2pMax";
			resources.ApplyResources(this.txtCosPhi2pMax1, "txtCosPhi2pMax1");
			this.txtCosPhi2pMax1.MultiLine = false;
			this.txtCosPhi2pMax1.Name = "txtCosPhi2pMax1";
			// 
			// txtIk2pMin1
			// 
			this.txtIk2pMin1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtIk2pMin1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtIk2pMin1.CanGrow = false;
			this.txtIk2pMin1.DataField = "Ik2pMin";
			resources.ApplyResources(this.txtIk2pMin1, "txtIk2pMin1");
			this.txtIk2pMin1.MultiLine = false;
			this.txtIk2pMin1.Name = "txtIk2pMin1";
			// 
			// txtCosPhi2pMin1
			// 
			this.txtCosPhi2pMin1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCosPhi2pMin1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCosPhi2pMin1.CanGrow = false;
			this.txtCosPhi2pMin1.DataField = "CosPhi2pMin";
			resources.ApplyResources(this.txtCosPhi2pMin1, "txtCosPhi2pMin1");
			this.txtCosPhi2pMin1.MultiLine = false;
			this.txtCosPhi2pMin1.Name = "txtCosPhi2pMin1";
			// 
			// txtIk1pMax1
			// 
			this.txtIk1pMax1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtIk1pMax1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtIk1pMax1.CanGrow = false;
			this.txtIk1pMax1.DataField = "Ik1pMax";
			resources.ApplyResources(this.txtIk1pMax1, "txtIk1pMax1");
			this.txtIk1pMax1.MultiLine = false;
			this.txtIk1pMax1.Name = "txtIk1pMax1";
			// 
			// txtCosPhi1pMax1
			// 
			this.txtCosPhi1pMax1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCosPhi1pMax1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCosPhi1pMax1.CanGrow = false;
			this.txtCosPhi1pMax1.DataField = "CosPhi1pMax";
			resources.ApplyResources(this.txtCosPhi1pMax1, "txtCosPhi1pMax1");
			this.txtCosPhi1pMax1.MultiLine = false;
			this.txtCosPhi1pMax1.Name = "txtCosPhi1pMax1";
			// 
			// txtIk1pMin1
			// 
			this.txtIk1pMin1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtIk1pMin1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtIk1pMin1.CanGrow = false;
			this.txtIk1pMin1.DataField = "Ik1pMin";
			resources.ApplyResources(this.txtIk1pMin1, "txtIk1pMin1");
			this.txtIk1pMin1.MultiLine = false;
			this.txtIk1pMin1.Name = "txtIk1pMin1";
			// 
			// txtCosPhi1pMin1
			// 
			this.txtCosPhi1pMin1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCosPhi1pMin1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCosPhi1pMin1.CanGrow = false;
			this.txtCosPhi1pMin1.DataField = "CosPhi1pMin";
			resources.ApplyResources(this.txtCosPhi1pMin1, "txtCosPhi1pMin1");
			this.txtCosPhi1pMin1.MultiLine = false;
			this.txtCosPhi1pMin1.Name = "txtCosPhi1pMin1";
			// 
			// txtIk1peMin1
			// 
			this.txtIk1peMin1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtIk1peMin1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtIk1peMin1.CanGrow = false;
			this.txtIk1peMin1.DataField = "Ik1peMin";
			resources.ApplyResources(this.txtIk1peMin1, "txtIk1peMin1");
			this.txtIk1peMin1.MultiLine = false;
			this.txtIk1peMin1.Name = "txtIk1peMin1";
			// 
			// txtIk1peMax1
			// 
			this.txtIk1peMax1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtIk1peMax1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtIk1peMax1.CanGrow = false;
			this.txtIk1peMax1.DataField = "Ik1peMax";
			resources.ApplyResources(this.txtIk1peMax1, "txtIk1peMax1");
			this.txtIk1peMax1.MultiLine = false;
			this.txtIk1peMax1.Name = "txtIk1peMax1";
			// 
			// txtCosPhi1peMax1
			// 
			this.txtCosPhi1peMax1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCosPhi1peMax1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCosPhi1peMax1.CanGrow = false;
			this.txtCosPhi1peMax1.DataField = "CosPhi1peMax";
			resources.ApplyResources(this.txtCosPhi1peMax1, "txtCosPhi1peMax1");
			this.txtCosPhi1peMax1.MultiLine = false;
			this.txtCosPhi1peMax1.Name = "txtCosPhi1peMax1";
			// 
			// txtCosPhi1peMin1
			// 
			this.txtCosPhi1peMin1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCosPhi1peMin1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCosPhi1peMin1.CanGrow = false;
			this.txtCosPhi1peMin1.DataField = "CosPhi1peMin";
			resources.ApplyResources(this.txtCosPhi1peMin1, "txtCosPhi1peMin1");
			this.txtCosPhi1peMin1.MultiLine = false;
			this.txtCosPhi1peMin1.Name = "txtCosPhi1peMin1";
			// 
			// txtItem1
			// 
			this.txtItem1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtItem1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtItem1.CanGrow = false;

			resources.ApplyResources(this.txtItem1, "txtItem1");
			this.txtItem1.MultiLine = false;
			this.txtItem1.Name = "txtItem1";
			// 
			// txtItem2
			// 
			this.txtItem2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtItem2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtItem2.CanGrow = false;
			resources.ApplyResources(this.txtItem2, "txtItem2");
			this.txtItem2.MultiLine = false;
			this.txtItem2.Name = "txtItem2";
			// 
			// txtIkPeakMax1
			// 
			this.txtIkPeakMax1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtIkPeakMax1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtIkPeakMax1.CanGrow = false;
			this.txtIkPeakMax1.DataField = "IkPeakMax";
			resources.ApplyResources(this.txtIkPeakMax1, "txtIkPeakMax1");
			this.txtIkPeakMax1.MultiLine = false;
			this.txtIkPeakMax1.Name = "txtIkPeakMax1";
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
			// rtfHead_Ik3pmin
			// 
			this.rtfHead_Ik3pmin.AutoReplaceFields = true;
			this.rtfHead_Ik3pmin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
			this.rtfHead_Ik3pmin.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfHead_Ik3pmin.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfHead_Ik3pmin.CanGrow = false;
			this.rtfHead_Ik3pmin.Font = new System.Drawing.Font("Arial", 10F);
			resources.ApplyResources(this.rtfHead_Ik3pmin, "rtfHead_Ik3pmin");
			this.rtfHead_Ik3pmin.Multiline = false;
			this.rtfHead_Ik3pmin.Name = "rtfHead_Ik3pmin";
			// 
			// rtfHead_Ik3pmax
			// 
			this.rtfHead_Ik3pmax.AutoReplaceFields = true;
			this.rtfHead_Ik3pmax.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
			this.rtfHead_Ik3pmax.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfHead_Ik3pmax.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfHead_Ik3pmax.CanGrow = false;
			this.rtfHead_Ik3pmax.Font = new System.Drawing.Font("Arial", 10F);
			resources.ApplyResources(this.rtfHead_Ik3pmax, "rtfHead_Ik3pmax");
			this.rtfHead_Ik3pmax.Multiline = false;
			this.rtfHead_Ik3pmax.Name = "rtfHead_Ik3pmax";
			// 
			// rtfIk1
			// 
			this.rtfIk1.AutoReplaceFields = true;
			this.rtfIk1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
			this.rtfIk1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfIk1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfIk1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfIk1.CanGrow = false;
			this.rtfIk1.Font = new System.Drawing.Font("Arial", 10F);
			resources.ApplyResources(this.rtfIk1, "rtfIk1");
			this.rtfIk1.Multiline = false;
			this.rtfIk1.Name = "rtfIk1";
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
			// rtfIk2
			// 
			this.rtfIk2.AutoReplaceFields = true;
			this.rtfIk2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
			this.rtfIk2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfIk2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfIk2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfIk2.CanGrow = false;
			this.rtfIk2.Font = new System.Drawing.Font("Arial", 10F);
			resources.ApplyResources(this.rtfIk2, "rtfIk2");
			this.rtfIk2.Multiline = false;
			this.rtfIk2.Name = "rtfIk2";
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
			// 
			// rtfHead_Ik2pmax
			// 
			this.rtfHead_Ik2pmax.AutoReplaceFields = true;
			this.rtfHead_Ik2pmax.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
			this.rtfHead_Ik2pmax.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfHead_Ik2pmax.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfHead_Ik2pmax.CanGrow = false;
			this.rtfHead_Ik2pmax.Font = new System.Drawing.Font("Arial", 10F);
			resources.ApplyResources(this.rtfHead_Ik2pmax, "rtfHead_Ik2pmax");
			this.rtfHead_Ik2pmax.Multiline = false;
			this.rtfHead_Ik2pmax.Name = "rtfHead_Ik2pmax";
			// 
			// rtfIk3
			// 
			this.rtfIk3.AutoReplaceFields = true;
			this.rtfIk3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
			this.rtfIk3.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfIk3.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfIk3.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfIk3.CanGrow = false;
			this.rtfIk3.Font = new System.Drawing.Font("Arial", 10F);
			resources.ApplyResources(this.rtfIk3, "rtfIk3");
			this.rtfIk3.Multiline = false;
			this.rtfIk3.Name = "rtfIk3";
			// 
			// rtfHead_Ik2pmin
			// 
			this.rtfHead_Ik2pmin.AutoReplaceFields = true;
			this.rtfHead_Ik2pmin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
			this.rtfHead_Ik2pmin.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfHead_Ik2pmin.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfHead_Ik2pmin.CanGrow = false;
			this.rtfHead_Ik2pmin.Font = new System.Drawing.Font("Arial", 10F);
			resources.ApplyResources(this.rtfHead_Ik2pmin, "rtfHead_Ik2pmin");
			this.rtfHead_Ik2pmin.Multiline = false;
			this.rtfHead_Ik2pmin.Name = "rtfHead_Ik2pmin";
			// 
			// rtfHead_Ik1pmax
			// 
			this.rtfHead_Ik1pmax.AutoReplaceFields = true;
			this.rtfHead_Ik1pmax.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
			this.rtfHead_Ik1pmax.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfHead_Ik1pmax.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfHead_Ik1pmax.CanGrow = false;
			this.rtfHead_Ik1pmax.Font = new System.Drawing.Font("Arial", 10F);
			resources.ApplyResources(this.rtfHead_Ik1pmax, "rtfHead_Ik1pmax");
			this.rtfHead_Ik1pmax.Multiline = false;
			this.rtfHead_Ik1pmax.Name = "rtfHead_Ik1pmax";
			// 
			// rtfHead_Ik1pmin
			// 
			this.rtfHead_Ik1pmin.AutoReplaceFields = true;
			this.rtfHead_Ik1pmin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
			this.rtfHead_Ik1pmin.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfHead_Ik1pmin.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfHead_Ik1pmin.CanGrow = false;
			this.rtfHead_Ik1pmin.Font = new System.Drawing.Font("Arial", 10F);
			resources.ApplyResources(this.rtfHead_Ik1pmin, "rtfHead_Ik1pmin");
			this.rtfHead_Ik1pmin.Multiline = false;
			this.rtfHead_Ik1pmin.Name = "rtfHead_Ik1pmin";
			// 
			// rtfHead_Ijfpmax
			// 
			this.rtfHead_Ijfpmax.AutoReplaceFields = true;
			this.rtfHead_Ijfpmax.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
			this.rtfHead_Ijfpmax.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfHead_Ijfpmax.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfHead_Ijfpmax.CanGrow = false;
			this.rtfHead_Ijfpmax.Font = new System.Drawing.Font("Arial", 10F);
			resources.ApplyResources(this.rtfHead_Ijfpmax, "rtfHead_Ijfpmax");
			this.rtfHead_Ijfpmax.Multiline = false;
			this.rtfHead_Ijfpmax.Name = "rtfHead_Ijfpmax";
			// 
			// rtfHead_Ijfpmin
			// 
			this.rtfHead_Ijfpmin.AutoReplaceFields = true;
			this.rtfHead_Ijfpmin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
			this.rtfHead_Ijfpmin.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfHead_Ijfpmin.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfHead_Ijfpmin.CanGrow = false;
			this.rtfHead_Ijfpmin.Font = new System.Drawing.Font("Arial", 10F);
			resources.ApplyResources(this.rtfHead_Ijfpmin, "rtfHead_Ijfpmin");
			this.rtfHead_Ijfpmin.Multiline = false;
			this.rtfHead_Ijfpmin.Name = "rtfHead_Ijfpmin";
			// 
			// txtHeading1
			// 
			this.txtHeading1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtHeading1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtHeading1.CanGrow = false;
			resources.ApplyResources(this.txtHeading1, "txtHeading1");
			this.txtHeading1.MultiLine = false;
			this.txtHeading1.Name = "txtHeading1";
			// 
			// textBox1
			// 
			this.textBox1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox1.CanGrow = false;
			resources.ApplyResources(this.textBox1, "textBox1");
			this.textBox1.MultiLine = false;
			this.textBox1.Name = "textBox1";
			// 
			// textBox5
			// 
			this.textBox5.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox5.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox5.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox5.CanGrow = false;
			resources.ApplyResources(this.textBox5, "textBox5");
			this.textBox5.MultiLine = false;
			this.textBox5.Name = "textBox5";
			// 
			// rtfIk4
			// 
			this.rtfIk4.AutoReplaceFields = true;
			this.rtfIk4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
			this.rtfIk4.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfIk4.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfIk4.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfIk4.CanGrow = false;
			this.rtfIk4.Font = new System.Drawing.Font("Arial", 10F);
			resources.ApplyResources(this.rtfIk4, "rtfIk4");
			this.rtfIk4.Multiline = false;
			this.rtfIk4.Name = "rtfIk4";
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
			// 
			// rtfIk5
			// 
			this.rtfIk5.AutoReplaceFields = true;
			this.rtfIk5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
			this.rtfIk5.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfIk5.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfIk5.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfIk5.CanGrow = false;
			this.rtfIk5.Font = new System.Drawing.Font("Arial", 10F);
			resources.ApplyResources(this.rtfIk5, "rtfIk5");
			this.rtfIk5.Multiline = false;
			this.rtfIk5.Name = "rtfIk5";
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
			// 
			// rtfIk6
			// 
			this.rtfIk6.AutoReplaceFields = true;
			this.rtfIk6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
			this.rtfIk6.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfIk6.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfIk6.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfIk6.CanGrow = false;
			this.rtfIk6.Font = new System.Drawing.Font("Arial", 10F);
			resources.ApplyResources(this.rtfIk6, "rtfIk6");
			this.rtfIk6.Multiline = false;
			this.rtfIk6.Name = "rtfIk6";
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
			// 
			// rtfIk7
			// 
			this.rtfIk7.AutoReplaceFields = true;
			this.rtfIk7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
			this.rtfIk7.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfIk7.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfIk7.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfIk7.CanGrow = false;
			this.rtfIk7.Font = new System.Drawing.Font("Arial", 10F);
			resources.ApplyResources(this.rtfIk7, "rtfIk7");
			this.rtfIk7.Multiline = false;
			this.rtfIk7.Name = "rtfIk7";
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
			// 
			// rtfIk8
			// 
			this.rtfIk8.AutoReplaceFields = true;
			this.rtfIk8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
			this.rtfIk8.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfIk8.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfIk8.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfIk8.CanGrow = false;
			this.rtfIk8.Font = new System.Drawing.Font("Arial", 10F);
			resources.ApplyResources(this.rtfIk8, "rtfIk8");
			this.rtfIk8.Multiline = false;
			this.rtfIk8.Name = "rtfIk8";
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
			// 
			// txtHeading3
			// 
			this.txtHeading3.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtHeading3.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtHeading3.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtHeading3.CanGrow = false;
			resources.ApplyResources(this.txtHeading3, "txtHeading3");
			this.txtHeading3.MultiLine = false;
			this.txtHeading3.Name = "txtHeading3";
			// 
			// textBox15
			// 
			this.textBox15.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox15.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox15.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox15.CanGrow = false;
			resources.ApplyResources(this.textBox15, "textBox15");
			this.textBox15.MultiLine = false;
			this.textBox15.Name = "textBox15";
			// 
			// rtfHead9
			// 
			this.rtfHead9.AutoReplaceFields = true;
			this.rtfHead9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
			this.rtfHead9.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfHead9.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfHead9.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfHead9.CanGrow = false;
			this.rtfHead9.Font = new System.Drawing.Font("Arial", 10F);
			resources.ApplyResources(this.rtfHead9, "rtfHead9");
			this.rtfHead9.Multiline = false;
			this.rtfHead9.Name = "rtfHead9";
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
			// textBox10
			// 
			this.textBox10.DataField = "../ProjectData/Installation/Name";
			resources.ApplyResources(this.textBox10, "textBox10");
			this.textBox10.Name = "textBox10";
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
			// textBox8
			// 
			this.textBox8.CanGrow = false;
			resources.ApplyResources(this.textBox8, "textBox8");
			this.textBox8.Name = "textBox8";
			// 
			// txtInstStreet
			// 
			this.txtInstStreet.CanGrow = false;
			resources.ApplyResources(this.txtInstStreet, "txtInstStreet");
			this.txtInstStreet.MultiLine = false;
			this.txtInstStreet.Name = "txtInstStreet";
			// 
			// txtInstCity
			// 
			resources.ApplyResources(this.txtInstCity, "txtInstCity");
			this.txtInstCity.Name = "txtInstCity";
			// 
			// textBox13
			// 
			resources.ApplyResources(this.textBox13, "textBox13");
			this.textBox13.Name = "textBox13";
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
			resources.ApplyResources(this.txtCustStreet, "txtCustStreet");
			this.txtCustStreet.Name = "txtCustStreet";
			// 
			// txtCustPostAdr
			// 
			resources.ApplyResources(this.txtCustPostAdr, "txtCustPostAdr");
			this.txtCustPostAdr.Name = "txtCustPostAdr";
			// 
			// txtCustPostCity
			// 
			resources.ApplyResources(this.txtCustPostCity, "txtCustPostCity");
			this.txtCustPostCity.Name = "txtCustPostCity";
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
			// LblHeadTxt
			// 
			this.LblHeadTxt.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.LblHeadTxt, "LblHeadTxt");
			this.LblHeadTxt.Name = "LblHeadTxt";
			// 
			// txtCustDep
			// 
			this.txtCustDep.CanGrow = false;
			resources.ApplyResources(this.txtCustDep, "txtCustDep");
			this.txtCustDep.MultiLine = false;
			this.txtCustDep.Name = "txtCustDep";
			// 
			// txtPageNo
			// 
			resources.ApplyResources(this.txtPageNo, "txtPageNo");
			this.txtPageNo.Name = "txtPageNo";
			// 
			// detail
			// 
			this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtDistributionBoardReferenceDesignation1,
            this.txtIk3pMax1,
            this.txtCosPhi3pMax1,
            this.txtIk3pMin1,
            this.txtCosPhi3pMin1,
            this.txtIk2pMax1,
            this.txtCosPhi2pMax1,
            this.txtIk2pMin1,
            this.txtCosPhi2pMin1,
            this.txtIk1pMax1,
            this.txtCosPhi1pMax1,
            this.txtIk1pMin1,
            this.txtCosPhi1pMin1,
            this.txtIk1peMin1,
            this.txtIk1peMax1,
            this.txtCosPhi1peMax1,
            this.txtCosPhi1peMin1,
            this.txtItem1,
            this.txtItem2,
            this.txtIkPeakMax1});
			this.detail.Height = 0.2007874F;
			this.detail.KeepTogether = true;
			this.detail.Name = "detail";
			this.detail.Format += new System.EventHandler(this.detail_Format);
			// 
			// pageHeader
			// 
			this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox3,
            this.rtfHead_Ik3pmin,
            this.rtfHead_Ik3pmax,
            this.rtfIk1,
            this.textBox2,
            this.crossSectionBox1,
            this.rtfIk2,
            this.textBox4,
            this.rtfHead_Ik2pmax,
            this.rtfIk3,
            this.rtfHead_Ik2pmin,
            this.rtfHead_Ik1pmax,
            this.rtfHead_Ik1pmin,
            this.rtfHead_Ijfpmax,
            this.rtfHead_Ijfpmin,
            this.txtHeading1,
            this.textBox1,
            this.textBox5,
            this.rtfIk4,
            this.textBox6,
            this.rtfIk5,
            this.textBox7,
            this.rtfIk6,
            this.textBox11,
            this.rtfIk7,
            this.textBox12,
            this.rtfIk8,
            this.textBox14,
            this.txtHeading3,
            this.textBox15,
            this.rtfHead9,
            this.LblHeadTxt});
			this.pageHeader.Height = 0.9212599F;
			this.pageHeader.Name = "pageHeader";
			this.pageHeader.Format += new System.EventHandler(this.pageHeader_Format);
			// 
			// pageFooter
			// 
			this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtSystemVolt,
            this.shape5,
            this.textBox10,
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
            this.textBox8,
            this.txtInstStreet,
            this.txtInstCity,
            this.textBox13,
            this.txtCustName,
            this.txtCustStreet,
            this.txtCustPostAdr,
            this.txtCustPostCity,
            this.textBox9,
            this.reportInfo1,
            this.txtDesc,
            this.txtFebdokVersion,
            this.txtFebdokDate,
            this.shape9,
            this.txtSystemNek,
            this.reportInfoPage,
            this.reportInfoPageCount,
            this.txtCtrPostal,
            this.label1,
            this.label2,
            this.label3,
            this.txtCustDep,
            this.txtPageNo});
			this.pageFooter.Height = 1.188889F;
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
			this.MasterReport = false;
			this.CalculatedFields.Add(fPageStart);

			xmlDataSource1.FileURL = "\\\\psf\\Home\\Documents\\FEBDOKversion\\FEBDOKfiles\\OtherFiles\\Reports\\FebDok_Dokuments_XML\\FEBDOK_DocumentXML_Type19.xml";
			xmlDataSource1.RecordsetPattern = "//DistributionBoard";
			this.DataSource = xmlDataSource1;
			// 
			// PageSettings
			// 
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Margins.Bottom = 0.39375F;
			this.PageSettings.Margins.Left = 0.39375F;
			this.PageSettings.Margins.Right = 0.39375F;
			this.PageSettings.Margins.Top = 0.3937008F;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
			this.PageSettings.PaperName = "Custom paper";
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 10.85039F;

			this.Sections.Add(this.pageHeader);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.pageFooter);
			// 
			// StyleSheet
			// 
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font" +
				"-size: 10pt; color: Black; ddo-char-set: 0; vertical-align: middle", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ddo-char-set: 204", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			this.ReportStart += new System.EventHandler(this.Rpt19_A4L_A3p_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.txtDistributionBoardReferenceDesignation1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIk3pMax1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCosPhi3pMax1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIk3pMin1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCosPhi3pMin1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIk2pMax1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCosPhi2pMax1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIk2pMin1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCosPhi2pMin1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIk1pMax1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCosPhi1pMax1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIk1pMin1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCosPhi1pMin1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIk1peMin1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIk1peMax1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCosPhi1peMax1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCosPhi1peMin1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIkPeakMax1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHeading1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHeading3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSystemVolt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bmpFebdokLogo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bmpFirma)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrDep)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrStreet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrPostalCity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrPhone)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInstStreet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInstCity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustStreet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustPostAdr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustPostCity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDesc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFebdokVersion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFebdokDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSystemNek)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.reportInfoPage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.reportInfoPageCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrPostal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LblHeadTxt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustDep)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}
}
