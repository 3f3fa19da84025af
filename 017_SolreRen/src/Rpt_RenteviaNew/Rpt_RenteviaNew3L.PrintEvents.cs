/*
 * Event handlers for a sectioned report bound to an XML data source, which blank out placeholder
 * values so that they print as empty space. The group footer's Format handler reads comment and
 * test-instrument fields from the parent of the current XML node and clears the matching text
 * boxes when the raw value is "." or "-1". For each detail row, BeforePrint hides columns whose
 * text is exactly "0.0", and AfterPrint then empties the row's text boxes once the section has
 * been rendered. The other handlers are empty, and Dispose only forwards to the base report.
 */
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Data;

namespace SolreRen.Rpt_RenteviaNew
{
    /// <summary>
    /// Summary description for Rpt_RenteviaNew3L.
    /// </summary>
    public partial class Rpt_RenteviaNew3L : SectionReport
    {
        /// <summary>
        /// Runs when the footer of group 1 is formatted. Each check reads the field straight from
        /// the data source rather than from the text box, so the test is made on the raw XML value.
        /// Four instrument slots are handled, each with a name, type and serial number.
        /// </summary>
        private void groupFooter1_Format( object sender, System.EventArgs e )
        {
            // The "../" path is resolved relative to the current record node, so this reads the
            // Comments element on its parent. The test is an exact string match: a Comments value
            // of "-1" leaves txtComments empty, while "0" or " ." is printed as it is.
            if ( ((XMLDataSource)DataSource).Field("../Comments", false).ToString() == "." || ((XMLDataSource)DataSource).Field("../Comments", false).ToString() == "-1" )
            {
                txtComments.Text = "";
            }

            // The same two placeholder tests repeat for every instrument field below, so adding a
            // fifth slot means adding three more blocks of this shape.
            if ( ((XMLDataSource)DataSource).Field("../TestInstrumentName1", false).ToString() == "." || ((XMLDataSource)DataSource).Field("../TestInstrumentName1", false).ToString() == "-1" )
            {
                txtTestInstrumentName1.Text = "";
            }

            if ( ((XMLDataSource)DataSource).Field( "../TestInstrumentType1", false ).ToString() == "." || ((XMLDataSource)DataSource).Field( "../TestInstrumentType1", false ).ToString() == "-1" )
            {
                txtTestInstrumentType1.Text = "";
            }

            if ( ((XMLDataSource)DataSource).Field( "../TestInstrumentSerialNumber1", false ).ToString() == "." || ((XMLDataSource)DataSource).Field( "../TestInstrumentSerialNumber1", false ).ToString() == "-1" )
            {
                txtTestInstrumentSerialNumber1.Text = "";
            }

            if ( ((XMLDataSource)DataSource).Field("../TestInstrumentName2", false).ToString() == "." || ((XMLDataSource)DataSource).Field("../TestInstrumentName2", false).ToString() == "-1" )
            {
                txtTestInstrumentName2.Text = "";
            }

            if ( ((XMLDataSource)DataSource).Field("../TestInstrumentType2", false).ToString() == "." || ((XMLDataSource)DataSource).Field("../TestInstrumentType2", false).ToString() == "-1" )
            {
                txtTestInstrumentType2.Text = "";
            }

            if ( ((XMLDataSource)DataSource).Field("../TestInstrumentSerialNumber2", false).ToString() == "." || ((XMLDataSource)DataSource).Field("../TestInstrumentSerialNumber2", false).ToString() == "-1" )
            {
                txtTestInstrumentSerialNumber2.Text = "";
            }

            if ( ((XMLDataSource)DataSource).Field("../TestInstrumentName3", false).ToString() == "." || ((XMLDataSource)DataSource).Field("../TestInstrumentName3", false).ToString() == "-1" )
            {
                txtTestInstrumentName3.Text = "";
            }

            if ( ((XMLDataSource)DataSource).Field("../TestInstrumentType3", false).ToString() == "." || ((XMLDataSource)DataSource).Field("../TestInstrumentType3", false).ToString() == "-1" )
            {
                txtTestInstrumentType3.Text = "";
            }

            if ( ((XMLDataSource)DataSource).Field("../TestInstrumentSerialNumber3", false).ToString() == "." || ((XMLDataSource)DataSource).Field("../TestInstrumentSerialNumber3", false).ToString() == "-1" )
            {
                txtTestInstrumentSerialNumber3.Text = "";
            }

            if ( ((XMLDataSource)DataSource).Field("../TestInstrumentName4", false).ToString() == "." || ((XMLDataSource)DataSource).Field("../TestInstrumentName4", false).ToString() == "-1" )
            {
                txtTestInstrumentName4.Text = "";
            }

            if ( ((XMLDataSource)DataSource).Field("../TestInstrumentType4", false).ToString() == "." || ((XMLDataSource)DataSource).Field("../TestInstrumentType4", false).ToString() == "-1" )
            {
                txtTestInstrumentType4.Text = "";
            }

            if ( ((XMLDataSource)DataSource).Field("../TestInstrumentSerialNumber4", false).ToString() == "." || ((XMLDataSource)DataSource).Field("../TestInstrumentSerialNumber4", false).ToString() == "-1" )
            {
                txtTestInstrumentSerialNumber4.Text = "";
            }
        }

        /// <summary>
        /// Runs after the detail section has been printed for a row and empties its text boxes. It
        /// clears more boxes than BeforePrint checks, including txtCirc_Col1, Col2, Col4, Col7,
        /// txtTest_Col16 and Col19.
        /// </summary>
        private void detail_AfterPrint( object sender, System.EventArgs e )
        {
            txtCirc_Col1.Text = "";
            txtCirc_Col2.Text = "";
            txtCirc_Col4.Text = "";
            txtCirc_Col21.Text = "";
            txtCirc_Col5.Text = "";
            txtCirc_Col22.Text = "";
            txtCirc_Col7.Text = "";
            txtCirc_Col8.Text = "";
            txtCirc_Col9.Text = "";
            txtTest_Col10.Text = "";
            txtTest_Col11.Text = "";
            txtTest_Col12.Text = "";
            txtTest_Col13.Text = "";
            txtTest_Col14.Text = "";
            txtTest_Col15.Text = "";
            txtTest_Col16.Text = "";
            txtTest_Col16.Text = "";
            txtTest_Col17.Text = "";
            txtTest_Col18.Text = "";
            txtTest_Col19.Text = "";
            txtTest_Col25.Text = "";
            txtTest_Col26.Text = "";
        }

        /// <summary>
        /// Runs before the detail row is rendered, so it sees the text the controls already hold
        /// for this row. Only the exact text "0.0" is blanked: a value shown as "0", "0.00" or
        /// "-0.0" still prints, so changing a control's output format can stop the suppression. For
        /// example, a zero formatted as "0.0" prints empty, while 0.05 formatted as "0.1" prints.
        /// </summary>
        private void detail_BeforePrint( object sender, System.EventArgs e )
        {
            if ( txtCirc_Col5.Text == "0.0" )
            {
                txtCirc_Col5.Text = "";
            }
            if ( txtCirc_Col22.Text == "0.0" )
            {
                txtCirc_Col22.Text = "";
            }
            if ( txtCirc_Col8.Text == "0.0" )
            {
                txtCirc_Col8.Text = "";
            }
            if ( txtCirc_Col9.Text == "0.0" )
            {
                txtCirc_Col9.Text = "";
            }
            if ( txtTest_Col10.Text == "0.0" )
            {
                txtTest_Col10.Text = "";
            }
            if ( txtTest_Col11.Text == "0.0" )
            {
                txtTest_Col11.Text = "";
            }
            if ( txtTest_Col12.Text == "0.0" )
            {
                txtTest_Col12.Text = "";
            }
            if ( txtTest_Col13.Text == "0.0" )
            {
                txtTest_Col13.Text = "";
            }
            if ( txtTest_Col14.Text == "0.0" )
            {
                txtTest_Col14.Text = "";
            }
            if ( txtTest_Col15.Text == "0.0" )
            {
                txtTest_Col15.Text = "";
            }

            if ( txtTest_Col17.Text == "0.0" )
            {
                txtTest_Col17.Text = "";
            }

            if ( txtTest_Col18.Text == "0.0" )
            {
                txtTest_Col18.Text = "";
            }
            if ( txtTest_Col25.Text == "0.0" )
            {
                txtTest_Col25.Text = "";
            }

            if ( txtTest_Col26.Text == "0.0" )
            {
                txtTest_Col26.Text = "";
            }
        }

        /// <summary>
        /// Empty handler for the page end event; it changes nothing on the page.
        /// </summary>
        private void Rpt_RenteviaNew3L_PageEnd( object sender, System.EventArgs e )
        {
        }

        /// <summary>
        /// Empty handler; the group header prints with whatever its controls already hold.
        /// </summary>
        private void groupHeader1_BeforePrint( object sender, System.EventArgs e )
        {
        }

        /// <summary>
        /// Disposal goes through the base report only; this class frees nothing of its own here.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            base.Dispose( disposing );
        }
    }
}
