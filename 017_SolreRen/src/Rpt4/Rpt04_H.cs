/*
 * Renders one detail section for each record of an XML data source, showing high-voltage network
 * values such as system voltage, short-circuit power and current, cos phi and earthing data. The
 * constructor runs the designer setup and then turns on disk caching. For each record,
 * ActiveReports raises the detail section's Format event, and detail_Format reads the record's
 * fields, formats them with units and decides which rows to show. The string values "." and "-1"
 * count as "no value": a numeric row then prints only a colon, and a comment box prints nothing.
 * Rows for earth fault leakage, earthing resistance, RCD tripping current and the two cos phi
 * values appear or hide depending on the distribution type and on whether a cos phi value exists.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading;
using DDCssLib;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Data;
using GrapeCity.ActiveReports.SectionReportModel;

namespace SolreRen.Rpt4
{
	/// <summary>
	/// Section report whose layout is built in InitializeComponent and whose per-record content is
	/// filled in by detail_Format, which is hooked to detail.Format during that setup.
	/// </summary>
	public class Rpt04_H : SectionReport
	{
		/// <summary>
		/// Builds the controls and data source first, so the cache settings below apply to the
		/// finished report document.
		/// </summary>
		public Rpt04_H ()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent ();
			// Rendered pages are cached in files rather than held in memory, which keeps memory
			// use lower for long documents.
			Document.CacheToDisk = true;
			// The cache lives in the current user's temporary folder as returned by
			// Path.GetTempPath.
			Document.CacheToDiskLocation = Path.GetTempPath ();
		}

		/// <summary>
		/// Runs once for each record before the detail section is laid out. It resets every value
		/// box, then reads each field relative to the current record node and writes formatted text
		/// or changes visibility. The order matters: the reset has to come before the try block, so
		/// that a failure partway through leaves later boxes at their reset values rather than at
		/// the previous record's values.
		/// </summary>
		private void detail_Format (object sender, EventArgs e)
		{
			// The header labels take their colours from the shared CommonItems values on every
			// record, so a change to those values shows up without rebuilding the report.
			label3.BackColor = CommonItems.clBackGround;
			label3.ForeColor = CommonItems.clForeGround;
			label5.BackColor = CommonItems.clBackGround;
			label5.ForeColor = CommonItems.clForeGround;

			// The rich text in rtfIkmax and rtfIkmin is loaded from culture-specific resources in
			// InitializeComponent. The en-GB text contains "scmax"/"scmin", while the other texts
			// contain "kmax"/"kmin", so the search string and selection length depend on the UI
			// culture.
			if (Thread.CurrentThread.CurrentUICulture.Name == "en-GB") {
				// Find returns -1 when the text is absent, and in that case the formatting step is
				// skipped. Find is called a second time to get the start index for the selection.
				if (rtfIkmax.Find ("scmax") != -1)  {
					// Selects only the five letters of "scmax". Any character before them, such as
					// a leading letter, keeps its normal position.
					rtfIkmax.SelectionStart = rtfIkmax.Find ("scmax");
					rtfIkmax.SelectionLength = 5;
					// A character offset of -0.03 shifts the selected letters down from the
					// baseline, so they print like a subscript after the preceding symbol.
					rtfIkmax.SelectionCharOffset = -0.03f;
				}
				// Same lowering for the minimum value's text, searched in rtfIkmin instead of
				// rtfIkmax.
				if (rtfIkmin.Find ("scmin") != -1) {
					rtfIkmin.SelectionStart = rtfIkmin.Find ("scmin");
					rtfIkmin.SelectionLength = 5;
					rtfIkmin.SelectionCharOffset = -0.03f;
				}
			} else {
				// Non-en-GB resource text: the selection length is 4, to match "kmax".
				if (rtfIkmax.Find ("kmax") != -1) {
					rtfIkmax.SelectionStart = rtfIkmax.Find ("kmax");
					rtfIkmax.SelectionLength = 4;
					rtfIkmax.SelectionCharOffset = -0.03f;
				}
				// Same four-letter lowering for "kmin" in the minimum value's rich text.
				if (rtfIkmin.Find ("kmin") != -1) {
					rtfIkmin.SelectionStart = rtfIkmin.Find ("kmin");
					rtfIkmin.SelectionLength = 4;
					rtfIkmin.SelectionCharOffset = -0.03f;
				}
			}
			// Every value starts unset for each record, so nothing from the previous record prints
			// when a field of this record cannot be read.
			txtMaxEarthFaultLeakageCurrent.Text = ":";
			txtMinEarthFaultLeakageCurrent.Text = ":";
			txtMaxEarthingResistance.Text = ":";
			txtLargestTrippingCurrentRCD.Text = ":";
			txtNetworkSystemVoltage.Text = ":";
			txtMaxShortCircuitPower.Text = ":";
			txtIkmax.Text = ":";
			txtIkmaxCos.Text = ":";
			txtIkmin.Text = ":";
			txtIkminCos.Text = ":";
			txtMinShortCircuitPower.Text = ":";
			txtDateProvided.Text = ":";
			txtRefDno.Text = ":";
			// The two comment boxes reset to an empty string rather than ":", because their filled
			// form has no leading colon either.
			txtHighVoltComment.Text = "";
			txtComment.Text = "";
			try {
				// Only distribution type "IT" shows the pair of earth fault leakage rows. Any
				// other value, including an empty string, hides both labels and both value boxes.
				if (((XMLDataSource)DataSource).Field ("../DistributionBoard/DistributionType", false).ToString () == "IT") {
					lblMaxEarthFaultLeakageCurrent.Visible = true;
					txtMaxEarthFaultLeakageCurrent.Visible = true;
					lblMinEarthFaultLeakageCurrent.Visible = true;
					txtMinEarthFaultLeakageCurrent.Visible = true;
					// The absence test compares strings exactly. Only "." or "-1" count as
					// missing, so "-1.0" or an empty string reaches the numeric branch instead.
					if (((XMLDataSource)DataSource).Field ("../HighVoltageNetwork/MaxEarthFaultLeakageCurrent", false).ToString () == "." || ((XMLDataSource)DataSource).Field ("../HighVoltageNetwork/MaxEarthFaultLeakageCurrent", false).ToString () == "-1") {
						txtMaxEarthFaultLeakageCurrent.Text = ":";
					} else {
						// The value is parsed with the invariant culture, so "12.5" in the XML
						// always reads as twelve and a half. string.Format without a provider
						// writes with the current culture, though. For example, 12.345 gives ":
						// 12.3", followed by two tabs and "mA", and under a comma-decimal culture
						// it would print "12,3". The "#0.0" pattern keeps one digit before the
						// point, so 0.04 prints "0.0".
						txtMaxEarthFaultLeakageCurrent.Text = string.Format (": {0:#0.0}\t\tmA", Convert.ToDouble (((XMLDataSource)DataSource).Field ("../HighVoltageNetwork/MaxEarthFaultLeakageCurrent", false), CultureInfo.InvariantCulture));
					}
                    
					// Same sentinel test and formatting as the maximum value, applied to the
					// minimum earth fault leakage current.
					if (((XMLDataSource)DataSource).Field ("../HighVoltageNetwork/MinEarthFaultLeakageCurrent", false).ToString () == "." || ((XMLDataSource)DataSource).Field ("../HighVoltageNetwork/MinEarthFaultLeakageCurrent", false).ToString () == "-1") {
						txtMinEarthFaultLeakageCurrent.Text = ":";
					} else {
						txtMinEarthFaultLeakageCurrent.Text = string.Format (": {0:#0.0}\t\tmA", Convert.ToDouble (((XMLDataSource)DataSource).Field ("../HighVoltageNetwork/MinEarthFaultLeakageCurrent", false), CultureInfo.InvariantCulture));
					}
				} else {
					// Hidden boxes still hold the ":" from the reset, but they do not print.
					lblMaxEarthFaultLeakageCurrent.Visible = false;
					txtMaxEarthFaultLeakageCurrent.Visible = false;
					lblMinEarthFaultLeakageCurrent.Visible = false;
					txtMinEarthFaultLeakageCurrent.Visible = false;
				}

				// The three TN types hide the earthing resistance and RCD rows. Every other type
				// shows them, including IT, so an IT record shows all four optional rows, and a
				// TN-S record shows none of them.
				if (((XMLDataSource)DataSource).Field ("../DistributionBoard/DistributionType", false).ToString () == "TN-S" ||
					((XMLDataSource)DataSource).Field ("../DistributionBoard/DistributionType", false).ToString () == "TN-C" ||
					((XMLDataSource)DataSource).Field ("../DistributionBoard/DistributionType", false).ToString () == "TN-C-S") {
					lblMaxEarthingResistance.Visible = false;
					txtMaxEarthingResistance.Visible = false;
					lblLargestTrippingCurrentRCD.Visible = false;
					txtLargestTrippingCurrentRCD.Visible = false;
				} else {
					lblMaxEarthingResistance.Visible = true;
					txtMaxEarthingResistance.Visible = true;
					lblLargestTrippingCurrentRCD.Visible = true;
					txtLargestTrippingCurrentRCD.Visible = true;
					// Same "." / "-1" test as above. Missing resistance prints only ":".
					if (((XMLDataSource)DataSource).Field ("../HighVoltageNetwork/MaxEarthingResistance", false).ToString () == "." || ((XMLDataSource)DataSource).Field ("../HighVoltageNetwork/MaxEarthingResistance", false).ToString () == "-1") {
						txtMaxEarthingResistance.Text = ":";
					} else {
						// One decimal plus the ohm sign. For example, 2.25 formats as ": 2.3" or
						// ": 2.2", following .NET rounding of the binary double, followed by two
						// tabs and "Ω".
						txtMaxEarthingResistance.Text = string.Format (": {0:#0.0}\t\tΩ", Convert.ToDouble (((XMLDataSource)DataSource).Field ("../HighVoltageNetwork/MaxEarthingResistance", false), CultureInfo.InvariantCulture));
					}
					if (((XMLDataSource)DataSource).Field ("../HighVoltageNetwork/LargestTrippingCurrentRCD", false).ToString () == "." || ((XMLDataSource)DataSource).Field ("../HighVoltageNetwork/LargestTrippingCurrentRCD", false).ToString () == "-1") {
						txtLargestTrippingCurrentRCD.Text = ":";
					} else {
						// Tripping current uses the same one-decimal mA layout as the leakage
						// currents.
						txtLargestTrippingCurrentRCD.Text = string.Format (": {0:#0.0}\t\tmA", Convert.ToDouble (((XMLDataSource)DataSource).Field ("../HighVoltageNetwork/LargestTrippingCurrentRCD", false), CultureInfo.InvariantCulture));
					}
				}

				// Network voltage prints with one decimal in kV. For example, 20 gives ": 20.0"
				// followed by two tabs and "kV".
				if (((XMLDataSource)DataSource).Field ("../HighVoltageNetwork/NetworkSystemVoltage", false).ToString () == "." || ((XMLDataSource)DataSource).Field ("../HighVoltageNetwork/NetworkSystemVoltage", false).ToString () == "-1") {
					txtNetworkSystemVoltage.Text = ":";
				} else {
					txtNetworkSystemVoltage.Text = string.Format (": {0:#0.0}\t\tkV", Convert.ToDouble (((XMLDataSource)DataSource).Field ("../HighVoltageNetwork/NetworkSystemVoltage", false), CultureInfo.InvariantCulture));
				}

				// Maximum short-circuit power prints with one decimal in MVA.
				if (((XMLDataSource)DataSource).Field ("../HighVoltageNetwork/MaxShortCircuitPower", false).ToString () == "." || ((XMLDataSource)DataSource).Field ("../HighVoltageNetwork/MaxShortCircuitPower", false).ToString () == "-1") {
					txtMaxShortCircuitPower.Text = ":";
				} else {
					txtMaxShortCircuitPower.Text = string.Format (": {0:#0.0}\t\tMVA", Convert.ToDouble (((XMLDataSource)DataSource).Field ("../HighVoltageNetwork/MaxShortCircuitPower", false), CultureInfo.InvariantCulture));
				}
				// Short-circuit currents use three decimals instead of one. For example, 12.3456
				// prints as ": 12.346" followed by two tabs and "kA".
				if (((XMLDataSource)DataSource).Field ("../HighVoltageNetwork/MaxShortCircuitCurrent", false).ToString () == "." || ((XMLDataSource)DataSource).Field ("../HighVoltageNetwork/MaxShortCircuitCurrent", false).ToString () == "-1") {
					txtIkmax.Text = ":";
				} else {
					txtIkmax.Text = string.Format (": {0:#0.000}\t\tkA", Convert.ToDouble (((XMLDataSource)DataSource).Field ("../HighVoltageNetwork/MaxShortCircuitCurrent", false), CultureInfo.InvariantCulture));
				}

				// With no cos phi, the cos phi row under Ikmax is hidden. The designer gives
				// txtIkmax and rtfIkmax no bottom border and relies on the row below to close the
				// box, so here they receive a solid bottom edge instead.
				if (((XMLDataSource)DataSource).Field ("../HighVoltageNetwork/MaxShortCircuitCurrentCosphi", false).ToString () == "." || ((XMLDataSource)DataSource).Field ("../HighVoltageNetwork/MaxShortCircuitCurrentCosphi", false).ToString () == "-1") {
					txtIkmaxCos.Visible = false;
					cos1.Visible = false;
					txtIkmax.Border.BottomStyle = BorderLineStyle.Solid;
					rtfIkmax.Border.BottomStyle = BorderLineStyle.Solid;
				} else {
					txtIkmaxCos.Visible = true;
					cos1.Visible = true;
					// cos phi has no unit and one decimal. For example, 0.72 prints ": 0.7".
					txtIkmaxCos.Text = string.Format (": {0:#0.0}", Convert.ToDouble (((XMLDataSource)DataSource).Field ("../HighVoltageNetwork/MaxShortCircuitCurrentCosphi", false), CultureInfo.InvariantCulture));
				}

				// Same three-decimal kA layout as the maximum current.
				if (((XMLDataSource)DataSource).Field ("../HighVoltageNetwork/MinShortCircuitCurrent", false).ToString () == "." || ((XMLDataSource)DataSource).Field ("../HighVoltageNetwork/MinShortCircuitCurrent", false).ToString () == "-1") {
					txtIkmin.Text = ":";
				} else {
					txtIkmin.Text = string.Format (": {0:#0.000}\t\tkA", Convert.ToDouble (((XMLDataSource)DataSource).Field ("../HighVoltageNetwork/MinShortCircuitCurrent", false), CultureInfo.InvariantCulture));
				}

				// Same hide-and-close-border handling for the cos phi row under Ikmin and its
				// rich-text label.
				if (((XMLDataSource)DataSource).Field ("../HighVoltageNetwork/MinShortCircuitCurrentCosphi", false).ToString () == "." || ((XMLDataSource)DataSource).Field ("../HighVoltageNetwork/MinShortCircuitCurrentCosphi", false).ToString () == "-1") {
					txtIkminCos.Visible = false;
					Cos2.Visible = false;
					rtfIkmin.Border.BottomStyle = BorderLineStyle.Solid;
					txtIkmin.Border.BottomStyle = BorderLineStyle.Solid;
				} else {
					txtIkminCos.Visible = true;
					Cos2.Visible = true;
					// Same one-decimal cos phi formatting as for the maximum current.
					txtIkminCos.Text = string.Format (": {0:#0.0}", Convert.ToDouble (((XMLDataSource)DataSource).Field ("../HighVoltageNetwork/MinShortCircuitCurrentCosphi", false), CultureInfo.InvariantCulture));
				}
				// Minimum short-circuit power uses the same one-decimal MVA layout as the maximum.
				if (((XMLDataSource)DataSource).Field ("../HighVoltageNetwork/MinShortCircuitPower", false).ToString () == "." || ((XMLDataSource)DataSource).Field ("../HighVoltageNetwork/MinShortCircuitPower", false).ToString () == "-1") {
					txtMinShortCircuitPower.Text = ":";
				} else {
					txtMinShortCircuitPower.Text = string.Format (": {0:#0.0}\t\tMVA", Convert.ToDouble (((XMLDataSource)DataSource).Field ("../HighVoltageNetwork/MinShortCircuitPower", false), CultureInfo.InvariantCulture));
				}

				// The date is printed as the stored text after a colon, without being parsed, so
				// its layout is whatever the XML holds.
				if (((XMLDataSource)DataSource).Field ("../HighVoltageNetwork/DateProvided", false).ToString () == "." || ((XMLDataSource)DataSource).Field ("../HighVoltageNetwork/DateProvided", false).ToString () == "-1") {
					txtDateProvided.Text = ":";
				} else {
					txtDateProvided.Text = string.Format (": {0}", ((XMLDataSource)DataSource).Field ("../HighVoltageNetwork/DateProvided", false).ToString ());
				}
				// The reference is also copied as raw text.
				if (((XMLDataSource)DataSource).Field ("../HighVoltageNetwork/ReferenceDNO", false).ToString () == "." || ((XMLDataSource)DataSource).Field ("../HighVoltageNetwork/ReferenceDNO", false).ToString () == "-1") {
					txtRefDno.Text = ":";
				} else {
					txtRefDno.Text = string.Format (": {0}", ((XMLDataSource)DataSource).Field ("../HighVoltageNetwork/ReferenceDNO", false).ToString ());
				}

				// The high-voltage comment is written without a colon prefix, and a missing value
				// leaves the box blank.
				if (((XMLDataSource)DataSource).Field ("../HighVoltageNetwork/HighVoltageNetworkComment", false).ToString () == "." || ((XMLDataSource)DataSource).Field ("../HighVoltageNetwork/HighVoltageNetworkComment", false).ToString () == "-1") {
					txtHighVoltComment.Text = "";
				} else {
					txtHighVoltComment.Text = string.Format ("{0}", ((XMLDataSource)DataSource).Field ("../HighVoltageNetwork/HighVoltageNetworkComment", false).ToString ());
				}
				// The general comment comes from the Comments child under
				// InstallationDefinitionFEBDOK, found by climbing one level from the record node.
				if (((XMLDataSource)DataSource).Field ("../InstallationDefinitionFEBDOK/Comments", false).ToString () == "." || ((XMLDataSource)DataSource).Field ("../InstallationDefinitionFEBDOK/Comments", false).ToString () == "-1") {
					txtComment.Text = "";
				} else {
					txtComment.Text = string.Format ("{0}", ((XMLDataSource)DataSource).Field ("../InstallationDefinitionFEBDOK/Comments", false).ToString ());
				}

			} catch (Exception ex) {
				// Shows the exception text with the report's name as the caption. The handler then
				// returns normally, so the section still prints with whatever values were set
				// before the failure.
				System.Windows.Forms.MessageBox.Show (ex.Message, "Rpt04_H");
			}
		}

		/// <summary>
		/// Adds no cleanup of its own and passes straight to the base report's disposal.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			base.Dispose (disposing);
		}

		#region ActiveReport Designer generated code

		/// <summary>
		/// Designer-owned controls, all created and placed in InitializeComponent. detail_Format
		/// changes only their text, visibility, colours and borders.
		/// </summary>
		private Detail detail;
		private Label label5;
		private Label label2;
		private Label label4;
		private TextBox txtNetworkSystemVoltage;
		private TextBox txtMaxShortCircuitPower;
		private Label label10;
		private TextBox txtRefDno;
		private TextBox txtHighVoltComment;
		/// <summary>
		/// Rich text label next to txtIkmax. Its text is searched and partly lowered in
		/// detail_Format.
		/// </summary>
		private RichTextBox rtfIkmax;
		private Label label1;
		private TextBox txtDateProvided;
		private TextBox txtLargestTrippingCurrentRCD;
		private TextBox txtMinShortCircuitPower;
		private TextBox txtIkmax;
		private TextBox txtMinEarthFaultLeakageCurrent;
		private Label label6;
		private Label lblMaxEarthFaultLeakageCurrent;
		private TextBox txtMaxEarthFaultLeakageCurrent;
		private Label lblMaxEarthingResistance;
		private TextBox txtMaxEarthingResistance;
		/// <summary>
		/// Caption for the cos phi row under the maximum current. It is hidden together with
		/// txtIkmaxCos.
		/// </summary>
		private Label cos1;
		private TextBox txtIkmaxCos;
		/// <summary>
		/// Rich text label next to txtIkmin, handled in the same way as rtfIkmax.
		/// </summary>
		private RichTextBox rtfIkmin;
		private TextBox txtIkmin;
		/// <summary>
		/// Caption for the cos phi row under the minimum current. It is hidden together with
		/// txtIkminCos.
		/// </summary>
		private Label Cos2;
		private TextBox txtIkminCos;
		private Label lblMinEarthFaultLeakageCurrent;
		private Label lblLargestTrippingCurrentRCD;
		private Label label3;
		private TextBox txtComment; 
		private Label label21; 

		/// <summary>
		/// Creates every control, applies the position, size and text stored as resources, sets
		/// borders, adds the controls to the single detail section, and configures the data source,
		/// page settings and style sheet. The detail_Format handler is attached here, so this must
		/// run before the report is generated.
		/// </summary>
		private void InitializeComponent ()
		{
			// ApplyResources reads each control's properties from resources under the control's
			// name, for the current UI culture. That is why the rich text content checked in
			// detail_Format differs by culture.
			ComponentResourceManager resources = new ComponentResourceManager(typeof(Rpt04_H));
			// A local data source that becomes the report's DataSource near the end of this
			// method. detail_Format casts DataSource back to XMLDataSource on every field read.
			GrapeCity.ActiveReports.Data.XMLDataSource xmlDataSource = new GrapeCity.ActiveReports.Data.XMLDataSource();
			this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtNetworkSystemVoltage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtMaxShortCircuitPower = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtRefDno = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtHighVoltComment = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.rtfIkmax = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
			this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtDateProvided = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtLargestTrippingCurrentRCD = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtMinShortCircuitPower = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtIkmax = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtMinEarthFaultLeakageCurrent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblMaxEarthFaultLeakageCurrent = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtMaxEarthFaultLeakageCurrent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.lblMaxEarthingResistance = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtMaxEarthingResistance = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.cos1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtIkmaxCos = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.rtfIkmin = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
			this.txtIkmin = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.Cos2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtIkminCos = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.lblMinEarthFaultLeakageCurrent = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblLargestTrippingCurrentRCD = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtComment = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label21 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNetworkSystemVoltage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMaxShortCircuitPower)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRefDno)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHighVoltComment)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDateProvided)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLargestTrippingCurrentRCD)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMinShortCircuitPower)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIkmax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMinEarthFaultLeakageCurrent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblMaxEarthFaultLeakageCurrent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMaxEarthFaultLeakageCurrent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblMaxEarthingResistance)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMaxEarthingResistance)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cos1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIkmaxCos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIkmin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Cos2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIkminCos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblMinEarthFaultLeakageCurrent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLargestTrippingCurrentRCD)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtComment)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			// label3 and label5 have 5 units of left padding. They are also the two labels
			// recoloured in every detail_Format call.
			this.label3.Name = "label3";
			this.label3.Padding = new GrapeCity.ActiveReports.PaddingEx(5, 0, 0, 0);
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			this.label5.Padding = new GrapeCity.ActiveReports.PaddingEx(5, 0, 0, 0);
			// 
			// label2
			// 
			this.label2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			this.label2.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// label4
			// 
			this.label4.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label4.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label4.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			this.label4.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// txtNetworkSystemVoltage
			// 
			this.txtNetworkSystemVoltage.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtNetworkSystemVoltage.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtNetworkSystemVoltage.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			// Value boxes keep a fixed single-line height, so long text is clipped instead of
			// pushing later rows down.
			this.txtNetworkSystemVoltage.CanGrow = false;
			resources.ApplyResources(this.txtNetworkSystemVoltage, "txtNetworkSystemVoltage");
			this.txtNetworkSystemVoltage.MultiLine = false;
			this.txtNetworkSystemVoltage.Name = "txtNetworkSystemVoltage";
			// 
			// txtMaxShortCircuitPower
			// 
			this.txtMaxShortCircuitPower.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtMaxShortCircuitPower.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtMaxShortCircuitPower.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtMaxShortCircuitPower.CanGrow = false;
			resources.ApplyResources(this.txtMaxShortCircuitPower, "txtMaxShortCircuitPower");
			this.txtMaxShortCircuitPower.MultiLine = false;
			this.txtMaxShortCircuitPower.Name = "txtMaxShortCircuitPower";
			// 
			// label10
			// 
			this.label10.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label10.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label10.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label10, "label10");
			this.label10.Name = "label10";
			this.label10.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// txtRefDno
			// 
			this.txtRefDno.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtRefDno.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtRefDno.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtRefDno.CanGrow = false;
			resources.ApplyResources(this.txtRefDno, "txtRefDno");
			this.txtRefDno.MultiLine = false;
			this.txtRefDno.Name = "txtRefDno";
			// 
			// txtHighVoltComment
			// 
			this.txtHighVoltComment.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			// Comment boxes are bordered on all four sides and are not limited to one line. They
			// still keep a fixed height because CanGrow is false.
			this.txtHighVoltComment.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtHighVoltComment.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtHighVoltComment.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtHighVoltComment.CanGrow = false;
			resources.ApplyResources(this.txtHighVoltComment, "txtHighVoltComment");
			this.txtHighVoltComment.Name = "txtHighVoltComment";
			this.txtHighVoltComment.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// rtfIkmax
			// 
			this.rtfIkmax.AutoReplaceFields = true;
			// No bottom border here. It is added only when the cos phi row below is hidden.
			this.rtfIkmax.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfIkmax.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfIkmax.CanGrow = false;
			this.rtfIkmax.Font = new System.Drawing.Font("Arial", 10F);
			resources.ApplyResources(this.rtfIkmax, "rtfIkmax");
			this.rtfIkmax.Name = "rtfIkmax";
			// 
			// label1
			// 
			this.label1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			this.label1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// txtDateProvided
			// 
			this.txtDateProvided.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtDateProvided.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtDateProvided.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtDateProvided.CanGrow = false;
			resources.ApplyResources(this.txtDateProvided, "txtDateProvided");
			this.txtDateProvided.MultiLine = false;
			this.txtDateProvided.Name = "txtDateProvided";
			// 
			// txtLargestTrippingCurrentRCD
			// 
			this.txtLargestTrippingCurrentRCD.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtLargestTrippingCurrentRCD.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtLargestTrippingCurrentRCD.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtLargestTrippingCurrentRCD.CanGrow = false;
			resources.ApplyResources(this.txtLargestTrippingCurrentRCD, "txtLargestTrippingCurrentRCD");
			this.txtLargestTrippingCurrentRCD.MultiLine = false;
			this.txtLargestTrippingCurrentRCD.Name = "txtLargestTrippingCurrentRCD";
			// 
			// txtMinShortCircuitPower
			// 
			this.txtMinShortCircuitPower.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtMinShortCircuitPower.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtMinShortCircuitPower.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtMinShortCircuitPower.CanGrow = false;
			resources.ApplyResources(this.txtMinShortCircuitPower, "txtMinShortCircuitPower");
			this.txtMinShortCircuitPower.MultiLine = false;
			this.txtMinShortCircuitPower.Name = "txtMinShortCircuitPower";
			// 
			// txtIkmax
			// 
			this.txtIkmax.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtIkmax.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtIkmax.CanGrow = false;
			resources.ApplyResources(this.txtIkmax, "txtIkmax");
			this.txtIkmax.MultiLine = false;
			this.txtIkmax.Name = "txtIkmax";
			// 
			// txtMinEarthFaultLeakageCurrent
			// 
			this.txtMinEarthFaultLeakageCurrent.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtMinEarthFaultLeakageCurrent.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtMinEarthFaultLeakageCurrent.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtMinEarthFaultLeakageCurrent.CanGrow = false;
			resources.ApplyResources(this.txtMinEarthFaultLeakageCurrent, "txtMinEarthFaultLeakageCurrent");
			this.txtMinEarthFaultLeakageCurrent.MultiLine = false;
			this.txtMinEarthFaultLeakageCurrent.Name = "txtMinEarthFaultLeakageCurrent";
			// 
			// label6
			// 
			this.label6.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label6.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label6.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			this.label6.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// lblMaxEarthFaultLeakageCurrent
			// 
			this.lblMaxEarthFaultLeakageCurrent.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblMaxEarthFaultLeakageCurrent.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblMaxEarthFaultLeakageCurrent.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.lblMaxEarthFaultLeakageCurrent, "lblMaxEarthFaultLeakageCurrent");
			this.lblMaxEarthFaultLeakageCurrent.Name = "lblMaxEarthFaultLeakageCurrent";
			this.lblMaxEarthFaultLeakageCurrent.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// txtMaxEarthFaultLeakageCurrent
			// 
			this.txtMaxEarthFaultLeakageCurrent.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtMaxEarthFaultLeakageCurrent.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtMaxEarthFaultLeakageCurrent.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtMaxEarthFaultLeakageCurrent.CanGrow = false;
			resources.ApplyResources(this.txtMaxEarthFaultLeakageCurrent, "txtMaxEarthFaultLeakageCurrent");
			this.txtMaxEarthFaultLeakageCurrent.MultiLine = false;
			this.txtMaxEarthFaultLeakageCurrent.Name = "txtMaxEarthFaultLeakageCurrent";
			// 
			// lblMaxEarthingResistance
			// 
			this.lblMaxEarthingResistance.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblMaxEarthingResistance.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblMaxEarthingResistance.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.lblMaxEarthingResistance, "lblMaxEarthingResistance");
			this.lblMaxEarthingResistance.Name = "lblMaxEarthingResistance";
			this.lblMaxEarthingResistance.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// txtMaxEarthingResistance
			// 
			this.txtMaxEarthingResistance.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtMaxEarthingResistance.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtMaxEarthingResistance.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtMaxEarthingResistance.CanGrow = false;
			resources.ApplyResources(this.txtMaxEarthingResistance, "txtMaxEarthingResistance");
			this.txtMaxEarthingResistance.MultiLine = false;
			this.txtMaxEarthingResistance.Name = "txtMaxEarthingResistance";
			// 
			// cos1
			// 
			this.cos1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.cos1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.cos1, "cos1");
			this.cos1.Name = "cos1";
			// 
			// txtIkmaxCos
			// 
			this.txtIkmaxCos.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtIkmaxCos.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtIkmaxCos.CanGrow = false;
			resources.ApplyResources(this.txtIkmaxCos, "txtIkmaxCos");
			this.txtIkmaxCos.MultiLine = false;
			this.txtIkmaxCos.Name = "txtIkmaxCos";
			// 
			// rtfIkmin
			// 
			this.rtfIkmin.AutoReplaceFields = true;
			this.rtfIkmin.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfIkmin.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfIkmin.CanGrow = false;
			this.rtfIkmin.Font = new System.Drawing.Font("Arial", 10F);
			resources.ApplyResources(this.rtfIkmin, "rtfIkmin");
			this.rtfIkmin.Name = "rtfIkmin";
			// 
			// txtIkmin
			// 
			this.txtIkmin.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtIkmin.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtIkmin.CanGrow = false;
			resources.ApplyResources(this.txtIkmin, "txtIkmin");
			this.txtIkmin.MultiLine = false;
			this.txtIkmin.Name = "txtIkmin";
			// 
			// Cos2
			// 
			this.Cos2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.Cos2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.Cos2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.Cos2, "Cos2");
			this.Cos2.Name = "Cos2";
			// 
			// txtIkminCos
			// 
			this.txtIkminCos.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtIkminCos.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtIkminCos.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtIkminCos.CanGrow = false;
			resources.ApplyResources(this.txtIkminCos, "txtIkminCos");
			this.txtIkminCos.MultiLine = false;
			this.txtIkminCos.Name = "txtIkminCos";
			// 
			// lblMinEarthFaultLeakageCurrent
			// 
			this.lblMinEarthFaultLeakageCurrent.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblMinEarthFaultLeakageCurrent.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblMinEarthFaultLeakageCurrent.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.lblMinEarthFaultLeakageCurrent, "lblMinEarthFaultLeakageCurrent");
			this.lblMinEarthFaultLeakageCurrent.Name = "lblMinEarthFaultLeakageCurrent";
			this.lblMinEarthFaultLeakageCurrent.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// lblLargestTrippingCurrentRCD
			// 
			this.lblLargestTrippingCurrentRCD.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblLargestTrippingCurrentRCD.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblLargestTrippingCurrentRCD.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.lblLargestTrippingCurrentRCD, "lblLargestTrippingCurrentRCD");
			this.lblLargestTrippingCurrentRCD.Name = "lblLargestTrippingCurrentRCD";
			this.lblLargestTrippingCurrentRCD.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// txtComment
			// 
			this.txtComment.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtComment.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtComment.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtComment.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtComment.CanGrow = false;
			resources.ApplyResources(this.txtComment, "txtComment");
			this.txtComment.Name = "txtComment";
			this.txtComment.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// label21
			// 
			this.label21.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label21.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label21.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label21, "label21");
			this.label21.Name = "label21";
			this.label21.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// detail
			// 
			this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label3,
            this.label5,
            this.label2,
            this.label4,
            this.txtNetworkSystemVoltage,
            this.txtMaxShortCircuitPower,
            this.label10,
            this.txtRefDno,
            this.txtHighVoltComment,
            this.rtfIkmax,
            this.label1,
            this.txtDateProvided,
            this.txtLargestTrippingCurrentRCD,
            this.txtMinShortCircuitPower,
            this.txtIkmax,
            this.txtMinEarthFaultLeakageCurrent,
            this.label6,
            this.lblMaxEarthFaultLeakageCurrent,
            this.txtMaxEarthFaultLeakageCurrent,
            this.lblMaxEarthingResistance,
            this.txtMaxEarthingResistance,
            this.cos1,
            this.txtIkmaxCos,
            this.rtfIkmin,
            this.txtIkmin,
            this.Cos2,
            this.txtIkminCos,
            this.lblMinEarthFaultLeakageCurrent,
            this.lblLargestTrippingCurrentRCD,
            this.txtComment,
            this.label21});
			// Section height is in inches. KeepTogether asks the engine to keep the whole block on
			// one page instead of splitting it.
			this.detail.Height = 4.893751F;
			this.detail.KeepTogether = true;
			this.detail.Name = "detail";
			// This subscription makes detail_Format run for every record.
			this.detail.Format += new System.EventHandler(this.detail_Format);
			// 
			// Rpt04_H
			// 
			this.MasterReport = false;
			// FileURL names the XML file that the data source reads when the report runs.
			xmlDataSource.FileURL = "\\\\psf\\Home\\Documents\\FEBDOKversion\\FEBDOKfiles\\OtherFiles\\Reports\\FebDok_Dokuments_" +
    "XML\\FEBDOK_DocumentXML_Type04.xml";
			// Each element matched by this XPath becomes one record, and the "../" field paths in
			// detail_Format are resolved from it.
			xmlDataSource.RecordsetPattern = "//InstallationDefinitionFEBDOK";
			this.DataSource = xmlDataSource;
			// The paper is A4, given in inches as 8.268 by 11.693, and printed in landscape.
			this.PageSettings.DefaultPaperSize = false;
			// 0.39375 inches is 1 cm and 0.7875 inches is 2 cm, so the margins are 1 cm on three
			// sides and 2 cm at the top.
			this.PageSettings.Margins.Bottom = 0.39375F;
			this.PageSettings.Margins.Left = 0.39375F;
			this.PageSettings.Margins.Right = 0.39375F;
			this.PageSettings.Margins.Top = 0.7875F;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
			this.PageSettings.PaperHeight = 11.69291F;
			this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
			this.PageSettings.PaperWidth = 8.268056F;
			// Layout width is 7.0315 inches. Adding the 0.7875 inches of left and right margin
			// gives 7.819 inches, which fits within the 8.268-inch paper width.
			this.PrintWidth = 7.0315F;
			this.Sections.Add(this.detail);
			// The "Normal" style sets the base font as 8pt Arial, black and vertically centred.
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; " +
            "color: Black; vertical-align: middle; ddo-char-set: 0; font-size: 8pt", "Normal"));
			// Each heading rule names "Normal" as its parent, so it inherits the base settings and
			// overrides only size, weight, style or family.
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ddo-char-set: 204", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style:" +
            " italic", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNetworkSystemVoltage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMaxShortCircuitPower)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRefDno)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHighVoltComment)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDateProvided)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLargestTrippingCurrentRCD)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMinShortCircuitPower)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIkmax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMinEarthFaultLeakageCurrent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblMaxEarthFaultLeakageCurrent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMaxEarthFaultLeakageCurrent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblMaxEarthingResistance)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMaxEarthingResistance)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cos1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIkmaxCos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIkmin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Cos2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIkminCos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblMinEarthFaultLeakageCurrent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLargestTrippingCurrentRCD)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtComment)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		#endregion
	}
}
