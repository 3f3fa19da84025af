/*
 * Fills the S-function section of the report from fields under the S_Function node of the report's
 * XMLDataSource. A single handler reads each field in turn and either fills, blanks or hides its
 * controls. The text "." or "-1" counts as no value throughout. Numeric fields are parsed with the
 * invariant culture and formatted to one or two decimals. Flag fields drive checkboxes, and
 * descriptive fields are copied through as text. No state is kept between calls beyond the
 * controls' own properties, so each run must set every control again.
 */
using System;
using GrapeCity.ActiveReports.Data;

namespace SolreRen.Rpt72
{
    public partial class Rpt_Etu : GrapeCity.ActiveReports.SectionReport
	{
        /// <summary>
        /// Takes the sender/EventArgs event signature and ignores both arguments, reading only the
        /// current DataSource record. Every branch sets its control in both the present and absent
        /// cases, because the controls keep their Text, Visible and Checked values from the
        /// previous call. For example, without the explicit Visible = true a record lacking a value
        /// would leave its controls hidden for every later record. The cast to XMLDataSource is
        /// repeated for each read, so a DataSource of another type throws InvalidCastException at
        /// the first read.
        /// </summary>
        private void grp_Sfunc_Format(object sender, System.EventArgs e)
        {
			// Only the exact text "0" clears the box. Any other text, including "." or "-1",
			// leaves it checked.
			if (((XMLDataSource)DataSource).Field("S_Function/Selectable", false).ToString() == "0")
			{
				chk_S_Selectable.Checked = false;
			}
			else
			{
				chk_S_Selectable.Checked = true;
			}
			// The two sentinels are compared as exact strings. "-1" hides the controls, but "-1.0"
			// would go on to be parsed and shown as "-1.0". Missing current hides the label, the
			// value and the companion text box together rather than blanking the value.
			if (((XMLDataSource)DataSource).Field("S_Function/TrippingCurrent", false).ToString() == "." || ((XMLDataSource)DataSource).Field("S_Function/TrippingCurrent", false).ToString() == "-1")
			{
				label_TrippingCurrent.Visible = false ;
				txt_TrippingCurrent.Visible = false ;
				txt_TrippingCurrent_txt.Visible = false ;
			}
			else
			{
				txt_TrippingCurrent.Text = String.Format("{0:0.0}", Convert.ToDouble(((XMLDataSource)DataSource).Field("S_Function/TrippingCurrent", false), System.Globalization.CultureInfo.InvariantCulture));
				label_TrippingCurrent.Visible = true ;
				txt_TrippingCurrent.Visible = true ;
				txt_TrippingCurrent_txt.Visible = true ;
			}
			// Same "0"-only rule as the Selectable flag.
			if (((XMLDataSource)DataSource).Field("S_Function/m_bIrnAdjusted", false).ToString() == "0")
			{
				chk_AdjustedToSetCurrentLfunction.Checked = false;
			}
			else
			{
				chk_AdjustedToSetCurrentLfunction.Checked = true;
			}
			if (((XMLDataSource)DataSource).Field("S_Function/ApplicableWithIfunction", false).ToString() == "0")
			{
				chk_ApplicableWithIfunction.Checked = false;
			}
			else
			{
				chk_ApplicableWithIfunction.Checked = true;
			}
			// Unlike the current value above, a missing tolerance only empties the text and leaves
			// the box visible, so the layout keeps its space.
			if (((XMLDataSource)DataSource).Field("S_Function/TrippingCurrentToleranseValue_1", false).ToString() == "." || ((XMLDataSource)DataSource).Field("S_Function/TrippingCurrentToleranseValue_1", false).ToString() == "-1")
			{
				txt_TrippingCurrentToleranseValue_1.Text = "" ;
			}
			else
			{
				// The sign prefix comes from TrippingCurrentToleransePlussMinus. "1" gives "± ",
				// and any other value, sentinels included, gives "+ ". For example, a value of "5"
				// with the flag "1" shows "± 5.0", and with the flag "0" shows "+ 5.0".
				if (((XMLDataSource)DataSource).Field("S_Function/TrippingCurrentToleransePlussMinus", false).ToString() == "1")
				{
					txt_TrippingCurrentToleranseValue_1.Text = String.Format("± {0:0.0}", Convert.ToDouble(((XMLDataSource)DataSource).Field("S_Function/TrippingCurrentToleranseValue_1", false), System.Globalization.CultureInfo.InvariantCulture));
				}
				else
				{
					txt_TrippingCurrentToleranseValue_1.Text = String.Format("+ {0:0.0}", Convert.ToDouble(((XMLDataSource)DataSource).Field("S_Function/TrippingCurrentToleranseValue_1", false), System.Globalization.CultureInfo.InvariantCulture));
				}
			}
			// The one limit field feeds both LimitValue1 here and LimitValue2 below, so the two
			// boxes always show the same text. A value of "0.25" appears in both as "[0.2 s]" or
			// "[0.3 s]", depending on rounding of the binary double.
			if (((XMLDataSource)DataSource).Field("S_Function/TrippingCurrentToleranseLimitValue", false).ToString() == "." || ((XMLDataSource)DataSource).Field("S_Function/TrippingCurrentToleranseLimitValue", false).ToString() == "-1")
			{
				txt_TrippingCurrentToleranseLimitValue1.Text = "" ;
			}
			else
			{
				txt_TrippingCurrentToleranseLimitValue1.Text = String.Format("[{0:0.0} s]", Convert.ToDouble(((XMLDataSource)DataSource).Field("S_Function/TrippingCurrentToleranseLimitValue", false), System.Globalization.CultureInfo.InvariantCulture));
			}
			if (((XMLDataSource)DataSource).Field("S_Function/TrippingCurrentToleranseValue_2", false).ToString() == "." || ((XMLDataSource)DataSource).Field("S_Function/TrippingCurrentToleranseValue_2", false).ToString() == "-1")
			{
				txt_TrippingCurrentToleranseValue_2.Text = "" ;
			}
			else
			{
				if (((XMLDataSource)DataSource).Field("S_Function/TrippingCurrentToleransePlussMinus", false).ToString() == "1")
				{
					txt_TrippingCurrentToleranseValue_2.Text = String.Format("± {0:0.0}", Convert.ToDouble(((XMLDataSource)DataSource).Field("S_Function/TrippingCurrentToleranseValue_2", false), System.Globalization.CultureInfo.InvariantCulture));
				}
				else
				{
					txt_TrippingCurrentToleranseValue_2.Text = String.Format("+ {0:0.0}", Convert.ToDouble(((XMLDataSource)DataSource).Field("S_Function/TrippingCurrentToleranseValue_2", false), System.Globalization.CultureInfo.InvariantCulture));
				}
			}
			// Repeats the check on the same TrippingCurrentToleranseLimitValue field to fill the
			// second limit box.
			if (((XMLDataSource)DataSource).Field("S_Function/TrippingCurrentToleranseLimitValue", false).ToString() == "." || ((XMLDataSource)DataSource).Field("S_Function/TrippingCurrentToleranseLimitValue", false).ToString() == "-1")
			{
				txt_TrippingCurrentToleranseLimitValue2.Text = "" ;
			}
			else
			{
				txt_TrippingCurrentToleranseLimitValue2.Text = String.Format("[{0:0.0} s]", Convert.ToDouble(((XMLDataSource)DataSource).Field("S_Function/TrippingCurrentToleranseLimitValue", false), System.Globalization.CultureInfo.InvariantCulture));
			}
			
			// The unit sits outside the brackets here ("2.0 [s]"), while the limit and C/D time
			// boxes put it inside ("[2.0 s]").
			if (((XMLDataSource)DataSource).Field("S_Function/TrippingTime", false).ToString() == "." || ((XMLDataSource)DataSource).Field("S_Function/TrippingTime", false).ToString() == "-1")
			{
				txt_TrippingTime.Text = "" ;
			}
			else
			{
				txt_TrippingTime.Text = string.Format("{0:0.0} [s]", Convert.ToDouble(((XMLDataSource)DataSource).Field("S_Function/TrippingTime", false), System.Globalization.CultureInfo.InvariantCulture)) ;
			}
			// Same sign logic as the current tolerances, but keyed on
			// TrippingTimeToleransePlussMinus. The current and time tolerances can therefore carry
			// different prefixes.
			if (((XMLDataSource)DataSource).Field("S_Function/TrippingTimeToleranseValue_1", false).ToString() == "." || ((XMLDataSource)DataSource).Field("S_Function/TrippingTimeToleranseValue_1", false).ToString() == "-1")
			{
				txt_TrippingTimeToleranseValue_1.Text = "" ;
			}
			else
			{
				if (((XMLDataSource)DataSource).Field("S_Function/TrippingTimeToleransePlussMinus", false).ToString() == "1")
				{
					txt_TrippingTimeToleranseValue_1.Text = String.Format("± {0:0.0}", Convert.ToDouble(((XMLDataSource)DataSource).Field("S_Function/TrippingTimeToleranseValue_1", false), System.Globalization.CultureInfo.InvariantCulture));
				}
				else
				{
					txt_TrippingTimeToleranseValue_1.Text = String.Format("+ {0:0.0}", Convert.ToDouble(((XMLDataSource)DataSource).Field("S_Function/TrippingTimeToleranseValue_1", false), System.Globalization.CultureInfo.InvariantCulture));
				}
			}
			// As with the current limits, one TrippingTimeToleranseLimitValue field fills both
			// time limit boxes. The fields are independent, so these blocks can be reordered
			// without any effect.
			if (((XMLDataSource)DataSource).Field("S_Function/TrippingTimeToleranseLimitValue", false).ToString() == "." || ((XMLDataSource)DataSource).Field("S_Function/TrippingTimeToleranseLimitValue", false).ToString() == "-1")
			{
				txt_TrippingTimeToleranseLimitValue1.Text = "" ;
			}
			else
			{
				txt_TrippingTimeToleranseLimitValue1.Text = String.Format("[{0:0.0} s]", Convert.ToDouble(((XMLDataSource)DataSource).Field("S_Function/TrippingTimeToleranseLimitValue", false), System.Globalization.CultureInfo.InvariantCulture));
			}
			if (((XMLDataSource)DataSource).Field("S_Function/TrippingTimeToleranseLimitValue", false).ToString() == "." || ((XMLDataSource)DataSource).Field("S_Function/TrippingTimeToleranseLimitValue", false).ToString() == "-1")
			{
				txt_TrippingTimeToleranseLimitValue2.Text = "";
			}
			else
			{
				txt_TrippingTimeToleranseLimitValue2.Text = String.Format("[{0:0.0} s]", Convert.ToDouble(((XMLDataSource)DataSource).Field("S_Function/TrippingTimeToleranseLimitValue", false), System.Globalization.CultureInfo.InvariantCulture));
			}
			// Second time tolerance value, with the same blank-on-sentinel and prefix rules as the
			// first.
			if (((XMLDataSource)DataSource).Field("S_Function/TrippingTimeToleranseValue_2", false).ToString() == "." || ((XMLDataSource)DataSource).Field("S_Function/TrippingTimeToleranseValue_2", false).ToString() == "-1")
			{
				txt_TrippingTimeToleranseValue_2.Text = "" ;
			}
			else
			{
				if (((XMLDataSource)DataSource).Field("S_Function/TrippingTimeToleransePlussMinus", false).ToString() == "1")
				{
					txt_TrippingTimeToleranseValue_2.Text = String.Format("± {0:0.0}", Convert.ToDouble(((XMLDataSource)DataSource).Field("S_Function/TrippingTimeToleranseValue_2", false), System.Globalization.CultureInfo.InvariantCulture));
				}
				else
				{
					txt_TrippingTimeToleranseValue_2.Text = String.Format("+ {0:0.0}", Convert.ToDouble(((XMLDataSource)DataSource).Field("S_Function/TrippingTimeToleranseValue_2", false), System.Globalization.CultureInfo.InvariantCulture));
				}
			}
			// Same "0"-only checkbox rule, applied to the I2t flag.
			if (((XMLDataSource)DataSource).Field("S_Function/I2tIncluded", false).ToString() == "0")
			{
				chk_I2tIncluded.Checked = false;
			}
			else
			{
				chk_I2tIncluded.Checked = true;
			}
			// The C and D currents use two decimals, unlike the one-decimal current above: "1.5"
			// shows as "1.50" and "0.125" as "0.13" or "0.12" depending on the double's binary
			// value.
			if (((XMLDataSource)DataSource).Field("S_Function/TrippingCurrent_C", false).ToString() == "." || ((XMLDataSource)DataSource).Field("S_Function/TrippingCurrent_C", false).ToString() == "-1")
			{
				txt_TrippingCurrent_C.Text = "" ;
			}
			else
			{
				txt_TrippingCurrent_C.Text = String.Format("{0:0.00}", Convert.ToDouble(((XMLDataSource)DataSource).Field("S_Function/TrippingCurrent_C", false), System.Globalization.CultureInfo.InvariantCulture));
			}
			// The C time is shown bracketed with one decimal, for example "4" becomes "[4.0 s]". A
			// sentinel empties the text but keeps the box.
			if (((XMLDataSource)DataSource).Field("S_Function/TrippingTime_C", false).ToString() == "." || ((XMLDataSource)DataSource).Field("S_Function/TrippingTime_C", false).ToString() == "-1")
			{
				txt_TrippingTime_C.Text = "" ;
			}
			else
			{
				txt_TrippingTime_C.Text = String.Format("[{0:0.0} s]", Convert.ToDouble(((XMLDataSource)DataSource).Field("S_Function/TrippingTime_C", false), System.Globalization.CultureInfo.InvariantCulture));
			}
			// D point current, formatted like the C current.
			if (((XMLDataSource)DataSource).Field("S_Function/TrippingCurrent_D", false).ToString() == "." || ((XMLDataSource)DataSource).Field("S_Function/TrippingCurrent_D", false).ToString() == "-1")
			{
				txt_TrippingCurrent_D.Text = "" ;
			}
			else
			{
				txt_TrippingCurrent_D.Text = String.Format("{0:0.00}", Convert.ToDouble(((XMLDataSource)DataSource).Field("S_Function/TrippingCurrent_D", false), System.Globalization.CultureInfo.InvariantCulture));
			}
			// D point time, formatted like the C time.
			if (((XMLDataSource)DataSource).Field("S_Function/TrippingTime_D", false).ToString() == "." || ((XMLDataSource)DataSource).Field("S_Function/TrippingTime_D", false).ToString() == "-1")
			{
				txt_TrippingTime_D.Text = "" ;
			}
			else
			{
				txt_TrippingTime_D.Text = String.Format("[{0:0.0} s]", Convert.ToDouble(((XMLDataSource)DataSource).Field("S_Function/TrippingTime_D", false), System.Globalization.CultureInfo.InvariantCulture));
			}
			// The descriptive fields from here on are shown as text without parsing, so any string
			// other than the two sentinels appears as stored. Like the main current, a missing
			// value hides both the label and the text box instead of blanking them.
			if (((XMLDataSource)DataSource).Field("S_Function/CurrentAdjustment/Designation", false).ToString() == "." || ((XMLDataSource)DataSource).Field("S_Function/CurrentAdjustment/Designation", false).ToString() == "-1")
			{
				label_S_CurrentAdjustment_Designation.Visible = false;
				txt_S_CurrentAdjustment_Designation.Visible = false;
			}
			else
			{
				// Formatting with "{0}" yields the field's string unchanged.
				txt_S_CurrentAdjustment_Designation.Text = string.Format("{0}", ((XMLDataSource)DataSource).Field("S_Function/CurrentAdjustment/Designation", false).ToString());
				label_S_CurrentAdjustment_Designation.Visible = true;
				txt_S_CurrentAdjustment_Designation.Visible = true;
			}
			// Adjustments text for the current adjustment. A sentinel hides its label and value.
			if (((XMLDataSource)DataSource).Field("S_Function/CurrentAdjustment/Adjustments", false).ToString() == "." || ((XMLDataSource)DataSource).Field("S_Function/CurrentAdjustment/Adjustments", false).ToString() == "-1")
			{
				label_S_CurrentAdjustment_Adjustments.Visible = false;
				txt_S_CurrentAdjustment_Adjustments.Visible = false;
			}
			else
			{
				txt_S_CurrentAdjustment_Adjustments.Text = string.Format("{0}", ((XMLDataSource)DataSource).Field("S_Function/CurrentAdjustment/Adjustments", false).ToString());
				label_S_CurrentAdjustment_Adjustments.Visible = true;
				txt_S_CurrentAdjustment_Adjustments.Visible = true;
			}
			// Step text for the current adjustment, handled the same way.
			if (((XMLDataSource)DataSource).Field("S_Function/CurrentAdjustment/Step", false).ToString() == "." || ((XMLDataSource)DataSource).Field("S_Function/CurrentAdjustment/Step", false).ToString() == "-1")
			{
				label_S_CurrentAdjustment_Step.Visible = false;
				txt_S_CurrentAdjustment_Step.Visible = false;
			}
			else
			{
				txt_S_CurrentAdjustment_Step.Text = string.Format("{0}", ((XMLDataSource)DataSource).Field("S_Function/CurrentAdjustment/Step", false).ToString());
				label_S_CurrentAdjustment_Step.Visible = true;
				txt_S_CurrentAdjustment_Step.Visible = true;
			}
			// The time delay group repeats the designation, adjustments and step pattern under
			// S_Function/TimeDelay.
			if (((XMLDataSource)DataSource).Field("S_Function/TimeDelay/Designation", false).ToString() == "." || ((XMLDataSource)DataSource).Field("S_Function/TimeDelay/Designation", false).ToString() == "-1")
			{
				label_S_TimeDelay_Designation.Visible = false;
				txt_S_TimeDelay_Designation.Visible = false;
			}
			else
			{
				txt_S_TimeDelay_Designation.Text = string.Format("{0}", ((XMLDataSource)DataSource).Field("S_Function/TimeDelay/Designation", false).ToString());
				label_S_TimeDelay_Designation.Visible = true;
				txt_S_TimeDelay_Designation.Visible = true;
			}
			if (((XMLDataSource)DataSource).Field("S_Function/TimeDelay/Adjustments", false).ToString() == "." || ((XMLDataSource)DataSource).Field("S_Function/TimeDelay/Adjustments", false).ToString() == "-1")
			{
				label_S_TimeDelay_Adjustments.Visible = false;
				txt_S_TimeDelay_Adjustments.Visible = false;
			}
			else
			{
				txt_S_TimeDelay_Adjustments.Text = string.Format("{0}", ((XMLDataSource)DataSource).Field("S_Function/TimeDelay/Adjustments", false).ToString());
				label_S_TimeDelay_Adjustments.Visible = true;
				txt_S_TimeDelay_Adjustments.Visible = true;
			}
			if (((XMLDataSource)DataSource).Field("S_Function/TimeDelay/Step", false).ToString() == "." || ((XMLDataSource)DataSource).Field("S_Function/TimeDelay/Step", false).ToString() == "-1")
			{
				label_S_TimeDelay_Step.Visible = false;
				txt_S_TimeDelay_Step.Visible = false;
			}
			else
			{
				txt_S_TimeDelay_Step.Text = string.Format("{0}", ((XMLDataSource)DataSource).Field("S_Function/TimeDelay/Step", false).ToString());
				label_S_TimeDelay_Step.Visible = true;
				txt_S_TimeDelay_Step.Visible = true;
			}
			// The I2t time delay group follows the same pattern, plus a DefinedAt entry at the
			// end.
			if (((XMLDataSource)DataSource).Field("S_Function/TimeDelayI2t/Designation", false).ToString() == "." || ((XMLDataSource)DataSource).Field("S_Function/TimeDelayI2t/Designation", false).ToString() == "-1")
			{
				label_S_TimeDelayI2t_Designation.Visible = false;
				txt_S_TimeDelayI2t_Designation.Visible = false;
			}
			else
			{
				txt_S_TimeDelayI2t_Designation.Text = string.Format("{0}", ((XMLDataSource)DataSource).Field("S_Function/TimeDelayI2t/Designation", false).ToString());
				label_S_TimeDelayI2t_Designation.Visible = true;
				txt_S_TimeDelayI2t_Designation.Visible = true;
			}
			if (((XMLDataSource)DataSource).Field("S_Function/TimeDelayI2t/Adjustments", false).ToString() == "." || ((XMLDataSource)DataSource).Field("S_Function/TimeDelayI2t/Adjustments", false).ToString() == "-1")
			{
				label_S_TimeDelayI2t_Adjustments.Visible = false;
				txt_S_TimeDelayI2t_Adjustments.Visible = false;
			}
			else
			{
				txt_S_TimeDelayI2t_Adjustments.Text = string.Format("{0}", ((XMLDataSource)DataSource).Field("S_Function/TimeDelayI2t/Adjustments", false).ToString());
				label_S_TimeDelayI2t_Adjustments.Visible = true;
				txt_S_TimeDelayI2t_Adjustments.Visible = true;
			}
			if (((XMLDataSource)DataSource).Field("S_Function/TimeDelayI2t/Step", false).ToString() == "." || ((XMLDataSource)DataSource).Field("S_Function/TimeDelayI2t/Step", false).ToString() == "-1")
			{
				label_S_TimeDelayI2t_Step.Visible = false;
				txt_S_TimeDelayI2t_Step.Visible = false;
			}
			else
			{
				txt_S_TimeDelayI2t_Step.Text = string.Format("{0}", ((XMLDataSource)DataSource).Field("S_Function/TimeDelayI2t/Step", false).ToString());
				label_S_TimeDelayI2t_Step.Visible = true;
				txt_S_TimeDelayI2t_Step.Visible = true;
			}
			// DefinedAt has three controls like the main tripping current. The label, the value
			// and the companion text box are shown or hidden together, and a sentinel hides all
			// three.
			if (((XMLDataSource)DataSource).Field("S_Function/TimeDelayI2t/DefinedAt", false).ToString() == "." || ((XMLDataSource)DataSource).Field("S_Function/TimeDelayI2t/DefinedAt", false).ToString() == "-1")
			{
				label_S_TimeDelayI2t_DefinedAt.Visible = false;
				txt_S_TimeDelayI2t_DefinedAt.Visible = false;
				txt_S_TimeDelayI2t_DefinedAt_txt.Visible = false;
			}
			else
			{
				txt_S_TimeDelayI2t_DefinedAt.Text = string.Format("{0}", ((XMLDataSource)DataSource).Field("S_Function/TimeDelayI2t/DefinedAt", false).ToString());
				label_S_TimeDelayI2t_DefinedAt.Visible = true;
				txt_S_TimeDelayI2t_DefinedAt.Visible = true;
				txt_S_TimeDelayI2t_DefinedAt_txt.Visible = true;
			}
        }
    }
}
