/*
 * Draws a single graphic element described by the current row of the report's XML data source onto
 * the parent report's current page. DoDetails reads each field and turns sentinel values into
 * defaults. A numeric "-1" becomes a fixed number and a string "." becomes a fixed word. It shifts
 * Y coordinates by an offset chosen from bNewPage, then passes all values to
 * CommonItems.DrawFebGraphics in one call. The group footer's Format handler flips bNewPage, so
 * the vertical offset alternates from one footer to the next.
 */
using System;

using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Data;
using GrapeCity.ActiveReports.SectionReportModel;
using FebGui;
using System.Windows.Forms;
using System.Globalization;


namespace SolreRen.Rpt72
{
	public partial class Rpt_Curve : SectionReport
    {
        /// <summary>
        /// Works only on the data source's current row, so it draws one element per call; any parse
        /// or drawing error ends the call without drawing.
        /// </summary>
        private void DoDetails()
        {
            
            string ElementKind = "";
            int LDB_X1pos = 0;
            int LDB_Y1pos = 0;
            int LDB_X2Pos = 0;
            int LDB_Y2Pos = 0;
            int RotationAngle = 0;
            Int16 LineThickness = 0;
            string LineColour = "";
            string LineStyle = "";
            string FillColour = "";
            string FillType = "";
            int TextHeight = 0;
            string TextColour = "";
            string Text1 = "";
            string Text2 = "";
            string Text3 = "";
            string Text4 = "";
            string TextAlign = "";
            string TextVAlign = "";
            
            // Stays 0, so X coordinates reach the drawing call exactly as stored in the data.
            int LDB_XOffset = 0;
            int LDB_YOffset = 0;
            // When bNewPage is true, Y values are used as stored. When it is false, 24 * 50 = 1200
            // is added, so a Y1pos of 300 is drawn at 1500.
            if (bNewPage)
            {
                LDB_YOffset = 0;
            }
            else
            {
                LDB_YOffset = 24 * 50;
            }
            try
            {
                // An ElementKind of "." marks a row with nothing to draw, and returning here skips
                // every later field read and the drawing call.
                if (((XMLDataSource)this.DataSource).Field("ElementKind").ToString() == ".")
                {
                    return;
                }
                ElementKind = ((XMLDataSource)this.DataSource).Field("ElementKind").ToString();

                // A coordinate of exactly "-1" is mapped to 0 with no offset added. Any other text
                // goes through Convert.ToInt32 with the invariant culture, and non-integer text
                // throws, which the catch below handles.
                if (((XMLDataSource)this.DataSource).Field("X1pos").ToString() != "-1")
                {
                    LDB_X1pos = LDB_XOffset + Convert.ToInt32(((XMLDataSource)this.DataSource).Field("X1pos"), CultureInfo.InvariantCulture);
                }
                else
                {
                    LDB_X1pos = 0;
                }
                if (((XMLDataSource)this.DataSource).Field("Y1pos").ToString() != "-1")
                {
                    LDB_Y1pos = LDB_YOffset + Convert.ToInt32(((XMLDataSource)this.DataSource).Field("Y1pos"), CultureInfo.InvariantCulture);
                }
                else
                {
                    LDB_Y1pos = 0;
                }
                if (((XMLDataSource)this.DataSource).Field("X2pos").ToString() != "-1")
                {
                    LDB_X2Pos = LDB_XOffset + Convert.ToInt32(((XMLDataSource)this.DataSource).Field("X2pos"), CultureInfo.InvariantCulture);
                }
                else
                {
                    LDB_X2Pos = 0;
                }
                if (((XMLDataSource)this.DataSource).Field("Y2pos").ToString() != "-1")
                {
                    LDB_Y2Pos = LDB_YOffset + Convert.ToInt32(((XMLDataSource)this.DataSource).Field("Y2pos"), CultureInfo.InvariantCulture);
                }
                else
                {
                    LDB_Y2Pos = 0;
                }

                

                // Parsed as a 16-bit value and widened into the int. Text outside the Int16 range
                // makes Convert throw an OverflowException, so the element is not drawn.
                if (((XMLDataSource)this.DataSource).Field("Rotation").ToString() != "-1")
                {
                    RotationAngle = Convert.ToInt16(((XMLDataSource)this.DataSource).Field("Rotation"), CultureInfo.InvariantCulture);
                }
                else
                {
                    RotationAngle = 0;
                }

                // Also parsed as Int16; "-1" gives a thickness of 0.
                if (((XMLDataSource)this.DataSource).Field("LineThickness").ToString() != "-1")
                {
                    LineThickness = (Convert.ToInt16(((XMLDataSource)this.DataSource).Field("LineThickness"), CultureInfo.InvariantCulture));
                }
                else
                {
                    LineThickness = 0;
                }

                // For string fields "." is the missing-value marker; the defaults here are a
                // Black, Solid line.
                if (((XMLDataSource)this.DataSource).Field("LineColour").ToString() != ".")
                {
                    LineColour = ((XMLDataSource)this.DataSource).Field("LineColour").ToString();
                }
                else
                {
                    LineColour = "Black";
                }

                if (((XMLDataSource)this.DataSource).Field("LineStyle").ToString() != ".")
                {
                    LineStyle = ((XMLDataSource)this.DataSource).Field("LineStyle").ToString();
                }
                else
                {
                    LineStyle = "Solid";
                }

                // A missing fill colour defaults to White, and a missing style to None.
                if (((XMLDataSource)this.DataSource).Field("FillColour").ToString() != ".")
                {
                    FillColour = ((XMLDataSource)this.DataSource).Field("FillColour").ToString();
                }
                else
                {
                    FillColour = "White";
                }

                // Read from the FillStyle field but passed on as FillType.
                if (((XMLDataSource)this.DataSource).Field("FillStyle").ToString() != ".")
                {
                    FillType = ((XMLDataSource)this.DataSource).Field("FillStyle").ToString();
                }
                else
                {
                    FillType = "None";
                }
                // "-1" gives the default text height of 6; other values go through Convert.ToInt32
                // as with the coordinates.
                if (((XMLDataSource)this.DataSource).Field("TextHeight").ToString() != "-1")
                {
                    TextHeight = (Convert.ToInt32(((XMLDataSource)this.DataSource).Field("TextHeight"), CultureInfo.InvariantCulture));
                }
                else
                {
                    TextHeight = 6;
                }

                if (((XMLDataSource)this.DataSource).Field("TextColour").ToString() != ".")
                {
                    TextColour = ((XMLDataSource)this.DataSource).Field("TextColour").ToString();
                }
                else
                {
                    TextColour = "Black";
                }

                // A missing alignment defaults to Left horizontally and to Bottom vertically.
                if (((XMLDataSource)this.DataSource).Field("TextAlignment").ToString() != ".")
                {
                    TextAlign = ((XMLDataSource)this.DataSource).Field("TextAlignment").ToString();
                }
                else
                {
                    TextAlign = "Left";
                }
                if (((XMLDataSource)this.DataSource).Field("TextVerticalAlignment").ToString() != ".")
                {
                    TextVAlign = ((XMLDataSource)this.DataSource).Field("TextVerticalAlignment").ToString();
                }
                else
                {
                    TextVAlign = "Bottom";
                }

                // Each of the four text lines becomes an empty string when the field holds ".".
                if (((XMLDataSource)this.DataSource).Field("Text1").ToString() != ".")
                {
                    Text1 = ((XMLDataSource)this.DataSource).Field("Text1").ToString();
                }
                else
                {
                    Text1 = "";
                }
                if (((XMLDataSource)this.DataSource).Field("Text2").ToString() != ".")
                {
                    Text2 = ((XMLDataSource)this.DataSource).Field("Text2").ToString();
                }
                else
                {
                    Text2 = "";
                }
                if (((XMLDataSource)this.DataSource).Field("Text3").ToString() != ".")
                {
                    Text3 = ((XMLDataSource)this.DataSource).Field("Text3").ToString();
                }
                else
                {
                    Text3 = "";
                }
                if (((XMLDataSource)this.DataSource).Field("Text4").ToString() != ".")
                {
                    Text4 = ((XMLDataSource)this.DataSource).Field("Text4").ToString();
                }
                else
                {
                    Text4 = "";
                }
                // All twenty values are passed by position, so their order must match the
                // parameter order of DrawFebGraphics. Drawing goes to ParentReport.CurrentPage
                // rather than to a section of this report.
                CommonItems.DrawFebGraphics(ParentReport.CurrentPage, ElementKind, LDB_X1pos, LDB_Y1pos, LDB_X2Pos, LDB_Y2Pos, RotationAngle,
                                          LineThickness, LineColour, LineStyle, FillColour, FillType, TextHeight, TextColour,
                                          Text1, Text2, Text3, Text4, TextAlign, TextVAlign);
                
            }

            catch (Exception ex)
            {
                // Any exception from field access, parsing or drawing shows its message in a
                // message box and is swallowed, so report processing goes on without this element.
                System.Windows.Forms.MessageBox.Show(ex.Message);

            }
           
        }
        private void grp_NomCurrent_AfterPrint(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Inverts bNewPage each time the group footer formats, so with the flag starting true,
        /// successive DoDetails calls alternate between offsets of 0 and 1200.
        /// </summary>
        private void grp_NomCurrentFooter_Format(object sender, EventArgs e)
        {
            if (bNewPage == true)
            {
                bNewPage = false;
            }
            else
            {
                bNewPage = true;
            }
        }

        private void Rpt_Curve_PageStart(object sender, EventArgs e)
        {

        }

        

        private void grp_NomCurrent_BeforePrint(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Adds nothing of its own and only forwards the disposing flag to SectionReport.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
