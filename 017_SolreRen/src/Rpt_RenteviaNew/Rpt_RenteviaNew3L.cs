/*
 * Lays out and fills a landscape A4 ActiveReports section report whose rows come from an
 * XMLDataSource. The report-start handler fixes the printer paper, page margins and print width
 * once before any data is read. The group-header and detail handlers then read the current XML
 * record and blank any field holding "." or "-1", or else reformat numbers parsed with the
 * invariant culture. The page-footer handler prints a page number shifted by the value given
 * through iStartPage, plus a GUID and a version read from ancestor elements. Every handler casts
 * DataSource to XMLDataSource, so the report must be run with that kind of data source.
 */
using System;
using System.ComponentModel;

using System.Globalization;
using System.IO;
using System.Windows.Forms;

using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Data;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

namespace SolreRen.Rpt_RenteviaNew
{
  /// <summary>
  /// Summary description for Rpt_RenteviaNew3L.
  /// </summary>
  public partial class Rpt_RenteviaNew3L : GrapeCity.ActiveReports.SectionReport
  {
    /// <summary>
    /// Backing field for strXmlFile; this class only stores the path and hands it back, and never
    /// opens it itself.
    /// </summary>
    private string xmlfile;

    /// <summary>
    /// Offset added to the report's own page number in the footer. It stays 0 unless iStartPage is
    /// set, which gives plain numbering.
    /// </summary>
    private int iPageNo = 0;

    /// <summary>
    /// InitializeComponent creates and places the controls declared below. The report then caches
    /// its rendered pages in the system temp folder rather than holding them all in memory.
    /// </summary>
    public Rpt_RenteviaNew3L()
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
      Document.CacheToDisk = true;
      Document.CacheToDiskLocation = System.IO.Path.GetTempPath();
    }

    /// <summary>
    /// Write-only. It must be set before the report runs, because the footer reads the offset on
    /// every page. For example, iStartPage = 3 makes the first page print "Page 4".
    /// </summary>
    public int iStartPage
    { set { iPageNo = value; } }

    /// <summary>
    /// Only stores the path; nothing else in this class reads it.
    /// </summary>
    public string strXmlFile
    {
      get { return xmlfile; }
      set { xmlfile = value; }
    }

    /// <summary>
    /// Runs once before any record is processed, so page geometry is fixed here before any section
    /// is formatted.
    /// </summary>
    private void Rpt_RenteviaNew3L_ReportStart(object sender, System.EventArgs eArgs)
    {
      // If any of the printer-side settings throws, the error is only shown in a message box.
      // Execution then falls through, so the page settings below are applied either way.
      try
      {
        // PaperSize takes hundredths of an inch, and the int cast truncates. For example, 21 cm is
        // 8.2677 in, giving 826, and 29.7 cm is 11.6929 in, giving 1169.
        this.Document.Printer.PaperSize =
          new System.Drawing.Printing.PaperSize("A4",
          (int)(CmToInch(21F) * 100),
          (int)(CmToInch(29.7F) * 100));
        // Custom paper kind makes the explicit PaperWidth and PaperHeight below govern the page
        // instead of a named standard size.
        this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
        Document.Printer.PrinterName = "";
      }
      catch (Exception e)
      {
        // Shows a modal box and then carries on; the report is not aborted.
        MessageBox.Show(e.Message, "Papersize error");
      }

      // The page is landscape A4: the paper is given in portrait terms, as for the printer paper
      // above, and the Landscape orientation turns it so the page is 29.7 cm wide.
      this.PageSettings.DefaultPaperSize = false;
      // PageSettings works in inches, so each centimetre margin goes through CmToInch. The left
      // and right values (1.5 and 1.0 cm) are the ones the print-width sum below depends on.
      this.PageSettings.Margins.Bottom = CmToInch( 1.0F);
      this.PageSettings.Margins.Left = CmToInch(1.5F);
      this.PageSettings.Margins.Right = CmToInch(1.0F);
      this.PageSettings.Margins.Top = CmToInch(2F);
      this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
      this.PageSettings.PaperHeight = CmToInch(29.7F);
      this.PageSettings.PaperWidth = CmToInch(21F);
      // The print width plus the left and right margins must fit the page width. Here 26.32 + 1.5
      // + 1.0 = 28.82 cm, which leaves 0.88 cm to spare on a 29.7 cm page. Widening the layout
      // past this pushes controls off the page.
      this.PrintWidth = CmToInch(26.32F);
    }

    #region ActiveReports Designer generated code

    /// <summary>
    /// The controls below are built and positioned by InitializeComponent. The handlers in this
    /// class only overwrite the Text of some of them.
    /// </summary>
    private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
    private GrapeCity.ActiveReports.SectionReportModel.Shape shape8;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCirc_Col1;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCirc_Col2;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCirc_Col4;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCirc_Col21;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCirc_Col5;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCirc_Col22;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCirc_Col7;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCirc_Col8;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCirc_Col9;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTest_Col10;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTest_Col11;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTest_Col12;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTest_Col13;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTest_Col14;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTest_Col15;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTest_Col16;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTest_Col17;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTest_Col18;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTest_Col19;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTest_Col20;
    private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
    private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
    /// <summary>
    /// Receives the "Page n" text from pageFooter_Format.
    /// </summary>
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPageInfo;
    private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
    private GrapeCity.ActiveReports.SectionReportModel.Shape shape6;
    private GrapeCity.ActiveReports.SectionReportModel.Shape shape1;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
    private GrapeCity.ActiveReports.SectionReportModel.Shape shape2;
    private GrapeCity.ActiveReports.SectionReportModel.Shape shape3;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox8;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox9;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox10;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox12;
    private GrapeCity.ActiveReports.SectionReportModel.Shape shape5;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox14;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox15;
    private GrapeCity.ActiveReports.SectionReportModel.Shape shape4;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox39;
    /// <summary>
    /// These four text boxes are filled from the parent element of the current record in
    /// groupHeader1_Format.
    /// </summary>
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtReferenceDesignation;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLocation;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtProspectiveFaultCurrent;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEarthLoopImpedance;
    private GrapeCity.ActiveReports.SectionReportModel.CrossSectionBox crossSectionBox1;
    private GrapeCity.ActiveReports.SectionReportModel.CrossSectionBox crossSectionBox2;
    private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtComments;
    private GrapeCity.ActiveReports.SectionReportModel.Shape shape7;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox80;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox81;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox82;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox83;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox84;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox85;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTestInstrumentName1;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTestInstrumentName2;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTestInstrumentName3;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTestInstrumentName4;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTestInstrumentType1;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTestInstrumentType2;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTestInstrumentType3;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTestInstrumentType4;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTestInstrumentSerialNumber1;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTestInstrumentSerialNumber2;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTestInstrumentSerialNumber3;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTestInstrumentSerialNumber4;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox19;
    /// <summary>
    /// No handler here changes this check box or checkBox1; their state is left to whatever
    /// InitializeComponent gives them.
    /// </summary>
    private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkPolarityConfirmed;
    private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox1;
    private GrapeCity.ActiveReports.SectionReportModel.Shape shape9;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox7;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox11;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox13;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox18;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox26;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox27;
    private GrapeCity.ActiveReports.SectionReportModel.Label label1;
    private GrapeCity.ActiveReports.SectionReportModel.Label label2;
    private GrapeCity.ActiveReports.SectionReportModel.Label label3;
    private GrapeCity.ActiveReports.SectionReportModel.Label label4;
    private GrapeCity.ActiveReports.SectionReportModel.Label label5;
    private GrapeCity.ActiveReports.SectionReportModel.Label label6;
    private GrapeCity.ActiveReports.SectionReportModel.Label label7;
    private GrapeCity.ActiveReports.SectionReportModel.Label label8;
    private GrapeCity.ActiveReports.SectionReportModel.Label label9;
    private GrapeCity.ActiveReports.SectionReportModel.Label label10;
    private GrapeCity.ActiveReports.SectionReportModel.Label label11;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox16;
    private GrapeCity.ActiveReports.SectionReportModel.Label label12;
    private GrapeCity.ActiveReports.SectionReportModel.Label label13;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox17;
    private GrapeCity.ActiveReports.SectionReportModel.Label label14;
    private GrapeCity.ActiveReports.SectionReportModel.Label label15;
    private GrapeCity.ActiveReports.SectionReportModel.Label label16;
    private GrapeCity.ActiveReports.SectionReportModel.Label label17;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox20;
    private GrapeCity.ActiveReports.SectionReportModel.Label label18;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox21;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox22;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox23;
    private GrapeCity.ActiveReports.SectionReportModel.Label label19;
    private GrapeCity.ActiveReports.SectionReportModel.Label label20;
    private GrapeCity.ActiveReports.SectionReportModel.Label label21;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTest_Col25;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTest_Col26;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox24;
    private GrapeCity.ActiveReports.SectionReportModel.Shape shape10;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox29;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox30;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox31;
    /// <summary>
    /// The GUID and version labels pair with txtGuid and txtVersion, which pageFooter_Format sets
    /// on each page.
    /// </summary>
    private GrapeCity.ActiveReports.SectionReportModel.Label lblGuid;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtGuid;
    private GrapeCity.ActiveReports.SectionReportModel.Label lblVersion;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtVersion;

    #endregion

    /// <summary>
    /// Formats one detail row from the current record. Each field is read twice per test, once for
    /// "." and once for "-1", and the match is exact: " -1" or "-1.0" would not be treated as
    /// empty.
    /// </summary>
    private void detail_Format(object sender, System.EventArgs eArgs)
    {
      // A repeated copy of the detail section brings no new record, so the handler returns and
      // leaves the controls as they are.
      if (detail.IsRepeated)
        return;

      // Past the last record there is no current row to read fields from, so nothing is formatted.
      if (((XMLDataSource)DataSource).EOF)
        return;

      // Plain text columns (Col1, Col2, Col4, Col21) are only blanked on the sentinel values; any
      // other value keeps the text the control already holds.
      if (((XMLDataSource)DataSource).Field("Circ_Col1",false).ToString() == "." || ((XMLDataSource)DataSource).Field("Circ_Col1", false).ToString() == "-1")
        txtCirc_Col1.Text = "";

      if (((XMLDataSource)DataSource).Field("Circ_Col2", false).ToString() == "." || ((XMLDataSource)DataSource).Field("Circ_Col2", false).ToString() == "-1")
        txtCirc_Col2.Text = "";
  
      if (((XMLDataSource)DataSource).Field("Circ_Col4", false).ToString() == "." || ((XMLDataSource)DataSource).Field("Circ_Col4", false).ToString() == "-1")
        txtCirc_Col4.Text = "";

      if (((XMLDataSource)DataSource).Field("Circ_Col21", false).ToString() == "." || ((XMLDataSource)DataSource).Field("Circ_Col21", false).ToString() == "-1")
              txtCirc_Col21.Text = "";

      if (((XMLDataSource)DataSource).Field("Circ_Col5", false).ToString() == "." || ((XMLDataSource)DataSource).Field("Circ_Col5", false).ToString() == "-1")
        txtCirc_Col5.Text = "";
      else
        txtCirc_Col5.Text = string.Format("{0:#0.0}",Convert.ToDouble(((XMLDataSource)DataSource).Field("Circ_Col5", false),CultureInfo.InvariantCulture));

      // Same one-decimal handling as Circ_Col5.
      if (((XMLDataSource)DataSource).Field("Circ_Col22", false).ToString() == "." || ((XMLDataSource)DataSource).Field("Circ_Col22", false).ToString() == "-1")
        txtCirc_Col22.Text = "";
      else
        txtCirc_Col22.Text = string.Format("{0:#0.0}", Convert.ToDouble(((XMLDataSource)DataSource).Field("Circ_Col22", false), CultureInfo.InvariantCulture));

      // Col7 is treated as text, like Col1, so only the sentinels clear it.
      if (((XMLDataSource)DataSource).Field("Circ_Col7", false).ToString() == "." || ((XMLDataSource)DataSource).Field("Circ_Col7", false).ToString() == "-1")
        txtCirc_Col7.Text = "";

      // Col8 and Col9 use the same one-decimal numeric formatting.
      if (((XMLDataSource)DataSource).Field("Circ_Col8", false).ToString() == "." || ((XMLDataSource)DataSource).Field("Circ_Col8", false).ToString() == "-1")
        txtCirc_Col8.Text = "";
      else
        txtCirc_Col8.Text = string.Format("{0:#0.0}", Convert.ToDouble(((XMLDataSource)DataSource).Field("Circ_Col8", false), CultureInfo.InvariantCulture));

      if (((XMLDataSource)DataSource).Field("Circ_Col9", false).ToString() == "." || ((XMLDataSource)DataSource).Field("Circ_Col9", false).ToString() == "-1")
        txtCirc_Col9.Text = "";
      else
        txtCirc_Col9.Text = string.Format("{0:#0.0}", Convert.ToDouble(((XMLDataSource)DataSource).Field("Circ_Col9", false), CultureInfo.InvariantCulture));

      // Test_Col10 through Test_Col15 all follow the same sentinel-then-one-decimal pattern.
      if (((XMLDataSource)DataSource).Field("Test_Col10", false).ToString() == "." || ((XMLDataSource)DataSource).Field("Test_Col10", false).ToString() == "-1")
        txtTest_Col10.Text = "";
      else
        txtTest_Col10.Text = string.Format("{0:#0.0}", Convert.ToDouble(((XMLDataSource)DataSource).Field("Test_Col10", false), CultureInfo.InvariantCulture));

      if (((XMLDataSource)DataSource).Field("Test_Col11", false).ToString() == "." || ((XMLDataSource)DataSource).Field("Test_Col11", false).ToString() == "-1")
        txtTest_Col11.Text = "";
      else
        txtTest_Col11.Text = string.Format("{0:#0.0}", Convert.ToDouble(((XMLDataSource)DataSource).Field("Test_Col11", false), CultureInfo.InvariantCulture));

      if (((XMLDataSource)DataSource).Field("Test_Col12", false).ToString() == "." || ((XMLDataSource)DataSource).Field("Test_Col12", false).ToString() == "-1")
        txtTest_Col12.Text = "";
      else
        txtTest_Col12.Text = string.Format("{0:#0.0}", Convert.ToDouble(((XMLDataSource)DataSource).Field("Test_Col12", false), CultureInfo.InvariantCulture));

      if (((XMLDataSource)DataSource).Field("Test_Col13", false).ToString() == "." || ((XMLDataSource)DataSource).Field("Test_Col13", false).ToString() == "-1")
        txtTest_Col13.Text = "";
      else
        txtTest_Col13.Text = string.Format("{0:#0.0}", Convert.ToDouble(((XMLDataSource)DataSource).Field("Test_Col13", false), CultureInfo.InvariantCulture));

      if (((XMLDataSource)DataSource).Field("Test_Col14", false).ToString() == "." || ((XMLDataSource)DataSource).Field("Test_Col14", false).ToString() == "-1")
        txtTest_Col14.Text = "";
      else
        txtTest_Col14.Text = string.Format("{0:#0.0}", Convert.ToDouble(((XMLDataSource)DataSource).Field("Test_Col14", false), CultureInfo.InvariantCulture));

      if (((XMLDataSource)DataSource).Field("Test_Col15", false).ToString() == "." || ((XMLDataSource)DataSource).Field("Test_Col15", false).ToString() == "-1")
        txtTest_Col15.Text = "";
      else
        txtTest_Col15.Text = string.Format("{0:#0.0}", Convert.ToDouble(((XMLDataSource)DataSource).Field("Test_Col15", false), CultureInfo.InvariantCulture));

      // Col16 is a flag. Unlike the other columns, the second branch tests the control's current
      // Text, not the field, so "Y" must already be in the control. Exactly "Y" becomes a check
      // mark, while anything else, including "y" or "N", is blanked.
      if (((XMLDataSource)DataSource).Field("Test_Col16", false).ToString() == "." || ((XMLDataSource)DataSource).Field("Test_Col16", false).ToString() == "-1")
        txtTest_Col16.Text = "";
      else if (txtTest_Col16.Text.Length > 0 && txtTest_Col16.Text == "Y")
              txtTest_Col16.Text = "✓";
      else
         txtTest_Col16.Text = "";

      // Test_Col17 and Test_Col18 return to the one-decimal numeric pattern.
      if (((XMLDataSource)DataSource).Field("Test_Col17", false).ToString() == "." || ((XMLDataSource)DataSource).Field("Test_Col17", false).ToString() == "-1")
        txtTest_Col17.Text = "";
      else
        txtTest_Col17.Text = string.Format("{0:#0.0}", Convert.ToDouble(((XMLDataSource)DataSource).Field("Test_Col17", false), CultureInfo.InvariantCulture));

      if (((XMLDataSource)DataSource).Field("Test_Col18", false).ToString() == "." || ((XMLDataSource)DataSource).Field("Test_Col18", false).ToString() == "-1")
        txtTest_Col18.Text = "";
      else
        txtTest_Col18.Text = string.Format("{0:#0.0}", Convert.ToDouble(((XMLDataSource)DataSource).Field("Test_Col18", false), CultureInfo.InvariantCulture));

      // Col19 and Col20 are text columns, so they are only blanked on the sentinels.
      if (((XMLDataSource)DataSource).Field("Test_Col19", false).ToString() == "." || ((XMLDataSource)DataSource).Field("Test_Col19", false).ToString() == "-1")
        txtTest_Col19.Text = "";

      if (((XMLDataSource)DataSource).Field("Test_Col20", false).ToString() == "." || ((XMLDataSource)DataSource).Field("Test_Col20", false).ToString() == "-1")
        txtTest_Col20.Text = "";

      // Test_Col25 and Test_Col26 are formatted like the other numeric columns: invariant parse,
      // one decimal in the current culture.
      if (((XMLDataSource)DataSource).Field("Test_Col25", false).ToString() == "." || ((XMLDataSource)DataSource).Field("Test_Col25", false).ToString() == "-1")
        txtTest_Col25.Text = "";
      else
        txtTest_Col25.Text = string.Format("{0:#0.0}", Convert.ToDouble(((XMLDataSource)DataSource).Field("Test_Col25", false), CultureInfo.InvariantCulture));
      
      if (((XMLDataSource)DataSource).Field("Test_Col26", false).ToString() == "." || ((XMLDataSource)DataSource).Field("Test_Col26", false).ToString() == "-1")
          txtTest_Col26.Text = "";
      else
        txtTest_Col26.Text = string.Format("{0:#0.0}", Convert.ToDouble(((XMLDataSource)DataSource).Field("Test_Col26", false), CultureInfo.InvariantCulture));

    }

    /// <summary>
    /// Group-Header 1
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="eArgs"></param>
    private void groupHeader1_Format(object sender, System.EventArgs eArgs)
    {
      // The "../" paths select from the parent of the current record node, so the header shows
      // values of the element that contains the detail rows. A sentinel in the reference
      // designation clears it; other text stays as the control has it.
      if (((XMLDataSource)DataSource).Field("../ReferenceDesignation", false).ToString() == "." ||
          ((XMLDataSource)DataSource).Field("../ReferenceDesignation", false).ToString() == "-1")
        txtReferenceDesignation.Text = "";

      // Impedance is shown with three decimals, so 0.4567 prints as 0.457 and 2 prints as 2.000.
      // Text that does not parse as a number throws here.
      if (((XMLDataSource)DataSource).Field("../EarthLoopImpedance", false).ToString() == "." ||
          ((XMLDataSource)DataSource).Field("../EarthLoopImpedance", false).ToString() == "-1")
        txtEarthLoopImpedance.Text = "";
      else
        txtEarthLoopImpedance.Text = string.Format("{0:#0.000}", Convert.ToDouble(((XMLDataSource)DataSource).Field("../EarthLoopImpedance", false),CultureInfo.InvariantCulture));

      // Location is text and, like the reference designation, is only cleared on the sentinels.
      if (((XMLDataSource)DataSource).Field("../Location", false).ToString() == "." ||
          ((XMLDataSource)DataSource).Field("../Location", false).ToString() == "-1")
        txtLocation.Text = "";

      // Same three-decimal numeric handling as the impedance above.
      if (((XMLDataSource)DataSource).Field("../ProspectiveFaultCurrent", false).ToString() == "." ||
          ((XMLDataSource)DataSource).Field("../ProspectiveFaultCurrent", false).ToString() == "-1")
        txtProspectiveFaultCurrent.Text = "";
      else
        txtProspectiveFaultCurrent.Text = string.Format("{0:#0.000}", Convert.ToDouble(((XMLDataSource)DataSource).Field("../ProspectiveFaultCurrent", false), CultureInfo.InvariantCulture));

    
    }

    /// <summary>
    /// Runs on every page and reads from whatever record the data source is on when the footer is
    /// formatted.
    /// </summary>
    private void pageFooter_Format(object sender, System.EventArgs eArgs)
    {
      // PageNumber counts from 1 within this report, and the offset shifts it. With iPageNo = 10,
      // page 2 prints "Page 12".
      txtPageInfo.Text = string.Format("Page {0}", PageNumber + iPageNo);
      // Two levels up from the record node; unlike the other fields, no sentinel check is applied,
      // so "." or "-1" would print as is.
      txtGuid.Text = ((XMLDataSource)DataSource).Field("../../Certificate_GUID", false).ToString();
      // Three levels up, then down into FEBDOK/FEBDOKVersion. The GUID and version match on every
      // page only when all records share those ancestors.
      txtVersion.Text = ((XMLDataSource)DataSource).Field("../../../FEBDOK/FEBDOKVersion", false).ToString();
    }
  }
}
