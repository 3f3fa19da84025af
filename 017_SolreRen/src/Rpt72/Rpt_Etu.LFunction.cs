/*
 * Fills the L_Function controls of the Rpt_Etu report from the current record of an XML data
 * source, turning raw field text into a checkbox state, formatted numbers and control visibility.
 * Each field is read by its path under L_Function and tested for the two placeholder values "."
 * and "-1", which both mean no value. The upper and lower current and tripping-time boxes stay
 * visible and are only blanked on a placeholder. The CurrentAdjustment and TimeDelay rows instead
 * hide their label and value together. Numbers are parsed with the invariant culture, so the
 * source must use a dot as the decimal separator.
 */
using System;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Data;
using GrapeCity.ActiveReports.SectionReportModel;
using System.Globalization;
using FebUtil;

namespace SolreRen.Rpt72 {
    public partial class Rpt_Etu : SectionReport 
    {
        /// <summary>
        /// Every branch below sets control state explicitly, either text or Visible, in both
        /// directions. The same control objects are formatted again for each record and otherwise
        /// keep what the previous record left. A branch that only ever set Visible to false would
        /// hide the row for every later record.
        /// </summary>
        private void grp_Lfunc_Format(object sender, EventArgs e) 
        {
            // Only the exact text "0" clears the box; any other value, including the placeholders
            // "." and "-1", checks it.
            if (((XMLDataSource)DataSource).Field("L_Function/Selectable", false).ToString() == "0")
            {
                chk_L_Selectable.Checked = false;
            }
            else
            {
                chk_L_Selectable.Checked = true;
            }

            // The field is read again for each comparison and again for the conversion. A
            // placeholder leaves the box empty but still visible, so the layout does not shift.
            if (((XMLDataSource)DataSource).Field("L_Function/UpperCurrent_1", false).ToString() == "." ||
                ((XMLDataSource)DataSource).Field("L_Function/UpperCurrent_1", false).ToString() == "-1")
            {
                txt_UpperCurrent_1.Text = "";
            }
            else
            {
                txt_UpperCurrent_1.Text = string.Format("{0:0.00}", Convert.ToDouble(((XMLDataSource)DataSource).Field("L_Function/UpperCurrent_1", false), CultureInfo.InvariantCulture));
            }
            if (((XMLDataSource)DataSource).Field("L_Function/UpperTrippingTime_1", false).ToString() == "." ||
               ((XMLDataSource)DataSource).Field("L_Function/UpperTrippingTime_1", false).ToString() == "-1")
            {
                txt_UpperTrippingTime_1.Text = "";
            }
            else
            {
                // Tripping times keep one decimal instead of two, so "2" is shown as "2.0" and
                // "1.5" stays "1.5".
                txt_UpperTrippingTime_1.Text = string.Format("{0:0.0}", Convert.ToDouble(((XMLDataSource)DataSource).Field("L_Function/UpperTrippingTime_1", false), CultureInfo.InvariantCulture));
            }


            // The second upper pair uses the same placeholder test and the same two-decimal and
            // one-decimal formats as the first pair.
            if (((XMLDataSource)DataSource).Field("L_Function/UpperCurrent_2", false).ToString() == "." ||
                ((XMLDataSource)DataSource).Field("L_Function/UpperCurrent_2", false).ToString() == "-1")
            {
                txt_UpperCurrent_2.Text = "";
            }
            else
            {
                txt_UpperCurrent_2.Text = string.Format("{0:0.00}", Convert.ToDouble(((XMLDataSource)DataSource).Field("L_Function/UpperCurrent_2", false), CultureInfo.InvariantCulture));
            }
            if (((XMLDataSource)DataSource).Field("L_Function/UpperTrippingTime_2", false).ToString() == "." ||
               ((XMLDataSource)DataSource).Field("L_Function/UpperTrippingTime_2", false).ToString() == "-1")
            {
                txt_UpperTrippingTime_2.Text = "";
            }
            else
            {
                txt_UpperTrippingTime_2.Text = string.Format("{0:0.0}", Convert.ToDouble(((XMLDataSource)DataSource).Field("L_Function/UpperTrippingTime_2", false), CultureInfo.InvariantCulture));
            }




            // The lower current and tripping-time pairs mirror the upper ones exactly, including
            // blanking without hiding and the same parse and format rules.
            if (((XMLDataSource)DataSource).Field("L_Function/LowerCurrent_1", false).ToString() == "." ||
                ((XMLDataSource)DataSource).Field("L_Function/LowerCurrent_1", false).ToString() == "-1")
            {
                txt_LowerCurrent_1.Text = "";
            }
            else
            {
                txt_LowerCurrent_1.Text = string.Format("{0:0.00}", Convert.ToDouble(((XMLDataSource)DataSource).Field("L_Function/LowerCurrent_1", false), CultureInfo.InvariantCulture));
            }
            if (((XMLDataSource)DataSource).Field("L_Function/LowerTrippingTime_1", false).ToString() == "." ||
               ((XMLDataSource)DataSource).Field("L_Function/LowerTrippingTime_1", false).ToString() == "-1")
            {
                txt_LowerTrippingTime_1.Text = "";
            }
            else
            {
                txt_LowerTrippingTime_1.Text = string.Format("{0:0.0}", Convert.ToDouble(((XMLDataSource)DataSource).Field("L_Function/LowerTrippingTime_1", false), CultureInfo.InvariantCulture));
            }


            if (((XMLDataSource)DataSource).Field("L_Function/LowerCurrent_2", false).ToString() == "." ||
                ((XMLDataSource)DataSource).Field("L_Function/LowerCurrent_2", false).ToString() == "-1")
            {
                txt_LowerCurrent_2.Text = "";
            }
            else
            {
                txt_LowerCurrent_2.Text = string.Format("{0:0.00}", Convert.ToDouble(((XMLDataSource)DataSource).Field("L_Function/LowerCurrent_2", false), CultureInfo.InvariantCulture));
            }
            if (((XMLDataSource)DataSource).Field("L_Function/LowerTrippingTime_2", false).ToString() == "." ||
               ((XMLDataSource)DataSource).Field("L_Function/LowerTrippingTime_2", false).ToString() == "-1")
            {
                txt_LowerTrippingTime_2.Text = "";
            }
            else
            {
                txt_LowerTrippingTime_2.Text = string.Format("{0:0.0}", Convert.ToDouble(((XMLDataSource)DataSource).Field("L_Function/LowerTrippingTime_2", false), CultureInfo.InvariantCulture));
            }


            // From here on, a placeholder hides the caption label together with the value box, so
            // the whole row disappears instead of showing an empty field. The else branch must
            // therefore set both back to visible.
            if (((XMLDataSource)DataSource).Field("L_Function/CurrentAdjustment/Designation", false).ToString() == "." ||
                ((XMLDataSource)DataSource).Field("L_Function/CurrentAdjustment/Designation", false).ToString() == "-1")
            {
                this.label_CurrentAdjustment_Designation.Visible = false;
                this.txt_CurrentAdjustment_Designation.Visible = false;
            }
            else
            {
                // Designation is copied as text without numeric parsing, so any string other than
                // the two placeholders is shown as it stands and cannot throw here.
                txt_CurrentAdjustment_Designation.Text = string.Format("{0}", ((XMLDataSource)DataSource).Field("L_Function/CurrentAdjustment/Designation", false).ToString());
                this.label_CurrentAdjustment_Designation.Visible = true;
                this.txt_CurrentAdjustment_Designation.Visible = true;
            }
            // Adjustments is treated like Designation: it is shown as raw text, with its label and
            // box hidden on a placeholder.
            if (((XMLDataSource)DataSource).Field("L_Function/CurrentAdjustment/Adjustments", false).ToString() == "." ||
                ((XMLDataSource)DataSource).Field("L_Function/CurrentAdjustment/Adjustments", false).ToString() == "-1")
            {
                this.label_CurrentAdjustment_Adjustments.Visible = false;
                this.txt_CurrentAdjustment_Adjustments.Visible = false;
            }
            else
            {
                txt_CurrentAdjustment_Adjustments.Text = string.Format("{0}", ((XMLDataSource)DataSource).Field("L_Function/CurrentAdjustment/Adjustments", false).ToString());
                this.label_CurrentAdjustment_Adjustments.Visible = true;
                this.txt_CurrentAdjustment_Adjustments.Visible = true;
            }
            if (((XMLDataSource)DataSource).Field("L_Function/CurrentAdjustment/Step", false).ToString() == "." ||
               ((XMLDataSource)DataSource).Field("L_Function/CurrentAdjustment/Step", false).ToString() == "-1")
            {
                this.label_CurrentAdjustment_Step.Visible = false;
                this.txt_CurrentAdjustment_Step.Visible = false;
            }
            else
            {
                // Step is the only CurrentAdjustment value parsed as a number. It is shown with
                // two decimals, so "0.5" appears as "0.50", and non-numeric text throws as it does
                // for the currents.
                txt_CurrentAdjustment_Step.Text = string.Format("{0:0.00}", Convert.ToDouble(((XMLDataSource)DataSource).Field("L_Function/CurrentAdjustment/Step", false), CultureInfo.InvariantCulture));
                this.label_CurrentAdjustment_Step.Visible = true;
                this.txt_CurrentAdjustment_Step.Visible = true;
            }



            // TimeDelay repeats the CurrentAdjustment pattern field by field: Designation and
            // Adjustments as plain text, and Step as a two-decimal number.
            if (((XMLDataSource)DataSource).Field("L_Function/TimeDelay/Designation", false).ToString() == "." ||
                ((XMLDataSource)DataSource).Field("L_Function/TimeDelay/Designation", false).ToString() == "-1")
            {
                this.label_TimeDelay_Designation.Visible = false;
                this.txt_TimeDelay_Designation.Visible = false;
            }
            else
            {
                txt_TimeDelay_Designation.Text = string.Format("{0}", ((XMLDataSource)DataSource).Field("L_Function/TimeDelay/Designation", false).ToString());
                this.label_TimeDelay_Designation.Visible = true;
                this.txt_TimeDelay_Designation.Visible = true;
            }
            if (((XMLDataSource)DataSource).Field("L_Function/TimeDelay/Adjustments", false).ToString() == "." ||
                ((XMLDataSource)DataSource).Field("L_Function/TimeDelay/Adjustments", false).ToString() == "-1")
            {
                this.label_TimeDelay_Adjustments.Visible = false;
                this.txt_TimeDelay_Adjustments.Visible = false;
            }
            else
            {
                txt_TimeDelay_Adjustments.Text = string.Format("{0}", ((XMLDataSource)DataSource).Field("L_Function/TimeDelay/Adjustments", false).ToString());
                this.label_TimeDelay_Adjustments.Visible = true;
                this.txt_TimeDelay_Adjustments.Visible = true;
            }
            if (((XMLDataSource)DataSource).Field("L_Function/TimeDelay/Step", false).ToString() == "." ||
               ((XMLDataSource)DataSource).Field("L_Function/TimeDelay/Step", false).ToString() == "-1")
            {
                this.label_TimeDelay_Step.Visible = false;
                this.txt_TimeDelay_Step.Visible = false;
            }
            else
            {
                txt_TimeDelay_Step.Text = string.Format("{0:0.00}", Convert.ToDouble(((XMLDataSource)DataSource).Field("L_Function/TimeDelay/Step", false), CultureInfo.InvariantCulture));
                this.label_TimeDelay_Step.Visible = true;
                this.txt_TimeDelay_Step.Visible = true;
            }
            // DefinedAt drives three controls: the label, the value box and
            // txt_TimeDelay_DefinedAt_txt. That third control gets no text here but is shown or
            // hidden with the other two, so all three must appear in both branches.
            if (((XMLDataSource)DataSource).Field("L_Function/TimeDelay/DefinedAt", false).ToString() == "." ||
               ((XMLDataSource)DataSource).Field("L_Function/TimeDelay/DefinedAt", false).ToString() == "-1")
            {
                this.label_TimeDelay_DefinedAt.Visible = false;
                this.txt_TimeDelay_DefinedAt.Visible = false;
                this.txt_TimeDelay_DefinedAt_txt.Visible = false;
            }
            else
            {
                txt_TimeDelay_DefinedAt.Text = string.Format("{0}", ((XMLDataSource)DataSource).Field("L_Function/TimeDelay/DefinedAt", false).ToString());
                this.label_TimeDelay_DefinedAt.Visible = true;
                this.txt_TimeDelay_DefinedAt.Visible = true;
                this.txt_TimeDelay_DefinedAt_txt.Visible = true;
            }
        }

    }
}
