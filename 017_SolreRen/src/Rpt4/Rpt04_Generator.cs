/*
 * Fills one detail section per record of the XML data source, which the designer points at
 * GeneratorSupply elements, with the generator's rating and reactance values. detail_Format reads
 * each field by name and handles it the same way: "." or "-1" marks a missing value, and the box
 * then gets just ":" or nothing. Otherwise the value is parsed as a double with the invariant
 * culture and written back with a fixed number format and a unit. detail_BeforePrint then stores
 * the section height in the public fH.
 */
using System;
using System.ComponentModel;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Data;
using System.Globalization;

namespace SolreRen.Rpt4
{
	public partial class Rpt04_Generator : SectionReport
	{
		/// <summary>
		/// Height of the detail section, copied in detail_BeforePrint each time the section is
		/// about to print; it is public so callers can read it after rendering.
		/// </summary>
		public float fH;

		/// <summary>
		/// InitializeComponent has to run first, because it creates the controls, sections and XML
		/// data source that the event handlers cast and write to.
		/// </summary>
		public Rpt04_Generator()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Rendered pages are cached on disk in the user's temp folder (Path.GetTempPath)
			// instead of being kept in memory.
			Document.CacheToDisk = true;
			Document.CacheToDiskLocation = System.IO.Path.GetTempPath();
		
		}

		/// <summary>
		/// Runs for each record before the section is laid out. The cast throws if DataSource has
		/// been replaced by anything other than an XMLDataSource. Each block writes its box on both
		/// branches, so no text carries over from the previous record.
		/// </summary>
		private void detail_Format(object sender, EventArgs e)
		{
			// "." and "-1" are both treated as no value; the box keeps only the ":" that starts
			// every filled value.
			if (((XMLDataSource)this.DataSource).Field("ReferenceDesignation", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("ReferenceDesignation", false).ToString() == "-1")
			{
				txtReferenceDesignation.Text = ":";
			}
			else 
			{
				txtReferenceDesignation.Text = string.Format(": {0}", ((XMLDataSource)this.DataSource).Field("ReferenceDesignation", false).ToString());
			}



			if (((XMLDataSource)this.DataSource).Field("NumberOfLiveConductors", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("NumberOfLiveConductors", false).ToString() == "-1")
			{
				txtLiveConductors.Text = ":";
			}
			else
			{
				txtLiveConductors.Text = string.Format(": {0}",  ((XMLDataSource)this.DataSource).Field("NumberOfLiveConductors", false).ToString());
			}



			if (((XMLDataSource)this.DataSource).Field("NominalVoltage", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("NominalVoltage", false).ToString() == "-1")
			{
				txtNominalVoltage.Text = ":";
			}
			else
			{
				string varDouble00 = ((XMLDataSource)this.DataSource).Field("NominalVoltage", false).ToString();
				double varDouble01 = Convert.ToDouble(varDouble00, CultureInfo.InvariantCulture);
				// Parsing is invariant, but string.Format uses the current culture for output, so
				// the separator shown follows the machine. For example, "400" gives ": 400.0 [V]"
				// under an invariant or English culture.
				txtNominalVoltage.Text = string.Format(": {0:#0.0} [V]", varDouble01);
			}



			if (((XMLDataSource)this.DataSource).Field("RatedCurrent", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("RatedCurrent", false).ToString() == "-1")
			{
				txtRatedCurrent.Text = ":";
			}
			else
			{
				string varDouble010 = ((XMLDataSource)this.DataSource).Field("RatedCurrent", false).ToString();
				double varDouble011 = Convert.ToDouble(varDouble010, CultureInfo.InvariantCulture);
				txtRatedCurrent.Text = string.Format(": {0:#0.0} [A]", varDouble011);
			}



			if (((XMLDataSource)this.DataSource).Field("PowerFactor", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("PowerFactor", false).ToString() == "-1")
			{
				txtCosPhi.Text = ":";
			}
			else
			{
				string varDouble020 = ((XMLDataSource)this.DataSource).Field("PowerFactor", false).ToString();
				double varDouble021 = Convert.ToDouble(varDouble020, CultureInfo.InvariantCulture);
				// Power factor gets two decimals and no unit: "0.856" becomes ": 0.86".
				txtCosPhi.Text = string.Format(": {0:#0.00}", varDouble021);
			}



			if (((XMLDataSource)this.DataSource).Field("RatedPower", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("RatedPower", false).ToString() == "-1")
			{
				txtRatedPower.Text = ":";
			}
			else
			{
				string varDouble030 = ((XMLDataSource)this.DataSource).Field("RatedPower", false).ToString();
				double varDouble031 = Convert.ToDouble(varDouble030, CultureInfo.InvariantCulture);
				// The unit sits inside the custom format string, where its characters are copied
				// as literals, so 12.34 gives ": 12.3 [kW]", the same layout as a unit written
				// outside the braces.
				txtRatedPower.Text = string.Format(": {0:#0.0 [kW]}", varDouble031);
			}



			if (((XMLDataSource)this.DataSource).Field("RatedTotalPower", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("RatedTotalPower", false).ToString() == "-1")
			{
				txtRatedTotalPower.Text = ":";
			}
			else
			{
				string varDouble040 = ((XMLDataSource)this.DataSource).Field("RatedTotalPower", false).ToString();
				double varDouble041 = Convert.ToDouble(varDouble040, CultureInfo.InvariantCulture);
				txtRatedTotalPower.Text = string.Format(": {0:#0.0 [kVA]}", varDouble041);
			}



			if (((XMLDataSource)this.DataSource).Field("SubTransientReactance", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("SubTransientReactance", false).ToString() == "-1")
			{
				txtSubTransientReactance.Text = ":";
			}
			else
			{
				string varDouble050 = ((XMLDataSource)this.DataSource).Field("SubTransientReactance", false).ToString();
				double varDouble051 = Convert.ToDouble(varDouble050, CultureInfo.InvariantCulture);
				// Per-unit reactances are rounded to three decimals: "0.1234" becomes ": 0.123
				// [p.u]".
				txtSubTransientReactance.Text = string.Format(": {0:#0.000} [p.u]", varDouble051);
			}



			if (((XMLDataSource)this.DataSource).Field("ZeroSequenceReactance", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("ZeroSequenceReactance", false).ToString() == "-1")
			{
				// Only this field also controls the visibility of another box: a missing value
				// clears the text, with no colon, and hides txtNullsystemreaktans.
				txtZeroSequenceReactance.Text = "";
				txtNullsystemreaktans.Visible = false;
			}
			else
			{
				// Visibility is set back to true here because a hide from an earlier record would
				// otherwise carry over to this one.
				txtNullsystemreaktans.Visible = true;
				string varDouble060 = ((XMLDataSource)this.DataSource).Field("ZeroSequenceReactance", false).ToString();
				double varDouble061 = Convert.ToDouble(varDouble060, CultureInfo.InvariantCulture);
				txtZeroSequenceReactance.Text = string.Format(": {0:#0.000} [p.u]", varDouble061);
			}



			if (((XMLDataSource)this.DataSource).Field("SubTransientTimeConstant", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("SubTransientTimeConstant", false).ToString() == "-1")
			{
				txtSubTransientTimeConstant.Text = ":";
			}
			else
			{
				string varDouble070 = ((XMLDataSource)this.DataSource).Field("SubTransientTimeConstant", false).ToString();
				double varDouble071 = Convert.ToDouble(varDouble070, CultureInfo.InvariantCulture);
				txtSubTransientTimeConstant.Text = string.Format(": {0:#0.0 [ms]}", varDouble071);
			}



			if (((XMLDataSource)this.DataSource).Field("TransientTimeConstant", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("TransientTimeConstant", false).ToString() == "-1")
			{
				txtTransientTimeConstant.Text = ":";
			}
			else
			{
				string varDouble080 = ((XMLDataSource)this.DataSource).Field("TransientTimeConstant", false).ToString();
				double varDouble081 = Convert.ToDouble(varDouble080, CultureInfo.InvariantCulture);
				txtTransientTimeConstant.Text = string.Format(": {0:#0.0 [ms]}", varDouble081);
			}



			if (((XMLDataSource)this.DataSource).Field("StatorResistance", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("StatorResistance", false).ToString() == "-1")
			{
				txtStatorResistance.Text = ":";
			}
			else
			{
				string varDouble090 = ((XMLDataSource)this.DataSource).Field("StatorResistance", false).ToString();
				double varDouble091 = Convert.ToDouble(varDouble090, CultureInfo.InvariantCulture);
				// "#0.#####" shows up to five decimals and drops trailing zeros and a bare point:
				// 0.0125 gives ": 0.0125 [ohm]" and 3 gives ": 3 [ohm]".
				txtStatorResistance.Text = string.Format(": {0:#0.##### [ohm]}", varDouble091);
			}
			


			if (((XMLDataSource)this.DataSource).Field("TransientReactance", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("TransientReactance", false).ToString() == "-1")
			{
				txtTransientReactance.Text = ":";
			}
			else
			{
				string varDouble100 = ((XMLDataSource)this.DataSource).Field("TransientReactance", false).ToString();
				double varDouble101 = Convert.ToDouble(varDouble100, CultureInfo.InvariantCulture);
				txtTransientReactance.Text = string.Format(": {0:#0.000} [p.u]", varDouble101);
			}



			if (((XMLDataSource)this.DataSource).Field("StationaryReactance", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("StationaryReactance", false).ToString() == "-1")
			{
				txtStationaryReactance.Text = ":";
			}
			else
			{
				string varDouble110 = ((XMLDataSource)this.DataSource).Field("StationaryReactance", false).ToString();
				double varDouble111 = Convert.ToDouble(varDouble110, CultureInfo.InvariantCulture);
				txtStationaryReactance.Text = string.Format(": {0:#0.000} [p.u]", varDouble111);
			}



			if (((XMLDataSource)this.DataSource).Field("NegativeSequenceReactance", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("NegativeSequenceReactance", false).ToString() == "-1")
			{
				txtNegativeSequenceReactance.Text = ":";
			}
			else
			{
				string varDouble120 = ((XMLDataSource)this.DataSource).Field("NegativeSequenceReactance", false).ToString();
				double varDouble121 = Convert.ToDouble(varDouble120, CultureInfo.InvariantCulture);
				txtNegativeSequenceReactance.Text = string.Format(": {0:#0.000} [p.u]", varDouble121);
			}



			// The free-text fields below are copied as they are, with no colon prefix and no
			// parsing, and are emptied when missing.
			if (((XMLDataSource)this.DataSource).Field("Comments", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("Comments", false).ToString() == "-1")
			{
				txtComment.Text = "";
			}
			else
			{
				txtComment.Text = string.Format("{0}", ((XMLDataSource)this.DataSource).Field("Comments", false).ToString());
			}



			if (((XMLDataSource)this.DataSource).Field("ContactReference", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("ContactReference", false).ToString() == "-1")
			{
				txtRefDno.Text = "";
			}
			else
			{
				txtRefDno.Text = string.Format("{0}", ((XMLDataSource)this.DataSource).Field("ContactReference", false).ToString());
			}



			if (((XMLDataSource)this.DataSource).Field("DateProvided", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("DateProvided", false).ToString() == "-1")
			{
				txtDateProvided.Text = "";
			}
			else
			{
				txtDateProvided.Text = string.Format("{0}", ((XMLDataSource)this.DataSource).Field("DateProvided", false).ToString()); 
			}

		}

		/// <summary>
		/// Runs after detail_Format, once the section is laid out, so fH gets the Height at that
		/// point; the designer value is 3.144718.
		/// </summary>
		private void detail_BeforePrint(object sender, EventArgs e)
		{
			fH = this.detail.Height;
		}

		/// <summary>
		/// Adds nothing to the base disposal; it only forwards the disposing flag.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}
	}
}
