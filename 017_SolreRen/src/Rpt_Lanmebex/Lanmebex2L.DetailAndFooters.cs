/*
 * Event handlers for an ActiveReports section report bound to an XMLDataSource, run as each
 * section is formatted before rendering. For each detail record, the detail handler blanks every
 * listed Circ_ and Test_ textbox whose source field holds the placeholder "." or "-1", and turns a
 * "Y" in Test_Col16 into a check mark. The group footer reads the MeasurementType1 to
 * MeasurementType5 values from the parent XML node and shows them only when they are not
 * placeholders. The page footer writes a page label offset by iPageNo.
 */
namespace SolreRen.Rpt_Lanmebex
{
    public partial class Lanmebex2L : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Runs once per detail record; each textbox already holds its bound value, so a branch
        /// only overrides that value when the raw field is a placeholder.
        /// </summary>
        private void detail_Format(object sender, System.EventArgs e)
        {
            // The field is read straight from the data source with an XPath name, not from the
            // textbox, so a "." or "-1" in the XML gives an empty cell while any other value,
            // including an empty string, is left as bound.
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("Circ_Col1", false).ToString() == "." || ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("Circ_Col1", false).ToString() == "-1")
            {
                txtCirc_Col1.Text = "";
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("Circ_Col2", false).ToString() == "." || ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("Circ_Col2", false).ToString() == "-1")
            {
                txtCirc_Col2.Text = "";
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("Circ_Col3", false).ToString() == "." || ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("Circ_Col3", false).ToString() == "-1")
            {
                txtCirc_Col3.Text = "";
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("Circ_Col4", false).ToString() == "." || ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("Circ_Col4", false).ToString() == "-1")
            {
                txtCirc_Col4.Text = "";
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("Circ_Col5", false).ToString() == "." || ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("Circ_Col5", false).ToString() == "-1")
            {
                txtCirc_Col5.Text = "";
            }

            // Same placeholder rule for Circ_Col8 and Circ_Col9; Circ_Col6 and Circ_Col7 are not
            // touched here.
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("Circ_Col8", false).ToString() == "." || ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("Circ_Col8", false).ToString() == "-1")
            {
                txtCirc_Col8.Text = "";
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("Circ_Col9", false).ToString() == "." || ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("Circ_Col9", false).ToString() == "-1")
            {
                txtCirc_Col9.Text = "";
            }

            // Circ_Col21 to Circ_Col24 follow the same placeholder rule.
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("Circ_Col21", false).ToString() == "." || ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("Circ_Col21", false).ToString() == "-1")
            {
                txtCirc_Col21.Text = "";
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("Circ_Col22", false).ToString() == "." || ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("Circ_Col22", false).ToString() == "-1")
            {
                txtCirc_Col22.Text = "";
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("Circ_Col23", false).ToString() == "." || ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("Circ_Col23", false).ToString() == "-1")
            {
                txtCirc_Col23.Text = "";
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("Circ_Col24", false).ToString() == "." || ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("Circ_Col24", false).ToString() == "-1")
            {
                txtCirc_Col24.Text = "";
            }



            // The Test_ columns use the same "." or "-1" rule as the Circ_ columns.
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("Test_Col10", false).ToString() == "." || ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("Test_Col10", false).ToString() == "-1")
            {
                txtTest_Col10.Text = "";
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("Test_Col11", false).ToString() == "." || ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("Test_Col11", false).ToString() == "-1")
            {
                txtTest_Col11.Text = "";
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("Test_Col12", false).ToString() == "." || ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("Test_Col12", false).ToString() == "-1")
            {
                txtTest_Col12.Text = "";
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("Test_Col13", false).ToString() == "." || ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("Test_Col13", false).ToString() == "-1")
            {
                txtTest_Col13.Text = "";
            }
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("Test_Col14", false).ToString() == "." || ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("Test_Col14", false).ToString() == "-1")
            {
                txtTest_Col14.Text = "";
            }
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("Test_Col15", false).ToString() == "." || ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("Test_Col15", false).ToString() == "-1")
            {
                txtTest_Col15.Text = "";
            }
            // Test_Col16 is the one column with three outcomes: a placeholder gives an empty cell,
            // a bound "Y" gives a check mark, and anything else also gives an empty cell.
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("Test_Col16", false).ToString() == "." || ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("Test_Col16", false).ToString() == "-1")
            {
                txtTest_Col16.Text = "";
            }
            else if (txtTest_Col16.Text.Length > 0 && (txtTest_Col16.Text == "Y"))
            {
                #region Tick for QASINProv
                // U+2713 is the check mark character, so a row whose Test_Col16 is "Y" prints a
                // tick instead of the letter.
                txtTest_Col16.Text = '\u2713'.ToString();
                #endregion Tick for QASINProv
            }
            else
            {
                // Any non-placeholder value other than "Y", for example "N", is hidden rather than
                // printed.
                txtTest_Col16.Text = "";
            }

            // Test_Col17, Test_Col18, Test_Col25 and Test_Col26 follow the plain placeholder rule
            // again.
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("Test_Col17", false).ToString() == "." || ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("Test_Col17", false).ToString() == "-1")
            {
                txtTest_Col17.Text = "";
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("Test_Col18", false).ToString() == "." || ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("Test_Col18", false).ToString() == "-1")
            {
                txtTest_Col18.Text = "";
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("Test_Col25", false).ToString() == "." || ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("Test_Col25", false).ToString() == "-1")
            {
                txtTest_Col25.Text = "";
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("Test_Col26", false).ToString() == "." || ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("Test_Col26", false).ToString() == "-1")
            {
                txtTest_Col26.Text = "";
            }
        }

        /// <summary>
        /// Empty body, so nothing on the page footer changes when this handler runs.
        /// </summary>
        private void pageFooter_Format(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// The "../" prefix is an XPath step to the parent of the current record node, so the
        /// measurement values come from the element that contains the detail rows.
        /// </summary>
        private void groupFooter1_Format(object sender, System.EventArgs e)
        {
            // The textbox is set only when the value is real; for "." or "-1" the assignment is
            // skipped and the textbox keeps the text it already had instead of being cleared.
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../MeasurementType1", false).ToString() != "." && ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../MeasurementType1", false).ToString() != "-1")
            {
                // The same field is read a third time here, so the text shown matches the value
                // that passed the check.
                txtMeasurement1.Text = ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../MeasurementType1", false).ToString();
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../MeasurementType2", false).ToString() != "." && ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../MeasurementType2", false).ToString() != "-1")
            {
                txtMeasurement2.Text = ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../MeasurementType2", false).ToString();
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../MeasurementType3", false).ToString() != "." && ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../MeasurementType3", false).ToString() != "-1")
            {
                txtMeasurement3.Text = ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../MeasurementType3", false).ToString();
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../MeasurementType4", false).ToString() != "." && ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../MeasurementType4", false).ToString() != "-1")
            {
                txtMeasurement4.Text = ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../MeasurementType4", false).ToString();
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../MeasurementType5", false).ToString() != "." && ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../MeasurementType5", false).ToString() != "-1")
            {
                txtMeasurement5.Text = ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../MeasurementType5", false).ToString();
            }

        }

        /// <summary>
        /// Builds the page label shown in the page footer.
        /// </summary>
        private void pageFooter_Format_1(object sender, System.EventArgs e)
        {
            // The shown number is iPageNo plus the report's PageNumber, so the count can continue
            // from an earlier offset; for example iPageNo 3 on the report's second page prints
            // "Page 5", and iPageNo 0 prints the report's own page number.
            txtPageCounter.Text = string.Format("Page {0}", iPageNo + PageNumber);
        }

        /// <summary>
        /// Only forwards to the base report's disposal and releases nothing itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
