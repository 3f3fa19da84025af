/*
 * Formats one detail section per XML record using the ActiveReports section report model, showing
 * a circuit's load and generator data. InitializeComponent builds the controls, binds some of them
 * directly to record fields, hides the voltage-regulator group by default and hooks detail_Format
 * to the detail section's Format event. On each record, detail_Format reads the current record's
 * fields through the report's XMLDataSource. It blanks values given as "." or "-1", and turns the
 * other values into numbers with units using invariant culture. It then shows or hides the
 * regulator group and resizes the frame shape.
 */
using System;
using System.Windows.Forms;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.Controls;
using GrapeCity.ActiveReports.Data;
using System.Globalization;
using FebUtil;
using GrapeCity.ActiveReports.SectionReportModel;

namespace SolreRen.Rpt6
{
  public partial class Rpt06_CircLoad6 : GrapeCity.ActiveReports.SectionReport
  {
    public Rpt06_CircLoad6()
    {

      // Creates every control and the XMLDataSource that detail_Format later casts DataSource to,
      // and attaches detail_Format; no control exists until this call returns.
      InitializeComponent();

      // set property to cache report to temp disk, this reduces the amount of memory used by the app
      // - and allows generating much larger reports!
      this.Document.CacheToDisk = true;
      // option to change temp disk location
      Document.CacheToDiskLocation = System.IO.Path.GetTempPath();


    }

    private void detail_Format(object sender, EventArgs e)
    {
      // Generatortypen 
      txtCircLoadType.Text = CommonItems.GetCircLoadType(((XMLDataSource)this.DataSource).Field("CircuitLoadType").ToString());


      // Beskrivelse
      if (((XMLDataSource)this.DataSource).Field("LoadDescription").ToString() == ".")
      {
        // Only "." is blanked here; any other value, including "-1", stays as the DataField
        // binding to LoadDescription supplied it.
        txtLoadDesc.Text = "";
      }


      // Nominell spenning
      if (((XMLDataSource)this.DataSource).Field("LoadNominalVoltage").ToString() == "." || ((XMLDataSource)this.DataSource).Field("LoadNominalVoltage").ToString() == "-1")
      {
        // The "{0}" format keeps the value as parsed, so "230" prints "230 V" and "400.5" prints
        // "400.5 V".
        txtNomVolt.Text = "";
      }
      else
        txtNomVolt.Text = String.Format("{0} V", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("LoadNominalVoltage"), CultureInfo.InvariantCulture));


      // Merkestrøm
      if (((XMLDataSource)this.DataSource).Field("LoadRatedCurrent").ToString() == "." || ((XMLDataSource)this.DataSource).Field("LoadRatedCurrent").ToString() == "-1")
      {
        // A valid value is rounded to two decimals, so "12.3" prints "12.30 A".
        txtLoadratedCurrent.Text = "";
      }
      else
        txtLoadratedCurrent.Text = String.Format("{0:#0.00} A", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("LoadRatedCurrent"), CultureInfo.InvariantCulture));

      

      // Cosf
      if (((XMLDataSource)this.DataSource).Field("LoadPowerFactor").ToString() == "." || ((XMLDataSource)this.DataSource).Field("LoadPowerFactor").ToString() == "-1")
      {
        // There is no else branch, so any other power factor appears unformatted through the
        // designer's DataField binding to LoadPowerFactor.
        txtCosPhi.Text = "";
      }

      // Pn
      if (((XMLDataSource)this.DataSource).Field("LoadRatedPower").ToString() == "." || ((XMLDataSource)this.DataSource).Field("LoadRatedPower").ToString() == "-1")
      {
        // One decimal place: "15" prints "15.0 kW" and "7.24" prints "7.2 kW".
        txtPowerPn.Text = "";
      }
      else
        txtPowerPn.Text = String.Format("{0:#0.0} kW", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("LoadRatedPower"), CultureInfo.InvariantCulture));


      // Merkeeffekt Sn
      if (((XMLDataSource)this.DataSource).Field("LoadRatedTotalPower").ToString() == "." || ((XMLDataSource)this.DataSource).Field("LoadRatedTotalPower").ToString() == "-1")
      {
        // Same one-decimal rule as Pn, with a kVA unit.
        txtLoadSn.Text = "";
      }
      else
        txtLoadSn.Text = String.Format("{0:#0.0} kVA", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("LoadRatedTotalPower"), CultureInfo.InvariantCulture));



      // Faseforbindelse
      if (((XMLDataSource)this.DataSource).Field("LiveConductorArrangement").ToString() == "." || ((XMLDataSource)this.DataSource).Field("LiveConductorArrangement").ToString() == "-1")
      {
        // Shown as raw text without parsing, so non-numeric arrangement codes are allowed here.
        txtLiveCondArr.Text = "";
      }
      else
        txtLiveCondArr.Text = ((XMLDataSource)this.DataSource).Field("LiveConductorArrangement").ToString();


      // Per-unit values use two decimals: "0.123" prints "0.12 p.u".
      if (((XMLDataSource)this.DataSource).Field("GeneratorSubTransientReactance").ToString() == "." || ((XMLDataSource)this.DataSource).Field("GeneratorSubTransientReactance").ToString() == "-1")
      {
        txtGeneratorSubTransientReactance.Text = "";
      }
      else
        txtGeneratorSubTransientReactance.Text = String.Format("{0:#0.00} p.u", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("GeneratorSubTransientReactance"), CultureInfo.InvariantCulture));


      // Same per-unit formatting and missing-value rule as the subtransient reactance above.
      if (((XMLDataSource)this.DataSource).Field("GeneratorX0").ToString() == "." || ((XMLDataSource)this.DataSource).Field("GeneratorX0").ToString() == "-1")
      {
        txtGeneratorX0.Text = "";
      }
      else
        txtGeneratorX0.Text = String.Format("{0:#0.00} p.u", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("GeneratorX0"), CultureInfo.InvariantCulture));

      
      
      // "#0.#####" keeps up to five decimals and drops trailing zeros: "0.0125" prints "0.0125
      // Ohm" and "2" prints "2 Ohm".
      if (((XMLDataSource)this.DataSource).Field("GeneratorStatorResistance").ToString() == "." || ((XMLDataSource)this.DataSource).Field("GeneratorStatorResistance").ToString() == "-1")
      {
        txtGeneratorStatorResistance.Text = "";
      }
      else
       txtGeneratorStatorResistance.Text = String.Format("{0:#0.#####} Ohm", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("GeneratorStatorResistance"), CultureInfo.InvariantCulture));



      // Time constants use two decimals with a millisecond unit, for example "35" prints "35.00
      // ms".
      if (((XMLDataSource)this.DataSource).Field("GeneratorSubTransientTimeConstant").ToString() == "." || ((XMLDataSource)this.DataSource).Field("GeneratorSubTransientTimeConstant").ToString() == "-1")
      {
        txtGeneratorSubTransientTimeConstant.Text = "";
      }
      else
        txtGeneratorSubTransientTimeConstant.Text = String.Format("{0:#0.00} ms", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("GeneratorSubTransientTimeConstant"), CultureInfo.InvariantCulture));


      if (((XMLDataSource)this.DataSource).Field("GeneratorTransientTimeConstant").ToString() == "." || ((XMLDataSource)this.DataSource).Field("GeneratorTransientTimeConstant").ToString() == "-1")
      {
        txtGeneratorTransientTimeConstant.Text = "";
      }
      else
        txtGeneratorTransientTimeConstant.Text = String.Format("{0:#0.00} ms", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("GeneratorTransientTimeConstant"), CultureInfo.InvariantCulture));



      if (((XMLDataSource)this.DataSource).Field("GeneratorTransientReactance").ToString() == "." || ((XMLDataSource)this.DataSource).Field("GeneratorTransientReactance").ToString() == "-1")
      {
        txtGeneratorTransientReactance.Text = "";
      }
      else
        txtGeneratorTransientReactance.Text = String.Format("{0:#0.00} p.u", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("GeneratorTransientReactance"), CultureInfo.InvariantCulture));


      if (((XMLDataSource)this.DataSource).Field("GeneratorReactance").ToString() == "." || ((XMLDataSource)this.DataSource).Field("GeneratorReactance").ToString() == "-1")
      {
        txtGeneratorReactance.Text = "";
      }
      else
        txtGeneratorReactance.Text = String.Format("{0:#0.00} p.u", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("GeneratorReactance"), CultureInfo.InvariantCulture));

      
      
      // Only the exact string "1" shows the regulator group; ".", "0" or any other value hides it.
      // The same control instances are reused for every record, so both branches set Visible
      // explicitly. Without this, one record's visibility would carry over to the next.
      if (((XMLDataSource)this.DataSource).Field("GeneratorVoltageRegulator").ToString() == "1")
      {
        lblSpanningsRegulator.Visible = true;
        lblGenStromVFulltPadrag.Visible = true;
        lblTidTStartPadrag.Visible = true;
        lblTidTilFulltPadrag.Visible = true;
        lbl2GenStromVFulltPadrag.Visible = true;
        lbl2TidTStartPadrag.Visible = true;
        lbl2TidTilFulltPadrag.Visible = true;

        txtGenStromVFulltPadrag.Visible = true;
        txtTidTStartPadrag.Visible = true;
        txtTidTilFulltPadrag.Visible = true;

        


        // Printed as a multiple of rated current, for example "2.5" prints "2.50 [x In]".
        if (((XMLDataSource)this.DataSource).Field("GeneratorCurrentAtFullOpening").ToString() == "." || ((XMLDataSource)this.DataSource).Field("GeneratorCurrentAtFullOpening").ToString() == "-1")
        {
          txtGenStromVFulltPadrag.Text = "";
        }
        else
          txtGenStromVFulltPadrag.Text = String.Format("{0:#0.00} [x In]", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("GeneratorCurrentAtFullOpening"), CultureInfo.InvariantCulture));
        
        
        // Regulator times use three decimals in seconds: "0.5" prints "0.500 s".
        if (((XMLDataSource)this.DataSource).Field("GeneratorTimeStartRegulator").ToString() == "." || ((XMLDataSource)this.DataSource).Field("GeneratorTimeStartRegulator").ToString() == "-1")
        {
          txtTidTStartPadrag.Text = "";
        }
        else
          txtTidTStartPadrag.Text = String.Format("{0:#0.000} s", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("GeneratorTimeStartRegulator"), CultureInfo.InvariantCulture));
        
        
        
        if (((XMLDataSource)this.DataSource).Field("GeneratorTimeFullOpening").ToString() == "." || ((XMLDataSource)this.DataSource).Field("GeneratorTimeFullOpening").ToString() == "-1")
        {
          txtTidTilFulltPadrag.Text = "";
        }
        else
          txtTidTilFulltPadrag.Text = String.Format("{0:#0.000} s", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("GeneratorTimeFullOpening"), CultureInfo.InvariantCulture));

      }
      else
      {
        // The three value boxes keep whatever Text an earlier record gave them, but nothing is
        // rendered while they are hidden.
        lblSpanningsRegulator.Visible = false;
        lblGenStromVFulltPadrag.Visible = false;
        lblTidTStartPadrag.Visible = false;
        lblTidTilFulltPadrag.Visible = false;
        lbl2GenStromVFulltPadrag.Visible = false;
        lbl2TidTStartPadrag.Visible = false;
        lbl2TidTilFulltPadrag.Visible = false;

        txtGenStromVFulltPadrag.Visible = false;
        txtTidTStartPadrag.Visible = false;
        txtTidTilFulltPadrag.Visible = false;
      }

      // This Text comes from GeneratorRatedCurrent and replaces the value the designer's DataField
      // binding supplied for the same box.
      if (((XMLDataSource)this.DataSource).Field("GeneratorRatedCurrent").ToString() == "." || ((XMLDataSource)this.DataSource).Field("GeneratorRatedCurrent").ToString() == "-1")
      {
        txtGenMerkeStrom.Text = "";
      }
      else
        txtGenMerkeStrom.Text = String.Format("{0:#0.00} A", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("GeneratorRatedCurrent"), CultureInfo.InvariantCulture));


      // Sets the rounded frame's height from the section's current Height each time, adding 0.2 cm
      // (about 0.079 in). With the designer height of 2.333333 in, this gives roughly 2.412 in.
      shape1.Height = detail.Height + GrapeCity.ActiveReports.SectionReport.CmToInch(0.2f);
    }

    /// <summary>
    /// Only forwards to the base report; this class holds no extra resources of its own to release.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      base.Dispose(disposing);
    }




  }
}
