/*
 * Formats a landscape A4 ActiveReports section report whose rows are read from an XML data source.
 * At report start it fixes the paper size, margins, orientation and print width, and the
 * constructor sends rendered pages to a disk cache in the temporary folder. The Format handlers
 * for the detail band, group header and group footer read raw field values from the current record
 * and blank any text box whose source value is the placeholder "." or "-1", so those markers never
 * print. The detail band handles twenty per-row columns, one of which becomes a tick mark.
 * Group-level values come from the parent of the current record node, and the page footer prints a
 * page number shifted by a caller-supplied offset.
 */
using System;
using System.Windows.Forms;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;


namespace SolreRen.Rpt_RENTEVIA
{
    public partial class Rpt_Rentevia3L : SectionReport
    {

        /// <summary>
        /// Backing field for strXmlFile; it is set and returned only through that property.
        /// </summary>
        string xmlfile;
        /// <summary>
        /// Page offset that pageFooter_Format adds to the engine's page number. It defaults to 0,
        /// so numbering starts at 1 unless iStartPage is set. For example, iStartPage = 4 makes the
        /// first page print "Page 5".
        /// </summary>
        int iPageNo;

        /// <summary>
        /// Section and control fields for the report layout. The handlers below change only the
        /// Text of the txt-prefixed boxes; no code here touches the numbered shapes, text boxes,
        /// rich text boxes or cross-section boxes.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape2;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox richTextBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox9;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox10;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox11;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox12;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox13;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionBox crossSectionBox1;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionBox crossSectionBox2;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape4;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox14;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox15;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox16;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox17;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox18;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox19;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox20;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox21;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox22;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox23;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox24;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox25;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox26;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox27;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtOvercurrentDeviceBreakingCapacity;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox29;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox30;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox31;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox32;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox33;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox34;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox35;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox36;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox37;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox38;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox richTextBox7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox39;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape8;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape6;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape7;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox richTextBox2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox40;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox41;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox42;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox43;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox richTextBox3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox44;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox45;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox richTextBox4;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox richTextBox5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox46;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox47;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox richTextBox6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox48;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox49;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox50;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox richTextBox8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox51;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox52;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox53;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox54;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox55;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox richTextBox9;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox56;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox57;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox58;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox59;
        /// <summary>
        /// Per-row boxes whose names match the fields Circ_Col1 to Circ_Col9 and Test_Col10 to
        /// Test_Col20. detail_Format empties each box whose field holds a placeholder.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCirc_Col1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCirc_Col2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCirc_Col3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCirc_Col4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCirc_Col5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCirc_Col6;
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
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox80;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox81;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox82;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox83;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox84;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox85;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox86;
        /// <summary>
        /// Sixteen instrument boxes, four properties for each of four instrument slots.
        /// groupFooter1_Format empties each one whose parent-level field is a placeholder.
        /// </summary>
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
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTestInstrumentAccuracyVerified1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTestInstrumentAccuracyVerified2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTestInstrumentAccuracyVerified3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTestInstrumentAccuracyVerified4;
        /// <summary>
        /// Group-level boxes filled from the parent element. groupHeader1_Format clears the cable,
        /// CSA, rated current, reference, location, fault current and loop impedance boxes, and
        /// groupFooter1_Format clears txtComments.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSubMainCableType;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtComments;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSubMainCSA;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtProtectiveDeviceRatedCurrent;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtReferenceDesignation;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLocation;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtProspectiveFaultCurrent;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEarthLoopImpedance;
        /// <summary>
        /// Receives the "Page N" text from pageFooter_Format on every page.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPageInfo;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;

        /// <summary>
        /// Builds the control tree first, so the section fields above exist before any handler
        /// runs. It then switches the document to disk caching.
        /// </summary>
        public Rpt_Rentevia3L()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // With caching on, rendered pages are written to files instead of being held only in
            // memory. The location line below tells the document which folder to use.
            this.Document.CacheToDisk = true;
            // GetTempPath returns the current user's temporary folder, so the cache files land
            // there.
            this.Document.CacheToDiskLocation = System.IO.Path.GetTempPath();
        }
        #region Properties

        /// <summary>
        /// Write-only, with no getter, so callers can set the page offset but cannot read it back.
        /// The value is not checked: a negative number lowers the printed page numbers, and -1
        /// makes the first page print "Page 0".
        /// </summary>
        public int iStartPage
        {
            set { iPageNo = value; }

        }
        /// <summary>
        /// Read/write wrapper over xmlfile with no validation; null and empty strings are stored
        /// exactly as given.
        /// </summary>
        public string strXmlFile
        {
            get { return xmlfile; }
            set
            {
                xmlfile = value;
            }

        }
        #endregion

        /// <summary>
        /// Empty handler: code makes no per-page changes to the page header.
        /// </summary>
        private void pageHeader_Format(object sender, System.EventArgs eArgs)
        {

        }

        /// <summary>
        /// Sets the page geometry for the whole document. Only the paper-size and printer steps are
        /// inside the try block. If they throw, the error is shown, and the margin, orientation and
        /// width settings after the block still apply.
        /// </summary>
        private void Rpt_Rentevia3L_ReportStart(object sender, System.EventArgs eArgs)
        {
            try
            {
                // PaperSize takes width and height in hundredths of an inch, so the centimetre
                // sizes are converted and multiplied by 100. 21 cm is about 8.268 in, which gives
                // 826 once the int cast truncates; 29.7 cm gives 1169.
                this.Document.Printer.PaperSize = new
                    System.Drawing.Printing.PaperSize("A4",
                                                          (int)(SectionReport.CmToInch(21) * 100),
                                                          (int)(SectionReport.CmToInch(29.7F) * 100));

                // The custom paper kind makes the report use the explicit PaperHeight and
                // PaperWidth set further down, not a named paper kind.
                this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
                // Clearing the printer name is inside the same try block. If it throws, the
                // message box reports it under the paper-size caption.
                this.Document.Printer.PrinterName = "";
            }
            catch (Exception exp)
            {
                // The exception is shown and then swallowed. The report keeps running with
                // whatever paper settings were applied before the failure.
                System.Windows.Forms.MessageBox.Show(exp.Message, @"Papersize error");
            }


            // Turning off the default paper size stops the report from falling back to a default
            // size, so the custom width and height below take effect.
            this.PageSettings.DefaultPaperSize = false;
            // Margins are stored in inches, so each centimetre value goes through CmToInch. For
            // example, the 1.5 cm left margin becomes about 0.59 in.
            this.PageSettings.Margins.Bottom = SectionReport.CmToInch((float)1);
            this.PageSettings.Margins.Left = SectionReport.CmToInch((float)1.5);
            this.PageSettings.Margins.Right = SectionReport.CmToInch((float)1);
            this.PageSettings.Margins.Top = SectionReport.CmToInch((float)2);
            // Height and width below are given in portrait terms, and Landscape turns the paper so
            // the page is 29.7 cm wide and 21 cm high.
            this.PageSettings.Orientation = PageOrientation.Landscape;
            // Together with the two lines after it, this describes an A4 sheet in inches: about
            // 11.69 by 8.27.
            this.PageSettings.PaperHeight = SectionReport.CmToInch((float)29.7);
            this.PageSettings.PaperWidth = SectionReport.CmToInch((float)21);
            // The usable landscape width is 29.7 - 1.5 - 1 = 27.2 cm, so the 26.32 cm print width
            // fits with 0.88 cm to spare. Anything wider than 27.2 cm would no longer fit inside
            // the left and right margins.
            this.PrintWidth = SectionReport.CmToInch((float)26.32);
        }


        /// <summary>
        /// Runs for each detail row. Each check reads the raw field from the data source rather
        /// than the text box, compares its string form with "." and "-1", and empties the matching
        /// box. Any other value is left as the box already shows it. The cast assumes DataSource is
        /// an XMLDataSource and throws InvalidCastException for any other source type. The
        /// comparisons are exact and case-sensitive, so " -1" with a space or "-1.0" still print.
        /// </summary>
        private void detail_Format(object sender, System.EventArgs eArgs)
        {

            // The field is read twice, once for each placeholder. Both reads refer to the same
            // current record, so the order of the two comparisons does not change the result.
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Circ_Col1", false).ToString() == "." ||
            ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Circ_Col1", false).ToString() == "-1")
            {

                // This clears only what the box renders for this row; the value in the data source
                // is not changed.
                txtCirc_Col1.Text = "";
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Circ_Col2", false).ToString() == "." ||
           ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Circ_Col2", false).ToString() == "-1")
            {

                txtCirc_Col2.Text = "";
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Circ_Col3", false).ToString() == "." ||
            ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Circ_Col3", false).ToString() == "-1")
            {

                txtCirc_Col3.Text = "";
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Circ_Col4", false).ToString() == "." ||
                ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Circ_Col4", false).ToString() == "-1")
            {

                txtCirc_Col4.Text = "";
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Circ_Col5", false).ToString() == "." ||
                ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Circ_Col5", false).ToString() == "-1")
            {

                txtCirc_Col5.Text = "";
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Circ_Col6", false).ToString() == "." ||
                ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Circ_Col6", false).ToString() == "-1")
            {

                txtCirc_Col6.Text = "";
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Circ_Col7", false).ToString() == "." ||
                ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Circ_Col7", false).ToString() == "-1")
            {

                txtCirc_Col7.Text = "";
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Circ_Col8", false).ToString() == "." ||
            ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Circ_Col8", false).ToString() == "-1")
            {

                txtCirc_Col8.Text = "";
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Circ_Col9", false).ToString() == "." ||
            ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Circ_Col9", false).ToString() == "-1")
            {

                txtCirc_Col9.Text = "";
            }

            // From Test_Col10 on, the same rule applies to the test columns; only Test_Col16 gets
            // extra handling below.
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Test_Col10", false).ToString() == "." ||
            ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Test_Col10", false).ToString() == "-1")
            {

                txtTest_Col10.Text = "";
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Test_Col11", false).ToString() == "." ||
            ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Test_Col11", false).ToString() == "-1")
            {

                txtTest_Col11.Text = "";
            }


            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Test_Col12", false).ToString() == "." ||
               ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Test_Col12", false).ToString() == "-1")
            {

                txtTest_Col12.Text = "";
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Test_Col13", false).ToString() == "." ||
              ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Test_Col13", false).ToString() == "-1")
            {

                txtTest_Col13.Text = "";
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Test_Col14", false).ToString() == "." ||
             ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Test_Col14", false).ToString() == "-1")
            {

                txtTest_Col14.Text = "";
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Test_Col15", false).ToString() == "." ||
            ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Test_Col15", false).ToString() == "-1")
            {

                txtTest_Col15.Text = "";
            }


            // Test_Col16 is the only column turned into a tick mark. A placeholder in the field
            // blanks the box. Otherwise only the exact text "Y" becomes "✓", and any other value,
            // such as "y", "N" or "Yes", is cleared. This column therefore prints either a tick or
            // nothing.
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Test_Col16", false).ToString() == "." ||
            ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Test_Col16", false).ToString() == "-1")
            {

                txtTest_Col16.Text = "";
            }
            else if (txtTest_Col16.Text.Length > 0 && txtTest_Col16.Text == "Y")
            {
                // The tick is a Unicode character, so the box's font must include a glyph for it
                // or it will not print as a tick.
                txtTest_Col16.Text = "✓";
            }
            else
            {
                txtTest_Col16.Text = "";
            }

            // Test_Col17 to Test_Col20 go back to the plain placeholder rule with no tick
            // handling.
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Test_Col17", false).ToString() == "." ||
            ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Test_Col17", false).ToString() == "-1")
            {

                txtTest_Col17.Text = "";
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Test_Col18", false).ToString() == "." ||
            ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Test_Col18", false).ToString() == "-1")
            {

                txtTest_Col18.Text = "";
            }


            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Test_Col19", false).ToString() == "." ||
            ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Test_Col19", false).ToString() == "-1")
            {

                txtTest_Col19.Text = "";
            }


            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Test_Col20", false).ToString() == "." ||
            ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Test_Col20", false).ToString() == "-1")
            {

                txtTest_Col20.Text = "";
            }
        }

        /// <summary>
        /// Builds the footer label for each page by adding the offset to PageNumber, which counts
        /// from 1. With iPageNo = 10, the third page reads "Page 13".
        /// </summary>
        private void pageFooter_Format(object sender, System.EventArgs eArgs)
        {

            txtPageInfo.Text = string.Format("Page {0}", this.PageNumber + iPageNo);

        }

        /// <summary>
        /// The "../" prefix in each field path is an XPath step to the parent of the current record
        /// node. These values therefore come from the element that contains the detail rows and are
        /// the same for sibling records under that parent. Eight group-level boxes are checked with
        /// the same "." and "-1" rule as the detail band.
        /// </summary>
        private void groupHeader1_Format(object sender, System.EventArgs eArgs)
        {

            // As in the detail band, the field is read from the data source, so the check works
            // whatever the box currently displays.
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../SubMainCableType", false).ToString() == "." ||
               ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../SubMainCableType", false).ToString() == "-1")
            {

                txtSubMainCableType.Text = "";
            }


            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../SubMainCSA", false).ToString() == "." ||
            ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../SubMainCSA", false).ToString() == "-1")
            {

                txtSubMainCSA.Text = "";
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../ProtectiveDeviceRatedCurrent", false).ToString() == "." ||
            ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../ProtectiveDeviceRatedCurrent", false).ToString() == "-1")
            {

                txtProtectiveDeviceRatedCurrent.Text = "";
            }


            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../ReferenceDesignation", false).ToString() == "." ||
            ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../ReferenceDesignation", false).ToString() == "-1")
            {

                txtReferenceDesignation.Text = "";
            }


            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../EarthLoopImpedance", false).ToString() == "." ||
            ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../EarthLoopImpedance", false).ToString() == "-1")
            {

                txtEarthLoopImpedance.Text = "";
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Location", false).ToString() == "." ||
            ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Location", false).ToString() == "-1")
            {

                txtLocation.Text = "";
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../ProspectiveFaultCurrent", false).ToString() == "." ||
            ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../ProspectiveFaultCurrent", false).ToString() == "-1")
            {

                txtProspectiveFaultCurrent.Text = "";
            }

            // This box is declared among the numbered controls, not beside the other group-level
            // fields, but it follows the same rule.
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../OvercurrentDeviceBreakingCapacity", false).ToString() == "." ||
            ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../OvercurrentDeviceBreakingCapacity", false).ToString() == "-1")
            {

                txtOvercurrentDeviceBreakingCapacity.Text = "";
            }

        }

        /// <summary>
        /// Applies the parent-level placeholder rule to the comments box and the four instrument
        /// slots. Each slot has name, type, serial number and accuracy-verified fields, so 1 + 4 ×
        /// 4 = 17 boxes are checked. A slot whose four fields are all placeholders ends up with all
        /// four boxes blank.
        /// </summary>
        private void groupFooter1_Format(object sender, EventArgs eArgs)
        {

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Comments", false).ToString() == "." ||
            ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Comments", false).ToString() == "-1")
            {

                txtComments.Text = "";
            }

            // Slots 1 to 4 are checked in the same order: name, type, serial number, then accuracy
            // verified. Each box is handled on its own, so one placeholder does not clear the rest
            // of its slot.
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../TestInstrumentName1", false).ToString() == "." ||
           ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../TestInstrumentName1", false).ToString() == "-1")
            {

                txtTestInstrumentName1.Text = "";
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../TestInstrumentType1", false).ToString() == "." ||
            ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../TestInstrumentType1", false).ToString() == "-1")
            {

                txtTestInstrumentType1.Text = "";
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../TestInstrumentSerialNumber1", false).ToString() == "." ||
            ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../TestInstrumentSerialNumber1", false).ToString() == "-1")
            {

                txtTestInstrumentSerialNumber1.Text = "";
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../TestInstrumentAccuracyVerified1", false).ToString() == "." ||
            ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../TestInstrumentAccuracyVerified1", false).ToString() == "-1")
            {

                txtTestInstrumentAccuracyVerified1.Text = "";
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../TestInstrumentName2", false).ToString() == "." ||
            ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../TestInstrumentName2", false).ToString() == "-1")
            {

                txtTestInstrumentName2.Text = "";
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../TestInstrumentType2", false).ToString() == "." ||
            ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../TestInstrumentType2", false).ToString() == "-1")
            {

                txtTestInstrumentType2.Text = "";
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../TestInstrumentSerialNumber2", false).ToString() == "." ||
            ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../TestInstrumentSerialNumber2", false).ToString() == "-1")
            {

                txtTestInstrumentSerialNumber2.Text = "";
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../TestInstrumentAccuracyVerified2", false).ToString() == "." ||
            ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../TestInstrumentAccuracyVerified2", false).ToString() == "-1")
            {

                txtTestInstrumentAccuracyVerified2.Text = "";
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../TestInstrumentName3", false).ToString() == "." ||
            ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../TestInstrumentName3", false).ToString() == "-1")
            {

                txtTestInstrumentName3.Text = "";
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../TestInstrumentType3", false).ToString() == "." ||
            ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../TestInstrumentType3", false).ToString() == "-1")
            {

                txtTestInstrumentType3.Text = "";
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../TestInstrumentSerialNumber3", false).ToString() == "." ||
            ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../TestInstrumentSerialNumber3", false).ToString() == "-1")
            {

                txtTestInstrumentSerialNumber3.Text = "";
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../TestInstrumentAccuracyVerified3", false).ToString() == "." ||
            ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../TestInstrumentAccuracyVerified3", false).ToString() == "-1")
            {

                txtTestInstrumentAccuracyVerified3.Text = "";
            }


            // Slot 4 is the last slot; fields for any further instruments are not read here.
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../TestInstrumentName4", false).ToString() == "." ||
            ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../TestInstrumentName4", false).ToString() == "-1")
            {

                txtTestInstrumentName4.Text = "";
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../TestInstrumentType4", false).ToString() == "." ||
            ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../TestInstrumentType4", false).ToString() == "-1")
            {

                txtTestInstrumentType4.Text = "";
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../TestInstrumentSerialNumber4", false).ToString() == "." ||
            ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../TestInstrumentSerialNumber4", false).ToString() == "-1")
            {

                txtTestInstrumentSerialNumber4.Text = "";
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../TestInstrumentAccuracyVerified4", false).ToString() == "." ||
            ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../TestInstrumentAccuracyVerified4", false).ToString() == "-1")
            {

                txtTestInstrumentAccuracyVerified4.Text = "";
            }
        }


        /// <summary>
        /// Runs no cleanup of its own and leaves all disposal work to the base SectionReport.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

    }
}
