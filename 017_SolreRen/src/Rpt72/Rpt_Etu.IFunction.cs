/*
 * Fills one group section of an ActiveReports section report from the I_Function node of the
 * report's XML data source. The single handler reads each value by path, casting this.DataSource
 * to XMLDataSource on every read. It turns flag fields into check box states, formats numeric
 * fields to one decimal with the invariant culture, and copies text fields as they are. Values of
 * "." or "-1" count as absent and hide or blank their controls. The blocks do not depend on one
 * another, except that the two tolerance values of each kind share one plus/minus flag.
 */
using System;
using System.Windows.Forms;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Data;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using System.Data;
using System.Globalization;

namespace SolreRen.Rpt72
{
	public partial class Rpt_Etu : GrapeCity.ActiveReports.SectionReport
	{
        /// <summary>
        /// Runs each time the group section is formatted, so it sees the data source positioned on
        /// the current record. Every read goes through the cast to XMLDataSource, and any other
        /// data source type throws InvalidCastException here. The same control objects are reused
        /// for every record. That is why each block sets Visible or Text in both branches: a
        /// control hidden or filled for one record would otherwise keep that state for the next.
        /// </summary>
        private void grp_Ifunc_Format(object sender, EventArgs e)
        {
            // Only the exact string "0" clears the box, and any other text checks it. For example,
            // "1", "-1" and "." all give a checked box.
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("I_Function/Selectable", false).ToString() == "0")
            {
                chk_I_Selectable.Checked = (false);
            }
            else
            {
                chk_I_Selectable.Checked = (true);
            }
            // Same rule as above, only "0" unchecks: the m_bIrnAdjusted field drives the
            // adjusted-to-set-current box.
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("I_Function/m_bIrnAdjusted", false).ToString() == "0")
            {
                chk_I_AdjustedToSetCurrentLfunction.Checked = (false);
            }
            else
            {
                chk_I_AdjustedToSetCurrentLfunction.Checked = (true);
            }
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("I_Function/ApplicableWithSfunction", false).ToString() == "0")
            {
                chk_I_ApplicableWithIfunction.Checked = (false);
            }
            else
            {
                chk_I_ApplicableWithIfunction.Checked = (true);
            }
            // "." and "-1" are the two absent markers tested throughout this method. When either
            // matches, the label, the value box and its companion text box are all hidden
            // together, so none of the three shows without the others.
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("I_Function/TrippingCurrent", false).ToString() == "." ||
                ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("I_Function/TrippingCurrent", false).ToString() == "-1")
            {
                label_I_TrippingCurrent.Visible = (false);
                txt_I_TrippingCurrent.Visible = (false);
                txt_I_TrippingCurrent_txt.Visible = (false);
            }
            else
            {
                txt_I_TrippingCurrent.Text = string.Format("{0:0.0}", System.Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("I_Function/TrippingCurrent", false), CultureInfo.InvariantCulture));
                label_I_TrippingCurrent.Visible = (true);
                txt_I_TrippingCurrent.Visible = (true);
                txt_I_TrippingCurrent_txt.Visible = (true);
            }            
            // Tolerance boxes are cleared instead of hidden when the value is absent, so no text
            // from an earlier record stays behind.
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("I_Function/TrippingCurrentToleranseValue_1", false).ToString() == "." ||
                ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("I_Function/TrippingCurrentToleranseValue_1", false).ToString() == "-1")
            {
                txt_I_TrippingCurrentToleranseValue_1.Text = "";
            }
            else
            {
                // A TrippingCurrentToleransePlussMinus value of exactly "1" selects a symmetric
                // tolerance shown with the ± sign. Any other value gives a "+" prefix. For
                // example, a value of "1.24" prints as "± 1.2" when the flag is "1" and as "+ 1.2"
                // otherwise.
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("I_Function/TrippingCurrentToleransePlussMinus", false).ToString() == "1")
                {
                    txt_I_TrippingCurrentToleranseValue_1.Text = string.Format("\u00B1 {0:0.0}", System.Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("I_Function/TrippingCurrentToleranseValue_1", false), CultureInfo.InvariantCulture));
                }                
                else
                {
                    txt_I_TrippingCurrentToleranseValue_1.Text = string.Format("+ {0:0.0}", System.Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("I_Function/TrippingCurrentToleranseValue_1", false), CultureInfo.InvariantCulture));
                }
            }
            // The limit value is wrapped as "[x.x s]", so "0.5" prints as "[0.5 s]".
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("I_Function/TrippingCurrentToleranseLimitValue", false).ToString() == "." ||
                ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("I_Function/TrippingCurrentToleranseLimitValue", false).ToString() == "-1")
            {
                txt_I_TrippingCurrentToleranseLimitValue1.Text = "";
            }
            else
            {
                txt_I_TrippingCurrentToleranseLimitValue1.Text = string.Format("[{0:0.0} s]", System.Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("I_Function/TrippingCurrentToleranseLimitValue", false), CultureInfo.InvariantCulture));
            }
            // The second current tolerance uses the same absent markers and the same plus/minus
            // flag as the first. Both boxes therefore always carry the same sign style.
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("I_Function/TrippingCurrentToleranseValue_2", false).ToString() == "." ||
                ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("I_Function/TrippingCurrentToleranseValue_2", false).ToString() == "-1")
            {
                txt_I_TrippingCurrentToleranseValue_2.Text = "";
            }
            else
            {
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("I_Function/TrippingCurrentToleransePlussMinus", false).ToString() == "1")
                {
                    txt_I_TrippingCurrentToleranseValue_2.Text = string.Format("\u00B1 {0:0.0}", System.Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("I_Function/TrippingCurrentToleranseValue_2", false), CultureInfo.InvariantCulture));
                }                
                else
                {
                    txt_I_TrippingCurrentToleranseValue_2.Text = string.Format("+ {0:0.0}", System.Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("I_Function/TrippingCurrentToleranseValue_2", false), CultureInfo.InvariantCulture));
                }
            }
            // The second limit box reads the same TrippingCurrentToleranseLimitValue field as the
            // first box, so both show the same text.
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("I_Function/TrippingCurrentToleranseLimitValue", false).ToString() == "." ||
                ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("I_Function/TrippingCurrentToleranseLimitValue", false).ToString() == "-1")
            {
                txt_I_TrippingCurrentToleranseLimitValue2.Text = "";
            }
            else
            {
                txt_I_TrippingCurrentToleranseLimitValue2.Text = string.Format("[{0:0.0} s]", System.Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("I_Function/TrippingCurrentToleranseLimitValue", false), CultureInfo.InvariantCulture));
            }
            // Tripping time is formatted with the unit in brackets after the number, so "0.2"
            // prints as "0.2 [s]". Absent values clear the box and leave it visible.
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("I_Function/TrippingTime", false).ToString() == "." ||
                ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("I_Function/TrippingTime", false).ToString() == "-1")
            {
                txt_I_TrippingTime.Text = "";
            }
            else
            {
                txt_I_TrippingTime.Text = string.Format("{0:0.0} [s]", System.Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("I_Function/TrippingTime", false), CultureInfo.InvariantCulture));
            }
            // The time tolerance mirrors the current tolerance, but it reads its own value fields.
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("I_Function/TrippingTimeToleranseValue_1", false).ToString() == "." ||
                ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("I_Function/TrippingTimeToleranseValue_1", false).ToString() == "-1")
            {
                txt_I_TrippingTimeToleranseValue_1.Text = "";
            }
            else
            {
                // The time tolerances use their own TrippingTimeToleransePlussMinus flag. Time and
                // current can therefore show different sign styles for the same record.
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("I_Function/TrippingTimeToleransePlussMinus", false).ToString() == "1")
                {
                    txt_I_TrippingTimeToleranseValue_1.Text = string.Format("\u00B1 {0:0.0}", System.Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("I_Function/TrippingTimeToleranseValue_1", false), CultureInfo.InvariantCulture));
                }                
                else
                {
                    txt_I_TrippingTimeToleranseValue_1.Text = string.Format("+ {0:0.0}", System.Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("I_Function/TrippingTimeToleranseValue_1", false), CultureInfo.InvariantCulture));
                }
            }
            // The first time limit value is wrapped as "[x.x s]", the same way as the current
            // limits.
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("I_Function/TrippingTimeToleranseLimitValue", false).ToString() == "." ||
                ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("I_Function/TrippingTimeToleranseLimitValue", false).ToString() == "-1")
            {
                txt_I_TrippingTimeToleranseLimitValue1.Text = "";
            }
            else
            {
                txt_I_TrippingTimeToleranseLimitValue1.Text = string.Format("[{0:0.0} s]", System.Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("I_Function/TrippingTimeToleranseLimitValue", false), CultureInfo.InvariantCulture));
            }
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("I_Function/TrippingTimeToleranseValue_2", false).ToString() == "." ||
                ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("I_Function/TrippingTimeToleranseValue_2", false).ToString() == "-1")
            {
                txt_I_TrippingTimeToleranseValue_2.Text = "";
            }
            else
            {
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("I_Function/TrippingTimeToleransePlussMinus", false).ToString() == "1")
                {
                    txt_I_TrippingTimeToleranseValue_2.Text = string.Format("\u00B1 {0:0.0}", System.Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("I_Function/TrippingTimeToleranseValue_2", false), CultureInfo.InvariantCulture));
                }                
                else
                {
                    txt_I_TrippingTimeToleranseValue_2.Text = string.Format("+ {0:0.0}", System.Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("I_Function/TrippingTimeToleranseValue_2", false), CultureInfo.InvariantCulture));
                }
            }
            // The second time limit box reads the same TrippingTimeToleranseLimitValue field as
            // the first box.
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("I_Function/TrippingTimeToleranseLimitValue", false).ToString() == "." ||
                ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("I_Function/TrippingTimeToleranseLimitValue", false).ToString() == "-1")
            {
                txt_I_TrippingTimeToleranseLimitValue2.Text = "";
            }
            else
            {
                txt_I_TrippingTimeToleranseLimitValue2.Text = string.Format("[{0:0.0} s]", System.Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("I_Function/TrippingTimeToleranseLimitValue", false), CultureInfo.InvariantCulture));
            }
            // The CurrentAdjustment and TimeDelay fields are shown as raw text with no number
            // parsing, so they cannot throw a FormatException. Only the label and the value box
            // are toggled here.
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("I_Function/CurrentAdjustment/Designation", false).ToString() == "." ||
                ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("I_Function/CurrentAdjustment/Designation", false).ToString() == "-1")
            {
                label_I_CurrentAdjustment_Designation.Visible = (false);
                txt_I_CurrentAdjustment_Designation.Visible = (false);
            }
            else
            {
                // The string.Format with "{0}" copies the field text unchanged, so a value such as
                // "1.50" keeps its original digits.
                txt_I_CurrentAdjustment_Designation.Text = string.Format("{0}", ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("I_Function/CurrentAdjustment/Designation", false).ToString());
                label_I_CurrentAdjustment_Designation.Visible = (true);
                txt_I_CurrentAdjustment_Designation.Visible = (true);
            }
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("I_Function/CurrentAdjustment/Adjustments", false).ToString() == "." ||
                ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("I_Function/CurrentAdjustment/Adjustments", false).ToString() == "-1")
            {
                label_I_CurrentAdjustment_Adjustments.Visible = (false);
                txt_I_CurrentAdjustment_Adjustments.Visible = (false);
            }
            else
            {
                txt_I_CurrentAdjustment_Adjustments.Text = string.Format("{0}", ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("I_Function/CurrentAdjustment/Adjustments", false).ToString());
                label_I_CurrentAdjustment_Adjustments.Visible = (true);
                txt_I_CurrentAdjustment_Adjustments.Visible = (true);
            }
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("I_Function/CurrentAdjustment/Step", false).ToString() == "." ||
                ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("I_Function/CurrentAdjustment/Step", false).ToString() == "-1")
            {
                label_I_CurrentAdjustment_Step.Visible = (false);
                txt_I_CurrentAdjustment_Step.Visible = (false);
            }
            else
            {
                txt_I_CurrentAdjustment_Step.Text = string.Format("{0}", ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("I_Function/CurrentAdjustment/Step", false).ToString());
                label_I_CurrentAdjustment_Step.Visible = (true);
                txt_I_CurrentAdjustment_Step.Visible = (true);
            }
            // MaxSetValue also treats "0" as absent. For example, a value of "0" hides the label,
            // the value and the companion text. Only the exact string "0" is matched, so "0.0"
            // would still be shown.
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("I_Function/CurrentAdjustment/MaxSetValue", false).ToString() == "." ||
                ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("I_Function/CurrentAdjustment/MaxSetValue", false).ToString() == "0" ||
                ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("I_Function/CurrentAdjustment/MaxSetValue", false).ToString() == "-1")
            {
                label_I_CurrentAdjustment_MaxSetValue.Visible = (false);
                txt_I_CurrentAdjustment_MaxSetValue.Visible = (false);
                txt_I_CurrentAdjustment_MaxSetValue_txt.Visible = (false);
            }
            else
            {
                // The value is copied as text without reformatting, unlike the tripping fields
                // above.
                txt_I_CurrentAdjustment_MaxSetValue.Text = string.Format("{0}", ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("I_Function/CurrentAdjustment/MaxSetValue", false).ToString());
                label_I_CurrentAdjustment_MaxSetValue.Visible = (true);
                txt_I_CurrentAdjustment_MaxSetValue.Visible = (true);
                txt_I_CurrentAdjustment_MaxSetValue_txt.Visible = (true);
            }
            // The TimeDelay block repeats the CurrentAdjustment pattern for designation,
            // adjustments and step. It has no MaxSetValue check.
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("I_Function/TimeDelay/Designation", false).ToString() == "." ||
                ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("I_Function/TimeDelay/Designation", false).ToString() == "-1")
            {
                label_I_TimeDelay_Designation.Visible = (false);
                txt_I_TimeDelay_Designation.Visible = (false);
            }
            else
            {
                txt_I_TimeDelay_Designation.Text = string.Format("{0}", ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("I_Function/TimeDelay/Designation", false).ToString());
                label_I_TimeDelay_Designation.Visible = (true);
                txt_I_TimeDelay_Designation.Visible = (true);
            }
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("I_Function/TimeDelay/Adjustments", false).ToString() == "." ||
                ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("I_Function/TimeDelay/Adjustments", false).ToString() == "-1")
            {
                label_I_TimeDelay_Adjustments.Visible = (false);
                txt_I_TimeDelay_Adjustments.Visible = (false);
            }
            else
            {
                txt_I_TimeDelay_Adjustments.Text = string.Format("{0}", ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("I_Function/TimeDelay/Adjustments", false).ToString());
                label_I_TimeDelay_Adjustments.Visible = (true);
                txt_I_TimeDelay_Adjustments.Visible = (true);
            }
            // The step is the last value handled. Like the rest, it is hidden on "." or "-1" and
            // otherwise copied as text.
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("I_Function/TimeDelay/Step", false).ToString() == "." ||
                ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("I_Function/TimeDelay/Step", false).ToString() == "-1")
            {
                label_I_TimeDelay_Step.Visible = (false);
                txt_I_TimeDelay_Step.Visible = (false);
            }
            else
            {
                txt_I_TimeDelay_Step.Text = string.Format("{0}", ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("I_Function/TimeDelay/Step", false).ToString());
                label_I_TimeDelay_Step.Visible = (true);
                txt_I_TimeDelay_Step.Visible = (true);
            }
        }
    }
}
