/*
 * Fills a grid of text boxes on the Rpt_Curve section report from fields of its XMLDataSource, one
 * box per field named Column_c_r, with c from 1 to 4 and r from 0 to 15. The curve type field is
 * read first. It sets the number of decimals for columns 2 and 4, while columns 1 and 3 always get
 * two decimals. A field whose text is exactly "0" empties and hides its box. Any other value is
 * parsed as a number with invariant culture and written back formatted. Every box gets both its
 * Text and Visible set on each call, so nothing from an earlier record is left behind.
 */
using System;

using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.PageReportModel;
using GrapeCity.ActiveReports.SectionReportModel;
using GrapeCity.ActiveReports.Data;
using System.Data;
using System.Xml.Serialization;


using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Export.Pdf.Page;

using System.Windows.Forms;

using System.Globalization;

namespace SolreRen.Rpt72
{
	/// <summary>
	/// Summary description for Rpt_Curve.
	/// </summary>
	public partial class Rpt_Curve : GrapeCity.ActiveReports.SectionReport
	{
		/// <summary>
		/// Reads every value from the record the data source is positioned on when it is called. It
		/// uses Field with paths beginning "../", which in an XPath field expression step up to the
		/// parent of the current node. The cast of DataSource to XMLDataSource is repeated for each
		/// read and throws InvalidCastException if another kind of source is assigned. The 64
		/// blocks below have the same shape and run in a fixed order, row by row. If one throws
		/// part-way, the boxes after it keep whatever they held before the call.
		/// </summary>
		private void DoColumnData()
		{
            // depending which data is stored inside the document the column values are formatted
            string _strFormatStandard = "";
            // Never reassigned, so columns 1 and 3 print two decimals for every curve type. For
            // example, 3.14159 shows as "3.14" and 5 as "5.00".
            string _strFormatCoolTrack = "{0:0.00}"; // two numbers after comma
            
            // The test compares the field's text, so only an exact "3" or "2" selects three or two
            // decimals. Anything else, such as "1", "03" or an empty value, falls through to the
            // whole-number format. The choice is made once, before any box is filled, and applies
            // to all sixteen rows.
            if (((XMLDataSource)this.DataSource).Field("../CurveType").ToString() == "3")
            {
                // Sample: PTS Standard
                _strFormatStandard = "{0:0.000}";
            }
            else if (((XMLDataSource)this.DataSource).Field("../CurveType").ToString() == "2")
            {
                // Sample: CoolTrack
                _strFormatStandard = "{0:0.00}";
            }
            else
            {
                // Sample: CoCoa
              _strFormatStandard = "{0:0}";
            }

			// Each block tests the raw text, not the number. Only the exact text "0" hides the
			// box, so "0.0" or "0.00" are still parsed and printed, as "0.00" in this column.
			if (((XMLDataSource)this.DataSource).Field("../Column_1_0").ToString() == "0")
			{
				// The text is emptied as well, so the hidden control holds no number left over
				// from an earlier record.
				this.txtColumn_1_0.Text = "";
                this.txtColumn_1_0.Visible = false;
			}
			else
			{
                // Visibility has to be set back to true here because the zero branch may have
                // hidden this same box on an earlier call. Without it, a non-zero value would be
                // formatted into a box that stays hidden.
                this.txtColumn_1_0.Visible = true;
                this.txtColumn_1_0.Text = string.Format(_strFormatCoolTrack, Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../Column_1_0"), CultureInfo.InvariantCulture));
			}
			// Column 2 takes the curve-type format. The value 7.2549 prints "7.255" for type "3",
			// "7.25" for type "2" and "7" for any other type.
			if (((XMLDataSource)this.DataSource).Field("../Column_2_0").ToString() == "0")
			{
				this.txtColumn_2_0.Text = "";
                this.txtColumn_2_0.Visible = false;
			}
			else
			{
                this.txtColumn_2_0.Visible = true;
                this.txtColumn_2_0.Text = string.Format(_strFormatStandard, Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../Column_2_0"), CultureInfo.InvariantCulture));
			}
			// Column 3 pairs with column 1 and uses the fixed two-decimal format, so a large value
			// like 1234.5 prints "1234.50". The pattern has no group separator, so no thousands
			// mark is inserted.
			if (((XMLDataSource)this.DataSource).Field("../Column_3_0").ToString() == "0")
			{
				this.txtColumn_3_0.Text = "";
                this.txtColumn_3_0.Visible = false;
			}
			else
			{
                this.txtColumn_3_0.Visible = true;
                this.txtColumn_3_0.Text = string.Format(_strFormatCoolTrack, Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../Column_3_0"), CultureInfo.InvariantCulture));
			}
			// Column 4 pairs with column 2 and follows the curve type. With the whole-number
			// format, a small value such as 0.4 prints "0" but stays visible, because only the
			// literal text "0" hides a box.
			if (((XMLDataSource)this.DataSource).Field("../Column_4_0").ToString() == "0")
			{
				this.txtColumn_4_0.Text = "";
                this.txtColumn_4_0.Visible = false;
			}
			else
			{
                this.txtColumn_4_0.Visible = true;
                this.txtColumn_4_0.Text = string.Format(_strFormatStandard, Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../Column_4_0"), CultureInfo.InvariantCulture));
			}
			// Row 1 starts here and repeats row 0's four blocks with the second index raised by
			// one. The same pattern runs through row 15: columns 1 and 3 always use two decimals,
			// and columns 2 and 4 use the curve-type format.
			if (((XMLDataSource)this.DataSource).Field("../Column_1_1").ToString() == "0")
			{
				this.txtColumn_1_1.Text = "";
                this.txtColumn_1_1.Visible = false;
			}
			else
			{
                this.txtColumn_1_1.Visible = true;
                this.txtColumn_1_1.Text = string.Format(_strFormatCoolTrack, Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../Column_1_1"), CultureInfo.InvariantCulture));
			}
			if (((XMLDataSource)this.DataSource).Field("../Column_2_1").ToString() == "0")
			{
				this.txtColumn_2_1.Text = "";
                this.txtColumn_2_1.Visible = false;
			}
			else
			{
                this.txtColumn_2_1.Visible = true;
                this.txtColumn_2_1.Text = string.Format(_strFormatStandard, Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../Column_2_1"), CultureInfo.InvariantCulture));
			}
			if (((XMLDataSource)this.DataSource).Field("../Column_3_1").ToString() == "0")
			{
				this.txtColumn_3_1.Text = "";
                this.txtColumn_3_1.Visible = false;
			}
			else
			{
                this.txtColumn_3_1.Visible = true;
                this.txtColumn_3_1.Text = string.Format(_strFormatCoolTrack, Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../Column_3_1"), CultureInfo.InvariantCulture));
			}
			if (((XMLDataSource)this.DataSource).Field("../Column_4_1").ToString() == "0")
			{
				this.txtColumn_4_1.Text = "";
                this.txtColumn_4_1.Visible = false;
			}
			else
			{
                this.txtColumn_4_1.Visible = true;
                this.txtColumn_4_1.Text = string.Format(_strFormatStandard, Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../Column_4_1"), CultureInfo.InvariantCulture));
			}
			if (((XMLDataSource)this.DataSource).Field("../Column_1_2").ToString() == "0")
			{
				this.txtColumn_1_2.Text = "";
                this.txtColumn_1_2.Visible = false;
			}
			else
			{
                this.txtColumn_1_2.Visible = true;
                this.txtColumn_1_2.Text = string.Format(_strFormatCoolTrack, Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../Column_1_2"), CultureInfo.InvariantCulture));
			}
			if (((XMLDataSource)this.DataSource).Field("../Column_2_2").ToString() == "0")
			{
				this.txtColumn_2_2.Text = "";
                this.txtColumn_2_2.Visible = false;
			}
			else
			{
                this.txtColumn_2_2.Visible = true;
                this.txtColumn_2_2.Text = string.Format(_strFormatStandard, Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../Column_2_2"), CultureInfo.InvariantCulture));
			}
			if (((XMLDataSource)this.DataSource).Field("../Column_3_2").ToString() == "0")
			{
				this.txtColumn_3_2.Text = "";
                this.txtColumn_3_2.Visible = false;
			}
			else
			{
                this.txtColumn_3_2.Visible = true;
                this.txtColumn_3_2.Text = string.Format(_strFormatCoolTrack, Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../Column_3_2"), CultureInfo.InvariantCulture));
			}
			if (((XMLDataSource)this.DataSource).Field("../Column_4_2").ToString() == "0")
			{
				this.txtColumn_4_2.Text = "";
                this.txtColumn_4_2.Visible = false;
			}
			else
			{
                this.txtColumn_4_2.Visible = true;
                this.txtColumn_4_2.Text = string.Format(_strFormatStandard, Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../Column_4_2"), CultureInfo.InvariantCulture));
			}
			// Exponent notation is accepted by the parse, so stored text "1E3" becomes 1000 and
			// prints "1000.00" in this column.
			if (((XMLDataSource)this.DataSource).Field("../Column_1_3").ToString() == "0")
			{
				this.txtColumn_1_3.Text = "";
                this.txtColumn_1_3.Visible = false;
			}
			else
			{
                this.txtColumn_1_3.Visible = true;
                this.txtColumn_1_3.Text = string.Format(_strFormatCoolTrack, Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../Column_1_3"), CultureInfo.InvariantCulture));
			}
			if (((XMLDataSource)this.DataSource).Field("../Column_2_3").ToString() == "0")
			{
				this.txtColumn_2_3.Text = "";
                this.txtColumn_2_3.Visible = false;
			}
			else
			{
                this.txtColumn_2_3.Visible = true;
                this.txtColumn_2_3.Text = string.Format(_strFormatStandard, Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../Column_2_3"), CultureInfo.InvariantCulture));
			}
			if (((XMLDataSource)this.DataSource).Field("../Column_3_3").ToString() == "0")
			{
				this.txtColumn_3_3.Text = "";
                this.txtColumn_3_3.Visible = false;
			}
			else
			{
                this.txtColumn_3_3.Visible = true;
                this.txtColumn_3_3.Text = string.Format(_strFormatCoolTrack, Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../Column_3_3"), CultureInfo.InvariantCulture));
			}
			if (((XMLDataSource)this.DataSource).Field("../Column_4_3").ToString() == "0")
			{
				this.txtColumn_4_3.Text = "";
                this.txtColumn_4_3.Visible = false;
			}
			else
			{
                this.txtColumn_4_3.Visible = true;
                this.txtColumn_4_3.Text = string.Format(_strFormatStandard, Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../Column_4_3"), CultureInfo.InvariantCulture));
			}
			// Leading and trailing spaces are allowed by the parse, so " 2.5 " prints "2.50". But
			// " 0" is not the exact text "0", so it is shown as "0.00" instead of being hidden.
			if (((XMLDataSource)this.DataSource).Field("../Column_1_4").ToString() == "0")
			{
				this.txtColumn_1_4.Text = "";
                this.txtColumn_1_4.Visible = false;
			}
			else
			{
                this.txtColumn_1_4.Visible = true;
                this.txtColumn_1_4.Text = string.Format(_strFormatCoolTrack, Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../Column_1_4"), CultureInfo.InvariantCulture));
			}
			if (((XMLDataSource)this.DataSource).Field("../Column_2_4").ToString() == "0")
			{
				this.txtColumn_2_4.Text = "";
                this.txtColumn_2_4.Visible = false;
			}
			else
			{
                this.txtColumn_2_4.Visible = true;
                this.txtColumn_2_4.Text = string.Format(_strFormatStandard, Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../Column_2_4"), CultureInfo.InvariantCulture));
			}
			if (((XMLDataSource)this.DataSource).Field("../Column_3_4").ToString() == "0")
			{
				this.txtColumn_3_4.Text = "";
                this.txtColumn_3_4.Visible = false;
			}
			else
			{
                this.txtColumn_3_4.Visible = true;
                this.txtColumn_3_4.Text = string.Format(_strFormatCoolTrack, Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../Column_3_4"), CultureInfo.InvariantCulture));
			}
			if (((XMLDataSource)this.DataSource).Field("../Column_4_4").ToString() == "0")
			{
				this.txtColumn_4_4.Text = "";
                this.txtColumn_4_4.Visible = false;
			}
			else
			{
                this.txtColumn_4_4.Visible = true;
                this.txtColumn_4_4.Text = string.Format(_strFormatStandard, Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../Column_4_4"), CultureInfo.InvariantCulture));
			}
			// A leading minus sign parses and is kept, so "-1.25" prints "-1.25" with the
			// two-decimal pattern.
			if (((XMLDataSource)this.DataSource).Field("../Column_1_5").ToString() == "0")
			{
				this.txtColumn_1_5.Text = "";
                this.txtColumn_1_5.Visible = false;
			}
			else
			{
                this.txtColumn_1_5.Visible = true;
                this.txtColumn_1_5.Text = string.Format(_strFormatCoolTrack, Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../Column_1_5"), CultureInfo.InvariantCulture));
			}
			if (((XMLDataSource)this.DataSource).Field("../Column_2_5").ToString() == "0")
			{
				this.txtColumn_2_5.Text = "";
                this.txtColumn_2_5.Visible = false;
			}
			else
			{
                this.txtColumn_2_5.Visible = true;
                this.txtColumn_2_5.Text = string.Format(_strFormatStandard, Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../Column_2_5"), CultureInfo.InvariantCulture));
			}
			if (((XMLDataSource)this.DataSource).Field("../Column_3_5").ToString() == "0")
			{
				this.txtColumn_3_5.Text = "";
                this.txtColumn_3_5.Visible = false;
			}
			else
			{
                this.txtColumn_3_5.Visible = true;
                this.txtColumn_3_5.Text = string.Format(_strFormatCoolTrack, Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../Column_3_5"), CultureInfo.InvariantCulture));
			}
			if (((XMLDataSource)this.DataSource).Field("../Column_4_5").ToString() == "0")
			{
				this.txtColumn_4_5.Text = "";
                this.txtColumn_4_5.Visible = false;
			}
			else
			{
                this.txtColumn_4_5.Visible = true;
                this.txtColumn_4_5.Text = string.Format(_strFormatStandard, Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../Column_4_5"), CultureInfo.InvariantCulture));
			}
			// Rounding to two decimals can carry into the whole part: 1.999 prints "2.00".
			if (((XMLDataSource)this.DataSource).Field("../Column_1_6").ToString() == "0")
			{
				this.txtColumn_1_6.Text = "";
                this.txtColumn_1_6.Visible = false;
			}
			else
			{
                this.txtColumn_1_6.Visible = true;
                this.txtColumn_1_6.Text = string.Format(_strFormatCoolTrack, Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../Column_1_6"), CultureInfo.InvariantCulture));
			}
			// A whole number gains trailing zeros from the curve-type format: "5" prints "5.000"
			// for type "3", "5.00" for type "2" and "5" otherwise.
			if (((XMLDataSource)this.DataSource).Field("../Column_2_6").ToString() == "0")
			{
				this.txtColumn_2_6.Text = "";
                this.txtColumn_2_6.Visible = false;
			}
			else
			{
                this.txtColumn_2_6.Visible = true;
                this.txtColumn_2_6.Text = string.Format(_strFormatStandard, Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../Column_2_6"), CultureInfo.InvariantCulture));
			}
			if (((XMLDataSource)this.DataSource).Field("../Column_3_6").ToString() == "0")
			{
				this.txtColumn_3_6.Text = "";
                this.txtColumn_3_6.Visible = false;
			}
			else
			{
                this.txtColumn_3_6.Visible = true;
                this.txtColumn_3_6.Text = string.Format(_strFormatCoolTrack, Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../Column_3_6"), CultureInfo.InvariantCulture));
			}
			if (((XMLDataSource)this.DataSource).Field("../Column_4_6").ToString() == "0")
			{
				this.txtColumn_4_6.Text = "";
                this.txtColumn_4_6.Visible = false;
			}
			else
			{
                this.txtColumn_4_6.Visible = true;
                this.txtColumn_4_6.Text = string.Format(_strFormatStandard, Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../Column_4_6"), CultureInfo.InvariantCulture));
			}
			// A value that rounds to zero is still shown: 0.004 prints "0.00" and stays visible,
			// since the hiding test looks only at the original text.
			if (((XMLDataSource)this.DataSource).Field("../Column_1_7").ToString() == "0")
			{
				this.txtColumn_1_7.Text = "";
                this.txtColumn_1_7.Visible = false;
			}
			else
			{
                this.txtColumn_1_7.Visible = true;
                this.txtColumn_1_7.Text = string.Format(_strFormatCoolTrack, Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../Column_1_7"), CultureInfo.InvariantCulture));
			}
			if (((XMLDataSource)this.DataSource).Field("../Column_2_7").ToString() == "0")
			{
				this.txtColumn_2_7.Text = "";
                this.txtColumn_2_7.Visible = false;
			}
			else
			{
                this.txtColumn_2_7.Visible = true;
                this.txtColumn_2_7.Text = string.Format(_strFormatStandard, Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../Column_2_7"), CultureInfo.InvariantCulture));
			}
			if (((XMLDataSource)this.DataSource).Field("../Column_3_7").ToString() == "0")
			{
				this.txtColumn_3_7.Text = "";
                this.txtColumn_3_7.Visible = false;
			}
			else
			{
                this.txtColumn_3_7.Visible = true;
                this.txtColumn_3_7.Text = string.Format(_strFormatCoolTrack, Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../Column_3_7"), CultureInfo.InvariantCulture));
			}
			if (((XMLDataSource)this.DataSource).Field("../Column_4_7").ToString() == "0")
			{
				this.txtColumn_4_7.Text = "";
                this.txtColumn_4_7.Visible = false;
			}
			else
			{
                this.txtColumn_4_7.Visible = true;
                this.txtColumn_4_7.Text = string.Format(_strFormatStandard, Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../Column_4_7"), CultureInfo.InvariantCulture));
			}
			if (((XMLDataSource)this.DataSource).Field("../Column_1_8").ToString() == "0")
			{
				this.txtColumn_1_8.Text = "";
                this.txtColumn_1_8.Visible = false;
			}
			else
			{
                this.txtColumn_1_8.Visible = true;
                this.txtColumn_1_8.Text = string.Format(_strFormatCoolTrack, Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../Column_1_8"), CultureInfo.InvariantCulture));
			}
			// With curve type "3", a tiny value such as 0.0004 prints "0.000" here and still makes
			// the box visible.
			if (((XMLDataSource)this.DataSource).Field("../Column_2_8").ToString() == "0")
			{
				this.txtColumn_2_8.Text = "";
                this.txtColumn_2_8.Visible = false;
			}
			else
			{
                this.txtColumn_2_8.Visible = true;
                this.txtColumn_2_8.Text = string.Format(_strFormatStandard, Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../Column_2_8"), CultureInfo.InvariantCulture));
			}
			if (((XMLDataSource)this.DataSource).Field("../Column_3_8").ToString() == "0")
			{
				this.txtColumn_3_8.Text = "";
                this.txtColumn_3_8.Visible = false;
			}
			else
			{
                this.txtColumn_3_8.Visible = true;
                this.txtColumn_3_8.Text = string.Format(_strFormatCoolTrack, Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../Column_3_8"), CultureInfo.InvariantCulture));
			}
			if (((XMLDataSource)this.DataSource).Field("../Column_4_8").ToString() == "0")
			{
				this.txtColumn_4_8.Text = "";
                this.txtColumn_4_8.Visible = false;
			}
			else
			{
                this.txtColumn_4_8.Visible = true;
                this.txtColumn_4_8.Text = string.Format(_strFormatStandard, Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../Column_4_8"), CultureInfo.InvariantCulture));
			}
			// The hiding rule works per box. If all four fields of this row hold "0", the row ends
			// with four empty, hidden boxes, while a mixed row keeps only its non-zero boxes
			// visible.
			if (((XMLDataSource)this.DataSource).Field("../Column_1_9").ToString() == "0")
			{
				this.txtColumn_1_9.Text = "";
                this.txtColumn_1_9.Visible = false;
			}
			else
			{
                this.txtColumn_1_9.Visible = true;
                this.txtColumn_1_9.Text = string.Format(_strFormatCoolTrack, Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../Column_1_9"), CultureInfo.InvariantCulture));
			}
			if (((XMLDataSource)this.DataSource).Field("../Column_2_9").ToString() == "0")
			{
				this.txtColumn_2_9.Text = "";
                this.txtColumn_2_9.Visible = false;
			}
			else
			{
                this.txtColumn_2_9.Visible = true;
                this.txtColumn_2_9.Text = string.Format(_strFormatStandard, Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../Column_2_9"), CultureInfo.InvariantCulture));
			}
			if (((XMLDataSource)this.DataSource).Field("../Column_3_9").ToString() == "0")
			{
				this.txtColumn_3_9.Text = "";
                this.txtColumn_3_9.Visible = false;
			}
			else
			{
                this.txtColumn_3_9.Visible = true;
                this.txtColumn_3_9.Text = string.Format(_strFormatCoolTrack, Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../Column_3_9"), CultureInfo.InvariantCulture));
			}
			if (((XMLDataSource)this.DataSource).Field("../Column_4_9").ToString() == "0")
			{
				this.txtColumn_4_9.Text = "";
                this.txtColumn_4_9.Visible = false;
			}
			else
			{
                this.txtColumn_4_9.Visible = true;
                this.txtColumn_4_9.Text = string.Format(_strFormatStandard, Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../Column_4_9"), CultureInfo.InvariantCulture));
			}
			// With curve type "2", both formats give two decimals, so all four columns of this row
			// look alike. For example, 9.876 prints "9.88" in each.
			if (((XMLDataSource)this.DataSource).Field("../Column_1_10").ToString() == "0")
			{
				this.txtColumn_1_10.Text = "";
                this.txtColumn_1_10.Visible = false;
			}
			else
			{
                this.txtColumn_1_10.Visible = true;
                this.txtColumn_1_10.Text = string.Format(_strFormatCoolTrack, Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../Column_1_10"), CultureInfo.InvariantCulture));
			}
			if (((XMLDataSource)this.DataSource).Field("../Column_2_10").ToString() == "0")
			{
				this.txtColumn_2_10.Text = "";
                this.txtColumn_2_10.Visible = false;
			}
			else
			{
                this.txtColumn_2_10.Visible = true;
                this.txtColumn_2_10.Text = string.Format(_strFormatStandard, Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../Column_2_10"), CultureInfo.InvariantCulture));
			}
			if (((XMLDataSource)this.DataSource).Field("../Column_3_10").ToString() == "0")
			{
				this.txtColumn_3_10.Text = "";
                this.txtColumn_3_10.Visible = false;
			}
			else
			{
                this.txtColumn_3_10.Visible = true;
                this.txtColumn_3_10.Text = string.Format(_strFormatCoolTrack, Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../Column_3_10"), CultureInfo.InvariantCulture));
			}
			if (((XMLDataSource)this.DataSource).Field("../Column_4_10").ToString() == "0")
			{
				this.txtColumn_4_10.Text = "";
                this.txtColumn_4_10.Visible = false;
			}
			else
			{
                this.txtColumn_4_10.Visible = true;
                this.txtColumn_4_10.Text = string.Format(_strFormatStandard, Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../Column_4_10"), CultureInfo.InvariantCulture));
			}
			// An explicit plus sign also parses, so "+2" prints "2.00" without the sign.
			if (((XMLDataSource)this.DataSource).Field("../Column_1_11").ToString() == "0")
			{
				this.txtColumn_1_11.Text = "";
                this.txtColumn_1_11.Visible = false;
			}
			else
			{
                this.txtColumn_1_11.Visible = true;
                this.txtColumn_1_11.Text = string.Format(_strFormatCoolTrack, Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../Column_1_11"), CultureInfo.InvariantCulture));
			}
			if (((XMLDataSource)this.DataSource).Field("../Column_2_11").ToString() == "0")
			{
				this.txtColumn_2_11.Text = "";
                this.txtColumn_2_11.Visible = false;
			}
			else
			{
                this.txtColumn_2_11.Visible = true;
                this.txtColumn_2_11.Text = string.Format(_strFormatStandard, Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../Column_2_11"), CultureInfo.InvariantCulture));
			}
			if (((XMLDataSource)this.DataSource).Field("../Column_3_11").ToString() == "0")
			{
				this.txtColumn_3_11.Text = "";
                this.txtColumn_3_11.Visible = false;
			}
			else
			{
                this.txtColumn_3_11.Visible = true;
                this.txtColumn_3_11.Text = string.Format(_strFormatCoolTrack, Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../Column_3_11"), CultureInfo.InvariantCulture));
			}
			if (((XMLDataSource)this.DataSource).Field("../Column_4_11").ToString() == "0")
			{
				this.txtColumn_4_11.Text = "";
                this.txtColumn_4_11.Visible = false;
			}
			else
			{
                this.txtColumn_4_11.Visible = true;
                this.txtColumn_4_11.Text = string.Format(_strFormatStandard, Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../Column_4_11"), CultureInfo.InvariantCulture));
			}
			// Each block names its field and its control separately, so the two index pairs must
			// agree for a value to land in the matching box. Here they agree in every block of all
			// 16 rows by 4 columns, 64 boxes in all.
			if (((XMLDataSource)this.DataSource).Field("../Column_1_12").ToString() == "0")
			{
				this.txtColumn_1_12.Text = "";
                this.txtColumn_1_12.Visible = false;
			}
			else
			{
                this.txtColumn_1_12.Visible = true;
                this.txtColumn_1_12.Text = string.Format(_strFormatCoolTrack, Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../Column_1_12"), CultureInfo.InvariantCulture));
			}
			if (((XMLDataSource)this.DataSource).Field("../Column_2_12").ToString() == "0")
			{
				this.txtColumn_2_12.Text = "";
                this.txtColumn_2_12.Visible = false;
			}
			else
			{
                this.txtColumn_2_12.Visible = true;
                this.txtColumn_2_12.Text = string.Format(_strFormatStandard, Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../Column_2_12"), CultureInfo.InvariantCulture));
			}
			if (((XMLDataSource)this.DataSource).Field("../Column_3_12").ToString() == "0")
			{
				this.txtColumn_3_12.Text = "";
                this.txtColumn_3_12.Visible = false;
			}
			else
			{
                this.txtColumn_3_12.Visible = true;
                this.txtColumn_3_12.Text = string.Format(_strFormatCoolTrack, Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../Column_3_12"), CultureInfo.InvariantCulture));
			}
			if (((XMLDataSource)this.DataSource).Field("../Column_4_12").ToString() == "0")
			{
				this.txtColumn_4_12.Text = "";
                this.txtColumn_4_12.Visible = false;
			}
			else
			{
                this.txtColumn_4_12.Visible = true;
                this.txtColumn_4_12.Text = string.Format(_strFormatStandard, Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../Column_4_12"), CultureInfo.InvariantCulture));
			}
			// Within a branch, the order of the Visible and Text assignments does not change the
			// outcome, because both are done before the method returns and the report uses the
			// boxes.
			if (((XMLDataSource)this.DataSource).Field("../Column_1_13").ToString() == "0")
			{
				this.txtColumn_1_13.Text = "";
                this.txtColumn_1_13.Visible = false;
			}
			else
			{
                this.txtColumn_1_13.Visible = true;
                this.txtColumn_1_13.Text = string.Format(_strFormatCoolTrack, Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../Column_1_13"), CultureInfo.InvariantCulture));
			}
			if (((XMLDataSource)this.DataSource).Field("../Column_2_13").ToString() == "0")
			{
				this.txtColumn_2_13.Text = "";
                this.txtColumn_2_13.Visible = false;
			}
			else
			{
                this.txtColumn_2_13.Visible = true;
                this.txtColumn_2_13.Text = string.Format(_strFormatStandard, Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../Column_2_13"), CultureInfo.InvariantCulture));
			}
			if (((XMLDataSource)this.DataSource).Field("../Column_3_13").ToString() == "0")
			{
				this.txtColumn_3_13.Text = "";
                this.txtColumn_3_13.Visible = false;
			}
			else
			{
                this.txtColumn_3_13.Visible = true;
                this.txtColumn_3_13.Text = string.Format(_strFormatCoolTrack, Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../Column_3_13"), CultureInfo.InvariantCulture));
			}
			if (((XMLDataSource)this.DataSource).Field("../Column_4_13").ToString() == "0")
			{
				this.txtColumn_4_13.Text = "";
                this.txtColumn_4_13.Visible = false;
			}
			else
			{
                this.txtColumn_4_13.Visible = true;
                this.txtColumn_4_13.Text = string.Format(_strFormatStandard, Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../Column_4_13"), CultureInfo.InvariantCulture));
			}
			// Because the decimals for columns 2 and 4 were chosen before the first row, curve
			// type "3" gives three decimals in these columns on this row too. For example, 0.1234
			// prints "0.123" in column 2.
			if (((XMLDataSource)this.DataSource).Field("../Column_1_14").ToString() == "0")
			{
				this.txtColumn_1_14.Text = "";
                this.txtColumn_1_14.Visible = false;
			}
			else
			{
                this.txtColumn_1_14.Visible = true;
                this.txtColumn_1_14.Text = string.Format(_strFormatCoolTrack, Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../Column_1_14"), CultureInfo.InvariantCulture));
			}
			if (((XMLDataSource)this.DataSource).Field("../Column_2_14").ToString() == "0")
			{
				this.txtColumn_2_14.Text = "";
                this.txtColumn_2_14.Visible = false;
			}
			else
			{
                this.txtColumn_2_14.Visible = true;
                this.txtColumn_2_14.Text = string.Format(_strFormatStandard, Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../Column_2_14"), CultureInfo.InvariantCulture));
			}
			if (((XMLDataSource)this.DataSource).Field("../Column_3_14").ToString() == "0")
			{
				this.txtColumn_3_14.Text = "";
                this.txtColumn_3_14.Visible = false;
			}
			else
			{
                this.txtColumn_3_14.Visible = true;
                this.txtColumn_3_14.Text = string.Format(_strFormatCoolTrack, Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../Column_3_14"), CultureInfo.InvariantCulture));
			}
			if (((XMLDataSource)this.DataSource).Field("../Column_4_14").ToString() == "0")
			{
				this.txtColumn_4_14.Text = "";
                this.txtColumn_4_14.Visible = false;
			}
			else
			{
                this.txtColumn_4_14.Visible = true;
                this.txtColumn_4_14.Text = string.Format(_strFormatStandard, Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../Column_4_14"), CultureInfo.InvariantCulture));
			}
			// Row 15 is the last row, and its four blocks use the same two formats as row 0.
			if (((XMLDataSource)this.DataSource).Field("../Column_1_15").ToString() == "0")
			{
				this.txtColumn_1_15.Text = "";
                this.txtColumn_1_15.Visible = false;
			}
			else
			{
                this.txtColumn_1_15.Visible = true;
                this.txtColumn_1_15.Text = string.Format(_strFormatCoolTrack, Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../Column_1_15"), CultureInfo.InvariantCulture));
			}
			if (((XMLDataSource)this.DataSource).Field("../Column_2_15").ToString() == "0")
			{
				this.txtColumn_2_15.Text = "";
                this.txtColumn_2_15.Visible = false;
			}
			else
			{
                this.txtColumn_2_15.Visible = true;
                this.txtColumn_2_15.Text = string.Format(_strFormatStandard, Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../Column_2_15"), CultureInfo.InvariantCulture));
			}
			if (((XMLDataSource)this.DataSource).Field("../Column_3_15").ToString() == "0")
			{
				this.txtColumn_3_15.Text = "";
                this.txtColumn_3_15.Visible = false;
			}
			else
			{
                this.txtColumn_3_15.Visible = true;
                this.txtColumn_3_15.Text = string.Format(_strFormatCoolTrack, Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../Column_3_15"), CultureInfo.InvariantCulture));
			}
			if (((XMLDataSource)this.DataSource).Field("../Column_4_15").ToString() == "0")
			{
				this.txtColumn_4_15.Text = "";
                this.txtColumn_4_15.Visible = false;
			}
			else
			{
                this.txtColumn_4_15.Visible = true;
                // This is the final block. Once it completes without an exception, every one of
                // the 64 boxes has had both its text and visibility set from the current record.
                this.txtColumn_4_15.Text = string.Format(_strFormatStandard, Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../Column_4_15"), CultureInfo.InvariantCulture));
			}

		}

	}
}
