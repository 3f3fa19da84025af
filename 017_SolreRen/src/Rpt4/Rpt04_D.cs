/*
 * Fills one detail band per record of an XML data source with network values: currents in kA and
 * mA, resistances and impedances in Ω, cos values, a reference, a date and comment text. The
 * constructor builds the layout through InitializeComponent, which also binds the data source and
 * hooks detail_Format to the section's Format event, so detail_Format runs for each record before
 * it is laid out. A field read as "." or "-1" counts as absent: its box is left blank or its row
 * is hidden, and bottom borders move so the last visible row still closes the table. Rich text
 * captions get part of their text lowered as a subscript, with the marker text chosen by the
 * current UI culture.
 */
using System;

namespace SolreRen.Rpt4
{
	/// <summary>
	/// Summary description for Rpt04_D.
	/// </summary>
	public class Rpt04_D : GrapeCity.ActiveReports.SectionReport
	{
		/// <summary>
		/// The layout has to exist before Document settings are touched, so InitializeComponent
		/// runs first; rendered pages are then cached to disk in the system temp folder.
		/// </summary>
		public Rpt04_D()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.Document.CacheToDisk = true;
			this.Document.CacheToDiskLocation = System.IO.Path.GetTempPath();
		}

		/// <summary>
		/// Runs for every record because InitializeComponent adds it to detail.Format. Field paths
		/// are relative to the current record node. Controls keep their state from one record to
		/// the next, so the Zfor and cos branches set visibility in both directions.
		/// </summary>
		private void detail_Format(object sender, System.EventArgs e)
		{
			// label3 and label5 take the shared colours from CommonItems on every record.
			this.label3.BackColor = CommonItems.clBackGround;
			this.label3.ForeColor = CommonItems.clForeGround;
			this.label5.BackColor = CommonItems.clBackGround;
			this.label5.ForeColor = CommonItems.clForeGround;


			#region "iZfor Localizations"
			// Three caption variants: fi-FI looks for "Zs", "k2pmin" and "k3pmax"; en-GB looks for
			// "Zs", "sc2pmin" and "sc3pmax"; any other culture looks for "Zför", "k2pmin" and
			// "k3pmax".
			if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "fi-FI")
			{
				// The Zfor row is only changed when the caption text contains "Zs". Otherwise
				// rtfZfor and txtZfor keep the visibility they already had.
				if (rtfZfor.Find("Zs") != -1)
				{
					rtfZfor.Visible = true;
					// Find returns the index of the first match, so the one selected character is
					// the first "s" in the caption text.
					rtfZfor.SelectionStart = rtfZfor.Find("s");
					rtfZfor.SelectionLength = 1;
					// A negative character offset lowers the selection, so it prints as a
					// subscript. Every caption in this method uses the same -0.03.
					rtfZfor.SelectionCharOffset = -0.03f;
					// The field is compared as a string against the two absent markers, "-1" and
					// ".". Any other value is parsed as a number below.
					if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../LowVoltageNetwork/Zfor", false).ToString() != "-1" &&
						((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../LowVoltageNetwork/Zfor", false).ToString() != ".")
					{
						rtfZfor.Visible = true;
						txtZfor.Visible = true;
						// The tabs and the Ω sit inside the custom format, so 1.5 prints as
						// "1.5000", then two tabs, then "Ω". The value is parsed with the
						// invariant culture, which expects a dot as the decimal separator.
						txtZfor.Text = string.Format("{0:0.0000\t\tΩ}",
							Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../LowVoltageNetwork/Zfor", false),
							System.Globalization.CultureInfo.InvariantCulture));
					}
					else
					{
						// With the Zfor row hidden, the Xplus min row becomes the last visible row
						// of the block, so it gets the closing bottom border.
						rtfZfor.Visible = false;
						txtZfor.Visible = false;
						rtfXplusMin.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
						txtXplusMin.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
					}
				}

				// Only the six characters of the marker are lowered; any text before it stays on
				// the baseline.
				if (rtfIk2pmin.Find("k2pmin") != -1)
				{
					rtfIk2pmin.SelectionStart = rtfIk2pmin.Find("k2pmin");
					rtfIk2pmin.SelectionLength = 6;
					rtfIk2pmin.SelectionCharOffset = -0.03f;
				}

				if (rtfIk3pmax.Find("k3pmax") != -1)
				{
					rtfIk3pmax.SelectionStart = rtfIk3pmax.Find("k3pmax");
					rtfIk3pmax.SelectionLength = 6;
					rtfIk3pmax.SelectionCharOffset = -0.03f;
				}
			}
			#endregion

			#region "sZfor Localizations"
			else if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "en-GB")
			{
				if (rtfZfor.Find("Zs") != -1)
				{
					rtfZfor.Visible = true;
					rtfZfor.SelectionStart = rtfZfor.Find("s");
					rtfZfor.SelectionLength = 1;
					rtfZfor.SelectionCharOffset = -0.03f;
					if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../LowVoltageNetwork/Zfor", false).ToString() != "-1" &&
						((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../LowVoltageNetwork/Zfor", false).ToString() != ".")
					{
						rtfZfor.Visible = true;
						txtZfor.Visible = true;
						txtZfor.Text = string.Format("{0:0.0000\t\tΩ}",
							Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../LowVoltageNetwork/Zfor", false),
							System.Globalization.CultureInfo.InvariantCulture));
					}
					else
					{
						rtfZfor.Visible = false;
						txtZfor.Visible = false;
						rtfXplusMin.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
						txtXplusMin.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
					}
				}

				// The English markers are seven characters long, so SelectionLength is 7 here
				// instead of 6.
				if (rtfIk2pmin.Find("sc2pmin") != -1)
				{
					rtfIk2pmin.SelectionStart = rtfIk2pmin.Find("sc2pmin");
					rtfIk2pmin.SelectionLength = 7;
					rtfIk2pmin.SelectionCharOffset = -0.03f;
				}

				if (rtfIk3pmax.Find("sc3pmax") != -1)
				{
					rtfIk3pmax.SelectionStart = rtfIk3pmax.Find("sc3pmax");
					rtfIk3pmax.SelectionLength = 7;
					rtfIk3pmax.SelectionCharOffset = -0.03f;
				}
			}

			#endregion

			#region "sZför Localizations"
			else
			{
				// Here the caption must contain "Zför", and the three characters of "för" are
				// lowered in place of a single "s".
				if (rtfZfor.Find("Zför") != -1)
				{
					rtfZfor.Visible = true;
					rtfZfor.SelectionStart = rtfZfor.Find("för");
					rtfZfor.SelectionLength = 3;
					rtfZfor.SelectionCharOffset = -0.03f;
					if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../LowVoltageNetwork/Zfor", false).ToString() != "-1" &&
						((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../LowVoltageNetwork/Zfor", false).ToString() != ".")
					{
						rtfZfor.Visible = true;
						txtZfor.Visible = true;
						txtZfor.Text = string.Format("{0:0.0000\t\tΩ}",
							Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../LowVoltageNetwork/Zfor", false),
							System.Globalization.CultureInfo.InvariantCulture));
					}
					else
					{
						rtfZfor.Visible = false;
						txtZfor.Visible = false;
						rtfXplusMin.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
						txtXplusMin.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
					}
				}

				if (rtfIk2pmin.Find("k2pmin") != -1)
				{
					rtfIk2pmin.SelectionStart = rtfIk2pmin.Find("k2pmin");
					rtfIk2pmin.SelectionLength = 6;
					rtfIk2pmin.SelectionCharOffset = -0.03f;
				}

				if (rtfIk3pmax.Find("k3pmax") != -1)
				{
					rtfIk3pmax.SelectionStart = rtfIk3pmax.Find("k3pmax");
					rtfIk3pmax.SelectionLength = 6;
					rtfIk3pmax.SelectionCharOffset = -0.03f;
				}
			}
			#endregion

			// These four captions are handled after the culture branches, so they are lowered for
			// every culture. "+max" and "+min" are both four characters long.
			if (rtfRplusMax.Find("+max") != -1)
			{
				rtfRplusMax.SelectionStart = rtfRplusMax.Find("+max");
				rtfRplusMax.SelectionLength = 4;
				rtfRplusMax.SelectionCharOffset = -0.03f;
			}

			if (rtfRplusMin.Find("+min") != -1)
			{
				rtfRplusMin.SelectionStart = rtfRplusMin.Find("+min");
				rtfRplusMin.SelectionLength = 4;
				rtfRplusMin.SelectionCharOffset = -0.03f;
			}
			if (rtfXplusMax.Find("+max") != -1)
			{
				rtfXplusMax.SelectionStart = rtfXplusMax.Find("+max");
				rtfXplusMax.SelectionLength = 4;
				rtfXplusMax.SelectionCharOffset = -0.03f;
			}
			if (rtfXplusMin.Find("+min") != -1)
			{
				rtfXplusMin.SelectionStart = rtfXplusMin.Find("+min");
				rtfXplusMin.SelectionLength = 4;
				rtfXplusMin.SelectionCharOffset = -0.03f;
			}



			// Any failure here, such as a non-numeric value, shows one message box and skips all
			// fields after the failing one for this record. Fields set before it keep their new
			// text; fields after it print blank, because every value box is cleared first.
			this.txtIk3pmax.Text = this.txtIk3pmaxCos.Text = this.txtIk2pmin.Text = this.txtIk2pminCos.Text =
				this.txtMaxEarthLeakCurrent.Text = this.txtMinEarthLeakCurrent.Text = this.txtEarthingResist.Text =
				this.txtRefDno.Text = this.txtLowVoltComment.Text = this.txtRplusMax.Text = this.txtXplusMax.Text =
				this.txtRplusMin.Text = this.txtXplusMin.Text = this.txtDateProvided.Text = this.txtComment.Text = "";
			try
			{
				// Each field below follows the same pattern: read it as a string, leave the box
				// blank on "." or "-1", and otherwise format it.
				if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../LowVoltageNetwork/Ik3pMax", false).ToString() == "." ||
					((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../LowVoltageNetwork/Ik3pMax", false).ToString() == "-1")
				{
					this.txtIk3pmax.Text = "";
				}
				else
				{
					// "#0.0" keeps at least one integer digit and exactly one decimal: 12.34
					// prints "12.3" and 0.04 prints "0.0". Two tabs and "kA" follow.
					this.txtIk3pmax.Text = string.Format("{0:#0.0}\t\tkA",
						Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../LowVoltageNetwork/Ik3pMax", false),
						System.Globalization.CultureInfo.InvariantCulture));
				}
				// An absent cos value hides both the value box and its Cos1 caption instead of
				// leaving an empty cell.
				if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../LowVoltageNetwork/CosPhi3pMax", false).ToString() == "." ||
					((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../LowVoltageNetwork/CosPhi3pMax", false).ToString() == "-1")
				{
					this.txtIk3pmaxCos.Visible = false;
					this.Cos1.Visible = false;
				}
				else
				{
					this.txtIk3pmaxCos.Visible = true;
					this.Cos1.Visible = true;
					// Same "#0.0" format with no unit, so 0.92 shows as "0.9".
					this.txtIk3pmaxCos.Text = string.Format("{0:#0.0}",
						Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../LowVoltageNetwork/CosPhi3pMax", false),
						System.Globalization.CultureInfo.InvariantCulture));
				}

				if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../LowVoltageNetwork/Ik2pMin", false).ToString() == "." ||
					((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../LowVoltageNetwork/Ik2pMin", false).ToString() == "-1")
				{
					this.txtIk2pmin.Text = "";
				}
				else
				{
					this.txtIk2pmin.Text = string.Format("{0:#0.0}\t\tkA",
						Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../LowVoltageNetwork/Ik2pMin", false),
						System.Globalization.CultureInfo.InvariantCulture));
				}
				if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../LowVoltageNetwork/CosPhi2pMin", false).ToString() == "." ||
					((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../LowVoltageNetwork/CosPhi2pMin", false).ToString() == "-1")
				{
					// Without the second cos row, the first cos row is the bottom of the block, so
					// Cos1 and txtIk3pmaxCos get the bottom border. The else branch removes that
					// border again, so it does not carry over from an earlier record.
					this.txtIk2pminCos.Visible = false;
					this.Cos2.Visible = false;
					this.Cos1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
					this.txtIk3pmaxCos.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
				}
				else
				{
					this.txtIk2pminCos.Visible = true;
					this.Cos2.Visible = true;
					this.Cos1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.None;
					this.txtIk3pmaxCos.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.None;

					this.txtIk2pminCos.Text = string.Format("{0:#0.0}",
						Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../LowVoltageNetwork/CosPhi2pMin", false),
						System.Globalization.CultureInfo.InvariantCulture));
				}

				// This field and MaxEarthingResistance are read under HighVoltageNetwork. The
				// other values come from LowVoltageNetwork or from the record's Comments element.
				if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../HighVoltageNetwork/MaxEarthFaultLeakageCurrent", false).ToString() == "." ||
					((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../HighVoltageNetwork/MaxEarthFaultLeakageCurrent", false).ToString() == "-1")
				{
					this.txtMaxEarthLeakCurrent.Text = "";
				}
				else
				{
					this.txtMaxEarthLeakCurrent.Text = string.Format("{0:#0.0}\t\tmA",
						Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../HighVoltageNetwork/MaxEarthFaultLeakageCurrent", false),
						System.Globalization.CultureInfo.InvariantCulture));
				}
				if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../LowVoltageNetwork/MinEarthFaultLeakageCurrent", false).ToString() == "." ||
					((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../LowVoltageNetwork/MinEarthFaultLeakageCurrent", false).ToString() == "-1")
				{
					this.txtMinEarthLeakCurrent.Text = "";
				}
				else
				{
					this.txtMinEarthLeakCurrent.Text = string.Format("{0:#0.0}\t\tmA",
						Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../LowVoltageNetwork/MinEarthFaultLeakageCurrent", false),
						System.Globalization.CultureInfo.InvariantCulture));
				}
				if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../HighVoltageNetwork/MaxEarthingResistance", false).ToString() == "." ||
					((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../HighVoltageNetwork/MaxEarthingResistance", false).ToString() == "-1")
				{
					this.txtEarthingResist.Text = "";
				}
				else
				{
					this.txtEarthingResist.Text = string.Format("{0:#0.0}\t\tΩ",
						Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../HighVoltageNetwork/MaxEarthingResistance", false),
						System.Globalization.CultureInfo.InvariantCulture));
				}
				if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../LowVoltageNetwork/ReferenceDNO", false).ToString() == "." ||
					((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../LowVoltageNetwork/ReferenceDNO", false).ToString() == "-1")
				{
					this.txtRefDno.Text = "";
				}
				else
				{
					// Text fields are printed as stored; "{0}" applied to a string adds no
					// formatting.
					this.txtRefDno.Text = string.Format("{0}",
						((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../LowVoltageNetwork/ReferenceDNO", false).ToString());
				}
				if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../LowVoltageNetwork/LowVoltageNetworkComment", false).ToString() == "." ||
					((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../LowVoltageNetwork/LowVoltageNetworkComment", false).ToString() == "-1")
				{
					this.txtLowVoltComment.Text = "";
				}
				else
				{
					this.txtLowVoltComment.Text = string.Format("{0}",
						((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../LowVoltageNetwork/LowVoltageNetworkComment", false).ToString());
				}

				if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../LowVoltageNetwork/RpMax", false).ToString() == "." ||
					((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../LowVoltageNetwork/RpMax", false).ToString() == "-1")
				{
					this.txtRplusMax.Text = "";
				}
				else
				{
					// Resistance and reactance use four fixed decimals: 0.0125 prints "0.0125" and
					// 0.00004 prints "0.0000".
					this.txtRplusMax.Text = string.Format("{0:0.0000}\t\tΩ",
						Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../LowVoltageNetwork/RpMax", false),
						System.Globalization.CultureInfo.InvariantCulture));
				}
				if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../LowVoltageNetwork/XpMax", false).ToString() == "." ||
					((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../LowVoltageNetwork/XpMax", false).ToString() == "-1")
				{
					this.txtXplusMax.Text = "";
				}
				else
				{
					this.txtXplusMax.Text = string.Format("{0:0.0000}\t\tΩ",
						Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../LowVoltageNetwork/XpMax", false),
						System.Globalization.CultureInfo.InvariantCulture));
				}

				if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../LowVoltageNetwork/RpMin", false).ToString() == "." ||
					((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../LowVoltageNetwork/RpMin", false).ToString() == "-1")
				{
					this.txtRplusMin.Text = "";
				}
				else
				{
					this.txtRplusMin.Text = string.Format("{0:0.0000}\t\tΩ",
						Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../LowVoltageNetwork/RpMin", false),
						System.Globalization.CultureInfo.InvariantCulture));
				}
				if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../LowVoltageNetwork/XpMin", false).ToString() == "." ||
					((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../LowVoltageNetwork/XpMin", false).ToString() == "-1")
				{
					this.txtXplusMin.Text = "";
				}
				else
				{
					this.txtXplusMin.Text = string.Format("{0:0.0000}\t\tΩ",
						Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../LowVoltageNetwork/XpMin", false),
						System.Globalization.CultureInfo.InvariantCulture));
				}



				// The date is printed exactly as the XML stores it, with no parsing, so its layout
				// depends on the source file.
				if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../LowVoltageNetwork/DateProvided", false).ToString() == "." ||
					((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../LowVoltageNetwork/DateProvided", false).ToString() == "-1")
				{
					this.txtDateProvided.Text = "";
				}
				else
				{
					this.txtDateProvided.Text = string.Format("{0}",
						((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../LowVoltageNetwork/DateProvided", false).ToString());
				}
				// The comment is read from the record element itself, reached through the same
				// parent step as the other paths.
				if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../InstallationDefinitionFEBDOK/Comments", false).ToString() == "." ||
					((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../InstallationDefinitionFEBDOK/Comments", false).ToString() == "-1")
				{
					this.txtComment.Text = "";
				}
				else
				{
					this.txtComment.Text = string.Format("{0}",
						((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../InstallationDefinitionFEBDOK/Comments", false).ToString());
				}
			}
			catch (Exception ex)
			{
				// The message box blocks rendering until it is dismissed. It appears once for each
				// failing record, with the report name as its caption.
				System.Windows.Forms.MessageBox.Show(ex.Message, "Rpt04_D");
			}
		}

		/// <summary>
		/// Only forwards to the base class. The controls created in InitializeComponent get no
		/// separate teardown here.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}
		#region "ActiveReports Designer generated code"
		/// <summary>
		/// The only section of the report. Every control below is placed on it and repeats once per
		/// record.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
		private GrapeCity.ActiveReports.SectionReportModel.Label label5;
		/// <summary>
		/// Cos1 and Cos2 are captions that are hidden together with their cos value boxes.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label Cos1;
		private GrapeCity.ActiveReports.SectionReportModel.Label Cos2;
		/// <summary>
		/// The txt boxes hold the values written by detail_Format. Their position and size come
		/// from the resources.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIk3pmax;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIk3pmaxCos;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIk2pmin;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIk2pminCos;
		private GrapeCity.ActiveReports.SectionReportModel.Label label6;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMaxEarthLeakCurrent;
		private GrapeCity.ActiveReports.SectionReportModel.Label label7;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMinEarthLeakCurrent;
		private GrapeCity.ActiveReports.SectionReportModel.Label label8;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEarthingResist;
		private GrapeCity.ActiveReports.SectionReportModel.Label label10;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRefDno;
		/// <summary>
		/// The rtf boxes are rich text captions; detail_Format lowers their marker text as a
		/// subscript.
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
		private GrapeCity.ActiveReports.SectionReportModel.Label label11;
		/// <summary>
		/// rtfZfor and txtZfor form the row that is hidden when Zfor is absent.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfZfor;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtZfor;

		/// <summary>
		/// Creates every control, applies position and text from this class's resources, and draws
		/// the table cell borders. It also binds an XML data source whose RecordsetPattern makes
		/// each matching element one record, and wires detail_Format. The margins of 0.39375 in are
		/// 10 mm, and the top margin of 0.7875 in is 20 mm. CanShrink lets the band shrink around
		/// hidden controls, and KeepTogether keeps each record's band on one page. The "Normal"
		/// style sets the 8 pt Arial base font.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt04_D));
			GrapeCity.ActiveReports.Data.XMLDataSource xmlDataSource1 = new GrapeCity.ActiveReports.Data.XMLDataSource();
			this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.Cos1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.Cos2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtIk3pmax = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtIk3pmaxCos = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtIk2pmin = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtIk2pminCos = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtMaxEarthLeakCurrent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtMinEarthLeakCurrent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtEarthingResist = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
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
			this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.rtfZfor = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
			this.txtZfor = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Cos1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Cos2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIk3pmax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIk3pmaxCos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIk2pmin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIk2pminCos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMaxEarthLeakCurrent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMinEarthLeakCurrent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEarthingResist)).BeginInit();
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
			((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtZfor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			this.label5.Padding = new GrapeCity.ActiveReports.PaddingEx(5, 0, 0, 0);
			// 
			// Cos1
			// 
			this.Cos1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.Cos1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.Cos1, "Cos1");
			this.Cos1.Name = "Cos1";
			// 
			// Cos2
			// 
			this.Cos2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.Cos2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.Cos2, "Cos2");
			this.Cos2.Name = "Cos2";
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
			// label6
			// 
			this.label6.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label6.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			this.label6.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// txtMaxEarthLeakCurrent
			// 
			this.txtMaxEarthLeakCurrent.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtMaxEarthLeakCurrent.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtMaxEarthLeakCurrent.CanGrow = false;
			resources.ApplyResources(this.txtMaxEarthLeakCurrent, "txtMaxEarthLeakCurrent");
			this.txtMaxEarthLeakCurrent.MultiLine = false;
			this.txtMaxEarthLeakCurrent.Name = "txtMaxEarthLeakCurrent";
			// 
			// label7
			// 
			this.label7.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label7.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			this.label7.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// txtMinEarthLeakCurrent
			// 
			this.txtMinEarthLeakCurrent.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtMinEarthLeakCurrent.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtMinEarthLeakCurrent.CanGrow = false;
			resources.ApplyResources(this.txtMinEarthLeakCurrent, "txtMinEarthLeakCurrent");
			this.txtMinEarthLeakCurrent.MultiLine = false;
			this.txtMinEarthLeakCurrent.Name = "txtMinEarthLeakCurrent";
			// 
			// label8
			// 
			this.label8.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label8.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label8.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			this.label8.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// txtEarthingResist
			// 
			this.txtEarthingResist.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtEarthingResist.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtEarthingResist.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtEarthingResist.CanGrow = false;
			resources.ApplyResources(this.txtEarthingResist, "txtEarthingResist");
			this.txtEarthingResist.MultiLine = false;
			this.txtEarthingResist.Name = "txtEarthingResist";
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
			// label11
			// 
			this.label11.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label11.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label11.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label11, "label11");
			this.label11.Name = "label11";
			this.label11.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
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
			this.detail.CanShrink = true;
			this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.rtfIk2pmin,
            this.rtfIk3pmax,
            this.label5,
            this.Cos1,
            this.Cos2,
            this.txtIk3pmax,
            this.txtIk3pmaxCos,
            this.txtIk2pmin,
            this.txtIk2pminCos,
            this.label6,
            this.txtMaxEarthLeakCurrent,
            this.label7,
            this.txtMinEarthLeakCurrent,
            this.label8,
            this.txtEarthingResist,
            this.label10,
            this.txtRefDno,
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
            this.label11,
            this.rtfZfor,
            this.txtZfor});
			this.detail.Height = 5.143963F;
			this.detail.KeepTogether = true;
			this.detail.Name = "detail";
			this.detail.Format += new System.EventHandler(this.detail_Format);
			// 
			// Rpt04_D
			// 
			this.MasterReport = false;
			xmlDataSource1.FileURL = "\\\\psf\\Home\\Documents\\FEBDOKversion\\FEBDOKfiles\\OtherFiles\\Reports\\FebDok_Dokuments_XML\\FEBDOK_DocumentXML_Type04.xml";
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
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; c" +
                    "olor: Black; vertical-align: middle; ddo-char-set: 0; font-size: 8pt", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ddo-char-set: 204", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Cos1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Cos2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIk3pmax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIk3pmaxCos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIk2pmin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIk2pminCos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMaxEarthLeakCurrent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMinEarthLeakCurrent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEarthingResist)).EndInit();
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
			((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtZfor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion
	}
}
