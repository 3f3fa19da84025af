/*
 * Renders one block of an ActiveReports section report showing network values read from an XML
 * data source: short-circuit currents, cos values, resistances, reactances, a reference, a date
 * and two comments. The designer method creates the controls, loads their localized text and
 * layout from resources, and wires detail_Format to the single detail section. On each Format
 * event the handler first colors two labels and lowers parts of the rich-text captions as
 * subscripts, choosing search strings by the current UI culture. It then resets the plain text
 * boxes and fills each one from its XML field. A field holding exactly "." or "-1" counts as
 * absent and leaves only the ":" prefix, or an empty box for comments.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Data;
using GrapeCity.ActiveReports.Document.Section;
using System.Globalization;

namespace SolreRen.Rpt4 {
	/// <summary>
	/// Summary description for Rpt04_G.
	/// </summary>
	public class Rpt04_G : GrapeCity.ActiveReports.SectionReport {

		/// <summary>
		/// The only section added to the report; detail_Format walks its Controls collection, so
		/// every TextBox placed here is reset on each format pass.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
		private GrapeCity.ActiveReports.SectionReportModel.Label label5;
		private GrapeCity.ActiveReports.SectionReportModel.Label label2;
		private GrapeCity.ActiveReports.SectionReportModel.Label label4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIk3pmax;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIk3pmaxCos;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIk2pmin;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIk2pminCos;
		private GrapeCity.ActiveReports.SectionReportModel.Label label10;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRefDno;
		/// <summary>
		/// Rich-text captions whose text comes from the culture's resources; detail_Format finds
		/// substrings in them and lowers those characters, so changing a caption in the resources
		/// can stop the subscript without any error when the searched text no longer appears.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfIk3pmax;
		private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfIk2pmin;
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
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRpen;
		private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfIjPENmax;
		private GrapeCity.ActiveReports.SectionReportModel.Label label8;
		private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfIjPENmin;
		/// <summary>
		/// A Label, not a TextBox, so the reset loop skips it; it only gets a bottom border when
		/// the R row is hidden.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label lbltxtIjPENminCos;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIjPENmax;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIjPENmaxCos;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIjPENmin;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIjPENminCos;
		private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfR0PENmax;
		private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfX0PENmax;
		private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfR0PENmin;
		private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfX0PENmin;
		private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfRpen;
		private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfXpen;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtXpen;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtR0PENMax;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtX0PENMax;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtR0PENMin;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtX0PENMin;
		private GrapeCity.ActiveReports.SectionReportModel.Label label9;
		private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfZfor;
		/// <summary>
		/// The one TextBox the reset loop skips, because it is written earlier in the culture block
		/// and the reset would erase that value.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtZfor;

		public Rpt04_G() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Once the designer controls exist, pages of the generated document are cached to
			// files in the folder returned by Path.GetTempPath instead of being held only in
			// memory.
			this.Document.CacheToDisk = true;
			this.Document.CacheToDiskLocation = System.IO.Path.GetTempPath();            
		}

		/// <summary>
		/// Runs for each detail section before it is laid out, in a fixed order: label colors,
		/// subscripts, culture-specific captions with the Zfor row, a reset of the text boxes, then
		/// values from the current record.
		/// </summary>
		private void detail_Format(object sender, EventArgs e) {
			// Colors come from the shared CommonItems values, so label3 and label5 follow whatever
			// those hold at format time.
			label3.BackColor = CommonItems.clBackGround;
			label3.ForeColor = CommonItems.clForeGround;
			label5.BackColor = CommonItems.clBackGround;
			label5.ForeColor = CommonItems.clForeGround;
			
			// Each SelectionCharOffset applies to the selection set just before it, so the Start
			// and Length pair must come first. These are fixed indexes into the resource text:
			// start 16 with length 7 lowers characters 16 to 22, and they must move if the caption
			// text changes.
			rtfRpen.SelectionStart = 1;
			rtfRpen.SelectionLength = 3;
			rtfRpen.SelectionCharOffset = -0.03f;
			rtfRpen.SelectionStart = 11;
			rtfRpen.SelectionLength = 1;
			rtfRpen.SelectionCharOffset = -0.03f;
			rtfRpen.SelectionStart = 16;
			rtfRpen.SelectionLength = 7;
			rtfRpen.SelectionCharOffset = -0.03f;
			
			// Same three ranges as rtfRpen, so both captions must keep the same character layout.
			rtfXpen.SelectionStart = 1;
			rtfXpen.SelectionLength = 3;
			rtfXpen.SelectionCharOffset = -0.03f;
			rtfXpen.SelectionStart = 11;
			rtfXpen.SelectionLength = 1;
			rtfXpen.SelectionCharOffset = -0.03f;
			rtfXpen.SelectionStart = 16;
			rtfXpen.SelectionLength = 7;
			rtfXpen.SelectionCharOffset = -0.03f;

			// Find returns -1 when the substring is absent; the check keeps SelectionStart from
			// being set to -1, and the second Find repeats the search to get the index.
			if (rtfX0PENmax.Find("0PENmax") != -1) {
				rtfX0PENmax.SelectionStart = rtfX0PENmax.Find("0PENmax");
				rtfX0PENmax.SelectionLength = 7;
				rtfX0PENmax.SelectionCharOffset = -0.03f;
			}
			if (rtfX0PENmin.Find("0PENmin") != -1) {
				rtfX0PENmin.SelectionStart = rtfX0PENmin.Find("0PENmin");
				rtfX0PENmin.SelectionLength = 7;
				rtfX0PENmin.SelectionCharOffset = -0.03f;
			}
			if (rtfR0PENmin.Find("0PENmin") != -1) {
				rtfR0PENmin.SelectionStart = rtfR0PENmin.Find("0PENmin");
				rtfR0PENmin.SelectionLength = 7;
				rtfR0PENmin.SelectionCharOffset = -0.03f;
			}
			if (rtfR0PENmax.Find("0PENmax") != -1) {
				rtfR0PENmax.SelectionStart = rtfR0PENmax.Find("0PENmax");
				rtfR0PENmax.SelectionLength = 7;
				rtfR0PENmax.SelectionCharOffset = -0.03f;
			}
			
            // ApplyResources loads different caption text per UI culture, so the searched
            // substrings and their lengths differ: en-GB looks for sc3pmax with 7 characters where
            // the other branches look for k3pmax with 6. Any culture other than en-GB and fi-FI
            // falls to the last branch.
            if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "en-GB") {
                // Finding Zs confirms the caption, but the selection then starts at the first s
                // anywhere in the text and covers one character.
                if (rtfZfor.Find("Zs") != -1) {
                    rtfZfor.Visible = true;
                    rtfZfor.SelectionStart = rtfZfor.Find("s");
                    rtfZfor.SelectionLength = 1;
                    rtfZfor.SelectionCharOffset = -0.03f;
                    // The raw field string is compared before parsing, so only exactly "." or "-1"
                    // hides the Zfor row; "-1.0" would be parsed and shown. This conversion runs
                    // before the try block below, so a non-numeric value here is not handled by
                    // its catch.
                    if (((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Zfor").ToString() != "-1" && ((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Zfor").ToString() != ".") {
                        rtfZfor.Visible = true;
                        txtZfor.Visible = true;
                        // The tabs and Ω sit inside the custom format, where they are copied
                        // literally, so 0.25 becomes ": 0.2500\t\tΩ", the same shape as the other
                        // resistance rows.
                        txtZfor.Text = string.Format(": {0:0.0000\t\tΩ}", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Zfor"), CultureInfo.InvariantCulture));
                    }
                    else {
                        // With the Zfor row hidden, the X0 min row becomes the last visible one,
                        // so it takes the bottom border the Zfor controls carry from the designer.
                        rtfZfor.Visible = false;
                        txtZfor.Visible = false;
                        rtfX0PENmin.Border.BottomStyle = BorderLineStyle.Solid;
                        txtX0PENMin.Border.BottomStyle = BorderLineStyle.Solid;
                    }
                }
                // en-GB captions are searched with longer strings, eight characters for efPENmin
                // and efPENmax.
                if (rtfIjPENmin.Find("efPENmin") != -1) {
                    rtfIjPENmin.SelectionStart = rtfIjPENmin.Find("efPENmin");
                    rtfIjPENmin.SelectionLength = 8;
                    rtfIjPENmin.SelectionCharOffset = -0.03f;
                }
                if (rtfIjPENmax.Find("efPENmax") != -1) {
                    rtfIjPENmax.SelectionStart = rtfIjPENmax.Find("efPENmax");
                    rtfIjPENmax.SelectionLength = 8;
                    rtfIjPENmax.SelectionCharOffset = -0.03f;
                }
                if (rtfIk2pmin.Find("sc2pmin") != -1) {
                    rtfIk2pmin.SelectionStart = rtfIk2pmin.Find("sc2pmin");
                    rtfIk2pmin.SelectionLength = 7;
                    rtfIk2pmin.SelectionCharOffset = -0.03F;
                }
                if (rtfIk3pmax.Find("sc3pmax") != -1) {
                    rtfIk3pmax.SelectionStart = rtfIk3pmax.Find("sc3pmax");
                    rtfIk3pmax.SelectionLength = 7;
                    rtfIk3pmax.SelectionCharOffset = -0.03F;
                }
            }
            else if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "fi-FI")
            {
                // Same Zfor handling as the en-GB branch; only the later search strings differ.
                if (rtfZfor.Find("Zs") != -1) {
                    rtfZfor.Visible = true;
                    rtfZfor.SelectionStart = rtfZfor.Find("s");
                    rtfZfor.SelectionLength = 1;
                    rtfZfor.SelectionCharOffset = -0.03f;
                    if (((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Zfor").ToString() != "-1" && ((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Zfor").ToString() != ".") {
                        rtfZfor.Visible = true;
                        txtZfor.Visible = true;
                        txtZfor.Text = string.Format(": {0:0.0000\t\tΩ}", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Zfor"), CultureInfo.InvariantCulture));
                    }
                    else {
                        rtfZfor.Visible = false;
                        txtZfor.Visible = false;
                        rtfX0PENmin.Border.BottomStyle = BorderLineStyle.Solid;
                        txtX0PENMin.Border.BottomStyle = BorderLineStyle.Solid;
                    }
                }
                // fi-FI and the default branch run the same four searches, seven characters for
                // the PEN captions and six for k2pmin and k3pmax.
                if (rtfIjPENmin.Find("jPENmin") != -1) {
                    rtfIjPENmin.SelectionStart = rtfIjPENmin.Find("jPENmin");
                    rtfIjPENmin.SelectionLength = 7;
                    rtfIjPENmin.SelectionCharOffset = -0.03f;
                }
                if (rtfIjPENmax.Find("jPENmax") != -1) {
                    rtfIjPENmax.SelectionStart = rtfIjPENmax.Find("jPENmax");
                    rtfIjPENmax.SelectionLength = 7;
                    rtfIjPENmax.SelectionCharOffset = -0.03f;
                }
                if (rtfIk2pmin.Find("k2pmin") != -1) {
                    rtfIk2pmin.SelectionStart = rtfIk2pmin.Find("k2pmin");
                    rtfIk2pmin.SelectionLength = 6;
                    rtfIk2pmin.SelectionCharOffset = -0.03F;
                }
                if (rtfIk3pmax.Find("k3pmax") != -1) {
                    rtfIk3pmax.SelectionStart = rtfIk3pmax.Find("k3pmax");
                    rtfIk3pmax.SelectionLength = 6;
                    rtfIk3pmax.SelectionCharOffset = -0.03F;
                }
            }
            else {
                // The default branch looks for the caption containing för and lowers those three
                // letters instead of a single s.
                if (rtfZfor.Find("Zför") != -1) {
                    rtfZfor.Visible = true;
                    rtfZfor.SelectionStart = rtfZfor.Find("för");
                    rtfZfor.SelectionLength = 3;
                    rtfZfor.SelectionCharOffset = -0.03f;
                    if (((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Zfor").ToString() != "-1" && ((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Zfor").ToString() != ".") {
                        rtfZfor.Visible = true;
                        txtZfor.Visible = true;
                        txtZfor.Text = string.Format(": {0:0.0000\t\tΩ}", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Zfor"), CultureInfo.InvariantCulture));
                    }
                    else {
                        rtfZfor.Visible = false;
                        txtZfor.Visible = false;
                        rtfX0PENmin.Border.BottomStyle = BorderLineStyle.Solid;
                        txtX0PENMin.Border.BottomStyle = BorderLineStyle.Solid;
                    }
                }
                if (rtfIjPENmin.Find("jPENmin") != -1) {
                    rtfIjPENmin.SelectionStart = rtfIjPENmin.Find("jPENmin");
                    rtfIjPENmin.SelectionLength = 7;
                    rtfIjPENmin.SelectionCharOffset = -0.03f;
                }
                if (rtfIjPENmax.Find("jPENmax") != -1) {
                    rtfIjPENmax.SelectionStart = rtfIjPENmax.Find("jPENmax");
                    rtfIjPENmax.SelectionLength = 7;
                    rtfIjPENmax.SelectionCharOffset = -0.03f;
                }
                if (rtfIk2pmin.Find("k2pmin") != -1) {
                    rtfIk2pmin.SelectionStart = rtfIk2pmin.Find("k2pmin");
                    rtfIk2pmin.SelectionLength = 6;
                    rtfIk2pmin.SelectionCharOffset = -0.03F;
                }
                if (rtfIk3pmax.Find("k3pmax") != -1) {
                    rtfIk3pmax.SelectionStart = rtfIk3pmax.Find("k3pmax");
                    rtfIk3pmax.SelectionLength = 6;
                    rtfIk3pmax.SelectionCharOffset = -0.03F;
                }
            }
			// These four captions use the same search text in every culture, so they sit outside
			// the culture branches.
			if (rtfRplusMax.Find("+max") != -1) {
				rtfRplusMax.SelectionStart = rtfRplusMax.Find("+max");
				rtfRplusMax.SelectionLength = 4;
				rtfRplusMax.SelectionCharOffset = -0.03f;
			}
			if (rtfRplusMin.Find("+min") != -1) {
				rtfRplusMin.SelectionStart = rtfRplusMin.Find("+min");
				rtfRplusMin.SelectionLength = 4;
				rtfRplusMin.SelectionCharOffset = -0.03f;
			}
			if (rtfXplusMax.Find("+max") != -1) {
				rtfXplusMax.SelectionStart = rtfXplusMax.Find("+max");
				rtfXplusMax.SelectionLength = 4;
				rtfXplusMax.SelectionCharOffset = -0.03f;
			}
			if (rtfXplusMin.Find("+min") != -1) {
				rtfXplusMin.SelectionStart = rtfXplusMin.Find("+min");
				rtfXplusMin.SelectionLength = 4;
				rtfXplusMin.SelectionCharOffset = -0.03f;
			}

			// A value that cannot be parsed as a number throws and goes straight to the catch
			// block. Every box after the failing one keeps the ":" (comments: empty) set below.
			foreach (GrapeCity.ActiveReports.SectionReportModel.ARControl control in detail.Controls) {
				GrapeCity.ActiveReports.SectionReportModel.TextBox box = control as GrapeCity.ActiveReports.SectionReportModel.TextBox;
				// Labels and rich-text boxes fail the cast and are left untouched.
				if (box != null && box != txtZfor) {
					// Resetting here keeps a value from a previous record out of a box whose field
					// is absent or whose line is never reached.
					box.Text = (box == txtComment || box == txtLowVoltComment) ? "" : ":";
				}
			}
			try {
				
				//Visioning ReferentiaLine
				if (((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/TouchVoltageCurrentRatioX").ToString() == "." || ((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/TouchVoltageCurrentRatioX").ToString() == "-1") {
					txtXpen.Visible = false;
					rtfXpen.Visible = false;
					rtfRpen.Border.BottomStyle = BorderLineStyle.Solid;
					txtRpen.Border.BottomStyle = BorderLineStyle.Solid;
				}
				else {
					txtXpen.Visible = true;
					rtfXpen.Visible = true;
					txtXpen.Text = string.Format(": {0:0.0000}\t\tΩ", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/TouchVoltageCurrentRatioX"), CultureInfo.InvariantCulture));
				}
				// If the R ratio is absent too, the border moves up again to the IjPENmin cos row,
				// so with both missing the table ends there.
				if (((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/TouchVoltageCurrentRatioR").ToString() == "." || ((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/TouchVoltageCurrentRatioR").ToString() == "-1") {
					txtRpen.Visible = false;
					rtfRpen.Visible = false;
					lbltxtIjPENminCos.Border.BottomStyle = BorderLineStyle.Solid;
					txtIjPENminCos.Border.BottomStyle = BorderLineStyle.Solid;
				}
				else {
					txtRpen.Visible = true;
					rtfRpen.Visible = true;
					txtRpen.Text = string.Format(": {0:0.0000}\t\tΩ", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/TouchVoltageCurrentRatioR"), CultureInfo.InvariantCulture));
				}
				
				// Absent X0 and R0 values only fall back to ":"; unlike the Xpen and Rpen rows
				// these stay visible.
				if (((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/X0peMin").ToString() == "." || ((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/X0peMin").ToString() == "-1") {
					txtX0PENMin.Text = ":";
				}
				else {
					// InvariantCulture makes the value parse with a point as decimal separator
					// whatever the UI culture, so "0.125" reads as 0.125 and prints ":
					// 0.1250\t\tΩ".
					txtX0PENMin.Text = string.Format(": {0:0.0000}\t\tΩ", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/X0peMin"), CultureInfo.InvariantCulture));
				}
				if (((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/R0peMin").ToString() == "." || ((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/R0peMin").ToString() == "-1") {
					txtR0PENMin.Text = ":";
				}
				else {
					txtR0PENMin.Text = string.Format(": {0:0.0000}\t\tΩ", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/R0peMin"), CultureInfo.InvariantCulture));
				}
				if (((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/X0peMax").ToString() == "." || ((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/X0peMax").ToString() == "-1") {
					txtX0PENMax.Text = ":";
				}
				else {
					txtX0PENMax.Text = string.Format(": {0:0.0000}\t\tΩ", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/X0peMax"), CultureInfo.InvariantCulture));
				}
				if (((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/R0peMax").ToString() == "." || ((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/R0peMax").ToString() == "-1") {
					txtR0PENMax.Text = ":";
				}
				else {
					txtR0PENMax.Text = string.Format(": {0:0.0000}\t\tΩ", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/R0peMax"), CultureInfo.InvariantCulture));
				}
				if (((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Ik1peMin").ToString() == "." || ((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Ik1peMin").ToString() == "-1") {
					txtIjPENmin.Text = ":";
				}
				else {
					// {0,5:0.0} right-aligns the one-decimal value in five characters: 3.14 gives
					// ":   3.1\t\tkA" and 12.34 gives ":  12.3\t\tkA".
					txtIjPENmin.Text = string.Format(": {0,5:0.0}\t\tkA", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Ik1peMin"), CultureInfo.InvariantCulture));
				}
				if (((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Ik1peMax").ToString() == "." || ((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Ik1peMax").ToString() == "-1") {
					txtIjPENmax.Text = ":";
				}
				else {
					txtIjPENmax.Text = string.Format(": {0,5:0.0}\t\tkA", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Ik1peMax"), CultureInfo.InvariantCulture));
				}
				if (((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Ik3pMax").ToString() == "." || ((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Ik3pMax").ToString() == "-1") {
					txtIk3pmax.Text = ":";
				}
				else {
					txtIk3pmax.Text = string.Format(": {0,5:0.0}\t\tkA", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Ik3pMax"), CultureInfo.InvariantCulture));
				}
				if (((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/CosPhi1peMin").ToString() == "." || ((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/CosPhi1peMin").ToString() == "-1") {
					txtIjPENminCos.Text = ":";
				}
				else {
					// Cos values use the same width and one decimal but no unit, so 0.92 prints ":
					// 0.9".
					txtIjPENminCos.Text = string.Format(": {0,5:0.0}", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/CosPhi1peMin"), CultureInfo.InvariantCulture));
				}
				if (((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/CosPhi1peMax").ToString() == "." || ((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/CosPhi1peMax").ToString() == "-1") {
					txtIjPENmaxCos.Text = ":";
				}
				else {
					txtIjPENmaxCos.Text = string.Format(": {0,5:0.0}", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/CosPhi1peMax"), CultureInfo.InvariantCulture));
				}
				if (((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/CosPhi3pMax").ToString() == "." || ((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/CosPhi3pMax").ToString() == "-1") {
					txtIk3pmaxCos.Text = ":";
				}
				else {
					txtIk3pmaxCos.Text = string.Format(": {0,5:0.0}", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/CosPhi3pMax"), CultureInfo.InvariantCulture));
				}
				if (((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Ik2pMin").ToString() == "." || ((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Ik2pMin").ToString() == "-1") {
					txtIk2pmin.Text = ":";
				}
                else {
                    txtIk2pmin.Text = string.Format(": {0,5:0.0}\t\tkA", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Ik2pMin"), CultureInfo.InvariantCulture));
                }
				if (((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/CosPhi2pMin").ToString() == "." || ((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/CosPhi2pMin").ToString() == "-1") {
					txtIk2pminCos.Text = ":";
				}
                else {
                    txtIk2pminCos.Text = string.Format(": {0,5:0.0}", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/CosPhi2pMin"), CultureInfo.InvariantCulture));
                }
				if (((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/ReferenceDNO").ToString() == "." || ((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/ReferenceDNO").ToString() == "-1") {
					txtRefDno.Text = ":";
				}
				else {
					// Reference and date values are shown as text without parsing, so they cannot
					// raise a format error.
					txtRefDno.Text = string.Format(": {0}", ((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/ReferenceDNO").ToString());
				}
				// Comment boxes show nothing rather than a colon when their field is absent,
				// matching what the reset loop gives them.
				if (((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/LowVoltageNetworkComment").ToString() == "." || ((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/LowVoltageNetworkComment").ToString() == "-1") {
					txtLowVoltComment.Text = "";
				}
				else {
					txtLowVoltComment.Text = string.Format("{0}", ((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/LowVoltageNetworkComment").ToString());
				}
				if (((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/RpMax").ToString() == "." || ((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/RpMax").ToString() == "-1") {
					txtRplusMax.Text = ":";
				}
				else {
                    txtRplusMax.Text = string.Format(": {0:0.0000}\t\tΩ", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/RpMax"), CultureInfo.InvariantCulture));
				}
				if (((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/XpMax").ToString() == "." || ((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/XpMax").ToString() == "-1") {
					txtXplusMax.Text = ":";
				}
				else {
                    txtXplusMax.Text = string.Format(": {0:0.0000}\t\tΩ", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/XpMax"), CultureInfo.InvariantCulture));
				}
				if (((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/RpMin").ToString() == "." || ((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/RpMin").ToString() == "-1") {
					txtRplusMin.Text = ":";
				}
				else {
                    txtRplusMin.Text = string.Format(": {0:0.0000}\t\tΩ", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/RpMin"), CultureInfo.InvariantCulture));
				}
				if (((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/XpMin").ToString() == "." || ((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/XpMin").ToString() == "-1") {
					txtXplusMin.Text = ":";
				}
				else {
                    txtXplusMin.Text = string.Format(": {0:0.0000}\t\tΩ", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/XpMin"), CultureInfo.InvariantCulture));
				}
				if (((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/DateProvided").ToString() == "." || ((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/DateProvided").ToString() == "-1") {
					txtDateProvided.Text = ":";
				}
				else {
					txtDateProvided.Text = string.Format(": {0}", ((XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/DateProvided").ToString());
				}
				// Unlike the others, this path does not go through LowVoltageNetwork.
				if (((XMLDataSource)this.DataSource).Field("../InstallationDefinitionFEBDOK/Comments").ToString() == "." || ((XMLDataSource)this.DataSource).Field("../InstallationDefinitionFEBDOK/Comments").ToString() == "-1") {
					txtComment.Text = "";
				}
				else {
					txtComment.Text = string.Format("{0}", ((XMLDataSource)this.DataSource).Field("../InstallationDefinitionFEBDOK/Comments").ToString());
				}
				
			}
			catch (Exception ex){
				// A failure shows its message in a dialog titled with the report's class name and
				// the handler returns normally, so the section still prints with the boxes it had
				// not yet filled.
				MessageBox.Show(ex.Message, "Rpt04_G");					
			}
		}
	
		#region ActiveReport Designer generated code
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, reads each one's text, position and size from the localized
        /// resources through ApplyResources, adds them to the detail section and hooks
        /// detail_Format to its Format event, all inside BeginInit and EndInit calls. The data
        /// source is an XMLDataSource whose records are the nodes matched by its recordset pattern,
        /// and the ../ field paths in detail_Format are relative to each such node. The page is A4
        /// in landscape with 0.39375 inch margins except a 0.7875 inch top.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt04_G));
            GrapeCity.ActiveReports.Data.XMLDataSource xmlDataSource1 = new GrapeCity.ActiveReports.Data.XMLDataSource();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtIk3pmax = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtIk3pmaxCos = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtIk2pmin = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtIk2pminCos = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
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
            this.txtRpen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.rtfIjPENmax = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.rtfIjPENmin = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.lbltxtIjPENminCos = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtIjPENmax = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtIjPENmaxCos = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtIjPENmin = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtIjPENminCos = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.rtfR0PENmax = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.rtfX0PENmax = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.rtfR0PENmin = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.rtfX0PENmin = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.rtfRpen = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.rtfXpen = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.txtXpen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtR0PENMax = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtX0PENMax = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtR0PENMin = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtX0PENMin = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.rtfZfor = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.txtZfor = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIk3pmax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIk3pmaxCos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIk2pmin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIk2pminCos)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtRpen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxtIjPENminCos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIjPENmax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIjPENmaxCos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIjPENmin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIjPENminCos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXpen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtR0PENMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtX0PENMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtR0PENMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtX0PENMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZfor)).BeginInit();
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
            // txtRpen
            // 
            this.txtRpen.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtRpen.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtRpen.CanGrow = false;
            resources.ApplyResources(this.txtRpen, "txtRpen");
            this.txtRpen.MultiLine = false;
            this.txtRpen.Name = "txtRpen";
            // 
            // rtfIjPENmax
            // 
            this.rtfIjPENmax.AutoReplaceFields = true;
            this.rtfIjPENmax.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfIjPENmax.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfIjPENmax.CanGrow = false;
            this.rtfIjPENmax.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtfIjPENmax, "rtfIjPENmax");
            this.rtfIjPENmax.Name = "rtfIjPENmax";
            // 
            // label8
            // 
            this.label8.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label8.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // rtfIjPENmin
            // 
            this.rtfIjPENmin.AutoReplaceFields = true;
            this.rtfIjPENmin.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfIjPENmin.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfIjPENmin.CanGrow = false;
            this.rtfIjPENmin.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtfIjPENmin, "rtfIjPENmin");
            this.rtfIjPENmin.Name = "rtfIjPENmin";
            // 
            // lbltxtIjPENminCos
            // 
            this.lbltxtIjPENminCos.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lbltxtIjPENminCos.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.lbltxtIjPENminCos, "lbltxtIjPENminCos");
            this.lbltxtIjPENminCos.Name = "lbltxtIjPENminCos";
            // 
            // txtIjPENmax
            // 
            this.txtIjPENmax.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIjPENmax.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIjPENmax.CanGrow = false;
            resources.ApplyResources(this.txtIjPENmax, "txtIjPENmax");
            this.txtIjPENmax.MultiLine = false;
            this.txtIjPENmax.Name = "txtIjPENmax";
            // 
            // txtIjPENmaxCos
            // 
            this.txtIjPENmaxCos.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIjPENmaxCos.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIjPENmaxCos.CanGrow = false;
            resources.ApplyResources(this.txtIjPENmaxCos, "txtIjPENmaxCos");
            this.txtIjPENmaxCos.MultiLine = false;
            this.txtIjPENmaxCos.Name = "txtIjPENmaxCos";
            // 
            // txtIjPENmin
            // 
            this.txtIjPENmin.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIjPENmin.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIjPENmin.CanGrow = false;
            resources.ApplyResources(this.txtIjPENmin, "txtIjPENmin");
            this.txtIjPENmin.MultiLine = false;
            this.txtIjPENmin.Name = "txtIjPENmin";
            // 
            // txtIjPENminCos
            // 
            this.txtIjPENminCos.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIjPENminCos.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIjPENminCos.CanGrow = false;
            resources.ApplyResources(this.txtIjPENminCos, "txtIjPENminCos");
            this.txtIjPENminCos.MultiLine = false;
            this.txtIjPENminCos.Name = "txtIjPENminCos";
            // 
            // rtfR0PENmax
            // 
            this.rtfR0PENmax.AutoReplaceFields = true;
            this.rtfR0PENmax.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfR0PENmax.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfR0PENmax.CanGrow = false;
            this.rtfR0PENmax.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtfR0PENmax, "rtfR0PENmax");
            this.rtfR0PENmax.Name = "rtfR0PENmax";
            // 
            // rtfX0PENmax
            // 
            this.rtfX0PENmax.AutoReplaceFields = true;
            this.rtfX0PENmax.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfX0PENmax.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfX0PENmax.CanGrow = false;
            this.rtfX0PENmax.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtfX0PENmax, "rtfX0PENmax");
            this.rtfX0PENmax.Name = "rtfX0PENmax";
            // 
            // rtfR0PENmin
            // 
            this.rtfR0PENmin.AutoReplaceFields = true;
            this.rtfR0PENmin.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfR0PENmin.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfR0PENmin.CanGrow = false;
            this.rtfR0PENmin.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtfR0PENmin, "rtfR0PENmin");
            this.rtfR0PENmin.Name = "rtfR0PENmin";
            // 
            // rtfX0PENmin
            // 
            this.rtfX0PENmin.AutoReplaceFields = true;
            this.rtfX0PENmin.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfX0PENmin.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfX0PENmin.CanGrow = false;
            this.rtfX0PENmin.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtfX0PENmin, "rtfX0PENmin");
            this.rtfX0PENmin.Name = "rtfX0PENmin";
            // 
            // rtfRpen
            // 
            this.rtfRpen.AutoReplaceFields = true;
            this.rtfRpen.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfRpen.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfRpen.CanGrow = false;
            this.rtfRpen.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtfRpen, "rtfRpen");
            this.rtfRpen.Name = "rtfRpen";
            // 
            // rtfXpen
            // 
            this.rtfXpen.AutoReplaceFields = true;
            this.rtfXpen.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfXpen.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfXpen.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfXpen.CanGrow = false;
            this.rtfXpen.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtfXpen, "rtfXpen");
            this.rtfXpen.Name = "rtfXpen";
            // 
            // txtXpen
            // 
            this.txtXpen.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtXpen.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtXpen.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtXpen.CanGrow = false;
            resources.ApplyResources(this.txtXpen, "txtXpen");
            this.txtXpen.MultiLine = false;
            this.txtXpen.Name = "txtXpen";
            // 
            // txtR0PENMax
            // 
            this.txtR0PENMax.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtR0PENMax.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtR0PENMax.CanGrow = false;
            resources.ApplyResources(this.txtR0PENMax, "txtR0PENMax");
            this.txtR0PENMax.MultiLine = false;
            this.txtR0PENMax.Name = "txtR0PENMax";
            // 
            // txtX0PENMax
            // 
            this.txtX0PENMax.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtX0PENMax.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtX0PENMax.CanGrow = false;
            resources.ApplyResources(this.txtX0PENMax, "txtX0PENMax");
            this.txtX0PENMax.MultiLine = false;
            this.txtX0PENMax.Name = "txtX0PENMax";
            // 
            // txtR0PENMin
            // 
            this.txtR0PENMin.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtR0PENMin.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtR0PENMin.CanGrow = false;
            resources.ApplyResources(this.txtR0PENMin, "txtR0PENMin");
            this.txtR0PENMin.MultiLine = false;
            this.txtR0PENMin.Name = "txtR0PENMin";
            // 
            // txtX0PENMin
            // 
            this.txtX0PENMin.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtX0PENMin.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtX0PENMin.CanGrow = false;
            resources.ApplyResources(this.txtX0PENMin, "txtX0PENMin");
            this.txtX0PENMin.MultiLine = false;
            this.txtX0PENMin.Name = "txtX0PENMin";
            // 
            // label9
            // 
            this.label9.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label9.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label9.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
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
            this.txtIk3pmax,
            this.txtIk3pmaxCos,
            this.txtIk2pmin,
            this.txtIk2pminCos,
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
            this.rtfIjPENmax,
            this.label8,
            this.txtIjPENmax,
            this.txtIjPENmaxCos,
            this.txtIjPENmin,
            this.txtIjPENminCos,
            this.rtfR0PENmax,
            this.rtfX0PENmax,
            this.rtfR0PENmin,
            this.rtfX0PENmin,
            this.txtR0PENMax,
            this.txtX0PENMax,
            this.txtR0PENMin,
            this.txtX0PENMin,
            this.label9,
            this.rtfZfor,
            this.txtZfor,
            this.rtfIjPENmin,
            this.lbltxtIjPENminCos,
            this.label2,
            this.rtfIk2pmin,
            this.label4,
            this.rtfRpen,
            this.txtRpen,
            this.rtfXpen,
            this.txtXpen});
            this.detail.Height = 5.08125F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // Rpt04_G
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
            ((System.ComponentModel.ISupportInitialize)(this.txtRpen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxtIjPENminCos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIjPENmax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIjPENmaxCos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIjPENmin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIjPENminCos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXpen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtR0PENMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtX0PENMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtR0PENMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtX0PENMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZfor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
