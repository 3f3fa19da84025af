/*
 * Fills the G-function controls of Rpt_Etu from the current record of its XMLDataSource, reading
 * the elements under G_Function one at a time. A value of "." or "-1" counts as a marker: it
 * either hides a caption together with its value or empties a text box. Other values are parsed
 * with the invariant culture and printed with a fixed number of decimals and a unit. Check boxes
 * follow a separate rule in which only "0" clears them. Each block sets its own controls fully for
 * the current record and reads nothing another block wrote, so the blocks do not depend on their
 * order.
 */
using System;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Data;
using GrapeCity.ActiveReports.SectionReportModel;
using System.Windows.Forms;
using System.Globalization;

namespace SolreRen.Rpt72
{
    public partial class Rpt_Etu : SectionReport
    {
        /// <summary>
        /// Each test calls Field again, and the value is fetched once more for output, so one block
        /// may read the same element three times. All of these calls see the same current record,
        /// so their results agree. The controls keep whatever the previous record left unless a
        /// block sets them.
        /// </summary>
        private void grp_Gfunc_Format(object sender, EventArgs e)
		{
            // The report's data source is assumed to be an XMLDataSource; any other source makes
            // this cast throw before anything is formatted.
            XMLDataSource DataSource = (XMLDataSource)base.DataSource;

            // Only the exact text "0" clears the check box; any other text, including an empty
            // one, ticks it.
            if (DataSource.Field("G_Function/Selectable", false).ToString() == "0")
            { chk_G_Selectable.Checked = false; }
            else
            { chk_G_Selectable.Checked = true; }

            // A marker hides the label and both text boxes together, so no caption is left
            // standing without a value. The else branch sets Visible back to true because the same
            // controls are reused for every record, and a field hidden for one record would
            // otherwise stay hidden for the next.
            if (DataSource.Field("G_Function/TrippingCurrent", false).ToString() == "." || DataSource.Field("G_Function/TrippingCurrent", false).ToString() == "-1")
            {
                // Hiding leaves the text box's Text as an earlier record set it. Only Visible
                // keeps that old value out of view.
                label_G_TrippingCurrent.Visible = false;
                txt_G_TrippingCurrent.Visible = false;
                txt_G_TrippingCurrent_txt.Visible = false;
            }
            else
            {
                txt_G_TrippingCurrent.Text = string.Format("{0:0.0}", Convert.ToDouble(DataSource.Field("G_Function/TrippingCurrent", false), System.Globalization.CultureInfo.InvariantCulture));
                label_G_TrippingCurrent.Visible = true;
                txt_G_TrippingCurrent.Visible = true;
                txt_G_TrippingCurrent_txt.Visible = true;
            }

            // Markers are not tested for this check box, so "." or "-1" in m_bIrnAdjusted ticks it
            // just as "1" does.
            if (DataSource.Field("G_Function/m_bIrnAdjusted", false).ToString() == "0")
            { chk_G_AdjustedToSetCurrentLfunction.Checked = false; }
            else
            { chk_G_AdjustedToSetCurrentLfunction.Checked = true; }
            // Same "0"-only rule, so a value written as a marker still ticks this box.
            if (DataSource.Field("G_Function/AdjustedToExternalCurrentTransformer", false).ToString() == "0")
            { chk_AdjustedToExternalCurrentTransformer.Checked = false; }
            else
            { chk_AdjustedToExternalCurrentTransformer.Checked = true; }

            // The plus-minus flag picks the sign: "1" gives "± 5.0", any other flag value gives "+
            // 5.0". A marker in the tolerance value blanks the box whatever the flag says.
            if (DataSource.Field("G_Function/TrippingCurrentToleranseValue_1", false).ToString() == "." || DataSource.Field("G_Function/TrippingCurrentToleranseValue_1", false).ToString() == "-1")
            { txt_G_TrippingCurrentToleranseValue_1.Text = ""; }
            else if (DataSource.Field("G_Function/TrippingCurrentToleransePlussMinus", false).ToString() == "1")
            { txt_G_TrippingCurrentToleranseValue_1.Text = string.Format("\u00B1 {0:0.0}", Convert.ToDouble(DataSource.Field("G_Function/TrippingCurrentToleranseValue_1", false), System.Globalization.CultureInfo.InvariantCulture)); }
            else
            {txt_G_TrippingCurrentToleranseValue_1.Text = string.Format("+ {0:0.0}", Convert.ToDouble(DataSource.Field("G_Function/TrippingCurrentToleranseValue_1", false), System.Globalization.CultureInfo.InvariantCulture)); }

            // The same limit field fills both limit boxes of the current tolerance, here and below
            // for the second value, so the two limit boxes always show the same text, for example
            // "[0.5 s]".
            if (DataSource.Field("G_Function/TrippingCurrentToleranseLimitValue", false).ToString() == "." || DataSource.Field("G_Function/TrippingCurrentToleranseLimitValue", false).ToString() == "-1")
            { txt_G_TrippingCurrentToleranseLimitValue1.Text = ""; }
            else
            { txt_G_TrippingCurrentToleranseLimitValue1.Text = string.Format("[{0:0.0} s]", Convert.ToDouble(DataSource.Field("G_Function/TrippingCurrentToleranseLimitValue", false), System.Globalization.CultureInfo.InvariantCulture)); }

            // The second value reads the same plus-minus flag as the first, so both share one
            // sign. For example, flag "1" with values "5" and "10" gives "± 5.0" and "± 10.0".
            if (DataSource.Field("G_Function/TrippingCurrentToleranseValue_2", false).ToString() == "." || DataSource.Field("G_Function/TrippingCurrentToleranseValue_2", false).ToString() == "-1")
            { txt_G_TrippingCurrentToleranseValue_2.Text = ""; }
            else if (DataSource.Field("G_Function/TrippingCurrentToleransePlussMinus", false).ToString() == "1")
            { txt_G_TrippingCurrentToleranseValue_2.Text = string.Format("\u00B1 {0:0.0}", Convert.ToDouble(DataSource.Field("G_Function/TrippingCurrentToleranseValue_2", false), System.Globalization.CultureInfo.InvariantCulture)); }
            else
            { txt_G_TrippingCurrentToleranseValue_2.Text = string.Format("+ {0:0.0}", Convert.ToDouble(DataSource.Field("G_Function/TrippingCurrentToleranseValue_2", false), System.Globalization.CultureInfo.InvariantCulture)); }

            // Second limit box, read from the same field as the first one.
            if (DataSource.Field("G_Function/TrippingCurrentToleranseLimitValue", false).ToString() == "." || DataSource.Field("G_Function/TrippingCurrentToleranseLimitValue", false).ToString() == "-1")
            { txt_G_TrippingCurrentToleranseLimitValue2.Text = ""; }
            else
            { txt_G_TrippingCurrentToleranseLimitValue2.Text = string.Format("[{0:0.0} s]", Convert.ToDouble(DataSource.Field("G_Function/TrippingCurrentToleranseLimitValue", false), System.Globalization.CultureInfo.InvariantCulture)); }


            // Blank fields here are emptied rather than hidden, so the layout keeps its space for
            // them; the time prints as "0.4 [s]".
            if (DataSource.Field("G_Function/TrippingTime", false).ToString() == "." || DataSource.Field("G_Function/TrippingTime", false).ToString() == "-1")
            { txt_G_TrippingTime.Text = ""; }
            else
            { txt_G_TrippingTime.Text = string.Format("{0:0.0} [s]", Convert.ToDouble(DataSource.Field("G_Function/TrippingTime", false), System.Globalization.CultureInfo.InvariantCulture)); }
            
            // Time tolerances use their own plus-minus flag, separate from the one used for the
            // current tolerances.
            if (DataSource.Field("G_Function/TrippingTimeToleranseValue_1", false).ToString() == "." || DataSource.Field("G_Function/TrippingTimeToleranseValue_1", false).ToString() == "-1")
            { txt_G_TrippingTimeToleranseValue_1.Text = ""; }
            else if (DataSource.Field("G_Function/TrippingTimeToleransePlussMinus", false).ToString() == "1")
            { txt_G_TrippingTimeToleranseValue_1.Text = string.Format("\u00B1 {0:0.0}", Convert.ToDouble(DataSource.Field("G_Function/TrippingTimeToleranseValue_1", false), System.Globalization.CultureInfo.InvariantCulture)); }
            else
            { txt_G_TrippingTimeToleranseValue_1.Text = string.Format("+ {0:0.0}", Convert.ToDouble(DataSource.Field("G_Function/TrippingTimeToleranseValue_1", false), System.Globalization.CultureInfo.InvariantCulture)); }

            // A limit of "0.5" prints as "[0.5 s]", with the unit inside the brackets. A marker
            // empties the box but leaves it visible.
            if (DataSource.Field("G_Function/TrippingTimeToleranseLimitValue", false).ToString() == "." || DataSource.Field("G_Function/TrippingTimeToleranseLimitValue", false).ToString() == "-1")
            { txt_G_TrippingTimeToleranseLimitValue1.Text = ""; }
            else
            { txt_G_TrippingTimeToleranseLimitValue1.Text = string.Format("[{0:0.0} s]", Convert.ToDouble(DataSource.Field("G_Function/TrippingTimeToleranseLimitValue", false), System.Globalization.CultureInfo.InvariantCulture)); }

            // Same limit field as the box above, so both time limit boxes always show the same
            // text.
            if (DataSource.Field("G_Function/TrippingTimeToleranseLimitValue", false).ToString() == "." || DataSource.Field("G_Function/TrippingTimeToleranseLimitValue", false).ToString() == "-1")
            { txt_G_TrippingTimeToleranseLimitValue2.Text = ""; }
            else
            { txt_G_TrippingTimeToleranseLimitValue2.Text = string.Format("[{0:0.0} s]", Convert.ToDouble(DataSource.Field("G_Function/TrippingTimeToleranseLimitValue", false), System.Globalization.CultureInfo.InvariantCulture)); }

            // With flag "0" a value of "2" gives "+ 2.0". A marker in the value empties the box
            // before the flag is looked at, so the flag has no effect then.
            if (DataSource.Field("G_Function/TrippingTimeToleranseValue_2", false).ToString() == "." || DataSource.Field("G_Function/TrippingTimeToleranseValue_2", false).ToString() == "-1")
            { txt_G_TrippingTimeToleranseValue_2.Text = ""; }
            else if (DataSource.Field("G_Function/TrippingTimeToleransePlussMinus", false).ToString() == "1")
            { txt_G_TrippingTimeToleranseValue_2.Text = string.Format("\u00B1 {0:0.0}", Convert.ToDouble(DataSource.Field("G_Function/TrippingTimeToleranseValue_2", false), System.Globalization.CultureInfo.InvariantCulture)); }
            else
            { txt_G_TrippingTimeToleranseValue_2.Text = string.Format("+ {0:0.0}", Convert.ToDouble(DataSource.Field("G_Function/TrippingTimeToleranseValue_2", false), System.Globalization.CultureInfo.InvariantCulture)); }


            // I2tIncluded follows the same rule as the other check boxes: only the exact text "0"
            // clears it, and a marker ticks it.
            if (DataSource.Field("G_Function/I2tIncluded", false).ToString() == "0")
            { chk_G_I2tIncluded.Checked = false; }
            else
            { chk_G_I2tIncluded.Checked = true; }

            // The C and D currents use two decimals, "{0:0.00}", so "0.125" prints as "0.13",
            // while their times keep one decimal.
            if (DataSource.Field("G_Function/TrippingCurrent_C", false).ToString() == "." || DataSource.Field("G_Function/TrippingCurrent_C", false).ToString() == "-1")
            { txt_G_TrippingCurrent_C.Text = ""; }
            else
            { txt_G_TrippingCurrent_C.Text = string.Format("{0:0.00}", Convert.ToDouble(DataSource.Field("G_Function/TrippingCurrent_C", false), System.Globalization.CultureInfo.InvariantCulture)); }
            // The C and D times put value and unit together in the brackets, as in "[0.4 s]",
            // while TrippingTime brackets only the unit.
            if (DataSource.Field("G_Function/TrippingTime_C", false).ToString() == "." || DataSource.Field("G_Function/TrippingTime_C", false).ToString() == "-1")
            { txt_G_TrippingTime_C.Text = ""; }
            else
            { txt_G_TrippingTime_C.Text = string.Format("[{0:0.0} s]", Convert.ToDouble(DataSource.Field("G_Function/TrippingTime_C", false), System.Globalization.CultureInfo.InvariantCulture)); }

            // The D current uses two decimals like C, so "1.5" prints as "1.50".
            if (DataSource.Field("G_Function/TrippingCurrent_D", false).ToString() == "." || DataSource.Field("G_Function/TrippingCurrent_D", false).ToString() == "-1")
            { txt_G_TrippingCurrent_D.Text = ""; }
            else
            { txt_G_TrippingCurrent_D.Text = string.Format("{0:0.00}", Convert.ToDouble(DataSource.Field("G_Function/TrippingCurrent_D", false), System.Globalization.CultureInfo.InvariantCulture)); }
            // A marker in the D time empties only this box. The D current above is tested on its
            // own, so one of them may show while the other stays blank.
            if (DataSource.Field("G_Function/TrippingTime_D", false).ToString() == "." || DataSource.Field("G_Function/TrippingTime_D", false).ToString() == "-1")
            { txt_G_TrippingTime_D.Text = ""; }
            else
            { txt_G_TrippingTime_D.Text = string.Format("[{0:0.0} s]", Convert.ToDouble(DataSource.Field("G_Function/TrippingTime_D", false), System.Globalization.CultureInfo.InvariantCulture)); }

            // The adjustment-range fields are printed as text, without parsing or reformatting, so
            // their content appears exactly as stored. Only "." and "-1" hide them; an empty
            // string is still shown.
            if (DataSource.Field("G_Function/CurrentAdjustment/Designation", false).ToString() == "." || DataSource.Field("G_Function/CurrentAdjustment/Designation", false).ToString() == "-1")
            {
                // As with the tripping current, hiding leaves the previous Text in place; only
                // Visible changes.
                this.label_G_CurrentAdjustment_Designation.Visible = false;
                this.txt_G_CurrentAdjustment_Designation.Visible = false;
            }
            else
            {
                this.txt_G_CurrentAdjustment_Designation.Text = string.Format("{0}", DataSource.Field("G_Function/CurrentAdjustment/Designation", false).ToString());
                this.label_G_CurrentAdjustment_Designation.Visible = true;
                this.txt_G_CurrentAdjustment_Designation.Visible = true;
            }

            // Each adjustment field is tested on its own. A record with a designation but a marker
            // in Adjustments therefore shows the designation row and hides this one.
            if (DataSource.Field("G_Function/CurrentAdjustment/Adjustments", false).ToString() == "." || DataSource.Field("G_Function/CurrentAdjustment/Adjustments", false).ToString() == "-1")
            {
                this.label_G_CurrentAdjustment_Adjustments.Visible = false;
                this.txt_G_CurrentAdjustment_Adjustments.Visible = false;
            }
            else
            {
                this.txt_G_CurrentAdjustment_Adjustments.Text = string.Format("{0}", DataSource.Field("G_Function/CurrentAdjustment/Adjustments", false).ToString());
                this.label_G_CurrentAdjustment_Adjustments.Visible = true;
                this.txt_G_CurrentAdjustment_Adjustments.Visible = true;
            }

            // Step hides only its own label and box; the rows above keep whatever visibility their
            // own fields gave them.
            if (DataSource.Field("G_Function/CurrentAdjustment/Step", false).ToString() == "." || DataSource.Field("G_Function/CurrentAdjustment/Step", false).ToString() == "-1")
            {
                this.label_G_CurrentAdjustment_Step.Visible = false;
                this.txt_G_CurrentAdjustment_Step.Visible = false;
            }
            else
            {
                // Unlike the numeric boxes above, a step of "0.05" stays "0.05" here instead of
                // being rounded to "0.1".
                this.txt_G_CurrentAdjustment_Step.Text = string.Format("{0}", DataSource.Field("G_Function/CurrentAdjustment/Step", false).ToString());
                this.label_G_CurrentAdjustment_Step.Visible = true;
                this.txt_G_CurrentAdjustment_Step.Visible = true;
            }

            // Time-delay range: same hide-or-show rule as the current adjustment fields above.
            if (DataSource.Field("G_Function/TimeDelay/Designation", false).ToString() == "." || DataSource.Field("G_Function/TimeDelay/Designation", false).ToString() == "-1")
            {
                // TimeDelay/Designation is a different element from CurrentAdjustment/Designation,
                // so the two designation rows can differ in visibility for the same record.
                this.label_G_TimeDelay_Designation.Visible = false;
                this.txt_G_TimeDelay_Designation.Visible = false;
            }
            else
            {
                this.txt_G_TimeDelay_Designation.Text = string.Format("{0}", DataSource.Field("G_Function/TimeDelay/Designation", false).ToString());
                this.label_G_TimeDelay_Designation.Visible = true;
                this.txt_G_TimeDelay_Designation.Visible = true;
            }

            if (DataSource.Field("G_Function/TimeDelay/Adjustments", false).ToString() == "." || DataSource.Field("G_Function/TimeDelay/Adjustments", false).ToString() == "-1")
            {
                this.label_G_TimeDelay_Adjustments.Visible = false;
                this.txt_G_TimeDelay_Adjustments.Visible = false;
            }
            else
            {
                // A list of values such as "0.1, 0.2, 0.3" is copied whole. Since nothing is
                // parsed, a non-numeric value cannot throw here as it can in the numeric blocks.
                this.txt_G_TimeDelay_Adjustments.Text = string.Format("{0}", DataSource.Field("G_Function/TimeDelay/Adjustments", false).ToString());
                this.label_G_TimeDelay_Adjustments.Visible = true;
                this.txt_G_TimeDelay_Adjustments.Visible = true;
            }

            if (DataSource.Field("G_Function/TimeDelay/Step", false).ToString() == "." || DataSource.Field("G_Function/TimeDelay/Step", false).ToString() == "-1")
            {
                this.label_G_TimeDelay_Step.Visible = false;
                this.txt_G_TimeDelay_Step.Visible = false;
            }
            else
            {
                this.txt_G_TimeDelay_Step.Text = string.Format("{0}", DataSource.Field("G_Function/TimeDelay/Step", false).ToString());
                this.label_G_TimeDelay_Step.Visible = true;
                this.txt_G_TimeDelay_Step.Visible = true;
            }

            // I²t time-delay range: same hide-or-show rule as above.
            if (DataSource.Field("G_Function/TimeDelayI2t/Designation", false).ToString() == "." || DataSource.Field("G_Function/TimeDelayI2t/Designation", false).ToString() == "-1")
            {
                // The I²t rows read their own TimeDelayI2t elements, apart from the TimeDelay rows
                // above, so either group can be hidden while the other shows.
                this.label_G_TimeDelayI2t_Designation.Visible = false;
                this.txt_G_TimeDelayI2t_Designation.Visible = false;
            }
            else
            {
                this.txt_G_TimeDelayI2t_Designation.Text = string.Format("{0}", DataSource.Field("G_Function/TimeDelayI2t/Designation", false).ToString());
                this.label_G_TimeDelayI2t_Designation.Visible = true;
                this.txt_G_TimeDelayI2t_Designation.Visible = true;
            }

            if (DataSource.Field("G_Function/TimeDelayI2t/Adjustments", false).ToString() == "." || DataSource.Field("G_Function/TimeDelayI2t/Adjustments", false).ToString() == "-1")
            {
                this.label_G_TimeDelayI2t_Adjustments.Visible = false;
                this.txt_G_TimeDelayI2t_Adjustments.Visible = false;
            }
            else
            {
                this.txt_G_TimeDelayI2t_Adjustments.Text = string.Format("{0}", DataSource.Field("G_Function/TimeDelayI2t/Adjustments", false).ToString());
                this.label_G_TimeDelayI2t_Adjustments.Visible = true;
                this.txt_G_TimeDelayI2t_Adjustments.Visible = true;
            }

            if (DataSource.Field("G_Function/TimeDelayI2t/Step", false).ToString() == "." || DataSource.Field("G_Function/TimeDelayI2t/Step", false).ToString() == "-1")
            {
                this.label_G_TimeDelayI2t_Step.Visible = false;
                this.txt_G_TimeDelayI2t_Step.Visible = false;
            }
            else
            {
                this.txt_G_TimeDelayI2t_Step.Text = string.Format("{0}", DataSource.Field("G_Function/TimeDelayI2t/Step", false).ToString());
                this.label_G_TimeDelayI2t_Step.Visible = true;
                this.txt_G_TimeDelayI2t_Step.Visible = true;
            }

            // DefinedAt also has a trailing text control, which is hidden and shown together with
            // the label and the value.
            if (DataSource.Field("G_Function/TimeDelayI2t/DefinedAt", false).ToString() == "." || DataSource.Field("G_Function/TimeDelayI2t/DefinedAt", false).ToString() == "-1")
            {
                // All three DefinedAt controls must change together in both branches. Leaving one
                // out would let it keep the visibility an earlier record gave it.
                this.label_G_TimeDelayI2t_DefinedAt.Visible = false;
                this.txt_G_TimeDelayI2t_DefinedAt.Visible = false;
                this.txt_G_TimeDelayI2t_DefinedAt_txt.Visible = false;
            }
            else
            {
                // string.Format("{0}", …) returns the text unchanged, so this is the same as
                // assigning the field's text directly.
                this.txt_G_TimeDelayI2t_DefinedAt.Text = string.Format("{0}", DataSource.Field("G_Function/TimeDelayI2t/DefinedAt", false).ToString());
                this.label_G_TimeDelayI2t_DefinedAt.Visible = true;
                this.txt_G_TimeDelayI2t_DefinedAt.Visible = true;
                this.txt_G_TimeDelayI2t_DefinedAt_txt.Visible = true;
            }

        }

        /// <summary>
        /// Only passes the call on to the base report, which handles disposing of the report's
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
