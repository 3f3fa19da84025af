/*
 * Fills a one-page landscape A4 section report with short-circuit and impedance values read from
 * XML records. InitializeComponent builds the controls, takes their text and layout from localized
 * resources, and binds an XML data source whose records are the InstallationDefinitionFEBDOK
 * nodes. For each record, detail_Format first lowers chosen characters in the rich-text captions,
 * using search strings that depend on the UI culture. It then reads sibling LowVoltageNetwork
 * fields, and turns the sentinels "." and "-1" into a bare ":" or hides whole rows. When a row is
 * hidden, it moves the closing bottom border onto the row above.
 */
using System;
using DDCssLib;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Data;
using System.Globalization;
using GrapeCity.ActiveReports.Export.Pdf;

namespace SolreRen.Rpt4
{
	/// <summary>
	/// Section report with a single detail section; all data-driven content is set in code, not
	/// through bound DataField properties.
	/// </summary>
	public class Rpt04_F : GrapeCity.ActiveReports.SectionReport
	{
		/// <summary>
		/// The only section; its Format event drives all value filling, and KeepTogether keeps its
		/// 5.81-inch body on one page.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
		private GrapeCity.ActiveReports.SectionReportModel.Label label5;
		private GrapeCity.ActiveReports.SectionReportModel.Label label2;
		private GrapeCity.ActiveReports.SectionReportModel.Label label4;
		/// <summary>
		/// Value boxes: each gets ": value&lt;tab&gt;&lt;tab&gt;unit" or a bare ":" from
		/// detail_Format.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIk3pmax;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIk3pmaxCos;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIk2pmin;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIk2pminCos;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIk1pmax;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIk1pmaxCos;
		private GrapeCity.ActiveReports.SectionReportModel.Label label10;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRefDno;
		/// <summary>
		/// Caption boxes whose resource text detail_Format searches so it can lower part of the
		/// symbol.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfIk3pmax;
		private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfIk2pmin;
		/// <summary>
		/// Free-text network comment; left empty rather than ":" when the field is missing.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLowVoltComment;
		private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfRplusMax;
		private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfXplusMax;
		private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfRplusMin;
		private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfXplusMin;
		private GrapeCity.ActiveReports.SectionReportModel.Label label1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRplusMax;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtXplusMax;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRplusMin;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtXplusMin;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDateProvided;
		private GrapeCity.ActiveReports.SectionReportModel.Label label3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtComment;
		private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfIk1pmax;
		private GrapeCity.ActiveReports.SectionReportModel.Label label6;
		private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfIk1pmin;
		private GrapeCity.ActiveReports.SectionReportModel.Label label7;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIk1pmin;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIk1pminCos;
		private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfR0Nmax;
		private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfX0Nmax;
		private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfR0Nmin;
		private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfX0Nmin;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtR0NMax;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtX0NMax;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtR0NMin;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtX0NMin;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRpe;
		private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfIjPEmax;
		private GrapeCity.ActiveReports.SectionReportModel.Label label8;
		private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfIjPEmin;
		private GrapeCity.ActiveReports.SectionReportModel.Label lbltxtIjPEminCos;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIjPEmax;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIjPEmaxCos;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIjPEmin;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIjPEminCos;
		private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfR0PEmax;
		private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfX0PEmax;
		private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfR0PEmin;
		private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfRpe;
		private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfXpe;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtXpe;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtR0PEMax;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtX0PEMax;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtR0PEMin;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtX0PEMin;
		private GrapeCity.ActiveReports.SectionReportModel.Label label9;
		private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfX0PEmin;
		/// <summary>
		/// Caption and value for the Zfor impedance row; both are hidden when the field holds a
		/// sentinel.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfZfor;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtZfor;
		private GrapeCity.ActiveReports.SectionReportModel.Label label11;

		/// <summary>
		/// Runs as each detail record is formatted: styles captions, applies culture-specific
		/// character offsets, then writes every value box from the current record. Only the block
		/// after the try is guarded, so an exception from the Zfor parsing above it leaves this
		/// handler uncaught.
		/// </summary>
		private void detail_Format(object sender, EventArgs e)
		{
			// Only these two labels take their colours from the shared CommonItems values; every
			// other control keeps its designer styling.
			label3.BackColor = CommonItems.clBackGround;
			label3.ForeColor = CommonItems.clForeGround;
			label5.BackColor = CommonItems.clBackGround;
			label5.ForeColor = CommonItems.clForeGround;
		
			// Fixed offsets: each Start/Length pair replaces the previous selection, so three
			// separate ranges are lowered. They must match the resource text of rtfRpe character
			// for character, because nothing checks them.
			rtfRpe.SelectionStart = 1;rtfRpe.SelectionLength = 2; rtfRpe.SelectionCharOffset = -0.03F;
			rtfRpe.SelectionStart = 10;rtfRpe.SelectionLength = 1; rtfRpe.SelectionCharOffset = -0.03F;
			rtfRpe.SelectionStart = 15;rtfRpe.SelectionLength = 6; rtfRpe.SelectionCharOffset = -0.03F;

			// Same three fixed ranges as rtfRpe, so both captions must keep an identical layout in
			// every language resource.
			rtfXpe.SelectionStart = 1;rtfXpe.SelectionLength = 2; rtfXpe.SelectionCharOffset = -0.03F;
			rtfXpe.SelectionStart = 10;rtfXpe.SelectionLength = 1; rtfXpe.SelectionCharOffset = -0.03F;
			rtfXpe.SelectionStart = 15;rtfXpe.SelectionLength = 6; rtfXpe.SelectionCharOffset = -0.03F;
			
			// The guard keeps SelectionStart away from -1 when the text is missing. For the text
			// "X0PEmax", Find gives 1, so characters 1 to 6 are lowered and the leading X is left
			// as is.
			if (rtfX0PEmax.Find("0PEmax")>-1) {rtfX0PEmax.SelectionStart = rtfX0PEmax.Find("0PEmax"); rtfX0PEmax.SelectionLength = 6; rtfX0PEmax.SelectionCharOffset = -0.03F;}
			if (rtfX0PEmin.Find("0PEmin")>-1) {rtfX0PEmin.SelectionStart = rtfX0PEmin.Find("0PEmin"); rtfX0PEmin.SelectionLength = 6; rtfX0PEmin.SelectionCharOffset = -0.03F;}

			// Selection length 6 equals the length of the searched suffix, so exactly the found
			// substring is offset.
			if (rtfR0PEmin.Find("0PEmin")>-1) {rtfR0PEmin.SelectionStart = rtfR0PEmin.Find("0PEmin"); rtfR0PEmin.SelectionLength = 6; rtfR0PEmin.SelectionCharOffset = -0.03F;}
			if (rtfR0PEmax.Find("0PEmax")>-1) {rtfR0PEmax.SelectionStart = rtfR0PEmax.Find("0PEmax"); rtfR0PEmax.SelectionLength = 6; rtfR0PEmax.SelectionCharOffset = -0.03F;}
			
			// The caption text differs by language, so the searched suffix differs too: 7
			// characters for the en-GB form and 6 for all other cultures.
			if(System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "en-GB")
			{
				if (rtfIjPEmin.Find("efPEmin")>-1) {rtfIjPEmin.SelectionStart = rtfIjPEmin.Find("efPEmin"); rtfIjPEmin.SelectionLength = 7; rtfIjPEmin.SelectionCharOffset = -0.03F;}
				if (rtfIjPEmax.Find("efPEmax")>-1) {rtfIjPEmax.SelectionStart = rtfIjPEmax.Find("efPEmax"); rtfIjPEmax.SelectionLength = 7; rtfIjPEmax.SelectionCharOffset = -0.03F;}
			}
			else
			{
				if (rtfIjPEmin.Find("jPEmin")>-1) {rtfIjPEmin.SelectionStart = rtfIjPEmin.Find("jPEmin"); rtfIjPEmin.SelectionLength = 6; rtfIjPEmin.SelectionCharOffset = -0.03F;}
				if (rtfIjPEmax.Find("jPEmax")>-1) {rtfIjPEmax.SelectionStart = rtfIjPEmax.Find("jPEmax"); rtfIjPEmax.SelectionLength = 6; rtfIjPEmax.SelectionCharOffset = -0.03F;}
			}
				
			// Length 5 matches "0Nmin"/"0Nmax"; the first letter of each caption stays on the
			// baseline.
			if (rtfX0Nmin.Find("0Nmin")>-1) {rtfX0Nmin.SelectionStart = rtfX0Nmin.Find("0Nmin"); rtfX0Nmin.SelectionLength = 5; rtfX0Nmin.SelectionCharOffset = -0.03F;}
			if (rtfX0Nmax.Find("0Nmax")>-1) {rtfX0Nmax.SelectionStart = rtfX0Nmax.Find("0Nmax"); rtfX0Nmax.SelectionLength = 5; rtfX0Nmax.SelectionCharOffset = -0.03F;}
			if (rtfR0Nmin.Find("0Nmin")>-1) {rtfR0Nmin.SelectionStart = rtfR0Nmin.Find("0Nmin"); rtfR0Nmin.SelectionLength = 5; rtfR0Nmin.SelectionCharOffset = -0.03F;}
			if (rtfR0Nmax.Find("0Nmax")>-1) {rtfR0Nmax.SelectionStart = rtfR0Nmax.Find("0Nmax"); rtfR0Nmax.SelectionLength = 5; rtfR0Nmax.SelectionCharOffset = -0.03F;}
			


			// Three-way split on the UI culture name: fi-FI, en-GB, and everything else. Each
			// branch searches the wording its resources are expected to contain.
			if(System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "fi-FI")
			{
				// The Zfor row is processed only when its caption contains the culture's symbol.
				// Otherwise the visibility set in the designer is left unchanged.
				if (rtfZfor.Find("Zs")>-1) 
				{
					rtfZfor.Visible = true;
					// Find("s") returns the first 's' anywhere in the caption, so only that one
					// character is lowered. The caption should have no 's' before the one in "Zs".
					rtfZfor.SelectionStart = rtfZfor.Find("s"); rtfZfor.SelectionLength = 1; rtfZfor.SelectionCharOffset = -0.03F;
					if(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Zfor", false).ToString() != "-1" && ((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Zfor", false).ToString() != "." )
					{
						rtfZfor.Visible = true;
						txtZfor.Visible = true;
						// The tabs and Ω sit inside the custom format, where they are literal
						// text. An invariant input of "0.12345" gives ": 0.1235" plus the tabs and
						// Ω, written with the current culture's decimal separator, for example
						// "0,1235" under fi-FI.
						txtZfor.Text = String.Format(": {0:0.0000\t\tΩ}" ,Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Zfor", false),CultureInfo.InvariantCulture));
					}
					else
					{
						// Hiding the Zfor row removes the border that closed the table, so the row
						// above it gets a solid bottom border instead.
						rtfZfor.Visible = false;
						txtZfor.Visible = false;
						rtfX0PEmin.Border.BottomStyle = BorderLineStyle.Solid;
						txtX0PEMin.Border.BottomStyle = BorderLineStyle.Solid;
					}
				}

				// Fi-FI captions use the k-prefixed suffixes, six characters each, the same as the
				// default branch.
				if (rtfIk1pmin.Find("k1pmin")>-1) {rtfIk1pmin.SelectionStart = rtfIk1pmin.Find("k1pmin"); rtfIk1pmin.SelectionLength = 6; rtfIk1pmin.SelectionCharOffset = -0.03F;}
				if (rtfIk1pmax.Find("k1pmax")>-1) {rtfIk1pmax.SelectionStart = rtfIk1pmax.Find("k1pmax"); rtfIk1pmax.SelectionLength = 6; rtfIk1pmax.SelectionCharOffset = -0.03F;}
				if (rtfIk2pmin.Find("k2pmin")>-1) {rtfIk2pmin.SelectionStart = rtfIk2pmin.Find("k2pmin"); rtfIk2pmin.SelectionLength = 6; rtfIk2pmin.SelectionCharOffset = -0.03F;}
				if (rtfIk3pmax.Find("k3pmax")>-1) {rtfIk3pmax.SelectionStart = rtfIk3pmax.Find("k3pmax"); rtfIk3pmax.SelectionLength = 6; rtfIk3pmax.SelectionCharOffset = -0.03F;}


			}
			else if(System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "en-GB")
			{
				// En-GB captions use "sc" suffixes, so the selection length is 7 rather than 6.
				if (rtfIk1pmin.Find("sc1pmin")>-1) {rtfIk1pmin.SelectionStart = rtfIk1pmin.Find("sc1pmin"); rtfIk1pmin.SelectionLength = 7; rtfIk1pmin.SelectionCharOffset = -0.03F;}
				if (rtfZfor.Find("Zs")>-1) 
				{
					// Same Zfor handling as the fi-FI branch: lower the first 's', then show or
					// hide the row from the field value.
					rtfZfor.Visible = true;
					rtfZfor.SelectionStart = rtfZfor.Find("s"); rtfZfor.SelectionLength = 1; rtfZfor.SelectionCharOffset = -0.03F;
					// The field is read again for each test and for the conversion; each read goes
					// through the data source cast.
					if(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Zfor", false).ToString() != "-1" && ((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Zfor", false).ToString() != "." )
					{
						rtfZfor.Visible = true;
						txtZfor.Visible = true;
						txtZfor.Text = String.Format(": {0:0.0000\t\tΩ}" ,Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Zfor", false),CultureInfo.InvariantCulture));
					}
					else
					{
						// Hiding the row moves the closing bottom border up to the X0PEmin caption
						// and value.
						rtfZfor.Visible = false;
						txtZfor.Visible = false;
						rtfX0PEmin.Border.BottomStyle = BorderLineStyle.Solid;
						txtX0PEMin.Border.BottomStyle = BorderLineStyle.Solid;
					}
				}
				// Remaining en-GB current captions, each searched with its 7-character "sc"
				// suffix.
				if (rtfIk1pmax.Find("sc1pmax")>-1) {rtfIk1pmax.SelectionStart = rtfIk1pmax.Find("sc1pmax"); rtfIk1pmax.SelectionLength = 7; rtfIk1pmax.SelectionCharOffset = -0.03F;}
				if (rtfIk2pmin.Find("sc2pmin")>-1) {rtfIk2pmin.SelectionStart = rtfIk2pmin.Find("sc2pmin"); rtfIk2pmin.SelectionLength = 7; rtfIk2pmin.SelectionCharOffset = -0.03F;}
				if (rtfIk3pmax.Find("sc3pmax")>-1) {rtfIk3pmax.SelectionStart = rtfIk3pmax.Find("sc3pmax"); rtfIk3pmax.SelectionLength = 7; rtfIk3pmax.SelectionCharOffset = -0.03F;}
			}
			else
			{
				// Default branch for any culture other than fi-FI or en-GB: the caption must
				// contain "Zför", and the three-character "för" part is lowered.
				if (rtfZfor.Find("Zför")>-1) 
				{
					rtfZfor.Visible = true;
					rtfZfor.SelectionStart = rtfZfor.Find("för"); rtfZfor.SelectionLength = 3; rtfZfor.SelectionCharOffset = -0.03F;
					// Same sentinel test as the other branches; this block repeats the other two
					// and differs only in the searched text.
					if(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Zfor", false).ToString() != "-1" && ((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Zfor", false).ToString() != "." )
					{
						rtfZfor.Visible = true;
						txtZfor.Visible = true;
						txtZfor.Text = String.Format(": {0:0.0000\t\tΩ}" ,Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Zfor", false),CultureInfo.InvariantCulture));
					}
					else
					{
						// Closes the table on the X0PEmin row when the Zfor row is hidden.
						rtfZfor.Visible = false;
						txtZfor.Visible = false;
						rtfX0PEmin.Border.BottomStyle = BorderLineStyle.Solid;
						txtX0PEMin.Border.BottomStyle = BorderLineStyle.Solid;
					}
				}

				// Default-culture current captions share the six-character k-prefixed suffixes
				// with fi-FI.
				if (rtfIk1pmin.Find("k1pmin")>-1) {rtfIk1pmin.SelectionStart = rtfIk1pmin.Find("k1pmin"); rtfIk1pmin.SelectionLength = 6; rtfIk1pmin.SelectionCharOffset = -0.03F;}
				if (rtfIk1pmax.Find("k1pmax")>-1) {rtfIk1pmax.SelectionStart = rtfIk1pmax.Find("k1pmax"); rtfIk1pmax.SelectionLength = 6; rtfIk1pmax.SelectionCharOffset = -0.03F;}
				if (rtfIk2pmin.Find("k2pmin")>-1) {rtfIk2pmin.SelectionStart = rtfIk2pmin.Find("k2pmin"); rtfIk2pmin.SelectionLength = 6; rtfIk2pmin.SelectionCharOffset = -0.03F;}
				if (rtfIk3pmax.Find("k3pmax")>-1) {rtfIk3pmax.SelectionStart = rtfIk3pmax.Find("k3pmax"); rtfIk3pmax.SelectionLength = 6; rtfIk3pmax.SelectionCharOffset = -0.03F;}
			}

			// Culture-independent: the four positive-sequence captions contain "+max" or "+min",
			// and those four characters are lowered.
			if (rtfRplusMax.Find("+max")>-1) {rtfRplusMax.SelectionStart = rtfRplusMax.Find("+max"); rtfRplusMax.SelectionLength = 4; rtfRplusMax.SelectionCharOffset = -0.03F;}
			if (rtfRplusMin.Find("+min")>-1) {rtfRplusMin.SelectionStart = rtfRplusMin.Find("+min"); rtfRplusMin.SelectionLength = 4; rtfRplusMin.SelectionCharOffset = -0.03F;}
			if (rtfXplusMax.Find("+max")>-1) {rtfXplusMax.SelectionStart = rtfXplusMax.Find("+max"); rtfXplusMax.SelectionLength = 4; rtfXplusMax.SelectionCharOffset = -0.03F;}
			if (rtfXplusMin.Find("+min")>-1) {rtfXplusMin.SelectionStart = rtfXplusMin.Find("+min"); rtfXplusMin.SelectionLength = 4; rtfXplusMin.SelectionCharOffset = -0.03F;}
			
			try
			{
				////TouchVoltageCurrentRatioX     
				if(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/TouchVoltageCurrentRatioX", false).ToString() == "."  || ((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/TouchVoltageCurrentRatioX", false).ToString() == "-1")
				{
					// With no X ratio, the Xpe row disappears and the Rpe row becomes the table's
					// last line, so it takes the bottom border.
					txtXpe.Visible = false;
					rtfXpe.Visible = false;
					rtfRpe.Border.BottomStyle = BorderLineStyle.Solid;
					txtRpe.Border.BottomStyle = BorderLineStyle.Solid;
				}
				else
				{
					// Made visible again explicitly, because an earlier record may have hidden
					// these controls.
					txtXpe.Visible = true;
					rtfXpe.Visible = true;
					txtXpe.Text = String.Format(": {0:0.0000}\t\tΩ", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/TouchVoltageCurrentRatioX", false),CultureInfo.InvariantCulture));
				}

				////TouchVoltageCurrentRatioR
				if(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/TouchVoltageCurrentRatioR", false).ToString() == "."  || ((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/TouchVoltageCurrentRatioR", false).ToString() == "-1")
				{
					// With no R ratio, the Rpe row is hidden too and the border moves to the IjPE
					// minimum cos row. If both ratios are missing, that row closes the table.
					txtRpe.Visible = false;
					rtfRpe.Visible = false;
					txtIjPEminCos.Border.BottomStyle = BorderLineStyle.Solid;
					lbltxtIjPEminCos.Border.BottomStyle = BorderLineStyle.Solid;
				}
				else
				{
					txtRpe.Visible = true;
					rtfRpe.Visible = true;
					// "0.0000" always gives four decimals: 0.5 becomes "0.5000".
					txtRpe.Text = String.Format(": {0:0.0000}\t\tΩ", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/TouchVoltageCurrentRatioR", false),CultureInfo.InvariantCulture));
				}

				////X0peMin     
				if(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/X0peMin", false).ToString() == "."  || ((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/X0peMin", false).ToString() == "-1")
				{
					// A bare colon keeps the row aligned while showing that no value was supplied.
					txtX0PEMin.Text = ":";
				}
				else
				{
					// The input is parsed with the invariant culture, so XML must use '.' as the
					// decimal mark whatever the UI culture.
					txtX0PEMin.Text = String.Format(": {0:0.0000}\t\tΩ", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/X0peMin", false),CultureInfo.InvariantCulture));
				}

				////R0peMin     
				if(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/R0peMin", false).ToString() == "."   || ((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/R0peMin", false).ToString() == "-1")
				{
					txtR0PEMin.Text = ":";
				}
				else
				{
					txtR0PEMin.Text = String.Format(": {0:0.0000}\t\tΩ", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/R0peMin", false),CultureInfo.InvariantCulture));
				}
	

				////X0peMax     
				if(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/X0peMax", false).ToString() == "."  || ((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/X0peMax", false).ToString() == "-1")
				{
					txtX0PEMax.Text = ":";
				}
				else
				{
					txtX0PEMax.Text = String.Format(": {0:0.0000}\t\tΩ", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/X0peMax", false),CultureInfo.InvariantCulture));
				}

				////R0peMax     
				if(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/R0peMax", false).ToString() == "."  || ((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/R0peMax", false).ToString() == "-1")
				{
					txtR0PEMax.Text = ":";
				}
				else
				{
					txtR0PEMax.Text = String.Format(": {0:0.0000}\t\tΩ", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/R0peMax", false),CultureInfo.InvariantCulture));
				}
						
				////Ik1peMin
				if(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Ik1peMin", false).ToString() == "."   || ((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Ik1peMin", false).ToString() == "-1")
				{
					// Current values use "#0.0": 12.345 gives "12.3" and 0.04 gives "0.0", so the
					// value always has one digit before the point.
					txtIjPEmin.Text = ":";
				}
				else
				{
					// The kA unit follows two tabs, outside the format braces, so it is not part
					// of the numeric format.
					txtIjPEmin.Text = String.Format(": {0:#0.0}\t\tkA", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Ik1peMin", false),CultureInfo.InvariantCulture));
				}

				////Ik1peMax
				if(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Ik1peMax", false).ToString() == "."  || ((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Ik1peMax", false).ToString() == "-1")
				{
					txtIjPEmax.Text = ":";
				}
				else
				{
					txtIjPEmax.Text = String.Format(": {0:#0.0}\t\tkA", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Ik1peMax", false),CultureInfo.InvariantCulture));
				}
	
				////CosPhi1peMin
				if(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/CosPhi1peMin", false).ToString() == "."  || ((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/CosPhi1peMin", false).ToString() == "-1")
				{
					// Cos values share the current format, so 0.87 prints as "0.9" with no unit.
					txtIjPEminCos.Text = ":";
				}
				else
				{
					// One decimal place only; any precision beyond that in the XML value is
					// rounded away.
					txtIjPEminCos.Text = String.Format(": {0:#0.0}", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/CosPhi1peMin", false),CultureInfo.InvariantCulture));
				}
	
				////CosPhi1peMax
				if(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/CosPhi1peMax", false).ToString() == "."   || ((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/CosPhi1peMax", false).ToString() == "-1")
				{
					txtIjPEmaxCos.Text = ":";
				}
				else
				{
					txtIjPEmaxCos.Text = String.Format(": {0:#0.0}", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/CosPhi1peMax", false),CultureInfo.InvariantCulture));
				}
		
				////Ik1pmin
				if(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Ik1pMin", false).ToString() == "."  || ((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Ik1pMin", false).ToString() == "-1")
				{
					// Same sentinel-or-format pattern as the PE currents, applied to the
					// single-phase minimum.
					txtIk1pmin.Text = ":";
				}
				else
				{
					txtIk1pmin.Text = String.Format(": {0:#0.0}\t\tkA", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Ik1pMin", false),CultureInfo.InvariantCulture));
				}
	
				////CosPhi1pMin
				if(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/CosPhi1pMin", false).ToString() == "."  || ((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/CosPhi1pMin", false).ToString() == "-1")
				{
					txtIk1pminCos.Text = ":";
				}
				else
				{
					txtIk1pminCos.Text = String.Format(": {0:#0.0}", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/CosPhi1pMin", false),CultureInfo.InvariantCulture));
				}
		
				////Ik1pMax
				if(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Ik1pMax", false).ToString() == "."  || ((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Ik1pMax", false).ToString() == "-1")
				{
					txtIk1pmax.Text = ":";
				}
				else
				{
					txtIk1pmax.Text = String.Format(": {0:#0.0}\t\tkA", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Ik1pMax", false),CultureInfo.InvariantCulture));
				}
	
				////CosPhi1pMax    
				if(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/CosPhi1pMax", false).ToString() == "."  || ((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/CosPhi1pMax", false).ToString() == "-1")
				{
					txtIk1pmaxCos.Text = ":";
				}
				else
				{
					txtIk1pmaxCos.Text = String.Format(": {0:#0.0}", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/CosPhi1pMax", false),CultureInfo.InvariantCulture));
				}
		
				////Ik3pMax
				if(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Ik3pMax", false).ToString() == "."  || ((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Ik3pMax", false).ToString() == "-1")
				{
					// Three-phase maximum current, formatted like the other currents.
					txtIk3pmax.Text = ":";
				}
				else
				{
					txtIk3pmax.Text = String.Format(": {0:#0.0}\t\tkA", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Ik3pMax", false),CultureInfo.InvariantCulture));
				}
	
				////CosPhi3pMax      
				if(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/CosPhi3pMax", false).ToString() == "."  || ((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/CosPhi3pMax", false).ToString() == "-1")
				{
					txtIk3pmaxCos.Text = ":";
				}
				else
				{
					txtIk3pmaxCos.Text = String.Format(": {0:#0.0}", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/CosPhi3pMax", false),CultureInfo.InvariantCulture));
				}
		
				////Ik2pMin
				if(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Ik2pMin", false).ToString() == "."  || ((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Ik2pMin", false).ToString() == "-1")
				{
					// Two-phase minimum current, formatted like the other currents.
					txtIk2pmin.Text = ":";
				}
				else
				{
					txtIk2pmin.Text = String.Format(": {0:#0.0}\t\tkA", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Ik2pMin", false),CultureInfo.InvariantCulture));
				}
	
				////CosPhi2pMin      
				if(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/CosPhi2pMin", false).ToString() == "."  || ((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/CosPhi2pMin", false).ToString() == "-1")
				{
					txtIk2pminCos.Text = ":";
				}
				else
				{
					txtIk2pminCos.Text = String.Format(": {0:#0.0}", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/CosPhi2pMin", false),CultureInfo.InvariantCulture));
				}
		
				////ReferenceDNO     
				if(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/ReferenceDNO", false).ToString() == "."  || ((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/ReferenceDNO", false).ToString() == "-1")
				{
					// The reference is printed as raw text without numeric parsing, so any
					// non-sentinel string is accepted.
					txtRefDno.Text = ":";
				}
				else
				{
					txtRefDno.Text = String.Format(": {0}", ((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/ReferenceDNO", false).ToString());
				}
	
				////LowVoltageNetworkComment     
				if(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/LowVoltageNetworkComment", false).ToString() == "."  || ((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/LowVoltageNetworkComment", false).ToString() == "-1")
				{
					// Comments are cleared instead of getting ":", so a missing comment leaves the
					// box blank.
					txtLowVoltComment.Text = "";
				}
				else
				{
					// "{0}" passes the text through unchanged; the box has CanGrow off, so long
					// text is limited to the designed size.
					txtLowVoltComment.Text = String.Format("{0}", ((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/LowVoltageNetworkComment", false).ToString());
				}

				////RpMax    
				if(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/RpMax", false).ToString() == "."  || ((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/RpMax", false).ToString() == "-1")
				{
					// Positive-sequence resistance and reactance, maximum and minimum, all printed
					// in ohms with four decimals.
					txtRplusMax.Text = ":";
				}
				else
				{
					txtRplusMax.Text = String.Format(": {0:0.0000}\t\tΩ", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/RpMax", false),CultureInfo.InvariantCulture));
				}

				////XpMax    
				if(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/XpMax", false).ToString() == "."  || ((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/XpMax", false).ToString() == "-1")
				{
					txtXplusMax.Text = ":";
				}
				else
				{
					txtXplusMax.Text = String.Format(": {0:0.0000}\t\tΩ", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/XpMax", false),CultureInfo.InvariantCulture));
				}
		
				////R0Max    
				if(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/R0Max", false).ToString() == "."  || ((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/R0Max", false).ToString() == "-1")
				{
					// The zero-sequence N-path values follow the same ohm formatting.
					txtR0NMax.Text = ":";
				}
				else
				{
					txtR0NMax.Text = String.Format(": {0:0.0000}\t\tΩ", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/R0Max", false),CultureInfo.InvariantCulture));
				}

				////X0Max    
				if(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/X0Max", false).ToString() == "."  || ((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/X0Max", false).ToString() == "-1")
				{
					txtX0NMax.Text = ":";
				}
				else
				{
					txtX0NMax.Text = String.Format(": {0:0.0000}\t\tΩ", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/X0Max", false),CultureInfo.InvariantCulture));
				}
		
				////R0Min    
				if(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/R0Min", false).ToString() == "."  || ((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/R0Min", false).ToString() == "-1")
				{
					txtR0NMin.Text = ":";
				}
				else
				{
					txtR0NMin.Text = String.Format(": {0:0.0000}\t\tΩ", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/R0Min", false),CultureInfo.InvariantCulture));
				}

				////X0Min    
				if(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/X0Min", false).ToString() == "."  || ((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/X0Min", false).ToString() == "-1")
				{
					txtX0NMin.Text = ":";
				}
				else
				{
					txtX0NMin.Text = String.Format(": {0:0.0000}\t\tΩ", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/X0Min", false),CultureInfo.InvariantCulture));
				}
		
				////RpMin    
				if(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/RpMin", false).ToString() == "."  || ((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/RpMin", false).ToString() == "-1")
				{
					txtRplusMin.Text = ":";
				}
				else
				{
					txtRplusMin.Text = String.Format(": {0:0.0000}\t\tΩ", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/RpMin", false),CultureInfo.InvariantCulture));
				}

				////XpMin    
				if(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/XpMin", false).ToString() == "."  || ((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/XpMin", false).ToString() == "-1")
				{
					txtXplusMin.Text = ":";
				}
				else
				{
					txtXplusMin.Text = String.Format(": {0:0.0000}\t\tΩ", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/XpMin", false),CultureInfo.InvariantCulture));
				}
			
				////DateProvided
				if(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/DateProvided", false).ToString() == "."  || ((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/DateProvided", false).ToString() == "-1")
				{
					// The date is shown exactly as stored, with no date parsing or culture
					// formatting.
					txtDateProvided.Text = ":";
				}
				else
				{
					txtDateProvided.Text = String.Format(": {0}", ((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/DateProvided", false).ToString());
				}

				////Comments
				if(((XMLDataSource)this.DataSource).Field("../InstallationDefinitionFEBDOK/Comments", false).ToString() == "."  || ((XMLDataSource)this.DataSource).Field("../InstallationDefinitionFEBDOK/Comments", false).ToString() == "-1")
				{
					txtComment.Text = "";
				}
				else
				{
					txtComment.Text = String.Format("{0}", ((XMLDataSource)this.DataSource).Field("../InstallationDefinitionFEBDOK/Comments", false).ToString());
				}
			}
			catch(Exception ex) 
			{
				// Reports the error in a dialog captioned with the report name and then abandons
				// the rest of this record's formatting.
				MessageBox.Show(ex.Message, "Rpt04_F");
				return;
			}
		}

		/// <summary>
		/// InitializeComponent must run first, because it creates the Document settings and every
		/// control that detail_Format uses.
		/// </summary>
		public Rpt04_F()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Rendered pages are cached in the system temp folder instead of being held wholly in
			// memory.
			this.Document.CacheToDisk = true;
			this.Document.CacheToDiskLocation = System.IO.Path.GetTempPath();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Nothing extra is released here; disposal is left entirely to the base report.
			base.Dispose( disposing );
		}		

		#region ActiveReport Designer generated code
		/// <summary>
		/// Creates every control inside BeginInit/EndInit, applies localized text and geometry from
		/// the resources, and wires detail_Format to the detail section. It then binds a default
		/// XML source whose records match "//InstallationDefinitionFEBDOK" and sets landscape A4
		/// margins and the base style sheet. The caption text that detail_Format searches comes
		/// from these resources, so resource edits must keep the searched substrings and the fixed
		/// offsets.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt04_F));
			GrapeCity.ActiveReports.Data.XMLDataSource xmlDataSource1 = new GrapeCity.ActiveReports.Data.XMLDataSource();
			this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtIk3pmax = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtIk3pmaxCos = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtIk2pmin = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtIk2pminCos = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtIk1pmax = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtIk1pmaxCos = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtRefDno = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.rtfIk3pmax = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
			this.rtfIk2pmin = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
			this.txtLowVoltComment = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.rtfRplusMax = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
			this.rtfXplusMax = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
			this.rtfRplusMin = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
			this.rtfXplusMin = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
			this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtRplusMax = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtXplusMax = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtRplusMin = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtXplusMin = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtDateProvided = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtComment = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.rtfIk1pmax = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
			this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.rtfIk1pmin = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
			this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtIk1pmin = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtIk1pminCos = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.rtfR0Nmax = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
			this.rtfX0Nmax = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
			this.rtfR0Nmin = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
			this.rtfX0Nmin = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
			this.txtR0NMax = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtX0NMax = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtR0NMin = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtX0NMin = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtRpe = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.rtfIjPEmax = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
			this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.rtfIjPEmin = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
			this.lbltxtIjPEminCos = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtIjPEmax = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtIjPEmaxCos = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtIjPEmin = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtIjPEminCos = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.rtfR0PEmax = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
			this.rtfX0PEmax = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
			this.rtfR0PEmin = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
			this.rtfRpe = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
			this.rtfXpe = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
			this.txtXpe = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtR0PEMax = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtX0PEMax = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtR0PEMin = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtX0PEMin = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.rtfX0PEmin = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
			this.rtfZfor = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
			this.txtZfor = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIk3pmax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIk3pmaxCos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIk2pmin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIk2pminCos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIk1pmax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIk1pmaxCos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRefDno)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLowVoltComment)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRplusMax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtXplusMax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRplusMin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtXplusMin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDateProvided)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtComment)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIk1pmin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIk1pminCos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtR0NMax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtX0NMax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtR0NMin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtX0NMin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRpe)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbltxtIjPEminCos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIjPEmax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIjPEmaxCos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIjPEmin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIjPEminCos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtXpe)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtR0PEMax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtX0PEMax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtR0PEMin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtX0PEMin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtZfor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			this.label5.Padding = new GrapeCity.ActiveReports.PaddingEx(5, 0, 0, 0);
			// 
			// label2
			// 
			this.label2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// label4
			// 
			this.label4.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label4.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// txtIk3pmax
			// 
			this.txtIk3pmax.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtIk3pmax.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtIk3pmax.CanGrow = false;
			resources.ApplyResources(this.txtIk3pmax, "txtIk3pmax");
			this.txtIk3pmax.MultiLine = false;
			this.txtIk3pmax.Name = "txtIk3pmax";
			// 
			// txtIk3pmaxCos
			// 
			this.txtIk3pmaxCos.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtIk3pmaxCos.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtIk3pmaxCos.CanGrow = false;
			resources.ApplyResources(this.txtIk3pmaxCos, "txtIk3pmaxCos");
			this.txtIk3pmaxCos.MultiLine = false;
			this.txtIk3pmaxCos.Name = "txtIk3pmaxCos";
			// 
			// txtIk2pmin
			// 
			this.txtIk2pmin.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtIk2pmin.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtIk2pmin.CanGrow = false;
			resources.ApplyResources(this.txtIk2pmin, "txtIk2pmin");
			this.txtIk2pmin.MultiLine = false;
			this.txtIk2pmin.Name = "txtIk2pmin";
			// 
			// txtIk2pminCos
			// 
			this.txtIk2pminCos.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtIk2pminCos.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtIk2pminCos.CanGrow = false;
			resources.ApplyResources(this.txtIk2pminCos, "txtIk2pminCos");
			this.txtIk2pminCos.MultiLine = false;
			this.txtIk2pminCos.Name = "txtIk2pminCos";
			// 
			// txtIk1pmax
			// 
			this.txtIk1pmax.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtIk1pmax.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtIk1pmax.CanGrow = false;
			resources.ApplyResources(this.txtIk1pmax, "txtIk1pmax");
			this.txtIk1pmax.MultiLine = false;
			this.txtIk1pmax.Name = "txtIk1pmax";
			// 
			// txtIk1pmaxCos
			// 
			this.txtIk1pmaxCos.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtIk1pmaxCos.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtIk1pmaxCos.CanGrow = false;
			resources.ApplyResources(this.txtIk1pmaxCos, "txtIk1pmaxCos");
			this.txtIk1pmaxCos.MultiLine = false;
			this.txtIk1pmaxCos.Name = "txtIk1pmaxCos";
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
			this.txtRefDno.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// rtfIk3pmax
			// 
			this.rtfIk3pmax.AutoReplaceFields = true;
			this.rtfIk3pmax.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfIk3pmax.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfIk3pmax.CanGrow = false;
			this.rtfIk3pmax.Font = new System.Drawing.Font("Arial", 10F);
			resources.ApplyResources(this.rtfIk3pmax, "rtfIk3pmax");
			this.rtfIk3pmax.Name = "rtfIk3pmax";
			// 
			// rtfIk2pmin
			// 
			this.rtfIk2pmin.AutoReplaceFields = true;
			this.rtfIk2pmin.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfIk2pmin.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfIk2pmin.CanGrow = false;
			this.rtfIk2pmin.Font = new System.Drawing.Font("Arial", 10F);
			resources.ApplyResources(this.rtfIk2pmin, "rtfIk2pmin");
			this.rtfIk2pmin.Name = "rtfIk2pmin";
			// 
			// txtLowVoltComment
			// 
			this.txtLowVoltComment.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtLowVoltComment.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtLowVoltComment.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtLowVoltComment.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtLowVoltComment.CanGrow = false;
			resources.ApplyResources(this.txtLowVoltComment, "txtLowVoltComment");
			this.txtLowVoltComment.Name = "txtLowVoltComment";
			this.txtLowVoltComment.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// rtfRplusMax
			// 
			this.rtfRplusMax.AutoReplaceFields = true;
			this.rtfRplusMax.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfRplusMax.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfRplusMax.CanGrow = false;
			this.rtfRplusMax.Font = new System.Drawing.Font("Arial", 10F);
			resources.ApplyResources(this.rtfRplusMax, "rtfRplusMax");
			this.rtfRplusMax.Name = "rtfRplusMax";
			// 
			// rtfXplusMax
			// 
			this.rtfXplusMax.AutoReplaceFields = true;
			this.rtfXplusMax.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfXplusMax.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfXplusMax.CanGrow = false;
			this.rtfXplusMax.Font = new System.Drawing.Font("Arial", 10F);
			resources.ApplyResources(this.rtfXplusMax, "rtfXplusMax");
			this.rtfXplusMax.Name = "rtfXplusMax";
			// 
			// rtfRplusMin
			// 
			this.rtfRplusMin.AutoReplaceFields = true;
			this.rtfRplusMin.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfRplusMin.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfRplusMin.CanGrow = false;
			this.rtfRplusMin.Font = new System.Drawing.Font("Arial", 10F);
			resources.ApplyResources(this.rtfRplusMin, "rtfRplusMin");
			this.rtfRplusMin.Name = "rtfRplusMin";
			// 
			// rtfXplusMin
			// 
			this.rtfXplusMin.AutoReplaceFields = true;
			this.rtfXplusMin.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfXplusMin.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfXplusMin.CanGrow = false;
			this.rtfXplusMin.Font = new System.Drawing.Font("Arial", 10F);
			resources.ApplyResources(this.rtfXplusMin, "rtfXplusMin");
			this.rtfXplusMin.Name = "rtfXplusMin";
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
			// txtRplusMax
			// 
			this.txtRplusMax.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtRplusMax.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtRplusMax.CanGrow = false;
			resources.ApplyResources(this.txtRplusMax, "txtRplusMax");
			this.txtRplusMax.MultiLine = false;
			this.txtRplusMax.Name = "txtRplusMax";
			// 
			// txtXplusMax
			// 
			this.txtXplusMax.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtXplusMax.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtXplusMax.CanGrow = false;
			resources.ApplyResources(this.txtXplusMax, "txtXplusMax");
			this.txtXplusMax.MultiLine = false;
			this.txtXplusMax.Name = "txtXplusMax";
			// 
			// txtRplusMin
			// 
			this.txtRplusMin.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtRplusMin.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtRplusMin.CanGrow = false;
			resources.ApplyResources(this.txtRplusMin, "txtRplusMin");
			this.txtRplusMin.MultiLine = false;
			this.txtRplusMin.Name = "txtRplusMin";
			// 
			// txtXplusMin
			// 
			this.txtXplusMin.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtXplusMin.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtXplusMin.CanGrow = false;
			resources.ApplyResources(this.txtXplusMin, "txtXplusMin");
			this.txtXplusMin.MultiLine = false;
			this.txtXplusMin.Name = "txtXplusMin";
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
			this.txtDateProvided.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			this.label3.Padding = new GrapeCity.ActiveReports.PaddingEx(5, 0, 0, 0);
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
			// rtfIk1pmax
			// 
			this.rtfIk1pmax.AutoReplaceFields = true;
			this.rtfIk1pmax.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfIk1pmax.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfIk1pmax.CanGrow = false;
			this.rtfIk1pmax.Font = new System.Drawing.Font("Arial", 10F);
			resources.ApplyResources(this.rtfIk1pmax, "rtfIk1pmax");
			this.rtfIk1pmax.Name = "rtfIk1pmax";
			// 
			// label6
			// 
			this.label6.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label6.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// rtfIk1pmin
			// 
			this.rtfIk1pmin.AutoReplaceFields = true;
			this.rtfIk1pmin.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfIk1pmin.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfIk1pmin.CanGrow = false;
			this.rtfIk1pmin.Font = new System.Drawing.Font("Arial", 10F);
			resources.ApplyResources(this.rtfIk1pmin, "rtfIk1pmin");
			this.rtfIk1pmin.Name = "rtfIk1pmin";
			// 
			// label7
			// 
			this.label7.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label7.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			// 
			// txtIk1pmin
			// 
			this.txtIk1pmin.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtIk1pmin.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtIk1pmin.CanGrow = false;
			resources.ApplyResources(this.txtIk1pmin, "txtIk1pmin");
			this.txtIk1pmin.MultiLine = false;
			this.txtIk1pmin.Name = "txtIk1pmin";
			// 
			// txtIk1pminCos
			// 
			this.txtIk1pminCos.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtIk1pminCos.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtIk1pminCos.CanGrow = false;
			resources.ApplyResources(this.txtIk1pminCos, "txtIk1pminCos");
			this.txtIk1pminCos.MultiLine = false;
			this.txtIk1pminCos.Name = "txtIk1pminCos";
			// 
			// rtfR0Nmax
			// 
			this.rtfR0Nmax.AutoReplaceFields = true;
			this.rtfR0Nmax.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfR0Nmax.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfR0Nmax.CanGrow = false;
			this.rtfR0Nmax.Font = new System.Drawing.Font("Arial", 10F);
			resources.ApplyResources(this.rtfR0Nmax, "rtfR0Nmax");
			this.rtfR0Nmax.Name = "rtfR0Nmax";
			// 
			// rtfX0Nmax
			// 
			this.rtfX0Nmax.AutoReplaceFields = true;
			this.rtfX0Nmax.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfX0Nmax.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfX0Nmax.CanGrow = false;
			this.rtfX0Nmax.Font = new System.Drawing.Font("Arial", 10F);
			resources.ApplyResources(this.rtfX0Nmax, "rtfX0Nmax");
			this.rtfX0Nmax.Name = "rtfX0Nmax";
			// 
			// rtfR0Nmin
			// 
			this.rtfR0Nmin.AutoReplaceFields = true;
			this.rtfR0Nmin.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfR0Nmin.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfR0Nmin.CanGrow = false;
			this.rtfR0Nmin.Font = new System.Drawing.Font("Arial", 10F);
			resources.ApplyResources(this.rtfR0Nmin, "rtfR0Nmin");
			this.rtfR0Nmin.Name = "rtfR0Nmin";
			// 
			// rtfX0Nmin
			// 
			this.rtfX0Nmin.AutoReplaceFields = true;
			this.rtfX0Nmin.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfX0Nmin.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfX0Nmin.CanGrow = false;
			this.rtfX0Nmin.Font = new System.Drawing.Font("Arial", 10F);
			resources.ApplyResources(this.rtfX0Nmin, "rtfX0Nmin");
			this.rtfX0Nmin.Name = "rtfX0Nmin";
			// 
			// txtR0NMax
			// 
			this.txtR0NMax.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtR0NMax.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtR0NMax.CanGrow = false;
			resources.ApplyResources(this.txtR0NMax, "txtR0NMax");
			this.txtR0NMax.MultiLine = false;
			this.txtR0NMax.Name = "txtR0NMax";
			// 
			// txtX0NMax
			// 
			this.txtX0NMax.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtX0NMax.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtX0NMax.CanGrow = false;
			resources.ApplyResources(this.txtX0NMax, "txtX0NMax");
			this.txtX0NMax.MultiLine = false;
			this.txtX0NMax.Name = "txtX0NMax";
			// 
			// txtR0NMin
			// 
			this.txtR0NMin.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtR0NMin.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtR0NMin.CanGrow = false;
			resources.ApplyResources(this.txtR0NMin, "txtR0NMin");
			this.txtR0NMin.MultiLine = false;
			this.txtR0NMin.Name = "txtR0NMin";
			// 
			// txtX0NMin
			// 
			this.txtX0NMin.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtX0NMin.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtX0NMin.CanGrow = false;
			resources.ApplyResources(this.txtX0NMin, "txtX0NMin");
			this.txtX0NMin.MultiLine = false;
			this.txtX0NMin.Name = "txtX0NMin";
			// 
			// txtRpe
			// 
			this.txtRpe.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtRpe.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtRpe.CanGrow = false;
			resources.ApplyResources(this.txtRpe, "txtRpe");
			this.txtRpe.MultiLine = false;
			this.txtRpe.Name = "txtRpe";
			// 
			// rtfIjPEmax
			// 
			this.rtfIjPEmax.AutoReplaceFields = true;
			this.rtfIjPEmax.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfIjPEmax.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfIjPEmax.CanGrow = false;
			this.rtfIjPEmax.Font = new System.Drawing.Font("Arial", 10F);
			resources.ApplyResources(this.rtfIjPEmax, "rtfIjPEmax");
			this.rtfIjPEmax.Name = "rtfIjPEmax";
			// 
			// label8
			// 
			this.label8.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label8.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			// 
			// rtfIjPEmin
			// 
			this.rtfIjPEmin.AutoReplaceFields = true;
			this.rtfIjPEmin.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfIjPEmin.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfIjPEmin.CanGrow = false;
			this.rtfIjPEmin.Font = new System.Drawing.Font("Arial", 10F);
			resources.ApplyResources(this.rtfIjPEmin, "rtfIjPEmin");
			this.rtfIjPEmin.Name = "rtfIjPEmin";
			// 
			// lbltxtIjPEminCos
			// 
			this.lbltxtIjPEminCos.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lbltxtIjPEminCos.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.lbltxtIjPEminCos, "lbltxtIjPEminCos");
			this.lbltxtIjPEminCos.Name = "lbltxtIjPEminCos";
			// 
			// txtIjPEmax
			// 
			this.txtIjPEmax.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtIjPEmax.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtIjPEmax.CanGrow = false;
			resources.ApplyResources(this.txtIjPEmax, "txtIjPEmax");
			this.txtIjPEmax.MultiLine = false;
			this.txtIjPEmax.Name = "txtIjPEmax";
			// 
			// txtIjPEmaxCos
			// 
			this.txtIjPEmaxCos.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtIjPEmaxCos.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtIjPEmaxCos.CanGrow = false;
			resources.ApplyResources(this.txtIjPEmaxCos, "txtIjPEmaxCos");
			this.txtIjPEmaxCos.MultiLine = false;
			this.txtIjPEmaxCos.Name = "txtIjPEmaxCos";
			// 
			// txtIjPEmin
			// 
			this.txtIjPEmin.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtIjPEmin.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtIjPEmin.CanGrow = false;
			resources.ApplyResources(this.txtIjPEmin, "txtIjPEmin");
			this.txtIjPEmin.MultiLine = false;
			this.txtIjPEmin.Name = "txtIjPEmin";
			// 
			// txtIjPEminCos
			// 
			this.txtIjPEminCos.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtIjPEminCos.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtIjPEminCos.CanGrow = false;
			resources.ApplyResources(this.txtIjPEminCos, "txtIjPEminCos");
			this.txtIjPEminCos.MultiLine = false;
			this.txtIjPEminCos.Name = "txtIjPEminCos";
			// 
			// rtfR0PEmax
			// 
			this.rtfR0PEmax.AutoReplaceFields = true;
			this.rtfR0PEmax.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfR0PEmax.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfR0PEmax.CanGrow = false;
			this.rtfR0PEmax.Font = new System.Drawing.Font("Arial", 10F);
			resources.ApplyResources(this.rtfR0PEmax, "rtfR0PEmax");
			this.rtfR0PEmax.Name = "rtfR0PEmax";
			// 
			// rtfX0PEmax
			// 
			this.rtfX0PEmax.AutoReplaceFields = true;
			this.rtfX0PEmax.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfX0PEmax.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfX0PEmax.CanGrow = false;
			this.rtfX0PEmax.Font = new System.Drawing.Font("Arial", 10F);
			resources.ApplyResources(this.rtfX0PEmax, "rtfX0PEmax");
			this.rtfX0PEmax.Name = "rtfX0PEmax";
			// 
			// rtfR0PEmin
			// 
			this.rtfR0PEmin.AutoReplaceFields = true;
			this.rtfR0PEmin.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfR0PEmin.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfR0PEmin.CanGrow = false;
			this.rtfR0PEmin.Font = new System.Drawing.Font("Arial", 10F);
			resources.ApplyResources(this.rtfR0PEmin, "rtfR0PEmin");
			this.rtfR0PEmin.Name = "rtfR0PEmin";
			// 
			// rtfRpe
			// 
			this.rtfRpe.AutoReplaceFields = true;
			this.rtfRpe.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfRpe.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfRpe.CanGrow = false;
			this.rtfRpe.Font = new System.Drawing.Font("Arial", 10F);
			resources.ApplyResources(this.rtfRpe, "rtfRpe");
			this.rtfRpe.Name = "rtfRpe";
			// 
			// rtfXpe
			// 
			this.rtfXpe.AutoReplaceFields = true;
			this.rtfXpe.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfXpe.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfXpe.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfXpe.CanGrow = false;
			this.rtfXpe.Font = new System.Drawing.Font("Arial", 10F);
			resources.ApplyResources(this.rtfXpe, "rtfXpe");
			this.rtfXpe.Name = "rtfXpe";
			// 
			// txtXpe
			// 
			this.txtXpe.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtXpe.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtXpe.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtXpe.CanGrow = false;
			resources.ApplyResources(this.txtXpe, "txtXpe");
			this.txtXpe.MultiLine = false;
			this.txtXpe.Name = "txtXpe";
			// 
			// txtR0PEMax
			// 
			this.txtR0PEMax.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtR0PEMax.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtR0PEMax.CanGrow = false;
			resources.ApplyResources(this.txtR0PEMax, "txtR0PEMax");
			this.txtR0PEMax.MultiLine = false;
			this.txtR0PEMax.Name = "txtR0PEMax";
			// 
			// txtX0PEMax
			// 
			this.txtX0PEMax.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtX0PEMax.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtX0PEMax.CanGrow = false;
			resources.ApplyResources(this.txtX0PEMax, "txtX0PEMax");
			this.txtX0PEMax.MultiLine = false;
			this.txtX0PEMax.Name = "txtX0PEMax";
			// 
			// txtR0PEMin
			// 
			this.txtR0PEMin.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtR0PEMin.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtR0PEMin.CanGrow = false;
			resources.ApplyResources(this.txtR0PEMin, "txtR0PEMin");
			this.txtR0PEMin.MultiLine = false;
			this.txtR0PEMin.Name = "txtR0PEMin";
			// 
			// txtX0PEMin
			// 
			this.txtX0PEMin.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtX0PEMin.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtX0PEMin.CanGrow = false;
			resources.ApplyResources(this.txtX0PEMin, "txtX0PEMin");
			this.txtX0PEMin.MultiLine = false;
			this.txtX0PEMin.Name = "txtX0PEMin";
			// 
			// label9
			// 
			this.label9.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label9.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label9.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label9, "label9");
			this.label9.Name = "label9";
			this.label9.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// rtfX0PEmin
			// 
			this.rtfX0PEmin.AutoReplaceFields = true;
			this.rtfX0PEmin.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfX0PEmin.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfX0PEmin.CanGrow = false;
			this.rtfX0PEmin.Font = new System.Drawing.Font("Arial", 10F);
			resources.ApplyResources(this.rtfX0PEmin, "rtfX0PEmin");
			this.rtfX0PEmin.Name = "rtfX0PEmin";
			// 
			// rtfZfor
			// 
			this.rtfZfor.AutoReplaceFields = true;
			this.rtfZfor.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfZfor.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfZfor.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfZfor.CanGrow = false;
			this.rtfZfor.Font = new System.Drawing.Font("Arial", 10F);
			resources.ApplyResources(this.rtfZfor, "rtfZfor");
			this.rtfZfor.Name = "rtfZfor";
			// 
			// txtZfor
			// 
			this.txtZfor.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtZfor.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtZfor.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtZfor.CanGrow = false;
			resources.ApplyResources(this.txtZfor, "txtZfor");
			this.txtZfor.MultiLine = false;
			this.txtZfor.Name = "txtZfor";
			// 
			// detail
			// 
			this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.label5,
				this.label4,
				this.txtIk3pmax,
				this.txtIk3pmaxCos,
				this.txtIk2pmin,
				this.txtIk2pminCos,
				this.txtIk1pmax,
				this.txtIk1pmaxCos,
				this.label10,
				this.txtRefDno,
				this.rtfIk3pmax,
				this.txtLowVoltComment,
				this.rtfRplusMax,
				this.rtfXplusMax,
				this.rtfRplusMin,
				this.rtfXplusMin,
				this.label1,
				this.txtRplusMax,
				this.txtXplusMax,
				this.txtRplusMin,
				this.txtXplusMin,
				this.txtDateProvided,
				this.label3,
				this.txtComment,
				this.rtfIk1pmax,
				this.label6,
				this.rtfIk1pmin,
				this.label7,
				this.txtIk1pmin,
				this.txtIk1pminCos,
				this.rtfR0Nmax,
				this.rtfX0Nmax,
				this.rtfR0Nmin,
				this.rtfX0Nmin,
				this.txtR0NMax,
				this.txtX0NMax,
				this.txtR0NMin,
				this.txtX0NMin,
				this.rtfIjPEmax,
				this.label8,
				this.rtfIjPEmin,
				this.lbltxtIjPEminCos,
				this.txtIjPEmax,
				this.txtIjPEmaxCos,
				this.txtIjPEmin,
				this.txtIjPEminCos,
				this.rtfR0PEmax,
				this.rtfX0PEmax,
				this.rtfR0PEmin,
				this.rtfX0PEmin,
				this.rtfRpe,
				this.rtfXpe,
				this.txtXpe,
				this.txtR0PEMax,
				this.txtX0PEMax,
				this.txtR0PEMin,
				this.txtX0PEMin,
				this.label9,
				this.rtfZfor,
				this.txtZfor,
				this.label2,
				this.rtfIk2pmin,
				this.txtRpe});
			this.detail.Height = 5.810417F;
			this.detail.KeepTogether = true;
			this.detail.Name = "detail";
			this.detail.Format += new System.EventHandler(this.detail_Format);
			// 
			// label11
			// 
			this.label11.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label11.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label11, "label11");
			this.label11.Name = "label11";
			// 
			// Rpt04_F
			// 
			this.MasterReport = false;
			xmlDataSource1.FileURL = "C:\\FEBDOKversion\\FEBDOKfiles\\OtherFiles\\Reports\\FebDok_Dokuments_XML\\FEBDOK_DocumentXML_Type04.xml";
			xmlDataSource1.RecordsetPattern = "//InstallationDefinitionFEBDOK";
			this.DataSource = xmlDataSource1;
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
			this.Sections.Add(this.detail);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; color: Black; vertical-align: middle; ddo-char-set: 0; font-size: 8pt", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ddo-char-set: 204", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIk3pmax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIk3pmaxCos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIk2pmin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIk2pminCos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIk1pmax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIk1pmaxCos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRefDno)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLowVoltComment)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRplusMax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtXplusMax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRplusMin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtXplusMin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDateProvided)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtComment)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIk1pmin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIk1pminCos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtR0NMax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtX0NMax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtR0NMin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtX0NMin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRpe)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lbltxtIjPEminCos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIjPEmax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIjPEmaxCos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIjPEmin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIjPEminCos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtXpe)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtR0PEMax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtX0PEMax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtR0PEMin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtX0PEMin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtZfor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion
	}
}
